using System;
using System.Linq;
using System.Net;
using System.ServiceModel;
using System.ServiceModel.Syndication;
using EldeRen.Server.Contracts;
using EldeRen.Server.Services;
using Xunit;

namespace Parts.Tests
{
    /// <summary>
    /// The team server (issue 22): 511's syndication service hosted with WCF on a loopback port
    /// the way 166's console host opens its services (a ServiceHost on the server URL plus the
    /// .svc name, its default endpoint), and called over HTTP through 144's contract; and the
    /// console host itself, started from its Main.
    /// </summary>
    public class TeamServerTests
    {
        // Mono's WCF client leaves a completed TransactionScope as the calling thread's ambient
        // transaction, which fails every later connection opened on that thread (Npgsql enlists in
        // it): the call runs on a thread of its own.
        static Rss20FeedFormatter CallRevisions(string kbName, string versionName)
        {
            Rss20FeedFormatter answer = null;
            Exception error = null;
            var thread = new System.Threading.Thread(() =>
            {
                try { answer = CallRevisionsHere(kbName, versionName); }
                catch (Exception e) { error = e; }
            });
            thread.Start();
            thread.Join();
            if (error != null)
                throw error;
            return answer;
        }

        static Rss20FeedFormatter CallRevisionsHere(string kbName, string versionName)
        {
            var address = new Uri("http://127.0.0.1:" + ProgramRun.FreePort() + "/SyndicationService.svc");
            var host = new ServiceHost(typeof(SyndicationService), address);
            host.AddServiceEndpoint(typeof(ISyndicationService), new BasicHttpBinding(), "");
            host.Open();
            try
            {
                var factory = new ChannelFactory<ISyndicationService>(new BasicHttpBinding(), new EndpointAddress(address));
                try
                {
                    return factory.CreateChannel().GetRevisions(kbName, versionName);
                }
                finally
                {
                    factory.Abort();
                }
            }
            finally
            {
                host.Close();
            }
        }

        [Fact]
        public void SyndicationServiceAnswersOverHttpWithTheFeedItsHeaderNames()
        {
            Rss20FeedFormatter answer = CallRevisions("SampleKB", "Trunk");

            Assert.NotNull(answer.Feed);
            var categories = answer.Feed.Categories.Select(c => c.Name).ToList();
            Assert.Contains("Teamwork", categories);
            Assert.Contains("EldeRen Server", categories);
        }

        [Fact]
        public void ConsoleHostStopsAtTheLicenceCheckBeforeOpeningItsServices()
        {
            // 166's Main starts the business layer first; the licence lookup (Connector's server
            // licence, through the protection stand-ins, which give no licence information) fails,
            // so no service host is opened and the program ends in error.
            string output;
            int exitCode = ProgramRun.Run(ProgramRun.Exe("ConsoleHost"), ProgramRun.TempDir(), false, out output,
                "-s:http://localhost:" + ProgramRun.FreePort());

            Assert.NotEqual(0, exitCode);
            Assert.Contains("Initializing Elderen BL", output);
            Assert.Contains("GetDorveLiaLicense", output);
            Assert.DoesNotContain("Openning service", output);
            Assert.DoesNotContain("EldeRen Server Started", output);
        }

        [Fact]
        public void WithoutTheBusinessLayerStartedTheFeedHasNoRevisions()
        {
            // The licence check (BLManager.IsBLStarted, through Connector and the refusing
            // protection stand-ins, which give no licence information) fails inside the service;
            // the service logs it and answers with a feed that has no title and no revisions.
            Rss20FeedFormatter answer = CallRevisions("SampleKB", "Trunk");

            Assert.Empty(answer.Feed.Items);
            Assert.Equal("", answer.Feed.Title?.Text ?? "");
        }

        // The continuous-integration scheduler's procedure (192's getnextexecution), called as a
        // generated program calls it: after a last run, the next run is that time pushed forward
        // in whole periods (the hours after "/") until it passes now.
        [Fact]
        public void NextExecutionStepsTheLastRunForwardInWholePeriods()
        {
            var context = new GeneXus.Application.GxContext();
            DateTime lastRun = DateTime.Now.AddHours(-7);
            lastRun = lastRun.AddTicks(-(lastRun.Ticks % TimeSpan.TicksPerSecond));
            DateTime next;
            new Jalnora.NormeTra.getnextexecution(context).execute("15 (0-23)/6", lastRun, out next);
            Assert.Equal(lastRun.AddHours(12), next);
        }

