/*
 * Resolves the forced Android major update setting. It defaults to true and is hidden when IsMain
 * compares equal to false, and IsMain is its only declared dependency.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Patterns.Dashboard.Resolvers
{
	internal sealed class PATTERNidForceAndroidMajorUpdateResolver : ResolverBase, IDefaultResolver, IVisibleResolver
	{
		#region IDefaultResolver

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = true;
			return true;
		}

		#endregion

		#region IVisibleResolver

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "IsMain", false) == 0)
			{
				return false;
			}
			return true;
		}
		#endregion

		#region IResolver



		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		/// <summary>
		/// Names the one property that IsVisible reads.
		/// </summary>
		private static string[] m_dependencies = new string[] { "IsMain" };


		#endregion
	}
}
