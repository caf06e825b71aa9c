/*
 * Supplies native-side helpers for drawing marks: allocator, tuple, tree-node and vector routines
 * that work on raw bytes, Rx class descriptors and casts, and accessors for mark properties. The
 * two Allocate* helpers check the count against the largest value whose byte size fits in 64 bits,
 * then take 4096 bytes or more from AllocateAligned and smaller blocks from the global new. Wrap*
 * methods store a GCHandle to a managed object as a raw pointer in a native slot, and Get*Impl
 * methods turn that slot back into the object. Each mark accessor goes through GetDrawingImplSlot,
 * then the matching Get*Impl, then a call on its m_TObject.
 */
using System;
using static global::Module1;

namespace CDrawing
{
    internal unsafe partial class Module1
    {
        /// <summary>
        /// Needed because this class declares its own delete overload: C# name lookup finds that
        /// member group first and never reaches the using static import, so the sized delete calls
        /// in the scalar deleting destructors resolve here and are passed on to global::Module1.
        /// </summary>
        internal static void delete(void* _Ptr, ulong _Size) => global::Module1.delete(_Ptr, _Size);

        /// <summary>
        /// ConstructRange steps through source and destination in 40-byte elements, the size
        /// AllocateStringDrawingPtrPair and the scalar deleting destructor also use, calling
        /// MoveStringReferencePair for each; whatever ConstructRange returns is passed back cast to
        /// the pair type.
        /// </summary>
        internal static std.StringDrawingPtrPair* UninitMoveStringDrawingPtrPair(std.StringDrawingPtrPairVector* self, std.StringDrawingPtrPair* _First, std.StringDrawingPtrPair* _Last, std.StringDrawingPtrPair* _Dest)
        {
            std.StringDrawingPtrPair* result = (std.StringDrawingPtrPair*)ConstructRange(_First, _Last, _Dest, 40, &MoveStringReferencePair);
            return result;
        }

        internal static std.StringDrawingPtrPair* AllocateStringDrawingPtrPair(std.StringDrawingPtrPairAllocator* self, ulong _Count)
        {
            ulong byteCount;
            void* memory;
            std.StringDrawingPtrPair* result;
            // 461168601842738790 is the largest count whose product with 40 fits in a ulong: times
            // 40 it is 18446744073709551600, while one more would give 18446744073709551640 and
            // wrap, so larger counts go to ThrowBadArrayNewLength before the multiply.
            if (_Count > 461168601842738790UL)
            {
                ThrowBadArrayNewLength();
            }
            byteCount = _Count * 40UL;
            // Blocks of 4096 bytes or more use AllocateAligned, smaller nonzero ones the global
            // new, and a count of 0 allocates nothing and returns null: 102 pairs take 4080 bytes
            // through new, 103 take 4120 through AllocateAligned.
            if (byteCount >= 4096UL)
            {
                memory = AllocateAligned(byteCount);
            }
            else if (byteCount != 0UL)
            {
                memory = global::Module1.@new(byteCount);
            }
            else
            {
                memory = null;
            }
            result = (std.StringDrawingPtrPair*)memory;
            return result;
        }

        /// <summary>
        /// The allocator is addressed by the same pointer it is asked for, so self is returned
        /// unchanged.
        /// </summary>
        internal static std.StringDrawingPtrPairAllocator* GetAllocatorStringDrawingPtrPairAllocator(std.StringDrawingPtrPairAllocator* self)
        {
            return self;
        }

        internal static std.IntPtrMapNode* AllocateIntPtrMapNode(std.IntPtrMapNodeAllocator* self, ulong _Count)
        {
            ulong byteCount;
            void* memory;
            std.IntPtrMapNode* result;
            // For 48-byte nodes the limit is 384307168202282325, the floor of (2^64 - 1) / 48 and
            // the value MaxSizeIntPtrMapNodeAllocator reports; the 4096-byte threshold below then
            // sends 85 nodes (4080 bytes) to new and 86 nodes (4128 bytes) to AllocateAligned.
            if (_Count > 384307168202282325UL)
            {
                ThrowBadArrayNewLength();
            }
            byteCount = _Count * 48UL;
            if (byteCount >= 4096UL)
            {
                memory = AllocateAligned(byteCount);
            }
            else if (byteCount != 0UL)
            {
                memory = global::Module1.@new(byteCount);
            }
            else
            {
                memory = null;
            }
            result = (std.IntPtrMapNode*)memory;
            return result;
        }

        /// <summary>
        /// Pointer elements are 8 bytes apart, and each destination slot is built from its source
        /// by MoveReference.
        /// </summary>
        internal static global::CTMD.CDrawingDrawingPtr* UninitMoveDrawingPtrs(std.DrawingPtrVector* self, global::CTMD.CDrawingDrawingPtr* _First, global::CTMD.CDrawingDrawingPtr* _Last, global::CTMD.CDrawingDrawingPtr* _Dest)
        {
            global::CTMD.CDrawingDrawingPtr* result = (global::CTMD.CDrawingDrawingPtr*)ConstructRange(_First, _Last, _Dest, 8, &MoveReference);
            return result;
        }

        internal static std.DrawingPtrAllocator* GetAllocatorDrawingPtrAllocator(std.DrawingPtrAllocator* self)
        {
            return self;
        }

        /// <summary>
        /// Strict less-than on the two pointed-to ints, returned as a one-byte bool by the U1
        /// marshaling; equal keys give false in both orders, so an ordering built on it treats them
        /// as the same key: 3 &lt; 5 is true, while 5 &lt; 3 and 3 &lt; 3 are false.
        /// </summary>
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
        internal static bool LessInt(std.le* self, int* _Left, int* _Right)
        {
            int flag;
            if (*_Left < *_Right)
            {
                flag = 1;
            }
            else
            {
                flag = 0;
            }
            bool result = flag != 0;
            return result;
        }

        /// <summary>
        /// Frees a temporary IntPtr map node through FreeTemporaryNode, handing it
        /// ReleaseNodeReference for the node's contents, where the DrawingType tree's version hands
        /// it DestroyNodeVector instead.
        /// </summary>
        internal static void DestroyIntPtrMapTempNode(std.IntPtrMapTempNode* self)
        {
            FreeTemporaryNode(self, &ReleaseNodeReference);
        }

        /// <summary>
        /// The first 8 bytes of self hold a pointer; zero means nothing to destroy, any other value
        /// goes to DestroyReferenceVector, and the stored pointer itself is left unchanged.
        /// </summary>
        internal static void ReleaseVd(std.vd* self)
        {
            if (*(long*)self != default)
            {
                DestroyReferenceVector((void*)*(long*)self);
            }
        }

        /// <summary>
        /// The allocator is taken to sit at offset 0 of the vector, so a plain pointer cast yields
        /// it; the same offset-0 rule holds for the other GetAllocatorFrom* casts and for
        /// GetListFromDrawingTypeVectorTree.
        /// </summary>
        internal static std.StringDrawingPtrPairAllocator* GetAllocatorFromStringDrawingPtrPairVector(std.StringDrawingPtrPairVector* self)
        {
            std.StringDrawingPtrPairAllocator* result = (std.StringDrawingPtrPairAllocator*)self;
            return result;
        }

        /// <summary>
        /// The CopyNotMoveTag argument only selects this copying overload; each 40-byte element is
        /// built by CopyStringReferencePair, and whatever ConstructRange returns is dropped.
        /// </summary>
        internal static void UninitCopyStringDrawingPtrPair(std.StringDrawingPtrPairVector* self, std.StringDrawingPtrPair* _First, std.StringDrawingPtrPair* _Last, std.StringDrawingPtrPair* _Dest, std.CopyNotMoveTag tag)
        {
            ConstructRange(_First, _Last, _Dest, 40, &CopyStringReferencePair);
        }

        /// <summary>
        /// Reports the same count limit that AllocateStringDrawingPtrPair and ByteCountFor40
        /// enforce, so a size check against it agrees with the allocation check.
        /// </summary>
        internal static ulong MaxSizeStringDrawingPtrPairAllocator(std.StringDrawingPtrPairAllocator* allocator)
        {
            ulong result = 461168601842738790UL;
            return result;
        }

