// Stand-in for the Tekla Structures host: the drawing objects (Dynamic.Tekla.Structures.Drawing).
namespace Dynamic.Tekla.Structures.Drawing
{
    public abstract class DatabaseObject
    {
    }

    public abstract class DrawingObject : DatabaseObject
    {
    }

    public abstract class MarkBase : DrawingObject
    {
    }

    public class Mark : MarkBase
    {
    }

    public class ModelObject : DrawingObject
    {
    }
}
