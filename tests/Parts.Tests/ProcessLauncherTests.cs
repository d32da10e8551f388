using System.IO;
using Xunit;

namespace Parts.Tests
{
    public class ProcessLauncherTests
    {
        // Starting the file needs the Windows shell, which takes the quoted name the program
        // builds (Mono's does not), so only the rules around it are tested: no argument ends
        // with 0, a file that can't be started ends quietly with 1 instead of an unhandled
        // exception.
        [Theory]
        [InlineData(false, 0)]
        [InlineData(true, 1)]
        public void Main_ExitCode_ForNoArgumentOrAFileThatCannotStart(bool withPath, int expectedExit)
        {
            string dir = ProgramRun.TempDir();
            string output;
            int exit = withPath
                ? ProgramRun.Run(ProgramRun.Exe("ProcessLauncher"), dir, false, out output, Path.Combine(dir, "nothere", "Tool.exe"))
                : ProgramRun.Run(ProgramRun.Exe("ProcessLauncher"), dir, false, out output);

            Assert.Equal(expectedExit, exit);
            Assert.Equal("", output);
            Directory.Delete(dir, true);
        }
    }
}