        /// <summary>
        /// Copy assignment of the allocator reads nothing from _Al and returns self; no state is
        /// copied.
        /// </summary>
        internal static std.DrawingPtrAllocator* CopyAllocatorDrawingPtrAllocator(std.DrawingPtrAllocator* self, std.DrawingPtrAllocator* _Al)
        {
            std.DrawingPtrAllocator* result = self;
            return result;
        }

        internal static std.DrawingTypeVectorMapNodeAllocator* GetAllocatorFromDrawingTypeVectorTree(std.DrawingTypeVectorTree* self)
        {
            std.DrawingTypeVectorMapNodeAllocator* result = (std.DrawingTypeVectorMapNodeAllocator*)self;
            return result;
        }

        /// <summary>
        /// Matches the ByteCountFor64 limit: 288230376151711743 is the floor of (2^64 - 1) / 64, so
        /// 64 times it still fits in a ulong.
        /// </summary>
        internal static ulong MaxSizeDrawingTypeVectorMapNodeAllocator(std.DrawingTypeVectorMapNodeAllocator* allocator)
        {
            ulong result = 288230376151711743UL;
            return result;
        }

        internal static std.StringDrawingPtrPairAllocator* GetAllocatorFromStringDrawingPtrPairVectorAllocPair(std.StringDrawingPtrPairVectorAllocPair* self)
        {
            std.StringDrawingPtrPairAllocator* result = (std.StringDrawingPtrPairAllocator*)self;
            return result;
        }

        internal static std.DrawingTypeVectorMapNodeAllocator* GetAllocatorFromDrawingTypeVectorTreeAllocPair(std.DrawingTypeVectorTreeAllocPair* self)
        {
            std.DrawingTypeVectorMapNodeAllocator* result = (std.DrawingTypeVectorMapNodeAllocator*)self;
            return result;
        }

        /// <summary>
        /// Plain three-step swap through a temporary; both arguments must point to valid pointer
        /// slots, and swapping a slot with itself leaves it as it was.
        /// </summary>
        internal static void SwapDrawingTypeVectorMapNodePointers(std.DrawingTypeVectorMapNode** _Left, std.DrawingTypeVectorMapNode** _Right)
        {
            std.DrawingTypeVectorMapNode* temp = *_Left;
            *_Left = *_Right;
            *_Right = temp;
        }

        internal static void SwapIntPtrMapNodePointers(std.IntPtrMapNode** _Left, std.IntPtrMapNode** _Right)
        {
            std.IntPtrMapNode* temp = *_Left;
            *_Left = *_Right;
            *_Right = temp;
        }

        /// <summary>
        /// Each Forward* helper in this class returns the pointer it receives unchanged; no value
        /// is copied or moved through them.
        /// </summary>
        internal static std.tp* ForwardTp(std.tp* _Arg)
        {
            std.tp* result = _Arg;
            return result;
        }

        /// <summary>
        /// The Voidify* helpers change only the static type to void*; the address stays the same.
        /// </summary>
        internal static void* VoidifyDrawingPtr(global::CTMD.CDrawingDrawingPtr* _It)
        {
            void* result = (void*)_It;
            return result;
        }

        internal static void* VoidifyStringDrawingPtrPair(std.StringDrawingPtrPair* _It)
        {
            void* result = (void*)_It;
            return result;
        }

        internal static void* VoidifyDrawingObjectPtr(global::CTMD.CDrawingDrawingObjectPtr* _It)
        {
            void* result = (void*)_It;
            return result;
        }

        internal static std.DrawingObjectPtrAllocator* ForwardDrawingObjectPtrAllocator(std.DrawingObjectPtrAllocator* _Arg)
        {
            std.DrawingObjectPtrAllocator* result = _Arg;
            return result;
        }

        internal static global::CTMD.CDrawingDrawingObjectPtr** ForwardDrawingObjectPtrPointer(global::CTMD.CDrawingDrawingObjectPtr** _Arg)
        {
            global::CTMD.CDrawingDrawingObjectPtr** result = _Arg;
            return result;
        }

        internal static em_DrawingType* ForwardDrawingType(em_DrawingType* _Arg)
        {
            em_DrawingType* result = _Arg;
            return result;
        }

        /// <summary>
        /// Stores the key's address, not its value, in the tuple's first 8 bytes, so the
        /// em_DrawingType it refers to must stay alive while the tuple is used;
        /// ConstructDrawingTypeTupleFromArg and ConstructDrawingTypeTupleExact store the same way.
        /// </summary>
        internal static std.DrawingTypeKeyRefTuple* ConstructDrawingTypeTuple(std.DrawingTypeKeyRefTuple* self, em_DrawingType* arg)
        {
            std.DrawingTypeKeyRefTuple* result;
            em_DrawingType* value = arg;
            *(em_DrawingType**)self = value;
            result = self;
            return result;
        }

        internal static std.EmptyTuple* ForwardEmptyTuple(std.EmptyTuple* self)
        {
            std.EmptyTuple* result = self;
            return result;
        }

        internal static std.StringDrawingPtrPairAllocator* ForwardStringDrawingPtrPairAllocator(std.StringDrawingPtrPairAllocator* _Arg)
        {
            std.StringDrawingPtrPairAllocator* result = _Arg;
            return result;
        }

        internal static std.StringDrawingPtrPair** ForwardStringDrawingPtrPairPointer(std.StringDrawingPtrPair** _Arg)
        {
            std.StringDrawingPtrPair** result = _Arg;
            return result;
        }

        internal static std.DrawingPtrAllocator* ForwardDrawingPtrAllocator(std.DrawingPtrAllocator* _Arg)
        {
            std.DrawingPtrAllocator* result = _Arg;
            return result;
        }

        internal static global::CTMD.CDrawingDrawingPtr** ForwardDrawingPtrPointer(global::CTMD.CDrawingDrawingPtr** _Arg)
        {
            global::CTMD.CDrawingDrawingPtr** result = _Arg;
            return result;
        }

        /// <summary>
        /// The elements are raw pointers, which need no per-element destruction, so the body is
        /// empty.
        /// </summary>
        internal static void DestroyRangeDrawingTypeVectorPair(std.DrawingTypeVectorPair** _First, std.DrawingTypeVectorPair** _Last)
        {
        }

        internal static std.DrawingTypeLess* ForwardDrawingTypeLess(std.DrawingTypeLess* _Arg)
        {
            std.DrawingTypeLess* result = _Arg;
            return result;
        }

        internal static std._One_then_variadic_args_t* ForwardVariadicArgsTag(std._One_then_variadic_args_t* _Arg)
        {
            std._One_then_variadic_args_t* result = _Arg;
            return result;
        }

        internal static std.DrawingTypeVectorMapNodeAllocator* ForwardDrawingTypeVectorMapNodeAllocator(std.DrawingTypeVectorMapNodeAllocator* _Arg)
        {
            std.DrawingTypeVectorMapNodeAllocator* result = _Arg;
            return result;
        }

        internal static std.DrawingTypeLess* MoveDrawingTypeLess(std.DrawingTypeLess* _Arg)
        {
            std.DrawingTypeLess* result = _Arg;
            return result;
        }

        internal static std.le* ForwardLe(std.le* _Arg)
        {
            std.le* result = _Arg;
            return result;
        }

        internal static std.IntPtrMapNodeAllocator* ForwardIntPtrMapNodeAllocator(std.IntPtrMapNodeAllocator* _Arg)
        {
            std.IntPtrMapNodeAllocator* result = _Arg;
            return result;
        }

        internal static std.le* MoveLe(std.le* _Arg)
        {
            std.le* result = _Arg;
            return result;
        }

        /// <summary>
        /// Copies the node pointer as a raw 8-byte value; AssignDrawingTypeVectorMapNodePointer and
        /// the IntPtr map counterparts make the same copy.
        /// </summary>
        internal static void ConstructDrawingTypeVectorMapNodePointer(std.DrawingTypeVectorMapNode** _Obj, std.DrawingTypeVectorMapNode** value)
        {
            *(long*)_Obj = *(long*)value;
        }

