using System.Windows;

namespace TorvaDex.Common.UI.ViewInitialization.ViewInitiliazers
{
    /// <summary>
    /// Leaves the window as its XAML made it.
    /// </summary>
    public class EmptyViewInitializer : IViewInitializer
    {
        public void InitializeView(Window view)
        {
        }
    }
}
