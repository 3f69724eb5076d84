/*
 * Defines the tab view model for the line-based top/bottom faces case. It inherits from
 * MouseMoveChangeImageTabBase, and the base class receives the weak add and remove actions
 * together with their can-add and can-remove predicates. The constructor sets only the tag and the
 * inner image URI.
 */
using TorvaDex.CommonControls.UI.TreeConfiguration.Classes;
using TorvaDex.Revit.FramingExtensions4D.Classes.Utils;
using TorvaDex.Wpf.Extensions.EventsHandlers.WeakAction;

namespace TorvaDex.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs
{
    public class LineTopBottomBasedTab : MouseMoveChangeImageTabBase
    {
        /// <summary>
        /// Конструктор
        /// </summary>
        /// <param name="addTabAction">Делегирование к событию добавления вкладки</param>
        /// <param name="removeTabAction">Делегирование к событию удаления вкладки</param>
        public LineTopBottomBasedTab(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction,
                                     WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction, 
                                     WeakFunc<bool> canAddTab,
                                     WeakFunc<bool> canRemoveTab) : base(addTabAction, removeTabAction, canAddTab, canRemoveTab)
        {
            // This string identifies the tab. It is written after the base constructor has run, so
            // any base logic in that constructor sees the earlier value.
            TAG = "LineTopBottomBasedTab";
            // The localized file name comes last in the URI, so the provider's result alone
            // decides which image resource is loaded.
            TabInnerImage = "pack://application:,,,/TorvaDex.Revit.FramingExtensions4D;component\\" +
                            "Forms\\SmartDetails\\Resources\\Images\\Tabs\\" + 
                            LocalizedFileNameProvider.GetLocalizedFileName("LineBasedTopBottomFacesTree_Tab1_2D_X.png");
        }
    }
}
