/*
 * Tests the form's fullscreen mode list built from DISPLAY_MODES: which entries it shows, how a
 * choice toggles and fills the custom fields, and which mode it picks when nothing is saved.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace ResChangerBve2.Tests
{
    public class DisplayTests : FormDriver
    {
        [Fact]
        public void FullscreenListShowsTheDisplayModes()
        {
            // Overrides the modes set by the FormDriver constructor before the form opens; the
            // expected list leaves out the 600 x 480 entry and the 1 Hz entry.
            Environment.SetEnvironmentVariable("DISPLAY_MODES", "600x480x32@60 640x480x16@85 640x480x32@60 640x480x32@75 800x600x32@1 1024x768x16@70");
            Open();
            ComboBox Modes = Get<ComboBox>("comboboxFullscreenResolution");
            Assert.Equal(new[] { "640 x 480, 16 bit, 85 Hz", "640 x 480, 32 bit, 60 Hz", "640 x 480, 32 bit, 75 Hz", "1024 x 768, 16 bit, 70 Hz", "Custom..." }, Modes.Items.Cast<string>());
            // With no config the default 640 x 480, 32 bit, 60 Hz is the saved mode.
            Assert.Equal(1, Modes.SelectedIndex);
            // Index 4 is the trailing "Custom..." entry.
            Modes.SelectedIndex = 4;
            Assert.True(Get<Panel>("panelFullscreenCustom").Visible);
            Modes.SelectedIndex = 3;
            Assert.False(Get<Panel>("panelFullscreenCustom").Visible);
            // Choosing a listed mode copies it into the custom width, height, bit depth and
            // frequency fields.
            Assert.Equal(new[] { "1024", "768", "16", "70" }, FullscreenFields().Select(Field => Field.Text));

            // On its own the list selects the 640 x 480 mode of the highest bit depth, then frequency.
            Changer.Close();
            Changer = new formChanger();
            typeof(formChanger).GetMethod("CreateFullscreenList", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Changer, null);
            // Index 2 is 640 x 480, 32 bit, 75 Hz, which beats 60 Hz at the same bit depth.
            Assert.Equal(2, Get<ComboBox>("comboboxFullscreenResolution").SelectedIndex);
        }
    }
}
