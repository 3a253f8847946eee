/*
 * Revit failure preprocessor that rolls back the transaction in two cases: with a dialog when a
 * message has had three or more resolution attempts, and silently when a message reports a type
 * cannot be made. Otherwise it lets processing continue.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using FailureDefinitionId = Autodesk.Revit.DB.FailureDefinitionId;
using FailureMessageAccessor = Autodesk.Revit.DB.FailureMessageAccessor;

namespace JalneVia.Revit.Extentions.Forms;

public class CantReplaceWarningSwallower : IFailuresPreprocessor
{
    public FailureProcessingResult PreprocessFailures(FailuresAccessor failuresAccessor)
    {
        IList<FailureMessageAccessor> failureMessages = failuresAccessor.GetFailureMessages();
        foreach (FailureMessageAccessor failureMessageAccessor in failureMessages)
        {
            // Counts the resolution types already tried on this message; the first message meeting
            // either check decides the result.
            int resolutionAttempted = failuresAccessor.GetAttemptedResolutionTypes(failureMessageAccessor).Count;
            if (resolutionAttempted >= 3)
            {
                TaskDialog.Show("Error", "Cannot resolve failures - transaction will be rolled back.");
                return FailureProcessingResult.ProceedWithRollBack;
            }

            FailureDefinitionId failureDefinitionId = failureMessageAccessor.GetFailureDefinitionId();
            if (failureDefinitionId == BuiltInFailures.FamilyFailures.CannotMakeTypeCB)
            {
                return FailureProcessingResult.ProceedWithRollBack;
            }
        }

        // Reached when the list is empty or no message matches, leaving Revit's normal failure
        // handling in place.
        return FailureProcessingResult.Continue;
    }
}
