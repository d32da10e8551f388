/*
 * Handles an enter-event setting whose default is the literal string "<Platform Default>". It is
 * visible only in context UserMode "1" when FormType is not "Text". It applies only when
 * idIsSDControl is true and ControlType is 2.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class ATTidEnterEventResolver : ATTResourceResolverBase, IDefaultResolver, IVisibleResolver, IApplyResolver
	{
		private static string[] m_dependencies = new string[] { "idIsSDControl", "ControlType" };

		#region IDefaultResolver Members
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// The default is a fixed text value and is not taken from the bag.
			value = "<Platform Default>";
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
			// Same test as the keyboard-on-focus resolver: a mismatch on either key returns false.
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
