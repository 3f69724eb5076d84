/*
 * Defines the tab view model for the line-based top/bottom copy case. It derives from
 * MouseMoveChangeImageTabBase and passes its four weak delegates unchanged to the base class,
 * which holds the add and remove callbacks and the checks that enable them. The constructor body
 * then sets the tab's tag and the pack URI of the image drawn inside the tab.
 */
using TorvaDex.CommonControls.UI.TreeConfiguration.Classes;
using TorvaDex.Revit.FramingExtensions4D.Classes.Utils;
using TorvaDex.Wpf.Extensions.EventsHandlers.WeakAction;

namespace TorvaDex.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs
{
    public class LineTopBottomBasedCopyTab : MouseMoveChangeImageTabBase
    {
        /// <summary>
        /// Конструктор
        /// </summary>
        /// <param name="addTabAction">Делегирование к событию добавления вкладки</param>
        /// <param name="removeTabAction">Делегирование к событию удаления вкладки</param>
        public LineTopBottomBasedCopyTab(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction,
                                         WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction,
                                         WeakFunc<bool> canAddTab,
                                         WeakFunc<bool> canRemoveTab) : base(addTabAction, removeTabAction, canAddTab, canRemoveTab)
        {
            // The tag is assigned after the base constructor has finished, so the base constructor
            // never sees this value.
            TAG = "LineTopBottomBasedCopyTab";
            // The URI joins the component prefix of this assembly, the tab-images folder and
            // whatever file name LocalizedFileNameProvider returns for the base image name.
            TabInnerImage = "pack://application:,,,/TorvaDex.Revit.FramingExtensions4D;component\\" +
                            "Forms\\SmartDetails\\Resources\\Images\\Tabs\\" +
                            LocalizedFileNameProvider.GetLocalizedFileName("LineBasedTopBottomFacesTree_Tab1_2D_X.png");
        }
    }
}
