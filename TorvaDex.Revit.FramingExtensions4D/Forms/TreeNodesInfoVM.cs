/*
 * Builds the description of each section in a framing settings tree (caption, icon path, preview
 * picture name and visibility) and pushes it onto the live tree tabs. Each instance owns one node
 * object per section. The static builders start from a fresh instance and overwrite fields in a
 * fixed order, and several chain onto one another (log, then siding, then vertical siding or
 * batten), so a later write wins over an earlier one. The host-type constructor adopts the floor
 * or roof builder's nodes by reference and then adjusts the nogging icons and previews. SetTo with
 * a tab collection copies caption, icon and visibility onto tabs matched by tag, GetPreviewImage
 * derives picture names from Ct, Ft, a tab tag and a stud type, and SetTabNames renames the rule
 * providers inside the tabs. Ridge, brace and horizontal nogging visibility depends on global
 * concrete-tool and open-all-tree flags that are read while building, and OPEN_ALL_TREE is read
 * again when pushing.
 */
using TorvaDex.Revit.FramingExtensions4D.Classes;
using TorvaDex.Revit.FramingExtensions4D.Classes.DataClasses;
using TorvaDex.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;
using TorvaDex.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel;
using TorvaDex.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Noggings;
using TorvaDex.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Openings;
using TorvaDex.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Studs;
using TorvaDex.Revit.FramingExtensions4D.Classes.Mark;
using TorvaDex.Revit.FramingExtensions4D.Classes.Utils;
using TorvaDex.Revit.FramingExtensions4D.Forms.RP;
using TorvaDex.Wpf.Extensions.ObservableCollections;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Structure;
using System;
using System.Linq;
using UnitType = TorvaDex.Revit.FramingExtensions4D.Classes.DataClasses.UnitType;

namespace TorvaDex.Revit.FramingExtensions4D.Forms
{
    /// <summary>
    /// Supplies the settings tree's nodes: caption, tree icon, visibility and preview picture per
    /// section, adjusted per host (wall, floor, roof) and per framing system (wood, log, siding,
    /// vertical siding, batten, nailer). The static Get*Info builders return fully set instances,
    /// and SetTo pushes them onto the live tree tabs.
    /// </summary>
    public class TreeNodesInfoVM
    {
        /// <summary>
        /// GetPreviewImage reads this to give wood trees the "Floor" prefix. The backing field
        /// starts as FloorFrame, so an instance from the parameterless constructor counts as a
        /// floor tree until Ft is assigned. For example, such an instance with Ct set to Wood
        /// yields "FloorWallFraming_Top_Plate" for a top stud.
        /// </summary>
        public FrameHostType Ft
        {
            get => _ft;
            set => _ft = value;
        }

        /// <summary>
        /// Has no initializer, so it holds the enum's default value until a builder or SetTo
        /// assigns it. The parameterless constructor never sets it.
        /// </summary>
        private Config.ConfigurationType ct;

        /// <summary>
        /// Builders set this as a plain value with no notification. GetVerticalSidingInfo and
        /// GetBattenInfo change it after GetSidingInfo has already passed the Siding value to its
        /// visibility helpers. GetPreviewImage reads whatever value is current when it is called.
        /// </summary>
        public Config.ConfigurationType Ct
        {
            get => ct;
            set => ct = value;
        }

        /// <summary>
        /// Each node property is a plain get/set over its field. Assigning one replaces the
        /// reference, which is how SetTo(TreeNodesInfoVM) makes two instances share nodes. After
        /// that, an edit through either instance is seen by both, and by any later push to the live
        /// tabs.
        /// </summary>
        public TreeNodeInfoVM CommonSettings
        {
            get => _commonSettings;
            set => _commonSettings = value;
        }

        /// <summary>
        /// Pushed to the live tab tagged "WallFraming". Its caption comes from the parameterless
        /// constructor, which every builder goes through, and no builder changes it afterwards.
        /// </summary>
        public TreeNodeInfoVM WallFraming
        {
            get => _wallFraming;
            set => _wallFraming = value;
        }

        public TreeNodeInfoVM WindowFraming
        {
            get => _windowFraming;
            set => _windowFraming = value;
        }

        public TreeNodeInfoVM DoorFraming
        {
            get => _doorFraming;
            set => _doorFraming = value;
        }

        public TreeNodeInfoVM OpeningFraming
        {
            get => _openingFraming;
            set => _openingFraming = value;
        }

        public TreeNodeInfoVM LConnection
        {
            get => _lConnection;
            set => _lConnection = value;
        }

        public TreeNodeInfoVM TConnection
        {
            get => _tConnection;
            set => _tConnection = value;
        }

        public TreeNodeInfoVM FConnection
        {
            get => _fConnection;
            set => _fConnection = value;
        }

        public TreeNodeInfoVM VConnection
        {
            get => _vConnection;
            set => _vConnection = value;
        }

        public TreeNodeInfoVM Ridge
        {
            get => _ridge;
            set => _ridge = value;
        }

        /// <summary>
        /// Feeds both the "Nogging" and the "Bridging" live tabs in SetTo, so one caption, icon and
        /// visibility serve both tabs.
        /// </summary>
        public TreeNodeInfoVM Nogging
        {
            get => _nogging;
            set => _nogging = value;
        }

        /// <summary>
        /// Feeds both the "Nogging2" and "Bridging2" live tabs. The host-type constructor sets its
        /// preview to "Bridging" for every host and material.
        /// </summary>
        public TreeNodeInfoVM Nogging2
        {
            get => _nogging2;
            set => _nogging2 = value;
        }

        public TreeNodeInfoVM VerticalNogging
        {
            get => _verticalNogging;
            set => _verticalNogging = value;
        }

        public TreeNodeInfoVM CutOpenings
        {
            get => _cutOpenings;
            set => _cutOpenings = value;
        }

        public TreeNodeInfoVM HorAdditionalElements
        {
            get => _horAdditionalElements;
            set => _horAdditionalElements = value;
        }

        /// <summary>
        /// Pushed to the live tab tagged "VerHoleElements", which is spelled differently from this
        /// property. SetTabNames skips tabs with that tag.
        /// </summary>
        public TreeNodeInfoVM VertHolesElements
        {
            get => _vertHolesElements;
            set => _vertHolesElements = value;
        }

        public TreeNodeInfoVM DetailsOnStud
        {
            get => _detailsOnStud;
            set => _detailsOnStud = value;
        }

        public TreeNodeInfoVM DetailsOnHorElements
        {
            get => _detailsOnHorElements;
            set => _detailsOnHorElements = value;
        }

        public TreeNodeInfoVM VerAdditionalElements
        {
            get => _verAdditionalElements;
            set => _verAdditionalElements = value;
        }

        /// <summary>
        /// No builder prefixes this node's preview. GetSidingInfo, and everything built on it, ends
        /// with its visibility taken from IsBraceVisible, while log and nailer trees hide it
        /// outright.
        /// </summary>
        public TreeNodeInfoVM Brace
        {
            get => _brace;
            set => _brace = value;
        }

        /// <summary>
        /// Wall framing keeps the field defaults plus the captions set by this(). Floor and roof
        /// framing replace every node with the ones built by GetFloorInfo/GetRoofInfo. Those nodes
        /// are adopted by reference through SetTo, not copied.
        /// </summary>
        public TreeNodesInfoVM(FrameHostType ft, StructuralMaterialType mt = StructuralMaterialType.Wood) : this()
        {
            // Assigned first so that a wall tree keeps it. For floor and roof, SetTo below
            // replaces it with the builder's Ft, so any host other than WallFrame and RoofFrame
            // ends up as FloorFrame with the floor tree.
            Ft = ft;
            // Runs before the steel and icon overrides below, so those overrides land on the
            // floor/roof nodes that were just adopted, not on the discarded defaults.
            if (ft != FrameHostType.WallFrame)
            {
                // Ct is only assigned on this floor/roof path. A wall tree built here keeps the
                // default Ct until a caller such as GetLogInfo or GetNailerInfo sets it.
                if (ft == FrameHostType.RoofFrame)
                {
                    // The builder starts from the parameterless constructor, so this call does not
                    // recurse. Only references are taken, and Ct becomes Wood; the builder's
                    // temporary instance is then dropped.
                    GetRoofInfo().SetTo(this);
                }
                else
                {
                    GetFloorInfo().SetTo(this);
                }
            }

            // For steel, both nogging nodes take the bridging icon and the "Nogging" tag. On floor
            // and roof, the icons are replaced again by the host-folder icons further down, so
            // only the tag and preview survive there.
            if (mt == StructuralMaterialType.Steel)
            {
                _nogging.ResourceImage =
                    "pack://application:,,,/TorvaDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Bridging.png";
                // This sets the node's own TAG. The tab matching in SetTo(collection) uses fixed
                // strings and does not read it.
                _nogging.TAG = "Nogging";
                // Replaces "Nogging" on walls, or the "FloorNogging"/"RoofNogging" name that the
                // floor or roof builder stored, so steel trees preview bridging on every host.
                _nogging.PreviewResourceImage = "Bridging";

                _nogging2.ResourceImage =
                    "pack://application:,,,/TorvaDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Bridging.png";
                // Nogging2 gets no steel-only preview here, because the line after this block sets
                // "Bridging" for every material.
                _nogging2.TAG = "Nogging";
            }

            // Applies to every material and host. It runs after the floor/roof copy, so it
            // replaces the prefixed preview name that GetFloorInfo/GetRoofInfo gave this node.
            _nogging2.PreviewResourceImage = "Bridging";

            // Walls skip this block, so wall nogging icons stay the generic Tree\Noging.png for
            // wood, or Bridging.png for steel.
            if (ft != FrameHostType.WallFrame)
            {
                // The enum name doubles as the image folder name, e.g. FloorFrame gives
                // Tree\FloorFrame\Noging.png. The same folders are used by GetFloorInfo and
                // GetRoofInfo, so renaming an enum member breaks these paths.
                var ftpref = ft.ToString();
                _nogging.ResourceImage =
                    $"pack://application:,,,/TorvaDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{ftpref}\\Noging.png";

                // For wood on FloorFrame or RoofFrame, both paths in this block equal what the
                // builder already wrote, so the block only changes icons for steel, where it
                // replaces Bridging.png. For any other non-wall host, the folder is that host's
                // enum name, while the builder used FloorFrame.
                _nogging2.ResourceImage =
                    $"pack://application:,,,/TorvaDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{ftpref}\\ContinuousNoging.png";
            }
        }

