using System;
using Std;
using NativeLayouts;
using CGEO;
using Dynamic.Tekla.Structures.Model;

partial class Module1
{
    internal unsafe static void SetOffsetDx(CModelOffset* p, double v)
    {
        ResolveOffsetImpl((OffsetImplHandle*)GetImplementationHandle((CModelObject*)p)).m_TOffset.Dx = v;
    }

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

    internal unsafe static void SetOffset(CModelOffset* p, void* v)
    {
        Offset t = OffsetFromHandle((TeklaOffsetHandle*)v);
        ResolveOffsetImpl((OffsetImplHandle*)GetImplementationHandle((CModelObject*)p)).m_TOffset = t;
    }

    [System.Security.SecuritySafeCritical]
    internal unsafe static CModelOffsetImpl ResolveOffsetImpl(OffsetImplHandle* p)
    {
        CModelOffsetImpl t;
        var v = (System.IntPtr)(*(long*)p);
        System.Runtime.InteropServices.GCHandle x = (System.Runtime.InteropServices.GCHandle)v;
        t = (CModelOffsetImpl)x.Target;

        return t;
    }

    internal unsafe static OffsetImplHandle* StoreOffsetImpl(OffsetImplHandle* p, CModelOffsetImpl t)
    {
        var v = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(t);
        *(long*)p = (long)v;
        return p;
    }

    internal unsafe static CModelOffset* ReadOffsetPointer(OffsetHandle* p)
    {
        CModelOffset* t = (CModelOffset*)(*(long*)p);
        return t;
    }

    internal unsafe static void ReleaseBufferZn(NativeList4* p)
    {
        Native16Block32* t = (Native16Block32*)p;
        DestroyMap(t, (AllocatorRefO*)p);
    }

    internal unsafe static void ReleaseBufferZl(NativeList3* p)
    {
        Native16Block40* t = (Native16Block40*)p;
        DestroyStringKeyMap(t, (AllocatorRefM*)p);
    }

    internal unsafe static void ReleaseBufferXu(NativeList2* p)
    {
        Native16Block31* t = (Native16Block31*)p;
        DestroyMap(t, (AllocatorRefJ*)p);
    }

    internal unsafe static void ReleaseBufferXs(NativeList1* p)
    {
        Native16Block39* t = (Native16Block39*)p;
        DestroyMap(t, (AllocatorRefI*)p);
    }

    internal unsafe static CModelTransfPlaneOperator* AssignTransfPlaneOperator(CModelTransfPlaneOperator* p, CModelTransfPlaneOperator* A_0)
    {
        CModelTransfPlaneOperator* t;
        CModelTransformationPlane* v = (CModelTransformationPlane*)(*(long*)A_0);
        AssignReference((TransformationPlaneHandle*)p, v);
        t = p;
        return t;
    }

    internal unsafe static CModelRxClass* GetRxClass2()
    {
        CModelRxClass* p = RxClassDescriptor;
        return p;
    }

    internal unsafe static CModelRxClass* GetPartRxClass(CModelPart* p)
    {
        CModelRxClass* t = RxClassDescriptor;
        return t;
    }

    internal unsafe static CModelRxObject* GetRxObject(CModelPart* p, CModelRxClass* protocolClass)
    {
        CModelRxObject* t = QueryRxObject(p, protocolClass);
        return t;
    }

    internal unsafe static void ReleasePartData(st_RPartData_3D* p)
    {
        DestroyFaceVector((NativeBlock24X*)p);
    }

    internal unsafe static st_GeoPoint3d* AssignGeoPoint(st_GeoPoint3d* p, CGeoPoint3d oPt)
    {
        CopyGeoPoint(p, oPt);
        st_GeoPoint3d* t = p;
        return t;
    }

    internal unsafe static void ClearNodeListVu(TreeNodeRef* p)
    {
        Native16Block27* t = (Native16Block27*)p;
        DestroyMap(t, (EntryAllocator*)p);
    }

