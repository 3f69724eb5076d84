namespace TorvaDex.Wpf.Styles
{
    /// <summary>
    /// The resources one theme brings to the views.
    /// </summary>
    public interface IThemeResources
    {
    }

    public enum ThemeType
    {
        Light,
        Dark
    }

    /// <summary>
    /// Resources every theme shares.
    /// </summary>
    public class CommonTheme : IThemeResources
    {
    }

    public class LightTheme : IThemeResources
    {
    }

    public class DarkTheme : IThemeResources
    {
    }
}
