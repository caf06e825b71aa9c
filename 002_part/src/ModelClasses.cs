// The model side's class descriptors and the factory that wraps host model objects. The
// descriptors are made once at the library's start, their parents after the host's class
// hierarchy (Part, Assembly, bolts, welds, booleans and components are model objects; chamfers,
// contours, offsets, positions, profiles, materials, numbering series, phases and loops are not).
using System.Runtime.InteropServices;
using Dynamic.Tekla.Structures.Model;
using NativeLayouts;

internal partial class Module1
{
    /// <summary>
    /// The root descriptor: it is created with no class and no parent, and every descriptor made by
    /// NewModelClass gets it as the first CreateRxClass argument. SetRxClassObject queries for it,
    /// so a handle set that way keeps only objects whose class is or derives from this root.
    /// </summary>
    internal static unsafe CModelRxClass* HudClassDescriptor;
    /// <summary>
    /// Top of the model-object branch: ModelObjectRxClass has it as parent, and SetEntityObject
    /// queries for it, so every model-object wrapper passes that query.
    /// </summary>
    internal static unsafe CModelRxClass* EntityRxClass;
    internal static unsafe CModelRxClass* ModelObjectRxClass;
    /// <summary>
    /// This is the parent of the beam, poly-beam and contour-plate descriptors, and it is the class
    /// SetPartObject queries for, so it serves as the part level of the hierarchy.
    /// </summary>
    internal static unsafe CModelRxClass* RxClassDescriptor;
    internal static unsafe CModelRxClass* BeamRxClass;
    internal static unsafe CModelRxClass* PolyBeamClassDescriptor;
    internal static unsafe CModelRxClass* ContourPlateRxClass;
    internal static unsafe CModelRxClass* AssemblyRxClass;
    internal static unsafe CModelRxClass* BaseComponentRxClass;
    internal static unsafe CModelRxClass* ComponentRxClass;
    internal static unsafe CModelRxClass* BaseWeldRxClass;
    internal static unsafe CModelRxClass* WeldRxClass;
    internal static unsafe CModelRxClass* PolygonWeldClassDescriptor;
    internal static unsafe CModelRxClass* LogicalWeldRxClass;
    internal static unsafe CModelRxClass* BoltGroupRxClass;
    internal static unsafe CModelRxClass* BoltArrayRxClass;
    internal static unsafe CModelRxClass* BoltCircleRxClass;
    internal static unsafe CModelRxClass* BoltXYListRxClass;
    internal static unsafe CModelRxClass* BooleanRxClass;
    internal static unsafe CModelRxClass* BooleanPartRxClass;
    internal static unsafe CModelRxClass* CutPlaneRxClass;
    internal static unsafe CModelRxClass* FittingRxClass;
    internal static unsafe CModelRxClass* EdgeChamferRxClass;
    internal static unsafe CModelRxClass* ChamferRxClass;
    internal static unsafe CModelRxClass* ContourRxClass;
    internal static unsafe CModelRxClass* ContourPointRxClass;
    internal static unsafe CModelRxClass* OffsetRxClass;
    internal static unsafe CModelRxClass* PositionClassDescriptor;
    internal static unsafe CModelRxClass* ProfileClassDescriptor;
    internal static unsafe CModelRxClass* MaterialRxClass;
    internal static unsafe CModelRxClass* NumberingSeriesRxClass;
    internal static unsafe CModelRxClass* PhaseClassDescriptor;
    internal static unsafe CModelRxClass* LoopRxClass;
    /// <summary>
    /// These five are roots as well; SetSolidObject, SetFaceObject and SetDeformingDataObject query
    /// for the first three.
    /// </summary>
    internal static unsafe CModelRxClass* SolidRxClass;
    internal static unsafe CModelRxClass* FaceRxClass;
    internal static unsafe CModelRxClass* DeformingDataRxClass;
    internal static unsafe CModelRxClass* TransformationPlaneRxClass;
    internal static unsafe CModelRxClass* ViewRxClass;

    /// <summary>
    /// Every descriptor built here takes HudClassDescriptor as its first CreateRxClass argument. It
    /// must therefore run only after InitializeModelClasses has set that field; called earlier, it
    /// would pass null.
    /// </summary>
    private static unsafe CModelRxClass* NewModelClass(CModelRxClass* parent)
    {
        return (CModelRxClass*)CreateRxClass(HudClassDescriptor, parent);
    }

