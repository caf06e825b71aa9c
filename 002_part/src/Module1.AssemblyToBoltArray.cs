using Dynamic.Tekla.Structures.Model;
using Std;
using System;
using System.Runtime.InteropServices;
using System.Security;

internal static partial class Module1
{
	internal unsafe static NativeLayouts.CModelRxClass* GetRxClass()
	{
		return AssemblyRxClass;
	}

	internal unsafe static NativeLayouts.CModelRxClass* GetRxClassFromAssembly(NativeLayouts.CModelAssembly* assembly)
	{
		return AssemblyRxClass;
	}

	internal unsafe static NativeLayouts.CModelRxObject* GetRxObjectForClass(NativeLayouts.CModelAssembly* assembly, NativeLayouts.CModelRxClass* protocolClass)
	{
		return CreateModelObject((NativeLayouts.CModelObject*)assembly, protocolClass);
	}

	[SecuritySafeCritical]
	internal unsafe static Part PartFromHandle(ToolSlot* handle)
	{
		return (Part)((GCHandle)new IntPtr(*(long*)handle)).Target;
	}

	internal unsafe static void AssignValue(NativeBlock24H* p, NativeLayouts.NativeBlob14* _Val)
	{
		StoreValue(p, _Val);
	}

	internal unsafe static void AssignBlock(NativeBlock24H* p, NativeLayouts.NativeBlob14* _Val)
	{
		StoreValue(p, _Val);
	}

	internal unsafe static void ClearStorage(NativeBlock24H* p)
	{
		DestroyReferenceVector(p);
	}

	[SecuritySafeCritical]
	internal unsafe static ModelObject ModelObjectFromHandle(TurnSlot* handle)
	{
		return (ModelObject)((GCHandle)new IntPtr(*(long*)handle)).Target;
	}

	internal unsafe static TurnSlot* ModelObjectToHandle(TurnSlot* handle, ModelObject target)
	{
		*(long*)handle = ((IntPtr)GCHandle.Alloc(target)).ToInt64();
		return handle;
	}

	[SecuritySafeCritical]
	internal unsafe static Assembly AssemblyFromHandle(RouteSlot* handle)
	{
		return (Assembly)((GCHandle)new IntPtr(*(long*)handle)).Target;
	}

	internal unsafe static RouteSlot* AssemblyToHandle(RouteSlot* handle, Assembly target)
	{
		*(long*)handle = ((IntPtr)GCHandle.Alloc(target)).ToInt64();
		return handle;
	}

	[SecuritySafeCritical]
	internal unsafe static NumberingSeries NumberingSeriesFromHandle(RoundSlot* handle)
	{
		return (NumberingSeries)((GCHandle)new IntPtr(*(long*)handle)).Target;
	}

	internal unsafe static RoundSlot* NumberingSeriesToHandle(RoundSlot* handle, NumberingSeries target)
	{
		*(long*)handle = ((IntPtr)GCHandle.Alloc(target)).ToInt64();
		return handle;
	}

	[SecuritySafeCritical]
	internal unsafe static CModelAssemblyImpl AssemblyImplFromHandle(TimerHandle* handle)
	{
		return (CModelAssemblyImpl)((GCHandle)new IntPtr(*(long*)handle)).Target;
	}

	internal unsafe static TimerHandle* AssemblyImplToHandle(TimerHandle* handle, CModelAssemblyImpl target)
	{
		*(long*)handle = ((IntPtr)GCHandle.Alloc(target)).ToInt64();
		return handle;
	}

	internal unsafe static NativeLayouts.CModelBoltXYList* GetBoltXYList(NativeLayouts.NativeBlob03* handle)
	{
		return *(NativeLayouts.CModelBoltXYList**)handle;
	}

	internal unsafe static NativeLayouts.NativeBlob03* SetBoltXYListObject(NativeLayouts.NativeBlob03* handle, NativeLayouts.CModelRxObjectPtr* pObject)
	{
		*(long*)handle = 0L;
		NativeLayouts.CModelRxObject* target = *(NativeLayouts.CModelRxObject**)pObject;
		Attach(handle, target, BoltXYListRxClass);
		return handle;
	}

	internal unsafe static NativeLayouts.CModelBoltCircle* GetBoltCircle(NativeLayouts.NativeBlob01* handle)
	{
		return *(NativeLayouts.CModelBoltCircle**)handle;
	}

	internal unsafe static NativeLayouts.NativeBlob01* SetBoltCircleObject(NativeLayouts.NativeBlob01* handle, NativeLayouts.CModelRxObjectPtr* pObject)
	{
		*(long*)handle = 0L;
		NativeLayouts.CModelRxObject* target = *(NativeLayouts.CModelRxObject**)pObject;
		Attach(handle, target, BoltCircleRxClass);
		return handle;
	}

