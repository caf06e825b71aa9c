// The native vectors of the model part: appending that grows the storage, and the uninitialized
// copy and move of element ranges. Vector layout: +0 first, +8 last, +16 end of storage.
// Smart-pointer elements are 8 bytes; copying one adds a reference, moving one leaves the source null.
using System;
using System.Runtime.InteropServices;
using Std;

internal partial class Module1
{
    /// <summary>Makes room for one more element at the end, growing the storage by half, and returns its slot.</summary>
    internal static unsafe byte* AppendSlot(void* vector, ulong elementSize)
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

    /// <summary>Appends a copy of a plain value of the given size.</summary>
    internal static unsafe void PushBackCopy(void* vector, void* value, ulong size)
    {
        byte* copy = stackalloc byte[(int)size];
        memcpy(copy, value, size);
        memcpy(AppendSlot(vector, size), copy, size);
    }

    /// <summary>Appends a point (three doubles) to a vector of points.</summary>
    internal static unsafe void Point3dVectorSwapCore(void* vector, void* point)
    {
        PushBackCopy(vector, point, 24);
    }

    /// <summary>Appends an int to a vector of ints.</summary>
    internal static unsafe void PushInt(void* vector, int* value)
    {
        PushBackCopy(vector, value, 4);
    }

    /// <summary>Appends a 64-byte contour point record.</summary>
    internal static unsafe void PushContourPoint(void* vector, st_RContourPointData* value)
    {
        PushBackCopy(vector, value, 64);
    }

    /// <summary>Appends a 448-byte bolt record.</summary>
    internal static unsafe void PushBoltData(void* vector, st_RBoltData* value)
    {
        PushBackCopy(vector, value, 448);
    }

    /// <summary>Copies a range of plain records into raw storage; returns the end of the copy.</summary>
    private static unsafe byte* CopyPlainRange(void* first, void* last, void* dest)
    {
        ulong bytes = (ulong)((byte*)last - (byte*)first);
        memmove(dest, first, bytes);
        return (byte*)dest + bytes;
    }

    internal static unsafe st_RContourPointData* UninitializedCopyContour(st_RContourPointData* first, st_RContourPointData* last, st_RContourPointData* dest, void* allocator)
    {
        return (st_RContourPointData*)CopyPlainRange(first, last, dest);
    }

    internal static unsafe st_RBoltData* UninitializedCopyBolts(st_RBoltData* first, st_RBoltData* last, st_RBoltData* dest, void* allocator)
    {
        return (st_RBoltData*)CopyPlainRange(first, last, dest);
    }

    /// <summary>Copies or moves a range of ints; returns the end of the copy.</summary>
    internal static unsafe int* UninitializedCopyInts(int* first, int* last, int* dest, void* allocator = null)
    {
        return (int*)CopyPlainRange(first, last, dest);
    }

    internal static unsafe void CopyBoltData(st_RBoltData* record, st_RBoltData* source)
    {
        memcpy(record, source, 448);
    }

    internal static unsafe void CopyGeoPoint(st_GeoPoint3d* point, CGEO.CGeoPoint3d value)
    {
        *(CGEO.CGeoPoint3d*)point = value;
    }

    /// <summary>Gives a vector new storage holding a byte copy of the given elements, destroying what it held.</summary>
    private static unsafe void ReplaceStorage(void* vector, byte* storage, ulong bytes)
    {
        byte** bounds = (byte**)vector;
        bounds[0] = storage;
        bounds[1] = bounds[2] = storage + bytes;
    }

    /// <summary>Assigns a vector of points (or of any plain values) from another; works on zeroed memory too.</summary>
    internal static unsafe void AssignPointVector(void* vector, void* source)
    {
        if (vector == source)
        {
            return;
        }
        byte** from = (byte**)source;
        ulong bytes = (ulong)(from[1] - from[0]);
        byte* storage = bytes == 0 ? null : (byte*)@new(bytes);
        memcpy(storage, from[0], bytes);
        OrphanAllPoint3dIteratorsCore(vector);
        ReplaceStorage(vector, storage, bytes);
    }

    /// <summary>Assigns a vector of part pointers from another, adding a reference to each copy; works on zeroed memory too.</summary>
    internal static unsafe void AssignReferenceVector(void* vector, void* source)
    {
        if (vector == source)
        {
            return;
        }
        byte** from = (byte**)source;
        ulong bytes = (ulong)(from[1] - from[0]);
        byte* storage = bytes == 0 ? null : (byte*)@new(bytes);
        CopyRange(from[0], from[1], storage, null);
        DestroyReferenceVector(vector);
        ReplaceStorage(vector, storage, bytes);
    }

