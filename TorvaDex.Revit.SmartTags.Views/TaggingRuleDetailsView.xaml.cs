namespace TorvaDex.Revit.SmartTags.Views
{
    using System.Windows.Controls;

    /// <summary>Interaction logic for TaggingDetailsView.xaml</summary>
    public partial class TaggingRuleDetailsView : UserControl
    {
        #region Constructors and Destructors

        /// <summary>Initializes a new instance of the <see cref="TaggingRuleDetailsView" /> class.</summary>
        public TaggingRuleDetailsView()
        {
            // Loads TaggingDetailsView.xaml, which names this class in x:Class; the file name need
            // not match.
            this.InitializeComponent();
        }

        #endregion
    }
}
