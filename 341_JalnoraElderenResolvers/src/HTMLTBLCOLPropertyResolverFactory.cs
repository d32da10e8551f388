/*
 * Builds the HTMLTBLCOL resolver table. The constructor fills inherited maps keyed by property
 * name and then installs a context resolver. HTMLTBLCOLDefinitionLoader reads that context
 * resolver through GetContextResolver and passes this factory to every SetResolvers call.
 */
namespace Jalnora.Elderen.Resolvers
{
	using System.CodeDom.Compiler;

	using Jalnora.Architecture.Common.Objects;
	using Jalnora.Common.Properties;
	using Jalnora.Elderen.Common.Resolvers;

	public sealed class HTMLTBLCOLPropertyResolverFactory : ResolverFactoryBase
	{
		#region Constructor

		/// <summary>
		/// Fills the maps before setting m_ContextResolver, so the factory is complete once the
		/// constructor returns.
		/// </summary>
		public HTMLTBLCOLPropertyResolverFactory()
		{
			#region New Resolver Creation

			this.m_BasicResolvers.Add("HelpKeyword", new HTMLTBLCOLHelpKeywordResolver());
			this.m_BasicResolvers.Add("IsAbstractLayoutControl", new HTMLTBLCOLIsAbstractLayoutControlResolver());
			this.m_BasicResolvers.Add("Id", new HTMLTBLCOLIdResolver());
			// "title" is registered in two maps: the custom default map here and the basic map on
			// the next line.
			this.m_CustomDefaultResolver.Add("title", new Jalnora.Elderen.Common.Resolvers.TooltipDefaultResolver());
			this.m_BasicResolvers.Add("title", new HTMLTBLCOLtitleResolver());
			this.m_BasicResolvers.Add("align", new HTMLTBLCOLalignResolver());
			this.m_BasicResolvers.Add("vAlign", new HTMLTBLCOLvAlignResolver());
			this.m_BasicResolvers.Add("backgroundGX", new HTMLTBLCOLbackgroundGXResolver());
			this.m_BasicResolvers.Add("bgColor", new HTMLTBLCOLbgColorResolver());
			// "width" likewise gets a MeasureValidResolver in the valid map in addition to its
			// basic resolver.
			this.m_CustomValidResolver.Add("width", new Jalnora.Elderen.Common.Resolvers.MeasureValidResolver());
			this.m_BasicResolvers.Add("width", new HTMLTBLCOLwidthResolver());
			#endregion
			#region Custom Context Resolver Creation

			m_ContextResolver = new TXT_CONTROLContextResolver();
			#endregion
		}
		
		#endregion
		#region Nested Classes

		private class TXT_CONTROLContextResolver : ContextResolverBase
		{
			#region Public Members

			public override string[] GetDependencies()
			{
				return this.m_Dependencies;
			}
			#endregion
			#region Private Members

			/// <summary>
			/// Lists 21 context names. Of these, only UserMode is read by the shown resolvers,
			/// through TypedCompareFromContext. GetDependencies returns this same array and not a
			/// copy.
			/// </summary>
			private string[] m_Dependencies = new string[] {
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
				"ReadOnly"};
			#endregion
		}	
		#endregion
	}
}
