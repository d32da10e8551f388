/*
 * Keeps a property hidden at all times and marks it applicable only while idIsDynTrn is true.
 * idIsDynTrn is its sole dependency.
 */
using System;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	[Serializable]
	internal sealed class TRNidDynTrnDPResolver : TRNResourceResolverBase, IVisibleResolver, IApplyResolver
	{
		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}
		#endregion

		#region IApplyResolver Members

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// This compares with the boolean true, so false or any other value makes the property
			// not applicable.
			if (TypedCompare(propertyBag, "idIsDynTrn", true) == 0) //Dynamic Transaction
				return true;
			return false;
		}

		#endregion

		#region IResolver members
		private static string[] m_dependencies = new string[] {
			"idIsDynTrn"
		};
		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		#endregion
	}
}
