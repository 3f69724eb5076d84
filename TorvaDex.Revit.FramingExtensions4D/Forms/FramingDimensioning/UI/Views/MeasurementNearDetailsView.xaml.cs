/*
 * Constructs the XAML-defined content and nothing else, leaving all behaviour to markup and
 * bindings.
 */
namespace TorvaDex.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views;
using System.Windows.Controls;

/// <summary>
/// Interaction logic for MeasurementNearDetailsView.xaml
/// </summary>
public partial class MeasurementNearDetailsView : UserControl
{
    public MeasurementNearDetailsView()
    {
        InitializeComponent();
    }
}
