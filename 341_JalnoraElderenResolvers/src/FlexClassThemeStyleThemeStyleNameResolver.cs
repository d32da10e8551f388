/*
 * Validates the value: it is rejected when it compares equal to null or, through the typed
 * comparison, to the empty string, and accepted otherwise. ThemeStyleCanRename is its only
 * declared dependency.
 */
using System.Resources;
using Jalnora.Common.Properties;
using Jalnora.Common.Helpers;
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Framework.Selection;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class FlexClassThemeStyleThemeStyleNameResolver : FlexClassThemeStyleResourceResolverBase, IValidResolver
	{
		static private string[] m_dependencies = { "ThemeStyleCanRename" };

		public new bool IsValid(IPropertyBag propertyBag, object value)
		{
			if (this.Compare(propertyBag, value, null) == 0)
				return false; //cannot be empty

			// Empty text is rejected just as null is, so a blank value never passes.
			if (this.TypedCompare(propertyBag, value, "") == 0)
				return false;

			return true;
		}

		public new string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
