/*
 * Checks Module1's wrappers for chamfers, contours, contour points, contour plates and the
 * database. It also covers the handle slots, class queries, checked casts and native vectors used
 * around assemblies, bolts and parts. Each wrapper test follows the same path: wrap a managed
 * object with NewModelObject, read and write through Module1, check the managed object, then store
 * a replacement in an 8-byte slot and rebind the wrapper to it. Reference counting is checked with
 * Native.Count after each append, copy, move or clear, and native containers are inspected through
 * their raw pointers in Native.Block memory. Tests share no state.
 */
using System.Collections;
using Dynamic.Tekla.Structures.Geometry3d;
using Dynamic.Tekla.Structures.Model;
using NativeLayouts;
using Std;
using Xunit;

namespace Program.Tests
{
    /// <summary>The model wrappers of 002_part/src/Module1.AssemblyToBoltArray.cs and Module1.BoltCircleToContour.cs.</summary>
    public unsafe class ModelWrapperTests
    {
        [Fact]
        public void ChamferIsReadAndChanged()
        {
            var chamfer = new Chamfer { Type = Chamfer.ChamferTypeEnum.CHAMFER_LINE, X = 10, Y = 20, DZ1 = 1, DZ2 = 2 };
            var wrapper = (CModelChamfer*)Module1.NewModelObject(chamfer);
            Assert.Equal(CModelChamfer.ChamferTypeEnum.CHAMFER_LINE, Module1.GetChamferType(wrapper));
            // The getters report the values set on the managed Chamfer before wrapping.
            Assert.Equal((10.0, 20.0, 1.0, 2.0), (Module1.GetChamferX(wrapper), Module1.GetChamferY(wrapper), Module1.GetChamferDZ1(wrapper), Module1.GetChamferDZ2(wrapper)));

            Module1.SetChamferType(wrapper, CModelChamfer.ChamferTypeEnum.CHAMFER_ROUNDING);
            Module1.SetChamferX(wrapper, 11);
            Module1.SetChamferY(wrapper, 21);
            Module1.SetChamferDZ1(wrapper, 3);
            Module1.SetChamferDZ2(wrapper, 4);
            // The setters write into the wrapped Chamfer instance itself.
            Assert.Equal((Chamfer.ChamferTypeEnum.CHAMFER_ROUNDING, 11.0, 21.0, 3.0, 4.0), (chamfer.Type, chamfer.X, chamfer.Y, chamfer.DZ1, chamfer.DZ2));

            var replacement = new Chamfer { X = 5 };
            long slot;
            // SetChamferNative fills slot with the replacement, and SetChamfer rebinds the wrapper
            // to that slot.
            Module1.SetChamferNative((TeklaChamferHandle*)&slot, replacement);
            Module1.SetChamfer(wrapper, (TeklaChamferHandle*)&slot);
            Assert.Equal(5, Module1.GetChamferX(wrapper));
            Module1.SetChamferY(wrapper, 6);
            // Writing Y after rebinding reaches the replacement, so the wrapper follows the new
            // object rather than a copy.
            Assert.Equal(6, replacement.Y);
        }

        [Fact]
        public void ContourPointsAreDeletedAndTheContourReplaced()
        {
            var points = new[] { new ContourPoint(), new ContourPoint(), new ContourPoint() };
            var contour = new Contour { ContourPoints = new ArrayList(points) };
            var wrapper = (CModelContour*)Module1.NewModelObject(contour);
            // DeleteContourPoint removes by index and returns true; index 1 drops the middle point
            // and keeps the rest in order.
            Assert.True(Module1.DeleteContourPoint(wrapper, 1));
            Assert.Equal(new object[] { points[0], points[2] }, contour.ContourPoints.ToArray());

            var replacement = new Contour();
            long slot;
            Module1.SetContourNative((TeklaContourHandle*)&slot, replacement);
            Module1.SetContour(wrapper, (TeklaContourHandle*)&slot);
            // points[1] is added only after rebinding, so deleting index 0 through the wrapper
            // must act on the replacement.
            replacement.ContourPoints.Add(points[1]);
            Module1.DeleteContourPoint(wrapper, 0);
            Assert.Empty(replacement.ContourPoints);
            // The original contour still holds its two points.
            Assert.Equal(2, contour.ContourPoints.Count);
        }

