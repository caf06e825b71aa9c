/*
 * Connects native drawing objects to managed Tekla drawing objects through GCHandle slots. Each
 * Create function allocates a GCHandle for a managed object, writes the handle's IntPtr value as a
 * 64-bit integer into the first eight bytes of a slot the caller supplies, and returns the same
 * pointer. Each Get function reads that integer back and casts the handle's Target. The straight
 * dimension set, text and view accessors first fetch the native object's impl slot through
 * GetDrawingImplSlot. They then resolve the impl and act on the Tekla object held in its m_TObject
 * field. The Desc, IsA and QueryX groups report fixed class descriptors and pass interface queries
 * to a base-class QueryX.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;
using Dynamic.Tekla.Structures.Drawing;
using Dynamic.Tekla.Structures.Drawing.UI;
using Dynamic.Tekla.Structures.Geometry3d;

partial class Module1
{
    /// <summary>
    /// Allocates a normal GCHandle, which keeps the element reachable until that handle is freed.
    /// The slot holds only the handle's integer value, not the object's address, so the object can
    /// still move in memory.
    /// </summary>
    internal static unsafe TeklaContainerElementHandle* CreateContainerElementHandle(TeklaContainerElementHandle* h, ContainerElement element)
    {
        *(long*)h = GCHandle.ToIntPtr(GCHandle.Alloc(element)).ToInt64();
        return h;
    }

    /// <summary>
    /// Writes the same eight-byte layout as every other Create function here. A later FromIntPtr
    /// read must find exactly this value in the slot.
    /// </summary>
    internal static unsafe TeklaStraightDimensionHandle* CreateStraightDimensionHandle(TeklaStraightDimensionHandle* h, StraightDimension dimension)
    {
        *(long*)h = GCHandle.ToIntPtr(GCHandle.Alloc(dimension)).ToInt64();
        return h;
    }

    [SecuritySafeCritical]
    internal static unsafe CDrawingStraightDimensionImpl GetStraightDimensionImpl(StraightDimensionImplHandle* h)
    {
        // The cast throws if the slot holds a handle to some other type, and FromIntPtr throws on
        // a zero value.
        return (CDrawingStraightDimensionImpl)GCHandle.FromIntPtr(new IntPtr(*(long*)h)).Target;
    }

    internal static unsafe StraightDimensionImplHandle* CreateStraightDimensionImplHandle(StraightDimensionImplHandle* h, CDrawingStraightDimensionImpl impl)
    {
        *(long*)h = GCHandle.ToIntPtr(GCHandle.Alloc(impl)).ToInt64();
        return h;
    }

    /// <summary>
    /// Desc and IsA return the same static descriptor. IsA ignores h, so every straight dimension
    /// set reports that one class.
    /// </summary>
    internal static unsafe CTMD.CDrawingRxClass* StraightDimensionSetDesc()
    {
        return StraightDimensionSetRxClass;
    }

    internal static unsafe CTMD.CDrawingRxClass* StraightDimensionSetIsA(CTMD.CDrawingStraightDimensionSet* h)
    {
        return StraightDimensionSetRxClass;
    }

    /// <summary>
    /// Reinterprets the same address as the dimension-set base and answers every query with the
    /// base handler's result.
    /// </summary>
    internal static unsafe CTMD.CDrawingRxObject* StraightDimensionSetQueryX(CTMD.CDrawingStraightDimensionSet* h, CTMD.CDrawingRxClass* protocolClass)
    {
        return DimensionSetBaseQueryX((CTMD.CDrawingDimensionSetBase*)h, protocolClass);
    }

    /// <summary>
    /// Sets the placing attribute on the managed set, then calls Modify, which pushes the attribute
    /// change to the drawing.
    /// </summary>
    internal static unsafe void SetStraightDimensionSetFreePlacing(CTMD.CDrawingStraightDimensionSet* h)
    {
        CDrawingStraightDimensionSetImpl impl = GetStraightDimensionSetImpl((StraightDimensionSetImplHandle*)GetDrawingImplSlot((CTMD.CDrawingObject*)h));
        ((StraightDimensionSet)impl.m_TObject).Attributes.Placing.Placing = DimensionSetBaseAttributes.Placings.Free;
        impl.m_TObject.Modify();
    }

    internal static unsafe double GetStraightDimensionSetDistance(CTMD.CDrawingStraightDimensionSet* h)
    {
        CDrawingStraightDimensionSetImpl impl = GetStraightDimensionSetImpl((StraightDimensionSetImplHandle*)GetDrawingImplSlot((CTMD.CDrawingObject*)h));
        // Returns 0 when the impl carries no Tekla object, so a caller cannot tell an empty impl
        // from a set at distance zero.
        if (impl.m_TObject == null)
        {
            return 0d;
        }
        return ((StraightDimensionSet)impl.m_TObject).Distance;
    }

    internal static unsafe TeklaStraightDimensionSetHandle* CreateStraightDimensionSetHandle(TeklaStraightDimensionSetHandle* h, StraightDimensionSet dimensionSet)
    {
        *(long*)h = GCHandle.ToIntPtr(GCHandle.Alloc(dimensionSet)).ToInt64();
        return h;
    }

    [SecuritySafeCritical]
    internal static unsafe CDrawingStraightDimensionSetImpl GetStraightDimensionSetImpl(StraightDimensionSetImplHandle* h)
    {
        return (CDrawingStraightDimensionSetImpl)GCHandle.FromIntPtr(new IntPtr(*(long*)h)).Target;
    }

    internal static unsafe StraightDimensionSetImplHandle* CreateStraightDimensionSetImplHandle(StraightDimensionSetImplHandle* h, CDrawingStraightDimensionSetImpl impl)
    {
        *(long*)h = GCHandle.ToIntPtr(GCHandle.Alloc(impl)).ToInt64();
        return h;
    }

    internal static unsafe CTMD.CDrawingRxClass* TextDesc()
    {
        return TextRxClass;
    }

    internal static unsafe CTMD.CDrawingRxClass* TextIsA(CTMD.CDrawingText* h)
    {
        return TextRxClass;
    }

    internal static unsafe CTMD.CDrawingRxObject* TextQueryX(CTMD.CDrawingText* h, CTMD.CDrawingRxClass* protocolClass)
    {
        return DrawingObjectQueryX((CTMD.CDrawingDrawingObject*)h, protocolClass);
    }

    internal static unsafe CGEO.CGeoPoint2d* GetTextMarkPosition(CTMD.CDrawingText* h, CGEO.CGeoPoint2d* result)
    {
        // Starts at the origin and is filled by reference. Only X and Y go into the 2D result, and
        // Z is dropped.
        Point position = new Point(0d, 0d, 0d);
        ((Text)GetTextImpl((TextImplHandle*)GetDrawingImplSlot((CTMD.CDrawingObject*)h)).m_TObject).GetMarkPostion(ref position);
        InitPoint2d(result, position.X, position.Y);
        return result;
    }

    internal static unsafe EnumFrameTypes GetTextFrameType(CTMD.CDrawingText* h)
    {
        // The int from GetFrameType is cast without a range check. For example, 3 becomes
        // Triangle, while a value above 8 passes through as an unnamed enum value.
        return (EnumFrameTypes)((Text)GetTextImpl((TextImplHandle*)GetDrawingImplSlot((CTMD.CDrawingObject*)h)).m_TObject).GetFrameType();
    }

    /// <summary>
    /// The enum is sent as its integer value; for example, Hexagon is sent as 5.
    /// </summary>
    internal static unsafe void SetTextFrameType(CTMD.CDrawingText* h, EnumFrameTypes eFrameType)
    {
        ((Text)GetTextImpl((TextImplHandle*)GetDrawingImplSlot((CTMD.CDrawingObject*)h)).m_TObject).SetFrameType((int)eFrameType);
    }

    [SecuritySafeCritical]
    internal static unsafe CDrawingTextImpl GetTextImpl(TextImplHandle* h)
    {
        return (CDrawingTextImpl)GCHandle.FromIntPtr(new IntPtr(*(long*)h)).Target;
    }

    internal static unsafe CTMD.CDrawingRxClass* ViewDesc()
    {
        return DrawingViewRxClass;
    }

    internal static unsafe CTMD.CDrawingRxClass* ViewIsA(CTMD.CDrawingView* h)
    {
        return DrawingViewRxClass;
    }

    internal static unsafe CTMD.CDrawingRxObject* ViewQueryX(CTMD.CDrawingView* h, CTMD.CDrawingRxClass* protocolClass)
    {
        // Every query is answered by the view-base handler on the same address.
        return CDrawing.Module1.ViewBaseQueryX((CTMD.CDrawingViewBase*)h, protocolClass);
    }

    /// <summary>
    /// The flag is marshalled as a one-byte boolean and handed unchanged to the view.
    /// </summary>
    internal static unsafe void SetViewTags(CTMD.CDrawingView* h, [MarshalAs(UnmanagedType.U1)] bool bIsSectionView)
    {
        ((View)GetViewImpl((ViewImplHandle*)GetDrawingImplSlot((CTMD.CDrawingObject*)h)).m_TObject).SetViewTags(bIsSectionView);
    }

    internal static unsafe void CancelViewCutParts(CTMD.CDrawingView* h)
    {
        ((View)GetViewImpl((ViewImplHandle*)GetDrawingImplSlot((CTMD.CDrawingObject*)h)).m_TObject).CancelCutParts();
    }

    internal static unsafe void FitViewFrame(CTMD.CDrawingView* h)
    {
        ((View)GetViewImpl((ViewImplHandle*)GetDrawingImplSlot((CTMD.CDrawingObject*)h)).m_TObject).FrameFitting();
    }

    /// <summary>
    /// Scale is read and written directly on the view, and no Modify call is made in these
    /// functions.
    /// </summary>
    internal static unsafe double GetViewScale(CTMD.CDrawingView* h)
    {
        return ((View)GetViewImpl((ViewImplHandle*)GetDrawingImplSlot((CTMD.CDrawingObject*)h)).m_TObject).Scale;
    }

    /// <summary>
    /// No range check is made; the value is stored as given.
    /// </summary>
    internal static unsafe void SetViewScale(CTMD.CDrawingView* h, double value)
    {
        ((View)GetViewImpl((ViewImplHandle*)GetDrawingImplSlot((CTMD.CDrawingObject*)h)).m_TObject).Scale = value;
    }

    internal static unsafe void SetFixedViewPlacing(CTMD.CDrawingView* h, [MarshalAs(UnmanagedType.U1)] bool bFixed)
    {
        ((View)GetViewImpl((ViewImplHandle*)GetDrawingImplSlot((CTMD.CDrawingObject*)h)).m_TObject).SetFixedViewPlacing(bFixed);
    }

    internal static unsafe void DeleteViewLines(CTMD.CDrawingView* h)
    {
        ((View)GetViewImpl((ViewImplHandle*)GetDrawingImplSlot((CTMD.CDrawingObject*)h)).m_TObject).DeleteLines();
    }

    internal static unsafe void ClearView(CTMD.CDrawingView* h)
    {
        ((View)GetViewImpl((ViewImplHandle*)GetDrawingImplSlot((CTMD.CDrawingObject*)h)).m_TObject).ClearView();
    }

    internal static unsafe void SetViewPartOutline(CTMD.CDrawingView* h)
    {
        ((View)GetViewImpl((ViewImplHandle*)GetDrawingImplSlot((CTMD.CDrawingObject*)h)).m_TObject).SetPartOutLine();
    }

    /// <summary>
    /// Takes ViewBase, so any view type can be stored. The slot holds the same eight-byte handle
    /// value as the other Create functions.
    /// </summary>
    internal static unsafe TeklaViewBaseHandle* CreateViewBaseHandle(TeklaViewBaseHandle* h, ViewBase view)
    {
        *(long*)h = GCHandle.ToIntPtr(GCHandle.Alloc(view)).ToInt64();
        return h;
    }

    internal static unsafe TeklaTextHandle* CreateTextHandle(TeklaTextHandle* h, Text text)
    {
        *(long*)h = GCHandle.ToIntPtr(GCHandle.Alloc(text)).ToInt64();
        return h;
    }

    internal static unsafe TeklaDimensionSetBaseHandle* CreateDimensionSetBaseHandle(TeklaDimensionSetBaseHandle* h, DimensionSetBase dimensionSet)
    {
        *(long*)h = GCHandle.ToIntPtr(GCHandle.Alloc(dimensionSet)).ToInt64();
        return h;
    }

    internal static unsafe TeklaSectionMarkHandle* CreateSectionMarkHandle(TeklaSectionMarkHandle* h, SectionMark sectionMark)
    {
        *(long*)h = GCHandle.ToIntPtr(GCHandle.Alloc(sectionMark)).ToInt64();
        return h;
    }

    internal static unsafe TeklaDimensionBaseHandle* CreateDimensionBaseHandle(TeklaDimensionBaseHandle* h, DimensionBase dimension)
    {
        *(long*)h = GCHandle.ToIntPtr(GCHandle.Alloc(dimension)).ToInt64();
        return h;
    }

    internal static unsafe TeklaMarkBaseHandle* CreateMarkBaseHandle(TeklaMarkBaseHandle* h, MarkBase mark)
    {
        *(long*)h = GCHandle.ToIntPtr(GCHandle.Alloc(mark)).ToInt64();
        return h;
    }

    internal static unsafe TeklaMarkSetHandle* CreateMarkSetHandle(TeklaMarkSetHandle* h, MarkSet markSet)
    {
        *(long*)h = GCHandle.ToIntPtr(GCHandle.Alloc(markSet)).ToInt64();
        return h;
    }

    [SecuritySafeCritical]
    internal static unsafe View GetView(TeklaViewHandle* h)
    {
        // The cast throws when the handle's target is not a View.
        return (View)GCHandle.FromIntPtr(new IntPtr(*(long*)h)).Target;
    }

    [SecuritySafeCritical]
    internal static unsafe ContainerView GetContainerView(TeklaContainerViewHandle* h)
    {
        // The cast throws when the handle's target is not a ContainerView.
        return (ContainerView)GCHandle.FromIntPtr(new IntPtr(*(long*)h)).Target;
    }

    [SecuritySafeCritical]
    internal static unsafe CDrawingViewImpl GetViewImpl(ViewImplHandle* h)
    {
        // Every view accessor in this file goes through this method. A slot holding a handle to
        // another impl type makes all of them throw.
        return (CDrawingViewImpl)GCHandle.FromIntPtr(new IntPtr(*(long*)h)).Target;
    }

    /// <summary>
    /// Pairs with GetViewImpl, which reads back the value written here.
    /// </summary>
    internal static unsafe ViewImplHandle* CreateViewImplHandle(ViewImplHandle* h, CDrawingViewImpl impl)
    {
        *(long*)h = GCHandle.ToIntPtr(GCHandle.Alloc(impl)).ToInt64();
        return h;
    }
}
