using System.Runtime.CompilerServices;
using System.Security;
using Dynamic.Tekla.Structures.Drawing;
using static global::Module1;

namespace CDrawing {
    internal partial class Module1 {
        internal static unsafe CTMD.gw* InitViewPtr(CTMD.gw* h, CTMD.CDrawingView* pObject) {
            CTMD.gw* k;
            InitRxObjectPtr((CTMD.CDrawingRxObjectPtr*)h, (CTMD.CDrawingRxObject*)pObject);
            k = h;
            return k;
        }

        internal static unsafe CTMD.CDrawingText* GetTextFromPtr(CTMD.gv* h) {
            CTMD.CDrawingText* k;
            k = (CTMD.CDrawingText*)*(long*)h;
            return k;
        }

        internal static unsafe CTMD.gu* CastToMarkBase(CTMD.gu* h, CTMD.CDrawingBaseObjectPtr* pObject) {
            *(long*)h = 0L;
            CTMD.CDrawingRxObject* k;
            k = (CTMD.CDrawingRxObject*)*(long*)pObject;
            CastInto(h, k, MarkBaseRxClass);

            return h;
        }

        internal static unsafe CTMD.CDrawingSectionMark* GetSectionMarkFromPtr(CTMD.gt* h) {
            CTMD.CDrawingSectionMark* k;
            k = (CTMD.CDrawingSectionMark*)*(long*)h;
            return k;
        }

        internal static unsafe CTMD.CDrawingDimensionBase* GetDimensionBaseFromPtr(CTMD.dc* h) {
            CTMD.CDrawingDimensionBase* k;
            k = (CTMD.CDrawingDimensionBase*)*(long*)h;
            return k;
        }

        internal static unsafe CTMD.CDrawingDimensionSetBase* GetDimensionSetBaseFromPtr(CTMD.gl* h) {
            CTMD.CDrawingDimensionSetBase* k;
            k = (CTMD.CDrawingDimensionSetBase*)*(long*)h;
            return k;
        }

        internal static unsafe int* GetIntVectorBegin(std.dj* h) {
            int* k;
            k = (int*)*(long*)h;
            return k;
        }

        internal static unsafe CTMD.fx* CopyModelObjectPtr(CTMD.fx* h, CTMD.fx* pObject) {
            CTMD.fx* k;
            CTMD.CDrawingModelObject* t;
            t = (CTMD.CDrawingModelObject*)*(long*)pObject;
            InitRxObjectPtr((CTMD.CDrawingRxObjectPtr*)h, (CTMD.CDrawingRxObject*)t);
            k = h;
            return k;
        }

        internal static unsafe std.aae* GetIntMapStorage(std.zw* h) {
            std.aae* k;
            k = (std.aae*)h;
            return k;
        }

        internal static unsafe std.aaf* GetIntMapNodeAllocator(std.zw* h) {
            std.aaf* k;
            k = (std.aaf*)h;
            return k;
        }

        internal static unsafe std.aag* GetTextAllocator(std.zt* h) {
            std.aag* k;
            k = (std.aag*)h;
            return k;
        }

        internal static unsafe void OrphanTextRange(std.zt* h, CTMD.gv* A_0, CTMD.gv* A_1) {
        }

        internal static unsafe std.aah* GetStraightDimensionSetAllocator(std.zs* h) {
            std.aah* k;
            k = (std.aah*)h;
            return k;
        }

        internal static unsafe void OrphanStraightDimensionSetRange(std.zs* h, CTMD.gr* A_0, CTMD.gr* A_1) {
        }

        internal static unsafe std.aai* GetDimensionSetBaseAllocator(std.zr* h) {
            std.aai* k;
            k = (std.aai*)h;
            return k;
        }

        internal static unsafe void OrphanDimensionSetBaseRange(std.zr* h, CTMD.gl* A_0, CTMD.gl* A_1) {
        }

        internal static unsafe std.aaj* GetDimensionBaseAllocator(std.zq* h) {
            std.aaj* k;
            k = (std.aaj*)h;
            return k;
        }

        internal static unsafe void OrphanDimensionBaseRange(std.zq* h, CTMD.dc* A_0, CTMD.dc* A_1) {
        }

        internal static unsafe std.aak* GetSectionMarkAllocator(std.zp* h) {
            std.aak* k;
            k = (std.aak*)h;
            return k;
        }

        internal static unsafe void OrphanSectionMarkRange(std.zp* h, CTMD.gt* A_0, CTMD.gt* A_1) {
        }

        internal static unsafe std.aal* GetMarkBaseAllocator(std.zo* h) {
            std.aal* k;
            k = (std.aal*)h;
            return k;
        }

