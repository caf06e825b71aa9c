// Stand-in for the Tekla Structures host: the solid geometry (Dynamic.Tekla.Structures.Solid).
namespace Dynamic.Tekla.Structures.Solid
{
    public class Loop
    {
    }
}
