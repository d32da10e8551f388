/*
 * Fills a PropDefinitionCollection with six property definitions, all in the \AldanixInfo
 * category, and first hands the collection the context resolver of a shared
 * AldanixInfoPropertyResolverFactory. Each definition is built in the same fixed order: construct
 * it with a name and type name, set its display text, converter and category, optionally set a
 * default, bind resolvers through SetResolvers, attach the attribute array, then Add. The names
 * passed to SetResolvers are the same keys under which the factory registers its resolvers.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{

	/// <summary>
	/// Registers the model-information properties shown under the AldanixInfo category.
	/// </summary>
	public sealed class AldanixInfoDefinitionLoader : IDefinitionLoader
	{
		/// <summary>
		/// Static, so one factory and its resolver instances are shared by every loader instance
		/// and every Accept call.
		/// </summary>
		static IResolverFactory_v2 m_factory = new AldanixInfoPropertyResolverFactory();
		/// <summary>
		/// Stays null; every SetResolvers call below receives it as the parent resolver.
		/// </summary>
		static IParentResolver m_parentResolver = null;

		public void Accept(PropDefinitionCollection properties)
		{
			// Set before any property is added; the factory's context resolver declares
			// PWFTaskType as its only dependency.
			properties.ContextResolver = m_factory.GetContextResolver();

			PropDefinition prop = null;
// Reused for each property; nothing is ever added to it in this category, so every definition gets
// an empty array.
System.Collections.Generic.List<System.Attribute> attributes = null;

prop = new PropDefinition("PWFAldanixVersion", "System.String");
prop.DisplayName = "ALDANIX Version";
prop.Description = "ALDANIX Version";
prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
prop.Category = "\\AldanixInfo";
attributes = new System.Collections.Generic.List<System.Attribute>();
prop.Resolvers.SetResolvers("AldanixInfo", "PWFAldanixVersion", m_parentResolver, m_factory, false);
prop.Attributes = attributes.ToArray();
properties.Add(prop);
// The three timestamp properties use an assembly-qualified DateTime type name and an empty
// ConverterTypeName rather than a named converter.
prop = new PropDefinition("PWFThemesXpzTimestamp", "System.DateTime, mscorlib, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089");
prop.DisplayName = "Themes Xpz Timestamp";
prop.Description = "Themes Xpz Timestamp";
prop.ConverterTypeName = "";
prop.Category = "\\AldanixInfo";
attributes = new System.Collections.Generic.List<System.Attribute>();
prop.Resolvers.SetResolvers("AldanixInfo", "PWFThemesXpzTimestamp", m_parentResolver, m_factory, false);
prop.Attributes = attributes.ToArray();
properties.Add(prop);
prop = new PropDefinition("PWFLangsXpzTimestamp", "System.DateTime, mscorlib, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089");
prop.DisplayName = "Langs Xpz Timestamp";
prop.Description = "Langs Xpz Timestamp";
prop.ConverterTypeName = "";
prop.Category = "\\AldanixInfo";
attributes = new System.Collections.Generic.List<System.Attribute>();
prop.Resolvers.SetResolvers("AldanixInfo", "PWFLangsXpzTimestamp", m_parentResolver, m_factory, false);
prop.Attributes = attributes.ToArray();
properties.Add(prop);
prop = new PropDefinition("PWFApiXpzTimestamp", "System.DateTime, mscorlib, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089");
prop.DisplayName = "Api Xpz Timestamp";
prop.Description = "Api Xpz Timestamp";
prop.ConverterTypeName = "";
prop.Category = "\\AldanixInfo";
attributes = new System.Collections.Generic.List<System.Attribute>();
prop.Resolvers.SetResolvers("AldanixInfo", "PWFApiXpzTimestamp", m_parentResolver, m_factory, false);
prop.Attributes = attributes.ToArray();
properties.Add(prop);
prop = new PropDefinition("PWFIncludeBackoffice", "System.Boolean");
prop.DisplayName = "Include Backoffice";
prop.Description = "Include Backoffice";
prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
prop.Category = "\\AldanixInfo";
// Same default of true that AldanixInfoPWFIncludeBackofficeResolver returns; that resolver's
// IsVisible returns false.
prop.DefaultValue = true;
attributes = new System.Collections.Generic.List<System.Attribute>();
prop.Resolvers.SetResolvers("AldanixInfo", "PWFIncludeBackoffice", m_parentResolver, m_factory, false);
prop.Attributes = attributes.ToArray();
properties.Add(prop);
prop = new PropDefinition("PWFUpgradePlatformOption", "System.String");
prop.DisplayName = "UpgradePlatformPreference";
prop.Description = "Upgrade Workflow platform automatically";
// The stored value is a code string; the matching resolver lists the codes 1, 2 and 3 with their
// display names.
prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
prop.Category = "\\AldanixInfo";
// Same default as the resolver's GetDefaultValue; "1" is the code listed as Install updates
// automatically.
prop.DefaultValue = "1";
attributes = new System.Collections.Generic.List<System.Attribute>();
prop.Resolvers.SetResolvers("AldanixInfo", "PWFUpgradePlatformOption", m_parentResolver, m_factory, false);
prop.Attributes = attributes.ToArray();
properties.Add(prop);
		}
	}
}
