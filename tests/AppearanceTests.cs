/*
 * Uses the live form to check three things: how the layout choice drives its description and which
 * indicator boxes stay enabled, how the layout, cab and custom-selection controls keep each other
 * in step, and that the chosen background colour reaches the patched program. Controls are set
 * directly, so the form's change handlers run as they would for a user.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ResChangerBve2.Tests
{
    public class AppearanceTests : FormDriver
    {
        /// <summary>
        /// This order matches the columns of each Enabled row, so the Select yields a sequence that
        /// can be compared with it.
        /// </summary>
        private static readonly string[] Indicators = { "Signal", "Station", "Marker", "SpeedLimit", "Curve", "Pitch", "Stop", "Shake" };

        [Fact]
        public void EachLayoutShowsItsDescriptionAndIndicators()
        {
            Open();
            string[] Descriptions = { "This style most accurately", "This style doesn't have", "This style removes", "This style uses the full screen" };
            bool[][] Enabled =
            {
                new[] { true, true, true, true, true, true, true, true },
                new[] { true, true, true, true, true, true, false, false },
                new[] { false, true, false, false, false, false, false, false },
                new[] { false, false, false, false, false, false, false, false }
            };
            // Counting down from 3 makes every step a real change, including the final one to the
            // default index 0, so each selection fires its handler.
            for (int i = 3; i >= 0; i--)
            {
                Get<ComboBox>("comboboxLayout").SelectedIndex = i;
                Assert.StartsWith(Descriptions[i], Get<Label>("labelLayout").Text);
                Assert.Equal(Enabled[i], Indicators.Select(Name => Get<CheckBox>("checkbox" + Name).Enabled));
            }
        }

        [Fact]
        public void LayoutCabAndCustomSelectionFollowEachOther()
        {
            Open();
            ComboBox Layout = Get<ComboBox>("comboboxLayout");
            ComboBox Cab = Get<ComboBox>("comboboxCab");
            Cab.SelectedIndex = 0;
            Layout.SelectedIndex = 1;
            Assert.Equal(1, Cab.SelectedIndex);
            // A cab the layout does not pair with switches to custom selection. Unticking that box
            // restores the cab of layout 0, which is index 1.
            Cab.SelectedIndex = 2;
            Assert.Equal(0, Layout.SelectedIndex);
            Assert.True(Get<CheckBox>("checkboxCustomSelection").Checked);
            Get<CheckBox>("checkboxCustomSelection").Checked = false;
            Assert.Equal(1, Cab.SelectedIndex);
        }

        [Fact]
        public void BackgroundColourIsWrittenAtEachOffset()
        {
            Open();
            Label BackColor = Get<Label>("labelBackColor");
            BackColor.BackColor = Color.Red;
            Get<TabControl>("tabcontrolFunctions").SelectedTab = Get<TabPage>("tabpageAppearance");
            // The colour is set to red first so the reset to 64, 64, 64 can be seen.
            Click("buttonBackColorOriginal");
            Assert.Equal(Color.FromArgb(64, 64, 64).ToArgb(), BackColor.BackColor.ToArgb());
            BackColor.BackColor = Color.FromArgb(10, 20, 30);
            Click("buttonPatch");
            // Every offset must hold the three bytes in red, green, blue order.
            foreach (long Offset in new long[] { 0x1D9CE, 0x278D0, 0x27A84, 0x28F12, 0x36408, 0x36477 })
            {
                Assert.Equal(new byte[] { 10, 20, 30 }, Game(Offset).ReadBytes(3));
            }
        }
    }
}
