/*
 * Connects native model-object layouts (bolt arrays, bolt circles, bolt groups, bolt XY lists,
 * booleans, boolean parts, chamfers, components, contours) to managed Tekla Structures objects and
 * supplies vector and allocator helpers for part handles, 3D points and contour point handles.
 * Each Set*Native call stores a GCHandle for a managed object in the first eight bytes of a native
 * slot, and the matching Get*Native call turns those bytes back into the object, so a slot must be
 * set before it is read. Typed QueryX calls hand off up a chain of base-type queries. Chamfer and
 * contour accessors first resolve the object's implementation handle and then read or write its
 * managed m_TChamfer or m_TContour field. The allocation helpers check the requested count against
 * an overflow limit, then choose AllocateAligned for blocks of 4096 bytes or more, @new for
 * smaller non-empty blocks, and null for zero bytes.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using CGEO;
using Dynamic.Tekla.Structures.Geometry3d;
using Dynamic.Tekla.Structures.Model;
using NativeLayouts;
using Std;
  internal partial class Module1
  {
    /// <summary>
    /// Wraps t in a normal, unpinned GCHandle and writes the handle's IntPtr as a 64-bit value into
    /// the first eight bytes of the slot. The handle keeps t reachable for as long as it stays
    /// allocated. The slot pointer is returned unchanged so the call can be chained.
    /// </summary>
    internal static unsafe BoltArrayImplHandle* SetBoltArrayNative(BoltArrayImplHandle* thisarg, CModelBoltArrayImpl t)
    {
      *(long*) thisarg = (long) (IntPtr) GCHandle.Alloc((object) t);
      return thisarg;
    }

    /// <summary>
    /// Unlike the Impl slots, this slot holds a raw native pointer rather than a GCHandle. Its
    /// first eight bytes are reinterpreted as a CModelBoltArray pointer, and ownership does not
    /// change.
    /// </summary>
    internal static unsafe CModelBoltArray* GetBoltArrayPointer(BoltArrayHandle* thisarg)
    {
      CModelBoltArray* result = *(CModelBoltArray**) thisarg;
      return result;
    }

    internal static unsafe CModelRxClass* GetBoltCircleRxClass()
    {
      // Every bolt circle shares the single static class descriptor BoltCircleRxClass, so this
      // value matches what BoltCircleDescriptor returns for any instance.
      CModelRxClass* result = BoltCircleRxClass;
      return result;
    }

    internal static unsafe CModelRxClass* BoltCircleDescriptor(CModelBoltCircle* thisarg)
    {
      // thisarg is ignored, so the descriptor is the same for every instance.
      CModelRxClass* result = BoltCircleRxClass;
      return result;
    }

    internal static unsafe CModelRxObject* BoltCircleQueryX(CModelBoltCircle* thisarg, 
      CModelRxClass* protocolClass)
    {
      // Bolt circles handle no protocol of their own. The pointer is reinterpreted as a bolt group
      // and passed to BoltGroupQueryX, which in turn calls CreateModelObject.
      CModelRxObject* result = BoltGroupQueryX((CModelBoltGroup*) thisarg, protocolClass);
      return result;
    }

    [SecuritySafeCritical]
    internal static unsafe CModelBoltCircleImpl GetBoltCircleNative(BoltCircleImplHandle* thisarg)
    {
      // Reverses SetBoltCircleNative by reading the eight bytes back as a GCHandle and casting its
      // Target. A zero slot makes the GCHandle conversion throw InvalidOperationException. A
      // Target of another type makes the cast throw InvalidCastException.
      CModelBoltCircleImpl result = (CModelBoltCircleImpl) ((GCHandle) new IntPtr(*(long*) thisarg)).Target;
      return result;
    }

    internal static unsafe BoltCircleImplHandle* SetBoltCircleNative(BoltCircleImplHandle* thisarg, CModelBoltCircleImpl t)
    {
      *(long*) thisarg = (long) (IntPtr) GCHandle.Alloc((object) t);
      return thisarg;
    }

    internal static unsafe CModelBoltCircle* GetBoltCirclePointer(BoltCircleHandle* thisarg)
    {
      // Reads the raw native pointer kept in the handle's first eight bytes. No GCHandle is
      // involved.
      CModelBoltCircle* result = *(CModelBoltCircle**) thisarg;
      return result;
    }

    internal static unsafe CModelRxClass* GetBoltGroupRxClass()
    {
      // Bolt circles and bolt XY lists send their queries to BoltGroupQueryX, so this bolt-group
      // descriptor marks the shared step in both chains.
      CModelRxClass* result = BoltGroupRxClass;
      return result;
    }

    internal static unsafe CModelRxClass* BoltGroupDescriptor(CModelBoltGroup* thisarg)
    {
      CModelRxClass* result = BoltGroupRxClass;
      return result;
    }

    internal static unsafe CModelRxObject* BoltGroupQueryX(CModelBoltGroup* thisarg, 
      CModelRxClass* protocolClass)
    {
      // Final step of the bolt-group query chain. The object is treated as a plain model object
      // and CreateModelObject builds the result for the requested protocol class.
      CModelRxObject* result = CreateModelObject((CModelObject*) thisarg, protocolClass);
      return result;
    }

    internal static unsafe void PartVectorSwap(PartHandleVector* thisarg, PartHandle* _Right)
    {
      // The vector and the element pointer are passed as they are to StoreValue, which performs
      // the actual work.
      StoreValue(thisarg, _Right);
    }

    internal static unsafe void OrphanAllPartIterators(PartHandleVector* thisarg)
    {
      // Iterator orphaning for the part vector is done entirely by DestroyReferenceVector.
      DestroyReferenceVector(thisarg);
    }

    [SecuritySafeCritical]
    internal static unsafe Point GetPointNative(TeklaPointHandle* thisarg)
    {
      // Same GCHandle round trip as the other getters, with Target cast to Point. The slot must
      // have been filled by SetPointNative.
      Point result = (Point) ((GCHandle) new IntPtr(*(long*) thisarg)).Target;
      return result;
    }

    internal static unsafe TeklaPointHandle* SetPointNative(TeklaPointHandle* thisarg, Point t)
    {
      *(long*) thisarg = (long) (IntPtr) GCHandle.Alloc((object) t);
      return thisarg;
    }

    [SecuritySafeCritical]
    internal static unsafe Position GetPositionNative(TeklaPositionHandle* thisarg)
    {
      // The slot is expected to hold a handle created by SetPositionNative. Any other Target type
      // fails the cast to Position.
      Position result = (Position) ((GCHandle) new IntPtr(*(long*) thisarg)).Target;
      return result;
    }

    internal static unsafe TeklaPositionHandle* SetPositionNative(TeklaPositionHandle* thisarg, Position t)
    {
      *(long*) thisarg = (long) (IntPtr) GCHandle.Alloc((object) t);
      return thisarg;
    }

    internal static unsafe TeklaPartHandle* SetPartNative(TeklaPartHandle* thisarg, Part t)
    {
      *(long*) thisarg = (long) (IntPtr) GCHandle.Alloc((object) t);
      return thisarg;
    }

    [SecuritySafeCritical]
    internal static unsafe CModelBoltGroupImpl GetBoltGroupNative(BoltGroupImplHandle* thisarg)
    {
      // Resolves the managed bolt-group implementation from its GCHandle slot. SetBoltGroupNative
      // must have filled the slot first.
      CModelBoltGroupImpl result = (CModelBoltGroupImpl) ((GCHandle) new IntPtr(*(long*) thisarg)).Target;
      return result;
    }

    internal static unsafe BoltGroupImplHandle* SetBoltGroupNative(BoltGroupImplHandle* thisarg, 
      CModelBoltGroupImpl t)
    {
      *(long*) thisarg = (long) (IntPtr) GCHandle.Alloc((object) t);
      return thisarg;
    }

    internal static unsafe CModelBoltGroup* GetBoltGroupPointer(BoltGroupHandle* thisarg)
    {
      // Reads the raw CModelBoltGroup pointer from the handle's first eight bytes.
      CModelBoltGroup* result = *(CModelBoltGroup**) thisarg;
      return result;
    }

    internal static unsafe void Point3dVectorSwap(Point3dVector* thisarg, 
      CGeoPoint3d* _Right)
    {
      // The work is done by Point3dVectorSwapCore. This wrapper only forwards the arguments.
      Point3dVectorSwapCore(thisarg, _Right);
    }

    internal static unsafe void OrphanAllPoint3dIterators(Point3dVector* thisarg)
    {
      OrphanAllPoint3dIteratorsCore(thisarg);
    }

    internal static unsafe CModelPosition* GetPositionPointer(PositionHandle* thisarg)
    {
      // Reads the native position pointer stored at the start of the handle. ReadPositionPointer
      // does the same read.
      CModelPosition* result = *(CModelPosition**) thisarg;
      return result;
    }

    internal static unsafe PartAllocator* GetPartAllocator(PartHandleVector* thisarg)
    {
      // The part vector's own address is reused as its allocator's address, which relies on the
      // allocator sitting at offset zero of the vector layout.
      return (PartAllocator*) thisarg;
    }

    internal static unsafe void ReservePartVector(PartHandleVector* thisarg, PartHandle* A_0, PartHandle* 
      A_1)
    {
    }

    internal static unsafe CModelPart* GetPartPointer(PartHandle* thisarg)
    {
      // Reads the native part pointer held in the handle's first eight bytes.
      CModelPart* result = *(CModelPart**) thisarg;
      return result;
    }

    internal static unsafe Point3dAllocator* GetPoint3dAllocator(Point3dVector* 
      thisarg)
    {
      // Same offset-zero reinterpretation as GetPartAllocator, applied to the 3D point vector.
      return (Point3dAllocator*) thisarg;
    }

    internal static unsafe void ReservePoint3dVector(Point3dVector* thisarg, CGeoPoint3d* 
      A_0, CGeoPoint3d* A_1)
    {
    }

    internal static unsafe CModelPosition* ReadPositionPointer(PositionHandle* thisarg)
    {
      CModelPosition* result = *(CModelPosition**) thisarg;
      return result;
    }

    internal static unsafe PartAllocator* GetPartAllocator(PartHandleVectorStorage* thisarg)
    {
      // The storage layout is reinterpreted the same way, so its allocator address equals the
      // storage address.
      return (PartAllocator*) thisarg;
    }

    internal static unsafe Point3dAllocator* GetPoint3dAllocator(Point3dVectorStorage* thisarg)
    {
      return (Point3dAllocator*) thisarg;
    }

    internal static unsafe void SwapPoint3dRanges(Point3dVector* thisarg, CGeoPoint3d* _First, CGeoPoint3d* _Last)
    {
    }

    internal static unsafe PartHandle* AddressOfPart(PartHandle* _Arg)
    {
      // Identity helper: the element address is returned as given.
      PartHandle* result = _Arg;
      return result;
    }

    internal static unsafe PartHandle* UnfancyPart(PartHandle* _Ptr)
    {
      PartHandle* result = _Ptr;
      return result;
    }

    internal static unsafe PartAllocator* AddressOfPartAllocator(PartAllocator* _Arg)
    {
      PartAllocator* result = _Arg;
      return result;
    }

    internal static unsafe PartHandle* ExchangePartPointer(PartHandle** _Val, void** _New_val)
    {
      PartHandle* result;
      // Keeps the old pointer before overwriting the slot so it can be returned. For example, if
      // *_Val is A and *_New_val is B, then after the call *_Val is B and A is returned.
      PartHandle* previous = *_Val;
      *(long*) _Val = *(long*) _New_val;
      result = previous;
      return result;
    }

    internal static unsafe CGeoPoint3d* AddressOfPoint3d(CGeoPoint3d* _Arg)
    {
      CGeoPoint3d* result = _Arg;
      return result;
    }

    internal static unsafe CGeoPoint3d* UnfancyPoint3d(CGeoPoint3d* _Ptr)
    {
      CGeoPoint3d* result = _Ptr;
      return result;
    }

    internal static unsafe Point3dAllocator* AddressOfPoint3dAllocator(Point3dAllocator* _Arg)
    {
      Point3dAllocator* result = _Arg;
      return result;
    }

    internal static unsafe CGeoPoint3d* ExchangePoint3dPointer(CGeoPoint3d** _Val, void** _New_val)
    {
      CGeoPoint3d* result;
      CGeoPoint3d* previous = *_Val;
      *(long*) _Val = *(long*) _New_val;
      result = previous;
      return result;
    }

    internal static unsafe void DestroyPoint3dRange(CGeoPoint3d* _First, CGeoPoint3d* _Last, Point3dAllocator* _Al)
    {
    }

    internal static unsafe PartHandle* MovePartsUninitialized(PartHandleVector* thisarg, PartHandle* _First, PartHandle* _Last, PartHandle* _Dest)
    {
      // Moves the elements in [_First, _Last) into raw memory at _Dest, with the vector address
      // used as the allocator. The result is whatever MoveRange returns.
      PartHandle* result = MoveRange(_First, _Last, _Dest, (PartAllocator*) thisarg);
      return result;
    }

    internal static unsafe PartHandle* AllocateParts(PartAllocator* 
      thisarg, ulong _Count)
    {
      ulong num;
      void* ptr;
      PartHandle* result;
      // This limit is the largest count whose size in bytes at eight bytes per handle still fits
      // in a ulong, so the multiplication below cannot wrap. Larger counts reach
      // ThrowBadArrayNewLength.
      bool flag2 = _Count > 2305843009213693951UL;
      if (flag2)
      {
        ThrowBadArrayNewLength();
      }
      // Each part handle occupies eight bytes, so a count of 3 asks for 24 bytes.
      num = _Count * 8UL;
      // Large blocks go to AllocateAligned. For example, 512 handles need 4096 bytes and take this
      // path, while 511 handles need 4088 bytes and use @new.
      bool flag3 = num >= 4096UL;
      if (flag3)
      {
        ptr = AllocateAligned(num);
      }
      else
      {
        bool flag4 = num != 0UL;
        if (flag4)
        {
          ptr = @new(num);
        }
        else
        {
          // A count of zero allocates nothing and returns null, so callers must accept a null
          // buffer for an empty request.
          ptr = null;
        }
      }
      result = (PartHandle*) ptr;
      return result;
    }

    internal static unsafe PartAllocator* PartAllocatorSelf(PartAllocator* thisarg)
    {
      return thisarg;
    }

    internal static unsafe CGeoPoint3d* MovePoint3dsUninitialized(Point3dVector* thisarg, CGeoPoint3d* _First, CGeoPoint3d* _Last, CGeoPoint3d* _Dest)
    {
      // Moves the 3D points in [_First, _Last) into raw memory at _Dest through
      // UninitializedMovePoint3ds, with the vector used as the allocator.
      CGeoPoint3d* result = UninitializedMovePoint3ds(_First, _Last, _Dest, (Point3dAllocator*) thisarg);
      return result;
    }

    internal static unsafe CGeoPoint3d* AllocatePoint3ds(Point3dAllocator* thisarg, ulong _Count)
    {
      ulong num;
      void* ptr;
      CGeoPoint3d* result;
      // This limit is the largest count whose size at 24 bytes per point still fits in a ulong, so
      // count * 24 cannot wrap. Counts above it reach ThrowBadArrayNewLength.
      bool flag2 = _Count > 768614336404564650UL;
      if (flag2)
      {
        ThrowBadArrayNewLength();
      }
      // Each CGeoPoint3d takes 24 bytes, so 10 points need 240 bytes and go to @new, while 171
      // points need 4104 bytes and go to AllocateAligned.
      num = _Count * 24UL;
      bool flag3 = num >= 4096UL;
      if (flag3)
      {
        ptr = AllocateAligned(num);
      }
      else
      {
        bool flag4 = num != 0UL;
        if (flag4)
        {
          ptr = @new(num);
        }
        else
        {
          // An empty request yields null in the same way as AllocateParts.
          ptr = null;
        }
      }
      result = (CGeoPoint3d*) ptr;
      return result;
    }

    internal static unsafe Point3dAllocator* Point3dAllocatorSelf(Point3dAllocator* 
      thisarg)
    {
      return thisarg;
    }

    internal static unsafe PartAllocator* PartAllocatorOf(PartHandleVector* thisarg)
    {
      // Another view of the part vector as its own allocator at offset zero.
      return (PartAllocator*) thisarg;
    }

    internal static unsafe void CopyPartsUninitialized(PartHandleVector* thisarg, PartHandle* _First, PartHandle* _Last, PartHandle* _Dest, 
      CopyTag __unnamed003)
    {
      // The CopyTag argument is not read. The range is always copied through CopyRange with the
      // vector treated as the allocator.
      CopyRange(_First, _Last, _Dest, (PartAllocator*) thisarg);
    }

    internal static unsafe ulong MaxPartCount(PartAllocator* A_0)
    {
      // Reports the same limit that AllocateParts checks, so any count up to this value passes the
      // overflow guard.
      return 2305843009213693951UL;
    }

    internal static unsafe Point3dAllocator* Point3dAllocatorOf(Point3dVector* thisarg)
    {
      return (Point3dAllocator*) thisarg;
    }

    internal static unsafe void MovePoint3dsTagged(Point3dVector* thisarg, CGeoPoint3d* _First, CGeoPoint3d* _Last, CGeoPoint3d* _Dest, DeallocTag __unnamed003)
    {
      // Uses the same move as MovePoint3dsUninitialized but discards the returned end pointer. The
      // DeallocTag argument is not read.
      UninitializedMovePoint3ds(_First, _Last, _Dest, (Point3dAllocator*) thisarg);
    }

    internal static unsafe ulong MaxPoint3dCount(Point3dAllocator* A_0)
    {
      // Matches the guard in AllocatePoint3ds and GetPoint3dByteSize, so all three agree on the
      // largest allowed point count.
      return 768614336404564650UL;
    }

    internal static unsafe PartAllocator* PartAllocatorOf(PartHandleVectorStorage* thisarg)
    {
      return (PartAllocator*) thisarg;
    }

    internal static unsafe Point3dAllocator* Point3dAllocatorOf(Point3dVectorStorage* thisarg)
    {
      return (Point3dAllocator*) thisarg;
    }

    internal static unsafe void* VoidifyPart(PartHandle* _It)
    {
      // Returns the same address with its type erased to void*.
      void* result = (void*) _It;
      return result;
    }

    internal static unsafe PartAllocator* ConstPartAllocator(PartAllocator* thisarg)
    {
      return (PartAllocator*) thisarg;
    }

    internal static unsafe PartHandle** AddressOfPartPointer(PartHandle** _Arg)
    {
      PartHandle** result = _Arg;
      return result;
    }

    internal static unsafe void* VoidifyPoint3d(CGeoPoint3d* _It)
    {
      void* result = (void*) _It;
      return result;
    }

    internal static unsafe Point3dAllocator* ConstPoint3dAllocator(Point3dAllocator* 
      thisarg)
    {
      return (Point3dAllocator*) thisarg;
    }

    internal static unsafe CGeoPoint3d** AddressOfPoint3dPointer(CGeoPoint3d** _Arg)
    {
      CGeoPoint3d** result = _Arg;
      return result;
    }

    internal static unsafe PartHandle* DereferencePartPointer(PartHandle** _It)
    {
      // Reads the handle pointer stored at _It.
      PartHandle* result = *_It;
      return result;
    }

    internal static unsafe CGeoPoint3d* DereferencePoint3dPointer(CGeoPoint3d** _It)
    {
      CGeoPoint3d* result = *_It;
      return result;
    }

    internal static ulong GetPoint3dByteSize(ulong _Count)
    {
      ulong result;
      // Uses the same guard as AllocatePoint3ds, so a count that would overflow throws here
      // instead of returning a wrapped size.
      bool flag2 = _Count > 768614336404564650UL;
      if (flag2)
      {
        ThrowBadArrayNewLength();
      }
      // For example, 4 points give 96 bytes.
      result = _Count * 24UL;
      return result;
    }

    internal static unsafe void OrphanAllPartIteratorsConst(Native24Block01* thisarg)
    {
    }

    internal static unsafe PartHandle* AddressOfConstPart(PartHandle* _Arg)
    {
      PartHandle* result = _Arg;
      return result;
    }

    internal static unsafe CGeoPoint3d* AddressOfConstPoint3d(CGeoPoint3d* _Arg)
    {
      CGeoPoint3d* result = _Arg;
      return result;
    }

    internal static unsafe PartHandle* AddressOfPartCopy(PartHandle* _Arg)
    {
      PartHandle* result = _Arg;
      return result;
    }

    internal static unsafe CGeoPoint3d* AddressOfPoint3dCopy(CGeoPoint3d* _Arg)
    {
      CGeoPoint3d* result = _Arg;
      return result;
    }

    internal static unsafe PartHandle* AddressOfPartAlt(PartHandle* _Arg)
    {
      PartHandle* result = _Arg;
      return result;
    }

    internal static unsafe CModelRxClass* GetBoltXYListRxClass()
    {
      // A single shared static descriptor serves every bolt XY list.
      CModelRxClass* result = BoltXYListRxClass;
      return result;
    }

    internal static unsafe CModelRxClass* BoltXYListDescriptor(CModelBoltXYList* thisarg)
    {
      CModelRxClass* result = BoltXYListRxClass;
      return result;
    }

    internal static unsafe CModelRxObject* BoltXYListQueryX(CModelBoltXYList* thisarg, 
      CModelRxClass* protocolClass)
    {
      // Like bolt circles, bolt XY lists delegate to the bolt-group query, which ends in
      // CreateModelObject.
      CModelRxObject* result = BoltGroupQueryX((CModelBoltGroup*) thisarg, protocolClass);
      return result;
    }

    [SecuritySafeCritical]
    internal static unsafe CModelBoltXYListImpl GetBoltXYListNative(BoltXYListImplHandle* thisarg)
    {
      // Resolves the managed bolt XY list implementation from the GCHandle that
      // SetBoltXYListNative stored.
      CModelBoltXYListImpl result = (CModelBoltXYListImpl) ((GCHandle) new IntPtr(*(long*) thisarg)).Target;
      return result;
    }

    internal static unsafe BoltXYListImplHandle* SetBoltXYListNative(BoltXYListImplHandle* thisarg, 
      CModelBoltXYListImpl t)
    {
      *(long*) thisarg = (long) (IntPtr) GCHandle.Alloc((object) t);
      return thisarg;
    }

    internal static unsafe CModelBoltXYList* GetBoltXYListPointer(BoltXYListHandle* thisarg)
    {
      // Reads the raw native pointer from the handle's first eight bytes.
      CModelBoltXYList* result = *(CModelBoltXYList**) thisarg;
      return result;
    }

    internal static unsafe CModelRxClass* GetBooleanRxClass()
    {
      CModelRxClass* result = BooleanRxClass;
      return result;
    }

    internal static unsafe CModelRxClass* BooleanDescriptor(CModelBoolean* thisarg)
    {
      CModelRxClass* result = BooleanRxClass;
      return result;
    }

    internal static unsafe CModelRxObject* BooleanQueryX(CModelBoolean* thisarg, 
      CModelRxClass* protocolClass)
    {
      // Booleans query directly as base model objects through CreateModelObject and skip the
      // bolt-group chain.
      CModelRxObject* result = CreateModelObject((CModelObject*) thisarg, protocolClass);
      return result;
    }

    [SecuritySafeCritical]
    internal static unsafe CModelBooleanImpl GetBooleanNative(BooleanImplHandle* thisarg)
    {
      // The slot must hold a handle for a CModelBooleanImpl. Any other Target makes the cast
      // throw.
      CModelBooleanImpl result = (CModelBooleanImpl) ((GCHandle) new IntPtr(*(long*) thisarg)).Target;
      return result;
    }

    internal static unsafe BooleanImplHandle* SetBooleanNative(BooleanImplHandle* thisarg, CModelBooleanImpl t)
    {
      *(long*) thisarg = (long) (IntPtr) GCHandle.Alloc((object) t);
      return thisarg;
    }

    internal static unsafe CModelBoolean* GetBooleanPointer(BooleanHandle* thisarg)
    {
      CModelBoolean* result = *(CModelBoolean**) thisarg;
      return result;
    }

    internal static unsafe BooleanHandle* InitBoolean(BooleanHandle* thisarg, CModelRxObjectPtr* pObject)
    {
      *(long*) thisarg = 0L;
      // Takes the raw object pointer out of the first eight bytes of the smart pointer. Attach
      // then binds it using BooleanRxClass.
      CModelRxObject* pObject2 = *(CModelRxObject**) pObject;
      Attach(thisarg, pObject2, BooleanRxClass);
      return thisarg;
    }

    internal static unsafe CModelRxClass* GetBooleanPartRxClass()
    {
      CModelRxClass* result = BooleanPartRxClass;
      return result;
    }

    internal static unsafe CModelRxClass* BooleanPartDescriptor(CModelBooleanPart* thisarg)
    {
      CModelRxClass* result = BooleanPartRxClass;
      return result;
    }

    internal static unsafe CModelRxObject* BooleanPartQueryX(CModelBooleanPart* thisarg, 
      CModelRxClass* protocolClass)
    {
      // A boolean part is reinterpreted as a boolean, so its query runs through BooleanQueryX and
      // then CreateModelObject.
      CModelRxObject* result = BooleanQueryX((CModelBoolean*) thisarg, protocolClass);
      return result;
    }

    [SecuritySafeCritical]
    internal static unsafe CModelBooleanPartImpl GetBooleanPartNative(BooleanPartImplHandle* thisarg)
    {
      // Resolves the managed boolean-part implementation from its GCHandle slot.
      CModelBooleanPartImpl result = (CModelBooleanPartImpl) ((GCHandle) new IntPtr(*(long*) thisarg)).Target;
      return result;
    }

    internal static unsafe BooleanPartImplHandle* SetBooleanPartNative(BooleanPartImplHandle* thisarg, 
      CModelBooleanPartImpl t)
    {
      *(long*) thisarg = (long) (IntPtr) GCHandle.Alloc((object) t);
      return thisarg;
    }

    internal static unsafe CModelBooleanPart* GetBooleanPartPointer(BooleanPartHandle* thisarg)
    {
      CModelBooleanPart* result = *(CModelBooleanPart**) thisarg;
      return result;
    }

    internal static unsafe BooleanPartHandle* InitBooleanPart(BooleanPartHandle* thisarg, CModelRxObjectPtr* pObject)
    {
      *(long*) thisarg = 0L;
      CModelRxObject* pObject2 = *(CModelRxObject**) pObject;
      // Binds the object using BooleanPartRxClass. The outcome of the type match depends on
      // Attach.
      Attach(thisarg, pObject2, BooleanPartRxClass);
      return thisarg;
    }

    internal static unsafe PartHandle* SetPartObject(PartHandle* thisarg, CModelBaseObjectPtr* pObject)
    {
      *(long*) thisarg = 0L;
      CModelRxObject* pObject2 = *(CModelRxObject**) pObject;
      Attach(thisarg, pObject2, RxClassDescriptor);
      return thisarg;
    }

    internal static unsafe CModelRxClass* GetChamferRxClass()
    {
      CModelRxClass* result = ChamferRxClass;
      return result;
    }

    internal static unsafe CModelRxClass* ChamferDescriptor(CModelChamfer* thisarg)
    {
      CModelRxClass* result = ChamferRxClass;
      return result;
    }

    internal static unsafe CModelRxObject* ChamferQueryX(CModelChamfer* thisarg, 
      CModelRxClass* protocolClass)
    {
      // Chamfers call QueryRxObject directly instead of passing through another typed QueryX.
      CModelRxObject* result = QueryRxObject(thisarg, protocolClass);
      return result;
    }

    internal static unsafe CModelChamfer.ChamferTypeEnum GetChamferType(CModelChamfer* thisarg)
    {
      // Resolves the implementation handle, follows its GCHandle to the managed impl and reads
      // m_TChamfer.Type. The enum is converted by casting its underlying value, so both enums must
      // give each chamfer type the same number.
      CModelChamfer.ChamferTypeEnum result = (CModelChamfer.ChamferTypeEnum) GetChamferImplNative((ChamferImplHandle*) GetImplementationHandle((CModelObject*) thisarg)).m_TChamfer.Type;
      return result;
    }

    internal static unsafe void SetChamferType(CModelChamfer* thisarg, CModelChamfer.ChamferTypeEnum v)
    {
      // The reverse cast converts the model enum to Chamfer.ChamferTypeEnum by numeric value
      // before the write.
      GetChamferImplNative((ChamferImplHandle*) GetImplementationHandle((CModelObject*) thisarg)).m_TChamfer.Type = (Chamfer.ChamferTypeEnum) v;
    }

    internal static unsafe double GetChamferX(CModelChamfer* thisarg)
    {
      // Every accessor resolves the implementation handle again without caching, so reads after
      // SetChamfer see the replacement object.
      double result = GetChamferImplNative((ChamferImplHandle*) GetImplementationHandle((CModelObject*) thisarg)).m_TChamfer.X;
      return result;
    }

    internal static unsafe void SetChamferX(CModelChamfer* thisarg, double v)
    {
      // Writes straight into the impl's m_TChamfer. Nothing here validates the value.
      GetChamferImplNative((ChamferImplHandle*) GetImplementationHandle((CModelObject*) thisarg)).m_TChamfer.X = v;
    }

    internal static unsafe double GetChamferY(CModelChamfer* thisarg)
    {
      // Same lookup path as GetChamferX, reading the Y field.
      double result = GetChamferImplNative((ChamferImplHandle*) GetImplementationHandle((CModelObject*) thisarg)).m_TChamfer.Y;
      return result;
    }

    internal static unsafe void SetChamferY(CModelChamfer* thisarg, double v)
    {
      GetChamferImplNative((ChamferImplHandle*) GetImplementationHandle((CModelObject*) thisarg)).m_TChamfer.Y = v;
    }

    internal static unsafe double GetChamferDZ1(CModelChamfer* thisarg)
    {
      // Reads DZ1 from the chamfer held by the implementation.
      double result = GetChamferImplNative((ChamferImplHandle*) GetImplementationHandle((CModelObject*) thisarg)).m_TChamfer.DZ1;
      return result;
    }

    internal static unsafe void SetChamferDZ1(CModelChamfer* thisarg, double v)
    {
      GetChamferImplNative((ChamferImplHandle*) GetImplementationHandle((CModelObject*) thisarg)).m_TChamfer.DZ1 = v;
    }

    internal static unsafe double GetChamferDZ2(CModelChamfer* thisarg)
    {
      // Reads DZ2 through the same lookup path.
      double result = GetChamferImplNative((ChamferImplHandle*) GetImplementationHandle((CModelObject*) thisarg)).m_TChamfer.DZ2;
      return result;
    }

    internal static unsafe void SetChamferDZ2(CModelChamfer* thisarg, double v)
    {
      GetChamferImplNative((ChamferImplHandle*) GetImplementationHandle((CModelObject*) thisarg)).m_TChamfer.DZ2 = v;
    }

    internal static unsafe void SetChamfer(CModelChamfer* thisarg, void* v)
    {
      // v is treated as a TeklaChamferHandle slot that SetChamferNative must already have filled.
      // Its managed Chamfer replaces the whole m_TChamfer field rather than individual fields.
      Chamfer result = GetChamferNative((TeklaChamferHandle*) v);
      GetChamferImplNative((ChamferImplHandle*) GetImplementationHandle((CModelObject*) thisarg)).m_TChamfer = result;
    }

    [SecuritySafeCritical]
    internal static unsafe Chamfer GetChamferNative(TeklaChamferHandle* thisarg)
    {
      // GCHandle round trip for a managed Chamfer, as used by SetChamfer.
      Chamfer result = (Chamfer) ((GCHandle) new IntPtr(*(long*) thisarg)).Target;
      return result;
    }

    internal static unsafe TeklaChamferHandle* SetChamferNative(TeklaChamferHandle* thisarg, 
      Chamfer t)
    {
      *(long*) thisarg = (long) (IntPtr) GCHandle.Alloc((object) t);
      return thisarg;
    }

    [SecuritySafeCritical]
    internal static unsafe CModelChamferImpl GetChamferImplNative(ChamferImplHandle* thisarg)
    {
      // Every chamfer field accessor above relies on this lookup to reach the managed
      // implementation.
      CModelChamferImpl result = (CModelChamferImpl) ((GCHandle) new IntPtr(*(long*) thisarg)).Target;
      return result;
    }

    internal static unsafe ChamferImplHandle* SetChamferImplNative(ChamferImplHandle* thisarg, CModelChamferImpl 
      t)
    {
      *(long*) thisarg = (long) (IntPtr) GCHandle.Alloc((object) t);
      return thisarg;
    }

    internal static unsafe CModelChamfer* GetChamferPointer(ChamferHandle* thisarg)
    {
      // Reads the raw CModelChamfer pointer. ReadChamferPointer does the same read.
      CModelChamfer* result = *(CModelChamfer**) thisarg;
      return result;
    }

    internal static unsafe CModelRxClass* GetComponentRxClass()
    {
      CModelRxClass* result = ComponentRxClass;
      return result;
    }

    internal static unsafe CModelRxClass* ComponentDescriptor(CModelComponent* thisarg)
    {
      CModelRxClass* result = ComponentRxClass;
      return result;
    }

    internal static unsafe CModelRxObject* ComponentQueryX(CModelComponent* thisarg, 
      CModelRxClass* protocolClass)
    {
      // Components are reinterpreted as base components and queried through
      // GetBaseComponentObject.
      CModelRxObject* result = GetBaseComponentObject((CModelBaseComponent*) thisarg, protocolClass);
      return result;
    }

    [SecuritySafeCritical]
    internal static unsafe CModelComponentImpl GetComponentNative(ComponentImplHandle* thisarg)
    {
      // Resolves the managed component implementation from its GCHandle slot.
      CModelComponentImpl result = (CModelComponentImpl) ((GCHandle) new IntPtr(*(long*) thisarg)).Target;
      return result;
    }

    internal static unsafe ComponentImplHandle* SetComponentNative(ComponentImplHandle* thisarg, CModelComponentImpl 
      t)
    {
      *(long*) thisarg = (long) (IntPtr) GCHandle.Alloc((object) t);
      return thisarg;
    }

    internal static unsafe CModelComponent* GetComponentPointer(ComponentHandle* thisarg)
    {
      CModelComponent* result = *(CModelComponent**) thisarg;
      return result;
    }

    internal static unsafe ComponentHandle* InitComponent(ComponentHandle* thisarg, CModelRxObjectPtr* pObject)
    {
      *(long*) thisarg = 0L;
      CModelRxObject* pObject2 = *(CModelRxObject**) pObject;
      Attach(thisarg, pObject2, ComponentRxClass);
      return thisarg;
    }

    internal static unsafe EntityHandle* DefaultFillContours(EntityHandleVector* thisarg, EntityHandle* _Dest, ulong _Count, Std._Value_init_tag __unnamed002)
    {
      // Value-initializes _Count slots starting at _Dest, with the vector used as the allocator.
      // The tag argument only selects this overload.
      EntityHandle* result = UninitializedValueConstructContours(_Dest, _Count, (ContourAllocator*) thisarg);
      return result;
    }

    internal static unsafe void ConstructContourSlot(ContourAllocator* __unnamed000, EntityHandle* _Ptr)
    {
      *(long*) _Ptr = 0L;
    }

    internal static unsafe EntityHandle* ClearContourSlot(EntityHandle* 
      _Ptr)
    {
      *(long*) _Ptr = 0L;
      return _Ptr;
    }

    internal static unsafe CModelRxClass* GetContourRxClass()
    {
      CModelRxClass* result = ContourRxClass;
      return result;
    }

    internal static unsafe CModelRxClass* ContourDescriptor(CModelContour* thisarg)
    {
      CModelRxClass* result = ContourRxClass;
      return result;
    }

    internal static unsafe CModelRxObject* ContourQueryX(CModelContour* thisarg, 
      CModelRxClass* protocolClass)
    {
      // Contours query through QueryRxObject directly, as chamfers do.
      CModelRxObject* result = QueryRxObject(thisarg, protocolClass);
      return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool DeleteContourPoint(CModelContour* thisarg, int nIndex)
    {
      ArrayList contourPoints = null;
      // Reads the managed contour's point list through the implementation handle. A null list
      // makes RemoveAt throw NullReferenceException.
      contourPoints = GetContourImplNative((ContourImplHandle*) GetImplementationHandle((CModelObject*) thisarg)).m_TContour.ContourPoints;
      // An index outside 0..Count-1 makes ArrayList.RemoveAt throw ArgumentOutOfRangeException, so
      // the method never returns false. With points [A, B, C] and nIndex 1, the list becomes [A,
      // C].
      contourPoints.RemoveAt(nIndex);
      // After the removal the list is assigned back to ContourPoints on the contour reached
      // through a fresh handle lookup.
      GetContourImplNative((ContourImplHandle*) GetImplementationHandle((CModelObject*) thisarg)).m_TContour.ContourPoints = contourPoints;
      // Marshaled as a one-byte bool because of the U1 return attribute.
      return true;
    }

    internal static unsafe void SetContour(CModelContour* thisarg, void* v)
    {
      // Replaces the whole managed contour held by the implementation with the Contour stored in
      // the v slot. SetContourNative must have filled that slot first.
      Contour result = GetContourNative((TeklaContourHandle*) v);
      GetContourImplNative((ContourImplHandle*) GetImplementationHandle((CModelObject*) thisarg)).m_TContour = result;
    }

    [SecuritySafeCritical]
    internal static unsafe Contour GetContourNative(TeklaContourHandle* thisarg)
    {
      // GCHandle round trip for a managed Contour, as used by SetContour.
      Contour result = (Contour) ((GCHandle) new IntPtr(*(long*) thisarg)).Target;
      return result;
    }

    internal static unsafe TeklaContourHandle* SetContourNative(TeklaContourHandle* thisarg, 
      Contour t)
    {
      *(long*) thisarg = (long) (IntPtr) GCHandle.Alloc((object) t);
      return thisarg;
    }

    internal static unsafe TeklaContourPointHandle* SetContourPointNative(TeklaContourPointHandle* thisarg, ContourPoint t)
    {
      *(long*) thisarg = (long) (IntPtr) GCHandle.Alloc((object) t);
      return thisarg;
    }

    internal static unsafe void ContourPointVectorSwap(ContourPointHandleVector* thisarg, ContourPointHandle* _Val)
    {
      // Forwards to StoreValue, following the same pattern as PartVectorSwap.
      StoreValue(thisarg, _Val);
    }

    internal static unsafe void OrphanAllContourPointIterators(ContourPointHandleVector* thisarg)
    {
      // Iterator orphaning for contour point vectors is handled by DestroyReferenceVector.
      DestroyReferenceVector(thisarg);
    }

    [SecuritySafeCritical]
    internal static unsafe CModelContourImpl GetContourImplNative(ContourImplHandle* thisarg)
    {
      // Resolves the managed contour implementation. Both DeleteContourPoint and SetContour depend
      // on this lookup.
      CModelContourImpl result = (CModelContourImpl) ((GCHandle) new IntPtr(*(long*) thisarg)).Target;
      return result;
    }

    internal static unsafe ContourImplHandle* SetContourImplNative(ContourImplHandle* thisarg, CModelContourImpl t)
    {
      *(long*) thisarg = (long) (IntPtr) GCHandle.Alloc((object) t);
      return thisarg;
    }

    internal static unsafe CModelContour* GetContourPointer(ContourHandle* thisarg)
    {
      // Reads the raw native contour pointer from the handle.
      CModelContour* result = *(CModelContour**) thisarg;
      return result;
    }

    internal static unsafe CModelContourPoint* GetContourPointPointer(ContourPointHandle* thisarg)
    {
      // Reads the raw native contour point pointer. ReadContourPointPointer performs the same
      // read.
      CModelContourPoint* result = *(CModelContourPoint**) thisarg;
      return result;
    }

    internal static unsafe CModelChamfer* ReadChamferPointer(ChamferHandle* thisarg)
    {
      CModelChamfer* result = *(CModelChamfer**) thisarg;
      return result;
    }

    internal static unsafe ContourPointAllocator* GetContourPointAllocator(ContourPointHandleVector* thisarg)
    {
      // The vector address doubles as its allocator's address at offset zero.
      return (ContourPointAllocator*) thisarg;
    }

    internal static unsafe void ReserveContourPointVector(ContourPointHandleVector* thisarg, ContourPointHandle* A_0, ContourPointHandle* A_1)
    {
    }

    internal static unsafe ContourPointAllocator* GetContourPointAllocator(ContourPointHandleVectorStorage* 
      thisarg)
    {
      return (ContourPointAllocator*) thisarg;
    }

    internal static unsafe ContourPointHandle* AddressOfContourPoint(ContourPointHandle* _Arg)
    {
      ContourPointHandle* result = _Arg;
      return result;
    }

    internal static unsafe ContourPointHandle* UnfancyContourPoint(ContourPointHandle* _Ptr)
    {
      ContourPointHandle* result = _Ptr;
      return result;
    }

    internal static unsafe ContourPointAllocator* AddressOfContourPointAllocator(ContourPointAllocator* _Arg)
    {
      ContourPointAllocator* result = _Arg;
      return result;
    }

    internal static unsafe ContourPointHandle* ExchangeContourPointPointer(ContourPointHandle** _Val, void** _New_val)
    {
      ContourPointHandle* result;
      // Exchange helper for contour point pointers: the old pointer is kept and returned after the
      // slot is overwritten with the eight bytes read through _New_val.
      ContourPointHandle* previous = *_Val;
      *(long*) _Val = *(long*) _New_val;
      result = previous;
      return result;
    }

    internal static unsafe ContourPointHandle* MoveContourPointsUninitialized(ContourPointHandleVector* thisarg, ContourPointHandle* _First, ContourPointHandle* _Last, ContourPointHandle* _Dest)
    {
      // Moves the contour point handles in [_First, _Last) to _Dest through MoveRange, with the
      // vector used as the allocator.
      ContourPointHandle* result = MoveRange(_First, _Last, _Dest, (ContourPointAllocator*) thisarg);
      return result;
    }

    internal static unsafe ContourPointHandle* AllocateContourPoints(ContourPointAllocator* 
      thisarg, ulong _Count)
    {
      ulong num;
      void* ptr;
      ContourPointHandle* result;
      // Contour point handles are eight bytes each, so this is the same overflow limit as for part
      // handles.
      bool flag2 = _Count > 2305843009213693951UL;
      if (flag2)
      {
        ThrowBadArrayNewLength();
      }
      num = _Count * 8UL;
      // For example, 600 handles need 4800 bytes and use AllocateAligned, while 100 handles need
      // 800 bytes and use @new.
      bool flag3 = num >= 4096UL;
      if (flag3)
      {
        ptr = AllocateAligned(num);
      }
      else
      {
        bool flag4 = num != 0UL;
        if (flag4)
        {
          ptr = @new(num);
        }
        else
        {
          // A count of zero returns null, so an empty vector has no buffer.
          ptr = null;
        }
      }
      result = (ContourPointHandle*) ptr;
      return result;
    }

    internal static unsafe ContourPointAllocator* ContourPointAllocatorSelf(ContourPointAllocator* thisarg)
    {
      return thisarg;
    }

    internal static unsafe ContourPointAllocator* ContourPointAllocatorOf(ContourPointHandleVector* thisarg)
    {
      return (ContourPointAllocator*) thisarg;
    }

    internal static unsafe void CopyContourPointsUninitialized(ContourPointHandleVector* thisarg, ContourPointHandle* _First, ContourPointHandle* _Last, ContourPointHandle* _Dest, 
      CopyTag __unnamed003)
    {
      // The CopyTag argument is not read. CopyRange fills _Dest from [_First, _Last).
      CopyRange(_First, _Last, _Dest, (ContourPointAllocator*) thisarg);
    }

    internal static unsafe ulong MaxContourPointCount(ContourPointAllocator* A_0)
    {
      // Agrees with the limit checked by AllocateContourPoints.
      return 2305843009213693951UL;
    }

    internal static unsafe CModelContourPoint* ReadContourPointPointer(ContourPointHandle* thisarg)
    {
      CModelContourPoint* result = *(CModelContourPoint**) thisarg;
      return result;
    }

    internal static unsafe ContourPointAllocator* ContourPointAllocatorOf(ContourPointHandleVectorStorage* thisarg)
    {
      return (ContourPointAllocator*) thisarg;
    }

    internal static unsafe void* VoidifyContourPoint(ContourPointHandle* _It)
    {
      void* result = (void*) _It;
      return result;
    }

    internal static unsafe ContourPointAllocator* ConstContourPointAllocator(ContourPointAllocator* 
      thisarg)
    {
      return (ContourPointAllocator*) thisarg;
    }

    internal static unsafe ContourPointHandle** AddressOfContourPointPointer(ContourPointHandle** _Arg)
    {
      ContourPointHandle** result = _Arg;
      return result;
    }

    internal static unsafe ContourPointHandle* DereferenceContourPointPointer(ContourPointHandle** _It)
    {
      // Reads the contour point handle pointer stored at _It.
      ContourPointHandle* result = *_It;
      return result;
    }

    internal static unsafe ContourPointHandle* AddressOfConstContourPoint(ContourPointHandle* _Arg)
    {
      ContourPointHandle* result = _Arg;
      return result;
    }
  }
