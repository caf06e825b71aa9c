/*
 * Exercises the mark, dimension-set, text and view wrappers, the drawing handler the library
 * starts with, type identity, casts and the result vectors, calling through both CDrawing.Module1
 * (D) and Module1. Each test wraps or hands over a managed host object, calls the native functions
 * through raw pointers, and checks the host's fields or the values read back. Shared helpers from
 * DrawingNative build wrappers and vectors, check class identity and read handle slots. Setting
 * scopes switch the host version for one block and restore it afterwards.
 */
using System;
using CTMD;
using Dynamic.Tekla.Structures.Drawing;
using Dynamic.Tekla.Structures.Geometry3d;
using Xunit;
using static Program.Tests.DrawingNative;
using D = CDrawing.Module1;
using H = DrawingObjectHandler;

namespace Program.Tests
{
    /// <summary>The drawing wrappers, part 1: marks, dimension sets, texts, views, the start, casts and result lists.</summary>
    public unsafe class DrawingWrapperTests
    {
        [Fact]
        public void MarksAreModifiedExceptOnlineMarksOn21()
        {
            // Both marks are inserted before any modify; the one built with 7 and the one built
            // with 0 then behave differently by version.
            Mark online = new Mark(7), offline = new Mark(0);
            online.Insert();
            offline.Insert();
            // Under version 21.0, modifying the mark built with 7 fails, modifying the one built
            // with 0 succeeds, and the failed call leaves Revision at 0.
            using (Setting.Version("21.0"))
            {
                Assert.False(D.ModifyMark(Wrap<CDrawingMark>(online)));
                Assert.True(D.ModifyMark(Wrap<CDrawingMark>(offline)));
            }
            Assert.Equal(0, online.Revision);
            // Under 2021.0, the inserted mark built with 7 now modifies, while a fresh mark with
            // the same argument that was never inserted still fails.
            using (Setting.Version("2021.0"))
            {
                Assert.True(D.ModifyMark(Wrap<CDrawingMark>(online)));
                Assert.False(D.ModifyMark(Wrap<CDrawingMark>(new Mark(7))));
            }
            Assert.Equal(1, online.Revision);
            Assert.Equal(1, offline.Revision);
        }

        [Fact]
        public void MarkJobsSetAndReadTheHostMark()
        {
            var host = new Mark(42) { InsertionPoint = new Point(3, 4, 5) };
            host.Content.Add("PART_POS");
            CDrawingMark* mark = Wrap<CDrawingMark>(host);
            var markBase = (CDrawingMarkBase*)mark;

            // Clearing empties the host's Content list, including the PART_POS entry.
            D.ClearMarkContext(mark);
            Assert.Empty(host.Content);
            D.SetMarkArrowheadType(mark, H.EnumArrowheadTypes.FilledArrow);
            // FilledArrow is stored on the host as 3; AlongLinePlacing likewise becomes
            // PlacingType 3.
            Assert.Equal(3, host.ArrowheadType);
            Assert.Equal(42, D.GetMarkModelObjectId(markBase));
            D.SetMarkFixedPlacing(markBase, true);
            Assert.True(host.FixedPlacing);
            D.SetMarkPlacingType(markBase, H.EnumPlacingType.AlongLinePlacing);
            Assert.Equal(3, host.PlacingType);
            D.SetMarkPreferredPlacingType(markBase, H.EnumPreferredPlacingType.OutsideObjectPlacing);
            Assert.Equal(H.EnumPreferredPlacingType.OutsideObjectPlacing, D.GetMarkPreferredPlacingType(markBase));
            double* point = (double*)Native.Block(16);
            // GetMarkPosition returns the buffer it was given, filled with x 3 and y 4; z 5 is
            // dropped.
            Assert.True(D.GetMarkPosition(markBase, (CGEO.CGeoPoint2d*)point) == point);
            Assert.Equal(new[] { 3.0, 4.0 }, new[] { point[0], point[1] });
            D.SetMarkFrameType(markBase, H.EnumFrameTypes.Circle);
            Assert.Equal(H.EnumFrameTypes.Circle, D.GetMarkFrameType(markBase));
        }

        [Fact]
        public void MarkSetFrameColourIsSetIn153sAndReadInTheHostsNumbers()
        {
            var host = new MarkSet(5);
            var set = (CDrawingMarkBase*)Wrap<CDrawingMarkSet>(host);
            Assert.Equal(5, D.GetMarkModelObjectId(set));
            D.SetMarkFrameColor(set, H.EnumColorType.ColorRed);
            // ColorRed is written to the host as 2, and the getter hands that 2 back cast to the
            // enum.
            Assert.Equal(2, host.FrameColor);
            Assert.Equal((H.EnumColorType)2, D.GetMarkFrameColor(set));
        }

