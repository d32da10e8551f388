using System.Diagnostics;
using System.IO;
using System.Threading;
using Xunit;

namespace Parts.Tests
{
    public class LauncherTests
    {
        // The IDE starts it as Launcher.exe <pid> "<folder>", with the relaunch arguments optional.
        [Theory]
        [InlineData(null, "[]")]
        [InlineData("/Open my.kb", "[/Open my.kb]")]
        public void Main_RunsInstallThenRelaunch_OnceTheCallerHasExited(string relaunchArgs, string relaunch)
        {
            string dir = ProgramRun.TempDir();
            ProgramRun.Recorder(dir, "Elderen.exe");
            string[] args = relaunchArgs == null
                ? new[] { ProgramRun.GonePid().ToString(), "\"" + dir + "\"" }
                : new[] { ProgramRun.GonePid().ToString(), "\"" + dir + "\"", relaunchArgs };

            Assert.Equal(0, ProgramRun.Run(ProgramRun.Exe("Launcher"), dir, false, out _, args));
            Assert.Equal(new[] { "[/Install]", relaunch }, ProgramRun.Calls(dir, 2));
            Directory.Delete(dir, true);
        }

        // Too few or too many arguments, a pid that is no number, or a caller still running: nothing is started.
        [Theory]
        [InlineData("GONE")]
        [InlineData("GONE", "DIR", "a", "b")]
        [InlineData("12x", "DIR")]
        [InlineData("LIVE", "DIR")]
        public void Main_StartsNothing_OnBadArgumentsOrALiveCaller(params string[] args)
        {
            string dir = ProgramRun.TempDir();
            ProgramRun.Recorder(dir, "Elderen.exe");
            for (int i = 0; i < args.Length; i++)
                args[i] = args[i] == "GONE" ? ProgramRun.GonePid().ToString()
                    : args[i] == "LIVE" ? Process.GetCurrentProcess().Id.ToString()
                    : args[i] == "DIR" ? dir : args[i];

            Assert.Equal(0, ProgramRun.Run(ProgramRun.Exe("Launcher"), dir, false, out _, args));
            Thread.Sleep(1000);
            Assert.Empty(ProgramRun.Calls(dir, 0));
            Directory.Delete(dir, true);
        }
    }
}
