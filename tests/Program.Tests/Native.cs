using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using Xunit;

// Tests change process-wide host settings (environment variables), so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Program.Tests
{
    /// <summary>Sets a host setting for the length of a test and puts the old value back.</summary>
    internal sealed class Setting : IDisposable
    {
        private readonly string name;
        private readonly string old;

        internal Setting(string name, string value)
        {
            this.name = name;
            old = Environment.GetEnvironmentVariable(name);
            Environment.SetEnvironmentVariable(name, value);
        }

        internal static Setting Version(string version) => new Setting("TEKLA_VERSION", version);

        public void Dispose() => Environment.SetEnvironmentVariable(name, old);
    }

    /// <summary>Native memory the tests lay out as the library's code expects it.</summary>
    internal static unsafe class Native
    {
        internal static void* Block(int bytes) => NativeMemory.AllocZeroed((nuint)bytes);

        /// <summary>A std::string: short text inline, longer text in a heap buffer.</summary>
        internal static void WriteString(byte* target, string text)
        {
            byte[] bytes = Encoding.ASCII.GetBytes(text);
            byte* data = target;
            if (bytes.Length > 15)
            {
                data = (byte*)Block(bytes.Length + 1);
                *(byte**)target = data;
                *(ulong*)(target + 24) = (ulong)bytes.Length;
            }
            else
            {
                *(ulong*)(target + 24) = 15;
            }
            Marshal.Copy(bytes, 0, (IntPtr)data, bytes.Length);
            *(ulong*)(target + 16) = (ulong)bytes.Length;
        }

        /// <summary>An empty map: its head links to itself and is marked nil.</summary>
        internal static byte* NewMap(int nodeSize)
        {
            byte* map = (byte*)Block(16);
            byte* head = (byte*)Block(nodeSize);
            *(byte**)head = head;
            *(byte**)(head + 8) = head;
            *(byte**)(head + 16) = head;
            head[25] = 1;
            *(byte**)map = head;
            return map;
        }

        /// <summary>Inserts a node (unbalanced) whose key and value the writer fills in.</summary>
        internal static byte* Insert(byte* map, int nodeSize, Func<IntPtr, IntPtr, int> compareToKey, Action<IntPtr> write)
        {
            byte* head = *(byte**)map;
            byte* node = (byte*)Block(nodeSize);
            write((IntPtr)(node + 32));
            *(byte**)node = head;
            *(byte**)(node + 16) = head;
            byte* parent = head;
            byte** link = (byte**)(head + 8);
            while (*link != head)
            {
                parent = *link;
                link = compareToKey((IntPtr)(node + 32), (IntPtr)(parent + 32)) < 0 ? (byte**)parent : (byte**)(parent + 16);
            }
            *link = node;
            *(byte**)(node + 8) = parent;
            if (*(byte**)head == head || compareToKey((IntPtr)(node + 32), (IntPtr)(*(byte**)head + 32)) < 0)
            {
                *(byte**)head = node;
            }
            if (*(byte**)(head + 16) == head || compareToKey((IntPtr)(node + 32), (IntPtr)(*(byte**)(head + 16) + 32)) > 0)
            {
                *(byte**)(head + 16) = node;
            }
            (*(ulong*)(map + 8))++;
            return node;
        }

        internal static byte* InsertInt(byte* map, int key, long value) =>
            Insert(map, 48, (a, b) => (*(int*)a).CompareTo(*(int*)b), at => { *(int*)at = key; *(long*)(at + 8) = value; });

        internal static string ReadString(byte* text)
        {
            ulong length = *(ulong*)(text + 16);
            byte* data = *(ulong*)(text + 24) > 15 ? *(byte**)text : text;
            return Encoding.ASCII.GetString(data, (int)length);
        }

        internal static byte* InsertString(byte* map, string key, long value) =>
            Insert(map, 72, (a, b) => string.CompareOrdinal(ReadString((byte*)a), ReadString((byte*)b)),
                at => { WriteString((byte*)at, key); *(long*)(at + 32) = value; });

        internal static long Count(void* wrapper) => ((long*)wrapper)[1];

        /// <summary>A folder of its own for the macro files one test writes.</summary>
        internal static Setting MacroFolder(out string folder)
        {
            folder = Path.Combine(Path.GetTempPath(), "macro-tests-" + Guid.NewGuid().ToString("N"));
            return new Setting("TEKLA_MACRO_DIR", folder);
        }
    }
}
