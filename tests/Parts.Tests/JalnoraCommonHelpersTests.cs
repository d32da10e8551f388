using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.Cache;
using Jalnora.Common.Helpers.Compression;
using Jalnora.Common.Helpers.IO;
using Jalnora.Common.Helpers.SharedMemory;
using Jalnora.Common.Helpers.Zip;
using Xunit;

namespace Parts.Tests
{
    public class JalnoraCommonHelpersTests
    {
        [Fact]
        public void Zipper_ZipsAFolderTreeAndExtractsItBack()
        {
            string root = ProgramRun.TempDir();
            string src = Path.Combine(root, "src");
            Directory.CreateDirectory(Path.Combine(src, "sub"));
            File.WriteAllText(Path.Combine(src, "a.txt"), "alpha");
            File.WriteAllText(Path.Combine(src, "sub", "b.txt"), "beta");
            string zip = Path.Combine(root, "out.zip");

            Zipper.ZipDirectory(src, zip, true);
            Assert.True(Zipper.IsZip(zip));
            Assert.Equal(new[] { "a.txt", "sub/b.txt" }, Zipper.GetFiles(zip).Keys.OrderBy(k => k));

            string dest = Path.Combine(root, "dest");
            Zipper.ExtractZip(zip, dest);
            Assert.Equal("alpha", File.ReadAllText(Path.Combine(dest, "a.txt")));
            Assert.Equal("beta", File.ReadAllText(Path.Combine(dest, "sub", "b.txt")));
            Directory.Delete(root, true);
        }

        [Fact]
        public void Zipper_MissingSourceThrowsFileNotFoundNamingIt()
        {
            string missing = Path.Combine(ProgramRun.TempDir(), "none.txt");
            var e = Assert.Throws<FileNotFoundException>(() => Zipper.ZipFile(missing, missing + ".zip"));
            Assert.Equal(missing, e.FileName);
            Assert.Contains(missing, e.Message);
        }

        // Short texts are compressed from one buffer, long ones (past the large-object limit)
        // streamed; both start with the byte count of the UTF-8 text.
        [Fact]
        public void Compressor_StringsRoundTripWithTheirLengthInFront()
        {
            foreach (string text in new[] { "añadir módulo", new string('x', 90000) + "ü" })
            {
                byte[] packed = Compressor.CompressString(text);
                Assert.Equal(Encoding.UTF8.GetByteCount(text), BitConverter.ToInt32(packed, 0));
                Assert.Equal(text, Compressor.DecompressString(packed));
            }
        }

        // A download copies the URL's content block by block with progress up to 100, then
        // reports completion; a URL that cannot be opened reports an error and a cancel.
        [Fact]
        public void HttpDownload_CopiesTheUrlOrReportsTheError()
        {
            string root = ProgramRun.TempDir();
            string source = Path.Combine(root, "source.bin");
            byte[] content = Enumerable.Range(0, 5000).Select(i => (byte)i).ToArray();
            File.WriteAllBytes(source, content);
            string destination = Path.Combine(root, "copy.bin");
            File.WriteAllText(destination, "old content");

            var events = new List<string>();
            var done = new ManualResetEvent(false);
            var download = new Jalnora.Common.Helpers.Net.HttpDownload();
            download.ProgressChanged += (sender, e) => { lock (events) events.Add(e.PercentDone.ToString()); };
            download.DownloadCompleted += delegate { lock (events) events.Add("completed"); done.Set(); };
            download.DownloadError += delegate { lock (events) events.Add("error"); };
            download.DownloadCanceled += delegate { lock (events) events.Add("canceled"); done.Set(); };

            download.StartDownload(new Uri(source).AbsoluteUri, destination);
            Assert.True(done.WaitOne(10000));
            Assert.Equal(content, File.ReadAllBytes(destination));
            Assert.Equal(new[] { "20", "40", "61", "81", "100", "completed" }, events);

            events.Clear();
            done.Reset();
            download.StartDownload(new Uri(Path.Combine(root, "missing.bin")).AbsoluteUri, destination);
            Assert.True(done.WaitOne(10000));
            Assert.Equal(new[] { "error", "canceled" }, events);
            Directory.Delete(root, true);
        }

