using System.Collections.Generic;

namespace TorvaDex.WorkshopDrawings.TextNote.TextNoteFormula
{
    /// <summary>
    /// The items a text note can show, and those of them chosen for its text.
    /// </summary>
    public class TextNoteFormula
    {
        public List<string> AvailableItems { get; set; } = new List<string>();

        public List<string> SelectedItems { get; set; } = new List<string>();

        /// <summary>
        /// Drops each selected item that is no longer available.
        /// </summary>
        public void SynchronizeSelectedWithAvailabale()
        {
            SelectedItems.RemoveAll(item => !AvailableItems.Contains(item));
        }
    }
}
