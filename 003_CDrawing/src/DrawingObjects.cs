// Helpers of the drawing wrappers: 2-D points, the ViewBase impl and the mark type.
using System;
using System.Runtime.InteropServices;
using System.Security;
using CTMD;

internal partial class Module1
{
    /// <summary>Builds a 2-D point (x, y).</summary>
    internal static unsafe CGEO.CGeoPoint2d* InitPoint2d(CGEO.CGeoPoint2d* point, double x, double y)
    {
        ((double*)point)[0] = x;
        ((double*)point)[1] = y;
        return point;
    }

    [SecuritySafeCritical]
    internal static unsafe CDrawingViewBaseImpl GetViewBaseImpl(ViewBaseImplHandle* h)
    {
        return (CDrawingViewBaseImpl)GCHandle.FromIntPtr(new IntPtr(*(long*)h)).Target;
    }

    /// <summary>A mark is online when it is tied to a model object (a model object id other than 0).</summary>
    internal static unsafe DrawingObjectHandler.EnumMarkType GetMarkType(CDrawingMarkBase* mark, int modelObjectId)
    {
        return modelObjectId != 0 ? DrawingObjectHandler.EnumMarkType.MarkTypeOnline : DrawingObjectHandler.EnumMarkType.MarkTypeOffline;
    }
}

// Points and symbols of section marks, and the class descriptors themselves.
//   SectionMarkSymbol: +0 its point (CGeoPoint2d), +16 its shape (int), +24 its height (double).
internal partial class Module1
{
    /// <summary>Builds a 2-D point at the origin.</summary>
    internal static unsafe CGEO.CGeoPoint2d* InitPoint2d(CGEO.CGeoPoint2d* point)
    {
        return InitPoint2d(point, 0, 0);
    }

    /// <summary>Fills a SectionMarkSymbol from the section mark's left or right symbol.</summary>
    internal static unsafe void GetSectionMarkSymbol(CDrawingSectionMarkBase* mark, SectionMarkSymbol* symbol, bool left)
    {
        var host = (Dynamic.Tekla.Structures.Drawing.SectionMarkBase)GetSectionMarkBaseImpl((SectionMarkBaseImplHandle*)GetDrawingImplSlot((CDrawingObject*)mark)).m_TObject;
        Dynamic.Tekla.Structures.Geometry3d.Point point = left ? host.LeftSymPoint() : host.RightSymPoint();
        var attributes = left ? host.Attributes.LeftSymbol : host.Attributes.RightSymbol;
        InitPoint2d((CGEO.CGeoPoint2d*)symbol, point.X, point.Y);
        *(int*)((byte*)symbol + 16) = attributes.Shape;
        *(double*)((byte*)symbol + 24) = attributes.Height;
    }

    /// <summary>A descriptor's parent; null at a root of the class hierarchy.</summary>
    internal static unsafe CDrawingRxClass* GetParentRxClass(CDrawingRxClass* rxClass)
    {
        return ((CDrawingRxClass**)rxClass)[2];
    }

    /// <summary>A descriptor's destructor: a descriptor owns nothing, its class and parent live on their own.</summary>
    internal static unsafe void DestroyRxClass(CDrawingRxClass* rxClass)
    {
    }
}
