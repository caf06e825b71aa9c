using System;
using System.Runtime.InteropServices;
using System.Security;
using Dynamic.Tekla.Structures.Drawing;
using Dynamic.Tekla.Structures.Drawing.UI;
internal partial class Module1
{
	internal static unsafe void nwx(std.dk* _, int* _Ptr, int* h)
	{
		*_Ptr = *h;
	}

	internal static unsafe NORREZA.ContainerViewInfo* nxb(std.oy* h)
	{
		NORREZA.ContainerViewInfo* result = *(NORREZA.ContainerViewInfo**)h;
		return result;
	}

	internal static unsafe int* nxc(std.ow* h)
	{
		int* result = *(int**)h;
		return result;
	}

	internal static unsafe NORREZA.ContainerViewInfo* nxi(std.pb* h, NORREZA.ContainerViewInfo* _First, NORREZA.ContainerViewInfo* _Last, NORREZA.ContainerViewInfo* _Dest)
	{
		NORREZA.ContainerViewInfo* result = (NORREZA.ContainerViewInfo*)ConstructRange(_First, _Last, _Dest, 176, &MoveContainerViewInfo);
		return result;
	}

	internal static unsafe NORREZA.ContainerViewInfo* nxk(std.pf* h, ulong _Count)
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

	internal static unsafe std.pf* nxl(std.pf* h)
	{
		return h;
	}

	internal static unsafe NORREZA.fx* nxr(std.pa* h, NORREZA.fx* _First, NORREZA.fx* _Last, NORREZA.fx* _Dest)
	{
		NORREZA.fx* result = (NORREZA.fx*)ConstructRange(_First, _Last, _Dest, 8, &MoveReference);
		return result;
	}

