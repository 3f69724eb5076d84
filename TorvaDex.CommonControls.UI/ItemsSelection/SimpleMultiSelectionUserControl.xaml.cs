/*
 * WPF user control code-behind that only loads its XAML-defined layout and adds no behavior.
 */
using System.Windows.Controls;

namespace TorvaDex.CommonControls.UI.ItemsSelection
{
    /// <summary>
    /// SimpleMultiSelectionUserControl.xaml 的交互逻辑
    /// </summary>
    public partial class SimpleMultiSelectionUserControl : UserControl
    {
        public SimpleMultiSelectionUserControl()
        {
            // Builds the control's content from the XAML; without it the control renders empty.
            InitializeComponent();
        }
    }
}
