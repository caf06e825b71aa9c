// Native drawing-side layouts: the CDrawing* wrapper objects and their smart pointers.
// Opaque: a wrapper is one block (descriptor, reference count, impl slot) reached through raw offsets.
// NORREZA is the same namespace under another name.
global using NORREZA = CTMD;

namespace CTMD
{
    /// <summary>
    /// Each struct in this namespace is empty and serves only as a typed pointer target, so
    /// signatures such as CDrawingRxClass* tell one native layout from another; because sizeof of
    /// an empty struct is 1, offsets into these blocks are taken after a cast to byte* or to a
    /// pointer-to-pointer, never by arithmetic on the typed pointer.
    /// </summary>
    internal struct CDrawingRxClassPtr { }
    /// <summary>
    /// The Ptr types name the 8-byte smart-pointer slots, which are copied, moved and released
    /// through CopyReference, MoveReference and ReleaseReference rather than by plain assignment,
    /// so that each slot owns exactly one reference.
    /// </summary>
    internal struct CDrawingObjectPtr { }
    internal struct CDrawingDatabaseObjectPtr { }
    internal struct CDrawingDrawingObjectPtr { }
    internal struct CDrawingDimensionBasePtr { }
    internal struct CDrawingViewBasePtr { }
    internal struct CDrawingAngle3PDimensionPtr { }
    internal struct ei { }
    internal struct CDrawingModelObjectPtr { }
    internal struct CDrawingContainerViewPtr { }
    internal struct CDrawingDimensionSetBasePtr { }
    internal struct CDrawingElementBasePtr { }
    internal struct CDrawingFramePtr { }
    internal struct CDrawingContainerElementPtr { }
    internal struct CDrawingStraightDimensionPtr { }
    internal struct CDrawingStraightDimensionSetPtr { }
    internal struct CDrawingSectionMarkBasePtr { }
    internal struct CDrawingSectionMarkPtr { }
    internal struct CDrawingMarkBasePtr { }
    internal struct CDrawingTextPtr { }
    internal struct CDrawingViewPtr { }
    internal struct CDrawingDrawingPtr { }
    internal struct CDrawingAssemblyDrawingPtr { }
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
    internal struct CDrawingEmbeddedObjectBasePtr { }
    internal struct CDrawingDwgObjectPtr { }
    internal struct CDrawingGADrawingPtr { }
    internal struct CDrawingMarkPtr { }
    internal struct CDrawingSinglePartDrawingPtr { }
    internal struct CDrawingMultiDrawingPtr { }
    internal struct CDrawingRadiusDimensionPtr { }
    internal struct CDrawingLevelMarkPtr { }
    internal struct CDrawingMarkSetPtr { }
    /// <summary>
    /// The plain CDrawing types name the wrapper blocks themselves; QueryDrawingRxObject reads the
    /// first 8 bytes of such a block as its class descriptor, so any code that builds a wrapper
    /// must put a descriptor there.
    /// </summary>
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
    /// <summary>
    /// CreateDrawingHandler builds this as a 16-byte block whose +0 points at its own +8, where the
    /// impl handle lives.
    /// </summary>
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
    /// <summary>
    /// A descriptor's own +0 holds its class; for RxClassRxClass that slot points back at itself.
    /// </summary>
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
    /// <summary>
    /// Copied and moved whole as 176 bytes by CopyContainerViewInfo and MoveContainerViewInfo,
    /// which then fix up the smart pointer, string and vector inside.
    /// </summary>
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
            internal struct TeklaVersionRefLambda { }
        }
    }

    /// <summary>Whether a drawing is up to date with the model, numbered as the host numbers it.</summary>
    internal enum DrawingUpToDateStatus
    {
        /// <summary>
        /// Only this value is named, so other statuses that arrive from the host are held as
        /// unnamed values of the enum, which C# allows; renumbering it would break comparisons
        /// against the host's values.
        /// </summary>
        PartsWereModified = 2,
    }
}
