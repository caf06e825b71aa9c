/*
 * Exercises the Module1 drawing wrappers through raw pointers against managed host objects, then
 * checks both the returned values and what changed on the hosts. Wrappers come from the library's
 * drawing factory through Wrap. Native.Count follows each wrapper's reference count, so the
 * expected counts trace how casts, list copies, moves, tidies and map assignments take and release
 * references. The first test relies on the native drawing handler seeing the active drawing set
 * through a separately constructed DrawingHandler. Native blocks and vectors are laid out by hand,
 * so every offset and size below must match the native layout.
 */
using System;
using CTMD;
using Dynamic.Tekla.Structures.Drawing;
using Dynamic.Tekla.Structures.Geometry3d;
using Xunit;
using static Program.Tests.DrawingNative;
using M = Module1;

namespace Program.Tests
{
    /// <summary>The drawing wrappers, part 3: the drawing handler, embedded objects, section marks, ids, type identity, lists and maps.</summary>
    public unsafe class DrawingHandlerTests
    {
        [Fact]
        public void TheDrawingHandlerSavesAndClosesTheActiveDrawingAndTellsItsConnection()
        {
            // The native handler is fetched once and reused for every call; the rest of the test
            // shows it acting on whatever drawing is made active through the DrawingHandler built
            // next.
            CDrawingHandler* handler = CDrawing.Module1.GetDrawingHandler();
            var host = new DrawingHandler();
            host.SetActiveDrawing(null);
            // With no active drawing, save must return false; the close call runs only if save
            // did, and must return false as well.
            Assert.False(M.SaveActiveDrawing(handler) || M.CloseActiveDrawing(handler, true));
            var drawing = new GADrawing();
            host.SetActiveDrawing(drawing);
            // Revision reads 0 after the first save and 1 after the second, so only the second
            // save bumps it.
            Assert.True(M.SaveActiveDrawing(handler) && drawing.Revision == 0);
            Assert.True(M.SaveActiveDrawing(handler) && drawing.Revision == 1);
            Assert.True(M.CloseActiveDrawing(handler, false));
            // Closing with false clears the active drawing but leaves Revision at 1, so nothing
            // was saved.
            Assert.True(host.GetActiveDrawing() == null && drawing.Revision == 1);
            host.SetActiveDrawing(drawing);
            // Closing with true moves Revision from 1 to 2, so this close also saves.
            Assert.True(M.CloseActiveDrawing(handler, true) && drawing.Revision == 2);
            Assert.True(M.GetConnectionStatus(handler));
            // The connection status follows the TEKLA_CONNECTED setting; it is true by default,
            // and leaving the using block restores the setting.
            using (new Setting("TEKLA_CONNECTED", "false"))
            {
                Assert.False(M.GetConnectionStatus(handler));
            }
            drawing.Delete();
        }

        [Fact]
        public void EmbeddedObjectsChangeOneSideOfTheirFrameKeepingTheOther()
        {
            var host = new DwgObject { Angle = 30, Size = new Size(4, 3) };
            // The wrapper is made as a DwG object and passed as its embedded-object base, which is
            // the pointer type every embedded-object getter and setter takes.
            var dwg = (CDrawingEmbeddedObjectBase*)Wrap<CDrawingDwgObject>(host);
            Assert.Equal((30.0, 4.0, 3.0), (M.GetEmbeddedObjectAngle(dwg), M.GetEmbeddedObjectWidth(dwg), M.GetEmbeddedObjectHeight(dwg)));
            // Width 4 becomes 10 while height stays 3; setting height 7 next keeps width 10.
            M.SetEmbeddedObjectWidth(dwg, 10);
            Assert.Equal((10.0, 3.0), (host.Size.Width, host.Size.Height));
            M.SetEmbeddedObjectHeight(dwg, 7);
            Assert.Equal((10.0, 7.0), (host.Size.Width, host.Size.Height));
        }

