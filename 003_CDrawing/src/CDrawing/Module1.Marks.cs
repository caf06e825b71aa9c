using System;
using static global::Module1;

namespace CDrawing
{
    internal unsafe partial class Module1
    {
        internal static void delete(void* _Ptr, ulong _Size) => global::Module1.delete(_Ptr, _Size);

        internal static std.tr* UninitMoveTr(std.tq* self, std.tr* _First, std.tr* _Last, std.tr* _Dest)
        {
            std.tr* result = (std.tr*)ConstructRange(_First, _Last, _Dest, 40, &MoveStringReferencePair);
            return result;
        }

        internal static std.tr* AllocateTr(std.tu* self, ulong _Count)
        {
            ulong byteCount;
            void* memory;
            std.tr* result;
            if (_Count > 461168601842738790UL)
            {
                ThrowBadArrayNewLength();
            }
            byteCount = _Count * 40UL;
            if (byteCount >= 4096UL)
            {
                memory = AllocateAligned(byteCount);
            }
            else if (byteCount != 0UL)
            {
                memory = global::Module1.@new(byteCount);
            }
            else
            {
                memory = null;
            }
            result = (std.tr*)memory;
            return result;
        }

        internal static std.tu* GetAllocatorTu(std.tu* self)
        {
            return self;
        }

        internal static std.ua* AllocateUa(std.uh* self, ulong _Count)
        {
            ulong byteCount;
            void* memory;
            std.ua* result;
            if (_Count > 384307168202282325UL)
            {
                ThrowBadArrayNewLength();
            }
            byteCount = _Count * 48UL;
            if (byteCount >= 4096UL)
            {
                memory = AllocateAligned(byteCount);
            }
            else if (byteCount != 0UL)
            {
                memory = global::Module1.@new(byteCount);
            }
            else
            {
                memory = null;
            }
            result = (std.ua*)memory;
            return result;
        }

        internal static global::CTMD.CDrawingDrawingPtr* UninitMoveDrawingPtrs(std.tl* self, global::CTMD.CDrawingDrawingPtr* _First, global::CTMD.CDrawingDrawingPtr* _Last, global::CTMD.CDrawingDrawingPtr* _Dest)
        {
            global::CTMD.CDrawingDrawingPtr* result = (global::CTMD.CDrawingDrawingPtr*)ConstructRange(_First, _Last, _Dest, 8, &MoveReference);
            return result;
        }

        internal static std.ty* GetAllocatorTy(std.ty* self)
        {
            return self;
        }

        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
        internal static bool LessInt(std.le* self, int* _Left, int* _Right)
        {
            int flag;
            if (*_Left < *_Right)
            {
                flag = 1;
            }
            else
            {
                flag = 0;
            }
            bool result = flag != 0;
            return result;
        }

        internal static void DestroyVb(std.vb* self)
        {
            FreeTemporaryNode(self, &ReleaseNodeReference);
        }

        internal static void ReleaseVd(std.vd* self)
        {
            if (*(long*)self != default)
            {
                DestroyReferenceVector((void*)*(long*)self);
            }
        }

        internal static std.tu* GetAllocatorFromTq(std.tq* self)
        {
            std.tu* result = (std.tu*)self;
            return result;
        }

        internal static void UninitCopyTr(std.tq* self, std.tr* _First, std.tr* _Last, std.tr* _Dest, std.cl tag)
        {
            ConstructRange(_First, _Last, _Dest, 40, &CopyStringReferencePair);
        }

        internal static ulong MaxSizeTu(std.tu* allocator)
        {
            ulong result = 461168601842738790UL;
            return result;
        }

        internal static std.ty* CopyAllocatorTy(std.ty* self, std.ty* _Al)
        {
            std.ty* result = self;
            return result;
        }

        internal static std.ue* GetAllocatorFromTt(std.tt* self)
        {
            std.ue* result = (std.ue*)self;
            return result;
        }

        internal static ulong MaxSizeUe(std.ue* allocator)
        {
            ulong result = 288230376151711743UL;
            return result;
        }

        internal static std.tu* GetAllocatorFromUg(std.ug* self)
        {
            std.tu* result = (std.tu*)self;
            return result;
        }

        internal static std.ue* GetAllocatorFromUl(std.ul* self)
        {
            std.ue* result = (std.ue*)self;
            return result;
        }

        internal static void SwapUtPointers(std.ut** _Left, std.ut** _Right)
        {
            std.ut* temp = *_Left;
            *_Left = *_Right;
            *_Right = temp;
        }

        internal static void SwapUaPointers(std.ua** _Left, std.ua** _Right)
        {
            std.ua* temp = *_Left;
            *_Left = *_Right;
            *_Right = temp;
        }

        internal static std.tp* ForwardTp(std.tp* _Arg)
        {
            std.tp* result = _Arg;
            return result;
        }

        internal static void* VoidifyDrawingPtr(global::CTMD.CDrawingDrawingPtr* _It)
        {
            void* result = (void*)_It;
            return result;
        }

        internal static void* VoidifyTr(std.tr* _It)
        {
            void* result = (void*)_It;
            return result;
        }

        internal static void* VoidifyDrawingObjectPtr(global::CTMD.CDrawingDrawingObjectPtr* _It)
        {
            void* result = (void*)_It;
            return result;
        }

