// The managed halves of the model wrappers: each holds the host's object that its native wrapper
// stands for. The model object Impls share one field, m_TObject, along the host's class hierarchy.
using Dynamic.Tekla.Structures.Model;

/// <summary>
/// This is the root of the model Impls; no subclass here adds a field, so each keeps its host
/// object in this one field, typed as the host's base Object.
/// </summary>
internal class CModelObjectImpl
{
    /// <summary>
    /// Null until assigned; code that needs a beam, weld or bolt group reads it back by casting
    /// down to the derived host type.
    /// </summary>
    internal Object m_TObject;
}

internal class CModelAssemblyImpl : CModelObjectImpl
{
}

internal class CModelPartImpl : CModelObjectImpl
{
}

/// <summary>
/// Beam, polybeam and contour plate Impls all sit under CModelPartImpl, so code taking a part Impl
/// accepts any of the three.
/// </summary>
internal class CModelBeamImpl : CModelPartImpl
{
}

internal class CModelPolyBeamImpl : CModelPartImpl
{
}

internal class CModelContourPlateImpl : CModelPartImpl
{
}

internal class CModelBaseComponentImpl : CModelObjectImpl
{
}

internal class CModelComponentImpl : CModelBaseComponentImpl
{
}

internal class CModelBaseWeldImpl : CModelObjectImpl
{
}

internal class CModelWeldImpl : CModelBaseWeldImpl
{
}

internal class CModelPolygonWeldImpl : CModelBaseWeldImpl
{
}

internal class CModelLogicalWeldImpl : CModelBaseWeldImpl
{
}

internal class CModelBoltGroupImpl : CModelObjectImpl
{
}

internal class CModelBoltArrayImpl : CModelBoltGroupImpl
{
}

internal class CModelBoltCircleImpl : CModelBoltGroupImpl
{
}

internal class CModelBoltXYListImpl : CModelBoltGroupImpl
{
}

internal class CModelBooleanImpl : CModelObjectImpl
{
}

internal class CModelBooleanPartImpl : CModelBooleanImpl
{
}

internal class CModelCutPlaneImpl : CModelBooleanImpl
{
}

internal class CModelFittingImpl : CModelBooleanImpl
{
}

internal class CModelEdgeChamferImpl : CModelBooleanImpl
{
}

/// <summary>
/// This class is outside the CModelObjectImpl hierarchy: it and each Impl after it declare their
/// own field typed to one host class.
/// </summary>
internal class CModelChamferImpl
{
    internal Chamfer m_TChamfer;
}

internal class CModelContourImpl
{
    internal Contour m_TContour;
}

internal class CModelContourPointImpl
{
    internal ContourPoint m_TContourPoint;
}

internal class CModelDataBaseImpl
{
    internal Model m_TModel;
}

internal class CModelOffsetImpl
{
    internal Offset m_TOffset;
}

internal class CModelNumberingSeriesImpl
{
    internal NumberingSeries m_TNumSer;
}

internal class CModelMaterialImpl
{
    internal Material m_TMaterial;
}

internal class CModelLoopImpl
{
    /// <summary>
    /// Written in full because Loop sits in the Solid namespace, which this file's using directive
    /// does not import.
    /// </summary>
    internal Dynamic.Tekla.Structures.Solid.Loop m_TLoop;
}

internal class CModelPhaseImpl
{
    internal Phase m_TPhase;
}

internal class CModelPositionImpl
{
    internal Position m_TPosition;
}

internal class CModelProfileImpl
{
    internal Profile m_TProfile;
}
