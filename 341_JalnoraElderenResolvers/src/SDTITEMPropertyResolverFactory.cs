/*
 * Builds, once per instance, the lookup tables that map each property name of an SDTITEM to the
 * objects that read it, give its default, check it, show or hide it, decide whether it applies,
 * mark it read-only, and react after it is set. The constructor puts a basic resolver for each
 * property into m_BasicResolvers. It then adds optional custom entries under the same key into the
 * default, valid, visible, applicable, read-only and after-set tables inherited from
 * ResolverFactoryBase. Several entries reuse an instance already stored under another key, so
 * those registrations depend on the order they run in. A nested context resolver, kept in
 * m_ContextResolver, lists the names of outside properties this set depends on.
 */
using System;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers.Handlers;
using Jalnora.Architecture.Common.Resolvers;
using Jalnora.Elderen.Common.Resolvers.Default;
using Jalnora.Elderen.Common.Resolvers.Apply;
using Jalnora.Elderen.Common.Resolvers.Visible;
using Jalnora.Elderen.Common.Resolvers.Readonly;
using Jalnora.Elderen.Common.Collections;
using Jalnora.Common.Helpers.Structure;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Sealed factory whose whole setup happens in its constructor. Apart from the nested context
	/// resolver it declares no members of its own, so lookups go through whatever
	/// ResolverFactoryBase exposes over the tables filled here.
	/// </summary>
	public sealed class SDTITEMPropertyResolverFactory : ResolverFactoryBase
	{
		/// <summary>
		/// Fills the inherited tables in one pass. Registrations in different tables may come in
		/// any order. But a registration that reads an entry back with the indexer, such as
		/// m_CustomDefaultResolver["DataProvider"], must come after the one that stored it. The
		/// lookup runs at that moment and copies whatever reference is there then.
		/// </summary>
		public SDTITEMPropertyResolverFactory()
		{
			//BASIC RESOLVERS
			m_BasicResolvers.Add("Name", new SDTITEMNameResolver());
			// Name gets a validity check but no custom default, so only the accepted values are
			// customised for it.
			m_CustomValidResolver.Add("Name", new AttNameValidResolver());
			m_BasicResolvers.Add("Description", new SDTITEMDescriptionResolver());
			m_CustomDefaultResolver.Add("Description", new ObjectDescriptionResolver());
			// HORIZONTAL_DESCRIPTION and VERTICAL_DESCRIPTION each pair a basic resolver with a
			// default resolver of their own. Neither shares an instance with the other.
			m_BasicResolvers.Add("HORIZONTAL_DESCRIPTION", new SDTITEMHORIZONTAL_DESCRIPTIONResolver());
			m_CustomDefaultResolver.Add("HORIZONTAL_DESCRIPTION", new AttHORIZONTAL_DESCRIPTIONDefaultResolver());
			m_BasicResolvers.Add("VERTICAL_DESCRIPTION", new SDTITEMVERTICAL_DESCRIPTIONResolver());
			m_CustomDefaultResolver.Add("VERTICAL_DESCRIPTION", new AttVERTICAL_DESCRIPTIONDefaultResolver());
			m_BasicResolvers.Add("ContextualTitle", new SDTITEMContextualTitleResolver());
			m_CustomDefaultResolver.Add("ContextualTitle", new ContextualTitleDefaultResolver());
			m_BasicResolvers.Add("ExternalName", new SDTITEMExternalNameResolver());
			m_CustomDefaultResolver.Add("ExternalName", new ExposedNameDefaultResolver());
			m_BasicResolvers.Add("ExternalNamespace", new SDTITEMExternalNamespaceResolver());
			m_CustomDefaultResolver.Add("ExternalNamespace", new ExposedNamespaceDefaultResolver());
			m_BasicResolvers.Add("Formula", new SDTITEMFormulaResolver());
			// The default is stored under idATTISFORMULA, not Formula, so Formula itself has no
			// custom default. The basic resolver for idATTISFORMULA follows just below; because
			// the tables are separate, the order of the two registrations has no effect.
			m_CustomDefaultResolver.Add("idATTISFORMULA", new AttIsFormulaDefaultResolver());
			m_BasicResolvers.Add("idATTISFORMULA", new SDTITEMidATTISFORMULAResolver());
			// From idIsSDControl through OBJ_TYPE most properties get only a basic resolver. The
			// ones that also need a default (AttType, IsEnumerated, RowCount, ColCount) register
			// it first, which is harmless because each table is keyed on its own.
			m_BasicResolvers.Add("idIsSDControl", new SDTITEMidIsSDControlResolver());
			m_BasicResolvers.Add("Key", new SDTITEMKeyResolver());
			m_BasicResolvers.Add("Class", new SDTITEMClassResolver());
			m_BasicResolvers.Add("AttModelId", new SDTITEMAttModelIdResolver());
			m_CustomDefaultResolver.Add("AttType", new EXT_ATT_TYPE_DefaultResolver());
			m_BasicResolvers.Add("AttType", new SDTITEMAttTypeResolver());
			m_CustomDefaultResolver.Add("IsEnumerated", new IsEnumeratedDefaultResolver());
			m_BasicResolvers.Add("IsEnumerated", new SDTITEMIsEnumeratedResolver());
			m_CustomDefaultResolver.Add("RowCount", new WebROW_COUNTDefaultResolver());
			m_BasicResolvers.Add("RowCount", new SDTITEMRowCountResolver());
			m_CustomDefaultResolver.Add("ColCount", new WebCOL_COUNTDefaultResolver());
			m_BasicResolvers.Add("ColCount", new SDTITEMColCountResolver());
			m_BasicResolvers.Add("HelpKeyword", new SDTITEMHelpKeywordResolver());
			m_BasicResolvers.Add("IS_DESIGN", new SDTITEMIS_DESIGNResolver());
			m_BasicResolvers.Add("OBJ_TYPE", new SDTITEMOBJ_TYPEResolver());
			// ALLOWNULL is the first key given a visibility entry. The resolver type is written
			// with its full namespace, which pins the Visible namespace's AllowNullVisibleResolver
			// whatever the other using directives bring in.
			m_CustomVisibleResolver.Add("ALLOWNULL", new Jalnora.Elderen.Common.Resolvers.Visible.AllowNullVisibleResolver());
			m_BasicResolvers.Add("ALLOWNULL", new SDTITEMALLOWNULLResolver());
			// EmptyAsNull carries both a default and a validity check. The value it reports when
			// unset and the values it accepts are decided by two different objects.
			m_BasicResolvers.Add("EmptyAsNull", new SDTITEMEmptyAsNullResolver());
			m_CustomDefaultResolver.Add("EmptyAsNull", new EmptyAsNullDefaultResolver());
			m_CustomValidResolver.Add("EmptyAsNull", new EmptyAsNullValidResolver());
			m_BasicResolvers.Add("id_ATT_EXTERNAL_STORAGE", new SDTITEMid_ATT_EXTERNAL_STORAGEResolver());
			// Visibility of id_ATT_EXTERNAL_STORAGE is decided by
			// UseExternalStorageVisibleResolver; it has no default or validity entry.
			m_CustomVisibleResolver.Add("id_ATT_EXTERNAL_STORAGE", new UseExternalStorageVisibleResolver());
			m_BasicResolvers.Add("ATT_TIMESTAMP", new SDTITEMATT_TIMESTAMPResolver());
			// AttBaseClass and ATTThemeClass get separate defaults but share one applicability
			// object. The AttThemeClassApplyResolver created just below is read back for
			// ATTThemeClass.
			m_CustomDefaultResolver.Add("AttBaseClass", new AttThemeBaseClassDefaultResolver());
			m_CustomApplicableResolver.Add("AttBaseClass", new AttThemeClassApplyResolver());
			m_BasicResolvers.Add("AttBaseClass", new SDTITEMAttBaseClassResolver());
			m_CustomDefaultResolver.Add("ATTThemeClass", new AttThemeClassDefaultResolver());
			// Copies the reference stored for AttBaseClass, so both keys hold the same
			// AttThemeClassApplyResolver instance. This must stay below the AttBaseClass
			// applicability registration; placed earlier, the indexer would run before that key
			// exists.
			m_CustomApplicableResolver.Add("ATTThemeClass", m_CustomApplicableResolver["AttBaseClass"]);
			m_BasicResolvers.Add("ATTThemeClass", new SDTITEMATTThemeClassResolver());
			m_BasicResolvers.Add("idHELPSOURCE", new SDTITEMidHELPSOURCEResolver());
			m_BasicResolvers.Add("VALLEVAN_METADATA", new SDTITEMVALLEVAN_METADATAResolver());
			m_BasicResolvers.Add("OBJECT_METADATA", new SDTITEMOBJECT_METADATAResolver());
			// The DKL_ and AttEdit properties through AttEditDontAssign register basic resolvers
			// only, with no default, validity, visibility or after-set entry.
			m_BasicResolvers.Add("DKL_RIGHT_TRIM", new SDTITEMDKL_RIGHT_TRIMResolver());
			m_BasicResolvers.Add("DKL_ISROWGUID", new SDTITEMDKL_ISROWGUIDResolver());
			m_BasicResolvers.Add("DKL_ENABLE_ATT_AUTH", new SDTITEMDKL_ENABLE_ATT_AUTHResolver());
			m_BasicResolvers.Add("DKL_MIME_TYPE", new SDTITEMDKL_MIME_TYPEResolver());
			m_BasicResolvers.Add("DKL_ENCRYPTION", new SDTITEMDKL_ENCRYPTIONResolver());
			m_BasicResolvers.Add("DKL_CASING", new SDTITEMDKL_CASINGResolver());
			m_BasicResolvers.Add("DKL_ISPASSWORD", new SDTITEMDKL_ISPASSWORDResolver());
			m_BasicResolvers.Add("AttEditNameProtected", new SDTITEMAttEditNameProtectedResolver());
			m_BasicResolvers.Add("IsStandardVariable", new SDTITEMIsStandardVariableResolver());
			m_BasicResolvers.Add("idIsAutoDefinedVariable", new SDTITEMidIsAutoDefinedVariableResolver());
			m_BasicResolvers.Add("AttEditDisableArrays", new SDTITEMAttEditDisableArraysResolver());
			m_BasicResolvers.Add("AttEditNewVariable", new SDTITEMAttEditNewVariableResolver());
			m_BasicResolvers.Add("AttEditDontAssign", new SDTITEMAttEditDontAssignResolver());
			m_BasicResolvers.Add("SuperTypeKey", new SDTITEMSuperTypeKeyResolver());
			// SuperTypeKey gets an after-set handler and no custom default. Whatever setting it
			// changes elsewhere is left to SuperTypeKeyAfterSetHandler.
			m_AfterSetHandlersResolver.Add("SuperTypeKey", new SuperTypeKeyAfterSetHandler());
			m_BasicResolvers.Add("DomainKey", new SDTITEMDomainKeyResolver());
			m_CustomDefaultResolver.Add("DomainKey", new DomainKeyDefaultResolver());
			m_BasicResolvers.Add("AttEnumeratedDomain", new SDTITEMAttEnumeratedDomainResolver());
			// VarBasedOn and idBasedOn each get their own default. idBasedOn also gets a validity
			// check and an after-set handler, giving it four registrations in all.
			m_BasicResolvers.Add("VarBasedOn", new SDTITEMVarBasedOnResolver());
			m_CustomDefaultResolver.Add("VarBasedOn", new VarBasedOnDefaultResolver());
			m_BasicResolvers.Add("idBasedOn", new SDTITEMidBasedOnResolver());
			m_CustomDefaultResolver.Add("idBasedOn", new BasedOnDefaultResolver());
			m_CustomValidResolver.Add("idBasedOn", new BasedOnValidResolver());
			m_AfterSetHandlersResolver.Add("idBasedOn", new BasedOnReferenceAfterSetValueHandler());
			m_BasicResolvers.Add("ATTCUSTOMTYPE", new SDTITEMATTCUSTOMTYPEResolver());
			m_CustomDefaultResolver.Add("ATTCUSTOMTYPE", new AttCustomTypeDefaultResolver());
			m_AfterSetHandlersResolver.Add("ATTCUSTOMTYPE", new AttCustomTypeAfterSetHandler());
			// Type, Length, Decimals, AttMaxLen and AttAvgLen each register an after-set handler,
			// so a change to any of them runs code beyond storing the value. For Type the handler
			// is added before the default; the tables are separate, so that order has no effect.
			m_BasicResolvers.Add("Type", new SDTITEMTypeResolver());
			m_AfterSetHandlersResolver.Add("Type", new AttTypeAfterSetHandler());
			m_CustomDefaultResolver.Add("Type", new AttTypeDefaultResolver());
			// OBJ_DATATYPE has a default resolver but, unlike Type just above, no after-set
			// handler.
			m_CustomDefaultResolver.Add("OBJ_DATATYPE", new OBJ_DATATYPEDefaultResolver());
			m_BasicResolvers.Add("OBJ_DATATYPE", new SDTITEMOBJ_DATATYPEResolver());
			// Length and Decimals are registered in four tables each: basic, default, validity and
			// after-set.
			m_BasicResolvers.Add("Length", new SDTITEMLengthResolver());
			m_CustomDefaultResolver.Add("Length", new AttLengthDefaultResolver());
			m_CustomValidResolver.Add("Length", new AttLengthValidResolver());
			m_AfterSetHandlersResolver.Add("Length", new AttLengthAfterSetHandler());
			m_BasicResolvers.Add("Decimals", new SDTITEMDecimalsResolver());
			m_CustomDefaultResolver.Add("Decimals", new AttDecimalsDefaultResolver());
			m_CustomValidResolver.Add("Decimals", new AttDecimalsValidResolver());
			m_AfterSetHandlersResolver.Add("Decimals", new AttDecimalsAfterSetHandler());
			m_BasicResolvers.Add("AttMaxLen", new SDTITEMAttMaxLenResolver());
			m_CustomDefaultResolver.Add("AttMaxLen", new AttMaxLengthDefaultResolver());
			m_AfterSetHandlersResolver.Add("AttMaxLen", new AttMaxLengthAfterSetHandler());
			m_BasicResolvers.Add("AttAvgLen", new SDTITEMAttAvgLenResolver());
			m_CustomDefaultResolver.Add("AttAvgLen", new AttAvgDefaultResolver());
			m_AfterSetHandlersResolver.Add("AttAvgLen", new AttAvgLengthAfterSetHandler());
			// Signed and idDATEPRECISION have defaults only. idATTEXT and the file, image, video
			// and audio properties after it are basic-only.
			m_BasicResolvers.Add("Signed", new SDTITEMSignedResolver());
			m_CustomDefaultResolver.Add("Signed", new AttSignedDefaultResolver());
			m_BasicResolvers.Add("idDATEPRECISION", new SDTITEMidDATEPRECISIONResolver());
			m_CustomDefaultResolver.Add("idDATEPRECISION", new AttDatePrecisionDefaultResolver());
			m_BasicResolvers.Add("idATTEXT", new SDTITEMidATTEXTResolver());
			m_BasicResolvers.Add("AttFileTypeAtt", new SDTITEMAttFileTypeAttResolver());
			m_BasicResolvers.Add("AttFileNameAtt", new SDTITEMAttFileNameAttResolver());
			m_BasicResolvers.Add("TypeImageName", new SDTITEMTypeImageNameResolver());
			m_BasicResolvers.Add("TypeImageType", new SDTITEMTypeImageTypeResolver());
			m_BasicResolvers.Add("TypeImageURI", new SDTITEMTypeImageURIResolver());
			m_BasicResolvers.Add("TypeImageWidth", new SDTITEMTypeImageWidthResolver());
			m_BasicResolvers.Add("TypeImageHeight", new SDTITEMTypeImageHeightResolver());
			m_BasicResolvers.Add("TypeFileSize", new SDTITEMTypeFileSizeResolver());
			m_BasicResolvers.Add("TypeVideoName", new SDTITEMTypeVideoNameResolver());
			m_BasicResolvers.Add("TypeVideoType", new SDTITEMTypeVideoTypeResolver());
			m_BasicResolvers.Add("TypeVideoURI", new SDTITEMTypeVideoURIResolver());
			m_BasicResolvers.Add("TypeAudioName", new SDTITEMTypeAudioNameResolver());
			m_BasicResolvers.Add("TypeAudioType", new SDTITEMTypeAudioTypeResolver());
			m_BasicResolvers.Add("TypeAudioURI", new SDTITEMTypeAudioURIResolver());
			m_BasicResolvers.Add("TypeFileName", new SDTITEMTypeFileNameResolver());
			m_BasicResolvers.Add("TypeFileURI", new SDTITEMTypeFileURIResolver());
			// IDEnumDefinedValues gets validity, default and after-set entries. EnumCompatibility
			// and ControlTypeCompatibility, registered right after it, are basic-only.
			m_BasicResolvers.Add("IDEnumDefinedValues", new SDTITEMIDEnumDefinedValuesResolver());
			m_CustomValidResolver.Add("IDEnumDefinedValues", new EnumValuesValidResolver());
			m_CustomDefaultResolver.Add("IDEnumDefinedValues", new EnumValuesDefaultResolver());
			m_AfterSetHandlersResolver.Add("IDEnumDefinedValues", new EnumValuesAfterSetHandler());
			m_BasicResolvers.Add("EnumCompatibility", new SDTITEMEnumCompatibilityResolver());
			m_BasicResolvers.Add("ControlTypeCompatibility", new SDTITEMControlTypeCompatibilityResolver());
			// AttCollection is registered in five tables: basic, default, validity, read-only and
			// applicability. Its IsGenericApplyResolver instance is reused further down for
			// ATT_INITIAL_VALUE.
			m_BasicResolvers.Add("AttCollection", new SDTITEMAttCollectionResolver());
			m_CustomDefaultResolver.Add("AttCollection", new AttCollectionDefaultResolver());
			m_CustomValidResolver.Add("AttCollection", new AttCollectionValidResolver());
			// The read-only table receives only two entries in this constructor: this one for
			// AttCollection and the one for AttValueRange.
			m_CustomReadOnlyResolver.Add("AttCollection", new AttCollectionReadonlyResolver());
			m_CustomApplicableResolver.Add("AttCollection", new IsGenericApplyResolver());
			// AUTONUMBER and its START, STEP and FORREPLICATION settings each get a default
			// resolver of their own; AUTOGENERATE_GUID gets none.
			m_BasicResolvers.Add("AUTOGENERATE_GUID", new SDTITEMAUTOGENERATE_GUIDResolver());
			m_BasicResolvers.Add("AUTONUMBER", new SDTITEMAUTONUMBERResolver());
			m_CustomDefaultResolver.Add("AUTONUMBER", new AttAUTONUMBERDefaultResolver());
			m_BasicResolvers.Add("AUTONUMBER_START", new SDTITEMAUTONUMBER_STARTResolver());
			m_CustomDefaultResolver.Add("AUTONUMBER_START", new AttAUTONUMBER_STARTDefaultResolver());
			m_BasicResolvers.Add("AUTONUMBER_STEP", new SDTITEMAUTONUMBER_STEPResolver());
			m_CustomDefaultResolver.Add("AUTONUMBER_STEP", new AttAUTONUMBER_STEPDefaultResolver());
			m_BasicResolvers.Add("AUTONUMBER_FORREPLICATION", new SDTITEMAUTONUMBER_FORREPLICATIONResolver());
			m_CustomDefaultResolver.Add("AUTONUMBER_FORREPLICATION", new AttAUTONUMBER_FORREPLICATIONDefaultResolver());
			m_BasicResolvers.Add("AttSubtype", new SDTITEMAttSubtypeResolver());
			// HAS_DOMAIN and IS_SUBTYPE register their default before the basic resolver, and
			// HAS_DOMAIN is validated as well.
			m_CustomDefaultResolver.Add("HAS_DOMAIN", new AttHasDomainDefaultResolver());
			m_CustomValidResolver.Add("HAS_DOMAIN", new AttHasDomainValidResolver());
			m_BasicResolvers.Add("HAS_DOMAIN", new SDTITEMHAS_DOMAINResolver());
			m_CustomDefaultResolver.Add("IS_SUBTYPE", new AttIsSubtypeDefaultResolver());
			m_BasicResolvers.Add("IS_SUBTYPE", new SDTITEMIS_SUBTYPEResolver());
			// AttNumDim has a visibility entry as well as its default. AttRows and AttCols have
			// defaults only.
			m_BasicResolvers.Add("AttNumDim", new SDTITEMAttNumDimResolver());
			m_CustomDefaultResolver.Add("AttNumDim", new DimensionsDefaultResolver());
			m_CustomVisibleResolver.Add("AttNumDim", new DimensionsVisibleResolver());
			m_BasicResolvers.Add("AttRows", new SDTITEMAttRowsResolver());
			m_CustomDefaultResolver.Add("AttRows", new AttRowsDefaultResolver());
			m_BasicResolvers.Add("AttCols", new SDTITEMAttColsResolver());
			m_CustomDefaultResolver.Add("AttCols", new AttColsDefaultResolver());
			m_CustomDefaultResolver.Add("DataTypeString", new DataTypeStringDefaultResolver());
			m_BasicResolvers.Add("DataTypeString", new SDTITEMDataTypeStringResolver());
			m_BasicResolvers.Add("ATT_INITIAL_VALUE", new SDTITEMATT_INITIAL_VALUEResolver());
			m_CustomDefaultResolver.Add("ATT_INITIAL_VALUE", new InitialValueDefaultResolver());
			// Reuses the IsGenericApplyResolver stored for AttCollection, so applicability of
			// ATT_INITIAL_VALUE is judged by that same object. This depends on AttCollection
			// having been registered further up.
			m_CustomApplicableResolver.Add("ATT_INITIAL_VALUE", m_CustomApplicableResolver["AttCollection"]);
			m_BasicResolvers.Add("DB_NLS_SUPPORT", new SDTITEMDB_NLS_SUPPORTResolver());
			m_CustomDefaultResolver.Add("DB_NLS_SUPPORT", new NLSDefaultResolver());
			m_BasicResolvers.Add("AttValueRange", new SDTITEMAttValueRangeResolver());
			m_CustomDefaultResolver.Add("AttValueRange", new ValueRangeDefaultResolver());
			// AttValueRange combines a default, a read-only check and a validity check.
			m_CustomReadOnlyResolver.Add("AttValueRange", new ValueRangeReadonlyResolver());
			m_CustomValidResolver.Add("AttValueRange", new ValueRangeValidResolver());
			m_BasicResolvers.Add("AttRegEx", new SDTITEMAttRegExResolver());
			m_CustomDefaultResolver.Add("AttRegEx", new RegExDefaultResolver());
			m_CustomValidResolver.Add("AttRegEx", new RegExValidResolver());
			// AttValidationFailedMsg gets a default and a visibility resolver. AttRegEx, just
			// above, gets default and validity entries.
			m_BasicResolvers.Add("AttValidationFailedMsg", new SDTITEMAttValidationFailedMsgResolver());
			m_CustomDefaultResolver.Add("AttValidationFailedMsg", new ValidateFailMessageDefaultResolver());
			m_CustomVisibleResolver.Add("AttValidationFailedMsg", new ValidateFailMessageVisibleResolver());
			// idNUMNUMBERS, idTHOUSANDSEP, idNUMPREFIX and idCHARCASE are basic-only. idDATEFORMAT
			// below gets both a default and a validity check.
			m_BasicResolvers.Add("idNUMNUMBERS", new SDTITEMidNUMNUMBERSResolver());
			m_BasicResolvers.Add("idTHOUSANDSEP", new SDTITEMidTHOUSANDSEPResolver());
			m_BasicResolvers.Add("idNUMPREFIX", new SDTITEMidNUMPREFIXResolver());
			m_BasicResolvers.Add("idCHARCASE", new SDTITEMidCHARCASEResolver());
			m_BasicResolvers.Add("idDATEFORMAT", new SDTITEMidDATEFORMATResolver());
			m_CustomDefaultResolver.Add("idDATEFORMAT", new DateFormatDefaultResolver());
			m_CustomValidResolver.Add("idDATEFORMAT", new DateFormatValidResolver());
			m_BasicResolvers.Add("idHOURFORMAT", new SDTITEMidHOURFORMATResolver());
			m_CustomDefaultResolver.Add("idHOURFORMAT", new AttHourFormatDefaultResolver());
			m_BasicResolvers.Add("ATT_PICTURE", new SDTITEMATT_PICTUREResolver());
			m_CustomDefaultResolver.Add("ATT_PICTURE", new AttPictureDefaultResolver());
			// ControlType has default, after-set and validity entries. Each IsUserControl flag
			// that follows pairs its basic resolver with a default of its own.
			m_BasicResolvers.Add("ControlType", new SDTITEMControlTypeResolver());
			m_CustomDefaultResolver.Add("ControlType", new ControlTypeDefaultResolver());
			m_AfterSetHandlersResolver.Add("ControlType", new ControlTypeAfterSetValueHandler());
			m_CustomValidResolver.Add("ControlType", new AttControlTypeValidResolver());
			m_BasicResolvers.Add("IsUserControl", new SDTITEMIsUserControlResolver());
			m_CustomDefaultResolver.Add("IsUserControl", new IsUserControlDefaultResolver());
			m_BasicResolvers.Add("IsUserControlWithFixedValues", new SDTITEMIsUserControlWithFixedValuesResolver());
			m_CustomDefaultResolver.Add("IsUserControlWithFixedValues", new IsUserControlWithFixedValuesDefaultResolver());
			m_BasicResolvers.Add("IsUserControlWithDynamicValues", new SDTITEMIsUserControlWithDynamicValuesResolver());
			m_CustomDefaultResolver.Add("IsUserControlWithDynamicValues", new IsUserControlWithDynamicValuesDefaultResolver());
			m_BasicResolvers.Add("IsUserControlWithCustomValues", new SDTITEMIsUserControlWithCustomValuesResolver());
			m_CustomDefaultResolver.Add("IsUserControlWithCustomValues", new IsUserControlWithCustomValuesDefaultResolver());
			m_BasicResolvers.Add("InputType", new SDTITEMInputTypeResolver());
			m_CustomDefaultResolver.Add("InputType", new InputTypeDefaultResolver());
			// DataSourceFrom gets a new validity resolver, and DataSourceFromEdit reuses that same
			// instance just below.
			m_BasicResolvers.Add("DataSourceFrom", new SDTITEMDataSourceFromResolver());
			m_CustomValidResolver.Add("DataSourceFrom", new DataSourceFromValidResolver());
			m_CustomDefaultResolver.Add("DataSourceFrom", new DataSourceFromDynComboDefaultResolver());
			m_BasicResolvers.Add("DataSourceFromEdit", new SDTITEMDataSourceFromEditResolver());
			// Reads back the DataSourceFrom validity resolver, so both keys share one
			// DataSourceFromValidResolver while keeping separate defaults. It must follow the
			// DataSourceFrom registration.
			m_CustomValidResolver.Add("DataSourceFromEdit", m_CustomValidResolver["DataSourceFrom"]);
			m_CustomDefaultResolver.Add("DataSourceFromEdit", new DataSourceFromEditDefaultResolver());
			m_BasicResolvers.Add("DataProvider", new SDTITEMDataProviderResolver());
			// AttControlInheritDefaultResolver, stored here under DataProvider, is the default
			// object reused most in this constructor. The Edit and Parameters variants,
			// ControlItemDescription, GetDescriptionByKeyProcedure and its parameters,
			// FilterOperator, MaxItems, the sort, case, direction and title settings, the
			// empty-item settings, NotifyContextChange, MaximumUploadSize, the zoom and copy
			// settings, Fill, both colors, Font and TooltipText all copy this reference.
			m_CustomDefaultResolver.Add("DataProvider", new AttControlInheritDefaultResolver());
			m_BasicResolvers.Add("DataProviderEdit", new SDTITEMDataProviderEditResolver());
			// Copies the reference rather than creating a new AttControlInheritDefaultResolver, so
			// DataProvider and DataProviderEdit use one instance. If the DataProvider entry were
			// later replaced in the table, keys that had already copied it would keep the old
			// object.
			m_CustomDefaultResolver.Add("DataProviderEdit", m_CustomDefaultResolver["DataProvider"]);
			m_BasicResolvers.Add("DataProviderParameters", new SDTITEMDataProviderParametersResolver());
			m_CustomDefaultResolver.Add("DataProviderParameters", m_CustomDefaultResolver["DataProvider"]);
			m_BasicResolvers.Add("DataProviderParametersEdit", new SDTITEMDataProviderParametersEditResolver());
			m_CustomDefaultResolver.Add("DataProviderParametersEdit", m_CustomDefaultResolver["DataProvider"]);
			// ControlValues gets a default and a validity check; ControlItemValues gets only a
			// default.
			m_BasicResolvers.Add("ControlValues", new SDTITEMControlValuesResolver());
			m_CustomDefaultResolver.Add("ControlValues", new ControlValuesDefaultResolver());
			m_CustomValidResolver.Add("ControlValues", new ControlValuesValidResolver());
			m_BasicResolvers.Add("ControlItemValues", new SDTITEMControlItemValuesResolver());
			m_CustomDefaultResolver.Add("ControlItemValues", new ItemValuesDefaultResolver());
			// Each DPItem FieldSpecifier key, plain and Edit, gets its own default and validity
			// resolver. The plain keys use the DynCombo classes and the Edit keys use the Edit
			// classes, so no instance is shared among these four.
			m_BasicResolvers.Add("DPItemValuesFieldSpecifier", new SDTITEMDPItemValuesFieldSpecifierResolver());
			m_CustomDefaultResolver.Add("DPItemValuesFieldSpecifier", new DataProviderDynComboItemValuesDefaultResolver());
			m_CustomValidResolver.Add("DPItemValuesFieldSpecifier", new DataProviderDynComboItemValuesValidResolver());
			m_BasicResolvers.Add("DPItemValuesFieldSpecifierEdit", new SDTITEMDPItemValuesFieldSpecifierEditResolver());
			m_CustomDefaultResolver.Add("DPItemValuesFieldSpecifierEdit", new DataProviderEditItemValuesDefaultResolver());
			m_CustomValidResolver.Add("DPItemValuesFieldSpecifierEdit", new DataProviderEditItemValuesValidResolver());
			m_BasicResolvers.Add("DPItemDescriptionFieldSpecifier", new SDTITEMDPItemDescriptionFieldSpecifierResolver());
			m_CustomDefaultResolver.Add("DPItemDescriptionFieldSpecifier", new DataProviderDynComboItemDescriptionsDefaultResolver());
			m_CustomValidResolver.Add("DPItemDescriptionFieldSpecifier", new DataProviderDynComboItemDescriptionsValidResolver());
			m_BasicResolvers.Add("DPItemDescriptionFieldSpecifierEdit", new SDTITEMDPItemDescriptionFieldSpecifierEditResolver());
			m_CustomDefaultResolver.Add("DPItemDescriptionFieldSpecifierEdit", new DataProviderEditItemDescriptionsDefaultResolver());
			m_CustomValidResolver.Add("DPItemDescriptionFieldSpecifierEdit", new DataProviderEditItemDescriptionsValidResolver());
			m_BasicResolvers.Add("ControlItemDescription", new SDTITEMControlItemDescriptionResolver());
			// ControlItemDescription takes its default from the shared DataProvider instance
			// rather than from a resolver of its own.
			m_CustomDefaultResolver.Add("ControlItemDescription", m_CustomDefaultResolver["DataProvider"]);
			m_BasicResolvers.Add("EditAutocomplete", new SDTITEMEditAutocompleteResolver());
			m_CustomDefaultResolver.Add("EditAutocomplete", new SuggestDefaultResolver());
			m_CustomValidResolver.Add("EditAutocomplete", new SuggestValidResolver());
			// EditAutocomplete is registered in four tables, including applicability through
			// SuggestApplyResolver.
			m_CustomApplicableResolver.Add("EditAutocomplete", new SuggestApplyResolver());
			m_BasicResolvers.Add("GetDescriptionByKeyProcedure", new SDTITEMGetDescriptionByKeyProcedureResolver());
			// GetDescByKeyProcApplyResolver is created here and read back for
			// GetDescriptionByKeyProcedureParameters. As a result, the procedure and its
			// parameters are judged applicable by one object.
			m_CustomApplicableResolver.Add("GetDescriptionByKeyProcedure", new GetDescByKeyProcApplyResolver());
			m_CustomDefaultResolver.Add("GetDescriptionByKeyProcedure", m_CustomDefaultResolver["DataProvider"]);
			m_BasicResolvers.Add("GetDescriptionByKeyProcedureParameters", new SDTITEMGetDescriptionByKeyProcedureParametersResolver());
			// Reads the applicability entry just stored for GetDescriptionByKeyProcedure, so the
			// two registrations must keep this order.
			m_CustomApplicableResolver.Add("GetDescriptionByKeyProcedureParameters", m_CustomApplicableResolver["GetDescriptionByKeyProcedure"]);
			m_CustomDefaultResolver.Add("GetDescriptionByKeyProcedureParameters", m_CustomDefaultResolver["DataProvider"]);
			// From FilterOperator through ControlTitle, each key has its basic resolver plus the
			// shared DataProvider default, and nothing else.
			m_BasicResolvers.Add("FilterOperator", new SDTITEMFilterOperatorResolver());
			m_CustomDefaultResolver.Add("FilterOperator", m_CustomDefaultResolver["DataProvider"]);
			m_BasicResolvers.Add("MaxItems", new SDTITEMMaxItemsResolver());
			m_CustomDefaultResolver.Add("MaxItems", m_CustomDefaultResolver["DataProvider"]);
			m_BasicResolvers.Add("ControlSortDescription", new SDTITEMControlSortDescriptionResolver());
			m_CustomDefaultResolver.Add("ControlSortDescription", m_CustomDefaultResolver["DataProvider"]);
			m_BasicResolvers.Add("CaseSensitive", new SDTITEMCaseSensitiveResolver());
			m_CustomDefaultResolver.Add("CaseSensitive", m_CustomDefaultResolver["DataProvider"]);
			m_BasicResolvers.Add("ControlDirection", new SDTITEMControlDirectionResolver());
			m_CustomDefaultResolver.Add("ControlDirection", m_CustomDefaultResolver["DataProvider"]);
			m_BasicResolvers.Add("ControlTitle", new SDTITEMControlTitleResolver());
			m_CustomDefaultResolver.Add("ControlTitle", m_CustomDefaultResolver["DataProvider"]);
			// ControlCheckValue and ControlUnCheckValue get different defaults.
			// ControlUnCheckValue, however, reuses the CheckedUncheckedValueValidResolver created
			// here.
			m_BasicResolvers.Add("ControlCheckValue", new SDTITEMControlCheckValueResolver());
			m_CustomDefaultResolver.Add("ControlCheckValue", new CheckedValueDefaultResolver());
			m_CustomValidResolver.Add("ControlCheckValue", new CheckedUncheckedValueValidResolver());
			m_BasicResolvers.Add("ControlUnCheckValue", new SDTITEMControlUnCheckValueResolver());
			m_CustomDefaultResolver.Add("ControlUnCheckValue", new UncheckedValueDefaultResolver());
			// Shares the validity object with ControlCheckValue, so checked and unchecked values
			// go through one instance. It depends on the ControlCheckValue entry above.
			m_CustomValidResolver.Add("ControlUnCheckValue", m_CustomValidResolver["ControlCheckValue"]);
			m_BasicResolvers.Add("ControlWhere", new SDTITEMControlWhereResolver());
			m_CustomDefaultResolver.Add("ControlWhere", new ControlWhereDefaultResolver());
			m_BasicResolvers.Add("ControlRestrictedBy", new SDTITEMControlRestrictedByResolver());
			m_CustomDefaultResolver.Add("ControlRestrictedBy", new ControlRestrictedByDefaultResolver());
			m_BasicResolvers.Add("count", new SDTITEMcountResolver());
			m_BasicResolvers.Add("AddEmptyItem", new SDTITEMAddEmptyItemResolver());
			m_CustomDefaultResolver.Add("AddEmptyItem", m_CustomDefaultResolver["DataProvider"]);
			m_BasicResolvers.Add("EmptyItemText", new SDTITEMEmptyItemTextResolver());
			m_CustomDefaultResolver.Add("EmptyItemText", m_CustomDefaultResolver["DataProvider"]);
			// AutoCorrection has a default only; AutoCapitalization adds an applicability resolver
			// as well.
			m_BasicResolvers.Add("AutoCorrection", new SDTITEMAutoCorrectionResolver());
			m_CustomDefaultResolver.Add("AutoCorrection", new AutoCorrectionDefaultResolver());
			m_BasicResolvers.Add("AutoCapitalization", new SDTITEMAutoCapitalizationResolver());
			m_CustomApplicableResolver.Add("AutoCapitalization", new AutoCapitalizationApplyResolver());
			m_CustomDefaultResolver.Add("AutoCapitalization", new AutoCapitalizationDefaultResolver());
			m_BasicResolvers.Add("NotifyContextChange", new SDTITEMNotifyContextChangeResolver());
			m_CustomDefaultResolver.Add("NotifyContextChange", m_CustomDefaultResolver["DataProvider"]);
			m_BasicResolvers.Add("MaximumUploadSize", new SDTITEMMaximumUploadSizeResolver());
			m_CustomDefaultResolver.Add("MaximumUploadSize", m_CustomDefaultResolver["DataProvider"]);
			m_BasicResolvers.Add("EnableZoom", new SDTITEMEnableZoomResolver());
			m_CustomDefaultResolver.Add("EnableZoom", m_CustomDefaultResolver["DataProvider"]);
			m_BasicResolvers.Add("MaxZoom", new SDTITEMMaxZoomResolver());
			m_CustomDefaultResolver.Add("MaxZoom", m_CustomDefaultResolver["DataProvider"]);
			m_BasicResolvers.Add("MaxZoomRel", new SDTITEMMaxZoomRelResolver());
			m_CustomDefaultResolver.Add("MaxZoomRel", m_CustomDefaultResolver["DataProvider"]);
			m_BasicResolvers.Add("ZoomOutsideControl", new SDTITEMZoomOutsideControlResolver());
			m_CustomDefaultResolver.Add("ZoomOutsideControl", m_CustomDefaultResolver["DataProvider"]);
			m_BasicResolvers.Add("EnableCopy", new SDTITEMEnableCopyResolver());
			m_CustomDefaultResolver.Add("EnableCopy", m_CustomDefaultResolver["DataProvider"]);
			// idEnterKeyCaption has an applicability entry but no default. idEnterEvent and
			// idDisplaysKeyboardOnFocus are basic-only.
			m_BasicResolvers.Add("idEnterKeyCaption", new SDTITEMidEnterKeyCaptionResolver());
			m_CustomApplicableResolver.Add("idEnterKeyCaption", new EnterIsUserEventApplyResolver());
			m_BasicResolvers.Add("idEnterEvent", new SDTITEMidEnterEventResolver());
			m_BasicResolvers.Add("idDisplaysKeyboardOnFocus", new SDTITEMidDisplaysKeyboardOnFocusResolver());
			// Autocomplete, a separate key from EditAutocomplete above, defaults through
			// InputHistoryDefaultResolver.
			m_BasicResolvers.Add("Autocomplete", new SDTITEMAutocompleteResolver());
			m_CustomDefaultResolver.Add("Autocomplete", new InputHistoryDefaultResolver());
			m_BasicResolvers.Add("IsPassword", new SDTITEMIsPasswordResolver());
			m_CustomDefaultResolver.Add("IsPassword", new IsPasswordDefaultResolver());
			m_BasicResolvers.Add("idEnableShowPasswordHint", new SDTITEMidEnableShowPasswordHintResolver());
			m_CustomDefaultResolver.Add("idEnableShowPasswordHint", new EnableShowPasswordDefaultResolver());
			m_BasicResolvers.Add("AttWidthScale", new SDTITEMAttWidthScaleResolver());
			m_BasicResolvers.Add("PROP_BLOB_DISPLAY", new SDTITEMPROP_BLOB_DISPLAYResolver());
			m_BasicResolvers.Add("PROP_BLOB_CONTENTTYPE", new SDTITEMPROP_BLOB_CONTENTTYPEResolver());
			// AutoResize pairs a default with an after-set handler, the last after-set
			// registration in the constructor.
			m_BasicResolvers.Add("AutoResize", new SDTITEMAutoResizeResolver());
			m_CustomDefaultResolver.Add("AutoResize", new AttAutoResizeDefaultResolver());
			m_AfterSetHandlersResolver.Add("AutoResize", new AttAutoResizeAfterSetValueHandler());
			// GxWidth and GxHeight have defaults of their own. Fill, BackColor, ForeColor and Font
			// then go back to the shared DataProvider default.
			m_BasicResolvers.Add("GxWidth", new SDTITEMGxWidthResolver());
			m_CustomDefaultResolver.Add("GxWidth", new AttWidthDefaultResolver());
			m_BasicResolvers.Add("GxHeight", new SDTITEMGxHeightResolver());
			m_CustomDefaultResolver.Add("GxHeight", new AttHeightDefaultResolver());
			m_BasicResolvers.Add("Fill", new SDTITEMFillResolver());
			m_CustomDefaultResolver.Add("Fill", m_CustomDefaultResolver["DataProvider"]);
			m_BasicResolvers.Add("BackColor", new SDTITEMBackColorResolver());
			m_CustomDefaultResolver.Add("BackColor", m_CustomDefaultResolver["DataProvider"]);
			m_BasicResolvers.Add("ForeColor", new SDTITEMForeColorResolver());
			m_CustomDefaultResolver.Add("ForeColor", m_CustomDefaultResolver["DataProvider"]);
			m_BasicResolvers.Add("Font", new SDTITEMFontResolver());
			m_CustomDefaultResolver.Add("Font", m_CustomDefaultResolver["DataProvider"]);
			// HorizontalAlignment, GxFormat and invitemsg each get a dedicated default, while
			// TooltipText between them uses the shared one.
			m_BasicResolvers.Add("HorizontalAlignment", new SDTITEMHorizontalAlignmentResolver());
			m_CustomDefaultResolver.Add("HorizontalAlignment", new AttAlignDefaultResolver());
			m_BasicResolvers.Add("GxFormat", new SDTITEMGxFormatResolver());
			m_CustomDefaultResolver.Add("GxFormat", new AttFormatDefaultResolver());
			m_BasicResolvers.Add("TooltipText", new SDTITEMTooltipTextResolver());
			m_CustomDefaultResolver.Add("TooltipText", m_CustomDefaultResolver["DataProvider"]);
			m_BasicResolvers.Add("invitemsg", new SDTITEMinvitemsgResolver());
			m_CustomDefaultResolver.Add("invitemsg", new InviteMessageDefaultResolver());
			m_BasicResolvers.Add("PROP_ATT_DOWNLOAD_OFFLINE", new SDTITEMPROP_ATT_DOWNLOAD_OFFLINEResolver());
			// idVarServiceExtName has a visibility resolver, the last visibility entry registered
			// here.
			m_CustomVisibleResolver.Add("idVarServiceExtName", new VarServiceExtNameVisibleResolver());
			m_BasicResolvers.Add("idVarServiceExtName", new SDTITEMidVarServiceExtNameResolver());
			// idCollectionItemName defaults through SdtCollectionItemNameDefaultResolver, and
			// SdtItemXmlType below is validated by XmlTypeValidResolver.
			m_BasicResolvers.Add("idCollectionItemName", new SDTITEMidCollectionItemNameResolver());
			m_CustomDefaultResolver.Add("idCollectionItemName", new SdtCollectionItemNameDefaultResolver());
			m_BasicResolvers.Add("SdtItemXmlType", new SDTITEMSdtItemXmlTypeResolver());
			m_CustomValidResolver.Add("SdtItemXmlType", new XmlTypeValidResolver());
			m_BasicResolvers.Add("idXmlName", new SDTITEMidXmlNameResolver());
			m_BasicResolvers.Add("idXmlCollectionItemName", new SDTITEMidXmlCollectionItemNameResolver());
			m_BasicResolvers.Add("idXmlNamespace", new SDTITEMidXmlNamespaceResolver());
			m_BasicResolvers.Add("soaptype", new SDTITEMsoaptypeResolver());
			// idXmlInclude and idJsonInclude register their default before the basic resolver.
			// Among the remaining XML and JSON keys, only idXmlDateSerialization also gets a
			// default.
			m_CustomDefaultResolver.Add("idXmlInclude", new XmlNullSerializationDefaultResolver());
			m_BasicResolvers.Add("idXmlInclude", new SDTITEMidXmlIncludeResolver());
			m_BasicResolvers.Add("idWRAPPEDCOLLECTION", new SDTITEMidWRAPPEDCOLLECTIONResolver());
			m_BasicResolvers.Add("idXmlDateSerialization", new SDTITEMidXmlDateSerializationResolver());
			m_CustomDefaultResolver.Add("idXmlDateSerialization", new XmlDateSerializationDefaultResolver());
			m_BasicResolvers.Add("idJsonName", new SDTITEMidJsonNameResolver());
			m_CustomDefaultResolver.Add("idJsonInclude", new JsonNullSerializationDefaultResolver());
			m_BasicResolvers.Add("idJsonInclude", new SDTITEMidJsonIncludeResolver());
			m_BasicResolvers.Add("idWRAPPEDJSONCOLLECTION", new SDTITEMidWRAPPEDJSONCOLLECTIONResolver());

			// Assigned after all tables are filled; each factory instance gets its own
			// SDTITEMContextResolver.
			m_ContextResolver = new SDTITEMContextResolver();
		}

		/// <summary>
		/// Private context resolver that overrides only GetDependencies; everything else comes from
		/// ContextResolverBase.
		/// </summary>
		private class SDTITEMContextResolver : ContextResolverBase
		{
			/// <summary>
			/// Eight property names, none of which is a key in any table this factory fills.
			/// </summary>
			private string[] m_Dependencies = new string[] { "AttEditReadonly", "UserMode", "VarDimsProtected", "FormType", "GxObjClass", "ReadOnly", "IsAbstractLayoutControl", "isAttribute"};

			/// <summary>
			/// Returns the field itself, so every call gets the same array instance, not a copy.
			/// </summary>
			public override string[] GetDependencies()
			{
				return m_Dependencies;
			}
		}
	}
}
