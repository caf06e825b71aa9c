/*
 * Provides the low-level pointer helpers behind native-style string maps, int vectors and pointer
 * vectors, and bridges native drawing objects to managed drawing API objects. Most helpers
 * reinterpret a pointer as a related type that sits at offset zero, or move 8-byte slots through
 * long casts. Other helpers, such as identity forwards and moves and empty destroy or orphan
 * hooks, return their argument or do nothing, so callers keep one calling shape across element
 * types. The managed bridge works in two directions: the Init...Handle methods pin a managed
 * object in a GCHandle and store its IntPtr in the first 8 bytes of a handle struct, and the
 * Get...Impl methods turn such a stored value back into a managed object. The static fields
 * ContainerElementRxClass, ContainerViewRxClass and ViewBaseRxClass are the shared state read for
 * class identity and casting.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;
internal unsafe partial class Module1 {
    /// <summary>
    /// Returns the pointer it was given, with no copy and no change of ownership; every Forward,
    /// ForwardArg, ForwardConst and Move overload in this class works the same way.
    /// </summary>
    internal static std.NarrowStringLess* Forward(std.NarrowStringLess* _Arg0) {
        std.NarrowStringLess* _Result = _Arg0;
        return _Result;
    }
    /// <summary>
    /// Does nothing, and _First and _Last are never read: the elements are raw pointers, which have
    /// no destructor to run. The DestroyRange overloads below behave the same way.
    /// </summary>
    internal static void DestroyRange(std.ECodeStringPair** _First, std.ECodeStringPair** _Last) {}
    internal static std.jd* Forward(std.jd* _Arg0) {
        std.jd* _Result = _Arg0;
        return _Result;
    }
    internal static void DestroyRange(std.fk** _First, std.fk** _Last) {}
    internal static void DestroyRange(std.ViewVectorStringPair** _First, std.ViewVectorStringPair** _Last) {}
    internal static std.ji* Forward(std.ji* _Arg0) {
        std.ji* _Result = _Arg0;
        return _Result;
    }
    internal static void DestroyRange(std.NarrowString** _First, std.NarrowString** _Last) {}
    internal static void DestroyRange(int** _First, int** _Last) {}
    /// <summary>
    /// Copies one 64-bit word from the value slot into the _Obj slot. This assumes 8-byte pointers,
    /// as do all the long casts in this class.
    /// </summary>
    internal static void ConstructInPlace(std.ig** _Obj, std.ig** value) {
        *((long*)_Obj) = *((long*)value);
    }
    internal static void ConstructInPlace(std.ECodeStringMapNode** _Obj, std.ECodeStringMapNode** value) {
        *((long*)_Obj) = *((long*)value);
    }
    internal static void ConstructInPlace(std.lb** _Obj, std.lb** value) {
        *((long*)_Obj) = *((long*)value);
    }
    internal static void ConstructInPlace(std.lc** _Obj, std.lc** value) {
        *((long*)_Obj) = *((long*)value);
    }
    /// <summary>
    /// Computes the byte size for a count of 72-byte elements. The limit 256204778801521550 is the
    /// largest count whose product with 72 still fits in a ulong: 256204778801521550 × 72 =
    /// 18446744073709551600, which is at most 18446744073709551615, while one more would wrap.
    /// Larger counts are sent to ThrowBadArrayNewLength before the multiply. Example: a count of 10
    /// gives 720.
    /// </summary>
    internal static ulong ByteCountFor72(ulong _Count) {
        if (_Count > 256204778801521550ul) {
            ThrowBadArrayNewLength();
        }
        return ((_Count * (ulong)(72)));
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool LessString(std.NarrowString* _Left, std.NarrowString* _Right) {
        return (CompareStrings(_Left, _Right) < 0);
    }
    /// <summary>
    /// Treats the pair pointer as a pointer to its key. The key must therefore be the first field
    /// of the pair, and each GetKey and GetKeyConst overload depends on the same layout.
    /// </summary>
    internal static em_view_vector* GetKey(std.ViewVectorStringPair* _Val) {
        em_view_vector* _Result = (em_view_vector*)_Val;
        return _Result;
    }
    internal static std.NarrowString* GetKey(std.fk* _Val) {
        std.NarrowString* _Result = (std.NarrowString*)_Val;
        return _Result;
    }
    internal static ECode* GetKey(std.ECodeStringPair* _Val) {
        ECode* _Result = (ECode*)_Val;
        return _Result;
    }
    internal static std.NarrowString* GetKey(std.fo* _Val) {
        std.NarrowString* _Result = (std.NarrowString*)_Val;
        return _Result;
    }
    /// <summary>
    /// Does nothing for this type; x is not read.
    /// </summary>
    internal static void Destruct(std.dr* x) {}
    /// <summary>
    /// Reinterprets the tree object as its comparer, so the comparer must lie at offset zero. The
    /// other GetKeyCompare overloads use the same layout rule.
    /// </summary>
    internal static std.NarrowStringLess* GetKeyCompare(std.hn* x) {
        std.NarrowStringLess* _Result = (std.NarrowStringLess*)x;
        return _Result;
    }
    internal static std.ja* Self(std.ja* x) {
        return x;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool Compare(std.jd* comparer, ECode* _Left, ECode* _Right) {
        return (!(((*((int*)_Left)) >= (*((int*)_Right)))));
    }
    internal static std.jd* GetKeyCompare(std.ECodeStringTree* x) {
        std.jd* _Result = (std.jd*)x;
        return _Result;
    }
    internal static std.ECodeStringMapNodeAllocator* Self(std.ECodeStringMapNodeAllocator* x) {
        return x;
    }
    internal static std.jf* Self(std.jf* x) {
        return x;
    }
    internal static std.ViewVectorStringMapNodeAllocator* Self(std.ViewVectorStringMapNodeAllocator* x) {
        return x;
    }
    /// <summary>
    /// Hands the temporary node holder to FreeTemporaryNode together with the address of a release
    /// routine. ms and mu pass ReleaseNodeKey, and mt and mv pass ReleaseNodeString.
    /// </summary>
    internal static void Destruct(std.ms* x) {
        FreeTemporaryNode(x, &ReleaseNodeKey);
    }
    internal static void Destruct(std.mt* x) {
        FreeTemporaryNode(x, &ReleaseNodeString);
    }
    internal static void Destruct(std.mu* x) {
        FreeTemporaryNode(x, &ReleaseNodeKey);
    }
    internal static void Destruct(std.mv* x) {
        FreeTemporaryNode(x, &ReleaseNodeString);
    }
    internal static std.NarrowStringLess* GetKeyCompare(std.kv* x) {
        std.NarrowStringLess* _Result = (std.NarrowStringLess*)x;
        return _Result;
    }
    internal static std.jd* GetKeyCompare(std.ECodeStringTreeComparePair* x) {
        std.jd* _Result = (std.jd*)x;
        return _Result;
    }
    /// <summary>
    /// Reinterprets the first member of the pair as its allocator, again relying on offset zero.
    /// </summary>
    internal static std.ja* GetAllocatorConst(std.hn* _First0) {
        std.ja* _Result = (std.ja*)_First0;
        return _Result;
    }
    /// <summary>
    /// Ignores the allocator and returns a fixed bound equal to the limit checked in
    /// ByteCountFor72. A count within this bound therefore passes that check. The MaxSize overloads
    /// below return the same value.
    /// </summary>
    internal static ulong MaxSize(std.ja* allocator) {
        ulong _Result = ((ulong)(256204778801521550));
        return _Result;
    }
    internal static std.ECodeStringMapNodeAllocator* GetAllocatorConst(std.ECodeStringTree* _First1) {
        std.ECodeStringMapNodeAllocator* _Result = (std.ECodeStringMapNodeAllocator*)_First1;
        return _Result;
    }
    internal static ulong MaxSize(std.ECodeStringMapNodeAllocator* allocator) {
        ulong _Result = ((ulong)(256204778801521550));
        return _Result;
    }
    internal static std.jf* GetAllocatorConst(std.hp* _First2) {
        std.jf* _Result = (std.jf*)_First2;
        return _Result;
    }
    internal static ulong MaxSize(std.jf* allocator) {
        ulong _Result = ((ulong)(256204778801521550));
        return _Result;
    }
    internal static std.ViewVectorStringMapNodeAllocator* GetAllocatorConst(std.hq* _First3) {
        std.ViewVectorStringMapNodeAllocator* _Result = (std.ViewVectorStringMapNodeAllocator*)_First3;
        return _Result;
    }
    internal static ulong MaxSize(std.ViewVectorStringMapNodeAllocator* allocator) {
        ulong _Result = ((ulong)(256204778801521550));
        return _Result;
    }
    /// <summary>
    /// Another offset-zero reinterpretation, this time from a tree/allocator pair to the node
    /// allocator.
    /// </summary>
    internal static std.ja* GetNodeAllocatorConst(std.ju* x) {
        std.ja* _Result = (std.ja*)x;
        return _Result;
    }
    internal static std.ECodeStringMapNodeAllocator* GetNodeAllocatorConst(std.jv* x) {
        std.ECodeStringMapNodeAllocator* _Result = (std.ECodeStringMapNodeAllocator*)x;
        return _Result;
    }
    internal static std.jf* GetNodeAllocatorConst(std.jw* x) {
        std.jf* _Result = (std.jf*)x;
        return _Result;
    }
    internal static std.ViewVectorStringMapNodeAllocator* GetNodeAllocatorConst(std.ViewVectorStringTreeAllocPair* x) {
        std.ViewVectorStringMapNodeAllocator* _Result = (std.ViewVectorStringMapNodeAllocator*)x;
        return _Result;
    }
    internal static std.NarrowString* GetKeyConst(std.fo* _Val) {
        std.NarrowString* _Result = (std.NarrowString*)_Val;
        return _Result;
    }
    /// <summary>
    /// Reads the old pointer before writing the new one, then returns the old one; reversing these
    /// steps would lose the old value. Example: if *_Val holds A and *_New_val holds B, the call
    /// leaves B in *_Val and returns A. The swap is a plain read and write, not an atomic exchange.
    /// </summary>
    internal static std.ig* Exchange(std.ig** _Val, std.ig** _New_val) {
        std.ig* _Ptr = (std.ig*)(*((long*)_Val));
        *((long*)_Val) = *((long*)_New_val);
        return ((std.ig*)_Ptr);
    }
    /// <summary>
    /// Does nothing: a pointer slot has no destructor.
    /// </summary>
    internal static void Destruct(std.ig** _Obj) {}
    internal static ECode* GetKeyConst(std.ECodeStringPair* _Val) {
        ECode* _Result = (ECode*)_Val;
        return _Result;
    }
    internal static std.ECodeStringMapNode* Exchange(std.ECodeStringMapNode** _Val, std.ECodeStringMapNode** _New_val) {
        std.ECodeStringMapNode* _Ptr = (std.ECodeStringMapNode*)(*((long*)_Val));
        *((long*)_Val) = *((long*)_New_val);
        return ((std.ECodeStringMapNode*)_Ptr);
    }
    internal static void Destruct(std.ECodeStringMapNode** _Obj) {}
    internal static std.lb* Exchange(std.lb** _Val, std.lb** _New_val) {
        std.lb* _Ptr = (std.lb*)(*((long*)_Val));
        *((long*)_Val) = *((long*)_New_val);
        return ((std.lb*)_Ptr);
    }
    internal static void Destruct(std.lb** _Obj) {}
    internal static std.lc* Exchange(std.lc** _Val, std.lc** _New_val) {
        std.lc* _Ptr = (std.lc*)(*((long*)_Val));
        *((long*)_Val) = *((long*)_New_val);
        return ((std.lc*)_Ptr);
    }
    internal static void Destruct(std.lc** _Obj) {}
    /// <summary>
    /// Reads the 8-byte slot and returns it as an int pointer, without dereferencing it.
    /// </summary>
    internal static int* UnwrapConst(int** _Val) {
        int* _Result = (int*)(*((long*)_Val));
        return _Result;
    }
    internal static std.fo* Forward(std.fo* _Arg0) {
        std.fo* _Result = _Arg0;
        return _Result;
    }
    internal static std.ECodeStringPair* Forward(std.ECodeStringPair* _Arg0) {
        std.ECodeStringPair* _Result = _Arg0;
        return _Result;
    }
    internal static std.fk* Forward(std.fk* _Arg0) {
        std.fk* _Result = _Arg0;
        return _Result;
    }
    internal static std.ViewVectorStringPair* Forward(std.ViewVectorStringPair* _Arg0) {
        std.ViewVectorStringPair* _Result = _Arg0;
        return _Result;
    }
    /// <summary>
    /// Returns _Ptr unchanged; there is no wrapper to strip from a raw pointer.
    /// </summary>
    internal static int* UnfancyConst(int* _Ptr) {
        int* _Result = _Ptr;
        return _Result;
    }
    /// <summary>
    /// Copies the ints in [_First, _Last) into uninitialized storage at _Dest through
    /// UninitializedCopyInts, and returns whatever that call returns.
    /// </summary>
    internal static int* CopyIntRange(int* _First, int* _Last, int* _Dest) {
        int* _Result = UninitializedCopyInts(_First, _Last, _Dest);
        return _Result;
    }
    internal static std.ig** Move(std.ig** _Val) {
        std.ig** _Result = _Val;
        return _Result;
    }
    /// <summary>
    /// Drops the element type of the pointer; the address stays the same.
    /// </summary>
    internal static void* ToVoidPointer(std.ig** _It) {
        void* _Result = ((void*)_It);
        return _Result;
    }
    internal static std.ig** Forward(std.ig** _Arg0) {
        std.ig** _Result = _Arg0;
        return _Result;
    }
    internal static std.ECodeStringMapNode** Move(std.ECodeStringMapNode** _Val) {
        std.ECodeStringMapNode** _Result = _Val;
        return _Result;
    }
    internal static void* ToVoidPointer(std.ECodeStringMapNode** _It) {
        void* _Result = ((void*)_It);
        return _Result;
    }
    internal static std.ECodeStringMapNode** Forward(std.ECodeStringMapNode** _Arg0) {
        std.ECodeStringMapNode** _Result = _Arg0;
        return _Result;
    }
    internal static std.lb** Move(std.lb** _Val) {
        std.lb** _Result = _Val;
        return _Result;
    }
    internal static void* ToVoidPointer(std.lb** _It) {
        void* _Result = ((void*)_It);
        return _Result;
    }
    internal static std.lb** Forward(std.lb** _Arg0) {
        std.lb** _Result = _Arg0;
        return _Result;
    }
    internal static std.lc** Move(std.lc** _Val) {
        std.lc** _Result = _Val;
        return _Result;
    }
    internal static void* ToVoidPointer(std.lc** _It) {
        void* _Result = ((void*)_It);
        return _Result;
    }
    internal static std.lc** Forward(std.lc** _Arg0) {
        std.lc** _Result = _Arg0;
        return _Result;
    }
    internal static std.ViewVectorStringPair* Move(std.ViewVectorStringPair* _Val) {
        std.ViewVectorStringPair* _Result = _Val;
        return _Result;
    }
    /// <summary>
    /// Swaps in the same way as the typed Exchange overloads, but takes the new value from a void
    /// pointer slot. Only 8 bytes are moved.
    /// </summary>
    internal static std.lc* Exchange(std.lc** _Val, void** _New_val) {
        std.lc* _Ptr = (std.lc*)(*((long*)_Val));
        *((long*)_Val) = *((long*)_New_val);
        return ((std.lc*)_Ptr);
    }
    internal static std.fk* Move(std.fk* _Val) {
        std.fk* _Result = _Val;
        return _Result;
    }
    internal static std.lb* Exchange(std.lb** _Val, void** _New_val) {
        std.lb* _Ptr = (std.lb*)(*((long*)_Val));
        *((long*)_Val) = *((long*)_New_val);
        return ((std.lb*)_Ptr);
    }
    internal static std.ECodeStringPair* Move(std.ECodeStringPair* _Val) {
        std.ECodeStringPair* _Result = _Val;
        return _Result;
    }
    internal static std.ECodeStringMapNode* Exchange(std.ECodeStringMapNode** _Val, void** _New_val) {
        std.ECodeStringMapNode* _Ptr = (std.ECodeStringMapNode*)(*((long*)_Val));
        *((long*)_Val) = *((long*)_New_val);
        return ((std.ECodeStringMapNode*)_Ptr);
    }
    internal static std.fo* Move(std.fo* _Val) {
        std.fo* _Result = _Val;
        return _Result;
    }
    internal static std.ig* Exchange(std.ig** _Val, void** _New_val) {
        std.ig* _Ptr = (std.ig*)(*((long*)_Val));
        *((long*)_Val) = *((long*)_New_val);
        return ((std.ig*)_Ptr);
    }
    /// <summary>
    /// Stores the node address in the first 8 bytes of the iterator. _Plist is not used, so the
    /// iterator is nothing more than a node pointer.
    /// </summary>
    internal static std.ViewVectorStringMapIterator* InitIterator(std.ViewVectorStringMapIterator* self, std.lc* _Pnode, std.jg* _Plist) {
        (*((long*)self)) = ((long)_Pnode);
        return self;
    }
    internal static std.nl* InitIterator(std.nl* self, std.lb* _Pnode, std.je* _Plist) {
        (*((long*)self)) = ((long)_Pnode);
        return self;
    }
    /// <summary>
    /// Reinterprets the first member as the list data, which must lie at offset zero.
    /// </summary>
    internal static std.je* GetListDataConst(std.hp* _First2) {
        std.je* _Result = (std.je*)_First2;
        return _Result;
    }
    internal static std.NarrowStringLess* GetKeyCompare(std.hp* x) {
        std.NarrowStringLess* _Result = (std.NarrowStringLess*)x;
        return _Result;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool Compare(std.ji* comparer, em_view_vector* _Left, em_view_vector* _Right) {
        return (!(((*((int*)_Left)) >= (*((int*)_Right)))));
    }
    internal static std.jg* GetListDataConst(std.hq* _First3) {
        std.jg* _Result = (std.jg*)_First3;
        return _Result;
    }
    internal static std.ji* GetKeyCompare(std.hq* x) {
        std.ji* _Result = (std.ji*)x;
        return _Result;
    }
    internal static std.NarrowStringLess* GetKeyCompare(std.kx* x) {
        std.NarrowStringLess* _Result = (std.NarrowStringLess*)x;
        return _Result;
    }
    internal static std.ji* GetKeyCompare(std.ViewVectorStringTreeComparePair* x) {
        std.ji* _Result = (std.ji*)x;
        return _Result;
    }
    internal static std.NarrowString* ForwardArg(std.NarrowString* _Arg0) {
        std.NarrowString* _Result = _Arg0;
        return _Result;
    }
    internal static int* ForwardArg(int* _Arg0) {
        int* _Result = _Arg0;
        return _Result;
    }
    /// <summary>
    /// Copies the int into _Ptr; the allocator is not used.
    /// </summary>
    internal static void Construct(std.IntValueAllocator* allocator, int* _Ptr, int* value) {
        *_Ptr = *value;
    }
    /// <summary>
    /// Builds the pair at _Ptr by copying from value through CopyStringKeyPair; the allocator is
    /// not read.
    /// </summary>
    internal static void Construct(std.ja* allocator, std.fo* _Ptr, std.fo* value) {
        CopyStringKeyPair(_Ptr, value);
    }
    /// <summary>
    /// Overwrites the target slot with the source pointer, as an 8-byte store, just like
    /// ConstructInPlace.
    /// </summary>
    internal static void AssignValue(std.ig** _Obj, std.ig** value) {
        *((long*)_Obj) = *((long*)value);
    }
    /// <summary>
    /// Copy-constructs the key/value pair at _Ptr through CopyStringValuePair; the allocator is
    /// ignored.
    /// </summary>
    internal static void Construct(std.ECodeStringMapNodeAllocator* allocator, std.ECodeStringPair* _Ptr, std.ECodeStringPair* value) {
        CopyStringValuePair(_Ptr, value);
    }
    internal static void AssignValue(std.ECodeStringMapNode** _Obj, std.ECodeStringMapNode** value) {
        *((long*)_Obj) = *((long*)value);
    }
    internal static std.NarrowString* GetKeyConst(std.fk* _Val) {
        std.NarrowString* _Result = (std.NarrowString*)_Val;
        return _Result;
    }
    internal static void Construct(std.jf* allocator, std.fk* _Ptr, std.fk* value) {
        CopyStringKeyPair(_Ptr, value);
    }
    internal static void AssignValue(std.lb** _Obj, std.lb** value) {
        *((long*)_Obj) = *((long*)value);
    }
    internal static em_view_vector* GetKeyConst(std.ViewVectorStringPair* _Val) {
        em_view_vector* _Result = (em_view_vector*)_Val;
        return _Result;
    }
    internal static void Construct(std.ViewVectorStringMapNodeAllocator* allocator, std.ViewVectorStringPair* _Ptr, std.ViewVectorStringPair* value) {
        CopyStringValuePair(_Ptr, value);
    }
    internal static void AssignValue(std.lc** _Obj, std.lc** value) {
        *((long*)_Obj) = *((long*)value);
    }
    /// <summary>
    /// Moves the pointer held in the slot by _Off × 32 bytes, since each string occupies 32 bytes,
    /// the same size that CopyRepresentation copies. Example: _Off = 2 advances by 64 bytes, and a
    /// negative _Off moves backward.
    /// </summary>
    internal static void Advance(std.NarrowString** _Where, long _Off) {
        *((long*)_Where) = *((long*)_Where) + (_Off * 32);
    }
    /// <summary>
    /// Uses a stride of 4 bytes per int. Example: _Off = 3 advances the stored address by 12.
    /// </summary>
    internal static void Advance(int** _Where, long _Off) {
        *((long*)_Where) = *((long*)_Where) + (_Off * 4);
    }
    /// <summary>
    /// Returns the address it was given; no address-of operator needs to be bypassed.
    /// </summary>
    internal static std.je* AddressOf(std.je* _Val) {
        std.je* _Result = _Val;
        return _Result;
    }
    internal static std.jg* AddressOf(std.jg* _Val) {
        std.jg* _Result = _Val;
        return _Result;
    }
    internal static void* ToVoidPointer(std.fo* _It) {
        void* _Result = ((void*)_It);
        return _Result;
    }
    internal static std.ig** ForwardArg(std.ig** _Arg0) {
        std.ig** _Result = _Arg0;
        return _Result;
    }
    internal static void* ToVoidPointer(std.ECodeStringPair* _It) {
        void* _Result = ((void*)_It);
        return _Result;
    }
    internal static std.ECodeStringMapNode** ForwardArg(std.ECodeStringMapNode** _Arg0) {
        std.ECodeStringMapNode** _Result = _Arg0;
        return _Result;
    }
    internal static void* ToVoidPointer(std.fk* _It) {
        void* _Result = ((void*)_It);
        return _Result;
    }
    internal static std.lb** ForwardArg(std.lb** _Arg0) {
        std.lb** _Result = _Arg0;
        return _Result;
    }
    internal static void* ToVoidPointer(std.ViewVectorStringPair* _It) {
        void* _Result = ((void*)_It);
        return _Result;
    }
    internal static std.lc** ForwardArg(std.lc** _Arg0) {
        std.lc** _Result = _Arg0;
        return _Result;
    }
    /// <summary>
    /// Computes the byte size for ints. 4611686018427387903 × 4 = 18446744073709551612, which fits,
    /// while one more would wrap to 0, so larger counts reach ThrowBadArrayNewLength before the
    /// multiply. Example: 5 gives 20.
    /// </summary>
    internal static ulong ByteCountFor4(ulong _Count) {
        if (_Count > 4611686018427387903ul) {
            ThrowBadArrayNewLength();
        }
        return ((_Count * (ulong)(4)));
    }
    /// <summary>
    /// Does nothing; neither the iterator nor the container is touched.
    /// </summary>
    internal static void Adopt(std._Iterator_base0* self, void* container) {}
    internal static std.NarrowString* AddressOf(std.NarrowString* _Val) {
        std.NarrowString* _Result = _Val;
        return _Result;
    }
    /// <summary>
    /// Does nothing, so neither allocator changes during assignment.
    /// </summary>
    internal static void PropagateAllocator(std.NarrowCharAllocator* _Left, std.NarrowCharAllocator* _Right) {}
    /// <summary>
    /// Runs ReleaseElement on self before TakeContents moves _Right into it, so self's existing
    /// contents are handled before being replaced. The tag argument is not read.
    /// </summary>
    internal static void MoveAssign(std.NarrowString* self, std.NarrowString* _Right, std._Equal_allocators tag) {
        ReleaseElement(self);
        TakeContents(self, _Right);
    }
    internal static std.NarrowCharAllocator* Forward(std.NarrowCharAllocator* _Arg0) {
        std.NarrowCharAllocator* _Result = _Arg0;
        return _Result;
    }
    internal static std.es* Move(std.es* _Val) {
        std.es* _Result = _Val;
        return _Result;
    }
    internal static std.es* AddressOf(std.es* _Val) {
        std.es* _Result = _Val;
        return _Result;
    }
    /// <summary>
    /// Copies the 32 raw bytes of _Right over self. Nothing outside those 32 bytes is duplicated.
    /// </summary>
    internal static void CopyRepresentation(std.NarrowString* self, std.NarrowString* _Right) {
        memcpy(self, _Right, 32);
    }
    internal static sbyte** ForwardArg(sbyte** _Arg0) {
        sbyte** _Result = _Arg0;
        return _Result;
    }
    internal static void AssignValue(sbyte** _Obj, sbyte** value) {
        *((long*)_Obj) = *((long*)value);
    }
    /// <summary>
    /// Does nothing; the two containers are not touched.
    /// </summary>
    internal static void SwapProxyAndIterators(std._Container_base0* self, std._Container_base0* other) {}
    internal static void SwapProxyAndIterators(std.NarrowString* self, std.NarrowString* _Right) {}
    internal static std.NarrowCharAllocator* ForwardArg(std.NarrowCharAllocator* _Arg0) {
        std.NarrowCharAllocator* _Result = _Arg0;
        return _Result;
    }
    /// <summary>
    /// Returns self unchanged, and _Al is not read, so copying the allocator has no effect.
    /// </summary>
    internal static std.NarrowCharAllocator* CopyAllocator(std.NarrowCharAllocator* self, std.NarrowCharAllocator* _Al) {
        std.NarrowCharAllocator* _Result = self;
        return _Result;
    }
    /// <summary>
    /// Does nothing; no proxy is created.
    /// </summary>
    internal static void AllocateProxy(std._Container_base0* self, std._Fake_allocator* allocator) {}
    /// <summary>
    /// Returns the shared static class descriptor for container elements.
    /// </summary>
    internal static NORREZA.CDrawingRxClass* GetContainerElementRxClass() {
        NORREZA.CDrawingRxClass* _Result = ContainerElementRxClass;
        return _Result;
    }
    /// <summary>
    /// Returns ContainerElementRxClass whatever x is, without reading x.
    /// </summary>
    internal static NORREZA.CDrawingRxClass* ContainerElementIsA(NORREZA.CDrawingContainerElement* x) {
        NORREZA.CDrawingRxClass* _Result = ContainerElementRxClass;
        return _Result;
    }
    /// <summary>
    /// Casts x to its element base and delegates the protocol lookup there. This relies on the base
    /// lying at the start of the container element.
    /// </summary>
    internal static NORREZA.CDrawingRxObject* ContainerElementQueryX(NORREZA.CDrawingContainerElement* x, NORREZA.CDrawingRxClass* protocolClass) {
        NORREZA.CDrawingRxObject* _Result = ElementBaseQueryX((NORREZA.CDrawingElementBase*)x, protocolClass);
        return _Result;
    }
    /// <summary>
    /// Follows a chain of steps: it reads the implementation slot of the drawing object, resolves
    /// it to the managed implementation, takes m_TObject, casts it to ContainerElement and returns
    /// its Count. Any step whose object is of the wrong type throws InvalidCastException.
    /// </summary>
    internal static int GetContainerElementCount(NORREZA.CDrawingContainerElement* x) {
        int _Result = ((Dynamic.Tekla.Structures.Drawing.ContainerElement)(GetContainerElementImpl(((ContainerElementImplHandle*)GetDrawingImplSlot(((NORREZA.CDrawingObject*)x)))).m_TObject)).Count;
        return _Result;
    }
    [SecuritySafeCritical]
    internal static CDrawingContainerElementImpl GetContainerElementImpl(ContainerElementImplHandle* handle) {
        CDrawingContainerElementImpl _Result;
        // Rebuilds the GCHandle from the stored value. A zero value makes this conversion throw
        // InvalidOperationException.
        System.Runtime.InteropServices.GCHandle _Tmp = (System.Runtime.InteropServices.GCHandle)(new System.IntPtr((*((long*)handle))));
        // A null target gives a null result, and a target of another type throws
        // InvalidCastException.
        _Result = (CDrawingContainerElementImpl)(_Tmp.Target);
        return _Result;
    }
    /// <summary>
    /// Allocates a normal GCHandle for the frame and stores its IntPtr in the first 8 bytes of
    /// self. The frame stays reachable for as long as that handle remains allocated, and each call
    /// allocates a new handle.
    /// </summary>
    internal static TeklaFrameHandle* InitFrameHandle(TeklaFrameHandle* self, Dynamic.Tekla.Structures.Drawing.Frame _Target) {
        (*((long*)self)) = (long)((((System.IntPtr)(System.Runtime.InteropServices.GCHandle.Alloc(_Target)))).ToPointer());
        return self;
    }
    /// <summary>
    /// Returns the raw pointer held in the first 8 bytes of the smart pointer, without changing any
    /// reference count.
    /// </summary>
    internal static NORREZA.CDrawingContainerElement* GetTarget(NORREZA.CDrawingContainerElementPtr* x) {
        NORREZA.CDrawingContainerElement* _Result = (NORREZA.CDrawingContainerElement*)((*((long*)x)));
        return _Result;
    }
    internal static NORREZA.CDrawingFrame* GetFrameTarget(NORREZA.CDrawingFramePtr* x) {
        NORREZA.CDrawingFrame* _Result = (NORREZA.CDrawingFrame*)((*((long*)x)));
        return _Result;
    }
    /// <summary>
    /// Does the same as GetFrameTarget; const-ness makes no difference here.
    /// </summary>
    internal static NORREZA.CDrawingFrame* GetTargetConst(NORREZA.CDrawingFramePtr* x) {
        NORREZA.CDrawingFrame* _Result = (NORREZA.CDrawingFrame*)((*((long*)x)));
        return _Result;
    }
    /// <summary>
    /// Returns the shared static class descriptor for container views.
    /// </summary>
    internal static NORREZA.CDrawingRxClass* GetContainerViewRxClass() {
        NORREZA.CDrawingRxClass* _Result = ContainerViewRxClass;
        return _Result;
    }
    /// <summary>
    /// Returns ContainerViewRxClass without reading x.
    /// </summary>
    internal static NORREZA.CDrawingRxClass* ContainerViewIsA(NORREZA.CDrawingContainerView* x) {
        NORREZA.CDrawingRxClass* _Result = ContainerViewRxClass;
        return _Result;
    }
    /// <summary>
    /// Delegates the lookup to the view base, casting x to its base at offset zero.
    /// </summary>
    internal static NORREZA.CDrawingRxObject* ContainerViewQueryX(NORREZA.CDrawingContainerView* x, NORREZA.CDrawingRxClass* protocolClass) {
        NORREZA.CDrawingRxObject* _Result = CDrawing.Module1.ViewBaseQueryX((NORREZA.CDrawingViewBase*)x, protocolClass);
        return _Result;
    }
    /// <summary>
    /// Stores the address of the caller's int, not a copy of it, so the captured int must outlive
    /// this capture object.
    /// </summary>
    internal static NORREZA.az.__l18.ov* InitCapture(NORREZA.az.__l18.ov* self, int* value) {
        (*((long*)self)) = ((long)value);
        return self;
    }
    internal static NORREZA.ba.__l19.ox* InitCapture(NORREZA.ba.__l19.ox* self, int* value) {
        (*((long*)self)) = ((long)value);
        return self;
    }
    /// <summary>
    /// Reads the element address held by the iterator.
    /// </summary>
    internal static NORREZA.ContainerViewInfo* Dereference(std.ContainerViewInfoIterator* x) {
        NORREZA.ContainerViewInfo* _Result = (NORREZA.ContainerViewInfo*)((*((long*)x)));
        return _Result;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool NotEqualIterators(std.ContainerViewInfoConstIterator* self, std.ContainerViewInfoConstIterator* _Right) {
        return (!((*((long*)self)) == (*((long*)_Right))));
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool NotEqualIterators(std.IntVectorConstIterator* self, std.IntVectorConstIterator* _Right) {
        return (!((*((long*)self)) == (*((long*)_Right))));
    }
    /// <summary>
    /// Reinterprets the vector as its allocator at offset zero.
    /// </summary>
    internal static std.ContainerViewInfoAllocator* GetAllocator(std.ContainerViewInfoVector* x) {
        std.ContainerViewInfoAllocator* _Result = (std.ContainerViewInfoAllocator*)x;
        return _Result;
    }
    /// <summary>
    /// Does nothing: iterators here carry no debug links that would need invalidating.
    /// </summary>
    internal static void OrphanRange(std.ContainerViewInfoVector* self, NORREZA.ContainerViewInfo* first, NORREZA.ContainerViewInfo* last) {}
    /// <summary>
    /// Copies the vector's first pointer field into _Result, which the caller supplies and gets
    /// back.
    /// </summary>
    internal static std.ContainerViewInfoIterator* Begin(std.ContainerViewInfoVector* self, std.ContainerViewInfoIterator* _Result) {
        (*((long*)_Result)) = ((long)(*((std.ContainerViewInfoVectorVal**)(std.ContainerViewInfoVectorVal*)self)));
        return _Result;
    }
    /// <summary>
    /// Passes DestroyVector the element size of 176 bytes and DestroyContainerViewInfo as the
    /// routine run on each element.
    /// </summary>
    internal static void Tidy(std.ContainerViewInfoVector* self) {
        DestroyVector(self, 176, &DestroyContainerViewInfo);
    }
    /// <summary>
    /// Pins the part in a new GCHandle and stores its IntPtr in the first 8 bytes of the handle
    /// struct, following the same pattern as InitFrameHandle.
    /// </summary>
    internal static TeklaDrawingPartHandle* InitPartHandle(TeklaDrawingPartHandle* self, Dynamic.Tekla.Structures.Drawing.Part _Target) {
        (*((long*)self)) = (long)((((System.IntPtr)(System.Runtime.InteropServices.GCHandle.Alloc(_Target)))).ToPointer());
        return self;
    }
    /// <summary>
    /// Pins the model object in a new GCHandle and stores the handle value in the first 8 bytes.
    /// </summary>
    internal static TeklaDrawingModelObjectHandle* InitModelObjectHandle(TeklaDrawingModelObjectHandle* self, Dynamic.Tekla.Structures.Drawing.ModelObject _Target) {
        (*((long*)self)) = (long)((((System.IntPtr)(System.Runtime.InteropServices.GCHandle.Alloc(_Target)))).ToPointer());
        return self;
    }
    internal static std.ModelObjectPtrAllocator* GetAllocator(std.ModelObjectPtrVector* x) {
        std.ModelObjectPtrAllocator* _Result = (std.ModelObjectPtrAllocator*)x;
        return _Result;
    }
    internal static void OrphanRange(std.ModelObjectPtrVector* self, NORREZA.CDrawingModelObjectPtr* first, NORREZA.CDrawingModelObjectPtr* last) {}
    /// <summary>
    /// Appends by passing the element to StoreValue.
    /// </summary>
    internal static void PushBack(std.ModelObjectPtrVector* self, NORREZA.CDrawingModelObjectPtr* _Val) {
        StoreValue(self, _Val);
    }
    /// <summary>
    /// Releases the vector through DestroyReferenceVector.
    /// </summary>
    internal static void Tidy(std.ModelObjectPtrVector* self) {
        DestroyReferenceVector(self);
    }
    /// <summary>
    /// Stores a new GCHandle for the container view in the first 8 bytes of self.
    /// </summary>
    internal static TeklaContainerViewHandle* InitContainerViewHandle(TeklaContainerViewHandle* self, Dynamic.Tekla.Structures.Drawing.ContainerView _Target) {
        (*((long*)self)) = (long)((((System.IntPtr)(System.Runtime.InteropServices.GCHandle.Alloc(_Target)))).ToPointer());
        return self;
    }
    /// <summary>
    /// Stores a new GCHandle for the view in the first 8 bytes of self.
    /// </summary>
    internal static TeklaViewHandle* InitViewHandle(TeklaViewHandle* self, Dynamic.Tekla.Structures.Drawing.View _Target) {
        (*((long*)self)) = (long)((((System.IntPtr)(System.Runtime.InteropServices.GCHandle.Alloc(_Target)))).ToPointer());
        return self;
    }
    [SecuritySafeCritical]
    internal static CDrawingContainerViewImpl GetContainerViewImpl(ContainerViewImplHandle* handle) {
        CDrawingContainerViewImpl _Result;
        System.Runtime.InteropServices.GCHandle _Tmp = (System.Runtime.InteropServices.GCHandle)(new System.IntPtr((*((long*)handle))));
        _Result = (CDrawingContainerViewImpl)(_Tmp.Target);
        return _Result;
    }
    /// <summary>
    /// Appends the view pointer through StoreValue.
    /// </summary>
    internal static void PushBack(std.ViewBasePtrVector* self, NORREZA.CDrawingViewBasePtr* _Val) {
        StoreValue(self, _Val);
    }
    /// <summary>
    /// Releases the view pointer vector through DestroyReferenceVector.
    /// </summary>
    internal static void Tidy(std.ViewBasePtrVector* self) {
        DestroyReferenceVector(self);
    }
    /// <summary>
    /// Returns the raw pointer stored in the first 8 bytes.
    /// </summary>
    internal static NORREZA.CDrawingView* GetViewTarget(NORREZA.CDrawingViewPtr* x) {
        NORREZA.CDrawingView* _Result = (NORREZA.CDrawingView*)((*((long*)x)));
        return _Result;
    }
    internal static NORREZA.CDrawingContainerView* GetTarget(NORREZA.CDrawingContainerViewPtr* x) {
        NORREZA.CDrawingContainerView* _Result = (NORREZA.CDrawingContainerView*)((*((long*)x)));
        return _Result;
    }
    internal static NORREZA.CDrawingContainerView* GetTargetConst(NORREZA.CDrawingContainerViewPtr* x) {
        NORREZA.CDrawingContainerView* _Result = (NORREZA.CDrawingContainerView*)((*((long*)x)));
        return _Result;
    }
    /// <summary>
    /// Both OrphanRange overloads do nothing.
    /// </summary>
    internal static void OrphanRange(std.NarrowStringVector* x, std.NarrowString* first, std.NarrowString* last) {}
    internal static void OrphanRange(std.IntValueVector* x, int* first, int* last) {}
    /// <summary>
    /// Stores the first pointer of the int vector in _Result and returns that same _Result.
    /// </summary>
    internal static std.IntVectorIterator* Begin(std.IntValueVector* self, std.IntVectorIterator* _Result) {
        (*((long*)_Result)) = ((long)(*((std.IntValueVectorVal**)(std.IntValueVectorVal*)self)));
        return _Result;
    }
    internal static NORREZA.CDrawingModelObject* GetTarget(NORREZA.CDrawingModelObjectPtr* x) {
        NORREZA.CDrawingModelObject* _Result = (NORREZA.CDrawingModelObject*)((*((long*)x)));
        return _Result;
    }
    /// <summary>
    /// Clears self before the cast, so self starts out null, and then lets CastInto fill it from
    /// the object's raw pointer using ViewBaseRxClass as the target class.
    /// </summary>
    internal static NORREZA.CDrawingViewBasePtr* InitFromRxObject(NORREZA.CDrawingViewBasePtr* self, NORREZA.CDrawingBaseObjectPtr* pObject) {
        (*((long*)self)) = 0;
        NORREZA.CDrawingRxObject* rxObject = (NORREZA.CDrawingRxObject*)(*((long*)pObject));
        CastInto(self, rxObject, ViewBaseRxClass);
        return self;
    }
    /// <summary>
    /// Stores the element address only; _Pvector is not used.
    /// </summary>
    internal static std.ContainerViewInfoIterator* InitIterator(std.ContainerViewInfoIterator* self, NORREZA.ContainerViewInfo* _Parg, std._Container_base0* _Pvector) {
        (*((long*)self)) = ((long)_Parg);
        return self;
    }
    internal static std.IntVectorIterator* InitIterator(std.IntVectorIterator* self, int* _Parg, std._Container_base0* _Pvector) {
        (*((long*)self)) = ((long)_Parg);
        return self;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool EqualIterators(std.ContainerViewInfoConstIterator* self, std.ContainerViewInfoConstIterator* _Right) {
        return ((*((long*)self)) == (*((long*)_Right)));
    }
    internal static std.ContainerViewInfoConstIterator* InitIterator(std.ContainerViewInfoConstIterator* self, NORREZA.ContainerViewInfo* _Parg, std._Container_base0* _Pvector) {
        (*((long*)self)) = ((long)_Parg);
        return self;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool EqualIterators(std.IntVectorConstIterator* self, std.IntVectorConstIterator* _Right) {
        return ((*((long*)self)) == (*((long*)_Right)));
    }
    internal static std.IntVectorConstIterator* InitIterator(std.IntVectorConstIterator* self, int* _Parg, std._Container_base0* _Pvector) {
        (*((long*)self)) = ((long)_Parg);
        return self;
    }
    internal static std.ContainerViewInfoAllocator* GetAllocator(std.ContainerViewInfoVectorAllocPair* x) {
        std.ContainerViewInfoAllocator* _Result = (std.ContainerViewInfoAllocator*)x;
        return _Result;
    }
    internal static std.ModelObjectPtrAllocator* GetAllocator(std.ModelObjectPtrVectorAllocPair* x) {
        std.ModelObjectPtrAllocator* _Result = (std.ModelObjectPtrAllocator*)x;
        return _Result;
    }
    internal static std.ViewBasePtrAllocator* GetAllocator(std.ViewBasePtrVector* x) {
        std.ViewBasePtrAllocator* _Result = (std.ViewBasePtrAllocator*)x;
        return _Result;
    }
    internal static void OrphanRange(std.ViewBasePtrVector* self, NORREZA.CDrawingViewBasePtr* first, NORREZA.CDrawingViewBasePtr* last) {}
    /// <summary>
    /// Does nothing, so iterators from different vectors are never rejected here.
    /// </summary>
    internal static void CheckCompatible(std.ContainerViewInfoConstIterator* x, std.ContainerViewInfoConstIterator* _Right) {}
    internal static void CheckCompatible(std.IntVectorConstIterator* y, std.IntVectorConstIterator* _Right) {}
    internal static std.ViewBasePtrAllocator* GetAllocator(std.ViewBasePtrVectorAllocPair* x) {
        std.ViewBasePtrAllocator* _Result = (std.ViewBasePtrAllocator*)x;
        return _Result;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsNotEqualCString(std.NarrowString* _Left, sbyte* _Right) {
        return (!(EqualsCString(_Left, _Right)));
    }
    internal static NORREZA.CDrawingModelObjectPtr* Forward(NORREZA.CDrawingModelObjectPtr* _Arg0) {
        NORREZA.CDrawingModelObjectPtr* _Result = _Arg0;
        return _Result;
    }
    /// <summary>
    /// Returns _Ptr unchanged.
    /// </summary>
    internal static NORREZA.CDrawingModelObjectPtr* Unfancy(NORREZA.CDrawingModelObjectPtr* _Ptr) {
        NORREZA.CDrawingModelObjectPtr* _Result = _Ptr;
        return _Result;
    }
    /// <summary>
    /// Reads the raw element pointer from the iterator; Unwrap and UnwrapConst give the same
    /// result.
    /// </summary>
    internal static int* Unwrap(std.IntVectorIterator* _It) {
        int* _Result = (int*)((*((long*)_It)));
        return _Result;
    }
    internal static int* UnwrapConst(std.IntVectorIterator* _It) {
        int* _Result = (int*)((*((long*)_It)));
        return _Result;
    }
    internal static NORREZA.ContainerViewInfo* Forward(NORREZA.ContainerViewInfo* _Arg0) {
        NORREZA.ContainerViewInfo* _Result = _Arg0;
        return _Result;
    }
    internal static NORREZA.ContainerViewInfo* Unfancy(NORREZA.ContainerViewInfo* _Ptr) {
        NORREZA.ContainerViewInfo* _Result = _Ptr;
        return _Result;
    }
    /// <summary>
    /// Copy-constructs the 176-byte element at _Ptr through CopyContainerViewInfo; the allocator is
    /// ignored.
    /// </summary>
    internal static void Construct(std.ContainerViewInfoAllocator* allocator, NORREZA.ContainerViewInfo* _Ptr, NORREZA.ContainerViewInfo* value) {
        CopyContainerViewInfo(_Ptr, value);
    }
    internal static NORREZA.ContainerViewInfo* Unwrap(std.ContainerViewInfoIterator* _It) {
        NORREZA.ContainerViewInfo* _Result = (NORREZA.ContainerViewInfo*)((*((long*)_It)));
        return _Result;
    }
    internal static NORREZA.ContainerViewInfo* UnwrapConst(std.ContainerViewInfoIterator* _It) {
        NORREZA.ContainerViewInfo* _Result = (NORREZA.ContainerViewInfo*)((*((long*)_It)));
        return _Result;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsEqualCString(std.NarrowString* _Left, sbyte* _Right) {
        return (EqualsCString(_Left, _Right));
    }
    internal static std.ContainerViewInfoVectorVal* Move(std.ContainerViewInfoVectorVal* _Val) {
        std.ContainerViewInfoVectorVal* _Result = _Val;
        return _Result;
    }
    internal static std.ContainerViewInfoAllocator* Forward(std.ContainerViewInfoAllocator* _Arg0) {
        std.ContainerViewInfoAllocator* _Result = _Arg0;
        return _Result;
    }
    /// <summary>
    /// Swaps an element pointer slot: it reads the old value, writes the new one from the void slot
    /// and returns the old value.
    /// </summary>
    internal static NORREZA.ContainerViewInfo* Exchange(NORREZA.ContainerViewInfo** _Val, void** _New_val) {
        NORREZA.ContainerViewInfo* _Ptr = (NORREZA.ContainerViewInfo*)(*((long*)_Val));
        *((long*)_Val) = *((long*)_New_val);
        return ((NORREZA.ContainerViewInfo*)_Ptr);
    }
    internal static NORREZA.CDrawingModelObjectPtr* ForwardArg(NORREZA.CDrawingModelObjectPtr* _Arg0) {
        NORREZA.CDrawingModelObjectPtr* _Result = _Arg0;
        return _Result;
    }
    internal static std.ModelObjectPtrAllocator* Forward(std.ModelObjectPtrAllocator* _Arg0) {
        std.ModelObjectPtrAllocator* _Result = _Arg0;
        return _Result;
    }
    /// <summary>
    /// Performs the same 8-byte read, write and return for model object pointer slots.
    /// </summary>
    internal static NORREZA.CDrawingModelObjectPtr* Exchange(NORREZA.CDrawingModelObjectPtr** _Val, void** _New_val) {
        NORREZA.CDrawingModelObjectPtr* _Ptr = (NORREZA.CDrawingModelObjectPtr*)(*((long*)_Val));
        *((long*)_Val) = *((long*)_New_val);
        return ((NORREZA.CDrawingModelObjectPtr*)_Ptr);
    }
    internal static NORREZA.CDrawingViewBasePtr* Forward(NORREZA.CDrawingViewBasePtr* _Arg0) {
        NORREZA.CDrawingViewBasePtr* _Result = _Arg0;
        return _Result;
    }
    internal static NORREZA.CDrawingViewBasePtr* ForwardArg(NORREZA.CDrawingViewBasePtr* _Arg0) {
        NORREZA.CDrawingViewBasePtr* _Result = _Arg0;
        return _Result;
    }
    internal static NORREZA.CDrawingViewBasePtr* Unfancy(NORREZA.CDrawingViewBasePtr* _Ptr) {
        NORREZA.CDrawingViewBasePtr* _Result = _Ptr;
        return _Result;
    }
    internal static std.ViewBasePtrAllocator* Forward(std.ViewBasePtrAllocator* _Arg0) {
        std.ViewBasePtrAllocator* _Result = _Arg0;
        return _Result;
    }
    /// <summary>
    /// Performs the same swap for view base pointer slots; the old value is read before the store.
    /// </summary>
    internal static NORREZA.CDrawingViewBasePtr* Exchange(NORREZA.CDrawingViewBasePtr** _Val, void** _New_val) {
        NORREZA.CDrawingViewBasePtr* _Ptr = (NORREZA.CDrawingViewBasePtr*)(*((long*)_Val));
        *((long*)_Val) = *((long*)_New_val);
        return ((NORREZA.CDrawingViewBasePtr*)_Ptr);
    }
    internal static std.IntValueVectorVal* Move(std.IntValueVectorVal* _Val) {
        std.IntValueVectorVal* _Result = _Val;
        return _Result;
    }
    /// <summary>
    /// Returns the int pointer unchanged.
    /// </summary>
    internal static int* ForwardConst(int* _Arg0) {
        int* _Result = _Arg0;
        return _Result;
    }
}
