/*
 * Only loads the XAML-defined content; no behaviour is added in code, so all logic sits in markup
 * and bindings.
 */
namespace TorvaDex.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views;
using System.Windows.Controls;

/// <summary>
/// Interaction logic for DimensionConfigurationView.xaml
/// </summary>
public partial class DimensionConfigurationView : UserControl
{
    public DimensionConfigurationView()
    {
        InitializeComponent();
    }
}
