/*
 * Registers the HELPGENSETTINGS resolvers that the definition loader binds to each property. The
 * constructor fills m_BasicResolvers with one resolver instance per property name and adds custom
 * default resolvers for HelpGeneratorLanguage and HelpGeneratorType. It also sets
 * m_ContextResolver, which the loader reads through GetContextResolver. Each key must equal the
 * name passed to SetResolvers in the loader, and because the loader holds a single static factory,
 * these instances are shared by every definition it creates.
 */
using System;
using Jalnora.Common;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Common.Properties;
using TypeLoader = Jalnora.Common.Properties.TypeLoader;

namespace Jalnora.Elderen.Resolvers
{
	public sealed class HELPGENSETTINGSPropertyResolverFactory : ResolverFactoryBase
	{
		public HELPGENSETTINGSPropertyResolverFactory()
		{
			// Built by reflection: TypeLoader resolves the assembly-qualified name and
			// Activator.CreateInstance calls its parameterless constructor. That type therefore
			// needs such a constructor and must implement IDefaultResolver, or the cast throws.
			m_CustomDefaultResolver.Add("HelpGeneratorLanguage", (IDefaultResolver)Activator.CreateInstance(TypeLoader.GetType("Jalnora.Packages.HelpGenerator.Options.Resolvers.HelpGeneratorLanguageTypeDefaultResolver, Jalnora.Packages.HelpGenerator, PublicKeyToken=6f5bf81c27b6b8aa")));
			m_BasicResolvers.Add("HelpGeneratorLanguage", new HELPGENSETTINGSHelpGeneratorLanguageResolver());
			m_BasicResolvers.Add("HelpGeneratorObjectsOptions", new HELPGENSETTINGSHelpGeneratorObjectsOptionsResolver());
			m_CustomDefaultResolver.Add("HelpGeneratorType", (IDefaultResolver)Activator.CreateInstance(TypeLoader.GetType("Jalnora.Packages.HelpGenerator.Resolvers.HelpGeneratorTypeDefaultResolver, Jalnora.Packages.HelpGenerator, PublicKeyToken=6f5bf81c27b6b8aa")));
			m_BasicResolvers.Add("HelpGeneratorType", new HELPGENSETTINGSHelpGeneratorTypeResolver());
			m_BasicResolvers.Add("HelpGeneratorCHMCompiler", new HELPGENSETTINGSHelpGeneratorCHMCompilerResolver());
			m_BasicResolvers.Add("ChmIncludeFullTextSearch", new HELPGENSETTINGSChmIncludeFullTextSearchResolver());
			m_BasicResolvers.Add("ChmCustomMainPage", new HELPGENSETTINGSChmCustomMainPageResolver());
			m_BasicResolvers.Add("ChmCustomContent", new HELPGENSETTINGSChmCustomContentResolver());
			m_BasicResolvers.Add("ChmCustomIndex", new HELPGENSETTINGSChmCustomIndexResolver());
			m_BasicResolvers.Add("HelpHtmlPageIncludeTitle", new HELPGENSETTINGSHelpHtmlPageIncludeTitleResolver());
			m_BasicResolvers.Add("HelpHtmlPageCss", new HELPGENSETTINGSHelpHtmlPageCssResolver());
			m_BasicResolvers.Add("HelpHtmlPageIncludeVarRef", new HELPGENSETTINGSHelpHtmlPageIncludeVarRefResolver());
			m_BasicResolvers.Add("HelpHtmlPageIncludeAttRef", new HELPGENSETTINGSHelpHtmlPageIncludeAttRefResolver());
			m_BasicResolvers.Add("HelpHtmlPageIncludeObjRef", new HELPGENSETTINGSHelpHtmlPageIncludeObjRefResolver());
			m_BasicResolvers.Add("HelpHtmlPageSeeAlsoText", new HELPGENSETTINGSHelpHtmlPageSeeAlsoTextResolver());
			m_BasicResolvers.Add("HelpHtmlPageSeeAlsoFormat", new HELPGENSETTINGSHelpHtmlPageSeeAlsoFormatResolver());
			m_BasicResolvers.Add("HelpHtmlPageSeeAlsoTableColumns", new HELPGENSETTINGSHelpHtmlPageSeeAlsoTableColumnsResolver());
			m_ContextResolver = new ContextResolverBase();
		}
	}
}