        [Fact]
        public void HandleWritersHoldTheirObject()
        {
            // One slot is reused; each writer replaces its handle, and the getters show impls come
            // back holding the same m_TObject.
            void* slot = Native.Block(8);
            var mark = new Mark();
            D.WrapMark((TeklaMarkHandle*)slot, mark);
            Assert.Same(mark, Target(slot));
            var levelMark = new LevelMark();
            D.WrapLevelMark((TeklaLevelMarkHandle*)slot, levelMark);
            Assert.Same(levelMark, Target(slot));
            D.WrapMarkImpl((MarkImplHandle*)slot, new CDrawingMarkImpl { m_TObject = mark });
            Assert.Same(mark, D.GetMarkImpl((MarkImplHandle*)slot).m_TObject);
            var set = new MarkSet(1);
            D.WrapMarkSetImpl((MarkSetImplHandle*)slot, new CDrawingMarkSetImpl { m_TObject = set });
            Assert.Same(set, D.GetMarkSetImpl((MarkSetImplHandle*)slot).m_TObject);
        }

        [Fact]
        public void StraightDimensionSetTurnsFreeAndTellsItsDistance()
        {
            var host = new StraightDimensionSet { Distance = 12.5 };
            host.Insert();
            var set = Wrap<CDrawingStraightDimensionSet>(host);
            // Free placing sets the host's Placing to Free, numerically 0, and modifies the set
            // once, so Revision goes to 1.
            Module1.SetStraightDimensionSetFreePlacing(set);
            Assert.True(host.Attributes.Placing.Placing == DimensionSetBaseAttributes.Placings.Free && (int)host.Attributes.Placing.Placing == 0);
            Assert.Equal(1, host.Revision);
            Assert.Equal(12.5, Module1.GetStraightDimensionSetDistance(set));
            // With the impl's m_TObject cleared, the distance getter has no host to read and
            // returns 0.
            Module1.GetStraightDimensionSetImpl((StraightDimensionSetImplHandle*)Module1.GetDrawingImplSlot((CDrawingObject*)set)).m_TObject = null;
            Assert.Equal(0, Module1.GetStraightDimensionSetDistance(set));
        }

        [Fact]
        public void TextJobsReadItsPositionAndFrame()
        {
            var text = Wrap<CDrawingText>(new Text { InsertionPoint = new Point(-1, 2, 0) });
            double* point = (double*)Native.Block(16);
            // The text position is the insertion point with z dropped: (-1, 2).
            Module1.GetTextMarkPosition(text, (CGEO.CGeoPoint2d*)point);
            Assert.Equal(new[] { -1.0, 2.0 }, new[] { point[0], point[1] });
            Module1.SetTextFrameType(text, H.EnumFrameTypes.Hexagon);
            Assert.Equal(H.EnumFrameTypes.Hexagon, Module1.GetTextFrameType(text));
        }

        [Fact]
        public void ViewJobsWorkOnTheHostViewANativeSlotHolds()
        {
            var host = new View(100, 50) { Scale = 20 };
            host.Lines.Add("line");
            host.Texts.Add("text");
            host.Parts.Add(new Size(30, 40));
            void* slot = Native.Block(8);
            // The handle is written into a native slot and read back as a View before wrapping, so
            // the wrapper works on that same host.
            Module1.CreateViewBaseHandle((TeklaViewBaseHandle*)slot, host);
            var view = Wrap<CDrawingView>(Module1.GetView((TeklaViewHandle*)slot));

            Module1.SetViewTags(view, true);
            Module1.CancelViewCutParts(view);
            Module1.SetFixedViewPlacing(view, true);
            Module1.SetViewPartOutline(view);
            // Tags on, cut parts off, fixed placing on and outline on are all written directly to
            // the host.
            Assert.Equal((true, false, true, true), (host.ViewTags, host.CutParts, host.FixedPlacing, host.PartOutline));
            Module1.FitViewFrame(view);
            // Fitting the frame resizes the 100 by 50 view to its single 30 by 40 part.
            Assert.Equal((30.0, 40.0), (D.GetViewWidth((CDrawingViewBase*)view), D.GetViewHeight((CDrawingViewBase*)view)));
            Assert.Equal(20, Module1.GetViewScale(view));
            Module1.SetViewScale(view, 50);
            Assert.Equal(50, host.Scale);
            Module1.DeleteViewLines(view);
            // Deleting lines leaves the one text; ClearView then removes texts and parts.
            Assert.Equal((0, 1), (host.Lines.Count, host.Texts.Count));
            Module1.ClearView(view);
            Assert.Equal((0, 0), (host.Texts.Count, host.Parts.Count));

            var other = new View(1, 1) { Scale = 5 };
            // Replacing the impl handle with another view makes the scale read 5 from that view,
            // so the getter goes through the impl's m_TObject.
            Module1.CreateViewImplHandle((ViewImplHandle*)Module1.GetDrawingImplSlot((CDrawingObject*)view), new CDrawingViewImpl { m_TObject = other });
            Assert.Equal(5, Module1.GetViewScale(view));
        }

