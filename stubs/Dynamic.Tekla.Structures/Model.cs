// Stand-in for the Tekla Structures host: the model objects (Dynamic.Tekla.Structures.Model), with
// the class hierarchy of the host's API. Objects keep their state in memory.
using System;
using System.Collections;
using Dynamic.Tekla.Structures.Geometry3d;

namespace Dynamic.Tekla.Structures.Model
{
    /// <summary>The open model. TEKLA_CONNECTED ("true"/"false", default true) says whether the host answers.</summary>
    public class Model
    {
        public int Commits { get; private set; }

        public bool GetConnectionStatus() => TeklaProcess.Connected;

        /// <summary>
        /// Unlike the host's model, nothing is sent anywhere. A call only adds one to Commits, and
        /// it fails only while TEKLA_CONNECTED is false.
        /// </summary>
        public bool CommitChanges()
        {
            if (!GetConnectionStatus())
            {
                return false;
            }
            Commits++;
            return true;
        }
    }

    public abstract class Object
    {
        /// <summary>
        /// Each object gets its own Identifier with ID 0. No class here has Insert, so the ID stays
        /// 0 unless set by hand, whereas the host assigns one on insert.
        /// </summary>
        public Identifier Identifier { get; set; } = new Identifier();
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

    public class PolyBeam : Part
    {
    }

    public class ContourPlate : Part
    {
        public enum ContourPlateTypeEnum
        {
            UNKNOWN = 0,
            PLATE = 1,
            SLAB = 2,
        }

        public ContourPlateTypeEnum Type { get; set; }
    }

    public class Assembly : ModelObject
    {
    }

    public abstract class BaseComponent : ModelObject
    {
    }

    public class Component : BaseComponent
    {
    }

    public abstract class BaseWeld : ModelObject
    {
    }

    public class Weld : BaseWeld
    {
    }

    public class PolygonWeld : BaseWeld
    {
    }

    public class LogicalWeld : BaseWeld
    {
    }

    public abstract class BoltGroup : ModelObject
    {
    }

    public class BoltArray : BoltGroup
    {
    }

    public class BoltCircle : BoltGroup
    {
    }

    public class BoltXYList : BoltGroup
    {
    }

    public abstract class Boolean : ModelObject
    {
    }

    public class BooleanPart : Boolean
    {
    }

    public class CutPlane : Boolean
    {
    }

    public class Fitting : Boolean
    {
    }

    public class EdgeChamfer : Boolean
    {
    }

    public class Chamfer
    {
        public enum ChamferTypeEnum
        {
            CHAMFER_NONE = 0,
            CHAMFER_LINE = 1,
            CHAMFER_ROUNDING = 2,
            CHAMFER_ARC = 3,
            CHAMFER_ARC_POINT = 4,
            CHAMFER_SQUARE = 5,
            CHAMFER_SQUARE_PARALLEL = 6,
            CHAMFER_LINE_AND_ARC = 7,
        }

        public ChamferTypeEnum Type { get; set; }

        public double X { get; set; }

        public double Y { get; set; }

        public double DZ1 { get; set; }

        public double DZ2 { get; set; }
    }

    public class Contour
    {
        public ArrayList ContourPoints { get; set; } = new ArrayList();
    }

    public class ContourPoint : Point
    {
    }

    public class Position
    {
        public enum PlaneEnum
        {
            MIDDLE = 0,
            LEFT = 1,
            RIGHT = 2,
        }

        public enum RotationEnum
        {
            FRONT = 0,
            TOP = 1,
            BACK = 2,
            BELOW = 3,
        }

        public enum DepthEnum
        {
            MIDDLE = 0,
            FRONT = 1,
            BEHIND = 2,
        }

        public PlaneEnum Plane { get; set; }

        public double PlaneOffset { get; set; }

        public DepthEnum Depth { get; set; }

        public double DepthOffset { get; set; }

        public RotationEnum Rotation { get; set; }

        public double RotationOffset { get; set; }
    }

    public class Offset
    {
        public double Dx { get; set; }

        public double Dy { get; set; }

        public double Dz { get; set; }
    }

    public class NumberingSeries
    {
        public int StartNumber { get; set; }
    }

    public class Phase
    {
        public int PhaseNumber { get; set; }

        public int IsCurrentPhase { get; set; }
    }

    public class Material
    {
    }

    public class Profile
    {
    }

    public class Solid
    {
    }
}