        internal static ulong* ForwardULong(ulong* _Arg)
        {
            ulong* result = _Arg;
            return result;
        }

        /// <summary>
        /// The allocator argument is not consulted; destruction goes straight to
        /// DestroyStringReferencePair on the element.
        /// </summary>
        internal static void DestroyStringDrawingPtrPair(std.StringDrawingPtrPairAllocator* allocator, std.StringDrawingPtrPair* _Ptr)
        {
            DestroyStringReferencePair(_Ptr);
        }

        internal static void ConstructIntPtrMapNodePointer(std.IntPtrMapNode** _Obj, std.IntPtrMapNode** value)
        {
            *(long*)_Obj = *(long*)value;
        }

        /// <summary>
        /// A node pointer needs no destruction, so nothing runs.
        /// </summary>
        internal static void DestroyDrawingTypeVectorMapNodePointer(std.DrawingTypeVectorMapNode** _Obj)
        {
        }

        internal static std.DrawingTypeVectorPair* AddressOfDrawingTypeVectorPair(std.DrawingTypeVectorPair* _Val)
        {
            std.DrawingTypeVectorPair* result = _Val;
            return result;
        }

        /// <summary>
        /// Returns the old pointer and stores the new one: if *_Val holds node A and *_New_val
        /// holds node B, the slot ends holding B and A is returned.
        /// </summary>
        internal static std.DrawingTypeVectorMapNode* ExchangeDrawingTypeVectorMapNodePointer(std.DrawingTypeVectorMapNode** _Val, void** _New_val)
        {
            std.DrawingTypeVectorMapNode* result;
            std.DrawingTypeVectorMapNode* old = *_Val;
            *(long*)_Val = *(long*)_New_val;
            result = old;
            return result;
        }

        /// <summary>
        /// Same overflow guard as the Allocate* methods, for 64-byte elements: counts above
        /// 288230376151711743 go to ThrowBadArrayNewLength, otherwise the product is returned
        /// without allocating, and a count of 0 yields 0.
        /// </summary>
        internal static ulong ByteCountFor64(ulong _Count)
        {
            ulong byteCount;
            if (_Count > 288230376151711743UL)
            {
                ThrowBadArrayNewLength();
            }
            byteCount = _Count * 64UL;
            return byteCount;
        }

        /// <summary>
        /// Removes one level of indirection by reading the pair pointer stored in the slot _It
        /// points to.
        /// </summary>
        internal static std.StringDrawingPtrPair* UnfancyStringDrawingPtrPair(std.StringDrawingPtrPair** _It)
        {
            std.StringDrawingPtrPair* result = *_It;
            return result;
        }

        /// <summary>
        /// Guard for 40-byte elements with the same limit as AllocateStringDrawingPtrPair; 10
        /// elements give 400 bytes.
        /// </summary>
        internal static ulong ByteCountFor40(ulong _Count)
        {
            ulong byteCount;
            if (_Count > 461168601842738790UL)
            {
                ThrowBadArrayNewLength();
            }
            byteCount = _Count * 40UL;
            return byteCount;
        }

        /// <summary>
        /// Guard for 48-byte elements with the same limit as AllocateIntPtrMapNode; 86 elements
        /// give 4128 bytes.
        /// </summary>
        internal static ulong ByteCountFor48(ulong _Count)
        {
            ulong byteCount;
            if (_Count > 384307168202282325UL)
            {
                ThrowBadArrayNewLength();
            }
            byteCount = _Count * 48UL;
            return byteCount;
        }

        /// <summary>
        /// Uses CopyReference for each 8-byte element, where UninitMoveDrawingPtrs uses
        /// MoveReference over the same stride.
        /// </summary>
        internal static global::CTMD.CDrawingDrawingPtr* MoveDrawingPtrRange(std.DrawingPtrVector* self, global::CTMD.CDrawingDrawingPtr* _First, global::CTMD.CDrawingDrawingPtr* _Last, global::CTMD.CDrawingDrawingPtr* _Dest)
        {
            global::CTMD.CDrawingDrawingPtr* result = (global::CTMD.CDrawingDrawingPtr*)ConstructRange(_First, _Last, _Dest, 8, &CopyReference);
            return result;
        }

        /// <summary>
        /// Stores only the node pointer in the first 8 bytes; _Owner is not recorded, and
        /// ConstructVk does the same.
        /// </summary>
        internal static std.vi* ConstructVi(std.vi* self, std.IntPtrMapNode* _Ptr, std.IntPtrTreeVal* _Owner)
        {
            *(std.IntPtrMapNode**)self = _Ptr;
            return self;
        }

        /// <summary>
        /// Always runs DestroyStringReferencePair; only when bit 0 of flags is set are the 40 bytes
        /// then released with the sized delete, so flags 1 destroys and frees while flags 0 only
        /// destroys, and self is returned in both cases.
        /// </summary>
        internal static void* ScalarDeletingDestructorStringDrawingPtrPair(std.StringDrawingPtrPair* self, uint flags)
        {
            DestroyStringReferencePair(self);
            if ((flags & 1u) != 0u)
            {
                delete((void*)self, 40UL);
            }
            void* result = (void*)self;
            return result;
        }

        internal static std.vk* ConstructVk(std.vk* self, std.IntPtrMapNode* _Ptr, std.IntPtrTreeVal* _Owner)
        {
            *(std.IntPtrMapNode**)self = _Ptr;
            return self;
        }

        /// <summary>
        /// The key sits at offset 0 of the pair, so the pair pointer is the key pointer;
        /// ValueFromDrawingTypeVectorPair returns this same address.
        /// </summary>
        internal static em_DrawingType* KeyFromDrawingTypeVectorPair(std.DrawingTypeVectorPair* _Val)
        {
            em_DrawingType* result = (em_DrawingType*)_Val;
            return result;
        }

        /// <summary>
        /// Compares the drawing types strictly by their underlying int values, so equal types are
        /// never less than each other; the result crosses as a one-byte bool.
        /// </summary>
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
        internal static bool LessDrawingType(std.DrawingTypeLess* self, em_DrawingType* _Left, em_DrawingType* _Right)
        {
            int flag;
            if (*(int*)_Left < *(int*)_Right)
            {
                flag = 1;
            }
            else
            {
                flag = 0;
            }
            bool result = flag != 0;
            return result;
        }

        internal static std.DrawingTypeVectorTreeVal* GetListFromDrawingTypeVectorTree(std.DrawingTypeVectorTree* self)
        {
            std.DrawingTypeVectorTreeVal* result = (std.DrawingTypeVectorTreeVal*)self;
            return result;
        }

        internal static std.DrawingTypeVectorMapNodeAllocator* GetAllocatorDrawingTypeVectorMapNodeAllocator(std.DrawingTypeVectorMapNodeAllocator* self)
        {
            return self;
        }

        internal static std.IntPtrMapNodeAllocator* GetAllocatorIntPtrMapNodeAllocator(std.IntPtrMapNodeAllocator* self)
        {
            return self;
        }

        internal static std.DrawingTypeVectorMapNode** ForwardDrawingTypeVectorMapNodePointer(std.DrawingTypeVectorMapNode** _Arg)
        {
            std.DrawingTypeVectorMapNode** result = _Arg;
            return result;
        }

        internal static std.IntPtrMapNode** ForwardIntPtrMapNodePointer(std.IntPtrMapNode** _Arg)
        {
            std.IntPtrMapNode** result = _Arg;
            return result;
        }

        internal static em_DrawingType* ValueFromDrawingTypeVectorPair(std.DrawingTypeVectorPair* _Val)
        {
            em_DrawingType* result = (em_DrawingType*)_Val;
            return result;
        }

        internal static std.DrawingTypeVectorMapNode** MoveDrawingTypeVectorMapNodePointer(std.DrawingTypeVectorMapNode** _Arg)
        {
            std.DrawingTypeVectorMapNode** result = _Arg;
            return result;
        }

        internal static bool* ForwardBool(bool* _Arg)
        {
            bool* result = _Arg;
            return result;
        }