	internal static unsafe NORREZA.fx* nxt(std.pi* h, ulong _Count)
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
		NORREZA.fx* result = (NORREZA.fx*)ptr;
		return result;
	}

	internal static unsafe std.pi* nxu(std.pi* h)
	{
		return h;
	}

	internal static unsafe NORREZA.dd* nya(std.oz* h, NORREZA.dd* _First, NORREZA.dd* _Last, NORREZA.dd* _Dest)
	{
		NORREZA.dd* result = (NORREZA.dd*)ConstructRange(_First, _Last, _Dest, 8, &MoveReference);
		return result;
	}

	internal static unsafe NORREZA.dd* nyc(std.po* h, ulong _Count)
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
		NORREZA.dd* result = (NORREZA.dd*)ptr;
		return result;
	}

	internal static unsafe std.po* nyd(std.po* h)
	{
		return h;
	}

	internal static unsafe std.cy* nyg(std.hz* h, std.cy* _First, std.cy* _Last, std.cy* _Dest)
	{
		std.cy* result = (std.cy*)ConstructRange(_First, _Last, _Dest, 32, &TakeContents);
		return result;
	}

	internal static unsafe int* nyj(std.dj* h, int* _First, int* _Last, int* _Dest)
	{
		int* result = mfb(_First, _Last, _Dest);
		return result;
	}

	internal static unsafe std.pf* tfn(std.pb* h)
	{
		return (std.pf*)h;
	}

	internal static unsafe void nyl(std.pb* h, NORREZA.ContainerViewInfo* _First, NORREZA.ContainerViewInfo* _Last, NORREZA.ContainerViewInfo* _Dest, std.cm _)
	{
		ConstructRange(_First, _Last, _Dest, 176, &MoveContainerViewInfo);
	}

	internal static unsafe ulong nyn(std.pf* _)
	{
		return 104811045873349725uL;
	}

	internal static unsafe std.pi* tfo(std.pa* h)
	{
		return (std.pi*)h;
	}

	internal static unsafe void nyo(std.pa* h, NORREZA.fx* _First, NORREZA.fx* _Last, NORREZA.fx* _Dest, std.cl _)
	{
		ConstructRange(_First, _Last, _Dest, 8, &CopyReference);
	}

	internal static unsafe ulong nyq(std.pi* _)
	{
		return 2305843009213693951uL;
	}

	internal static unsafe std.po* tfr(std.oz* h)
	{
		return (std.po*)h;
	}

	internal static unsafe void nyr(std.oz* h, NORREZA.dd* _First, NORREZA.dd* _Last, NORREZA.dd* _Dest, std.cl _)
	{
		ConstructRange(_First, _Last, _Dest, 8, &CopyReference);
	}

	internal static unsafe ulong nyt(std.po* _)
	{
		return 2305843009213693951uL;
	}

	internal static unsafe void nyu(std.hz* h, std.cy* _First, std.cy* _Last, std.cy* _Dest, std.cm _)
	{
		ConstructRange(_First, _Last, _Dest, 32, &TakeContents);
	}

	internal static unsafe void nyv(std.dj* h, int* _First, int* _Last, int* _Dest, std.cm _)
	{
		mfb(_First, _Last, _Dest);
	}

	internal static unsafe NORREZA.CDrawingModelObject* nyw(NORREZA.fx* h)
	{
		NORREZA.CDrawingModelObject* result = *(NORREZA.CDrawingModelObject**)h;
		return result;
	}

	internal static unsafe NORREZA.CDrawingViewBase* nyx(NORREZA.dd* h)
	{
		NORREZA.CDrawingViewBase* result = *(NORREZA.CDrawingViewBase**)h;
		return result;
	}

	internal static unsafe std.pf* tfp(std.pm* _)
	{
		return (std.pf*)_;
	}

	internal static unsafe std.pi* tfq(std.pn* _)
	{
		return (std.pi*)_;
	}

	internal static unsafe std.po* tfs(std.pp* _)
	{
		return (std.po*)_;
	}

	internal static unsafe void* nyz(NORREZA.fx* _It)
	{
		return _It;
	}

	internal static unsafe void nza(std.ow* _First, std.ow* _Last)
	{
	}

	internal static unsafe void nzb(std.ow* _It, int** _UIt)
	{
		int* ptr = *(int**)_UIt;
		*(int**)_It = ptr;
	}

	internal static unsafe void* nzc(NORREZA.ContainerViewInfo* _It)
	{
		return _It;
	}

	internal static unsafe void nzd(std.oy* _First, std.oy* _Last)
	{
	}

	internal static unsafe void nze(std.oy* _It, NORREZA.ContainerViewInfo** _UIt)
	{
		NORREZA.ContainerViewInfo* ptr = *(NORREZA.ContainerViewInfo**)_UIt;
		*(NORREZA.ContainerViewInfo**)_It = ptr;
	}

	internal static unsafe std.pf* nzf(std.pf* _Arg)
	{
		return _Arg;
	}

	internal static unsafe NORREZA.ContainerViewInfo** nzg(NORREZA.ContainerViewInfo** _Arg)
	{
		return _Arg;
	}

	internal static unsafe std.pi* nzh(std.pi* _Arg)
	{
		return _Arg;
	}

	internal static unsafe NORREZA.fx** nzi(NORREZA.fx** _Arg)
	{
		return _Arg;
	}

	internal static unsafe void* nzj(NORREZA.dd* _It)
	{
		return _It;
	}

	internal static unsafe std.po* nzk(std.po* _Arg)
	{
		return _Arg;
	}

	internal static unsafe NORREZA.dd** nzl(NORREZA.dd** _Arg)
	{
		return _Arg;
	}

	internal static unsafe void nzm(std.pf* _, NORREZA.ContainerViewInfo* _Ptr)
	{
		mps(_Ptr);
	}

	internal static unsafe NORREZA.ContainerViewInfo* nzq(NORREZA.ContainerViewInfo** _It)
	{
		NORREZA.ContainerViewInfo* result = *(NORREZA.ContainerViewInfo**)_It;
		return result;
	}

	internal static ulong nzr(ulong _Count)
	{
		if (_Count > 104811045873349725uL)
		{
			ThrowBadArrayNewLength();
		}
		return _Count * 176uL;
	}

	internal static unsafe NORREZA.fx* nzt(NORREZA.fx** _It)
	{
		NORREZA.fx* result = *(NORREZA.fx**)_It;
		return result;
	}

	internal static ulong nzu(ulong _Count)
	{
		if (_Count > 2305843009213693951uL)
		{
			ThrowBadArrayNewLength();
		}
		return _Count * 8uL;
	}

	internal static unsafe NORREZA.dd* nzw(NORREZA.dd** _It)
	{
		NORREZA.dd* result = *(NORREZA.dd**)_It;
		return result;
	}

	internal static unsafe void* oae(NORREZA.ContainerViewInfo* h, uint flags)
	{
		mps(h);
		if ((flags & 1u) != 0u)
		{
			delete(h, 176uL);
		}
		return h;
	}

	internal static unsafe void obc(std.pc* h, NORREZA.ContainerViewInfo* _It)
	{
		*(NORREZA.ContainerViewInfo**)h = _It;
	}

	internal static unsafe void obd(std.pd* h, int* _It)
	{
		*(int**)h = _It;
	}

	internal static unsafe sbyte* obg(sbyte* _Val)
	{
		return _Val;
	}

	internal static unsafe int obm(int* _Meta)
	{
		return *_Meta != -1 ? *_Meta : 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool obn(sbyte* _Left, sbyte* _Right)
	{
		return *(sbyte*)_Left == *(sbyte*)_Right;
	}

	internal static int obo(int _Mode)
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

	internal static unsafe int** obr(int** _Arg)
	{
		return _Arg;
	}

	internal static unsafe NORREZA.ContainerViewInfo** obs(NORREZA.ContainerViewInfo** _Arg)
	{
		return _Arg;
	}

	internal static unsafe NORREZA.ContainerViewInfo* obt(NORREZA.ContainerViewInfo* _Arg)
	{
		return _Arg;
	}

	internal static unsafe NORREZA.fx* obv(NORREZA.fx* _Arg)
	{
		return _Arg;
	}

	internal static unsafe sbyte** occ(sbyte** _Left, sbyte** _Right)
	{
		return (ulong)(*(sbyte**)_Left) < (ulong)(*(sbyte**)_Right) ? _Right : _Left;
	}

	internal static unsafe std.qc* ocd(std.qc* _Val)
	{
		return _Val;
	}

	internal static unsafe NORREZA.ContainerViewInfo* oce(NORREZA.ContainerViewInfo* _Ptr)
	{
		return _Ptr;
	}

	internal static unsafe sbyte* ocf(sbyte* _Val)
	{
		return _Val;
	}

	internal static unsafe NORREZA.ContainerViewInfo* ocl(NORREZA.ContainerViewInfo* _Arg)
	{
		return _Arg;
	}

	internal static unsafe void ocm(std.pf* _, NORREZA.ContainerViewInfo* _Ptr, NORREZA.ContainerViewInfo* _Src)
	{
		mpr(_Ptr, _Src);
	}

	internal static unsafe NORREZA.fx* ocn(NORREZA.fx* _Arg)
	{
		return _Arg;
	}

	internal static unsafe std.cy* ocp(std.cy* _Arg)
	{
		return _Arg;
	}

	internal static unsafe NORREZA.dd* ocr(NORREZA.dd* _Arg)
	{
		return _Arg;
	}

	internal static unsafe std.dm* odk(std.dm* _Arg)
	{
		return _Arg;
	}

	internal static unsafe sbyte odm(int* _Meta)
	{
		return (sbyte)(*(int*)_Meta);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool odn(int* _Left, int* _Right)
	{
		return *(int*)_Left == *(int*)_Right;
	}

	internal static unsafe int odo(sbyte* _Ch)
	{
		return (int)(*(byte*)_Ch);
	}

	internal static int odp()
	{
		return -1;
	}

	internal static unsafe std.cy* odr(std.cy* _Arg)
	{
		return _Arg;
	}

	internal static unsafe NORREZA.CDrawingRxObject* ods(NORREZA.CDrawingBaseObjectPtr* h)
	{
		NORREZA.CDrawingRxObject* result = *(NORREZA.CDrawingRxObject**)h;
		return result;
	}

	internal static unsafe int* odt(int* _Arg)
	{
		return _Arg;
	}

	internal static unsafe NORREZA.CDrawingRxClass* odx()
	{
		return dob;
	}

	internal static unsafe NORREZA.CDrawingRxClass* ody(NORREZA.CDrawingDatabaseObject* h)
	{
		return dob;
	}

	internal static unsafe NORREZA.CDrawingRxObject* odz(NORREZA.CDrawingDatabaseObject* h, NORREZA.CDrawingRxClass* protocolClass)
	{
		return qau((NORREZA.CDrawingObject*)h, protocolClass);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool oee(NORREZA.CDrawingDatabaseObject* h)
	{
		return oep((rq*)qaz((NORREZA.CDrawingObject*)h)).m_TObject.Delete();
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool oef(NORREZA.CDrawingDatabaseObject* h)
	{
		return oep((rq*)qaz((NORREZA.CDrawingObject*)h)).m_TObject.Insert();
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool oeg(NORREZA.CDrawingDatabaseObject* h)
	{
		return oep((rq*)qaz((NORREZA.CDrawingObject*)h)).m_TObject.Modify();
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool oeh(NORREZA.CDrawingDatabaseObject* h)
	{
		return oep((rq*)qaz((NORREZA.CDrawingObject*)h)).m_TObject.Select();
	}

	internal static unsafe void oei(NORREZA.CDrawingDatabaseObject* h, void* v)
	{
		Dynamic.Tekla.Structures.Drawing.DatabaseObject target = oen((rp*)v);
		oep((rq*)qaz((NORREZA.CDrawingObject*)h)).m_TObject = target;
	}

	[SecuritySafeCritical]
	internal static unsafe DatabaseObject oen(rp* h)
	{
		GCHandle gchandle = (GCHandle)new IntPtr(*(long*)h);
		return (DatabaseObject)gchandle.Target;
	}

	internal static unsafe rp* oeo(rp* h, DatabaseObject obj)
	{
		IntPtr value = (IntPtr)GCHandle.Alloc(obj);
		*(long*)h = (long)value.ToPointer();
		return h;
	}

	[SecuritySafeCritical]
	internal static unsafe CDrawingDatabaseObjectImpl oep(rq* h)
	{
		GCHandle gchandle = (GCHandle)new IntPtr(*(long*)h);
		return (CDrawingDatabaseObjectImpl)gchandle.Target;
	}

	internal static unsafe NORREZA.CDrawingDatabaseObject* oeq(NORREZA.da* h)
	{
		NORREZA.CDrawingDatabaseObject* result = *(NORREZA.CDrawingDatabaseObject**)h;
		return result;
	}

	internal static unsafe NORREZA.CDrawingRxClass* oeu()
	{
		return dpq;
	}

	internal static unsafe NORREZA.CDrawingRxClass* oev(NORREZA.CDrawingDimensionBase* h)
	{
		return dpq;
	}

	internal static unsafe NORREZA.CDrawingRxObject* oew(NORREZA.CDrawingDimensionBase* h, NORREZA.CDrawingRxClass* protocolClass)
	{
		return ona((NORREZA.CDrawingDrawingObject*)h, protocolClass);
	}

	internal static unsafe NORREZA.CDrawingDimensionBase* ofb(NORREZA.dc* h)
	{
		NORREZA.CDrawingDimensionBase* result = *(NORREZA.CDrawingDimensionBase**)h;
		return result;
	}

	internal static unsafe NORREZA.CDrawingRxClass* off()
	{
		return dqs;
	}

	internal static unsafe NORREZA.CDrawingRxClass* ofg(NORREZA.CDrawingDimensionSetBase* h)
	{
		return dqs;
	}

	internal static unsafe NORREZA.CDrawingRxObject* ofh(NORREZA.CDrawingDimensionSetBase* h, NORREZA.CDrawingRxClass* protocolClass)
	{
		return ona((NORREZA.CDrawingDrawingObject*)h, protocolClass);
	}

	internal static unsafe NORREZA.CDrawingDimensionSetBase* ofm(NORREZA.gl* h)
	{
		NORREZA.CDrawingDimensionSetBase* result = *(NORREZA.CDrawingDimensionSetBase**)h;
		return result;
	}

	internal static unsafe NORREZA.CDrawingRxClass* ogw()
	{
		return eeo;
	}

	internal static unsafe NORREZA.CDrawingRxClass* ogx(NORREZA.CDrawingDrawing* h)
	{
		return eeo;
	}

	internal static unsafe NORREZA.CDrawingRxObject* ogy(NORREZA.CDrawingDrawing* h, NORREZA.CDrawingRxClass* protocolClass)
	{
		return odz((NORREZA.CDrawingDatabaseObject*)h, protocolClass);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool ohe(NORREZA.CDrawingDrawing* h)
	{
		return ojd((sc*)qaz((NORREZA.CDrawingObject*)h)).m_TObject != null && ojd((sc*)qaz((NORREZA.CDrawingObject*)h)).m_TObject.Delete();
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool ohi(NORREZA.CDrawingDrawing* h)
	{
		return ((Dynamic.Tekla.Structures.Drawing.Drawing)ojd((sc*)qaz((NORREZA.CDrawingObject*)h)).m_TObject).CommitChanges();
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool ohj(NORREZA.CDrawingDrawing* h)
	{
		return ((Dynamic.Tekla.Structures.Drawing.Drawing)ojd((sc*)qaz((NORREZA.CDrawingObject*)h)).m_TObject).PlaceViews();
	}

	internal static unsafe void ohv(NORREZA.CDrawingDrawing* h, [MarshalAs(UnmanagedType.U1)] bool bFrozen)
	{
		Dynamic.Tekla.Structures.Drawing.Drawing drawing = (Dynamic.Tekla.Structures.Drawing.Drawing)ojd((sc*)qaz((NORREZA.CDrawingObject*)h)).m_TObject;
		drawing.IsFrozen = bFrozen;
	}

	internal static unsafe void ohw(NORREZA.CDrawingDrawing* h, [MarshalAs(UnmanagedType.U1)] bool bLocked)
	{
		Dynamic.Tekla.Structures.Drawing.Drawing drawing = (Dynamic.Tekla.Structures.Drawing.Drawing)ojd((sc*)qaz((NORREZA.CDrawingObject*)h)).m_TObject;
		drawing.IsLocked = bLocked;
	}

	internal static unsafe NORREZA.DrawingUpToDateStatus oie(NORREZA.CDrawingDrawing* h)
	{
		NORREZA.DrawingUpToDateStatus result = (NORREZA.DrawingUpToDateStatus)((Dynamic.Tekla.Structures.Drawing.Drawing)ojd((sc*)qaz((NORREZA.CDrawingObject*)h)).m_TObject).UpToDateStatus;
		return result;
	}

	internal static unsafe void oif(NORREZA.CDrawingDrawing* h)
	{
		((Dynamic.Tekla.Structures.Drawing.Drawing)ojd((sc*)qaz((NORREZA.CDrawingObject*)h)).m_TObject).DeleteViews();
	}

	internal static unsafe void oih(NORREZA.CDrawingDrawing* h)
	{
		((Dynamic.Tekla.Structures.Drawing.Drawing)ojd((sc*)qaz((NORREZA.CDrawingObject*)h)).m_TObject).closeExportDialog();
	}

	internal static void oin()
	{
		Dynamic.Tekla.Structures.Drawing.UI.DrawingObjectSelector drawingObjectSelector = null;
		Dynamic.Tekla.Structures.Drawing.DrawingHandler drawingHandler = null;
		drawingObjectSelector = null;
		drawingHandler = new Dynamic.Tekla.Structures.Drawing.DrawingHandler();
		drawingObjectSelector = drawingHandler.GetDrawingObjectSelector();
		if (null == drawingObjectSelector)
		{
			return;
		}
		drawingObjectSelector.UnselectAllObjects();
	}

	internal static unsafe NORREZA.db* oip(std.sa* h)
	{
		NORREZA.db* result = *(NORREZA.db**)h;
		return result;
	}

	[SecuritySafeCritical]
	internal static unsafe DrawingObject oiq(sb* h)
	{
		GCHandle gchandle = (GCHandle)new IntPtr(*(long*)h);
		return (DrawingObject)gchandle.Target;
	}

	[SecuritySafeCritical]
	internal static unsafe ModelObject oir(ph* h)
	{
		GCHandle gchandle = (GCHandle)new IntPtr(*(long*)h);
		return (ModelObject)gchandle.Target;
	}

	internal static unsafe NORREZA.fx* oit(std.pa* h)
	{
		NORREZA.fx* result = *(NORREZA.fx**)h;
		return result;
	}

	internal static unsafe NORREZA.dd* oiv(std.oz* h)
	{
		NORREZA.dd* result = *(NORREZA.dd**)h;
		return result;
	}

	internal static unsafe NORREZA.gw* oix(std.rz* h)
	{
		NORREZA.gw* result = *(NORREZA.gw**)h;
		return result;
	}

	internal static unsafe void oiy(std.rz* h, NORREZA.gw* _New_val)
	{
		StoreValue(h, _New_val);
	}

	internal static unsafe void ojb(std.rz* h)
	{
		fwk(h);
	}

	[SecuritySafeCritical]
	internal static unsafe CDrawingDrawingImpl ojd(sc* h)
	{
		GCHandle gchandle = (GCHandle)new IntPtr(*(long*)h);
		return (CDrawingDrawingImpl)gchandle.Target;
	}

	internal static unsafe NORREZA.CDrawingDrawing* oje(NORREZA.gx* h)
	{
		NORREZA.CDrawingDrawing* result = *(NORREZA.CDrawingDrawing**)h;
		return result;
	}

	internal static unsafe long ojf(std.chrono.hx* h)
	{
		long result = *(long*)h;
		return result;
	}

	internal static unsafe NORREZA.CDrawingViewBase* oji(NORREZA.dd* h)
	{
		NORREZA.CDrawingViewBase* result = *(NORREZA.CDrawingViewBase**)h;
		return result;
	}

	internal static unsafe NORREZA.CDrawingDrawingObject* ojj(NORREZA.db* h)
	{
		NORREZA.CDrawingDrawingObject* result = *(NORREZA.CDrawingDrawingObject**)h;
		return result;
	}

	internal static unsafe std.sd* ojk(std.rz* h)
	{
		return (std.sd*)h;
	}

	internal static unsafe void ojl(std.rz* h, NORREZA.gw* _First, NORREZA.gw* _Last)
	{
	}

	internal static unsafe NORREZA.CDrawingContainerView* ojn(NORREZA.fy* h)
	{
		NORREZA.CDrawingContainerView* result = *(NORREZA.CDrawingContainerView**)h;
		return result;
	}

	internal static unsafe NORREZA.CDrawingDrawingObject* ojo(NORREZA.db* h)
	{
		NORREZA.CDrawingDrawingObject* result = *(NORREZA.CDrawingDrawingObject**)h;
		return result;
	}

	internal static unsafe std.sd* ojp(std.se* _)
	{
		return (std.sd*)_;
	}

	internal static unsafe std.chrono.hu* ojs(std.chrono.hu* h, long* _Val)
	{
		*(long*)h = *(long*)_Val;
		return h;
	}

	internal static unsafe std.chrono.hx* ojt(std.chrono.hx* h, long* _Val)
	{
		*(long*)h = *(long*)_Val;
		return h;
	}

	internal static unsafe std.chrono.kh* ojv(std.chrono.kh* h, long* _Val)
	{
		*(long*)h = *(long*)_Val;
		return h;
	}

	internal static unsafe NORREZA.gw* ojy(NORREZA.gw* _Arg)
	{
		return _Arg;
	}

	internal static unsafe NORREZA.gw* ojz(NORREZA.gw* _Ptr)
	{
		return _Ptr;
	}

	internal static unsafe std.sd* okc(std.sd* _Arg)
	{
		return _Arg;
	}

	internal static unsafe NORREZA.gw* okd(NORREZA.gw** _Val, void** _New_val)
	{
		NORREZA.gw* result = *(NORREZA.gw**)_Val;
		*(NORREZA.gw**)_Val = *(NORREZA.gw**)_New_val;
		return result;
	}

	internal static unsafe NORREZA.gw* okm(std.rz* h, NORREZA.gw* _First, NORREZA.gw* _Last, NORREZA.gw* _Dest)
	{
		NORREZA.gw* result = (NORREZA.gw*)ConstructRange(_First, _Last, _Dest, 8, &MoveReference);
		return result;
	}

	internal static unsafe NORREZA.gw* oko(std.sd* h, ulong _Count)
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
		NORREZA.gw* result = (NORREZA.gw*)ptr;
		return result;
	}

	internal static unsafe std.sd* okp(std.sd* h)
	{
		return h;
	}

	internal static unsafe long okq(std.chrono.hu* h)
	{
		long result = *(long*)h;
		return result;
	}

	internal static unsafe std.sd* tft(std.rz* h)
	{
		return (std.sd*)h;
	}

	internal static unsafe void okr(std.rz* h, NORREZA.gw* _First, NORREZA.gw* _Last, NORREZA.gw* _Dest, std.cl _)
	{
		ConstructRange(_First, _Last, _Dest, 8, &CopyReference);
	}

	internal static unsafe ulong okt(std.sd* _)
	{
		return 2305843009213693951uL;
	}

	internal static unsafe NORREZA.CDrawingView* oku(NORREZA.gw* h)
	{
		NORREZA.CDrawingView* result = *(NORREZA.CDrawingView**)h;
		return result;
	}

	internal static unsafe std.sd* tfu(std.se* _)
	{
		return (std.sd*)_;
	}

	internal static unsafe std.chrono.hu* okv(std.chrono.hu* h, std.chrono.hx* _Dur)
	{
		long value = *(long*)_Dur * 10000000L;
		*(long*)h = value;
		return h;
	}

	internal static unsafe void* okx(NORREZA.gw* _It)
	{
		return _It;
	}

	internal static unsafe std.sd* oky(std.sd* _Arg)
	{
		return _Arg;
	}

	internal static unsafe NORREZA.gw** okz(NORREZA.gw** _Arg)
	{
		return _Arg;
	}

	internal static unsafe NORREZA.gw* olc(NORREZA.gw** _It)
	{
		NORREZA.gw* result = *(NORREZA.gw**)_It;
		return result;
	}

	internal static unsafe NORREZA.gw* olk(NORREZA.gw* _Arg)
	{
		return _Arg;
	}

	internal static unsafe std.chrono.hu* oln(std.chrono.hu* h, std.chrono.kh* _Dur)
	{
		long value = *(long*)_Dur * 10000L;
		*(long*)h = value;
		return h;
	}

	internal static unsafe NORREZA.gw* olo(NORREZA.gw* _Arg)
	{
		return _Arg;
	}

	internal static unsafe NORREZA.gw* olq(NORREZA.gw* _Arg)
	{
		return _Arg;
	}

	internal static unsafe long ols(std.chrono.kh* h)
	{
		long result = *(long*)h;
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool olt(NORREZA.CDrawingBaseObjectPtr* h)
	{
		return *(NORREZA.CDrawingRxObject**)h == null;
	}

	internal static unsafe NORREZA.CDrawingRxClass* omy()
	{
		return ext;
	}

	internal static unsafe NORREZA.CDrawingRxClass* omz(NORREZA.CDrawingDrawingObject* h)
	{
		return ext;
	}
}
