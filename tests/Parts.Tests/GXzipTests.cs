using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using GXzip;
using Xunit;

namespace Parts.Tests
{
    // 843_GXzip: ZIPWriter builds an archive, ZIPReader lists and extracts it (DotNetZip underneath).
    public class GXzipTests : IDisposable
    {
        readonly string dir = Path.Combine(Path.GetTempPath(), "gxzip-" + Guid.NewGuid().ToString("N"));
        public GXzipTests() { Directory.CreateDirectory(dir); }
        public void Dispose() { Directory.Delete(dir, true); }

        string Make(string relative, string text)
        {
            string path = Path.Combine(dir, relative);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, text);
            return path;
        }

        string WriteProtectedArchive()
        {
            string file = Make("src/a.txt", "alpha");
            Make("src/logs/b.log", "beta");
            string zip = Path.Combine(dir, "out.zip");
            var w = new ZIPWriter();
            w.Open(zip);
            w.Password("s3cret");
            w.Compression(1);
            w.AddFile(file);
            w.AddDirectory(Path.Combine(dir, "src", "logs"));
            w.Save();
            Assert.Equal("", w.ErrorDescription());
            w.Close();
            return zip;
        }

        [Fact]
        public void WriteWithPassword_ThenListAndExtract()
        {
            string zip = WriteProtectedArchive();
            string target = Path.Combine(dir, "x");

            var r = new ZIPReader();
            r.Open(zip);
            r.Password("s3cret");
            // AddFile drops the source folders; AddDirectory keeps the folder's own name.
            Assert.Equal(new[] { "a.txt", "logs/b.log" }, r.ListFiles().Where(n => !n.EndsWith("/")).OrderBy(n => n));
            r.Extract("a.txt", Path.Combine(dir, "one"));
            r.ExtractAll(target);
            Assert.Equal("", r.ErrorDescription());
            r.Close();

            Assert.Equal("alpha", File.ReadAllText(Path.Combine(dir, "one", "a.txt")));
            Assert.Equal("beta", File.ReadAllText(Path.Combine(target, "logs", "b.log")));
        }

        [Fact]
        public void AddFilesByPatternAndDirectoryContent()
        {
            Make("src/a.txt", "alpha");
            Make("src/skip.log", "no");
            Make("src/deep/c.txt", "gamma");
            Make("flat/d.txt", "delta");
            string zip = Path.Combine(dir, "sel.zip");
            var w = new ZIPWriter();
            w.Open(zip);
            w.Compression(3);
            w.AddFiles("*.txt", Path.Combine(dir, "src"), true);
            w.AddDirectoryContent(Path.Combine(dir, "flat"));
            w.Save();
            w.Close();

            var r = new ZIPReader();
            r.Open(zip);
            string[] names = r.ListFiles().Where(n => !n.EndsWith("/")).ToArray();
            r.Close();
            Assert.Contains("d.txt", names);
            Assert.Single(names, n => n.EndsWith("a.txt"));
            Assert.Single(names, n => n.EndsWith("deep/c.txt"));
            Assert.DoesNotContain(names, n => n.EndsWith(".log"));
        }

        [Fact]
        public void WrongPassword_IsReportedAndWritesNothing()
        {
            string zip = WriteProtectedArchive();
            string target = Path.Combine(dir, "x");

            var r = new ZIPReader();
            r.Open(zip);
            r.Password("wrong");
            r.Extract("a.txt", target);
            Assert.NotEqual("", r.ErrorDescription());
            r.Close();

            Assert.False(File.Exists(Path.Combine(target, "a.txt")));
        }

        [Fact]
        public void MissingArchive_IsDescribedAndLaterCallsSayNotFound()
        {
            var r = new ZIPReader();
            r.Open(Path.Combine(dir, "absent.zip"));
            Assert.Contains("absent.zip", r.ErrorDescription());

            Assert.Empty(r.ListFiles());
            Assert.Equal("ZIP file not found", r.ErrorDescription());

            var w = new ZIPWriter();
            w.AddFile(Make("a.txt", "alpha"));
            Assert.Equal("ZIP file not found", w.ErrorDescription());
        }

        [Fact]
        public void ExtractAll_RefusesAnEntryThatLeavesTheTarget()
        {
            string zip = Path.Combine(dir, "evil.zip");
            using (var archive = new ZipArchive(File.Create(zip), ZipArchiveMode.Create))
            {
                using (var s = new StreamWriter(archive.CreateEntry("ok.txt").Open())) s.Write("fine");
                using (var s = new StreamWriter(archive.CreateEntry("../evil.txt").Open())) s.Write("bad");
            }
            string target = Path.Combine(dir, "x");

            var r = new ZIPReader();
            r.Open(zip);
            r.ExtractAll(target);
            Assert.Contains("outside the target directory", r.ErrorDescription());
            r.Close();

            Assert.False(File.Exists(Path.Combine(dir, "evil.txt")));
            Assert.False(File.Exists(Path.Combine(target, "ok.txt")));
        }
    }
}
