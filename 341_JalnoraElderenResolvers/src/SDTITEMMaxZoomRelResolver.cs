/*
 * Offers a two-choice setting, "Image" or "Control", with "Image" as the default, for items whose
 * EnableZoom is true. Visibility follows the usual rule of visual mode on a non-text form, and
 * applicability also requires visual mode. The value and name conversions run over the static
 * two-item list.
 */
using System.Collections.Generic;
using Jalnora.Elderen.Common.Types;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class SDTITEMMaxZoomRelResolver : SDTITEMResourceResolverBase, IDefaultResolver, IResolver, IVisibleResolver, IApplyResolver, IValuesResolver
	{
		private static ValuesItem[] m_values = new ValuesItem[]
			{
				new ValuesItem("Image", "Image"),
				new ValuesItem("Control", "Control")
			};

		private static string[] m_dependencies = new string[] { "EnableZoom" };

		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "Image";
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
			// EnableZoom is the sole listed dependency, and the user mode comes from the context.
			if (TypedCompare(propertyBag, PropertyNames.EnableZoom, true) == 0 &&
				TypedCompareFromContext<UserModes>(propertyBag, PropertyNames.UserMode, UserModes.Visual) == 0)
				return true;

			return false;
		}

		#endregion

		#region IValuesResolver Members

		/// <summary>
		/// The list does not depend on the bag, so the same two options are offered for every item.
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


		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}

		#endregion

		public string[] GetDependencies() { return m_dependencies; }
	}
}
