// Stand-in for the Software Potential licence runtime. The real runtime asks a licence store and
// server that cannot be had here; this one always refuses, and nothing can make it accept.
namespace SoftwarePotential.Runtime
{
    public static class LicenceRuntime
    {
        public static bool IsLicenceValid()
        {
            return false;
        }
    }
}
