/*
 * Connects native model object layouts to managed implementation objects, and supplies small
 * pointer utilities for native container code. The Phase, Position and Profile accessors share one
 * path: GetImplementationHandle yields a slot holding a GCHandle IntPtr, the matching Get…Impl
 * turns it back into the managed implementation, and the getter or setter reads or writes a field
 * of the wrapped managed model object (m_TPhase, m_TPosition or m_TProfile). The matching
 * Set…ImplHandle must have stored a handle in that slot before any of those accessors run. The
 * class-descriptor functions return one static descriptor per kind, and IsDerivedFrom walks
 * descriptor parents. The container helpers reinterpret, copy, exchange or swap raw pointers and
 * allocate list nodes.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using Std;

internal partial class Module1
{
    #region STL

    /// <summary>
    /// Placement delete overloads pair with PlacementNew below: placement new allocated nothing, so
    /// there is nothing to release, and the storage stays owned by whoever supplied it.
    /// </summary>
    internal static unsafe void delete(void* A_0, void* A_1, PlacementTagOwnerA.__clr_placement_new_t A_2)
    {
    }

    internal static unsafe void delete(void* A_0, void* A_1, PlacementTagOwnerB.__clr_placement_new_t A_2)
    {
    }

    /// <summary>
    /// Allocates nothing and ignores size; it hands back the caller's address, so the caller must
    /// already own at least size writable bytes at where. The tag type only selects this overload.
    /// </summary>
    internal static unsafe void* PlacementNew(ulong size, void* where, PlacementTagOwnerA.__clr_placement_new_t tag)
    {
        return where;
    }

    internal static unsafe void* PlacementNew(ulong size, void* where, PlacementTagOwnerB.__clr_placement_new_t tag)
    {
        return where;
    }

    /// <summary>
    /// Fills count bytes starting at first with ch through memset and returns the pointer memset
    /// returns, which is its destination, so callers get first back. A count of zero writes
    /// nothing.
    /// </summary>
    internal static unsafe sbyte* FillMemory(sbyte* first, ulong count, sbyte ch)
    {
        return (sbyte*)memset(first, ch, count);
    }

    internal static double AbsoluteValue(double value)
    {
        return AbsDouble(value);
    }

    #endregion

    #region Helper functions

    /// <summary>
    /// Writes node into the first pointer-sized field of the iterator, ignores list, and returns
    /// self so the call can be chained.
    /// </summary>
    internal static unsafe Std.StringWordMapIterator* StoreNodePointer(Std.StringWordMapIterator* self, Std.StringWordMapNode* node, Std.StringWordMapVal* list)
    {
        *(Std.StringWordMapNode**)self = node;
        return self;
    }

    /// <summary>
    /// This cast and the To… casts that follow reinterpret one address as another view of the same
    /// object. They copy nothing and rely on that view starting at offset zero.
    /// </summary>
    internal static unsafe Std.EntryTreeVal* ToEntryTreeVal(Std.TreeBase* tree)
    {
        return (Std.EntryTreeVal*)tree;
    }

    internal static unsafe Std.StringWordMapVal* ToStringWordTreeVal(Std.StringWordMapTree* list)
    {
        return (Std.StringWordMapVal*)list;
    }

    internal static unsafe Std.StringLessComparer* ToNoPointer(Std.StringWordMapTree* list)
    {
        return (Std.StringLessComparer*)list;
    }

    /// <summary>
    /// Orders view-vector keys by the signed int in their first four bytes only, so two keys with
    /// equal leading ints compare as equivalent whatever follows. For example, keys starting with 3
    /// and 7 give true for (3, 7) and false for (7, 3).
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsLessThan(Std.IteratorRef* self, em_view_vector* left, em_view_vector* right)
    {
        return *(int*)left < *(int*)right;
    }

    internal static unsafe Std.ViewVectorMapVal* ToViewVectorTreeVal(Std.ContainerRef* container)
    {
        return (Std.ViewVectorMapVal*)container;
    }

    internal static unsafe Std.IteratorRef* ToViewVectorComparer(Std.ContainerRef* container)
    {
        return (Std.IteratorRef*)container;
    }

    internal static unsafe Std.StringLessComparer* ToStringLessComparer(Std.StringWordMapComparerPair* blob)
    {
        return (Std.StringLessComparer*)blob;
    }

    internal static unsafe Std.IteratorRef* ToViewVectorComparer(Std.ViewVectorMapComparerPair* blob)
    {
        return (Std.IteratorRef*)blob;
    }

    internal static unsafe st_RContourPointData* PassThroughContourPoint(st_RContourPointData* arg)
    {
        return arg;
    }

    internal static unsafe Std.ValueRef* ForwardEntryValuePointer(Std.ValueRef* value)
    {
        return value;
    }

    /// <summary>
    /// Works in bytes so the stride is explicit: each step is 64 bytes, so an offset of 2 moves the
    /// pointer 128 bytes and a negative offset moves it back.
    /// </summary>
    internal static unsafe void AdvanceContourPointer(st_RContourPointData** where, long offset)
    {
        *(byte**)where += offset * 64L;
    }

    /// <summary>
    /// Same byte-wise advance with a 24-byte stride: an offset of 3 moves the pointer 72 bytes.
    /// </summary>
    internal static unsafe void AdvanceGeoPointPointer(st_GeoPoint3d** where, long offset)
    {
        *(byte**)where += offset * 24L;
    }

    /// <summary>
    /// The allocator argument is not read; the copy itself is done by CopyPlainMapEntry, so any
    /// copy rules live there.
    /// </summary>
    internal static unsafe void AssignPlainMapEntry(Std.AllocatorRefI* allocator, Std.NativeBlock40C* target, Std.NativeBlock40C* source)
    {
        CopyPlainMapEntry(target, source);
    }

    /// <summary>
    /// Copies only the pointer value, so target and source then refer to the same node; nothing is
    /// cloned or reference counted.
    /// </summary>
    internal static unsafe void AssignPlainMapNodePointer(Std.Native72Block01** target, Std.Native72Block01** source)
    {
        *target = *source;
    }

    internal static unsafe void AssignPlainMapEntry(Std.AllocatorRefJ* allocator, Std.ElementRefUm* target, Std.ElementRefUm* source)
    {
        CopyPlainMapEntry(target, source);
    }

    internal static unsafe void AssignPlainMapNodePointer(Std.PairHeadRef** target, Std.PairHeadRef** source)
    {
        *target = *source;
    }

    internal static unsafe Std.ElementRef* ToStringWordEntryKey(Std.StringWordMapEntry* value)
    {
        return (Std.ElementRef*)value;
    }

    internal static unsafe void AssignStringWordEntry(Std.StringWordMapNodeAllocator* allocator, Std.StringWordMapEntry* target, Std.StringWordMapEntry* source)
    {
        CopyStringWordEntry(target, source);
    }

    internal static unsafe void AssignStringWordNodePointer(Std.StringWordMapNode** target, Std.StringWordMapNode** source)
    {
        *target = *source;
    }

    internal static unsafe em_view_vector* ToViewVectorEntryKey(Std.VectorBase* value)
    {
        return (em_view_vector*)value;
    }

    internal static unsafe void AssignViewVectorEntry(Std.ViewVectorMapNodeAllocator* allocator, Std.VectorBase* target, Std.VectorBase* source)
    {
        CopyPlainMapEntry(target, source);
    }

    internal static unsafe void AssignViewVectorNodePointer(Std.VectorRef** target, Std.VectorRef** source)
    {
        *target = *source;
    }

    /// <summary>
    /// Unlike the byte-wise advances above, this uses typed arithmetic on uint*, so each step is
    /// sizeof(uint) = 4 bytes: an offset of 3 moves the pointer 12 bytes.
    /// </summary>
    internal static unsafe void AdvanceUintPointer(uint** where, long offset)
    {
        *where += offset;
    }

    internal static unsafe st_RBoltData* PassThroughBoltData(st_RBoltData* arg)
    {
        return arg;
    }

    internal static unsafe void AssignBoltElement(Std.BoltAllocator* allocator, st_RBoltData* target, st_RBoltData* source)
    {
        CopyBoltData(target, source);
    }

    internal static unsafe st_RData_Face3D* PassThroughFace3D(st_RData_Face3D* arg)
    {
        return arg;
    }

    internal static unsafe st_RData_Loop3D* PassThroughLoop3D(st_RData_Loop3D* arg)
    {
        return arg;
    }

    /// <summary>
    /// Treats the loop as the point vector at its start and assigns that vector, so the loop's copy
    /// behaviour is whatever AssignPointVector does.
    /// </summary>
    internal static unsafe void AssignLoopElement(Std.Loop3DAllocator* allocator, st_RData_Loop3D* target, st_RData_Loop3D* source)
    {
        AssignPointVector((Std.GeoPointVector*)target, (Std.GeoPointVector*)source);
    }

    internal static unsafe st_RContourPointData* ReturnContourPoint(st_RContourPointData* arg)
    {
        return arg;
    }

    internal static unsafe Std.ReturnRefYz* PassThroughYz(Std.ReturnRefYz* arg)
    {
        return arg;
    }

    internal static unsafe Std._One_then_variadic_args_t* PassThroughOneThenVariadic(Std._One_then_variadic_args_t* arg)
    {
        return arg;
    }

    internal static unsafe uint* PassThroughUint(uint* arg)
    {
        return arg;
    }

    internal static unsafe void AssignIntThroughPointer(Std.IntAllocator* allocator, uint* target, uint* source)
    {
        *target = *source;
    }

    internal static unsafe st_RBoltData* ReturnBoltData(st_RBoltData* arg)
    {
        return arg;
    }

    internal static unsafe void AssignBoltDataElement(Std.BoltAllocator* allocator, st_RBoltData* target, st_RBoltData* source)
    {
        CopyBoltData(target, source);
    }

    internal static unsafe uint* ReturnUintPointer(uint* arg)
    {
        return arg;
    }

    internal static unsafe Std.EntryTreeVal* ReturnEntryTreeValAlt(Std.EntryTreeVal* value)
    {
        return value;
    }

    internal static unsafe Std.StringWordMapVal* ReturnStringWordTreeValAlt(Std.StringWordMapVal* value)
    {
        return value;
    }

    internal static unsafe Std.ViewVectorMapVal* ReturnViewVectorTreeValAlt(Std.ViewVectorMapVal* value)
    {
        return value;
    }

    /// <summary>
    /// Same vector assignment as AssignLoopElement, but it returns self so the result can be
    /// chained like an assignment operator.
    /// </summary>
    internal static unsafe st_RData_Loop3D* CopyLoop3D(st_RData_Loop3D* self, st_RData_Loop3D* source)
    {
        AssignPointVector((Std.GeoPointVector*)self, (Std.GeoPointVector*)source);
        return self;
    }

    /// <summary>
    /// Delegates the whole tree copy to CopyTree on the two maps viewed as tree bases, then returns
    /// self.
    /// </summary>
    internal static unsafe Std.TreeNodeRef* CopyEntryMap(Std.TreeNodeRef* self, Std.TreeNodeRef* source)
    {
        CopyTree((Std.TreeBase*)self, (Std.TreeBase*)source);
        return self;
    }

    internal static unsafe void* AsVoidPointerPlainMapEntry(Std.NativeBlock40C* item)
    {
        return item;
    }

    internal static unsafe Std.Native72Block01** ReturnPlainMapNodePointerPointer(Std.Native72Block01** arg)
    {
        return arg;
    }

    internal static unsafe void* AsVoidPointerPlainMapEntry(Std.ElementRefUm* item)
    {
        return item;
    }

    internal static unsafe Std.PairHeadRef** ReturnPlainMapNodePointerPointer(Std.PairHeadRef** arg)
    {
        return arg;
    }

    internal static unsafe void* AsVoidPointerStringWordEntry(Std.StringWordMapEntry* item)
    {
        return item;
    }

    internal static unsafe Std.StringWordMapNode** ReturnStringWordNodePointerPointer(Std.StringWordMapNode** arg)
    {
        return arg;
    }

    internal static unsafe void* AsVoidPointerViewVectorEntry(Std.VectorBase* item)
    {
        return item;
    }

    internal static unsafe Std.VectorRef** ReturnViewVectorNodePointerPointer(Std.VectorRef** arg)
    {
        return arg;
    }

    internal static unsafe st_RData_Loop3D* ReturnLoop3D(st_RData_Loop3D* arg)
    {
        return arg;
    }

    /// <summary>
    /// Moves rather than copies: the point-vector contents of source are handed to target through
    /// MovePointVectorContents.
    /// </summary>
    internal static unsafe void MoveLoop3D(Std.Loop3DAllocator* allocator, st_RData_Loop3D* target, st_RData_Loop3D* source)
    {
        MovePointVectorContents((Std.GeoPointVector*)target, (Std.GeoPointVector*)source);
    }

    /// <summary>
    /// The tag arguments only pick this overload. The entry is produced by BuildEntry, which gets
    /// the tree viewed as its entry allocator and the tree's leading 64-bit word.
    /// </summary>
    internal static unsafe Std.EntryRef* LocateEntry(Std.TreeBase* tree, Std.ValueRef* value, Std.TreeBase._Copy_tag copyTag, Std.CopyTag tag)
    {
        return BuildEntry((Std.EntryAllocator*)tree, *(long*)tree, value);
    }

    internal static unsafe Std.GeoPointVector* ReturnGeoPointVectorAlt(Std.GeoPointVector* arg)
    {
        return arg;
    }

    internal static unsafe void MoveGeoPointVector(Std.Loop3DAllocatorRef* allocator, Std.GeoPointVector* target, Std.GeoPointVector* source)
    {
        MovePointVectorContents(target, source);
    }

    internal static unsafe st_GeoPoint3d* ReturnGeoPoint3d(st_GeoPoint3d* arg)
    {
        return arg;
    }

    internal static unsafe void* AsVoidPointerUint(uint* item)
    {
        return item;
    }

    internal static unsafe uint* ReturnUintPointerAlt(uint* arg)
    {
        return arg;
    }

    internal static unsafe void AssignIntValue(Std.IntAllocator* allocator, uint* target, uint* source)
    {
        *target = *source;
    }

    internal static unsafe uint* ReturnUintPointerB(uint* arg)
    {
        return arg;
    }

    internal static unsafe void AssignIntValueFromUint(Std.IntAllocator* allocator, uint* target, uint* source)
    {
        *target = *source;
    }

    internal static unsafe Std.Loop3DAllocator* ReturnLoop3DAllocatorAlt(Std.Loop3DAllocator* arg)
    {
        return arg;
    }

    /// <summary>
    /// This and the other Exchange… functions return the old pointer and store the new one in a
    /// single call. The new value arrives as void** and is reinterpreted to the slot's type without
    /// any check.
    /// </summary>
    internal static unsafe st_RData_Loop3D* ExchangeLoop3DPointer(st_RData_Loop3D** value, void** newValue)
    {
        st_RData_Loop3D* old = *value;
        *value = (st_RData_Loop3D*)*newValue;
        return old;
    }

    internal static unsafe Std.TreeNodeRef* ReturnEntryMap(Std.TreeNodeRef* arg)
    {
        return arg;
    }

    internal static unsafe Std.Loop3DAllocatorRef* ReturnGeoPointVectorAllocator(Std.Loop3DAllocatorRef* arg)
    {
        return arg;
    }

    internal static unsafe Std.GeoPointVector* ExchangeGeoPointVectorPointer(Std.GeoPointVector** value, void** newValue)
    {
        Std.GeoPointVector* old = *value;
        *value = (Std.GeoPointVector*)*newValue;
        return old;
    }

    internal static unsafe Std.GeoPointAllocator* ReturnGeoPointAllocator(Std.GeoPointAllocator* arg)
    {
        return arg;
    }

    internal static unsafe st_GeoPoint3d* ExchangeGeoPoint3dPointer(st_GeoPoint3d** value, void** newValue)
    {
        st_GeoPoint3d* old = *value;
        *value = (st_GeoPoint3d*)*newValue;
        return old;
    }

    internal static unsafe Std.BitVector* ReturnBitVectorAlt(Std.BitVector* arg)
    {
        return arg;
    }

    internal static unsafe Std.IntRange* ReturnIntRange(Std.IntRange* arg)
    {
        return arg;
    }

    internal static unsafe int* ExchangeIntPointer(int** value, void** newValue)
    {
        int* old = *value;
        *value = (int*)*newValue;
        return old;
    }

    internal static unsafe Std.EntryAllocator* ReturnEntryTreeNodeAllocator(Std.EntryAllocator* arg)
    {
        return arg;
    }

    internal static unsafe Std.UintVector* ReturnUintVectorAlt(Std.UintVector* arg)
    {
        return arg;
    }

    /// <summary>
    /// Value version of the exchange pattern: if *value is 5 and *newValue is 9, it returns 5 and
    /// leaves *value at 9. *newValue is left unchanged.
    /// </summary>
    internal static unsafe ulong ExchangeUlongValue(ulong* value, ulong* newValue)
    {
        ulong old = *value;
        *value = *newValue;
        return old;
    }

    /// <summary>
    /// Swaps the two pointer slots through a temporary; passing the same slot twice leaves it
    /// unchanged.
    /// </summary>
    internal static unsafe void SwapEntryPointers(Std.EntryRef** left, Std.EntryRef** right)
    {
        Std.EntryRef* temp = *left;
        *left = *right;
        *right = temp;
    }

    internal static unsafe Std.IntAllocator* ReturnUintAllocator(Std.IntAllocator* arg)
    {
        return arg;
    }

    internal static unsafe uint* ExchangeUintPointer(uint** value, void** newValue)
    {
        uint* old = *value;
        *value = (uint*)*newValue;
        return old;
    }

    internal static unsafe void NoOpResetEntry(Std.EntryTreeVal* self, Std.EntryRef* entry)
    {
    }

    internal static unsafe void SwapEntryPointerValues(Std.EntryRef** left, Std.EntryRef** right)
    {
        Std.EntryRef* temp = *left;
        *left = *right;
        *right = temp;
    }

    /// <summary>
    /// Same construction as LocateEntry, without the tag arguments.
    /// </summary>
    internal static unsafe Std.EntryRef* LocateEntryByValue(Std.TreeBase* tree, Std.ValueRef* value)
    {
        return BuildEntry((Std.EntryAllocator*)tree, *(long*)tree, value);
    }

    internal static unsafe void* AsVoidPointerGeoPointVector(Std.GeoPointVector* item)
    {
        return item;
    }

    internal static unsafe st_RData_Loop3D** ReturnLoop3DPointerPointer(st_RData_Loop3D** arg)
    {
        return arg;
    }

    internal static unsafe Std.GeoPointVector** ReturnGeoPointVectorPointerPointer(Std.GeoPointVector** arg)
    {
        return arg;
    }

    internal static unsafe st_GeoPoint3d** ReturnGeoPoint3dPointerPointer(st_GeoPoint3d** arg)
    {
        return arg;
    }

    internal static unsafe int** ReturnIntPointerPointer(int** arg)
    {
        return arg;
    }

    internal static unsafe uint** ReturnUintPointerPointer(uint** arg)
    {
        return arg;
    }

    internal static unsafe Std.EntryRef** ReturnEntryPointerPointer(Std.EntryRef** arg)
    {
        return arg;
    }

    internal static unsafe Std.ValueRef* ReturnEntryValue(Std.ValueRef* arg)
    {
        return arg;
    }

    internal static unsafe void AssignEntryValue(Std.EntryAllocator* allocator, Std.ValueRef* target, Std.ValueRef* source)
    {
        CopyPlainMapEntry(target, source);
    }

    internal static unsafe void AssignEntryPointer(Std.EntryRef** target, Std.EntryRef** source)
    {
        *target = *source;
    }

    internal static unsafe Std.EntryRef* ExchangeEntryPointer(Std.EntryRef** value, void** newValue)
    {
        Std.EntryRef* old = *value;
        *value = (Std.EntryRef*)*newValue;
        return old;
    }

    internal static unsafe void* AsVoidPointerEntryValue(Std.ValueRef* item)
    {
        return item;
    }

    internal static unsafe Std.EntryRef** ReturnEntryPointerRef(Std.EntryRef** arg)
    {
        return arg;
    }

    /// <summary>
    /// Returns null for every iterator, so callers get no owning container from this base.
    /// </summary>
    internal static unsafe Std._Container_base0* NullContainerBase(Std._Iterator_base0* iterator)
    {
        return null;
    }

    internal static unsafe Std.ElementRef* ReturnStringRef(Std.ElementRef* arg)
    {
        return arg;
    }

    internal static unsafe int* ReturnIntPointer(int* arg)
    {
        return arg;
    }

    /// <summary>
    /// Reads only the first pointer-sized field of the smart-pointer layout; true means that field
    /// is null.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsNullModelBaseObject(NativeLayouts.CModelBaseObjectPtr* pointer)
    {
        return *(void**)pointer == null;
    }

    #endregion

    #region Phase

    /// <summary>
    /// Every phase shares the one static PhaseClassDescriptor, so this and GetPhaseRxClass return
    /// the same pointer.
    /// </summary>
    internal static unsafe NativeLayouts.CModelRxClass* GetDefaultRxClass()
    {
        return PhaseClassDescriptor;
    }

    /// <summary>
    /// The phase argument is not read, so the answer is the same for every instance, including
    /// null.
    /// </summary>
    internal static unsafe NativeLayouts.CModelRxClass* GetPhaseRxClass(NativeLayouts.CModelPhase* phase)
    {
        return PhaseClassDescriptor;
    }

    /// <summary>
    /// Protocol queries go through the shared QueryRxObject; what comes back for an unsupported
    /// protocolClass is up to that function.
    /// </summary>
    internal static unsafe NativeLayouts.CModelRxObject* QueryPhaseRxObject(NativeLayouts.CModelPhase* phase, NativeLayouts.CModelRxClass* protocolClass)
    {
        return QueryRxObject(phase, protocolClass);
    }

    /// <summary>
    /// Native phase to implementation slot, slot to the managed CModelPhaseImpl through its
    /// GCHandle, then the PhaseNumber of the wrapped phase. This fails if the slot holds no handle
    /// or m_TPhase is null.
    /// </summary>
    internal static unsafe int GetPhaseNumber(NativeLayouts.CModelPhase* phase)
    {
        return GetPhaseImpl((PhaseImplHandle*)GetImplementationHandle((NativeLayouts.CModelObject*)phase)).m_TPhase.PhaseNumber;
    }

    /// <summary>
    /// Writes through the same path, so the change lands on the managed phase object itself and is
    /// seen by any other holder of that object.
    /// </summary>
    internal static unsafe void SetPhaseNumber(NativeLayouts.CModelPhase* phase, int value)
    {
        GetPhaseImpl((PhaseImplHandle*)GetImplementationHandle((NativeLayouts.CModelObject*)phase)).m_TPhase.PhaseNumber = value;
    }

    /// <summary>
    /// IsCurrentPhase is exposed as an int, passed through unchanged both ways.
    /// </summary>
    internal static unsafe int GetIsCurrentPhase(NativeLayouts.CModelPhase* phase)
    {
        return GetPhaseImpl((PhaseImplHandle*)GetImplementationHandle((NativeLayouts.CModelObject*)phase)).m_TPhase.IsCurrentPhase;
    }

    internal static unsafe void SetIsCurrentPhase(NativeLayouts.CModelPhase* phase, int value)
    {
        GetPhaseImpl((PhaseImplHandle*)GetImplementationHandle((NativeLayouts.CModelObject*)phase)).m_TPhase.IsCurrentPhase = value;
    }

    /// <summary>
    /// Replaces the wrapped managed phase with the one resolved from value. Later getters and
    /// setters on this native phase then work on the new object.
    /// </summary>
    internal static unsafe void SetPhase(NativeLayouts.CModelPhase* phase, void* value)
    {
        Dynamic.Tekla.Structures.Model.Phase managedPhase = ResolvePhaseHandle((TeklaPhaseHandle*)value);
        GetPhaseImpl((PhaseImplHandle*)GetImplementationHandle((NativeLayouts.CModelObject*)phase)).m_TPhase = managedPhase;
    }

    /// <summary>
    /// Turns the IntPtr stored in the slot back into its GCHandle. The slot must hold a handle made
    /// by SetPhaseImplHandle: a zero IntPtr makes FromIntPtr throw, and a handle to another type
    /// makes the cast throw InvalidCastException.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe CModelPhaseImpl GetPhaseImpl(PhaseImplHandle* slot)
    {
        GCHandle handle = GCHandle.FromIntPtr(*(IntPtr*)slot);
        return (CModelPhaseImpl)handle.Target;
    }

    /// <summary>
    /// Allocates a normal GCHandle, which keeps impl alive while the handle exists, and stores its
    /// IntPtr in the slot. That value is what GetPhaseImpl reads back.
    /// </summary>
    internal static unsafe PhaseImplHandle* SetPhaseImplHandle(PhaseImplHandle* slot, CModelPhaseImpl impl)
    {
        *(IntPtr*)slot = GCHandle.ToIntPtr(GCHandle.Alloc(impl));
        return slot;
    }

    /// <summary>
    /// The handle layout begins with the native phase pointer, so one dereference yields it.
    /// </summary>
    internal static unsafe NativeLayouts.CModelPhase* GetPhaseFromPointer(NativeLayouts.PhaseHandle* pointer)
    {
        return *(NativeLayouts.CModelPhase**)pointer;
    }

    #endregion

    #region PolyBeam

    /// <summary>
    /// PolyBeam descriptors follow the same one-static-descriptor rule as phases.
    /// </summary>
    internal static unsafe NativeLayouts.CModelRxClass* GetDefaultPolyBeamRxClass()
    {
        return PolyBeamClassDescriptor;
    }

    internal static unsafe NativeLayouts.CModelRxClass* GetPolyBeamRxClass(NativeLayouts.CModelPolyBeam* beam)
    {
        return PolyBeamClassDescriptor;
    }

    /// <summary>
    /// A poly beam answers protocol queries as a part: it is passed to the part-level GetRxObject.
    /// </summary>
    internal static unsafe NativeLayouts.CModelRxObject* QueryPolyBeamRxObject(NativeLayouts.CModelPolyBeam* beam, NativeLayouts.CModelRxClass* protocolClass)
    {
        return GetRxObject((NativeLayouts.CModelPart*)beam, protocolClass);
    }

    [SecuritySafeCritical]
    internal static unsafe CModelPolyBeamImpl GetPolyBeamImpl(PolyBeamImplHandle* slot)
    {
        GCHandle handle = GCHandle.FromIntPtr(*(IntPtr*)slot);
        return (CModelPolyBeamImpl)handle.Target;
    }

    /// <summary>
    /// Same handle pattern as for phases, for CModelPolyBeamImpl; GetPolyBeamImpl reads it back.
    /// </summary>
    internal static unsafe PolyBeamImplHandle* SetPolyBeamImplHandle(PolyBeamImplHandle* slot, CModelPolyBeamImpl impl)
    {
        *(IntPtr*)slot = GCHandle.ToIntPtr(GCHandle.Alloc(impl));
        return slot;
    }

    internal static unsafe void StorePoint3d(Std.Point3dVector* self, CGEO.CGeoPoint3d* value)
    {
        Point3dVectorSwapCore(self, value);
    }

    #endregion

    #region PolygonWeld

    internal static unsafe NativeLayouts.CModelRxClass* GetDefaultPolygonWeldRxClass()
    {
        return PolygonWeldClassDescriptor;
    }

    internal static unsafe NativeLayouts.CModelRxClass* GetPolygonWeldRxClass(NativeLayouts.CModelPolygonWeld* weld)
    {
        return PolygonWeldClassDescriptor;
    }

    /// <summary>
    /// Polygon welds answer protocol queries through the base-weld lookup.
    /// </summary>
    internal static unsafe NativeLayouts.CModelRxObject* QueryPolygonWeldRxObject(NativeLayouts.CModelPolygonWeld* weld, NativeLayouts.CModelRxClass* protocolClass)
    {
        return GetBaseWeldObject((NativeLayouts.CModelBaseWeld*)weld, protocolClass);
    }

    /// <summary>
    /// Pins the managed logical weld in a new GCHandle and stores its IntPtr in the slot, the same
    /// way the Impl slots are filled.
    /// </summary>
    internal static unsafe TeklaLogicalWeldHandle* SetLogicalWeldHandle(TeklaLogicalWeldHandle* slot, Dynamic.Tekla.Structures.Model.LogicalWeld weld)
    {
        *(IntPtr*)slot = GCHandle.ToIntPtr(GCHandle.Alloc(weld));
        return slot;
    }

    [SecuritySafeCritical]
    internal static unsafe CModelPolygonWeldImpl GetPolygonWeldImpl(PolygonWeldImplHandle* slot)
    {
        GCHandle handle = GCHandle.FromIntPtr(*(IntPtr*)slot);
        return (CModelPolygonWeldImpl)handle.Target;
    }

    internal static unsafe PolygonWeldImplHandle* SetPolygonWeldImplHandle(PolygonWeldImplHandle* slot, CModelPolygonWeldImpl impl)
    {
        *(IntPtr*)slot = GCHandle.ToIntPtr(GCHandle.Alloc(impl));
        return slot;
    }

    internal static unsafe NativeLayouts.CModelPolygonWeld* GetPolygonWeldFromPointer(NativeLayouts.PolygonWeldHandle* pointer)
    {
        return *(NativeLayouts.CModelPolygonWeld**)pointer;
    }

    /// <summary>
    /// Takes the raw logical-weld pointer out of source and lets AssignReference install it in
    /// self, so any reference bookkeeping is done by AssignReference.
    /// </summary>
    internal static unsafe NativeLayouts.LogicalWeldHandle* AssignLogicalWeld(NativeLayouts.LogicalWeldHandle* self, NativeLayouts.LogicalWeldHandle* source)
    {
        NativeLayouts.CModelLogicalWeld* weld = *(NativeLayouts.CModelLogicalWeld**)source;
        AssignReference(self, weld);
        return self;
    }

    internal static unsafe NativeLayouts.CModelLogicalWeld* GetLogicalWeldFromPointer(NativeLayouts.LogicalWeldHandle* pointer)
    {
        return *(NativeLayouts.CModelLogicalWeld**)pointer;
    }

    #endregion

    #region Position

    /// <summary>
    /// Position descriptors follow the same one-static-descriptor rule.
    /// </summary>
    internal static unsafe NativeLayouts.CModelRxClass* GetDefaultPositionRxClass()
    {
        return PositionClassDescriptor;
    }

    internal static unsafe NativeLayouts.CModelRxClass* GetPositionRxClass(NativeLayouts.CModelPosition* position)
    {
        return PositionClassDescriptor;
    }

    internal static unsafe NativeLayouts.CModelRxObject* QueryPositionRxObject(NativeLayouts.CModelPosition* position, NativeLayouts.CModelRxClass* protocolClass)
    {
        return QueryRxObject(position, protocolClass);
    }

    /// <summary>
    /// Position getters and setters all go native position, implementation slot, managed
    /// CModelPositionImpl, then m_TPosition, so each call reads or writes the live managed object.
    /// </summary>
    internal static unsafe double GetPlaneOffset(NativeLayouts.CModelPosition* position)
    {
        return GetPositionImpl((PositionImplHandle*)GetImplementationHandle((NativeLayouts.CModelObject*)position)).m_TPosition.PlaneOffset;
    }

    internal static unsafe void SetPlaneOffset(NativeLayouts.CModelPosition* position, double value)
    {
        GetPositionImpl((PositionImplHandle*)GetImplementationHandle((NativeLayouts.CModelObject*)position)).m_TPosition.PlaneOffset = value;
    }

    internal static unsafe double GetDepthOffset(NativeLayouts.CModelPosition* position)
    {
        return GetPositionImpl((PositionImplHandle*)GetImplementationHandle((NativeLayouts.CModelObject*)position)).m_TPosition.DepthOffset;
    }

    internal static unsafe void SetDepthOffset(NativeLayouts.CModelPosition* position, double value)
    {
        GetPositionImpl((PositionImplHandle*)GetImplementationHandle((NativeLayouts.CModelObject*)position)).m_TPosition.DepthOffset = value;
    }

    internal static unsafe double GetRotationOffset(NativeLayouts.CModelPosition* position)
    {
        return GetPositionImpl((PositionImplHandle*)GetImplementationHandle((NativeLayouts.CModelObject*)position)).m_TPosition.RotationOffset;
    }

    internal static unsafe void SetRotationOffset(NativeLayouts.CModelPosition* position, double value)
    {
        GetPositionImpl((PositionImplHandle*)GetImplementationHandle((NativeLayouts.CModelObject*)position)).m_TPosition.RotationOffset = value;
    }

    /// <summary>
    /// Enum values cross between the native and managed enum types by their underlying integer. The
    /// cast does no range check, so a value with no named member passes through unchanged.
    /// </summary>
    internal static unsafe NativeLayouts.CModelPosition.PlaneEnum GetPlane(NativeLayouts.CModelPosition* position)
    {
        return (NativeLayouts.CModelPosition.PlaneEnum)GetPositionImpl((PositionImplHandle*)GetImplementationHandle((NativeLayouts.CModelObject*)position)).m_TPosition.Plane;
    }

    /// <summary>
    /// Same integer cast in the other direction, also unchecked.
    /// </summary>
    internal static unsafe void SetPlane(NativeLayouts.CModelPosition* position, NativeLayouts.CModelPosition.PlaneEnum value)
    {
        GetPositionImpl((PositionImplHandle*)GetImplementationHandle((NativeLayouts.CModelObject*)position)).m_TPosition.Plane = (Dynamic.Tekla.Structures.Model.Position.PlaneEnum)value;
    }

    internal static unsafe NativeLayouts.CModelPosition.DepthEnum GetDepth(NativeLayouts.CModelPosition* position)
    {
        return (NativeLayouts.CModelPosition.DepthEnum)GetPositionImpl((PositionImplHandle*)GetImplementationHandle((NativeLayouts.CModelObject*)position)).m_TPosition.Depth;
    }

    internal static unsafe void SetDepth(NativeLayouts.CModelPosition* position, NativeLayouts.CModelPosition.DepthEnum value)
    {
        GetPositionImpl((PositionImplHandle*)GetImplementationHandle((NativeLayouts.CModelObject*)position)).m_TPosition.Depth = (Dynamic.Tekla.Structures.Model.Position.DepthEnum)value;
    }

    internal static unsafe NativeLayouts.CModelPosition.RotationEnum GetRotation(NativeLayouts.CModelPosition* position)
    {
        return (NativeLayouts.CModelPosition.RotationEnum)GetPositionImpl((PositionImplHandle*)GetImplementationHandle((NativeLayouts.CModelObject*)position)).m_TPosition.Rotation;
    }

    internal static unsafe void SetRotation(NativeLayouts.CModelPosition* position, NativeLayouts.CModelPosition.RotationEnum value)
    {
        GetPositionImpl((PositionImplHandle*)GetImplementationHandle((NativeLayouts.CModelObject*)position)).m_TPosition.Rotation = (Dynamic.Tekla.Structures.Model.Position.RotationEnum)value;
    }

    /// <summary>
    /// Replaces the wrapped managed position with the one GetPositionNative resolves from value.
    /// The offset and enum accessors above then act on that object.
    /// </summary>
    internal static unsafe void SetPositionStruct(NativeLayouts.CModelPosition* position, void* value)
    {
        Dynamic.Tekla.Structures.Model.Position managedPosition = GetPositionNative((TeklaPositionHandle*)value);
        GetPositionImpl((PositionImplHandle*)GetImplementationHandle((NativeLayouts.CModelObject*)position)).m_TPosition = managedPosition;
    }

    /// <summary>
    /// Same handle recovery as GetPhaseImpl; the slot must hold a handle to a CModelPositionImpl.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe CModelPositionImpl GetPositionImpl(PositionImplHandle* slot)
    {
        GCHandle handle = GCHandle.FromIntPtr(*(IntPtr*)slot);
        return (CModelPositionImpl)handle.Target;
    }

    internal static unsafe PositionImplHandle* SetPositionImplHandle(PositionImplHandle* slot, CModelPositionImpl impl)
    {
        *(IntPtr*)slot = GCHandle.ToIntPtr(GCHandle.Alloc(impl));
        return slot;
    }

    internal static unsafe NativeLayouts.CModelPosition* GetPositionFromPointer(NativeLayouts.PositionHandle* pointer)
    {
        return *(NativeLayouts.CModelPosition**)pointer;
    }

    #endregion

    #region Profile

    /// <summary>
    /// Profile descriptors follow the same one-static-descriptor rule.
    /// </summary>
    internal static unsafe NativeLayouts.CModelRxClass* GetDefaultProfileRxClass()
    {
        return ProfileClassDescriptor;
    }

    internal static unsafe NativeLayouts.CModelRxClass* GetProfileRxClass(NativeLayouts.CModelProfile* profile)
    {
        return ProfileClassDescriptor;
    }

    internal static unsafe NativeLayouts.CModelRxObject* QueryProfileRxObject(NativeLayouts.CModelProfile* profile, NativeLayouts.CModelRxClass* protocolClass)
    {
        return QueryRxObject(profile, protocolClass);
    }

    /// <summary>
    /// Replaces the wrapped managed profile with the one resolved from value; nothing is copied
    /// field by field.
    /// </summary>
    internal static unsafe void SetProfileStruct(NativeLayouts.CModelProfile* profile, void* value)
    {
        Dynamic.Tekla.Structures.Model.Profile managedProfile = ResolveProfileHandle((TeklaProfileHandle*)value);
        GetProfileImpl((ProfileImplHandle*)GetImplementationHandle((NativeLayouts.CModelObject*)profile)).m_TProfile = managedProfile;
    }

    /// <summary>
    /// Same handle recovery, here for a CModelProfileImpl.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe CModelProfileImpl GetProfileImpl(ProfileImplHandle* slot)
    {
        GCHandle handle = GCHandle.FromIntPtr(*(IntPtr*)slot);
        return (CModelProfileImpl)handle.Target;
    }

    internal static unsafe ProfileImplHandle* SetProfileImplHandle(ProfileImplHandle* slot, CModelProfileImpl impl)
    {
        *(IntPtr*)slot = GCHandle.ToIntPtr(GCHandle.Alloc(impl));
        return slot;
    }

    internal static unsafe NativeLayouts.CModelProfile* GetProfileFromPointer(NativeLayouts.ProfileHandle* pointer)
    {
        return *(NativeLayouts.CModelProfile**)pointer;
    }

    #endregion

    #region RxClass

    /// <summary>
    /// Always runs DestroyRxClass. Bit 0 of flags decides whether the 24-byte block is also freed.
    /// With flags 0 the object is only torn down and its memory stays with the caller. Either way
    /// the same address is returned.
    /// </summary>
    internal static unsafe void* DeleteRxClass(NativeLayouts.CModelRxClass* rxClass, uint flags)
    {
        DestroyRxClass(rxClass);
        if ((flags & 1u) != 0u)
        {
            delete(rxClass, 24ul);
        }
        return rxClass;
    }

    /// <summary>
    /// Both HUD descriptor functions return HudClassDescriptor and ignore their argument.
    /// </summary>
    internal static unsafe NativeLayouts.CModelRxClass* GetDefaultHudRxClass()
    {
        return HudClassDescriptor;
    }

    internal static unsafe NativeLayouts.CModelRxClass* GetHudRxClass(NativeLayouts.CModelRxClass* rxClass)
    {
        return HudClassDescriptor;
    }

    internal static unsafe NativeLayouts.CModelRxObject* QueryHudRxObject(NativeLayouts.CModelRxClass* rxClass, NativeLayouts.CModelRxClass* protocolClass)
    {
        return QueryRxObject(rxClass, protocolClass);
    }

    /// <summary>
    /// Walks from rxClass up through GetParentRxClass until it meets baseClass or runs out of
    /// parents. For C whose parent is B, whose parent is A: (C, A) checks C, B, then A and returns
    /// true. A class counts as derived from itself. A null rxClass or null baseClass gives false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsDerivedFrom(NativeLayouts.CModelRxClass* rxClass, NativeLayouts.CModelRxClass* baseClass)
    {
        for (NativeLayouts.CModelRxClass* current = rxClass; current != null; current = GetParentRxClass(current))
        {
            if (current == baseClass)
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// The list object is read both as its value part and as its node allocator at the same
    /// address; FreeListNodes then frees the nodes using that allocator.
    /// </summary>
    internal static unsafe void ClearListNodes(Std.StdList* list)
    {
        FreeListNodes((Std.StdListVal*)list, (Std.StdListNodeAllocator*)list);
    }

    internal static unsafe void ClearListNodes(Std.StdListBase* list)
    {
        FreeListNodes((Std.StdListVal*)list, (Std.StdListNodeAllocator*)list);
    }

    internal static unsafe void ClearListHead(Std.RxClassPtrVector* list)
    {
        OrphanAllPoint3dIteratorsCore(list);
    }

    internal static unsafe NativeLayouts.CModelRxClass* GetRxClassFromPointer(NativeLayouts.RxClassHandle* pointer)
    {
        return *(NativeLayouts.CModelRxClass**)pointer;
    }

    internal static unsafe Std.StdListVal* AsListVal(Std.StdListBase* list)
    {
        return (Std.StdListVal*)list;
    }

    internal static unsafe Std.StdListNodeAllocator* AsListNodeAllocator(Std.StdListBase* list)
    {
        return (Std.StdListNodeAllocator*)list;
    }

    internal static unsafe Std.RxClassPtrAllocator* AsRxClassPtrAllocator(Std.RxClassPtrVector* list)
    {
        return (Std.RxClassPtrAllocator*)list;
    }

    internal static unsafe void ResetListRange(Std.RxClassPtrVector* list, NativeLayouts.CModelRxClass** first, NativeLayouts.CModelRxClass** last)
    {
    }

    internal static unsafe Std.StdListNodeAllocator* AsListNodeAllocator(Std.StdListStorage* blob)
    {
        return (Std.StdListNodeAllocator*)blob;
    }

    internal static unsafe Std.RxClassPtrAllocator* AsRxClassPtrAllocator(Std.RxClassPtrVectorStorage* blob)
    {
        return (Std.RxClassPtrAllocator*)blob;
    }

    internal static unsafe Std.NativeBlock40A* ReturnAgk(Std.NativeBlock40A* value)
    {
        return value;
    }

    internal static unsafe Std.StdListVal* ReturnListVal(Std.StdListVal* value)
    {
        return value;
    }

    internal static unsafe void DeallocateRange(NativeLayouts.CModelRxClass** first, NativeLayouts.CModelRxClass** last, Std.RxClassPtrAllocator* allocator)
    {
    }

    internal static unsafe Std.StdListNode* AllocateNodes(Std.StdListNodeAllocator* allocator, ulong count)
    {
        // The limit is the largest count whose count * 72 still fits in a ulong, so the
        // multiplication below cannot wrap.
        if (count > 256204778801521550ul)
        {
            ThrowBadArrayNewLength();
        }
        ulong bytes = count * 72ul;
        void* memory;
        if (bytes >= 4096ul)
        {
            memory = AllocateAligned(bytes);
        }
        else if (bytes != 0ul)
        {
            memory = @new(bytes);
        }
        else
        {
            memory = null;
        }
        return (Std.StdListNode*)memory;
    }

    internal static unsafe Std.RxClassPtrAllocator* ReturnRxClassPtrAllocator(Std.RxClassPtrAllocator* value)
    {
        return value;
    }

    /// <summary>
    /// Pointer exchange for list nodes: returns the old node pointer and stores the one read from
    /// newValue.
    /// </summary>
    internal static unsafe Std.StdListNode* ExchangeListNodePointer(Std.StdListNode** value, Std.StdListNode** newValue)
    {
        Std.StdListNode* old = *value;
        *value = *newValue;
        return old;
    }

    internal static unsafe void AssignListNodePointer(Std.StdListNode** target, Std.StdListNode** source)
    {
        *target = *source;
    }

    internal static unsafe Std.StdListNodeAllocator* ReturnListNodeAllocator(Std.StdListNodeAllocator* value)
    {
        return value;
    }

    internal static unsafe void NoOpResetListNodePointer(Std.StdListNode** target)
    {
    }

    internal static unsafe Std.StdListNode** ReturnListNodePointerPointer(Std.StdListNode** value)
    {
        return value;
    }

    internal static unsafe void* AsVoidPointerListNodePointer(Std.StdListNode** item)
    {
        return item;
    }

    internal static unsafe Std.StdListNode** ReturnListNodePointerRef(Std.StdListNode** arg)
    {
        return arg;
    }

    /// <summary>
    /// Copies the raw object pointer and then adds a reference, so self and source share one object
    /// and its count rises by one.
    /// </summary>
    [SpecialName]
    internal static unsafe NativeLayouts.CModelRxObjectPtr* CopyRxObjectPtr(NativeLayouts.CModelRxObjectPtr* self, NativeLayouts.CModelRxObjectPtr* source)
    {
        *(NativeLayouts.CModelRxObject**)self = *(NativeLayouts.CModelRxObject**)source;
        // Must run after the copy: it acts on self, so the reference it adds is the one self now
        // holds.
        AddReference(self);
        return self;
    }

    #endregion
}
