// Native geometry layouts.
namespace CGEO
{
    internal struct CGeoPoint3d { }
}
