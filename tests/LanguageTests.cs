/*
 * Checks the language tab against resch2_*.txt files beside the program: which names are listed,
 * how a file's keys relabel controls, and whether the choice survives a patch and a reopen. Also
 * covers the disabled list shown when no such file exists.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace ResChangerBve2.Tests
{
    public class LanguageTests : FormDriver
    {
        [Fact]
        public void LanguageFilesAreListedAppliedAndSaved()
        {
            File.WriteAllText(PathOf("resch2_a.txt"), "language=Zulu\nbuttonpatch=Faka\n");
            // A // line is skipped, so buttonRun keeps its English text. Spaces around the key and
            // value are trimmed, keys match controls regardless of case, an indexed key sets one
            // combo item, and customfullscreen names the last resolution entry.
            File.WriteAllLines(PathOf("resch2_b.txt"), new[] { "// buttonrun=Nicht", " Language = Deutsch", "buttonpatch=Anwenden", "comboboxlayout[1]=Verdichtet", "customfullscreen=Eigene..." });
            Open();
            ListBox Languages = Get<ListBox>("listboxLanguages");
            // The list holds the language names in name order, not in file order.
            Assert.Equal(new object[] { "Deutsch", "Zulu" }, System.Linq.Enumerable.Cast<object>(Languages.Items));
            Languages.SelectedIndex = 0;
            Assert.Equal("Anwenden", Get<Button>("buttonPatch").Text);
            Assert.Equal("Patch and run", Get<Button>("buttonRun").Text);
            Assert.Equal("Verdichtet", Get<ComboBox>("comboboxLayout").Items[1]);
            ComboBox Modes = Get<ComboBox>("comboboxFullscreenResolution");
            Assert.Equal("Eigene...", Modes.Items[Modes.Items.Count - 1]);
            Click("buttonPatch");

            // The patch closed the form; reopening shows the saved index selected and its labels
            // applied.
            Open();
            Assert.Equal(0, Get<ListBox>("listboxLanguages").SelectedIndex);
            Assert.Equal("Anwenden", Get<Button>("buttonPatch").Text);
        }

        [Fact]
        public void WithoutLanguageFilesTheListIsDisabled()
        {
            Open();
            ListBox Languages = Get<ListBox>("listboxLanguages");
            Assert.False(Languages.Enabled);
            Assert.Equal(new object[] { "No additional languages available" }, System.Linq.Enumerable.Cast<object>(Languages.Items));
        }
    }
}
