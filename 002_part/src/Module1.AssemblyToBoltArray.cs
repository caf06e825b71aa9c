/*
 * Thin adapters that let native-layout code move between raw handles and model objects. The class
 * getters return the descriptors built by InitializeModelClasses, so they and every Set*Object
 * method give meaningful results only after that has run. Each *ToHandle method stores a new
 * GCHandle as a 64-bit word, and the matching *FromHandle method turns that word back into the
 * managed object. Each Set*Object method zeroes a smart-pointer handle and calls Attach, which
 * keeps the object only if it is of the asked class and adds a reference that DestroyRxObjectPtr
 * later releases. The remaining helpers serve vectors of EntityHandle and byte strings:
 * size-checked allocation, copies, moves, and steps that pass an argument through or do nothing.
 */
using Dynamic.Tekla.Structures.Model;
using Std;
using System;
using System.Runtime.InteropServices;
using System.Security;

internal static partial class Module1
{
	/// <summary>
	/// The assembly class getters ignore their argument and always return AssemblyRxClass, the
	/// descriptor NewModelObject gives every wrapped Assembly.
	/// </summary>
	internal unsafe static NativeLayouts.CModelRxClass* GetRxClass()
	{
		return AssemblyRxClass;
	}

	internal unsafe static NativeLayouts.CModelRxClass* GetRxClassFromAssembly(NativeLayouts.CModelAssembly* assembly)
	{
		return AssemblyRxClass;
	}

	/// <summary>
	/// A lookup for another protocol class on an assembly goes through CreateModelObject, with the
	/// assembly viewed as a model object; beams instead go through GetRxObject at the part level.
	/// </summary>
	internal unsafe static NativeLayouts.CModelRxObject* GetRxObjectForClass(NativeLayouts.CModelAssembly* assembly, NativeLayouts.CModelRxClass* protocolClass)
	{
		return CreateModelObject((NativeLayouts.CModelObject*)assembly, protocolClass);
	}

	/// <summary>
	/// The handle's 64-bit word is a GCHandle in IntPtr form, as written by the *ToHandle methods.
	/// Converting it back throws InvalidOperationException if the word is zero, and the cast throws
	/// InvalidCastException if the handle's target is not a Part.
	/// </summary>
	[SecuritySafeCritical]
	internal unsafe static Part PartFromHandle(TeklaPartHandle* handle)
	{
		return (Part)((GCHandle)new IntPtr(*(long*)handle)).Target;
	}

	/// <summary>
	/// AssignValue and AssignBlock both pass the element to StoreValue unchanged, so they have the
	/// same effect.
	/// </summary>
	internal unsafe static void AssignValue(EntityHandleVector* p, NativeLayouts.EntityHandle* _Val)
	{
		StoreValue(p, _Val);
	}

	internal unsafe static void AssignBlock(EntityHandleVector* p, NativeLayouts.EntityHandle* _Val)
	{
		StoreValue(p, _Val);
	}

	/// <summary>
	/// Teardown of the vector is handed wholly to DestroyReferenceVector.
	/// </summary>
	internal unsafe static void ClearStorage(EntityHandleVector* p)
	{
		DestroyReferenceVector(p);
	}

	/// <summary>
	/// Same recovery as PartFromHandle, with the cast to ModelObject, so a target of any
	/// ModelObject subtype passes.
	/// </summary>
	[SecuritySafeCritical]
	internal unsafe static ModelObject ModelObjectFromHandle(TeklaModelObjectHandle* handle)
	{
		return (ModelObject)((GCHandle)new IntPtr(*(long*)handle)).Target;
	}

	/// <summary>
	/// Each call allocates a fresh normal GCHandle, which keeps target reachable until something
	/// frees it. The slot's previous word is overwritten without being read, and the same slot
	/// pointer is returned so the call can be chained.
	/// </summary>
	internal unsafe static TeklaModelObjectHandle* ModelObjectToHandle(TeklaModelObjectHandle* handle, ModelObject target)
	{
		*(long*)handle = ((IntPtr)GCHandle.Alloc(target)).ToInt64();
		return handle;
	}

	[SecuritySafeCritical]
	internal unsafe static Assembly AssemblyFromHandle(TeklaAssemblyHandle* handle)
	{
		return (Assembly)((GCHandle)new IntPtr(*(long*)handle)).Target;
	}

	internal unsafe static TeklaAssemblyHandle* AssemblyToHandle(TeklaAssemblyHandle* handle, Assembly target)
	{
		*(long*)handle = ((IntPtr)GCHandle.Alloc(target)).ToInt64();
		return handle;
	}

