/*
 * Defaults the .NET Core assembly name to AssemblyName and is recomputed when that property
 * changes. It returns true even when the copied value is null.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.Resolvers.Default
{
	public class ExternalObjectNetCoreAssemblyDefaultResolver : IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			value = properties.GetPropertyValue<string>("AssemblyName");
            return true;
		}

		public string[] GetDependencies()
		{
			return new[] { "AssemblyName" };
		}
	}
}
