/*
 * Maps each HTMLFIELDSET property name to its resolvers. The constructor fills the base class's
 * tables: basic resolvers, custom defaults, custom validators and after-set handlers. It also
 * installs a nested context resolver. The keys are the twelve property names
 * HTMLFIELDSETDefinitionLoader passes to SetResolvers. The loader holds one static instance of
 * this factory.
 */
using Jalnora.Elderen.Common.Resolvers;
using System.Diagnostics.CodeAnalysis;
using Jalnora.Common.Properties;

using Jalnora.Elderen.Common;

using Jalnora.Elderen.Common.Resolvers.Handlers;
using Jalnora.Common.Resolvers;
using Jalnora.Common.Framework;
namespace Jalnora.Elderen.Resolvers
{
	public sealed class HTMLFIELDSETPropertyResolverFactory : ResolverFactoryBase
	{
		public HTMLFIELDSETPropertyResolverFactory()
			: base()
		{
			m_BasicResolvers.Add("HelpKeyword", (ResolverBase)new HTMLFIELDSETHelpKeywordResolver());
			m_BasicResolvers.Add("idIsSDControl", (ResolverBase)new HTMLFIELDSETidIsSDControlResolver());
			m_BasicResolvers.Add("IsAbstractLayoutControl", (ResolverBase)new HTMLFIELDSETIsAbstractLayoutControlResolver());
			m_CustomDefaultResolver.Add("BaseClass", new ControlBaseClassDefaultResolver());
			m_BasicResolvers.Add("BaseClass", (ResolverBase)new HTMLFIELDSETBaseClassResolver());
			m_CustomDefaultResolver.Add("classref", new ControlClassDefaultResolver());
			m_BasicResolvers.Add("classref", (ResolverBase)new HTMLFIELDSETclassrefResolver());
			m_BasicResolvers.Add("visible", (ResolverBase)new HTMLFIELDSETvisibleResolver());
			m_CustomDefaultResolver.Add("Caption", new BtnCaptionDefaultResolver());
			m_BasicResolvers.Add("Caption", (ResolverBase)new HTMLFIELDSETCaptionResolver());
			m_BasicResolvers.Add("CaptionExpression", (ResolverBase)new HTMLFIELDSETCaptionExpressionResolver());
			m_AfterSetHandlersResolver.Add("CaptionExpression", new CaptionExpressionAfterSetValueHandler());
			m_CustomDefaultResolver.Add("CaptionExpression", new CaptionExpressionDefaultResolver());
			m_BasicResolvers.Add("id", (ResolverBase)new HTMLFIELDSETidResolver());
			m_CustomValidResolver.Add("id", new ControlNameValidResolver());
			m_CustomValidResolver.Add("height", new MeasureValidResolver());
			m_BasicResolvers.Add("height", (ResolverBase)new HTMLFIELDSETheightResolver());
			// width reuses the MeasureValidResolver instance stored for height. This lookup must
			// therefore stay after the line that adds height's entry.
			m_CustomValidResolver.Add("width", m_CustomValidResolver["height"]);
			m_BasicResolvers.Add("width", (ResolverBase)new HTMLFIELDSETwidthResolver());
			m_BasicResolvers.Add("Internalname", (ResolverBase)new HTMLFIELDSETInternalnameResolver());

			// The context resolver listed here is the one the definition loader assigns to the
			// whole collection.
			m_ContextResolver = new TXT_CONTROLContextResolver();
		}

		private class TXT_CONTROLContextResolver : ContextResolverBase
		{
			/// <summary>
			/// Twelve context names; UserMode is the one compared by the id, Internalname and
			/// visible resolvers.
			/// </summary>
			private string[] m_Dependencies = new string[] {
				"UserMode"
					,"OBJ_TYPE"
					,"HAS_DOMAIN"
					,"OBJ_DATATYPE"
					,"VarDimsProtected"
					,"AttEditReadonly"
					,"ColReadOnly"
					,"FormType"
					,"idATTISFORMULA"
					,"AttType"
					,"idIsSDControl"
					,"ControlType"
			};

			public override string[] GetDependencies()
			{
				return m_Dependencies;
			}
		}


	}
}