        [Fact]
        public void ViewBaseJobsWorkOnAContainerView()
        {
            var host = new ContainerView(70, 30);
            host.Lines.Add("line");
            host.Texts.Add("text");
            void* slot = Native.Block(8);
            Module1.CreateViewBaseHandle((TeklaViewBaseHandle*)slot, host);
            var view = Wrap<CDrawingViewBase>(Module1.GetContainerView((TeklaContainerViewHandle*)slot));
            Assert.Equal((70.0, 30.0), (D.GetViewWidth(view), D.GetViewHeight(view)));
            // For a container view, one call clears both lines and texts.
            D.ClearViewLineAndText(view);
            Assert.Equal((0, 0), (host.Lines.Count, host.Texts.Count));
        }

        [Fact]
        public void TheStartMakesTheDrawingHandler()
        {
            CDrawingHandler* handler = D.GetDrawingHandler();
            Assert.True(handler != null);
            // The handler's first field is a GCHandle to a CCDrawingHandlerImpl whose m_DHandler
            // is a DrawingHandler.
            Assert.IsType<DrawingHandler>(((CCDrawingHandlerImpl)Target(*(void**)handler)).m_DHandler);
        }

        [Fact]
        public void TypeIdentityAnswersByTheObjectsClassAndItsBases()
        {
            var level = Wrap<CDrawingLevelMark>(new LevelMark());
            // A level mark reaches DrawingObject but not MarkBase; a mark reaches MarkBase but not
            // MarkSet; a mark set reaches DatabaseObject but not Mark.
            Identity(level, D.LevelMarkDesc(), D.LevelMarkIsA(level), c => (IntPtr)D.LevelMarkQueryX(level, (CDrawingRxClass*)c), Module1.DrawingObjectRxClass, Module1.MarkBaseRxClass);
            var mark = Wrap<CDrawingMark>(new Mark());
            Identity(mark, D.MarkDesc(), D.MarkIsA(mark), c => (IntPtr)D.MarkQueryX(mark, (CDrawingRxClass*)c), Module1.MarkBaseRxClass, Module1.MarkSetRxClass);
            var set = Wrap<CDrawingMarkSet>(new MarkSet(1));
            Identity(set, D.MarkSetDesc(), D.MarkSetIsA(set), c => (IntPtr)D.MarkSetQueryX(set, (CDrawingRxClass*)c), Module1.DatabaseObjectRxClass, Module1.MarkRxClass);
            // IsA through the mark base gives the base descriptor, and QueryX with it returns the
            // same wrapper.
            Assert.True(D.MarkBaseIsA((CDrawingMarkBase*)set) == D.MarkBaseDesc());
            Assert.True(D.MarkBaseQueryX((CDrawingMarkBase*)set, D.MarkBaseDesc()) == set);
            var view = Wrap<CDrawingView>(new View(1, 1));
            Identity(view, Module1.ViewDesc(), Module1.ViewIsA(view), c => (IntPtr)Module1.ViewQueryX(view, (CDrawingRxClass*)c), D.ViewBaseDesc(), Module1.ContainerViewRxClass);
            // A view answers as a view base, and the view base is not a text.
            Assert.True(D.ViewBaseIsA((CDrawingViewBase*)view) == D.ViewBaseDesc() && D.ViewBaseQueryX((CDrawingViewBase*)view, Module1.TextRxClass) == null);
            var text = Wrap<CDrawingText>(new Text());
            Identity(text, Module1.TextDesc(), Module1.TextIsA(text), c => (IntPtr)Module1.TextQueryX(text, (CDrawingRxClass*)c), Module1.ObjectRxClass, Module1.ViewBaseRxClass);
            var dimensions = Wrap<CDrawingStraightDimensionSet>(new StraightDimensionSet());
            Identity(dimensions, Module1.StraightDimensionSetDesc(), Module1.StraightDimensionSetIsA(dimensions),
                c => (IntPtr)Module1.StraightDimensionSetQueryX(dimensions, (CDrawingRxClass*)c), Module1.DimensionSetBaseRxClass, Module1.DimensionBaseRxClass);
        }