	[SecuritySafeCritical]
	internal unsafe static NumberingSeries NumberingSeriesFromHandle(TeklaNumberingSeriesHandle* handle)
	{
		return (NumberingSeries)((GCHandle)new IntPtr(*(long*)handle)).Target;
	}

	internal unsafe static TeklaNumberingSeriesHandle* NumberingSeriesToHandle(TeklaNumberingSeriesHandle* handle, NumberingSeries target)
	{
		*(long*)handle = ((IntPtr)GCHandle.Alloc(target)).ToInt64();
		return handle;
	}

	/// <summary>
	/// The impl pair works like the host-object pairs but holds the CModelAssemblyImpl, the kind of
	/// object NewModelObject builds around an Assembly.
	/// </summary>
	[SecuritySafeCritical]
	internal unsafe static CModelAssemblyImpl AssemblyImplFromHandle(AssemblyImplHandle* handle)
	{
		return (CModelAssemblyImpl)((GCHandle)new IntPtr(*(long*)handle)).Target;
	}

	internal unsafe static AssemblyImplHandle* AssemblyImplToHandle(AssemblyImplHandle* handle, CModelAssemblyImpl target)
	{
		*(long*)handle = ((IntPtr)GCHandle.Alloc(target)).ToInt64();
		return handle;
	}

	/// <summary>
	/// The word is read with no class check. After SetBoltXYListObject, it holds either null or an
	/// object that passed the BoltXYListRxClass query.
	/// </summary>
	internal unsafe static NativeLayouts.CModelBoltXYList* GetBoltXYList(NativeLayouts.BoltXYListHandle* handle)
	{
		return *(NativeLayouts.CModelBoltXYList**)handle;
	}

	/// <summary>
	/// Zeroing comes before Attach because Attach writes over the slot without releasing it.
	/// Example: if pObject holds a bolt-circle wrapper, BoltCircleRxClass is a sibling of
	/// BoltXYListRxClass under BoltGroupRxClass, so the query fails and the handle ends up null.
	/// </summary>
	internal unsafe static NativeLayouts.BoltXYListHandle* SetBoltXYListObject(NativeLayouts.BoltXYListHandle* handle, NativeLayouts.CModelRxObjectPtr* pObject)
	{
		*(long*)handle = 0L;
		NativeLayouts.CModelRxObject* target = *(NativeLayouts.CModelRxObject**)pObject;
		Attach(handle, target, BoltXYListRxClass);
		return handle;
	}

	internal unsafe static NativeLayouts.CModelBoltCircle* GetBoltCircle(NativeLayouts.BoltCircleHandle* handle)
	{
		return *(NativeLayouts.CModelBoltCircle**)handle;
	}

	internal unsafe static NativeLayouts.BoltCircleHandle* SetBoltCircleObject(NativeLayouts.BoltCircleHandle* handle, NativeLayouts.CModelRxObjectPtr* pObject)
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

	/// <summary>
	/// This setter asks for BoltGroupRxClass, the parent of the array, circle and XY-list
	/// descriptors, so a wrapper of any of the three is kept.
	/// </summary>
	internal unsafe static NativeLayouts.BoltGroupHandle* SetSlotObject(NativeLayouts.BoltGroupHandle* handle, NativeLayouts.CModelRxObjectPtr* pObject)
	{
		*(long*)handle = 0L;
		NativeLayouts.CModelRxObject* target = *(NativeLayouts.CModelRxObject**)pObject;
		Attach(handle, target, BoltGroupRxClass);
		return handle;
	}

	internal unsafe static NativeLayouts.CModelPolyBeam* GetPolyBeam(NativeLayouts.PolyBeamHandle* handle)
	{
		return *(NativeLayouts.CModelPolyBeam**)handle;
	}

	internal unsafe static NativeLayouts.PolyBeamHandle* SetPolyBeamObject(NativeLayouts.PolyBeamHandle* handle, NativeLayouts.CModelRxObjectPtr* pObject)
	{
		*(long*)handle = 0L;
		NativeLayouts.CModelRxObject* target = *(NativeLayouts.CModelRxObject**)pObject;
		Attach(handle, target, PolyBeamClassDescriptor);
		return handle;
	}

	internal unsafe static NativeLayouts.CModelContourPlate* GetContourPlate(NativeLayouts.ContourPlateHandle* handle)
	{
		return *(NativeLayouts.CModelContourPlate**)handle;
	}

