// The native vectors of the model part: appending that grows the storage, and the uninitialized
// copy and move of element ranges. Vector layout: +0 first, +8 last, +16 end of storage.
// Smart-pointer elements are 8 bytes; copying one adds a reference, moving one leaves the source null.
using System;

internal partial class Module1
{
    /// <summary>Makes room for one more element at the end, growing the storage by half, and returns its slot.</summary>
    private static unsafe byte* AppendSlot(void* vector, ulong elementSize)
    {
        byte** bounds = (byte**)vector;
        if (bounds[1] == bounds[2])
        {
            ulong count = (ulong)(bounds[1] - bounds[0]) / elementSize;
            ulong capacity = Math.Max(count + 1, count + count / 2);
            byte* storage = (byte*)@new(capacity * elementSize);
            if (bounds[0] != null)
            {
                memcpy(storage, bounds[0], count * elementSize);
                delete(bounds[0], count * elementSize);
            }
            bounds[0] = storage;
            bounds[1] = storage + count * elementSize;
            bounds[2] = storage + capacity * elementSize;
        }
        byte* slot = bounds[1];
        bounds[1] += elementSize;
        return slot;
    }

    /// <summary>Appends a copy of a smart pointer to a vector of smart pointers.</summary>
    internal static unsafe void StoreValue(void* vector, void* element)
    {
        void* wrapper = *(void**)element;
        void** slot = (void**)AppendSlot(vector, 8);
        *slot = wrapper;
        AddReference(slot);
    }

    /// <summary>Appends a point (three doubles) to a vector of points.</summary>
    internal static unsafe void Point3dVectorSwapCore(void* vector, void* point)
    {
        double* value = stackalloc double[3];
        memcpy(value, point, 24);
        memcpy(AppendSlot(vector, 24), value, 24);
    }

    /// <summary>Copies a range of smart pointers into raw storage, adding a reference to each; returns the end of the copy.</summary>
    internal static unsafe T* CopyRange<T>(T* first, T* last, T* dest, void* allocator) where T : unmanaged
    {
        void** target = (void**)dest;
        for (void** source = (void**)first; source != (void**)last; source++, target++)
        {
            *target = *source;
            AddReference(target);
        }
        return (T*)target;
    }

    /// <summary>Moves a range of smart pointers into raw storage, leaving the sources null; returns the end of the move.</summary>
    internal static unsafe T* MoveRange<T>(T* first, T* last, T* dest, void* allocator) where T : unmanaged
    {
        void** target = (void**)dest;
        for (void** source = (void**)first; source != (void**)last; source++, target++)
        {
            *target = *source;
            *source = null;
        }
        return (T*)target;
    }

    /// <summary>Moves a range of points into raw storage; returns the end of the move.</summary>
    internal static unsafe CGEO.CGeoPoint3d* UninitializedMovePoint3ds(CGEO.CGeoPoint3d* first, CGEO.CGeoPoint3d* last, CGEO.CGeoPoint3d* dest, void* allocator)
    {
        ulong bytes = (ulong)((byte*)last - (byte*)first);
        memmove(dest, first, bytes);
        return (CGEO.CGeoPoint3d*)((byte*)dest + bytes);
    }

    /// <summary>Fills raw storage with null smart pointers; returns the end of the filled range.</summary>
    internal static unsafe T* UninitializedValueConstructContours<T>(T* dest, ulong count, void* allocator) where T : unmanaged
    {
        memset(dest, 0, count * 8);
        return (T*)((byte*)dest + count * 8);
    }

    /// <summary>Find in a map with std::string keys (80-byte nodes).</summary>
    internal static unsafe Std.lz* lii(Std.le* self, Std.ElementRef* key)
    {
        return (Std.lz*)FindNode(self, key, &nom);
    }

    /// <summary>Whether one std::string sorts before another.</summary>
    internal static unsafe bool lne(Std.ElementRef* left, Std.ElementRef* right)
    {
        return nom(left, right) < 0;
    }

    /// <summary>Copy-constructs a std::string: a long text gets a heap buffer of its own.</summary>
    private static unsafe void CopyString(void* text, void* source)
    {
        memcpy(text, source, 32);
        ulong length = *(ulong*)((byte*)source + 16);
        if (*(ulong*)((byte*)source + 24) > 15)
        {
            void* buffer = @new(length + 1);
            memcpy(buffer, StringData(source), length + 1);
            *(void**)text = buffer;
            *(ulong*)((byte*)text + 24) = length;
        }
    }

    // A 48-byte element: a std::string and 16 bytes of plain data.

    /// <summary>Copy-constructs a 48-byte element.</summary>
    internal static unsafe void qzg(Std.NativeBlock48C* element, Std.NativeBlock48C* source)
    {
        CopyString(element, source);
        memcpy((byte*)element + 32, (byte*)source + 32, 16);
    }

    /// <summary>Moves a range of 48-byte elements into raw storage, leaving the sources empty; returns the end of the move.</summary>
    internal static unsafe Std.NativeBlock48C* llm(Std.NativeBlock48C* first, Std.NativeBlock48C* last, Std.NativeBlock48C* dest, Std.md* allocator)
    {
        byte* target = (byte*)dest;
        for (byte* source = (byte*)first; source != (byte*)last; source += 48, target += 48)
        {
            TakeContents(target, source);
            memcpy(target + 32, source + 32, 16);
        }
        return (Std.NativeBlock48C*)target;
    }

    /// <summary>Appends a copy of a 48-byte element.</summary>
    internal static unsafe void ldq(Std.NativeBlock24AE* vector, Std.NativeBlock48C* element)
    {
        byte* copy = stackalloc byte[48];
        qzg((Std.NativeBlock48C*)copy, element);
        memcpy(AppendSlot(vector, 48), copy, 48);
    }

    /// <summary>Destroys a vector of 48-byte elements: destroys each, then frees the storage.</summary>
    internal static unsafe void lgb(Std.NativeBlock24AE* vector)
    {
        for (byte* element = *(byte**)vector; element != ((byte**)vector)[1]; element += 48)
        {
            ReleaseElement(element);
        }
        OrphanAllPoint3dIteratorsCore(vector);
    }
}
