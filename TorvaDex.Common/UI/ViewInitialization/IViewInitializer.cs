using System.Windows;

namespace TorvaDex.Common.UI.ViewInitialization
{
    /// <summary>
    /// Prepares a window once its XAML is loaded, before it gets its view model.
    /// </summary>
    public interface IViewInitializer
    {
        void InitializeView(Window view);
    }
}
