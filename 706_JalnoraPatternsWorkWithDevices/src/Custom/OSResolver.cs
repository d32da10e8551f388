/*
 * Rejects the OS value "Windows" unless HiddenFeatureFlag.WindowsGenerator is set, and accepts
 * every other string. A value that is not a string makes the cast throw.
 */
using Jalnora.Common.Helpers.IO;
using Jalnora.Common.Properties;
using Jalnora.Packages.Patterns.Specification;

namespace Jalnora.Patterns.WorkWithDevices.Custom
{
	public class OSResolver : IResolver, IValidResolver
	{
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			return (((string)value) != "Windows" || HiddenFeatureFlag.WindowsGenerator);
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}
}
