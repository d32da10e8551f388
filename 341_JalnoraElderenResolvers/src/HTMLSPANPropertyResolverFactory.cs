/*
 * Builds the full set of property resolvers for this control type and hands them to the base
 * factory through its collections. The constructor registers one basic resolver per property name.
 * For some names it also registers a separate custom default, validity or after-set resolver under
 * the same key. A nested context resolver lists the context values the resolvers may read, such as
 * UserMode, AttType and FormType.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common.Resolvers.Handlers;

namespace Jalnora.Elderen.Resolvers
{
	public sealed class HTMLSPANPropertyResolverFactory : ResolverFactoryBase
	{
		public HTMLSPANPropertyResolverFactory() : base()
		{
			// Keys are property names and must match the names the resolvers compare against. For
			// example, "Fill" here is the name HTMLSPANBackColorResolver reads with TypedCompare.
			m_BasicResolvers.Add("HelpKeyword", new HTMLSPANHelpKeywordResolver());
			m_BasicResolvers.Add("idIsSDControl", new HTMLSPANidIsSDControlResolver());
			m_BasicResolvers.Add("IsAbstractLayoutControl", new HTMLSPANIsAbstractLayoutControlResolver());
			m_BasicResolvers.Add("Caption", new HTMLSPANCaptionResolver());
			// Caption also gets a custom default resolver in a separate collection, since the
			// basic Caption resolver supplies no default of its own.
			m_CustomDefaultResolver.Add("Caption", new BtnCaptionDefaultResolver());
			m_BasicResolvers.Add("CaptionExpression", new HTMLSPANCaptionExpressionResolver());
			// CaptionExpression is the only property in this constructor with an after-set
			// handler. It also has both its basic default of "Text Block" and a custom default.
			m_AfterSetHandlersResolver.Add("CaptionExpression", new CaptionExpressionAfterSetValueHandler());
			m_CustomDefaultResolver.Add("CaptionExpression", new CaptionExpressionDefaultResolver());
			m_BasicResolvers.Add("id", new HTMLSPANidResolver());
			// The id value is checked both by HTMLSPANidResolver, which rejects null and empty
			// values, and by a separate control-name validity resolver.
			m_CustomValidResolver.Add("id", new ControlNameValidResolver());
			m_CustomDefaultResolver.Add("BaseClass", new ControlBaseClassDefaultResolver());
			m_BasicResolvers.Add("BaseClass", new HTMLSPANBaseClassResolver());
			m_CustomDefaultResolver.Add("Class", new ControlClassDefaultResolver());
			m_BasicResolvers.Add("Class", new HTMLSPANClassResolver());
			m_CustomDefaultResolver.Add("Event", new BtnEventDefaultResolver());
			m_BasicResolvers.Add("Event", new HTMLSPANEventResolver());
			m_BasicResolvers.Add("ReturnOnClick", new HTMLSPANReturnOnClickResolver());
			m_BasicResolvers.Add("FontBold", new HTMLSPANFontBoldResolver());
			m_BasicResolvers.Add("FontItalic", new HTMLSPANFontItalicResolver());
			m_BasicResolvers.Add("FontName", new HTMLSPANFontNameResolver());
			m_BasicResolvers.Add("FontSize", new HTMLSPANFontSizeResolver());
			m_BasicResolvers.Add("FontStrikethru", new HTMLSPANFontStrikethruResolver());
			m_BasicResolvers.Add("FontUnderline", new HTMLSPANFontUnderlineResolver());
			m_BasicResolvers.Add("Link", new HTMLSPANLinkResolver());
			m_BasicResolvers.Add("LinkTarget", new HTMLSPANLinkTargetResolver());
			m_BasicResolvers.Add("Internalname", new HTMLSPANInternalnameResolver());
			m_BasicResolvers.Add("GxFormat", new HTMLSPANGxFormatResolver());
			m_CustomDefaultResolver.Add("GxFormat", new FormatDefaultResolver());
			m_BasicResolvers.Add("title", new HTMLSPANtitleResolver());
			m_BasicResolvers.Add("Fill", new HTMLSPANFillResolver());
			// Fill, BackColor, ForeColor and Font each pair a basic resolver with a custom default
			// resolver. Fill, BackColor and ForeColor also have basic defaults of their own, and
			// Font does not.
			m_CustomDefaultResolver.Add("Fill", new AttControlInheritDefaultResolver());
			m_BasicResolvers.Add("BackColor", new HTMLSPANBackColorResolver());
			m_CustomDefaultResolver.Add("BackColor", new BackColorDefaultResolver());
			m_BasicResolvers.Add("ForeColor", new HTMLSPANForeColorResolver());
			m_CustomDefaultResolver.Add("ForeColor", new ForeColorDefaultResolver());
			m_BasicResolvers.Add("Font", new HTMLSPANFontResolver());
			m_CustomDefaultResolver.Add("Font", new FontDefaultResolver());
			m_BasicResolvers.Add("visible", new HTMLSPANvisibleResolver());
			m_BasicResolvers.Add("enabled", new HTMLSPANenabledResolver());

			m_ContextResolver = new TXT_CONTROLContextResolver();
		}

		class TXT_CONTROLContextResolver : ContextResolverBase
		{
			/// <summary>
			/// These are the context names the resolvers' FromContext calls read, including
			/// UserMode, AttType and FormType.
			/// </summary>
			private string[] m_Dependencies = { "UserMode", "OBJ_TYPE", "HAS_DOMAIN", "OBJ_DATATYPE", "VarDimsProtected", "AttEditReadonly", "ColReadOnly", "FormType", "idATTISFORMULA", "AttType", "idIsSDControl", "ControlType", "AutoResize", "IsUserControlWithDynamicValues", "DataSourceFrom", "DataSourceFromEdit", "EditAutocomplete", "InputType", "IsUserControl", "BackColorStyle", "ReadOnly" };

			public override string[] GetDependencies()
			{
				return m_Dependencies;
			}
		}
	}
}
