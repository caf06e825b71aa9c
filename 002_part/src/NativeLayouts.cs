// Native model-side layouts: the CModel* wrapper objects and their smart pointers.
// Opaque: a wrapper is one block (descriptor, reference count, impl slot) reached through raw offsets.
namespace NativeLayouts
{
    internal struct CModelChamfer
    {
        /// <summary>The chamfer types, with the host's values.</summary>
        internal enum ChamferTypeEnum
        {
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
            MIDDLE = 0,
            LEFT = 1,
            RIGHT = 2,
        }

        /// <summary>The rotation, with the host's values.</summary>
        internal enum RotationEnum
        {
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
    internal struct AssemblyHandle { }
    internal struct BaseComponentHandle { }
    internal struct BaseWeldHandle { }
    internal struct BeamHandle { }
    internal struct BoltArrayHandle { }
    internal struct CModelAssembly { }
    internal struct CModelBaseComponent { }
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
    internal struct NativeBlob01 { }
    internal struct NativeBlob02 { }
    internal struct NativeBlob03 { }
    internal struct NativeBlob04 { }
    internal struct NativeBlob05 { }
    internal struct NativeBlob06 { }
    internal struct NativeBlob07 { }
    internal struct NativeBlob08 { }
    internal struct NativeBlob09 { }
    internal struct NativeBlob10 { }
    internal struct NativeBlob11 { }
    internal struct NativeBlob12 { }
    internal struct NativeBlob13 { }
    internal struct NativeBlob14 { }
    internal struct NativeBlob15 { }
    internal struct NativeBlob16 { }
    internal struct NativeBlob18 { }
    internal struct NativeBlob19 { }
    internal struct NativeBlob20 { }
    internal struct NativeBlob21 { }
    internal struct NativeBlob22 { }
    internal struct NativeBlob23 { }
    internal struct NativeBlob24 { }
    internal struct NativeBlob25 { }
    internal struct NativeBlob26 { }
    internal struct NativeBlob27 { }
    internal struct NativeBlob28 { }
    internal struct NativeBlob29 { }
    internal struct NativeBlob30 { }
    internal struct NativeBlob31 { }
    internal struct NativeBlob35 { }
    internal struct CModelMaterial { }
    internal struct NativeBlob32 { }
    internal struct CModelLoop { }
    internal struct CModelView { }
    internal struct CModelPhase { }
    internal struct NativeBlob34 { }
    internal struct CModelProfile { }
    internal struct hj { }
}
