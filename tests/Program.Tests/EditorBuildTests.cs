using RalroTia.Native;
using RalroTia.Settings;
using RalroTia.ViewModel.Tools;
using TaskToolNet;
using Xunit;

namespace Program.Tests {
    public class EditorBuildTests {
        // Configure recorder: the insert-lines hot key picked with its modifiers and the options reach the
        // settings that StartRecorderViewModel hands to the recorder (the registry write is a no-op here).
        [Fact]
        public void RecorderSettings_HotKeyAndOptionsReachTheRecorder() {
            var key = new KeyInfo("<F5>", Win32Api.ACS.NONE, Win32Api.VK.F5);
            key.ToggleModifier(Win32Api.ACS.CTRL);
            key.ToggleModifier(Win32Api.ACS.SHIFT);
            // A second toggle of SHIFT removes it again, leaving only Ctrl.
            key.ToggleModifier(Win32Api.ACS.SHIFT);
            Assert.Equal("<Ctrl <F5>>", key.ToString());

            RecorderSettings.InsertLinesKey = key.VirtualKeyWithMods;
            RecorderSettings.EnableInsertLines = true;
            RecorderSettings.MinimumWaitTime = 3;
            RecorderSettings.Write();

            var broker = new RecordSettingsBroker();
            RecorderSettings.SetValuesForNativeBroker(broker);
            // InsertLinesKey packs the modifiers and the virtual key into one value; ACSMASK and
            // KEYMASK split it.
            Assert.Equal(Win32Api.ACS.CTRL, (Win32Api.ACS)(broker.InsertLinesKey & Win32Api.ACSMASK));
            Assert.Equal(Win32Api.VK.F5, (Win32Api.VK)(broker.InsertLinesKey & Win32Api.KEYMASK));
            Assert.True(broker.EnableInsertLines);
            Assert.Equal(3, broker.MinimumWaitTime);

            // The start-recording dialog's Shell line: a quoted parameter joined with +" "+, and the window mode chosen
            var launch = new RalroTia.ViewModel.Dialogs.Recorder.LaunchProgramViewModel(null) {
                SelectedProgram = "C:\\app.exe", SelectedParams = "\"C:\\docs\\a b.txt\"", OpeningMode = "Minimized" };
            // The quoted parameter becomes Chr$(34)+"..."+Chr$(34), joined to the program with +"
            // "+. "Minimized" gives window mode 2.
            Assert.Equal("Shell(\"C:\\app.exe\"+\" \"+Chr$(34)+\"C:\\docs\\a b.txt\"+Chr$(34), 2)", launch.GeneratedShellCode);
            launch.SelectedParams = "\"C:\\docs\\a b.txt\" /p"; // the words outside the quotes are kept
            // Each word after the quoted part is added as a further +" "+ and its own literal.
            Assert.Equal("Shell(\"C:\\app.exe\"+\" \"+Chr$(34)+\"C:\\docs\\a b.txt\"+Chr$(34)+\" \"+\"/p\", 2)", launch.GeneratedShellCode);
        }
    }
}
