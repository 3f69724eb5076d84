/*
 * Holds one Revit element's placement as read/write properties with no checks: its id, insertion
 * point and host element, plus facing and hand orientation vectors and a rotation when those are
 * supplied.
 */
using Autodesk.Revit.DB;

namespace TorvaDex.Revit.Extentions.Forms
{
    public class SelectedElementsInfo
    {
        ElementId _id;
        XYZ _insertionPoint;
        Element _host;

        XYZ _facingOrientation;
        XYZ _handOrientation; 
        /// <summary>
        /// Stored exactly as given; no unit or range is applied here.
        /// </summary>
        double _rotation;
        public XYZ HandOrientation
        {
            get { return _handOrientation; }
            set { _handOrientation = value; }
        }
        public XYZ FacingOrientation
        {
            get { return _facingOrientation; }
            set { _facingOrientation = value; }
        }
        public double Rotation
        {
            get { return _rotation; }
            set { _rotation = value; }
        }
        public Element Host
        {
            get { return _host; }
            set { _host = value; }
        }  

        /// <summary>
        /// Leaves both orientation vectors null and rotation at 0, so a real zero rotation cannot
        /// be told apart from one never set.
        /// </summary>
        public SelectedElementsInfo(ElementId id, XYZ insertionPoint, Element host) 
        {
            _id = id;
            _insertionPoint = insertionPoint;
            _host = host;
        }   
        
        /// <summary>
        /// Facing comes before rotation and hand orientation comes last, which differs from the
        /// order the fields are declared in.
        /// </summary>
        public SelectedElementsInfo(ElementId id, XYZ insertionPoint, Element host, XYZ facing , double rotation, XYZ handOrientation)
        {
            _id = id;
            _insertionPoint = insertionPoint;
            _host = host;
            _facingOrientation = facing;
            _rotation = rotation;
            _handOrientation = handOrientation;
        }

        public XYZ InsertionPoint {
            get { return _insertionPoint; }
            set { _insertionPoint = value; }
        }
        /// <summary>
        /// Setting a new id leaves the other stored values as they were.
        /// </summary>
        public ElementId Id {
            get { return _id; }
            set { _id = value; }
        }
    }
}