        [Fact]
        public void CastsGiveATypedPointerOrNull()
        {
            void* set = Wrap<CDrawingMarkSet>(new MarkSet(1)), level = Wrap<CDrawingLevelMark>(new LevelMark());
            // The radius dimension is wrapped with the text pointer type, yet its cast to a radius
            // dimension succeeds, so the factory's wrapper follows the host object and the type
            // argument only types the pointer.
            void* radius = Wrap<CDrawingText>(new RadiusDimension()), text = Wrap<CDrawingText>(new Text());
            void* target = Native.Block(8);
            Assert.True(D.GetMarkSet(D.CastToMarkSet((CDrawingMarkSetPtr*)target, (CDrawingRxObjectPtr*)&set)) == set);
            // A successful cast adds one reference (2); refused casts add none, and the later
            // mark-base cast brings it to 3.
            Assert.Equal(2, Native.Count(set));
            Assert.True(D.GetMarkSet(D.CastToMarkSet((CDrawingMarkSetPtr*)target, (CDrawingRxObjectPtr*)&level)) == null);
            Assert.True(D.GetLevelMark(D.CastToLevelMark((CDrawingLevelMarkPtr*)target, (CDrawingRxObjectPtr*)&level)) == level);
            Assert.True(*(void**)D.CastToRadiusDimension((CDrawingRadiusDimensionPtr*)target, (CDrawingRxObjectPtr*)&radius) == radius);
            Assert.True(*(void**)D.CastToRadiusDimension((CDrawingRadiusDimensionPtr*)target, (CDrawingRxObjectPtr*)&text) == null);
            Assert.True(*(void**)D.CastToMarkBase((CDrawingMarkBasePtr*)target, (CDrawingBaseObjectPtr*)&set) == set);
            Assert.True(*(void**)D.CastToMarkBase((CDrawingMarkBasePtr*)target, (CDrawingBaseObjectPtr*)&level) == null);
            Assert.Equal(3, Native.Count(set));
        }

        [Fact]
        public void ResultListsAppendAndClearKeepingReferenceCounts()
        {
            void* ints = Vector();
            for (int i = 0; i < 5; i++)
            {
                // Each int is copied in, so the vector ends up holding 0 to 4 with the last value
                // 4.
                D.PushBackInt((std.IntValueVector*)ints, &i);
            }
            Assert.Equal(5, Size(ints, 4));
            Assert.Equal(4, D.GetIntData((std.IntValueVector*)ints)[4]);

            void* mark = Wrap<CDrawingMark>(new Mark());
            void* marks = Vector(), dwgObjects = Vector();
            D.PushBackMarkPtr((std.MarkPtrVector*)marks, (CDrawingMarkPtr*)&mark);
            D.PushBackMarkPtr((std.MarkPtrVector*)marks, (CDrawingMarkPtr*)&mark);
            D.PushBackDwgObject((std.DwgObjectPtrVector*)dwgObjects, (CDrawingDwgObjectPtr*)&mark);
            // Two mark pushes and one push into the DwG-object vector each add a reference: 1 + 3
            // = 4.
            Assert.Equal(4, Native.Count(mark));
            Assert.True(D.GetMarkFromPtr(D.GetFirstMarkPtr((std.MarkPtrVector*)marks)) == mark);
            D.ClearMarkPtrVector((std.MarkPtrVector*)marks);
            D.ClearDwgObjects((std.DwgObjectPtrVector*)dwgObjects);
            // Clearing empties both vectors and releases all three references, so the count
            // returns to 1.
            Assert.Equal((0L, 0L, 1L), (Size(marks, 8), Size(dwgObjects, 8), Native.Count(mark)));

            void* segments = Vector();
            double* segment = stackalloc double[] { 1, 2, 3, 4 };
            D.PushBackLineSeg((std.LineSeg2dVector*)segments, (CGEO.CGeoLineSeg2d*)segment);
            D.PushBackLineSeg((std.LineSeg2dVector*)segments, (CGEO.CGeoLineSeg2d*)segment);
            // Each segment is four doubles (32 bytes); index 7 is the second segment's last value,
            // 4.
            Assert.Equal(4.0, (*(double**)segments)[7]);
            D.ClearLineSegs((std.LineSeg2dVector*)segments);
            Assert.Equal(0, Size(segments, 32));
        }
    }
}
