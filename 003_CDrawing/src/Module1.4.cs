using System;
using System.Runtime.InteropServices;
using CTMD;
using Dynamic.Tekla.Structures;
using Dynamic.Tekla.Structures.Drawing;
using std;

internal partial class Module1
{
    internal static unsafe CDrawingRxObject* ona(
        CDrawingDrawingObject* h, CDrawingRxClass* protocolClass)
    {
        CDrawingRxObject* result = odz((CDrawingDatabaseObject*)h, protocolClass);
        return result;
    }

    internal static int onf(int nEnum)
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

    internal static unsafe si* oni(si* h, Drawing t)
    {
        IntPtr intPtr = GCHandle.ToIntPtr(GCHandle.Alloc(t));
        *(long*)h = (long)intPtr.ToPointer();
        return h;
    }

    [System.Security.SecuritySafeCritical]
    internal static unsafe CDrawingDrawingObjectImpl onj(sj* h)
    {
        IntPtr intPtr = new IntPtr(*(long*)h);
        GCHandle gchandle = (GCHandle)intPtr;
        CDrawingDrawingObjectImpl result = (CDrawingDrawingObjectImpl)gchandle.Target;
        return result;
    }

    internal static unsafe CDrawingDrawingObject* onk(db* h)
    {
        CDrawingDrawingObject* result = (CDrawingDrawingObject*)(*(long*)h);
        return result;
    }

    internal static unsafe CDrawingDatabaseObject* onl(da* h)
    {
        CDrawingDatabaseObject* result = (CDrawingDatabaseObject*)(*(long*)h);
        return result;
    }

    internal static unsafe da* mlr(da* h)
    {
        *(long*)h = 0L;
        return h;
    }

    internal static unsafe CDrawingDatabaseObject* ono(da* h)
    {
        CDrawingDatabaseObject* result = (CDrawingDatabaseObject*)(*(long*)h);
        return result;
    }

    internal static unsafe CDrawingRxClass* ooe()
    {
        CDrawingRxClass* result = (CDrawingRxClass*)fan;
        return result;
    }
    internal static unsafe CDrawingRxClass* oof(CDrawingDwgObject* h)
    {
        CDrawingRxClass* result = (CDrawingRxClass*)fan;
        return result;
    }

    internal static unsafe CDrawingRxObject* oog(
        CDrawingDwgObject* h,
        CDrawingRxClass* protocolClass)
    {
        CDrawingRxObject* result = opx((CDrawingEmbeddedObjectBase*)h, protocolClass);
        return result;
    }

    internal static unsafe sm* oon(sm* h, DwgObject t)
    {
        IntPtr intPtr = GCHandle.ToIntPtr(GCHandle.Alloc(t));
        *(long*)h = (long)intPtr.ToPointer();
        return h;
    }

    internal static unsafe sn* ooo(sn* h, CDrawingDwgObjectImpl t)
    {
        IntPtr intPtr = GCHandle.ToIntPtr(GCHandle.Alloc(t));
        *(long*)h = (long)intPtr.ToPointer();
        return h;
    }

    internal static unsafe CDrawingDwgObject* oop(sl* h)
    {
        CDrawingDwgObject* result = (CDrawingDwgObject*)(*(long*)h);
        return result;
    }

    internal static unsafe CDrawingDwgObject* ooq(sl* h)
    {
        CDrawingDwgObject* result = (CDrawingDwgObject*)(*(long*)h);
        return result;
    }

    internal static unsafe sl* oos(sl* h, CDrawingRxObjectPtr* pObject)
    {
        *(long*)h = 0L;
        CDrawingRxObject* ptr = (CDrawingRxObject*)(*(long*)pObject);
        CastInto(h, ptr, fan);
        return h;
    }

    internal static unsafe sk* oou(sk* h, CDrawingRxObjectPtr* pObject)
    {
        *(long*)h = 0L;
        CDrawingRxObject* ptr = (CDrawingRxObject*)(*(long*)pObject);
        CastInto(h, ptr, fdr);
        return h;
    }

    internal static unsafe CDrawingDwgObject* oox(sl* h)
    {
        CDrawingDwgObject* result = (CDrawingDwgObject*)(*(long*)h);
        return result;
    }

