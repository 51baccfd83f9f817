/*
 * Provides a Windows Forms dialog that checks a game executable against an MD5 checksum, keeps a
 * backup of it, and writes a patched copy with the chosen resolution, screen layout, indicator
 * visibility, cab scaling and background colour. On first show it reads a binary settings file and
 * an optional key=value text file that replaces the interface strings, then checks the executable,
 * lists the display modes and fills the controls. Several event handlers then keep the layout, cab
 * and custom-selection controls consistent with each other. Patching validates the text boxes and
 * saves the settings. It then copies the backup to GameFile, replaces BveFile with an embedded
 * starter, and overwrites bytes in GameFile through WriteLayout and direct writes at fixed
 * offsets. Restoring copies the backup back over BveFile and deletes GameFile.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;

namespace ResChangerBve2
{
    /// <summary>
    /// All state lives in this form. The string fields hold the interface text and the path fields
    /// put every file in the program's own folder. Several controls also act as stored values that
    /// PatchBVE reads back: the combo indices, labelBackColor's colour and listboxLanguages.Tag.
    /// </summary>
    public class formChanger : Form
    {

        /// <summary>
        /// Default English messages and captions. LoadLanguage replaces any of them whose lowercase
        /// key appears in the chosen language file, so every message shown afterwards uses the
        /// translated text.
        /// </summary>
        private string BveNotFoundText = "The BVE.exe could not be found in the working directory. Place this program inside the BVE 2 directory and run it from there.";
        private string BveWrongVersionText = "The BVE.exe in the working directory is not version 2.6.0.3. This program cannot be used with your version of BVE. Please download the specified version of BVE from Pellbrook's website and try again.";
        /// <summary>
        /// Caption of the final entry of comboboxFullscreenResolution, which CreateFullscreenList
        /// appends after the detected modes; selecting that entry reveals the custom text boxes.
        /// </summary>
        private string CustomFullscreenText = "Custom...";
        private string SuccessfullyPatchedText = "Settings successfully applied.";
        private string SuccessfullyRestoredText = "BVE has been successfully restored to its original settings.";
        private string WindowWidthInvalidText = "'Window width' must be a valid integer.";
        private string WindowHeightInvalidText = "'Window height' must be a valid integer.";
        private string FullscreenWidthInvalidText = "'Fullscreen width' must be a valid integer.";
        private string FullscreenHeightInvalidText = "'Fullscreen height' must be a valid integer.";
        private string FullscreenBitsPerPixelInvalidText = "'Fullscreen bits per pixel' must be a valid integer.";
        private string FullscreenFrequencyInvalidText = "'Fullscreen frequency' must be a valid integer.";
        /// <summary>
        /// Description shown in labelLayout for layout index 0. Indices 1 to 3 use the next three
        /// strings, chosen in comboboxLayout_SelectedIndexChanged.
        /// </summary>
        private string ClassicLayoutText = "This style most accurately resembles the original BVE style with an information pane at the right side. Signal and station previews are at the top and handles and ATS lamps are at the bottom of the pane.";
        private string CondensedLayoutText = "This style doesn't have an information pane at the right side, but places the handles and ATS lamps next to the cab, the signal and station previews at the right and uses the full width for the 3D view. The cab cannot be resized. Requires at least 800x600.";
        private string CompactLayoutText = "This style removes both the right and the bottom panes and all indicators except the handles, which are placed at the bottom-right corner of the screen. The 3D view will cover almost the entire screen. Requires at least 800x600.";
        private string FullscreenLayoutText = "This style uses the full screen for the 3D view and shows only the cab and no indicators. Recommended only for trains which show the handles as part of the cab. Inside BVE, you have to press the ALT key to open the menu. Requires at least 800x600.";

        /// <summary>
        /// The numeric values equal comboboxCab item indices and are cast both ways. The handlers
        /// test "greater than None" to mean a scaled cab, so the order Invisible, None, then
        /// scaling modes must be kept. The combo box has a fifth item, index 4, which casts to an
        /// unnamed value and takes the scaled path in PatchBVE.
        /// </summary>
        internal enum CabInterpolationMethod
        {
            Invisible = 0,
            None = 1,
            NearestNeighbor = 2,
            Bilinear = 3
        }

        /// <summary>
        /// In-memory form of one settings record. LoadConfig and SaveConfig read and write the
        /// fields in their own fixed sequence, not in declaration order, so a new field must be
        /// added at the same position in both methods.
        /// </summary>
        private struct Configuration
        {
            internal bool FullscreenMode;
            internal int WindowWidth;
            internal int WindowHeight;
            internal int FullscreenWidth;
            internal int FullscreenHeight;
            internal int FullscreenBitsPerPixel;
            internal int FullscreenFrequency;
            internal string Language;
            internal int Layout;
            internal bool Signal;
            internal bool Station;
            internal bool Marker;
            internal bool SpeedLimit;
            internal bool Curve;
            internal bool Pitch;
            internal bool Stop;
            internal bool Shake;
            internal CabInterpolationMethod Cab;
            /// <summary>
            /// Scaled cab size, derived in PatchBVE from the layout's cab size and the active
            /// resolution and saved with the other settings.
            /// </summary>
            internal int CabWidth;
            internal int CabHeight;
            internal byte BackgroundColorR;
            internal byte BackgroundColorG;
            internal byte BackgroundColorB;
            /// <summary>
            /// Saved state of checkboxCustomSelection. The UI only keeps a scaled cab while this is
            /// ticked.
            /// </summary>
            internal bool CustomSelection;
        }

        /// <summary>
        /// One entry of DisplayResolutions. Entry i is described by item i of
        /// comboboxFullscreenResolution.
        /// </summary>
        private struct Resolution
        {
            internal int Width;
            internal int Height;
            internal int BitsPerPixel;
            internal int Frequency;
        }

        /// <summary>BVE.exe file name with full path.</summary>
        private string BveFile = System.IO.Path.Combine(Application.StartupPath, "BVE.exe");
        /// <summary>Backup of BVE.exe file name with full path.</summary>
        private string BackupFile = System.IO.Path.Combine(Application.StartupPath, "BVE.exe.original");
        /// <summary>Config file name with full path.</summary>
        private string ConfigFile = System.IO.Path.Combine(Application.StartupPath, "ResChangerBve2.cfg");
        /// <summary>Real BVE executable file name with full path.</summary>
        private string GameFile = System.IO.Path.Combine(Application.StartupPath, "Game.exe");
        /// <summary>Length of valid BVE.exe file.</summary>
        private const long FileLength = 1032192L;
        /// <summary>Reference checksum.</summary>
        private byte[] ReferenceChecksum = new byte[] { 0x14, 0xA9, 0xEF, 0xDE, 0x19, 0xDE, 0xCD, 0x5E, 0x0D, 0x97, 0xC8, 0x59, 0xCF, 0x74, 0xA6, 0x82 };
        /// <summary>Offsets of escape screen background colors.</summary>
        private long[] BackColorOffsets = new long[] { 0x1D9CE, 0x278D0, 0x27A84, 0x28F12, 0x36408, 0x36477 };
        /// <summary>Registry key name.</summary>
        private const string RegistryKeyName = @"HKEY_CURRENT_USER\Software\VB and VBA Program Settings\BVE\Settings";
        /// <summary>Viewing distance registry value name.</summary>
        private const string RegistryViewingDistanceValueName = "DrawDistance";
        /// <summary>Window switch registry value name.</summary>
        private const string RegistryWindowModeValueName = "Switch";
        /// <summary>Current language file.</summary>
        private string CurrentLanguageFile = "";
        /// <summary>Config file identifier.</summary>
        private byte[] ConfigIdentifier = new byte[] { (byte)'r', (byte)'e', (byte)'s', (byte)'2', (byte)'c', (byte)'f', (byte)'g', (byte)'0' };
        /// <summary>Display resolutions.</summary>
        private Resolution[] DisplayResolutions;


        /// <summary>
        /// Only builds the controls. Loading settings, the executable check and filling the lists
        /// wait for the Shown event, when the window is already visible.
        /// </summary>
        public formChanger()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Startup sequence: load settings, apply the language, check the executable, list display
        /// modes, then push the saved settings into the controls. A failed executable check shows a
        /// message and closes the form before any control is filled. tabcontrolFunctions stays
        /// disabled, as set in InitializeComponent, until the end of this method is reached.
        /// </summary>
        private void formChanger_Shown(object sender, EventArgs e)
        {
            // Locks the minimum size to the designed size, so the anchored controls never shrink
            // below their layout.
            this.MinimumSize = this.Size;
            labelVersion.Text = "v" + Application.ProductVersion;
            // load config and language
            bool FirstTime;
            // FirstTime is true when the settings file is missing or unreadable; Cfg then holds
            // the built-in defaults.
            Configuration Cfg = LoadConfig(ConfigFile, out FirstTime);
            // The language loads before the executable check, so its messages already appear
            // translated. comboboxFullscreenResolution is still empty here, so a customfullscreen
            // key only updates CustomFullscreenText, which CreateFullscreenList uses later.
            LoadLanguage(Cfg.Language);
            // listboxLanguages.Tag is still null while CreateLanguageList sets the highlighted
            // item, so that selection does not call LoadLanguage a second time.
            CreateLanguageList(Cfg.Language);
            // No language files were found. The list then shows a single disabled placeholder
            // entry.
            if (listboxLanguages.Items.Count == 0)
            {
                labelLanguages.Enabled = false;
                listboxLanguages.Items.Add("No additional languages available");
                listboxLanguages.Enabled = false;
            }
            else if (FirstTime)
            {
                // On a first run with language files available, the language tab is brought to the
                // front.
                this.tabcontrolFunctions.SelectedTab = this.tabpageLanguage;
            }
            // check if BVE can be found and if it's the right version
            bool BveValid;
            // BackupFile is checked first. After a patch, BveFile holds the embedded starter and
            // no longer matches the checksum, so only the backup can still pass.
            try
            {
                BveValid = false;
                if (System.IO.File.Exists(BackupFile))
                {
                    if (ValidateBVE(BackupFile))
                    {
                        BveValid = true;
                    }
                }
                if (!BveValid)
                {
                    if (System.IO.File.Exists(BveFile))
                    {
                        // The live executable matches, so it becomes the backup. Every later patch
                        // and restore works from this copy.
                        if (ValidateBVE(BveFile))
                        {
                            System.IO.File.Copy(BveFile, BackupFile, true);
                            BveValid = true;
                        }
                    }
                    else
                    {
                        // BveFile is missing entirely and no valid backup exists. This gives the
                        // not-found message rather than the version message.
                        MessageBox.Show(BveNotFoundText, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        this.Close();
                        return;
                    }
                }
                if (!BveValid)
                {
                    // Reached when an executable exists but neither it nor the backup matches the
                    // checksum.
                    MessageBox.Show(BveWrongVersionText, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.Close();
                    return;
                }
            }
            catch (Exception ex)
            {
                // Read or copy failures during the check are shown with their own exception
                // message, and the form closes the same way.
                MessageBox.Show(ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Close();
                return;
            }
            // Repaints now, so the form is drawn before the following work runs on the same
            // thread.
            this.Refresh();
            // load fullscreen resolutions. This may throw an error (e.g. due to window manager restricting resolution change ability)
            // in that case, just continue but don't change anything in the controls sets
            try
            {
                // CreateFullscreenList also fills the text boxes with defaults and selects a
                // 640x480 mode. The saved settings below then override them.
                CreateFullscreenList();
            }
            catch
            {
            }
            // Setting Checked on the fullscreen button clears the window-mode button, because both
            // radio buttons share groupboxDisplayMode.
            radiobuttonFullscreenMode.Checked = Cfg.FullscreenMode;
            textboxWindowWidth.Text = Cfg.WindowWidth.ToString();
            textboxWindowHeight.Text = Cfg.WindowHeight.ToString();
            // Despite its name, this flag turns true when the saved fullscreen mode equals a
            // listed mode. It stays false when the saved values must go into the custom text
            // boxes.
            bool CustomResolution = false;
            // All four values must match. Selecting index i raises
            // comboboxFullscreenResolution_SelectedIndexChanged, which copies that mode into the
            // text boxes and hides the custom panel.
            for (int i = 0; i < DisplayResolutions.Length; i++)
            {
                if (Cfg.FullscreenWidth == DisplayResolutions[i].Width & Cfg.FullscreenHeight == DisplayResolutions[i].Height & Cfg.FullscreenBitsPerPixel == DisplayResolutions[i].BitsPerPixel & Cfg.FullscreenFrequency == DisplayResolutions[i].Frequency)
                {
                    comboboxFullscreenResolution.SelectedIndex = i;
                    CustomResolution = true;
                    break;
                }
            }
            if (!CustomResolution)
            {
                textboxFullscreenWidth.Text = Cfg.FullscreenWidth.ToString();
                textboxFullscreenHeight.Text = Cfg.FullscreenHeight.ToString();
                textboxFullscreenBitsPerPixel.Text = Cfg.FullscreenBitsPerPixel.ToString();
                textboxFullscreenFrequency.Text = Cfg.FullscreenFrequency.ToString();
                // The custom entry is always last. Selecting it shows the custom panel with the
                // saved numbers already filled in.
                comboboxFullscreenResolution.SelectedIndex = comboboxFullscreenResolution.Items.Count - 1;
            }
            // Out-of-range saved layouts fall back to Classic (0). Setting the index runs
            // comboboxLayout_SelectedIndexChanged. For Condensed (1) that forces the cab to
            // original size before the saved cab value is applied below.
            comboboxLayout.SelectedIndex = Cfg.Layout >= 0 & Cfg.Layout < comboboxLayout.Items.Count ? Cfg.Layout : 0;
            checkboxSignal.Checked = Cfg.Signal;
            checkboxStation.Checked = Cfg.Station;
            checkboxMarker.Checked = Cfg.Marker;
            checkboxSpeedLimit.Checked = Cfg.SpeedLimit;
            checkboxCurve.Checked = Cfg.Curve;
            checkboxPitch.Checked = Cfg.Pitch;
            checkboxStop.Checked = Cfg.Stop;
            checkboxShake.Checked = Cfg.Shake;
            // Accepts any index the cab list holds (0 to 4) and otherwise uses None. A scaled
            // value switches a Condensed layout back to Classic and ticks custom selection through
            // comboboxCab_SelectedIndexChanged.
            comboboxCab.SelectedIndex = Cfg.Cab >= 0 & (int)Cfg.Cab < comboboxCab.Items.Count ? (int)Cfg.Cab : (int)CabInterpolationMethod.None;
            // Applied after the cab, so it has the last word. If the saved flag is false while a
            // scaled cab was just selected, unticking raises
            // checkboxCustomSelection_CheckedChanged, which resets the cab to None. A scaled cab
            // therefore never stays with custom selection off.
            checkboxCustomSelection.Checked = Cfg.CustomSelection;
            // labelBackColor's BackColor is where the chosen background colour is kept until
            // PatchBVE reads it.
            labelBackColor.BackColor = Color.FromArgb(Cfg.BackgroundColorR, Cfg.BackgroundColorG, Cfg.BackgroundColorB);
            try
            {
                // The registry value holds a list index, not a distance. With no value, the
                // default string "400" parses to 400, which is past the 24 entries, so index 15
                // (the "400" entry) is used. Any exception, such as a non-numeric value, also
                // lands on 15.
                int Index = int.Parse(Microsoft.Win32.Registry.GetValue(RegistryKeyName, RegistryViewingDistanceValueName, "400").ToString());
                comboboxViewingDistance.SelectedIndex = Index >= 0 & Index < comboboxViewingDistance.Items.Count ? Index : 15;
            }
            catch
            {
                comboboxViewingDistance.SelectedIndex = 15;
            }
            // Enables the settings only now that every control holds a consistent value.
            tabcontrolFunctions.Enabled = true;
            this.Focus();
        }

        /// <summary>
        /// Saves and patches without starting the game. The form closes only if PatchBVE reports
        /// success, so after a validation message the user can correct the input.
        /// </summary>
        private void buttonPatch_Click(object sender, EventArgs e)
        {
            if (PatchBVE(false))
            {
                this.Close();
            }
        }

        /// <summary>
        /// Same as Patch, but PatchBVE then starts the new BveFile instead of showing the success
        /// message.
        /// </summary>
        private void buttonRun_Click(object sender, EventArgs e)
        {
            if (PatchBVE(true))
            {
                this.Close();
            }
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Closes only when the restore succeeded. On failure, RestoreBVE has already shown the
        /// error.
        /// </summary>
        private void buttonRestore_Click(object sender, EventArgs e)
        {
            if (RestoreBVE())
            {
                this.Close();
            }
        }

        /// <summary>
        /// Entries before the last map one-to-one onto DisplayResolutions. Index i copies that mode
        /// into the four fullscreen text boxes that PatchBVE parses; the boxes stay filled even
        /// while their panel is hidden.
        /// </summary>
        private void comboboxFullscreenResolution_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboboxFullscreenResolution.SelectedIndex < comboboxFullscreenResolution.Items.Count - 1)
            {
                int i = comboboxFullscreenResolution.SelectedIndex;
                textboxFullscreenWidth.Text = DisplayResolutions[i].Width.ToString();
                textboxFullscreenHeight.Text = DisplayResolutions[i].Height.ToString();
                textboxFullscreenBitsPerPixel.Text = DisplayResolutions[i].BitsPerPixel.ToString();
                textboxFullscreenFrequency.Text = DisplayResolutions[i].Frequency.ToString();
                panelFullscreenCustom.Visible = false;
            }
            else
            {
                // The last entry is the custom choice. The panel appears and the width box gets
                // focus, keeping whatever values are already in the boxes.
                panelFullscreenCustom.Visible = true;
                textboxFullscreenWidth.SelectAll();
                textboxFullscreenWidth.Focus();
            }
        }

        /// <summary>
        /// Shows the preview and description for the chosen layout and enables only the indicator
        /// check boxes that layout can display. Disabled boxes keep their Checked state, and
        /// PatchBVE hides Stop and Shake outside Classic anyway. Index -1 matches no case; this
        /// happens when LoadLanguage calls the handler before any layout is selected.
        /// </summary>
        private void comboboxLayout_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (comboboxLayout.SelectedIndex)
            {
                case 0:
                    pictureboxLayout.Image = ResChangerBve2.Properties.Resources.ClassicLayout;
                    labelLayout.Text = ClassicLayoutText;
                    checkboxSignal.Enabled = true;
                    checkboxStation.Enabled = true;
                    checkboxMarker.Enabled = true;
                    checkboxSpeedLimit.Enabled = true;
                    checkboxCurve.Enabled = true;
                    checkboxPitch.Enabled = true;
                    checkboxStop.Enabled = true;
                    checkboxShake.Enabled = true;
                    break;
                case 1:
                    pictureboxLayout.Image = ResChangerBve2.Properties.Resources.CondensedLayout;
                    labelLayout.Text = CondensedLayoutText;
                    checkboxSignal.Enabled = true;
                    checkboxStation.Enabled = true;
                    checkboxMarker.Enabled = true;
                    checkboxSpeedLimit.Enabled = true;
                    checkboxCurve.Enabled = true;
                    checkboxPitch.Enabled = true;
                    checkboxStop.Enabled = false;
                    checkboxShake.Enabled = false;
                    // The condensed layout cannot resize the cab, so it forces original size. This
                    // in turn re-triggers the cab handler with None, which does nothing.
                    comboboxCab.SelectedIndex = (int)CabInterpolationMethod.None;
                    break;
                // Compact keeps only the station check box enabled.
                case 2:
                    pictureboxLayout.Image = ResChangerBve2.Properties.Resources.CompactLayout;
                    checkboxSignal.Enabled = false;
                    checkboxStation.Enabled = true;
                    checkboxMarker.Enabled = false;
                    checkboxSpeedLimit.Enabled = false;
                    checkboxCurve.Enabled = false;
                    checkboxPitch.Enabled = false;
                    checkboxStop.Enabled = false;
                    checkboxShake.Enabled = false;
                    labelLayout.Text = CompactLayoutText;
                    break;
                // Full screen disables every indicator check box.
                case 3:
                    pictureboxLayout.Image = ResChangerBve2.Properties.Resources.FullscreenLayout;
                    checkboxSignal.Enabled = false;
                    checkboxStation.Enabled = false;
                    checkboxMarker.Enabled = false;
                    checkboxSpeedLimit.Enabled = false;
                    checkboxCurve.Enabled = false;
                    checkboxPitch.Enabled = false;
                    checkboxStop.Enabled = false;
                    checkboxShake.Enabled = false;
                    labelLayout.Text = FullscreenLayoutText;
                    break;
            }
        }

        private void comboboxCab_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Indexes above None mean a scaled cab. The condensed layout cannot resize the cab, so
            // it switches to classic, and custom selection is turned on.
            if (comboboxCab.SelectedIndex > (int)CabInterpolationMethod.None)
            {
                // Switching to Classic reruns the layout handler, which re-enables the check boxes
                // but never touches the cab, so no loop arises.
                if (comboboxLayout.SelectedIndex == 1) comboboxLayout.SelectedIndex = 0;
                // Ticking the box raises checkboxCustomSelection_CheckedChanged, which leaves the
                // cab alone because the box is now checked.
                checkboxCustomSelection.Checked = true;
            }
        }

        /// <summary>
        /// Unticking custom selection forces a scaled cab back to original size, keeping the rule
        /// that scaling requires custom selection. Ticking the box changes nothing.
        /// </summary>
        private void checkboxCustomSelection_CheckedChanged(object sender, EventArgs e)
        {
            if (checkboxCustomSelection.Checked == false & comboboxCab.SelectedIndex > (int)CabInterpolationMethod.None)
            {
                // This raises comboboxCab_SelectedIndexChanged with None, which does nothing, so
                // the two handlers do not call each other in a cycle.
                comboboxCab.SelectedIndex = (int)CabInterpolationMethod.None;
            }
        }

        /// <summary>
        /// Opens the colour picker on the current colour and stores the choice in labelBackColor.
        /// Cancelling keeps the old colour, and any exception from the dialog is ignored.
        /// </summary>
        private void buttonBackColor_Click(object sender, EventArgs e)
        {
            try
            {
                ColorDialog dlg = new ColorDialog();
                dlg.AnyColor = true;
                dlg.Color = labelBackColor.BackColor;
                dlg.FullOpen = true;
                dlg.SolidColorOnly = true;
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    labelBackColor.BackColor = dlg.Color;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Resets to 64,64,64, the same grey the designer sets and LoadConfig uses as its default.
        /// </summary>
        private void buttonBackColorOriginal_Click(object sender, EventArgs e)
        {
            try
            {
                labelBackColor.BackColor = Color.FromArgb(64, 64, 64);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Tag is the file-name array that CreateLanguageList aligns with the list items, so item i
        /// loads file i. Tag is null until that list is built, so selections made while building it
        /// are ignored.
        /// </summary>
        private void listboxLanguages_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (listboxLanguages.Tag != null)
                {
                    int i = listboxLanguages.SelectedIndex;
                    // The range check skips SelectedIndex -1, which is raised when the selection
                    // is cleared.
                    if (i >= 0 & i < listboxLanguages.Items.Count)
                    {
                        LoadLanguage(((string[])listboxLanguages.Tag)[i]);
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>Loads the config file.</summary>
        /// <param name="File">The file name of the config file.</param>
        /// <param name="FirstTime">Is set to true if the file does not exist (first run) or is invalid (and was thus re-created).</param>
        private Configuration LoadConfig(string File, out bool FirstTime)
        {
            // Data starts zeroed. Every field is then either read from the file or overwritten
            // with a default in the catch block, so a half-read record never reaches the caller.
            Configuration Data = new Configuration();
            try
            {
                // Any failure goes to the catch below: a missing file, a wrong header, a wrong
                // version, or a file too short, where BinaryReader throws at the end of the
                // stream.
                using (FileStream FS = new FileStream(File, FileMode.Open, FileAccess.Read, FileShare.Read))
                {
                    using (BinaryReader BR = new BinaryReader(FS))
                    {
                        // ReadBytes returns fewer bytes for a very short file. Only those bytes
                        // are compared, and the next read then fails.
                        byte[] Identifier = BR.ReadBytes(ConfigIdentifier.Length);
                        for (int i = 0; i < Identifier.Length; i++)
                        {
                            if (Identifier[i] != ConfigIdentifier[i])
                            {
                                throw new InvalidDataException();
                            }
                        }
                        // Only record version 1 is accepted; SaveConfig always writes 1.
                        int Version = BR.ReadInt32();
                        if (Version != 1)
                        {
                            throw new InvalidDataException();
                        }
                        // A length-prefixed string, as BinaryWriter.Write(string) produces. It
                        // holds a file name relative to the program folder, or is empty for the
                        // built-in text.
                        Data.Language = BR.ReadString();
                        Data.FullscreenMode = BR.ReadBoolean();
                        Data.WindowWidth = BR.ReadInt32();
                        Data.WindowHeight = BR.ReadInt32();
                        Data.FullscreenWidth = BR.ReadInt32();
                        Data.FullscreenHeight = BR.ReadInt32();
                        Data.FullscreenBitsPerPixel = BR.ReadInt32();
                        Data.FullscreenFrequency = BR.ReadInt32();
                        Data.Layout = BR.ReadInt32();
                        Data.Signal = BR.ReadBoolean();
                        Data.Station = BR.ReadBoolean();
                        Data.Marker = BR.ReadBoolean();
                        Data.SpeedLimit = BR.ReadBoolean();
                        Data.Curve = BR.ReadBoolean();
                        Data.Pitch = BR.ReadBoolean();
                        Data.Stop = BR.ReadBoolean();
                        Data.Shake = BR.ReadBoolean();
                        // Stored as a plain int, so values outside the named members pass through.
                        // formChanger_Shown range-checks them against the cab list.
                        Data.Cab = (CabInterpolationMethod)BR.ReadInt32();
                        Data.CabWidth = BR.ReadInt32();
                        Data.CabHeight = BR.ReadInt32();
                        // Three single bytes, matching the byte fields SaveConfig writes.
                        Data.BackgroundColorR = BR.ReadByte();
                        Data.BackgroundColorG = BR.ReadByte();
                        Data.BackgroundColorB = BR.ReadByte();
                        Data.CustomSelection = BR.ReadBoolean();
                        FirstTime = false;
                    }
                }
            }
            catch
            {
                /* config file is invalid */
                Data.Language = "";
                // Defaults: 640x480 in both modes, 32 bit at 60 Hz, Classic layout, all indicators
                // on, cab at original size and a 64,64,64 grey background.
                Data.FullscreenMode = false;
                Data.WindowWidth = 640;
                Data.WindowHeight = 480;
                Data.FullscreenWidth = 640;
                Data.FullscreenHeight = 480;
                Data.FullscreenBitsPerPixel = 32;
                Data.FullscreenFrequency = 60;
                Data.Layout = 0;
                Data.Signal = true;
                Data.Station = true;
                Data.Marker = true;
                Data.SpeedLimit = true;
                Data.Curve = true;
                Data.Pitch = true;
                Data.Stop = true;
                Data.Shake = true;
                Data.Cab = CabInterpolationMethod.None;
                Data.CabWidth = 0;
                Data.CabHeight = 0;
                Data.BackgroundColorR = 64;
                Data.BackgroundColorG = 64;
                Data.BackgroundColorB = 64;
                Data.CustomSelection = false;
                // Also set when a file exists but is unreadable, which makes formChanger_Shown
                // open the language tab as on a first run.
                FirstTime = true;
            }
            return Data;
        }

        /// <summary>Saves the config file.</summary>
        /// <param name="File">The file name of the config file.</param>
        /// <param name="Data">Contains the configuration information.</param>
        private void SaveConfig(string File, Configuration Data)
        {
            // FileMode.Create truncates an existing file, so no stale bytes remain. An exception
            // propagates to PatchBVE, which shows it before any executable file is touched.
            using (FileStream FS = new FileStream(File, FileMode.Create, FileAccess.Write, FileShare.None))
            {
                using (BinaryWriter BW = new BinaryWriter(FS))
                {
                    // Write(byte[]) emits the eight identifier bytes raw, with no length prefix,
                    // matching LoadConfig's ReadBytes.
                    BW.Write(ConfigIdentifier);
                    // Writes a 4-byte int, the version LoadConfig requires.
                    BW.Write(1);
                    // Write(string) adds a length prefix. Language must not be null here;
                    // CurrentLanguageFile starts as an empty string and is only set from file
                    // names.
                    BW.Write(Data.Language);
                    BW.Write(Data.FullscreenMode);
                    BW.Write(Data.WindowWidth);
                    BW.Write(Data.WindowHeight);
                    BW.Write(Data.FullscreenWidth);
                    BW.Write(Data.FullscreenHeight);
                    BW.Write(Data.FullscreenBitsPerPixel);
                    BW.Write(Data.FullscreenFrequency);
                    BW.Write(Data.Layout);
                    BW.Write(Data.Signal);
                    BW.Write(Data.Station);
                    BW.Write(Data.Marker);
                    BW.Write(Data.SpeedLimit);
                    BW.Write(Data.Curve);
                    BW.Write(Data.Pitch);
                    BW.Write(Data.Stop);
                    BW.Write(Data.Shake);
                    // The enum is written as an int so LoadConfig can cast it back.
                    BW.Write((int)Data.Cab);
                    BW.Write(Data.CabWidth);
                    BW.Write(Data.CabHeight);
                    // Each colour channel takes one byte.
                    BW.Write(Data.BackgroundColorR);
                    BW.Write(Data.BackgroundColorG);
                    BW.Write(Data.BackgroundColorB);
                    BW.Write(Data.CustomSelection);
                }
            }
        }

        /// <summary>Creates the list of additional language files.</summary>
        /// <param name="HighlightLanguageFile">The initially selected language file.</param>
        private void CreateLanguageList(string HighlightLanguageFile)
        {
            // Two parallel arrays, display names and file names, start with four slots and double
            // when full; z counts the filled slots.
            string[] LanguageNames = new string[4];
            string[] LanguageFileNames = new string[4];
            int z = 0;
            try
            {
                // Only the program folder itself is scanned, not its subfolders.
                string[] Files = System.IO.Directory.GetFiles(Application.StartupPath);
                for (int i = 0; i < Files.Length; i++)
                {
                    string FileName = System.IO.Path.GetFileName(Files[i]).ToLowerInvariant();
                    // Matching ignores case because the name was lowercased; for example,
                    // "ResCh2_Example.TXT" qualifies.
                    if (FileName.StartsWith("resch2_") & FileName.EndsWith(".txt"))
                    {
                        try
                        {
                            // An unreadable file is skipped by the inner catch without stopping
                            // the scan.
                            string[] Lines = System.IO.File.ReadAllLines(Files[i]);
                            for (int j = 0; j < Lines.Length; j++)
                            {
                                Lines[j] = Lines[j].Trim();
                                // Lines starting with // are comments. The key is the text before
                                // the first "=", trimmed and lowercased, and must be non-empty (k
                                // > 0).
                                if (!Lines[j].StartsWith("//"))
                                {
                                    int k = Lines[j].IndexOf("=");
                                    if (k > 0)
                                    {
                                        string a = Lines[j].Substring(0, k).TrimEnd().ToLowerInvariant();
                                        string b = Lines[j].Substring(k + 1).TrimStart();
                                        // The first language key names the file in the list, and
                                        // the break stops reading that file. A file without such a
                                        // key is not listed.
                                        if (a == "language")
                                        {
                                            if (LanguageNames.Length == z)
                                            {
                                                // Doubling grows the arrays from 4 to 8 to 16 slots
                                                // as the fifth and ninth files arrive.
                                                Array.Resize<string>(ref LanguageNames, LanguageNames.Length << 1);
                                                Array.Resize<string>(ref LanguageFileNames, LanguageFileNames.Length << 1);
                                            }
                                            LanguageNames[z] = b;
                                            LanguageFileNames[z] = System.IO.Path.GetFileName(Files[i]);
                                            z++;
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                        catch
                        {
                        }
                    }
                }
            }
            catch
            {
            }
            // Sorts only the first z names and moves each file name along with its display name,
            // so both arrays stay aligned in alphabetical order. Slots past z stay null.
            Array.Sort<string, string>(LanguageNames, LanguageFileNames, 0, z);
            for (int i = 0; i < z; i++)
            {
                listboxLanguages.Items.Add(LanguageNames[i]);
            }
            try
            {
                // Only the file-name part of the saved language is compared, ignoring case. If
                // nothing matches, no item is selected.
                HighlightLanguageFile = System.IO.Path.GetFileName(HighlightLanguageFile);
                for (int i = 0; i < z; i++)
                {
                    if (string.Equals(HighlightLanguageFile, LanguageFileNames[i], StringComparison.InvariantCultureIgnoreCase))
                    {
                        listboxLanguages.SelectedIndex = i;
                        break;
                    }
                }
            }
            catch
            {
            }
            // Tag is set last, so the SelectedIndex change above ran
            // listboxLanguages_SelectedIndexChanged with Tag still null and reloaded nothing. The
            // array may be longer than the list, but the indices below the item count line up.
            listboxLanguages.Tag = LanguageFileNames;
        }

        /// <summary>Loads the design of the user interface from a text file.</summary>
        /// <param name="LanguageFile">The file to read. If the file name is empty, only the buttons are resized.</param>
        private void LoadLanguage(string LanguageFile)
        {
            // An empty name skips the file and leaves the current texts unchanged, but the buttons
            // are still resized below.
            if (LanguageFile.Length > 0)
            {
                try
                {
                    // The name is joined to the program folder; Path.Combine returns a rooted name
                    // unchanged. Keys applied before an exception stay in effect, and the rest
                    // keep their previous text.
                    string[] Lines = System.IO.File.ReadAllLines(System.IO.Path.Combine(Application.StartupPath, LanguageFile));
                    for (int i = 0; i < Lines.Length; i++)
                    {
                        Lines[i] = Lines[i].Trim();
                        if (!Lines[i].StartsWith("//"))
                        {
                            // Same line format as CreateLanguageList: comment lines are skipped
                            // and the key is the lowercased text before the first "=". Unknown
                            // keys are ignored, and if a key repeats, the last one wins.
                            int j = Lines[i].IndexOf("=");
                            if (j > 0)
                            {
                                string a = Lines[i].Substring(0, j).TrimEnd().ToLowerInvariant();
                                string b = Lines[i].Substring(j + 1).TrimStart();
                                switch (a)
                                {
                                    case "bvenotfound":
                                        BveNotFoundText = b;
                                        break;
                                    case "bvewrongversion":
                                        BveWrongVersionText = b;
                                        break;
                                    case "customfullscreen":
                                        CustomFullscreenText = b;
                                        // Replaces the last (custom) entry when the mode list
                                        // already exists. Otherwise CreateFullscreenList adds
                                        // CustomFullscreenText later.
                                        if (comboboxFullscreenResolution.Items.Count > 0)
                                        {
                                            comboboxFullscreenResolution.Items[comboboxFullscreenResolution.Items.Count - 1] = b;
                                        }
                                        break;
                                    case "successfullypatched":
                                        SuccessfullyPatchedText = b;
                                        break;
                                    case "successfullyrestored":
                                        SuccessfullyRestoredText = b;
                                        break;
                                    case "windowwidthinvalid":
                                        WindowWidthInvalidText = b;
                                        break;
                                    case "windowheightinvalid":
                                        WindowHeightInvalidText = b;
                                        break;
                                    case "fullscreenwidthinvalid":
                                        FullscreenWidthInvalidText = b;
                                        break;
                                    case "fullscreenheightinvalid":
                                        FullscreenHeightInvalidText = b;
                                        break;
                                    case "fullscreenbitsperpixelinvalid":
                                        FullscreenBitsPerPixelInvalidText = b;
                                        break;
                                    case "fullscreenfrequencyinvalid":
                                        FullscreenFrequencyInvalidText = b;
                                        break;
                                    case "classiclayout":
                                        ClassicLayoutText = b;
                                        break;
                                    case "condensedlayout":
                                        CondensedLayoutText = b;
                                        break;
                                    case "compactlayout":
                                        CompactLayoutText = b;
                                        break;
                                    case "fullscreenlayout":
                                        FullscreenLayoutText = b;
                                        break;
                                    case "formchanger":
                                        this.Text = b;
                                        break;
                                    case "buttonpatch":
                                        buttonPatch.Text = b;
                                        break;
                                    case "buttonrun":
                                        buttonRun.Text = b;
                                        break;
                                    case "buttonrestore":
                                        buttonRestore.Text = b;
                                        break;
                                    case "tabpagedisplay":
                                        tabpageDisplay.Text = b;
                                        break;
                                    case "groupboxdisplaymode":
                                        groupboxDisplayMode.Text = b;
                                        break;
                                    case "radiobuttonwindowmode":
                                        radiobuttonWindowMode.Text = b;
                                        break;
                                    case "radiobuttonfullscreenmode":
                                        radiobuttonFullscreenMode.Text = b;
                                        break;
                                    case "groupboxwindowmode":
                                        groupboxWindowMode.Text = b;
                                        break;
                                    case "labelwindowwidth":
                                        labelWindowWidth.Text = b;
                                        break;
                                    case "labelwindowheight":
                                        labelWindowHeight.Text = b;
                                        break;
                                    case "groupboxviewingdistance":
                                        groupboxViewingDistance.Text = b;
                                        break;
                                    case "groupboxfullscreenmode":
                                        groupboxFullscreenMode.Text = b;
                                        break;
                                    case "labelfullscreentimes":
                                        labelFullscreenTimes.Text = b;
                                        break;
                                    case "labelfullscreencomma":
                                        labelFullscreenComma.Text = b;
                                        break;
                                    case "labelfullscreenbits":
                                        labelFullscreenBits.Text = b;
                                        break;
                                    case "labelfullscreenhertz":
                                        labelFullscreenHertz.Text = b;
                                        break;
                                    case "tabpagelayout":
                                        tabpageLayout.Text = b;
                                        break;
                                    // Indexed keys replace items in place, keeping their
                                    // positions, which the rest of the code reads as layout
                                    // numbers.
                                    case "comboboxlayout[0]":
                                        comboboxLayout.Items[0] = b;
                                        break;
                                    case "comboboxlayout[1]":
                                        comboboxLayout.Items[1] = b;
                                        break;
                                    case "comboboxlayout[2]":
                                        comboboxLayout.Items[2] = b;
                                        break;
                                    case "comboboxlayout[3]":
                                        comboboxLayout.Items[3] = b;
                                        break;
                                    case "tabpageappearance":
                                        tabpageAppearance.Text = b;
                                        break;
                                    case "groupboxinterfaceelements":
                                        groupboxInterfaceElements.Text = b;
                                        break;
                                    case "checkboxsignal":
                                        checkboxSignal.Text = b;
                                        break;
                                    case "checkboxstation":
                                        checkboxStation.Text = b;
                                        break;
                                    case "checkboxmarker":
                                        checkboxMarker.Text = b;
                                        break;
                                    case "checkboxspeedlimit":
                                        checkboxSpeedLimit.Text = b;
                                        break;
                                    case "checkboxcurve":
                                        checkboxCurve.Text = b;
                                        break;
                                    case "checkboxpitch":
                                        checkboxPitch.Text = b;
                                        break;
                                    case "checkboxstop":
                                        checkboxStop.Text = b;
                                        break;
                                    case "checkboxshake":
                                        checkboxShake.Text = b;
                                        break;
                                    case "labelcab":
                                        labelCab.Text = b;
                                        break;
                                    // Five cab entries, one per index that is cast to
                                    // CabInterpolationMethod.
                                    case "comboboxcab[0]":
                                        comboboxCab.Items[0] = b;
                                        break;
                                    case "comboboxcab[1]":
                                        comboboxCab.Items[1] = b;
                                        break;
                                    case "comboboxcab[2]":
                                        comboboxCab.Items[2] = b;
                                        break;
                                    case "comboboxcab[3]":
                                        comboboxCab.Items[3] = b;
                                        break;
                                    case "comboboxcab[4]":
                                        comboboxCab.Items[4] = b;
                                        break;
                                    case "checkboxcustomselection":
                                        checkboxCustomSelection.Text = b;
                                        break;
                                    case "groupboxbackcolor":
                                        groupboxBackColor.Text = b;
                                        break;
                                    case "buttonbackcolor":
                                        buttonBackColor.Text = b;
                                        break;
                                    case "buttonbackcolororiginal":
                                        buttonBackColorOriginal.Text = b;
                                        break;
                                    case "tabpagelanguage":
                                        tabpageLanguage.Text = b;
                                        break;
                                    case "labellanguages":
                                        labelLanguages.Text = b;
                                        break;
                                }
                            }
                        }
                    }
                }
                catch
                {
                }
                // Reapplies the current layout's description, so a newly loaded text appears at
                // once. With no layout selected yet, nothing changes.
                comboboxLayout_SelectedIndexChanged(null, null);
                // Stretches the language list to the tab page's height, less an 8-pixel bottom
                // margin.
                listboxLanguages.Height = tabpageLanguage.Height - listboxLanguages.Top - 8;
            }
            // Recorded even if the file failed to load; PatchBVE saves it as Cfg.Language.
            CurrentLanguageFile = LanguageFile;
            // AutoSize is switched on to measure the width that fits the new caption, then off so
            // a fixed width 24 pixels wider can be set. Example: a natural width of 60 gives 84.
            buttonPatch.AutoSize = true;
            int t = buttonPatch.Width;
            buttonPatch.AutoSize = false;
            buttonPatch.Width = t + 24;
            // Patch is right-aligned 8 pixels from the client edge and Run sits 8 pixels to its
            // left. Restore keeps its Left and only changes width.
            buttonPatch.Left = this.ClientRectangle.Width - this.buttonPatch.Width - 8;
            buttonRun.AutoSize = true;
            t = buttonRun.Width;
            buttonRun.AutoSize = false;
            buttonRun.Width = t + 24;
            buttonRun.Left = buttonPatch.Left - buttonRun.Width - 8;
            buttonRestore.AutoSize = true;
            t = buttonRestore.Width;
            buttonRestore.AutoSize = false;
            buttonRestore.Width = t + 24;
        }

        private bool ValidateBVE(string File)
        {
            // Reads the whole file into memory and hashes it with MD5. The file is accepted only
            // if all 16 bytes equal ReferenceChecksum; read errors propagate to the caller.
            byte[] Data = System.IO.File.ReadAllBytes(File);
            System.Security.Cryptography.MD5CryptoServiceProvider MD5 = new System.Security.Cryptography.MD5CryptoServiceProvider();
            byte[] Checksum = MD5.ComputeHash(Data);
            // The length check guards the byte loop, so the loop never indexes past either array.
            if (Checksum.Length == ReferenceChecksum.Length)
            {
                for (int n = 0; n < Checksum.Length; n++)
                {
                    if (Checksum[n] != ReferenceChecksum[n])
                    {
                        return false;
                    }
                }
                return true;
            }
            return false;
        }

        private void CreateFullscreenList()
        {
            // Starts with 256 slots, doubles when full, and is trimmed to the count j once
            // enumeration ends. DisplayResolutions.Length therefore equals the number of listed
            // modes.
            DisplayResolutions = new Resolution[256];
            int j = 0;
            User32.DEVMODE DM = new User32.DEVMODE();
            // EnumDisplaySettings is asked for mode i of the current display until it returns 0,
            // which ends the loop.
            for (int i = 0; ; i++)
            {
                if (User32.EnumDisplaySettings(null, i, ref DM) == 0)
                {
                    Array.Resize<Resolution>(ref DisplayResolutions, j);
                    break;
                }
                // Modes below 640x480, and modes reporting a frequency of 0 or 1, are left out.
                // Only kept modes advance j, which keeps entry j and combo item j in step.
                if (DM.dmPelsWidth >= 640 & DM.dmPelsHeight >= 480 & DM.dmDisplayFrequency > 1)
                {
                    if (j == DisplayResolutions.Length)
                    {
                        Array.Resize<Resolution>(ref DisplayResolutions, DisplayResolutions.Length << 1);
                    }
                    DisplayResolutions[j].Width = DM.dmPelsWidth;
                    DisplayResolutions[j].Height = DM.dmPelsHeight;
                    DisplayResolutions[j].BitsPerPixel = DM.dmBitsPerPel;
                    DisplayResolutions[j].Frequency = DM.dmDisplayFrequency;
                    // Example caption: "800 x 600, 32 bit, 60 Hz".
                    string Format = DM.dmPelsWidth.ToString() + " x " + DM.dmPelsHeight.ToString() + ", " + DM.dmBitsPerPel.ToString() + " bit, " + DM.dmDisplayFrequency.ToString() + " Hz";
                    comboboxFullscreenResolution.Items.Add(Format);
                    j++;
                }
            }
            // The custom entry comes after all modes, at index DisplayResolutions.Length.
            comboboxFullscreenResolution.Items.Add(CustomFullscreenText);
            // Defaults for the text boxes. The selection below, and then the saved settings in
            // formChanger_Shown, may overwrite them.
            textboxWindowWidth.Text = "640";
            textboxWindowHeight.Text = "480";
            textboxFullscreenWidth.Text = "640";
            textboxFullscreenHeight.Text = "480";
            textboxFullscreenBitsPerPixel.Text = "32";
            textboxFullscreenFrequency.Text = "60";
            int Bits = 0;
            int Frequency = 0;
            // Starts on the custom entry. The loop below picks the 640x480 mode with the most bits
            // per pixel, breaking ties by the highest frequency. Example: 16 bit at 60 Hz, 32 bit
            // at 60 Hz and 32 bit at 75 Hz give the 32-bit 75 Hz mode; with no 640x480 mode,
            // custom stays selected.
            int Selected = comboboxFullscreenResolution.Items.Count - 1;
            for (int i = 0; i < DisplayResolutions.Length; i++)
            {
                if (DisplayResolutions[i].Width == 640 & DisplayResolutions[i].Height == 480)
                {
                    // & binds tighter than |, so this reads: more bits, or equal bits with a
                    // higher frequency.
                    if (DisplayResolutions[i].BitsPerPixel > Bits | DisplayResolutions[i].BitsPerPixel == Bits & DisplayResolutions[i].Frequency > Frequency)
                    {
                        Bits = DisplayResolutions[i].BitsPerPixel;
                        Frequency = DisplayResolutions[i].Frequency;
                        Selected = i;
                    }
                }
            }
            // Raises comboboxFullscreenResolution_SelectedIndexChanged, which fills the text boxes
            // from the chosen mode or shows the custom panel.
            comboboxFullscreenResolution.SelectedIndex = Selected;
        }

        /// <summary>Attempts to patch the BVE.exe file to provide indicators and fix the cab.</summary>
        /// <returns>True if the patch was successful, otherwise False.</returns>
        private bool PatchBVE(bool Run)
        {
            // All six text boxes are parsed, whichever mode is active. The first failure shows its
            // message, moves to the Display tab, selects the bad text and returns false without
            // touching any file.
            try
            {
                int WindowWidth;
                if (!int.TryParse(textboxWindowWidth.Text, out WindowWidth))
                {
                    MessageBox.Show(WindowWidthInvalidText, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    tabcontrolFunctions.SelectedTab = tabpageDisplay;
                    textboxWindowWidth.SelectAll();
                    textboxWindowWidth.Focus();
                    return false;
                }
                int WindowHeight;
                if (!int.TryParse(textboxWindowHeight.Text, out WindowHeight))
                {
                    MessageBox.Show(WindowHeightInvalidText, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    tabcontrolFunctions.SelectedTab = tabpageDisplay;
                    textboxWindowHeight.SelectAll();
                    textboxWindowHeight.Focus();
                    return false;
                }
                int FullscreenWidth;
                if (!int.TryParse(textboxFullscreenWidth.Text, out FullscreenWidth))
                {
                    MessageBox.Show(FullscreenWidthInvalidText, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    tabcontrolFunctions.SelectedTab = tabpageDisplay;
                    // The fullscreen boxes sit on panelFullscreenCustom, so the panel is shown to
                    // make the focused box visible.
                    panelFullscreenCustom.Visible = true;
                    textboxFullscreenWidth.SelectAll();
                    textboxFullscreenWidth.Focus();
                    return false;
                }
                int FullscreenHeight;
                if (!int.TryParse(textboxFullscreenHeight.Text, out FullscreenHeight))
                {
                    MessageBox.Show(FullscreenHeightInvalidText, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    tabcontrolFunctions.SelectedTab = tabpageDisplay;
                    panelFullscreenCustom.Visible = true;
                    textboxFullscreenHeight.SelectAll();
                    textboxFullscreenHeight.Focus();
                    return false;
                }
                int FullscreenBitsPerPixel;
                if (!int.TryParse(textboxFullscreenBitsPerPixel.Text, out FullscreenBitsPerPixel))
                {
                    MessageBox.Show(FullscreenBitsPerPixelInvalidText, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    tabcontrolFunctions.SelectedTab = tabpageDisplay;
                    panelFullscreenCustom.Visible = true;
                    textboxFullscreenBitsPerPixel.SelectAll();
                    textboxFullscreenBitsPerPixel.Focus();
                    return false;
                }
                int FullscreenFrequency;
                if (!int.TryParse(textboxFullscreenFrequency.Text, out FullscreenFrequency))
                {
                    MessageBox.Show(FullscreenFrequencyInvalidText, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    tabcontrolFunctions.SelectedTab = tabpageDisplay;
                    panelFullscreenCustom.Visible = true;
                    textboxFullscreenFrequency.SelectAll();
                    textboxFullscreenFrequency.Focus();
                    return false;
                }
                // Unknown layout indices fall back to Classic for both the layout and its cab
                // size.
                Layouts.Layout SelectedLayout;
                switch (comboboxLayout.SelectedIndex)
                {
                    case 0:
                        SelectedLayout = Layouts.ClassicLayout;
                        break;
                    case 1:
                        SelectedLayout = Layouts.CondensedLayout;
                        break;
                    case 2:
                        SelectedLayout = Layouts.CompactLayout;
                        break;
                    case 3:
                        SelectedLayout = Layouts.FullscreenLayout;
                        break;
                    default:
                        SelectedLayout = Layouts.ClassicLayout;
                        break;
                }
                Size SelectedCabSize;
                switch (comboboxLayout.SelectedIndex)
                {
                    case 0:
                        SelectedCabSize = Layouts.ClassicLayoutCabSize;
                        break;
                    case 1:
                        SelectedCabSize = Layouts.CondensedLayoutCabSize;
                        break;
                    case 2:
                        SelectedCabSize = Layouts.CompactLayoutCabSize;
                        break;
                    case 3:
                        SelectedCabSize = Layouts.FullscreenLayoutCabSize;
                        break;
                    default:
                        SelectedCabSize = Layouts.ClassicLayoutCabSize;
                        break;
                }
                // Only the size of the active mode drives patching; the other mode's values are
                // just saved.
                int RealWidth = radiobuttonFullscreenMode.Checked ? FullscreenWidth : WindowWidth;
                int RealHeight = radiobuttonFullscreenMode.Checked ? FullscreenHeight : WindowHeight;
                // Resized is false only at exactly 640x480.
                bool Resized = RealWidth != 640 | RealHeight != 480;
                Configuration Cfg = new Configuration();
                Cfg.Language = CurrentLanguageFile;
                Cfg.FullscreenMode = radiobuttonFullscreenMode.Checked;
                Cfg.WindowWidth = WindowWidth;
                Cfg.WindowHeight = WindowHeight;
                Cfg.FullscreenWidth = FullscreenWidth;
                Cfg.FullscreenHeight = FullscreenHeight;
                Cfg.FullscreenBitsPerPixel = FullscreenBitsPerPixel;
                Cfg.FullscreenFrequency = FullscreenFrequency;
                Cfg.Layout = comboboxLayout.SelectedIndex;
                Cfg.Signal = checkboxSignal.Checked;
                Cfg.Station = checkboxStation.Checked;
                Cfg.Marker = checkboxMarker.Checked;
                Cfg.SpeedLimit = checkboxSpeedLimit.Checked;
                Cfg.Curve = checkboxCurve.Checked;
                Cfg.Pitch = checkboxPitch.Checked;
                Cfg.Stop = checkboxStop.Checked;
                Cfg.Shake = checkboxShake.Checked;
                Cfg.Cab = (CabInterpolationMethod)comboboxCab.SelectedIndex;
                // The cab grows by as many pixels as the screen is wider than the layout's
                // reference width, and CabHeight keeps the cab's aspect ratio. Example: with a
                // 400x300 cab size, reference width 640 and an 800-wide screen, CabWidth is 560
                // and CabHeight is round(560*300/400) = 420.
                Cfg.CabWidth = SelectedCabSize.Width + RealWidth - SelectedLayout.ReferenceWidth;
                Cfg.CabHeight = (int)Math.Round((double)Cfg.CabWidth * SelectedCabSize.Height / SelectedCabSize.Width);
                Cfg.BackgroundColorR = labelBackColor.BackColor.R;
                Cfg.BackgroundColorG = labelBackColor.BackColor.G;
                Cfg.BackgroundColorB = labelBackColor.BackColor.B;
                Cfg.CustomSelection = checkboxCustomSelection.Checked;
                // Settings are saved before any executable is touched.
                SaveConfig(ConfigFile, Cfg);
                // GameFile is always rebuilt from the validated backup, so earlier patches never
                // accumulate. BveFile is then replaced by the embedded starter.
                System.IO.File.Copy(BackupFile, GameFile, true);
                System.IO.File.WriteAllBytes(BveFile, ResChangerBve2.Properties.Resources.Bve2Starter);
                // The copy is opened for writing without truncation. Every later write overwrites
                // bytes in place at an absolute offset.
                using (FileStream FS = new FileStream(GameFile, FileMode.Open, FileAccess.Write, FileShare.Read))
                {
                    using (BinaryWriter BW = new BinaryWriter(FS))
                    {
                        // The base layout goes first. The fixes written after it overwrite any
                        // offsets they share with it, so this order must be kept.
                        WriteLayout(BW, SelectedLayout, RealWidth, RealHeight);
                        // With an invisible cab, Condensed and Compact get extra fixes. Compact
                        // picks the low- or high-resolution fix by whether the width is below 800.
                        if (Cfg.Cab == CabInterpolationMethod.Invisible)
                        {
                            if (comboboxLayout.SelectedIndex == 1)
                            {
                                WriteLayout(BW, Layouts.CondensedLayoutNoCabFix, RealWidth, RealHeight);
                            }
                            else if (comboboxLayout.SelectedIndex == 2)
                            {
                                if (RealWidth < 800)
                                {
                                    WriteLayout(BW, Layouts.CompactLayoutNoCabLowResFix, RealWidth, RealHeight);
                                }
                                else
                                {
                                    WriteLayout(BW, Layouts.CompactLayoutNoCabHighResFix, RealWidth, RealHeight);
                                }
                            }
                        }
                        else if (Cfg.Cab == CabInterpolationMethod.None)
                        {
                            // With the cab at original size, only Compact at a width of 1280 or
                            // more needs a fix.
                            if (comboboxLayout.SelectedIndex == 2 && RealWidth >= 1280)
                            {
                                WriteLayout(BW, Layouts.CompactLayoutOriginalCabHighResFix, RealWidth, RealHeight);
                            }
                        }
                        else if (Cfg.Cab >= CabInterpolationMethod.NearestNeighbor)
                        {
                            // Scaled cabs, including combo index 4, store a new view height at
                            // Layouts.ViewHeightOffset. It is the screen height minus the cab
                            // height minus a layout margin (40 for Classic, 25 for Compact, 0 for
                            // Full screen), never below 4, written as a 16-bit value times 15.
                            // Condensed has no case; the handlers switch it to Classic whenever a
                            // scaled cab is chosen.
                            switch (comboboxLayout.SelectedIndex)
                            {
                                case 0:
                                    {
                                        // Example: 800x600 with CabHeight 420 gives 600 - 420 - 40
                                        // = 140, written as 2100.
                                        int ViewHeight = RealHeight - Cfg.CabHeight - 40;
                                        if (ViewHeight < 4) ViewHeight = 4;
                                        BW.BaseStream.Position = Layouts.ViewHeightOffset;
                                        BW.Write((short)(ViewHeight * 15));
                                    } break;
                                case 2:
                                    {
                                        if (RealWidth < 800)
                                        {
                                            WriteLayout(BW, Layouts.CompactLayoutNoCabLowResFix, RealWidth, RealHeight);
                                        }
                                        else
                                        {
                                            WriteLayout(BW, Layouts.CompactLayoutNoCabHighResFix, RealWidth, RealHeight);
                                        }
                                        // Compact with a scaled cab first applies the
                                        // invisible-cab fix for its width, then writes the
                                        // resized-cab fix over it.
                                        WriteLayout(BW, Layouts.CompactLayoutNoCabFixResizedCabFix, RealWidth, RealHeight);
                                        int ViewHeight = RealHeight - Cfg.CabHeight - 25;
                                        if (ViewHeight < 4) ViewHeight = 4;
                                        BW.BaseStream.Position = Layouts.ViewHeightOffset;
                                        BW.Write((short)(ViewHeight * 15));
                                    } break;
                                case 3:
                                    {
                                        int ViewHeight = RealHeight - Cfg.CabHeight;
                                        if (ViewHeight < 4) ViewHeight = 4;
                                        BW.BaseStream.Position = Layouts.ViewHeightOffset;
                                        BW.Write((short)(ViewHeight * 15));
                                    } break;
                            }
                        }

                        // Each unticked indicator gets a layout patch that hides it. A ticked one
                        // keeps what the base layout wrote.
                        if (Cfg.Signal == false)
                        {
                            WriteLayout(BW, Layouts.HiddenSignal, RealWidth, RealHeight);
                        }
                        if (Cfg.Station == false)
                        {
                            WriteLayout(BW, Layouts.HiddenStation, RealWidth, RealHeight);
                        }
                        if (Cfg.Marker == false)
                        {
                            WriteLayout(BW, Layouts.HiddenMarker, RealWidth, RealHeight);
                        }
                        if (Cfg.SpeedLimit == false)
                        {
                            WriteLayout(BW, Layouts.HiddenSpeedLimit, RealWidth, RealHeight);
                        }
                        if (Cfg.Curve == false)
                        {
                            WriteLayout(BW, Layouts.HiddenCurve, RealWidth, RealHeight);
                        }
                        if (Cfg.Pitch == false)
                        {
                            WriteLayout(BW, Layouts.HiddenPitch, RealWidth, RealHeight);
                        }
                        // Stop and Shake are hidden whenever the screen is not 640x480 or the
                        // layout is not Classic. They stay visible only in that one case, and only
                        // when ticked.
                        if (Cfg.Stop == false | Resized | comboboxLayout.SelectedIndex != 0)
                        {
                            WriteLayout(BW, Layouts.HiddenStop, RealWidth, RealHeight);
                        }
                        if (Cfg.Shake == false | Resized | comboboxLayout.SelectedIndex != 0)
                        {
                            WriteLayout(BW, Layouts.HiddenShake, RealWidth, RealHeight);
                        }
                        // An invisible cab is hidden last, after the size fixes above.
                        if (Cfg.Cab == CabInterpolationMethod.Invisible)
                        {
                            WriteLayout(BW, Layouts.HiddenCab, RealWidth, RealHeight);
                        }
                        // Each offset in BackColorOffsets receives three consecutive bytes, R, G
                        // and B, from labelBackColor. FS and BW share one stream, so setting
                        // FS.Position moves where the writer writes next.
                        for (int i = 0; i < BackColorOffsets.Length; i++)
                        {
                            FS.Position = BackColorOffsets[i];
                            BW.Write(labelBackColor.BackColor.R);
                            BW.Write(labelBackColor.BackColor.G);
                            BW.Write(labelBackColor.BackColor.B);
                        }
                        BW.Close();
                    }
                    FS.Close();
                }
                try
                {
                    // Stores the selected list index as a string, not the distance shown. A
                    // registry failure is ignored and does not fail the patch.
                    Microsoft.Win32.Registry.SetValue(RegistryKeyName, RegistryViewingDistanceValueName, comboboxViewingDistance.SelectedIndex.ToString(), RegistryValueKind.String);
                }
                catch
                {
                }
                if (Run)
                {
                    // Starts BveFile, which is now the embedded starter, not GameFile.
                    System.Diagnostics.Process.Start(BveFile);
                }
                else
                {
                    MessageBox.Show(SuccessfullyPatchedText, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                return true;
            }
            catch (Exception ex)
            {
                // Any I/O failure after validation lands here. The message shows the exception
                // text, and the false result keeps the form open.
                MessageBox.Show(ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return false;
        }

        /// <summary>Writes a specified layout to a BVE2 executable file.</summary>
        /// <param name="Writer">The BinaryWriter object to write with.</param>
        /// <param name="Layout">The layout to write</param>
        /// <param name="Width">The total window width in pixels.</param>
        /// <param name="Height">The total window height in pixels.</param>
        private void WriteLayout(BinaryWriter Writer, Layouts.Layout Layout, int Width, int Height)
        {
            // Each element patches one offset, and the runtime type of Value picks the encoding:
            // short, float or raw bytes; any other type is skipped. Numeric values are shifted by
            // how far the screen differs from the layout's reference size along the element's
            // Adjust axis. They are then multiplied by 15 when ConvertToTwips is set.
            for (int i = 0; i < Layout.Elements.Length; i++)
            {
                if (Layout.Elements[i].Value is short)
                {
                    short v = (short)Layout.Elements[i].Value;
                    int h;
                    if (Layout.Elements[i].Adjust == Layouts.Adjustment.Horizontal)
                    {
                        // Example: Value 100, Horizontal, ReferenceWidth 640 and Width 800 give h
                        // = 160 and v = 260; with ConvertToTwips, the short written is 3900.
                        h = (short)(Width - Layout.ReferenceWidth);
                    }
                    else if (Layout.Elements[i].Adjust == Layouts.Adjustment.Vertical)
                    {
                        h = (short)(Height - Layout.ReferenceHeight);
                    }
                    else
                    {
                        h = 0;
                    }
                    // In the default unchecked context, the casts to short keep only the low 16
                    // bits, so a sum or product above 32767 wraps rather than throwing.
                    v = (short)(v + h);
                    if (Layout.Elements[i].ConvertToTwips)
                    {
                        v = (short)(v * 15);
                    }
                    Writer.BaseStream.Position = Layout.Elements[i].Offset;
                    // BinaryWriter writes the short as two little-endian bytes at the element's
                    // offset.
                    Writer.Write(v);
                }
                else if (Layout.Elements[i].Value is float)
                {
                    float v = (float)Layout.Elements[i].Value;
                    // Same shift as the short path, but kept as a 4-byte float with no rounding.
                    v += Layout.Elements[i].Adjust == Layouts.Adjustment.Horizontal ? Width - Layout.ReferenceWidth : Layout.Elements[i].Adjust == Layouts.Adjustment.Vertical ? Height - Layout.ReferenceHeight : 0;
                    if (Layout.Elements[i].ConvertToTwips)
                    {
                        v *= 15;
                    }
                    Writer.BaseStream.Position = Layout.Elements[i].Offset;
                    Writer.Write(v);
                }
                else if (Layout.Elements[i].Value is byte[])
                {
                    // Byte arrays are written verbatim, with no size adjustment or scaling.
                    byte[] v = (byte[])Layout.Elements[i].Value;
                    Writer.BaseStream.Position = Layout.Elements[i].Offset;
                    Writer.Write(v);
                }
            }
        }

        /// <summary>Attempts to restore the BVE.exe file.</summary>
        /// <returns>True if the restore was successful, otherwise False.</returns>
        private bool RestoreBVE()
        {
            try
            {
                // The backup overwrites BveFile, replacing the starter with the validated
                // executable. If that copy fails, GameFile is not deleted and the error is shown.
                // ConfigFile is kept, so the next start shows the last applied settings.
                System.IO.File.Copy(BackupFile, BveFile, true);
                // File.Delete does not throw when GameFile is already absent, so restoring an
                // unpatched folder also succeeds.
                System.IO.File.Delete(GameFile);
                MessageBox.Show(SuccessfullyRestoredText, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Releases the component container along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds all controls, anchors, item lists and event wiring. Item order carries meaning
        /// elsewhere: comboboxLayout indices 0 to 3 select layouts, comboboxCab indices map to
        /// CabInterpolationMethod, and comboboxViewingDistance's index, not its text, goes to the
        /// registry. tabcontrolFunctions starts disabled, and the Shown handler is attached at the
        /// end.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formChanger));
            this.labelPurple = new System.Windows.Forms.Label();
            this.tabcontrolFunctions = new System.Windows.Forms.TabControl();
            this.tabpageDisplay = new System.Windows.Forms.TabPage();
            this.groupboxViewingDistance = new System.Windows.Forms.GroupBox();
            this.comboboxViewingDistance = new System.Windows.Forms.ComboBox();
            this.groupboxDisplayMode = new System.Windows.Forms.GroupBox();
            this.radiobuttonFullscreenMode = new System.Windows.Forms.RadioButton();
            this.radiobuttonWindowMode = new System.Windows.Forms.RadioButton();
            this.groupboxFullscreenMode = new System.Windows.Forms.GroupBox();
            this.panelFullscreenCustom = new System.Windows.Forms.Panel();
            this.labelFullscreenHertz = new System.Windows.Forms.Label();
            this.textboxFullscreenFrequency = new System.Windows.Forms.TextBox();
            this.labelFullscreenBits = new System.Windows.Forms.Label();
            this.textboxFullscreenBitsPerPixel = new System.Windows.Forms.TextBox();
            this.labelFullscreenComma = new System.Windows.Forms.Label();
            this.labelFullscreenTimes = new System.Windows.Forms.Label();
            this.textboxFullscreenHeight = new System.Windows.Forms.TextBox();
            this.textboxFullscreenWidth = new System.Windows.Forms.TextBox();
            this.comboboxFullscreenResolution = new System.Windows.Forms.ComboBox();
            this.groupboxWindowMode = new System.Windows.Forms.GroupBox();
            this.textboxWindowHeight = new System.Windows.Forms.TextBox();
            this.labelWindowHeight = new System.Windows.Forms.Label();
            this.textboxWindowWidth = new System.Windows.Forms.TextBox();
            this.labelWindowWidth = new System.Windows.Forms.Label();
            this.tabpageLayout = new System.Windows.Forms.TabPage();
            this.comboboxLayout = new System.Windows.Forms.ComboBox();
            this.labelLayout = new System.Windows.Forms.Label();
            this.pictureboxLayout = new System.Windows.Forms.PictureBox();
            this.tabpageAppearance = new System.Windows.Forms.TabPage();
            this.groupboxBackColor = new System.Windows.Forms.GroupBox();
            this.buttonBackColorOriginal = new System.Windows.Forms.Button();
            this.buttonBackColor = new System.Windows.Forms.Button();
            this.labelBackColor = new System.Windows.Forms.Label();
            this.groupboxInterfaceElements = new System.Windows.Forms.GroupBox();
            this.labelCab = new System.Windows.Forms.Label();
            this.comboboxCab = new System.Windows.Forms.ComboBox();
            this.checkboxCustomSelection = new System.Windows.Forms.CheckBox();
            this.checkboxShake = new System.Windows.Forms.CheckBox();
            this.checkboxStop = new System.Windows.Forms.CheckBox();
            this.checkboxSignal = new System.Windows.Forms.CheckBox();
            this.checkboxPitch = new System.Windows.Forms.CheckBox();
            this.checkboxStation = new System.Windows.Forms.CheckBox();
            this.checkboxCurve = new System.Windows.Forms.CheckBox();
            this.checkboxMarker = new System.Windows.Forms.CheckBox();
            this.checkboxSpeedLimit = new System.Windows.Forms.CheckBox();
            this.tabpageLanguage = new System.Windows.Forms.TabPage();
            this.labelLanguages = new System.Windows.Forms.Label();
            this.listboxLanguages = new System.Windows.Forms.ListBox();
            this.buttonRun = new System.Windows.Forms.Button();
            this.buttonRestore = new System.Windows.Forms.Button();
            this.buttonPatch = new System.Windows.Forms.Button();
            this.pictureboxLogo = new System.Windows.Forms.PictureBox();
            this.labelBlue = new System.Windows.Forms.Label();
            this.labelGreen = new System.Windows.Forms.Label();
            this.labelBorderBlue = new System.Windows.Forms.Label();
            this.labelBorderGreen = new System.Windows.Forms.Label();
            this.labelBorderVertical = new System.Windows.Forms.Label();
            this.labelBorderLogo = new System.Windows.Forms.Label();
            this.labelBorderVersion = new System.Windows.Forms.Label();
            this.pictureboxVersion = new System.Windows.Forms.PictureBox();
            this.labelVersion = new System.Windows.Forms.Label();
            this.labelLogo = new System.Windows.Forms.Label();
            this.tabcontrolFunctions.SuspendLayout();
            this.tabpageDisplay.SuspendLayout();
            this.groupboxViewingDistance.SuspendLayout();
            this.groupboxDisplayMode.SuspendLayout();
            this.groupboxFullscreenMode.SuspendLayout();
            this.panelFullscreenCustom.SuspendLayout();
            this.groupboxWindowMode.SuspendLayout();
            this.tabpageLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureboxLayout)).BeginInit();
            this.tabpageAppearance.SuspendLayout();
            this.groupboxBackColor.SuspendLayout();
            this.groupboxInterfaceElements.SuspendLayout();
            this.tabpageLanguage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureboxLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureboxVersion)).BeginInit();
            this.SuspendLayout();
            // 
            // labelPurple
            // 
            this.labelPurple.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.labelPurple.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(204)))));
            this.labelPurple.Location = new System.Drawing.Point(0, 208);
            this.labelPurple.Name = "labelPurple";
            this.labelPurple.Size = new System.Drawing.Size(80, 22);
            this.labelPurple.TabIndex = 12;
            // 
            // tabcontrolFunctions
            // 
            this.tabcontrolFunctions.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabcontrolFunctions.Controls.Add(this.tabpageDisplay);
            this.tabcontrolFunctions.Controls.Add(this.tabpageLayout);
            this.tabcontrolFunctions.Controls.Add(this.tabpageAppearance);
            this.tabcontrolFunctions.Controls.Add(this.tabpageLanguage);
            this.tabcontrolFunctions.Enabled = false;
            this.tabcontrolFunctions.Location = new System.Drawing.Point(88, 48);
            this.tabcontrolFunctions.Name = "tabcontrolFunctions";
            this.tabcontrolFunctions.SelectedIndex = 0;
            this.tabcontrolFunctions.Size = new System.Drawing.Size(366, 174);
            this.tabcontrolFunctions.TabIndex = 7;
            // 
            // tabpageDisplay
            // 
            this.tabpageDisplay.Controls.Add(this.groupboxViewingDistance);
            this.tabpageDisplay.Controls.Add(this.groupboxDisplayMode);
            this.tabpageDisplay.Controls.Add(this.groupboxFullscreenMode);
            this.tabpageDisplay.Controls.Add(this.groupboxWindowMode);
            this.tabpageDisplay.Location = new System.Drawing.Point(4, 22);
            this.tabpageDisplay.Name = "tabpageDisplay";
            this.tabpageDisplay.Padding = new System.Windows.Forms.Padding(3);
            this.tabpageDisplay.Size = new System.Drawing.Size(358, 148);
            this.tabpageDisplay.TabIndex = 3;
            this.tabpageDisplay.Text = "Display";
            this.tabpageDisplay.UseVisualStyleBackColor = true;
            // 
            // groupboxViewingDistance
            // 
            this.groupboxViewingDistance.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupboxViewingDistance.Controls.Add(this.comboboxViewingDistance);
            this.groupboxViewingDistance.Location = new System.Drawing.Point(232, 8);
            this.groupboxViewingDistance.Name = "groupboxViewingDistance";
            this.groupboxViewingDistance.Size = new System.Drawing.Size(118, 48);
            this.groupboxViewingDistance.TabIndex = 1;
            this.groupboxViewingDistance.TabStop = false;
            this.groupboxViewingDistance.Text = "Viewing distance";
            // 
            // comboboxViewingDistance
            // 
            this.comboboxViewingDistance.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comboboxViewingDistance.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboboxViewingDistance.FormattingEnabled = true;
            this.comboboxViewingDistance.Items.AddRange(new object[] {
            "25",
            "50",
            "75",
            "100",
            "125",
            "150",
            "175",
            "200",
            "225",
            "250",
            "275",
            "300",
            "325",
            "350",
            "375",
            "400",
            "425",
            "450",
            "475",
            "500",
            "525",
            "550",
            "575",
            "600"});
            this.comboboxViewingDistance.Location = new System.Drawing.Point(8, 20);
            this.comboboxViewingDistance.Name = "comboboxViewingDistance";
            this.comboboxViewingDistance.Size = new System.Drawing.Size(102, 21);
            this.comboboxViewingDistance.TabIndex = 0;
            // 
            // groupboxDisplayMode
            // 
            this.groupboxDisplayMode.Controls.Add(this.radiobuttonFullscreenMode);
            this.groupboxDisplayMode.Controls.Add(this.radiobuttonWindowMode);
            this.groupboxDisplayMode.Location = new System.Drawing.Point(8, 8);
            this.groupboxDisplayMode.Name = "groupboxDisplayMode";
            this.groupboxDisplayMode.Size = new System.Drawing.Size(216, 48);
            this.groupboxDisplayMode.TabIndex = 0;
            this.groupboxDisplayMode.TabStop = false;
            this.groupboxDisplayMode.Text = "Display mode";
            // 
            // radiobuttonFullscreenMode
            // 
            this.radiobuttonFullscreenMode.AutoSize = true;
            this.radiobuttonFullscreenMode.Location = new System.Drawing.Point(104, 24);
            this.radiobuttonFullscreenMode.Name = "radiobuttonFullscreenMode";
            this.radiobuttonFullscreenMode.Size = new System.Drawing.Size(102, 17);
            this.radiobuttonFullscreenMode.TabIndex = 1;
            this.radiobuttonFullscreenMode.Text = "Fullscreen mode";
            this.radiobuttonFullscreenMode.UseVisualStyleBackColor = true;
            // 
            // radiobuttonWindowMode
            // 
            this.radiobuttonWindowMode.AutoSize = true;
            this.radiobuttonWindowMode.Checked = true;
            this.radiobuttonWindowMode.Location = new System.Drawing.Point(8, 24);
            this.radiobuttonWindowMode.Name = "radiobuttonWindowMode";
            this.radiobuttonWindowMode.Size = new System.Drawing.Size(93, 17);
            this.radiobuttonWindowMode.TabIndex = 0;
            this.radiobuttonWindowMode.TabStop = true;
            this.radiobuttonWindowMode.Text = "Window mode";
            this.radiobuttonWindowMode.UseVisualStyleBackColor = true;
            // 
            // groupboxFullscreenMode
            // 
            this.groupboxFullscreenMode.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupboxFullscreenMode.Controls.Add(this.panelFullscreenCustom);
            this.groupboxFullscreenMode.Controls.Add(this.comboboxFullscreenResolution);
            this.groupboxFullscreenMode.Location = new System.Drawing.Point(128, 64);
            this.groupboxFullscreenMode.Name = "groupboxFullscreenMode";
            this.groupboxFullscreenMode.Size = new System.Drawing.Size(222, 78);
            this.groupboxFullscreenMode.TabIndex = 3;
            this.groupboxFullscreenMode.TabStop = false;
            this.groupboxFullscreenMode.Text = "Fullscreen mode";
            // 
            // panelFullscreenCustom
            // 
            this.panelFullscreenCustom.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelFullscreenCustom.Controls.Add(this.labelFullscreenHertz);
            this.panelFullscreenCustom.Controls.Add(this.textboxFullscreenFrequency);
            this.panelFullscreenCustom.Controls.Add(this.labelFullscreenBits);
            this.panelFullscreenCustom.Controls.Add(this.textboxFullscreenBitsPerPixel);
            this.panelFullscreenCustom.Controls.Add(this.labelFullscreenComma);
            this.panelFullscreenCustom.Controls.Add(this.labelFullscreenTimes);
            this.panelFullscreenCustom.Controls.Add(this.textboxFullscreenHeight);
            this.panelFullscreenCustom.Controls.Add(this.textboxFullscreenWidth);
            this.panelFullscreenCustom.Location = new System.Drawing.Point(8, 48);
            this.panelFullscreenCustom.Name = "panelFullscreenCustom";
            this.panelFullscreenCustom.Size = new System.Drawing.Size(206, 28);
            this.panelFullscreenCustom.TabIndex = 1;
            this.panelFullscreenCustom.Visible = false;
            // 
            // labelFullscreenHertz
            // 
            this.labelFullscreenHertz.AutoSize = true;
            this.labelFullscreenHertz.Location = new System.Drawing.Point(184, 8);
            this.labelFullscreenHertz.Name = "labelFullscreenHertz";
            this.labelFullscreenHertz.Size = new System.Drawing.Size(20, 13);
            this.labelFullscreenHertz.TabIndex = 7;
            this.labelFullscreenHertz.Text = "Hz";
            // 
            // textboxFullscreenFrequency
            // 
            this.textboxFullscreenFrequency.Location = new System.Drawing.Point(152, 4);
            this.textboxFullscreenFrequency.Name = "textboxFullscreenFrequency";
            this.textboxFullscreenFrequency.Size = new System.Drawing.Size(32, 20);
            this.textboxFullscreenFrequency.TabIndex = 6;
            // 
            // labelFullscreenBits
            // 
            this.labelFullscreenBits.AutoSize = true;
            this.labelFullscreenBits.Location = new System.Drawing.Point(128, 8);
            this.labelFullscreenBits.Name = "labelFullscreenBits";
            this.labelFullscreenBits.Size = new System.Drawing.Size(24, 13);
            this.labelFullscreenBits.TabIndex = 5;
            this.labelFullscreenBits.Text = "bit, ";
            // 
            // textboxFullscreenBitsPerPixel
            // 
            this.textboxFullscreenBitsPerPixel.Location = new System.Drawing.Point(96, 4);
            this.textboxFullscreenBitsPerPixel.Name = "textboxFullscreenBitsPerPixel";
            this.textboxFullscreenBitsPerPixel.Size = new System.Drawing.Size(32, 20);
            this.textboxFullscreenBitsPerPixel.TabIndex = 4;
            // 
            // labelFullscreenComma
            // 
            this.labelFullscreenComma.AutoSize = true;
            this.labelFullscreenComma.Location = new System.Drawing.Point(80, 8);
            this.labelFullscreenComma.Name = "labelFullscreenComma";
            this.labelFullscreenComma.Size = new System.Drawing.Size(13, 13);
            this.labelFullscreenComma.TabIndex = 3;
            this.labelFullscreenComma.Text = ", ";
            // 
            // labelFullscreenTimes
            // 
            this.labelFullscreenTimes.AutoSize = true;
            this.labelFullscreenTimes.Location = new System.Drawing.Point(34, 8);
            this.labelFullscreenTimes.Name = "labelFullscreenTimes";
            this.labelFullscreenTimes.Size = new System.Drawing.Size(12, 13);
            this.labelFullscreenTimes.TabIndex = 1;
            this.labelFullscreenTimes.Text = "x";
            // 
            // textboxFullscreenHeight
            // 
            this.textboxFullscreenHeight.Location = new System.Drawing.Point(48, 4);
            this.textboxFullscreenHeight.Name = "textboxFullscreenHeight";
            this.textboxFullscreenHeight.Size = new System.Drawing.Size(32, 20);
            this.textboxFullscreenHeight.TabIndex = 2;
            // 
            // textboxFullscreenWidth
            // 
            this.textboxFullscreenWidth.Location = new System.Drawing.Point(0, 4);
            this.textboxFullscreenWidth.Name = "textboxFullscreenWidth";
            this.textboxFullscreenWidth.Size = new System.Drawing.Size(32, 20);
            this.textboxFullscreenWidth.TabIndex = 0;
            // 
            // comboboxFullscreenResolution
            // 
            this.comboboxFullscreenResolution.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comboboxFullscreenResolution.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboboxFullscreenResolution.FormattingEnabled = true;
            this.comboboxFullscreenResolution.Location = new System.Drawing.Point(8, 24);
            this.comboboxFullscreenResolution.Name = "comboboxFullscreenResolution";
            this.comboboxFullscreenResolution.Size = new System.Drawing.Size(206, 21);
            this.comboboxFullscreenResolution.TabIndex = 0;
            this.comboboxFullscreenResolution.SelectedIndexChanged += new System.EventHandler(this.comboboxFullscreenResolution_SelectedIndexChanged);
            // 
            // groupboxWindowMode
            // 
            this.groupboxWindowMode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.groupboxWindowMode.Controls.Add(this.textboxWindowHeight);
            this.groupboxWindowMode.Controls.Add(this.labelWindowHeight);
            this.groupboxWindowMode.Controls.Add(this.textboxWindowWidth);
            this.groupboxWindowMode.Controls.Add(this.labelWindowWidth);
            this.groupboxWindowMode.Location = new System.Drawing.Point(8, 64);
            this.groupboxWindowMode.Name = "groupboxWindowMode";
            this.groupboxWindowMode.Size = new System.Drawing.Size(112, 78);
            this.groupboxWindowMode.TabIndex = 2;
            this.groupboxWindowMode.TabStop = false;
            this.groupboxWindowMode.Text = "Window mode";
            // 
            // textboxWindowHeight
            // 
            this.textboxWindowHeight.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textboxWindowHeight.Location = new System.Drawing.Point(64, 48);
            this.textboxWindowHeight.Name = "textboxWindowHeight";
            this.textboxWindowHeight.Size = new System.Drawing.Size(40, 20);
            this.textboxWindowHeight.TabIndex = 3;
            // 
            // labelWindowHeight
            // 
            this.labelWindowHeight.Location = new System.Drawing.Point(8, 48);
            this.labelWindowHeight.Name = "labelWindowHeight";
            this.labelWindowHeight.Size = new System.Drawing.Size(56, 16);
            this.labelWindowHeight.TabIndex = 2;
            this.labelWindowHeight.Text = "Height:";
            this.labelWindowHeight.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // textboxWindowWidth
            // 
            this.textboxWindowWidth.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textboxWindowWidth.Location = new System.Drawing.Point(64, 24);
            this.textboxWindowWidth.Name = "textboxWindowWidth";
            this.textboxWindowWidth.Size = new System.Drawing.Size(40, 20);
            this.textboxWindowWidth.TabIndex = 1;
            // 
            // labelWindowWidth
            // 
            this.labelWindowWidth.Location = new System.Drawing.Point(8, 24);
            this.labelWindowWidth.Name = "labelWindowWidth";
            this.labelWindowWidth.Size = new System.Drawing.Size(56, 16);
            this.labelWindowWidth.TabIndex = 0;
            this.labelWindowWidth.Text = "Width:";
            this.labelWindowWidth.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tabpageLayout
            // 
            this.tabpageLayout.Controls.Add(this.comboboxLayout);
            this.tabpageLayout.Controls.Add(this.labelLayout);
            this.tabpageLayout.Controls.Add(this.pictureboxLayout);
            this.tabpageLayout.Location = new System.Drawing.Point(4, 22);
            this.tabpageLayout.Name = "tabpageLayout";
            this.tabpageLayout.Padding = new System.Windows.Forms.Padding(3);
            this.tabpageLayout.Size = new System.Drawing.Size(358, 148);
            this.tabpageLayout.TabIndex = 4;
            this.tabpageLayout.Text = "Layout";
            this.tabpageLayout.UseVisualStyleBackColor = true;
            // 
            // comboboxLayout
            // 
            this.comboboxLayout.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comboboxLayout.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboboxLayout.FormattingEnabled = true;
            this.comboboxLayout.Items.AddRange(new object[] {
            "Classic",
            "Condensed (at least 800x600)",
            "Compact (at least 800x600)",
            "Full screen (at least 800x600)"});
            this.comboboxLayout.Location = new System.Drawing.Point(176, 8);
            this.comboboxLayout.Name = "comboboxLayout";
            this.comboboxLayout.Size = new System.Drawing.Size(176, 21);
            this.comboboxLayout.TabIndex = 0;
            this.comboboxLayout.SelectedIndexChanged += new System.EventHandler(this.comboboxLayout_SelectedIndexChanged);
            // 
            // labelLayout
            // 
            this.labelLayout.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelLayout.AutoEllipsis = true;
            this.labelLayout.Location = new System.Drawing.Point(176, 32);
            this.labelLayout.Name = "labelLayout";
            this.labelLayout.Size = new System.Drawing.Size(176, 112);
            this.labelLayout.TabIndex = 1;
            this.labelLayout.Text = "[info]";
            // 
            // pictureboxLayout
            // 
            this.pictureboxLayout.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.pictureboxLayout.Location = new System.Drawing.Point(8, 8);
            this.pictureboxLayout.Name = "pictureboxLayout";
            this.pictureboxLayout.Size = new System.Drawing.Size(160, 136);
            this.pictureboxLayout.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureboxLayout.TabIndex = 0;
            this.pictureboxLayout.TabStop = false;
            // 
            // tabpageAppearance
            // 
            this.tabpageAppearance.Controls.Add(this.groupboxBackColor);
            this.tabpageAppearance.Controls.Add(this.groupboxInterfaceElements);
            this.tabpageAppearance.Location = new System.Drawing.Point(4, 22);
            this.tabpageAppearance.Name = "tabpageAppearance";
            this.tabpageAppearance.Padding = new System.Windows.Forms.Padding(3);
            this.tabpageAppearance.Size = new System.Drawing.Size(358, 148);
            this.tabpageAppearance.TabIndex = 0;
            this.tabpageAppearance.Text = "Appearance";
            this.tabpageAppearance.UseVisualStyleBackColor = true;
            // 
            // groupboxBackColor
            // 
            this.groupboxBackColor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupboxBackColor.Controls.Add(this.buttonBackColorOriginal);
            this.groupboxBackColor.Controls.Add(this.buttonBackColor);
            this.groupboxBackColor.Controls.Add(this.labelBackColor);
            this.groupboxBackColor.Location = new System.Drawing.Point(264, 8);
            this.groupboxBackColor.Name = "groupboxBackColor";
            this.groupboxBackColor.Size = new System.Drawing.Size(88, 136);
            this.groupboxBackColor.TabIndex = 1;
            this.groupboxBackColor.TabStop = false;
            this.groupboxBackColor.Text = "Background";
            // 
            // buttonBackColorOriginal
            // 
            this.buttonBackColorOriginal.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonBackColorOriginal.Location = new System.Drawing.Point(8, 104);
            this.buttonBackColorOriginal.Name = "buttonBackColorOriginal";
            this.buttonBackColorOriginal.Size = new System.Drawing.Size(72, 24);
            this.buttonBackColorOriginal.TabIndex = 2;
            this.buttonBackColorOriginal.Text = "Original";
            this.buttonBackColorOriginal.UseVisualStyleBackColor = true;
            this.buttonBackColorOriginal.Click += new System.EventHandler(this.buttonBackColorOriginal_Click);
            // 
            // buttonBackColor
            // 
            this.buttonBackColor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonBackColor.Location = new System.Drawing.Point(8, 80);
            this.buttonBackColor.Name = "buttonBackColor";
            this.buttonBackColor.Size = new System.Drawing.Size(72, 24);
            this.buttonBackColor.TabIndex = 1;
            this.buttonBackColor.Text = "Color...";
            this.buttonBackColor.UseVisualStyleBackColor = true;
            this.buttonBackColor.Click += new System.EventHandler(this.buttonBackColor_Click);
            // 
            // labelBackColor
            // 
            this.labelBackColor.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelBackColor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.labelBackColor.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelBackColor.Location = new System.Drawing.Point(8, 24);
            this.labelBackColor.Name = "labelBackColor";
            this.labelBackColor.Size = new System.Drawing.Size(72, 48);
            this.labelBackColor.TabIndex = 0;
            // 
            // groupboxInterfaceElements
            // 
            this.groupboxInterfaceElements.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupboxInterfaceElements.Controls.Add(this.labelCab);
            this.groupboxInterfaceElements.Controls.Add(this.comboboxCab);
            this.groupboxInterfaceElements.Controls.Add(this.checkboxCustomSelection);
            this.groupboxInterfaceElements.Controls.Add(this.checkboxShake);
            this.groupboxInterfaceElements.Controls.Add(this.checkboxStop);
            this.groupboxInterfaceElements.Controls.Add(this.checkboxSignal);
            this.groupboxInterfaceElements.Controls.Add(this.checkboxPitch);
            this.groupboxInterfaceElements.Controls.Add(this.checkboxStation);
            this.groupboxInterfaceElements.Controls.Add(this.checkboxCurve);
            this.groupboxInterfaceElements.Controls.Add(this.checkboxMarker);
            this.groupboxInterfaceElements.Controls.Add(this.checkboxSpeedLimit);
            this.groupboxInterfaceElements.Location = new System.Drawing.Point(8, 8);
            this.groupboxInterfaceElements.Name = "groupboxInterfaceElements";
            this.groupboxInterfaceElements.Size = new System.Drawing.Size(248, 136);
            this.groupboxInterfaceElements.TabIndex = 0;
            this.groupboxInterfaceElements.TabStop = false;
            this.groupboxInterfaceElements.Text = "Interface elements";
            // 
            // labelCab
            // 
            this.labelCab.AutoSize = true;
            this.labelCab.Location = new System.Drawing.Point(120, 40);
            this.labelCab.Name = "labelCab";
            this.labelCab.Size = new System.Drawing.Size(89, 13);
            this.labelCab.TabIndex = 8;
            this.labelCab.Text = "Cab interpolation:";
            // 
            // comboboxCab
            // 
            this.comboboxCab.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboboxCab.FormattingEnabled = true;
            this.comboboxCab.Items.AddRange(new object[] {
            "(Invisible)",
            "(Original size)",
            "Nearest neighbor",
            "Bilinear",
            "Bicubic"});
            this.comboboxCab.Location = new System.Drawing.Point(120, 56);
            this.comboboxCab.Name = "comboboxCab";
            this.comboboxCab.Size = new System.Drawing.Size(120, 21);
            this.comboboxCab.TabIndex = 9;
            this.comboboxCab.SelectedIndexChanged += new System.EventHandler(this.comboboxCab_SelectedIndexChanged);
            // 
            // checkboxCustomSelection
            // 
            this.checkboxCustomSelection.BackColor = System.Drawing.Color.Transparent;
            this.checkboxCustomSelection.Location = new System.Drawing.Point(120, 80);
            this.checkboxCustomSelection.Name = "checkboxCustomSelection";
            this.checkboxCustomSelection.Size = new System.Drawing.Size(128, 56);
            this.checkboxCustomSelection.TabIndex = 10;
            this.checkboxCustomSelection.Text = "Display custom route and train selection on BVE startup";
            this.checkboxCustomSelection.UseVisualStyleBackColor = false;
            this.checkboxCustomSelection.CheckedChanged += new System.EventHandler(this.checkboxCustomSelection_CheckedChanged);
            // 
            // checkboxShake
            // 
            this.checkboxShake.AutoSize = true;
            this.checkboxShake.Checked = true;
            this.checkboxShake.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkboxShake.Location = new System.Drawing.Point(120, 16);
            this.checkboxShake.Name = "checkboxShake";
            this.checkboxShake.Size = new System.Drawing.Size(100, 17);
            this.checkboxShake.TabIndex = 7;
            this.checkboxShake.Text = "Shake indicator";
            this.checkboxShake.UseVisualStyleBackColor = true;
            // 
            // checkboxStop
            // 
            this.checkboxStop.AutoSize = true;
            this.checkboxStop.Checked = true;
            this.checkboxStop.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkboxStop.Location = new System.Drawing.Point(8, 112);
            this.checkboxStop.Name = "checkboxStop";
            this.checkboxStop.Size = new System.Drawing.Size(91, 17);
            this.checkboxStop.TabIndex = 6;
            this.checkboxStop.Text = "Stop indicator";
            this.checkboxStop.UseVisualStyleBackColor = true;
            // 
            // checkboxSignal
            // 
            this.checkboxSignal.AutoSize = true;
            this.checkboxSignal.Checked = true;
            this.checkboxSignal.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkboxSignal.Location = new System.Drawing.Point(8, 16);
            this.checkboxSignal.Name = "checkboxSignal";
            this.checkboxSignal.Size = new System.Drawing.Size(95, 17);
            this.checkboxSignal.TabIndex = 0;
            this.checkboxSignal.Text = "Signal preview";
            this.checkboxSignal.UseVisualStyleBackColor = true;
            // 
            // checkboxPitch
            // 
            this.checkboxPitch.AutoSize = true;
            this.checkboxPitch.Checked = true;
            this.checkboxPitch.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkboxPitch.Location = new System.Drawing.Point(8, 96);
            this.checkboxPitch.Name = "checkboxPitch";
            this.checkboxPitch.Size = new System.Drawing.Size(98, 17);
            this.checkboxPitch.TabIndex = 5;
            this.checkboxPitch.Text = "Pitch indication";
            this.checkboxPitch.UseVisualStyleBackColor = true;
            // 
            // checkboxStation
            // 
            this.checkboxStation.AutoSize = true;
            this.checkboxStation.Checked = true;
            this.checkboxStation.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkboxStation.Location = new System.Drawing.Point(8, 32);
            this.checkboxStation.Name = "checkboxStation";
            this.checkboxStation.Size = new System.Drawing.Size(99, 17);
            this.checkboxStation.TabIndex = 1;
            this.checkboxStation.Text = "Station preview";
            this.checkboxStation.UseVisualStyleBackColor = true;
            // 
            // checkboxCurve
            // 
            this.checkboxCurve.AutoSize = true;
            this.checkboxCurve.Checked = true;
            this.checkboxCurve.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkboxCurve.Location = new System.Drawing.Point(8, 80);
            this.checkboxCurve.Name = "checkboxCurve";
            this.checkboxCurve.Size = new System.Drawing.Size(102, 17);
            this.checkboxCurve.TabIndex = 4;
            this.checkboxCurve.Text = "Curve indication";
            this.checkboxCurve.UseVisualStyleBackColor = true;
            // 
            // checkboxMarker
            // 
            this.checkboxMarker.AutoSize = true;
            this.checkboxMarker.Checked = true;
            this.checkboxMarker.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkboxMarker.Location = new System.Drawing.Point(8, 48);
            this.checkboxMarker.Name = "checkboxMarker";
            this.checkboxMarker.Size = new System.Drawing.Size(59, 17);
            this.checkboxMarker.TabIndex = 2;
            this.checkboxMarker.Text = "Marker";
            this.checkboxMarker.UseVisualStyleBackColor = true;
            // 
            // checkboxSpeedLimit
            // 
            this.checkboxSpeedLimit.AutoSize = true;
            this.checkboxSpeedLimit.Checked = true;
            this.checkboxSpeedLimit.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkboxSpeedLimit.Location = new System.Drawing.Point(8, 64);
            this.checkboxSpeedLimit.Name = "checkboxSpeedLimit";
            this.checkboxSpeedLimit.Size = new System.Drawing.Size(77, 17);
            this.checkboxSpeedLimit.TabIndex = 3;
            this.checkboxSpeedLimit.Text = "Speed limit";
            this.checkboxSpeedLimit.UseVisualStyleBackColor = true;
            // 
            // tabpageLanguage
            // 
            this.tabpageLanguage.Controls.Add(this.labelLanguages);
            this.tabpageLanguage.Controls.Add(this.listboxLanguages);
            this.tabpageLanguage.Location = new System.Drawing.Point(4, 22);
            this.tabpageLanguage.Name = "tabpageLanguage";
            this.tabpageLanguage.Padding = new System.Windows.Forms.Padding(3);
            this.tabpageLanguage.Size = new System.Drawing.Size(358, 148);
            this.tabpageLanguage.TabIndex = 5;
            this.tabpageLanguage.Text = "Interface language";
            this.tabpageLanguage.UseVisualStyleBackColor = true;
            // 
            // labelLanguages
            // 
            this.labelLanguages.AutoSize = true;
            this.labelLanguages.ForeColor = System.Drawing.Color.Black;
            this.labelLanguages.Location = new System.Drawing.Point(8, 16);
            this.labelLanguages.Name = "labelLanguages";
            this.labelLanguages.Size = new System.Drawing.Size(203, 13);
            this.labelLanguages.TabIndex = 0;
            this.labelLanguages.Text = "Select the interface language for this tool:";
            // 
            // listboxLanguages
            // 
            this.listboxLanguages.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listboxLanguages.FormattingEnabled = true;
            this.listboxLanguages.Location = new System.Drawing.Point(8, 32);
            this.listboxLanguages.Name = "listboxLanguages";
            this.listboxLanguages.ScrollAlwaysVisible = true;
            this.listboxLanguages.Size = new System.Drawing.Size(344, 108);
            this.listboxLanguages.TabIndex = 1;
            this.listboxLanguages.SelectedIndexChanged += new System.EventHandler(this.listboxLanguages_SelectedIndexChanged);
            // 
            // buttonRun
            // 
            this.buttonRun.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonRun.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.buttonRun.BackColor = System.Drawing.SystemColors.Control;
            this.buttonRun.Image = ((System.Drawing.Image)(resources.GetObject("buttonRun.Image")));
            this.buttonRun.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonRun.Location = new System.Drawing.Point(262, 8);
            this.buttonRun.Name = "buttonRun";
            this.buttonRun.Size = new System.Drawing.Size(112, 24);
            this.buttonRun.TabIndex = 2;
            this.buttonRun.Text = "Patch and run";
            this.buttonRun.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonRun.UseVisualStyleBackColor = true;
            this.buttonRun.Click += new System.EventHandler(this.buttonRun_Click);
            // 
            // buttonRestore
            // 
            this.buttonRestore.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.buttonRestore.BackColor = System.Drawing.SystemColors.Control;
            this.buttonRestore.Image = ((System.Drawing.Image)(resources.GetObject("buttonRestore.Image")));
            this.buttonRestore.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonRestore.Location = new System.Drawing.Point(88, 8);
            this.buttonRestore.Name = "buttonRestore";
            this.buttonRestore.Size = new System.Drawing.Size(80, 24);
            this.buttonRestore.TabIndex = 1;
            this.buttonRestore.Text = "Restore";
            this.buttonRestore.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonRestore.UseVisualStyleBackColor = true;
            this.buttonRestore.Click += new System.EventHandler(this.buttonRestore_Click);
            // 
            // buttonPatch
            // 
            this.buttonPatch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonPatch.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.buttonPatch.BackColor = System.Drawing.SystemColors.Control;
            this.buttonPatch.Image = ((System.Drawing.Image)(resources.GetObject("buttonPatch.Image")));
            this.buttonPatch.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonPatch.Location = new System.Drawing.Point(382, 8);
            this.buttonPatch.Name = "buttonPatch";
            this.buttonPatch.Size = new System.Drawing.Size(72, 24);
            this.buttonPatch.TabIndex = 3;
            this.buttonPatch.Text = "Patch";
            this.buttonPatch.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonPatch.UseVisualStyleBackColor = true;
            this.buttonPatch.Click += new System.EventHandler(this.buttonPatch_Click);
            // 
            // pictureboxLogo
            // 
            this.pictureboxLogo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(224)))));
            this.pictureboxLogo.Image = ((System.Drawing.Image)(resources.GetObject("pictureboxLogo.Image")));
            this.pictureboxLogo.Location = new System.Drawing.Point(0, 0);
            this.pictureboxLogo.Name = "pictureboxLogo";
            this.pictureboxLogo.Size = new System.Drawing.Size(80, 72);
            this.pictureboxLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureboxLogo.TabIndex = 6;
            this.pictureboxLogo.TabStop = false;
            // 
            // labelBlue
            // 
            this.labelBlue.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelBlue.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(224)))));
            this.labelBlue.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelBlue.ForeColor = System.Drawing.Color.White;
            this.labelBlue.Location = new System.Drawing.Point(80, 0);
            this.labelBlue.Name = "labelBlue";
            this.labelBlue.Size = new System.Drawing.Size(382, 20);
            this.labelBlue.TabIndex = 0;
            // 
            // labelGreen
            // 
            this.labelGreen.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelGreen.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(204)))), ((int)(((byte)(153)))));
            this.labelGreen.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelGreen.ForeColor = System.Drawing.Color.White;
            this.labelGreen.Location = new System.Drawing.Point(80, 20);
            this.labelGreen.Name = "labelGreen";
            this.labelGreen.Size = new System.Drawing.Size(382, 20);
            this.labelGreen.TabIndex = 5;
            // 
            // labelBorderBlue
            // 
            this.labelBorderBlue.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelBorderBlue.BackColor = System.Drawing.Color.White;
            this.labelBorderBlue.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelBorderBlue.ForeColor = System.Drawing.Color.White;
            this.labelBorderBlue.Location = new System.Drawing.Point(80, 20);
            this.labelBorderBlue.Name = "labelBorderBlue";
            this.labelBorderBlue.Size = new System.Drawing.Size(382, 2);
            this.labelBorderBlue.TabIndex = 4;
            // 
            // labelBorderGreen
            // 
            this.labelBorderGreen.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelBorderGreen.BackColor = System.Drawing.Color.White;
            this.labelBorderGreen.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelBorderGreen.ForeColor = System.Drawing.Color.White;
            this.labelBorderGreen.Location = new System.Drawing.Point(80, 40);
            this.labelBorderGreen.Name = "labelBorderGreen";
            this.labelBorderGreen.Size = new System.Drawing.Size(382, 2);
            this.labelBorderGreen.TabIndex = 6;
            // 
            // labelBorderVertical
            // 
            this.labelBorderVertical.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.labelBorderVertical.BackColor = System.Drawing.Color.White;
            this.labelBorderVertical.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelBorderVertical.ForeColor = System.Drawing.Color.White;
            this.labelBorderVertical.Location = new System.Drawing.Point(80, 20);
            this.labelBorderVertical.Name = "labelBorderVertical";
            this.labelBorderVertical.Size = new System.Drawing.Size(2, 210);
            this.labelBorderVertical.TabIndex = 8;
            // 
            // labelBorderLogo
            // 
            this.labelBorderLogo.BackColor = System.Drawing.Color.White;
            this.labelBorderLogo.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelBorderLogo.ForeColor = System.Drawing.Color.White;
            this.labelBorderLogo.Location = new System.Drawing.Point(0, 80);
            this.labelBorderLogo.Name = "labelBorderLogo";
            this.labelBorderLogo.Size = new System.Drawing.Size(80, 2);
            this.labelBorderLogo.TabIndex = 10;
            // 
            // labelBorderVersion
            // 
            this.labelBorderVersion.BackColor = System.Drawing.Color.White;
            this.labelBorderVersion.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelBorderVersion.ForeColor = System.Drawing.Color.White;
            this.labelBorderVersion.Location = new System.Drawing.Point(0, 208);
            this.labelBorderVersion.Name = "labelBorderVersion";
            this.labelBorderVersion.Size = new System.Drawing.Size(80, 2);
            this.labelBorderVersion.TabIndex = 11;
            // 
            // pictureboxVersion
            // 
            this.pictureboxVersion.BackColor = System.Drawing.Color.Black;
            this.pictureboxVersion.Image = ((System.Drawing.Image)(resources.GetObject("pictureboxVersion.Image")));
            this.pictureboxVersion.Location = new System.Drawing.Point(0, 80);
            this.pictureboxVersion.Name = "pictureboxVersion";
            this.pictureboxVersion.Size = new System.Drawing.Size(80, 128);
            this.pictureboxVersion.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureboxVersion.TabIndex = 17;
            this.pictureboxVersion.TabStop = false;
            // 
            // labelVersion
            // 
            this.labelVersion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelVersion.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(204)))));
            this.labelVersion.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelVersion.ForeColor = System.Drawing.Color.White;
            this.labelVersion.Location = new System.Drawing.Point(8, 212);
            this.labelVersion.Name = "labelVersion";
            this.labelVersion.Size = new System.Drawing.Size(64, 16);
            this.labelVersion.TabIndex = 13;
            this.labelVersion.Text = "[version]";
            this.labelVersion.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labelLogo
            // 
            this.labelLogo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(224)))));
            this.labelLogo.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelLogo.ForeColor = System.Drawing.Color.White;
            this.labelLogo.Location = new System.Drawing.Point(0, 72);
            this.labelLogo.Name = "labelLogo";
            this.labelLogo.Size = new System.Drawing.Size(80, 8);
            this.labelLogo.TabIndex = 9;
            // 
            // formChanger
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(232)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(462, 230);
            this.Controls.Add(this.buttonPatch);
            this.Controls.Add(this.buttonRun);
            this.Controls.Add(this.buttonRestore);
            this.Controls.Add(this.labelBorderGreen);
            this.Controls.Add(this.labelBorderBlue);
            this.Controls.Add(this.labelBorderVertical);
            this.Controls.Add(this.labelBorderVersion);
            this.Controls.Add(this.labelBorderLogo);
            this.Controls.Add(this.labelLogo);
            this.Controls.Add(this.labelVersion);
            this.Controls.Add(this.labelPurple);
            this.Controls.Add(this.tabcontrolFunctions);
            this.Controls.Add(this.pictureboxLogo);
            this.Controls.Add(this.labelGreen);
            this.Controls.Add(this.labelBlue);
            this.Controls.Add(this.pictureboxVersion);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "formChanger";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Resolution Changer for BVE Trainsim v2.6.0.3";
            this.Shown += new System.EventHandler(this.formChanger_Shown);
            this.tabcontrolFunctions.ResumeLayout(false);
            this.tabpageDisplay.ResumeLayout(false);
            this.groupboxViewingDistance.ResumeLayout(false);
            this.groupboxDisplayMode.ResumeLayout(false);
            this.groupboxDisplayMode.PerformLayout();
            this.groupboxFullscreenMode.ResumeLayout(false);
            this.panelFullscreenCustom.ResumeLayout(false);
            this.panelFullscreenCustom.PerformLayout();
            this.groupboxWindowMode.ResumeLayout(false);
            this.groupboxWindowMode.PerformLayout();
            this.tabpageLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureboxLayout)).EndInit();
            this.tabpageAppearance.ResumeLayout(false);
            this.groupboxBackColor.ResumeLayout(false);
            this.groupboxInterfaceElements.ResumeLayout(false);
            this.groupboxInterfaceElements.PerformLayout();
            this.tabpageLanguage.ResumeLayout(false);
            this.tabpageLanguage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureboxLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureboxVersion)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Dispose checks this container for null before disposing it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button buttonPatch;
        private System.Windows.Forms.PictureBox pictureboxLogo;
        private System.Windows.Forms.Button buttonRestore;
        private System.Windows.Forms.Button buttonRun;
        private System.Windows.Forms.Label labelPurple;
        /// <summary>
        /// Disabled until formChanger_Shown completes without closing the form.
        /// </summary>
        private System.Windows.Forms.TabControl tabcontrolFunctions;
        private System.Windows.Forms.TabPage tabpageDisplay;
        private System.Windows.Forms.TabPage tabpageAppearance;
        private System.Windows.Forms.TabPage tabpageLayout;
        private System.Windows.Forms.PictureBox pictureboxLayout;
        private System.Windows.Forms.Label labelLayout;
        private System.Windows.Forms.Label labelBlue;
        private System.Windows.Forms.Label labelGreen;
        private System.Windows.Forms.Label labelBorderBlue;
        private System.Windows.Forms.Label labelBorderGreen;
        private System.Windows.Forms.Label labelBorderVertical;
        private System.Windows.Forms.Label labelBorderLogo;
        private System.Windows.Forms.Label labelBorderVersion;
        private System.Windows.Forms.PictureBox pictureboxVersion;
        private System.Windows.Forms.Label labelVersion;
        /// <summary>
        /// The selected index is the layout number saved in Cfg.Layout and used throughout
        /// PatchBVE.
        /// </summary>
        private System.Windows.Forms.ComboBox comboboxLayout;
        private System.Windows.Forms.CheckBox checkboxSpeedLimit;
        private System.Windows.Forms.CheckBox checkboxMarker;
        private System.Windows.Forms.CheckBox checkboxStation;
        private System.Windows.Forms.CheckBox checkboxSignal;
        private System.Windows.Forms.GroupBox groupboxInterfaceElements;
        private System.Windows.Forms.CheckBox checkboxPitch;
        private System.Windows.Forms.CheckBox checkboxCurve;
        private System.Windows.Forms.GroupBox groupboxWindowMode;
        private System.Windows.Forms.GroupBox groupboxFullscreenMode;
        private System.Windows.Forms.TextBox textboxWindowHeight;
        private System.Windows.Forms.Label labelWindowHeight;
        private System.Windows.Forms.TextBox textboxWindowWidth;
        private System.Windows.Forms.Label labelWindowWidth;
        private System.Windows.Forms.GroupBox groupboxDisplayMode;
        private System.Windows.Forms.RadioButton radiobuttonFullscreenMode;
        private System.Windows.Forms.RadioButton radiobuttonWindowMode;
        private System.Windows.Forms.CheckBox checkboxStop;
        private System.Windows.Forms.CheckBox checkboxShake;
        private System.Windows.Forms.GroupBox groupboxViewingDistance;
        /// <summary>
        /// Its selected index, not the distance text, is read from and written to the registry.
        /// </summary>
        private System.Windows.Forms.ComboBox comboboxViewingDistance;
        private System.Windows.Forms.Label labelLogo;
        /// <summary>
        /// Items 0 to n-1 mirror DisplayResolutions, and item n is the custom entry.
        /// </summary>
        private System.Windows.Forms.ComboBox comboboxFullscreenResolution;
        /// <summary>
        /// Shown only while the custom entry is selected or a fullscreen value failed to parse. Its
        /// text boxes are parsed either way.
        /// </summary>
        private System.Windows.Forms.Panel panelFullscreenCustom;
        private System.Windows.Forms.Label labelFullscreenHertz;
        private System.Windows.Forms.TextBox textboxFullscreenFrequency;
        private System.Windows.Forms.Label labelFullscreenBits;
        private System.Windows.Forms.TextBox textboxFullscreenBitsPerPixel;
        private System.Windows.Forms.Label labelFullscreenComma;
        private System.Windows.Forms.Label labelFullscreenTimes;
        private System.Windows.Forms.TextBox textboxFullscreenHeight;
        private System.Windows.Forms.TextBox textboxFullscreenWidth;
        private System.Windows.Forms.GroupBox groupboxBackColor;
        private System.Windows.Forms.Button buttonBackColor;
        /// <summary>
        /// Its BackColor stores the chosen background colour for saving and patching.
        /// </summary>
        private System.Windows.Forms.Label labelBackColor;
        private System.Windows.Forms.Button buttonBackColorOriginal;
        private System.Windows.Forms.TabPage tabpageLanguage;
        /// <summary>
        /// Tag holds the file-name array aligned with the items, set once the list is built.
        /// </summary>
        private System.Windows.Forms.ListBox listboxLanguages;
        private System.Windows.Forms.Label labelLanguages;
        /// <summary>
        /// Must be ticked for a scaled cab; the cab and custom-selection handlers enforce this in
        /// both directions.
        /// </summary>
        private System.Windows.Forms.CheckBox checkboxCustomSelection;
        private System.Windows.Forms.Label labelCab;
        /// <summary>
        /// The selected index is cast directly to CabInterpolationMethod when saving and patching.
        /// </summary>
        private System.Windows.Forms.ComboBox comboboxCab;
    }
}
