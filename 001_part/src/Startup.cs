// The library's start, standing for the native module's load-time start: it creates the class
// descriptors of both sides and the drawing handler.
using System.Runtime.CompilerServices;

internal partial class Module1
{
    [ModuleInitializer]
    internal static void Start()
    {
        InitializeModelClasses();
        CDrawing.Module1.InitializeModules();
        CreateDrawingHandler();
    }
}
