/*
 * Checks the core native layer through Module1 from the managed side. It covers the release mapped
 * from the host's version setting and the feature gates built on it, host information, and macros
 * read back as the files the macro builder writes. It also covers object handles handed to native
 * code, C runtime calls, VARIANT copies, and the native trees, holders and reference-counted
 * pointers built in raw blocks by the Native helper. Tests that depend on host settings hold them
 * in using blocks. The native-memory tests read fields at fixed byte offsets, so they depend on
 * the layout those offsets encode.
 */
using System;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using Dynamic.Tekla.Structures.Drawing;
using Xunit;
using Beam = Dynamic.Tekla.Structures.Model.Beam;

namespace Program.Tests
{
    /// <summary>The core part (001): version gates, host information, macros, handles, C runtime, native containers.</summary>
    public unsafe class CoreTests
    {
        /// <summary>
        /// Each release is "major.minor". Minor 1 picks the HotFix member, except 18.1 (SR1) and
        /// 2023.1 (its own _1 member), and 2025 is checked only at 2025.1. Releases outside the
        /// listed ones, such as 15.0, 22.0 and 2031.0, must give ETV_UnKnown. expected is typed
        /// object, so Assert.Equal compares it with the boxed result by type as well as value.
        /// </summary>
        [Theory]
        [InlineData("16.0", ETeklaVersion.ETV_16_0)]
        [InlineData("16.1", ETeklaVersion.ETV_16_0_HotFix)]
        [InlineData("17.0", ETeklaVersion.ETV_17_0)]
        [InlineData("17.1", ETeklaVersion.ETV_17_0_HotFix)]
        [InlineData("18.0", ETeklaVersion.ETV_18_0)]
        [InlineData("18.1", ETeklaVersion.ETV_18_0_SR1)]
        [InlineData("19.0", ETeklaVersion.ETV_19_0)]
        [InlineData("19.1", ETeklaVersion.ETV_19_0_HotFix)]
        [InlineData("20.0", ETeklaVersion.ETV_20_0)]
        [InlineData("20.1", ETeklaVersion.ETV_20_0_HotFix)]
        [InlineData("21.0", ETeklaVersion.ETV_21_0)]
        [InlineData("21.1", ETeklaVersion.ETV_21_0_HotFix)]
        [InlineData("2016.0", ETeklaVersion.ETV_2016_0)]
        [InlineData("2016.1", ETeklaVersion.ETV_2016_0_HotFix)]
        [InlineData("2017.0", ETeklaVersion.ETV_2017_0)]
        [InlineData("2017.1", ETeklaVersion.ETV_2017_0_HotFix)]
        [InlineData("2018.0", ETeklaVersion.ETV_TeklaStructures2018)]
        [InlineData("2018.1", ETeklaVersion.ETV_TeklaStructures2018_HotFix)]
        [InlineData("2019.0", ETeklaVersion.ETV_TeklaStructures2019)]
        [InlineData("2019.1", ETeklaVersion.ETV_TeklaStructures2019_HotFix)]
        [InlineData("2020.0", ETeklaVersion.ETV_TeklaStructures2020)]
        [InlineData("2020.1", ETeklaVersion.ETV_TeklaStructures2020_HotFix)]
        [InlineData("2021.0", ETeklaVersion.ETV_TeklaStructures2021)]
        [InlineData("2021.1", ETeklaVersion.ETV_TeklaStructures2021_HotFix)]
        [InlineData("2022.0", ETeklaVersion.ETV_TeklaStructures2022)]
        [InlineData("2022.1", ETeklaVersion.ETV_TeklaStructures2022_HotFix)]
        [InlineData("2023.0", ETeklaVersion.ETV_TeklaStructures2023)]
        [InlineData("2023.1", ETeklaVersion.ETV_TeklaStructures2023_1)]
        [InlineData("2024.0", ETeklaVersion.ETV_TeklaStructures2024)]
        [InlineData("2025.1", ETeklaVersion.ETV_TeklaStructures2025)]
        [InlineData("2026.0", ETeklaVersion.ETV_TeklaStructures2026)]
        [InlineData("2027.0", ETeklaVersion.ETV_TeklaStructures2027)]
        [InlineData("2028.0", ETeklaVersion.ETV_TeklaStructures2028)]
        [InlineData("2029.0", ETeklaVersion.ETV_TeklaStructures2029)]
        [InlineData("2030.0", ETeklaVersion.ETV_TeklaStructures2030)]
        [InlineData("15.0", ETeklaVersion.ETV_UnKnown)]
        [InlineData("22.0", ETeklaVersion.ETV_UnKnown)]
        [InlineData("2031.0", ETeklaVersion.ETV_UnKnown)]
        public void GetTeklaVersionMapsTheRunningHostsRelease(string version, object expected)
        {
            // Setting.Version is disposed at the end of this block, so each case runs with its own
            // release.
            using (Setting.Version(version))
            {
                Assert.Equal(expected, Module1.GetTeklaVersion());
            }
        }

