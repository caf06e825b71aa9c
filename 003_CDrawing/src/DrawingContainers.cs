// The drawing part's native containers, in the native layouts:
//   vector:            +0 first, +8 last, +16 end of storage.
//   smart pointer:     8 bytes holding a wrapper (see NativeObjects.cs).
//   pair<string, ptr>: 40 bytes, a std::string then a smart pointer.
//   map node:          the tree node of Containers.cs; int-keyed maps hold a smart pointer at +40
//                      (48-byte nodes), em_DrawingType-keyed maps a vector of smart pointers at +40
//                      (64-byte nodes).
//   temporary node:    +0 the allocator, +8 the node (null when none).
using System.Runtime.InteropServices;

internal partial class Module1
{
    /// <summary>Makes room for one more element at a vector's end, doubling the storage when full, and returns its place.</summary>
    internal static unsafe byte* AppendElement(void* vector, ulong size)
    {
        byte** ends = (byte**)vector;
        if (ends[1] == ends[2])
        {
            ulong used = (ulong)(ends[1] - ends[0]);
            ulong capacity = used == 0 ? size : 2 * used;
            byte* storage = (byte*)@new(capacity);
            if (ends[0] != null)
            {
                memcpy(storage, ends[0], used);
                delete(ends[0], (ulong)(ends[2] - ends[0]));
            }
            ends[0] = storage;
            ends[1] = storage + used;
            ends[2] = storage + capacity;
        }
        byte* element = ends[1];
        ends[1] += size;
        return element;
    }

    /// <summary>Appends a copy of a smart pointer to a vector of smart pointers, adding a reference.</summary>
    internal static unsafe void PushBackReference(void* vector, void* smartPtr)
    {
        void** element = (void**)AppendElement(vector, 8);
        *element = *(void**)smartPtr;
        AddReference(element);
    }

    /// <summary>Appends a copy of a fixed-size element to a vector.</summary>
    internal static unsafe void PushBackCopy(void* vector, void* value, ulong size)
    {
        memcpy(AppendElement(vector, size), value, size);
    }

    /// <summary>Empties a vector, keeping its storage.</summary>
    internal static unsafe void ClearElements(void* vector)
    {
        ((byte**)vector)[1] = ((byte**)vector)[0];
    }

    /// <summary>Empties a vector of smart pointers, releasing each, keeping the storage.</summary>
    internal static unsafe void ClearReferences(void* vector)
    {
        for (void** element = *(void***)vector; element != ((void***)vector)[1]; element++)
        {
            ReleaseReference(element);
        }
        ClearElements(vector);
    }

    /// <summary>Constructs each element of [first, last) into the uninitialized range at dest; returns the end of the new range.</summary>
    internal static unsafe byte* ConstructRange(void* first, void* last, void* dest, ulong size, delegate*<void*, void*, void> construct)
    {
        byte* target = (byte*)dest;
        for (byte* source = (byte*)first; source != last; source += size, target += size)
        {
            construct(target, source);
        }
        return target;
    }

    /// <summary>Moves a smart pointer into an uninitialized one, leaving the source null.</summary>
    internal static unsafe void MoveReference(void* target, void* source)
    {
        *(void**)target = *(void**)source;
        *(void**)source = null;
    }

    /// <summary>Copies a smart pointer into an uninitialized one, adding a reference.</summary>
    internal static unsafe void CopyReference(void* target, void* source)
    {
        *(void**)target = *(void**)source;
        AddReference(target);
    }

    /// <summary>Moves a pair of a std::string and a smart pointer into an uninitialized one.</summary>
    internal static unsafe void pmq(void* pair, void* source)
    {
        TakeContents(pair, source);
        MoveReference((byte*)pair + 32, (byte*)source + 32);
    }

    /// <summary>Copies a pair of a std::string and a smart pointer into an uninitialized one.</summary>
    internal static unsafe void tgj(void* pair, void* source)
    {
        CopyString(pair, source);
        CopyReference((byte*)pair + 32, (byte*)source + 32);
    }

    /// <summary>Destroys a pair of a std::string and a smart pointer.</summary>
    internal static unsafe void pjf(void* pair)
    {
        ReleaseElement(pair);
        ReleaseReference((byte*)pair + 32);
    }

