namespace TorvaDex.Revit.SmartTags.Views
{
    using System.Windows.Controls;

    /// <summary>Interaction logic for PreferredPosition.xaml</summary>
    public partial class PreferredPosition : UserControl
    {
        /// <summary>Initializes a new instance of the <see cref="PreferredPosition" /> class.</summary>
        public PreferredPosition()
        {
            // Loads PreferredPosition.xaml; the control stays empty until this call completes.
            this.InitializeComponent();
        }
    }
}
