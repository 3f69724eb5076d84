/*
 * Loads its XAML-defined content and adds no code-behind behaviour.
 */
namespace TorvaDex.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views;
using System.Windows.Controls;

/// <summary>
/// Interaction logic for MeasureNearDetailsView.xaml
/// </summary>
public partial class MeasureNearDetailsView : UserControl
{
    public MeasureNearDetailsView()
    {
        InitializeComponent();
    }
}
