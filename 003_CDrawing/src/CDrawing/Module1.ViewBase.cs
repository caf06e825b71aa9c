/*
 * Low-level helpers that work on native drawing objects: texts, marks, section marks, dimensions,
 * dimension sets and model objects, plus a few ViewBase calls into the managed drawing API. A
 * smart-pointer wrapper is read by treating its first 8 bytes as the raw object address. Vector
 * and map containers are reinterpreted at their own address to reach the allocator or tree storage
 * taken to sit at offset zero. Each of the six pointer vector types gets the same helpers: an
 * allocator with an overflow cap and a 4096-byte split between AllocateAligned and @new, a
 * Max*Count that returns the same cap, and copy and move of ranges through ConstructRange with
 * 8-byte elements. The ViewBase methods find the managed ViewBase behind a native object through
 * GetDrawingImplSlot and GetViewBaseImpl, then forward Width, Height and ClearViewLineAndText to
 * it.
 */
using System.Runtime.CompilerServices;
using System.Security;
using Dynamic.Tekla.Structures.Drawing;
using static global::Module1;

namespace CDrawing {
    internal partial class Module1 {
        /// <summary>
        /// Initializes the view pointer in the caller's storage h by casting both arguments to
        /// their RxObject forms and calling InitRxObjectPtr, so a view pointer is set up exactly
        /// like a generic RxObject pointer. Returns h itself rather than a new object, so the
        /// caller keeps ownership of the storage.
        /// </summary>
        internal static unsafe CTMD.CDrawingViewPtr* InitViewPtr(CTMD.CDrawingViewPtr* h, CTMD.CDrawingView* pObject) {
            CTMD.CDrawingViewPtr* k;
            InitRxObjectPtr((CTMD.CDrawingRxObjectPtr*)h, (CTMD.CDrawingRxObject*)pObject);
            k = h;
            return k;
        }

        /// <summary>
        /// Unwraps a text smart pointer by reading its first 8 bytes as the raw text address. There
        /// is no check, so a wrapper holding zero yields a null pointer, and callers must test for
        /// that before using the text.
        /// </summary>
        internal static unsafe CTMD.CDrawingText* GetTextFromPtr(CTMD.CDrawingTextPtr* h) {
            CTMD.CDrawingText* k;
            k = (CTMD.CDrawingText*)*(long*)h;
            return k;
        }

        /// <summary>
        /// Fills h with a mark-base pointer obtained from a base-object pointer. The raw object is
        /// taken from the first 8 bytes of pObject and handed to CastInto with MarkBaseRxClass as
        /// the target class. h is zeroed first, so if CastInto writes nothing the result reads as
        /// null instead of whatever bytes the caller's storage held.
        /// </summary>
        internal static unsafe CTMD.CDrawingMarkBasePtr* CastToMarkBase(CTMD.CDrawingMarkBasePtr* h, CTMD.CDrawingBaseObjectPtr* pObject) {
            *(long*)h = 0L;
            CTMD.CDrawingRxObject* k;
            k = (CTMD.CDrawingRxObject*)*(long*)pObject;
            // CastInto receives the already zeroed h as its output and the raw RxObject as its
            // source; pObject itself is only read and is never changed.
            CastInto(h, k, MarkBaseRxClass);

            return h;
        }

        /// <summary>
        /// Reads the raw section mark out of the wrapper's first field; a zero field gives null,
        /// and nothing here adds to or releases any reference.
        /// </summary>
        internal static unsafe CTMD.CDrawingSectionMark* GetSectionMarkFromPtr(CTMD.CDrawingSectionMarkPtr* h) {
            CTMD.CDrawingSectionMark* k;
            k = (CTMD.CDrawingSectionMark*)*(long*)h;
            return k;
        }

        /// <summary>
        /// Same unwrapping for dimension-base wrappers: the stored 8-byte address is returned as a
        /// typed pointer with no validation.
        /// </summary>
        internal static unsafe CTMD.CDrawingDimensionBase* GetDimensionBaseFromPtr(CTMD.CDrawingDimensionBasePtr* h) {
            CTMD.CDrawingDimensionBase* k;
            k = (CTMD.CDrawingDimensionBase*)*(long*)h;
            return k;
        }

        /// <summary>
        /// Unwraps a dimension-set-base wrapper from its first 8 bytes; the wrapper stays as it
        /// was.
        /// </summary>
        internal static unsafe CTMD.CDrawingDimensionSetBase* GetDimensionSetBaseFromPtr(CTMD.CDrawingDimensionSetBasePtr* h) {
            CTMD.CDrawingDimensionSetBase* k;
            k = (CTMD.CDrawingDimensionSetBase*)*(long*)h;
            return k;
        }

        /// <summary>
        /// Treats the first 8-byte field of the int vector as its begin pointer and returns it as
        /// int*. The element count is not consulted, so the caller must know from elsewhere how
        /// many ints are valid there.
        /// </summary>
        internal static unsafe int* GetIntVectorBegin(std.IntValueVector* h) {
            int* k;
            k = (int*)*(long*)h;
            return k;
        }

        /// <summary>
        /// Copies a model-object pointer by re-initializing instead of copying bytes. The raw
        /// object is read from pObject, and h is built from it with InitRxObjectPtr, so whatever
        /// InitRxObjectPtr does for a newly set pointer also happens for the copy. pObject is left
        /// unchanged, and h is returned.
        /// </summary>
        internal static unsafe CTMD.CDrawingModelObjectPtr* CopyModelObjectPtr(CTMD.CDrawingModelObjectPtr* h, CTMD.CDrawingModelObjectPtr* pObject) {
            CTMD.CDrawingModelObjectPtr* k;
            CTMD.CDrawingModelObject* t;
            t = (CTMD.CDrawingModelObject*)*(long*)pObject;
            InitRxObjectPtr((CTMD.CDrawingRxObjectPtr*)h, (CTMD.CDrawingRxObject*)t);
            k = h;
            return k;
        }

        /// <summary>
        /// Reaches the map's tree storage by reinterpreting the same address, which means the
        /// storage is taken to start at offset zero of zw; no memory is moved or allocated.
        /// </summary>
        internal static unsafe std.IntRefTreeVal* GetIntMapStorage(std.zw* h) {
            std.IntRefTreeVal* k;
            k = (std.IntRefTreeVal*)h;
            return k;
        }

        /// <summary>
        /// Returns the node allocator at the same address as the zw it was given, so the allocator
        /// and the storage getter above yield the same pointer under different types.
        /// </summary>
        internal static unsafe std.IntRefMapNodeAllocator* GetIntMapNodeAllocator(std.zw* h) {
            std.IntRefMapNodeAllocator* k;
            k = (std.IntRefMapNodeAllocator*)h;
            return k;
        }

        /// <summary>
        /// Gets a vector's allocator by casting the vector's own address. The allocator is taken to
        /// occupy offset zero, so the returned pointer aliases the vector and must not outlive it.
        /// The same pattern repeats for every pointer-vector type below.
        /// </summary>
        internal static unsafe std.TextPtrAllocator* GetTextAllocator(std.TextPtrVector* h) {
            std.TextPtrAllocator* k;
            k = (std.TextPtrAllocator*)h;
            return k;
        }

        internal static unsafe void OrphanTextRange(std.TextPtrVector* h, CTMD.CDrawingTextPtr* A_0, CTMD.CDrawingTextPtr* A_1) {
        }

        /// <summary>
        /// Same offset-zero reinterpretation for the straight-dimension-set vector; nothing is read
        /// or written.
        /// </summary>
        internal static unsafe std.StraightDimensionSetPtrAllocator* GetStraightDimensionSetAllocator(std.StraightDimensionSetPtrVector* h) {
            std.StraightDimensionSetPtrAllocator* k;
            k = (std.StraightDimensionSetPtrAllocator*)h;
            return k;
        }

        internal static unsafe void OrphanStraightDimensionSetRange(std.StraightDimensionSetPtrVector* h, CTMD.CDrawingStraightDimensionSetPtr* A_0, CTMD.CDrawingStraightDimensionSetPtr* A_1) {
        }

        /// <summary>
        /// Dimension-set-base vector: the allocator pointer is the vector's own address under
        /// another type.
        /// </summary>
        internal static unsafe std.DimensionSetBasePtrAllocator* GetDimensionSetBaseAllocator(std.DimensionSetBasePtrVector* h) {
            std.DimensionSetBasePtrAllocator* k;
            k = (std.DimensionSetBasePtrAllocator*)h;
            return k;
        }

        internal static unsafe void OrphanDimensionSetBaseRange(std.DimensionSetBasePtrVector* h, CTMD.CDrawingDimensionSetBasePtr* A_0, CTMD.CDrawingDimensionSetBasePtr* A_1) {
        }

        /// <summary>
        /// Dimension-base vector: the allocator is reached without any offset arithmetic.
        /// </summary>
        internal static unsafe std.DimensionBasePtrAllocator* GetDimensionBaseAllocator(std.DimensionBasePtrVector* h) {
            std.DimensionBasePtrAllocator* k;
            k = (std.DimensionBasePtrAllocator*)h;
            return k;
        }

        internal static unsafe void OrphanDimensionBaseRange(std.DimensionBasePtrVector* h, CTMD.CDrawingDimensionBasePtr* A_0, CTMD.CDrawingDimensionBasePtr* A_1) {
        }

        /// <summary>
        /// Section-mark vector: the allocator is the vector address itself.
        /// </summary>
        internal static unsafe std.SectionMarkPtrAllocator* GetSectionMarkAllocator(std.SectionMarkPtrVector* h) {
            std.SectionMarkPtrAllocator* k;
            k = (std.SectionMarkPtrAllocator*)h;
            return k;
        }

        internal static unsafe void OrphanSectionMarkRange(std.SectionMarkPtrVector* h, CTMD.CDrawingSectionMarkPtr* A_0, CTMD.CDrawingSectionMarkPtr* A_1) {
        }

