using System.Globalization;

namespace Ac.Mui
{
    /// <summary>
    /// Multilingual strings of this library, looked up in the current UI language.
    /// </summary>
    public static class Localization
    {
        /// <summary>
        /// Two-letter code of the current UI language, such as "en" or "ja".
        /// </summary>
        public static string Language => CultureInfo.CurrentUICulture.TwoLetterISOLanguageName;

        public static string GetString(string mlCode, string defaultValue = "")
        {
            return Tallenex.Mui.Localization.GetString(typeof(Localization).Assembly, mlCode, defaultValue);
        }
    }
}
