using System;
using System.Diagnostics;
using System.IO;
using EldeRen.Utils;
using Xunit;

namespace Parts.Tests
{
    // 394_EldeRenUtils: Cabs.MakeCab runs cabwiz.exe from a given folder on an .inf file.
    public class CabsTests : IDisposable
    {
        readonly string dir = Path.Combine(Path.GetTempPath(), "cabs-" + Guid.NewGuid().ToString("N"));
        public CabsTests() { Directory.CreateDirectory(dir); }
        public void Dispose() { Directory.Delete(dir, true); }

        [Fact]
        public void MakeCab_RunsCabwizOnTheFileAndShowsOnlyItsErrorLines()
        {
            // A cabwiz.exe made for the test: records its arguments, prints two lines, exits with 3.
            string cabwiz = Path.Combine(dir, "cabwiz.exe");
            File.WriteAllText(cabwiz,
                "#!/bin/sh\n" +
                "for a in \"$@\"; do echo \"[$a]\"; done > \"$(dirname \"$0\")/args.txt\"\n" +
                "echo 'Processing inf'\n" +
                "echo 'Error: missing section' >&2\n" +
                "exit 3\n");
            Process.Start("chmod", "+x \"" + cabwiz + "\"").WaitForExit();
            string inf = Path.Combine(dir, "my app.inf");

            var console = new StringWriter();
            TextWriter previous = Console.Out;
            Console.SetOut(console);
            int code;
            try
            {
                code = Cabs.MakeCab(inf, dir);
            }
            finally
            {
                Console.SetOut(previous);
            }

            Assert.Equal(3, code);
            Assert.Equal("[" + inf + "]\n", File.ReadAllText(Path.Combine(dir, "args.txt")));
            Assert.Equal("Error: missing section" + Environment.NewLine, console.ToString());
        }
    }
}
