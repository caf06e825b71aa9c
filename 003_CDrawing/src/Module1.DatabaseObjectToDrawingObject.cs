/*
 * Provides the low-level helpers that the native-layout drawing wrappers rely on: pointer-vector
 * storage (per-element byte sizing, allocation, range move or copy, iterator wrap and unwrap),
 * character-trait and duration primitives, and bridges from native wrapper objects to managed
 * Tekla drawing objects. A wrapper reaches its managed counterpart in four steps.
 * GetDrawingImplSlot yields a slot holding a GCHandle value, which is turned back into a GCHandle.
 * Its Target is cast to an implementation object, and the call is made on that object's m_TObject.
 * Vectors and iterators keep their pointer in the first field, and the allocator is read at the
 * vector's own address, so most accessors here just reinterpret the pointer they are given. Type
 * queries return fixed static class descriptors and pass QueryX up a fixed chain of parent-type
 * handlers.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;
using Dynamic.Tekla.Structures.Drawing;
using Dynamic.Tekla.Structures.Drawing.UI;
internal partial class Module1
{
	/// <summary>
	/// Copies the int at h into the slot at _Ptr; the allocator argument is not read.
	/// </summary>
	internal static unsafe void ConstructInPlace(std.IntValueAllocator* _, int* _Ptr, int* h)
	{
		*_Ptr = *h;
	}

	/// <summary>
	/// The iterator is read as a single pointer in its first field, so unwrapping is one
	/// dereference with no bounds check.
	/// </summary>
	internal static unsafe NORREZA.ContainerViewInfo* UnwrapContainerViewInfoIterator(std.ContainerViewInfoIterator* h)
	{
		NORREZA.ContainerViewInfo* result = *(NORREZA.ContainerViewInfo**)h;
		return result;
	}

	internal static unsafe int* UnwrapIntIterator(std.IntVectorIterator* h)
	{
		int* result = *(int**)h;
		return result;
	}

	/// <summary>
	/// Move-constructs the elements in [_First, _Last) into uninitialized storage at _Dest through
	/// ConstructRange. Each element is 176 bytes and MoveContainerViewInfo is the per-element
	/// callback; the result is ConstructRange's return value cast back, and the vector h is not
	/// read.
	/// </summary>
	internal static unsafe NORREZA.ContainerViewInfo* MoveRange(std.ContainerViewInfoVector* h, NORREZA.ContainerViewInfo* _First, NORREZA.ContainerViewInfo* _Last, NORREZA.ContainerViewInfo* _Dest)
	{
		NORREZA.ContainerViewInfo* result = (NORREZA.ContainerViewInfo*)ConstructRange(_First, _Last, _Dest, 176, &MoveContainerViewInfo);
		return result;
	}

	internal static unsafe NORREZA.ContainerViewInfo* Allocate(std.ContainerViewInfoAllocator* h, ulong _Count)
	{
		if (_Count > 104811045873349725uL)
		{
			ThrowBadArrayNewLength();
		}
		ulong num2 = _Count * 176uL;
		void* ptr;
		if (num2 >= 4096uL)
		{
			ptr = AllocateAligned(num2);
		}
		else
		{
			if (num2 != 0uL)
			{
				ptr = @new(num2);
			}
			else
			{
				ptr = null;
			}
		}
		NORREZA.ContainerViewInfo* result = (NORREZA.ContainerViewInfo*)ptr;
		return result;
	}

	/// <summary>
	/// Returns the allocator unchanged.
	/// </summary>
	internal static unsafe std.ContainerViewInfoAllocator* Self(std.ContainerViewInfoAllocator* h)
	{
		return h;
	}

	/// <summary>
	/// Same scheme as the 176-byte overload, but for 8-byte pointer wrappers with MoveReference as
	/// the per-element callback.
	/// </summary>
	internal static unsafe NORREZA.CDrawingModelObjectPtr* MoveRange(std.ModelObjectPtrVector* h, NORREZA.CDrawingModelObjectPtr* _First, NORREZA.CDrawingModelObjectPtr* _Last, NORREZA.CDrawingModelObjectPtr* _Dest)
	{
		NORREZA.CDrawingModelObjectPtr* result = (NORREZA.CDrawingModelObjectPtr*)ConstructRange(_First, _Last, _Dest, 8, &MoveReference);
		return result;
	}

	internal static unsafe NORREZA.CDrawingModelObjectPtr* Allocate(std.ModelObjectPtrAllocator* h, ulong _Count)
	{
		if (_Count > 2305843009213693951uL)
		{
			ThrowBadArrayNewLength();
		}
		ulong num2 = _Count * 8uL;
		void* ptr;
		if (num2 >= 4096uL)
		{
			ptr = AllocateAligned(num2);
		}
		else
		{
			if (num2 != 0uL)
			{
				ptr = @new(num2);
			}
			else
			{
				ptr = null;
			}
		}
		NORREZA.CDrawingModelObjectPtr* result = (NORREZA.CDrawingModelObjectPtr*)ptr;
		return result;
	}

	internal static unsafe std.ModelObjectPtrAllocator* Self(std.ModelObjectPtrAllocator* h)
	{
		return h;
	}

	internal static unsafe NORREZA.CDrawingViewBasePtr* MoveRange(std.ViewBasePtrVector* h, NORREZA.CDrawingViewBasePtr* _First, NORREZA.CDrawingViewBasePtr* _Last, NORREZA.CDrawingViewBasePtr* _Dest)
	{
		NORREZA.CDrawingViewBasePtr* result = (NORREZA.CDrawingViewBasePtr*)ConstructRange(_First, _Last, _Dest, 8, &MoveReference);
		return result;
	}

	/// <summary>
	/// Identical to the model-object pointer Allocate, including the 4096-byte split and the null
	/// result for a count of zero.
	/// </summary>
	internal static unsafe NORREZA.CDrawingViewBasePtr* Allocate(std.ViewBasePtrAllocator* h, ulong _Count)
	{
		if (_Count > 2305843009213693951uL)
		{
			ThrowBadArrayNewLength();
		}
		ulong num2 = _Count * 8uL;
		void* ptr;
		if (num2 >= 4096uL)
		{
			ptr = AllocateAligned(num2);
		}
		else
		{
			if (num2 != 0uL)
			{
				ptr = @new(num2);
			}
			else
			{
				ptr = null;
			}
		}
		NORREZA.CDrawingViewBasePtr* result = (NORREZA.CDrawingViewBasePtr*)ptr;
		return result;
	}

	internal static unsafe std.ViewBasePtrAllocator* Self(std.ViewBasePtrAllocator* h)
	{
		return h;
	}

	/// <summary>
	/// Moves 32-byte string objects with TakeContents as the per-element callback.
	/// </summary>
	internal static unsafe std.NarrowString* UninitializedMove(std.NarrowStringVector* h, std.NarrowString* _First, std.NarrowString* _Last, std.NarrowString* _Dest)
	{
		std.NarrowString* result = (std.NarrowString*)ConstructRange(_First, _Last, _Dest, 32, &TakeContents);
		return result;
	}

	/// <summary>
	/// Ints carry nothing to move out of, so the "move" is a plain copy through
	/// UninitializedCopyInts.
	/// </summary>
	internal static unsafe int* UninitializedMove(std.IntValueVector* h, int* _First, int* _Last, int* _Dest)
	{
		int* result = UninitializedCopyInts(_First, _Last, _Dest);
		return result;
	}

	/// <summary>
	/// The allocator is taken at the vector's own address, so this is a pure cast with no offset.
	/// </summary>
	internal static unsafe std.ContainerViewInfoAllocator* GetAllocatorConst(std.ContainerViewInfoVector* h)
	{
		return (std.ContainerViewInfoAllocator*)h;
	}

	/// <summary>
	/// The MoveTag overload moves through MoveContainerViewInfo. The pointer vectors below take
	/// CopyNotMoveTag and copy instead.
	/// </summary>
	internal static unsafe void MoveOrCopyRange(std.ContainerViewInfoVector* h, NORREZA.ContainerViewInfo* _First, NORREZA.ContainerViewInfo* _Last, NORREZA.ContainerViewInfo* _Dest, std.MoveTag _)
	{
		ConstructRange(_First, _Last, _Dest, 176, &MoveContainerViewInfo);
	}

	/// <summary>
	/// Returns the same limit Allocate and GetContainerViewInfoByteCount enforce, so a size check
	/// against MaxSize agrees with them.
	/// </summary>
	internal static unsafe ulong MaxSize(std.ContainerViewInfoAllocator* _)
	{
		return 104811045873349725uL;
	}

	internal static unsafe std.ModelObjectPtrAllocator* GetAllocatorConst(std.ModelObjectPtrVector* h)
	{
		return (std.ModelObjectPtrAllocator*)h;
	}

	/// <summary>
	/// CopyNotMoveTag selects CopyReference, so the source range is copied from rather than moved
	/// from.
	/// </summary>
	internal static unsafe void MoveOrCopyRange(std.ModelObjectPtrVector* h, NORREZA.CDrawingModelObjectPtr* _First, NORREZA.CDrawingModelObjectPtr* _Last, NORREZA.CDrawingModelObjectPtr* _Dest, std.CopyNotMoveTag _)
	{
		ConstructRange(_First, _Last, _Dest, 8, &CopyReference);
	}

	internal static unsafe ulong MaxSize(std.ModelObjectPtrAllocator* _)
	{
		return 2305843009213693951uL;
	}

	internal static unsafe std.ViewBasePtrAllocator* GetAllocatorConst(std.ViewBasePtrVector* h)
	{
		return (std.ViewBasePtrAllocator*)h;
	}

	internal static unsafe void MoveOrCopyRange(std.ViewBasePtrVector* h, NORREZA.CDrawingViewBasePtr* _First, NORREZA.CDrawingViewBasePtr* _Last, NORREZA.CDrawingViewBasePtr* _Dest, std.CopyNotMoveTag _)
	{
		ConstructRange(_First, _Last, _Dest, 8, &CopyReference);
	}

	internal static unsafe ulong MaxSize(std.ViewBasePtrAllocator* _)
	{
		return 2305843009213693951uL;
	}

	/// <summary>
	/// Moves strings with TakeContents, the same callback UninitializedMove uses for this vector.
	/// </summary>
	internal static unsafe void MoveOrCopyRange(std.NarrowStringVector* h, std.NarrowString* _First, std.NarrowString* _Last, std.NarrowString* _Dest, std.MoveTag _)
	{
		ConstructRange(_First, _Last, _Dest, 32, &TakeContents);
	}

	/// <summary>
	/// The int path copies even under MoveTag, matching UninitializedMove for ints.
	/// </summary>
	internal static unsafe void MoveOrCopyRange(std.IntValueVector* h, int* _First, int* _Last, int* _Dest, std.MoveTag _)
	{
		UninitializedCopyInts(_First, _Last, _Dest);
	}

	/// <summary>
	/// Reads the raw object pointer from the wrapper's first field and does not check for null.
	/// </summary>
	internal static unsafe NORREZA.CDrawingModelObject* GetModelObjectPointer(NORREZA.CDrawingModelObjectPtr* h)
	{
		NORREZA.CDrawingModelObject* result = *(NORREZA.CDrawingModelObject**)h;
		return result;
	}

	internal static unsafe NORREZA.CDrawingViewBase* GetPointerConst(NORREZA.CDrawingViewBasePtr* h)
	{
		NORREZA.CDrawingViewBase* result = *(NORREZA.CDrawingViewBase**)h;
		return result;
	}

	internal static unsafe std.ContainerViewInfoAllocator* GetAllocatorConst(std.ContainerViewInfoVectorAllocPair* _)
	{
		return (std.ContainerViewInfoAllocator*)_;
	}

	internal static unsafe std.ModelObjectPtrAllocator* GetAllocatorConst(std.ModelObjectPtrVectorAllocPair* _)
	{
		return (std.ModelObjectPtrAllocator*)_;
	}

	internal static unsafe std.ViewBasePtrAllocator* GetAllocatorConst(std.ViewBasePtrVectorAllocPair* _)
	{
		return (std.ViewBasePtrAllocator*)_;
	}

	internal static unsafe void* ToVoidPointer(NORREZA.CDrawingModelObjectPtr* _It)
	{
		return _It;
	}

	internal static unsafe void VerifyRange(std.IntVectorIterator* _First, std.IntVectorIterator* _Last)
	{
	}

	/// <summary>
	/// Overwrites the iterator's stored pointer with the one held at _UIt, so the iterator is
	/// repositioned rather than advanced.
	/// </summary>
	internal static unsafe void SeekTo(std.IntVectorIterator* _It, int** _UIt)
	{
		int* ptr = *(int**)_UIt;
		*(int**)_It = ptr;
	}

	internal static unsafe void* ToVoidPointer(NORREZA.ContainerViewInfo* _It)
	{
		return _It;
	}

	internal static unsafe void VerifyRange(std.ContainerViewInfoIterator* _First, std.ContainerViewInfoIterator* _Last)
	{
	}

	internal static unsafe void SeekTo(std.ContainerViewInfoIterator* _It, NORREZA.ContainerViewInfo** _UIt)
	{
		NORREZA.ContainerViewInfo* ptr = *(NORREZA.ContainerViewInfo**)_UIt;
		*(NORREZA.ContainerViewInfo**)_It = ptr;
	}

	internal static unsafe std.ContainerViewInfoAllocator* ForwardContainerViewInfoAllocator(std.ContainerViewInfoAllocator* _Arg)
	{
		return _Arg;
	}

	internal static unsafe NORREZA.ContainerViewInfo** Forward(NORREZA.ContainerViewInfo** _Arg)
	{
		return _Arg;
	}

	internal static unsafe std.ModelObjectPtrAllocator* ForwardModelObjectPtrAllocator(std.ModelObjectPtrAllocator* _Arg)
	{
		return _Arg;
	}

	internal static unsafe NORREZA.CDrawingModelObjectPtr** Forward(NORREZA.CDrawingModelObjectPtr** _Arg)
	{
		return _Arg;
	}

	internal static unsafe void* ToVoidPointer(NORREZA.CDrawingViewBasePtr* _It)
	{
		return _It;
	}

	internal static unsafe std.ViewBasePtrAllocator* ForwardViewBasePtrAllocator(std.ViewBasePtrAllocator* _Arg)
	{
		return _Arg;
	}

	internal static unsafe NORREZA.CDrawingViewBasePtr** Forward(NORREZA.CDrawingViewBasePtr** _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Runs DestroyContainerViewInfo in place; the 176-byte block itself is not freed here.
	/// </summary>
	internal static unsafe void Destroy(std.ContainerViewInfoAllocator* _, NORREZA.ContainerViewInfo* _Ptr)
	{
		DestroyContainerViewInfo(_Ptr);
	}

	internal static unsafe NORREZA.ContainerViewInfo* Unwrap(NORREZA.ContainerViewInfo** _It)
	{
		NORREZA.ContainerViewInfo* result = *(NORREZA.ContainerViewInfo**)_It;
		return result;
	}

	/// <summary>
	/// Applies the same overflow limit as Allocate before multiplying. Example: 3 elements give 528
	/// bytes.
	/// </summary>
	internal static ulong GetContainerViewInfoByteCount(ulong _Count)
	{
		if (_Count > 104811045873349725uL)
		{
			ThrowBadArrayNewLength();
		}
		return _Count * 176uL;
	}

	internal static unsafe NORREZA.CDrawingModelObjectPtr* Unwrap(NORREZA.CDrawingModelObjectPtr** _It)
	{
		NORREZA.CDrawingModelObjectPtr* result = *(NORREZA.CDrawingModelObjectPtr**)_It;
		return result;
	}

	/// <summary>
	/// Applies the 8-byte limit before multiplying. Example: 3 pointers give 24 bytes.
	/// </summary>
	internal static ulong GetPointerArrayByteCount(ulong _Count)
	{
		if (_Count > 2305843009213693951uL)
		{
			ThrowBadArrayNewLength();
		}
		return _Count * 8uL;
	}

	internal static unsafe NORREZA.CDrawingViewBasePtr* Unwrap(NORREZA.CDrawingViewBasePtr** _It)
	{
		NORREZA.CDrawingViewBasePtr* result = *(NORREZA.CDrawingViewBasePtr**)_It;
		return result;
	}

	/// <summary>
	/// Always runs DestroyContainerViewInfo first, and bit 0 of flags decides whether the 176-byte
	/// block is also released with delete. flags 0 tears down in place, while flags 1 tears down
	/// and frees. h is returned in both cases.
	/// </summary>
	internal static unsafe void* ScalarDestruct(NORREZA.ContainerViewInfo* h, uint flags)
	{
		DestroyContainerViewInfo(h);
		if ((flags & 1u) != 0u)
		{
			delete(h, 176uL);
		}
		return h;
	}

	/// <summary>
	/// Stores the element pointer as the iterator's only state.
	/// </summary>
	internal static unsafe void InitIterator(std.ContainerViewInfoConstIterator* h, NORREZA.ContainerViewInfo* _It)
	{
		*(NORREZA.ContainerViewInfo**)h = _It;
	}

	internal static unsafe void InitIterator(std.IntVectorConstIterator* h, int* _It)
	{
		*(int**)h = _It;
	}

	internal static unsafe sbyte* AddressOf(sbyte* _Val)
	{
		return _Val;
	}

	/// <summary>
	/// Maps the end-of-stream value -1 (see Eof) to 0 and passes every other value through.
	/// Example: 65 gives 65, and -1 gives 0.
	/// </summary>
	internal static unsafe int NotEof(int* _Meta)
	{
		return *_Meta != -1 ? *_Meta : 0;
	}

	/// <summary>
	/// Compares exactly one byte at each address.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsEqualSbyte(sbyte* _Left, sbyte* _Right)
	{
		return *(sbyte*)_Left == *(sbyte*)_Right;
	}

	/// <summary>
	/// Builds the buffer state from _Mode one bit at a time. Clear bit 0 adds 4, clear bit 1 adds
	/// 2, set bit 3 adds 8 and set bit 2 adds 16. Example: mode 0 gives 6, mode 3 gives 0, and mode
	/// 12 gives 4|2|8|16 = 30.
	/// </summary>
	internal static int GetStringBufferState(int _Mode)
	{
		int num = 0;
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
	/// Identity helper that returns its argument unchanged; no copy or ownership transfer happens
	/// here.
	/// </summary>
	internal static unsafe int** Move(int** _Arg)
	{
		return _Arg;
	}

	internal static unsafe NORREZA.ContainerViewInfo** Move(NORREZA.ContainerViewInfo** _Arg)
	{
		return _Arg;
	}

	internal static unsafe NORREZA.ContainerViewInfo* ForwardContainerViewInfo(NORREZA.ContainerViewInfo* _Arg)
	{
		return _Arg;
	}

	internal static unsafe NORREZA.CDrawingModelObjectPtr* ForwardModelObjectPtr(NORREZA.CDrawingModelObjectPtr* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Compares the two stored pointers as unsigned addresses and returns the argument holding the
	/// larger one; on a tie _Left is returned.
	/// </summary>
	internal static unsafe sbyte** Max(sbyte** _Left, sbyte** _Right)
	{
		return (ulong)(*(sbyte**)_Left) < (ulong)(*(sbyte**)_Right) ? _Right : _Left;
	}

	internal static unsafe std.qc* AddressOf(std.qc* _Val)
	{
		return _Val;
	}

	internal static unsafe NORREZA.ContainerViewInfo* UnfancyContainerViewInfo(NORREZA.ContainerViewInfo* _Ptr)
	{
		return _Ptr;
	}

	internal static unsafe sbyte* AddressOfConst(sbyte* _Val)
	{
		return _Val;
	}

	internal static unsafe NORREZA.ContainerViewInfo* ForwardContainerViewInfoArg(NORREZA.ContainerViewInfo* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Despite sharing a name with the int ConstructInPlace, this one copy-constructs through
	/// CopyContainerViewInfo, so _Src is left intact.
	/// </summary>
	internal static unsafe void ConstructInPlace(std.ContainerViewInfoAllocator* _, NORREZA.ContainerViewInfo* _Ptr, NORREZA.ContainerViewInfo* _Src)
	{
		CopyContainerViewInfo(_Ptr, _Src);
	}

	internal static unsafe NORREZA.CDrawingModelObjectPtr* MoveModelObjectPtr(NORREZA.CDrawingModelObjectPtr* _Arg)
	{
		return _Arg;
	}

	internal static unsafe std.NarrowString* ForwardString(std.NarrowString* _Arg)
	{
		return _Arg;
	}

	internal static unsafe NORREZA.CDrawingViewBasePtr* ForwardViewBasePtr(NORREZA.CDrawingViewBasePtr* _Arg)
	{
		return _Arg;
	}

	internal static unsafe std.NarrowCharAllocator* ForwardCharAllocator(std.NarrowCharAllocator* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Keeps only the low 8 bits of the int. Example: 321 becomes 65.
	/// </summary>
	internal static unsafe sbyte ToCharType(int* _Meta)
	{
		return (sbyte)(*(int*)_Meta);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsEqualIntType(int* _Left, int* _Right)
	{
		return *(int*)_Left == *(int*)_Right;
	}

	/// <summary>
	/// Reads the char as an unsigned byte, so 0xFF yields 255 rather than -1. Every real character
	/// therefore stays distinct from the Eof value.
	/// </summary>
	internal static unsafe int ToIntType(sbyte* _Ch)
	{
		return (int)(*(byte*)_Ch);
	}

	/// <summary>
	/// End-of-stream sentinel that NotEof tests against.
	/// </summary>
	internal static int Eof()
	{
		return -1;
	}

	internal static unsafe std.NarrowString* ForwardStringArg(std.NarrowString* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Reads the object pointer in the smart pointer's first field without a null check; IsNull
	/// tests the same field.
	/// </summary>
	internal static unsafe NORREZA.CDrawingRxObject* GetRxObject(NORREZA.CDrawingBaseObjectPtr* h)
	{
		NORREZA.CDrawingRxObject* result = *(NORREZA.CDrawingRxObject**)h;
		return result;
	}

	internal static unsafe int* ForwardIntPointer(int* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Returns the shared static descriptor for the database-object type.
	/// </summary>
	internal static unsafe NORREZA.CDrawingRxClass* GetDatabaseObjectRxClass()
	{
		return DatabaseObjectRxClass;
	}

	/// <summary>
	/// The result never depends on h: every instance reports the same static descriptor.
	/// </summary>
	internal static unsafe NORREZA.CDrawingRxClass* DatabaseObjectIsA(NORREZA.CDrawingDatabaseObject* h)
	{
		return DatabaseObjectRxClass;
	}

	/// <summary>
	/// Forwards to the root query, so the database-object level adds no protocol of its own.
	/// </summary>
	internal static unsafe NORREZA.CDrawingRxObject* DatabaseObjectQueryX(NORREZA.CDrawingDatabaseObject* h, NORREZA.CDrawingRxClass* protocolClass)
	{
		return DrawingRootQueryX((NORREZA.CDrawingObject*)h, protocolClass);
	}

	/// <summary>
	/// Resolves the wrapper's slot to its GCHandle target, then calls Delete on its m_TObject and
	/// returns that result. With no attached object the call throws NullReferenceException instead
	/// of returning false.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool DeleteDatabaseObject(NORREZA.CDrawingDatabaseObject* h)
	{
		return GetDatabaseObjectImpl((DatabaseObjectImplHandle*)GetDrawingImplSlot((NORREZA.CDrawingObject*)h)).m_TObject.Delete();
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool InsertDatabaseObject(NORREZA.CDrawingDatabaseObject* h)
	{
		// Same resolution path as DeleteDatabaseObject, calling Insert.
		return GetDatabaseObjectImpl((DatabaseObjectImplHandle*)GetDrawingImplSlot((NORREZA.CDrawingObject*)h)).m_TObject.Insert();
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool ModifyDatabaseObject(NORREZA.CDrawingDatabaseObject* h)
	{
		// Same resolution path, calling Modify.
		return GetDatabaseObjectImpl((DatabaseObjectImplHandle*)GetDrawingImplSlot((NORREZA.CDrawingObject*)h)).m_TObject.Modify();
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool SelectDatabaseObject(NORREZA.CDrawingDatabaseObject* h)
	{
		// Same resolution path, calling Select.
		return GetDatabaseObjectImpl((DatabaseObjectImplHandle*)GetDrawingImplSlot((NORREZA.CDrawingObject*)h)).m_TObject.Select();
	}

	internal static unsafe void SetDatabaseObject(NORREZA.CDrawingDatabaseObject* h, void* v)
	{
		// Resolves v as a handle to a managed DatabaseObject and makes it the implementation's
		// m_TObject. The previous object is simply replaced, and the handle behind v is not freed
		// here.
		Dynamic.Tekla.Structures.Drawing.DatabaseObject target = GetDatabaseObjectFromHandle((TeklaDatabaseObjectHandle*)v);
		GetDatabaseObjectImpl((DatabaseObjectImplHandle*)GetDrawingImplSlot((NORREZA.CDrawingObject*)h)).m_TObject = target;
	}

	/// <summary>
	/// The slot holds the numeric value of a GCHandle. A zero slot is not a valid handle and the
	/// conversion throws, and a target of another type makes the cast throw InvalidCastException.
	/// </summary>
	[SecuritySafeCritical]
	internal static unsafe DatabaseObject GetDatabaseObjectFromHandle(TeklaDatabaseObjectHandle* h)
	{
		GCHandle gchandle = (GCHandle)new IntPtr(*(long*)h);
		return (DatabaseObject)gchandle.Target;
	}

	/// <summary>
	/// Allocates a normal GCHandle for obj and writes its value into the slot. The handle keeps obj
	/// reachable until it is freed with GCHandle.Free, which this method leaves to whoever owns the
	/// slot.
	/// </summary>
	internal static unsafe TeklaDatabaseObjectHandle* InitDatabaseObjectHandle(TeklaDatabaseObjectHandle* h, DatabaseObject obj)
	{
		IntPtr value = (IntPtr)GCHandle.Alloc(obj);
		*(long*)h = (long)value.ToPointer();
		return h;
	}

	/// <summary>
	/// Same handle-to-target pattern, casting to the database-object implementation type.
	/// </summary>
	[SecuritySafeCritical]
	internal static unsafe CDrawingDatabaseObjectImpl GetDatabaseObjectImpl(DatabaseObjectImplHandle* h)
	{
		GCHandle gchandle = (GCHandle)new IntPtr(*(long*)h);
		return (CDrawingDatabaseObjectImpl)gchandle.Target;
	}

	internal static unsafe NORREZA.CDrawingDatabaseObject* GetDatabaseObjectPointer(NORREZA.CDrawingDatabaseObjectPtr* h)
	{
		NORREZA.CDrawingDatabaseObject* result = *(NORREZA.CDrawingDatabaseObject**)h;
		return result;
	}

	internal static unsafe NORREZA.CDrawingRxClass* GetDimensionBaseRxClass()
	{
		return DimensionBaseRxClass;
	}

	/// <summary>
	/// Returns the dimension descriptor regardless of h.
	/// </summary>
	internal static unsafe NORREZA.CDrawingRxClass* DimensionBaseIsA(NORREZA.CDrawingDimensionBase* h)
	{
		return DimensionBaseRxClass;
	}

	internal static unsafe NORREZA.CDrawingRxObject* DimensionBaseQueryX(NORREZA.CDrawingDimensionBase* h, NORREZA.CDrawingRxClass* protocolClass)
	{
		// Forwards to the drawing-object level query.
		return DrawingObjectQueryX((NORREZA.CDrawingDrawingObject*)h, protocolClass);
	}

	internal static unsafe NORREZA.CDrawingDimensionBase* GetPointer(NORREZA.CDrawingDimensionBasePtr* h)
	{
		NORREZA.CDrawingDimensionBase* result = *(NORREZA.CDrawingDimensionBase**)h;
		return result;
	}

	internal static unsafe NORREZA.CDrawingRxClass* GetDimensionSetBaseRxClass()
	{
		return DimensionSetBaseRxClass;
	}

	internal static unsafe NORREZA.CDrawingRxClass* DimensionSetBaseIsA(NORREZA.CDrawingDimensionSetBase* h)
	{
		return DimensionSetBaseRxClass;
	}

	internal static unsafe NORREZA.CDrawingRxObject* DimensionSetBaseQueryX(NORREZA.CDrawingDimensionSetBase* h, NORREZA.CDrawingRxClass* protocolClass)
	{
		// Dimension sets also forward to the drawing-object level query.
		return DrawingObjectQueryX((NORREZA.CDrawingDrawingObject*)h, protocolClass);
	}

	internal static unsafe NORREZA.CDrawingDimensionSetBase* GetPointer(NORREZA.CDrawingDimensionSetBasePtr* h)
	{
		NORREZA.CDrawingDimensionSetBase* result = *(NORREZA.CDrawingDimensionSetBase**)h;
		return result;
	}

	internal static unsafe NORREZA.CDrawingRxClass* GetDrawingRxClass()
	{
		return DrawingRxClass;
	}

	/// <summary>
	/// Returns the drawing descriptor regardless of h.
	/// </summary>
	internal static unsafe NORREZA.CDrawingRxClass* DrawingIsA(NORREZA.CDrawingDrawing* h)
	{
		return DrawingRxClass;
	}

	internal static unsafe NORREZA.CDrawingRxObject* DrawingQueryX(NORREZA.CDrawingDrawing* h, NORREZA.CDrawingRxClass* protocolClass)
	{
		// Drawing queries forward to DatabaseObjectQueryX and from there to the root query.
		return DatabaseObjectQueryX((NORREZA.CDrawingDatabaseObject*)h, protocolClass);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool DeleteDrawing(NORREZA.CDrawingDrawing* h)
	{
		// Returns false when no drawing is attached, and otherwise returns Delete's result. The
		// slot is resolved twice, once for the null test and once for the call.
		return GetDrawingImpl((DrawingImplHandle*)GetDrawingImplSlot((NORREZA.CDrawingObject*)h)).m_TObject != null && GetDrawingImpl((DrawingImplHandle*)GetDrawingImplSlot((NORREZA.CDrawingObject*)h)).m_TObject.Delete();
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool CommitDrawingChanges(NORREZA.CDrawingDrawing* h)
	{
		// Casts m_TObject to Drawing, so a non-drawing object throws InvalidCastException and a
		// missing one throws NullReferenceException.
		return ((Dynamic.Tekla.Structures.Drawing.Drawing)GetDrawingImpl((DrawingImplHandle*)GetDrawingImplSlot((NORREZA.CDrawingObject*)h)).m_TObject).CommitChanges();
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool PlaceDrawingViews(NORREZA.CDrawingDrawing* h)
	{
		// Same cast as CommitDrawingChanges, then returns PlaceViews' result.
		return ((Dynamic.Tekla.Structures.Drawing.Drawing)GetDrawingImpl((DrawingImplHandle*)GetDrawingImplSlot((NORREZA.CDrawingObject*)h)).m_TObject).PlaceViews();
	}

	internal static unsafe void SetDrawingIsFrozen(NORREZA.CDrawingDrawing* h, [MarshalAs(UnmanagedType.U1)] bool bFrozen)
	{
		// Sets IsFrozen on the attached drawing; the value is not committed here.
		Dynamic.Tekla.Structures.Drawing.Drawing drawing = (Dynamic.Tekla.Structures.Drawing.Drawing)GetDrawingImpl((DrawingImplHandle*)GetDrawingImplSlot((NORREZA.CDrawingObject*)h)).m_TObject;
		drawing.IsFrozen = bFrozen;
	}

	internal static unsafe void SetDrawingIsLocked(NORREZA.CDrawingDrawing* h, [MarshalAs(UnmanagedType.U1)] bool bLocked)
	{
		Dynamic.Tekla.Structures.Drawing.Drawing drawing = (Dynamic.Tekla.Structures.Drawing.Drawing)GetDrawingImpl((DrawingImplHandle*)GetDrawingImplSlot((NORREZA.CDrawingObject*)h)).m_TObject;
		drawing.IsLocked = bLocked;
	}

	internal static unsafe NORREZA.DrawingUpToDateStatus GetDrawingUpToDateStatus(NORREZA.CDrawingDrawing* h)
	{
		// Converts the managed UpToDateStatus to the native enum by numeric value, so the two
		// enums must keep matching values.
		NORREZA.DrawingUpToDateStatus result = (NORREZA.DrawingUpToDateStatus)((Dynamic.Tekla.Structures.Drawing.Drawing)GetDrawingImpl((DrawingImplHandle*)GetDrawingImplSlot((NORREZA.CDrawingObject*)h)).m_TObject).UpToDateStatus;
		return result;
	}

	internal static unsafe void DeleteDrawingViews(NORREZA.CDrawingDrawing* h)
	{
		((Dynamic.Tekla.Structures.Drawing.Drawing)GetDrawingImpl((DrawingImplHandle*)GetDrawingImplSlot((NORREZA.CDrawingObject*)h)).m_TObject).DeleteViews();
	}

	internal static unsafe void CloseDrawingExportDialog(NORREZA.CDrawingDrawing* h)
	{
		((Dynamic.Tekla.Structures.Drawing.Drawing)GetDrawingImpl((DrawingImplHandle*)GetDrawingImplSlot((NORREZA.CDrawingObject*)h)).m_TObject).closeExportDialog();
	}

	internal static void UnselectAllDrawingObjects()
	{
		Dynamic.Tekla.Structures.Drawing.UI.DrawingObjectSelector drawingObjectSelector = null;
		Dynamic.Tekla.Structures.Drawing.DrawingHandler drawingHandler = null;
		drawingObjectSelector = null;
		// A new DrawingHandler is created on each call. If it yields no selector, the method
		// returns without unselecting anything.
		drawingHandler = new Dynamic.Tekla.Structures.Drawing.DrawingHandler();
		drawingObjectSelector = drawingHandler.GetDrawingObjectSelector();
		if (null == drawingObjectSelector)
		{
			return;
		}
		drawingObjectSelector.UnselectAllObjects();
	}

	internal static unsafe NORREZA.CDrawingDrawingObjectPtr* Unwrap(std.sa* h)
	{
		// Reads the drawing-object pointer stored in the iterator's first field.
		NORREZA.CDrawingDrawingObjectPtr* result = *(NORREZA.CDrawingDrawingObjectPtr**)h;
		return result;
	}

	[SecuritySafeCritical]
	internal static unsafe DrawingObject GetDrawingObjectFromHandle(TeklaDrawingObjectHandle* h)
	{
		// Same handle-to-target pattern, casting to DrawingObject.
		GCHandle gchandle = (GCHandle)new IntPtr(*(long*)h);
		return (DrawingObject)gchandle.Target;
	}

	[SecuritySafeCritical]
	internal static unsafe ModelObject GetDrawingModelObject(TeklaDrawingModelObjectHandle* h)
	{
		// Same handle-to-target pattern, casting to ModelObject.
		GCHandle gchandle = (GCHandle)new IntPtr(*(long*)h);
		return (ModelObject)gchandle.Target;
	}

	internal static unsafe NORREZA.CDrawingModelObjectPtr* GetVectorBegin(std.ModelObjectPtrVector* h)
	{
		// The vector keeps its begin pointer in its first field; an empty vector may hold null
		// here.
		NORREZA.CDrawingModelObjectPtr* result = *(NORREZA.CDrawingModelObjectPtr**)h;
		return result;
	}

	internal static unsafe NORREZA.CDrawingViewBasePtr* GetVectorBegin(std.ViewBasePtrVector* h)
	{
		NORREZA.CDrawingViewBasePtr* result = *(NORREZA.CDrawingViewBasePtr**)h;
		return result;
	}

	internal static unsafe NORREZA.CDrawingViewPtr* GetVectorBegin(std.rz* h)
	{
		NORREZA.CDrawingViewPtr* result = *(NORREZA.CDrawingViewPtr**)h;
		return result;
	}

	internal static unsafe void PushBack(std.rz* h, NORREZA.CDrawingViewPtr* _New_val)
	{
		// Delegates the append, including any reallocation, to StoreValue.
		StoreValue(h, _New_val);
	}

	internal static unsafe void Tidy(std.rz* h)
	{
		// Releases the vector's storage through DestroyReferenceVector.
		DestroyReferenceVector(h);
	}

	[SecuritySafeCritical]
	internal static unsafe CDrawingDrawingImpl GetDrawingImpl(DrawingImplHandle* h)
	{
		GCHandle gchandle = (GCHandle)new IntPtr(*(long*)h);
		return (CDrawingDrawingImpl)gchandle.Target;
	}

	internal static unsafe NORREZA.CDrawingDrawing* GetDrawingPointer(NORREZA.CDrawingDrawingPtr* h)
	{
		NORREZA.CDrawingDrawing* result = *(NORREZA.CDrawingDrawing**)h;
		return result;
	}

	internal static unsafe long GetSecondsCount(std.chrono.SecondsDuration* h)
	{
		// Returns the raw stored count; no unit conversion is done.
		long result = *(long*)h;
		return result;
	}

	internal static unsafe NORREZA.CDrawingViewBase* GetTarget(NORREZA.CDrawingViewBasePtr* h)
	{
		NORREZA.CDrawingViewBase* result = *(NORREZA.CDrawingViewBase**)h;
		return result;
	}

	internal static unsafe NORREZA.CDrawingDrawingObject* GetDrawingObjectPointer(NORREZA.CDrawingDrawingObjectPtr* h)
	{
		NORREZA.CDrawingDrawingObject* result = *(NORREZA.CDrawingDrawingObject**)h;
		return result;
	}

	internal static unsafe std.sd* GetAllocatorConst(std.rz* h)
	{
		return (std.sd*)h;
	}

	internal static unsafe void DestroyRange(std.rz* h, NORREZA.CDrawingViewPtr* _First, NORREZA.CDrawingViewPtr* _Last)
	{
	}

	internal static unsafe NORREZA.CDrawingContainerView* GetContainerViewPointer(NORREZA.CDrawingContainerViewPtr* h)
	{
		NORREZA.CDrawingContainerView* result = *(NORREZA.CDrawingContainerView**)h;
		return result;
	}

	internal static unsafe NORREZA.CDrawingDrawingObject* GetDrawingObjectPointerConst(NORREZA.CDrawingDrawingObjectPtr* h)
	{
		NORREZA.CDrawingDrawingObject* result = *(NORREZA.CDrawingDrawingObject**)h;
		return result;
	}

	internal static unsafe std.sd* GetAllocatorConst(std.ViewPtrVectorAllocPair* _)
	{
		return (std.sd*)_;
	}

	internal static unsafe std.chrono.TicksDuration* InitTicksDuration(std.chrono.TicksDuration* h, long* _Val)
	{
		*(long*)h = *(long*)_Val;
		return h;
	}

	internal static unsafe std.chrono.SecondsDuration* InitSecondsDuration(std.chrono.SecondsDuration* h, long* _Val)
	{
		*(long*)h = *(long*)_Val;
		return h;
	}

	internal static unsafe std.chrono.MillisecondsDuration* InitMillisecondsDuration(std.chrono.MillisecondsDuration* h, long* _Val)
	{
		*(long*)h = *(long*)_Val;
		return h;
	}

	internal static unsafe NORREZA.CDrawingViewPtr* Forward(NORREZA.CDrawingViewPtr* _Arg)
	{
		return _Arg;
	}

	internal static unsafe NORREZA.CDrawingViewPtr* Unfancy(NORREZA.CDrawingViewPtr* _Ptr)
	{
		return _Ptr;
	}

	internal static unsafe std.sd* ForwardArg(std.sd* _Arg)
	{
		return _Arg;
	}

	internal static unsafe NORREZA.CDrawingViewPtr* Exchange(NORREZA.CDrawingViewPtr** _Val, void** _New_val)
	{
		// Returns the old value and stores the new one. Example: a slot holding A given B ends
		// holding B and returns A.
		NORREZA.CDrawingViewPtr* result = *(NORREZA.CDrawingViewPtr**)_Val;
		*(NORREZA.CDrawingViewPtr**)_Val = *(NORREZA.CDrawingViewPtr**)_New_val;
		return result;
	}

	internal static unsafe NORREZA.CDrawingViewPtr* MoveRange(std.rz* h, NORREZA.CDrawingViewPtr* _First, NORREZA.CDrawingViewPtr* _Last, NORREZA.CDrawingViewPtr* _Dest)
	{
		NORREZA.CDrawingViewPtr* result = (NORREZA.CDrawingViewPtr*)ConstructRange(_First, _Last, _Dest, 8, &MoveReference);
		return result;
	}

	/// <summary>
	/// Same allocation scheme as the other 8-byte Allocate overloads.
	/// </summary>
	internal static unsafe NORREZA.CDrawingViewPtr* Allocate(std.sd* h, ulong _Count)
	{
		if (_Count > 2305843009213693951uL)
		{
			ThrowBadArrayNewLength();
		}
		ulong num2 = _Count * 8uL;
		void* ptr;
		if (num2 >= 4096uL)
		{
			ptr = AllocateAligned(num2);
		}
		else
		{
			if (num2 != 0uL)
			{
				ptr = @new(num2);
			}
			else
			{
				ptr = null;
			}
		}
		NORREZA.CDrawingViewPtr* result = (NORREZA.CDrawingViewPtr*)ptr;
		return result;
	}

	internal static unsafe std.sd* Self(std.sd* h)
	{
		return h;
	}

	internal static unsafe long GetTicksCount(std.chrono.TicksDuration* h)
	{
		long result = *(long*)h;
		return result;
	}

	internal static unsafe std.sd* GetAllocator(std.rz* h)
	{
		return (std.sd*)h;
	}

	internal static unsafe void MoveOrCopyRange(std.rz* h, NORREZA.CDrawingViewPtr* _First, NORREZA.CDrawingViewPtr* _Last, NORREZA.CDrawingViewPtr* _Dest, std.CopyNotMoveTag _)
	{
		// Copies view pointers with CopyReference because the tag is CopyNotMoveTag.
		ConstructRange(_First, _Last, _Dest, 8, &CopyReference);
	}

	internal static unsafe ulong MaxSize(std.sd* _)
	{
		return 2305843009213693951uL;
	}

	internal static unsafe NORREZA.CDrawingView* GetViewPointer(NORREZA.CDrawingViewPtr* h)
	{
		// Reads the view pointer from the wrapper's first field without a null check.
		NORREZA.CDrawingView* result = *(NORREZA.CDrawingView**)h;
		return result;
	}

	internal static unsafe std.sd* GetAllocator(std.ViewPtrVectorAllocPair* _)
	{
		return (std.sd*)_;
	}

	internal static unsafe std.chrono.TicksDuration* SecondsToTicks(std.chrono.TicksDuration* h, std.chrono.SecondsDuration* _Dur)
	{
		// Uses 10,000,000 ticks per second, so one tick is 100 ns. Example: 3 seconds become
		// 30,000,000 ticks. There is no range check on the multiplication.
		long value = *(long*)_Dur * 10000000L;
		*(long*)h = value;
		return h;
	}

	internal static unsafe void* ToVoidPointer(NORREZA.CDrawingViewPtr* _It)
	{
		return _It;
	}

	internal static unsafe std.sd* Forward(std.sd* _Arg)
	{
		return _Arg;
	}

	internal static unsafe NORREZA.CDrawingViewPtr** Forward(NORREZA.CDrawingViewPtr** _Arg)
	{
		return _Arg;
	}

	internal static unsafe NORREZA.CDrawingViewPtr* Unwrap(NORREZA.CDrawingViewPtr** _It)
	{
		NORREZA.CDrawingViewPtr* result = *(NORREZA.CDrawingViewPtr**)_It;
		return result;
	}

	internal static unsafe NORREZA.CDrawingViewPtr* Move(NORREZA.CDrawingViewPtr* _Arg)
	{
		return _Arg;
	}

	internal static unsafe std.chrono.TicksDuration* MillisecondsToTicks(std.chrono.TicksDuration* h, std.chrono.MillisecondsDuration* _Dur)
	{
		// Uses 10,000 ticks per millisecond. Example: 250 ms become 2,500,000 ticks. As with
		// seconds, no range check is done.
		long value = *(long*)_Dur * 10000L;
		*(long*)h = value;
		return h;
	}

	internal static unsafe NORREZA.CDrawingViewPtr* ForwardArg(NORREZA.CDrawingViewPtr* _Arg)
	{
		return _Arg;
	}

	internal static unsafe NORREZA.CDrawingViewPtr* MoveArg(NORREZA.CDrawingViewPtr* _Arg)
	{
		return _Arg;
	}

	internal static unsafe long GetMillisecondsCount(std.chrono.MillisecondsDuration* h)
	{
		long result = *(long*)h;
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsNull(NORREZA.CDrawingBaseObjectPtr* h)
	{
		// Tests the same first field that GetRxObject reads.
		return *(NORREZA.CDrawingRxObject**)h == null;
	}

	internal static unsafe NORREZA.CDrawingRxClass* GetDrawingObjectRxClass()
	{
		return DrawingObjectRxClass;
	}

	internal static unsafe NORREZA.CDrawingRxClass* DrawingObjectIsA(NORREZA.CDrawingDrawingObject* h)
	{
		// Returns the drawing-object descriptor regardless of h.
		return DrawingObjectRxClass;
	}
}
