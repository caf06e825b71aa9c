// The drawing side's class descriptors, one per wrapper class, with the parent links of the host's
// drawing class hierarchy. InitializeModules' per-class initialisers make them at the library's
// start; each makes its parent's first, so their order does not matter. Also the root queryX, the
// checked cast into a smart pointer, the impl-slot fetch and the drawing-handler singleton.
using CTMD;
using Dynamic.Tekla.Structures.Drawing;

internal partial class Module1
{
    /// <summary>
    /// Created by the first Register call of any initializer and shared by all descriptors as their
    /// class; it is also its own class.
    /// </summary>
    internal static unsafe CDrawingRxClass* RxClassRxClass;
    /// <summary>
    /// Each of these stays null until its Init method runs; Register fills each one at most once,
    /// so repeated Init calls return the same pointer.
    /// </summary>
    internal static unsafe CDrawingRxClass* ObjectRxClass;
    internal static unsafe CDrawingRxClass* DatabaseObjectRxClass;
    internal static unsafe CDrawingRxClass* DrawingRxClass;
    internal static unsafe CDrawingRxClass* AssemblyDrawingRxClass;
    internal static unsafe CDrawingRxClass* GADrawingRxClass;
    internal static unsafe CDrawingRxClass* MultiDrawingRxClass;
    internal static unsafe CDrawingRxClass* SinglePartDrawingRxClass;
    internal static unsafe CDrawingRxClass* DrawingObjectRxClass;
    internal static unsafe CDrawingRxClass* DrawingModelObjectRxClass;
    internal static unsafe CDrawingRxClass* MarkBaseRxClass;
    internal static unsafe CDrawingRxClass* MarkRxClass;
    internal static unsafe CDrawingRxClass* MarkSetRxClass;
    internal static unsafe CDrawingRxClass* LevelMarkRxClass;
    internal static unsafe CDrawingRxClass* TextRxClass;
    internal static unsafe CDrawingRxClass* ViewBaseRxClass;
    internal static unsafe CDrawingRxClass* DrawingViewRxClass;
    internal static unsafe CDrawingRxClass* ContainerViewRxClass;
    internal static unsafe CDrawingRxClass* DimensionBaseRxClass;
    internal static unsafe CDrawingRxClass* StraightDimensionRxClass;
    internal static unsafe CDrawingRxClass* RadiusDimensionRxClass;
    internal static unsafe CDrawingRxClass* Angle3PDimensionRxClass;
    internal static unsafe CDrawingRxClass* DimensionSetBaseRxClass;
    internal static unsafe CDrawingRxClass* StraightDimensionSetRxClass;
    internal static unsafe CDrawingRxClass* SectionMarkBaseRxClass;
    internal static unsafe CDrawingRxClass* SectionMarkRxClass;
    internal static unsafe CDrawingRxClass* EmbeddedObjectBaseRxClass;
    internal static unsafe CDrawingRxClass* DwgObjectRxClass;
    internal static unsafe CDrawingRxClass* ElementBaseRxClass;
    internal static unsafe CDrawingRxClass* ContainerElementRxClass;
    internal static unsafe CDrawingRxClass* FrameRxClass;

    /// <summary>The drawing-handler singleton: at +0 a pointer to its impl slot.</summary>
    internal static unsafe CDrawingHandler* DrawingHandlerInstance;

    /// <summary>Makes a descriptor under its parent unless it exists; the RxClass class's own descriptor comes first.</summary>
    private static unsafe void Register(ref CDrawingRxClass* rxClass, CDrawingRxClass* parent)
    {
        // Every other descriptor is created with RxClassRxClass as its class, so this root has to
        // exist before the first of them; whichever initializer runs first pays for it.
        if (RxClassRxClass == null)
        {
            // At this point there is no class to pass yet, so the descriptor is created with a
            // null class, and the next line stores its own address at +0, the slot
            // QueryDrawingRxObject reads as an object's class, closing the loop.
            RxClassRxClass = (CDrawingRxClass*)CreateRxClass(null, null);
            *(CDrawingRxClass**)RxClassRxClass = RxClassRxClass;
        }
        // Because the parent initializers run first, a chain such as InitMarkRxClass →
        // InitMarkBaseRxClass → InitDrawingObjectRxClass → InitDatabaseObjectRxClass →
        // InitObjectRxClass reaches ancestors that already exist, and this check leaves them
        // untouched instead of creating duplicates.
        if (rxClass == null)
        {
            // The parent passed here is already filled in, because each initializer calls its
            // parent's initializer before Register; only ObjectRxClass is given a null parent.
            rxClass = (CDrawingRxClass*)CreateRxClass(RxClassRxClass, parent);
        }
    }

