/*
 * Bridges native model structures, passed as raw pointers, to managed model objects, and supplies
 * the low-level parts of native vectors and string-keyed trees that the rest of Module1 uses. Most
 * handle types keep one 8-byte pointer in their first field. The To* helpers read that pointer,
 * and the Init* helpers zero it and then call Attach with a shared class object. Impl slots hold a
 * GCHandle to a managed object, so a Set*Impl call must fill a slot before the matching Get*Impl
 * reads it; the contour point and plate accessors reach their managed data this way. The container
 * helpers index, allocate and free elements of fixed sizes: 8, 48 and 80 bytes.
 */
using System;

internal partial class Module1
{
    /// <summary>
    /// Returns its argument unchanged, with no dereference or check. IdentityElementRef below
    /// behaves the same, so either works where a plain pointer pass-through is expected.
    /// </summary>
    internal static unsafe NativeLayouts.ContourPointHandle* IdentityElement(NativeLayouts.ContourPointHandle* _Arg)
    {
        var p = _Arg;

        return (NativeLayouts.ContourPointHandle*)p;
    }

    internal static unsafe NativeLayouts.ContourPointHandle* IdentityElementRef(NativeLayouts.ContourPointHandle* _Arg)
    {
        var p = _Arg;

        return (NativeLayouts.ContourPointHandle*)p;
    }

    /// <summary>
    /// Returns the shared ContourPlateRxClass pointer directly; there is no per-object lookup.
    /// </summary>
    internal static unsafe NativeLayouts.CModelRxClass* GetContourPlateRxClass()
    {
        var p = ContourPlateRxClass;

        return (NativeLayouts.CModelRxClass*)p;
    }

    /// <summary>
    /// The plate pointer p is never read, so every contour plate reports the same shared class, and
    /// a null p still yields ContourPlateRxClass.
    /// </summary>
    internal static unsafe NativeLayouts.CModelRxClass* GetContourPlateClass(NativeLayouts.CModelContourPlate* p)
    {
        var v1 = ContourPlateRxClass;

        return (NativeLayouts.CModelRxClass*)v1;
    }

    /// <summary>
    /// Views the plate as a part and delegates the protocol query to GetRxObject. A contour plate
    /// therefore answers class queries exactly as any other part does.
    /// </summary>
    internal static unsafe NativeLayouts.CModelRxObject* GetContourPlateRxObject(NativeLayouts.CModelContourPlate* p, NativeLayouts.CModelRxClass* protocolClass)
    {
        var v1 = GetRxObject((NativeLayouts.CModelPart*)p, protocolClass);

        return (NativeLayouts.CModelRxObject*)v1;
    }

    /// <summary>
    /// Reaches the managed data in three hops. GetImplementationHandle finds the plate's impl slot,
    /// GetContourPlateImpl turns the GCHandle stored there back into the impl object, and its
    /// m_TObject is cast to the dynamic ContourPlate. That object's Type is then converted through
    /// int into the native enum, so the two enums must share numeric values. SetContourPlateImpl
    /// must have filled the slot first.
    /// </summary>
    internal static unsafe NativeLayouts.CModelContourPlate.ContourPlateTypeEnum GetContourPlateType(NativeLayouts.CModelContourPlate* p)
    {
        var v1 = (NativeLayouts.CModelContourPlate.ContourPlateTypeEnum)(int)((Dynamic.Tekla.Structures.Model.ContourPlate)GetContourPlateImpl((ContourPlateImplHandle*)GetImplementationHandle((NativeLayouts.CModelObject*)p)).m_TObject).Type;

        return (NativeLayouts.CModelContourPlate.ContourPlateTypeEnum)(int)v1;
    }

    /// <summary>
    /// Reads the first 8 bytes at p as a GCHandle value and returns the object it targets. The slot
    /// must hold a handle written by SetContourPlateImpl: converting a zero value to GCHandle
    /// throws InvalidOperationException, and the cast fails if the target is not a
    /// CModelContourPlateImpl.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal static unsafe CModelContourPlateImpl GetContourPlateImpl(ContourPlateImplHandle* p)
    {
        var v1 = default(CModelContourPlateImpl);

        var intPtr = new IntPtr((void*)(*(long*)p));
        var gcHandle = (System.Runtime.InteropServices.GCHandle)intPtr;
        v1 = (CModelContourPlateImpl)gcHandle.Target;

        return (CModelContourPlateImpl)v1;
    }

    /// <summary>
    /// Allocates a normal GCHandle for t, which keeps t reachable even when no managed reference to
    /// it remains. Writes the handle's value into the first 8 bytes at p so that
    /// GetContourPlateImpl can find t again, then returns p so the call can be chained.
    /// </summary>
    internal static unsafe ContourPlateImplHandle* SetContourPlateImpl(ContourPlateImplHandle* p, CModelContourPlateImpl t)
    {
        var v1 = (IntPtr)System.Runtime.InteropServices.GCHandle.Alloc((object)t);
        *(long*)p = (long)v1.ToPointer();

        return (ContourPlateImplHandle*)p;
    }

    /// <summary>
    /// Handle types here store the object pointer as their first field, and this reads it back.
    /// ToContourPlateRef further down performs the identical read.
    /// </summary>
    internal static unsafe NativeLayouts.CModelContourPlate* ToContourPlate(NativeLayouts.ContourPlateHandle* p)
    {
        var v1 = *(NativeLayouts.CModelContourPlate**)p;

        return (NativeLayouts.CModelContourPlate*)v1;
    }

    /// <summary>
    /// Same read as ToContourHandle below: both return the CModelContour pointer held in the first
    /// field of the handle.
    /// </summary>
    internal static unsafe NativeLayouts.CModelContour* ToContour(NativeLayouts.ContourHandle* p)
    {
        var v1 = *(NativeLayouts.CModelContour**)p;

        return (NativeLayouts.CModelContour*)v1;
    }

    internal static unsafe NativeLayouts.CModelContour* ToContourHandle(NativeLayouts.ContourHandle* p)
    {
        var v1 = *(NativeLayouts.CModelContour**)p;

        return (NativeLayouts.CModelContour*)v1;
    }

    /// <summary>
    /// Placement form of delete that frees nothing, which matches placement new semantics: storage
    /// given to PlacementNew stays owned by whoever supplied it.
    /// </summary>
    internal static unsafe void delete(void* pointer, void* place, be.__clr_placement_new_t tag)
    {
    }

    /// <summary>
    /// Returns _Where unchanged and ignores size. The caller must therefore supply storage of at
    /// least size bytes and construct the object into it.
    /// </summary>
    internal static unsafe void* PlacementNew(ulong size, void* _Where, be.__clr_placement_new_t tag)
    {
        var p = _Where;

        return p;
    }

    internal static unsafe NativeLayouts.CModelRxClass* GetContourPointRxClass()
    {
        var p = ContourPointRxClass;

        return (NativeLayouts.CModelRxClass*)p;
    }

    /// <summary>
    /// Like GetContourPlateClass, ignores p and returns the shared ContourPointRxClass for every
    /// point.
    /// </summary>
    internal static unsafe NativeLayouts.CModelRxClass* GetContourPointClass(NativeLayouts.CModelContourPoint* p)
    {
        var v1 = ContourPointRxClass;

        return (NativeLayouts.CModelRxClass*)v1;
    }

    /// <summary>
    /// Unlike the plate, a contour point is queried through QueryRxObject as a plain RxObject
    /// rather than as a part.
    /// </summary>
    internal static unsafe NativeLayouts.CModelRxObject* GetContourPointRxObject(NativeLayouts.CModelContourPoint* p, NativeLayouts.CModelRxClass* protocolClass)
    {
        var v1 = QueryRxObject((NativeLayouts.CModelRxObject*)p, protocolClass);

        return (NativeLayouts.CModelRxObject*)v1;
    }

