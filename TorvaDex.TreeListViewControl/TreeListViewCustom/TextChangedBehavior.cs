namespace TorvaDex.TreeListViewControl.TreeListViewCustom
{
    /// <summary>
    /// Text-changed behaviour of the tree list view; the preloader creates one so that this library is loaded early.
    /// </summary>
    public class TextChangedBehavior
    {
    }
}
