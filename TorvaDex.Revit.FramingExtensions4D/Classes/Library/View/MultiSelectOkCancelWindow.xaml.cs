/*
 * WPF window code-behind; all content and behaviour come from the paired XAML.
 */
namespace TorvaDex.Revit.FramingExtensions4D.Classes.Library.View
{
    using System.Windows;

    public partial class MultiSelectOkCancelWindow : Window
    {
        public MultiSelectOkCancelWindow()
        {
            this.InitializeComponent();
        }
    }
}