    /// <summary>
    /// The X, Y and Z getters and setters below all walk the same path. Each takes the impl slot
    /// from GetImplementationHandle, gets the managed impl through GetContourPointImpl, and casts
    /// m_TContourPoint to a geometry Point. The setters write into that managed object itself, so a
    /// change is visible through every reference to the same point.
    /// </summary>
    internal static unsafe double GetContourPointX(NativeLayouts.CModelContourPoint* p)
    {
        var v1 = ((Dynamic.Tekla.Structures.Geometry3d.Point)GetContourPointImpl((ContourPointImplHandle*)GetImplementationHandle((NativeLayouts.CModelObject*)p)).m_TContourPoint).X;

        return v1;
    }

    /// <summary>
    /// Writes only X; Y and Z keep their values. The impl slot must already be filled.
    /// </summary>
    internal static unsafe void SetContourPointX(NativeLayouts.CModelContourPoint* p, double v)
    {
        ((Dynamic.Tekla.Structures.Geometry3d.Point)GetContourPointImpl((ContourPointImplHandle*)GetImplementationHandle((NativeLayouts.CModelObject*)p)).m_TContourPoint).X = v;
    }

    internal static unsafe double GetContourPointY(NativeLayouts.CModelContourPoint* p)
    {
        var v1 = ((Dynamic.Tekla.Structures.Geometry3d.Point)GetContourPointImpl((ContourPointImplHandle*)GetImplementationHandle((NativeLayouts.CModelObject*)p)).m_TContourPoint).Y;

        return v1;
    }

    /// <summary>
    /// Writes only Y, through the same lookup as the X setter.
    /// </summary>
    internal static unsafe void SetContourPointY(NativeLayouts.CModelContourPoint* p, double v)
    {
        ((Dynamic.Tekla.Structures.Geometry3d.Point)GetContourPointImpl((ContourPointImplHandle*)GetImplementationHandle((NativeLayouts.CModelObject*)p)).m_TContourPoint).Y = v;
    }

    internal static unsafe double GetContourPointZ(NativeLayouts.CModelContourPoint* p)
    {
        var v1 = ((Dynamic.Tekla.Structures.Geometry3d.Point)GetContourPointImpl((ContourPointImplHandle*)GetImplementationHandle((NativeLayouts.CModelObject*)p)).m_TContourPoint).Z;

        return v1;
    }

    /// <summary>
    /// Writes only Z, through the same lookup as the X setter.
    /// </summary>
    internal static unsafe void SetContourPointZ(NativeLayouts.CModelContourPoint* p, double v)
    {
        ((Dynamic.Tekla.Structures.Geometry3d.Point)GetContourPointImpl((ContourPointImplHandle*)GetImplementationHandle((NativeLayouts.CModelObject*)p)).m_TContourPoint).Z = v;
    }

    /// <summary>
    /// Reads the managed point three times, once per coordinate, and fills the caller-supplied t.
    /// The local named x holds Z and the one named z holds X, so SetGeoPoint3d(t, z, y, x) passes
    /// the X, Y and Z values in that order. For a point (1, 2, 3) the arguments are 1, 2, 3.
    /// Returns t.
    /// </summary>
    internal static unsafe CGEO.CGeoPoint3d* ToGeoPoint3d(NativeLayouts.CModelContourPoint* p, CGEO.CGeoPoint3d* t)
    {
        var v1 = default(CGEO.CGeoPoint3d*);

        var x = ((Dynamic.Tekla.Structures.Geometry3d.Point)GetContourPointImpl((ContourPointImplHandle*)GetImplementationHandle((NativeLayouts.CModelObject*)p)).m_TContourPoint).Z;
        var y = ((Dynamic.Tekla.Structures.Geometry3d.Point)GetContourPointImpl((ContourPointImplHandle*)GetImplementationHandle((NativeLayouts.CModelObject*)p)).m_TContourPoint).Y;
        var z = ((Dynamic.Tekla.Structures.Geometry3d.Point)GetContourPointImpl((ContourPointImplHandle*)GetImplementationHandle((NativeLayouts.CModelObject*)p)).m_TContourPoint).X;
        SetGeoPoint3d(t, z, y, x);
        v1 = (CGEO.CGeoPoint3d*)t;

        return (CGEO.CGeoPoint3d*)v1;
    }

    /// <summary>
    /// v is a slot holding a GCHandle to a managed ContourPoint. The point it targets replaces
    /// m_TContourPoint in this point's impl, so later X, Y and Z calls read and write that object
    /// instead.
    /// </summary>
    internal static unsafe void SetContourPointHandle(NativeLayouts.CModelContourPoint* p, void* v)
    {
        var t = GetModelContourPoint((TeklaContourPointHandle*)v);
        GetContourPointImpl((ContourPointImplHandle*)GetImplementationHandle((NativeLayouts.CModelObject*)p)).m_TContourPoint = t;
    }

    /// <summary>
    /// Same GCHandle read as GetContourPlateImpl, but returns a ContourPoint target. A slot holding
    /// zero throws InvalidOperationException.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal static unsafe Dynamic.Tekla.Structures.Model.ContourPoint GetModelContourPoint(TeklaContourPointHandle* p)
    {
        var v1 = default(Dynamic.Tekla.Structures.Model.ContourPoint);

        var intPtr = new IntPtr((void*)(*(long*)p));
        var gcHandle = (System.Runtime.InteropServices.GCHandle)intPtr;
        v1 = (Dynamic.Tekla.Structures.Model.ContourPoint)gcHandle.Target;

        return (Dynamic.Tekla.Structures.Model.ContourPoint)v1;
    }

    /// <summary>
    /// Resolves the slot that SetContourPointImpl filled. Every coordinate accessor above goes
    /// through this method, so all of them need that slot set first.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal static unsafe CModelContourPointImpl GetContourPointImpl(ContourPointImplHandle* p)
    {
        var v1 = default(CModelContourPointImpl);

        var intPtr = new IntPtr((void*)(*(long*)p));
        var gcHandle = (System.Runtime.InteropServices.GCHandle)intPtr;
        v1 = (CModelContourPointImpl)gcHandle.Target;

        return (CModelContourPointImpl)v1;
    }

    /// <summary>
    /// Pins nothing; it only allocates a normal GCHandle for t and stores its value in the first 8
    /// bytes at p. Returns p.
    /// </summary>
    internal static unsafe ContourPointImplHandle* SetContourPointImpl(ContourPointImplHandle* p, CModelContourPointImpl t)
    {
        var v1 = (IntPtr)System.Runtime.InteropServices.GCHandle.Alloc((object)t);
        *(long*)p = (long)v1.ToPointer();

        return (ContourPointImplHandle*)p;
    }

    internal static unsafe NativeLayouts.CModelContourPoint* ToContourPoint(NativeLayouts.ContourPointHandle* p)
    {
        var v1 = *(NativeLayouts.CModelContourPoint**)p;

        return (NativeLayouts.CModelContourPoint*)v1;
    }

    /// <summary>
    /// Reads the CModelChamfer pointer from the handle's first field.
    /// </summary>
    internal static unsafe NativeLayouts.CModelChamfer* ToChamfer(NativeLayouts.ChamferHandle* p)
    {
        var v1 = *(NativeLayouts.CModelChamfer**)p;

        return (NativeLayouts.CModelChamfer*)v1;
    }

    internal static unsafe NativeLayouts.CModelRxClass* GetCutPlaneRxClass()
    {
        var p = CutPlaneRxClass;

        return (NativeLayouts.CModelRxClass*)p;
    }

    /// <summary>
    /// Ignores p and returns the shared CutPlaneRxClass.
    /// </summary>
    internal static unsafe NativeLayouts.CModelRxClass* GetCutPlaneClass(NativeLayouts.CModelCutPlane* p)
    {
        var v1 = CutPlaneRxClass;

        return (NativeLayouts.CModelRxClass*)v1;
    }

    /// <summary>
    /// Cut planes answer class queries through BooleanQueryX, which views them as boolean objects
    /// rather than parts.
    /// </summary>
    internal static unsafe NativeLayouts.CModelRxObject* GetCutPlaneRxObject(NativeLayouts.CModelCutPlane* p, NativeLayouts.CModelRxClass* protocolClass)
    {
        var v1 = BooleanQueryX((NativeLayouts.CModelBoolean*)p, protocolClass);

        return (NativeLayouts.CModelRxObject*)v1;
    }

