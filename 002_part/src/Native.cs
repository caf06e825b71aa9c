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