        /// <summary>
        /// Mark-base vector: the allocator pointer aliases the container, as with the other vector
        /// types.
        /// </summary>
        internal static unsafe std.MarkBasePtrAllocator* GetMarkBaseAllocator(std.MarkBasePtrVector* h) {
            std.MarkBasePtrAllocator* k;
            k = (std.MarkBasePtrAllocator*)h;
            return k;
        }

        internal static unsafe void OrphanMarkBaseRange(std.MarkBasePtrVector* h, CTMD.CDrawingMarkBasePtr* A_0, CTMD.CDrawingMarkBasePtr* A_1) {
        }

        /// <summary>
        /// Unwraps a model-object wrapper from its first 8 bytes. After InitModelObjectPtr has
        /// zeroed a wrapper, this returns null.
        /// </summary>
        internal static unsafe CTMD.CDrawingModelObject* GetModelObjectFromPtr(CTMD.CDrawingModelObjectPtr* h) {
            CTMD.CDrawingModelObject* k;
            k = (CTMD.CDrawingModelObject*)*(long*)h;
            return k;
        }

        /// <summary>
        /// The allocator and compare pair variant uses the same zero-offset rule: the pair's
        /// address is returned as the node allocator.
        /// </summary>
        internal static unsafe std.IntRefMapNodeAllocator* GetIntMapNodeAllocator(std.IntRefTreeAllocPair* h) {
            std.IntRefMapNodeAllocator* k;
            k = (std.IntRefMapNodeAllocator*)h;
            return k;
        }

        /// <summary>
        /// Does not read h at all and returns the k it was given unchanged, so the result is
        /// exactly the caller's own le storage.
        /// </summary>
        internal static unsafe std.le* GetIntMapKeyCompare(std.zw* h, std.le* k) {
            std.le* t;
            t = k;
            return t;
        }

        /// <summary>
        /// The allocator is taken from the vector's allocator-and-data pair at offset zero,
        /// matching the TextPtrVector overload above.
        /// </summary>
        internal static unsafe std.TextPtrAllocator* GetTextAllocator(std.TextPtrVectorAllocPair* h) {
            std.TextPtrAllocator* k;
            k = (std.TextPtrAllocator*)h;
            return k;
        }

        /// <summary>
        /// Pair overload for straight dimension sets: the same address under the allocator type.
        /// </summary>
        internal static unsafe std.StraightDimensionSetPtrAllocator* GetStraightDimensionSetAllocator(std.StraightDimensionSetPtrVectorAllocPair* h) {
            std.StraightDimensionSetPtrAllocator* k;
            k = (std.StraightDimensionSetPtrAllocator*)h;
            return k;
        }

        /// <summary>
        /// Pair overload for dimension-set bases: returns the pair's start address.
        /// </summary>
        internal static unsafe std.DimensionSetBasePtrAllocator* GetDimensionSetBaseAllocator(std.DimensionSetBasePtrVectorAllocPair* h) {
            std.DimensionSetBasePtrAllocator* k;
            k = (std.DimensionSetBasePtrAllocator*)h;
            return k;
        }

        /// <summary>
        /// Pair overload for dimension bases: no field is read, only the pointer type changes.
        /// </summary>
        internal static unsafe std.DimensionBasePtrAllocator* GetDimensionBaseAllocator(std.DimensionBasePtrVectorAllocPair* h) {
            std.DimensionBasePtrAllocator* k;
            k = (std.DimensionBasePtrAllocator*)h;
            return k;
        }

        /// <summary>
        /// Pair overload for section marks: the allocator is found at offset zero of the pair.
        /// </summary>
        internal static unsafe std.SectionMarkPtrAllocator* GetSectionMarkAllocator(std.SectionMarkPtrVectorAllocPair* h) {
            std.SectionMarkPtrAllocator* k;
            k = (std.SectionMarkPtrAllocator*)h;
            return k;
        }

        /// <summary>
        /// Pair overload for mark bases: the allocator is the pair's own address.
        /// </summary>
        internal static unsafe std.MarkBasePtrAllocator* GetMarkBaseAllocator(std.MarkBasePtrVectorAllocPair* h) {
            std.MarkBasePtrAllocator* k;
            k = (std.MarkBasePtrAllocator*)h;
            return k;
        }

        /// <summary>
        /// Returns the zw address retyped as le, so the comparer is taken to sit at offset zero of
        /// zw.
        /// </summary>
        internal static unsafe std.le* GetIntMapComparer(std.zw* h) {
            std.le* k;
            k = (std.le*)h;
            return k;
        }

        /// <summary>
        /// The compare-pair overload does the same: its comparer lives at the start of the pair.
        /// </summary>
        internal static unsafe std.le* GetIntMapComparer(std.IntRefTreeComparePair* h) {
            std.le* k;
            k = (std.le*)h;
            return k;
        }

        /// <summary>
        /// Returns its argument unchanged; nothing is copied and no ownership changes.
        /// </summary>
        internal static unsafe std.zu* ForwardZu(std.zu* _Arg) {
            std.zu* h;
            h = _Arg;
            return h;
        }

        /// <summary>
        /// Passes the text-pointer address straight through, so the caller still refers to the same
        /// slot.
        /// </summary>
        internal static unsafe CTMD.CDrawingTextPtr* ForwardText(CTMD.CDrawingTextPtr* _Arg) {
            CTMD.CDrawingTextPtr* h;
            h = _Arg;
            return h;
        }

        /// <summary>
        /// A plain pointer needs no unwrapping, so the input is returned as is.
        /// </summary>
        internal static unsafe CTMD.CDrawingTextPtr* UnfancyText(CTMD.CDrawingTextPtr* _Ptr) {
            CTMD.CDrawingTextPtr* h;
            h = _Ptr;
            return h;
        }

        /// <summary>
        /// Returns the same allocator address; the allocator is neither copied nor moved.
        /// </summary>
        internal static unsafe std.TextPtrAllocator* ForwardTextAllocator(std.TextPtrAllocator* _Arg) {
            std.TextPtrAllocator* h;
            h = _Arg;
            return h;
        }

        /// <summary>
        /// Non-atomic exchange: the old pointer is read from *_Val before the first 8 bytes of
        /// *_New_val are written over it, and that old pointer is returned. For example, if *_Val
        /// holds A and *_New_val holds null, *_Val becomes null and A comes back. Swapping those
        /// two steps would lose A.
        /// </summary>
        internal static unsafe CTMD.CDrawingTextPtr* ExchangeTextPointer(CTMD.CDrawingTextPtr** _Val, void** _New_val) {
            CTMD.CDrawingTextPtr* h;
            CTMD.CDrawingTextPtr* k;
            k = (CTMD.CDrawingTextPtr*)*(long*)_Val;
            *(long*)_Val = *(long*)_New_val;
            h = k;
            return h;
        }

        /// <summary>
        /// Forwarding helper that hands back the same straight-dimension-set pointer.
        /// </summary>
        internal static unsafe CTMD.CDrawingStraightDimensionSetPtr* ForwardStraightDimensionSet(CTMD.CDrawingStraightDimensionSetPtr* _Arg) {
            CTMD.CDrawingStraightDimensionSetPtr* h;
            h = _Arg;
            return h;
        }

        /// <summary>
        /// Returns the pointer untouched, since a raw pointer is already in its plain form.
        /// </summary>
        internal static unsafe CTMD.CDrawingStraightDimensionSetPtr* UnfancyStraightDimensionSet(CTMD.CDrawingStraightDimensionSetPtr* _Ptr) {
            CTMD.CDrawingStraightDimensionSetPtr* h;
            h = _Ptr;
            return h;
        }

        /// <summary>
        /// Forwards the allocator pointer unchanged.
        /// </summary>
        internal static unsafe std.StraightDimensionSetPtrAllocator* ForwardStraightDimensionSetAllocator(std.StraightDimensionSetPtrAllocator* _Arg) {
            std.StraightDimensionSetPtrAllocator* h;
            h = _Arg;
            return h;
        }

        /// <summary>
        /// Saves the current straight-dimension-set pointer, overwrites it with the new 8-byte
        /// value and returns the saved one, so the caller gets the pointer that was replaced.
        /// </summary>
        internal static unsafe CTMD.CDrawingStraightDimensionSetPtr* ExchangeStraightDimensionSetPointer(CTMD.CDrawingStraightDimensionSetPtr** _Val, void** _New_val) {
            CTMD.CDrawingStraightDimensionSetPtr* h;
            CTMD.CDrawingStraightDimensionSetPtr* k;
            k = (CTMD.CDrawingStraightDimensionSetPtr*)*(long*)_Val;
            *(long*)_Val = *(long*)_New_val;
            h = k;
            return h;
        }

        /// <summary>
        /// Forwards the dimension-set-base pointer without touching the pointee.
        /// </summary>
        internal static unsafe CTMD.CDrawingDimensionSetBasePtr* ForwardDimensionSetBase(CTMD.CDrawingDimensionSetBasePtr* _Arg) {
            CTMD.CDrawingDimensionSetBasePtr* h;
            h = _Arg;
            return h;
        }

        /// <summary>
        /// The raw pointer already is the plain form, so it comes back unchanged.
        /// </summary>
        internal static unsafe CTMD.CDrawingDimensionSetBasePtr* UnfancyDimensionSetBase(CTMD.CDrawingDimensionSetBasePtr* _Ptr) {
            CTMD.CDrawingDimensionSetBasePtr* h;
            h = _Ptr;
            return h;
        }

        /// <summary>
        /// The allocator passes through without being copied.
        /// </summary>
        internal static unsafe std.DimensionSetBasePtrAllocator* ForwardDimensionSetBaseAllocator(std.DimensionSetBasePtrAllocator* _Arg) {
            std.DimensionSetBasePtrAllocator* h;
            h = _Arg;
            return h;
        }

        /// <summary>
        /// Exchange for dimension-set-base slots: reads first, then writes the new value, then
        /// returns the old one; there is no interlocked operation.
        /// </summary>
        internal static unsafe CTMD.CDrawingDimensionSetBasePtr* ExchangeDimensionSetBasePointer(CTMD.CDrawingDimensionSetBasePtr** _Val, void** _New_val) {
            CTMD.CDrawingDimensionSetBasePtr* h;
            CTMD.CDrawingDimensionSetBasePtr* k;
            k = (CTMD.CDrawingDimensionSetBasePtr*)*(long*)_Val;
            *(long*)_Val = *(long*)_New_val;
            h = k;
            return h;
        }