        // A schedule of "never" gives no next run.
        [Fact]
        public void NeverScheduledHasNoNextExecution()
        {
            DateTime next;
            new Jalnora.NormeTra.getnextexecution(new GeneXus.Application.GxContext()).execute("never", DateTime.Now, out next);
            Assert.Equal(DateTime.MinValue, next);
        }

        // The activity log names its operations through 757's getoperationnamebyid, as 757's
        // dorveliaapi calls it for each logged operation; an unknown id has no name.
        [Fact]
        public void ActivityLogOperationNamesByTheirIds()
        {
            var context = new GeneXus.Application.GxContext();
            string name;
            new Jalnora.NormeTra.getoperationnamebyid(context).execute(2, out name);
            Assert.Equal("Commit", name);
            new Jalnora.NormeTra.getoperationnamebyid(context).execute(9, out name);
            Assert.Equal("", name);
            // And back, through 757's storageactivityloggetoperationidbyname (over normetraapi's
            // getoperationbyname): an unknown name gives 0, checkout's id.
            short id;
            new Jalnora.NormeTra.storageactivityloggetoperationidbyname(context).execute("commit", out id);
            Assert.Equal(2, id);
            new Jalnora.NormeTra.storageactivityloggetoperationidbyname(context).execute("nothing", out id);
            Assert.Equal(0, id);
        }

        // 448's westregionaddmodulestotree, as the west region's tree loader calls it: each enabled
        // server module that shows a tab panel becomes a leaf node opening its web component.
        [Fact]
        public void WestRegionTreeListsTheModulesShownInTabPanels()
        {
            var modules = Jalnora.Elderen.WebIdeProxy.Services.ModulesManager.ServerModules.Modules;
            int before = modules.Count;
            modules.Add(new Jalnora.Elderen.WebIdeProxy.Services.ServerModule { Enabled = true, ShowTabPanel = true, TabPanelText = "Builds", TabPanelWebComponent = "wcbuilds" });
            modules.Add(new Jalnora.Elderen.WebIdeProxy.Services.ServerModule { Enabled = true, TabPanelText = "Hidden", TabPanelWebComponent = "wchidden" });
            try
            {
                GeneXus.Utils.GXBaseCollection<Jalnora.NormeTra.SdtModelTreeNode> nodes;
                new Jalnora.NormeTra.westregionaddmodulestotree(new GeneXus.Application.GxContext()).execute(out nodes);
                Assert.Equal(new[] { "wcbuilds" }, nodes.Select(n => n.gxTpr_Id).ToArray());
                Assert.Equal("BUILDS", nodes[0].gxTpr_Text);
                Assert.Equal("Builds", nodes[0].gxTpr_Data.gxTpr_Moduleurl);
            }
            finally
            {
                modules.RemoveRange(before, 2);
            }
        }

        // The server's build tasks (678), run as MSBuild runs them: HostedKBs from a project file's
        // UsingTask under Mono's xbuild. The team development client (197's service, issue 24) is
        // not registered, so the task stops at NormeTraTask's availability check and fails the build.
        [Fact]
        public void HostedKBsTaskRunByMsBuildStopsWithoutTheTeamDevelopmentClient()
        {
            string dir = ProgramRun.TempDir();
            string project = System.IO.Path.Combine(dir, "hosted.proj");
            System.IO.File.WriteAllText(project, "<Project xmlns=\"http://schemas.microsoft.com/developer/msbuild/2003\" DefaultTargets=\"List\">" +
                "<UsingTask TaskName=\"NormeTra.MsBuild.Tasks.HostedKBs\" AssemblyFile=\"" + typeof(NormeTra.MsBuild.Tasks.HostedKBs).Assembly.Location + "\" />" +
                "<Target Name=\"List\"><HostedKBs ServerUri=\"http://localhost:" + ProgramRun.FreePort() + "/v1\" ServerUserName=\"admin\" ServerPassword=\"admin\" /></Target></Project>");
            var psi = new System.Diagnostics.ProcessStartInfo("xbuild", "/nologo \"" + project + "\"");
            psi.UseShellExecute = false;
            psi.WorkingDirectory = dir;
            psi.RedirectStandardOutput = psi.RedirectStandardError = true;
            string output;
            using (var p = System.Diagnostics.Process.Start(psi))
            {
                var err = p.StandardError.ReadToEndAsync();
                output = p.StandardOutput.ReadToEnd() + err.Result;
                p.WaitForExit();
            }
            Assert.Contains("Error executing task HostedKBs: TeamDev is not available", output);
            Assert.Contains("Build FAILED", output);
        }