        [Fact]
        public void TeklaValuesAreHeldInNativeSlots()
        {
            // One slot is reused for every pair below; each store returns the handle that the
            // matching read takes, and Assert.Same shows the same instance comes back.
            long slot;
            var point = new Point(1, 2, 3);
            Assert.Same(point, Module1.GetPointNative(Module1.SetPointNative((TeklaPointHandle*)&slot, point)));
            var position = new Position();
            Assert.Same(position, Module1.GetPositionNative(Module1.SetPositionNative((TeklaPositionHandle*)&slot, position)));
            var beam = new Beam();
            Assert.Same(beam, Module1.PartFromHandle(Module1.SetPartNative((TeklaPartHandle*)&slot, beam)));
            // The Beam goes through the part handle and then the model object handle, and both
            // give back the same instance.
            Assert.Same(beam, Module1.ModelObjectFromHandle(Module1.ModelObjectToHandle((TeklaModelObjectHandle*)&slot, beam)));
            var assembly = new Assembly();
            Assert.Same(assembly, Module1.AssemblyFromHandle(Module1.AssemblyToHandle((TeklaAssemblyHandle*)&slot, assembly)));
            var series = new NumberingSeries();
            Assert.Same(series, Module1.NumberingSeriesFromHandle(Module1.NumberingSeriesToHandle((TeklaNumberingSeriesHandle*)&slot, series)));
            var offset = new Offset();
            Assert.Same(offset, Module1.OffsetFromHandle(Module1.OffsetToHandle((TeklaOffsetHandle*)&slot, offset)));

            // The implementation objects are stored and read back the same way.
            var assemblyImpl = new CModelAssemblyImpl();
            Assert.Same(assemblyImpl, Module1.AssemblyImplFromHandle(Module1.AssemblyImplToHandle((AssemblyImplHandle*)&slot, assemblyImpl)));
            var componentImpl = new CModelBaseComponentImpl();
            Assert.Same(componentImpl, Module1.BaseComponentFromHandle(Module1.BaseComponentToHandle((BaseComponentImplHandle*)&slot, componentImpl)));
            var weldImpl = new CModelBaseWeldImpl();
            Assert.Same(weldImpl, Module1.BaseWeldFromHandle(Module1.BaseWeldToHandle((BaseWeldImplHandle*)&slot, weldImpl)));
            var beamImpl = new CModelBeamImpl();
            Assert.Same(beamImpl, Module1.BeamFromHandle(Module1.BeamToHandle((BeamImplHandle*)&slot, beamImpl)));
            var boltArrayImpl = new CModelBoltArrayImpl();
            Assert.Same(boltArrayImpl, Module1.BoltArrayFromHandle(Module1.SetBoltArrayNative((BoltArrayImplHandle*)&slot, boltArrayImpl)));
            var boltCircleImpl = new CModelBoltCircleImpl();
            Assert.Same(boltCircleImpl, Module1.GetBoltCircleNative(Module1.SetBoltCircleNative((BoltCircleImplHandle*)&slot, boltCircleImpl)));
            var boltGroupImpl = new CModelBoltGroupImpl();
            Assert.Same(boltGroupImpl, Module1.GetBoltGroupNative(Module1.SetBoltGroupNative((BoltGroupImplHandle*)&slot, boltGroupImpl)));
        }

