using System;
using System.IO;
using Xunit;

namespace Parts.Tests
{
    public class ExtInstallerTests
    {
        // The layout the program expects: itself in a subfolder of the IDE's, the helpers
        // assembly it loads at start in the folder above (its Zipper serves only .zip files,
        // which these tests don't give, so Parts.dll takes that file's place), the IDE folder
        // with Genexus.exe and Packages\Patterns\, and the download folder with the register file.
        static string Layout(out string ide, out string tmp)
        {
            string root = ProgramRun.TempDir();
            Directory.CreateDirectory(Path.Combine(root, "AddIns"));
            File.Copy(ProgramRun.Exe("Jalnora.AddInManager.ExtInstaller"), Path.Combine(root, "AddIns", "Jalnora.AddInManager.ExtInstaller.exe"));
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Parts.dll"), Path.Combine(root, "Jalnora.Common.Helpers.dll"));
            ide = Path.Combine(root, "ide");
            Directory.CreateDirectory(Path.Combine(ide, "Packages", "Patterns"));
            ProgramRun.Recorder(ide, "Genexus.exe");
            tmp = Path.Combine(root, "tmp");
            Directory.CreateDirectory(tmp);
            return root;
        }

        static int Run(string root, out string output, params string[] args)
        {
            return ProgramRun.Run(Path.Combine(root, "AddIns", "Jalnora.AddInManager.ExtInstaller.exe"), root, true, out output, args);
        }

        // Once the IDE has exited, each registered extension goes to Packages\ and each pattern
        // to Packages\Patterns\ (a file listed twice once, other lines skipped, a file that fails
        // reported and the rest go on), then the IDE is run with /Install and relaunched.
        [Fact]
        public void Main_InstallsTheRegisteredFiles_ThenRunsTheIde()
        {
            string ide, tmp;
            string root = Layout(out ide, out tmp);
            File.WriteAllText(Path.Combine(tmp, "MyExt.dll"), "ext");
            File.WriteAllText(Path.Combine(tmp, "MyPattern.dll"), "pattern");
            string reg = Path.Combine(tmp, "install.reg");
            File.WriteAllText(reg,
                "<extension>:" + Path.Combine(tmp, "MyExt.dll") + "\r\n" +
                "<PATTERN>:" + Path.Combine(tmp, "MyPattern.dll") + "\r\n" +
                "<extension>:" + Path.Combine(tmp, "MyExt.dll") + "\r\n" +
                "not a register line\r\n" +
                "<extension>:" + Path.Combine(tmp, "Missing.dll") + "\r\n");

            string output;
            Assert.Equal(0, Run(root, out output, ProgramRun.GonePid().ToString(), "\"" + ide + "\"", tmp, reg, "/Open my.kb"));

            Assert.Contains("1) File MyExt.dll installed correctly.", output);
            Assert.Contains("2) File MyPattern.dll installed correctly.", output);
            Assert.Contains("3) Failed to install file Missing.dll.", output);
            Assert.Equal("ext", File.ReadAllText(Path.Combine(ide, "Packages", "MyExt.dll")));
            Assert.Equal("pattern", File.ReadAllText(Path.Combine(ide, "Packages", "Patterns", "MyPattern.dll")));
            Assert.False(File.Exists(reg));
            Assert.False(File.Exists(Path.Combine(tmp, "MyExt.dll")));
            Assert.Equal(new[] { "[/Install]", "[/Open my.kb]" }, ProgramRun.Calls(ide, 2));
            Directory.Delete(root, true);
        }

        // A registered .zip is unpacked by the helpers' Zipper (loaded from the file above the
        // program; Mono looks for its zip library beside the program) and its files go into
        // Packages\; the zip itself is removed.
        [Fact]
        public void Main_UnpacksARegisteredZipIntoPackages()
        {
            string ide, tmp;
            string root = Layout(out ide, out tmp);
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ICSharpCode.SharpZipLib.dll"), Path.Combine(root, "AddIns", "ICSharpCode.SharpZipLib.dll"));
            string zip = Path.Combine(tmp, "MyExt.zip");
            using (var archive = new System.IO.Compression.ZipArchive(File.Create(zip), System.IO.Compression.ZipArchiveMode.Create))
            {
                foreach (string name in new[] { "MyExt.Package.dll", "readme.txt" })
                    using (var writer = new StreamWriter(archive.CreateEntry(name).Open()))
                        writer.Write("content of " + name);
            }
            string reg = Path.Combine(tmp, "install.reg");
            File.WriteAllText(reg, "<extension>:" + zip + "\r\n");

            string output;
            Assert.Equal(0, Run(root, out output, ProgramRun.GonePid().ToString(), ide, tmp, reg));

            Assert.Contains("1) File MyExt.zip installed correctly.", output);
            Assert.Equal("content of MyExt.Package.dll", File.ReadAllText(Path.Combine(ide, "Packages", "MyExt.Package.dll")));
            Assert.Equal("content of readme.txt", File.ReadAllText(Path.Combine(ide, "Packages", "readme.txt")));
            Assert.False(File.Exists(zip));
            Directory.Delete(root, true);
        }

        // Bad arguments print the usage and the reason, and install or start nothing.
        [Theory]
        [InlineData("1 IDE TMP", "")]
        [InlineData("12x IDE TMP REG", "Process ID is not correctly formed.")]
        [InlineData("1 NONE TMP REG", "Directory NONE not found.")]
        [InlineData("1 IDE NONE REG", "Directotry NONE not found.")]
        public void Main_RejectsBadArguments(string args, string reason)
        {
            string ide, tmp;
            string root = Layout(out ide, out tmp);
            string none = Path.Combine(root, "none");
            string[] argv = args.Replace("IDE", ide).Replace("TMP", tmp).Replace("REG", Path.Combine(tmp, "install.reg")).Replace("NONE", none).Split(' ');

            string output;
            Assert.Equal(0, Run(root, out output, argv));
            Assert.Contains(">> How to use: Jalnora.AddInManager.ExtInstaller.exe pid dir tmp reg [gxa]", output);
            Assert.Contains(">> An error was ocurred during installation: \n     * " + reason.Replace("NONE", none), output);
            Assert.Empty(ProgramRun.Calls(ide, 0));
            Directory.Delete(root, true);
        }
    }
}
