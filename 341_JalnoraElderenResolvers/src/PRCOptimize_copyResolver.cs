/*
 * Offers four mutually exclusive choices for one property: if no unique index, always, never, or
 * the environment value. Unlike the other list resolvers, its default is the literal "UMPV" rather
 * than m_values[0]. That literal matches the last table entry, so it must stay in step with that
 * entry's value string.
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

	internal sealed class PRCOptimize_copyResolver : PRCResourceResolverBase, IDefaultResolver, IValuesResolver
	{
   
		public bool GetDefaultValue (IPropertyBag propertyBag, out object value)
		{
			// Hard-coded rather than read from the table, so reordering m_values leaves this
			// default unchanged.
			value = "UMPV";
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
			return false;
		}

   
		public string[] GetDependencies ()
		{
			return null;
		}

		#region Members

   
		private static ValuesItem[] m_values = new ValuesItem[] 
  	    {
   			new ValuesItem ("IfNoUniqueIndex", "If no unique index"),
			new ValuesItem ("Alway", "Always"),
			new ValuesItem ("Never", "Never"),
			new ValuesItem ("UMPV", "Use Environment property value"),
    	};

		#endregion
	}

	#endregion


}