    internal unsafe static void ReleaseFaceData(st_RData_Face3D* p)
    {
        DestroyLoopVector((NativeBlock24Y*)p);
    }

    internal unsafe static void ReleaseLoopData(st_RData_Loop3D* p)
    {
        OrphanAllPoint3dIteratorsCore((NativeBlock24U*)p);
    }

    internal unsafe static ContourPointHandle* GetIuPointer(NativeBlock24G* p)
    {
        ContourPointHandle* t = (ContourPointHandle*)(*(long*)p);
        return t;
    }

    internal unsafe static LoopHandle* GetPfPointer(NativeBlock24J* p)
    {
        LoopHandle* t = (LoopHandle*)(*(long*)p);
        return t;
    }

    internal unsafe static FaceHandle* GetVvPointer(NativeBlock24I* p)
    {
        FaceHandle* t = (FaceHandle*)(*(long*)p);
        return t;
    }

    internal unsafe static void ClearVv(NativeBlock24I* p)
    {
        DestroyReferenceVector(p);
    }

    internal unsafe static st_RBoltData* GetBoltDataPointer(NativeBlock24V* p)
    {
        st_RBoltData* t = (st_RBoltData*)(*(long*)p);
        return t;
    }

    internal unsafe static void SetBoltDataPointer(NativeBlock24V* p, st_RBoltData* _Val)
    {
        PushBoltData(p, _Val);
    }

    internal unsafe static TeklaSolidHandle* StoreSolidHandle(TeklaSolidHandle* p, Solid t)
    {
        var v = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(t);
        *(long*)p = (long)v;
        return p;
    }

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

    internal unsafe static void ClearWc(NativeBlock24C* p)
    {
        OrphanAllPoint3dIteratorsCore(p);
    }

    internal unsafe static void AssignFace(NativeBlock24X* p, st_RData_Face3D* _Val)
    {
        PushFace(p, _Val);
    }

    internal unsafe static void ClearFaces(NativeBlock24X* p)
    {
        DestroyFaceVector(p);
    }

    internal unsafe static void AssignLoop(NativeBlock24Y* p, st_RData_Loop3D* _Val)
    {
        PushLoop(p, _Val);
    }

    internal unsafe static void ClearLoops(NativeBlock24Y* p)
    {
        DestroyLoopVector(p);
    }

    internal unsafe static void AssignContourPoint(NativeBlock24W* p, st_RContourPointData* _Val)
    {
        PushContourPoint(p, _Val);
    }

    internal unsafe static void ClearContourPoints(NativeBlock24W* p)
    {
        OrphanAllPoint3dIteratorsCore(p);
    }

    internal unsafe static void ClearTypicalLines(NativeBlock24AC* p)
    {
        OrphanAllPoint3dIteratorsCore(p);
    }

    internal unsafe static void ClearUy(TreeBase* p)
    {
        Native16Block27* t = (Native16Block27*)p;
        DestroyMap(t, (EntryAllocator*)p);
    }

    internal unsafe static void ClearXe(NativeBlock24AG* p)
    {
        DestroyLoopVector(p);
    }

    internal unsafe static void AssignLoopPoint(NativeBlock24U* p, st_GeoPoint3d* _Val)
    {
        Point3dVectorSwapCore(p, _Val);
    }

    internal unsafe static void AssignPointSpan(NativeBlock24U* p, st_GeoPoint3d* _Val)
    {
        Point3dVectorSwapCore(p, _Val);
    }

    internal unsafe static void ClearLoopPoints(NativeBlock24U* p)
    {
        OrphanAllPoint3dIteratorsCore(p);
    }

    internal unsafe static void ClearXf(NativeBlock32C* p)
    {
        OrphanAllPoint3dIteratorsCore((NativeBlock24AI*)p);
    }

