/*
 * Applicability resolver for the EMBPAGE GxWidthUnit property: it applies only when the context's
 * UserMode compares equal to DesignModes.Design, so any other mode, Home included, yields false.
 * GetDependencies returns null.
 */
namespace Jalnora.Elderen.Resolvers
{
	using Jalnora.Common.Properties;
	using Jalnora.Elderen.Common;
	using Jalnora.Elderen.Common.Types;
	using Jalnora.Elderen.Common.CustomTypes;
	using Jalnora.Elderen.Common.Resolvers;
	using Jalnora.Common.Helpers;


	internal sealed class HTMLEMBPAGEGxWidthUnitResolver : HTMLEMBPAGEResourceResolverBase, IApplyResolver
	{
		#region IApplyResolver Members

		public bool IsApplicable(Jalnora.Common.Properties.IPropertyBag propertyBag)
		{
			if (TypedCompareFromContext(propertyBag, @"UserMode", DesignModes.Design) == 0)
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
