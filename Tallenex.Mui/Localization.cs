/*
 * Looks up text codes in XAML dictionaries embedded in an assembly, trying the current UI
 * language, then English, then the caller's default. GetString and SetControlsText both read
 * through ReadDictionary, which loads each pair of assembly and language once and keeps it in a
 * cache that all threads share under a lock. SetControlsText walks a control tree, treating each
 * control's text as a code.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;

namespace Tallenex.Mui
{
    /// <summary>
    /// Multilingual strings kept as localization_{language}.xaml dictionaries embedded in the
    /// assembly that shows them; the current UI language is asked first, then English, then the
    /// caller's default.
    /// </summary>
    public static class Localization
    {
        private const string FallbackLanguage = "en";

        private static readonly XNamespace XamlNamespace = "http://schemas.microsoft.com/winfx/2006/xaml";

        private static readonly Dictionary<string, Dictionary<string, string>> Dictionaries = new Dictionary<string, Dictionary<string, string>>();

        public static string GetString(Assembly assembly, string mlCode, string defaultValue = "")
        {
            // When the UI language is English, the second pass asks the same cached dictionary
            // again and finds nothing new.
            foreach (var language in new[] { CultureInfo.CurrentUICulture.TwoLetterISOLanguageName, FallbackLanguage })
            {
                if (ReadDictionary(assembly, language).TryGetValue(mlCode, out var text))
                    return text;
            }
            return defaultValue;
        }

        /// <summary>
        /// Replaces each text in the container and its children that is a code of a loaded
        /// assembly's dictionaries with that code's text.
        /// </summary>
        public static void SetControlsText(Control container)
        {
            // Only assemblies with a non-empty English dictionary take part, so one with only a
            // Japanese dictionary is never asked.
            var assemblies = AppDomain.CurrentDomain.GetAssemblies().Where(a => !a.IsDynamic && ReadDictionary(a, FallbackLanguage).Count > 0).ToList();
            SetControlsText(container, assemblies);
        }

        private static void SetControlsText(Control control, List<Assembly> assemblies)
        {
            foreach (var assembly in assemblies)
            {
                // A null default means no match, so a code whose text is empty still replaces the
                // control's text; the first assembly in the list that knows the code wins.
                var text = GetString(assembly, control.Text, null);
                if (text != null)
                {
                    control.Text = text;
                    break;
                }
            }
            foreach (Control child in control.Controls)
                SetControlsText(child, assemblies);
        }

        private static Dictionary<string, string> ReadDictionary(Assembly assembly, string language)
        {
            lock (Dictionaries)
            {
                // Empty dictionaries are cached too, so a missing resource is searched for only
                // once per assembly and language.
                var cacheKey = assembly.FullName + "|" + language;
                if (!Dictionaries.TryGetValue(cacheKey, out var dictionary))
                    Dictionaries[cacheKey] = dictionary = LoadDictionary(assembly, language);
                return dictionary;
            }
        }

        private static Dictionary<string, string> LoadDictionary(Assembly assembly, string language)
        {
            // Matching the end of the name, case ignored, lets any namespace prefix stand before
            // localization_en.xaml.
            var resourceName = assembly.GetManifestResourceNames()
                .FirstOrDefault(n => n.EndsWith("localization_" + language + ".xaml", StringComparison.OrdinalIgnoreCase));
            if (resourceName == null)
                return new Dictionary<string, string>();

            using (var stream = assembly.GetManifestResourceStream(resourceName))
            {
                // Each root child with an x:Key becomes an entry whose value is its inner text;
                // ToDictionary throws on a repeated key.
                return XDocument.Load(stream).Root.Elements()
                    .Where(e => e.Attribute(XamlNamespace + "Key") != null)
                    .ToDictionary(e => (string)e.Attribute(XamlNamespace + "Key"), e => e.Value);
            }
        }
    }
}
