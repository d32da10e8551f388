/*
 * Resolves a boolean property that defaults to false. It is hidden when TypedCompare of the
 * ANDROID property against false returns 0, and it reports ANDROID as its dependency.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class SMARTDEVICEAndroidMultidexBuildResolver : SMARTDEVICEResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
		static private string[] m_dependencies = new string[] { "ANDROID"};

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = false;
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "ANDROID", false) == 0)
				return false;
			return true;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
