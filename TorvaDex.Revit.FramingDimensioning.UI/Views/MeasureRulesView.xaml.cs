/*
 * WPF user control code-behind whose constructor loads its XAML markup, creating named elements.
 */
using Autodesk.Revit.UI;
using System.Windows.Controls;

namespace TorvaDex.Revit.FramingDimensioning.UI.Views
{
    public partial class MeasureRulesView : UserControl
    {
        public MeasureRulesView()
        {
            InitializeComponent();
        }
    }
}
