/*
 * Lists four mutually exclusive join-type choices for one property: defer to the environment
 * value, use the server's default, natural join or outer join. The first entry is the default.
 * GetValues, GetValueFromName and GetNameFromValue all read the same static table, the last two
 * through base-class helpers.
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

	internal sealed class PRCJOIN_TYPEResolver : PRCResourceResolverBase, IDefaultResolver, IValuesResolver
	{
   
		public bool GetDefaultValue (IPropertyBag propertyBag, out object value)
		{
			// Index 0 is the environment entry; inserting a new item before it would silently
			// change the default.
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
			new ValuesItem ("Default", "Use default for server"),
			new ValuesItem ("Natural", "Natural join"),
			new ValuesItem ("Outer", "Outer join"),
    	};

		#endregion
	}

	#endregion


}
