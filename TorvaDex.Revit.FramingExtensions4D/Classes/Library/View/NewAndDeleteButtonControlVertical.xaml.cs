/*
 * WPF user control code-behind; construction does nothing beyond loading the content its XAML
 * defines.
 */
namespace TorvaDex.Revit.FramingExtensions4D.Classes.Library.View
{
    using System.Windows;
    using System.Windows.Controls;

    public partial class NewAndDeleteButtonControlVertical : UserControl
    {
        public NewAndDeleteButtonControlVertical()
        {
            this.InitializeComponent();
        }
    }
}
