using System;
using Jalnora.Elderen.Common.Encryption;
using Jalnora.LibraryDeployer.Crypto;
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
        public void Crypto_AKeyThatIsNot32HexDigitsIsRefused()
        {
            Assert.Throws<ArgumentException>(() => Crypto.Encrypt64("x", "ABCD"));
        }

        [Fact]
        public void TwoFishHelper_AValueWithItsChecksumComesBackWhole()
        {
            string value = "secret";
            string stored = TwoFishHelper.Encrypt64(value + TwoFishHelper.CheckSum(value, TwoFishHelper.getCheckSumLength()), TwoFishHelper.GetServerKey());
            string read = TwoFishHelper.Decrypt64(stored, TwoFishHelper.GetServerKey());
            Assert.Equal(value, read.Substring(0, read.Length - TwoFishHelper.getCheckSumLength()));
            Assert.Equal("0000D4", TwoFishHelper.CheckSum("sa", 6));
        }
    }
}
