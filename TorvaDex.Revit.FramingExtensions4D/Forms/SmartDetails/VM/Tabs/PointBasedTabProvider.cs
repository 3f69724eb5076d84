/*
 * Defines the tab view model for the point-based case. Like the line-based tabs, it forwards its
 * weak delegates to MouseMoveChangeImageTabBase and sets a tag and a localized image URI. It also
 * declares a public static P/Invoke entry to the GDI DeleteObject function.
 */
using System;
using System.Runtime.InteropServices;
using TorvaDex.CommonControls.UI.TreeConfiguration.Classes;
using TorvaDex.Revit.FramingExtensions4D.Classes.Utils;
using TorvaDex.Wpf.Extensions.EventsHandlers.WeakAction;

namespace TorvaDex.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs
{
    public class PointBasedTabProvider : MouseMoveChangeImageTabBase
    {
        /// <summary>
        /// DeleteObject frees a GDI object handle, such as an HBITMAP, and returns false on
        /// failure. The handle must not be used after a successful call.
        /// </summary>
        [DllImport("gdi32.dll")]
        public static extern bool DeleteObject(IntPtr hObject);

        public PointBasedTabProvider(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction,
                                     WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction, 
                                     WeakFunc<bool> canAddTab,
                                     WeakFunc<bool> canRemoveTab) : base(addTabAction, removeTabAction, canAddTab, canRemoveTab)
        {
            // This tag has no suffix, unlike the line-based tab tags.
            TAG = "PointBased";
            // The point top/bottom faces image name goes through the same localization step as the
            // other tabs.
            TabInnerImage = "pack://application:,,,/TorvaDex.Revit.FramingExtensions4D;component\\" +
                "Forms\\SmartDetails\\Resources\\Images\\Tabs\\" + LocalizedFileNameProvider.GetLocalizedFileName("PointTopBottomFacesTree_Tab1_2D_X.png");
        }
    }
}