        internal static unsafe void OrphanMarkBaseRange(std.zo* h, CTMD.gu* A_0, CTMD.gu* A_1) {
        }

        internal static unsafe CTMD.CDrawingModelObject* GetModelObjectFromPtr(CTMD.fx* h) {
            CTMD.CDrawingModelObject* k;
            k = (CTMD.CDrawingModelObject*)*(long*)h;
            return k;
        }

        internal static unsafe std.aaf* GetIntMapNodeAllocator(std.aam* h) {
            std.aaf* k;
            k = (std.aaf*)h;
            return k;
        }

        internal static unsafe std.le* GetIntMapKeyCompare(std.zw* h, std.le* k) {
            std.le* t;
            t = k;
            return t;
        }

        internal static unsafe std.aag* GetTextAllocator(std.aan* h) {
            std.aag* k;
            k = (std.aag*)h;
            return k;
        }

        internal static unsafe std.aah* GetStraightDimensionSetAllocator(std.aao* h) {
            std.aah* k;
            k = (std.aah*)h;
            return k;
        }

        internal static unsafe std.aai* GetDimensionSetBaseAllocator(std.aap* h) {
            std.aai* k;
            k = (std.aai*)h;
            return k;
        }

        internal static unsafe std.aaj* GetDimensionBaseAllocator(std.aaq* h) {
            std.aaj* k;
            k = (std.aaj*)h;
            return k;
        }

        internal static unsafe std.aak* GetSectionMarkAllocator(std.aar* h) {
            std.aak* k;
            k = (std.aak*)h;
            return k;
        }

        internal static unsafe std.aal* GetMarkBaseAllocator(std.aas* h) {
            std.aal* k;
            k = (std.aal*)h;
            return k;
        }

        internal static unsafe std.le* GetIntMapComparer(std.zw* h) {
            std.le* k;
            k = (std.le*)h;
            return k;
        }

        internal static unsafe std.le* GetIntMapComparer(std.aat* h) {
            std.le* k;
            k = (std.le*)h;
            return k;
        }

        internal static unsafe std.zu* ForwardZu(std.zu* _Arg) {
            std.zu* h;
            h = _Arg;
            return h;
        }

        internal static unsafe CTMD.gv* ForwardText(CTMD.gv* _Arg) {
            CTMD.gv* h;
            h = _Arg;
            return h;
        }

        internal static unsafe CTMD.gv* UnfancyText(CTMD.gv* _Ptr) {
            CTMD.gv* h;
            h = _Ptr;
            return h;
        }

        internal static unsafe std.aag* ForwardTextAllocator(std.aag* _Arg) {
            std.aag* h;
            h = _Arg;
            return h;
        }

        internal static unsafe CTMD.gv* ExchangeTextPointer(CTMD.gv** _Val, void** _New_val) {
            CTMD.gv* h;
            CTMD.gv* k;
            k = (CTMD.gv*)*(long*)_Val;
            *(long*)_Val = *(long*)_New_val;
            h = k;
            return h;
        }

        internal static unsafe CTMD.gr* ForwardStraightDimensionSet(CTMD.gr* _Arg) {
            CTMD.gr* h;
            h = _Arg;
            return h;
        }

        internal static unsafe CTMD.gr* UnfancyStraightDimensionSet(CTMD.gr* _Ptr) {
            CTMD.gr* h;
            h = _Ptr;
            return h;
        }

        internal static unsafe std.aah* ForwardStraightDimensionSetAllocator(std.aah* _Arg) {
            std.aah* h;
            h = _Arg;
            return h;
        }

        internal static unsafe CTMD.gr* ExchangeStraightDimensionSetPointer(CTMD.gr** _Val, void** _New_val) {
            CTMD.gr* h;
            CTMD.gr* k;
            k = (CTMD.gr*)*(long*)_Val;
            *(long*)_Val = *(long*)_New_val;
            h = k;
            return h;
        }

        internal static unsafe CTMD.gl* ForwardDimensionSetBase(CTMD.gl* _Arg) {
            CTMD.gl* h;
            h = _Arg;
            return h;
        }

        internal static unsafe CTMD.gl* UnfancyDimensionSetBase(CTMD.gl* _Ptr) {
            CTMD.gl* h;
            h = _Ptr;
            return h;
        }

        internal static unsafe std.aai* ForwardDimensionSetBaseAllocator(std.aai* _Arg) {
            std.aai* h;
            h = _Arg;
            return h;
        }

        internal static unsafe CTMD.gl* ExchangeDimensionSetBasePointer(CTMD.gl** _Val, void** _New_val) {
            CTMD.gl* h;
            CTMD.gl* k;
            k = (CTMD.gl*)*(long*)_Val;
            *(long*)_Val = *(long*)_New_val;
            h = k;
            return h;
        }

