using Autodesk.Revit.UI;
using System.Windows.Controls;

namespace TorvaDex.Revit.FramingDimensioning.UI.Views
{
    public partial class MeasureDetailsSectionView : UserControl
    {
        public MeasureDetailsSectionView()
        {
            // Loads MeasureDetailsSectionView.xaml; named elements are null until it runs.
            InitializeComponent();
        }
    }
}
