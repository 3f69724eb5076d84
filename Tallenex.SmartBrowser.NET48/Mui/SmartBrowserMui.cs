/*
 * Gives this assembly localized strings and applies localized text to a Windows Forms container,
 * passing both requests to Tallenex.Mui.Localization.
 */
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

using Tallenex.Mui;

namespace TorvaDex.SmartBrowser.Mui {
    /// <summary>
    /// このアセンブリ専用のスタティックヘルパークラス
    /// </summary>
    public static class SmartBrowserMui {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetString(string mlCode, string defaultValue = "") {
            // このアセンブリを正しく取得する為、
            //   インライン化を禁止し、強制的に通常メソッドとすること
            var assembly = System.Reflection.Assembly.GetExecutingAssembly();

            // Lookup pairs this assembly with mlCode; defaultValue is passed through unchanged.
            return Tallenex.Mui.Localization.GetString(assembly, mlCode, defaultValue);
        }

        public static void SetControlsText(Control container) {
            // Passes no assembly, unlike GetString.
            Tallenex.Mui.Localization.SetControlsText(container);
        }
    }
}