        internal static unsafe CTMD.dc* ForwardDimensionBase(CTMD.dc* _Arg) {
            CTMD.dc* h;
            h = _Arg;
            return h;
        }

        internal static unsafe CTMD.dc* UnfancyDimensionBase(CTMD.dc* _Ptr) {
            CTMD.dc* h;
            h = _Ptr;
            return h;
        }

        internal static unsafe std.aaj* ForwardDimensionBaseAllocator(std.aaj* _Arg) {
            std.aaj* h;
            h = _Arg;
            return h;
        }

        internal static unsafe CTMD.dc* ExchangeDimensionBasePointer(CTMD.dc** _Val, void** _New_val) {
            CTMD.dc* h;
            CTMD.dc* k;
            k = (CTMD.dc*)*(long*)_Val;
            *(long*)_Val = *(long*)_New_val;
            h = k;
            return h;
        }

        internal static unsafe CTMD.gt* ForwardSectionMark(CTMD.gt* _Arg) {
            CTMD.gt* h;
            h = _Arg;
            return h;
        }

        internal static unsafe CTMD.gt* UnfancySectionMark(CTMD.gt* _Ptr) {
            CTMD.gt* h;
            h = _Ptr;
            return h;
        }

        internal static unsafe std.aak* ForwardSectionMarkAllocator(std.aak* _Arg) {
            std.aak* h;
            h = _Arg;
            return h;
        }

        internal static unsafe CTMD.gt* ExchangeSectionMarkPointer(CTMD.gt** _Val, void** _New_val) {
            CTMD.gt* h;
            CTMD.gt* k;
            k = (CTMD.gt*)*(long*)_Val;
            *(long*)_Val = *(long*)_New_val;
            h = k;
            return h;
        }

        internal static unsafe CTMD.gu* ForwardMarkBase(CTMD.gu* _Arg) {
            CTMD.gu* h;
            h = _Arg;
            return h;
        }

        internal static unsafe CTMD.gu* MoveMarkBase(CTMD.gu* _Arg) {
            CTMD.gu* h;
            h = _Arg;
            return h;
        }

        internal static unsafe CTMD.gu* UnfancyMarkBase(CTMD.gu* _Ptr) {
            CTMD.gu* h;
            h = _Ptr;
            return h;
        }

        internal static unsafe std.aal* ForwardMarkBaseAllocator(std.aal* _Arg) {
            std.aal* h;
            h = _Arg;
            return h;
        }

        internal static unsafe CTMD.gu* ExchangeMarkBasePointer(CTMD.gu** _Val, void** _New_val) {
            CTMD.gu* h;
            CTMD.gu* k;
            k = (CTMD.gu*)*(long*)_Val;
            *(long*)_Val = *(long*)_New_val;
            h = k;
            return h;
        }

        internal static unsafe std.aae* AddressOfIntMapStorage(std.aae* _Val) {
            std.aae* h;
            h = _Val;
            return h;
        }

        internal static unsafe std.aaf* ForwardIntMapNodeAllocator(std.aaf* _Arg) {
            std.aaf* h;
            h = _Arg;
            return h;
        }

        internal static unsafe void SwapIntMapNodePointers(std.abb** _Left, std.abb** _Right) {
            std.abb* h;
            h = (std.abb*)*(long*)_Left;
            *(long*)_Left = *(long*)_Right;
            *(long*)_Right = (long)h;
        }

