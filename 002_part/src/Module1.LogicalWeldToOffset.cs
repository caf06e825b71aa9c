/*
 * Connects native model structures to managed objects through raw pointer handling. Most handle
 * structs are read or written as a single 64-bit slot: either a native object pointer or the
 * IntPtr of a GCHandle that refers to a managed object. The array helpers turn element counts into
 * byte counts for 24-, 48-, 4- and 8-byte elements. Sizes of 4096 bytes or more go to
 * AllocateAligned, smaller nonzero sizes to @new, and zero yields null. The iterator helpers step
 * raw pointers by the same element sizes. The property accessors start at a native object, get its
 * implementation handle with GetImplementationHandle, resolve that GCHandle to the impl object,
 * and then read or write a field on it, so the impl handle must already have been stored by the
 * matching Store* method.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

internal partial class Module1
{
    /// <summary>
    /// Clears the handle's slot, then attaches it to the object named by pObject under the
    /// transformation-plane class, and returns the same handle so calls can be chained.
    /// </summary>
    internal static unsafe NativeLayouts.TransformationPlaneHandle* InitObjectHandle(NativeLayouts.TransformationPlaneHandle* p, NativeLayouts.CModelRxObjectPtr* pObject)
    {
        *(long*)p = 0L;
        // pObject is read as a plain 64-bit pointer and reinterpreted as an Rx object. No null
        // check happens here, so a zero slot reaches Attach as a null object.
        NativeLayouts.CModelRxObject* t = (NativeLayouts.CModelRxObject*)(*(long*)pObject);
        // The slot was zeroed just above, so Attach starts from an empty handle whatever bytes the
        // caller's storage held before.
        Attach(p, t, TransformationPlaneRxClass);
        return p;
    }

    /// <summary>
    /// Reads the handle's first 8 bytes as the view pointer. Nothing is validated, and a zero slot
    /// comes back as null.
    /// </summary>
    internal static unsafe NativeLayouts.CModelView* GetViewFromHandle(NativeLayouts.ViewHandle* p)
    {
        NativeLayouts.CModelView* t = (NativeLayouts.CModelView*)(*(long*)p);
        return t;
    }

    /// <summary>
    /// Same pattern as InitObjectHandle, but the object is attached under the view class instead of
    /// the transformation-plane class.
    /// </summary>
    internal static unsafe NativeLayouts.ViewHandle* InitViewHandle(NativeLayouts.ViewHandle* p, NativeLayouts.CModelRxObjectPtr* pObject)
    {
        *(long*)p = 0L;
        NativeLayouts.CModelRxObject* t = (NativeLayouts.CModelRxObject*)(*(long*)pObject);
        Attach(p, t, ViewRxClass);
        return p;
    }

    /// <summary>
    /// Passes the stored pointer to DestroyReferenceVector, but only when the handle's slot is
    /// nonzero. The three Release*Handle methods that follow share this exact logic for other
    /// container handle types.
    /// </summary>
    internal static unsafe void ReleaseBufferHandle(Std.BufferHandle* p)
    {
        // A zero slot means there is nothing to destroy, so the method returns without calling
        // anything.
        if ((ulong)(*(long*)p) == 0UL)
        {
            return;
        }
        // The slot is not reset to zero after the call, so it still holds the address that was
        // just passed to DestroyReferenceVector.
        DestroyReferenceVector((void*)*(long*)p);
    }

    /// <summary>
    /// Same nonzero check and DestroyReferenceVector call as ReleaseBufferHandle, applied to a node
    /// handle.
    /// </summary>
    internal static unsafe void ReleaseNodeHandle(Std.NodeHandle* p)
    {
        if ((ulong)(*(long*)p) == 0UL)
        {
            return;
        }
        DestroyReferenceVector((void*)*(long*)p);
    }

    /// <summary>
    /// Same nonzero check and DestroyReferenceVector call as ReleaseBufferHandle, applied to a list
    /// handle.
    /// </summary>
    internal static unsafe void ReleaseListHandle(Std.ListHandle2* p)
    {
        if ((ulong)(*(long*)p) == 0UL)
        {
            return;
        }
        DestroyReferenceVector((void*)*(long*)p);
    }

    /// <summary>
    /// Same nonzero check and DestroyReferenceVector call as ReleaseBufferHandle, applied to a set
    /// handle.
    /// </summary>
    internal static unsafe void ReleaseSetHandle(Std.SetHandle* p)
    {
        if ((ulong)(*(long*)p) == 0UL)
        {
            return;
        }
        DestroyReferenceVector((void*)*(long*)p);
    }

    /// <summary>
    /// This and the other As*Range casts reinterpret the container's address as a range or
    /// allocator pointer. The address is unchanged and no memory is touched.
    /// </summary>
    internal static unsafe Std.CastRange* AsRangeCast(Std.ViewHandleVector* p)
    {
        Std.CastRange* t = (Std.CastRange*)p;
        return t;
    }

    /// <summary>
    /// Empty body, so calling it has no effect on the vector or on the first and last view handles.
    /// </summary>
    internal static unsafe void NoOpRangeInit(Std.ViewHandleVector* p, NativeLayouts.ViewHandle* first, NativeLayouts.ViewHandle* last)
    {
    }

    internal static unsafe Std.HInfoRange* AsHInfoRange(Std.HInfoVector* p)
    {
        Std.HInfoRange* t = (Std.HInfoRange*)p;
        return t;
    }

    /// <summary>
    /// Returns its first argument, and _Al never affects the result. The Select*Range methods below
    /// behave the same way.
    /// </summary>
    internal static unsafe Std.HInfoRange* SelectHInfoRange(Std.HInfoRange* p, Std.HInfoRange* _Al)
    {
        Std.HInfoRange* t = p;
        return t;
    }

    internal static unsafe Std.BoxInfoRange* AsBoxInfoRange(Std.BoxInfoVector* p)
    {
        Std.BoxInfoRange* t = (Std.BoxInfoRange*)p;
        return t;
    }

    internal static unsafe Std.BoxInfoRange* SelectBoxInfoRange(Std.BoxInfoRange* p, Std.BoxInfoRange* _Al)
    {
        Std.BoxInfoRange* t = p;
        return t;
    }

    internal static unsafe Std.IntRange* AsIntRange(Std.IntVector* p)
    {
        Std.IntRange* t = (Std.IntRange*)p;
        return t;
    }

    internal static unsafe Std.IntRange* SelectIntRange(Std.IntRange* p, Std.IntRange* _Al)
    {
        Std.IntRange* t = p;
        return t;
    }

    /// <summary>
    /// Same pass-through as the other Select methods, applied to the part allocator type.
    /// </summary>
    internal static unsafe Std.PartAllocator* SelectHwRange(Std.PartAllocator* p, Std.PartAllocator* _Al)
    {
        Std.PartAllocator* t = p;
        return t;
    }

    /// <summary>
    /// Same logic as GetViewFromHandle: reads the first 8 bytes of the handle as a view pointer.
    /// </summary>
    internal static unsafe NativeLayouts.CModelView* GetViewFromViewHandle(NativeLayouts.ViewHandle* p)
    {
        NativeLayouts.CModelView* t = (NativeLayouts.CModelView*)(*(long*)p);
        return t;
    }

    internal static unsafe Std.CastRange* AsViewRangeFromStorage(Std.ViewHandleVectorStorage* p)
    {
        Std.CastRange* t = (Std.CastRange*)p;
        return t;
    }

    internal static unsafe Std.HInfoRange* AsHInfoRangeFromStorage(Std.HInfoVectorStorage* p)
    {
        Std.HInfoRange* t = (Std.HInfoRange*)p;
        return t;
    }

    internal static unsafe Std.HInfoRange* AsHInfoRangeAlt(Std.HInfoVector* p)
    {
        Std.HInfoRange* t = (Std.HInfoRange*)p;
        return t;
    }

    /// <summary>
    /// Allocates raw, unconstructed storage for _Count elements of 24 bytes each. The range
    /// argument does not affect the allocation.
    /// </summary>
    internal static unsafe gxMiContext.MultiHInfo* AllocHInfoArray(Std.HInfoRange* p, ulong _Count)
    {
        // The limit is the largest count whose byte size, count times 24, still fits in an
        // unsigned 64-bit value. Larger counts throw before the multiplication could wrap.
        if (_Count > 768614336404564650L)
        {
            ThrowBadArrayNewLength();
        }
        // For example, 100 elements need 2400 bytes, which is under the threshold and goes through
        // @new. 171 elements need 4104 bytes, which goes to AllocateAligned.
        ulong num2 = _Count * 24UL;
        void* result;
        // Requests of 4096 bytes or more use the aligned allocator. Anything smaller than that,
        // but not zero, uses plain @new.
        if (num2 >= 4096UL)
        {
            result = AllocateAligned(num2);
        }
        else if (num2 != 0UL)
        {
            result = @new(num2);
        }
        else
        {
            // A count of zero allocates nothing and returns null, so callers must accept a null
            // base for an empty array.
            result = null;
        }
        return (gxMiContext.MultiHInfo*)result;
    }

    internal static unsafe Std.BoxInfoRange* AsBoxInfoRangeFromStorage(Std.BoxInfoVectorStorage* p)
    {
        Std.BoxInfoRange* t = (Std.BoxInfoRange*)p;
        return t;
    }

    internal static unsafe Std.BoxInfoRange* AsBoxRangeAlt(Std.BoxInfoVector* p)
    {
        Std.BoxInfoRange* t = (Std.BoxInfoRange*)p;
        return t;
    }

    /// <summary>
    /// Same scheme as AllocHInfoArray, but for 48-byte elements, with the same 4096-byte split and
    /// the same null result for zero.
    /// </summary>
    internal static unsafe gxMiContext.MultiBoxInfo* AllocBoxInfoArray(Std.BoxInfoRange* p, ulong _Count)
    {
        // This is the largest count whose size times 48 fits in 64 bits, which guards the
        // multiplication on the next line.
        if (_Count > 384307168202282325L)
        {
            ThrowBadArrayNewLength();
        }
        // For example, 85 elements take 4080 bytes and go through @new, while 86 elements take
        // 4128 bytes and go to AllocateAligned.
        ulong num2 = _Count * 48UL;
        void* result;
        if (num2 >= 4096UL)
        {
            result = AllocateAligned(num2);
        }
        else if (num2 != 0UL)
        {
            result = @new(num2);
        }
        else
        {
            result = null;
        }
        return (gxMiContext.MultiBoxInfo*)result;
    }

    internal static unsafe Std.IntRange* AsIntRangeFromStorage(Std.IntVectorStorage* p)
    {
        Std.IntRange* t = (Std.IntRange*)p;
        return t;
    }

    internal static unsafe Std.IntRange* AsIntRangeAlt(Std.IntVector* p)
    {
        Std.IntRange* t = (Std.IntRange*)p;
        return t;
    }

    internal static unsafe void NoOpIntRangeFill(Std.IntVector* p, int* _First, int* _Last)
    {
    }

    /// <summary>
    /// Same scheme for 4-byte int elements, with the same threshold and the same null result for a
    /// zero count.
    /// </summary>
    internal static unsafe int* AllocIntArray(Std.IntRange* p, ulong _Count)
    {
        // This is the largest count whose size times 4 fits in 64 bits.
        if (_Count > 4611686018427387903L)
        {
            ThrowBadArrayNewLength();
        }
        // For example, 1000 ints take 4000 bytes and go through @new, while 1024 ints take exactly
        // 4096 bytes and go to AllocateAligned, because the test is greater-or-equal.
        ulong num2 = _Count * 4UL;
        void* result;
        if (num2 >= 4096UL)
        {
            result = AllocateAligned(num2);
        }
        else if (num2 != 0UL)
        {
            result = @new(num2);
        }
        else
        {
            result = null;
        }
        return (int*)result;
    }

    internal static unsafe Std.HInfoRange* AsHInfoRangeFromStorageAlt(Std.HInfoVectorStorage* p)
    {
        Std.HInfoRange* t = (Std.HInfoRange*)p;
        return t;
    }

    internal static unsafe Std.BoxInfoRange* AsBoxInfoRangeFromStorageAlt(Std.BoxInfoVectorStorage* p)
    {
        Std.BoxInfoRange* t = (Std.BoxInfoRange*)p;
        return t;
    }

    internal static unsafe Std.IntRange* AsIntRangeAltP(Std.IntVectorStorage* p)
    {
        Std.IntRange* t = (Std.IntRange*)p;
        return t;
    }

    internal static unsafe NativeLayouts.ViewHandle* PassViewHandle(NativeLayouts.ViewHandle* _Arg)
    {
        NativeLayouts.ViewHandle* p = _Arg;
        return p;
    }

    internal static unsafe NativeLayouts.ViewHandle* PassViewPointer(NativeLayouts.ViewHandle* _Ptr)
    {
        NativeLayouts.ViewHandle* p = _Ptr;
        return p;
    }

    internal static unsafe Std.HInfoVector* PassRangeBlock(Std.HInfoVector* _Val)
    {
        Std.HInfoVector* p = _Val;
        return p;
    }

    /// <summary>
    /// Copies the elements from _First up to _Last into raw storage at _Dest through
    /// UninitializedCopyHInfos, with the vector cast to its range type. Returns whatever that call
    /// returns.
    /// </summary>
    internal static unsafe gxMiContext.MultiHInfo* CopyHInfoRange(Std.HInfoVector* p, gxMiContext.MultiHInfo* _First, gxMiContext.MultiHInfo* _Last, gxMiContext.MultiHInfo* _Dest)
    {
        gxMiContext.MultiHInfo* t = UninitializedCopyHInfos(_First, _Last, _Dest, (Std.HInfoRange*)p);
        return t;
    }

    internal static unsafe Std.BoxInfoVector* PassBoxRange(Std.BoxInfoVector* _Val)
    {
        Std.BoxInfoVector* p = _Val;
        return p;
    }

    /// <summary>
    /// Same as CopyHInfoRange, but for box-info elements through UninitializedCopyBoxInfos.
    /// </summary>
    internal static unsafe gxMiContext.MultiBoxInfo* CopyBoxInfoRange(Std.BoxInfoVector* p, gxMiContext.MultiBoxInfo* _First, gxMiContext.MultiBoxInfo* _Last, gxMiContext.MultiBoxInfo* _Dest)
    {
        gxMiContext.MultiBoxInfo* t = UninitializedCopyBoxInfos(_First, _Last, _Dest, (Std.BoxInfoRange*)p);
        return t;
    }

    internal static unsafe Std.IntVector* PassIntRange(Std.IntVector* _Val)
    {
        Std.IntVector* p = _Val;
        return p;
    }

    /// <summary>
    /// Same as CopyHInfoRange, but for ints through the four-argument UninitializedCopyInts.
    /// </summary>
    internal static unsafe int* CopyIntRange(Std.IntVector* p, int* _First, int* _Last, int* _Dest)
    {
        int* t = UninitializedCopyInts(_First, _Last, _Dest, (Std.IntRange*)p);
        return t;
    }

    internal static unsafe Std.PartHandleVector* PassPartRange(Std.PartHandleVector* _Val)
    {
        Std.PartHandleVector* p = _Val;
        return p;
    }

    /// <summary>
    /// Copies part handles through CopyRange, with the vector reinterpreted as the part allocator.
    /// </summary>
    internal static unsafe NativeLayouts.PartHandle* CopyPartRange(Std.PartHandleVector* p, NativeLayouts.PartHandle* _First, NativeLayouts.PartHandle* _Last, NativeLayouts.PartHandle* _Dest)
    {
        NativeLayouts.PartHandle* t = CopyRange(_First, _Last, _Dest, (Std.PartAllocator*)p);
        return t;
    }

    internal static unsafe void NoOpSwapHInfo(Std.HInfoRange* _Left, Std.HInfoRange* _Right)
    {
    }

    /// <summary>
    /// _It is a pointer to an iterator slot. This and the other Deref*Iterator methods load the
    /// 64-bit address stored in that slot and return it as an element pointer.
    /// </summary>
    internal static unsafe gxMiContext.MultiHInfo* DerefHInfoIterator(gxMiContext.MultiHInfo** _It)
    {
        gxMiContext.MultiHInfo* p = (gxMiContext.MultiHInfo*)(*(long*)_It);
        return p;
    }

    internal static unsafe void NoOpSwapBoxInfo(Std.BoxInfoRange* _Left, Std.BoxInfoRange* _Right)
    {
    }

    internal static unsafe gxMiContext.MultiBoxInfo* DerefBoxInfoIterator(gxMiContext.MultiBoxInfo** _It)
    {
        gxMiContext.MultiBoxInfo* p = (gxMiContext.MultiBoxInfo*)(*(long*)_It);
        return p;
    }

    internal static unsafe void NoOpSwapIntRange(Std.IntRange* _Left, Std.IntRange* _Right)
    {
    }

    internal static unsafe int* DerefIntIterator(int** _It)
    {
        int* p = (int*)(*(long*)_It);
        return p;
    }

    internal static unsafe void NoOpSwapHw(Std.PartAllocator* _Left, Std.PartAllocator* _Right)
    {
    }

    internal static unsafe NativeLayouts.PartHandle* DerefPartIterator(NativeLayouts.PartHandle** _It)
    {
        NativeLayouts.PartHandle* p = (NativeLayouts.PartHandle*)(*(long*)_It);
        return p;
    }

    internal static unsafe void NoOpIntDestroy(int* _First, int* _Last, Std.IntRange* _Al)
    {
    }

    /// <summary>
    /// Copies view handles through CopyRange, with the vector reinterpreted as the view range type.
    /// Returns the pointer that CopyRange yields.
    /// </summary>
    internal static unsafe NativeLayouts.ViewHandle* CopyViewRange(Std.ViewHandleVector* p, NativeLayouts.ViewHandle* _First, NativeLayouts.ViewHandle* _Last, NativeLayouts.ViewHandle* _Dest)
    {
        NativeLayouts.ViewHandle* t = CopyRange(_First, _Last, _Dest, (Std.CastRange*)p);
        return t;
    }

    /// <summary>
    /// Allocates raw storage for _Count view handles of 8 bytes each, with the same 4096-byte split
    /// and the same null result for zero as the other Alloc* methods.
    /// </summary>
    internal static unsafe NativeLayouts.ViewHandle* AllocViewArray(Std.CastRange* p, ulong _Count)
    {
        // This is the largest count whose size times 8 fits in 64 bits. MaxViewCount returns the
        // same value.
        if (_Count > 2305843009213693951L)
        {
            ThrowBadArrayNewLength();
        }
        // For example, 511 handles take 4088 bytes and go through @new, while 512 handles take
        // 4096 bytes and go to AllocateAligned.
        ulong num2 = _Count * 8UL;
        void* result;
        if (num2 >= 4096UL)
        {
            result = AllocateAligned(num2);
        }
        else if (num2 != 0UL)
        {
            result = @new(num2);
        }
        else
        {
            result = null;
        }
        return (NativeLayouts.ViewHandle*)result;
    }

    internal static unsafe Std.CastRange* AsCastRangeAlt(Std.ViewHandleVector* p)
    {
        Std.CastRange* t = (Std.CastRange*)p;
        return t;
    }

    /// <summary>
    /// Copies through CopyRange in the same way as CopyViewRange, but does not read tag and throws
    /// away the result.
    /// </summary>
    internal static unsafe void MoveViewRange(Std.ViewHandleVector* p, NativeLayouts.ViewHandle* _First, NativeLayouts.ViewHandle* _Last, NativeLayouts.ViewHandle* _Dest, Std.CopyTag tag)
    {
        CopyRange(_First, _Last, _Dest, (Std.CastRange*)p);
    }

    /// <summary>
    /// Returns the same fixed bound that AllocViewArray checks, whatever allocator is passed in.
    /// </summary>
    internal static unsafe ulong MaxViewCount(Std.CastRange* allocator)
    {
        ulong p = 2305843009213693951L;
        return p;
    }

    internal static unsafe Std.CastRange* AsViewRangeFromStorageAlt(Std.ViewHandleVectorStorage* p)
    {
        Std.CastRange* t = (Std.CastRange*)p;
        return t;
    }

    internal static unsafe void* ViewToVoidPointer(NativeLayouts.ViewHandle* _It)
    {
        void* p = (void*)_It;
        return p;
    }

    internal static unsafe Std.HInfoRange* PassHInfoRange(Std.HInfoRange* _Arg)
    {
        Std.HInfoRange* p = _Arg;
        return p;
    }

    internal static unsafe gxMiContext.MultiHInfo* DerefHInfoIteratorAlt(gxMiContext.MultiHInfo** _It)
    {
        gxMiContext.MultiHInfo* p = (gxMiContext.MultiHInfo*)(*(long*)_It);
        return p;
    }

    internal static unsafe Std.BoxInfoRange* PassBoxInfoRange(Std.BoxInfoRange* _Arg)
    {
        Std.BoxInfoRange* p = _Arg;
        return p;
    }

    internal static unsafe gxMiContext.MultiBoxInfo* DerefBoxInfoIteratorAlt(gxMiContext.MultiBoxInfo** _It)
    {
        gxMiContext.MultiBoxInfo* p = (gxMiContext.MultiBoxInfo*)(*(long*)_It);
        return p;
    }

    internal static unsafe Std.IntRange* PassIntRangeAlt(Std.IntRange* _Arg)
    {
        Std.IntRange* p = _Arg;
        return p;
    }

    internal static unsafe int* DerefIntIteratorAlt(int** _It)
    {
        int* p = (int*)(*(long*)_It);
        return p;
    }

    internal static unsafe void NoOpHInfoDestroy(gxMiContext.MultiHInfo** _First, gxMiContext.MultiHInfo** _Last)
    {
    }

    internal static unsafe void NoOpBoxInfoDestroy(gxMiContext.MultiBoxInfo** _First, gxMiContext.MultiBoxInfo** _Last)
    {
    }

    internal static unsafe void NoOpIntIteratorDestroy(int** _First, int** _Last)
    {
    }

    internal static unsafe void NoOpPartIteratorDestroy(NativeLayouts.PartHandle** _First, NativeLayouts.PartHandle** _Last)
    {
    }

    internal static unsafe gxMiContext.MultiHInfo* PassHInfoPointer(gxMiContext.MultiHInfo* _Ptr)
    {
        gxMiContext.MultiHInfo* p = _Ptr;
        return p;
    }

    /// <summary>
    /// Passes the element pointer, reinterpreted as a part handle vector, to
    /// DestroyReferenceVector. Only _Ptr is read.
    /// </summary>
    internal static unsafe void FreeHInfoArray(Std.HInfoRange* allocator, gxMiContext.MultiHInfo* _Ptr)
    {
        DestroyReferenceVector((Std.PartHandleVector*)_Ptr);
    }

    internal static unsafe gxMiContext.MultiBoxInfo* PassBoxInfoPointer(gxMiContext.MultiBoxInfo* _Ptr)
    {
        gxMiContext.MultiBoxInfo* p = _Ptr;
        return p;
    }

    internal static unsafe void FreeBoxInfoArray(Std.BoxInfoRange* allocator, gxMiContext.MultiBoxInfo* _Ptr)
    {
        DestroyReferenceVector((Std.PartHandleVector*)_Ptr);
    }

    internal static unsafe NativeLayouts.ViewHandle* DerefViewIterator(NativeLayouts.ViewHandle** _It)
    {
        NativeLayouts.ViewHandle* p = (NativeLayouts.ViewHandle*)(*(long*)_It);
        return p;
    }

    /// <summary>
    /// Runs DestroyReferenceVector on the element first. It then frees the element's 24 bytes only
    /// when bit 0 of flags is set, and returns the original address in either case.
    /// </summary>
    internal static unsafe void* ReleaseHInfo(gxMiContext.MultiHInfo* p, uint flags)
    {
        DestroyReferenceVector((Std.PartHandleVector*)p);
        // For example, flags 1 or 3 destroy and then free the storage, while flags 0 or 2 only
        // destroy it. When the bit is set, the returned address no longer refers to live storage.
        if ((flags & 1U) != 0U)
        {
            delete(p, 24UL);
        }
        void* t = (void*)p;
        return t;
    }

    /// <summary>
    /// Same as ReleaseHInfo, but the delete, when flags bit 0 is set, releases 48 bytes to match
    /// the box-info element size.
    /// </summary>
    internal static unsafe void* ReleaseBoxInfo(gxMiContext.MultiBoxInfo* p, uint flags)
    {
        DestroyReferenceVector((Std.PartHandleVector*)p);
        if ((flags & 1U) != 0U)
        {
            delete(p, 48UL);
        }
        void* t = (void*)p;
        return t;
    }

    /// <summary>
    /// Runs DestroyReferenceVector on the element and never frees its storage. FreeBoxInfo below
    /// does the same for box-info elements.
    /// </summary>
    internal static unsafe void FreeHInfo(gxMiContext.MultiHInfo* p)
    {
        DestroyReferenceVector((Std.PartHandleVector*)p);
    }

    internal static unsafe void FreeBoxInfo(gxMiContext.MultiBoxInfo* p)
    {
        DestroyReferenceVector((Std.PartHandleVector*)p);
    }

    internal static unsafe void NoOpShDestroy(Std.Native24Block13* p)
    {
    }

    internal static unsafe sbyte* PassCharPointer(sbyte* _Val)
    {
        sbyte* p = _Val;
        return p;
    }

    /// <summary>
    /// Returns the stored value unless it is -1, in which case it returns 0.
    /// </summary>
    internal static unsafe int ReadMetaState(int* _Meta)
    {
        int fallback = -1;
        int state;
        if (*_Meta != -1)
        {
            state = *_Meta;
        }
        else
        {
            int num;
            // fallback is fixed at -1 just above, so this test always fails and the -1 case always
            // produces 0. For example, a stored 5 returns 5, and a stored -1 returns 0.
            if (fallback == 0)
            {
                num = 1;
            }
            else
            {
                num = 0;
            }
            state = num;
        }
        int t = state;
        return t;
    }

    /// <summary>
    /// The return value is marshalled as a one-byte value, with 1 for equal and 0 for not equal.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool CharsEqual(sbyte* _Left, sbyte* _Right)
    {
        int equal;
        // Only the single byte at each pointer is compared, not whole strings.
        if ((int)(*_Left) == (int)(*_Right))
        {
            equal = 1;
        }
        else
        {
            equal = 0;
        }
        return equal != 0;
    }

    /// <summary>
    /// Builds a new flag set from _Mode. Bit 1 clear adds 4, bit 2 clear adds 2, bit 8 set adds 8,
    /// and bit 4 set adds 16.
    /// </summary>
    internal static int MapModeFlags(int _Mode)
    {
        int num = 0;
        // The first two tests are inverted: each adds its output bit when the input bit is clear.
        // For example, _Mode 0 gives 6, _Mode 11 gives 8, and _Mode 4 gives 22.
        if ((_Mode & 1) == 0)
        {
            num |= 4;
        }
        if ((_Mode & 2) == 0)
        {
            num |= 2;
        }
        if ((_Mode & 8) != 0)
        {
            num |= 8;
        }
        if ((_Mode & 4) != 0)
        {
            num |= 16;
        }
        return num;
    }

    /// <summary>
    /// These three methods return the same per-element-size limits that the matching Alloc* methods
    /// check, whatever allocator is passed in.
    /// </summary>
    internal static unsafe ulong MaxHInfoCount(Std.HInfoRange* allocator)
    {
        ulong p = 768614336404564650L;
        return p;
    }

    internal static unsafe ulong MaxBoxInfoCount(Std.BoxInfoRange* allocator)
    {
        ulong p = 384307168202282325L;
        return p;
    }

    internal static unsafe ulong MaxIntCount(Std.IntRange* allocator)
    {
        ulong p = 4611686018427387903L;
        return p;
    }

    internal static unsafe int* PassIntPointer(int* _Ptr)
    {
        int* p = _Ptr;
        return p;
    }

    internal static unsafe int* DerefIntValue(int** _Val)
    {
        int* p = (int*)(*(long*)_Val);
        return p;
    }

    internal static unsafe int* PassIntPointerAlt(int* _Ptr)
    {
        int* p = _Ptr;
        return p;
    }

    /// <summary>
    /// Copies ints from _First up to _Last to _Dest through the three-argument overload of
    /// UninitializedCopyInts, and returns what that overload returns.
    /// </summary>
    internal static unsafe int* MoveIntRange(int* _First, int* _Last, int* _Dest)
    {
        int* p = UninitializedCopyInts(_First, _Last, _Dest);
        return p;
    }

    internal static unsafe NativeLayouts.ViewHandle* PassViewPointerAlt(NativeLayouts.ViewHandle* _Arg)
    {
        NativeLayouts.ViewHandle* p = _Arg;
        return p;
    }

    /// <summary>
    /// Returns the slot that holds the larger stored address. When both are equal, it returns
    /// _Left.
    /// </summary>
    internal static unsafe sbyte** MaxCharPointer(sbyte** _Left, sbyte** _Right)
    {
        sbyte** larger;
        // The stored addresses are compared as unsigned 64-bit numbers, so the result depends on
        // position in memory and not on character content.
        if ((ulong)(*(long*)_Left) < (ulong)(*(long*)_Right))
        {
            larger = _Right;
        }
        else
        {
            larger = _Left;
        }
        sbyte** p = larger;
        return p;
    }

    internal static unsafe Std.sp* PassSpHandle(Std.sp* _Val)
    {
        Std.sp* p = _Val;
        return p;
    }

    internal static unsafe sbyte* PassCharPointerAlt(sbyte* _Val)
    {
        sbyte* p = _Val;
        return p;
    }

    /// <summary>
    /// Reads the raw part pointer held by pObject and hands it to AssignReference on p. Returns p
    /// so assignments can be chained.
    /// </summary>
    internal static unsafe NativeLayouts.PartHandle* AssignPartHandle(NativeLayouts.PartHandle* p, NativeLayouts.PartHandle* pObject)
    {
        NativeLayouts.CModelPart* v = (NativeLayouts.CModelPart*)(*(long*)pObject);
        AssignReference(p, v);
        NativeLayouts.PartHandle* t = p;
        return t;
    }

    internal static unsafe NativeLayouts.CModelPart* GetModelPartFromHandle(NativeLayouts.PartHandle* p)
    {
        NativeLayouts.CModelPart* t = (NativeLayouts.CModelPart*)(*(long*)p);
        return t;
    }

    internal static unsafe gxMiContext.MultiHInfo* PassHInfoPointerAlt(gxMiContext.MultiHInfo* _Arg)
    {
        gxMiContext.MultiHInfo* p = _Arg;
        return p;
    }

    /// <summary>
    /// Assigns one element to another by treating both as part handle vectors and calling
    /// AssignReferenceVector. The allocator argument plays no part.
    /// </summary>
    internal static unsafe void AssignHInfo(Std.HInfoRange* allocator, gxMiContext.MultiHInfo* _Ptr, gxMiContext.MultiHInfo* p)
    {
        AssignReferenceVector((Std.PartHandleVector*)_Ptr, (Std.PartHandleVector*)p);
    }

    internal static unsafe gxMiContext.MultiBoxInfo* PassBoxInfoPointerAlt(gxMiContext.MultiBoxInfo* _Arg)
    {
        gxMiContext.MultiBoxInfo* p = _Arg;
        return p;
    }

    internal static unsafe int* PassIntPointerB(int* _Arg)
    {
        int* p = _Arg;
        return p;
    }

    /// <summary>
    /// Copies the int at p into the location at _Ptr. The allocator argument plays no part.
    /// </summary>
    internal static unsafe void AssignInt(Std.IntRange* allocator, int* _Ptr, int* p)
    {
        *_Ptr = *p;
    }

    /// <summary>
    /// Moves the iterator stored in the slot by _Off elements, scaled by the 24-byte element size.
    /// For example, _Off 3 adds 72 bytes, and a negative _Off moves it backward.
    /// </summary>
    internal static unsafe void AdvanceHInfoIterator(gxMiContext.MultiHInfo** _Where, long _Off)
    {
        *(long*)_Where = *(long*)_Where + _Off * 24L;
    }

    /// <summary>
    /// Same as AdvanceHInfoIterator, but with a 48-byte step, so _Off 2 adds 96 bytes.
    /// </summary>
    internal static unsafe void AdvanceBoxInfoIterator(gxMiContext.MultiBoxInfo** _Where, long _Off)
    {
        *(long*)_Where = *(long*)_Where + _Off * 48L;
    }

    /// <summary>
    /// Same as AdvanceHInfoIterator, but with a 4-byte step for ints.
    /// </summary>
    internal static unsafe void AdvanceIntIterator(int** _Where, long _Off)
    {
        *(long*)_Where = *(long*)_Where + _Off * 4L;
    }

    /// <summary>
    /// Same as AdvanceHInfoIterator, but with an 8-byte step, matching the pointer-sized part
    /// handles.
    /// </summary>
    internal static unsafe void AdvancePartIterator(NativeLayouts.PartHandle** _Where, long _Off)
    {
        *(long*)_Where = *(long*)_Where + _Off * 8L;
    }

    internal static unsafe NativeLayouts.ViewHandle* PassViewPointerB(NativeLayouts.ViewHandle* _Arg)
    {
        NativeLayouts.ViewHandle* p = _Arg;
        return p;
    }

    internal static unsafe NativeLayouts.ViewHandle* PassViewPointerC(NativeLayouts.ViewHandle* _Arg)
    {
        NativeLayouts.ViewHandle* p = _Arg;
        return p;
    }

    /// <summary>
    /// SpecialName flags the method as a special-name member to tools and compilers, which is how
    /// operator-style assignments are marked.
    /// </summary>
    [SpecialName]
    internal static unsafe gxMiContext.MultiHInfo* AssignHInfoFrom(gxMiContext.MultiHInfo* p, gxMiContext.MultiHInfo* other)
    {
        // The assignment goes through AssignReferenceVector on both objects viewed as part handle
        // vectors. p is then returned, as an assignment operator would return its target.
        AssignReferenceVector((Std.PartHandleVector*)p, (Std.PartHandleVector*)other);
        return p;
    }

    internal static unsafe void* HInfoToVoidPointer(gxMiContext.MultiHInfo* _It)
    {
        void* p = (void*)_It;
        return p;
    }

    internal static unsafe void* BoxInfoToVoidPointer(gxMiContext.MultiBoxInfo* _It)
    {
        void* p = (void*)_It;
        return p;
    }

    internal static unsafe void* IntToVoidPointer(int* _It)
    {
        void* p = (void*)_It;
        return p;
    }

    internal static unsafe Std.gt* PassGtHandle(Std.gt* _Arg)
    {
        Std.gt* p = _Arg;
        return p;
    }

    /// <summary>
    /// Checks the count against the same 4-byte overflow limit as AllocIntArray and returns the
    /// byte size without allocating anything.
    /// </summary>
    internal static ulong MaxIntBytes(ulong _Count)
    {
        if (_Count > 4611686018427387903L)
        {
            ThrowBadArrayNewLength();
        }
        ulong p = _Count * 4UL;
        return p;
    }

    /// <summary>
    /// Returns _Where unchanged. It neither allocates memory nor reads size.
    /// </summary>
    internal static unsafe void* PlacementNew(ulong size, void* _Where, aw.__clr_placement_new_t placement)
    {
        void* p = _Where;
        return p;
    }

    /// <summary>
    /// Reads the char as an unsigned byte, so a stored -1 returns 255 rather than -1.
    /// </summary>
    internal static unsafe int ReadByteChar(sbyte* _Ch)
    {
        int p = (byte)(*_Ch);
        return p;
    }

    /// <summary>
    /// Keeps only the low 8 bits of the int and treats them as signed. For example, 200 becomes -56
    /// and 65 stays 65.
    /// </summary>
    internal static unsafe sbyte ReadSignedByte(int* _Meta)
    {
        sbyte p = (sbyte)(*_Meta);
        return p;
    }

    /// <summary>
    /// Returns the class stored in LogicalWeldRxClass. GetLogicalWeldRxClass below returns the same
    /// value and ignores its weld argument.
    /// </summary>
    internal static unsafe NativeLayouts.CModelRxClass* GetObjectRxClass()
    {
        NativeLayouts.CModelRxClass* p = LogicalWeldRxClass;
        return p;
    }

    internal static unsafe NativeLayouts.CModelRxClass* GetLogicalWeldRxClass(NativeLayouts.CModelLogicalWeld* p)
    {
        NativeLayouts.CModelRxClass* t = LogicalWeldRxClass;
        return t;
    }

    /// <summary>
    /// Treats the logical weld as a base weld and delegates to GetBaseWeldObject. The other
    /// Create*Object methods call QueryRxObject instead.
    /// </summary>
    internal static unsafe NativeLayouts.CModelRxObject* CreateLogicalWeldObject(NativeLayouts.CModelLogicalWeld* p, NativeLayouts.CModelRxClass* protocolClass)
    {
        NativeLayouts.CModelRxObject* t = GetBaseWeldObject((NativeLayouts.CModelBaseWeld*)p, protocolClass);
        return t;
    }

    /// <summary>
    /// Converts the stored IntPtr back into a GCHandle and returns its Target cast to BaseWeld. A
    /// zero slot makes the GCHandle conversion throw.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe Dynamic.Tekla.Structures.Model.BaseWeld ResolveBaseWeldHandle(TeklaBaseWeldHandle* p)
    {
        // The slot must have been written by StoreBaseWeldHandle or an equivalent call, so that it
        // holds a GCHandle's IntPtr and not a native pointer.
        System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(long*)p);
        return (Dynamic.Tekla.Structures.Model.BaseWeld)gCHandle.Target;
    }

    /// <summary>
    /// Allocates a normal GCHandle for t and writes the handle's IntPtr into the slot. The object
    /// stays reachable until that handle is freed. Returns p.
    /// </summary>
    internal static unsafe TeklaBaseWeldHandle* StoreBaseWeldHandle(TeklaBaseWeldHandle* p, Dynamic.Tekla.Structures.Model.BaseWeld t)
    {
        // Each call allocates a new handle, so storing twice into the same slot overwrites the
        // first handle's IntPtr without freeing that handle.
        System.IntPtr intPtr = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(t);
        *(long*)p = (long)intPtr.ToPointer();
        return p;
    }

    /// <summary>
    /// Same resolution as ResolveBaseWeldHandle, except the target is cast to the logical weld
    /// implementation type.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe CModelLogicalWeldImpl ResolveLogicalWeldHandle(LogicalWeldImplHandle* p)
    {
        System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(long*)p);
        return (CModelLogicalWeldImpl)gCHandle.Target;
    }

    /// <summary>
    /// Same GCHandle allocation and slot write as StoreBaseWeldHandle, for the logical weld
    /// implementation object.
    /// </summary>
    internal static unsafe LogicalWeldImplHandle* StoreLogicalWeldHandle(LogicalWeldImplHandle* p, CModelLogicalWeldImpl t)
    {
        System.IntPtr intPtr = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(t);
        *(long*)p = (long)intPtr.ToPointer();
        return p;
    }

    /// <summary>
    /// Reads the handle's first 8 bytes as a native logical weld pointer. GetBaseWeld2 and
    /// GetBaseWeldAlt below do the same for base welds.
    /// </summary>
    internal static unsafe NativeLayouts.CModelLogicalWeld* GetLogicalWeld(NativeLayouts.LogicalWeldHandle* p)
    {
        NativeLayouts.CModelLogicalWeld* t = (NativeLayouts.CModelLogicalWeld*)(*(long*)p);
        return t;
    }

    internal static unsafe NativeLayouts.CModelBaseWeld* GetBaseWeld2(NativeLayouts.hj* p)
    {
        NativeLayouts.CModelBaseWeld* t = (NativeLayouts.CModelBaseWeld*)(*(long*)p);
        return t;
    }

    internal static unsafe NativeLayouts.CModelBaseWeld* GetBaseWeldAlt(NativeLayouts.hj* p)
    {
        NativeLayouts.CModelBaseWeld* t = (NativeLayouts.CModelBaseWeld*)(*(long*)p);
        return t;
    }

    internal static unsafe NativeLayouts.CModelRxClass* GetLoopRxClass()
    {
        NativeLayouts.CModelRxClass* p = LoopRxClass;
        return p;
    }

    internal static unsafe NativeLayouts.CModelRxClass* GetLoopRxClassFromLoop(NativeLayouts.CModelLoop* p)
    {
        NativeLayouts.CModelRxClass* t = LoopRxClass;
        return t;
    }

    /// <summary>
    /// Delegates to QueryRxObject with the loop and the requested protocol class, and returns its
    /// result unchanged.
    /// </summary>
    internal static unsafe NativeLayouts.CModelRxObject* CreateLoopObject(NativeLayouts.CModelLoop* p, NativeLayouts.CModelRxClass* protocolClass)
    {
        NativeLayouts.CModelRxObject* t = QueryRxObject(p, protocolClass);
        return t;
    }

    /// <summary>
    /// Resolves the managed loop from the GCHandle that v points to. It then finds the loop's impl
    /// object through its implementation handle and stores the loop into the impl's m_TLoop field.
    /// </summary>
    internal static unsafe void SetLoopSolidLoop(NativeLayouts.CModelLoop* p, void* v)
    {
        Dynamic.Tekla.Structures.Solid.Loop t = ResolveSolidLoop((TeklaLoopHandle*)v);
        // The native loop is treated as a model object only to fetch its implementation handle.
        // That handle must hold a GCHandle to a loop impl object, or the cast in ResolveLoopImpl
        // throws.
        CModelLoopImpl impl = ResolveLoopImpl((LoopImplHandle*)GetImplementationHandle((NativeLayouts.CModelObject*)p));
        impl.m_TLoop = t;
    }

    [SecuritySafeCritical]
    internal static unsafe Dynamic.Tekla.Structures.Solid.Loop ResolveSolidLoop(TeklaLoopHandle* p)
    {
        System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(long*)p);
        return (Dynamic.Tekla.Structures.Solid.Loop)gCHandle.Target;
    }

    [SecuritySafeCritical]
    internal static unsafe CModelLoopImpl ResolveLoopImpl(LoopImplHandle* p)
    {
        System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(long*)p);
        return (CModelLoopImpl)gCHandle.Target;
    }

    /// <summary>
    /// Same GCHandle allocation and slot write as the other Store* methods, for the loop impl
    /// object.
    /// </summary>
    internal static unsafe LoopImplHandle* StoreLoopImpl(LoopImplHandle* p, CModelLoopImpl t)
    {
        System.IntPtr intPtr = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(t);
        *(long*)p = (long)intPtr.ToPointer();
        return p;
    }

    internal static unsafe NativeLayouts.CModelLoop* GetLoop(NativeLayouts.LoopHandle* p)
    {
        NativeLayouts.CModelLoop* t = (NativeLayouts.CModelLoop*)(*(long*)p);
        return t;
    }

    internal static unsafe NativeLayouts.CModelRxClass* GetMaterialRxClass()
    {
        NativeLayouts.CModelRxClass* p = MaterialRxClass;
        return p;
    }

    internal static unsafe NativeLayouts.CModelRxClass* GetMaterialRxClassFromMaterial(NativeLayouts.CModelMaterial* p)
    {
        NativeLayouts.CModelRxClass* t = MaterialRxClass;
        return t;
    }

    internal static unsafe NativeLayouts.CModelRxObject* CreateMaterialObject(NativeLayouts.CModelMaterial* p, NativeLayouts.CModelRxClass* protocolClass)
    {
        NativeLayouts.CModelRxObject* t = QueryRxObject(p, protocolClass);
        return t;
    }

    /// <summary>
    /// Same flow as SetLoopSolidLoop: resolve the managed material from v, resolve the impl from
    /// the native object, then assign the impl's m_TMaterial field.
    /// </summary>
    internal static unsafe void SetMaterialModelMaterial(NativeLayouts.CModelMaterial* p, void* v)
    {
        Dynamic.Tekla.Structures.Model.Material t = ResolveModelMaterial((TeklaMaterialHandle*)v);
        CModelMaterialImpl impl = ResolveMaterialImpl((MaterialImplHandle*)GetImplementationHandle((NativeLayouts.CModelObject*)p));
        impl.m_TMaterial = t;
    }

    [SecuritySafeCritical]
    internal static unsafe Dynamic.Tekla.Structures.Model.Material ResolveModelMaterial(TeklaMaterialHandle* p)
    {
        System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(long*)p);
        return (Dynamic.Tekla.Structures.Model.Material)gCHandle.Target;
    }

    /// <summary>
    /// Same GCHandle allocation and slot write as the other Store* methods, for a managed material.
    /// </summary>
    internal static unsafe TeklaMaterialHandle* StoreModelMaterial(TeklaMaterialHandle* p, Dynamic.Tekla.Structures.Model.Material t)
    {
        System.IntPtr intPtr = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(t);
        *(long*)p = (long)intPtr.ToPointer();
        return p;
    }

    [SecuritySafeCritical]
    internal static unsafe CModelMaterialImpl ResolveMaterialImpl(MaterialImplHandle* p)
    {
        System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(long*)p);
        return (CModelMaterialImpl)gCHandle.Target;
    }

    internal static unsafe MaterialImplHandle* StoreMaterialImpl(MaterialImplHandle* p, CModelMaterialImpl t)
    {
        System.IntPtr intPtr = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(t);
        *(long*)p = (long)intPtr.ToPointer();
        return p;
    }

    internal static unsafe NativeLayouts.CModelMaterial* GetMaterial(NativeLayouts.MaterialHandle* p)
    {
        NativeLayouts.CModelMaterial* t = (NativeLayouts.CModelMaterial*)(*(long*)p);
        return t;
    }

    internal static unsafe NativeLayouts.CModelRxClass* GetNumberingRxClass()
    {
        NativeLayouts.CModelRxClass* p = NumberingSeriesRxClass;
        return p;
    }

    internal static unsafe NativeLayouts.CModelRxClass* GetNumberingRxClassFromSeries(NativeLayouts.CModelNumberingSeries* p)
    {
        NativeLayouts.CModelRxClass* t = NumberingSeriesRxClass;
        return t;
    }

    internal static unsafe NativeLayouts.CModelRxObject* CreateNumberingObject(NativeLayouts.CModelNumberingSeries* p, NativeLayouts.CModelRxClass* protocolClass)
    {
        NativeLayouts.CModelRxObject* t = QueryRxObject(p, protocolClass);
        return t;
    }

    /// <summary>
    /// Reads StartNumber from the managed numbering series held by the impl object. That series
    /// must have been set first, or the read fails on a null m_TNumSer.
    /// </summary>
    internal static unsafe int GetStartNumber(NativeLayouts.CModelNumberingSeries* p)
    {
        CModelNumberingSeriesImpl impl = ResolveNumberingSeriesImpl((NumberingSeriesImplHandle*)GetImplementationHandle((NativeLayouts.CModelObject*)p));
        return impl.m_TNumSer.StartNumber;
    }

    /// <summary>
    /// Writes v into StartNumber on the same managed series instance that GetStartNumber reads, so
    /// the change is visible through any other reference to that series.
    /// </summary>
    internal static unsafe void SetStartNumber(NativeLayouts.CModelNumberingSeries* p, int v)
    {
        CModelNumberingSeriesImpl impl = ResolveNumberingSeriesImpl((NumberingSeriesImplHandle*)GetImplementationHandle((NativeLayouts.CModelObject*)p));
        impl.m_TNumSer.StartNumber = v;
    }

    /// <summary>
    /// Replaces the impl's whole m_TNumSer with the series resolved from v, so later start-number
    /// reads and writes act on the new series.
    /// </summary>
    internal static unsafe void SetNumberingSeries(NativeLayouts.CModelNumberingSeries* p, void* v)
    {
        Dynamic.Tekla.Structures.Model.NumberingSeries t = NumberingSeriesFromHandle((TeklaNumberingSeriesHandle*)v);
        CModelNumberingSeriesImpl impl = ResolveNumberingSeriesImpl((NumberingSeriesImplHandle*)GetImplementationHandle((NativeLayouts.CModelObject*)p));
        impl.m_TNumSer = t;
    }

    [SecuritySafeCritical]
    internal static unsafe CModelNumberingSeriesImpl ResolveNumberingSeriesImpl(NumberingSeriesImplHandle* p)
    {
        System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(long*)p);
        return (CModelNumberingSeriesImpl)gCHandle.Target;
    }

    internal static unsafe NumberingSeriesImplHandle* StoreNumberingSeriesImpl(NumberingSeriesImplHandle* p, CModelNumberingSeriesImpl t)
    {
        System.IntPtr intPtr = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(t);
        *(long*)p = (long)intPtr.ToPointer();
        return p;
    }

    internal static unsafe NativeLayouts.CModelNumberingSeries* GetNumberingSeries2(NativeLayouts.NumberingSeriesHandle* p)
    {
        NativeLayouts.CModelNumberingSeries* t = (NativeLayouts.CModelNumberingSeries*)(*(long*)p);
        return t;
    }

    internal static unsafe NativeLayouts.CModelRxClass* GetObjectBaseRxClass()
    {
        NativeLayouts.CModelRxClass* p = ModelObjectRxClass;
        return p;
    }

    internal static unsafe NativeLayouts.CModelRxClass* GetObjectRxClassFromObject(NativeLayouts.CModelObject* p)
    {
        NativeLayouts.CModelRxClass* t = ModelObjectRxClass;
        return t;
    }

    internal static unsafe NativeLayouts.CModelRxObject* CreateModelObject(NativeLayouts.CModelObject* p, NativeLayouts.CModelRxClass* protocolClass)
    {
        NativeLayouts.CModelRxObject* t = QueryRxObject(p, protocolClass);
        return t;
    }

    /// <summary>
    /// Follows the native object to its impl, then to the managed model object, and returns that
    /// object's Identifier.ID.
    /// </summary>
    internal static unsafe int GetObjectId(NativeLayouts.CModelObject* p)
    {
        CModelObjectImpl impl = ResolveModelObjectImpl((ModelObjectImplHandle*)GetImplementationHandle(p));
        return impl.m_TObject.Identifier.ID;
    }

    /// <summary>
    /// Same flow as SetLoopSolidLoop: resolve the managed model object from v and store it into the
    /// impl's m_TObject field.
    /// </summary>
    internal static unsafe void SetModelObject(NativeLayouts.CModelObject* p, void* v)
    {
        Dynamic.Tekla.Structures.Model.Object t = ResolveModelObject((TeklaObjectHandle*)v);
        CModelObjectImpl impl = ResolveModelObjectImpl((ModelObjectImplHandle*)GetImplementationHandle(p));
        impl.m_TObject = t;
    }

    [SecuritySafeCritical]
    internal static unsafe Dynamic.Tekla.Structures.Model.Object ResolveModelObject(TeklaObjectHandle* p)
    {
        System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(long*)p);
        return (Dynamic.Tekla.Structures.Model.Object)gCHandle.Target;
    }

    internal static unsafe TeklaObjectHandle* StoreModelObject(TeklaObjectHandle* p, Dynamic.Tekla.Structures.Model.Object t)
    {
        System.IntPtr intPtr = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(t);
        *(long*)p = (long)intPtr.ToPointer();
        return p;
    }

    [SecuritySafeCritical]
    internal static unsafe CModelObjectImpl ResolveModelObjectImpl(ModelObjectImplHandle* p)
    {
        System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(long*)p);
        return (CModelObjectImpl)gCHandle.Target;
    }

    /// <summary>
    /// Same GCHandle allocation and slot write as the other Store* methods, for the model object
    /// impl.
    /// </summary>
    internal static unsafe ModelObjectImplHandle* StoreModelObjectImpl(ModelObjectImplHandle* p, CModelObjectImpl t)
    {
        System.IntPtr intPtr = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(t);
        *(long*)p = (long)intPtr.ToPointer();
        return p;
    }

    internal static unsafe NativeLayouts.CModelObject* GetModelObject(NativeLayouts.ModelObjectHandle* p)
    {
        NativeLayouts.CModelObject* t = (NativeLayouts.CModelObject*)(*(long*)p);
        return t;
    }

    internal static unsafe void NoOpCharRangeDestroy(sbyte** _First, sbyte** _Last)
    {
    }

    /// <summary>
    /// Loads the char pointer stored in the iterator slot.
    /// </summary>
    internal static unsafe sbyte* DerefCharIterator(sbyte** _It)
    {
        sbyte* p = (sbyte*)(*(long*)_It);
        return p;
    }

    internal static unsafe NativeLayouts.CModelRxClass* GetOffsetRxClass()
    {
        NativeLayouts.CModelRxClass* p = OffsetRxClass;
        return p;
    }

    internal static unsafe NativeLayouts.CModelRxClass* GetOffsetRxClassFromOffset(NativeLayouts.CModelOffset* p)
    {
        NativeLayouts.CModelRxClass* t = OffsetRxClass;
        return t;
    }

    /// <summary>
    /// Delegates to QueryRxObject with the offset and the requested protocol class, and returns its
    /// result unchanged.
    /// </summary>
    internal static unsafe NativeLayouts.CModelRxObject* CreateOffsetObject(NativeLayouts.CModelOffset* p, NativeLayouts.CModelRxClass* protocolClass)
    {
        NativeLayouts.CModelRxObject* t = QueryRxObject(p, protocolClass);
        return t;
    }

    /// <summary>
    /// Returns Dx from the managed offset held in the impl object. This uses the same
    /// implementation-handle lookup as the other property accessors.
    /// </summary>
    internal static unsafe double GetOffsetDx(NativeLayouts.CModelOffset* p)
    {
        CModelOffsetImpl impl = ResolveOffsetImpl((OffsetImplHandle*)GetImplementationHandle((NativeLayouts.CModelObject*)p));
        return impl.m_TOffset.Dx;
    }
}
