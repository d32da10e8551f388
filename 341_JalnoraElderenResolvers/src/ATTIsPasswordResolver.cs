/*
 * Decides when a password flag is shown and when it applies. It is visible only for ControlType 2,
 * and then not for the listed attribute types or for user controls. It applies whenever
 * idATTISFORMULA is not true.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class ATTIsPasswordResolver : ATTResourceResolverBase, IVisibleResolver, IApplyResolver
	{
		private static string[] m_dependencies = new string[] { "idATTISFORMULA", "ControlType", "AttType", "IsUserControl" };

		#region IVisibleResolver Members
		public bool IsVisible(IPropertyBag propertyBag)
		{
			// Any ControlType other than 2 hides the property before the attribute type is
			// checked.
			if (TypedCompare(propertyBag, "ControlType", 2) != 0)
				return false;
			// AttType 7, 14, 45, 92, 93 or 112 hides the property.
			if (TypedCompare(propertyBag, "AttType", 7) == 0 ||
				TypedCompare(propertyBag, "AttType", 112) == 0 ||
				TypedCompare(propertyBag, "AttType", 93) == 0 ||
				TypedCompare(propertyBag, "AttType", 92) == 0 ||
				TypedCompare(propertyBag, "AttType", 14) == 0 ||
				TypedCompare(propertyBag, "AttType", 45) == 0)
			{
				return false;
			}
			if (TypedCompare(propertyBag, "IsUserControl", true) == 0)
				return false;
			return true;

		}
		#endregion
		#region IApplyResolver Members
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// Any value other than true, such as false, makes the property applicable.
			if (TypedCompare(propertyBag, "idATTISFORMULA", true) != 0)
				return true;

			return false;
		}
		#endregion
		#region IResolver Members
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
		#endregion
	}
}
