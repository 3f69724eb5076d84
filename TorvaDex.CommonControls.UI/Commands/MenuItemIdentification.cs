/*
 * Describes a menu item by display name, unique id and priority, and instances come only from
 * static factories. Equality and hashing use the id alone, so items with one Uid but different
 * names or priorities compare equal and collide in sets and dictionaries.
 */
using System;
namespace TorvaDex.CommonControls.UI.Commands
{
    public class MenuItemIdentification : IEquatable<MenuItemIdentification>
    {
        #region properties

        public string Uid { get; set; }
        public int Priority { get; set; }
        public string Name { get; set; }

        #endregion

        #region contructors

        /// <summary>
        /// Private, so instances come only from Create and the static members below.
        /// </summary>
        MenuItemIdentification()
        {
        }

        public static MenuItemIdentification Create(string name, string id, int priority = 0)
        {
            return new MenuItemIdentification() 
            {
                Name = name,
                Uid = id,
                Priority = priority,
            };
        }

        #endregion

        #region IEquatable<MenuItemIdentification> implementation

        public override bool Equals(object obj)
        {
            return Equals(obj as MenuItemIdentification);
        }

        /// <summary>
        /// Only the Uid counts; Name and Priority are ignored. A null other gives false.
        /// </summary>
        public bool Equals(MenuItemIdentification other)
        {
            return other != null && this.Uid == other.Uid;
        }

        public override int GetHashCode()
        {
            // A null Uid hashes to 0, which matches Equals treating two null Uids as equal.
            return this.Uid?.GetHashCode() ?? 0;
        }

        public int GetHashCode(MenuItemIdentification obj)
        {
            // Delegates to the argument's own Uid-based hash.
            return obj.GetHashCode();
        }

        #endregion

        #region static members

        /// <summary>
        /// Fixed id shared by every ModifyGroup result, so all of them compare equal.
        /// </summary>
        public static string ModifyGroupUid = "C8F0A4C1-F6D5-45C3-8A71-389EAF8562D3";

        public static MenuItemIdentification ModifyGroup
        {
            get
            {
                // Each get builds a new instance with a localized name and the highest possible
                // priority.
                return Create(Ac.Mui.Localization.GetString("labelModify", "Modify"), ModifyGroupUid, Int32.MaxValue);
            }
        }

        public static MenuItemIdentification CreateDummyGroup()
        {
            // A fresh Guid on each call means no two dummy groups ever compare equal.
            return Create("Dummy Group Test", Guid.NewGuid().ToString(), Int32.MaxValue);
        }

        #endregion
    }
}