        /// <summary>
        /// Identity forward of a dimension-base pointer.
        /// </summary>
        internal static unsafe CTMD.CDrawingDimensionBasePtr* ForwardDimensionBase(CTMD.CDrawingDimensionBasePtr* _Arg) {
            CTMD.CDrawingDimensionBasePtr* h;
            h = _Arg;
            return h;
        }

        /// <summary>
        /// Returns the same dimension-base pointer; no conversion is needed.
        /// </summary>
        internal static unsafe CTMD.CDrawingDimensionBasePtr* UnfancyDimensionBase(CTMD.CDrawingDimensionBasePtr* _Ptr) {
            CTMD.CDrawingDimensionBasePtr* h;
            h = _Ptr;
            return h;
        }

        /// <summary>
        /// Identity forward of the dimension-base allocator.
        /// </summary>
        internal static unsafe std.DimensionBasePtrAllocator* ForwardDimensionBaseAllocator(std.DimensionBasePtrAllocator* _Arg) {
            std.DimensionBasePtrAllocator* h;
            h = _Arg;
            return h;
        }

        /// <summary>
        /// Replaces the dimension-base pointer in *_Val with the value from *_New_val and returns
        /// the previous pointer.
        /// </summary>
        internal static unsafe CTMD.CDrawingDimensionBasePtr* ExchangeDimensionBasePointer(CTMD.CDrawingDimensionBasePtr** _Val, void** _New_val) {
            CTMD.CDrawingDimensionBasePtr* h;
            CTMD.CDrawingDimensionBasePtr* k;
            k = (CTMD.CDrawingDimensionBasePtr*)*(long*)_Val;
            *(long*)_Val = *(long*)_New_val;
            h = k;
            return h;
        }

        /// <summary>
        /// Forwards the section-mark pointer unchanged.
        /// </summary>
        internal static unsafe CTMD.CDrawingSectionMarkPtr* ForwardSectionMark(CTMD.CDrawingSectionMarkPtr* _Arg) {
            CTMD.CDrawingSectionMarkPtr* h;
            h = _Arg;
            return h;
        }

        /// <summary>
        /// A raw section-mark pointer is already plain, so it is returned as given.
        /// </summary>
        internal static unsafe CTMD.CDrawingSectionMarkPtr* UnfancySectionMark(CTMD.CDrawingSectionMarkPtr* _Ptr) {
            CTMD.CDrawingSectionMarkPtr* h;
            h = _Ptr;
            return h;
        }

        /// <summary>
        /// Returns the section-mark allocator address unchanged.
        /// </summary>
        internal static unsafe std.SectionMarkPtrAllocator* ForwardSectionMarkAllocator(std.SectionMarkPtrAllocator* _Arg) {
            std.SectionMarkPtrAllocator* h;
            h = _Arg;
            return h;
        }

        /// <summary>
        /// Section-mark exchange: the old slot value is captured before the overwrite and then
        /// returned.
        /// </summary>
        internal static unsafe CTMD.CDrawingSectionMarkPtr* ExchangeSectionMarkPointer(CTMD.CDrawingSectionMarkPtr** _Val, void** _New_val) {
            CTMD.CDrawingSectionMarkPtr* h;
            CTMD.CDrawingSectionMarkPtr* k;
            k = (CTMD.CDrawingSectionMarkPtr*)*(long*)_Val;
            *(long*)_Val = *(long*)_New_val;
            h = k;
            return h;
        }

        /// <summary>
        /// Forwards the mark-base pointer with no side effects.
        /// </summary>
        internal static unsafe CTMD.CDrawingMarkBasePtr* ForwardMarkBase(CTMD.CDrawingMarkBasePtr* _Arg) {
            CTMD.CDrawingMarkBasePtr* h;
            h = _Arg;
            return h;
        }

        /// <summary>
        /// Despite the move wording, only the address is returned; the pointee stays where it is
        /// and the source remains valid.
        /// </summary>
        internal static unsafe CTMD.CDrawingMarkBasePtr* MoveMarkBase(CTMD.CDrawingMarkBasePtr* _Arg) {
            CTMD.CDrawingMarkBasePtr* h;
            h = _Arg;
            return h;
        }

        /// <summary>
        /// Returns the same mark-base pointer.
        /// </summary>
        internal static unsafe CTMD.CDrawingMarkBasePtr* UnfancyMarkBase(CTMD.CDrawingMarkBasePtr* _Ptr) {
            CTMD.CDrawingMarkBasePtr* h;
            h = _Ptr;
            return h;
        }

        /// <summary>
        /// Identity forward of the mark-base allocator.
        /// </summary>
        internal static unsafe std.MarkBasePtrAllocator* ForwardMarkBaseAllocator(std.MarkBasePtrAllocator* _Arg) {
            std.MarkBasePtrAllocator* h;
            h = _Arg;
            return h;
        }

        /// <summary>
        /// Mark-base exchange: the previous pointer is returned and *_Val now holds the first 8
        /// bytes of *_New_val.
        /// </summary>
        internal static unsafe CTMD.CDrawingMarkBasePtr* ExchangeMarkBasePointer(CTMD.CDrawingMarkBasePtr** _Val, void** _New_val) {
            CTMD.CDrawingMarkBasePtr* h;
            CTMD.CDrawingMarkBasePtr* k;
            k = (CTMD.CDrawingMarkBasePtr*)*(long*)_Val;
            *(long*)_Val = *(long*)_New_val;
            h = k;
            return h;
        }

        /// <summary>
        /// Returns the storage address it was given, with no indirection.
        /// </summary>
        internal static unsafe std.IntRefTreeVal* AddressOfIntMapStorage(std.IntRefTreeVal* _Val) {
            std.IntRefTreeVal* h;
            h = _Val;
            return h;
        }

        /// <summary>
        /// Forwards the node allocator unchanged.
        /// </summary>
        internal static unsafe std.IntRefMapNodeAllocator* ForwardIntMapNodeAllocator(std.IntRefMapNodeAllocator* _Arg) {
            std.IntRefMapNodeAllocator* h;
            h = _Arg;
            return h;
        }

        /// <summary>
        /// Swaps two node pointers through a temporary. _Left is saved before it is overwritten, or
        /// its value would be lost. Passing the same address twice leaves it unchanged: the saved
        /// value is written back.
        /// </summary>
        internal static unsafe void SwapIntMapNodePointers(std.IntRefMapNode** _Left, std.IntRefMapNode** _Right) {
            std.IntRefMapNode* h;
            h = (std.IntRefMapNode*)*(long*)_Left;
            *(long*)_Left = *(long*)_Right;
            *(long*)_Right = (long)h;
        }

        /// <summary>
        /// Allocates raw storage for _Count map nodes of 48 bytes each. Nothing is constructed in
        /// it, so the caller must initialize the nodes before reading them. The chosen path depends
        /// only on the byte size.
        /// </summary>
        internal static unsafe std.IntRefMapNode* AllocateIntMapNodes(std.IntRefMapNodeAllocator* h, ulong _Count) {
            ulong k;
            void* t;
            std.IntRefMapNode* v;
            // 384307168202282325 is the largest count whose product with 48 still fits in a ulong
            // (times 48 it gives 18446744073709551600), so larger counts are rejected before the
            // multiplication below can wrap around.
            if (_Count > 384307168202282325ul) {
                ThrowBadArrayNewLength();
            }

            // Byte size of the request; for example, 10 nodes need 480 bytes.
            k = _Count * 48ul;
            // Requests of 4096 bytes or more go to AllocateAligned: 86 nodes (4128 bytes) take
            // this path, while 85 nodes (4080 bytes) fall through to @new.
            if (k >= 4096ul) {
                t = AllocateAligned(k);
            } else if (k != 0ul) {
                // Small non-zero requests use the global @new.
                t = global::Module1.@new(k);
            } else {
                // A count of zero allocates nothing and returns null, so the caller must not
                // dereference the result of an empty request.
                t = null;
            }

            v = (std.IntRefMapNode*)t;
            return v;
        }

        /// <summary>
        /// Builds 8-byte elements at _Dest from [_First, _Last) by calling MoveReference for each,
        /// and returns whatever ConstructRange returns. The vector argument h is not read.
        /// </summary>
        internal static unsafe CTMD.CDrawingTextPtr* MoveTextsUninitialized(std.TextPtrVector* h, CTMD.CDrawingTextPtr* _First, CTMD.CDrawingTextPtr* _Last, CTMD.CDrawingTextPtr* _Dest) {
            CTMD.CDrawingTextPtr* k;
            k = (CTMD.CDrawingTextPtr*)ConstructRange(_First, _Last, _Dest, 8, &MoveReference);
            return k;
        }

        /// <summary>
        /// Allocates raw storage for _Count text pointers. It follows the same three-way size split
        /// as the node allocator, but with 8-byte elements.
        /// </summary>
        internal static unsafe CTMD.CDrawingTextPtr* AllocateTexts(std.TextPtrAllocator* h, ulong _Count) {
            ulong k;
            void* t;
            CTMD.CDrawingTextPtr* v;
            // 2305843009213693951 is ulong.MaxValue divided by 8 and rounded down, the largest
            // count whose byte size fits. MaxTextCount returns the same value, so the two must be
            // changed together.
            if (_Count > 2305843009213693951ul) {
                ThrowBadArrayNewLength();
            }

            // For example, 600 texts need 4800 bytes and go to AllocateAligned, while 100 texts
            // need 800 bytes and use @new.
            k = _Count * 8ul;
            if (k >= 4096ul) {
                t = AllocateAligned(k);
            } else if (k != 0ul) {
                t = global::Module1.@new(k);
            } else {
                // Zero texts give a null buffer rather than an empty allocation.
                t = null;
            }

            v = (CTMD.CDrawingTextPtr*)t;
            return v;
        }

