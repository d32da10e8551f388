using Jalnora.Common.Security;
using Xunit;

namespace Parts.Tests
{
    // 458_Jalnora: the credentials store that keeps the account credentials for this process.
    public class CredentialsStoreTests
    {
        [Fact]
        public void DefaultCredentialsStore_KeepsOneCredentialPerTargetIgnoringCase()
        {
            ICredentialsStore store = new DefaultCredentialsStore();
            Credential first, second, read;
            Assert.True(store.SaveCredential("Tests-Target-A", "ann", "t1", false, out first));
            Assert.True(store.SaveCredential("tests-target-a", "bob", "t2", false, out second));

            Assert.True(store.ReadCredential("TESTS-TARGET-A", out read));
            Assert.Same(second, read);

            Assert.True(store.ResetCredential("Tests-Target-A"));
            Assert.False(store.ReadCredential("Tests-Target-A", out read));
            Assert.Null(read);
        }
    }
}
