/*
 * Fills the keyed resolver tables that ResolverFactoryBase exposes, one key string per property of
 * an ATT object, and then installs a context resolver. All the work happens in the constructor.
 * Each key gets a basic resolver in m_BasicResolvers, and some keys also get entries in the tables
 * named for defaults, validity, visibility, applicability, read-only state and after-set handling.
 * Several keys share a single resolver instance because a later line reads an earlier entry back
 * out of its table, so those lines depend on registration order. The nested context resolver only
 * reports a fixed list of dependency names.
 */
using System;
using Jalnora.Architecture.Common.Resolvers;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common.Resolvers.Apply;
using Jalnora.Elderen.Common.Resolvers.Default;
using Jalnora.Elderen.Common.Resolvers.Visible;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers.Handlers;

namespace Jalnora.Elderen.Resolvers
{
  	/// <summary>
  	/// Sealed, so no subclass can add, replace or drop registrations. The factory's contents are
  	/// exactly what the constructor below writes.
  	/// </summary>
  	public sealed class ATTPropertyResolverFactory : ResolverFactoryBase
  	{
    	/// <summary>
    	/// Each new factory creates fresh resolver objects, so two factories never share an
    	/// instance. Within one factory, the lines that read back an existing entry make several
    	/// keys share one object.
    	/// </summary>
    	public ATTPropertyResolverFactory()
    	{
			/* Name */
			m_BasicResolvers.Add("Name", new ATTNameResolver());
			// Name has a validity entry but no default entry. A default lookup for this key finds
			// nothing in m_CustomDefaultResolver and is left to the base class.
			m_CustomValidResolver.Add("Name", new AttNameValidResolver());
			
			// Description
			m_BasicResolvers.Add("Description", new ATTDescriptionResolver());
			// The pattern repeats throughout: an ATT-prefixed basic resolver plus optional extra
			// entries in other tables, all under the same key string. A misspelt key in any one
			// Add call would detach that entry from its property.
			m_CustomDefaultResolver.Add("Description", new ObjectDescriptionResolver());
			
			/* HORIZONTAL_DESCRIPTION */
			m_BasicResolvers.Add("HORIZONTAL_DESCRIPTION", new ATTHORIZONTAL_DESCRIPTIONResolver());
			// The horizontal and vertical description keys get one default resolver object each,
			// not one shared object.
			m_CustomDefaultResolver.Add("HORIZONTAL_DESCRIPTION", new AttHORIZONTAL_DESCRIPTIONDefaultResolver());
			
			/* VERTICAL_DESCRIPTION */
			m_BasicResolvers.Add("VERTICAL_DESCRIPTION", new ATTVERTICAL_DESCRIPTIONResolver());
			m_CustomDefaultResolver.Add("VERTICAL_DESCRIPTION", new AttVERTICAL_DESCRIPTIONDefaultResolver());

			/* ContextualTitle */
			m_BasicResolvers.Add("ContextualTitle", new ATTContextualTitleResolver());
			// The default resolver names here do not follow the key names (ContextualTitle,
			// ExternalName, ExternalNamespace), so search by key string, not by class name, to
			// find what serves a property.
			m_CustomDefaultResolver.Add("ContextualTitle", new ContextualTitleDefaultResolver());
			
			// ExternalName
			m_BasicResolvers.Add("ExternalName", new ATTExternalNameResolver());
			m_CustomDefaultResolver.Add("ExternalName", new ExposedNameDefaultResolver());
			
			/* ExternalNamespace */
			m_BasicResolvers.Add("ExternalNamespace", new ATTExternalNamespaceResolver());
      		m_CustomDefaultResolver.Add("ExternalNamespace", new ExposedNamespaceDefaultResolver());
			
			
			/* Formula */
			m_BasicResolvers.Add("Formula", new ATTFormulaResolver());
      		// The default for idATTISFORMULA is added before its basic resolver, and nothing
      		// breaks. Add calls into different tables are independent of each other; only the
      		// lines that read a table through its indexer depend on order.
      		m_CustomDefaultResolver.Add("idATTISFORMULA", new AttIsFormulaDefaultResolver());
			// The Formula heading covers two keys. Formula itself has only a basic resolver, while
			// idATTISFORMULA also has a default entry.
			m_BasicResolvers.Add("idATTISFORMULA", new ATTidATTISFORMULAResolver());
			
			
			/* idIsSDControl */
			m_BasicResolvers.Add("idIsSDControl", new ATTidIsSDControlResolver());
			
			//Key
			m_BasicResolvers.Add("Key", new ATTKeyResolver());

			//Class
			m_BasicResolvers.Add("Class", new ATTClassResolver());
			
			/* AttModelId */
			m_BasicResolvers.Add("AttModelId", new ATTAttModelIdResolver());
			// The AttModelId heading also groups AttType and IsEnumerated, and both have their own
			// defaults. Heading comments do not always name every key beneath them.
			m_CustomDefaultResolver.Add("AttType", new EXT_ATT_TYPE_DefaultResolver());
			m_BasicResolvers.Add("AttType", new ATTAttTypeResolver());
			// IsEnumerated's default is registered just before its basic resolver, in the same
			// default-then-basic order as AttType and the RowCount and ColCount pairs below.
			m_CustomDefaultResolver.Add("IsEnumerated", new IsEnumeratedDefaultResolver());
      		m_BasicResolvers.Add("IsEnumerated", new ATTIsEnumeratedResolver());
			
			/* RowCount */
			m_CustomDefaultResolver.Add("RowCount", new WebROW_COUNTDefaultResolver());
			m_BasicResolvers.Add("RowCount", new ATTRowCountResolver());
			
			/* ColCount */
			m_CustomDefaultResolver.Add("ColCount", new WebCOL_COUNTDefaultResolver());
			m_BasicResolvers.Add("ColCount", new ATTColCountResolver());
			
			/* HelpKeyword */
			m_BasicResolvers.Add("HelpKeyword", new ATTHelpKeywordResolver());
			
			/* IS_DESIGN */
			m_BasicResolvers.Add("IS_DESIGN", new ATTIS_DESIGNResolver());
			
			/* OBJ_TYPE */
			m_BasicResolvers.Add("OBJ_TYPE", new ATTOBJ_TYPEResolver());
			
			/* ALLOWNULL */
			m_CustomVisibleResolver.Add("ALLOWNULL", new Jalnora.Elderen.Common.Resolvers.Visible.AllowNullVisibleResolver());
			// ALLOWNULL gets a visibility entry but no default or validity entry.
			m_BasicResolvers.Add("ALLOWNULL", new ATTALLOWNULLResolver());
			
			/* EmptyAsNull */
			m_BasicResolvers.Add("EmptyAsNull", new ATTEmptyAsNullResolver());
			// EmptyAsNull is one of the keys with both a default and a validity entry alongside
			// its basic resolver.
			m_CustomDefaultResolver.Add("EmptyAsNull", new EmptyAsNullDefaultResolver());		
			m_CustomValidResolver.Add("EmptyAsNull", new EmptyAsNullValidResolver());		

			//id_ATT_EXTERNAL_STORAGE
			m_BasicResolvers.Add("id_ATT_EXTERNAL_STORAGE", new ATTid_ATT_EXTERNAL_STORAGEResolver());
      // This visibility resolver is given by its full namespace, as is the one for ALLOWNULL, even
      // though that namespace is already imported at the top.
      m_CustomVisibleResolver.Add("id_ATT_EXTERNAL_STORAGE", new Jalnora.Elderen.Common.Resolvers.Visible.UseExternalStorageVisibleResolver());

			// ATT_TIMESTAMP has no heading comment and only a basic resolver.
			m_BasicResolvers.Add("ATT_TIMESTAMP", new ATTATT_TIMESTAMPResolver());
			
			//AttBaseClass
      m_CustomDefaultResolver.Add("AttBaseClass", new AttThemeBaseClassDefaultResolver());
			// This applicability instance is registered first so that the ATTThemeClass block
			// below can read it back by the AttBaseClass key.
			m_CustomApplicableResolver.Add("AttBaseClass", new Jalnora.Elderen.Common.Resolvers.Apply.AttThemeClassApplyResolver());
      m_BasicResolvers.Add("AttBaseClass", new ATTAttBaseClassResolver());
			
			//AttThemeClass
			m_CustomDefaultResolver.Add("ATTThemeClass", new AttThemeClassDefaultResolver());
			// This line reads the object stored under AttBaseClass, so both keys share one
			// instance. It must stay after that registration, or the lookup would ask for a key
			// not yet in the table.
			m_CustomApplicableResolver.Add("ATTThemeClass", m_CustomApplicableResolver["AttBaseClass"]);
			m_BasicResolvers.Add("ATTThemeClass", new ATTATTThemeClassResolver());
			
			//idHELPSOURCE
			m_BasicResolvers.Add("idHELPSOURCE", new ATTidHELPSOURCEResolver());

			//VALLEVAN_METADATA - vallevanMetadata
			m_BasicResolvers.Add("VALLEVAN_METADATA", new ATTVALLEVAN_METADATAResolver());
			
			//OBJECT_METADATA
			m_BasicResolvers.Add("OBJECT_METADATA", new ATTOBJECT_METADATAResolver());
			
			//DKL_RIGHT_TRIM
			m_BasicResolvers.Add("DKL_RIGHT_TRIM", new ATTDKL_RIGHT_TRIMResolver());
			
			//DKL_ISROWGUID
			m_BasicResolvers.Add("DKL_ISROWGUID", new ATTDKL_ISROWGUIDResolver());
			
			//DKL_ENABLE_ATT_AUTH
			m_BasicResolvers.Add("DKL_ENABLE_ATT_AUTH", new ATTDKL_ENABLE_ATT_AUTHResolver());

			//DKL_MIME_TYPE
			m_BasicResolvers.Add("DKL_MIME_TYPE", new ATTDKL_MIME_TYPEResolver());
			
			//DKL_ENCRYPTION
			m_BasicResolvers.Add("DKL_ENCRYPTION", new ATTDKL_ENCRYPTIONResolver());
			
			//DKL_CASING
			m_BasicResolvers.Add("DKL_CASING", new ATTDKL_CASINGResolver());

			//DKL_ISPASSWORD
			m_BasicResolvers.Add("DKL_ISPASSWORD", new ATTDKL_ISPASSWORDResolver());

			//AttEditNameProtected
			m_BasicResolvers.Add("AttEditNameProtected", new ATTAttEditNameProtectedResolver());
			
			//IsStandardVariable
			m_BasicResolvers.Add("IsStandardVariable", new ATTIsStandardVariableResolver());
			
			//idIsAutoDefinedVariable
			m_BasicResolvers.Add("idIsAutoDefinedVariable", new ATTidIsAutoDefinedVariableResolver());
			
			//AttEditDisableArrays
			m_BasicResolvers.Add("AttEditDisableArrays", new ATTAttEditDisableArraysResolver());
			
			//AttEditNewVariable
			m_BasicResolvers.Add("AttEditNewVariable", new ATTAttEditNewVariableResolver());

			//AttEditDontAssign
			m_BasicResolvers.Add("AttEditDontAssign", new ATTAttEditDontAssignResolver());
			
			//SuperTypeKey
			m_BasicResolvers.Add("SuperTypeKey", new ATTSuperTypeKeyResolver());
			// SuperTypeKey is the first key here with an entry in m_AfterSetHandlersResolver, and
			// it has no default entry.
			m_AfterSetHandlersResolver.Add("SuperTypeKey", new SuperTypeKeyAfterSetHandler());
			
			//DomainKey
			m_BasicResolvers.Add("DomainKey", new ATTDomainKeyResolver());
			// DomainKey has a default entry but no after-set handler, unlike SuperTypeKey just
			// above.
			m_CustomDefaultResolver.Add("DomainKey", new DomainKeyDefaultResolver());
			
			/* AttEnumeratedDomain */
			m_BasicResolvers.Add("AttEnumeratedDomain", new ATTAttEnumeratedDomainResolver());

			/* VarBasedOn */
			m_BasicResolvers.Add("VarBasedOn", new ATTVarBasedOnResolver());
			// VarBasedOn and idBasedOn each get their own default resolver object.
			m_CustomDefaultResolver.Add("VarBasedOn", new VarBasedOnDefaultResolver());
			
			/* idBasedOn */
			m_BasicResolvers.Add("idBasedOn", new ATTidBasedOnResolver());
			m_CustomDefaultResolver.Add("idBasedOn", new BasedOnDefaultResolver());
			m_CustomValidResolver.Add("idBasedOn", new BasedOnValidResolver());
      		// idBasedOn has entries in four tables: basic, default, validity and after-set.
      		m_AfterSetHandlersResolver.Add("idBasedOn", new BasedOnReferenceAfterSetValueHandler());
						
			/* ATTCUSTOMTYPE */
			m_BasicResolvers.Add("ATTCUSTOMTYPE", new ATTATTCUSTOMTYPEResolver());
			m_CustomDefaultResolver.Add("ATTCUSTOMTYPE", new AttCustomTypeDefaultResolver());
			// ATTCUSTOMTYPE, Type, Length, Decimals, AttMaxLen and AttAvgLen all pair a default
			// entry with an after-set handler.
			m_AfterSetHandlersResolver.Add("ATTCUSTOMTYPE", new AttCustomTypeAfterSetHandler());
			
			/* Type */
			m_BasicResolvers.Add("Type", new ATTTypeResolver());
			// For Type the after-set handler is added before the default. The order between tables
			// has no effect here.
			m_AfterSetHandlersResolver.Add("Type", new AttTypeAfterSetHandler());
			m_CustomDefaultResolver.Add("Type", new AttTypeDefaultResolver());
			
			//OBJ_DATATYPE
			m_CustomDefaultResolver.Add("OBJ_DATATYPE", new OBJ_DATATYPEDefaultResolver());
			// OBJ_DATATYPE registers its default first, then its basic resolver.
			m_BasicResolvers.Add("OBJ_DATATYPE", new ATTOBJ_DATATYPEResolver());
			
			//Length
			m_BasicResolvers.Add("Length", new ATTLengthResolver());
			m_CustomDefaultResolver.Add("Length", new AttLengthDefaultResolver());
			m_CustomValidResolver.Add("Length", new AttLengthValidResolver());
			// Length has four entries (basic, default, validity, after-set). Decimals below has
			// the same four kinds, but with separate objects.
			m_AfterSetHandlersResolver.Add("Length", new AttLengthAfterSetHandler());
			
			//Decimals
			m_BasicResolvers.Add("Decimals", new ATTDecimalsResolver());
			m_CustomDefaultResolver.Add("Decimals", new AttDecimalsDefaultResolver());
			m_CustomValidResolver.Add("Decimals", new AttDecimalsValidResolver());
			m_AfterSetHandlersResolver.Add("Decimals", new AttDecimalsAfterSetHandler());
			
			//AttMaxLen
			m_BasicResolvers.Add("AttMaxLen", new ATTAttMaxLenResolver());
			m_CustomDefaultResolver.Add("AttMaxLen", new AttMaxLengthDefaultResolver());
			// AttMaxLen has a default and an after-set handler but no validity entry, unlike
			// Length and Decimals.
			m_AfterSetHandlersResolver.Add("AttMaxLen", new AttMaxLengthAfterSetHandler());

			//AttAvgLen
			m_BasicResolvers.Add("AttAvgLen", new ATTAttAvgLenResolver());
			m_CustomDefaultResolver.Add("AttAvgLen", new AttAvgDefaultResolver());
			// AttAvgLen mirrors AttMaxLen: a basic resolver, a default and an after-set handler.
			m_AfterSetHandlersResolver.Add("AttAvgLen", new AttAvgLengthAfterSetHandler());
					
			//Signed
			m_BasicResolvers.Add("Signed", new ATTSignedResolver());
			m_CustomDefaultResolver.Add("Signed", new AttSignedDefaultResolver());
			
			/* idDATEPRECISION */
			m_BasicResolvers.Add("idDATEPRECISION", new ATTidDATEPRECISIONResolver());
			m_CustomDefaultResolver.Add("idDATEPRECISION", new AttDatePrecisionDefaultResolver());
			
			/* idATTEXT */
			m_BasicResolvers.Add("idATTEXT", new ATTidATTEXTResolver());
			
			/* AttFileTypeAtt */
			m_BasicResolvers.Add("AttFileTypeAtt", new ATTAttFileTypeAttResolver());
			
			/* AttFileNameAtt */
			m_BasicResolvers.Add("AttFileNameAtt", new ATTAttFileNameAttResolver());

			/* TypeImageName */
			m_BasicResolvers.Add("TypeImageName", new ATTTypeImageNameResolver());
			
			/* TypeImageType */
			m_BasicResolvers.Add("TypeImageType", new ATTTypeImageTypeResolver());
			
			/* TypeImageURI */
			m_BasicResolvers.Add("TypeImageURI", new ATTTypeImageURIResolver());

			/* TypeImageWidth */
			m_BasicResolvers.Add("TypeImageWidth", new ATTTypeImageWidthResolver());

			/* TypeImageHeight */
			m_BasicResolvers.Add("TypeImageHeight", new ATTTypeImageHeightResolver());

			/* TypeFileSize */
			m_BasicResolvers.Add("TypeFileSize", new ATTTypeFileSizeResolver());

			/* TypeVideoName */
			m_BasicResolvers.Add("TypeVideoName", new ATTTypeVideoNameResolver());
			
			/* TypeVideoType */
			m_BasicResolvers.Add("TypeVideoType", new ATTTypeVideoTypeResolver());
			
			/* TypeVideoURI */
			m_BasicResolvers.Add("TypeVideoURI", new ATTTypeVideoURIResolver());
			
			/* TypeAudioName */
			m_BasicResolvers.Add("TypeAudioName", new ATTTypeAudioNameResolver());
			
			/* TypeAudioType */
			m_BasicResolvers.Add("TypeAudioType", new ATTTypeAudioTypeResolver());
			
			/* TypeAudioURI */
			m_BasicResolvers.Add("TypeAudioURI", new ATTTypeAudioURIResolver());

			/* TypeFileName */
			m_BasicResolvers.Add("TypeFileName", new ATTTypeFileNameResolver());
			
			/* TypeFileURI */
			m_BasicResolvers.Add("TypeFileURI", new ATTTypeFileURIResolver());
			
			/* IDEnumDefinedValues */
			m_BasicResolvers.Add("IDEnumDefinedValues", new ATTIDEnumDefinedValuesResolver());
			// IDEnumDefinedValues gets validity, default and after-set entries. The two
			// compatibility keys that follow have only basic resolvers.
			m_CustomValidResolver.Add("IDEnumDefinedValues", new EnumValuesValidResolver());
			m_CustomDefaultResolver.Add("IDEnumDefinedValues", new EnumValuesDefaultResolver());
			m_AfterSetHandlersResolver.Add("IDEnumDefinedValues", new EnumValuesAfterSetHandler());
			
			/* EnumCompatibility */
			m_BasicResolvers.Add("EnumCompatibility", new ATTEnumCompatibilityResolver());

			/* ControlTypeCompatibility */
			m_BasicResolvers.Add("ControlTypeCompatibility", new ATTControlTypeCompatibilityResolver());
				
			/* Collection */
			m_BasicResolvers.Add("AttCollection", new ATTAttCollectionResolver());
			// AttCollection is registered in five tables, more than any other key in this
			// constructor.
			m_CustomDefaultResolver.Add("AttCollection", new AttCollectionDefaultResolver());
      m_CustomValidResolver.Add("AttCollection", new AttCollectionValidResolver());
			// AttCollection is one of two keys with a read-only entry; the other is AttValueRange.
			m_CustomReadOnlyResolver.Add("AttCollection", new AttCollectionReadonlyResolver());
			// This IsGenericApplyResolver instance is read back later for ATT_INITIAL_VALUE, so
			// both keys share it.
			m_CustomApplicableResolver.Add("AttCollection", new IsGenericApplyResolver());
			
			/* Autoincrement */
			//AUTOGENERATE_GUID
			m_BasicResolvers.Add("AUTOGENERATE_GUID", new ATTAUTOGENERATE_GUIDResolver());

			/* AUTONUMBER */
			m_BasicResolvers.Add("AUTONUMBER", new ATTAUTONUMBERResolver());
			// The AUTONUMBER keys each get their own default resolver object. AUTOGENERATE_GUID,
			// listed under the same heading, has only a basic resolver.
			m_CustomDefaultResolver.Add("AUTONUMBER", new AttAUTONUMBERDefaultResolver());

			/* AUTONUMBER_START */
			m_BasicResolvers.Add("AUTONUMBER_START", new ATTAUTONUMBER_STARTResolver());
			m_CustomDefaultResolver.Add("AUTONUMBER_START", new AttAUTONUMBER_STARTDefaultResolver());
			
			/* AUTONUMBER_STEP */
			m_BasicResolvers.Add("AUTONUMBER_STEP", new ATTAUTONUMBER_STEPResolver());
			m_CustomDefaultResolver.Add("AUTONUMBER_STEP", new AttAUTONUMBER_STEPDefaultResolver());
			
			/* AUTONUMBER_FORREPLICATION */
			m_BasicResolvers.Add("AUTONUMBER_FORREPLICATION", new ATTAUTONUMBER_FORREPLICATIONResolver());
			m_CustomDefaultResolver.Add("AUTONUMBER_FORREPLICATION", new AttAUTONUMBER_FORREPLICATIONDefaultResolver());

			/* AttSubtype */
			m_BasicResolvers.Add("AttSubtype", new ATTAttSubtypeResolver());
			// The AttSubtype heading also covers HAS_DOMAIN and IS_SUBTYPE. AttSubtype itself has
			// only a basic resolver, while HAS_DOMAIN also has a validity entry.
			m_CustomDefaultResolver.Add("HAS_DOMAIN", new AttHasDomainDefaultResolver());
			m_CustomValidResolver.Add("HAS_DOMAIN", new AttHasDomainValidResolver());
			m_BasicResolvers.Add("HAS_DOMAIN", new ATTHAS_DOMAINResolver());
			// IS_SUBTYPE gets a default entry but no validity entry.
			m_CustomDefaultResolver.Add("IS_SUBTYPE", new AttIsSubtypeDefaultResolver());
			m_BasicResolvers.Add("IS_SUBTYPE", new ATTIS_SUBTYPEResolver());
			
			/* AttNumDim */
			m_BasicResolvers.Add("AttNumDim", new ATTAttNumDimResolver());
			m_CustomDefaultResolver.Add("AttNumDim", new DimensionsDefaultResolver());
      // AttNumDim gets a visibility entry as well as its default. AttRows and AttCols below get
      // defaults only.
      m_CustomVisibleResolver.Add("AttNumDim", new DimensionsVisibleResolver());
			
			/* AttRows */
			m_BasicResolvers.Add("AttRows", new ATTAttRowsResolver());
			m_CustomDefaultResolver.Add("AttRows", new AttRowsDefaultResolver());
			
			/* AttCols */
			m_BasicResolvers.Add("AttCols", new ATTAttColsResolver());
			m_CustomDefaultResolver.Add("AttCols", new AttColsDefaultResolver());
			
			/* DataTypeString */
			m_CustomDefaultResolver.Add("DataTypeString", new DataTypeStringDefaultResolver());
			// DataTypeString registers its default before its basic resolver, with the same result
			// as the reverse order.
			m_BasicResolvers.Add("DataTypeString", new ATTDataTypeStringResolver());
			
			//ATT_INITIAL_VALUE
			m_BasicResolvers.Add("ATT_INITIAL_VALUE", new ATTATT_INITIAL_VALUEResolver());
			m_CustomDefaultResolver.Add("ATT_INITIAL_VALUE", new InitialValueDefaultResolver());
			// This line reads the applicability object stored under AttCollection, so it must stay
			// after that registration. Both keys then share one instance.
			m_CustomApplicableResolver.Add("ATT_INITIAL_VALUE", m_CustomApplicableResolver["AttCollection"]);
			
			//DB_NLS_SUPPORT
			m_BasicResolvers.Add("DB_NLS_SUPPORT", new ATTDB_NLS_SUPPORTResolver());
			// The default for DB_NLS_SUPPORT is a separate NLSDefaultResolver object.
			m_CustomDefaultResolver.Add("DB_NLS_SUPPORT", new NLSDefaultResolver());
			
			/* AttValueRange */
			m_BasicResolvers.Add("AttValueRange", new ATTAttValueRangeResolver());
			m_CustomDefaultResolver.Add("AttValueRange", new ValueRangeDefaultResolver());
			// AttValueRange has basic, default, read-only and validity entries. AttRegEx below has
			// default and validity entries only.
			m_CustomReadOnlyResolver.Add("AttValueRange", new ValueRangeReadonlyResolver());
			m_CustomValidResolver.Add("AttValueRange", new ValueRangeValidResolver());
			
			/* AttRegEx */
			m_BasicResolvers.Add("AttRegEx", new ATTAttRegExResolver());
			m_CustomDefaultResolver.Add("AttRegEx", new RegExDefaultResolver());
			m_CustomValidResolver.Add("AttRegEx", new RegExValidResolver());
			
			/* AttValidationFailedMsg */
			m_BasicResolvers.Add("AttValidationFailedMsg", new ATTAttValidationFailedMsgResolver());
			m_CustomDefaultResolver.Add("AttValidationFailedMsg", new ValidateFailMessageDefaultResolver());
			// AttValidationFailedMsg pairs its default with a visibility entry.
			m_CustomVisibleResolver.Add("AttValidationFailedMsg", new ValidateFailMessageVisibleResolver());
			
			/* idNUMNUMBERS */
			m_BasicResolvers.Add("idNUMNUMBERS", new ATTidNUMNUMBERSResolver());

			/* idTHOUSANDSEP */
			m_BasicResolvers.Add("idTHOUSANDSEP", new ATTidTHOUSANDSEPResolver());
			
			/* idNUMPREFIX */
			m_BasicResolvers.Add("idNUMPREFIX", new ATTidNUMPREFIXResolver());

			/* idCHARCASE */
			m_BasicResolvers.Add("idCHARCASE", new ATTidCHARCASEResolver());
			
			/* idDATEFORMAT */
			m_BasicResolvers.Add("idDATEFORMAT", new ATTidDATEFORMATResolver());
			// idDATEFORMAT has both default and validity entries, while idHOURFORMAT below has
			// only a default. The numeric and case keys before it have no extra entries.
			m_CustomDefaultResolver.Add("idDATEFORMAT", new DateFormatDefaultResolver());
			m_CustomValidResolver.Add("idDATEFORMAT", new DateFormatValidResolver());
			
			/* idHOURFORMAT */
			m_BasicResolvers.Add("idHOURFORMAT", new ATTidHOURFORMATResolver());
			m_CustomDefaultResolver.Add("idHOURFORMAT", new AttHourFormatDefaultResolver());
			
			/* AttPicture */
			m_BasicResolvers.Add("ATT_PICTURE", new ATTATT_PICTUREResolver());
			// The key ATT_PICTURE sits under a heading spelled AttPicture. Lookups must use the
			// key string.
			m_CustomDefaultResolver.Add("ATT_PICTURE", new AttPictureDefaultResolver());

            #region WebControls
			/* ControlType */
			m_BasicResolvers.Add("ControlType", new ATTControlTypeResolver());
			m_CustomDefaultResolver.Add("ControlType", new ControlTypeDefaultResolver());
			m_AfterSetHandlersResolver.Add("ControlType", new ControlTypeAfterSetValueHandler());
			// ControlType has entries in four tables: basic, default, after-set and validity.
			m_CustomValidResolver.Add("ControlType", new AttControlTypeValidResolver());
			
			/* IsUserControl */
			m_BasicResolvers.Add("IsUserControl", new ATTIsUserControlResolver());
			// The four IsUserControl keys each get their own default resolver object.
			m_CustomDefaultResolver.Add("IsUserControl", new IsUserControlDefaultResolver());
			
			/* IsUserControlWithFixedValues */
			m_BasicResolvers.Add("IsUserControlWithFixedValues", new ATTIsUserControlWithFixedValuesResolver());
			m_CustomDefaultResolver.Add("IsUserControlWithFixedValues", new IsUserControlWithFixedValuesDefaultResolver());
			
			/* IsUserControlWithDynamicValues */
			m_BasicResolvers.Add("IsUserControlWithDynamicValues", new ATTIsUserControlWithDynamicValuesResolver());
			m_CustomDefaultResolver.Add("IsUserControlWithDynamicValues", new IsUserControlWithDynamicValuesDefaultResolver());

			/* IsUserControlWithCustomValues */
			m_BasicResolvers.Add("IsUserControlWithCustomValues", new ATTIsUserControlWithCustomValuesResolver());			
			m_CustomDefaultResolver.Add("IsUserControlWithCustomValues", new IsUserControlWithCustomValuesDefaultResolver());
			
			/* InputType */
			m_BasicResolvers.Add("InputType", new ATTInputTypeResolver());
			m_CustomDefaultResolver.Add("InputType", new InputTypeDefaultResolver());
				
			/* DataSourceFrom */
			m_BasicResolvers.Add("DataSourceFrom", new ATTDataSourceFromResolver());
			m_CustomValidResolver.Add("DataSourceFrom", new DataSourceFromValidResolver());
			// DataSourceFrom's validity object is registered here before its default, and the
			// DataSourceFromEdit block below reads it back.
			m_CustomDefaultResolver.Add("DataSourceFrom", new DataSourceFromDynComboDefaultResolver());
			
			/* DataSourceFromEdit */
			m_BasicResolvers.Add("DataSourceFromEdit", new ATTDataSourceFromEditResolver());
			// This line reads the validity object stored under DataSourceFrom, so it must stay
			// after that registration. DataSourceFromEdit still gets its own default object.
			m_CustomValidResolver.Add("DataSourceFromEdit", m_CustomValidResolver["DataSourceFrom"]);
			m_CustomDefaultResolver.Add("DataSourceFromEdit", new DataSourceFromEditDefaultResolver());
			
			/* DataProvider */
			m_BasicResolvers.Add("DataProvider", new ATTDataProviderResolver());
			// The default object stored under DataProvider is read back as the default for more
			// than twenty later keys. All of those lines must come after this one, and replacing
			// this object changes the default resolver for every one of them.
			m_CustomDefaultResolver.Add("DataProvider", new AttControlInheritDefaultResolver());
			
			/* DataProviderEdit */
			m_BasicResolvers.Add("DataProviderEdit", new ATTDataProviderEditResolver());
			// This line reuses the DataProvider default instance. Because one object serves many
			// keys, any state it kept in its own fields would be shared across all of them.
			m_CustomDefaultResolver.Add("DataProviderEdit", m_CustomDefaultResolver["DataProvider"]);

			/* DataProviderParameters */
			m_BasicResolvers.Add("DataProviderParameters", new ATTDataProviderParametersResolver());
			m_CustomDefaultResolver.Add("DataProviderParameters", m_CustomDefaultResolver["DataProvider"]);

			/* DataProviderParametersEdit */
			m_BasicResolvers.Add("DataProviderParametersEdit", new ATTDataProviderParametersEditResolver());
			m_CustomDefaultResolver.Add("DataProviderParametersEdit", m_CustomDefaultResolver["DataProvider"]);
			
			/* ControlValues */
			m_BasicResolvers.Add("ControlValues", new ATTControlValuesResolver());
			m_CustomDefaultResolver.Add("ControlValues", new ControlValuesDefaultResolver());
    		m_CustomValidResolver.Add("ControlValues", new ControlValuesValidResolver());
			
			/* ControlItemsValues */
			m_BasicResolvers.Add("ControlItemValues", new ATTControlItemValuesResolver());
			m_CustomDefaultResolver.Add("ControlItemValues", new ItemValuesDefaultResolver());

			/* DPItemValuesFieldSpecifier */
			m_BasicResolvers.Add("DPItemValuesFieldSpecifier", new ATTDPItemValuesFieldSpecifierResolver());
			// The DP field-specifier keys do not reuse the DataProvider default. Each has its own
			// default and validity pair, and the Edit variants have a separate pair of their own.
			m_CustomDefaultResolver.Add("DPItemValuesFieldSpecifier", new DataProviderDynComboItemValuesDefaultResolver());			
			m_CustomValidResolver.Add("DPItemValuesFieldSpecifier", new DataProviderDynComboItemValuesValidResolver());

			/* DataProviderEditItemsValues */
			m_BasicResolvers.Add("DPItemValuesFieldSpecifierEdit", new ATTDPItemValuesFieldSpecifierEditResolver());
			m_CustomDefaultResolver.Add("DPItemValuesFieldSpecifierEdit", new DataProviderEditItemValuesDefaultResolver());			
			m_CustomValidResolver.Add("DPItemValuesFieldSpecifierEdit", new DataProviderEditItemValuesValidResolver());
  
  
			/* DPItemDescriptionFieldSpecifier */
			m_BasicResolvers.Add("DPItemDescriptionFieldSpecifier", new ATTDPItemDescriptionFieldSpecifierResolver());
			m_CustomDefaultResolver.Add("DPItemDescriptionFieldSpecifier", new DataProviderDynComboItemDescriptionsDefaultResolver());			
			m_CustomValidResolver.Add("DPItemDescriptionFieldSpecifier", new DataProviderDynComboItemDescriptionsValidResolver());
		
			/* DataProviderEditItemsDescriptions */
  			m_BasicResolvers.Add("DPItemDescriptionFieldSpecifierEdit", new ATTDPItemDescriptionFieldSpecifierEditResolver());
			m_CustomDefaultResolver.Add("DPItemDescriptionFieldSpecifierEdit", new DataProviderEditItemDescriptionsDefaultResolver());			
			m_CustomValidResolver.Add("DPItemDescriptionFieldSpecifierEdit", new DataProviderEditItemDescriptionsValidResolver());
			
			/* ControlItemDescription */
			m_BasicResolvers.Add("ControlItemDescription", new ATTControlItemDescriptionResolver());
			// ControlItemDescription takes the shared DataProvider default, while
			// ControlItemValues above has its own ItemValuesDefaultResolver.
			m_CustomDefaultResolver.Add("ControlItemDescription", m_CustomDefaultResolver["DataProvider"]);

			/* EditAutocomplete */
			m_BasicResolvers.Add("EditAutocomplete", new ATTEditAutocompleteResolver());
			m_CustomDefaultResolver.Add("EditAutocomplete", new SuggestDefaultResolver());
			m_CustomValidResolver.Add("EditAutocomplete", new SuggestValidResolver());
			m_CustomApplicableResolver.Add("EditAutocomplete", new SuggestApplyResolver());

		    /* GetDescriptionByKeyProcedure */
		    m_BasicResolvers.Add("GetDescriptionByKeyProcedure", new ATTGetDescriptionByKeyProcedureResolver());
		    m_CustomApplicableResolver.Add("GetDescriptionByKeyProcedure", new GetDescByKeyProcApplyResolver());
			// GetDescriptionByKeyProcedure combines its own applicability object with the shared
			// DataProvider default.
			m_CustomDefaultResolver.Add("GetDescriptionByKeyProcedure", m_CustomDefaultResolver["DataProvider"]);
			
			/* GetDescriptionByKeyProcedureParameters */
			m_BasicResolvers.Add("GetDescriptionByKeyProcedureParameters", new ATTGetDescriptionByKeyProcedureParametersResolver());
		    // This line reads the applicability object stored under GetDescriptionByKeyProcedure,
		    // so it must stay below that line. The parameters key then shares the instance.
		    m_CustomApplicableResolver.Add("GetDescriptionByKeyProcedureParameters", m_CustomApplicableResolver["GetDescriptionByKeyProcedure"]);
			m_CustomDefaultResolver.Add("GetDescriptionByKeyProcedureParameters", m_CustomDefaultResolver["DataProvider"]);
						
			/* FilterOperator */
			m_BasicResolvers.Add("FilterOperator", new ATTFilterOperatorResolver());
			m_CustomDefaultResolver.Add("FilterOperator", m_CustomDefaultResolver["DataProvider"]);
			
			/* MaxItems */
			m_BasicResolvers.Add("MaxItems", new ATTMaxItemsResolver());
			m_CustomDefaultResolver.Add("MaxItems", m_CustomDefaultResolver["DataProvider"]);
			
			/* ControlSortDescription */
			m_BasicResolvers.Add("ControlSortDescription", new ATTControlSortDescriptionResolver());
			m_CustomDefaultResolver.Add("ControlSortDescription", m_CustomDefaultResolver["DataProvider"]);
			
			/* CaseSensitive */
			m_BasicResolvers.Add("CaseSensitive", new ATTCaseSensitiveResolver());
			m_CustomDefaultResolver.Add("CaseSensitive", m_CustomDefaultResolver["DataProvider"]);

			/* ControlDirection */
			m_BasicResolvers.Add("ControlDirection", new ATTControlDirectionResolver());
			m_CustomDefaultResolver.Add("ControlDirection", m_CustomDefaultResolver["DataProvider"]);

			/* ControlTitle */
			m_BasicResolvers.Add("ControlTitle", new ATTControlTitleResolver());
			m_CustomDefaultResolver.Add("ControlTitle", m_CustomDefaultResolver["DataProvider"]);
			
			/* ControlCheckValue */
			m_BasicResolvers.Add("ControlCheckValue", new ATTControlCheckValueResolver());
			// ControlCheckValue's validity object is read back for ControlUnCheckValue. Each key
			// keeps its own default.
			m_CustomDefaultResolver.Add("ControlCheckValue", new CheckedValueDefaultResolver());
			m_CustomValidResolver.Add("ControlCheckValue", new CheckedUncheckedValueValidResolver());
			
			/* ControlUnCheckValue */
			m_BasicResolvers.Add("ControlUnCheckValue", new ATTControlUnCheckValueResolver());
			m_CustomDefaultResolver.Add("ControlUnCheckValue", new UncheckedValueDefaultResolver());
    		// This line must stay after the ControlCheckValue registration, because it reads that
    		// validity object by key.
    		m_CustomValidResolver.Add("ControlUnCheckValue", m_CustomValidResolver["ControlCheckValue"]);
			
			/* ControlWhere */
			m_BasicResolvers.Add("ControlWhere", new ATTControlWhereResolver());
			// ControlWhere and ControlRestrictedBy each have their own default objects, while
			// count after them has only a basic resolver.
			m_CustomDefaultResolver.Add("ControlWhere", new ControlWhereDefaultResolver());

			/* ControlRestrictedBy */
			m_BasicResolvers.Add("ControlRestrictedBy", new ATTControlRestrictedByResolver());
			m_CustomDefaultResolver.Add("ControlRestrictedBy", new ControlRestrictedByDefaultResolver());
			
			/* count */
			m_BasicResolvers.Add("count", new ATTcountResolver());
			
			/* AddEmptyItem */
			m_BasicResolvers.Add("AddEmptyItem", new ATTAddEmptyItemResolver());
			m_CustomDefaultResolver.Add("AddEmptyItem", m_CustomDefaultResolver["DataProvider"]);
			
			/* EmptyItemText */
			m_BasicResolvers.Add("EmptyItemText", new ATTEmptyItemTextResolver());
			m_CustomDefaultResolver.Add("EmptyItemText", m_CustomDefaultResolver["DataProvider"]);
			
			/* AutoCorrection */
			m_BasicResolvers.Add("AutoCorrection", new ATTAutoCorrectionResolver());
			m_CustomDefaultResolver.Add("AutoCorrection", new AutoCorrectionDefaultResolver());
			
			/* AutoCapitalization */
			m_BasicResolvers.Add("AutoCapitalization", new ATTAutoCapitalizationResolver());
			// AutoCapitalization adds an applicability entry as well as a default. AutoCorrection
			// above has a default only.
			m_CustomApplicableResolver.Add("AutoCapitalization", new AutoCapitalizationApplyResolver());
			m_CustomDefaultResolver.Add("AutoCapitalization", new AutoCapitalizationDefaultResolver());
			
			/* NotifyContextChange */
			m_BasicResolvers.Add("NotifyContextChange", new ATTNotifyContextChangeResolver());
			m_CustomDefaultResolver.Add("NotifyContextChange", m_CustomDefaultResolver["DataProvider"]);
			
			/* MaximumUploadSize */
			m_BasicResolvers.Add("MaximumUploadSize", new ATTMaximumUploadSizeResolver());
			m_CustomDefaultResolver.Add("MaximumUploadSize", m_CustomDefaultResolver["DataProvider"]);
			
			/* EnableZoom */
			m_BasicResolvers.Add("EnableZoom", new ATTEnableZoomResolver());
			m_CustomDefaultResolver.Add("EnableZoom", m_CustomDefaultResolver["DataProvider"]);
			
			/* MaxZoom */
			m_BasicResolvers.Add("MaxZoom", new ATTMaxZoomResolver());
			m_CustomDefaultResolver.Add("MaxZoom", m_CustomDefaultResolver["DataProvider"]);
			
			/* MaxZoomRel */
			m_BasicResolvers.Add("MaxZoomRel", new ATTMaxZoomRelResolver());
			m_CustomDefaultResolver.Add("MaxZoomRel", m_CustomDefaultResolver["DataProvider"]);

			/* ZoomOutsideControl */
			m_BasicResolvers.Add("ZoomOutsideControl", new ATTZoomOutsideControlResolver());
			m_CustomDefaultResolver.Add("ZoomOutsideControl", m_CustomDefaultResolver["DataProvider"]);
			
			/* EnableCopy */
			m_BasicResolvers.Add("EnableCopy", new ATTEnableCopyResolver());
			m_CustomDefaultResolver.Add("EnableCopy", m_CustomDefaultResolver["DataProvider"]);

			/* EnterKeyCaption */
			m_BasicResolvers.Add("idEnterKeyCaption", new ATTidEnterKeyCaptionResolver());
			// idEnterKeyCaption gets an applicability entry. idEnterEvent and
			// idDisplaysKeyboardOnFocus below have only basic resolvers.
			m_CustomApplicableResolver.Add("idEnterKeyCaption", new EnterIsUserEventApplyResolver());

			/* EnterIsUserEvent */
			m_BasicResolvers.Add("idEnterEvent", new ATTidEnterEventResolver());

			/* DisplaysKeyboardOnFocus */
			m_BasicResolvers.Add("idDisplaysKeyboardOnFocus", new ATTidDisplaysKeyboardOnFocusResolver());

			/* Autocomplete */
			m_BasicResolvers.Add("Autocomplete", new ATTAutocompleteResolver());
			m_CustomDefaultResolver.Add("Autocomplete", new InputHistoryDefaultResolver());

			/* IsPassword */
			m_BasicResolvers.Add("IsPassword", new ATTIsPasswordResolver());
			// IsPassword and idEnableShowPasswordHint each get their own default object, not the
			// shared DataProvider one.
			m_CustomDefaultResolver.Add("IsPassword", new IsPasswordDefaultResolver());

			/* EnableShowPasswordHint */
			m_BasicResolvers.Add("idEnableShowPasswordHint", new ATTidEnableShowPasswordHintResolver());
			m_CustomDefaultResolver.Add("idEnableShowPasswordHint", new EnableShowPasswordDefaultResolver());

			/* AttWidthScale */
			m_BasicResolvers.Add("AttWidthScale", new ATTAttWidthScaleResolver());
			
			/* PROP_BLOB_DISPLAY */
			m_BasicResolvers.Add("PROP_BLOB_DISPLAY", new ATTPROP_BLOB_DISPLAYResolver());
			
			/* PROP_BLOB_CONTENTTYPE */
			m_BasicResolvers.Add("PROP_BLOB_CONTENTTYPE", new ATTPROP_BLOB_CONTENTTYPEResolver());
			
			/* AutoResize */
			m_BasicResolvers.Add("AutoResize", new ATTAutoResizeResolver());
			m_CustomDefaultResolver.Add("AutoResize", new AttAutoResizeDefaultResolver());
			// AutoResize has an after-set handler. The size keys that follow have only defaults.
			m_AfterSetHandlersResolver.Add("AutoResize", new AttAutoResizeAfterSetValueHandler());

			/* GxWidth */
			m_BasicResolvers.Add("GxWidth", new ATTGxWidthResolver());
			// GxWidth and GxHeight use separate default objects. The style keys after them (Fill,
			// BackColor, ForeColor, Font) share the DataProvider default.
			m_CustomDefaultResolver.Add("GxWidth", new AttWidthDefaultResolver());
			
			/* GxHeight */
			m_BasicResolvers.Add("GxHeight", new ATTGxHeightResolver());
			m_CustomDefaultResolver.Add("GxHeight", new AttHeightDefaultResolver());
			
			/* Fill */
			m_BasicResolvers.Add("Fill", new ATTFillResolver());
			m_CustomDefaultResolver.Add("Fill", m_CustomDefaultResolver["DataProvider"]);
			
			/* BackColor */
			m_BasicResolvers.Add("BackColor", new ATTBackColorResolver());
			m_CustomDefaultResolver.Add("BackColor", m_CustomDefaultResolver["DataProvider"]);
			
			/* ForeColor */
			m_BasicResolvers.Add("ForeColor", new ATTForeColorResolver());
			m_CustomDefaultResolver.Add("ForeColor", m_CustomDefaultResolver["DataProvider"]);
			
			/* Font */
			m_BasicResolvers.Add("Font", new ATTFontResolver());
			m_CustomDefaultResolver.Add("Font", m_CustomDefaultResolver["DataProvider"]);
			
			/* HorizontalAlignment */
			m_BasicResolvers.Add("HorizontalAlignment", new ATTHorizontalAlignmentResolver());
			// HorizontalAlignment and GxFormat break the surrounding run of shared defaults with
			// their own objects.
			m_CustomDefaultResolver.Add("HorizontalAlignment", new AttAlignDefaultResolver());
			
			/* GxFormat */
			m_BasicResolvers.Add("GxFormat", new ATTGxFormatResolver());
			m_CustomDefaultResolver.Add("GxFormat", new AttFormatDefaultResolver());

			/* TooltipText */
			m_BasicResolvers.Add("TooltipText", new ATTTooltipTextResolver());
			m_CustomDefaultResolver.Add("TooltipText", m_CustomDefaultResolver["DataProvider"]);
			
			/* invitemsg */
			m_BasicResolvers.Add("invitemsg", new ATTinvitemsgResolver());
			// invitemsg has its own default object. PROP_ATT_DOWNLOAD_OFFLINE below has only a
			// basic resolver.
			m_CustomDefaultResolver.Add("invitemsg", new InviteMessageDefaultResolver());

			/* PROP_ATT_DOWNLOAD_OFFLINE */
			m_BasicResolvers.Add("PROP_ATT_DOWNLOAD_OFFLINE", new ATTPROP_ATT_DOWNLOAD_OFFLINEResolver());
			
  	// idVarServiceExtName
  	m_CustomVisibleResolver.Add("idVarServiceExtName", new VarServiceExtNameVisibleResolver());
  	// idVarServiceExtName registers its visibility entry before its basic resolver. The order
  	// between tables has no effect.
  	m_BasicResolvers.Add("idVarServiceExtName", new ATTidVarServiceExtNameResolver());

			#endregion

      // This runs after every table is filled and installs the nested context resolver; its only
      // override is the dependency list.
      m_ContextResolver = new ATTContextResolver();
    }
		/// <summary>
		/// Private and nested, so only this factory creates it. It adds nothing to
		/// ContextResolverBase except the names GetDependencies returns.
		/// </summary>
		private class ATTContextResolver:ContextResolverBase
		{
      /// <summary>
      /// The eight dependency names listed here are not registered as keys in any of this factory's
      /// tables.
      /// </summary>
      private string[] m_Dependencies = new string[] {
        "AttEditReadonly",
        "UserMode",
        "VarDimsProtected",
        "FormType",
        "GxObjClass",
        "ReadOnly",
        "IsAbstractLayoutControl",
        "isAttribute"
      };
			/// <summary>
			/// This returns the field itself, not a copy, so every call on one resolver gets the
			/// same array, and a write into it shows up in later calls.
			/// </summary>
			public override string[] GetDependencies() { return m_Dependencies; }
		}
    }

}