        [Fact]
        public void StringCache_GivesBackTheFirstInstanceOfEqualText()
        {
            string first = new string(new[] { 'h', '2', '0', '9', Guid.NewGuid().ToString()[0] });
            string second = new string(first.ToCharArray());
            Assert.NotSame(first, second);
            Assert.Same(StringCache.Get(first), StringCache.Get(second));
        }

        // A temporary scope sees its parent's values; writes and clears stay in the scope, and
        // disposing it gives the parent back.
        [Fact]
        public void ScopedValuesCache_TemporaryScopeFallsBackToItsParent()
        {
            object owner = new object();
            using (new ScopedValuesCache())
            {
                ScopedValuesCache.SetValue(owner, "Name", "outer");
                using (new ScopedValuesCache(true))
                {
                    Assert.True(ScopedValuesCache.TryGetValue(owner, "Name", out string inherited));
                    Assert.Equal("outer", inherited);
                    ScopedValuesCache.SetValue(owner, "Name", "inner");
                    ScopedValuesCache.SetValue(owner, "Size", 3);
                    ScopedValuesCache.ClearObject(owner);
                    Assert.True(ScopedValuesCache.TryGetValue(owner, "Name", out string afterClear));
                    Assert.Equal("outer", afterClear);
                    Assert.False(ScopedValuesCache.TryGetValue(owner, "Size", out int _));
                }
                Assert.True(ScopedValuesCache.TryGetValue(owner, "Name", out string outer));
                Assert.Equal("outer", outer);
            }
            Assert.False(ScopedValuesCache.Enabled);
            Assert.False(ScopedValuesCache.TryGetValue(owner, "Name", out string _));
        }

        // A user setting is written to the per-user Environment.config (one fixed key, so runs
        // reuse it); a value the daemon puts in its in-process bag is read by name before any file.
        [Fact]
        public void ConfigurationHelper_StoresUserSettingsAndPrefersTheDaemonBag()
        {
            string name = "PartsTestsSetting";
            int value = new Random().Next(1000);
            ConfigurationHelper.SetUserSetting(name, value);
            Assert.Equal(value, ConfigurationHelper.GetUserSetting(name, -1));
            string file = File.ReadAllText(Path.Combine(PathHelper.UserAppDataPath, "Environment.config"));
            Assert.Contains("<add key=\"" + name + "\" value=\"" + value + "\" />", file);
            Assert.False(ConfigurationHelper.IsValueDefined(name, value.ToString()));
            Assert.True(ConfigurationHelper.IsValueDefined(name, "x"));

            string daemonName = "h209Daemon" + Guid.NewGuid().ToString("N");
            InProcessBag.GetBag("DAEMON")[daemonName] = 7;
            try
            {
                Assert.Equal(7, ConfigurationHelper.GetUserSetting("other", daemonName, 0));
            }
            finally
            {
                InProcessBag.GetBag("DAEMON").Remove(daemonName);
            }
        }

        class Step : ICancelableCommand
        {
            public readonly bool Result;
            public readonly List<string> Log;
            public readonly string Name;
            public int Done;
            public ManualResetEvent Gate;
            public bool Canceled;

            public Step(string name, bool result, List<string> log) { Name = name; Result = result; Log = log; }
            public CommandKey Key { get { return new CommandKey(); } }
            public bool Do()
            {
                if (Gate != null) Gate.WaitOne(10000);
                lock (Log) Log.Add("do " + Name);
                Interlocked.Increment(ref Done);
                return Result;
            }
            public bool Undo() { lock (Log) Log.Add("undo " + Name); return Result; }
            public void Cancel() { Canceled = true; }
        }

