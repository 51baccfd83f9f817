/*
 * Runs the start-up check through its three outcomes in one test: no BVE.exe, a BVE.exe whose MD5
 * does not match, and a matching one. Only the match keeps the form open, copies BVE.exe to
 * BVE.exe.original and loads the images.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace ResChangerBve2.Tests
{
    public class StartTests : FormDriver
    {
        [Fact]
        public void OpensOnlyBehindTheBveCheck()
        {
            byte[] Checksum = StandInChecksum();
            Open(Checksum);
            Assert.Equal("The BVE.exe could not be found in the working directory. Place this program inside the BVE 2 directory and run it from there.", Messages[0]);
            Assert.True(Changer.IsDisposed);

            File.WriteAllBytes(PathOf("BVE.exe"), new byte[] { 1, 2, 3 });
            Open(Checksum);
            Assert.StartsWith("The BVE.exe in the working directory is not version 2.6.0.3.", Messages[1]);
            Assert.True(Changer.IsDisposed);
            // A rejected file is not backed up.
            Assert.False(File.Exists(PathOf("BVE.exe.original")));

            File.WriteAllBytes(PathOf("BVE.exe"), StandIn());
            Open(Checksum);
            // No third message appears, because the passing check shows none.
            Assert.Equal(2, Messages.Count);
            Assert.Equal(StandIn(), File.ReadAllBytes(PathOf("BVE.exe.original")));
            Assert.True(Get<TabControl>("tabcontrolFunctions").Enabled);
            Assert.NotNull(Get<Button>("buttonPatch").Image);
            Assert.NotNull(Get<PictureBox>("pictureboxLayout").Image);
        }
    }
}