	internal unsafe static NativeLayouts.CModelBoltArray* GetBoltArray(NativeLayouts.BoltArrayHandle* handle)
	{
		return *(NativeLayouts.CModelBoltArray**)handle;
	}

	internal unsafe static NativeLayouts.BoltArrayHandle* SetBoltArrayObject(NativeLayouts.BoltArrayHandle* handle, NativeLayouts.CModelRxObjectPtr* pObject)
	{
		*(long*)handle = 0L;
		NativeLayouts.CModelRxObject* target = *(NativeLayouts.CModelRxObject**)pObject;
		Attach(handle, target, BoltArrayRxClass);
		return handle;
	}

	internal unsafe static NativeLayouts.NativeBlob02* SetSlotObject(NativeLayouts.NativeBlob02* handle, NativeLayouts.CModelRxObjectPtr* pObject)
	{
		*(long*)handle = 0L;
		NativeLayouts.CModelRxObject* target = *(NativeLayouts.CModelRxObject**)pObject;
		Attach(handle, target, BoltGroupRxClass);
		return handle;
	}

	internal unsafe static NativeLayouts.CModelPolyBeam* GetPolyBeam(NativeLayouts.NativeBlob26* handle)
	{
		return *(NativeLayouts.CModelPolyBeam**)handle;
	}

	internal unsafe static NativeLayouts.NativeBlob26* SetPolyBeamObject(NativeLayouts.NativeBlob26* handle, NativeLayouts.CModelRxObjectPtr* pObject)
	{
		*(long*)handle = 0L;
		NativeLayouts.CModelRxObject* target = *(NativeLayouts.CModelRxObject**)pObject;
		Attach(handle, target, PolyBeamClassDescriptor);
		return handle;
	}

	internal unsafe static NativeLayouts.CModelContourPlate* GetContourPlate(NativeLayouts.NativeBlob09* handle)
	{
		return *(NativeLayouts.CModelContourPlate**)handle;
	}

	internal unsafe static NativeLayouts.NativeBlob09* SetContourPlateObject(NativeLayouts.NativeBlob09* handle, NativeLayouts.CModelRxObjectPtr* pObject)
	{
		*(long*)handle = 0L;
		NativeLayouts.CModelRxObject* target = *(NativeLayouts.CModelRxObject**)pObject;
		Attach(handle, target, ContourPlateRxClass);
		return handle;
	}

	internal unsafe static NativeLayouts.NativeBlob08* SetNativeBlob08Object(NativeLayouts.NativeBlob08* handle, NativeLayouts.CModelRxObjectPtr* pObject)
	{
		*(long*)handle = 0L;
		NativeLayouts.CModelRxObject* target = *(NativeLayouts.CModelRxObject**)pObject;
		Attach(handle, target, ContourRxClass);
		return handle;
	}

	internal unsafe static NativeLayouts.NativeBlob10* SetNativeBlob10Object(NativeLayouts.NativeBlob10* handle, NativeLayouts.CModelRxObjectPtr* pObject)
	{
		*(long*)handle = 0L;
		NativeLayouts.CModelRxObject* target = *(NativeLayouts.CModelRxObject**)pObject;
		Attach(handle, target, ContourPointRxClass);
		return handle;
	}

	internal unsafe static NativeLayouts.NativeBlob06* SetNativeBlob06Object(NativeLayouts.NativeBlob06* handle, NativeLayouts.CModelRxObjectPtr* pObject)
	{
		*(long*)handle = 0L;
		NativeLayouts.CModelRxObject* target = *(NativeLayouts.CModelRxObject**)pObject;
		Attach(handle, target, ChamferRxClass);
		return handle;
	}

	internal unsafe static NativeLayouts.CModelBeam* GetBeam(NativeLayouts.BeamHandle* handle)
	{
		return *(NativeLayouts.CModelBeam**)handle;
	}

	internal unsafe static NativeLayouts.BeamHandle* SetBeamObject(NativeLayouts.BeamHandle* handle, NativeLayouts.CModelRxObjectPtr* pObject)
	{
		*(long*)handle = 0L;
		NativeLayouts.CModelRxObject* target = *(NativeLayouts.CModelRxObject**)pObject;
		Attach(handle, target, BeamRxClass);
		return handle;
	}

