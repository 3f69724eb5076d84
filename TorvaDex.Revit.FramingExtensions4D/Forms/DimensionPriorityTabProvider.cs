/*
 * Defines the tab providers for the smart assemblies settings tree. Each constructor sets a TAG, a
 * display name and pack URIs for the side and inner tab images. Each RefreshTabImages method
 * builds an image file name from a base name plus suffix letters read from the current
 * SmartAssembliesSettingsVM, then assigns it to one of the image properties.
 * SmartAssembliesTreeWindowVM.SettingsChangeed finds RefreshTabImages on every tab by reflection
 * and calls it after settings change. Every refresh swallows its own exceptions, so a failure
 * leaves the image from the previous refresh or from the constructor.
 */
using TorvaDex.CommonControls.UI.TreeConfiguration.Classes;
using TorvaDex.Revit.FramingDimensioning.BusinessLogic.Model.Rule.Global.Measure;
using TorvaDex.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig;
using TorvaDex.Revit.FramingExtensions4D.Forms.SmartAssemblies.Priority;
using Ac.Mui;
using System.Text;

namespace TorvaDex.Revit.FramingExtensions4D.Forms
{
    /// <summary>
    /// Tab for dimensioning priority; unlike the other providers, its refresh changes the side
    /// image (TabOutterImage) rather than the inner image.
    /// </summary>
    public class DimensionPriorityTabProvider: TreeViewTabProviderBase
    {
        public DimensionPriorityTabProvider()
        {
            // Fixed identifier of the tab; the display name and images can change, this string
            // does not.
            TAG = "DimensioningPriority";
            DisplayName = "Dimensioning Priority and Notes";
            TabOutterImage = "pack://application:,,,/TorvaDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\DimensionPrioritySide.png";
            TabInnerImage = "pack://application:,,,/TorvaDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\Tabs\\DimensioningPriority.png";
        }

        /// <summary>
        /// This one refreshes global page
        /// </summary>
        public void RefreshTabImages(SmartAssembliesSettingsVM settings)
        {
            // Any failure while building the path is swallowed, so the side image keeps its
            // previous value.
            try
            {
                // Base name that the selected priority item's suffix is appended to; with no
                // suffix the result is DimensionPrioritySide.png, the same image the constructor
                // sets.
                string itemName = "DimensionPrioritySide";

                try
                {
                    //This one exists
                    PriorityItemOnOff<DimensionableItemType> item = settings.DimesnionPrioritys.Priority.Find(x => x.IsSelected);
                    // Find returns null when no priority item is selected, so reading Item throws;
                    // the inner catch absorbs that and the base name is used unchanged.
                    DimensionableItemType ty = item.Item;

                    // The checks are independent, but ty holds a single value, so at most one
                    // suffix is appended. For example, HeightChange gives
                    // DimensionPrioritySideHC.png, and any type not listed here keeps the base
                    // name.
                    if (ty == DimensionableItemType.HeightChange)
                    {
                        itemName += "HC";
                    }
                    if (ty == DimensionableItemType.OsovkaOpening)
                    {
                        itemName += "OO";
                    }
                    if (ty == DimensionableItemType.RidgeBeam)
                    {
                        itemName += "RB";
                    }
                    if (ty == DimensionableItemType.TerraceDeckDirection)
                    {
                        itemName += "TD";
                    }
                    if (ty == DimensionableItemType.HoleFromHeightChange)
                    {
                        itemName += "HH";
                    }
                    if (ty == DimensionableItemType.StandardCuts)
                    {
                        itemName += "SC";
                    }
                    if (ty == DimensionableItemType.ParallelChord)
                    {
                        itemName += "PC";
                    }
                    if (ty == DimensionableItemType.NonStandardCuts)
                    {
                        itemName += "NC";
                    }
                    if (ty == DimensionableItemType.ArrayCrumple)
                    {
                        itemName += "WS";
                    }
                    if (ty == DimensionableItemType.HeightChangeEdge)
                    {
                        itemName += "HE";
                    }
                }
                catch
                {

                }

                // Only the file name part varies; the folder and the pack URI prefix are fixed.
                this.TabOutterImage = "pack://application:,,,/TorvaDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\" + itemName + ".png";

            }
            catch
            {

            }
        }

    }


