namespace TorvaDex.Wpf.Controls
{
    /// <summary>
    /// Created once at start-up so that this library is loaded before the first screen needs it.
    /// </summary>
    public class Preload
    {
    }
}
