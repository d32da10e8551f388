/*
 * Resolver whose default for the rename flag is true, with GetDefaultValue returning true to
 * report success; GetDependencies returns null.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;
using System.Resources;

namespace Jalnora.Elderen.Resolvers
{
	sealed class ApplicationSDClassThemeStyleThemeStyleCanRenameResolver : ApplicationSDClassThemeStyleResourceResolverBase, IDefaultResolver
	{

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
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
