/*
 * Builds the resolver tables for a report rectangle: each property key gets a basic resolver, and
 * some keys also get custom default, validity, visibility, read-only or after-set entries in
 * separate base-class collections. The constructor fills these collections once, in a fixed order,
 * and ends by installing a private context resolver that lists the outer context values the
 * rectangle's resolvers may read. Some keys share one object. A single visibility resolver created
 * by reflection serves the four border sides and the four corners, and a single after-set handler
 * serves both RPT_STYLE and RPT_CORNER_RADIUS.
 */
using System;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common.Resolvers.Handlers;
using Jalnora.Common.Properties;
using Jalnora.Common;
using TypeLoader = Jalnora.Common.Properties.TypeLoader;

namespace Jalnora.Elderen.Resolvers
{
	public sealed class RPT_RECTPropertyResolverFactory : ResolverFactoryBase 
	{
		public RPT_RECTPropertyResolverFactory()
		{
			m_BasicResolvers.Add("RPT_TEXT_MODE", new RPT_RECTRPT_TEXT_MODEResolver());
			// RPT_INTERNAL_NAME is registered twice: once in the custom read-only table and once
			// in the basic table. Because these are two different collections, the same key can
			// appear in both.
			m_CustomReadOnlyResolver.Add("RPT_INTERNAL_NAME", new RptNameReadonlyResolver());
			m_BasicResolvers.Add("RPT_INTERNAL_NAME", new RPT_RECTRPT_INTERNAL_NAMEResolver());
			m_BasicResolvers.Add("RPT_ID", new RPT_RECTRPT_IDResolver());
			m_BasicResolvers.Add("RPT_VISIBLE", new RPT_RECTRPT_VISIBLEResolver());
			m_BasicResolvers.Add("RPT_X", new RPT_RECTRPT_XResolver());
			m_BasicResolvers.Add("RPT_Y", new RPT_RECTRPT_YResolver());
			m_BasicResolvers.Add("RPT_WIDTH", new RPT_RECTRPT_WIDTHResolver());
			m_BasicResolvers.Add("RPT_HEIGHT", new RPT_RECTRPT_HEIGHTResolver());
			m_BasicResolvers.Add("RPT_FORECOLOR", new RPT_RECTRPT_FORECOLORResolver());
			m_BasicResolvers.Add("RPT_BACKCOLOR", new RPT_RECTRPT_BACKCOLORResolver());
			m_BasicResolvers.Add("RPT_BORDERS", new RPT_RECTRPT_BORDERSResolver());
			m_BasicResolvers.Add("RPT_BORDERWIDTH", new RPT_RECTRPT_BORDERWIDTHResolver());
			// Border width also gets a custom validity resolver under the same key as its basic
			// resolver.
			m_CustomValidResolver.Add("RPT_BORDERWIDTH", new RptBorderWidthValidResolver());
			m_BasicResolvers.Add("RPT_BORDERCOLOR", new RPT_RECTRPT_BORDERCOLORResolver());
			m_CustomDefaultResolver.Add("RPT_STYLE", new RectangleBorderStyleDefaultResolver());
			// The RPT_CORNER_RADIUS registration below reads this handler back by the RPT_STYLE
			// key. This Add must therefore run before that lookup.
			m_AfterSetHandlersResolver.Add("RPT_STYLE", new CompositeTypeAfterSetValueHandler());
			m_BasicResolvers.Add("RPT_STYLE", new RPT_RECTRPT_STYLEResolver());
			// The type is loaded by its assembly-qualified name through TypeLoader, created with
			// Activator.CreateInstance and cast to IVisibleResolver. Every later border-side and
			// corner key reuses this one instance by reading the RPT_STYLE_TOP entry, so this Add
			// must come first.
			m_CustomVisibleResolver.Add("RPT_STYLE_TOP", (IVisibleResolver)Activator.CreateInstance(TypeLoader.GetType("Jalnora.Common.Properties.Resolvers.IsDebugVisibleResolver, Jalnora.Common.Properties, PublicKeyToken=6f5bf81c27b6b8aa")));
			m_BasicResolvers.Add("RPT_STYLE_TOP", new RPT_RECTRPT_STYLE_TOPResolver());
			m_CustomVisibleResolver.Add("RPT_STYLE_RIGHT", m_CustomVisibleResolver["RPT_STYLE_TOP"]);
			m_BasicResolvers.Add("RPT_STYLE_RIGHT", new RPT_RECTRPT_STYLE_RIGHTResolver());
			m_CustomVisibleResolver.Add("RPT_STYLE_BOTTOM", m_CustomVisibleResolver["RPT_STYLE_TOP"]);
			m_BasicResolvers.Add("RPT_STYLE_BOTTOM", new RPT_RECTRPT_STYLE_BOTTOMResolver());
			m_CustomVisibleResolver.Add("RPT_STYLE_LEFT", m_CustomVisibleResolver["RPT_STYLE_TOP"]);
			m_BasicResolvers.Add("RPT_STYLE_LEFT", new RPT_RECTRPT_STYLE_LEFTResolver());
			m_BasicResolvers.Add("RPT_ALIGNMENT", new RPT_RECTRPT_ALIGNMENTResolver());
			m_CustomDefaultResolver.Add("RPT_CORNER_RADIUS", new CornerRadiusDefaultResolver());
			// RPT_CORNER_RADIUS shares the exact handler object registered for RPT_STYLE instead
			// of creating a new one.
			m_AfterSetHandlersResolver.Add("RPT_CORNER_RADIUS", m_AfterSetHandlersResolver["RPT_STYLE"]);
			m_BasicResolvers.Add("RPT_CORNER_RADIUS", new RPT_RECTRPT_CORNER_RADIUSResolver());
			m_CustomVisibleResolver.Add("RPT_CORNER_RADIUS_TOPLEFT", m_CustomVisibleResolver["RPT_STYLE_TOP"]);
			m_BasicResolvers.Add("RPT_CORNER_RADIUS_TOPLEFT", new RPT_RECTRPT_CORNER_RADIUS_TOPLEFTResolver());
			m_CustomVisibleResolver.Add("RPT_CORNER_RADIUS_TOPRIGHT", m_CustomVisibleResolver["RPT_STYLE_TOP"]);
			m_BasicResolvers.Add("RPT_CORNER_RADIUS_TOPRIGHT", new RPT_RECTRPT_CORNER_RADIUS_TOPRIGHTResolver());
			m_CustomVisibleResolver.Add("RPT_CORNER_RADIUS_BOTTOMLEFT", m_CustomVisibleResolver["RPT_STYLE_TOP"]);
			m_BasicResolvers.Add("RPT_CORNER_RADIUS_BOTTOMLEFT", new RPT_RECTRPT_CORNER_RADIUS_BOTTOMLEFTResolver());
			m_CustomVisibleResolver.Add("RPT_CORNER_RADIUS_BOTTOMRIGHT", m_CustomVisibleResolver["RPT_STYLE_TOP"]);
			m_BasicResolvers.Add("RPT_CORNER_RADIUS_BOTTOMRIGHT", new RPT_RECTRPT_CORNER_RADIUS_BOTTOMRIGHTResolver());
			// Set last. It names the context values that resolvers such as the alignment resolver
			// read through TypedCompareFromContext.
			m_ContextResolver = new TXT_CONTROLContextResolver();
		}
		/// <summary>
		/// Supplies a fixed list of context names and overrides only GetDependencies.
		/// </summary>
		private class TXT_CONTROLContextResolver : ContextResolverBase
		{
			public override string[] GetDependencies()
			{
				return m_Dependencies;
			}

			/// <summary>
			/// Twenty-two names, including AttType and RPT_TEXT_MODE. This is an instance field, so
			/// each factory gets its own array. GetDependencies returns that same array reference
			/// on every call.
			/// </summary>
			private string[] m_Dependencies = new string[] { "UserMode", "OBJ_TYPE", "HAS_DOMAIN", "OBJ_DATATYPE", 
				"VarDimsProtected", "AttEditReadonly", "ColReadOnly", "FormType", "idATTISFORMULA", "AttType", "idIsSDControl", 
				"ControlType", "AutoResize", "IsUserControlWithDynamicValues", "DataSourceFrom", "DataSourceFromEdit", 
				"EditAutocomplete", "InputType", "IsUserControl", "BackColorStyle", "ReadOnly", "RPT_TEXT_MODE" };
		}
	}
}