        internal static std.uc* ForwardUc(std.uc* _Arg)
        {
            std.uc* result = _Arg;
            return result;
        }

        internal static global::CTMD.CDrawingDrawingObjectPtr** ForwardDrawingObjectPtrPointer(global::CTMD.CDrawingDrawingObjectPtr** _Arg)
        {
            global::CTMD.CDrawingDrawingObjectPtr** result = _Arg;
            return result;
        }

        internal static em_DrawingType* ForwardDrawingType(em_DrawingType* _Arg)
        {
            em_DrawingType* result = _Arg;
            return result;
        }

        internal static std.vg* ConstructDrawingTypeTuple(std.vg* self, em_DrawingType* arg)
        {
            std.vg* result;
            em_DrawingType* value = arg;
            *(em_DrawingType**)self = value;
            result = self;
            return result;
        }

        internal static std.vh* ForwardVh(std.vh* self)
        {
            std.vh* result = self;
            return result;
        }

        internal static std.tu* ForwardTu(std.tu* _Arg)
        {
            std.tu* result = _Arg;
            return result;
        }

        internal static std.tr** ForwardTrPointer(std.tr** _Arg)
        {
            std.tr** result = _Arg;
            return result;
        }

        internal static std.ty* ForwardTy(std.ty* _Arg)
        {
            std.ty* result = _Arg;
            return result;
        }

        internal static global::CTMD.CDrawingDrawingPtr** ForwardDrawingPtrPointer(global::CTMD.CDrawingDrawingPtr** _Arg)
        {
            global::CTMD.CDrawingDrawingPtr** result = _Arg;
            return result;
        }

        internal static void DestroyRangeTb(std.tb** _First, std.tb** _Last)
        {
        }

        internal static std.uf* ForwardUf(std.uf* _Arg)
        {
            std.uf* result = _Arg;
            return result;
        }

        internal static std._One_then_variadic_args_t* ForwardVariadicArgsTag(std._One_then_variadic_args_t* _Arg)
        {
            std._One_then_variadic_args_t* result = _Arg;
            return result;
        }

        internal static std.ue* ForwardUe(std.ue* _Arg)
        {
            std.ue* result = _Arg;
            return result;
        }

        internal static std.uf* MoveUf(std.uf* _Arg)
        {
            std.uf* result = _Arg;
            return result;
        }

        internal static std.le* ForwardLe(std.le* _Arg)
        {
            std.le* result = _Arg;
            return result;
        }

        internal static std.uh* ForwardUh(std.uh* _Arg)
        {
            std.uh* result = _Arg;
            return result;
        }

        internal static std.le* MoveLe(std.le* _Arg)
        {
            std.le* result = _Arg;
            return result;
        }

        internal static void ConstructUtPointer(std.ut** _Obj, std.ut** value)
        {
            *(long*)_Obj = *(long*)value;
        }

        internal static ulong* ForwardULong(ulong* _Arg)
        {
            ulong* result = _Arg;
            return result;
        }

        internal static void DestroyTr(std.tu* allocator, std.tr* _Ptr)
        {
            DestroyStringReferencePair(_Ptr);
        }

        internal static void ConstructUaPointer(std.ua** _Obj, std.ua** value)
        {
            *(long*)_Obj = *(long*)value;
        }

        internal static void DestroyUtPointer(std.ut** _Obj)
        {
        }

        internal static std.tb* AddressOfTb(std.tb* _Val)
        {
            std.tb* result = _Val;
            return result;
        }

        internal static std.ut* ExchangeUtPointer(std.ut** _Val, void** _New_val)
        {
            std.ut* result;
            std.ut* old = *_Val;
            *(long*)_Val = *(long*)_New_val;
            result = old;
            return result;
        }

        internal static ulong ByteCountFor64(ulong _Count)
        {
            ulong byteCount;
            if (_Count > 288230376151711743UL)
            {
                ThrowBadArrayNewLength();
            }
            byteCount = _Count * 64UL;
            return byteCount;
        }

        internal static std.tr* UnfancyTr(std.tr** _It)
        {
            std.tr* result = *_It;
            return result;
        }

        internal static ulong ByteCountFor40(ulong _Count)
        {
            ulong byteCount;
            if (_Count > 461168601842738790UL)
            {
                ThrowBadArrayNewLength();
            }
            byteCount = _Count * 40UL;
            return byteCount;
        }

        internal static ulong ByteCountFor48(ulong _Count)
        {
            ulong byteCount;
            if (_Count > 384307168202282325UL)
            {
                ThrowBadArrayNewLength();
            }
            byteCount = _Count * 48UL;
            return byteCount;
        }

        internal static global::CTMD.CDrawingDrawingPtr* MoveDrawingPtrRange(std.tl* self, global::CTMD.CDrawingDrawingPtr* _First, global::CTMD.CDrawingDrawingPtr* _Last, global::CTMD.CDrawingDrawingPtr* _Dest)
        {
            global::CTMD.CDrawingDrawingPtr* result = (global::CTMD.CDrawingDrawingPtr*)ConstructRange(_First, _Last, _Dest, 8, &CopyReference);
            return result;
        }

