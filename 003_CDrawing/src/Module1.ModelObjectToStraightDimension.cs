internal partial class Module1
{
	/// <summary>
	/// Returns the pointer unchanged. Plain pointers need no unwrapping, so a caller that expects
	/// an unwrapped address gets the same value back.
	/// </summary>
	internal static unsafe CTMD.CDrawingMarkPtr* Unfancy(CTMD.CDrawingMarkPtr* _Ptr)
	{
		CTMD.CDrawingMarkPtr* result=_Ptr;
		return result;
	}

	/// <summary>
	/// Passes the allocator pointer through untouched, for call sites that expect a forwarded
	/// argument.
	/// </summary>
	internal static unsafe std.MarkPtrAllocator* Forward(std.MarkPtrAllocator* _Arg)
	{
		std.MarkPtrAllocator* result=_Arg;
		return result;
	}

	/// <summary>
	/// Swaps in a new pointer and returns the old one. The previous value is read first, and then
	/// the 8 bytes behind _New_val overwrite *_Val. If both arguments refer to the same slot, the
	/// value returned equals the value stored.
	/// </summary>
	internal static unsafe CTMD.CDrawingMarkPtr* Exchange(CTMD.CDrawingMarkPtr** _Val, void** _New_val)
	{
		CTMD.CDrawingMarkPtr* result;
		// The old value has to be captured before the overwrite below. Otherwise the caller would
		// get the new pointer back instead of the replaced one.
		CTMD.CDrawingMarkPtr* _Ret_val=*_Val;
		*(long*)_Val=*(long*)_New_val;
		result=_Ret_val;
		return result;
	}

	internal static unsafe int* Forward(int* _Arg)
	{
		int* result=_Arg;
		return result;
	}

	/// <summary>
	/// Copies one int into storage that is already reserved. The allocator argument is never read.
	/// </summary>
	internal static unsafe void ConstructIntInPlace(std.IntValueAllocator* __unnamed000, int* _Ptr, int* _Val)
	{
		*_Ptr=*_Val;
	}

	/// <summary>
	/// Move-constructs the mark pointers in [_First, _Last) into _Dest. It hands ConstructRange an
	/// 8-byte stride and MoveReference as the action for each element. The result is where
	/// construction stopped: moving 3 elements returns _Dest advanced by 3.
	/// </summary>
	internal static unsafe CTMD.CDrawingMarkPtr* MoveRange(std.MarkPtrVector* _Al, CTMD.CDrawingMarkPtr* _First, CTMD.CDrawingMarkPtr* _Last, CTMD.CDrawingMarkPtr* _Dest)
	{
		CTMD.CDrawingMarkPtr* result=(CTMD.CDrawingMarkPtr*)ConstructRange(_First, _Last, _Dest, 8, &MoveReference);
		return result;
	}

	/// <summary>
	/// Reserves raw storage for _Count mark pointers of 8 bytes each. The slots are not constructed
	/// here.
	/// </summary>
	internal static unsafe CTMD.CDrawingMarkPtr* Allocate(std.MarkPtrAllocator* A_0, ulong _Count)
	{
		unchecked
		{
			CTMD.CDrawingMarkPtr* result;
			// Any count above this bound would make _Count*8 wrap around 64 bits, so it is
			// rejected before the multiplication. 2305843009213693951 is the largest ulong whose
			// product with 8 still fits.
			if (_Count>2305843009213693951uL)
			{
				ThrowBadArrayNewLength();
			}
			ulong _Bytes=_Count*8uL;
			void* _Ptr;
			// Requests of 4096 bytes or more go to AllocateAligned, and smaller ones go to @new.
			// For example, 512 elements need 4096 bytes and take the aligned path, while 511 need
			// 4088 and take @new.
			if (_Bytes>=4096uL)
			{
				_Ptr=AllocateAligned(_Bytes);
			}
			else
			{
				// A zero count yields null without allocating anything, so callers must accept a
				// null buffer for an empty request.
				if (_Bytes==0uL)
				{
					_Ptr=null;
				}
				else
				{
					_Ptr=@new(_Bytes);
				}
			}
			result=(CTMD.CDrawingMarkPtr*)_Ptr;
			return result;
		}
	}

	internal static unsafe std.MarkPtrAllocator* Self(std.MarkPtrAllocator* A_0)
	{
		return A_0;
	}

	/// <summary>
	/// Reinterprets the vector's own address as its allocator, so the allocator is taken to sit at
	/// offset zero of the vector.
	/// </summary>
	internal static unsafe std.MarkPtrAllocator* GetAllocatorConst(std.MarkPtrVector* A_0)
	{
		std.MarkPtrAllocator* result=(std.MarkPtrAllocator*)A_0;
		return result;
	}

	/// <summary>
	/// Copy-constructs each 8-byte mark pointer into _Dest using CopyReference, where MoveRange
	/// uses MoveReference. The tag parameter only selects this overload and is never read.
	/// </summary>
	internal static unsafe void CopyRange(std.MarkPtrVector* _Al, CTMD.CDrawingMarkPtr* _First, CTMD.CDrawingMarkPtr* _Last, CTMD.CDrawingMarkPtr* _Dest, std.CopyNotMoveTag __unnamed003)
	{
		ConstructRange(_First, _Last, _Dest, 8, &CopyReference);
	}

	/// <summary>
	/// Matches the overflow bound in Allocate, so a size reported here never exceeds what Allocate
	/// accepts.
	/// </summary>
	internal static unsafe ulong MaxSize(std.MarkPtrAllocator* A_0)
	{
		ulong result=2305843009213693951uL;
		return result;
	}

	/// <summary>
	/// Reads the raw mark stored in the first 8 bytes of the holder and leaves its reference count
	/// alone.
	/// </summary>
	internal static unsafe CTMD.CDrawingMark* GetPointer(CTMD.CDrawingMarkPtr* A_0)
	{
		CTMD.CDrawingMark* result=*(CTMD.CDrawingMark**)A_0;
		return result;
	}

	/// <summary>
	/// Like the vector overload, this treats the pair's address as the allocator's address.
	/// </summary>
	internal static unsafe std.MarkPtrAllocator* GetAllocatorConst(std.MarkPtrVectorAllocPair* A_0)
	{
		std.MarkPtrAllocator* result=(std.MarkPtrAllocator*)A_0;
		return result;
	}

	internal static unsafe void* ToVoidPointer(CTMD.CDrawingMarkPtr* _It)
	{
		void* result=(void*)_It;
		return result;
	}

	internal static unsafe std.MarkPtrAllocator* ForwardArg(std.MarkPtrAllocator* _Arg)
	{
		std.MarkPtrAllocator* result=_Arg;
		return result;
	}

	internal static unsafe CTMD.CDrawingMarkPtr** Forward(CTMD.CDrawingMarkPtr** _Arg)
	{
		CTMD.CDrawingMarkPtr** result=_Arg;
		return result;
	}

	/// <summary>
	/// Dereferences an iterator that is nothing more than a pointer slot.
	/// </summary>
	internal static unsafe CTMD.CDrawingMarkPtr* Unwrap(CTMD.CDrawingMarkPtr** _It)
	{
		CTMD.CDrawingMarkPtr* result=*_It;
		return result;
	}

	internal static unsafe CTMD.CDrawingMarkPtr* Forward(CTMD.CDrawingMarkPtr* _Arg)
	{
		CTMD.CDrawingMarkPtr* result=_Arg;
		return result;
	}

	/// <summary>
	/// Returns its argument. A raw pointer carries nothing that a move could transfer.
	/// </summary>
	internal static unsafe CTMD.CDrawingMarkPtr* Move(CTMD.CDrawingMarkPtr* _Arg)
	{
		CTMD.CDrawingMarkPtr* result=_Arg;
		return result;
	}

	internal static unsafe CTMD.CDrawingMarkPtr* ForwardArg(CTMD.CDrawingMarkPtr* _Arg)
	{
		CTMD.CDrawingMarkPtr* result=_Arg;
		return result;
	}

	/// <summary>
	/// Returns the class descriptor kept in a static field, so every call yields the same
	/// descriptor.
	/// </summary>
	internal static unsafe CTMD.CDrawingRxClass* GetDrawingModelObjectRxClass()
	{
		CTMD.CDrawingRxClass* result=DrawingModelObjectRxClass;
		return result;
	}

	/// <summary>
	/// The instance argument is not consulted. The answer is always the static model-object
	/// descriptor.
	/// </summary>
	internal static unsafe CTMD.CDrawingRxClass* DrawingModelObjectIsA(CTMD.CDrawingModelObject* A_0)
	{
		CTMD.CDrawingRxClass* result=DrawingModelObjectRxClass;
		return result;
	}

	/// <summary>
	/// Extension lookup has no model-object step of its own and defers to the drawing-object lookup
	/// on the same address.
	/// </summary>
	internal static unsafe CTMD.CDrawingRxObject* DrawingModelObjectQueryX(CTMD.CDrawingModelObject* A_0, CTMD.CDrawingRxClass* protocolClass)
	{
		CTMD.CDrawingRxObject* result=DrawingObjectQueryX((CTMD.CDrawingDrawingObject*)A_0, protocolClass);
		return result;
	}

	/// <summary>
	/// Resolves the object's implementation slot to its managed wrapper and casts the wrapped
	/// object to the API ModelObject. It then returns that object's ModelID. The cast throws
	/// InvalidCastException if m_TObject holds another type.
	/// </summary>
	internal static unsafe int GetModelId(CTMD.CDrawingModelObject* A_0)
	{
		int result=((Dynamic.Tekla.Structures.Drawing.ModelObject)GetDrawingModelObjectImpl((DrawingModelObjectImplHandle*)GetDrawingImplSlot((CTMD.CDrawingObject*)A_0)).m_TObject).ModelID();
		return result;
	}

	[System.Security.SecuritySafeCritical]
	internal static unsafe CDrawingModelObjectImpl GetDrawingModelObjectImpl(DrawingModelObjectImplHandle* A_0)
	{
		CDrawingModelObjectImpl result;
		// Converting a zero value to a GCHandle throws InvalidOperationException, so the slot must
		// be initialised before this read.
		System.IntPtr intPtr=new System.IntPtr(*(long*)A_0);
		System.Runtime.InteropServices.GCHandle gCHandle=(System.Runtime.InteropServices.GCHandle)intPtr;
		result=(CDrawingModelObjectImpl)gCHandle.Target;
		return result;
	}

	/// <summary>
	/// Allocates a normal GCHandle for _Other and stores the handle's raw value in the native slot.
	/// The handle keeps the managed object reachable until it is freed. GetDrawingModelObjectImpl
	/// reverses this step.
	/// </summary>
	internal static unsafe DrawingModelObjectImplHandle* InitDrawingModelObjectImplHandle(DrawingModelObjectImplHandle* _Ptr, CDrawingModelObjectImpl _Other)
	{
		unchecked
		{
			System.IntPtr intPtr=(System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(_Other);
			*(void**)_Ptr=intPtr.ToPointer();
			return _Ptr;
		}
	}

	/// <summary>
	/// Builds a reference-holding pointer in _Result from the mark inside pObject, passing it to
	/// InitRxObjectPtr as a generic object. _Result is returned so calls can be chained.
	/// </summary>
	internal static unsafe CTMD.CDrawingMarkPtr* CopyRxObjectPtr(CTMD.CDrawingMarkPtr* _Result, CTMD.CDrawingMarkPtr* pObject)
	{
		CTMD.CDrawingMarkPtr* result;
		CTMD.CDrawingMark* pObject2=*(CTMD.CDrawingMark**)pObject;
		InitRxObjectPtr((CTMD.CDrawingRxObjectPtr*)_Result, (CTMD.CDrawingRxObject*)pObject2);
		result=_Result;
		return result;
	}

	internal static unsafe CTMD.CDrawingModelObject* GetPointer(CTMD.CDrawingModelObjectPtr* A_0)
	{
		CTMD.CDrawingModelObject* result=*(CTMD.CDrawingModelObject**)A_0;
		return result;
	}

	/// <summary>
	/// Performs the same read as GetPointer for mark holders: the first 8 bytes.
	/// </summary>
	internal static unsafe CTMD.CDrawingMark* GetPointerConst(CTMD.CDrawingMarkPtr* A_0)
	{
		CTMD.CDrawingMark* result=*(CTMD.CDrawingMark**)A_0;
		return result;
	}

	internal static unsafe CTMD.CDrawingRxClass* GetMultiDrawingRxClass()
	{
		CTMD.CDrawingRxClass* result=MultiDrawingRxClass;
		return result;
	}

	/// <summary>
	/// Ignores the instance and returns the static multi-drawing descriptor.
	/// </summary>
	internal static unsafe CTMD.CDrawingRxClass* MultiDrawingIsA(CTMD.CDrawingMultiDrawing* A_0)
	{
		CTMD.CDrawingRxClass* result=MultiDrawingRxClass;
		return result;
	}

	/// <summary>
	/// Multi drawings add nothing of their own to extension lookup and use the drawing lookup
	/// instead.
	/// </summary>
	internal static unsafe CTMD.CDrawingRxObject* MultiDrawingQueryX(CTMD.CDrawingMultiDrawing* A_0, CTMD.CDrawingRxClass* protocolClass)
	{
		CTMD.CDrawingRxObject* result=DrawingQueryX((CTMD.CDrawingDrawing*)A_0, protocolClass);
		return result;
	}

	/// <summary>
	/// Uses the same handle scheme as InitDrawingModelObjectImplHandle, storing the handle for a
	/// multi-drawing implementation.
	/// </summary>
	internal static unsafe MultiDrawingImplHandle* InitMultiDrawingImplHandle(MultiDrawingImplHandle* _Ptr, CDrawingMultiDrawingImpl _Other)
	{
		unchecked
		{
			System.IntPtr intPtr=(System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(_Other);
			*(void**)_Ptr=intPtr.ToPointer();
			return _Ptr;
		}
	}

	internal static unsafe CTMD.CDrawingMultiDrawing* GetPointer(CTMD.CDrawingMultiDrawingPtr* A_0)
	{
		CTMD.CDrawingMultiDrawing* result=*(CTMD.CDrawingMultiDrawing**)A_0;
		return result;
	}

	internal static unsafe CTMD.CDrawingRxClass* GetDrawingRootRxClass()
	{
		CTMD.CDrawingRxClass* result=ObjectRxClass;
		return result;
	}

	internal static unsafe CTMD.CDrawingRxClass* DrawingRootIsA(CTMD.CDrawingObject* A_0)
	{
		CTMD.CDrawingRxClass* result=ObjectRxClass;
		return result;
	}

	/// <summary>
	/// The root level delegates straight to QueryDrawingRxObject.
	/// </summary>
	internal static unsafe CTMD.CDrawingRxObject* DrawingRootQueryX(CTMD.CDrawingObject* A_0, CTMD.CDrawingRxClass* protocolClass)
	{
		CTMD.CDrawingRxObject* result=QueryDrawingRxObject(A_0, protocolClass);
		return result;
	}

	/// <summary>
	/// Has no body, so the pointer v is discarded.
	/// </summary>
	internal static unsafe void qbb(CTMD.CDrawingObject* A_0, void* v)
	{
	}

	/// <summary>
	/// Always returns null.
	/// </summary>
	internal static unsafe void* qbc(CTMD.CDrawingObject* A_0)
	{
		void* _Val_0=null;
		return _Val_0;
	}

	/// <summary>
	/// Stores a GCHandle for the root implementation object in the native slot.
	/// </summary>
	internal static unsafe DrawingRootImplHandle* InitDrawingRootImplHandle(DrawingRootImplHandle* _Ptr, CDrawingObjectImpl _Other)
	{
		unchecked
		{
			System.IntPtr intPtr=(System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(_Other);
			*(void**)_Ptr=intPtr.ToPointer();
			return _Ptr;
		}
	}

	internal static unsafe CTMD.CDrawingObject* GetPointer(CTMD.CDrawingObjectPtr* A_0)
	{
		CTMD.CDrawingObject* result=*(CTMD.CDrawingObject**)A_0;
		return result;
	}

	internal static unsafe CTMD.CDrawingRxClass* GetRadiusDimensionRxClass()
	{
		CTMD.CDrawingRxClass* result=RadiusDimensionRxClass;
		return result;
	}

	internal static unsafe CTMD.CDrawingRxClass* RadiusDimensionIsA(CTMD.CDrawingRadiusDimension* A_0)
	{
		CTMD.CDrawingRxClass* result=RadiusDimensionRxClass;
		return result;
	}

	/// <summary>
	/// Radius dimensions fall through to the dimension-base lookup.
	/// </summary>
	internal static unsafe CTMD.CDrawingRxObject* RadiusDimensionQueryX(CTMD.CDrawingRadiusDimension* A_0, CTMD.CDrawingRxClass* protocolClass)
	{
		CTMD.CDrawingRxObject* result=DimensionBaseQueryX((CTMD.CDrawingDimensionBase*)A_0, protocolClass);
		return result;
	}

	/// <summary>
	/// Follows the same handle scheme as the implementation handles. Here the target is the API
	/// RadiusDimension object itself rather than an implementation wrapper.
	/// </summary>
	internal static unsafe TeklaRadiusDimensionHandle* InitRadiusDimensionHandle(TeklaRadiusDimensionHandle* _Ptr, Dynamic.Tekla.Structures.Drawing.RadiusDimension _Other)
	{
		unchecked
		{
			System.IntPtr intPtr=(System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(_Other);
			*(void**)_Ptr=intPtr.ToPointer();
			return _Ptr;
		}
	}

	internal static unsafe RadiusDimensionImplHandle* InitRadiusDimensionImplHandle(RadiusDimensionImplHandle* _Ptr, CDrawingRadiusDimensionImpl _Other)
	{
		unchecked
		{
			System.IntPtr intPtr=(System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(_Other);
			*(void**)_Ptr=intPtr.ToPointer();
			return _Ptr;
		}
	}

	internal static unsafe CTMD.CDrawingRadiusDimension* GetPointer(CTMD.CDrawingRadiusDimensionPtr* A_0)
	{
		CTMD.CDrawingRadiusDimension* result=*(CTMD.CDrawingRadiusDimension**)A_0;
		return result;
	}

	internal static unsafe CTMD.CDrawingRadiusDimension* GetPointerConst(CTMD.CDrawingRadiusDimensionPtr* A_0)
	{
		CTMD.CDrawingRadiusDimension* result=*(CTMD.CDrawingRadiusDimension**)A_0;
		return result;
	}

	/// <summary>
	/// Performs the same read as GetPointer and GetPointerConst. All three return the first 8 bytes
	/// of the holder.
	/// </summary>
	internal static unsafe CTMD.CDrawingRadiusDimension* GetTarget(CTMD.CDrawingRadiusDimensionPtr* A_0)
	{
		CTMD.CDrawingRadiusDimension* result=*(CTMD.CDrawingRadiusDimension**)A_0;
		return result;
	}

	/// <summary>
	/// Always runs DestroyRxClass on the descriptor, but frees its memory only when bit 0 of A_0 is
	/// set. With A_0 = 1 it destroys the descriptor and deletes 24 bytes. With A_0 = 0 it only
	/// destroys the descriptor and leaves the memory to its owner. Either way the original address
	/// is returned.
	/// </summary>
	internal static unsafe void* DeleteRxClass(CTMD.CDrawingRxClass* _Ptr, uint A_0)
	{
		unchecked
		{
			CTMD.CDrawingRxClass* ptr=_Ptr;
			DestroyRxClass((CTMD.CDrawingRxClass*)ptr);
			if ((A_0 & 1u)!=0u)
			{
				delete(ptr, 24uL);
			}
			void* result=(void*)ptr;
			return result;
		}
	}

	internal static unsafe CTMD.CDrawingRxClass* GetRxClassRxClass()
	{
		CTMD.CDrawingRxClass* result=RxClassRxClass;
		return result;
	}

	/// <summary>
	/// Every class descriptor reports the same static descriptor for its own type.
	/// </summary>
	internal static unsafe CTMD.CDrawingRxClass* RxClassIsA(CTMD.CDrawingRxClass* A_0)
	{
		CTMD.CDrawingRxClass* result=RxClassRxClass;
		return result;
	}

	internal static unsafe CTMD.CDrawingRxObject* RxClassQueryX(CTMD.CDrawingRxClass* A_0, CTMD.CDrawingRxClass* protocolClass)
	{
		CTMD.CDrawingRxObject* result=QueryDrawingRxObject(A_0, protocolClass);
		return result;
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool IsDerivedFrom(CTMD.CDrawingRxClass* A_0, CTMD.CDrawingRxClass* pClass)
	{
		CTMD.CDrawingRxClass* ptr=A_0;
		while (ptr!=null)
		{
			if (ptr==pClass)
			{
				return true;
			}
			ptr=GetParentRxClass(ptr);
		}
		return false;
	}

	/// <summary>
	/// Tears down the name map by passing DestroyStringKeyMap both the map and its tree data, which
	/// is read from the map's start address.
	/// </summary>
	internal static unsafe void Destruct(std.RxClassNameMap* A_0)
	{
		std.RxClassNameTreeVal* node=(std.RxClassNameTreeVal*)A_0;
		DestroyStringKeyMap(node, A_0);
	}

	internal static unsafe void Destruct(std.RxClassNameTree* A_0)
	{
		std.RxClassNameTreeVal* node=(std.RxClassNameTreeVal*)A_0;
		DestroyStringKeyMap(node, A_0);
	}

	/// <summary>
	/// Releases the class-pointer vector through DestroyVector with an 8-byte element size and no
	/// callback for individual elements.
	/// </summary>
	internal static unsafe void Tidy(std.RxClassPointerVector* A_0)
	{
		DestroyVector(A_0, 8, null);
	}

	internal static unsafe CTMD.CDrawingRxClass* GetPointer(CTMD.CDrawingRxClassPtr* A_0)
	{
		CTMD.CDrawingRxClass* result=*(CTMD.CDrawingRxClass**)A_0;
		return result;
	}

	/// <summary>
	/// The tree's data block is taken to start at the tree's own address.
	/// </summary>
	internal static unsafe std.RxClassNameTreeVal* GetTreeData(std.RxClassNameTree* A_0)
	{
		std.RxClassNameTreeVal* result=(std.RxClassNameTreeVal*)A_0;
		return result;
	}

	internal static unsafe std.RxClassNameMapNodeAllocator* GetAllocator(std.RxClassNameTree* A_0)
	{
		std.RxClassNameMapNodeAllocator* result=(std.RxClassNameMapNodeAllocator*)A_0;
		return result;
	}

	internal static unsafe std.RxClassPointerAllocator* GetAllocator(std.RxClassPointerVector* A_0)
	{
		std.RxClassPointerAllocator* result=(std.RxClassPointerAllocator*)A_0;
		return result;
	}

	/// <summary>
	/// Does nothing. Raw class pointers have no destructor to run.
	/// </summary>
	internal static unsafe void DestroyRange(std.RxClassPointerVector* _Al, CTMD.CDrawingRxClass** _First, CTMD.CDrawingRxClass** _Last)
	{
	}

	internal static unsafe std.RxClassNameMapNodeAllocator* GetAllocator(std.RxClassNameTreeAllocPair* A_0)
	{
		std.RxClassNameMapNodeAllocator* result=(std.RxClassNameMapNodeAllocator*)A_0;
		return result;
	}

	internal static unsafe std.RxClassPointerAllocator* GetAllocator(std.RxClassPointerVectorAllocPair* A_0)
	{
		std.RxClassPointerAllocator* result=(std.RxClassPointerAllocator*)A_0;
		return result;
	}

	internal static unsafe std.RxClassNamePair* AddressOf(std.RxClassNamePair* _Val)
	{
		std.RxClassNamePair* result=_Val;
		return result;
	}

	internal static unsafe std.RxClassNameTreeVal* AddressOf(std.RxClassNameTreeVal* _Val)
	{
		std.RxClassNameTreeVal* result=_Val;
		return result;
	}

	internal static unsafe void DestroyRange(CTMD.CDrawingRxClass** _First, CTMD.CDrawingRxClass** _Last, std.RxClassPointerAllocator* _Al)
	{
	}

	/// <summary>
	/// Node version of the pointer Allocate, using 72-byte elements. 256204778801521550 is the
	/// largest count whose product with 72 fits in 64 bits.
	/// </summary>
	internal static unsafe std.RxClassNameMapNode* Allocate(std.RxClassNameMapNodeAllocator* A_0, ulong _Count)
	{
		unchecked
		{
			std.RxClassNameMapNode* result;
			if (_Count>256204778801521550uL)
			{
				ThrowBadArrayNewLength();
			}
			ulong _Bytes=_Count*72uL;
			void* _Ptr;
			// For example, 57 nodes need 4104 bytes and take the aligned path, while 56 nodes need
			// 4032 and take @new.
			if (_Bytes>=4096uL)
			{
				_Ptr=AllocateAligned(_Bytes);
			}
			else
			{
				if (_Bytes==0uL)
				{
					_Ptr=null;
				}
				else
				{
					_Ptr=@new(_Bytes);
				}
			}
			result=(std.RxClassNameMapNode*)_Ptr;
			return result;
		}
	}

	internal static unsafe std.RxClassPointerAllocator* Self(std.RxClassPointerAllocator* A_0)
	{
		return A_0;
	}

	/// <summary>
	/// Performs the same swap as the mark-pointer Exchange, but for map node pointers: the old
	/// pointer is read before the new 8 bytes are written.
	/// </summary>
	internal static unsafe std.RxClassNameMapNode* Exchange(std.RxClassNameMapNode** _Val, std.RxClassNameMapNode** _New_val)
	{
		std.RxClassNameMapNode* result;
		std.RxClassNameMapNode* _Ret_val=*_Val;
		*(long*)_Val=*(long*)_New_val;
		result=_Ret_val;
		return result;
	}

	/// <summary>
	/// Copies the node pointer as a raw 8-byte value into storage that is not yet initialised.
	/// </summary>
	internal static unsafe void ConstructInPlace(std.RxClassNameMapNode** _Obj, std.RxClassNameMapNode** _Other)
	{
		*(long*)_Obj=*(long*)_Other;
	}

	internal static unsafe std.RxClassNameMapNodeAllocator* Self(std.RxClassNameMapNodeAllocator* A_0)
	{
		return A_0;
	}

	/// <summary>
	/// Has no body. A node pointer needs no cleanup.
	/// </summary>
	internal static unsafe void Destruct(std.RxClassNameMapNode** _Obj)
	{
	}

	internal static unsafe std.RxClassNameMapNode** AddressOf(std.RxClassNameMapNode** _Val)
	{
		std.RxClassNameMapNode** result=_Val;
		return result;
	}

	internal static unsafe void* ToVoidPointer(std.RxClassNameMapNode** _It)
	{
		void* result=(void*)_It;
		return result;
	}

	internal static unsafe std.RxClassNameMapNode** Forward(std.RxClassNameMapNode** _Arg)
	{
		std.RxClassNameMapNode** result=_Arg;
		return result;
	}

	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe CTMD.CDrawingRxObjectPtr* InitRxObjectPtr(CTMD.CDrawingRxObjectPtr* _Ptr, CTMD.CDrawingRxObjectPtr* _Other)
	{
		unchecked
		{
			CTMD.CDrawingRxObject* _Ptr2=*(CTMD.CDrawingRxObject**)_Other;
			*(CTMD.CDrawingRxObject**)_Ptr=_Ptr2;
			AddReference(_Ptr);
			return _Ptr;
		}
	}

	/// <summary>
	/// Puts the holder in its default state: a null object address with no reference taken.
	/// </summary>
	internal static unsafe CTMD.CDrawingRxObjectPtr* InitRxObjectPtr(CTMD.CDrawingRxObjectPtr* _Ptr)
	{
		unchecked
		{
			*(long*)_Ptr=0L;
			return _Ptr;
		}
	}

	internal static unsafe CTMD.CDrawingRxObject* AssignRxObject(CTMD.CDrawingRxObject* h, CTMD.CDrawingRxObject* _Other)
	{
		CTMD.CDrawingRxObject* _Result=h;
		return _Result;
	}

	/// <summary>
	/// Forwards to the descriptor overload after reinterpreting the pointer.
	/// </summary>
	internal static unsafe void DestroyRxClass(RxClass* pPtr)
	{
		DestroyRxClass((CTMD.CDrawingRxClass*)pPtr);
	}

	internal static unsafe void DestroyRxClass(yb* pPtr)
	{
		DestroyRxClass((CTMD.CDrawingRxClass*)pPtr);
	}

	/// <summary>
	/// Always returns null at this base level.
	/// </summary>
	internal static unsafe CTMD.CDrawingRxClass* RxObjectIsA(CTMD.CDrawingRxObject* A_0)
	{
		CTMD.CDrawingRxClass* result=null;
		return result;
	}

	/// <summary>
	/// Always returns 0.
	/// </summary>
	internal static unsafe int qfy(CTMD.CDrawingRxObject* A_0)
	{
		int result=0;
		return result;
	}

	/// <summary>
	/// Has no body.
	/// </summary>
	internal static unsafe void NoOpDestroy(yb* pPtr)
	{
	}

	internal static unsafe void NoOpDestroyAlt(yb* pPtr)
	{
	}

	/// <summary>
	/// Reads the vector's first field, the start of its buffer, and offsets it by _Pos elements, so
	/// _Pos = 3 points 24 bytes in. There is no range check, so the caller must keep _Pos below the
	/// element count.
	/// </summary>
	internal static unsafe CTMD.CDrawingRxClass** GetElementAt(std.RxClassPointerVector* A_0, ulong _Pos)
	{
		CTMD.CDrawingRxClass** result;
		std.RxClassPointerVectorVal* pVec=(std.RxClassPointerVectorVal*)A_0;
		result=*(CTMD.CDrawingRxClass***)pVec+_Pos;
		return result;
	}

	/// <summary>
	/// Appends a copy of the pointer at _Val through PushBackCopy with 8-byte elements.
	/// </summary>
	internal static unsafe void PushBackRxClass(std.RxClassPointerVector* h, CTMD.CDrawingRxClass** _Val)
	{
		PushBackCopy(h, _Val, 8);
	}

	/// <summary>
	/// Stores only the node pointer in the iterator's first slot. The tree argument is not kept.
	/// </summary>
	internal static unsafe std.wz* InitIterator(std.wz* this_, std.RxClassNameMapNode* A_0, std.RxClassNameTreeVal* A_1)
	{
		*(std.RxClassNameMapNode**)this_=A_0;
		return this_;
	}

	internal static unsafe std.xd* InitIterator(std.xd* this_, std.RxClassNameMapNode* A_0, std.RxClassNameTreeVal* A_1)
	{
		*(std.RxClassNameMapNode**)this_=A_0;
		return this_;
	}

	internal static unsafe std.xi* InitIterator(std.xi* _This, std.RxClassNameMapNode* _Pnode, std.RxClassNameTreeVal* _Plist)
	{
		*(std.RxClassNameMapNode**)_This=_Pnode;
		return _This;
	}

	/// <summary>
	/// Has no body.
	/// </summary>
	internal static unsafe void OrphanRange(std.RxClassPointerVector* _Al, CTMD.CDrawingRxClass** A_0, CTMD.CDrawingRxClass** A_1)
	{
	}

	internal static unsafe std.RxClassNameTreeVal* GetTreeDataConst(std.RxClassNameTree* A_0)
	{
		std.RxClassNameTreeVal* result=(std.RxClassNameTreeVal*)A_0;
		return result;
	}

	internal static unsafe CTMD.CDrawingRxClass** Forward(CTMD.CDrawingRxClass** _Arg)
	{
		CTMD.CDrawingRxClass** result=_Arg;
		return result;
	}

	internal static unsafe CTMD.CDrawingRxClass** Unfancy(CTMD.CDrawingRxClass** _Ptr)
	{
		CTMD.CDrawingRxClass** result=_Ptr;
		return result;
	}

	/// <summary>
	/// Copies the class pointer as an 8-byte value into the target slot. The allocator argument is
	/// not read.
	/// </summary>
	internal static unsafe void ConstructInPlace(std.RxClassPointerAllocator* __unnamed000, CTMD.CDrawingRxClass** _Ptr, CTMD.CDrawingRxClass** _Val)
	{
		*(long*)_Ptr=*(long*)_Val;
	}

	internal static unsafe std.RxClassNameTreeVal* AddressOfConst(std.RxClassNameTreeVal* _Val)
	{
		std.RxClassNameTreeVal* result=_Val;
		return result;
	}

	/// <summary>
	/// Class pointers are plain values, so moving them uses the same CopyPointer action that
	/// CopyRange uses.
	/// </summary>
	internal static unsafe CTMD.CDrawingRxClass** MoveRange(std.RxClassPointerVector* _Al, CTMD.CDrawingRxClass** _First, CTMD.CDrawingRxClass** _Last, CTMD.CDrawingRxClass** _Dest)
	{
		CTMD.CDrawingRxClass** result=(CTMD.CDrawingRxClass**)ConstructRange(_First, _Last, _Dest, 8, &CopyPointer);
		return result;
	}

	internal static unsafe CTMD.CDrawingRxClass** Allocate(std.RxClassPointerAllocator* A_0, ulong _Count)
	{
		unchecked
		{
			CTMD.CDrawingRxClass** result;
			if (_Count>2305843009213693951uL)
			{
				ThrowBadArrayNewLength();
			}
			ulong _Bytes=_Count*8uL;
			void* _Ptr;
			if (_Bytes>=4096uL)
			{
				_Ptr=AllocateAligned(_Bytes);
			}
			else
			{
				if (_Bytes==0uL)
				{
					_Ptr=null;
				}
				else
				{
					_Ptr=@new(_Bytes);
				}
			}
			result=(CTMD.CDrawingRxClass**)_Ptr;
			return result;
		}
	}

	internal static unsafe std.RxClassPointerAllocator* GetAllocatorConst(std.RxClassPointerVector* A_0)
	{
		std.RxClassPointerAllocator* result=(std.RxClassPointerAllocator*)A_0;
		return result;
	}

	internal static unsafe void CopyRange(std.RxClassPointerVector* _Al, CTMD.CDrawingRxClass** _First, CTMD.CDrawingRxClass** _Last, CTMD.CDrawingRxClass** _Dest, std.MoveTag __unnamed003)
	{
		ConstructRange(_First, _Last, _Dest, 8, &CopyPointer);
	}

	/// <summary>
	/// Matches the bound checked in the class-pointer Allocate.
	/// </summary>
	internal static unsafe ulong MaxSize(std.RxClassPointerAllocator* A_0)
	{
		ulong result=2305843009213693951uL;
		return result;
	}

	internal static unsafe std.RxClassPointerAllocator* GetAllocatorConst(std.RxClassPointerVectorAllocPair* A_0)
	{
		std.RxClassPointerAllocator* result=(std.RxClassPointerAllocator*)A_0;
		return result;
	}

	internal static unsafe std.NarrowString* Forward(std.NarrowString* _Arg)
	{
		std.NarrowString* result=_Arg;
		return result;
	}

	internal static unsafe CTMD.CDrawingRxClass** UnfancyAlt(CTMD.CDrawingRxClass** _Ptr)
	{
		CTMD.CDrawingRxClass** result=_Ptr;
		return result;
	}

	internal static unsafe std.RxClassNamePair* AddressOfConst(std.RxClassNamePair* _Val)
	{
		std.RxClassNamePair* result=_Val;
		return result;
	}

	internal static unsafe void* ToVoidPointer(CTMD.CDrawingRxClass** _It)
	{
		void* result=(void*)_It;
		return result;
	}

	internal static unsafe CTMD.CDrawingRxClass** Unwrap(CTMD.CDrawingRxClass*** _It)
	{
		CTMD.CDrawingRxClass** result=*_It;
		return result;
	}

	internal static unsafe void Destruct(std.xt* _Ptr)
	{
	}

	/// <summary>
	/// The key is read as the first member of the pair, so the pair's address doubles as the key's
	/// address.
	/// </summary>
	internal static unsafe std.NarrowString* GetKey(std.RxClassNamePair* _Val)
	{
		std.NarrowString* result=(std.NarrowString*)_Val;
		return result;
	}

	/// <summary>
	/// The comparer is likewise taken to sit at the tree's start.
	/// </summary>
	internal static unsafe std.NarrowStringLess* GetComparer(std.RxClassNameTree* A_0)
	{
		std.NarrowStringLess* result=(std.NarrowStringLess*)A_0;
		return result;
	}

	/// <summary>
	/// Releases the element through ReleaseElement.
	/// </summary>
	internal static unsafe void Destruct(std.xy* _Ptr)
	{
		ReleaseElement(_Ptr);
	}

	internal static unsafe std.NarrowStringLess* GetComparer(std.RxClassNameTreeComparePair* A_0)
	{
		std.NarrowStringLess* result=(std.NarrowStringLess*)A_0;
		return result;
	}

	internal static unsafe std.RxClassNameMapNodeAllocator* GetAllocatorConst(std.RxClassNameTree* A_0)
	{
		std.RxClassNameMapNodeAllocator* result=(std.RxClassNameMapNodeAllocator*)A_0;
		return result;
	}

	/// <summary>
	/// Matches the 72-byte node bound in the node Allocate, so the reported maximum is always
	/// accepted there.
	/// </summary>
	internal static unsafe ulong MaxSize(std.RxClassNameMapNodeAllocator* A_0)
	{
		ulong result=256204778801521550uL;
		return result;
	}

	internal static unsafe std.RxClassNameMapNodeAllocator* GetAllocatorConst(std.RxClassNameTreeAllocPair* A_0)
	{
		std.RxClassNameMapNodeAllocator* result=(std.RxClassNameMapNodeAllocator*)A_0;
		return result;
	}

	internal static unsafe std.RxClassNamePair* Forward(std.RxClassNamePair* _Arg)
	{
		std.RxClassNamePair* result=_Arg;
		return result;
	}

	internal static unsafe std.wz* Forward(std.wz* _Arg)
	{
		std.wz* result=_Arg;
		return result;
	}

	internal static unsafe std.NarrowString* GetKeyConst(std.RxClassNamePair* _Val)
	{
		std.NarrowString* result=(std.NarrowString*)_Val;
		return result;
	}

	internal static unsafe CTMD.CDrawingRxClass** ForwardArg(CTMD.CDrawingRxClass** _Arg)
	{
		CTMD.CDrawingRxClass** result=_Arg;
		return result;
	}

	internal static unsafe CTMD.CDrawingRxClass** UnwrapFirst(CTMD.CDrawingRxClass*** _It)
	{
		CTMD.CDrawingRxClass** result=*_It;
		return result;
	}

	/// <summary>
	/// Performs the same read-then-overwrite swap, with the new value given as an untyped pointer.
	/// </summary>
	internal static unsafe std.RxClassNameMapNode* Exchange(std.RxClassNameMapNode** _Val, void** _New_val)
	{
		std.RxClassNameMapNode* result;
		std.RxClassNameMapNode* _Ret_val=*_Val;
		*(long*)_Val=*(long*)_New_val;
		result=_Ret_val;
		return result;
	}

	internal static unsafe std.RxClassNameMapNode** ForwardArg(std.RxClassNameMapNode** _Arg)
	{
		std.RxClassNameMapNode** result=_Arg;
		return result;
	}

	/// <summary>
	/// Builds the key-value pair at _Ptr from _Val through CopyStringKeyPair. The allocator
	/// argument is not read.
	/// </summary>
	internal static unsafe void ConstructInPlace(std.RxClassNameMapNodeAllocator* __unnamed000, std.RxClassNamePair* _Ptr, std.RxClassNamePair* _Val)
	{
		CopyStringKeyPair(_Ptr, _Val);
	}

	internal static unsafe void ConstructInPlaceAlt(std.RxClassNameMapNode** _Obj, std.RxClassNameMapNode** _Other)
	{
		*(long*)_Obj=*(long*)_Other;
	}

	internal static unsafe std.RxClassNameMapNode** Move(std.RxClassNameMapNode** _Arg)
	{
		std.RxClassNameMapNode** result=_Arg;
		return result;
	}

	internal static unsafe CTMD.CDrawingRxClass** Move(CTMD.CDrawingRxClass** _Arg)
	{
		CTMD.CDrawingRxClass** result=_Arg;
		return result;
	}

	internal static unsafe void ConstructInPlaceAlt(std.RxClassPointerAllocator* __unnamed000, CTMD.CDrawingRxClass** _Ptr, CTMD.CDrawingRxClass** _Val)
	{
		*(long*)_Ptr=*(long*)_Val;
	}

	internal static unsafe void* ToVoidPointer(std.RxClassNamePair* _It)
	{
		void* result=(void*)_It;
		return result;
	}

	/// <summary>
	/// Hands over the held object without changing its reference count. The address is read, the
	/// holder is zeroed, and the caller takes over the reference the holder had. The read must come
	/// before the zeroing, or the result would be null.
	/// </summary>
	internal static unsafe CTMD.CDrawingRxObject* Detach(CTMD.CDrawingRxObjectPtr* Ptr)
	{
		unchecked
		{
			CTMD.CDrawingRxObject* result;
			CTMD.CDrawingRxObject* ptr=*(CTMD.CDrawingRxObject**)Ptr;
			*(long*)Ptr=0L;
			result=ptr;
			return result;
		}
	}

	internal static unsafe CTMD.CDrawingRxClass* GetSectionMarkRxClass()
	{
		CTMD.CDrawingRxClass* result=SectionMarkRxClass;
		return result;
	}

	internal static unsafe CTMD.CDrawingRxClass* SectionMarkIsA(CTMD.CDrawingSectionMark* A_0)
	{
		CTMD.CDrawingRxClass* result=SectionMarkRxClass;
		return result;
	}

	/// <summary>
	/// Section marks defer to the section-mark-base lookup, which in turn uses the drawing-object
	/// lookup.
	/// </summary>
	internal static unsafe CTMD.CDrawingRxObject* SectionMarkQueryX(CTMD.CDrawingSectionMark* A_0, CTMD.CDrawingRxClass* protocolClass)
	{
		CTMD.CDrawingRxObject* result=SectionMarkBaseQueryX((CTMD.CDrawingSectionMarkBase*)A_0, protocolClass);
		return result;
	}

	/// <summary>
	/// Stores a GCHandle for the section-mark implementation, which GetSectionMarkBaseImpl reads
	/// back through the base handle type.
	/// </summary>
	internal static unsafe SectionMarkImplHandle* InitSectionMarkImplHandle(SectionMarkImplHandle* _Ptr, CDrawingSectionMarkImpl _Other)
	{
		unchecked
		{
			System.IntPtr intPtr=(System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(_Other);
			*(void**)_Ptr=intPtr.ToPointer();
			return _Ptr;
		}
	}

	internal static unsafe CTMD.CDrawingSectionMark* GetPointer(CTMD.CDrawingSectionMarkPtr* A_0)
	{
		CTMD.CDrawingSectionMark* result=*(CTMD.CDrawingSectionMark**)A_0;
		return result;
	}

	internal static unsafe CTMD.CDrawingRxClass* GetSectionMarkBaseRxClass()
	{
		CTMD.CDrawingRxClass* result=SectionMarkBaseRxClass;
		return result;
	}

	internal static unsafe CTMD.CDrawingRxClass* SectionMarkBaseIsA(CTMD.CDrawingSectionMarkBase* A_0)
	{
		CTMD.CDrawingRxClass* result=SectionMarkBaseRxClass;
		return result;
	}

	internal static unsafe CTMD.CDrawingRxObject* SectionMarkBaseQueryX(CTMD.CDrawingSectionMarkBase* A_0, CTMD.CDrawingRxClass* protocolClass)
	{
		CTMD.CDrawingRxObject* result=DrawingObjectQueryX((CTMD.CDrawingDrawingObject*)A_0, protocolClass);
		return result;
	}

	/// <summary>
	/// Follows the same path as GetModelId to reach the API SectionMarkBase and asks it for
	/// LeftSymPoint. Only X and Y are written into _Result, so Z is dropped. A null point from the
	/// API would throw NullReferenceException at the X read.
	/// </summary>
	internal static unsafe CGEO.CGeoPoint2d* GetSectionMarkLeftSymPoint(CTMD.CDrawingSectionMarkBase* A_0, CGEO.CGeoPoint2d* _Result)
	{
		Dynamic.Tekla.Structures.Geometry3d.Point point=null;
		point=((Dynamic.Tekla.Structures.Drawing.SectionMarkBase)GetSectionMarkBaseImpl((SectionMarkBaseImplHandle*)GetDrawingImplSlot((CTMD.CDrawingObject*)A_0)).m_TObject).LeftSymPoint();
		InitPoint2d(_Result, point.X, point.Y);
		CGEO.CGeoPoint2d* result=_Result;
		return result;
	}

	/// <summary>
	/// Mirrors GetSectionMarkLeftSymPoint, using RightSymPoint instead.
	/// </summary>
	internal static unsafe CGEO.CGeoPoint2d* GetSectionMarkRightSymPoint(CTMD.CDrawingSectionMarkBase* A_0, CGEO.CGeoPoint2d* _Result)
	{
		Dynamic.Tekla.Structures.Geometry3d.Point point=null;
		point=((Dynamic.Tekla.Structures.Drawing.SectionMarkBase)GetSectionMarkBaseImpl((SectionMarkBaseImplHandle*)GetDrawingImplSlot((CTMD.CDrawingObject*)A_0)).m_TObject).RightSymPoint();
		InitPoint2d(_Result, point.X, point.Y);
		CGEO.CGeoPoint2d* result=_Result;
		return result;
	}

	/// <summary>
	/// GetSectionMarkSymbol fills _Result. Here true selects the left side;
	/// GetSectionMarkRightSymbol passes false for the right.
	/// </summary>
	internal static unsafe CTMD.SectionMarkSymbol* GetSectionMarkLeftSymbol(CTMD.CDrawingSectionMarkBase* A_0, CTMD.SectionMarkSymbol* _Result)
	{
		GetSectionMarkSymbol(A_0, _Result, true);
		CTMD.SectionMarkSymbol* result=_Result;
		return result;
	}

	internal static unsafe CTMD.SectionMarkSymbol* GetSectionMarkRightSymbol(CTMD.CDrawingSectionMarkBase* A_0, CTMD.SectionMarkSymbol* _Result)
	{
		GetSectionMarkSymbol(A_0, _Result, false);
		CTMD.SectionMarkSymbol* result=_Result;
		return result;
	}

	/// <summary>
	/// Initialises the symbol by running the 2D point initialiser on its start address, so the
	/// point is taken to be its first member.
	/// </summary>
	internal static unsafe CTMD.SectionMarkSymbol* InitSectionMarkSymbol(CTMD.SectionMarkSymbol* _Result)
	{
		InitPoint2d((CGEO.CGeoPoint2d*)_Result);
		return _Result;
	}

	/// <summary>
	/// Fetches the attribute object from the API section mark on every call. Each line getter below
	/// repeats this lookup rather than caching it, so each read reflects the mark's current
	/// attributes.
	/// </summary>
	internal static unsafe double GetSectionMarkLineLength(CTMD.CDrawingSectionMarkBase* A_0)
	{
		Dynamic.Tekla.Structures.Drawing.SectionMarkBase.SectionMarkAttributes attributes=null;
		attributes=((Dynamic.Tekla.Structures.Drawing.SectionMarkBase)GetSectionMarkBaseImpl((SectionMarkBaseImplHandle*)GetDrawingImplSlot((CTMD.CDrawingObject*)A_0)).m_TObject).Attributes;
		double result=attributes.LineLength;
		return result;
	}

	internal static unsafe double GetSectionMarkLineLengthOffset(CTMD.CDrawingSectionMarkBase* A_0)
	{
		Dynamic.Tekla.Structures.Drawing.SectionMarkBase.SectionMarkAttributes attributes=null;
		attributes=((Dynamic.Tekla.Structures.Drawing.SectionMarkBase)GetSectionMarkBaseImpl((SectionMarkBaseImplHandle*)GetDrawingImplSlot((CTMD.CDrawingObject*)A_0)).m_TObject).Attributes;
		double result=attributes.LineLengthOffset;
		return result;
	}

	internal static unsafe double GetSectionMarkLineWidth(CTMD.CDrawingSectionMarkBase* A_0)
	{
		Dynamic.Tekla.Structures.Drawing.SectionMarkBase.SectionMarkAttributes attributes=null;
		attributes=((Dynamic.Tekla.Structures.Drawing.SectionMarkBase)GetSectionMarkBaseImpl((SectionMarkBaseImplHandle*)GetDrawingImplSlot((CTMD.CDrawingObject*)A_0)).m_TObject).Attributes;
		double result=attributes.LineWidth;
		return result;
	}

	internal static unsafe double GetSectionMarkLineWidthOffsetLeft(CTMD.CDrawingSectionMarkBase* A_0)
	{
		Dynamic.Tekla.Structures.Drawing.SectionMarkBase.SectionMarkAttributes attributes=null;
		attributes=((Dynamic.Tekla.Structures.Drawing.SectionMarkBase)GetSectionMarkBaseImpl((SectionMarkBaseImplHandle*)GetDrawingImplSlot((CTMD.CDrawingObject*)A_0)).m_TObject).Attributes;
		double result=attributes.LineWidthOffsetLeft;
		return result;
	}

	internal static unsafe double GetSectionMarkLineWidthOffsetRight(CTMD.CDrawingSectionMarkBase* A_0)
	{
		Dynamic.Tekla.Structures.Drawing.SectionMarkBase.SectionMarkAttributes attributes=null;
		attributes=((Dynamic.Tekla.Structures.Drawing.SectionMarkBase)GetSectionMarkBaseImpl((SectionMarkBaseImplHandle*)GetDrawingImplSlot((CTMD.CDrawingObject*)A_0)).m_TObject).Attributes;
		double result=attributes.LineWidthOffsetRight;
		return result;
	}

	/// <summary>
	/// Performs the same GCHandle round trip as GetDrawingModelObjectImpl. The cast fails if the
	/// handle's target is not a section-mark-base implementation.
	/// </summary>
	[System.Security.SecuritySafeCritical]
	internal static unsafe CDrawingSectionMarkBaseImpl GetSectionMarkBaseImpl(SectionMarkBaseImplHandle* A_0)
	{
		CDrawingSectionMarkBaseImpl result;
		System.IntPtr intPtr=new System.IntPtr(*(long*)A_0);
		System.Runtime.InteropServices.GCHandle gCHandle=(System.Runtime.InteropServices.GCHandle)intPtr;
		result=(CDrawingSectionMarkBaseImpl)gCHandle.Target;
		return result;
	}

	internal static unsafe CTMD.CDrawingSectionMarkBase* GetPointer(CTMD.CDrawingSectionMarkBasePtr* A_0)
	{
		CTMD.CDrawingSectionMarkBase* result=*(CTMD.CDrawingSectionMarkBase**)A_0;
		return result;
	}

	internal static unsafe CTMD.CDrawingRxClass* GetSinglePartDrawingRxClass()
	{
		CTMD.CDrawingRxClass* result=SinglePartDrawingRxClass;
		return result;
	}

	internal static unsafe CTMD.CDrawingRxClass* SinglePartDrawingIsA(CTMD.CDrawingSinglePartDrawing* A_0)
	{
		CTMD.CDrawingRxClass* result=SinglePartDrawingRxClass;
		return result;
	}

	internal static unsafe CTMD.CDrawingRxObject* SinglePartDrawingQueryX(CTMD.CDrawingSinglePartDrawing* A_0, CTMD.CDrawingRxClass* protocolClass)
	{
		CTMD.CDrawingRxObject* result=DrawingQueryX((CTMD.CDrawingDrawing*)A_0, protocolClass);
		return result;
	}

	/// <summary>
	/// Reaches the managed single part drawing through its implementation handle and returns the ID
	/// of its PartIdentifier.
	/// </summary>
	internal static unsafe int GetSinglePartDrawingPartId(CTMD.CDrawingSinglePartDrawing* A_0)
	{
		int result;
		int iD=((Dynamic.Tekla.Structures.Drawing.SinglePartDrawing)GetSinglePartDrawingImpl((SinglePartDrawingImplHandle*)GetDrawingImplSlot((CTMD.CDrawingObject*)A_0)).m_TObject).PartIdentifier.ID;
		result=iD;
		return result;
	}

	[System.Security.SecuritySafeCritical]
	internal static unsafe CDrawingSinglePartDrawingImpl GetSinglePartDrawingImpl(SinglePartDrawingImplHandle* A_0)
	{
		CDrawingSinglePartDrawingImpl result;
		System.IntPtr intPtr=new System.IntPtr(*(long*)A_0);
		System.Runtime.InteropServices.GCHandle gCHandle=(System.Runtime.InteropServices.GCHandle)intPtr;
		result=(CDrawingSinglePartDrawingImpl)gCHandle.Target;
		return result;
	}

	/// <summary>
	/// Pairs with GetSinglePartDrawingImpl: the GCHandle value stored here is what that method
	/// converts back.
	/// </summary>
	internal static unsafe SinglePartDrawingImplHandle* InitSinglePartDrawingImplHandle(SinglePartDrawingImplHandle* _Ptr, CDrawingSinglePartDrawingImpl _Other)
	{
		unchecked
		{
			System.IntPtr intPtr=(System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(_Other);
			*(void**)_Ptr=intPtr.ToPointer();
			return _Ptr;
		}
	}

	internal static unsafe CTMD.CDrawingSinglePartDrawing* GetPointer(CTMD.CDrawingSinglePartDrawingPtr* A_0)
	{
		CTMD.CDrawingSinglePartDrawing* result=*(CTMD.CDrawingSinglePartDrawing**)A_0;
		return result;
	}

	internal static unsafe CTMD.CDrawingSinglePartDrawing* GetPointerConst(CTMD.CDrawingSinglePartDrawingPtr* A_0)
	{
		CTMD.CDrawingSinglePartDrawing* result=*(CTMD.CDrawingSinglePartDrawing**)A_0;
		return result;
	}

	internal static unsafe CTMD.CDrawingRxClass* GetStraightDimensionRxClass()
	{
		CTMD.CDrawingRxClass* result=StraightDimensionRxClass;
		return result;
	}

	internal static unsafe CTMD.CDrawingRxClass* StraightDimensionIsA(CTMD.CDrawingStraightDimension* A_0)
	{
		CTMD.CDrawingRxClass* result=StraightDimensionRxClass;
		return result;
	}

	/// <summary>
	/// Straight dimensions share the dimension-base lookup.
	/// </summary>
	internal static unsafe CTMD.CDrawingRxObject* StraightDimensionQueryX(CTMD.CDrawingStraightDimension* A_0, CTMD.CDrawingRxClass* protocolClass)
	{
		CTMD.CDrawingRxObject* result=DimensionBaseQueryX((CTMD.CDrawingDimensionBase*)A_0, protocolClass);
		return result;
	}

	/// <summary>
	/// Reads Distance from the API StraightDimension behind the implementation handle. The value is
	/// fetched on each call and not stored on the native side.
	/// </summary>
	internal static unsafe double GetStraightDimensionDistance(CTMD.CDrawingStraightDimension* A_0)
	{
		double distance=((Dynamic.Tekla.Structures.Drawing.StraightDimension)GetStraightDimensionImpl((StraightDimensionImplHandle*)GetDrawingImplSlot((CTMD.CDrawingObject*)A_0)).m_TObject).Distance;
		return distance;
	}
}
