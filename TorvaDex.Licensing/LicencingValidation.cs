using System;
using Ac.Gui.Forms;

namespace TorvaDex.Licensing
{
    public static class LicencingValidation
    {
        /// <summary> Start application if licencing solution is valid
        /// </summary>
        /// <param name="startProtected"> Application start</param>
        /// <param name="checkSoftwarePotentialLicencing"> check potential licence </param>
        public static void StartIfValid(Action startProtected,
            Action checkSoftwarePotentialLicencing)
        {
            try
            {
                // startProtected runs only when the check returns true; a false result ends
                // quietly, with nothing shown.
                if (Licenses.IsSpLicenceValid(checkSoftwarePotentialLicencing))
                    startProtected();
            }
            catch (Exception e)
            {
                // Errors from the check or from the started application are both caught here and
                // shown, not rethrown.
                ExceptionHandler.Show(e);
            }
        }
    }
}
