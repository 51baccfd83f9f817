using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Security.Cryptography;
using System.Windows.Forms;
using Microsoft.Win32;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace ResChangerBve2.Tests
{
    /// <summary>
    /// Drives the program's form as a user would. The runner is started from the test output
    /// folder, so that folder is the program's own (Application.StartupPath): each test lays out
    /// BVE.exe and the other files there and removes them again. Every message box that appears
    /// is closed, and its text kept in Messages.
    /// </summary>
    public abstract class FormDriver : IDisposable
    {
        protected static readonly string Folder = Application.StartupPath;
        protected const string SettingsKey = @"Software\VB and VBA Program Settings\BVE\Settings";
        protected readonly List<string> Messages = new List<string>();
        protected formChanger Changer;
        private readonly Timer MessageBoxCloser = new Timer();

        protected FormDriver()
        {
            Environment.SetEnvironmentVariable("DISPLAY_MODES", "640x480x16@60 640x480x32@60 800x600x32@75");
            MessageBoxCloser.Interval = 20;
            MessageBoxCloser.Tick += delegate
            {
                List<Form> Boxes = new List<Form>();
                foreach (Form Open in Application.OpenForms)
                {
                    if (Open.GetType().Name == "MessageBoxForm") Boxes.Add(Open);
                }
                foreach (Form Box in Boxes)
                {
                    Messages.Add((string)Box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(Box));
                    Box.Close();
                }
            };
            MessageBoxCloser.Start();
        }

        protected static string PathOf(string Name)
        {
            return Path.Combine(Folder, Name);
        }

        /// <summary>The stand-in simulator: a small program, padded past the last patch offset.</summary>
        protected static byte[] StandIn()
        {
            byte[] Program = File.ReadAllBytes(PathOf("GameStandIn.exe"));
            Array.Resize(ref Program, 240000);
            return Program;
        }

        /// <summary>Puts the stand-in in place as BVE.exe and opens the form, handed its MD5.</summary>
        protected void Open()
        {
            if (!File.Exists(PathOf("BVE.exe")) & !File.Exists(PathOf("BVE.exe.original")))
            {
                File.WriteAllBytes(PathOf("BVE.exe"), StandIn());
            }
            Open(StandInChecksum());
        }

        protected static byte[] StandInChecksum()
        {
            return MD5.Create().ComputeHash(StandIn());
        }

        /// <summary>Opens the form with the given reference checksum and waits until it has been shown.</summary>
        protected void Open(byte[] Checksum)
        {
            Changer = new formChanger();
            typeof(formChanger).GetField("ReferenceChecksum", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(Changer, Checksum);
            bool Shown = false;
            Changer.Shown += delegate { Shown = true; };
            Changer.Show();
            while (!Shown)
            {
                Application.DoEvents();
            }
        }

        /// <summary>Reads a value that the patch wrote into Game.exe.</summary>
        protected static BinaryReader Game(long Offset)
        {
            BinaryReader Reader = new BinaryReader(new MemoryStream(File.ReadAllBytes(PathOf("Game.exe"))));
            Reader.BaseStream.Position = Offset;
            return Reader;
        }

        protected T Get<T>(string Name) where T : Control
        {
            return (T)Changer.Controls.Find(Name, true)[0];
        }

        /// <summary>The custom fullscreen fields: width, height, bits per pixel and frequency.</summary>
        protected TextBox[] FullscreenFields()
        {
            return new[] { Get<TextBox>("textboxFullscreenWidth"), Get<TextBox>("textboxFullscreenHeight"), Get<TextBox>("textboxFullscreenBitsPerPixel"), Get<TextBox>("textboxFullscreenFrequency") };
        }

        protected void Click(string Name)
        {
            Get<Button>(Name).PerformClick();
            Application.DoEvents();
        }

        public void Dispose()
        {
            MessageBoxCloser.Dispose();
            if (Changer != null && !Changer.IsDisposed)
            {
                Changer.Close();
            }
            foreach (string Name in Directory.GetFiles(Folder))
            {
                string FileName = Path.GetFileName(Name);
                if (FileName.StartsWith("BVE.exe") | FileName == "Game.exe" | FileName == "ran" | FileName == "ResChangerBve2.cfg" | FileName.StartsWith("resch2_"))
                {
                    File.Delete(Name);
                }
            }
            using (RegistryKey Key = Registry.CurrentUser.OpenSubKey(SettingsKey, true))
            {
                if (Key != null) Key.DeleteValue("DrawDistance", false);
            }
        }
    }
}