	internal unsafe static NativeLayouts.ContourPlateHandle* SetContourPlateObject(NativeLayouts.ContourPlateHandle* handle, NativeLayouts.CModelRxObjectPtr* pObject)
	{
		*(long*)handle = 0L;
		NativeLayouts.CModelRxObject* target = *(NativeLayouts.CModelRxObject**)pObject;
		Attach(handle, target, ContourPlateRxClass);
		return handle;
	}

	/// <summary>
	/// Contour, contour point, chamfer, offset, solid, face, loop, profile, material,
	/// deforming-data, position, numbering-series and phase descriptors are roots with no children.
	/// Each of their setters therefore keeps only objects of exactly that class.
	/// </summary>
	internal unsafe static NativeLayouts.ContourHandle* SetContourObject(NativeLayouts.ContourHandle* handle, NativeLayouts.CModelRxObjectPtr* pObject)
	{
		*(long*)handle = 0L;
		NativeLayouts.CModelRxObject* target = *(NativeLayouts.CModelRxObject**)pObject;
		Attach(handle, target, ContourRxClass);
		return handle;
	}

	internal unsafe static NativeLayouts.ContourPointHandle* SetContourPointObject(NativeLayouts.ContourPointHandle* handle, NativeLayouts.CModelRxObjectPtr* pObject)
	{
		*(long*)handle = 0L;
		NativeLayouts.CModelRxObject* target = *(NativeLayouts.CModelRxObject**)pObject;
		Attach(handle, target, ContourPointRxClass);
		return handle;
	}

	internal unsafe static NativeLayouts.ChamferHandle* SetChamferObject(NativeLayouts.ChamferHandle* handle, NativeLayouts.CModelRxObjectPtr* pObject)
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

	internal unsafe static NativeLayouts.OffsetHandle* SetOffsetObject(NativeLayouts.OffsetHandle* handle, NativeLayouts.CModelRxObjectPtr* pObject)
	{
		*(long*)handle = 0L;
		NativeLayouts.CModelRxObject* target = *(NativeLayouts.CModelRxObject**)pObject;
		Attach(handle, target, OffsetRxClass);
		return handle;
	}

	internal unsafe static NativeLayouts.CModelPart* GetPart(NativeLayouts.PartHandle* handle)
	{
		return *(NativeLayouts.CModelPart**)handle;
	}

	/// <summary>
	/// Parts are queried by RxClassDescriptor, which beams, poly-beams and contour plates derive
	/// from. An assembly wrapper fails this query and leaves the handle null.
	/// </summary>
	internal unsafe static NativeLayouts.PartHandle* SetPartObject(NativeLayouts.PartHandle* handle, NativeLayouts.CModelRxObjectPtr* pObject)
	{
		*(long*)handle = 0L;
		NativeLayouts.CModelRxObject* target = *(NativeLayouts.CModelRxObject**)pObject;
		Attach(handle, target, RxClassDescriptor);
		return handle;
	}

	internal unsafe static NativeLayouts.SolidHandle* SetSolidObject(NativeLayouts.SolidHandle* handle, NativeLayouts.CModelRxObjectPtr* pObject)
	{
		*(long*)handle = 0L;
		NativeLayouts.CModelRxObject* target = *(NativeLayouts.CModelRxObject**)pObject;
		Attach(handle, target, SolidRxClass);
		return handle;
	}

	internal unsafe static NativeLayouts.FaceHandle* SetFaceObject(NativeLayouts.FaceHandle* handle, NativeLayouts.CModelRxObjectPtr* pObject)
	{
		*(long*)handle = 0L;
		NativeLayouts.CModelRxObject* target = *(NativeLayouts.CModelRxObject**)pObject;
		Attach(handle, target, FaceRxClass);
		return handle;
	}

	internal unsafe static NativeLayouts.LoopHandle* SetLoopObject(NativeLayouts.LoopHandle* handle, NativeLayouts.CModelRxObjectPtr* pObject)
	{
		*(long*)handle = 0L;
		NativeLayouts.CModelRxObject* target = *(NativeLayouts.CModelRxObject**)pObject;
		Attach(handle, target, LoopRxClass);
		return handle;
	}

	internal unsafe static NativeLayouts.ProfileHandle* SetProfileObject(NativeLayouts.ProfileHandle* handle, NativeLayouts.CModelRxObjectPtr* pObject)
	{
		*(long*)handle = 0L;
		NativeLayouts.CModelRxObject* target = *(NativeLayouts.CModelRxObject**)pObject;
		Attach(handle, target, ProfileClassDescriptor);
		return handle;
	}

