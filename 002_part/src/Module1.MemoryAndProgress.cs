/*
 * C-runtime-style memory helpers built on NativeMemory and Buffer, plus exception_ptr handle
 * management and statics for exit handling and progress. Copy, fill and string-length helpers work
 * directly on raw pointers. Allocation zero-fills the block. Copying an exception_ptr releases the
 * destination's handle and then allocates a new handle to the same captured object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Security;

internal partial class Module1
{

    internal static unsafe void* memmove(void* p0, void* p1, ulong p2)
    {
        // Buffer.MemoryCopy takes the source first, so p1 is read and p0 is written; p2 serves as
        // both destination capacity and byte count.
        Buffer.MemoryCopy(p1, p0, p2, p2);
        return p0;
    }

    /// <summary>
    /// Operator new: the library's one allocator. The block comes back zero-filled.
    /// </summary>
    internal static unsafe void* @new(ulong p0)
    {
        return NativeMemory.AllocZeroed((nuint)p0);
    }

    internal static unsafe void* memcpy(void* p0, void* p1, ulong p2)
    {
        Buffer.MemoryCopy(p1, p0, p2, p2);
        return p0;
    }

    internal static unsafe void delete(void* p0, ulong p1)
    {
        // NativeMemory.Free needs only the pointer, so the size p1 plays no part.
        NativeMemory.Free(p0);
    }

    internal static unsafe CGEO.CGeoPoint3d* SetGeoPoint3d(CGEO.CGeoPoint3d* p0, double p1, double p2, double p3)
    {
        // The point is treated as three consecutive doubles, so p1, p2 and p3 land at byte offsets
        // 0, 8 and 16.
        double* coordinates = (double*)p0;
        coordinates[0] = p1;
        coordinates[1] = p2;
        coordinates[2] = p3;
        return p0;
    }

    internal static unsafe void* calloc(ulong p0, ulong p1)
    {
        try
        {
            // Allocates p0 elements of p1 bytes each, e.g. 4 and 8 give 32 zeroed bytes; an
            // allocation failure becomes null instead of an exception.
            return NativeMemory.AllocZeroed((nuint)p0, (nuint)p1);
        }
        catch (OutOfMemoryException)
        {
            return null;
        }
    }

    internal static void ThrowBadAlloc()
    {
        throw new OutOfMemoryException("bad allocation: the native heap could not supply the block");
    }

    internal static unsafe ulong wcslen(char* p0)
    {
        // Counts chars up to the first zero char, so "ab\0" gives 2.
        return (ulong)MemoryMarshal.CreateReadOnlySpanFromNullTerminated(p0).Length;
    }

    internal static unsafe void* memset(void* p0, int p1, ulong p2)
    {
        // Only the low byte of p1 is used, so 0x1FF fills with 0xFF.
        NativeMemory.Fill(p0, (nuint)p2, (byte)p1);
        return p0;
    }

    internal static double AbsDouble(double p0)
    {
        return Math.Abs(p0);
    }

    /// <summary>
    /// An exception_ptr holds at +0 the handle of the captured exception (zero when empty).
    /// Destroying it lets the captured exception go.
    /// </summary>
    internal static unsafe void __ExceptionPtrDestroy(void* p0)
    {
        IntPtr* handle = (IntPtr*)p0;
        if (*handle != IntPtr.Zero)
        {
            // Zeroing the slot after Free keeps a second destroy from freeing the same handle
            // again.
            GCHandle.FromIntPtr(*handle).Free();
            *handle = IntPtr.Zero;
        }
    }

    internal static unsafe void __ExceptionPtrCopy(void* p0, void* p1)
    {
        IntPtr source = *(IntPtr*)p1;
        // The object is read before the destination is destroyed, so copying a pointer onto itself
        // (p0 equal to p1) still keeps the captured exception.
        object captured = source == IntPtr.Zero ? null : GCHandle.FromIntPtr(source).Target;
        __ExceptionPtrDestroy(p0);
        if (captured != null)
        {
            *(IntPtr*)p0 = GCHandle.ToIntPtr(GCHandle.Alloc(captured));
        }
    }

    /// <summary>
    /// FixedAddressValueType keeps each of these statics at one address, so native pointers taken
    /// to them stay valid.
    /// </summary>
    [FixedAddressValueType]
    internal static int ExitCode;

    [FixedAddressValueType]
    internal static b.Progress ProgressCurrent;

    [FixedAddressValueType]
    internal static b.Progress ProgressPrevious;

    [FixedAddressValueType]
    internal static int ExitFlags;

    [FixedAddressValueType]
    internal static bool IsInitialized;

    [FixedAddressValueType]
    internal static b.Progress ProgressStart;

    [FixedAddressValueType]
    internal static b.Progress ProgressEnd;

    [FixedAddressValueType]
    internal static unsafe void* ExitContext;

    [FixedAddressValueType]
    internal static int ExitContextCount;

    [FixedAddressValueType]
    internal static unsafe delegate*<void>* __onexitbegin_app_domain;

    [FixedAddressValueType]
    internal static ulong __exit_list_size_app_domain;

    [FixedAddressValueType]
    internal static unsafe delegate*<void>* __onexitend_app_domain;
}
