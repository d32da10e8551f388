using System.IO;
using Jalnora.Elderen.Common.Encryption;
using Jalnora.LibraryDeployer;
using Xunit;

namespace Parts.Tests
{
    public class ElderenCommonEncryptionTests
    {
        [Fact]
        public void Crypto_Decrypt64ReadsBackWhatEncrypt64WroteWithTheServerKey()
        {
            string key = Crypto.GetServerKey();
            string encrypted = Crypto.Encrypt64("user=sa;pwd=x", key);
            Assert.NotEqual("user=sa;pwd=x", encrypted);
            Assert.Equal("user=sa;pwd=x", Crypto.Decrypt64(encrypted, key));
        }

        [Fact]
        public void DeployConfig_StoresTheEncriptedFieldEncryptedAndLoadsItBackPlain()
        {
            string file = Path.GetTempFileName();
            try
            {
                var saved = new DeployConfig("deploy") { UserId = "sa", UserPassword = "s3cret!" };
                saved.SaveState(file);
                Assert.DoesNotContain("s3cret!", File.ReadAllText(file));

                var loaded = new DeployConfig("deploy");
                loaded.LoadState(file);
                Assert.Equal("s3cret!", loaded.UserPassword);
                Assert.Equal("sa", loaded.UserId);
            }
            finally
            {
                File.Delete(file);
            }
        }
    }
}
