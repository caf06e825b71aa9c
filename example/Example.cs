// The library's example: asks the host stand-in for its version and model information, runs the
// save-model macro and prints the macro file that the host would run.
using System;
using System.IO;
using System.Linq;
using TeklaMacroBuilder;

internal static class Example
{
    private static void Main()
    {
        Console.WriteLine($"Running release:   {Module1.GetTeklaVersion()}");
        Console.WriteLine($"Host process id:   {Module1.GetTeklaProcessId()}");
        Console.WriteLine($"North direction:   {Module1.GetNorthDirection()}");
        Console.WriteLine($"Feature blm / bll: {Module1.IsBlmFeatureAvailable()} / {Module1.IsBllFeatureAvailable()}");

        Module1.RunSaveModelMacro();
        FileInfo macro = new DirectoryInfo(MacroBuilder.MacroFolder).GetFiles("*.cs").OrderBy(file => file.LastWriteTimeUtc).Last();
        Console.WriteLine($"Macro {macro.FullName}:");
        Console.Write(File.ReadAllText(macro.FullName));
    }
}