        [Fact]
        public void SectionMarksTellTheirSymbolsAndLine()
        {
            // The first point becomes the left symbol's point and the second the right one, with z
            // dropped.
            var host = new SectionMark(new Point(1, 2, 0), new Point(9, 8, 0));
            host.Attributes.LeftSymbol.Shape = 2;
            host.Attributes.RightSymbol.Height = 4.5;
            (host.Attributes.LineLength, host.Attributes.LineLengthOffset, host.Attributes.LineWidth) = (100, 5, 0.5);
            (host.Attributes.LineWidthOffsetLeft, host.Attributes.LineWidthOffsetRight) = (1, 2);
            var mark = (CDrawingSectionMarkBase*)Wrap<CDrawingSectionMark>(host);
            // Sixteen bytes hold one 2D point as two doubles, x then y.
            double* point = (double*)Native.Block(16);
            M.GetSectionMarkLeftSymPoint(mark, (CGEO.CGeoPoint2d*)point);
            Assert.Equal((1.0, 2.0), (point[0], point[1]));
            M.GetSectionMarkRightSymPoint(mark, (CGEO.CGeoPoint2d*)point);
            Assert.Equal((9.0, 8.0), (point[0], point[1]));
            // The 32-byte symbol block is read as x and y doubles at offsets 0 and 8, an int shape
            // at 16 and a double height at 24.
            byte* symbol = (byte*)Native.Block(32);
            M.GetSectionMarkLeftSymbol(mark, (SectionMarkSymbol*)symbol);
            // The left symbol carries the first point (1, 2), shape 2 and the default height 0.
            Assert.Equal((1.0, 2.0, 2, 0.0), (((double*)symbol)[0], ((double*)symbol)[1], *(int*)(symbol + 16), *(double*)(symbol + 24)));
            M.GetSectionMarkRightSymbol(mark, (SectionMarkSymbol*)symbol);
            // The right symbol has x 9, the default shape 0 and height 4.5.
            Assert.Equal((9.0, 0, 4.5), (((double*)symbol)[0], *(int*)(symbol + 16), *(double*)(symbol + 24)));
            // Initialising the symbol zeroes its point.
            M.InitSectionMarkSymbol((SectionMarkSymbol*)symbol);
            Assert.Equal((0.0, 0.0), (((double*)symbol)[0], ((double*)symbol)[1]));
            // Because of 0.5, both arrays are inferred as double[], so the five line getters are
            // compared as doubles, in the order length, length offset, width, left offset, right
            // offset.
            Assert.Equal(new[] { 100, 5, 0.5, 1, 2 }, new[] { M.GetSectionMarkLineLength(mark), M.GetSectionMarkLineLengthOffset(mark), M.GetSectionMarkLineWidth(mark), M.GetSectionMarkLineWidthOffsetLeft(mark), M.GetSectionMarkLineWidthOffsetRight(mark) });
        }

        [Fact]
        public void DrawingObjectsTellTheModelObjectBehindThem()
        {
            Assert.Equal(31, M.GetModelId(Wrap<CDrawingModelObject>(new Part(31))));
            var single = new SinglePartDrawing();
            single.PartIdentifier.ID = 12;
            Assert.Equal(12, M.GetSinglePartDrawingPartId(Wrap<CDrawingSinglePartDrawing>(single)));
            var ga = Wrap<CDrawingGADrawing>(new GADrawing());
            // A plain GA drawing's impl holds no single-part drawing, so reading a part id throws
            // InvalidCastException.
            Assert.Throws<InvalidCastException>(() => M.GetGADrawingPartId(ga));
            // Rewriting the GA wrapper's impl slot with an impl whose m_TObject is the single-part
            // drawing makes the part id read through that object, giving 12.
            M.InitGADrawingImplHandle((GADrawingImplHandle*)M.GetDrawingImplSlot((CDrawingObject*)ga), new CDrawingGADrawingImpl { m_TObject = single });
            Assert.Equal(12, M.GetGADrawingPartId(ga));
        }

        [Fact]
        public void StraightDimensionTellsItsDistance()
        {
            // The distance is read back unchanged from the host dimension.
            Assert.Equal(42.5, M.GetStraightDimensionDistance(Wrap<CDrawingStraightDimension>(new StraightDimension { Distance = 42.5 })));
        }

        /// <summary>
        /// Precisions 2, 10, 100 and 1000 map to 1, 5, 8 and 9; precisions outside that set, such
        /// as 1 or 50, map to 0.
        /// </summary>
        [Theory]
        [InlineData(2, 1)]
        [InlineData(10, 5)]
        [InlineData(100, 8)]
        [InlineData(1000, 9)]
        [InlineData(1, 0)]
        [InlineData(50, 0)]
        public void DimensionPrecisionMapsToTheNativeValues(int precision, int expected)
        {
            Assert.Equal(expected, M.MapDimensionPrecision(precision));
        }

