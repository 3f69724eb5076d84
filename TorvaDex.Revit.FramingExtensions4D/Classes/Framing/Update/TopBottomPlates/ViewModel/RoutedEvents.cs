/*
 * Prism pub/sub events carrying a CustomConnectionBase, for when top cover or bottom pad block
 * items are added or removed.
 */
using TorvaDex.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model;
using Prism.Events;

namespace TorvaDex.Revit.FramingExtensions4D.Classes.Framing.Update.TopBottomPlates.ViewModel;

public class
    TopCoverBlockItemsAddedOrRemovedEvent : PubSubEvent<CustomConnectionBase>
{
}

public class
    BottomPadBlockItemsAddedOrRemovedEvent : PubSubEvent<CustomConnectionBase>
{
}
