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
    internal static unsafe void MoveStringReferencePair(void* pair, void* source)
    {
        TakeContents(pair, source);
        MoveReference((byte*)pair + 32, (byte*)source + 32);
    }

    /// <summary>Copies a pair of a std::string and a smart pointer into an uninitialized one.</summary>
    internal static unsafe void CopyStringReferencePair(void* pair, void* source)
    {
        CopyString(pair, source);
        CopyReference((byte*)pair + 32, (byte*)source + 32);
    }

    /// <summary>Destroys a pair of a std::string and a smart pointer.</summary>
    internal static unsafe void DestroyStringReferencePair(void* pair)
    {
        ReleaseElement(pair);
        ReleaseReference((byte*)pair + 32);
    }

    /// <summary>Destroys a pair of an int key and a smart pointer; flag 1 also frees it.</summary>
    internal static unsafe void DestroyIntReferencePair(void* pair, uint flags)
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
        DestroyReferenceVector(node + 40);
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

}

// More of the drawing part's containers:
//   map with 72-byte nodes: std::string keys with an 8-byte value at +64, or 8-byte (enum) keys
//                      with a std::string value at +40.
//   ContainerViewInfo: 176 bytes: +0 the container view (smart pointer), +8 its name (std::string),
//                      +40 its views (vector of smart pointers), +64 plain data (112 bytes).
internal partial class Module1
{



    /// <summary>Frees the std::string value of a map node with an 8-byte key.</summary>
    internal static unsafe void ReleaseNodeString(byte* node)
    {
        ReleaseElement(node + 40);
    }

    /// <summary>Copies a pair of a std::string key and an 8-byte value into an uninitialized one.</summary>
    internal static unsafe void CopyStringKeyPair(void* pair, void* source)
    {
        CopyString(pair, source);
        *(long*)((byte*)pair + 32) = *(long*)((byte*)source + 32);
    }

    /// <summary>Copies a pair of an 8-byte key and a std::string value into an uninitialized one.</summary>
    internal static unsafe void CopyStringValuePair(void* pair, void* source)
    {
        *(long*)pair = *(long*)source;
        CopyString((byte*)pair + 8, (byte*)source + 8);
    }

    /// <summary>Destroys a ContainerViewInfo.</summary>
    internal static unsafe void DestroyContainerViewInfo(void* info)
    {
        ReleaseReference(info);
        ReleaseElement((byte*)info + 8);
        DestroyReferenceVector((byte*)info + 40);
    }

    /// <summary>Copies a ContainerViewInfo into an uninitialized one.</summary>
    internal static unsafe void CopyContainerViewInfo(void* info, void* source)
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
        MoveReference(AppendSlot(vector, 8), smartPtr);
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

    /// <summary>Constructs a pair of a std::string and a smart pointer from copies of both.</summary>
    internal static unsafe void ConstructStringReferencePair(void* pair, void* text, void* smartPtr)
    {
        CopyString(pair, text);
        CopyReference((byte*)pair + 32, smartPtr);
    }
}