        /// <summary>
        /// Returns the allocator it was called on, so a chained call yields the same object.
        /// </summary>
        internal static unsafe std.TextPtrAllocator* TextAllocatorSelf(std.TextPtrAllocator* h) {
            return h;
        }

        /// <summary>
        /// Move-constructs straight-dimension-set pointers into _Dest through ConstructRange, with
        /// 8-byte steps and MoveReference; h is ignored.
        /// </summary>
        internal static unsafe CTMD.CDrawingStraightDimensionSetPtr* MoveStraightDimensionSetsUninitialized(std.StraightDimensionSetPtrVector* h, CTMD.CDrawingStraightDimensionSetPtr* _First, CTMD.CDrawingStraightDimensionSetPtr* _Last, CTMD.CDrawingStraightDimensionSetPtr* _Dest) {
            CTMD.CDrawingStraightDimensionSetPtr* k;
            k = (CTMD.CDrawingStraightDimensionSetPtr*)ConstructRange(_First, _Last, _Dest, 8, &MoveReference);
            return k;
        }

        /// <summary>
        /// Raw storage for straight-dimension-set pointers with the same cap and size split as
        /// AllocateTexts.
        /// </summary>
        internal static unsafe CTMD.CDrawingStraightDimensionSetPtr* AllocateStraightDimensionSets(std.StraightDimensionSetPtrAllocator* h, ulong _Count) {
            ulong k;
            void* t;
            CTMD.CDrawingStraightDimensionSetPtr* v;
            // This is the same 8-byte overflow bound as in AllocateTexts, and it matches
            // MaxStraightDimensionSetCount.
            if (_Count > 2305843009213693951ul) {
                ThrowBadArrayNewLength();
            }

            // The threshold is inclusive: 512 sets give exactly 4096 bytes and take the aligned
            // path, while 511 sets give 4088 bytes and use @new.
            k = _Count * 8ul;
            if (k >= 4096ul) {
                t = AllocateAligned(k);
            } else if (k != 0ul) {
                t = global::Module1.@new(k);
            } else {
                t = null;
            }

            v = (CTMD.CDrawingStraightDimensionSetPtr*)t;
            return v;
        }

        /// <summary>
        /// Returns its own argument.
        /// </summary>
        internal static unsafe std.StraightDimensionSetPtrAllocator* StraightDimensionSetAllocatorSelf(std.StraightDimensionSetPtrAllocator* h) {
            return h;
        }

        /// <summary>
        /// Same 8-byte move construction, here for dimension-set-base pointers.
        /// </summary>
        internal static unsafe CTMD.CDrawingDimensionSetBasePtr* MoveDimensionSetBasesUninitialized(std.DimensionSetBasePtrVector* h, CTMD.CDrawingDimensionSetBasePtr* _First, CTMD.CDrawingDimensionSetBasePtr* _Last, CTMD.CDrawingDimensionSetBasePtr* _Dest) {
            CTMD.CDrawingDimensionSetBasePtr* k;
            k = (CTMD.CDrawingDimensionSetBasePtr*)ConstructRange(_First, _Last, _Dest, 8, &MoveReference);
            return k;
        }

        /// <summary>
        /// Allocates dimension-set-base pointer storage; the rules match the other pointer
        /// allocators.
        /// </summary>
        internal static unsafe CTMD.CDrawingDimensionSetBasePtr* AllocateDimensionSetBases(std.DimensionSetBasePtrAllocator* h, ulong _Count) {
            ulong k;
            void* t;
            CTMD.CDrawingDimensionSetBasePtr* v;
            // Counts above ulong.MaxValue / 8 are refused here; MaxDimensionSetBaseCount reports
            // the same number.
            if (_Count > 2305843009213693951ul) {
                ThrowBadArrayNewLength();
            }

            // With _Count 0, k is 0, neither allocation branch runs, and the result is null.
            k = _Count * 8ul;
            if (k >= 4096ul) {
                t = AllocateAligned(k);
            } else if (k != 0ul) {
                t = global::Module1.@new(k);
            } else {
                t = null;
            }

            v = (CTMD.CDrawingDimensionSetBasePtr*)t;
            return v;
        }

        /// <summary>
        /// Returns the allocator unchanged.
        /// </summary>
        internal static unsafe std.DimensionSetBasePtrAllocator* DimensionSetBaseAllocatorSelf(std.DimensionSetBasePtrAllocator* h) {
            return h;
        }

        /// <summary>
        /// Moves dimension-base pointers into raw storage at _Dest, one 8-byte element at a time
        /// through MoveReference.
        /// </summary>
        internal static unsafe CTMD.CDrawingDimensionBasePtr* MoveDimensionBasesUninitialized(std.DimensionBasePtrVector* h, CTMD.CDrawingDimensionBasePtr* _First, CTMD.CDrawingDimensionBasePtr* _Last, CTMD.CDrawingDimensionBasePtr* _Dest) {
            CTMD.CDrawingDimensionBasePtr* k;
            k = (CTMD.CDrawingDimensionBasePtr*)ConstructRange(_First, _Last, _Dest, 8, &MoveReference);
            return k;
        }

        /// <summary>
        /// Storage for dimension-base pointers; the behavior is the same as AllocateTexts.
        /// </summary>
        internal static unsafe CTMD.CDrawingDimensionBasePtr* AllocateDimensionBases(std.DimensionBasePtrAllocator* h, ulong _Count) {
            ulong k;
            void* t;
            CTMD.CDrawingDimensionBasePtr* v;
            // The bound is kept in step with MaxDimensionBaseCount.
            if (_Count > 2305843009213693951ul) {
                ThrowBadArrayNewLength();
            }

            // A single dimension base needs 8 bytes, which is non-zero and below 4096, so it is
            // served by @new.
            k = _Count * 8ul;
            if (k >= 4096ul) {
                t = AllocateAligned(k);
            } else if (k != 0ul) {
                t = global::Module1.@new(k);
            } else {
                t = null;
            }

            v = (CTMD.CDrawingDimensionBasePtr*)t;
            return v;
        }

        /// <summary>
        /// Identity accessor for the allocator.
        /// </summary>
        internal static unsafe std.DimensionBasePtrAllocator* DimensionBaseAllocatorSelf(std.DimensionBasePtrAllocator* h) {
            return h;
        }

        /// <summary>
        /// Moves section-mark pointers into _Dest through ConstructRange and MoveReference.
        /// </summary>
        internal static unsafe CTMD.CDrawingSectionMarkPtr* MoveSectionMarksUninitialized(std.SectionMarkPtrVector* h, CTMD.CDrawingSectionMarkPtr* _First, CTMD.CDrawingSectionMarkPtr* _Last, CTMD.CDrawingSectionMarkPtr* _Dest) {
            CTMD.CDrawingSectionMarkPtr* k;
            k = (CTMD.CDrawingSectionMarkPtr*)ConstructRange(_First, _Last, _Dest, 8, &MoveReference);
            return k;
        }

        /// <summary>
        /// Section-mark pointer storage, allocated raw and without construction.
        /// </summary>
        internal static unsafe CTMD.CDrawingSectionMarkPtr* AllocateSectionMarks(std.SectionMarkPtrAllocator* h, ulong _Count) {
            ulong k;
            void* t;
            CTMD.CDrawingSectionMarkPtr* v;
            // For example, 2305843009213693952 section marks exceed the cap and reach
            // ThrowBadArrayNewLength before any multiplication.
            if (_Count > 2305843009213693951ul) {
                ThrowBadArrayNewLength();
            }

            // Bytes are counted at 8 per section-mark pointer.
            k = _Count * 8ul;
            if (k >= 4096ul) {
                t = AllocateAligned(k);
            } else if (k != 0ul) {
                t = global::Module1.@new(k);
            } else {
                t = null;
            }

            v = (CTMD.CDrawingSectionMarkPtr*)t;
            return v;
        }

        /// <summary>
        /// Returns its argument.
        /// </summary>
        internal static unsafe std.SectionMarkPtrAllocator* SectionMarkAllocatorSelf(std.SectionMarkPtrAllocator* h) {
            return h;
        }

        /// <summary>
        /// Mark-base pointers are move-constructed at _Dest through ConstructRange.
        /// </summary>
        internal static unsafe CTMD.CDrawingMarkBasePtr* MoveMarkBasesUninitialized(std.MarkBasePtrVector* h, CTMD.CDrawingMarkBasePtr* _First, CTMD.CDrawingMarkBasePtr* _Last, CTMD.CDrawingMarkBasePtr* _Dest) {
            CTMD.CDrawingMarkBasePtr* k;
            k = (CTMD.CDrawingMarkBasePtr*)ConstructRange(_First, _Last, _Dest, 8, &MoveReference);
            return k;
        }

        /// <summary>
        /// Mark-base pointer storage; the cap and the size split are the same as for the other
        /// vectors.
        /// </summary>
        internal static unsafe CTMD.CDrawingMarkBasePtr* AllocateMarkBases(std.MarkBasePtrAllocator* h, ulong _Count) {
            ulong k;
            void* t;
            CTMD.CDrawingMarkBasePtr* v;
            // The largest accepted count, 2305843009213693951, gives 18446744073709551608 bytes,
            // which still fits in a ulong.
            if (_Count > 2305843009213693951ul) {
                ThrowBadArrayNewLength();
            }

            // Each mark-base pointer is 8 bytes.
            k = _Count * 8ul;
            if (k >= 4096ul) {
                t = AllocateAligned(k);
            } else if (k != 0ul) {
                t = global::Module1.@new(k);
            } else {
                t = null;
            }

            v = (CTMD.CDrawingMarkBasePtr*)t;
            return v;
        }

        /// <summary>
        /// Returns the allocator itself.
        /// </summary>
        internal static unsafe std.MarkBasePtrAllocator* MarkBaseAllocatorSelf(std.MarkBasePtrAllocator* h) {
            return h;
        }

