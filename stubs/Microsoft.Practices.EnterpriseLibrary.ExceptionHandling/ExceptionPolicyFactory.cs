// Stand-in for Microsoft.Practices.EnterpriseLibrary.ExceptionHandling.ExceptionPolicyFactory of the
// Enterprise Library (not served by any registry): reads the "exceptionHandling" section of a
// configuration source and runs its policies.
using System;
using System.Configuration;
using System.Xml.Linq;
using Microsoft.Practices.EnterpriseLibrary.Common.Configuration;
using Microsoft.Practices.EnterpriseLibrary.ExceptionHandling.Configuration;

namespace Microsoft.Practices.EnterpriseLibrary.ExceptionHandling
{
    public class ExceptionPolicyFactory
    {
        readonly IConfigurationSource m_Source;

        /// <summary>
        /// Reads the application's own configuration file.
        /// </summary>
        public ExceptionPolicyFactory()
            : this(new FileConfigurationSource(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile))
        {
        }

        public ExceptionPolicyFactory(IConfigurationSource configurationSource)
        {
            m_Source = configurationSource;
        }

        /// <summary>
        /// Takes the entry of the policy for the exception's own type, else for its nearest base
        /// type, runs its handlers in order and applies its postHandlingAction. With no entry for
        /// the type the caller is told to rethrow.
        /// </summary>
        internal bool HandleException(Exception exception, string policyName)
        {
            var settings = m_Source.GetSection(ExceptionHandlingSettings.SectionName) as ExceptionHandlingSettings;
            XElement policy = settings?.GetPolicy(policyName);
            if (policy == null)
                throw new ExceptionHandlingException(string.Format("The policy with name '{0}' cannot be found. Exception handling aborted.", policyName));

            XElement entry = null;
            for (Type type = exception.GetType(); type != null && entry == null; type = type.BaseType)
                entry = ExceptionHandlingSettings.GetExceptionType(policy, type);
            if (entry == null)
                return true;

            Guid handlingInstanceId = Guid.NewGuid();
            Exception current = exception;
            foreach (IExceptionHandler handler in ExceptionHandlingSettings.BuildHandlers(entry))
                current = handler.HandleException(current, handlingInstanceId);

            var action = (PostHandlingAction)Enum.Parse(typeof(PostHandlingAction), (string)entry.Attribute("postHandlingAction") ?? "NotifyRethrow", true);
            switch (action)
            {
                case PostHandlingAction.NotifyRethrow:
                    return true;
                case PostHandlingAction.ThrowNewException:
                    if (current == null)
                        throw new ExceptionHandlingException("The handler chain of policy '" + policyName + "' returned no exception to throw.");
                    throw current;
                default:
                    return false;
            }
        }
    }
}
