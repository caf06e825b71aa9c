/*
 * Connects native-layout structs to managed objects for model parts, offsets, bolts, faces, loops,
 * contour points and bit vectors. The offset accessors read a GCHandle from an implementation
 * slot, resolve it to a managed object and read or write its offset. The Store methods allocate a
 * GCHandle and write it into an eight-byte slot. Many other methods reinterpret a container or
 * handle pointer: some return the same address under another type, others read the pointer held in
 * its first eight bytes. The Allocate methods limit the element count so the byte size cannot
 * overflow ulong, then take AllocateAligned for 4096 bytes or more, @new for smaller nonzero
 * sizes, and null for zero.
 */
using System;
using Std;
using NativeLayouts;
using CGEO;
using Dynamic.Tekla.Structures.Model;

partial class Module1
{
    /// <summary>
    /// Takes the CModelOffset as a CModelObject to get its implementation handle, treats that
    /// handle as an OffsetImplHandle, resolves it to the managed CModelOffsetImpl and writes v into
    /// the Dx of its m_TOffset. The Dy and Dz accessors below follow the same chain.
    /// </summary>
    internal unsafe static void SetOffsetDx(CModelOffset* p, double v)
    {
        ResolveOffsetImpl((OffsetImplHandle*)GetImplementationHandle((CModelObject*)p)).m_TOffset.Dx = v;
    }

    /// <summary>
    /// Reads through the same handle chain as SetOffsetDx. The handle slot must already hold a live
    /// GCHandle, or ResolveOffsetImpl fails.
    /// </summary>
    internal unsafe static double GetOffsetDy(CModelOffset* p)
    {
        double t = ResolveOffsetImpl((OffsetImplHandle*)GetImplementationHandle((CModelObject*)p)).m_TOffset.Dy;
        return t;
    }

    internal unsafe static void SetOffsetDy(CModelOffset* p, double v)
    {
        ResolveOffsetImpl((OffsetImplHandle*)GetImplementationHandle((CModelObject*)p)).m_TOffset.Dy = v;
    }

    internal unsafe static double GetOffsetDz(CModelOffset* p)
    {
        double t = ResolveOffsetImpl((OffsetImplHandle*)GetImplementationHandle((CModelObject*)p)).m_TOffset.Dz;
        return t;
    }

    internal unsafe static void SetOffsetDz(CModelOffset* p, double v)
    {
        ResolveOffsetImpl((OffsetImplHandle*)GetImplementationHandle((CModelObject*)p)).m_TOffset.Dz = v;
    }

    /// <summary>
    /// OffsetFromHandle turns the native handle v into a managed Offset first. The whole m_TOffset
    /// is then replaced with that object rather than copied field by field.
    /// </summary>
    internal unsafe static void SetOffset(CModelOffset* p, void* v)
    {
        Offset t = OffsetFromHandle((TeklaOffsetHandle*)v);
        ResolveOffsetImpl((OffsetImplHandle*)GetImplementationHandle((CModelObject*)p)).m_TOffset = t;
    }

    /// <summary>
    /// The first eight bytes at p are taken as the IntPtr form of a GCHandle. The explicit GCHandle
    /// conversion throws InvalidOperationException when that value is zero, and the cast of Target
    /// throws InvalidCastException when the handle refers to some other type.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal unsafe static CModelOffsetImpl ResolveOffsetImpl(OffsetImplHandle* p)
    {
        CModelOffsetImpl t;
        // Reading a long here assumes the slot is eight bytes wide, as in a 64-bit process.
        var v = (System.IntPtr)(*(long*)p);
        System.Runtime.InteropServices.GCHandle x = (System.Runtime.InteropServices.GCHandle)v;
        t = (CModelOffsetImpl)x.Target;

        return t;
    }

    /// <summary>
    /// Allocates a new normal GCHandle for t and writes its IntPtr into the first eight bytes at p.
    /// t stays reachable while that handle is allocated, and ResolveOffsetImpl can later read the
    /// same slot back. Returns p so the call can be chained.
    /// </summary>
    internal unsafe static OffsetImplHandle* StoreOffsetImpl(OffsetImplHandle* p, CModelOffsetImpl t)
    {
        var v = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(t);
        *(long*)p = (long)v;
        return p;
    }

    /// <summary>
    /// The handle holds a raw native pointer in its first eight bytes; the pointer is returned with
    /// no null check.
    /// </summary>
    internal unsafe static CModelOffset* ReadOffsetPointer(OffsetHandle* p)
    {
        CModelOffset* t = (CModelOffset*)(*(long*)p);
        return t;
    }

    /// <summary>
    /// The same address is passed twice, once typed as the map's value part and once as its node
    /// allocator. This works because DestroyMap expects both to begin at offset zero. The other
    /// Release and Clear map methods below use the same pattern.
    /// </summary>
    internal unsafe static void ReleaseViewVectorMapBuffer(ViewVectorMap* p)
    {
        ViewVectorMapVal* t = (ViewVectorMapVal*)p;
        DestroyMap(t, (ViewVectorMapNodeAllocator*)p);
    }

    internal unsafe static void ReleaseStringWordMapBuffer(StringWordMap* p)
    {
        StringWordMapVal* t = (StringWordMapVal*)p;
        DestroyStringKeyMap(t, (StringWordMapNodeAllocator*)p);
    }

    /// <summary>
    /// The overloads for NativeList2 and NativeList1 differ only in the block and allocator types
    /// they pass to DestroyMap.
    /// </summary>
    internal unsafe static void ReleasePlainMapBuffer(NativeList2* p)
    {
        Native16Block31* t = (Native16Block31*)p;
        DestroyMap(t, (AllocatorRefJ*)p);
    }

    internal unsafe static void ReleasePlainMapBuffer(NativeList1* p)
    {
        Native16Block39* t = (Native16Block39*)p;
        DestroyMap(t, (AllocatorRefI*)p);
    }

    /// <summary>
    /// Reads the CModelTransformationPlane pointer stored at A_0 and hands it to AssignReference,
    /// with p treated as a TransformationPlaneHandle. Returns p so the assignment can be chained.
    /// </summary>
    internal unsafe static CModelTransfPlaneOperator* AssignTransfPlaneOperator(CModelTransfPlaneOperator* p, CModelTransfPlaneOperator* A_0)
    {
        CModelTransfPlaneOperator* t;
        CModelTransformationPlane* v = (CModelTransformationPlane*)(*(long*)A_0);
        AssignReference((TransformationPlaneHandle*)p, v);
        t = p;
        return t;
    }

