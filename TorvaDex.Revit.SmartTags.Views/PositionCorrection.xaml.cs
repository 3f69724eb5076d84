namespace TorvaDex.Revit.SmartTags.Views
{
    using System.Windows.Controls;

    /// <summary>Interaction logic for PositionCorrection.xaml</summary>
    public partial class PositionCorrection : UserControl
    {
        /// <summary>Initializes a new instance of the <see cref="PositionCorrection" /> class.</summary>
        public PositionCorrection()
        {
            // Builds controls from PositionCorrection.xaml; any code using them must follow this
            // call.
            this.InitializeComponent();
        }
    }
}