        [Fact]
        public void TypeChecksAnswerByTheRealClassAndItsBases()
        {
            void* beam = Module1.NewModelObject(new Beam());
            void* circle = Module1.NewModelObject(new BoltCircle());
            void* component = Module1.NewModelObject(new Component());
            void* chamfer = Module1.NewModelObject(new Chamfer());
            // GetBeamClassFromPtr and BoltCircleDescriptor each give the object's own class
            // descriptor.
            Assert.True(Module1.GetBeamClassFromPtr((CModelBeam*)beam) == Module1.BeamRxClass);
            Assert.True(Module1.BoltCircleDescriptor((CModelBoltCircle*)circle) == Module1.BoltCircleRxClass);
            long descriptorSlot;
            void* beamClass = Module1.BeamRxClass;
            // SetRxClassObject takes a reference to BeamRxClass in descriptorSlot; the
            // RxClassDescriptor query answers the same before and after ReleaseReference drops it.
            Module1.SetRxClassObject((RxClassHandle*)&descriptorSlot, (CModelRxObjectPtr*)&beamClass);
            Assert.True(Module1.GetBeamObject((CModelBeam*)beam, Module1.RxClassDescriptor) == beam);
            Module1.ReleaseReference(&descriptorSlot);
            Assert.True(Module1.GetBeamObject((CModelBeam*)beam, Module1.RxClassDescriptor) == beam);
            // A Beam is not a BoltCircle, so the query returns null.
            Assert.True(Module1.GetBeamObject((CModelBeam*)beam, Module1.BoltCircleRxClass) == null);
            // A BoltCircle counts as a BoltGroup but not as a BoltArray.
            Assert.True(Module1.BoltCircleQueryX((CModelBoltCircle*)circle, Module1.BoltGroupRxClass) == circle);
            Assert.True(Module1.BoltCircleQueryX((CModelBoltCircle*)circle, Module1.BoltArrayRxClass) == null);
            Assert.True(Module1.ComponentQueryX((CModelComponent*)component, Module1.BaseComponentRxClass) == component);
            // A Chamfer answers for its own class but not for ModelObjectRxClass.
            Assert.True(Module1.ChamferQueryX((CModelChamfer*)chamfer, Module1.ChamferRxClass) == chamfer);
            Assert.True(Module1.ChamferQueryX((CModelChamfer*)chamfer, Module1.ModelObjectRxClass) == null);
        }

        [Fact]
        public void CheckedCastsGiveATypedPointerOrNull()
        {
            void* beam = Module1.NewModelObject(new Beam());
            long slot;
            // SetBeamObject and SetPartObject store the beam in the same slot, and the typed reads
            // return it.
            Module1.SetBeamObject((BeamHandle*)&slot, (CModelRxObjectPtr*)&beam);
            Assert.True(Module1.GetBeam((BeamHandle*)&slot) == beam);
            Module1.SetPartObject((PartHandle*)&slot, (CModelBaseObjectPtr*)&beam);
            Assert.True(Module1.GetPartPointer((PartHandle*)&slot) == beam);
            // Native.Count reads 3 once both stores are done.
            Assert.Equal(3, Native.Count(beam));

            // A Beam fails both the BoltCircle cast and the BooleanPart cast, and each failure
            // leaves the slot zero.
            Module1.SetBoltCircleObject((BoltCircleHandle*)&slot, (CModelRxObjectPtr*)&beam);
            Assert.True(slot == 0);
            Module1.InitBooleanPart((BooleanPartHandle*)&slot, (CModelRxObjectPtr*)&beam);
            Assert.True(slot == 0);
            // The count is still 3, so the failed casts made no net change.
            Assert.Equal(3, Native.Count(beam));
        }

        [Fact]
        public void PartListsKeepReferenceCountsRight()
        {
            // Each beam starts with one reference; appending all three gives each a second, held
            // by the vector.
            void*[] parts = { Module1.NewModelObject(new Beam()), Module1.NewModelObject(new Beam()), Module1.NewModelObject(new Beam()) };
            var list = (PartHandleVector*)Native.Block(24);
            foreach (void* part in parts)
            {
                void* local = part;
                Module1.PartVectorSwap(list, (PartHandle*)&local);
            }
            void** first = *(void***)list;
            // The vector's first pointer is its storage and its second is the end, three handles
            // on.
            Assert.True(first[0] == parts[0] && first[2] == parts[2] && ((void***)list)[1] == first + 3);
            Assert.Equal(2, Native.Count(parts[1]));

            var copy = (PartHandle*)Native.Block(24);
            // Copying into uninitialized memory adds a reference, making 3.
            Module1.CopyPartsUninitialized(list, (PartHandle*)first, (PartHandle*)(first + 3), copy, default(CopyTag));
            Assert.Equal(3, Native.Count(parts[1]));
            var moved = (PartHandle*)Native.Block(24);
            // The move returns the end of the destination range, three handles past moved.
            Assert.True(Module1.MovePartsUninitialized(list, copy, (PartHandle*)((void**)copy + 3), moved) == (PartHandle*)((void**)moved + 3));
            // The move nulls the source handles and leaves the count at 3, so references are
            // handed over, not added.
            Assert.True(((void**)copy)[1] == null && ((void**)moved)[1] == parts[1]);
            Assert.Equal(3, Native.Count(parts[1]));

            Module1.OrphanAllPartIterators(list);
            // OrphanAllPartIterators drops the list's references, taking the count from 3 to 2,
            // and nulls the list's storage pointer.
            Assert.Equal(2, Native.Count(parts[1]));
            Assert.True(*(void**)list == null);
        }

