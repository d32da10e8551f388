/*
 * Builds the property definitions of the FormSDClassThemeStyle theme class and adds them to a
 * PropDefinitionCollection. Accept first sets the collection's ContextResolver from the shared
 * resolver factory. It then creates fourteen definitions in a fixed order, each in its own block:
 * four base identity properties followed by ten form properties. Every definition is tied to its
 * resolvers through SetResolvers, using the class key, its own property name and the two static
 * fields, so one factory and one parent resolver serve every definition and every call.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Holds no per-instance state, so any number of loader instances produce identical definitions
	/// through the same static factory and parent resolver.
	/// </summary>
	public sealed class FormSDClassThemeStyleDefinitionLoader : IDefinitionLoader
	{
		/// <summary>
		/// Adds the definitions without checking whether the collection already holds them, so what
		/// a second call on the same collection does depends on PropDefinitionCollection.Add. The
		/// collection must not be null, because the first statement dereferences it.
		/// </summary>
		public void Accept(Jalnora.Common.Properties.PropDefinitionCollection properties)
		{
			// The context resolver comes from the same static factory that is later passed to
			// every SetResolvers call, so the collection and its definitions resolve through one
			// factory object.
			properties.ContextResolver = m_factory.GetContextResolver();

			{
				// The first four definitions share the "\Base SD Theme Style Properties" category
				// and set ShouldSerializeType; none of them carries a JsonName or DesignSystemName
				// flag.
				PropDefinition def = new PropDefinition("ThemeStyleName", "System.String");
				def.DisplayName = "Name";
				def.Description = "Name";
				def.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
				def.ShouldSerializeType = "true";
				def.Category =  "\\Base SD Theme Style Properties";
				List<Attribute> attrList = new List<Attribute>();
				// The second argument repeats the name given to the PropDefinition constructor, as
				// in every block here, so renaming a property means changing both strings.
				def.Resolvers.SetResolvers("FormSDClassThemeStyle", "ThemeStyleName", m_parentResolver, m_factory, false);
				def.Attributes = attrList.ToArray();
				properties.Add(def);
			}
			{
				PropDefinition def = new PropDefinition("ThemeStyleDescription", "System.String");
				def.DisplayName = "Description";
				def.Description = "Description";
				def.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
				def.ShouldSerializeType = "true";
				def.Category =  "\\Base SD Theme Style Properties";
				List<Attribute> attrList = new List<Attribute>();
				def.Resolvers.SetResolvers("FormSDClassThemeStyle", "ThemeStyleDescription", m_parentResolver, m_factory, false);
				def.Attributes = attrList.ToArray();
				properties.Add(def);
			}
			{
				// Declared as System.Boolean with BooleanConverter, and its DefaultValue is a
				// boxed bool true, which matches the declared type.
				PropDefinition def = new PropDefinition("ThemeStyleCanRename", "System.Boolean");
				def.DisplayName = "CanRename";
				def.Description = "CanRename";
				def.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
				def.ShouldSerializeType = "true";
				def.Category =  "\\Base SD Theme Style Properties";
				def.DefaultValue = true;
				List<Attribute> attrList = new List<Attribute>();
				def.Resolvers.SetResolvers("FormSDClassThemeStyle", "ThemeStyleCanRename", m_parentResolver, m_factory, false);
				def.Attributes = attrList.ToArray();
				properties.Add(def);
			}
			{
				// ResponsiveRuleId is the only one of the four base properties that carries the
				// Export flag.
				PropDefinition def = new PropDefinition("ResponsiveRuleId", "System.String");
				def.DisplayName = "ResponsiveRuleId";
				def.Description = "ResponsiveRuleId";
				def.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
				def.ShouldSerializeType = "true";
				def.Category =  "\\Base SD Theme Style Properties";
				def.DefaultValue = "";
				List<Attribute> attrList = new List<Attribute>();
				def.AddFlag("Export", "true");
				def.Resolvers.SetResolvers("FormSDClassThemeStyle", "ResponsiveRuleId", m_parentResolver, m_factory, false);
				def.Attributes = attrList.ToArray();
				properties.Add(def);
			}
			{
				// The ten definitions from here on use the "\Form SD Theme Style Properties"
				// category, and each one carries Export and DesignSystemName flags. For the nine
				// sd_ properties, JsonName is the name without the prefix, and DesignSystemName is
				// "gx-" plus that name hyphenated. For example, sd_enter_effect gives enter_effect
				// and gx-enter-effect.
				PropDefinition def = new PropDefinition("sd_enter_effect", "System.String");
				def.DisplayName = "Enter Effect";
				def.Description = "Enter Effect";
				// Six form properties use StandardValuesConverter with the default "gx_default":
				// enter effect, exit effect, call type, target size, content size change and input
				// view appearance.
				def.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
				def.Category =  "\\Form SD Theme Style Properties";
				def.DefaultValue = "gx_default";
				List<Attribute> attrList = new List<Attribute>();
				// SendToCss is "All" for the five properties that also set
				// SerializeDefaultToMetadata: enter effect, exit effect, call type, target name
				// and target size. The later form properties pass an empty value instead.
				def.AddFlag("SendToCss", "All");
				def.AddFlag("Export", "true");
				def.AddFlag("JsonName", "enter_effect");
				def.AddFlag("DesignSystemName", "gx-enter-effect");
				def.AddFlag("SerializeDefaultToMetadata", "true");
				// The final argument is true for enter effect, call type, target size, target
				// width and target height, and false for every other definition in this loader.
				def.Resolvers.SetResolvers("FormSDClassThemeStyle", "sd_enter_effect", m_parentResolver, m_factory, true);
				def.Attributes = attrList.ToArray();
				properties.Add(def);
			}
			{
				PropDefinition def = new PropDefinition("sd_close_effect", "System.String");
				def.DisplayName = "Exit Effect";
				def.Description = "Exit Effect";
				def.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
				def.Category =  "\\Form SD Theme Style Properties";
				def.DefaultValue = "gx_default";
				List<Attribute> attrList = new List<Attribute>();
				def.AddFlag("SendToCss", "All");
				def.AddFlag("Export", "true");
				def.AddFlag("JsonName", "close_effect");
				def.AddFlag("DesignSystemName", "gx-close-effect");
				def.AddFlag("SerializeDefaultToMetadata", "true");
				def.Resolvers.SetResolvers("FormSDClassThemeStyle", "sd_close_effect", m_parentResolver, m_factory, false);
				def.Attributes = attrList.ToArray();
				properties.Add(def);
			}
			{
				PropDefinition def = new PropDefinition("sd_call_type", "System.String");
				def.DisplayName = "Call Type";
				def.Description = "Call Type";
				def.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
				def.Category =  "\\Form SD Theme Style Properties";
				def.DefaultValue = "gx_default";
				List<Attribute> attrList = new List<Attribute>();
				def.AddFlag("SendToCss", "All");
				def.AddFlag("Export", "true");
				def.AddFlag("JsonName", "call_type");
				def.AddFlag("DesignSystemName", "gx-call-type");
				def.AddFlag("SerializeDefaultToMetadata", "true");
				def.Resolvers.SetResolvers("FormSDClassThemeStyle", "sd_call_type", m_parentResolver, m_factory, true);
				def.Attributes = attrList.ToArray();
				properties.Add(def);
			}
			{
				// Unlike the other four properties with SendToCss "All", which all default to
				// "gx_default", Target Name uses a plain StringConverter and sets no DefaultValue.
				PropDefinition def = new PropDefinition("sd_target_name", "System.String");
				def.DisplayName = "Target Name";
				def.Description = "Target Name";
				def.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
				def.Category =  "\\Form SD Theme Style Properties";
				List<Attribute> attrList = new List<Attribute>();
				def.AddFlag("SendToCss", "All");
				def.AddFlag("Export", "true");
				def.AddFlag("JsonName", "target_name");
				def.AddFlag("DesignSystemName", "gx-target-name");
				def.AddFlag("SerializeDefaultToMetadata", "true");
				def.Resolvers.SetResolvers("FormSDClassThemeStyle", "sd_target_name", m_parentResolver, m_factory, false);
				def.Attributes = attrList.ToArray();
				properties.Add(def);
			}
			{
				PropDefinition def = new PropDefinition("sd_target_size", "System.String");
				def.DisplayName = "Target Size";
				def.Description = "Target Size";
				def.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
				def.Category =  "\\Form SD Theme Style Properties";
				def.DefaultValue = "gx_default";
				List<Attribute> attrList = new List<Attribute>();
				def.AddFlag("SendToCss", "All");
				def.AddFlag("Export", "true");
				def.AddFlag("JsonName", "target_size");
				def.AddFlag("DesignSystemName", "gx-target-size");
				def.AddFlag("SerializeDefaultToMetadata", "true");
				def.Resolvers.SetResolvers("FormSDClassThemeStyle", "sd_target_size", m_parentResolver, m_factory, true);
				def.Attributes = attrList.ToArray();
				properties.Add(def);
			}
			{
				PropDefinition def = new PropDefinition("sd_target_width", "System.String");
				def.DisplayName = "Target Width";
				def.Description = "Target Width";
				def.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
				def.ShouldSerializeType = "true";
				def.Category =  "\\Form SD Theme Style Properties";
				// Width and height default to the string "100%" and are the only definitions here
				// with a DefaultLengthUnit flag, set to "dip".
				def.DefaultValue = "100%";
				List<Attribute> attrList = new List<Attribute>();
				def.AddFlag("SendToCss", "");
				def.AddFlag("DefaultLengthUnit", "dip");
				def.AddFlag("Export", "true");
				def.AddFlag("JsonName", "target_width");
				def.AddFlag("DesignSystemName", "gx-target-width");
				def.Resolvers.SetResolvers("FormSDClassThemeStyle", "sd_target_width", m_parentResolver, m_factory, true);
				def.Attributes = attrList.ToArray();
				properties.Add(def);
			}
			{
				PropDefinition def = new PropDefinition("sd_target_height", "System.String");
				def.DisplayName = "Target Height";
				def.Description = "Target Height";
				def.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
				def.ShouldSerializeType = "true";
				def.Category =  "\\Form SD Theme Style Properties";
				def.DefaultValue = "100%";
				List<Attribute> attrList = new List<Attribute>();
				def.AddFlag("SendToCss", "");
				def.AddFlag("DefaultLengthUnit", "dip");
				def.AddFlag("Export", "true");
				def.AddFlag("JsonName", "target_height");
				def.AddFlag("DesignSystemName", "gx-target-height");
				def.Resolvers.SetResolvers("FormSDClassThemeStyle", "sd_target_height", m_parentResolver, m_factory, true);
				def.Attributes = attrList.ToArray();
				properties.Add(def);
			}
			{
				PropDefinition def = new PropDefinition("sd_content_size_change", "System.String");
				def.DisplayName = "Content Size Change";
				def.Description = "Content Size Change";
				def.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
				def.Category =  "\\Form SD Theme Style Properties";
				def.DefaultValue = "gx_default";
				List<Attribute> attrList = new List<Attribute>();
				def.AddFlag("SendToCss", "");
				def.AddFlag("Export", "true");
				def.AddFlag("JsonName", "content_size_change");
				def.AddFlag("DesignSystemName", "gx-content-size-change");
				def.Resolvers.SetResolvers("FormSDClassThemeStyle", "sd_content_size_change", m_parentResolver, m_factory, false);
				def.Attributes = attrList.ToArray();
				properties.Add(def);
			}
			{
				PropDefinition def = new PropDefinition("sd_input_view_appearance", "System.String");
				def.DisplayName = "Input View Appearance";
				def.Description = "Sets the appearance style of the input view (i.e. virtual keyboard).";
				def.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
				def.Category =  "\\Form SD Theme Style Properties";
				def.DefaultValue = "gx_default";
				List<Attribute> attrList = new List<Attribute>();
				def.AddFlag("SendToCss", "");
				def.AddFlag("Export", "true");
				def.AddFlag("JsonName", "input_view_appearance");
				def.AddFlag("DesignSystemName", "gx-input-view-appearance");
				def.Resolvers.SetResolvers("FormSDClassThemeStyle", "sd_input_view_appearance", m_parentResolver, m_factory, false);
				def.Attributes = attrList.ToArray();
				properties.Add(def);
			}
			{
				// The declared type is the assembly-qualified name of a theme class reference type
				// rather than a primitive. This is the only definition with an empty
				// ConverterTypeName, and the only form definition without a JsonName flag.
				PropDefinition def = new PropDefinition("idLoadingAnimationClass", "Jalnora.Elderen.Common.CustomTypes.AnimationThemeClassReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
				def.DisplayName = "Loading Animation Class";
				def.Description = "Specify the animation to show when loading indication is needed";
				def.ConverterTypeName = "";
				def.ShouldSerializeType = "true";
				def.Category =  "\\Form SD Theme Style Properties";
				List<Attribute> attrList = new List<Attribute>();
				def.AddFlag("Export", "true");
				def.AddFlag("DesignSystemName", "gx-loading-animation-class");
				def.AddFlag("SendToCss", "");
				def.Resolvers.SetResolvers("FormSDClassThemeStyle", "idLoadingAnimationClass", m_parentResolver, m_factory, false);
				def.Attributes = attrList.ToArray();
				properties.Add(def);
			}
		}

		/// <summary>
		/// Static and created once at type initialization; Accept uses it both for the collection's
		/// ContextResolver and as the factory handed to every SetResolvers call.
		/// </summary>
		private static IResolverFactory_v2 m_factory = new FormSDClassThemeStylePropertyResolverFactory();
		/// <summary>
		/// Static, so every definition from every loader instance is given this one parent resolver
		/// object.
		/// </summary>
		private static IParentResolver m_parentResolver = new Jalnora.Elderen.Common.Resolvers.ThemeStyleParentResolver();
	}
}
