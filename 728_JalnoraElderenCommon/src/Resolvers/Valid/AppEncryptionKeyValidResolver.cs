/*
 * Accepts only a string that, after trimming, contains 32 characters in a row from 0-9 and
 * uppercase A-F. Null, non-string and blank values fail.
 */
using System;

using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using System.Text.RegularExpressions;

namespace Jalnora.Elderen.Common.Resolvers.Valid
{
	public class AppEncryptionKeyValidResolver : IValidResolver
    {
		#region IResolver Members
		public string[] GetDependencies()
		{
			return null;
		}
		#endregion

		#region IValidResolver Members
		public bool IsValid(IPropertyBag propertyBag, object value)
        {
			if (value is string key)
            {
				if (!string.IsNullOrWhiteSpace(key))
                {
					key = key.Trim();

					// The class is uppercase only, so a key written in lowercase hex such as
					// "abc..." fails.
					Regex regex = new Regex("[0-9A-F]{32}");
					return regex.IsMatch(key);
                }
            }
			return false;
        }
         #endregion
     }
}
