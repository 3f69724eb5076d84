/*
 * Defines the tab for inner sheathing at T connections. The caption is read from
 * Ac.Mui.Localization by key alone. The tag is shared with the L and V corner tabs, and the images
 * come from the T folder under TConnectionTree_Tab1. IsModification is a plain settable flag that
 * nothing in this class reads.
 */
using TorvaDex.Revit.FramingExtensions4D.Classes.Utils;
using TorvaDex.Revit.FramingExtensions4D.Forms.PartConfiguration.Configurations;
using TorvaDex.Wpf.Extensions.EventsHandlers.WeakAction;

namespace TorvaDex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs
{
  public class ConnectionTabProvider : MouseMoveChangeImageTabBase
  {
    public bool IsModification { get; set; }

    public ConnectionTabProvider() : base()
    {
      TAG = "PartConnectionSettingsWithSecondaryTab";
      DisplayName = Ac.Mui.Localization.GetString("globalCaptionTConnectionInnerSheating");
      BaseImagePath = "pack://application:,,,/TorvaDex.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\T\\";
      BaseImageName = "TConnectionTree_Tab1";
      SetDefaultImages();
    }

    public void RefreshTabImages(SheathingConfigurationVM settings)
    {
    }
  }
}
