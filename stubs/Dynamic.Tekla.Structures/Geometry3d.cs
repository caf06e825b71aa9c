// Stand-in for the Tekla Structures host: geometry (Dynamic.Tekla.Structures.Geometry3d).
namespace Dynamic.Tekla.Structures.Geometry3d
{
    public class Point
    {
        public Point()
        {
        }

        public Point(double x, double y, double z)
        {
            X = x;
            Y = y;
            Z = z;
        }

        public double X;

        public double Y;

        public double Z;
    }
}