    /// <summary>
    /// Same GCHandle lookup as the other Get*Impl helpers; the target must be a CModelCutPlaneImpl.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal static unsafe CModelCutPlaneImpl GetCutPlaneImpl(CutPlaneImplHandle* p)
    {
        var v1 = default(CModelCutPlaneImpl);

        var intPtr = new IntPtr((void*)(*(long*)p));
        var gcHandle = (System.Runtime.InteropServices.GCHandle)intPtr;
        v1 = (CModelCutPlaneImpl)gcHandle.Target;

        return (CModelCutPlaneImpl)v1;
    }

    /// <summary>
    /// Stores a new GCHandle for t in the cut plane's impl slot and returns p.
    /// </summary>
    internal static unsafe CutPlaneImplHandle* SetCutPlaneImpl(CutPlaneImplHandle* p, CModelCutPlaneImpl t)
    {
        var v1 = (IntPtr)System.Runtime.InteropServices.GCHandle.Alloc((object)t);
        *(long*)p = (long)v1.ToPointer();

        return (CutPlaneImplHandle*)p;
    }

    internal static unsafe NativeLayouts.CModelCutPlane* ToCutPlane(NativeLayouts.CutPlaneHandle* p)
    {
        var v1 = *(NativeLayouts.CModelCutPlane**)p;

        return (NativeLayouts.CModelCutPlane*)v1;
    }

    /// <summary>
    /// Zeroes the handle's pointer field, reads the raw object pointer out of pObject, and has
    /// Attach bind it to the handle with CutPlaneRxClass as the expected class. Because of the
    /// zeroing, Attach always starts from an empty handle rather than whatever bytes the slot held.
    /// Returns p.
    /// </summary>
    internal static unsafe NativeLayouts.CutPlaneHandle* InitCutPlaneRef(NativeLayouts.CutPlaneHandle* p, NativeLayouts.CModelRxObjectPtr* pObject)
    {
        *(long*)p = 0L;
        var v1 = *(NativeLayouts.CModelRxObject**)pObject;

        Attach(p, v1, CutPlaneRxClass);
        return (NativeLayouts.CutPlaneHandle*)p;
    }

    /// <summary>
    /// The database's first field holds the address of its impl slot, so the pointer is
    /// dereferenced once here and again inside GetDataBaseImpl. Any exception on the way, whether
    /// from the slot lookup or from GetConnectionStatus, is caught and reported as false, so a
    /// broken handle looks the same as a closed connection.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsConnected(NativeLayouts.CModelDataBase* p)
    {
        var v1 = default(bool);

        try
        {
            var getConnectionStatus = GetDataBaseImpl((DataBaseImplHandle*)(*(long*)p)).m_TModel.GetConnectionStatus();
            v1 = getConnectionStatus;
        }
        catch (Exception)
        {
            v1 = false;
        }

        return v1;
    }

    /// <summary>
    /// Same two-step lookup as IsConnected but with no catch. Any exception from the lookup or from
    /// CommitChanges reaches the caller.
    /// </summary>
    internal static unsafe void CommitDataBase(NativeLayouts.CModelDataBase* p)
    {
        GetDataBaseImpl((DataBaseImplHandle*)(*(long*)p)).m_TModel.CommitChanges();
    }

    /// <summary>
    /// Passes the part handle to the StoreValue overload for PartHandleVector; the storage rule
    /// belongs to StoreValue.
    /// </summary>
    internal static unsafe void AssignValue(Std.PartHandleVector* p, NativeLayouts.PartHandle* _Val)
    {
        StoreValue((Std.PartHandleVector*)p, _Val);
    }

    /// <summary>
    /// Moves p with AdvanceTreeIterator, viewing it as a tree iterator base, and returns p so calls
    /// can be chained.
    /// </summary>
    internal static unsafe Std.Native8Block20* ResetIterator(Std.Native8Block20* p)
    {
        AdvanceTreeIterator((Std.StringMapIteratorBase*)p);

        return (Std.Native8Block20*)p;
    }

    /// <summary>
    /// Iterators here hold one node pointer in their first 8 bytes. This returns the address 32
    /// bytes past that node, where the entry begins. GetSentinelNode, GetSentinelFromNode,
    /// GetNodeSentinel and GetNodeSentinelAlt do the same for their iterator types. For a node at
    /// 0x1000 the result is 0x1020.
    /// </summary>
    internal static unsafe Std.StringMapEntry* GetEndSentinel(Std.Native8Block20* p)
    {
        var v1 = (Std.StringMapEntry*)(*(long*)p + 32L);

        return (Std.StringMapEntry*)v1;
    }

    /// <summary>
    /// Indexes from the vector's first field, its begin pointer, in 48-byte steps with no bounds
    /// check. For example, _Pos 3 gives begin + 144. The caller must keep _Pos below the element
    /// count.
    /// </summary>
    internal static unsafe Std.StringElement* GetElementAt(Std.StringElementVector* p, ulong _Pos)
    {
        var v1 = default(Std.StringElement*);

        var v2 = (Std.StringElementVectorVal*)p;
        v1 = (Std.StringElement*)(*(long*)v2 + (long)(_Pos * 48uL));

        return (Std.StringElement*)v1;
    }

    /// <summary>
    /// Writes the vector's begin pointer into t, giving an iterator to the first element, and
    /// returns t.
    /// </summary>
    internal static unsafe Std.StringElementVectorIterator* CopyLinkHead(Std.StringElementVector* p, Std.StringElementVectorIterator* t)
    {
        var v1 = default(Std.StringElementVectorIterator*);

        var v2 = (Std.StringElementVectorVal*)p;

        var v5 = *(long*)v2;
        *(long*)t = v5;
        v1 = (Std.StringElementVectorIterator*)t;

        return (Std.StringElementVectorIterator*)v1;
    }

    /// <summary>
    /// Appends through PushStringElement, which owns any growth and copying.
    /// </summary>
    internal static unsafe void SetElement(Std.StringElementVector* p, Std.StringElement* _Val)
    {
        PushStringElement((Std.StringElementVector*)p, _Val);
    }

    /// <summary>
    /// Delegates the whole teardown to DestroyStringElementVector.
    /// </summary>
    internal static unsafe void ClearContainer(Std.StringElementVector* p)
    {
        DestroyStringElementVector(p);
    }

    internal static unsafe Std.StringMapEntry* GetSentinelNode(Std.StringMapIterator* p)
    {
        var v1 = (Std.StringMapEntry*)(*(long*)p + 32L);

        return (Std.StringMapEntry*)v1;
    }

    /// <summary>
    /// Two iterators are equal when their stored node pointers match, and this method inverts that
    /// result: the same node gives false and different nodes give true. The intermediate int and
    /// byte steps do not change the outcome.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool NotEqualIterators(Std.StringMapConstIterator* p, Std.StringMapConstIterator* _Right)
    {
        var v1 = default(int);

        if (*(long*)p == *(long*)_Right)
        {
            v1 = 1;
        }
        else
        {
            v1 = 0;
        }

        int v2;
        if ((byte)v1 == 0)
        {
            v2 = 1;
        }
        else
        {
            v2 = 0;
        }

        var v3 = v2 != 0;

        return v3;
    }

    /// <summary>
    /// Compares only the stored node pointers, never the entries they point to, so two iterators
    /// over equal keys in different nodes are unequal.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool EqualIterators(Std.StringMapConstIterator* p, Std.StringMapConstIterator* _Right)
    {
        var v1 = default(int);

        if (*(long*)p == *(long*)_Right)
        {
            v1 = 1;
        }
        else
        {
            v1 = 0;
        }

        var v2 = v1 != 0;

        return v2;
    }

    /// <summary>
    /// Only looks up _Keyval with FindByStringKey and stores the returned node pointer in t; no
    /// node is created here. For a missing key, t holds whatever FindByStringKey returns.
    /// </summary>
    internal static unsafe Std.StringMapIterator* InsertKeyValue(Std.StringMapTree* p, Std.StringMapIterator* t, Std.ElementRef* _Keyval)
    {
        var v1 = default(Std.StringMapIterator*);

        var v2 = default(Std.StringMapNode*);

        v2 = FindByStringKey((Std.StringMapTree*)p, _Keyval);
        *(long*)t = (long)v2;
        v1 = (Std.StringMapIterator*)t;

        return (Std.StringMapIterator*)v1;
    }

