/*
 * Resolver factory for HTML_PROP_EXT_USRMODE that registers no property resolvers, matching its
 * empty definition loader, and only sets a context resolver. That nested context resolver reports
 * a fixed list of twenty-one context value names as its dependencies.
 */
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Helpers;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Services;

using Resources = Jalnora.Elderen.Common.Resources;

namespace Jalnora.Elderen.Resolvers
{
	public sealed class HTML_PROP_EXT_USRMODEPropertyResolverFactory : Jalnora.Elderen.Common.Resolvers.ResolverFactoryBase
	{
		public HTML_PROP_EXT_USRMODEPropertyResolverFactory()
		{

       
			m_ContextResolver = new TXT_CONTROLContextResolver();
		}


	private sealed class TXT_CONTROLContextResolver : Jalnora.Elderen.Common.Resolvers.ContextResolverBase
	{

		/// <summary>
		/// GetDependencies returns this same array instance on every call, so a caller that changes
		/// an element changes what later calls see.
		/// </summary>
		private string[] m_Dependencies = new string[] {"UserMode", "OBJ_TYPE", "HAS_DOMAIN", "OBJ_DATATYPE", "VarDimsProtected", "AttEditReadonly", "ColReadOnly", "FormType", "idATTISFORMULA", "AttType", "idIsSDControl", "ControlType", "AutoResize", "IsUserControlWithDynamicValues", "DataSourceFrom", "DataSourceFromEdit", "EditAutocomplete", "InputType", "IsUserControl", "BackColorStyle", "ReadOnly"};
		public override string[] GetDependencies()
		{
			return m_Dependencies;
		}

	}

	}
}
