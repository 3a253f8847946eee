/*
 * Holds a category id, a type id, an optional family id and an optional preview bitmap for one
 * tree node, and each can be read and replaced through its property.
 */
using System.Drawing;
using Autodesk.Revit.DB;

namespace JalneVia.Revit.Extentions.Common.Controls
{
    public class TreeNodeTagInfo
    {
        /// <summary>
        /// The only id declared non-nullable, and both constructors set it.
        /// </summary>
        private ElementId _categoryId;
        private Bitmap? _previewImage;
        private ElementId? _typeId;
        private ElementId? _familyId;
        /// <summary>
        /// Neither constructor sets this flag, so it starts false even when the image passed in is
        /// null.
        /// </summary>
        public bool NoImage { get; set; }
        /// <summary>
        /// for type
        /// </summary>
        public TreeNodeTagInfo(ElementId catId, ElementId typeId, Bitmap? image)
        {
            _categoryId = catId;
            _typeId = typeId;
            _previewImage = image;
        }        
        /// <summary>
        /// for instance
        /// </summary>
        public TreeNodeTagInfo(ElementId catId, ElementId famId, ElementId typeId, Bitmap? image)
        {
            _categoryId = catId;
            _typeId = typeId;
            _familyId = famId;
            _previewImage = image;
        }

        /// <summary>
        /// Declared nullable, although both constructors assign it.
        /// </summary>
        public ElementId? TypeId
        {
            get { return _typeId; }
            set { _typeId = value; }
        }

        public ElementId? FamilyId
        {
            get { return _familyId; }
            set { _familyId = value; }
        }

        public Bitmap? PreviewImage
        {
            get { return _previewImage; }
            set { _previewImage = value; }
        }

        public ElementId CategoryId
        {
            get => _categoryId;
            set => _categoryId = value;
        }
    }
}
