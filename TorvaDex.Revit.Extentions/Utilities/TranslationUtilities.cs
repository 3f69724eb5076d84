using System.Runtime.CompilerServices;

namespace TorvaDex.Revit.Extentions.Utilities
{
    /// <summary>
    /// Multilingual texts of this assembly.
    /// </summary>
    public static class TranslationUtilities
    {
        /// <summary>
        /// Not inlined, so the executing assembly is this one and not the caller's.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetText(string mlCode, string defaultValue = "")
        {
            return Tallenex.Mui.Localization.GetString(System.Reflection.Assembly.GetExecutingAssembly(), mlCode, defaultValue);
        }
    }
}