        // 678's update task writes what it received to its OutputFile through FileSerializer, and
        // its commit task selects objects from an "@file" list beside names: both joined to 565's
        // ObjectListHelper (338's ObjectNameListHelper writes nothing and has no GetObjectsName).
        [Fact]
        public void UpdateTaskResultFileIsReadBackAsACommitSelection()
        {
            string file = System.IO.Path.Combine(ProgramRun.TempDir(), "updated.gxl");
            NormeTra.MsBuild.Tasks.Util.FileSerializer.Serialize(new System.Collections.Generic.List<Jalnora.Architecture.Common.Services.IExportItem>(), null, file);
            Assert.True(System.IO.File.Exists(file));
            var names = Elderen.MsBuild.Tasks.Helper.ObjectListHelper.GetObjectsName(null, "@" + file + ";Customer,Invoice,Customer").ToList();
            Assert.Equal(new[] { "Objects:Customer", "Objects:Invoice" }, names.Select(n => n.Key + ":" + n.Value));
        }

        // 302's convertresultrest copies a continuous-integration result, 298's SdtResultEO over
        // 271's Result (the entity its wrapper names), into the REST record the pipeline pages send.
        [Fact]
        public void ContinuousIntegrationResultIsCopiedToItsRestRecord()
        {
            var context = new GeneXus.Application.GxContext();
            var result = new Jalnora.NormeTra.SdtResultEO(context);
            result.ExternalInstance = new EldeRen.ContinuousIntegration.Common.Entities.Result(false, "no agent");
            Jalnora.NormeTra.SdtResultSDT sdt;
            new Jalnora.NormeTra.convertresultrest(context).execute(result, out sdt);
            Assert.False(sdt.gxTpr_Status);
            Assert.Equal("no agent", sdt.gxTpr_Message);
        }

        // 203's model tree handler, served as the server's web application maps it: it turns on
        // integrated security, so a caller who has not signed in is refused (401, which ASP.NET's
        // forms authentication turns into a redirect to its sign-in page) and gets no tree.
        [Fact]
        public void ModelTreeSendsACallerWhoIsNotSignedInToTheLoginPage()
        {
            var host = AspNetSite.Start<AspNetSite>("modeltree", "<configuration><system.web><httpHandlers>"
                + "<add verb=\"*\" path=\"amodeltreecategory.aspx\" type=\"Jalnora.NormeTra.amodeltreecategory, Parts\" />"
                + "</httpHandlers></system.web></configuration>");
            string answer = host.Process("amodeltreecategory.aspx", "Node=ROOT", "GET", null);
            Assert.StartsWith("302\n", answer);
            Assert.Contains("/login.aspx?ReturnUrl=%2famodeltreecategory.aspx%3fNode%3dROOT", answer);
        }

        [Fact]
        public void BackupReadsTheAccessManagerDatabaseFromTheServersWebConfigAndStopsAtSqlcmd()
        {
            // 227's backup, from a server folder laid out as it reads it: the exe in bin/, the
            // server's web.config beside bin/, the product's assemblies where its GX setting says.
            // It takes the access manager's database name from web.config, makes the backup folder
            // <root>/<service>/GAM, then stops at the backup command (cmd.exe and sqlcmd are not
            // here), before any knowledge base.
            string server = ProgramRun.TempDir(), bin = System.IO.Path.Combine(server, "bin"), root = System.IO.Path.Combine(server, "backups");
            System.IO.Directory.CreateDirectory(bin);
            string exe = System.IO.Path.Combine(bin, "DorveLiaBackup.exe");
            System.IO.File.Copy(ProgramRun.Exe("DorveLiaBackup"), exe);
            System.IO.File.WriteAllText(exe + ".config", "<configuration><appSettings><add key=\"GX\" value=\"" + AppDomain.CurrentDomain.BaseDirectory + "\" /></appSettings></configuration>");
            string output;
            Assert.Equal(1, ProgramRun.Run(exe, bin, true, out output, root, "srv1", "2", "30", "yyyyMMdd", "Full", "3", "localhost", "U", "sa", "pwd"));
            Assert.Contains("Error getting GAM database name", output);

            System.IO.File.WriteAllText(System.IO.Path.Combine(server, "web.config"), "<configuration><appSettings><add key=\"Connection-GAM-DB\" value=\"gam\" /></appSettings></configuration>");
            Assert.Equal(1, ProgramRun.Run(exe, bin, true, out output, root, "srv1", "2", "30", "yyyyMMdd", "Full", "3", "localhost", "U", "sa", "pwd"));
            Assert.Contains("Error backing up GAM database: Error backing up database.", output);
            Assert.True(System.IO.Directory.Exists(System.IO.Path.Combine(root, "srv1", "GAM")));
            Assert.DoesNotContain("Starting KB Backup", output);
        }

