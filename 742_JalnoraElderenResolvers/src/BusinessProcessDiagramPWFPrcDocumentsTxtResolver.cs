/*
 * Lists PWFPrcDocuments as the only dependency of PWFPrcDocumentsTxt. The factory also registers a
 * reflection-loaded default resolver and an after-set handler for this property.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common.Objects;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class BusinessProcessDiagramPWFPrcDocumentsTxtResolver : BusinessProcessDiagramResourceResolverBase
	{
		private static string[] m_dependencies = new string[]{"PWFPrcDocuments"};
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
