/*
 * Groups a Revit view with the elements to tag in it and the tagging configuration to use; it only
 * holds data.
 */
using Autodesk.Revit.DB;
using TorvaDex.Revit.FramingDimensioning.BusinessLogic.Factories.Helpers;
using TorvaDex.Revit.FramingExtensions4D.Classes.WorkShop.SmartTags;
using System.Collections.Generic;

internal class ElementsToTag
{
    public View View { get; set; }
    public List<ElementOrLinkedElement> ElementsComb { get; set; }
    public TaggingConfiguration TagConfig { get; set; }
}
