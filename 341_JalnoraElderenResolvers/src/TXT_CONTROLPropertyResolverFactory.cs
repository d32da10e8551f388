/*
 * Resolver factory for TXT_CONTROL that registers no per-property resolvers. It only installs a
 * nested context resolver whose GetDependencies returns a fixed list of 22 property names.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	public sealed class TXT_CONTROLPropertyResolverFactory : ResolverFactoryBase
	{
		public TXT_CONTROLPropertyResolverFactory() : base()
		{
			m_ContextResolver = new TXT_CONTROLContextResolver();
		}

		private class TXT_CONTROLContextResolver : ContextResolverBase
		{
			/// <summary>
			/// Held per instance and returned as the array itself, so a caller that writes into it
			/// changes what later calls return; RPT_TEXT_MODE here is also defined by the RPT_RECT
			/// loader.
			/// </summary>
			private string[] m_Dependencies = new string[] {"UserMode","OBJ_TYPE","HAS_DOMAIN","OBJ_DATATYPE","VarDimsProtected","AttEditReadonly","ColReadOnly","FormType","idATTISFORMULA","AttType","idIsSDControl","ControlType","AutoResize","IsUserControlWithDynamicValues","DataSourceFrom","DataSourceFromEdit","EditAutocomplete","InputType","IsUserControl","BackColorStyle","ReadOnly","RPT_TEXT_MODE"};

			public override string[] GetDependencies()
			{
				return m_Dependencies;
			}
		}
	}
}
