// Stand-in for the host's geometry point (Tekla.Structures.Geometry3d.Point): three coordinates;
// two points compare equal when their coordinates do, and two nulls compare equal.
namespace Tekla.Structures.Geometry3d
{
    public class Point
    {
        public double X;
        public double Y;
        public double Z;

        public Point(double x, double y, double z)
        {
            X = x;
            Y = y;
            Z = z;
        }

        public static bool operator ==(Point first, Point second)
        {
            if (ReferenceEquals(first, second))
                return true;
            if (ReferenceEquals(first, null) || ReferenceEquals(second, null))
                return false;
            return first.X == second.X && first.Y == second.Y && first.Z == second.Z;
        }

        public static bool operator !=(Point first, Point second)
        {
            return !(first == second);
        }
    }
}
