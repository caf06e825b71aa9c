using System.Runtime.CompilerServices;
using System.Security;
using Dynamic.Tekla.Structures.Drawing;
using static global::Module1;

namespace CDrawing {
    internal partial class Module1 {
        internal static unsafe CTMD.gw* ozg(CTMD.gw* h, CTMD.CDrawingView* pObject) {
            CTMD.gw* k;
            InitRxObjectPtr((CTMD.CDrawingRxObjectPtr*)h, (CTMD.CDrawingRxObject*)pObject);
            k = h;
            return k;
        }

        internal static unsafe CTMD.CDrawingText* rcx(CTMD.gv* h) {
            CTMD.CDrawingText* k;
            k = (CTMD.CDrawingText*)*(long*)h;
            return k;
        }

        internal static unsafe CTMD.gu* mvc(CTMD.gu* h, CTMD.CDrawingBaseObjectPtr* pObject) {
            *(long*)h = 0L;
            CTMD.CDrawingRxObject* k;
            k = (CTMD.CDrawingRxObject*)*(long*)pObject;
            CastInto(h, k, hyo);

            return h;
        }

        internal static unsafe CTMD.CDrawingSectionMark* rcy(CTMD.gt* h) {
            CTMD.CDrawingSectionMark* k;
            k = (CTMD.CDrawingSectionMark*)*(long*)h;
            return k;
        }

        internal static unsafe CTMD.CDrawingDimensionBase* rda(CTMD.dc* h) {
            CTMD.CDrawingDimensionBase* k;
            k = (CTMD.CDrawingDimensionBase*)*(long*)h;
            return k;
        }

        internal static unsafe CTMD.CDrawingDimensionSetBase* rdb(CTMD.gl* h) {
            CTMD.CDrawingDimensionSetBase* k;
            k = (CTMD.CDrawingDimensionSetBase*)*(long*)h;
            return k;
        }

        internal static unsafe int* rdd(std.dj* h) {
            int* k;
            k = (int*)*(long*)h;
            return k;
        }

        internal static unsafe CTMD.fx* rde(CTMD.fx* h, CTMD.fx* pObject) {
            CTMD.fx* k;
            CTMD.CDrawingModelObject* t;
            t = (CTMD.CDrawingModelObject*)*(long*)pObject;
            InitRxObjectPtr((CTMD.CDrawingRxObjectPtr*)h, (CTMD.CDrawingRxObject*)t);
            k = h;
            return k;
        }

        internal static unsafe std.aae* rdf(std.zw* h) {
            std.aae* k;
            k = (std.aae*)h;
            return k;
        }

        internal static unsafe std.aaf* rdg(std.zw* h) {
            std.aaf* k;
            k = (std.aaf*)h;
            return k;
        }

        internal static unsafe std.aag* rdi(std.zt* h) {
            std.aag* k;
            k = (std.aag*)h;
            return k;
        }

        internal static unsafe void rdj(std.zt* h, CTMD.gv* A_0, CTMD.gv* A_1) {
        }

        internal static unsafe std.aah* rdl(std.zs* h) {
            std.aah* k;
            k = (std.aah*)h;
            return k;
        }

        internal static unsafe void rdm(std.zs* h, CTMD.gr* A_0, CTMD.gr* A_1) {
        }

        internal static unsafe std.aai* rdo(std.zr* h) {
            std.aai* k;
            k = (std.aai*)h;
            return k;
        }

        internal static unsafe void rdp(std.zr* h, CTMD.gl* A_0, CTMD.gl* A_1) {
        }

        internal static unsafe std.aaj* rdr(std.zq* h) {
            std.aaj* k;
            k = (std.aaj*)h;
            return k;
        }

        internal static unsafe void rds(std.zq* h, CTMD.dc* A_0, CTMD.dc* A_1) {
        }

        internal static unsafe std.aak* rdu(std.zp* h) {
            std.aak* k;
            k = (std.aak*)h;
            return k;
        }

        internal static unsafe void rdv(std.zp* h, CTMD.gt* A_0, CTMD.gt* A_1) {
        }

        internal static unsafe std.aal* rdx(std.zo* h) {
            std.aal* k;
            k = (std.aal*)h;
            return k;
        }

        internal static unsafe void rdy(std.zo* h, CTMD.gu* A_0, CTMD.gu* A_1) {
        }

        internal static unsafe CTMD.CDrawingModelObject* rec(CTMD.fx* h) {
            CTMD.CDrawingModelObject* k;
            k = (CTMD.CDrawingModelObject*)*(long*)h;
            return k;
        }

