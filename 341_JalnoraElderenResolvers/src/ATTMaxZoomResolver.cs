/*
 * Two zoom resolvers with identical visibility and applicability rules. Both are shown only in
 * context UserMode "1" when FormType is not "Text", and both apply only when EnableZoom is true in
 * that mode. The max-zoom resolver defaults to 100. The second resolver offers two string choices,
 * "Image" and "Control", defaults to "Image", and converts names and values through the base
 * helpers.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;
namespace Jalnora.Elderen.Resolvers
{
	internal sealed class ATTMaxZoomResolver : ATTResourceResolverBase, IDefaultResolver, IVisibleResolver, IApplyResolver
	{
		/// <summary>
		/// EnableZoom is the only bag dependency; UserMode and FormType are read through
		/// CompareFromContext.
		/// </summary>
		private static string[] m_dependencies = new string[] { "EnableZoom" };
		#region IDefaultResolver Members
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// The default is the integer 100, and no range check is made here.
			value = 100;
			return true;
		}
		#endregion
		#region IVisibleResolver Members
		public bool IsVisible(IPropertyBag propertyBag)
		{
			// UserMode is checked before FormType; either one can hide the property.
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
			// A true EnableZoom alone is not enough; UserMode must also be "1".
			if (TypedCompare(propertyBag, "EnableZoom", true) == 0 && CompareFromContext(propertyBag, "UserMode", "1") == 0)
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
	internal sealed class ATTMaxZoomRelResolver : ATTResourceResolverBase, IDefaultResolver, IVisibleResolver, IApplyResolver, IValuesResolver
	{
		/// <summary>
		/// Each entry's value equals its name.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[] {new ValuesItem("Image", "Image"), new ValuesItem("Control", "Control")};
		private static string[] m_dependencies = new string[] { "EnableZoom" };
		#region IDefaultResolver Members
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// The default matches the first table entry.
			value = "Image";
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
			// Same test as the max-zoom resolver above.
			if (TypedCompare(propertyBag, "EnableZoom", true) == 0 && CompareFromContext(propertyBag, "UserMode", "1") == 0)
				return true;
			return false;
		}
		#endregion
		#region IValuesResolver Members
		/// <summary>
		/// Returns the same static table whatever the bag holds.
		/// </summary>
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}
		public object GetValueFromName(string name)
		{
			return GetValue(m_values, name);
		}
		public string GetNameFromValue(object value)
		{
			return GetName(m_values, value);
		}
		#endregion
		#region IResolver Members
		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
		#endregion
	}
}
