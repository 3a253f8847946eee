namespace JalneVia.Revit.FramingExtensions4D.Classes.CNC.MarkingConfig
{
    public enum BtlMarkingTextYesNo
    {
        NotFixed,
        Fixed
    }

    public enum BtlMarkingVerticalPosition
    {
        Top,
        Middle,
        Bottom
    }

    public enum BtlMarkingHorizontalPosition
    {
        Upper,
        Middle,
        Bottom
    }
}

namespace BTLxXml
{
    using JalneVia.Revit.FramingExtensions4D.Classes.CNC.MarkingConfig;

    /// <summary>
    /// A marking text of a BTL part: whether it is fixed, where it stands, and whether it is rotated to overlap.
    /// </summary>
    public class TextType
    {
        public bool RotatedAsOverllaping { get; set; }
        public BtlMarkingTextYesNo TextYesNo { get; set; }
        public BtlMarkingVerticalPosition VerticalPosition { get; set; }
        public BtlMarkingHorizontalPosition HorizontalPosition { get; set; }
    }
}
