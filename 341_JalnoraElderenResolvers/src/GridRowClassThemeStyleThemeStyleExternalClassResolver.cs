/*
 * Supplies a default of false for its property, ignoring the property bag and reporting success on
 * every call; GetDependencies returns null, so no other property is named.
 */
using System;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Common;
using Jalnora.Architecture.Common.Objects;
namespace Jalnora.Elderen.Resolvers
{
	internal sealed class GridRowClassThemeStyleThemeStyleExternalClassResolver : GridRowClassThemeStyleResourceResolverBase, IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out Object value)
		{
			value = false;
			return true;
		}
		public string[] GetDependencies()
		{
			return null;
		}
	}
}
