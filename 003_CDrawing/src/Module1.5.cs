internal partial class Module1
{
	internal static unsafe CTMD.ti* pwb(CTMD.ti* _Ptr)
	{
		CTMD.ti* result=_Ptr;
		return result;
	}

	internal static unsafe std.wl* pwe(std.wl* _Arg)
	{
		std.wl* result=_Arg;
		return result;
	}

	internal static unsafe CTMD.ti* pwf(CTMD.ti** _Val, void** _New_val)
	{
		CTMD.ti* result;
		CTMD.ti* _Ret_val=*_Val;
		*(long*)_Val=*(long*)_New_val;
		result=_Ret_val;
		return result;
	}

	internal static unsafe int* pwi(int* _Arg)
	{
		int* result=_Arg;
		return result;
	}

	internal static unsafe void pwj(std.dk* __unnamed000, int* _Ptr, int* _Val)
	{
		*_Ptr=*_Val;
	}

	internal static unsafe CTMD.ti* pwr(std.wi* _Al, CTMD.ti* _First, CTMD.ti* _Last, CTMD.ti* _Dest)
	{
		CTMD.ti* result=(CTMD.ti*)ConstructRange(_First, _Last, _Dest, 8, &MoveReference);
		return result;
	}

	internal static unsafe CTMD.ti* pwt(std.wl* A_0, ulong _Count)
	{
		unchecked
		{
			CTMD.ti* result;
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
			result=(CTMD.ti*)_Ptr;
			return result;
		}
	}

	internal static unsafe std.wl* pwu(std.wl* A_0)
	{
		return A_0;
	}

	internal static unsafe std.wl* tgl(std.wi* A_0)
	{
		std.wl* result=(std.wl*)A_0;
		return result;
	}

	internal static unsafe void pwv(std.wi* _Al, CTMD.ti* _First, CTMD.ti* _Last, CTMD.ti* _Dest, std.cl __unnamed003)
	{
		ConstructRange(_First, _Last, _Dest, 8, &CopyReference);
	}

	internal static unsafe ulong pwx(std.wl* A_0)
	{
		ulong result=2305843009213693951uL;
		return result;
	}

	internal static unsafe CTMD.CDrawingMark* pwy(CTMD.ti* A_0)
	{
		CTMD.CDrawingMark* result=*(CTMD.CDrawingMark**)A_0;
		return result;
	}

	internal static unsafe std.wl* tgm(std.wm* A_0)
	{
		std.wl* result=(std.wl*)A_0;
		return result;
	}

	internal static unsafe void* pwz(CTMD.ti* _It)
	{
		void* result=(void*)_It;
		return result;
	}

	internal static unsafe std.wl* pxa(std.wl* _Arg)
	{
		std.wl* result=_Arg;
		return result;
	}

	internal static unsafe CTMD.ti** pxb(CTMD.ti** _Arg)
	{
		CTMD.ti** result=_Arg;
		return result;
	}

	internal static unsafe CTMD.ti* pxe(CTMD.ti** _It)
	{
		CTMD.ti* result=*_It;
		return result;
	}

	internal static unsafe CTMD.ti* pxl(CTMD.ti* _Arg)
	{
		CTMD.ti* result=_Arg;
		return result;
	}

	internal static unsafe CTMD.ti* pxo(CTMD.ti* _Arg)
	{
		CTMD.ti* result=_Arg;
		return result;
	}

	internal static unsafe CTMD.ti* pxq(CTMD.ti* _Arg)
	{
		CTMD.ti* result=_Arg;
		return result;
	}

	internal static unsafe CTMD.CDrawingRxClass* pym()
	{
		CTMD.CDrawingRxClass* result=igm;
		return result;
	}

	internal static unsafe CTMD.CDrawingRxClass* pyn(CTMD.CDrawingModelObject* A_0)
	{
		CTMD.CDrawingRxClass* result=igm;
		return result;
	}

	internal static unsafe CTMD.CDrawingRxObject* pyo(CTMD.CDrawingModelObject* A_0, CTMD.CDrawingRxClass* protocolClass)
	{
		CTMD.CDrawingRxObject* result=ona((CTMD.CDrawingDrawingObject*)A_0, protocolClass);
		return result;
	}

	internal static unsafe int pyt(CTMD.CDrawingModelObject* A_0)
	{
		int result=((Dynamic.Tekla.Structures.Drawing.ModelObject)pyv((wr*)qaz((CTMD.CDrawingObject*)A_0)).m_TObject).ModelID();
		return result;
	}

	[System.Security.SecuritySafeCritical]
	internal static unsafe CDrawingModelObjectImpl pyv(wr* A_0)
	{
		CDrawingModelObjectImpl result;
		System.IntPtr intPtr=new System.IntPtr(*(long*)A_0);
		System.Runtime.InteropServices.GCHandle gCHandle=(System.Runtime.InteropServices.GCHandle)intPtr;
		result=(CDrawingModelObjectImpl)gCHandle.Target;
		return result;
	}

	internal static unsafe wr* pyw(wr* _Ptr, CDrawingModelObjectImpl _Other)
	{
		unchecked
		{
			System.IntPtr intPtr=(System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(_Other);
			*(void**)_Ptr=intPtr.ToPointer();
			return _Ptr;
		}
	}

	internal static unsafe CTMD.ti* pyx(CTMD.ti* _Result, CTMD.ti* pObject)
	{
		CTMD.ti* result;
		CTMD.CDrawingMark* pObject2=*(CTMD.CDrawingMark**)pObject;
		InitRxObjectPtr((CTMD.CDrawingRxObjectPtr*)_Result, (CTMD.CDrawingRxObject*)pObject2);
		result=_Result;
		return result;
	}

	internal static unsafe CTMD.CDrawingModelObject* pyy(CTMD.fx* A_0)
	{
		CTMD.CDrawingModelObject* result=*(CTMD.CDrawingModelObject**)A_0;
		return result;
	}

	internal static unsafe CTMD.CDrawingMark* pza(CTMD.ti* A_0)
	{
		CTMD.CDrawingMark* result=*(CTMD.CDrawingMark**)A_0;
		return result;
	}

	internal static unsafe CTMD.CDrawingRxClass* qag()
	{
		CTMD.CDrawingRxClass* result=ius;
		return result;
	}

	internal static unsafe CTMD.CDrawingRxClass* qah(CTMD.CDrawingMultiDrawing* A_0)
	{
		CTMD.CDrawingRxClass* result=ius;
		return result;
	}

	internal static unsafe CTMD.CDrawingRxObject* qai(CTMD.CDrawingMultiDrawing* A_0, CTMD.CDrawingRxClass* protocolClass)
	{
		CTMD.CDrawingRxObject* result=ogy((CTMD.CDrawingDrawing*)A_0, protocolClass);
		return result;
	}

	internal static unsafe ws* qan(ws* _Ptr, CDrawingMultiDrawingImpl _Other)
	{
		unchecked
		{
			System.IntPtr intPtr=(System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(_Other);
			*(void**)_Ptr=intPtr.ToPointer();
			return _Ptr;
		}
	}

	internal static unsafe CTMD.CDrawingMultiDrawing* qao(CTMD.tk* A_0)
	{
		CTMD.CDrawingMultiDrawing* result=*(CTMD.CDrawingMultiDrawing**)A_0;
		return result;
	}

	internal static unsafe CTMD.CDrawingRxClass* qas()
	{
		CTMD.CDrawingRxClass* result=iwt;
		return result;
	}

	internal static unsafe CTMD.CDrawingRxClass* qat(CTMD.CDrawingObject* A_0)
	{
		CTMD.CDrawingRxClass* result=iwt;
		return result;
	}

	internal static unsafe CTMD.CDrawingRxObject* qau(CTMD.CDrawingObject* A_0, CTMD.CDrawingRxClass* protocolClass)
	{
		CTMD.CDrawingRxObject* result=QueryDrawingRxObject(A_0, protocolClass);
		return result;
	}

	internal static unsafe void qbb(CTMD.CDrawingObject* A_0, void* v)
	{
	}

	internal static unsafe void* qbc(CTMD.CDrawingObject* A_0)
	{
		void* _Val_0=null;
		return _Val_0;
	}

	internal static unsafe wu* qbd(wu* _Ptr, CDrawingObjectImpl _Other)
	{
		unchecked
		{
			System.IntPtr intPtr=(System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(_Other);
			*(void**)_Ptr=intPtr.ToPointer();
			return _Ptr;
		}
	}

	internal static unsafe CTMD.CDrawingObject* qbe(CTMD.cz* A_0)
	{
		CTMD.CDrawingObject* result=*(CTMD.CDrawingObject**)A_0;
		return result;
	}

	internal static unsafe CTMD.CDrawingRxClass* qbj()
	{
		CTMD.CDrawingRxClass* result=iyb;
		return result;
	}

	internal static unsafe CTMD.CDrawingRxClass* qbk(CTMD.CDrawingRadiusDimension* A_0)
	{
		CTMD.CDrawingRxClass* result=iyb;
		return result;
	}

	internal static unsafe CTMD.CDrawingRxObject* qbl(CTMD.CDrawingRadiusDimension* A_0, CTMD.CDrawingRxClass* protocolClass)
	{
		CTMD.CDrawingRxObject* result=oew((CTMD.CDrawingDimensionBase*)A_0, protocolClass);
		return result;
	}

	internal static unsafe ww* qbs(ww* _Ptr, Dynamic.Tekla.Structures.Drawing.RadiusDimension _Other)
	{
		unchecked
		{
			System.IntPtr intPtr=(System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(_Other);
			*(void**)_Ptr=intPtr.ToPointer();
			return _Ptr;
		}
	}

	internal static unsafe wx* qbt(wx* _Ptr, CDrawingRadiusDimensionImpl _Other)
	{
		unchecked
		{
			System.IntPtr intPtr=(System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(_Other);
			*(void**)_Ptr=intPtr.ToPointer();
			return _Ptr;
		}
	}

	internal static unsafe CTMD.CDrawingRadiusDimension* qbu(CTMD.vz* A_0)
	{
		CTMD.CDrawingRadiusDimension* result=*(CTMD.CDrawingRadiusDimension**)A_0;
		return result;
	}

	internal static unsafe CTMD.CDrawingRadiusDimension* qbv(CTMD.vz* A_0)
	{
		CTMD.CDrawingRadiusDimension* result=*(CTMD.CDrawingRadiusDimension**)A_0;
		return result;
	}

	internal static unsafe CTMD.CDrawingRadiusDimension* qbw(CTMD.vz* A_0)
	{
		CTMD.CDrawingRadiusDimension* result=*(CTMD.CDrawingRadiusDimension**)A_0;
		return result;
	}

	internal static unsafe void* qby(CTMD.CDrawingRxClass* _Ptr, uint A_0)
	{
		unchecked
		{
			CTMD.CDrawingRxClass* ptr=_Ptr;
			qcl((CTMD.CDrawingRxClass*)ptr);
			if ((A_0 & 1u)!=0u)
			{
				delete(ptr, 24uL);
			}
			void* result=(void*)ptr;
			return result;
		}
	}

	internal static unsafe CTMD.CDrawingRxClass* qcd()
	{
		CTMD.CDrawingRxClass* result=izs;
		return result;
	}

	internal static unsafe CTMD.CDrawingRxClass* qce(CTMD.CDrawingRxClass* A_0)
	{
		CTMD.CDrawingRxClass* result=izs;
		return result;
	}

	internal static unsafe CTMD.CDrawingRxObject* qcf(CTMD.CDrawingRxClass* A_0, CTMD.CDrawingRxClass* protocolClass)
	{
		CTMD.CDrawingRxObject* result=QueryDrawingRxObject(A_0, protocolClass);
		return result;
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool qcu(CTMD.CDrawingRxClass* A_0, CTMD.CDrawingRxClass* pClass)
	{
		CTMD.CDrawingRxClass* ptr=A_0;
		while (ptr!=null)
		{
			if (ptr==pClass)
			{
				return true;
			}
			ptr=qcv(ptr);
		}
		return false;
	}

	internal static unsafe void qde(std.xc* A_0)
	{
		std.xg* node=(std.xg*)A_0;
		gio(node, A_0);
	}

	internal static unsafe void qdi(std.xe* A_0)
	{
		std.xg* node=(std.xg*)A_0;
		gio(node, A_0);
	}

	internal static unsafe void qdj(std.xb* A_0)
	{
		DestroyVector(A_0, 8, null);
	}

	internal static unsafe CTMD.CDrawingRxClass* qdl(CTMD.cx* A_0)
	{
		CTMD.CDrawingRxClass* result=*(CTMD.CDrawingRxClass**)A_0;
		return result;
	}

	internal static unsafe std.xg* qdm(std.xe* A_0)
	{
		std.xg* result=(std.xg*)A_0;
		return result;
	}

	internal static unsafe std.xj* qdn(std.xe* A_0)
	{
		std.xj* result=(std.xj*)A_0;
		return result;
	}

	internal static unsafe std.xk* qdp(std.xb* A_0)
	{
		std.xk* result=(std.xk*)A_0;
		return result;
	}

	internal static unsafe void qdr(std.xb* _Al, CTMD.CDrawingRxClass** _First, CTMD.CDrawingRxClass** _Last)
	{
	}

	internal static unsafe std.xj* qds(std.xl* A_0)
	{
		std.xj* result=(std.xj*)A_0;
		return result;
	}

	internal static unsafe std.xk* qdu(std.xm* A_0)
	{
		std.xk* result=(std.xk*)A_0;
		return result;
	}

	internal static unsafe std.xa* qea(std.xa* _Val)
	{
		std.xa* result=_Val;
		return result;
	}

	internal static unsafe std.xg* qeb(std.xg* _Val)
	{
		std.xg* result=_Val;
		return result;
	}

	internal static unsafe void qed(CTMD.CDrawingRxClass** _First, CTMD.CDrawingRxClass** _Last, std.xk* _Al)
	{
	}

	internal static unsafe std.xf* qef(std.xj* A_0, ulong _Count)
	{
		unchecked
		{
			std.xf* result;
			if (_Count>256204778801521550uL)
			{
				ThrowBadArrayNewLength();
			}
			ulong _Bytes=_Count*72uL;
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
			result=(std.xf*)_Ptr;
			return result;
		}
	}

	internal static unsafe std.xk* qeh(std.xk* A_0)
	{
		return A_0;
	}

	internal static unsafe std.xf* qej(std.xf** _Val, std.xf** _New_val)
	{
		std.xf* result;
		std.xf* _Ret_val=*_Val;
		*(long*)_Val=*(long*)_New_val;
		result=_Ret_val;
		return result;
	}

	internal static unsafe void qem(std.xf** _Obj, std.xf** _Other)
	{
		*(long*)_Obj=*(long*)_Other;
	}

	internal static unsafe std.xj* qep(std.xj* A_0)
	{
		return A_0;
	}

	internal static unsafe void qer(std.xf** _Obj)
	{
	}

	internal static unsafe std.xf** qes(std.xf** _Val)
	{
		std.xf** result=_Val;
		return result;
	}

	internal static unsafe void* qet(std.xf** _It)
	{
		void* result=(void*)_It;
		return result;
	}

	internal static unsafe std.xf** qeu(std.xf** _Arg)
	{
		std.xf** result=_Arg;
		return result;
	}

	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe CTMD.CDrawingRxObjectPtr* mmy(CTMD.CDrawingRxObjectPtr* _Ptr, CTMD.CDrawingRxObjectPtr* _Other)
	{
		unchecked
		{
			CTMD.CDrawingRxObject* _Ptr2=*(CTMD.CDrawingRxObject**)_Other;
			*(CTMD.CDrawingRxObject**)_Ptr=_Ptr2;
			AddReference(_Ptr);
			return _Ptr;
		}
	}

	internal static unsafe CTMD.CDrawingRxObjectPtr* mmy(CTMD.CDrawingRxObjectPtr* _Ptr)
	{
		unchecked
		{
			*(long*)_Ptr=0L;
			return _Ptr;
		}
	}

	internal static unsafe CTMD.CDrawingRxObject* qfk(CTMD.CDrawingRxObject* h, CTMD.CDrawingRxObject* _Other)
	{
		CTMD.CDrawingRxObject* _Result=h;
		return _Result;
	}

	internal static unsafe void qfr(RxClass* pPtr)
	{
		qcl((CTMD.CDrawingRxClass*)pPtr);
	}

	internal static unsafe void qfu(yb* pPtr)
	{
		qcl((CTMD.CDrawingRxClass*)pPtr);
	}

	internal static unsafe CTMD.CDrawingRxClass* qfx(CTMD.CDrawingRxObject* A_0)
	{
		CTMD.CDrawingRxClass* result=null;
		return result;
	}

	internal static unsafe int qfy(CTMD.CDrawingRxObject* A_0)
	{
		int result=0;
		return result;
	}

	internal static unsafe void qfz(yb* pPtr)
	{
	}

	internal static unsafe void qga(yb* pPtr)
	{
	}

	internal static unsafe CTMD.CDrawingRxClass** qgb(std.xb* A_0, ulong _Pos)
	{
		CTMD.CDrawingRxClass** result;
		std.xq* pVec=(std.xq*)A_0;
		result=*(CTMD.CDrawingRxClass***)pVec+_Pos;
		return result;
	}

	internal static unsafe void qgd(std.xb* h, CTMD.CDrawingRxClass** _Val)
	{
		PushBackCopy(h, _Val, 8);
	}

	internal static unsafe std.wz* qgg(std.wz* this_, std.xf* A_0, std.xg* A_1)
	{
		*(std.xf**)this_=A_0;
		return this_;
	}

	internal static unsafe std.xd* qgh(std.xd* this_, std.xf* A_0, std.xg* A_1)
	{
		*(std.xf**)this_=A_0;
		return this_;
	}

	internal static unsafe std.xi* qgi(std.xi* _This, std.xf* _Pnode, std.xg* _Plist)
	{
		*(std.xf**)_This=_Pnode;
		return _This;
	}

	internal static unsafe void qgj(std.xb* _Al, CTMD.CDrawingRxClass** A_0, CTMD.CDrawingRxClass** A_1)
	{
	}

	internal static unsafe std.xg* tgn(std.xe* A_0)
	{
		std.xg* result=(std.xg*)A_0;
		return result;
	}

	internal static unsafe CTMD.CDrawingRxClass** qgm(CTMD.CDrawingRxClass** _Arg)
	{
		CTMD.CDrawingRxClass** result=_Arg;
		return result;
	}

	internal static unsafe CTMD.CDrawingRxClass** qgn(CTMD.CDrawingRxClass** _Ptr)
	{
		CTMD.CDrawingRxClass** result=_Ptr;
		return result;
	}

	internal static unsafe void qgo(std.xk* __unnamed000, CTMD.CDrawingRxClass** _Ptr, CTMD.CDrawingRxClass** _Val)
	{
		*(long*)_Ptr=*(long*)_Val;
	}

	internal static unsafe std.xg* qgq(std.xg* _Val)
	{
		std.xg* result=_Val;
		return result;
	}

	internal static unsafe CTMD.CDrawingRxClass** qgv(std.xb* _Al, CTMD.CDrawingRxClass** _First, CTMD.CDrawingRxClass** _Last, CTMD.CDrawingRxClass** _Dest)
	{
		CTMD.CDrawingRxClass** result=(CTMD.CDrawingRxClass**)ConstructRange(_First, _Last, _Dest, 8, &CopyPointer);
		return result;
	}

	internal static unsafe CTMD.CDrawingRxClass** qgx(std.xk* A_0, ulong _Count)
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

	internal static unsafe std.xk* tgp(std.xb* A_0)
	{
		std.xk* result=(std.xk*)A_0;
		return result;
	}

	internal static unsafe void qgy(std.xb* _Al, CTMD.CDrawingRxClass** _First, CTMD.CDrawingRxClass** _Last, CTMD.CDrawingRxClass** _Dest, std.cm __unnamed003)
	{
		ConstructRange(_First, _Last, _Dest, 8, &CopyPointer);
	}

	internal static unsafe ulong qha(std.xk* A_0)
	{
		ulong result=2305843009213693951uL;
		return result;
	}

	internal static unsafe std.xk* tgr(std.xm* A_0)
	{
		std.xk* result=(std.xk*)A_0;
		return result;
	}

	internal static unsafe std.cy* qhb(std.cy* _Arg)
	{
		std.cy* result=_Arg;
		return result;
	}

	internal static unsafe CTMD.CDrawingRxClass** qhc(CTMD.CDrawingRxClass** _Ptr)
	{
		CTMD.CDrawingRxClass** result=_Ptr;
		return result;
	}

	internal static unsafe std.xa* qhd(std.xa* _Val)
	{
		std.xa* result=_Val;
		return result;
	}

	internal static unsafe void* qhi(CTMD.CDrawingRxClass** _It)
	{
		void* result=(void*)_It;
		return result;
	}

	internal static unsafe CTMD.CDrawingRxClass** qhk(CTMD.CDrawingRxClass*** _It)
	{
		CTMD.CDrawingRxClass** result=*_It;
		return result;
	}

	internal static unsafe void qhn(std.xt* _Ptr)
	{
	}

	internal static unsafe std.cy* qhr(std.xa* _Val)
	{
		std.cy* result=(std.cy*)_Val;
		return result;
	}

	internal static unsafe std.jb* qht(std.xe* A_0)
	{
		std.jb* result=(std.jb*)A_0;
		return result;
	}

	internal static unsafe void qhv(std.xy* _Ptr)
	{
		ReleaseElement(_Ptr);
	}

	internal static unsafe std.jb* qhx(std.xp* A_0)
	{
		std.jb* result=(std.jb*)A_0;
		return result;
	}

	internal static unsafe std.xj* tgo(std.xe* A_0)
	{
		std.xj* result=(std.xj*)A_0;
		return result;
	}

	internal static unsafe ulong qib(std.xj* A_0)
	{
		ulong result=256204778801521550uL;
		return result;
	}

	internal static unsafe std.xj* tgq(std.xl* A_0)
	{
		std.xj* result=(std.xj*)A_0;
		return result;
	}

	internal static unsafe std.xa* qie(std.xa* _Arg)
	{
		std.xa* result=_Arg;
		return result;
	}

	internal static unsafe std.wz* qih(std.wz* _Arg)
	{
		std.wz* result=_Arg;
		return result;
	}

	internal static unsafe std.cy* qii(std.xa* _Val)
	{
		std.cy* result=(std.cy*)_Val;
		return result;
	}

	internal static unsafe CTMD.CDrawingRxClass** qij(CTMD.CDrawingRxClass** _Arg)
	{
		CTMD.CDrawingRxClass** result=_Arg;
		return result;
	}

	internal static unsafe CTMD.CDrawingRxClass** qil(CTMD.CDrawingRxClass*** _It)
	{
		CTMD.CDrawingRxClass** result=*_It;
		return result;
	}

	internal static unsafe std.xf* qin(std.xf** _Val, void** _New_val)
	{
		std.xf* result;
		std.xf* _Ret_val=*_Val;
		*(long*)_Val=*(long*)_New_val;
		result=_Ret_val;
		return result;
	}

	internal static unsafe std.xf** qir(std.xf** _Arg)
	{
		std.xf** result=_Arg;
		return result;
	}

	internal static unsafe void qis(std.xj* __unnamed000, std.xa* _Ptr, std.xa* _Val)
	{
		nny(_Ptr, _Val);
	}

	internal static unsafe void qit(std.xf** _Obj, std.xf** _Other)
	{
		*(long*)_Obj=*(long*)_Other;
	}

	internal static unsafe std.xf** qiu(std.xf** _Arg)
	{
		std.xf** result=_Arg;
		return result;
	}

	internal static unsafe CTMD.CDrawingRxClass** qiv(CTMD.CDrawingRxClass** _Arg)
	{
		CTMD.CDrawingRxClass** result=_Arg;
		return result;
	}

	internal static unsafe void qiw(std.xk* __unnamed000, CTMD.CDrawingRxClass** _Ptr, CTMD.CDrawingRxClass** _Val)
	{
		*(long*)_Ptr=*(long*)_Val;
	}

	internal static unsafe void* qiy(std.xa* _It)
	{
		void* result=(void*)_It;
		return result;
	}

	internal static unsafe CTMD.CDrawingRxObject* qiz(CTMD.CDrawingRxObjectPtr* Ptr)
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

	internal static unsafe CTMD.CDrawingRxClass* qju()
	{
		CTMD.CDrawingRxClass* result=jim;
		return result;
	}

	internal static unsafe CTMD.CDrawingRxClass* qjv(CTMD.CDrawingSectionMark* A_0)
	{
		CTMD.CDrawingRxClass* result=jim;
		return result;
	}

	internal static unsafe CTMD.CDrawingRxObject* qjw(CTMD.CDrawingSectionMark* A_0, CTMD.CDrawingRxClass* protocolClass)
	{
		CTMD.CDrawingRxObject* result=qki((CTMD.CDrawingSectionMarkBase*)A_0, protocolClass);
		return result;
	}

	internal static unsafe ye* qkb(ye* _Ptr, CDrawingSectionMarkImpl _Other)
	{
		unchecked
		{
			System.IntPtr intPtr=(System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(_Other);
			*(void**)_Ptr=intPtr.ToPointer();
			return _Ptr;
		}
	}

	internal static unsafe CTMD.CDrawingSectionMark* qkc(CTMD.gt* A_0)
	{
		CTMD.CDrawingSectionMark* result=*(CTMD.CDrawingSectionMark**)A_0;
		return result;
	}

	internal static unsafe CTMD.CDrawingRxClass* qkg()
	{
		CTMD.CDrawingRxClass* result=jkd;
		return result;
	}

	internal static unsafe CTMD.CDrawingRxClass* qkh(CTMD.CDrawingSectionMarkBase* A_0)
	{
		CTMD.CDrawingRxClass* result=jkd;
		return result;
	}

	internal static unsafe CTMD.CDrawingRxObject* qki(CTMD.CDrawingSectionMarkBase* A_0, CTMD.CDrawingRxClass* protocolClass)
	{
		CTMD.CDrawingRxObject* result=ona((CTMD.CDrawingDrawingObject*)A_0, protocolClass);
		return result;
	}

	internal static unsafe CGEO.CGeoPoint2d* qkp(CTMD.CDrawingSectionMarkBase* A_0, CGEO.CGeoPoint2d* _Result)
	{
		Dynamic.Tekla.Structures.Geometry3d.Point point=null;
		point=((Dynamic.Tekla.Structures.Drawing.SectionMarkBase)qla((yf*)qaz((CTMD.CDrawingObject*)A_0)).m_TObject).LeftSymPoint();
		sal(_Result, point.X, point.Y);
		CGEO.CGeoPoint2d* result=_Result;
		return result;
	}

	internal static unsafe CGEO.CGeoPoint2d* qkq(CTMD.CDrawingSectionMarkBase* A_0, CGEO.CGeoPoint2d* _Result)
	{
		Dynamic.Tekla.Structures.Geometry3d.Point point=null;
		point=((Dynamic.Tekla.Structures.Drawing.SectionMarkBase)qla((yf*)qaz((CTMD.CDrawingObject*)A_0)).m_TObject).RightSymPoint();
		sal(_Result, point.X, point.Y);
		CGEO.CGeoPoint2d* result=_Result;
		return result;
	}

	internal static unsafe CTMD.SectionMarkSymbol* qkr(CTMD.CDrawingSectionMarkBase* A_0, CTMD.SectionMarkSymbol* _Result)
	{
		qkt(A_0, _Result, true);
		CTMD.SectionMarkSymbol* result=_Result;
		return result;
	}

	internal static unsafe CTMD.SectionMarkSymbol* qks(CTMD.CDrawingSectionMarkBase* A_0, CTMD.SectionMarkSymbol* _Result)
	{
		qkt(A_0, _Result, false);
		CTMD.SectionMarkSymbol* result=_Result;
		return result;
	}

	internal static unsafe CTMD.SectionMarkSymbol* qku(CTMD.SectionMarkSymbol* _Result)
	{
		sal((CGEO.CGeoPoint2d*)_Result);
		return _Result;
	}

	internal static unsafe double qkv(CTMD.CDrawingSectionMarkBase* A_0)
	{
		Dynamic.Tekla.Structures.Drawing.SectionMarkBase.SectionMarkAttributes attributes=null;
		attributes=((Dynamic.Tekla.Structures.Drawing.SectionMarkBase)qla((yf*)qaz((CTMD.CDrawingObject*)A_0)).m_TObject).Attributes;
		double result=attributes.LineLength;
		return result;
	}

	internal static unsafe double qkw(CTMD.CDrawingSectionMarkBase* A_0)
	{
		Dynamic.Tekla.Structures.Drawing.SectionMarkBase.SectionMarkAttributes attributes=null;
		attributes=((Dynamic.Tekla.Structures.Drawing.SectionMarkBase)qla((yf*)qaz((CTMD.CDrawingObject*)A_0)).m_TObject).Attributes;
		double result=attributes.LineLengthOffset;
		return result;
	}

	internal static unsafe double qkx(CTMD.CDrawingSectionMarkBase* A_0)
	{
		Dynamic.Tekla.Structures.Drawing.SectionMarkBase.SectionMarkAttributes attributes=null;
		attributes=((Dynamic.Tekla.Structures.Drawing.SectionMarkBase)qla((yf*)qaz((CTMD.CDrawingObject*)A_0)).m_TObject).Attributes;
		double result=attributes.LineWidth;
		return result;
	}

	internal static unsafe double qky(CTMD.CDrawingSectionMarkBase* A_0)
	{
		Dynamic.Tekla.Structures.Drawing.SectionMarkBase.SectionMarkAttributes attributes=null;
		attributes=((Dynamic.Tekla.Structures.Drawing.SectionMarkBase)qla((yf*)qaz((CTMD.CDrawingObject*)A_0)).m_TObject).Attributes;
		double result=attributes.LineWidthOffsetLeft;
		return result;
	}

	internal static unsafe double qkz(CTMD.CDrawingSectionMarkBase* A_0)
	{
		Dynamic.Tekla.Structures.Drawing.SectionMarkBase.SectionMarkAttributes attributes=null;
		attributes=((Dynamic.Tekla.Structures.Drawing.SectionMarkBase)qla((yf*)qaz((CTMD.CDrawingObject*)A_0)).m_TObject).Attributes;
		double result=attributes.LineWidthOffsetRight;
		return result;
	}

	[System.Security.SecuritySafeCritical]
	internal static unsafe CDrawingSectionMarkBaseImpl qla(yf* A_0)
	{
		CDrawingSectionMarkBaseImpl result;
		System.IntPtr intPtr=new System.IntPtr(*(long*)A_0);
		System.Runtime.InteropServices.GCHandle gCHandle=(System.Runtime.InteropServices.GCHandle)intPtr;
		result=(CDrawingSectionMarkBaseImpl)gCHandle.Target;
		return result;
	}

	internal static unsafe CTMD.CDrawingSectionMarkBase* qlb(CTMD.gs* A_0)
	{
		CTMD.CDrawingSectionMarkBase* result=*(CTMD.CDrawingSectionMarkBase**)A_0;
		return result;
	}

	internal static unsafe CTMD.CDrawingRxClass* qmh()
	{
		CTMD.CDrawingRxClass* result=jxx;
		return result;
	}

	internal static unsafe CTMD.CDrawingRxClass* qmi(CTMD.CDrawingSinglePartDrawing* A_0)
	{
		CTMD.CDrawingRxClass* result=jxx;
		return result;
	}

	internal static unsafe CTMD.CDrawingRxObject* qmj(CTMD.CDrawingSinglePartDrawing* A_0, CTMD.CDrawingRxClass* protocolClass)
	{
		CTMD.CDrawingRxObject* result=ogy((CTMD.CDrawingDrawing*)A_0, protocolClass);
		return result;
	}

	internal static unsafe int qmp(CTMD.CDrawingSinglePartDrawing* A_0)
	{
		int result;
		int iD=((Dynamic.Tekla.Structures.Drawing.SinglePartDrawing)qmq((yh*)qaz((CTMD.CDrawingObject*)A_0)).m_TObject).PartIdentifier.ID;
		result=iD;
		return result;
	}

	[System.Security.SecuritySafeCritical]
	internal static unsafe CDrawingSinglePartDrawingImpl qmq(yh* A_0)
	{
		CDrawingSinglePartDrawingImpl result;
		System.IntPtr intPtr=new System.IntPtr(*(long*)A_0);
		System.Runtime.InteropServices.GCHandle gCHandle=(System.Runtime.InteropServices.GCHandle)intPtr;
		result=(CDrawingSinglePartDrawingImpl)gCHandle.Target;
		return result;
	}

	internal static unsafe yh* qmr(yh* _Ptr, CDrawingSinglePartDrawingImpl _Other)
	{
		unchecked
		{
			System.IntPtr intPtr=(System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(_Other);
			*(void**)_Ptr=intPtr.ToPointer();
			return _Ptr;
		}
	}

	internal static unsafe CTMD.CDrawingSinglePartDrawing* qms(CTMD.tj* A_0)
	{
		CTMD.CDrawingSinglePartDrawing* result=*(CTMD.CDrawingSinglePartDrawing**)A_0;
		return result;
	}

	internal static unsafe CTMD.CDrawingSinglePartDrawing* qmt(CTMD.tj* A_0)
	{
		CTMD.CDrawingSinglePartDrawing* result=*(CTMD.CDrawingSinglePartDrawing**)A_0;
		return result;
	}

	internal static unsafe CTMD.CDrawingRxClass* qmx()
	{
		CTMD.CDrawingRxClass* result=kah;
		return result;
	}

	internal static unsafe CTMD.CDrawingRxClass* qmy(CTMD.CDrawingStraightDimension* A_0)
	{
		CTMD.CDrawingRxClass* result=kah;
		return result;
	}

	internal static unsafe CTMD.CDrawingRxObject* qmz(CTMD.CDrawingStraightDimension* A_0, CTMD.CDrawingRxClass* protocolClass)
	{
		CTMD.CDrawingRxObject* result=oew((CTMD.CDrawingDimensionBase*)A_0, protocolClass);
		return result;
	}

	internal static unsafe double qnj(CTMD.CDrawingStraightDimension* A_0)
	{
		double distance=((Dynamic.Tekla.Structures.Drawing.StraightDimension)GetStraightDimensionImpl((yl*)qaz((CTMD.CDrawingObject*)A_0)).m_TObject).Distance;
		return distance;
	}
}