    internal unsafe static void ReleaseXhList(NodeList1* p)
    {
        Native16Block39* t = (Native16Block39*)p;
        DestroyMap(t, (AllocatorRefI*)p);
    }

    internal unsafe static void ReleaseXiList(NodeList2* p)
    {
        Native16Block31* t = (Native16Block31*)p;
        DestroyMap(t, (AllocatorRefJ*)p);
    }

    internal unsafe static void ReleaseXjList(ListBase2* p)
    {
        Native16Block40* t = (Native16Block40*)p;
        DestroyStringKeyMap(t, (AllocatorRefM*)p);
    }

    internal unsafe static void ReleaseXkList(ContainerRef* p)
    {
        Native16Block32* t = (Native16Block32*)p;
        DestroyMap(t, (AllocatorRefO*)p);
    }

    internal unsafe static void AssignInt(NativeBlock24S* p, int* _Val)
    {
        PushInt(p, _Val);
    }

    internal unsafe static PartHandle* GetHsPointer(NativeBlock24K* p)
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

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool IsEtNonZero(BoltXYListHandle* p)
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
    internal unsafe static bool IsEsNonZero(BoltCircleHandle* p)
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
    internal unsafe static bool IsErNonZero(BoltArrayHandle* p)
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

    internal unsafe static CGeoPoint3d* GetGeoPointPointer(NativeBlock24D* p)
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

    internal unsafe static void ReleaseXz(NativeOwnerPtr* p)
    {
        if (*(long*)p != 0L)
        {
            OrphanAllPoint3dIteratorsCore((NativeBlock24W*)(*(long*)p));
        }
    }

    internal unsafe static BoltAllocator* GetVtBase(NativeBlock24V* p)
    {
        BoltAllocator* t = (BoltAllocator*)p;
        return t;
    }

    internal unsafe static void SkipBoltRange(NativeBlock24V* p, st_RBoltData* A_0, st_RBoltData* A_1)
    {
    }

    internal unsafe static Face3DAllocator* GetWeBase(NativeBlock24X* p)
    {
        Face3DAllocator* t = (Face3DAllocator*)p;
        return t;
    }

    internal unsafe static void SkipFaceRange(NativeBlock24X* p, st_RData_Face3D* A_0, st_RData_Face3D* A_1)
    {
    }

    internal unsafe static Loop3DAllocator* GetWfBase(NativeBlock24Y* p)
    {
        Loop3DAllocator* t = (Loop3DAllocator*)p;
        return t;
    }

    internal unsafe static void SkipLoopRange(NativeBlock24Y* p, st_RData_Loop3D* A_0, st_RData_Loop3D* A_1)
    {
    }

    internal unsafe static ContourDataAllocator* GetWgBase(NativeBlock24W* p)
    {
        ContourDataAllocator* t = (ContourDataAllocator*)p;
        return t;
    }

    internal unsafe static ContourDataAllocator* GetContourBase(NativeBlock24W* p)
    {
        ContourDataAllocator* t = (ContourDataAllocator*)p;
        return t;
    }

    internal unsafe static void SkipContourRange(NativeBlock24W* p, st_RContourPointData* A_0, st_RContourPointData* A_1)
    {
    }

    internal unsafe static ContourDataAllocator* ReturnSameIteratorYh(ContourDataAllocator* p, ContourDataAllocator* _Al)
    {
        ContourDataAllocator* t = p;
        return t;
    }

    internal unsafe static Native16Block27* GetUyAsXq(TreeBase* p)
    {
        Native16Block27* t = (Native16Block27*)p;
        return t;
    }

    internal unsafe static EntryAllocator* GetUyAsYy(TreeBase* p)
    {
        EntryAllocator* t = (EntryAllocator*)p;
        return t;
    }

    internal unsafe static ReturnRefZa* GetViAsZa(NativeBlock24U* p)
    {
        ReturnRefZa* t = (ReturnRefZa*)p;
        return t;
    }

