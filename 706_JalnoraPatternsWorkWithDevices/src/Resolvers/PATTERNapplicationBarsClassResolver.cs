/*
 * Lists showApplicationBars as its dependency, while IsVisible returns false in every case, so the
 * setting is never shown.
 */
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Common.Properties;

namespace Jalnora.Patterns.WorkWithDevices.Resolvers
{
	internal sealed class PATTERNapplicationBarsClassResolver : ResolverBase, IVisibleResolver, IResolver
	{
		static string[] m_dependencies = new string[] { "showApplicationBars" };
		public bool IsVisible(IPropertyBag propertyBag)
		{
			bool showApplicationBars = this.TypedCompare(propertyBag, "showApplicationBars", false) == 1;
			return false;
		}
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
