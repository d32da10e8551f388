/*
 * Resolves the ControlType property, which picks the kind of control from a fixed table of numeric
 * codes. It supplies a default code, rejects Edit when the attribute is enumerated, and filters
 * the offered choices through that same check. It is visible and applicable only when the
 * context's UserMode is 1, and it is also hidden on Text forms.
 */
using System.Drawing;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Types;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common;
using Jalnora.Common.Collections;
using Jalnora.Common.Properties;
using Jalnora.Common.Framework.Commands;
using System.Collections.Generic;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class HTMLATTControlTypeResolver : HTMLATTResourceResolverBase, IDefaultResolver, IValidResolver, IVisibleResolver, IApplyResolver, IValuesResolver
	{
		/// <summary>
		/// The codes are not contiguous. There is no 5 and nothing between 7 and 20, so name and
		/// value lookups only succeed for these eight entries.
		/// </summary>
		static private ValuesItem[] m_values = new ValuesItem[]{
									   new ValuesItem(0, "Combo Box"),
									   new ValuesItem(1, "Radio Button"),
									   new ValuesItem(2, "Edit"),
									   new ValuesItem(3, "Check Box"),
									   new ValuesItem(4, "Dynamic Combo Box"),
									   new ValuesItem(6, "List Box"),
									   new ValuesItem(7, "Dynamic List Box"),
									   new ValuesItem(20, "Image")
								   };

        static private string[] m_dependencies = new string[] { "AttID", "IsEnumerated", "IDEnumDefinedValues", "isVariable" } ;
		
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// The default is always 2 (Edit). The result is true only when isVariable compares
			// equal to true, and false otherwise even though value is still set to 2.
			if(TypedCompare(propertyBag, "isVariable", true) == 0)
			{
				value =2;
				return true;
			}
			value =2;
			return false;	
		}

		#endregion

		#region IVisibleResolver
		public bool IsVisible(IPropertyBag propertyBag)
		{
			// The property is hidden unless UserMode is 1, and it is also hidden when FormType is
			// "Text". Either condition alone is enough to hide it.
			if(TypedCompareFromContext(propertyBag, "UserMode", 1) != 0
				|| CompareFromContext (propertyBag, "FormType", "Text") == 0) 
				return false;
			return true;
		}

		#endregion
		#region IValidResolver

		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			// Only the combination of value 2 with IsEnumerated true is refused. For example, with
			// IsEnumerated true, 2 gives false, while 0 or 20 gives true.
			if(TypedCompare(propertyBag, value, 2) == 0 && TypedCompare(propertyBag, "IsEnumerated", true)== 0) 
				return false;
			
			return true;
			
		}

		#endregion
		#region IApplyResolver
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if(TypedCompareFromContext(propertyBag, "UserMode", 1) == 0) 
				return true;
			else
				return false;
		}
		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		#endregion

		#region IValuesResolver
		public IEnumerable<ValuesItem> GetValues (IPropertyBag propertyBag)
		{
			// Each table entry is run through IsValid, so with IsEnumerated true the list offered
			// drops "Edit" and keeps the other seven entries.
			return Where (m_values, v => IsValid (propertyBag, v.Value));
		}

		public object GetValueFromName (string name)
		{
			return base.GetValue (m_values, name);
		}
		public string GetNameFromValue (object value)
		{
			return base.GetName (m_values, value);
		}
	
		/// <summary>
		/// Only one control type can be chosen at a time.
		/// </summary>
		public bool GetNonExclusiveValuesSupported ()
		{
			return false;
		}

		#endregion

	}
}