    /// <summary>
    /// Returns the static RxClassDescriptor, so every caller gets the same descriptor.
    /// </summary>
    internal unsafe static CModelRxClass* GetRxClass2()
    {
        CModelRxClass* p = RxClassDescriptor;
        return p;
    }

    /// <summary>
    /// The part argument is ignored, so every part reports the same class descriptor that
    /// GetRxClass2 returns.
    /// </summary>
    internal unsafe static CModelRxClass* GetPartRxClass(CModelPart* p)
    {
        CModelRxClass* t = RxClassDescriptor;
        return t;
    }

    /// <summary>
    /// Passes both arguments to QueryRxObject unchanged and returns what it gives back.
    /// </summary>
    internal unsafe static CModelRxObject* GetRxObject(CModelPart* p, CModelRxClass* protocolClass)
    {
        CModelRxObject* t = QueryRxObject(p, protocolClass);
        return t;
    }

    /// <summary>
    /// Releasing part data means destroying the face vector that p is reinterpreted as.
    /// </summary>
    internal unsafe static void ReleasePartData(st_RPartData_3D* p)
    {
        DestroyFaceVector((Face3DVector*)p);
    }

    /// <summary>
    /// oPt is passed by value, and CopyGeoPoint writes it into p. Returning p lets callers chain
    /// the assignment.
    /// </summary>
    internal unsafe static st_GeoPoint3d* AssignGeoPoint(st_GeoPoint3d* p, CGeoPoint3d oPt)
    {
        CopyGeoPoint(p, oPt);
        st_GeoPoint3d* t = p;
        return t;
    }

    internal unsafe static void ClearEntryMap(TreeNodeRef* p)
    {
        EntryTreeVal* t = (EntryTreeVal*)p;
        DestroyMap(t, (EntryAllocator*)p);
    }

    internal unsafe static void ReleaseFaceData(st_RData_Face3D* p)
    {
        DestroyLoopVector((Loop3DVector*)p);
    }

    /// <summary>
    /// Loop data is reinterpreted as a GeoPointVector and passed to OrphanAllPoint3dIteratorsCore.
    /// ClearLoopPoints and ReleaseUintVector call the same helper.
    /// </summary>
    internal unsafe static void ReleaseLoopData(st_RData_Loop3D* p)
    {
        OrphanAllPoint3dIteratorsCore((GeoPointVector*)p);
    }

    /// <summary>
    /// Each GetXPointer method of this form returns the pointer held in the first eight bytes of
    /// the vector or handle, typed as its element or target. Nothing checks it for null.
    /// </summary>
    internal unsafe static ContourPointHandle* GetContourPointHandlePointer(ContourPointHandleVector* p)
    {
        ContourPointHandle* t = (ContourPointHandle*)(*(long*)p);
        return t;
    }

    internal unsafe static LoopHandle* GetLoopHandlePointer(LoopHandleVector* p)
    {
        LoopHandle* t = (LoopHandle*)(*(long*)p);
        return t;
    }

    internal unsafe static FaceHandle* GetFaceHandlePointer(FaceHandleVector* p)
    {
        FaceHandle* t = (FaceHandle*)(*(long*)p);
        return t;
    }

    /// <summary>
    /// DestroyReferenceVector receives the face handle vector directly, with no cast.
    /// </summary>
    internal unsafe static void ClearFaceHandles(FaceHandleVector* p)
    {
        DestroyReferenceVector(p);
    }

    internal unsafe static st_RBoltData* GetBoltDataPointer(BoltDataVector* p)
    {
        st_RBoltData* t = (st_RBoltData*)(*(long*)p);
        return t;
    }

    /// <summary>
    /// Hands the value to PushBoltData and does not write a data pointer itself.
    /// </summary>
    internal unsafe static void SetBoltDataPointer(BoltDataVector* p, st_RBoltData* _Val)
    {
        PushBoltData(p, _Val);
    }

    /// <summary>
    /// Works like StoreOffsetImpl for a Solid: each call allocates its own GCHandle, and the
    /// previous contents of the slot are overwritten.
    /// </summary>
    internal unsafe static TeklaSolidHandle* StoreSolidHandle(TeklaSolidHandle* p, Solid t)
    {
        var v = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(t);
        *(long*)p = (long)v;
        return p;
    }

    /// <summary>
    /// Resolves a Profile the same way ResolveOffsetImpl does. The same exceptions apply for a zero
    /// slot or a handle to another type.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal unsafe static Profile ResolveProfileHandle(TeklaProfileHandle* p)
    {
        Profile t;
        var v = (System.IntPtr)(*(long*)p);
        System.Runtime.InteropServices.GCHandle x = (System.Runtime.InteropServices.GCHandle)v;
                t = (Profile)x.Target;
        return t;
    }

    internal unsafe static TeklaProfileHandle* StoreProfileHandle(TeklaProfileHandle* p, Profile t)
    {
        var v = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(t);
        *(long*)p = (long)v;
        return p;
    }

    /// <summary>
    /// Same resolve pattern as ResolveProfileHandle, for a CModelPartImpl. The counterpart below
    /// stores a handle that this method can read back.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal unsafe static CModelPartImpl ResolvePartImplHandle(PartImplHandle* p)
    {
        CModelPartImpl t;
        var v = (System.IntPtr)(*(long*)p);
        System.Runtime.InteropServices.GCHandle x = (System.Runtime.InteropServices.GCHandle)v;
                t = (CModelPartImpl)x.Target;
        return t;
    }

    internal unsafe static PartImplHandle* StorePartImplHandle(PartImplHandle* p, CModelPartImpl t)
    {
        var v = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(t);
        *(long*)p = (long)v;
        return p;
    }

    internal unsafe static CModelPolyBeam* GetPolyBeamPointer(PolyBeamHandle* p)
    {
        CModelPolyBeam* t = (CModelPolyBeam*)(*(long*)p);
        return t;
    }

    /// <summary>
    /// ClearWc passes the block directly to the shared OrphanAllPoint3dIteratorsCore helper.
    /// </summary>
    internal unsafe static void ClearWc(NativeBlock24C* p)
    {
        OrphanAllPoint3dIteratorsCore(p);
    }

