using System;
using System.Runtime.InteropServices;
using System.Security;
internal unsafe partial class Module1 {
    internal static std.jb* Forward(std.jb* _Arg0) {
        std.jb* _Result = _Arg0;
        return _Result;
    }
    internal static void DestroyRange(std.fm** _First, std.fm** _Last) {}
    internal static std.jd* Forward(std.jd* _Arg0) {
        std.jd* _Result = _Arg0;
        return _Result;
    }
    internal static void DestroyRange(std.fk** _First, std.fk** _Last) {}
    internal static void DestroyRange(std.fi** _First, std.fi** _Last) {}
    internal static std.ji* Forward(std.ji* _Arg0) {
        std.ji* _Result = _Arg0;
        return _Result;
    }
    internal static void DestroyRange(std.cy** _First, std.cy** _Last) {}
    internal static void DestroyRange(int** _First, int** _Last) {}
    internal static void ConstructInPlace(std.ig** _Obj, std.ig** value) {
        *((long*)_Obj) = *((long*)value);
    }
    internal static void ConstructInPlace(std.ii** _Obj, std.ii** value) {
        *((long*)_Obj) = *((long*)value);
    }
    internal static void ConstructInPlace(std.lb** _Obj, std.lb** value) {
        *((long*)_Obj) = *((long*)value);
    }
    internal static void ConstructInPlace(std.lc** _Obj, std.lc** value) {
        *((long*)_Obj) = *((long*)value);
    }
    internal static ulong ByteCountFor72(ulong _Count) {
        if (_Count > 256204778801521550ul) {
            ThrowBadArrayNewLength();
        }
        return ((_Count * (ulong)(72)));
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool LessString(std.cy* _Left, std.cy* _Right) {
        return (CompareStrings(_Left, _Right) < 0);
    }
    internal static em_view_vector* GetKey(std.fi* _Val) {
        em_view_vector* _Result = (em_view_vector*)_Val;
        return _Result;
    }
    internal static std.cy* GetKey(std.fk* _Val) {
        std.cy* _Result = (std.cy*)_Val;
        return _Result;
    }
    internal static ECode* GetKey(std.fm* _Val) {
        ECode* _Result = (ECode*)_Val;
        return _Result;
    }
    internal static std.cy* GetKey(std.fo* _Val) {
        std.cy* _Result = (std.cy*)_Val;
        return _Result;
    }
    internal static void Destruct(std.dr* x) {}
    internal static std.jb* GetKeyCompare(std.hn* x) {
        std.jb* _Result = (std.jb*)x;
        return _Result;
    }
    internal static std.ja* Self(std.ja* x) {
        return x;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool Compare(std.jd* comparer, ECode* _Left, ECode* _Right) {
        return (!(((*((int*)_Left)) >= (*((int*)_Right)))));
    }
    internal static std.jd* GetKeyCompare(std.ho* x) {
        std.jd* _Result = (std.jd*)x;
        return _Result;
    }
    internal static std.jc* Self(std.jc* x) {
        return x;
    }
    internal static std.jf* Self(std.jf* x) {
        return x;
    }
    internal static std.jh* Self(std.jh* x) {
        return x;
    }
    internal static void Destruct(std.ms* x) {
        FreeTemporaryNode(x, &ReleaseNodeKey);
    }
    internal static void Destruct(std.mt* x) {
        FreeTemporaryNode(x, &ReleaseNodeString);
    }
    internal static void Destruct(std.mu* x) {
        FreeTemporaryNode(x, &ReleaseNodeKey);
    }
    internal static void Destruct(std.mv* x) {
        FreeTemporaryNode(x, &ReleaseNodeString);
    }
    internal static std.jb* GetKeyCompare(std.kv* x) {
        std.jb* _Result = (std.jb*)x;
        return _Result;
    }
    internal static std.jd* GetKeyCompare(std.kw* x) {
        std.jd* _Result = (std.jd*)x;
        return _Result;
    }
    internal static std.ja* GetAllocatorConst(std.hn* _First0) {
        std.ja* _Result = (std.ja*)_First0;
        return _Result;
    }
    internal static ulong MaxSize(std.ja* allocator) {
        ulong _Result = ((ulong)(256204778801521550));
        return _Result;
    }
    internal static std.jc* GetAllocatorConst(std.ho* _First1) {
        std.jc* _Result = (std.jc*)_First1;
        return _Result;
    }
    internal static ulong MaxSize(std.jc* allocator) {
        ulong _Result = ((ulong)(256204778801521550));
        return _Result;
    }
    internal static std.jf* GetAllocatorConst(std.hp* _First2) {
        std.jf* _Result = (std.jf*)_First2;
        return _Result;
    }
    internal static ulong MaxSize(std.jf* allocator) {
        ulong _Result = ((ulong)(256204778801521550));
        return _Result;
    }
    internal static std.jh* GetAllocatorConst(std.hq* _First3) {
        std.jh* _Result = (std.jh*)_First3;
        return _Result;
    }
    internal static ulong MaxSize(std.jh* allocator) {
        ulong _Result = ((ulong)(256204778801521550));
        return _Result;
    }
    internal static std.ja* GetNodeAllocatorConst(std.ju* x) {
        std.ja* _Result = (std.ja*)x;
        return _Result;
    }
    internal static std.jc* GetNodeAllocatorConst(std.jv* x) {
        std.jc* _Result = (std.jc*)x;
        return _Result;
    }
    internal static std.jf* GetNodeAllocatorConst(std.jw* x) {
        std.jf* _Result = (std.jf*)x;
        return _Result;
    }
    internal static std.jh* GetNodeAllocatorConst(std.jx* x) {
        std.jh* _Result = (std.jh*)x;
        return _Result;
    }
    internal static std.cy* GetKeyConst(std.fo* _Val) {
        std.cy* _Result = (std.cy*)_Val;
        return _Result;
    }
    internal static std.ig* Exchange(std.ig** _Val, std.ig** _New_val) {
        std.ig* _Ptr = (std.ig*)(*((long*)_Val));
        *((long*)_Val) = *((long*)_New_val);
        return ((std.ig*)_Ptr);
    }
    internal static void Destruct(std.ig** _Obj) {}
    internal static ECode* GetKeyConst(std.fm* _Val) {
        ECode* _Result = (ECode*)_Val;
        return _Result;
    }
    internal static std.ii* Exchange(std.ii** _Val, std.ii** _New_val) {
        std.ii* _Ptr = (std.ii*)(*((long*)_Val));
        *((long*)_Val) = *((long*)_New_val);
        return ((std.ii*)_Ptr);
    }
    internal static void Destruct(std.ii** _Obj) {}
    internal static std.lb* Exchange(std.lb** _Val, std.lb** _New_val) {
        std.lb* _Ptr = (std.lb*)(*((long*)_Val));
        *((long*)_Val) = *((long*)_New_val);
        return ((std.lb*)_Ptr);
    }
    internal static void Destruct(std.lb** _Obj) {}
    internal static std.lc* Exchange(std.lc** _Val, std.lc** _New_val) {
        std.lc* _Ptr = (std.lc*)(*((long*)_Val));
        *((long*)_Val) = *((long*)_New_val);
        return ((std.lc*)_Ptr);
    }
    internal static void Destruct(std.lc** _Obj) {}
    internal static int* UnwrapConst(int** _Val) {
        int* _Result = (int*)(*((long*)_Val));
        return _Result;
    }
    internal static std.fo* Forward(std.fo* _Arg0) {
        std.fo* _Result = _Arg0;
        return _Result;
    }
    internal static std.fm* Forward(std.fm* _Arg0) {
        std.fm* _Result = _Arg0;
        return _Result;
    }
    internal static std.fk* Forward(std.fk* _Arg0) {
        std.fk* _Result = _Arg0;
        return _Result;
    }
    internal static std.fi* Forward(std.fi* _Arg0) {
        std.fi* _Result = _Arg0;
        return _Result;
    }
    internal static int* UnfancyConst(int* _Ptr) {
        int* _Result = _Ptr;
        return _Result;
    }
    internal static int* CopyIntRange(int* _First, int* _Last, int* _Dest) {
        int* _Result = UninitializedCopyInts(_First, _Last, _Dest);
        return _Result;
    }
    internal static std.ig** Move(std.ig** _Val) {
        std.ig** _Result = _Val;
        return _Result;
    }
    internal static void* ToVoidPointer(std.ig** _It) {
        void* _Result = ((void*)_It);
        return _Result;
    }
    internal static std.ig** Forward(std.ig** _Arg0) {
        std.ig** _Result = _Arg0;
        return _Result;
    }
    internal static std.ii** Move(std.ii** _Val) {
        std.ii** _Result = _Val;
        return _Result;
    }
    internal static void* ToVoidPointer(std.ii** _It) {
        void* _Result = ((void*)_It);
        return _Result;
    }
    internal static std.ii** Forward(std.ii** _Arg0) {
        std.ii** _Result = _Arg0;
        return _Result;
    }
    internal static std.lb** Move(std.lb** _Val) {
        std.lb** _Result = _Val;
        return _Result;
    }
    internal static void* ToVoidPointer(std.lb** _It) {
        void* _Result = ((void*)_It);
        return _Result;
    }
    internal static std.lb** Forward(std.lb** _Arg0) {
        std.lb** _Result = _Arg0;
        return _Result;
    }
    internal static std.lc** Move(std.lc** _Val) {
        std.lc** _Result = _Val;
        return _Result;
    }
    internal static void* ToVoidPointer(std.lc** _It) {
        void* _Result = ((void*)_It);
        return _Result;
    }
    internal static std.lc** Forward(std.lc** _Arg0) {
        std.lc** _Result = _Arg0;
        return _Result;
    }
    internal static std.fi* Move(std.fi* _Val) {
        std.fi* _Result = _Val;
        return _Result;
    }
    internal static std.lc* Exchange(std.lc** _Val, void** _New_val) {
        std.lc* _Ptr = (std.lc*)(*((long*)_Val));
        *((long*)_Val) = *((long*)_New_val);
        return ((std.lc*)_Ptr);
    }
    internal static std.fk* Move(std.fk* _Val) {
        std.fk* _Result = _Val;
        return _Result;
    }
    internal static std.lb* Exchange(std.lb** _Val, void** _New_val) {
        std.lb* _Ptr = (std.lb*)(*((long*)_Val));
        *((long*)_Val) = *((long*)_New_val);
        return ((std.lb*)_Ptr);
    }
    internal static std.fm* Move(std.fm* _Val) {
        std.fm* _Result = _Val;
        return _Result;
    }
    internal static std.ii* Exchange(std.ii** _Val, void** _New_val) {
        std.ii* _Ptr = (std.ii*)(*((long*)_Val));
        *((long*)_Val) = *((long*)_New_val);
        return ((std.ii*)_Ptr);
    }
    internal static std.fo* Move(std.fo* _Val) {
        std.fo* _Result = _Val;
        return _Result;
    }
    internal static std.ig* Exchange(std.ig** _Val, void** _New_val) {
        std.ig* _Ptr = (std.ig*)(*((long*)_Val));
        *((long*)_Val) = *((long*)_New_val);
        return ((std.ig*)_Ptr);
    }
    internal static std.nk* InitIterator(std.nk* self, std.lc* _Pnode, std.jg* _Plist) {
        (*((long*)self)) = ((long)_Pnode);
        return self;
    }
    internal static std.nl* InitIterator(std.nl* self, std.lb* _Pnode, std.je* _Plist) {
        (*((long*)self)) = ((long)_Pnode);
        return self;
    }
    internal static std.je* GetListDataConst(std.hp* _First2) {
        std.je* _Result = (std.je*)_First2;
        return _Result;
    }
    internal static std.jb* GetKeyCompare(std.hp* x) {
        std.jb* _Result = (std.jb*)x;
        return _Result;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool Compare(std.ji* comparer, em_view_vector* _Left, em_view_vector* _Right) {
        return (!(((*((int*)_Left)) >= (*((int*)_Right)))));
    }
    internal static std.jg* GetListDataConst(std.hq* _First3) {
        std.jg* _Result = (std.jg*)_First3;
        return _Result;
    }
    internal static std.ji* GetKeyCompare(std.hq* x) {
        std.ji* _Result = (std.ji*)x;
        return _Result;
    }
    internal static std.jb* GetKeyCompare(std.kx* x) {
        std.jb* _Result = (std.jb*)x;
        return _Result;
    }
    internal static std.ji* GetKeyCompare(std.ky* x) {
        std.ji* _Result = (std.ji*)x;
        return _Result;
    }
    internal static std.cy* ForwardArg(std.cy* _Arg0) {
        std.cy* _Result = _Arg0;
        return _Result;
    }
    internal static int* ForwardArg(int* _Arg0) {
        int* _Result = _Arg0;
        return _Result;
    }
    internal static void Construct(std.dk* allocator, int* _Ptr, int* value) {
        *_Ptr = *value;
    }
    internal static void Construct(std.ja* allocator, std.fo* _Ptr, std.fo* value) {
        CopyStringKeyPair(_Ptr, value);
    }
    internal static void AssignValue(std.ig** _Obj, std.ig** value) {
        *((long*)_Obj) = *((long*)value);
    }
    internal static void Construct(std.jc* allocator, std.fm* _Ptr, std.fm* value) {
        CopyStringValuePair(_Ptr, value);
    }
    internal static void AssignValue(std.ii** _Obj, std.ii** value) {
        *((long*)_Obj) = *((long*)value);
    }
    internal static std.cy* GetKeyConst(std.fk* _Val) {
        std.cy* _Result = (std.cy*)_Val;
        return _Result;
    }
    internal static void Construct(std.jf* allocator, std.fk* _Ptr, std.fk* value) {
        CopyStringKeyPair(_Ptr, value);
    }
    internal static void AssignValue(std.lb** _Obj, std.lb** value) {
        *((long*)_Obj) = *((long*)value);
    }
    internal static em_view_vector* GetKeyConst(std.fi* _Val) {
        em_view_vector* _Result = (em_view_vector*)_Val;
        return _Result;
    }
    internal static void Construct(std.jh* allocator, std.fi* _Ptr, std.fi* value) {
        CopyStringValuePair(_Ptr, value);
    }
    internal static void AssignValue(std.lc** _Obj, std.lc** value) {
        *((long*)_Obj) = *((long*)value);
    }
    internal static void Advance(std.cy** _Where, long _Off) {
        *((long*)_Where) = *((long*)_Where) + (_Off * 32);
    }
    internal static void Advance(int** _Where, long _Off) {
        *((long*)_Where) = *((long*)_Where) + (_Off * 4);
    }
    internal static std.je* AddressOf(std.je* _Val) {
        std.je* _Result = _Val;
        return _Result;
    }
    internal static std.jg* AddressOf(std.jg* _Val) {
        std.jg* _Result = _Val;
        return _Result;
    }
    internal static void* ToVoidPointer(std.fo* _It) {
        void* _Result = ((void*)_It);
        return _Result;
    }
    internal static std.ig** ForwardArg(std.ig** _Arg0) {
        std.ig** _Result = _Arg0;
        return _Result;
    }
    internal static void* ToVoidPointer(std.fm* _It) {
        void* _Result = ((void*)_It);
        return _Result;
    }
    internal static std.ii** ForwardArg(std.ii** _Arg0) {
        std.ii** _Result = _Arg0;
        return _Result;
    }
    internal static void* ToVoidPointer(std.fk* _It) {
        void* _Result = ((void*)_It);
        return _Result;
    }
    internal static std.lb** ForwardArg(std.lb** _Arg0) {
        std.lb** _Result = _Arg0;
        return _Result;
    }
    internal static void* ToVoidPointer(std.fi* _It) {
        void* _Result = ((void*)_It);
        return _Result;
    }
    internal static std.lc** ForwardArg(std.lc** _Arg0) {
        std.lc** _Result = _Arg0;
        return _Result;
    }
    internal static ulong ByteCountFor4(ulong _Count) {
        if (_Count > 4611686018427387903ul) {
            ThrowBadArrayNewLength();
        }
        return ((_Count * (ulong)(4)));
    }
    internal static void Adopt(std._Iterator_base0* self, void* container) {}
    internal static std.cy* AddressOf(std.cy* _Val) {
        std.cy* _Result = _Val;
        return _Result;
    }
    internal static void PropagateAllocator(std.dm* _Left, std.dm* _Right) {}
    internal static void MoveAssign(std.cy* self, std.cy* _Right, std._Equal_allocators tag) {
        ReleaseElement(self);
        TakeContents(self, _Right);
    }
    internal static std.dm* Forward(std.dm* _Arg0) {
        std.dm* _Result = _Arg0;
        return _Result;
    }
    internal static std.es* Move(std.es* _Val) {
        std.es* _Result = _Val;
        return _Result;
    }
    internal static std.es* AddressOf(std.es* _Val) {
        std.es* _Result = _Val;
        return _Result;
    }
    internal static void CopyRepresentation(std.cy* self, std.cy* _Right) {
        memcpy(self, _Right, 32);
    }
    internal static sbyte** ForwardArg(sbyte** _Arg0) {
        sbyte** _Result = _Arg0;
        return _Result;
    }
    internal static void AssignValue(sbyte** _Obj, sbyte** value) {
        *((long*)_Obj) = *((long*)value);
    }
    internal static void SwapProxyAndIterators(std._Container_base0* self, std._Container_base0* other) {}
    internal static void SwapProxyAndIterators(std.cy* self, std.cy* _Right) {}
    internal static std.dm* ForwardArg(std.dm* _Arg0) {
        std.dm* _Result = _Arg0;
        return _Result;
    }
    internal static std.dm* CopyAllocator(std.dm* self, std.dm* _Al) {
        std.dm* _Result = self;
        return _Result;
    }
    internal static void AllocateProxy(std._Container_base0* self, std._Fake_allocator* allocator) {}
    internal static NORREZA.CDrawingRxClass* GetContainerElementRxClass() {
        NORREZA.CDrawingRxClass* _Result = ContainerElementRxClass;
        return _Result;
    }
    internal static NORREZA.CDrawingRxClass* ContainerElementIsA(NORREZA.CDrawingContainerElement* x) {
        NORREZA.CDrawingRxClass* _Result = ContainerElementRxClass;
        return _Result;
    }
    internal static NORREZA.CDrawingRxObject* ContainerElementQueryX(NORREZA.CDrawingContainerElement* x, NORREZA.CDrawingRxClass* protocolClass) {
        NORREZA.CDrawingRxObject* _Result = ElementBaseQueryX((NORREZA.CDrawingElementBase*)x, protocolClass);
        return _Result;
    }
    internal static int GetContainerElementCount(NORREZA.CDrawingContainerElement* x) {
        int _Result = ((Dynamic.Tekla.Structures.Drawing.ContainerElement)(GetContainerElementImpl(((oo*)GetDrawingImplSlot(((NORREZA.CDrawingObject*)x)))).m_TObject)).Count;
        return _Result;
    }
    [SecuritySafeCritical]
    internal static CDrawingContainerElementImpl GetContainerElementImpl(oo* handle) {
        CDrawingContainerElementImpl _Result;
        System.Runtime.InteropServices.GCHandle _Tmp = (System.Runtime.InteropServices.GCHandle)(new System.IntPtr((*((long*)handle))));
        _Result = (CDrawingContainerElementImpl)(_Tmp.Target);
        return _Result;
    }
    internal static op* InitFrameHandle(op* self, Dynamic.Tekla.Structures.Drawing.Frame _Target) {
        (*((long*)self)) = (long)((((System.IntPtr)(System.Runtime.InteropServices.GCHandle.Alloc(_Target)))).ToPointer());
        return self;
    }
    internal static NORREZA.CDrawingContainerElement* GetTarget(NORREZA.CDrawingContainerElementPtr* x) {
        NORREZA.CDrawingContainerElement* _Result = (NORREZA.CDrawingContainerElement*)((*((long*)x)));
        return _Result;
    }
    internal static NORREZA.CDrawingFrame* GetFrameTarget(NORREZA.CDrawingFramePtr* x) {
        NORREZA.CDrawingFrame* _Result = (NORREZA.CDrawingFrame*)((*((long*)x)));
        return _Result;
    }
    internal static NORREZA.CDrawingFrame* GetTargetConst(NORREZA.CDrawingFramePtr* x) {
        NORREZA.CDrawingFrame* _Result = (NORREZA.CDrawingFrame*)((*((long*)x)));
        return _Result;
    }
    internal static NORREZA.CDrawingRxClass* GetContainerViewRxClass() {
        NORREZA.CDrawingRxClass* _Result = ContainerViewRxClass;
        return _Result;
    }
    internal static NORREZA.CDrawingRxClass* ContainerViewIsA(NORREZA.CDrawingContainerView* x) {
        NORREZA.CDrawingRxClass* _Result = ContainerViewRxClass;
        return _Result;
    }
    internal static NORREZA.CDrawingRxObject* ContainerViewQueryX(NORREZA.CDrawingContainerView* x, NORREZA.CDrawingRxClass* protocolClass) {
        NORREZA.CDrawingRxObject* _Result = CDrawing.Module1.ViewBaseQueryX((NORREZA.CDrawingViewBase*)x, protocolClass);
        return _Result;
    }
    internal static NORREZA.az.__l18.ov* InitCapture(NORREZA.az.__l18.ov* self, int* value) {
        (*((long*)self)) = ((long)value);
        return self;
    }
    internal static NORREZA.ba.__l19.ox* InitCapture(NORREZA.ba.__l19.ox* self, int* value) {
        (*((long*)self)) = ((long)value);
        return self;
    }
    internal static NORREZA.ContainerViewInfo* Dereference(std.oy* x) {
        NORREZA.ContainerViewInfo* _Result = (NORREZA.ContainerViewInfo*)((*((long*)x)));
        return _Result;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool NotEqualIterators(std.pc* self, std.pc* _Right) {
        return (!((*((long*)self)) == (*((long*)_Right))));
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool NotEqualIterators(std.pd* self, std.pd* _Right) {
        return (!((*((long*)self)) == (*((long*)_Right))));
    }
    internal static std.pf* GetAllocator(std.pb* x) {
        std.pf* _Result = (std.pf*)x;
        return _Result;
    }
    internal static void OrphanRange(std.pb* self, NORREZA.ContainerViewInfo* first, NORREZA.ContainerViewInfo* last) {}
    internal static std.oy* Begin(std.pb* self, std.oy* _Result) {
        (*((long*)_Result)) = ((long)(*((std.pu**)(std.pu*)self)));
        return _Result;
    }
    internal static void Tidy(std.pb* self) {
        DestroyVector(self, 176, &DestroyContainerViewInfo);
    }
    internal static pg* InitPartHandle(pg* self, Dynamic.Tekla.Structures.Drawing.Part _Target) {
        (*((long*)self)) = (long)((((System.IntPtr)(System.Runtime.InteropServices.GCHandle.Alloc(_Target)))).ToPointer());
        return self;
    }
    internal static ph* InitModelObjectHandle(ph* self, Dynamic.Tekla.Structures.Drawing.ModelObject _Target) {
        (*((long*)self)) = (long)((((System.IntPtr)(System.Runtime.InteropServices.GCHandle.Alloc(_Target)))).ToPointer());
        return self;
    }
    internal static std.pi* GetAllocator(std.pa* x) {
        std.pi* _Result = (std.pi*)x;
        return _Result;
    }
    internal static void OrphanRange(std.pa* self, NORREZA.CDrawingModelObjectPtr* first, NORREZA.CDrawingModelObjectPtr* last) {}
    internal static void PushBack(std.pa* self, NORREZA.CDrawingModelObjectPtr* _Val) {
        StoreValue(self, _Val);
    }
    internal static void Tidy(std.pa* self) {
        DestroyReferenceVector(self);
    }
    internal static pj* InitContainerViewHandle(pj* self, Dynamic.Tekla.Structures.Drawing.ContainerView _Target) {
        (*((long*)self)) = (long)((((System.IntPtr)(System.Runtime.InteropServices.GCHandle.Alloc(_Target)))).ToPointer());
        return self;
    }
    internal static pk* InitViewHandle(pk* self, Dynamic.Tekla.Structures.Drawing.View _Target) {
        (*((long*)self)) = (long)((((System.IntPtr)(System.Runtime.InteropServices.GCHandle.Alloc(_Target)))).ToPointer());
        return self;
    }
    [SecuritySafeCritical]
    internal static CDrawingContainerViewImpl GetContainerViewImpl(pl* handle) {
        CDrawingContainerViewImpl _Result;
        System.Runtime.InteropServices.GCHandle _Tmp = (System.Runtime.InteropServices.GCHandle)(new System.IntPtr((*((long*)handle))));
        _Result = (CDrawingContainerViewImpl)(_Tmp.Target);
        return _Result;
    }
    internal static void PushBack(std.oz* self, NORREZA.CDrawingViewBasePtr* _Val) {
        StoreValue(self, _Val);
    }
    internal static void Tidy(std.oz* self) {
        DestroyReferenceVector(self);
    }
    internal static NORREZA.CDrawingView* GetViewTarget(NORREZA.CDrawingViewPtr* x) {
        NORREZA.CDrawingView* _Result = (NORREZA.CDrawingView*)((*((long*)x)));
        return _Result;
    }
    internal static NORREZA.CDrawingContainerView* GetTarget(NORREZA.CDrawingContainerViewPtr* x) {
        NORREZA.CDrawingContainerView* _Result = (NORREZA.CDrawingContainerView*)((*((long*)x)));
        return _Result;
    }
    internal static NORREZA.CDrawingContainerView* GetTargetConst(NORREZA.CDrawingContainerViewPtr* x) {
        NORREZA.CDrawingContainerView* _Result = (NORREZA.CDrawingContainerView*)((*((long*)x)));
        return _Result;
    }
    internal static void OrphanRange(std.hz* x, std.cy* first, std.cy* last) {}
    internal static void OrphanRange(std.dj* x, int* first, int* last) {}
    internal static std.ow* Begin(std.dj* self, std.ow* _Result) {
        (*((long*)_Result)) = ((long)(*((std.dn**)(std.dn*)self)));
        return _Result;
    }
    internal static NORREZA.CDrawingModelObject* GetTarget(NORREZA.CDrawingModelObjectPtr* x) {
        NORREZA.CDrawingModelObject* _Result = (NORREZA.CDrawingModelObject*)((*((long*)x)));
        return _Result;
    }
    internal static NORREZA.CDrawingViewBasePtr* InitFromRxObject(NORREZA.CDrawingViewBasePtr* self, NORREZA.CDrawingBaseObjectPtr* pObject) {
        (*((long*)self)) = 0;
        NORREZA.CDrawingRxObject* rxObject = (NORREZA.CDrawingRxObject*)(*((long*)pObject));
        CastInto(self, rxObject, ViewBaseRxClass);
        return self;
    }
    internal static std.oy* InitIterator(std.oy* self, NORREZA.ContainerViewInfo* _Parg, std._Container_base0* _Pvector) {
        (*((long*)self)) = ((long)_Parg);
        return self;
    }
    internal static std.ow* InitIterator(std.ow* self, int* _Parg, std._Container_base0* _Pvector) {
        (*((long*)self)) = ((long)_Parg);
        return self;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool EqualIterators(std.pc* self, std.pc* _Right) {
        return ((*((long*)self)) == (*((long*)_Right)));
    }
    internal static std.pc* InitIterator(std.pc* self, NORREZA.ContainerViewInfo* _Parg, std._Container_base0* _Pvector) {
        (*((long*)self)) = ((long)_Parg);
        return self;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool EqualIterators(std.pd* self, std.pd* _Right) {
        return ((*((long*)self)) == (*((long*)_Right)));
    }
    internal static std.pd* InitIterator(std.pd* self, int* _Parg, std._Container_base0* _Pvector) {
        (*((long*)self)) = ((long)_Parg);
        return self;
    }
    internal static std.pf* GetAllocator(std.pm* x) {
        std.pf* _Result = (std.pf*)x;
        return _Result;
    }
    internal static std.pi* GetAllocator(std.pn* x) {
        std.pi* _Result = (std.pi*)x;
        return _Result;
    }
    internal static std.po* GetAllocator(std.oz* x) {
        std.po* _Result = (std.po*)x;
        return _Result;
    }
    internal static void OrphanRange(std.oz* self, NORREZA.CDrawingViewBasePtr* first, NORREZA.CDrawingViewBasePtr* last) {}
    internal static void CheckCompatible(std.pc* x, std.pc* _Right) {}
    internal static void CheckCompatible(std.pd* y, std.pd* _Right) {}
    internal static std.po* GetAllocator(std.pp* x) {
        std.po* _Result = (std.po*)x;
        return _Result;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsNotEqualCString(std.cy* _Left, sbyte* _Right) {
        return (!(EqualsCString(_Left, _Right)));
    }
    internal static NORREZA.CDrawingModelObjectPtr* Forward(NORREZA.CDrawingModelObjectPtr* _Arg0) {
        NORREZA.CDrawingModelObjectPtr* _Result = _Arg0;
        return _Result;
    }
    internal static NORREZA.CDrawingModelObjectPtr* Unfancy(NORREZA.CDrawingModelObjectPtr* _Ptr) {
        NORREZA.CDrawingModelObjectPtr* _Result = _Ptr;
        return _Result;
    }
    internal static int* Unwrap(std.ow* _It) {
        int* _Result = (int*)((*((long*)_It)));
        return _Result;
    }
    internal static int* UnwrapConst(std.ow* _It) {
        int* _Result = (int*)((*((long*)_It)));
        return _Result;
    }
    internal static NORREZA.ContainerViewInfo* Forward(NORREZA.ContainerViewInfo* _Arg0) {
        NORREZA.ContainerViewInfo* _Result = _Arg0;
        return _Result;
    }
    internal static NORREZA.ContainerViewInfo* Unfancy(NORREZA.ContainerViewInfo* _Ptr) {
        NORREZA.ContainerViewInfo* _Result = _Ptr;
        return _Result;
    }
    internal static void Construct(std.pf* allocator, NORREZA.ContainerViewInfo* _Ptr, NORREZA.ContainerViewInfo* value) {
        CopyContainerViewInfo(_Ptr, value);
    }
    internal static NORREZA.ContainerViewInfo* Unwrap(std.oy* _It) {
        NORREZA.ContainerViewInfo* _Result = (NORREZA.ContainerViewInfo*)((*((long*)_It)));
        return _Result;
    }
    internal static NORREZA.ContainerViewInfo* UnwrapConst(std.oy* _It) {
        NORREZA.ContainerViewInfo* _Result = (NORREZA.ContainerViewInfo*)((*((long*)_It)));
        return _Result;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsEqualCString(std.cy* _Left, sbyte* _Right) {
        return (EqualsCString(_Left, _Right));
    }
    internal static std.pu* Move(std.pu* _Val) {
        std.pu* _Result = _Val;
        return _Result;
    }
    internal static std.pf* Forward(std.pf* _Arg0) {
        std.pf* _Result = _Arg0;
        return _Result;
    }
    internal static NORREZA.ContainerViewInfo* Exchange(NORREZA.ContainerViewInfo** _Val, void** _New_val) {
        NORREZA.ContainerViewInfo* _Ptr = (NORREZA.ContainerViewInfo*)(*((long*)_Val));
        *((long*)_Val) = *((long*)_New_val);
        return ((NORREZA.ContainerViewInfo*)_Ptr);
    }
    internal static NORREZA.CDrawingModelObjectPtr* ForwardArg(NORREZA.CDrawingModelObjectPtr* _Arg0) {
        NORREZA.CDrawingModelObjectPtr* _Result = _Arg0;
        return _Result;
    }
    internal static std.pi* Forward(std.pi* _Arg0) {
        std.pi* _Result = _Arg0;
        return _Result;
    }
    internal static NORREZA.CDrawingModelObjectPtr* Exchange(NORREZA.CDrawingModelObjectPtr** _Val, void** _New_val) {
        NORREZA.CDrawingModelObjectPtr* _Ptr = (NORREZA.CDrawingModelObjectPtr*)(*((long*)_Val));
        *((long*)_Val) = *((long*)_New_val);
        return ((NORREZA.CDrawingModelObjectPtr*)_Ptr);
    }
    internal static NORREZA.CDrawingViewBasePtr* Forward(NORREZA.CDrawingViewBasePtr* _Arg0) {
        NORREZA.CDrawingViewBasePtr* _Result = _Arg0;
        return _Result;
    }
    internal static NORREZA.CDrawingViewBasePtr* ForwardArg(NORREZA.CDrawingViewBasePtr* _Arg0) {
        NORREZA.CDrawingViewBasePtr* _Result = _Arg0;
        return _Result;
    }
    internal static NORREZA.CDrawingViewBasePtr* Unfancy(NORREZA.CDrawingViewBasePtr* _Ptr) {
        NORREZA.CDrawingViewBasePtr* _Result = _Ptr;
        return _Result;
    }
    internal static std.po* Forward(std.po* _Arg0) {
        std.po* _Result = _Arg0;
        return _Result;
    }
    internal static NORREZA.CDrawingViewBasePtr* Exchange(NORREZA.CDrawingViewBasePtr** _Val, void** _New_val) {
        NORREZA.CDrawingViewBasePtr* _Ptr = (NORREZA.CDrawingViewBasePtr*)(*((long*)_Val));
        *((long*)_Val) = *((long*)_New_val);
        return ((NORREZA.CDrawingViewBasePtr*)_Ptr);
    }
    internal static std.dn* Move(std.dn* _Val) {
        std.dn* _Result = _Val;
        return _Result;
    }
    internal static int* ForwardConst(int* _Arg0) {
        int* _Result = _Arg0;
        return _Result;
    }
}