	internal unsafe static NativeLayouts.NativeBlob23* SetNativeBlob23Object(NativeLayouts.NativeBlob23* handle, NativeLayouts.CModelRxObjectPtr* pObject)
	{
		*(long*)handle = 0L;
		NativeLayouts.CModelRxObject* target = *(NativeLayouts.CModelRxObject**)pObject;
		Attach(handle, target, OffsetRxClass);
		return handle;
	}

	internal unsafe static NativeLayouts.CModelPart* GetPart(NativeLayouts.NativeBlob24* handle)
	{
		return *(NativeLayouts.CModelPart**)handle;
	}

	internal unsafe static NativeLayouts.NativeBlob24* SetPartObject(NativeLayouts.NativeBlob24* handle, NativeLayouts.CModelRxObjectPtr* pObject)
	{
		*(long*)handle = 0L;
		NativeLayouts.CModelRxObject* target = *(NativeLayouts.CModelRxObject**)pObject;
		Attach(handle, target, RxClassDescriptor);
		return handle;
	}

	internal unsafe static NativeLayouts.NativeBlob31* SetNativeBlob31Object(NativeLayouts.NativeBlob31* handle, NativeLayouts.CModelRxObjectPtr* pObject)
	{
		*(long*)handle = 0L;
		NativeLayouts.CModelRxObject* target = *(NativeLayouts.CModelRxObject**)pObject;
		Attach(handle, target, SolidRxClass);
		return handle;
	}

	internal unsafe static NativeLayouts.NativeBlob15* SetNativeBlob15Object(NativeLayouts.NativeBlob15* handle, NativeLayouts.CModelRxObjectPtr* pObject)
	{
		*(long*)handle = 0L;
		NativeLayouts.CModelRxObject* target = *(NativeLayouts.CModelRxObject**)pObject;
		Attach(handle, target, FaceRxClass);
		return handle;
	}

	internal unsafe static NativeLayouts.NativeBlob19* SetNativeBlob19Object(NativeLayouts.NativeBlob19* handle, NativeLayouts.CModelRxObjectPtr* pObject)
	{
		*(long*)handle = 0L;
		NativeLayouts.CModelRxObject* target = *(NativeLayouts.CModelRxObject**)pObject;
		Attach(handle, target, LoopRxClass);
		return handle;
	}

	internal unsafe static NativeLayouts.NativeBlob29* SetNativeBlob29Object(NativeLayouts.NativeBlob29* handle, NativeLayouts.CModelRxObjectPtr* pObject)
	{
		*(long*)handle = 0L;
		NativeLayouts.CModelRxObject* target = *(NativeLayouts.CModelRxObject**)pObject;
		Attach(handle, target, ProfileClassDescriptor);
		return handle;
	}

	internal unsafe static NativeLayouts.NativeBlob20* SetNativeBlob20Object(NativeLayouts.NativeBlob20* handle, NativeLayouts.CModelRxObjectPtr* pObject)
	{
		*(long*)handle = 0L;
		NativeLayouts.CModelRxObject* target = *(NativeLayouts.CModelRxObject**)pObject;
		Attach(handle, target, MaterialRxClass);
		return handle;
	}

	internal unsafe static NativeLayouts.NativeBlob12* SetNativeBlob12Object(NativeLayouts.NativeBlob12* handle, NativeLayouts.CModelRxObjectPtr* pObject)
	{
		*(long*)handle = 0L;
		NativeLayouts.CModelRxObject* target = *(NativeLayouts.CModelRxObject**)pObject;
		Attach(handle, target, DeformingDataRxClass);
		return handle;
	}

	internal unsafe static NativeLayouts.NativeBlob28* SetNativeBlob28Object(NativeLayouts.NativeBlob28* handle, NativeLayouts.CModelRxObjectPtr* pObject)
	{
		*(long*)handle = 0L;
		NativeLayouts.CModelRxObject* target = *(NativeLayouts.CModelRxObject**)pObject;
		Attach(handle, target, PositionClassDescriptor);
		return handle;
	}

	internal unsafe static NativeLayouts.CModelAssembly* GetAssembly(NativeLayouts.AssemblyHandle* handle)
	{
		return *(NativeLayouts.CModelAssembly**)handle;
	}

	internal unsafe static NativeLayouts.CModelAssembly* GetAssemblyAlt(NativeLayouts.AssemblyHandle* handle)
	{
		return *(NativeLayouts.CModelAssembly**)handle;
	}

	internal unsafe static NativeLayouts.AssemblyHandle* ZeroHandle(NativeLayouts.AssemblyHandle* handle, NativeLayouts.CModelRxObjectPtr* pObject)
	{
		*(long*)handle = 0L;
		NativeLayouts.CModelRxObject* target = *(NativeLayouts.CModelRxObject**)pObject;
		Attach(handle, target, AssemblyRxClass);
		return handle;
	}