    /// <summary>
    /// Adds _Val through PushFace. The Assign methods for loops, contour points and ints likewise
    /// push one element.
    /// </summary>
    internal unsafe static void AssignFace(Face3DVector* p, st_RData_Face3D* _Val)
    {
        PushFace(p, _Val);
    }

    internal unsafe static void ClearFaces(Face3DVector* p)
    {
        DestroyFaceVector(p);
    }

    internal unsafe static void AssignLoop(Loop3DVector* p, st_RData_Loop3D* _Val)
    {
        PushLoop(p, _Val);
    }

    internal unsafe static void ClearLoops(Loop3DVector* p)
    {
        DestroyLoopVector(p);
    }

    internal unsafe static void AssignContourPoint(ContourPointDataVector* p, st_RContourPointData* _Val)
    {
        PushContourPoint(p, _Val);
    }

    internal unsafe static void ClearContourPoints(ContourPointDataVector* p)
    {
        OrphanAllPoint3dIteratorsCore(p);
    }

    internal unsafe static void ClearTypicalLines(TypicalLineVector* p)
    {
        OrphanAllPoint3dIteratorsCore(p);
    }

    internal unsafe static void ClearEntryTree(TreeBase* p)
    {
        EntryTreeVal* t = (EntryTreeVal*)p;
        DestroyMap(t, (EntryAllocator*)p);
    }

    /// <summary>
    /// A vector of point vectors is handed to DestroyLoopVector, the same destroyer ClearLoops
    /// uses.
    /// </summary>
    internal unsafe static void ClearGeoPointVectors(GeoPointVectorVector* p)
    {
        DestroyLoopVector(p);
    }

    /// <summary>
    /// AssignLoopPoint and AssignPointSpan both pass their arguments to Point3dVectorSwapCore and
    /// have the same effect.
    /// </summary>
    internal unsafe static void AssignLoopPoint(GeoPointVector* p, st_GeoPoint3d* _Val)
    {
        Point3dVectorSwapCore(p, _Val);
    }

    internal unsafe static void AssignPointSpan(GeoPointVector* p, st_GeoPoint3d* _Val)
    {
        Point3dVectorSwapCore(p, _Val);
    }

    internal unsafe static void ClearLoopPoints(GeoPointVector* p)
    {
        OrphanAllPoint3dIteratorsCore(p);
    }

    /// <summary>
    /// The bit vector is reinterpreted as a UintVector, which assumes its word storage starts at
    /// offset zero.
    /// </summary>
    internal unsafe static void ClearBitWords(BitVector* p)
    {
        OrphanAllPoint3dIteratorsCore((UintVector*)p);
    }

    internal unsafe static void ReleasePlainMapTree(NodeList1* p)
    {
        Native16Block39* t = (Native16Block39*)p;
        DestroyMap(t, (AllocatorRefI*)p);
    }

    internal unsafe static void ReleasePlainMapTree(NodeList2* p)
    {
        Native16Block31* t = (Native16Block31*)p;
        DestroyMap(t, (AllocatorRefJ*)p);
    }

    internal unsafe static void ReleaseStringWordTree(StringWordMapTree* p)
    {
        StringWordMapVal* t = (StringWordMapVal*)p;
        DestroyStringKeyMap(t, (StringWordMapNodeAllocator*)p);
    }

    internal unsafe static void ReleaseViewVectorTree(ContainerRef* p)
    {
        ViewVectorMapVal* t = (ViewVectorMapVal*)p;
        DestroyMap(t, (ViewVectorMapNodeAllocator*)p);
    }

    internal unsafe static void AssignInt(IntVector* p, int* _Val)
    {
        PushInt(p, _Val);
    }

    internal unsafe static PartHandle* GetPartHandlePointer(PartHandleVector* p)
    {
        PartHandle* t = (PartHandle*)(*(long*)p);
        return t;
    }

    internal unsafe static TransformationPlaneHandle* AssignTransformationPlane(TransformationPlaneHandle* p, TransformationPlaneHandle* pObject)
    {
        TransformationPlaneHandle* t;
        CModelTransformationPlane* v = (CModelTransformationPlane*)(*(long*)pObject);
        AssignReference(p, v);
        t = p;
        return t;
    }

