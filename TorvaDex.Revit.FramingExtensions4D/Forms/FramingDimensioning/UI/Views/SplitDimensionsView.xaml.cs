namespace TorvaDex.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views;
using System.Windows.Controls;

/// <summary>
/// Interaction logic for SplitDimensionsView.xaml
/// </summary>
public partial class SplitDimensionsView : UserControl
{
    /// <summary>
    /// Split dimensions panel; logic lives in XAML bindings.
    /// </summary>
    public SplitDimensionsView()
    {
        InitializeComponent();
    }
}
