using Autodesk.Revit.DB;

namespace JalneVia.ElementExtentions
{
    /// <summary>
    /// Vectors are equal when they are parallel, pointing the same way or the opposite way, within the host's
    /// tolerance. The hash is taken from the unit vector turned to one side, so parallel vectors share it.
    /// </summary>
    public class ParallelVectorEqualityComparer : IEqualityComparer<XYZ>
    {
        public bool Equals(XYZ vector1, XYZ vector2)
        {
            var direction1 = vector1.Normalize();
            var direction2 = vector2.Normalize();
            return direction1.IsAlmostEqualTo(direction2) || direction1.IsAlmostEqualTo(-direction2);
        }

        public int GetHashCode(XYZ vector)
        {
            var direction = vector.Normalize();
            var firstComponent = Math.Abs(direction.X) > 1e-9 ? direction.X : Math.Abs(direction.Y) > 1e-9 ? direction.Y : direction.Z;
            if (firstComponent < 0)
            {
                direction = -direction;
            }

            // Adding 0.0 turns a negative zero into zero, whose hash differs.
            return Tuple.Create(Math.Round(direction.X, 6) + 0.0, Math.Round(direction.Y, 6) + 0.0, Math.Round(direction.Z, 6) + 0.0).GetHashCode();
        }
    }
}
