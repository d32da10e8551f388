/*
 * Defines an upload size choice with four fixed options, defaulting to "large". It is visible in
 * visual mode on non-text forms and applies only to Bitmap attributes, with AttType as its one
 * dependency. Name and value conversions go through the base helpers over the static list.
 */
using System.Collections.Generic;
using Jalnora.Elderen.Common.Types;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class SDTITEMMaximumUploadSizeResolver : SDTITEMResourceResolverBase, IDefaultResolver, IResolver, IVisibleResolver, IApplyResolver, IValuesResolver
	{
		/// <summary>
		/// The default "large" matches the key of the second entry.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]
			{
				new ValuesItem("actual", "Actual Size"),
				new ValuesItem("large", "Large"),
				new ValuesItem("medium", "Medium"),
				new ValuesItem("small", "Small")
			};

		private static string[] m_dependencies = new string[] { "AttType" };

		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "large";
			return true;
		}

		#endregion

		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompareFromContext<UserModes>(propertyBag, PropertyNames.UserMode, UserModes.Visual) != 0 || TypedCompareFromContext(propertyBag, PropertyNames.FormType, UserControlFormType.Text) == 0)
				return false;

			return true;
		}

		#endregion

		#region IApplyResolver Members

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// Only Bitmap qualifies, and unlike most resolvers in this set, applicability does not
			// depend on the user mode.
			if (TypedCompare(propertyBag, PropertyNames.AttType, ParmType.Bitmap) == 0)
				return true;

			return false;
		}

		#endregion

		#region IValuesResolver Members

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


		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}

		#endregion

		public string[] GetDependencies() { return m_dependencies; }
	}
}