        /// <summary>
        /// Tears down the whole int map through DestroyTree, which is handed ReleaseNodeReference
        /// as its per-node callback.
        /// </summary>
        internal static unsafe void DestroyIntMap(std.IntRefMap* h) {
            DestroyTree(h, &ReleaseNodeReference);
        }

        /// <summary>
        /// Another allocator getter that uses the vector address at offset zero.
        /// </summary>
        internal static unsafe std.TextPtrAllocator* TextAllocatorOf(std.TextPtrVector* h) {
            std.TextPtrAllocator* k;
            k = (std.TextPtrAllocator*)h;
            return k;
        }

        /// <summary>
        /// Like the move variant, but with CopyReference, so the source elements are copied rather
        /// than moved. The tag argument only picks this overload and is never read, and
        /// ConstructRange's return value is dropped.
        /// </summary>
        internal static unsafe void CopyTextsUninitialized(std.TextPtrVector* h, CTMD.CDrawingTextPtr* _First, CTMD.CDrawingTextPtr* _Last, CTMD.CDrawingTextPtr* _Dest, std.CopyNotMoveTag __unnamed003) {
            ConstructRange(_First, _Last, _Dest, 8, &CopyReference);
        }

        /// <summary>
        /// This limit does not depend on the allocator argument; it is the same number
        /// AllocateTexts checks against.
        /// </summary>
        internal static unsafe ulong MaxTextCount(std.TextPtrAllocator* A_0) {
            ulong h;
            h = 2305843009213693951ul;
            return h;
        }

        /// <summary>
        /// The straight-dimension-set allocator is found at offset zero of the vector.
        /// </summary>
        internal static unsafe std.StraightDimensionSetPtrAllocator* StraightDimensionSetAllocatorOf(std.StraightDimensionSetPtrVector* h) {
            std.StraightDimensionSetPtrAllocator* k;
            k = (std.StraightDimensionSetPtrAllocator*)h;
            return k;
        }

        /// <summary>
        /// Copy-constructs straight-dimension-set pointers through CopyReference; there is no
        /// return value.
        /// </summary>
        internal static unsafe void CopyStraightDimensionSetsUninitialized(std.StraightDimensionSetPtrVector* h, CTMD.CDrawingStraightDimensionSetPtr* _First, CTMD.CDrawingStraightDimensionSetPtr* _Last, CTMD.CDrawingStraightDimensionSetPtr* _Dest, std.CopyNotMoveTag __unnamed003) {
            ConstructRange(_First, _Last, _Dest, 8, &CopyReference);
        }

        /// <summary>
        /// Fixed upper count that matches the cap in AllocateStraightDimensionSets.
        /// </summary>
        internal static unsafe ulong MaxStraightDimensionSetCount(std.StraightDimensionSetPtrAllocator* A_0) {
            ulong h;
            h = 2305843009213693951ul;
            return h;
        }

        /// <summary>
        /// The allocator is the vector's own address under another type.
        /// </summary>
        internal static unsafe std.DimensionSetBasePtrAllocator* DimensionSetBaseAllocatorOf(std.DimensionSetBasePtrVector* h) {
            std.DimensionSetBasePtrAllocator* k;
            k = (std.DimensionSetBasePtrAllocator*)h;
            return k;
        }

        /// <summary>
        /// Copies dimension-set-base pointers in 8-byte steps with CopyReference.
        /// </summary>
        internal static unsafe void CopyDimensionSetBasesUninitialized(std.DimensionSetBasePtrVector* h, CTMD.CDrawingDimensionSetBasePtr* _First, CTMD.CDrawingDimensionSetBasePtr* _Last, CTMD.CDrawingDimensionSetBasePtr* _Dest, std.CopyNotMoveTag __unnamed003) {
            ConstructRange(_First, _Last, _Dest, 8, &CopyReference);
        }

        /// <summary>
        /// Same constant as the allocation cap for dimension-set bases.
        /// </summary>
        internal static unsafe ulong MaxDimensionSetBaseCount(std.DimensionSetBasePtrAllocator* A_0) {
            ulong h;
            h = 2305843009213693951ul;
            return h;
        }

        /// <summary>
        /// The dimension-base allocator is read at the vector's start.
        /// </summary>
        internal static unsafe std.DimensionBasePtrAllocator* DimensionBaseAllocatorOf(std.DimensionBasePtrVector* h) {
            std.DimensionBasePtrAllocator* k;
            k = (std.DimensionBasePtrAllocator*)h;
            return k;
        }

        /// <summary>
        /// Copies dimension-base pointers into _Dest with CopyReference.
        /// </summary>
        internal static unsafe void CopyDimensionBasesUninitialized(std.DimensionBasePtrVector* h, CTMD.CDrawingDimensionBasePtr* _First, CTMD.CDrawingDimensionBasePtr* _Last, CTMD.CDrawingDimensionBasePtr* _Dest, std.CopyNotMoveTag __unnamed003) {
            ConstructRange(_First, _Last, _Dest, 8, &CopyReference);
        }

        /// <summary>
        /// Matches the bound in AllocateDimensionBases.
        /// </summary>
        internal static unsafe ulong MaxDimensionBaseCount(std.DimensionBasePtrAllocator* A_0) {
            ulong h;
            h = 2305843009213693951ul;
            return h;
        }

        /// <summary>
        /// The section-mark allocator is found at offset zero.
        /// </summary>
        internal static unsafe std.SectionMarkPtrAllocator* SectionMarkAllocatorOf(std.SectionMarkPtrVector* h) {
            std.SectionMarkPtrAllocator* k;
            k = (std.SectionMarkPtrAllocator*)h;
            return k;
        }

        /// <summary>
        /// Copies section-mark pointers; the source range keeps its values.
        /// </summary>
        internal static unsafe void CopySectionMarksUninitialized(std.SectionMarkPtrVector* h, CTMD.CDrawingSectionMarkPtr* _First, CTMD.CDrawingSectionMarkPtr* _Last, CTMD.CDrawingSectionMarkPtr* _Dest, std.CopyNotMoveTag __unnamed003) {
            ConstructRange(_First, _Last, _Dest, 8, &CopyReference);
        }

        /// <summary>
        /// Same cap as AllocateSectionMarks.
        /// </summary>
        internal static unsafe ulong MaxSectionMarkCount(std.SectionMarkPtrAllocator* A_0) {
            ulong h;
            h = 2305843009213693951ul;
            return h;
        }

        /// <summary>
        /// The mark-base allocator aliases the vector address.
        /// </summary>
        internal static unsafe std.MarkBasePtrAllocator* MarkBaseAllocatorOf(std.MarkBasePtrVector* h) {
            std.MarkBasePtrAllocator* k;
            k = (std.MarkBasePtrAllocator*)h;
            return k;
        }

        /// <summary>
        /// Copies mark-base pointers with CopyReference, 8 bytes per element.
        /// </summary>
        internal static unsafe void CopyMarkBasesUninitialized(std.MarkBasePtrVector* h, CTMD.CDrawingMarkBasePtr* _First, CTMD.CDrawingMarkBasePtr* _Last, CTMD.CDrawingMarkBasePtr* _Dest, std.CopyNotMoveTag __unnamed003) {
            ConstructRange(_First, _Last, _Dest, 8, &CopyReference);
        }

        /// <summary>
        /// Matches the cap in AllocateMarkBases.
        /// </summary>
        internal static unsafe ulong MaxMarkBaseCount(std.MarkBasePtrAllocator* A_0) {
            ulong h;
            h = 2305843009213693951ul;
            return h;
        }

        /// <summary>
        /// Same unwrapping as GetTextFromPtr: the first 8 bytes are the text address.
        /// </summary>
        internal static unsafe CTMD.CDrawingText* GetTextPointer(CTMD.CDrawingTextPtr* h) {
            CTMD.CDrawingText* k;
            k = (CTMD.CDrawingText*)*(long*)h;
            return k;
        }

        /// <summary>
        /// Reads the raw mark base stored in the wrapper, with no type check.
        /// </summary>
        internal static unsafe CTMD.CDrawingMarkBase* GetMarkBasePointer(CTMD.CDrawingMarkBasePtr* h) {
            CTMD.CDrawingMarkBase* k;
            k = (CTMD.CDrawingMarkBase*)*(long*)h;
            return k;
        }

        /// <summary>
        /// Returns the stored section-mark address; a zeroed wrapper gives null.
        /// </summary>
        internal static unsafe CTMD.CDrawingSectionMark* GetSectionMarkPointer(CTMD.CDrawingSectionMarkPtr* h) {
            CTMD.CDrawingSectionMark* k;
            k = (CTMD.CDrawingSectionMark*)*(long*)h;
            return k;
        }

        /// <summary>
        /// Returns the stored dimension-base address.
        /// </summary>
        internal static unsafe CTMD.CDrawingDimensionBase* GetDimensionBasePointer(CTMD.CDrawingDimensionBasePtr* h) {
            CTMD.CDrawingDimensionBase* k;
            k = (CTMD.CDrawingDimensionBase*)*(long*)h;
            return k;
        }

        /// <summary>
        /// Returns the stored dimension-set-base address.
        /// </summary>
        internal static unsafe CTMD.CDrawingDimensionSetBase* GetDimensionSetBasePointer(CTMD.CDrawingDimensionSetBasePtr* h) {
            CTMD.CDrawingDimensionSetBase* k;
            k = (CTMD.CDrawingDimensionSetBase*)*(long*)h;
            return k;
        }

        /// <summary>
        /// The node allocator at offset zero of zw, the same as GetIntMapNodeAllocator.
        /// </summary>
        internal static unsafe std.IntRefMapNodeAllocator* IntMapNodeAllocatorOf(std.zw* h) {
            std.IntRefMapNodeAllocator* k;
            k = (std.IntRefMapNodeAllocator*)h;
            return k;
        }

        /// <summary>
        /// Fixed at the same count that AllocateIntMapNodes checks, ulong.MaxValue / 48 rounded
        /// down.
        /// </summary>
        internal static unsafe ulong MaxIntMapNodeCount(std.IntRefMapNodeAllocator* A_0) {
            ulong h;
            h = 384307168202282325ul;
            return h;
        }