    /// <summary>
    /// Reads the tree's first field, a node pointer, into t and returns t.
    /// </summary>
    internal static unsafe Std.StringMapIterator* CopyIteratorHead(Std.StringMapTree* p, Std.StringMapIterator* t)
    {
        var v1 = default(Std.StringMapIterator*);

        var v2 = default(Std.StringMapNode*);

        var v3 = (Std.StringMapVal*)p;
        v2 = *(Std.StringMapNode**)v3;
        *(long*)t = (long)v2;
        v1 = (Std.StringMapIterator*)t;

        return (Std.StringMapIterator*)v1;
    }

    /// <summary>
    /// Delegates to the StoreValue overload for NativeBlock24F.
    /// </summary>
    internal static unsafe void SetItem(Std.NativeBlock24F* p, NativeLayouts.dv* _Val)
    {
        StoreValue((Std.NativeBlock24F*)p, _Val);
    }

    /// <summary>
    /// Delegates teardown to DestroyReferenceVector.
    /// </summary>
    internal static unsafe void ClearTree(Std.NativeBlock24F* p)
    {
        DestroyReferenceVector(p);
    }

    /// <summary>
    /// Indexes 8-byte handles from the begin pointer with no bounds check. For example, _Pos 5
    /// gives begin + 40.
    /// </summary>
    internal static unsafe NativeLayouts.EntityHandle* GetVectorElement(Std.EntityHandleVector* p, ulong _Pos)
    {
        var v1 = default(NativeLayouts.EntityHandle*);

        var v2 = (Std.EntityHandleVectorVal*)p;
        v1 = (NativeLayouts.EntityHandle*)(*(long*)v2 + (long)(_Pos * 8uL));

        return (NativeLayouts.EntityHandle*)v1;
    }

    /// <summary>
    /// Returns the begin pointer held in the vector's first field; this equals GetVectorElement at
    /// position 0.
    /// </summary>
    internal static unsafe NativeLayouts.EntityHandle* GetVectorBegin(Std.EntityHandleVector* p)
    {
        var v1 = *(NativeLayouts.EntityHandle**)p;

        return (NativeLayouts.EntityHandle*)v1;
    }

    /// <summary>
    /// The target must be a CModelDataBaseImpl. IsConnected and CommitDataBase reach m_TModel
    /// through this method.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal static unsafe CModelDataBaseImpl GetDataBaseImpl(DataBaseImplHandle* p)
    {
        var v1 = default(CModelDataBaseImpl);

        var intPtr = new IntPtr((void*)(*(long*)p));
        var gcHandle = (System.Runtime.InteropServices.GCHandle)intPtr;
        v1 = (CModelDataBaseImpl)gcHandle.Target;

        return (CModelDataBaseImpl)v1;
    }

    /// <summary>
    /// Allocates a GCHandle for t, stores it in the database impl slot, and returns p.
    /// </summary>
    internal static unsafe DataBaseImplHandle* SetDataBaseImpl(DataBaseImplHandle* p, CModelDataBaseImpl t)
    {
        var v1 = (IntPtr)System.Runtime.InteropServices.GCHandle.Alloc((object)t);
        *(long*)p = (long)v1.ToPointer();

        return (DataBaseImplHandle*)p;
    }

    internal static unsafe NativeLayouts.CModelFitting* ToFitting(NativeLayouts.FittingHandle* p)
    {
        var v1 = *(NativeLayouts.CModelFitting**)p;

        return (NativeLayouts.CModelFitting*)v1;
    }

    /// <summary>
    /// Same zero-then-Attach sequence as InitCutPlaneRef, using FittingRxClass as the expected
    /// class.
    /// </summary>
    internal static unsafe NativeLayouts.FittingHandle* InitFittingRef(NativeLayouts.FittingHandle* p, NativeLayouts.CModelRxObjectPtr* pObject)
    {
        *(long*)p = 0L;
        var v1 = *(NativeLayouts.CModelRxObject**)pObject;

        Attach(p, v1, FittingRxClass);
        return (NativeLayouts.FittingHandle*)p;
    }

    internal static unsafe NativeLayouts.CModelEdgeChamfer* ToEdgeChamfer(NativeLayouts.EdgeChamferHandle* p)
    {
        var v1 = *(NativeLayouts.CModelEdgeChamfer**)p;

        return (NativeLayouts.CModelEdgeChamfer*)v1;
    }

    /// <summary>
    /// Same zero-then-Attach sequence, using EdgeChamferRxClass.
    /// </summary>
    internal static unsafe NativeLayouts.EdgeChamferHandle* InitEdgeChamfer(NativeLayouts.EdgeChamferHandle* p, NativeLayouts.CModelRxObjectPtr* pObject)
    {
        *(long*)p = 0L;
        var v1 = *(NativeLayouts.CModelRxObject**)pObject;

        Attach(p, v1, EdgeChamferRxClass);
        return (NativeLayouts.EdgeChamferHandle*)p;
    }

    internal static unsafe NativeLayouts.CModelCutPlane* ToCutPlaneRef(NativeLayouts.CutPlaneHandle* p)
    {
        var v1 = *(NativeLayouts.CModelCutPlane**)p;

        return (NativeLayouts.CModelCutPlane*)v1;
    }

    internal static unsafe NativeLayouts.CModelBooleanPart* ToBooleanPart(NativeLayouts.BooleanPartHandle* p)
    {
        var v1 = *(NativeLayouts.CModelBooleanPart**)p;

        return (NativeLayouts.CModelBooleanPart*)v1;
    }

    internal static unsafe NativeLayouts.CModelPolygonWeld* ToPolygonWeld(NativeLayouts.PolygonWeldHandle* p)
    {
        var v1 = *(NativeLayouts.CModelPolygonWeld**)p;

        return (NativeLayouts.CModelPolygonWeld*)v1;
    }

    /// <summary>
    /// Same zero-then-Attach sequence, using PolygonWeldClassDescriptor.
    /// </summary>
    internal static unsafe NativeLayouts.PolygonWeldHandle* InitPolygonWeld(NativeLayouts.PolygonWeldHandle* p, NativeLayouts.CModelRxObjectPtr* pObject)
    {
        *(long*)p = 0L;
        var v1 = *(NativeLayouts.CModelRxObject**)pObject;

        Attach(p, v1, PolygonWeldClassDescriptor);
        return (NativeLayouts.PolygonWeldHandle*)p;
    }

    internal static unsafe NativeLayouts.CModelWeld* ToWeld(NativeLayouts.WeldHandle* p)
    {
        var v1 = *(NativeLayouts.CModelWeld**)p;

        return (NativeLayouts.CModelWeld*)v1;
    }

    /// <summary>
    /// Same zero-then-Attach sequence, using WeldRxClass.
    /// </summary>
    internal static unsafe NativeLayouts.WeldHandle* InitWeld(NativeLayouts.WeldHandle* p, NativeLayouts.CModelRxObjectPtr* pObject)
    {
        *(long*)p = 0L;
        var v1 = *(NativeLayouts.CModelRxObject**)pObject;

        Attach(p, v1, WeldRxClass);
        return (NativeLayouts.WeldHandle*)p;
    }

    internal static unsafe NativeLayouts.CModelLogicalWeld* ToLogicalWeld(NativeLayouts.LogicalWeldHandle* p)
    {
        var v1 = *(NativeLayouts.CModelLogicalWeld**)p;

        return (NativeLayouts.CModelLogicalWeld*)v1;
    }

    /// <summary>
    /// Same zero-then-Attach sequence, using LogicalWeldRxClass.
    /// </summary>
    internal static unsafe NativeLayouts.LogicalWeldHandle* InitLogicalWeld(NativeLayouts.LogicalWeldHandle* p, NativeLayouts.CModelRxObjectPtr* pObject)
    {
        *(long*)p = 0L;
        var v1 = *(NativeLayouts.CModelRxObject**)pObject;

        Attach(p, v1, LogicalWeldRxClass);
        return (NativeLayouts.LogicalWeldHandle*)p;
    }