	internal unsafe static NativeLayouts.MaterialHandle* SetMaterialObject(NativeLayouts.MaterialHandle* handle, NativeLayouts.CModelRxObjectPtr* pObject)
	{
		*(long*)handle = 0L;
		NativeLayouts.CModelRxObject* target = *(NativeLayouts.CModelRxObject**)pObject;
		Attach(handle, target, MaterialRxClass);
		return handle;
	}

	internal unsafe static NativeLayouts.DeformingDataHandle* SetDeformingDataObject(NativeLayouts.DeformingDataHandle* handle, NativeLayouts.CModelRxObjectPtr* pObject)
	{
		*(long*)handle = 0L;
		NativeLayouts.CModelRxObject* target = *(NativeLayouts.CModelRxObject**)pObject;
		Attach(handle, target, DeformingDataRxClass);
		return handle;
	}

	internal unsafe static NativeLayouts.PositionHandle* SetPositionObject(NativeLayouts.PositionHandle* handle, NativeLayouts.CModelRxObjectPtr* pObject)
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

	/// <summary>
	/// Reads the same word in the same way as GetAssembly.
	/// </summary>
	internal unsafe static NativeLayouts.CModelAssembly* GetAssemblyAlt(NativeLayouts.AssemblyHandle* handle)
	{
		return *(NativeLayouts.CModelAssembly**)handle;
	}

	/// <summary>
	/// Same zero-then-attach sequence as the other setters; the object is kept only if its class is
	/// or derives from AssemblyRxClass.
	/// </summary>
	internal unsafe static NativeLayouts.AssemblyHandle* ZeroHandle(NativeLayouts.AssemblyHandle* handle, NativeLayouts.CModelRxObjectPtr* pObject)
	{
		*(long*)handle = 0L;
		NativeLayouts.CModelRxObject* target = *(NativeLayouts.CModelRxObject**)pObject;
		Attach(handle, target, AssemblyRxClass);
		return handle;
	}

	internal unsafe static NativeLayouts.CModelNumberingSeries* GetNumberingSeries(NativeLayouts.NumberingSeriesHandle* handle)
	{
		return *(NativeLayouts.CModelNumberingSeries**)handle;
	}

	internal unsafe static NativeLayouts.NumberingSeriesHandle* SetNumberingSeriesObject(NativeLayouts.NumberingSeriesHandle* handle, NativeLayouts.CModelRxObjectPtr* pObject)
	{
		*(long*)handle = 0L;
		NativeLayouts.CModelRxObject* target = *(NativeLayouts.CModelRxObject**)pObject;
		Attach(handle, target, NumberingSeriesRxClass);
		return handle;
	}

	internal unsafe static NativeLayouts.CModelEntity* GetEntity(NativeLayouts.EntityHandle* handle)
	{
		return *(NativeLayouts.CModelEntity**)handle;
	}

	/// <summary>
	/// Both overloads read the first word of their smart pointer as an rx object, so a base-object
	/// pointer and an rx-object pointer are handled alike. EntityRxClass accepts every model-object
	/// wrapper but none of the root-level ones, such as chamfers or profiles.
	/// </summary>
	internal unsafe static NativeLayouts.EntityHandle* SetEntityObject(NativeLayouts.EntityHandle* handle, NativeLayouts.CModelBaseObjectPtr* pObject)
	{
		*(long*)handle = 0L;
		NativeLayouts.CModelRxObject* target = *(NativeLayouts.CModelRxObject**)pObject;
		Attach(handle, target, EntityRxClass);
		return handle;
	}

	internal unsafe static NativeLayouts.EntityHandle* SetEntityObject(NativeLayouts.EntityHandle* handle, NativeLayouts.CModelRxObjectPtr* pObject)
	{
		*(long*)handle = 0L;
		NativeLayouts.CModelRxObject* target = *(NativeLayouts.CModelRxObject**)pObject;
		Attach(handle, target, EntityRxClass);
		return handle;
	}

	internal unsafe static NativeLayouts.PhaseHandle* SetPhaseObject(NativeLayouts.PhaseHandle* handle, NativeLayouts.CModelRxObjectPtr* pObject)
	{
		*(long*)handle = 0L;
		NativeLayouts.CModelRxObject* target = *(NativeLayouts.CModelRxObject**)pObject;
		Attach(handle, target, PhaseClassDescriptor);
		return handle;
	}

	/// <summary>
	/// ModelObjectRxClass accepts beams, poly-beams, contour plates, assemblies, components, welds,
	/// bolts and booleans, the classes created beneath it.
	/// </summary>
	internal unsafe static NativeLayouts.ModelObjectHandle* SetModelObjectObject(NativeLayouts.ModelObjectHandle* handle, NativeLayouts.CModelRxObjectPtr* pObject)
	{
		*(long*)handle = 0L;
		NativeLayouts.CModelRxObject* target = *(NativeLayouts.CModelRxObject**)pObject;
		Attach(handle, target, ModelObjectRxClass);
		return handle;
	}

