/*
 * Sets ImageWidth to return false from IsVisible and lists Image as its only dependency.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class FORMBTNImageWidthResolver : FORMBTNResourceResolverBase, IVisibleResolver
	{
		private static string[] m_dependencies = new string[] { "Image" };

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