        [Fact]
        public void PointListsGrowAndMove()
        {
            var list = (Point3dVector*)Native.Block(24);
            double* point = stackalloc double[3];
            for (int i = 0; i < 5; i++)
            {
                (point[0], point[1], point[2]) = (i, i * 10, i * 100);
                // Point i is (i, 10i, 100i), three doubles each.
                Module1.Point3dVectorSwap(list, (CGEO.CGeoPoint3d*)point);
            }
            double* first = *(double**)list;
            // Point 4 starts at double 12, so it reads 4, 40, 400; the end pointer sits 15 doubles
            // in.
            Assert.Equal(new[] { 4.0, 40, 400 }, new[] { first[12], first[13], first[14] });
            Assert.True(((double**)list)[1] == first + 15);

            var target = (CGEO.CGeoPoint3d*)Native.Block(48);
            // Doubles 3 to 9 hold points 1 and 2; after the move, target holds them, so target[4]
            // is point 2's y, which is 20.
            Module1.MovePoint3dsUninitialized(list, (CGEO.CGeoPoint3d*)(first + 3), (CGEO.CGeoPoint3d*)(first + 9), target);
            Assert.Equal(20, ((double*)target)[4]);
            Module1.OrphanAllPoint3dIterators(list);
            Assert.True(*(void**)list == null);
        }

        [Fact]
        public void EntityAndContourPointListsAppendAndClear()
        {
            void* beam = Module1.NewModelObject(new Beam());
            var entities = (EntityHandleVector*)Native.Block(24);
            Module1.AssignValue(entities, (EntityHandle*)&beam);
            Module1.AssignBlock(entities, (EntityHandle*)&beam);
            var points = (ContourPointHandleVector*)Native.Block(24);
            Module1.ContourPointVectorSwap(points, (ContourPointHandle*)&beam);
            // Starting from the beam's own reference, AssignValue, AssignBlock and
            // ContourPointVectorSwap each add one, giving 4.
            Assert.Equal(4, Native.Count(beam));
            Module1.ClearStorage(entities);
            Module1.OrphanAllContourPointIterators(points);
            // Clearing both vectors drops all three added references, back to 1.
            Assert.Equal(1, Native.Count(beam));

            var filled = (void**)Native.Block(16);
            filled[0] = filled[1] = beam;
            // DefaultFillContours sets two handles to their default value and returns the end of
            // the range; both handles read null afterwards.
            Assert.True(Module1.DefaultFillContours(entities, (EntityHandle*)filled, 2, default) == (EntityHandle*)(filled + 2));
            Assert.True(filled[0] == null && filled[1] == null);
        }
    
        // 002_part/src/Module1.ContourPlateToDataBase.cs

