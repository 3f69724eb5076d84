/*
 * WPF user control code-behind whose constructor only builds the markup-defined visual tree via
 * InitializeComponent.
 */
using Autodesk.Revit.UI;
using System.Windows.Controls;

namespace TorvaDex.Revit.FramingDimensioning.UI.Views
{
    public partial class MeasureConfigurationSelectionView : UserControl
    {
        public MeasureConfigurationSelectionView()
        {
            InitializeComponent();
        }
    }
}
