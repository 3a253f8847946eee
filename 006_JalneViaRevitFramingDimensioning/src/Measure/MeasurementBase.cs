/*
 * Holds one Revit dimension measurement: its line, the references it spans, extra references keyed
 * by string, a direction and a category that marks sloped framing.
 */
using System.Collections.Generic;
using JalneVia.Geometry.Extensions;
using JalneVia.Revit.FramingDimensioning.BusinessLogic.Measure.Enums;
using Autodesk.Revit.DB;

namespace JalneVia.Revit.FramingDimensioning.BusinessLogic.Measure
{
    public class MeasurementBase 
    {
        public XYZ RealMeasurementDirectionInSlopedStrFraming { get; set; }

        public XYZ PerpendicularToRealMeasurementDirectionInSlopedStrFraming {get; set; }

        public bool FlipDimension { get; set; }

        public virtual Line MeasureLine { get; set; }

        public virtual ReferenceArray References { get; set; }

        public virtual Dictionary<string, Reference> DuplicateReferences { get; set; }

        public virtual XYZ Direction { get; set; }

        public MeasurementCategory MeasurementCategoryType { get; set; }

        public string Tag { get; set; }

        public MeasurementBase() 
        {
            Initialize();
        }

        /// <summary>
        /// Fills the collections and direction at construction, so callers can add references at
        /// once without null checks.
        /// </summary>
        void Initialize()
        {
            References = new ReferenceArray();
            DuplicateReferences = new Dictionary<string, Reference>();
            // The zero vector means no direction until a caller sets one.
            Direction = XYZ.Zero;
        }

        public virtual void MoveTo(XYZ point)
        {
            // Assigns the line the extension returns, replacing the stored line.
            MeasureLine = MeasureLine.MoveTo(point);
        }

        public bool IsSlopedStrFraming()
        {
            // Only the Sloped category counts; every other category returns false.
            return MeasurementCategoryType == MeasurementCategory.Sloped;
        }
    }
}
