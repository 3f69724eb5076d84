/*
 * Description attribute whose text is looked up on each read from the key passed to the base
 * constructor, then wrapped in a prefix and postfix.
 */
using System.Text;

namespace TorvaDex.SplitExtentions.HelperClasses
{
    public class LocalizedAttributeSplitExtensions : System.ComponentModel.DescriptionAttribute
    {
        private string _defaultValue;

        private string _postfix;

        private string _prefix;

        public LocalizedAttributeSplitExtensions(string displayNameKey, string defaultValue, string prefix, string postfix) : base(displayNameKey)
        {
            _defaultValue = defaultValue;

            _prefix = prefix;

            _postfix = postfix;
        }

        /// <summary>
        /// Empty prefix and postfix leave the looked-up text unwrapped.
        /// </summary>
        public LocalizedAttributeSplitExtensions(string displayNameKey, string defaultValue) : this(displayNameKey, defaultValue, "", "")
        {
        }

        public override string Description
        {
            get
            {
                // DescriptionValue holds the key from the base constructor; it is passed with the
                // default value.
                return _prefix + Ac.Mui.Localization.GetString(DescriptionValue, _defaultValue) + _postfix;
            }
        }
    }
}
