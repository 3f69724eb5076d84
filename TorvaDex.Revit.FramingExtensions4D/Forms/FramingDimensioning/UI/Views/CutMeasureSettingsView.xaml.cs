/*
 * Builds the control's XAML-defined content only; its bindings use the DataContext inherited from
 * the hosting view.
 */
namespace TorvaDex.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views;

using System.Windows;
using System.Windows.Controls;

/// <summary>
/// Interaction logic for CutMeasureSettingsView.xaml
/// </summary>
public partial class CutMeasureSettingsView : UserControl
{
    public CutMeasureSettingsView()
    {
        InitializeComponent();
    }
}