        internal static std.DrawingTypeKeyRefTuple* ConstructDrawingTypeTupleFromArg(std.DrawingTypeKeyRefTuple* self, em_DrawingType* _This_arg)
        {
            em_DrawingType* value = _This_arg;
            *(em_DrawingType**)self = value;
            return self;
        }

        internal static std.piecewise_construct_t* ForwardPiecewiseTag(std.piecewise_construct_t* _Arg)
        {
            std.piecewise_construct_t* result = _Arg;
            return result;
        }

        internal static std.DrawingTypeKeyRefTuple* ForwardDrawingTypeKeyRefTuple(std.DrawingTypeKeyRefTuple* _Arg)
        {
            std.DrawingTypeKeyRefTuple* result = _Arg;
            return result;
        }

        internal static std.EmptyTuple* MoveEmptyTuple(std.EmptyTuple* _Arg)
        {
            std.EmptyTuple* result = _Arg;
            return result;
        }

        internal static void AssignDrawingTypeVectorMapNodePointer(std.DrawingTypeVectorMapNode** _Obj, std.DrawingTypeVectorMapNode** value)
        {
            *(long*)_Obj = *(long*)value;
        }

        internal static std.DrawingTypeVectorMapNode** ForwardDrawingTypeVectorMapNodePointerRef(std.DrawingTypeVectorMapNode** _Arg)
        {
            std.DrawingTypeVectorMapNode** result = _Arg;
            return result;
        }

        /// <summary>
        /// Same as ExchangeDrawingTypeVectorMapNodePointer, but with a typed source slot; both copy
        /// the 8 raw bytes.
        /// </summary>
        internal static std.DrawingTypeVectorMapNode* ExchangeDrawingTypeVectorMapNodePointers(std.DrawingTypeVectorMapNode** _Val, std.DrawingTypeVectorMapNode** _New_val)
        {
            std.DrawingTypeVectorMapNode* result;
            std.DrawingTypeVectorMapNode* old = *_Val;
            *(long*)_Val = *(long*)_New_val;
            result = old;
            return result;
        }

        internal static std.IntPtrMapNode* ExchangeIntPtrMapNodePointers(std.IntPtrMapNode** _Val, std.IntPtrMapNode** _New_val)
        {
            std.IntPtrMapNode* result;
            std.IntPtrMapNode* old = *_Val;
            *(long*)_Val = *(long*)_New_val;
            result = old;
            return result;
        }

        internal static void DestroyIntPtrMapNodePointer(std.IntPtrMapNode** _Obj)
        {
        }

        internal static std.DrawingTypeVectorPair* ForwardDrawingTypeVectorPair(std.DrawingTypeVectorPair* _Arg)
        {
            std.DrawingTypeVectorPair* result = _Arg;
            return result;
        }

        internal static std.DrawingTypeVectorMapNode** AddressOfDrawingTypeVectorMapNodePointer(std.DrawingTypeVectorMapNode** _Val)
        {
            std.DrawingTypeVectorMapNode** result = _Val;
            return result;
        }

        internal static void* VoidifyDrawingTypeVectorMapNodePointer(std.DrawingTypeVectorMapNode** _It)
        {
            void* result = (void*)_It;
            return result;
        }

        internal static std.IntPtrMapNode** AddressOfIntPtrMapNodePointer(std.IntPtrMapNode** _Val)
        {
            std.IntPtrMapNode** result = _Val;
            return result;
        }

        internal static void* VoidifyIntPtrMapNodePointer(std.IntPtrMapNode** _It)
        {
            void* result = (void*)_It;
            return result;
        }

        internal static std.IntPtrMapNode** MoveIntPtrMapNodePointer(std.IntPtrMapNode** _Arg)
        {
            std.IntPtrMapNode** result = _Arg;
            return result;
        }

        internal static global::CTMD.CDrawingDrawingObjectPtr* ForwardDrawingObjectPtr(global::CTMD.CDrawingDrawingObjectPtr* _Arg)
        {
            global::CTMD.CDrawingDrawingObjectPtr* result = _Arg;
            return result;
        }

        internal static std.StringDrawingPtrPair* ForwardStringDrawingPtrPair(std.StringDrawingPtrPair* _Arg)
        {
            std.StringDrawingPtrPair* result = _Arg;
            return result;
        }

        internal static std.DrawingTypeVectorTreeVal* AddressOfDrawingTypeVectorTreeVal(std.DrawingTypeVectorTreeVal* _Val)
        {
            std.DrawingTypeVectorTreeVal* result = _Val;
            return result;
        }

        /// <summary>
        /// Reads offset 0 of the argument as an int pointer, the same cast ValueOfIntPtrPair
        /// applies to a pair.
        /// </summary>
        internal static int* ValueOfTp(std.tp* _Val)
        {
            int* result = (int*)_Val;
            return result;
        }

        /// <summary>
        /// Records only the node pointer at offset 0; _Plist is not kept.
        /// </summary>
        internal static std.DrawingTypeVectorMapIterator* ConstructListIterator(std.DrawingTypeVectorMapIterator* self, std.DrawingTypeVectorMapNode* _Pnode, std.DrawingTypeVectorTreeVal* _Plist)
        {
            *(std.DrawingTypeVectorMapNode**)self = _Pnode;
            return self;
        }

        internal static void DestroyDrawingTypeVectorMapTempNode(std.DrawingTypeVectorMapTempNode* self)
        {
            // Same FreeTemporaryNode path as the IntPtr map, with DestroyNodeVector as the cleanup
            // callback.
            FreeTemporaryNode(self, &DestroyNodeVector);
        }

        /// <summary>
        /// The IntPtr tree's node allocator is likewise taken from offset 0 of the tree.
        /// </summary>
        internal static std.IntPtrMapNodeAllocator* GetAllocatorIntPtrMapNodeAllocatorFromIntPtrTree(std.IntPtrTree* self)
        {
            std.IntPtrMapNodeAllocator* result = (std.IntPtrMapNodeAllocator*)self;
            return result;
        }

        /// <summary>
        /// Same 48-byte limit that AllocateIntPtrMapNode and ByteCountFor48 enforce.
        /// </summary>
        internal static ulong MaxSizeIntPtrMapNodeAllocator(std.IntPtrMapNodeAllocator* allocator)
        {
            ulong result = 384307168202282325UL;
            return result;
        }

        internal static std.IntPtrMapNodeAllocator* GetAllocatorIntPtrMapNodeAllocatorFromIntPtrTreeAllocPair(std.IntPtrTreeAllocPair* self)
        {
            std.IntPtrMapNodeAllocator* result = (std.IntPtrMapNodeAllocator*)self;
            return result;
        }

        internal static std.vi* ForwardVi(std.vi* _Arg)
        {
            std.vi* result = _Arg;
            return result;
        }

        internal static bool* MoveBool(bool* _Arg)
        {
            bool* result = _Arg;
            return result;
        }

        /// <summary>
        /// The _Exact_args_t tag only picks this overload; the key pointer is stored directly.
        /// </summary>
        internal static std.DrawingTypeKeyRefTuple* ConstructDrawingTypeTupleExact(std.DrawingTypeKeyRefTuple* self, std._Exact_args_t tag, em_DrawingType* _This_arg)
        {
            *(em_DrawingType**)self = _This_arg;
            return self;
        }

        internal static void* VoidifyDrawingTypeVectorPair(std.DrawingTypeVectorPair* _It)
        {
            void* result = (void*)_It;
            return result;
        }

        internal static std.DrawingTypeVectorMapNode** MoveDrawingTypeVectorMapNodePointerArg(std.DrawingTypeVectorMapNode** _Arg)
        {
            std.DrawingTypeVectorMapNode** result = _Arg;
            return result;
        }

        /// <summary>
        /// The AddressOf* helpers return their argument unchanged, since it already is the address.
        /// </summary>
        internal static std.IntPtrPair* AddressOfIntPtrPair(std.IntPtrPair* _Val)
        {
            std.IntPtrPair* result = _Val;
            return result;
        }

