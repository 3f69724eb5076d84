/*
 * Only builds its XAML-defined content; any behaviour comes from markup and the inherited
 * DataContext.
 */
namespace TorvaDex.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views;
using System.Windows.Controls;

/// <summary>
/// Interaction logic for MeasureDetailsSectionView.xaml.
/// </summary>
public partial class MeasureDetailsSectionView : UserControl
{
    public MeasureDetailsSectionView()
    {
        InitializeComponent();
    }
}
