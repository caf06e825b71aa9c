// Native 2-D geometry layouts of the drawing part: a point is two doubles (x, y), a line segment
// two points.
namespace CGEO
{
    internal struct CGeoPoint2d { }
    internal struct CGeoLineSeg2d { }
}