        internal static unsafe std.aaf* red(std.aam* h) {
            std.aaf* k;
            k = (std.aaf*)h;
            return k;
        }

        internal static unsafe std.le* reg(std.zw* h, std.le* k) {
            std.le* t;
            t = k;
            return t;
        }

        internal static unsafe std.aag* rei(std.aan* h) {
            std.aag* k;
            k = (std.aag*)h;
            return k;
        }

        internal static unsafe std.aah* rel(std.aao* h) {
            std.aah* k;
            k = (std.aah*)h;
            return k;
        }

        internal static unsafe std.aai* reo(std.aap* h) {
            std.aai* k;
            k = (std.aai*)h;
            return k;
        }

        internal static unsafe std.aaj* rer(std.aaq* h) {
            std.aaj* k;
            k = (std.aaj*)h;
            return k;
        }

        internal static unsafe std.aak* reu(std.aar* h) {
            std.aak* k;
            k = (std.aak*)h;
            return k;
        }

        internal static unsafe std.aal* rex(std.aas* h) {
            std.aal* k;
            k = (std.aal*)h;
            return k;
        }

        internal static unsafe std.le* rfa(std.zw* h) {
            std.le* k;
            k = (std.le*)h;
            return k;
        }

        internal static unsafe std.le* rfb(std.aat* h) {
            std.le* k;
            k = (std.le*)h;
            return k;
        }

        internal static unsafe std.zu* rfe(std.zu* _Arg) {
            std.zu* h;
            h = _Arg;
            return h;
        }

        internal static unsafe CTMD.gv* rfg(CTMD.gv* _Arg) {
            CTMD.gv* h;
            h = _Arg;
            return h;
        }

        internal static unsafe CTMD.gv* rfh(CTMD.gv* _Ptr) {
            CTMD.gv* h;
            h = _Ptr;
            return h;
        }

        internal static unsafe std.aag* rfk(std.aag* _Arg) {
            std.aag* h;
            h = _Arg;
            return h;
        }

        internal static unsafe CTMD.gv* rfl(CTMD.gv** _Val, void** _New_val) {
            CTMD.gv* h;
            CTMD.gv* k;
            k = (CTMD.gv*)*(long*)_Val;
            *(long*)_Val = *(long*)_New_val;
            h = k;
            return h;
        }

        internal static unsafe CTMD.gr* rfo(CTMD.gr* _Arg) {
            CTMD.gr* h;
            h = _Arg;
            return h;
        }

        internal static unsafe CTMD.gr* rfp(CTMD.gr* _Ptr) {
            CTMD.gr* h;
            h = _Ptr;
            return h;
        }

        internal static unsafe std.aah* rfs(std.aah* _Arg) {
            std.aah* h;
            h = _Arg;
            return h;
        }

        internal static unsafe CTMD.gr* rft(CTMD.gr** _Val, void** _New_val) {
            CTMD.gr* h;
            CTMD.gr* k;
            k = (CTMD.gr*)*(long*)_Val;
            *(long*)_Val = *(long*)_New_val;
            h = k;
            return h;
        }

        internal static unsafe CTMD.gl* rfw(CTMD.gl* _Arg) {
            CTMD.gl* h;
            h = _Arg;
            return h;
        }

        internal static unsafe CTMD.gl* rfx(CTMD.gl* _Ptr) {
            CTMD.gl* h;
            h = _Ptr;
            return h;
        }

        internal static unsafe std.aai* rga(std.aai* _Arg) {
            std.aai* h;
            h = _Arg;
            return h;
        }

        internal static unsafe CTMD.gl* rgb(CTMD.gl** _Val, void** _New_val) {
            CTMD.gl* h;
            CTMD.gl* k;
            k = (CTMD.gl*)*(long*)_Val;
            *(long*)_Val = *(long*)_New_val;
            h = k;
            return h;
        }

        internal static unsafe CTMD.dc* rge(CTMD.dc* _Arg) {
            CTMD.dc* h;
            h = _Arg;
            return h;
        }

        internal static unsafe CTMD.dc* rgf(CTMD.dc* _Ptr) {
            CTMD.dc* h;
            h = _Ptr;
            return h;
        }

        internal static unsafe std.aaj* rgi(std.aaj* _Arg) {
            std.aaj* h;
            h = _Arg;
            return h;
        }

        internal static unsafe CTMD.dc* rgj(CTMD.dc** _Val, void** _New_val) {
            CTMD.dc* h;
            CTMD.dc* k;
            k = (CTMD.dc*)*(long*)_Val;
            *(long*)_Val = *(long*)_New_val;
            h = k;
            return h;
        }