    /// <summary>
    /// Returns true exactly when the first eight bytes at p are nonzero. MarshalAs U1 makes the
    /// result cross to native callers as a single byte. The other two IsNonZero methods follow the
    /// same rule.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool IsBoltXYListNonZero(BoltXYListHandle* p)
    {
        int v;
        if (*(long*)p != 0L)
        {
            v = 1;
        }
        else
        {
            v = 0;
        }

        bool t = v != 0;
        return t;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool IsBoltCircleNonZero(BoltCircleHandle* p)
    {
        int v;
        if (*(long*)p != 0L)
        {
            v = 1;
        }
        else
        {
            v = 0;
        }

        bool t = v != 0;
        return t;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool IsBoltArrayNonZero(BoltArrayHandle* p)
    {
        int v;
        if (*(long*)p != 0L)
        {
            v = 1;
        }
        else
        {
            v = 0;
        }

        bool t = v != 0;
        return t;
    }

    internal unsafe static CGeoPoint3d* GetGeoPointPointer(Point3dVector* p)
    {
        CGeoPoint3d* t = (CGeoPoint3d*)(*(long*)p);
        return t;
    }

    internal unsafe static CModelSolid* GetSolidPointer(SolidHandle* p)
    {
        CModelSolid* t = (CModelSolid*)(*(long*)p);
        return t;
    }

    internal unsafe static CModelFace* GetFacePointer(FaceHandle* p)
    {
        CModelFace* t = (CModelFace*)(*(long*)p);
        return t;
    }

    internal unsafe static CModelProfile* GetProfilePointer(ProfileHandle* p)
    {
        CModelProfile* t = (CModelProfile*)(*(long*)p);
        return t;
    }

    internal unsafe static CModelMaterial* GetMaterialPointer(MaterialHandle* p)
    {
        CModelMaterial* t = (CModelMaterial*)(*(long*)p);
        return t;
    }

    internal unsafe static CModelDeformingData* GetDeformingDataPointer(DeformingDataHandle* p)
    {
        CModelDeformingData* t = (CModelDeformingData*)(*(long*)p);
        return t;
    }

    /// <summary>
    /// The vector is reached only when the stored pointer is nonzero, so an empty slot is a no-op
    /// rather than a null dereference.
    /// </summary>
    internal unsafe static void ReleaseContourPointDataVectorPtr(ContourPointDataVectorPtr* p)
    {
        if (*(long*)p != 0L)
        {
            OrphanAllPoint3dIteratorsCore((ContourPointDataVector*)(*(long*)p));
        }
    }

    /// <summary>
    /// Returns the same address typed as the allocator, which the vector layout places at offset
    /// zero.
    /// </summary>
    internal unsafe static BoltAllocator* GetBoltDataBase(BoltDataVector* p)
    {
        BoltAllocator* t = (BoltAllocator*)p;
        return t;
    }

    /// <summary>
    /// Empty body: the range arguments are ignored and nothing is destroyed or changed. The other
    /// Skip methods have empty bodies as well.
    /// </summary>
    internal unsafe static void SkipBoltRange(BoltDataVector* p, st_RBoltData* A_0, st_RBoltData* A_1)
    {
    }

    internal unsafe static Face3DAllocator* GetFace3DBase(Face3DVector* p)
    {
        Face3DAllocator* t = (Face3DAllocator*)p;
        return t;
    }

    internal unsafe static void SkipFaceRange(Face3DVector* p, st_RData_Face3D* A_0, st_RData_Face3D* A_1)
    {
    }

    internal unsafe static Loop3DAllocator* GetLoop3DBase(Loop3DVector* p)
    {
        Loop3DAllocator* t = (Loop3DAllocator*)p;
        return t;
    }

    internal unsafe static void SkipLoopRange(Loop3DVector* p, st_RData_Loop3D* A_0, st_RData_Loop3D* A_1)
    {
    }

    internal unsafe static ContourDataAllocator* GetContourPointDataBase(ContourPointDataVector* p)
    {
        ContourDataAllocator* t = (ContourDataAllocator*)p;
        return t;
    }

    internal unsafe static ContourDataAllocator* GetContourBase(ContourPointDataVector* p)
    {
        ContourDataAllocator* t = (ContourDataAllocator*)p;
        return t;
    }

    internal unsafe static void SkipContourRange(ContourPointDataVector* p, st_RContourPointData* A_0, st_RContourPointData* A_1)
    {
    }

    /// <summary>
    /// Ignores _Al and returns p unchanged.
    /// </summary>
    internal unsafe static ContourDataAllocator* ReturnSameContourPointDataAllocator(ContourDataAllocator* p, ContourDataAllocator* _Al)
    {
        ContourDataAllocator* t = p;
        return t;
    }

    internal unsafe static EntryTreeVal* GetEntryTreeVal(TreeBase* p)
    {
        EntryTreeVal* t = (EntryTreeVal*)p;
        return t;
    }

    internal unsafe static EntryAllocator* GetEntryTreeNodeAllocator(TreeBase* p)
    {
        EntryAllocator* t = (EntryAllocator*)p;
        return t;
    }

    internal unsafe static GeoPointAllocator* GetGeoPointAllocator(GeoPointVector* p)
    {
        GeoPointAllocator* t = (GeoPointAllocator*)p;
        return t;
    }

    internal unsafe static void SkipLoopPointRange(GeoPointVector* p, st_GeoPoint3d* A_0, st_GeoPoint3d* A_1)
    {
    }

    /// <summary>
    /// Inserts exactly one bit with value *_Val at _Where through InsertBits. The resulting
    /// iterator is written into t, which is also returned.
    /// </summary>
    internal unsafe static BitVectorIterator* InsertBit(BitVector* p, BitVectorIterator* t, BitVectorConstIterator _Where, bool* _Val)
    {
        InsertBits(p, t, _Where, 1, _Val);
        BitVectorIterator* v = t;
        return v;
    }

    internal unsafe static void ReleaseBitVectorWords(BitVectorVal* p)
    {
        OrphanAllPoint3dIteratorsCore((UintVector*)p);
    }

    /// <summary>
    /// Stores only the node pointer in the iterator's first eight bytes. The list argument is not
    /// recorded.
    /// </summary>
    internal unsafe static Native8Block14* InitPlainMapIterator(Native8Block14* p, Native72Block01* _Pnode, Native16Block39* _Plist)
    {
        *(long*)p = (long)_Pnode;
        return p;
    }

    internal unsafe static Native8Block07* InitPlainMapIterator(Native8Block07* p, PairHeadRef* _Pnode, Native16Block31* _Plist)
    {
        *(long*)p = (long)_Pnode;
        return p;
    }

    /// <summary>
    /// GetXhAsXs and GetXhListBase return the same address under the same type.
    /// </summary>
    internal unsafe static Native16Block39* GetXhAsXs(NodeList1* p)
    {
        Native16Block39* t = (Native16Block39*)p;
        return t;
    }

    internal unsafe static Native16Block39* GetXhListBase(NodeList1* p)
    {
        Native16Block39* t = (Native16Block39*)p;
        return t;
    }

    internal unsafe static AllocatorRefI* GetXhAsZi(NodeList1* p)
    {
        AllocatorRefI* t = (AllocatorRefI*)p;
        return t;
    }

    internal unsafe static Native16Block31* GetXiAsXu(NodeList2* p)
    {
        Native16Block31* t = (Native16Block31*)p;
        return t;
    }

    internal unsafe static Native16Block31* GetXiListBase(NodeList2* p)
    {
        Native16Block31* t = (Native16Block31*)p;
        return t;
    }

    internal unsafe static AllocatorRefJ* GetXiAsZj(NodeList2* p)
    {
        AllocatorRefJ* t = (AllocatorRefJ*)p;
        return t;
    }

    internal unsafe static StringWordMapVal* GetStringWordTreeVal(StringWordMapTree* p)
    {
        StringWordMapVal* t = (StringWordMapVal*)p;
        return t;
    }

    internal unsafe static StringWordMapNodeAllocator* GetStringWordNodeAllocator(StringWordMapTree* p)
    {
        StringWordMapNodeAllocator* t = (StringWordMapNodeAllocator*)p;
        return t;
    }

    internal unsafe static ViewVectorMapVal* GetViewVectorTreeVal(ContainerRef* p)
    {
        ViewVectorMapVal* t = (ViewVectorMapVal*)p;
        return t;
    }

    internal unsafe static ViewVectorMapNodeAllocator* GetViewVectorNodeAllocator(ContainerRef* p)
    {
        ViewVectorMapNodeAllocator* t = (ViewVectorMapNodeAllocator*)p;
        return t;
    }

    internal unsafe static void SkipIntRange(IntVector* p, int* A_0, int* A_1)
    {
    }

    internal unsafe static CModelTransformationPlane* GetTransformationPlane(TransformationPlaneHandle* p)
    {
        CModelTransformationPlane* t = (CModelTransformationPlane*)(*(long*)p);
        return t;
    }

    internal unsafe static CModelTransformationPlane* GetTransformationPlaneAlt(TransformationPlaneHandle* p)
    {
        CModelTransformationPlane* t = (CModelTransformationPlane*)(*(long*)p);
        return t;
    }

    internal unsafe static CModelSolid* GetSolidPointerAlt(SolidHandle* p)
    {
        CModelSolid* t = (CModelSolid*)(*(long*)p);
        return t;
    }

    internal unsafe static CModelProfile* GetProfilePointerAlt(ProfileHandle* p)
    {
        CModelProfile* t = (CModelProfile*)(*(long*)p);
        return t;
    }

    internal unsafe static CModelMaterial* GetMaterialPointerAlt(MaterialHandle* p)
    {
        CModelMaterial* t = (CModelMaterial*)(*(long*)p);
        return t;
    }

    internal unsafe static CModelDeformingData* GetDeformingDataAlt(DeformingDataHandle* p)
    {
        CModelDeformingData* t = (CModelDeformingData*)(*(long*)p);
        return t;
    }

    /// <summary>
    /// Returns t and ignores p.
    /// </summary>
    internal unsafe static ElementValue* ReturnGt(ElementRef* p, ElementValue* t)
    {
        ElementValue* v = t;
        return v;
    }

    internal unsafe static ArrayAllocator* GetFaceHandleAllocator(FaceHandleVector* p)
    {
        ArrayAllocator* t = (ArrayAllocator*)p;
        return t;
    }

    internal unsafe static BoltAllocator* GetBoltDataStorageAllocator(BoltDataVectorStorage* p)
    {
        BoltAllocator* t = (BoltAllocator*)p;
        return t;
    }

    internal unsafe static AllocatorRefS* GetWcAsZs(NativeBlock24C* p)
    {
        AllocatorRefS* t = (AllocatorRefS*)p;
        return t;
    }

    internal unsafe static Face3DAllocator* GetFace3DAllocator(Face3DVectorStorage* p)
    {
        Face3DAllocator* t = (Face3DAllocator*)p;
        return t;
    }

    internal unsafe static Loop3DAllocator* GetLoop3DAllocator(Loop3DVectorStorage* p)
    {
        Loop3DAllocator* t = (Loop3DAllocator*)p;
        return t;
    }

    internal unsafe static ContourDataAllocator* GetContourPointDataAllocator(ContourPointDataVectorStorage* p)
    {
        ContourDataAllocator* t = (ContourDataAllocator*)p;
        return t;
    }

    internal unsafe static ContourDataAllocator* GetContourPointDataAllocatorAlt(ContourPointDataVectorStorage* p)
    {
        ContourDataAllocator* t = (ContourDataAllocator*)p;
        return t;
    }

    internal unsafe static void SkipContourPointRange(ContourPointDataVector* p, st_RContourPointData* _First, st_RContourPointData* _Last)
    {
    }

    /// <summary>
    /// Contour points take 64 bytes each. The bound 288230376151711743 equals ulong.MaxValue
    /// divided by 64 and rounded down, so the multiply below cannot wrap. Larger counts reach
    /// ThrowBadArrayNewLength.
    /// </summary>
    internal unsafe static st_RContourPointData* AllocateContourPoints(ContourDataAllocator* p, ulong _Count)
    {
        if (_Count > 288230376151711743uL)
        {
            ThrowBadArrayNewLength();
        }

        // Example: 10 points give 640 bytes, which go to @new and come back zero-filled. 64 points
        // give 4096 bytes, which go to AllocateAligned. 0 points give null with no allocation.
        ulong num2 = _Count * 64;
        void* ptr2;
        if (num2 >= 4096L)
        {
            var ptr = AllocateAligned(num2);
            ptr2 = ptr;
        }
        else if (num2 != 0L)
        {
            var ptr = @new(num2);
            ptr2 = ptr;
        }
        else
        {
            ptr2 = null;
        }

        st_RContourPointData* t = (st_RContourPointData*)ptr2;
        return t;
    }

    internal unsafe static TypicalLineAllocator* GetTypicalLineAllocator(TypicalLineVector* p)
    {
        TypicalLineAllocator* t = (TypicalLineAllocator*)p;
        return t;
    }

    internal unsafe static void SkipTypicalLineRange(TypicalLineVector* p, st_typicalLine* _First, st_typicalLine* _Last)
    {
    }

    internal unsafe static EntryAllocator* GetEntryStorageNodeAllocator(EntryTreeStorage* p)
    {
        EntryAllocator* t = (EntryAllocator*)p;
        return t;
    }

    internal unsafe static Loop3DAllocatorRef* GetGeoPointVectorAllocator(GeoPointVectorVector* p)
    {
        Loop3DAllocatorRef* t = (Loop3DAllocatorRef*)p;
        return t;
    }

    internal unsafe static GeoPointAllocator* GetGeoPointStorageAllocator(GeoPointVectorStorage* p)
    {
        GeoPointAllocator* t = (GeoPointAllocator*)p;
        return t;
    }

    internal unsafe static GeoPointAllocator* GetGeoPointAllocatorAlt(GeoPointVector* p)
    {
        GeoPointAllocator* t = (GeoPointAllocator*)p;
        return t;
    }

    internal unsafe static void SkipLoopPointSpan(GeoPointVector* p, st_GeoPoint3d* _First, st_GeoPoint3d* _Last)
    {
    }

    internal unsafe static void ReleaseUintVector(UintVector* p)
    {
        OrphanAllPoint3dIteratorsCore(p);
    }

    internal unsafe static NativeBlock40C* GetUnAsUo(IteratorPair4* p)
    {
        NativeBlock40C* t = (NativeBlock40C*)(*(long*)p);
        return t;
    }

    internal unsafe static AllocatorRefI* GetAalAsZi(StdBlob61* p)
    {
        AllocatorRefI* t = (AllocatorRefI*)p;
        return t;
    }

    internal unsafe static ElementRefUm* GetUlAsUm(IteratorPair3* p)
    {
        ElementRefUm* t = (ElementRefUm*)(*(long*)p);
        return t;
    }

    internal unsafe static AllocatorRefJ* GetAamAsZj(StdBlob53* p)
    {
        AllocatorRefJ* t = (AllocatorRefJ*)p;
        return t;
    }

    internal unsafe static StringWordMapEntry* GetStringWordEntryFromPtr(StringWordMapEntryPtr* p)
    {
        StringWordMapEntry* t = (StringWordMapEntry*)(*(long*)p);
        return t;
    }

    internal unsafe static StringWordMapNodeAllocator* GetStringWordStorageNodeAllocator(StringWordMapStorage* p)
    {
        StringWordMapNodeAllocator* t = (StringWordMapNodeAllocator*)p;
        return t;
    }

    internal unsafe static VectorBase* GetViewVectorEntryFromPtr(ViewVectorMapEntryPtr* p)
    {
        VectorBase* t = (VectorBase*)(*(long*)p);
        return t;
    }

    internal unsafe static ViewVectorMapNodeAllocator* GetViewVectorStorageNodeAllocator(ViewVectorMapStorage* p)
    {
        ViewVectorMapNodeAllocator* t = (ViewVectorMapNodeAllocator*)p;
        return t;
    }

    /// <summary>
    /// Moves the iterator in place by _Off through AdvanceBitIterator, which reads it as a const
    /// iterator, and returns the same pointer.
    /// </summary>
    internal unsafe static BitVectorIterator* OffsetBitIterator(BitVectorIterator* p, long _Off)
    {
        AdvanceBitIterator((BitVectorConstIterator*)p, _Off);
        BitVectorIterator* t = p;
        return t;
    }

    internal unsafe static ArrayAllocator* GetFaceHandleStorageAllocator(FaceHandleVectorStorage* p)
    {
        ArrayAllocator* t = (ArrayAllocator*)p;
        return t;
    }

    internal unsafe static AllocatorRefS* GetAaqAsZs(StdBlob17* p)
    {
        AllocatorRefS* t = (AllocatorRefS*)p;
        return t;
    }

    internal unsafe static TypicalLineAllocator* GetTypicalLineStorageAllocator(TypicalLineVectorStorage* p)
    {
        TypicalLineAllocator* t = (TypicalLineAllocator*)p;
        return t;
    }

    internal unsafe static Loop3DAllocatorRef* GetGeoPointVectorStorageAllocator(GeoPointVectorVectorStorage* p)
    {
        Loop3DAllocatorRef* t = (Loop3DAllocatorRef*)p;
        return t;
    }

    internal unsafe static GeoPointAllocator* GetGeoPointStorageAllocatorAlt(GeoPointVectorStorage* p)
    {
        GeoPointAllocator* t = (GeoPointAllocator*)p;
        return t;
    }

    internal unsafe static IntAllocator* GetUintAllocator(UintVector* p)
    {
        IntAllocator* t = (IntAllocator*)p;
        return t;
    }

    internal unsafe static IntAllocator* GetUintAllocatorAlt(UintVector* p)
    {
        IntAllocator* t = (IntAllocator*)p;
        return t;
    }

    internal unsafe static uint* GetUintDataPointer(UintVector* p)
    {
        uint* t = (uint*)(*(long*)p);
        return t;
    }

    internal unsafe static IntAllocator* GetUintStorageAllocator(UintVectorStorage* p)
    {
        IntAllocator* t = (IntAllocator*)p;
        return t;
    }

    internal unsafe static IntAllocator* GetUintStorageAllocatorAlt(UintVectorStorage* p)
    {
        IntAllocator* t = (IntAllocator*)p;
        return t;
    }

    internal unsafe static void SkipUintRange(UintVector* p, uint* _First, uint* _Last)
    {
    }

    /// <summary>
    /// Passes all three arguments to ResizeUintVector. Elements past the old size receive the value
    /// *_Val.
    /// </summary>
    internal unsafe static void ResizeUintBuffer(UintVector* p, ulong _Newsize, uint* _Val)
    {
        ResizeUintVector(p, _Newsize, _Val);
    }

    /// <summary>
    /// Rounds up to whole 32-bit words. Example: 0 bits need 0 words, 32 need 1, and 33 give (33 +
    /// 31) / 32 = 2. Counts within 31 of ulong.MaxValue make the addition wrap and give a small
    /// result.
    /// </summary>
    internal static ulong GetBitWordCount(ulong _Count)
    {
        ulong t = (_Count + 32 - 1) / 32;
        return t;
    }

    internal unsafe static void NoOpSwapBitIterator(BitVectorConstIterator* p, BitVectorConstIterator* _Right)
    {
    }

    /// <summary>
    /// Ignores the allocator and always returns the same fixed constant.
    /// </summary>
    internal unsafe static ulong GetMaxBitCount(IntAllocator* A_0)
    {
        ulong t = 4611686018427387903uL;
        return t;
    }

    internal unsafe static ContourPointHandleVector* ReturnContourPointHandleVector(ContourPointHandleVector* _Val)
    {
        ContourPointHandleVector* t = _Val;
        return t;
    }

    internal unsafe static st_RBoltData* ReturnBoltDataArg(st_RBoltData* _Arg)
    {
        st_RBoltData* t = _Arg;
        return t;
    }

    internal unsafe static st_RBoltData* ReturnBoltDataPtr(st_RBoltData* _Ptr)
    {
        st_RBoltData* t = _Ptr;
        return t;
    }

    /// <summary>
    /// The allocator argument is ignored. CopyBoltData writes the bolt data at p into the slot
    /// _Ptr.
    /// </summary>
    internal unsafe static void AssignBoltData(BoltAllocator* __unnamed000, st_RBoltData* _Ptr, st_RBoltData* p)
    {
        st_RBoltData* t = _Ptr;
        CopyBoltData(t, p);
    }

    internal unsafe static st_RData_Face3D* ReturnFaceArg(st_RData_Face3D* _Arg)
    {
        st_RData_Face3D* t = _Arg;
        return t;
    }

    internal unsafe static st_RData_Face3D* ReturnFacePtr(st_RData_Face3D* _Ptr)
    {
        st_RData_Face3D* t = _Ptr;
        return t;
    }

    internal unsafe static st_RData_Loop3D* ReturnLoopArg(st_RData_Loop3D* _Arg)
    {
        st_RData_Loop3D* t = _Arg;
        return t;
    }

    internal unsafe static st_RData_Loop3D* ReturnLoopPtr(st_RData_Loop3D* _Ptr)
    {
        st_RData_Loop3D* t = _Ptr;
        return t;
    }

    /// <summary>
    /// Copies loop p into slot _Ptr through AssignLoopFromLoop. The allocator is not used.
    /// </summary>
    internal unsafe static void AssignLoopData(Loop3DAllocator* __unnamed000, st_RData_Loop3D* _Ptr, st_RData_Loop3D* p)
    {
        st_RData_Loop3D* t = _Ptr;
        AssignLoopFromLoop(t, p);
    }

    internal unsafe static ContourPointDataVector* ReturnContourPointDataVector(ContourPointDataVector* _Val)
    {
        ContourPointDataVector* t = _Val;
        return t;
    }

    internal unsafe static st_RContourPointData* ReturnContourArg(st_RContourPointData* _Arg)
    {
        st_RContourPointData* t = _Arg;
        return t;
    }

    internal unsafe static st_RContourPointData* ReturnContourPtr(st_RContourPointData* _Ptr)
    {
        st_RContourPointData* t = _Ptr;
        return t;
    }

    /// <summary>
    /// The vector address is passed as its allocator, and the call returns whatever
    /// UninitializedCopyContour returns. CopyContourRange has the same body.
    /// </summary>
    internal unsafe static st_RContourPointData* CopyContourPoints(ContourPointDataVector* p, st_RContourPointData* _First, st_RContourPointData* _Last, st_RContourPointData* _Dest)
    {
        st_RContourPointData* t = UninitializedCopyContour(_First, _Last, _Dest, (ContourDataAllocator*)p);
        return t;
    }

    internal unsafe static GeoPointVector* ReturnGeoPointVector(GeoPointVector* _Val)
    {
        GeoPointVector* t = _Val;
        return t;
    }

    internal unsafe static st_GeoPoint3d* ReturnGeoArg(st_GeoPoint3d* _Arg)
    {
        st_GeoPoint3d* t = _Arg;
        return t;
    }

    internal unsafe static st_GeoPoint3d* ReturnGeoArgAlt(st_GeoPoint3d* _Arg)
    {
        st_GeoPoint3d* t = _Arg;
        return t;
    }

    internal unsafe static st_GeoPoint3d* ReturnGeoPtr(st_GeoPoint3d* _Ptr)
    {
        st_GeoPoint3d* t = _Ptr;
        return t;
    }

    internal unsafe static st_GeoPoint3d* ReturnGeoArgSecond(st_GeoPoint3d* _Arg)
    {
        st_GeoPoint3d* t = _Arg;
        return t;
    }

    internal unsafe static BitVector* ReturnBitVector(BitVector* _Val)
    {
        BitVector* t = _Val;
        return t;
    }

    internal unsafe static int* ReturnIntArg(int* _Arg)
    {
        int* t = _Arg;
        return t;
    }

    /// <summary>
    /// Copies a single int from p into _Ptr. The range argument is ignored.
    /// </summary>
    internal unsafe static void AssignInt2(IntRange* __unnamed000, int* _Ptr, int* p)
    {
        *_Ptr = *p;
    }

    internal unsafe static int* ReturnIntPtr(int* _Arg)
    {
        int* t = _Arg;
        return t;
    }

    internal unsafe static void AssignIntAlt(IntRange* __unnamed000, int* _Ptr, int* p)
    {
        *_Ptr = *p;
    }

    internal unsafe static void NoOpSwapContourPointAllocator(ContourPointAllocator* _Left, ContourPointAllocator* _Right)
    {
    }

    internal unsafe static void NoOpSwapContourPointDataAllocator(ContourDataAllocator* _Left, ContourDataAllocator* _Right)
    {
    }

    /// <summary>
    /// Dereferences the iterator slot and returns the element pointer it holds, read as eight
    /// bytes.
    /// </summary>
    internal unsafe static st_RContourPointData* DereferenceContourIter(st_RContourPointData** _It)
    {
        st_RContourPointData* t = (st_RContourPointData*)(*(long*)_It);
        return t;
    }

    internal unsafe static EntryTreeVal* ReturnEntryTreeVal(EntryTreeVal* _Val)
    {
        EntryTreeVal* t = _Val;
        return t;
    }

    internal unsafe static void NoOpSwapGeoPointAllocator(GeoPointAllocator* _Left, GeoPointAllocator* _Right)
    {
    }

    internal unsafe static st_GeoPoint3d* DereferenceGeoIter(st_GeoPoint3d** _It)
    {
        st_GeoPoint3d* t = (st_GeoPoint3d*)(*(long*)_It);
        return t;
    }

    internal unsafe static UintVector* ReturnUintVector(UintVector* _Val)
    {
        UintVector* t = _Val;
        return t;
    }

    internal unsafe static Native16Block39* ReturnPlainMap(Native16Block39* _Val)
    {
        Native16Block39* t = _Val;
        return t;
    }

    internal unsafe static Native16Block39* ReturnPlainMapAlt(Native16Block39* _Val)
    {
        Native16Block39* t = _Val;
        return t;
    }

    internal unsafe static NativeBlock40C* DereferenceUoIter(NativeBlock40C** _It)
    {
        NativeBlock40C* t = (NativeBlock40C*)(*(long*)_It);
        return t;
    }

    internal unsafe static Native16Block31* ReturnPlainMap(Native16Block31* _Val)
    {
        Native16Block31* t = _Val;
        return t;
    }

    internal unsafe static Native16Block31* ReturnPlainMapAlt(Native16Block31* _Val)
    {
        Native16Block31* t = _Val;
        return t;
    }

    internal unsafe static ElementRefUm* DereferenceUmIter(ElementRefUm** _It)
    {
        ElementRefUm* t = (ElementRefUm*)(*(long*)_It);
        return t;
    }

    internal unsafe static StringWordMapVal* ReturnStringWordTreeVal(StringWordMapVal* _Val)
    {
        StringWordMapVal* t = _Val;
        return t;
    }

    internal unsafe static StringWordMapEntry* DereferenceStringWordEntryIter(StringWordMapEntry** _It)
    {
        StringWordMapEntry* t = (StringWordMapEntry*)(*(long*)_It);
        return t;
    }

    internal unsafe static ViewVectorMapVal* ReturnViewVectorTreeVal(ViewVectorMapVal* _Val)
    {
        ViewVectorMapVal* t = _Val;
        return t;
    }

    internal unsafe static VectorBase* DereferenceViewVectorEntryIter(VectorBase** _It)
    {
        VectorBase* t = (VectorBase*)(*(long*)_It);
        return t;
    }

    /// <summary>
    /// Empty body, so no element in the range is destroyed. DestroyTypicalLineRange,
    /// DestroyGeoRange and DestroyUintRange are empty as well.
    /// </summary>
    internal unsafe static void DestroyContourRange(st_RContourPointData* _First, st_RContourPointData* _Last, ContourDataAllocator* _Al)
    {
    }

    /// <summary>
    /// Applies the same count limit and 64-byte size as AllocateContourPoints but only returns the
    /// byte count. Example: 3 elements give 192.
    /// </summary>
    internal static ulong GetAllocationBytes(ulong _Count)
    {
        if (_Count > 288230376151711743uL)
        {
            ThrowBadArrayNewLength();
        }

        ulong t = _Count * 64;
        return t;
    }

    internal unsafe static void DestroyTypicalLineRange(st_typicalLine* _First, st_typicalLine* _Last, TypicalLineAllocator* _Al)
    {
    }

    internal unsafe static void DestroyGeoRange(st_GeoPoint3d* _First, st_GeoPoint3d* _Last, GeoPointAllocator* _Al)
    {
    }

    /// <summary>
    /// The iterators are passed by value. FillBits sets every bit from _First up to _Last to *_Val.
    /// </summary>
    internal unsafe static void FillBitRange(BitVectorIterator _First, BitVectorIterator _Last, bool* _Val)
    {
        FillBits(_First, _Last, _Val);
    }

    internal unsafe static void NoOpSwapUintAllocator(IntAllocator* _Left, IntAllocator* _Right)
    {
    }

    internal unsafe static uint* DereferenceUintIter(uint** _It)
    {
        uint* t = (uint*)(*(long*)_It);
        return t;
    }

    internal unsafe static BitVectorIterator* ReturnBitIterator(BitVectorIterator* _It)
    {
        BitVectorIterator* t = _It;
        return t;
    }

    /// <summary>
    /// Unlike OffsetBitIterator, this method ignores _Off and returns the iterator without moving
    /// it.
    /// </summary>
    internal unsafe static BitVectorIterator* NoOpOffsetBitIterator(BitVectorIterator* _It, long _Off)
    {
        BitVectorIterator* t = _It;
        return t;
    }

    internal unsafe static uint* ReturnUintPtr(uint* _Ptr)
    {
        uint* t = _Ptr;
        return t;
    }

    internal unsafe static void DestroyUintRange(uint* _First, uint* _Last, IntAllocator* _Al)
    {
    }

    /// <summary>
    /// Both loops are reinterpreted as GeoPointVector, so a loop assignment copies only that point
    /// vector. Returns p for chaining.
    /// </summary>
    internal unsafe static st_RData_Loop3D* AssignLoopFromLoop(st_RData_Loop3D* p, st_RData_Loop3D* A_0)
    {
        AssignPointVector((GeoPointVector*)p, (GeoPointVector*)A_0);
        return p;
    }

    internal unsafe static st_RBoltData* CopyBoltDataRange(BoltDataVector* p, st_RBoltData* _First, st_RBoltData* _Last, st_RBoltData* _Dest)
    {
        st_RBoltData* t = UninitializedCopyBolts(_First, _Last, _Dest, (BoltAllocator*)p);
        return t;
    }

    internal unsafe static st_RBoltData* AllocateBoltData(BoltAllocator* p, ulong _Count)
    {
        if (_Count > 41175768021673106uL)
        {
            ThrowBadArrayNewLength();
        }

        ulong size = _Count * 448;
        void* memory;
        if (size >= 4096L)
        {
            memory = AllocateAligned(size);
        }
        else if (size != 0L)
        {
            memory = @new(size);
        }
        else
        {
            memory = null;
        }

        return (st_RBoltData*)memory;
    }

    internal unsafe static st_RData_Face3D* CopyFaceRange(Face3DVector* p, st_RData_Face3D* _First, st_RData_Face3D* _Last, st_RData_Face3D* _Dest)
    {
        st_RData_Face3D* t = UninitializedCopyFaces(_First, _Last, _Dest, (Face3DAllocator*)p);
        return t;
    }

    internal unsafe static st_RData_Face3D* AllocateFaces(Face3DAllocator* p, ulong _Count)
    {
        if (_Count > 384307168202282325uL)
        {
            ThrowBadArrayNewLength();
        }

        ulong size = _Count * 48;
        void* memory;
        if (size >= 4096L)
        {
            memory = AllocateAligned(size);
        }
        else if (size != 0L)
        {
            memory = @new(size);
        }
        else
        {
            memory = null;
        }

        return (st_RData_Face3D*)memory;
    }

    internal unsafe static st_RData_Loop3D* CopyLoopRange(Loop3DVector* p, st_RData_Loop3D* _First, st_RData_Loop3D* _Last, st_RData_Loop3D* _Dest)
    {
        st_RData_Loop3D* t = UninitializedCopyLoops(_First, _Last, _Dest, (Loop3DAllocator*)p);
        return t;
    }

    internal unsafe static st_RData_Loop3D* AllocateLoops(Loop3DAllocator* p, ulong _Count)
    {
        if (_Count > 768614336404564650uL)
        {
            ThrowBadArrayNewLength();
        }

        ulong size = _Count * 24;
        void* memory;
        if (size >= 4096L)
        {
            memory = AllocateAligned(size);
        }
        else if (size != 0L)
        {
            memory = @new(size);
        }
        else
        {
            memory = null;
        }

        return (st_RData_Loop3D*)memory;
    }

    /// <summary>
    /// Returns the allocator unchanged.
    /// </summary>
    internal unsafe static Loop3DAllocator* ReturnLoop3DAllocator(Loop3DAllocator* p)
    {
        return p;
    }

    internal unsafe static st_RContourPointData* CopyContourRange(ContourPointDataVector* p, st_RContourPointData* _First, st_RContourPointData* _Last, st_RContourPointData* _Dest)
    {
        st_RContourPointData* t = UninitializedCopyContour(_First, _Last, _Dest, (ContourDataAllocator*)p);
        return t;
    }

    /// <summary>
    /// Returns the allocator unchanged, matching ReturnSameContourPointDataAllocator but without
    /// the second argument.
    /// </summary>
    internal unsafe static ContourDataAllocator* ReturnContourPointDataAllocator(ContourDataAllocator* p)
    {
        return p;
    }
}
