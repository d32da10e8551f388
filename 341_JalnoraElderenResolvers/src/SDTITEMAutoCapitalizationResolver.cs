/*
 * Describes an auto-capitalization choice for edit fields with three fixed options and a default
 * of "FirstWord". It is visible only in visual mode on non-text forms. It applies only to Edit
 * controls that are not user controls and whose attribute type is Character, Email or Phone. The
 * values methods all work from one static list through the base-class lookup helpers.
 */
using System.Collections.Generic;
using Jalnora.Elderen.Common.Types;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class SDTITEMAutoCapitalizationResolver : SDTITEMResourceResolverBase, IDefaultResolver, IResolver, IVisibleResolver, IApplyResolver, IValuesResolver
	{
		private static ValuesItem[] m_values = new ValuesItem[]
			{
				new ValuesItem("None", "None"),
				new ValuesItem("FirstWord", "First word"),
				new ValuesItem("EachWord", "First letter of each word")
			};

		private static string[] m_dependencies = new string[] { "ControlType", "IsUserControl", "AttType" };

		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "FirstWord";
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
			// The attribute type is tested only after both an Edit control and IsUserControl equal
			// to false are confirmed, so a Character attribute in a Combo returns false.
			if (TypedCompare(propertyBag, PropertyNames.ControlType, SdtItemControlType.Edit) == 0 &&
				TypedCompare(propertyBag, PropertyNames.IsUserControl, false) == 0)
			{
				// Apply only to character-typed and email attributes
				if ((TypedCompare(propertyBag, PropertyNames.AttType, ParmType.Character) == 0) || (TypedCompare(propertyBag, PropertyNames.AttType, ParmType.Email) == 0) || (TypedCompare(propertyBag, PropertyNames.AttType, ParmType.Phone) == 0))
					return true;
			}

			return false;
		}

		#endregion

		#region IValuesResolver Members

		/// <summary>
		/// The same list is returned whatever the bag holds, so every item is offered all three
		/// options.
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
