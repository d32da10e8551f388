/*
 * Builds the image control's resolver tables. The constructor files each property name into the
 * base class's basic-resolver dictionary and, for some names, into the custom default or read-only
 * dictionaries. It then installs a context resolver whose key list adds RPT_TEXT_MODE to the
 * common set. The RPT_IMG definition loader holds one static instance of this factory and hands it
 * to every property it defines.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Common.Diagnostics;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.CustomTypes;

using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	//-- START-CONTROL-RESOLVER-CODE (PropertyResolverFactory) --START-CONTROL-RESOLVER-CODE --
	public sealed class RPT_IMGPropertyResolverFactory : ResolverFactoryBase
	{
		/// <summary>
		/// Registers the eight image properties under the same names the definition loader uses.
		/// </summary>
		public RPT_IMGPropertyResolverFactory()
		{
			// Must come before the imagereference entry, which reads this same resolver back out
			// of the dictionary by key.
			m_CustomReadOnlyResolver.Add("RPT_INTERNAL_NAME", new RptNameReadonlyResolver());

			m_BasicResolvers.Add("RPT_INTERNAL_NAME", new RPT_IMGRPT_INTERNAL_NAMEResolver());
			m_BasicResolvers.Add("RPT_ID", new RPT_IMGRPT_IDResolver());
			m_BasicResolvers.Add("RPT_VISIBLE", new RPT_IMGRPT_VISIBLEResolver());
			m_BasicResolvers.Add("RPT_X", new RPT_IMGRPT_XResolver());
			m_BasicResolvers.Add("RPT_Y", new RPT_IMGRPT_YResolver());
			m_BasicResolvers.Add("RPT_WIDTH", new RPT_IMGRPT_WIDTHResolver());
			// Width and height each get a custom default resolver besides their basic resolver,
			// and both basic resolvers also implement GetDefaultValue.
			m_CustomDefaultResolver.Add("RPT_WIDTH", new RptImgWidthDefaultResolver());
			m_BasicResolvers.Add("RPT_HEIGHT", new RPT_IMGRPT_HEIGHTResolver());
			m_CustomDefaultResolver.Add("RPT_HEIGHT", new RptImgHeightDefaultResolver());

			// Reuses the RPT_INTERNAL_NAME instance instead of creating a new one, so both
			// properties share one read-only resolver object.
			m_CustomReadOnlyResolver.Add("imagereference", m_CustomReadOnlyResolver["RPT_INTERNAL_NAME"]);
			m_BasicResolvers.Add("imagereference", new RPT_IMGimagereferenceResolver());

			//-- CONTEXT-CODE --//
			this.m_ContextResolver = new TXT_CONTROLContextResolver();
			//----------------//
		}
		
		
		/// <summary>
		/// Private to this factory and reachable only through m_ContextResolver.
		/// </summary>
		private class TXT_CONTROLContextResolver : ContextResolverBase
		{
			/// <summary>
			/// The common 21 context keys plus RPT_TEXT_MODE. RPT_IMGRPT_WIDTHResolver reads that
			/// key from the context, since the image control defines no property of that name.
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
                                  , "RPT_TEXT_MODE"
                                   };

			public override string[] GetDependencies()
			{
				// Returns the stored array, not a copy.
				return this.m_Dependencies;
			}
		}
	}
	//-- END-CONTROL-RESOLVER-CODE --

}
