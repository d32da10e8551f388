/*
 * Manages the Jenkins server entries held in the shared configuration's Jenkins section: adding or
 * updating one from a Provider, removing, looking up and listing entries, and building a Base64
 * user:token credential string. Entries are keyed by URL. When an edit changes an entry's URL, the
 * old and new URLs are first passed to component and job configuration. Writes save the
 * configuration file and report their outcome as a Result with trace logging.
 */
using System;
using Jalnora.Common.Tracing;
using EldeRen.ContinuousIntegration.Common.Entities;
using EldeRen.ContinuousIntegration.Jenkins.Entities;
using EldeRen.ContinuousIntegration.Jenkins.Resources;

namespace EldeRen.ContinuousIntegration.Jenkins.Helpers
{
    public static class JenkinsConfigurationManager
    {
        public const string CREDENTIALS_FORMAT = "{0}:{1}";
        /// <summary>
        /// Static initializers run in textual order, so the singleton is loaded before the section
        /// is fetched; the section object is then cached for the life of the type.
        /// </summary>
        private static JenkinsConfiguration m_configuration = JenkinsConfiguration.Instance;
        private static JenkinsSection m_section = m_configuration.ConfigurationSection;

        public static Result EditInstance(Provider provider)
        {
            JenkinsElement providerReceived = new JenkinsElement(provider);
            // Element construction and this lookup run outside the try, so exceptions here reach
            // the caller instead of becoming a failed Result.
            JenkinsElement providerToEdit = m_section.JenkinsElements.Get(providerReceived.Url);
            try
            {
                // An element is added only when nothing matches and the collection is empty; with
                // no match in a non-empty collection, an arbitrary existing entry is overwritten,
                // so this method never grows the collection past one entry.
                if (providerToEdit == null && m_section.JenkinsElements.Count == 0)
                    m_section.JenkinsElements.Add(providerReceived);
                else
                {
                    if (providerToEdit == null)
                        providerToEdit = m_section.JenkinsElements.GetAny();
                    // The URL is the key, so dependent component and job entries are renamed
                    // before the element itself takes the new URL.
                    if (! providerToEdit.Url.Equals(providerReceived.Url))
                        ProviderIdModified(providerToEdit.Url, providerReceived.Url);
                    providerToEdit.Edit(providerReceived);
                }
                // Saving the shared Configuration writes every modified section, not just this
                // one.
                m_configuration.ConfigurationFile.Save();
                TraceManager.Info(string.Format(Messages.PROVIDER_EDITED, provider.Url), root: null);
                return new Result(status: true, message: "");
            }
            catch (Exception ex)
            {
                TraceManager.Error(ex.Message);
                TraceManager.Error(ex.StackTrace);
                return new Result(status: false, message: ex.Message);
            }
        }

        private static void ProviderIdModified(string providerid, string provideridnew)
        {
            JenkinsComponentsConfigurationManager.EditProviderId(providerid, provideridnew);
            JobConfigurationManager.EditProviderId(providerid, provideridnew);
        }


        public static Result RemoveInstance(string key)
        {
            try
            {
                m_section.JenkinsElements.Remove(key);
                m_configuration.ConfigurationFile.Save();
                TraceManager.Info(string.Format(Messages.PROVIDER_REMOVED, key), root: null);
                return new Result(status: true, message: "");
            }
            catch (Exception ex)
            {
                TraceManager.Error(ex.Message);
                TraceManager.Error(ex.StackTrace);
                return new Result(status: false, message: ex.Message);
            }
        }

        public static Provider GetInstance(string key)
        {
            JenkinsElement providerFound = m_section.JenkinsElements.Get(key);
            return (providerFound != null ? providerFound.ToProvider() : null);
        }

        public static JenkinsElementCollection GetInstances()
        {
            // Returns the live collection; changes made to it persist only when something later
            // saves the configuration.
            return m_section.JenkinsElements;
        }

        public static string GetCredentialsHeader(string key)
        {
            JenkinsElement providerFound = m_section.JenkinsElements.Get(key);
            // Formats "user:token" and Base64-encodes its ASCII bytes, for example user "a" and
            // token "b" give "a:b", then "YTpi"; ASCII encoding turns any non-ASCII character into
            // '?'.
            return Convert.ToBase64String(System.Text.ASCIIEncoding.ASCII.GetBytes(string.Format(CREDENTIALS_FORMAT, providerFound.User, providerFound.Token)));
        }
    }
}