	internal unsafe static NativeLayouts.CModelNumberingSeries* GetNumberingSeries(NativeLayouts.NativeBlob21* handle)
	{
		return *(NativeLayouts.CModelNumberingSeries**)handle;
	}

	internal unsafe static NativeLayouts.NativeBlob21* SetNumberingSeriesObject(NativeLayouts.NativeBlob21* handle, NativeLayouts.CModelRxObjectPtr* pObject)
	{
		*(long*)handle = 0L;
		NativeLayouts.CModelRxObject* target = *(NativeLayouts.CModelRxObject**)pObject;
		Attach(handle, target, NumberingSeriesRxClass);
		return handle;
	}

	internal unsafe static NativeLayouts.CModelEntity* GetEntity(NativeLayouts.NativeBlob14* handle)
	{
		return *(NativeLayouts.CModelEntity**)handle;
	}

	internal unsafe static NativeLayouts.NativeBlob14* SetEntityObject(NativeLayouts.NativeBlob14* handle, NativeLayouts.CModelBaseObjectPtr* pObject)
	{
		*(long*)handle = 0L;
		NativeLayouts.CModelRxObject* target = *(NativeLayouts.CModelRxObject**)pObject;
		Attach(handle, target, EntityRxClass);
		return handle;
	}

	internal unsafe static NativeLayouts.NativeBlob14* SetEntityObject(NativeLayouts.NativeBlob14* handle, NativeLayouts.CModelRxObjectPtr* pObject)
	{
		*(long*)handle = 0L;
		NativeLayouts.CModelRxObject* target = *(NativeLayouts.CModelRxObject**)pObject;
		Attach(handle, target, EntityRxClass);
		return handle;
	}

	internal unsafe static NativeLayouts.NativeBlob25* SetDsObject(NativeLayouts.NativeBlob25* handle, NativeLayouts.CModelRxObjectPtr* pObject)
	{
		*(long*)handle = 0L;
		NativeLayouts.CModelRxObject* target = *(NativeLayouts.CModelRxObject**)pObject;
		Attach(handle, target, PhaseClassDescriptor);
		return handle;
	}

	internal unsafe static NativeLayouts.NativeBlob22* SetDrObject(NativeLayouts.NativeBlob22* handle, NativeLayouts.CModelRxObjectPtr* pObject)
	{
		*(long*)handle = 0L;
		NativeLayouts.CModelRxObject* target = *(NativeLayouts.CModelRxObject**)pObject;
		Attach(handle, target, ModelObjectRxClass);
		return handle;
	}

	internal unsafe static NativeLayouts.NativeBlob30* SetDpObject(NativeLayouts.NativeBlob30* handle, NativeLayouts.CModelRxObjectPtr* pObject)
	{
		*(long*)handle = 0L;
		NativeLayouts.CModelRxObject* target = *(NativeLayouts.CModelRxObject**)pObject;
		Attach(handle, target, HudClassDescriptor);
		return handle;
	}

	internal unsafe static ContourAllocator* CastToStdPtr(NativeBlock24H* self)
	{
		return (ContourAllocator*)self;
	}

	internal unsafe static void NoOpCopy(NativeBlock24H* self, NativeLayouts.NativeBlob14* first, NativeLayouts.NativeBlob14* last)
	{
	}

	internal unsafe static NativeLayouts.CModelAssembly* GetAssemblyCopy(NativeLayouts.AssemblyHandle* handle)
	{
		return *(NativeLayouts.CModelAssembly**)handle;
	}

	internal unsafe static NativeLayouts.CModelNumberingSeries* GetNumberingSeriesCopy(NativeLayouts.NativeBlob21* handle)
	{
		return *(NativeLayouts.CModelNumberingSeries**)handle;
	}

	internal unsafe static ContourAllocator* CastToStdFa(StdBlob22* self)
	{
		return (ContourAllocator*)self;
	}

	internal unsafe static bool IsEqualSbyte(ElementRef* _Left, sbyte* _Right)
	{
		return EqualsCString(_Left, _Right);
	}

	internal unsafe static NativeLayouts.NativeBlob14* ReturnArg(NativeLayouts.NativeBlob14* _Arg)
	{
		return _Arg;
	}

	internal unsafe static NativeLayouts.NativeBlob14* ReturnArgCopy(NativeLayouts.NativeBlob14* _Arg)
	{
		return _Arg;
	}

	internal unsafe static NativeLayouts.NativeBlob14* ReturnPtr(NativeLayouts.NativeBlob14* _Ptr)
	{
		return _Ptr;
	}

