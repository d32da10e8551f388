/*
 * Builds the resolver tables behind the HTMLWEBCOMP property definitions. The constructor
 * registers a basic resolver for each of the eight properties named by HTMLWEBCOMPDefinitionLoader
 * and adds a validity and a default resolver for ControlName. It then installs a nested context
 * resolver whose dependencies include UserMode, which the ControlName, Params and visible
 * resolvers read.
 */
using System;
using System.Drawing;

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
	public sealed class HTMLWEBCOMPPropertyResolverFactory : ResolverFactoryBase
	{
		public HTMLWEBCOMPPropertyResolverFactory()
		{

			m_BasicResolvers.Add("HelpKeyword", new HTMLWEBCOMPHelpKeywordResolver());

			m_BasicResolvers.Add("idIsSDControl", new HTMLWEBCOMPidIsSDControlResolver());

			m_BasicResolvers.Add("IsAbstractLayoutControl", new HTMLWEBCOMPIsAbstractLayoutControlResolver());

			m_BasicResolvers.Add("Size", new HTMLWEBCOMPSizeResolver());

			// ControlName is the only property here with three resolvers: basic, custom validity
			// and custom default.
			m_BasicResolvers.Add("ControlName", new HTMLWEBCOMPControlNameResolver());
			m_CustomValidResolver.Add("ControlName", new ControlNameValidResolver());
			m_CustomDefaultResolver.Add("ControlName", new OBJ_CTRL_NAME_DefaultResolver());

			m_BasicResolvers.Add("Object", new HTMLWEBCOMPObjectResolver());

			m_BasicResolvers.Add("Params", new HTMLWEBCOMPParamsResolver());

			m_BasicResolvers.Add("visible", new HTMLWEBCOMPvisibleResolver());

       
			// Its list includes UserMode and idIsSDControl, the two values
			// HTMLWEBCOMPvisibleResolver compares.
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
