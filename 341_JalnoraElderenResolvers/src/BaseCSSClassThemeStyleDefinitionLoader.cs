/*
 * Fills a PropDefinitionCollection with five editable properties of a base CSS class theme style:
 * name and description strings, a can-rename flag, a responsive rule id and an external-class
 * flag. Accept first gives the collection the context resolver of a static factory. It then builds
 * a PropDefinition for each property with display text, a converter type name, a category and an
 * optional default. Each definition is bound to that factory's resolvers under the
 * BaseCSSClassThemeStyle key and added in the order shown. Where a default is set here, it equals
 * what the matching default resolver returns.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Common.Properties.Resolvers;
using Jalnora.Elderen.Common;
using System.Xml.Serialization;

namespace Jalnora.Elderen.Resolvers
{
	///Adds and configures all the properties of the IProperties,
	///like category, description, attributes, and resolvers.
	public sealed class BaseCSSClassThemeStyleDefinitionLoader : IDefinitionLoader
	{
		/// <summary>
		/// Static, so every loader instance and every definition it builds share one factory and
		/// therefore one set of resolver objects.
		/// </summary>
		private static IResolverFactory_v2 m_factory = new BaseCSSClassThemeStylePropertyResolverFactory();
		/// <summary>
		/// Stays null and is passed to every SetResolvers call here, so no definition receives a
		/// parent resolver from this loader.
		/// </summary>
		private static IParentResolver m_parentResolver = null;
		public void Accept(PropDefinitionCollection properties)
		{
			// Assigned first, from the same shared factory whose per-property resolvers the
			// definitions below bind to.
			properties.ContextResolver = m_factory.GetContextResolver();
			// Reassigned before each definition and used only as its constructor's type argument.
			String PropType;
			#region ADD ThemeStyleName
			PropType = "System.String";
			PropDefinition newProp0 = new PropDefinition("ThemeStyleName", PropType);
			newProp0.DisplayName = ("Name");
			newProp0.Description = ("Name");
			// Assembly-qualified name of the framework StringConverter; the two boolean properties
			// use BooleanConverter in the same form.
			newProp0.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			newProp0.ShouldSerializeType = "true";
			// All five definitions use this same category string, leading backslash included.
			newProp0.Category = "\\Base CSS Theme Style Properties";
			// Nothing is ever added to this list, so the definition receives an empty attribute
			// array.
			List<System.Attribute> atts0 = new List<System.Attribute>();
			// The property name argument matches the key under which the factory registers this
			// property's resolvers, so a rename must change both places.
			newProp0.Resolvers.SetResolvers(@"BaseCSSClassThemeStyle", "ThemeStyleName", m_parentResolver, m_factory);
			newProp0.Attributes = atts0.ToArray();
			properties.Add(newProp0);
			#endregion
			#region ADD ThemeStyleDescription
			PropType = "System.String";
			PropDefinition newProp1 = new PropDefinition("ThemeStyleDescription", PropType);
			newProp1.DisplayName = ("Description");
			newProp1.Description = ("Description");
			newProp1.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			newProp1.ShouldSerializeType = "true";
			newProp1.Category = "\\Base CSS Theme Style Properties";
			List<System.Attribute> atts1 = new List<System.Attribute>();
			newProp1.Resolvers.SetResolvers(@"BaseCSSClassThemeStyle", "ThemeStyleDescription", m_parentResolver, m_factory);
			newProp1.Attributes = atts1.ToArray();
			properties.Add(newProp1);
			#endregion
			#region ADD ThemeStyleCanRename
			PropType = "System.Boolean";
			PropDefinition newProp2 = new PropDefinition("ThemeStyleCanRename", PropType);
			newProp2.DisplayName = ("CanRename");
			newProp2.Description = ("CanRename");
			newProp2.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			newProp2.ShouldSerializeType = "true";
			newProp2.Category = "\\Base CSS Theme Style Properties";
			// Matches the true returned by the ThemeStyleCanRename default resolver.
			newProp2.DefaultValue = true;
			List<System.Attribute> atts2 = new List<System.Attribute>();
			newProp2.Resolvers.SetResolvers(@"BaseCSSClassThemeStyle", "ThemeStyleCanRename", m_parentResolver, m_factory);
			newProp2.Attributes = atts2.ToArray();
			properties.Add(newProp2);
			#endregion
			#region ADD ResponsiveRuleId
			PropType = "System.String";
			PropDefinition newProp3 = new PropDefinition("ResponsiveRuleId", PropType);
			newProp3.DisplayName = ("ResponsiveRuleId");
			newProp3.Description = ("ResponsiveRuleId");
			newProp3.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			newProp3.ShouldSerializeType = "true";
			newProp3.Category = "\\Base CSS Theme Style Properties";
			newProp3.DefaultValue = "";
			List<System.Attribute> atts3 = new List<System.Attribute>();
			// Only ResponsiveRuleId carries the Export flag.
			newProp3.AddFlag("Export", "true");
			newProp3.Resolvers.SetResolvers(@"BaseCSSClassThemeStyle", "ResponsiveRuleId", m_parentResolver, m_factory);
			newProp3.Attributes = atts3.ToArray();
			properties.Add(newProp3);
			#endregion
			#region ADD ThemeStyleExternalClass
			PropType = "System.Boolean";
			PropDefinition newProp4 = new PropDefinition("ThemeStyleExternalClass", PropType);
			newProp4.DisplayName = ("External class");
			newProp4.Description = ("External class");
			newProp4.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			// Unlike the other four definitions, ShouldSerializeType is not set for this one.
			newProp4.Category = "\\Base CSS Theme Style Properties";
			newProp4.DefaultValue = false;
			List<System.Attribute> atts4 = new List<System.Attribute>();
			newProp4.Resolvers.SetResolvers(@"BaseCSSClassThemeStyle", "ThemeStyleExternalClass", m_parentResolver, m_factory);
			newProp4.Attributes = atts4.ToArray();
			properties.Add(newProp4);
			#endregion
		}//end of Accept
		
	}
}