	internal unsafe static NativeLayouts.NativeBlob14* ReturnArgGeneric(NativeLayouts.NativeBlob14* _Arg)
	{
		return _Arg;
	}

	internal unsafe static ContourAllocator* ReturnStdArg(ContourAllocator* _Arg)
	{
		return _Arg;
	}

	internal unsafe static NativeLayouts.NativeBlob14* SwapPointer(NativeLayouts.NativeBlob14** _Val, void** _New_val)
	{
		NativeLayouts.NativeBlob14* result = *_Val;
		*(long*)_Val = *(long*)_New_val;
		return result;
	}

	internal unsafe static NativeLayouts.NativeBlob14* CopyRangeToDest(NativeBlock24H* self, NativeLayouts.NativeBlob14* _First, NativeLayouts.NativeBlob14* _Last, NativeLayouts.NativeBlob14* _Dest)
	{
		return CopyRange(_First, _Last, _Dest, (ContourAllocator*)self);
	}

	internal unsafe static NativeLayouts.NativeBlob14* AllocateArray(ContourAllocator* self, ulong _Count)
	{
		if (_Count > 2305843009213693951uL)
		{
			ThrowBadArrayNewLength();
		}
		ulong byteCount = _Count * 8;
		return (NativeLayouts.NativeBlob14*)((byteCount >= 4096) ? AllocateAligned(byteCount) : ((byteCount != 0) ? @new(byteCount) : null));
	}

	internal unsafe static ContourAllocator* ReturnStdSelf(ContourAllocator* self)
	{
		return self;
	}

	internal unsafe static ContourAllocator* CastEuToFa(NativeBlock24H* self)
	{
		return (ContourAllocator*)self;
	}

	internal unsafe static void CopyRangeUnused(NativeBlock24H* self, NativeLayouts.NativeBlob14* _First, NativeLayouts.NativeBlob14* _Last, NativeLayouts.NativeBlob14* _Dest, CopyTag tag)
	{
		MoveRange(_First, _Last, _Dest, (ContourAllocator*)self);
	}

	internal unsafe static ulong MaxSizeStd(ContourAllocator* self)
	{
		return 2305843009213693951uL;
	}

	internal unsafe static NativeLayouts.CModelEntity* GetEntityFromPtr(NativeLayouts.NativeBlob14* handle)
	{
		return *(NativeLayouts.CModelEntity**)handle;
	}

	internal unsafe static ContourAllocator* CastFbToFa(StdBlob22* self)
	{
		return (ContourAllocator*)self;
	}

	internal unsafe static void* PointerFromIt(NativeLayouts.NativeBlob14* _It)
	{
		return _It;
	}

	internal unsafe static ContourAllocator* ReturnStdArgCopy(ContourAllocator* _Arg)
	{
		return _Arg;
	}

	internal unsafe static NativeLayouts.NativeBlob14** ReturnPtrPtr(NativeLayouts.NativeBlob14** _Arg)
	{
		return _Arg;
	}

	internal unsafe static NativeLayouts.NativeBlob14* DerefIt(NativeLayouts.NativeBlob14** _It)
	{
		return *_It;
	}

	internal static ulong ComputeByteCount(ulong _Count)
	{
		if (_Count > 2305843009213693951uL)
		{
			ThrowBadArrayNewLength();
		}
		return _Count * 8;
	}

	internal unsafe static NativeLayouts.NativeBlob14* ReturnArgAlt(NativeLayouts.NativeBlob14* _Arg)
	{
		return _Arg;
	}

	internal static int GetMinusOne()
	{
		return -1;
	}

	internal unsafe static bool IsEqualInt(int* _Left, int* _Right)
	{
		return (*_Left == *_Right) ? true : false;
	}

	internal unsafe static CharAllocator* ReturnAllocator(CharAllocator* self, CharAllocator* _Al)
	{
		return self;
	}

	internal unsafe static NativeLayouts.CModelRxObject* GetRxObjectFromPtr(NativeLayouts.CModelRxObjectPtr* pObject)
	{
		return *(NativeLayouts.CModelRxObject**)pObject;
	}

	internal unsafe static NativeLayouts.CModelRxObject* GetRxObjectFromBase(NativeLayouts.CModelBaseObjectPtr* pObject)
	{
		return *(NativeLayouts.CModelRxObject**)pObject;
	}

	internal unsafe static NativeLayouts.CModelBaseObjectPtr* AssignBaseObjectPtr(NativeLayouts.CModelBaseObjectPtr* self, NativeLayouts.CModelRxObject* pSource)
	{
		*(NativeLayouts.CModelRxObject**)self = pSource;
		return self;
	}

