/*
 * Builds the resolver factory for FORMTBL. Its constructor maps each of the sixteen property names
 * that FORMTBLDefinitionLoader defines to its own resolver instance in m_BasicResolvers. It adds
 * an extra validation resolver for Name and installs a nested context resolver that lists the
 * context keys it depends on.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Common.Helpers.Structure;
using Jalnora.Elderen.Common;
namespace Jalnora.Elderen.Resolvers
{
	public sealed class FORMTBLPropertyResolverFactory : ResolverFactoryBase
	{
		public FORMTBLPropertyResolverFactory()
		{
			// Keys are the same strings FORMTBLDefinitionLoader passes to SetResolvers, including
			// the lowercase "visible". A mismatch in spelling or case would leave that property
			// without its resolver under this key.
			this.m_BasicResolvers.Add("HelpKeyword", new FORMTBLHelpKeywordResolver());
			this.m_BasicResolvers.Add("FormType", new FORMTBLFormTypeResolver());
			this.m_BasicResolvers.Add("Name", new FORMTBLNameResolver());
			// Name is the only property that also gets an entry in m_CustomValidResolver, in
			// addition to its basic resolver.
			this.m_CustomValidResolver.Add("Name", new ControlNameValidResolver());
			this.m_BasicResolvers.Add("Tag", new FORMTBLTagResolver());
			this.m_BasicResolvers.Add("Enabled", new FORMTBLEnabledResolver());
			this.m_BasicResolvers.Add("visible", new FORMTBLvisibleResolver());
			this.m_BasicResolvers.Add("FontSize", new FORMTBLFontSizeResolver());
			this.m_BasicResolvers.Add("FontName", new FORMTBLFontNameResolver());
			this.m_BasicResolvers.Add("FontBold", new FORMTBLFontBoldResolver());
			this.m_BasicResolvers.Add("FontItalic", new FORMTBLFontItalicResolver());
			this.m_BasicResolvers.Add("FontUnderline", new FORMTBLFontUnderlineResolver());
			this.m_BasicResolvers.Add("FontStrikethru", new FORMTBLFontStrikethruResolver());
			this.m_BasicResolvers.Add("Left", new FORMTBLLeftResolver());
			this.m_BasicResolvers.Add("Top", new FORMTBLTopResolver());
			this.m_BasicResolvers.Add("Width", new FORMTBLWidthResolver());
			this.m_BasicResolvers.Add("Height", new FORMTBLHeightResolver());
			this.m_ContextResolver = new FORMWNDContextResolver();
		}
		/// <summary>
		/// Context resolver set as m_ContextResolver. GetDependencies returns the field's array
		/// itself, not a copy, so each call hands back the same array object.
		/// </summary>
		class FORMWNDContextResolver : ContextResolverBase
		{
			public override string[] GetDependencies()
			{
				return this.m_Dependencies;
			}
			/// <summary>
			/// The twenty-one context key names this resolver reports as its dependencies.
			/// </summary>
			private string[] m_Dependencies = new string[]
			{
				"UserMode",
				"OBJ_TYPE",
				"OBJ_DATATYPE",
				"IsEnumerated",
				"AttCollection",
				"VarDimsProtected",
				"AttEditReadonly",
				"idATTISFORMULA",
				"GxObjClass",
				"IsAbstractLayoutControl",
				"idIsSDControl",
				"AttType",
				"BorderStyle",
				"ControlType",
				"AutoResize",
				"IsUserControlWithDynamicValues",
				"DataSourceFrom",
				"DataSourceFromEdit",
				"EditAutocomplete",
				"InputType",
				"IsUserControl"
			};
		}
	}
}
