// Stand-in for the host's macro builder (TeklaMacroBuilder.MacroBuilder): each call appends one
// macro statement; Run and Run2 write the macro as a file into the folder named by the
// TEKLA_MACRO_DIR setting (default: a "TeklaMacros" folder in the temp folder), where the host
// would pick it up. Run writes "<process id>_<n>_Run.cs", Run2 "<process id>_<n>_Run2.cs".
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;

namespace TeklaMacroBuilder
{
    public class MacroBuilder
    {
        private static int sequence;
        private readonly StringBuilder statements = new StringBuilder();

        public static string MacroFolder =>
            Environment.GetEnvironmentVariable("TEKLA_MACRO_DIR") ?? Path.Combine(Path.GetTempPath(), "TeklaMacros");

        public void PushButton(string button, string dialog) => Append(nameof(PushButton), button, dialog);

        public void Callback(string command, string arguments, string window) => Append(nameof(Callback), command, arguments, window);

        public void ValueChange(string dialog, string field, string value) => Append(nameof(ValueChange), dialog, field, value);

        public void TableSelect(string dialog, string table, int[] rows) =>
            AppendRaw(nameof(TableSelect), new[] { Quote(dialog), Quote(table), "new int[] { " + string.Join(", ", rows) + " }" });

        public void TableValueChange(string dialog, string table, string column, string value) =>
            Append(nameof(TableValueChange), dialog, table, column, value);

        public void InvokeCommand(string repository, string command) => Append(nameof(InvokeCommand), repository, command);

        public void Run() => Write(nameof(Run));

        public void Run2() => Write(nameof(Run2));

        private void Append(string method, params string[] arguments) =>
            AppendRaw(method, arguments.Select(Quote).ToArray());

        private void AppendRaw(string method, string[] arguments)
        {
            statements.Append(method).Append('(').Append(string.Join(", ", arguments)).AppendLine(");");
        }

        private static string Quote(string text) => "\"" + text.Replace("\\", "\\\\").Replace("\"", "\\\"") + "\"";

        private void Write(string runner)
        {
            Directory.CreateDirectory(MacroFolder);
            string name = $"{Environment.ProcessId}_{Interlocked.Increment(ref sequence):D6}_{runner}.cs";
            File.WriteAllText(Path.Combine(MacroFolder, name), statements.ToString());
        }
    }
}
