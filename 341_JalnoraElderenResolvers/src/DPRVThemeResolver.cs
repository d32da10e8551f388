/*
 * Resolver for the DPRV Theme property. IsVisible hides it for every bag, and IsApplicable returns
 * true only when the context value MAIN_GEN compares equal to "-1". GetDependencies returns null.
 */
using System.Resources;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Auto-generated property resolver class.
	/// </summary>
	internal sealed class DPRVThemeResolver : DPRVResourceResolverBase, IVisibleResolver, IApplyResolver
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
			if (CompareFromContext(propertyBag, "MAIN_GEN", "-1") == 0)
				return true;
			return false;
		}


		#endregion
		#region Dependencies

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}
}
