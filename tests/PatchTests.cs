/*
 * Patches through the form and then reads Game.exe at fixed offsets to check the window size,
 * indicator and cab values, field validation, patch-and-run through the starter, and restore. A
 * successful patch closes the form, writes ResChangerBve2.cfg and replaces BVE.exe with the
 * starter assembly, so each case reopens the form before acting again.
 */
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace ResChangerBve2.Tests
{
    public class PatchTests : FormDriver
    {
        [Fact]
        public void PatchWritesTheSimulatorForTheChosenSettings()
        {
            Open();
            Get<TextBox>("textboxWindowWidth").Text = "800";
            Get<TextBox>("textboxWindowHeight").Text = "600";
            Get<CheckBox>("checkboxSignal").Checked = false;
            Click("buttonPatch");
            Assert.Equal(new[] { "Settings successfully applied." }, Messages);
            Assert.True(Changer.IsDisposed);
            Assert.True(File.Exists(PathOf("ResChangerBve2.cfg")));
            // The name read from the assembly confirms that BVE.exe now holds the embedded
            // starter.
            Assert.Equal("Bve2Starter", AssemblyName.GetAssemblyName(PathOf("BVE.exe")).Name);
            Assert.Equal(800f, Game(11916).ReadSingle());
            // Positions are stored as (y + 160) * 15, so 624 gives 11760.
            Assert.Equal((624 + 160) * 15, Game(150722).ReadInt16());
            // (9999 + 160) * 15 is 152385, which does not fit a short. The file holds its low 16
            // bits, 21313, and unchecked allows the constant to be narrowed.
            Assert.Equal(unchecked((short)((9999 + 160) * 15)), Game(167708).ReadInt16());
            Assert.Equal((496 + 160) * 15, Game(222226).ReadInt16());
            // Stop and shake only show in classic 640 x 480.
            Assert.Equal(new byte[] { 0x08, 0x00, 0x44, 0x45, 0x41, 0x44 }, Game(223891).ReadBytes(6));
            Assert.Equal(new byte[] { 0x06, 0x00, 0x46, 0x4F, 0x4F, 0x4C }, Game(223937).ReadBytes(6));
        }

        [Fact]
        public void PatchWritesTheCabFixOfEachLayout()
        {
            // Layout, cab, window width and height, an offset the fix writes and its value, then
            // the view height at 29860 (an invisible cab is hidden with 9999 past 640 x 480).
            int[][] Cases =
            {
                new[] { 1, 0, 800, 600, 161260, 96 * 15, 9999 + 120 },
                new[] { 2, 0, 640, 480, 222413, 36 * 15, 9999 },
                new[] { 2, 0, 800, 600, 222413, 533 * 15, 9999 + 120 },
                new[] { 2, 1, 1280, 1024, 222413, 1013 * 15, 1024 },
                new[] { 0, 3, 800, 600, 222343, (600 - 267 - 40) * 15, 560 },
                new[] { 2, 3, 800, 600, 222343, (600 - 333 - 25) * 15, 575 },
                new[] { 3, 3, 800, 600, 222343, (600 - 334) * 15, 600 }
            };
            // Each case reopens the form because the previous patch closed it. Open leaves the
            // existing BVE.exe and BVE.exe.original untouched.
            foreach (int[] Case in Cases)
            {
                Open();
                Get<ComboBox>("comboboxLayout").SelectedIndex = Case[0];
                Get<ComboBox>("comboboxCab").SelectedIndex = Case[1];
                Get<TextBox>("textboxWindowWidth").Text = Case[2].ToString();
                Get<TextBox>("textboxWindowHeight").Text = Case[3].ToString();
                Click("buttonPatch");
                Assert.Equal(Case[5], Game(Case[4]).ReadInt16());
                // At 800 x 600 a hidden cab reads 9999 + 120, where 120 is 600 - 480. A shown cab
                // reads less than the height, for example 560 = 600 - 40 for layout 0 with cab 3.
                Assert.Equal(Case[6], Game(29860).ReadSingle());
            }
        }

        [Fact]
        public void AFieldThatIsNotAnIntegerStopsThePatch()
        {
            Open();
            string[] Fields = { "WindowWidth", "WindowHeight", "FullscreenWidth", "FullscreenHeight", "FullscreenBitsPerPixel", "FullscreenFrequency" };
            string[] Texts = { "'Window width'", "'Window height'", "'Fullscreen width'", "'Fullscreen height'", "'Fullscreen bits per pixel'", "'Fullscreen frequency'" };
            for (int i = 0; i < Fields.Length; i++)
            {
                TextBox Field = Get<TextBox>("textbox" + Fields[i]);
                string Value = Field.Text;
                Field.Text = "12a";
                Click("buttonPatch");
                // Messages[i] lines up because each failed click adds exactly one message and
                // leaves the form open. The old text is restored afterwards, so only one field is
                // invalid at a time.
                Assert.Equal(Texts[i] + " must be a valid integer.", Messages[i]);
                Field.Text = Value;
            }
            // No file exists after any failure, so validation finishes before anything is written.
            Assert.False(Changer.IsDisposed);
            Assert.False(File.Exists(PathOf("ResChangerBve2.cfg")));
            Assert.False(File.Exists(PathOf("Game.exe")));
        }

        [Fact]
        public void PatchAndRunStartsTheSimulatorThroughTheStarter()
        {
            Open();
            Click("buttonRun");
            Assert.Empty(Messages);
            Assert.True(Changer.IsDisposed);
            Assert.Equal("Bve2Starter", AssemblyName.GetAssemblyName(PathOf("BVE.exe")).Name);
            // Game.exe runs as a separate process, so the test polls for "ran" for up to 300 × 100
            // ms, which is 30 seconds.
            for (int i = 0; i < 300 & !File.Exists(PathOf("ran")); i++)
            {
                Thread.Sleep(100);
            }
            // The file holds the working directory Game.exe ran in, which shows the starter set it
            // to its own folder.
            Assert.Equal(Folder, File.ReadAllText(PathOf("ran")));
        }

        [Fact]
        public void RestorePutsTheOriginalBack()
        {
            Open();
            Click("buttonPatch");
            Open();
            Click("buttonRestore");
            // Index 1 is used because the first patch already showed its success message.
            Assert.Equal("BVE has been successfully restored to its original settings.", Messages[1]);
            Assert.True(Changer.IsDisposed);
            // Restore must return the exact bytes that Open wrote before the start-up check backed
            // them up.
            Assert.Equal(StandIn(), File.ReadAllBytes(PathOf("BVE.exe")));
            Assert.False(File.Exists(PathOf("Game.exe")));

            Open();
            File.Delete(PathOf("BVE.exe.original"));
            // With the backup deleted, the restore reports the missing file and keeps the form
            // open.
            Click("buttonRestore");
            Assert.Contains("BVE.exe.original", Messages[2]);
            Assert.False(Changer.IsDisposed);
        }
    }
}
