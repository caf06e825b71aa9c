using System;
using System.Runtime.InteropServices;
using CTMD;
using Dynamic.Tekla.Structures;
using Dynamic.Tekla.Structures.Drawing;
using std;

internal partial class Module1
{
    internal static unsafe CDrawingRxObject* DrawingObjectQueryX(
        CDrawingDrawingObject* h, CDrawingRxClass* protocolClass)
    {
        CDrawingRxObject* result = DatabaseObjectQueryX((CDrawingDatabaseObject*)h, protocolClass);
        return result;
    }

    internal static int MapDimensionPrecision(int nEnum)
    {
        int result = 0;
        int num = nEnum;
        switch (num)
        {
            case 2:
                result = 1;
                break;
            case 10:
                result = 5;
                break;
            case 100:
                result = 8;
                break;
            case 1000:
                result = 9;
                break;
        }

        int num2 = result;
        return num2;
    }

    internal static unsafe TeklaDrawingHandle* InitDrawingHandle(TeklaDrawingHandle* h, Drawing t)
    {
        IntPtr intPtr = GCHandle.ToIntPtr(GCHandle.Alloc(t));
        *(long*)h = (long)intPtr.ToPointer();
        return h;
    }

    [System.Security.SecuritySafeCritical]
    internal static unsafe CDrawingDrawingObjectImpl GetDrawingObjectImpl(DrawingObjectImplHandle* h)
    {
        IntPtr intPtr = new IntPtr(*(long*)h);
        GCHandle gchandle = (GCHandle)intPtr;
        CDrawingDrawingObjectImpl result = (CDrawingDrawingObjectImpl)gchandle.Target;
        return result;
    }

    internal static unsafe CDrawingDrawingObject* GetTarget(CDrawingDrawingObjectPtr* h)
    {
        CDrawingDrawingObject* result = (CDrawingDrawingObject*)(*(long*)h);
        return result;
    }

    internal static unsafe CDrawingDatabaseObject* GetPointerConst(CDrawingDatabaseObjectPtr* h)
    {
        CDrawingDatabaseObject* result = (CDrawingDatabaseObject*)(*(long*)h);
        return result;
    }

    internal static unsafe CDrawingDatabaseObjectPtr* InitDatabaseObjectPtr(CDrawingDatabaseObjectPtr* h)
    {
        *(long*)h = 0L;
        return h;
    }

    internal static unsafe CDrawingDatabaseObject* GetTarget(CDrawingDatabaseObjectPtr* h)
    {
        CDrawingDatabaseObject* result = (CDrawingDatabaseObject*)(*(long*)h);
        return result;
    }

    internal static unsafe CDrawingRxClass* GetDwgObjectRxClass()
    {
        CDrawingRxClass* result = (CDrawingRxClass*)DwgObjectRxClass;
        return result;
    }
    internal static unsafe CDrawingRxClass* DwgObjectIsA(CDrawingDwgObject* h)
    {
        CDrawingRxClass* result = (CDrawingRxClass*)DwgObjectRxClass;
        return result;
    }

    internal static unsafe CDrawingRxObject* DwgObjectQueryX(
        CDrawingDwgObject* h,
        CDrawingRxClass* protocolClass)
    {
        CDrawingRxObject* result = EmbeddedObjectBaseQueryX((CDrawingEmbeddedObjectBase*)h, protocolClass);
        return result;
    }

    internal static unsafe TeklaDwgObjectHandle* InitDwgObjectHandle(TeklaDwgObjectHandle* h, DwgObject t)
    {
        IntPtr intPtr = GCHandle.ToIntPtr(GCHandle.Alloc(t));
        *(long*)h = (long)intPtr.ToPointer();
        return h;
    }

    internal static unsafe DwgObjectImplHandle* InitDwgObjectImplHandle(DwgObjectImplHandle* h, CDrawingDwgObjectImpl t)
    {
        IntPtr intPtr = GCHandle.ToIntPtr(GCHandle.Alloc(t));
        *(long*)h = (long)intPtr.ToPointer();
        return h;
    }

    internal static unsafe CDrawingDwgObject* GetPointer(CDrawingDwgObjectPtr* h)
    {
        CDrawingDwgObject* result = (CDrawingDwgObject*)(*(long*)h);
        return result;
    }

    internal static unsafe CDrawingDwgObject* GetPointerConst(CDrawingDwgObjectPtr* h)
    {
        CDrawingDwgObject* result = (CDrawingDwgObject*)(*(long*)h);
        return result;
    }

    internal static unsafe CDrawingDwgObjectPtr* InitFromRxObject(CDrawingDwgObjectPtr* h, CDrawingRxObjectPtr* pObject)
    {
        *(long*)h = 0L;
        CDrawingRxObject* ptr = (CDrawingRxObject*)(*(long*)pObject);
        CastInto(h, ptr, DwgObjectRxClass);
        return h;
    }