        [Fact]
        public void TypeIdentityAnswersByTheObjectsClassAndItsBases()
        {
            var dwg = Wrap<CDrawingDwgObject>(new DwgObject());
            // Identity checks that the class descriptor equals IsA and the wrapper's first pointer
            // field, and that QueryX gives the wrapper for its own class and a base, and null for
            // an unrelated class.
            Identity(dwg, M.GetDwgObjectRxClass(), M.DwgObjectIsA(dwg), c => (IntPtr)M.DwgObjectQueryX(dwg, (CDrawingRxClass*)c), M.GetEmbeddedObjectBaseRxClass(), M.StraightDimensionRxClass);
            // IsA through the embedded-object base returns that base's descriptor, not
            // DwgObject's, while QueryX still finds DrawingObject higher up.
            Assert.True(M.EmbeddedObjectBaseIsA((CDrawingEmbeddedObjectBase*)dwg) == M.GetEmbeddedObjectBaseRxClass() && M.EmbeddedObjectBaseQueryX((CDrawingEmbeddedObjectBase*)dwg, M.DrawingObjectRxClass) == dwg);
            // A DwG object answers as a drawing object but not as a drawing.
            Assert.True(M.DrawingObjectQueryX((CDrawingDrawingObject*)dwg, M.GetDrawingObjectRxClass()) == dwg && M.DrawingObjectQueryX((CDrawingDrawingObject*)dwg, M.DrawingRxClass) == null);
            var frame = Wrap<CDrawingFrame>(new Frame());
            // A frame derives from the drawing root but is not a database object.
            Identity(frame, M.GetFrameRxClass(), M.FrameIsA(frame), c => (IntPtr)M.FrameQueryX(frame, (CDrawingRxClass*)c), M.GetDrawingRootRxClass(), M.DatabaseObjectRxClass);
            // Nor is it an element base.
            Assert.True(M.DrawingRootIsA((CDrawingObject*)frame) == M.GetDrawingRootRxClass() && M.DrawingRootQueryX((CDrawingObject*)frame, M.ElementBaseRxClass) == null);
            var element = (CDrawingElementBase*)Wrap<CDrawingContainerElement>(new ContainerElement());
            // A container element is queried through its element base, which answers for itself
            // but not as a frame.
            Assert.True(M.ElementBaseIsA(element) == M.GetElementBaseRxClass() && M.ElementBaseQueryX(element, M.GetElementBaseRxClass()) == element && M.ElementBaseQueryX(element, M.FrameRxClass) == null);
            var ga = Wrap<CDrawingGADrawing>(new GADrawing());
            // The three drawing kinds each reach their base classes and refuse the sibling kinds.
            Identity(ga, M.GetGADrawingRxClass(), M.GADrawingIsA(ga), c => (IntPtr)M.GADrawingQueryX(ga, (CDrawingRxClass*)c), M.DrawingRxClass, M.SinglePartDrawingRxClass);
            var multi = Wrap<CDrawingMultiDrawing>(new MultiDrawing());
            Identity(multi, M.GetMultiDrawingRxClass(), M.MultiDrawingIsA(multi), c => (IntPtr)M.MultiDrawingQueryX(multi, (CDrawingRxClass*)c), M.DatabaseObjectRxClass, M.GADrawingRxClass);
            var single = Wrap<CDrawingSinglePartDrawing>(new SinglePartDrawing());
            Identity(single, M.GetSinglePartDrawingRxClass(), M.SinglePartDrawingIsA(single), c => (IntPtr)M.SinglePartDrawingQueryX(single, (CDrawingRxClass*)c), M.ObjectRxClass, M.MultiDrawingRxClass);
            var part = Wrap<CDrawingModelObject>(new Part(1));
            // A wrapped model part derives from DrawingObject and is not a mark base.
            Identity(part, M.GetDrawingModelObjectRxClass(), M.DrawingModelObjectIsA(part), c => (IntPtr)M.DrawingModelObjectQueryX(part, (CDrawingRxClass*)c), M.DrawingObjectRxClass, M.MarkBaseRxClass);
            var radius = Wrap<CDrawingRadiusDimension>(new RadiusDimension());
            // Radius and straight dimensions share DimensionBase and each refuses the other.
            Identity(radius, M.GetRadiusDimensionRxClass(), M.RadiusDimensionIsA(radius), c => (IntPtr)M.RadiusDimensionQueryX(radius, (CDrawingRxClass*)c), M.DimensionBaseRxClass, M.StraightDimensionRxClass);
            var straight = Wrap<CDrawingStraightDimension>(new StraightDimension());
            Identity(straight, M.GetStraightDimensionRxClass(), M.StraightDimensionIsA(straight), c => (IntPtr)M.StraightDimensionQueryX(straight, (CDrawingRxClass*)c), M.DimensionBaseRxClass, M.RadiusDimensionRxClass);
            var section = Wrap<CDrawingSectionMark>(new SectionMark(new Point(), new Point()));
            Identity(section, M.GetSectionMarkRxClass(), M.SectionMarkIsA(section), c => (IntPtr)M.SectionMarkQueryX(section, (CDrawingRxClass*)c), M.GetSectionMarkBaseRxClass(), M.MarkBaseRxClass);
            // As with embedded objects, IsA through the section-mark base gives the base's
            // descriptor, and QueryX still reaches DrawingObject.
            Assert.True(M.SectionMarkBaseIsA((CDrawingSectionMarkBase*)section) == M.GetSectionMarkBaseRxClass() && M.SectionMarkBaseQueryX((CDrawingSectionMarkBase*)section, M.DrawingObjectRxClass) == section);

            // Class descriptors have a class of their own: QueryX on a class answers for the
            // class-of-classes and returns null for Object.
            Assert.True(M.GetRxClassRxClass() == M.RxClassIsA(M.MarkRxClass) && M.RxClassQueryX(M.MarkRxClass, M.GetRxClassRxClass()) == M.MarkRxClass && M.RxClassQueryX(M.MarkRxClass, M.ObjectRxClass) == null);
            // IsDerivedFrom walks upward only: Mark reaches MarkBase and Object, but MarkBase does
            // not reach Mark, and ContainerElement does not reach DatabaseObject.
            Assert.True(M.IsDerivedFrom(M.MarkRxClass, M.MarkBaseRxClass) && M.IsDerivedFrom(M.MarkRxClass, M.ObjectRxClass) && !M.IsDerivedFrom(M.MarkBaseRxClass, M.MarkRxClass) && !M.IsDerivedFrom(M.ContainerElementRxClass, M.DatabaseObjectRxClass));
            // A class created with Mark as its parent inherits Mark's bases, so it derives from
            // MarkBase.
            var rxClass = (CDrawingRxClass*)M.CreateRxClass(M.RxClassRxClass, M.MarkRxClass);
            // Deleting with flag 0 returns the same pointer; the call with flag 1 then ends the
            // test's use of the class.
            Assert.True(M.IsDerivedFrom(rxClass, M.MarkBaseRxClass) && M.DeleteRxClass(rxClass, 0) == rxClass);
            M.DeleteRxClass(rxClass, 1);
        }

