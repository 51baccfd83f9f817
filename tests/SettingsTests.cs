/*
 * Checks that settings survive a patch and a reopen. Form choices are kept in ResChangerBve2.cfg,
 * and the viewing distance in a registry value under the current user. Also checks that a missing
 * or malformed config falls back to defaults, and that a missing or non-numeric registry value
 * shows 400.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace ResChangerBve2.Tests
{
    public class SettingsTests : FormDriver
    {
        [Fact]
        public void SavedSettingsAreShownAtTheNextStart()
        {
            Open();
            Get<RadioButton>("radiobuttonFullscreenMode").Checked = true;
            Get<TextBox>("textboxWindowWidth").Text = "800";
            Get<TextBox>("textboxWindowHeight").Text = "600";
            ComboBox Modes = Get<ComboBox>("comboboxFullscreenResolution");
            // The last resolution entry is the custom choice, which takes its four values from
            // FullscreenFields.
            Modes.SelectedIndex = Modes.Items.Count - 1;
            string[] Custom = { "1280", "1024", "16", "85" };
            for (int i = 0; i < 4; i++) FullscreenFields()[i].Text = Custom[i];
            Get<ComboBox>("comboboxLayout").SelectedIndex = 2;
            Get<CheckBox>("checkboxStation").Checked = false;
            Get<CheckBox>("checkboxShake").Checked = false;
            Get<ComboBox>("comboboxCab").SelectedIndex = 3;
            Get<Label>("labelBackColor").BackColor = Color.FromArgb(10, 20, 30);
            Click("buttonPatch");
            Assert.Equal(new[] { "Settings successfully applied." }, Messages);

            Open();
            Assert.True(Get<RadioButton>("radiobuttonFullscreenMode").Checked);
            Assert.Equal("800", Get<TextBox>("textboxWindowWidth").Text);
            Assert.Equal("600", Get<TextBox>("textboxWindowHeight").Text);
            Assert.Equal(Get<ComboBox>("comboboxFullscreenResolution").Items.Count - 1, Get<ComboBox>("comboboxFullscreenResolution").SelectedIndex);
            Assert.Equal(Custom, FullscreenFields().Select(Field => Field.Text));
            Assert.Equal(2, Get<ComboBox>("comboboxLayout").SelectedIndex);
            Assert.False(Get<CheckBox>("checkboxStation").Checked);
            Assert.False(Get<CheckBox>("checkboxShake").Checked);
            // The signal box was left alone, so only the unticked indicators may come back
            // unticked.
            Assert.True(Get<CheckBox>("checkboxSignal").Checked);
            Assert.Equal(3, Get<ComboBox>("comboboxCab").SelectedIndex);
            Assert.True(Get<CheckBox>("checkboxCustomSelection").Checked);
            Assert.Equal(Color.FromArgb(10, 20, 30).ToArgb(), Get<Label>("labelBackColor").BackColor.ToArgb());
            // With a saved config the form opens on the display tab. Without one it opens on the
            // language tab, as the defaults test expects.
            Assert.Equal(Get<TabPage>("tabpageDisplay"), Get<TabControl>("tabcontrolFunctions").SelectedTab);
        }

        [Fact]
        public void AnUnreadableConfigGivesTheDefaults()
        {
            File.WriteAllText(PathOf("resch2_en.txt"), "language=English");
            Open();
            Get<TextBox>("textboxWindowWidth").Text = "800";
            // Width 800 and layout 3 differ from the defaults, so if any of them survives a broken
            // file, an assertion below fails.
            Get<ComboBox>("comboboxLayout").SelectedIndex = 3;
            Click("buttonPatch");
            byte[] Config = File.ReadAllBytes(PathOf("ResChangerBve2.cfg"));
            // Three copies are damaged in different ways: the first byte is changed, byte 8 is set
            // to 2, and the last byte is cut off. The null case removes the file entirely.
            byte[] WrongIdentifier = (byte[])Config.Clone();
            WrongIdentifier[0] = (byte)'R';
            byte[] OtherVersion = (byte[])Config.Clone();
            OtherVersion[8] = 2;
            byte[] CutShort = new byte[Config.Length - 1];
            System.Array.Copy(Config, CutShort, CutShort.Length);
            foreach (byte[] Broken in new[] { null, WrongIdentifier, OtherVersion, CutShort })
            {
                File.Delete(PathOf("ResChangerBve2.cfg"));
                if (Broken != null) File.WriteAllBytes(PathOf("ResChangerBve2.cfg"), Broken);
                Open();
                Assert.Equal("640", Get<TextBox>("textboxWindowWidth").Text);
                Assert.Equal(0, Get<ComboBox>("comboboxLayout").SelectedIndex);
                Assert.Equal(1, Get<ComboBox>("comboboxCab").SelectedIndex);
                Assert.Equal(Color.FromArgb(64, 64, 64).ToArgb(), Get<Label>("labelBackColor").BackColor.ToArgb());
                Assert.Equal(Get<TabPage>("tabpageLanguage"), Get<TabControl>("tabcontrolFunctions").SelectedTab);
                // The form is closed here because the next Open replaces Changer without closing
                // the earlier form.
                Changer.Close();
            }
        }

        [Fact]
        public void ViewingDistanceIsKeptInTheRegistry()
        {
            Open();
            Get<ComboBox>("comboboxViewingDistance").SelectedIndex = 7;
            Click("buttonPatch");
            // The index is stored as the string "7".
            Assert.Equal("7", Registry.GetValue(@"HKEY_CURRENT_USER\" + SettingsKey, "DrawDistance", null));
            Open();
            Assert.Equal(7, Get<ComboBox>("comboboxViewingDistance").SelectedIndex);
            Changer.Close();

            // A missing value reads as "400", out of range; a value that is no number fails to parse.
            foreach (string Value in new[] { null, "far" })
            {
                using (RegistryKey Key = Registry.CurrentUser.CreateSubKey(SettingsKey))
                {
                    // DeleteValue without the throw flag fails if the value is absent; here it
                    // exists because the patch above wrote it.
                    if (Value == null) Key.DeleteValue("DrawDistance"); else Key.SetValue("DrawDistance", Value);
                }
                Open();
                Assert.Equal("400", Get<ComboBox>("comboboxViewingDistance").Text);
                Changer.Close();
            }
        }
    }
}
