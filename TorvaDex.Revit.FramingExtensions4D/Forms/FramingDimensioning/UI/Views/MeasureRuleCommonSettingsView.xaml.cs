/*
 * Builds the control's XAML content and makes its OrderedMeasureDetails element both a drag source
 * and a drop target through GongSolutions drag-and-drop, so items can be dragged from it and
 * dropped onto it.
 */
namespace TorvaDex.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views;

using System.Windows.Controls;

using GongSolutions.Wpf.DragDrop;

/// <summary>
/// Interaction logic for MeasureRuleCommonSettingsView.xaml
/// </summary>
public partial class MeasureRuleCommonSettingsView : UserControl
{
    public MeasureRuleCommonSettingsView()
    {
        InitializeComponent();
        DragDrop.SetIsDragSource(this.OrderedMeasureDetails, true);
        DragDrop.SetIsDropTarget(this.OrderedMeasureDetails, true);
    }
}
