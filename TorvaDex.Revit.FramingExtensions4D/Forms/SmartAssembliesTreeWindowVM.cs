/*
 * View model for the smart assemblies settings window. It builds a tree of four nodes, each
 * holding tab providers, and keeps the tab images in line with the settings. The constructor first
 * subscribes SettingsChangeed to property-change events on several parts of the settings object.
 * It then calls TestInit, which builds the nodes and triggers one refresh so the initial images
 * match the loaded settings. SettingsChangeed ignores which property changed and refreshes every
 * tab by calling its RefreshTabImages method through reflection with the current SAS.
 */
using TorvaDex.CommonControls.UI.ContextMenu;
using TorvaDex.CommonControls.UI.TreeConfiguration.Classes;
using TorvaDex.Revit.FramingDimensioning.BusinessLogic.Model.Enumerations;
using TorvaDex.Utilities.Constants.HelpWindow;
using TorvaDex.Wpf.Extensions.ObservableCollections;
using Prism.Events;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using Autodesk.Revit.DB;
using TorvaDex.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig;
using TorvaDex.CommonControls.UI.TreeConfiguration.Classes.Interfaces;
using Ac;
using TorvaDex.Revit.FramingDimensioning.BusinessLogic.Model.Rule.Global.Measure;

namespace TorvaDex.Revit.FramingExtensions4D.Forms
{
    /// <summary>
    /// The base tree window receives the same settings object in the constructor.
    /// </summary>
    public class SmartAssembliesTreeWindowVM: TreeWindowVM
    {
        //This is Document from which call window was created
        public Document ProjectDocument { get; set; }

        /// <summary>
        /// Replacing SAS later does not move the event subscriptions, which remain on the object
        /// passed to the constructor. Refreshes, however, read whatever SAS currently holds.
        /// </summary>
        public SmartAssembliesSettingsVM SAS { get { return _sas; } set { _sas = value; } }
        /// <summary>
        /// This initial instance is overwritten by the constructor argument.
        /// </summary>
        SmartAssembliesSettingsVM _sas = new SmartAssembliesSettingsVM();


        /// <summary>
        /// The event aggregator is optional and is stored on the settings object, even when it is
        /// null.
        /// </summary>
        public SmartAssembliesTreeWindowVM(SmartAssembliesSettingsVM sas, IEventAggregator eventAggregator = null):base(sas)
        {
            sas._eventAggregator = eventAggregator;
            _sas = sas;

            // Changes to top-level settings properties trigger a full image refresh.
            _sas.PropertyChanged += SettingsChangeed;

            //This will try to set handle for settings change
            try
            {
                // An exception here, such as from a null collection, is swallowed; construction
                // then continues without refreshes for priority item changes.
                _sas.MainElementPriorities.Priorities.ItemPropertyChanged += SettingsChangeed;
            }
            catch
            {

            }
            //Global section settings
            _sas.VisibilityMainElement.PropertyChanged += _sas.VisibilityMainElement.SettingsChangeed;
            // Subscribed after the element's own handler, so the element's handler runs first on
            // each change.
            _sas.VisibilityMainElement.PropertyChanged += SettingsChangeed;

            // Changes to the split-on-equality settings also refresh every tab image.
            _sas.MainElementSplitOnEquality.PropertyChanged += SettingsChangeed;


            //Now for each Item of Priorities
            _sas.DimesnionPrioritys.Priority.ForEach(x => { x.PropertyChanged += SettingsChangeed; });

            // Note positioning changes feed the note positioning tab image.
            _sas.DimesnionPrioritys.NotePositioningSettings.PropertyChanged += SettingsChangeed;

            // Must run after the subscriptions are made and before the window is used. Until it
            // runs, TreeNodes is empty and a refresh does nothing.
            TestInit();
        }


