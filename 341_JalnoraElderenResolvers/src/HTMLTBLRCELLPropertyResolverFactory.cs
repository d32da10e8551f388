/*
 * Builds the HTMLTBLRCELL resolver table: three basic resolvers keyed by property name and a
 * context resolver. HTMLTBLRCELLDefinitionLoader reads the context resolver and binds each
 * definition to this factory by name.
 */
namespace Jalnora.Elderen.Resolvers
{
	using System.CodeDom.Compiler;

	using Jalnora.Architecture.Common.Objects;
	using Jalnora.Common.Properties;
	using Jalnora.Elderen.Common.Resolvers;

	public sealed class HTMLTBLRCELLPropertyResolverFactory : ResolverFactoryBase
	{
		#region Constructor

		public HTMLTBLRCELLPropertyResolverFactory()
		{
			#region New Resolver Creation

			// Each key must equal the name passed to SetResolvers in HTMLTBLRCELLDefinitionLoader.
			this.m_BasicResolvers.Add("idIsSDControl", new HTMLTBLRCELLidIsSDControlResolver());
			this.m_BasicResolvers.Add("IsAbstractLayoutControl", new HTMLTBLRCELLIsAbstractLayoutControlResolver());
			this.m_BasicResolvers.Add("visible", new HTMLTBLRCELLvisibleResolver());
			#endregion
			#region Custom Context Resolver Creation

			// Set after the resolver maps are filled.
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
			/// The same 21 names as in the HTMLTBLCOL factory's nested class. The two lists are
			/// separate copies, so editing one leaves the other unchanged.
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
