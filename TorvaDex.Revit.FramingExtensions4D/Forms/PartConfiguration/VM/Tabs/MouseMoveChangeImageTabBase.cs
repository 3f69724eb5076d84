/*
 * A base tab that swaps its 2D inner and 3D outer preview images while the pointer is over a
 * caption. Derived tabs set BaseImagePath and BaseImageName, then call SetDefaultImages.
 * MouseEnterCommand receives a UiGroupCaption and rebuilds both paths with its image suffixes, and
 * MouseLeaveCommand restores the defaults. Every path goes through GetBaseImagePath, which
 * rewrites the image root from GLOBAL_STATE's host type and steel-tool check, so each image
 * reflects that state at the moment it is set.
 */
namespace TorvaDex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs
{
  using TorvaDex.CommonControls.UI.TreeConfiguration.Classes;
  using TorvaDex.Wpf.Extensions.Base;
  using TorvaDex.Wpf.Extensions.EventsHandlers.WeakAction;
  using System;
  using System.Windows.Input;
  using System.Xml.Serialization;

  public class MouseMoveChangeImageTabBase : TreeViewTabProviderWithAddRemove
  {
    /// <summary>
    /// Each command is created on the first read of its property, unless a value was assigned
    /// through the setter first.
    /// </summary>
    private ICommand _mouseEnterCommand;
    private ICommand _mouseLeaveCommand;

    public int SelectedTypeTabIndex { get; set; }

    /// <summary>
    /// Passes null for both the add and the remove callback to TreeViewTabProviderWithAddRemove.
    /// </summary>
    public MouseMoveChangeImageTabBase() : base(null, null)
    {
    }

    public MouseMoveChangeImageTabBase(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction, WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction) : base(addTabAction, removeTabAction)
    {
    }

    /// <summary>
    /// A folder URI that ends in a backslash; GetBaseImagePath may swap its root prefix. Set both
    /// fields before SetDefaultImages, because the paths are built from them at call time.
    /// </summary>
    public string BaseImagePath = "";
    public string BaseImageName = "";

    /// <summary>
    /// Builds the images without a suffix. For example, the CNC folder with the name
    /// CNC_Nailing_Tab1 gives CNC_Nailing_Tab1_3D.png as the outer image and
    /// CNC_Nailing_Tab1_2D.png as the inner one, under the root that GetBaseImagePath picks.
    /// </summary>
    public void SetDefaultImages()
    {
      SetSecondaryImage("");
      SetPrimaryImage("");
    }

    private void SetSecondaryImage(string parameter)
    {
      // A non-blank suffix is added after _3D_, so suffix A gives CNC_Nailing_Tab1_3D_A.png. A
      // null or whitespace suffix gives the plain _3D.png file.
      if (!string.IsNullOrWhiteSpace(parameter))
      {
        TabOutterImage = GetBaseImagePath() + BaseImageName + "_3D_" + parameter + ".png";
      }
      else
      {
        TabOutterImage = GetBaseImagePath() + BaseImageName + "_3D.png";
      }
    }