        /// <summary>
        /// Builds four nodes in order: main element geometry with six tabs, smart dimensions,
        /// dimensioning priority, and note positioning. The last two are both constructed with the
        /// third argument "DimPriority".
        /// </summary>
        void TestInit()
        {
            /// Main Element Geometry     ///
            /// - Common Dim in View
            /// - Dimension Rules
            /// - NonStandart Cuts
            /// - Standard Cuts
            /// - Openings

            CommonDimensioningInViewTabProvider commonTab = new CommonDimensioningInViewTabProvider();
            DimensioningRulesTabProvider dimRulesTab = new DimensioningRulesTabProvider();
            NonStandartCutsTabProvider nonStandardTab = new NonStandartCutsTabProvider();
            StandartCutsTabProvider stdTab = new StandartCutsTabProvider();
            OpeningsTabProvider openingsTab = new OpeningsTabProvider();
            MeSlitOnEqualityTabProvider splitOnEqualityTab = new MeSlitOnEqualityTabProvider();

            SmartDimensioningTabProvider smTab = new SmartDimensioningTabProvider();



            string displayName = "Main Element Geometry";

            // The tabs of the main element node are listed in this order.
            ObservableCollectionEx<ITreeViewTabProvider> tabsProvider = new ObservableCollectionEx<ITreeViewTabProvider>() { commonTab, dimRulesTab, nonStandardTab, stdTab, openingsTab, splitOnEqualityTab };

            TreeViewNodeProvider mainElementNode = new TreeViewNodeProvider(displayName, tabsProvider, "MainElementGeometry");
            mainElementNode.ImageResourceName = "pack://application:,,,/TorvaDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\Tree\\MainGeometry.png";

            string smText = "Smart Dimensions";
            ObservableCollectionEx<ITreeViewTabProvider> tabsProvider2 = new ObservableCollectionEx<ITreeViewTabProvider>() { smTab };

            TreeViewNodeProvider smartDimNode = new TreeViewNodeProvider(smText, tabsProvider2, "SmartDimensions");
            smartDimNode.ImageResourceName = "pack://application:,,,/TorvaDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\Tree\\SmartDimensions.png";

            // Nodes are added in the same order they are built.
            TreeNodes.Add(mainElementNode);
            TreeNodes.Add(smartDimNode);

            DimensionPriorityTabProvider dimPr = new DimensionPriorityTabProvider();
            string displayPr = "Dimensioning Priority & Notes";
            ObservableCollectionEx<ITreeViewTabProvider> tabsProvider3 = new ObservableCollectionEx<ITreeViewTabProvider>() { dimPr };
            TreeViewNodeProvider dimPrN = new TreeViewNodeProvider(displayPr, tabsProvider3, "DimPriority");
            dimPrN.ImageResourceName = "pack://application:,,,/TorvaDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\Tree\\DimensioningPriority.png";
            TreeNodes.Add(dimPrN);

            NotePositioningTabProvider nPosTab = new NotePositioningTabProvider();
            string disPlay = "Note Positioning";
            ObservableCollectionEx<ITreeViewTabProvider> tabsProvider4 = new ObservableCollectionEx<ITreeViewTabProvider>() { nPosTab };
            TreeViewNodeProvider nPosition = new TreeViewNodeProvider(disPlay, tabsProvider4, "DimPriority");
            nPosition.ImageResourceName = "pack://application:,,,/TorvaDex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\Tree\\NotePositioning.png";
            TreeNodes.Add(nPosition);

            //Refresh images for any change
            SettingsChangeed(null, null);
        }

        /// <summary>
        /// Both arguments are ignored, so any change refreshes all tabs. When called with nulls, as
        /// TestInit does, it simply runs an initial refresh.
        /// </summary>
        public void SettingsChangeed(object sender, PropertyChangedEventArgs e)
        {
            try
            {
                // Each node is cast to TreeViewNodeProvider. A node of another type throws, and
                // the outer catch then ends the whole refresh.
                foreach (TreeViewNodeProvider node in TreeNodes)
                {
                    foreach (ITreeViewTabProvider tab in node.TabsProvider)
                    {
                        //Each tab has refreshImage, let's try it
                        try
                        {
                            //Different functions for different pages, but same function refreshTabImages
                            tab.GetType().GetMethod("RefreshTabImages")?.Invoke(tab, new object[] { SAS });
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
        
    }
}
