/*
 * Defines the tab view model for the line-based vertical side faces case. The base class handles
 * the weak add and remove delegates, and this class supplies the tag and the image resource URI.
 */
using TorvaDex.CommonControls.UI.TreeConfiguration.Classes;
using TorvaDex.Revit.FramingExtensions4D.Classes.Utils;
using TorvaDex.Wpf.Extensions.EventsHandlers.WeakAction;

namespace TorvaDex.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs
{
    public class LineVerticalSideFacesTab : MouseMoveChangeImageTabBase
    {
        /// <summary>
        /// The delegates are forwarded in the base's own parameter order: add, remove, can-add,
        /// can-remove.
        /// </summary>
        public LineVerticalSideFacesTab(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction,
                                        WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction,
                                        WeakFunc<bool> canAddTab,
                                        WeakFunc<bool> canRemoveTab) : 
            base(addTabAction, removeTabAction, canAddTab, canRemoveTab)
        {
            // Set after the base call, so this value replaces the tag for this tab type.
            TAG = "LineVerticalSideFacesTab";
            // The path is the resource prefix plus the localized name of the side-faces image.
            TabInnerImage = "pack://application:,,,/TorvaDex.Revit.FramingExtensions4D;component\\" +
                "Forms\\SmartDetails\\Resources\\Images\\Tabs\\" + LocalizedFileNameProvider.GetLocalizedFileName("LineBasedVerticalSideFaces_Tab1_2D_X.png");
        }
    }
}
