// Native model-side layouts: the CModel* wrapper objects and their smart pointers.
// Opaque: a wrapper is one block (descriptor, reference count, impl slot) reached through raw offsets.
namespace NativeLayouts
{
    internal struct CModelAssembly { }
    internal struct CModelBeam { }
    internal struct CModelBoltArray { }
    internal struct CModelBoltCircle { }
    internal struct CModelBoltXYList { }
    internal struct CModelContourPlate { }
    internal struct CModelPart { }
    internal struct CModelPolyBeam { }
}
