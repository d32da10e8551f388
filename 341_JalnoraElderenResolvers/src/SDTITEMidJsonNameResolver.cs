/*
 * Gives a JSON name property an empty string as its default, and returns true to report that a
 * default was produced; it names no dependencies.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Framework;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Types;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class SDTITEMidJsonNameResolver : SDTITEMResourceResolverBase , IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "";
			return true;
		}
		public string[] GetDependencies()
		{
			return null;
		}
	}
}
