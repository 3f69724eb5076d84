using System.Windows.Controls;

namespace TorvaDex.Wpf.Styles.Controls
{
    /// <summary>
    /// An image drawn in XAML: its look is its Template, such as the Icon_ArrowsLeft resource.
    /// </summary>
    public class XamlImage : Control
    {
    }
}
