using System;
using System.Runtime.InteropServices;
using System.Security;
internal unsafe partial class Module1 {
    internal static std.jb* nfo(std.jb* _Arg0) {
        std.jb* _Result = _Arg0;
        return _Result;
    }
    internal static void nfp(std.fm** _First, std.fm** _Last) {}
    internal static std.jd* nfr(std.jd* _Arg0) {
        std.jd* _Result = _Arg0;
        return _Result;
    }
    internal static void nfs(std.fk** _First, std.fk** _Last) {}
    internal static void nfu(std.fi** _First, std.fi** _Last) {}
    internal static std.ji* nfw(std.ji* _Arg0) {
        std.ji* _Result = _Arg0;
        return _Result;
    }
    internal static void nfx(std.cy** _First, std.cy** _Last) {}
    internal static void nfz(int** _First, int** _Last) {}
    internal static void ngb(std.ig** _Obj, std.ig** value) {
        *((long*)_Obj) = *((long*)value);
    }
    internal static void ngc(std.ii** _Obj, std.ii** value) {
        *((long*)_Obj) = *((long*)value);
    }
    internal static void ngd(std.lb** _Obj, std.lb** value) {
        *((long*)_Obj) = *((long*)value);
    }
    internal static void nge(std.lc** _Obj, std.lc** value) {
        *((long*)_Obj) = *((long*)value);
    }
    internal static ulong ngg(ulong _Count) {
        if (_Count > 256204778801521550ul) {
            ThrowBadArrayNewLength();
        }
        return ((_Count * (ulong)(72)));
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool ngh(std.cy* _Left, std.cy* _Right) {
        return (CompareStrings(_Left, _Right) < 0);
    }
    internal static em_view_vector* ngn(std.fi* _Val) {
        em_view_vector* _Result = (em_view_vector*)_Val;
        return _Result;
    }
    internal static std.cy* ngq(std.fk* _Val) {
        std.cy* _Result = (std.cy*)_Val;
        return _Result;
    }
    internal static ECode* ngt(std.fm* _Val) {
        ECode* _Result = (ECode*)_Val;
        return _Result;
    }
    internal static std.cy* ngw(std.fo* _Val) {
        std.cy* _Result = (std.cy*)_Val;
        return _Result;
    }
    internal static void ngy(std.dr* x) {}
    internal static std.jb* nhf(std.hn* x) {
        std.jb* _Result = (std.jb*)x;
        return _Result;
    }
    internal static std.ja* nhi(std.ja* x) {
        return x;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool nhl(std.jd* comparer, ECode* _Left, ECode* _Right) {
        return (!(((*((int*)_Left)) >= (*((int*)_Right)))));
    }
    internal static std.jd* nhm(std.ho* x) {
        std.jd* _Result = (std.jd*)x;
        return _Result;
    }
    internal static std.jc* nhp(std.jc* x) {
        return x;
    }
    internal static std.jf* nhu(std.jf* x) {
        return x;
    }
    internal static std.jh* nhz(std.jh* x) {
        return x;
    }
    internal static void nic(std.ms* x) {
        FreeTemporaryNode(x, &ReleaseNodeKey);
    }
    internal static void nid(std.mt* x) {
        FreeTemporaryNode(x, &ReleaseNodeString);
    }
    internal static void nie(std.mu* x) {
        FreeTemporaryNode(x, &ReleaseNodeKey);
    }
    internal static void nif(std.mv* x) {
        FreeTemporaryNode(x, &ReleaseNodeString);
    }
    internal static std.jb* nik(std.kv* x) {
        std.jb* _Result = (std.jb*)x;
        return _Result;
    }
    internal static std.jd* nio(std.kw* x) {
        std.jd* _Result = (std.jd*)x;
        return _Result;
    }
    internal static std.ja* tex(std.hn* _First0) {
        std.ja* _Result = (std.ja*)_First0;
        return _Result;
    }
    internal static ulong niy(std.ja* allocator) {
        ulong _Result = ((ulong)(256204778801521550));
        return _Result;
    }
    internal static std.jc* tez(std.ho* _First1) {
        std.jc* _Result = (std.jc*)_First1;
        return _Result;
    }
    internal static ulong nja(std.jc* allocator) {
        ulong _Result = ((ulong)(256204778801521550));
        return _Result;
    }
    internal static std.jf* tfb(std.hp* _First2) {
        std.jf* _Result = (std.jf*)_First2;
        return _Result;
    }
    internal static ulong njc(std.jf* allocator) {
        ulong _Result = ((ulong)(256204778801521550));
        return _Result;
    }
    internal static std.jh* tfd(std.hq* _First3) {
        std.jh* _Result = (std.jh*)_First3;
        return _Result;
    }
    internal static ulong nje(std.jh* allocator) {
        ulong _Result = ((ulong)(256204778801521550));
        return _Result;
    }
    internal static std.ja* tfg(std.ju* x) {
        std.ja* _Result = (std.ja*)x;
        return _Result;
    }
    internal static std.jc* tfh(std.jv* x) {
        std.jc* _Result = (std.jc*)x;
        return _Result;
    }
    internal static std.jf* tfi(std.jw* x) {
        std.jf* _Result = (std.jf*)x;
        return _Result;
    }
    internal static std.jh* tfj(std.jx* x) {
        std.jh* _Result = (std.jh*)x;
        return _Result;
    }
    internal static std.cy* njg(std.fo* _Val) {
        std.cy* _Result = (std.cy*)_Val;
        return _Result;
    }
    internal static std.ig* njh(std.ig** _Val, std.ig** _New_val) {
        std.ig* _Ptr = (std.ig*)(*((long*)_Val));
        *((long*)_Val) = *((long*)_New_val);
        return ((std.ig*)_Ptr);
    }
    internal static void njj(std.ig** _Obj) {}
    internal static ECode* njk(std.fm* _Val) {
        ECode* _Result = (ECode*)_Val;
        return _Result;
    }
    internal static std.ii* njl(std.ii** _Val, std.ii** _New_val) {
        std.ii* _Ptr = (std.ii*)(*((long*)_Val));
        *((long*)_Val) = *((long*)_New_val);
        return ((std.ii*)_Ptr);
    }
    internal static void njn(std.ii** _Obj) {}
    internal static std.lb* njo(std.lb** _Val, std.lb** _New_val) {
        std.lb* _Ptr = (std.lb*)(*((long*)_Val));
        *((long*)_Val) = *((long*)_New_val);
        return ((std.lb*)_Ptr);
    }
    internal static void njq(std.lb** _Obj) {}
    internal static std.lc* njr(std.lc** _Val, std.lc** _New_val) {
        std.lc* _Ptr = (std.lc*)(*((long*)_Val));
        *((long*)_Val) = *((long*)_New_val);
        return ((std.lc*)_Ptr);
    }
    internal static void njt(std.lc** _Obj) {}
    internal static int* njw(int** _Val) {
        int* _Result = (int*)(*((long*)_Val));
        return _Result;
    }
    internal static std.fo* njz(std.fo* _Arg0) {
        std.fo* _Result = _Arg0;
        return _Result;
    }
    internal static std.fm* nkc(std.fm* _Arg0) {
        std.fm* _Result = _Arg0;
        return _Result;
    }
    internal static std.fk* nkf(std.fk* _Arg0) {
        std.fk* _Result = _Arg0;
        return _Result;
    }
    internal static std.fi* nki(std.fi* _Arg0) {
        std.fi* _Result = _Arg0;
        return _Result;
    }
    internal static int* nko(int* _Ptr) {
        int* _Result = _Ptr;
        return _Result;
    }
    internal static int* nkq(int* _First, int* _Last, int* _Dest) {
        int* _Result = UninitializedCopyInts(_First, _Last, _Dest);
        return _Result;
    }
    internal static std.ig** nkr(std.ig** _Val) {
        std.ig** _Result = _Val;
        return _Result;
    }
    internal static void* nks(std.ig** _It) {
        void* _Result = ((void*)_It);
        return _Result;
    }
    internal static std.ig** nkt(std.ig** _Arg0) {
        std.ig** _Result = _Arg0;
        return _Result;
    }
    internal static std.ii** nku(std.ii** _Val) {
        std.ii** _Result = _Val;
        return _Result;
    }
    internal static void* nkv(std.ii** _It) {
        void* _Result = ((void*)_It);
        return _Result;
    }
    internal static std.ii** nkw(std.ii** _Arg0) {
        std.ii** _Result = _Arg0;
        return _Result;
    }
    internal static std.lb** nkx(std.lb** _Val) {
        std.lb** _Result = _Val;
        return _Result;
    }
    internal static void* nky(std.lb** _It) {
        void* _Result = ((void*)_It);
        return _Result;
    }
    internal static std.lb** nkz(std.lb** _Arg0) {
        std.lb** _Result = _Arg0;
        return _Result;
    }
    internal static std.lc** nla(std.lc** _Val) {
        std.lc** _Result = _Val;
        return _Result;
    }
    internal static void* nlb(std.lc** _It) {
        void* _Result = ((void*)_It);
        return _Result;
    }
    internal static std.lc** nlc(std.lc** _Arg0) {
        std.lc** _Result = _Arg0;
        return _Result;
    }
    internal static std.fi* nld(std.fi* _Val) {
        std.fi* _Result = _Val;
        return _Result;
    }
    internal static std.lc* nlf(std.lc** _Val, void** _New_val) {
        std.lc* _Ptr = (std.lc*)(*((long*)_Val));
        *((long*)_Val) = *((long*)_New_val);
        return ((std.lc*)_Ptr);
    }
    internal static std.fk* nlg(std.fk* _Val) {
        std.fk* _Result = _Val;
        return _Result;
    }
    internal static std.lb* nli(std.lb** _Val, void** _New_val) {
        std.lb* _Ptr = (std.lb*)(*((long*)_Val));
        *((long*)_Val) = *((long*)_New_val);
        return ((std.lb*)_Ptr);
    }
    internal static std.fm* nlj(std.fm* _Val) {
        std.fm* _Result = _Val;
        return _Result;
    }
    internal static std.ii* nll(std.ii** _Val, void** _New_val) {
        std.ii* _Ptr = (std.ii*)(*((long*)_Val));
        *((long*)_Val) = *((long*)_New_val);
        return ((std.ii*)_Ptr);
    }
    internal static std.fo* nlm(std.fo* _Val) {
        std.fo* _Result = _Val;
        return _Result;
    }
    internal static std.ig* nlo(std.ig** _Val, void** _New_val) {
        std.ig* _Ptr = (std.ig*)(*((long*)_Val));
        *((long*)_Val) = *((long*)_New_val);
        return ((std.ig*)_Ptr);
    }
    internal static std.nk* nlz(std.nk* self, std.lc* _Pnode, std.jg* _Plist) {
        (*((long*)self)) = ((long)_Pnode);
        return self;
    }
    internal static std.nl* nmc(std.nl* self, std.lb* _Pnode, std.je* _Plist) {
        (*((long*)self)) = ((long)_Pnode);
        return self;
    }
    internal static std.je* tfa(std.hp* _First2) {
        std.je* _Result = (std.je*)_First2;
        return _Result;
    }
    internal static std.jb* nmh(std.hp* x) {
        std.jb* _Result = (std.jb*)x;
        return _Result;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool nmi(std.ji* comparer, em_view_vector* _Left, em_view_vector* _Right) {
        return (!(((*((int*)_Left)) >= (*((int*)_Right)))));
    }
    internal static std.jg* tfc(std.hq* _First3) {
        std.jg* _Result = (std.jg*)_First3;
        return _Result;
    }
    internal static std.ji* nmj(std.hq* x) {
        std.ji* _Result = (std.ji*)x;
        return _Result;
    }
    internal static std.jb* nmw(std.kx* x) {
        std.jb* _Result = (std.jb*)x;
        return _Result;
    }
    internal static std.ji* nmz(std.ky* x) {
        std.ji* _Result = (std.ji*)x;
        return _Result;
    }
    internal static std.cy* nnc(std.cy* _Arg0) {
        std.cy* _Result = _Arg0;
        return _Result;
    }
    internal static int* nne(int* _Arg0) {
        int* _Result = _Arg0;
        return _Result;
    }
    internal static void nnf(std.dk* allocator, int* _Ptr, int* value) {
        *_Ptr = *value;
    }
    internal static void nng(std.ja* allocator, std.fo* _Ptr, std.fo* value) {
        CopyStringKeyPair(_Ptr, value);
    }
    internal static void nnh(std.ig** _Obj, std.ig** value) {
        *((long*)_Obj) = *((long*)value);
    }
    internal static void nni(std.jc* allocator, std.fm* _Ptr, std.fm* value) {
        CopyStringValuePair(_Ptr, value);
    }
    internal static void nnj(std.ii** _Obj, std.ii** value) {
        *((long*)_Obj) = *((long*)value);
    }
    internal static std.cy* nnk(std.fk* _Val) {
        std.cy* _Result = (std.cy*)_Val;
        return _Result;
    }
    internal static void nnn(std.jf* allocator, std.fk* _Ptr, std.fk* value) {
        CopyStringKeyPair(_Ptr, value);
    }
    internal static void nno(std.lb** _Obj, std.lb** value) {
        *((long*)_Obj) = *((long*)value);
    }
    internal static em_view_vector* nnp(std.fi* _Val) {
        em_view_vector* _Result = (em_view_vector*)_Val;
        return _Result;
    }
    internal static void nns(std.jh* allocator, std.fi* _Ptr, std.fi* value) {
        CopyStringValuePair(_Ptr, value);
    }
    internal static void nnt(std.lc** _Obj, std.lc** value) {
        *((long*)_Obj) = *((long*)value);
    }
    internal static void nnu(std.cy** _Where, long _Off) {
        *((long*)_Where) = *((long*)_Where) + (_Off * 32);
    }
    internal static void nnv(int** _Where, long _Off) {
        *((long*)_Where) = *((long*)_Where) + (_Off * 4);
    }
    internal static std.je* nnw(std.je* _Val) {
        std.je* _Result = _Val;
        return _Result;
    }
    internal static std.jg* nnx(std.jg* _Val) {
        std.jg* _Result = _Val;
        return _Result;
    }
    internal static void* noc(std.fo* _It) {
        void* _Result = ((void*)_It);
        return _Result;
    }
    internal static std.ig** nod(std.ig** _Arg0) {
        std.ig** _Result = _Arg0;
        return _Result;
    }
    internal static void* noe(std.fm* _It) {
        void* _Result = ((void*)_It);
        return _Result;
    }
    internal static std.ii** nof(std.ii** _Arg0) {
        std.ii** _Result = _Arg0;
        return _Result;
    }
    internal static void* nog(std.fk* _It) {
        void* _Result = ((void*)_It);
        return _Result;
    }
    internal static std.lb** noh(std.lb** _Arg0) {
        std.lb** _Result = _Arg0;
        return _Result;
    }
    internal static void* noi(std.fi* _It) {
        void* _Result = ((void*)_It);
        return _Result;
    }
    internal static std.lc** noj(std.lc** _Arg0) {
        std.lc** _Result = _Arg0;
        return _Result;
    }
    internal static ulong non(ulong _Count) {
        if (_Count > 4611686018427387903ul) {
            ThrowBadArrayNewLength();
        }
        return ((_Count * (ulong)(4)));
    }
    internal static void noo(std._Iterator_base0* self, void* container) {}
    internal static std.cy* nop(std.cy* _Val) {
        std.cy* _Result = _Val;
        return _Result;
    }
    internal static void noq(std.dm* _Left, std.dm* _Right) {}
    internal static void nor(std.cy* self, std.cy* _Right, std._Equal_allocators tag) {
        ReleaseElement(self);
        TakeContents(self, _Right);
    }
    internal static std.dm* nos(std.dm* _Arg0) {
        std.dm* _Result = _Arg0;
        return _Result;
    }
    internal static std.es* nou(std.es* _Val) {
        std.es* _Result = _Val;
        return _Result;
    }
    internal static std.es* nov(std.es* _Val) {
        std.es* _Result = _Val;
        return _Result;
    }
    internal static void now(std.cy* self, std.cy* _Right) {
        memcpy(self, _Right, 32);
    }
    internal static sbyte** nox(sbyte** _Arg0) {
        sbyte** _Result = _Arg0;
        return _Result;
    }
    internal static void noy(sbyte** _Obj, sbyte** value) {
        *((long*)_Obj) = *((long*)value);
    }
    internal static void noz(std._Container_base0* self, std._Container_base0* other) {}
    internal static void npa(std.cy* self, std.cy* _Right) {}
    internal static std.dm* npc(std.dm* _Arg0) {
        std.dm* _Result = _Arg0;
        return _Result;
    }
    internal static std.dm* npe(std.dm* self, std.dm* _Al) {
        std.dm* _Result = self;
        return _Result;
    }
    internal static void npg(std._Container_base0* self, std._Fake_allocator* allocator) {}
    internal static NORREZA.CDrawingRxClass* npl() {
        NORREZA.CDrawingRxClass* _Result = ContainerElementRxClass;
        return _Result;
    }
    internal static NORREZA.CDrawingRxClass* npm(NORREZA.CDrawingContainerElement* x) {
        NORREZA.CDrawingRxClass* _Result = ContainerElementRxClass;
        return _Result;
    }
    internal static NORREZA.CDrawingRxObject* npn(NORREZA.CDrawingContainerElement* x, NORREZA.CDrawingRxClass* protocolClass) {
        NORREZA.CDrawingRxObject* _Result = ElementBaseQueryX((NORREZA.CDrawingElementBase*)x, protocolClass);
        return _Result;
    }
    internal static int npu(NORREZA.CDrawingContainerElement* x) {
        int _Result = ((Dynamic.Tekla.Structures.Drawing.ContainerElement)(npv(((oo*)GetDrawingImplSlot(((NORREZA.CDrawingObject*)x)))).m_TObject)).Count;
        return _Result;
    }
    [SecuritySafeCritical]
    internal static CDrawingContainerElementImpl npv(oo* handle) {
        CDrawingContainerElementImpl _Result;
        System.Runtime.InteropServices.GCHandle _Tmp = (System.Runtime.InteropServices.GCHandle)(new System.IntPtr((*((long*)handle))));
        _Result = (CDrawingContainerElementImpl)(_Tmp.Target);
        return _Result;
    }
    internal static op* npw(op* self, Dynamic.Tekla.Structures.Drawing.Frame _Target) {
        (*((long*)self)) = (long)((((System.IntPtr)(System.Runtime.InteropServices.GCHandle.Alloc(_Target)))).ToPointer());
        return self;
    }
    internal static NORREZA.CDrawingContainerElement* npx(NORREZA.gp* x) {
        NORREZA.CDrawingContainerElement* _Result = (NORREZA.CDrawingContainerElement*)((*((long*)x)));
        return _Result;
    }
    internal static NORREZA.CDrawingFrame* npy(NORREZA.go* x) {
        NORREZA.CDrawingFrame* _Result = (NORREZA.CDrawingFrame*)((*((long*)x)));
        return _Result;
    }
    internal static NORREZA.CDrawingFrame* npz(NORREZA.go* x) {
        NORREZA.CDrawingFrame* _Result = (NORREZA.CDrawingFrame*)((*((long*)x)));
        return _Result;
    }
    internal static NORREZA.CDrawingRxClass* nri() {
        NORREZA.CDrawingRxClass* _Result = ContainerViewRxClass;
        return _Result;
    }
    internal static NORREZA.CDrawingRxClass* nrj(NORREZA.CDrawingContainerView* x) {
        NORREZA.CDrawingRxClass* _Result = ContainerViewRxClass;
        return _Result;
    }
    internal static NORREZA.CDrawingRxObject* nrk(NORREZA.CDrawingContainerView* x, NORREZA.CDrawingRxClass* protocolClass) {
        NORREZA.CDrawingRxObject* _Result = CDrawing.Module1.ViewBaseQueryX((NORREZA.CDrawingViewBase*)x, protocolClass);
        return _Result;
    }
    internal static NORREZA.az.__l18.ov* nsh(NORREZA.az.__l18.ov* self, int* value) {
        (*((long*)self)) = ((long)value);
        return self;
    }
    internal static NORREZA.ba.__l19.ox* nsr(NORREZA.ba.__l19.ox* self, int* value) {
        (*((long*)self)) = ((long)value);
        return self;
    }
    internal static NORREZA.ContainerViewInfo* nsy(std.oy* x) {
        NORREZA.ContainerViewInfo* _Result = (NORREZA.ContainerViewInfo*)((*((long*)x)));
        return _Result;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool nsz(std.pc* self, std.pc* _Right) {
        return (!((*((long*)self)) == (*((long*)_Right))));
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool nta(std.pd* self, std.pd* _Right) {
        return (!((*((long*)self)) == (*((long*)_Right))));
    }
    internal static std.pf* ntb(std.pb* x) {
        std.pf* _Result = (std.pf*)x;
        return _Result;
    }
    internal static void ntc(std.pb* self, NORREZA.ContainerViewInfo* first, NORREZA.ContainerViewInfo* last) {}
    internal static std.oy* ntf(std.pb* self, std.oy* _Result) {
        (*((long*)_Result)) = ((long)(*((std.pu**)(std.pu*)self)));
        return _Result;
    }
    internal static void ntg(std.pb* self) {
        DestroyVector(self, 176, &DestroyContainerViewInfo);
    }
    internal static pg* nti(pg* self, Dynamic.Tekla.Structures.Drawing.Part _Target) {
        (*((long*)self)) = (long)((((System.IntPtr)(System.Runtime.InteropServices.GCHandle.Alloc(_Target)))).ToPointer());
        return self;
    }
    internal static ph* ntj(ph* self, Dynamic.Tekla.Structures.Drawing.ModelObject _Target) {
        (*((long*)self)) = (long)((((System.IntPtr)(System.Runtime.InteropServices.GCHandle.Alloc(_Target)))).ToPointer());
        return self;
    }
    internal static std.pi* ntk(std.pa* x) {
        std.pi* _Result = (std.pi*)x;
        return _Result;
    }
    internal static void ntl(std.pa* self, NORREZA.fx* first, NORREZA.fx* last) {}
    internal static void ntm(std.pa* self, NORREZA.fx* _Val) {
        StoreValue(self, _Val);
    }
    internal static void ntp(std.pa* self) {
        DestroyReferenceVector(self);
    }
    internal static pj* ntr(pj* self, Dynamic.Tekla.Structures.Drawing.ContainerView _Target) {
        (*((long*)self)) = (long)((((System.IntPtr)(System.Runtime.InteropServices.GCHandle.Alloc(_Target)))).ToPointer());
        return self;
    }
    internal static pk* nts(pk* self, Dynamic.Tekla.Structures.Drawing.View _Target) {
        (*((long*)self)) = (long)((((System.IntPtr)(System.Runtime.InteropServices.GCHandle.Alloc(_Target)))).ToPointer());
        return self;
    }
    [SecuritySafeCritical]
    internal static CDrawingContainerViewImpl ntt(pl* handle) {
        CDrawingContainerViewImpl _Result;
        System.Runtime.InteropServices.GCHandle _Tmp = (System.Runtime.InteropServices.GCHandle)(new System.IntPtr((*((long*)handle))));
        _Result = (CDrawingContainerViewImpl)(_Tmp.Target);
        return _Result;
    }
    internal static void ntv(std.oz* self, NORREZA.dd* _Val) {
        StoreValue(self, _Val);
    }
    internal static void nty(std.oz* self) {
        DestroyReferenceVector(self);
    }
    internal static NORREZA.CDrawingView* nua(NORREZA.gw* x) {
        NORREZA.CDrawingView* _Result = (NORREZA.CDrawingView*)((*((long*)x)));
        return _Result;
    }
    internal static NORREZA.CDrawingContainerView* nub(NORREZA.fy* x) {
        NORREZA.CDrawingContainerView* _Result = (NORREZA.CDrawingContainerView*)((*((long*)x)));
        return _Result;
    }
    internal static NORREZA.CDrawingContainerView* nuc(NORREZA.fy* x) {
        NORREZA.CDrawingContainerView* _Result = (NORREZA.CDrawingContainerView*)((*((long*)x)));
        return _Result;
    }
    internal static void nud(std.hz* x, std.cy* first, std.cy* last) {}
    internal static void nuf(std.dj* x, int* first, int* last) {}
    internal static std.ow* nui(std.dj* self, std.ow* _Result) {
        (*((long*)_Result)) = ((long)(*((std.dn**)(std.dn*)self)));
        return _Result;
    }
    internal static NORREZA.CDrawingModelObject* nuj(NORREZA.fx* x) {
        NORREZA.CDrawingModelObject* _Result = (NORREZA.CDrawingModelObject*)((*((long*)x)));
        return _Result;
    }
    internal static NORREZA.dd* mll(NORREZA.dd* self, NORREZA.CDrawingBaseObjectPtr* pObject) {
        (*((long*)self)) = 0;
        NORREZA.CDrawingRxObject* rxObject = (NORREZA.CDrawingRxObject*)(*((long*)pObject));
        CastInto(self, rxObject, ViewBaseRxClass);
        return self;
    }
    internal static std.oy* nuk(std.oy* self, NORREZA.ContainerViewInfo* _Parg, std._Container_base0* _Pvector) {
        (*((long*)self)) = ((long)_Parg);
        return self;
    }
    internal static std.ow* nul(std.ow* self, int* _Parg, std._Container_base0* _Pvector) {
        (*((long*)self)) = ((long)_Parg);
        return self;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool num(std.pc* self, std.pc* _Right) {
        return ((*((long*)self)) == (*((long*)_Right)));
    }
    internal static std.pc* nun(std.pc* self, NORREZA.ContainerViewInfo* _Parg, std._Container_base0* _Pvector) {
        (*((long*)self)) = ((long)_Parg);
        return self;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool nuo(std.pd* self, std.pd* _Right) {
        return ((*((long*)self)) == (*((long*)_Right)));
    }
    internal static std.pd* nup(std.pd* self, int* _Parg, std._Container_base0* _Pvector) {
        (*((long*)self)) = ((long)_Parg);
        return self;
    }
    internal static std.pf* nuq(std.pm* x) {
        std.pf* _Result = (std.pf*)x;
        return _Result;
    }
    internal static std.pi* nus(std.pn* x) {
        std.pi* _Result = (std.pi*)x;
        return _Result;
    }
    internal static std.po* nuu(std.oz* x) {
        std.po* _Result = (std.po*)x;
        return _Result;
    }
    internal static void nuv(std.oz* self, NORREZA.dd* first, NORREZA.dd* last) {}
    internal static void nux(std.pc* x, std.pc* _Right) {}
    internal static void nuy(std.pd* y, std.pd* _Right) {}
    internal static std.po* nvd(std.pp* x) {
        std.po* _Result = (std.po*)x;
        return _Result;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool nvh(std.cy* _Left, sbyte* _Right) {
        return (!(EqualsCString(_Left, _Right)));
    }
    internal static NORREZA.fx* nvk(NORREZA.fx* _Arg0) {
        NORREZA.fx* _Result = _Arg0;
        return _Result;
    }
    internal static NORREZA.fx* nvl(NORREZA.fx* _Ptr) {
        NORREZA.fx* _Result = _Ptr;
        return _Result;
    }
    internal static int* nvp(std.ow* _It) {
        int* _Result = (int*)((*((long*)_It)));
        return _Result;
    }
    internal static int* nvq(std.ow* _It) {
        int* _Result = (int*)((*((long*)_It)));
        return _Result;
    }
    internal static NORREZA.ContainerViewInfo* nvs(NORREZA.ContainerViewInfo* _Arg0) {
        NORREZA.ContainerViewInfo* _Result = _Arg0;
        return _Result;
    }
    internal static NORREZA.ContainerViewInfo* nvt(NORREZA.ContainerViewInfo* _Ptr) {
        NORREZA.ContainerViewInfo* _Result = _Ptr;
        return _Result;
    }
    internal static void nvu(std.pf* allocator, NORREZA.ContainerViewInfo* _Ptr, NORREZA.ContainerViewInfo* value) {
        CopyContainerViewInfo(_Ptr, value);
    }
    internal static NORREZA.ContainerViewInfo* nvx(std.oy* _It) {
        NORREZA.ContainerViewInfo* _Result = (NORREZA.ContainerViewInfo*)((*((long*)_It)));
        return _Result;
    }
    internal static NORREZA.ContainerViewInfo* nvy(std.oy* _It) {
        NORREZA.ContainerViewInfo* _Result = (NORREZA.ContainerViewInfo*)((*((long*)_It)));
        return _Result;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool nvz(std.cy* _Left, sbyte* _Right) {
        return (EqualsCString(_Left, _Right));
    }
    internal static std.pu* nwa(std.pu* _Val) {
        std.pu* _Result = _Val;
        return _Result;
    }
    internal static std.pf* nwb(std.pf* _Arg0) {
        std.pf* _Result = _Arg0;
        return _Result;
    }
    internal static NORREZA.ContainerViewInfo* nwc(NORREZA.ContainerViewInfo** _Val, void** _New_val) {
        NORREZA.ContainerViewInfo* _Ptr = (NORREZA.ContainerViewInfo*)(*((long*)_Val));
        *((long*)_Val) = *((long*)_New_val);
        return ((NORREZA.ContainerViewInfo*)_Ptr);
    }
    internal static NORREZA.fx* nwf(NORREZA.fx* _Arg0) {
        NORREZA.fx* _Result = _Arg0;
        return _Result;
    }
    internal static std.pi* nwi(std.pi* _Arg0) {
        std.pi* _Result = _Arg0;
        return _Result;
    }
    internal static NORREZA.fx* nwj(NORREZA.fx** _Val, void** _New_val) {
        NORREZA.fx* _Ptr = (NORREZA.fx*)(*((long*)_Val));
        *((long*)_Val) = *((long*)_New_val);
        return ((NORREZA.fx*)_Ptr);
    }
    internal static NORREZA.dd* nwm(NORREZA.dd* _Arg0) {
        NORREZA.dd* _Result = _Arg0;
        return _Result;
    }
    internal static NORREZA.dd* nwn(NORREZA.dd* _Arg0) {
        NORREZA.dd* _Result = _Arg0;
        return _Result;
    }
    internal static NORREZA.dd* nwo(NORREZA.dd* _Ptr) {
        NORREZA.dd* _Result = _Ptr;
        return _Result;
    }
    internal static std.po* nwr(std.po* _Arg0) {
        std.po* _Result = _Arg0;
        return _Result;
    }
    internal static NORREZA.dd* nws(NORREZA.dd** _Val, void** _New_val) {
        NORREZA.dd* _Ptr = (NORREZA.dd*)(*((long*)_Val));
        *((long*)_Val) = *((long*)_New_val);
        return ((NORREZA.dd*)_Ptr);
    }
    internal static std.dn* nwv(std.dn* _Val) {
        std.dn* _Result = _Val;
        return _Result;
    }
    internal static int* nww(int* _Arg0) {
        int* _Result = _Arg0;
        return _Result;
    }
}
