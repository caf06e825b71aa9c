// Native drawing-side layouts: the CDrawing* wrapper objects and their smart pointers.
// Opaque: a wrapper is one block (descriptor, reference count, impl slot) reached through raw offsets.
// NORREZA is the same namespace under another name.
global using NORREZA = CTMD;

namespace CTMD
{
    internal struct ei { }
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
    internal struct CDrawingBaseObjectPtr { }
    internal struct CDrawingDimensionBase { }
    internal struct CDrawingDimensionSetBase { }
    internal struct CDrawingDrawing { }
    internal struct CDrawingHandler { }
    internal struct CDrawingInterface { }
    internal struct CDrawingLevelMark { }
    internal struct CDrawingMark { }
    internal struct CDrawingMarkBase { }
    internal struct CDrawingMarkSet { }
    internal struct CDrawingModelObject { }
    internal struct CDrawingObject { }
    internal struct CDrawingRxClass { }
    internal struct CDrawingRxObject { }
    internal struct CDrawingRxObjectPtr { }
    internal struct CDrawingSectionMark { }
    internal struct CDrawingStraightDimensionSet { }
    internal struct CDrawingText { }
    internal struct CDrawingView { }
    internal struct CDrawingViewBase { }
    internal struct db { }
    internal struct dc { }
    internal struct fx { }
    internal struct gl { }
    internal struct gr { }
    internal struct gt { }
    internal struct gu { }
    internal struct gv { }
    internal struct gw { }
    internal struct gx { }
    internal struct sl { }
    internal struct ti { }
    internal struct vz { }
    internal struct wa { }
    internal struct wb { }

    internal struct p
    {
        internal struct __l8
        {
            internal struct jz { }
        }
    }
}
