// The native containers of the core part: std::string, red-black trees (maps), owning holders and
// vectors of smart pointers, in the native layouts.
//   std::string: +0 the characters (or, when the capacity at +24 exceeds 15, a pointer to them),
//                +16 the length, +24 the capacity.
//   map:         +0 the head node, +8 the size. A node: +0 left, +8 parent, +16 right, +24 colour,
//                +25 is-nil (set on the head only), +32 the key and the mapped value. The head's
//                left, parent and right are the leftmost node, the root and the rightmost node.
//   vector:      +0 first, +8 last, +16 end of storage.
using System;
using System.Runtime.InteropServices;

internal partial class Module1
{
    private static unsafe sbyte* StringData(void* text)
    {
        return *(ulong*)((byte*)text + 24) > 15 ? *(sbyte**)text : (sbyte*)text;
    }

    /// <summary>Compares two std::strings: below, at or above zero.</summary>
    internal static unsafe int CompareStrings(void* left, void* right)
    {
        ulong leftLength = *(ulong*)((byte*)left + 16);
        ulong rightLength = *(ulong*)((byte*)right + 16);
        return new ReadOnlySpan<byte>(StringData(left), (int)leftLength)
            .SequenceCompareTo(new ReadOnlySpan<byte>(StringData(right), (int)rightLength));
    }

    /// <summary>Frees a std::string's heap buffer, if it has one, and leaves it empty.</summary>
    internal static unsafe void ReleaseElement(void* text)
    {
        if (*(ulong*)((byte*)text + 24) > 15)
        {
            NativeMemory.Free(*(void**)text);
        }
        MakeEmpty(text);
    }

    /// <summary>Whether a std::string holds the same text as a C string.</summary>
    internal static unsafe bool EqualsCString(void* text, sbyte* cString)
    {
        return new ReadOnlySpan<byte>(StringData(text), (int)*(ulong*)((byte*)text + 16))
            .SequenceEqual(MemoryMarshal.CreateReadOnlySpanFromNullTerminated((byte*)cString));
    }

    /// <summary>Moves a std::string's contents into an empty one and leaves the source empty.</summary>
    internal static unsafe void TakeContents(void* text, void* source)
    {
        memcpy(text, source, 32);
        MakeEmpty(source);
    }

    private static unsafe void MakeEmpty(void* text)
    {
        byte* bytes = (byte*)text;
        *(ulong*)(bytes + 16) = 0;
        *(ulong*)(bytes + 24) = 15;
        bytes[0] = 0;
    }

    private static unsafe int CompareInts(void* left, void* right)
    {
        return (*(int*)left).CompareTo(*(int*)right);
    }

    private static unsafe bool IsNil(byte* node)
    {
        return node[25] != 0;
    }

    /// <summary>Finds the node whose key equals the key, or the head when there is none.</summary>
    private static unsafe byte* FindNode(void* tree, void* key, delegate*<void*, void*, int> compare)
    {
        byte* head = *(byte**)tree;
        byte* found = head;
        for (byte* node = *(byte**)(head + 8); !IsNil(node);)
        {
            if (compare(node + 32, key) < 0)
            {
                node = *(byte**)(node + 16);
            }
            else
            {
                found = node;
                node = *(byte**)node;
            }
        }
        return found == head || compare(key, found + 32) < 0 ? head : found;
    }

    /// <summary>Find in a map with std::string keys (72-byte nodes).</summary>
    internal static unsafe NativeBlock72Slot46* FindByStringKey(std.StringKeyTree* self, std.StringKey* key)
    {
        return (NativeBlock72Slot46*)FindNode(self, key, &CompareStrings);
    }

    /// <summary>Find in a map with int keys (48-byte nodes).</summary>
    internal static unsafe NativeBlock48Slot39* FindByIntKey(std.IntKeyTree* self, int* key)
    {
        return (NativeBlock48Slot39*)FindNode(self, key, &CompareInts);
    }

    /// <summary>Moves a tree iterator to the next node in key order.</summary>
    internal static unsafe void AdvanceTreeIterator(void* iterator)
    {
        byte* node = *(byte**)iterator;
        byte* right = *(byte**)(node + 16);
        if (!IsNil(right))
        {
            node = right;
            while (!IsNil(*(byte**)node))
            {
                node = *(byte**)node;
            }
        }
        else
        {
            byte* parent;
            while (!IsNil(parent = *(byte**)(node + 8)) && node == *(byte**)(parent + 16))
            {
                node = parent;
            }
            node = parent;
        }
        *(byte**)iterator = node;
    }