        /// <summary>
        /// The text allocator from an allocator-and-data pair, taken at offset zero.
        /// </summary>
        internal static unsafe std.TextPtrAllocator* TextAllocatorOf(std.TextPtrVectorAllocPair* h) {
            std.TextPtrAllocator* k;
            k = (std.TextPtrAllocator*)h;
            return k;
        }

        /// <summary>
        /// Pair variant for straight dimension sets.
        /// </summary>
        internal static unsafe std.StraightDimensionSetPtrAllocator* StraightDimensionSetAllocatorOf(std.StraightDimensionSetPtrVectorAllocPair* h) {
            std.StraightDimensionSetPtrAllocator* k;
            k = (std.StraightDimensionSetPtrAllocator*)h;
            return k;
        }

        /// <summary>
        /// Pair variant for dimension-set bases.
        /// </summary>
        internal static unsafe std.DimensionSetBasePtrAllocator* DimensionSetBaseAllocatorOf(std.DimensionSetBasePtrVectorAllocPair* h) {
            std.DimensionSetBasePtrAllocator* k;
            k = (std.DimensionSetBasePtrAllocator*)h;
            return k;
        }

        /// <summary>
        /// Pair variant for dimension bases.
        /// </summary>
        internal static unsafe std.DimensionBasePtrAllocator* DimensionBaseAllocatorOf(std.DimensionBasePtrVectorAllocPair* h) {
            std.DimensionBasePtrAllocator* k;
            k = (std.DimensionBasePtrAllocator*)h;
            return k;
        }

        /// <summary>
        /// Pair variant for section marks.
        /// </summary>
        internal static unsafe std.SectionMarkPtrAllocator* SectionMarkAllocatorOf(std.SectionMarkPtrVectorAllocPair* h) {
            std.SectionMarkPtrAllocator* k;
            k = (std.SectionMarkPtrAllocator*)h;
            return k;
        }

        /// <summary>
        /// Pair variant for mark bases.
        /// </summary>
        internal static unsafe std.MarkBasePtrAllocator* MarkBaseAllocatorOf(std.MarkBasePtrVectorAllocPair* h) {
            std.MarkBasePtrAllocator* k;
            k = (std.MarkBasePtrAllocator*)h;
            return k;
        }

        /// <summary>
        /// The node allocator comes from the start of the tree's allocator pair.
        /// </summary>
        internal static unsafe std.IntRefMapNodeAllocator* IntMapNodeAllocatorOf(std.IntRefTreeAllocPair* h) {
            std.IntRefMapNodeAllocator* k;
            k = (std.IntRefMapNodeAllocator*)h;
            return k;
        }

        /// <summary>
        /// The same three-step swap through a temporary as SwapIntMapNodePointers.
        /// </summary>
        internal static unsafe void SwapIntMapNodePointersAlt(std.IntRefMapNode** _Left, std.IntRefMapNode** _Right) {
            std.IntRefMapNode* h;
            h = (std.IntRefMapNode*)*(long*)_Left;
            *(long*)_Left = *(long*)_Right;
            *(long*)_Right = (long)h;
        }

        /// <summary>
        /// Stores the key's address, not its value, in the tuple's first 8 bytes. The tuple
        /// therefore refers to the caller's int and is only valid while that int lives.
        /// </summary>
        internal static unsafe std.IntKeyRefTuple* ConstructIntKeyTuple(std.IntKeyRefTuple* h, int* k) {
            std.IntKeyRefTuple* t;
            int* v;
            v = k;
            *(long*)h = (long)v;
            t = h;
            return t;
        }

        /// <summary>
        /// Drops the type of the pointer and keeps the address.
        /// </summary>
        internal static unsafe void* VoidifyText(CTMD.CDrawingTextPtr* _It) {
            void* h;
            h = (void*)_It;
            return h;
        }

        /// <summary>
        /// Returns the allocator address; nothing is moved.
        /// </summary>
        internal static unsafe std.TextPtrAllocator* MoveTextAllocator(std.TextPtrAllocator* _Arg) {
            std.TextPtrAllocator* h;
            h = _Arg;
            return h;
        }

        /// <summary>
        /// Forwards a pointer-to-pointer unchanged.
        /// </summary>
        internal static unsafe CTMD.CDrawingTextPtr** ForwardTextPointer(CTMD.CDrawingTextPtr** _Arg) {
            CTMD.CDrawingTextPtr** h;
            h = _Arg;
            return h;
        }

        /// <summary>
        /// Casts to void* with no change of address.
        /// </summary>
        internal static unsafe void* VoidifyStraightDimensionSet(CTMD.CDrawingStraightDimensionSetPtr* _It) {
            void* h;
            h = (void*)_It;
            return h;
        }

        /// <summary>
        /// Identity pass of the allocator.
        /// </summary>
        internal static unsafe std.StraightDimensionSetPtrAllocator* MoveStraightDimensionSetAllocator(std.StraightDimensionSetPtrAllocator* _Arg) {
            std.StraightDimensionSetPtrAllocator* h;
            h = _Arg;
            return h;
        }

        /// <summary>
        /// Passes the slot address through.
        /// </summary>
        internal static unsafe CTMD.CDrawingStraightDimensionSetPtr** ForwardStraightDimensionSetPointer(CTMD.CDrawingStraightDimensionSetPtr** _Arg) {
            CTMD.CDrawingStraightDimensionSetPtr** h;
            h = _Arg;
            return h;
        }

        /// <summary>
        /// Retypes as void* only.
        /// </summary>
        internal static unsafe void* VoidifyDimensionSetBase(CTMD.CDrawingDimensionSetBasePtr* _It) {
            void* h;
            h = (void*)_It;
            return h;
        }

        /// <summary>
        /// Returns its argument.
        /// </summary>
        internal static unsafe std.DimensionSetBasePtrAllocator* MoveDimensionSetBaseAllocator(std.DimensionSetBasePtrAllocator* _Arg) {
            std.DimensionSetBasePtrAllocator* h;
            h = _Arg;
            return h;
        }

        /// <summary>
        /// Forwards the slot address.
        /// </summary>
        internal static unsafe CTMD.CDrawingDimensionSetBasePtr** ForwardDimensionSetBasePointer(CTMD.CDrawingDimensionSetBasePtr** _Arg) {
            CTMD.CDrawingDimensionSetBasePtr** h;
            h = _Arg;
            return h;
        }

        /// <summary>
        /// void* view of the same address.
        /// </summary>
        internal static unsafe void* VoidifyDimensionBase(CTMD.CDrawingDimensionBasePtr* _It) {
            void* h;
            h = (void*)_It;
            return h;
        }

        /// <summary>
        /// Returns the allocator unchanged.
        /// </summary>
        internal static unsafe std.DimensionBasePtrAllocator* MoveDimensionBaseAllocator(std.DimensionBasePtrAllocator* _Arg) {
            std.DimensionBasePtrAllocator* h;
            h = _Arg;
            return h;
        }

        /// <summary>
        /// Forwards the slot pointer.
        /// </summary>
        internal static unsafe CTMD.CDrawingDimensionBasePtr** ForwardDimensionBasePointer(CTMD.CDrawingDimensionBasePtr** _Arg) {
            CTMD.CDrawingDimensionBasePtr** h;
            h = _Arg;
            return h;
        }

        /// <summary>
        /// Retypes the section-mark pointer as void*.
        /// </summary>
        internal static unsafe void* VoidifySectionMark(CTMD.CDrawingSectionMarkPtr* _It) {
            void* h;
            h = (void*)_It;
            return h;
        }

        /// <summary>
        /// Identity pass of the allocator.
        /// </summary>
        internal static unsafe std.SectionMarkPtrAllocator* MoveSectionMarkAllocator(std.SectionMarkPtrAllocator* _Arg) {
            std.SectionMarkPtrAllocator* h;
            h = _Arg;
            return h;
        }

        /// <summary>
        /// Passes the slot address through.
        /// </summary>
        internal static unsafe CTMD.CDrawingSectionMarkPtr** ForwardSectionMarkPointer(CTMD.CDrawingSectionMarkPtr** _Arg) {
            CTMD.CDrawingSectionMarkPtr** h;
            h = _Arg;
            return h;
        }

        /// <summary>
        /// Retypes the mark-base pointer as void*.
        /// </summary>
        internal static unsafe void* VoidifyMarkBase(CTMD.CDrawingMarkBasePtr* _It) {
            void* h;
            h = (void*)_It;
            return h;
        }

        /// <summary>
        /// Returns the allocator it was given.
        /// </summary>
        internal static unsafe std.MarkBasePtrAllocator* MoveMarkBaseAllocator(std.MarkBasePtrAllocator* _Arg) {
            std.MarkBasePtrAllocator* h;
            h = _Arg;
            return h;
        }

        /// <summary>
        /// Forwards the slot pointer.
        /// </summary>
        internal static unsafe CTMD.CDrawingMarkBasePtr** ForwardMarkBasePointer(CTMD.CDrawingMarkBasePtr** _Arg) {
            CTMD.CDrawingMarkBasePtr** h;
            h = _Arg;
            return h;
        }

        /// <summary>
        /// Returns the node allocator; no state is transferred.
        /// </summary>
        internal static unsafe std.IntRefMapNodeAllocator* MoveIntMapNodeAllocator(std.IntRefMapNodeAllocator* _Arg) {
            std.IntRefMapNodeAllocator* h;
            h = _Arg;
            return h;
        }

        /// <summary>
        /// Initializes *_Obj by copying the 8-byte node pointer held in *h; the pointee is shared,
        /// not duplicated.
        /// </summary>
        internal static unsafe void ConstructIntMapNodePointer(std.IntRefMapNode** _Obj, std.IntRefMapNode** h) {
            *(long*)_Obj = *(long*)h;
        }

        internal static unsafe void DestroyIntMapNodePointer(std.IntRefMapNode** _Obj) {
        }

        /// <summary>
        /// Returns the pair address as given.
        /// </summary>
        internal static unsafe std.IntRefPair* AddressOfIntMapValue(std.IntRefPair* _Val) {
            std.IntRefPair* h;
            h = _Val;
            return h;
        }