        internal static unsafe CTMD.gt* rgm(CTMD.gt* _Arg) {
            CTMD.gt* h;
            h = _Arg;
            return h;
        }

        internal static unsafe CTMD.gt* rgn(CTMD.gt* _Ptr) {
            CTMD.gt* h;
            h = _Ptr;
            return h;
        }

        internal static unsafe std.aak* rgq(std.aak* _Arg) {
            std.aak* h;
            h = _Arg;
            return h;
        }

        internal static unsafe CTMD.gt* rgr(CTMD.gt** _Val, void** _New_val) {
            CTMD.gt* h;
            CTMD.gt* k;
            k = (CTMD.gt*)*(long*)_Val;
            *(long*)_Val = *(long*)_New_val;
            h = k;
            return h;
        }

        internal static unsafe CTMD.gu* rgu(CTMD.gu* _Arg) {
            CTMD.gu* h;
            h = _Arg;
            return h;
        }

        internal static unsafe CTMD.gu* rgv(CTMD.gu* _Arg) {
            CTMD.gu* h;
            h = _Arg;
            return h;
        }

        internal static unsafe CTMD.gu* rgw(CTMD.gu* _Ptr) {
            CTMD.gu* h;
            h = _Ptr;
            return h;
        }

        internal static unsafe std.aal* rgz(std.aal* _Arg) {
            std.aal* h;
            h = _Arg;
            return h;
        }

        internal static unsafe CTMD.gu* rha(CTMD.gu** _Val, void** _New_val) {
            CTMD.gu* h;
            CTMD.gu* k;
            k = (CTMD.gu*)*(long*)_Val;
            *(long*)_Val = *(long*)_New_val;
            h = k;
            return h;
        }

        internal static unsafe std.aae* rhd(std.aae* _Val) {
            std.aae* h;
            h = _Val;
            return h;
        }

        internal static unsafe std.aaf* rhe(std.aaf* _Arg) {
            std.aaf* h;
            h = _Arg;
            return h;
        }

        internal static unsafe void rhi(std.abb** _Left, std.abb** _Right) {
            std.abb* h;
            h = (std.abb*)*(long*)_Left;
            *(long*)_Left = *(long*)_Right;
            *(long*)_Right = (long)h;
        }

        internal static unsafe std.abb* rht(std.aaf* h, ulong _Count) {
            ulong k;
            void* t;
            std.abb* v;
            if (_Count > 384307168202282325ul) {
                ThrowBadArrayNewLength();
            }

            k = _Count * 48ul;
            if (k >= 4096ul) {
                t = AllocateAligned(k);
            } else if (k != 0ul) {
                t = global::Module1.@new(k);
            } else {
                t = null;
            }

            v = (std.abb*)t;
            return v;
        }

        internal static unsafe CTMD.gv* rhz(std.zt* h, CTMD.gv* _First, CTMD.gv* _Last, CTMD.gv* _Dest) {
            CTMD.gv* k;
            k = (CTMD.gv*)ConstructRange(_First, _Last, _Dest, 8, &MoveReference);
            return k;
        }

        internal static unsafe CTMD.gv* rib(std.aag* h, ulong _Count) {
            ulong k;
            void* t;
            CTMD.gv* v;
            if (_Count > 2305843009213693951ul) {
                ThrowBadArrayNewLength();
            }

            k = _Count * 8ul;
            if (k >= 4096ul) {
                t = AllocateAligned(k);
            } else if (k != 0ul) {
                t = global::Module1.@new(k);
            } else {
                t = null;
            }

            v = (CTMD.gv*)t;
            return v;
        }

        internal static unsafe std.aag* ric(std.aag* h) {
            return h;
        }

        internal static unsafe CTMD.gr* rii(std.zs* h, CTMD.gr* _First, CTMD.gr* _Last, CTMD.gr* _Dest) {
            CTMD.gr* k;
            k = (CTMD.gr*)ConstructRange(_First, _Last, _Dest, 8, &MoveReference);
            return k;
        }

        internal static unsafe CTMD.gr* rik(std.aah* h, ulong _Count) {
            ulong k;
            void* t;
            CTMD.gr* v;
            if (_Count > 2305843009213693951ul) {
                ThrowBadArrayNewLength();
            }

            k = _Count * 8ul;
            if (k >= 4096ul) {
                t = AllocateAligned(k);
            } else if (k != 0ul) {
                t = global::Module1.@new(k);
            } else {
                t = null;
            }

            v = (CTMD.gr*)t;
            return v;
        }

