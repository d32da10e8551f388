/*
 * Gives the CTRL control type a resolver factory that only installs a context resolver. The
 * constructor puts a new nested context resolver into the base class's m_ContextResolver, and that
 * resolver reports a fixed list of 21 context keys through GetDependencies. No per-property
 * resolver is registered in the constructor.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.CustomTypes;

using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	//-- START-CONTROL-RESOLVER-CODE (PropertyResolverFactory) --START-CONTROL-RESOLVER-CODE --
	public sealed class RPT_CTRLPropertyResolverFactory : ResolverFactoryBase
	{
		/// <summary>
		/// Each factory instance creates its own context resolver, and every one of them holds the
		/// same key list.
		/// </summary>
		public RPT_CTRLPropertyResolverFactory()
		{
			//-- CONTEXT-CODE --//
			this.m_ContextResolver = new TXT_CONTROLContextResolver();
			//----------------//
		}


		/// <summary>
		/// Private to this factory and reachable only through the m_ContextResolver field assigned
		/// in the constructor.
		/// </summary>
		private class TXT_CONTROLContextResolver : ContextResolverBase
		{
			/// <summary>
			/// The 21 context keys for this control type, in a fresh array per resolver instance
			/// and in the order written.
			/// </summary>
			private string[] m_Dependencies = { "UserMode"
                                  , "OBJ_TYPE"
                                  , "HAS_DOMAIN"
                                  , "OBJ_DATATYPE"
                                  , "VarDimsProtected"
                                  , "AttEditReadonly"
                                  , "ColReadOnly"
                                  , "FormType"
                                  , "idATTISFORMULA"
                                  , "AttType"
                                  , "idIsSDControl"
                                  , "ControlType"
                                  , "AutoResize"
                                  , "IsUserControlWithDynamicValues"
                                  , "DataSourceFrom"
                                  , "DataSourceFromEdit"
                                  , "EditAutocomplete"
                                  , "InputType"
                                  , "IsUserControl"
                                  , "BackColorStyle"
                                  , "ReadOnly"
                                   };

			public override string[] GetDependencies()
			{
				// Hands back the stored array itself, so any write by a caller would be seen by
				// every later caller.
				return this.m_Dependencies;
			}
		}
	}
	//-- END-CONTROL-RESOLVER-CODE --


}
