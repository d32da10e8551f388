/*
 * Accepts a version string of dot-separated unsigned integers with between MinDigits and MaxDigits
 * components, exactly two by default and two or three in the subclass.
 */
using System;
using System.Linq;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class VersionCodeValidResolver : IValidResolver, IResolver
    {
        protected virtual uint MinDigits { get { return 2; } }
        protected virtual uint MaxDigits { get { return 2; } }

        public bool IsValid(IPropertyBag propertyBag, object value)
		{
			string version = value as string;
			if (version == null)
				return false;
			string[] components = version.Split('.');

			if (components.Length < MinDigits || components.Length > MaxDigits)
				return false;
			// For example "1.2" passes, "1.2.3" passes only in the subclass, and "1.-2" or "1."
			// fail because every part must parse as a uint.
			return components.All((string s) =>
			{
				uint number;
				return uint.TryParse(s, out number);
			});
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}

    public class VersionCodeWithOptionalThirdDigitValidResolver : VersionCodeValidResolver
    {
        protected override uint MaxDigits { get { return base.MaxDigits + 1; } }
    }
}
