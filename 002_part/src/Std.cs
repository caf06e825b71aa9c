// Native standard-library layouts of the model part (002): vectors, strings, trees, allocators and
// iterators. Opaque: the functions reach them through raw offsets.
namespace Std
{
    /// <summary>A vector&lt;bool&gt; iterator: the 32-bit word and the bit within it.</summary>
    internal struct Native16Block42
    {
        internal unsafe uint* Word;
        internal ulong Bit;
    }
    internal struct Native16Block44
    {
        internal unsafe uint* Word;
        internal ulong Bit;
    }
    internal struct StringValue
    {
        internal struct _Bxty { }
    }
    internal struct _Container_base0 { }
    internal struct _Equal_allocators { }
    internal struct _Fake_allocator { }
    internal struct _Fake_proxy_ptr_impl { }
    internal struct _Value_init_tag { }
    internal struct TeklaPositionHandle { }
    internal struct CharAllocator { }
    internal struct ContourAllocator { }
    internal struct ContourPointAllocator { }
    internal struct CopyTag { }
    internal struct DeallocTag { }
    internal struct ElementRef { }
    internal struct BoltArrayImplHandle { }
    internal struct BeamImplHandle { }
    internal struct gt { }
    internal struct ChamferImplHandle { }
    internal struct kw { }
    internal struct TeklaOffsetHandle { }
    internal struct lb { }
    internal struct lc { }
    internal struct le { }
    internal struct StringLessComparer { }
    internal struct lz { }
    internal struct md { }
    internal struct me { }
    internal struct mo { }
    internal struct TeklaContourHandle { }
    internal struct BoltCircleImplHandle { }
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
    internal struct BoltGroupImplHandle { }
    internal struct Point3dAllocator { }
    internal struct BooleanPartImplHandle { }
    internal struct ComponentImplHandle { }
    internal struct ContourImplHandle { }
    internal struct TeklaAssemblyHandle { }
    internal struct BoltXYListImplHandle { }
    internal struct TeklaChamferHandle { }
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
    internal struct BaseWeldImplHandle { }
    internal struct AssemblyImplHandle { }
    internal struct BooleanImplHandle { }
    internal struct TeklaPartHandle { }
    internal struct TeklaPointHandle { }
    internal struct TeklaModelObjectHandle { }
    internal struct Native24Block32 { }
    internal struct StdBlob09 { }
    internal struct ValueRef { }
    internal struct BoxInfoRange { }
    internal struct StdBlob78 { }
    internal struct TreeNodeRef { }
    internal struct Native72Block01 { }
    internal struct AllocatorRefI { }
    internal struct Native16Block37 { }
    internal struct Native16Block27 { }
    internal struct NativeBlock24Q { }
    internal struct SetHandle { }
    internal struct AguRef { }
    internal struct StdBlob26 { }
    internal struct Loop3DAllocatorRef { }
    internal struct AllocatorRefM { }
    internal struct sp { }
    internal struct Native24Block13 { }
    internal struct StdBlob33 { }
    internal struct NativeBlock24L { }
    internal struct _One_then_variadic_args_t { }
    internal struct AgtRef { }
    internal struct StdBlob34 { }
    internal struct _Iterator_base0 { }
    internal struct StdBlob87 { }
    internal struct ReturnRefYz { }
    internal struct IntAllocator { }
    internal struct EntryRef { }
    internal struct ReturnRefZa { }
    internal struct AllocatorRefJ { }
    internal struct Native16Block40 { }
    internal struct Loop3DAllocator { }
    internal struct NativeBlock24U { }
    internal struct EntryAllocator { }
    internal struct IteratorRef { }
    internal struct CastRange { }
    internal struct BoltAllocator { }
    internal struct StdBlob19 { }
    internal struct Native8Block15 { }
    internal struct Native16Block32 { }
    internal struct StdBlob36 { }
    internal struct NativeBlock24S { }
    internal struct ListHandle2 { }
    internal struct NativeBlock24P { }
    internal struct ListBase2 { }
    internal struct NativeBlock40C { }
    internal struct PairHeadRef { }
    internal struct VectorRef { }
    internal struct ListBase { }
    internal struct HInfoRange { }
    internal struct AllocatorRefO { }
    internal struct Native72Block02 { }
    internal struct StdBlob59 { }
    internal struct BufferHandle { }
    internal struct NativeBlock24AI { }
    internal struct NodeHandle { }
    internal struct ContainerRef { }
    internal struct ListNodeAgm { }
    internal struct NativeBlock40A { }
    internal struct VectorBase { }
    internal struct IntRange { }
    internal struct ElementRefUm { }
    internal struct NativeBlock24E { }
    internal struct AgpRef { }
    internal struct TreeBase
    {
        internal struct _Copy_tag { }
    }
    internal struct NativeBlock40D { }
    internal struct NativeBlock32C { }
    internal struct st_GeoPoint3d { }
    internal struct CModelFace { }
    internal struct ArrayAllocator { }
    internal struct st_typicalLine { }
    internal struct ContourDataAllocator { }
    internal struct NodeList2 { }
    internal struct Native16Block31 { }
    internal struct TypicalLineAllocator { }
    internal struct PartImplHandle { }
    internal struct PlacementTagOwnerA
    {
        internal struct __clr_placement_new_t { }
    }
    internal struct TeklaSolidHandle { }
    internal struct NativeBlock24X { }
    internal struct IteratorPair4 { }
    internal struct NativeList3 { }
    internal struct ProfileImplHandle { }
    internal struct CModelTransformationPlane { }
    internal struct NativeBlock24C { }
    internal struct StdBlob38 { }
    internal struct st_RData_Loop3D { }
    internal struct NativeOwnerPtr { }
    internal struct StdBlob39 { }
    internal struct StdBlob53 { }
    internal struct PolyBeamImplHandle { }
    internal struct PhaseImplHandle { }
    internal struct NativeBlock24AG { }
    internal struct PlacementTagOwnerB
    {
        internal struct __clr_placement_new_t { }
    }
    internal struct NativeBlock24J { }
    internal struct StdBlob23 { }
    internal struct em_view_vector { }
    internal struct st_RBoltData { }
    internal struct NodeList1 { }
    internal struct TeklaProfileHandle { }
    internal struct Native8Block07 { }
    internal struct IteratorPair1 { }
    internal struct AllocatorRefS { }
    internal struct TeklaLogicalWeldHandle { }
    internal struct NativeBlock24AC { }
    internal struct CModelSolid { }
    internal struct NativeList1 { }
    internal struct StdBlob69 { }
    internal struct NativeBlock24W { }
    internal struct NativeList2 { }
    internal struct st_RData_Face3D { }
    internal struct StdBlob41 { }
    internal struct NativeBlock24Y { }
    internal struct StdBlob62 { }
    internal struct st_RContourPointData { }
    internal struct StdBlob54 { }
    internal struct Face3DAllocator { }
    internal struct IteratorPair3 { }
    internal struct PositionImplHandle { }
    internal struct StdBlob61 { }
    internal struct StdBlob42 { }
    internal struct ElementValue { }
    internal struct IteratorPair2 { }
    internal struct PolygonWeldImplHandle { }
    internal struct NativeList4 { }
    internal struct CModelDeformingData { }
    internal struct NativeBlock24V { }
    internal struct StdBlob67 { }
    internal struct Native32Block01 { }
    internal struct st_RPartData_3D { }
    internal struct StdBlob49 { }
    internal struct StdBlob17 { }
    internal struct StdBlob40 { }
    internal struct StdBlob44 { }
    internal struct CModelTransfPlaneOperator { }
    internal struct Native16Block39 { }
    internal struct NativeBlock24I { }
    internal struct Native8Block14 { }
}