        /// <summary>
        /// The cases mark where each gate is checked: blm is on at 20.1 and off at 21.0, 2018.1 and
        /// 2019.0; bll is on at 20.1, 21.0 and 2018.1 and off at 2019.0.
        /// </summary>
        [Theory]
        [InlineData("20.1", true, true)]
        [InlineData("21.0", false, true)]
        [InlineData("2018.1", false, true)]
        [InlineData("2019.0", false, false)]
        public void FeatureGatesFollowTheVersion(string version, bool blm, bool bll)
        {
            using (Setting.Version(version))
            {
                Assert.Equal(blm, Module1.IsBlmFeatureAvailable());
                Assert.Equal(bll, Module1.IsBllFeatureAvailable());
            }
        }

        [Fact]
        public void StoreTeklaVersionKeepsThePointer()
        {
            ETeklaVersion version = ETeklaVersion.ETV_20_0;
            // holder is eight bytes of stack space. The test expects StoreTeklaVersion to write
            // the address of version into it, not its value, so the check reads holder as a
            // pointer to a pointer and dereferences twice.
            long holder;
            Module1.StoreTeklaVersion((CTMD.p.__l8.TeklaVersionRefLambda*)&holder, &version);
            Assert.Equal(ETeklaVersion.ETV_20_0, **(ETeklaVersion**)&holder);
        }

        [Fact]
        public void ProcessAndModelInformationComeFromTheHost()
        {
            // Both values are given as text; TeklaProcess parses them with the invariant culture,
            // so "12.5" reads as 12.5 whatever the machine's locale.
            using (new Setting("TEKLA_PROCESS_ID", "4242"))
            using (new Setting("TEKLA_NORTH_DIRECTION", "12.5"))
            {
                Assert.Equal(4242, Module1.GetTeklaProcessId());
                Assert.Equal(12.5, Module1.GetNorthDirection());
            }
        }

        /// <summary>
        /// Runs one macro with the given release and a macro folder from Native.MacroFolder. It
        /// returns the statements of the single file written, or null when no file appears. The
        /// file name "&lt;process id&gt;_&lt;n&gt;_&lt;runner&gt;.cs" splits at '_' into three
        /// parts, so "4242_000001_Run2" gives runner "Run2". A macro that writes two files fails
        /// Assert.Single.
        /// </summary>
        private static string[] RunMacro(string version, Action macro, out string runner)
        {
            using (Setting.Version(version))
            using (Native.MacroFolder(out string folder))
            {
                macro();
                // The macro builder creates its folder only when it writes a file, so a missing
                // folder means no macro was written.
                string[] files = Directory.Exists(folder) ? Directory.GetFiles(folder) : new string[0];
                // runner is set before the early return so that the out parameter is assigned on
                // every path.
                runner = null;
                if (files.Length == 0)
                {
                    return null;
                }
                Assert.Single(files);
                string[] name = Path.GetFileNameWithoutExtension(files[0]).Split('_');
                // The first part must be this process's id, because the macro builder names each
                // file with Environment.ProcessId.
                Assert.Equal(Environment.ProcessId.ToString(), name[0]);
                runner = name[2];
                return File.ReadAllLines(files[0]);
            }
        }