        [Fact]
        public void ContourPointIsReadChangedAndReplaced()
        {
            var point = new ContourPoint { X = 1, Y = 2, Z = 3 };
            var wrapper = (CModelContourPoint*)Module1.NewModelObject(point);
            Assert.Equal((1.0, 2.0, 3.0), (Module1.GetContourPointX(wrapper), Module1.GetContourPointY(wrapper), Module1.GetContourPointZ(wrapper)));
            Module1.SetContourPointX(wrapper, 4);
            Module1.SetContourPointY(wrapper, 5);
            Module1.SetContourPointZ(wrapper, 6);
            Assert.Equal((4.0, 5.0, 6.0), (point.X, point.Y, point.Z));

            double* native = stackalloc double[3];
            // ToGeoPoint3d writes the point's X, Y and Z as three consecutive doubles.
            Module1.ToGeoPoint3d(wrapper, (CGEO.CGeoPoint3d*)native);
            Assert.Equal(new[] { 4.0, 5.0, 6.0 }, new[] { native[0], native[1], native[2] });

            var replacement = new ContourPoint { X = 7 };
            long slot;
            Module1.SetContourPointNative((TeklaContourPointHandle*)&slot, replacement);
            Module1.SetContourPointHandle(wrapper, (TeklaContourPointHandle*)&slot);
            // After rebinding, the wrapper reads the replacement's X of 7.
            Assert.Equal(7, Module1.GetContourPointX(wrapper));
        }

        [Fact]
        public void ContourPlateTypeIsRead()
        {
            var plate = (CModelContourPlate*)Module1.NewModelObject(new ContourPlate { Type = ContourPlate.ContourPlateTypeEnum.SLAB });
            // SLAB maps across to CModelContourPlate's SLAB, whose numeric value is 2.
            Assert.True(Module1.GetContourPlateType(plate) == CModelContourPlate.ContourPlateTypeEnum.SLAB && (int)Module1.GetContourPlateType(plate) == 2);
        }

        [Theory]
        [InlineData("true", true)]
        [InlineData("false", false)]
        [InlineData("unreachable", false)]
        public void IsConnectedAsksTheModel(string connected, bool expected)
        {
            // Setting applies the TEKLA_CONNECTED value for the using block; of the three cases,
            // only "true" gives a connected answer, and "unreachable" gives false just as "false"
            // does.
            using (new Setting("TEKLA_CONNECTED", connected))
            {
                Assert.Equal(expected, Module1.IsConnected((CModelDataBase*)Module1.NewModelObject(new Model())));
            }
        }

        [Fact]
        public void CommitDataBaseCommitsTheModel()
        {
            var model = new Model();
            Module1.CommitDataBase((CModelDataBase*)Module1.NewModelObject(model));
            // One CommitDataBase call counts as one commit on the model.
            Assert.Equal(1, model.Commits);
        }

        [Fact]
        public void ContourPlatePointAndCutPlaneTypeChecks()
        {
            void* plate = Module1.NewModelObject(new ContourPlate());
            void* point = Module1.NewModelObject(new ContourPoint());
            void* cut = Module1.NewModelObject(new CutPlane());
            Assert.True(Module1.GetContourPlateClass((CModelContourPlate*)plate) == Module1.ContourPlateRxClass);
            // Querying the plate for RxClassDescriptor returns the plate itself.
            Assert.True(Module1.GetContourPlateRxObject((CModelContourPlate*)plate, Module1.RxClassDescriptor) == plate);
            Assert.True(Module1.GetContourPointRxObject((CModelContourPoint*)point, Module1.ContourPointRxClass) == point);
            // A ContourPoint is not a ModelObject here, so the query returns null.
            Assert.True(Module1.GetContourPointRxObject((CModelContourPoint*)point, Module1.ModelObjectRxClass) == null);
            Assert.True(Module1.GetCutPlaneRxObject((CModelCutPlane*)cut, Module1.BooleanRxClass) == cut);
            // A CutPlane counts as a Boolean but not as a BooleanPart.
            Assert.True(Module1.GetCutPlaneRxObject((CModelCutPlane*)cut, Module1.BooleanPartRxClass) == null);
        }