    internal static unsafe CDrawingEmbeddedObjectBasePtr* InitFromRxObject(CDrawingEmbeddedObjectBasePtr* h, CDrawingRxObjectPtr* pObject)
    {
        *(long*)h = 0L;
        CDrawingRxObject* ptr = (CDrawingRxObject*)(*(long*)pObject);
        CastInto(h, ptr, EmbeddedObjectBaseRxClass);
        return h;
    }

    internal static unsafe CDrawingDwgObject* GetTarget(CDrawingDwgObjectPtr* h)
    {
        CDrawingDwgObject* result = (CDrawingDwgObject*)(*(long*)h);
        return result;
    }

    internal static unsafe CDrawingRxClass* GetElementBaseRxClass()
    {
        CDrawingRxClass* result = (CDrawingRxClass*)ElementBaseRxClass;
        return result;
    }
    internal static unsafe CDrawingRxClass* ElementBaseIsA(CDrawingElementBase* h)
    {
        CDrawingRxClass* result = (CDrawingRxClass*)ElementBaseRxClass;
        return result;
    }

    internal static unsafe CDrawingRxObject* ElementBaseQueryX(
        CDrawingElementBase* h,
        CDrawingRxClass* protocolClass)
    {
        CDrawingRxObject* result = DrawingRootQueryX((CDrawingObject*)h, protocolClass);
        return result;
    }

    internal static unsafe CDrawingElementBase* GetPointer(NORREZA.CDrawingElementBasePtr* h)
    {
        CDrawingElementBase* result = (CDrawingElementBase*)(*(long*)h);
        return result;
    }

    internal static unsafe CDrawingRxClass* GetEmbeddedObjectBaseRxClass()
    {
        CDrawingRxClass* result = (CDrawingRxClass*)EmbeddedObjectBaseRxClass;
        return result;
    }
    internal static unsafe CDrawingRxClass* EmbeddedObjectBaseIsA(CDrawingEmbeddedObjectBase* h)
    {
        CDrawingRxClass* result = (CDrawingRxClass*)EmbeddedObjectBaseRxClass;
        return result;
    }

    internal static unsafe CDrawingRxObject* EmbeddedObjectBaseQueryX(
        CDrawingEmbeddedObjectBase* h,
        CDrawingRxClass* protocolClass)
    {
        CDrawingRxObject* result = DrawingObjectQueryX((CDrawingDrawingObject*)h, protocolClass);
        return result;
    }

    internal static unsafe double GetEmbeddedObjectAngle(CDrawingEmbeddedObjectBase* h)
    {
        double angle = ((EmbeddedObjectBase)GetEmbeddedObjectBaseImpl
                ((EmbeddedObjectBaseImplHandle*)GetDrawingImplSlot((CDrawingObject*)h)).m_TObject)
            .Angle;
        return angle;
    }

    internal static unsafe double GetEmbeddedObjectWidth(CDrawingEmbeddedObjectBase* h)
    {
        double width = ((EmbeddedObjectBase)GetEmbeddedObjectBaseImpl((EmbeddedObjectBaseImplHandle*)GetDrawingImplSlot((CDrawingObject*)h)).m_TObject).Size.Width;
        return width;
    }

    internal static unsafe void SetEmbeddedObjectWidth(CDrawingEmbeddedObjectBase* h, double width)
    {
        Size size = null;
        double num = ((EmbeddedObjectBase)GetEmbeddedObjectBaseImpl
                ((EmbeddedObjectBaseImplHandle*)GetDrawingImplSlot((CDrawingObject*)h)).m_TObject)
            .Size.Height;
        size = new Size(width, num);
        ((EmbeddedObjectBase)GetEmbeddedObjectBaseImpl
                ((EmbeddedObjectBaseImplHandle*)GetDrawingImplSlot((CDrawingObject*)h)).m_TObject)
            .Size = size;
    }

    internal static unsafe double GetEmbeddedObjectHeight(CDrawingEmbeddedObjectBase* h)
    {
        double height = ((EmbeddedObjectBase)GetEmbeddedObjectBaseImpl
                ((EmbeddedObjectBaseImplHandle*)GetDrawingImplSlot((CDrawingObject*)h)).m_TObject)
            .Size.Height;
        return height;
    }

    internal static unsafe void SetEmbeddedObjectHeight(CDrawingEmbeddedObjectBase* h, double height)
    {
        Size size = null;
        double num = ((EmbeddedObjectBase)GetEmbeddedObjectBaseImpl
                ((EmbeddedObjectBaseImplHandle*)GetDrawingImplSlot((CDrawingObject*)h)).m_TObject)
            .Size.Width;
        size = new Size(num, height);
        ((EmbeddedObjectBase)GetEmbeddedObjectBaseImpl
                ((EmbeddedObjectBaseImplHandle*)GetDrawingImplSlot((CDrawingObject*)h)).m_TObject)
            .Size = size;
    }

