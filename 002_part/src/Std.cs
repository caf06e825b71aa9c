// Native standard-library layouts of the model part (002): vectors, strings, trees, allocators and
// iterators. Opaque: the functions reach them through raw offsets.
namespace Std
{
    internal struct StringValue
    {
        internal struct _Bxty { }
    }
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
    internal struct gt { }
    internal struct KeyHandle { }
    internal struct kw { }
    internal struct LabelSlot { }
    internal struct lb { }
    internal struct lc { }
    internal struct le { }
    internal struct ListHandle { }
    internal struct lz { }
    internal struct md { }
    internal struct me { }
    internal struct mo { }
    internal struct ModeSlot { }
    internal struct MutexHandle { }
    internal struct my { }
    internal struct Native16Block19 { }
    internal struct Native16Block25 { }
    internal struct Native16Block36 { }
    internal struct Native24Block01 { }
    internal struct Native24Block53 { }
    internal struct Native8Block12 { }
    internal struct Native8Block20 { }
    internal struct Native8Block24 { }
    internal struct Native8Block26 { }
    internal struct NativeBlock24AE { }
    internal struct NativeBlock24D { }
    internal struct NativeBlock24F { }
    internal struct NativeBlock24G { }
    internal struct NativeBlock24H { }
    internal struct NativeBlock24K { }
    internal struct NativeBlock48A { }
    internal struct NativeBlock48C { }
    internal struct NativeBlock8B { }
    internal struct nb { }
    internal struct nl { }
    internal struct PartAllocator { }
    internal struct piecewise_construct_t { }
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
    internal struct StdBlob20 { }
    internal struct StdBlob21 { }
    internal struct StdBlob22 { }
    internal struct StdBlob25 { }
    internal struct StdBlob31 { }
    internal struct StdBlob58 { }
    internal struct StdBlob65 { }
    internal struct StdBlob79 { }
    internal struct StdBlob83 { }
    internal struct ThreadHandle { }
    internal struct TimerHandle { }
    internal struct TokenHandle { }
    internal struct ToolSlot { }
    internal struct TrackSlot { }
    internal struct TurnSlot { }
    internal struct Native24Block32 { }
    internal struct StdBlob09 { }
}
