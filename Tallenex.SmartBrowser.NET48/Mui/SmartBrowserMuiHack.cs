/*
 * Declares an empty class with a do-nothing constructor and no state.
 */
namespace TorvaDex.SmartBrowser.Mui {
    public class SmartBrowserMuiHack {
        public SmartBrowserMuiHack() {
        }
    }
}
