// Native layouts of the drawing part (003) that live in the global namespace: the handle slots of
// the wrappers' managed objects and the placement-new tags. Opaque: the functions reach them through
// raw offsets. Also the drawing side's enums.
global using EnumFrameTypes = DrawingObjectHandler.EnumFrameTypes;

/// <summary>
/// The handle structs declare no fields, and code uses them only through pointers. Those pointers
/// are cast to long* and the first eight bytes hold a GCHandle value, so sizeof on these types says
/// nothing about the size of the native slot.
/// </summary>
internal struct TeklaDimensionBaseHandle { }
internal struct TeklaMarkBaseHandle { }
internal struct TeklaMarkSetHandle { }
internal struct ViewImplHandle { }
internal struct ViewBaseImplHandle { }
internal struct TeklaAngleDimensionHandle { }
internal struct TeklaViewBaseHandle { }
internal struct Angle3PDimensionImplHandle { }
internal struct ECode { }
internal struct em_DrawingType { }
internal struct em_view_vector { }
internal struct TeklaAssemblyDrawingHandle { }
internal struct AssemblyDrawingImplHandle { }
internal struct ContainerElementImplHandle { }
internal struct TeklaFrameHandle { }
internal struct TeklaDrawingPartHandle { }
internal struct TeklaDrawingModelObjectHandle { }
internal struct TeklaContainerViewHandle { }
internal struct TeklaViewHandle { }
internal struct ContainerViewImplHandle { }
internal struct TeklaDatabaseObjectHandle { }
internal struct DatabaseObjectImplHandle { }
/// <summary>
/// RxClass is also fieldless. Descriptor pointers in the accessors use the CTMD types instead.
/// </summary>
internal struct RxClass { }
internal struct TeklaDrawingObjectHandle { }
internal struct DrawingImplHandle { }
internal struct TeklaDrawingHandle { }
internal struct DrawingObjectImplHandle { }
internal struct TeklaDwgObjectHandle { }
internal struct DwgObjectImplHandle { }
internal struct EmbeddedObjectBaseImplHandle { }
internal struct FrameImplHandle { }
internal struct STRUCT_ContentCfg { }
internal struct TeklaSinglePartDrawingHandle { }
internal struct GADrawingImplHandle { }
internal struct DrawingHandlerImplHandle { }
internal struct TeklaLevelMarkHandle { }
internal struct MarkImplHandle { }
internal struct MarkBaseImplHandle { }
internal struct TeklaMarkHandle { }
internal struct MarkSetImplHandle { }
internal struct DrawingModelObjectImplHandle { }
internal struct MultiDrawingImplHandle { }
internal struct DrawingRootImplHandle { }
internal struct TeklaRadiusDimensionHandle { }
internal struct RadiusDimensionImplHandle { }
internal struct yb { }
internal struct SectionMarkImplHandle { }
internal struct SectionMarkBaseImplHandle { }
internal struct SinglePartDrawingImplHandle { }
internal struct TeklaContainerElementHandle { }
internal struct TeklaStraightDimensionHandle { }
internal struct StraightDimensionImplHandle { }
internal struct TeklaStraightDimensionSetHandle { }
internal struct StraightDimensionSetImplHandle { }
internal struct TextImplHandle { }
internal struct TeklaTextHandle { }
internal struct TeklaDimensionSetBaseHandle { }
internal struct TeklaSectionMarkHandle { }

internal struct a
{
    internal struct bs { }
    internal struct cr { }
    internal struct cs { }
    internal struct cv { }
    internal struct dy { }
    internal struct dz { }
}

internal struct ad
{
    /// <summary>
    /// An empty tag type. An identically named type is nested in each of the next two structs as
    /// well.
    /// </summary>
    internal struct __clr_placement_new_t { }
}

internal struct au
{
    internal struct __clr_placement_new_t { }
}

internal struct g
{
    internal struct __clr_placement_new_t { }
}

/// <summary>The drawing side's enums for marks, frames and colours.</summary>
internal static class DrawingObjectHandler
{
    /// <summary>Whether a mark is tied to a model object (online) or not.</summary>
    internal enum EnumMarkType
    {
        /// <summary>
        /// Implicit values: MarkTypeOffline is 0 and MarkTypeOnline is 1.
        /// </summary>
        MarkTypeOffline,
        MarkTypeOnline,
    }

    /// <summary>
    /// Members take 0 to 5 in order, NoArrow 0 through FilledCircleArrow 5. Reordering them changes
    /// the numbers they stand for.
    /// </summary>
    internal enum EnumArrowheadTypes
    {
        NoArrow,
        LineArrow,
        TriangleArrow,
        FilledArrow,
        CircleArrow,
        FilledCircleArrow,
    }

    /// <summary>
    /// Runs from PointPlacing 0 to AlongLinePlacing 3. Equal names do not share values with
    /// EnumPreferredPlacingType: AlongLinePlacing is 3 here and 2 there.
    /// </summary>
    internal enum EnumPlacingType
    {
        PointPlacing,
        LeaderLinePlacing,
        BaseLinePlacing,
        AlongLinePlacing,
    }

    internal enum EnumPreferredPlacingType
    {
        /// <summary>
        /// PointPlacing is 0 in both enums, but from LinePlacing on the numbering differs from
        /// EnumPlacingType.
        /// </summary>
        PointPlacing,
        LinePlacing,
        AlongLinePlacing,
        OutsideObjectPlacing,
        InsideObjectPlacing,
    }

    /// <summary>Frame shapes, numbered as the host numbers them.</summary>
    internal enum EnumFrameTypes
    {
        /// <summary>
        /// Runs from None 0 to Rounded 8. SetTextFrameType sends these integers unchanged, so
        /// reordering members changes the frame that is requested.
        /// </summary>
        None,
        Rectangular,
        Circle,
        Triangle,
        Diamond,
        Hexagon,
        Line,
        Sharpened,
        Rounded,
    }

    /// <summary>Colours, numbered from 153 on; the host numbers the same colours from 0.</summary>
    internal enum EnumColorType
    {
        /// <summary>
        /// Only the first member is set explicitly; each later one is one higher, so ColorBlack is
        /// 154, ColorRed 155 and ColorMagenta 160.
        /// </summary>
        ColorInvisible = 153,
        ColorBlack,
        ColorRed,
        ColorGreen,
        ColorBlue,
        ColorCyan,
        ColorYellow,
        ColorMagenta,
    }
}