    /// <summary>Moves a vector's storage into zeroed memory, leaving the source empty.</summary>
    internal static unsafe void MovePointVectorContents(void* vector, void* source)
    {
        memcpy(vector, source, 24);
        memset(source, 0, 24);
    }

    /// <summary>Copies a range of smart pointers into raw storage, adding a reference to each; returns the end of the copy.</summary>
    internal static unsafe T* CopyRange<T>(T* first, T* last, T* dest, void* allocator) where T : unmanaged
    {
        return (T*)ConstructRange(first, last, dest, 8, &CopyReference);
    }

    /// <summary>Moves a range of smart pointers into raw storage, leaving the sources null; returns the end of the move.</summary>
    internal static unsafe T* MoveRange<T>(T* first, T* last, T* dest, void* allocator) where T : unmanaged
    {
        return (T*)ConstructRange(first, last, dest, 8, &MoveReference);
    }

    /// <summary>Moves a range of points into raw storage; returns the end of the move.</summary>
    internal static unsafe CGEO.CGeoPoint3d* UninitializedMovePoint3ds(CGEO.CGeoPoint3d* first, CGEO.CGeoPoint3d* last, CGEO.CGeoPoint3d* dest, void* allocator)
    {
        return (CGEO.CGeoPoint3d*)CopyPlainRange(first, last, dest);
    }

    /// <summary>Fills raw storage with null smart pointers; returns the end of the filled range.</summary>
    internal static unsafe T* UninitializedValueConstructContours<T>(T* dest, ulong count, void* allocator) where T : unmanaged
    {
        memset(dest, 0, count * 8);
        return (T*)((byte*)dest + count * 8);
    }

    /// <summary>Find in a map with std::string keys (80-byte nodes).</summary>
    internal static unsafe Std.StringMapNode* FindByStringKey(Std.StringMapTree* self, Std.ElementRef* key)
    {
        return (Std.StringMapNode*)FindNode(self, key, &CompareStrings);
    }

    /// <summary>Whether one std::string sorts before another.</summary>
    internal static unsafe bool StringLess(Std.ElementRef* left, Std.ElementRef* right)
    {
        return CompareStrings(left, right) < 0;
    }

    /// <summary>Copy-constructs a std::string: a short text inline, a long one in a heap buffer of its own.</summary>
    internal static unsafe void CopyString(void* text, void* source)
    {
        ulong length = *(ulong*)((byte*)source + 16);
        void* data = length > 15 ? *(void**)text = @new(length + 1) : text;
        memcpy(data, StringData(source), length + 1);
        *(ulong*)((byte*)text + 16) = length;
        *(ulong*)((byte*)text + 24) = length > 15 ? length : 15;
    }

    // A 48-byte element: a std::string and 16 bytes of plain data.

    /// <summary>Copy-constructs a 48-byte element.</summary>
    internal static unsafe void CopyStringElement(void* element, void* source)
    {
        CopyString(element, source);
        memcpy((byte*)element + 32, (byte*)source + 32, 16);
    }

    /// <summary>Moves a range of 48-byte elements into raw storage, leaving the sources empty; returns the end of the move.</summary>
    internal static unsafe Std.StringElement* MoveStringElements(Std.StringElement* first, Std.StringElement* last, Std.StringElement* dest, Std.StringElementAllocator* allocator)
    {
        byte* target = (byte*)dest;
        for (byte* source = (byte*)first; source != (byte*)last; source += 48, target += 48)
        {
            TakeContents(target, source);
            memcpy(target + 32, source + 32, 16);
        }
        return (Std.StringElement*)target;
    }

    /// <summary>Appends a copy of a 48-byte element.</summary>
    internal static unsafe void PushStringElement(Std.StringElementVector* vector, Std.StringElement* element)
    {
        byte* copy = stackalloc byte[48];
        CopyStringElement(copy, element);
        memcpy(AppendSlot(vector, 48), copy, 48);
    }

    /// <summary>Destroys a vector of 48-byte elements: destroys each, then frees the storage.</summary>
    internal static unsafe void DestroyStringElementVector(Std.StringElementVector* vector)
    {
        DestroyVector(vector, 48, &ReleaseElement);
    }

