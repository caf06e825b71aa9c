/*
 * Checks Module1's wrappers around managed model values. Each test wraps a fresh model object with
 * NewModelObject, reads it through the getters, writes through the setters and then checks the
 * managed object itself, so changes must land on that same instance. Rebinding is tested by
 * storing a new object in a local 8-byte slot and passing that handle to the matching Set
 * function. Later tests check class queries against the Rx class descriptors, reference counts
 * read with Native.Count, and the raw layouts of geometry, bolt, contour, int and bit vectors and
 * a node map built in Native.Block memory. No state is shared between tests.
 */
using Dynamic.Tekla.Structures.Model;
using NativeLayouts;
using Std;
using Xunit;
using Loop = Dynamic.Tekla.Structures.Solid.Loop;

namespace Program.Tests
{
    /// <summary>The model wrappers of 002_part/src/Module1.LogicalWeldToOffset.cs, Module1.OffsetToPart.cs and Module1.PhaseToHud.cs.</summary>
    public unsafe class ModelValueTests
    {
        [Fact]
        public void ModelObjectIdentityIsReadAndRebound()
        {
            var beam = new Beam();
            beam.Identifier.ID = 1234;
            var wrapper = (CModelObject*)Module1.NewModelObject(beam);
            // The ID set on the managed Beam before wrapping is what GetObjectId reports, so the
            // wrapper reads the live identifier.
            Assert.Equal(1234, Module1.GetObjectId(wrapper));
            var other = new Assembly();
            other.Identifier.ID = 99;
            // The long serves only as 8 bytes of storage for a handle; StoreModelObject fills it,
            // and its result is what SetModelObject rebinds the wrapper to.
            long slot;
            Module1.SetModelObject(wrapper, Module1.StoreModelObject((TeklaObjectHandle*)&slot, other));
            // Reading 99 rather than 1234 shows the wrapper now reads the Assembly.
            Assert.Equal(99, Module1.GetObjectId(wrapper));
        }

        [Fact]
        public void OffsetIsReadChangedAndReplaced()
        {
            var offset = new Offset { Dx = 1, Dy = 2, Dz = 3 };
            var wrapper = (CModelOffset*)Module1.NewModelObject(offset);
            Assert.Equal((1.0, 2.0, 3.0), (Module1.GetOffsetDx(wrapper), Module1.GetOffsetDy(wrapper), Module1.GetOffsetDz(wrapper)));
            Module1.SetOffsetDx(wrapper, 4);
            Module1.SetOffsetDy(wrapper, 5);
            Module1.SetOffsetDz(wrapper, 6);
            // The assertion reads the original Offset, not the wrapper, so the setters must write
            // through to that same instance.
            Assert.Equal((4.0, 5.0, 6.0), (offset.Dx, offset.Dy, offset.Dz));
            long slot;
            // Only Dx is set on the replacement; reading 7 through the old wrapper shows it
            // follows the new Offset.
            Module1.SetOffset(wrapper, Module1.OffsetToHandle((TeklaOffsetHandle*)&slot, new Offset { Dx = 7 }));
            Assert.Equal(7, Module1.GetOffsetDx(wrapper));
        }

        [Fact]
        public void NumberingSeriesIsReadChangedAndReplaced()
        {
            var series = new NumberingSeries { StartNumber = 10 };
            var wrapper = (CModelNumberingSeries*)Module1.NewModelObject(series);
            Assert.Equal(10, Module1.GetStartNumber(wrapper));
            Module1.SetStartNumber(wrapper, 20);
            Assert.Equal(20, series.StartNumber);
            long slot;
            Module1.SetNumberingSeries(wrapper, Module1.NumberingSeriesToHandle((TeklaNumberingSeriesHandle*)&slot, new NumberingSeries { StartNumber = 30 }));
            Assert.Equal(30, Module1.GetStartNumber(wrapper));
        }

