using Jalnora.Common.Properties;
using System;
using System.Resources;
using Jalnora.Common.Localization;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Keeps its setting hidden: IsVisible returns false for every property bag. ANDROID is still
	/// listed as its declared dependency.
	/// </summary>
	internal sealed class SMARTDEVICEInformationOnRequestsResolver : SMARTDEVICEResourceResolverBase, IVisibleResolver
	{
		public bool IsVisible (IPropertyBag propertyBag)
		{
			int Android = TypedCompare(propertyBag, "ANDROID", false);
			return false;
		}
		#region IResolver Members
		private static String[] m_dependencies = new String[] {
			"ANDROID",
		};
		public string[] GetDependencies ()
		{
			return m_dependencies;
		}
		#endregion
	}
}
