/*
 * Registers the resolver objects that answer each named property, all in one constructor, by
 * filling string-keyed tables inherited from ResolverFactoryBase. Every property gets a basic
 * resolver, and many also get entries in the default, validity, visibility, read-only,
 * applicability or after-set tables under the same key. One context resolver, with a fixed
 * dependency list, is also installed. Several keys share a single resolver instance, fetched
 * through the indexer from an entry added earlier, so the order of those particular registrations
 * matters while the order of unrelated Adds does not.
 */
using System.ComponentModel;

using Jalnora.Common.Helpers;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Language.Services;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Parts.WebForm;
using Jalnora.Common.Diagnostics;

using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers {
	/// <summary>
	/// Sealed, and adds nothing beyond the constructor and the nested context resolver, so all
	/// lookup-time behaviour comes from the base class working on the tables filled here.
	/// </summary>
	public sealed class HTMLSFLCOLPropertyResolverFactory : ResolverFactoryBase {
		
		/// <summary>
		/// Runs once per factory instance and creates a fresh resolver object for each entry,
		/// except where an entry is deliberately fetched back out of a table and reused. Keys are
		/// used exactly as spelled, with mixed conventions such as 'eventGX', 'isVariable', 'alt'
		/// and 'PROP_BLOB_DISPLAY'.
		/// </summary>
		public HTMLSFLCOLPropertyResolverFactory() {


			// Keys registered only in m_BasicResolvers, like these three, get no custom default,
			// validity, visibility, read-only or applicability entry from this factory.
			m_BasicResolvers.Add("HelpKeyword", new HTMLSFLCOLHelpKeywordResolver());
			m_BasicResolvers.Add("idIsSDControl", new HTMLSFLCOLidIsSDControlResolver());
			m_BasicResolvers.Add("IsAbstractLayoutControl", new HTMLSFLCOLIsAbstractLayoutControlResolver());

            // The default resolver and the basic resolver for one key live in separate tables, so
            // which of the pair is added first has no effect. Fill and AttNumDim, for example, add
            // the basic entry first.
            m_CustomDefaultResolver.Add("IsEnumerated", new IsEnumeratedDefaultResolver());
			m_BasicResolvers.Add("IsEnumerated", new HTMLSFLCOLIsEnumeratedResolver());

            // AttType is both resolved here and named in the context resolver's dependency list at
            // the bottom of the file.
            m_CustomDefaultResolver.Add("AttType", new EXT_ATT_TYPE_DefaultResolver());
			m_BasicResolvers.Add("AttType", new HTMLSFLCOLAttTypeResolver());

            m_CustomDefaultResolver.Add("BaseAttType", new BaseAttTypeDefaultResolver());
			m_BasicResolvers.Add("BaseAttType", new HTMLSFLCOLBaseAttTypeResolver());

            // The key is the same string in both tables, so the basic and default entries for
            // PROP_EXT_BASE_ATT_COLLECTION stay paired by name only.
            m_CustomDefaultResolver.Add("PROP_EXT_BASE_ATT_COLLECTION", new BaseAttCollectionDefaultResolver());
			m_BasicResolvers.Add("PROP_EXT_BASE_ATT_COLLECTION", new HTMLSFLCOLPROP_EXT_BASE_ATT_COLLECTIONResolver());
			m_BasicResolvers.Add("AttName", new HTMLSFLCOLAttNameResolver());
			m_BasicResolvers.Add("ColEXTSdtCtrlName", new HTMLSFLCOLColEXTSdtCtrlNameResolver());
			m_BasicResolvers.Add("AttDateFormat", new HTMLSFLCOLAttDateFormatResolver());

            m_CustomDefaultResolver.Add("GxObjClass", new ObjClsDefaultResolver());
			m_BasicResolvers.Add("GxObjClass", new HTMLSFLCOLGxObjClassResolver());

            m_CustomDefaultResolver.Add("isVariable", new IsVariableDefaultResolver());
			m_BasicResolvers.Add("isVariable", new HTMLSFLCOLisVariableResolver());

            m_CustomDefaultResolver.Add("isAttribute", new IsAttributeDefaultResolver());
			m_BasicResolvers.Add("isAttribute", new HTMLSFLCOLisAttributeResolver());

            m_CustomDefaultResolver.Add("ColCount", new AttCOL_COUNTDefaultResolver());
			m_BasicResolvers.Add("ColCount", new HTMLSFLCOLColCountResolver());

            m_CustomDefaultResolver.Add("RowCount", new AttROW_COUNTDefaultResolver());
			m_BasicResolvers.Add("RowCount", new HTMLSFLCOLRowCountResolver());

			m_BasicResolvers.Add("ColAttId", new HTMLSFLCOLColAttIdResolver());
			m_BasicResolvers.Add("FieldSpecifier", new HTMLSFLCOLFieldSpecifierResolver());

            m_CustomDefaultResolver.Add("PROP_SDT_ITEM_OBJECT", new SdtItemObjectDefaultResolver());
			m_BasicResolvers.Add("PROP_SDT_ITEM_OBJECT", new HTMLSFLCOLPROP_SDT_ITEM_OBJECTResolver());

            // ControlName is the only key given a visibility resolver in this constructor. With
            // its default, validity and basic entries, it appears in four tables.
            m_CustomDefaultResolver.Add("ControlName", new OBJ_CTRL_NAME_DefaultResolver());
			m_CustomValidResolver.Add("ControlName", new ControlNameValidResolver());
			m_CustomVisibleResolver.Add("ControlName", new ControlNameVisibleResolver());
			m_BasicResolvers.Add("ControlName", new HTMLSFLCOLControlNameResolver());

            m_CustomDefaultResolver.Add("BaseClass", new ControlBaseClassDefaultResolver());
			m_BasicResolvers.Add("BaseClass", new HTMLSFLCOLBaseClassResolver());

            m_CustomDefaultResolver.Add("Class", new ControlClassDefaultResolver());
			m_BasicResolvers.Add("Class", new HTMLSFLCOLClassResolver());

            m_CustomDefaultResolver.Add("ColumnClass", new GridColumnClassDefaultResolver());
			m_BasicResolvers.Add("ColumnClass", new HTMLSFLCOLColumnClassResolver());
			m_BasicResolvers.Add("PROP_THEME_COLUMN_HEADER_CLASS_OBJ", new HTMLSFLCOLPROP_THEME_COLUMN_HEADER_CLASS_OBJResolver());
			m_BasicResolvers.Add("ColCtrlName", new HTMLSFLCOLColCtrlNameResolver());
			m_BasicResolvers.Add("RowIndex", new HTMLSFLCOLRowIndexResolver());
			m_BasicResolvers.Add("ColIndex", new HTMLSFLCOLColIndexResolver());
			m_BasicResolvers.Add("ReturnOnClick", new HTMLSFLCOLReturnOnClickResolver());
			m_BasicResolvers.Add("eventGX", new HTMLSFLCOLeventGXResolver());
			m_BasicResolvers.Add("LinkTarget", new HTMLSFLCOLLinkTargetResolver());

            m_BasicResolvers.Add("Fill", new HTMLSFLCOLFillResolver());
			// This AttControlInheritDefaultResolver instance is later read back as
			// m_CustomDefaultResolver["Fill"] and reused as the default for sixteen other keys,
			// from DataProvider down to NotifyContextChange. The Add must stay above the first
			// such lookup, or that lookup finds no Fill entry.
			m_CustomDefaultResolver.Add("Fill", new AttControlInheritDefaultResolver());


			m_BasicResolvers.Add("TitleFormat", new HTMLSFLCOLTitleFormatResolver());

            m_BasicResolvers.Add("AttNumDim", new HTMLSFLCOLAttNumDimResolver());
			m_CustomDefaultResolver.Add("AttNumDim", new DimensionsDefaultResolver());

            // AttCollection is the only key given a read-only resolver here, so it ends up in four
            // tables: basic, default, validity and read-only.
            m_BasicResolvers.Add("AttCollection", new HTMLSFLCOLAttCollectionResolver());
			m_CustomDefaultResolver.Add("AttCollection", new AttCollectionDefaultResolver());
			m_CustomValidResolver.Add("AttCollection", new AttCollectionValidResolver());
			m_CustomReadOnlyResolver.Add("AttCollection", new AttCollectionReadonlyResolver());

            m_BasicResolvers.Add("TitleBackColor",new HTMLSFLCOLTitleBackColorResolver());
			m_CustomDefaultResolver.Add("TitleBackColor",new TitleBackColorDefaultResolver());

            // The title and body font keys below have only basic resolvers, so no default or
            // validity entry is registered for them.
            m_BasicResolvers.Add("TitleBackStyle",new HTMLSFLCOLTitleBackStyleResolver());
			m_BasicResolvers.Add("TitleFontName",new HTMLSFLCOLTitleFontNameResolver());
			m_BasicResolvers.Add("TitleFontSize",new HTMLSFLCOLTitleFontSizeResolver());
			m_BasicResolvers.Add("TitleFontBold",new HTMLSFLCOLTitleFontBoldResolver());
			m_BasicResolvers.Add("TitleFontItalic",new HTMLSFLCOLTitleFontItalicResolver());
			m_BasicResolvers.Add("TitleFontUnderline",new HTMLSFLCOLTitleFontUnderlineResolver());
			m_BasicResolvers.Add("TitleFontStrikethru",new HTMLSFLCOLTitleFontStrikethruResolver());
			m_BasicResolvers.Add("FontBold",new HTMLSFLCOLFontBoldResolver());
			m_BasicResolvers.Add("FontItalic",new HTMLSFLCOLFontItalicResolver());
			m_BasicResolvers.Add("FontName",new HTMLSFLCOLFontNameResolver());
			m_BasicResolvers.Add("FontSize",new HTMLSFLCOLFontSizeResolver());
			m_BasicResolvers.Add("FontStrikethru",new HTMLSFLCOLFontStrikethruResolver());
			m_BasicResolvers.Add("FontUnderline", new HTMLSFLCOLFontUnderlineResolver());

			m_BasicResolvers.Add("Link", new HTMLSFLCOLLinkResolver());

            m_BasicResolvers.Add("BackColor", new HTMLSFLCOLBackColorResolver());
			m_CustomDefaultResolver.Add("BackColor", new BackColorDefaultResolver());

            m_BasicResolvers.Add("ForeColor", new HTMLSFLCOLForeColorResolver());
			m_CustomDefaultResolver.Add("ForeColor", new ForeColorDefaultResolver());

            m_BasicResolvers.Add("BackStyle", new HTMLSFLCOLBackStyleResolver());
			m_BasicResolvers.Add("Text", new HTMLSFLCOLTextResolver());
			m_BasicResolvers.Add("Internalname", new HTMLSFLCOLInternalnameResolver());

            // ControlType gets both a default and a validity resolver, and it is also listed as a
            // context dependency.
            m_CustomDefaultResolver.Add("ControlType", new WebControlTypeDefaultResolver());
			m_CustomValidResolver.Add("ControlType", new WebControlTypeValidResolver());
			m_BasicResolvers.Add("ControlType", new HTMLSFLCOLControlTypeResolver());

            m_CustomDefaultResolver.Add("IsUserControl", new IsUserControlDefaultResolver());
			m_BasicResolvers.Add("IsUserControl", new HTMLSFLCOLIsUserControlResolver());

            m_CustomDefaultResolver.Add("IsUserControlWithFixedValues", new IsUserControlWithFixedValuesDefaultResolver());
			m_BasicResolvers.Add("IsUserControlWithFixedValues", new HTMLSFLCOLIsUserControlWithFixedValuesResolver());

            m_CustomDefaultResolver.Add("IsUserControlWithDynamicValues", new IsUserControlWithDynamicValuesDefaultResolver());
			m_BasicResolvers.Add("IsUserControlWithDynamicValues", new HTMLSFLCOLIsUserControlWithDynamicValuesResolver());

            m_CustomDefaultResolver.Add("IsUserControlWithCustomValues", new IsUserControlWithCustomValuesDefaultResolver());
			m_BasicResolvers.Add("IsUserControlWithCustomValues", new HTMLSFLCOLIsUserControlWithCustomValuesResolver());

            m_CustomDefaultResolver.Add("InputType", new InputTypeDefaultResolver());
			m_BasicResolvers.Add("InputType", new HTMLSFLCOLInputTypeResolver());

            // The validity resolver created here is shared by DataSourceFromEdit just below.
            m_CustomDefaultResolver.Add("DataSourceFrom", new DataSourceFromDynComboDefaultResolver());
			m_CustomValidResolver.Add("DataSourceFrom", new DataSourceFromValidResolver());
			m_BasicResolvers.Add("DataSourceFrom", new HTMLSFLCOLDataSourceFromResolver());

			// Reads the validity entry stored just above under DataSourceFrom, so both keys point
			// at one DataSourceFromValidResolver object. The DataSourceFrom Add must therefore run
			// first. The default resolvers for the two keys remain separate instances.
			m_CustomValidResolver.Add("DataSourceFromEdit", m_CustomValidResolver["DataSourceFrom"]);
			m_CustomDefaultResolver.Add("DataSourceFromEdit", new DataSourceFromEditDefaultResolver());
			m_BasicResolvers.Add("DataSourceFromEdit", new HTMLSFLCOLDataSourceFromEditResolver());

            // Reuses the Fill default instance. After this constructor, DataProvider,
            // DataProviderEdit, DataProviderParameters and DataProviderParametersEdit all share
            // one default resolver object with Fill, so any state it keeps is common to all of
            // them.
            m_CustomDefaultResolver.Add("DataProvider", m_CustomDefaultResolver["Fill"]);
			m_BasicResolvers.Add("DataProvider", new HTMLSFLCOLDataProviderResolver());
			
            m_CustomDefaultResolver.Add("DataProviderEdit", m_CustomDefaultResolver["Fill"]);
			m_BasicResolvers.Add("DataProviderEdit", new  HTMLSFLCOLDataProviderEditResolver());
			
            m_CustomDefaultResolver.Add("DataProviderParameters", m_CustomDefaultResolver["Fill"]);
			m_BasicResolvers.Add("DataProviderParameters", new HTMLSFLCOLDataProviderParametersResolver());

            m_CustomDefaultResolver.Add("DataProviderParametersEdit", m_CustomDefaultResolver["Fill"]);
			m_BasicResolvers.Add("DataProviderParametersEdit", new HTMLSFLCOLDataProviderParametersEditResolver());

            // ControlValues gets its own default and validity resolvers, while ControlItemValues
            // below gets only a default.
            m_CustomDefaultResolver.Add("ControlValues", new ControlValuesDefaultResolver());
			m_CustomValidResolver.Add("ControlValues", new ControlValuesValidResolver());
			m_BasicResolvers.Add("ControlValues", new HTMLSFLCOLControlValuesResolver());

            m_CustomDefaultResolver.Add("ControlItemValues", new ItemValuesDefaultResolver());
			m_BasicResolvers.Add("ControlItemValues", new HTMLSFLCOLControlItemValuesResolver());

            // Each of the four DP*FieldSpecifier keys gets its own default and validity instance,
            // with nothing shared. The plain keys use the DynCombo-named classes and the Edit keys
            // use the Edit-named ones.
            m_CustomDefaultResolver.Add("DPItemValuesFieldSpecifier", new DataProviderDynComboItemValuesDefaultResolver());
			m_CustomValidResolver.Add("DPItemValuesFieldSpecifier", new DataProviderDynComboItemValuesValidResolver());
			m_BasicResolvers.Add("DPItemValuesFieldSpecifier", new HTMLSFLCOLDPItemValuesFieldSpecifierResolver());

            m_CustomDefaultResolver.Add("DPItemValuesFieldSpecifierEdit", new DataProviderEditItemValuesDefaultResolver());
			m_CustomValidResolver.Add("DPItemValuesFieldSpecifierEdit", new DataProviderEditItemValuesValidResolver());
			m_BasicResolvers.Add("DPItemValuesFieldSpecifierEdit", new HTMLSFLCOLDPItemValuesFieldSpecifierEditResolver());

            m_CustomDefaultResolver.Add("DPItemDescriptionFieldSpecifier", new DataProviderDynComboItemDescriptionsDefaultResolver());
			m_CustomValidResolver.Add("DPItemDescriptionFieldSpecifier", new DataProviderDynComboItemDescriptionsValidResolver());
			m_BasicResolvers.Add("DPItemDescriptionFieldSpecifier", new HTMLSFLCOLDPItemDescriptionFieldSpecifierResolver());

            m_CustomDefaultResolver.Add("DPItemDescriptionFieldSpecifierEdit", new DataProviderEditItemDescriptionsDefaultResolver());
			m_CustomValidResolver.Add("DPItemDescriptionFieldSpecifierEdit", new DataProviderEditItemDescriptionsValidResolver());
			m_BasicResolvers.Add("DPItemDescriptionFieldSpecifierEdit", new HTMLSFLCOLDPItemDescriptionFieldSpecifierEditResolver());

            // ControlItemDescription also falls back on the shared Fill default instance.
            m_CustomDefaultResolver.Add("ControlItemDescription", m_CustomDefaultResolver["Fill"]);
			m_BasicResolvers.Add("ControlItemDescription", new HTMLSFLCOLControlItemDescriptionResolver());

			//SUGGESTS
			m_CustomDefaultResolver.Add("EditAutocomplete", new SuggestDefaultResolver());
			// EditAutocomplete is registered in four tables: default, validity, applicability and
			// basic.
			m_CustomValidResolver.Add("EditAutocomplete", new SuggestValidResolver());
			m_CustomApplicableResolver.Add("EditAutocomplete", new SuggestApplyResolver());
			m_BasicResolvers.Add("EditAutocomplete", new HTMLSFLCOLEditAutocompleteResolver());

            // This applicability resolver is read back two statements later and shared with the
            // Parameters key.
            m_CustomApplicableResolver.Add("GetDescriptionByKeyProcedure", new GetDescByKeyProcApplyResolver());
			m_CustomDefaultResolver.Add("GetDescriptionByKeyProcedure", m_CustomDefaultResolver["Fill"]);
			m_BasicResolvers.Add("GetDescriptionByKeyProcedure", new HTMLSFLCOLGetDescriptionByKeyProcedureResolver());

			// Looks up the entry added just above, so GetDescriptionByKeyProcedure and
			// GetDescriptionByKeyProcedureParameters share one GetDescByKeyProcApplyResolver. Both
			// also share the Fill default.
			m_CustomApplicableResolver.Add("GetDescriptionByKeyProcedureParameters", m_CustomApplicableResolver["GetDescriptionByKeyProcedure"]);
			m_CustomDefaultResolver.Add("GetDescriptionByKeyProcedureParameters", m_CustomDefaultResolver["Fill"]);
			m_BasicResolvers.Add("GetDescriptionByKeyProcedureParameters", new HTMLSFLCOLGetDescriptionByKeyProcedureParametersResolver());

            // From here through ControlTitle, each key takes the Fill default instance and adds
            // only its own basic resolver.
            m_CustomDefaultResolver.Add("FilterOperator", m_CustomDefaultResolver["Fill"]);
			m_BasicResolvers.Add("FilterOperator", new HTMLSFLCOLFilterOperatorResolver());

			m_CustomDefaultResolver.Add("MaxItems", m_CustomDefaultResolver["Fill"]);
			m_BasicResolvers.Add("MaxItems", new HTMLSFLCOLMaxItemsResolver());

            m_CustomDefaultResolver.Add("ControlSortDescription", m_CustomDefaultResolver["Fill"]);
			m_BasicResolvers.Add("ControlSortDescription", new HTMLSFLCOLControlSortDescriptionResolver());

            m_CustomDefaultResolver.Add("CaseSensitive", m_CustomDefaultResolver["Fill"]);
			m_BasicResolvers.Add("CaseSensitive", new HTMLSFLCOLCaseSensitiveResolver());

            m_CustomDefaultResolver.Add("ControlDirection", m_CustomDefaultResolver["Fill"]);
			m_BasicResolvers.Add("ControlDirection", new HTMLSFLCOLControlDirectionResolver());

            m_CustomDefaultResolver.Add("ControlTitle", m_CustomDefaultResolver["Fill"]);
			m_BasicResolvers.Add("ControlTitle", new HTMLSFLCOLControlTitleResolver());

            // The validity resolver created here is reused for ControlUnCheckValue, while the
            // checked and unchecked values keep separate defaults.
            m_CustomDefaultResolver.Add("ControlCheckValue", new CheckedValueDefaultResolver());
			m_CustomValidResolver.Add("ControlCheckValue", new CheckedUncheckedValueValidResolver());
			m_BasicResolvers.Add("ControlCheckValue", new HTMLSFLCOLControlCheckValueResolver());

            m_CustomDefaultResolver.Add("ControlUnCheckValue", new UncheckedValueDefaultResolver());
			// Fetches the ControlCheckValue validity entry, so the checked and unchecked values
			// are validated by the same object. The ControlCheckValue Add must come first.
			m_CustomValidResolver.Add("ControlUnCheckValue", m_CustomValidResolver["ControlCheckValue"]);
			m_BasicResolvers.Add("ControlUnCheckValue", new HTMLSFLCOLControlUnCheckValueResolver());

			//WHERES
			m_CustomDefaultResolver.Add("ControlWhere", new ControlWhereDefaultResolver());
			// ControlWhere and ControlRestrictedBy each get their own default instance and do not
			// use the Fill default.
			m_BasicResolvers.Add("ControlWhere", new HTMLSFLCOLControlWhereResolver());

			m_CustomDefaultResolver.Add("ControlRestrictedBy", new ControlRestrictedByDefaultResolver());
			m_BasicResolvers.Add("ControlRestrictedBy", new HTMLSFLCOLControlRestrictedByResolver());

			// The key 'count' is lower-case and has only a basic resolver.
			m_BasicResolvers.Add("count", new HTMLSFLCOLcountResolver());

            // AddEmptyItem and EmptyItemText take the shared Fill default again.
            m_CustomDefaultResolver.Add("AddEmptyItem", m_CustomDefaultResolver["Fill"]);
			m_BasicResolvers.Add("AddEmptyItem", new HTMLSFLCOLAddEmptyItemResolver());

            m_CustomDefaultResolver.Add("EmptyItemText", m_CustomDefaultResolver["Fill"]);
			m_BasicResolvers.Add("EmptyItemText", new HTMLSFLCOLEmptyItemTextResolver());

			// The namespace-qualified form names this type exactly, regardless of the using
			// directives at the top. AutoCapitalization below and the ColTitleExpression handler
			// use the same form.
			m_CustomDefaultResolver.Add("AutoCorrection", new Jalnora.Elderen.Common.Resolvers.Default.AutoCorrectionDefaultResolver());
			m_BasicResolvers.Add("AutoCorrection", new HTMLSFLCOLAutoCorrectionResolver());

            // AutoCapitalization has an applicability resolver as well as a default, unlike
            // AutoCorrection just above.
            m_CustomApplicableResolver.Add("AutoCapitalization", new Jalnora.Elderen.Common.Resolvers.Apply.AutoCapitalizationApplyResolver());
			m_CustomDefaultResolver.Add("AutoCapitalization", new Jalnora.Elderen.Common.Resolvers.Default.AutoCapitalizationDefaultResolver());
			m_BasicResolvers.Add("AutoCapitalization", new HTMLSFLCOLAutoCapitalizationResolver());

            m_CustomDefaultResolver.Add("NotifyContextChange", m_CustomDefaultResolver["Fill"]);
			m_BasicResolvers.Add("NotifyContextChange", new HTMLSFLCOLNotifyContextChangeResolver());

			// idEnterKeyCaption gets an applicability resolver but no custom default. The
			// idEnterEvent and keyboard keys that follow have basic entries only.
			m_CustomApplicableResolver.Add("idEnterKeyCaption", new EnterIsUserEventApplyResolver());
			m_BasicResolvers.Add("idEnterKeyCaption", new HTMLSFLCOLidEnterKeyCaptionResolver());
			
            m_BasicResolvers.Add("idEnterEvent", new HTMLSFLCOLidEnterEventResolver());
			m_BasicResolvers.Add("idDisplaysKeyboardOnFocus", new HTMLSFLCOLidDisplaysKeyboardOnFocusResolver());

			// ColReadOnly has only a basic resolver here, but it is also named in the context
			// dependency list.
			m_BasicResolvers.Add("ColReadOnly", new HTMLSFLCOLColReadOnlyResolver());

            m_CustomDefaultResolver.Add("Autocomplete", new InputHistoryDefaultResolver());
			m_BasicResolvers.Add("Autocomplete", new HTMLSFLCOLAutocompleteResolver());

            // EmptyAsNull gets both a default and a validity resolver, while IsPassword below gets
            // only a default.
            m_CustomDefaultResolver.Add("EmptyAsNull", new EmptyAsNullDefaultResolver());
			m_CustomValidResolver.Add("EmptyAsNull", new EmptyAsNullValidResolver());
			m_BasicResolvers.Add("EmptyAsNull", new HTMLSFLCOLEmptyAsNullResolver());

			m_CustomDefaultResolver.Add("IsPassword", new IsPasswordDefaultResolver());
			m_BasicResolvers.Add("IsPassword", new HTMLSFLCOLIsPasswordResolver());






			// These three keys get basic resolvers only.
			m_BasicResolvers.Add("PROP_CTRL_RTPICTURE", new HTMLSFLCOLPROP_CTRL_RTPICTUREResolver());
			m_BasicResolvers.Add("PROP_BLOB_DISPLAY", new HTMLSFLCOLPROP_BLOB_DISPLAYResolver());
			m_BasicResolvers.Add("PROP_BLOB_CONTENTTYPE", new HTMLSFLCOLPROP_BLOB_CONTENTTYPEResolver());

            m_BasicResolvers.Add("ColAutoResize", new HTMLSFLCOLColAutoResizeResolver());
			m_CustomDefaultResolver.Add("ColAutoResize", new ColumnAutoResizeDefaultResolver());

            // ColWidth and Height are registered together because Height reuses the ColWidth
            // validity instance.
            m_BasicResolvers.Add("ColWidth", new HTMLSFLCOLColWidthResolver());
			m_CustomValidResolver.Add("ColWidth", new MeasureValidResolver());
			m_CustomDefaultResolver.Add("ColWidth", new WebColWidthDefaultResolver());
			m_BasicResolvers.Add("Height", new HTMLSFLCOLHeightResolver());
			// Reads the MeasureValidResolver stored under ColWidth three statements above, so
			// ColWidth and Height share one validity object, while each keeps its own default
			// resolver. The ColWidth validity Add must stay above this line.
			m_CustomValidResolver.Add("Height", m_CustomValidResolver["ColWidth"]);
			m_CustomDefaultResolver.Add("Height", new WebColHeightDefaultResolver());

            m_BasicResolvers.Add("ColPosition", new HTMLSFLCOLColPositionResolver());

            m_BasicResolvers.Add("ColLinesFont", new HTMLSFLCOLColLinesFontResolver());
			m_CustomDefaultResolver.Add("ColLinesFont", new ColumnLinesFontDefaultResolver());

            m_BasicResolvers.Add("ColLinesColor", new HTMLSFLCOLColLinesColorResolver());
			m_CustomDefaultResolver.Add("ColLinesColor", new ColumnLinesColorDefaultResolver());

			m_BasicResolvers.Add("ColTitle", new HTMLSFLCOLColTitleResolver());
			m_CustomDefaultResolver.Add("ColTitle", new ColTitleDefaultResolver());

            m_BasicResolvers.Add("ColTitleExpression", new HTMLSFLCOLColTitleExpressionResolver());
			// ColTitleExpression is the only key given an after-set handler in this constructor,
			// alongside its basic and default entries.
			m_AfterSetHandlersResolver.Add("ColTitleExpression", new Jalnora.Elderen.Common.Resolvers.Handlers.ColTitleExpressionAfterSetValueHandler());
			m_CustomDefaultResolver.Add("ColTitleExpression", new ColTitleExpressionDefaultResolver());

			m_BasicResolvers.Add("ColTitleFont", new HTMLSFLCOLColTitleFontResolver());
			m_CustomDefaultResolver.Add("ColTitleFont", new ColumnTitleFontDefaultResolver());

			m_BasicResolvers.Add("ColTitleColor", new HTMLSFLCOLColTitleColorResolver());
			m_CustomDefaultResolver.Add("ColTitleColor", new ColumnTitleColorDefaultResolver());

            // HorizontalAlignment and GxFormat each pair a basic resolver with a dedicated
            // default.
            m_BasicResolvers.Add("HorizontalAlignment", new HTMLSFLCOLHorizontalAlignmentResolver());
			m_CustomDefaultResolver.Add("HorizontalAlignment", new AttAlignDefaultResolver());

			m_BasicResolvers.Add("GxFormat", new HTMLSFLCOLGxFormatResolver());
			m_CustomDefaultResolver.Add("GxFormat", new ControlAttFormatDefaultResolver());

			m_BasicResolvers.Add("ColVisible", new HTMLSFLCOLColVisibleResolver());

			m_BasicResolvers.Add("BorderStyle", new HTMLSFLCOLBorderStyleResolver());

			// Border gets a default while BorderStyle above does not.
			m_BasicResolvers.Add("Border", new HTMLSFLCOLBorderResolver());
			m_CustomDefaultResolver.Add("Border", new ControlBorderWidthDefaultResolver());

            m_BasicResolvers.Add("alt", new HTMLSFLCOLaltResolver());

			// The 'title' key is lower-case and distinct from ColTitle and ControlTitle registered
			// earlier.
			m_CustomDefaultResolver.Add("title", new TooltipDefaultResolver());
			m_BasicResolvers.Add("title", new HTMLSFLCOLtitleResolver());

			m_BasicResolvers.Add("invitemsg", new HTMLSFLCOLinvitemsgResolver());
			m_CustomDefaultResolver.Add("invitemsg", new InviteMessageDefaultResolver());



			// hspace, vspace and enabled are basic-only keys.
			m_BasicResolvers.Add("hspace", new HTMLSFLCOLhspaceResolver());

			m_BasicResolvers.Add("vspace", new HTMLSFLCOLvspaceResolver());


			m_BasicResolvers.Add("enabled", new HTMLSFLCOLenabledResolver());


			// The two datepicker keys have basic resolvers only.
			m_BasicResolvers.Add("USE_DATEPICKER", new HTMLSFLCOLUSE_DATEPICKERResolver());



			m_BasicResolvers.Add("FLAT_DATEPICKER", new HTMLSFLCOLFLAT_DATEPICKERResolver());


			// Unlike the tables, m_ContextResolver holds a single object. Assigning it replaces
			// whatever the base class held, and its position among the Adds does not affect the
			// keyed tables.
			m_ContextResolver = new TXT_CONTROLContextResolver();

			// The AttEdit and variable-related keys that follow are all basic-only registrations.
			m_BasicResolvers.Add("AttEditNameProtected", new HTMLSFLCOLAttEditNameProtectedResolver());

			m_BasicResolvers.Add("IsStandardVariable", new HTMLSFLCOLIsStandardVariableResolver());


			m_BasicResolvers.Add("idIsAutoDefinedVariable", new HTMLSFLCOLidIsAutoDefinedVariableResolver());


			m_BasicResolvers.Add("AttEditDisableArrays", new HTMLSFLCOLAttEditDisableArraysResolver());
		
			//Creation variables
			m_BasicResolvers.Add("AttEditNewVariable", new HTMLSFLCOLAttEditNewVariableResolver());
		
			// Last registration; nothing after this reads from the tables, so there are no further
			// order constraints.
			m_BasicResolvers.Add("AttEditDontAssign", new HTMLSFLCOLAttEditDontAssignResolver());
		
		
		}

		/// <summary>
		/// Supplies only a dependency list and inherits everything else from ContextResolverBase.
		/// </summary>
		private class TXT_CONTROLContextResolver : ContextResolverBase{
			/// <summary>
			/// Lists 21 property names. Some are keys registered in this factory, such as AttType,
			/// ControlType, DataSourceFrom and ColReadOnly. Others, such as UserMode, OBJ_TYPE,
			/// AutoResize, BackColorStyle and ReadOnly, are not registered here.
			/// </summary>
			private string[] m_Dependencies = new string[] { "UserMode", "OBJ_TYPE", "HAS_DOMAIN", "OBJ_DATATYPE", "VarDimsProtected", "AttEditReadonly", "ColReadOnly", "FormType", "idATTISFORMULA", "AttType", "idIsSDControl", "ControlType", "AutoResize", "IsUserControlWithDynamicValues", "DataSourceFrom", "DataSourceFromEdit", "EditAutocomplete", "InputType", "IsUserControl", "BackColorStyle", "ReadOnly" };

			/// <summary>
			/// Returns the same array instance on every call, so anything written into the returned
			/// array is seen by later callers.
			/// </summary>
			public override string[] GetDependencies() { return this.m_Dependencies; }
		}

	}
}
