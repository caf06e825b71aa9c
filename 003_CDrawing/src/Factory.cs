// The drawing factory: wraps a host drawing object in a native wrapper of its class.
using System;
using Dynamic.Tekla.Structures.Drawing;

internal partial class Module1
{
    /// <summary>Creates a wrapper (one reference) of the host object's class over a new Impl holding it.</summary>
    internal static unsafe void* NewDrawingObject(object teklaObject)
    {
        switch (teklaObject)
        {
            case AssemblyDrawing drawing: return CreateWrapper(bfe, new CDrawingAssemblyDrawingImpl { m_TObject = drawing });
            case GADrawing drawing: return CreateWrapper(fsq, new CDrawingGADrawingImpl { m_TObject = drawing });
            case MultiDrawing drawing: return CreateWrapper(ius, new CDrawingMultiDrawingImpl { m_TObject = drawing });
            case SinglePartDrawing drawing: return CreateWrapper(jxx, new CDrawingSinglePartDrawingImpl { m_TObject = drawing });
            case Drawing drawing: return CreateWrapper(eeo, new CDrawingDrawingImpl { m_TObject = drawing });
            case Mark mark: return CreateWrapper(hwc, new CDrawingMarkImpl { m_TObject = mark });
            case MarkSet markSet: return CreateWrapper(ibm, new CDrawingMarkSetImpl { m_TObject = markSet });
            case LevelMark levelMark: return CreateWrapper(huh, new CDrawingDrawingObjectImpl { m_TObject = levelMark });
            case Text text: return CreateWrapper(klk, new CDrawingTextImpl { m_TObject = text });
            case View view: return CreateWrapper(lak, new CDrawingViewImpl { m_TObject = view });
            case ContainerView view: return CreateWrapper(czh, new CDrawingContainerViewImpl { m_TObject = view });
            case StraightDimension dimension: return CreateWrapper(kah, new CDrawingStraightDimensionImpl { m_TObject = dimension });
            case RadiusDimension dimension: return CreateWrapper(iyb, new CDrawingRadiusDimensionImpl { m_TObject = dimension });
            case Angle3PDimension dimension: return CreateWrapper(ajk, new CDrawingAngle3PDimensionImpl { m_TObject = dimension });
            case StraightDimensionSet dimensionSet: return CreateWrapper(kek, new CDrawingStraightDimensionSetImpl { m_TObject = dimensionSet });
            case SectionMark sectionMark: return CreateWrapper(jim, new CDrawingSectionMarkImpl { m_TObject = sectionMark });
            case DwgObject dwgObject: return CreateWrapper(fan, new CDrawingDwgObjectImpl { m_TObject = dwgObject });
            case ModelObject modelObject: return CreateWrapper(igm, new CDrawingModelObjectImpl { m_TObject = modelObject });
            case ContainerElement element: return CreateWrapper(cho, new CDrawingContainerElementImpl { m_TObject = element });
            case Frame frame: return CreateWrapper(ffg, new CDrawingFrameImpl { m_TObject = frame });
            case DrawingObject drawingObject: return CreateWrapper(ext, new CDrawingDrawingObjectImpl { m_TObject = drawingObject });
            case DatabaseObject databaseObject: return CreateWrapper(dob, new CDrawingDatabaseObjectImpl { m_TObject = databaseObject });
            default: throw new ArgumentException("not a host drawing object: " + teklaObject, nameof(teklaObject));
        }
    }
}
