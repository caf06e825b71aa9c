/*
 * Checks the Module1 wrappers that pass native calls on to managed drawing objects. Wrap builds a
 * native wrapper around a managed object, so each test can call a wrapper and then read the
 * object's Revision, views, flags or selection. The database and whole-drawing tests follow an
 * object through insert, modify and delete. The identity and cast tests check which runtime
 * classes an object answers to. The rest drive native strings, maps, vectors, container view infos
 * and durations through raw memory laid out by Native, and check element layout and reference
 * counts.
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
    /// <summary>The drawing wrappers, part 2: database and whole-drawing operations, casts, strings, maps and vectors.</summary>
    public unsafe class DrawingDatabaseTests
    {
        [Fact]
        public void DatabaseOperationsAnswerFromTheStore()
        {
            var text = new Text();
            var wrapper = (CDrawingDatabaseObject*)Wrap<CDrawingText>(text);
            // Before insertion, select, modify and delete all report false. The second insert
            // below also fails because the object is already stored.
            Assert.False(M.SelectDatabaseObject(wrapper) || M.ModifyDatabaseObject(wrapper) || M.DeleteDatabaseObject(wrapper));
            Assert.True(M.InsertDatabaseObject(wrapper));
            Assert.False(M.InsertDatabaseObject(wrapper));
            Assert.True(M.SelectDatabaseObject(wrapper) && M.ModifyDatabaseObject(wrapper));
            // One successful modify raises Revision from 0 to 1.
            Assert.Equal(1, text.Revision);
            Assert.True(M.DeleteDatabaseObject(wrapper));
            Assert.False(M.SelectDatabaseObject(wrapper));

            var other = new Mark();
            other.Insert();
            // The slot is filled with a handle to another inserted mark. SetDatabaseObject then
            // points the wrapper at it, so the next modify bumps that mark's Revision and not the
            // text's.
            void* slot = Native.Block(8);
            M.InitDatabaseObjectHandle((TeklaDatabaseObjectHandle*)slot, other);
            M.SetDatabaseObject(wrapper, slot);
            Assert.True(M.ModifyDatabaseObject(wrapper));
            Assert.Equal(1, other.Revision);
        }

        [Fact]
        public void WholeDrawingOperationsWorkOnTheHostDrawing()
        {
            var host = new AssemblyDrawing(3) { UpToDateStatus = Dynamic.Tekla.Structures.Drawing.DrawingUpToDateStatus.PartsWereModified, ExportDialogOpen = true };
            var drawing = (CDrawingDrawing*)Wrap<CDrawingAssemblyDrawing>(host);
            // Committing fails until the host drawing has been inserted.
            Assert.False(M.CommitDrawingChanges(drawing));
            host.Insert();
            Assert.True(M.CommitDrawingChanges(drawing));
            Assert.Equal(1, host.Revision);
            // Placing views fails while the drawing has no views, and succeeds once one is added.
            Assert.False(M.PlaceDrawingViews(drawing));
            host.Views.Add(new View(1, 1));
            Assert.True(M.PlaceDrawingViews(drawing) && host.ViewsPlaced);
            M.DeleteDrawingViews(drawing);
            Assert.Empty(host.Views);
            M.SetDrawingIsFrozen(drawing, true);
            M.SetDrawingIsLocked(drawing, true);
            Assert.True(host.IsFrozen && host.IsLocked);
            // The status comes back as the native enum, where PartsWereModified has the value 2.
            Assert.True(M.GetDrawingUpToDateStatus(drawing) == CTMD.DrawingUpToDateStatus.PartsWereModified && (int)M.GetDrawingUpToDateStatus(drawing) == 2);
            M.CloseDrawingExportDialog(drawing);
            Assert.False(host.ExportDialogOpen);
            Assert.True(M.DeleteDrawing(drawing));
            // Deleting the drawing sets its Revision to -1.
            Assert.Equal(-1, host.Revision);
            // With the implementation's object cleared, DeleteDrawing has nothing to act on and
            // returns false.
            M.GetDrawingImpl((DrawingImplHandle*)M.GetDrawingImplSlot((CDrawingObject*)drawing)).m_TObject = null;
            Assert.False(M.DeleteDrawing(drawing));
        }

        [Fact]
        public void AssemblyDrawingTellsItsAssemblyId()
        {
            void* slot = Native.Block(8);
            M.InitAssemblyDrawingHandle((TeklaAssemblyDrawingHandle*)slot, new AssemblyDrawing(77));
            var drawing = Wrap<CDrawingAssemblyDrawing>(new AssemblyDrawing(1));
            Assert.Equal(1, M.GetAssemblyId(drawing));
            // After the implementation slot is replaced by one wrapping assembly 77, the answer
            // changes from 1 to 77. GetAssemblyId reads through that implementation slot and not
            // through the wrapped object it was built from.
            M.InitAssemblyDrawingImplHandle((AssemblyDrawingImplHandle*)M.GetDrawingImplSlot((CDrawingObject*)drawing), new CDrawingAssemblyDrawingImpl { m_TObject = (AssemblyDrawing)Target(slot) });
            Assert.Equal(77, M.GetAssemblyId(drawing));
        }

        [Fact]
        public void ContainerElementCountsItsItems()
        {
            var element = new ContainerElement();
            element.Add(new ContainerElement());
            element.Add(new ContainerElement());
            // Only the two direct children are counted.
            Assert.Equal(2, M.GetContainerElementCount(Wrap<CDrawingContainerElement>(element)));
        }

        [Fact]
        public void ClearingTheSelectionUnselectsTheActiveDrawingsObjects()
        {
            var handler = new DrawingHandler();
            handler.SetActiveDrawing(null);
            // This call runs with no active drawing, and any exception would fail the test.
            M.UnselectAllDrawingObjects();
            handler.SetActiveDrawing(new AssemblyDrawing(1));
            handler.GetDrawingObjectSelector().SelectObject(new Text());
            handler.GetDrawingObjectSelector().SelectObject(new Mark());
            M.UnselectAllDrawingObjects();
            Assert.Empty(handler.GetDrawingObjectSelector().Selected);
            // Puts back the state from the start of the test, with no active drawing.
            handler.SetActiveDrawing(null);
        }

        [Fact]
        public void TypeIdentityAnswersByTheObjectsClassAndItsBases()
        {
            var angle = Wrap<CDrawingAngle3PDimension>(new Angle3PDimension());
            Identity(angle, M.GetAngle3PDimensionRxClass(), M.Angle3PDimensionIsA(angle), c => (IntPtr)M.Angle3PDimensionQueryX(angle, (CDrawingRxClass*)c), M.GetDimensionBaseRxClass(), M.StraightDimensionRxClass);
            var dimension = (CDrawingDimensionBase*)angle;
            // Through the base wrapper, QueryX returns the same object for a class in its chain
            // (DrawingObject) and null for one outside it (DimensionSetBase).
            Assert.True(M.DimensionBaseIsA(dimension) == M.GetDimensionBaseRxClass() && M.DimensionBaseQueryX(dimension, M.DrawingObjectRxClass) == angle && M.DimensionBaseQueryX(dimension, M.DimensionSetBaseRxClass) == null);
            var drawing = Wrap<CDrawingAssemblyDrawing>(new AssemblyDrawing(1));
            Identity(drawing, M.GetAssemblyDrawingRxClass(), M.AssemblyDrawingIsA(drawing), c => (IntPtr)M.AssemblyDrawingQueryX(drawing, (CDrawingRxClass*)c), M.GetDrawingRxClass(), M.DrawingObjectRxClass);
            Assert.True(M.DrawingIsA((CDrawingDrawing*)drawing) == M.GetDrawingRxClass() && M.DatabaseObjectIsA((CDrawingDatabaseObject*)drawing) == M.GetDatabaseObjectRxClass());
            // Querying for the root Object class returns the drawing itself, while GADrawing is
            // not in an assembly drawing's chain and gives null.
            Assert.True(M.DatabaseObjectQueryX((CDrawingDatabaseObject*)drawing, M.ObjectRxClass) == drawing && M.DrawingQueryX((CDrawingDrawing*)drawing, M.GADrawingRxClass) == null);
            var element = Wrap<CDrawingContainerElement>(new ContainerElement());
            Identity(element, M.GetContainerElementRxClass(), M.ContainerElementIsA(element), c => (IntPtr)M.ContainerElementQueryX(element, (CDrawingRxClass*)c), M.ElementBaseRxClass, M.DatabaseObjectRxClass);
            var view = Wrap<CDrawingContainerView>(new ContainerView(1, 1));
            Identity(view, M.GetContainerViewRxClass(), M.ContainerViewIsA(view), c => (IntPtr)M.ContainerViewQueryX(view, (CDrawingRxClass*)c), M.ViewBaseRxClass, M.DrawingViewRxClass);
            var set = (CDrawingDimensionSetBase*)Wrap<CDrawingStraightDimensionSet>(new StraightDimensionSet());
            Assert.True(M.DimensionSetBaseIsA(set) == M.GetDimensionSetBaseRxClass() && M.DimensionSetBaseQueryX(set, M.GetDimensionSetBaseRxClass()) == set && M.DimensionSetBaseQueryX(set, M.DimensionBaseRxClass) == null);
            Assert.True(M.GetDrawingObjectRxClass() == M.DrawingObjectRxClass && M.DrawingObjectIsA((CDrawingDrawingObject*)set) == M.DrawingObjectRxClass);
        }

        /// <summary>
        /// Each cast must store the matching object in the target slot, return the slot and take
        /// one reference (count 1 to 2). The non-matching object must leave the slot null and its
        /// count at 1.
        /// </summary>
        private static void Casts(Func<IntPtr, IntPtr, IntPtr> init, object member, object other)
        {
            void* target = Native.Block(8);
            void* yes = M.NewDrawingObject(member), no = M.NewDrawingObject(other);
            Assert.Equal((IntPtr)target, init((IntPtr)target, (IntPtr)(&yes)));
            Assert.True(*(void**)target == yes && Native.Count(yes) == 2);
            init((IntPtr)target, (IntPtr)(&no));
            Assert.True(*(void**)target == null && Native.Count(no) == 1);
        }

        [Fact]
        public void CastsGiveATypedPointerOrNull()
        {
            // Each call pairs a target pointer type with one object of that type and one object
            // outside it, such as a sibling dimension or a container of the other kind.
            Casts((t, o) => (IntPtr)M.InitFromRxObject((CDrawingAngle3PDimensionPtr*)t, (CDrawingRxObjectPtr*)o), new Angle3PDimension(), new StraightDimension());
            Casts((t, o) => (IntPtr)M.InitFromRxObject((CDrawingViewBasePtr*)t, (CDrawingRxObjectPtr*)o), new View(1, 1), new Text());
            Casts((t, o) => (IntPtr)M.InitFromRxObject((CDrawingViewBasePtr*)t, (CDrawingBaseObjectPtr*)o), new ContainerView(1, 1), new Text());
            Casts((t, o) => (IntPtr)M.InitFromRxObject((CDrawingDimensionBasePtr*)t, (CDrawingRxObjectPtr*)o), new StraightDimension(), new StraightDimensionSet());
            Casts((t, o) => (IntPtr)M.InitFromRxObject((CDrawingDrawingObjectPtr*)t, (CDrawingRxObjectPtr*)o), new Text(), new AssemblyDrawing(1));
            Casts((t, o) => (IntPtr)M.InitFromRxObject((CDrawingDatabaseObjectPtr*)t, (CDrawingRxObjectPtr*)o), new AssemblyDrawing(1), new Frame());
            Casts((t, o) => (IntPtr)M.InitFromRxObject((CDrawingAssemblyDrawingPtr*)t, (CDrawingRxObjectPtr*)o), new AssemblyDrawing(1), new Text());
            Casts((t, o) => (IntPtr)M.InitFromRxObject((CDrawingDrawingPtr*)t, (CDrawingRxObjectPtr*)o), new AssemblyDrawing(1), new Text());
            Casts((t, o) => (IntPtr)M.InitFromRxObject((CDrawingViewPtr*)t, (CDrawingRxObjectPtr*)o), new View(1, 1), new ContainerView(1, 1));
            Casts((t, o) => (IntPtr)M.InitFromRxObject((CDrawingTextPtr*)t, (CDrawingRxObjectPtr*)o), new Text(), new Mark());
            Casts((t, o) => (IntPtr)M.InitFromRxObject((CDrawingMarkBasePtr*)t, (CDrawingRxObjectPtr*)o), new MarkSet(1), new LevelMark());
            Casts((t, o) => (IntPtr)M.InitFromRxObject((CDrawingSectionMarkPtr*)t, (CDrawingRxObjectPtr*)o), new SectionMark(new Point(), new Point()), new Text());
            Casts((t, o) => (IntPtr)M.InitFromRxObject((CDrawingSectionMarkBasePtr*)t, (CDrawingRxObjectPtr*)o), new SectionMark(new Point(), new Point()), new Mark());
            Casts((t, o) => (IntPtr)M.InitFromRxObject((CDrawingStraightDimensionSetPtr*)t, (CDrawingRxObjectPtr*)o), new StraightDimensionSet(), new StraightDimension());
            Casts((t, o) => (IntPtr)M.InitFromRxObject((CDrawingStraightDimensionPtr*)t, (CDrawingRxObjectPtr*)o), new StraightDimension(), new RadiusDimension());
            Casts((t, o) => (IntPtr)M.InitFromRxObject((CDrawingContainerElementPtr*)t, (CDrawingRxObjectPtr*)o), new ContainerElement(), new Frame());
            Casts((t, o) => (IntPtr)M.InitFromRxObject((CDrawingFramePtr*)t, (CDrawingRxObjectPtr*)o), new Frame(), new ContainerElement());
            Casts((t, o) => (IntPtr)M.InitFromRxObject((CDrawingElementBasePtr*)t, (CDrawingRxObjectPtr*)o), new ContainerElement(), new Frame());
            Casts((t, o) => (IntPtr)M.InitFromRxObject((CDrawingDimensionSetBasePtr*)t, (CDrawingRxObjectPtr*)o), new StraightDimensionSet(), new StraightDimension());
            Casts((t, o) => (IntPtr)M.InitFromRxObject((CDrawingContainerViewPtr*)t, (CDrawingRxObjectPtr*)o), new ContainerView(1, 1), new View(1, 1));
            Casts((t, o) => (IntPtr)M.InitFromRxObject((CDrawingModelObjectPtr*)t, (CDrawingRxObjectPtr*)o), new Part(1), new Text());

            void* target = Native.Block(8), frame = M.NewDrawingObject(new Frame()), rxClass = M.MarkRxClass;
            // A plain object pointer accepts any drawing object but not a runtime class record.
            Assert.True(*(void**)M.InitFromRxObject((CDrawingObjectPtr*)target, (CDrawingRxObjectPtr*)&frame) == frame);
            Assert.True(*(void**)M.InitFromRxObject((CDrawingObjectPtr*)target, (CDrawingRxObjectPtr*)&rxClass) == null);
            // A class pointer accepts the class record itself, and the third pointer in the Mark
            // record is the MarkBase class record.
            Assert.True(*(void**)M.InitFromRxObject((CDrawingRxClassPtr*)target, (CDrawingRxObjectPtr*)&rxClass) == M.MarkRxClass && ((void**)M.MarkRxClass)[2] == M.MarkBaseRxClass);
            Assert.True(*(void**)M.InitFromRxObject((CDrawingRxClassPtr*)target, (CDrawingRxObjectPtr*)&frame) == null);
        }

        [Fact]
        public void StringsCompareAndMove()
        {
            // Each string object takes 32 bytes. The longer text goes past 15 characters, so it is
            // not kept inside those bytes.
            byte* alpha = (byte*)Native.Block(32), beta = (byte*)Native.Block(32);
            Native.WriteString(alpha, "alpha, a longer text");
            Native.WriteString(beta, "beta");
            // Comparison is ordered by the characters, so "alpha..." sorts before "beta" and not
            // the other way round.
            Assert.True(M.LessString((std.NarrowString*)alpha, (std.NarrowString*)beta) && !M.LessString((std.NarrowString*)beta, (std.NarrowString*)alpha));
            // The literal carries its own zero byte because the C-string comparisons need a
            // terminated buffer.
            fixed (byte* text = "beta\0"u8)
            {
                Assert.True(M.IsEqualCString((std.NarrowString*)beta, (sbyte*)text) && M.IsNotEqualCString((std.NarrowString*)alpha, (sbyte*)text));
            }
            // Move-assigning hands alpha's text to beta and leaves alpha empty.
            M.MoveAssign((std.NarrowString*)beta, (std.NarrowString*)alpha, default);
            Assert.Equal(("alpha, a longer text", ""), (Native.ReadString(beta), Native.ReadString(alpha)));
        }

        /// <summary>
        /// Builds a map with 72-byte nodes, ordered by ascending int key. Each entry writes its key
        /// at the value's start and its string 8 bytes later.
        /// </summary>
        private static byte* EnumKeyedMap(params (int Key, string Value)[] entries)
        {
            byte* map = Native.NewMap(72);
            foreach (var (key, value) in entries)
            {
                Native.Insert(map, 72, (a, b) => (*(int*)a).CompareTo(*(int*)b), at => { *(int*)at = key; Native.WriteString((byte*)at + 8, value); });
            }
            return map;
        }

        [Fact]
        public void MapPairsCopyAndMapsAndTemporaryNodesAreTornDown()
        {
            byte* names = Native.NewMap(72);
            // The node's value starts at offset 32: a 32-byte string followed by the long value 4,
            // so a copy needs 40 bytes.
            byte* node = Native.InsertString(names, "a name longer than fifteen", 4);
            byte* copy = (byte*)Native.Block(40);
            M.Construct(null, (std.fo*)copy, (std.fo*)(node + 32));
            Assert.Equal(("a name longer than fifteen", 4L), (Native.ReadString(copy), *(long*)(copy + 32)));
            // The copied string got its own buffer rather than sharing the node's.
            Assert.True(*(byte**)copy != *(byte**)(node + 32));
            M.Tidy((std.ge*)names);

            byte* codes = EnumKeyedMap((2, "two"), (1, "one, longer than fifteen"));
            // Following two pointers from the map reaches the node with key 1, the smaller key, as
            // the assertion on the copy confirms.
            node = *(byte**)*(byte**)codes;
            M.Construct(null, (std.ECodeStringPair*)copy, (std.ECodeStringPair*)(node + 32));
            Assert.Equal((1, "one, longer than fifteen"), (*(int*)copy, Native.ReadString(copy + 8)));
            M.Tidy((std.gb*)codes);

            // A temporary node is reached through offset 8 of the holder. The ms kind keeps a
            // string key at node offset 32, and the mt kind keeps a string value at offset 40.
            byte* holder = (byte*)Native.Block(16);
            *(byte**)(holder + 8) = node = (byte*)Native.Block(72);
            Native.WriteString(node + 32, "a key longer than fifteen");
            M.Destruct((std.ms*)holder);
            *(byte**)(holder + 8) = node = (byte*)Native.Block(72);
            Native.WriteString(node + 40, "a value longer than fifteen");
            M.Destruct((std.mt*)holder);
            // Destructing frees the node and clears the holder's pointer.
            Assert.True(*(byte**)(holder + 8) == null);
        }

        [Fact]
        public void VectorsAppendCopyMoveAndTidy()
        {
            void* part = Wrap<CDrawingModelObject>(new Part(1)), view = Wrap<CDrawingView>(new View(1, 1));
            void* parts = Vector(), views = Vector(), bases = Vector();
            M.PushBack((std.ModelObjectPtrVector*)parts, (CDrawingModelObjectPtr*)&part);
            M.PushBack((std.ModelObjectPtrVector*)parts, (CDrawingModelObjectPtr*)&part);
            M.PushBack((std.rz*)views, (CDrawingViewPtr*)&view);
            M.PushBack((std.ViewBasePtrVector*)bases, (CDrawingViewBasePtr*)&view);
            // Each push takes a reference. The part was pushed twice (1 to 3), and the view was
            // pushed into two vectors (1 to 3).
            Assert.Equal((3L, 3L), (Native.Count(part), Native.Count(view)));
            void** copy = (void**)Native.Block(16), moved = (void**)Native.Block(16);
            // The vector's first two words are its begin and end, so this copies both part
            // pointers and adds two references, bringing the part to 5. The move below keeps the
            // count at 5 and nulls the copy slots.
            M.MoveOrCopyRange((std.ModelObjectPtrVector*)parts, *(CDrawingModelObjectPtr**)parts, ((CDrawingModelObjectPtr**)parts)[1], (CDrawingModelObjectPtr*)copy, default);
            Assert.True(M.MoveRange(null, (CDrawingModelObjectPtr*)copy, (CDrawingModelObjectPtr*)(copy + 2), (CDrawingModelObjectPtr*)moved) == moved + 2 && copy[0] == null && moved[1] == part);
            Assert.Equal(5, Native.Count(part));
            M.Tidy((std.ModelObjectPtrVector*)parts);
            M.Tidy((std.rz*)views);
            M.Tidy((std.ViewBasePtrVector*)bases);
            // Tidying releases what the vectors held, 2 for the part and 2 for the view. The moved
            // block still holds two part references, so the counts end at 3 and 1.
            Assert.Equal((3L, 1L), (Native.Count(part), Native.Count(view)));

            int* numbers = stackalloc int[] { 7, 8, 9 };
            int* ints = (int*)Native.Block(12);
            // For ints the move copies the values and returns the end of the destination.
            Assert.True(M.UninitializedMove(null, numbers, numbers + 3, ints) == ints + 3 && ints[2] == 9);
            void* strings = Vector();
            // Reserves one 32-byte string slot in the vector for the text to be written into.
            byte* text = (byte*)M.AppendSlot(strings, 32);
            Native.WriteString(text, "a text longer than fifteen");
            byte* target = (byte*)Native.Block(32);
            M.UninitializedMove(null, (std.NarrowString*)text, (std.NarrowString*)(text + 32), (std.NarrowString*)target);
            Assert.Equal(("", "a text longer than fifteen"), (Native.ReadString(text), Native.ReadString(target)));
            M.Tidy((std.NarrowStringVector*)strings);
            // Tidy frees the vector's storage and nulls its begin pointer.
            Assert.True(*(void**)strings == null);
        }

        [Fact]
        public void ContainerViewInfosCopyMoveAndDestroy()
        {
            void* container = Wrap<CDrawingContainerView>(new ContainerView(1, 1)), view = Wrap<CDrawingView>(new View(1, 1));
            // An info takes 176 bytes: container pointer at 0, name string at 8, a stored view
            // value at 40 and a double at 64.
            byte* info = (byte*)Native.Block(176), copy = (byte*)Native.Block(176), moved = (byte*)Native.Block(176);
            *(void**)info = container;
            Native.WriteString(info + 8, "a container longer than fifteen");
            M.StoreValue(info + 40, &view);
            *(double*)(info + 64) = 2.5;
            M.ConstructInPlace(null, (ContainerViewInfo*)copy, (ContainerViewInfo*)info);
            Assert.Equal(("a container longer than fifteen", 2.5), (Native.ReadString(copy + 8), *(double*)(copy + 64)));
            // The copy gets its own cell at offset 40 that points to the same view. Copying adds
            // one reference to the container (2) and one to the view (3: wrapper, original info
            // and copy).
            Assert.True(**(void***)(copy + 40) == view && *(void**)(copy + 40) != *(void**)(info + 40));
            Assert.Equal((2L, 3L), (Native.Count(container), Native.Count(view)));
            M.MoveRange(null, (ContainerViewInfo*)copy, (ContainerViewInfo*)(copy + 176), (ContainerViewInfo*)moved);
            // Moving nulls the source's container pointer and view cell and hands both to the
            // destination.
            Assert.True(*(void**)copy == null && *(void**)(copy + 40) == null && *(void**)moved == container);
            M.Destroy(null, (ContainerViewInfo*)moved);
            M.ScalarDestruct((ContainerViewInfo*)copy, 0);
            // Destroying the moved info releases its container and view references. The moved-from
            // copy holds none, so destructing it changes nothing and the counts end at 1 and 2.
            Assert.Equal((1L, 2L), (Native.Count(container), Native.Count(view)));
        }

        [Fact]
        public void DurationsConvertToTicks()
        {
            long seconds = 3, milliseconds = 7, ticks;
            M.SecondsToTicks((std.chrono.TicksDuration*)&ticks, (std.chrono.SecondsDuration*)&seconds);
            // Ticks are 100 nanoseconds, 10,000,000 per second, so 3 seconds is 30,000,000 ticks.
            Assert.Equal(30_000_000, M.GetTicksCount((std.chrono.TicksDuration*)&ticks));
            M.MillisecondsToTicks((std.chrono.TicksDuration*)&ticks, (std.chrono.MillisecondsDuration*)&milliseconds);
            // With 10,000 ticks per millisecond, 7 milliseconds is 70,000 ticks.
            Assert.Equal(70_000, ticks);
        }
    }
}
