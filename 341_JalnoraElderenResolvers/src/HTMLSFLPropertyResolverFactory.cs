/*
 * Builds the property resolver table for one control kind by filling the keyed collections
 * inherited from ResolverFactoryBase, each keyed by a property name. A property can have several
 * roles: a basic resolver (m_BasicResolvers), a default-value resolver (m_CustomDefaultResolver),
 * a validity check (m_CustomValidResolver) and an applicability test (m_CustomApplicableResolver).
 * A nested context resolver reports which property names the resolution context depends on. All
 * setup happens in the constructor, so a new factory is ready to use and no further registration
 * calls are needed.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Sealed factory whose only behaviour is its constructor; everything else comes from
	/// ResolverFactoryBase.
	/// </summary>
	public sealed class HTMLSFLPropertyResolverFactory : ResolverFactoryBase
	{
		/// <summary>
		/// Context resolver that only supplies a fixed dependency list; it is installed as
		/// m_ContextResolver at the end of the factory constructor.
		/// </summary>
		private class TXT_CONTROLContextResolver : ContextResolverBase
		{
			/// <summary>
			/// Returns the field itself rather than a copy, so every call, from any caller, gets
			/// the same array instance.
			/// </summary>
			public override string[] GetDependencies()
			{
				return m_Dependencies;
			}
			/// <summary>
			/// Nineteen property names. idIsSDControl and AutoResize also have basic resolvers
			/// registered in the factory constructor, so they are both dependencies of the context
			/// and resolvable properties.
			/// </summary>
			private string[]  m_Dependencies = new string[]{ "UserMode", "OBJ_TYPE", "HAS_DOMAIN", "OBJ_DATATYPE", "VarDimsProtected", "AttEditReadonly", "ColReadOnly", "FormType", "idATTISFORMULA", "AttType", "idIsSDControl", "ControlType", "AutoResize", "IsUserControlWithDynamicValues", "DataSourceFrom", "DataSourceFromEdit", "EditAutocomplete", "InputType", "IsUserControl" } ;
		}

		/// <summary>
		/// The inherited collections are used directly here without being created, so they must
		/// already exist once the base constructor has run.
		/// </summary>
		public HTMLSFLPropertyResolverFactory() : base()
		{
			m_BasicResolvers.Add("HelpKeyword", new HTMLSFLHelpKeywordResolver() );
			m_BasicResolvers.Add("idIsSDControl", new HTMLSFLidIsSDControlResolver() );
			m_BasicResolvers.Add("IsAbstractLayoutControl", new HTMLSFLIsAbstractLayoutControlResolver() );
			// For a given property, the default and basic resolvers go into separate collections,
			// so registering the default before or after the basic one gives the same result.
			m_CustomDefaultResolver.Add("GxObjClass", new ObjClsDefaultResolver());
			m_BasicResolvers.Add("GxObjClass", new HTMLSFLGxObjClassResolver() );
			m_BasicResolvers.Add("ControlName", new HTMLSFLControlNameResolver() );
			// ControlName is the only property given a validity resolver in this table. It also
			// has a basic resolver and a default resolver, which makes it the property with the
			// most roles registered.
			m_CustomValidResolver.Add("ControlName", new ControlNameValidResolver());
			m_CustomDefaultResolver.Add("ControlName", new OBJ_CTRL_NAME_DefaultResolver() );
			m_BasicResolvers.Add("ControlBaseTable", new HTMLSFLControlBaseTableResolver() );
			m_BasicResolvers.Add("ControlOrder", new HTMLSFLControlOrderResolver() );
			m_BasicResolvers.Add("ControlWhere", new HTMLSFLControlWhereResolver() );
			m_CustomDefaultResolver.Add("ControlWhere", new ControlWhereDefaultResolver());
			m_BasicResolvers.Add("ControlUnique", new HTMLSFLControlUniqueResolver() );
			m_BasicResolvers.Add("SAVE_STATE", new HTMLSFLSAVE_STATEResolver() );
			// SAVE_STATE gets an applicability test, so the basic resolver is paired with a
			// separate check on whether the property applies.
			m_CustomApplicableResolver.Add("SAVE_STATE", new SaveStateApplyResolver());
			m_BasicResolvers.Add("idDataSelector", new HTMLSFLidDataSelectorResolver() );
			m_BasicResolvers.Add("idDataSelectorParms", new HTMLSFLidDataSelectorParmsResolver() );
			// Only the parameters entry gets an applicability test; idDataSelector itself has just
			// a basic resolver.
			m_CustomApplicableResolver.Add("idDataSelectorParms", new DataSelectorParamsApplyResolver());
			m_BasicResolvers.Add("SdtColMember", new HTMLSFLSdtColMemberResolver() );
			m_BasicResolvers.Add("rules", new HTMLSFLrulesResolver() );
			m_BasicResolvers.Add("Internalname", new HTMLSFLInternalnameResolver() );
			m_BasicResolvers.Add("SflRender", new HTMLSFLSflRenderResolver() );
			m_CustomDefaultResolver.Add("BaseClass", new ControlBaseClassDefaultResolver());
			m_BasicResolvers.Add("BaseClass", new HTMLSFLBaseClassResolver() );
			m_CustomDefaultResolver.Add("Class", new ControlClassDefaultResolver());
			m_BasicResolvers.Add("Class", new HTMLSFLClassResolver() );
			m_BasicResolvers.Add("PROP_EMPTYDATASETTEXT", new HTMLSFLPROP_EMPTYDATASETTEXTResolver() );
			m_BasicResolvers.Add("AutoResize", new HTMLSFLAutoResizeResolver() );
			m_BasicResolvers.Add("GxWidth", new HTMLSFLGxWidthResolver() );
			m_BasicResolvers.Add("GxHeight", new HTMLSFLGxHeightResolver() );
			m_BasicResolvers.Add("backgroundGX", new HTMLSFLbackgroundGXResolver() );
			m_BasicResolvers.Add("Border", new HTMLSFLBorderResolver() );
			m_CustomDefaultResolver.Add("Border", new ControlBorderWidthDefaultResolver());
			m_BasicResolvers.Add("BackColorStyle", new HTMLSFLBackColorStyleResolver() );
			m_BasicResolvers.Add("BackStyle", new HTMLSFLBackStyleResolver() );
			m_BasicResolvers.Add("AllBackColor", new HTMLSFLAllBackColorResolver() );
			m_CustomDefaultResolver.Add("AllBackColor", new AllBackColorDefaultResolver());
			m_BasicResolvers.Add("BackColorOdd", new HTMLSFLBackColorOddResolver() );
			m_BasicResolvers.Add("BackColorEven", new HTMLSFLBackColorEvenResolver() );
			m_BasicResolvers.Add("borderColor", new HTMLSFLborderColorResolver() );
			m_CustomDefaultResolver.Add("borderColor", new BorderColorDefaultResolver());
			m_BasicResolvers.Add("MaxCols", new HTMLSFLMaxColsResolver() );
			m_BasicResolvers.Add("MaxRows", new HTMLSFLMaxRowsResolver() );
			m_BasicResolvers.Add("header", new HTMLSFLheaderResolver() );
			m_CustomDefaultResolver.Add("title", new TooltipDefaultResolver());
			m_BasicResolvers.Add("title", new HTMLSFLtitleResolver() );
			m_BasicResolvers.Add("visible", new HTMLSFLvisibleResolver() );
			// This PagingModeApplyResolver must be registered before ScrollBar, because the
			// ScrollBar entry reads it back by key.
			m_CustomApplicableResolver.Add("InfiniteScrolling", new PagingModeApplyResolver());
			m_BasicResolvers.Add("InfiniteScrolling", new HTMLSFLInfiniteScrollingResolver() );
			m_BasicResolvers.Add("ScrollBar", new HTMLSFLScrollBarResolver() );
			// Reuses the exact PagingModeApplyResolver instance registered for InfiniteScrolling
			// instead of creating a new one. Both properties therefore share one applicability
			// test, and this lookup depends on the InfiniteScrolling entry already being present.
			m_CustomApplicableResolver.Add("ScrollBar", m_CustomApplicableResolver["InfiniteScrolling"] );
			m_BasicResolvers.Add("LinesColor", new HTMLSFLLinesColorResolver() );
			m_CustomDefaultResolver.Add("LinesColor", new LinesForeColorDefaultResolver());
			m_BasicResolvers.Add("LinesBackColor", new HTMLSFLLinesBackColorResolver() );
			m_CustomDefaultResolver.Add("LinesBackColor", new LinesBackColorDefaultResolver());
			m_BasicResolvers.Add("LinesBackColor2", new HTMLSFLLinesBackColor2Resolver() );
			m_CustomDefaultResolver.Add("LinesBackColor2", new LinesBackColorEvenDefaultResolver());
			m_BasicResolvers.Add("LinesFont", new HTMLSFLLinesFontResolver() );
			m_CustomDefaultResolver.Add("LinesFont", new LinesFontDefaultResolver());
			m_BasicResolvers.Add("TitleColor", new HTMLSFLTitleColorResolver() );
			m_CustomDefaultResolver.Add("TitleColor", new TitleForeColorDefaultResolver());
			m_BasicResolvers.Add("TitleBackColor", new HTMLSFLTitleBackColorResolver() );
			m_CustomDefaultResolver.Add("TitleBackColor", new TitleBackColorDefaultResolver());
			m_BasicResolvers.Add("TitleFont", new HTMLSFLTitleFontResolver() );
			m_CustomDefaultResolver.Add("TitleFont", new TitleFontDefaultResolver());
			m_BasicResolvers.Add("IdRecordCount", new HTMLSFLIdRecordCountResolver() );
			m_BasicResolvers.Add("IdPageCount", new HTMLSFLIdPageCountResolver() );
			m_BasicResolvers.Add("IdCurrentPage", new HTMLSFLIdCurrentPageResolver() );
			m_BasicResolvers.Add("align", new HTMLSFLalignResolver() );
			m_BasicResolvers.Add("cellPadding", new HTMLSFLcellPaddingResolver() );
			m_BasicResolvers.Add("cellSpacing", new HTMLSFLcellSpacingResolver() );
			m_BasicResolvers.Add("Sortable", new HTMLSFLSortableResolver() );
			m_BasicResolvers.Add("AllowDrop", new HTMLSFLAllowDropResolver() );
			m_BasicResolvers.Add("AllowDrag", new HTMLSFLAllowDragResolver() );
			// NotifyContextChange takes its default from AttControlInheritDefaultResolver rather
			// than from a resolver named after the property.
			m_CustomDefaultResolver.Add("NotifyContextChange", new AttControlInheritDefaultResolver());
			m_BasicResolvers.Add("NotifyContextChange", new HTMLSFLNotifyContextChangeResolver() );
			m_BasicResolvers.Add("AllowCollapsing", new HTMLSFLAllowCollapsingResolver() );
			m_BasicResolvers.Add("Collapsed", new HTMLSFLCollapsedResolver() );
			m_BasicResolvers.Add("AllowSelection", new HTMLSFLAllowSelectionResolver() );
			m_BasicResolvers.Add("SelectionColor", new HTMLSFLSelectionColorResolver() );
			m_BasicResolvers.Add("AllowHover", new HTMLSFLAllowHoverResolver() );
			m_BasicResolvers.Add("HoverColor", new HTMLSFLHoverColorResolver() );
			m_BasicResolvers.Add("InverseLoading", new HTMLSFLInverseLoadingResolver() );
			// Assigned last, so each factory instance owns one context resolver with the fixed
			// dependency list above.
			m_ContextResolver = new TXT_CONTROLContextResolver();
		}


	}
}