	internal unsafe static NativeLayouts.CModelRxObject* GetRxObjectPtr(NativeLayouts.CModelRxObjectPtr* self)
	{
		return *(NativeLayouts.CModelRxObject**)self;
	}

	internal unsafe static NativeLayouts.CModelBaseObjectPtr* ResetBaseObjectPtr(NativeLayouts.CModelBaseObjectPtr* self)
	{
		*(long*)self = 0L;
		return self;
	}

	internal unsafe static CharAllocator* ReturnGtArg(CharAllocator* _Arg)
	{
		return _Arg;
	}

	internal unsafe static CharAllocator* ReturnGtArgCopy(CharAllocator* _Arg)
	{
		return _Arg;
	}

	internal unsafe static void NoOpContainerBase(_Container_base0* self, _Fake_allocator* allocator)
	{
	}

	internal unsafe static StringValue* ReturnGwVal(StringValue* _Val)
	{
		return _Val;
	}

	internal unsafe static StringValue* ReturnGwValCopy(StringValue* _Val)
	{
		return _Val;
	}

	internal unsafe static void CopyBytes32(ElementRef* _Block, ElementRef* _Right)
	{
		memcpy(_Block, _Right, 32uL);
	}

	internal unsafe static sbyte** ReturnSbytePtrPtr(sbyte** _Arg)
	{
		return _Arg;
	}

	internal unsafe static void AssignSbytePtr(sbyte** _Obj, sbyte** _Value)
	{
		*(long*)_Obj = *(long*)_Value;
	}

	internal unsafe static void NoOpContainerPair(_Container_base0* self, _Container_base0* other)
	{
	}

	internal unsafe static void NoOpCopyDq(ElementRef* self, ElementRef* _Right)
	{
	}

	internal unsafe static NativeLayouts.CModelRxObjectPtr* SetRxObjectPtr(NativeLayouts.CModelRxObjectPtr* self, NativeLayouts.CModelRxObject* pSource)
	{
		*(NativeLayouts.CModelRxObject**)self = pSource;
		AddReference(self);
		return self;
	}

	internal unsafe static CharAllocator* ReturnGtSelf(CharAllocator* self)
	{
		return self;
	}

	internal unsafe static StringValue._Bxty* ClearBxtyPtr(StringValue._Bxty* self)
	{
		*(long*)self = 0L;
		return self;
	}

	internal unsafe static _Fake_proxy_ptr_impl* ReturnProxyPtr(_Fake_proxy_ptr_impl* self, _Fake_allocator* allocator, _Container_base0* container)
	{
		return self;
	}

	internal unsafe static sbyte* MoveBytes(sbyte* _First1, sbyte* _First2, ulong _Count)
	{
		memmove(_First1, _First2, _Count);
		return _First1;
	}

	internal unsafe static ulong GetMaxSize(CharAllocator* self)
	{
		return ulong.MaxValue;
	}

	internal unsafe static CharAllocator* CastGxToGt(StdBlob31* self)
	{
		return (CharAllocator*)self;
	}

	internal unsafe static CharAllocator* CastDqToGt(ElementRef* self)
	{
		return (CharAllocator*)self;
	}

	internal unsafe static ulong* MaxPointer(ulong* _Left, ulong* _Right)
	{
		return (*_Left < *_Right) ? _Right : _Left;
	}

	internal unsafe static ulong* MinPointer(ulong* _Left, ulong* _Right)
	{
		return (*_Right < *_Left) ? _Right : _Left;
	}

	internal static long GetLongMax()
	{
		return long.MaxValue;
	}

	internal unsafe static void* AllocateBytesChecked(ulong _Bytes)
	{
		return (_Bytes >= 4096) ? AllocateAligned(_Bytes) : ((_Bytes != 0) ? @new(_Bytes) : null);
	}

	internal static ulong ReturnCount(ulong _Count)
	{
		return _Count;
	}

	internal unsafe static sbyte* AllocateSbyteBuffer(CharAllocator* self, ulong _Count)
	{
		return (sbyte*)((_Count >= 4096) ? AllocateAligned(_Count) : ((_Count != 0) ? @new(_Count) : null));
	}

	internal unsafe static sbyte* CopyBytes(sbyte* _First1, sbyte* _First2, ulong _Count)
	{
		memcpy(_First1, _First2, _Count);
		return _First1;
	}

	internal unsafe static sbyte* ReturnSbytePtr(sbyte* _Ptr)
	{
		return _Ptr;
	}

