namespace TorvaDex.Revit.SmartTags.Views
{
    using System.Windows.Controls;

    /// <summary>Interaction logic for CommonSettings.xaml</summary>
    public partial class CommonSettings : UserControl
    {
        /// <summary>Initializes a new instance of the <see cref="CommonSettings" /> class.</summary>
        public CommonSettings()
        {
            // Loads the markup; the TagMultiRebarAnnotation field stays null until this runs.
            this.InitializeComponent();
        }
    }
}
