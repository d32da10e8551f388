/*
 * Builds the property resolver tables for the HTMLSFLFS control. The constructor fills a basic
 * resolver table keyed by property name. It also adds entries to separate default, validity,
 * applicability and after-set tables for some keys, so several keys appear in two tables. Finally
 * it installs a nested context resolver. Its dependency list includes UserMode and FormType, which
 * the resolvers in this set read through the context.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common.Resolvers.Handlers;

namespace Jalnora.Elderen.Resolvers
{
    public sealed class HTMLSFLFSPropertyResolverFactory : ResolverFactoryBase
    {
        private class TXT_CONTROLContextResolver : ContextResolverBase
        {
            /// <summary>
            /// Twenty-one context names. The array is an instance field, so each context resolver
            /// holds its own copy of the list.
            /// </summary>
            private string[] m_Dependencies = new string[]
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
                "ReadOnly"
            };
            /// <summary>
            /// Returns the array itself, so a caller that writes into it changes what later calls
            /// see.
            /// </summary>
            public override string[] GetDependencies()
            {
                return m_Dependencies;
            }
        }
        /// <summary>
        /// Order matters in one place: the InfiniteScrolling applicability entry must be added
        /// before the ScrollBar line that reads it back by key.
        /// </summary>
        public HTMLSFLFSPropertyResolverFactory()
        {
            m_BasicResolvers.Add("HelpKeyword", new HTMLSFLFSHelpKeywordResolver());
            m_BasicResolvers.Add("idIsSDControl", new HTMLSFLFSidIsSDControlResolver());
            m_BasicResolvers.Add("IsAbstractLayoutControl", new HTMLSFLFSIsAbstractLayoutControlResolver());
            // GxObjClass gets a custom default resolver besides its basic one. MaxRows bases its
            // own default on GxObjClass.
            m_CustomDefaultResolver.Add("GxObjClass", new ObjClsDefaultResolver());
            m_BasicResolvers.Add("GxObjClass", new HTMLSFLFSGxObjClassResolver());
            m_BasicResolvers.Add("ControlName", new HTMLSFLFSControlNameResolver());
            // ControlName is the only key here given a custom validity resolver, and it also gets
            // a custom default.
            m_CustomValidResolver.Add("ControlName", new ControlNameValidResolver());
            m_CustomDefaultResolver.Add("ControlName", new OBJ_CTRL_NAME_DefaultResolver());
            m_BasicResolvers.Add("SdtColMember", new HTMLSFLFSSdtColMemberResolver());
            m_BasicResolvers.Add("RenderingMode", new HTMLSFLFSRenderingModeResolver());
            m_BasicResolvers.Add("SAVE_STATE", new HTMLSFLFSSAVE_STATEResolver());
            // SAVE_STATE and, below, idDataSelectorParms get custom applicability resolvers
            // alongside their basic ones.
            m_CustomApplicableResolver.Add("SAVE_STATE", new SaveStateApplyResolver());
            m_CustomDefaultResolver.Add("BaseClass", new ControlBaseClassDefaultResolver());
            m_BasicResolvers.Add("BaseClass", new HTMLSFLFSBaseClassResolver());
            m_CustomDefaultResolver.Add("Class", new ControlClassDefaultResolver());
            m_BasicResolvers.Add("Class", new HTMLSFLFSClassResolver());
            m_BasicResolvers.Add("idDataSelector", new HTMLSFLFSidDataSelectorResolver());
            m_BasicResolvers.Add("idDataSelectorParms", new HTMLSFLFSidDataSelectorParmsResolver());
            m_CustomApplicableResolver.Add("idDataSelectorParms", new DataSelectorParamsApplyResolver());
            m_BasicResolvers.Add("ControlBaseTable", new HTMLSFLFSControlBaseTableResolver());
            m_BasicResolvers.Add("ControlOrder", new HTMLSFLFSControlOrderResolver());
            m_BasicResolvers.Add("ControlWhere", new HTMLSFLFSControlWhereResolver());
            m_CustomDefaultResolver.Add("ControlWhere", new ControlWhereDefaultResolver());
            m_BasicResolvers.Add("ControlUnique", new HTMLSFLFSControlUniqueResolver());
            m_BasicResolvers.Add("AllowDrop", new HTMLSFLFSAllowDropResolver());
            m_BasicResolvers.Add("AllowDrag", new HTMLSFLFSAllowDragResolver());
            m_CustomDefaultResolver.Add("NotifyContextChange", new AttControlInheritDefaultResolver());
            m_BasicResolvers.Add("NotifyContextChange", new HTMLSFLFSNotifyContextChangeResolver());
            m_CustomDefaultResolver.Add("title", new TooltipDefaultResolver());
            m_BasicResolvers.Add("title", new HTMLSFLFStitleResolver());
            m_BasicResolvers.Add("align", new HTMLSFLFSalignResolver());
            m_BasicResolvers.Add("backgroundGX", new HTMLSFLFSbackgroundGXResolver());
            m_BasicResolvers.Add("borderColor", new HTMLSFLFSborderColorResolver());
            m_CustomDefaultResolver.Add("borderColor", new BorderColorDefaultResolver());
            m_BasicResolvers.Add("GxWidth", new HTMLSFLFSGxWidthResolver());
            m_BasicResolvers.Add("GxHeight", new HTMLSFLFSGxHeightResolver());
            m_BasicResolvers.Add("rules", new HTMLSFLFSrulesResolver());
            m_BasicResolvers.Add("cellPadding", new HTMLSFLFScellPaddingResolver());
            m_BasicResolvers.Add("cellSpacing", new HTMLSFLFScellSpacingResolver());
            m_BasicResolvers.Add("Border", new HTMLSFLFSBorderResolver());
            m_CustomDefaultResolver.Add("Border", new ControlBorderWidthDefaultResolver());
            m_BasicResolvers.Add("Internalname", new HTMLSFLFSInternalnameResolver());
            m_BasicResolvers.Add("InverseLoading", new HTMLSFLFSInverseLoadingResolver());
            m_BasicResolvers.Add("SflRender", new HTMLSFLFSSflRenderResolver());
            m_BasicResolvers.Add("MaxCols", new HTMLSFLFSMaxColsResolver());
            m_BasicResolvers.Add("multi_columns", new HTMLSFLFSmulti_columnsResolver());
            m_CustomDefaultResolver.Add("multi_columns", new MultipleColumnsDefaultResolver());
            // multi_columns is the only key with an after-set handler. The size-specific variants
            // that follow get only basic resolvers.
            m_AfterSetHandlersResolver.Add("multi_columns", new CompositeTypeAfterSetValueHandler());
            m_BasicResolvers.Add("multi_columns_xs", new HTMLSFLFSmulti_columns_xsResolver());
            m_BasicResolvers.Add("multi_columns_sm", new HTMLSFLFSmulti_columns_smResolver());
            m_BasicResolvers.Add("multi_columns_md", new HTMLSFLFSmulti_columns_mdResolver());
            m_BasicResolvers.Add("multi_columns_lg", new HTMLSFLFSmulti_columns_lgResolver());
            m_BasicResolvers.Add("PROP_EMPTYDATASETTEXT", new HTMLSFLFSPROP_EMPTYDATASETTEXTResolver());
            m_BasicResolvers.Add("MaxRows", new HTMLSFLFSMaxRowsResolver());
            // BackColorStyle heads a group of color keys. AllBackColor and LinesBackColor2 read
            // BackColorStyle, and those two are the only ones in the group that also get custom
            // default resolvers.
            m_BasicResolvers.Add("BackColorStyle", new HTMLSFLFSBackColorStyleResolver());
            m_BasicResolvers.Add("BackColorOdd", new HTMLSFLFSBackColorOddResolver());
            m_BasicResolvers.Add("BackColorEven", new HTMLSFLFSBackColorEvenResolver());
            m_BasicResolvers.Add("AllBackColor", new HTMLSFLFSAllBackColorResolver());
            m_CustomDefaultResolver.Add("AllBackColor", new AllBackColorDefaultResolver());
            m_BasicResolvers.Add("LinesBackColor", new HTMLSFLFSLinesBackColorResolver());
            m_BasicResolvers.Add("LinesBackColor2", new HTMLSFLFSLinesBackColor2Resolver());
            m_CustomDefaultResolver.Add("LinesBackColor2", new LinesBackColorEvenDefaultResolver());
            m_BasicResolvers.Add("visible", new HTMLSFLFSvisibleResolver());
            // Added before ScrollBar, whose applicability entry reuses this same instance.
            m_CustomApplicableResolver.Add("InfiniteScrolling", new PagingModeApplyResolver());
            m_BasicResolvers.Add("InfiniteScrolling", new HTMLSFLFSInfiniteScrollingResolver());
            m_BasicResolvers.Add("ScrollBar", new HTMLSFLFSScrollBarResolver());
            // Shares the PagingModeApplyResolver instance instead of creating a second one. The
            // lookup needs the InfiniteScrolling entry to exist already.
            m_CustomApplicableResolver.Add("ScrollBar", m_CustomApplicableResolver["InfiniteScrolling"]);
            m_BasicResolvers.Add("AllowCollapsing", new HTMLSFLFSAllowCollapsingResolver());
            // Collapsed names AllowCollapsing, registered just above, as its dependency.
            m_BasicResolvers.Add("Collapsed", new HTMLSFLFSCollapsedResolver());
            m_BasicResolvers.Add("IdRecordCount", new HTMLSFLFSIdRecordCountResolver());
            m_BasicResolvers.Add("IdPageCount", new HTMLSFLFSIdPageCountResolver());
            m_BasicResolvers.Add("IdCurrentPage", new HTMLSFLFSIdCurrentPageResolver());
            m_ContextResolver = new TXT_CONTROLContextResolver();
        }
    }
}