        [Fact]
        public void CastsGiveATypedPointerOrNull()
        {
            // Each eight-byte block holds one pointer-sized smart pointer.
            void* target = Native.Block(8), other = Native.Block(8);
            void* dwg = Wrap<CDrawingDwgObject>(new DwgObject()), ga = Wrap<CDrawingGADrawing>(new GADrawing());
            void* multi = Wrap<CDrawingMultiDrawing>(new MultiDrawing()), single = Wrap<CDrawingSinglePartDrawing>(new SinglePartDrawing());
            void* mark = Wrap<CDrawingMark>(new Mark()), frame = Wrap<CDrawingFrame>(new Frame());
            // Each pair checks a source of the target's type, which is written into the slot, and
            // a source of another type, which leaves null; the call returns the slot.
            Assert.True(*(void**)M.InitFromRxObject((CDrawingDwgObjectPtr*)target, (CDrawingRxObjectPtr*)&dwg) == dwg && *(void**)M.InitFromRxObject((CDrawingDwgObjectPtr*)target, (CDrawingRxObjectPtr*)&ga) == null);
            Assert.True(*(void**)M.InitFromRxObject((CDrawingEmbeddedObjectBasePtr*)target, (CDrawingRxObjectPtr*)&dwg) == dwg && *(void**)M.InitFromRxObject((CDrawingEmbeddedObjectBasePtr*)target, (CDrawingRxObjectPtr*)&mark) == null);
            Assert.True(*(void**)M.InitFromRxObject((CDrawingGADrawingPtr*)target, (CDrawingRxObjectPtr*)&ga) == ga && *(void**)M.InitFromRxObject((CDrawingGADrawingPtr*)target, (CDrawingRxObjectPtr*)&multi) == null);
            Assert.True(*(void**)M.InitFromRxObject((CDrawingMultiDrawingPtr*)target, (CDrawingRxObjectPtr*)&multi) == multi && *(void**)M.InitFromRxObject((CDrawingMultiDrawingPtr*)target, (CDrawingRxObjectPtr*)&single) == null);
            Assert.True(*(void**)M.InitFromRxObject((CDrawingSinglePartDrawingPtr*)target, (CDrawingRxObjectPtr*)&single) == single && *(void**)M.InitFromRxObject((CDrawingSinglePartDrawingPtr*)target, (CDrawingRxObjectPtr*)&ga) == null);
            Assert.True(*(void**)M.InitFromRxObject((CDrawingMarkPtr*)target, (CDrawingRxObjectPtr*)&mark) == mark && *(void**)M.InitFromRxObject((CDrawingMarkPtr*)target, (CDrawingRxObjectPtr*)&dwg) == null);
            Assert.True(*(void**)M.InitDrawingPtr((CDrawingDrawingPtr*)target, (CDrawingBaseObjectPtr*)&ga) == ga && *(void**)M.InitDrawingPtr((CDrawingDrawingPtr*)target, (CDrawingBaseObjectPtr*)&mark) == null);
            // A GA drawing is a drawing but not a drawing object, and a mark is the reverse.
            Assert.True(*(void**)M.InitDrawingObjectPtr((CDrawingDrawingObjectPtr*)target, (CDrawingBaseObjectPtr*)&mark) == mark && *(void**)M.InitDrawingObjectPtr((CDrawingDrawingObjectPtr*)target, (CDrawingBaseObjectPtr*)&ga) == null);
            Assert.True(*(void**)M.InitDatabaseObjectPtr((CDrawingDatabaseObjectPtr*)target, (CDrawingBaseObjectPtr*)&ga) == ga && *(void**)M.InitDatabaseObjectPtr((CDrawingDatabaseObjectPtr*)target, (CDrawingBaseObjectPtr*)&frame) == null);
            // ConstructInPlace writes the source pointer into the destination slot, so the third
            // call replaces the GA drawing in target with the multi drawing.
            M.ConstructInPlace(null, (CDrawingDrawingPtr*)target, (CDrawingAssemblyDrawingPtr*)&ga);
            M.ConstructInPlace(null, (CDrawingDrawingPtr*)other, (CDrawingSinglePartDrawingPtr*)&single);
            M.ConstructInPlace(null, (CDrawingDrawingPtr*)target, (CDrawingMultiDrawingPtr*)&multi);
            Assert.True(*(void**)target == multi && *(void**)other == single);
            Assert.True(*(void**)M.InitDrawingPtr((CDrawingDrawingPtr*)target, (CDrawingDrawingPtr*)&ga) == ga && *(void**)M.CopyRxObjectPtr((CDrawingMarkPtr*)target, (CDrawingMarkPtr*)&mark) == mark);
            Assert.True(*(void**)M.InitRxObjectPtr((CDrawingRxObjectPtr*)target, (CDrawingRxObjectPtr*)&dwg) == dwg);
            // Wrap starts each count at 1 and every successful write adds one, while refused casts
            // add none: for the GA drawing, three casts, one ConstructInPlace and one
            // InitDrawingPtr give 1 + 5 = 6; for the DwG object, two casts and InitRxObjectPtr
            // give 4.
            Assert.Equal((6L, 4L, 3L, 3L, 4L), (Native.Count(ga), Native.Count(mark), Native.Count(multi), Native.Count(single), Native.Count(dwg)));
            // Detach hands back the pointer last written, the DwG object, and nulls the slot;
            // InitRxObjectPtr with no source writes null.
            Assert.True(M.Detach((CDrawingRxObjectPtr*)target) == dwg && *(void**)target == null && *(void**)M.InitRxObjectPtr((CDrawingRxObjectPtr*)target) == null);
        }