        // ForkCommand runs every child on the thread pool, waits for all, and fails if any
        // child failed; undo runs them all again and leaves the status NotExecuted.
        [Fact]
        public void ForkCommand_RunsEveryChildAndFailsIfOneFails()
        {
            var log = new List<string>();
            var fork = new ForkCommand();
            var steps = Enumerable.Range(0, 6).Select(i => new Step("s" + i, i != 3, log)).ToList();
            steps.ForEach(fork.AddCommand);

            Assert.False(fork.Do());
            Assert.Equal(CommandRunStatus.Failed, fork.Status);
            Assert.All(steps, s => Assert.Equal(1, s.Done));

            fork.RemoveCommand(steps[3]);
            Assert.True(fork.Do());
            Assert.Equal(CommandRunStatus.Succeeded, fork.Status);

            log.Clear();
            Assert.True(fork.Undo());
            Assert.Equal(5, log.Count(l => l.StartsWith("undo")));
            Assert.Equal(CommandRunStatus.NotExecuted, fork.Status);
        }

        // Cancel reaches only the children still running and makes the result false even when
        // every child succeeds.
        [Fact]
        public void ForkCommand_CancelReachesRunningChildrenAndFailsTheRun()
        {
            var log = new List<string>();
            var gate = new ManualResetEvent(false);
            var fast = new Step("fast", true, log);
            var slow = new Step("slow", true, log) { Gate = gate };
            var fork = new ForkCommand();
            fork.AddCommand(fast);
            fork.AddCommand(slow);

            bool result = true;
            var runner = new Thread(() => result = fork.Do());
            runner.Start();
            SpinWait.SpinUntil(() => fast.Done == 1, 10000);
            Thread.Sleep(200);
            fork.Cancel();
            gate.Set();
            runner.Join(10000);

            Assert.False(result);
            Assert.True(slow.Canceled);
            Assert.False(fast.Canceled);
        }

        // A composite runs its children in order and stops at the first failure unless told to
        // go on; undo goes backwards.
        [Fact]
        public void CompositeCommand_StopsAtTheFirstFailureUnlessToldToGoOn()
        {
            var log = new List<string>();
            var stop = new CompositeCommand();
            foreach (var s in new[] { new Step("a", true, log), new Step("b", false, log), new Step("c", true, log) })
                stop.AddCommand(s);
            Assert.False(stop.Do());
            Assert.Equal(CommandRunStatus.Failed, stop.Status);
            Assert.Equal(new[] { "do a", "do b" }, log);

            log.Clear();
            var goOn = new CompositeCommand(true);
            foreach (IGxCommand s in stop.Commands)
                goOn.AddCommand(s);
            Assert.True(goOn.Do());
            Assert.Equal(CommandRunStatus.Failed, goOn.Status);
            Assert.True(goOn.Undo());
            Assert.Equal(new[] { "do a", "do b", "do c", "undo c", "undo b", "undo a" }, log);
        }

        // A selection set from two collections switches to them; a single item is its own
        // one-element list, and the last item of a list is the selected object.
        [Fact]
        public void Selection_SwitchesBetweenOneItemAndACollection()
        {
            var selection = new Jalnora.Common.Framework.Selection.Selection();
            int changes = 0;
            selection.SelectionChanged += delegate { changes++; };

            selection.SetSelection((object)new[] { "a", "b" }, (object)new[] { "kb" });
            Assert.Equal(2, selection.Count);
            Assert.Equal("b", selection.SelectedObject);
            Assert.True(selection.Contains("a"));

            selection.SetSelection("c", null);
            Assert.Equal(new object[] { "c" }, selection.SelectedObjects.Cast<object>());
            Assert.Equal(new object[] { null }, selection.ObjectsToSave.Cast<object>());
            Assert.False(selection.Contains("a"));
            Assert.False(selection.Contains((object)null));
            Assert.Equal(2, changes);
        }
    }
}
