using System.IO;
using Xunit;

namespace Parts.Tests
{
    public class GetOldConnectionStringsTests
    {
        static string Config(string name, string connectionString)
        {
            return "<?xml version=\"1.0\" encoding=\"utf-8\"?>\n<configuration><connectionStrings>" +
                "<add name=\"" + name + "\" connectionString=\"" + connectionString + "\" />" +
                "</connectionStrings></configuration>";
        }

        // The storage entry of ./web.config is an entity connection string: its inner provider
        // connection string (with its own semicolons) is what goes to the output file.
        [Fact]
        public void Main_WritesTheProviderConnectionString_FromWebConfig()
        {
            string dir = ProgramRun.TempDir();
            File.WriteAllText(Path.Combine(dir, "web.config"), Config("DorveLiaStorageEntities",
                "metadata=res://*/Storage.csdl;provider=System.Data.SqlClient;provider connection string=&quot;Data Source=localhost;Initial Catalog=DorveLia&quot;"));

            Assert.Equal(0, ProgramRun.Run(ProgramRun.Exe("GetOldConnectionStrings"), dir, false, out _, "out.txt"));
            Assert.Equal("Data Source=localhost;Initial Catalog=DorveLia", File.ReadAllText(Path.Combine(dir, "out.txt")));
            Directory.Delete(dir, true);
        }

        // A web.config without the storage entry falls back to Bin\valsavia.exe.config, whose
        // plain connection string is written whole.
        [Fact]
        public void Main_FallsBackToValsaviaConfig_WhenWebConfigHasNoEntry()
        {
            string dir = ProgramRun.TempDir();
            Directory.CreateDirectory(Path.Combine(dir, "Bin"));
            File.WriteAllText(Path.Combine(dir, "web.config"), Config("Other", "Data Source=elsewhere"));
            File.WriteAllText(Path.Combine(dir, "Bin", "valsavia.exe.config"), Config("DorveLiaStorageEntities", "Data Source=localhost;Initial Catalog=Valsavia"));

            string output;
            Assert.Equal(0, ProgramRun.Run(ProgramRun.Exe("GetOldConnectionStrings"), dir, true, out output, "out.txt"));
            Assert.Contains("Warning: ConnectionString at './web.config' not found", output);
            Assert.Equal("Data Source=localhost;Initial Catalog=Valsavia", File.ReadAllText(Path.Combine(dir, "out.txt")));
            Directory.Delete(dir, true);
        }

        [Fact]
        public void Main_WithoutOutputFile_EndsWith1()
        {
            string dir = ProgramRun.TempDir();
            string output;
            Assert.Equal(1, ProgramRun.Run(ProgramRun.Exe("GetOldConnectionStrings"), dir, false, out output));
            Assert.Contains("expected outputfile", output);
            Directory.Delete(dir, true);
        }
    }
}
