/*
 * Controls a table row's align property: its default, its visibility, and which of its listed
 * values are allowed. GetValues runs every entry of the static table through IsValid, so the
 * choices offered and the validity check stay in step. Visibility depends on
 * IsAbstractLayoutControl and the UserMode context value.
 */
namespace Jalnora.Elderen.Resolvers
{
	#region Using Directives

	using System.Collections;
	using System.Collections.Generic;

    using Jalnora.Architecture.Common.Objects;
	using Jalnora.Common.Properties;
	using Jalnora.Elderen.Common.Resolvers;
	#endregion

	internal sealed class HTMLTBLROWalignResolver :
		HTMLTBLROWResourceResolverBase,
		IDefaultResolver,
		IVisibleResolver,
		IValuesResolver,
		IValidResolver
	{
		/// <summary>
		/// Nine entries; IsValid rejects six of them, so GetValues offers only center, left and
		/// right.
		/// </summary>
		private static ValuesItem[] m_values =
			new ValuesItem[] {
				new ValuesItem("center", "Center"),
				new ValuesItem("left", "Left"),
				new ValuesItem("right", "Right"),
				new ValuesItem("textTop", "TextTop"),
				new ValuesItem("top", "Top"),
				new ValuesItem("middle", "Middle"),
				new ValuesItem("absMiddle", "AbsMiddle"),
				new ValuesItem("bottom", "Bottom"),
				new ValuesItem("absBottom", "AbsBottom")};

		/// <summary>
		/// Names IsAbstractLayoutControl, the bag property that IsVisible reads.
		/// </summary>
		private static string[] m_dependencies = new string[] { "IsAbstractLayoutControl" };

		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// "left" is one of the three values that IsValid accepts.
			value = "left";
			return true;
		}
		#endregion
		#region IVisibleResolver Members

		/// <summary>
		/// Hidden only when both tests match. Example: IsAbstractLayoutControl true with UserMode 1
		/// gives false, while UserMode 0 gives true.
		/// </summary>
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if ((TypedCompare(propertyBag, "IsAbstractLayoutControl", true) == 0) &&
				(TypedCompareFromContext(propertyBag, "UserMode", 1) == 0))
			{
				return false;
			}
			return true;
		}
		#endregion
		#region IValuesResolver Members

		/// <summary>
		/// Rejects six named values by comparing each in turn and accepts anything else. Example:
		/// "top" gives false, while "center" passes all six tests and gives true.
		/// </summary>
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if (TypedCompare(propertyBag, value, "textTop") == 0)
			{
				return false;
			}

			if (TypedCompare(propertyBag, value, "top") == 0)
			{
				return false;
			}

			if (TypedCompare(propertyBag, value, "middle") == 0)
			{
				return false;
			}

			if (TypedCompare(propertyBag, value, "absMiddle") == 0)
			{
				return false;
			}

			if (TypedCompare(propertyBag, value, "bottom") == 0)
			{
				return false;
			}

			if (TypedCompare(propertyBag, value, "absBottom") == 0)
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Filters the nine entries through IsValid for the given bag, which leaves center, left
		/// and right.
		/// </summary>
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return Where(m_values,
				delegate(ValuesItem v)
				{
					return IsValid(propertyBag, v.Value);
				});
		}

		/// <summary>
		/// Uses the unfiltered table, so all nine names can still be converted to values.
		/// </summary>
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
		#endregion
		#region IResolver Members
		#region IBasicResolver Members

		/// <summary>
		/// Returns the shared static array, not a copy.
		/// </summary>
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
		#endregion
		#endregion
	}
}
