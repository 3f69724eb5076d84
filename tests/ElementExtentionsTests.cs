/*
 * Checks that InsertedElementData.Delete drops only the first record whose inserted element
 * matches, and that later records for that element stay in their order.
 */
using Autodesk.Revit.DB;
using TorvaDex.ElementExtentions.StorageClasses;
using Xunit;

namespace TorvaDex.Tests
{
    public class ElementExtentionsTests
    {
        [Fact]
        public void DeleteRemovesOnlyTheFirstRecordOfTheInsertedElement()
        {
            var doc = new Document();
            Element wallA = new Element(doc), wallB = new Element(doc), door = new Element(doc), window = new Element(doc);
            var data = new InsertedElementData();
            data.AddItem(wallA, door);
            data.AddItem(wallB, door);
            data.AddItem(wallA, window);

            // Both (wallA, door) and (wallB, door) match, but only the first goes, leaving (wallB,
            // door) then (wallA, window).
            data.Delete(door);

            Assert.Equal(2, data.Items.Count);
            Assert.Same(wallB, data.Items[0].RelatedElement);
            Assert.Same(window, data.Items[1].InsertedElement);
        }
    }
}
