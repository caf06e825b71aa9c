// Native layouts of the core part (001) that live in the global namespace: UI handles, handle
// slots, map heads, nodes and iterators. Opaque: the functions reach them through raw offsets.
internal struct CUICmdInterface { }
/// <summary>
/// Empty structs like this one have no fields, so they are used only through pointers; C# gives an
/// empty struct a size of one byte, so pointer arithmetic on them steps a byte at a time.
/// </summary>
internal struct CUIModelObjectSelector { }
internal struct CUIViewHandler { }
internal struct TeklaInfo { }
internal struct _iobuf { }
internal struct _variant_t { }
internal struct kj { }
internal struct ks { }
internal struct kt { }
/// <summary>
/// Like the other slot structs, it declares no layout, so casting a pointer to it reveals nothing
/// about what lies behind it.
/// </summary>
internal struct NativeBlock16Slot94 { }
internal struct NativeBlock16Slot95 { }
internal struct NativeBlock16Slot96 { }
internal struct NativeBlock16Slot100 { }
internal struct NativeBlock16Slot103 { }
internal struct NativeBlock16Slot104 { }
internal struct NativeBlock16Slot105 { }
internal struct NativeBlock16Slot106 { }
internal struct NativeBlock48Slot39 { }
internal struct NativeBlock72Slot46 { }
internal struct NativeBlock8Slot31 { }
internal struct NativeBlock8Slot33 { }
internal struct NativeBlock8Slot77 { }
internal struct NativeBlock8Slot79 { }
internal struct NativeBlock8Slot80 { }
internal struct NativeBlock8Slot85 { }
internal struct NativeBlock8Slot86 { }
internal struct NativeBlock8Slot88 { }
internal struct NativeBlock8Slot90 { }
internal struct NativeBlock8Slot127 { }
internal struct NativeBlock8Slot128 { }
internal struct NativeBlock8Slot129 { }
internal struct NativeBlock8Slot131 { }
internal struct NativeBlock8Slot132 { }

/// <summary>
/// These nested types only give a type name scope; none of the three holds data.
/// </summary>
internal struct o
{
    internal struct __l2
    {
        internal struct ToLowerLambda { }
    }
}

/// <summary>The running host's release, in release order.</summary>
internal enum ETeklaVersion
{
    /// <summary>
    /// This is zero, the default for an unset field or zeroed memory of this type, so either one
    /// reads as unknown.
    /// </summary>
    ETV_UnKnown,
    /// <summary>
    /// From here each member is one more than the one before, so a later release compares greater,
    /// and inserting a member mid-list would renumber every release after it.
    /// </summary>
    ETV_16_0,
    ETV_16_0_HotFix,
    ETV_17_0,
    ETV_17_0_HotFix,
    ETV_18_0,
    ETV_18_0_SR1,
    ETV_19_0,
    ETV_19_0_HotFix,
    ETV_20_0,
    ETV_20_0_HotFix,
    ETV_21_0,
    ETV_21_0_HotFix,
    ETV_2016_0,
    ETV_2016_0_HotFix,
    ETV_2017_0,
    ETV_2017_0_HotFix,
    ETV_TeklaStructures2018,
    ETV_TeklaStructures2018_HotFix,
    ETV_TeklaStructures2019,
    ETV_TeklaStructures2019_HotFix,
    ETV_TeklaStructures2020,
    ETV_TeklaStructures2020_HotFix,
    ETV_TeklaStructures2021,
    ETV_TeklaStructures2021_HotFix,
    ETV_TeklaStructures2022,
    ETV_TeklaStructures2022_HotFix,
    ETV_TeklaStructures2023,
    ETV_TeklaStructures2023_1,
    ETV_TeklaStructures2024,
    ETV_TeklaStructures2025,
    ETV_TeklaStructures2026,
    ETV_TeklaStructures2027,
    ETV_TeklaStructures2028,
    ETV_TeklaStructures2029,
    ETV_TeklaStructures2030,
}

/// <summary>How a multi-assembly drawing is created.</summary>
internal enum em_MultiCreateType
{
    /// <summary>
    /// This is zero, so a zeroed or unset value reads as this member; the other member is 1.
    /// </summary>
    ByDrawings,
    ByDrawingsUseLayout,
}
