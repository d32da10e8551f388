/*
 * Computes the default make-tool path by joining the generator's full path with one of two
 * executable names. The Android generator type gets one name and every other type gets the other.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Helpers;
using System.IO;
namespace Jalnora.Elderen.Common.Resolvers
{
	public class NmakeDefaultResolver : IDefaultResolver
	{
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			GxGenerator generator = properties.GetPropertyValue<GxGenerator>("GX_GENERATOR_PROP");

			value = Path.Combine(KBModelHelper.GetFullPath(generator), (generator.GeneratorType == GeneratorType.Android) ? "GXAMake.exe" : "GXJMake.exe");
			return true;
		}
		public string[] GetDependencies()
		{
			return null;
		}
		#endregion
	}
}
