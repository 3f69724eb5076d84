namespace Ac.WpfControls
{
    /// <summary>
    /// Whole-number up/down input; the preloader creates one so that this library is loaded early.
    /// </summary>
    public class IntegerUpDown
    {
    }
}
