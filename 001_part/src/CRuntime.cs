// The C runtime functions the core part calls: byte-wise file I/O on a real C FILE* and tolower,
// from the platform C library.
using System.Runtime.InteropServices;

internal partial class Module1
{
    [DllImport("libc", CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe int fgetc(_iobuf* stream);

    [DllImport("libc", CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe int fputc(int character, _iobuf* stream);

    [DllImport("libc", CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe int ungetc(int character, _iobuf* stream);

    [DllImport("libc", CallingConvention = CallingConvention.Cdecl)]
    internal static extern int tolower(int character);
}
