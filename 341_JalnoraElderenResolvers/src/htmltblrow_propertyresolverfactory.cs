/*
 * Builds the resolver tables behind the HTMLTBLROW property definitions. The constructor registers
 * one basic resolver for each of the ten properties, keyed by the names HTMLTBLROWDefinitionLoader
 * passes to SetResolvers. It adds custom default resolvers for title, BaseClass, classref and
 * borderColor and a custom validity resolver for id. Finally it installs a nested context resolver
 * whose dependency list names twenty-one context values.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Helpers;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common.Services;

using Resources = Jalnora.Elderen.Common.Resources;

namespace Jalnora.Elderen.Resolvers
{
	public sealed class HTMLTBLROWPropertyResolverFactory : ResolverFactoryBase
	{
		public HTMLTBLROWPropertyResolverFactory()
		{

			// Keys must match the property names used in the definition loader, such as id and
			// vAlign.
			m_BasicResolvers.Add("HelpKeyword", new HTMLTBLROWHelpKeywordResolver());

			m_BasicResolvers.Add("IsAbstractLayoutControl", new HTMLTBLROWIsAbstractLayoutControlResolver());

			m_BasicResolvers.Add("id", new HTMLTBLROWidResolver());
			m_CustomValidResolver.Add("id", new ControlNameEmptyValidResolver());

			m_CustomDefaultResolver.Add("title", new TooltipDefaultResolver());
			m_BasicResolvers.Add("title", new HTMLTBLROWtitleResolver());

			m_BasicResolvers.Add("align", new HTMLTBLROWalignResolver());

			m_BasicResolvers.Add("vAlign", new HTMLTBLROWvAlignResolver());

			m_CustomDefaultResolver.Add("BaseClass", new ControlBaseClassDefaultResolver());
			m_BasicResolvers.Add("BaseClass", new HTMLTBLROWBaseClassResolver());

			m_CustomDefaultResolver.Add("classref", new ControlClassDefaultResolver());
			m_BasicResolvers.Add("classref", new HTMLTBLROWclassrefResolver());

			m_BasicResolvers.Add("bgColor", new HTMLTBLROWbgColorResolver());

			m_BasicResolvers.Add("borderColor", new HTMLTBLROWborderColorResolver());
			// Basic, validity and default resolvers go into separate tables, so one property name
			// can appear in more than one of them.
			m_CustomDefaultResolver.Add("borderColor", new BorderColorDefaultResolver());

       
			// Set last; the nested class has the same name and dependency list as the context
			// resolvers in the other factories here.
			m_ContextResolver = new TXT_CONTROLContextResolver();
		}


	private sealed class TXT_CONTROLContextResolver : ContextResolverBase
	{

		private string[] m_Dependencies = new string[] {"UserMode", "OBJ_TYPE", "HAS_DOMAIN", "OBJ_DATATYPE", "VarDimsProtected", "AttEditReadonly", "ColReadOnly", "FormType", "idATTISFORMULA", "AttType", "idIsSDControl", "ControlType", "AutoResize", "IsUserControlWithDynamicValues", "DataSourceFrom", "DataSourceFromEdit", "EditAutocomplete", "InputType", "IsUserControl", "BackColorStyle", "ReadOnly"};
		public override string[] GetDependencies()
		{
			return m_Dependencies;
		}

	}

	}
}
