namespace TorvaDex.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views;
using System.Windows.Controls;

/// <summary>
/// Interaction logic for MeasureDetailsView.xaml
/// </summary>
public partial class MeasureDetailsView : UserControl
{
    /// <summary>
    /// Measure details panel; logic lives in XAML bindings.
    /// </summary>
    public MeasureDetailsView()
    {
        InitializeComponent();
    }
}