    internal static unsafe CDrawingRxClass* oph()
    {
        CDrawingRxClass* result = (CDrawingRxClass*)ElementBaseRxClass;
        return result;
    }
    internal static unsafe CDrawingRxClass* opi(CDrawingElementBase* h)
    {
        CDrawingRxClass* result = (CDrawingRxClass*)ElementBaseRxClass;
        return result;
    }

    internal static unsafe CDrawingRxObject* opj(
        CDrawingElementBase* h,
        CDrawingRxClass* protocolClass)
    {
        CDrawingRxObject* result = qau((CDrawingObject*)h, protocolClass);
        return result;
    }

    internal static unsafe CDrawingElementBase* opo(NORREZA.gm* h)
    {
        CDrawingElementBase* result = (CDrawingElementBase*)(*(long*)h);
        return result;
    }

    internal static unsafe CDrawingRxClass* opv()
    {
        CDrawingRxClass* result = (CDrawingRxClass*)fdr;
        return result;
    }
    internal static unsafe CDrawingRxClass* opw(CDrawingEmbeddedObjectBase* h)
    {
        CDrawingRxClass* result = (CDrawingRxClass*)fdr;
        return result;
    }

    internal static unsafe CDrawingRxObject* opx(
        CDrawingEmbeddedObjectBase* h,
        CDrawingRxClass* protocolClass)
    {
        CDrawingRxObject* result = ona((CDrawingDrawingObject*)h, protocolClass);
        return result;
    }

    internal static unsafe double oqg(CDrawingEmbeddedObjectBase* h)
    {
        double angle = ((EmbeddedObjectBase)oql
                ((sr*)qaz((CDrawingObject*)h)).m_TObject)
            .Angle;
        return angle;
    }

    internal static unsafe double oqh(CDrawingEmbeddedObjectBase* h)
    {
        double width = ((EmbeddedObjectBase)oql((sr*)qaz((CDrawingObject*)h)).m_TObject).Size.Width;
        return width;
    }

    internal static unsafe void oqi(CDrawingEmbeddedObjectBase* h, double width)
    {
        Size size = null;
        double num = ((EmbeddedObjectBase)oql
                ((sr*)qaz((CDrawingObject*)h)).m_TObject)
            .Size.Height;
        size = new Size(width, num);
        ((EmbeddedObjectBase)oql
                ((sr*)qaz((CDrawingObject*)h)).m_TObject)
            .Size = size;
    }

    internal static unsafe double oqj(CDrawingEmbeddedObjectBase* h)
    {
        double height = ((EmbeddedObjectBase)oql
                ((sr*)qaz((CDrawingObject*)h)).m_TObject)
            .Size.Height;
        return height;
    }

    internal static unsafe void oqk(CDrawingEmbeddedObjectBase* h, double height)
    {
        Size size = null;
        double num = ((EmbeddedObjectBase)oql
                ((sr*)qaz((CDrawingObject*)h)).m_TObject)
            .Size.Width;
        size = new Size(num, height);
        ((EmbeddedObjectBase)oql
                ((sr*)qaz((CDrawingObject*)h)).m_TObject)
            .Size = size;
    }

    [System.Security.SecuritySafeCritical]
    internal static unsafe CDrawingEmbeddedObjectBaseImpl oql(sr* h)
    {
        IntPtr intPtr = new IntPtr(*(long*)h);
        GCHandle gchandle = (GCHandle)intPtr;
        CDrawingEmbeddedObjectBaseImpl result = (CDrawingEmbeddedObjectBaseImpl)gchandle.Target;
        return result;
    }

    internal static unsafe CDrawingEmbeddedObjectBase* oqm(sk* h)
    {
        CDrawingEmbeddedObjectBase* result = (CDrawingEmbeddedObjectBase*)(*(long*)h);
        return result;
    }

    internal static unsafe CDrawingRxClass* oqq()
    {
        CDrawingRxClass* result = (CDrawingRxClass*)ffg;
        return result;
    }
    internal static unsafe CDrawingRxClass* oqr(CDrawingFrame* h)
    {
        CDrawingRxClass* result = (CDrawingRxClass*)ffg;
        return result;
    }

    internal static unsafe CDrawingRxObject* oqs(
        CDrawingFrame* h,
        CDrawingRxClass* protocolClass)
    {
        CDrawingRxObject* result = qau((CDrawingObject*)h, protocolClass);
        return result;
    }