        [Fact]
        public void InitFunctionsGiveTypedPointersOrNull()
        {
            void* fitting = Module1.NewModelObject(new Fitting());
            void* weld = Module1.NewModelObject(new PolygonWeld());
            long slot;
            Module1.InitFittingRef((FittingHandle*)&slot, (CModelRxObjectPtr*)&fitting);
            Assert.True(Module1.ToFitting((FittingHandle*)&slot) == fitting);
            // The Fitting passes the Fitting cast, while the casts to EdgeChamfer and CutPlane
            // leave the slot zero.
            Module1.InitEdgeChamfer((EdgeChamferHandle*)&slot, (CModelRxObjectPtr*)&fitting);
            Assert.True(slot == 0);
            Module1.InitCutPlaneRef((CutPlaneHandle*)&slot, (CModelRxObjectPtr*)&fitting);
            Assert.True(slot == 0);
            Module1.InitPolygonWeld((PolygonWeldHandle*)&slot, (CModelRxObjectPtr*)&weld);
            Assert.True(Module1.ToPolygonWeld((PolygonWeldHandle*)&slot) == weld);
            // InitWeld is given the polygon weld; the LogicalWeld cast that follows fails and
            // leaves the slot zero.
            Module1.InitWeld((WeldHandle*)&slot, (CModelRxObjectPtr*)&weld);
            Module1.InitLogicalWeld((LogicalWeldHandle*)&slot, (CModelRxObjectPtr*)&weld);
            Assert.True(slot == 0);
            // After these inits, the polygon weld's count reads 2.
            Assert.Equal(2, Native.Count(weld));

            void* assembly = Module1.NewModelObject(new Assembly());
            dv* target = (dv*)Native.Block(8);
            Module1.AssignAssembly(target, (CModelAssembly*)assembly);
            // Assigning the handle to itself keeps both its value and the count of 2, one
            // reference from creation and one held in target.
            Module1.AssignAssembly(target, target);
            Assert.True(Module1.ToAssembly(target) == assembly);
            Assert.Equal(2, Native.Count(assembly));
            Module1.ZeroHandle(target);
            // ZeroHandle clears the handle, so ToAssembly reads null.
            Assert.True(Module1.ToAssembly(target) == null);
        }

        [Fact]
        public void AssemblyAnd48ByteListsAppendMoveAndClear()
        {
            void* assembly = Module1.NewModelObject(new Assembly());
            var assemblies = (NativeBlock24F*)Native.Block(24);
            Module1.SetItem(assemblies, (dv*)&assembly);
            Module1.SetItem(assemblies, (dv*)&assembly);
            // The two appends add two references to the assembly's own one, giving 3.
            Assert.Equal(3, Native.Count(assembly));
            void** copies = (void**)Native.Block(32);
            // MoveRangeHandles and MoveViewRange each copy both handles, into slots 0 to 1 and 2
            // to 3 of copies, while the list keeps its own: 3 plus 4 gives 7.
            Module1.MoveRangeHandles(assemblies, *(dv**)assemblies, ((dv**)assemblies)[1], (dv*)copies, default);
            Module1.MoveViewRange((ViewHandleVector*)assemblies, *(ViewHandle**)assemblies, ((ViewHandle**)assemblies)[1], (ViewHandle*)(copies + 2), default);
            Assert.True(copies[3] == assembly && **(void***)assemblies == assembly && Native.Count(assembly) == 7);
            for (int i = 0; i < 4; i++)
            {
                // Releasing the four copies brings the count back to 3.
                Module1.ReleaseReference(copies + i);
            }
            var moved = (dv*)Native.Block(16);
            Module1.MoveRangeToHandles(assemblies, *(dv**)assemblies, ((dv**)assemblies)[1], moved);
            // MoveRangeToHandles hands the handles to moved and nulls the source, so the count
            // stays 3, and ClearTree leaves it at 3.
            Assert.True(*(void**)moved == assembly && **(void***)assemblies == null);
            Module1.ClearTree(assemblies);
            Assert.Equal(3, Native.Count(assembly));

            var elements = (StringElementVector*)Native.Block(24);
            // An element is 48 bytes: a string in the first 32, whose length sits at offset 16,
            // followed by a long at offset 32.
            byte* element = (byte*)Native.Block(48);
            // The name is longer than sixteen characters, and its text lives behind the pointer at
            // offset 0, which the checks below compare.
            Native.WriteString(element, "a name longer than sixteen");
            *(long*)(element + 32) = 42;
            Module1.SetElement(elements, (StringElement*)element);
            // This appends element 0 of the same vector, an aliasing case.
            Module1.SetElement(elements, Module1.GetElementAt(elements, 0));
            byte* second = (byte*)Module1.GetElementAt(elements, 1);
            Assert.Equal("a name longer than sixteen", Native.ReadString(second));
            // The appended copy owns separate text storage and keeps the 42.
            Assert.True(*(byte**)second != *(byte**)element);
            Assert.Equal(42, *(long*)(second + 32));
            *(ulong*)(element + 16) = 5;
            (*(byte**)element)[5] = 0;
            // Setting the length to 5 and writing a terminator at index 5 truncates the source to
            // "a nam" before it is appended as element 2.
            Module1.SetElement(elements, (StringElement*)element);
            Assert.Equal("a nam", Native.ReadString((byte*)Module1.GetElementAt(elements, 2)));
            byte* copied = (byte*)Native.Block(144);
            // MoveRangeNodes writes the three elements, 144 bytes, into copied; the source text
            // stays in place and the copies get separate storage.
            Module1.MoveRangeNodes(elements, (StringElement*)*(byte**)elements, (StringElement*)((byte**)elements)[1], (StringElement*)copied, default);
            second = (byte*)Module1.GetElementAt(elements, 1);
            Assert.Equal(("a name longer than sixteen", "a name longer than sixteen"), (Native.ReadString(copied + 48), Native.ReadString(second)));
            Assert.True(*(byte**)(copied + 48) != *(byte**)second);

            byte* target = (byte*)Native.Block(144);
            // MoveRangeToVector moves rather than copies: the target has the text and the source's
            // first string is left empty.
            Module1.MoveRangeToVector(elements, (StringElement*)*(byte**)elements, (StringElement*)((byte**)elements)[1], (StringElement*)target);
            Assert.Equal("a name longer than sixteen", Native.ReadString(target + 48));
            Assert.Equal("", Native.ReadString(*(byte**)elements));
            Module1.ClearContainer(elements);
            // ClearContainer nulls the storage pointer.
            Assert.True(*(void**)elements == null);
        }

