/*
 * Bridges native C++ runtime structures and Tekla Structures automation for the core part. Most
 * accessors read, copy or replace the pointer held in the first 8 bytes of a native holder,
 * iterator or smart pointer. The map and holder clearers hand off to the shared tree and holder
 * helpers, which free the nodes, keys or owned blocks. GetTeklaVersion turns the running program's
 * major and minor version into an ETeklaVersion; the feature gates and several macro runners
 * branch on that value, some choosing Run or Run2 by it. Managed objects enter native memory as
 * GCHandle pointers and are read back through the same handle.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using CTMD;
using NativeLayouts;
using Dynamic.Tekla.Structures;
using std;
using TeklaMacroBuilder;
using static ComRuntime;

internal partial class Module1
{
	/// <summary>
	/// The count _N is in UTF-16 characters, so it is doubled to get bytes: copying 5 characters
	/// moves 10 bytes. Source and destination must not overlap, because the copy goes through
	/// memcpy.
	/// </summary>
	internal static unsafe char* wmemcpy(char* _S1, char* _S2, ulong _N)
	{
		char* result = (char*)memcpy(_S1, _S2, _N * 2uL);
		return result;
	}

	internal static long LongMax()
	{
		long result = 9223372036854775807L;
		return result;
	}

	/// <summary>
	/// Placement form: nothing is allocated and _Size is ignored; the caller constructs into the
	/// storage at _Where, which is returned unchanged.
	/// </summary>
	internal static unsafe void* PlacementNew(ulong _Size, void* _Where)
	{
		void* result = _Where;
		return result;
	}

	internal static unsafe void DestroyExceptionPtr(exception_ptr* self)
	{
		__ExceptionPtrDestroy(self);
	}

	[SpecialName]
	internal static unsafe exception_ptr* AssignExceptionPtr(exception_ptr* self, exception_ptr* _Rhs)
	{
		// __ExceptionPtrCopy replaces what self held with _Rhs's exception, and self is returned
		// so assignments can chain.
		__ExceptionPtrCopy(self, _Rhs);
		return self;
	}

	/// <summary>
	/// The base with no debug iterators keeps no state, so this and the following container-base
	/// and proxy hooks do nothing.
	/// </summary>
	internal static unsafe void InitContainerBase(_Container_base0* self)
	{
	}

	internal static unsafe void CopyContainerBase(_Container_base0* self, _Container_base0* other)
	{
	}

	internal static unsafe void BindContainerAllocator(_Container_base0* self, _Fake_allocator* allocator)
	{
	}

	internal static unsafe void BindIteratorBase(_Iterator_base0* self, void* container)
	{
	}

	/// <summary>
	/// Only the first 8 bytes, the base's single pointer-sized slot, are copied.
	/// </summary>
	internal static unsafe _Iterator_base12* AssignIteratorBase(_Iterator_base12* self, _Iterator_base12* _Right)
	{
		*(long*)self = *(long*)_Right;
		_Iterator_base12* result = self;
		return result;
	}

	internal static unsafe _Fake_proxy_ptr_impl* InitProxyPtr(_Fake_proxy_ptr_impl* self, _Fake_allocator* allocator, _Container_base0* container)
	{
		return self;
	}

	internal static unsafe void ResetProxyPtr(_Fake_proxy_ptr_impl* self)
	{
	}

	[SpecialName]
	internal static unsafe std.he* AssignHandle(std.he* self, std.he* other)
	{
		return self;
	}

	internal static unsafe char* DuplicateWideString(char* _Ptr)
	{
		char* ptr = null;
		// The +1 makes room for the terminator: "ab" has wcslen 2, so 3 characters (6 bytes) are
		// allocated and copied, ending in the source's own zero.
		ulong num = wcslen(_Ptr) + 1;
		ptr = (char*)calloc(num, 2uL);
		if (ptr == null)
		{
			// A failed calloc throws here instead of returning null, so callers never receive
			// null.
			ThrowBadAlloc();
		}
		memcpy(ptr, _Ptr, num * 2);
		char* result = ptr;
		return result;
	}

	internal static unsafe void ClearHqState(std.hq* self)
	{
		NativeBlock16Slot95* head = (NativeBlock16Slot95*)self;
		// DestroyMap ignores its allocator argument; it frees every node and then the head,
		// leaving the head pointer dangling, so the map must not be used again.
		DestroyMap(head, (std.sf*)self);
	}

	internal static unsafe void ClearHsState(std.hs* self)
	{
		NativeBlock16Slot105* head = (NativeBlock16Slot105*)self;
		DestroyMap(head, (std.sd*)self);
	}

	internal static unsafe void ClearHtState(std.ht* self)
	{
		NativeBlock16Slot94* head = (NativeBlock16Slot94*)self;
		DestroyMap(head, (std.sa*)self);
	}

	internal static unsafe void ClearHuState(std.hu* self)
	{
		NativeBlock16Slot104* head = (NativeBlock16Slot104*)self;
		DestroyMap(head, (std.rz*)self);
	}

	internal static unsafe CUICmdInterface* AssignCmdInterface(CUICmdInterface* self, CUICmdInterface* other)
	{
		CUICmdInterface* result = self;
		return result;
	}

	internal static unsafe CUICmdInterface* CopyCmdInterface(CUICmdInterface* self, CUICmdInterface* other)
	{
		CUICmdInterface* result = self;
		return result;
	}

	internal static unsafe CUIModelObjectSelector* AssignModelSelector(CUIModelObjectSelector* self, CUIModelObjectSelector* other)
	{
		*(long*)self = *(long*)other;
		CUIModelObjectSelector* result = self;
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool ReadFileByte(sbyte* _Byte, _iobuf* _File)
	{
		bool result;
		// fgetc returns the byte as 0 to 255, or -1 (EOF) at end of file or on error.
		int num = fgetc(_File);
		if (num == -1)
		{
			result = false;
		}
		else
		{
			*_Byte = (sbyte)num;
			// On failure *_Byte is left as it was, so callers must look at the return value and
			// not at the byte.
			result = true;
		}
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool WriteFileByte(sbyte _Byte, _iobuf* _File)
	{
		// fputc writes its argument converted to unsigned char, so a negative sbyte such as -1
		// still writes byte 255; only an error returns -1 (EOF).
		bool result = fputc((int)_Byte, _File) != -1;
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool UngetFileByte(sbyte* _Byte, _iobuf* _File)
	{
		// The cast through byte matters: pushing back sbyte -1 as an int would pass -1, which is
		// EOF, and ungetc would refuse it; through byte it pushes 255.
		bool result = ungetc((byte)(*_Byte), _File) != -1;
		return result;
	}

	internal static void ThrowIfFailed(int hr)
	{
		// A negative HRESULT marks failure; zero and positive success codes pass through silently.
		if (hr < 0)
		{
			_com_issue_error(hr);
		}
	}

	[SpecialName]
	internal static unsafe _variant_t* CopyVariant(_variant_t* self, _variant_t* varSrc)
	{
		// VariantCopy clears the destination before copying, so self is initialised first to keep
		// that clear from acting on uninitialised memory.
		VariantInit((tagVARIANT*)self);
		int num = VariantCopy((tagVARIANT*)self, (tagVARIANT*)varSrc);
		if (num < 0)
		{
			_com_issue_error(num);
		}
		_variant_t* result = self;
		return result;
	}

	internal static unsafe int ToLowerByte(o.__l2.ToLowerLambda* self, byte c)
	{
		// The byte is widened to 0 to 255 before the call, which keeps it in the range tolower
		// accepts; tolower returns the lowercase form or the input unchanged.
		int result = tolower(c);
		return result;
	}

	internal static unsafe CUIViewHandler* AssignViewHandler(CUIViewHandler* self, CUIViewHandler* other)
	{
		*(long*)self = *(long*)other;
		CUIViewHandler* result = self;
		return result;
	}

	internal static unsafe void ReleaseJeState(std.je* self)
	{
		// The first 8 bytes of the entry are an owning holder; this frees the block it holds but
		// not the entry itself, which ResetJeHolder frees afterwards.
		DestroyHolder((std.lj*)self);
	}

	internal static ETeklaVersion GetTeklaVersion()
	{
		ETeklaVersion result = ETeklaVersion.ETV_UnKnown;
		int major = TeklaProcess.CurrentTeklaVersion.Major;
		int minor = TeklaProcess.CurrentTeklaVersion.Minor;
		// Majors outside 16 to 2030 match none of the branches below and stay ETV_UnKnown; majors
		// 2022 to 2030 still reach their own branches, since this test only assigns the value the
		// result already has.
		if (major < 16 || major > 2021)
		{
			result = ETeklaVersion.ETV_UnKnown;
		}
		if (16 == major)
		{
			// A minor of 0 gives the base release and any other minor the hot-fix value: version
			// 16.1 gives ETV_16_0_HotFix.
			result = ((0 == minor) ? ETeklaVersion.ETV_16_0 : ETeklaVersion.ETV_16_0_HotFix);
		}
		else if (17 == major)
		{
			result = ((0 == minor) ? ETeklaVersion.ETV_17_0 : ETeklaVersion.ETV_17_0_HotFix);
		}
		else if (18 == major)
		{
			// The test is inverted here but chooses the same way: minor 0 gives ETV_18_0, any
			// other minor gives ETV_18_0_SR1.
			result = ((0 != minor) ? ETeklaVersion.ETV_18_0_SR1 : ETeklaVersion.ETV_18_0);
		}
		else if (19 == major)
		{
			result = ((0 == minor) ? ETeklaVersion.ETV_19_0 : ETeklaVersion.ETV_19_0_HotFix);
		}
		else if (20 == major)
		{
			result = ((0 == minor) ? ETeklaVersion.ETV_20_0 : ETeklaVersion.ETV_20_0_HotFix);
		}
		else if (21 == major)
		{
			result = ((0 == minor) ? ETeklaVersion.ETV_21_0 : ETeklaVersion.ETV_21_0_HotFix);
		}
		else if (2016 == major)
		{
			result = ((0 == minor) ? ETeklaVersion.ETV_2016_0 : ETeklaVersion.ETV_2016_0_HotFix);
		}
		else if (2017 == major)
		{
			result = ((0 == minor) ? ETeklaVersion.ETV_2017_0 : ETeklaVersion.ETV_2017_0_HotFix);
		}
		else if (2018 == major)
		{
			result = ((0 == minor) ? ETeklaVersion.ETV_TeklaStructures2018 : ETeklaVersion.ETV_TeklaStructures2018_HotFix);
		}
		else if (2019 == major)
		{
			result = ((0 == minor) ? ETeklaVersion.ETV_TeklaStructures2019 : ETeklaVersion.ETV_TeklaStructures2019_HotFix);
		}
		else if (2020 == major)
		{
			result = ((0 == minor) ? ETeklaVersion.ETV_TeklaStructures2020 : ETeklaVersion.ETV_TeklaStructures2020_HotFix);
		}
		else if (2021 == major)
		{
			result = ((0 == minor) ? ETeklaVersion.ETV_TeklaStructures2021 : ETeklaVersion.ETV_TeklaStructures2021_HotFix);
		}
		else if (2022 == major)
		{
			result = ((0 == minor) ? ETeklaVersion.ETV_TeklaStructures2022 : ETeklaVersion.ETV_TeklaStructures2022_HotFix);
		}
		else if (2023 == major)
		{
			// For 2023 a non-zero minor maps to ETV_TeklaStructures2023_1 rather than a hot-fix
			// value.
			result = ((0 == minor) ? ETeklaVersion.ETV_TeklaStructures2023 : ETeklaVersion.ETV_TeklaStructures2023_1);
		}
		else if (2024 == major)
		{
			// From 2024 on the minor is ignored, so 2024.0 and 2024.1 both give
			// ETV_TeklaStructures2024.
			result = ETeklaVersion.ETV_TeklaStructures2024;
		}
		else if (2025 == major)
		{
			result = ETeklaVersion.ETV_TeklaStructures2025;
		}
		else if (2026 == major)
		{
			result = ETeklaVersion.ETV_TeklaStructures2026;
		}
		else if (2027 == major)
		{
			result = ETeklaVersion.ETV_TeklaStructures2027;
		}
		else if (2028 == major)
		{
			result = ETeklaVersion.ETV_TeklaStructures2028;
		}
		else if (2029 == major)
		{
			result = ETeklaVersion.ETV_TeklaStructures2029;
		}
		else if (2030 == major)
		{
			result = ETeklaVersion.ETV_TeklaStructures2030;
		}
		return result;
	}

	internal static int GetTeklaProcessId()
	{
		int result = TeklaProcess.Id();
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsBlmFeatureAvailable()
	{
		ETeklaVersion version = GetTeklaVersion();
		// The feature is on for versions ordered before ETV_21_0, and on any version when blm is
		// set.
		bool result = version < ETeklaVersion.ETV_21_0 || blm;
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsBllFeatureAvailable()
	{
		ETeklaVersion version = GetTeklaVersion();
		// Same shape as the gate above, with ETV_TeklaStructures2019 as the bound and bll as the
		// switch.
		bool result = version < ETeklaVersion.ETV_TeklaStructures2019 || bll;
		return result;
	}

	internal static double GetNorthDirection()
	{
		double result = 0.0;
		// The value comes straight from the running model's information; the 0.0 default above is
		// always overwritten.
		result = TeklaProcess.GetTeklaModelInfo_NorthDirection();
		double result2 = result;
		return result2;
	}

	internal static void RunPointMarkSetup()
	{
		MacroBuilder macroBuilder = new MacroBuilder();
		// Each PushButton names the button first and its dialog second; both cancel buttons are
		// queued and the macro runs once with both steps.
		macroBuilder.PushButton("pmark_cancel", "pmark_dial");
		macroBuilder.PushButton("smark_cancel", "smark_dial");
		macroBuilder.Run();
	}

	internal static unsafe void ClearJpState(std.jp* self)
	{
		NativeBlock16Slot106* head = (NativeBlock16Slot106*)self;
		DestroyMap(head, (std.rc*)self);
	}

	internal static unsafe void ClearJsState(std.js* self)
	{
		NativeBlock16Slot100* head = (NativeBlock16Slot100*)self;
		DestroyMap(head, (std.rb*)self);
	}

	internal static void RunModelAttributesMacro()
	{
		MacroBuilder macroBuilder = new MacroBuilder();
		// Saving and then loading the model attributes in one macro makes the program reread the
		// attributes it just wrote.
		macroBuilder.Callback("acmd_save_model_attributes", "", "main_frame");
		macroBuilder.Callback("acmd_load_model_attributes", "", "main_frame");
		macroBuilder.Run();
	}

	internal static void ResetSnapSettings()
	{
		MacroBuilder macroBuilder = new MacroBuilder();
		// Every snap switch is set to 0 except gr_free_tb, which is set to 1.
		macroBuilder.ValueChange("main_frame", "gr_points_tb", "0");
		macroBuilder.ValueChange("main_frame", "gr_end_tb", "0");
		macroBuilder.ValueChange("main_frame", "gr_center_tb", "0");
		macroBuilder.ValueChange("main_frame", "gr_mid_tb", "0");
		macroBuilder.ValueChange("main_frame", "gr_intersection_tb", "0");
		macroBuilder.ValueChange("main_frame", "gr_perpendicular_tb", "0");
		macroBuilder.ValueChange("main_frame", "gr_near_tb", "0");
		macroBuilder.ValueChange("main_frame", "gr_extension_tb", "0");
		macroBuilder.ValueChange("main_frame", "gr_free_tb", "1");
		macroBuilder.ValueChange("main_frame", "gr_reference_tb", "0");
		macroBuilder.ValueChange("main_frame", "gr_geometry_tb", "0");
		macroBuilder.Run();
	}

	internal static void ApplyAllSnapSettings()
	{
		MacroBuilder macroBuilder = new MacroBuilder();
		// Switches every snap on except gr_extension_tb and gr_free_tb, which are set to 0.
		macroBuilder.ValueChange("main_frame", "gr_points_tb", "1");
		macroBuilder.ValueChange("main_frame", "gr_end_tb", "1");
		macroBuilder.ValueChange("main_frame", "gr_center_tb", "1");
		macroBuilder.ValueChange("main_frame", "gr_mid_tb", "1");
		macroBuilder.ValueChange("main_frame", "gr_intersection_tb", "1");
		macroBuilder.ValueChange("main_frame", "gr_perpendicular_tb", "1");
		macroBuilder.ValueChange("main_frame", "gr_near_tb", "1");
		macroBuilder.ValueChange("main_frame", "gr_extension_tb", "0");
		macroBuilder.ValueChange("main_frame", "gr_free_tb", "0");
		macroBuilder.ValueChange("main_frame", "gr_reference_tb", "1");
		macroBuilder.ValueChange("main_frame", "gr_geometry_tb", "1");
		macroBuilder.Run();
	}

	internal static void ApplyCenterSnapSettings()
	{
		MacroBuilder macroBuilder = new MacroBuilder();
		// Only gr_center_tb and gr_reference_tb are set to 1; every other snap switch is set to 0.
		macroBuilder.ValueChange("main_frame", "gr_points_tb", "0");
		macroBuilder.ValueChange("main_frame", "gr_end_tb", "0");
		macroBuilder.ValueChange("main_frame", "gr_center_tb", "1");
		macroBuilder.ValueChange("main_frame", "gr_mid_tb", "0");
		macroBuilder.ValueChange("main_frame", "gr_intersection_tb", "0");
		macroBuilder.ValueChange("main_frame", "gr_perpendicular_tb", "0");
		macroBuilder.ValueChange("main_frame", "gr_near_tb", "0");
		macroBuilder.ValueChange("main_frame", "gr_extension_tb", "0");
		macroBuilder.ValueChange("main_frame", "gr_free_tb", "0");
		macroBuilder.ValueChange("main_frame", "gr_reference_tb", "1");
		macroBuilder.ValueChange("main_frame", "gr_geometry_tb", "0");
		macroBuilder.Run();
	}

	internal static void RunMultiAssemblyDrawing(em_MultiCreateType type)
	{
		MacroBuilder macroBuilder = new MacroBuilder();
		// Type 0 sends the plain "by_drawings" argument; every other value uses the layout
		// variant.
		if (type != 0)
		{
			macroBuilder.Callback("acmd_create_multi_assembly_drawing", "by_drawings_use_layout", "main_frame");
		}
		else
		{
			macroBuilder.Callback("acmd_create_multi_assembly_drawing", "by_drawings", "main_frame");
		}
		macroBuilder.Run();
	}

	internal static void RunMultiAssemblyDrawingDefault()
	{
		MacroBuilder macroBuilder = new MacroBuilder();
		macroBuilder.Callback("acmd_create_multi_assembly_drawing", "", "main_frame");
		macroBuilder.Run();
	}

	internal static unsafe CTMD.p.__l8.TeklaVersionRefLambda* StoreTeklaVersion(CTMD.p.__l8.TeklaVersionRefLambda* self, ETeklaVersion* pTeklaVersion)
	{
		*(ETeklaVersion**)self = pTeklaVersion;
		return self;
	}

	internal static unsafe void ClearIntKeyMapState(std.IntKeyMap* self)
	{
		NativeBlock16Slot96* head = (NativeBlock16Slot96*)self;
		DestroyMap(head, (std.IntKeyMapNodeAllocator*)self);
	}

	internal static unsafe void ClearStringKeyMapState(std.StringKeyMap* self)
	{
		NativeBlock16Slot103* head = (NativeBlock16Slot103*)self;
		// String-key maps need DestroyStringKeyMap, which frees each node's key buffer before the
		// node; plain DestroyMap would skip the keys.
		DestroyStringKeyMap(head, (std.StringKeyMapNodeAllocator*)self);
	}

	internal static void RunUndoMacro()
	{
		MacroBuilder macroBuilder = new MacroBuilder();
		ETeklaVersion result = GetTeklaVersion();
		macroBuilder.Callback("acmd_undo", "", "main_frame");
		// Versions ordered before ETV_2017_0 use Run and later ones Run2; the same macro text is
		// queued either way.
		if (result < ETeklaVersion.ETV_2017_0)
		{
			macroBuilder.Run();
		}
		else
		{
			macroBuilder.Run2();
		}
	}

	internal static void RunDeleteSelectedDrawingMacro()
	{
		MacroBuilder macroBuilder = new MacroBuilder();
		ETeklaVersion result = GetTeklaVersion();
		macroBuilder.Callback("acmd_delete_selected_dr", "", "main_frame");
		if (result < ETeklaVersion.ETV_2017_0)
		{
			macroBuilder.Run();
		}
		else
		{
			macroBuilder.Run2();
		}
	}

	internal static void RunDrawingObjectDialogMacro()
	{
		ETeklaVersion result = GetTeklaVersion();
		// Below ETV_TeklaStructures2020 the method does nothing at all.
		if (result >= ETeklaVersion.ETV_TeklaStructures2020)
		{
			MacroBuilder macroBuilder = new MacroBuilder();
			macroBuilder.Callback("acmd_display_selected_drawing_object_dialog", "", "View_10 window_1");
			// Row index 1 of the views table is selected, and its view-properties cell is set to
			// "standard" before the view dialog is opened.
			int[] indeces = new int[1] { 1 };
			macroBuilder.TableSelect("adraw_dial", "table_ViewsTable", indeces);
			macroBuilder.TableValueChange("adraw_dial", "table_ViewsTable", "col_ViewProperties", "standard");
			macroBuilder.PushButton("btnViewProperties", "adraw_dial");
			// The view dialog is changed, saved and closed before the drawing dialog's modify,
			// apply and OK buttons are pressed, so the changed view properties are in place when
			// the drawing is modified.
			macroBuilder.ValueChange("view_dial", "gr_vnp_collect_by", "0");
			macroBuilder.PushButton("gr_view_save", "view_dial");
			macroBuilder.PushButton("btnClose", "view_dial");
			macroBuilder.PushButton("gr_adraw_modify", "adraw_dial");
			macroBuilder.PushButton("gr_adraw_apply", "adraw_dial");
			macroBuilder.PushButton("gr_adraw_ok", "adraw_dial");
			macroBuilder.Run2();
		}
	}

	internal static void RunSaveModelMacro()
	{
		MacroBuilder macroBuilder = new MacroBuilder();
		macroBuilder.Callback("acmd_save_model", "", "main_frame");
		if (GetTeklaVersion() < ETeklaVersion.ETV_2016_0)
		{
			macroBuilder.Run();
		}
		else
		{
			macroBuilder.Run2();
		}
	}

	internal static void RunSaveDrawingMacro()
	{
		MacroBuilder macroBuilder = new MacroBuilder();
		// Older versions save through the edit-drawing callback; from ETV_2016_0 on, the save goes
		// through the command repository and Run2.
		if (GetTeklaVersion() < ETeklaVersion.ETV_2016_0)
		{
			macroBuilder.Callback("acmd_save_database_edit_drawing", "", "main_frame");
			macroBuilder.Run();
		}
		else
		{
			macroBuilder.InvokeCommand("CommandRepository", "Common.Save_Drawing");
			macroBuilder.Run2();
		}
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool KiNotEquals(NativeBlock8Slot128* self, NativeBlock8Slot128* _Right)
	{
		// Iterators are compared by the address they hold, so two iterators are equal only at the
		// same element.
		bool result = *(long*)self != *(long*)_Right;
		return result;
	}

	internal static unsafe NativeBlock8Slot128* AdvanceKi(NativeBlock8Slot128* self)
	{
		*(long*)self += 64L;
		NativeBlock8Slot128* result = self;
		return result;
	}

	internal static unsafe std.je* ReadKiTarget(NativeBlock8Slot128* self)
	{
		std.je* result = *(std.je**)self;
		return result;
	}

	internal static unsafe kj* AllocModelObjectHandle(kj* self, Dynamic.Tekla.Structures.Model.ModelObject _Val)
	{
		// A normal GCHandle keeps the object alive and reachable from native code until the handle
		// is freed; only its pointer value is stored in the native slot.
		IntPtr handle = (IntPtr)GCHandle.Alloc(_Val);
		*(void**)self = handle.ToPointer();
		return self;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool KkNotEquals(std.kk* self, std.kk* _Right)
	{
		bool result = *(long*)self != *(long*)_Right;
		return result;
	}

	internal static unsafe NativeBlock8Slot86* ClearKgState(NativeBlock8Slot86* self)
	{
		// Despite the name, this advances the tree iterator to the next node in key order and
		// returns it.
		AdvanceTreeIterator((NativeBlock8Slot77*)self);
		NativeBlock8Slot86* result = self;
		return result;
	}

	internal static unsafe std.kl* OffsetKg(NativeBlock8Slot86* self)
	{
		// A map node's key and mapped value begin 32 bytes in, after the left, parent and right
		// links and the colour and is-nil bytes.
		std.kl* result = (std.kl*)(*(long*)self + 32L);
		return result;
	}

	internal static unsafe NativeBlock8Slot33* EmplaceKn(std.StringKeyTree* self, NativeBlock8Slot33* _Result, std.StringKey* _Keyval)
	{
		NativeBlock8Slot33* result;
		// Only a lookup happens: the result is the matching node, or the tree's head when the key
		// is absent, and no node is inserted.
		NativeBlock72Slot46* node = FindByStringKey(self, _Keyval);
		*(NativeBlock72Slot46**)_Result = node;
		result = _Result;
		return result;
	}

	internal static unsafe NativeBlock8Slot33* CopyStringKeyTreeToKn(std.StringKeyTree* self, NativeBlock8Slot33* _Result)
	{
		NativeBlock8Slot33* result;
		// The tree's first word is its head node, the value the find methods return on a miss, so
		// comparing a lookup's result against this tells whether the key was found.
		NativeBlock72Slot46* node = *(NativeBlock72Slot46**)(NativeBlock16Slot103*)self;
		*(NativeBlock72Slot46**)_Result = node;
		result = _Result;
		return result;
	}

	internal static unsafe void ClearStringKeyTreeState(std.StringKeyTree* self)
	{
		NativeBlock16Slot103* head = (NativeBlock16Slot103*)self;
		DestroyStringKeyMap(head, (std.StringKeyMapNodeAllocator*)self);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool KoNotEquals(std.ko* self, std.ko* _Right)
	{
		bool result = *(long*)self != *(long*)_Right;
		return result;
	}

	internal static unsafe std.IntKeyMap* AssignIntKeyMap(std.IntKeyMap* self, std.IntKeyMap* _Right)
	{
		// Copies the source's nodes byte-for-byte in the same shape with no per-value copier,
		// after freeing the current nodes; assigning a map to itself changes nothing.
		AssignIntKeyMap((std.IntKeyTree*)self, (std.IntKeyTree*)_Right);
		return self;
	}

	internal static unsafe NativeBlock8Slot31* EmplaceKr(std.IntKeyTree* self, NativeBlock8Slot31* _Result, int* _Keyval)
	{
		NativeBlock8Slot31* result;
		NativeBlock48Slot39* node = FindByIntKey(self, _Keyval);
		*(NativeBlock48Slot39**)_Result = node;
		result = _Result;
		return result;
	}

	internal static unsafe NativeBlock8Slot31* CopyIntKeyTreeToKr(std.IntKeyTree* self, NativeBlock8Slot31* _Result)
	{
		NativeBlock8Slot31* result;
		NativeBlock48Slot39* node = *(NativeBlock48Slot39**)(NativeBlock16Slot96*)self;
		*(NativeBlock48Slot39**)_Result = node;
		result = _Result;
		return result;
	}

	internal static unsafe void ClearIntKeyTreeState(std.IntKeyTree* self)
	{
		NativeBlock16Slot96* head = (NativeBlock16Slot96*)self;
		DestroyMap(head, (std.IntKeyMapNodeAllocator*)self);
	}

	internal static unsafe ks* AllocMarkHandle(ks* self, Dynamic.Tekla.Structures.Drawing.Mark _Val)
	{
		IntPtr handle = (IntPtr)GCHandle.Alloc(_Val);
		*(void**)self = handle.ToPointer();
		return self;
	}

	[SecuritySafeCritical]
	internal static unsafe Dynamic.Tekla.Structures.Drawing.ModelObject GetDrawingModelObject(kt* self)
	{
		IntPtr pointer = new IntPtr(*(long*)self);
		// The stored pointer is turned back into the handle made by an Alloc method; the handle is
		// not freed here, so the object stays pinned as reachable.
		GCHandle handle = (GCHandle)pointer;
		// The cast throws InvalidCastException if the handle's target is not a drawing
		// ModelObject.
		Dynamic.Tekla.Structures.Drawing.ModelObject target = (Dynamic.Tekla.Structures.Drawing.ModelObject)handle.Target;
		return target;
	}

	internal static unsafe std.kv* OffsetKb(NativeBlock8Slot80* self)
	{
		std.kv* result = (std.kv*)(*(long*)self + 32L);
		return result;
	}

	internal static unsafe CTMD.kw* GetKaTarget(std.ka* self)
	{
		CTMD.kw* result = *(CTMD.kw**)self;
		return result;
	}

	internal static unsafe void ClearKaState(std.ka* self)
	{
		DestroyHolder(self);
	}

	internal static unsafe CTMD.ei* GetKcValue(std.kc* self)
	{
		CTMD.ei* result = *(CTMD.ei**)self;
		return result;
	}

	internal static unsafe void SetKcValue(std.kc* self, CTMD.ei* _Val)
	{
		// ResetHolder stores the new pointer first and then frees the old block, so passing null
		// just frees and empties the holder.
		ResetHolder(self, _Val);
	}

	internal static unsafe void SetKcValueAlt(std.kc* self, CTMD.ei* _Val)
	{
		ResetHolder(self, _Val);
	}

	internal static unsafe void ClearKcState(std.kc* self)
	{
		DestroyHolder(self);
	}

	internal static unsafe std.kz* IdentityKz(std.kz* self)
	{
		return self;
	}

	internal static unsafe CTMD.ie* GetJwTarget(std.jw* self)
	{
		CTMD.ie* result = *(CTMD.ie**)self;
		return result;
	}

	internal static unsafe CTMD.la* GetJvTarget(std.jv* self)
	{
		CTMD.la* result = *(CTMD.la**)self;
		return result;
	}

	internal static unsafe void ClearJvState(std.jv* self)
	{
		DestroyHolder(self);
	}

	internal static unsafe NativeBlock8Slot88* ClearJtState(NativeBlock8Slot88* self)
	{
		AdvanceTreeIterator((NativeBlock8Slot79*)self);
		NativeBlock8Slot88* result = self;
		return result;
	}

	internal static unsafe std.ju* OffsetJt(NativeBlock8Slot88* self)
	{
		std.ju* result = (std.ju*)(*(long*)self + 32L);
		return result;
	}

	internal static unsafe void ClearLcState(std.lc* self)
	{
		NativeBlock16Slot100* head = (NativeBlock16Slot100*)self;
		DestroyMap(head, (std.rb*)self);
	}

	internal static unsafe NativeBlock8Slot90* ClearJqState(NativeBlock8Slot90* self)
	{
		AdvanceTreeIterator((NativeBlock8Slot85*)self);
		NativeBlock8Slot90* result = self;
		return result;
	}

	internal static unsafe std.jr* OffsetJq(NativeBlock8Slot90* self)
	{
		std.jr* result = (std.jr*)(*(long*)self + 32L);
		return result;
	}

	internal static unsafe void ClearLeState(std.le* self)
	{
		NativeBlock16Slot106* head = (NativeBlock16Slot106*)self;
		DestroyMap(head, (std.rc*)self);
	}

	internal static unsafe CTMD.ic* GetJoTarget(std.jo* self)
	{
		CTMD.ic* result = *(CTMD.ic**)self;
		return result;
	}

	internal static unsafe void ClearJoState(std.jo* self)
	{
		DestroyHolder(self);
	}

	internal static unsafe CTMD.ir* IndexCoreMarkPtrVector(std.CoreMarkPtrVector* self, ulong _Pos)
	{
		// Each element is an 8-byte smart pointer, so element 3 sits 24 bytes past the first; _Pos
		// must be below the element count because nothing checks it.
		CTMD.ir* result = (CTMD.ir*)(*(long*)self + (long)(_Pos * 8uL));
		return result;
	}

	internal static unsafe CTMD.ir* GetCoreMarkPtrVectorFirst(std.CoreMarkPtrVector* self)
	{
		CTMD.ir* result = *(CTMD.ir**)self;
		return result;
	}

	internal static unsafe NativeBlock8Slot129* CopyCoreMarkPtrVectorTo(std.CoreMarkPtrVector* self, NativeBlock8Slot129* _Result)
	{
		*(long*)_Result = *(long*)self;
		NativeBlock8Slot129* result = _Result;
		return result;
	}

	internal static unsafe void ClearCoreMarkPtrVectorState(std.CoreMarkPtrVector* self)
	{
		// Each element is released before the storage is freed and the vector's three pointers are
		// zeroed.
		DestroyReferenceVector(self);
	}

	internal static unsafe ulong* MinULongPointer(ulong* _Left, ulong* _Right)
	{
		// On a tie the left pointer is returned, because the test is strictly less-than.
		ulong* result = ((*_Right < *_Left) ? _Right : _Left);
		return result;
	}

	internal static unsafe sbyte ToSByte(int* _Meta)
	{
		// Only the low 8 bits are kept: 300 becomes 44 and 200 becomes -56.
		sbyte result = (sbyte)(*_Meta);
		return result;
	}

	internal static unsafe CTMD.jh* GetJiTarget(std.ji* self)
	{
		CTMD.jh* result = *(CTMD.jh**)self;
		return result;
	}

	internal static unsafe void SetJiTarget(std.ji* self, CTMD.jh* _Val)
	{
		ResetHolder(self, _Val);
	}

	internal static unsafe void ClearJiState(std.ji* self)
	{
		DestroyHolder(self);
	}

	internal static unsafe CTMD.jm* GetJgTarget(std.jg* self)
	{
		CTMD.jm* result = *(CTMD.jm**)self;
		return result;
	}

	internal static unsafe void SetJfInfo(std.jf* self, TeklaInfo* _Val)
	{
		ResetHolder(self, _Val);
	}

	internal static unsafe void ClearJfState(std.jf* self)
	{
		DestroyHolder(self);
	}

	internal static unsafe void ClearLjState(std.lj* self)
	{
		DestroyHolder(self);
	}

	internal static unsafe NativeBlock8Slot132* CopyJdTo(std.jd* self, NativeBlock8Slot132* _Result)
	{
		*(long*)_Result = *(long*)self;
		NativeBlock8Slot132* result = _Result;
		return result;
	}

	internal static unsafe void SetJdTarget(std.jd* self, std.je* _Val)
	{
		// The old entry's own holder is freed first, then the entry; passing null empties the
		// holder.
		ResetJeHolder(self, _Val);
	}

	internal static unsafe void ClearJdState(std.jd* self)
	{
		DestroyJeHolder(self);
	}

	internal static unsafe std.StringKey* GetIyTarget(NativeBlock8Slot131* self)
	{
		std.StringKey* result = *(std.StringKey**)self;
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool CeNotEquals(NativeBlock8Slot127* self, NativeBlock8Slot127* _Right)
	{
		bool result = *(long*)self != *(long*)_Right;
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsIrNotNull(CTMD.ir* self)
	{
		// These two checks look only at the stored pointer, not at the object it points to.
		bool result = *(long*)self != 0;
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsIrNull(CTMD.ir* self)
	{
		bool result = *(long*)self == 0;
		return result;
	}

	internal static unsafe CDrawingMark* GetIrMark(CTMD.ir* self)
	{
		CDrawingMark* result = *(CDrawingMark**)self;
		return result;
	}

	internal static unsafe CTMD.ir* AssignIrMark(CTMD.ir* self, CTMD.ir* pObject)
	{
		CDrawingMark* ptr = *(CDrawingMark**)pObject;
		// The source's raw pointer is handed to AssignReference, which does the assignment into
		// self's slot.
		AssignReference(self, ptr);
		CTMD.ir* result = self;
		return result;
	}

	internal static unsafe CDrawingDrawing* GetKdDrawing(CTMD.kd* self)
	{
		CDrawingDrawing* result = *(CDrawingDrawing**)self;
		return result;
	}

	internal static unsafe CTMD.kd* AssignKdDrawing(CTMD.kd* self, CTMD.kd* pObject)
	{
		CDrawingDrawing* ptr = *(CDrawingDrawing**)pObject;
		AssignReference(self, ptr);
		CTMD.kd* result = self;
		return result;
	}

	internal static unsafe CModelBoltXYList* GetIpBoltXYList(CTMD.ip* self)
	{
		CModelBoltXYList* result = *(CModelBoltXYList**)self;
		return result;
	}

	internal static unsafe CModelBoltCircle* GetIoBoltCircle(CTMD.io* self)
	{
		CModelBoltCircle* result = *(CModelBoltCircle**)self;
		return result;
	}

	internal static unsafe CModelBoltArray* GetImBoltArray(CTMD.im* self)
	{
		CModelBoltArray* result = *(CModelBoltArray**)self;
		return result;
	}

	internal static unsafe CModelPolyBeam* GetIlPolyBeam(CTMD.il* self)
	{
		CModelPolyBeam* result = *(CModelPolyBeam**)self;
		return result;
	}

	internal static unsafe CModelContourPlate* GetIkContourPlate(CTMD.ik* self)
	{
		CModelContourPlate* result = *(CModelContourPlate**)self;
		return result;
	}

	internal static unsafe CModelBeam* GetIjBeam(CTMD.ij* self)
	{
		CModelBeam* result = *(CModelBeam**)self;
		return result;
	}

	internal static unsafe CModelPart* GetIiPart(CTMD.ii* self)
	{
		CModelPart* result = *(CModelPart**)self;
		return result;
	}

	internal static unsafe void SetIhPoint(std.ih* self, CGEO.CGeoPoint3d* _Val)
	{
		// Takes ownership of _Val and frees any point the holder held before.
		ResetHolder(self, _Val);
	}

	internal static unsafe void ClearIhState(std.ih* self)
	{
		DestroyHolder(self);
	}

	internal static unsafe CModelAssembly* GetIgAssembly(CTMD.ig* self)
	{
		CModelAssembly* result = *(CModelAssembly**)self;
		return result;
	}

	internal static unsafe CModelAssembly* GetIgAssemblyCopy(CTMD.ig* self)
	{
		CModelAssembly* result = *(CModelAssembly**)self;
		return result;
	}

	internal static unsafe CDrawingView* GetIeView(CTMD.ie* self)
	{
		CDrawingView* result = *(CDrawingView**)self;
		return result;
	}

	internal static unsafe CDrawingView* GetIeViewCopy(CTMD.ie* self)
	{
		CDrawingView* result = *(CDrawingView**)self;
		return result;
	}

	internal static unsafe void ClearIbState(std.ib* self)
	{
		DestroyHolder(self);
	}

	internal static unsafe void ClearNqState(std.nq* self)
	{
		// These last clearers free each map's nodes and then its head, through DestroyMap, and
		// leave the map unusable.
		NativeBlock16Slot104* head = (NativeBlock16Slot104*)self;
		DestroyMap(head, (std.rz*)self);
	}

	internal static unsafe void ClearNrState(std.nr* self)
	{
		NativeBlock16Slot94* head = (NativeBlock16Slot94*)self;
		DestroyMap(head, (std.sa*)self);
	}

	internal static unsafe void ClearNsState(std.ns* self)
	{
		NativeBlock16Slot105* head = (NativeBlock16Slot105*)self;
		DestroyMap(head, (std.sd*)self);
	}

	internal static unsafe void ClearNtState(std.nt* self)
	{
		NativeBlock16Slot95* head = (NativeBlock16Slot95*)self;
		DestroyMap(head, (std.sf*)self);
	}
}
