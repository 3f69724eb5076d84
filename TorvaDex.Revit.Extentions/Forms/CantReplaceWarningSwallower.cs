/*
 * Checks a transaction's failure messages in order and rolls the whole transaction back at the
 * first one that has three or more attempted resolutions or is the cannot-make-type family
 * failure.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using System.Windows;
using System.Windows.Forms;

namespace TorvaDex.Revit.Extentions.Forms
{
    public class CantReplaceWarningSwallower : Autodesk.Revit.DB.IFailuresPreprocessor
    {
        public Autodesk.Revit.DB.FailureProcessingResult PreprocessFailures(Autodesk.Revit.DB.FailuresAccessor failuresAccessor)
        {
            IList<Autodesk.Revit.DB.FailureMessageAccessor> failureMessages = failuresAccessor.GetFailureMessages();
            foreach (Autodesk.Revit.DB.FailureMessageAccessor failureMessageAccessor in failureMessages)
            {
                // After three or more attempts the failure counts as unresolvable, and the user is
                // warned before the rollback.
                if (failuresAccessor.GetAttemptedResolutionTypes(failureMessageAccessor).Count >= 3)
                {
                    Autodesk.Revit.UI.TaskDialog.Show("Error", "Cannot resolve failures - transaction will be rolled back.");
                    return Autodesk.Revit.DB.FailureProcessingResult.ProceedWithRollBack;
                }
                else if (failureMessageAccessor.GetFailureDefinitionId() == BuiltInFailures.FamilyFailures.CannotMakeTypeCB)
                {
                    // This failure rolls back silently, with no dialog.
                    return Autodesk.Revit.DB.FailureProcessingResult.ProceedWithRollBack;
                }
            }
            // Reached when no message matched, including when the list is empty.
            return Autodesk.Revit.DB.FailureProcessingResult.Continue;
        }
    }
}