        [Fact]
        public void HandleWritersHoldTheirObject()
        {
            // One slot is reused throughout; each writer stores a GCHandle to its object, and
            // Target or the matching getter reads it back.
            void* slot = Native.Block(8);
            var drawing = new GADrawing();
            M.InitDrawingHandle((TeklaDrawingHandle*)slot, drawing);
            Assert.Same(drawing, M.GetDrawingFromHandle((TeklaDrawingHandle*)slot));
            var dwg = new DwgObject();
            M.InitDwgObjectHandle((TeklaDwgObjectHandle*)slot, dwg);
            Assert.Same(dwg, Target(slot));
            M.InitDrawingObjectHandle((TeklaDrawingObjectHandle*)slot, dwg);
            Assert.Same(dwg, M.GetDrawingObjectFromHandle((TeklaDrawingObjectHandle*)slot));
            var single = new SinglePartDrawing();
            M.InitSinglePartDrawingHandle((TeklaSinglePartDrawingHandle*)slot, single);
            Assert.Same(single, Target(slot));
            var radius = new RadiusDimension();
            M.InitRadiusDimensionHandle((TeklaRadiusDimensionHandle*)slot, radius);
            Assert.Same(radius, Target(slot));
            var handler = new CCDrawingHandlerImpl();
            M.InitDrawingHandlerImplHandle((DrawingHandlerImplHandle*)slot, handler);
            Assert.Same(handler, M.GetDrawingHandlerImpl((DrawingHandlerImplHandle*)slot));
            // Elements are typed as the base impl, so each is cast back to the type its handle
            // writer takes.
            var impls = new CDrawingObjectImpl[]
            {
                new CDrawingDwgObjectImpl(), new CDrawingGADrawingImpl(), new CDrawingModelObjectImpl(), new CDrawingMultiDrawingImpl(),
                new CDrawingObjectImpl(), new CDrawingRadiusDimensionImpl(), new CDrawingSectionMarkImpl(), new CDrawingSinglePartDrawingImpl(),
            };
            M.InitDwgObjectImplHandle((DwgObjectImplHandle*)slot, (CDrawingDwgObjectImpl)impls[0]);
            Assert.Same(impls[0], Target(slot));
            M.InitGADrawingImplHandle((GADrawingImplHandle*)slot, (CDrawingGADrawingImpl)impls[1]);
            Assert.Same(impls[1], M.GetGADrawingImpl((GADrawingImplHandle*)slot));
            M.InitDrawingModelObjectImplHandle((DrawingModelObjectImplHandle*)slot, (CDrawingModelObjectImpl)impls[2]);
            Assert.Same(impls[2], M.GetDrawingModelObjectImpl((DrawingModelObjectImplHandle*)slot));
            M.InitMultiDrawingImplHandle((MultiDrawingImplHandle*)slot, (CDrawingMultiDrawingImpl)impls[3]);
            Assert.Same(impls[3], Target(slot));
            // The drawing-root writer accepts the base impl type.
            M.InitDrawingRootImplHandle((DrawingRootImplHandle*)slot, impls[4]);
            Assert.Same(impls[4], Target(slot));
            M.InitRadiusDimensionImplHandle((RadiusDimensionImplHandle*)slot, (CDrawingRadiusDimensionImpl)impls[5]);
            Assert.Same(impls[5], Target(slot));
            M.InitSectionMarkImplHandle((SectionMarkImplHandle*)slot, (CDrawingSectionMarkImpl)impls[6]);
            // The section-mark impl is read back through the section-mark base getter, so both
            // handle types share the slot layout.
            Assert.Same(impls[6], M.GetSectionMarkBaseImpl((SectionMarkBaseImplHandle*)slot));
            M.InitSinglePartDrawingImplHandle((SinglePartDrawingImplHandle*)slot, (CDrawingSinglePartDrawingImpl)impls[7]);
            Assert.Same(impls[7], M.GetSinglePartDrawingImpl((SinglePartDrawingImplHandle*)slot));
        }