    [System.Security.SecuritySafeCritical]
    internal static unsafe CDrawingEmbeddedObjectBaseImpl GetEmbeddedObjectBaseImpl(EmbeddedObjectBaseImplHandle* h)
    {
        IntPtr intPtr = new IntPtr(*(long*)h);
        GCHandle gchandle = (GCHandle)intPtr;
        CDrawingEmbeddedObjectBaseImpl result = (CDrawingEmbeddedObjectBaseImpl)gchandle.Target;
        return result;
    }

    internal static unsafe CDrawingEmbeddedObjectBase* GetPointer(CDrawingEmbeddedObjectBasePtr* h)
    {
        CDrawingEmbeddedObjectBase* result = (CDrawingEmbeddedObjectBase*)(*(long*)h);
        return result;
    }

    internal static unsafe CDrawingRxClass* GetFrameRxClass()
    {
        CDrawingRxClass* result = (CDrawingRxClass*)FrameRxClass;
        return result;
    }
    internal static unsafe CDrawingRxClass* FrameIsA(CDrawingFrame* h)
    {
        CDrawingRxClass* result = (CDrawingRxClass*)FrameRxClass;
        return result;
    }

    internal static unsafe CDrawingRxObject* FrameQueryX(
        CDrawingFrame* h,
        CDrawingRxClass* protocolClass)
    {
        CDrawingRxObject* result = DrawingRootQueryX((CDrawingObject*)h, protocolClass);
        return result;
    }

    [System.Security.SecuritySafeCritical]
    internal static unsafe CDrawingFrameImpl GetFrameImpl(FrameImplHandle* h)
    {
        IntPtr intPtr = new IntPtr(*(long*)h);
        GCHandle gchandle = (GCHandle)intPtr;
        CDrawingFrameImpl result = (CDrawingFrameImpl)gchandle.Target;
        return result;
    }

    internal static unsafe CDrawingFrame* GetTarget(CDrawingFramePtr* h)
    {
        CDrawingFrame* result = (CDrawingFrame*)(*(long*)h);
        return result;
    }

    internal static unsafe CDrawingRxClass* GetGADrawingRxClass()
    {
        CDrawingRxClass* result = (CDrawingRxClass*)GADrawingRxClass;
        return result;
    }
    internal static unsafe CDrawingRxClass* GADrawingIsA(CDrawingGADrawing* h)
    {
        CDrawingRxClass* result = (CDrawingRxClass*)GADrawingRxClass;
        return result;
    }

    internal static unsafe CDrawingRxObject* GADrawingQueryX(
        CDrawingGADrawing* h,
        CDrawingRxClass* protocolClass)
    {
        CDrawingRxObject* result = DrawingQueryX((CDrawingDrawing*)h, protocolClass);
        return result;
    }

    internal static unsafe int GetGADrawingPartId(CDrawingGADrawing* h)
    {
        int id = ((SinglePartDrawing)GetGADrawingImpl
                ((GADrawingImplHandle*)GetDrawingImplSlot((CDrawingObject*)h)).m_TObject)
            .PartIdentifier.ID;
        return id;
    }

    internal static unsafe TeklaSinglePartDrawingHandle* InitSinglePartDrawingHandle(TeklaSinglePartDrawingHandle* h, SinglePartDrawing t)
    {
        IntPtr handle = GCHandle.ToIntPtr(GCHandle.Alloc(t));
        *(long*)h = (long)handle.ToPointer();
        return h;
    }

    [System.Security.SecuritySafeCritical]
    internal static unsafe CDrawingGADrawingImpl GetGADrawingImpl(GADrawingImplHandle* h)
    {
        IntPtr intPtr = new IntPtr(*(long*)h);
        GCHandle gchandle = (GCHandle)intPtr;
        CDrawingGADrawingImpl result = (CDrawingGADrawingImpl)gchandle.Target;
        return result;
    }

    internal static unsafe GADrawingImplHandle* InitGADrawingImplHandle(GADrawingImplHandle* h, CDrawingGADrawingImpl t)
    {
        IntPtr intPtr = GCHandle.ToIntPtr(GCHandle.Alloc(t));
        *(long*)h = (long)intPtr.ToPointer();
        return h;
    }

    internal static unsafe CDrawingGADrawing* GetPointer(CDrawingGADrawingPtr* h)
    {
        CDrawingGADrawing* result = (CDrawingGADrawing*)(*(long*)h);
        return result;
    }

    internal static unsafe CDrawingGADrawing* GetPointerConst(CDrawingGADrawingPtr* h)
    {
        CDrawingGADrawing* result = (CDrawingGADrawing*)(*(long*)h);
        return result;
    }

    internal static unsafe CDrawingGADrawingPtr* InitFromRxObject(CDrawingGADrawingPtr* h, CDrawingRxObjectPtr* pObject)
    {
        *(long*)h = 0L;
        CDrawingRxObject* ptr = (CDrawingRxObject*)(*(long*)pObject);
        CastInto(h, ptr, GADrawingRxClass);
        return h;
    }

    internal static unsafe CDrawingGADrawing* GetTarget(CDrawingGADrawingPtr* h)
    {
        CDrawingGADrawing* result = (CDrawingGADrawing*)(*(long*)h);
        return result;
    }

