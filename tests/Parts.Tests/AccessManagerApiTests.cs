using System;
using GeneXus.Application;
using GeneXus.Security.API;
using Xunit;

namespace Parts.Tests
{
    // 182: the access manager API's procedures, run as the generated programs call them (a
    // procedure on its caller's context).
    public class AccessManagerApiTests
    {
        // cleanaccesstoken strips the "Bearer " of an Authorization header; nothing left after it is error 114.
        [Fact]
        public void CleanAccessToken_StripsBearerAndRejectsAnEmptyToken()
        {
            string token = "Bearer abc123";
            var errors = new cleanaccesstoken(new GxContext()).executeUdp(ref token);
            Assert.Equal("abc123", token);
            Assert.Equal(0, errors.Count);

            token = "Bearer ";
            errors = new cleanaccesstoken(new GxContext()).executeUdp(ref token);
            Assert.Equal(1, errors.Count);
            Assert.Equal(114, errors.Item(1).gxTpr_Code);
        }

        // 507's getenvironmentloglevel: a GX_GAM_LOG_LEVEL set in the environment turns tracing on
        // (level 1) over the stored setting; unset or blank leaves it off.
        [Fact]
        public void EnvironmentLogLevel_IsOnOnlyWhenTheVariableHoldsAValue()
        {
            try
            {
                Environment.SetEnvironmentVariable("GX_GAM_LOG_LEVEL", "3");
                Assert.Equal(1, new getenvironmentloglevel(new GxContext()).executeUdp());
                Environment.SetEnvironmentVariable("GX_GAM_LOG_LEVEL", "   ");
                Assert.Equal(0, new getenvironmentloglevel(new GxContext()).executeUdp());
                Environment.SetEnvironmentVariable("GX_GAM_LOG_LEVEL", null);
                Assert.Equal(0, new getenvironmentloglevel(new GxContext()).executeUdp());
            }
            finally
            {
                Environment.SetEnvironmentVariable("GX_GAM_LOG_LEVEL", null);
            }
        }

        // 771's agamgetversion, run from its Main on the empty database gam that server/start makes: the
        // cursor's database error goes to the program's own error handler, which prints it and ends the
        // run (Gx_eop 2), so the program exits normally instead of failing with the error.
        [Fact]
        public void GetVersion_OnADatabaseWithoutTheTables_EndsThroughItsErrorHandler()
        {
            string root = AppDomain.CurrentDomain.BaseDirectory;
            while (!System.IO.Directory.Exists(System.IO.Path.Combine(root, "programs", "agamgetversion")))
                root = System.IO.Path.GetDirectoryName(root.TrimEnd('/'));
            string dir = System.IO.Path.Combine(root, "programs", "agamgetversion", "bin", "Debug", "net48");
            string output;
            Assert.Equal(0, ProgramRun.Run("agamgetversion.exe", dir, false, out output));
            Assert.Contains("error:", output);
            Assert.Contains("SYSPAR", output);
            Assert.DoesNotContain("version:", output);
        }

        // 499's reorganization over 705's reorg, run from its Main on the database gam that server/start makes: its
        // blocks make the access manager's tables, among them those agaminitdb reads and writes and the quoted "User".
        [Fact]
        public void Reorganization_MakesTheTablesTheProgramsRead()
        {
            string root = AppDomain.CurrentDomain.BaseDirectory;
            while (!System.IO.Directory.Exists(System.IO.Path.Combine(root, "programs", "reorganization")))
                root = System.IO.Path.GetDirectoryName(root.TrimEnd('/'));
            string output;
            Assert.Equal(0, ProgramRun.Run("reorganization.exe", System.IO.Path.Combine(root, "programs", "reorganization", "bin", "Debug", "net48"), false, out output));
            using (var db = new Npgsql.NpgsqlConnection("Host=127.0.0.1;Port=54329;Database=gam;Username=gxquery;Password=gxquery"))
            {
                db.Open();
                foreach (string table in new[] { "syspar", "repository", "User", "Session" })
                {
                    var count = new Npgsql.NpgsqlCommand("SELECT count(*) FROM information_schema.tables WHERE table_name = @table", db);
                    count.Parameters.AddWithValue("table", table);
                    Assert.Equal(1L, count.ExecuteScalar());
                }
            }
        }

        // 182's gamhash, over 433's SdtCryptographicHash: encryption "sh5" gives the SHA-512 of the text (Base64, one
        // line); "rs2" and any other code give no hash.
        [Fact]
        public void Hash_Sh5IsSha512AndOtherCodesGiveNothing()
        {
            string expected;
            using (var sha = System.Security.Cryptography.SHA512.Create())
                expected = Convert.ToBase64String(sha.ComputeHash(System.Text.Encoding.UTF8.GetBytes("pässword")));
            Assert.Equal(expected, new gamhash(new GxContext()).executeUdp("sh5", "pässword"));
            Assert.Equal("", new gamhash(new GxContext()).executeUdp("rs2", "pässword"));
            Assert.Equal("", new gamhash(new GxContext()).executeUdp("SH5", "pässword"));
        }
    }
}
