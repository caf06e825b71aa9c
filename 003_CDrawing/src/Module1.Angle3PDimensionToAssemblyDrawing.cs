/*
 * Backs the native wrappers for Angle3PDimension and AssemblyDrawing, along with the container
 * helpers they rely on. Class queries return the shared static descriptors. A host object or Impl
 * is kept behind a GCHandle whose IntPtr is written into the first field of a native handle and
 * later read back with GCHandle.FromIntPtr, so an Init call has to come before any Get on the same
 * handle. Typed smart pointers are first cleared and then filled by CastInto against a single
 * class descriptor. The remaining methods size and allocate raw blocks with overflow-checked
 * counts and tear down vectors, trees and maps through DestroyVector, DestroyTree and
 * DestroyStringKeyMap.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;
using CTMD;

internal partial class Module1
{
    /// <summary>
    /// Returns the shared descriptor that both the factory and CastInto use to tag Angle3PDimension
    /// wrappers.
    /// </summary>
    internal static unsafe CDrawingRxClass* GetAngle3PDimensionRxClass()
    {
        return Angle3PDimensionRxClass;
    }

    /// <summary>
    /// The answer comes only from the static descriptor, so any pointer passed in, including null,
    /// yields Angle3PDimensionRxClass.
    /// </summary>
    internal static unsafe CDrawingRxClass* Angle3PDimensionIsA(CDrawingAngle3PDimension* dimension)
    {
        return Angle3PDimensionRxClass;
    }

    /// <summary>
    /// Angle3PDimension has no protocol lookup of its own, so the query is passed unchanged to the
    /// dimension-base lookup.
    /// </summary>
    internal static unsafe CDrawingRxObject* Angle3PDimensionQueryX(CDrawingAngle3PDimension* dimension, CDrawingRxClass* protocolClass)
    {
        return DimensionBaseQueryX((CDrawingDimensionBase*)dimension, protocolClass);
    }

    /// <summary>
    /// GCHandle.Alloc creates a normal handle, which keeps the dimension alive until that handle is
    /// freed. The handle's IntPtr is stored as the first pointer-sized field of the native handle.
    /// </summary>
    internal static unsafe TeklaAngleDimensionHandle* InitAngleDimensionHandle(TeklaAngleDimensionHandle* handle, Dynamic.Tekla.Structures.Drawing.AngleDimension dimension)
    {
        IntPtr ptr = GCHandle.ToIntPtr(GCHandle.Alloc(dimension));
        *(void**)handle = ptr.ToPointer();
        return handle;
    }

    /// <summary>
    /// Undoes an Init handle call: the stored pointer is turned back into a GCHandle and its Target
    /// is cast to ViewBase. The cast throws InvalidCastException if the handle holds any other
    /// type.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe Dynamic.Tekla.Structures.Drawing.ViewBase GetViewBaseFromHandle(TeklaViewBaseHandle* handle)
    {
        return (Dynamic.Tekla.Structures.Drawing.ViewBase)GCHandle.FromIntPtr(new IntPtr(*(void**)handle)).Target;
    }

    /// <summary>
    /// Uses the same scheme as InitAngleDimensionHandle, except that the handle holds the managed
    /// Impl instead of the host object.
    /// </summary>
    internal static unsafe Angle3PDimensionImplHandle* InitAngle3PDimensionImplHandle(Angle3PDimensionImplHandle* handle, CDrawingAngle3PDimensionImpl impl)
    {
        IntPtr ptr = GCHandle.ToIntPtr(GCHandle.Alloc(impl));
        *(void**)handle = ptr.ToPointer();
        return handle;
    }

    /// <summary>
    /// The first field of a smart pointer is the raw wrapper pointer, so this getter and the const
    /// one below read it without changing any reference count.
    /// </summary>
    internal static unsafe CDrawingAngle3PDimension* GetPointer(CTMD.CDrawingAngle3PDimensionPtr* smartPtr)
    {
        return *(CDrawingAngle3PDimension**)smartPtr;
    }

    internal static unsafe CDrawingAngle3PDimension* GetPointerConst(CTMD.CDrawingAngle3PDimensionPtr* smartPtr)
    {
        return *(CDrawingAngle3PDimension**)smartPtr;
    }

    /// <summary>
    /// The slot is zeroed first so it starts out null. CastInto then fills it from the source
    /// object, checked against Angle3PDimensionRxClass. The source smart pointer is only read.
    /// </summary>
    internal static unsafe CTMD.CDrawingAngle3PDimensionPtr* InitFromRxObject(CTMD.CDrawingAngle3PDimensionPtr* smartPtr, CDrawingRxObjectPtr* pObject)
    {
        *(long*)smartPtr = 0L;
        CDrawingRxObject* pObject2 = *(CDrawingRxObject**)pObject;
        CastInto(smartPtr, pObject2, Angle3PDimensionRxClass);
        return smartPtr;
    }

    internal static unsafe CDrawingViewBase* GetPointer(CTMD.CDrawingViewBasePtr* smartPtr)
    {
        return *(CDrawingViewBase**)smartPtr;
    }

    /// <summary>
    /// Follows the same pattern as the other InitFromRxObject overloads; only the descriptor passed
    /// to CastInto differs, here ViewBaseRxClass.
    /// </summary>
    internal static unsafe CTMD.CDrawingViewBasePtr* InitFromRxObject(CTMD.CDrawingViewBasePtr* smartPtr, CDrawingRxObjectPtr* pObject)
    {
        *(long*)smartPtr = 0L;
        CDrawingRxObject* pObject2 = *(CDrawingRxObject**)pObject;
        CastInto(smartPtr, pObject2, ViewBaseRxClass);
        return smartPtr;
    }

    internal static unsafe CTMD.CDrawingDimensionBasePtr* InitFromRxObject(CTMD.CDrawingDimensionBasePtr* smartPtr, CDrawingRxObjectPtr* pObject)
    {
        *(long*)smartPtr = 0L;
        CDrawingRxObject* pObject2 = *(CDrawingRxObject**)pObject;
        CastInto(smartPtr, pObject2, DimensionBaseRxClass);
        return smartPtr;
    }

    /// <summary>
    /// Accepts any object that CastInto matches against DrawingObjectRxClass.
    /// </summary>
    internal static unsafe CTMD.CDrawingDrawingObjectPtr* InitFromRxObject(CTMD.CDrawingDrawingObjectPtr* smartPtr, CDrawingRxObjectPtr* pObject)
    {
        *(long*)smartPtr = 0L;
        CDrawingRxObject* pObject2 = *(CDrawingRxObject**)pObject;
        CastInto(smartPtr, pObject2, DrawingObjectRxClass);
        return smartPtr;
    }

    internal static unsafe CTMD.CDrawingDatabaseObjectPtr* InitFromRxObject(CTMD.CDrawingDatabaseObjectPtr* smartPtr, CDrawingRxObjectPtr* pObject)
    {
        *(long*)smartPtr = 0L;
        CDrawingRxObject* pObject2 = *(CDrawingRxObject**)pObject;
        CastInto(smartPtr, pObject2, DatabaseObjectRxClass);
        return smartPtr;
    }

    /// <summary>
    /// ObjectRxClass is the widest descriptor used by these overloads.
    /// </summary>
    internal static unsafe CTMD.CDrawingObjectPtr* InitFromRxObject(CTMD.CDrawingObjectPtr* smartPtr, CDrawingRxObjectPtr* pObject)
    {
        *(long*)smartPtr = 0L;
        CDrawingRxObject* pObject2 = *(CDrawingRxObject**)pObject;
        CastInto(smartPtr, pObject2, ObjectRxClass);
        return smartPtr;
    }

    /// <summary>
    /// Unlike the other overloads, this one writes the result of QueryDrawingRxObject straight into
    /// the slot instead of calling CastInto.
    /// </summary>
    internal static unsafe CTMD.CDrawingRxClassPtr* InitFromRxObject(CTMD.CDrawingRxClassPtr* smartPtr, CDrawingRxObjectPtr* pObject)
    {
        *(long*)smartPtr = 0L;
        CDrawingRxObject* pObject2 = *(CDrawingRxObject**)pObject;
        *(CDrawingRxObject**)smartPtr = QueryDrawingRxObject(pObject2, RxClassRxClass);
        return smartPtr;
    }

    internal static unsafe CDrawingAngle3PDimension* GetTarget(CTMD.CDrawingAngle3PDimensionPtr* smartPtr)
    {
        return *(CDrawingAngle3PDimension**)smartPtr;
    }

    internal static unsafe CDrawingRxObject* GetRxObject(CDrawingRxObjectPtr* smartPtr)
    {
        return *(CDrawingRxObject**)smartPtr;
    }

    /// <summary>
    /// Stores the pointer without calling AddReference, so this smart pointer takes no reference of
    /// its own. InitRxObjectPtr below, by contrast, does take one.
    /// </summary>
    internal static unsafe CDrawingBaseObjectPtr* InitBaseObjectPtr(CDrawingBaseObjectPtr* smartPtr, CDrawingRxObject* pSource)
    {
        *(CDrawingRxObject**)smartPtr = pSource;
        return smartPtr;
    }

    internal static unsafe CDrawingRxObject* GetRxObjectConst(CDrawingRxObjectPtr* smartPtr)
    {
        return *(CDrawingRxObject**)smartPtr;
    }

    /// <summary>
    /// Default form: an empty base pointer holds null.
    /// </summary>
    internal static unsafe CDrawingBaseObjectPtr* InitBaseObjectPtr(CDrawingBaseObjectPtr* smartPtr)
    {
        *(long*)smartPtr = 0L;
        return smartPtr;
    }

    /// <summary>
    /// Takes a new reference on the stored object. ReleaseRxObjectPtr gives that reference back
    /// through ReleaseReference on the same smart pointer.
    /// </summary>
    internal static unsafe CDrawingRxObjectPtr* InitRxObjectPtr(CDrawingRxObjectPtr* smartPtr, CDrawingRxObject* pSource)
    {
        *(CDrawingRxObject**)smartPtr = pSource;
        AddReference(smartPtr);
        return smartPtr;
    }

    /// <summary>
    /// Returns the allocator itself. The Self, Forward, Move, Unfancy and similar overloads in this
    /// file all hand their argument back unchanged.
    /// </summary>
    internal static unsafe std.NarrowCharAllocator* Self(std.NarrowCharAllocator* allocator)
    {
        return allocator;
    }

    /// <summary>
    /// Only the first eight bytes of the buffer are set to zero.
    /// </summary>
    internal static unsafe std.es._Bxty* ClearBuffer(std.es._Bxty* buffer)
    {
        *(long*)buffer = 0L;
        return buffer;
    }

    /// <summary>
    /// Nothing is built: the proxy is returned unchanged, and the allocator and container are never
    /// read.
    /// </summary>
    internal static unsafe std._Fake_proxy_ptr_impl* InitProxy(std._Fake_proxy_ptr_impl* proxy, std._Fake_allocator* allocator, std._Container_base0* container)
    {
        return proxy;
    }

    /// <summary>
    /// memmove copies correctly even when the two ranges overlap, unlike CopyChars. Count is in
    /// bytes, which here is the same as the number of chars.
    /// </summary>
    internal static unsafe sbyte* MoveChars(sbyte* first1, sbyte* first2, ulong count)
    {
        memmove((void*)first1, (void*)first2, count);
        return first1;
    }

    /// <summary>
    /// Chars are one byte each, so a char count can never overflow its byte size, and the limit is
    /// the full ulong range.
    /// </summary>
    internal static unsafe ulong MaxSize(std.NarrowCharAllocator* allocator)
    {
        return ulong.MaxValue;
    }

    /// <summary>
    /// Reinterprets the container's own address as its allocator without reading any field. The
    /// other GetAllocator and GetListData overloads work the same way.
    /// </summary>
    internal static unsafe std.NarrowCharAllocator* GetAllocator(std.NarrowStringAllocPair* value)
    {
        return (std.NarrowCharAllocator*)value;
    }

    internal static unsafe std.NarrowCharAllocator* GetAllocator(std.NarrowString* value)
    {
        return (std.NarrowCharAllocator*)value;
    }

    /// <summary>
    /// Returns a pointer to the larger value. On a tie it returns left: with *left = 3 and *right =
    /// 3, the test 3 &lt; 3 is false.
    /// </summary>
    internal static unsafe ulong* Max(ulong* left, ulong* right)
    {
        ulong* result;

        if (*left < *right)
            result = right;
        else
            result = left;
        return result;
    }

    /// <summary>
    /// Returns a pointer to the smaller value. On a tie it also returns left, because *right &lt;
    /// *left is false when both are equal.
    /// </summary>
    internal static unsafe ulong* Min(ulong* left, ulong* right)
    {
        ulong* result;

        if (*right < *left)
            result = right;
        else
            result = left;
        return result;
    }

    /// <summary>
    /// The largest signed 64-bit value.
    /// </summary>
    internal static long MaxDifference()
    {
        return long.MaxValue;
    }

    internal static unsafe void* NewBlock(ulong bytes)
    {
        return @new(bytes);
    }

    internal static unsafe void* AllocateBytes(ulong bytes)
    {
        if (bytes >= 4096ul)
            return AllocateAligned(bytes);
        if (bytes != 0ul)
            return @new(bytes);
        return null;
    }

    internal static ulong ByteCount(ulong count)
    {
        return count;
    }

    /// <summary>
    /// Uses the same bands as AllocateBytes. The allocator argument is not read, and count serves
    /// as both the char count and the byte count.
    /// </summary>
    internal static unsafe sbyte* AllocateChars(std.NarrowCharAllocator* allocator, ulong count)
    {
        void* block;

        if (count >= 4096ul)
            block = AllocateAligned(count);
        else if (count != 0ul)
            block = @new(count);
        else
            block = null;
        return (sbyte*)block;
    }

    /// <summary>
    /// memcpy requires that the ranges do not overlap; when they might, use MoveChars.
    /// </summary>
    internal static unsafe sbyte* CopyChars(sbyte* first1, sbyte* first2, ulong count)
    {
        memcpy((void*)first1, (void*)first2, count);
        return first1;
    }

    /// <summary>
    /// The pointer passes through unchanged.
    /// </summary>
    internal static unsafe sbyte* Unfancy(sbyte* ptr)
    {
        return ptr;
    }

    /// <summary>
    /// This is the placement form: nothing is allocated and the given address comes back as is, so
    /// size is ignored.
    /// </summary>
    internal static unsafe void* @new(ulong size, void* where)
    {
        return where;
    }

    internal static unsafe void* ToVoidPointer(sbyte** iterator)
    {
        return (void*)iterator;
    }

    internal static unsafe sbyte** Move(sbyte** value)
    {
        return value;
    }

    internal static unsafe sbyte** Forward(sbyte** arg)
    {
        return arg;
    }

    /// <summary>
    /// Copies the pointer value into the slot; nothing on either side is freed or counted.
    /// </summary>
    internal static unsafe void ConstructInPlace(sbyte** obj, sbyte** value)
    {
        *obj = *value;
    }

    internal static ulong Length(ulong length)
    {
        return length;
    }

    internal static unsafe void Destruct(std._Fake_proxy_ptr_impl* proxy)
    {
    }

    /// <summary>
    /// Neither this method nor ScalarDestruct releases anything. In this file, references are given
    /// back only through ReleaseRxObjectPtr.
    /// </summary>
    internal static unsafe void Destruct(CDrawingRxObject* rxObject)
    {
    }

    internal static unsafe void ScalarDestruct(CDrawingRxObject* rxObject)
    {
    }

    /// <summary>
    /// Pairs with InitRxObjectPtr: the reference taken there is returned here.
    /// </summary>
    internal static unsafe void ReleaseRxObjectPtr(CDrawingRxObjectPtr* smartPtr)
    {
        ReleaseReference(smartPtr);
    }

    internal static unsafe void Destruct(std.es._Bxty* buffer)
    {
    }

    internal static unsafe void Destruct(std.es* value)
    {
    }

    /// <summary>
    /// Leaves the pair untouched.
    /// </summary>
    internal static unsafe void Destruct(std.NarrowStringAllocPair* value)
    {
    }

    internal static unsafe void Destruct(std._Container_base0* container)
    {
    }

    internal static unsafe std.NarrowCharAllocator* GetAllocatorConst(std.NarrowStringAllocPair* value)
    {
        return (std.NarrowCharAllocator*)value;
    }

    internal static unsafe std.NarrowCharAllocator* GetAllocatorConst(std.NarrowString* value)
    {
        return (std.NarrowCharAllocator*)value;
    }

    internal static unsafe void Destruct(sbyte** obj)
    {
    }

    /// <summary>
    /// Copies a single byte.
    /// </summary>
    internal static unsafe void AssignChar(sbyte* left, sbyte* right)
    {
        *left = *right;
    }

    /// <summary>
    /// DestroyTree receives ReleaseNodeString as its per-node step, so node strings are released
    /// while the tree is torn down.
    /// </summary>
    internal static unsafe void Tidy(std.gb* list)
    {
        DestroyTree(list, &ReleaseNodeString);
    }

    /// <summary>
    /// Passes no per-entry callback, unlike the tree teardowns that pass ReleaseNodeString.
    /// </summary>
    internal static unsafe void Tidy(std.gc* list)
    {
        DestroyStringKeyMap(list, null);
    }

    internal static unsafe void Tidy(std.gd* list)
    {
        DestroyTree(list, &ReleaseNodeString);
    }

    internal static unsafe void Tidy(std.ge* list)
    {
        DestroyStringKeyMap(list, null);
    }

    internal static unsafe CDrawingRxClass* GetAssemblyDrawingRxClass()
    {
        return AssemblyDrawingRxClass;
    }

    /// <summary>
    /// Always returns AssemblyDrawingRxClass, whatever drawing is passed in.
    /// </summary>
    internal static unsafe CDrawingRxClass* AssemblyDrawingIsA(CDrawingAssemblyDrawing* drawing)
    {
        return AssemblyDrawingRxClass;
    }

    /// <summary>
    /// An assembly drawing adds no protocol lookup of its own; the query goes to the drawing-level
    /// lookup.
    /// </summary>
    internal static unsafe CDrawingRxObject* AssemblyDrawingQueryX(CDrawingAssemblyDrawing* drawing, CDrawingRxClass* protocolClass)
    {
        return DrawingQueryX((CDrawingDrawing*)drawing, protocolClass);
    }

    /// <summary>
    /// Goes from wrapper to Impl: GetDrawingImplSlot gives the handle and GetAssemblyDrawingImpl
    /// reads the Impl behind it. The Impl's host object is then cast to AssemblyDrawing before
    /// AssemblyIdentifierID is read, and a host of any other type throws InvalidCastException.
    /// </summary>
    internal static unsafe int GetAssemblyId(CDrawingAssemblyDrawing* drawing)
    {
        return ((Dynamic.Tekla.Structures.Drawing.AssemblyDrawing)GetAssemblyDrawingImpl((AssemblyDrawingImplHandle*)GetDrawingImplSlot((CDrawingObject*)drawing)).m_TObject).AssemblyIdentifierID();
    }

    internal static unsafe TeklaAssemblyDrawingHandle* InitAssemblyDrawingHandle(TeklaAssemblyDrawingHandle* handle, Dynamic.Tekla.Structures.Drawing.AssemblyDrawing drawing)
    {
        IntPtr ptr = GCHandle.ToIntPtr(GCHandle.Alloc(drawing));
        *(void**)handle = ptr.ToPointer();
        return handle;
    }

    /// <summary>
    /// The handle has to hold a CDrawingAssemblyDrawingImpl, as InitAssemblyDrawingImplHandle
    /// stores; any other Target makes the cast throw.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe CDrawingAssemblyDrawingImpl GetAssemblyDrawingImpl(AssemblyDrawingImplHandle* handle)
    {
        return (CDrawingAssemblyDrawingImpl)GCHandle.FromIntPtr(new IntPtr(*(void**)handle)).Target;
    }

    /// <summary>
    /// Keeps the Impl alive behind a normal GCHandle until that handle is freed.
    /// </summary>
    internal static unsafe AssemblyDrawingImplHandle* InitAssemblyDrawingImplHandle(AssemblyDrawingImplHandle* handle, CDrawingAssemblyDrawingImpl impl)
    {
        IntPtr ptr = GCHandle.ToIntPtr(GCHandle.Alloc(impl));
        *(void**)handle = ptr.ToPointer();
        return handle;
    }

    internal static unsafe CDrawingAssemblyDrawing* GetPointer(CTMD.CDrawingAssemblyDrawingPtr* smartPtr)
    {
        return *(CDrawingAssemblyDrawing**)smartPtr;
    }

    internal static unsafe CDrawingAssemblyDrawing* GetPointerConst(CTMD.CDrawingAssemblyDrawingPtr* smartPtr)
    {
        return *(CDrawingAssemblyDrawing**)smartPtr;
    }

    internal static unsafe CTMD.CDrawingAssemblyDrawingPtr* InitFromRxObject(CTMD.CDrawingAssemblyDrawingPtr* smartPtr, CDrawingRxObjectPtr* pObject)
    {
        *(long*)smartPtr = 0L;
        CDrawingRxObject* pObject2 = *(CDrawingRxObject**)pObject;
        CastInto(smartPtr, pObject2, AssemblyDrawingRxClass);
        return smartPtr;
    }

    internal static unsafe CTMD.CDrawingDrawingPtr* InitFromRxObject(CTMD.CDrawingDrawingPtr* smartPtr, CDrawingRxObjectPtr* pObject)
    {
        *(long*)smartPtr = 0L;
        CDrawingRxObject* pObject2 = *(CDrawingRxObject**)pObject;
        CastInto(smartPtr, pObject2, DrawingRxClass);
        return smartPtr;
    }

    /// <summary>
    /// Matches against DrawingViewRxClass, the same descriptor the factory gives to View objects.
    /// </summary>
    internal static unsafe CTMD.CDrawingViewPtr* InitFromRxObject(CTMD.CDrawingViewPtr* smartPtr, CDrawingRxObjectPtr* pObject)
    {
        *(long*)smartPtr = 0L;
        CDrawingRxObject* pObject2 = *(CDrawingRxObject**)pObject;
        CastInto(smartPtr, pObject2, DrawingViewRxClass);
        return smartPtr;
    }

    internal static unsafe CTMD.CDrawingTextPtr* InitFromRxObject(CTMD.CDrawingTextPtr* smartPtr, CDrawingRxObjectPtr* pObject)
    {
        *(long*)smartPtr = 0L;
        CDrawingRxObject* pObject2 = *(CDrawingRxObject**)pObject;
        CastInto(smartPtr, pObject2, TextRxClass);
        return smartPtr;
    }

    internal static unsafe CTMD.CDrawingMarkBasePtr* InitFromRxObject(CTMD.CDrawingMarkBasePtr* smartPtr, CDrawingRxObjectPtr* pObject)
    {
        *(long*)smartPtr = 0L;
        CDrawingRxObject* pObject2 = *(CDrawingRxObject**)pObject;
        CastInto(smartPtr, pObject2, MarkBaseRxClass);
        return smartPtr;
    }

    internal static unsafe CTMD.CDrawingSectionMarkPtr* InitFromRxObject(CTMD.CDrawingSectionMarkPtr* smartPtr, CDrawingRxObjectPtr* pObject)
    {
        *(long*)smartPtr = 0L;
        CDrawingRxObject* pObject2 = *(CDrawingRxObject**)pObject;
        CastInto(smartPtr, pObject2, SectionMarkRxClass);
        return smartPtr;
    }

    internal static unsafe CTMD.CDrawingSectionMarkBasePtr* InitFromRxObject(CTMD.CDrawingSectionMarkBasePtr* smartPtr, CDrawingRxObjectPtr* pObject)
    {
        *(long*)smartPtr = 0L;
        CDrawingRxObject* pObject2 = *(CDrawingRxObject**)pObject;
        CastInto(smartPtr, pObject2, SectionMarkBaseRxClass);
        return smartPtr;
    }

    internal static unsafe CTMD.CDrawingStraightDimensionSetPtr* InitFromRxObject(CTMD.CDrawingStraightDimensionSetPtr* smartPtr, CDrawingRxObjectPtr* pObject)
    {
        *(long*)smartPtr = 0L;
        CDrawingRxObject* pObject2 = *(CDrawingRxObject**)pObject;
        CastInto(smartPtr, pObject2, StraightDimensionSetRxClass);
        return smartPtr;
    }

    internal static unsafe CTMD.CDrawingStraightDimensionPtr* InitFromRxObject(CTMD.CDrawingStraightDimensionPtr* smartPtr, CDrawingRxObjectPtr* pObject)
    {
        *(long*)smartPtr = 0L;
        CDrawingRxObject* pObject2 = *(CDrawingRxObject**)pObject;
        CastInto(smartPtr, pObject2, StraightDimensionRxClass);
        return smartPtr;
    }

    internal static unsafe CTMD.CDrawingContainerElementPtr* InitFromRxObject(CTMD.CDrawingContainerElementPtr* smartPtr, CDrawingRxObjectPtr* pObject)
    {
        *(long*)smartPtr = 0L;
        CDrawingRxObject* pObject2 = *(CDrawingRxObject**)pObject;
        CastInto(smartPtr, pObject2, ContainerElementRxClass);
        return smartPtr;
    }

    internal static unsafe CTMD.CDrawingFramePtr* InitFromRxObject(CTMD.CDrawingFramePtr* smartPtr, CDrawingRxObjectPtr* pObject)
    {
        *(long*)smartPtr = 0L;
        CDrawingRxObject* pObject2 = *(CDrawingRxObject**)pObject;
        CastInto(smartPtr, pObject2, FrameRxClass);
        return smartPtr;
    }

    internal static unsafe CTMD.CDrawingElementBasePtr* InitFromRxObject(CTMD.CDrawingElementBasePtr* smartPtr, CDrawingRxObjectPtr* pObject)
    {
        *(long*)smartPtr = 0L;
        CDrawingRxObject* pObject2 = *(CDrawingRxObject**)pObject;
        CastInto(smartPtr, pObject2, ElementBaseRxClass);
        return smartPtr;
    }

    internal static unsafe CTMD.CDrawingDimensionSetBasePtr* InitFromRxObject(CTMD.CDrawingDimensionSetBasePtr* smartPtr, CDrawingRxObjectPtr* pObject)
    {
        *(long*)smartPtr = 0L;
        CDrawingRxObject* pObject2 = *(CDrawingRxObject**)pObject;
        CastInto(smartPtr, pObject2, DimensionSetBaseRxClass);
        return smartPtr;
    }

    internal static unsafe void Tidy(std.hn* list)
    {
        DestroyStringKeyMap(list, null);
    }

    /// <summary>
    /// Like the other tree teardowns, this one passes ReleaseNodeString for each node.
    /// </summary>
    internal static unsafe void Tidy(std.ECodeStringTree* list)
    {
        DestroyTree(list, &ReleaseNodeString);
    }

    internal static unsafe void Tidy(std.hp* list)
    {
        DestroyStringKeyMap(list, null);
    }

    internal static unsafe void Tidy(std.hq* list)
    {
        DestroyTree(list, &ReleaseNodeString);
    }

    internal static unsafe CTMD.CDrawingContainerViewPtr* InitFromRxObject(CTMD.CDrawingContainerViewPtr* smartPtr, CDrawingRxObjectPtr* pObject)
    {
        *(long*)smartPtr = 0L;
        CDrawingRxObject* pObject2 = *(CDrawingRxObject**)pObject;
        CastInto(smartPtr, pObject2, ContainerViewRxClass);
        return smartPtr;
    }

    /// <summary>
    /// DestroyVector receives the 32-byte element size and ReleaseElement as the release step for
    /// each string.
    /// </summary>
    internal static unsafe void Tidy(std.NarrowStringVector* vector)
    {
        DestroyVector(vector, 32, &ReleaseElement);
    }

    /// <summary>
    /// Ints need no per-element release, so only the 4-byte size is passed and the callback is
    /// null.
    /// </summary>
    internal static unsafe void Tidy(std.IntValueVector* vector)
    {
        DestroyVector(vector, 4, null);
    }

    internal static unsafe CTMD.CDrawingModelObjectPtr* InitFromRxObject(CTMD.CDrawingModelObjectPtr* smartPtr, CDrawingRxObjectPtr* pObject)
    {
        *(long*)smartPtr = 0L;
        CDrawingRxObject* pObject2 = *(CDrawingRxObject**)pObject;
        CastInto(smartPtr, pObject2, DrawingModelObjectRxClass);
        return smartPtr;
    }

    /// <summary>
    /// Acts only while the guard still points at a vector; when the first field is zero, nothing is
    /// destroyed.
    /// </summary>
    internal static unsafe void ReleaseOwned(std.IntVectorTidyGuard* owner)
    {
        if (*(long*)owner != 0L)
            DestroyVector(*(std.IntValueVector**)owner, 4, null);
    }

    /// <summary>
    /// Same guard check as above, but the vector holds 32-byte strings that each go through
    /// ReleaseElement.
    /// </summary>
    internal static unsafe void ReleaseOwned(std.NarrowStringVectorTidyGuard* owner)
    {
        if (*(long*)owner != 0L)
            DestroyVector(*(std.NarrowStringVector**)owner, 32, &ReleaseElement);
    }

    internal static unsafe CDrawingAssemblyDrawing* GetTarget(CTMD.CDrawingAssemblyDrawingPtr* smartPtr)
    {
        return *(CDrawingAssemblyDrawing**)smartPtr;
    }

    /// <summary>
    /// Only the node is stored; the list argument is not kept.
    /// </summary>
    internal static unsafe std.iy* InitIterator(std.iy* iterator, std.ig* node, std.ih* list)
    {
        *(std.ig**)iterator = node;
        return iterator;
    }

    internal static unsafe std.ECodeStringMapIterator* InitIterator(std.ECodeStringMapIterator* iterator, std.ECodeStringMapNode* node, std.ECodeStringTreeVal* list)
    {
        *(std.ECodeStringMapNode**)iterator = node;
        return iterator;
    }

    internal static unsafe std.ih* GetListData(std.hn* list)
    {
        return (std.ih*)list;
    }

    internal static unsafe std.ih* GetListDataConst(std.hn* list)
    {
        return (std.ih*)list;
    }

    internal static unsafe std.ja* GetAllocator(std.hn* list)
    {
        return (std.ja*)list;
    }

    internal static unsafe std.ECodeStringTreeVal* GetListData(std.ECodeStringTree* list)
    {
        return (std.ECodeStringTreeVal*)list;
    }

    internal static unsafe std.ECodeStringTreeVal* GetListDataConst(std.ECodeStringTree* list)
    {
        return (std.ECodeStringTreeVal*)list;
    }

    internal static unsafe std.ECodeStringMapNodeAllocator* GetAllocator(std.ECodeStringTree* list)
    {
        return (std.ECodeStringMapNodeAllocator*)list;
    }

    internal static unsafe std.je* GetListData(std.hp* list)
    {
        return (std.je*)list;
    }

    internal static unsafe std.jf* GetAllocator(std.hp* list)
    {
        return (std.jf*)list;
    }

    internal static unsafe std.jg* GetListData(std.hq* list)
    {
        return (std.jg*)list;
    }

    internal static unsafe std.ViewVectorStringMapNodeAllocator* GetAllocator(std.hq* list)
    {
        return (std.ViewVectorStringMapNodeAllocator*)list;
    }

    internal static unsafe std.jo* GetAllocator(std.NarrowStringVector* vector)
    {
        return (std.jo*)vector;
    }

    internal static unsafe std.jo* GetAllocatorConst(std.NarrowStringVector* vector)
    {
        return (std.jo*)vector;
    }

    /// <summary>
    /// Returns the destination as is; nothing is copied from the source.
    /// </summary>
    internal static unsafe std.jo* CopyAllocator(std.jo* allocator, std.jo* source)
    {
        return allocator;
    }

    internal static unsafe std.IntValueAllocator* GetAllocator(std.IntValueVector* vector)
    {
        return (std.IntValueAllocator*)vector;
    }

    internal static unsafe std.IntValueAllocator* GetAllocatorConst(std.IntValueVector* vector)
    {
        return (std.IntValueAllocator*)vector;
    }

    internal static unsafe std.IntValueAllocator* CopyAllocator(std.IntValueAllocator* allocator, std.IntValueAllocator* source)
    {
        return allocator;
    }

    /// <summary>
    /// Reads the first pointer stored in the value. The other GetHead overloads do the same.
    /// </summary>
    internal static unsafe std.fo* GetHead(std.fn* value)
    {
        return *(std.fo**)value;
    }

    internal static unsafe std.ja* GetNodeAllocator(std.ju* value)
    {
        return (std.ja*)value;
    }

    internal static unsafe std.ECodeStringPair* GetHead(std.ECodeStringInitList* value)
    {
        return *(std.ECodeStringPair**)value;
    }

    internal static unsafe std.ECodeStringMapNodeAllocator* GetNodeAllocator(std.jv* value)
    {
        return (std.ECodeStringMapNodeAllocator*)value;
    }

    internal static unsafe std.fk* GetHead(std.fj* value)
    {
        return *(std.fk**)value;
    }

    internal static unsafe std.jf* GetNodeAllocator(std.jw* value)
    {
        return (std.jf*)value;
    }

    internal static unsafe std.ViewVectorStringPair* GetHead(std.ViewVectorStringInitList* value)
    {
        return *(std.ViewVectorStringPair**)value;
    }

    internal static unsafe std.ViewVectorStringMapNodeAllocator* GetNodeAllocator(std.ViewVectorStringTreeAllocPair* value)
    {
        return (std.ViewVectorStringMapNodeAllocator*)value;
    }

    internal static unsafe std.jo* GetAllocator(std.ka* value)
    {
        return (std.jo*)value;
    }

    internal static unsafe std.jo* GetAllocatorConst(std.ka* value)
    {
        return (std.jo*)value;
    }

    internal static unsafe std.NarrowString* Allocate(std.jo* allocator, ulong count)
    {
        ulong bytes;
        void* block;

        if (count > 576460752303423487ul)
            ThrowBadArrayNewLength();
        bytes = count * 32ul;
        if (bytes >= 4096ul)
            block = AllocateAligned(bytes);
        else if (bytes != 0ul)
            block = @new(bytes);
        else
            block = null;
        return (std.NarrowString*)block;
    }

    /// <summary>
    /// Reinterprets the pair's address without reading it.
    /// </summary>
    internal static unsafe std.IntValueAllocator* GetAllocator(std.IntVectorAllocPair* value)
    {
        return (std.IntValueAllocator*)value;
    }

    internal static unsafe std.IntValueAllocator* GetAllocatorConst(std.IntVectorAllocPair* value)
    {
        return (std.IntValueAllocator*)value;
    }

    /// <summary>
    /// Nothing is done for the int range.
    /// </summary>
    internal static unsafe void DestroyRange(std.IntValueVector* vector, int* first, int* last)
    {
    }

    internal static unsafe int* Allocate(std.IntValueAllocator* allocator, ulong count)
    {
        ulong bytes;
        void* block;

        if (count > 4611686018427387903ul)
            ThrowBadArrayNewLength();
        bytes = count * 4ul;
        if (bytes >= 4096ul)
            block = AllocateAligned(bytes);
        else if (bytes != 0ul)
            block = @new(bytes);
        else
            block = null;
        return (int*)block;
    }

    internal static unsafe std.NarrowStringVector* Move(std.NarrowStringVector* value)
    {
        return value;
    }

    internal static unsafe std.NarrowString* Unfancy(std.NarrowString* ptr)
    {
        return ptr;
    }

    internal static unsafe std.NarrowStringVector* Forward(std.NarrowStringVector* value)
    {
        return value;
    }

    internal static unsafe std.jo* Forward(std.jo* arg)
    {
        return arg;
    }

    /// <summary>
    /// Stores the new pointer and returns the old one: a slot holding A that is given B ends up
    /// holding B, and A is returned.
    /// </summary>
    internal static unsafe std.NarrowString* Exchange(std.NarrowString** value, void** newValue)
    {
        std.NarrowString* old = *value;
        *value = (std.NarrowString*)*newValue;
        return old;
    }

    /// <summary>
    /// ConstructRange builds each 32-byte string at dest from the matching source string by calling
    /// TakeContents, and its result is returned.
    /// </summary>
    internal static unsafe std.NarrowString* MoveRange(std.NarrowStringVector* vector, std.NarrowString* first, std.NarrowString* last, std.NarrowString* dest)
    {
        return (std.NarrowString*)ConstructRange(first, last, dest, 32, &TakeContents);
    }

    internal static unsafe std.IntValueVector* Move(std.IntValueVector* value)
    {
        return value;
    }

    internal static unsafe int* Unfancy(int* ptr)
    {
        return ptr;
    }

    internal static unsafe std.IntValueVector* Forward(std.IntValueVector* value)
    {
        return value;
    }

    internal static unsafe std.IntValueAllocator* Forward(std.IntValueAllocator* arg)
    {
        return arg;
    }

    /// <summary>
    /// Works like the string Exchange above, but on an int pointer slot.
    /// </summary>
    internal static unsafe int* Exchange(int** value, void** newValue)
    {
        int* old = *value;
        *value = (int*)*newValue;
        return old;
    }

    /// <summary>
    /// Ints are moved by plain copying into uninitialized space through UninitializedCopyInts.
    /// </summary>
    internal static unsafe int* MoveRange(std.IntValueVector* vector, int* first, int* last, int* dest)
    {
        return UninitializedCopyInts(first, last, dest);
    }

    internal static unsafe std.NarrowString* Move(std.NarrowString* value)
    {
        return value;
    }

    internal static unsafe std.ih* Move(std.ih* value)
    {
        return value;
    }

    internal static unsafe std.ih* Forward(std.ih* value)
    {
        return value;
    }

    /// <summary>
    /// Dereferences the iterator once to get the element pointer. The other Unwrap and UnwrapFirst
    /// overloads work the same way.
    /// </summary>
    internal static unsafe std.fo* Unwrap(std.fo** iterator)
    {
        return *iterator;
    }

    internal static unsafe std.ECodeStringTreeVal* Move(std.ECodeStringTreeVal* value)
    {
        return value;
    }

    internal static unsafe std.ECodeStringTreeVal* Forward(std.ECodeStringTreeVal* value)
    {
        return value;
    }

    internal static unsafe std.ECodeStringPair* Unwrap(std.ECodeStringPair** iterator)
    {
        return *iterator;
    }

    internal static unsafe std.je* Move(std.je* value)
    {
        return value;
    }

    internal static unsafe std.fk* Unwrap(std.fk** iterator)
    {
        return *iterator;
    }

    internal static unsafe std.jg* Move(std.jg* value)
    {
        return value;
    }

    internal static unsafe std.ViewVectorStringPair* Unwrap(std.ViewVectorStringPair** iterator)
    {
        return *iterator;
    }

    /// <summary>
    /// These allocators hold nothing to compare or carry over, so this check, like the
    /// PropagateAllocator and CheckAllocators overloads below, does nothing.
    /// </summary>
    internal static unsafe void CheckAllocators(std.jo* left, std.jo* right)
    {
    }

    internal static unsafe std.NarrowString* Unwrap(std.NarrowString** iterator)
    {
        return *iterator;
    }

    internal static unsafe void PropagateAllocator(std.jo* left, std.jo* right)
    {
    }

    internal static unsafe void CheckAllocators(std.IntValueAllocator* left, std.IntValueAllocator* right)
    {
    }

    internal static unsafe int* Unwrap(int** iterator)
    {
        return *iterator;
    }

    internal static unsafe void PropagateAllocator(std.IntValueAllocator* left, std.IntValueAllocator* right)
    {
    }

    internal static unsafe void CheckAllocators(std.NarrowCharAllocator* left, std.NarrowCharAllocator* right)
    {
    }

    /// <summary>
    /// Applies the same overflow check as the 32-byte Allocate but only returns the byte size; for
    /// 10 strings that is 320.
    /// </summary>
    internal static ulong GetAllocationSize(ulong count)
    {
        if (count > 576460752303423487ul)
            ThrowBadArrayNewLength();
        return count * 32ul;
    }

    internal static unsafe void DestroyRange(int* first, int* last, std.IntValueAllocator* allocator)
    {
    }

    internal static unsafe std.ig* Allocate(std.ja* allocator, ulong count)
    {
        ulong bytes;
        void* block;

        if (count > 256204778801521550ul)
            ThrowBadArrayNewLength();
        bytes = count * 72ul;
        if (bytes >= 4096ul)
            block = AllocateAligned(bytes);
        else if (bytes != 0ul)
            block = @new(bytes);
        else
            block = null;
        return (std.ig*)block;
    }

    /// <summary>
    /// Uses the same 72-byte sizing, limit and size bands as the node allocation above.
    /// </summary>
    internal static unsafe std.ECodeStringMapNode* Allocate(std.ECodeStringMapNodeAllocator* allocator, ulong count)
    {
        ulong bytes;
        void* block;

        if (count > 256204778801521550ul)
            ThrowBadArrayNewLength();
        bytes = count * 72ul;
        if (bytes >= 4096ul)
            block = AllocateAligned(bytes);
        else if (bytes != 0ul)
            block = @new(bytes);
        else
            block = null;
        return (std.ECodeStringMapNode*)block;
    }

    /// <summary>
    /// Uses the same 72-byte node sizing, limit and size bands as the allocations above.
    /// </summary>
    internal static unsafe std.lb* Allocate(std.jf* allocator, ulong count)
    {
        ulong bytes;
        void* block;

        if (count > 256204778801521550ul)
            ThrowBadArrayNewLength();
        bytes = count * 72ul;
        if (bytes >= 4096ul)
            block = AllocateAligned(bytes);
        else if (bytes != 0ul)
            block = @new(bytes);
        else
            block = null;
        return (std.lb*)block;
    }

    internal static unsafe std.lc* Allocate(std.ViewVectorStringMapNodeAllocator* allocator, ulong count)
    {
        ulong bytes;
        void* block;

        if (count > 256204778801521550ul)
            ThrowBadArrayNewLength();
        bytes = count * 72ul;
        if (bytes >= 4096ul)
            block = AllocateAligned(bytes);
        else if (bytes != 0ul)
            block = @new(bytes);
        else
            block = null;
        return (std.lc*)block;
    }

    /// <summary>
    /// MarshalAs U1 returns the bool as a single byte. The value is whatever LessString returns for
    /// left and right; the comparer argument is not read.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool Compare(std.NarrowStringLess* comparer, std.NarrowString* left, std.NarrowString* right)
    {
        return LessString(left, right);
    }

    internal static unsafe std.jo* Self(std.jo* allocator)
    {
        return allocator;
    }

    internal static unsafe std.IntValueAllocator* Self(std.IntValueAllocator* allocator)
    {
        return allocator;
    }

    /// <summary>
    /// Matches the overflow limit checked in the 32-byte Allocate, so every count up to this value
    /// passes that check.
    /// </summary>
    internal static unsafe ulong MaxSize(std.jo* allocator)
    {
        return 576460752303423487ul;
    }

    /// <summary>
    /// Matches the limit of the int Allocate, floor((2^64 - 1) / 4).
    /// </summary>
    internal static unsafe ulong MaxSize(std.IntValueAllocator* allocator)
    {
        return 4611686018427387903ul;
    }

    /// <summary>
    /// Like every Forward overload in this file, returns its argument unchanged.
    /// </summary>
    internal static unsafe em_view_vector* Forward(em_view_vector* arg)
    {
        return arg;
    }

    internal static unsafe a.cr* Forward(a.cr* arg)
    {
        return arg;
    }

    internal static unsafe a.dy* Forward(a.dy* arg)
    {
        return arg;
    }

    internal static unsafe a.cv* Forward(a.cv* arg)
    {
        return arg;
    }

    internal static unsafe a.dz* Forward(a.dz* arg)
    {
        return arg;
    }

    internal static unsafe ECode* Forward(ECode* arg)
    {
        return arg;
    }

    internal static unsafe a.cs* Forward(a.cs* arg)
    {
        return arg;
    }

    internal static unsafe a.bs* Forward(a.bs* arg)
    {
        return arg;
    }

    /// <summary>
    /// Only reinterprets the pointer; nothing is read.
    /// </summary>
    internal static unsafe void* ToVoidPointer(std.NarrowString* iterator)
    {
        return (void*)iterator;
    }

    internal static unsafe std.jo* ForwardArg(std.jo* arg)
    {
        return arg;
    }

    internal static unsafe std.NarrowString** Forward(std.NarrowString** arg)
    {
        return arg;
    }

    /// <summary>
    /// Dereferences the iterator once to get the first element pointer.
    /// </summary>
    internal static unsafe std.NarrowString* UnwrapFirst(std.NarrowString** iterator)
    {
        return *iterator;
    }

    internal static unsafe void* ToVoidPointer(int* iterator)
    {
        return (void*)iterator;
    }

    internal static unsafe std.IntValueAllocator* ForwardArg(std.IntValueAllocator* arg)
    {
        return arg;
    }

    internal static unsafe int** Forward(int** arg)
    {
        return arg;
    }

    internal static unsafe int* UnwrapFirst(int** iterator)
    {
        return *iterator;
    }

    internal static unsafe std._Zero_then_variadic_args_t* Forward(std._Zero_then_variadic_args_t* arg)
    {
        return arg;
    }

    /// <summary>
    /// Nothing is done for this range of pointers.
    /// </summary>
    internal static unsafe void DestroyRange(std.fo** first, std.fo** last)
    {
    }
}
