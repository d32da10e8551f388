// Stand-in for Microsoft.Practices.EnterpriseLibrary.Security.IAuthorizationProvider of the
// Enterprise Library (not served by any registry): answers whether a principal holds a right.
using System.Security.Principal;

namespace Microsoft.Practices.EnterpriseLibrary.Security
{
    public interface IAuthorizationProvider
    {
        bool Authorize(IPrincipal principal, string context);
    }
}