    private string GetBaseImagePath()
    {
      // This is the root prefix the Replace calls look for; a BaseImagePath that does not contain
      // it passes through unchanged.
      string baseImageImages = "pack://application:,,,/TorvaDex.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images";
      // Paths under NonSheathingParts use their own Images root and their own alternative folders.
      if (BaseImagePath.Contains("NonSheathingParts"))
      {
        baseImageImages = "pack://application:,,,/TorvaDex.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\NonSheathingParts\\Images";
        // Hosts other than walls swap the root for the floor metal folder when IsSteelTool is
        // true, and for the floor wood folder otherwise.
        if (GLOBAL_STATE.FRAME_HOST_TYPE != FRAME_TYPES.WALL)
        {
          return (GLOBAL_STATE.IsSteelTool()) ?
            BaseImagePath.Replace(baseImageImages, "pack://application:,,,/TorvaDex.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\NonSheathingParts\\ImagesFloorMetal")
            : BaseImagePath.Replace(baseImageImages, "pack://application:,,,/TorvaDex.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\NonSheathingParts\\ImagesFloorWood");
        }
        else
        {
          // Wall hosts keep the path as given for non-steel tools and switch to the ImagesM root
          // for steel tools.
          return (GLOBAL_STATE.IsSteelTool()) ?
            BaseImagePath.Replace(baseImageImages, "pack://application:,,,/TorvaDex.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\NonSheathingParts\\ImagesM")
            : BaseImagePath;
        }
      }
      else
      {
        if (GLOBAL_STATE.FRAME_HOST_TYPE != FRAME_TYPES.WALL)
        {
          return (GLOBAL_STATE.IsSteelTool()) ?
            BaseImagePath.Replace(baseImageImages, "pack://application:,,,/TorvaDex.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\ImagesFloorMetal")
            : BaseImagePath.Replace(baseImageImages, "pack://application:,,,/TorvaDex.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\ImagesFloorWood");
        }
        else
        {
          // For example, a wall host with the steel tool turns Resources\Images\Tabs\CNC\ into
          // Resources\ImagesM\Tabs\CNC\.
          return (GLOBAL_STATE.IsSteelTool()) ?
            BaseImagePath.Replace(baseImageImages, "pack://application:,,,/TorvaDex.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\ImagesM")
            : BaseImagePath;
        }
      }
    }

    private void SetPrimaryImage(string parameter)
    {
      // Same rule as the outer image, with _2D_: suffix A gives CNC_Nailing_Tab1_2D_A.png, and a
      // blank suffix gives _2D.png.
      if (!string.IsNullOrWhiteSpace(parameter))
      {
        TabInnerImage = GetBaseImagePath() + BaseImageName + "_2D_" + parameter + ".png";
      }
      else
      {
        TabInnerImage = GetBaseImagePath() + BaseImageName + "_2D.png";
      }
    }

    /// <summary>
    /// XmlIgnore leaves the command out when the tab is serialized to XML.
    /// </summary>
    [XmlIgnore]
    public ICommand MouseEnterCommand
    {
      get
      {
        if (_mouseEnterCommand == null)
        {
          _mouseEnterCommand = new RelayCommandWithRS((param) => MouseEnter(param));
        }

        return _mouseEnterCommand;
      }

      set
      {
        _mouseEnterCommand = value;
      }
    }

    [XmlIgnore]
    public ICommand MouseLeaveCommand
    {
      get
      {
        if (_mouseLeaveCommand == null)
        {
          _mouseLeaveCommand = new RelayCommandWithRS((param) => MouseLeave(param));
        }

        return _mouseLeaveCommand;
      }

      set
      {
        _mouseLeaveCommand = value;
      }
    }

    /// <summary>
    /// If param is null or not a View.UiGroupCaption, the images stay unchanged. DisplayImage
    /// drives the inner 2D image and DisplayImageSecondary the outer 3D image; a blank value
    /// restores that image's default.
    /// </summary>
    private void MouseEnter(object param)
    {
      // Any exception is swallowed, and an image that was set before the failure keeps its new
      // path.
      try
      {
        if (param != null)
        {
          View.UiGroupCaption uiGroupCaption = param as View.UiGroupCaption;
          if (uiGroupCaption != null)
          {
            if (!(string.IsNullOrWhiteSpace(uiGroupCaption.DisplayImage)))
            {
              SetPrimaryImage(uiGroupCaption.DisplayImage);
            }
            else
            {
              SetPrimaryImage("");
            }

            if (!(string.IsNullOrWhiteSpace(uiGroupCaption.DisplayImageSecondary)))
            {
              SetSecondaryImage(uiGroupCaption.DisplayImageSecondary);
            }
            else
            {
              SetSecondaryImage("");
            }
          }
        }
      }
      catch (Exception)
      {
      }
    }

    /// <summary>
    /// Restores both default images, removing the suffixes set while hovering.
    /// </summary>
    private void MouseLeave(object param)
    {
      SetDefaultImages();
    }
  }
}
