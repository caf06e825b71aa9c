// Native drawing-side layouts: the CDrawing* wrapper objects and their smart pointers.
// Opaque: a wrapper is one block (descriptor, reference count, impl slot) reached through raw offsets.
// NORREZA is the same namespace under another name.
global using NORREZA = CTMD;

namespace CTMD
{
    internal struct cx { }
    internal struct cz { }
    internal struct da { }
    internal struct db { }
    internal struct dc { }
    internal struct dd { }
    internal struct df { }
    internal struct ei { }
    internal struct fx { }
    internal struct fy { }
    internal struct gl { }
    internal struct gm { }
    internal struct go { }
    internal struct gp { }
    internal struct gq { }
    internal struct gr { }
    internal struct gs { }
    internal struct gt { }
    internal struct gu { }
    internal struct gv { }
    internal struct gw { }
    internal struct gx { }
    internal struct gy { }
    internal struct ic { }
    internal struct ie { }
    internal struct ig { }
    internal struct ii { }
    internal struct ij { }
    internal struct ik { }
    internal struct il { }
    internal struct im { }
    internal struct io { }
    internal struct ip { }
    internal struct ir { }
    internal struct jh { }
    internal struct jm { }
    internal struct kd { }
    internal struct kw { }
    internal struct la { }
    internal struct sk { }
    internal struct sl { }
    internal struct st { }
    internal struct ti { }
    internal struct tj { }
    internal struct tk { }
    internal struct vz { }
    internal struct wa { }
    internal struct wb { }
    internal struct CDrawingAngle3PDimension { }
    internal struct CDrawingAssemblyDrawing { }
    internal struct CDrawingBaseObjectPtr { }
    internal struct CDrawingContainerElement { }
    internal struct CDrawingContainerView { }
    internal struct CDrawingDatabaseObject { }
    internal struct CDrawingDimensionBase { }
    internal struct CDrawingDimensionSetBase { }
    internal struct CDrawingDrawing { }
    internal struct CDrawingDrawingObject { }
    internal struct CDrawingDwgObject { }
    internal struct CDrawingElementBase { }
    internal struct CDrawingEmbeddedObjectBase { }
    internal struct CDrawingFrame { }
    internal struct CDrawingGADrawing { }
    internal struct CDrawingHandler { }
    internal struct CDrawingInterface { }
    internal struct CDrawingLevelMark { }
    internal struct CDrawingMark { }
    internal struct CDrawingMarkBase { }
    internal struct CDrawingMarkSet { }
    internal struct CDrawingModelObject { }
    internal struct CDrawingMultiDrawing { }
    internal struct CDrawingObject { }
    internal struct CDrawingRadiusDimension { }
    internal struct CDrawingRxClass { }
    internal struct CDrawingRxObject { }
    internal struct CDrawingRxObjectPtr { }
    internal struct CDrawingSectionMark { }
    internal struct CDrawingSectionMarkBase { }
    internal struct CDrawingSinglePartDrawing { }
    internal struct CDrawingStraightDimension { }
    internal struct CDrawingStraightDimensionSet { }
    internal struct CDrawingText { }
    internal struct CDrawingView { }
    internal struct CDrawingViewBase { }
    internal struct ContainerViewInfo { }
    internal struct SectionMarkSymbol { }

    internal struct az
    {
        internal struct __l18
        {
            internal struct ov { }
        }
    }

    internal struct ba
    {
        internal struct __l19
        {
            internal struct ox { }
        }
    }

    internal struct p
    {
        internal struct __l8
        {
            internal struct jz { }
        }
    }

    /// <summary>Whether a drawing is up to date with the model, numbered as the host numbers it.</summary>
    internal enum DrawingUpToDateStatus
    {
        PartsWereModified = 2,
    }
}