        internal static std.vi* ConstructVi(std.vi* self, std.ua* _Ptr, std.ub* _Owner)
        {
            *(std.ua**)self = _Ptr;
            return self;
        }

        internal static void* ScalarDeletingDestructorTr(std.tr* self, uint flags)
        {
            DestroyStringReferencePair(self);
            if ((flags & 1u) != 0u)
            {
                delete((void*)self, 40UL);
            }
            void* result = (void*)self;
            return result;
        }

        internal static std.vk* ConstructVk(std.vk* self, std.ua* _Ptr, std.ub* _Owner)
        {
            *(std.ua**)self = _Ptr;
            return self;
        }

        internal static em_DrawingType* KeyFromTb(std.tb* _Val)
        {
            em_DrawingType* result = (em_DrawingType*)_Val;
            return result;
        }

        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
        internal static bool LessDrawingType(std.uf* self, em_DrawingType* _Left, em_DrawingType* _Right)
        {
            int flag;
            if (*(int*)_Left < *(int*)_Right)
            {
                flag = 1;
            }
            else
            {
                flag = 0;
            }
            bool result = flag != 0;
            return result;
        }

        internal static std.ud* GetListFromTt(std.tt* self)
        {
            std.ud* result = (std.ud*)self;
            return result;
        }

        internal static std.ue* GetAllocatorUe(std.ue* self)
        {
            return self;
        }

        internal static std.uh* GetAllocatorUh(std.uh* self)
        {
            return self;
        }

        internal static std.ut** ForwardUtPointer(std.ut** _Arg)
        {
            std.ut** result = _Arg;
            return result;
        }

        internal static std.ua** ForwardUaPointer(std.ua** _Arg)
        {
            std.ua** result = _Arg;
            return result;
        }

        internal static em_DrawingType* ValueFromTb(std.tb* _Val)
        {
            em_DrawingType* result = (em_DrawingType*)_Val;
            return result;
        }

        internal static std.ut** MoveUtPointer(std.ut** _Arg)
        {
            std.ut** result = _Arg;
            return result;
        }

        internal static bool* ForwardBool(bool* _Arg)
        {
            bool* result = _Arg;
            return result;
        }

        internal static std.vg* ConstructDrawingTypeTupleFromArg(std.vg* self, em_DrawingType* _This_arg)
        {
            em_DrawingType* value = _This_arg;
            *(em_DrawingType**)self = value;
            return self;
        }

        internal static std.piecewise_construct_t* ForwardPiecewiseTag(std.piecewise_construct_t* _Arg)
        {
            std.piecewise_construct_t* result = _Arg;
            return result;
        }

        internal static std.vg* ForwardVg(std.vg* _Arg)
        {
            std.vg* result = _Arg;
            return result;
        }

        internal static std.vh* MoveVh(std.vh* _Arg)
        {
            std.vh* result = _Arg;
            return result;
        }

        internal static void AssignUtPointer(std.ut** _Obj, std.ut** value)
        {
            *(long*)_Obj = *(long*)value;
        }

        internal static std.ut** ForwardUtPointerRef(std.ut** _Arg)
        {
            std.ut** result = _Arg;
            return result;
        }

        internal static std.ut* ExchangeUtPointers(std.ut** _Val, std.ut** _New_val)
        {
            std.ut* result;
            std.ut* old = *_Val;
            *(long*)_Val = *(long*)_New_val;
            result = old;
            return result;
        }

        internal static std.ua* ExchangeUaPointers(std.ua** _Val, std.ua** _New_val)
        {
            std.ua* result;
            std.ua* old = *_Val;
            *(long*)_Val = *(long*)_New_val;
            result = old;
            return result;
        }

        internal static void DestroyUaPointer(std.ua** _Obj)
        {
        }

        internal static std.tb* ForwardTb(std.tb* _Arg)
        {
            std.tb* result = _Arg;
            return result;
        }

        internal static std.ut** AddressOfUtPointer(std.ut** _Val)
        {
            std.ut** result = _Val;
            return result;
        }

        internal static void* VoidifyUtPointer(std.ut** _It)
        {
            void* result = (void*)_It;
            return result;
        }

        internal static std.ua** AddressOfUaPointer(std.ua** _Val)
        {
            std.ua** result = _Val;
            return result;
        }

        internal static void* VoidifyUaPointer(std.ua** _It)
        {
            void* result = (void*)_It;
            return result;
        }

        internal static std.ua** MoveUaPointer(std.ua** _Arg)
        {
            std.ua** result = _Arg;
            return result;
        }

        internal static global::CTMD.CDrawingDrawingObjectPtr* ForwardDrawingObjectPtr(global::CTMD.CDrawingDrawingObjectPtr* _Arg)
        {
            global::CTMD.CDrawingDrawingObjectPtr* result = _Arg;
            return result;
        }

        internal static std.tr* ForwardTr(std.tr* _Arg)
        {
            std.tr* result = _Arg;
            return result;
        }

        internal static std.ud* AddressOfUd(std.ud* _Val)
        {
            std.ud* result = _Val;
            return result;
        }

        internal static int* ValueOfTp(std.tp* _Val)
        {
            int* result = (int*)_Val;
            return result;
        }

