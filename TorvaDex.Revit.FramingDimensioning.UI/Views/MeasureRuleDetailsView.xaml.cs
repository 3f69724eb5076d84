/*
 * WPF user control whose parameterless constructor loads the associated XAML layout through
 * InitializeComponent.
 */
using Autodesk.Revit.UI;
using System.Windows.Controls;

namespace TorvaDex.Revit.FramingDimensioning.UI.Views
{
    public partial class MeasureRuleDetailsView : UserControl
    {
        public MeasureRuleDetailsView()
        {
            InitializeComponent();
        }
    }
}
