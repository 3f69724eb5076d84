/*
 * Creates and discards one instance of a type from each referenced library, so that calling
 * Preloader.Load makes the runtime load those assemblies at that point.
 */
using TorvaDex.Wpf.Common;
using TorvaDex.Wpf.Controls;
using TorvaDex.Wpf.Extensions;
using TorvaDex.Wpf.Styles;

using Ac.WpfControls;

using TorvaDex.TreeListViewControl.TreeListViewCustom;
using TorvaDex.HelpWindow.ToolTipModlessWindow;

using Microsoft.Xaml.Behaviors.Media;


namespace TorvaDex.Wpf.Preload
{
    public static class Preloader
    {
        public static void Load()
        {
            // Both namespaces define a WpfStylesPreload, so each is written out in full to tell
            // them apart.
            new TorvaDex.Wpf.Extensions.WpfStylesPreload(); new TorvaDex.Wpf.Styles.WpfStylesPreload();
            new Controls.Preload();
            new Common.Preload();

            new IntegerUpDown();

            new TextChangedBehavior();

            new HelpItem();

            new PlaySoundAction();
        }
    }
}
