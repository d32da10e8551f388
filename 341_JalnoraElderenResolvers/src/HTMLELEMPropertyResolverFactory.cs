/*
 * Resolver factory for HTMLELEM whose constructor adds no property resolvers and only installs a
 * context resolver that declares eleven context keys.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Common.Helpers;

namespace Jalnora.Elderen.Resolvers
{
	public sealed class HTMLELEMPropertyResolverFactory : ResolverFactoryBase
	{
		public HTMLELEMPropertyResolverFactory()
		{
			m_ContextResolver = new TXT_CONTROLContextResolver();
		}

		class TXT_CONTROLContextResolver : ContextResolverBase
		{
			/// <summary>
			/// The same array instance is returned on every call, so a caller that changes it
			/// changes what later calls report.
			/// </summary>
			private string[] m_Dependencies = { "UserMode", "OBJ_TYPE", "HAS_DOMAIN", "OBJ_DATATYPE", "VarDimsProtected", "AttEditReadonly", "ColReadOnly", "FormType", "idATTISFORMULA", "AttType", "idIsSDControl" };
			public override string[] GetDependencies() {	return m_Dependencies;	}
		}
	}
}