    // Part geometry: a face (48 bytes) holds a vector of loops and a plain normal; a loop (24 bytes)
    // is a vector of points.

    /// <summary>Copies loops into raw storage, each with a copy of its points; returns the end of the copy.</summary>
    internal static unsafe st_RData_Loop3D* UninitializedCopyLoops(st_RData_Loop3D* first, st_RData_Loop3D* last, st_RData_Loop3D* dest, void* allocator)
    {
        byte* target = (byte*)dest;
        for (byte* loop = (byte*)first; loop != (byte*)last; loop += 24, target += 24)
        {
            memset(target, 0, 24);
            AssignPointVector(target, loop);
        }
        return (st_RData_Loop3D*)target;
    }

    /// <summary>Copies faces into raw storage, each with copies of its loops; returns the end of the copy.</summary>
    internal static unsafe st_RData_Face3D* UninitializedCopyFaces(st_RData_Face3D* first, st_RData_Face3D* last, st_RData_Face3D* dest, void* allocator)
    {
        byte* target = (byte*)dest;
        for (byte* face = (byte*)first; face != (byte*)last; face += 48, target += 48)
        {
            byte** loops = (byte**)face;
            ulong bytes = (ulong)(loops[1] - loops[0]);
            byte* storage = bytes == 0 ? null : (byte*)@new(bytes);
            UninitializedCopyLoops((st_RData_Loop3D*)loops[0], (st_RData_Loop3D*)loops[1], (st_RData_Loop3D*)storage, null);
            ReplaceStorage(target, storage, bytes);
            memcpy(target + 24, face + 24, 24);
        }
        return (st_RData_Face3D*)target;
    }

    internal static unsafe void PushLoop(void* vector, st_RData_Loop3D* loop)
    {
        byte* copy = stackalloc byte[24];
        UninitializedCopyLoops(loop, (st_RData_Loop3D*)((byte*)loop + 24), (st_RData_Loop3D*)copy, null);
        memcpy(AppendSlot(vector, 24), copy, 24);
    }

    internal static unsafe void PushFace(void* vector, st_RData_Face3D* face)
    {
        byte* copy = stackalloc byte[48];
        UninitializedCopyFaces(face, (st_RData_Face3D*)((byte*)face + 48), (st_RData_Face3D*)copy, null);
        memcpy(AppendSlot(vector, 48), copy, 48);
    }

    /// <summary>Destroys a vector of loops (or of any point vectors): frees each one's points, then the storage.</summary>
    internal static unsafe void DestroyLoopVector(void* vector)
    {
        DestroyVector(vector, 24, &OrphanAllPoint3dIteratorsCore);
    }

    /// <summary>Destroys a vector of faces: destroys each one's loops, then frees the storage.</summary>
    internal static unsafe void DestroyFaceVector(void* vector)
    {
        DestroyVector(vector, 48, &DestroyLoopVector);
    }

    // Hit information (24 bytes) is a vector of part pointers; box information (48 bytes) is one
    // followed by 24 plain bytes.

    internal static unsafe gxMiContext.MultiHInfo* UninitializedCopyHInfos(gxMiContext.MultiHInfo* first, gxMiContext.MultiHInfo* last, gxMiContext.MultiHInfo* dest, void* allocator)
    {
        byte* target = (byte*)dest;
        for (byte* info = (byte*)first; info != (byte*)last; info += 24, target += 24)
        {
            memset(target, 0, 24);
            AssignReferenceVector(target, info);
        }
        return (gxMiContext.MultiHInfo*)target;
    }

    internal static unsafe gxMiContext.MultiBoxInfo* UninitializedCopyBoxInfos(gxMiContext.MultiBoxInfo* first, gxMiContext.MultiBoxInfo* last, gxMiContext.MultiBoxInfo* dest, void* allocator)
    {
        byte* target = (byte*)dest;
        for (byte* info = (byte*)first; info != (byte*)last; info += 48, target += 48)
        {
            memset(target, 0, 24);
            AssignReferenceVector(target, info);
            memcpy(target + 24, info + 24, 24);
        }
        return (gxMiContext.MultiBoxInfo*)target;
    }

    // Map values of 40 bytes: the string-keyed ones hold a std::string and 8 plain bytes, the others
    // are plain.

    internal static unsafe void CopyPlainMapEntry(void* value, void* source)
    {
        memcpy(value, source, 40);
    }

    internal static unsafe void CopyStringWordEntry(void* value, void* source)
    {
        CopyString(value, source);
        memcpy((byte*)value + 32, (byte*)source + 32, 8);
    }

