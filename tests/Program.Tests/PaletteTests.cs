using System;
using System.Collections.Generic;
using System.Linq;
using ICSharpCode.AvalonEdit.Document;
using RalroTia.Autocomplete;
using RalroTia.NativeBroker;
using RalroTia.ViewModel.Base;
using RalroTia.ViewModel.WT_Functions.Elements;
using Xunit;
using G = RalroTia.ViewModel.WT_Functions.Groups;

namespace Program.Tests {
    // The function palette (issue 8): descriptors built as WT_FunctionsViewModel.initialize builds them (the view
    // model itself loads WPF), rows filled as FunctionsView's row templates fill them, lines taken from GetPasteContent.
    public class PaletteTests {
        /// <summary>
        /// Values go to the rows by index. A null leaves that row at its default, and rows of other
        /// kinds are not touched.
        /// </summary>
        static T Fill<T>(T function, params string[] values) where T : WT_FunctionBase {
            for (int i = 0; i < values.Length; i++) {
                if (values[i] == null) continue;
                switch (function.Rows[i]) {
                    case RowEditViewModel edit: edit.EditContent = values[i]; break;
                    case RowComboViewModel combo: combo.SelectedItem = values[i]; break;
                    case RowBrowseViewModel browse: browse.SelectedItem = values[i]; break;
                    case RowSpyViewModel spy: spy.SelectedItem = values[i]; break;
                }
            }
            return function;
        }

        static string Line(WT_FunctionBase function, params string[] values) => Fill(function, values).GetPasteContent();

        [Fact]
        public void ChosenFunction_FilledAndPasted_LandsAtTheCaret() {
            var functions = new List<WT_FunctionBase> { new G.UserDialog.WT_MsgFrame(), new G.UserDialog.WT_MsgBox(), new G.Wait.WT_Pause() };
            // autocomplete offers the name, FileViewModel.CompletionList_SelectionChanged chooses the function by it
            var name = FunctionCompletionData.GenerateAutocompleteData(functions, "msgb").Single().Text;
            var chosen = functions.First(x => x.Title.Contains(name));
            // Row 0 is the message and rows 1 to 3 keep their defaults. Row 4 names the variable
            // that takes the result.
            Fill(chosen, "Done", null, null, null, "answer");

            var doc = new TextDocument("UseWindow(\"Notepad\")\r\nEnd\r\n");
            int caret = doc.GetLineByNumber(2).Offset;
            // WT_FunctionsViewModel.OnPaste -> FileViewModel.InsertText(content + "\r\n") at the caret
            chosen.FunctionPasteEvent += content => doc.Insert(caret, content + "\r\n");
            chosen.ActionCommand.Execute(null);

            // The pasted line already ends in \r\n and the insert adds another, hence the empty
            // line before End.
            Assert.Equal("UseWindow(\"Notepad\")\r\nanswer = MsgBox(\"Done\")\r\n\r\nEnd\r\n", doc.Text);

            // a function dropped after its command was taken is collected: CommandFactory keeps no closed view model
            var dropped = new Func<WeakReference>(() => { var pause = new G.Wait.WT_Pause(); _ = pause.ActionCommand; return new WeakReference(pause); })();
            // The second collection reclaims what finalisers released in the first.
            GC.Collect(); GC.WaitForPendingFinalizers(); GC.Collect();
            Assert.False(dropped.IsAlive);
        }

        [Fact]
        public void ReturnRow_GoesOnTheLeft() {
            // The return variable takes the function's type suffix ("s" becomes s$ for Left$).
            // Without it, no assignment is written.
            Assert.Equal("n = MsgBox(\"m\")\r\n", Line(new G.UserDialog.WT_MsgBox(), "m", null, null, null, "n"));
            Assert.Equal("s$ = Left$(\"abc\", 2)\r\n", Line(new G.StringManagement.WT_Left(), "abc", "2", "s"));
            Assert.Equal("Left$(\"abc\", 2)\r\n", Line(new G.StringManagement.WT_Left(), "abc", "2"));
        }

        [Fact]
        public void OptionalRowLeftEmpty_IsDropped_AndTheNextSlidesIn() {
            // Row 1 left empty is dropped, and the title takes its place as the second argument.
            Assert.Equal("MsgBox(\"m\", \"t\")\r\n", Line(new G.UserDialog.WT_MsgBox(), "m", null, "t"));
            Assert.Equal("MsgBox(\"m\", 64, \"t\", 5)\r\n", Line(new G.UserDialog.WT_MsgBox(), "m", "64", "t", "5"));
        }

        [Fact]
        public void StringAndIntegerRows_TakeTheirTypesForm() {
            // A value that is not a number goes in unquoted as a variable: n here, a$ on the next
            // line.
            Assert.Equal("Mid$(\"abc\", 2, n)\r\n", Line(new G.StringManagement.WT_Mid(), "abc", "2", "n"));
            Assert.Equal("Mid$(a$, 1, 1)\r\n", Line(new G.StringManagement.WT_Mid(), "a$", "1", "1"));
            // "line" gains the $ suffix because the row holds a string variable.
            Assert.Equal("r = Read(\"C:\\f.txt\", line$)\r\n", Line(new G.File.WT_Read(), "C:\\f.txt", "line", null, "r"));
            // Array rows are written with () after the name, with the $ suffix where the row holds
            // strings.
            Assert.Equal("GetProcessList(names$(), ids())\r\n", Line(new G.System.WT_GetProcessList(), "names", "ids"));
        }

