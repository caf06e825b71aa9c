// Native model-side layouts: the CModel* wrapper objects and their smart pointers.
// Opaque: a wrapper is one block (descriptor, reference count, impl slot) reached through raw offsets.
namespace NativeLayouts
{
    /// <summary>
    /// Has no fields; it only gives ChamferTypeEnum a scope, so the enum is named
    /// CModelChamfer.ChamferTypeEnum.
    /// </summary>
    internal struct CModelChamfer
    {
        /// <summary>The chamfer types, with the host's values.</summary>
        internal enum ChamferTypeEnum
        {
            /// <summary>
            /// The values run from 0 to 7 with no gaps, and CHAMFER_NONE = 0 is also
            /// default(ChamferTypeEnum), so an unset field reads as no chamfer; casting a host
            /// integer outside 0 to 7 gives an unnamed enum value rather than an error.
            /// </summary>
            CHAMFER_NONE = 0,
            CHAMFER_LINE = 1,
            CHAMFER_ROUNDING = 2,
            CHAMFER_ARC = 3,
            CHAMFER_ARC_POINT = 4,
            CHAMFER_SQUARE = 5,
            CHAMFER_SQUARE_PARALLEL = 6,
            CHAMFER_LINE_AND_ARC = 7,
        }
    }
    internal struct bl
    {
        internal struct __l99
        {
            internal struct ka { }
        }
    }
    internal struct CModelContourPlate
    {
        /// <summary>The contour plate types, with the host's values.</summary>
        internal enum ContourPlateTypeEnum
        {
            /// <summary>
            /// UNKNOWN holds 0, the default of the enum, so a zero-initialized field reads as
            /// UNKNOWN rather than PLATE.
            /// </summary>
            UNKNOWN = 0,
            PLATE = 1,
            SLAB = 2,
        }
    }
    internal struct CModelPosition
    {
        /// <summary>The position in the work plane, with the host's values.</summary>
        internal enum PlaneEnum
        {
            /// <summary>
            /// MIDDLE = 0 makes the middle the default plane; DepthEnum also has a MIDDLE of 0, but
            /// the two are distinct types and need an explicit cast between them.
            /// </summary>
            MIDDLE = 0,
            LEFT = 1,
            RIGHT = 2,
        }

        /// <summary>The rotation, with the host's values.</summary>
        internal enum RotationEnum
        {
            /// <summary>
            /// FRONT is 0 here but 1 in DepthEnum, so mapping between these enums by member name
            /// and by number gives different results: RotationEnum.FRONT cast to DepthEnum is
            /// DepthEnum.MIDDLE.
            /// </summary>
            FRONT = 0,
            TOP = 1,
            BACK = 2,
            BELOW = 3,
        }

        /// <summary>The position in depth, with the host's values.</summary>
        internal enum DepthEnum
        {
            MIDDLE = 0,
            FRONT = 1,
            BEHIND = 2,
        }
    }
    /// <summary>
    /// An empty struct has size 1 in C#, so sizeof and pointer arithmetic on these types never
    /// reflect the native block: advancing a pointer to one of them moves it by one byte.
    /// </summary>
    internal struct AssemblyHandle { }
    internal struct BaseComponentHandle { }
    internal struct BaseWeldHandle { }
    internal struct BeamHandle { }
    internal struct BoltArrayHandle { }
    internal struct CModelAssembly { }
    internal struct CModelBaseComponent { }
    /// <summary>
    /// CModelBaseObjectPtr and CModelRxObjectPtr are empty too, so the pointer a smart pointer
    /// holds can't be read through a member; the CDrawing helpers read their own *Ptr types the
    /// same way, by casting to a pointer or a long at offset 0.
    /// </summary>
    internal struct CModelBaseObjectPtr { }
    internal struct CModelBaseWeld { }
    internal struct CModelBeam { }
    internal struct CModelBoltArray { }
    internal struct CModelBoltCircle { }
    internal struct CModelBoltGroup { }
    internal struct CModelBoltXYList { }
    internal struct CModelBoolean { }
    internal struct CModelBooleanPart { }
    internal struct CModelComponent { }
    internal struct CModelContour { }
    internal struct CModelContourPoint { }
    internal struct CModelCutPlane { }
    internal struct CModelDataBase { }
    internal struct CModelEdgeChamfer { }
    internal struct CModelEntity { }
    internal struct CModelFitting { }
    internal struct CModelLogicalWeld { }
    internal struct CModelNumberingSeries { }
    internal struct CModelObject { }
    internal struct CModelOffset { }
    internal struct CModelPart { }
    internal struct CModelPolyBeam { }
    internal struct CModelPolygonWeld { }
    internal struct CModelRxClass { }
    internal struct CModelRxObject { }
    internal struct CModelRxObjectPtr { }
    internal struct CModelWeld { }
    internal struct dv { }
    internal struct ej { }
    internal struct BoltCircleHandle { }
    internal struct BoltGroupHandle { }
    internal struct BoltXYListHandle { }
    internal struct BooleanHandle { }
    internal struct BooleanPartHandle { }
    internal struct ChamferHandle { }
    internal struct ComponentHandle { }
    internal struct ContourHandle { }
    internal struct ContourPlateHandle { }
    internal struct ContourPointHandle { }
    internal struct CutPlaneHandle { }
    internal struct DeformingDataHandle { }
    internal struct EdgeChamferHandle { }
    internal struct EntityHandle { }
    internal struct FaceHandle { }
    internal struct FittingHandle { }
    internal struct LogicalWeldHandle { }
    internal struct LoopHandle { }
    internal struct MaterialHandle { }
    internal struct NumberingSeriesHandle { }
    internal struct ModelObjectHandle { }
    internal struct OffsetHandle { }
    internal struct PartHandle { }
    internal struct PhaseHandle { }
    internal struct PolyBeamHandle { }
    internal struct PolygonWeldHandle { }
    internal struct PositionHandle { }
    internal struct ProfileHandle { }
    internal struct RxClassHandle { }
    internal struct SolidHandle { }
    internal struct WeldHandle { }
    internal struct CModelMaterial { }
    internal struct TransformationPlaneHandle { }
    internal struct CModelLoop { }
    internal struct CModelView { }
    internal struct CModelPhase { }
    internal struct ViewHandle { }
    internal struct CModelProfile { }
    internal struct hj { }
}
