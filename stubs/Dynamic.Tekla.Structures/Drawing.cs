// Stand-in for the Tekla Structures host: the drawing objects (Dynamic.Tekla.Structures.Drawing) and
// the drawing handler (Dynamic.Tekla.Structures.Drawing.UI for its object selector). The classes
// follow the host's drawing class hierarchy; ElementBase and Frame derive from DatabaseObject here,
// as the library holds every drawing object as one. Objects keep their state in memory;
// Insert/Modify/Select/Delete work on an in-memory store of inserted objects.
using System.Collections.Generic;
using Dynamic.Tekla.Structures.Geometry3d;

namespace Dynamic.Tekla.Structures.Drawing
{
    public abstract class DatabaseObject
    {
        /// <summary>
        /// The store is static and keyed by the object itself, and no class here overrides Equals
        /// or GetHashCode, so only the same instance counts as stored, and only within this
        /// process. Unlike the host, nothing reaches a drawing database: Insert, Modify, Select and
        /// Delete only test and change this dictionary.
        /// </summary>
        private static readonly Dictionary<DatabaseObject, int> Store = new Dictionary<DatabaseObject, int>();

        /// <summary>How often the stored object was modified; -1 when it is not in the store.</summary>
        public int Revision => Store.TryGetValue(this, out int revision) ? revision : -1;

        public bool Insert() => Store.TryAdd(this, 0);

        public bool Modify()
        {
            if (!Store.ContainsKey(this))
            {
                return false;
            }
            Store[this]++;
            return true;
        }

        public bool Select() => Store.ContainsKey(this);

        public bool Delete() => Store.Remove(this);
    }

    public enum DrawingUpToDateStatus
    {
        PartsWereModified = 2,
    }

    public abstract class Drawing : DatabaseObject
    {
        public bool IsFrozen { get; set; }

        public bool IsLocked { get; set; }

        public DrawingUpToDateStatus UpToDateStatus { get; set; }

        public List<ViewBase> Views { get; } = new List<ViewBase>();

        /// <summary>Whether the views were placed since the last change of the view list.</summary>
        public bool ViewsPlaced { get; private set; }

        public bool ExportDialogOpen { get; set; }

        internal UI.DrawingObjectSelector Selector { get; } = new UI.DrawingObjectSelector();

        /// <summary>Writes the drawing's changes to the store.</summary>
        public bool CommitChanges() => Modify();

        /// <summary>Places the drawing's views; false when it has none.</summary>
        public bool PlaceViews() => ViewsPlaced = Views.Count > 0;

        public void DeleteViews()
        {
            Views.Clear();
            ViewsPlaced = false;
        }

        public void closeExportDialog() => ExportDialogOpen = false;
    }

    public class AssemblyDrawing : Drawing
    {
        private readonly int assemblyId;

        public AssemblyDrawing(int assemblyId)
        {
            this.assemblyId = assemblyId;
        }

        public int AssemblyIdentifierID() => assemblyId;
    }

    public class GADrawing : Drawing
    {
    }

    public class MultiDrawing : Drawing
    {
    }

    public class SinglePartDrawing : Drawing
    {
        public Identifier PartIdentifier { get; } = new Identifier();
    }

    public abstract class DrawingObject : DatabaseObject
    {
    }

    public class ModelObject : DrawingObject
    {
        private readonly int modelId;

        public ModelObject()
            : this(0)
        {
        }

        public ModelObject(int modelId)
        {
            this.modelId = modelId;
        }

        /// <summary>The id of the model object the drawing object shows.</summary>
        public int ModelID() => modelId;
    }

    public class Part : ModelObject
    {
        public Part(int modelId)
            : base(modelId)
        {
        }
    }

    public abstract class MarkBase : DrawingObject
    {
        private readonly int modelObjectId;

        protected MarkBase(int modelObjectId)
        {
            this.modelObjectId = modelObjectId;
        }

        public Point InsertionPoint { get; set; } = new Point();

        public bool FixedPlacing { get; private set; }

        public int PlacingType { get; private set; }

        public int FrameType { get; private set; }

        public int FrameColor { get; private set; }

        private int preferredPlacingType;

        public int GetModelObjId() => modelObjectId;

        public void SetFixedPlacing(bool isFixed) => FixedPlacing = isFixed;

