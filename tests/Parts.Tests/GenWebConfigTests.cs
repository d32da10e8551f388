using System;
using System.IO;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using Org.BouncyCastle.Crypto.Engines;
using Org.BouncyCastle.Crypto.Parameters;
using Xunit;

namespace Parts.Tests
{
    public class GenWebConfigTests
    {
        const string Template = "<configuration>\n  <appSettings>\n\t{DataStores}\n  </appSettings>\n</configuration>\n";

        // Runs GenWebConfig's own Main with the template written into a fresh folder; gives the
        // exit code and the output file's text (null when no file was written).
        static (int code, string output) Run(params string[] args)
        {
            string dir = Path.Combine(Path.GetTempPath(), "genwebconfig-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string template = Path.Combine(dir, "Template.web.config");
            string output = Path.Combine(dir, "web.config");
            File.WriteAllText(template, Template);
            for (int i = 0; i < args.Length; i++)
                args[i] = args[i].Replace("{template}", template).Replace("{output}", output).Replace("{dir}", dir);
            MethodInfo main = Type.GetType("GenWebConfig.Program, GenWebConfig", true)
                .GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static);
            int code = (int)main.Invoke(null, new object[] { args });
            string text = File.Exists(output) ? File.ReadAllText(output) : null;
            Directory.Delete(dir, true);
            return (code, text);
        }

        static string Value(string config, string key)
        {
            Match m = Regex.Match(config, "<add key=\"" + Regex.Escape(key) + "\" value=\"([^\"]*)\" />");
            return m.Success ? m.Groups[1].Value : null;
        }

        [Fact]
        public void Main_WritesBothDataStoresIntoTheTemplate()
        {
            var (code, config) = Run("-tempalte_file", "{template}", "-output", "{output}",
                "-dbms", "15", "-srv_host", "localhost", "-srv_port", "5432", "-db_name", "appdb",
                "-gam_dbms", "18", "-gam_srv_host", "localhost", "-gam_db_name", "gamdb", "-gam_use_nt_sec");

            Assert.Equal(0, code);
            Assert.DoesNotContain("{DataStores}", config);
            Assert.StartsWith("<configuration>\n  <appSettings>\n\t<add key=\"DataStore1\" value=\"GAM\" />\r\n\t", config);
            Assert.Equal("mysql", Value(config, "Connection-GAM-DBMS"));
            Assert.Equal("gamdb", Value(config, "Connection-GAM-DB"));
            Assert.Equal(";Integrated Security=yes;", Value(config, "Connection-GAM-Opts"));
            Assert.Null(Value(config, "Connection-GAM-Port"));
            Assert.Equal("postgresql", Value(config, "Connection-Default-DBMS"));
            Assert.Equal("5432", Value(config, "Connection-Default-Port"));
            Assert.Equal("appdb", Value(config, "Connection-Default-DB"));
            Assert.Equal(";Integrated Security=no;", Value(config, "Connection-Default-Opts"));
        }

        [Fact]
        public void Credentials_AreTwofishEncryptedWithChecksum_AndEncryptedOnesPassThrough()
        {
            var (code, config) = Run("-tempalte_file", "{template}", "-output", "{output}",
                "-db_user", "sa", "-db_pass", "s3cret!",
                "-gam_db_user", "gamuser", "-gam_db_pass", "Zm9vYmFyYmF6cXV4MTIzNA==");

            Assert.Equal(0, code);
            // "sa" + checksum of "sa" (0x73 + 0x61 = 0xD4), blank-padded to one block.
            Assert.Equal("sa0000D4        ", Decrypt(Value(config, "Connection-Default-User")));
            Assert.Equal("s3cret!" + GenWebConfig.TwoFishHelper.CheckSum("s3cret!", 6), Decrypt(Value(config, "Connection-Default-Password")).TrimEnd(' '));
            Assert.Equal("gamuser" + GenWebConfig.TwoFishHelper.CheckSum("gamuser", 6), Decrypt(Value(config, "Connection-GAM-User")).TrimEnd(' '));
            Assert.Equal("Zm9vYmFyYmF6cXV4MTIzNA==", Value(config, "Connection-GAM-Password"));
        }

        [Fact]
        public void WithoutGamOptions_TheGamStoreCopiesTheDefaultOne_AndEmptyCredentialsAreLeftOut()
        {
            var (code, config) = Run("-tempalte_file", "{template}", "-output", "{output}",
                "-dbms", "9", "-srv_host", "localhost", "-srv_port", "1433", "-db_name", "appdb", "-use_nt_sec");

            Assert.Equal(0, code);
            Assert.Equal("sqlserver", Value(config, "Connection-GAM-DBMS"));
            Assert.Equal("1433", Value(config, "Connection-GAM-Port"));
            Assert.Equal("appdb", Value(config, "Connection-GAM-DB"));
            Assert.Equal(";Integrated Security=yes;", Value(config, "Connection-GAM-Opts"));
            Assert.Null(Value(config, "Connection-GAM-User"));
            Assert.Null(Value(config, "Connection-Default-Password"));
        }

        [Theory]
        [InlineData(-1, new string[0])]
        [InlineData(0, new[] { "-tempalte_file", "{template}", "-output", "{output}", "-dbms", "abc" })]
        [InlineData(0, new[] { "-tempalte_file", "{template}", "-output", "{output}", "-srv_port", "40000" })]
        [InlineData(0, new[] { "-tempalte_file", "{template}", "-output", "{output}", "-db_name" })]
        [InlineData(-2, new[] { "-tempalte_file", "{dir}/missing.config", "-output", "{output}" })]
        [InlineData(-3, new[] { "-tempalte_file", "{template}", "-output", "{dir}/no/such/dir/web.config" })]
        public void BadArgumentsOrFiles_WriteNoConfig(int expectedCode, string[] args)
        {
            var (code, config) = Run((string[])args.Clone());

            Assert.Equal(expectedCode, code);
            Assert.Null(config);
        }

        static string Decrypt(string base64)
        {
            string key = GenWebConfig.TwoFishHelper.GetServerKey();
            byte[] keyBytes = new byte[16];
            for (int i = 0; i < 16; i++)
                keyBytes[i] = Convert.ToByte(key.Substring(i * 2, 2), 16);
            byte[] data = Convert.FromBase64String(base64);
            var engine = new TwofishEngine();
            engine.Init(false, new KeyParameter(keyBytes));
            byte[] plain = new byte[data.Length];
            for (int i = 0; i < data.Length; i += 16)
                engine.ProcessBlock(data, i, plain, i);
            return Encoding.UTF8.GetString(plain);
        }
    }
}