        internal static unsafe std.aah* ril(std.aah* h) {
            return h;
        }

        internal static unsafe CTMD.gl* rir(std.zr* h, CTMD.gl* _First, CTMD.gl* _Last, CTMD.gl* _Dest) {
            CTMD.gl* k;
            k = (CTMD.gl*)ConstructRange(_First, _Last, _Dest, 8, &MoveReference);
            return k;
        }

        internal static unsafe CTMD.gl* rit(std.aai* h, ulong _Count) {
            ulong k;
            void* t;
            CTMD.gl* v;
            if (_Count > 2305843009213693951ul) {
                ThrowBadArrayNewLength();
            }

            k = _Count * 8ul;
            if (k >= 4096ul) {
                t = AllocateAligned(k);
            } else if (k != 0ul) {
                t = global::Module1.@new(k);
            } else {
                t = null;
            }

            v = (CTMD.gl*)t;
            return v;
        }

        internal static unsafe std.aai* riu(std.aai* h) {
            return h;
        }

        internal static unsafe CTMD.dc* rja(std.zq* h, CTMD.dc* _First, CTMD.dc* _Last, CTMD.dc* _Dest) {
            CTMD.dc* k;
            k = (CTMD.dc*)ConstructRange(_First, _Last, _Dest, 8, &MoveReference);
            return k;
        }

        internal static unsafe CTMD.dc* rjc(std.aaj* h, ulong _Count) {
            ulong k;
            void* t;
            CTMD.dc* v;
            if (_Count > 2305843009213693951ul) {
                ThrowBadArrayNewLength();
            }

            k = _Count * 8ul;
            if (k >= 4096ul) {
                t = AllocateAligned(k);
            } else if (k != 0ul) {
                t = global::Module1.@new(k);
            } else {
                t = null;
            }

            v = (CTMD.dc*)t;
            return v;
        }

        internal static unsafe std.aaj* rjd(std.aaj* h) {
            return h;
        }

        internal static unsafe CTMD.gt* rjj(std.zp* h, CTMD.gt* _First, CTMD.gt* _Last, CTMD.gt* _Dest) {
            CTMD.gt* k;
            k = (CTMD.gt*)ConstructRange(_First, _Last, _Dest, 8, &MoveReference);
            return k;
        }

        internal static unsafe CTMD.gt* rjl(std.aak* h, ulong _Count) {
            ulong k;
            void* t;
            CTMD.gt* v;
            if (_Count > 2305843009213693951ul) {
                ThrowBadArrayNewLength();
            }

            k = _Count * 8ul;
            if (k >= 4096ul) {
                t = AllocateAligned(k);
            } else if (k != 0ul) {
                t = global::Module1.@new(k);
            } else {
                t = null;
            }

            v = (CTMD.gt*)t;
            return v;
        }

        internal static unsafe std.aak* rjm(std.aak* h) {
            return h;
        }

        internal static unsafe CTMD.gu* rjs(std.zo* h, CTMD.gu* _First, CTMD.gu* _Last, CTMD.gu* _Dest) {
            CTMD.gu* k;
            k = (CTMD.gu*)ConstructRange(_First, _Last, _Dest, 8, &MoveReference);
            return k;
        }

        internal static unsafe CTMD.gu* rju(std.aal* h, ulong _Count) {
            ulong k;
            void* t;
            CTMD.gu* v;
            if (_Count > 2305843009213693951ul) {
                ThrowBadArrayNewLength();
            }

            k = _Count * 8ul;
            if (k >= 4096ul) {
                t = AllocateAligned(k);
            } else if (k != 0ul) {
                t = global::Module1.@new(k);
            } else {
                t = null;
            }

            v = (CTMD.gu*)t;
            return v;
        }

        internal static unsafe std.aal* rjv(std.aal* h) {
            return h;
        }

        internal static unsafe void rjw(std.abk* h) {
            DestroyTree(h, &ReleaseNodeReference);
        }

        internal static unsafe std.aag* tha(std.zt* h) {
            std.aag* k;
            k = (std.aag*)h;
            return k;
        }

        internal static unsafe void rkb(std.zt* h, CTMD.gv* _First, CTMD.gv* _Last, CTMD.gv* _Dest, std.cl __unnamed003) {
            ConstructRange(_First, _Last, _Dest, 8, &CopyReference);
        }

        internal static unsafe ulong rkd(std.aag* A_0) {
            ulong h;
            h = 2305843009213693951ul;
            return h;
        }

