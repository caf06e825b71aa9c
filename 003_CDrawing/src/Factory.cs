// The drawing factory: wraps a host drawing object in a native wrapper of its class.
using System;
using Dynamic.Tekla.Structures.Drawing;

internal partial class Module1
{
    /// <summary>Creates a wrapper (one reference) of the host object's class over a new Impl holding it.</summary>
    internal static unsafe void* NewDrawingObject(object teklaObject)
    {
        // Cases are tried from top to bottom and the first type match wins, so each derived host
        // type has to sit above its base. An AssemblyDrawing is caught by its own case before the
        // Drawing case, and an object that matches none of the specific cases falls through to
        // DrawingObject and then DatabaseObject.
        switch (teklaObject)
        {
            // Each case builds a new Impl around the matched object and passes it, together with
            // that type's class descriptor, to CreateWrapper. The wrapper that CreateWrapper
            // returns is the method's result.
            case AssemblyDrawing drawing: return CreateWrapper(AssemblyDrawingRxClass, new CDrawingAssemblyDrawingImpl { m_TObject = drawing });
            case GADrawing drawing: return CreateWrapper(GADrawingRxClass, new CDrawingGADrawingImpl { m_TObject = drawing });
            case MultiDrawing drawing: return CreateWrapper(MultiDrawingRxClass, new CDrawingMultiDrawingImpl { m_TObject = drawing });
            case SinglePartDrawing drawing: return CreateWrapper(SinglePartDrawingRxClass, new CDrawingSinglePartDrawingImpl { m_TObject = drawing });
            case Drawing drawing: return CreateWrapper(DrawingRxClass, new CDrawingDrawingImpl { m_TObject = drawing });
            case Mark mark: return CreateWrapper(MarkRxClass, new CDrawingMarkImpl { m_TObject = mark });
            case MarkSet markSet: return CreateWrapper(MarkSetRxClass, new CDrawingMarkSetImpl { m_TObject = markSet });
            // A LevelMark gets the general drawing-object Impl but keeps its own class descriptor,
            // so it is tagged as LevelMarkRxClass.
            case LevelMark levelMark: return CreateWrapper(LevelMarkRxClass, new CDrawingDrawingObjectImpl { m_TObject = levelMark });
            case Text text: return CreateWrapper(TextRxClass, new CDrawingTextImpl { m_TObject = text });
            case View view: return CreateWrapper(DrawingViewRxClass, new CDrawingViewImpl { m_TObject = view });
            case ContainerView view: return CreateWrapper(ContainerViewRxClass, new CDrawingContainerViewImpl { m_TObject = view });
            case StraightDimension dimension: return CreateWrapper(StraightDimensionRxClass, new CDrawingStraightDimensionImpl { m_TObject = dimension });
            case RadiusDimension dimension: return CreateWrapper(RadiusDimensionRxClass, new CDrawingRadiusDimensionImpl { m_TObject = dimension });
            case Angle3PDimension dimension: return CreateWrapper(Angle3PDimensionRxClass, new CDrawingAngle3PDimensionImpl { m_TObject = dimension });
            case StraightDimensionSet dimensionSet: return CreateWrapper(StraightDimensionSetRxClass, new CDrawingStraightDimensionSetImpl { m_TObject = dimensionSet });
            case SectionMark sectionMark: return CreateWrapper(SectionMarkRxClass, new CDrawingSectionMarkImpl { m_TObject = sectionMark });
            case DwgObject dwgObject: return CreateWrapper(DwgObjectRxClass, new CDrawingDwgObjectImpl { m_TObject = dwgObject });
            case ModelObject modelObject: return CreateWrapper(DrawingModelObjectRxClass, new CDrawingModelObjectImpl { m_TObject = modelObject });
            case ContainerElement element: return CreateWrapper(ContainerElementRxClass, new CDrawingContainerElementImpl { m_TObject = element });
            case Frame frame: return CreateWrapper(FrameRxClass, new CDrawingFrameImpl { m_TObject = frame });
            // This case and the next are the catch-all cases, which is why they come last: moved
            // higher, they would match the more specific types listed above them.
            case DrawingObject drawingObject: return CreateWrapper(DrawingObjectRxClass, new CDrawingDrawingObjectImpl { m_TObject = drawingObject });
            case DatabaseObject databaseObject: return CreateWrapper(DatabaseObjectRxClass, new CDrawingDatabaseObjectImpl { m_TObject = databaseObject });
            // A null argument matches no type pattern, so it also arrives here. In that case the
            // message ends with empty text after the colon.
            default: throw new ArgumentException("not a host drawing object: " + teklaObject, nameof(teklaObject));
        }
    }
}
