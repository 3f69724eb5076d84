/*
 * Builds the configuration manager view model for the smart details tree window. It picks one of
 * two implementations from a global tool-type setting, and callers get either one back through the
 * same interface.
 */
using System.Collections.Generic;
using TorvaDex.Common.Excecutors.Implementations;
using TorvaDex.CommonControls.UI.TreeConfiguration;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using TorvaDex.Repository.Configuration;
using TorvaDex.Revit.FramingExtensions4D.Forms.SmartDetails.Model;
using TorvaDex.Revit.FramingExtensions4D.Forms.SmartDetails.VM;
using TorvaDex.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs;
namespace TorvaDex.Revit.FramingExtensions4D.Forms.SmartDetails.Controllers
{
    public static class DetailsConfigManagerFactory
    {
        /// <summary>
        /// Arguments are passed on unchanged and in the same order. Optional ones keep their
        /// defaults unless supplied: no external configuration, not a single update, modeless
        /// allowed and no executor.
        /// </summary>
        public static IConfigManagerVM<DetailsConfigurationTreeWindowVM> Create(
            SmartDetailsConfigurationType configType,
            UIApplication uiApp,
            TreeConfigMainWindow window,
            Document doc,
            bool isUpdate,
            List<SmartDetailHost> selectedElements,
            SmartDetailsConfiguration externalConfigFromElement = null,
            bool isOneUpdate = false,
            bool canBeModless = true,
            ActionExecutor actionExecutor = null)
        {
            // Only the global setting decides the branch, not configType or the selection, so its
            // value at call time picks the type.
            if (SmartDetailsGlobalSettings
                .SmartDetailsToolType
                .IsMepHanges())
            {
                // This branch is given neither doc nor actionExecutor.
                return new MepConfigurationsManager(
                    configType,
                    uiApp,
                    window,
                    isUpdate,
                    selectedElements,
                    externalConfigFromElement,
                    isOneUpdate,
                    canBeModless);
            }

            // All other tool types get this manager, which also receives the document and
            // executor.
            return new ConfigManagerSettings(
                configType,
                uiApp,
                window,
                doc,
                isUpdate,
                selectedElements,
                externalConfigFromElement,
                isOneUpdate,
                canBeModless,
                actionExecutor);
        }
    }
}