        public void SetPlacingType(int placingType) => PlacingType = placingType;

        public void SetPreferredPlacingType(int placingType) => preferredPlacingType = placingType;

        public int GetPreferredPlacingType() => preferredPlacingType;

        public void GetMarkPositon(ref Point position) => position = new Point(InsertionPoint.X, InsertionPoint.Y, InsertionPoint.Z);

        public int GetFrameType() => FrameType;

        public int GetFrameColor() => FrameColor;

        public void SetFrameType(int frameType) => FrameType = frameType;

        public void SetFrameColor(int frameColor) => FrameColor = frameColor;
    }

    public class Mark : MarkBase
    {
        public Mark()
            : this(0)
        {
        }

        public Mark(int modelObjectId)
            : base(modelObjectId)
        {
        }

        /// <summary>The mark's content: its property elements.</summary>
        public List<string> Content { get; } = new List<string>();

        public int ArrowheadType { get; private set; }

        public void ClearContext() => Content.Clear();

        public void SetArrowHeadType(int arrowheadType) => ArrowheadType = arrowheadType;
    }

    public class MarkSet : MarkBase
    {
        public MarkSet(int modelObjectId)
            : base(modelObjectId)
        {
        }
    }

    public class LevelMark : DrawingObject
    {
    }

    public class Text : DrawingObject
    {
        public Point InsertionPoint { get; set; } = new Point();

        private int frameType;

        public void GetMarkPostion(ref Point position) => position = new Point(InsertionPoint.X, InsertionPoint.Y, InsertionPoint.Z);

        public int GetFrameType() => frameType;

        public void SetFrameType(int type) => frameType = type;
    }

    public abstract class ViewBase : DrawingObject
    {
        protected ViewBase(double width, double height)
        {
            Width = width;
            Height = height;
        }

        public double Width { get; protected set; }

        public double Height { get; protected set; }

        /// <summary>The lines and texts drawn in the view.</summary>
        public List<string> Lines { get; } = new List<string>();

        public List<string> Texts { get; } = new List<string>();

        public void ClearViewLineAndText()
        {
            Lines.Clear();
            Texts.Clear();
        }
    }

    public class View : ViewBase
    {
        public View(double width, double height)
            : base(width, height)
        {
        }

        public double Scale { get; set; } = 1;

        public bool ViewTags { get; private set; }

        public bool CutParts { get; private set; } = true;

        public bool FixedPlacing { get; private set; }

        public bool PartOutline { get; private set; }

        /// <summary>The parts drawn in the view, each with its extent (width and height).</summary>
        public List<Size> Parts { get; } = new List<Size>();

        public void SetViewTags(bool isSectionView) => ViewTags = isSectionView;

        public void CancelCutParts() => CutParts = false;

        /// <summary>Fits the view's frame around its parts.</summary>
        public void FrameFitting()
        {
            Width = 0;
            Height = 0;
            foreach (Size part in Parts)
            {
                Width = System.Math.Max(Width, part.Width);
                Height = System.Math.Max(Height, part.Height);
            }
        }

        public void SetFixedViewPlacing(bool isFixed) => FixedPlacing = isFixed;

        public void DeleteLines() => Lines.Clear();

        public void ClearView()
        {
            ClearViewLineAndText();
            Parts.Clear();
        }

        public void SetPartOutLine() => PartOutline = true;
    }

    public class ContainerView : ViewBase
    {
        public ContainerView(double width, double height)
            : base(width, height)
        {
        }
    }

    public abstract class DimensionBase : DrawingObject
    {
    }

    public class StraightDimension : DimensionBase
    {
        public double Distance { get; set; }
    }

    public class RadiusDimension : DimensionBase
    {
    }

    public class AngleDimension : DimensionBase
    {
    }

    public class Angle3PDimension : DimensionBase
    {
    }

    public abstract class DimensionSetBase : DrawingObject
    {
    }

    public class DimensionSetBaseAttributes
    {
        public enum Placings
        {
            Free = 0,
            Fixed = 1,
        }

        public class PlacingAttributes
        {
            public Placings Placing { get; set; } = Placings.Fixed;
        }

        public PlacingAttributes Placing { get; } = new PlacingAttributes();
    }

