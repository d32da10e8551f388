/*
 * Accepts null, the empty string and any string with a non-whitespace character, and rejects
 * strings made only of whitespace, such as "   ".
 */
using System;

using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.Resolvers.Valid
{
	public class AllowEmptyButNotWhiteSpacesValidResolver : IValidResolver
	{
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if(value == null)
				return true;

			string strValue = (string)value;

			if(strValue.Length > 0 && strValue.Trim() == "")
				return false;

			return true;
	

		}

		public string[] GetDependencies()
		{
			return null;
		}
	}
}
