/*
 * Resolver for the EMBPAGE visible property, which defaults to true for every property bag.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Common.Helpers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class HTMLEMBPAGEvisibleResolver : HTMLEMBPAGEResourceResolverBase, IDefaultResolver, IApplyResolver
	{
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = true;
			return true;
		}
		
		#endregion

		#region IApplyResolver Members

		public bool IsApplicable(Jalnora.Common.Properties.IPropertyBag propertyBag)
		{
			// Applies in Design mode for any control; in Home mode it applies only when
			// idIsSDControl is true, so a Home-mode control with idIsSDControl false gets false.
			if (TypedCompareFromContext(propertyBag, @"UserMode", DesignModes.Design) == 0 ||
				(TypedCompare(propertyBag, @"idIsSDControl", true) == 0 && TypedCompareFromContext(propertyBag, @"UserMode", DesignModes.Home) == 0))
				return true;

			return false;
		}

		#endregion

		/// <summary>
		/// Listed because IsApplicable reads idIsSDControl from the property bag.
		/// </summary>
		private static string[] m_dependencies = new string[] { "idIsSDControl" };

		#region IResolver Members

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		#endregion
	}
}
