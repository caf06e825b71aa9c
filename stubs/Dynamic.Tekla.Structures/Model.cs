// Stand-in for the Tekla Structures host: the model objects (Dynamic.Tekla.Structures.Model).
namespace Dynamic.Tekla.Structures.Model
{
    public abstract class Object
    {
    }

    public abstract class ModelObject : Object
    {
    }

    public abstract class Part : ModelObject
    {
    }

    public class Beam : Part
    {
    }
}
