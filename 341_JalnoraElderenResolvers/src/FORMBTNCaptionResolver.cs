/*
 * Sets the Caption property to return false from IsVisible and lists CaptionExpression and Event
 * as the properties it depends on.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class FORMBTNCaptionResolver : FORMBTNResourceResolverBase, IVisibleResolver
	{
		private static string[] m_dependencies = new string[] { "CaptionExpression", "Event" };

		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
