// The native object model. A wrapper object, model or drawing side, is one block from the
// allocator: +0 its class descriptor, +8 its reference count, +16 its impl slot, the handle of the
// managed *Impl that holds the Tekla object. Smart pointers are 8-byte slots that hold a wrapper.
// A class descriptor is itself such an object, which smart pointers hold: +0 the descriptor of the
// RxClass class, +8 its reference count (1, the library's own hold), +16 its parent descriptor
// (null at a root of the class hierarchy).
using System;
using System.Runtime.InteropServices;

internal partial class Module1
{
    internal const ulong WrapperSize = 24;

    /// <summary>Creates a wrapper of the given class over its Impl, holding one reference.</summary>
    internal static unsafe void* CreateWrapper(void* rxClass, object impl)
    {
        long* wrapper = (long*)@new(WrapperSize);
        wrapper[0] = (long)rxClass;
        wrapper[1] = 1;
        wrapper[2] = (long)GCHandle.ToIntPtr(GCHandle.Alloc(impl));
        return wrapper;
    }

    /// <summary>Creates a class descriptor under its parent.</summary>
    internal static unsafe void* CreateRxClass(void* rxClassClass, void* parent)
    {
        void** rxClass = (void**)@new(WrapperSize);
        rxClass[0] = rxClassClass;
        rxClass[1] = (void*)1;
        rxClass[2] = parent;
        return rxClass;
    }

    /// <summary>The address of a wrapper's impl slot.</summary>
    internal static unsafe void* GetImplementationHandle(void* wrapper)
    {
        return (byte*)wrapper + 16;
    }

    /// <summary>Adds a reference to the wrapper a smart pointer holds, if any.</summary>
    internal static unsafe void AddReference(void* smartPtr)
    {
        long* wrapper = *(long**)smartPtr;
        if (wrapper != null)
        {
            wrapper[1]++;
        }
    }

    /// <summary>
    /// Releases the reference a smart pointer holds, if any; the last reference frees the Impl's
    /// handle and the wrapper.
    /// </summary>
    internal static unsafe void ReleaseReference(void* smartPtr)
    {
        long* wrapper = *(long**)smartPtr;
        if (wrapper != null && --wrapper[1] == 0)
        {
            GCHandle.FromIntPtr((IntPtr)wrapper[2]).Free();
            delete(wrapper, WrapperSize);
        }
    }

    /// <summary>Stores a raw wrapper pointer into a smart pointer: adds a reference to the new one, releases the old one.</summary>
    internal static unsafe void AssignReference(void* smartPtr, void* wrapper)
    {
        AddReference(&wrapper);
        ReleaseReference(smartPtr);
        *(void**)smartPtr = wrapper;
    }
}
