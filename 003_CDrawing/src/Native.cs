// Native layouts of the drawing part (003) that live in the global namespace: the handle slots of
// the wrappers' managed objects and the placement-new tags. Opaque: the functions reach them through
// raw offsets. Also the drawing side's enums.
global using EnumFrameTypes = DrawingObjectHandler.EnumFrameTypes;

internal struct aaa { }
internal struct aab { }
internal struct aac { }
internal struct aad { }
internal struct abz { }
internal struct dg { }
internal struct dh { }
internal struct di { }
internal struct ECode { }
internal struct em_DrawingType { }
internal struct em_view_vector { }
internal struct gz { }
internal struct ha { }
internal struct oo { }
internal struct op { }
internal struct pg { }
internal struct ph { }
internal struct pj { }
internal struct pk { }
internal struct pl { }
internal struct rp { }
internal struct rq { }
internal struct RxClass { }
internal struct sb { }
internal struct sc { }
internal struct si { }
internal struct sj { }
internal struct sm { }
internal struct sn { }
internal struct sr { }
internal struct ss { }
internal struct STRUCT_ContentCfg { }
internal struct su { }
internal struct sv { }
internal struct tz { }
internal struct wc { }
internal struct we { }
internal struct wg { }
internal struct wj { }
internal struct wk { }
internal struct wr { }
internal struct ws { }
internal struct wu { }
internal struct ww { }
internal struct wx { }
internal struct yb { }
internal struct ye { }
internal struct yf { }
internal struct yh { }
internal struct yj { }
internal struct yk { }
internal struct yl { }
internal struct yx { }
internal struct yy { }
internal struct zh { }
internal struct zx { }
internal struct zy { }
internal struct zz { }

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
        MarkTypeOffline,
        MarkTypeOnline,
    }

    internal enum EnumArrowheadTypes
    {
        NoArrow,
        LineArrow,
        TriangleArrow,
        FilledArrow,
        CircleArrow,
        FilledCircleArrow,
    }

    internal enum EnumPlacingType
    {
        PointPlacing,
        LeaderLinePlacing,
        BaseLinePlacing,
        AlongLinePlacing,
    }

    internal enum EnumPreferredPlacingType
    {
        PointPlacing,
        LinePlacing,
        AlongLinePlacing,
        OutsideObjectPlacing,
        InsideObjectPlacing,
    }

    /// <summary>Frame shapes, numbered as the host numbers them.</summary>
    internal enum EnumFrameTypes
    {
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