    [System.Security.SecuritySafeCritical]
    internal static unsafe CDrawingFrameImpl oqy(ss* h)
    {
        IntPtr intPtr = new IntPtr(*(long*)h);
        GCHandle gchandle = (GCHandle)intPtr;
        CDrawingFrameImpl result = (CDrawingFrameImpl)gchandle.Target;
        return result;
    }

    internal static unsafe CDrawingFrame* oqz(go* h)
    {
        CDrawingFrame* result = (CDrawingFrame*)(*(long*)h);
        return result;
    }

    internal static unsafe CDrawingRxClass* osk()
    {
        CDrawingRxClass* result = (CDrawingRxClass*)fsq;
        return result;
    }
    internal static unsafe CDrawingRxClass* osl(CDrawingGADrawing* h)
    {
        CDrawingRxClass* result = (CDrawingRxClass*)fsq;
        return result;
    }

    internal static unsafe CDrawingRxObject* osm(
        CDrawingGADrawing* h,
        CDrawingRxClass* protocolClass)
    {
        CDrawingRxObject* result = ogy((CDrawingDrawing*)h, protocolClass);
        return result;
    }

    internal static unsafe int ost(CDrawingGADrawing* h)
    {
        int id = ((SinglePartDrawing)osv
                ((sv*)qaz((CDrawingObject*)h)).m_TObject)
            .PartIdentifier.ID;
        return id;
    }

    internal static unsafe su* osu(su* h, SinglePartDrawing t)
    {
        IntPtr handle = GCHandle.ToIntPtr(GCHandle.Alloc(t));
        *(long*)h = (long)handle.ToPointer();
        return h;
    }

    [System.Security.SecuritySafeCritical]
    internal static unsafe CDrawingGADrawingImpl osv(sv* h)
    {
        IntPtr intPtr = new IntPtr(*(long*)h);
        GCHandle gchandle = (GCHandle)intPtr;
        CDrawingGADrawingImpl result = (CDrawingGADrawingImpl)gchandle.Target;
        return result;
    }

    internal static unsafe sv* osw(sv* h, CDrawingGADrawingImpl t)
    {
        IntPtr intPtr = GCHandle.ToIntPtr(GCHandle.Alloc(t));
        *(long*)h = (long)intPtr.ToPointer();
        return h;
    }

    internal static unsafe CDrawingGADrawing* osx(st* h)
    {
        CDrawingGADrawing* result = (CDrawingGADrawing*)(*(long*)h);
        return result;
    }

    internal static unsafe CDrawingGADrawing* osy(st* h)
    {
        CDrawingGADrawing* result = (CDrawingGADrawing*)(*(long*)h);
        return result;
    }

    internal static unsafe st* ota(st* h, CDrawingRxObjectPtr* pObject)
    {
        *(long*)h = 0L;
        CDrawingRxObject* ptr = (CDrawingRxObject*)(*(long*)pObject);
        CastInto(h, ptr, fsq);
        return h;
    }

    internal static unsafe CDrawingGADrawing* otd(st* h)
    {
        CDrawingGADrawing* result = (CDrawingGADrawing*)(*(long*)h);
        return result;
    }

