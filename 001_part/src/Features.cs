// Feature switches that the version gates read besides the running version. Nothing sets them.
internal partial class Module1
{
    internal static bool blm;

    internal static bool bll;
}
