/*
 * Registers, for one kind of form element, which resolver object answers each named property, by
 * filling the resolver tables inherited from ResolverFactoryBase. Every property gets a basic
 * resolver. Selected properties also get a custom default, validity, applicability or visibility
 * resolver, each stored in its own table under the same property name. Many keys reuse an instance
 * already stored under another key, so those lines read back from a table and must run after the
 * entry they read. A private nested context resolver supplies a fixed list of dependency names,
 * set as the last step of construction.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Sealed, so these registrations are final for this element kind; all its state lives in the
	/// tables and context resolver inherited from ResolverFactoryBase.
	/// </summary>
	public sealed class FORMATTPropertyResolverFactory: ResolverFactoryBase
	{
		/// <summary>
		/// All registration happens here, once per factory instance, and the order only matters
		/// where a line reads an entry back out of a table. No key is added twice to the same table
		/// in this constructor.
		/// </summary>
		public FORMATTPropertyResolverFactory()
		{
			// Each basic resolver is a new instance owned by this factory, so basic resolvers are
			// never shared between keys.
			m_BasicResolvers.Add("HelpKeyword", new FORMATTHelpKeywordResolver());
			m_BasicResolvers.Add("FormType", new FORMATTFormTypeResolver());
			m_BasicResolvers.Add("KBObjectKey", new FORMATTKBObjectKeyResolver());
			m_BasicResolvers.Add("Name", new FORMATTNameResolver());
			// Name is the only property that gets a visibility resolver; the visible table is
			// written nowhere else in this constructor.
			m_CustomValidResolver.Add("Name", new ControlNameValidResolver());
			m_CustomDefaultResolver.Add("Name", new OBJ_CTRL_NAME_DefaultResolver());
			m_CustomVisibleResolver.Add("Name", new ControlNameVisibleResolver());
			// The default for AttType is registered before its basic resolver; they go into
			// separate tables, so the order between these two lines is free.
			m_CustomDefaultResolver.Add("AttType", new EXT_ATT_TYPE_DefaultResolver());
			m_BasicResolvers.Add("AttType", new FORMATTAttTypeResolver());
			m_BasicResolvers.Add("Tag", new FORMATTTagResolver());
			m_CustomDefaultResolver.Add("isVariable", new IsVariableDefaultResolver());
			m_BasicResolvers.Add("isVariable", new FORMATTisVariableResolver());
			m_CustomDefaultResolver.Add("isAttribute", new IsAttributeDefaultResolver());
			m_BasicResolvers.Add("isAttribute", new FORMATTisAttributeResolver());
			m_BasicResolvers.Add("idIsSDControl", new FORMATTidIsSDControlResolver());
			m_BasicResolvers.Add("AttID", new FORMATTAttIDResolver());
			// The default for PROP_SDT_ITEM_OBJECT sits in the default table beside its basic
			// resolver on the next line, under the same key.
			m_CustomDefaultResolver.Add("PROP_SDT_ITEM_OBJECT", new SdtItemObjectDefaultResolver());
            m_BasicResolvers.Add("PROP_SDT_ITEM_OBJECT", new FORMATTPROP_SDT_ITEM_OBJECTResolver());
			m_BasicResolvers.Add("AttNumDim", new FORMATTAttNumDimResolver());
			// Here the basic resolver comes first and the default second, the reverse of the
			// AttType pair; both orders work because the tables are independent.
			m_CustomDefaultResolver.Add("AttNumDim", new DimensionsDefaultResolver());
			m_BasicResolvers.Add("RowIndex", new FORMATTRowIndexResolver());
			m_BasicResolvers.Add("ColIndex", new FORMATTColIndexResolver());
			m_CustomDefaultResolver.Add("BaseAttType", new BaseAttTypeDefaultResolver());
			m_BasicResolvers.Add("BaseAttType", new FORMATTBaseAttTypeResolver());
			m_CustomDefaultResolver.Add("PROP_EXT_BASE_ATT_COLLECTION", new BaseAttCollectionDefaultResolver());
			m_BasicResolvers.Add("PROP_EXT_BASE_ATT_COLLECTION", new FORMATTPROP_EXT_BASE_ATT_COLLECTIONResolver());
			m_BasicResolvers.Add("FieldSpecifier", new FORMATTFieldSpecifierResolver());
			m_CustomDefaultResolver.Add("RowCount", new WinROW_COUNTDefaultResolver());
			m_BasicResolvers.Add("RowCount", new FORMATTRowCountResolver());
			m_CustomDefaultResolver.Add("ColCount", new WinCOL_COUNTDefaultResolver());
			m_BasicResolvers.Add("ColCount", new FORMATTColCountResolver());
			m_BasicResolvers.Add("Tooltip", new FORMATTTooltipResolver());
			m_BasicResolvers.Add("AttText", new FORMATTAttTextResolver());
			m_BasicResolvers.Add("FromDefault", new FORMATTFromDefaultResolver());
			m_BasicResolvers.Add("FromStyle", new FORMATTFromStyleResolver());
			m_BasicResolvers.Add("PROP_RNT_CAPTION", new FORMATTPROP_RNT_CAPTIONResolver());
			m_BasicResolvers.Add("AttEditNameProtected", new FORMATTAttEditNameProtectedResolver());
			m_BasicResolvers.Add("IsStandardVariable", new FORMATTIsStandardVariableResolver());
			m_BasicResolvers.Add("idIsAutoDefinedVariable", new FORMATTidIsAutoDefinedVariableResolver());
			m_BasicResolvers.Add("AttEditDisableArrays", new FORMATTAttEditDisableArraysResolver());
			m_BasicResolvers.Add("AttEditNewVariable", new FORMATTAttEditNewVariableResolver());
			m_BasicResolvers.Add("AttEditDontAssign", new FORMATTAttEditDontAssignResolver());
			m_BasicResolvers.Add("ControlType", new FORMATTControlTypeResolver());
			// ControlType gets a default and a validity resolver on top of its basic one, like
			// Name, but no visibility resolver.
			m_CustomDefaultResolver.Add("ControlType", new WinControlTypeDefaultResolver());
			m_CustomValidResolver.Add("ControlType", new ControlTypeValidResolver());
			m_BasicResolvers.Add("IsUserControl", new FORMATTIsUserControlResolver());
			m_CustomDefaultResolver.Add("IsUserControl", new IsUserControlDefaultResolver());
			m_BasicResolvers.Add("IsUserControlWithFixedValues", new FORMATTIsUserControlWithFixedValuesResolver());
			m_CustomDefaultResolver.Add("IsUserControlWithFixedValues", new IsUserControlWithFixedValuesDefaultResolver());
			m_BasicResolvers.Add("IsUserControlWithDynamicValues", new FORMATTIsUserControlWithDynamicValuesResolver());
			m_CustomDefaultResolver.Add("IsUserControlWithDynamicValues", new IsUserControlWithDynamicValuesDefaultResolver());
			m_BasicResolvers.Add("IsUserControlWithCustomValues", new FORMATTIsUserControlWithCustomValuesResolver());
			m_CustomDefaultResolver.Add("IsUserControlWithCustomValues", new IsUserControlWithCustomValuesDefaultResolver());
			m_BasicResolvers.Add("InputType", new FORMATTInputTypeResolver());
			m_CustomDefaultResolver.Add("InputType", new InputTypeDefaultResolver());
			m_BasicResolvers.Add("DataSourceFrom", new FORMATTDataSourceFromResolver());
			// This validity instance is read back for DataSourceFromEdit a few lines below, so
			// this line must stay above that lookup.
			m_CustomValidResolver.Add("DataSourceFrom", new DataSourceFromValidResolver());
			m_CustomDefaultResolver.Add("DataSourceFrom", new DataSourceFromDynComboDefaultResolver());
			m_BasicResolvers.Add("DataSourceFromEdit", new FORMATTDataSourceFromEditResolver());
			// DataSourceFromEdit reuses the exact object registered for DataSourceFrom instead of
			// a new one. Both keys share it, so any state it holds is common to the two. If this
			// line moved above the DataSourceFrom registration, the lookup would find no entry.
			m_CustomValidResolver.Add("DataSourceFromEdit", m_CustomValidResolver["DataSourceFrom"]);
			m_CustomDefaultResolver.Add("DataSourceFromEdit", new DataSourceFromEditDefaultResolver());
			m_BasicResolvers.Add("DataProvider", new FORMATTDataProviderResolver());
			// This single instance becomes the default resolver for 16 keys in all: DataProvider
			// plus 15 others that read it back by the DataProvider key, down to Fill. Every such
			// read must stay below this line, and any state the instance keeps is shared by all of
			// those properties.
			m_CustomDefaultResolver.Add("DataProvider", new AttControlInheritDefaultResolver());
			m_BasicResolvers.Add("DataProviderEdit", new FORMATTDataProviderEditResolver());
			// First of the keys that reuse the DataProvider default; the Edit and Parameters
			// variants below do the same.
			m_CustomDefaultResolver.Add("DataProviderEdit", m_CustomDefaultResolver["DataProvider"]);
			m_BasicResolvers.Add("DataProviderParameters", new FORMATTDataProviderParametersResolver());
			m_CustomDefaultResolver.Add("DataProviderParameters", m_CustomDefaultResolver["DataProvider"]);
			m_BasicResolvers.Add("DataProviderParametersEdit", new FORMATTDataProviderParametersEditResolver());
			m_CustomDefaultResolver.Add("DataProviderParametersEdit", m_CustomDefaultResolver["DataProvider"]);
			m_BasicResolvers.Add("ControlValues", new FORMATTControlValuesResolver());
			m_CustomDefaultResolver.Add("ControlValues", new ControlValuesDefaultResolver());
			m_CustomValidResolver.Add("ControlValues", new ControlValuesValidResolver());
			m_BasicResolvers.Add("ControlItemValues", new FORMATTControlItemValuesResolver());
			m_CustomDefaultResolver.Add("ControlItemValues", new ItemValuesDefaultResolver());
			m_BasicResolvers.Add("DPItemValuesFieldSpecifier", new FORMATTDPItemValuesFieldSpecifierResolver());
			// Each data provider field specifier pairs a default and a validity resolver of its
			// own, with separate instances for the dynamic combo and Edit variants rather than
			// shared ones.
			m_CustomDefaultResolver.Add("DPItemValuesFieldSpecifier", new DataProviderDynComboItemValuesDefaultResolver());
			m_CustomValidResolver.Add("DPItemValuesFieldSpecifier", new DataProviderDynComboItemValuesValidResolver());
			m_BasicResolvers.Add("DPItemValuesFieldSpecifierEdit", new FORMATTDPItemValuesFieldSpecifierEditResolver());
			m_CustomDefaultResolver.Add("DPItemValuesFieldSpecifierEdit", new DataProviderEditItemValuesDefaultResolver());
			m_CustomValidResolver.Add("DPItemValuesFieldSpecifierEdit", new DataProviderEditItemValuesValidResolver());
			m_BasicResolvers.Add("DPItemDescriptionFieldSpecifier", new FORMATTDPItemDescriptionFieldSpecifierResolver());
			m_CustomDefaultResolver.Add("DPItemDescriptionFieldSpecifier", new DataProviderDynComboItemDescriptionsDefaultResolver());
			m_CustomValidResolver.Add("DPItemDescriptionFieldSpecifier", new DataProviderDynComboItemDescriptionsValidResolver());
			m_BasicResolvers.Add("DPItemDescriptionFieldSpecifierEdit", new FORMATTDPItemDescriptionFieldSpecifierEditResolver());
			m_CustomDefaultResolver.Add("DPItemDescriptionFieldSpecifierEdit", new DataProviderEditItemDescriptionsDefaultResolver());
			m_CustomValidResolver.Add("DPItemDescriptionFieldSpecifierEdit", new DataProviderEditItemDescriptionsValidResolver());
			m_BasicResolvers.Add("ControlItemDescription", new FORMATTControlItemDescriptionResolver());
			// ControlItemDescription takes its default from the shared DataProvider instance,
			// unlike the item value keys above, which have their own.
			m_CustomDefaultResolver.Add("ControlItemDescription", m_CustomDefaultResolver["DataProvider"]);
            m_BasicResolvers.Add("EditAutocomplete", new FORMATTEditAutocompleteResolver());
			m_CustomDefaultResolver.Add("EditAutocomplete", new SuggestDefaultResolver());
			m_CustomValidResolver.Add("EditAutocomplete", new SuggestValidResolver());
			// Applicability resolvers are set for only five keys in this constructor:
			// EditAutocomplete, GetDescriptionByKeyProcedure and its Parameters key,
			// AutoCapitalization and idEnterKeyCaption.
			m_CustomApplicableResolver.Add("EditAutocomplete", new SuggestApplyResolver());
			m_BasicResolvers.Add("GetDescriptionByKeyProcedure", new FORMATTGetDescriptionByKeyProcedureResolver());
			// This applicability instance is read back for the Parameters key on the next basic
			// entry, so this line must come first.
			m_CustomApplicableResolver.Add("GetDescriptionByKeyProcedure", new GetDescByKeyProcApplyResolver());
			m_CustomDefaultResolver.Add("GetDescriptionByKeyProcedure", m_CustomDefaultResolver["DataProvider"]);
			m_BasicResolvers.Add("GetDescriptionByKeyProcedureParameters", new FORMATTGetDescriptionByKeyProcedureParametersResolver());
			// The Parameters key shares the applicability object of GetDescriptionByKeyProcedure
			// and takes its default from the shared DataProvider instance, so it gets no resolver
			// of its own in either table.
			m_CustomApplicableResolver.Add("GetDescriptionByKeyProcedureParameters", m_CustomApplicableResolver["GetDescriptionByKeyProcedure"]);
			m_CustomDefaultResolver.Add("GetDescriptionByKeyProcedureParameters", m_CustomDefaultResolver["DataProvider"]);
			m_BasicResolvers.Add("FilterOperator", new FORMATTFilterOperatorResolver());
			m_CustomDefaultResolver.Add("FilterOperator", m_CustomDefaultResolver["DataProvider"]);
			m_BasicResolvers.Add("MaxItems", new FORMATTMaxItemsResolver());
			m_CustomDefaultResolver.Add("MaxItems", m_CustomDefaultResolver["DataProvider"]);
			m_BasicResolvers.Add("ControlSortDescription", new FORMATTControlSortDescriptionResolver());
			m_CustomDefaultResolver.Add("ControlSortDescription", m_CustomDefaultResolver["DataProvider"]);
			m_BasicResolvers.Add("CaseSensitive", new FORMATTCaseSensitiveResolver());
			m_CustomDefaultResolver.Add("CaseSensitive", m_CustomDefaultResolver["DataProvider"]);
			m_BasicResolvers.Add("ControlDirection", new FORMATTControlDirectionResolver());
			m_CustomDefaultResolver.Add("ControlDirection", m_CustomDefaultResolver["DataProvider"]);
			m_BasicResolvers.Add("ControlTitle", new FORMATTControlTitleResolver());
			m_CustomDefaultResolver.Add("ControlTitle", m_CustomDefaultResolver["DataProvider"]);
			m_BasicResolvers.Add("ControlCheckValue", new FORMATTControlCheckValueResolver());
			// The checked and unchecked values each get their own default, but they share one
			// validity instance.
			m_CustomDefaultResolver.Add("ControlCheckValue", new CheckedValueDefaultResolver());
			m_CustomValidResolver.Add("ControlCheckValue", new CheckedUncheckedValueValidResolver());
			m_BasicResolvers.Add("ControlUnCheckValue", new FORMATTControlUnCheckValueResolver());
			m_CustomDefaultResolver.Add("ControlUnCheckValue", new UncheckedValueDefaultResolver());
			// Reuses the validity resolver stored for ControlCheckValue two lines up; that entry
			// must already exist when this line runs.
			m_CustomValidResolver.Add("ControlUnCheckValue", m_CustomValidResolver["ControlCheckValue"]);
			m_BasicResolvers.Add("ControlWhere", new FORMATTControlWhereResolver());
			m_CustomDefaultResolver.Add("ControlWhere", new ControlWhereDefaultResolver());
			m_BasicResolvers.Add("ControlRestrictedBy", new FORMATTControlRestrictedByResolver());
			m_CustomDefaultResolver.Add("ControlRestrictedBy", new ControlRestrictedByDefaultResolver());
			// The key count is registered only in the basic table, with no default, validity or
			// applicability resolver.
			m_BasicResolvers.Add("count", new FORMATTcountResolver());
			m_BasicResolvers.Add("AddEmptyItem", new FORMATTAddEmptyItemResolver());
			m_CustomDefaultResolver.Add("AddEmptyItem", m_CustomDefaultResolver["DataProvider"]);
			m_BasicResolvers.Add("EmptyItemText", new FORMATTEmptyItemTextResolver());
			m_CustomDefaultResolver.Add("EmptyItemText", m_CustomDefaultResolver["DataProvider"]);
			m_BasicResolvers.Add("AutoCorrection", new FORMATTAutoCorrectionResolver());
			// These resolvers are named with full namespace paths; the instances are created here
			// like the others and belong to this factory only.
			m_CustomDefaultResolver.Add("AutoCorrection", new Jalnora.Elderen.Common.Resolvers.Default.AutoCorrectionDefaultResolver());
			m_BasicResolvers.Add("AutoCapitalization", new FORMATTAutoCapitalizationResolver());
			m_CustomApplicableResolver.Add("AutoCapitalization", new Jalnora.Elderen.Common.Resolvers.Apply.AutoCapitalizationApplyResolver());
			m_CustomDefaultResolver.Add("AutoCapitalization", new Jalnora.Elderen.Common.Resolvers.Default.AutoCapitalizationDefaultResolver());
			m_BasicResolvers.Add("idEnterKeyCaption", new FORMATTidEnterKeyCaptionResolver());
			// idEnterKeyCaption gets an applicability resolver but no default, so only its basic
			// resolver and this one are registered.
			m_CustomApplicableResolver.Add("idEnterKeyCaption", new EnterIsUserEventApplyResolver());
			m_BasicResolvers.Add("idEnterEvent", new FORMATTidEnterEventResolver());
			m_BasicResolvers.Add("idDisplaysKeyboardOnFocus", new FORMATTidDisplaysKeyboardOnFocusResolver());
			m_BasicResolvers.Add("EmptyAsNull", new FORMATTEmptyAsNullResolver());
			m_CustomDefaultResolver.Add("EmptyAsNull", new EmptyAsNullDefaultResolver());
			m_CustomValidResolver.Add("EmptyAsNull", new EmptyAsNullValidResolver());
			m_BasicResolvers.Add("ReadOnly", new FORMATTReadOnlyResolver());
			m_BasicResolvers.Add("IsPassword", new FORMATTIsPasswordResolver());
			m_BasicResolvers.Add("Enabled", new FORMATTEnabledResolver());
			// The key visible is written in lowercase, as are count and isVariable, while most
			// keys are capitalized; keys are stored exactly as written.
			m_BasicResolvers.Add("visible", new FORMATTvisibleResolver());
			m_BasicResolvers.Add("HorizontalAlignment", new FORMATTHorizontalAlignmentResolver());
			m_CustomDefaultResolver.Add("HorizontalAlignment", new AttAlignDefaultResolver());
			m_BasicResolvers.Add("BackColor", new FORMATTBackColorResolver());
			m_BasicResolvers.Add("BackColorText", new FORMATTBackColorTextResolver());
			m_BasicResolvers.Add("ForeColor", new FORMATTForeColorResolver());
			m_BasicResolvers.Add("ForeColorText", new FORMATTForeColorTextResolver());
			m_BasicResolvers.Add("Fill", new FORMATTFillResolver());
			// Fill is the last key to reuse the shared DataProvider default; it is read from the
			// table long after that entry was added.
			m_CustomDefaultResolver.Add("Fill", m_CustomDefaultResolver["DataProvider"]);
			m_BasicResolvers.Add("BorderStyle", new FORMATTBorderStyleResolver());
			m_BasicResolvers.Add("BorderWidth", new FORMATTBorderWidthResolver());
			m_BasicResolvers.Add("Font", new FORMATTFontResolver());
			// Font has its own default, but the individual font parts below (size, name, bold and
			// so on) are registered only as basic resolvers.
			m_CustomDefaultResolver.Add("Font", new WinAttFontDefaultResolver());
			m_BasicResolvers.Add("FontSize", new FORMATTFontSizeResolver());
			m_BasicResolvers.Add("FontName", new FORMATTFontNameResolver());
			m_BasicResolvers.Add("FontBold", new FORMATTFontBoldResolver());
			m_BasicResolvers.Add("FontItalic", new FORMATTFontItalicResolver());
			m_BasicResolvers.Add("FontUnderline", new FORMATTFontUnderlineResolver());
			m_BasicResolvers.Add("FontStrikethru", new FORMATTFontStrikethruResolver());
			m_BasicResolvers.Add("AutoResize", new FORMATTAutoResizeResolver());
			m_BasicResolvers.Add("Left", new FORMATTLeftResolver());
			m_BasicResolvers.Add("Top", new FORMATTTopResolver());
			m_BasicResolvers.Add("Width", new FORMATTWidthResolver());
			// Width and Height are the only layout keys with default resolvers; Left and Top have
			// basic resolvers only.
			m_CustomDefaultResolver.Add("Width", new FormAttWidthDefaultResolver());
			m_BasicResolvers.Add("Height", new FORMATTHeightResolver());
			m_CustomDefaultResolver.Add("Height", new FormAttHeightDefaultResolver());

			// The context resolver is set after all tables are filled. It holds no reference to
			// them; it only reports the names in its own list.
			m_ContextResolver = new FORMWNDContextResolver();
		}

		/// <summary>
		/// Private nested type, so no code outside this factory can create one; it extends
		/// ContextResolverBase only by supplying the dependency list.
		/// </summary>
		private class FORMWNDContextResolver : ContextResolverBase
		{
			/// <summary>
			/// Returns the same array instance on every call, not a copy, so a caller that changes
			/// an element changes what later calls return.
			/// </summary>
			public override string [] GetDependencies()
			{
				return m_Dependencies;
			}
			/// <summary>
			/// Ten fixed names, set once when the resolver is constructed. None of them is a key
			/// registered in the constructor above.
			/// </summary>
			private string[] m_Dependencies = new string[] 
			{
				"UserMode", "OBJ_TYPE", "OBJ_DATATYPE", "IsEnumerated", "AttCollection", "VarDimsProtected", "AttEditReadonly", "idATTISFORMULA", "GxObjClass", "IsAbstractLayoutControl"
			};
		}
	}
}
