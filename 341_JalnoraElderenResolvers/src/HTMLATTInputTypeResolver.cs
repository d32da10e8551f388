/*
 * Resolves the InputType of an Edit control, choosing between 0 ("Values") and 1 ("Descriptions").
 * The default is 0. The property applies only to an Edit (ControlType 2) that is not a formula or
 * a user control, and only in UserMode 1. It is shown in UserMode 1 except on Text forms.
 * GetValues always returns both entries unfiltered, since no validation is defined here.
 */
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
using Jalnora.Elderen.Common.Objects;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class HTMLATTInputTypeResolver : HTMLATTResourceResolverBase, IDefaultResolver, IVisibleResolver, IApplyResolver, IValuesResolver
	{
		static private ValuesItem[] m_values = new ValuesItem[]{
																	new ValuesItem(0, "Values"),
																	new ValuesItem(1, "Descriptions"),
																   };
        static private string[] m_dependencies = new string[] { "AttID", "ControlType", "IsUserControl", "isVariable" };
		
		#region IDefaultResolver Members

		/// <summary>
		/// The default is always 0. It is reported as set only when isVariable compares equal to
		/// true, and otherwise returns false with value still 0.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			if(TypedCompare(propertyBag, "isVariable", true) == 0)
			{
				value =0;
				return true;
			}
			value =0;
			return false;	

		}

		#endregion


		#region IVisibleResolver
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if(TypedCompareFromContext(propertyBag, "UserMode", 1) != 0 
				|| CompareFromContext (propertyBag, "FormType", "Text") == 0) 
				return false;
			return true;
		}

		#endregion

		#region IApplyResolver
	
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// All four conditions must hold. idATTISFORMULA and UserMode come from the context,
			// while ControlType and IsUserControl come from the bag. For example, an Edit marked
			// as a formula is not applicable.
			if(TypedCompare(propertyBag, "ControlType", 2)==0
				&& TypedCompareFromContext (propertyBag, "idATTISFORMULA", true) != 0
				&& TypedCompareFromContext(propertyBag, "UserMode", 1) ==0 
				&& TypedCompare(propertyBag, "IsUserControl", false) == 0) 
				return true;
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
			// The shared static array itself is returned, so both choices are always offered.
			return m_values;
		}

		public object GetValueFromName (string name)
		{
			return base.GetValue (m_values, name);
		}
		public string GetNameFromValue (object value)
		{
			return base.GetName (m_values, value);
		}

		public bool GetNonExclusiveValuesSupported ()
		{
			return false;
		}

		#endregion
	}
}