        [Fact]
        public void DrawingAndDrawingObjectListsAppendCopyMoveAndDestroy()
        {
            void* drawing = Wrap<CDrawingGADrawing>(new GADrawing()), text = Wrap<CDrawingText>(new Text());
            // Each vector is three null pointers (first, last, end) until something is pushed.
            void* drawings = Vector(), objects = Vector(), marks = Vector();
            // PushBack copies the pointer, raising the drawing's count from 1 to 2.
            M.PushBack((std.DrawingPtrVector*)drawings, (CDrawingDrawingPtr*)&drawing);
            void* moved = drawing;
            M.AddReference(&moved);
            // AddReference gives the moved copy its own reference (3); EmplaceBack takes it over,
            // nulling moved without a further increment, so the count stays 3 with two entries.
            M.EmplaceBack((std.DrawingPtrVector*)drawings, (CDrawingDrawingPtr*)&moved);
            Assert.True(moved == null && Native.Count(drawing) == 3 && Size(drawings, 8) == 2);
            M.PushBack((std.sa*)objects, (CDrawingDrawingObjectPtr*)&text);
            void** copy = (void**)Native.Block(16), target = (void**)Native.Block(16);
            // Copying both drawing entries into copy adds two references (5); copying the text
            // entry into target makes its count 3.
            M.CopyRange((std.DrawingPtrVector*)drawings, *(CDrawingDrawingPtr**)drawings, ((CDrawingDrawingPtr**)drawings)[1], (CDrawingDrawingPtr*)copy, default);
            M.CopyRange((std.sa*)objects, *(CDrawingDrawingObjectPtr**)objects, ((CDrawingDrawingObjectPtr**)objects)[1], (CDrawingDrawingObjectPtr*)target, default);
            Assert.Equal((5L, 3L), (Native.Count(drawing), Native.Count(text)));
            // Moving one pointer returns the position after the last written slot, nulls the
            // source slot and adds no reference.
            Assert.True(M.MoveRange(null, (CDrawingDrawingObjectPtr*)target, (CDrawingDrawingObjectPtr*)(target + 1), (CDrawingDrawingObjectPtr*)copy) == copy + 1 && target[0] == null && copy[0] == text);
            M.CopyRange(null, (CDrawingMarkPtr*)copy, (CDrawingMarkPtr*)(copy + 1), (CDrawingMarkPtr*)target, default);
            // Copying text back into target adds a reference (4), and the move that follows leaves
            // it at 4.
            Assert.True(M.MoveRange(null, (CDrawingMarkPtr*)target, (CDrawingMarkPtr*)(target + 1), (CDrawingMarkPtr*)copy) == copy + 1 && Native.Count(text) == 4);
            M.Tidy((std.DrawingPtrVector*)drawings);
            M.Tidy((std.sa*)objects);
            // Tidy releases each entry a vector holds: the two drawing entries take 5 down to 3,
            // and the text entry 4 down to 3.
            Assert.Equal((3L, 3L), (Native.Count(drawing), Native.Count(text)));

            void* named = Vector();
            byte* name = (byte*)Native.Block(32);
            // The name is long enough to be kept in its own buffer rather than inside the string,
            // so the copy's data pointer can be told apart from the source's.
            Native.WriteString(name, "a drawing name longer than fifteen");
            // Each slot is 40 bytes: a 32-byte string followed by an 8-byte drawing pointer.
            byte* pair = M.AppendSlot(named, 40);
            M.ConstructInPlace(null, (std.StringDrawingPtrPair*)pair, (std.NarrowString*)name, (CDrawingDrawingPtr*)&drawing);
            // The pair holds the same text in a separate buffer, and its pointer copy adds one
            // reference (4).
            Assert.True(Native.ReadString(pair) == Native.ReadString(name) && *(void**)pair != *(void**)name && Native.Count(drawing) == 4);
            M.Tidy((std.StringDrawingPtrPairVector*)named);
            // Tidy frees the storage, nulls first, and releases the pair's reference (3).
            Assert.True(*(void**)named == null && Native.Count(drawing) == 3);
        }

