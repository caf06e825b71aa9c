// Native drawing-side layouts: the CDrawing* wrapper objects and their smart pointers.
// Opaque: a wrapper is one block (descriptor, reference count, impl slot) reached through raw offsets.
namespace CTMD
{
    internal struct ei { }
    internal struct ic { }
    internal struct ie { }
    internal struct ig { }
    internal struct ii { }
    internal struct ij { }
    internal struct ik { }
    internal struct il { }
    internal struct im { }
    internal struct io { }
    internal struct ip { }
    internal struct ir { }
    internal struct jh { }
    internal struct jm { }
    internal struct kd { }
    internal struct kw { }
    internal struct la { }
    internal struct CDrawingDrawing { }
    internal struct CDrawingMark { }
    internal struct CDrawingView { }

    internal struct p
    {
        internal struct __l8
        {
            internal struct jz { }
        }
    }
}