    internal static unsafe NativeLayouts.CModelBoltGroup* ToBoltGroup(NativeLayouts.BoltGroupHandle* p)
    {
        var v1 = *(NativeLayouts.CModelBoltGroup**)p;

        return (NativeLayouts.CModelBoltGroup*)v1;
    }

    internal static unsafe NativeLayouts.CModelPart* ToPart(NativeLayouts.PartHandle* p)
    {
        var v1 = *(NativeLayouts.CModelPart**)p;

        return (NativeLayouts.CModelPart*)v1;
    }

    /// <summary>
    /// Stores pObject into handle p through AssignReference and returns p, so assignments can be
    /// chained.
    /// </summary>
    internal static unsafe NativeLayouts.dv* AssignAssembly(NativeLayouts.dv* p, NativeLayouts.CModelAssembly* pObject)
    {
        AssignReference((NativeLayouts.dv*)p, pObject);

        return (NativeLayouts.dv*)p;
    }

    /// <summary>
    /// Reads the assembly pointer out of the source handle first and then assigns it through
    /// AssignReference. Copying one handle into another therefore takes the same path as assigning
    /// a raw pointer.
    /// </summary>
    internal static unsafe NativeLayouts.dv* AssignAssembly(NativeLayouts.dv* p, NativeLayouts.dv* pObject)
    {
        var v1 = default(NativeLayouts.dv*);

        var v2 = *(NativeLayouts.CModelAssembly**)pObject;

        AssignReference((NativeLayouts.dv*)p, v2);
        v1 = (NativeLayouts.dv*)p;

        return (NativeLayouts.dv*)v1;
    }

    /// <summary>
    /// Clears the 8-byte pointer field directly, without going through AssignReference, and returns
    /// p.
    /// </summary>
    internal static unsafe NativeLayouts.dv* ZeroHandle(NativeLayouts.dv* p)
    {
        *(long*)p = 0L;

        return (NativeLayouts.dv*)p;
    }

    internal static unsafe NativeLayouts.CModelEntity* ToEntity(NativeLayouts.EntityHandle* p)
    {
        var v1 = *(NativeLayouts.CModelEntity**)p;

        return (NativeLayouts.CModelEntity*)v1;
    }

    /// <summary>
    /// Stores only the node pointer and ignores the container argument, so the iterator keeps no
    /// link back to its vector. InitListIterator, InitListHead, InitIteratorRange, InitFromNode and
    /// InitNodePair below use the same one-field layout.
    /// </summary>
    internal static unsafe Std.StringElementVectorIterator* InitIterator(Std.StringElementVectorIterator* p, Std.StringElement* node, Std._Container_base0* container)
    {
        *(long*)p = (long)node;

        return (Std.StringElementVectorIterator*)p;
    }

    internal static unsafe Std.StringMapIterator* InitListIterator(Std.StringMapIterator* p, Std.StringMapNode* node, Std.StringMapVal* list)
    {
        *(long*)p = (long)node;

        return (Std.StringMapIterator*)p;
    }

    internal static unsafe Std.Native8Block20* InitListHead(Std.Native8Block20* p, Std.StringMapNode* node, Std.StringMapVal* list)
    {
        *(long*)p = (long)node;

        return (Std.Native8Block20*)p;
    }

    internal static unsafe Std.StringMapConstIterator* InitIteratorRange(Std.StringMapConstIterator* p, Std.StringMapNode* node, Std.StringMapVal* list)
    {
        *(long*)p = (long)node;

        return (Std.StringMapConstIterator*)p;
    }

    internal static unsafe Std.StringMapEntry* IdentityIterator(Std.StringMapEntry* _Val)
    {
        var p = _Val;

        return (Std.StringMapEntry*)p;
    }

    internal static unsafe Std.StringElementVectorConstIterator* InitFromNode(Std.StringElementVectorConstIterator* p, Std.StringElement* _Parg, Std._Container_base0* _Pvector)
    {
        *(long*)p = (long)_Parg;

        return (Std.StringElementVectorConstIterator*)p;
    }

    /// <summary>
    /// Reuses the vector's address as its allocator view, with no offset applied.
    /// </summary>
    internal static unsafe Std.StringElementAllocator* ToAllocatorBase(Std.StringElementVector* p)
    {
        var v1 = (Std.StringElementAllocator*)p;

        return (Std.StringElementAllocator*)v1;
    }

    /// <summary>
    /// Ignores all of its arguments and does nothing.
    /// </summary>
    internal static unsafe void NoOpDeallocate(Std.StringElementVector* p, Std.StringElement* first, Std.StringElement* last)
    {
    }

    internal static unsafe Std.StringMapEntry* GetSentinelFromNode(Std.StringMapIterator* p)
    {
        var v1 = (Std.StringMapEntry*)(*(long*)p + 32L);

        return (Std.StringMapEntry*)v1;
    }

    /// <summary>
    /// Same as ResetIterator, but for a const iterator.
    /// </summary>
    internal static unsafe Std.StringMapConstIterator* ResetIteratorHead(Std.StringMapConstIterator* p)
    {
        AdvanceTreeIterator((Std.StringMapIteratorBase*)p);

        return (Std.StringMapConstIterator*)p;
    }

    internal static unsafe Std.StringMapEntry* GetNodeSentinel(Std.StringMapIteratorBase* p)
    {
        var v1 = (Std.StringMapEntry*)(*(long*)p + 32L);

        return (Std.StringMapEntry*)v1;
    }

    internal static unsafe Std.StringMapIteratorBase* InitNodePair(Std.StringMapIteratorBase* p, Std.StringMapNode* _Pnode, Std.StringMapVal* _Plist)
    {
        *(long*)p = (long)_Pnode;

        return (Std.StringMapIteratorBase*)p;
    }

    /// <summary>
    /// Reuses the tree's address as its value view; ToListBaseAlt is identical.
    /// </summary>
    internal static unsafe Std.StringMapVal* ToListBase(Std.StringMapTree* p)
    {
        var v1 = (Std.StringMapVal*)p;

        return (Std.StringMapVal*)v1;
    }

    internal static unsafe Std.StringMapVal* ToListBaseAlt(Std.StringMapTree* p)
    {
        var v1 = (Std.StringMapVal*)p;

        return (Std.StringMapVal*)v1;
    }

    /// <summary>
    /// Reuses the block's address as its allocator view.
    /// </summary>
    internal static unsafe Std.AssemblyPtrAllocator* ToVectorBase(Std.NativeBlock24F* p)
    {
        var v1 = (Std.AssemblyPtrAllocator*)p;

        return (Std.AssemblyPtrAllocator*)v1;
    }

    /// <summary>
    /// Ignores its arguments and does nothing.
    /// </summary>
    internal static unsafe void NoOpVectorDeallocate(Std.NativeBlock24F* p, NativeLayouts.dv* first, NativeLayouts.dv* last)
    {
    }

    internal static unsafe NativeLayouts.CModelPolyBeam* ToPolyBeam(NativeLayouts.PolyBeamHandle* p)
    {
        var v1 = *(NativeLayouts.CModelPolyBeam**)p;

        return (NativeLayouts.CModelPolyBeam*)v1;
    }

    internal static unsafe NativeLayouts.CModelContourPlate* ToContourPlateRef(NativeLayouts.ContourPlateHandle* p)
    {
        var v1 = *(NativeLayouts.CModelContourPlate**)p;

        return (NativeLayouts.CModelContourPlate*)v1;
    }

    /// <summary>
    /// Reads the CModelBeam pointer from the first field of p.
    /// </summary>
    internal static unsafe NativeLayouts.CModelBeam* ToBeam(NativeLayouts.ej* p)
    {
        var v1 = *(NativeLayouts.CModelBeam**)p;

        return (NativeLayouts.CModelBeam*)v1;
    }