        internal static std.vt* ConstructListIterator(std.vt* self, std.ut* _Pnode, std.ud* _Plist)
        {
            *(std.ut**)self = _Pnode;
            return self;
        }

        internal static void DestroyVu(std.vu* self)
        {
            FreeTemporaryNode(self, &DestroyNodeVector);
        }

        internal static std.uh* GetAllocatorUhFromTx(std.tx* self)
        {
            std.uh* result = (std.uh*)self;
            return result;
        }

        internal static ulong MaxSizeUh(std.uh* allocator)
        {
            ulong result = 384307168202282325UL;
            return result;
        }

        internal static std.uh* GetAllocatorUhFromUm(std.um* self)
        {
            std.uh* result = (std.uh*)self;
            return result;
        }

        internal static std.vi* ForwardVi(std.vi* _Arg)
        {
            std.vi* result = _Arg;
            return result;
        }

        internal static bool* MoveBool(bool* _Arg)
        {
            bool* result = _Arg;
            return result;
        }

        internal static std.vg* ConstructDrawingTypeTupleExact(std.vg* self, std._Exact_args_t tag, em_DrawingType* _This_arg)
        {
            *(em_DrawingType**)self = _This_arg;
            return self;
        }

        internal static void* VoidifyTb(std.tb* _It)
        {
            void* result = (void*)_It;
            return result;
        }

        internal static std.ut** MoveUtPointerArg(std.ut** _Arg)
        {
            std.ut** result = _Arg;
            return result;
        }

        internal static std.tv* AddressOfTv(std.tv* _Val)
        {
            std.tv* result = _Val;
            return result;
        }

        internal static void DestroyTv(std.uh* allocator, std.tv* _Ptr)
        {
            DestroyIntReferencePair(_Ptr, 0u);
        }

        internal static std.tr* MoveTr(std.tr* _Arg)
        {
            std.tr* result = _Arg;
            return result;
        }

        internal static void ConstructTrCopy(std.tu* allocator, std.tr* _Ptr, std.tr* source)
        {
            CopyStringReferencePair(_Ptr, source);
        }

        internal static std.tr* ForwardTrArg(std.tr* _Arg)
        {
            std.tr* result = _Arg;
            return result;
        }

        internal static void ConstructTrMove(std.tu* allocator, std.tr* _Ptr, std.tr* source)
        {
            MoveStringReferencePair(_Ptr, source);
        }

        internal static std.ua* ExchangeUaPointer(std.ua** _Val, void** _New_val)
        {
            std.ua* result;
            std.ua* old = *_Val;
            *(long*)_Val = *(long*)_New_val;
            result = old;
            return result;
        }

        internal static std.ub* GetUbFromTx(std.tx* self)
        {
            std.ub* result = (std.ub*)self;
            return result;
        }

        internal static int* ValueOfTv(std.tv* _Val)
        {
            int* result = (int*)_Val;
            return result;
        }

        internal static std.ua** ForwardUaPointerArg(std.ua** _Arg)
        {
            std.ua** result = _Arg;
            return result;
        }

        internal static void ConstructUaPointerCopy(std.ua** _Obj, std.ua** value)
        {
            *(long*)_Obj = *(long*)value;
        }

        internal static std.ua** MoveUaPointerArg(std.ua** _Arg)
        {
            std.ua** result = _Arg;
            return result;
        }

        internal static std.vh* ConstructVhExact(std.vh* self, std._Exact_args_t tag)
        {
            return self;
        }

        internal static std.vx* ConstructVx(std.vx* self, em_DrawingType* _Arg)
        {
            *(em_DrawingType**)self = _Arg;
            return self;
        }

        internal static em_DrawingType* GetTupleElement(std.vg* _Tuple)
        {
            em_DrawingType* result = *(em_DrawingType**)_Tuple;
            return result;
        }

        internal static std.ub* AddressOfUb(std.ub* _Val)
        {
            std.ub* result = _Val;
            return result;
        }

        internal static void* VoidifyTv(std.tv* _It)
        {
            void* result = (void*)_It;
            return result;
        }

        internal static std.vg* MoveVg(std.vg* _Arg)
        {
            std.vg* result = _Arg;
            return result;
        }

        internal static void* @new(ulong _Size, void* _Where, au.__clr_placement_new_t _Tag)
        {
            void* result = _Where;
            return result;
        }

        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static std.vh* AssignVh(std.vh* self, std.vh* other)
        {
            return self;
        }

        internal static global::CTMD.CDrawingInterface* AssignDrawingInterface(global::CTMD.CDrawingInterface* self, global::CTMD.CDrawingInterface* other)
        {
            global::CTMD.CDrawingInterface* result = self;
            return result;
        }

        internal static global::CTMD.CDrawingInterface* CopyDrawingInterface(global::CTMD.CDrawingInterface* self, global::CTMD.CDrawingInterface* other)
        {
            global::CTMD.CDrawingInterface* result = self;
            return result;
        }

        internal static void* ScalarDeletingDestructorDrawingHandler(global::CTMD.CDrawingHandler* self, uint flags)
        {
            Destruct(self);
            if ((flags & 1u) != 0u)
            {
                delete((void*)self, 8UL);
            }
            void* result = (void*)self;
            return result;
        }

