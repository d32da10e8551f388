/*
 * Maps property names to resolver objects for one kind of control, filling the lookup tables
 * inherited from ResolverFactoryBase. Each name gets a basic resolver, and some also get default,
 * validity, visibility, read-only, applicability or after-set objects under the same key. The
 * whole mapping is built in one pass in the constructor, which ends by installing a nested context
 * resolver whose shown job is to return a fixed list of dependency property names. Several later
 * entries reuse an object already stored under another key, so those keys share one instance and
 * must be registered after the key they read from.
 */
using Jalnora.Elderen.Common.Objects;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Common.Collections;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.Types;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Framework.Selection;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Resolvers;


namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Declares no fields of its own; all the state this class fills lives in the tables inherited
	/// from ResolverFactoryBase, plus the nested context resolver type defined at the bottom.
	/// </summary>
	public sealed class HTMLATTPropertyResolverFactory : ResolverFactoryBase
	{
		/// <summary>
		/// C# runs base() before this body, so anything the base constructor sets up is in place
		/// before the first Add. Keys are plain strings matched by exact spelling across tables: an
		/// entry belongs with a basic resolver only if its key string is identical, including case.
		/// </summary>
		public HTMLATTPropertyResolverFactory() : base()
		{
			// These first three names get only a basic resolver, with no default, validity or
			// other custom entry.
			m_BasicResolvers.Add("HelpKeyword", new HTMLATTHelpKeywordResolver());
			m_BasicResolvers.Add("idIsSDControl", new HTMLATTidIsSDControlResolver());
			m_BasicResolvers.Add("IsAbstractLayoutControl", new HTMLATTIsAbstractLayoutControlResolver());

			// AttType starts the common pattern of a default resolver and a basic resolver under
			// the same key. Here the default is added first, though other groups add the basic one
			// first.
			m_CustomDefaultResolver.Add("AttType", new EXT_ATT_TYPE_DefaultResolver());
			m_BasicResolvers.Add("AttType", new HTMLATTAttTypeResolver());
			m_CustomDefaultResolver.Add("BaseAttType", new BaseAttTypeDefaultResolver());
			m_BasicResolvers.Add("BaseAttType", new HTMLATTBaseAttTypeResolver());
			
			// The base attribute collection property pairs its own default resolver with its basic
			// resolver. The collection is also handled by separate AttCollection entries further
			// down.
			m_CustomDefaultResolver.Add("PROP_EXT_BASE_ATT_COLLECTION", new BaseAttCollectionDefaultResolver());
			m_BasicResolvers.Add("PROP_EXT_BASE_ATT_COLLECTION", new HTMLATTPROP_EXT_BASE_ATT_COLLECTIONResolver());
			m_BasicResolvers.Add("AttName", new HTMLATTAttNameResolver());
			m_BasicResolvers.Add("FieldSpecName", new HTMLATTFieldSpecNameResolver());
			m_BasicResolvers.Add("AttDateFormat", new HTMLATTAttDateFormatResolver());
			m_CustomDefaultResolver.Add("GxObjClass", new ObjClsDefaultResolver());
			m_BasicResolvers.Add("GxObjClass", new HTMLATTGxObjClassResolver());

			// isVariable and isAttribute each pair a default resolver with a basic one. Neither
			// has a validity or visibility entry.
			m_CustomDefaultResolver.Add("isVariable", new IsVariableDefaultResolver());
			m_BasicResolvers.Add("isVariable", new HTMLATTisVariableResolver());
			m_CustomDefaultResolver.Add("isAttribute", new IsAttributeDefaultResolver());
			m_BasicResolvers.Add("isAttribute", new HTMLATTisAttributeResolver());
			// ColCount and RowCount carry defaults, while RowIndex and ColIndex below are
			// registered with a basic resolver only.
			m_CustomDefaultResolver.Add("ColCount", new AttCOL_COUNTDefaultResolver());
			m_BasicResolvers.Add("ColCount", new HTMLATTColCountResolver());
			m_CustomDefaultResolver.Add("RowCount", new AttROW_COUNTDefaultResolver());
			m_BasicResolvers.Add("RowCount", new HTMLATTRowCountResolver());
			m_BasicResolvers.Add("AttID", new HTMLATTAttIDResolver());
			m_CustomDefaultResolver.Add("PROP_SDT_ITEM_OBJECT", new SdtItemObjectDefaultResolver());
			m_BasicResolvers.Add("PROP_SDT_ITEM_OBJECT", new HTMLATTPROP_SDT_ITEM_OBJECTResolver());


			m_CustomDefaultResolver.Add("BaseClass", new ControlBaseClassDefaultResolver());
			m_BasicResolvers.Add("BaseClass", new HTMLATTBaseClassResolver());
			m_CustomDefaultResolver.Add("Class", new ControlClassDefaultResolver());
			m_BasicResolvers.Add("Class", new HTMLATTClassResolver());

			m_CustomDefaultResolver.Add("IsEnumerated", new IsEnumeratedDefaultResolver());
			m_BasicResolvers.Add("IsEnumerated", new HTMLATTIsEnumeratedResolver());
			// IDEnumDefinedValues is one of the few keys with four entries: basic, validity,
			// default and an after-set handler.
			m_BasicResolvers.Add("IDEnumDefinedValues", new HTMLATTIDEnumDefinedValuesResolver());
			m_CustomValidResolver.Add("IDEnumDefinedValues", new EnumValuesValidResolver());
			m_CustomDefaultResolver.Add("IDEnumDefinedValues", new EnumValuesDefaultResolver());
			// Written with its full namespace because Jalnora.Elderen.Common.Resolvers.Handlers is
			// not among the using directives at the top.
			m_AfterSetHandlersResolver.Add("IDEnumDefinedValues", new Jalnora.Elderen.Common.Resolvers.Handlers.EnumValuesAfterSetHandler());

			// ControlName gets the widest mix of tables here: basic, validity, default and
			// visibility.
			m_BasicResolvers.Add("ControlName", new HTMLATTControlNameResolver());
			m_CustomValidResolver.Add("ControlName", new ControlNameValidResolver());
			m_CustomDefaultResolver.Add("ControlName", new OBJ_CTRL_NAME_DefaultResolver());
			m_CustomVisibleResolver.Add("ControlName", new ControlNameVisibleResolver());
			m_BasicResolvers.Add("RowIndex", new HTMLATTRowIndexResolver());
			m_BasicResolvers.Add("ColIndex", new HTMLATTColIndexResolver());
			
			
			m_BasicResolvers.Add("FieldSpecifier", new HTMLATTFieldSpecifierResolver());
			m_BasicResolvers.Add("AttNumDim", new HTMLATTAttNumDimResolver());
			m_CustomDefaultResolver.Add("AttNumDim", new DimensionsDefaultResolver());
			// AttCollection adds a read-only resolver on top of basic, default and validity.
			// GxFormat further down is the only other key placed in the read-only table.
			m_BasicResolvers.Add("AttCollection", new HTMLATTAttCollectionResolver());
			m_CustomDefaultResolver.Add("AttCollection", new AttCollectionDefaultResolver());
			m_CustomValidResolver.Add("AttCollection", new AttCollectionValidResolver());
			m_CustomReadOnlyResolver.Add("AttCollection", new AttCollectionReadonlyResolver());
			
			m_BasicResolvers.Add("BackStyle", new HTMLATTBackStyleResolver());
			m_BasicResolvers.Add("ReturnOnClick", new HTMLATTReturnOnClickResolver());
			m_BasicResolvers.Add("eventGX", new HTMLATTeventGXResolver());
			// eventGX is the second of the two keys with a visibility resolver, ControlName being
			// the first.
			m_CustomVisibleResolver.Add("eventGX", new OnClickEventVisibleResolver());
			m_BasicResolvers.Add("CaptionClass", new HTMLATTCaptionClassResolver());
			m_BasicResolvers.Add("CaptionStyle", new HTMLATTCaptionStyleResolver());
			m_BasicResolvers.Add("CaptionPosition", new HTMLATTCaptionPositionResolver());
			m_BasicResolvers.Add("CaptionExpression", new HTMLATTCaptionExpressionResolver());
			// CaptionExpression registers its after-set handler before its default, showing that
			// registration order within a key varies across groups.
			m_AfterSetHandlersResolver.Add("CaptionExpression", new Jalnora.Elderen.Common.Resolvers.Handlers.CaptionExpressionAfterSetValueHandler());
			m_CustomDefaultResolver.Add("CaptionExpression", new CaptionExpressionDefaultResolver());
			// CaptionValue and CaptionExpression each have their own default resolver and share
			// none.
			m_CustomDefaultResolver.Add("CaptionValue", new BtnCaptionDefaultResolver());
			m_BasicResolvers.Add("CaptionValue", new HTMLATTCaptionValueResolver());
			m_BasicResolvers.Add("LayoutClass", new HTMLATTLayoutClassResolver());
			

			// The individual font flags and the Link, Text and Internalname entries below have
			// only basic resolvers. The combined Font key further down is the one with a default.
			m_BasicResolvers.Add("FontBold", new HTMLATTFontBoldResolver());
			m_BasicResolvers.Add("FontItalic", new HTMLATTFontItalicResolver());
			m_BasicResolvers.Add("FontName", new HTMLATTFontNameResolver());
			m_BasicResolvers.Add("FontSize", new HTMLATTFontSizeResolver());
			m_BasicResolvers.Add("FontStrikethru", new HTMLATTFontStrikethruResolver());
			m_BasicResolvers.Add("FontUnderline", new HTMLATTFontUnderlineResolver());

			m_BasicResolvers.Add("Link", new HTMLATTLinkResolver());

			m_BasicResolvers.Add("Text", new HTMLATTTextResolver());
			m_BasicResolvers.Add("Internalname", new HTMLATTInternalnameResolver());

			// ControlType pairs a default with a validity resolver, each a separate instance.
			m_BasicResolvers.Add("ControlType", new HTMLATTControlTypeResolver());
			m_CustomDefaultResolver.Add("ControlType", new WebControlTypeDefaultResolver());
			m_CustomValidResolver.Add("ControlType", new WebControlTypeValidResolver());

			// The four IsUserControl keys each get their own basic and default resolver; none of
			// them shares an instance with another key.
			m_BasicResolvers.Add("IsUserControl", new HTMLATTIsUserControlResolver());
			m_CustomDefaultResolver.Add("IsUserControl", new IsUserControlDefaultResolver());

			m_BasicResolvers.Add("IsUserControlWithFixedValues", new HTMLATTIsUserControlWithFixedValuesResolver());
			m_CustomDefaultResolver.Add("IsUserControlWithFixedValues", new IsUserControlWithFixedValuesDefaultResolver());

			m_BasicResolvers.Add("IsUserControlWithDynamicValues", new HTMLATTIsUserControlWithDynamicValuesResolver());
			m_CustomDefaultResolver.Add("IsUserControlWithDynamicValues", new IsUserControlWithDynamicValuesDefaultResolver());

			m_BasicResolvers.Add("IsUserControlWithCustomValues", new HTMLATTIsUserControlWithCustomValuesResolver());
			m_CustomDefaultResolver.Add("IsUserControlWithCustomValues", new IsUserControlWithCustomValuesDefaultResolver());
			
			m_BasicResolvers.Add("InputType", new HTMLATTInputTypeResolver());
			m_CustomDefaultResolver.Add("InputType", new InputTypeDefaultResolver());

			// DataSourceFrom's validity resolver is the instance that DataSourceFromEdit reuses
			// below.
			m_BasicResolvers.Add("DataSourceFrom", new HTMLATTDataSourceFromResolver());
			m_CustomValidResolver.Add("DataSourceFrom", new DataSourceFromValidResolver());
			m_CustomDefaultResolver.Add("DataSourceFrom", new DataSourceFromDynComboDefaultResolver());
			
			m_BasicResolvers.Add("DataSourceFromEdit", new HTMLATTDataSourceFromEditResolver());
			// Reads the entry added for DataSourceFrom, so both keys point at one validity object
			// and this line must stay after that registration. The default resolvers of the two
			// keys are still separate instances.
			m_CustomValidResolver.Add("DataSourceFromEdit", m_CustomValidResolver["DataSourceFrom"]);
			m_CustomDefaultResolver.Add("DataSourceFromEdit", new DataSourceFromEditDefaultResolver());

			m_BasicResolvers.Add("DataProvider", new HTMLATTDataProviderResolver());
			// This default resolver instance becomes the shared default for sixteen other keys
			// further down, from DataProviderEdit through Fill. Replacing the object here changes
			// the default of all of them. To give one of those keys its own behavior, register a
			// separate instance under that key instead of the lookup.
			m_CustomDefaultResolver.Add("DataProvider", new AttControlInheritDefaultResolver());

			m_BasicResolvers.Add("DataProviderEdit", new HTMLATTDataProviderEditResolver());
			// Same instance as the DataProvider default, not a new one, so any state it holds is
			// shared across every key that reuses it.
			m_CustomDefaultResolver.Add("DataProviderEdit", m_CustomDefaultResolver["DataProvider"]);

			m_BasicResolvers.Add("DataProviderParameters", new HTMLATTDataProviderParametersResolver());
			m_CustomDefaultResolver.Add("DataProviderParameters", m_CustomDefaultResolver["DataProvider"]);

			m_BasicResolvers.Add("DataProviderParametersEdit", new HTMLATTDataProviderParametersEditResolver());
			m_CustomDefaultResolver.Add("DataProviderParametersEdit", m_CustomDefaultResolver["DataProvider"]);

			m_BasicResolvers.Add("ControlValues", new HTMLATTControlValuesResolver());
			m_CustomDefaultResolver.Add("ControlValues", new ControlValuesDefaultResolver());
			m_CustomValidResolver.Add("ControlValues", new ControlValuesValidResolver());

			m_BasicResolvers.Add("ControlItemValues", new HTMLATTControlItemValuesResolver());
			m_CustomDefaultResolver.Add("ControlItemValues", new ItemValuesDefaultResolver());

			// The four data provider field specifier keys, dynamic-combo and edit variants, each
			// get distinct default and validity instances. This differs from DataSourceFrom and
			// DataSourceFromEdit, which share their validity object.
			m_BasicResolvers.Add("DPItemValuesFieldSpecifier", new HTMLATTDPItemValuesFieldSpecifierResolver());
			m_CustomDefaultResolver.Add("DPItemValuesFieldSpecifier", new DataProviderDynComboItemValuesDefaultResolver());
			m_CustomValidResolver.Add("DPItemValuesFieldSpecifier", new DataProviderDynComboItemValuesValidResolver());
			
			m_BasicResolvers.Add("DPItemValuesFieldSpecifierEdit", new HTMLATTDPItemValuesFieldSpecifierEditResolver());
			m_CustomDefaultResolver.Add("DPItemValuesFieldSpecifierEdit", new DataProviderEditItemValuesDefaultResolver());
			m_CustomValidResolver.Add("DPItemValuesFieldSpecifierEdit", new DataProviderEditItemValuesValidResolver());
				
			m_BasicResolvers.Add("DPItemDescriptionFieldSpecifier", new HTMLATTDPItemDescriptionFieldSpecifierResolver());
			m_CustomDefaultResolver.Add("DPItemDescriptionFieldSpecifier", new DataProviderDynComboItemDescriptionsDefaultResolver());
			m_CustomValidResolver.Add("DPItemDescriptionFieldSpecifier", new DataProviderDynComboItemDescriptionsValidResolver());

			m_BasicResolvers.Add("DPItemDescriptionFieldSpecifierEdit", new HTMLATTDPItemDescriptionFieldSpecifierEditResolver());
			m_CustomDefaultResolver.Add("DPItemDescriptionFieldSpecifierEdit", new DataProviderEditItemDescriptionsDefaultResolver());
			m_CustomValidResolver.Add("DPItemDescriptionFieldSpecifierEdit", new DataProviderEditItemDescriptionsValidResolver());

			m_BasicResolvers.Add("ControlItemDescription", new HTMLATTControlItemDescriptionResolver());
			// ControlItemDescription reuses the shared DataProvider default instead of a
			// description-specific one.
			m_CustomDefaultResolver.Add("ControlItemDescription", m_CustomDefaultResolver["DataProvider"]);

			m_BasicResolvers.Add("EditAutocomplete", new HTMLATTEditAutocompleteResolver());
			m_CustomDefaultResolver.Add("EditAutocomplete", new SuggestDefaultResolver());
			m_CustomValidResolver.Add("EditAutocomplete", new SuggestValidResolver());
			// EditAutocomplete is the first key with an applicability resolver, alongside its own
			// default and validity entries.
			m_CustomApplicableResolver.Add("EditAutocomplete", new SuggestApplyResolver());

			m_BasicResolvers.Add("GetDescriptionByKeyProcedure", new HTMLATTGetDescriptionByKeyProcedureResolver());
			// The applicability object stored here is reused under the parameters key at the next
			// registration, so this line must stay above that one.
			m_CustomApplicableResolver.Add("GetDescriptionByKeyProcedure", new GetDescByKeyProcApplyResolver());
			m_CustomDefaultResolver.Add("GetDescriptionByKeyProcedure", m_CustomDefaultResolver["DataProvider"]);

			m_BasicResolvers.Add("GetDescriptionByKeyProcedureParameters", new HTMLATTGetDescriptionByKeyProcedureParametersResolver());
			// Both GetDescriptionByKeyProcedure keys now share one applicability instance and the
			// DataProvider default instance.
			m_CustomApplicableResolver.Add("GetDescriptionByKeyProcedureParameters", m_CustomApplicableResolver["GetDescriptionByKeyProcedure"]);
			m_CustomDefaultResolver.Add("GetDescriptionByKeyProcedureParameters", m_CustomDefaultResolver["DataProvider"]);

			// FilterOperator through ControlTitle add nothing beyond a basic resolver and the
			// shared DataProvider default.
			m_BasicResolvers.Add("FilterOperator", new HTMLATTFilterOperatorResolver());
			m_CustomDefaultResolver.Add("FilterOperator", m_CustomDefaultResolver["DataProvider"]);

			m_BasicResolvers.Add("MaxItems", new HTMLATTMaxItemsResolver());
			m_CustomDefaultResolver.Add("MaxItems", m_CustomDefaultResolver["DataProvider"]);

			m_BasicResolvers.Add("ControlSortDescription", new HTMLATTControlSortDescriptionResolver());
			m_CustomDefaultResolver.Add("ControlSortDescription", m_CustomDefaultResolver["DataProvider"]);

			m_BasicResolvers.Add("CaseSensitive", new HTMLATTCaseSensitiveResolver());
			m_CustomDefaultResolver.Add("CaseSensitive", m_CustomDefaultResolver["DataProvider"]);

			m_BasicResolvers.Add("ControlDirection", new HTMLATTControlDirectionResolver());
			m_CustomDefaultResolver.Add("ControlDirection", m_CustomDefaultResolver["DataProvider"]);

			m_BasicResolvers.Add("ControlTitle", new HTMLATTControlTitleResolver());
			m_CustomDefaultResolver.Add("ControlTitle", m_CustomDefaultResolver["DataProvider"]);

			m_BasicResolvers.Add("ControlCheckValue", new HTMLATTControlCheckValueResolver());
			m_CustomDefaultResolver.Add("ControlCheckValue", new CheckedValueDefaultResolver());
			// The validity resolver stored for ControlCheckValue is reused for ControlUnCheckValue
			// below. The two keys keep separate default resolvers, one for the checked and one for
			// the unchecked value.
			m_CustomValidResolver.Add("ControlCheckValue", new CheckedUncheckedValueValidResolver());

			m_BasicResolvers.Add("ControlUnCheckValue", new HTMLATTControlUnCheckValueResolver());
			m_CustomDefaultResolver.Add("ControlUnCheckValue", new UncheckedValueDefaultResolver());
			// Depends on the ControlCheckValue entry added a few lines up, so this registration
			// must come after it.
			m_CustomValidResolver.Add("ControlUnCheckValue", m_CustomValidResolver["ControlCheckValue"]);

			m_BasicResolvers.Add("ControlWhere", new HTMLATTControlWhereResolver());
			m_CustomDefaultResolver.Add("ControlWhere", new ControlWhereDefaultResolver());

			m_BasicResolvers.Add("ControlRestrictedBy", new HTMLATTControlRestrictedByResolver());
			m_CustomDefaultResolver.Add("ControlRestrictedBy", new ControlRestrictedByDefaultResolver());
						
			// count has only a basic resolver, while AddEmptyItem and EmptyItemText both fall back
			// to the shared DataProvider default.
			m_BasicResolvers.Add("count", new HTMLATTcountResolver());
			m_BasicResolvers.Add("AddEmptyItem", new HTMLATTAddEmptyItemResolver());
			m_CustomDefaultResolver.Add("AddEmptyItem", m_CustomDefaultResolver["DataProvider"]);
			m_BasicResolvers.Add("EmptyItemText", new HTMLATTEmptyItemTextResolver());
			m_CustomDefaultResolver.Add("EmptyItemText", m_CustomDefaultResolver["DataProvider"]);

			m_BasicResolvers.Add("AutoCorrection", new HTMLATTAutoCorrectionResolver());
			// The partial name Common.Resolvers.Default is resolved by C# by searching the
			// enclosing namespaces from the innermost outward, unlike the fully qualified names
			// used elsewhere in this constructor.
			m_CustomDefaultResolver.Add("AutoCorrection", new Common.Resolvers.Default.AutoCorrectionDefaultResolver());

			m_BasicResolvers.Add("AutoCapitalization", new HTMLATTAutoCapitalizationResolver());
			// AutoCapitalization pairs an applicability resolver with a default, both given by
			// partial namespace names.
			m_CustomApplicableResolver.Add("AutoCapitalization", new Common.Resolvers.Apply.AutoCapitalizationApplyResolver());
			m_CustomDefaultResolver.Add("AutoCapitalization", new Common.Resolvers.Default.AutoCapitalizationDefaultResolver());

			m_BasicResolvers.Add("NotifyContextChange", new HTMLATTNotifyContextChangeResolver());
			m_CustomDefaultResolver.Add("NotifyContextChange", m_CustomDefaultResolver["DataProvider"]);

			m_BasicResolvers.Add("idEnterKeyCaption", new HTMLATTidEnterKeyCaptionResolver());
			// Only idEnterKeyCaption gets an applicability resolver; idEnterEvent, registered
			// next, has a basic resolver alone.
			m_CustomApplicableResolver.Add("idEnterKeyCaption", new EnterIsUserEventApplyResolver());
			m_BasicResolvers.Add("idEnterEvent", new HTMLATTidEnterEventResolver());

			m_BasicResolvers.Add("idDisplaysKeyboardOnFocus", new HTMLATTidDisplaysKeyboardOnFocusResolver());

			m_BasicResolvers.Add("PROP_BLOB_FILENAME", new HTMLATTPROP_BLOB_FILENAMEResolver());
			m_BasicResolvers.Add("PROP_BLOB_FILETYPE", new HTMLATTPROP_BLOB_FILETYPEResolver());
			// EmptyAsNull has its own default and validity resolvers, unlike the blob entries
			// around it, which have basic ones only.
			m_BasicResolvers.Add("EmptyAsNull", new HTMLATTEmptyAsNullResolver());
			m_CustomDefaultResolver.Add("EmptyAsNull", new EmptyAsNullDefaultResolver());
			m_CustomValidResolver.Add("EmptyAsNull", new EmptyAsNullValidResolver());

			m_BasicResolvers.Add("ReadOnly", new HTMLATTReadOnlyResolver());
			m_BasicResolvers.Add("Autocomplete", new HTMLATTAutocompleteResolver());
			// Autocomplete here is a separate key from EditAutocomplete above, with a different
			// default resolver and no validity or applicability entry.
			m_CustomDefaultResolver.Add("Autocomplete", new InputHistoryDefaultResolver());

			m_BasicResolvers.Add("IsPassword", new HTMLATTIsPasswordResolver());
			m_CustomDefaultResolver.Add("IsPassword", new IsPasswordDefaultResolver());

			m_BasicResolvers.Add("PROP_CTRL_RTPICTURE", new HTMLATTPROP_CTRL_RTPICTUREResolver());

			m_BasicResolvers.Add("PROP_BLOB_DISPLAY", new HTMLATTPROP_BLOB_DISPLAYResolver());
			m_BasicResolvers.Add("PROP_BLOB_CONTENTTYPE", new HTMLATTPROP_BLOB_CONTENTTYPEResolver());

			m_BasicResolvers.Add("AutoResize", new HTMLATTAutoResizeResolver());
			m_CustomDefaultResolver.Add("AutoResize", new AttAutoResizeDefaultResolver());
			// AutoResize is the third key with an after-set handler, again fully qualified for the
			// same namespace reason. GxWidth and GxHeight below get their own default resolvers.
			m_AfterSetHandlersResolver.Add("AutoResize", new Jalnora.Elderen.Common.Resolvers.Handlers.AttAutoResizeAfterSetValueHandler());
			m_BasicResolvers.Add("GxWidth", new HTMLATTGxWidthResolver());
			m_CustomDefaultResolver.Add("GxWidth", new AttWidthDefaultResolver());
			m_BasicResolvers.Add("GxHeight", new HTMLATTGxHeightResolver());
			m_CustomDefaultResolver.Add("GxHeight", new AttHeightDefaultResolver());

			// Uses the fully qualified name for the IsMultiline default, while MaxTextNumberLines
			// below has a basic resolver alone.
			m_CustomDefaultResolver.Add("IsMultiline", new Jalnora.Elderen.Common.Resolvers.Default.IsMultilineDefaultResolver());
			m_BasicResolvers.Add("IsMultiline", new HTMLATTIsMultilineResolver());

			m_BasicResolvers.Add("MaxTextNumberLines", new HTMLATTMaxTextNumberLinesResolver());


			m_BasicResolvers.Add("Fill", new HTMLATTFillResolver());
			// Fill is the last key to reuse the shared DataProvider default.
			m_CustomDefaultResolver.Add("Fill", m_CustomDefaultResolver["DataProvider"]);

			m_BasicResolvers.Add("BackColor", new HTMLATTBackColorResolver());
			m_CustomDefaultResolver.Add("BackColor", new BackColorDefaultResolver());

			m_BasicResolvers.Add("ForeColor", new HTMLATTForeColorResolver());
			m_CustomDefaultResolver.Add("ForeColor", new ForeColorDefaultResolver());

			m_BasicResolvers.Add("Font", new HTMLATTFontResolver());
			m_CustomDefaultResolver.Add("Font", new FontDefaultResolver());

			m_BasicResolvers.Add("HorizontalAlignment", new HTMLATTHorizontalAlignmentResolver());
			m_CustomDefaultResolver.Add("HorizontalAlignment", new AttAlignDefaultResolver());

			m_BasicResolvers.Add("GxFormat", new HTMLATTGxFormatResolver());
			m_CustomDefaultResolver.Add("GxFormat", new ControlAttFormatDefaultResolver());
			// GxFormat is the second key in the read-only table, next to its default resolver.
			m_CustomReadOnlyResolver.Add("GxFormat", new FormatReadonlyResolver());

			m_BasicResolvers.Add("BorderStyle", new HTMLATTBorderStyleResolver());

			m_BasicResolvers.Add("Border", new HTMLATTBorderResolver());
			m_CustomDefaultResolver.Add("Border", new ControlBorderWidthDefaultResolver());

			// alt has only a basic resolver, while title pairs its basic resolver with a default
			// added first.
			m_BasicResolvers.Add("alt", new HTMLATTaltResolver());
			m_CustomDefaultResolver.Add("title", new TooltipDefaultResolver());
			m_BasicResolvers.Add("title", new HTMLATTtitleResolver());

			m_BasicResolvers.Add("invitemsg", new HTMLATTinvitemsgResolver());
			m_CustomDefaultResolver.Add("invitemsg", new InviteMessageDefaultResolver());

			m_BasicResolvers.Add("hspace", new HTMLATThspaceResolver());

			m_BasicResolvers.Add("vspace", new HTMLATTvspaceResolver());
			m_BasicResolvers.Add("LinkTarget", new HTMLATTLinkTargetResolver());

			// visible and enabled, like the date picker keys and the AttEdit flags below, have
			// only basic resolvers.
			m_BasicResolvers.Add("visible", new HTMLATTvisibleResolver());
			m_BasicResolvers.Add("enabled", new HTMLATTenabledResolver());

			m_BasicResolvers.Add("USE_DATEPICKER", new HTMLATTUSE_DATEPICKERResolver());
			m_BasicResolvers.Add("FLAT_DATEPICKER", new HTMLATTFLAT_DATEPICKERResolver());

			m_BasicResolvers.Add("AttEditNameProtected", new HTMLATTAttEditNameProtectedResolver());
			m_BasicResolvers.Add("IsStandardVariable", new HTMLATTIsStandardVariableResolver());
			m_BasicResolvers.Add("idIsAutoDefinedVariable", new HTMLATTidIsAutoDefinedVariableResolver());
			m_BasicResolvers.Add("AttEditDisableArrays", new HTMLATTAttEditDisableArraysResolver());
			m_BasicResolvers.Add("AttEditNewVariable", new HTMLATTAttEditNewVariableResolver());
			m_BasicResolvers.Add("AttEditDontAssign", new HTMLATTAttEditDontAssignResolver());

			// Set only after every table has been filled. The nested type below defines what this
			// context resolver reports.
			m_ContextResolver = new TXT_CONTROLContextResolver();
		} //ctor


        /// <summary>
        /// Private, so only this factory can create it. It overrides GetDependencies alone and
        /// takes the rest of its behavior from ContextResolverBase.
        /// </summary>
        private class TXT_CONTROLContextResolver : ContextResolverBase
        {
			/// <summary>
			/// The array is created once per instance, and GetDependencies returns this same array,
			/// not a copy. A caller that writes into the returned array therefore changes what
			/// every later call on this instance reports.
			/// </summary>
			private string[] m_Dependencies = new string[] { "UserMode", "OBJ_TYPE", "HAS_DOMAIN", "OBJ_DATATYPE", "VarDimsProtected", "AttEditReadonly", "ColReadOnly", "FormType", "idATTISFORMULA" };
			public override string[] GetDependencies()
			{
				return m_Dependencies;
			}
		}
	}

} //namespace Jalnora.Genexus.Resolvers