        internal static unsafe std.aah* thb(std.zs* h) {
            std.aah* k;
            k = (std.aah*)h;
            return k;
        }

        internal static unsafe void rke(std.zs* h, CTMD.gr* _First, CTMD.gr* _Last, CTMD.gr* _Dest, std.cl __unnamed003) {
            ConstructRange(_First, _Last, _Dest, 8, &CopyReference);
        }

        internal static unsafe ulong rkg(std.aah* A_0) {
            ulong h;
            h = 2305843009213693951ul;
            return h;
        }

        internal static unsafe std.aai* thc(std.zr* h) {
            std.aai* k;
            k = (std.aai*)h;
            return k;
        }

        internal static unsafe void rkh(std.zr* h, CTMD.gl* _First, CTMD.gl* _Last, CTMD.gl* _Dest, std.cl __unnamed003) {
            ConstructRange(_First, _Last, _Dest, 8, &CopyReference);
        }

        internal static unsafe ulong rkj(std.aai* A_0) {
            ulong h;
            h = 2305843009213693951ul;
            return h;
        }

        internal static unsafe std.aaj* thd(std.zq* h) {
            std.aaj* k;
            k = (std.aaj*)h;
            return k;
        }

        internal static unsafe void rkk(std.zq* h, CTMD.dc* _First, CTMD.dc* _Last, CTMD.dc* _Dest, std.cl __unnamed003) {
            ConstructRange(_First, _Last, _Dest, 8, &CopyReference);
        }

        internal static unsafe ulong rkm(std.aaj* A_0) {
            ulong h;
            h = 2305843009213693951ul;
            return h;
        }

        internal static unsafe std.aak* the(std.zp* h) {
            std.aak* k;
            k = (std.aak*)h;
            return k;
        }

        internal static unsafe void rkn(std.zp* h, CTMD.gt* _First, CTMD.gt* _Last, CTMD.gt* _Dest, std.cl __unnamed003) {
            ConstructRange(_First, _Last, _Dest, 8, &CopyReference);
        }

        internal static unsafe ulong rkp(std.aak* A_0) {
            ulong h;
            h = 2305843009213693951ul;
            return h;
        }

        internal static unsafe std.aal* thf(std.zo* h) {
            std.aal* k;
            k = (std.aal*)h;
            return k;
        }

        internal static unsafe void rkq(std.zo* h, CTMD.gu* _First, CTMD.gu* _Last, CTMD.gu* _Dest, std.cl __unnamed003) {
            ConstructRange(_First, _Last, _Dest, 8, &CopyReference);
        }

        internal static unsafe ulong rks(std.aal* A_0) {
            ulong h;
            h = 2305843009213693951ul;
            return h;
        }

        internal static unsafe CTMD.CDrawingText* rkt(CTMD.gv* h) {
            CTMD.CDrawingText* k;
            k = (CTMD.CDrawingText*)*(long*)h;
            return k;
        }

        internal static unsafe CTMD.CDrawingMarkBase* rku(CTMD.gu* h) {
            CTMD.CDrawingMarkBase* k;
            k = (CTMD.CDrawingMarkBase*)*(long*)h;
            return k;
        }

        internal static unsafe CTMD.CDrawingSectionMark* rkv(CTMD.gt* h) {
            CTMD.CDrawingSectionMark* k;
            k = (CTMD.CDrawingSectionMark*)*(long*)h;
            return k;
        }

        internal static unsafe CTMD.CDrawingDimensionBase* rkw(CTMD.dc* h) {
            CTMD.CDrawingDimensionBase* k;
            k = (CTMD.CDrawingDimensionBase*)*(long*)h;
            return k;
        }

        internal static unsafe CTMD.CDrawingDimensionSetBase* rkx(CTMD.gl* h) {
            CTMD.CDrawingDimensionSetBase* k;
            k = (CTMD.CDrawingDimensionSetBase*)*(long*)h;
            return k;
        }

        internal static unsafe std.aaf* tgz(std.zw* h) {
            std.aaf* k;
            k = (std.aaf*)h;
            return k;
        }

        internal static unsafe ulong rky(std.aaf* A_0) {
            ulong h;
            h = 384307168202282325ul;
            return h;
        }

        internal static unsafe std.aag* thh(std.aan* h) {
            std.aag* k;
            k = (std.aag*)h;
            return k;
        }

        internal static unsafe std.aah* thi(std.aao* h) {
            std.aah* k;
            k = (std.aah*)h;
            return k;
        }

