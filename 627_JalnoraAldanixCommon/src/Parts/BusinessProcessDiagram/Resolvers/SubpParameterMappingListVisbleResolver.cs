/*
 * Shows the subprocess parameter mapping list only on a sequence connector whose target is a
 * SubProcess. Recomputation is tied to ResolversTrigger.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers
{
	public class SubpParameterMappingListVisbleResolver : IVisibleResolver
	{
		public bool IsVisible(IPropertyBag properties)
		{
			PropertyManager manager = properties as PropertyManager;
			if (manager != null)
			{
				Connector link = manager.Owner as Connector;
				if (link != null && link.ConnectorType == LinkType.SEQUENCE)
				{
					return link.To is SubProcess;
				}
			}
			return false;
		}

		private readonly string[] m_Dependencies = new string[] { "ResolversTrigger" };

		public string[] GetDependencies()
		{
			return m_Dependencies;
		}
	}
}