        internal static void InitializeModules()
        {
            InitTextRxClass(); InitFrameRxClass(); InitContainerElementRxClass(); InitElementBaseRxClass(); InitMultiDrawingRxClass(); InitLevelMarkRxClass(); InitSectionMarkRxClass(); InitSectionMarkBaseRxClass(); InitAngle3PDimensionRxClass(); InitStraightDimensionSetRxClass(); InitDimensionSetBaseRxClass(); InitMarkRxClass(); InitMarkSetRxClass(); 
            InitMarkBaseRxClass(); InitDrawingModelObjectRxClass(); InitRadiusDimensionRxClass(); InitStraightDimensionRxClass(); InitDimensionBaseRxClass(); InitContainerViewRxClass(); InitDrawingViewRxClass(); InitViewBaseRxClass(); InitDrawingObjectRxClass(); InitGADrawingRxClass(); InitSinglePartDrawingRxClass(); InitAssemblyDrawingRxClass(); InitDrawingRxClass(); 
            InitDatabaseObjectRxClass(); InitObjectRxClass(); InitDwgObjectRxClass(); InitEmbeddedObjectBaseRxClass();
        }

        internal static global::CTMD.CDrawingHandler* GetDrawingHandler()
        {
            global::CTMD.CDrawingHandler* result = DrawingHandlerInstance;
            return result;
        }

        internal static global::CTMD.CDrawingMarkSetPtr* CastToMarkSet(global::CTMD.CDrawingMarkSetPtr* self, global::CTMD.CDrawingRxObjectPtr* pObject)
        {
            *(long*)self = default;
            global::CTMD.CDrawingRxObject* rxObject = *(global::CTMD.CDrawingRxObject**)pObject;
            CastInto(self, rxObject, MarkSetRxClass);
            return self;
        }

        internal static global::CTMD.CDrawingLevelMarkPtr* CastToLevelMark(global::CTMD.CDrawingLevelMarkPtr* self, global::CTMD.CDrawingRxObjectPtr* pObject)
        {
            *(long*)self = default;
            global::CTMD.CDrawingRxObject* rxObject = *(global::CTMD.CDrawingRxObject**)pObject;
            CastInto(self, rxObject, LevelMarkRxClass);
            return self;
        }

        internal static global::CTMD.CDrawingRadiusDimensionPtr* CastToRadiusDimension(global::CTMD.CDrawingRadiusDimensionPtr* self, global::CTMD.CDrawingRxObjectPtr* pObject)
        {
            *(long*)self = default;
            global::CTMD.CDrawingRxObject* rxObject = *(global::CTMD.CDrawingRxObject**)pObject;
            CastInto(self, rxObject, RadiusDimensionRxClass);
            return self;
        }

        internal static void delete(void* _Ptr, void* _Where, g.__clr_placement_new_t _Tag)
        {
        }

        internal static void* @new(ulong _Size, void* _Where, g.__clr_placement_new_t _Tag)
        {
            void* result = _Where;
            return result;
        }

        internal static global::CTMD.CDrawingRxClass* LevelMarkDesc()
        {
            global::CTMD.CDrawingRxClass* result = LevelMarkRxClass;
            return result;
        }

        internal static global::CTMD.CDrawingRxClass* LevelMarkIsA(global::CTMD.CDrawingLevelMark* self)
        {
            global::CTMD.CDrawingRxClass* result = LevelMarkRxClass;
            return result;
        }

        internal static global::CTMD.CDrawingRxObject* LevelMarkQueryX(global::CTMD.CDrawingLevelMark* self, global::CTMD.CDrawingRxClass* protocolClass)
        {
            global::CTMD.CDrawingRxObject* result = DrawingObjectQueryX((global::CTMD.CDrawingDrawingObject*)self, protocolClass);
            return result;
        }

        internal static TeklaLevelMarkHandle* WrapLevelMark(TeklaLevelMarkHandle* self, global::Dynamic.Tekla.Structures.Drawing.LevelMark levelMark)
        {
            System.IntPtr handle = (global::System.IntPtr)global::System.Runtime.InteropServices.GCHandle.Alloc((object)levelMark);
            *(void**)self = handle.ToPointer();
            return self;
        }

        internal static global::CTMD.CDrawingLevelMark* GetLevelMark(global::CTMD.CDrawingLevelMarkPtr* self)
        {
            global::CTMD.CDrawingLevelMark* result = *(global::CTMD.CDrawingLevelMark**)self;
            return result;
        }

        internal static global::CTMD.CDrawingLevelMark* GetLevelMarkArrow(global::CTMD.CDrawingLevelMarkPtr* self)
        {
            global::CTMD.CDrawingLevelMark* result = *(global::CTMD.CDrawingLevelMark**)self;
            return result;
        }

        internal static global::CTMD.CDrawingLevelMark* GetLevelMarkPointer(global::CTMD.CDrawingLevelMarkPtr* self)
        {
            global::CTMD.CDrawingLevelMark* result = *(global::CTMD.CDrawingLevelMark**)self;
            return result;
        }

        internal static global::CTMD.CDrawingRxClass* MarkDesc()
        {
            global::CTMD.CDrawingRxClass* result = MarkRxClass;
            return result;
        }