	/// <summary>
	/// Queries for HudClassDescriptor, so only objects whose class is or derives from the root
	/// descriptor are kept; the root itself qualifies because its first word points at itself.
	/// </summary>
	internal unsafe static NativeLayouts.RxClassHandle* SetRxClassObject(NativeLayouts.RxClassHandle* handle, NativeLayouts.CModelRxObjectPtr* pObject)
	{
		*(long*)handle = 0L;
		NativeLayouts.CModelRxObject* target = *(NativeLayouts.CModelRxObject**)pObject;
		Attach(handle, target, HudClassDescriptor);
		return handle;
	}

	/// <summary>
	/// The cast helpers reinterpret the same address as the allocator type, so the allocator is
	/// taken to sit at offset 0 of the vector or storage.
	/// </summary>
	internal unsafe static ContourAllocator* CastToStdPtr(EntityHandleVector* self)
	{
		return (ContourAllocator*)self;
	}

	internal unsafe static void NoOpCopy(EntityHandleVector* self, NativeLayouts.EntityHandle* first, NativeLayouts.EntityHandle* last)
	{
	}

	internal unsafe static NativeLayouts.CModelAssembly* GetAssemblyCopy(NativeLayouts.AssemblyHandle* handle)
	{
		return *(NativeLayouts.CModelAssembly**)handle;
	}

	internal unsafe static NativeLayouts.CModelNumberingSeries* GetNumberingSeriesCopy(NativeLayouts.NumberingSeriesHandle* handle)
	{
		return *(NativeLayouts.CModelNumberingSeries**)handle;
	}

	internal unsafe static ContourAllocator* CastEntityHandleStorageToAllocatorAlt(EntityHandleVectorStorage* self)
	{
		return (ContourAllocator*)self;
	}

	/// <summary>
	/// Equality of an element and a C string is handed to EqualsCString.
	/// </summary>
	internal unsafe static bool IsEqualSbyte(ElementRef* _Left, sbyte* _Right)
	{
		return EqualsCString(_Left, _Right);
	}

	internal unsafe static NativeLayouts.EntityHandle* ReturnArg(NativeLayouts.EntityHandle* _Arg)
	{
		return _Arg;
	}

	internal unsafe static NativeLayouts.EntityHandle* ReturnArgCopy(NativeLayouts.EntityHandle* _Arg)
	{
		return _Arg;
	}

	internal unsafe static NativeLayouts.EntityHandle* ReturnPtr(NativeLayouts.EntityHandle* _Ptr)
	{
		return _Ptr;
	}

	internal unsafe static NativeLayouts.EntityHandle* ReturnArgGeneric(NativeLayouts.EntityHandle* _Arg)
	{
		return _Arg;
	}