    public class StraightDimensionSet : DimensionSetBase
    {
        public DimensionSetBaseAttributes Attributes { get; } = new DimensionSetBaseAttributes();

        public double Distance { get; set; }
    }

    public abstract class SectionMarkBase : DrawingObject
    {
        protected SectionMarkBase(Point leftPoint, Point rightPoint)
        {
            LeftPoint = leftPoint;
            RightPoint = rightPoint;
        }

        public Point LeftPoint { get; set; }

        public Point RightPoint { get; set; }

        public SectionMarkAttributes Attributes { get; } = new SectionMarkAttributes();

        /// <summary>Where the left symbol stands: at the left end of the section line.</summary>
        public Point LeftSymPoint() => new Point(LeftPoint.X, LeftPoint.Y, LeftPoint.Z);

        public Point RightSymPoint() => new Point(RightPoint.X, RightPoint.Y, RightPoint.Z);

        public class SectionMarkSymbolAttributes
        {
            public int Shape { get; set; }

            public double Height { get; set; }
        }

        public class SectionMarkAttributes
        {
            public double LineLength { get; set; }

            public double LineLengthOffset { get; set; }

            public double LineWidth { get; set; }

            public double LineWidthOffsetLeft { get; set; }

            public double LineWidthOffsetRight { get; set; }

            public SectionMarkSymbolAttributes LeftSymbol { get; } = new SectionMarkSymbolAttributes();

            public SectionMarkSymbolAttributes RightSymbol { get; } = new SectionMarkSymbolAttributes();
        }
    }

    public class SectionMark : SectionMarkBase
    {
        public SectionMark(Point leftPoint, Point rightPoint)
            : base(leftPoint, rightPoint)
        {
        }
    }

    public abstract class EmbeddedObjectBase : DrawingObject
    {
        public double Angle { get; set; }

        public Size Size { get; set; } = new Size(0, 0);
    }

    public class DwgObject : EmbeddedObjectBase
    {
    }

    public abstract class ElementBase : DatabaseObject
    {
    }

    public class ContainerElement : ElementBase
    {
        private readonly List<ElementBase> elements = new List<ElementBase>();

        public int Count => elements.Count;

        public void Add(ElementBase element) => elements.Add(element);
    }

    public class Frame : DatabaseObject
    {
    }

    public class Size
    {
        public Size(double width, double height)
        {
            Width = width;
            Height = height;
        }

        public double Width { get; set; }

        public double Height { get; set; }
    }

    /// <summary>
    /// The host's drawing handler: the one active drawing of the host, kept across handlers, and
    /// the connection to the host, from the setting TEKLA_CONNECTED (default true).
    /// </summary>
    public class DrawingHandler
    {
        private static Drawing activeDrawing;

        public bool GetConnectionStatus() => TeklaProcess.Connected;

        /// <summary>Saves the active drawing into the store; false when no drawing is open.</summary>
        public bool SaveActiveDrawing() => activeDrawing != null && (activeDrawing.Modify() || activeDrawing.Insert());

        /// <summary>Closes the active drawing, saving it first when asked; false when no drawing is open.</summary>
        public bool CloseActiveDrawing(bool save)
        {
            if (activeDrawing == null || (save && !SaveActiveDrawing()))
            {
                return false;
            }
            activeDrawing = null;
            return true;
        }

        public Drawing GetActiveDrawing() => activeDrawing;

        public bool SetActiveDrawing(Drawing drawing)
        {
            // Takes any drawing, null included, and always reports success. Unlike the host, which
            // opens the drawing in the editor, this only makes it the drawing that the other
            // handler methods use.
            activeDrawing = drawing;
            return true;
        }

        /// <summary>The active drawing's object selector; null when no drawing is open.</summary>
        public UI.DrawingObjectSelector GetDrawingObjectSelector() => activeDrawing?.Selector;
    }
}

namespace Dynamic.Tekla.Structures.Drawing.UI
{
    /// <summary>The objects selected in a drawing.</summary>
    public class DrawingObjectSelector
    {
        public List<DrawingObject> Selected { get; } = new List<DrawingObject>();

        public bool SelectObject(DrawingObject drawingObject)
        {
            Selected.Add(drawingObject);
            return true;
        }

        public bool UnselectAllObjects()
        {
            Selected.Clear();
            return true;
        }
    }
}
