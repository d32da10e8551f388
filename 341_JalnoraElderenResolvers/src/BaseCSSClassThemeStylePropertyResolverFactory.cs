using System;
using Jalnora.Common.Properties;
using Jalnora.Common.Properties.Resolvers;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	///It creates the resolvers of this properties' type.
	///In the constructor, the basic resolvers and the
	///contextual resolver are created and initialized.
	public sealed class BaseCSSClassThemeStylePropertyResolverFactory : ResolverFactoryBase
	{
		/// <summary>
		/// Several entries reuse an instance registered earlier by reading it from the dictionary.
		/// That entry must therefore be added first, or the indexer throws. Adding the same key
		/// twice also throws.
		/// </summary>
		public BaseCSSClassThemeStylePropertyResolverFactory()
		{
			//#IResolver: ResolverOfProperty=ThemeStyleName
			m_BasicResolvers.Add("ThemeStyleName", new BaseCSSClassThemeStyleThemeStyleNameResolver());
			//#IReadOnlyResolver: ResolverOfProperty=ThemeStyleName, DesignTypeName=ThemeStyleNameReadOnlyResolver
			m_CustomReadOnlyResolver.Add("ThemeStyleName", new Jalnora.Elderen.Common.Resolvers.ThemeStyleNameReadOnlyResolver());
			//#IAfterSetValueHandler: ResolverOfProperty=ThemeStyleName, DesignTypeName=ThemeStyleNameAfterSetValueHandler
			m_AfterSetHandlersResolver.Add("ThemeStyleName", new Jalnora.Elderen.Common.Resolvers.Handlers.ThemeStyleNameAfterSetValueHandler());
			//#IDefaultResolver: ResolverOfProperty=ThemeStyleDescription, None
			m_CustomDefaultResolver.Add("ThemeStyleDescription", new Jalnora.Architecture.Common.Resolvers.ObjectDescriptionResolver());
			//#IResolver: ResolverOfProperty=ThemeStyleDescription
			m_BasicResolvers.Add("ThemeStyleDescription", new BaseCSSClassThemeStyleThemeStyleDescriptionResolver());
			//#IVisibleResolver: ResolverOfProperty=ThemeStyleCanRename, DesignTypeName=IsDebugVisibleResolver
			m_CustomVisibleResolver.Add("ThemeStyleCanRename", (Jalnora.Common.Properties.IVisibleResolver)System.Activator.CreateInstance(Jalnora.Common.TypeLoader.GetType("Jalnora.Common.Properties.Resolvers.IsDebugVisibleResolver, Jalnora.Common.Properties, PublicKeyToken=6f5bf81c27b6b8aa")));
			//#IResolver: ResolverOfProperty=ThemeStyleCanRename
			m_BasicResolvers.Add("ThemeStyleCanRename", new BaseCSSClassThemeStyleThemeStyleCanRenameResolver());
			//#IVisibleResolver: ResolverOfProperty=ResponsiveRuleId
			m_CustomVisibleResolver.Add("ResponsiveRuleId", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			//#IResolver: ResolverOfProperty=ResponsiveRuleId
			m_BasicResolvers.Add("ResponsiveRuleId", new BaseCSSClassThemeStyleResponsiveRuleIdResolver());
			//#IVisibleResolver: ResolverOfProperty=ThemeStyleExternalClass, DesignTypeName=ThemeStyleExternalClassVisibleResolver
			m_CustomVisibleResolver.Add("ThemeStyleExternalClass", new Jalnora.Elderen.Common.Resolvers.ThemeStyleExternalClassVisibleResolver());
			//#IResolver: ResolverOfProperty=ThemeStyleExternalClass
			m_BasicResolvers.Add("ThemeStyleExternalClass", new BaseCSSClassThemeStyleThemeStyleExternalClassResolver());
			// The context resolver is set last, after every per-property resolver has been
			// registered.
			m_ContextResolver = new Jalnora.Elderen.Common.Resolvers.ContextResolverBase();
		}//end of constructor
	}
}