        /// <summary>
        /// The allocator argument is not used; destruction goes straight to DestroyIntReferencePair
        /// with 0 as its second argument.
        /// </summary>
        internal static unsafe void DestroyIntMapValue(std.IntRefMapNodeAllocator* __unnamed000, std.IntRefPair* _Ptr) {
            DestroyIntReferencePair(_Ptr, 0u);
        }

        /// <summary>
        /// Returns the old node pointer after *_Val has been set from the first 8 bytes of
        /// *_New_val.
        /// </summary>
        internal static unsafe std.IntRefMapNode* ExchangeIntMapNodePointer(std.IntRefMapNode** _Val, void** _New_val) {
            std.IntRefMapNode* h;
            std.IntRefMapNode* k;
            k = (std.IntRefMapNode*)*(long*)_Val;
            *(long*)_Val = *(long*)_New_val;
            h = k;
            return h;
        }

        /// <summary>
        /// Loads the element pointer that the iterator slot refers to.
        /// </summary>
        internal static unsafe CTMD.CDrawingTextPtr* DereferenceTextPointer(CTMD.CDrawingTextPtr** _It) {
            CTMD.CDrawingTextPtr* h;
            h = (CTMD.CDrawingTextPtr*)*(long*)_It;
            return h;
        }

        /// <summary>
        /// One level of indirection: returns *_It as the element pointer.
        /// </summary>
        internal static unsafe CTMD.CDrawingStraightDimensionSetPtr* DereferenceStraightDimensionSetPointer(CTMD.CDrawingStraightDimensionSetPtr** _It) {
            CTMD.CDrawingStraightDimensionSetPtr* h;
            h = (CTMD.CDrawingStraightDimensionSetPtr*)*(long*)_It;
            return h;
        }

        /// <summary>
        /// Returns the pointer stored at _It.
        /// </summary>
        internal static unsafe CTMD.CDrawingDimensionSetBasePtr* DereferenceDimensionSetBasePointer(CTMD.CDrawingDimensionSetBasePtr** _It) {
            CTMD.CDrawingDimensionSetBasePtr* h;
            h = (CTMD.CDrawingDimensionSetBasePtr*)*(long*)_It;
            return h;
        }

        /// <summary>
        /// Reads the pointer stored in the slot.
        /// </summary>
        internal static unsafe CTMD.CDrawingDimensionBasePtr* DereferenceDimensionBasePointer(CTMD.CDrawingDimensionBasePtr** _It) {
            CTMD.CDrawingDimensionBasePtr* h;
            h = (CTMD.CDrawingDimensionBasePtr*)*(long*)_It;
            return h;
        }

        /// <summary>
        /// Reads the section-mark pointer held at _It.
        /// </summary>
        internal static unsafe CTMD.CDrawingSectionMarkPtr* DereferenceSectionMarkPointer(CTMD.CDrawingSectionMarkPtr** _It) {
            CTMD.CDrawingSectionMarkPtr* h;
            h = (CTMD.CDrawingSectionMarkPtr*)*(long*)_It;
            return h;
        }

        /// <summary>
        /// Reads the mark-base pointer held at _It.
        /// </summary>
        internal static unsafe CTMD.CDrawingMarkBasePtr* DereferenceMarkBasePointer(CTMD.CDrawingMarkBasePtr** _It) {
            CTMD.CDrawingMarkBasePtr* h;
            h = (CTMD.CDrawingMarkBasePtr*)*(long*)_It;
            return h;
        }

        /// <summary>
        /// Same offset-zero storage access as GetIntMapStorage.
        /// </summary>
        internal static unsafe std.IntRefTreeVal* IntMapStorageOf(std.zw* h) {
            std.IntRefTreeVal* k;
            k = (std.IntRefTreeVal*)h;
            return k;
        }

        /// <summary>
        /// Returns its own argument.
        /// </summary>
        internal static unsafe std.IntRefMapNodeAllocator* IntMapNodeAllocatorSelf(std.IntRefMapNodeAllocator* h) {
            return h;
        }

        /// <summary>
        /// Forwards the node-pointer slot.
        /// </summary>
        internal static unsafe std.IntRefMapNode** ForwardIntMapNodePointer(std.IntRefMapNode** _Arg) {
            std.IntRefMapNode** h;
            h = _Arg;
            return h;
        }

        /// <summary>
        /// The int key is taken to sit at offset zero of the pair, so the pair's address is also
        /// the key's address.
        /// </summary>
        internal static unsafe int* KeyFromIntMapValue(std.IntRefPair* _Val) {
            int* h;
            h = (int*)_Val;
            return h;
        }

        /// <summary>
        /// Returns the slot address; the node pointer inside is not cleared.
        /// </summary>
        internal static unsafe std.IntRefMapNode** MoveIntMapNodePointer(std.IntRefMapNode** _Arg) {
            std.IntRefMapNode** h;
            h = _Arg;
            return h;
        }

        /// <summary>
        /// Same as ConstructIntKeyTuple: the tuple keeps _This_arg's address, so the int must
        /// outlive the tuple.
        /// </summary>
        internal static unsafe std.IntKeyRefTuple* ConstructIntKeyTupleFromArg(std.IntKeyRefTuple* h, int* _This_arg) {
            std.IntKeyRefTuple* k;
            int* t;
            t = _This_arg;
            *(long*)h = (long)t;
            k = h;
            return k;
        }

        /// <summary>
        /// Identity forward of the tuple address.
        /// </summary>
        internal static unsafe std.IntKeyRefTuple* ForwardIntKeyTuple(std.IntKeyRefTuple* _Arg) {
            std.IntKeyRefTuple* h;
            h = _Arg;
            return h;
        }

        /// <summary>
        /// Assignment is a plain 8-byte copy, the same as construction, because nothing needs
        /// releasing for a raw node pointer.
        /// </summary>
        internal static unsafe void AssignIntMapNodePointer(std.IntRefMapNode** _Obj, std.IntRefMapNode** h) {
            *(long*)_Obj = *(long*)h;
        }

        /// <summary>
        /// Forwards the slot address unchanged.
        /// </summary>
        internal static unsafe std.IntRefMapNode** ForwardIntMapNodePointerArg(std.IntRefMapNode** _Arg) {
            std.IntRefMapNode** h;
            h = _Arg;
            return h;
        }

        /// <summary>
        /// Typed exchange: *_Val takes *_New_val's pointer and the previous node pointer is
        /// returned; _New_val itself is not cleared.
        /// </summary>
        internal static unsafe std.IntRefMapNode* ExchangeIntMapNodePointers(std.IntRefMapNode** _Val, std.IntRefMapNode** _New_val) {
            std.IntRefMapNode* h;
            std.IntRefMapNode* k;
            k = (std.IntRefMapNode*)*(long*)_Val;
            *(long*)_Val = *(long*)_New_val;
            h = k;
            return h;
        }

        /// <summary>
        /// Returns the slot's address as given.
        /// </summary>
        internal static unsafe std.IntRefMapNode** AddressOfIntMapNodePointer(std.IntRefMapNode** _Val) {
            std.IntRefMapNode** h;
            h = _Val;
            return h;
        }

        /// <summary>
        /// Retypes the slot address as void*.
        /// </summary>
        internal static unsafe void* VoidifyIntMapNodePointer(std.IntRefMapNode** _It) {
            void* h;
            h = (void*)_It;
            return h;
        }

        /// <summary>
        /// Returns the pointer; the source is not reset.
        /// </summary>
        internal static unsafe CTMD.CDrawingTextPtr* MoveText(CTMD.CDrawingTextPtr* _Arg) {
            CTMD.CDrawingTextPtr* h;
            h = _Arg;
            return h;
        }

        /// <summary>
        /// Returns the same pointer.
        /// </summary>
        internal static unsafe CTMD.CDrawingStraightDimensionSetPtr* MoveStraightDimensionSet(CTMD.CDrawingStraightDimensionSetPtr* _Arg) {
            CTMD.CDrawingStraightDimensionSetPtr* h;
            h = _Arg;
            return h;
        }

        /// <summary>
        /// Returns the same pointer.
        /// </summary>
        internal static unsafe CTMD.CDrawingDimensionSetBasePtr* MoveDimensionSetBase(CTMD.CDrawingDimensionSetBasePtr* _Arg) {
            CTMD.CDrawingDimensionSetBasePtr* h;
            h = _Arg;
            return h;
        }

        /// <summary>
        /// Returns the same pointer.
        /// </summary>
        internal static unsafe CTMD.CDrawingDimensionBasePtr* MoveDimensionBase(CTMD.CDrawingDimensionBasePtr* _Arg) {
            CTMD.CDrawingDimensionBasePtr* h;
            h = _Arg;
            return h;
        }

        /// <summary>
        /// Returns the same pointer.
        /// </summary>
        internal static unsafe CTMD.CDrawingSectionMarkPtr* MoveSectionMark(CTMD.CDrawingSectionMarkPtr* _Arg) {
            CTMD.CDrawingSectionMarkPtr* h;
            h = _Arg;
            return h;
        }

        /// <summary>
        /// Read-only style accessor that returns the storage address unchanged.
        /// </summary>
        internal static unsafe std.IntRefTreeVal* AddressOfConstIntMapStorage(std.IntRefTreeVal* _Val) {
            std.IntRefTreeVal* h;
            h = _Val;
            return h;
        }

        /// <summary>
        /// The tag argument only selects this overload; the tuple's first 8 bytes get the int's
        /// address and h is returned.
        /// </summary>
        internal static unsafe std.IntKeyRefTuple* ConstructIntKeyTupleExact(std.IntKeyRefTuple* h, std._Exact_args_t __unnamed000, int* _This_arg) {
            *(long*)h = (long)_This_arg;
            return h;
        }

        /// <summary>
        /// Retypes the pair address as void*.
        /// </summary>
        internal static unsafe void* VoidifyIntMapValue(std.IntRefPair* _It) {
            void* h;
            h = (void*)_It;
            return h;
        }