        [Fact]
        public void OldRepositoryInfoTakesTheVersionAndTheFirstLocalAdminsPassword()
        {
            // 472's agetoldrepoinfo, the access manager 2.0 conversion's first step: from the old
            // repository's export it writes Repository.Info (version, upgrade mark, the password
            // of the first user named admin whose authentication type is local).
            string from = ProgramRun.TempDir(), to = ProgramRun.TempDir();
            System.IO.File.WriteAllText(System.IO.Path.Combine(from, "Repository.json"), "{\"RepVer\":\" 2.0.5 \",\"RepUpg\":\"Y\"}\n");
            System.IO.File.WriteAllLines(System.IO.Path.Combine(from, "Users.json"), new[] {
                "{\"UserAutTypeName\":\"google\",\"UserName\":\"admin\",\"UserPwd\":\"g\"}", "",
                "{\"UserAutTypeName\":\" Local \",\"UserName\":\"admin\",\"UserPwd\":\"secret\"}",
                "{\"UserAutTypeName\":\"local\",\"UserName\":\"admin\",\"UserPwd\":\"later\"}" });
            string output;
            Assert.Equal(0, ProgramRun.Run(ProgramRun.Exe("agetoldrepoinfo"), from, true, out output, from, to));
            Assert.Equal(new[] { "2.0.5", "Y", "secret" }, System.IO.File.ReadAllLines(System.IO.Path.Combine(to, "Repository.Info")));
        }

        [Fact]
        public void ConvertedUsersKeepTheirPasswordsMarkedG20AndAnEmptyOneBecomesABlank()
        {
            // 436's aconvertjsons_gam2togam306: the old export's users are written to the new
            // Users.json, one a line, each password kept as the old encryption "g20".
            string from = ProgramRun.TempDir(), to = System.IO.Path.Combine(ProgramRun.TempDir(), "new");
            System.IO.File.WriteAllLines(System.IO.Path.Combine(from, "Users.json"), new[] {
                "{\"UserGUID\":\"u5\",\"UserName\":\"admin\",\"UserPwd\":\"secret\",\"UserGen\":\"M\"}", "",
                "{\"UserGUID\":\"u6\",\"UserName\":\"guest\",\"UserPwd\":\"\"}" });
            string output;
            Assert.Equal(0, ProgramRun.Run(ProgramRun.Exe("aconvertjsons_gam2togam306"), from, true, out output, from, to));
            var users = System.IO.File.ReadAllLines(System.IO.Path.Combine(to, "Users.json")).Select(l => Newtonsoft.Json.Linq.JObject.Parse(l)).ToList();
            Assert.Equal(new[] { "u5:secret:g20:M", "u6: :g20:" }, users.Select(u => u["UserGUID"] + ":" + u["UserPwd"] + ":" + u["UserPwdEncryption"] + ":" + u["UserGender"]));
        }

        private class ServiceManager : Jalnora.Layers.Framework.GxServiceManager { }

        [Fact]
        public void ServerServicesPackage_FoundByTheScan_LoadedByTheBLStart()
        {
            // 228's package, in its own assembly: the package manager's scan of the packages
            // folder finds it by its Package attribute, and the BL start (BLPackageChooser) loads it.
            string dir = ProgramRun.TempDir();
            string bin = System.IO.Path.GetDirectoryName(typeof(TeamServerTests).Assembly.Location);
            System.IO.File.Copy(System.IO.Path.Combine(bin, "Jalnora.Packages.NormeTra.Services.dll"), System.IO.Path.Combine(dir, "Jalnora.Packages.NormeTra.Services.dll"));
            var services = new ServiceManager();
            Jalnora.Architecture.Common.Services.Services.Provider = services;
            Jalnora.Architecture.Common.Packages.PackageChooser.Chooser = new Jalnora.Layers.Framework.BLPackageChooser();
            var manager = new Jalnora.Layers.Framework.GeneralPackageManager { PackagesDirectory = dir };
            var loaded = new System.Collections.Generic.List<string>();
            manager.PackageLoaded += (name, id) => loaded.Add(name);
            Jalnora.Architecture.Common.Packages.PackagesCatalog catalog = null;
            manager.LoadPackages(true, ref catalog);
            manager.InitializePackages(services);
            Assert.Equal(new[] { "NormeTra Common Services" }, loaded);
            Assert.NotNull(manager.GetPackage(typeof(Jalnora.Packages.NormeTra.Services.Package).GUID));
        }
    }
}
