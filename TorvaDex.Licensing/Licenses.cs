using System;
using SoftwarePotential.Runtime;

namespace TorvaDex.Licensing
{
    public static class Licenses
    {
        /// <summary>
        /// Runs the given licence check, then asks the licence runtime whether the licence is
        /// valid.
        /// </summary>
        public static bool IsSpLicenceValid(Action checkSoftwarePotentialLicencing)
        {
            checkSoftwarePotentialLicencing();
            return LicenceRuntime.IsLicenceValid();
        }
    }
}
