/*
 * Covers WPF-side parts: menu item identity, the fixed Modify group and fresh dummy groups, theme
 * resource registration and assembly preloading. The preloader test inspects the whole AppDomain,
 * so it passes whenever the listed assemblies are loaded, whatever loaded them.
 */
using System;
using System.Linq;
using TorvaDex.CommonControls.UI.Commands;
using TorvaDex.Wpf.Preload;
using TorvaDex.Wpf.Styles;
using Xunit;

namespace TorvaDex.Tests
{
    public class WpfPartsTests
    {
        [Fact]
        public void MenuItemsAreEqualExactlyWhenTheirUidsAre()
        {
            var item = MenuItemIdentification.Create("Copy", "uid-1", 1);

            // Equality follows only the uid. The name and the third argument are ignored, and null
            // is unequal.
            Assert.True(item.Equals(MenuItemIdentification.Create("Paste", "uid-1", 2)));
            Assert.False(item.Equals(MenuItemIdentification.Create("Copy", "uid-2", 1)));
            Assert.False(item.Equals(null));
        }

        [Fact]
        public void ModifyGroupIsBuiltAfreshWithTheFixedUidAndDummyGroupsDiffer()
        {
            var group = MenuItemIdentification.ModifyGroup;

            // Each read of ModifyGroup returns a new object, but it is still equal by uid.
            Assert.NotSame(group, MenuItemIdentification.ModifyGroup);
            Assert.Equal(group, MenuItemIdentification.ModifyGroup);
            Assert.Equal(("Modify", MenuItemIdentification.ModifyGroupUid), (group.Name, group.Uid));
            // Two dummy groups created one after the other are unequal.
            Assert.NotEqual(MenuItemIdentification.CreateDummyGroup(), MenuItemIdentification.CreateDummyGroup());
        }

        [Fact]
        public void AvailableThemesAreLightAndDarkBesideTheCommonOne()
        {
            var themes = new AvailableThemeResources();

            Assert.IsType<CommonTheme>(themes.CommonResources);
            Assert.IsType<LightTheme>(themes.ThemesResources[ThemeType.Light]);
            Assert.IsType<DarkTheme>(themes.ThemesResources[ThemeType.Dark]);
        }

        [Fact]
        public void PreloaderLoadsEachUiLibrary()
        {
            Preloader.Load();

            var loaded = AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetName().Name).ToList();
            // Assert.Subset checks that every expected name is among the loaded ones; other
            // assemblies may be loaded too.
            Assert.Subset(loaded.ToHashSet(), new[] { "TorvaDex.Wpf.Common", "TorvaDex.Wpf.Controls", "TorvaDex.Wpf.Extensions",
                "TorvaDex.Wpf.Styles", "Ac.WpfControls", "TorvaDex.TreeListViewControl", "TorvaDex.HelpWindow", "Microsoft.Xaml.Behaviors" }.ToHashSet());
        }
    }
}
