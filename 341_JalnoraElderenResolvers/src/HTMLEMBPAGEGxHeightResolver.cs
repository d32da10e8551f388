/*
 * Visibility and applicability resolver for the EMBPAGE GxHeight property, driven only by context
 * values.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class HTMLEMBPAGEGxHeightResolver : HTMLEMBPAGEResourceResolverBase, IVisibleResolver, IApplyResolver
	{
		#region IVisibleResolver Members

		/// <summary>
		/// Hidden when the context's AttType is 93, 92 or 112; visible for any other AttType.
		/// </summary>
		public bool IsVisible(Jalnora.Common.Properties.IPropertyBag propertyBag)
		{
			if (TypedCompareFromContext(propertyBag, @"AttType", 93) == 0)
				return false;

			if (TypedCompareFromContext(propertyBag, @"AttType", 92) == 0)
				return false;

			if (TypedCompareFromContext(propertyBag, @"AttType", 112) == 0)
				return false;
			return true;
		}

		#endregion


		#region IApplyResolver Members

		public bool IsApplicable(Jalnora.Common.Properties.IPropertyBag propertyBag)
		{
			// Both comparisons must differ, so the property applies unless ControlType is 0 or 4;
			// ControlType is among the keys declared by the factory's context resolver.
			if (TypedCompareFromContext(propertyBag, @"ControlType", 0) != 0 && TypedCompareFromContext(propertyBag, @"ControlType", 4) != 0)
				return true;

			return false;
		}

		#endregion

		#region IResolver Members

		public string[] GetDependencies()
		{
			return null;	    
		}

		#endregion
	}
}
