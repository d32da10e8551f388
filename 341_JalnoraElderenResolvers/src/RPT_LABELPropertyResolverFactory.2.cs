/*
 * Builds the resolver tables for the report label. Each of the seventeen properties the label
 * loader declares gets a basic resolver, and a few also get custom read-only, default or validity
 * resolvers from the common library. The constructor fills these base-class tables, then creates
 * the context resolver, which reports the property names it depends on.
 */
namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// The label loader keeps one instance of this factory in a static field.
	/// </summary>
	public sealed class RPT_LABELPropertyResolverFactory : Jalnora.Elderen.Common.Resolvers.ResolverFactoryBase
	{
		public RPT_LABELPropertyResolverFactory()
		{
			// Custom Default Resolver Handlers
			// Custom Read Only Resolver Handlers
			this.m_CustomReadOnlyResolver.Add("RPT_INTERNAL_NAME", new Jalnora.Elderen.Common.Resolvers.RptNameReadonlyResolver());

			// After Set Handlers resolver
			
			// Basic Property Resolvers
			this.m_BasicResolvers.Add("RPT_TEXT_MODE", new RPT_LABELRPT_TEXT_MODEResolver());
			// RPT_INTERNAL_NAME has both the custom read-only resolver registered above and this
			// basic resolver.
			this.m_BasicResolvers.Add("RPT_INTERNAL_NAME", new RPT_LABELRPT_INTERNAL_NAMEResolver());
			this.m_BasicResolvers.Add("RPT_ID", new RPT_LABELRPT_IDResolver());
			this.m_BasicResolvers.Add("RPT_VISIBLE", new RPT_LABELRPT_VISIBLEResolver());
			this.m_BasicResolvers.Add("RPT_TEXT", new RPT_LABELRPT_TEXTResolver());
			this.m_BasicResolvers.Add("RPT_X", new RPT_LABELRPT_XResolver());
			this.m_BasicResolvers.Add("RPT_Y", new RPT_LABELRPT_YResolver());
			this.m_BasicResolvers.Add("RPT_WIDTH", new RPT_LABELRPT_WIDTHResolver());
			// RPT_WIDTH gets a custom default beside the loader's fixed 100; RPT_HEIGHT, whose
			// definition sets no DefaultValue, gets one as well.
			this.m_CustomDefaultResolver.Add("RPT_WIDTH", new Jalnora.Elderen.Common.Resolvers.RptLabelWidthDefaultResolver());
			this.m_CustomDefaultResolver.Add("RPT_HEIGHT", new Jalnora.Elderen.Common.Resolvers.RptLabelHeightDefaultResolver());
			this.m_BasicResolvers.Add("RPT_HEIGHT", new RPT_LABELRPT_HEIGHTResolver());
			this.m_BasicResolvers.Add("RPT_FORECOLOR", new RPT_LABELRPT_FORECOLORResolver());
			this.m_BasicResolvers.Add("RPT_BACKCOLOR", new RPT_LABELRPT_BACKCOLORResolver());
			this.m_BasicResolvers.Add("RPT_BORDERS", new RPT_LABELRPT_BORDERSResolver());
			this.m_BasicResolvers.Add("RPT_BORDERWIDTH", new RPT_LABELRPT_BORDERWIDTHResolver());
			// RPT_BORDERWIDTH is the only property given a custom validity resolver.
			this.m_CustomValidResolver.Add("RPT_BORDERWIDTH", new Jalnora.Elderen.Common.Resolvers.RptBorderWidthValidResolver());
			this.m_BasicResolvers.Add("RPT_BORDERCOLOR", new RPT_LABELRPT_BORDERCOLORResolver());
			this.m_BasicResolvers.Add("RPT_ALIGNMENT", new RPT_LABELRPT_ALIGNMENTResolver());
			this.m_BasicResolvers.Add("RPT_FONT", new RPT_LABELRPT_FONTResolver());
			// RPT_FONT gets a custom default beside the font string set in its definition.
			this.m_CustomDefaultResolver.Add("RPT_FONT", new Jalnora.Elderen.Common.Resolvers.RptFontDefaultResolver());
			this.m_BasicResolvers.Add("RPT_WORDWRAP", new RPT_LABELRPT_WORDWRAPResolver());


			// Assigned after every table is filled; the loader reads it through
			// GetContextResolver.
			m_ContextResolver = new RPT_LABELPropertyResolverFactory.TXT_CONTROLContextResolver();
		}



		/// <summary>
		/// Private to this factory; the layout factory nests a class of the same name with an
		/// identical dependency list.
		/// </summary>
		private class TXT_CONTROLContextResolver : Jalnora.Elderen.Common.Resolvers.ContextResolverBase
		{
			public override string[] GetDependencies()
			{
				return m_Dependencies;
			}

			/// <summary>
			/// An instance field, so each context resolver builds its own array, and
			/// GetDependencies returns that same array on every call; it lists environment
			/// properties plus RPT_TEXT_MODE.
			/// </summary>
			private string[] m_Dependencies = 
					new string[]
					{
						"UserMode",
"OBJ_TYPE",
"HAS_DOMAIN",
"OBJ_DATATYPE",
"VarDimsProtected",
"AttEditReadonly",
"ColReadOnly",
"FormType",
"idATTISFORMULA",
"AttType",
"idIsSDControl",
"ControlType",
"AutoResize",
"IsUserControlWithDynamicValues",
"DataSourceFrom",
"DataSourceFromEdit",
"EditAutocomplete",
"InputType",
"IsUserControl",
"BackColorStyle",
"ReadOnly",
"RPT_TEXT_MODE", 
					};
		}
	}
}