    /// <summary>Creates the model side's class descriptors.</summary>
    internal static unsafe void InitializeModelClasses()
    {
        // The root is built first because NewModelClass reads it, and it gets null for both
        // arguments since no descriptor exists yet. Its first word is then pointed at itself:
        // QueryRxObject reads an object's first word as its class, so the root becomes an instance
        // of its own class and SetRxClassObject accepts it.
        HudClassDescriptor = (CModelRxClass*)CreateRxClass(null, null);
        *(CModelRxClass**)HudClassDescriptor = HudClassDescriptor;
        // Each NewModelClass call reads the parent field's current value, so every parent is
        // created before its children. Moving a line above its parent's would pass null and
        // silently make that descriptor a root.
        EntityRxClass = NewModelClass(null);
        ModelObjectRxClass = NewModelClass(EntityRxClass);
        RxClassDescriptor = NewModelClass(ModelObjectRxClass);
        BeamRxClass = NewModelClass(RxClassDescriptor);
        PolyBeamClassDescriptor = NewModelClass(RxClassDescriptor);
        ContourPlateRxClass = NewModelClass(RxClassDescriptor);
        // Assembly, the component pair, the weld family, the bolt family and the boolean family
        // all hang directly off ModelObjectRxClass, so a query for the model-object class accepts
        // any of them.
        AssemblyRxClass = NewModelClass(ModelObjectRxClass);
        BaseComponentRxClass = NewModelClass(ModelObjectRxClass);
        ComponentRxClass = NewModelClass(BaseComponentRxClass);
        BaseWeldRxClass = NewModelClass(ModelObjectRxClass);
        WeldRxClass = NewModelClass(BaseWeldRxClass);
        PolygonWeldClassDescriptor = NewModelClass(BaseWeldRxClass);
        LogicalWeldRxClass = NewModelClass(BaseWeldRxClass);
        BoltGroupRxClass = NewModelClass(ModelObjectRxClass);
        BoltArrayRxClass = NewModelClass(BoltGroupRxClass);
        BoltCircleRxClass = NewModelClass(BoltGroupRxClass);
        BoltXYListRxClass = NewModelClass(BoltGroupRxClass);
        BooleanRxClass = NewModelClass(ModelObjectRxClass);
        BooleanPartRxClass = NewModelClass(BooleanRxClass);
        CutPlaneRxClass = NewModelClass(BooleanRxClass);
        FittingRxClass = NewModelClass(BooleanRxClass);
        EdgeChamferRxClass = NewModelClass(BooleanRxClass);
        // From here on each descriptor has a null parent, so GetParentRxClass returns null for it.
        // A query for EntityRxClass or ModelObjectRxClass does not accept objects of these
        // classes.
        ChamferRxClass = NewModelClass(null);
        ContourRxClass = NewModelClass(null);
        ContourPointRxClass = NewModelClass(null);
        OffsetRxClass = NewModelClass(null);
        PositionClassDescriptor = NewModelClass(null);
        ProfileClassDescriptor = NewModelClass(null);
        MaterialRxClass = NewModelClass(null);
        NumberingSeriesRxClass = NewModelClass(null);
        PhaseClassDescriptor = NewModelClass(null);
        LoopRxClass = NewModelClass(null);
        SolidRxClass = NewModelClass(null);
        FaceRxClass = NewModelClass(null);
        DeformingDataRxClass = NewModelClass(null);
        TransformationPlaneRxClass = NewModelClass(null);
        ViewRxClass = NewModelClass(null);
    }

    /// <summary>The root queryX: the object when its class is or derives from the asked class, else null.</summary>
    internal static unsafe CModelRxObject* QueryRxObject(void* rxObject, CModelRxClass* rxClass)
    {
        // The null check comes first, so a null object returns null without its class word being
        // read. Example: a bolt-circle wrapper queried for BoltGroupRxClass yields itself, because
        // its class's parent is BoltGroupRxClass. Queried for BoltArrayRxClass, it yields null,
        // since the two classes are siblings.
        return rxObject != null && IsDerivedFrom(*(CModelRxClass**)rxObject, rxClass) ? (CModelRxObject*)rxObject : null;
    }

    /// <summary>A class descriptor's parent (null at a root).</summary>
    internal static unsafe CModelRxClass* GetParentRxClass(CModelRxClass* rxClass)
    {
        // The parent is read from the descriptor's third pointer-sized slot, index 2; roots built
        // with a null parent return null here.
        return ((CModelRxClass**)rxClass)[2];
    }

    /// <summary>A class descriptor's destructor: a descriptor owns nothing besides its own block.</summary>
    internal static unsafe void DestroyRxClass(CModelRxClass* rxClass)
    {
    }

    /// <summary>
    /// The slot's 64-bit word is taken as a GCHandle in IntPtr form. A zero word makes
    /// GCHandle.FromIntPtr throw InvalidOperationException, and a handle whose target is not a
    /// Phase makes the cast throw InvalidCastException.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal static unsafe Phase ResolvePhaseHandle(TeklaPhaseHandle* slot)
    {
        return (Phase)GCHandle.FromIntPtr(*(System.IntPtr*)slot).Target;
    }

    /// <summary>Stores into a zeroed smart pointer the object queried for the class, adding a reference.</summary>
    internal static unsafe void Attach(void* smartPtr, CModelRxObject* rxObject, CModelRxClass* rxClass)
    {
        *(CModelRxObject**)smartPtr = QueryRxObject(rxObject, rxClass);
        // The reference is taken on what the smart pointer now holds, so one ReleaseReference, as
        // in DestroyRxObjectPtr, balances it. The slot is overwritten without its old value being
        // released, which is why every Set*Object caller zeroes it first.
        AddReference(smartPtr);
    }

