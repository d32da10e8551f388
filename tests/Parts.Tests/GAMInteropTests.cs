using System;
using System.IO;
using GAM.API;
using GeneXus.Configuration;
using GeneXus.XML;
using Jalnora.Common.GAMInterop;
using Xunit;

namespace Parts.Tests
{
    // 638_Common: the GAM interop, which brackets each GAM API program with PreConfig/PostConfig
    // and maps the API's records and error back. This build reaches no GAM repository, so the API
    // refuses every call: logins and permission checks must fail, and the interop must say why.
    public class GAMInteropTests : IDisposable
    {
        // PreConfig points the process at the GAM configuration, and some interop paths leave it
        // so: the other tests get their working directory and configuration file back.
        readonly string workingDirectory = Environment.CurrentDirectory;
        readonly string configFileName = Config.ConfigFileName;
        public void Dispose()
        {
            Environment.CurrentDirectory = workingDirectory;
            Config.ConfigFileName = configFileName;
        }

        [Fact]
        public void Login_ReportsTheApiErrorAndRestoresTheWorkingDirectory()
        {
            string before = Environment.CurrentDirectory;
            string message;
            long code;

            Assert.False(GAMInterop.Login("Local\\admin", "secret", out message, out code));

            Assert.NotEqual(0, code);
            Assert.Equal("The GAM repository is not available.", message);
            Assert.Equal(before, Environment.CurrentDirectory);
            Assert.Equal(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "gam.client.exe.config"), Config.ConfigFileName);
        }

        // A login is "<authentication type>\<user>"; without the backslash nothing is asked of GAM.
        [Fact]
        public void ALoginWithoutAuthenticationType_IsRejectedBeforeGAM()
        {
            string message;
            long code;
            Assert.False(GAMInterop.Login("admin", "secret", out message, out code));
            Assert.Equal(0, code);

            GAMResult result = GAMUserInterop.UserChangePasswordAdmin("admin", "new");
            Assert.False(result.IsSuccess);
            Assert.Equal("Invalid User Login", result.Messages);
        }

        // Only a secure server asks GAM; any other grants every permission.
        [Theory]
        [InlineData(true, false)]
        [InlineData(false, true)]
        public void UserHasPermission_IsCheckedOnlyOnASecureServer(bool secure, bool granted)
        {
            bool previous = GAMInterop.IsSecureServer;
            GAMInterop.IsSecureServer = secure;
            try
            {
                Assert.Equal(granted, GAMUserInterop.UserHasPermission("Local\\admin", "Server", "Server.Publish"));
            }
            finally
            {
                GAMInterop.IsSecureServer = previous;
            }
        }

        // When the role's permission row can't be loaded: denying it is no error, granting it
        // inserts the row and reports how the insert went.
        [Fact]
        public void SetPermissionAppTypeRole_WithoutARow_DenyIsQuietAndGrantInserts()
        {
            Assert.Equal("", GAMPermissionAppTypeRoleInterop.SetPermissionAppTypeRole(1, 2, 3, false));
            Assert.Equal("The GAM repository is not available.", GAMPermissionAppTypeRoleInterop.SetPermissionAppTypeRole(1, 2, 3, true));
        }

        [Fact]
        public void Lists_AreEmptyWhenGAMGivesNone()
        {
            Assert.Empty(GAMUserInterop.GetAllUser());
            Assert.Empty(GAMUserInterop.UserGetAllRoles(1));
            Assert.Empty(GAMRoleInterop.GetAllRoles());
        }

        // The user filter that GetAllUser sends: what its writexml writes, its readxml reads back.
        [Fact]
        public void UserFilter_ReadsBackWhatItWrites()
        {
            var filter = new SdtUserFilterSDT { gxTpr_Name = "ann", gxTpr_Authenticationtypename = "", gxTpr_Isdeleted = true, gxTpr_Roleid = 42 };
            var writer = new GXXMLWriter();
            filter.writexml(writer, "", "");

            var read = new SdtUserFilterSDT();
            var reader = new GXXMLReader();
            reader.OpenFromString(writer.ResultingString);
            reader.Read();
            Assert.Equal(1, read.readxml(reader, ""));
            Assert.Equal("ann", read.gxTpr_Name);
            Assert.True(read.gxTpr_Isdeleted);
            Assert.Equal(42, read.gxTpr_Roleid);
            Assert.Equal("", read.gxTpr_Authenticationtypename);
        }
    }
}
