/*
 * Gives the generic report control type a resolver factory whose constructor only sets up a
 * context resolver. A new nested context resolver is stored in the base class's m_ContextResolver
 * and returns a fixed list of 21 context keys from GetDependencies. No per-property resolvers are
 * added in the constructor.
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
	public sealed class RPT_GENERICPropertyResolverFactory : ResolverFactoryBase
	{
		/// <summary>
		/// Runs per factory instance, and each instance gets its own context resolver holding an
		/// equal key list.
		/// </summary>
		public RPT_GENERICPropertyResolverFactory()
		{
			//-- CONTEXT-CODE --//
			this.m_ContextResolver = new TXT_CONTROLContextResolver();
			//----------------//
		}


		/// <summary>
		/// Private to this factory and used only through the m_ContextResolver field set in the
		/// constructor.
		/// </summary>
		private class TXT_CONTROLContextResolver : ContextResolverBase
		{
			/// <summary>
			/// The 21 context keys for this control type. A new array is made for each resolver
			/// instance, and the order is kept as listed.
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
				// Returns the field, not a copy, so changes a caller makes to the array persist
				// for later calls.
				return this.m_Dependencies;
			}
		}
	}
	//-- END-CONTROL-RESOLVER-CODE --


}