    /// <summary>
    /// Tab for note positioning; its inner image name encodes the underline sides and the
    /// corner-joining flag.
    /// </summary>
    public class NotePositioningTabProvider : TreeViewTabProviderBase
    {
        public NotePositioningTabProvider()
        {
            TAG = "NotesPositioning";
            DisplayName = "Note Positioning";
            TabOutterImage = "pack://application:,,,/TorvaDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\NotePositioningSide.png";
        }

        /// <summary>
        /// This one refreshes global page
        /// </summary>
        public void RefreshTabImages(SmartAssembliesSettingsVM settings)
        {
            try
            {
                // Suffixes are appended in the fixed order T, B, L, R, then C. For example,
                // underlines on with top and left selected and corners joined gives
                // NotePositioningTLC.png.
                string itemName = "NotePositioning";
                // Side letters are added only while underlines are enabled; with underlines off
                // the side flags are ignored, so the result is NotePositioning.png, or
                // NotePositioningC.png when corners are joined.
                if (settings.DimesnionPrioritys.NotePositioningSettings.PutNoteUnderlines==true)
                {
                    if (settings.DimesnionPrioritys.NotePositioningSettings.NoteUnderlineTop == true)
                    {
                        itemName += "T";
                    }
                    if (settings.DimesnionPrioritys.NotePositioningSettings.NoteUnderlineBottom == true)
                    {
                        itemName += "B";
                    }
                    if (settings.DimesnionPrioritys.NotePositioningSettings.NoteUnderlineLeft == true)
                    {
                        itemName += "L";
                    }
                    if (settings.DimesnionPrioritys.NotePositioningSettings.NoteUnderlineRight == true)
                    {
                        itemName += "R";
                    }
                }

                // Corner joining is checked outside the underline block, so it adds C whether
                // underlines are on or off.
                if (settings.DimesnionPrioritys.NotePositioningSettings.JoinDimensionCorners == true)
                {
                    itemName += "C";
                }
                 

                itemName += ".png";
                // Relative path, not a pack URI as in the constructors.
                TabInnerImage = "..\\Resources\\Images\\SM\\Tabs\\"+itemName;

            }
            catch
            {

            }
        }

    }

    /// <summary>
    /// Holds two private string defaults, node "Main" and tab "InView"; the constructor sets
    /// nothing else.
    /// </summary>
    public class OpeningsSettings
    {
        string CurrentNode = "Main";
        string CurrentTab = "InView";

        public OpeningsSettings()
        {

        }
    }


    /// <summary>
    /// Tab for common dimensioning in view; its image name records which main element views are
    /// enabled.
    /// </summary>
    public class CommonDimensioningInViewTabProvider : TreeViewTabProviderBase
    {
        public CommonDimensioningInViewTabProvider()
        {
            TAG = "CommonDimensioningInView";
            DisplayName = "Common Dimensioning in View";
            TabOutterImage = "pack://application:,,,/TorvaDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\CommonDimensioningSide.png";
        }

        /// <summary>
        /// This one refreshes global page
        /// </summary>
        public void RefreshTabImages(SmartAssembliesSettingsVM settings)
        {
            try
            {
                string itemName = "CommonDimensioning";
                // Suffixes accumulate in the order F, S, B; for example, front and back enabled
                // gives CommonDimensioningFB.png, and none enabled gives CommonDimensioning.png.
                if (settings.MainElementPriorities.Front() == true) { itemName += "F"; }
                if (settings.MainElementPriorities.Side() == true) { itemName += "S"; }
                if (settings.MainElementPriorities.Back() == true) { itemName += "B"; }
                 
                
                itemName += ".png";
                TabInnerImage = "..\\Resources\\Images\\SM\\Tabs\\"+itemName;

            }
            catch
            {

            }
        }

    }