        [Fact]
        public void MacrosWriteTheirStatementsAndRunThem()
        {
            // Both statements land in one file, so the setup macro builds them into one builder
            // and runs it once, with Run.
            Assert.Equal(new[] { "PushButton(\"pmark_cancel\", \"pmark_dial\");", "PushButton(\"smark_cancel\", \"smark_dial\");" },
                RunMacro("2021.0", Module1.RunPointMarkSetup, out string runner));
            Assert.Equal("Run", runner);
            Assert.Equal(new[] { "Callback(\"acmd_save_model_attributes\", \"\", \"main_frame\");", "Callback(\"acmd_load_model_attributes\", \"\", \"main_frame\");" },
                RunMacro("2021.0", Module1.RunModelAttributesMacro, out _));
        }

        [Fact]
        public void SnapMacrosSetEachSwitch()
        {
            // line[^4] is the fourth character from the end of each statement. For
            // ValueChange("main_frame", "gr_points_tb", "0"); the last four characters are 0"); so
            // the character is 0. This only works for one-character values.
            string Switches(Action macro) => string.Concat(RunMacro("2021.0", macro, out _).Select(line => line[^4]));
            // Position n is the value of the macro's n-th statement, eleven in all. Reset turns on
            // only the ninth, all turns off only the eighth and ninth, and center turns on only
            // the third and tenth.
            Assert.Equal("00000000100", Switches(Module1.ResetSnapSettings));
            Assert.Equal("11111110011", Switches(Module1.ApplyAllSnapSettings));
            Assert.Equal("00100000010", Switches(Module1.ApplyCenterSnapSettings));
            // The reset macro starts with the gr_points_tb switch in main_frame, the first
            // position of the strings above.
            Assert.Equal("ValueChange(\"main_frame\", \"gr_points_tb\", \"0\");", RunMacro("2021.0", Module1.ResetSnapSettings, out _)[0]);
        }

        [Fact]
        public void MultiAssemblyDrawingMacroPicksTheLayoutByType()
        {
            // The creation type becomes the second Callback argument, by_drawings or
            // by_drawings_use_layout, and the default call passes an empty string.
            Assert.Equal("Callback(\"acmd_create_multi_assembly_drawing\", \"by_drawings\", \"main_frame\");",
                RunMacro("2021.0", () => Module1.RunMultiAssemblyDrawing(em_MultiCreateType.ByDrawings), out _).Single());
            Assert.Equal("Callback(\"acmd_create_multi_assembly_drawing\", \"by_drawings_use_layout\", \"main_frame\");",
                RunMacro("2021.0", () => Module1.RunMultiAssemblyDrawing(em_MultiCreateType.ByDrawingsUseLayout), out _).Single());
            Assert.Equal("Callback(\"acmd_create_multi_assembly_drawing\", \"\", \"main_frame\");",
                RunMacro("2021.0", Module1.RunMultiAssemblyDrawingDefault, out _).Single());
        }

        [Theory]
        [InlineData("2016.1", "Run")]
        [InlineData("2017.0", "Run2")]
        public void UndoAndDeleteMacrosRunByVersion(string version, string expected)
        {
            // Both macros write the same statement at either release; only the runner changes, Run
            // at 2016.1 and Run2 at 2017.0.
            Assert.Equal("Callback(\"acmd_undo\", \"\", \"main_frame\");", RunMacro(version, Module1.RunUndoMacro, out string runner).Single());
            Assert.Equal(expected, runner);
            Assert.Equal("Callback(\"acmd_delete_selected_dr\", \"\", \"main_frame\");", RunMacro(version, Module1.RunDeleteSelectedDrawingMacro, out runner).Single());
            Assert.Equal(expected, runner);
        }

