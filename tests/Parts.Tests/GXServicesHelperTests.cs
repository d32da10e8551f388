using NormeTra.Common;
using NormeTra.Common.Helpers;
using Xunit;

namespace Parts.Tests
{
    // 161_NormeTra: the server settings' knowledge base access check. On a secure server a caller
    // with no service security context holds no permission, so no knowledge base is listed to
    // it; with security off every knowledge base is allowed, as the first commit wrote it.
    public class GXServicesHelperTests
    {
        [Theory]
        [InlineData(true, false)]
        [InlineData(false, true)]
        public void CheckKbAccess_RefusesACallerWithoutContextOnASecureServer(bool secure, bool allowed)
        {
            bool before = GXServicesHelper.SecureServer;
            try
            {
                GXServicesHelper.SecureServer = secure;
                Assert.Equal(allowed, GXServicesHelper.CheckKbAccess("Sales", "KBView", new LegacyAuthorizationManager(null)));
            }
            finally
            {
                GXServicesHelper.SecureServer = before;
            }
        }
    }
}