    /// <summary>Destroys a pair of an int key and a smart pointer; flag 1 also frees it.</summary>
    internal static unsafe void pmo(void* pair, uint flags)
    {
        ReleaseReference((byte*)pair + 8);
        if ((flags & 1u) != 0u)
        {
            delete(pair, 16);
        }
    }

    /// <summary>Releases the smart pointer a node of an int-keyed map holds.</summary>
    internal static unsafe void ReleaseNodeReference(byte* node)
    {
        ReleaseReference(node + 40);
    }

    /// <summary>Destroys the vector of smart pointers a node of an em_DrawingType-keyed map holds.</summary>
    internal static unsafe void DestroyNodeVector(byte* node)
    {
        fwk(node + 40);
    }

    /// <summary>Frees a temporary node, destroying its value first, if it holds one.</summary>
    internal static unsafe void FreeTemporaryNode(void* holder, delegate*<byte*, void> destroyValue)
    {
        byte* node = *(byte**)((byte*)holder + 8);
        if (node != null)
        {
            destroyValue(node);
            NativeMemory.Free(node);
            *(byte**)((byte*)holder + 8) = null;
        }
    }

    private static unsafe void EraseTree(byte* node, delegate*<byte*, void> destroyValue)
    {
        while (!IsNil(node))
        {
            EraseTree(*(byte**)(node + 16), destroyValue);
            byte* left = *(byte**)node;
            destroyValue(node);
            NativeMemory.Free(node);
            node = left;
        }
    }

    /// <summary>Destroys a map: destroys every node's value and frees the nodes, then frees the head.</summary>
    internal static unsafe void DestroyTree(void* tree, delegate*<byte*, void> destroyValue)
    {
        byte* head = *(byte**)tree;
        EraseTree(*(byte**)(head + 8), destroyValue);
        NativeMemory.Free(head);
    }
}

// More of the drawing part's containers:
//   map with 72-byte nodes: std::string keys with an 8-byte value at +64, or 8-byte (enum) keys
//                      with a std::string value at +40.
//   ContainerViewInfo: 176 bytes: +0 the container view (smart pointer), +8 its name (std::string),
//                      +40 its views (vector of smart pointers), +64 plain data (112 bytes).
internal partial class Module1
{
    /// <summary>Destroys a vector: destroys each element (when there is a destroyer), frees the storage and zeroes it.</summary>
    internal static unsafe void DestroyVector(void* vector, ulong size, delegate*<void*, void> destroy)
    {
        byte** ends = (byte**)vector;
        for (byte* element = ends[0]; destroy != null && element != ends[1]; element += size)
        {
            destroy(element);
        }
        OrphanAllPoint3dIteratorsCore(vector);
    }

    /// <summary>Moves ints into an uninitialized range; returns the end of the new range.</summary>
    internal static unsafe int* njv(int* first, int* last, int* dest)
    {
        memmove(dest, first, (ulong)((byte*)last - (byte*)first));
        return dest + (last - first);
    }

    /// <summary>Frees the std::string key of a map node.</summary>
    internal static unsafe void ReleaseNodeKey(byte* node)
    {
        ReleaseElement(node + 32);
    }

    /// <summary>Frees the std::string value of a map node with an 8-byte key.</summary>
    internal static unsafe void ReleaseNodeString(byte* node)
    {
        ReleaseElement(node + 40);
    }

    /// <summary>Copies a pair of a std::string key and an 8-byte value into an uninitialized one.</summary>
    internal static unsafe void nny(void* pair, void* source)
    {
        CopyString(pair, source);
        *(long*)((byte*)pair + 32) = *(long*)((byte*)source + 32);
    }

    /// <summary>Copies a pair of an 8-byte key and a std::string value into an uninitialized one.</summary>
    internal static unsafe void nnz(void* pair, void* source)
    {
        *(long*)pair = *(long*)source;
        CopyString((byte*)pair + 8, (byte*)source + 8);
    }

    /// <summary>Destroys a ContainerViewInfo.</summary>
    internal static unsafe void mps(void* info)
    {
        ReleaseReference(info);
        ReleaseElement((byte*)info + 8);
        fwk((byte*)info + 40);
    }

