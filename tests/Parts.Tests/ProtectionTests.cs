using Elderen.Win;
using Xunit;

namespace Parts.Tests
{
    // 458_Jalnora: the licence protection, over the native protection library (here its stand-in,
    // which holds no licence).
    public class ProtectionTests
    {
        // No licence: the run is refused, no session is kept and there is no key to give.
        [Fact]
        public void StartProtection_IsRefusedWithoutALicence()
        {
            Assert.False(Protection.StartProtection(Protection.Product.EldeRen, Protection.Version.v15, Protection.Level.Full));

            Assert.NotEqual(0, Protection.GetLastErrorCode());
            Assert.NotEqual("", Protection.GetLastError());
            Assert.Equal("", Protection.GetLicenseKey());
            Protection.EndProtection();
        }

        // Only the genuine library, found by its name and SHA-384, passes; the stand-in does not.
        [Fact]
        public void VerifyProtection_FailsWithoutTheGenuineLibrary()
        {
            Assert.False(Protection.VerifyProtection());
        }
    }
}