        internal static global::CTMD.CDrawingRxClass* MarkIsA(global::CTMD.CDrawingMark* self)
        {
            global::CTMD.CDrawingRxClass* result = MarkRxClass;
            return result;
        }

        internal static global::CTMD.CDrawingRxObject* MarkQueryX(global::CTMD.CDrawingMark* self, global::CTMD.CDrawingRxClass* protocolClass)
        {
            global::CTMD.CDrawingRxObject* result = MarkBaseQueryX((global::CTMD.CDrawingMarkBase*)self, protocolClass);
            return result;
        }

        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
        internal static bool ModifyMark(global::CTMD.CDrawingMark* self)
        {
            bool result;
            int modelObjectId, minorVersion, majorVersion;
            global::Dynamic.Tekla.Structures.TeklaFileVersion minorSource;
            global::Dynamic.Tekla.Structures.TeklaFileVersion currentVersion = global::Dynamic.Tekla.Structures.TeklaProcess.CurrentTeklaVersion;
            majorVersion = currentVersion.Major;
            minorSource = global::Dynamic.Tekla.Structures.TeklaProcess.CurrentTeklaVersion;
            minorVersion = minorSource.Minor;
            if (21 == majorVersion && 0 == minorVersion)
            {
                modelObjectId = ((global::Dynamic.Tekla.Structures.Drawing.MarkBase)global::CDrawing.Module1.GetMarkImpl((MarkImplHandle*)GetDrawingImplSlot((global::CTMD.CDrawingObject*)self)).m_TObject).GetModelObjId();
                if (global::DrawingObjectHandler.EnumMarkType.MarkTypeOnline == GetMarkType((global::CTMD.CDrawingMarkBase*)self, modelObjectId))
                {
                    result = false;
                    return result;
                }
            }
            result = global::CDrawing.Module1.GetMarkImpl((MarkImplHandle*)GetDrawingImplSlot((global::CTMD.CDrawingObject*)self)).m_TObject.Modify();
            return result;
        }

        internal static void ClearMarkContext(global::CTMD.CDrawingMark* self)
        {
            ((global::Dynamic.Tekla.Structures.Drawing.Mark)global::CDrawing.Module1.GetMarkImpl((MarkImplHandle*)GetDrawingImplSlot((global::CTMD.CDrawingObject*)self)).m_TObject).ClearContext();
        }

        internal static void SetMarkArrowheadType(global::CTMD.CDrawingMark* self, global::DrawingObjectHandler.EnumArrowheadTypes eArrowheadType)
        {
            ((global::Dynamic.Tekla.Structures.Drawing.Mark)global::CDrawing.Module1.GetMarkImpl((MarkImplHandle*)GetDrawingImplSlot((global::CTMD.CDrawingObject*)self)).m_TObject).SetArrowHeadType((int)eArrowheadType);
        }

        [global::System.Security.SecuritySafeCritical()]
        internal static global::CDrawingMarkImpl GetMarkImpl(MarkImplHandle* self)
        {
            global::CDrawingMarkImpl result;
            System.IntPtr handlePointer = new global::System.IntPtr(*(long*)self);
            System.Runtime.InteropServices.GCHandle handle = ((global::System.Runtime.InteropServices.GCHandle)handlePointer);
            result = (global::CDrawingMarkImpl)handle.Target;
            return result;
        }

        internal static MarkImplHandle* WrapMarkImpl(MarkImplHandle* self, global::CDrawingMarkImpl markImpl)
        {
            System.IntPtr handle = (global::System.IntPtr)global::System.Runtime.InteropServices.GCHandle.Alloc((object)markImpl);
            *(void**)self = handle.ToPointer();
            return self;
        }

        internal static global::CTMD.CDrawingMark* GetMarkFromPtr(global::CTMD.CDrawingMarkPtr* self)
        {
            global::CTMD.CDrawingMark* result = *(global::CTMD.CDrawingMark**)self;
            return result;
        }

        internal static STRUCT_ContentCfg* GetContentConfig(std.wd* self)
        {
            STRUCT_ContentCfg* result = *(STRUCT_ContentCfg**)self;
            return result;
        }

        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
        internal static bool IsGreaterThan(double value1, double value2, double tolerance)
        {
            int flag;
            if (value1 - value2 > tolerance)
            {
                flag = 1;
            }
            else
            {
                flag = 0;
            }
            bool result = flag != 0;
            return result;
        }

        internal static global::CTMD.CDrawingRxClass* MarkBaseDesc()
        {
            global::CTMD.CDrawingRxClass* result = MarkBaseRxClass;
            return result;
        }

        internal static global::CTMD.CDrawingRxClass* MarkBaseIsA(global::CTMD.CDrawingMarkBase* self)
        {
            global::CTMD.CDrawingRxClass* result = MarkBaseRxClass;
            return result;
        }

        internal static global::CTMD.CDrawingRxObject* MarkBaseQueryX(global::CTMD.CDrawingMarkBase* self, global::CTMD.CDrawingRxClass* protocolClass)
        {
            global::CTMD.CDrawingRxObject* result = DrawingObjectQueryX((global::CTMD.CDrawingDrawingObject*)self, protocolClass);
            return result;
        }

