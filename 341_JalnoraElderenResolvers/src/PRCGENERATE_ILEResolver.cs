/*
 * Provides a fixed three-entry choice for one property: the environment value, No, then Yes.
 * GetDefaultValue always answers with the first entry. The name/value conversions hand this
 * class's static table to the inherited GetValue and GetName helpers.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Common.Framework.Commands;
using Jalnora.Architecture.Common.Services;

using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Entities;

namespace Jalnora.Elderen.Resolvers
{
	#region Property Resolvers

	internal sealed class PRCGENERATE_ILEResolver : PRCResourceResolverBase, IDefaultResolver, IValuesResolver
	{
   
		public bool GetDefaultValue (IPropertyBag propertyBag, out object value)
		{
			value = m_values[0].Value;
			return true;
		}

   
		public IEnumerable<ValuesItem> GetValues (IPropertyBag propertyBag)
		{
			return m_values;
		}

   
		public object GetValueFromName (string name)
		{
			return GetValue (m_values, name);
		}

   
		public string GetNameFromValue (object value)
		{
			return GetName (m_values, value);
		}

   
		public bool GetNonExclusiveValuesSupported ()
		{
			// Returning false limits the property to a single value from m_values.
			return false;
		}

   
		public string[] GetDependencies ()
		{
			return null;
		}

		#region Members

   
		private static ValuesItem[] m_values = new ValuesItem[] 
  	    {
   			new ValuesItem ("UMPV", "Use Environment property value"),
			new ValuesItem ("No", "No"),
			new ValuesItem ("Yes", "Yes"),
    	};

		#endregion
	}

	#endregion


}
