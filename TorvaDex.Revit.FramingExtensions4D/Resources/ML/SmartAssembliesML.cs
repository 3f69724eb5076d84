using System.Reflection;
using System.Runtime.CompilerServices;

namespace TorvaDex.Revit.FramingExtensions4D.Resources.ML
{
    /// <summary>
    /// Multilingual texts of this assembly.
    /// </summary>
    public static class SmartAssembliesML
    {
        /// <summary>
        /// Not inlined, so the executing assembly is this one and not the caller's.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetString(string mlCode, string defaultValue = "")
        {
            return Tallenex.Mui.Localization.GetString(Assembly.GetExecutingAssembly(), mlCode, defaultValue);
        }
    }

    /// <summary>
    /// Codes of the smart assemblies texts.
    /// </summary>
    public static class SmartAssemblies
    {
        public const string warnSettingAssemblyViewNameFailed = "SmartAssemblies.warnSettingAssemblyViewNameFailed";
    }
}
