// Stand-in for Microsoft.Practices.EnterpriseLibrary.ExceptionHandling.ExceptionPolicy of the
// Enterprise Library (not served by any registry): runs a named policy of the configuration.
using System;

namespace Microsoft.Practices.EnterpriseLibrary.ExceptionHandling
{
    public static class ExceptionPolicy
    {
        /// <summary>
        /// Where the policies are read from; at first the application's own configuration file.
        /// </summary>
        public static ExceptionPolicyFactory PolicyFactory { get; set; } = new ExceptionPolicyFactory();

        /// <summary>
        /// Returns true when the policy asks the caller to rethrow the exception.
        /// </summary>
        public static bool HandleException(Exception exceptionToHandle, string policyName)
        {
            if (exceptionToHandle == null)
                throw new ArgumentNullException("exceptionToHandle");
            return PolicyFactory.HandleException(exceptionToHandle, policyName);
        }
    }
}