        internal static unsafe std.aai* thj(std.aap* h) {
            std.aai* k;
            k = (std.aai*)h;
            return k;
        }

        internal static unsafe std.aaj* thk(std.aaq* h) {
            std.aaj* k;
            k = (std.aaj*)h;
            return k;
        }

        internal static unsafe std.aak* thl(std.aar* h) {
            std.aak* k;
            k = (std.aak*)h;
            return k;
        }

        internal static unsafe std.aal* thm(std.aas* h) {
            std.aal* k;
            k = (std.aal*)h;
            return k;
        }

        internal static unsafe std.aaf* thg(std.aam* h) {
            std.aaf* k;
            k = (std.aaf*)h;
            return k;
        }

        internal static unsafe void rlc(std.abb** _Left, std.abb** _Right) {
            std.abb* h;
            h = (std.abb*)*(long*)_Left;
            *(long*)_Left = *(long*)_Right;
            *(long*)_Right = (long)h;
        }

        internal static unsafe std.abn* rlg(std.abn* h, int* k) {
            std.abn* t;
            int* v;
            v = k;
            *(long*)h = (long)v;
            t = h;
            return t;
        }

        internal static unsafe void* rll(CTMD.gv* _It) {
            void* h;
            h = (void*)_It;
            return h;
        }

        internal static unsafe std.aag* rlm(std.aag* _Arg) {
            std.aag* h;
            h = _Arg;
            return h;
        }

        internal static unsafe CTMD.gv** rln(CTMD.gv** _Arg) {
            CTMD.gv** h;
            h = _Arg;
            return h;
        }

        internal static unsafe void* rlo(CTMD.gr* _It) {
            void* h;
            h = (void*)_It;
            return h;
        }

        internal static unsafe std.aah* rlp(std.aah* _Arg) {
            std.aah* h;
            h = _Arg;
            return h;
        }

        internal static unsafe CTMD.gr** rlq(CTMD.gr** _Arg) {
            CTMD.gr** h;
            h = _Arg;
            return h;
        }

        internal static unsafe void* rlr(CTMD.gl* _It) {
            void* h;
            h = (void*)_It;
            return h;
        }

        internal static unsafe std.aai* rls(std.aai* _Arg) {
            std.aai* h;
            h = _Arg;
            return h;
        }

        internal static unsafe CTMD.gl** rlt(CTMD.gl** _Arg) {
            CTMD.gl** h;
            h = _Arg;
            return h;
        }

        internal static unsafe void* rlu(CTMD.dc* _It) {
            void* h;
            h = (void*)_It;
            return h;
        }

        internal static unsafe std.aaj* rlv(std.aaj* _Arg) {
            std.aaj* h;
            h = _Arg;
            return h;
        }

        internal static unsafe CTMD.dc** rlw(CTMD.dc** _Arg) {
            CTMD.dc** h;
            h = _Arg;
            return h;
        }

        internal static unsafe void* rlx(CTMD.gt* _It) {
            void* h;
            h = (void*)_It;
            return h;
        }

        internal static unsafe std.aak* rly(std.aak* _Arg) {
            std.aak* h;
            h = _Arg;
            return h;
        }

        internal static unsafe CTMD.gt** rlz(CTMD.gt** _Arg) {
            CTMD.gt** h;
            h = _Arg;
            return h;
        }

        internal static unsafe void* rma(CTMD.gu* _It) {
            void* h;
            h = (void*)_It;
            return h;
        }

        internal static unsafe std.aal* rmb(std.aal* _Arg) {
            std.aal* h;
            h = _Arg;
            return h;
        }

        internal static unsafe CTMD.gu** rmc(CTMD.gu** _Arg) {
            CTMD.gu** h;
            h = _Arg;
            return h;
        }

        internal static unsafe std.aaf* rmd(std.aaf* _Arg) {
            std.aaf* h;
            h = _Arg;
            return h;
        }

        internal static unsafe void rme(std.abb** _Obj, std.abb** h) {
            *(long*)_Obj = *(long*)h;
        }

        internal static unsafe void rml(std.abb** _Obj) {
        }

        internal static unsafe std.abo* rmm(std.abo* _Val) {
            std.abo* h;
            h = _Val;
            return h;
        }

        internal static unsafe void rmn(std.aaf* __unnamed000, std.abo* _Ptr) {
            pmo(_Ptr, 0u);
        }

        internal static unsafe std.abb* rmo(std.abb** _Val, void** _New_val) {
            std.abb* h;
            std.abb* k;
            k = (std.abb*)*(long*)_Val;
            *(long*)_Val = *(long*)_New_val;
            h = k;
            return h;
        }

