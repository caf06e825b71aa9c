/*
 * Bridges native-style drawing pointers and managed drawing objects, and carries the map, vector
 * and allocator plumbing those pointers are stored in. Managed objects are kept behind GCHandle
 * values: the Init…Handle methods allocate a handle and write its 64-bit value into the first 8
 * bytes of a handle struct, and the Get…Impl and GetDrawingFromHandle methods turn that value back
 * into a GCHandle and cast its Target. Each smart-pointer struct holds just its target address in
 * 8 bytes, which the GetTarget and GetPointer methods read back; typed pointers are built from
 * generic ones by zeroing the slot and letting CastInto check against a class. QueryX calls climb
 * a chain of base-class handlers, and the embedded-object size accessors reach the managed object
 * through its impl's m_TObject. The container helpers pass element or node sizes and per-element
 * callbacks to shared tree and vector routines, and the Allocate methods turn counts into byte
 * sizes with overflow guards.
 */
using System;
using System.Runtime.InteropServices;
using CTMD;
using Dynamic.Tekla.Structures;
using Dynamic.Tekla.Structures.Drawing;
using std;

internal partial class Module1
{
    /// <summary>
    /// Walks one step up the query chain: the drawing object is reinterpreted as a database object
    /// and DatabaseObjectQueryX answers, so EmbeddedObjectBaseQueryX and DwgObjectQueryX also end
    /// up there.
    /// </summary>
    internal static unsafe CDrawingRxObject* DrawingObjectQueryX(
        CDrawingDrawingObject* h, CDrawingRxClass* protocolClass)
    {
        CDrawingRxObject* result = DatabaseObjectQueryX((CDrawingDatabaseObject*)h, protocolClass);
        return result;
    }

    /// <summary>
    /// Maps four fixed input values to output codes: 2 gives 1, 10 gives 5, 100 gives 8 and 1000
    /// gives 9. Any other value, such as 0, 1, 5 or a negative, matches no case and returns the
    /// initial 0. A caller therefore can't tell an unmapped input apart from a real result of 0.
    /// </summary>
    internal static int MapDimensionPrecision(int nEnum)
    {
        int result = 0;
        int num = nEnum;
        switch (num)
        {
            case 2:
                result = 1;
                break;
            case 10:
                result = 5;
                break;
            case 100:
                result = 8;
                break;
            case 1000:
                result = 9;
                break;
        }

        int num2 = result;
        return num2;
    }

    /// <summary>
    /// Allocates a GCHandle for the drawing and writes the handle's IntPtr value into the first 8
    /// bytes of h, which GetDrawingFromHandle reads back. The drawing stays reachable for as long
    /// as that handle exists. h is returned so the call can be used directly as an initializer.
    /// </summary>
    internal static unsafe TeklaDrawingHandle* InitDrawingHandle(TeklaDrawingHandle* h, Drawing t)
    {
        IntPtr intPtr = GCHandle.ToIntPtr(GCHandle.Alloc(t));
        *(long*)h = (long)intPtr.ToPointer();
        return h;
    }

    /// <summary>
    /// Reads the 64-bit value at h, converts it back into a GCHandle and casts its Target. The
    /// value must have come from GCHandle.ToIntPtr. A zero value makes the conversion throw
    /// InvalidOperationException, and a Target of another type makes the cast throw
    /// InvalidCastException.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal static unsafe CDrawingDrawingObjectImpl GetDrawingObjectImpl(DrawingObjectImplHandle* h)
    {
        IntPtr intPtr = new IntPtr(*(long*)h);
        GCHandle gchandle = (GCHandle)intPtr;
        CDrawingDrawingObjectImpl result = (CDrawingDrawingObjectImpl)gchandle.Target;
        return result;
    }

    /// <summary>
    /// Every smart-pointer struct in this class keeps only its target address in its first 8 bytes.
    /// The GetTarget, GetPointer and GetPointerConst overloads all just read that value, so a
    /// pointer that was set up empty reads back as null.
    /// </summary>
    internal static unsafe CDrawingDrawingObject* GetTarget(CDrawingDrawingObjectPtr* h)
    {
        CDrawingDrawingObject* result = (CDrawingDrawingObject*)(*(long*)h);
        return result;
    }

    internal static unsafe CDrawingDatabaseObject* GetPointerConst(CDrawingDatabaseObjectPtr* h)
    {
        CDrawingDatabaseObject* result = (CDrawingDatabaseObject*)(*(long*)h);
        return result;
    }

    /// <summary>
    /// Empty form: zeroing the 8 bytes gives a null pointer that GetTarget and GetPointerConst read
    /// back as null.
    /// </summary>
    internal static unsafe CDrawingDatabaseObjectPtr* InitDatabaseObjectPtr(CDrawingDatabaseObjectPtr* h)
    {
        *(long*)h = 0L;
        return h;
    }

    internal static unsafe CDrawingDatabaseObject* GetTarget(CDrawingDatabaseObjectPtr* h)
    {
        CDrawingDatabaseObject* result = (CDrawingDatabaseObject*)(*(long*)h);
        return result;
    }

    /// <summary>
    /// This method and DwgObjectIsA both return the shared DwgObjectRxClass. IsA ignores h, so it
    /// reports the static class rather than the runtime type of the object; the ElementBase,
    /// EmbeddedObjectBase, Frame and GADrawing pairs follow the same pattern.
    /// </summary>
    internal static unsafe CDrawingRxClass* GetDwgObjectRxClass()
    {
        CDrawingRxClass* result = (CDrawingRxClass*)DwgObjectRxClass;
        return result;
    }
    internal static unsafe CDrawingRxClass* DwgObjectIsA(CDrawingDwgObject* h)
    {
        CDrawingRxClass* result = (CDrawingRxClass*)DwgObjectRxClass;
        return result;
    }

    /// <summary>
    /// Delegates up the chain. The dwg object is treated as an embedded object base, which defers
    /// to DrawingObjectQueryX and then to DatabaseObjectQueryX.
    /// </summary>
    internal static unsafe CDrawingRxObject* DwgObjectQueryX(
        CDrawingDwgObject* h,
        CDrawingRxClass* protocolClass)
    {
        CDrawingRxObject* result = EmbeddedObjectBaseQueryX((CDrawingEmbeddedObjectBase*)h, protocolClass);
        return result;
    }

    /// <summary>
    /// Uses the same GCHandle scheme as InitDrawingHandle, here for a DwgObject. The handle value
    /// ends up in the first 8 bytes of h.
    /// </summary>
    internal static unsafe TeklaDwgObjectHandle* InitDwgObjectHandle(TeklaDwgObjectHandle* h, DwgObject t)
    {
        IntPtr intPtr = GCHandle.ToIntPtr(GCHandle.Alloc(t));
        *(long*)h = (long)intPtr.ToPointer();
        return h;
    }

