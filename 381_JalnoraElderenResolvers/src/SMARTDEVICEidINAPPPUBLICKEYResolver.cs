/*
 * Controls only the visibility of its property. It is hidden when TypedCompare of ANDROID against
 * false returns 0, and ANDROID is its listed dependency.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class SMARTDEVICEidINAPPPUBLICKEYResolver : SMARTDEVICEResourceResolverBase, IVisibleResolver
	{
		static private string[] m_dependencies = new string[] { "ANDROID" };

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "ANDROID", false) == 0)
				return false;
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