        [Fact]
        public void BrowseAndSpyRows_AreQuoted_AndNeverDropped() {
            // An empty browse row still gives the empty literal "".
            Assert.Equal("Exist(\"\")\r\n", Line(new G.System.WT_Exist()));
            Assert.Equal("e = Exist(\"C:\\a b.txt\")\r\n", Line(new G.System.WT_Exist(), "C:\\a b.txt", "e"));
            Assert.Equal("UseWindow(\"\")\r\n", Line(new G.WindowsManagement.WT_UseWindow()));
            // the spy dialog hands its descriptor back as the line it would paste: "desc"\n
            Assert.Equal("UseWindow(\"NOTEPAD.EXE|Edit|Untitled|1\", NoActivate)\r\n",
                Line(new G.WindowsManagement.WT_UseWindow(), "\"NOTEPAD.EXE|Edit|Untitled|1\"\n", "NoActivate"));
            Assert.Equal("UseWindow(\"\")\r\n", Line(new G.WindowsManagement.WT_UseWindow(), "\"")); // a lone quote is an opened literal
        }

        [Fact]
        public void ComboRows_GiveTheItem_QuotedOnlyForStrings() {
            Assert.Equal("CapsLock(ON)\r\n", Line(new G.System.WT_CapsLock(), "ON"));
            Assert.Equal("StartBrowser(\"ME\")\r\n", Line(new G.Web.WT_StartBrowser(), "ME"));
            Assert.Equal("StartBrowser(\"\")\r\n", Line(new G.Web.WT_StartBrowser()));
            // Only the number before the space in the item is written.
            Assert.Equal("UseOCREngine(2)\r\n", Line(new G.Capture.WT_UseOCREngine(), "2 (WinTask)"));
        }

        [Fact]
        public void EncryptedRow_GoesThroughTheEngine() {
            string encrypted = "";
            // The expected literal is whatever the engine returns for the same input.
            Broker.Native.GetEncryptedString("s3cret", ref encrypted);
            Assert.NotEqual("s3cret", encrypted);
            Assert.Equal($"SendKeysEncrypted(\"{encrypted}\")\r\n", Line(new G.WindowsManagement.WT_SendKeysEncrypted(), "s3cret"));
            Assert.Equal($"WriteEditEncrypted(\"Pwd\", \"{encrypted}\")\r\n", Line(new G.WindowsManagement.WT_WriteEditEncrypted(), "Pwd", "s3cret"));
        }

        [Fact]
        public void SystemVariables_AreAssignments_WithoutNewline() {
            // System variable lines carry no trailing newline.
            Assert.Equal("#ActionTimeout = 30", Line(new G.SystemVariables.WT_ActionTimeout(), "30"));
            Assert.Equal("#HTMLBrowser$ = \"CH\"", Line(new G.SystemVariables.WT_HTMLBrowser(), "CH"));
            Assert.Equal("#ScriptAfterTimeout$ = \"C:\\after.src\"", Line(new G.SystemVariables.WT_ScriptAfterTimeout(), "C:\\after.src"));
            Assert.Equal("m$ = #ErrorMsg$", Line(new G.SystemVariables.WT_ErrorMsg(), "m"));
            Assert.Equal("e = #ErrorCode", Line(new G.SystemVariables.WT_ErrorCode(), "e"));
            Assert.Equal("s$ = #ErrorScript$", Line(new G.SystemVariables.WT_ErrorScript(), "s"));
        }

        [Fact]
        public void Compilation_IncludeDimRem() {
            Assert.Equal("Include \"C:\\lib.src\"", Line(new G.Compilation.WT_Include(), "C:\\lib.src"));
            Assert.Equal("Dim <Array>", new G.Compilation.WT_Dim().GetPasteContent());
            Assert.Equal("Rem <Comment>", new G.Compilation.WT_Rem().GetPasteContent());
        }

        [Fact]
        public void ProgramFlow_PastesItsTemplate() {
            var lines = new G.ProgramFlow.WT_While().GetPasteContent().Split('\n');
            // The template has four lines; ^1 picks the last.
            Assert.Equal(("While 'BooleanCondition ", "Wend", 4), (lines[0], lines[^1], lines.Length));
            Assert.EndsWith("\nEndIf", new G.ProgramFlow.WT_IfThenEsle().GetPasteContent());
        }

        [Fact]
        public void Keywords_LoseTheirParentheses() {
            Assert.Equal("Stop\r\n", new G.ProgramFlow.WT_Stop().GetPasteContent());
            Assert.Equal("ExitSub\r\n", new G.ProgramFlow.WT_ExitSub().GetPasteContent());
            Assert.Equal("ExitFunction\r\n", new G.ProgramFlow.WT_ExitFunction().GetPasteContent());
            Assert.Equal("StopLog\r\n", new G.LogFileAndClipboard.WT_StopLog().GetPasteContent());
            Assert.Equal("LockMouse", new G.System.WT_LockMouse().GetPasteContent());
            Assert.Equal("End(2)\r\n", Line(new G.ProgramFlow.WT_End(), "2"));
        }

        [Fact]
        public void Pause_IsWrittenWithSpaces() {
            // The unit is written between two spaces, and the line keeps a trailing space even
            // when no unit is given.
            Assert.Equal("Pause 10  Secs \r\n", Line(new G.Wait.WT_Pause(), "10", "Secs"));
            Assert.Equal("Pause 3 \r\n", Line(new G.Wait.WT_Pause(), "3"));
        }
    }
}
