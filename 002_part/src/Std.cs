// Native standard-library layouts of the model part (002): vectors, strings, trees, allocators and
// iterators. Opaque: the functions reach them through raw offsets.
namespace Std
{
    internal struct _Container_base0 { }
    internal struct _Equal_allocators { }
    internal struct _Fake_allocator { }
    internal struct _Fake_proxy_ptr_impl { }
    internal struct _Value_init_tag { }
    internal struct CardSlot { }
    internal struct CharAllocator { }
    internal struct ContourAllocator { }
    internal struct ContourPointAllocator { }
    internal struct CopyTag { }
    internal struct DeallocTag { }
    internal struct ElementRef { }
    internal struct EventHandle { }
    internal struct FileHandle { }
    internal struct FlagSlot { }
    internal struct KeyHandle { }
    internal struct LabelSlot { }
    internal struct ModeSlot { }
    internal struct MutexHandle { }
    internal struct Native24Block01 { }
    internal struct NativeBlock24D { }
    internal struct NativeBlock24G { }
    internal struct NativeBlock24H { }
    internal struct NativeBlock24K { }
    internal struct PartAllocator { }
    internal struct PipeHandle { }
    internal struct Point3dAllocator { }
    internal struct PortHandle { }
    internal struct QueueHandle { }
    internal struct RegionHandle { }
    internal struct RoundSlot { }
    internal struct RouteSlot { }
    internal struct SocketHandle { }
    internal struct StateSlot { }
    internal struct StdBlob18 { }
    internal struct StdBlob21 { }
    internal struct StdBlob22 { }
    internal struct StdBlob25 { }
    internal struct StdBlob31 { }
    internal struct StringValue
    {
        internal struct _Bxty { }
    }
    internal struct ThreadHandle { }
    internal struct TimerHandle { }
    internal struct TokenHandle { }
    internal struct ToolSlot { }
    internal struct TrackSlot { }
    internal struct TurnSlot { }
}
