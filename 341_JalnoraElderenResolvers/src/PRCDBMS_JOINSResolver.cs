/*
 * Offers where tables are joined for one property: defer to the environment value, join on the
 * server (value "Yes") or join on the client (value "No"). The first entry is the default. Lookups
 * in either direction run through base helpers over the same static table.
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

	internal sealed class PRCDBMS_JOINSResolver : PRCResourceResolverBase, IDefaultResolver, IValuesResolver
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
			// False keeps selection to one entry of the list rather than a combination.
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
			new ValuesItem ("Yes", "Join tables on the server"),
			new ValuesItem ("No", "Join tables on the client"),
    	};

		#endregion
	}

	#endregion


}
