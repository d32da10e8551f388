/*
 * Locks the property while ReadOnly is false, whether stored as bool false or as the string
 * "False"; true, null or other values leave it editable.
 */
using System;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class FormatReadonlyResolver : IReadOnlyResolver
	{
		/// <summary>
		/// Listed so the result is re-evaluated when ReadOnly changes.
		/// </summary>
		static readonly string[] s_Dependencies = new string[] { "ReadOnly" };

		public bool IsReadOnly(IPropertyBag properties)
		{
			object value = properties.GetPropertyValue("ReadOnly");
			if(value is bool && (bool)value == false)
				return true;
			if(value is string && value.Equals("False"))
				return true;
			
			return false;
		}

		public string[] GetDependencies()
		{
			return s_Dependencies;
		}
	}
}
