/*
 * Handles a show-keyboard-on-focus setting that defaults to true. It is visible only in context
 * UserMode "1" when FormType is not "Text". It applies only when idIsSDControl is true and
 * ControlType is 2.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class ATTidDisplaysKeyboardOnFocusResolver : ATTResourceResolverBase, IDefaultResolver, IVisibleResolver, IApplyResolver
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
			if (CompareFromContext(propertyBag, "UserMode", "1") != 0)
				return false;
			if (CompareFromContext(propertyBag, "FormType", "Text") == 0)
				return false;
			return true;
		}
		#endregion
		#region IApplyResolver Members
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// Fails as soon as either key does not match, so idIsSDControl true and ControlType 2
			// are both needed to return true.
			if (TypedCompare(propertyBag, "idIsSDControl", true) != 0 ||
				TypedCompare(propertyBag, "ControlType", 2) != 0)
				return false;
			return true;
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