        [Fact]
        public void PhaseIsReadChangedAndReplaced()
        {
            // IsCurrentPhase is an int flag here, set to 1 and later to 0.
            var phase = new Phase { PhaseNumber = 2, IsCurrentPhase = 1 };
            var wrapper = (CModelPhase*)Module1.NewModelObject(phase);
            Assert.Equal((2, 1), (Module1.GetPhaseNumber(wrapper), Module1.GetIsCurrentPhase(wrapper)));
            Module1.SetPhaseNumber(wrapper, 3);
            Module1.SetIsCurrentPhase(wrapper, 0);
            Assert.Equal((3, 0), (phase.PhaseNumber, phase.IsCurrentPhase));
            // Here the slot is filled directly with a GCHandle's IntPtr instead of by a store
            // helper, and SetPhase receives the slot's address.
            long slot = (long)System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(new Phase { PhaseNumber = 8 }));
            Module1.SetPhase(wrapper, &slot);
            Assert.Equal(8, Module1.GetPhaseNumber(wrapper));
        }

        [Fact]
        public void PositionIsReadChangedAndReplaced()
        {
            // The getters are compared against CModelPosition enums and the setters against the
            // managed Position enums, so each value has to map across both enum types.
            var position = new Position { Plane = Position.PlaneEnum.LEFT, Depth = Position.DepthEnum.BEHIND, Rotation = Position.RotationEnum.BELOW, PlaneOffset = 1, DepthOffset = 2, RotationOffset = 3 };
            var wrapper = (CModelPosition*)Module1.NewModelObject(position);
            Assert.Equal(CModelPosition.PlaneEnum.LEFT, Module1.GetPlane(wrapper));
            Assert.Equal(CModelPosition.DepthEnum.BEHIND, Module1.GetDepth(wrapper));
            Assert.Equal(CModelPosition.RotationEnum.BELOW, Module1.GetRotation(wrapper));
            Assert.Equal((1.0, 2.0, 3.0), (Module1.GetPlaneOffset(wrapper), Module1.GetDepthOffset(wrapper), Module1.GetRotationOffset(wrapper)));
            Module1.SetPlane(wrapper, CModelPosition.PlaneEnum.RIGHT);
            Module1.SetDepth(wrapper, CModelPosition.DepthEnum.FRONT);
            Module1.SetRotation(wrapper, CModelPosition.RotationEnum.TOP);
            Module1.SetPlaneOffset(wrapper, 4);
            Module1.SetDepthOffset(wrapper, 5);
            Module1.SetRotationOffset(wrapper, 6);
            // After the setters, the managed Position holds the RIGHT, FRONT and TOP values that
            // were passed as CModelPosition enums.
            Assert.Equal((Position.PlaneEnum.RIGHT, Position.DepthEnum.FRONT, Position.RotationEnum.TOP), (position.Plane, position.Depth, position.Rotation));
            Assert.Equal((4.0, 5.0, 6.0), (position.PlaneOffset, position.DepthOffset, position.RotationOffset));
            long slot;
            // SetPositionNative stores the new Position in the slot and returns the handle that
            // SetPositionStruct takes; only PlaneOffset 9 is checked.
            Module1.SetPositionStruct(wrapper, Module1.SetPositionNative((TeklaPositionHandle*)&slot, new Position { PlaneOffset = 9 }));
            Assert.Equal(9, Module1.GetPlaneOffset(wrapper));
        }

        [Fact]
        public void MaterialLoopAndProfileAreReplaced()
        {
            var material = (CModelMaterial*)Module1.NewModelObject(new Material());
            var replacementMaterial = new Material();
            long materialSlot;
            Module1.SetMaterialModelMaterial(material, Module1.StoreModelMaterial((TeklaMaterialHandle*)&materialSlot, replacementMaterial));
            // GetImplementationHandle yields the wrapper's implementation handle; Assert.Same
            // shows its m_TMaterial is the replacement instance itself, not a copy.
            Assert.Same(replacementMaterial, Module1.ResolveMaterialImpl((MaterialImplHandle*)Module1.GetImplementationHandle(material)).m_TMaterial);

            var loop = (CModelLoop*)Module1.NewModelObject(new Loop());
            var replacementLoop = new Loop();
            // The loop slot is built from a GCHandle as in the Phase test, because
            // SetLoopSolidLoop takes the slot address.
            long loopSlot = (long)System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(replacementLoop));
            Module1.SetLoopSolidLoop(loop, &loopSlot);
            Assert.Same(replacementLoop, Module1.ResolveLoopImpl((LoopImplHandle*)Module1.GetImplementationHandle(loop)).m_TLoop);

