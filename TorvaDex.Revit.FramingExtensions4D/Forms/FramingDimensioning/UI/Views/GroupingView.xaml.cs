namespace TorvaDex.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views;
using System.Windows.Controls;

/// <summary>
/// Interaction logic for GroupingView.xaml
/// </summary>
public partial class GroupingView : UserControl
{
    /// <summary>
    /// Grouping panel; logic lives in XAML bindings.
    /// </summary>
    public GroupingView()
    {
        InitializeComponent();
    }
}
