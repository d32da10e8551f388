/*
 * Builds the resolver tables for a navigation-style theme class. The constructor registers
 * resolvers by property name in collections inherited from ResolverFactoryBase. Each property gets
 * a basic resolver and, for some, read-only, default, visible, validity or after-set entries.
 * Eight length properties share one validity resolver and one after-set handler with
 * ThemeNavStyleTopTargetHeight, so the order of registration matters. A nested context resolver
 * supplies a fixed dependency list.
 */
using System;
using Jalnora.Elderen.Common;

using DNA = Jalnora.Elderen.Common;
namespace Jalnora.Elderen.Resolvers
{
    /// <summary>
    /// PropertyResolver Factory for Class NavigationStyleClass.  
    /// </summary>
    public sealed class NavigationStyleClassThemeStylePropertyResolverFactory : DNA::Resolvers.ResolverFactoryBase
    {

		/// <summary>
		/// All registration happens here, once per factory instance. Entries in different tables
		/// are tied to the same property only by spelling the key string identically.
		/// </summary>
		public NavigationStyleClassThemeStylePropertyResolverFactory()
        {
			m_BasicResolvers.Add("ThemeStyleName", new NavigationStyleClassThemeStyleThemeStyleNameResolver());
			// ThemeStyleName gets three entries, each in its own table under the same key: its
			// basic resolver, a custom read-only resolver and an after-set handler.
			m_CustomReadOnlyResolver.Add("ThemeStyleName", new Jalnora.Elderen.Common.Resolvers.ThemeStyleNameReadOnlyResolver());
			m_AfterSetHandlersResolver.Add("ThemeStyleName", new Jalnora.Elderen.Common.Resolvers.Handlers.ThemeStyleNameAfterSetValueHandler());
			// ThemeStyleDescription takes its default from a general description resolver in the
			// architecture library, not from a type specific to this class.
			m_CustomDefaultResolver.Add("ThemeStyleDescription", new Jalnora.Architecture.Common.Resolvers.ObjectDescriptionResolver());
			m_BasicResolvers.Add("ThemeStyleDescription", new NavigationStyleClassThemeStyleThemeStyleDescriptionResolver());
			// This visible resolver is created by reflection. TypeLoader.GetType resolves the
			// assembly-qualified name string, and Activator.CreateInstance builds the type with
			// its parameterless constructor. The resulting object is cast to IVisibleResolver, and
			// the cast throws if the loaded type does not implement that interface.
			m_CustomVisibleResolver.Add("ThemeStyleCanRename", (Jalnora.Common.Properties.IVisibleResolver)System.Activator.CreateInstance(Jalnora.Common.TypeLoader.GetType("Jalnora.Common.Properties.Resolvers.IsDebugVisibleResolver, Jalnora.Common.Properties, PublicKeyToken=6f5bf81c27b6b8aa")));
			m_BasicResolvers.Add("ThemeStyleCanRename", new NavigationStyleClassThemeStyleThemeStyleCanRenameResolver());
			// ResponsiveRuleId reuses the visible resolver object registered above, so both
			// properties share one instance. The ThemeStyleCanRename entry must already be present
			// for this lookup to find it.
			m_CustomVisibleResolver.Add("ResponsiveRuleId", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("ResponsiveRuleId", new NavigationStyleClassThemeStyleResponsiveRuleIdResolver());
			m_CustomVisibleResolver.Add("ThemeStyleExternalClass", new Jalnora.Elderen.Common.Resolvers.ThemeStyleExternalClassVisibleResolver());
			m_BasicResolvers.Add("ThemeStyleExternalClass", new NavigationStyleClassThemeStyleThemeStyleExternalClassResolver());
			m_BasicResolvers.Add("ThemeNavStyleMode", new NavigationStyleClassThemeStyleThemeNavStyleModeResolver());
			m_BasicResolvers.Add("ThemeNavStyleTopTargetHeight", new NavigationStyleClassThemeStyleThemeNavStyleTopTargetHeightResolver());
			// ThemeNavStyleTopTargetHeight is the source entry for the length properties. The
			// validity resolver and after-set handler created here are read back by this key for
			// each of the others.
			m_CustomValidResolver.Add("ThemeNavStyleTopTargetHeight", new Jalnora.Elderen.Common.Resolvers.AutoLengthPropertyValidResolver());
			m_AfterSetHandlersResolver.Add("ThemeNavStyleTopTargetHeight", new Jalnora.Elderen.Common.Resolvers.Handlers.LengthPropertyAfterSetValueHandler());
			m_BasicResolvers.Add("ThemeNavStyleRightTargetWidth", new NavigationStyleClassThemeStyleThemeNavStyleRightTargetWidthResolver());
			// From here through the collapsed left width, each length property reads the validator
			// and handler back from the tables instead of creating new ones. All eight therefore
			// share the same two objects, including any state they hold. Moving these lines above
			// the TopTargetHeight entries would break the lookups.
			m_CustomValidResolver.Add("ThemeNavStyleRightTargetWidth", m_CustomValidResolver["ThemeNavStyleTopTargetHeight"]);
			m_AfterSetHandlersResolver.Add("ThemeNavStyleRightTargetWidth", m_AfterSetHandlersResolver["ThemeNavStyleTopTargetHeight"]);
			m_BasicResolvers.Add("ThemeNavStyleBottomTargetHeight", new NavigationStyleClassThemeStyleThemeNavStyleBottomTargetHeightResolver());
			m_CustomValidResolver.Add("ThemeNavStyleBottomTargetHeight", m_CustomValidResolver["ThemeNavStyleTopTargetHeight"]);
			m_AfterSetHandlersResolver.Add("ThemeNavStyleBottomTargetHeight", m_AfterSetHandlersResolver["ThemeNavStyleTopTargetHeight"]);
			m_BasicResolvers.Add("ThemeNavStyleLeftTargetWidth", new NavigationStyleClassThemeStyleThemeNavStyleLeftTargetWidthResolver());
			m_CustomValidResolver.Add("ThemeNavStyleLeftTargetWidth", m_CustomValidResolver["ThemeNavStyleTopTargetHeight"]);
			m_AfterSetHandlersResolver.Add("ThemeNavStyleLeftTargetWidth", m_AfterSetHandlersResolver["ThemeNavStyleTopTargetHeight"]);
			// The four collapsed sizes follow the same pattern as the expanded sizes and share the
			// same validator and handler.
			m_BasicResolvers.Add("ThemeNavStyleTopTargetHeightCollapsed", new NavigationStyleClassThemeStyleThemeNavStyleTopTargetHeightCollapsedResolver());
			m_CustomValidResolver.Add("ThemeNavStyleTopTargetHeightCollapsed", m_CustomValidResolver["ThemeNavStyleTopTargetHeight"]);
			m_AfterSetHandlersResolver.Add("ThemeNavStyleTopTargetHeightCollapsed", m_AfterSetHandlersResolver["ThemeNavStyleTopTargetHeight"]);
			m_BasicResolvers.Add("ThemeNavStyleRightTargetWidthCollapsed", new NavigationStyleClassThemeStyleThemeNavStyleRightTargetWidthCollapsedResolver());
			m_CustomValidResolver.Add("ThemeNavStyleRightTargetWidthCollapsed", m_CustomValidResolver["ThemeNavStyleTopTargetHeight"]);
			m_AfterSetHandlersResolver.Add("ThemeNavStyleRightTargetWidthCollapsed", m_AfterSetHandlersResolver["ThemeNavStyleTopTargetHeight"]);
			m_BasicResolvers.Add("ThemeNavStyleBottomTargetHeightCollapsed", new NavigationStyleClassThemeStyleThemeNavStyleBottomTargetHeightCollapsedResolver());
			m_CustomValidResolver.Add("ThemeNavStyleBottomTargetHeightCollapsed", m_CustomValidResolver["ThemeNavStyleTopTargetHeight"]);
			m_AfterSetHandlersResolver.Add("ThemeNavStyleBottomTargetHeightCollapsed", m_AfterSetHandlersResolver["ThemeNavStyleTopTargetHeight"]);
			m_BasicResolvers.Add("ThemeNavStyleLeftTargetWidthCollapsed", new NavigationStyleClassThemeStyleThemeNavStyleLeftTargetWidthCollapsedResolver());
			m_CustomValidResolver.Add("ThemeNavStyleLeftTargetWidthCollapsed", m_CustomValidResolver["ThemeNavStyleTopTargetHeight"]);
			m_AfterSetHandlersResolver.Add("ThemeNavStyleLeftTargetWidthCollapsed", m_AfterSetHandlersResolver["ThemeNavStyleTopTargetHeight"]);
			// The class-name properties from here to the end register only a basic resolver. This
			// factory gives them no custom validity, visibility or after-set behaviour.
			m_BasicResolvers.Add("ThemeNavStyleTopTargetClass", new NavigationStyleClassThemeStyleThemeNavStyleTopTargetClassResolver());
			m_BasicResolvers.Add("ThemeNavStyleRightTargetClass", new NavigationStyleClassThemeStyleThemeNavStyleRightTargetClassResolver());
			m_BasicResolvers.Add("ThemeNavStyleBottomTargetClass", new NavigationStyleClassThemeStyleThemeNavStyleBottomTargetClassResolver());
			m_BasicResolvers.Add("ThemeNavStyleLeftTargetClass", new NavigationStyleClassThemeStyleThemeNavStyleLeftTargetClassResolver());
			m_BasicResolvers.Add("ThemeNavStyleColumnsContainerClass", new NavigationStyleClassThemeStyleThemeNavStyleColumnsContainerClassResolver());
			// Content target classes come in a plain form plus one per side, each side having an
			// expanded and a collapsed variant, nine keys in all.
			m_BasicResolvers.Add("ThemeNavStyleContentTargetClass", new NavigationStyleClassThemeStyleThemeNavStyleContentTargetClassResolver());
			m_BasicResolvers.Add("ThemeNavStyleContentTargetWhenTopClass", new NavigationStyleClassThemeStyleThemeNavStyleContentTargetWhenTopClassResolver());
			m_BasicResolvers.Add("ThemeNavStyleContentTargetWhenRightClass", new NavigationStyleClassThemeStyleThemeNavStyleContentTargetWhenRightClassResolver());
			m_BasicResolvers.Add("ThemeNavStyleContentTargetWhenBottomClass", new NavigationStyleClassThemeStyleThemeNavStyleContentTargetWhenBottomClassResolver());
			m_BasicResolvers.Add("ThemeNavStyleContentTargetWhenLeftClass", new NavigationStyleClassThemeStyleThemeNavStyleContentTargetWhenLeftClassResolver());
			m_BasicResolvers.Add("ThemeNavStyleContentTargetWhenTopCollapsedClass", new NavigationStyleClassThemeStyleThemeNavStyleContentTargetWhenTopCollapsedClassResolver());
			m_BasicResolvers.Add("ThemeNavStyleContentTargetWhenRightCollapsedClass", new NavigationStyleClassThemeStyleThemeNavStyleContentTargetWhenRightCollapsedClassResolver());
			m_BasicResolvers.Add("ThemeNavStyleContentTargetWhenBottomCollapsedClass", new NavigationStyleClassThemeStyleThemeNavStyleContentTargetWhenBottomCollapsedClassResolver());
			m_BasicResolvers.Add("ThemeNavStyleContentTargetWhenLeftCollapsedClass", new NavigationStyleClassThemeStyleThemeNavStyleContentTargetWhenLeftCollapsedClassResolver());
			// The context resolver is assigned last and replaces whatever m_ContextResolver held
			// before.
			m_ContextResolver = new ThemeContextResolver();
        }

    /// <summary>
    /// This context resolver's only override returns a fixed list of dependency names.
    /// </summary>
    private class ThemeContextResolver : Jalnora.Elderen.Common.Resolvers.ContextResolverBase
    {
        public override String[] GetDependencies()
        {
            // Returns the stored array itself rather than a copy, so every call yields the same
            // instance.
            return m_Dependencies;
        }

        /// <summary>
        /// Holds exactly one name and is initialised separately for each ThemeContextResolver
        /// instance.
        /// </summary>
        private String[] m_Dependencies = new string[] { "grid_background_color_style" };
    }
    }
}