    internal static unsafe DwgObjectImplHandle* InitDwgObjectImplHandle(DwgObjectImplHandle* h, CDrawingDwgObjectImpl t)
    {
        IntPtr intPtr = GCHandle.ToIntPtr(GCHandle.Alloc(t));
        *(long*)h = (long)intPtr.ToPointer();
        return h;
    }

    internal static unsafe CDrawingDwgObject* GetPointer(CDrawingDwgObjectPtr* h)
    {
        CDrawingDwgObject* result = (CDrawingDwgObject*)(*(long*)h);
        return result;
    }

    internal static unsafe CDrawingDwgObject* GetPointerConst(CDrawingDwgObjectPtr* h)
    {
        CDrawingDwgObject* result = (CDrawingDwgObject*)(*(long*)h);
        return result;
    }

    /// <summary>
    /// Builds a typed pointer from a generic object pointer. h is zeroed first so it never starts
    /// from leftover memory, then CastInto receives the source address and DwgObjectRxClass and
    /// decides what to store in h. The embedded, GA, multi, single-part, mark, drawing,
    /// drawing-object and database-object variants use the same steps, each with its own class.
    /// </summary>
    internal static unsafe CDrawingDwgObjectPtr* InitFromRxObject(CDrawingDwgObjectPtr* h, CDrawingRxObjectPtr* pObject)
    {
        *(long*)h = 0L;
        CDrawingRxObject* ptr = (CDrawingRxObject*)(*(long*)pObject);
        CastInto(h, ptr, DwgObjectRxClass);
        return h;
    }

    internal static unsafe CDrawingEmbeddedObjectBasePtr* InitFromRxObject(CDrawingEmbeddedObjectBasePtr* h, CDrawingRxObjectPtr* pObject)
    {
        *(long*)h = 0L;
        CDrawingRxObject* ptr = (CDrawingRxObject*)(*(long*)pObject);
        CastInto(h, ptr, EmbeddedObjectBaseRxClass);
        return h;
    }

    internal static unsafe CDrawingDwgObject* GetTarget(CDrawingDwgObjectPtr* h)
    {
        CDrawingDwgObject* result = (CDrawingDwgObject*)(*(long*)h);
        return result;
    }

    internal static unsafe CDrawingRxClass* GetElementBaseRxClass()
    {
        CDrawingRxClass* result = (CDrawingRxClass*)ElementBaseRxClass;
        return result;
    }
    internal static unsafe CDrawingRxClass* ElementBaseIsA(CDrawingElementBase* h)
    {
        CDrawingRxClass* result = (CDrawingRxClass*)ElementBaseRxClass;
        return result;
    }

    /// <summary>
    /// Goes straight to DrawingRootQueryX, so an element base never reaches DrawingObjectQueryX or
    /// DatabaseObjectQueryX.
    /// </summary>
    internal static unsafe CDrawingRxObject* ElementBaseQueryX(
        CDrawingElementBase* h,
        CDrawingRxClass* protocolClass)
    {
        CDrawingRxObject* result = DrawingRootQueryX((CDrawingObject*)h, protocolClass);
        return result;
    }

    internal static unsafe CDrawingElementBase* GetPointer(NORREZA.CDrawingElementBasePtr* h)
    {
        CDrawingElementBase* result = (CDrawingElementBase*)(*(long*)h);
        return result;
    }

    internal static unsafe CDrawingRxClass* GetEmbeddedObjectBaseRxClass()
    {
        CDrawingRxClass* result = (CDrawingRxClass*)EmbeddedObjectBaseRxClass;
        return result;
    }
    internal static unsafe CDrawingRxClass* EmbeddedObjectBaseIsA(CDrawingEmbeddedObjectBase* h)
    {
        CDrawingRxClass* result = (CDrawingRxClass*)EmbeddedObjectBaseRxClass;
        return result;
    }

    internal static unsafe CDrawingRxObject* EmbeddedObjectBaseQueryX(
        CDrawingEmbeddedObjectBase* h,
        CDrawingRxClass* protocolClass)
    {
        CDrawingRxObject* result = DrawingObjectQueryX((CDrawingDrawingObject*)h, protocolClass);
        return result;
    }

    /// <summary>
    /// Reads the angle through three hops. GetDrawingImplSlot yields the impl handle stored with
    /// the object, GetEmbeddedObjectBaseImpl decodes it into the managed impl, and that impl's
    /// m_TObject is cast to EmbeddedObjectBase. If m_TObject is of another type, the cast throws
    /// InvalidCastException.
    /// </summary>
    internal static unsafe double GetEmbeddedObjectAngle(CDrawingEmbeddedObjectBase* h)
    {
        double angle = ((EmbeddedObjectBase)GetEmbeddedObjectBaseImpl
                ((EmbeddedObjectBaseImplHandle*)GetDrawingImplSlot((CDrawingObject*)h)).m_TObject)
            .Angle;
        return angle;
    }

    /// <summary>
    /// Reads the width through the same three hops as the angle. The Size is fetched from the
    /// managed object on every call, so nothing is cached on the native side.
    /// </summary>
    internal static unsafe double GetEmbeddedObjectWidth(CDrawingEmbeddedObjectBase* h)
    {
        double width = ((EmbeddedObjectBase)GetEmbeddedObjectBaseImpl((EmbeddedObjectBaseImplHandle*)GetDrawingImplSlot((CDrawingObject*)h)).m_TObject).Size.Width;
        return width;
    }

    /// <summary>
    /// Size is replaced as a whole rather than having its Width changed, so the current height is
    /// read first and carried into the new Size. For example, a 100 by 50 object given
    /// SetEmbeddedObjectWidth(h, 120) reads height 50 and is assigned Size(120, 50).
    /// </summary>
    internal static unsafe void SetEmbeddedObjectWidth(CDrawingEmbeddedObjectBase* h, double width)
    {
        Size size = null;
        double num = ((EmbeddedObjectBase)GetEmbeddedObjectBaseImpl
                ((EmbeddedObjectBaseImplHandle*)GetDrawingImplSlot((CDrawingObject*)h)).m_TObject)
            .Size.Height;
        size = new Size(width, num);
        ((EmbeddedObjectBase)GetEmbeddedObjectBaseImpl
                ((EmbeddedObjectBaseImplHandle*)GetDrawingImplSlot((CDrawingObject*)h)).m_TObject)
            .Size = size;
    }

    internal static unsafe double GetEmbeddedObjectHeight(CDrawingEmbeddedObjectBase* h)
    {
        double height = ((EmbeddedObjectBase)GetEmbeddedObjectBaseImpl
                ((EmbeddedObjectBaseImplHandle*)GetDrawingImplSlot((CDrawingObject*)h)).m_TObject)
            .Size.Height;
        return height;
    }

