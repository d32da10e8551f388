namespace Jalnora.Packages.Patterns.Resources
{
	using System;
	using Jalnora.Common.Localization;
	
	public static class Messages
	{
		private static CachingResourceManager resourceMan;
		private static System.Globalization.CultureInfo resourceCulture;
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		internal static System.Resources.ResourceManager ResourceManager
		{
			get
			{
				if ((resourceMan == null))
				{
					resourceMan = new CachingResourceManager("Jalnora.Packages.Patterns.Resources.Messages", typeof(Messages).Assembly);
				}
				return resourceMan;
			}
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		internal static System.Globalization.CultureInfo Culture
		{
			get
			{
				return resourceCulture;
			}
			set
			{
				resourceCulture = value;
			}
		}
		
		public static string ModelPropertyCategory {
			get {
				return ResourceManager.GetString("ModelPropertyCategory", resourceCulture);
			}
		}
		
		public static string DynamicPatternDescription {
			get {
				return ResourceManager.GetString("DynamicPatternDescription", resourceCulture);
			}
		}
		
		public static string FormatDynamicPatternDescription(object arg0)
		{
			return FormatDynamicPatternDescription(Culture, arg0);
		}
		
		public static string FormatDynamicPatternDescription(System.IFormatProvider provider, object arg0)
		{
			return string.Format(provider, DynamicPatternDescription, arg0);
		}
		
		public static string DynamicPatternDisplayName {
			get {
				return ResourceManager.GetString("DynamicPatternDisplayName", resourceCulture);
			}
		}
		
		public static string FormatDynamicPatternDisplayName(object arg0)
		{
			return FormatDynamicPatternDisplayName(Culture, arg0);
		}
		
		public static string FormatDynamicPatternDisplayName(System.IFormatProvider provider, object arg0)
		{
			return string.Format(provider, DynamicPatternDisplayName, arg0);
		}
		
		public static string DisplayNameAutoUpdate {
			get {
				return ResourceManager.GetString("DisplayNameAutoUpdate", resourceCulture);
			}
		}
		
		public static string PropertyAutoUpdate {
			get {
				return ResourceManager.GetString("PropertyAutoUpdate", resourceCulture);
			}
		}
		
		public static string DescriptionAutoUpdate {
			get {
				return ResourceManager.GetString("DescriptionAutoUpdate", resourceCulture);
			}
		}
		
		public static string DescriptionAutoUpdateAll {
			get {
				return ResourceManager.GetString("DescriptionAutoUpdateAll", resourceCulture);
			}
		}
		
		public static string ApplyTemplateToObject {
			get {
				return ResourceManager.GetString("ApplyTemplateToObject", resourceCulture);
			}
		}
		
		public static string FormatApplyTemplateToObject(object arg0, object arg1)
		{
			return FormatApplyTemplateToObject(Culture, arg0, arg1);
		}
		
		public static string FormatApplyTemplateToObject(System.IFormatProvider provider, object arg0, object arg1)
		{
			return string.Format(provider, ApplyTemplateToObject, arg0, arg1);
		}

		public static string ApplyTemplateToPart {
			get {
				return ResourceManager.GetString("ApplyTemplateToPart", resourceCulture);
			}
		}

		public static string FormatApplyTemplateToPart(object arg0, object arg1, object arg2)
		{
			return FormatApplyTemplateToPart(Culture, arg0, arg1, arg2);
		}

		public static string FormatApplyTemplateToPart(System.IFormatProvider provider, object arg0, object arg1, object arg2)
		{
			return string.Format(provider, ApplyTemplateToPart, arg0, arg1, arg2);
		}
		
		public static string CannotCompareDifferentElements {
			get {
				return ResourceManager.GetString("CannotCompareDifferentElements", resourceCulture);
			}
		}
		
		public static string FormatCannotCompareDifferentElements(object arg0, object arg1, object arg2, object arg3)
		{
			return FormatCannotCompareDifferentElements(Culture, arg0, arg1, arg2, arg3);
		}
		
		public static string FormatCannotCompareDifferentElements(System.IFormatProvider provider, object arg0, object arg1, object arg2, object arg3)
		{
			return string.Format(provider, CannotCompareDifferentElements, arg0, arg1, arg2, arg3);
		}
		
		public static string CannotSaveInstanceNotUpdated {
			get {
				return ResourceManager.GetString("CannotSaveInstanceNotUpdated", resourceCulture);
			}
		}
		
		public static string FormatCannotSaveInstanceNotUpdated(object arg0)
		{
			return FormatCannotSaveInstanceNotUpdated(Culture, arg0);
		}
		
		public static string FormatCannotSaveInstanceNotUpdated(System.IFormatProvider provider, object arg0)
		{
			return string.Format(provider, CannotSaveInstanceNotUpdated, arg0);
		}
		
		public static string DefaultSettingsFileNotFound {
			get {
				return ResourceManager.GetString("DefaultSettingsFileNotFound", resourceCulture);
			}
		}
		
		public static string FormatDefaultSettingsFileNotFound(object arg0, object arg1)
		{
			return FormatDefaultSettingsFileNotFound(Culture, arg0, arg1);
		}
		
		public static string FormatDefaultSettingsFileNotFound(System.IFormatProvider provider, object arg0, object arg1)
		{
			return string.Format(provider, DefaultSettingsFileNotFound, arg0, arg1);
		}
		
		public static string DeletingInstance {
			get {
				return ResourceManager.GetString("DeletingInstance", resourceCulture);
			}
		}
		
		public static string FormatDeletingInstance(object arg0)
		{
			return FormatDeletingInstance(Culture, arg0);
		}
		
		public static string FormatDeletingInstance(System.IFormatProvider provider, object arg0)
		{
			return string.Format(provider, DeletingInstance, arg0);
		}
		
		public static string DeletingInstanceDetachingObject {
			get {
				return ResourceManager.GetString("DeletingInstanceDetachingObject", resourceCulture);
			}
		}
		
		public static string FormatDeletingInstanceDetachingObject(object arg0)
		{
			return FormatDeletingInstanceDetachingObject(Culture, arg0);
		}
		
		public static string FormatDeletingInstanceDetachingObject(System.IFormatProvider provider, object arg0)
		{
			return string.Format(provider, DeletingInstanceDetachingObject, arg0);
		}
		
		public static string DeletingInstanceErrorSavingParentObject {
			get {
				return ResourceManager.GetString("DeletingInstanceErrorSavingParentObject", resourceCulture);
			}
		}
		
		public static string FormatDeletingInstanceErrorSavingParentObject(object arg0, object arg1, object arg2)
		{
			return FormatDeletingInstanceErrorSavingParentObject(Culture, arg0, arg1, arg2);
		}
		
		public static string FormatDeletingInstanceErrorSavingParentObject(System.IFormatProvider provider, object arg0, object arg1, object arg2)
		{
			return string.Format(provider, DeletingInstanceErrorSavingParentObject, arg0, arg1, arg2);
		}
		
		public static string DeletingObjects {
			get {
				return ResourceManager.GetString("DeletingObjects", resourceCulture);
			}
		}
		
		public static string FormatDeletingObjects(object arg0)
		{
			return FormatDeletingObjects(Culture, arg0);
		}
		
		public static string FormatDeletingObjects(System.IFormatProvider provider, object arg0)
		{
			return string.Format(provider, DeletingObjects, arg0);
		}
		
		public static string DeserializationElementMismatch {
			get {
				return ResourceManager.GetString("DeserializationElementMismatch", resourceCulture);
			}
		}
		
		public static string FormatDeserializationElementMismatch(object arg0, object arg1)
		{
			return FormatDeserializationElementMismatch(Culture, arg0, arg1);
		}
		
		public static string FormatDeserializationElementMismatch(System.IFormatProvider provider, object arg0, object arg1)
		{
			return string.Format(provider, DeserializationElementMismatch, arg0, arg1);
		}
		
		public static string DuplicateChildKeyValue {
			get {
				return ResourceManager.GetString("DuplicateChildKeyValue", resourceCulture);
			}
		}
		
		public static string FormatDuplicateChildKeyValue(object arg0, object arg1, object arg2, object arg3)
		{
			return FormatDuplicateChildKeyValue(Culture, arg0, arg1, arg2, arg3);
		}
		
		public static string FormatDuplicateChildKeyValue(System.IFormatProvider provider, object arg0, object arg1, object arg2, object arg3)
		{
			return string.Format(provider, DuplicateChildKeyValue, arg0, arg1, arg2, arg3);
		}
		
		public static string DuplicatePatternDefinition {
			get {
				return ResourceManager.GetString("DuplicatePatternDefinition", resourceCulture);
			}
		}
		
		public static string FormatDuplicatePatternDefinition(object arg0, object arg1)
		{
			return FormatDuplicatePatternDefinition(Culture, arg0, arg1);
		}
		
		public static string FormatDuplicatePatternDefinition(System.IFormatProvider provider, object arg0, object arg1)
		{
			return string.Format(provider, DuplicatePatternDefinition, arg0, arg1);
		}
		
		public static string ElementCannotBeAdded {
			get {
				return ResourceManager.GetString("ElementCannotBeAdded", resourceCulture);
			}
		}
		
		public static string FormatElementCannotBeAdded(object arg0, object arg1)
		{
			return FormatElementCannotBeAdded(Culture, arg0, arg1);
		}
		
		public static string FormatElementCannotBeAdded(System.IFormatProvider provider, object arg0, object arg1)
		{
			return string.Format(provider, ElementCannotBeAdded, arg0, arg1);
		}
		
		public static string ElementCannotBeRemoved {
			get {
				return ResourceManager.GetString("ElementCannotBeRemoved", resourceCulture);
			}
		}
		
		public static string FormatElementCannotBeRemoved(object arg0, object arg1)
		{
			return FormatElementCannotBeRemoved(Culture, arg0, arg1);
		}
		
		public static string FormatElementCannotBeRemoved(System.IFormatProvider provider, object arg0, object arg1)
		{
			return string.Format(provider, ElementCannotBeRemoved, arg0, arg1);
		}
		
		public static string Empty {
			get {
				return ResourceManager.GetString("Empty", resourceCulture);
			}
		}
		
		public static string ErrorLoadingPatternDefinition {
			get {
				return ResourceManager.GetString("ErrorLoadingPatternDefinition", resourceCulture);
			}
		}
		
		public static string FormatErrorLoadingPatternDefinition(object arg0, object arg1)
		{
			return FormatErrorLoadingPatternDefinition(Culture, arg0, arg1);
		}
		
		public static string FormatErrorLoadingPatternDefinition(System.IFormatProvider provider, object arg0, object arg1)
		{
			return string.Format(provider, ErrorLoadingPatternDefinition, arg0, arg1);
		}
		
		public static string ErrorLoadingSpecification {
			get {
				return ResourceManager.GetString("ErrorLoadingSpecification", resourceCulture);
			}
		}
		
		public static string FormatErrorLoadingSpecification(object arg0)
		{
			return FormatErrorLoadingSpecification(Culture, arg0);
		}
		
		public static string FormatErrorLoadingSpecification(System.IFormatProvider provider, object arg0)
		{
			return string.Format(provider, ErrorLoadingSpecification, arg0);
		}
		
		public static string FormatMustBeSpecified {
			get {
				return ResourceManager.GetString("FormatMustBeSpecified", resourceCulture);
			}
		}
		
		public static string GenerationFailed {
			get {
				return ResourceManager.GetString("GenerationFailed", resourceCulture);
			}
		}
		
		public static string GenerationSucceeded {
			get {
				return ResourceManager.GetString("GenerationSucceeded", resourceCulture);
			}
		}
		
		public static string GeneXusPatterns {
			get {
				return ResourceManager.GetString("GeneXusPatterns", resourceCulture);
			}
		}
		
		public static string ImportDeletingObjects {
			get {
				return ResourceManager.GetString("ImportDeletingObjects", resourceCulture);
			}
		}
		
		public static string FormatImportDeletingObjects(object arg0)
		{
			return FormatImportDeletingObjects(Culture, arg0);
		}
		
		public static string FormatImportDeletingObjects(System.IFormatProvider provider, object arg0)
		{
			return string.Format(provider, ImportDeletingObjects, arg0);
		}
		
		public static string ImportErrorBase {
			get {
				return ResourceManager.GetString("ImportErrorBase", resourceCulture);
			}
		}
		
		public static string FormatImportErrorBase(object arg0, object arg1)
		{
			return FormatImportErrorBase(Culture, arg0, arg1);
		}
		
		public static string FormatImportErrorBase(System.IFormatProvider provider, object arg0, object arg1)
		{
			return string.Format(provider, ImportErrorBase, arg0, arg1);
		}
		
		public static string ImportErrorFileNotFound {
			get {
				return ResourceManager.GetString("ImportErrorFileNotFound", resourceCulture);
			}
		}
		
		public static string FormatImportErrorFileNotFound(object arg0)
		{
			return FormatImportErrorFileNotFound(Culture, arg0);
		}
		
		public static string FormatImportErrorFileNotFound(System.IFormatProvider provider, object arg0)
		{
			return string.Format(provider, ImportErrorFileNotFound, arg0);
		}
		
		public static string ImportErrorInvalidReferenceFormat {
			get {
				return ResourceManager.GetString("ImportErrorInvalidReferenceFormat", resourceCulture);
			}
		}
		
		public static string FormatImportErrorInvalidReferenceFormat(object arg0)
		{
			return FormatImportErrorInvalidReferenceFormat(Culture, arg0);
		}
		
		public static string FormatImportErrorInvalidReferenceFormat(System.IFormatProvider provider, object arg0)
		{
			return string.Format(provider, ImportErrorInvalidReferenceFormat, arg0);
		}
		
		public static string ImportErrorLoadXml {
			get {
				return ResourceManager.GetString("ImportErrorLoadXml", resourceCulture);
			}
		}
		
		public static string ImportErrorNoHelper {
			get {
				return ResourceManager.GetString("ImportErrorNoHelper", resourceCulture);
			}
		}
		
		public static string ImportErrorNoParameters {
			get {
				return ResourceManager.GetString("ImportErrorNoParameters", resourceCulture);
			}
		}
		
		public static string FormatImportErrorNoParameters(object arg0)
		{
			return FormatImportErrorNoParameters(Culture, arg0);
		}
		
		public static string FormatImportErrorNoParameters(System.IFormatProvider provider, object arg0)
		{
			return string.Format(provider, ImportErrorNoParameters, arg0);
		}
		
		public static string ImportErrorNoParentObject {
			get {
				return ResourceManager.GetString("ImportErrorNoParentObject", resourceCulture);
			}
		}
		
		public static string ImportErrorNotAnInstanceFile {
			get {
				return ResourceManager.GetString("ImportErrorNotAnInstanceFile", resourceCulture);
			}
		}
		
		public static string ImportErrorParameterInvalid {
			get {
				return ResourceManager.GetString("ImportErrorParameterInvalid", resourceCulture);
			}
		}
		
		public static string FormatImportErrorParameterInvalid(object arg0, object arg1, object arg2)
		{
			return FormatImportErrorParameterInvalid(Culture, arg0, arg1, arg2);
		}
		
		public static string FormatImportErrorParameterInvalid(System.IFormatProvider provider, object arg0, object arg1, object arg2)
		{
			return string.Format(provider, ImportErrorParameterInvalid, arg0, arg1, arg2);
		}
		
		public static string ImportErrorParameterMissing {
			get {
				return ResourceManager.GetString("ImportErrorParameterMissing", resourceCulture);
			}
		}
		
		public static string FormatImportErrorParameterMissing(object arg0, object arg1)
		{
			return FormatImportErrorParameterMissing(Culture, arg0, arg1);
		}
		
		public static string FormatImportErrorParameterMissing(System.IFormatProvider provider, object arg0, object arg1)
		{
			return string.Format(provider, ImportErrorParameterMissing, arg0, arg1);
		}
		
		public static string ImportErrorParentNotSupported {
			get {
				return ResourceManager.GetString("ImportErrorParentNotSupported", resourceCulture);
			}
		}
		
		public static string FormatImportErrorParentNotSupported(object arg0)
		{
			return FormatImportErrorParentNotSupported(Culture, arg0);
		}
		
		public static string FormatImportErrorParentNotSupported(System.IFormatProvider provider, object arg0)
		{
			return string.Format(provider, ImportErrorParentNotSupported, arg0);
		}
		
		public static string ImportErrorParentObjectNotFound {
			get {
				return ResourceManager.GetString("ImportErrorParentObjectNotFound", resourceCulture);
			}
		}
		
		public static string FormatImportErrorParentObjectNotFound(object arg0)
		{
			return FormatImportErrorParentObjectNotFound(Culture, arg0);
		}
		
		public static string FormatImportErrorParentObjectNotFound(System.IFormatProvider provider, object arg0)
		{
			return string.Format(provider, ImportErrorParentObjectNotFound, arg0);
		}
		
		public static string ImportErrorSaveParentObject {
			get {
				return ResourceManager.GetString("ImportErrorSaveParentObject", resourceCulture);
			}
		}
		
		public static string FormatImportErrorSaveParentObject(object arg0, object arg1)
		{
			return FormatImportErrorSaveParentObject(Culture, arg0, arg1);
		}
		
		public static string FormatImportErrorSaveParentObject(System.IFormatProvider provider, object arg0, object arg1)
		{
			return string.Format(provider, ImportErrorSaveParentObject, arg0, arg1);
		}
		
		public static string ImportErrorSaveParentObjectEx {
			get {
				return ResourceManager.GetString("ImportErrorSaveParentObjectEx", resourceCulture);
			}
		}
		
		public static string FormatImportErrorSaveParentObjectEx(object arg0, object arg1, object arg2)
		{
			return FormatImportErrorSaveParentObjectEx(Culture, arg0, arg1, arg2);
		}
		
		public static string FormatImportErrorSaveParentObjectEx(System.IFormatProvider provider, object arg0, object arg1, object arg2)
		{
			return string.Format(provider, ImportErrorSaveParentObjectEx, arg0, arg1, arg2);
		}
		
		public static string ImportErrorValidateInstance {
			get {
				return ResourceManager.GetString("ImportErrorValidateInstance", resourceCulture);
			}
		}
		
		public static string FormatImportErrorValidateInstance(object arg0)
		{
			return FormatImportErrorValidateInstance(Culture, arg0);
		}
		
		public static string FormatImportErrorValidateInstance(System.IFormatProvider provider, object arg0)
		{
			return string.Format(provider, ImportErrorValidateInstance, arg0);
		}
		
		public static string ImportGetParentObjectNotImplemented {
			get {
				return ResourceManager.GetString("ImportGetParentObjectNotImplemented", resourceCulture);
			}
		}
		
		public static string FormatImportGetParentObjectNotImplemented(object arg0)
		{
			return FormatImportGetParentObjectNotImplemented(Culture, arg0);
		}
		
		public static string FormatImportGetParentObjectNotImplemented(System.IFormatProvider provider, object arg0)
		{
			return string.Format(provider, ImportGetParentObjectNotImplemented, arg0);
		}
		
		public static string ImportingInstanceFile {
			get {
				return ResourceManager.GetString("ImportingInstanceFile", resourceCulture);
			}
		}
		
		public static string FormatImportingInstanceFile(object arg0)
		{
			return FormatImportingInstanceFile(Culture, arg0);
		}
		
		public static string FormatImportingInstanceFile(System.IFormatProvider provider, object arg0)
		{
			return string.Format(provider, ImportingInstanceFile, arg0);
		}
		
		public static string ImportingResource {
			get {
				return ResourceManager.GetString("ImportingResource", resourceCulture);
			}
		}
		
		public static string FormatImportingResource(object arg0, object arg1)
		{
			return FormatImportingResource(Culture, arg0, arg1);
		}
		
		public static string FormatImportingResource(System.IFormatProvider provider, object arg0, object arg1)
		{
			return string.Format(provider, ImportingResource, arg0, arg1);
		}
		
		public static string ImportReferenceConverted {
			get {
				return ResourceManager.GetString("ImportReferenceConverted", resourceCulture);
			}
		}
		
		public static string FormatImportReferenceConverted(object arg0, object arg1, object arg2, object arg3)
		{
			return FormatImportReferenceConverted(Culture, arg0, arg1, arg2, arg3);
		}
		
		public static string FormatImportReferenceConverted(System.IFormatProvider provider, object arg0, object arg1, object arg2, object arg3)
		{
			return string.Format(provider, ImportReferenceConverted, arg0, arg1, arg2, arg3);
		}
		
		public static string InstanceElementCaption {
			get {
				return ResourceManager.GetString("InstanceElementCaption", resourceCulture);
			}
		}
		
		public static string FormatInstanceElementCaption(object arg0)
		{
			return FormatInstanceElementCaption(Culture, arg0);
		}
		
		public static string FormatInstanceElementCaption(System.IFormatProvider provider, object arg0)
		{
			return string.Format(provider, InstanceElementCaption, arg0);
		}
		
		public static string InstanceName {
			get {
				return ResourceManager.GetString("InstanceName", resourceCulture);
			}
		}
		
		public static string FormatInstanceName(object arg0, object arg1)
		{
			return FormatInstanceName(Culture, arg0, arg1);
		}
		
		public static string FormatInstanceName(System.IFormatProvider provider, object arg0, object arg1)
		{
			return string.Format(provider, InstanceName, arg0, arg1);
		}
		
		public static string InstanceParentNotFound {
			get {
				return ResourceManager.GetString("InstanceParentNotFound", resourceCulture);
			}
		}
		
		public static string FormatInstanceParentNotFound(object arg0)
		{
			return FormatInstanceParentNotFound(Culture, arg0);
		}
		
		public static string FormatInstanceParentNotFound(System.IFormatProvider provider, object arg0)
		{
			return string.Format(provider, InstanceParentNotFound, arg0);
		}
		
		public static string InstanceValidationError {
			get {
				return ResourceManager.GetString("InstanceValidationError", resourceCulture);
			}
		}
		
		public static string FormatInstanceValidationError(object arg0, object arg1)
		{
			return FormatInstanceValidationError(Culture, arg0, arg1);
		}
		
		public static string FormatInstanceValidationError(System.IFormatProvider provider, object arg0, object arg1)
		{
			return string.Format(provider, InstanceValidationError, arg0, arg1);
		}
		
		public static string InvalidAttributeValue {
			get {
				return ResourceManager.GetString("InvalidAttributeValue", resourceCulture);
			}
		}
		
		public static string FormatInvalidAttributeValue(object arg0, object arg1, object arg2)
		{
			return FormatInvalidAttributeValue(Culture, arg0, arg1, arg2);
		}
		
		public static string FormatInvalidAttributeValue(System.IFormatProvider provider, object arg0, object arg1, object arg2)
		{
			return string.Format(provider, InvalidAttributeValue, arg0, arg1, arg2);
		}
		
		public static string InvalidAttributeValueOther {
			get {
				return ResourceManager.GetString("InvalidAttributeValueOther", resourceCulture);
			}
		}
		
		public static string FormatInvalidAttributeValueOther(object arg0)
		{
			return FormatInvalidAttributeValueOther(Culture, arg0);
		}
		
		public static string FormatInvalidAttributeValueOther(System.IFormatProvider provider, object arg0)
		{
			return string.Format(provider, InvalidAttributeValueOther, arg0);
		}
		
		public static string InvalidAttributeValueReference {
			get {
				return ResourceManager.GetString("InvalidAttributeValueReference", resourceCulture);
			}
		}
		
		public static string FormatInvalidAttributeValueReference(object arg0, object arg1)
		{
			return FormatInvalidAttributeValueReference(Culture, arg0, arg1);
		}
		
		public static string FormatInvalidAttributeValueReference(System.IFormatProvider provider, object arg0, object arg1)
		{
			return string.Format(provider, InvalidAttributeValueReference, arg0, arg1);
		}
		
		public static string InvalidCodeStringStorage {
			get {
				return ResourceManager.GetString("InvalidCodeStringStorage", resourceCulture);
			}
		}
		
		public static string FormatInvalidCodeStringStorage(object arg0)
		{
			return FormatInvalidCodeStringStorage(Culture, arg0);
		}
		
		public static string FormatInvalidCodeStringStorage(System.IFormatProvider provider, object arg0)
		{
			return string.Format(provider, InvalidCodeStringStorage, arg0);
		}
		
		public static string InvalidExpression {
			get {
				return ResourceManager.GetString("InvalidExpression", resourceCulture);
			}
		}
		
		public static string FormatInvalidExpression(object arg0)
		{
			return FormatInvalidExpression(Culture, arg0);
		}
		
		public static string FormatInvalidExpression(System.IFormatProvider provider, object arg0)
		{
			return string.Format(provider, InvalidExpression, arg0);
		}
		
		public static string InvalidFormatString {
			get {
				return ResourceManager.GetString("InvalidFormatString", resourceCulture);
			}
		}
		
		public static string FormatInvalidFormatString(object arg0)
		{
			return FormatInvalidFormatString(Culture, arg0);
		}
		
		public static string FormatInvalidFormatString(System.IFormatProvider provider, object arg0)
		{
			return string.Format(provider, InvalidFormatString, arg0);
		}
		
		public static string InvalidSerializationFormat {
			get {
				return ResourceManager.GetString("InvalidSerializationFormat", resourceCulture);
			}
		}
		
		public static string FormatInvalidSerializationFormat(object arg0)
		{
			return FormatInvalidSerializationFormat(Culture, arg0);
		}
		
		public static string FormatInvalidSerializationFormat(System.IFormatProvider provider, object arg0)
		{
			return string.Format(provider, InvalidSerializationFormat, arg0);
		}
		
		public static string KeyAttributeRequiresValue {
			get {
				return ResourceManager.GetString("KeyAttributeRequiresValue", resourceCulture);
			}
		}
		
		public static string FormatKeyAttributeRequiresValue(object arg0, object arg1)
		{
			return FormatKeyAttributeRequiresValue(Culture, arg0, arg1);
		}
		
		public static string FormatKeyAttributeRequiresValue(System.IFormatProvider provider, object arg0, object arg1)
		{
			return string.Format(provider, KeyAttributeRequiresValue, arg0, arg1);
		}
		
		public static string MergeErrorDifferentPatterns {
			get {
				return ResourceManager.GetString("MergeErrorDifferentPatterns", resourceCulture);
			}
		}
		
		public static string FormatMergeErrorDifferentPatterns(object arg0)
		{
			return FormatMergeErrorDifferentPatterns(Culture, arg0);
		}
		
		public static string FormatMergeErrorDifferentPatterns(System.IFormatProvider provider, object arg0)
		{
			return string.Format(provider, MergeErrorDifferentPatterns, arg0);
		}
		
		public static string MissingPatternDefinition {
			get {
				return ResourceManager.GetString("MissingPatternDefinition", resourceCulture);
			}
		}
		
		public static string FormatMissingPatternDefinition(object arg0)
		{
			return FormatMissingPatternDefinition(Culture, arg0);
		}
		
		public static string FormatMissingPatternDefinition(System.IFormatProvider provider, object arg0)
		{
			return string.Format(provider, MissingPatternDefinition, arg0);
		}
		
		public static string MissingPatternDefinitionImport {
			get {
				return ResourceManager.GetString("MissingPatternDefinitionImport", resourceCulture);
			}
		}
		
		public static string FormatMissingPatternDefinitionImport(object arg0, object arg1, object arg2)
		{
			return FormatMissingPatternDefinitionImport(Culture, arg0, arg1, arg2);
		}
		
		public static string FormatMissingPatternDefinitionImport(System.IFormatProvider provider, object arg0, object arg1, object arg2)
		{
			return string.Format(provider, MissingPatternDefinitionImport, arg0, arg1, arg2);
		}
		
		public static string ModelNotDesign {
			get {
				return ResourceManager.GetString("ModelNotDesign", resourceCulture);
			}
		}
		
		public static string FormatModelNotDesign(object arg0)
		{
			return FormatModelNotDesign(Culture, arg0);
		}
		
		public static string FormatModelNotDesign(System.IFormatProvider provider, object arg0)
		{
			return string.Format(provider, ModelNotDesign, arg0);
		}
		
		public static string MultipleElementsForSingleObject {
			get {
				return ResourceManager.GetString("MultipleElementsForSingleObject", resourceCulture);
			}
		}
		
		public static string FormatMultipleElementsForSingleObject(object arg0)
		{
			return FormatMultipleElementsForSingleObject(Culture, arg0);
		}
		
		public static string FormatMultipleElementsForSingleObject(System.IFormatProvider provider, object arg0)
		{
			return string.Format(provider, MultipleElementsForSingleObject, arg0);
		}
		
		public static string NotACodeType {
			get {
				return ResourceManager.GetString("NotACodeType", resourceCulture);
			}
		}
		
		public static string FormatNotACodeType(object arg0)
		{
			return FormatNotACodeType(Culture, arg0);
		}
		
		public static string FormatNotACodeType(System.IFormatProvider provider, object arg0)
		{
			return string.Format(provider, NotACodeType, arg0);
		}
		
		public static string NotAnEnumeratedType {
			get {
				return ResourceManager.GetString("NotAnEnumeratedType", resourceCulture);
			}
		}
		
		public static string FormatNotAnEnumeratedType(object arg0)
		{
			return FormatNotAnEnumeratedType(Culture, arg0);
		}
		
		public static string FormatNotAnEnumeratedType(System.IFormatProvider provider, object arg0)
		{
			return string.Format(provider, NotAnEnumeratedType, arg0);
		}
		
		public static string NotAReferenceType {
			get {
				return ResourceManager.GetString("NotAReferenceType", resourceCulture);
			}
		}
		
		public static string FormatNotAReferenceType(object arg0)
		{
			return FormatNotAReferenceType(Culture, arg0);
		}
		
		public static string FormatNotAReferenceType(System.IFormatProvider provider, object arg0)
		{
			return string.Format(provider, NotAReferenceType, arg0);
		}
		
		public static string NotRefreshingInstance {
			get {
				return ResourceManager.GetString("NotRefreshingInstance", resourceCulture);
			}
		}
		
		public static string FormatNotRefreshingInstance(object arg0)
		{
			return FormatNotRefreshingInstance(Culture, arg0);
		}
		
		public static string FormatNotRefreshingInstance(System.IFormatProvider provider, object arg0)
		{
			return string.Format(provider, NotRefreshingInstance, arg0);
		}
		
		public static string ObjectDescriptorNotFound {
			get {
				return ResourceManager.GetString("ObjectDescriptorNotFound", resourceCulture);
			}
		}
		
		public static string FormatObjectDescriptorNotFound(object arg0)
		{
			return FormatObjectDescriptorNotFound(Culture, arg0);
		}
		
		public static string FormatObjectDescriptorNotFound(System.IFormatProvider provider, object arg0)
		{
			return string.Format(provider, ObjectDescriptorNotFound, arg0);
		}
		
		public static string OperationAddElement {
			get {
				return ResourceManager.GetString("OperationAddElement", resourceCulture);
			}
		}
		
		public static string FormatOperationAddElement(object arg0, object arg1, object arg2)
		{
			return FormatOperationAddElement(Culture, arg0, arg1, arg2);
		}
		
		public static string FormatOperationAddElement(System.IFormatProvider provider, object arg0, object arg1, object arg2)
		{
			return string.Format(provider, OperationAddElement, arg0, arg1, arg2);
		}
		
		public static string OperationCannotBeAdapted {
			get {
				return ResourceManager.GetString("OperationCannotBeAdapted", resourceCulture);
			}
		}
		
		public static string FormatOperationCannotBeAdapted(object arg0)
		{
			return FormatOperationCannotBeAdapted(Culture, arg0);
		}
		
		public static string FormatOperationCannotBeAdapted(System.IFormatProvider provider, object arg0)
		{
			return string.Format(provider, OperationCannotBeAdapted, arg0);
		}
		
		public static string OperationInsertElement {
			get {
				return ResourceManager.GetString("OperationInsertElement", resourceCulture);
			}
		}
		
		public static string FormatOperationInsertElement(object arg0, object arg1, object arg2)
		{
			return FormatOperationInsertElement(Culture, arg0, arg1, arg2);
		}
		
		public static string FormatOperationInsertElement(System.IFormatProvider provider, object arg0, object arg1, object arg2)
		{
			return string.Format(provider, OperationInsertElement, arg0, arg1, arg2);
		}
		
		public static string OperationMoveElement {
			get {
				return ResourceManager.GetString("OperationMoveElement", resourceCulture);
			}
		}
		
		public static string FormatOperationMoveElement(object arg0, object arg1, object arg2, object arg3)
		{
			return FormatOperationMoveElement(Culture, arg0, arg1, arg2, arg3);
		}
		
		public static string FormatOperationMoveElement(System.IFormatProvider provider, object arg0, object arg1, object arg2, object arg3)
		{
			return string.Format(provider, OperationMoveElement, arg0, arg1, arg2, arg3);
		}
		
		public static string OperationRemoveElement {
			get {
				return ResourceManager.GetString("OperationRemoveElement", resourceCulture);
			}
		}
		
		public static string FormatOperationRemoveElement(object arg0, object arg1, object arg2)
		{
			return FormatOperationRemoveElement(Culture, arg0, arg1, arg2);
		}
		
		public static string FormatOperationRemoveElement(System.IFormatProvider provider, object arg0, object arg1, object arg2)
		{
			return string.Format(provider, OperationRemoveElement, arg0, arg1, arg2);
		}
		
		public static string OperationSetElementAttribute {
			get {
				return ResourceManager.GetString("OperationSetElementAttribute", resourceCulture);
			}
		}
		
		public static string FormatOperationSetElementAttribute(object arg0, object arg1, object arg2, object arg3)
		{
			return FormatOperationSetElementAttribute(Culture, arg0, arg1, arg2, arg3);
		}
		
		public static string FormatOperationSetElementAttribute(System.IFormatProvider provider, object arg0, object arg1, object arg2, object arg3)
		{
			return string.Format(provider, OperationSetElementAttribute, arg0, arg1, arg2, arg3);
		}
		
		public static string PartDescriptorNotFound {
			get {
				return ResourceManager.GetString("PartDescriptorNotFound", resourceCulture);
			}
		}
		
		public static string FormatPartDescriptorNotFound(object arg0)
		{
			return FormatPartDescriptorNotFound(Culture, arg0);
		}
		
		public static string FormatPartDescriptorNotFound(System.IFormatProvider provider, object arg0)
		{
			return string.Format(provider, PartDescriptorNotFound, arg0);
		}
		
		public static string PatternObjectNameEmpty {
			get {
				return ResourceManager.GetString("PatternObjectNameEmpty", resourceCulture);
			}
		}
		
		public static string PatternsNotInitialized {
			get {
				return ResourceManager.GetString("PatternsNotInitialized", resourceCulture);
			}
		}
		
		public static string RefreshingInstance {
			get {
				return ResourceManager.GetString("RefreshingInstance", resourceCulture);
			}
		}
		
		public static string FormatRefreshingInstance(object arg0)
		{
			return FormatRefreshingInstance(Culture, arg0);
		}
		
		public static string FormatRefreshingInstance(System.IFormatProvider provider, object arg0)
		{
			return string.Format(provider, RefreshingInstance, arg0);
		}
		
		public static string RefreshSkippedInReadOnlyModel {
			get {
				return ResourceManager.GetString("RefreshSkippedInReadOnlyModel", resourceCulture);
			}
		}
		
		public static string SaveFailed {
			get {
				return ResourceManager.GetString("SaveFailed", resourceCulture);
			}
		}
		
		public static string SaveFailedDetails {
			get {
				return ResourceManager.GetString("SaveFailedDetails", resourceCulture);
			}
		}
		
		public static string FormatSaveFailedDetails(object arg0, object arg1)
		{
			return FormatSaveFailedDetails(Culture, arg0, arg1);
		}
		
		public static string FormatSaveFailedDetails(System.IFormatProvider provider, object arg0, object arg1)
		{
			return string.Format(provider, SaveFailedDetails, arg0, arg1);
		}
		
		public static string SaveForced {
			get {
				return ResourceManager.GetString("SaveForced", resourceCulture);
			}
		}
		
		public static string SaveSkipped {
			get {
				return ResourceManager.GetString("SaveSkipped", resourceCulture);
			}
		}
		
		public static string SaveSucceeded {
			get {
				return ResourceManager.GetString("SaveSucceeded", resourceCulture);
			}
		}
		
		public static string SavingObject {
			get {
				return ResourceManager.GetString("SavingObject", resourceCulture);
			}
		}
		
		public static string FormatSavingObject(object arg0)
		{
			return FormatSavingObject(Culture, arg0);
		}
		
		public static string FormatSavingObject(System.IFormatProvider provider, object arg0)
		{
			return string.Format(provider, SavingObject, arg0);
		}
		
		public static string SavingObjectRenamed {
			get {
				return ResourceManager.GetString("SavingObjectRenamed", resourceCulture);
			}
		}
		
		public static string FormatSavingObjectRenamed(object arg0, object arg1)
		{
			return FormatSavingObjectRenamed(Culture, arg0, arg1);
		}
		
		public static string FormatSavingObjectRenamed(System.IFormatProvider provider, object arg0, object arg1)
		{
			return string.Format(provider, SavingObjectRenamed, arg0, arg1);
		}
		
		public static string SectionPatternGeneration {
			get {
				return ResourceManager.GetString("SectionPatternGeneration", resourceCulture);
			}
		}
		
		public static string FormatSectionPatternGeneration(object arg0)
		{
			return FormatSectionPatternGeneration(Culture, arg0);
		}
		
		public static string FormatSectionPatternGeneration(System.IFormatProvider provider, object arg0)
		{
			return string.Format(provider, SectionPatternGeneration, arg0);
		}
		
		public static string SectionPatternImport {
			get {
				return ResourceManager.GetString("SectionPatternImport", resourceCulture);
			}
		}
		
		public static string FormatSectionPatternImport(object arg0)
		{
			return FormatSectionPatternImport(Culture, arg0);
		}
		
		public static string FormatSectionPatternImport(System.IFormatProvider provider, object arg0)
		{
			return string.Format(provider, SectionPatternImport, arg0);
		}
		
		public static string Settings {
			get {
				return ResourceManager.GetString("Settings", resourceCulture);
			}
		}
		
		public static string SpecAttributeNotFound {
			get {
				return ResourceManager.GetString("SpecAttributeNotFound", resourceCulture);
			}
		}
		
		public static string FormatSpecAttributeNotFound(object arg0, object arg1)
		{
			return FormatSpecAttributeNotFound(Culture, arg0, arg1);
		}
		
		public static string FormatSpecAttributeNotFound(System.IFormatProvider provider, object arg0, object arg1)
		{
			return string.Format(provider, SpecAttributeNotFound, arg0, arg1);
		}
		
		public static string SpecChildNotFound {
			get {
				return ResourceManager.GetString("SpecChildNotFound", resourceCulture);
			}
		}
		
		public static string FormatSpecChildNotFound(object arg0, object arg1)
		{
			return FormatSpecChildNotFound(Culture, arg0, arg1);
		}
		
		public static string FormatSpecChildNotFound(System.IFormatProvider provider, object arg0, object arg1)
		{
			return string.Format(provider, SpecChildNotFound, arg0, arg1);
		}
		
		public static string SpecDataTypeNotRecognized {
			get {
				return ResourceManager.GetString("SpecDataTypeNotRecognized", resourceCulture);
			}
		}
		
		public static string FormatSpecDataTypeNotRecognized(object arg0)
		{
			return FormatSpecDataTypeNotRecognized(Culture, arg0);
		}
		
		public static string FormatSpecDataTypeNotRecognized(System.IFormatProvider provider, object arg0)
		{
			return string.Format(provider, SpecDataTypeNotRecognized, arg0);
		}
		
		public static string SpecificationFileNotFound {
			get {
				return ResourceManager.GetString("SpecificationFileNotFound", resourceCulture);
			}
		}
		
		public static string FormatSpecificationFileNotFound(object arg0, object arg1)
		{
			return FormatSpecificationFileNotFound(Culture, arg0, arg1);
		}
		
		public static string FormatSpecificationFileNotFound(System.IFormatProvider provider, object arg0, object arg1)
		{
			return string.Format(provider, SpecificationFileNotFound, arg0, arg1);
		}
		
		public static string SpecTypeCannotLoadIcon {
			get {
				return ResourceManager.GetString("SpecTypeCannotLoadIcon", resourceCulture);
			}
		}
		
		public static string FormatSpecTypeCannotLoadIcon(object arg0, object arg1, object arg2)
		{
			return FormatSpecTypeCannotLoadIcon(Culture, arg0, arg1, arg2);
		}
		
		public static string FormatSpecTypeCannotLoadIcon(System.IFormatProvider provider, object arg0, object arg1, object arg2)
		{
			return string.Format(provider, SpecTypeCannotLoadIcon, arg0, arg1, arg2);
		}
		
		public static string SpecTypeMemberString {
			get {
				return ResourceManager.GetString("SpecTypeMemberString", resourceCulture);
			}
		}
		
		public static string FormatSpecTypeMemberString(object arg0, object arg1, object arg2)
		{
			return FormatSpecTypeMemberString(Culture, arg0, arg1, arg2);
		}
		
		public static string FormatSpecTypeMemberString(System.IFormatProvider provider, object arg0, object arg1, object arg2)
		{
			return string.Format(provider, SpecTypeMemberString, arg0, arg1, arg2);
		}
		
		public static string SpecTypeNotFound {
			get {
				return ResourceManager.GetString("SpecTypeNotFound", resourceCulture);
			}
		}
		
		public static string FormatSpecTypeNotFound(object arg0, object arg1)
		{
			return FormatSpecTypeNotFound(Culture, arg0, arg1);
		}
		
		public static string FormatSpecTypeNotFound(System.IFormatProvider provider, object arg0, object arg1)
		{
			return string.Format(provider, SpecTypeNotFound, arg0, arg1);
		}
		
		public static string Unknown {
			get {
				return ResourceManager.GetString("Unknown", resourceCulture);
			}
		}
		
		public static string UnknownAttributeSerialization {
			get {
				return ResourceManager.GetString("UnknownAttributeSerialization", resourceCulture);
			}
		}
		
		public static string FormatUnknownAttributeSerialization(object arg0, object arg1)
		{
			return FormatUnknownAttributeSerialization(Culture, arg0, arg1);
		}
		
		public static string FormatUnknownAttributeSerialization(System.IFormatProvider provider, object arg0, object arg1)
		{
			return string.Format(provider, UnknownAttributeSerialization, arg0, arg1);
		}

		public static string WrongKBObjectForInstancePart {
			get {
				return ResourceManager.GetString("WrongKBObjectForInstancePart", resourceCulture);
			}
		}

		public static string FormatWrongKBObjectForInstancePart(object arg0)
		{
			return FormatWrongKBObjectForInstancePart(Culture, arg0);
		}

		public static string FormatWrongKBObjectForInstancePart(System.IFormatProvider provider, object arg0)
		{
			return string.Format(provider, WrongKBObjectForInstancePart, arg0);
		}

		public static string XmlAttributeWithInvalidValue {
			get {
				return ResourceManager.GetString("XmlAttributeWithInvalidValue", resourceCulture);
			}
		}
		
		public static string FormatXmlAttributeWithInvalidValue(object arg0, object arg1, object arg2)
		{
			return FormatXmlAttributeWithInvalidValue(Culture, arg0, arg1, arg2);
		}
		
		public static string FormatXmlAttributeWithInvalidValue(System.IFormatProvider provider, object arg0, object arg1, object arg2)
		{
			return string.Format(provider, XmlAttributeWithInvalidValue, arg0, arg1, arg2);
		}
		
		public static string XmlNodeWithNoSpecification {
			get {
				return ResourceManager.GetString("XmlNodeWithNoSpecification", resourceCulture);
			}
		}
		
		public static string FormatXmlNodeWithNoSpecification(object arg0, object arg1)
		{
			return FormatXmlNodeWithNoSpecification(Culture, arg0, arg1);
		}
		
		public static string FormatXmlNodeWithNoSpecification(System.IFormatProvider provider, object arg0, object arg1)
		{
			return string.Format(provider, XmlNodeWithNoSpecification, arg0, arg1);
		}
		
		public static string NotParentObjectOfPattern {
			get {
				return ResourceManager.GetString("NotParentObjectOfPattern", resourceCulture);
			}
		}
		
		public static string FormatNotParentObjectOfPattern(object arg0, object arg1)
		{
			return FormatNotParentObjectOfPattern(Culture, arg0, arg1);
		}
		
		public static string FormatNotParentObjectOfPattern(System.IFormatProvider provider, object arg0, object arg1)
		{
			return string.Format(provider, NotParentObjectOfPattern, arg0, arg1);
		}
		
		public static string UpdatedInstanceData {
			get {
				return ResourceManager.GetString("UpdatedInstanceData", resourceCulture);
			}
		}

		public static string ApplyPatternOnSave {
			get {
				return ResourceManager.GetString("ApplyPatternOnSave", resourceCulture);
			}
		}

		public static string FormatApplyPatternOnSave(object arg0)
		{
			return FormatApplyPatternOnSave(Culture, arg0);
		}

		public static string FormatApplyPatternOnSave(System.IFormatProvider provider, object arg0)
		{
			return string.Format(provider, ApplyPatternOnSave, arg0);
		}

		public static string NotACustomType {
			get {
				return ResourceManager.GetString("NotACustomType", resourceCulture);
			}
		}
		
		public static string FormatNotACustomType(object arg0)
		{
			return FormatNotACustomType(Culture, arg0);
		}
		
		public static string FormatNotACustomType(System.IFormatProvider provider, object arg0)
		{
			return string.Format(provider, NotACustomType, arg0);
		}
		
		public static string MissingCustomTypeSupport {
			get {
				return ResourceManager.GetString("MissingCustomTypeSupport", resourceCulture);
			}
		}
		
		public static string FormatMissingCustomTypeSupport(object arg0, object arg1)
		{
			return FormatMissingCustomTypeSupport(Culture, arg0, arg1);
		}
		
		public static string FormatMissingCustomTypeSupport(System.IFormatProvider provider, object arg0, object arg1)
		{
			return string.Format(provider, MissingCustomTypeSupport, arg0, arg1);
		}
		
		public static string MissingCustomTypeInDefinition {
			get {
				return ResourceManager.GetString("MissingCustomTypeInDefinition", resourceCulture);
			}
		}
		
		public static string FormatMissingCustomTypeInDefinition(object arg0, object arg1)
		{
			return FormatMissingCustomTypeInDefinition(Culture, arg0, arg1);
		}
		
		public static string FormatMissingCustomTypeInDefinition(System.IFormatProvider provider, object arg0, object arg1)
		{
			return string.Format(provider, MissingCustomTypeInDefinition, arg0, arg1);
		}
		
		public static string ImportErrorNotAStandaloneInstance {
			get {
				return ResourceManager.GetString("ImportErrorNotAStandaloneInstance", resourceCulture);
			}
		}
		
		public static string ImportErrorSaveInstance {
			get {
				return ResourceManager.GetString("ImportErrorSaveInstance", resourceCulture);
			}
		}
		
		public static string FormatImportErrorSaveInstance(object arg0)
		{
			return FormatImportErrorSaveInstance(Culture, arg0);
		}
		
		public static string FormatImportErrorSaveInstance(System.IFormatProvider provider, object arg0)
		{
			return string.Format(provider, ImportErrorSaveInstance, arg0);
		}
		
		public static string AssemblyVerifyErrors {
			get {
				return ResourceManager.GetString("AssemblyVerifyErrors", resourceCulture);
			}
		}
		
		public static string FormatAssemblyVerifyErrors(object arg0, object arg1, object arg2, object arg3)
		{
			return FormatAssemblyVerifyErrors(Culture, arg0, arg1, arg2, arg3);
		}
		
		public static string FormatAssemblyVerifyErrors(System.IFormatProvider provider, object arg0, object arg1, object arg2, object arg3)
		{
			return string.Format(provider, AssemblyVerifyErrors, arg0, arg1, arg2, arg3);
		}
		
		public static string AssemblyVerifyException {
			get {
				return ResourceManager.GetString("AssemblyVerifyException", resourceCulture);
			}
		}
		
		public static string FormatAssemblyVerifyException(object arg0)
		{
			return FormatAssemblyVerifyException(Culture, arg0);
		}
		
		public static string FormatAssemblyVerifyException(System.IFormatProvider provider, object arg0)
		{
			return string.Format(provider, AssemblyVerifyException, arg0);
		}
		
		public static string AssemblyVerifyFileNotFound {
			get {
				return ResourceManager.GetString("AssemblyVerifyFileNotFound", resourceCulture);
			}
		}
		
		public static string AssemblyVerifyMissingAttribute {
			get {
				return ResourceManager.GetString("AssemblyVerifyMissingAttribute", resourceCulture);
			}
		}
		
		public static string FormatAssemblyVerifyMissingAttribute(object arg0)
		{
			return FormatAssemblyVerifyMissingAttribute(Culture, arg0);
		}
		
		public static string FormatAssemblyVerifyMissingAttribute(System.IFormatProvider provider, object arg0)
		{
			return string.Format(provider, AssemblyVerifyMissingAttribute, arg0);
		}
		
		public static string AssemblyVerifyWrongVersion {
			get {
				return ResourceManager.GetString("AssemblyVerifyWrongVersion", resourceCulture);
			}
		}
		
		public static string FormatAssemblyVerifyWrongVersion(object arg0, object arg1, object arg2)
		{
			return FormatAssemblyVerifyWrongVersion(Culture, arg0, arg1, arg2);
		}
		
		public static string FormatAssemblyVerifyWrongVersion(System.IFormatProvider provider, object arg0, object arg1, object arg2)
		{
			return string.Format(provider, AssemblyVerifyWrongVersion, arg0, arg1, arg2);
		}
		
		public static string OperationUnknown {
			get {
				return ResourceManager.GetString("OperationUnknown", resourceCulture);
			}
		}
		
		public static string FormatOperationUnknown(object arg0, object arg1, object arg2, object arg3)
		{
			return FormatOperationUnknown(Culture, arg0, arg1, arg2, arg3);
		}
		
		public static string FormatOperationUnknown(System.IFormatProvider provider, object arg0, object arg1, object arg2, object arg3)
		{
			return string.Format(provider, OperationUnknown, arg0, arg1, arg2, arg3);
		}
		
		public static string UnknownChangeCannotBeExecuted {
			get {
				return ResourceManager.GetString("UnknownChangeCannotBeExecuted", resourceCulture);
			}
		}
		
		public static string FormatUnknownChangeCannotBeExecuted(object arg0)
		{
			return FormatUnknownChangeCannotBeExecuted(Culture, arg0);
		}
		
		public static string FormatUnknownChangeCannotBeExecuted(System.IFormatProvider provider, object arg0)
		{
			return string.Format(provider, UnknownChangeCannotBeExecuted, arg0);
		}
		
		public static string OperationCannotBeUndone {
			get {
				return ResourceManager.GetString("OperationCannotBeUndone", resourceCulture);
			}
		}
		
		public static string FormatOperationCannotBeUndone(object arg0)
		{
			return FormatOperationCannotBeUndone(Culture, arg0);
		}
		
		public static string FormatOperationCannotBeUndone(System.IFormatProvider provider, object arg0)
		{
			return string.Format(provider, OperationCannotBeUndone, arg0);
		}
		
		public static string OperationReorderElements {
			get {
				return ResourceManager.GetString("OperationReorderElements", resourceCulture);
			}
		}
		
		public static string FormatOperationReorderElements(object arg0, object arg1, object arg2)
		{
			return FormatOperationReorderElements(Culture, arg0, arg1, arg2);
		}
		
		public static string FormatOperationReorderElements(System.IFormatProvider provider, object arg0, object arg1, object arg2)
		{
			return string.Format(provider, OperationReorderElements, arg0, arg1, arg2);
		}
		
		public static string ElementCannotBeRemovedNotThere {
			get {
				return ResourceManager.GetString("ElementCannotBeRemovedNotThere", resourceCulture);
			}
		}
		
		public static string FormatElementCannotBeRemovedNotThere(object arg0, object arg1)
		{
			return FormatElementCannotBeRemovedNotThere(Culture, arg0, arg1);
		}
		
		public static string FormatElementCannotBeRemovedNotThere(System.IFormatProvider provider, object arg0, object arg1)
		{
			return string.Format(provider, ElementCannotBeRemovedNotThere, arg0, arg1);
		}
		
		public static string ConditionOrExpressionDisabled {
			get {
				return ResourceManager.GetString("ConditionOrExpressionDisabled", resourceCulture);
			}
		}
		
		public static string FormatConditionOrExpressionDisabled(object arg0, object arg1)
		{
			return FormatConditionOrExpressionDisabled(Culture, arg0, arg1);
		}
		
		public static string FormatConditionOrExpressionDisabled(System.IFormatProvider provider, object arg0, object arg1)
		{
			return string.Format(provider, ConditionOrExpressionDisabled, arg0, arg1);
		}
		
		public static string AttributeSelectFromSettingsInvalid {
			get {
				return ResourceManager.GetString("AttributeSelectFromSettingsInvalid", resourceCulture);
			}
		}
		
		public static string FormatAttributeSelectFromSettingsInvalid(object arg0)
		{
			return FormatAttributeSelectFromSettingsInvalid(Culture, arg0);
		}
		
		public static string FormatAttributeSelectFromSettingsInvalid(System.IFormatProvider provider, object arg0)
		{
			return string.Format(provider, AttributeSelectFromSettingsInvalid, arg0);
		}
		
		public static string ApplyPatternException {
			get {
				return ResourceManager.GetString("ApplyPatternException", resourceCulture);
			}
		}
		
		public static string FormatApplyPatternException(object arg0, object arg1)
		{
			return FormatApplyPatternException(Culture, arg0, arg1);
		}
		
		public static string FormatApplyPatternException(System.IFormatProvider provider, object arg0, object arg1)
		{
			return string.Format(provider, ApplyPatternException, arg0, arg1);
		}
		
		public static string DebugChildrenOrderedObsolete {
			get {
				return ResourceManager.GetString("DebugChildrenOrderedObsolete", resourceCulture);
			}
		}
		
		public static string FormatDebugChildrenOrderedObsolete(object arg0)
		{
			return FormatDebugChildrenOrderedObsolete(Culture, arg0);
		}
		
		public static string FormatDebugChildrenOrderedObsolete(System.IFormatProvider provider, object arg0)
		{
			return string.Format(provider, DebugChildrenOrderedObsolete, arg0);
		}
		
		public static string UnknownChildrenType {
			get {
				return ResourceManager.GetString("UnknownChildrenType", resourceCulture);
			}
		}
		
		public static string FormatUnknownChildrenType(object arg0)
		{
			return FormatUnknownChildrenType(Culture, arg0);
		}
		
		public static string FormatUnknownChildrenType(System.IFormatProvider provider, object arg0)
		{
			return string.Format(provider, UnknownChildrenType, arg0);
		}
		
		public static string XPathNodeSetWithMultipleElements {
			get {
				return ResourceManager.GetString("XPathNodeSetWithMultipleElements", resourceCulture);
			}
		}
		
		public static string FormatXPathNodeSetWithMultipleElements(object arg0)
		{
			return FormatXPathNodeSetWithMultipleElements(Culture, arg0);
		}
		
		public static string FormatXPathNodeSetWithMultipleElements(System.IFormatProvider provider, object arg0)
		{
			return string.Format(provider, XPathNodeSetWithMultipleElements, arg0);
		}
		
		public static string XPathWrongResultType {
			get {
				return ResourceManager.GetString("XPathWrongResultType", resourceCulture);
			}
		}
		
		public static string FormatXPathWrongResultType(object arg0, object arg1)
		{
			return FormatXPathWrongResultType(Culture, arg0, arg1);
		}
		
		public static string FormatXPathWrongResultType(System.IFormatProvider provider, object arg0, object arg1)
		{
			return string.Format(provider, XPathWrongResultType, arg0, arg1);
		}
		
		public static string CodeGenTypeWithNoParent {
			get {
				return ResourceManager.GetString("CodeGenTypeWithNoParent", resourceCulture);
			}
		}
		
		public static string FormatCodeGenTypeWithNoParent(object arg0)
		{
			return FormatCodeGenTypeWithNoParent(Culture, arg0);
		}
		
		public static string FormatCodeGenTypeWithNoParent(System.IFormatProvider provider, object arg0)
		{
			return string.Format(provider, CodeGenTypeWithNoParent, arg0);
		}
		
		public static string DefaultHelpString {
			get {
				return ResourceManager.GetString("DefaultHelpString", resourceCulture);
			}
		}
		
		public static string FormatDefaultHelpString(object arg0)
		{
			return FormatDefaultHelpString(Culture, arg0);
		}
		
		public static string FormatDefaultHelpString(System.IFormatProvider provider, object arg0)
		{
			return string.Format(provider, DefaultHelpString, arg0);
		}
		
		public static string NotAThemeClassType {
			get {
				return ResourceManager.GetString("NotAThemeClassType", resourceCulture);
			}
		}
		
		public static string FormatNotAThemeClassType(object arg0)
		{
			return FormatNotAThemeClassType(Culture, arg0);
		}
		
		public static string FormatNotAThemeClassType(System.IFormatProvider provider, object arg0)
		{
			return string.Format(provider, NotAThemeClassType, arg0);
		}
		
		public static string ImportDescription {
			get {
				return ResourceManager.GetString("ImportDescription", resourceCulture);
			}
		}
		
		public static string ImportType {
			get {
				return ResourceManager.GetString("ImportType", resourceCulture);
			}
		}
		
		public static string TryingToAcquireObjectBeforeBeingSaved {
			get {
				return ResourceManager.GetString("TryingToAcquireObjectBeforeBeingSaved", resourceCulture);
			}
		}
		
		public static string PatternDefinitionDifferentVersionImport {
			get {
				return ResourceManager.GetString("PatternDefinitionDifferentVersionImport", resourceCulture);
			}
		}
		
		public static string FormatPatternDefinitionDifferentVersionImport(object arg0, object arg1, object arg2)
		{
			return FormatPatternDefinitionDifferentVersionImport(Culture, arg0, arg1, arg2);
		}
		
		public static string FormatPatternDefinitionDifferentVersionImport(System.IFormatProvider provider, object arg0, object arg1, object arg2)
		{
			return string.Format(provider, PatternDefinitionDifferentVersionImport, arg0, arg1, arg2);
		}
		
		public static string PatternDefinitionDifferentVersionCommit {
			get {
				return ResourceManager.GetString("PatternDefinitionDifferentVersionCommit", resourceCulture);
			}
		}
		
		public static string FormatPatternDefinitionDifferentVersionCommit(object arg0, object arg1, object arg2)
		{
			return FormatPatternDefinitionDifferentVersionCommit(Culture, arg0, arg1, arg2);
		}
		
		public static string FormatPatternDefinitionDifferentVersionCommit(System.IFormatProvider provider, object arg0, object arg1, object arg2)
		{
			return string.Format(provider, PatternDefinitionDifferentVersionCommit, arg0, arg1, arg2);
		}
		
		public static string PatternDefinitionDifferentVersionUpdate {
			get {
				return ResourceManager.GetString("PatternDefinitionDifferentVersionUpdate", resourceCulture);
			}
		}
		
		public static string FormatPatternDefinitionDifferentVersionUpdate(object arg0, object arg1, object arg2)
		{
			return FormatPatternDefinitionDifferentVersionUpdate(Culture, arg0, arg1, arg2);
		}
		
		public static string FormatPatternDefinitionDifferentVersionUpdate(System.IFormatProvider provider, object arg0, object arg1, object arg2)
		{
			return string.Format(provider, PatternDefinitionDifferentVersionUpdate, arg0, arg1, arg2);
		}

		public static string ImportingTheme {
			get {
				return ResourceManager.GetString("ImportingTheme", resourceCulture);
			}
		}

		public static string FormatImportingTheme(object arg0)
		{
			return FormatImportingTheme(Culture, arg0);
		}

		public static string FormatImportingTheme(System.IFormatProvider provider, object arg0)
		{
			return string.Format(provider, ImportingTheme, arg0);
		}

		public static string ObjectCategory_Patterns {
			get {
				return ResourceManager.GetString("ObjectCategory_Patterns", resourceCulture);
			}
		}
	}
}
