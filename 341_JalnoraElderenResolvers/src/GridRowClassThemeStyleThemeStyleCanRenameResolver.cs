/*
 * Supplies a default of true for its property, reporting success on every call whatever the
 * property bag holds, and names no dependencies because GetDependencies returns null.
 */
using System;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Common;
using Jalnora.Architecture.Common.Objects;
namespace Jalnora.Elderen.Resolvers
{
	internal sealed class GridRowClassThemeStyleThemeStyleCanRenameResolver : GridRowClassThemeStyleResourceResolverBase, IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out Object value)
		{
			value = true;
			return true;
		}
		public string[] GetDependencies()
		{
			return null;
		}
	}
}
