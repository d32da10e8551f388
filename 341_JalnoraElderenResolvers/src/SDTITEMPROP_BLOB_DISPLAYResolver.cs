/*
 * Describes how an attribute is displayed, with integer values 0 for Inline and 1 for Link and a
 * default of 0. IsVisible hides it for bitmap and blob attributes, for user controls and for items
 * with no control. IsApplicable returns true only for Blob attributes.
 */
using System.Collections.Generic;
using Jalnora.Elderen.Common.Types;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class SDTITEMPROP_BLOB_DISPLAYResolver : SDTITEMResourceResolverBase, IDefaultResolver, IResolver, IVisibleResolver, IApplyResolver, IValuesResolver
	{
		/// <summary>
		/// The values are ints rather than strings, so the default 0 lines up with the "Inline"
		/// entry.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]
			{
				new ValuesItem(0, "Inline"),
				new ValuesItem(1, "Link"),
			};

		private static string[] m_dependencies = new string[] { "AttType", "IsUserControl", "ControlType", "AttID" };

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = 0;
			return true;
		}

		#region IVisibleResolver Members

		/// <summary>
		/// Each check returns false as soon as it matches, so the order only decides which test
		/// ends the call, not the result.
		/// </summary>
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, PropertyNames.AttType, ParmType.Bitmap) == 0)
				return false;
			if (TypedCompare(propertyBag, PropertyNames.AttType, ParmType.Blob) == 0)
				return false;
			if (TypedCompare(propertyBag, PropertyNames.IsUserControl, true) == 0)
				return false;
			if (TypedCompare(propertyBag, PropertyNames.ControlType, SdtItemControlType.None) == 0)
				return false;
			if (TypedCompare(propertyBag, PropertyNames.IsUserControl, true) == 0)
				return false;

			return true;
		}

		#endregion

		#region IApplyResolver Members

		/// <summary>
		/// Any attribute type other than Blob returns false.
		/// </summary>
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// Must be Blob type
			if (TypedCompare(propertyBag, PropertyNames.AttType, ParmType.Blob) == 0)
			{
				return true;
			}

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
