/*
 * Bundles Revit ElementIds for a category, a family and a type with a preview bitmap into one
 * mutable object. Every property reads and writes its backing field with no checks, so any value,
 * null included, can be stored.
 */
using Autodesk.Revit.DB;
using System.Windows.Controls;

namespace TorvaDex.Revit.Extentions.Common.Controls
{
    public class TreeNodeTagInfo
    {

        private ElementId _categoryId = null;
        private System.Drawing.Bitmap _previewImage = null;
        private ElementId _typeId = null;

        /// <summary>
        /// Neither constructor sets this flag, so it starts false whatever image is passed, even
        /// null; callers must set it themselves.
        /// </summary>
        public bool NoImage { get; set; }

        /// <summary>
        /// This overload never touches the family field, so FamilyId stays null until assigned.
        /// </summary>
        public TreeNodeTagInfo(ElementId catId, ElementId typeId, System.Drawing.Bitmap image)
        {
            _categoryId = catId;
            _typeId = typeId;
            _previewImage = image;
        }

        public TreeNodeTagInfo(ElementId catId, ElementId famId, ElementId typeId, System.Drawing.Bitmap image)
        {
            _categoryId = catId;
            _typeId = typeId;
            _familyId = famId;
            _previewImage = image;
        }

        /// <summary>
        /// Declared after the constructors but still null before either constructor body runs,
        /// because field initializers execute first.
        /// </summary>
        private ElementId _familyId = null;
        public ElementId TypeId
        {
            get
            {
                return _typeId;
            }
            set
            {
                _typeId = value;
            }
        }

        public ElementId FamilyId
        {
            get
            {
                return _familyId;
            }
            set
            {
                _familyId = value;
            }
        }

        public System.Drawing.Bitmap PreviewImage
        {
            get
            {
                return _previewImage;
            }
            set
            {
                _previewImage = value;
            }
        }

        public ElementId CategoryId
        {
            get
            {
                return _categoryId;
            }
            set
            {
                _categoryId = value;
            }
        }
    }
}
