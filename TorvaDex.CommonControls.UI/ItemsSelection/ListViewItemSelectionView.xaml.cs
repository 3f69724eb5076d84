/*
 * Code-behind whose constructor only builds the view from its XAML markup.
 */
using System.Windows;
using TorvaDex.Common;

namespace TorvaDex.CommonControls.UI.ItemsSelection
{
	public partial class ListViewItemSelectionView
	{
		public ListViewItemSelectionView()
		{
			InitializeComponent();
		}
	}
}
