// Native geometry layouts.
namespace CGEO
{
    /// <summary>
    /// Sequential by default, x, y and z sit at offsets 0, 8 and 16, 24 bytes in all.
    /// </summary>
    internal struct CGeoPoint3d
    {
        internal double x;
        internal double y;
        internal double z;
    }
}
