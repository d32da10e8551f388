/*
 * Resolver for the document Description property; apart from its inherited resource-manager
 * behavior, it only reports "Name" as its single dependency.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class DocumentDescriptionResolver : DocumentResourceResolverBase
	{
        #region IResolver Members

        public string[] GetDependencies()
        {
            return m_dependencies;
        }

        #endregion IResolver Members

        #region Private

        static string[] m_dependencies = new string[] {"Name"};

        #endregion Private
	}
}