    internal unsafe static void SkipLoopPointRange(NativeBlock24U* p, st_GeoPoint3d* A_0, st_GeoPoint3d* A_1)
    {
    }

    internal unsafe static Native16Block44* InsertUs(NativeBlock32C* p, Native16Block44* t, Native16Block42 _Where, bool* _Val)
    {
        InsertBits(p, t, _Where, 1, _Val);
        Native16Block44* v = t;
        return v;
    }

    internal unsafe static void ReleaseZc(Native32Block01* p)
    {
        OrphanAllPoint3dIteratorsCore((NativeBlock24AI*)p);
    }

    internal unsafe static Native8Block14* InitZgNode(Native8Block14* p, Native72Block01* _Pnode, Native16Block39* _Plist)
    {
        *(long*)p = (long)_Pnode;
        return p;
    }

    internal unsafe static Native8Block07* InitZhNode(Native8Block07* p, PairHeadRef* _Pnode, Native16Block31* _Plist)
    {
        *(long*)p = (long)_Pnode;
        return p;
    }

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

    internal unsafe static Native16Block40* GetXjAsZl(ListBase2* p)
    {
        Native16Block40* t = (Native16Block40*)p;
        return t;
    }

    internal unsafe static AllocatorRefM* GetXjAsZm(ListBase2* p)
    {
        AllocatorRefM* t = (AllocatorRefM*)p;
        return t;
    }

    internal unsafe static Native16Block32* GetXkAsZn(ContainerRef* p)
    {
        Native16Block32* t = (Native16Block32*)p;
        return t;
    }

    internal unsafe static AllocatorRefO* GetXkAsZo(ContainerRef* p)
    {
        AllocatorRefO* t = (AllocatorRefO*)p;
        return t;
    }

    internal unsafe static void SkipIntRange(NativeBlock24S* p, int* A_0, int* A_1)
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

    internal unsafe static ElementValue* ReturnGt(ElementRef* p, ElementValue* t)
    {
        ElementValue* v = t;
        return v;
    }

    internal unsafe static ArrayAllocator* GetVvAsZq(NativeBlock24I* p)
    {
        ArrayAllocator* t = (ArrayAllocator*)p;
        return t;
    }

    internal unsafe static BoltAllocator* GetZrAsYa(StdBlob39* p)
    {
        BoltAllocator* t = (BoltAllocator*)p;
        return t;
    }

    internal unsafe static AllocatorRefS* GetWcAsZs(NativeBlock24C* p)
    {
        AllocatorRefS* t = (AllocatorRefS*)p;
        return t;
    }

    internal unsafe static Face3DAllocator* GetZuAsYf(StdBlob41* p)
    {
        Face3DAllocator* t = (Face3DAllocator*)p;
        return t;
    }

    internal unsafe static Loop3DAllocator* GetZvAsYg(StdBlob42* p)
    {
        Loop3DAllocator* t = (Loop3DAllocator*)p;
        return t;
    }

    internal unsafe static ContourDataAllocator* GetZwAsYh(StdBlob40* p)
    {
        ContourDataAllocator* t = (ContourDataAllocator*)p;
        return t;
    }

    internal unsafe static ContourDataAllocator* GetZwListBase(StdBlob40* p)
    {
        ContourDataAllocator* t = (ContourDataAllocator*)p;
        return t;
    }

    internal unsafe static void SkipContourPointRange(NativeBlock24W* p, st_RContourPointData* _First, st_RContourPointData* _Last)
    {
    }