    /// <summary>
    /// Object is the root of the hierarchy: it has a null parent, and every other initializer
    /// eventually reaches this one.
    /// </summary>
    internal static unsafe void InitObjectRxClass() => Register(ref ObjectRxClass, null);

    internal static unsafe void InitDatabaseObjectRxClass() { InitObjectRxClass(); Register(ref DatabaseObjectRxClass, ObjectRxClass); }

    internal static unsafe void InitDrawingRxClass() { InitDatabaseObjectRxClass(); Register(ref DrawingRxClass, DatabaseObjectRxClass); }

    internal static unsafe void InitAssemblyDrawingRxClass() { InitDrawingRxClass(); Register(ref AssemblyDrawingRxClass, DrawingRxClass); }

    internal static unsafe void InitGADrawingRxClass() { InitDrawingRxClass(); Register(ref GADrawingRxClass, DrawingRxClass); }

    internal static unsafe void InitMultiDrawingRxClass() { InitDrawingRxClass(); Register(ref MultiDrawingRxClass, DrawingRxClass); }

    internal static unsafe void InitSinglePartDrawingRxClass() { InitDrawingRxClass(); Register(ref SinglePartDrawingRxClass, DrawingRxClass); }

    internal static unsafe void InitDrawingObjectRxClass() { InitDatabaseObjectRxClass(); Register(ref DrawingObjectRxClass, DatabaseObjectRxClass); }

    internal static unsafe void InitDrawingModelObjectRxClass() { InitDrawingObjectRxClass(); Register(ref DrawingModelObjectRxClass, DrawingObjectRxClass); }

    internal static unsafe void InitMarkBaseRxClass() { InitDrawingObjectRxClass(); Register(ref MarkBaseRxClass, DrawingObjectRxClass); }

    internal static unsafe void InitMarkRxClass() { InitMarkBaseRxClass(); Register(ref MarkRxClass, MarkBaseRxClass); }

    internal static unsafe void InitMarkSetRxClass() { InitMarkBaseRxClass(); Register(ref MarkSetRxClass, MarkBaseRxClass); }

    internal static unsafe void InitLevelMarkRxClass() { InitDrawingObjectRxClass(); Register(ref LevelMarkRxClass, DrawingObjectRxClass); }

    internal static unsafe void InitTextRxClass() { InitDrawingObjectRxClass(); Register(ref TextRxClass, DrawingObjectRxClass); }

    internal static unsafe void InitViewBaseRxClass() { InitDrawingObjectRxClass(); Register(ref ViewBaseRxClass, DrawingObjectRxClass); }

    internal static unsafe void InitDrawingViewRxClass() { InitViewBaseRxClass(); Register(ref DrawingViewRxClass, ViewBaseRxClass); }

    internal static unsafe void InitContainerViewRxClass() { InitViewBaseRxClass(); Register(ref ContainerViewRxClass, ViewBaseRxClass); }

    internal static unsafe void InitDimensionBaseRxClass() { InitDrawingObjectRxClass(); Register(ref DimensionBaseRxClass, DrawingObjectRxClass); }

    internal static unsafe void InitStraightDimensionRxClass() { InitDimensionBaseRxClass(); Register(ref StraightDimensionRxClass, DimensionBaseRxClass); }

    internal static unsafe void InitRadiusDimensionRxClass() { InitDimensionBaseRxClass(); Register(ref RadiusDimensionRxClass, DimensionBaseRxClass); }

    internal static unsafe void InitAngle3PDimensionRxClass() { InitDimensionBaseRxClass(); Register(ref Angle3PDimensionRxClass, DimensionBaseRxClass); }

