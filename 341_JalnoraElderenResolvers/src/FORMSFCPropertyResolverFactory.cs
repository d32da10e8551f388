/*
 * Builds a registry of resolver objects for one kind of element, keyed by property name. The
 * constructor fills collections inherited from ResolverFactoryBase. Every property gets a basic
 * resolver, and some also get default, validity, applicability or after-set objects. It then
 * installs a context resolver whose only job here is to report a fixed list of other property
 * names. Several keys reuse an instance by reading back an entry added earlier in the same
 * constructor, so the order of the Add calls matters wherever the indexer is used.
 */
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common.Resolvers.Apply;
using Jalnora.Elderen.Common.Resolvers.Default;
using Jalnora.Elderen.Common.Resolvers.Handlers;
namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Sealed, and it adds only registrations and a nested context resolver; everything else comes
	/// from ResolverFactoryBase.
	/// </summary>
	public sealed class FORMSFCPropertyResolverFactory : ResolverFactoryBase
	{
		/// <summary>
		/// All registration happens here, once per factory instance, so each factory builds its own
		/// resolver objects and none are shared between factories.
		/// </summary>
		public FORMSFCPropertyResolverFactory ()
		{
			#region Resolvers

			// Every property gets an entry in m_BasicResolvers, while the other collections hold
			// entries only for properties that need custom defaults, validation, applicability or
			// after-set handling. A property missing from those collections has no such custom
			// object in this factory.
			m_BasicResolvers.Add("HelpKeyword", new FORMSFCHelpKeywordResolver());
			m_BasicResolvers.Add("FormType", new FORMSFCFormTypeResolver());
			m_BasicResolvers.Add("KBObjectKey", new FORMSFCKBObjectKeyResolver());
			m_BasicResolvers.Add("Name", new FORMSFCNameResolver ());
			// Name is registered in three collections: basic, validity and default. The same
			// pattern recurs for keys such as ControlType, DataSourceFrom, ControlValues,
			// ControlCheckValue and EmptyAsNull.
			m_CustomValidResolver.Add("Name", new ControlNameValidResolver());
			m_CustomDefaultResolver.Add("Name", new OBJ_CTRL_NAME_DefaultResolver());
			m_BasicResolvers.Add("Tag", new FORMSFCTagResolver ());
			m_CustomDefaultResolver.Add("isVariable", new IsVariableDefaultResolver());
			m_BasicResolvers.Add("isVariable", new FORMSFCisVariableResolver ());
			m_CustomDefaultResolver.Add("isAttribute", new IsAttributeDefaultResolver());
			m_BasicResolvers.Add("isAttribute", new FORMSFCisAttributeResolver ());
			m_BasicResolvers.Add("idIsSDControl", new FORMSFCidIsSDControlResolver ());
			m_BasicResolvers.Add("AttID", new FORMSFCAttIDResolver ());
			m_CustomDefaultResolver.Add("PROP_SDT_ITEM_OBJECT", new SdtItemObjectDefaultResolver());
			m_BasicResolvers.Add("PROP_SDT_ITEM_OBJECT", new FORMSFCPROP_SDT_ITEM_OBJECTResolver ());
			m_BasicResolvers.Add("AttNumDim", new FORMSFCAttNumDimResolver ());
			m_CustomDefaultResolver.Add("AttNumDim", new DimensionsDefaultResolver());
			m_BasicResolvers.Add("RowIndex", new FORMSFCRowIndexResolver ());
			m_BasicResolvers.Add("ColIndex", new FORMSFCColIndexResolver ());
			m_CustomDefaultResolver.Add("RowCount", new WinROW_COUNTDefaultResolver());
			m_BasicResolvers.Add("RowCount", new FORMSFCRowCountResolver ());
			m_CustomDefaultResolver.Add("ColCount", new WinCOL_COUNTDefaultResolver());
			m_BasicResolvers.Add("ColCount", new FORMSFCColCountResolver ());
			m_BasicResolvers.Add("Tooltip", new FORMSFCTooltipResolver ());
			m_BasicResolvers.Add("AttText", new FORMSFCAttTextResolver ());
			m_CustomDefaultResolver.Add("ColTitle", new ColTitleDefaultResolver());
			m_BasicResolvers.Add("ColTitle", new FORMSFCColTitleResolver ());
			// ColTitleExpression is the only property given an after-set handler in
			// m_AfterSetHandlersResolver, alongside its default and basic resolvers.
			m_AfterSetHandlersResolver.Add("ColTitleExpression" , new ColTitleExpressionAfterSetValueHandler());
			m_CustomDefaultResolver.Add("ColTitleExpression", new ColTitleExpressionDefaultResolver());
			m_BasicResolvers.Add("ColTitleExpression", new FORMSFCColTitleExpressionResolver ());
			m_CustomDefaultResolver.Add("BaseAttType", new BaseAttTypeDefaultResolver());
			m_BasicResolvers.Add("BaseAttType", new FORMSFCBaseAttTypeResolver ());
			m_CustomDefaultResolver.Add("PROP_EXT_BASE_ATT_COLLECTION", new BaseAttCollectionDefaultResolver());
			m_BasicResolvers.Add("PROP_EXT_BASE_ATT_COLLECTION", new FORMSFCPROP_EXT_BASE_ATT_COLLECTIONResolver ());
			m_BasicResolvers.Add("FieldSpecifier", new FORMSFCFieldSpecifierResolver ());
			m_BasicResolvers.Add("AttEditNameProtected", new FORMSFCAttEditNameProtectedResolver ());
			m_BasicResolvers.Add("IsStandardVariable", new FORMSFCIsStandardVariableResolver ());
			m_BasicResolvers.Add("idIsAutoDefinedVariable", new FORMSFCidIsAutoDefinedVariableResolver ());
			m_BasicResolvers.Add("AttEditDisableArrays", new FORMSFCAttEditDisableArraysResolver ());
			m_BasicResolvers.Add("AttEditNewVariable", new FORMSFCAttEditNewVariableResolver ());
			m_BasicResolvers.Add("AttEditDontAssign", new FORMSFCAttEditDontAssignResolver ());
			// ControlType, like idIsSDControl and AutoResize, is both registered in this
			// constructor and named in the context resolver's m_Dependencies list below.
			m_BasicResolvers.Add("ControlType", new FORMSFCControlTypeResolver ());
			m_CustomDefaultResolver.Add("ControlType", new WinColumnControlTypeDefaultResolver());
			m_CustomValidResolver.Add("ControlType", new ControlTypeValidResolver());
			// The four IsUserControl keys each pair a basic resolver with a distinct default
			// object and have no validity entry.
			m_BasicResolvers.Add("IsUserControl", new FORMSFCIsUserControlResolver ());
			m_CustomDefaultResolver.Add("IsUserControl", new IsUserControlDefaultResolver());
			m_BasicResolvers.Add("IsUserControlWithFixedValues", new FORMSFCIsUserControlWithFixedValuesResolver ());
			m_CustomDefaultResolver.Add("IsUserControlWithFixedValues", new IsUserControlWithFixedValuesDefaultResolver());
			m_BasicResolvers.Add("IsUserControlWithDynamicValues", new FORMSFCIsUserControlWithDynamicValuesResolver ());
			m_CustomDefaultResolver.Add("IsUserControlWithDynamicValues", new IsUserControlWithDynamicValuesDefaultResolver());
			m_BasicResolvers.Add("IsUserControlWithCustomValues", new FORMSFCIsUserControlWithCustomValuesResolver ());
			m_CustomDefaultResolver.Add("IsUserControlWithCustomValues", new IsUserControlWithCustomValuesDefaultResolver());
			m_BasicResolvers.Add("InputType", new FORMSFCInputTypeResolver ());
			m_CustomDefaultResolver.Add("InputType", new InputTypeDefaultResolver());
			m_BasicResolvers.Add("DataSourceFrom", new FORMSFCDataSourceFromResolver ());
			m_CustomValidResolver.Add("DataSourceFrom", new DataSourceFromValidResolver());
			m_CustomDefaultResolver.Add("DataSourceFrom", new DataSourceFromDynComboDefaultResolver());
			m_BasicResolvers.Add("DataSourceFromEdit", new FORMSFCDataSourceFromEditResolver ());
			// Reuses the validity object registered for DataSourceFrom instead of creating a new
			// one, so one instance validates both keys. The indexer read depends on the
			// DataSourceFrom Add just above, and moving this line ahead of it, or dropping that
			// key, breaks the lookup.
			m_CustomValidResolver.Add("DataSourceFromEdit", m_CustomValidResolver["DataSourceFrom"]);
			m_CustomDefaultResolver.Add("DataSourceFromEdit", new DataSourceFromEditDefaultResolver());
			m_BasicResolvers.Add("DataProvider", new FORMSFCDataProviderResolver ());
			// One AttControlInheritDefaultResolver instance is the default for DataProvider and,
			// through later indexer reads, for fourteen more keys. These are the three
			// DataProvider Edit and Parameters variants, ControlItemDescription,
			// GetDescriptionByKeyProcedure and its Parameters, FilterOperator, MaxItems,
			// ControlSortDescription, CaseSensitive, ControlDirection, ControlTitle, AddEmptyItem
			// and EmptyItemText. Any state the object keeps is shared by all of them, and each of
			// those reads must stay after this Add.
			m_CustomDefaultResolver.Add("DataProvider", new AttControlInheritDefaultResolver());
			m_BasicResolvers.Add("DataProviderEdit", new FORMSFCDataProviderEditResolver ());
			m_CustomDefaultResolver.Add("DataProviderEdit", m_CustomDefaultResolver["DataProvider"]);
			m_BasicResolvers.Add("DataProviderParameters", new FORMSFCDataProviderParametersResolver ());
			m_CustomDefaultResolver.Add("DataProviderParameters", m_CustomDefaultResolver["DataProvider"]);
			m_BasicResolvers.Add("DataProviderParametersEdit", new FORMSFCDataProviderParametersEditResolver ());
			m_CustomDefaultResolver.Add("DataProviderParametersEdit", m_CustomDefaultResolver["DataProvider"]);
			m_BasicResolvers.Add("ControlValues", new FORMSFCControlValuesResolver ());
			m_CustomDefaultResolver.Add("ControlValues", new ControlValuesDefaultResolver());
			m_CustomValidResolver.Add("ControlValues", new ControlValuesValidResolver());
			m_BasicResolvers.Add("ControlItemValues", new FORMSFCControlItemValuesResolver ());
			m_CustomDefaultResolver.Add("ControlItemValues", new ItemValuesDefaultResolver());
			// The four DPItem specifier keys, plain and Edit, each get their own default and
			// validity objects. Unlike DataSourceFromEdit, the Edit variants share nothing with
			// the plain ones.
			m_BasicResolvers.Add("DPItemValuesFieldSpecifier", new FORMSFCDPItemValuesFieldSpecifierResolver ());
			m_CustomDefaultResolver.Add("DPItemValuesFieldSpecifier", new DataProviderDynComboItemValuesDefaultResolver());
			m_CustomValidResolver.Add("DPItemValuesFieldSpecifier", new DataProviderDynComboItemValuesValidResolver());
			m_BasicResolvers.Add("DPItemValuesFieldSpecifierEdit", new FORMSFCDPItemValuesFieldSpecifierEditResolver ());
			m_CustomDefaultResolver.Add("DPItemValuesFieldSpecifierEdit", new DataProviderEditItemValuesDefaultResolver());
			m_CustomValidResolver.Add("DPItemValuesFieldSpecifierEdit", new DataProviderEditItemValuesValidResolver());
			m_BasicResolvers.Add("DPItemDescriptionFieldSpecifier", new FORMSFCDPItemDescriptionFieldSpecifierResolver ());
			m_CustomDefaultResolver.Add("DPItemDescriptionFieldSpecifier", new DataProviderDynComboItemDescriptionsDefaultResolver());
			m_CustomValidResolver.Add("DPItemDescriptionFieldSpecifier", new DataProviderDynComboItemDescriptionsValidResolver());
			m_BasicResolvers.Add("DPItemDescriptionFieldSpecifierEdit", new FORMSFCDPItemDescriptionFieldSpecifierEditResolver ());
			m_CustomDefaultResolver.Add("DPItemDescriptionFieldSpecifierEdit", new DataProviderEditItemDescriptionsDefaultResolver());
			m_CustomValidResolver.Add("DPItemDescriptionFieldSpecifierEdit", new DataProviderEditItemDescriptionsValidResolver());
			m_BasicResolvers.Add("ControlItemDescription", new FORMSFCControlItemDescriptionResolver ());
			m_CustomDefaultResolver.Add("ControlItemDescription", m_CustomDefaultResolver["DataProvider"]);
			m_BasicResolvers.Add("EditAutocomplete", new FORMSFCEditAutocompleteResolver ());
			m_CustomDefaultResolver.Add("EditAutocomplete", new SuggestDefaultResolver());
			m_CustomValidResolver.Add("EditAutocomplete", new SuggestValidResolver());
			// EditAutocomplete is the first key with an entry in m_CustomApplicableResolver. Five
			// keys get one here: EditAutocomplete, GetDescriptionByKeyProcedure and its
			// Parameters, AutoCapitalization and idEnterKeyCaption. Only four distinct objects
			// back those five entries.
			m_CustomApplicableResolver.Add("EditAutocomplete", new SuggestApplyResolver());
			m_BasicResolvers.Add("GetDescriptionByKeyProcedure", new FORMSFCGetDescriptionByKeyProcedureResolver ());
			m_CustomApplicableResolver.Add("GetDescriptionByKeyProcedure", new GetDescByKeyProcApplyResolver());
			m_CustomDefaultResolver.Add("GetDescriptionByKeyProcedure", m_CustomDefaultResolver["DataProvider"]);
			m_BasicResolvers.Add("GetDescriptionByKeyProcedureParameters", new FORMSFCGetDescriptionByKeyProcedureParametersResolver ());
			// Shares the applicability object of GetDescriptionByKeyProcedure, so both keys see
			// the same instance. The read relies on that key's Add having run a few statements
			// above.
			m_CustomApplicableResolver.Add("GetDescriptionByKeyProcedureParameters", m_CustomApplicableResolver["GetDescriptionByKeyProcedure"]);
			m_CustomDefaultResolver.Add("GetDescriptionByKeyProcedureParameters", m_CustomDefaultResolver["DataProvider"]);
			m_BasicResolvers.Add("FilterOperator", new FORMSFCFilterOperatorResolver ());
			m_CustomDefaultResolver.Add("FilterOperator", m_CustomDefaultResolver["DataProvider"]);
			m_BasicResolvers.Add("MaxItems", new FORMSFCMaxItemsResolver ());
			m_CustomDefaultResolver.Add("MaxItems", m_CustomDefaultResolver["DataProvider"]);
			m_BasicResolvers.Add("ControlSortDescription", new FORMSFCControlSortDescriptionResolver ());
			m_CustomDefaultResolver.Add("ControlSortDescription", m_CustomDefaultResolver["DataProvider"]);
			m_BasicResolvers.Add("CaseSensitive", new FORMSFCCaseSensitiveResolver ());
			m_CustomDefaultResolver.Add("CaseSensitive", m_CustomDefaultResolver["DataProvider"]);
			m_BasicResolvers.Add("ControlDirection", new FORMSFCControlDirectionResolver ());
			m_CustomDefaultResolver.Add("ControlDirection", m_CustomDefaultResolver["DataProvider"]);
			m_BasicResolvers.Add("ControlTitle", new FORMSFCControlTitleResolver ());
			m_CustomDefaultResolver.Add("ControlTitle", m_CustomDefaultResolver["DataProvider"]);
			m_BasicResolvers.Add("ControlCheckValue", new FORMSFCControlCheckValueResolver ());
			m_CustomDefaultResolver.Add("ControlCheckValue", new CheckedValueDefaultResolver());
			m_CustomValidResolver.Add("ControlCheckValue", new CheckedUncheckedValueValidResolver());
			m_BasicResolvers.Add("ControlUnCheckValue", new FORMSFCControlUnCheckValueResolver ());
			m_CustomDefaultResolver.Add("ControlUnCheckValue", new UncheckedValueDefaultResolver());
			// ControlUnCheckValue reuses the validity object created for ControlCheckValue, so one
			// instance checks both values. It must stay after the ControlCheckValue registration,
			// although the two keys keep separate default objects.
			m_CustomValidResolver.Add("ControlUnCheckValue", m_CustomValidResolver["ControlCheckValue"]);
			m_BasicResolvers.Add("ControlWhere", new FORMSFCControlWhereResolver ());
			m_CustomDefaultResolver.Add("ControlWhere", new ControlWhereDefaultResolver());
			m_BasicResolvers.Add("ControlRestrictedBy", new FORMSFCControlRestrictedByResolver ());
			m_CustomDefaultResolver.Add("ControlRestrictedBy", new ControlRestrictedByDefaultResolver());
			// Key strings keep the casing written here, such as count, visible and isVariable.
			// Each key is paired across collections, and read back by the indexer, through the
			// exact same string, so a renamed key must change in every collection at once.
			m_BasicResolvers.Add("count", new FORMSFCcountResolver ());
			m_BasicResolvers.Add("AddEmptyItem", new FORMSFCAddEmptyItemResolver ());
			m_CustomDefaultResolver.Add("AddEmptyItem", m_CustomDefaultResolver["DataProvider"]);
			m_BasicResolvers.Add("EmptyItemText", new FORMSFCEmptyItemTextResolver ());
			m_CustomDefaultResolver.Add("EmptyItemText", m_CustomDefaultResolver["DataProvider"]);
			m_BasicResolvers.Add("AutoCorrection", new FORMSFCAutoCorrectionResolver ());
			m_CustomDefaultResolver.Add("AutoCorrection", new AutoCorrectionDefaultResolver());
			m_BasicResolvers.Add("AutoCapitalization", new FORMSFCAutoCapitalizationResolver ());
			m_CustomApplicableResolver.Add("AutoCapitalization", new AutoCapitalizationApplyResolver());
			m_CustomDefaultResolver.Add("AutoCapitalization", new AutoCapitalizationDefaultResolver());
			// idEnterKeyCaption has a basic resolver and an applicability entry but no default,
			// while idEnterEvent next to it has only a basic resolver.
			m_BasicResolvers.Add("idEnterKeyCaption", new FORMSFCidEnterKeyCaptionResolver ());
			m_CustomApplicableResolver.Add("idEnterKeyCaption", new EnterIsUserEventApplyResolver());
			m_BasicResolvers.Add("idEnterEvent", new FORMSFCidEnterEventResolver ());
			m_BasicResolvers.Add("idDisplaysKeyboardOnFocus", new FORMSFCidDisplaysKeyboardOnFocusResolver ());
			m_BasicResolvers.Add("IsPassword", new FORMSFCIsPasswordResolver ());
			m_BasicResolvers.Add("EmptyAsNull", new FORMSFCEmptyAsNullResolver ());
			m_CustomDefaultResolver.Add("EmptyAsNull", new EmptyAsNullDefaultResolver());
			m_CustomValidResolver.Add("EmptyAsNull", new EmptyAsNullValidResolver());
			m_BasicResolvers.Add("Enabled", new FORMSFCEnabledResolver ());
			m_BasicResolvers.Add("visible", new FORMSFCvisibleResolver ());
			m_BasicResolvers.Add("AutoResize", new FORMSFCAutoResizeResolver ());
			m_CustomDefaultResolver.Add("AutoResize", new FormColumnAutoResizeDefaultResolver());
			// Each colour property, for title and lines, back and fore, pairs its basic resolver
			// with its own default object, and none of these colour defaults are shared.
			m_BasicResolvers.Add("ColTitleColor", new FORMSFCColTitleColorResolver ());
			m_CustomDefaultResolver.Add("ColTitleColor", new TitleWinColorColumnDefaultResolver());
			m_BasicResolvers.Add("ColTitleBackColor", new FORMSFCColTitleBackColorResolver ());
			m_CustomDefaultResolver.Add("ColTitleBackColor", new TitleBackWinColorColumnDefaultResolver());
			m_BasicResolvers.Add("BackColor", new FORMSFCBackColorResolver ());
			m_CustomDefaultResolver.Add("BackColor", new LinesBackWinColorColumnDefaultResolver());
			m_BasicResolvers.Add("ForeColor", new FORMSFCForeColorResolver ());
			m_CustomDefaultResolver.Add("ForeColor", new LinesWinColorColumnDefaultResolver());
			m_BasicResolvers.Add("TitleBackColorText", new FORMSFCTitleBackColorTextResolver ());
			m_CustomDefaultResolver.Add("TitleBackColorText", new TitleBackTextColorColumnDefaultResolver());
			m_BasicResolvers.Add("TitleForeColorText", new FORMSFCTitleForeColorTextResolver ());
			m_CustomDefaultResolver.Add("TitleForeColorText", new TitleTextColorColumnDefaultResolver());
			m_BasicResolvers.Add("LinesBackColorText", new FORMSFCLinesBackColorTextResolver ());
			m_CustomDefaultResolver.Add("LinesBackColorText", new LinesBackTextColorColumnDefaultResolver());
			m_BasicResolvers.Add("LinesForeColorText", new FORMSFCLinesForeColorTextResolver ());
			m_CustomDefaultResolver.Add("LinesForeColorText", new LinesTextColorColumnDefaultResolver());
			// The font keys, Left, Top and Height register only a basic resolver; Width is the one
			// geometry key that also has a default.
			m_BasicResolvers.Add("FontSize", new FORMSFCFontSizeResolver ());
			m_BasicResolvers.Add("FontName", new FORMSFCFontNameResolver ());
			m_BasicResolvers.Add("FontBold", new FORMSFCFontBoldResolver ());
			m_BasicResolvers.Add("FontItalic", new FORMSFCFontItalicResolver ());
			m_BasicResolvers.Add("FontUnderline", new FORMSFCFontUnderlineResolver ());
			m_BasicResolvers.Add("FontStrikethru", new FORMSFCFontStrikethruResolver ());
			m_BasicResolvers.Add("Left", new FORMSFCLeftResolver ());
			m_BasicResolvers.Add("Top", new FORMSFCTopResolver ());
			m_BasicResolvers.Add("Width", new FORMSFCWidthResolver ());
			m_CustomDefaultResolver.Add("Width", new ColumnWidthDefaultResolver());
			m_BasicResolvers.Add("Height", new FORMSFCHeightResolver ());
			#endregion
			// Set after all registrations; each factory instance gets its own context resolver.
			m_ContextResolver = new FORMWNDContextResolver();
		}

		/// <summary>
		/// Nested context resolver whose only override hands back a fixed list of property names;
		/// any other behaviour comes from ContextResolverBase.
		/// </summary>
		class FORMWNDContextResolver : ContextResolverBase
		{
			/// <summary>
			/// Fifteen property names, created once per context resolver by the field initializer.
			/// Of them, only idIsSDControl, ControlType and AutoResize are also registered in the
			/// outer constructor.
			/// </summary>
			private string[] m_Dependencies = new string[] {"UserMode","OBJ_TYPE","OBJ_DATATYPE","IsEnumerated","AttCollection","VarDimsProtected","AttEditReadonly","idATTISFORMULA","GxObjClass","IsAbstractLayoutControl","idIsSDControl","AttType","BorderStyle","ControlType","AutoResize"};

			/// <summary>
			/// Returns the same array object on every call, not a copy, so its contents are
			/// whatever m_Dependencies currently holds.
			/// </summary>
			public override string[] GetDependencies () {return m_Dependencies;}
		}
	}
}