        [Fact]
        public void SaveMacrosRunByVersion()
        {
            // At 21.1 both save macros use Run and a Callback. At 2016.0 both use Run2, and the
            // drawing save becomes an InvokeCommand of Common.Save_Drawing. The 2016.0 model save
            // checks only the runner.
            Assert.Equal("Callback(\"acmd_save_model\", \"\", \"main_frame\");", RunMacro("21.1", Module1.RunSaveModelMacro, out string runner).Single());
            Assert.Equal("Run", runner);
            RunMacro("2016.0", Module1.RunSaveModelMacro, out runner);
            Assert.Equal("Run2", runner);
            Assert.Equal("Callback(\"acmd_save_database_edit_drawing\", \"\", \"main_frame\");", RunMacro("21.1", Module1.RunSaveDrawingMacro, out runner).Single());
            Assert.Equal("Run", runner);
            Assert.Equal("InvokeCommand(\"CommandRepository\", \"Common.Save_Drawing\");", RunMacro("2016.0", Module1.RunSaveDrawingMacro, out runner).Single());
            Assert.Equal("Run2", runner);
        }

        [Fact]
        public void DrawingObjectDialogMacroRunsFrom2020Only()
        {
            // At 2019.1 the dialog macro writes no file, so RunMacro gives null. At 2020.0 it
            // writes ten statements run with Run2, of which the first three and the last are
            // checked.
            Assert.Null(RunMacro("2019.1", Module1.RunDrawingObjectDialogMacro, out _));
            string[] lines = RunMacro("2020.0", Module1.RunDrawingObjectDialogMacro, out string runner);
            Assert.Equal("Run2", runner);
            Assert.Equal(10, lines.Length);
            Assert.Equal("Callback(\"acmd_display_selected_drawing_object_dialog\", \"\", \"View_10 window_1\");", lines[0]);
            Assert.Equal("TableSelect(\"adraw_dial\", \"table_ViewsTable\", new int[] { 1 });", lines[1]);
            Assert.Equal("TableValueChange(\"adraw_dial\", \"table_ViewsTable\", \"col_ViewProperties\", \"standard\");", lines[2]);
            Assert.Equal("PushButton(\"gr_adraw_ok\", \"adraw_dial\");", lines[9]);
        }

        [Fact]
        public void TeklaObjectsGoToNativeCodeAndBack()
        {
            var beam = new Beam();
            long modelHandle;
            // The handle is written into the eight-byte slot as a GCHandle's IntPtr, and
            // GCHandle.FromIntPtr must give back the very instance passed in.
            Module1.AllocModelObjectHandle((kj*)&modelHandle, beam);
            Assert.Same(beam, GCHandle.FromIntPtr(*(IntPtr*)&modelHandle).Target);

            var mark = new Mark();
            long markHandle;
            Module1.AllocMarkHandle((ks*)&markHandle, mark);
            Assert.Same(mark, GCHandle.FromIntPtr(*(IntPtr*)&markHandle).Target);

            // Here the direction is reversed: the test makes the GCHandle itself, and
            // GetDrawingModelObject must resolve it to the same object.
            var drawingObject = new Dynamic.Tekla.Structures.Drawing.ModelObject();
            IntPtr handle = GCHandle.ToIntPtr(GCHandle.Alloc(drawingObject));
            Assert.Same(drawingObject, Module1.GetDrawingModelObject((kt*)&handle));
        }

        [Fact]
        public void DuplicateWideStringCopiesTheText()
        {
            // fixed pins the string so its address stays put. The copy must be a separate buffer
            // ending in a zero, since new string(char*) reads up to the first zero, and it is
            // released with NativeMemory.Free. The ö checks that a non-ASCII UTF-16 unit survives
            // the copy.
            fixed (char* text = "Wörter")
            {
                char* copy = Module1.DuplicateWideString(text);
                Assert.True(copy != text);
                Assert.Equal("Wörter", new string(copy));
                NativeMemory.Free(copy);
            }
        }

        /// <summary>
        /// fopen and fclose are called straight from the C library, so the test needs a platform
        /// with libc; _iobuf* is the stream pointer that passes between them and Module1.
        /// </summary>
        [DllImport("libc")]
        private static extern _iobuf* fopen(string path, string mode);

        [DllImport("libc")]
        private static extern int fclose(_iobuf* stream);