        [Fact]
        public void StringMapFindsWalksAndIsDestroyed()
        {
            // Nodes are 80 bytes, and keys are ordered by ordinal string comparison.
            byte* map = Native.NewMap(80);
            foreach (string name in new[] { "beam", "assembly", "plate", "bolt" })
            {
                Native.Insert(map, 80, (a, b) => string.CompareOrdinal(Native.ReadString((byte*)a), Native.ReadString((byte*)b)), at => Native.WriteString((byte*)at, name));
            }
            byte* key = (byte*)Native.Block(32);
            Native.WriteString(key, "plate");
            long found;
            // For a key present in the map, InsertKeyValue gives an iterator on its node, and
            // GetSentinelNode yields the stored string.
            Module1.InsertKeyValue((StringMapTree*)map, (StringMapIterator*)&found, (ElementRef*)key);
            Assert.Equal("plate", Native.ReadString((byte*)Module1.GetSentinelNode((StringMapIterator*)&found)));
            Native.WriteString(key, "weld");
            Module1.InsertKeyValue((StringMapTree*)map, (StringMapIterator*)&found, (ElementRef*)key);
            // For the absent key "weld", the iterator is the head node.
            Assert.True(*(byte**)&found == *(byte**)map);

            // CopyIteratorHead sets the iterator to the head.
            Module1.CopyIteratorHead((StringMapTree*)map, (StringMapIterator*)&found);
            Assert.True(*(byte**)&found == *(byte**)map);
            *(byte**)&found = **(byte***)map;
            string order = "";
            // The walk starts from the head's first link, the smallest key, and ResetIteratorHead
            // steps to the next node until the head comes round again.
            while (*(byte**)&found != *(byte**)map)
            {
                order += Native.ReadString((byte*)Module1.GetSentinelNode((StringMapIterator*)&found)) + " ";
                Module1.ResetIteratorHead((StringMapConstIterator*)&found);
            }
            // The walk yields the keys in ascending ordinal order.
            Assert.Equal("assembly beam bolt plate ", order);
            // CompareStringLess is strict: a key is not less than itself.
            Assert.True(Module1.CompareStringLess(null, (ElementRef*)key, (ElementRef*)key) == false);
            Module1.FreeVectorBase((StringMap*)map);
        }
}
}
