// The managed halves of the drawing wrappers: each Impl holds the host's drawing object that its
// native wrapper stands for. They derive from one another along the host's class hierarchy and
// share the one field the code reads.
using Dynamic.Tekla.Structures.Drawing;

/// <summary>The root of the drawing Impls: the host object behind a wrapper.</summary>
internal class CDrawingObjectImpl
{
    internal DatabaseObject m_TObject;
}

internal class CDrawingDatabaseObjectImpl : CDrawingObjectImpl { }
internal class CDrawingDrawingImpl : CDrawingDatabaseObjectImpl { }
internal class CDrawingAssemblyDrawingImpl : CDrawingDrawingImpl { }
internal class CDrawingGADrawingImpl : CDrawingDrawingImpl { }
internal class CDrawingMultiDrawingImpl : CDrawingDrawingImpl { }
internal class CDrawingSinglePartDrawingImpl : CDrawingDrawingImpl { }
internal class CDrawingDrawingObjectImpl : CDrawingDatabaseObjectImpl { }
internal class CDrawingModelObjectImpl : CDrawingDrawingObjectImpl { }
internal class CDrawingMarkBaseImpl : CDrawingDrawingObjectImpl { }
internal class CDrawingMarkImpl : CDrawingMarkBaseImpl { }
internal class CDrawingMarkSetImpl : CDrawingMarkBaseImpl { }
internal class CDrawingTextImpl : CDrawingDrawingObjectImpl { }
internal class CDrawingViewBaseImpl : CDrawingDrawingObjectImpl { }
internal class CDrawingViewImpl : CDrawingViewBaseImpl { }
internal class CDrawingContainerViewImpl : CDrawingViewBaseImpl { }
internal class CDrawingStraightDimensionImpl : CDrawingDrawingObjectImpl { }
internal class CDrawingRadiusDimensionImpl : CDrawingDrawingObjectImpl { }
internal class CDrawingAngle3PDimensionImpl : CDrawingDrawingObjectImpl { }
internal class CDrawingStraightDimensionSetImpl : CDrawingDrawingObjectImpl { }
internal class CDrawingSectionMarkBaseImpl : CDrawingDrawingObjectImpl { }
internal class CDrawingSectionMarkImpl : CDrawingSectionMarkBaseImpl { }
internal class CDrawingEmbeddedObjectBaseImpl : CDrawingDrawingObjectImpl { }
internal class CDrawingDwgObjectImpl : CDrawingEmbeddedObjectBaseImpl { }
internal class CDrawingContainerElementImpl : CDrawingObjectImpl { }
internal class CDrawingFrameImpl : CDrawingObjectImpl { }

/// <summary>The managed half of the drawing handler.</summary>
internal class CCDrawingHandlerImpl
{
    internal DrawingHandler m_DHandler;
}