    internal static unsafe void InitDimensionSetBaseRxClass() { InitDrawingObjectRxClass(); Register(ref DimensionSetBaseRxClass, DrawingObjectRxClass); }

    internal static unsafe void InitStraightDimensionSetRxClass() { InitDimensionSetBaseRxClass(); Register(ref StraightDimensionSetRxClass, DimensionSetBaseRxClass); }

    internal static unsafe void InitSectionMarkBaseRxClass() { InitDrawingObjectRxClass(); Register(ref SectionMarkBaseRxClass, DrawingObjectRxClass); }

    internal static unsafe void InitSectionMarkRxClass() { InitSectionMarkBaseRxClass(); Register(ref SectionMarkRxClass, SectionMarkBaseRxClass); }

    internal static unsafe void InitEmbeddedObjectBaseRxClass() { InitDrawingObjectRxClass(); Register(ref EmbeddedObjectBaseRxClass, DrawingObjectRxClass); }

    internal static unsafe void InitDwgObjectRxClass() { InitEmbeddedObjectBaseRxClass(); Register(ref DwgObjectRxClass, EmbeddedObjectBaseRxClass); }

    /// <summary>
    /// ElementBase and Frame hang directly under Object, beside DatabaseObject rather than under
    /// it, so they share no ancestor with drawings, marks or views other than Object.
    /// </summary>
    internal static unsafe void InitElementBaseRxClass() { InitObjectRxClass(); Register(ref ElementBaseRxClass, ObjectRxClass); }

    internal static unsafe void InitContainerElementRxClass() { InitElementBaseRxClass(); Register(ref ContainerElementRxClass, ElementBaseRxClass); }

    /// <summary>
    /// Frame has no base of its own between it and Object.
    /// </summary>
    internal static unsafe void InitFrameRxClass() { InitObjectRxClass(); Register(ref FrameRxClass, ObjectRxClass); }

    /// <summary>Creates the drawing-handler singleton over a new host drawing handler.</summary>
    internal static unsafe void CreateDrawingHandler()
    {
        // 16 bytes: +0 holds a pointer and +8 holds the impl handle.
        void** handler = (void**)@new(16);
        // For a block at address A, +0 becomes A+8, so a reader follows +0 to reach the handle
        // without knowing where it lies in the block.
        handler[0] = handler + 1;
        // A new host DrawingHandler is wrapped in CCDrawingHandlerImpl and placed in the handle at
        // +8 before the instance is published.
        InitDrawingHandlerImplHandle((DrawingHandlerImplHandle*)(handler + 1), new CCDrawingHandlerImpl { m_DHandler = new DrawingHandler() });
        // Assigned last, so the field holds no pointer to the block until its handle is filled.
        DrawingHandlerInstance = (CDrawingHandler*)handler;
    }

    /// <summary>The root queryX: the object itself when its class is or derives from the asked class, else null.</summary>
    internal static unsafe CDrawingRxObject* QueryDrawingRxObject(void* rxObject, CDrawingRxClass* rxClass)
    {
        // A null object short-circuits to null without reading memory; otherwise the class is read
        // from the object's +0, and the object is returned unchanged, not copied, when that class
        // matches.
        return rxObject != null && IsDerivedFrom(*(CDrawingRxClass**)rxObject, rxClass) ? (CDrawingRxObject*)rxObject : null;
    }

    /// <summary>Casts an object into a zeroed smart pointer: holds it, with a reference, when it is of the class, else null.</summary>
    internal static unsafe void CastInto(void* smartPtr, void* rxObject, CDrawingRxClass* rxClass)
    {
        *(CDrawingRxObject**)smartPtr = QueryDrawingRxObject(rxObject, rxClass);
        // The reference added here belongs to the smart pointer, so the caller must later give it
        // back with ReleaseReference.
        AddReference(smartPtr);
    }

    /// <summary>The address of a drawing wrapper's impl slot.</summary>
    internal static unsafe void* GetDrawingImplSlot(CDrawingObject* drawingObject)
    {
        return GetImplementationHandle(drawingObject);
    }
}