        internal static unsafe CTMD.gv* rmq(CTMD.gv** _It) {
            CTMD.gv* h;
            h = (CTMD.gv*)*(long*)_It;
            return h;
        }

        internal static unsafe CTMD.gr* rms(CTMD.gr** _It) {
            CTMD.gr* h;
            h = (CTMD.gr*)*(long*)_It;
            return h;
        }

        internal static unsafe CTMD.gl* rmu(CTMD.gl** _It) {
            CTMD.gl* h;
            h = (CTMD.gl*)*(long*)_It;
            return h;
        }

        internal static unsafe CTMD.dc* rmw(CTMD.dc** _It) {
            CTMD.dc* h;
            h = (CTMD.dc*)*(long*)_It;
            return h;
        }

        internal static unsafe CTMD.gt* rmy(CTMD.gt** _It) {
            CTMD.gt* h;
            h = (CTMD.gt*)*(long*)_It;
            return h;
        }

        internal static unsafe CTMD.gu* rna(CTMD.gu** _It) {
            CTMD.gu* h;
            h = (CTMD.gu*)*(long*)_It;
            return h;
        }

        internal static unsafe std.aae* tgy(std.zw* h) {
            std.aae* k;
            k = (std.aae*)h;
            return k;
        }

        internal static unsafe std.aaf* roq(std.aaf* h) {
            return h;
        }

        internal static unsafe std.abb** rot(std.abb** _Arg) {
            std.abb** h;
            h = _Arg;
            return h;
        }

        internal static unsafe int* rou(std.abo* _Val) {
            int* h;
            h = (int*)_Val;
            return h;
        }

        internal static unsafe std.abb** rov(std.abb** _Arg) {
            std.abb** h;
            h = _Arg;
            return h;
        }

        internal static unsafe std.abn* row(std.abn* h, int* _This_arg) {
            std.abn* k;
            int* t;
            t = _This_arg;
            *(long*)h = (long)t;
            k = h;
            return k;
        }

        internal static unsafe std.abn* rox(std.abn* _Arg) {
            std.abn* h;
            h = _Arg;
            return h;
        }

        internal static unsafe void roz(std.abb** _Obj, std.abb** h) {
            *(long*)_Obj = *(long*)h;
        }

        internal static unsafe std.abb** rpa(std.abb** _Arg) {
            std.abb** h;
            h = _Arg;
            return h;
        }

        internal static unsafe std.abb* rpb(std.abb** _Val, std.abb** _New_val) {
            std.abb* h;
            std.abb* k;
            k = (std.abb*)*(long*)_Val;
            *(long*)_Val = *(long*)_New_val;
            h = k;
            return h;
        }

        internal static unsafe std.abb** rpd(std.abb** _Val) {
            std.abb** h;
            h = _Val;
            return h;
        }

        internal static unsafe void* rpe(std.abb** _It) {
            void* h;
            h = (void*)_It;
            return h;
        }

        internal static unsafe CTMD.gv* rpf(CTMD.gv* _Arg) {
            CTMD.gv* h;
            h = _Arg;
            return h;
        }

        internal static unsafe CTMD.gr* rph(CTMD.gr* _Arg) {
            CTMD.gr* h;
            h = _Arg;
            return h;
        }

        internal static unsafe CTMD.gl* rpj(CTMD.gl* _Arg) {
            CTMD.gl* h;
            h = _Arg;
            return h;
        }

        internal static unsafe CTMD.dc* rpl(CTMD.dc* _Arg) {
            CTMD.dc* h;
            h = _Arg;
            return h;
        }

        internal static unsafe CTMD.gt* rpn(CTMD.gt* _Arg) {
            CTMD.gt* h;
            h = _Arg;
            return h;
        }

        internal static unsafe std.aae* rpw(std.aae* _Val) {
            std.aae* h;
            h = _Val;
            return h;
        }

        internal static unsafe std.abn* rpy(std.abn* h, std._Exact_args_t __unnamed000, int* _This_arg) {
            *(long*)h = (long)_This_arg;
            return h;
        }

        internal static unsafe void* rpz(std.abo* _It) {
            void* h;
            h = (void*)_It;
            return h;
        }

        internal static unsafe std.abb** rqb(std.abb** _Arg) {
            std.abb** h;
            h = _Arg;
            return h;
        }

        internal static unsafe CTMD.gv* rqc(CTMD.gv* _Arg) {
            CTMD.gv* h;
            h = _Arg;
            return h;
        }