        internal static int GetMarkModelObjectId(global::CTMD.CDrawingMarkBase* self)
        {
            int result = ((global::Dynamic.Tekla.Structures.Drawing.MarkBase)global::CDrawing.Module1.GetMarkBaseImpl((MarkBaseImplHandle*)GetDrawingImplSlot((global::CTMD.CDrawingObject*)self)).m_TObject).GetModelObjId();
            return result;
        }

        internal static void SetMarkFixedPlacing(global::CTMD.CDrawingMarkBase* self, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool bFixed)
        {
            ((global::Dynamic.Tekla.Structures.Drawing.MarkBase)global::CDrawing.Module1.GetMarkBaseImpl((MarkBaseImplHandle*)GetDrawingImplSlot((global::CTMD.CDrawingObject*)self)).m_TObject).SetFixedPlacing(bFixed);
        }

        internal static void SetMarkPlacingType(global::CTMD.CDrawingMarkBase* self, global::DrawingObjectHandler.EnumPlacingType ePlacingType)
        {
            ((global::Dynamic.Tekla.Structures.Drawing.MarkBase)global::CDrawing.Module1.GetMarkBaseImpl((MarkBaseImplHandle*)GetDrawingImplSlot((global::CTMD.CDrawingObject*)self)).m_TObject).SetPlacingType((int)ePlacingType);
        }

        internal static void SetMarkPreferredPlacingType(global::CTMD.CDrawingMarkBase* self, global::DrawingObjectHandler.EnumPreferredPlacingType eType)
        {
            ((global::Dynamic.Tekla.Structures.Drawing.MarkBase)global::CDrawing.Module1.GetMarkBaseImpl((MarkBaseImplHandle*)GetDrawingImplSlot((global::CTMD.CDrawingObject*)self)).m_TObject).SetPreferredPlacingType((int)eType);
        }

        internal static global::CGEO.CGeoPoint2d* GetMarkPosition(global::CTMD.CDrawingMarkBase* self, global::CGEO.CGeoPoint2d* point)
        {
            global::Dynamic.Tekla.Structures.Geometry3d.Point position = default;
            position = new global::Dynamic.Tekla.Structures.Geometry3d.Point(0, 0, 0);
            ((global::Dynamic.Tekla.Structures.Drawing.MarkBase)global::CDrawing.Module1.GetMarkBaseImpl((MarkBaseImplHandle*)GetDrawingImplSlot((global::CTMD.CDrawingObject*)self)).m_TObject).GetMarkPositon(ref position);
            global::CGEO.CGeoPoint2d* result;
            double x;
            double y = position.Y;
            x = position.X;
            InitPoint2d(point, x, y);
            result = point;
            return result;
        }

        internal static global::DrawingObjectHandler.EnumPreferredPlacingType GetMarkPreferredPlacingType(global::CTMD.CDrawingMarkBase* self)
        {
            global::DrawingObjectHandler.EnumPreferredPlacingType result = (global::DrawingObjectHandler.EnumPreferredPlacingType)((global::Dynamic.Tekla.Structures.Drawing.MarkBase)global::CDrawing.Module1.GetMarkBaseImpl((MarkBaseImplHandle*)GetDrawingImplSlot((global::CTMD.CDrawingObject*)self)).m_TObject).GetPreferredPlacingType();
            return result;
        }

        internal static global::DrawingObjectHandler.EnumFrameTypes GetMarkFrameType(global::CTMD.CDrawingMarkBase* self)
        {
            global::DrawingObjectHandler.EnumFrameTypes result = (global::DrawingObjectHandler.EnumFrameTypes)((global::Dynamic.Tekla.Structures.Drawing.MarkBase)global::CDrawing.Module1.GetMarkBaseImpl((MarkBaseImplHandle*)GetDrawingImplSlot((global::CTMD.CDrawingObject*)self)).m_TObject).GetFrameType();
            return result;
        }

        internal static global::DrawingObjectHandler.EnumColorType GetMarkFrameColor(global::CTMD.CDrawingMarkBase* self)
        {
            global::DrawingObjectHandler.EnumColorType result = (global::DrawingObjectHandler.EnumColorType)((global::Dynamic.Tekla.Structures.Drawing.MarkBase)global::CDrawing.Module1.GetMarkBaseImpl((MarkBaseImplHandle*)GetDrawingImplSlot((global::CTMD.CDrawingObject*)self)).m_TObject).GetFrameColor();
            return result;
        }

        internal static void SetMarkFrameType(global::CTMD.CDrawingMarkBase* self, global::DrawingObjectHandler.EnumFrameTypes eFrameType)
        {
            ((global::Dynamic.Tekla.Structures.Drawing.MarkBase)global::CDrawing.Module1.GetMarkBaseImpl((MarkBaseImplHandle*)GetDrawingImplSlot((global::CTMD.CDrawingObject*)self)).m_TObject).SetFrameType((int)eFrameType);
        }

        internal static void SetMarkFrameColor(global::CTMD.CDrawingMarkBase* self, global::DrawingObjectHandler.EnumColorType eColorType)
        {
            ((global::Dynamic.Tekla.Structures.Drawing.MarkBase)global::CDrawing.Module1.GetMarkBaseImpl((MarkBaseImplHandle*)GetDrawingImplSlot((global::CTMD.CDrawingObject*)self)).m_TObject).SetFrameColor((int)eColorType - 153);
        }

