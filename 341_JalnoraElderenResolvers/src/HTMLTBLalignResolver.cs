/*
 * Limits the table align property to horizontal values and hides it while an abstract layout
 * control is being edited. The values table lists nine align keys with their display names.
 * IsValid rejects the six vertical ones, and GetValues filters the table through IsValid, so only
 * center, left and right are offered. The default, left, passes that filter. IsVisible reads
 * IsAbstractLayoutControl from the bag and UserMode from the context, which is why
 * IsAbstractLayoutControl is the declared dependency.
 */
using Jalnora.Common.Properties;
using System.Collections.Generic;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class HTMLTBLalignResolver : HTMLTBLResourceResolverBase, IValuesResolver, IVisibleResolver, IDefaultResolver, IValidResolver
	{
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "left";
			return true;
		}

		#endregion

		#region IValidResolver Members

        public bool IsValid(IPropertyBag propertyBag, object value)
        {
			// TypedCompare returns 0 on a match. For example, "top" matches and gives false, while
			// "right" matches none of the six and falls through to true.
			if (TypedCompare(propertyBag, value, "textTop") == 0)
				return false;
			if (TypedCompare(propertyBag, value, "top") == 0)
				return false;
			if (TypedCompare(propertyBag, value, "middle") == 0)
				return false;
			if (TypedCompare(propertyBag, value, "absMiddle") == 0)
				return false;
			if (TypedCompare(propertyBag, value, "bottom") == 0)
				return false;
			if (TypedCompare(propertyBag, value, "absBottom") == 0)
				return false;
            return true;
        }

		#endregion

		#region IVisibleResolver Members

        public bool IsVisible(IPropertyBag propertyBag)
        {
            // Both conditions must hold for the property to be hidden: an abstract layout control
            // and InEdition mode. Either one alone keeps it visible.
            if (TypedCompare(propertyBag, "IsAbstractLayoutControl", true) == 0
                && TypedCompareFromContext(propertyBag, "UserMode", (int)eUserMode.InEdition) == 0)
                return false;
            return true;
        }

        #endregion

        #region IValuesResolver Members

		/// <summary>
		/// Keys are the stored values and the second strings are their display names; the lookups
		/// below translate between the two.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]{
			new ValuesItem("center", "Center"),
			new ValuesItem("left", "Left"),
			new ValuesItem("right", "Right"),
			new ValuesItem("textTop", "TextTop"),
			new ValuesItem("top", "Top"),
			new ValuesItem("middle", "Middle"),
			new ValuesItem("absMiddle", "AbsMiddle"),
			new ValuesItem("bottom", "Bottom"),
			new ValuesItem("absBottom", "AbsBottom") };
		private static string[] m_dependencies = new string[]{ "IsAbstractLayoutControl" };
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			// Passes each item's key to IsValid, leaving only center, left and right.
			return Where(m_values, delegate(ValuesItem v)
			{
				return IsValid(propertyBag, v.Value);
			});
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

		#endregion
	}
}
