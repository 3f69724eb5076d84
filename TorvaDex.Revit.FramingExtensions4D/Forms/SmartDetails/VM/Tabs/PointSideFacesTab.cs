/*
 * Defines the side-faces counterpart of the end-faces tab, with the same base constructor call, a
 * tag and an inner image from this assembly's tab image folder.
 */
using System;
using TorvaDex.CommonControls.UI.TreeConfiguration.Classes;
using TorvaDex.Revit.FramingExtensions4D.Classes.Utils;
using TorvaDex.Wpf.Extensions.EventsHandlers.WeakAction;
using System.Runtime.InteropServices;

namespace TorvaDex.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs
{
    public class PointSideFacesTab : MouseMoveChangeImageTabBase
    {
        /// <summary>
        /// Declares GDI's DeleteObject, which frees a GDI object handle and returns false on
        /// failure.
        /// </summary>
        [DllImport("gdi32.dll")]
        public static extern bool DeleteObject(IntPtr hObject);
        public PointSideFacesTab(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction, WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction, WeakFunc<bool> canAddTab, WeakFunc<bool> canRemoveTab) : base(addTabAction, removeTabAction, canAddTab, canRemoveTab)
        {
            base.TAG = "PointSideFacesTab";
            // The localized name from LocalizedFileNameProvider is joined to the folder path.
            base.TabInnerImage = "pack://application:,,,/TorvaDex.Revit.FramingExtensions4D;component\\Forms\\SmartDetails\\Resources\\Images\\Tabs\\" + LocalizedFileNameProvider.GetLocalizedFileName("PointSideFacesTree_Tab1_2D_X.png");
        }
    }
}