    /// <summary>
    /// Mirrors the width setter and keeps the current width. For a 100 by 50 object, a height of 80
    /// produces Size(100, 80).
    /// </summary>
    internal static unsafe void SetEmbeddedObjectHeight(CDrawingEmbeddedObjectBase* h, double height)
    {
        Size size = null;
        double num = ((EmbeddedObjectBase)GetEmbeddedObjectBaseImpl
                ((EmbeddedObjectBaseImplHandle*)GetDrawingImplSlot((CDrawingObject*)h)).m_TObject)
            .Size.Width;
        size = new Size(num, height);
        ((EmbeddedObjectBase)GetEmbeddedObjectBaseImpl
                ((EmbeddedObjectBaseImplHandle*)GetDrawingImplSlot((CDrawingObject*)h)).m_TObject)
            .Size = size;
    }

    /// <summary>
    /// Uses the same GCHandle decoding as GetDrawingObjectImpl, cast to the embedded-object impl.
    /// The angle and size accessors above reach the managed object only through this method.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal static unsafe CDrawingEmbeddedObjectBaseImpl GetEmbeddedObjectBaseImpl(EmbeddedObjectBaseImplHandle* h)
    {
        IntPtr intPtr = new IntPtr(*(long*)h);
        GCHandle gchandle = (GCHandle)intPtr;
        CDrawingEmbeddedObjectBaseImpl result = (CDrawingEmbeddedObjectBaseImpl)gchandle.Target;
        return result;
    }

    internal static unsafe CDrawingEmbeddedObjectBase* GetPointer(CDrawingEmbeddedObjectBasePtr* h)
    {
        CDrawingEmbeddedObjectBase* result = (CDrawingEmbeddedObjectBase*)(*(long*)h);
        return result;
    }

    internal static unsafe CDrawingRxClass* GetFrameRxClass()
    {
        CDrawingRxClass* result = (CDrawingRxClass*)FrameRxClass;
        return result;
    }
    internal static unsafe CDrawingRxClass* FrameIsA(CDrawingFrame* h)
    {
        CDrawingRxClass* result = (CDrawingRxClass*)FrameRxClass;
        return result;
    }

    /// <summary>
    /// Like ElementBaseQueryX, hands the frame directly to DrawingRootQueryX.
    /// </summary>
    internal static unsafe CDrawingRxObject* FrameQueryX(
        CDrawingFrame* h,
        CDrawingRxClass* protocolClass)
    {
        CDrawingRxObject* result = DrawingRootQueryX((CDrawingObject*)h, protocolClass);
        return result;
    }

    [System.Security.SecuritySafeCritical]
    internal static unsafe CDrawingFrameImpl GetFrameImpl(FrameImplHandle* h)
    {
        IntPtr intPtr = new IntPtr(*(long*)h);
        GCHandle gchandle = (GCHandle)intPtr;
        CDrawingFrameImpl result = (CDrawingFrameImpl)gchandle.Target;
        return result;
    }

    internal static unsafe CDrawingFrame* GetTarget(CDrawingFramePtr* h)
    {
        CDrawingFrame* result = (CDrawingFrame*)(*(long*)h);
        return result;
    }

    internal static unsafe CDrawingRxClass* GetGADrawingRxClass()
    {
        CDrawingRxClass* result = (CDrawingRxClass*)GADrawingRxClass;
        return result;
    }
    internal static unsafe CDrawingRxClass* GADrawingIsA(CDrawingGADrawing* h)
    {
        CDrawingRxClass* result = (CDrawingRxClass*)GADrawingRxClass;
        return result;
    }

    /// <summary>
    /// A GA drawing falls back to DrawingQueryX, the drawing-level handler, instead of the
    /// drawing-object chain.
    /// </summary>
    internal static unsafe CDrawingRxObject* GADrawingQueryX(
        CDrawingGADrawing* h,
        CDrawingRxClass* protocolClass)
    {
        CDrawingRxObject* result = DrawingQueryX((CDrawingDrawing*)h, protocolClass);
        return result;
    }

    /// <summary>
    /// Reads the part ID from the managed object behind the GA drawing's impl. That object is cast
    /// to SinglePartDrawing, so any other type makes the cast throw InvalidCastException.
    /// </summary>
    internal static unsafe int GetGADrawingPartId(CDrawingGADrawing* h)
    {
        int id = ((SinglePartDrawing)GetGADrawingImpl
                ((GADrawingImplHandle*)GetDrawingImplSlot((CDrawingObject*)h)).m_TObject)
            .PartIdentifier.ID;
        return id;
    }

    internal static unsafe TeklaSinglePartDrawingHandle* InitSinglePartDrawingHandle(TeklaSinglePartDrawingHandle* h, SinglePartDrawing t)
    {
        IntPtr handle = GCHandle.ToIntPtr(GCHandle.Alloc(t));
        *(long*)h = (long)handle.ToPointer();
        return h;
    }

    /// <summary>
    /// Decodes the handle value written by InitGADrawingImplHandle, and GetGADrawingPartId depends
    /// on this pairing. The Target must be a CDrawingGADrawingImpl, or the cast throws.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal static unsafe CDrawingGADrawingImpl GetGADrawingImpl(GADrawingImplHandle* h)
    {
        IntPtr intPtr = new IntPtr(*(long*)h);
        GCHandle gchandle = (GCHandle)intPtr;
        CDrawingGADrawingImpl result = (CDrawingGADrawingImpl)gchandle.Target;
        return result;
    }

    internal static unsafe GADrawingImplHandle* InitGADrawingImplHandle(GADrawingImplHandle* h, CDrawingGADrawingImpl t)
    {
        IntPtr intPtr = GCHandle.ToIntPtr(GCHandle.Alloc(t));
        *(long*)h = (long)intPtr.ToPointer();
        return h;
    }

    internal static unsafe CDrawingGADrawing* GetPointer(CDrawingGADrawingPtr* h)
    {
        CDrawingGADrawing* result = (CDrawingGADrawing*)(*(long*)h);
        return result;
    }

    internal static unsafe CDrawingGADrawing* GetPointerConst(CDrawingGADrawingPtr* h)
    {
        CDrawingGADrawing* result = (CDrawingGADrawing*)(*(long*)h);
        return result;
    }

    internal static unsafe CDrawingGADrawingPtr* InitFromRxObject(CDrawingGADrawingPtr* h, CDrawingRxObjectPtr* pObject)
    {
        *(long*)h = 0L;
        CDrawingRxObject* ptr = (CDrawingRxObject*)(*(long*)pObject);
        CastInto(h, ptr, GADrawingRxClass);
        return h;
    }

    internal static unsafe CDrawingGADrawing* GetTarget(CDrawingGADrawingPtr* h)
    {
        CDrawingGADrawing* result = (CDrawingGADrawing*)(*(long*)h);
        return result;
    }

    internal static unsafe void Destruct(CDrawingHandler* h)
    {
    }