    private static unsafe void EraseTree(byte* node, delegate*<byte*, void> destroyValue)
    {
        while (!IsNil(node))
        {
            EraseTree(*(byte**)(node + 16), destroyValue);
            byte* left = *(byte**)node;
            if (destroyValue != null)
            {
                destroyValue(node);
            }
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

    /// <summary>Frees the std::string key of a map node.</summary>
    internal static unsafe void ReleaseNodeKey(byte* node)
    {
        ReleaseElement(node + 32);
    }

    /// <summary>Destroys a map: frees all its nodes, then its head.</summary>
    internal static unsafe void DestroyMap(void* tree, void* allocator)
    {
        DestroyTree(tree, null);
    }

    /// <summary>Destroys a map with std::string keys: frees the keys, all nodes, then the head.</summary>
    internal static unsafe void DestroyStringKeyMap(void* tree, void* allocator = null)
    {
        DestroyTree(tree, &ReleaseNodeKey);
    }

    private static unsafe byte* CopyNodes(byte* node, byte* parent, byte* head, ulong nodeSize)
    {
        if (IsNil(node))
        {
            return head;
        }
        byte* copy = (byte*)@new(nodeSize);
        memcpy(copy, node, nodeSize);
        *(byte**)(copy + 8) = parent;
        *(byte**)copy = CopyNodes(*(byte**)node, copy, head, nodeSize);
        *(byte**)(copy + 16) = CopyNodes(*(byte**)(node + 16), copy, head, nodeSize);
        return copy;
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
    /// Copy-assigns a map: destroys its nodes' values (when there is a destroyer) and frees the nodes,
    /// then copies the source's nodes in the same shape and, when there is a copier, makes each copied
    /// value a copy of its own. The map keeps its head.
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
        if (copyValue != null)
        {
            ForEachNode(root, copyValue);
        }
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

    /// <summary>Copy-assigns a map with int keys (48-byte nodes).</summary>
    internal static unsafe void AssignIntKeyMap(std.IntKeyTree* self, std.IntKeyTree* right)
    {
        CopyTree(self, right, 48, null, null);
    }

    /// <summary>Resets an owning holder to a new block, freeing the one it held.</summary>
    internal static unsafe void ResetHolder(void* holder, void* value)
    {
        void* old = *(void**)holder;
        *(void**)holder = value;
        if (old != null)
        {
            NativeMemory.Free(old);
        }
    }

    /// <summary>Destroys an owning holder: frees the block it holds.</summary>
    internal static unsafe void DestroyHolder(void* holder)
    {
        ResetHolder(holder, null);
    }

    /// <summary>Resets the holder of a 64-byte entry to a new one, destroying the entry it held.</summary>
    internal static unsafe void ResetJeHolder(std.jd* holder, std.je* value)
    {
        std.je* old = *(std.je**)holder;
        *(std.je**)holder = value;
        if (old != null)
        {
            ReleaseJeState(old);
            NativeMemory.Free(old);
        }
    }

    /// <summary>Destroys the holder of a 64-byte entry.</summary>
    internal static unsafe void DestroyJeHolder(std.jd* holder)
    {
        ResetJeHolder(holder, null);
    }

    /// <summary>Destroys a vector: destroys each element (when there is a destroyer), then frees the storage.</summary>
    internal static unsafe void DestroyVector(void* vector, ulong size, delegate*<void*, void> destroy)
    {
        byte** ends = (byte**)vector;
        for (byte* element = ends[0]; destroy != null && element != ends[1]; element += size)
        {
            destroy(element);
        }
        OrphanAllPoint3dIteratorsCore(vector);
    }

    /// <summary>Destroys a vector of smart pointers: releases each element, then frees the storage.</summary>
    internal static unsafe void DestroyReferenceVector(void* vector)
    {
        DestroyVector(vector, 8, &ReleaseReference);
    }

    /// <summary>Destroys a vector of plain values: frees its storage and leaves it empty.</summary>
    internal static unsafe void OrphanAllPoint3dIteratorsCore(void* vector)
    {
        NativeMemory.Free(*(void**)vector);
        memset(vector, 0, 24);
    }

    /// <summary>The aligned allocation path: the same allocator serves large blocks.</summary>
    internal static unsafe void* AllocateAligned(ulong bytes)
    {
        return @new(bytes);
    }

    internal static void ThrowBadArrayNewLength()
    {
        throw new OverflowException("bad array new length: the element count exceeds what a native array can hold");
    }
}
