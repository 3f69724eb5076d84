/*
 * Renames a Revit view to a prefixed name, optionally retrying with numbered variants, and reports
 * failure through the assembly error log. The method calls the view's SetViewName and reads the
 * name back with GetViewName to decide whether the rename took effect; an exception ends in a
 * logged false.
 */
using Autodesk.Revit.DB;
using TorvaDex.ElementUtils;
using TorvaDex.Revit.FramingExtensions4D.Forms.AssemblyErrorReport;
using TorvaDex.WorkshopDrawings.Assembly.Log;
using TorvaDex.Revit.FramingExtensions4D.Resources.ML;

namespace TorvaDex.Revit.FramingExtensions4D.Classes.WorkShop
{
    public class ViewConfigItem
    {
        /// <summary>
        /// attempts to rename the view. returns true if view has been renamed successfully, otherwise false. Default Name is created from original name. 
        /// </summary>
        public bool SetViewName(View view, string name, string viewNamePrefix = "", bool tryToSetOtherNameIfFailedToSetPassedOne = false, bool addErrorsToLog = true)
        {
            try
            {
                // A null view or a blank prefixed name skips renaming and reaches the final return
                // true.
                if (view != null && !string.IsNullOrWhiteSpace(viewNamePrefix + name))
                {
                    if(tryToSetOtherNameIfFailedToSetPassedOne)
                    {
                        string viewName = name; //set the passed view name first
                        // For example "Section 12" becomes "Section ", and an all-digit name
                        // becomes empty.
                        string baseName = viewName; while(baseName.Length > 0 && char.IsDigit(baseName[baseName.Length - 1])) { baseName = baseName.Substring(0, baseName.Length - 1); } //strip the trailing number

                        // Up to 50 tries; each failure builds the next candidate from the base
                        // plus i, so a failed "Section 2" is followed by "Section 1", "Section 2"
                        // and so on.
                        for (int i = 1; i <= 50; i++)
                        {
                            try
                            {
                                view.SetViewName(viewNamePrefix + viewName);
                                if (view.GetViewName() == viewNamePrefix + viewName)
                                    break;
                                else
                                {
                                    // An empty base throws here, and the catch below then uses
                                    // name plus i.
                                    if (baseName[baseName.Length - 1] != ' ')
                                        baseName = baseName + " ";

                                    viewName = baseName + i;
                                }
                            }
                            catch
                            {
                                // For example "Section 12" at i = 1 becomes "Section 121".
                                viewName = name + i;
                            }

                        }
                    }
                    else
                        view.SetViewName(viewNamePrefix + name);

                    // The check uses the passed name with its prefix.
                    if (view.GetViewName() != viewNamePrefix + name) //failed to set the name
                    {
                        if (addErrorsToLog == true)
                            AssemblyErrorLoger.Log(ReportItemType.FailedTask, view, string.Format(SmartAssembliesML.GetString(SmartAssemblies.warnSettingAssemblyViewNameFailed), viewNamePrefix + name));

                        return false;
                    }
                }
            }
            catch
            {
                // An exception from the steps above is logged, if allowed, and returns false.
                if (addErrorsToLog == true)
                    AssemblyErrorLoger.Log(ReportItemType.FailedTask, view, string.Format(SmartAssembliesML.GetString(SmartAssemblies.warnSettingAssemblyViewNameFailed), viewNamePrefix + name));

                return false;
            }
            return true;
        }
    }
}
