/*
 * Builds the resolver table for the table control's properties. The constructor registers one
 * basic resolver per property name, adds custom default, validation and applicability resolvers
 * for some names, and sets one context resolver. The keys match the names the definition loader
 * passes to SetResolvers. Several entries share one resolver instance across properties.
 */
using System;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	[CLSCompliant(false)]
	public sealed class HTMLTBLPropertyResolverFactory : ResolverFactoryBase
	{
		#region Constructor

		public HTMLTBLPropertyResolverFactory ()
		{
			// Basic resolvers: (one resolver per property).
			m_BasicResolvers.Add("HelpKeyword", new HTMLTBLHelpKeywordResolver());
			m_BasicResolvers.Add("idIsSDControl", new HTMLTBLidIsSDControlResolver());
			m_BasicResolvers.Add("IsAbstractLayoutControl", new HTMLTBLIsAbstractLayoutControlResolver());
			m_BasicResolvers.Add("id", new HTMLTBLidResolver()); m_CustomValidResolver.Add("id", new ControlNameValidResolver());
			// The custom default and the basic resolver live in separate collections, so the order
			// of the two Add calls on a line does not matter.
			m_CustomDefaultResolver.Add("BaseClass", new ControlBaseClassDefaultResolver()); m_BasicResolvers.Add("BaseClass", new HTMLTBLBaseClassResolver());
			m_CustomDefaultResolver.Add("classref", new ControlClassDefaultResolver()); m_BasicResolvers.Add("classref", new HTMLTBLclassrefResolver());
			m_CustomDefaultResolver.Add("title", new TooltipDefaultResolver()); m_BasicResolvers.Add("title", new HTMLTBLtitleResolver());
			m_BasicResolvers.Add("header", new HTMLTBLheaderResolver());
			m_BasicResolvers.Add("align", new HTMLTBLalignResolver());
			m_BasicResolvers.Add("backgroundGX", new HTMLTBLbackgroundGXResolver());
			m_BasicResolvers.Add("bgColor", new HTMLTBLbgColorResolver()); m_CustomDefaultResolver.Add("bgColor", new TableBackColorDefaultResolver());
			// One TabularTableApplyResolver instance decides applicability for border. The lines
			// below reuse that instance for borderColor, cellPadding and cellSpacing.
			m_BasicResolvers.Add("border", new HTMLTBLborderResolver()); m_CustomDefaultResolver.Add("border", new ControlBorderWidthDefaultResolver()); m_CustomApplicableResolver.Add("border", new TabularTableApplyResolver());
			// Looks up the border entry added on the line above, so this line and the two other
			// lookups of it must stay after that line.
			m_BasicResolvers.Add("borderColor", new HTMLTBLborderColorResolver()); m_CustomDefaultResolver.Add("borderColor", new BorderColorDefaultResolver()); m_CustomApplicableResolver.Add("borderColor", m_CustomApplicableResolver["border"]);
			m_CustomApplicableResolver.Add("cellPadding", m_CustomApplicableResolver["border"]);
			m_BasicResolvers.Add("cellPadding", new HTMLTBLcellPaddingResolver());
			m_CustomApplicableResolver.Add("cellSpacing", m_CustomApplicableResolver["border"]);
			m_BasicResolvers.Add("cellSpacing", new HTMLTBLcellSpacingResolver());
			m_BasicResolvers.Add("height", new HTMLTBLheightResolver()); m_CustomValidResolver.Add("height", new MeasureValidResolver());
			// width reuses the MeasureValidResolver registered for height, and both properties
			// carry the "measure" format.
			m_BasicResolvers.Add("width", new HTMLTBLwidthResolver()); m_CustomValidResolver.Add("width", m_CustomValidResolver["height"]);
			m_BasicResolvers.Add("rules", new HTMLTBLrulesResolver());
			m_BasicResolvers.Add("Internalname", new HTMLTBLInternalnameResolver());
			m_BasicResolvers.Add("visible", new HTMLTBLvisibleResolver());

			// Context resolver: (one resolver per definition).
			m_ContextResolver = new TXT_CONTROLContextResolver();
		}

		#endregion

		#region TXT_CONTROLContextResolver

		/// <summary>
		/// The context resolver for the whole definition. It only overrides GetDependencies to
		/// return a fixed list of property names.
		/// </summary>
		private class TXT_CONTROLContextResolver : ContextResolverBase
		{
			/// <summary>
			/// Lists twenty-one names. They include UserMode, which the resolvers read through
			/// TypedCompareFromContext, and idIsSDControl, which is also a property of this
			/// definition.
			/// </summary>
			private string[] m_Dependencies = new string[] { "UserMode", "OBJ_TYPE", "HAS_DOMAIN", "OBJ_DATATYPE", "VarDimsProtected", "AttEditReadonly", "ColReadOnly", "FormType", "idATTISFORMULA", "AttType", "idIsSDControl", "ControlType", "AutoResize", "IsUserControlWithDynamicValues", "DataSourceFrom", "DataSourceFromEdit", "EditAutocomplete", "InputType", "IsUserControl", "BackColorStyle", "ReadOnly" };
			#region IDependingPropertiesResolver
			public override string[] GetDependencies() { return m_Dependencies; }
			#endregion
		}

		#endregion
	}
}
