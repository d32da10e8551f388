/*
 * Resolves the align property of the image control. It supplies a default of "left" and a fixed
 * list of nine named values. The property applies when UserMode is 1, and its visibility depends
 * on IsAbstractLayoutControl. Lookups in both directions delegate to the inherited GetValue and
 * GetName helpers over the same static table.
 */
namespace Jalnora.Elderen.Resolvers
{
	using System.Collections.Generic;

	using Jalnora.Common.Properties;

	internal sealed class HTMLIMGalignResolver : HTMLIMGResourceResolverBase, IDefaultResolver, IVisibleResolver, IApplyResolver, IValuesResolver
	{
		/// <summary>
		/// All instances share this table. Each item pairs a lowercase-initial string with a
		/// capitalized one, and the default "left" matches the first string of one entry.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]{new ValuesItem("center", "Center")
, new ValuesItem("left", "Left")
, new ValuesItem("right", "Right")
, new ValuesItem("textTop", "TextTop")
, new ValuesItem("top", "Top")
, new ValuesItem("middle", "Middle")
, new ValuesItem("absMiddle", "AbsMiddle")
, new ValuesItem("bottom", "Bottom")
		, new ValuesItem("absBottom", "AbsBottom")};
		/// <summary>
		/// Declared because IsVisible reads IsAbstractLayoutControl from the bag.
		/// </summary>
		private static string[] m_dependencies = new string[] {"IsAbstractLayoutControl"};

		public bool GetDefaultValue(Jalnora.Common.Properties.IPropertyBag propertyBag, out object value)
		{
			value = "left";
			return true;
		}

		public bool IsVisible(Jalnora.Common.Properties.IPropertyBag propertyBag)
		{
			// The property is hidden only when both conditions hold: IsAbstractLayoutControl is
			// true and UserMode is 1. For example, UserMode 0 leaves it visible whatever the flag
			// holds.
			if((TypedCompare(propertyBag, "IsAbstractLayoutControl", true) == 0) && (TypedCompareFromContext(propertyBag, "UserMode", 1) == 0))
				return false;
			return true;
		}

		public bool IsApplicable(Jalnora.Common.Properties.IPropertyBag propertyBag)
		{
			if(TypedCompareFromContext(propertyBag, "UserMode", 1) == 0)
				return true;
			return false;
		}

		public System.Collections.Generic.IEnumerable<ValuesItem> GetValues(Jalnora.Common.Properties.IPropertyBag propertyBag)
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

		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
