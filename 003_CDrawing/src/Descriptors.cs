// The drawing side's class descriptors, one per wrapper class, with the parent links of the host's
// drawing class hierarchy. InitializeModules' per-class initialisers make them at the library's
// start; each makes its parent's first, so their order does not matter. Also the root queryX, the
// checked cast into a smart pointer, the impl-slot fetch and the drawing-handler singleton.
using CTMD;
using Dynamic.Tekla.Structures.Drawing;

internal partial class Module1
{
    internal static unsafe CDrawingRxClass* izs; // RxClass
    internal static unsafe CDrawingRxClass* iwt; // Object
    internal static unsafe CDrawingRxClass* dob; // DatabaseObject
    internal static unsafe CDrawingRxClass* eeo; // Drawing
    internal static unsafe CDrawingRxClass* bfe; // AssemblyDrawing
    internal static unsafe CDrawingRxClass* fsq; // GADrawing
    internal static unsafe CDrawingRxClass* ius; // MultiDrawing
    internal static unsafe CDrawingRxClass* jxx; // SinglePartDrawing
    internal static unsafe CDrawingRxClass* ext; // DrawingObject
    internal static unsafe CDrawingRxClass* igm; // ModelObject
    internal static unsafe CDrawingRxClass* hyo; // MarkBase
    internal static unsafe CDrawingRxClass* hwc; // Mark
    internal static unsafe CDrawingRxClass* ibm; // MarkSet
    internal static unsafe CDrawingRxClass* huh; // LevelMark
    internal static unsafe CDrawingRxClass* klk; // Text
    internal static unsafe CDrawingRxClass* lxr; // ViewBase
    internal static unsafe CDrawingRxClass* lak; // View
    internal static unsafe CDrawingRxClass* czh; // ContainerView
    internal static unsafe CDrawingRxClass* dpq; // DimensionBase
    internal static unsafe CDrawingRxClass* kah; // StraightDimension
    internal static unsafe CDrawingRxClass* iyb; // RadiusDimension
    internal static unsafe CDrawingRxClass* ajk; // Angle3PDimension
    internal static unsafe CDrawingRxClass* dqs; // DimensionSetBase
    internal static unsafe CDrawingRxClass* kek; // StraightDimensionSet
    internal static unsafe CDrawingRxClass* jkd; // SectionMarkBase
    internal static unsafe CDrawingRxClass* jim; // SectionMark
    internal static unsafe CDrawingRxClass* fdr; // EmbeddedObjectBase
    internal static unsafe CDrawingRxClass* fan; // DwgObject
    internal static unsafe CDrawingRxClass* ElementBaseRxClass; // ElementBase (the model side's fcs is another static)
    internal static unsafe CDrawingRxClass* cho; // ContainerElement
    internal static unsafe CDrawingRxClass* ffg; // Frame

    /// <summary>The drawing-handler singleton: at +0 a pointer to its impl slot.</summary>
    internal static unsafe CDrawingHandler* hqv;

    /// <summary>Makes a descriptor under its parent unless it exists; the RxClass class's own descriptor comes first.</summary>
    private static unsafe void Register(ref CDrawingRxClass* rxClass, CDrawingRxClass* parent)
    {
        if (izs == null)
        {
            izs = (CDrawingRxClass*)CreateRxClass(null, null);
            *(CDrawingRxClass**)izs = izs;
        }
        if (rxClass == null)
        {
            rxClass = (CDrawingRxClass*)CreateRxClass(izs, parent);
        }
    }

    internal static unsafe void qav() => Register(ref iwt, null);

    internal static unsafe void oea() { qav(); Register(ref dob, iwt); }

    internal static unsafe void ogz() { oea(); Register(ref eeo, dob); }

    internal static unsafe void muh() { ogz(); Register(ref bfe, eeo); }

    internal static unsafe void osn() { ogz(); Register(ref fsq, eeo); }

    internal static unsafe void qaj() { ogz(); Register(ref ius, eeo); }

    internal static unsafe void qmk() { ogz(); Register(ref jxx, eeo); }

    internal static unsafe void onb() { oea(); Register(ref ext, dob); }

    internal static unsafe void pyp() { onb(); Register(ref igm, ext); }

    internal static unsafe void ptb() { onb(); Register(ref hyo, ext); }

    internal static unsafe void prm() { ptb(); Register(ref hwc, hyo); }

    internal static unsafe void puv() { ptb(); Register(ref ibm, hyo); }

    internal static unsafe void pqe() { onb(); Register(ref huh, ext); }

    internal static unsafe void qwe() { onb(); Register(ref klk, ext); }

    internal static unsafe void rro() { onb(); Register(ref lxr, ext); }

    internal static unsafe void qxz() { rro(); Register(ref lak, lxr); }

    internal static unsafe void nrl() { rro(); Register(ref czh, lxr); }

    internal static unsafe void oex() { onb(); Register(ref dpq, ext); }

    internal static unsafe void qna() { oex(); Register(ref kah, dpq); }

    internal static unsafe void qbm() { oex(); Register(ref iyb, dpq); }

    internal static unsafe void mkv() { oex(); Register(ref ajk, dpq); }

    internal static unsafe void ofi() { onb(); Register(ref dqs, ext); }

    internal static unsafe void qqn() { ofi(); Register(ref kek, dqs); }

    internal static unsafe void qkj() { onb(); Register(ref jkd, ext); }

    internal static unsafe void qjx() { qkj(); Register(ref jim, jkd); }

    internal static unsafe void opy() { onb(); Register(ref fdr, ext); }

    internal static unsafe void ooh() { opy(); Register(ref fan, fdr); }

    internal static unsafe void opk() { qav(); Register(ref ElementBaseRxClass, iwt); }

    internal static unsafe void npo() { opk(); Register(ref cho, ElementBaseRxClass); }

    internal static unsafe void oqt() { qav(); Register(ref ffg, iwt); }

    /// <summary>Creates the drawing-handler singleton over a new host drawing handler.</summary>
    internal static unsafe void CreateDrawingHandler()
    {
        void** handler = (void**)@new(16);
        handler[0] = handler + 1;
        oyu((tz*)(handler + 1), new CCDrawingHandlerImpl { m_DHandler = new DrawingHandler() });
        hqv = (CDrawingHandler*)handler;
    }

    /// <summary>The root queryX: the object itself when its class is or derives from the asked class, else null.</summary>
    internal static unsafe CDrawingRxObject* QueryDrawingRxObject(void* rxObject, CDrawingRxClass* rxClass)
    {
        return rxObject != null && qcu(*(CDrawingRxClass**)rxObject, rxClass) ? (CDrawingRxObject*)rxObject : null;
    }

    /// <summary>Casts an object into a zeroed smart pointer: holds it, with a reference, when it is of the class, else null.</summary>
    internal static unsafe void CastInto(void* smartPtr, void* rxObject, CDrawingRxClass* rxClass)
    {
        *(CDrawingRxObject**)smartPtr = QueryDrawingRxObject(rxObject, rxClass);
        AddReference(smartPtr);
    }

    /// <summary>The address of a drawing wrapper's impl slot.</summary>
    internal static unsafe void* qaz(CDrawingObject* drawingObject)
    {
        return GetImplementationHandle(drawingObject);
    }
}