        /// <summary>
        /// Calls DestroyIntReferencePair with 0 as its second argument; the allocator plays no
        /// part.
        /// </summary>
        internal static void DestroyIntPtrPair(std.IntPtrMapNodeAllocator* allocator, std.IntPtrPair* _Ptr)
        {
            DestroyIntReferencePair(_Ptr, 0u);
        }

        internal static std.StringDrawingPtrPair* MoveStringDrawingPtrPair(std.StringDrawingPtrPair* _Arg)
        {
            std.StringDrawingPtrPair* result = _Arg;
            return result;
        }

        /// <summary>
        /// Copy-constructs the pair at _Ptr from source via CopyStringReferencePair;
        /// ConstructStringDrawingPtrPairMove below differs only in using MoveStringReferencePair.
        /// </summary>
        internal static void ConstructStringDrawingPtrPairCopy(std.StringDrawingPtrPairAllocator* allocator, std.StringDrawingPtrPair* _Ptr, std.StringDrawingPtrPair* source)
        {
            CopyStringReferencePair(_Ptr, source);
        }

        internal static std.StringDrawingPtrPair* ForwardStringDrawingPtrPairArg(std.StringDrawingPtrPair* _Arg)
        {
            std.StringDrawingPtrPair* result = _Arg;
            return result;
        }

        internal static void ConstructStringDrawingPtrPairMove(std.StringDrawingPtrPairAllocator* allocator, std.StringDrawingPtrPair* _Ptr, std.StringDrawingPtrPair* source)
        {
            MoveStringReferencePair(_Ptr, source);
        }

        /// <summary>
        /// Same exchange as ExchangeIntPtrMapNodePointers, except the new value is read through a
        /// void** and copied as 8 raw bytes.
        /// </summary>
        internal static std.IntPtrMapNode* ExchangeIntPtrMapNodePointer(std.IntPtrMapNode** _Val, void** _New_val)
        {
            std.IntPtrMapNode* result;
            std.IntPtrMapNode* old = *_Val;
            *(long*)_Val = *(long*)_New_val;
            result = old;
            return result;
        }

        internal static std.IntPtrTreeVal* GetIntPtrTreeValFromIntPtrTree(std.IntPtrTree* self)
        {
            // Offset-0 cast, like the GetAllocatorFrom* helpers: the value struct shares the
            // tree's address.
            std.IntPtrTreeVal* result = (std.IntPtrTreeVal*)self;
            return result;
        }

        internal static int* ValueOfIntPtrPair(std.IntPtrPair* _Val)
        {
            int* result = (int*)_Val;
            return result;
        }

        internal static std.IntPtrMapNode** ForwardIntPtrMapNodePointerArg(std.IntPtrMapNode** _Arg)
        {
            std.IntPtrMapNode** result = _Arg;
            return result;
        }

        internal static void ConstructIntPtrMapNodePointerCopy(std.IntPtrMapNode** _Obj, std.IntPtrMapNode** value)
        {
            *(long*)_Obj = *(long*)value;
        }

        internal static std.IntPtrMapNode** MoveIntPtrMapNodePointerArg(std.IntPtrMapNode** _Arg)
        {
            std.IntPtrMapNode** result = _Arg;
            return result;
        }

        /// <summary>
        /// An empty tuple has nothing to initialize, so construction just returns self.
        /// </summary>
        internal static std.EmptyTuple* ConstructEmptyTupleExact(std.EmptyTuple* self, std._Exact_args_t tag)
        {
            return self;
        }

        internal static std.DrawingTypeKeyRefTupleVal* ConstructDrawingTypeKeyRefTupleVal(std.DrawingTypeKeyRefTupleVal* self, em_DrawingType* _Arg)
        {
            *(em_DrawingType**)self = _Arg;
            return self;
        }

        /// <summary>
        /// Reads back the key pointer that the tuple constructors stored in its first 8 bytes.
        /// </summary>
        internal static em_DrawingType* GetTupleElement(std.DrawingTypeKeyRefTuple* _Tuple)
        {
            em_DrawingType* result = *(em_DrawingType**)_Tuple;
            return result;
        }

        internal static std.IntPtrTreeVal* AddressOfIntPtrTreeVal(std.IntPtrTreeVal* _Val)
        {
            std.IntPtrTreeVal* result = _Val;
            return result;
        }

        internal static void* VoidifyIntPtrPair(std.IntPtrPair* _It)
        {
            void* result = (void*)_It;
            return result;
        }

        internal static std.DrawingTypeKeyRefTuple* MoveDrawingTypeKeyRefTuple(std.DrawingTypeKeyRefTuple* _Arg)
        {
            std.DrawingTypeKeyRefTuple* result = _Arg;
            return result;
        }

        /// <summary>
        /// Placement form: no memory is allocated, _Size is not used, and the given address is
        /// returned; the overload taking g.__clr_placement_new_t behaves the same.
        /// </summary>
        internal static void* @new(ulong _Size, void* _Where, au.__clr_placement_new_t _Tag)
        {
            void* result = _Where;
            return result;
        }

        /// <summary>
        /// Assigning one empty tuple to another has no fields to copy, so self is returned
        /// unchanged.
        /// </summary>
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static std.EmptyTuple* AssignEmptyTuple(std.EmptyTuple* self, std.EmptyTuple* other)
        {
            return self;
        }

        /// <summary>
        /// Neither AssignDrawingInterface nor CopyDrawingInterface reads other; both return self,
        /// so no state passes between interface objects here.
        /// </summary>
        internal static global::CTMD.CDrawingInterface* AssignDrawingInterface(global::CTMD.CDrawingInterface* self, global::CTMD.CDrawingInterface* other)
        {
            global::CTMD.CDrawingInterface* result = self;
            return result;
        }

        internal static global::CTMD.CDrawingInterface* CopyDrawingInterface(global::CTMD.CDrawingInterface* self, global::CTMD.CDrawingInterface* other)
        {
            global::CTMD.CDrawingInterface* result = self;
            return result;
        }

        /// <summary>
        /// Runs Destruct on the handler, then frees its 8 bytes only if bit 0 of flags is set; self
        /// is returned either way.
        /// </summary>
        internal static void* ScalarDeletingDestructorDrawingHandler(global::CTMD.CDrawingHandler* self, uint flags)
        {
            Destruct(self);
            if ((flags & 1u) != 0u)
            {
                delete((void*)self, 8UL);
            }
            void* result = (void*)self;
            return result;
        }

        /// <summary>
        /// Calls thirty Init*RxClass routines, one per drawing class name, in this fixed order; the
        /// Desc, IsA and cast methods below read static descriptors such as MarkRxClass and
        /// LevelMarkRxClass.
        /// </summary>
        internal static void InitializeModules()
        {
            InitTextRxClass(); InitFrameRxClass(); InitContainerElementRxClass(); InitElementBaseRxClass(); InitMultiDrawingRxClass(); InitLevelMarkRxClass(); InitSectionMarkRxClass(); InitSectionMarkBaseRxClass(); InitAngle3PDimensionRxClass(); InitStraightDimensionSetRxClass(); InitDimensionSetBaseRxClass(); InitMarkRxClass(); InitMarkSetRxClass(); 
            InitMarkBaseRxClass(); InitDrawingModelObjectRxClass(); InitRadiusDimensionRxClass(); InitStraightDimensionRxClass(); InitDimensionBaseRxClass(); InitContainerViewRxClass(); InitDrawingViewRxClass(); InitViewBaseRxClass(); InitDrawingObjectRxClass(); InitGADrawingRxClass(); InitSinglePartDrawingRxClass(); InitAssemblyDrawingRxClass(); InitDrawingRxClass(); 
            InitDatabaseObjectRxClass(); InitObjectRxClass(); InitDwgObjectRxClass(); InitEmbeddedObjectBaseRxClass();
        }

        /// <summary>
        /// Returns the shared DrawingHandlerInstance as stored; nothing here creates or checks it.
        /// </summary>
        internal static global::CTMD.CDrawingHandler* GetDrawingHandler()
        {
            global::CTMD.CDrawingHandler* result = DrawingHandlerInstance;
            return result;
        }

