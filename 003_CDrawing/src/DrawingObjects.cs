// Helpers of the drawing wrappers: 2-D points, the ViewBase impl and the mark type.
using System;
using System.Runtime.InteropServices;
using System.Security;
using CTMD;

internal partial class Module1
{
    /// <summary>Builds a 2-D point (x, y).</summary>
    internal static unsafe CGEO.CGeoPoint2d* sal(CGEO.CGeoPoint2d* point, double x, double y)
    {
        ((double*)point)[0] = x;
        ((double*)point)[1] = y;
        return point;
    }

    [SecuritySafeCritical]
    internal static unsafe CDrawingViewBaseImpl rso(abz* h)
    {
        return (CDrawingViewBaseImpl)GCHandle.FromIntPtr(new IntPtr(*(long*)h)).Target;
    }

    /// <summary>A mark is online when it is tied to a model object (a model object id other than 0).</summary>
    internal static unsafe DrawingObjectHandler.EnumMarkType pth(CDrawingMarkBase* mark, int modelObjectId)
    {
        return modelObjectId != 0 ? DrawingObjectHandler.EnumMarkType.MarkTypeOnline : DrawingObjectHandler.EnumMarkType.MarkTypeOffline;
    }

    /// <summary>The drawing handler's destructor: it holds nothing to release.</summary>
    internal static unsafe void ove(CDrawingHandler* h)
    {
    }
}
