namespace TorvaDex.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views;
using System.Windows.Controls;

/// <summary>
/// Interaction logic for GlobalGeometryView.xaml
/// </summary>
public partial class GlobalGeometryView : UserControl
{
    /// <summary>
    /// Global geometry panel; logic lives in XAML bindings.
    /// </summary>
    public GlobalGeometryView()
    {
        InitializeComponent();
    }
}
