/*
 * Always sets false and returns that same false, so the caller is told no default was resolved.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Entities;

namespace Jalnora.Elderen.Common.Resolvers.Default
{
	internal class ExoMethodIsFactoryDefaultResolver : IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			value = false;
			return (bool)value;
		}

		public string[] GetDependencies()
		{
			return new string[] { "Name" };
		}
	}
}