    internal static unsafe void ove(CDrawingHandler* h)
    {
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ovg(
        CDrawingHandler* h, [MarshalAs(UnmanagedType.U1)] bool Save)
    {
        bool result = oyt((tz*)(*(long*)h)).m_DHandler.CloseActiveDrawing(Save);
        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ovh(CDrawingHandler* h)
    {
        bool connectionStatus = oyt((tz*)(*(long*)h)).m_DHandler.GetConnectionStatus();
        return connectionStatus;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ovl(CDrawingHandler* h)
    {
        bool result = oyt((tz*)(*(long*)h)).m_DHandler.SaveActiveDrawing();
        return result;
    }

    internal static unsafe void ovu(tn* h)
    {
        ub* h2 = (ub*)h;
        DestroyTree(h2, &ReleaseNodeReference);
    }
    internal static unsafe void owr(ts* h)
    {
        ud* h2 = (ud*)h;
        DestroyTree(h2, &DestroyNodeVector);
    }

    internal static unsafe void oxn(sa* h, db* _Val)
    {
        StoreValue(h, _Val);
    }

    internal static unsafe void oxq(sa* h)
    {
        fwk(h);
    }

    internal static unsafe sb* oxs(sb* h, DrawingObject t)
    {
        IntPtr handle = GCHandle.ToIntPtr(GCHandle.Alloc(t));
        *(long*)h = (long)handle.ToPointer();
        return h;
    }

    internal static unsafe ts* oxu(ts* h, ts* _Right)
    {
        CopyTree(h, _Right, 64, &DestroyNodeVector, &CopyNodeVector);
        return h;
    }

    internal static unsafe void oxw(tt* h)
    {
        ud* h2 = (ud*)h;
        DestroyTree(h2, &DestroyNodeVector);
    }

    internal static unsafe tu* oxx(tq* h)
    {
        tu* result = (tu*)h;
        return result;
    }

    internal static unsafe void oxy(tq* h, tr* A_0, tr* A_1)
    {
    }
    internal static unsafe void oxz(tq* h)
    {
        DestroyVector(h, 40, &pjf);
    }

    internal static unsafe to* oyb(to* h)
    {
        fux(h);
        to* result = h;
        return result;
    }
    internal static unsafe tv* oyc(to* h)
    {
        tv* result = (tv*)(*(long*)h + 32L);
        return result;
    }

    internal static unsafe tn* oye(tn* h, tn* _Right)
    {
        CopyTree(h, _Right, 48, &ReleaseNodeReference, &AddNodeReference);
        return h;
    }

    internal static unsafe void oyh(tx* h)
    {
        ub* h2 = (ub*)h;
        DestroyTree(h2, &ReleaseNodeReference);
    }

    internal static unsafe ty* oyi(tl* h)
    {
        ty* result = (ty*)h;
        return result;
    }

    internal static unsafe void oyj(tl* h, gx* A_0, gx* A_1)
    {
    }

    internal static unsafe void oyl(tl* h, gx* _Val)
    {
        StoreValue(h, _Val);
    }

    internal static unsafe void tfx(tl* h, gx* _Val)
    {
        PushBackMoved(h, _Val);
    }

    internal static unsafe void oyq(tl* h)
    {
        fwk(h);
    }

    [System.Security.SecuritySafeCritical]
    internal static unsafe Drawing oys(si* h)
    {
        IntPtr intPtr = new IntPtr(*(long*)h);
        GCHandle gchandle = (GCHandle)intPtr;
        Drawing result = (Drawing)gchandle.Target;
        return result;
    }

    [System.Security.SecuritySafeCritical]
    internal static unsafe CCDrawingHandlerImpl oyt(tz* h)
    {
        IntPtr intPtr = new IntPtr(*(long*)h);
        GCHandle gchandle = (GCHandle)intPtr;
        CCDrawingHandlerImpl result = (CCDrawingHandlerImpl)gchandle.Target;
        return result;
    }

    internal static unsafe tz* oyu(tz* h, CCDrawingHandlerImpl t)
    {
        IntPtr intPtr = GCHandle.ToIntPtr(GCHandle.Alloc(t));
        *(long*)h = (long)intPtr.ToPointer();
        return h;
    }

    internal static unsafe CDrawingMultiDrawing* oyv(tk* h)
    {
        CDrawingMultiDrawing* result = (CDrawingMultiDrawing*)(*(long*)h);
        return result;
    }

    internal static unsafe tk* oyx(tk* h, CDrawingRxObjectPtr* pObject)
    {
        *(long*)h = 0L;
        CDrawingRxObject* ptr = (CDrawingRxObject*)(*(long*)pObject);
        CastInto(h, ptr, ius);
        return h;
    }

    internal static unsafe CDrawingSinglePartDrawing* oyy(tj* h)
    {
        CDrawingSinglePartDrawing* result = (CDrawingSinglePartDrawing*)(*(long*)h);
        return result;
    }

    internal static unsafe tj* oza(tj* h, CDrawingRxObjectPtr* pObject)
    {
        *(long*)h = 0L;
        CDrawingRxObject* ptr = (CDrawingRxObject*)(*(long*)pObject);
        CastInto(h, ptr, jxx);
        return h;
    }

    internal static unsafe CDrawingMark* ozb(ti* h)
    {
        CDrawingMark* result = (CDrawingMark*)(*(long*)h);
        return result;
    }

    internal static unsafe ti* ozd(ti* h, CDrawingRxObjectPtr* pObject)
    {
        *(long*)h = 0L;
        CDrawingRxObject* ptr = (CDrawingRxObject*)(*(long*)pObject);
        CastInto(h, ptr, hwc);
        return h;
    }

    internal static unsafe CDrawingDrawing* oze(gx* h)
    {
        CDrawingDrawing* result = (CDrawingDrawing*)(*(long*)h);
        return result;
    }

    internal static unsafe gx* ozf(gx* h, gx* pObject)
    {
        gx* result;
        CDrawingDrawing* ptr = (CDrawingDrawing*)(*(long*)pObject);
        InitRxObjectPtr((CDrawingRxObjectPtr*)h, (CDrawingRxObject*)ptr);
        result = h;
        return result;
    }

    internal static unsafe gx* muw(gx* h, CDrawingBaseObjectPtr* pObject)
    {
        *(long*)h = 0L;
        CDrawingRxObject* ptr = (CDrawingRxObject*)(*(long*)pObject);
        CastInto(h, ptr, eeo);
        return h;
    }

    internal static unsafe gx* muw(gx* h)
    {
        *(long*)h = 0L;
        return h;
    }

    internal static unsafe gw* ozg(gw* h, gw* pObject)
    {
        gw* result;
        CDrawingView* ptr = (CDrawingView*)(*(long*)pObject);
        InitRxObjectPtr((CDrawingRxObjectPtr*)h, (CDrawingRxObject*)ptr);
        result = h;
        return result;
    }

    internal static unsafe db* mlp(db* h, CDrawingBaseObjectPtr* pObject)
    {
        *(long*)h = 0L;
        CDrawingRxObject* ptr = (CDrawingRxObject*)(*(long*)pObject);
        CastInto(h, ptr, ext);
        return h;
    }

    internal static unsafe da* mlr(da* h, CDrawingBaseObjectPtr* pObject)
    {
        *(long*)h = 0L;
        CDrawingRxObject* ptr = (CDrawingRxObject*)(*(long*)pObject);
        CastInto(h, ptr, dob);
        return h;
    }

    internal static unsafe to* ozh(to* h, ua* A_0, ub* A_1)
    {
        *(long*)h = (long)A_0;
        return h;
    }

    internal static unsafe uc* ozj(sa* h)
    {
        uc* result = (uc*)h;
        return result;
    }

    internal static unsafe void ozk(sa* h, db* A_0, db* A_1)
    {
    }

    internal static unsafe ud* ozq(tt* h)
    {
        ud* result = (ud*)h;
        return result;
    }

    internal static unsafe ue* ozr(tt* h)
    {
        ue* result = (ue*)h;
        return result;
    }
    internal static unsafe tu* ozu(ug* h)
    {
        tu* result = (tu*)h;
        return result;
    }

    internal static unsafe tv* ozx(tw* h)
    {
        tv* result = (tv*)(*(long*)h + 32L);
        return result;
    }

    internal static unsafe tw* ozy(tw* h, ua* _Pnode, ub* _Plist)
    {
        *(long*)h = (long)_Pnode;
        return h;
    }

    internal static unsafe ub* ozz(tx* h)
    {
        ub* result = (ub*)h;
        return result;
    }

    internal static unsafe uh* paa(tx* h)
    {
        uh* result = (uh*)h;
        return result;
    }

    internal static unsafe ty* pac(ui* h)
    {
        ty* result = (ty*)h;
        return result;
    }

    internal static unsafe CDrawingDrawing* pas(gx* h)
    {
        CDrawingDrawing* result = (CDrawingDrawing*)(*(long*)h);
        return result;
    }

    internal static unsafe CDrawingDrawing* pat(gx* h)
    {
        CDrawingDrawing* result = (CDrawingDrawing*)(*(long*)h);
        return result;
    }

    internal static unsafe CDrawingView* pav(gw* h)
    {
        CDrawingView* result = (CDrawingView*)(*(long*)h);
        return result;
    }
    internal static unsafe uc* paw(uj* h)
    {
        uc* result = (uc*)h;
        return result;
    }

    internal static unsafe uc* tfz(sa* h)
    {
        uc* result = (uc*)h;
        return result;
    }

    internal static unsafe ulong pba(uc* A_0)
    {
        ulong result = 2305843009213693951uL;
        return result;
    }


    internal static unsafe db* pbb(uc* h, ulong _Count)
    {
        ulong num;
        void* ptr;
        db* result;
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
        result = (db*)ptr;
        return result;
    }

    internal static unsafe tb* pbe(ta* h)
    {
        tb* result = (tb*)(*(long*)h);
        return result;
    }

    internal static unsafe ue* pbf(ul* h)
    {
        ue* result = (ue*)h;
        return result;
    }

    internal static unsafe uf* pbh(tt* h, uf* _Right)
    {
        uf* result = (uf*)_Right;
        return result;
    }
    internal static unsafe uh* pbl(um* h)
    {
        uh* result = (uh*)h;
        return result;
    }

    internal static unsafe le* pbo(tx* h, le* _Right)
    {
        le* result = (le*)_Right;
        return result;
    }
    internal static unsafe ty* tfw(tl* h)
    {
        ty* result = (ty*)h;
        return result;
    }

    internal static unsafe ulong pbt(ty* A_0)
    {
        ulong result = 2305843009213693951uL;
        return result;
    }

    internal static unsafe gx* pbu(ty* h, ulong _Count)
    {
        ulong num;
        void* ptr;
        gx* result;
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
        result = (gx*)ptr;
        return result;
    }

    internal static unsafe uc* tgg(uj* h)
    {
        uc* result = (uc*)h;
        return result;
    }

    internal static unsafe void pbw(
        sa* h, db* _First, db* _Last, db* _Dest, cl __unnamed003)
    {
        ConstructRange(_First, _Last, _Dest, 8, &CopyReference);
    }

    internal static unsafe uf* pbx(tt* h)
    {
        uf* result = (uf*)h;
        return result;
    }

    internal static unsafe le* pby(tx* h)
    {
        le* result = (le*)h;
        return result;
    }

    internal static unsafe ty* tgf(ui* h)
    {
        ty* result = (ty*)h;
        return result;
    }

    internal static unsafe void pbz(
        tl* h, gx* _First, gx* _Last, gx* _Dest, cl __unnamed003)
    {
        ConstructRange(_First, _Last, _Dest, 8, &CopyReference);
    }

    internal static unsafe uf* pca(uo* h)
    {
        uf* result = (uf*)h;
        return result;
    }

    internal static unsafe le* pcb(up* h)
    {
        le* result = (le*)h;
        return result;
    }

    internal static unsafe gy* pce(gy* _Arg)
    {
        gy* result = _Arg;
        return result;
    }

    internal static unsafe gx* pcf(gx* _Ptr)
    {
        gx* result = _Ptr;
        return result;
    }

    internal static unsafe void pcg(ty* __unnamed000, gx* _Ptr, gy* h)
    {
        gx* ptr = _Ptr;
        *(long*)ptr = 0L;
        CDrawingRxObject* ptr2 = (CDrawingRxObject*)(*(long*)h);
        CastInto(ptr, ptr2, eeo);
    }

    internal static unsafe gx* pci(gx* _Arg)
    {
        gx* result = _Arg;
        return result;
    }
    internal static unsafe tj* pcl(tj* _Arg)
    {
        tj* result = _Arg;
        return result;
    }

    internal static unsafe void pcm(ty* __unnamed000, gx* _Ptr, tj* h)
    {
        gx* ptr = _Ptr;
        *(long*)ptr = 0L;
        CDrawingRxObject* ptr2 = (CDrawingRxObject*)(*(long*)h);
        CastInto(ptr, ptr2, eeo);
    }

    internal static unsafe tr* pco(tr* _Ptr)
    {
        tr* result = _Ptr;
        return result;
    }

    internal static unsafe void pcp(
        tu* __unnamed000, tr* _Ptr, std.cy* h, gx* k)
    {
        tr* ptr = _Ptr;
        std.cy* ptr2 = h;
        gx* ptr3 = k;
        pgz(ptr, ptr2, ptr3);
    }

    internal static unsafe tk* pcs(tk* _Arg)
    {
        tk* result = _Arg;
        return result;
    }

    internal static unsafe void pct(ty* __unnamed000, gx* _Ptr, tk* h)
    {
        gx* ptr = _Ptr;
        *(long*)ptr = 0L;
        CDrawingRxObject* ptr2 = (CDrawingRxObject*)(*(long*)h);
        CastInto(ptr, ptr2, eeo);
    }

    internal static unsafe db* pcv(db* _Arg)
    {
        db* result = _Arg;
        return result;
    }

    internal static unsafe db* pcw(db* _Arg)
    {
        db* result = _Arg;
        return result;
    }

    internal static unsafe db* pcx(db* _Ptr)
    {
        db* result = _Ptr;
        return result;
    }
    internal static unsafe uc* pda(uc* _Arg)
    {
        uc* result = _Arg;
        return result;
    }

    internal static unsafe db* pdb(db** _Val, void** _New_val)
    {
        db* result;
        db* ptr = (db*)(*(long*)_Val);
        *(long*)_Val = *(long*)_New_val;
        result = ptr;
        return result;
    }

    internal static unsafe em_DrawingType* pde(em_DrawingType* _Arg)
    {
        em_DrawingType* result = _Arg;
        return result;
    }
    internal static unsafe ts* pdg(ts* _Arg)
    {
        ts* result = _Arg;
        return result;
    }
    internal static unsafe tu* pdi(tu* _Arg)
    {
        tu* result = _Arg;
        return result;
    }

    internal static unsafe tr* pdj(tr** _Val, void** _New_val)
    {
        tr* result;
        tr* ptr = (tr*)(*(long*)_Val);
        *(long*)_Val = *(long*)_New_val;
        result = ptr;
        return result;
    }
    internal static unsafe tn* pdm(tn* _Arg)
    {
        tn* result = _Arg;
        return result;
    }

    internal static unsafe gx* pdo(gx* _Arg)
    {
        gx* result = _Arg;
        return result;
    }

    internal static unsafe gx* pdp(gx* _Arg)
    {
        gx* result = _Arg;
        return result;
    }

    internal static unsafe gx* pds(gx* _Arg)
    {
        gx* result = _Arg;
        return result;
    }

    internal static unsafe ty* pdv(ty* _Arg)
    {
        ty* result = _Arg;
        return result;
    }

    internal static unsafe gx* pdw(gx** _Val, void** _New_val)
    {
        gx* result;
        gx* ptr = (gx*)(*(long*)_Val);
        *(long*)_Val = *(long*)_New_val;
        result = ptr;
        return result;
    }
    internal static unsafe ud* pdz(ud* _Val)
    {
        ud* result = _Val;
        return result;
    }

    internal static unsafe tb* peb(tb** _It)
    {
        tb* result = (tb*)(*(long*)_It);
        return result;
    }

    internal static unsafe ue* pec(ue* _Arg)
    {
        ue* result = _Arg;
        return result;
    }
    internal static unsafe ub* pef(ub* _Val)
    {
        ub* result = _Val;
        return result;
    }
    internal static unsafe uh* peg(uh* _Arg)
    {
        uh* result = _Arg;
        return result;
    }

    internal static unsafe void pel(ut** _Left, ut** _Right)
    {
        ut* ptr = (ut*)(*(long*)_Left);
        *(long*)_Left = *(long*)_Right;
        *(long*)_Right = (long)ptr;
    }

    internal static unsafe void pem(ulong* _Left, ulong* _Right)
    {
        ulong num = (ulong)(*(long*)_Left);
        *(long*)_Left = (long)(*(ulong*)_Right);
        *(long*)_Right = (long)num;
    }
    internal static unsafe void pep(ua** _Left, ua** _Right)
    {
        ua* ptr = (ua*)(*(long*)_Left);
        *(long*)_Left = *(long*)_Right;
        *(long*)_Right = (long)ptr;
    }

    internal static unsafe db* pes(db** _It)
    {
        db* result = (db*)(*(long*)_It);
        return result;
    }

    internal static unsafe gx* peu(gx** _It)
    {
        gx* result = (gx*)(*(long*)_It);
        return result;
    }

    internal static unsafe db* pfh(sa* h, db* _First, db* _Last, db* _Dest)
    {
        db* result = (db*)ConstructRange(_First, _Last, _Dest, 8, &MoveReference);
        return result;
    }

    internal static unsafe uc* pfi(uc* h)
    {
        uc* result = (uc*)h;
        return result;
    }

    internal static unsafe ut* pfl(ue* h, ulong _Count)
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
