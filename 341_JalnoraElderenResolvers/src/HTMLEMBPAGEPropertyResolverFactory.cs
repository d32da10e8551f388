/*
 * Builds the resolver tables for EMBPAGE controls. The constructor maps property names to resolver
 * objects in three tables: m_BasicResolvers for most properties, m_CustomValidResolver for
 * ControlName alone, and m_CustomDefaultResolver for ControlName, BaseClass, classref and title.
 * It then installs a context resolver whose declared keys include UserMode, AttType and
 * ControlType, which the resolvers here read from context.
 */
namespace Jalnora.Elderen.Resolvers
{
	using Jalnora.Common.Properties;
	using Jalnora.Elderen.Common.Resolvers;
	using Jalnora.Elderen.Common.CustomTypes;
	using Jalnora.Common.Helpers;

	public sealed class HTMLEMBPAGEPropertyResolverFactory : ResolverFactoryBase
	{
		/// <summary>
		/// Keys are property names, and one name can appear in several tables, as ControlName,
		/// BaseClass, classref and title do.
		/// </summary>
		public HTMLEMBPAGEPropertyResolverFactory()
		{
			//Resolvers
			m_BasicResolvers.Add(@"HelpKeyword", new HTMLEMBPAGEHelpKeywordResolver());
			m_BasicResolvers.Add(@"idIsSDControl", new HTMLEMBPAGEidIsSDControlResolver());
			m_BasicResolvers.Add(@"IsAbstractLayoutControl", new HTMLEMBPAGEIsAbstractLayoutControlResolver());
			m_BasicResolvers.Add(@"ControlName", new HTMLEMBPAGEControlNameResolver());
			m_CustomValidResolver.Add(@"ControlName", new ControlNameValidResolver());
			m_CustomDefaultResolver.Add(@"ControlName", new OBJ_CTRL_NAME_DefaultResolver());
			m_CustomDefaultResolver.Add(@"BaseClass", new ControlBaseClassDefaultResolver());
			m_BasicResolvers.Add(@"BaseClass", new HTMLEMBPAGEBaseClassResolver());
			m_CustomDefaultResolver.Add(@"classref", new ControlClassDefaultResolver());
			m_BasicResolvers.Add(@"classref", new HTMLEMBPAGEclassrefResolver());
			m_BasicResolvers.Add(@"BorderStyle", new HTMLEMBPAGEBorderStyleResolver());
			m_BasicResolvers.Add(@"PROP_EMBPAGE_scrolling", new HTMLEMBPAGEPROP_EMBPAGE_scrollingResolver());
			m_BasicResolvers.Add(@"PROP_EMBPAGE_src", new HTMLEMBPAGEPROP_EMBPAGE_srcResolver());
			m_CustomDefaultResolver.Add(@"title", new TooltipDefaultResolver());
			m_BasicResolvers.Add(@"title", new HTMLEMBPAGEtitleResolver());
			m_BasicResolvers.Add(@"GxWidth", new HTMLEMBPAGEGxWidthResolver());
			m_BasicResolvers.Add(@"GxHeight", new HTMLEMBPAGEGxHeightResolver());
			m_BasicResolvers.Add(@"GxWidthUnit", new HTMLEMBPAGEGxWidthUnitResolver());
			m_BasicResolvers.Add(@"GxHeightUnit", new HTMLEMBPAGEGxHeightUnitResolver());
			m_BasicResolvers.Add(@"align", new HTMLEMBPAGEalignResolver());
			m_BasicResolvers.Add(@"visible", new HTMLEMBPAGEvisibleResolver());
			m_ContextResolver = new TXT_CONTROLContextResolver();
		}

		class TXT_CONTROLContextResolver : ContextResolverBase
		{
			/// <summary>
			/// Same keys as the HTMLELEM factory's context resolver plus ControlType, which the
			/// GxHeight resolver compares against.
			/// </summary>
			private string[] m_Dependencies = { "UserMode", "OBJ_TYPE", "HAS_DOMAIN", "OBJ_DATATYPE", "VarDimsProtected", "AttEditReadonly", "ColReadOnly", "FormType", "idATTISFORMULA", "AttType", "idIsSDControl", "ControlType" };
			public override string[] GetDependencies() {	return m_Dependencies;	}
		}
	}
}
