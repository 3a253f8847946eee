/*
 * Treats two Revit lines as equal when the vector comparer created in Initialize judges their
 * Direction vectors equal, so line position and length play no part.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;
using JalneVia.ElementExtentions;

namespace JalneVia.Revit.FramingDimensioning.BusinessLogic.Comparers.Equality
{
    public class ParallelLinesDirectionEqualityComparer : IEqualityComparer<Line>
    {
        IEqualityComparer<XYZ> _parallelVectorEqualityComparer;

        public ParallelLinesDirectionEqualityComparer()
        {
            Initialize();
        }

        public void Initialize()
        {
            _parallelVectorEqualityComparer = new ParallelVectorEqualityComparer();
        }

        /// <summary>
        /// A null line throws here, since Direction is read without a check.
        /// </summary>
        public bool Equals(Line line1, Line line2)
        {
            return _parallelVectorEqualityComparer.Equals(line1.Direction, line2.Direction);
        }

        public int GetHashCode(Line line)
        {
            // Hashing through the same comparer keeps the hash consistent with Equals, which
            // hashed collections rely on.
            return _parallelVectorEqualityComparer.GetHashCode(line.Direction);
        }
    }
}