    /// <summary>
    /// Wraps a host model object: a wrapper of its class over a new Impl that holds it. The model
    /// itself gets a database object, which holds at +0 a pointer to its impl slot.
    /// </summary>
    internal static unsafe void* NewModelObject(object teklaObject)
    {
        // Cases are tested top to bottom and the first type pattern the runtime type satisfies
        // wins, so a case for a base type placed above one for a type derived from it would
        // capture the derived objects.
        switch (teklaObject)
        {
            // The descriptor chosen here is the class QueryRxObject later reads. A beam wrapper
            // therefore passes SetBeamObject, SetPartObject, SetModelObjectObject and
            // SetEntityObject, because Beam sits under RxClassDescriptor, ModelObjectRxClass and
            // EntityRxClass.
            case Beam beam: return CreateWrapper(BeamRxClass, new CModelBeamImpl { m_TObject = beam });
            case PolyBeam polyBeam: return CreateWrapper(PolyBeamClassDescriptor, new CModelPolyBeamImpl { m_TObject = polyBeam });
            case ContourPlate plate: return CreateWrapper(ContourPlateRxClass, new CModelContourPlateImpl { m_TObject = plate });
            case Assembly assembly: return CreateWrapper(AssemblyRxClass, new CModelAssemblyImpl { m_TObject = assembly });
            case Component component: return CreateWrapper(ComponentRxClass, new CModelComponentImpl { m_TObject = component });
            case Weld weld: return CreateWrapper(WeldRxClass, new CModelWeldImpl { m_TObject = weld });
            case PolygonWeld weld: return CreateWrapper(PolygonWeldClassDescriptor, new CModelPolygonWeldImpl { m_TObject = weld });
            case LogicalWeld weld: return CreateWrapper(LogicalWeldRxClass, new CModelLogicalWeldImpl { m_TObject = weld });
            case BoltArray bolts: return CreateWrapper(BoltArrayRxClass, new CModelBoltArrayImpl { m_TObject = bolts });
            case BoltCircle bolts: return CreateWrapper(BoltCircleRxClass, new CModelBoltCircleImpl { m_TObject = bolts });
            case BoltXYList bolts: return CreateWrapper(BoltXYListRxClass, new CModelBoltXYListImpl { m_TObject = bolts });
            case BooleanPart booleanPart: return CreateWrapper(BooleanPartRxClass, new CModelBooleanPartImpl { m_TObject = booleanPart });
            case CutPlane cutPlane: return CreateWrapper(CutPlaneRxClass, new CModelCutPlaneImpl { m_TObject = cutPlane });
            case Fitting fitting: return CreateWrapper(FittingRxClass, new CModelFittingImpl { m_TObject = fitting });
            case EdgeChamfer edgeChamfer: return CreateWrapper(EdgeChamferRxClass, new CModelEdgeChamferImpl { m_TObject = edgeChamfer });
            // From here on, the impls hold the host object in a field named after its type rather
            // than in m_TObject, and their descriptors are roots.
            case Chamfer chamfer: return CreateWrapper(ChamferRxClass, new CModelChamferImpl { m_TChamfer = chamfer });
            case Contour contour: return CreateWrapper(ContourRxClass, new CModelContourImpl { m_TContour = contour });
            case Offset offset: return CreateWrapper(OffsetRxClass, new CModelOffsetImpl { m_TOffset = offset });
            case NumberingSeries series: return CreateWrapper(NumberingSeriesRxClass, new CModelNumberingSeriesImpl { m_TNumSer = series });
            case Material material: return CreateWrapper(MaterialRxClass, new CModelMaterialImpl { m_TMaterial = material });
            case Dynamic.Tekla.Structures.Solid.Loop loop: return CreateWrapper(LoopRxClass, new CModelLoopImpl { m_TLoop = loop });
            case Phase phase: return CreateWrapper(PhaseClassDescriptor, new CModelPhaseImpl { m_TPhase = phase });
            case Position position: return CreateWrapper(PositionClassDescriptor, new CModelPositionImpl { m_TPosition = position });
            case Profile profile: return CreateWrapper(ProfileClassDescriptor, new CModelProfileImpl { m_TProfile = profile });
            case ContourPoint point: return CreateWrapper(ContourPointRxClass, new CModelContourPointImpl { m_TContourPoint = point });
            // The model gets no class descriptor; it gets a raw 16-byte block of two pointer
            // slots.
            case Model model:
                void** dataBase = (void**)@new(16);
                // Slot 0 holds the address of slot 1, so reading the block's first word and
                // dereferencing it reaches the impl handle.
                dataBase[0] = dataBase + 1;
                // A normal GCHandle keeps the CModelDataBaseImpl, and through it the host model,
                // reachable while native memory refers to it; nothing in this method frees it.
                dataBase[1] = (void*)GCHandle.ToIntPtr(GCHandle.Alloc(new CModelDataBaseImpl { m_TModel = model }));
                return dataBase;
            // A null argument matches no type pattern and lands here too, and the message then
            // reports the type as null.
            default: throw new System.ArgumentException($"no model wrapper for {teklaObject?.GetType().Name ?? "null"}", nameof(teklaObject));
        }
    }
}