        /// <summary>
        /// Field initializers run before any constructor body, so every instance starts with its
        /// own fresh node objects. The builders below can then mutate them without touching another
        /// instance.
        /// </summary>
        private FrameHostType _ft = FrameHostType.FloorFrame;

        /// <summary>
        /// GetString runs when each instance is created, so node captions follow the language
        /// active at that moment. The parameterless constructor and the builders then overwrite
        /// some of them.
        /// </summary>
        private TreeNodeInfoVM _commonSettings =
            new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionCommonSettings", ""),
                "pack://application:,,,/TorvaDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Common_Settings.png",
                "CommonSettings", "WallFrame");

        /// <summary>
        /// Starts with a literal caption, which the parameterless constructor always replaces, and
        /// with the common settings icon, which the plain wall constructor keeps. A wood wall tree
        /// therefore shows the same icon on common settings and wall framing.
        /// </summary>
        private TreeNodeInfoVM _wallFraming = new TreeNodeInfoVM("Wall Framing",
            "pack://application:,,,/TorvaDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Common_Settings.png",
            "WallFraming", "OpeningFrame");

        /// <summary>
        /// The window and opening nodes both carry "OpeningFrame" as their preview, so the floor
        /// builder gives both "FloorOpeningFrame". GetPreviewImage falls back to the window node
        /// for either tag.
        /// </summary>
        private TreeNodeInfoVM _windowFraming =
            new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionWindowFraming", ""),
                "pack://application:,,,/TorvaDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Window_Framing.png",
                "WindowFraming",
                "OpeningFrame");

        /// <summary>
        /// The door node's preview "DoorFraming" differs from the window and opening nodes. Floor
        /// and roof builders prefix it to "FloorDoorFraming" or "RoofDoorFraming", and
        /// GetPreviewImage returns the stored value for door studs that have no picture of their
        /// own.
        /// </summary>
        private TreeNodeInfoVM _doorFraming = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionDoorFraming", ""),
            "pack://application:,,,/TorvaDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Door_Framing.png",
            "DoorFraming", "DoorFraming");

        private TreeNodeInfoVM _openingFraming =
            new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionOpeningFraming", ""),
                "pack://application:,,,/TorvaDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Opening_Framing.png",
                "OpeningFraming", "OpeningFrame");

        /// <summary>
        /// The L, T, V and free-end captions from these initializers are set again by the
        /// parameterless constructor, which runs after the field initializers.
        /// </summary>
        private TreeNodeInfoVM _lConnection = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionLConnection", ""),
            "pack://application:,,,/TorvaDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\L_Connections.png",
            "LConnection", "OpeningFrame");

        private TreeNodeInfoVM _tConnection = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionTConnection", ""),
            "pack://application:,,,/TorvaDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\T_Connections.png",
            "TConnection", "OpeningFrame");

        private TreeNodeInfoVM _fConnection =
            new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionFreeEndConnection", ""),
                "pack://application:,,,/TorvaDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Free_End_Connection.png",
                "FConnection", "OpeningFrame");

        private TreeNodeInfoVM _vConnection =
            new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionVConnectionTree", ""),
                "pack://application:,,,/TorvaDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\V_Connections.png",
                "VConnection", "OpeningFrame");

        /// <summary>
        /// Its last string, "OpeningFrame", is what the floor and roof builders prefix, giving
        /// "FloorOpeningFrame" or "RoofOpeningFrame".
        /// </summary>
        private TreeNodeInfoVM _ridge = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionRidgeStud", ""),
            "pack://application:,,,/TorvaDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Ridge.png",
            "Ridge", "OpeningFrame");

        /// <summary>
        /// A wood wall tree keeps this caption key, icon and "Nogging" preview. Steel and the
        /// floor/roof paths of the host constructor replace the icon and preview, and the log-based
        /// builders replace all three.
        /// </summary>
        private TreeNodeInfoVM _nogging =
            new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionNogging1", ""),
                "pack://application:,,,/TorvaDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png",
                "Nogging", "Nogging");

        /// <summary>
        /// The "Bridging" preview becomes "FloorBridging" or "RoofBridging" in the floor and roof
        /// builders. The host-type constructor resets it to "Bridging" afterwards, so only
        /// instances taken straight from GetFloorInfo or GetRoofInfo keep the prefixed name.
        /// </summary>
        private TreeNodeInfoVM _nogging2 = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionNogging2", ""),
            "pack://application:,,,/TorvaDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png",
            "Nogging", "Bridging");

        /// <summary>
        /// Floor and roof wood builders replace this SecondaryNoging.png icon with the continuous
        /// nogging picture of their folder. Log and nailer builders use their own
        /// SecondaryNoging.png.
        /// </summary>
        private TreeNodeInfoVM _verticalNogging =
            new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionVerticalNoggingTree", ""),
                "pack://application:,,,/TorvaDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\SecondaryNoging.png",
                "Nogging", "SecondaryNoggingNotAlternating");

        /// <summary>
        /// This node and the four after it all carry "Nogging" as their third string. SetTo matches
        /// live tabs by fixed tag strings, so that value plays no part in which tab they reach.
        /// </summary>
        private TreeNodeInfoVM _cutOpenings =
            new TreeNodeInfoVM(FramingLocalizationUtils.GetString("tabHorizontalServiceHoles", ""),
                "pack://application:,,,/TorvaDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\CutOpenings.png",
                "Nogging", "HorizontalServiceHoles");

        private TreeNodeInfoVM _horAdditionalElements =
            new TreeNodeInfoVM(FramingLocalizationUtils.GetString("treeHorizontalAdditionalElements", ""),
                "pack://application:,,,/TorvaDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\AddHor.png",
                "Nogging", "AddHorElement");

        private TreeNodeInfoVM _vertHolesElements =
            new TreeNodeInfoVM(FramingLocalizationUtils.GetString("tabVerticalServiceHoles", ""),
                "pack://application:,,,/TorvaDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalHoles.png",
                "Nogging", "AddVerHoles");

        /// <summary>
        /// Shares the VerticalHoles.png icon with the vertical service holes node, and the
        /// "AddDetailsonHorizontal" preview with DetailsOnHorElements. Floor and roof builders give
        /// it DetailsOnHorizontal.png, so in those trees both detail nodes show one picture.
        /// </summary>
        private TreeNodeInfoVM _detailsOnStud =
            new TreeNodeInfoVM(FramingLocalizationUtils.GetString("tabDetailsOnStud", ""),
                "pack://application:,,,/TorvaDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalHoles.png",
                "Nogging", "AddDetailsonHorizontal");

        private TreeNodeInfoVM _detailsOnHorElements =
            new TreeNodeInfoVM(FramingLocalizationUtils.GetString("tabDetailsOnHorizontal", ""),
                "pack://application:,,,/TorvaDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\DetailsOnHorizontal.png",
                "Nogging", "AddDetailsonHorizontal");

        /// <summary>
        /// GetFloorInfo and GetRoofInfo set the same caption key again, so this caption survives on
        /// floor and roof as well.
        /// </summary>
        private TreeNodeInfoVM _verAdditionalElements =
            new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionAdditionalStud", ""),
                "pack://application:,,,/TorvaDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\AddVer.png",
                "Nogging", "AddVerElement");

        /// <summary>
        /// Builders never prefix this preview, so "Bracing" stays on floor and roof too. Only the
        /// icon and visibility change across trees.
        /// </summary>
        private TreeNodeInfoVM _brace = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionBracing", ""),
            "pack://application:,,,/TorvaDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Bracing.png",
            "Brace", "Bracing");


        /// <summary>
        /// The wall caption is built from the current global host, e.g. the host string followed by
        /// the localized word for framing. In a roof context it is replaced by the roof-specific
        /// caption. Because this reads global state, the same call can give different captions
        /// depending on the active tool.
        /// </summary>
        public TreeNodesInfoVM()
        {
            _wallFraming.DisplayName = $"{GLOBAL_STATE.GetFrameHostString()} {FramingLocalizationUtils.GetString("globalCaptionFraming", "")}";
            // The host-string caption above is always computed first, and in a roof context it is
            // then overwritten here.
            if (GLOBAL_STATE.IsRoof())
            {
                _wallFraming.DisplayName = FramingLocalizationUtils.GetString("globalCaptionStudTopBottomPlateTreeNodeTextRoof", "");
            }

            // Runs after the field initializers, so these captions win. For FConnection this uses
            // a different localization key than its initializer, so the initializer's caption is
            // never what the user sees.
            LConnection.DisplayName = FramingLocalizationUtils.GetString("globalCaptionLConnection", "");
            TConnection.DisplayName = FramingLocalizationUtils.GetString("globalCaptionTConnection", "");
            VConnection.DisplayName = FramingLocalizationUtils.GetString("globalCaptionVConnectionTree", "");
            FConnection.DisplayName = FramingLocalizationUtils.GetString("globalCaptionFConnection", "");
        }

        /// <summary>
        /// Wood floor tree. Icons come from the FloorFrame folder, section captions use the
        /// floor-specific keys, and door, L, T and V connection nodes are hidden.
        /// </summary>
        public static TreeNodesInfoVM GetFloorInfo()
        {
            // Starts from the parameterless constructor, so no host-constructor logic runs on this
            // result. The steel icons, the host-folder nogging icons and the "Bridging" reset of
            // Nogging2 are only applied when callers go through TreeNodesInfoVM(ft, mt).
            var res = new TreeNodesInfoVM();
            res.Ft = FrameHostType.FloorFrame;
            // With Ct Wood and Ft not WallFrame, GetPreviewImage uses the "Floor" prefix. For
            // example, KingStud under the WindowFraming tag gives "FloorWindowFraming_King_Studs".
            res.Ct = Config.ConfigurationType.Wood;
            // All icons set in this builder come from the Tree\FloorFrame folder, in the same pack
            // URI form as the field initializers.
            res.CommonSettings.ResourceImage =
                "pack://application:,,,/TorvaDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Common_Settings.png";


            res.WallFraming.ResourceImage =
                "pack://application:,,,/TorvaDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Wall_Framing.png";

            res.WindowFraming.ResourceImage =
                "pack://application:,,,/TorvaDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Window_Framing.png";


            res.DoorFraming.ResourceImage =
                "pack://application:,,,/TorvaDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Door_Framing.png";


            res.OpeningFraming.ResourceImage =
                "pack://application:,,,/TorvaDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Opening_Framing.png";


            res.LConnection.ResourceImage =
                "pack://application:,,,/TorvaDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\L_Connections.png";

            res.TConnection.ResourceImage =
                "pack://application:,,,/TorvaDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\T_Connections.png";

            res.FConnection.ResourceImage =
                "pack://application:,,,/TorvaDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Free_End_Connection.png";

            res.VConnection.ResourceImage =
                "pack://application:,,,/TorvaDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\V_Connections.png";

            res.Ridge.ResourceImage =
                "pack://application:,,,/TorvaDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Ridge.png";

            res.Nogging.ResourceImage =
                "pack://application:,,,/TorvaDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Noging.png";

            res.Nogging2.ResourceImage =
                "pack://application:,,,/TorvaDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\ContinuousNoging.png";

            // In floor trees, vertical nogging shares the continuous nogging picture with
            // Nogging2.
            res.VerticalNogging.ResourceImage =
                "pack://application:,,,/TorvaDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\ContinuousNoging.png";

            res.Brace.ResourceImage =
                "pack://application:,,,/TorvaDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Bracing.png";


            res.HorAdditionalElements.ResourceImage =
                "pack://application:,,,/TorvaDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\AddHor.png";

            res.VerAdditionalElements.ResourceImage =
                "pack://application:,,,/TorvaDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\AddVer.png";

            res.CutOpenings.ResourceImage =
                "pack://application:,,,/TorvaDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\CutOpenings.png";


            res.DetailsOnHorElements.ResourceImage =
                "pack://application:,,,/TorvaDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\DetailsOnHorizontal.png";

            res.DetailsOnStud.ResourceImage =
                "pack://application:,,,/TorvaDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\DetailsOnHorizontal.png";

            res.VertHolesElements.ResourceImage =
                "pack://application:,,,/TorvaDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\VerticalHoles.png";


            // Set before the prefix loop below and not prefixed by it, so the common preview stays
            // exactly "FloorWallFrame".
            res.CommonSettings.PreviewResourceImage = "FloorWallFrame";
            // Uses the same key as the field initializer, so this caption is unchanged. The four
            // captions after it switch to floor-specific keys for the detail and service-hole
            // nodes.
            res.VerAdditionalElements.DisplayName = FramingLocalizationUtils.GetString("globalCaptionAdditionalStud", "");
            res.DetailsOnStud.DisplayName = FramingLocalizationUtils.GetString("tabDetailsOnStudFloor", "");
            res.DetailsOnHorElements.DisplayName = FramingLocalizationUtils.GetString("tabDetailsOnHorizontalFloor", "");
            res.CutOpenings.DisplayName = FramingLocalizationUtils.GetString("tabHorizontalServiceHolesFloor", "");
            res.VertHolesElements.DisplayName = FramingLocalizationUtils.GetString("tabVerticalServiceHolesFloor", "");

            // Only these six nodes get explicit visibility; the others keep what TreeNodeInfoVM
            // gave them at construction. GetRoofInfo sets the same six values.
            res.WindowFraming.IsVisible = true;
            res.DoorFraming.IsVisible = false;
            res.Ridge.IsVisible = true;
            res.LConnection.IsVisible = false;
            res.TConnection.IsVisible = false;
            res.VConnection.IsVisible = false;

            // Ridge is shown here with a floor-specific caption, while log trees hide it.
            res.Ridge.DisplayName = FramingLocalizationUtils.GetString("globalCaptionRidgeStudFloor", "");

            // Each preview name is the initializer's value with "Floor" in front, e.g.
            // "OpeningFrame" becomes "FloorOpeningFrame". This only works once, on the unprefixed
            // defaults; running it on an already prefixed node would give "FloorFloor...".
            var pre = "Floor";

            // Example: WallFraming starts with "OpeningFrame" and becomes "FloorOpeningFrame".
            // DoorFraming goes from "DoorFraming" to "FloorDoorFraming".
            res.WallFraming.PreviewResourceImage = pre + res.WallFraming.PreviewResourceImage;
            res.WindowFraming.PreviewResourceImage = pre + res.WindowFraming.PreviewResourceImage;
            res.DoorFraming.PreviewResourceImage = pre + res.DoorFraming.PreviewResourceImage;
            res.OpeningFraming.PreviewResourceImage = pre + res.OpeningFraming.PreviewResourceImage;
            // The hidden L, T and V nodes are prefixed as well; visibility plays no part in the
            // preview name.
            res.LConnection.PreviewResourceImage = pre + res.LConnection.PreviewResourceImage;
            res.TConnection.PreviewResourceImage = pre + res.TConnection.PreviewResourceImage;
            res.FConnection.PreviewResourceImage = pre + res.FConnection.PreviewResourceImage;
            res.VConnection.PreviewResourceImage = pre + res.VConnection.PreviewResourceImage;

            res.Ridge.PreviewResourceImage = pre + res.Ridge.PreviewResourceImage;
            // Nogging becomes "FloorNogging", the same name GetPreviewImage builds for a nogging
            // stud under the "Nogging" tag on a wood floor tree.
            res.Nogging.PreviewResourceImage = pre + res.Nogging.PreviewResourceImage;
            res.Nogging2.PreviewResourceImage = pre + res.Nogging2.PreviewResourceImage;
            res.VerticalNogging.PreviewResourceImage = pre + res.VerticalNogging.PreviewResourceImage;
            // Brace has no "Floor" prefix, so floor and wall share the same brace preview name.
            res.Brace.PreviewResourceImage = res.Brace.PreviewResourceImage;

            return res;
        }

        /// <summary>
        /// Same layout as GetFloorInfo, but with the RoofFrame image folder, "Roof" preview
        /// prefixes and "RoofWallFrame" as the common preview. Captions still use the
        /// floor-specific keys.
        /// </summary>
        public static TreeNodesInfoVM GetRoofInfo()
        {
            // Like GetFloorInfo, this bypasses the host-type constructor, so the steel and nogging
            // adjustments made there are not part of the returned instance.
            var res = new TreeNodesInfoVM();
            res.Ft = FrameHostType.RoofFrame;
            // With Ct Wood and Ft RoofFrame, GetPreviewImage still uses "Floor", because that
            // method only checks Ft against WallFrame.
            res.Ct = Config.ConfigurationType.Wood;
            res.CommonSettings.ResourceImage =
                "pack://application:,,,/TorvaDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Common_Settings.png";


            res.WallFraming.ResourceImage =
                "pack://application:,,,/TorvaDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Wall_Framing.png";

            res.WindowFraming.ResourceImage =
                "pack://application:,,,/TorvaDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Window_Framing.png";


            res.DoorFraming.ResourceImage =
                "pack://application:,,,/TorvaDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Door_Framing.png";


            res.OpeningFraming.ResourceImage =
                "pack://application:,,,/TorvaDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Opening_Framing.png";


            res.LConnection.ResourceImage =
                "pack://application:,,,/TorvaDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\L_Connections.png";

            res.TConnection.ResourceImage =
                "pack://application:,,,/TorvaDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\T_Connections.png";

            res.FConnection.ResourceImage =
                "pack://application:,,,/TorvaDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Free_End_Connection.png";

            res.VConnection.ResourceImage =
                "pack://application:,,,/TorvaDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\V_Connections.png";

            res.Ridge.ResourceImage =
                "pack://application:,,,/TorvaDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Ridge.png";

            res.Nogging.ResourceImage =
                "pack://application:,,,/TorvaDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Noging.png";

            res.Nogging2.ResourceImage =
                "pack://application:,,,/TorvaDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\ContinuousNoging.png";

            res.VerticalNogging.ResourceImage =
                "pack://application:,,,/TorvaDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\ContinuousNoging.png";

            res.Brace.ResourceImage =
                "pack://application:,,,/TorvaDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Bracing.png";


            res.HorAdditionalElements.ResourceImage =
                "pack://application:,,,/TorvaDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\AddHor.png";

            res.VerAdditionalElements.ResourceImage =
                "pack://application:,,,/TorvaDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\AddVer.png";

            res.CutOpenings.ResourceImage =
                "pack://application:,,,/TorvaDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\CutOpenings.png";


            res.DetailsOnHorElements.ResourceImage =
                "pack://application:,,,/TorvaDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\DetailsOnHorizontal.png";

            res.DetailsOnStud.ResourceImage =
                "pack://application:,,,/TorvaDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\DetailsOnHorizontal.png";

            res.VertHolesElements.ResourceImage =
                "pack://application:,,,/TorvaDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\VerticalHoles.png";


            res.CommonSettings.PreviewResourceImage = "RoofWallFrame";
            res.VerAdditionalElements.DisplayName = FramingLocalizationUtils.GetString("globalCaptionAdditionalStud", "");
            res.DetailsOnStud.DisplayName = FramingLocalizationUtils.GetString("tabDetailsOnStudFloor", "");
            res.DetailsOnHorElements.DisplayName = FramingLocalizationUtils.GetString("tabDetailsOnHorizontalFloor", "");
            res.CutOpenings.DisplayName = FramingLocalizationUtils.GetString("tabHorizontalServiceHolesFloor", "");
            res.VertHolesElements.DisplayName = FramingLocalizationUtils.GetString("tabVerticalServiceHolesFloor", "");

            // Visibility matches the floor tree: windows and ridge are shown, and doors and the L,
            // T and V connections are hidden.
            res.WindowFraming.IsVisible = true;
            res.DoorFraming.IsVisible = false;
            res.Ridge.IsVisible = true;
            res.LConnection.IsVisible = false;
            res.TConnection.IsVisible = false;
            res.VConnection.IsVisible = false;

            res.Ridge.DisplayName = FramingLocalizationUtils.GetString("globalCaptionRidgeStudFloor", "");

            // Example: "Nogging" becomes "RoofNogging". Brace below again stays unprefixed.
            var pre = "Roof";

            res.WallFraming.PreviewResourceImage = pre + res.WallFraming.PreviewResourceImage;
            res.WindowFraming.PreviewResourceImage = pre + res.WindowFraming.PreviewResourceImage;
            res.DoorFraming.PreviewResourceImage = pre + res.DoorFraming.PreviewResourceImage;
            res.OpeningFraming.PreviewResourceImage = pre + res.OpeningFraming.PreviewResourceImage;
            res.LConnection.PreviewResourceImage = pre + res.LConnection.PreviewResourceImage;
            res.TConnection.PreviewResourceImage = pre + res.TConnection.PreviewResourceImage;
            res.FConnection.PreviewResourceImage = pre + res.FConnection.PreviewResourceImage;
            res.VConnection.PreviewResourceImage = pre + res.VConnection.PreviewResourceImage;

            res.Ridge.PreviewResourceImage = pre + res.Ridge.PreviewResourceImage;
            // Nogging becomes "RoofNogging". This differs from the "FloorNogging" that
            // GetPreviewImage builds for a roof nogging stud.
            res.Nogging.PreviewResourceImage = pre + res.Nogging.PreviewResourceImage;
            res.Nogging2.PreviewResourceImage = pre + res.Nogging2.PreviewResourceImage;
            res.VerticalNogging.PreviewResourceImage = pre + res.VerticalNogging.PreviewResourceImage;
            res.Brace.PreviewResourceImage = res.Brace.PreviewResourceImage;

            return res;
        }

        /// <summary>
        /// Log framing is always built on the wall-frame constructor, so none of the floor/roof
        /// node replacement applies. Siding, vertical siding and batten builders all start from
        /// this result, so changes here reach them too unless they override them.
        /// </summary>
        public static TreeNodesInfoVM GetLogInfo(FrameHostType ft)
        {
            // The wall host constructor with the default wood material skips the steel icons and
            // all floor/roof adoption. It still resets Nogging2's preview to "Bridging", which
            // this builder overwrites below.
            var res = new TreeNodesInfoVM(FrameHostType.WallFrame);
            // GetPreviewImage maps WoodLog to the "Log" prefix. For example, TopStud gives
            // "LogWallFraming_Top_Plate".
            res.Ct = Config.ConfigurationType.WoodLog;
            res.CommonSettings.ResourceImage =
                "pack://application:,,,/TorvaDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Common_Settings.png";
            res.CommonSettings.PreviewResourceImage = "LogWallFrame";

            res.WallFraming.ResourceImage =
                "pack://application:,,,/TorvaDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Wall_Framing.png";


            res.WindowFraming.ResourceImage =
                "pack://application:,,,/TorvaDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Window_Framing.png";
            // The window and opening nodes preview "LogOpeningFrame". This is the same name
            // GetPreviewImage returns in log trees for unlisted stud types under non-opening tags.
            res.WindowFraming.PreviewResourceImage = "LogOpeningFrame";

            res.DoorFraming.ResourceImage =
                "pack://application:,,,/TorvaDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Door_Framing.png";
            res.DoorFraming.PreviewResourceImage = "LogOpeningFrame";


            res.OpeningFraming.ResourceImage =
                "pack://application:,,,/TorvaDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Opening_Framing.png";
            res.OpeningFraming.PreviewResourceImage = "LogOpeningFrame";


            res.LConnection.ResourceImage =
                "pack://application:,,,/TorvaDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\L_Connections.png";

            res.TConnection.ResourceImage =
                "pack://application:,,,/TorvaDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\T_Connections.png";

            res.FConnection.ResourceImage =
                "pack://application:,,,/TorvaDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Free_End_Connection.png";

            res.VConnection.ResourceImage =
                "pack://application:,,,/TorvaDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\V_Connections.png";

            res.Ridge.ResourceImage =
                "pack://application:,,,/TorvaDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Ridge.png";

            // Log previews are collapsed onto "LogOpeningFrame" for most sections, so
            // GetPreviewImage fallbacks for log trees resolve to that picture.
            res.Nogging.PreviewResourceImage = "LogOpeningFrame";
            res.Nogging.ResourceImage =
                "pack://application:,,,/TorvaDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Noging.png";

            res.Nogging2.PreviewResourceImage = "LogOpeningFrame";
            res.Nogging2.ResourceImage =
                "pack://application:,,,/TorvaDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Noging.png";

            res.VerticalNogging.PreviewResourceImage = "LogOpeningFrame";
            res.VerticalNogging.ResourceImage =
                "pack://application:,,,/TorvaDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\SecondaryNoging.png";


            // A literal caption, not a localized key. GetSidingInfo and GetBattenInfo replace it.
            res.Nogging.DisplayName = "Wood Log";
            res.Brace.ResourceImage =
                "pack://application:,,,/TorvaDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Bracing.png";

            // Log trees show all four connection types and hide brace, ridge, service holes and
            // detail nodes. Builders that derive from this one re-set the visibility they need.
            res.Brace.IsVisible = false;
            // CommonSettings, WallFraming, WindowFraming, DoorFraming, OpeningFraming and the
            // three nogging nodes get no visibility here, so they keep their constructor values.
            res.Ridge.IsVisible = false;
            res.LConnection.IsVisible = true;
            res.TConnection.IsVisible = true;
            res.VConnection.IsVisible = true;
            res.FConnection.IsVisible = true;
            res.CutOpenings.IsVisible = false;
            res.HorAdditionalElements.IsVisible = true;
            res.DetailsOnStud.IsVisible = false;
            res.VerAdditionalElements.IsVisible = true;
            res.VertHolesElements.IsVisible = false;
            res.DetailsOnHorElements.IsVisible = false;


            // Door preview points at the cut-bottom-plate picture instead of an opening picture.
            res.DoorFraming.PreviewResourceImage = "LogWallFraming_Bottom_Plate_Cut";
            // The four connection previews are collapsed onto the log opening picture, the same
            // value the nogging nodes got above.
            res.LConnection.PreviewResourceImage = "LogOpeningFrame";
            res.TConnection.PreviewResourceImage = "LogOpeningFrame";
            res.FConnection.PreviewResourceImage = "LogOpeningFrame";
            res.VConnection.PreviewResourceImage = "LogOpeningFrame";
            // This is the last write to Nogging2's icon in this builder, so the generic
            // Tree\Noging.png is what log trees show for it.
            res.Nogging2.ResourceImage =
                "pack://application:,,,/TorvaDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png";

            return res;
        }

        /// <summary>
        /// Nailer tree for walls. The configuration type is taken from the caller, and the
        /// wall-frame constructor means no floor/roof icons apply. Horizontal nogging is hidden
        /// only inside the concrete tool, unless the whole tree is forced open.
        /// </summary>
        public static TreeNodesInfoVM GetNailerInfo(FrameHostType ft, Config.ConfigurationType cf)
        {
            // Uses the host constructor with WallFrame and the wood material. The icons set below
            // all come from the Tree\Nail folder, while the detail, service-hole and
            // additional-element nodes keep their generic icons.
            var res = new TreeNodesInfoVM(FrameHostType.WallFrame);
            // GetPreviewImage picks its prefix from cf. VerticalSiding, WoodLog, Siding and
            // Batting map to their prefixes, and any other value, including Wood because Ft is
            // WallFrame, gives no prefix.
            res.Ct = cf;
            res.CommonSettings.ResourceImage =
                "pack://application:,,,/TorvaDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Common_Settings.png";
            // Only CommonSettings gets a nailer preview. The other nodes keep the wall previews,
            // such as "OpeningFrame" for the window and connection nodes.
            res.CommonSettings.PreviewResourceImage = "NailerWallFrame";

            res.WallFraming.ResourceImage =
                "pack://application:,,,/TorvaDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Wall_Framing.png";


            res.WindowFraming.ResourceImage =
                "pack://application:,,,/TorvaDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Window_Framing.png";

            res.DoorFraming.ResourceImage =
                "pack://application:,,,/TorvaDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Door_Framing.png";


            res.OpeningFraming.ResourceImage =
                "pack://application:,,,/TorvaDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Opening_Framing.png";


            res.LConnection.ResourceImage =
                "pack://application:,,,/TorvaDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\L_Connections.png";

            res.TConnection.ResourceImage =
                "pack://application:,,,/TorvaDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\T_Connections.png";

            res.FConnection.ResourceImage =
                "pack://application:,,,/TorvaDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Free_End_Connection.png";

            res.VConnection.ResourceImage =
                "pack://application:,,,/TorvaDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\V_Connections.png";

            res.Ridge.ResourceImage =
                "pack://application:,,,/TorvaDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Ridge.png";

            res.Nogging.ResourceImage =
                "pack://application:,,,/TorvaDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Noging.png";

            res.Nogging2.ResourceImage =
                "pack://application:,,,/TorvaDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Noging.png";

            res.VerticalNogging.ResourceImage =
                "pack://application:,,,/TorvaDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\SecondaryNoging.png";

            res.Brace.ResourceImage =
                "pack://application:,,,/TorvaDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Bracing.png";


            // Ridge, VerticalNogging, the L, V and free-end connections and the opening nodes keep
            // their constructor visibility in nailer trees.
            res.Brace.IsVisible = false;
            res.Nogging.IsVisible = IsHorizontalNoggingVisible(res.Ct);
            res.Nogging2.IsVisible = true;
            res.TConnection.IsVisible = false;
            res.DetailsOnStud.IsVisible = false;
            res.CutOpenings.IsVisible = false;
            res.HorAdditionalElements.IsVisible = true;
            res.VerAdditionalElements.IsVisible = true;
            res.VertHolesElements.IsVisible = false;
            res.DetailsOnHorElements.IsVisible = false;

            // Written after the hide above, so the T connection ends up visible.
            res.TConnection.IsVisible = true;
            return res;
        }

        /// <summary>
        /// Built as Log → Siding → VerticalSiding. The visibility decisions made in GetSidingInfo
        /// were taken while Ct was still Siding. Ct is switched afterwards, so GetPreviewImage uses
        /// the "VerticalSiding" prefix for this tree.
        /// </summary>
        public static TreeNodesInfoVM GetVerticalSidingInfo(FrameHostType ft)
        {
            // GetSidingInfo receives the same host, so floor and roof trees get the flooring icons
            // and visibility first. Only the writes below are specific to vertical siding.
            var res = GetSidingInfo(ft);
            // From here on, GetPreviewImage uses "VerticalSiding". For example, HeaderStud under
            // DoorFraming gives "VerticalSidingDoorFraming_Header".
            res.Ct = Config.ConfigurationType.VerticalSiding;
            res.CommonSettings.PreviewResourceImage = "VerticalSidingWallFrame";

            // VConnection and WindowFraming are not in this list, so both keep "LogOpeningFrame"
            // from the log and siding bases.
            res.OpeningFraming.PreviewResourceImage = "VerticalSidingOpeningFrame";
            res.FConnection.PreviewResourceImage = "VerticalSidingOpeningFrame";
            res.LConnection.PreviewResourceImage = "VerticalSidingOpeningFrame";
            res.TConnection.PreviewResourceImage = "VerticalSidingOpeningFrame";

            // Applies on every host. It replaces the log cut-plate name on walls and
            // "LogOpeningFrame" on floor and roof.
            res.DoorFraming.PreviewResourceImage = "VerticalSidingWallFraming_Bottom_Plate_Cut";

            // Overwrites the flooring icon that the siding branch gave Nogging2 on floor and roof,
            // and repeats the generic path on walls.
            res.Nogging2.ResourceImage =
                "pack://application:,,,/TorvaDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png";

            // The horizontal nogging previews stay on the log picture, even though GetPreviewImage
            // now uses the VerticalSiding prefix.
            res.Nogging.PreviewResourceImage = "LogOpeningFrame";
            res.Nogging2.PreviewResourceImage = "LogOpeningFrame";

            // None of these icon writes check the host. Floor and roof vertical siding trees
            // therefore also lose the flooring icons for vertical nogging and common settings.
            res.VerticalNogging.ResourceImage =
                "pack://application:,,,/TorvaDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalSiding\\Noging.png";

            // The second write wins, so the vertical nogging icon is VerticalNoging.png from the
            // VerticalSiding folder.
            res.VerticalNogging.ResourceImage =
                "pack://application:,,,/TorvaDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalSiding\\VerticalNoging.png";

            // The common settings icon reuses the vertical nogging picture.
            res.CommonSettings.ResourceImage =
                "pack://application:,,,/TorvaDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalSiding\\VerticalNoging.png";

            return res;
        }

        /// <summary>
        /// Siding starts from the log tree. On floor and roof, icons come from the "{pre}_Flooring"
        /// folders, e.g. Roof_Flooring\Ridge.png, and the nogging nodes are captioned as transverse
        /// and longitudinal flooring. On walls, it keeps the log look with siding captions.
        /// </summary>
        public static TreeNodesInfoVM GetSidingInfo(FrameHostType ft)
        {
            // Built on GetLogInfo, so the connection, nogging and opening previews start as log
            // names and the detail and service-hole nodes start hidden. The host argument only
            // matters from here on.
            var res = GetLogInfo(ft);
            // GetPreviewImage maps Siding to the same "Log" prefix as WoodLog, so siding and log
            // trees share stud pictures. The visibility helpers below receive this Siding value,
            // even when a derived builder changes Ct later.
            res.Ct = Config.ConfigurationType.Siding;
            // On floor and roof this is replaced by "FlooringWallFrame". On walls it stays unless
            // a derived builder changes it.
            res.CommonSettings.PreviewResourceImage = "SidingWallFrame";

            // The second argument is the fallback text passed to the localization helper.
            res.Nogging.DisplayName =
                FramingLocalizationUtils.GetString("enumFrameLayerTypeSiding", "Flooring");

            // Floor and roof trees replace this caption with the longitudinal flooring key below,
            // and GetBattenInfo replaces it on every host.
            res.VerticalNogging.DisplayName = FramingLocalizationUtils.GetString("globalCaptionVerticalSiding", "");

            // Any host other than a wall is treated as floor unless it is exactly RoofFrame.
            if (ft != FrameHostType.WallFrame)
            {
                // Example: RoofFrame uses the Roof_Flooring folder for most icons, and the
                // RoofFrame folder for the additional-element and cut-opening icons. Every other
                // non-wall host uses the Floor folders.
                var pre = "Floor";
                if (ft == FrameHostType.RoofFrame)
                {
                    pre = "Roof";
                }

                res.CommonSettings.ResourceImage =
                    $"pack://application:,,,/TorvaDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{pre}_Flooring\\Common_Settings.png";
                res.CommonSettings.PreviewResourceImage = "FlooringWallFrame";


                res.WallFraming.ResourceImage =
                    $"pack://application:,,,/TorvaDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{pre}_Flooring\\Wall_Framing.png";

                res.WindowFraming.ResourceImage =
                    $"pack://application:,,,/TorvaDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{pre}_Flooring\\Window_Framing.png";
                // On floor and roof, the window, door and opening nodes and all three nogging
                // nodes preview "LogOpeningFrame".
                res.WindowFraming.PreviewResourceImage = "LogOpeningFrame";

                res.DoorFraming.ResourceImage =
                    $"pack://application:,,,/TorvaDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{pre}_Flooring\\Door_Framing.png";
                res.DoorFraming.PreviewResourceImage = "LogOpeningFrame";


                res.OpeningFraming.ResourceImage =
                    $"pack://application:,,,/TorvaDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{pre}_Flooring\\Opening_Framing.png";
                res.OpeningFraming.PreviewResourceImage = "LogOpeningFrame";


                res.LConnection.ResourceImage =
                    $"pack://application:,,,/TorvaDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{pre}_Flooring\\L_Connections.png";

                res.TConnection.ResourceImage =
                    $"pack://application:,,,/TorvaDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{pre}_Flooring\\T_Connections.png";

                res.FConnection.ResourceImage =
                    $"pack://application:,,,/TorvaDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{pre}_Flooring\\Free_End_Connection.png";

                res.VConnection.ResourceImage =
                    $"pack://application:,,,/TorvaDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{pre}_Flooring\\V_Connections.png";

                res.Ridge.ResourceImage =
                    $"pack://application:,,,/TorvaDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{pre}_Flooring\\Ridge.png";

                res.Nogging.PreviewResourceImage = "LogOpeningFrame";
                // Both horizontal flooring nodes reuse the common settings icon of the flooring
                // folder.
                res.Nogging.ResourceImage =
                    $"pack://application:,,,/TorvaDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{pre}_Flooring\\Common_Settings.png";

                res.Nogging2.PreviewResourceImage = "LogOpeningFrame";
                res.Nogging2.ResourceImage =
                    $"pack://application:,,,/TorvaDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{pre}_Flooring\\Common_Settings.png";

                res.VerticalNogging.PreviewResourceImage = "LogOpeningFrame";
                // Vertical nogging, captioned as longitudinal flooring below, gets its own
                // FLFlooring.png picture.
                res.VerticalNogging.ResourceImage =
                    $"pack://application:,,,/TorvaDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{pre}_Flooring\\FLFlooring.png";


                // A literal caption. The transverse and longitudinal captions below go to Nogging
                // and VerticalNogging, so Nogging2 keeps this text.
                res.Nogging2.DisplayName = "Flooring";
                res.Brace.ResourceImage =
                    $"pack://application:,,,/TorvaDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{pre}_Flooring\\Bracing.png";

                // Repeats the value set at the start of this branch.
                res.CommonSettings.PreviewResourceImage = "FlooringWallFrame";

                // These branch values can be overridden after the branch. Brace, hidden here, is
                // recomputed there and becomes visible whenever IsConcreteVisible is true, and
                // Ridge is set again to the same result.
                res.WallFraming.IsVisible = true;
                res.WindowFraming.IsVisible = true;
                res.DoorFraming.IsVisible = false;
                res.LConnection.IsVisible = false;
                res.FConnection.IsVisible = true;
                // Ridge, brace and horizontal nogging visibility all come from IsConcreteVisible.
                // Ct is only passed through to it.
                res.Ridge.IsVisible = IsRidgeVisible(res.Ct);
                res.VConnection.IsVisible = false;
                res.TConnection.IsVisible = false;
                // On floor and roof, Nogging2 and VerticalNogging are shown, while Nogging follows
                // the concrete-tool rule.
                res.Nogging2.IsVisible = true;
                res.Brace.IsVisible = false;

                res.VerticalNogging.IsVisible = true;
                res.Nogging.IsVisible = IsHorizontalNoggingVisible(res.Ct);
                res.VerticalNogging.DisplayName =
                    FramingLocalizationUtils.GetString("glocalCaptionLongitudinalFlooring", "");

                res.Nogging.DisplayName = FramingLocalizationUtils.GetString("glocalCaptionTransverseFlooring", "");

                // Additional-element and cut-opening icons come from the plain host folders
                // (FloorFrame, RoofFrame), not the _Flooring ones.
                res.VerAdditionalElements.ResourceImage =
                    $"pack://application:,,,/TorvaDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{pre}Frame\\AddVer.png";

                res.HorAdditionalElements.ResourceImage =
                    $"pack://application:,,,/TorvaDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{pre}Frame\\AddHor.png";

                res.CutOpenings.ResourceImage =
                    $"pack://application:,,,/TorvaDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{pre}Frame\\CutOpenings.png";
            }
            else
            {
                // For walls, the second nogging gets the "NoggingNotAlternating" preview, and the
                // connection previews fall back to the log opening picture.
                res.VerticalNogging.PreviewResourceImage = "VerticalSidingOpeningFrame";
                // Written twice in this branch; the later VerticalNoging.png path is the one kept.
                res.VerticalNogging.ResourceImage =
                    "pack://application:,,,/TorvaDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalSiding\\Noging.png";

                // Nogging2's preview becomes "NoggingNotAlternating" only on walls; floor and roof
                // use the log picture.
                res.Nogging2.PreviewResourceImage = "NoggingNotAlternating";
                res.Nogging2.ResourceImage =
                    "pack://application:,,,/TorvaDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png";
                res.VerticalNogging.ResourceImage =
                    "pack://application:,,,/TorvaDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalSiding\\VerticalNoging.png";


                // Repeats the log values for the door and connection previews, so the wall siding
                // tree keeps the log pictures there.
                res.DoorFraming.PreviewResourceImage = "LogWallFraming_Bottom_Plate_Cut";
                res.LConnection.PreviewResourceImage = "LogOpeningFrame";
                res.TConnection.PreviewResourceImage = "LogOpeningFrame";
                res.FConnection.PreviewResourceImage = "LogOpeningFrame";
                res.VConnection.PreviewResourceImage = "LogOpeningFrame";
                // Walls show the L, T and free-end connections. VConnection keeps the visible
                // state from the log base.
                res.LConnection.IsVisible = true;
                res.FConnection.IsVisible = true;
                res.Ridge.IsVisible = IsRidgeVisible(res.Ct);
                res.TConnection.IsVisible = true;
            }

            // Applied after both branches, so these values override whatever the branches set for
            // the same nodes. Cut openings become visible here even though the log base hid them.
            res.CutOpenings.IsVisible = true;
            // Gives the same result as in the branches, since IsRidgeVisible depends only on
            // global flags.
            res.Ridge.IsVisible = IsRidgeVisible(res.Ct);
            res.HorAdditionalElements.IsVisible = true;
            res.VerAdditionalElements.IsVisible = true;
            // Example: a floor siding tree outside the concrete tool hides Brace in the branch,
            // but ends with it visible here.
            res.Brace.IsVisible = IsBraceVisible(res.Ct);
            // The detail and vertical-hole nodes end hidden on every host, as in the log base.
            res.DetailsOnStud.IsVisible = false;
            res.VertHolesElements.IsVisible = false;
            res.DetailsOnHorElements.IsVisible = false;
            return res;
        }

        /// <summary>
        /// Ridge visibility depends only on the global concrete and open-all flags. The
        /// configuration type does not change the result.
        /// </summary>
        private static bool IsRidgeVisible(Config.ConfigurationType ct)
        {
            return IsConcreteVisible();
        }

        /// <summary>
        /// Same global rule as ridge visibility: shown outside the concrete tool, or anywhere when
        /// OPEN_ALL_TREE is set.
        /// </summary>
        private static bool IsBraceVisible(Config.ConfigurationType ct)
        {
            return IsConcreteVisible();
        }

        /// <summary>
        /// Also reduces to IsConcreteVisible. GetNailerInfo and the floor/roof siding branch use it
        /// for the Nogging node.
        /// </summary>
        private static bool IsHorizontalNoggingVisible(Config.ConfigurationType ct)
        {
            return IsConcreteVisible();
        }
        /// <summary>
        /// Returns false only inside the concrete tool when OPEN_ALL_TREE is off. Outside the
        /// concrete tool it is always true.
        /// </summary>
        public static bool IsConcreteVisible()
        {
            // The flags are read on each call. A tree built before a flag changes keeps the
            // visibility computed when it was built, while SetTo(node) reads OPEN_ALL_TREE again
            // at push time.
            return !GLOBAL_STATE.IsConcreteTool() || GLOBAL_SETTINGS.OPEN_ALL_TREE;
        }
        /// <summary>
        /// Built as Log → Siding → Batten, so the siding branch has already run for the same host
        /// before these overrides. Almost every preview is forced to "BattenOpeningFrame". Ct
        /// becomes Batting, so GetPreviewImage uses the "Batten" prefix.
        /// </summary>
        public static TreeNodesInfoVM GetBattenInfo(FrameHostType ft)
        {
            // Floor and roof batten trees inherit the siding floor branch's visibility, including
            // Nogging under the concrete-tool rule and VConnection and DoorFraming hidden.
            var res = GetSidingInfo(ft);
            // GetPreviewImage maps Batting to "Batten". For example, TopStud gives
            // "BattenWallFraming_Top_Plate".
            res.Ct = Config.ConfigurationType.Batting;
            // Both host branches below replace this value: with "BattenWallFrame" on floor and
            // roof, and with "HorizontalNailerWallFrame" on walls.
            res.CommonSettings.PreviewResourceImage = "SidingWallFrame";
            // Likewise replaced in both branches, by "Batten" or by the horizontal nailer caption.
            res.Nogging.DisplayName = "Flooring";
            // Every opening, nogging and connection preview becomes "BattenOpeningFrame". This is
            // also what GetPreviewImage returns for unlisted stud types under non-opening tags,
            // and what it takes from the window node under opening tags.
            res.WindowFraming.PreviewResourceImage = "BattenOpeningFrame";
            res.DoorFraming.PreviewResourceImage = "BattenOpeningFrame";
            res.OpeningFraming.PreviewResourceImage = "BattenOpeningFrame";
            res.Nogging.PreviewResourceImage = "BattenOpeningFrame";
            res.Nogging2.PreviewResourceImage = "BattenOpeningFrame";
            res.VerticalNogging.PreviewResourceImage = "BattenOpeningFrame";
            res.LConnection.PreviewResourceImage = "BattenOpeningFrame";
            res.TConnection.PreviewResourceImage = "BattenOpeningFrame";
            res.FConnection.PreviewResourceImage = "BattenOpeningFrame";
            res.VConnection.PreviewResourceImage = "BattenOpeningFrame";
            // On floor and roof, icons come from "{pre}_Batten", except vertical nogging, which
            // uses "{pre}Frame\ContinuousNoging.png". Nogging2 is hidden there.
            if (ft != FrameHostType.WallFrame)
            {
                // Example: RoofFrame gives the Roof_Batten folder, and FloorFrame or any other
                // non-wall host gives Floor_Batten.
                var pre = "Floor";
                if (ft == FrameHostType.RoofFrame)
                {
                    pre = "Roof";
                }

                res.CommonSettings.ResourceImage =
                    $"pack://application:,,,/TorvaDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{pre}_Batten\\Common_Settings.png";


                res.WallFraming.ResourceImage =
                    $"pack://application:,,,/TorvaDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{pre}_Batten\\Wall_Framing.png";

                res.WindowFraming.ResourceImage =
                    $"pack://application:,,,/TorvaDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{pre}_Batten\\Window_Framing.png";


                res.DoorFraming.ResourceImage =
                    $"pack://application:,,,/TorvaDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{pre}_Batten\\Door_Framing.png";


                res.OpeningFraming.ResourceImage =
                    $"pack://application:,,,/TorvaDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{pre}_Batten\\Opening_Framing.png";


                res.LConnection.ResourceImage =
                    $"pack://application:,,,/TorvaDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{pre}_Batten\\L_Connections.png";

                res.TConnection.ResourceImage =
                    $"pack://application:,,,/TorvaDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{pre}_Batten\\T_Connections.png";

                res.FConnection.ResourceImage =
                    $"pack://application:,,,/TorvaDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{pre}_Batten\\Free_End_Connection.png";

                res.VConnection.ResourceImage =
                    $"pack://application:,,,/TorvaDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{pre}_Batten\\V_Connections.png";

                res.Ridge.ResourceImage =
                    $"pack://application:,,,/TorvaDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{pre}_Batten\\Ridge.png";

                res.Nogging.ResourceImage =
                    $"pack://application:,,,/TorvaDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{pre}_Batten\\Noging.png";

                res.Nogging2.ResourceImage =
                    $"pack://application:,,,/TorvaDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{pre}_Batten\\Noging.png";

                res.VerticalNogging.ResourceImage =
                    $"pack://application:,,,/TorvaDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{pre}Frame\\ContinuousNoging.png";

                res.Brace.ResourceImage =
                    $"pack://application:,,,/TorvaDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{pre}_Batten\\Bracing.png";


                res.CommonSettings.PreviewResourceImage = "BattenWallFrame";

                // The Nogging row gets the literal caption "Batten". Nogging2, still captioned
                // "Flooring" from the siding base, is hidden below.
                res.Nogging.DisplayName = "Batten";

                // On floor and roof, the L, T and free-end previews are replaced by the free-end
                // batten picture, overriding the opening picture set above.
                res.LConnection.PreviewResourceImage = "BattenFreeEnd";
                res.TConnection.PreviewResourceImage = "BattenFreeEnd";
                res.FConnection.PreviewResourceImage = "BattenFreeEnd";

                // VConnection, DoorFraming and Nogging are not set here, so they keep the siding
                // floor branch's visibility. Brace keeps the value from the siding shared block.
                res.WallFraming.IsVisible = true;
                res.LConnection.IsVisible = false;
                res.FConnection.IsVisible = true;
                res.Ridge.IsVisible = IsRidgeVisible(res.Ct);
                res.TConnection.IsVisible = false;
                res.Nogging2.IsVisible = false;
                res.VerticalNogging.IsVisible = true;
            }
            else
            {
                // On walls, the tree is presented as horizontal nailers. The nogging icon is
                // written twice, and the later HorizontalNailer path is the one kept.
                res.VerticalNogging.ResourceImage =
                    "pack://application:,,,/TorvaDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\SecondaryNoging.png";

                // On walls, the batten nogging rows are captioned as the first and second
                // horizontal nailer.
                res.Nogging.DisplayName =
                    FramingLocalizationUtils.GetString("globalCaptionHorizontalNailer", "");
                res.Nogging2.DisplayName = FramingLocalizationUtils.GetString("globalCaptionHorizontalNailer2", "");
                res.Nogging.ResourceImage =
                    "pack://application:,,,/TorvaDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png";
                res.Nogging.ResourceImage =
                    "pack://application:,,,/TorvaDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\HorizontalNailer\\Noging.png";


                // On walls, common settings reuses the horizontal nailer nogging picture.
                res.CommonSettings.ResourceImage =
                    "pack://application:,,,/TorvaDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\HorizontalNailer\\Noging.png";

                // Nogging2 keeps the generic icon that the siding wall branch already gave it.
                res.Nogging2.ResourceImage =
                    "pack://application:,,,/TorvaDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png";
                res.CommonSettings.PreviewResourceImage = "HorizontalNailerWallFrame";

                // The T and V connections are not set here and stay visible from the siding and
                // log bases.
                res.LConnection.IsVisible = true;
                res.FConnection.IsVisible = true;
                res.Ridge.IsVisible = IsRidgeVisible(res.Ct);
            }

            // Runs for both hosts, replacing the longitudinal-flooring caption that GetSidingInfo
            // gives floor and roof trees.
            res.VerticalNogging.DisplayName = FramingLocalizationUtils.GetString("globalCaptionVerticalNoggingTree", "");
            return res;
        }

        /// <summary>
        /// Copies Ct, Ft and the node references onto the target, so both instances then share and
        /// mutate the same node objects. A null target is ignored.
        /// </summary>
        public void SetTo(TreeNodesInfoVM TreeInfo)
        {
            if (TreeInfo != null)
            {
                // Ct and Ft are copied first, so GetPreviewImage on the target uses the builder's
                // prefix. This is how the host constructor turns Ft into FloorFrame or RoofFrame.
                TreeInfo.Ct = Ct;
                TreeInfo.Ft = Ft;
                // Node references are shared, not cloned. A later edit through either instance,
                // such as the host constructor's nogging changes, lands on the same node object.
                TreeInfo.CommonSettings = CommonSettings;
                TreeInfo.WallFraming = WallFraming;
                TreeInfo.WindowFraming = WindowFraming;
                TreeInfo.DoorFraming = DoorFraming;
                TreeInfo.OpeningFraming = OpeningFraming;
                TreeInfo.LConnection = LConnection;
                TreeInfo.TConnection = TConnection;
                TreeInfo.FConnection = FConnection;
                TreeInfo.VConnection = VConnection;
                TreeInfo.Ridge = Ridge;
                TreeInfo.Nogging = Nogging;
                TreeInfo.Nogging2 = Nogging2;
                TreeInfo.VerticalNogging = VerticalNogging;
                TreeInfo.Brace = Brace;
                TreeInfo.CutOpenings = CutOpenings;
                TreeInfo.HorAdditionalElements = HorAdditionalElements;
                TreeInfo.VerAdditionalElements = VerAdditionalElements;
                TreeInfo.VertHolesElements = VertHolesElements;
                TreeInfo.DetailsOnHorElements = DetailsOnHorElements;
                TreeInfo.DetailsOnStud = DetailsOnStud;
            }
        }

        /// <summary>
        /// Each live tab is matched by TAG. A tag that is absent gives null and is skipped. Each
        /// lookup has its own try, so one failing tab does not stop the rest.
        /// </summary>
        internal void SetTo(ObservableCollectionEx<NameIRuleParameterProviderExtended> TreeTabs)
        {
            // Tabs are updated in this fixed order, one lookup per tag, and each lookup has its
            // own catch.
            try
            {
                try
                {
                    // FirstOrDefault takes only the first tab with the tag, so a second tab with
                    // the same tag is left as it was. A null collection makes FirstOrDefault
                    // throw; each block catches that, so nothing is updated.
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "CommonSettings"), CommonSettings);
                }
                catch
                {
                }

                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "WallFraming"), WallFraming);
                }
                catch
                {
                }

                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "WindowFraming"), WindowFraming);
                }
                catch
                {
                }

                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "DoorFraming"), DoorFraming);
                }
                catch
                {
                }

                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "OpeningFraming"), OpeningFraming);
                }
                catch
                {
                }

                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "LConnection"), LConnection);
                }
                catch
                {
                }

                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "TConnection"), TConnection);
                }
                catch
                {
                }

                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "FConnection"), FConnection);
                }
                catch
                {
                }

                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "VConnection"), VConnection);
                }
                catch
                {
                }

                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Ridge"), Ridge);
                }
                catch
                {
                }

                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Nogging"), Nogging);
                }
                catch
                {
                }

                try
                {
                    // Nogging2 is pushed here, and again to the "Bridging2" tab further down.
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Nogging2"), Nogging2);
                }
                catch
                {
                }

                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "VerticalNogging"), VerticalNogging);
                }
                catch
                {
                }

                // Bridging tabs take their caption, icon and visibility from the nogging nodes.
                // "Bridging" maps to Nogging and "Bridging2" to Nogging2.
                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Bridging"), Nogging);
                }
                catch
                {
                }

                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Bridging2"), Nogging2);
                }
                catch
                {
                }

                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "CutOpenings"), CutOpenings);
                }
                catch
                {
                }

                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Brace"), Brace);
                }
                catch
                {
                }

                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "HorAdditionalElements"), HorAdditionalElements);
                }
                catch
                {
                }

                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "VerAdditionalElements"), VerAdditionalElements);
                }
                catch
                {
                }

                // The live tab tag is "VerHoleElements", while the node property is
                // VertHolesElements. Both spellings must stay as they are for the match to work.
                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "VerHoleElements"), VertHolesElements);
                }
                catch
                {
                }

                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "DetailsOnHorElements"), DetailsOnHorElements);
                }
                catch
                {
                }

                try
                {
                    // No tab tagged "AdditionalDetails" is updated in this method, and SetTabNames
                    // also leaves tabs with that tag unrenamed.
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "DetailsOnStud"), DetailsOnStud);
                }
                catch
                {
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Only caption, icon and visibility are pushed. With OPEN_ALL_TREE set, the tab's current
        /// visibility is left untouched, so no node gets hidden.
        /// </summary>
        private void SetTo(NameIRuleParameterProviderExtended realNode, TreeNodeInfoVM nodeInfo)
        {
            // If nodeInfo is null, reading its caption throws before anything is assigned, and the
            // catch leaves the tab unchanged.
            try
            {
                if (realNode != null)
                {
                    // Caption and icon are overwritten on every push, so a tab's earlier caption
                    // does not survive a call.
                    realNode.Name = nodeInfo.DisplayName;
                    realNode.ImageResourceName = nodeInfo.ResourceImage;
                    if (!GLOBAL_SETTINGS.OPEN_ALL_TREE)
                    {
                        realNode.IsVisible = nodeInfo.IsVisible;
                    }
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Builds the preview picture name for a section tag and stud type. The prefix comes from
        /// the framing system: "Log" for both log and siding, empty for wood walls. Example:
        /// Batting with WindowFraming and KingStud gives "BattenWindowFraming_King_Studs".
        /// </summary>
        public string GetPreviewImage(string tag, StudType studType)
        {
            // Configuration types without a case, and Wood on walls, keep this empty prefix. For
            // example, Wood on a wall with TopStud gives "WallFraming_Top_Plate".
            string preImage = "";
            switch (Ct)
            {
                case Config.ConfigurationType.VerticalSiding:
                    preImage = "VerticalSiding";
                    break;
                case Config.ConfigurationType.WoodLog:
                case Config.ConfigurationType.Siding:
                    preImage = "Log";
                    break;
                case Config.ConfigurationType.Batting:
                    preImage = "Batten";
                    break;
                // Wood on floor or roof both use "Floor", so roof wood trees share the floor stud
                // previews here.
                case Config.ConfigurationType.Wood when Ft != FrameHostType.WallFrame:
                    preImage = "Floor";
                    break;
            }

            try
            {
                // Only "OpeningFraming", "WindowFraming" and "DoorFraming" get stud-specific
                // opening pictures, and "OpeningFraming" reuses the window picture names.
                switch (tag)
                {
                    case "OpeningFraming":
                    case "WindowFraming":
                        switch (studType)
                        {
                            // HeaderStud and TopSupportHeaderStud share the header picture.
                            case StudType.HeaderStud:
                                return
                                    $"{preImage}WindowFraming_Header";

                            case StudType.KingStud:

                                return $"{preImage}WindowFraming_King_Studs";

                            case StudType.SillStud:

                                return
                                    $"{preImage}WindowFraming_Sill";

                            case StudType.TrimmerStud:

                                return $"{preImage}WindowFraming_Trimmer_Studs";

                            case StudType.TopTrimmerStud:
                                return $"{preImage}WindowFraming_Top_Trimmer_Studs";

                            case StudType.BottomCripleStud:

                                return $"{preImage}WindowFraming_Bottom_Cripple_Studs";

                            case StudType.TopCrippleStud:

                                return $"{preImage}WindowFraming_Top_Cripple_Studs";

                            case StudType.BottomTrimmerStud:
                                return $"{preImage}WindowFraming_Bottom_Trimmer_Studs";

                            case StudType.TopSupportHeaderStud:
                                return
                                    $"{preImage}WindowFraming_Header";

                            // Unlisted stud types fall back to the node's stored preview, which
                            // already carries any builder prefix.
                            default:
                                // Also used for the "OpeningFraming" tag, so an opening tab with
                                // an unlisted stud type shows the window node's preview. For
                                // example, this gives "FloorOpeningFrame" on a wood floor tree.
                                return WindowFraming.PreviewResourceImage;
                        }
                    case "DoorFraming":

                        switch (studType)
                        {
                            // Door names mirror the window ones with "DoorFraming" in place of
                            // "WindowFraming", e.g. "LogDoorFraming_King_Studs" in a log tree.
                            case StudType.HeaderStud:
                                return
                                    $"{preImage}DoorFraming_Header";

                            case StudType.KingStud:

                                return $"{preImage}DoorFraming_King_Studs";

                            case StudType.SillStud:

                                // Door sills reuse the window sill picture.
                                return $"{preImage}WindowFraming_Sill";

                            case StudType.TrimmerStud:

                                return $"{preImage}DoorFraming_Trimmer_Studs";

                            case StudType.TopTrimmerStud:
                                return $"{preImage}DoorFraming_Top_Trimmer_Studs";

                            case StudType.TopCrippleStud:

                                return $"{preImage}DoorFraming_Top_Cripple_Studs";

                            // Door bottom trimmers and bottom cripples have no picture of their
                            // own and show the door node's preview.
                            case StudType.BottomTrimmerStud:
                            case StudType.BottomCripleStud:

                                return DoorFraming.PreviewResourceImage;

                            case StudType.TopSupportHeaderStud:
                                return
                                    $"{preImage}DoorFraming_Header";

                            default:
                                return DoorFraming.PreviewResourceImage;
                        }
                    // Every tag other than the opening ones lands here, including wall, connection
                    // and nogging tags. The tag itself only matters for bottom plates and nogging
                    // studs.
                    default:
                        switch (studType)
                        {
                            case StudType.TopStud:
                                return $"{preImage}WallFraming_Top_Plate";
                            case StudType.BottomStud:
                                // The tag picks the bottom plate variant. Note the double
                                // underscore in "Bottom_Plate__Not_Cut", which must match the
                                // image name.
                                switch (tag)
                                {
                                    // Example: Ct Siding, BottomStud and the tag
                                    // "Bottom_Plate_Cut" give "LogWallFraming_Bottom_Plate_Cut",
                                    // the same name the log builder stores as its door preview.
                                    case "Bottom_Plate_Cut":
                                        return
                                            $"{preImage}WallFraming_Bottom_Plate_Cut";

                                    case "Bottom_Plate__Not_Cut":
                                        return
                                            $"{preImage}WallFraming_Bottom_Plate__Not_Cut";

                                    default:
                                        // Any other tag, such as "WallFraming", gives the plain
                                        // bottom plate picture.
                                        return
                                            $"{preImage}WallFraming_Bottom_Plate";
                                }

                            case StudType.NoggingStud:
                                // The tag itself becomes the picture name, e.g. "Floor" plus
                                // "Nogging" gives "FloorNogging".
                                return $"{preImage}{tag}";
                            // Vertical studs get the wall vertical-stud picture whatever the tag.
                            case StudType.VerticalStud:

                                return $"{preImage}WallFraming_Vertical_Stud";

                            default:
                                // Example: a Batting tree under the "LConnection" tag with an
                                // unlisted stud type gives "BattenOpeningFrame".
                                return $"{preImage}OpeningFrame";
                        }
                }
            }
            catch
            {
            }

            // Reached only when the switch throws. Every path inside it returns.
            return OpeningFraming.PreviewResourceImage;
        }

        /// <summary>
        /// Renames rule providers inside each tab from the stud type, for the current framing
        /// system and material. Detail, service hole and additional-element tabs keep their own
        /// names.
        /// </summary>
        public void SetTabNames(ObservableCollectionEx<NameIRuleParameterProviderExtended> treeTabs,
            StructuralMaterialType mt)
        {
            try
            {
                // A null collection leaves every tab unchanged.
                if (treeTabs != null)
                {
                    foreach (var treeTab in treeTabs)
                    {
                        // This try is per tab. A failing provider stops the renaming of the
                        // remaining providers in that tab, and the loop moves on to the next tab.
                        try
                        {
                            // Null tabs, tabs whose provider list is null, and the detail,
                            // vertical-hole, additional-details and horizontal-additional tabs are
                            // skipped. "VerHoleElements" is the same spelling SetTo uses. Tabs
                            // tagged VerAdditionalElements are not in this list, so they are
                            // renamed.
                            if (treeTab?.RuleParamProvider != null && treeTab.TAG != "DetailsOnHorElements" &&
                                treeTab.TAG != "VerHoleElements" && treeTab.TAG != "DetailsOnStud" &&
                                treeTab.TAG != "AdditionalDetails" && treeTab.TAG != "HorAdditionalElements")
                            {
                                foreach (var provider in treeTab.RuleParamProvider)
                                {
                                    // Providers tagged CustomDisplayName carry a user-chosen name
                                    // and are never renamed.
                                    if (provider.TAG == "CustomDisplayName")
                                    {
                                        // Skipping here also skips the nested walk below, so a
                                        // double-tab provider tagged CustomDisplayName keeps its
                                        // nested names as well.
                                        continue;
                                    }

                                    // Custom header/sill and joined trimmer providers keep their
                                    // names at this level. Their nested parameters are still
                                    // visited below if they are double-tab openings.
                                    if (provider.TAG != "CustomHeaderSill" && provider.TAG != "JoinedOpeningBottomTrimmer" && provider.TAG != "JoinedTrimmerCustomType")
                                    {
                                        {
                                            // The provider's GroupName is the fallback. A provider
                                            // with an INVALID stud type, or one whose lookup gives
                                            // blank text, shows its group name plus any nogging
                                            // suffix.
                                            var name = GetTabName(Ct, provider.TAG, provider.GroupName,
                                                provider.StudsType, mt);
                                            switch (provider)
                                            {
                                                // Nogging rows get a Roman numeral suffix from their
                                                // index. Going by the helper's name, the first row
                                                // gets no numeral. Block rows use their own index
                                                // string instead.
                                                case NoggingInfoVM noggVm:
                                                    provider.DisplayName =
                                                      name + NoggingInfoVM.GetRomanNumberFromIndexSkipFirst(noggVm.Index);
                                                    break;
                                                case NoggingBlockVm noggBlockVm:
                                                    provider.DisplayName = name + noggBlockVm.GetIndexString();
                                                    break;
                                                default:
                                                    provider.DisplayName = name;
                                                    break;
                                            }                                            
                                        }
                                    }

                                    // Double-tab opening providers hold further providers inside
                                    // collection-valued parameters. Those are renamed the same
                                    // way, except custom header/sill and custom-name entries.
                                    if (provider is DoubleTabOpeningRuleParameterProviderBase openVm)
                                    {
                                        // This try covers only the nested walk. A failure there
                                        // skips the rest of this provider's nested entries, but
                                        // not the remaining providers of the tab.
                                        try
                                        {
                                            foreach (var openVmRuleParameter in openVm.RuleParameters)
                                            {
                                                // Only parameters whose value is an
                                                // ObservableCollectionEx of
                                                // IRuleParameterExtendedProvider are walked; other
                                                // values are skipped. The walk goes one level deep,
                                                // so nested entries that hold collections of their
                                                // own are not visited.
                                                if (openVmRuleParameter.ValueObject is ObservableCollectionEx<IRuleParameterExtendedProvider> coll)
                                                {
                                                    foreach (var iRuleParameterExtendedProvider in coll)
                                                    {
                                                        // Unlike the outer level, JoinedOpeningBottomTrimmer
                                                        // and JoinedTrimmerCustomType entries are renamed
                                                        // here. Only null, CustomHeaderSill and
                                                        // CustomDisplayName entries are left alone.
                                                        if (iRuleParameterExtendedProvider != null && iRuleParameterExtendedProvider.TAG != "CustomHeaderSill" && iRuleParameterExtendedProvider.TAG != "CustomDisplayName")
                                                        {
                                                            // Each entry uses its own tag, group name and stud
                                                            // type, with the same Ct and material as the outer
                                                            // level.
                                                            var name = GetTabName(Ct,
                                      iRuleParameterExtendedProvider.TAG, iRuleParameterExtendedProvider.GroupName,
                                      iRuleParameterExtendedProvider.StudsType, mt);

                                                            switch (iRuleParameterExtendedProvider)
                                                            {
                                                                case NoggingInfoVM nggingVm:
                                                                    iRuleParameterExtendedProvider.DisplayName =
                                                                      name + NoggingInfoVM.GetRomanNumberFromIndexSkipFirst(nggingVm.Index);
                                                                    break;
                                                                case NoggingBlockVm noggBlockVm:
                                                                    iRuleParameterExtendedProvider.DisplayName = name + noggBlockVm.GetIndexString();
                                                                    break;
                                                                default:
                                                                    iRuleParameterExtendedProvider.DisplayName = name;
                                                                    break;
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                        catch
                                        {
                                        }
                                    }
                                }
                            }
                        }
                        catch
                        {
                        }
                    }
                }
            }
            catch
            {
            }
        }


        /// <summary>
        /// Returns the stud-type name when the stud type is valid and the lookup yields non-blank
        /// text. Otherwise, or if the lookup throws, it returns the provider's group name
        /// unchanged.
        /// </summary>
        private string GetTabName(Config.ConfigurationType ct, string tabTag, string defaultValue, StudType st,
            StructuralMaterialType mt)
        {
            try
            {
                // INVALID skips the lookup and goes straight to the fallback.
                if (st != StudType.INVALID)
                {
                    // The provider's TAG is passed along with the stud type, configuration type
                    // and material.
                    var res = StudTypeUtilities.GetEnumName(st, ct, mt, tabTag);
                    // Null, empty and whitespace-only results are rejected, so the group name is
                    // used instead.
                    if (!string.IsNullOrWhiteSpace(res))
                    {
                        return res;
                    }
                }
            }
            catch
            {
            }

            return defaultValue;
        }
    }
}
