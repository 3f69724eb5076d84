namespace TorvaDex.Revit.SmartTags.Views
{
    using System.Windows.Controls;

    /// <summary>Interaction logic for TaggingRuleDetailsView.xaml</summary>
    public partial class TaggingRuleDetailsView : UserControl
    {
        #region Constructors and Destructors

        /// <summary>Initializes a new instance of the <see cref="TaggingRuleDetailsView" /> class.</summary>
        public TaggingRuleDetailsView()
        {
            // Loads TaggingRuleDetailsView.xaml; controls declared there exist only after this
            // call.
            this.InitializeComponent();
        }

        #endregion
    }
}
