/*
 * Holds a text note formula and general text note settings, and calls
 * SynchronizeSelectedWithAvailabale on each formula assigned to Formula.
 */
using TorvaDex.WorkshopDrawings.TextNote;
using TorvaDex.WorkshopDrawings.TextNote.TextNoteFormula;

namespace TorvaDex.Revit.FramingDimensioning.BusinessLogic.Model.Rule
{
    public class MainTextNoteSettings
    {
        private TextNoteFormula _formula;

        public TextNoteFormula Formula
        {
            get => _formula;
            set
            {
                _formula = value;
                // The null-conditional call lets Formula be set to null without throwing.
                _formula?.SynchronizeSelectedWithAvailabale();
            }
        }
        public TextNoteGeneralSettings TextNoteSettings { get; set; }
    }
}
