/*
 * Sets up, for a form button, which resolver object handles each named property: a basic resolver
 * for every property listed, plus extra default, validity or after-set handlers for a few of them,
 * all stored in collections inherited from ResolverFactoryBase. A nested context resolver, created
 * once per factory, supplies a fixed list of dependency names that callers read through
 * GetDependencies.
 */
using System;
using System.Drawing;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common.Resolvers.Handlers;
using Jalnora.Common.Properties;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.Types;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Elderen.Common.Entities;

namespace Jalnora.Elderen.Resolvers
{
	public sealed class FORMBTNPropertyResolverFactory : ResolverFactoryBase
	{
		/// <summary>
		/// Keys are spelled exactly as written here, including the lowercase visible, and one
		/// property name can sit in several collections, so Name is given both a basic resolver and
		/// a custom validity resolver.
		/// </summary>
		public FORMBTNPropertyResolverFactory()
		{
			m_BasicResolvers.Add("HelpKeyword", new FORMBTNHelpKeywordResolver());
			m_BasicResolvers.Add("FormType", new FORMBTNFormTypeResolver());

			m_BasicResolvers.Add("Name", new FORMBTNNameResolver());
			m_CustomValidResolver.Add("Name", new ControlNameValidResolver());

			m_BasicResolvers.Add("Tag", new FORMBTNTagResolver());
			// Caption pairs its basic resolver with a custom default resolver, the same pairing
			// used below for Fill, Font, Width and Height.
			m_CustomDefaultResolver.Add("Caption", new BtnCaptionDefaultResolver());
			m_BasicResolvers.Add("Caption", new FORMBTNCaptionResolver());
			m_BasicResolvers.Add("CaptionExpression", new FORMBTNCaptionExpressionResolver());
			// CaptionExpression is the only property here with all three registrations: a basic
			// resolver, an after-set handler and a custom default resolver.
			m_AfterSetHandlersResolver.Add("CaptionExpression", new CaptionExpressionAfterSetValueHandler());
			m_CustomDefaultResolver.Add("CaptionExpression", new CaptionExpressionDefaultResolver());
			m_BasicResolvers.Add("Event", new FORMBTNEventResolver());
			m_BasicResolvers.Add("Type", new FORMBTNTypeResolver());
			m_BasicResolvers.Add("Image", new FORMBTNImageResolver());
			m_BasicResolvers.Add("Default", new FORMBTNDefaultResolver());
			m_BasicResolvers.Add("Tooltip", new FORMBTNTooltipResolver());
			m_BasicResolvers.Add("ImageWidth", new FORMBTNImageWidthResolver());
			m_BasicResolvers.Add("ImageHeight", new FORMBTNImageHeightResolver());
			m_BasicResolvers.Add("FromDefault", new FORMBTNFromDefaultResolver());
			m_BasicResolvers.Add("FromStyle", new FORMBTNFromStyleResolver());
			m_BasicResolvers.Add("Enabled", new FORMBTNEnabledResolver());
			m_BasicResolvers.Add("visible", new FORMBTNvisibleResolver());
			m_BasicResolvers.Add("BackColor", new FORMBTNBackColorResolver());
			m_BasicResolvers.Add("ForeColor", new FORMBTNForeColorResolver());
			m_BasicResolvers.Add("Fill", new FORMBTNFillResolver());
			m_CustomDefaultResolver.Add("Fill", new AttControlInheritDefaultResolver());
			m_BasicResolvers.Add("BorderWidth", new FORMBTNBorderWidthResolver());

			m_BasicResolvers.Add("Font", new FORMBTNFontResolver());
			m_CustomDefaultResolver.Add("Font", new WinBtnFontDefaultResolver());
			m_BasicResolvers.Add("FontSize", new FORMBTNFontSizeResolver());
			m_BasicResolvers.Add("FontName", new FORMBTNFontNameResolver());
			m_BasicResolvers.Add("FontBold", new FORMBTNFontBoldResolver());
			m_BasicResolvers.Add("FontItalic", new FORMBTNFontItalicResolver());
			m_BasicResolvers.Add("FontUnderline", new FORMBTNFontUnderlineResolver());
			m_BasicResolvers.Add("FontStrikethru", new FORMBTNFontStrikethruResolver());

			m_BasicResolvers.Add("AutoResize", new FORMBTNAutoResizeResolver());
			m_BasicResolvers.Add("Left", new FORMBTNLeftResolver());
			m_BasicResolvers.Add("Top", new FORMBTNTopResolver());
			m_BasicResolvers.Add("Width", new FORMBTNWidthResolver());
			m_CustomDefaultResolver.Add("Width", new FormButtonWidthDefaultResolver());
			m_BasicResolvers.Add("Height", new FORMBTNHeightResolver());
			m_CustomDefaultResolver.Add("Height", new FormButtonHeightDefaultResolver());

			// Assigned after every property resolver is registered; this one instance serves the
			// whole factory rather than one per property.
			m_ContextResolver = new FORMWNDContextResolver();
		}

		private class FORMWNDContextResolver : ContextResolverBase
		{
			/// <summary>
			/// Fourteen dependency names, held in an array created once for each context resolver
			/// instance.
			/// </summary>
			string[] m_Dependencies = { "UserMode",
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
							"ControlType"};

			/// <summary>
			/// Returns the field itself rather than a copy, so a caller that writes into the array
			/// changes what every later call returns.
			/// </summary>
			public override string[] GetDependencies()
			{
				return m_Dependencies;
			}
		}
	}
}
