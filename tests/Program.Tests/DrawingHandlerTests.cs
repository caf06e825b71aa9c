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
            CDrawingHandler* handler = CDrawing.Module1.GetDrawingHandler();
            var host = new DrawingHandler();
            host.SetActiveDrawing(null);
            Assert.False(M.ovl(handler) || M.ovg(handler, true));
            var drawing = new GADrawing();
            host.SetActiveDrawing(drawing);
            Assert.True(M.ovl(handler) && drawing.Revision == 0);
            Assert.True(M.ovl(handler) && drawing.Revision == 1);
            Assert.True(M.ovg(handler, false));
            Assert.True(host.GetActiveDrawing() == null && drawing.Revision == 1);
            host.SetActiveDrawing(drawing);
            Assert.True(M.ovg(handler, true) && drawing.Revision == 2);
            Assert.True(M.ovh(handler));
            using (new Setting("TEKLA_CONNECTED", "false"))
            {
                Assert.False(M.ovh(handler));
            }
            drawing.Delete();
        }

        [Fact]
        public void EmbeddedObjectsChangeOneSideOfTheirFrameKeepingTheOther()
        {
            var host = new DwgObject { Angle = 30, Size = new Size(4, 3) };
            var dwg = (CDrawingEmbeddedObjectBase*)Wrap<CDrawingDwgObject>(host);
            Assert.Equal((30.0, 4.0, 3.0), (M.oqg(dwg), M.oqh(dwg), M.oqj(dwg)));
            M.oqi(dwg, 10);
            Assert.Equal((10.0, 3.0), (host.Size.Width, host.Size.Height));
            M.oqk(dwg, 7);
            Assert.Equal((10.0, 7.0), (host.Size.Width, host.Size.Height));
        }

        [Fact]
        public void SectionMarksTellTheirSymbolsAndLine()
        {
            var host = new SectionMark(new Point(1, 2, 0), new Point(9, 8, 0));
            host.Attributes.LeftSymbol.Shape = 2;
            host.Attributes.RightSymbol.Height = 4.5;
            (host.Attributes.LineLength, host.Attributes.LineLengthOffset, host.Attributes.LineWidth) = (100, 5, 0.5);
            (host.Attributes.LineWidthOffsetLeft, host.Attributes.LineWidthOffsetRight) = (1, 2);
            var mark = (CDrawingSectionMarkBase*)Wrap<CDrawingSectionMark>(host);
            double* point = (double*)Native.Block(16);
            M.qkp(mark, (CGEO.CGeoPoint2d*)point);
            Assert.Equal((1.0, 2.0), (point[0], point[1]));
            M.qkq(mark, (CGEO.CGeoPoint2d*)point);
            Assert.Equal((9.0, 8.0), (point[0], point[1]));
            byte* symbol = (byte*)Native.Block(32);
            M.qkr(mark, (SectionMarkSymbol*)symbol);
            Assert.Equal((1.0, 2.0, 2, 0.0), (((double*)symbol)[0], ((double*)symbol)[1], *(int*)(symbol + 16), *(double*)(symbol + 24)));
            M.qks(mark, (SectionMarkSymbol*)symbol);
            Assert.Equal((9.0, 0, 4.5), (((double*)symbol)[0], *(int*)(symbol + 16), *(double*)(symbol + 24)));
            M.qku((SectionMarkSymbol*)symbol);
            Assert.Equal((0.0, 0.0), (((double*)symbol)[0], ((double*)symbol)[1]));
            Assert.Equal(new[] { 100, 5, 0.5, 1, 2 }, new[] { M.qkv(mark), M.qkw(mark), M.qkx(mark), M.qky(mark), M.qkz(mark) });
        }

        [Fact]
        public void DrawingObjectsTellTheModelObjectBehindThem()
        {
            Assert.Equal(31, M.pyt(Wrap<CDrawingModelObject>(new Part(31))));
            var single = new SinglePartDrawing();
            single.PartIdentifier.ID = 12;
            Assert.Equal(12, M.qmp(Wrap<CDrawingSinglePartDrawing>(single)));
            var ga = Wrap<CDrawingGADrawing>(new GADrawing());
            Assert.Throws<InvalidCastException>(() => M.ost(ga));
            M.osw((sv*)M.qaz((CDrawingObject*)ga), new CDrawingGADrawingImpl { m_TObject = single });
            Assert.Equal(12, M.ost(ga));
        }

        [Fact]
        public void StraightDimensionTellsItsDistance()
        {
            Assert.Equal(42.5, M.qnj(Wrap<CDrawingStraightDimension>(new StraightDimension { Distance = 42.5 })));
        }

        [Theory]
        [InlineData(2, 1)]
        [InlineData(10, 5)]
        [InlineData(100, 8)]
        [InlineData(1000, 9)]
        [InlineData(1, 0)]
        [InlineData(50, 0)]
        public void DimensionPrecisionMapsToTheNativeValues(int precision, int expected)
        {
            Assert.Equal(expected, M.onf(precision));
        }

        [Fact]
        public void TypeIdentityAnswersByTheObjectsClassAndItsBases()
        {
            var dwg = Wrap<CDrawingDwgObject>(new DwgObject());
            Identity(dwg, M.ooe(), M.oof(dwg), c => (IntPtr)M.oog(dwg, (CDrawingRxClass*)c), M.opv(), M.kah);
            Assert.True(M.opw((CDrawingEmbeddedObjectBase*)dwg) == M.opv() && M.opx((CDrawingEmbeddedObjectBase*)dwg, M.ext) == dwg);
            Assert.True(M.ona((CDrawingDrawingObject*)dwg, M.omy()) == dwg && M.ona((CDrawingDrawingObject*)dwg, M.eeo) == null);
            var frame = Wrap<CDrawingFrame>(new Frame());
            Identity(frame, M.oqq(), M.oqr(frame), c => (IntPtr)M.oqs(frame, (CDrawingRxClass*)c), M.qas(), M.dob);
            Assert.True(M.qat((CDrawingObject*)frame) == M.qas() && M.qau((CDrawingObject*)frame, M.ElementBaseRxClass) == null);
            var element = (CDrawingElementBase*)Wrap<CDrawingContainerElement>(new ContainerElement());
            Assert.True(M.opi(element) == M.oph() && M.opj(element, M.oph()) == element && M.opj(element, M.ffg) == null);
            var ga = Wrap<CDrawingGADrawing>(new GADrawing());
            Identity(ga, M.osk(), M.osl(ga), c => (IntPtr)M.osm(ga, (CDrawingRxClass*)c), M.eeo, M.jxx);
            var multi = Wrap<CDrawingMultiDrawing>(new MultiDrawing());
            Identity(multi, M.qag(), M.qah(multi), c => (IntPtr)M.qai(multi, (CDrawingRxClass*)c), M.dob, M.fsq);
            var single = Wrap<CDrawingSinglePartDrawing>(new SinglePartDrawing());
            Identity(single, M.qmh(), M.qmi(single), c => (IntPtr)M.qmj(single, (CDrawingRxClass*)c), M.iwt, M.ius);
            var part = Wrap<CDrawingModelObject>(new Part(1));
            Identity(part, M.pym(), M.pyn(part), c => (IntPtr)M.pyo(part, (CDrawingRxClass*)c), M.ext, M.hyo);
            var radius = Wrap<CDrawingRadiusDimension>(new RadiusDimension());
            Identity(radius, M.qbj(), M.qbk(radius), c => (IntPtr)M.qbl(radius, (CDrawingRxClass*)c), M.dpq, M.kah);
            var straight = Wrap<CDrawingStraightDimension>(new StraightDimension());
            Identity(straight, M.qmx(), M.qmy(straight), c => (IntPtr)M.qmz(straight, (CDrawingRxClass*)c), M.dpq, M.iyb);
            var section = Wrap<CDrawingSectionMark>(new SectionMark(new Point(), new Point()));
            Identity(section, M.qju(), M.qjv(section), c => (IntPtr)M.qjw(section, (CDrawingRxClass*)c), M.qkg(), M.hyo);
            Assert.True(M.qkh((CDrawingSectionMarkBase*)section) == M.qkg() && M.qki((CDrawingSectionMarkBase*)section, M.ext) == section);

            Assert.True(M.qcd() == M.qce(M.hwc) && M.qcf(M.hwc, M.qcd()) == M.hwc && M.qcf(M.hwc, M.iwt) == null);
            Assert.True(M.qcu(M.hwc, M.hyo) && M.qcu(M.hwc, M.iwt) && !M.qcu(M.hyo, M.hwc) && !M.qcu(M.cho, M.dob));
            var rxClass = (CDrawingRxClass*)M.CreateRxClass(M.izs, M.hwc);
            Assert.True(M.qcu(rxClass, M.hyo) && M.qby(rxClass, 0) == rxClass);
            M.qby(rxClass, 1);
        }

        [Fact]
        public void CastsGiveATypedPointerOrNull()
        {
            void* target = Native.Block(8), other = Native.Block(8);
            void* dwg = Wrap<CDrawingDwgObject>(new DwgObject()), ga = Wrap<CDrawingGADrawing>(new GADrawing());
            void* multi = Wrap<CDrawingMultiDrawing>(new MultiDrawing()), single = Wrap<CDrawingSinglePartDrawing>(new SinglePartDrawing());
            void* mark = Wrap<CDrawingMark>(new Mark()), frame = Wrap<CDrawingFrame>(new Frame());
            Assert.True(*(void**)M.oos((sl*)target, (CDrawingRxObjectPtr*)&dwg) == dwg && *(void**)M.oos((sl*)target, (CDrawingRxObjectPtr*)&ga) == null);
            Assert.True(*(void**)M.oou((sk*)target, (CDrawingRxObjectPtr*)&dwg) == dwg && *(void**)M.oou((sk*)target, (CDrawingRxObjectPtr*)&mark) == null);
            Assert.True(*(void**)M.ota((st*)target, (CDrawingRxObjectPtr*)&ga) == ga && *(void**)M.ota((st*)target, (CDrawingRxObjectPtr*)&multi) == null);
            Assert.True(*(void**)M.oyx((tk*)target, (CDrawingRxObjectPtr*)&multi) == multi && *(void**)M.oyx((tk*)target, (CDrawingRxObjectPtr*)&single) == null);
            Assert.True(*(void**)M.oza((tj*)target, (CDrawingRxObjectPtr*)&single) == single && *(void**)M.oza((tj*)target, (CDrawingRxObjectPtr*)&ga) == null);
            Assert.True(*(void**)M.ozd((ti*)target, (CDrawingRxObjectPtr*)&mark) == mark && *(void**)M.ozd((ti*)target, (CDrawingRxObjectPtr*)&dwg) == null);
            Assert.True(*(void**)M.muw((gx*)target, (CDrawingBaseObjectPtr*)&ga) == ga && *(void**)M.muw((gx*)target, (CDrawingBaseObjectPtr*)&mark) == null);
            Assert.True(*(void**)M.mlp((db*)target, (CDrawingBaseObjectPtr*)&mark) == mark && *(void**)M.mlp((db*)target, (CDrawingBaseObjectPtr*)&ga) == null);
            Assert.True(*(void**)M.mlr((da*)target, (CDrawingBaseObjectPtr*)&ga) == ga && *(void**)M.mlr((da*)target, (CDrawingBaseObjectPtr*)&frame) == null);
            M.pcg(null, (gx*)target, (gy*)&ga);
            M.pcm(null, (gx*)other, (tj*)&single);
            M.pct(null, (gx*)target, (tk*)&multi);
            Assert.True(*(void**)target == multi && *(void**)other == single);
            Assert.True(*(void**)M.ozf((gx*)target, (gx*)&ga) == ga && *(void**)M.pyx((ti*)target, (ti*)&mark) == mark);
            Assert.True(*(void**)M.mmy((CDrawingRxObjectPtr*)target, (CDrawingRxObjectPtr*)&dwg) == dwg);
            Assert.Equal((6L, 4L, 3L, 3L, 4L), (Native.Count(ga), Native.Count(mark), Native.Count(multi), Native.Count(single), Native.Count(dwg)));
            Assert.True(M.qiz((CDrawingRxObjectPtr*)target) == dwg && *(void**)target == null && *(void**)M.mmy((CDrawingRxObjectPtr*)target) == null);
        }

        [Fact]
        public void HandleWritersHoldTheirObject()
        {
            void* slot = Native.Block(8);
            var drawing = new GADrawing();
            M.oni((si*)slot, drawing);
            Assert.Same(drawing, M.oys((si*)slot));
            var dwg = new DwgObject();
            M.oon((sm*)slot, dwg);
            Assert.Same(dwg, Target(slot));
            M.oxs((sb*)slot, dwg);
            Assert.Same(dwg, M.oiq((sb*)slot));
            var single = new SinglePartDrawing();
            M.osu((su*)slot, single);
            Assert.Same(single, Target(slot));
            var radius = new RadiusDimension();
            M.qbs((ww*)slot, radius);
            Assert.Same(radius, Target(slot));
            var handler = new CCDrawingHandlerImpl();
            M.oyu((tz*)slot, handler);
            Assert.Same(handler, M.oyt((tz*)slot));
            var impls = new CDrawingObjectImpl[]
            {
                new CDrawingDwgObjectImpl(), new CDrawingGADrawingImpl(), new CDrawingModelObjectImpl(), new CDrawingMultiDrawingImpl(),
                new CDrawingObjectImpl(), new CDrawingRadiusDimensionImpl(), new CDrawingSectionMarkImpl(), new CDrawingSinglePartDrawingImpl(),
            };
            M.ooo((sn*)slot, (CDrawingDwgObjectImpl)impls[0]);
            Assert.Same(impls[0], Target(slot));
            M.osw((sv*)slot, (CDrawingGADrawingImpl)impls[1]);
            Assert.Same(impls[1], M.osv((sv*)slot));
            M.pyw((wr*)slot, (CDrawingModelObjectImpl)impls[2]);
            Assert.Same(impls[2], M.pyv((wr*)slot));
            M.qan((ws*)slot, (CDrawingMultiDrawingImpl)impls[3]);
            Assert.Same(impls[3], Target(slot));
            M.qbd((wu*)slot, impls[4]);
            Assert.Same(impls[4], Target(slot));
            M.qbt((wx*)slot, (CDrawingRadiusDimensionImpl)impls[5]);
            Assert.Same(impls[5], Target(slot));
            M.qkb((ye*)slot, (CDrawingSectionMarkImpl)impls[6]);
            Assert.Same(impls[6], M.qla((yf*)slot));
            M.qmr((yh*)slot, (CDrawingSinglePartDrawingImpl)impls[7]);
            Assert.Same(impls[7], M.qmq((yh*)slot));
        }

        [Fact]
        public void DrawingAndDrawingObjectListsAppendCopyMoveAndDestroy()
        {
            void* drawing = Wrap<CDrawingGADrawing>(new GADrawing()), text = Wrap<CDrawingText>(new Text());
            void* drawings = Vector(), objects = Vector(), marks = Vector();
            M.oyl((std.tl*)drawings, (gx*)&drawing);
            void* moved = drawing;
            M.AddReference(&moved);
            M.tfx((std.tl*)drawings, (gx*)&moved);
            Assert.True(moved == null && Native.Count(drawing) == 3 && Size(drawings, 8) == 2);
            M.oxn((std.sa*)objects, (db*)&text);
            void** copy = (void**)Native.Block(16), target = (void**)Native.Block(16);
            M.pbz((std.tl*)drawings, *(gx**)drawings, ((gx**)drawings)[1], (gx*)copy, default);
            M.pbw((std.sa*)objects, *(db**)objects, ((db**)objects)[1], (db*)target, default);
            Assert.Equal((5L, 3L), (Native.Count(drawing), Native.Count(text)));
            Assert.True(M.pfh(null, (db*)target, (db*)(target + 1), (db*)copy) == copy + 1 && target[0] == null && copy[0] == text);
            M.pwv(null, (ti*)copy, (ti*)(copy + 1), (ti*)target, default);
            Assert.True(M.pwr(null, (ti*)target, (ti*)(target + 1), (ti*)copy) == copy + 1 && Native.Count(text) == 4);
            M.oyq((std.tl*)drawings);
            M.oxq((std.sa*)objects);
            Assert.Equal((3L, 3L), (Native.Count(drawing), Native.Count(text)));

            void* named = Vector();
            byte* name = (byte*)Native.Block(32);
            Native.WriteString(name, "a drawing name longer than fifteen");
            byte* pair = M.AppendSlot(named, 40);
            M.pcp(null, (std.tr*)pair, (std.cy*)name, (gx*)&drawing);
            Assert.True(Native.ReadString(pair) == Native.ReadString(name) && *(void**)pair != *(void**)name && Native.Count(drawing) == 4);
            M.oxz((std.tq*)named);
            Assert.True(*(void**)named == null && Native.Count(drawing) == 3);
        }

        [Fact]
        public void IntAndDrawingTypeKeyedMapsCopyWalkAndFree()
        {
            void* drawing = Wrap<CDrawingGADrawing>(new GADrawing());
            byte* byId = Native.NewMap(48);
            foreach (int key in new[] { 20, 10, 30 })
            {
                Native.InsertInt(byId, key, (long)drawing);
            }
            M.AddReference(&drawing);
            M.AddReference(&drawing);
            M.AddReference(&drawing);
            byte* copy = Native.NewMap(48);
            Native.InsertInt(copy, 99, (long)drawing);
            M.AddReference(&drawing);
            Assert.True(M.oye((std.tn*)copy, (std.tn*)byId) == (std.tn*)copy);
            Assert.Equal((3ul, 7L), (*(ulong*)(copy + 8), Native.Count(drawing)));
            byte* head = *(byte**)copy;
            byte* iterator = *(byte**)head;
            string keys = "";
            for (; iterator != head; M.oyb((std.to*)&iterator))
            {
                keys += *(int*)M.oyc((std.to*)&iterator) + " ";
            }
            Assert.Equal("10 20 30 ", keys);
            M.oyh((std.tx*)copy);
            M.ovu((std.tn*)byId);
            Assert.Equal(1, Native.Count(drawing));

            byte* byType = Native.NewMap(64);
            byte* node = Native.Insert(byType, 64, (a, b) => (*(int*)a).CompareTo(*(int*)b), at => *(int*)at = 2);
            M.StoreValue(node + 40, &drawing);
            M.StoreValue(node + 40, &drawing);
            byte* typeCopy = Native.NewMap(64);
            M.oxu((std.ts*)typeCopy, (std.ts*)byType);
            byte* copied = *(byte**)(*(byte**)typeCopy + 8);
            Assert.True(*(int*)(copied + 32) == 2 && *(void**)(copied + 40) != *(void**)(node + 40) && Native.Count(drawing) == 5);
            M.oxw((std.tt*)typeCopy);
            M.owr((std.ts*)byType);
            Assert.Equal(1, Native.Count(drawing));
        }

        [Fact]
        public void TheClassRegistrysVectorAndNameMapKeepTheirEntries()
        {
            void* classes = Vector();
            CDrawingRxClass* mark = M.hwc, text = M.klk;
            M.qgd((std.xb*)classes, &mark);
            M.qgd((std.xb*)classes, &text);
            Assert.True(*M.qgb((std.xb*)classes, 1) == text);
            var moved = (CDrawingRxClass**)Native.Block(16);
            Assert.True(M.qgv(null, *(CDrawingRxClass***)classes, ((CDrawingRxClass***)classes)[1], moved) == moved + 2 && moved[0] == mark);
            M.qdj((std.xb*)classes);
            Assert.True(*(void**)classes == null && ((void**)mark)[2] == M.hyo);

            byte* names = Native.NewMap(72);
            byte* node = Native.InsertString(names, "CDrawingMark, a longer name", (long)M.hwc);
            byte* pair = (byte*)Native.Block(40);
            M.qis(null, (std.xa*)pair, (std.xa*)(node + 32));
            Assert.True(Native.ReadString(pair) == "CDrawingMark, a longer name" && *(void**)(pair + 32) == M.hwc);
            M.qhv((std.xy*)pair);
            Assert.Equal("", Native.ReadString(pair));
            M.qde((std.xc*)names);
        }
    }
}