    internal static unsafe void Destruct(CDrawingHandler* h)
    {
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool CloseActiveDrawing(
        CDrawingHandler* h, [MarshalAs(UnmanagedType.U1)] bool Save)
    {
        bool result = GetDrawingHandlerImpl((DrawingHandlerImplHandle*)(*(long*)h)).m_DHandler.CloseActiveDrawing(Save);
        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool GetConnectionStatus(CDrawingHandler* h)
    {
        bool connectionStatus = GetDrawingHandlerImpl((DrawingHandlerImplHandle*)(*(long*)h)).m_DHandler.GetConnectionStatus();
        return connectionStatus;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool SaveActiveDrawing(CDrawingHandler* h)
    {
        bool result = GetDrawingHandlerImpl((DrawingHandlerImplHandle*)(*(long*)h)).m_DHandler.SaveActiveDrawing();
        return result;
    }

    internal static unsafe void Destruct(IntPtrMap* h)
    {
        ub* h2 = (ub*)h;
        DestroyTree(h2, &ReleaseNodeReference);
    }
    internal static unsafe void Destruct(DrawingTypeVectorMap* h)
    {
        ud* h2 = (ud*)h;
        DestroyTree(h2, &DestroyNodeVector);
    }

    internal static unsafe void PushBack(sa* h, CDrawingDrawingObjectPtr* _Val)
    {
        StoreValue(h, _Val);
    }

    internal static unsafe void Tidy(sa* h)
    {
        DestroyReferenceVector(h);
    }

    internal static unsafe TeklaDrawingObjectHandle* InitDrawingObjectHandle(TeklaDrawingObjectHandle* h, DrawingObject t)
    {
        IntPtr handle = GCHandle.ToIntPtr(GCHandle.Alloc(t));
        *(long*)h = (long)handle.ToPointer();
        return h;
    }

    internal static unsafe DrawingTypeVectorMap* Assign(DrawingTypeVectorMap* h, DrawingTypeVectorMap* _Right)
    {
        CopyTree(h, _Right, 64, &DestroyNodeVector, &CopyNodeVector);
        return h;
    }

    internal static unsafe void Destruct(tt* h)
    {
        ud* h2 = (ud*)h;
        DestroyTree(h2, &DestroyNodeVector);
    }

    internal static unsafe tu* GetAllocator(tq* h)
    {
        tu* result = (tu*)h;
        return result;
    }

    internal static unsafe void OrphanRange(tq* h, tr* A_0, tr* A_1)
    {
    }
    internal static unsafe void Tidy(tq* h)
    {
        DestroyVector(h, 40, &DestroyStringReferencePair);
    }

    internal static unsafe IntPtrMapIterator* AdvanceIntMapIterator(IntPtrMapIterator* h)
    {
        AdvanceTreeIterator(h);
        IntPtrMapIterator* result = h;
        return result;
    }
    internal static unsafe tv* GetIteratorValue(IntPtrMapIterator* h)
    {
        tv* result = (tv*)(*(long*)h + 32L);
        return result;
    }

    internal static unsafe IntPtrMap* Assign(IntPtrMap* h, IntPtrMap* _Right)
    {
        CopyTree(h, _Right, 48, &ReleaseNodeReference, &AddNodeReference);
        return h;
    }

    internal static unsafe void Destruct(tx* h)
    {
        ub* h2 = (ub*)h;
        DestroyTree(h2, &ReleaseNodeReference);
    }

    internal static unsafe ty* GetAllocator(tl* h)
    {
        ty* result = (ty*)h;
        return result;
    }

    internal static unsafe void OrphanRange(tl* h, CDrawingDrawingPtr* A_0, CDrawingDrawingPtr* A_1)
    {
    }

    internal static unsafe void PushBack(tl* h, CDrawingDrawingPtr* _Val)
    {
        StoreValue(h, _Val);
    }

    internal static unsafe void EmplaceBack(tl* h, CDrawingDrawingPtr* _Val)
    {
        PushBackMoved(h, _Val);
    }

    internal static unsafe void Tidy(tl* h)
    {
        DestroyReferenceVector(h);
    }

    [System.Security.SecuritySafeCritical]
    internal static unsafe Drawing GetDrawingFromHandle(TeklaDrawingHandle* h)
    {
        IntPtr intPtr = new IntPtr(*(long*)h);
        GCHandle gchandle = (GCHandle)intPtr;
        Drawing result = (Drawing)gchandle.Target;
        return result;
    }

    [System.Security.SecuritySafeCritical]
    internal static unsafe CCDrawingHandlerImpl GetDrawingHandlerImpl(DrawingHandlerImplHandle* h)
    {
        IntPtr intPtr = new IntPtr(*(long*)h);
        GCHandle gchandle = (GCHandle)intPtr;
        CCDrawingHandlerImpl result = (CCDrawingHandlerImpl)gchandle.Target;
        return result;
    }

    internal static unsafe DrawingHandlerImplHandle* InitDrawingHandlerImplHandle(DrawingHandlerImplHandle* h, CCDrawingHandlerImpl t)
    {
        IntPtr intPtr = GCHandle.ToIntPtr(GCHandle.Alloc(t));
        *(long*)h = (long)intPtr.ToPointer();
        return h;
    }

    internal static unsafe CDrawingMultiDrawing* GetPointerConst(CDrawingMultiDrawingPtr* h)
    {
        CDrawingMultiDrawing* result = (CDrawingMultiDrawing*)(*(long*)h);
        return result;
    }

    internal static unsafe CDrawingMultiDrawingPtr* InitFromRxObject(CDrawingMultiDrawingPtr* h, CDrawingRxObjectPtr* pObject)
    {
        *(long*)h = 0L;
        CDrawingRxObject* ptr = (CDrawingRxObject*)(*(long*)pObject);
        CastInto(h, ptr, MultiDrawingRxClass);
        return h;
    }

    internal static unsafe CDrawingSinglePartDrawing* GetTarget(CDrawingSinglePartDrawingPtr* h)
    {
        CDrawingSinglePartDrawing* result = (CDrawingSinglePartDrawing*)(*(long*)h);
        return result;
    }

    internal static unsafe CDrawingSinglePartDrawingPtr* InitFromRxObject(CDrawingSinglePartDrawingPtr* h, CDrawingRxObjectPtr* pObject)
    {
        *(long*)h = 0L;
        CDrawingRxObject* ptr = (CDrawingRxObject*)(*(long*)pObject);
        CastInto(h, ptr, SinglePartDrawingRxClass);
        return h;
    }

    internal static unsafe CDrawingMark* GetTarget(CDrawingMarkPtr* h)
    {
        CDrawingMark* result = (CDrawingMark*)(*(long*)h);
        return result;
    }

    internal static unsafe CDrawingMarkPtr* InitFromRxObject(CDrawingMarkPtr* h, CDrawingRxObjectPtr* pObject)
    {
        *(long*)h = 0L;
        CDrawingRxObject* ptr = (CDrawingRxObject*)(*(long*)pObject);
        CastInto(h, ptr, MarkRxClass);
        return h;
    }

    internal static unsafe CDrawingDrawing* GetPointer(CDrawingDrawingPtr* h)
    {
        CDrawingDrawing* result = (CDrawingDrawing*)(*(long*)h);
        return result;
    }

    internal static unsafe CDrawingDrawingPtr* InitDrawingPtr(CDrawingDrawingPtr* h, CDrawingDrawingPtr* pObject)
    {
        CDrawingDrawingPtr* result;
        CDrawingDrawing* ptr = (CDrawingDrawing*)(*(long*)pObject);
        InitRxObjectPtr((CDrawingRxObjectPtr*)h, (CDrawingRxObject*)ptr);
        result = h;
        return result;
    }

    internal static unsafe CDrawingDrawingPtr* InitDrawingPtr(CDrawingDrawingPtr* h, CDrawingBaseObjectPtr* pObject)
    {
        *(long*)h = 0L;
        CDrawingRxObject* ptr = (CDrawingRxObject*)(*(long*)pObject);
        CastInto(h, ptr, DrawingRxClass);
        return h;
    }

    internal static unsafe CDrawingDrawingPtr* InitDrawingPtr(CDrawingDrawingPtr* h)
    {
        *(long*)h = 0L;
        return h;
    }

    internal static unsafe CDrawingViewPtr* InitViewPtr(CDrawingViewPtr* h, CDrawingViewPtr* pObject)
    {
        CDrawingViewPtr* result;
        CDrawingView* ptr = (CDrawingView*)(*(long*)pObject);
        InitRxObjectPtr((CDrawingRxObjectPtr*)h, (CDrawingRxObject*)ptr);
        result = h;
        return result;
    }

    internal static unsafe CDrawingDrawingObjectPtr* InitDrawingObjectPtr(CDrawingDrawingObjectPtr* h, CDrawingBaseObjectPtr* pObject)
    {
        *(long*)h = 0L;
        CDrawingRxObject* ptr = (CDrawingRxObject*)(*(long*)pObject);
        CastInto(h, ptr, DrawingObjectRxClass);
        return h;
    }

    internal static unsafe CDrawingDatabaseObjectPtr* InitDatabaseObjectPtr(CDrawingDatabaseObjectPtr* h, CDrawingBaseObjectPtr* pObject)
    {
        *(long*)h = 0L;
        CDrawingRxObject* ptr = (CDrawingRxObject*)(*(long*)pObject);
        CastInto(h, ptr, DatabaseObjectRxClass);
        return h;
    }

    internal static unsafe IntPtrMapIterator* InitIterator(IntPtrMapIterator* h, ua* A_0, ub* A_1)
    {
        *(long*)h = (long)A_0;
        return h;
    }

    internal static unsafe uc* GetAllocator(sa* h)
    {
        uc* result = (uc*)h;
        return result;
    }

    internal static unsafe void OrphanRange(sa* h, CDrawingDrawingObjectPtr* A_0, CDrawingDrawingObjectPtr* A_1)
    {
    }

    internal static unsafe ud* GetTreeData(tt* h)
    {
        ud* result = (ud*)h;
        return result;
    }

    internal static unsafe ue* GetNodeAllocator(tt* h)
    {
        ue* result = (ue*)h;
        return result;
    }
    internal static unsafe tu* GetAllocator(ug* h)
    {
        tu* result = (tu*)h;
        return result;
    }

    internal static unsafe tv* GetIteratorValue(tw* h)
    {
        tv* result = (tv*)(*(long*)h + 32L);
        return result;
    }

    internal static unsafe tw* InitIterator(tw* h, ua* _Pnode, ub* _Plist)
    {
        *(long*)h = (long)_Pnode;
        return h;
    }

    internal static unsafe ub* GetTreeData(tx* h)
    {
        ub* result = (ub*)h;
        return result;
    }

    internal static unsafe uh* GetNodeAllocator(tx* h)
    {
        uh* result = (uh*)h;
        return result;
    }

    internal static unsafe ty* GetAllocator(DrawingPtrVectorAllocPair* h)
    {
        ty* result = (ty*)h;
        return result;
    }

    internal static unsafe CDrawingDrawing* GetPointerConst(CDrawingDrawingPtr* h)
    {
        CDrawingDrawing* result = (CDrawingDrawing*)(*(long*)h);
        return result;
    }

    internal static unsafe CDrawingDrawing* GetTarget(CDrawingDrawingPtr* h)
    {
        CDrawingDrawing* result = (CDrawingDrawing*)(*(long*)h);
        return result;
    }

    internal static unsafe CDrawingView* GetTarget(CDrawingViewPtr* h)
    {
        CDrawingView* result = (CDrawingView*)(*(long*)h);
        return result;
    }
    internal static unsafe uc* GetAllocator(DrawingObjectPtrVectorAllocPair* h)
    {
        uc* result = (uc*)h;
        return result;
    }

    internal static unsafe uc* GetAllocatorConst(sa* h)
    {
        uc* result = (uc*)h;
        return result;
    }

    internal static unsafe ulong MaxSize(uc* A_0)
    {
        ulong result = 2305843009213693951uL;
        return result;
    }


    internal static unsafe CDrawingDrawingObjectPtr* Allocate(uc* h, ulong _Count)
    {
        ulong num;
        void* ptr;
        CDrawingDrawingObjectPtr* result;
        if (_Count > 2305843009213693951uL)
        {
            ThrowBadArrayNewLength();
        }
        num = _Count * 8uL;
        if (num >= 4096uL)
        {
            ptr = AllocateAligned(num);
        }
        else if (num != 0L)
        {
            ptr = @new(num);
        }
        else
        {
            ptr = null;
        }
        result = (CDrawingDrawingObjectPtr*)ptr;
        return result;
    }

    internal static unsafe tb* GetPointer(DrawingTypeVectorInitList* h)
    {
        tb* result = (tb*)(*(long*)h);
        return result;
    }

    internal static unsafe ue* GetNodeAllocator(ul* h)
    {
        ue* result = (ue*)h;
        return result;
    }

    internal static unsafe uf* GetKeyCompare(tt* h, uf* _Right)
    {
        uf* result = (uf*)_Right;
        return result;
    }
    internal static unsafe uh* GetNodeAllocator(um* h)
    {
        uh* result = (uh*)h;
        return result;
    }

    internal static unsafe le* GetKeyCompare(tx* h, le* _Right)
    {
        le* result = (le*)_Right;
        return result;
    }
    internal static unsafe ty* GetAllocatorConst(tl* h)
    {
        ty* result = (ty*)h;
        return result;
    }

    internal static unsafe ulong MaxSize(ty* A_0)
    {
        ulong result = 2305843009213693951uL;
        return result;
    }

    internal static unsafe CDrawingDrawingPtr* Allocate(ty* h, ulong _Count)
    {
        ulong num;
        void* ptr;
        CDrawingDrawingPtr* result;
        if (_Count > 2305843009213693951uL)
        {
            ThrowBadArrayNewLength();
        }
        num = _Count * 8uL;
        if (num >= 4096uL)
        {
            ptr = AllocateAligned(num);
        }
        else if (num != 0L)
        {
            ptr = @new(num);
        }
        else
        {
            ptr = null;
        }
        result = (CDrawingDrawingPtr*)ptr;
        return result;
    }

    internal static unsafe uc* GetAllocatorConst(DrawingObjectPtrVectorAllocPair* h)
    {
        uc* result = (uc*)h;
        return result;
    }

    internal static unsafe void CopyRange(
        sa* h, CDrawingDrawingObjectPtr* _First, CDrawingDrawingObjectPtr* _Last, CDrawingDrawingObjectPtr* _Dest, cl __unnamed003)
    {
        ConstructRange(_First, _Last, _Dest, 8, &CopyReference);
    }

    internal static unsafe uf* GetComparer(tt* h)
    {
        uf* result = (uf*)h;
        return result;
    }

    internal static unsafe le* GetComparer(tx* h)
    {
        le* result = (le*)h;
        return result;
    }

    internal static unsafe ty* GetAllocatorConst(DrawingPtrVectorAllocPair* h)
    {
        ty* result = (ty*)h;
        return result;
    }

    internal static unsafe void CopyRange(
        tl* h, CDrawingDrawingPtr* _First, CDrawingDrawingPtr* _Last, CDrawingDrawingPtr* _Dest, cl __unnamed003)
    {
        ConstructRange(_First, _Last, _Dest, 8, &CopyReference);
    }

    internal static unsafe uf* GetComparer(DrawingTypeVectorTreeComparePair* h)
    {
        uf* result = (uf*)h;
        return result;
    }

    internal static unsafe le* GetComparer(IntPtrTreeComparePair* h)
    {
        le* result = (le*)h;
        return result;
    }

    internal static unsafe CDrawingAssemblyDrawingPtr* Forward(CDrawingAssemblyDrawingPtr* _Arg)
    {
        CDrawingAssemblyDrawingPtr* result = _Arg;
        return result;
    }

    internal static unsafe CDrawingDrawingPtr* Unfancy(CDrawingDrawingPtr* _Ptr)
    {
        CDrawingDrawingPtr* result = _Ptr;
        return result;
    }

    internal static unsafe void ConstructInPlace(ty* __unnamed000, CDrawingDrawingPtr* _Ptr, CDrawingAssemblyDrawingPtr* h)
    {
        CDrawingDrawingPtr* ptr = _Ptr;
        *(long*)ptr = 0L;
        CDrawingRxObject* ptr2 = (CDrawingRxObject*)(*(long*)h);
        CastInto(ptr, ptr2, DrawingRxClass);
    }

    internal static unsafe CDrawingDrawingPtr* Forward(CDrawingDrawingPtr* _Arg)
    {
        CDrawingDrawingPtr* result = _Arg;
        return result;
    }
    internal static unsafe CDrawingSinglePartDrawingPtr* Forward(CDrawingSinglePartDrawingPtr* _Arg)
    {
        CDrawingSinglePartDrawingPtr* result = _Arg;
        return result;
    }

    internal static unsafe void ConstructInPlace(ty* __unnamed000, CDrawingDrawingPtr* _Ptr, CDrawingSinglePartDrawingPtr* h)
    {
        CDrawingDrawingPtr* ptr = _Ptr;
        *(long*)ptr = 0L;
        CDrawingRxObject* ptr2 = (CDrawingRxObject*)(*(long*)h);
        CastInto(ptr, ptr2, DrawingRxClass);
    }

    internal static unsafe tr* Unfancy(tr* _Ptr)
    {
        tr* result = _Ptr;
        return result;
    }

    internal static unsafe void ConstructInPlace(
        tu* __unnamed000, tr* _Ptr, std.NarrowString* h, CDrawingDrawingPtr* k)
    {
        tr* ptr = _Ptr;
        std.NarrowString* ptr2 = h;
        CDrawingDrawingPtr* ptr3 = k;
        ConstructStringReferencePair(ptr, ptr2, ptr3);
    }

    internal static unsafe CDrawingMultiDrawingPtr* Forward(CDrawingMultiDrawingPtr* _Arg)
    {
        CDrawingMultiDrawingPtr* result = _Arg;
        return result;
    }

    internal static unsafe void ConstructInPlace(ty* __unnamed000, CDrawingDrawingPtr* _Ptr, CDrawingMultiDrawingPtr* h)
    {
        CDrawingDrawingPtr* ptr = _Ptr;
        *(long*)ptr = 0L;
        CDrawingRxObject* ptr2 = (CDrawingRxObject*)(*(long*)h);
        CastInto(ptr, ptr2, DrawingRxClass);
    }

    internal static unsafe CDrawingDrawingObjectPtr* Forward(CDrawingDrawingObjectPtr* _Arg)
    {
        CDrawingDrawingObjectPtr* result = _Arg;
        return result;
    }

    internal static unsafe CDrawingDrawingObjectPtr* Move(CDrawingDrawingObjectPtr* _Arg)
    {
        CDrawingDrawingObjectPtr* result = _Arg;
        return result;
    }

    internal static unsafe CDrawingDrawingObjectPtr* Unfancy(CDrawingDrawingObjectPtr* _Ptr)
    {
        CDrawingDrawingObjectPtr* result = _Ptr;
        return result;
    }
    internal static unsafe uc* Forward(uc* _Arg)
    {
        uc* result = _Arg;
        return result;
    }

    internal static unsafe CDrawingDrawingObjectPtr* Exchange(CDrawingDrawingObjectPtr** _Val, void** _New_val)
    {
        CDrawingDrawingObjectPtr* result;
        CDrawingDrawingObjectPtr* ptr = (CDrawingDrawingObjectPtr*)(*(long*)_Val);
        *(long*)_Val = *(long*)_New_val;
        result = ptr;
        return result;
    }

    internal static unsafe em_DrawingType* Forward(em_DrawingType* _Arg)
    {
        em_DrawingType* result = _Arg;
        return result;
    }
    internal static unsafe DrawingTypeVectorMap* Forward(DrawingTypeVectorMap* _Arg)
    {
        DrawingTypeVectorMap* result = _Arg;
        return result;
    }
    internal static unsafe tu* Forward(tu* _Arg)
    {
        tu* result = _Arg;
        return result;
    }

    internal static unsafe tr* Exchange(tr** _Val, void** _New_val)
    {
        tr* result;
        tr* ptr = (tr*)(*(long*)_Val);
        *(long*)_Val = *(long*)_New_val;
        result = ptr;
        return result;
    }
    internal static unsafe IntPtrMap* Forward(IntPtrMap* _Arg)
    {
        IntPtrMap* result = _Arg;
        return result;
    }

    internal static unsafe CDrawingDrawingPtr* Move(CDrawingDrawingPtr* _Arg)
    {
        CDrawingDrawingPtr* result = _Arg;
        return result;
    }

    internal static unsafe CDrawingDrawingPtr* ForwardArg(CDrawingDrawingPtr* _Arg)
    {
        CDrawingDrawingPtr* result = _Arg;
        return result;
    }

    internal static unsafe CDrawingDrawingPtr* MoveArg(CDrawingDrawingPtr* _Arg)
    {
        CDrawingDrawingPtr* result = _Arg;
        return result;
    }

    internal static unsafe ty* Forward(ty* _Arg)
    {
        ty* result = _Arg;
        return result;
    }

    internal static unsafe CDrawingDrawingPtr* Exchange(CDrawingDrawingPtr** _Val, void** _New_val)
    {
        CDrawingDrawingPtr* result;
        CDrawingDrawingPtr* ptr = (CDrawingDrawingPtr*)(*(long*)_Val);
        *(long*)_Val = *(long*)_New_val;
        result = ptr;
        return result;
    }
    internal static unsafe ud* AddressOf(ud* _Val)
    {
        ud* result = _Val;
        return result;
    }

    internal static unsafe tb* Unwrap(tb** _It)
    {
        tb* result = (tb*)(*(long*)_It);
        return result;
    }

    internal static unsafe ue* Forward(ue* _Arg)
    {
        ue* result = _Arg;
        return result;
    }
    internal static unsafe ub* AddressOf(ub* _Val)
    {
        ub* result = _Val;
        return result;
    }
    internal static unsafe uh* Forward(uh* _Arg)
    {
        uh* result = _Arg;
        return result;
    }

    internal static unsafe void Swap(ut** _Left, ut** _Right)
    {
        ut* ptr = (ut*)(*(long*)_Left);
        *(long*)_Left = *(long*)_Right;
        *(long*)_Right = (long)ptr;
    }

    internal static unsafe void Swap(ulong* _Left, ulong* _Right)
    {
        ulong num = (ulong)(*(long*)_Left);
        *(long*)_Left = (long)(*(ulong*)_Right);
        *(long*)_Right = (long)num;
    }
    internal static unsafe void Swap(ua** _Left, ua** _Right)
    {
        ua* ptr = (ua*)(*(long*)_Left);
        *(long*)_Left = *(long*)_Right;
        *(long*)_Right = (long)ptr;
    }

    internal static unsafe CDrawingDrawingObjectPtr* Unwrap(CDrawingDrawingObjectPtr** _It)
    {
        CDrawingDrawingObjectPtr* result = (CDrawingDrawingObjectPtr*)(*(long*)_It);
        return result;
    }

    internal static unsafe CDrawingDrawingPtr* Unwrap(CDrawingDrawingPtr** _It)
    {
        CDrawingDrawingPtr* result = (CDrawingDrawingPtr*)(*(long*)_It);
        return result;
    }

    internal static unsafe CDrawingDrawingObjectPtr* MoveRange(sa* h, CDrawingDrawingObjectPtr* _First, CDrawingDrawingObjectPtr* _Last, CDrawingDrawingObjectPtr* _Dest)
    {
        CDrawingDrawingObjectPtr* result = (CDrawingDrawingObjectPtr*)ConstructRange(_First, _Last, _Dest, 8, &MoveReference);
        return result;
    }

    internal static unsafe uc* Self(uc* h)
    {
        uc* result = (uc*)h;
        return result;
    }

    internal static unsafe ut* Allocate(ue* h, ulong _Count)
    {
        ulong num;
        void* ptr;
        ut* result;
        if (_Count > 288230376151711743uL)
        {
            ThrowBadArrayNewLength();
        }
        num = _Count * 64uL;
        if (num >= 4096uL)
        {
            ptr = AllocateAligned(num);
        }
        else if (num != 0L)
        {
            ptr = @new(num);
        }
        else
        {
            ptr = null;
        }
        result = (ut*)ptr;
        return result;
    }
}
