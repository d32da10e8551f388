/*
 * Shows a password flag only on ControlType 2 controls that are not user controls and whose
 * AttType is none of 7, 14, 45, 92, 93 or 112. It applies unless the context value idATTISFORMULA
 * compares equal to true.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class HTMLATTIsPasswordResolver :HTMLATTResourceResolverBase, IVisibleResolver, IApplyResolver
	{
		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "ControlType", 2) != 0)
				return false;

			if (TypedCompare(propertyBag, "AttType", 7) == 0 || TypedCompare(propertyBag, "AttType", 112) == 0 ||	
			    TypedCompare(propertyBag, "AttType", 93) == 0 ||	TypedCompare(propertyBag, "AttType", 92) == 0 ||  
				TypedCompare(propertyBag, "AttType", 14) == 0 || TypedCompare(propertyBag, "AttType", 45) == 0) 
				return false;
			if (TypedCompare(propertyBag, "IsUserControl", true) == 0)
				return false;
			return true;
		}

		#endregion

		#region IApplyResolver Members

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// This value is read from the context rather than the bag, so idATTISFORMULA is absent
			// from the dependency list.
			if (TypedCompareFromContext(propertyBag, "idATTISFORMULA", true) != 0)
				return true;
			return false;
		}

		#endregion

		private static string[] m_dependencies = new string[] { "ControlType", "AttType", "IsUserControl" };
		public string[] GetDependencies() { return m_dependencies; }
	}
}
