/*
 * Accepts any value for any property bag, so validation never fails. It reports an empty, non-null
 * dependency list.
 */
using System;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.Resolvers
{
    /// <summary>
    /// Not being used
    /// </summary>
	[Obsolete("Not being used")]
    public class idATTFORMULAValidResolver : IValidResolver
	{
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			return true;
		}

		public string[] GetDependencies()
		{
			return new string[]{ };
		}
	}
}
