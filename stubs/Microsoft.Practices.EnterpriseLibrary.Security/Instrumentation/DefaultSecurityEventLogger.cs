// Stand-in for Microsoft.Practices.EnterpriseLibrary.Security.Instrumentation.DefaultSecurityEventLogger
// of the Enterprise Library (not served by any registry): reports the security block's
// configuration errors.
using System;
using System.Diagnostics;

namespace Microsoft.Practices.EnterpriseLibrary.Security.Instrumentation
{
    public class DefaultSecurityEventLogger
    {
        public void LogConfigurationError(string instanceName, string messageTemplate, Exception exception)
        {
            Trace.TraceError("{0} ({1}): {2}", messageTemplate, instanceName, exception);
        }
    }
}