    /// <summary>Makes a new 72-byte tree node holding a copy of the value, linked to the head.</summary>
    internal static unsafe Std.EntryRef* BuildEntry(Std.EntryAllocator* allocator, long head, Std.ValueRef* value)
    {
        byte* node = (byte*)@new(72);
        *(long*)node = *(long*)(node + 8) = *(long*)(node + 16) = head;
        CopyPlainMapEntry(node + 32, value);
        return (Std.EntryRef*)node;
    }

    /// <summary>Copy-constructs a map with 72-byte nodes.</summary>
    internal static unsafe void CopyTree(Std.TreeBase* tree, Std.TreeBase* source)
    {
        byte* head = (byte*)@new(72);
        *(byte**)head = *(byte**)(head + 8) = *(byte**)(head + 16) = head;
        head[24] = head[25] = 1;
        *(byte**)tree = head;
        CopyTree(tree, source, 72, null, null);
    }

    /// <summary>Destroys a std::list: frees every node, then the head.</summary>
    internal static unsafe void FreeListNodes(void* list, void* allocator)
    {
        byte* head = *(byte**)list;
        for (byte* node = *(byte**)head; node != head;)
        {
            byte* next = *(byte**)node;
            NativeMemory.Free(node);
            node = next;
        }
        NativeMemory.Free(head);
    }

    // vector<bool>: a vector of 32-bit words (+0) and the bit count (+24).

    private static unsafe bool GetBit(uint* words, ulong bit)
    {
        return (words[bit / 32] & (1u << (int)(bit % 32))) != 0;
    }

    private static unsafe void SetBit(uint* words, ulong bit, bool value)
    {
        uint mask = 1u << (int)(bit % 32);
        words[bit / 32] = value ? words[bit / 32] | mask : words[bit / 32] & ~mask;
    }

    /// <summary>Resizes a vector of 32-bit words, filling new words with the value.</summary>
    internal static unsafe void ResizeUintVector(Std.UintVector* vector, ulong count, uint* value)
    {
        uint** bounds = (uint**)vector;
        ulong size = (ulong)(bounds[1] - bounds[0]);
        if (count > (ulong)(bounds[2] - bounds[0]))
        {
            uint* storage = (uint*)@new(count * 4);
            memcpy(storage, bounds[0], size * 4);
            OrphanAllPoint3dIteratorsCore(vector);
            bounds[0] = storage;
            bounds[2] = storage + count;
        }
        for (ulong i = size; i < count; i++)
        {
            bounds[0][i] = *value;
        }
        bounds[1] = bounds[0] + count;
    }

    /// <summary>Inserts count copies of a bit before the position; the result points at the first inserted bit.</summary>
    internal static unsafe void InsertBits(Std.BitVector* bits, Std.BitVectorIterator* result, Std.BitVectorConstIterator where, ulong count, bool* value)
    {
        uint** words = (uint**)bits;
        ulong* size = (ulong*)((byte*)bits + 24);
        ulong position = (ulong)(where.Word - words[0]) * 32 + where.Bit;
        uint zero = 0;
        ResizeUintVector((Std.UintVector*)bits, (*size + count + 31) / 32, &zero);
        for (ulong bit = *size; bit-- > position;)
        {
            SetBit(words[0], bit + count, GetBit(words[0], bit));
        }
        for (ulong bit = position; bit < position + count; bit++)
        {
            SetBit(words[0], bit, *value);
        }
        *size += count;
        result->Word = words[0] + position / 32;
        result->Bit = position % 32;
    }

    /// <summary>Moves a bit iterator by an offset, forwards or backwards.</summary>
    internal static unsafe void AdvanceBitIterator(Std.BitVectorConstIterator* iterator, long offset)
    {
        long bit = (long)iterator->Bit + offset;
        long words = bit >= 0 ? bit / 32 : (bit - 31) / 32;
        iterator->Word += words;
        iterator->Bit = (ulong)(bit - words * 32);
    }

    /// <summary>Sets every bit from first up to last to the value.</summary>
    internal static unsafe void FillBits(Std.BitVectorIterator first, Std.BitVectorIterator last, bool* value)
    {
        ulong end = (ulong)(last.Word - first.Word) * 32 + last.Bit;
        for (ulong bit = first.Bit; bit < end; bit++)
        {
            SetBit(first.Word, bit, *value);
        }
    }
}
