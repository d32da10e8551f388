/*
 * Accepts a value only if it is a string. "idTV" and "idWatch" are rejected unless
 * HiddenFeatureFlag.AppleHiddenGenerators is set, and null or non-string values are invalid.
 */
using Jalnora.Common.Properties;
using Jalnora.Common.Helpers.IO;

namespace Jalnora.Elderen.Common.Resolvers.Valid
{
	public class iOSDevicesValidResolver : IValidResolver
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
			if (!(value is string))
				return false;
			string sValue = value as string;
			return (((sValue != "idTV" && sValue != "idWatch")) || HiddenFeatureFlag.AppleHiddenGenerators);
		}
		#endregion
	}
}
