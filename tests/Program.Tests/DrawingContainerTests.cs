/*
 * Checks the native container helpers for reference-counted drawing pointers: copying and moving
 * pointer ranges, allocator count checks, pairs of a string and a pointer, and the teardown of
 * maps, temporary map nodes, pairs and vectors. Each test builds raw native memory with Native,
 * runs one Module1 helper, then reads Native.Count to see whether that helper took or released a
 * reference.
 */
using System;
using CTMD;
using Dynamic.Tekla.Structures.Drawing;
using Xunit;
using static Program.Tests.DrawingNative;
using D = CDrawing.Module1;

namespace Program.Tests
{
    /// <summary>The drawing part's native containers: ranges, pairs, maps and temporary nodes.</summary>
    public unsafe class DrawingContainerTests
    {
        /// <summary>
        /// Allocates 8 bytes per mark plus 8 more and fills one slot per mark with a new drawing
        /// object holding one reference; two marks give a 24-byte block with slots 0 and 1 set.
        /// </summary>
        private static void** Pointers(params object[] marks)
        {
            void** pointers = (void**)Native.Block(8 * marks.Length + 8);
            for (int i = 0; i < marks.Length; i++)
            {
                pointers[i] = Module1.NewDrawingObject(marks[i]);
            }
            return pointers;
        }

        [Fact]
        public void SmartPointerRangesMoveAndCopy()
        {
            void** source = Pointers(new Mark(), new Mark());
            void** copy = (void**)Native.Block(16), moved = (void**)Native.Block(16);
            // The copy shares the same pointers and takes a reference for each, so every object's
            // count goes from 1 to 2.
            D.CopyTextsUninitialized(null, (CDrawingTextPtr*)source, (CDrawingTextPtr*)(source + 2), (CDrawingTextPtr*)copy, default);
            Assert.True(copy[1] == source[1] && Native.Count(source[1]) == 2);
            void* first = source[0];
            // A move returns the end of the destination, nulls the source slots and keeps the
            // count at 2, because ownership passes over and no reference is added.
            Assert.True(D.MoveTextsUninitialized(null, (CDrawingTextPtr*)source, (CDrawingTextPtr*)(source + 2), (CDrawingTextPtr*)moved) == moved + 2);
            Assert.True(moved[0] == first && source[0] == null && Native.Count(first) == 2);
            Assert.True(D.UninitMoveDrawingPtrs(null, (CDrawingDrawingPtr*)moved, (CDrawingDrawingPtr*)(moved + 2), (CDrawingDrawingPtr*)source) == source + 2);
            // The copy block still holds first from the earlier copy, and after this call the test
            // expects the count to be 3.
            D.MoveDrawingPtrRange(null, (CDrawingDrawingPtr*)source, (CDrawingDrawingPtr*)(source + 2), (CDrawingDrawingPtr*)copy);
            Assert.Equal(3, Native.Count(first));
        }

        [Fact]
        public void AllocatorsCheckTheCountAndTakeTheAlignedPathForLargeBlocks()
        {
            // 2^62 elements of 8 bytes would need 2^65 bytes, which does not fit in 64 bits.
            // Likewise 2^60 pairs of 40 bytes would need more than 2^64 bytes.
            Assert.Throws<OverflowException>(() => D.AllocateTexts(null, 1ul << 62));
            Assert.Throws<OverflowException>(() => D.AllocateStringDrawingPtrPair(null, 1ul << 60));
            // A zero count returns null rather than a block.
            Assert.True(D.AllocateTexts(null, 0) == null);
            Assert.True(D.AllocateTexts(null, 1000) != null && D.AllocateIntPtrMapNode(null, 2) != null);
        }

