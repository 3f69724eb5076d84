namespace TorvaDex.WorkshopDrawings.TextNote
{
    /// <summary>
    /// General display options of a text note.
    /// </summary>
    public class TextNoteGeneralSettings
    {
    }
}