        /// <summary>
        /// The smart pointer is zeroed first, so it stays null unless CastInto writes a match into
        /// it; CastToLevelMark and CastToRadiusDimension follow the same steps with their own
        /// descriptors.
        /// </summary>
        internal static global::CTMD.CDrawingMarkSetPtr* CastToMarkSet(global::CTMD.CDrawingMarkSetPtr* self, global::CTMD.CDrawingRxObjectPtr* pObject)
        {
            *(long*)self = default;
            global::CTMD.CDrawingRxObject* rxObject = *(global::CTMD.CDrawingRxObject**)pObject;
            // CastInto receives the raw object read from the source smart pointer and the MarkSet
            // descriptor to match it against.
            CastInto(self, rxObject, MarkSetRxClass);
            return self;
        }

        internal static global::CTMD.CDrawingLevelMarkPtr* CastToLevelMark(global::CTMD.CDrawingLevelMarkPtr* self, global::CTMD.CDrawingRxObjectPtr* pObject)
        {
            *(long*)self = default;
            global::CTMD.CDrawingRxObject* rxObject = *(global::CTMD.CDrawingRxObject**)pObject;
            CastInto(self, rxObject, LevelMarkRxClass);
            return self;
        }

        internal static global::CTMD.CDrawingRadiusDimensionPtr* CastToRadiusDimension(global::CTMD.CDrawingRadiusDimensionPtr* self, global::CTMD.CDrawingRxObjectPtr* pObject)
        {
            *(long*)self = default;
            global::CTMD.CDrawingRxObject* rxObject = *(global::CTMD.CDrawingRxObject**)pObject;
            CastInto(self, rxObject, RadiusDimensionRxClass);
            return self;
        }

        /// <summary>
        /// Placement delete matching the placement new: since that new allocated nothing, there is
        /// nothing to free.
        /// </summary>
        internal static void delete(void* _Ptr, void* _Where, g.__clr_placement_new_t _Tag)
        {
        }

        internal static void* @new(ulong _Size, void* _Where, g.__clr_placement_new_t _Tag)
        {
            void* result = _Where;
            return result;
        }

        /// <summary>
        /// Returns the static LevelMarkRxClass descriptor; LevelMarkIsA returns the same one for
        /// every instance without reading self.
        /// </summary>
        internal static global::CTMD.CDrawingRxClass* LevelMarkDesc()
        {
            global::CTMD.CDrawingRxClass* result = LevelMarkRxClass;
            return result;
        }

        internal static global::CTMD.CDrawingRxClass* LevelMarkIsA(global::CTMD.CDrawingLevelMark* self)
        {
            global::CTMD.CDrawingRxClass* result = LevelMarkRxClass;
            return result;
        }

        /// <summary>
        /// LevelMark queries go directly to DrawingObjectQueryX, while Mark and MarkSet go through
        /// MarkBaseQueryX, which in turn calls DrawingObjectQueryX.
        /// </summary>
        internal static global::CTMD.CDrawingRxObject* LevelMarkQueryX(global::CTMD.CDrawingLevelMark* self, global::CTMD.CDrawingRxClass* protocolClass)
        {
            global::CTMD.CDrawingRxObject* result = DrawingObjectQueryX((global::CTMD.CDrawingDrawingObject*)self, protocolClass);
            return result;
        }

        /// <summary>
        /// GCHandle.Alloc creates a normal handle that keeps levelMark reachable, and the handle's
        /// IntPtr, not the object's address, goes into the slot; each call makes a new handle,
        /// which stays allocated until GCHandle.Free is called on it.
        /// </summary>
        internal static TeklaLevelMarkHandle* WrapLevelMark(TeklaLevelMarkHandle* self, global::Dynamic.Tekla.Structures.Drawing.LevelMark levelMark)
        {
            System.IntPtr handle = (global::System.IntPtr)global::System.Runtime.InteropServices.GCHandle.Alloc((object)levelMark);
            *(void**)self = handle.ToPointer();
            return self;
        }

        /// <summary>
        /// GetLevelMark, GetLevelMarkArrow and GetLevelMarkPointer all return the raw pointer at
        /// offset 0 of the smart pointer, with no null check.
        /// </summary>
        internal static global::CTMD.CDrawingLevelMark* GetLevelMark(global::CTMD.CDrawingLevelMarkPtr* self)
        {
            global::CTMD.CDrawingLevelMark* result = *(global::CTMD.CDrawingLevelMark**)self;
            return result;
        }

        internal static global::CTMD.CDrawingLevelMark* GetLevelMarkArrow(global::CTMD.CDrawingLevelMarkPtr* self)
        {
            global::CTMD.CDrawingLevelMark* result = *(global::CTMD.CDrawingLevelMark**)self;
            return result;
        }

        internal static global::CTMD.CDrawingLevelMark* GetLevelMarkPointer(global::CTMD.CDrawingLevelMarkPtr* self)
        {
            global::CTMD.CDrawingLevelMark* result = *(global::CTMD.CDrawingLevelMark**)self;
            return result;
        }

        /// <summary>
        /// Mark's descriptor and IsA return MarkRxClass regardless of self.
        /// </summary>
        internal static global::CTMD.CDrawingRxClass* MarkDesc()
        {
            global::CTMD.CDrawingRxClass* result = MarkRxClass;
            return result;
        }

        internal static global::CTMD.CDrawingRxClass* MarkIsA(global::CTMD.CDrawingMark* self)
        {
            global::CTMD.CDrawingRxClass* result = MarkRxClass;
            return result;
        }

        internal static global::CTMD.CDrawingRxObject* MarkQueryX(global::CTMD.CDrawingMark* self, global::CTMD.CDrawingRxClass* protocolClass)
        {
            global::CTMD.CDrawingRxObject* result = MarkBaseQueryX((global::CTMD.CDrawingMarkBase*)self, protocolClass);
            return result;
        }

        /// <summary>
        /// Reads the host version through CurrentTeklaVersion twice, once for Major and once for
        /// Minor. Only at version 21.0 does it look up the mark's model object id and, if
        /// GetMarkType reports MarkTypeOnline for it, return false without modifying; every other
        /// version, and other mark types at 21.0, return whatever m_TObject.Modify returns. For
        /// example, 21.0 with an online mark gives false, while 21.1 always calls Modify.
        /// </summary>
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
        internal static bool ModifyMark(global::CTMD.CDrawingMark* self)
        {
            bool result;
            int modelObjectId, minorVersion, majorVersion;
            global::Dynamic.Tekla.Structures.TeklaFileVersion minorSource;
            global::Dynamic.Tekla.Structures.TeklaFileVersion currentVersion = global::Dynamic.Tekla.Structures.TeklaProcess.CurrentTeklaVersion;
            majorVersion = currentVersion.Major;
            minorSource = global::Dynamic.Tekla.Structures.TeklaProcess.CurrentTeklaVersion;
            minorVersion = minorSource.Minor;
            if (21 == majorVersion && 0 == minorVersion)
            {
                // GetModelObjId needs the MarkBase view of m_TObject, hence the cast; the id is
                // used only for the GetMarkType check.
                modelObjectId = ((global::Dynamic.Tekla.Structures.Drawing.MarkBase)global::CDrawing.Module1.GetMarkImpl((MarkImplHandle*)GetDrawingImplSlot((global::CTMD.CDrawingObject*)self)).m_TObject).GetModelObjId();
                if (global::DrawingObjectHandler.EnumMarkType.MarkTypeOnline == GetMarkType((global::CTMD.CDrawingMarkBase*)self, modelObjectId))
                {
                    result = false;
                    return result;
                }
            }
            result = global::CDrawing.Module1.GetMarkImpl((MarkImplHandle*)GetDrawingImplSlot((global::CTMD.CDrawingObject*)self)).m_TObject.Modify();
            return result;
        }

        /// <summary>
        /// The cast to Mark throws InvalidCastException if m_TObject holds another type; the same
        /// cast guards SetMarkArrowheadType.
        /// </summary>
        internal static void ClearMarkContext(global::CTMD.CDrawingMark* self)
        {
            ((global::Dynamic.Tekla.Structures.Drawing.Mark)global::CDrawing.Module1.GetMarkImpl((MarkImplHandle*)GetDrawingImplSlot((global::CTMD.CDrawingObject*)self)).m_TObject).ClearContext();
        }

