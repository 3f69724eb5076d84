using Autodesk.Revit.UI;
using System.Windows.Controls;

namespace TorvaDex.Revit.FramingDimensioning.UI.Views
{
    public partial class MeasureDetailsSectionView : UserControl
    {
        public MeasureDetailsSectionView()
        {
            // Loads the markup whose x:Class names this type; the file name plays no part.
            InitializeComponent();
        }
    }
}