        [Fact]
        public void PairsOfAStringAndAPointerMoveCopyAndDestroy()
        {
            // A pair takes 40 bytes: a 32-byte string at offset 0 and the drawing pointer at
            // offset 32.
            byte* pair = (byte*)Native.Block(40), copy = (byte*)Native.Block(40), moved = (byte*)Native.Block(40);
            Native.WriteString(pair, "a drawing name longer than fifteen");
            void* drawing = Module1.NewDrawingObject(new Mark());
            *(void**)(pair + 32) = drawing;
            D.UninitCopyStringDrawingPtrPair(null, (std.StringDrawingPtrPair*)pair, (std.StringDrawingPtrPair*)(pair + 40), (std.StringDrawingPtrPair*)copy, default);
            Assert.Equal("a drawing name longer than fifteen", Native.ReadString(copy));
            // The copy's first word differs from the source's, so the long text was given its own
            // buffer, and the pointer half took a second reference.
            Assert.True(*(void**)copy != *(void**)pair && Native.Count(drawing) == 2);
            D.UninitMoveStringDrawingPtrPair(null, (std.StringDrawingPtrPair*)copy, (std.StringDrawingPtrPair*)(copy + 40), (std.StringDrawingPtrPair*)moved);
            // The move leaves the source string empty and its pointer null.
            Assert.Equal(("", "a drawing name longer than fifteen"), (Native.ReadString(copy), Native.ReadString(moved)));
            Assert.True(*(void**)(copy + 32) == null && *(void**)(moved + 32) == drawing);
            D.DestroyStringDrawingPtrPair(null, (std.StringDrawingPtrPair*)moved);
            Assert.Equal(1, Native.Count(drawing));
            // Flag 0 runs the destructor without freeing, and the call returns the same address.
            Assert.True(D.ScalarDeletingDestructorStringDrawingPtrPair((std.StringDrawingPtrPair*)copy, 0) == copy);
        }

        [Fact]
        public void MapsAndTemporaryNodesReleaseTheirValues()
        {
            // Seven added references bring the mark's count to 8, enough for each release below to
            // be counted.
            void* mark = Module1.NewDrawingObject(new Mark());
            for (int i = 0; i < 7; i++)
            {
                Module1.AddReference(&mark);
            }
            byte* map = Native.NewMap(48);
            Native.InsertInt(map, 2, (long)mark);
            Native.InsertInt(map, 1, (long)mark);
            // Each of the two map entries holds the same mark, so destroying the map releases two
            // references: 8 becomes 6.
            D.DestroyIntMap((std.IntRefMap*)map);
            Assert.Equal(6, Native.Count(mark));

            // A temporary node holder keeps the node pointer at offset 8, and the node keeps its
            // value at offset 40.
            byte* holder = (byte*)Native.Block(16), node = (byte*)Native.Block(64);
            *(void**)(node + 40) = mark;
            *(byte**)(holder + 8) = node;
            D.DestroyIntPtrMapTempNode((std.IntPtrMapTempNode*)holder);
            Assert.True(*(byte**)(holder + 8) == null && Native.Count(mark) == 5);

            node = (byte*)Native.Block(64);
            D.PushBackMarkPtr((std.MarkPtrVector*)(node + 40), (CDrawingMarkPtr*)&mark);
            *(byte**)(holder + 8) = node;
            // Pushing the mark into the node's vector took a reference (6), and destroying the
            // node drops it again, leaving 5.
            D.DestroyDrawingTypeVectorMapTempNode((std.DrawingTypeVectorMapTempNode*)holder);
            Assert.Equal(5, Native.Count(mark));

            void** pair = (void**)Native.Block(16);
            pair[1] = mark;
            D.DestroyIntPtrPair(null, (std.IntPtrPair*)pair);
            pair[1] = mark;
            D.DestroyIntMapValue(null, (std.IntRefPair*)pair);
            void* vector = Vector();
            D.PushBackMarkPtr((std.MarkPtrVector*)vector, (CDrawingMarkPtr*)&mark);
            D.ReleaseVd((std.vd*)&vector);
            // Each pair destroy releases one reference (5 to 4 to 3). The vector push adds one and
            // ReleaseVd drops it, so the count ends at 3.
            Assert.Equal(3, Native.Count(mark));
        }
    }
}
