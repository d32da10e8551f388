/*
 * Defines a boolean auto-correction setting that defaults to true. It shows only in visual mode on
 * non-text forms. It applies only to Edit controls that are not user controls and are bound to
 * Character, Email or Phone attributes. GetDependencies returns the three property names that
 * IsApplicable reads.
 */
using Jalnora.Elderen.Common.Types;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class SDTITEMAutoCorrectionResolver : SDTITEMResourceResolverBase, IDefaultResolver, IResolver, IVisibleResolver, IApplyResolver
	{
		private static string[] m_dependencies = new string[] { "ControlType", "IsUserControl", "AttType" };

		#region IDefaultResolver Members

		public bool GetDefaultValue(Jalnora.Common.Properties.IPropertyBag propertyBag, out object value)
		{
			value = true;
			return true;
		}

		#endregion

		#region IVisibleResolver Members

		public bool IsVisible(Jalnora.Common.Properties.IPropertyBag propertyBag)
		{
			if (TypedCompareFromContext<UserModes>(propertyBag, PropertyNames.UserMode, UserModes.Visual) != 0 || TypedCompareFromContext(propertyBag, PropertyNames.FormType, UserControlFormType.Text) == 0)
				return false;

			return true;
		}

		#endregion

		#region IApplyResolver Members

		public bool IsApplicable(Jalnora.Common.Properties.IPropertyBag propertyBag)
		{
			// Both outer conditions must hold before the attribute type is checked, so a user
			// control or a non-Edit control returns false without reaching it.
			if (TypedCompare(propertyBag, PropertyNames.ControlType, SdtItemControlType.Edit) == 0 &&
				TypedCompare(propertyBag, PropertyNames.IsUserControl, false) == 0)
			{
				// Apply only to character-typed and emails attributes
				if ((TypedCompare(propertyBag, PropertyNames.AttType, ParmType.Character) == 0) || (TypedCompare(propertyBag, PropertyNames.AttType, ParmType.Email) == 0) || (TypedCompare(propertyBag, PropertyNames.AttType, ParmType.Phone) == 0))
					return true;
			}

			return false;
		}

		#endregion

		public string[] GetDependencies() { return m_dependencies; }
	}
}
