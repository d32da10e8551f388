/*
 * Shows its setting unless IsMain matches false by a zero TypedCompare result, with IsMain as its
 * single dependency.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Patterns.WorkWithDevices.Resolvers
{
	internal sealed class PATTERNIntegratedSecurityBlurOnBackgroundResolver : ResolverBase, IVisibleResolver, IResolver
	{
		/// <summary>
		/// Static array shared by every instance and returned as is.
		/// </summary>
		static string[] m_dependencies = new string[] { "IsMain" };

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (this.TypedCompare(propertyBag, "IsMain", false) == 0)
				return false;
			if (this.TypedCompare(propertyBag, "IsMain", false) == 0)
				return false;
			
			return true;
		}
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