        [Fact]
        public void FileBytesAreReadWrittenAndPutBack()
        {
            // w+b opens the file empty for binary reading and writing. -2 as a signed byte is
            // 0xFE, which File.ReadAllBytes later shows as 254.
            string path = Path.GetTempFileName();
            _iobuf* file = fopen(path, "w+b");
            Assert.True(Module1.WriteFileByte((sbyte)'A', file));
            Assert.True(Module1.WriteFileByte(-2, file));
            fclose(file);

            // Reading from the start gives A, then A again after UngetFileByte pushes it back,
            // then -2. A read past the last byte must give false.
            file = fopen(path, "rb");
            sbyte value;
            Assert.True(Module1.ReadFileByte(&value, file));
            Assert.Equal((sbyte)'A', value);
            Assert.True(Module1.UngetFileByte(&value, file));
            Assert.True(Module1.ReadFileByte(&value, file));
            Assert.Equal((sbyte)'A', value);
            Assert.True(Module1.ReadFileByte(&value, file));
            Assert.Equal(-2, value);
            Assert.False(Module1.ReadFileByte(&value, file));
            fclose(file);
            Assert.Equal(new byte[] { 65, 254 }, File.ReadAllBytes(path));
            File.Delete(path);
        }

        [Fact]
        public void ToLowerByteLowersLettersOnly()
        {
            Assert.Equal('q', Module1.ToLowerByte(null, (byte)'Q'));
            Assert.Equal('7', Module1.ToLowerByte(null, (byte)'7'));
        }

        [Fact]
        public void ThrowIfFailedThrowsFailuresOnly()
        {
            // 1 is S_FALSE, a success code, so nothing is thrown. 0x80004005 (E_FAIL) has the high
            // bit set and must throw a COMException whose HResult is that same code.
            Module1.ThrowIfFailed(1);
            var error = Assert.Throws<COMException>(() => Module1.ThrowIfFailed(unchecked((int)0x80004005)));
            Assert.Equal(unchecked((int)0x80004005), error.HResult);
        }

        [Fact]
        public void CopyVariantCopiesScalarsAndDuplicatesStrings()
        {
            // Each block is 24 bytes, the size of tagVARIANT. Type 3 (VT_I4) keeps a 32-bit
            // integer at offset 8, which the copy must carry over unchanged.
            tagVARIANT* source = (tagVARIANT*)Native.Block(24);
            tagVARIANT* copy = (tagVARIANT*)Native.Block(24);
            source->vt = 3;
            *(int*)((byte*)source + 8) = 77;
            Module1.CopyVariant((_variant_t*)copy, (_variant_t*)source);
            Assert.Equal(3, copy->vt);
            Assert.Equal(77, *(int*)((byte*)copy + 8));

            // Type 8 is VT_BSTR: the copy must own a new BSTR with the same text instead of
            // sharing the source's pointer.
            source->vt = 8;
            source->bstrVal = Marshal.StringToBSTR("text");
            Module1.CopyVariant((_variant_t*)copy, (_variant_t*)source);
            Assert.NotEqual(source->bstrVal, copy->bstrVal);
            Assert.Equal("text", Marshal.PtrToStringBSTR(copy->bstrVal));

            // Type 9 (VT_DISPATCH) is not among the types ComRuntime.VariantCopy copies, and the
            // test expects CopyVariant to throw a COMException for it.
            source->vt = 9;
            Assert.Throws<COMException>(() => Module1.CopyVariant((_variant_t*)copy, (_variant_t*)source));
        }