        [Fact]
        public void IntAndDrawingTypeKeyedMapsCopyWalkAndFree()
        {
            void* drawing = Wrap<CDrawingGADrawing>(new GADrawing());
            byte* byId = Native.NewMap(48);
            // InsertInt adds no reference, so the three AddReference calls that follow match the
            // three entries: count 4.
            foreach (int key in new[] { 20, 10, 30 })
            {
                Native.InsertInt(byId, key, (long)drawing);
            }
            M.AddReference(&drawing);
            M.AddReference(&drawing);
            M.AddReference(&drawing);
            byte* copy = Native.NewMap(48);
            Native.InsertInt(copy, 99, (long)drawing);
            // The extra entry under key 99 gets one more reference: count 5.
            M.AddReference(&drawing);
            Assert.True(M.Assign((std.IntPtrMap*)copy, (std.IntPtrMap*)byId) == (std.IntPtrMap*)copy);
            // Assign replaces copy's contents: the 99 entry is released and three copied entries
            // each add one, so 5 - 1 + 3 = 7, with element count 3 at offset 8.
            Assert.Equal((3ul, 7L), (*(ulong*)(copy + 8), Native.Count(drawing)));
            byte* head = *(byte**)copy;
            // The walk starts at the node the head's first field points to and stops on returning
            // to the head; keys come out ascending although they were inserted as 20, 10, 30.
            byte* iterator = *(byte**)head;
            string keys = "";
            for (; iterator != head; M.AdvanceIntMapIterator((std.IntPtrMapIterator*)&iterator))
            {
                // The value pointer is read as the int key at its start.
                keys += *(int*)M.GetIteratorValue((std.IntPtrMapIterator*)&iterator) + " ";
            }
            Assert.Equal("10 20 30 ", keys);
            M.Destruct((std.IntPtrTree*)copy);
            M.Destruct((std.IntPtrMap*)byId);
            // Destroying both maps releases three references each, so 7 goes back to 1.
            Assert.Equal(1, Native.Count(drawing));

            byte* byType = Native.NewMap(64);
            // The comparer orders nodes by the int at the start of the given key pointer, and the
            // initialiser writes key 2.
            byte* node = Native.Insert(byType, 64, (a, b) => (*(int*)a).CompareTo(*(int*)b), at => *(int*)at = 2);
            M.StoreValue(node + 40, &drawing);
            // Each StoreValue adds a reference to the value at offset 40, taking the count from 1
            // to 3.
            M.StoreValue(node + 40, &drawing);
            byte* typeCopy = Native.NewMap(64);
            M.Assign((std.DrawingTypeVectorMap*)typeCopy, (std.DrawingTypeVectorMap*)byType);
            // The copied node is reached through the map head's second field.
            byte* copied = *(byte**)(*(byte**)typeCopy + 8);
            // The copy has key 2 at offset 32 and its own value storage at offset 40, and it adds
            // two references, giving 5.
            Assert.True(*(int*)(copied + 32) == 2 && *(void**)(copied + 40) != *(void**)(node + 40) && Native.Count(drawing) == 5);
            M.Destruct((std.DrawingTypeVectorTree*)typeCopy);
            M.Destruct((std.DrawingTypeVectorMap*)byType);
            Assert.Equal(1, Native.Count(drawing));
        }

