/*
 * Offers five fixed caption choices for the enter key, defaulting to "Default". Visibility needs
 * visual mode on a non-text form. Applicability needs an Edit control with idIsSDControl true, the
 * same gate as the enter-event and keyboard-on-focus resolvers. Conversions between names and
 * values use the base helpers over the static list.
 */
using System.Collections.Generic;
using Jalnora.Elderen.Common.Types;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class SDTITEMidEnterKeyCaptionResolver : SDTITEMResourceResolverBase, IDefaultResolver, IResolver, IVisibleResolver, IApplyResolver, IValuesResolver
	{
		/// <summary>
		/// Each entry uses the same text for both of its arguments.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]
			{
				new ValuesItem("Default", "Default"),
				new ValuesItem("Go", "Go"),
				new ValuesItem("Search", "Search"),
				new ValuesItem("Send", "Send"),
				new ValuesItem("Join", "Join")
			};

		private static string[] m_dependencies = new string[] { "idIsSDControl", "ControlType" };

		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "Default";
			return true;
		}

		#endregion

		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompareFromContext(propertyBag, PropertyNames.UserMode, UserModes.Visual) != 0 || TypedCompareFromContext(propertyBag, PropertyNames.FormType, UserControlFormType.Text) == 0)
				return false;

			return true;
		}

		#endregion

		#region IApplyResolver Members

		/// <summary>
		/// An item that fails either test gets false, for example a Combo on an SD control.
		/// </summary>
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, PropertyNames.idIsSDControl, true) != 0 ||
				TypedCompare(propertyBag, PropertyNames.ControlType, SdtItemControlType.Edit) != 0)
				return false;

			return true;
		}

		#endregion

		#region IValuesResolver Members

		/// <summary>
		/// The shared static list is returned for every bag, so all five captions are always
		/// offered.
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
