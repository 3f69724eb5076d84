namespace TorvaDex.Revit.SmartTags.Views
{
    using System.Windows.Controls;

    /// <summary>Interaction logic for Leader.xaml</summary>
    public partial class Leader : UserControl
    {
        /// <summary>Initializes a new instance of the <see cref="Leader" /> class.</summary>
        public Leader()
        {
            // Loads Leader.xaml; controls declared there exist only after this call.
            this.InitializeComponent();
        }
    }
}