        [Fact]
        public void TheClassRegistrysVectorAndNameMapKeepTheirEntries()
        {
            void* classes = Vector();
            CDrawingRxClass* mark = M.MarkRxClass, text = M.TextRxClass;
            M.PushBackRxClass((std.RxClassPointerVector*)classes, &mark);
            M.PushBackRxClass((std.RxClassPointerVector*)classes, &text);
            // GetElementAt returns a pointer to the slot, so index 1 holds the second class
            // pushed.
            Assert.True(*M.GetElementAt((std.RxClassPointerVector*)classes, 1) == text);
            var moved = (CDrawingRxClass**)Native.Block(16);
            // Moving two raw class pointers returns two slots past the start and keeps their
            // order.
            Assert.True(M.MoveRange(null, *(CDrawingRxClass***)classes, ((CDrawingRxClass***)classes)[1], moved) == moved + 2 && moved[0] == mark);
            M.Tidy((std.RxClassPointerVector*)classes);
            // Tidy frees only the vector: Mark's class still holds MarkBase in its third pointer
            // field.
            Assert.True(*(void**)classes == null && ((void**)mark)[2] == M.MarkBaseRxClass);

            // Nodes are 72 bytes; the name-and-class pair starts at offset 32, a 32-byte string
            // followed by the class pointer.
            byte* names = Native.NewMap(72);
            byte* node = Native.InsertString(names, "CDrawingMark, a longer name", (long)M.MarkRxClass);
            byte* pair = (byte*)Native.Block(40);
            // The pair is copied out of the node into a separate 40-byte block.
            M.ConstructInPlace(null, (std.RxClassNamePair*)pair, (std.RxClassNamePair*)(node + 32));
            Assert.True(Native.ReadString(pair) == "CDrawingMark, a longer name" && *(void**)(pair + 32) == M.MarkRxClass);
            M.Destruct((std.xy*)pair);
            // Destroying the copied pair leaves its string reading as empty.
            Assert.Equal("", Native.ReadString(pair));
            M.Destruct((std.RxClassNameMap*)names);
        }
    }
}