    /// <summary>
    /// Involves two levels of indirection. The handler struct's first 8 bytes hold the address of a
    /// DrawingHandlerImplHandle, and that handle in turn holds the GCHandle value; both are
    /// dereferenced before the managed handler's CloseActiveDrawing runs with Save passed through.
    /// The flag and the result are marshalled as single bytes, as are the results of the two calls
    /// below.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool CloseActiveDrawing(
        CDrawingHandler* h, [MarshalAs(UnmanagedType.U1)] bool Save)
    {
        bool result = GetDrawingHandlerImpl((DrawingHandlerImplHandle*)(*(long*)h)).m_DHandler.CloseActiveDrawing(Save);
        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool GetConnectionStatus(CDrawingHandler* h)
    {
        bool connectionStatus = GetDrawingHandlerImpl((DrawingHandlerImplHandle*)(*(long*)h)).m_DHandler.GetConnectionStatus();
        return connectionStatus;
    }

    /// <summary>
    /// Uses the same two-level lookup as CloseActiveDrawing and returns the managed handler's
    /// result unchanged.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool SaveActiveDrawing(CDrawingHandler* h)
    {
        bool result = GetDrawingHandlerImpl((DrawingHandlerImplHandle*)(*(long*)h)).m_DHandler.SaveActiveDrawing();
        return result;
    }

    /// <summary>
    /// Tears the map down by handing its tree data to DestroyTree with ReleaseNodeReference as the
    /// per-node callback, the same pairing Destruct(IntPtrTree) uses. Assign for this map copies
    /// nodes with AddNodeReference.
    /// </summary>
    internal static unsafe void Destruct(IntPtrMap* h)
    {
        IntPtrTreeVal* h2 = (IntPtrTreeVal*)h;
        DestroyTree(h2, &ReleaseNodeReference);
    }
    /// <summary>
    /// The vector-valued map uses DestroyNodeVector for each node, matching the CopyNodeVector
    /// callback that its Assign uses.
    /// </summary>
    internal static unsafe void Destruct(DrawingTypeVectorMap* h)
    {
        DrawingTypeVectorTreeVal* h2 = (DrawingTypeVectorTreeVal*)h;
        DestroyTree(h2, &DestroyNodeVector);
    }

    internal static unsafe void PushBack(sa* h, CDrawingDrawingObjectPtr* _Val)
    {
        StoreValue(h, _Val);
    }

    internal static unsafe void Tidy(sa* h)
    {
        DestroyReferenceVector(h);
    }

    internal static unsafe TeklaDrawingObjectHandle* InitDrawingObjectHandle(TeklaDrawingObjectHandle* h, DrawingObject t)
    {
        IntPtr handle = GCHandle.ToIntPtr(GCHandle.Alloc(t));
        *(long*)h = (long)handle.ToPointer();
        return h;
    }

    /// <summary>
    /// Copies _Right into h through CopyTree. The 64 is the node size and matches the 64 bytes per
    /// node in the node allocator's Allocate. The two callbacks tell CopyTree how a node's value is
    /// destroyed and how it is copied.
    /// </summary>
    internal static unsafe DrawingTypeVectorMap* Assign(DrawingTypeVectorMap* h, DrawingTypeVectorMap* _Right)
    {
        CopyTree(h, _Right, 64, &DestroyNodeVector, &CopyNodeVector);
        return h;
    }

    internal static unsafe void Destruct(DrawingTypeVectorTree* h)
    {
        DrawingTypeVectorTreeVal* h2 = (DrawingTypeVectorTreeVal*)h;
        DestroyTree(h2, &DestroyNodeVector);
    }

    /// <summary>
    /// Reinterprets the container's own address as its allocator, so the allocator is taken to sit
    /// at offset 0. The other GetAllocator and GetNodeAllocator overloads work the same way.
    /// </summary>
    internal static unsafe StringDrawingPtrPairAllocator* GetAllocator(StringDrawingPtrPairVector* h)
    {
        StringDrawingPtrPairAllocator* result = (StringDrawingPtrPairAllocator*)h;
        return result;
    }

    internal static unsafe void OrphanRange(StringDrawingPtrPairVector* h, StringDrawingPtrPair* A_0, StringDrawingPtrPair* A_1)
    {
    }
    /// <summary>
    /// Destroys the vector's elements with DestroyStringReferencePair, passing 40 as the
    /// per-element byte size used to step through the storage.
    /// </summary>
    internal static unsafe void Tidy(StringDrawingPtrPairVector* h)
    {
        DestroyVector(h, 40, &DestroyStringReferencePair);
    }

    /// <summary>
    /// Advances the iterator in place and returns the same pointer, so the call can be chained like
    /// a prefix increment.
    /// </summary>
    internal static unsafe IntPtrMapIterator* AdvanceIntMapIterator(IntPtrMapIterator* h)
    {
        AdvanceTreeIterator(h);
        IntPtrMapIterator* result = h;
        return result;
    }
    /// <summary>
    /// The iterator's first 8 bytes hold a node address, and the key-value pair is read 32 bytes
    /// into that node. For a node at address 4096, the pair is at 4128.
    /// </summary>
    internal static unsafe IntPtrPair* GetIteratorValue(IntPtrMapIterator* h)
    {
        IntPtrPair* result = (IntPtrPair*)(*(long*)h + 32L);
        return result;
    }

    /// <summary>
    /// Uses the same copy scheme as the vector map, with 48 as the node size and AddNodeReference
    /// and ReleaseNodeReference as the copy and destroy callbacks.
    /// </summary>
    internal static unsafe IntPtrMap* Assign(IntPtrMap* h, IntPtrMap* _Right)
    {
        CopyTree(h, _Right, 48, &ReleaseNodeReference, &AddNodeReference);
        return h;
    }

    internal static unsafe void Destruct(IntPtrTree* h)
    {
        IntPtrTreeVal* h2 = (IntPtrTreeVal*)h;
        DestroyTree(h2, &ReleaseNodeReference);
    }

    internal static unsafe DrawingPtrAllocator* GetAllocator(DrawingPtrVector* h)
    {
        DrawingPtrAllocator* result = (DrawingPtrAllocator*)h;
        return result;
    }

    internal static unsafe void OrphanRange(DrawingPtrVector* h, CDrawingDrawingPtr* A_0, CDrawingDrawingPtr* A_1)
    {
    }

    /// <summary>
    /// Copies the pointer in through StoreValue, whereas EmplaceBack hands it to PushBackMoved.
    /// </summary>
    internal static unsafe void PushBack(DrawingPtrVector* h, CDrawingDrawingPtr* _Val)
    {
        StoreValue(h, _Val);
    }

    internal static unsafe void EmplaceBack(DrawingPtrVector* h, CDrawingDrawingPtr* _Val)
    {
        PushBackMoved(h, _Val);
    }

    internal static unsafe void Tidy(DrawingPtrVector* h)
    {
        DestroyReferenceVector(h);
    }

    /// <summary>
    /// Reverses InitDrawingHandle: the stored value is turned back into a GCHandle and its Target
    /// is cast to Drawing. A null or foreign value throws during the conversion or the cast.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal static unsafe Drawing GetDrawingFromHandle(TeklaDrawingHandle* h)
    {
        IntPtr intPtr = new IntPtr(*(long*)h);
        GCHandle gchandle = (GCHandle)intPtr;
        Drawing result = (Drawing)gchandle.Target;
        return result;
    }

    [System.Security.SecuritySafeCritical]
    internal static unsafe CCDrawingHandlerImpl GetDrawingHandlerImpl(DrawingHandlerImplHandle* h)
    {
        IntPtr intPtr = new IntPtr(*(long*)h);
        GCHandle gchandle = (GCHandle)intPtr;
        CCDrawingHandlerImpl result = (CCDrawingHandlerImpl)gchandle.Target;
        return result;
    }

    /// <summary>
    /// Creates the handle value that GetDrawingHandlerImpl decodes for CloseActiveDrawing,
    /// GetConnectionStatus and SaveActiveDrawing.
    /// </summary>
    internal static unsafe DrawingHandlerImplHandle* InitDrawingHandlerImplHandle(DrawingHandlerImplHandle* h, CCDrawingHandlerImpl t)
    {
        IntPtr intPtr = GCHandle.ToIntPtr(GCHandle.Alloc(t));
        *(long*)h = (long)intPtr.ToPointer();
        return h;
    }

    internal static unsafe CDrawingMultiDrawing* GetPointerConst(CDrawingMultiDrawingPtr* h)
    {
        CDrawingMultiDrawing* result = (CDrawingMultiDrawing*)(*(long*)h);
        return result;
    }

    internal static unsafe CDrawingMultiDrawingPtr* InitFromRxObject(CDrawingMultiDrawingPtr* h, CDrawingRxObjectPtr* pObject)
    {
        *(long*)h = 0L;
        CDrawingRxObject* ptr = (CDrawingRxObject*)(*(long*)pObject);
        CastInto(h, ptr, MultiDrawingRxClass);
        return h;
    }

    internal static unsafe CDrawingSinglePartDrawing* GetTarget(CDrawingSinglePartDrawingPtr* h)
    {
        CDrawingSinglePartDrawing* result = (CDrawingSinglePartDrawing*)(*(long*)h);
        return result;
    }

    internal static unsafe CDrawingSinglePartDrawingPtr* InitFromRxObject(CDrawingSinglePartDrawingPtr* h, CDrawingRxObjectPtr* pObject)
    {
        *(long*)h = 0L;
        CDrawingRxObject* ptr = (CDrawingRxObject*)(*(long*)pObject);
        CastInto(h, ptr, SinglePartDrawingRxClass);
        return h;
    }

    internal static unsafe CDrawingMark* GetTarget(CDrawingMarkPtr* h)
    {
        CDrawingMark* result = (CDrawingMark*)(*(long*)h);
        return result;
    }

    internal static unsafe CDrawingMarkPtr* InitFromRxObject(CDrawingMarkPtr* h, CDrawingRxObjectPtr* pObject)
    {
        *(long*)h = 0L;
        CDrawingRxObject* ptr = (CDrawingRxObject*)(*(long*)pObject);
        CastInto(h, ptr, MarkRxClass);
        return h;
    }

    internal static unsafe CDrawingDrawing* GetPointer(CDrawingDrawingPtr* h)
    {
        CDrawingDrawing* result = (CDrawingDrawing*)(*(long*)h);
        return result;
    }

    /// <summary>
    /// Copy form. Unlike the casting overloads, it makes no class check: the source's target
    /// address goes straight to InitRxObjectPtr, so h refers to the same object as pObject.
    /// </summary>
    internal static unsafe CDrawingDrawingPtr* InitDrawingPtr(CDrawingDrawingPtr* h, CDrawingDrawingPtr* pObject)
    {
        CDrawingDrawingPtr* result;
        CDrawingDrawing* ptr = (CDrawingDrawing*)(*(long*)pObject);
        InitRxObjectPtr((CDrawingRxObjectPtr*)h, (CDrawingRxObject*)ptr);
        result = h;
        return result;
    }

    /// <summary>
    /// Builds a drawing pointer from a generic pointer: the slot is zeroed, then CastInto checks
    /// the source against DrawingRxClass.
    /// </summary>
    internal static unsafe CDrawingDrawingPtr* InitDrawingPtr(CDrawingDrawingPtr* h, CDrawingBaseObjectPtr* pObject)
    {
        *(long*)h = 0L;
        CDrawingRxObject* ptr = (CDrawingRxObject*)(*(long*)pObject);
        CastInto(h, ptr, DrawingRxClass);
        return h;
    }

    /// <summary>
    /// Empty drawing pointer, which GetTarget, GetPointer and GetPointerConst read back as null.
    /// </summary>
    internal static unsafe CDrawingDrawingPtr* InitDrawingPtr(CDrawingDrawingPtr* h)
    {
        *(long*)h = 0L;
        return h;
    }

    /// <summary>
    /// Uses the same copy scheme as the drawing copy form, here for a view, with no class check.
    /// </summary>
    internal static unsafe CDrawingViewPtr* InitViewPtr(CDrawingViewPtr* h, CDrawingViewPtr* pObject)
    {
        CDrawingViewPtr* result;
        CDrawingView* ptr = (CDrawingView*)(*(long*)pObject);
        InitRxObjectPtr((CDrawingRxObjectPtr*)h, (CDrawingRxObject*)ptr);
        result = h;
        return result;
    }

    internal static unsafe CDrawingDrawingObjectPtr* InitDrawingObjectPtr(CDrawingDrawingObjectPtr* h, CDrawingBaseObjectPtr* pObject)
    {
        *(long*)h = 0L;
        CDrawingRxObject* ptr = (CDrawingRxObject*)(*(long*)pObject);
        CastInto(h, ptr, DrawingObjectRxClass);
        return h;
    }

    internal static unsafe CDrawingDatabaseObjectPtr* InitDatabaseObjectPtr(CDrawingDatabaseObjectPtr* h, CDrawingBaseObjectPtr* pObject)
    {
        *(long*)h = 0L;
        CDrawingRxObject* ptr = (CDrawingRxObject*)(*(long*)pObject);
        CastInto(h, ptr, DatabaseObjectRxClass);
        return h;
    }

    /// <summary>
    /// Stores only the node address, which is the value GetIteratorValue reads 32 bytes past.
    /// </summary>
    internal static unsafe IntPtrMapIterator* InitIterator(IntPtrMapIterator* h, IntPtrMapNode* A_0, IntPtrTreeVal* A_1)
    {
        *(long*)h = (long)A_0;
        return h;
    }

    internal static unsafe DrawingObjectPtrAllocator* GetAllocator(sa* h)
    {
        DrawingObjectPtrAllocator* result = (DrawingObjectPtrAllocator*)h;
        return result;
    }

    internal static unsafe void OrphanRange(sa* h, CDrawingDrawingObjectPtr* A_0, CDrawingDrawingObjectPtr* A_1)
    {
    }

    /// <summary>
    /// Reinterprets the tree's address as its tree data, which is the same address the Destruct
    /// overloads cast directly before calling DestroyTree.
    /// </summary>
    internal static unsafe DrawingTypeVectorTreeVal* GetTreeData(DrawingTypeVectorTree* h)
    {
        DrawingTypeVectorTreeVal* result = (DrawingTypeVectorTreeVal*)h;
        return result;
    }

    internal static unsafe DrawingTypeVectorMapNodeAllocator* GetNodeAllocator(DrawingTypeVectorTree* h)
    {
        DrawingTypeVectorMapNodeAllocator* result = (DrawingTypeVectorMapNodeAllocator*)h;
        return result;
    }
    internal static unsafe StringDrawingPtrPairAllocator* GetAllocator(StringDrawingPtrPairVectorAllocPair* h)
    {
        StringDrawingPtrPairAllocator* result = (StringDrawingPtrPairAllocator*)h;
        return result;
    }

    internal static unsafe IntPtrPair* GetIteratorValue(tw* h)
    {
        IntPtrPair* result = (IntPtrPair*)(*(long*)h + 32L);
        return result;
    }

    internal static unsafe tw* InitIterator(tw* h, IntPtrMapNode* _Pnode, IntPtrTreeVal* _Plist)
    {
        *(long*)h = (long)_Pnode;
        return h;
    }

    internal static unsafe IntPtrTreeVal* GetTreeData(IntPtrTree* h)
    {
        IntPtrTreeVal* result = (IntPtrTreeVal*)h;
        return result;
    }

    internal static unsafe IntPtrMapNodeAllocator* GetNodeAllocator(IntPtrTree* h)
    {
        IntPtrMapNodeAllocator* result = (IntPtrMapNodeAllocator*)h;
        return result;
    }

    internal static unsafe DrawingPtrAllocator* GetAllocator(DrawingPtrVectorAllocPair* h)
    {
        DrawingPtrAllocator* result = (DrawingPtrAllocator*)h;
        return result;
    }

    internal static unsafe CDrawingDrawing* GetPointerConst(CDrawingDrawingPtr* h)
    {
        CDrawingDrawing* result = (CDrawingDrawing*)(*(long*)h);
        return result;
    }

    internal static unsafe CDrawingDrawing* GetTarget(CDrawingDrawingPtr* h)
    {
        CDrawingDrawing* result = (CDrawingDrawing*)(*(long*)h);
        return result;
    }

    internal static unsafe CDrawingView* GetTarget(CDrawingViewPtr* h)
    {
        CDrawingView* result = (CDrawingView*)(*(long*)h);
        return result;
    }
    internal static unsafe DrawingObjectPtrAllocator* GetAllocator(DrawingObjectPtrVectorAllocPair* h)
    {
        DrawingObjectPtrAllocator* result = (DrawingObjectPtrAllocator*)h;
        return result;
    }

    internal static unsafe DrawingObjectPtrAllocator* GetAllocatorConst(sa* h)
    {
        DrawingObjectPtrAllocator* result = (DrawingObjectPtrAllocator*)h;
        return result;
    }

    /// <summary>
    /// 2305843009213693951 is 2^61 − 1, the largest count whose byte size at 8 bytes per element
    /// still fits in 64 bits. The allocator argument plays no part.
    /// </summary>
    internal static unsafe ulong MaxSize(DrawingObjectPtrAllocator* A_0)
    {
        ulong result = 2305843009213693951uL;
        return result;
    }


    internal static unsafe CDrawingDrawingObjectPtr* Allocate(DrawingObjectPtrAllocator* h, ulong _Count)
    {
        ulong num;
        void* ptr;
        CDrawingDrawingObjectPtr* result;
        if (_Count > 2305843009213693951uL)
        {
            ThrowBadArrayNewLength();
        }
        num = _Count * 8uL;
        if (num >= 4096uL)
        {
            ptr = AllocateAligned(num);
        }
        else if (num != 0L)
        {
            ptr = @new(num);
        }
        else
        {
            ptr = null;
        }
        result = (CDrawingDrawingObjectPtr*)ptr;
        return result;
    }

    internal static unsafe DrawingTypeVectorPair* GetPointer(DrawingTypeVectorInitList* h)
    {
        DrawingTypeVectorPair* result = (DrawingTypeVectorPair*)(*(long*)h);
        return result;
    }

    internal static unsafe DrawingTypeVectorMapNodeAllocator* GetNodeAllocator(DrawingTypeVectorTreeAllocPair* h)
    {
        DrawingTypeVectorMapNodeAllocator* result = (DrawingTypeVectorMapNodeAllocator*)h;
        return result;
    }

    /// <summary>
    /// Returns _Right unchanged and ignores the tree. GetComparer, by contrast, reinterprets the
    /// tree's own address as its comparer.
    /// </summary>
    internal static unsafe DrawingTypeLess* GetKeyCompare(DrawingTypeVectorTree* h, DrawingTypeLess* _Right)
    {
        DrawingTypeLess* result = (DrawingTypeLess*)_Right;
        return result;
    }
    internal static unsafe IntPtrMapNodeAllocator* GetNodeAllocator(IntPtrTreeAllocPair* h)
    {
        IntPtrMapNodeAllocator* result = (IntPtrMapNodeAllocator*)h;
        return result;
    }

    internal static unsafe le* GetKeyCompare(IntPtrTree* h, le* _Right)
    {
        le* result = (le*)_Right;
        return result;
    }
    internal static unsafe DrawingPtrAllocator* GetAllocatorConst(DrawingPtrVector* h)
    {
        DrawingPtrAllocator* result = (DrawingPtrAllocator*)h;
        return result;
    }

    internal static unsafe ulong MaxSize(DrawingPtrAllocator* A_0)
    {
        ulong result = 2305843009213693951uL;
        return result;
    }

    /// <summary>
    /// Follows the same sizing rules as the drawing-object allocator: 8 bytes per element, a switch
    /// to AllocateAligned at 4096 bytes, and null for a zero count.
    /// </summary>
    internal static unsafe CDrawingDrawingPtr* Allocate(DrawingPtrAllocator* h, ulong _Count)
    {
        ulong num;
        void* ptr;
        CDrawingDrawingPtr* result;
        if (_Count > 2305843009213693951uL)
        {
            ThrowBadArrayNewLength();
        }
        num = _Count * 8uL;
        if (num >= 4096uL)
        {
            ptr = AllocateAligned(num);
        }
        else if (num != 0L)
        {
            ptr = @new(num);
        }
        else
        {
            ptr = null;
        }
        result = (CDrawingDrawingPtr*)ptr;
        return result;
    }

    internal static unsafe DrawingObjectPtrAllocator* GetAllocatorConst(DrawingObjectPtrVectorAllocPair* h)
    {
        DrawingObjectPtrAllocator* result = (DrawingObjectPtrAllocator*)h;
        return result;
    }

    /// <summary>
    /// Copy-constructs each 8-byte element of the range from _First up to _Last into _Dest through
    /// CopyReference. MoveRange calls the same ConstructRange with MoveReference instead.
    /// </summary>
    internal static unsafe void CopyRange(
        sa* h, CDrawingDrawingObjectPtr* _First, CDrawingDrawingObjectPtr* _Last, CDrawingDrawingObjectPtr* _Dest, CopyNotMoveTag __unnamed003)
    {
        ConstructRange(_First, _Last, _Dest, 8, &CopyReference);
    }

    internal static unsafe DrawingTypeLess* GetComparer(DrawingTypeVectorTree* h)
    {
        DrawingTypeLess* result = (DrawingTypeLess*)h;
        return result;
    }

    internal static unsafe le* GetComparer(IntPtrTree* h)
    {
        le* result = (le*)h;
        return result;
    }

    internal static unsafe DrawingPtrAllocator* GetAllocatorConst(DrawingPtrVectorAllocPair* h)
    {
        DrawingPtrAllocator* result = (DrawingPtrAllocator*)h;
        return result;
    }

    internal static unsafe void CopyRange(
        DrawingPtrVector* h, CDrawingDrawingPtr* _First, CDrawingDrawingPtr* _Last, CDrawingDrawingPtr* _Dest, CopyNotMoveTag __unnamed003)
    {
        ConstructRange(_First, _Last, _Dest, 8, &CopyReference);
    }

    internal static unsafe DrawingTypeLess* GetComparer(DrawingTypeVectorTreeComparePair* h)
    {
        DrawingTypeLess* result = (DrawingTypeLess*)h;
        return result;
    }

    internal static unsafe le* GetComparer(IntPtrTreeComparePair* h)
    {
        le* result = (le*)h;
        return result;
    }

    /// <summary>
    /// Forward, Move, Unfancy, ForwardArg, MoveArg and AddressOf all return their argument
    /// unchanged and add no conversion.
    /// </summary>
    internal static unsafe CDrawingAssemblyDrawingPtr* Forward(CDrawingAssemblyDrawingPtr* _Arg)
    {
        CDrawingAssemblyDrawingPtr* result = _Arg;
        return result;
    }

    internal static unsafe CDrawingDrawingPtr* Unfancy(CDrawingDrawingPtr* _Ptr)
    {
        CDrawingDrawingPtr* result = _Ptr;
        return result;
    }

    /// <summary>
    /// Builds a generic drawing pointer in raw storage from an assembly-drawing pointer: the slot
    /// is zeroed, then CastInto checks the source against DrawingRxClass. The single-part and
    /// multi-drawing overloads do the same.
    /// </summary>
    internal static unsafe void ConstructInPlace(DrawingPtrAllocator* __unnamed000, CDrawingDrawingPtr* _Ptr, CDrawingAssemblyDrawingPtr* h)
    {
        CDrawingDrawingPtr* ptr = _Ptr;
        *(long*)ptr = 0L;
        CDrawingRxObject* ptr2 = (CDrawingRxObject*)(*(long*)h);
        CastInto(ptr, ptr2, DrawingRxClass);
    }

    internal static unsafe CDrawingDrawingPtr* Forward(CDrawingDrawingPtr* _Arg)
    {
        CDrawingDrawingPtr* result = _Arg;
        return result;
    }
    internal static unsafe CDrawingSinglePartDrawingPtr* Forward(CDrawingSinglePartDrawingPtr* _Arg)
    {
        CDrawingSinglePartDrawingPtr* result = _Arg;
        return result;
    }

    internal static unsafe void ConstructInPlace(DrawingPtrAllocator* __unnamed000, CDrawingDrawingPtr* _Ptr, CDrawingSinglePartDrawingPtr* h)
    {
        CDrawingDrawingPtr* ptr = _Ptr;
        *(long*)ptr = 0L;
        CDrawingRxObject* ptr2 = (CDrawingRxObject*)(*(long*)h);
        CastInto(ptr, ptr2, DrawingRxClass);
    }

    internal static unsafe StringDrawingPtrPair* Unfancy(StringDrawingPtrPair* _Ptr)
    {
        StringDrawingPtrPair* result = _Ptr;
        return result;
    }

    /// <summary>
    /// Builds the string and drawing-pointer pair in place at _Ptr through
    /// ConstructStringReferencePair. The allocator argument takes no part.
    /// </summary>
    internal static unsafe void ConstructInPlace(
        StringDrawingPtrPairAllocator* __unnamed000, StringDrawingPtrPair* _Ptr, std.NarrowString* h, CDrawingDrawingPtr* k)
    {
        StringDrawingPtrPair* ptr = _Ptr;
        std.NarrowString* ptr2 = h;
        CDrawingDrawingPtr* ptr3 = k;
        ConstructStringReferencePair(ptr, ptr2, ptr3);
    }

    internal static unsafe CDrawingMultiDrawingPtr* Forward(CDrawingMultiDrawingPtr* _Arg)
    {
        CDrawingMultiDrawingPtr* result = _Arg;
        return result;
    }

    internal static unsafe void ConstructInPlace(DrawingPtrAllocator* __unnamed000, CDrawingDrawingPtr* _Ptr, CDrawingMultiDrawingPtr* h)
    {
        CDrawingDrawingPtr* ptr = _Ptr;
        *(long*)ptr = 0L;
        CDrawingRxObject* ptr2 = (CDrawingRxObject*)(*(long*)h);
        CastInto(ptr, ptr2, DrawingRxClass);
    }

    internal static unsafe CDrawingDrawingObjectPtr* Forward(CDrawingDrawingObjectPtr* _Arg)
    {
        CDrawingDrawingObjectPtr* result = _Arg;
        return result;
    }

    internal static unsafe CDrawingDrawingObjectPtr* Move(CDrawingDrawingObjectPtr* _Arg)
    {
        CDrawingDrawingObjectPtr* result = _Arg;
        return result;
    }

    internal static unsafe CDrawingDrawingObjectPtr* Unfancy(CDrawingDrawingObjectPtr* _Ptr)
    {
        CDrawingDrawingObjectPtr* result = _Ptr;
        return result;
    }
    internal static unsafe DrawingObjectPtrAllocator* Forward(DrawingObjectPtrAllocator* _Arg)
    {
        DrawingObjectPtrAllocator* result = _Arg;
        return result;
    }

    /// <summary>
    /// Stores the new address in *_Val and returns the old one as a plain read followed by a write,
    /// with no atomicity. Only the first 8 bytes of each slot are touched; the StringDrawingPtrPair
    /// and CDrawingDrawingPtr overloads work the same way.
    /// </summary>
    internal static unsafe CDrawingDrawingObjectPtr* Exchange(CDrawingDrawingObjectPtr** _Val, void** _New_val)
    {
        CDrawingDrawingObjectPtr* result;
        CDrawingDrawingObjectPtr* ptr = (CDrawingDrawingObjectPtr*)(*(long*)_Val);
        *(long*)_Val = *(long*)_New_val;
        result = ptr;
        return result;
    }

    internal static unsafe em_DrawingType* Forward(em_DrawingType* _Arg)
    {
        em_DrawingType* result = _Arg;
        return result;
    }
    internal static unsafe DrawingTypeVectorMap* Forward(DrawingTypeVectorMap* _Arg)
    {
        DrawingTypeVectorMap* result = _Arg;
        return result;
    }
    internal static unsafe StringDrawingPtrPairAllocator* Forward(StringDrawingPtrPairAllocator* _Arg)
    {
        StringDrawingPtrPairAllocator* result = _Arg;
        return result;
    }

    internal static unsafe StringDrawingPtrPair* Exchange(StringDrawingPtrPair** _Val, void** _New_val)
    {
        StringDrawingPtrPair* result;
        StringDrawingPtrPair* ptr = (StringDrawingPtrPair*)(*(long*)_Val);
        *(long*)_Val = *(long*)_New_val;
        result = ptr;
        return result;
    }
    internal static unsafe IntPtrMap* Forward(IntPtrMap* _Arg)
    {
        IntPtrMap* result = _Arg;
        return result;
    }

    internal static unsafe CDrawingDrawingPtr* Move(CDrawingDrawingPtr* _Arg)
    {
        CDrawingDrawingPtr* result = _Arg;
        return result;
    }

    internal static unsafe CDrawingDrawingPtr* ForwardArg(CDrawingDrawingPtr* _Arg)
    {
        CDrawingDrawingPtr* result = _Arg;
        return result;
    }

    internal static unsafe CDrawingDrawingPtr* MoveArg(CDrawingDrawingPtr* _Arg)
    {
        CDrawingDrawingPtr* result = _Arg;
        return result;
    }

    internal static unsafe DrawingPtrAllocator* Forward(DrawingPtrAllocator* _Arg)
    {
        DrawingPtrAllocator* result = _Arg;
        return result;
    }

    internal static unsafe CDrawingDrawingPtr* Exchange(CDrawingDrawingPtr** _Val, void** _New_val)
    {
        CDrawingDrawingPtr* result;
        CDrawingDrawingPtr* ptr = (CDrawingDrawingPtr*)(*(long*)_Val);
        *(long*)_Val = *(long*)_New_val;
        result = ptr;
        return result;
    }
    internal static unsafe DrawingTypeVectorTreeVal* AddressOf(DrawingTypeVectorTreeVal* _Val)
    {
        DrawingTypeVectorTreeVal* result = _Val;
        return result;
    }

    /// <summary>
    /// Reads the address held in the iterator slot and returns that element pointer itself.
    /// </summary>
    internal static unsafe DrawingTypeVectorPair* Unwrap(DrawingTypeVectorPair** _It)
    {
        DrawingTypeVectorPair* result = (DrawingTypeVectorPair*)(*(long*)_It);
        return result;
    }

    internal static unsafe DrawingTypeVectorMapNodeAllocator* Forward(DrawingTypeVectorMapNodeAllocator* _Arg)
    {
        DrawingTypeVectorMapNodeAllocator* result = _Arg;
        return result;
    }
    internal static unsafe IntPtrTreeVal* AddressOf(IntPtrTreeVal* _Val)
    {
        IntPtrTreeVal* result = _Val;
        return result;
    }
    internal static unsafe IntPtrMapNodeAllocator* Forward(IntPtrMapNodeAllocator* _Arg)
    {
        IntPtrMapNodeAllocator* result = _Arg;
        return result;
    }

    /// <summary>
    /// Swaps the two node addresses through a temporary. The IntPtrMapNode overload does the same.
    /// </summary>
    internal static unsafe void Swap(DrawingTypeVectorMapNode** _Left, DrawingTypeVectorMapNode** _Right)
    {
        DrawingTypeVectorMapNode* ptr = (DrawingTypeVectorMapNode*)(*(long*)_Left);
        *(long*)_Left = *(long*)_Right;
        *(long*)_Right = (long)ptr;
    }

    /// <summary>
    /// The values are read through long and ulong casts, but both cover the same 64 bits, so the
    /// values are exchanged bit for bit.
    /// </summary>
    internal static unsafe void Swap(ulong* _Left, ulong* _Right)
    {
        ulong num = (ulong)(*(long*)_Left);
        *(long*)_Left = (long)(*(ulong*)_Right);
        *(long*)_Right = (long)num;
    }
    internal static unsafe void Swap(IntPtrMapNode** _Left, IntPtrMapNode** _Right)
    {
        IntPtrMapNode* ptr = (IntPtrMapNode*)(*(long*)_Left);
        *(long*)_Left = *(long*)_Right;
        *(long*)_Right = (long)ptr;
    }

    internal static unsafe CDrawingDrawingObjectPtr* Unwrap(CDrawingDrawingObjectPtr** _It)
    {
        CDrawingDrawingObjectPtr* result = (CDrawingDrawingObjectPtr*)(*(long*)_It);
        return result;
    }

    internal static unsafe CDrawingDrawingPtr* Unwrap(CDrawingDrawingPtr** _It)
    {
        CDrawingDrawingPtr* result = (CDrawingDrawingPtr*)(*(long*)_It);
        return result;
    }

    /// <summary>
    /// Moves each 8-byte element of the range into _Dest through MoveReference and returns
    /// ConstructRange's result cast to the element pointer type.
    /// </summary>
    internal static unsafe CDrawingDrawingObjectPtr* MoveRange(sa* h, CDrawingDrawingObjectPtr* _First, CDrawingDrawingObjectPtr* _Last, CDrawingDrawingObjectPtr* _Dest)
    {
        CDrawingDrawingObjectPtr* result = (CDrawingDrawingObjectPtr*)ConstructRange(_First, _Last, _Dest, 8, &MoveReference);
        return result;
    }

    internal static unsafe DrawingObjectPtrAllocator* Self(DrawingObjectPtrAllocator* h)
    {
        DrawingObjectPtrAllocator* result = (DrawingObjectPtrAllocator*)h;
        return result;
    }

    internal static unsafe DrawingTypeVectorMapNode* Allocate(DrawingTypeVectorMapNodeAllocator* h, ulong _Count)
    {
        ulong num;
        void* ptr;
        DrawingTypeVectorMapNode* result;
        if (_Count > 288230376151711743uL)
        {
            ThrowBadArrayNewLength();
        }
        num = _Count * 64uL;
        if (num >= 4096uL)
        {
            ptr = AllocateAligned(num);
        }
        else if (num != 0L)
        {
            ptr = @new(num);
        }
        else
        {
            ptr = null;
        }
        result = (DrawingTypeVectorMapNode*)ptr;
        return result;
    }
}
