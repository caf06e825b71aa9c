// Native layouts of the model part (002) that live in the global namespace.
internal struct b
{
    internal struct Progress { }
}

internal struct AssmblyInfo { }
internal struct be
{
    /// <summary>
    /// Empty struct: a value of it carries no data, so all it can contribute where it is used is
    /// its type.
    /// </summary>
    internal struct __clr_placement_new_t { }
}

/// <summary>
/// Like the other handle structs in this file, it declares no fields, so C# code can only pass
/// pointers to it along or cast them, never read members through them.
/// </summary>
internal struct CutPlaneImplHandle { }
internal struct DataBaseImplHandle { }
internal struct ContourPointImplHandle { }
internal struct TeklaContourPointHandle { }
internal struct BaseComponentImplHandle { }
internal struct ContourPlateImplHandle { }
internal struct ModelObjectImplHandle { }
internal struct TeklaMaterialHandle { }
internal struct gxMiContext
{
    internal struct MultiBoxInfo { }
    internal struct MultiHInfo { }
}
internal struct TeklaLoopHandle { }
internal struct aw
{
    internal struct __clr_placement_new_t { }
}
internal struct LoopImplHandle { }
internal struct NumberingSeriesImplHandle { }
internal struct TeklaBaseWeldHandle { }
internal struct OffsetImplHandle { }
internal struct LogicalWeldImplHandle { }
internal struct MaterialImplHandle { }
internal struct TeklaObjectHandle { }
internal struct TeklaPhaseHandle { }
internal struct TeklaNumberingSeriesHandle { }