    /// <summary>
    /// Reads back the assembly pointer that AssignAssembly stored.
    /// </summary>
    internal static unsafe NativeLayouts.CModelAssembly* ToAssembly(NativeLayouts.dv* p)
    {
        var v1 = *(NativeLayouts.CModelAssembly**)p;

        return (NativeLayouts.CModelAssembly*)v1;
    }

    internal static unsafe Std.StringElementAllocator* ToAllocatorAlt(Std.StringElementVectorStorage* p)
    {
        var v1 = (Std.StringElementAllocator*)p;

        return (Std.StringElementAllocator*)v1;
    }

    internal static unsafe Std.StringMapEntry* GetNodeSentinelAlt(Std.StringMapConstIterator* p)
    {
        var v1 = (Std.StringMapEntry*)(*(long*)p + 32L);

        return (Std.StringMapEntry*)v1;
    }

    internal static unsafe Std.AssemblyPtrAllocator* ToVectorBaseAlt(Std.StdBlob20* p)
    {
        var v1 = (Std.AssemblyPtrAllocator*)p;

        return (Std.AssemblyPtrAllocator*)v1;
    }

    /// <summary>
    /// Returns p and ignores _Al.
    /// </summary>
    internal static unsafe Std.mo* IdentityAllocator(Std.mo* p, Std.mo* _Al)
    {
        return (Std.mo*)p;
    }

    internal static unsafe Std.StringElement* GetIteratorPointer(Std.StringElementVectorIterator* _It)
    {
        var v1 = *(Std.StringElement**)_It;

        return (Std.StringElement*)v1;
    }

    internal static unsafe Std.StringElementVectorVal* IdentityValue(Std.StringElementVectorVal* _Val)
    {
        var p = _Val;

        return (Std.StringElementVectorVal*)p;
    }

    internal static unsafe Std.StringElement* IdentityArg(Std.StringElement* _Arg)
    {
        var p = _Arg;

        return (Std.StringElement*)p;
    }

    internal static unsafe Std.StringElement* IdentityArgAlt(Std.StringElement* _Arg)
    {
        var p = _Arg;

        return (Std.StringElement*)p;
    }

    internal static unsafe Std.StringElement* IdentityPtr(Std.StringElement* _Ptr)
    {
        var p = _Ptr;

        return (Std.StringElement*)p;
    }

    /// <summary>
    /// Passes _Ptr and then p to CopyStringElement. The allocator argument is not used.
    /// </summary>
    internal static unsafe void ForwardPointerCopy(Std.StringElementAllocator* allocator, Std.StringElement* _Ptr, Std.StringElement* p)
    {
        CopyStringElement((Std.StringElement*)_Ptr, (Std.StringElement*)p);
    }

    internal static unsafe NativeLayouts.dv* IdentityHandle(NativeLayouts.dv* _Arg)
    {
        var p = _Arg;

        return (NativeLayouts.dv*)p;
    }

    internal static unsafe NativeLayouts.dv* IdentityHandleAlt(NativeLayouts.dv* _Ptr)
    {
        var p = _Ptr;

        return (NativeLayouts.dv*)p;
    }

    internal static unsafe Std.AssemblyPtrAllocator* IdentityVectorBase(Std.AssemblyPtrAllocator* _Arg)
    {
        var p = _Arg;

        return (Std.AssemblyPtrAllocator*)p;
    }

    /// <summary>
    /// Acts as an exchange: saves the value at _Val, overwrites it with the 8-byte value at
    /// _New_val, and returns the saved value. If *_Val is A and *_New_val is B, afterwards *_Val is
    /// B, *_New_val is still B, and A is returned.
    /// </summary>
    internal static unsafe NativeLayouts.dv* SwapPointers(NativeLayouts.dv** _Val, void** _New_val)
    {
        var p = default(NativeLayouts.dv*);

        var v1 = *(NativeLayouts.dv**)_Val;
        *(long*)_Val = *(long*)_New_val;
        p = v1;

        return (NativeLayouts.dv*)p;
    }

    internal static unsafe Std.ElementRef* IdentityString(Std.ElementRef* _Val)
    {
        var p = _Val;

        return (Std.ElementRef*)p;
    }

    internal static unsafe Std.StringMapEntry* IdentityNodeSentinel(Std.StringMapEntry* _Val)
    {
        var p = _Val;

        return (Std.StringMapEntry*)p;
    }

    internal static unsafe Std.StringMapVal* IdentityListBase(Std.StringMapVal* _Val)
    {
        var p = _Val;

        return (Std.StringMapVal*)p;
    }

    internal static unsafe Std.StringMapVal* IdentityListBaseAlt(Std.StringMapVal* _Val)
    {
        var p = _Val;

        return (Std.StringMapVal*)p;
    }

    /// <summary>
    /// Ignores both arguments and does nothing.
    /// </summary>
    internal static unsafe void NoOpSwap(Std.gt* _Left, Std.gt* _Right)
    {
    }

    /// <summary>
    /// Strict less-than on the pointed-to ints, which is the ordering rule of the int map. Equal
    /// values give false, so 2 against 2 is false while 1 against 2 is true. The comparer object p
    /// is never read.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool LessThanInts(Std.IntLessComparer* p, int* _Left, int* _Right)
    {
        var v1 = default(int);

        if (*_Left < *_Right)
        {
            v1 = 1;
        }
        else
        {
            v1 = 0;
        }

        var v2 = v1 != 0;

        return v2;
    }

    internal static unsafe Std.IntMapVal* ToIntMapVal(Std.IntMapTree* p)
    {
        var v1 = (Std.IntMapVal*)p;

        return (Std.IntMapVal*)v1;
    }

    /// <summary>
    /// Reuses the tree's own address as its comparer view, with no offset.
    /// </summary>
    internal static unsafe Std.IntLessComparer* ToIntLessComparer(Std.IntMapTree* p)
    {
        var v1 = (Std.IntLessComparer*)p;

        return (Std.IntLessComparer*)v1;
    }

    internal static unsafe int* IdentityIntPtr(int* _Val)
    {
        var p = _Val;

        return (int*)p;
    }

    /// <summary>
    /// Dereferences the iterator's single field to get the element pointer.
    /// </summary>
    internal static unsafe Std.StringElement* GetFirstNode(Std.StringElementVectorIterator* p)
    {
        var v1 = *(Std.StringElement**)p;

        return (Std.StringElement*)v1;
    }

    /// <summary>
    /// Moves the elements from _First to _Last into _Dest through MoveStringElements, using the
    /// vector itself as the allocator, and returns that call's result.
    /// </summary>
    internal static unsafe Std.StringElement* MoveRangeToVector(Std.StringElementVector* p, Std.StringElement* _First, Std.StringElement* _Last, Std.StringElement* _Dest)
    {
        var v1 = MoveStringElements(_First, _Last, _Dest, (Std.StringElementAllocator*)p);

        return (Std.StringElement*)v1;
    }

    /// <summary>
    /// Allocates space for _Count 48-byte elements. The bound 384307168202282325 is the largest
    /// count whose byte size fits in 64 bits: times 48 it is 18446744073709551600, just under 2^64.
    /// Requests of 4096 bytes or more use AllocateAligned, smaller nonzero requests use new, and
    /// zero returns null without allocating. For example, 100 elements need 4800 bytes and go to
    /// AllocateAligned, while 10 need 480 bytes and go to new.
    /// </summary>
    internal static unsafe Std.StringElement* AllocateNodes(Std.StringElementAllocator* p, ulong _Count)
    {
        var v1 = default(ulong);

        var v2 = default(void*);

        var v3 = default(Std.StringElement*);

        var v5 = _Count > 384307168202282325uL;
        if (v5)
        {
            ThrowBadArrayNewLength();
        }

        // Cannot wrap once the count check above has passed.
        v1 = _Count * 48uL;
        if (v1 >= 4096uL)
        {
            v2 = AllocateAligned(v1);
        }
        else if (v1 != 0uL)
        {
            v2 = @new(v1);
        }
        else
        {
            v2 = null;
        }

        v3 = (Std.StringElement*)v2;

        return (Std.StringElement*)v3;
    }

    internal static unsafe Std.StringElementAllocator* IdentityAllocatorAlt(Std.StringElementAllocator* p)
    {
        return (Std.StringElementAllocator*)p;
    }