        internal static unsafe std.abb* AllocateIntMapNodes(std.aaf* h, ulong _Count) {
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

        internal static unsafe CTMD.gv* MoveTextsUninitialized(std.zt* h, CTMD.gv* _First, CTMD.gv* _Last, CTMD.gv* _Dest) {
            CTMD.gv* k;
            k = (CTMD.gv*)ConstructRange(_First, _Last, _Dest, 8, &MoveReference);
            return k;
        }

        internal static unsafe CTMD.gv* AllocateTexts(std.aag* h, ulong _Count) {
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

        internal static unsafe std.aag* TextAllocatorSelf(std.aag* h) {
            return h;
        }

        internal static unsafe CTMD.gr* MoveStraightDimensionSetsUninitialized(std.zs* h, CTMD.gr* _First, CTMD.gr* _Last, CTMD.gr* _Dest) {
            CTMD.gr* k;
            k = (CTMD.gr*)ConstructRange(_First, _Last, _Dest, 8, &MoveReference);
            return k;
        }

        internal static unsafe CTMD.gr* AllocateStraightDimensionSets(std.aah* h, ulong _Count) {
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

        internal static unsafe std.aah* StraightDimensionSetAllocatorSelf(std.aah* h) {
            return h;
        }

        internal static unsafe CTMD.gl* MoveDimensionSetBasesUninitialized(std.zr* h, CTMD.gl* _First, CTMD.gl* _Last, CTMD.gl* _Dest) {
            CTMD.gl* k;
            k = (CTMD.gl*)ConstructRange(_First, _Last, _Dest, 8, &MoveReference);
            return k;
        }

        internal static unsafe CTMD.gl* AllocateDimensionSetBases(std.aai* h, ulong _Count) {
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

        internal static unsafe std.aai* DimensionSetBaseAllocatorSelf(std.aai* h) {
            return h;
        }

        internal static unsafe CTMD.dc* MoveDimensionBasesUninitialized(std.zq* h, CTMD.dc* _First, CTMD.dc* _Last, CTMD.dc* _Dest) {
            CTMD.dc* k;
            k = (CTMD.dc*)ConstructRange(_First, _Last, _Dest, 8, &MoveReference);
            return k;
        }

        internal static unsafe CTMD.dc* AllocateDimensionBases(std.aaj* h, ulong _Count) {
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

        internal static unsafe std.aaj* DimensionBaseAllocatorSelf(std.aaj* h) {
            return h;
        }

        internal static unsafe CTMD.gt* MoveSectionMarksUninitialized(std.zp* h, CTMD.gt* _First, CTMD.gt* _Last, CTMD.gt* _Dest) {
            CTMD.gt* k;
            k = (CTMD.gt*)ConstructRange(_First, _Last, _Dest, 8, &MoveReference);
            return k;
        }

        internal static unsafe CTMD.gt* AllocateSectionMarks(std.aak* h, ulong _Count) {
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

        internal static unsafe std.aak* SectionMarkAllocatorSelf(std.aak* h) {
            return h;
        }

        internal static unsafe CTMD.gu* MoveMarkBasesUninitialized(std.zo* h, CTMD.gu* _First, CTMD.gu* _Last, CTMD.gu* _Dest) {
            CTMD.gu* k;
            k = (CTMD.gu*)ConstructRange(_First, _Last, _Dest, 8, &MoveReference);
            return k;
        }

        internal static unsafe CTMD.gu* AllocateMarkBases(std.aal* h, ulong _Count) {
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

        internal static unsafe std.aal* MarkBaseAllocatorSelf(std.aal* h) {
            return h;
        }

        internal static unsafe void DestroyIntMap(std.abk* h) {
            DestroyTree(h, &ReleaseNodeReference);
        }

        internal static unsafe std.aag* TextAllocatorOf(std.zt* h) {
            std.aag* k;
            k = (std.aag*)h;
            return k;
        }

        internal static unsafe void CopyTextsUninitialized(std.zt* h, CTMD.gv* _First, CTMD.gv* _Last, CTMD.gv* _Dest, std.cl __unnamed003) {
            ConstructRange(_First, _Last, _Dest, 8, &CopyReference);
        }

        internal static unsafe ulong MaxTextCount(std.aag* A_0) {
            ulong h;
            h = 2305843009213693951ul;
            return h;
        }

        internal static unsafe std.aah* StraightDimensionSetAllocatorOf(std.zs* h) {
            std.aah* k;
            k = (std.aah*)h;
            return k;
        }

        internal static unsafe void CopyStraightDimensionSetsUninitialized(std.zs* h, CTMD.gr* _First, CTMD.gr* _Last, CTMD.gr* _Dest, std.cl __unnamed003) {
            ConstructRange(_First, _Last, _Dest, 8, &CopyReference);
        }

        internal static unsafe ulong MaxStraightDimensionSetCount(std.aah* A_0) {
            ulong h;
            h = 2305843009213693951ul;
            return h;
        }

        internal static unsafe std.aai* DimensionSetBaseAllocatorOf(std.zr* h) {
            std.aai* k;
            k = (std.aai*)h;
            return k;
        }

        internal static unsafe void CopyDimensionSetBasesUninitialized(std.zr* h, CTMD.gl* _First, CTMD.gl* _Last, CTMD.gl* _Dest, std.cl __unnamed003) {
            ConstructRange(_First, _Last, _Dest, 8, &CopyReference);
        }

        internal static unsafe ulong MaxDimensionSetBaseCount(std.aai* A_0) {
            ulong h;
            h = 2305843009213693951ul;
            return h;
        }

        internal static unsafe std.aaj* DimensionBaseAllocatorOf(std.zq* h) {
            std.aaj* k;
            k = (std.aaj*)h;
            return k;
        }

        internal static unsafe void CopyDimensionBasesUninitialized(std.zq* h, CTMD.dc* _First, CTMD.dc* _Last, CTMD.dc* _Dest, std.cl __unnamed003) {
            ConstructRange(_First, _Last, _Dest, 8, &CopyReference);
        }

        internal static unsafe ulong MaxDimensionBaseCount(std.aaj* A_0) {
            ulong h;
            h = 2305843009213693951ul;
            return h;
        }

        internal static unsafe std.aak* SectionMarkAllocatorOf(std.zp* h) {
            std.aak* k;
            k = (std.aak*)h;
            return k;
        }

        internal static unsafe void CopySectionMarksUninitialized(std.zp* h, CTMD.gt* _First, CTMD.gt* _Last, CTMD.gt* _Dest, std.cl __unnamed003) {
            ConstructRange(_First, _Last, _Dest, 8, &CopyReference);
        }

        internal static unsafe ulong MaxSectionMarkCount(std.aak* A_0) {
            ulong h;
            h = 2305843009213693951ul;
            return h;
        }

        internal static unsafe std.aal* MarkBaseAllocatorOf(std.zo* h) {
            std.aal* k;
            k = (std.aal*)h;
            return k;
        }

        internal static unsafe void CopyMarkBasesUninitialized(std.zo* h, CTMD.gu* _First, CTMD.gu* _Last, CTMD.gu* _Dest, std.cl __unnamed003) {
            ConstructRange(_First, _Last, _Dest, 8, &CopyReference);
        }

        internal static unsafe ulong MaxMarkBaseCount(std.aal* A_0) {
            ulong h;
            h = 2305843009213693951ul;
            return h;
        }

        internal static unsafe CTMD.CDrawingText* GetTextPointer(CTMD.gv* h) {
            CTMD.CDrawingText* k;
            k = (CTMD.CDrawingText*)*(long*)h;
            return k;
        }

        internal static unsafe CTMD.CDrawingMarkBase* GetMarkBasePointer(CTMD.gu* h) {
            CTMD.CDrawingMarkBase* k;
            k = (CTMD.CDrawingMarkBase*)*(long*)h;
            return k;
        }

        internal static unsafe CTMD.CDrawingSectionMark* GetSectionMarkPointer(CTMD.gt* h) {
            CTMD.CDrawingSectionMark* k;
            k = (CTMD.CDrawingSectionMark*)*(long*)h;
            return k;
        }

        internal static unsafe CTMD.CDrawingDimensionBase* GetDimensionBasePointer(CTMD.dc* h) {
            CTMD.CDrawingDimensionBase* k;
            k = (CTMD.CDrawingDimensionBase*)*(long*)h;
            return k;
        }

        internal static unsafe CTMD.CDrawingDimensionSetBase* GetDimensionSetBasePointer(CTMD.gl* h) {
            CTMD.CDrawingDimensionSetBase* k;
            k = (CTMD.CDrawingDimensionSetBase*)*(long*)h;
            return k;
        }

        internal static unsafe std.aaf* IntMapNodeAllocatorOf(std.zw* h) {
            std.aaf* k;
            k = (std.aaf*)h;
            return k;
        }

        internal static unsafe ulong MaxIntMapNodeCount(std.aaf* A_0) {
            ulong h;
            h = 384307168202282325ul;
            return h;
        }

        internal static unsafe std.aag* TextAllocatorOf(std.aan* h) {
            std.aag* k;
            k = (std.aag*)h;
            return k;
        }

        internal static unsafe std.aah* StraightDimensionSetAllocatorOf(std.aao* h) {
            std.aah* k;
            k = (std.aah*)h;
            return k;
        }

        internal static unsafe std.aai* DimensionSetBaseAllocatorOf(std.aap* h) {
            std.aai* k;
            k = (std.aai*)h;
            return k;
        }

        internal static unsafe std.aaj* DimensionBaseAllocatorOf(std.aaq* h) {
            std.aaj* k;
            k = (std.aaj*)h;
            return k;
        }

        internal static unsafe std.aak* SectionMarkAllocatorOf(std.aar* h) {
            std.aak* k;
            k = (std.aak*)h;
            return k;
        }

        internal static unsafe std.aal* MarkBaseAllocatorOf(std.aas* h) {
            std.aal* k;
            k = (std.aal*)h;
            return k;
        }

        internal static unsafe std.aaf* IntMapNodeAllocatorOf(std.aam* h) {
            std.aaf* k;
            k = (std.aaf*)h;
            return k;
        }

        internal static unsafe void SwapIntMapNodePointersAlt(std.abb** _Left, std.abb** _Right) {
            std.abb* h;
            h = (std.abb*)*(long*)_Left;
            *(long*)_Left = *(long*)_Right;
            *(long*)_Right = (long)h;
        }

        internal static unsafe std.abn* ConstructIntKeyTuple(std.abn* h, int* k) {
            std.abn* t;
            int* v;
            v = k;
            *(long*)h = (long)v;
            t = h;
            return t;
        }

        internal static unsafe void* VoidifyText(CTMD.gv* _It) {
            void* h;
            h = (void*)_It;
            return h;
        }

        internal static unsafe std.aag* MoveTextAllocator(std.aag* _Arg) {
            std.aag* h;
            h = _Arg;
            return h;
        }

        internal static unsafe CTMD.gv** ForwardTextPointer(CTMD.gv** _Arg) {
            CTMD.gv** h;
            h = _Arg;
            return h;
        }

        internal static unsafe void* VoidifyStraightDimensionSet(CTMD.gr* _It) {
            void* h;
            h = (void*)_It;
            return h;
        }

        internal static unsafe std.aah* MoveStraightDimensionSetAllocator(std.aah* _Arg) {
            std.aah* h;
            h = _Arg;
            return h;
        }

        internal static unsafe CTMD.gr** ForwardStraightDimensionSetPointer(CTMD.gr** _Arg) {
            CTMD.gr** h;
            h = _Arg;
            return h;
        }

        internal static unsafe void* VoidifyDimensionSetBase(CTMD.gl* _It) {
            void* h;
            h = (void*)_It;
            return h;
        }

        internal static unsafe std.aai* MoveDimensionSetBaseAllocator(std.aai* _Arg) {
            std.aai* h;
            h = _Arg;
            return h;
        }

        internal static unsafe CTMD.gl** ForwardDimensionSetBasePointer(CTMD.gl** _Arg) {
            CTMD.gl** h;
            h = _Arg;
            return h;
        }

        internal static unsafe void* VoidifyDimensionBase(CTMD.dc* _It) {
            void* h;
            h = (void*)_It;
            return h;
        }

        internal static unsafe std.aaj* MoveDimensionBaseAllocator(std.aaj* _Arg) {
            std.aaj* h;
            h = _Arg;
            return h;
        }

        internal static unsafe CTMD.dc** ForwardDimensionBasePointer(CTMD.dc** _Arg) {
            CTMD.dc** h;
            h = _Arg;
            return h;
        }

        internal static unsafe void* VoidifySectionMark(CTMD.gt* _It) {
            void* h;
            h = (void*)_It;
            return h;
        }

        internal static unsafe std.aak* MoveSectionMarkAllocator(std.aak* _Arg) {
            std.aak* h;
            h = _Arg;
            return h;
        }

        internal static unsafe CTMD.gt** ForwardSectionMarkPointer(CTMD.gt** _Arg) {
            CTMD.gt** h;
            h = _Arg;
            return h;
        }

        internal static unsafe void* VoidifyMarkBase(CTMD.gu* _It) {
            void* h;
            h = (void*)_It;
            return h;
        }

        internal static unsafe std.aal* MoveMarkBaseAllocator(std.aal* _Arg) {
            std.aal* h;
            h = _Arg;
            return h;
        }

        internal static unsafe CTMD.gu** ForwardMarkBasePointer(CTMD.gu** _Arg) {
            CTMD.gu** h;
            h = _Arg;
            return h;
        }

        internal static unsafe std.aaf* MoveIntMapNodeAllocator(std.aaf* _Arg) {
            std.aaf* h;
            h = _Arg;
            return h;
        }

        internal static unsafe void ConstructIntMapNodePointer(std.abb** _Obj, std.abb** h) {
            *(long*)_Obj = *(long*)h;
        }

        internal static unsafe void DestroyIntMapNodePointer(std.abb** _Obj) {
        }

        internal static unsafe std.abo* AddressOfIntMapValue(std.abo* _Val) {
            std.abo* h;
            h = _Val;
            return h;
        }

        internal static unsafe void DestroyIntMapValue(std.aaf* __unnamed000, std.abo* _Ptr) {
            DestroyIntReferencePair(_Ptr, 0u);
        }

        internal static unsafe std.abb* ExchangeIntMapNodePointer(std.abb** _Val, void** _New_val) {
            std.abb* h;
            std.abb* k;
            k = (std.abb*)*(long*)_Val;
            *(long*)_Val = *(long*)_New_val;
            h = k;
            return h;
        }

        internal static unsafe CTMD.gv* DereferenceTextPointer(CTMD.gv** _It) {
            CTMD.gv* h;
            h = (CTMD.gv*)*(long*)_It;
            return h;
        }

        internal static unsafe CTMD.gr* DereferenceStraightDimensionSetPointer(CTMD.gr** _It) {
            CTMD.gr* h;
            h = (CTMD.gr*)*(long*)_It;
            return h;
        }

        internal static unsafe CTMD.gl* DereferenceDimensionSetBasePointer(CTMD.gl** _It) {
            CTMD.gl* h;
            h = (CTMD.gl*)*(long*)_It;
            return h;
        }

        internal static unsafe CTMD.dc* DereferenceDimensionBasePointer(CTMD.dc** _It) {
            CTMD.dc* h;
            h = (CTMD.dc*)*(long*)_It;
            return h;
        }

        internal static unsafe CTMD.gt* DereferenceSectionMarkPointer(CTMD.gt** _It) {
            CTMD.gt* h;
            h = (CTMD.gt*)*(long*)_It;
            return h;
        }

        internal static unsafe CTMD.gu* DereferenceMarkBasePointer(CTMD.gu** _It) {
            CTMD.gu* h;
            h = (CTMD.gu*)*(long*)_It;
            return h;
        }

        internal static unsafe std.aae* IntMapStorageOf(std.zw* h) {
            std.aae* k;
            k = (std.aae*)h;
            return k;
        }

        internal static unsafe std.aaf* IntMapNodeAllocatorSelf(std.aaf* h) {
            return h;
        }

        internal static unsafe std.abb** ForwardIntMapNodePointer(std.abb** _Arg) {
            std.abb** h;
            h = _Arg;
            return h;
        }

        internal static unsafe int* KeyFromIntMapValue(std.abo* _Val) {
            int* h;
            h = (int*)_Val;
            return h;
        }

        internal static unsafe std.abb** MoveIntMapNodePointer(std.abb** _Arg) {
            std.abb** h;
            h = _Arg;
            return h;
        }

        internal static unsafe std.abn* ConstructIntKeyTupleFromArg(std.abn* h, int* _This_arg) {
            std.abn* k;
            int* t;
            t = _This_arg;
            *(long*)h = (long)t;
            k = h;
            return k;
        }

        internal static unsafe std.abn* ForwardIntKeyTuple(std.abn* _Arg) {
            std.abn* h;
            h = _Arg;
            return h;
        }

        internal static unsafe void AssignIntMapNodePointer(std.abb** _Obj, std.abb** h) {
            *(long*)_Obj = *(long*)h;
        }

        internal static unsafe std.abb** ForwardIntMapNodePointerArg(std.abb** _Arg) {
            std.abb** h;
            h = _Arg;
            return h;
        }

        internal static unsafe std.abb* ExchangeIntMapNodePointers(std.abb** _Val, std.abb** _New_val) {
            std.abb* h;
            std.abb* k;
            k = (std.abb*)*(long*)_Val;
            *(long*)_Val = *(long*)_New_val;
            h = k;
            return h;
        }

        internal static unsafe std.abb** AddressOfIntMapNodePointer(std.abb** _Val) {
            std.abb** h;
            h = _Val;
            return h;
        }

        internal static unsafe void* VoidifyIntMapNodePointer(std.abb** _It) {
            void* h;
            h = (void*)_It;
            return h;
        }

        internal static unsafe CTMD.gv* MoveText(CTMD.gv* _Arg) {
            CTMD.gv* h;
            h = _Arg;
            return h;
        }

        internal static unsafe CTMD.gr* MoveStraightDimensionSet(CTMD.gr* _Arg) {
            CTMD.gr* h;
            h = _Arg;
            return h;
        }

        internal static unsafe CTMD.gl* MoveDimensionSetBase(CTMD.gl* _Arg) {
            CTMD.gl* h;
            h = _Arg;
            return h;
        }

        internal static unsafe CTMD.dc* MoveDimensionBase(CTMD.dc* _Arg) {
            CTMD.dc* h;
            h = _Arg;
            return h;
        }

        internal static unsafe CTMD.gt* MoveSectionMark(CTMD.gt* _Arg) {
            CTMD.gt* h;
            h = _Arg;
            return h;
        }

        internal static unsafe std.aae* AddressOfConstIntMapStorage(std.aae* _Val) {
            std.aae* h;
            h = _Val;
            return h;
        }

        internal static unsafe std.abn* ConstructIntKeyTupleExact(std.abn* h, std._Exact_args_t __unnamed000, int* _This_arg) {
            *(long*)h = (long)_This_arg;
            return h;
        }

        internal static unsafe void* VoidifyIntMapValue(std.abo* _It) {
            void* h;
            h = (void*)_It;
            return h;
        }

        internal static unsafe std.abb** MoveIntMapNodePointerArg(std.abb** _Arg) {
            std.abb** h;
            h = _Arg;
            return h;
        }

        internal static unsafe CTMD.gv* ForwardTextArg(CTMD.gv* _Arg) {
            CTMD.gv* h;
            h = _Arg;
            return h;
        }

        internal static unsafe CTMD.gr* ForwardStraightDimensionSetArg(CTMD.gr* _Arg) {
            CTMD.gr* h;
            h = _Arg;
            return h;
        }

        internal static unsafe CTMD.gl* ForwardDimensionSetBaseArg(CTMD.gl* _Arg) {
            CTMD.gl* h;
            h = _Arg;
            return h;
        }

        internal static unsafe CTMD.dc* ForwardDimensionBaseArg(CTMD.dc* _Arg) {
            CTMD.dc* h;
            h = _Arg;
            return h;
        }

        internal static unsafe CTMD.gt* ForwardSectionMarkArg(CTMD.gt* _Arg) {
            CTMD.gt* h;
            h = _Arg;
            return h;
        }

        internal static unsafe CTMD.gv* MoveTextArg(CTMD.gv* _Arg) {
            CTMD.gv* h;
            h = _Arg;
            return h;
        }

        internal static unsafe CTMD.gr* MoveStraightDimensionSetArg(CTMD.gr* _Arg) {
            CTMD.gr* h;
            h = _Arg;
            return h;
        }

        internal static unsafe CTMD.gl* MoveDimensionSetBaseArg(CTMD.gl* _Arg) {
            CTMD.gl* h;
            h = _Arg;
            return h;
        }

        internal static unsafe CTMD.dc* MoveDimensionBaseArg(CTMD.dc* _Arg) {
            CTMD.dc* h;
            h = _Arg;
            return h;
        }

        internal static unsafe CTMD.gt* MoveSectionMarkArg(CTMD.gt* _Arg) {
            CTMD.gt* h;
            h = _Arg;
            return h;
        }

        internal static unsafe CTMD.gu* MoveMarkBaseArg(CTMD.gu* _Arg) {
            CTMD.gu* h;
            h = _Arg;
            return h;
        }

        internal static unsafe std.abw* ConstructIntKeyTupleElement(std.abw* h, int* _Arg) {
            *(long*)h = (long)_Arg;
            return h;
        }

        internal static unsafe int* GetIntKeyTupleElement(std.abn* _Tuple) {
            int* h;
            h = (int*)*(long*)_Tuple;
            return h;
        }

        internal static unsafe CTMD.fx* InitModelObjectPtr(CTMD.fx* h) {
            *(long*)h = 0L;

            return h;
        }

        internal static unsafe std.abn* MoveIntKeyTuple(std.abn* _Arg) {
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

        internal static unsafe sbyte* FillChars(sbyte* _First, ulong _Count, sbyte _Ch) {
            sbyte* h;
            h = (sbyte*)memset((void*)_First, _Ch, _Count);
            return h;
        }

        internal static unsafe CTMD.CDrawingRxClass* ViewBaseDesc() {
            CTMD.CDrawingRxClass* h;
            h = ViewBaseRxClass;
            return h;
        }

        internal static unsafe CTMD.CDrawingRxClass* ViewBaseIsA(CTMD.CDrawingViewBase* h) {
            CTMD.CDrawingRxClass* k;
            k = ViewBaseRxClass;
            return k;
        }

        internal static unsafe CTMD.CDrawingRxObject* ViewBaseQueryX(CTMD.CDrawingViewBase* h, CTMD.CDrawingRxClass* protocolClass) {
            CTMD.CDrawingRxObject* k;
            k = DrawingObjectQueryX((CTMD.CDrawingDrawingObject*)h, protocolClass);
            return k;
        }

        internal static unsafe double GetViewWidth(CTMD.CDrawingViewBase* h) {
            double k;
            k = ((ViewBase)GetViewBaseImpl((abz*)GetDrawingImplSlot((CTMD.CDrawingObject*)h)).m_TObject).Width;
            return k;
        }

        internal static unsafe double GetViewHeight(CTMD.CDrawingViewBase* h) {
            double k;
            k = ((ViewBase)GetViewBaseImpl((abz*)GetDrawingImplSlot((CTMD.CDrawingObject*)h)).m_TObject).Height;
            return k;
        }

        internal static unsafe void ClearViewLineAndText(CTMD.CDrawingViewBase* h) {
            ((ViewBase)GetViewBaseImpl((abz*)GetDrawingImplSlot((CTMD.CDrawingObject*)h)).m_TObject).ClearViewLineAndText();
        }

        internal static unsafe void PushBackDwgObject(std.aby* h, CTMD.sl* _Val) {
            StoreValue(h, _Val);
        }

        internal static unsafe void ClearDwgObjects(std.aby* h) {
            ClearReferences(h);
        }

        internal static unsafe void PushBackLineSeg(std.zv* h, CGEO.CGeoLineSeg2d* _Val) {
            PushBackCopy(h, _Val, 32);
        }

        internal static unsafe void ClearLineSegs(std.zv* h) {
            ClearElements(h);
        }
    }
}
