using System.Diagnostics;
using System.IO;

namespace Bve2Starter
{
    /// <summary>
    /// Written over BVE.exe by the patch: starts the patched simulator, Game.exe, from the
    /// starter's own folder and ends.
    /// </summary>
    internal static class Program
    {
        private static void Main()
        {
            string Folder = Path.GetDirectoryName(typeof(Program).Assembly.Location);
            ProcessStartInfo Info = new ProcessStartInfo(Path.Combine(Folder, "Game.exe"));
            Info.WorkingDirectory = Folder;
            Process.Start(Info);
        }
    }
}