    /// <summary>
    /// Tab for dimensioning rules; its image name reflects the selected positioning rule.
    /// </summary>
    public class DimensioningRulesTabProvider : TreeViewTabProviderBase
    {
        public DimensioningRulesTabProvider()
        {
            TAG = "DimensioningRules";
            DisplayName = "Dimensioning Rules";
            TabOutterImage = "pack://application:,,,/TorvaDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\DimensioningRulesSide.png";
        }

        /// <summary>
        /// This one refreshes global page
        /// </summary>
        public void RefreshTabImages(SmartAssembliesSettingsVM settings)
        {
            try
            {
                // Both checks compare against the one PositioningRule value, so at most one of TL
                // or NS is added; any other rule gives DimensioningRules.png.
                string itemName = "DimensioningRules";
                if (settings.PositioningRule == TorvaDex.Revit.FramingDimensioning.BusinessLogic.Model.Enumerations.DimensionPositioningRules.RuleEndsOppositeBeams) { itemName += "TL"; }
                if (settings.PositioningRule == TorvaDex.Revit.FramingDimensioning.BusinessLogic.Model.Enumerations.DimensionPositioningRules.RuleEndNotesSameSide) { itemName += "NS"; }
                
                itemName += ".png";
                TabInnerImage = "..\\Resources\\Images\\SM\\Tabs\\" + itemName;

            }
            catch
            {

            }
        }

    }


    /// <summary>
    /// Tab for non-standard cuts; its image name combines the positioning rule suffix with the join
    /// flag.
    /// </summary>
    public class NonStandartCutsTabProvider : TreeViewTabProviderBase
    {
        public NonStandartCutsTabProvider()
        {
            TAG = "NonStandartCuts";
            DisplayName = "NonStandardCuts";
            TabOutterImage = "pack://application:,,,/TorvaDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\NonStandartCutsSide.png";
        }

        /// <summary>
        /// This one refreshes global page
        /// </summary>
        public void RefreshTabImages(SmartAssembliesSettingsVM settings)
        {
            try
            {
                // The rule suffix comes first and J follows it. For example, RuleEndNotesSameSide
                // with joining on gives NonStandartCutsNSJ.png.
                string itemName = "NonStandartCuts";
                if (settings.PositioningRule == TorvaDex.Revit.FramingDimensioning.BusinessLogic.Model.Enumerations.DimensionPositioningRules.RuleEndsOppositeBeams) { itemName += "TL"; }
                if (settings.PositioningRule == TorvaDex.Revit.FramingDimensioning.BusinessLogic.Model.Enumerations.DimensionPositioningRules.RuleEndNotesSameSide) { itemName += "NS"; }

                if (settings.JoinNonStandartCuts == true) { itemName += "J"; }

                itemName += ".png";
                TabInnerImage = "..\\Resources\\Images\\SM\\Tabs\\" + itemName;

            }
            catch
            {

            }
        }

    }

    /// <summary>
    /// Tab for standard cuts; its image name combines the positioning rule with one of two join
    /// options.
    /// </summary>
    public class StandartCutsTabProvider : TreeViewTabProviderBase
    {
        public StandartCutsTabProvider()
        {
            TAG = "StandartCuts";
            DisplayName = "StandardCuts";
            TabOutterImage = "pack://application:,,,/TorvaDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\StandartCutsSide.png";
        }

        /// <summary>
        /// This one refreshes global page
        /// </summary>
        public void RefreshTabImages(SmartAssembliesSettingsVM settings)
        {
            try
            {
                string itemName = "StandartCuts";
                if (settings.PositioningRule == TorvaDex.Revit.FramingDimensioning.BusinessLogic.Model.Enumerations.DimensionPositioningRules.RuleEndsOppositeBeams) { itemName += "TL"; }
                if (settings.PositioningRule == TorvaDex.Revit.FramingDimensioning.BusinessLogic.Model.Enumerations.DimensionPositioningRules.RuleEndNotesSameSide) { itemName += "NS"; }

                // Joining standard and non-standard cuts takes precedence, so when both flags are
                // set only JALL is added. For example, RuleEndsOppositeBeams with both flags set
                // gives StandartCutsTLJALL.png.
                if (settings.JoinStandartAndNonStandartCuts) { itemName += "JALL"; } else if (settings.JoinStandartCuts) { itemName += "J"; }

                itemName += ".png";
                TabInnerImage = "..\\Resources\\Images\\SM\\Tabs\\" + itemName;

            }
            catch
            {

            }
        }

    }

