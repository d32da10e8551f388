/*
 * Decides an enable-copy setting that defaults to false. It is shown only when the context
 * UserMode is "1" and FormType is not "Text". It applies only to ControlType 20 in UserMode "1".
 */
using Jalnora.Common.Properties;
namespace Jalnora.Elderen.Resolvers
{
	internal sealed class ATTEnableCopyResolver : ATTResourceResolverBase, IDefaultResolver, IVisibleResolver, IApplyResolver
	{
		private static string[] m_dependencies = new string[] { "ControlType" };

		#region IDefaultResolver Members
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = false;
			return true;
		}
		#endregion
		#region IVisibleResolver Members
		public bool IsVisible(IPropertyBag propertyBag)
		{
			// UserMode is checked first, so any mode other than "1" hides the property before
			// FormType is looked at.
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
			// Both conditions are required. ControlType is the only bag key read here, which
			// matches the single dependency.
			if (TypedCompare(propertyBag, "ControlType", 20) == 0 && CompareFromContext(propertyBag, "UserMode", "1") == 0)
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