        [global::System.Security.SecuritySafeCritical()]
        internal static global::CDrawingMarkBaseImpl GetMarkBaseImpl(MarkBaseImplHandle* self)
        {
            global::CDrawingMarkBaseImpl result;
            System.IntPtr handlePointer = new global::System.IntPtr(*(long*)self);
            System.Runtime.InteropServices.GCHandle handle = ((global::System.Runtime.InteropServices.GCHandle)handlePointer);
            result = (global::CDrawingMarkBaseImpl)handle.Target;
            return result;
        }

        internal static global::CTMD.CDrawingMarkBase* GetMarkBaseFromPtr(global::CTMD.CDrawingMarkBasePtr* self)
        {
            global::CTMD.CDrawingMarkBase* result = *(global::CTMD.CDrawingMarkBase**)self;
            return result;
        }

        internal static global::CTMD.CDrawingRxClass* MarkSetDesc()
        {
            global::CTMD.CDrawingRxClass* result = MarkSetRxClass;
            return result;
        }

        internal static global::CTMD.CDrawingRxClass* MarkSetIsA(global::CTMD.CDrawingMarkSet* self)
        {
            global::CTMD.CDrawingRxClass* result = MarkSetRxClass;
            return result;
        }

        internal static global::CTMD.CDrawingRxObject* MarkSetQueryX(global::CTMD.CDrawingMarkSet* self, global::CTMD.CDrawingRxClass* protocolClass)
        {
            global::CTMD.CDrawingRxObject* result = MarkBaseQueryX((global::CTMD.CDrawingMarkBase*)self, protocolClass);
            return result;
        }

        internal static TeklaMarkHandle* WrapMark(TeklaMarkHandle* self, global::Dynamic.Tekla.Structures.Drawing.Mark mark)
        {
            System.IntPtr handle = (global::System.IntPtr)global::System.Runtime.InteropServices.GCHandle.Alloc((object)mark);
            *(void**)self = handle.ToPointer();
            return self;
        }

        internal static global::CTMD.CDrawingMarkPtr* GetFirstMarkPtr(std.MarkPtrVector* self)
        {
            global::CTMD.CDrawingMarkPtr* result = *(global::CTMD.CDrawingMarkPtr**)self;
            return result;
        }

        internal static void PushBackMarkPtr(std.MarkPtrVector* self, global::CTMD.CDrawingMarkPtr* _Val)
        {
            StoreValue(self, _Val);
        }

        internal static void ClearMarkPtrVector(std.MarkPtrVector* self)
        {
            ClearReferences(self);
        }

        [global::System.Security.SecuritySafeCritical()]
        internal static global::CDrawingMarkSetImpl GetMarkSetImpl(MarkSetImplHandle* self)
        {
            global::CDrawingMarkSetImpl result;
            System.IntPtr handlePointer = new global::System.IntPtr(*(long*)self);
            System.Runtime.InteropServices.GCHandle handle = ((global::System.Runtime.InteropServices.GCHandle)handlePointer);
            result = (global::CDrawingMarkSetImpl)handle.Target;
            return result;
        }

        internal static MarkSetImplHandle* WrapMarkSetImpl(MarkSetImplHandle* self, global::CDrawingMarkSetImpl markSetImpl)
        {
            System.IntPtr handle = (global::System.IntPtr)global::System.Runtime.InteropServices.GCHandle.Alloc((object)markSetImpl);
            *(void**)self = handle.ToPointer();
            return self;
        }

        internal static global::CTMD.CDrawingMarkSet* GetMarkSet(global::CTMD.CDrawingMarkSetPtr* self)
        {
            global::CTMD.CDrawingMarkSet* result = *(global::CTMD.CDrawingMarkSet**)self;
            return result;
        }

        internal static int* GetIntData(std.dj* self)
        {
            int* result;
            std.dn* storage = (std.dn*)self;
            result = *(int**)storage;
            return result;
        }

        internal static void PushBackInt(std.dj* self, int* _Val)
        {
            PushInt(self, _Val);
        }

        internal static std.MarkPtrAllocator* GetAllocatorMarkPtrAllocator(std.MarkPtrVector* self)
        {
            std.MarkPtrAllocator* result = (std.MarkPtrAllocator*)self;
            return result;
        }

        internal static void DestroyMarkPtrRange(std.MarkPtrVector* self, global::CTMD.CDrawingMarkPtr* _First, global::CTMD.CDrawingMarkPtr* _Last)
        {
        }

        internal static std.MarkPtrAllocator* GetAllocatorMarkPtrAllocatorFromMarkPtrVectorAllocPair(std.MarkPtrVectorAllocPair* self)
        {
            std.MarkPtrAllocator* result = (std.MarkPtrAllocator*)self;
            return result;
        }

        internal static global::CTMD.CDrawingMarkPtr* ForwardMarkPtr(global::CTMD.CDrawingMarkPtr* _Arg)
        {
            global::CTMD.CDrawingMarkPtr* result = _Arg;
            return result;
        }
    }
}
