namespace TorvaDex.HelpWindow.ToolTipModlessWindow
{
    /// <summary>
    /// One entry of the modeless help tooltip window; the preloader creates one so that this library is loaded early.
    /// </summary>
    public class HelpItem
    {
    }
}