	internal unsafe static void* Allocate(ulong _Size, void* _Where)
	{
		return _Where;
	}

	internal unsafe static void* PointerFromSbytePtr(sbyte** _It)
	{
		return _It;
	}

	internal unsafe static sbyte** ReturnSbytePtrVal(sbyte** _Val)
	{
		return _Val;
	}

	internal unsafe static sbyte** ReturnSbytePtrArg(sbyte** _Arg)
	{
		return _Arg;
	}

	internal unsafe static void AssignSbytePtrPair(sbyte** _Obj, sbyte** _Value)
	{
		*(long*)_Obj = *(long*)_Value;
	}

	internal static ulong ReturnLength(ulong _Len)
	{
		return _Len;
	}

	internal unsafe static void NoOpProxy(_Fake_proxy_ptr_impl* self)
	{
	}

	internal unsafe static void NoOpRxObject(NativeLayouts.CModelRxObject* self)
	{
	}

	internal unsafe static void NoOpRxObjectCopy(NativeLayouts.CModelRxObject* self)
	{
	}

	internal unsafe static void DestroyRxObjectPtr(NativeLayouts.CModelRxObjectPtr* self)
	{
		ReleaseReference(self);
	}

	internal unsafe static void NoOpBxty(StringValue._Bxty* self)
	{
	}

	internal unsafe static void NoOpGw(StringValue* self)
	{
	}

	internal unsafe static void NoOpGx(StdBlob31* self)
	{
	}

	internal unsafe static void NoOpContainerBase2(_Container_base0* self)
	{
	}

	internal unsafe static CharAllocator* CastGxToGt2(StdBlob31* self)
	{
		return (CharAllocator*)self;
	}

	internal unsafe static CharAllocator* CastDqToGt2(ElementRef* self)
	{
		return (CharAllocator*)self;
	}

	internal unsafe static void NoOpSbytePtrPtr(sbyte** _Obj)
	{
	}

	internal unsafe static void AssignSbyte(sbyte* _Left, sbyte* _Right)
	{
		*_Left = *_Right;
	}

	internal unsafe static NativeLayouts.CModelRxClass* GetBaseComponentClass()
	{
		return BaseComponentRxClass;
	}

	internal unsafe static NativeLayouts.CModelRxClass* GetBaseComponentClassFromPtr(NativeLayouts.CModelBaseComponent* component)
	{
		return BaseComponentRxClass;
	}

	internal unsafe static NativeLayouts.CModelRxObject* GetBaseComponentObject(NativeLayouts.CModelBaseComponent* component, NativeLayouts.CModelRxClass* protocolClass)
	{
		return CreateModelObject((NativeLayouts.CModelObject*)component, protocolClass);
	}

	[SecuritySafeCritical]
	internal unsafe static CModelBaseComponentImpl BaseComponentFromHandle(ModuleHandle* handle)
	{
		return (CModelBaseComponentImpl)((GCHandle)new IntPtr(*(long*)handle)).Target;
	}

	internal unsafe static ModuleHandle* BaseComponentToHandle(ModuleHandle* handle, CModelBaseComponentImpl target)
	{
		*(long*)handle = ((IntPtr)GCHandle.Alloc(target)).ToInt64();
		return handle;
	}

	internal unsafe static NativeLayouts.CModelBaseComponent* GetBaseComponent(NativeLayouts.BaseComponentHandle* handle)
	{
		return *(NativeLayouts.CModelBaseComponent**)handle;
	}

	internal unsafe static NativeLayouts.BaseComponentHandle* SetBaseComponentObject(NativeLayouts.BaseComponentHandle* handle, NativeLayouts.CModelRxObjectPtr* pObject)
	{
		*(long*)handle = 0L;
		NativeLayouts.CModelRxObject* target = *(NativeLayouts.CModelRxObject**)pObject;
		Attach(handle, target, BaseComponentRxClass);
		return handle;
	}

	internal unsafe static ElementRef* ReturnDqVal(ElementRef* _Val)
	{
		return _Val;
	}

	internal unsafe static void NoOpGtPair(CharAllocator* _Left, CharAllocator* _Right)
	{
	}

	internal unsafe static void AssignDq(ElementRef* self, ElementRef* _Right, _Equal_allocators tag)
	{
		ReleaseElement(self);
		TakeContents(self, _Right);
	}

	internal unsafe static NativeLayouts.CModelRxClass* GetBaseWeldClass()
	{
		return BaseWeldRxClass;
	}

	internal unsafe static NativeLayouts.CModelRxClass* GetBaseWeldClassFromPtr(NativeLayouts.CModelBaseWeld* weld)
	{
		return BaseWeldRxClass;
	}