    internal static unsafe Std.StringMapNodeAllocator* ToStringMapNodeAllocator(Std.StringMapTree* p)
    {
        var v1 = (Std.StringMapNodeAllocator*)p;

        return (Std.StringMapNodeAllocator*)v1;
    }

    /// <summary>
    /// Moves handles from _First to _Last into _Dest through MoveRange, using the block as the
    /// allocator, and returns MoveRange's result.
    /// </summary>
    internal static unsafe NativeLayouts.dv* MoveRangeToHandles(Std.NativeBlock24F* p, NativeLayouts.dv* _First, NativeLayouts.dv* _Last, NativeLayouts.dv* _Dest)
    {
        var v1 = MoveRange(_First, _Last, _Dest, (Std.AssemblyPtrAllocator*)p);

        return (NativeLayouts.dv*)v1;
    }

    /// <summary>
    /// Allocates space for 8-byte handles. The bound 2305843009213693951 is 2^61 − 1, and times 8
    /// it gives 2^64 − 8, so the multiply fits. The 4096-byte split applies here too: 512 handles
    /// need exactly 4096 bytes and take AllocateAligned, while 511 need 4088 bytes and use new.
    /// </summary>
    internal static unsafe NativeLayouts.dv* AllocateHandles(Std.AssemblyPtrAllocator* p, ulong _Count)
    {
        var v1 = default(ulong);

        var v2 = default(void*);

        var v3 = default(NativeLayouts.dv*);

        var v5 = _Count > 2305843009213693951uL;
        if (v5)
        {
            ThrowBadArrayNewLength();
        }

        v1 = _Count * 8uL;
        if (v1 >= 4096uL)
        {
            v2 = AllocateAligned(v1);
        }
        else if (v1 != 0uL)
        {
            v2 = @new(v1);
        }
        else
        {
            v2 = null;
        }

        v3 = (NativeLayouts.dv*)v2;

        return (NativeLayouts.dv*)v3;
    }

    internal static unsafe Std.AssemblyPtrAllocator* IdentityVectorBaseAlt(Std.AssemblyPtrAllocator* p)
    {
        return (Std.AssemblyPtrAllocator*)p;
    }

    /// <summary>
    /// Hands the map to DestroyStringKeyMap, viewing it as a raw block.
    /// </summary>
    internal static unsafe void FreeVectorBase(Std.StringMap* p)
    {
        DestroyStringKeyMap((Std.StdBlob09*)p);
    }

    internal static unsafe Std.IntLessComparer* ToIntLessComparerAlt(Std.IntMapComparerPair* p)
    {
        var v1 = (Std.IntLessComparer*)p;

        return (Std.IntLessComparer*)v1;
    }

    internal static unsafe Std.StringElementAllocator* ToAllocator(Std.StringElementVector* p)
    {
        var v1 = (Std.StringElementAllocator*)p;

        return (Std.StringElementAllocator*)v1;
    }

    /// <summary>
    /// Builds copies at _Dest with ConstructRange, stepping 48 bytes and calling CopyStringElement
    /// for each element. The vector and tag arguments are not read.
    /// </summary>
    internal static unsafe void MoveRangeNodes(Std.StringElementVector* p, Std.StringElement* _First, Std.StringElement* _Last, Std.StringElement* _Dest, Std.CopyTag tag)
    {
        ConstructRange(_First, _Last, _Dest, 48, &CopyStringElement);
    }

    /// <summary>
    /// Returns the same count limit that AllocateNodes enforces for 48-byte elements; the allocator
    /// argument is ignored.
    /// </summary>
    internal static unsafe ulong MaxNodeCount(Std.StringElementAllocator* allocator)
    {
        var v1 = 384307168202282325uL;

        return v1;
    }

    internal static unsafe Std.StringMapNodeAllocator* ToStringMapStorageNodeAllocator(Std.StringMapStorage* p)
    {
        var v1 = (Std.StringMapNodeAllocator*)p;

        return (Std.StringMapNodeAllocator*)v1;
    }

    internal static unsafe Std.AssemblyPtrAllocator* ToVectorBaseB(Std.NativeBlock24F* p)
    {
        var v1 = (Std.AssemblyPtrAllocator*)p;

        return (Std.AssemblyPtrAllocator*)v1;
    }

    /// <summary>
    /// Copies the handle range through CopyRange, using the block as the allocator; tag is unused.
    /// </summary>
    internal static unsafe void MoveRangeHandles(Std.NativeBlock24F* p, NativeLayouts.dv* _First, NativeLayouts.dv* _Last, NativeLayouts.dv* _Dest, Std.CopyTag tag)
    {
        CopyRange((NativeLayouts.dv*)_First, (NativeLayouts.dv*)_Last, (NativeLayouts.dv*)_Dest, (Std.AssemblyPtrAllocator*)p);
    }

    /// <summary>
    /// Matches the bound that AllocateHandles checks for 8-byte elements.
    /// </summary>
    internal static unsafe ulong MaxHandleCount(Std.AssemblyPtrAllocator* allocator)
    {
        var v1 = 2305843009213693951uL;

        return v1;
    }

    internal static unsafe Std.StringElementAllocator* ToStringElementAllocator(Std.StringElementVectorStorage* p)
    {
        var v1 = (Std.StringElementAllocator*)p;

        return (Std.StringElementAllocator*)v1;
    }

    internal static unsafe Std.StringMapNodeAllocator* ToStringMapTree(Std.StringMapTree* p)
    {
        var v1 = (Std.StringMapNodeAllocator*)p;

        return (Std.StringMapNodeAllocator*)v1;
    }

    /// <summary>
    /// Largest count for 80-byte tree nodes, which is the limit AllocateListNodes checks:
    /// 230584300921369395 × 80 = 18446744073709551600, below 2^64.
    /// </summary>
    internal static unsafe ulong MaxNodeCountAlt(Std.StringMapNodeAllocator* allocator)
    {
        var v1 = 230584300921369395uL;

        return v1;
    }

    internal static unsafe Std.AssemblyPtrAllocator* ToAssemblyPtrAllocator(Std.StdBlob20* p)
    {
        var v1 = (Std.AssemblyPtrAllocator*)p;

        return (Std.AssemblyPtrAllocator*)v1;
    }

    internal static unsafe Std.StringMapNodeAllocator* ToStringMapStorageNodeAllocatorAlt(Std.StringMapStorage* p)
    {
        var v1 = (Std.StringMapNodeAllocator*)p;

        return (Std.StringMapNodeAllocator*)v1;
    }

    internal static unsafe Std.ElementRef* IdentityStringAlt(Std.ElementRef* _Arg)
    {
        var p = _Arg;

        return (Std.ElementRef*)p;
    }

    internal static unsafe AssmblyInfo* IdentityAssemblyInfo(AssmblyInfo* _Arg)
    {
        var p = _Arg;

        return (AssmblyInfo*)p;
    }

    internal static unsafe void NoOpDestroyRange(Std.StringElementVectorIterator* _First, Std.StringElementVectorIterator* _Last)
    {
    }

    /// <summary>
    /// Returns p; the _Val passed by value is neither stored nor read.
    /// </summary>
    internal static unsafe NativeLayouts.bl.__l99.ka* IdentityValueKa(NativeLayouts.bl.__l99.ka* p, NativeLayouts.bl.__l99.ka _Val)
    {
        return (NativeLayouts.bl.__l99.ka*)p;
    }

    internal static unsafe void* CastIteratorToPointer(Std.StringElement* _It)
    {
        var p = _It;

        return p;
    }

    /// <summary>
    /// Stores the address t in the tuple's first field, so the tuple refers to the key instead of
    /// holding a copy of it, and returns p.
    /// </summary>
    internal static unsafe Std.StringKeyRefTuple* InitExactArgs(Std.StringKeyRefTuple* p, Std.ElementRef* t)
    {
        var v1 = default(Std.StringKeyRefTuple*);

        *(long*)p = (long)t;
        v1 = (Std.StringKeyRefTuple*)p;

        return (Std.StringKeyRefTuple*)v1;
    }

