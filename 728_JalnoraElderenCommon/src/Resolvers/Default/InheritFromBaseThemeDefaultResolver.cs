/*
 * Lets a theme property default to the same-named property of its base theme, resolved in the
 * current model from Properties.Theme.GetBaseTheme. Only the IDefaultResolver2 overload works,
 * because it needs the property definition's name; the plain overload throws
 * NotSupportedException. Without a base theme there is no default.
 */
using System;

using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Objects;

namespace Jalnora.Elderen.Common.Resolvers.Default
{
	internal class InheritFromBaseThemeDefaultResolver : IDefaultResolver2
	{
		#region IDefaultResolver2 Members

		bool IDefaultResolver2.GetDefaultValue(IPropertyBag properties, Jalnora.Common.Properties.PropDefinition definition, out object value)
		{
			KBModel model = ResolverHelper.GetModel(properties);
			var prop = Properties.Theme.GetBaseTheme(properties);
			Theme baseTheme = (prop == null ? null : prop.GetKBObject(model)) as Theme;
			if (baseTheme != null)
			{
				value = baseTheme.GetPropertyValue(definition.Name);
				return true;
			}

			value = null;
			return false;
		}

		bool IDefaultResolver.GetDefaultValue(IPropertyBag properties, out object value)
		{
			throw new NotSupportedException();
		}

		string[] IDefaultResolver.GetDependencies()
		{
			return new string[] { "idParentTheme" };
		}

		#endregion
	}
}
