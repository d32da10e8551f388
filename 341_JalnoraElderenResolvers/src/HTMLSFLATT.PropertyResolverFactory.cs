/*
 * Resolver factory whose constructor installs a nested context resolver in the inherited
 * m_ContextResolver field; that resolver only reports, through GetDependencies, a fixed list of
 * property names.
 */
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Elderen.Common;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Common.Helpers;

namespace Jalnora.Elderen.Resolvers
{
	public sealed class HTMLSFLATTPropertyResolverFactory : ResolverFactoryBase
	{
		public HTMLSFLATTPropertyResolverFactory()
		{
			m_ContextResolver = new TXT_CONTROLContextResolver();
		}
		class TXT_CONTROLContextResolver : ContextResolverBase
		{
			public override string[] GetDependencies()
			{
				return m_Dependencies;
			}
			/// <summary>
			/// One array per resolver instance, returned as is rather than copied, so a caller that
			/// edits it changes every later result.
			/// </summary>
			private string[] m_Dependencies = new string[]{"UserMode","OBJ_TYPE","HAS_DOMAIN","OBJ_DATATYPE","VarDimsProtected","AttEditReadonly","ColReadOnly","FormType","idATTISFORMULA","AttType","idIsSDControl","ControlType","AutoResize","IsUserControlWithDynamicValues","DataSourceFrom","DataSourceFromEdit","EditAutocomplete","InputType","IsUserControl"};
		}
	}
}