        [Fact]
        public void StringMapFindsPresentAndAbsentKeys()
        {
            // The map's first pointer is its head node. Keys go in out of order, and one is longer
            // than fifteen characters, so lookup is checked on long text as well as short.
            byte* map = Native.NewMap(72);
            byte* beta = Native.InsertString(map, "beta", 2);
            Native.InsertString(map, "alpha", 1);
            byte* longKey = Native.InsertString(map, "a key longer than fifteen", 3);
            byte* key = (byte*)Native.Block(32);

            long found;
            Native.WriteString(key, "beta");
            // EmplaceKn writes a node pointer into found, which is compared with the pointer
            // InsertString returned for the same key.
            Module1.EmplaceKn((std.StringKeyTree*)map, (NativeBlock8Slot33*)&found, (std.StringKey*)key);
            Assert.True(*(byte**)&found == beta);
            Native.WriteString(key, "a key longer than fifteen");
            Module1.EmplaceKn((std.StringKeyTree*)map, (NativeBlock8Slot33*)&found, (std.StringKey*)key);
            Assert.True(*(byte**)&found == longKey);
            // For the absent key gamma, the result must be the head node, the map's first pointer,
            // as the assertion below checks.
            Native.WriteString(key, "gamma");
            Module1.EmplaceKn((std.StringKeyTree*)map, (NativeBlock8Slot33*)&found, (std.StringKey*)key);
            long end;
            Module1.CopyStringKeyTreeToKn((std.StringKeyTree*)map, (NativeBlock8Slot33*)&end);
            Assert.True(*(byte**)&found == *(byte**)map);
            Module1.ClearStringKeyTreeState((std.StringKeyTree*)map);
        }

        [Fact]
        public void WalkingAMapVisitsKeysInOrder()
        {
            byte* map = Native.NewMap(72);
            foreach (string name in new[] { "m", "d", "t", "a", "f", "p", "z" })
            {
                Native.InsertString(map, name, name[0]);
            }
            // The walk starts at the head's first pointer and stops on reaching the head again, so
            // ClearKgState must move the iterator to the next node. Keys inserted as m d t a f p z
            // come out as adfmptz.
            byte* head = *(byte**)map;
            byte* iterator = *(byte**)head;
            string visited = "";
            while (iterator != head)
            {
                visited += Native.ReadString((byte*)Module1.OffsetKg((NativeBlock8Slot86*)&iterator));
                Module1.ClearKgState((NativeBlock8Slot86*)&iterator);
            }
            Assert.Equal("adfmptz", visited);
            Module1.ClearStringKeyMapState((std.StringKeyMap*)map);
        }

        [Fact]
        public void IntMapFindsAndCopyAssigns()
        {
            // Nodes of this map hold the int key at +32 and a long value at +40. Keys 40, 20, 60,
            // 10 and 30 get values 4000, 2000, 6000, 1000 and 3000.
            byte* source = Native.NewMap(48);
            foreach (int key in new[] { 40, 20, 60, 10, 30 })
            {
                Native.InsertInt(source, key, key * 100);
            }
            byte* target = Native.NewMap(48);
            Native.InsertInt(target, 99, 1);

            // The assignment replaces the target's single entry 99 with the source's five, so the
            // count at +8 reads 5.
            Module1.AssignIntKeyMap((std.IntKeyMap*)target, (std.IntKeyMap*)source);
            Assert.Equal(5ul, *(ulong*)(target + 8));
            int key30 = 30, key99 = 99;
            long found;
            Module1.EmplaceKr((std.IntKeyTree*)target, (NativeBlock8Slot31*)&found, &key30);
            byte* node = *(byte**)&found;
            Assert.Equal(3000, *(long*)(node + 40));
            // Key 30 in the source is a different node, so the assignment built new nodes instead
            // of sharing the source's.
            Module1.EmplaceKr((std.IntKeyTree*)source, (NativeBlock8Slot31*)&found, &key30);
            Assert.True(*(byte**)&found != node);
            // 99 was dropped by the assignment, so its lookup gives the head.
            Module1.EmplaceKr((std.IntKeyTree*)target, (NativeBlock8Slot31*)&found, &key99);
            Assert.True(*(byte**)&found == *(byte**)target);

            byte* head = *(byte**)target;
            byte* iterator = *(byte**)head;
            string order = "";
            while (iterator != head)
            {
                order += *(int*)(iterator + 32) + " ";
                Module1.ClearKgState((NativeBlock8Slot86*)&iterator);
            }
            Assert.Equal("10 20 30 40 60 ", order);
            // The head's third pointer, at +16, must name a real node holding the largest key, 60.
            Assert.True(*(byte**)(head + 16) != head && *(int*)(*(byte**)(head + 16) + 32) == 60);

            Module1.ClearIntKeyTreeState((std.IntKeyTree*)source);
            Module1.ClearIntKeyMapState((std.IntKeyMap*)target);
        }