    /// <summary>
    /// Tab for openings; its image name combines the positioning rule, the join flag and a size
    /// threshold.
    /// </summary>
    public class OpeningsTabProvider : TreeViewTabProviderBase
    {
        public OpeningsTabProvider()
        {
            TAG = "Openings";
            DisplayName = "Openings";
            TabOutterImage = "pack://application:,,,/TorvaDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\OpeningsSide.png";
        }

        /// <summary>
        /// This one refreshes global page
        /// </summary>
        public void RefreshTabImages(SmartAssembliesSettingsVM settings)
        {
            try
            {
                string itemName = "Openings";
                if (settings.PositioningRule == TorvaDex.Revit.FramingDimensioning.BusinessLogic.Model.Enumerations.DimensionPositioningRules.RuleEndsOppositeBeams) { itemName += "TL"; }
                if (settings.PositioningRule == TorvaDex.Revit.FramingDimensioning.BusinessLogic.Model.Enumerations.DimensionPositioningRules.RuleEndNotesSameSide) { itemName += "NS"; }

                if (settings.JoinOpeningsInOneLine == true) { itemName += "J"; }

                // The comparison is strictly greater than 4.0, so a value of exactly 4.0 gives DC.
                // For example, RuleEndsOppositeBeams, joined, with a value of 5.0 gives
                // OpeningsTLJDO.png.
                if (settings.CutIsOpeningIfBiggerThen>4.0) { itemName += "DO"; }else { itemName += "DC"; }

                itemName += ".png";
                TabInnerImage = "..\\Resources\\Images\\SM\\Tabs\\" + itemName;

            }
            catch
            {

            }
        }

    }

    /// <summary>
    /// Tab for splitting dimensions on equality; its image files use the JointDimensions base name.
    /// </summary>
    public class MeSlitOnEqualityTabProvider : TreeViewTabProviderBase
    {
        public MeSlitOnEqualityTabProvider()
        {
            TAG = "MESlitOnEquality";
            DisplayName = "Split Dimensions on Equality";
            TabOutterImage = "pack://application:,,,/TorvaDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\JointDimensionsSide.png";
        }

        /// <summary>
        /// This one refreshes global page
        /// </summary>
        public void RefreshTabImages(SmartAssembliesSettingsVM settings)
        {
            try
            {
                string itemName = "JointDimensions";

                // Adds J only when splitting is enabled; otherwise the image is
                // JointDimensions.png.
                if (settings.MainElementSplitOnEquality.SplitDimensionsOnEquality == true) { itemName += "J"; }

                itemName += ".png";
                TabInnerImage = "..\\Resources\\Images\\SM\\Tabs\\" + itemName;

            }
            catch
            {

            }
        }

    }


    /// <summary>
    /// Tab for smart dimensions. Its images are fixed by the constructor because its refresh does
    /// nothing.
    /// </summary>
    public class SmartDimensioningTabProvider : TreeViewTabProviderBase
    {
        public SmartDimensioningTabProvider()
        {
            TAG = "SmartDimensioningTabTemplate";
            // The display name is looked up by resource key, unlike the fixed English names used
            // by the other tabs.
            DisplayName = Localization.GetString("globalCaptionSmartDimensions");
            TabOutterImage = "pack://application:,,,/TorvaDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\SmartDimensionsSide.png";
            TabInnerImage = "pack://application:,,,/TorvaDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\Tabs\\SmartDimensionsBottom.png";
        }

        /// <summary>
        /// This one refreshes global page
        /// </summary>
        public void RefreshTabImages(SmartAssembliesSettingsVM settings)
        {

                
        }
        
    }
}