    /// <summary>Copies a ContainerViewInfo into an uninitialized one.</summary>
    internal static unsafe void mpr(void* info, void* source)
    {
        memcpy(info, source, 176);
        CopyReference(info, source);
        CopyString((byte*)info + 8, (byte*)source + 8);
        byte** views = (byte**)((byte*)info + 40);
        byte** sourceViews = (byte**)((byte*)source + 40);
        if (sourceViews[0] != null)
        {
            views[0] = (byte*)@new((ulong)(sourceViews[2] - sourceViews[0]));
            views[1] = ConstructRange(sourceViews[0], sourceViews[1], views[0], 8, &CopyReference);
            views[2] = views[0] + (sourceViews[2] - sourceViews[0]);
        }
    }

    /// <summary>Moves a ContainerViewInfo into an uninitialized one, leaving the source empty.</summary>
    internal static unsafe void MoveContainerViewInfo(void* info, void* source)
    {
        memcpy(info, source, 176);
        *(void**)source = null;
        MakeEmpty((byte*)source + 8);
        memset((byte*)source + 40, 0, 24);
    }
}

// Copies of the drawing part's maps and the rest of its vectors.
internal partial class Module1
{
    /// <summary>Appends a smart pointer to a vector of smart pointers, moving it (the source becomes null).</summary>
    internal static unsafe void PushBackMoved(void* vector, void* smartPtr)
    {
        MoveReference(AppendElement(vector, 8), smartPtr);
    }

    /// <summary>Copies a raw pointer into an uninitialized one.</summary>
    internal static unsafe void CopyPointer(void* target, void* source)
    {
        *(void**)target = *(void**)source;
    }

    /// <summary>Makes the copied smart pointer of an int-keyed map's node hold its own reference.</summary>
    internal static unsafe void AddNodeReference(byte* node)
    {
        AddReference(node + 40);
    }

    /// <summary>Gives the copied vector of an em_DrawingType-keyed map's node storage of its own, adding a reference to each element.</summary>
    internal static unsafe void CopyNodeVector(byte* node)
    {
        byte** vector = (byte**)(node + 40);
        if (vector[0] != null)
        {
            byte* storage = (byte*)@new((ulong)(vector[2] - vector[0]));
            byte* last = ConstructRange(vector[0], vector[1], storage, 8, &CopyReference);
            vector[2] = storage + (vector[2] - vector[0]);
            vector[0] = storage;
            vector[1] = last;
        }
    }

    private static unsafe void ForEachNode(byte* node, delegate*<byte*, void> action)
    {
        for (; !IsNil(node); node = *(byte**)(node + 16))
        {
            ForEachNode(*(byte**)node, action);
            action(node);
        }
    }

    /// <summary>
    /// Copy-assigns a map: destroys its nodes' values and frees the nodes, then copies the source's
    /// nodes in the same shape and makes each copied value a copy of its own.
    /// </summary>
    internal static unsafe void CopyTree(void* tree, void* source, ulong nodeSize, delegate*<byte*, void> destroyValue, delegate*<byte*, void> copyValue)
    {
        if (tree == source)
        {
            return;
        }
        byte* head = *(byte**)tree;
        EraseTree(*(byte**)(head + 8), destroyValue);
        byte* root = CopyNodes(*(byte**)(*(byte**)source + 8), head, head, nodeSize);
        ForEachNode(root, copyValue);
        byte* leftmost = root;
        byte* rightmost = root;
        while (!IsNil(leftmost) && !IsNil(*(byte**)leftmost))
        {
            leftmost = *(byte**)leftmost;
        }
        while (!IsNil(rightmost) && !IsNil(*(byte**)(rightmost + 16)))
        {
            rightmost = *(byte**)(rightmost + 16);
        }
        *(byte**)head = leftmost;
        *(byte**)(head + 8) = root;
        *(byte**)(head + 16) = rightmost;
        *(ulong*)((byte*)tree + 8) = *(ulong*)((byte*)source + 8);
    }

    /// <summary>Constructs a pair of a std::string and a smart pointer from copies of both.</summary>
    internal static unsafe void pgz(void* pair, void* text, void* smartPtr)
    {
        CopyString(pair, text);
        CopyReference((byte*)pair + 32, smartPtr);
    }
}
