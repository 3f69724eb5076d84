/*
 * Keeps a list of pairs linking a Revit element to an element inserted into it. The two-element
 * AddItem builds a pair and passes it to the single-item overload, and Delete drops a pair by
 * matching the inserted element's UniqueId.
 */
using Autodesk.Revit.DB;
using System.Collections.Generic;
using System.Windows.Media.Media3D;
using System.Windows.Documents;
namespace TorvaDex.ElementExtentions.StorageClasses
{
    public class InsertedElementData
    {
        /// <summary>
        /// Public field, so callers may set it to null; AddItem and Delete both check for that.
        /// </summary>
        public List<InsertedElementDataItem> Items;
        public InsertedElementData()
        {
            this.Items = new List<InsertedElementDataItem>();
        }
        /// <summary>
        /// 特定要素に挿入された要素のデータアイテムを追加する。
        /// </summary>
        public InsertedElementDataItem AddItem(Element RelatedElement, Element InsertedElement)
        {
            InsertedElementDataItem item = new InsertedElementDataItem();
            item.RelatedElement = RelatedElement;
            item.InsertedElement = InsertedElement;
            this.AddItem(item);
            return item;
        }
        public void AddItem(InsertedElementDataItem item)
        {
            if (this.Items == null)
            {
                this.Items = new List<InsertedElementDataItem>();
            }
            this.Items.Add(item);
        }
        /// <summary>
        /// 挿入された要素を削除する。イベントにより削除された場合は不具合が発生するので
        /// 手動で削除する場合はこのメソッドをコールすること。
        /// </summary>
        /// <param name="Inserted">挿入された要素</param>
        public void Delete(Element Inserted)
        {
            if (this.Items != null)
            {
                foreach (var item in this.Items)
                {
                    // Compares UniqueId strings rather than references, so a separate Element
                    // object for the same model element still matches.
                    if (item.InsertedElement.UniqueId == Inserted.UniqueId)
                    {
                        this.Items.Remove(item);
                        // Leaving the loop right after Remove avoids the exception foreach throws
                        // once its list changes, so only the first matching pair is removed.
                        break;
                    }
                }
            }
        }
    }
}
