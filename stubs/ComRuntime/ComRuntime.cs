// Stand-in for the Windows COM runtime pieces the library calls: VariantInit and VariantCopy
// (scalar types are copied by value, a BSTR is duplicated, other types are refused with
// DISP_E_BADVARTYPE) and _com_issue_error (throws the HRESULT as a COMException).
using System;
using System.Runtime.InteropServices;

/// <summary>A VARIANT: the type tag at +0, the value at +8.</summary>
[StructLayout(LayoutKind.Explicit, Size = 24)]
public struct tagVARIANT
{
    [FieldOffset(0)] public ushort vt;
    [FieldOffset(8)] public IntPtr bstrVal;
}

public static unsafe class ComRuntime
{
    public const int DISP_E_BADVARTYPE = unchecked((int)0x80020008);
    private const ushort VT_BSTR = 8;
    private const ushort VT_BYREF = 0x4000;

    public static void VariantInit(tagVARIANT* variant)
    {
        variant->vt = 0;
    }

    public static int VariantCopy(tagVARIANT* destination, tagVARIANT* source)
    {
        ushort type = source->vt;
        bool scalar = (type & VT_BYREF) != 0 || type <= 7 || type == 10 || type == 11 || type == 14 || (type >= 16 && type <= 23);
        if (!scalar && type != VT_BSTR)
        {
            return DISP_E_BADVARTYPE;
        }
        if (destination->vt == VT_BSTR && destination->bstrVal != IntPtr.Zero)
        {
            Marshal.FreeBSTR(destination->bstrVal);
        }
        *destination = *source;
        if (type == VT_BSTR && source->bstrVal != IntPtr.Zero)
        {
            destination->bstrVal = Marshal.StringToBSTR(Marshal.PtrToStringBSTR(source->bstrVal));
        }
        return 0;
    }

    public static void _com_issue_error(int hr)
    {
        throw new COMException($"COM call failed with HRESULT 0x{hr:X8}", hr);
    }
}