    internal static unsafe Std.nl* IdentityNl(Std.nl* p)
    {
        return (Std.nl*)p;
    }

    internal static unsafe void* CastHandleToPointer(NativeLayouts.dv* _It)
    {
        var p = _It;

        return p;
    }

    internal static unsafe Std.AssemblyPtrAllocator* IdentityVectorArg(Std.AssemblyPtrAllocator* _Arg)
    {
        var p = _Arg;

        return (Std.AssemblyPtrAllocator*)p;
    }

    internal static unsafe NativeLayouts.dv** IdentityHandlePtr(NativeLayouts.dv** _Arg)
    {
        var p = _Arg;

        return (NativeLayouts.dv**)p;
    }

    /// <summary>
    /// Runs ReleaseElement on the element in place. No memory is freed here, and the allocator is
    /// unused.
    /// </summary>
    internal static unsafe void DestroyNodeAt(Std.StringElementAllocator* allocator, Std.StringElement* _Ptr)
    {
        ReleaseElement((Std.StringElement*)_Ptr);
    }

    internal static unsafe void NoOpDestroy(Std.StringMapNode** _Obj)
    {
    }

    /// <summary>
    /// Runs ReleaseElement on a tree entry in place, without freeing its memory.
    /// </summary>
    internal static unsafe void DestroyVectorElement(Std.StringMapNodeAllocator* allocator, Std.StringMapEntry* _Ptr)
    {
        ReleaseElement((Std.StringMapEntry*)_Ptr);
    }

    /// <summary>
    /// Same exchange as SwapPointers, for node pointers: the old value is returned and the new
    /// value is written.
    /// </summary>
    internal static unsafe Std.StringMapNode* SwapNodePointers(Std.StringMapNode** _Val, void** _New_val)
    {
        var p = default(Std.StringMapNode*);

        var v1 = *(Std.StringMapNode**)_Val;
        *(long*)_Val = *(long*)_New_val;
        p = v1;

        return (Std.StringMapNode*)p;
    }

    internal static unsafe Std.IntMapVal* IdentityIntMapVal(Std.IntMapVal* _Val)
    {
        var p = _Val;

        return (Std.IntMapVal*)p;
    }

    internal static unsafe Std.StringElement* GetIteratorPointerPtr(Std.StringElement** _It)
    {
        var p = *(Std.StringElement**)_It;

        return (Std.StringElement*)p;
    }

    /// <summary>
    /// Returns a byte size rather than a count, using the same overflow guard as AllocateNodes. For
    /// example, 3 gives 144.
    /// </summary>
    internal static ulong MaxNodeCountSimple(ulong _Count)
    {
        var v1 = default(ulong);

        var v2 = _Count > 384307168202282325uL;
        if (v2)
        {
            ThrowBadArrayNewLength();
        }

        v1 = _Count * 48uL;

        return v1;
    }

    /// <summary>
    /// Dereferences _It and returns the handle pointer it holds.
    /// </summary>
    internal static unsafe NativeLayouts.dv* GetHandleAt(NativeLayouts.dv** _It)
    {
        var p = *(NativeLayouts.dv**)_It;

        return (NativeLayouts.dv*)p;
    }

    /// <summary>
    /// Releases the element first, then frees its 48 bytes only when bit 0 of flags is set. Flags 1
    /// destroys and frees, while flags 0 only destroys and leaves the storage to its owner. Returns
    /// p in both cases.
    /// </summary>
    internal static unsafe void* DeallocateNode(Std.StringElement* p, uint flags)
    {
        ReleaseElement((Std.StringElement*)p);
        if ((flags & 1u) != 0u)
        {
            delete((void*)p, 48uL);
        }

        return (Std.StringElement*)p;
    }

    /// <summary>
    /// Same destroy-then-optionally-free rule as DeallocateNode, applied to a 48-byte tree entry.
    /// </summary>
    internal static unsafe void* DeallocateVectorElement(Std.StringMapEntry* p, uint flags)
    {
        ReleaseElement((Std.StringMapEntry*)p);
        if ((flags & 1u) != 0u)
        {
            delete((void*)p, 48uL);
        }

        return (Std.StringMapEntry*)p;
    }

    /// <summary>
    /// Ordering rule of the string-keyed tree, delegated to StringLess. The comparer p is not read.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool CompareStringLess(Std.StringLessComparer* p, Std.ElementRef* _Left, Std.ElementRef* _Right)
    {
        bool v1 = StringLess(_Left, _Right);

        return v1;
    }

    /// <summary>
    /// Reuses the tree's address as its string comparer view; ToNoAlt does the same for the
    /// comparer pair.
    /// </summary>
    internal static unsafe Std.StringLessComparer* ToNo(Std.StringMapTree* p)
    {
        var v1 = (Std.StringLessComparer*)p;

        return (Std.StringLessComparer*)v1;
    }

    internal static unsafe Std.StringLessComparer* ToNoAlt(Std.StringMapComparerPair* p)
    {
        var v1 = (Std.StringLessComparer*)p;

        return (Std.StringLessComparer*)v1;
    }

    /// <summary>
    /// Same scheme as AllocateNodes, but for 80-byte tree nodes. For example, 51 nodes need 4080
    /// bytes and use new, while 52 need 4160 bytes and use AllocateAligned.
    /// </summary>
    internal static unsafe Std.StringMapNode* AllocateListNodes(Std.StringMapNodeAllocator* p, ulong _Count)
    {
        var v1 = default(ulong);

        var v2 = default(void*);

        var v3 = default(Std.StringMapNode*);

        var v5 = _Count > 230584300921369395uL;
        if (v5)
        {
            ThrowBadArrayNewLength();
        }

        v1 = _Count * 80uL;
        if (v1 >= 4096uL)
        {
            v2 = AllocateAligned(v1);
        }
        else if (v1 != 0uL)
        {
            v2 = @new(v1);
        }
        else
        {
            v2 = null;
        }

        v3 = (Std.StringMapNode*)v2;

        return (Std.StringMapNode*)v3;
    }

    /// <summary>
    /// The key sits at the start of an entry, so the entry's address serves as the key's address.
    /// </summary>
    internal static unsafe Std.ElementRef* ToStringMapKey(Std.StringMapEntry* _Val)
    {
        var p = (Std.ElementRef*)_Val;

        return (Std.ElementRef*)p;
    }

    internal static unsafe Std.StringMapNode** IdentityNodePtr(Std.StringMapNode** _Arg)
    {
        var p = _Arg;

        return (Std.StringMapNode**)p;
    }

    internal static unsafe bool* IdentityBoolPtr(bool* _Arg)
    {
        var p = _Arg;

        return (bool*)p;
    }

    /// <summary>
    /// Same as InitExactArgs: stores the key address in the tuple's first field and returns p.
    /// </summary>
    internal static unsafe Std.StringKeyRefTuple* InitThisArg(Std.StringKeyRefTuple* p, Std.ElementRef* _This_arg)
    {
        *(long*)p = (long)_This_arg;

        return (Std.StringKeyRefTuple*)p;
    }

    internal static unsafe Std.piecewise_construct_t* IdentityPiecewise(Std.piecewise_construct_t* _Arg)
    {
        var p = _Arg;

        return (Std.piecewise_construct_t*)p;
    }

    internal static unsafe Std.StringKeyRefTuple* IdentityStringKeyTuple(Std.StringKeyRefTuple* _Arg)
    {
        var p = _Arg;

        return (Std.StringKeyRefTuple*)p;
    }

    internal static unsafe Std.nl* IdentityNlAlt(Std.nl* _Arg)
    {
        var p = _Arg;

        return (Std.nl*)p;
    }

    /// <summary>
    /// Copies the node pointer from p into _Obj. The destination comes first in the argument list.
    /// </summary>
    internal static unsafe void AssignNodePointer(Std.StringMapNode** _Obj, Std.StringMapNode** p)
    {
        *(long*)_Obj = *(long*)p;
    }

    internal static unsafe Std.StringMapNode** IdentityNodePtrAlt(Std.StringMapNode** _Arg)
    {
        var p = _Arg;

        return (Std.StringMapNode**)p;
    }
}
