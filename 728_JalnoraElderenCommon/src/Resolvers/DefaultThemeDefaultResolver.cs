/*
 * Resolves the default theme: a storage model looks up a Themes object by the configured default
 * style name. Other models inherit the Theme property from a design model of storage type.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Udm.Framework;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class DefaultThemeDefaultResolver : IDefaultResolver
	{
		internal const string DEFAULT_STYLE_NAME = "EldeRenUnanimo.UnanimoWeb";
		/// <summary>
		/// Can be changed at runtime; a blank or whitespace value falls back to the constant in
		/// GetDefaultStyleName.
		/// </summary>
		internal static string DefaultStyleName { get; set; } = DEFAULT_STYLE_NAME;

		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			value = null;
			if (properties is PropertyManager manager)
			{
				KBModel model = manager.PropertiesObject as KBModel;
				if (model != null)
				{
					if (model.Type == ModelType.Storage)
					{
						string defaultStyleName = GetDefaultStyleName();
						EntityKey theme = model.Objects.GetKey("Themes", new QualifiedName(defaultStyleName));
						// A missing theme object leaves no default rather than an empty reference.
						if (theme != null)
						{
							value = new ThemeWebReference(theme);
							return true;
						}
					}
					else
					{
						model = model.GetDesignModel();
						if (model != null && model.Type == ModelType.Storage)
						{
							value = model.GetPropertyValue("Theme");
							return true;
						}
					}
					
				}
			}
			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}

		/// <summary>
		/// Example: with DefaultStyleName set to whitespace only, this returns DEFAULT_STYLE_NAME.
		/// </summary>
		internal static string GetDefaultStyleName()
		{
			if (!string.IsNullOrWhiteSpace(DefaultStyleName))
				return DefaultStyleName;

			return DEFAULT_STYLE_NAME;
		}
	}
}