        /// <summary>
        /// Returns the slot address without changing it.
        /// </summary>
        internal static unsafe std.IntRefMapNode** MoveIntMapNodePointerArg(std.IntRefMapNode** _Arg) {
            std.IntRefMapNode** h;
            h = _Arg;
            return h;
        }

        /// <summary>
        /// Forwards its argument.
        /// </summary>
        internal static unsafe CTMD.CDrawingTextPtr* ForwardTextArg(CTMD.CDrawingTextPtr* _Arg) {
            CTMD.CDrawingTextPtr* h;
            h = _Arg;
            return h;
        }

        /// <summary>
        /// Forwards its argument.
        /// </summary>
        internal static unsafe CTMD.CDrawingStraightDimensionSetPtr* ForwardStraightDimensionSetArg(CTMD.CDrawingStraightDimensionSetPtr* _Arg) {
            CTMD.CDrawingStraightDimensionSetPtr* h;
            h = _Arg;
            return h;
        }

        /// <summary>
        /// Forwards its argument.
        /// </summary>
        internal static unsafe CTMD.CDrawingDimensionSetBasePtr* ForwardDimensionSetBaseArg(CTMD.CDrawingDimensionSetBasePtr* _Arg) {
            CTMD.CDrawingDimensionSetBasePtr* h;
            h = _Arg;
            return h;
        }

        /// <summary>
        /// Forwards its argument.
        /// </summary>
        internal static unsafe CTMD.CDrawingDimensionBasePtr* ForwardDimensionBaseArg(CTMD.CDrawingDimensionBasePtr* _Arg) {
            CTMD.CDrawingDimensionBasePtr* h;
            h = _Arg;
            return h;
        }

        /// <summary>
        /// Forwards its argument.
        /// </summary>
        internal static unsafe CTMD.CDrawingSectionMarkPtr* ForwardSectionMarkArg(CTMD.CDrawingSectionMarkPtr* _Arg) {
            CTMD.CDrawingSectionMarkPtr* h;
            h = _Arg;
            return h;
        }

        /// <summary>
        /// Returns the argument; no state changes.
        /// </summary>
        internal static unsafe CTMD.CDrawingTextPtr* MoveTextArg(CTMD.CDrawingTextPtr* _Arg) {
            CTMD.CDrawingTextPtr* h;
            h = _Arg;
            return h;
        }

        /// <summary>
        /// Returns the argument; no state changes.
        /// </summary>
        internal static unsafe CTMD.CDrawingStraightDimensionSetPtr* MoveStraightDimensionSetArg(CTMD.CDrawingStraightDimensionSetPtr* _Arg) {
            CTMD.CDrawingStraightDimensionSetPtr* h;
            h = _Arg;
            return h;
        }

        /// <summary>
        /// Returns the argument; no state changes.
        /// </summary>
        internal static unsafe CTMD.CDrawingDimensionSetBasePtr* MoveDimensionSetBaseArg(CTMD.CDrawingDimensionSetBasePtr* _Arg) {
            CTMD.CDrawingDimensionSetBasePtr* h;
            h = _Arg;
            return h;
        }

        /// <summary>
        /// Returns the argument; no state changes.
        /// </summary>
        internal static unsafe CTMD.CDrawingDimensionBasePtr* MoveDimensionBaseArg(CTMD.CDrawingDimensionBasePtr* _Arg) {
            CTMD.CDrawingDimensionBasePtr* h;
            h = _Arg;
            return h;
        }

        /// <summary>
        /// Returns the argument; no state changes.
        /// </summary>
        internal static unsafe CTMD.CDrawingSectionMarkPtr* MoveSectionMarkArg(CTMD.CDrawingSectionMarkPtr* _Arg) {
            CTMD.CDrawingSectionMarkPtr* h;
            h = _Arg;
            return h;
        }

        /// <summary>
        /// Returns the argument; no state changes.
        /// </summary>
        internal static unsafe CTMD.CDrawingMarkBasePtr* MoveMarkBaseArg(CTMD.CDrawingMarkBasePtr* _Arg) {
            CTMD.CDrawingMarkBasePtr* h;
            h = _Arg;
            return h;
        }

        /// <summary>
        /// Writes the int's address into the element's first 8 bytes and returns h for chaining.
        /// </summary>
        internal static unsafe std.IntKeyRefTupleVal* ConstructIntKeyTupleElement(std.IntKeyRefTupleVal* h, int* _Arg) {
            *(long*)h = (long)_Arg;
            return h;
        }

        /// <summary>
        /// Reads back the int address stored by the tuple constructors above, so it returns the
        /// caller's original int* rather than a copy of the value.
        /// </summary>
        internal static unsafe int* GetIntKeyTupleElement(std.IntKeyRefTuple* _Tuple) {
            int* h;
            h = (int*)*(long*)_Tuple;
            return h;
        }

        /// <summary>
        /// Sets the wrapper to the empty state by zeroing its first 8 bytes; GetModelObjectFromPtr
        /// then returns null for it.
        /// </summary>
        internal static unsafe CTMD.CDrawingModelObjectPtr* InitModelObjectPtr(CTMD.CDrawingModelObjectPtr* h) {
            *(long*)h = 0L;

            return h;
        }

        internal static unsafe std.IntKeyRefTuple* MoveIntKeyTuple(std.IntKeyRefTuple* _Arg) {
            std.IntKeyRefTuple* h;
            h = _Arg;
            return h;
        }

        internal static unsafe void delete(void* A_0, void* A_1, ad.__clr_placement_new_t A_2) {
        }

        /// <summary>
        /// Placement form: returns _Where without allocating and ignores the size, so _Where must
        /// already have enough room for the object built there.
        /// </summary>
        internal static unsafe void* @new(ulong __unnamed000, void* _Where, ad.__clr_placement_new_t __unnamed002) {
            void* h;
            h = _Where;
            return h;
        }

        /// <summary>
        /// Writes _Ch into _Count bytes starting at _First by calling memset, and returns memset's
        /// result; with _Count 0 nothing is written.
        /// </summary>
        internal static unsafe sbyte* FillChars(sbyte* _First, ulong _Count, sbyte _Ch) {
            sbyte* h;
            h = (sbyte*)memset((void*)_First, _Ch, _Count);
            return h;
        }

        /// <summary>
        /// Returns the shared ViewBaseRxClass descriptor.
        /// </summary>
        internal static unsafe CTMD.CDrawingRxClass* ViewBaseDesc() {
            CTMD.CDrawingRxClass* h;
            h = ViewBaseRxClass;
            return h;
        }

        /// <summary>
        /// Does not look at h, so it reports ViewBaseRxClass whatever the object's actual runtime
        /// class is.
        /// </summary>
        internal static unsafe CTMD.CDrawingRxClass* ViewBaseIsA(CTMD.CDrawingViewBase* h) {
            CTMD.CDrawingRxClass* k;
            k = ViewBaseRxClass;
            return k;
        }

        /// <summary>
        /// Queries are not answered at the view level; h is treated as a drawing object and the
        /// call goes to DrawingObjectQueryX with the same protocol class.
        /// </summary>
        internal static unsafe CTMD.CDrawingRxObject* ViewBaseQueryX(CTMD.CDrawingViewBase* h, CTMD.CDrawingRxClass* protocolClass) {
            CTMD.CDrawingRxObject* k;
            k = DrawingObjectQueryX((CTMD.CDrawingDrawingObject*)h, protocolClass);
            return k;
        }

        /// <summary>
        /// Reaches the managed view by casting h to a drawing object, taking its impl slot through
        /// GetDrawingImplSlot, resolving it with GetViewBaseImpl, and casting m_TObject to ViewBase
        /// before reading Width. If m_TObject is not a ViewBase the cast throws
        /// InvalidCastException, and if it is null the Width access throws NullReferenceException.
        /// </summary>
        internal static unsafe double GetViewWidth(CTMD.CDrawingViewBase* h) {
            double k;
            k = ((ViewBase)GetViewBaseImpl((ViewBaseImplHandle*)GetDrawingImplSlot((CTMD.CDrawingObject*)h)).m_TObject).Width;
            return k;
        }

        /// <summary>
        /// Same lookup path as GetViewWidth, reading Height instead; the same exceptions apply.
        /// </summary>
        internal static unsafe double GetViewHeight(CTMD.CDrawingViewBase* h) {
            double k;
            k = ((ViewBase)GetViewBaseImpl((ViewBaseImplHandle*)GetDrawingImplSlot((CTMD.CDrawingObject*)h)).m_TObject).Height;
            return k;
        }

        /// <summary>
        /// Forwards to the managed ViewBase's ClearViewLineAndText after the same impl lookup;
        /// nothing changes on the native side here.
        /// </summary>
        internal static unsafe void ClearViewLineAndText(CTMD.CDrawingViewBase* h) {
            ((ViewBase)GetViewBaseImpl((ViewBaseImplHandle*)GetDrawingImplSlot((CTMD.CDrawingObject*)h)).m_TObject).ClearViewLineAndText();
        }

        /// <summary>
        /// Appends the pointer at _Val by calling StoreValue on the vector.
        /// </summary>
        internal static unsafe void PushBackDwgObject(std.DwgObjectPtrVector* h, CTMD.CDrawingDwgObjectPtr* _Val) {
            StoreValue(h, _Val);
        }

        /// <summary>
        /// Empties the vector through ClearReferences.
        /// </summary>
        internal static unsafe void ClearDwgObjects(std.DwgObjectPtrVector* h) {
            ClearReferences(h);
        }

        /// <summary>
        /// Appends a copy of the line segment, with 32 passed as the element size, so *_Val itself
        /// is left unchanged.
        /// </summary>
        internal static unsafe void PushBackLineSeg(std.LineSeg2dVector* h, CGEO.CGeoLineSeg2d* _Val) {
            PushBackCopy(h, _Val, 32);
        }

        /// <summary>
        /// Empties the line-segment vector through ClearElements.
        /// </summary>
        internal static unsafe void ClearLineSegs(std.LineSeg2dVector* h) {
            ClearElements(h);
        }
    }
}
