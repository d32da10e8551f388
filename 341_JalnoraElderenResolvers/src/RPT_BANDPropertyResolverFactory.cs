/*
 * Gives the band control type a resolver factory whose only setup is a context resolver. The
 * constructor stores a new nested context resolver in the base class's m_ContextResolver, and that
 * resolver answers GetDependencies with a fixed list of 21 context keys. The constructor registers
 * no per-property resolvers.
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
	public sealed class RPT_BANDPropertyResolverFactory : ResolverFactoryBase
	{
		/// <summary>
		/// Runs once per factory instance, so each factory gets its own context resolver object,
		/// and each of those holds an equal key list.
		/// </summary>
		public RPT_BANDPropertyResolverFactory()
		{
			//-- CONTEXT-CODE --//
			this.m_ContextResolver = new TXT_CONTROLContextResolver();
			//----------------//
		}


		/// <summary>
		/// Private to this factory and reached only through the m_ContextResolver field set in the
		/// constructor.
		/// </summary>
		private class TXT_CONTROLContextResolver : ContextResolverBase
		{
			/// <summary>
			/// The context keys this control type's properties are evaluated against. A new array
			/// is created for each resolver instance, and the order stays as written.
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
				// Returns the field itself, not a copy, so a caller that writes into the array
				// changes what later calls return.
				return this.m_Dependencies;
			}
		}
	}
	//-- END-CONTROL-RESOLVER-CODE --


}