        /// <summary>
        /// The enum is passed as its int value unchanged.
        /// </summary>
        internal static void SetMarkArrowheadType(global::CTMD.CDrawingMark* self, global::DrawingObjectHandler.EnumArrowheadTypes eArrowheadType)
        {
            ((global::Dynamic.Tekla.Structures.Drawing.Mark)global::CDrawing.Module1.GetMarkImpl((MarkImplHandle*)GetDrawingImplSlot((global::CTMD.CDrawingObject*)self)).m_TObject).SetArrowHeadType((int)eArrowheadType);
        }

        /// <summary>
        /// The slot's 8 bytes are rebuilt into a GCHandle; converting a zero slot throws
        /// InvalidOperationException, and a target that is not a CDrawingMarkImpl throws
        /// InvalidCastException. GetMarkBaseImpl and GetMarkSetImpl do the same for their impl
        /// types.
        /// </summary>
        [global::System.Security.SecuritySafeCritical()]
        internal static global::CDrawingMarkImpl GetMarkImpl(MarkImplHandle* self)
        {
            global::CDrawingMarkImpl result;
            System.IntPtr handlePointer = new global::System.IntPtr(*(long*)self);
            System.Runtime.InteropServices.GCHandle handle = ((global::System.Runtime.InteropServices.GCHandle)handlePointer);
            result = (global::CDrawingMarkImpl)handle.Target;
            return result;
        }

        /// <summary>
        /// Inverse of GetMarkImpl: the handle stored here is the value GetMarkImpl later turns back
        /// into the impl.
        /// </summary>
        internal static MarkImplHandle* WrapMarkImpl(MarkImplHandle* self, global::CDrawingMarkImpl markImpl)
        {
            System.IntPtr handle = (global::System.IntPtr)global::System.Runtime.InteropServices.GCHandle.Alloc((object)markImpl);
            *(void**)self = handle.ToPointer();
            return self;
        }

        internal static global::CTMD.CDrawingMark* GetMarkFromPtr(global::CTMD.CDrawingMarkPtr* self)
        {
            global::CTMD.CDrawingMark* result = *(global::CTMD.CDrawingMark**)self;
            return result;
        }

        /// <summary>
        /// Returns the config pointer stored at offset 0 of the holder.
        /// </summary>
        internal static STRUCT_ContentCfg* GetContentConfig(std.ContentConfigHolder* self)
        {
            STRUCT_ContentCfg* result = *(STRUCT_ContentCfg**)self;
            return result;
        }

        /// <summary>
        /// True only when value1 exceeds value2 by strictly more than tolerance: with tolerance
        /// 0.1, 10.2 against 10.0 is true, while 10.05 against 10.0, a difference equal to the
        /// tolerance, and a NaN in either value are all false.
        /// </summary>
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
        internal static bool IsGreaterThan(double value1, double value2, double tolerance)
        {
            int flag;
            if (value1 - value2 > tolerance)
            {
                flag = 1;
            }
            else
            {
                flag = 0;
            }
            bool result = flag != 0;
            return result;
        }

        /// <summary>
        /// Descriptor and IsA for MarkBase follow the LevelMark pattern with MarkBaseRxClass.
        /// </summary>
        internal static global::CTMD.CDrawingRxClass* MarkBaseDesc()
        {
            global::CTMD.CDrawingRxClass* result = MarkBaseRxClass;
            return result;
        }

        internal static global::CTMD.CDrawingRxClass* MarkBaseIsA(global::CTMD.CDrawingMarkBase* self)
        {
            global::CTMD.CDrawingRxClass* result = MarkBaseRxClass;
            return result;
        }

        internal static global::CTMD.CDrawingRxObject* MarkBaseQueryX(global::CTMD.CDrawingMarkBase* self, global::CTMD.CDrawingRxClass* protocolClass)
        {
            global::CTMD.CDrawingRxObject* result = DrawingObjectQueryX((global::CTMD.CDrawingDrawingObject*)self, protocolClass);
            return result;
        }

        /// <summary>
        /// Reads the model object id from the MarkBase view of m_TObject via GetMarkBaseImpl.
        /// </summary>
        internal static int GetMarkModelObjectId(global::CTMD.CDrawingMarkBase* self)
        {
            int result = ((global::Dynamic.Tekla.Structures.Drawing.MarkBase)global::CDrawing.Module1.GetMarkBaseImpl((MarkBaseImplHandle*)GetDrawingImplSlot((global::CTMD.CDrawingObject*)self)).m_TObject).GetModelObjId();
            return result;
        }

        /// <summary>
        /// The U1 marshaling makes bFixed arrive as a one-byte bool; it is passed to
        /// SetFixedPlacing as is.
        /// </summary>
        internal static void SetMarkFixedPlacing(global::CTMD.CDrawingMarkBase* self, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool bFixed)
        {
            ((global::Dynamic.Tekla.Structures.Drawing.MarkBase)global::CDrawing.Module1.GetMarkBaseImpl((MarkBaseImplHandle*)GetDrawingImplSlot((global::CTMD.CDrawingObject*)self)).m_TObject).SetFixedPlacing(bFixed);
        }

        /// <summary>
        /// The placing-type setters pass the enum's int value with no offset, unlike
        /// SetMarkFrameColor.
        /// </summary>
        internal static void SetMarkPlacingType(global::CTMD.CDrawingMarkBase* self, global::DrawingObjectHandler.EnumPlacingType ePlacingType)
        {
            ((global::Dynamic.Tekla.Structures.Drawing.MarkBase)global::CDrawing.Module1.GetMarkBaseImpl((MarkBaseImplHandle*)GetDrawingImplSlot((global::CTMD.CDrawingObject*)self)).m_TObject).SetPlacingType((int)ePlacingType);
        }

        internal static void SetMarkPreferredPlacingType(global::CTMD.CDrawingMarkBase* self, global::DrawingObjectHandler.EnumPreferredPlacingType eType)
        {
            ((global::Dynamic.Tekla.Structures.Drawing.MarkBase)global::CDrawing.Module1.GetMarkBaseImpl((MarkBaseImplHandle*)GetDrawingImplSlot((global::CTMD.CDrawingObject*)self)).m_TObject).SetPreferredPlacingType((int)eType);
        }

        /// <summary>
        /// position starts as (0, 0, 0) because a ref argument must be assigned before the call, so
        /// if GetMarkPositon leaves it unchanged the result is (0, 0); Z is dropped and only X and
        /// Y go into the caller's point.
        /// </summary>
        internal static global::CGEO.CGeoPoint2d* GetMarkPosition(global::CTMD.CDrawingMarkBase* self, global::CGEO.CGeoPoint2d* point)
        {
            global::Dynamic.Tekla.Structures.Geometry3d.Point position = default;
            position = new global::Dynamic.Tekla.Structures.Geometry3d.Point(0, 0, 0);
            ((global::Dynamic.Tekla.Structures.Drawing.MarkBase)global::CDrawing.Module1.GetMarkBaseImpl((MarkBaseImplHandle*)GetDrawingImplSlot((global::CTMD.CDrawingObject*)self)).m_TObject).GetMarkPositon(ref position);
            global::CGEO.CGeoPoint2d* result;
            double x;
            double y = position.Y;
            x = position.X;
            InitPoint2d(point, x, y);
            // The returned pointer is the caller's own point, filled in place, not a new one.
            result = point;
            return result;
        }

        /// <summary>
        /// The int the host returns is cast straight to the enum, so an unnamed host value becomes
        /// an unnamed enum value rather than an error.
        /// </summary>
        internal static global::DrawingObjectHandler.EnumPreferredPlacingType GetMarkPreferredPlacingType(global::CTMD.CDrawingMarkBase* self)
        {
            global::DrawingObjectHandler.EnumPreferredPlacingType result = (global::DrawingObjectHandler.EnumPreferredPlacingType)((global::Dynamic.Tekla.Structures.Drawing.MarkBase)global::CDrawing.Module1.GetMarkBaseImpl((MarkBaseImplHandle*)GetDrawingImplSlot((global::CTMD.CDrawingObject*)self)).m_TObject).GetPreferredPlacingType();
            return result;
        }