        [Fact]
        public void HoldersKeepTheirLatestBlock()
        {
            // A holder is an eight-byte block. After SetKcValue and then SetKcValueAlt on it,
            // GetKcValue must give the second block, the one set last.
            void* holder = Native.Block(8);
            void* first = Native.Block(16);
            void* second = Native.Block(16);
            Module1.SetKcValue((std.kc*)holder, (CTMD.ei*)first);
            Module1.SetKcValueAlt((std.kc*)holder, (CTMD.ei*)second);
            Assert.True(Module1.GetKcValue((std.kc*)holder) == second);
            Module1.ClearKcState((std.kc*)holder);

            void* entryHolder = Native.Block(8);
            // The entry's first field points to its own eight-byte block. Replacing the entry and
            // clearing the holder must run through, since nothing is asserted here.
            void* entry = Native.Block(64);
            *(void**)entry = Native.Block(8);
            Module1.SetJdTarget((std.jd*)entryHolder, (std.je*)entry);
            Module1.SetJdTarget((std.jd*)entryHolder, (std.je*)Native.Block(64));
            Module1.ClearJdState((std.jd*)entryHolder);
        }

        [Fact]
        public void SmartPointersCountReferences()
        {
            // Each CreateWrapper result starts with one reference, as the counts of 2 after one
            // assignment show.
            void* mark = Module1.CreateWrapper(null, new Mark());
            void* other = Module1.CreateWrapper(null, new Mark());
            // Native.Block must give zeroed memory, since a fresh target has to read as null.
            void* target = Native.Block(8);
            Assert.True(Module1.IsIrNull((CTMD.ir*)target));

            // Assigning copies the pointer and adds a reference, taking the mark's count from 1 to
            // 2.
            Module1.AssignIrMark((CTMD.ir*)target, (CTMD.ir*)&mark);
            Assert.True(Module1.IsIrNotNull((CTMD.ir*)target));
            Assert.True(Module1.GetIrMark((CTMD.ir*)target) == mark);
            Assert.Equal(2, Native.Count(mark));

            // Reassigning releases the old mark, 2 back to 1, and adds one to the new, 1 to 2.
            Module1.AssignIrMark((CTMD.ir*)target, (CTMD.ir*)&other);
            Assert.Equal(1, Native.Count(mark));
            Assert.Equal(2, Native.Count(other));

            void* drawing = Module1.CreateWrapper(null, new Mark());
            void* drawingTarget = Native.Block(8);
            Module1.AssignKdDrawing((CTMD.kd*)drawingTarget, (CTMD.kd*)&drawing);
            Assert.True(Module1.GetKdDrawing((CTMD.kd*)drawingTarget) == drawing);
            Assert.Equal(2, Native.Count(drawing));
        }

        [Fact]
        public void ClearingAMarkListReleasesEachMark()
        {
            void* first = Module1.CreateWrapper(null, new Mark());
            void* second = Module1.CreateWrapper(null, new Mark());
            // Each element gets an extra reference through AddReference, so both counts stand at 2
            // before the clear.
            void** storage = (void**)Native.Block(16);
            storage[0] = first;
            storage[1] = second;
            Module1.AddReference(&storage[0]);
            Module1.AddReference(&storage[1]);
            // The vector is three pointers: begin, end and end of capacity. The last two both
            // point past the second element, so the vector is full with two items.
            void** vector = (void**)Native.Block(24);
            vector[0] = storage;
            vector[1] = vector[2] = storage + 2;

            // Indexing gives the address of the element's slot in storage, not the pointer held in
            // it.
            Assert.True(Module1.IndexCoreMarkPtrVector((std.CoreMarkPtrVector*)vector, 1) == (CTMD.ir*)&storage[1]);
            // Clearing releases one reference per element, bringing both counts back to 1, and
            // sets begin to null.
            Module1.ClearCoreMarkPtrVectorState((std.CoreMarkPtrVector*)vector);
            Assert.Equal(1, Native.Count(first));
            Assert.Equal(1, Native.Count(second));
            Assert.True(vector[0] == null);
        }
    }
}
