using Autodesk.Revit.DB;

namespace TorvaDex.Revit.Extentions.VB {
    /// <summary>
    /// Holds the shared codes for the element dialog; this file only declares enums, so all
    /// behaviour lives in the code that reads them.
    /// </summary>
    internal class FormElementsBid {

        /// <summary>
        /// Represents the different modes in which an action can be performed.
        /// </summary>
        private enum ModificationModes : int {
            /// <summary>
            /// Zero is the default of the enum, so an unset mode reads as None.
            /// </summary>
            None = 0,               // No modification is being performed.
            ChangeValues = 1,       // Modify the values of selected elements.
            ChangeMaterial = 2,     // Change the material of selected elements.
            ChangeFamilyType = 3,   // Change the family type of selected elements.
            ChangeEnergyGroup = 4   // Change the energy group of selected elements.
        }
        /// <summary>
        /// Represents the different modes in which the application can operate when analyzing or modifying elements and their areas.
        /// </summary>
        public enum WorkMode : int {
            /// <summary>
            /// Normal is 0, so a WorkMode left at its default means no energy-analysis context.
            /// </summary>
            Normal = 0,
            FromAnalyseEnergy = 1,
            ModifyEnergy = 2
        }

        /// <summary>
        /// Represents the different states of the extension after performing certain operations or actions.
        /// </summary>
        internal enum ExitCodes : int {
            /// <summary>
            /// Values are explicit and contiguous from 0 to 26, so an exit code can be stored or
            /// passed as an int and cast back; renumbering an entry changes what a stored number
            /// means.
            /// </summary>
            None = 0,                 // No special action is being performed.
            /// <summary>
            /// Entries without their own comment are named after the dialog exit they report.
            /// </summary>
            AdjustView = 1,
            PickElement = 2,          // Picked an element for further modification or analysis.
            Configuration = 3,
            AnalyseAreas = 4,
            ChooseCategory = 5,       // Selected a category of elements to analyze or modify.
            Changed = 6,              // Modified one or more elements.
            AnalyseQuantities = 7,
            ConfigureGrouping = 8,    // Set up grouping rules for analyzing and modifying elements.
            InsertComponents = 9,     // Inserted components into the model.
            RoomNumbering = 10,
            SpaceNumbering = 11,
            SetAreaName = 12,         // Set area name parameters.
            SetAreaNumber =13,        // Set area number parameters.
            BackToEnergy = 14,
            CalculateThermalLossParameters = 15,
            Loading = 16,             // Just preparing.
            ReplaceWindowWithWindow = 17,
            ReplaceCurtWallWithWindow = 18,
            ReplaceDoorWithDoor = 19,
            ModifyWindowAssembly = 20,
            ModifyDoorAssembly = 21,
            AddWindowToCurtainWall = 22,
            ResizeAssemblyByWindow = 23,
            ResizeWindowByAssembly = 24,
            DataInit = 25,
            ExplodeWall = 26
        }
    }
}
