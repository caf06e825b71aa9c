// Native layouts of the model part (002) that live in the global namespace.
internal struct b
{
    internal struct Progress { }
}

internal struct AssmblyInfo { }
internal struct be
{
    internal struct __clr_placement_new_t { }
}

internal struct BufferHandle { }
internal struct ChannelHandle { }
internal struct CursorHandle { }
internal struct FlagSlot { }
internal struct ModuleHandle { }
internal struct PoolHandle { }
internal struct NodeSlot { }
internal struct StageSlot { }
internal struct gxMiContext
{
    internal struct MultiBoxInfo { }
    internal struct MultiHInfo { }
}
internal struct SquadSlot { }
internal struct aw
{
    internal struct __clr_placement_new_t { }
}
internal struct LayerSlot { }
internal struct TileSlot { }
internal struct PathSlot { }
internal struct EdgeSlot { }
internal struct ColorSlot { }
internal struct FrameSlot { }
internal struct GroupSlot { }
internal struct ItemSlot { }
internal struct RoundSlot { }
