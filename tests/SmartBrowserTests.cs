/*
 * Checks SmartBrowserMui lookups by code. Text comes from the current UI language's dictionary,
 * then from English, then from the caller's default. A whole control tree can have its codes
 * replaced.
 */
using System.Windows.Forms;
using TorvaDex.SmartBrowser.Mui;
using Xunit;

namespace TorvaDex.Tests
{
    public class SmartBrowserTests
    {
        [Fact]
        public void GetStringReadsTheDictionaryOfTheUiLanguage()
        {
            using (new UiLanguage("ja-JP"))
                Assert.Equal("実行", SmartBrowserMui.GetString("btnExecution"));
        }

        [Fact]
        public void GetStringFallsBackToEnglishThenToTheDefault()
        {
            // Under fr-FR a known code returns the English text, and the default is used only when
            // the code is found nowhere.
            using (new UiLanguage("fr-FR"))
            {
                Assert.Equal("Execute", SmartBrowserMui.GetString("btnExecution", "x"));
                Assert.Equal("x", SmartBrowserMui.GetString("noSuchCode", "x"));
            }
        }

        [Fact]
        public void SetControlsTextReplacesCodesInTheContainerAndItsChildren()
        {
            using (new UiLanguage("en-US"))
            using (var form = new Form { Text = "mlTest1" })
            {
                // The button sits inside a panel, so its replacement shows that nested children
                // are reached.
                var panel = new Panel();
                var button = new Button { Text = "btnCancel" };
                // Text that is not a known code is left as it is.
                var label = new Label { Text = "Plain text" };
                panel.Controls.Add(button);
                form.Controls.Add(panel);
                form.Controls.Add(label);

                SmartBrowserMui.SetControlsText(form);

                Assert.Equal("Test Message 1", form.Text);
                Assert.Equal("Cancel", button.Text);
                Assert.Equal("Plain text", label.Text);
            }
        }
    }
}
