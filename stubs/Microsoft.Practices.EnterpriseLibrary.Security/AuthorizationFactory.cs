// Stand-in for Microsoft.Practices.EnterpriseLibrary.Security.AuthorizationFactory of the
// Enterprise Library (not served by any registry): builds the authorization provider that the
// application's "securityConfiguration" section names.
using System.Configuration;

namespace Microsoft.Practices.EnterpriseLibrary.Security
{
    public static class AuthorizationFactory
    {
        public const string SectionName = "securityConfiguration";

        /// <summary>
        /// This stand-in holds none of the library's provider types, so no provider can be built:
        /// it throws ConfigurationErrorsException, as the library does when the section is missing
        /// or names no provider it can build. No permission is ever granted through it.
        /// </summary>
        public static IAuthorizationProvider GetAuthorizationProvider()
        {
            if (ConfigurationManager.GetSection(SectionName) == null)
                throw new ConfigurationErrorsException("The configuration section for Security cannot be found in the configuration source.");
            throw new ConfigurationErrorsException("The default authorization provider named in the Security configuration cannot be built.");
        }
    }
}
