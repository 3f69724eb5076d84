/*
 * Plain holder for one tree node's display name, image resource, preview image, tag and visibility
 * flag. Its properties only read and write their fields and raise no change notification, so
 * values set after construction are not announced to bindings.
 */
using System.ComponentModel;

namespace TorvaDex.Revit.FramingExtensions4D.Forms
{
    public class TreeNodeInfoVM
    {
        private string _displayName;
        private string _resourceImage;
        private string _previewResourceImage;


        public string PreviewResourceImage
        {
            get { return _previewResourceImage; }
            set { _previewResourceImage = value; }
        }

        public bool IsVisible
        {
            get { return _isVisible; }
            set { _isVisible = value; }
        }

        public string DisplayName
        {
            get { return _displayName; }
            set { _displayName = value; }
        }

        public string ResourceImage
        {
            get { return _resourceImage; }
            set { _resourceImage = value; }
        }

        /// <summary>
        /// Nodes start visible unless a caller clears this flag.
        /// </summary>
        private bool _isVisible = true;
        public string TAG = "";

        /// <summary>
        /// The tag is the third argument and the preview image is the fourth.
        /// </summary>
        public TreeNodeInfoVM(string name, string imageResource, string tag, string previewImageResource)
        {
            _displayName = name;
            _resourceImage = imageResource;
            _previewResourceImage = previewImageResource;
            TAG = tag;
        }
    }
}