    internal unsafe static st_RContourPointData* AllocateContourPoints(ContourDataAllocator* p, ulong _Count)
    {
        if (_Count > 288230376151711743uL)
        {
            ThrowBadArrayNewLength();
        }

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

    internal unsafe static TypicalLineAllocator* GetWhAsZx(NativeBlock24AC* p)
    {
        TypicalLineAllocator* t = (TypicalLineAllocator*)p;
        return t;
    }

    internal unsafe static void SkipTypicalLineRange(NativeBlock24AC* p, st_typicalLine* _First, st_typicalLine* _Last)
    {
    }

    internal unsafe static EntryAllocator* GetAahAsYy(StdBlob49* p)
    {
        EntryAllocator* t = (EntryAllocator*)p;
        return t;
    }

    internal unsafe static Loop3DAllocatorRef* GetXeAsAai(NativeBlock24AG* p)
    {
        Loop3DAllocatorRef* t = (Loop3DAllocatorRef*)p;
        return t;
    }

    internal unsafe static ReturnRefZa* GetAajAsZa(StdBlob38* p)
    {
        ReturnRefZa* t = (ReturnRefZa*)p;
        return t;
    }

    internal unsafe static ReturnRefZa* GetViAsZaAlt(NativeBlock24U* p)
    {
        ReturnRefZa* t = (ReturnRefZa*)p;
        return t;
    }

    internal unsafe static void SkipLoopPointSpan(NativeBlock24U* p, st_GeoPoint3d* _First, st_GeoPoint3d* _Last)
    {
    }

    internal unsafe static void ReleaseZb(NativeBlock24AI* p)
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

    internal unsafe static NativeBlock40D* GetUjAsUk(IteratorPair2* p)
    {
        NativeBlock40D* t = (NativeBlock40D*)(*(long*)p);
        return t;
    }

    internal unsafe static AllocatorRefM* GetAanAsZm(StdBlob62* p)
    {
        AllocatorRefM* t = (AllocatorRefM*)p;
        return t;
    }

    internal unsafe static VectorBase* GetUhAsUi(IteratorPair1* p)
    {
        VectorBase* t = (VectorBase*)(*(long*)p);
        return t;
    }

    internal unsafe static AllocatorRefO* GetAaoAsZo(StdBlob54* p)
    {
        AllocatorRefO* t = (AllocatorRefO*)p;
        return t;
    }

    internal unsafe static Native16Block44* OffsetUs(Native16Block44* p, long _Off)
    {
        AdvanceBitIterator((Native16Block42*)p, _Off);
        Native16Block44* t = p;
        return t;
    }

    internal unsafe static ArrayAllocator* GetAapAsZq(StdBlob23* p)
    {
        ArrayAllocator* t = (ArrayAllocator*)p;
        return t;
    }

    internal unsafe static AllocatorRefS* GetAaqAsZs(StdBlob17* p)
    {
        AllocatorRefS* t = (AllocatorRefS*)p;
        return t;
    }

    internal unsafe static TypicalLineAllocator* GetAarAsZx(StdBlob44* p)
    {
        TypicalLineAllocator* t = (TypicalLineAllocator*)p;
        return t;
    }

    internal unsafe static Loop3DAllocatorRef* GetAavAsAai(StdBlob67* p)
    {
        Loop3DAllocatorRef* t = (Loop3DAllocatorRef*)p;
        return t;
    }

    internal unsafe static ReturnRefZa* GetAajAsZaAlt(StdBlob38* p)
    {
        ReturnRefZa* t = (ReturnRefZa*)p;
        return t;
    }

    internal unsafe static IntAllocator* GetZbAsAaw(NativeBlock24AI* p)
    {
        IntAllocator* t = (IntAllocator*)p;
        return t;
    }

    internal unsafe static IntAllocator* GetZbAsAawAlt(NativeBlock24AI* p)
    {
        IntAllocator* t = (IntAllocator*)p;
        return t;
    }

    internal unsafe static uint* GetZbPointer(NativeBlock24AI* p)
    {
        uint* t = (uint*)(*(long*)p);
        return t;
    }

    internal unsafe static IntAllocator* GetAayAsAaw(StdBlob69* p)
    {
        IntAllocator* t = (IntAllocator*)p;
        return t;
    }

    internal unsafe static IntAllocator* GetAayAsAawAlt(StdBlob69* p)
    {
        IntAllocator* t = (IntAllocator*)p;
        return t;
    }

    internal unsafe static void SkipUintRange(NativeBlock24AI* p, uint* _First, uint* _Last)
    {
    }

    internal unsafe static void ResizeUintBuffer(NativeBlock24AI* p, ulong _Newsize, uint* _Val)
    {
        ResizeUintVector(p, _Newsize, _Val);
    }

    internal static ulong GetBitWordCount(ulong _Count)
    {
        ulong t = (_Count + 32 - 1) / 32;
        return t;
    }

    internal unsafe static void SwapUr(Native16Block42* p, Native16Block42* _Right)
    {
    }

    internal unsafe static ulong GetMaxBitCount(IntAllocator* A_0)
    {
        ulong t = 4611686018427387903uL;
        return t;
    }

    internal unsafe static NativeBlock24G* ReturnIu(NativeBlock24G* _Val)
    {
        NativeBlock24G* t = _Val;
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

    internal unsafe static void AssignLoopData(Loop3DAllocator* __unnamed000, st_RData_Loop3D* _Ptr, st_RData_Loop3D* p)
    {
        st_RData_Loop3D* t = _Ptr;
        AssignLoopFromLoop(t, p);
    }

    internal unsafe static NativeBlock24W* ReturnWg(NativeBlock24W* _Val)
    {
        NativeBlock24W* t = _Val;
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

    internal unsafe static st_RContourPointData* CopyContourPoints(NativeBlock24W* p, st_RContourPointData* _First, st_RContourPointData* _Last, st_RContourPointData* _Dest)
    {
        st_RContourPointData* t = UninitializedCopyContour(_First, _Last, _Dest, (ContourDataAllocator*)p);
        return t;
    }

    internal unsafe static NativeBlock24U* ReturnVi(NativeBlock24U* _Val)
    {
        NativeBlock24U* t = _Val;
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

    internal unsafe static NativeBlock32C* ReturnXf(NativeBlock32C* _Val)
    {
        NativeBlock32C* t = _Val;
        return t;
    }

    internal unsafe static int* ReturnIntArg(int* _Arg)
    {
        int* t = _Arg;
        return t;
    }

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

    internal unsafe static void SwapIy(ContourPointAllocator* _Left, ContourPointAllocator* _Right)
    {
    }

    internal unsafe static void SwapYh(ContourDataAllocator* _Left, ContourDataAllocator* _Right)
    {
    }

    internal unsafe static st_RContourPointData* DereferenceContourIter(st_RContourPointData** _It)
    {
        st_RContourPointData* t = (st_RContourPointData*)(*(long*)_It);
        return t;
    }

    internal unsafe static Native16Block27* ReturnXq(Native16Block27* _Val)
    {
        Native16Block27* t = _Val;
        return t;
    }

    internal unsafe static void SwapZa(ReturnRefZa* _Left, ReturnRefZa* _Right)
    {
    }

    internal unsafe static st_GeoPoint3d* DereferenceGeoIter(st_GeoPoint3d** _It)
    {
        st_GeoPoint3d* t = (st_GeoPoint3d*)(*(long*)_It);
        return t;
    }

    internal unsafe static NativeBlock24AI* ReturnZb(NativeBlock24AI* _Val)
    {
        NativeBlock24AI* t = _Val;
        return t;
    }

    internal unsafe static Native16Block39* ReturnXs(Native16Block39* _Val)
    {
        Native16Block39* t = _Val;
        return t;
    }

    internal unsafe static Native16Block39* ReturnXsAlt(Native16Block39* _Val)
    {
        Native16Block39* t = _Val;
        return t;
    }

    internal unsafe static NativeBlock40C* DereferenceUoIter(NativeBlock40C** _It)
    {
        NativeBlock40C* t = (NativeBlock40C*)(*(long*)_It);
        return t;
    }

    internal unsafe static Native16Block31* ReturnXu(Native16Block31* _Val)
    {
        Native16Block31* t = _Val;
        return t;
    }

    internal unsafe static Native16Block31* ReturnXuAlt(Native16Block31* _Val)
    {
        Native16Block31* t = _Val;
        return t;
    }

    internal unsafe static ElementRefUm* DereferenceUmIter(ElementRefUm** _It)
    {
        ElementRefUm* t = (ElementRefUm*)(*(long*)_It);
        return t;
    }

    internal unsafe static Native16Block40* ReturnZl(Native16Block40* _Val)
    {
        Native16Block40* t = _Val;
        return t;
    }

    internal unsafe static NativeBlock40D* DereferenceUkIter(NativeBlock40D** _It)
    {
        NativeBlock40D* t = (NativeBlock40D*)(*(long*)_It);
        return t;
    }

    internal unsafe static Native16Block32* ReturnZn(Native16Block32* _Val)
    {
        Native16Block32* t = _Val;
        return t;
    }

    internal unsafe static VectorBase* DereferenceUiIter(VectorBase** _It)
    {
        VectorBase* t = (VectorBase*)(*(long*)_It);
        return t;
    }

    internal unsafe static void DestroyContourRange(st_RContourPointData* _First, st_RContourPointData* _Last, ContourDataAllocator* _Al)
    {
    }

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

    internal unsafe static void DestroyGeoRange(st_GeoPoint3d* _First, st_GeoPoint3d* _Last, ReturnRefZa* _Al)
    {
    }

    internal unsafe static void FillUsRange(Native16Block44 _First, Native16Block44 _Last, bool* _Val)
    {
        FillBits(_First, _Last, _Val);
    }

    internal unsafe static void SwapAaw(IntAllocator* _Left, IntAllocator* _Right)
    {
    }

    internal unsafe static uint* DereferenceUintIter(uint** _It)
    {
        uint* t = (uint*)(*(long*)_It);
        return t;
    }

    internal unsafe static Native16Block44* ReturnUsIter(Native16Block44* _It)
    {
        Native16Block44* t = _It;
        return t;
    }

    internal unsafe static Native16Block44* OffsetUsIter(Native16Block44* _It, long _Off)
    {
        Native16Block44* t = _It;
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

    internal unsafe static st_RData_Loop3D* AssignLoopFromLoop(st_RData_Loop3D* p, st_RData_Loop3D* A_0)
    {
        AssignPointVector((NativeBlock24U*)p, (NativeBlock24U*)A_0);
        return p;
    }

    internal unsafe static st_RBoltData* CopyBoltDataRange(NativeBlock24V* p, st_RBoltData* _First, st_RBoltData* _Last, st_RBoltData* _Dest)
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

    internal unsafe static st_RData_Face3D* CopyFaceRange(NativeBlock24X* p, st_RData_Face3D* _First, st_RData_Face3D* _Last, st_RData_Face3D* _Dest)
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

    internal unsafe static st_RData_Loop3D* CopyLoopRange(NativeBlock24Y* p, st_RData_Loop3D* _First, st_RData_Loop3D* _Last, st_RData_Loop3D* _Dest)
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

    internal unsafe static Loop3DAllocator* ReturnYg(Loop3DAllocator* p)
    {
        return p;
    }

    internal unsafe static st_RContourPointData* CopyContourRange(NativeBlock24W* p, st_RContourPointData* _First, st_RContourPointData* _Last, st_RContourPointData* _Dest)
    {
        st_RContourPointData* t = UninitializedCopyContour(_First, _Last, _Dest, (ContourDataAllocator*)p);
        return t;
    }

    internal unsafe static ContourDataAllocator* ReturnYh(ContourDataAllocator* p)
    {
        return p;
    }
}
