// The library's example: asks the host stand-in for its version and model information, runs the
// save-model macro and prints the macro file that the host would run.
using System;
using System.IO;
using System.Linq;
using TeklaMacroBuilder;

internal static class Example
{
    /// <summary>
    /// unsafe is needed for the casts of the returned wrappers to native layout pointers.
    /// </summary>
    private static unsafe void Main()
    {
        Console.WriteLine($"Running release:   {Module1.GetTeklaVersion()}");
        Console.WriteLine($"Host process id:   {Module1.GetTeklaProcessId()}");
        Console.WriteLine($"North direction:   {Module1.GetNorthDirection()}");
        Console.WriteLine($"Feature blm / bll: {Module1.IsBlmFeatureAvailable()} / {Module1.IsBllFeatureAvailable()}");

        Module1.RunSaveModelMacro();
        // The newest .cs file by write time is the one RunSaveModelMacro just wrote; Last throws
        // when the folder holds no .cs file, and GetFiles throws when the folder is missing.
        FileInfo macro = new DirectoryInfo(MacroBuilder.MacroFolder).GetFiles("*.cs").OrderBy(file => file.LastWriteTimeUtc).Last();
        Console.WriteLine($"Macro {macro.FullName}:");
        Console.Write(File.ReadAllText(macro.FullName));

        var chamfer = new Dynamic.Tekla.Structures.Model.Chamfer { X = 10, Y = 20 };
        // The wrapper starts from X 10 and Y 20; after SetChamferX writes 15, the line prints the
        // wrapper's X and the managed object's Y.
        var wrapper = (NativeLayouts.CModelChamfer*)Module1.NewModelObject(chamfer);
        Module1.SetChamferX(wrapper, 15);
        Console.WriteLine($"Chamfer X, Y:      {Module1.GetChamferX(wrapper)}, {chamfer.Y}");

        var mark = new Dynamic.Tekla.Structures.Drawing.Mark();
        var markWrapper = (CTMD.CDrawingMarkBase*)Module1.NewDrawingObject(mark);
        // The mark wrapper is set through CDrawing.Module1, and its frame type is read back from
        // that same wrapper.
        CDrawing.Module1.SetMarkFixedPlacing(markWrapper, true);
        CDrawing.Module1.SetMarkFrameType(markWrapper, DrawingObjectHandler.EnumFrameTypes.Rectangular);
        Console.WriteLine($"Mark frame type:   {CDrawing.Module1.GetMarkFrameType(markWrapper)}");
    }
}
