// Stand-in for the simulator: the tests use it as BVE.exe, so that Game.exe is a program that
// can be seen to run. It writes the file "ran" into its working directory.
internal static class Program
{
    private static void Main()
    {
        System.IO.File.WriteAllText("ran", System.Environment.CurrentDirectory);
    }
}