	internal unsafe static NativeLayouts.CModelRxObject* GetBaseWeldObject(NativeLayouts.CModelBaseWeld* weld, NativeLayouts.CModelRxClass* protocolClass)
	{
		return CreateModelObject((NativeLayouts.CModelObject*)weld, protocolClass);
	}

	[SecuritySafeCritical]
	internal unsafe static CModelBaseWeldImpl BaseWeldFromHandle(ThreadHandle* handle)
	{
		return (CModelBaseWeldImpl)((GCHandle)new IntPtr(*(long*)handle)).Target;
	}

	internal unsafe static ThreadHandle* BaseWeldToHandle(ThreadHandle* handle, CModelBaseWeldImpl target)
	{
		*(long*)handle = ((IntPtr)GCHandle.Alloc(target)).ToInt64();
		return handle;
	}

	internal unsafe static NativeLayouts.CModelBaseWeld* GetBaseWeld(NativeLayouts.BaseWeldHandle* handle)
	{
		return *(NativeLayouts.CModelBaseWeld**)handle;
	}

	internal unsafe static NativeLayouts.BaseWeldHandle* SetBaseWeldObject(NativeLayouts.BaseWeldHandle* handle, NativeLayouts.CModelRxObjectPtr* pObject)
	{
		*(long*)handle = 0L;
		NativeLayouts.CModelRxObject* target = *(NativeLayouts.CModelRxObject**)pObject;
		Attach(handle, target, BaseWeldRxClass);
		return handle;
	}

	internal unsafe static NativeLayouts.CModelRxClass* GetBeamClass()
	{
		return BeamRxClass;
	}

	internal unsafe static NativeLayouts.CModelRxClass* GetBeamClassFromPtr(NativeLayouts.CModelBeam* beam)
	{
		return BeamRxClass;
	}

	internal unsafe static NativeLayouts.CModelRxObject* GetBeamObject(NativeLayouts.CModelBeam* beam, NativeLayouts.CModelRxClass* protocolClass)
	{
		return GetRxObject((NativeLayouts.CModelPart*)beam, protocolClass);
	}

	[SecuritySafeCritical]
	internal unsafe static Offset OffsetFromHandle(LabelSlot* handle)
	{
		return (Offset)((GCHandle)new IntPtr(*(long*)handle)).Target;
	}

	internal unsafe static LabelSlot* OffsetToHandle(LabelSlot* handle, Offset target)
	{
		*(long*)handle = ((IntPtr)GCHandle.Alloc(target)).ToInt64();
		return handle;
	}

	[SecuritySafeCritical]
	internal unsafe static CModelBeamImpl BeamFromHandle(FileHandle* handle)
	{
		return (CModelBeamImpl)((GCHandle)new IntPtr(*(long*)handle)).Target;
	}

	internal unsafe static FileHandle* BeamToHandle(FileHandle* handle, CModelBeamImpl target)
	{
		*(long*)handle = ((IntPtr)GCHandle.Alloc(target)).ToInt64();
		return handle;
	}

	internal unsafe static NativeLayouts.CModelBeam* GetBeam2(NativeLayouts.BeamHandle* handle)
	{
		return *(NativeLayouts.CModelBeam**)handle;
	}

	internal unsafe static NativeLayouts.CModelOffset* GetOffset(NativeLayouts.NativeBlob23* handle)
	{
		return *(NativeLayouts.CModelOffset**)handle;
	}

	internal unsafe static NativeLayouts.CModelOffset* GetOffsetAlt(NativeLayouts.NativeBlob23* handle)
	{
		return *(NativeLayouts.CModelOffset**)handle;
	}

	internal unsafe static NativeLayouts.CModelRxClass* GetBoltArrayClass()
	{
		return BoltArrayRxClass;
	}

	internal unsafe static NativeLayouts.CModelRxClass* GetBoltArrayClassFromPtr(NativeLayouts.CModelBoltArray* boltArray)
	{
		return BoltArrayRxClass;
	}

	internal unsafe static NativeLayouts.CModelRxObject* GetBoltArrayObject(NativeLayouts.CModelBoltArray* boltArray, NativeLayouts.CModelRxClass* protocolClass)
	{
		return BoltGroupQueryX((NativeLayouts.CModelBoltGroup*)boltArray, protocolClass);
	}

	[SecuritySafeCritical]
	internal unsafe static CModelBoltArrayImpl BoltArrayFromHandle(EventHandle* handle)
	{
		return (CModelBoltArrayImpl)((GCHandle)new IntPtr(*(long*)handle)).Target;
	}
}
