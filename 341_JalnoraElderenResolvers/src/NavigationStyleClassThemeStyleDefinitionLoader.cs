/*
 * Registers 28 property definitions for a navigation style theme class into a
 * PropDefinitionCollection. Each definition gets display text, a type converter, a category path,
 * an optional default and a set of string flags. Accept first installs the factory's context
 * resolver on the collection. It then repeats one pattern per property: build the definition,
 * attach flags, bind resolvers through SetResolvers with the shared static factory and parent
 * resolver, set the attribute array and add the definition. The first five properties hold base
 * theme style data; the rest cover the navigation mode, the target sizes, and class references
 * paired with CSS selector templates.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Implements IDefinitionLoader and holds no instance state, so every instance fills a
	/// collection with the same definitions.
	/// </summary>
	public sealed class NavigationStyleClassThemeStyleDefinitionLoader : IDefinitionLoader
	{
		/// <summary>
		/// Shared by every instance and every definition. It supplies the collection's context
		/// resolver and is passed to each SetResolvers call.
		/// </summary>
		private static IResolverFactory_v2 m_factory = new NavigationStyleClassThemeStylePropertyResolverFactory();
		/// <summary>
		/// One parent resolver instance, passed unchanged to every SetResolvers call below.
		/// </summary>
		private static IParentResolver m_parentResolver = new ThemeStyleParentResolver();

		/// <summary>
		/// Adds definitions to the given collection without clearing it first. Calling Accept twice
		/// on one collection adds each name again, and what happens to such duplicates is up to
		/// PropDefinitionCollection.Add.
		/// </summary>
		public void Accept(PropDefinitionCollection properties)
		{
			// Assigned once, ahead of all definitions, from the same factory the definitions use
			// for their resolvers.
			properties.ContextResolver = m_factory.GetContextResolver();
			// Both locals are reused by every block. Each block overwrites them before use, so
			// nothing carries over from the previous property.
			PropDefinition propDefinition;
			List<System.Attribute> attributes;
			// ShouldSerializeType is given as the string "true" rather than a bool, like the other
			// text-valued settings on these definitions.
			propDefinition = new PropDefinition("ThemeStyleName", "System.String")
			{
				DisplayName = "Name",
				Description = "Name",
				ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089",
				ShouldSerializeType = "true",
				Category = "\\Base CSS Theme Style Properties"
			};
			// Any attribute for this property has to be added to this list before the ToArray call
			// two lines down, because List.ToArray copies the list at that moment. In every block
			// here the list stays empty, so each definition gets an empty array.
			attributes = new List<System.Attribute>();
			// The first argument is the same owner name in every call and the second repeats the
			// property name. The last argument is true only for the nine mode and size properties;
			// the base properties and the class references pass false.
			propDefinition.Resolvers.SetResolvers("NavigationStyleClassThemeStyle", "ThemeStyleName", m_parentResolver, m_factory, false);
			propDefinition.Attributes = attributes.ToArray();
			properties.Add(propDefinition);
			// Description copies Name's settings exactly, differing only in the property name and
			// display text.
			propDefinition = new PropDefinition("ThemeStyleDescription", "System.String")
			{
				DisplayName = "Description",
				Description = "Description",
				ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089",
				ShouldSerializeType = "true",
				Category = "\\Base CSS Theme Style Properties"
			};
			attributes = new List<System.Attribute>();
			propDefinition.Resolvers.SetResolvers("NavigationStyleClassThemeStyle", "ThemeStyleDescription", m_parentResolver, m_factory, false);
			propDefinition.Attributes = attributes.ToArray();
			properties.Add(propDefinition);
			// Boolean property with BooleanConverter and default true, matching the default that
			// PopupClassThemeStyleThemeStyleCanRenameResolver returns for the same property name.
			propDefinition = new PropDefinition("ThemeStyleCanRename", "System.Boolean")
			{
				DisplayName = "CanRename",
				Description = "CanRename",
				ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089",
				ShouldSerializeType = "true",
				Category = "\\Base CSS Theme Style Properties",
				DefaultValue = (bool)true
			};
			attributes = new List<System.Attribute>();
			propDefinition.Resolvers.SetResolvers("NavigationStyleClassThemeStyle", "ThemeStyleCanRename", m_parentResolver, m_factory, false);
			propDefinition.Attributes = attributes.ToArray();
			properties.Add(propDefinition);
			// ResponsiveRuleId defaults to the empty string rather than null. It is the only base
			// property flagged for export.
			propDefinition = new PropDefinition("ResponsiveRuleId", "System.String")
			{
				DisplayName = "ResponsiveRuleId",
				Description = "ResponsiveRuleId",
				ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089",
				ShouldSerializeType = "true",
				Category = "\\Base CSS Theme Style Properties",
				DefaultValue = ""
			};
			attributes = new List<System.Attribute>();
			propDefinition.AddFlag("Export", "true");
			propDefinition.Resolvers.SetResolvers("NavigationStyleClassThemeStyle", "ResponsiveRuleId", m_parentResolver, m_factory, false);
			propDefinition.Attributes = attributes.ToArray();
			properties.Add(propDefinition);
			// External class leaves ShouldSerializeType unset, unlike the four base properties
			// above it, and adds no flags.
			propDefinition = new PropDefinition("ThemeStyleExternalClass", "System.Boolean")
			{
				DisplayName = "External class",
				Description = "External class",
				ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089",
				Category = "\\Base CSS Theme Style Properties",
				DefaultValue = (bool)false
			};
			attributes = new List<System.Attribute>();
			propDefinition.Resolvers.SetResolvers("NavigationStyleClassThemeStyle", "ThemeStyleExternalClass", m_parentResolver, m_factory, false);
			propDefinition.Attributes = attributes.ToArray();
			properties.Add(propDefinition);
			// Mode is the only string property here that uses StandardValuesConverter, and its
			// default is the identifier idNavStyleModeStatic. From here on, every property sits
			// under the \NavigationStyle category (the doubled backslash is a C# escape) and
			// carries an Export flag and a ForceParent flag.
			propDefinition = new PropDefinition("ThemeNavStyleMode", "System.String")
			{
				DisplayName = "Mode",
				Description = "Navigation Style mode",
				ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa",
				Category = "\\NavigationStyle",
				DefaultValue = "idNavStyleModeStatic"
			};
			attributes = new List<System.Attribute>();
			propDefinition.AddFlag("Export", "true");
			// ForceParent is added with an empty string value in every navigation block, always
			// after Export and before DesignSystemName.
			propDefinition.AddFlag("ForceParent", "");
			// The design system name is gx-nav-style- followed by the part of the property name
			// after ThemeNavStyle, in lower kebab case. For example, ThemeNavStyleMode gives
			// gx-nav-style-mode and ThemeNavStyleTopTargetHeight gives
			// gx-nav-style-top-target-height.
			propDefinition.AddFlag("DesignSystemName", "gx-nav-style-mode");
			// True here, as for the eight size properties that follow. The class reference
			// properties later all pass false.
			propDefinition.Resolvers.SetResolvers("NavigationStyleClassThemeStyle", "ThemeNavStyleMode", m_parentResolver, m_factory, true);
			propDefinition.Attributes = attributes.ToArray();
			properties.Add(propDefinition);
			// Sizes are free-form CSS length strings handled by StringConverter. The expanded
			// defaults use viewport units, vh for top and bottom heights and vw for left and right
			// widths; for example, 30vh is 30% of the viewport height.
			propDefinition = new PropDefinition("ThemeNavStyleTopTargetHeight", "System.String")
			{
				DisplayName = "Top Target Height",
				Description = "Top Target Height",
				ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089",
				Category = "\\NavigationStyle",
				DefaultValue = "30vh"
			};
			attributes = new List<System.Attribute>();
			propDefinition.AddFlag("Export", "true");
			propDefinition.AddFlag("ForceParent", "");
			propDefinition.AddFlag("DesignSystemName", "gx-nav-style-top-target-height");
			propDefinition.Resolvers.SetResolvers("NavigationStyleClassThemeStyle", "ThemeNavStyleTopTargetHeight", m_parentResolver, m_factory, true);
			propDefinition.Attributes = attributes.ToArray();
			properties.Add(propDefinition);
			// Right width default 40vw, the same as the left width further down.
			propDefinition = new PropDefinition("ThemeNavStyleRightTargetWidth", "System.String")
			{
				DisplayName = "Right Target Width",
				Description = "Right Target Width",
				ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089",
				Category = "\\NavigationStyle",
				DefaultValue = "40vw"
			};
			attributes = new List<System.Attribute>();
			propDefinition.AddFlag("Export", "true");
			propDefinition.AddFlag("ForceParent", "");
			propDefinition.AddFlag("DesignSystemName", "gx-nav-style-right-target-width");
			propDefinition.Resolvers.SetResolvers("NavigationStyleClassThemeStyle", "ThemeNavStyleRightTargetWidth", m_parentResolver, m_factory, true);
			propDefinition.Attributes = attributes.ToArray();
			properties.Add(propDefinition);
			propDefinition = new PropDefinition("ThemeNavStyleBottomTargetHeight", "System.String")
			{
				DisplayName = "Bottom Target Height",
				Description = "Bottom Target Height",
				ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089",
				Category = "\\NavigationStyle",
				DefaultValue = "30vh"
			};
			attributes = new List<System.Attribute>();
			propDefinition.AddFlag("Export", "true");
			propDefinition.AddFlag("ForceParent", "");
			propDefinition.AddFlag("DesignSystemName", "gx-nav-style-bottom-target-height");
			propDefinition.Resolvers.SetResolvers("NavigationStyleClassThemeStyle", "ThemeNavStyleBottomTargetHeight", m_parentResolver, m_factory, true);
			propDefinition.Attributes = attributes.ToArray();
			properties.Add(propDefinition);
			propDefinition = new PropDefinition("ThemeNavStyleLeftTargetWidth", "System.String")
			{
				DisplayName = "Left Target Width",
				Description = "Left Target Width",
				ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089",
				Category = "\\NavigationStyle",
				DefaultValue = "40vw"
			};
			attributes = new List<System.Attribute>();
			propDefinition.AddFlag("Export", "true");
			propDefinition.AddFlag("ForceParent", "");
			propDefinition.AddFlag("DesignSystemName", "gx-nav-style-left-target-width");
			propDefinition.Resolvers.SetResolvers("NavigationStyleClassThemeStyle", "ThemeNavStyleLeftTargetWidth", m_parentResolver, m_factory, true);
			propDefinition.Attributes = attributes.ToArray();
			properties.Add(propDefinition);
			// The four collapsed variants follow the same pattern with smaller defaults than their
			// expanded counterparts. For example, the bottom height drops from 30vh to 10vh and
			// the left width from 40vw to 20vw.
			propDefinition = new PropDefinition("ThemeNavStyleTopTargetHeightCollapsed", "System.String")
			{
				DisplayName = "Top Target Collapsed Height",
				Description = "Top Target Height when collapsed",
				ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089",
				Category = "\\NavigationStyle",
				DefaultValue = "10vw"
			};
			attributes = new List<System.Attribute>();
			propDefinition.AddFlag("Export", "true");
			propDefinition.AddFlag("ForceParent", "");
			// Collapsed names append -collapsed to the end of the matching size's design system
			// name.
			propDefinition.AddFlag("DesignSystemName", "gx-nav-style-top-target-height-collapsed");
			propDefinition.Resolvers.SetResolvers("NavigationStyleClassThemeStyle", "ThemeNavStyleTopTargetHeightCollapsed", m_parentResolver, m_factory, true);
			propDefinition.Attributes = attributes.ToArray();
			properties.Add(propDefinition);
			propDefinition = new PropDefinition("ThemeNavStyleRightTargetWidthCollapsed", "System.String")
			{
				DisplayName = "Right Target Collapsed Width",
				Description = "Right Target Width when collapsed",
				ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089",
				Category = "\\NavigationStyle",
				DefaultValue = "20vw"
			};
			attributes = new List<System.Attribute>();
			propDefinition.AddFlag("Export", "true");
			propDefinition.AddFlag("ForceParent", "");
			propDefinition.AddFlag("DesignSystemName", "gx-nav-style-right-target-width-collapsed");
			propDefinition.Resolvers.SetResolvers("NavigationStyleClassThemeStyle", "ThemeNavStyleRightTargetWidthCollapsed", m_parentResolver, m_factory, true);
			propDefinition.Attributes = attributes.ToArray();
			properties.Add(propDefinition);
			propDefinition = new PropDefinition("ThemeNavStyleBottomTargetHeightCollapsed", "System.String")
			{
				DisplayName = "Bottom Target Collapsed Height",
				Description = "Bottom Target Height when collapsed",
				ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089",
				Category = "\\NavigationStyle",
				DefaultValue = "10vh"
			};
			attributes = new List<System.Attribute>();
			propDefinition.AddFlag("Export", "true");
			propDefinition.AddFlag("ForceParent", "");
			propDefinition.AddFlag("DesignSystemName", "gx-nav-style-bottom-target-height-collapsed");
			propDefinition.Resolvers.SetResolvers("NavigationStyleClassThemeStyle", "ThemeNavStyleBottomTargetHeightCollapsed", m_parentResolver, m_factory, true);
			propDefinition.Attributes = attributes.ToArray();
			properties.Add(propDefinition);
			propDefinition = new PropDefinition("ThemeNavStyleLeftTargetWidthCollapsed", "System.String")
			{
				DisplayName = "Left Target Collapsed Width",
				Description = "Left Target Width when collapsed",
				ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089",
				Category = "\\NavigationStyle",
				DefaultValue = "20vw"
			};
			attributes = new List<System.Attribute>();
			propDefinition.AddFlag("Export", "true");
			propDefinition.AddFlag("ForceParent", "");
			propDefinition.AddFlag("DesignSystemName", "gx-nav-style-left-target-width-collapsed");
			propDefinition.Resolvers.SetResolvers("NavigationStyleClassThemeStyle", "ThemeNavStyleLeftTargetWidthCollapsed", m_parentResolver, m_factory, true);
			propDefinition.Attributes = attributes.ToArray();
			properties.Add(propDefinition);
			// Class reference properties use an assembly-qualified type name, an empty
			// ConverterTypeName and no DefaultValue. Unlike the sizes, they also add a
			// CssSelectorTemplate flag.
			propDefinition = new PropDefinition("ThemeNavStyleTopTargetClass", "Jalnora.Elderen.Common.CustomTypes.CallTargetThemeClassReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa")
			{
				DisplayName = "Top Target Class",
				Description = "Class to style the Top CallTarget",
				ConverterTypeName = "",
				Category = "\\NavigationStyle"
			};
			attributes = new List<System.Attribute>();
			propDefinition.AddFlag("Export", "true");
			// {0} is a composite format slot placed in front of a descendant selector. Filled with
			// .nav, for example, the template yields .nav .gx-call-target.top, so the target rule
			// is scoped under whatever fills the slot.
			propDefinition.AddFlag("CssSelectorTemplate", "{0} .gx-call-target.top");
			propDefinition.AddFlag("ForceParent", "");
			propDefinition.AddFlag("DesignSystemName", "gx-nav-style-top-target-class");
			propDefinition.Resolvers.SetResolvers("NavigationStyleClassThemeStyle", "ThemeNavStyleTopTargetClass", m_parentResolver, m_factory, false);
			propDefinition.Attributes = attributes.ToArray();
			properties.Add(propDefinition);
			// The right, bottom and left target class blocks repeat the top block. Only the side
			// changes, in the name, display text, selector suffix and design system name.
			propDefinition = new PropDefinition("ThemeNavStyleRightTargetClass", "Jalnora.Elderen.Common.CustomTypes.CallTargetThemeClassReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa")
			{
				DisplayName = "Right Target Class",
				Description = "Class to style the Right CallTarget",
				ConverterTypeName = "",
				Category = "\\NavigationStyle"
			};
			attributes = new List<System.Attribute>();
			propDefinition.AddFlag("Export", "true");
			propDefinition.AddFlag("CssSelectorTemplate", "{0} .gx-call-target.right");
			propDefinition.AddFlag("ForceParent", "");
			propDefinition.AddFlag("DesignSystemName", "gx-nav-style-right-target-class");
			propDefinition.Resolvers.SetResolvers("NavigationStyleClassThemeStyle", "ThemeNavStyleRightTargetClass", m_parentResolver, m_factory, false);
			propDefinition.Attributes = attributes.ToArray();
			properties.Add(propDefinition);
			propDefinition = new PropDefinition("ThemeNavStyleBottomTargetClass", "Jalnora.Elderen.Common.CustomTypes.CallTargetThemeClassReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa")
			{
				DisplayName = "Bottom Target Class",
				Description = "Class to style the Bottom CallTarget",
				ConverterTypeName = "",
				Category = "\\NavigationStyle"
			};
			attributes = new List<System.Attribute>();
			propDefinition.AddFlag("Export", "true");
			propDefinition.AddFlag("CssSelectorTemplate", "{0} .gx-call-target.bottom");
			propDefinition.AddFlag("ForceParent", "");
			propDefinition.AddFlag("DesignSystemName", "gx-nav-style-bottom-target-class");
			propDefinition.Resolvers.SetResolvers("NavigationStyleClassThemeStyle", "ThemeNavStyleBottomTargetClass", m_parentResolver, m_factory, false);
			propDefinition.Attributes = attributes.ToArray();
			properties.Add(propDefinition);
			propDefinition = new PropDefinition("ThemeNavStyleLeftTargetClass", "Jalnora.Elderen.Common.CustomTypes.CallTargetThemeClassReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa")
			{
				DisplayName = "Left Target Class",
				Description = "Class to style the Left CallTarget",
				ConverterTypeName = "",
				Category = "\\NavigationStyle"
			};
			attributes = new List<System.Attribute>();
			propDefinition.AddFlag("Export", "true");
			propDefinition.AddFlag("CssSelectorTemplate", "{0} .gx-call-target.left");
			propDefinition.AddFlag("ForceParent", "");
			propDefinition.AddFlag("DesignSystemName", "gx-nav-style-left-target-class");
			propDefinition.Resolvers.SetResolvers("NavigationStyleClassThemeStyle", "ThemeNavStyleLeftTargetClass", m_parentResolver, m_factory, false);
			propDefinition.Attributes = attributes.ToArray();
			properties.Add(propDefinition);
			// The only class reference here typed SectionThemeClassReference instead of
			// CallTargetThemeClassReference. Its template selects an id, #gx-column-targets,
			// rather than a class.
			propDefinition = new PropDefinition("ThemeNavStyleColumnsContainerClass", "Jalnora.Elderen.Common.CustomTypes.SectionThemeClassReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa")
			{
				DisplayName = "Columns Container Class",
				Description = "Class to style the column targets (left, center and right) container",
				ConverterTypeName = "",
				Category = "\\NavigationStyle"
			};
			attributes = new List<System.Attribute>();
			propDefinition.AddFlag("Export", "true");
			propDefinition.AddFlag("CssSelectorTemplate", "{0} #gx-column-targets");
			propDefinition.AddFlag("ForceParent", "");
			propDefinition.AddFlag("DesignSystemName", "gx-nav-style-columns-container-class");
			propDefinition.Resolvers.SetResolvers("NavigationStyleClassThemeStyle", "ThemeNavStyleColumnsContainerClass", m_parentResolver, m_factory, false);
			propDefinition.Attributes = attributes.ToArray();
			properties.Add(propDefinition);
			// Content target properties move to the nested category \NavigationStyle\Content
			// Target. The when-shown and when-collapsed groups below nest one level deeper.
			propDefinition = new PropDefinition("ThemeNavStyleContentTargetClass", "Jalnora.Elderen.Common.CustomTypes.CallTargetThemeClassReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa")
			{
				DisplayName = "Content Target Class",
				Description = "Class to style the Content CallTarget",
				ConverterTypeName = "",
				Category = "\\NavigationStyle\\Content Target"
			};
			attributes = new List<System.Attribute>();
			propDefinition.AddFlag("Export", "true");
			// Base selector .gx-center-target. The eight variants below narrow this same selector
			// with extra classes.
			propDefinition.AddFlag("CssSelectorTemplate", "{0} .gx-center-target");
			propDefinition.AddFlag("ForceParent", "");
			propDefinition.AddFlag("DesignSystemName", "gx-nav-style-content-target-class");
			propDefinition.Resolvers.SetResolvers("NavigationStyleClassThemeStyle", "ThemeNavStyleContentTargetClass", m_parentResolver, m_factory, false);
			propDefinition.Attributes = attributes.ToArray();
			properties.Add(propDefinition);
			propDefinition = new PropDefinition("ThemeNavStyleContentTargetWhenTopClass", "Jalnora.Elderen.Common.CustomTypes.CallTargetThemeClassReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa")
			{
				DisplayName = "Content Target Class when Top is Shown",
				Description = "Class to style the Content Target when Top Target is shown",
				ConverterTypeName = "",
				Category = "\\NavigationStyle\\Content Target\\When other Target is shown"
			};
			attributes = new List<System.Attribute>();
			propDefinition.AddFlag("Export", "true");
			// When-shown templates add slideout plus the side, as in {0}
			// .gx-center-target.slideout.top. They match only an element carrying all three
			// classes.
			propDefinition.AddFlag("CssSelectorTemplate", "{0} .gx-center-target.slideout.top");
			propDefinition.AddFlag("ForceParent", "");
			propDefinition.AddFlag("DesignSystemName", "gx-nav-style-content-target-when-top-class");
			propDefinition.Resolvers.SetResolvers("NavigationStyleClassThemeStyle", "ThemeNavStyleContentTargetWhenTopClass", m_parentResolver, m_factory, false);
			propDefinition.Attributes = attributes.ToArray();
			properties.Add(propDefinition);
			propDefinition = new PropDefinition("ThemeNavStyleContentTargetWhenRightClass", "Jalnora.Elderen.Common.CustomTypes.CallTargetThemeClassReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa")
			{
				DisplayName = "Content Target Class when Right is Shown",
				Description = "Class to style the Content Target when Right Target is shown",
				ConverterTypeName = "",
				Category = "\\NavigationStyle\\Content Target\\When other Target is shown"
			};
			attributes = new List<System.Attribute>();
			propDefinition.AddFlag("Export", "true");
			propDefinition.AddFlag("CssSelectorTemplate", "{0} .gx-center-target.slideout.right");
			propDefinition.AddFlag("ForceParent", "");
			propDefinition.AddFlag("DesignSystemName", "gx-nav-style-content-target-when-right-class");
			propDefinition.Resolvers.SetResolvers("NavigationStyleClassThemeStyle", "ThemeNavStyleContentTargetWhenRightClass", m_parentResolver, m_factory, false);
			propDefinition.Attributes = attributes.ToArray();
			properties.Add(propDefinition);
			propDefinition = new PropDefinition("ThemeNavStyleContentTargetWhenBottomClass", "Jalnora.Elderen.Common.CustomTypes.CallTargetThemeClassReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa")
			{
				DisplayName = "Content Target Class when Bottom is Shown",
				Description = "Class to style the Content Target when Bottom Target is shown",
				ConverterTypeName = "",
				Category = "\\NavigationStyle\\Content Target\\When other Target is shown"
			};
			attributes = new List<System.Attribute>();
			propDefinition.AddFlag("Export", "true");
			propDefinition.AddFlag("CssSelectorTemplate", "{0} .gx-center-target.slideout.bottom");
			propDefinition.AddFlag("ForceParent", "");
			propDefinition.AddFlag("DesignSystemName", "gx-nav-style-content-target-when-bottom-class");
			propDefinition.Resolvers.SetResolvers("NavigationStyleClassThemeStyle", "ThemeNavStyleContentTargetWhenBottomClass", m_parentResolver, m_factory, false);
			propDefinition.Attributes = attributes.ToArray();
			properties.Add(propDefinition);
			propDefinition = new PropDefinition("ThemeNavStyleContentTargetWhenLeftClass", "Jalnora.Elderen.Common.CustomTypes.CallTargetThemeClassReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa")
			{
				DisplayName = "Content Target Class when Left is Shown",
				Description = "Class to style the Content Target when Left Target is shown",
				ConverterTypeName = "",
				Category = "\\NavigationStyle\\Content Target\\When other Target is shown"
			};
			attributes = new List<System.Attribute>();
			propDefinition.AddFlag("Export", "true");
			propDefinition.AddFlag("CssSelectorTemplate", "{0} .gx-center-target.slideout.left");
			propDefinition.AddFlag("ForceParent", "");
			propDefinition.AddFlag("DesignSystemName", "gx-nav-style-content-target-when-left-class");
			propDefinition.Resolvers.SetResolvers("NavigationStyleClassThemeStyle", "ThemeNavStyleContentTargetWhenLeftClass", m_parentResolver, m_factory, false);
			propDefinition.Attributes = attributes.ToArray();
			properties.Add(propDefinition);
			// The collapsed group mirrors the four when-shown blocks but uses a separate category
			// and selector form.
			propDefinition = new PropDefinition("ThemeNavStyleContentTargetWhenTopCollapsedClass", "Jalnora.Elderen.Common.CustomTypes.CallTargetThemeClassReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa")
			{
				DisplayName = "Content Target Class when Top is Collapsed",
				Description = "Class to style the Content Target when Top Target is collapsed",
				ConverterTypeName = "",
				Category = "\\NavigationStyle\\Content Target\\When other Target is collapsed"
			};
			attributes = new List<System.Attribute>();
			propDefinition.AddFlag("Export", "true");
			// When-collapsed templates drop slideout and add the side followed by collapsed, as in
			// .gx-center-target.top.collapsed.
			propDefinition.AddFlag("CssSelectorTemplate", "{0} .gx-center-target.top.collapsed");
			propDefinition.AddFlag("ForceParent", "");
			propDefinition.AddFlag("DesignSystemName", "gx-nav-style-content-target-when-top-collapsed-class");
			propDefinition.Resolvers.SetResolvers("NavigationStyleClassThemeStyle", "ThemeNavStyleContentTargetWhenTopCollapsedClass", m_parentResolver, m_factory, false);
			propDefinition.Attributes = attributes.ToArray();
			properties.Add(propDefinition);
			propDefinition = new PropDefinition("ThemeNavStyleContentTargetWhenRightCollapsedClass", "Jalnora.Elderen.Common.CustomTypes.CallTargetThemeClassReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa")
			{
				DisplayName = "Content Target Class when Right is Collapsed",
				Description = "Class to style the Content Target when Right Target is collapsed",
				ConverterTypeName = "",
				Category = "\\NavigationStyle\\Content Target\\When other Target is collapsed"
			};
			attributes = new List<System.Attribute>();
			propDefinition.AddFlag("Export", "true");
			propDefinition.AddFlag("CssSelectorTemplate", "{0} .gx-center-target.right.collapsed");
			propDefinition.AddFlag("ForceParent", "");
			propDefinition.AddFlag("DesignSystemName", "gx-nav-style-content-target-when-right-collapsed-class");
			propDefinition.Resolvers.SetResolvers("NavigationStyleClassThemeStyle", "ThemeNavStyleContentTargetWhenRightCollapsedClass", m_parentResolver, m_factory, false);
			propDefinition.Attributes = attributes.ToArray();
			properties.Add(propDefinition);
			propDefinition = new PropDefinition("ThemeNavStyleContentTargetWhenBottomCollapsedClass", "Jalnora.Elderen.Common.CustomTypes.CallTargetThemeClassReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa")
			{
				DisplayName = "Content Target Class when Bottom is Collapsed",
				Description = "Class to style the Content Target when Bottom Target is collapsed",
				ConverterTypeName = "",
				Category = "\\NavigationStyle\\Content Target\\When other Target is collapsed"
			};
			attributes = new List<System.Attribute>();
			propDefinition.AddFlag("Export", "true");
			propDefinition.AddFlag("CssSelectorTemplate", "{0} .gx-center-target.bottom.collapsed");
			propDefinition.AddFlag("ForceParent", "");
			propDefinition.AddFlag("DesignSystemName", "gx-nav-style-content-target-when-bottom-collapsed-class");
			propDefinition.Resolvers.SetResolvers("NavigationStyleClassThemeStyle", "ThemeNavStyleContentTargetWhenBottomCollapsedClass", m_parentResolver, m_factory, false);
			propDefinition.Attributes = attributes.ToArray();
			properties.Add(propDefinition);
			propDefinition = new PropDefinition("ThemeNavStyleContentTargetWhenLeftCollapsedClass", "Jalnora.Elderen.Common.CustomTypes.CallTargetThemeClassReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa")
			{
				DisplayName = "Content Target Class when Left is Collapsed",
				Description = "Class to style the Content Target when Left Target is collapsed",
				ConverterTypeName = "",
				Category = "\\NavigationStyle\\Content Target\\When other Target is collapsed"
			};
			attributes = new List<System.Attribute>();
			propDefinition.AddFlag("Export", "true");
			propDefinition.AddFlag("CssSelectorTemplate", "{0} .gx-center-target.left.collapsed");
			propDefinition.AddFlag("ForceParent", "");
			propDefinition.AddFlag("DesignSystemName", "gx-nav-style-content-target-when-left-collapsed-class");
			propDefinition.Resolvers.SetResolvers("NavigationStyleClassThemeStyle", "ThemeNavStyleContentTargetWhenLeftCollapsedClass", m_parentResolver, m_factory, false);
			propDefinition.Attributes = attributes.ToArray();
			// Last of the 28 additions. A new property appears in the collection only once it has
			// its own Add call like this one, after its flags, resolvers and attributes are set.
			properties.Add(propDefinition);
		}
	}
}