        internal static unsafe CTMD.gr* rqe(CTMD.gr* _Arg) {
            CTMD.gr* h;
            h = _Arg;
            return h;
        }

        internal static unsafe CTMD.gl* rqg(CTMD.gl* _Arg) {
            CTMD.gl* h;
            h = _Arg;
            return h;
        }

        internal static unsafe CTMD.dc* rqi(CTMD.dc* _Arg) {
            CTMD.dc* h;
            h = _Arg;
            return h;
        }

        internal static unsafe CTMD.gt* rqk(CTMD.gt* _Arg) {
            CTMD.gt* h;
            h = _Arg;
            return h;
        }

        internal static unsafe CTMD.gv* rqm(CTMD.gv* _Arg) {
            CTMD.gv* h;
            h = _Arg;
            return h;
        }

        internal static unsafe CTMD.gr* rqo(CTMD.gr* _Arg) {
            CTMD.gr* h;
            h = _Arg;
            return h;
        }

        internal static unsafe CTMD.gl* rqq(CTMD.gl* _Arg) {
            CTMD.gl* h;
            h = _Arg;
            return h;
        }

        internal static unsafe CTMD.dc* rqs(CTMD.dc* _Arg) {
            CTMD.dc* h;
            h = _Arg;
            return h;
        }

        internal static unsafe CTMD.gt* rqu(CTMD.gt* _Arg) {
            CTMD.gt* h;
            h = _Arg;
            return h;
        }

        internal static unsafe CTMD.gu* rqw(CTMD.gu* _Arg) {
            CTMD.gu* h;
            h = _Arg;
            return h;
        }

        internal static unsafe std.abw* rqy(std.abw* h, int* _Arg) {
            *(long*)h = (long)_Arg;
            return h;
        }

        internal static unsafe int* rra(std.abn* _Tuple) {
            int* h;
            h = (int*)*(long*)_Tuple;
            return h;
        }

        internal static unsafe CTMD.fx* mwo(CTMD.fx* h) {
            *(long*)h = 0L;

            return h;
        }

        internal static unsafe std.abn* rrb(std.abn* _Arg) {
            std.abn* h;
            h = _Arg;
            return h;
        }

        internal static unsafe void delete(void* A_0, void* A_1, ad.__clr_placement_new_t A_2) {
        }

        internal static unsafe void* @new(ulong __unnamed000, void* _Where, ad.__clr_placement_new_t __unnamed002) {
            void* h;
            h = _Where;
            return h;
        }

        internal static unsafe sbyte* mpj(sbyte* _First, ulong _Count, sbyte _Ch) {
            sbyte* h;
            h = (sbyte*)memset((void*)_First, _Ch, _Count);
            return h;
        }

        internal static unsafe CTMD.CDrawingRxClass* rrl() {
            CTMD.CDrawingRxClass* h;
            h = lxr;
            return h;
        }

        internal static unsafe CTMD.CDrawingRxClass* rrm(CTMD.CDrawingViewBase* h) {
            CTMD.CDrawingRxClass* k;
            k = lxr;
            return k;
        }

        internal static unsafe CTMD.CDrawingRxObject* rrn(CTMD.CDrawingViewBase* h, CTMD.CDrawingRxClass* protocolClass) {
            CTMD.CDrawingRxObject* k;
            k = ona((CTMD.CDrawingDrawingObject*)h, protocolClass);
            return k;
        }

        internal static unsafe double rrw(CTMD.CDrawingViewBase* h) {
            double k;
            k = ((ViewBase)rso((abz*)qaz((CTMD.CDrawingObject*)h)).m_TObject).Width;
            return k;
        }

        internal static unsafe double rrx(CTMD.CDrawingViewBase* h) {
            double k;
            k = ((ViewBase)rso((abz*)qaz((CTMD.CDrawingObject*)h)).m_TObject).Height;
            return k;
        }

        internal static unsafe void rrz(CTMD.CDrawingViewBase* h) {
            ((ViewBase)rso((abz*)qaz((CTMD.CDrawingObject*)h)).m_TObject).ClearViewLineAndText();
        }

        internal static unsafe void rse(std.aby* h, CTMD.sl* _Val) {
            StoreValue(h, _Val);
        }

        internal static unsafe void rsh(std.aby* h) {
            ClearReferences(h);
        }

        internal static unsafe void rsj(std.zv* h, CGEO.CGeoLineSeg2d* _Val) {
            PushBackCopy(h, _Val, 32);
        }

        internal static unsafe void rsm(std.zv* h) {
            ClearElements(h);
        }
    }
}
