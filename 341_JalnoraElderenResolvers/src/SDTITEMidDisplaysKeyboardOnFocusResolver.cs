/*
 * Controls a boolean keyboard-on-focus flag defaulting to true. It is shown in visual mode on
 * non-text forms. It applies only to Edit controls whose idIsSDControl is true.
 */
using Jalnora.Elderen.Common.Types;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class SDTITEMidDisplaysKeyboardOnFocusResolver : SDTITEMResourceResolverBase, IDefaultResolver, IResolver, IVisibleResolver, IApplyResolver
	{
		private static string[] m_dependencies = new string[] { "idIsSDControl", "ControlType" };

		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = true;
			return true;
		}

		#endregion

		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			// Here TypedCompareFromContext is called without an explicit type argument, which is
			// inferred from UserModes.Visual, while other resolvers pass UserModes explicitly.
			if (TypedCompareFromContext(propertyBag, PropertyNames.UserMode, UserModes.Visual) != 0 || TypedCompareFromContext(propertyBag, PropertyNames.FormType, UserControlFormType.Text) == 0)
				return false;

			return true;
		}

		#endregion

		#region IApplyResolver Members

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// Works as an early rejection: if either test fails the method returns false, so true
			// needs an SD control and an Edit control together.
			if (TypedCompare(propertyBag, PropertyNames.idIsSDControl, true) != 0 ||
				TypedCompare(propertyBag, PropertyNames.ControlType, SdtItemControlType.Edit) != 0)
				return false;

			return true;
		}

		#endregion

		public string[] GetDependencies() { return m_dependencies; }
	}
}
