// Native standard-library layouts of the model part (002): vectors, strings, trees, allocators and
// iterators. Opaque: the functions reach them through raw offsets.
namespace Std
{
    /// <summary>A vector&lt;bool&gt; iterator: the 32-bit word and the bit within it.</summary>
    internal struct BitVectorConstIterator
    {
        /// <summary>
        /// Points at the uint that holds the current bit; with 32 bits per word, element 37 of the
        /// vector is in the second word (37 / 32 = 1) at bit 5 (37 % 32).
        /// </summary>
        internal unsafe uint* Word;
        /// <summary>
        /// Kept as a 64-bit value after an 8-byte pointer, so the struct is 16 bytes in a 64-bit
        /// process; structs default to sequential layout, so swapping Word and Bit would change the
        /// layout the native side expects.
        /// </summary>
        internal ulong Bit;
    }
    /// <summary>
    /// Has the same two fields in the same order as BitVectorConstIterator, so the two share size
    /// and layout and one can be reinterpreted as the other through a pointer cast.
    /// </summary>
    internal struct BitVectorIterator
    {
        /// <summary>
        /// Word is a writable uint* here as in the const iterator; the const distinction lives only
        /// in the type name, not in the field types.
        /// </summary>
        internal unsafe uint* Word;
        internal ulong Bit;
    }
    /// <summary>
    /// StringValue declares no fields itself; _Bxty is only nested inside it, so the nesting gives
    /// a name scope and adds nothing to StringValue's size.
    /// </summary>
    internal struct StringValue
    {
        internal struct _Bxty { }
    }
    /// <summary>
    /// This and the other underscore-named structs below are empty; passed by value they carry no
    /// data, so they can only distinguish an overload or serve as a pointer target.
    /// </summary>
    internal struct _Container_base0 { }
    internal struct _Equal_allocators { }
    internal struct _Fake_allocator { }
    internal struct _Fake_proxy_ptr_impl { }
    internal struct _Value_init_tag { }
    internal struct TeklaPositionHandle { }
    internal struct CharAllocator { }
    internal struct ContourAllocator { }
    internal struct ContourPointAllocator { }
    /// <summary>
    /// CopyTag and DeallocTag are empty too; a method taking one by value receives its type and
    /// nothing else.
    /// </summary>
    internal struct CopyTag { }
    internal struct DeallocTag { }
    internal struct ElementRef { }
    internal struct BoltArrayImplHandle { }
    internal struct BeamImplHandle { }
    internal struct gt { }
    internal struct ChamferImplHandle { }
    internal struct StringMapIterator { }
    internal struct TeklaOffsetHandle { }
    /// <summary>
    /// The tree, comparer, node and iterator types for the int and string maps are all empty, so no
    /// C# member of them exposes a node link, key or value; each must be read through a cast
    /// pointer.
    /// </summary>
    internal struct IntMapTree { }
    internal struct StringMapConstIterator { }
    internal struct StringMapTree { }
    internal struct StringLessComparer { }
    internal struct StringMapNode { }
    internal struct StringElementAllocator { }
    internal struct AssemblyPtrAllocator { }
    internal struct mo { }
    internal struct TeklaContourHandle { }
    internal struct BoltCircleImplHandle { }
    internal struct IntLessComparer { }
    internal struct StringMap { }
    internal struct IntMapVal { }
    internal struct StringMapVal { }
    internal struct Native24Block01 { }
    internal struct StringElementVectorVal { }
    internal struct StringMapIteratorBase { }
    internal struct Native8Block20 { }
    internal struct StringElementVectorConstIterator { }
    internal struct StringElementVectorIterator { }
    internal struct StringElementVector { }
    /// <summary>
    /// Vector, storage and allocator structs come in name-matched sets such as Point3dVector,
    /// Point3dVectorStorage and Point3dAllocator; all are empty, so none of them records element
    /// size or capacity in C#.
    /// </summary>
    internal struct Point3dVector { }
    internal struct NativeBlock24F { }
    internal struct ContourPointHandleVector { }
    internal struct EntityHandleVector { }
    internal struct PartHandleVector { }
    internal struct StringMapEntry { }
    internal struct StringElement { }
    internal struct StringKeyRefTuple { }
    internal struct StringMapNodeAllocator { }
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
    /// <summary>
    /// The *Storage structs declare no fields, so sizeof reports 1 for them however many bytes the
    /// native storage occupies.
    /// </summary>
    internal struct Point3dVectorStorage { }
    internal struct StdBlob20 { }
    internal struct ContourPointHandleVectorStorage { }
    internal struct EntityHandleVectorStorage { }
    internal struct PartHandleVectorStorage { }
    internal struct StringStorage { }
    internal struct StringMapStorage { }
    internal struct StringElementVectorStorage { }
    /// <summary>
    /// The comparer-pair structs are empty as well; any comparer or payload they stand for is
    /// reached only through a cast pointer.
    /// </summary>
    internal struct IntMapComparerPair { }
    internal struct StringMapComparerPair { }
    internal struct BaseWeldImplHandle { }
    internal struct AssemblyImplHandle { }
    internal struct BooleanImplHandle { }
    internal struct TeklaPartHandle { }
    internal struct TeklaPointHandle { }
    internal struct TeklaModelObjectHandle { }
    internal struct EntityHandleVectorVal { }
    internal struct StdBlob09 { }
    internal struct ValueRef { }
    internal struct BoxInfoRange { }
    internal struct ViewVectorMapComparerPair { }
    internal struct TreeNodeRef { }
    internal struct Native72Block01 { }
    internal struct AllocatorRefI { }
    internal struct StdListVal { }
    internal struct EntryTreeVal { }
    internal struct HInfoVector { }
    internal struct SetHandle { }
    internal struct RxClassPtrAllocator { }
    internal struct ViewHandleVectorStorage { }
    internal struct Loop3DAllocatorRef { }
    internal struct StringWordMapNodeAllocator { }
    internal struct sp { }
    internal struct Native24Block13 { }
    internal struct BoxInfoVectorStorage { }
    internal struct ViewHandleVector { }
    internal struct _One_then_variadic_args_t { }
    internal struct StdListNodeAllocator { }
    internal struct HInfoVectorStorage { }
    internal struct _Iterator_base0 { }
    internal struct StringWordMapComparerPair { }
    internal struct ReturnRefYz { }
    internal struct IntAllocator { }
    internal struct EntryRef { }
    internal struct GeoPointAllocator { }
    internal struct AllocatorRefJ { }
    internal struct StringWordMapVal { }
    internal struct Loop3DAllocator { }
    internal struct GeoPointVector { }
    internal struct EntryAllocator { }
    internal struct IteratorRef { }
    internal struct CastRange { }
    internal struct BoltAllocator { }
    internal struct RxClassPtrVectorStorage { }
    internal struct StringWordMapIterator { }
    internal struct ViewVectorMapVal { }
    internal struct IntVectorStorage { }
    internal struct IntVector { }
    internal struct ListHandle2 { }
    internal struct BoxInfoVector { }
    internal struct StringWordMapTree { }
    internal struct NativeBlock40C { }
    internal struct PairHeadRef { }
    internal struct VectorRef { }
    internal struct StdListBase { }
    internal struct HInfoRange { }
    internal struct ViewVectorMapNodeAllocator { }
    internal struct StringWordMapNode { }
    internal struct StdListStorage { }
    internal struct BufferHandle { }
    internal struct UintVector { }
    internal struct NodeHandle { }
    internal struct ContainerRef { }
    internal struct StdList { }
    internal struct NativeBlock40A { }
    internal struct VectorBase { }
    internal struct IntRange { }
    internal struct ElementRefUm { }
    internal struct RxClassPtrVector { }
    internal struct StdListNode { }
    /// <summary>
    /// TreeBase holds only the nested _Copy_tag type and no fields; the tag is named
    /// TreeBase._Copy_tag, which keeps it apart from the CopyTag declared above.
    /// </summary>
    internal struct TreeBase
    {
        internal struct _Copy_tag { }
    }
    internal struct StringWordMapEntry { }
    /// <summary>
    /// BitVector and BitVectorVal are empty, unlike the two bit iterators, which are the only
    /// structs in this file with fields.
    /// </summary>
    internal struct BitVector { }
    internal struct st_GeoPoint3d { }
    internal struct CModelFace { }
    internal struct ArrayAllocator { }
    internal struct st_typicalLine { }
    internal struct ContourDataAllocator { }
    internal struct NodeList2 { }
    internal struct Native16Block31 { }
    internal struct TypicalLineAllocator { }
    internal struct PartImplHandle { }
    /// <summary>
    /// PlacementTagOwnerA and PlacementTagOwnerB each nest an empty __clr_placement_new_t; being
    /// nested in different structs, the two tag types are distinct and a method overloaded on them
    /// can tell them apart.
    /// </summary>
    internal struct PlacementTagOwnerA
    {
        internal struct __clr_placement_new_t { }
    }
    internal struct TeklaSolidHandle { }
    internal struct Face3DVector { }
    internal struct IteratorPair4 { }
    internal struct StringWordMap { }
    internal struct ProfileImplHandle { }
    internal struct CModelTransformationPlane { }
    internal struct NativeBlock24C { }
    internal struct GeoPointVectorStorage { }
    /// <summary>
    /// The st_-prefixed data records are empty as well, so the C# side keeps no field list for
    /// them.
    /// </summary>
    internal struct st_RData_Loop3D { }
    internal struct ContourPointDataVectorPtr { }
    internal struct BoltDataVectorStorage { }
    internal struct StdBlob53 { }
    internal struct PolyBeamImplHandle { }
    internal struct PhaseImplHandle { }
    internal struct GeoPointVectorVector { }
    internal struct PlacementTagOwnerB
    {
        internal struct __clr_placement_new_t { }
    }
    internal struct LoopHandleVector { }
    internal struct FaceHandleVectorStorage { }
    internal struct em_view_vector { }
    internal struct st_RBoltData { }
    internal struct NodeList1 { }
    internal struct TeklaProfileHandle { }
    internal struct Native8Block07 { }
    internal struct ViewVectorMapEntryPtr { }
    internal struct AllocatorRefS { }
    internal struct TeklaLogicalWeldHandle { }
    internal struct TypicalLineVector { }
    internal struct CModelSolid { }
    internal struct NativeList1 { }
    internal struct UintVectorStorage { }
    internal struct ContourPointDataVector { }
    internal struct NativeList2 { }
    internal struct st_RData_Face3D { }
    internal struct Face3DVectorStorage { }
    internal struct Loop3DVector { }
    internal struct StringWordMapStorage { }
    internal struct st_RContourPointData { }
    internal struct ViewVectorMapStorage { }
    internal struct Face3DAllocator { }
    internal struct IteratorPair3 { }
    internal struct PositionImplHandle { }
    internal struct StdBlob61 { }
    internal struct Loop3DVectorStorage { }
    internal struct ElementValue { }
    internal struct StringWordMapEntryPtr { }
    internal struct PolygonWeldImplHandle { }
    internal struct ViewVectorMap { }
    internal struct CModelDeformingData { }
    internal struct BoltDataVector { }
    internal struct GeoPointVectorVectorStorage { }
    internal struct BitVectorVal { }
    internal struct st_RPartData_3D { }
    internal struct EntryTreeStorage { }
    internal struct StdBlob17 { }
    internal struct ContourPointDataVectorStorage { }
    internal struct TypicalLineVectorStorage { }
    internal struct CModelTransfPlaneOperator { }
    internal struct Native16Block39 { }
    internal struct FaceHandleVector { }
    internal struct Native8Block14 { }
}
