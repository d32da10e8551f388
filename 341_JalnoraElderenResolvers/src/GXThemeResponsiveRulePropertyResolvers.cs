/*
 * Declares the properties of a theme responsive rule and the resolvers that control their
 * visibility, defaults, validity and handling after a value is set.
 * GXThemeResponsiveRulePropertyResolverFactory fills several keyed resolver tables in its
 * constructor. GXThemeResponsiveRuleDefinitionLoader.Accept builds six PropDefinitions whose names
 * match those keys and binds each to the shared static factory through SetResolvers. RuleContent
 * and RuleMinWidth reuse resolver instances already stored under RuleId and RuleMaxWidth, so the
 * order of additions in the constructor matters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common.Resolvers.Handlers;
using Jalnora.Common.Properties;
using Jalnora.Common;
using Jalnora.Architecture.Common.Objects; 
using Jalnora.Common.Helpers.Structure;
using Jalnora.Common.Helpers.Reflection;
using TypeLoader = Jalnora.Common.Properties.TypeLoader;


namespace Jalnora.Elderen.Resolvers
{
	public sealed class 
	GXThemeResponsiveRulePropertyResolverFactory : ResolverFactoryBase
	{
		/// <summary>
		/// The RuleId visibility resolver is built by reflection: TypeLoader resolves the type from
		/// an assembly-qualified name, Activator.CreateInstance creates it, and the result is cast
		/// to IVisibleResolver. A name that does not load, or a type that lacks the interface,
		/// fails while the factory is being constructed. RuleContent then reads that same object
		/// back by the key RuleId. RuleMinWidth reads back the valid resolver and after-set handler
		/// registered for RuleMaxWidth. Those source keys must therefore be added first, and each
		/// pair of properties shares one object.
		/// </summary>
		public 
		GXThemeResponsiveRulePropertyResolverFactory()
		{
			// CustomVisibleResolver
			m_CustomVisibleResolver.Add
			(
				"RuleId",
				(IVisibleResolver) Activator.CreateInstance(TypeLoader.GetType("Jalnora.Common.Properties.Resolvers.IsDebugVisibleResolver, Jalnora.Common.Properties, PublicKeyToken=6f5bf81c27b6b8aa"))
			);
			// BasicResolvers
			m_BasicResolvers.Add("RuleId", new GXThemeResponsiveRuleRuleIdResolver());
			m_BasicResolvers.Add("RuleName", new GXThemeResponsiveRuleRuleNameResolver());
			// Besides this basic resolver, RuleContent gets the visibility resolver shared with
			// RuleId and a ResponsiveRuleContentDefaultResolver as its custom default.
			m_BasicResolvers.Add("RuleContent", new GXThemeResponsiveRuleRuleContentResolver());
			// CustomVisibleResolver
			m_CustomVisibleResolver.Add
			(
				"RuleContent",
				m_CustomVisibleResolver["RuleId"]
			);
			// CustomDefaultResolver
			m_CustomDefaultResolver.Add
			(
				"RuleContent",
				new ResponsiveRuleContentDefaultResolver()
			);
			// CustomValidResolver
			m_CustomValidResolver.Add
			(
				"RuleMaxWidth",
				new LengthPropertyValidResolver()
			);
			// AfterSetHandlersResolver
			m_AfterSetHandlersResolver.Add
			(
				"RuleMaxWidth",
				new LengthPropertyAfterSetValueHandler()
			);
			// BasicResolvers
			m_BasicResolvers.Add("RuleMaxWidth", new GXThemeResponsiveRuleRuleMaxWidthResolver());
			// CustomValidResolver
			m_CustomValidResolver.Add
			(
				"RuleMinWidth",
				m_CustomValidResolver["RuleMaxWidth"]
			);
			// AfterSetHandlersResolver
			m_AfterSetHandlersResolver.Add
			(
				"RuleMinWidth",
				m_AfterSetHandlersResolver["RuleMaxWidth"]
			);
			// BasicResolvers
			m_BasicResolvers.Add("RuleMinWidth", new GXThemeResponsiveRuleRuleMinWidthResolver());
			// BasicResolvers
			m_BasicResolvers.Add("RuleCustomCondition", new GXThemeResponsiveRuleRuleCustomConditionResolver());
			// Assigned last. Accept reads it back through GetContextResolver.
			m_ContextResolver = new ContextResolverBase();
		}
	}
	public sealed class
	GXThemeResponsiveRuleDefinitionLoader : IDefinitionLoader
	{
		/// <summary>
		/// Static, so every loader instance and every definition share one factory, built when the
		/// type is first used.
		/// </summary>
		static IResolverFactory_v2 m_factory = new GXThemeResponsiveRulePropertyResolverFactory();
		/// <summary>
		/// Passed as the parent resolver for every property, so none of these definitions receives
		/// a parent.
		/// </summary>
		static IParentResolver m_parentResolver = null; 
		public void
		Accept(PropDefinitionCollection properties)
		{
			// Set before any property is added, so the collection carries the factory's context
			// resolver.
			properties.ContextResolver = m_factory.GetContextResolver();
			// RuleId has no flags. Its basic resolver reports read-only, and its visibility comes
			// from the reflected resolver registered in the factory.
			var prop = new PropDefinition("RuleId", "System.String");
			prop.DisplayName = "RuleId";
			prop.Description = "RuleId";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\ThemeResponsiveRule";
			var attributes = new List<Attribute>();
			prop.Resolvers.SetResolvers("GXThemeResponsiveRule", "RuleId", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);
			prop = new PropDefinition("RuleName", "System.String");
			prop.DisplayName = "Name";
			prop.Description = "Name";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\ThemeResponsiveRule";
			attributes = new List<Attribute>();
			prop.Resolvers.SetResolvers("GXThemeResponsiveRule", "RuleName", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);
			prop = new PropDefinition("RuleContent", "System.String");
			prop.DisplayName = "Rules";
			prop.Description = "Rules";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			// RuleContent is the only property here with ShouldSerializeType "false" and the
			// OnlyDefault flag. Its basic resolver always reports read-only, and the factory gives
			// it a custom default resolver.
			prop.ShouldSerializeType = "false";
			// The escaped literal yields ThemeResponsiveRule and Conditions separated by a single
			// backslash. RuleContent, RuleMaxWidth, RuleMinWidth and RuleCustomCondition are
			// grouped there.
			prop.Category = "\\ThemeResponsiveRule\\Conditions";
			attributes = new List<Attribute>();
			prop.AddFlag("OnlyDefault", "");
			prop.Resolvers.SetResolvers("GXThemeResponsiveRule", "RuleContent", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);
			prop = new PropDefinition("RuleMaxWidth", "System.String");
			prop.DisplayName = "MaxWidth";
			prop.Description = "MaxWidth";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\ThemeResponsiveRule\\Conditions";
			attributes = new List<Attribute>();
			// MaxWidth and MinWidth both carry DefaultLengthUnit px. They also share one length
			// valid resolver and one after-set handler in the factory.
			prop.AddFlag("DefaultLengthUnit", "px");
			prop.AddFlag("SendToCss", "");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("GXThemeResponsiveRule", "RuleMaxWidth", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);
			prop = new PropDefinition("RuleMinWidth", "System.String");
			prop.DisplayName = "MinWidth";
			prop.Description = "MinWidth";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\ThemeResponsiveRule\\Conditions";
			attributes = new List<Attribute>();
			prop.AddFlag("DefaultLengthUnit", "px");
			prop.AddFlag("SendToCss", "");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("GXThemeResponsiveRule", "RuleMinWidth", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);
			// RuleCustomCondition has no flags and only a basic resolver in the factory.
			prop = new PropDefinition("RuleCustomCondition", "System.String");
			prop.DisplayName = "Custom";
			prop.Description = "Custom";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\ThemeResponsiveRule\\Conditions";
			attributes = new List<Attribute>();
			prop.Resolvers.SetResolvers("GXThemeResponsiveRule", "RuleCustomCondition", m_parentResolver, m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);
		}
	}
}