	internal unsafe static ContourAllocator* ReturnStdArg(ContourAllocator* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Works as an exchange: the old pointer is read before the 64-bit word from _New_val
	/// overwrites it. Example: with *_Val = A and *_New_val = B, the call returns A and leaves
	/// *_Val = B.
	/// </summary>
	internal unsafe static NativeLayouts.EntityHandle* SwapPointer(NativeLayouts.EntityHandle** _Val, void** _New_val)
	{
		NativeLayouts.EntityHandle* result = *_Val;
		*(long*)_Val = *(long*)_New_val;
		return result;
	}

	/// <summary>
	/// The vector itself is passed as the allocator, which relies on the offset-0 cast used by the
	/// helpers above.
	/// </summary>
	internal unsafe static NativeLayouts.EntityHandle* CopyRangeToDest(EntityHandleVector* self, NativeLayouts.EntityHandle* _First, NativeLayouts.EntityHandle* _Last, NativeLayouts.EntityHandle* _Dest)
	{
		return CopyRange(_First, _Last, _Dest, (ContourAllocator*)self);
	}

	/// <summary>
	/// The limit 2305843009213693951 is 2^61 - 1, the largest count whose size in 8-byte elements
	/// fits in a ulong, so _Count * 8 cannot overflow for any count within it.
	/// </summary>
	internal unsafe static NativeLayouts.EntityHandle* AllocateArray(ContourAllocator* self, ulong _Count)
	{
		if (_Count > 2305843009213693951uL)
		{
			ThrowBadArrayNewLength();
		}
		ulong byteCount = _Count * 8;
		// Sizes of 4096 bytes or more go to AllocateAligned, smaller nonzero sizes to @new, and
		// zero gives null. Example: 512 elements make 4096 bytes and are aligned; 3 elements make
		// 24 bytes through @new; 0 elements give null.
		return (NativeLayouts.EntityHandle*)((byteCount >= 4096) ? AllocateAligned(byteCount) : ((byteCount != 0) ? @new(byteCount) : null));
	}

	internal unsafe static ContourAllocator* ReturnStdSelf(ContourAllocator* self)
	{
		return self;
	}

	internal unsafe static ContourAllocator* CastEntityHandleVectorToAllocator(EntityHandleVector* self)
	{
		return (ContourAllocator*)self;
	}

	/// <summary>
	/// Whatever the tag, the range goes through MoveRange with the vector as allocator.
	/// </summary>
	internal unsafe static void CopyRangeUnused(EntityHandleVector* self, NativeLayouts.EntityHandle* _First, NativeLayouts.EntityHandle* _Last, NativeLayouts.EntityHandle* _Dest, CopyTag tag)
	{
		MoveRange(_First, _Last, _Dest, (ContourAllocator*)self);
	}

	/// <summary>
	/// The same 2^61 - 1 bound that AllocateArray enforces, counted in 8-byte elements.
	/// </summary>
	internal unsafe static ulong MaxSizeStd(ContourAllocator* self)
	{
		return 2305843009213693951uL;
	}

	internal unsafe static NativeLayouts.CModelEntity* GetEntityFromPtr(NativeLayouts.EntityHandle* handle)
	{
		return *(NativeLayouts.CModelEntity**)handle;
	}

	internal unsafe static ContourAllocator* CastEntityHandleStorageToAllocator(EntityHandleVectorStorage* self)
	{
		return (ContourAllocator*)self;
	}

	internal unsafe static void* PointerFromEntityHandleIterator(NativeLayouts.EntityHandle* _It)
	{
		return _It;
	}

	internal unsafe static ContourAllocator* ReturnStdArgCopy(ContourAllocator* _Arg)
	{
		return _Arg;
	}

	internal unsafe static NativeLayouts.EntityHandle** ReturnPtrPtr(NativeLayouts.EntityHandle** _Arg)
	{
		return _Arg;
	}

	internal unsafe static NativeLayouts.EntityHandle* DerefEntityHandleIterator(NativeLayouts.EntityHandle** _It)
	{
		return *_It;
	}

	/// <summary>
	/// Applies the AllocateArray bound and then returns the byte size; for example, 4 elements give
	/// 32 bytes.
	/// </summary>
	internal static ulong ComputeByteCount(ulong _Count)
	{
		if (_Count > 2305843009213693951uL)
		{
			ThrowBadArrayNewLength();
		}
		return _Count * 8;
	}

	internal unsafe static NativeLayouts.EntityHandle* ReturnArgAlt(NativeLayouts.EntityHandle* _Arg)
	{
		return _Arg;
	}

	internal static int GetMinusOne()
	{
		return -1;
	}

	/// <summary>
	/// Compares the values pointed to, not the addresses.
	/// </summary>
	internal unsafe static bool IsEqualInt(int* _Left, int* _Right)
	{
		return (*_Left == *_Right) ? true : false;
	}

	/// <summary>
	/// _Al is not read; the allocator passed as self is returned.
	/// </summary>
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

	/// <summary>
	/// Stores pSource raw, with no AddReference, unlike SetRxObjectPtr, so this pointer does not
	/// own a reference.
	/// </summary>
	internal unsafe static NativeLayouts.CModelBaseObjectPtr* AssignBaseObjectPtr(NativeLayouts.CModelBaseObjectPtr* self, NativeLayouts.CModelRxObject* pSource)
	{
		*(NativeLayouts.CModelRxObject**)self = pSource;
		return self;
	}

	internal unsafe static NativeLayouts.CModelRxObject* GetRxObjectPtr(NativeLayouts.CModelRxObjectPtr* self)
	{
		return *(NativeLayouts.CModelRxObject**)self;
	}

	/// <summary>
	/// Clears the word without calling ReleaseReference.
	/// </summary>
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

	internal unsafe static StringValue* ReturnStringVal(StringValue* _Val)
	{
		return _Val;
	}

	internal unsafe static StringValue* ReturnStringValCopy(StringValue* _Val)
	{
		return _Val;
	}

	/// <summary>
	/// A raw 32-byte block copy, with no per-field handling.
	/// </summary>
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

	internal unsafe static void NoOpCopyString(ElementRef* self, ElementRef* _Right)
	{
	}

	/// <summary>
	/// Stores and then adds a reference, so this pointer owns one reference, which
	/// DestroyRxObjectPtr releases.
	/// </summary>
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

	/// <summary>
	/// Zeroes the first 8 bytes of the union.
	/// </summary>
	internal unsafe static StringValue._Bxty* ClearBxtyPtr(StringValue._Bxty* self)
	{
		*(long*)self = 0L;
		return self;
	}

	internal unsafe static _Fake_proxy_ptr_impl* ReturnProxyPtr(_Fake_proxy_ptr_impl* self, _Fake_allocator* allocator, _Container_base0* container)
	{
		return self;
	}

	/// <summary>
	/// memmove is used so the ranges may overlap; CopyBytes uses memcpy and so needs ranges that do
	/// not overlap.
	/// </summary>
	internal unsafe static sbyte* MoveBytes(sbyte* _First1, sbyte* _First2, ulong _Count)
	{
		memmove(_First1, _First2, _Count);
		return _First1;
	}

	/// <summary>
	/// For 1-byte chars the count equals the byte count, so the limit is the whole ulong range.
	/// </summary>
	internal unsafe static ulong GetMaxSize(CharAllocator* self)
	{
		return ulong.MaxValue;
	}

	internal unsafe static CharAllocator* CastStringStorageToCharAllocator(StringStorage* self)
	{
		return (CharAllocator*)self;
	}

	internal unsafe static CharAllocator* CastStringToCharAllocator(ElementRef* self)
	{
		return (CharAllocator*)self;
	}

	/// <summary>
	/// Returns the pointer to the larger value, and _Left on a tie; MinPointer also returns _Left
	/// on a tie. Example: with *_Left = 5 and *_Right = 5, both methods return _Left.
	/// </summary>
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

	/// <summary>
	/// _Count is used directly as the byte size since each sbyte is one byte; the thresholds match
	/// AllocateBytesChecked.
	/// </summary>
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

	/// <summary>
	/// Returns _Where unchanged and ignores _Size, so no memory is obtained.
	/// </summary>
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

	/// <summary>
	/// Releases the reference taken by SetRxObjectPtr or Attach.
	/// </summary>
	internal unsafe static void DestroyRxObjectPtr(NativeLayouts.CModelRxObjectPtr* self)
	{
		ReleaseReference(self);
	}

	internal unsafe static void NoOpBxty(StringValue._Bxty* self)
	{
	}

	internal unsafe static void NoOpStringVal(StringValue* self)
	{
	}

	internal unsafe static void NoOpStringStorage(StringStorage* self)
	{
	}

	internal unsafe static void NoOpContainerBase2(_Container_base0* self)
	{
	}

	internal unsafe static CharAllocator* CastStringStorageToCharAllocatorAlt(StringStorage* self)
	{
		return (CharAllocator*)self;
	}

	internal unsafe static CharAllocator* CastStringToCharAllocatorAlt(ElementRef* self)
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

	/// <summary>
	/// Like the assembly getters, the base-component getters ignore their argument, and lookup for
	/// another class goes through CreateModelObject.
	/// </summary>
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

	/// <summary>
	/// The base-component impl pair works like AssemblyImplFromHandle and AssemblyImplToHandle,
	/// with a cast to CModelBaseComponentImpl.
	/// </summary>
	[SecuritySafeCritical]
	internal unsafe static CModelBaseComponentImpl BaseComponentFromHandle(BaseComponentImplHandle* handle)
	{
		return (CModelBaseComponentImpl)((GCHandle)new IntPtr(*(long*)handle)).Target;
	}

	internal unsafe static BaseComponentImplHandle* BaseComponentToHandle(BaseComponentImplHandle* handle, CModelBaseComponentImpl target)
	{
		*(long*)handle = ((IntPtr)GCHandle.Alloc(target)).ToInt64();
		return handle;
	}

	internal unsafe static NativeLayouts.CModelBaseComponent* GetBaseComponent(NativeLayouts.BaseComponentHandle* handle)
	{
		return *(NativeLayouts.CModelBaseComponent**)handle;
	}

	/// <summary>
	/// BaseComponentRxClass is the parent of ComponentRxClass, so component wrappers are kept as
	/// well.
	/// </summary>
	internal unsafe static NativeLayouts.BaseComponentHandle* SetBaseComponentObject(NativeLayouts.BaseComponentHandle* handle, NativeLayouts.CModelRxObjectPtr* pObject)
	{
		*(long*)handle = 0L;
		NativeLayouts.CModelRxObject* target = *(NativeLayouts.CModelRxObject**)pObject;
		Attach(handle, target, BaseComponentRxClass);
		return handle;
	}

	internal unsafe static ElementRef* ReturnStringArg(ElementRef* _Val)
	{
		return _Val;
	}

	internal unsafe static void NoOpGtPair(CharAllocator* _Left, CharAllocator* _Right)
	{
	}

	/// <summary>
	/// Releases self's own contents before TakeContents takes over _Right's; the _Equal_allocators
	/// tag is not read.
	/// </summary>
	internal unsafe static void MoveAssignString(ElementRef* self, ElementRef* _Right, _Equal_allocators tag)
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
	internal unsafe static CModelBaseWeldImpl BaseWeldFromHandle(BaseWeldImplHandle* handle)
	{
		return (CModelBaseWeldImpl)((GCHandle)new IntPtr(*(long*)handle)).Target;
	}

	internal unsafe static BaseWeldImplHandle* BaseWeldToHandle(BaseWeldImplHandle* handle, CModelBaseWeldImpl target)
	{
		*(long*)handle = ((IntPtr)GCHandle.Alloc(target)).ToInt64();
		return handle;
	}

	internal unsafe static NativeLayouts.CModelBaseWeld* GetBaseWeld(NativeLayouts.BaseWeldHandle* handle)
	{
		return *(NativeLayouts.CModelBaseWeld**)handle;
	}

	/// <summary>
	/// BaseWeldRxClass is the parent of the weld, polygon-weld and logical-weld descriptors, so
	/// wrappers of all three are kept.
	/// </summary>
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

	/// <summary>
	/// Beams answer protocol queries through GetRxObject, with the beam viewed as a part, whereas
	/// assemblies, base components and base welds use CreateModelObject.
	/// </summary>
	internal unsafe static NativeLayouts.CModelRxObject* GetBeamObject(NativeLayouts.CModelBeam* beam, NativeLayouts.CModelRxClass* protocolClass)
	{
		return GetRxObject((NativeLayouts.CModelPart*)beam, protocolClass);
	}

	[SecuritySafeCritical]
	internal unsafe static Offset OffsetFromHandle(TeklaOffsetHandle* handle)
	{
		return (Offset)((GCHandle)new IntPtr(*(long*)handle)).Target;
	}

	internal unsafe static TeklaOffsetHandle* OffsetToHandle(TeklaOffsetHandle* handle, Offset target)
	{
		*(long*)handle = ((IntPtr)GCHandle.Alloc(target)).ToInt64();
		return handle;
	}

	[SecuritySafeCritical]
	internal unsafe static CModelBeamImpl BeamFromHandle(BeamImplHandle* handle)
	{
		return (CModelBeamImpl)((GCHandle)new IntPtr(*(long*)handle)).Target;
	}

	internal unsafe static BeamImplHandle* BeamToHandle(BeamImplHandle* handle, CModelBeamImpl target)
	{
		*(long*)handle = ((IntPtr)GCHandle.Alloc(target)).ToInt64();
		return handle;
	}

	internal unsafe static NativeLayouts.CModelBeam* GetBeam2(NativeLayouts.BeamHandle* handle)
	{
		return *(NativeLayouts.CModelBeam**)handle;
	}

	/// <summary>
	/// GetOffset and GetOffsetAlt read the handle's first word in the same way.
	/// </summary>
	internal unsafe static NativeLayouts.CModelOffset* GetOffset(NativeLayouts.OffsetHandle* handle)
	{
		return *(NativeLayouts.CModelOffset**)handle;
	}

	internal unsafe static NativeLayouts.CModelOffset* GetOffsetAlt(NativeLayouts.OffsetHandle* handle)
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

	/// <summary>
	/// Bolt arrays hand the query to BoltGroupQueryX, the bolt-group level lookup.
	/// </summary>
	internal unsafe static NativeLayouts.CModelRxObject* GetBoltArrayObject(NativeLayouts.CModelBoltArray* boltArray, NativeLayouts.CModelRxClass* protocolClass)
	{
		return BoltGroupQueryX((NativeLayouts.CModelBoltGroup*)boltArray, protocolClass);
	}

	/// <summary>
	/// Recovers the impl that NewModelObject builds around a BoltArray; a handle to any other impl
	/// type makes the cast throw InvalidCastException.
	/// </summary>
	[SecuritySafeCritical]
	internal unsafe static CModelBoltArrayImpl BoltArrayFromHandle(BoltArrayImplHandle* handle)
	{
		return (CModelBoltArrayImpl)((GCHandle)new IntPtr(*(long*)handle)).Target;
	}
}