            var profile = (CModelProfile*)Module1.NewModelObject(new Profile());
            var replacementProfile = new Profile();
            long profileSlot;
            Module1.SetProfileStruct(profile, Module1.StoreProfileHandle((TeklaProfileHandle*)&profileSlot, replacementProfile));
            // The same identity check is made for profiles, through GetProfileImpl and m_TProfile.
            Assert.Same(replacementProfile, Module1.GetProfileImpl((ProfileImplHandle*)Module1.GetImplementationHandle(profile)).m_TProfile);
        }

        [Fact]
        public void TypeChecksFollowTheClassHierarchy()
        {
            void* polyBeam = Module1.NewModelObject(new PolyBeam());
            void* logicalWeld = Module1.NewModelObject(new LogicalWeld());
            void* polygonWeld = Module1.NewModelObject(new PolygonWeld());
            void* offset = Module1.NewModelObject(new Offset());
            // Asking an object for RxClassDescriptor returns the object itself.
            Assert.True(Module1.QueryPolyBeamRxObject((CModelPolyBeam*)polyBeam, Module1.RxClassDescriptor) == polyBeam);
            // A PolyBeam queried as a part for ModelObjectRxClass answers with itself, since
            // ModelObject is one of its bases.
            Assert.True(Module1.GetRxObject((CModelPart*)polyBeam, Module1.ModelObjectRxClass) == polyBeam);
            Assert.True(Module1.CreateLogicalWeldObject((CModelLogicalWeld*)logicalWeld, Module1.BaseWeldRxClass) == logicalWeld);
            // A PolygonWeld is not a LogicalWeld, so the query gives null.
            Assert.True(Module1.QueryPolygonWeldRxObject((CModelPolygonWeld*)polygonWeld, Module1.LogicalWeldRxClass) == null);
            Assert.True(Module1.CreateOffsetObject((CModelOffset*)offset, Module1.OffsetRxClass) == offset);
            // Offset does not derive from ModelObject here, so asking it for ModelObjectRxClass
            // returns null.
            Assert.True(Module1.CreateModelObject((CModelObject*)offset, Module1.ModelObjectRxClass) == null);
            Assert.True(Module1.GetPolyBeamRxClass((CModelPolyBeam*)polyBeam) == Module1.PolyBeamClassDescriptor);
            Assert.True(Module1.GetOffsetRxClassFromOffset((CModelOffset*)offset) == Module1.OffsetRxClass);

            // IsDerivedFrom is directional: Beam derives from ModelObject, but not the other way
            // round.
            Assert.True(Module1.IsDerivedFrom(Module1.BeamRxClass, Module1.ModelObjectRxClass));
            Assert.False(Module1.IsDerivedFrom(Module1.ModelObjectRxClass, Module1.BeamRxClass));
            // Class descriptors answer queries too: BeamRxClass asked for HudClassDescriptor
            // returns itself, and its own class is HudClassDescriptor.
            Assert.True(Module1.QueryHudRxObject(Module1.BeamRxClass, Module1.HudClassDescriptor) == Module1.BeamRxClass);
            Assert.True(Module1.GetHudRxClass(Module1.BeamRxClass) == Module1.HudClassDescriptor);
            var made = (CModelRxClass*)Module1.CreateRxClass(Module1.HudClassDescriptor, Module1.ModelObjectRxClass);
            // With flag 0, DeleteRxClass returns the same pointer; the call with flag 1 follows on
            // the same class.
            Assert.True(Module1.DeleteRxClass(made, 0) == made);
            Module1.DeleteRxClass(made, 1);
        }

        [Fact]
        public void SmartPointerFunctionsKeepReferenceCounts()
        {
            void* plane = Module1.CreateWrapper(Module1.TransformationPlaneRxClass, new object());
            void* beam = Module1.NewModelObject(new Beam());
            long slot;
            Module1.InitObjectHandle((TransformationPlaneHandle*)&slot, (CModelRxObjectPtr*)&plane);
            Assert.True(Module1.GetTransformationPlane((TransformationPlaneHandle*)&slot) == plane);
            long copy = 0;
            Module1.AssignTransformationPlane((TransformationPlaneHandle*)&copy, (TransformationPlaneHandle*)&slot);
            // The count of 3 traces as one reference from CreateWrapper, one taken by
            // InitObjectHandle into slot and one taken by AssignTransformationPlane into copy.
            Assert.Equal(3, Native.Count(plane));
            Module1.InitViewHandle((ViewHandle*)&slot, (CModelRxObjectPtr*)&beam);
            // A Beam is not a view, so InitViewHandle leaves the slot zero.
            Assert.True(slot == 0);

            long part = 0;
            Module1.AssignPartHandle((PartHandle*)&part, (PartHandle*)&beam);
            long weldSlot = 0;
            void* weld = Module1.NewModelObject(new LogicalWeld());
            Module1.AssignLogicalWeld((LogicalWeldHandle*)&weldSlot, (LogicalWeldHandle*)&weld);
            Module1.CopyRxObjectPtr((CModelRxObjectPtr*)&copy, (CModelRxObjectPtr*)&beam);
            // The beam counts 3: its own reference, one in part, and one in copy, which
            // CopyRxObjectPtr switches from the plane to the beam. The weld counts 2: its own plus
            // the one in weldSlot.
            Assert.Equal((3L, 2L), (Native.Count(beam), Native.Count(weld)));

            // The 24-byte block is used both as a part vector and as one MultiHInfo record, so the
            // range [hits, hits + 24) below covers exactly one record.
            var hits = (gxMiContext.MultiHInfo*)Native.Block(24);
            Module1.PartVectorSwap((PartHandleVector*)hits, (PartHandle*)&beam);
            var copies = (gxMiContext.MultiHInfo*)Native.Block(48);
            // Appending to hits brought the beam to 4 references; copying the record into copies
            // adds a fifth, and AssignHInfoFrom adds a sixth.
            Module1.CopyHInfoRange(null, hits, (gxMiContext.MultiHInfo*)((byte*)hits + 24), copies);
            Module1.AssignHInfoFrom((gxMiContext.MultiHInfo*)((byte*)copies + 24), copies);
            Assert.Equal(6, Native.Count(beam));
            // Freeing the first copy and releasing hits drop two references, leaving 4, including
            // the one still held at copies + 24.
            Module1.FreeHInfo(copies);
            Module1.ReleaseBufferHandle((Std.BufferHandle*)&hits);
            Assert.Equal(4, Native.Count(beam));
        }

        [Fact]
        public void PartGeometryIsBuiltCopiedAndReleased()
        {
            // The 24-byte block is a vector of points of three doubles each; point i gets i in all
            // three coordinates.
            byte* loop = (byte*)Native.Block(24);
            double* point = stackalloc double[3];
            for (int i = 0; i < 3; i++)
            {
                point[0] = point[1] = point[2] = i;
                Module1.AssignLoopPoint((GeoPointVector*)loop, (st_GeoPoint3d*)point);
            }
            byte* face = (byte*)Native.Block(48);
            // The same loop is appended twice to the loop vector at the start of the 48-byte face
            // record; the double at offset 24 is a face field, set to 42.
            Module1.AssignLoop((Loop3DVector*)face, (st_RData_Loop3D*)loop);
            Module1.AssignLoop((Loop3DVector*)face, (st_RData_Loop3D*)loop);
            *(double*)(face + 24) = 42;
            byte* part = (byte*)Native.Block(24);
            Module1.AssignFace((Face3DVector*)part, (st_RData_Face3D*)face);

            // faceCopy is the first face in the part vector's storage.
            byte* faceCopy = *(byte**)part;
            Assert.Equal(42, *(double*)(faceCopy + 24));
            // Loop records are 24 bytes, so adding 24 to the face's loop storage reaches the
            // second loop copy.
            byte* loopCopy = *(byte**)faceCopy + 24;
            // Its point storage differs from the source loop's, so appending a face copies its
            // loops deeply.
            Assert.True(*(byte**)loopCopy != *(byte**)loop);
            // Point i fills doubles 3i to 3i + 2, so index 6 is point 2's x, which is 2.
            Assert.Equal(2.0, ((double*)*(byte**)loopCopy)[6]);

            byte* copied = (byte*)Native.Block(48);
            // The range [faceCopy, faceCopy + 48) is exactly one face record.
            Module1.CopyFaceRange((Face3DVector*)part, (st_RData_Face3D*)faceCopy, (st_RData_Face3D*)(faceCopy + 48), (st_RData_Face3D*)copied);
            Assert.True(*(byte**)copied != *(byte**)faceCopy);
            Module1.ReleasePartData((st_RPartData_3D*)part);
            Assert.True(*(void**)part == null);
            // After the part's data is released, the copy still reads index 3, point 1's x of 1.0,
            // so it owns its own storage.
            Assert.Equal(1.0, (*(double**)*(byte**)copied)[3]);
        }

        [Fact]
        public void BoltContourAndIntListsAppendAndCopy()
        {
            // A bolt record is 448 bytes; marking its last byte lets the copy check find it.
            byte* bolt = (byte*)Native.Block(448);
            bolt[447] = 7;
            var bolts = (BoltDataVector*)Native.Block(24);
            Module1.SetBoltDataPointer(bolts, (st_RBoltData*)bolt);
            // This appends the vector's own first element, an aliasing case; the two records then
            // fill 896 bytes.
            Module1.SetBoltDataPointer(bolts, Module1.GetBoltDataPointer(bolts));
            byte* copy = (byte*)Native.Block(896);
            Module1.CopyBoltDataRange(bolts, Module1.GetBoltDataPointer(bolts), (st_RBoltData*)((byte*)Module1.GetBoltDataPointer(bolts) + 896), (st_RBoltData*)copy);
            // Byte 895 is the last byte of the second record, so the self-append carried the 7
            // across.
            Assert.Equal(7, copy[895]);

            var contour = (ContourPointDataVector*)Native.Block(24);
            double* record = stackalloc double[8] { 1, 2, 3, 4, 5, 6, 7, 8 };
            // A contour point record is eight doubles, so index 7 reads the last value, 8.
            Module1.AssignContourPoint(contour, (st_RContourPointData*)record);
            Assert.Equal(8, ((double*)*(byte**)contour)[7]);
            Module1.ClearContourPoints(contour);
            // ClearContourPoints leaves the vector with a null start pointer.
            Assert.True(*(void**)contour == null);

            var ints = (IntVector*)Native.Block(24);
            for (int i = 0; i < 5; i++)
            {
                Module1.AssignInt(ints, &i);
            }
            int* target = (int*)Native.Block(20);
            // The vector's first two pointers mark its begin and end; the five ints 0 to 4 copy
            // into 20 bytes, ending with 4.
            Module1.CopyIntRange(ints, *(int**)ints, ((int**)ints)[1], target);
            Assert.Equal(4, target[4]);
        }

        [Fact]
        public void BitVectorInsertsFillsAndResizes()
        {
            // The block's first pointer is the word storage, the second is its end, and the ulong
            // at offset 24 is the bit count.
            byte* bits = (byte*)Native.Block(32);
            BitVectorIterator at;
            for (int i = 0; i < 40; i++)
            {
                // Bit i is set when i is a multiple of 3.
                bool value = i % 3 == 0;
                // Bit starts as the total bit count rather than an offset within a word;
                // AdvanceBitIterator with a step of zero is applied before the iterator is used as
                // the insertion point.
                BitVectorConstIterator end = new BitVectorConstIterator { Word = *(uint**)bits, Bit = *(ulong*)(bits + 24) };
                Module1.AdvanceBitIterator(&end, 0);
                Module1.InsertBit((BitVector*)bits, &at, end, &value);
            }
            Assert.Equal(40ul, *(ulong*)(bits + 24));
            // 40 bits need two 32-bit words.
            Assert.Equal(2, (int)(((uint**)bits)[1] - *(uint**)bits));
            // Among bits 32 to 36, only i = 33 and i = 36 are set, which sit at bits 1 and 4 of
            // word 1, giving 0b10010.
            Assert.Equal(0b10010u, (*(uint**)bits)[1] & 0x1Fu);

            bool set = true;
            BitVectorConstIterator front = new BitVectorConstIterator { Word = *(uint**)bits, Bit = 0 };
            Module1.InsertBit((BitVector*)bits, &at, front, &set);
            // Inserting at the front shifts every bit up by one: the new set bit becomes bit 0,
            // and the old bit 0, set because 0 is a multiple of 3, becomes bit 1.
            Assert.Equal(0b11u, (*(uint**)bits)[0] & 0b11u);

            BitVectorIterator first = new BitVectorIterator { Word = *(uint**)bits, Bit = 30 };
            BitVectorIterator last = first;
            Module1.OffsetBitIterator(&last, 4);
            // Bit 30 plus 4 is bit 34, which is word 1, bit 2.
            Assert.True(last.Word == *(uint**)bits + 1 && last.Bit == 2);
            bool clear = false;
            // The range is half open, so it clears bits 30 and 31 of word 0 and bits 0 and 1 of
            // word 1.
            Module1.FillBitRange(first, last, &clear);
            Assert.Equal(0u, (*(uint**)bits)[0] >> 30);
            Assert.Equal(0u, (*(uint**)bits)[1] & 0b11u);
            Module1.OffsetBitIterator(&last, -3);
            // Going back 3 from bit 34 gives bit 31 of word 0.
            Assert.True(last.Word == *(uint**)bits && last.Bit == 31);

            uint fill = 5;
            // The same block is reused as a uint vector of two words; resizing to 4 fills the two
            // added words with 5.
            Module1.ResizeUintBuffer((UintVector*)bits, 4, &fill);
            Assert.Equal(5u, (*(uint**)bits)[3]);
        }

        [Fact]
        public void NodeMapsAreCopiedAndDestroyed()
        {
            // Nodes are 72 bytes; the insert callback writes the int key at the value start and
            // the key times 10 as a long 32 bytes further on.
            byte* map = Native.NewMap(72);
            foreach (int key in new[] { 5, 3, 8 })
            {
                Native.Insert(map, 72, (a, b) => (*(int*)a).CompareTo(*(int*)b), at => { *(int*)at = key; *(long*)(at + 32) = key * 10; });
            }
            byte* copy = (byte*)Native.Block(16);
            Module1.CopyEntryMap((TreeNodeRef*)copy, (TreeNodeRef*)map);
            byte* head = *(byte**)copy;
            // The copy's header is the head node pointer followed by the element count of 3.
            Assert.Equal(3ul, *(ulong*)(copy + 8));
            // Both flag bytes of the head, at offsets 24 and 25, are 1.
            Assert.True(head[24] == 1 && head[25] == 1);
            // Keys sit at node offset 32 and the long values at offset 64. The head's link at
            // offset 0 reaches the node with key 3, and its link at offset 16 reaches the node
            // holding 80, which is key 8.
            Assert.Equal(3, *(int*)(*(byte**)head + 32));
            Assert.Equal(80, *(long*)(*(byte**)(head + 16) + 64));
            // The copy's link at offset 8 differs from the source's, so its nodes are new.
            Assert.True(*(byte**)(head + 8) != *(byte**)(*(byte**)map + 8));

            int value = 11;
            // For 11, which is not in the map, the returned node holds 11 at offset 32, has its
            // first link pointing at the head, and has a zero byte at offset 25.
            byte* node = (byte*)Module1.LocateEntryByValue((TreeBase*)copy, (ValueRef*)&value);
            Assert.True(*(byte**)node == head && node[25] == 0 && *(int*)(node + 32) == 11);
            Module1.ClearEntryMap((TreeNodeRef*)copy);
        }
    }
}
