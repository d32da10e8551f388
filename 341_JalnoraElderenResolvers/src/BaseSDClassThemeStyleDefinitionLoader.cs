/*
 * Fills a PropDefinitionCollection with the name, description, rename switch and responsive rule
 * id of a theme style, all in the base category. Accept sets the collection's context resolver
 * from a static BaseSDClassThemeStylePropertyResolverFactory. It then builds and appends each
 * definition, passing the key BaseSDClassThemeStyle, the property name, a null parent resolver and
 * that factory to SetResolvers. The factory's constructor registers resolvers under these same
 * four names, so renaming a property here needs the matching change there.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Registers only the four base properties for "Jalnora.Elderen.BaseSDThemeStyle"; the box
	/// loader repeats these blocks before adding its own.
	/// </summary>
	[PropertyResolver(typeDescriptionName = "Jalnora.Elderen.BaseSDThemeStyle")]
    public sealed class BaseSDClassThemeStyleDefinitionLoader : IDefinitionLoader
	{
		/// <summary>
		/// One static factory serves all instances and supplies both the context resolver and the
		/// per-property resolvers.
		/// </summary>
		private static IResolverFactory_v2 m_factory = new BaseSDClassThemeStylePropertyResolverFactory();
		/// <summary>
		/// Never assigned in this class, so every SetResolvers call below gets a null parent
		/// resolver.
		/// </summary>
		private static IParentResolver m_parentResolver = null;

		public void Accept(PropDefinitionCollection properties)
		{
			properties.ContextResolver = m_factory.GetContextResolver();

			PropDefinition pstr;
			List<Attribute> attributes;

			//themestylename
			pstr = new PropDefinition("ThemeStyleName", "System.String");
			pstr.DisplayName = "Name";
			pstr.Description = "Name";
			pstr.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pstr.ShouldSerializeType = "true";
			pstr.Category = "\\Base SD Theme Style Properties";

			attributes = new List<Attribute>();
			// Every SetResolvers call in this loader passes false as its last argument.
			pstr.Resolvers.SetResolvers("BaseSDClassThemeStyle", "ThemeStyleName", m_parentResolver, m_factory, false);
			pstr.Attributes = attributes.ToArray();
			properties.Add(pstr);

			//themestyledescription
			pstr = new PropDefinition("ThemeStyleDescription", "System.String");
			pstr.DisplayName = "Description";
			pstr.Description = "Description";
			pstr.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pstr.ShouldSerializeType = "true";
			pstr.Category = "\\Base SD Theme Style Properties";

			attributes = new List<Attribute>();
			pstr.Resolvers.SetResolvers("BaseSDClassThemeStyle", "ThemeStyleDescription", m_parentResolver, m_factory, false);
			pstr.Attributes = attributes.ToArray();
			properties.Add(pstr);

			//themestylecanrename
			pstr = new PropDefinition("ThemeStyleCanRename", "System.Boolean");
			pstr.DisplayName = "CanRename";
			pstr.Description = "CanRename";
			pstr.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pstr.ShouldSerializeType = "true";
			pstr.Category = "\\Base SD Theme Style Properties";
			// Agrees with BaseSDClassThemeStyleThemeStyleCanRenameResolver, which also yields true
			// as the default.
			pstr.DefaultValue = true;

			attributes = new List<Attribute>();
			pstr.Resolvers.SetResolvers("BaseSDClassThemeStyle", "ThemeStyleCanRename", m_parentResolver, m_factory, false);
			pstr.Attributes = attributes.ToArray();
			properties.Add(pstr);

			//ResponsiveRuleId
			pstr = new PropDefinition("ResponsiveRuleId", "System.String");
			pstr.DisplayName = "ResponsiveRuleId";
			pstr.Description = "ResponsiveRuleId";
			pstr.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pstr.ShouldSerializeType = "true";
			pstr.Category = "\\Base SD Theme Style Properties";
			// The empty-string default matches what BaseSDClassThemeStyleResponsiveRuleIdResolver
			// returns.
			pstr.DefaultValue = "";
				
			attributes = new List<Attribute>();
			// Export is the only flag set anywhere in this loader, and only on this property.
			pstr.AddFlag("Export", "true");
			pstr.Resolvers.SetResolvers("BaseSDClassThemeStyle", "ResponsiveRuleId", m_parentResolver, m_factory, false);
			pstr.Attributes = attributes.ToArray();
			properties.Add(pstr);
		}
	}
}
