/*
 * Resolver factory for IMG_CONTROL that registers no property resolvers, matching the empty
 * IMG_CONTROLDefinitionLoader, and only installs a nested context resolver. That resolver returns
 * the same fixed array of twenty-one context value names on every call.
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
	public sealed class IMG_CONTROLPropertyResolverFactory : Jalnora.Elderen.Common.Resolvers.ResolverFactoryBase
	{
		public IMG_CONTROLPropertyResolverFactory()
		{

       
			m_ContextResolver = new TXT_CONTROLContextResolver();
		}


	private sealed class TXT_CONTROLContextResolver : Jalnora.Elderen.Common.Resolvers.ContextResolverBase
	{

		/// <summary>
		/// This list has the same content as the dependency lists in the other factories, but each
		/// class holds its own array, so editing one leaves the others unchanged.
		/// </summary>
		private string[] m_Dependencies = new string[] {"UserMode", "OBJ_TYPE", "HAS_DOMAIN", "OBJ_DATATYPE", "VarDimsProtected", "AttEditReadonly", "ColReadOnly", "FormType", "idATTISFORMULA", "AttType", "idIsSDControl", "ControlType", "AutoResize", "IsUserControlWithDynamicValues", "DataSourceFrom", "DataSourceFromEdit", "EditAutocomplete", "InputType", "IsUserControl", "BackColorStyle", "ReadOnly"};
		public override string[] GetDependencies()
		{
			return m_Dependencies;
		}

	}

	}
}
