using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using RenteVel;
using RenteVel.Commands;
using RenteVel.Installations;
using Xunit;

namespace Parts.Tests
{
    using ValmeTo = RenteVel.ValmeTo; // 362's URLHandler declares a namespace ValmeTo

    /// <summary>
    /// The installation selector (718_RenteVel, programs/RenteVel). Its saved custom locations live
    /// under LocalApplicationData, which Mono takes from XDG_DATA_HOME: each test points that (for
    /// the whole process, while it runs) at a temp folder of its own. An installation is a folder holding EldeRen.exe; a copy of log4net.dll
    /// serves, being an assembly without the product's InfoHelper but with a version.
    /// </summary>
    public class RenteVelTests : IDisposable
    {
        private readonly string m_Dir;
        private readonly string m_OldDataHome;

        public RenteVelTests()
        {
            m_Dir = Path.Combine(Path.GetTempPath(), "rentevel-tests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(m_Dir);
            m_OldDataHome = Environment.GetEnvironmentVariable("XDG_DATA_HOME");
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", Path.Combine(m_Dir, "data"));
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", m_OldDataHome);
            Directory.Delete(m_Dir, true);
        }

        private static readonly string VersionedAssembly = typeof(log4net.LogManager).Assembly.Location;

        private string Installation(string name)
        {
            string folder = Path.Combine(m_Dir, name);
            Directory.CreateDirectory(folder);
            File.Copy(VersionedAssembly, Path.Combine(folder, "EldeRen.exe"));
            return folder;
        }

        private static object CallProgram(string method, params object[] args)
        {
            Type program = Assembly.Load("RenteVel").GetType("RenteVel.Program", true);
            return program.GetMethod(method, BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, args);
        }

        private static (CommandType Type, string Parameter) Parse(params string[] args)
        {
            return ((CommandType, string))CallProgram("GetCommandType", new object[] { args });
        }

        [Fact]
        public void CommandLine_GivesTheCommandThatMainRuns()
        {
            var command = Parse("openkb:/kbs/Sales/Sales.gxw");

            Assert.Equal((CommandType.OpenKB, "/kbs/Sales/Sales.gxw"), command);
            Assert.IsType<OpenKnowledgeBaseCommand>(CallProgram("GetCommandExecutor", command.Type, command.Parameter));
        }

        [Theory]
        [InlineData("GX:do%20it", CommandType.External, "do%20it")]
        [InlineData("OpenKB:", CommandType.OpenKB, "")]
        [InlineData("kb:x", CommandType.Unknown, null)]
        public void CommandLine_MatchesPrefixesWithoutCase(string arg, CommandType type, string parameter)
        {
            Assert.Equal((type, parameter), Parse(arg));
        }

        [Fact]
        public void CommandLine_OtherThanOneArgumentIsUnknown()
        {
            Assert.Equal((CommandType.Unknown, (string)null), Parse("gx:a", "gx:b"));
        }

        [Fact]
        public void CustomLocations_SavedFoldersComeBackAsTheirExes()
        {
            CustomLocationsHandler.SaveCustomLocations(new[] { "/opt/one", "/opt/two" });

            var items = CustomLocationsHandler.GetAll().ToList();

            Assert.Equal(new[] { "/opt/one/EldeRen.exe", "/opt/two/EldeRen.exe" }, items.Select(i => i.InstanceFullPath));
            Assert.All(items, i => Assert.Equal(InstanceType.Custom, i.Type));
        }

        [Fact]
        public void CustomLocations_MissingOrUnreadableFileGivesNone()
        {
            Assert.Empty(CustomLocationsHandler.GetAll());

            CustomLocationsHandler.SaveCustomLocations(new[] { "/opt/one" });
            string file = Directory.GetFiles(Path.Combine(m_Dir, "data"), "KnownLocations.xml", SearchOption.AllDirectories).Single();
            File.WriteAllText(file, "<CustomLocations><Location path=");
            Assert.Empty(CustomLocationsHandler.GetAll());
        }

        [Fact]
        public void Installations_OnlyThoseWhoseExeExistsAreListed()
        {
            string present = Installation("present");
            CustomLocationsHandler.SaveCustomLocations(new[] { Path.Combine(m_Dir, "gone"), present });

            var items = InstallationsHandler.GetAll().Where(i => i.Type == InstanceType.Custom);

            Assert.Equal(new[] { Path.Combine(present, "EldeRen.exe") }, items.Select(i => i.InstanceFullPath));
        }

        /// <summary>
        /// Runs the public static <paramref name="probe"/> of this class in a child mono (the C# shell)
        /// whose assembly path (MONO_PATH) holds Parts.dll, as a program started from its own folder
        /// has it. In-process it can't run: the product-name loader's sandbox domain takes the
        /// folder of Mono's default domain, which under the test runner is the runner's.
        /// </summary>
        private string RunProbe(string probe)
        {
            string bin = AppDomain.CurrentDomain.BaseDirectory;
            string script = Path.Combine(m_Dir, "probe.cs");
            File.WriteAllText(script, "Console.Write(System.Reflection.Assembly.LoadFrom(@\"" + Path.Combine(bin, "Parts.Tests.dll")
                + "\").GetType(\"Parts.Tests.RenteVelTests\").GetMethod(\"" + probe + "\").Invoke(null, new object[] { @\"" + m_Dir + "\" }));");
            var psi = new ProcessStartInfo("csharp", "\"" + script + "\"") { UseShellExecute = false, RedirectStandardOutput = true };
            psi.EnvironmentVariables["MONO_PATH"] = bin;
            psi.EnvironmentVariables["MONO_REGISTRY_PATH"] = Path.Combine(m_Dir, "registry");
            using (Process p = Process.Start(psi))
            {
                string output = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                return output;
            }
        }

        public static string ProductNameProbe(string dir)
        {
            return InstallationProductNameLoader.LoadProductName(Path.Combine(dir, "plain", "EldeRen.exe"));
        }

        [Fact]
        public void ProductName_OfAnExeWithoutTheProductsInfoHelperIsItsFileVersion()
        {
            Installation("plain");

            Assert.Equal("EldeRen - " + FileVersionInfo.GetVersionInfo(VersionedAssembly).ProductVersion, RunProbe(nameof(ProductNameProbe)));
        }

        /// <summary>
        /// Saves dir/mine as a custom location, registers dir/v18 as installed version 18 (and a
        /// version 17 key with no InstallDir), shows the selector and tells what it lists.
        /// </summary>
        public static string SelectorProbe(string dir)
        {
            CustomLocationsHandler.SaveCustomLocations(new[] { Path.Combine(dir, "mine") });
            using (RegistryKey setup = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Wow6432Node\JalnoRa\Setup"))
            {
                setup.CreateSubKey("18").SetValue("InstallDir", Path.Combine(dir, "v18"));
                setup.CreateSubKey("17").SetValue("Language", "eng");
            }
            using (var form = new ValmeTo())
            {
                form.Show();
                var listView = (ListView)typeof(ValmeTo).GetField("listView", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                var btnOpen = (Button)typeof(ValmeTo).GetField("btnOpen", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                var lines = listView.Items.Cast<ListViewItem>().Select(i => i.Group.Name + " | " + i.SubItems[0].Text + " | " + i.SubItems[1].Text + (i.Selected ? " | selected" : ""));
                string result = string.Join("\n", lines) + "\nopen " + btnOpen.Enabled;
                form.Close();
                return result;
            }
        }

        [Fact]
        public void Selector_ListsCustomAndInstalledVersionsAndSelectsTheFirst()
        {
            string mine = Installation("mine");
            string v18 = Installation("v18");
            string name = "EldeRen - " + FileVersionInfo.GetVersionInfo(VersionedAssembly).ProductVersion;

            Assert.Equal("custom | " + name + " | " + mine + " | selected\ninstalled | " + name + " | " + v18 + "\nopen True", RunProbe(nameof(SelectorProbe)));
        }

        [Fact]
        public void OpenKB_StartsTheWorkspacesInstallationOnTheKBFolder()
        {
            string installation = Path.Combine(m_Dir, "v18");
            Directory.CreateDirectory(installation);
            string calls = Path.Combine(m_Dir, "calls.txt");
            File.WriteAllText(Path.Combine(installation, "EldeRen.exe"), "#!/bin/sh\necho \"[$*]\" >> '" + calls + "'\n");
            Process.Start("chmod", "+x " + Path.Combine(installation, "EldeRen.exe")).WaitForExit();
            // The program's own company and product names (the namespace of its Main) name the folder.
            string locations = Path.Combine(m_Dir, "data", "RenteVel", "RenteVel");
            Directory.CreateDirectory(locations);
            File.WriteAllText(Path.Combine(locations, "KnownLocations.xml"), "<CustomLocations><Location path=\"" + installation + "\" /></CustomLocations>");
            string kb = Path.Combine(m_Dir, "Sales");
            Directory.CreateDirectory(kb);
            File.WriteAllText(Path.Combine(kb, "Sales.gxw"), "<Workspace><InstallationPath>" + installation + "/</InstallationPath></Workspace>");

            var psi = new ProcessStartInfo("mono", "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "RenteVel.exe") + "\" \"openkb:" + Path.Combine(kb, "Sales.gxw") + "\"") { UseShellExecute = false };
            using (Process p = Process.Start(psi))
                p.WaitForExit();
            for (int i = 0; i < 50 && !File.Exists(calls); i++)
                System.Threading.Thread.Sleep(100);

            Assert.Equal("[/KB:" + kb + "]\n", File.ReadAllText(calls));
        }

        [Fact]
        public void OpenKB_UnlistedInstallationOrMissingWorkspaceFindsNone()
        {
            MethodInfo getFromGxw = typeof(OpenKnowledgeBaseCommand).GetMethod("GetFromGxw", BindingFlags.NonPublic | BindingFlags.Instance);
            string gxw = Path.Combine(m_Dir, "Sales.gxw");
            File.WriteAllText(gxw, "<Workspace><InstallationPath>" + Installation("unlisted") + "</InstallationPath></Workspace>");

            Assert.Null(getFromGxw.Invoke(new OpenKnowledgeBaseCommand(gxw), null));
            Assert.Null(getFromGxw.Invoke(new OpenKnowledgeBaseCommand(Path.Combine(m_Dir, "none.gxw")), null));
        }
    }
}