        internal static global::DrawingObjectHandler.EnumFrameTypes GetMarkFrameType(global::CTMD.CDrawingMarkBase* self)
        {
            global::DrawingObjectHandler.EnumFrameTypes result = (global::DrawingObjectHandler.EnumFrameTypes)((global::Dynamic.Tekla.Structures.Drawing.MarkBase)global::CDrawing.Module1.GetMarkBaseImpl((MarkBaseImplHandle*)GetDrawingImplSlot((global::CTMD.CDrawingObject*)self)).m_TObject).GetFrameType();
            return result;
        }

        internal static global::DrawingObjectHandler.EnumColorType GetMarkFrameColor(global::CTMD.CDrawingMarkBase* self)
        {
            global::DrawingObjectHandler.EnumColorType result = (global::DrawingObjectHandler.EnumColorType)((global::Dynamic.Tekla.Structures.Drawing.MarkBase)global::CDrawing.Module1.GetMarkBaseImpl((MarkBaseImplHandle*)GetDrawingImplSlot((global::CTMD.CDrawingObject*)self)).m_TObject).GetFrameColor();
            return result;
        }

        internal static void SetMarkFrameType(global::CTMD.CDrawingMarkBase* self, global::DrawingObjectHandler.EnumFrameTypes eFrameType)
        {
            ((global::Dynamic.Tekla.Structures.Drawing.MarkBase)global::CDrawing.Module1.GetMarkBaseImpl((MarkBaseImplHandle*)GetDrawingImplSlot((global::CTMD.CDrawingObject*)self)).m_TObject).SetFrameType((int)eFrameType);
        }

        /// <summary>
        /// The enum's numeric value is shifted down by 153 before it is passed, so an EnumColorType
        /// worth 160 reaches SetFrameColor as 7.
        /// </summary>
        internal static void SetMarkFrameColor(global::CTMD.CDrawingMarkBase* self, global::DrawingObjectHandler.EnumColorType eColorType)
        {
            ((global::Dynamic.Tekla.Structures.Drawing.MarkBase)global::CDrawing.Module1.GetMarkBaseImpl((MarkBaseImplHandle*)GetDrawingImplSlot((global::CTMD.CDrawingObject*)self)).m_TObject).SetFrameColor((int)eColorType - 153);
        }

        [global::System.Security.SecuritySafeCritical()]
        internal static global::CDrawingMarkBaseImpl GetMarkBaseImpl(MarkBaseImplHandle* self)
        {
            global::CDrawingMarkBaseImpl result;
            System.IntPtr handlePointer = new global::System.IntPtr(*(long*)self);
            System.Runtime.InteropServices.GCHandle handle = ((global::System.Runtime.InteropServices.GCHandle)handlePointer);
            result = (global::CDrawingMarkBaseImpl)handle.Target;
            return result;
        }

        internal static global::CTMD.CDrawingMarkBase* GetMarkBaseFromPtr(global::CTMD.CDrawingMarkBasePtr* self)
        {
            global::CTMD.CDrawingMarkBase* result = *(global::CTMD.CDrawingMarkBase**)self;
            return result;
        }

        /// <summary>
        /// MarkSet's descriptor and IsA return MarkSetRxClass without reading self.
        /// </summary>
        internal static global::CTMD.CDrawingRxClass* MarkSetDesc()
        {
            global::CTMD.CDrawingRxClass* result = MarkSetRxClass;
            return result;
        }

        internal static global::CTMD.CDrawingRxClass* MarkSetIsA(global::CTMD.CDrawingMarkSet* self)
        {
            global::CTMD.CDrawingRxClass* result = MarkSetRxClass;
            return result;
        }

        internal static global::CTMD.CDrawingRxObject* MarkSetQueryX(global::CTMD.CDrawingMarkSet* self, global::CTMD.CDrawingRxClass* protocolClass)
        {
            global::CTMD.CDrawingRxObject* result = MarkBaseQueryX((global::CTMD.CDrawingMarkBase*)self, protocolClass);
            return result;
        }

        /// <summary>
        /// Same GCHandle wrapping as WrapLevelMark, for a Mark.
        /// </summary>
        internal static TeklaMarkHandle* WrapMark(TeklaMarkHandle* self, global::Dynamic.Tekla.Structures.Drawing.Mark mark)
        {
            System.IntPtr handle = (global::System.IntPtr)global::System.Runtime.InteropServices.GCHandle.Alloc((object)mark);
            *(void**)self = handle.ToPointer();
            return self;
        }

        /// <summary>
        /// Returns the element pointer held at offset 0 of the vector, without checking for an
        /// empty vector.
        /// </summary>
        internal static global::CTMD.CDrawingMarkPtr* GetFirstMarkPtr(std.MarkPtrVector* self)
        {
            global::CTMD.CDrawingMarkPtr* result = *(global::CTMD.CDrawingMarkPtr**)self;
            return result;
        }

        /// <summary>
        /// Appending is delegated to StoreValue with the value pointer as given.
        /// </summary>
        internal static void PushBackMarkPtr(std.MarkPtrVector* self, global::CTMD.CDrawingMarkPtr* _Val)
        {
            StoreValue(self, _Val);
        }

        internal static void ClearMarkPtrVector(std.MarkPtrVector* self)
        {
            ClearReferences(self);
        }

        [global::System.Security.SecuritySafeCritical()]
        internal static global::CDrawingMarkSetImpl GetMarkSetImpl(MarkSetImplHandle* self)
        {
            global::CDrawingMarkSetImpl result;
            System.IntPtr handlePointer = new global::System.IntPtr(*(long*)self);
            System.Runtime.InteropServices.GCHandle handle = ((global::System.Runtime.InteropServices.GCHandle)handlePointer);
            result = (global::CDrawingMarkSetImpl)handle.Target;
            return result;
        }

        /// <summary>
        /// Wraps a mark set impl the same way WrapMarkImpl does; GetMarkSetImpl reverses it.
        /// </summary>
        internal static MarkSetImplHandle* WrapMarkSetImpl(MarkSetImplHandle* self, global::CDrawingMarkSetImpl markSetImpl)
        {
            System.IntPtr handle = (global::System.IntPtr)global::System.Runtime.InteropServices.GCHandle.Alloc((object)markSetImpl);
            *(void**)self = handle.ToPointer();
            return self;
        }

        internal static global::CTMD.CDrawingMarkSet* GetMarkSet(global::CTMD.CDrawingMarkSetPtr* self)
        {
            global::CTMD.CDrawingMarkSet* result = *(global::CTMD.CDrawingMarkSet**)self;
            return result;
        }

        /// <summary>
        /// Views the vector as its value struct and reads the int array pointer at its offset 0.
        /// </summary>
        internal static int* GetIntData(std.IntValueVector* self)
        {
            int* result;
            std.IntValueVectorVal* storage = (std.IntValueVectorVal*)self;
            result = *(int**)storage;
            return result;
        }

        internal static void PushBackInt(std.IntValueVector* self, int* _Val)
        {
            PushInt(self, _Val);
        }

        internal static std.MarkPtrAllocator* GetAllocatorMarkPtrAllocator(std.MarkPtrVector* self)
        {
            std.MarkPtrAllocator* result = (std.MarkPtrAllocator*)self;
            return result;
        }

        internal static void DestroyMarkPtrRange(std.MarkPtrVector* self, global::CTMD.CDrawingMarkPtr* _First, global::CTMD.CDrawingMarkPtr* _Last)
        {
        }

        internal static std.MarkPtrAllocator* GetAllocatorMarkPtrAllocatorFromMarkPtrVectorAllocPair(std.MarkPtrVectorAllocPair* self)
        {
            std.MarkPtrAllocator* result = (std.MarkPtrAllocator*)self;
            return result;
        }

        internal static global::CTMD.CDrawingMarkPtr* ForwardMarkPtr(global::CTMD.CDrawingMarkPtr* _Arg)
        {
            global::CTMD.CDrawingMarkPtr* result = _Arg;
            return result;
        }
    }
}
