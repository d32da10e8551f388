using System.IO;
using Xunit;

namespace Parts.Tests
{
    public class SyriZoTests
    {
        // The build task's form: syriZo.exe "<script>" -r:<dll> -arg:csc="<csc path>"; the
        // script's Main gets the -arg values and its return value is the exit code.
        [Fact]
        public void Main_CompilesAndRunsTheScript_WithReferencesAndArguments()
        {
            string dir = ProgramRun.TempDir();
            File.WriteAllText(Path.Combine(dir, "bldtest.cs"),
                "using System; using System.Xml.Linq;\n" +
                "class Build { static int Main(string[] args) {\n" +
                "  Console.WriteLine(new XElement(\"args\", string.Join(\"|\", args)));\n" +
                "  return args.Length + 5; } }\n");

            string output;
            int exit = ProgramRun.Run(ProgramRun.Exe("syriZo"), dir, false, out output,
                Path.Combine(dir, "bldtest.cs"), "-r:System.Xml.dll", "-r:System.Xml.Linq.dll", "-arg:csc=/usr/bin/csc", "-arg:second");

            Assert.Equal(7, exit);
            Assert.Contains("<args>csc=/usr/bin/csc|second</args>", output);
            Directory.Delete(dir, true);
        }

        // No arguments, a missing file, a compile error, or an exception thrown by the script
        // end with -1 (255 as a process exit code) and say why; a parameterless void Main runs
        // and ends with 0.
        [Theory]
        [InlineData(null, 255, "Usage: syrizo")]
        [InlineData("", 255, "Could not find file")]
        [InlineData("class A { static void Main() {\n int x = \"s\"; } }", 255, "Line:2")]
        [InlineData("class A { static void Main() { throw new System.Exception(\"boom in script\"); } }", 255, "boom in script")]
        [InlineData("class A { static void Main() { System.Console.WriteLine(\"void main ran\"); } }", 0, "void main ran")]
        public void Main_ReportsEachOutcome(string script, int expectedExit, string expectedText)
        {
            string dir = ProgramRun.TempDir();
            string path = Path.Combine(dir, "bldcase.cs");
            if (!string.IsNullOrEmpty(script))
                File.WriteAllText(path, script);

            string output;
            int exit = script == null
                ? ProgramRun.Run(ProgramRun.Exe("syriZo"), dir, false, out output)
                : ProgramRun.Run(ProgramRun.Exe("syriZo"), dir, false, out output, path);

            Assert.Equal(expectedExit, exit);
            Assert.Contains(expectedText, output);
            Directory.Delete(dir, true);
        }
    }
}
