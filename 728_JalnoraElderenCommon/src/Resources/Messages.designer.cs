namespace Jalnora.Elderen.Common.Resources {
    using System;
    
    
    public static class Messages {

        private static global::Jalnora.Common.Localization.CachingResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if ((resourceMan == null)) {
                    resourceMan = new Jalnora.Common.Localization.CachingResourceManager("Jalnora.Elderen.Common.Resources.Messages", typeof(Messages).Assembly);
                }
                return resourceMan;
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        public static string MEFailConvertFromUnknownType {
            get {
                return ResourceManager.GetString("MEFailConvertFromUnknownType", resourceCulture);
            }
        }

        public static string MEFailConvertToUnknownType {
            get {
                return ResourceManager.GetString("MEFailConvertToUnknownType", resourceCulture);
            }
        }

        public static string MECanNotConvertValue {
            get {
                return ResourceManager.GetString("MECanNotConvertValue", resourceCulture);
            }
        }

        public static string FormatMECanNotConvertValue(object arg0, object arg1) {
            return FormatMECanNotConvertValue(Culture, arg0, arg1); 
        }

        public static string FormatMECanNotConvertValue(System.IFormatProvider provider, object arg0, object arg1) {
            return string.Format(provider, MECanNotConvertValue, arg0, arg1); 
        }

        public static string MECanNotDefinedSDTMemberBasedOnAttribute {
            get {
                return ResourceManager.GetString("MECanNotDefinedSDTMemberBasedOnAttribute", resourceCulture);
            }
        }

        public static string FormatMECanNotDefinedSDTMemberBasedOnAttribute(object arg0) {
            return FormatMECanNotDefinedSDTMemberBasedOnAttribute(Culture, arg0); 
        }

        public static string FormatMECanNotDefinedSDTMemberBasedOnAttribute(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, MECanNotDefinedSDTMemberBasedOnAttribute, arg0); 
        }

        public static string MECanNotResolveReferenceToSdt {
            get {
                return ResourceManager.GetString("MECanNotResolveReferenceToSdt", resourceCulture);
            }
        }

        public static string FormatMECanNotResolveReferenceToSdt(object arg0, object arg1) {
            return FormatMECanNotResolveReferenceToSdt(Culture, arg0, arg1); 
        }

        public static string FormatMECanNotResolveReferenceToSdt(System.IFormatProvider provider, object arg0, object arg1) {
            return string.Format(provider, MECanNotResolveReferenceToSdt, arg0, arg1); 
        }

        public static string MEFailSettingTypeSDTMember {
            get {
                return ResourceManager.GetString("MEFailSettingTypeSDTMember", resourceCulture);
            }
        }

        public static string FormatMEFailSettingTypeSDTMember(object arg0, object arg1) {
            return FormatMEFailSettingTypeSDTMember(Culture, arg0, arg1); 
        }

        public static string FormatMEFailSettingTypeSDTMember(System.IFormatProvider provider, object arg0, object arg1) {
            return string.Format(provider, MEFailSettingTypeSDTMember, arg0, arg1); 
        }

        public static string MERecursiveStructuresNotAllowed {
            get {
                return ResourceManager.GetString("MERecursiveStructuresNotAllowed", resourceCulture);
            }
        }

        public static string FormatMERecursiveStructuresNotAllowed(object arg0) {
            return FormatMERecursiveStructuresNotAllowed(Culture, arg0); 
        }

        public static string FormatMERecursiveStructuresNotAllowed(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, MERecursiveStructuresNotAllowed, arg0); 
        }

        public static string MEStructureCycleNotAllowed {
            get {
                return ResourceManager.GetString("MEStructureCycleNotAllowed", resourceCulture);
            }
        }

        public static string FormatMEStructureCycleNotAllowed(object arg0, object arg1) {
            return FormatMEStructureCycleNotAllowed(Culture, arg0, arg1); 
        }

        public static string FormatMEStructureCycleNotAllowed(System.IFormatProvider provider, object arg0, object arg1) {
            return string.Format(provider, MEStructureCycleNotAllowed, arg0, arg1); 
        }

        public static string LevelIsEmpty {
            get {
                return ResourceManager.GetString("LevelIsEmpty", resourceCulture);
            }
        }

        public static string FormatLevelIsEmpty(object arg0) {
            return FormatLevelIsEmpty(Culture, arg0); 
        }

        public static string FormatLevelIsEmpty(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, LevelIsEmpty, arg0); 
        }

        public static string METrnLevelPrimaryKeyIsEmpty {
            get {
                return ResourceManager.GetString("METrnLevelPrimaryKeyIsEmpty", resourceCulture);
            }
        }

        public static string FormatMETrnLevelPrimaryKeyIsEmpty(object arg0) {
            return FormatMETrnLevelPrimaryKeyIsEmpty(Culture, arg0); 
        }

        public static string FormatMETrnLevelPrimaryKeyIsEmpty(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, METrnLevelPrimaryKeyIsEmpty, arg0); 
        }

        public static string METrnLevelNameCanNotBeEmtpy {
            get {
                return ResourceManager.GetString("METrnLevelNameCanNotBeEmtpy", resourceCulture);
            }
        }

        public static string METrnLevelDatatypeCanNotBeEmpty {
            get {
                return ResourceManager.GetString("METrnLevelDatatypeCanNotBeEmpty", resourceCulture);
            }
        }

        public static string InvalidName {
            get {
                return ResourceManager.GetString("InvalidName", resourceCulture);
            }
        }

        public static string InvalidValue {
            get {
                return ResourceManager.GetString("InvalidValue", resourceCulture);
            }
        }

        public static string InvalidDescription {
            get {
                return ResourceManager.GetString("InvalidDescription", resourceCulture);
            }
        }

        public static string MECanNotConvertValueForType {
            get {
                return ResourceManager.GetString("MECanNotConvertValueForType", resourceCulture);
            }
        }

        public static string FormatMECanNotConvertValueForType(object arg0) {
            return FormatMECanNotConvertValueForType(Culture, arg0); 
        }

        public static string FormatMECanNotConvertValueForType(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, MECanNotConvertValueForType, arg0); 
        }

        public static string MECannotConverEnumValueTo_Type {
            get {
                return ResourceManager.GetString("MECannotConverEnumValueTo_Type", resourceCulture);
            }
        }

        public static string FormatMECannotConverEnumValueTo_Type(object arg0) {
            return FormatMECannotConverEnumValueTo_Type(Culture, arg0); 
        }

        public static string FormatMECannotConverEnumValueTo_Type(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, MECannotConverEnumValueTo_Type, arg0); 
        }

        public static string MECannotConvertValueNoDescriptor {
            get {
                return ResourceManager.GetString("MECannotConvertValueNoDescriptor", resourceCulture);
            }
        }

        public static string FormatMECannotConvertValueNoDescriptor(object arg0, object arg1, object arg2) {
            return FormatMECannotConvertValueNoDescriptor(Culture, arg0, arg1, arg2); 
        }

        public static string FormatMECannotConvertValueNoDescriptor(System.IFormatProvider provider, object arg0, object arg1, object arg2) {
            return string.Format(provider, MECannotConvertValueNoDescriptor, arg0, arg1, arg2); 
        }

        public static string CannotConvertEnumValueTo_Type {
            get {
                return ResourceManager.GetString("CannotConvertEnumValueTo_Type", resourceCulture);
            }
        }

        public static string FormatCannotConvertEnumValueTo_Type(object arg0) {
            return FormatCannotConvertEnumValueTo_Type(Culture, arg0); 
        }

        public static string FormatCannotConvertEnumValueTo_Type(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, CannotConvertEnumValueTo_Type, arg0); 
        }

        public static string MENameOfAnEnumValueCannotBeEmpty {
            get {
                return ResourceManager.GetString("MENameOfAnEnumValueCannotBeEmpty", resourceCulture);
            }
        }

        public static string MEInvalidNameForEnumValue {
            get {
                return ResourceManager.GetString("MEInvalidNameForEnumValue", resourceCulture);
            }
        }

        public static string FormatMEInvalidNameForEnumValue(object arg0) {
            return FormatMEInvalidNameForEnumValue(Culture, arg0); 
        }

        public static string FormatMEInvalidNameForEnumValue(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, MEInvalidNameForEnumValue, arg0); 
        }

        public static string ME_HasNoValueDefined {
            get {
                return ResourceManager.GetString("ME_HasNoValueDefined", resourceCulture);
            }
        }

        public static string FormatME_HasNoValueDefined(object arg0) {
            return FormatME_HasNoValueDefined(Culture, arg0); 
        }

        public static string FormatME_HasNoValueDefined(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, ME_HasNoValueDefined, arg0); 
        }

        public static string MEUnknownTypeToConvert {
            get {
                return ResourceManager.GetString("MEUnknownTypeToConvert", resourceCulture);
            }
        }

        public static string MEInvalidValue {
            get {
                return ResourceManager.GetString("MEInvalidValue", resourceCulture);
            }
        }

        public static string MEMissingAttInDataSelectorDefinition {
            get {
                return ResourceManager.GetString("MEMissingAttInDataSelectorDefinition", resourceCulture);
            }
        }

        public static string MEAttInDataSelectorDefinitionNotExist {
            get {
                return ResourceManager.GetString("MEAttInDataSelectorDefinitionNotExist", resourceCulture);
            }
        }

        public static string FormatMEAttInDataSelectorDefinitionNotExist(object arg0) {
            return FormatMEAttInDataSelectorDefinitionNotExist(Culture, arg0); 
        }

        public static string FormatMEAttInDataSelectorDefinitionNotExist(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, MEAttInDataSelectorDefinitionNotExist, arg0); 
        }

        public static string MEMissingVariableIdInDataSelectorDefinition {
            get {
                return ResourceManager.GetString("MEMissingVariableIdInDataSelectorDefinition", resourceCulture);
            }
        }

        public static string MEMissingVariableFormulaInDataSelectorDefinition {
            get {
                return ResourceManager.GetString("MEMissingVariableFormulaInDataSelectorDefinition", resourceCulture);
            }
        }

        public static string MEVariableInDataSelectorDefinitionNotExist {
            get {
                return ResourceManager.GetString("MEVariableInDataSelectorDefinitionNotExist", resourceCulture);
            }
        }

        public static string FormatMEVariableInDataSelectorDefinitionNotExist(object arg0) {
            return FormatMEVariableInDataSelectorDefinitionNotExist(Culture, arg0); 
        }

        public static string FormatMEVariableInDataSelectorDefinitionNotExist(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, MEVariableInDataSelectorDefinitionNotExist, arg0); 
        }

        public static string MEUnexpectedParameterInDataSelectorDefinition {
            get {
                return ResourceManager.GetString("MEUnexpectedParameterInDataSelectorDefinition", resourceCulture);
            }
        }

        public static string FormatMEUnexpectedParameterInDataSelectorDefinition(object arg0) {
            return FormatMEUnexpectedParameterInDataSelectorDefinition(Culture, arg0); 
        }

        public static string FormatMEUnexpectedParameterInDataSelectorDefinition(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, MEUnexpectedParameterInDataSelectorDefinition, arg0); 
        }

        public static string MEMissingConditionSourceInDataSelectorDefinition {
            get {
                return ResourceManager.GetString("MEMissingConditionSourceInDataSelectorDefinition", resourceCulture);
            }
        }

        public static string MEMissingConditionNameInDataSelectorDefinition {
            get {
                return ResourceManager.GetString("MEMissingConditionNameInDataSelectorDefinition", resourceCulture);
            }
        }

        public static string MEMissingOrderedItemTypeInDataSelectorDefinition {
            get {
                return ResourceManager.GetString("MEMissingOrderedItemTypeInDataSelectorDefinition", resourceCulture);
            }
        }

        public static string MEMissingOrderedItemIdInDataSelectorDefinition {
            get {
                return ResourceManager.GetString("MEMissingOrderedItemIdInDataSelectorDefinition", resourceCulture);
            }
        }

        public static string MEAttCouldNotBeFoundInDataSelectorDefinition {
            get {
                return ResourceManager.GetString("MEAttCouldNotBeFoundInDataSelectorDefinition", resourceCulture);
            }
        }

        public static string FormatMEAttCouldNotBeFoundInDataSelectorDefinition(object arg0) {
            return FormatMEAttCouldNotBeFoundInDataSelectorDefinition(Culture, arg0); 
        }

        public static string FormatMEAttCouldNotBeFoundInDataSelectorDefinition(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, MEAttCouldNotBeFoundInDataSelectorDefinition, arg0); 
        }

        public static string MEVariableIdCouldNotBeFoundInDataSelectorDefinition {
            get {
                return ResourceManager.GetString("MEVariableIdCouldNotBeFoundInDataSelectorDefinition", resourceCulture);
            }
        }

        public static string FormatMEVariableIdCouldNotBeFoundInDataSelectorDefinition(object arg0) {
            return FormatMEVariableIdCouldNotBeFoundInDataSelectorDefinition(Culture, arg0); 
        }

        public static string FormatMEVariableIdCouldNotBeFoundInDataSelectorDefinition(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, MEVariableIdCouldNotBeFoundInDataSelectorDefinition, arg0); 
        }

        public static string MEUnexpectedItemInTrnDefinition {
            get {
                return ResourceManager.GetString("MEUnexpectedItemInTrnDefinition", resourceCulture);
            }
        }

        public static string FormatMEUnexpectedItemInTrnDefinition(object arg0) {
            return FormatMEUnexpectedItemInTrnDefinition(Culture, arg0); 
        }

        public static string FormatMEUnexpectedItemInTrnDefinition(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, MEUnexpectedItemInTrnDefinition, arg0); 
        }

        public static string MEUnexpectedOrderedItemTypeInDataSelectorDefinition {
            get {
                return ResourceManager.GetString("MEUnexpectedOrderedItemTypeInDataSelectorDefinition", resourceCulture);
            }
        }

        public static string FormatMEUnexpectedOrderedItemTypeInDataSelectorDefinition(object arg0) {
            return FormatMEUnexpectedOrderedItemTypeInDataSelectorDefinition(Culture, arg0); 
        }

        public static string FormatMEUnexpectedOrderedItemTypeInDataSelectorDefinition(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, MEUnexpectedOrderedItemTypeInDataSelectorDefinition, arg0); 
        }

        public static string MEMissingOrderConditionInDataSelectorDefinition {
            get {
                return ResourceManager.GetString("MEMissingOrderConditionInDataSelectorDefinition", resourceCulture);
            }
        }

        public static string MEUnexpectedItemInDataSelectorDefinition {
            get {
                return ResourceManager.GetString("MEUnexpectedItemInDataSelectorDefinition", resourceCulture);
            }
        }

        public static string FormatMEUnexpectedItemInDataSelectorDefinition(object arg0) {
            return FormatMEUnexpectedItemInDataSelectorDefinition(Culture, arg0); 
        }

        public static string FormatMEUnexpectedItemInDataSelectorDefinition(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, MEUnexpectedItemInDataSelectorDefinition, arg0); 
        }

        public static string OperationNotSupportedInVirtualPart {
            get {
                return ResourceManager.GetString("OperationNotSupportedInVirtualPart", resourceCulture);
            }
        }

        public static string FormatOperationNotSupportedInVirtualPart(object arg0) {
            return FormatOperationNotSupportedInVirtualPart(Culture, arg0); 
        }

        public static string FormatOperationNotSupportedInVirtualPart(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, OperationNotSupportedInVirtualPart, arg0); 
        }

        public static string DataAreaNotAllowed {
            get {
                return ResourceManager.GetString("DataAreaNotAllowed", resourceCulture);
            }
        }

        public static string ContHolderNotAllowed {
            get {
                return ResourceManager.GetString("ContHolderNotAllowed", resourceCulture);
            }
        }

        public static string ContHolderOnlyOne {
            get {
                return ResourceManager.GetString("ContHolderOnlyOne", resourceCulture);
            }
        }

        public static string ContHolderNeeded {
            get {
                return ResourceManager.GetString("ContHolderNeeded", resourceCulture);
            }
        }

        public static string AttributeNoTable {
            get {
                return ResourceManager.GetString("AttributeNoTable", resourceCulture);
            }
        }

        public static string FormatAttributeNoTable(object arg0) {
            return FormatAttributeNoTable(Culture, arg0); 
        }

        public static string FormatAttributeNoTable(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, AttributeNoTable, arg0); 
        }

        public static string TrnAttributeInvalidPrimaryKeyFormula {
            get {
                return ResourceManager.GetString("TrnAttributeInvalidPrimaryKeyFormula", resourceCulture);
            }
        }

        public static string FormatTrnAttributeInvalidPrimaryKeyFormula(object arg0) {
            return FormatTrnAttributeInvalidPrimaryKeyFormula(Culture, arg0); 
        }

        public static string FormatTrnAttributeInvalidPrimaryKeyFormula(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, TrnAttributeInvalidPrimaryKeyFormula, arg0); 
        }

        public static string TrnAttributeInvalidPrimaryKeyType {
            get {
                return ResourceManager.GetString("TrnAttributeInvalidPrimaryKeyType", resourceCulture);
            }
        }

        public static string FormatTrnAttributeInvalidPrimaryKeyType(object arg0, object arg1) {
            return FormatTrnAttributeInvalidPrimaryKeyType(Culture, arg0, arg1); 
        }

        public static string FormatTrnAttributeInvalidPrimaryKeyType(System.IFormatProvider provider, object arg0, object arg1) {
            return string.Format(provider, TrnAttributeInvalidPrimaryKeyType, arg0, arg1); 
        }

        public static string TrnAttributeIsEmpty {
            get {
                return ResourceManager.GetString("TrnAttributeIsEmpty", resourceCulture);
            }
        }

        public static string FormatTrnAttributeIsEmpty(object arg0) {
            return FormatTrnAttributeIsEmpty(Culture, arg0); 
        }

        public static string FormatTrnAttributeIsEmpty(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, TrnAttributeIsEmpty, arg0); 
        }

        public static string TrnLevelPrimaryKeyFirstAttribute {
            get {
                return ResourceManager.GetString("TrnLevelPrimaryKeyFirstAttribute", resourceCulture);
            }
        }

        public static string FormatTrnLevelPrimaryKeyFirstAttribute(object arg0) {
            return FormatTrnLevelPrimaryKeyFirstAttribute(Culture, arg0); 
        }

        public static string FormatTrnLevelPrimaryKeyFirstAttribute(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, TrnLevelPrimaryKeyFirstAttribute, arg0); 
        }

        public static string TrnLevelPrimaryKeyInvalidOrder {
            get {
                return ResourceManager.GetString("TrnLevelPrimaryKeyInvalidOrder", resourceCulture);
            }
        }

        public static string FormatTrnLevelPrimaryKeyInvalidOrder(object arg0) {
            return FormatTrnLevelPrimaryKeyInvalidOrder(Culture, arg0); 
        }

        public static string FormatTrnLevelPrimaryKeyInvalidOrder(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, TrnLevelPrimaryKeyInvalidOrder, arg0); 
        }

        public static string TableAttributeIsEmpty {
            get {
                return ResourceManager.GetString("TableAttributeIsEmpty", resourceCulture);
            }
        }

        public static string FormatTableAttributeIsEmpty(object arg0) {
            return FormatTableAttributeIsEmpty(Culture, arg0); 
        }

        public static string FormatTableAttributeIsEmpty(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, TableAttributeIsEmpty, arg0); 
        }

        public static string TableAttributeKeyCannotBeNullable {
            get {
                return ResourceManager.GetString("TableAttributeKeyCannotBeNullable", resourceCulture);
            }
        }

        public static string FormatTableAttributeKeyCannotBeNullable(object arg0, object arg1) {
            return FormatTableAttributeKeyCannotBeNullable(Culture, arg0, arg1); 
        }

        public static string FormatTableAttributeKeyCannotBeNullable(System.IFormatProvider provider, object arg0, object arg1) {
            return string.Format(provider, TableAttributeKeyCannotBeNullable, arg0, arg1); 
        }

        public static string TrnLevelMissingTable {
            get {
                return ResourceManager.GetString("TrnLevelMissingTable", resourceCulture);
            }
        }

        public static string FormatTrnLevelMissingTable(object arg0, object arg1) {
            return FormatTrnLevelMissingTable(Culture, arg0, arg1); 
        }

        public static string FormatTrnLevelMissingTable(System.IFormatProvider provider, object arg0, object arg1) {
            return string.Format(provider, TrnLevelMissingTable, arg0, arg1); 
        }

        public static string TableAttributeCannotBeRedundant {
            get {
                return ResourceManager.GetString("TableAttributeCannotBeRedundant", resourceCulture);
            }
        }

        public static string FormatTableAttributeCannotBeRedundant(object arg0, object arg1) {
            return FormatTableAttributeCannotBeRedundant(Culture, arg0, arg1); 
        }

        public static string FormatTableAttributeCannotBeRedundant(System.IFormatProvider provider, object arg0, object arg1) {
            return string.Format(provider, TableAttributeCannotBeRedundant, arg0, arg1); 
        }

        public static string TableAttributeCannotUndoRedundant {
            get {
                return ResourceManager.GetString("TableAttributeCannotUndoRedundant", resourceCulture);
            }
        }

        public static string FormatTableAttributeCannotUndoRedundant(object arg0, object arg1, object arg2) {
            return FormatTableAttributeCannotUndoRedundant(Culture, arg0, arg1, arg2); 
        }

        public static string FormatTableAttributeCannotUndoRedundant(System.IFormatProvider provider, object arg0, object arg1, object arg2) {
            return string.Format(provider, TableAttributeCannotUndoRedundant, arg0, arg1, arg2); 
        }

        public static string TableAttributeRedundantCannotBeNullable {
            get {
                return ResourceManager.GetString("TableAttributeRedundantCannotBeNullable", resourceCulture);
            }
        }

        public static string FormatTableAttributeRedundantCannotBeNullable(object arg0, object arg1) {
            return FormatTableAttributeRedundantCannotBeNullable(Culture, arg0, arg1); 
        }

        public static string FormatTableAttributeRedundantCannotBeNullable(System.IFormatProvider provider, object arg0, object arg1) {
            return string.Format(provider, TableAttributeRedundantCannotBeNullable, arg0, arg1); 
        }

        public static string ErrorLoadingAttCustomTypes {
            get {
                return ResourceManager.GetString("ErrorLoadingAttCustomTypes", resourceCulture);
            }
        }

        public static string FormatErrorLoadingAttCustomTypes(object arg0) {
            return FormatErrorLoadingAttCustomTypes(Culture, arg0); 
        }

        public static string FormatErrorLoadingAttCustomTypes(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, ErrorLoadingAttCustomTypes, arg0); 
        }

        public static string UnexpectedEnum {
            get {
                return ResourceManager.GetString("UnexpectedEnum", resourceCulture);
            }
        }

        public static string FormatUnexpectedEnum(object arg0, object arg1) {
            return FormatUnexpectedEnum(Culture, arg0, arg1); 
        }

        public static string FormatUnexpectedEnum(System.IFormatProvider provider, object arg0, object arg1) {
            return string.Format(provider, UnexpectedEnum, arg0, arg1); 
        }

        public static string ClassThemeStyleDescriptiveType {
            get {
                return ResourceManager.GetString("ClassThemeStyleDescriptiveType", resourceCulture);
            }
        }

        public static string ElementThemeStyleDescriptiveType {
            get {
                return ResourceManager.GetString("ElementThemeStyleDescriptiveType", resourceCulture);
            }
        }

        public static string GxClassThemeStyleDescriptiveType {
            get {
                return ResourceManager.GetString("GxClassThemeStyleDescriptiveType", resourceCulture);
            }
        }

        public static string IdThemeStyleDescriptiveType {
            get {
                return ResourceManager.GetString("IdThemeStyleDescriptiveType", resourceCulture);
            }
        }

        public static string IndexDescriptiveType {
            get {
                return ResourceManager.GetString("IndexDescriptiveType", resourceCulture);
            }
        }

        public static string IndexMemberDescriptiveType {
            get {
                return ResourceManager.GetString("IndexMemberDescriptiveType", resourceCulture);
            }
        }

        public static string TableAttributeDescriptiveType {
            get {
                return ResourceManager.GetString("TableAttributeDescriptiveType", resourceCulture);
            }
        }

        public static string ThemeDescriptiveType {
            get {
                return ResourceManager.GetString("ThemeDescriptiveType", resourceCulture);
            }
        }

        public static string TableAttributeExternalRedundant {
            get {
                return ResourceManager.GetString("TableAttributeExternalRedundant", resourceCulture);
            }
        }

        public static string FormatTableAttributeExternalRedundant(object arg0, object arg1) {
            return FormatTableAttributeExternalRedundant(Culture, arg0, arg1); 
        }

        public static string FormatTableAttributeExternalRedundant(System.IFormatProvider provider, object arg0, object arg1) {
            return string.Format(provider, TableAttributeExternalRedundant, arg0, arg1); 
        }

        public static string AttributeInStructureDoesNotExist {
            get {
                return ResourceManager.GetString("AttributeInStructureDoesNotExist", resourceCulture);
            }
        }

        public static string FormatAttributeInStructureDoesNotExist(object arg0, object arg1) {
            return FormatAttributeInStructureDoesNotExist(Culture, arg0, arg1); 
        }

        public static string FormatAttributeInStructureDoesNotExist(System.IFormatProvider provider, object arg0, object arg1) {
            return string.Format(provider, AttributeInStructureDoesNotExist, arg0, arg1); 
        }

        public static string AttributeInStructureMissing {
            get {
                return ResourceManager.GetString("AttributeInStructureMissing", resourceCulture);
            }
        }

        public static string FormatAttributeInStructureMissing(object arg0) {
            return FormatAttributeInStructureMissing(Culture, arg0); 
        }

        public static string FormatAttributeInStructureMissing(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, AttributeInStructureMissing, arg0); 
        }

        public static string ECannotValidateExpression {
            get {
                return ResourceManager.GetString("ECannotValidateExpression", resourceCulture);
            }
        }

        public static string FormatECannotValidateExpression(object arg0) {
            return FormatECannotValidateExpression(Culture, arg0); 
        }

        public static string FormatECannotValidateExpression(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, ECannotValidateExpression, arg0); 
        }

        public static string ECannotConvertExpressionToParseableString {
            get {
                return ResourceManager.GetString("ECannotConvertExpressionToParseableString", resourceCulture);
            }
        }

        public static string FormatECannotConvertExpressionToParseableString(object arg0) {
            return FormatECannotConvertExpressionToParseableString(Culture, arg0); 
        }

        public static string FormatECannotConvertExpressionToParseableString(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, ECannotConvertExpressionToParseableString, arg0); 
        }

        public static string ECannotConvertTypeToType {
            get {
                return ResourceManager.GetString("ECannotConvertTypeToType", resourceCulture);
            }
        }

        public static string FormatECannotConvertTypeToType(object arg0, object arg1) {
            return FormatECannotConvertTypeToType(Culture, arg0, arg1); 
        }

        public static string FormatECannotConvertTypeToType(System.IFormatProvider provider, object arg0, object arg1) {
            return string.Format(provider, ECannotConvertTypeToType, arg0, arg1); 
        }

        public static string ColorInvalidHexFormat {
            get {
                return ResourceManager.GetString("ColorInvalidHexFormat", resourceCulture);
            }
        }

        public static string FormatColorInvalidHexFormat(object arg0) {
            return FormatColorInvalidHexFormat(Culture, arg0); 
        }

        public static string FormatColorInvalidHexFormat(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, ColorInvalidHexFormat, arg0); 
        }

        public static string ColorInvalidRGBFormat {
            get {
                return ResourceManager.GetString("ColorInvalidRGBFormat", resourceCulture);
            }
        }

        public static string FormatColorInvalidRGBFormat(object arg0) {
            return FormatColorInvalidRGBFormat(Culture, arg0); 
        }

        public static string FormatColorInvalidRGBFormat(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, ColorInvalidRGBFormat, arg0); 
        }

        public static string ColorInvalidRedValue {
            get {
                return ResourceManager.GetString("ColorInvalidRedValue", resourceCulture);
            }
        }

        public static string FormatColorInvalidRedValue(object arg0) {
            return FormatColorInvalidRedValue(Culture, arg0); 
        }

        public static string FormatColorInvalidRedValue(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, ColorInvalidRedValue, arg0); 
        }

        public static string ColorInvalidGreenValue {
            get {
                return ResourceManager.GetString("ColorInvalidGreenValue", resourceCulture);
            }
        }

        public static string FormatColorInvalidGreenValue(object arg0) {
            return FormatColorInvalidGreenValue(Culture, arg0); 
        }

        public static string FormatColorInvalidGreenValue(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, ColorInvalidGreenValue, arg0); 
        }

        public static string ColorInvalidBlueValue {
            get {
                return ResourceManager.GetString("ColorInvalidBlueValue", resourceCulture);
            }
        }

        public static string FormatColorInvalidBlueValue(object arg0) {
            return FormatColorInvalidBlueValue(Culture, arg0); 
        }

        public static string FormatColorInvalidBlueValue(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, ColorInvalidBlueValue, arg0); 
        }

        public static string ColorInvalidName {
            get {
                return ResourceManager.GetString("ColorInvalidName", resourceCulture);
            }
        }

        public static string FormatColorInvalidName(object arg0) {
            return FormatColorInvalidName(Culture, arg0); 
        }

        public static string FormatColorInvalidName(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, ColorInvalidName, arg0); 
        }

        public static string Attribute {
            get {
                return ResourceManager.GetString("Attribute", resourceCulture);
            }
        }

        public static string VariableAlreadyExistsWithName {
            get {
                return ResourceManager.GetString("VariableAlreadyExistsWithName", resourceCulture);
            }
        }

        public static string FormatVariableAlreadyExistsWithName(object arg0) {
            return FormatVariableAlreadyExistsWithName(Culture, arg0); 
        }

        public static string FormatVariableAlreadyExistsWithName(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, VariableAlreadyExistsWithName, arg0); 
        }

        public static string VariableNameConflictWithAStandardOne {
            get {
                return ResourceManager.GetString("VariableNameConflictWithAStandardOne", resourceCulture);
            }
        }

        public static string FormatVariableNameConflictWithAStandardOne(object arg0) {
            return FormatVariableNameConflictWithAStandardOne(Culture, arg0); 
        }

        public static string FormatVariableNameConflictWithAStandardOne(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, VariableNameConflictWithAStandardOne, arg0); 
        }

        public static string FormulaErrorValidating {
            get {
                return ResourceManager.GetString("FormulaErrorValidating", resourceCulture);
            }
        }

        public static string FormatFormulaErrorValidating(object arg0) {
            return FormatFormulaErrorValidating(Culture, arg0); 
        }

        public static string FormatFormulaErrorValidating(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, FormulaErrorValidating, arg0); 
        }

        public static string VariableInvalidName {
            get {
                return ResourceManager.GetString("VariableInvalidName", resourceCulture);
            }
        }

        public static string FormatVariableInvalidName(object arg0) {
            return FormatVariableInvalidName(Culture, arg0); 
        }

        public static string FormatVariableInvalidName(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, VariableInvalidName, arg0); 
        }

        public static string ControlTypeXnotSupportedInReports {
            get {
                return ResourceManager.GetString("ControlTypeXnotSupportedInReports", resourceCulture);
            }
        }

        public static string FormatControlTypeXnotSupportedInReports(object arg0) {
            return FormatControlTypeXnotSupportedInReports(Culture, arg0); 
        }

        public static string FormatControlTypeXnotSupportedInReports(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, ControlTypeXnotSupportedInReports, arg0); 
        }

        public static string PrintblockTypeXnotSupportedInReports {
            get {
                return ResourceManager.GetString("PrintblockTypeXnotSupportedInReports", resourceCulture);
            }
        }

        public static string FormatPrintblockTypeXnotSupportedInReports(object arg0) {
            return FormatPrintblockTypeXnotSupportedInReports(Culture, arg0); 
        }

        public static string FormatPrintblockTypeXnotSupportedInReports(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, PrintblockTypeXnotSupportedInReports, arg0); 
        }

        public static string SDTCollectionElementRequiresItemName {
            get {
                return ResourceManager.GetString("SDTCollectionElementRequiresItemName", resourceCulture);
            }
        }

        public static string FormatSDTCollectionElementRequiresItemName(object arg0) {
            return FormatSDTCollectionElementRequiresItemName(Culture, arg0); 
        }

        public static string FormatSDTCollectionElementRequiresItemName(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, SDTCollectionElementRequiresItemName, arg0); 
        }

        public static string SDTItemNameCannotBeEmpty {
            get {
                return ResourceManager.GetString("SDTItemNameCannotBeEmpty", resourceCulture);
            }
        }

        public static string SDTLevelNameCannotBeEmpty {
            get {
                return ResourceManager.GetString("SDTLevelNameCannotBeEmpty", resourceCulture);
            }
        }

        public static string SDTCannotValidateItemCollectionName {
            get {
                return ResourceManager.GetString("SDTCannotValidateItemCollectionName", resourceCulture);
            }
        }

        public static string FormatSDTCannotValidateItemCollectionName(object arg0) {
            return FormatSDTCannotValidateItemCollectionName(Culture, arg0); 
        }

        public static string FormatSDTCannotValidateItemCollectionName(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, SDTCannotValidateItemCollectionName, arg0); 
        }

        public static string SDTDuplicateElementName {
            get {
                return ResourceManager.GetString("SDTDuplicateElementName", resourceCulture);
            }
        }

        public static string FormatSDTDuplicateElementName(object arg0) {
            return FormatSDTDuplicateElementName(Culture, arg0); 
        }

        public static string FormatSDTDuplicateElementName(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, SDTDuplicateElementName, arg0); 
        }

        public static string ImageMustHaveSingleImage {
            get {
                return ResourceManager.GetString("ImageMustHaveSingleImage", resourceCulture);
            }
        }

        public static string TrnStructureDuplicateAttribute {
            get {
                return ResourceManager.GetString("TrnStructureDuplicateAttribute", resourceCulture);
            }
        }

        public static string FormatTrnStructureDuplicateAttribute(object arg0) {
            return FormatTrnStructureDuplicateAttribute(Culture, arg0); 
        }

        public static string FormatTrnStructureDuplicateAttribute(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, TrnStructureDuplicateAttribute, arg0); 
        }

        public static string TrnStructureDuplicateLevelDatatype {
            get {
                return ResourceManager.GetString("TrnStructureDuplicateLevelDatatype", resourceCulture);
            }
        }

        public static string FormatTrnStructureDuplicateLevelDatatype(object arg0) {
            return FormatTrnStructureDuplicateLevelDatatype(Culture, arg0); 
        }

        public static string FormatTrnStructureDuplicateLevelDatatype(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, TrnStructureDuplicateLevelDatatype, arg0); 
        }

        public static string ExLayoutNotAttachMoreThanOneEditor {
            get {
                return ResourceManager.GetString("ExLayoutNotAttachMoreThanOneEditor", resourceCulture);
            }
        }

        public static string SDTCollectionItemNameInvalid {
            get {
                return ResourceManager.GetString("SDTCollectionItemNameInvalid", resourceCulture);
            }
        }

        public static string FormatSDTCollectionItemNameInvalid(object arg0, object arg1) {
            return FormatSDTCollectionItemNameInvalid(Culture, arg0, arg1); 
        }

        public static string FormatSDTCollectionItemNameInvalid(System.IFormatProvider provider, object arg0, object arg1) {
            return string.Format(provider, SDTCollectionItemNameInvalid, arg0, arg1); 
        }

        public static string CyclicSubtype {
            get {
                return ResourceManager.GetString("CyclicSubtype", resourceCulture);
            }
        }

        public static string FormatCyclicSubtype(object arg0, object arg1) {
            return FormatCyclicSubtype(Culture, arg0, arg1); 
        }

        public static string FormatCyclicSubtype(System.IFormatProvider provider, object arg0, object arg1) {
            return string.Format(provider, CyclicSubtype, arg0, arg1); 
        }

        public static string WebFormControlWithInvalidReference {
            get {
                return ResourceManager.GetString("WebFormControlWithInvalidReference", resourceCulture);
            }
        }

        public static string FormatWebFormControlWithInvalidReference(object arg0) {
            return FormatWebFormControlWithInvalidReference(Culture, arg0); 
        }

        public static string FormatWebFormControlWithInvalidReference(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, WebFormControlWithInvalidReference, arg0); 
        }

        public static string DataViewAttributeDescriptiveType {
            get {
                return ResourceManager.GetString("DataViewAttributeDescriptiveType", resourceCulture);
            }
        }

        public static string DuplicateIndexName {
            get {
                return ResourceManager.GetString("DuplicateIndexName", resourceCulture);
            }
        }

        public static string FormatDuplicateIndexName(object arg0) {
            return FormatDuplicateIndexName(Culture, arg0); 
        }

        public static string FormatDuplicateIndexName(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, DuplicateIndexName, arg0); 
        }

        public static string IndexHasSameStructure {
            get {
                return ResourceManager.GetString("IndexHasSameStructure", resourceCulture);
            }
        }

        public static string FormatIndexHasSameStructure(object arg0, object arg1) {
            return FormatIndexHasSameStructure(Culture, arg0, arg1); 
        }

        public static string FormatIndexHasSameStructure(System.IFormatProvider provider, object arg0, object arg1) {
            return string.Format(provider, IndexHasSameStructure, arg0, arg1); 
        }

        public static string IndexIsAlreadyDefined {
            get {
                return ResourceManager.GetString("IndexIsAlreadyDefined", resourceCulture);
            }
        }

        public static string FormatIndexIsAlreadyDefined(object arg0, object arg1) {
            return FormatIndexIsAlreadyDefined(Culture, arg0, arg1); 
        }

        public static string FormatIndexIsAlreadyDefined(System.IFormatProvider provider, object arg0, object arg1) {
            return string.Format(provider, IndexIsAlreadyDefined, arg0, arg1); 
        }

        public static string IndexIsEmpty {
            get {
                return ResourceManager.GetString("IndexIsEmpty", resourceCulture);
            }
        }

        public static string FormatIndexIsEmpty(object arg0) {
            return FormatIndexIsEmpty(Culture, arg0); 
        }

        public static string FormatIndexIsEmpty(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, IndexIsEmpty, arg0); 
        }

        public static string NoObjectsToSpecify {
            get {
                return ResourceManager.GetString("NoObjectsToSpecify", resourceCulture);
            }
        }

        public static string ErrorInReorganization {
            get {
                return ResourceManager.GetString("ErrorInReorganization", resourceCulture);
            }
        }

        public static string ErrorInSomeTable {
            get {
                return ResourceManager.GetString("ErrorInSomeTable", resourceCulture);
            }
        }

        public static string UnexpectedErrorInDBCreationReorganizationAnalysis {
            get {
                return ResourceManager.GetString("UnexpectedErrorInDBCreationReorganizationAnalysis", resourceCulture);
            }
        }

        public static string DbmsIsNotDefinedInDataViewPlatform {
            get {
                return ResourceManager.GetString("DbmsIsNotDefinedInDataViewPlatform", resourceCulture);
            }
        }

        public static string FormatDbmsIsNotDefinedInDataViewPlatform(object arg0) {
            return FormatDbmsIsNotDefinedInDataViewPlatform(Culture, arg0); 
        }

        public static string FormatDbmsIsNotDefinedInDataViewPlatform(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, DbmsIsNotDefinedInDataViewPlatform, arg0); 
        }

        public static string ImportHelpMissingLanguage {
            get {
                return ResourceManager.GetString("ImportHelpMissingLanguage", resourceCulture);
            }
        }

        public static string FormatImportHelpMissingLanguage(object arg0) {
            return FormatImportHelpMissingLanguage(Culture, arg0); 
        }

        public static string FormatImportHelpMissingLanguage(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, ImportHelpMissingLanguage, arg0); 
        }

        public static string ReservedlanguagenameFormat {
            get {
                return ResourceManager.GetString("ReservedlanguagenameFormat", resourceCulture);
            }
        }

        public static string FormatReservedlanguagenameFormat(object arg0) {
            return FormatReservedlanguagenameFormat(Culture, arg0); 
        }

        public static string FormatReservedlanguagenameFormat(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, ReservedlanguagenameFormat, arg0); 
        }

        public static string ReservedLanguageName {
            get {
                return ResourceManager.GetString("ReservedLanguageName", resourceCulture);
            }
        }

        public static string FormatReservedLanguageName(object arg0) {
            return FormatReservedLanguageName(Culture, arg0); 
        }

        public static string FormatReservedLanguageName(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, ReservedLanguageName, arg0); 
        }

        public static string SDTCollection {
            get {
                return ResourceManager.GetString("SDTCollection", resourceCulture);
            }
        }

        public static string SDTMember {
            get {
                return ResourceManager.GetString("SDTMember", resourceCulture);
            }
        }

        public static string SDTSubstructure {
            get {
                return ResourceManager.GetString("SDTSubstructure", resourceCulture);
            }
        }

        public static string ImportErrorObjectsWithSameGuid {
            get {
                return ResourceManager.GetString("ImportErrorObjectsWithSameGuid", resourceCulture);
            }
        }

        public static string FormatImportErrorObjectsWithSameGuid(object arg0) {
            return FormatImportErrorObjectsWithSameGuid(Culture, arg0); 
        }

        public static string FormatImportErrorObjectsWithSameGuid(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, ImportErrorObjectsWithSameGuid, arg0); 
        }

        public static string ImportOverwriteGuid {
            get {
                return ResourceManager.GetString("ImportOverwriteGuid", resourceCulture);
            }
        }

        public static string FormatImportOverwriteGuid(object arg0) {
            return FormatImportOverwriteGuid(Culture, arg0); 
        }

        public static string FormatImportOverwriteGuid(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, ImportOverwriteGuid, arg0); 
        }

        public static string ImportErrorObjectsWithSameNameTypeButNotIdentity {
            get {
                return ResourceManager.GetString("ImportErrorObjectsWithSameNameTypeButNotIdentity", resourceCulture);
            }
        }

        public static string FormatImportErrorObjectsWithSameNameTypeButNotIdentity(object arg0) {
            return FormatImportErrorObjectsWithSameNameTypeButNotIdentity(Culture, arg0); 
        }

        public static string FormatImportErrorObjectsWithSameNameTypeButNotIdentity(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, ImportErrorObjectsWithSameNameTypeButNotIdentity, arg0); 
        }

        public static string ImportOverwriteObjectSameGuid {
            get {
                return ResourceManager.GetString("ImportOverwriteObjectSameGuid", resourceCulture);
            }
        }

        public static string FormatImportOverwriteObjectSameGuid(object arg0, object arg1) {
            return FormatImportOverwriteObjectSameGuid(Culture, arg0, arg1); 
        }

        public static string FormatImportOverwriteObjectSameGuid(System.IFormatProvider provider, object arg0, object arg1) {
            return string.Format(provider, ImportOverwriteObjectSameGuid, arg0, arg1); 
        }

        public static string ImportErrorTableIndexConflictWithOneInTheKB {
            get {
                return ResourceManager.GetString("ImportErrorTableIndexConflictWithOneInTheKB", resourceCulture);
            }
        }

        public static string FormatImportErrorTableIndexConflictWithOneInTheKB(object arg0, object arg1, object arg2) {
            return FormatImportErrorTableIndexConflictWithOneInTheKB(Culture, arg0, arg1, arg2); 
        }

        public static string FormatImportErrorTableIndexConflictWithOneInTheKB(System.IFormatProvider provider, object arg0, object arg1, object arg2) {
            return string.Format(provider, ImportErrorTableIndexConflictWithOneInTheKB, arg0, arg1, arg2); 
        }

        public static string ImportErrorTableIndexConflictWithSystemOne {
            get {
                return ResourceManager.GetString("ImportErrorTableIndexConflictWithSystemOne", resourceCulture);
            }
        }

        public static string FormatImportErrorTableIndexConflictWithSystemOne(object arg0) {
            return FormatImportErrorTableIndexConflictWithSystemOne(Culture, arg0); 
        }

        public static string FormatImportErrorTableIndexConflictWithSystemOne(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, ImportErrorTableIndexConflictWithSystemOne, arg0); 
        }

        public static string ImportErrorCannotRenameSystemIndex {
            get {
                return ResourceManager.GetString("ImportErrorCannotRenameSystemIndex", resourceCulture);
            }
        }

        public static string FormatImportErrorCannotRenameSystemIndex(object arg0, object arg1) {
            return FormatImportErrorCannotRenameSystemIndex(Culture, arg0, arg1); 
        }

        public static string FormatImportErrorCannotRenameSystemIndex(System.IFormatProvider provider, object arg0, object arg1) {
            return string.Format(provider, ImportErrorCannotRenameSystemIndex, arg0, arg1); 
        }

        public static string ImportVariableHelpIgnoredEx {
            get {
                return ResourceManager.GetString("ImportVariableHelpIgnoredEx", resourceCulture);
            }
        }

        public static string FormatImportVariableHelpIgnoredEx(object arg0, object arg1, object arg2) {
            return FormatImportVariableHelpIgnoredEx(Culture, arg0, arg1, arg2); 
        }

        public static string FormatImportVariableHelpIgnoredEx(System.IFormatProvider provider, object arg0, object arg1, object arg2) {
            return string.Format(provider, ImportVariableHelpIgnoredEx, arg0, arg1, arg2); 
        }

        public static string ImportObjectHelpIgnoredEx {
            get {
                return ResourceManager.GetString("ImportObjectHelpIgnoredEx", resourceCulture);
            }
        }

        public static string FormatImportObjectHelpIgnoredEx(object arg0, object arg1) {
            return FormatImportObjectHelpIgnoredEx(Culture, arg0, arg1); 
        }

        public static string FormatImportObjectHelpIgnoredEx(System.IFormatProvider provider, object arg0, object arg1) {
            return string.Format(provider, ImportObjectHelpIgnoredEx, arg0, arg1); 
        }

        public static string SDTStructureCannotBeEmpty {
            get {
                return ResourceManager.GetString("SDTStructureCannotBeEmpty", resourceCulture);
            }
        }

        public static string ImportVariableHelpIssues {
            get {
                return ResourceManager.GetString("ImportVariableHelpIssues", resourceCulture);
            }
        }

        public static string FormatImportVariableHelpIssues(object arg0, object arg1) {
            return FormatImportVariableHelpIssues(Culture, arg0, arg1); 
        }

        public static string FormatImportVariableHelpIssues(System.IFormatProvider provider, object arg0, object arg1) {
            return string.Format(provider, ImportVariableHelpIssues, arg0, arg1); 
        }

        public static string ImportObjectHelpIssues {
            get {
                return ResourceManager.GetString("ImportObjectHelpIssues", resourceCulture);
            }
        }

        public static string FormatImportObjectHelpIssues(object arg0) {
            return FormatImportObjectHelpIssues(Culture, arg0); 
        }

        public static string FormatImportObjectHelpIssues(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, ImportObjectHelpIssues, arg0); 
        }

        public static string UnknownVariable {
            get {
                return ResourceManager.GetString("UnknownVariable", resourceCulture);
            }
        }

        public static string FormatUnknownVariable(object arg0) {
            return FormatUnknownVariable(Culture, arg0); 
        }

        public static string FormatUnknownVariable(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, UnknownVariable, arg0); 
        }

        public static string UnknownAttribute {
            get {
                return ResourceManager.GetString("UnknownAttribute", resourceCulture);
            }
        }

        public static string FormatUnknownAttribute(object arg0) {
            return FormatUnknownAttribute(Culture, arg0); 
        }

        public static string FormatUnknownAttribute(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, UnknownAttribute, arg0); 
        }

        public static string PropertyBagIsNotPropertyManager {
            get {
                return ResourceManager.GetString("PropertyBagIsNotPropertyManager", resourceCulture);
            }
        }

        public static string AttributeNoStructure {
            get {
                return ResourceManager.GetString("AttributeNoStructure", resourceCulture);
            }
        }

        public static string FormatAttributeNoStructure(object arg0) {
            return FormatAttributeNoStructure(Culture, arg0); 
        }

        public static string FormatAttributeNoStructure(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, AttributeNoStructure, arg0); 
        }

        public static string ReorganizationCanceled {
            get {
                return ResourceManager.GetString("ReorganizationCanceled", resourceCulture);
            }
        }

        public static string ReorganizationNotExecuted {
            get {
                return ResourceManager.GetString("ReorganizationNotExecuted", resourceCulture);
            }
        }

        public static string StandardVarCannotBeDSParameter {
            get {
                return ResourceManager.GetString("StandardVarCannotBeDSParameter", resourceCulture);
            }
        }

        public static string FormatStandardVarCannotBeDSParameter(object arg0) {
            return FormatStandardVarCannotBeDSParameter(Culture, arg0); 
        }

        public static string FormatStandardVarCannotBeDSParameter(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, StandardVarCannotBeDSParameter, arg0); 
        }

        public static string DuplicateVariable {
            get {
                return ResourceManager.GetString("DuplicateVariable", resourceCulture);
            }
        }

        public static string FormatDuplicateVariable(object arg0) {
            return FormatDuplicateVariable(Culture, arg0); 
        }

        public static string FormatDuplicateVariable(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, DuplicateVariable, arg0); 
        }

        public static string StandardVariableDefined {
            get {
                return ResourceManager.GetString("StandardVariableDefined", resourceCulture);
            }
        }

        public static string FormatStandardVariableDefined(object arg0) {
            return FormatStandardVariableDefined(Culture, arg0); 
        }

        public static string FormatStandardVariableDefined(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, StandardVariableDefined, arg0); 
        }

        public static string Criteria {
            get {
                return ResourceManager.GetString("Criteria", resourceCulture);
            }
        }

        public static string JavaClass {
            get {
                return ResourceManager.GetString("JavaClass", resourceCulture);
            }
        }

        public static string NetAssembly {
            get {
                return ResourceManager.GetString("NetAssembly", resourceCulture);
            }
        }

        public static string WSDLImport {
            get {
                return ResourceManager.GetString("WSDLImport", resourceCulture);
            }
        }

        public static string XMLImport {
            get {
                return ResourceManager.GetString("XMLImport", resourceCulture);
            }
        }

        public static string ErrorInvalidCharacters {
            get {
                return ResourceManager.GetString("ErrorInvalidCharacters", resourceCulture);
            }
        }

        public static string FormatErrorInvalidCharacters(object arg0, object arg1) {
            return FormatErrorInvalidCharacters(Culture, arg0, arg1); 
        }

        public static string FormatErrorInvalidCharacters(System.IFormatProvider provider, object arg0, object arg1) {
            return string.Format(provider, ErrorInvalidCharacters, arg0, arg1); 
        }

        public static string LevelName {
            get {
                return ResourceManager.GetString("LevelName", resourceCulture);
            }
        }

        public static string LevelType {
            get {
                return ResourceManager.GetString("LevelType", resourceCulture);
            }
        }

        public static string TrnAttribute {
            get {
                return ResourceManager.GetString("TrnAttribute", resourceCulture);
            }
        }

        public static string FormatTrnAttribute(object arg0) {
            return FormatTrnAttribute(Culture, arg0); 
        }

        public static string FormatTrnAttribute(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, TrnAttribute, arg0); 
        }

        public static string TrnLevel {
            get {
                return ResourceManager.GetString("TrnLevel", resourceCulture);
            }
        }

        public static string FormatTrnLevel(object arg0) {
            return FormatTrnLevel(Culture, arg0); 
        }

        public static string FormatTrnLevel(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, TrnLevel, arg0); 
        }

        public static string ControlTypeXnotSupportedInForms {
            get {
                return ResourceManager.GetString("ControlTypeXnotSupportedInForms", resourceCulture);
            }
        }

        public static string FormatControlTypeXnotSupportedInForms(object arg0) {
            return FormatControlTypeXnotSupportedInForms(Culture, arg0); 
        }

        public static string FormatControlTypeXnotSupportedInForms(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, ControlTypeXnotSupportedInForms, arg0); 
        }

        public static string TrnLevelFirstItemMustBeAttribute {
            get {
                return ResourceManager.GetString("TrnLevelFirstItemMustBeAttribute", resourceCulture);
            }
        }

        public static string FormatTrnLevelFirstItemMustBeAttribute(object arg0) {
            return FormatTrnLevelFirstItemMustBeAttribute(Culture, arg0); 
        }

        public static string FormatTrnLevelFirstItemMustBeAttribute(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, TrnLevelFirstItemMustBeAttribute, arg0); 
        }

        public static string AttributeWithoutReference {
            get {
                return ResourceManager.GetString("AttributeWithoutReference", resourceCulture);
            }
        }

        public static string Importing {
            get {
                return ResourceManager.GetString("Importing", resourceCulture);
            }
        }

        public static string FormatImporting(object arg0) {
            return FormatImporting(Culture, arg0); 
        }

        public static string FormatImporting(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, Importing, arg0); 
        }

        public static string ExceptionThrownOnEvent {
            get {
                return ResourceManager.GetString("ExceptionThrownOnEvent", resourceCulture);
            }
        }

        public static string FormatExceptionThrownOnEvent(object arg0, object arg1) {
            return FormatExceptionThrownOnEvent(Culture, arg0, arg1); 
        }

        public static string FormatExceptionThrownOnEvent(System.IFormatProvider provider, object arg0, object arg1) {
            return string.Format(provider, ExceptionThrownOnEvent, arg0, arg1); 
        }

        public static string BuildCanceled {
            get {
                return ResourceManager.GetString("BuildCanceled", resourceCulture);
            }
        }

        public static string MMObjectListCalc {
            get {
                return ResourceManager.GetString("MMObjectListCalc", resourceCulture);
            }
        }

        public static string ControlsWithoutName {
            get {
                return ResourceManager.GetString("ControlsWithoutName", resourceCulture);
            }
        }

        public static string DuplicateControlName {
            get {
                return ResourceManager.GetString("DuplicateControlName", resourceCulture);
            }
        }

        public static string FormatDuplicateControlName(object arg0) {
            return FormatDuplicateControlName(Culture, arg0); 
        }

        public static string FormatDuplicateControlName(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, DuplicateControlName, arg0); 
        }

        public static string IndexMemberNotFoundInStructure {
            get {
                return ResourceManager.GetString("IndexMemberNotFoundInStructure", resourceCulture);
            }
        }

        public static string FormatIndexMemberNotFoundInStructure(object arg0, object arg1) {
            return FormatIndexMemberNotFoundInStructure(Culture, arg0, arg1); 
        }

        public static string FormatIndexMemberNotFoundInStructure(System.IFormatProvider provider, object arg0, object arg1) {
            return string.Format(provider, IndexMemberNotFoundInStructure, arg0, arg1); 
        }

        public static string ExportTranslations {
            get {
                return ResourceManager.GetString("ExportTranslations", resourceCulture);
            }
        }

        public static string ImportTranslations {
            get {
                return ResourceManager.GetString("ImportTranslations", resourceCulture);
            }
        }

        public static string GetSQLSentence {
            get {
                return ResourceManager.GetString("GetSQLSentence", resourceCulture);
            }
        }

        public static string WebformInvalidControlReference {
            get {
                return ResourceManager.GetString("WebformInvalidControlReference", resourceCulture);
            }
        }

        public static string FormatWebformInvalidControlReference(object arg0) {
            return FormatWebformInvalidControlReference(Culture, arg0); 
        }

        public static string FormatWebformInvalidControlReference(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, WebformInvalidControlReference, arg0); 
        }

        public static string PositionEvent {
            get {
                return ResourceManager.GetString("PositionEvent", resourceCulture);
            }
        }

        public static string FormatPositionEvent(object arg0) {
            return FormatPositionEvent(Culture, arg0); 
        }

        public static string FormatPositionEvent(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, PositionEvent, arg0); 
        }

        public static string PositionSubroutine {
            get {
                return ResourceManager.GetString("PositionSubroutine", resourceCulture);
            }
        }

        public static string FormatPositionSubroutine(object arg0) {
            return FormatPositionSubroutine(Culture, arg0); 
        }

        public static string FormatPositionSubroutine(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, PositionSubroutine, arg0); 
        }

        public static string IndexMenuOption {
            get {
                return ResourceManager.GetString("IndexMenuOption", resourceCulture);
            }
        }

        public static string FormatIndexMenuOption(object arg0) {
            return FormatIndexMenuOption(Culture, arg0); 
        }

        public static string FormatIndexMenuOption(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, IndexMenuOption, arg0); 
        }

        public static string ElderenObjectMustExist {
            get {
                return ResourceManager.GetString("ElderenObjectMustExist", resourceCulture);
            }
        }

        public static string ConfirmDisconnectKB {
            get {
                return ResourceManager.GetString("ConfirmDisconnectKB", resourceCulture);
            }
        }

        public static string ConfirmDisconnectModel {
            get {
                return ResourceManager.GetString("ConfirmDisconnectModel", resourceCulture);
            }
        }

        public static string MissingLanguageReferencedByImage {
            get {
                return ResourceManager.GetString("MissingLanguageReferencedByImage", resourceCulture);
            }
        }

        public static string FormatMissingLanguageReferencedByImage(object arg0, object arg1) {
            return FormatMissingLanguageReferencedByImage(Culture, arg0, arg1); 
        }

        public static string FormatMissingLanguageReferencedByImage(System.IFormatProvider provider, object arg0, object arg1) {
            return string.Format(provider, MissingLanguageReferencedByImage, arg0, arg1); 
        }

        public static string MissingThemeReferencedByImage {
            get {
                return ResourceManager.GetString("MissingThemeReferencedByImage", resourceCulture);
            }
        }

        public static string FormatMissingThemeReferencedByImage(object arg0, object arg1) {
            return FormatMissingThemeReferencedByImage(Culture, arg0, arg1); 
        }

        public static string FormatMissingThemeReferencedByImage(System.IFormatProvider provider, object arg0, object arg1) {
            return string.Format(provider, MissingThemeReferencedByImage, arg0, arg1); 
        }

        public static string EmptyControlName {
            get {
                return ResourceManager.GetString("EmptyControlName", resourceCulture);
            }
        }

        public static string FormatEmptyControlName(object arg0) {
            return FormatEmptyControlName(Culture, arg0); 
        }

        public static string FormatEmptyControlName(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, EmptyControlName, arg0); 
        }

        public static string DuplicateControlNameRenamed {
            get {
                return ResourceManager.GetString("DuplicateControlNameRenamed", resourceCulture);
            }
        }

        public static string FormatDuplicateControlNameRenamed(object arg0, object arg1, object arg2) {
            return FormatDuplicateControlNameRenamed(Culture, arg0, arg1, arg2); 
        }

        public static string FormatDuplicateControlNameRenamed(System.IFormatProvider provider, object arg0, object arg1, object arg2) {
            return string.Format(provider, DuplicateControlNameRenamed, arg0, arg1, arg2); 
        }

        public static string ExDiagramNotAttachMoreThanOneEditor {
            get {
                return ResourceManager.GetString("ExDiagramNotAttachMoreThanOneEditor", resourceCulture);
            }
        }

        public static string idSerializerCannotSerializeType {
            get {
                return ResourceManager.GetString("idSerializerCannotSerializeType", resourceCulture);
            }
        }

        public static string FormatidSerializerCannotSerializeType(object arg0, object arg1) {
            return FormatidSerializerCannotSerializeType(Culture, arg0, arg1); 
        }

        public static string FormatidSerializerCannotSerializeType(System.IFormatProvider provider, object arg0, object arg1) {
            return string.Format(provider, idSerializerCannotSerializeType, arg0, arg1); 
        }

        public static string idUnknownNodeType {
            get {
                return ResourceManager.GetString("idUnknownNodeType", resourceCulture);
            }
        }

        public static string FormatidUnknownNodeType(object arg0) {
            return FormatidUnknownNodeType(Culture, arg0); 
        }

        public static string FormatidUnknownNodeType(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, idUnknownNodeType, arg0); 
        }

        public static string EntityNotDeletedReferencedBy {
            get {
                return ResourceManager.GetString("EntityNotDeletedReferencedBy", resourceCulture);
            }
        }

        public static string FormatEntityNotDeletedReferencedBy(object arg0, object arg1) {
            return FormatEntityNotDeletedReferencedBy(Culture, arg0, arg1); 
        }

        public static string FormatEntityNotDeletedReferencedBy(System.IFormatProvider provider, object arg0, object arg1) {
            return string.Format(provider, EntityNotDeletedReferencedBy, arg0, arg1); 
        }

        public static string FormClassCantChange {
            get {
                return ResourceManager.GetString("FormClassCantChange", resourceCulture);
            }
        }

        public static string FormatFormClassCantChange(object arg0) {
            return FormatFormClassCantChange(Culture, arg0); 
        }

        public static string FormatFormClassCantChange(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, FormClassCantChange, arg0); 
        }

        public static string Variable {
            get {
                return ResourceManager.GetString("Variable", resourceCulture);
            }
        }

        public static string KeyAttributeXAssociatedTableDoesNotExist {
            get {
                return ResourceManager.GetString("KeyAttributeXAssociatedTableDoesNotExist", resourceCulture);
            }
        }

        public static string FormatKeyAttributeXAssociatedTableDoesNotExist(object arg0) {
            return FormatKeyAttributeXAssociatedTableDoesNotExist(Culture, arg0); 
        }

        public static string FormatKeyAttributeXAssociatedTableDoesNotExist(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, KeyAttributeXAssociatedTableDoesNotExist, arg0); 
        }

        public static string NoAssocTableForUserPrompt {
            get {
                return ResourceManager.GetString("NoAssocTableForUserPrompt", resourceCulture);
            }
        }

        public static string FileTooBig {
            get {
                return ResourceManager.GetString("FileTooBig", resourceCulture);
            }
        }

        public static string FormatFileTooBig(object arg0) {
            return FormatFileTooBig(Culture, arg0); 
        }

        public static string FormatFileTooBig(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, FileTooBig, arg0); 
        }

        public static string IdxPlatInfo {
            get {
                return ResourceManager.GetString("IdxPlatInfo", resourceCulture);
            }
        }

        public static string PlatInfo {
            get {
                return ResourceManager.GetString("PlatInfo", resourceCulture);
            }
        }

        public static string ReadOnly {
            get {
                return ResourceManager.GetString("ReadOnly", resourceCulture);
            }
        }

        public static string ObjectNotDeletedReferencedBy {
            get {
                return ResourceManager.GetString("ObjectNotDeletedReferencedBy", resourceCulture);
            }
        }

        public static string FormatObjectNotDeletedReferencedBy(object arg0, object arg1) {
            return FormatObjectNotDeletedReferencedBy(Culture, arg0, arg1); 
        }

        public static string FormatObjectNotDeletedReferencedBy(System.IFormatProvider provider, object arg0, object arg1) {
            return string.Format(provider, ObjectNotDeletedReferencedBy, arg0, arg1); 
        }

        public static string FreeStyle {
            get {
                return ResourceManager.GetString("FreeStyle", resourceCulture);
            }
        }

        public static string ControlTypeVariable {
            get {
                return ResourceManager.GetString("ControlTypeVariable", resourceCulture);
            }
        }

        public static string ControlTypeRectangle {
            get {
                return ResourceManager.GetString("ControlTypeRectangle", resourceCulture);
            }
        }

        public static string ControlTypeLine {
            get {
                return ResourceManager.GetString("ControlTypeLine", resourceCulture);
            }
        }

        public static string ControlTypeTextBlock {
            get {
                return ResourceManager.GetString("ControlTypeTextBlock", resourceCulture);
            }
        }

        public static string ControlTypeForm {
            get {
                return ResourceManager.GetString("ControlTypeForm", resourceCulture);
            }
        }

        public static string ControlTypeGrid {
            get {
                return ResourceManager.GetString("ControlTypeGrid", resourceCulture);
            }
        }

        public static string ControlTypeImage {
            get {
                return ResourceManager.GetString("ControlTypeImage", resourceCulture);
            }
        }

        public static string ControlTypeButton {
            get {
                return ResourceManager.GetString("ControlTypeButton", resourceCulture);
            }
        }

        public static string ControlTypePrintBlock {
            get {
                return ResourceManager.GetString("ControlTypePrintBlock", resourceCulture);
            }
        }

        public static string ControlTypeTab {
            get {
                return ResourceManager.GetString("ControlTypeTab", resourceCulture);
            }
        }

        public static string ControlTypeTabPage {
            get {
                return ResourceManager.GetString("ControlTypeTabPage", resourceCulture);
            }
        }

        public static string ControlTypeErrorViewer {
            get {
                return ResourceManager.GetString("ControlTypeErrorViewer", resourceCulture);
            }
        }

        public static string ControlTypeWebComponent {
            get {
                return ResourceManager.GetString("ControlTypeWebComponent", resourceCulture);
            }
        }

        public static string ControlTypeEmbeddedPage {
            get {
                return ResourceManager.GetString("ControlTypeEmbeddedPage", resourceCulture);
            }
        }

        public static string ControlTypeTable {
            get {
                return ResourceManager.GetString("ControlTypeTable", resourceCulture);
            }
        }

        public static string ControlTypeDataArea {
            get {
                return ResourceManager.GetString("ControlTypeDataArea", resourceCulture);
            }
        }

        public static string ControlTypeContentPlaceHolder {
            get {
                return ResourceManager.GetString("ControlTypeContentPlaceHolder", resourceCulture);
            }
        }

        public static string ControlTypeUserControl {
            get {
                return ResourceManager.GetString("ControlTypeUserControl", resourceCulture);
            }
        }

        public static string ControlTypeGroup {
            get {
                return ResourceManager.GetString("ControlTypeGroup", resourceCulture);
            }
        }

        public static string ControlTypeTableRow {
            get {
                return ResourceManager.GetString("ControlTypeTableRow", resourceCulture);
            }
        }

        public static string ControlTypeTableCell {
            get {
                return ResourceManager.GetString("ControlTypeTableCell", resourceCulture);
            }
        }

        public static string ControlTypeUnknown {
            get {
                return ResourceManager.GetString("ControlTypeUnknown", resourceCulture);
            }
        }

        public static string ThemePredefinedClassNotFound {
            get {
                return ResourceManager.GetString("ThemePredefinedClassNotFound", resourceCulture);
            }
        }

        public static string FormatThemePredefinedClassNotFound(object arg0, object arg1) {
            return FormatThemePredefinedClassNotFound(Culture, arg0, arg1); 
        }

        public static string FormatThemePredefinedClassNotFound(System.IFormatProvider provider, object arg0, object arg1) {
            return string.Format(provider, ThemePredefinedClassNotFound, arg0, arg1); 
        }

        public static string ImportInvalidFontExpression {
            get {
                return ResourceManager.GetString("ImportInvalidFontExpression", resourceCulture);
            }
        }

        public static string FormatImportInvalidFontExpression(object arg0) {
            return FormatImportInvalidFontExpression(Culture, arg0); 
        }

        public static string FormatImportInvalidFontExpression(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, ImportInvalidFontExpression, arg0); 
        }

        public static string ControlPosition {
            get {
                return ResourceManager.GetString("ControlPosition", resourceCulture);
            }
        }

        public static string FormatControlPosition(object arg0, object arg1) {
            return FormatControlPosition(Culture, arg0, arg1); 
        }

        public static string FormatControlPosition(System.IFormatProvider provider, object arg0, object arg1) {
            return string.Format(provider, ControlPosition, arg0, arg1); 
        }

        public static string WinFormPosition {
            get {
                return ResourceManager.GetString("WinFormPosition", resourceCulture);
            }
        }

        public static string FormatWinFormPosition(object arg0) {
            return FormatWinFormPosition(Culture, arg0); 
        }

        public static string FormatWinFormPosition(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, WinFormPosition, arg0); 
        }

        public static string WebForm {
            get {
                return ResourceManager.GetString("WebForm", resourceCulture);
            }
        }

        public static string ObjectDoesNotExist {
            get {
                return ResourceManager.GetString("ObjectDoesNotExist", resourceCulture);
            }
        }

        public static string FormatObjectDoesNotExist(object arg0, object arg1) {
            return FormatObjectDoesNotExist(Culture, arg0, arg1); 
        }

        public static string FormatObjectDoesNotExist(System.IFormatProvider provider, object arg0, object arg1) {
            return string.Format(provider, ObjectDoesNotExist, arg0, arg1); 
        }

        public static string Compilation {
            get {
                return ResourceManager.GetString("Compilation", resourceCulture);
            }
        }

        public static string CompilationFormat {
            get {
                return ResourceManager.GetString("CompilationFormat", resourceCulture);
            }
        }

        public static string FormatCompilationFormat(object arg0, object arg1) {
            return FormatCompilationFormat(Culture, arg0, arg1); 
        }

        public static string FormatCompilationFormat(System.IFormatProvider provider, object arg0, object arg1) {
            return string.Format(provider, CompilationFormat, arg0, arg1); 
        }

        public static string ExceptionInLevelRelations {
            get {
                return ResourceManager.GetString("ExceptionInLevelRelations", resourceCulture);
            }
        }

        public static string FormatExceptionInLevelRelations(object arg0, object arg1, object arg2) {
            return FormatExceptionInLevelRelations(Culture, arg0, arg1, arg2); 
        }

        public static string FormatExceptionInLevelRelations(System.IFormatProvider provider, object arg0, object arg1, object arg2) {
            return string.Format(provider, ExceptionInLevelRelations, arg0, arg1, arg2); 
        }

        public static string Execution {
            get {
                return ResourceManager.GetString("Execution", resourceCulture);
            }
        }

        public static string FileCopiedTo {
            get {
                return ResourceManager.GetString("FileCopiedTo", resourceCulture);
            }
        }

        public static string FormatFileCopiedTo(object arg0, object arg1) {
            return FormatFileCopiedTo(Culture, arg0, arg1); 
        }

        public static string FormatFileCopiedTo(System.IFormatProvider provider, object arg0, object arg1) {
            return string.Format(provider, FileCopiedTo, arg0, arg1); 
        }

        public static string Reorganization {
            get {
                return ResourceManager.GetString("Reorganization", resourceCulture);
            }
        }

        public static string AttributeInvalidInFormula {
            get {
                return ResourceManager.GetString("AttributeInvalidInFormula", resourceCulture);
            }
        }

        public static string FormatAttributeInvalidInFormula(object arg0, object arg1) {
            return FormatAttributeInvalidInFormula(Culture, arg0, arg1); 
        }

        public static string FormatAttributeInvalidInFormula(System.IFormatProvider provider, object arg0, object arg1) {
            return string.Format(provider, AttributeInvalidInFormula, arg0, arg1); 
        }

        public static string ExternalObjectDuplicateMethod {
            get {
                return ResourceManager.GetString("ExternalObjectDuplicateMethod", resourceCulture);
            }
        }

        public static string FormatExternalObjectDuplicateMethod(object arg0) {
            return FormatExternalObjectDuplicateMethod(Culture, arg0); 
        }

        public static string FormatExternalObjectDuplicateMethod(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, ExternalObjectDuplicateMethod, arg0); 
        }

        public static string ExternalObjectDuplicateProperty {
            get {
                return ResourceManager.GetString("ExternalObjectDuplicateProperty", resourceCulture);
            }
        }

        public static string FormatExternalObjectDuplicateProperty(object arg0) {
            return FormatExternalObjectDuplicateProperty(Culture, arg0); 
        }

        public static string FormatExternalObjectDuplicateProperty(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, ExternalObjectDuplicateProperty, arg0); 
        }

        public static string AttributeInIndexDoesNotExist {
            get {
                return ResourceManager.GetString("AttributeInIndexDoesNotExist", resourceCulture);
            }
        }

        public static string FormatAttributeInIndexDoesNotExist(object arg0, object arg1, object arg2) {
            return FormatAttributeInIndexDoesNotExist(Culture, arg0, arg1, arg2); 
        }

        public static string FormatAttributeInIndexDoesNotExist(System.IFormatProvider provider, object arg0, object arg1, object arg2) {
            return string.Format(provider, AttributeInIndexDoesNotExist, arg0, arg1, arg2); 
        }

        public static string VariableIdWasNotHonored {
            get {
                return ResourceManager.GetString("VariableIdWasNotHonored", resourceCulture);
            }
        }

        public static string FormatVariableIdWasNotHonored(object arg0, object arg1, object arg2) {
            return FormatVariableIdWasNotHonored(Culture, arg0, arg1, arg2); 
        }

        public static string FormatVariableIdWasNotHonored(System.IFormatProvider provider, object arg0, object arg1, object arg2) {
            return string.Format(provider, VariableIdWasNotHonored, arg0, arg1, arg2); 
        }

        public static string SubtypeInvalidPropertyFound {
            get {
                return ResourceManager.GetString("SubtypeInvalidPropertyFound", resourceCulture);
            }
        }

        public static string FormatSubtypeInvalidPropertyFound(object arg0, object arg1) {
            return FormatSubtypeInvalidPropertyFound(Culture, arg0, arg1); 
        }

        public static string FormatSubtypeInvalidPropertyFound(System.IFormatProvider provider, object arg0, object arg1) {
            return string.Format(provider, SubtypeInvalidPropertyFound, arg0, arg1); 
        }

        public static string NoStartupObjectFound {
            get {
                return ResourceManager.GetString("NoStartupObjectFound", resourceCulture);
            }
        }

        public static string CloudDeployNoServiceAvailable {
            get {
                return ResourceManager.GetString("CloudDeployNoServiceAvailable", resourceCulture);
            }
        }

        public static string SubtypeInvalidPropertyFixed {
            get {
                return ResourceManager.GetString("SubtypeInvalidPropertyFixed", resourceCulture);
            }
        }

        public static string FormatSubtypeInvalidPropertyFixed(object arg0, object arg1) {
            return FormatSubtypeInvalidPropertyFixed(Culture, arg0, arg1); 
        }

        public static string FormatSubtypeInvalidPropertyFixed(System.IFormatProvider provider, object arg0, object arg1) {
            return string.Format(provider, SubtypeInvalidPropertyFixed, arg0, arg1); 
        }

        public static string CouldNotValidateThemeFonts {
            get {
                return ResourceManager.GetString("CouldNotValidateThemeFonts", resourceCulture);
            }
        }

        public static string DuplicateFontName {
            get {
                return ResourceManager.GetString("DuplicateFontName", resourceCulture);
            }
        }

        public static string DataStoreCategoryNotFound {
            get {
                return ResourceManager.GetString("DataStoreCategoryNotFound", resourceCulture);
            }
        }

        public static string FormatDataStoreCategoryNotFound(object arg0) {
            return FormatDataStoreCategoryNotFound(Culture, arg0); 
        }

        public static string FormatDataStoreCategoryNotFound(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, DataStoreCategoryNotFound, arg0); 
        }

        public static string FontNotFoundIn {
            get {
                return ResourceManager.GetString("FontNotFoundIn", resourceCulture);
            }
        }

        public static string FormatFontNotFoundIn(object arg0, object arg1) {
            return FormatFontNotFoundIn(Culture, arg0, arg1); 
        }

        public static string FormatFontNotFoundIn(System.IFormatProvider provider, object arg0, object arg1) {
            return string.Format(provider, FontNotFoundIn, arg0, arg1); 
        }

        public static string FontNotFound {
            get {
                return ResourceManager.GetString("FontNotFound", resourceCulture);
            }
        }

        public static string FormatFontNotFound(object arg0) {
            return FormatFontNotFound(Culture, arg0); 
        }

        public static string FormatFontNotFound(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, FontNotFound, arg0); 
        }

        public static string EnvironmentCategoryNotFound {
            get {
                return ResourceManager.GetString("EnvironmentCategoryNotFound", resourceCulture);
            }
        }

        public static string FormatEnvironmentCategoryNotFound(object arg0) {
            return FormatEnvironmentCategoryNotFound(Culture, arg0); 
        }

        public static string FormatEnvironmentCategoryNotFound(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, EnvironmentCategoryNotFound, arg0); 
        }

        public static string GenNameGeneration {
            get {
                return ResourceManager.GetString("GenNameGeneration", resourceCulture);
            }
        }

        public static string FormatGenNameGeneration(object arg0, object arg1) {
            return FormatGenNameGeneration(Culture, arg0, arg1); 
        }

        public static string FormatGenNameGeneration(System.IFormatProvider provider, object arg0, object arg1) {
            return string.Format(provider, GenNameGeneration, arg0, arg1); 
        }

        public static string DuplicateTransformationName {
            get {
                return ResourceManager.GetString("DuplicateTransformationName", resourceCulture);
            }
        }

        public static string ValidatePaletteColorDuplicatedName {
            get {
                return ResourceManager.GetString("ValidatePaletteColorDuplicatedName", resourceCulture);
            }
        }

        public static string FormatValidatePaletteColorDuplicatedName(object arg0) {
            return FormatValidatePaletteColorDuplicatedName(Culture, arg0); 
        }

        public static string FormatValidatePaletteColorDuplicatedName(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, ValidatePaletteColorDuplicatedName, arg0); 
        }

        public static string AttributeHelp {
            get {
                return ResourceManager.GetString("AttributeHelp", resourceCulture);
            }
        }

        public static string DataProviderHelp {
            get {
                return ResourceManager.GetString("DataProviderHelp", resourceCulture);
            }
        }

        public static string DataSelectorHelp {
            get {
                return ResourceManager.GetString("DataSelectorHelp", resourceCulture);
            }
        }

        public static string DataViewHelp {
            get {
                return ResourceManager.GetString("DataViewHelp", resourceCulture);
            }
        }

        public static string DataViewIndexHelp {
            get {
                return ResourceManager.GetString("DataViewIndexHelp", resourceCulture);
            }
        }

        public static string ExternalObjectHelp {
            get {
                return ResourceManager.GetString("ExternalObjectHelp", resourceCulture);
            }
        }

        public static string GroupHelp {
            get {
                return ResourceManager.GetString("GroupHelp", resourceCulture);
            }
        }

        public static string IndexHelp {
            get {
                return ResourceManager.GetString("IndexHelp", resourceCulture);
            }
        }

        public static string MenubarHelp {
            get {
                return ResourceManager.GetString("MenubarHelp", resourceCulture);
            }
        }

        public static string MenuHelp {
            get {
                return ResourceManager.GetString("MenuHelp", resourceCulture);
            }
        }

        public static string ProcedureHelp {
            get {
                return ResourceManager.GetString("ProcedureHelp", resourceCulture);
            }
        }

        public static string ReportHelp {
            get {
                return ResourceManager.GetString("ReportHelp", resourceCulture);
            }
        }

        public static string SDTHelp {
            get {
                return ResourceManager.GetString("SDTHelp", resourceCulture);
            }
        }

        public static string TableHelp {
            get {
                return ResourceManager.GetString("TableHelp", resourceCulture);
            }
        }

        public static string ThemeForWebHelp {
            get {
                return ResourceManager.GetString("ThemeForWebHelp", resourceCulture);
            }
        }

        public static string WebPanelHelp {
            get {
                return ResourceManager.GetString("WebPanelHelp", resourceCulture);
            }
        }

        public static string WorkPanelHelp {
            get {
                return ResourceManager.GetString("WorkPanelHelp", resourceCulture);
            }
        }

        public static string DashboardHelp {
            get {
                return ResourceManager.GetString("DashboardHelp", resourceCulture);
            }
        }

        public static string SDPanelHelp {
            get {
                return ResourceManager.GetString("SDPanelHelp", resourceCulture);
            }
        }

        public static string TransactionHelp {
            get {
                return ResourceManager.GetString("TransactionHelp", resourceCulture);
            }
        }

        public static string DuplicateClassName {
            get {
                return ResourceManager.GetString("DuplicateClassName", resourceCulture);
            }
        }

        public static string FormatDuplicateClassName(object arg0) {
            return FormatDuplicateClassName(Culture, arg0); 
        }

        public static string FormatDuplicateClassName(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, DuplicateClassName, arg0); 
        }

        public static string GXaccountAuthenticationCaption {
            get {
                return ResourceManager.GetString("GXaccountAuthenticationCaption", resourceCulture);
            }
        }

        public static string GXaccountAuthenticationMessage {
            get {
                return ResourceManager.GetString("GXaccountAuthenticationMessage", resourceCulture);
            }
        }

        public static string MasterPageHelp {
            get {
                return ResourceManager.GetString("MasterPageHelp", resourceCulture);
            }
        }

        public static string ThemeForSmartDevicesHelp {
            get {
                return ResourceManager.GetString("ThemeForSmartDevicesHelp", resourceCulture);
            }
        }

        public static string WebComponentHelp {
            get {
                return ResourceManager.GetString("WebComponentHelp", resourceCulture);
            }
        }

        public static string NewDomain {
            get {
                return ResourceManager.GetString("NewDomain", resourceCulture);
            }
        }

        public static string MissingThemeClass {
            get {
                return ResourceManager.GetString("MissingThemeClass", resourceCulture);
            }
        }

        public static string FormatMissingThemeClass(object arg0) {
            return FormatMissingThemeClass(Culture, arg0); 
        }

        public static string FormatMissingThemeClass(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, MissingThemeClass, arg0); 
        }

        public static string DuplicateThemeClassBetweenThemeTypesRenamedTo {
            get {
                return ResourceManager.GetString("DuplicateThemeClassBetweenThemeTypesRenamedTo", resourceCulture);
            }
        }

        public static string FormatDuplicateThemeClassBetweenThemeTypesRenamedTo(object arg0, object arg1, object arg2) {
            return FormatDuplicateThemeClassBetweenThemeTypesRenamedTo(Culture, arg0, arg1, arg2); 
        }

        public static string FormatDuplicateThemeClassBetweenThemeTypesRenamedTo(System.IFormatProvider provider, object arg0, object arg1, object arg2) {
            return string.Format(provider, DuplicateThemeClassBetweenThemeTypesRenamedTo, arg0, arg1, arg2); 
        }

        public static string MissingThemeTransformation {
            get {
                return ResourceManager.GetString("MissingThemeTransformation", resourceCulture);
            }
        }

        public static string FormatMissingThemeTransformation(object arg0) {
            return FormatMissingThemeTransformation(Culture, arg0); 
        }

        public static string FormatMissingThemeTransformation(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, MissingThemeTransformation, arg0); 
        }

        public static string ThemeStylePosition {
            get {
                return ResourceManager.GetString("ThemeStylePosition", resourceCulture);
            }
        }

        public static string FormatThemeStylePosition(object arg0, object arg1, object arg2) {
            return FormatThemeStylePosition(Culture, arg0, arg1, arg2); 
        }

        public static string FormatThemeStylePosition(System.IFormatProvider provider, object arg0, object arg1, object arg2) {
            return string.Format(provider, ThemeStylePosition, arg0, arg1, arg2); 
        }

        public static string GXaccountServiceError {
            get {
                return ResourceManager.GetString("GXaccountServiceError", resourceCulture);
            }
        }

        public static string FormatGXaccountServiceError(object arg0, object arg1) {
            return FormatGXaccountServiceError(Culture, arg0, arg1); 
        }

        public static string FormatGXaccountServiceError(System.IFormatProvider provider, object arg0, object arg1) {
            return string.Format(provider, GXaccountServiceError, arg0, arg1); 
        }

        public static string GXaccountServiceException {
            get {
                return ResourceManager.GetString("GXaccountServiceException", resourceCulture);
            }
        }

        public static string FormatGXaccountServiceException(object arg0) {
            return FormatGXaccountServiceException(Culture, arg0); 
        }

        public static string FormatGXaccountServiceException(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, GXaccountServiceException, arg0); 
        }

        public static string MissingThemeClassWasCreated {
            get {
                return ResourceManager.GetString("MissingThemeClassWasCreated", resourceCulture);
            }
        }

        public static string FormatMissingThemeClassWasCreated(object arg0, object arg1, object arg2, object arg3) {
            return FormatMissingThemeClassWasCreated(Culture, arg0, arg1, arg2, arg3); 
        }

        public static string FormatMissingThemeClassWasCreated(System.IFormatProvider provider, object arg0, object arg1, object arg2, object arg3) {
            return string.Format(provider, MissingThemeClassWasCreated, arg0, arg1, arg2, arg3); 
        }

        public static string Smartdevice {
            get {
                return ResourceManager.GetString("Smartdevice", resourceCulture);
            }
        }

        public static string Web {
            get {
                return ResourceManager.GetString("Web", resourceCulture);
            }
        }

        public static string ThemeClassDoesNotExist {
            get {
                return ResourceManager.GetString("ThemeClassDoesNotExist", resourceCulture);
            }
        }

        public static string FormatThemeClassDoesNotExist(object arg0) {
            return FormatThemeClassDoesNotExist(Culture, arg0); 
        }

        public static string FormatThemeClassDoesNotExist(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, ThemeClassDoesNotExist, arg0); 
        }

        public static string ThemeColorDoesNotExist {
            get {
                return ResourceManager.GetString("ThemeColorDoesNotExist", resourceCulture);
            }
        }

        public static string FormatThemeColorDoesNotExist(object arg0) {
            return FormatThemeColorDoesNotExist(Culture, arg0); 
        }

        public static string FormatThemeColorDoesNotExist(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, ThemeColorDoesNotExist, arg0); 
        }

        public static string ThemeTransformationDoesNotExist {
            get {
                return ResourceManager.GetString("ThemeTransformationDoesNotExist", resourceCulture);
            }
        }

        public static string FormatThemeTransformationDoesNotExist(object arg0) {
            return FormatThemeTransformationDoesNotExist(Culture, arg0); 
        }

        public static string FormatThemeTransformationDoesNotExist(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, ThemeTransformationDoesNotExist, arg0); 
        }

        public static string DiagramHelp {
            get {
                return ResourceManager.GetString("DiagramHelp", resourceCulture);
            }
        }

        public static string ThemeClassNotPredefinedWithoutParent {
            get {
                return ResourceManager.GetString("ThemeClassNotPredefinedWithoutParent", resourceCulture);
            }
        }

        public static string FormatThemeClassNotPredefinedWithoutParent(object arg0) {
            return FormatThemeClassNotPredefinedWithoutParent(Culture, arg0); 
        }

        public static string FormatThemeClassNotPredefinedWithoutParent(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, ThemeClassNotPredefinedWithoutParent, arg0); 
        }

        public static string ThemeClassPredefinedCannotBeDeleted {
            get {
                return ResourceManager.GetString("ThemeClassPredefinedCannotBeDeleted", resourceCulture);
            }
        }

        public static string ThemeClassPredefinedCannotBeModified {
            get {
                return ResourceManager.GetString("ThemeClassPredefinedCannotBeModified", resourceCulture);
            }
        }

        public static string FormatThemeClassPredefinedCannotBeModified(object arg0) {
            return FormatThemeClassPredefinedCannotBeModified(Culture, arg0); 
        }

        public static string FormatThemeClassPredefinedCannotBeModified(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, ThemeClassPredefinedCannotBeModified, arg0); 
        }

        public static string Filter {
            get {
                return ResourceManager.GetString("Filter", resourceCulture);
            }
        }

        public static string InterfaceTreeData {
            get {
                return ResourceManager.GetString("InterfaceTreeData", resourceCulture);
            }
        }

        public static string InterfaceTreeRoot {
            get {
                return ResourceManager.GetString("InterfaceTreeRoot", resourceCulture);
            }
        }

        public static string InterfaceTreeServices {
            get {
                return ResourceManager.GetString("InterfaceTreeServices", resourceCulture);
            }
        }

        public static string InterfaceTreeReference {
            get {
                return ResourceManager.GetString("InterfaceTreeReference", resourceCulture);
            }
        }

        public static string InterfaceTreeUnknown {
            get {
                return ResourceManager.GetString("InterfaceTreeUnknown", resourceCulture);
            }
        }

        public static string InterfaceTreeUserInterface {
            get {
                return ResourceManager.GetString("InterfaceTreeUserInterface", resourceCulture);
            }
        }

        public static string ControlTypeLayout {
            get {
                return ResourceManager.GetString("ControlTypeLayout", resourceCulture);
            }
        }

        public static string TemplateCompiletimeError {
            get {
                return ResourceManager.GetString("TemplateCompiletimeError", resourceCulture);
            }
        }

        public static string FormatTemplateCompiletimeError(object arg0) {
            return FormatTemplateCompiletimeError(Culture, arg0); 
        }

        public static string FormatTemplateCompiletimeError(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, TemplateCompiletimeError, arg0); 
        }

        public static string TemplateInternalError {
            get {
                return ResourceManager.GetString("TemplateInternalError", resourceCulture);
            }
        }

        public static string FormatTemplateInternalError(object arg0) {
            return FormatTemplateInternalError(Culture, arg0); 
        }

        public static string FormatTemplateInternalError(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, TemplateInternalError, arg0); 
        }

        public static string TemplateIOError {
            get {
                return ResourceManager.GetString("TemplateIOError", resourceCulture);
            }
        }

        public static string FormatTemplateIOError(object arg0) {
            return FormatTemplateIOError(Culture, arg0); 
        }

        public static string FormatTemplateIOError(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, TemplateIOError, arg0); 
        }

        public static string TemplateRuntimeError {
            get {
                return ResourceManager.GetString("TemplateRuntimeError", resourceCulture);
            }
        }

        public static string FormatTemplateRuntimeError(object arg0) {
            return FormatTemplateRuntimeError(Culture, arg0); 
        }

        public static string FormatTemplateRuntimeError(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, TemplateRuntimeError, arg0); 
        }

        public static string InvalidCharactersInName {
            get {
                return ResourceManager.GetString("InvalidCharactersInName", resourceCulture);
            }
        }

        public static string FormatInvalidCharactersInName(object arg0) {
            return FormatInvalidCharactersInName(Culture, arg0); 
        }

        public static string FormatInvalidCharactersInName(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, InvalidCharactersInName, arg0); 
        }

        public static string DuplicateRuleName {
            get {
                return ResourceManager.GetString("DuplicateRuleName", resourceCulture);
            }
        }

        public static string FormatDuplicateRuleName(object arg0) {
            return FormatDuplicateRuleName(Culture, arg0); 
        }

        public static string FormatDuplicateRuleName(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, DuplicateRuleName, arg0); 
        }

        public static string EmptyRuleName {
            get {
                return ResourceManager.GetString("EmptyRuleName", resourceCulture);
            }
        }

        public static string EmptyRulesError {
            get {
                return ResourceManager.GetString("EmptyRulesError", resourceCulture);
            }
        }

        public static string FormatEmptyRulesError(object arg0) {
            return FormatEmptyRulesError(Culture, arg0); 
        }

        public static string FormatEmptyRulesError(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, EmptyRulesError, arg0); 
        }

        public static string DuplicateThemeClassRenamedTo {
            get {
                return ResourceManager.GetString("DuplicateThemeClassRenamedTo", resourceCulture);
            }
        }

        public static string FormatDuplicateThemeClassRenamedTo(object arg0, object arg1) {
            return FormatDuplicateThemeClassRenamedTo(Culture, arg0, arg1); 
        }

        public static string FormatDuplicateThemeClassRenamedTo(System.IFormatProvider provider, object arg0, object arg1) {
            return string.Format(provider, DuplicateThemeClassRenamedTo, arg0, arg1); 
        }

        public static string ThemeClassDoesNotExistConfirmation {
            get {
                return ResourceManager.GetString("ThemeClassDoesNotExistConfirmation", resourceCulture);
            }
        }

        public static string FormatThemeClassDoesNotExistConfirmation(object arg0) {
            return FormatThemeClassDoesNotExistConfirmation(Culture, arg0); 
        }

        public static string FormatThemeClassDoesNotExistConfirmation(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, ThemeClassDoesNotExistConfirmation, arg0); 
        }

        public static string ThemeClassesDoNotExistConfirmation {
            get {
                return ResourceManager.GetString("ThemeClassesDoNotExistConfirmation", resourceCulture);
            }
        }

        public static string FormatThemeClassesDoNotExistConfirmation(object arg0) {
            return FormatThemeClassesDoNotExistConfirmation(Culture, arg0); 
        }

        public static string FormatThemeClassesDoNotExistConfirmation(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, ThemeClassesDoNotExistConfirmation, arg0); 
        }

        public static string MissingDataStoreCategory {
            get {
                return ResourceManager.GetString("MissingDataStoreCategory", resourceCulture);
            }
        }

        public static string FormatMissingDataStoreCategory(object arg0) {
            return FormatMissingDataStoreCategory(Culture, arg0); 
        }

        public static string FormatMissingDataStoreCategory(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, MissingDataStoreCategory, arg0); 
        }

        public static string MissingGeneratorCategory {
            get {
                return ResourceManager.GetString("MissingGeneratorCategory", resourceCulture);
            }
        }

        public static string FormatMissingGeneratorCategory(object arg0) {
            return FormatMissingGeneratorCategory(Culture, arg0); 
        }

        public static string FormatMissingGeneratorCategory(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, MissingGeneratorCategory, arg0); 
        }

        public static string ResponsiveSize_ExtraSmall {
            get {
                return ResourceManager.GetString("ResponsiveSize_ExtraSmall", resourceCulture);
            }
        }

        public static string ResponsiveSize_Small {
            get {
                return ResourceManager.GetString("ResponsiveSize_Small", resourceCulture);
            }
        }

        public static string ResponsiveSize_Medium {
            get {
                return ResourceManager.GetString("ResponsiveSize_Medium", resourceCulture);
            }
        }

        public static string ResponsiveSize_Large {
            get {
                return ResourceManager.GetString("ResponsiveSize_Large", resourceCulture);
            }
        }

        public static string CouldNotLoadPropertiesForThemeClass {
            get {
                return ResourceManager.GetString("CouldNotLoadPropertiesForThemeClass", resourceCulture);
            }
        }

        public static string FormatCouldNotLoadPropertiesForThemeClass(object arg0) {
            return FormatCouldNotLoadPropertiesForThemeClass(Culture, arg0); 
        }

        public static string FormatCouldNotLoadPropertiesForThemeClass(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, CouldNotLoadPropertiesForThemeClass, arg0); 
        }

        public static string CouldNotLoadPropertiesForThemeTransformation {
            get {
                return ResourceManager.GetString("CouldNotLoadPropertiesForThemeTransformation", resourceCulture);
            }
        }

        public static string FormatCouldNotLoadPropertiesForThemeTransformation(object arg0) {
            return FormatCouldNotLoadPropertiesForThemeTransformation(Culture, arg0); 
        }

        public static string FormatCouldNotLoadPropertiesForThemeTransformation(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, CouldNotLoadPropertiesForThemeTransformation, arg0); 
        }

        public static string ImportResposiveObjects {
            get {
                return ResourceManager.GetString("ImportResposiveObjects", resourceCulture);
            }
        }

        public static string ExportTranslationsCrossReferenceStarting {
            get {
                return ResourceManager.GetString("ExportTranslationsCrossReferenceStarting", resourceCulture);
            }
        }

        public static string ExportTranslationsDefiningLanguage {
            get {
                return ResourceManager.GetString("ExportTranslationsDefiningLanguage", resourceCulture);
            }
        }

        public static string FormatExportTranslationsDefiningLanguage(object arg0) {
            return FormatExportTranslationsDefiningLanguage(Culture, arg0); 
        }

        public static string FormatExportTranslationsDefiningLanguage(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, ExportTranslationsDefiningLanguage, arg0); 
        }

        public static string ExportTranslationsObjectsDataStarting {
            get {
                return ResourceManager.GetString("ExportTranslationsObjectsDataStarting", resourceCulture);
            }
        }

        public static string ExportTranslationsStarting {
            get {
                return ResourceManager.GetString("ExportTranslationsStarting", resourceCulture);
            }
        }

        public static string Failed {
            get {
                return ResourceManager.GetString("Failed", resourceCulture);
            }
        }

        public static string ImportTranslationsDefiningLanguage {
            get {
                return ResourceManager.GetString("ImportTranslationsDefiningLanguage", resourceCulture);
            }
        }

        public static string FormatImportTranslationsDefiningLanguage(object arg0) {
            return FormatImportTranslationsDefiningLanguage(Culture, arg0); 
        }

        public static string FormatImportTranslationsDefiningLanguage(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, ImportTranslationsDefiningLanguage, arg0); 
        }

        public static string ImportTranslationsNoLanguage {
            get {
                return ResourceManager.GetString("ImportTranslationsNoLanguage", resourceCulture);
            }
        }

        public static string FormatImportTranslationsNoLanguage(object arg0) {
            return FormatImportTranslationsNoLanguage(Culture, arg0); 
        }

        public static string FormatImportTranslationsNoLanguage(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, ImportTranslationsNoLanguage, arg0); 
        }

        public static string ImportTranslationsStarting {
            get {
                return ResourceManager.GetString("ImportTranslationsStarting", resourceCulture);
            }
        }

        public static string Success {
            get {
                return ResourceManager.GetString("Success", resourceCulture);
            }
        }

        public static string HelpPartLanguageDuplicated {
            get {
                return ResourceManager.GetString("HelpPartLanguageDuplicated", resourceCulture);
            }
        }

        public static string FormatHelpPartLanguageDuplicated(object arg0) {
            return FormatHelpPartLanguageDuplicated(Culture, arg0); 
        }

        public static string FormatHelpPartLanguageDuplicated(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, HelpPartLanguageDuplicated, arg0); 
        }

        public static string InvalidCharacterDeserializingXML {
            get {
                return ResourceManager.GetString("InvalidCharacterDeserializingXML", resourceCulture);
            }
        }

        public static string FormatInvalidCharacterDeserializingXML(object arg0, object arg1) {
            return FormatInvalidCharacterDeserializingXML(Culture, arg0, arg1); 
        }

        public static string FormatInvalidCharacterDeserializingXML(System.IFormatProvider provider, object arg0, object arg1) {
            return string.Format(provider, InvalidCharacterDeserializingXML, arg0, arg1); 
        }

        public static string InterfaceObjectNoBuild {
            get {
                return ResourceManager.GetString("InterfaceObjectNoBuild", resourceCulture);
            }
        }

        public static string FormatInterfaceObjectNoBuild(object arg0) {
            return FormatInterfaceObjectNoBuild(Culture, arg0); 
        }

        public static string FormatInterfaceObjectNoBuild(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, InterfaceObjectNoBuild, arg0); 
        }

        public static string ExceptionInfo_LookAtEventViewer {
            get {
                return ResourceManager.GetString("ExceptionInfo_LookAtEventViewer", resourceCulture);
            }
        }

        public static string FormatExceptionInfo_LookAtEventViewer(object arg0) {
            return FormatExceptionInfo_LookAtEventViewer(Culture, arg0); 
        }

        public static string FormatExceptionInfo_LookAtEventViewer(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, ExceptionInfo_LookAtEventViewer, arg0); 
        }

        public static string AttributeNotFoundInLevel {
            get {
                return ResourceManager.GetString("AttributeNotFoundInLevel", resourceCulture);
            }
        }

        public static string FormatAttributeNotFoundInLevel(object arg0, object arg1, object arg2) {
            return FormatAttributeNotFoundInLevel(Culture, arg0, arg1, arg2); 
        }

        public static string FormatAttributeNotFoundInLevel(System.IFormatProvider provider, object arg0, object arg1, object arg2) {
            return string.Format(provider, AttributeNotFoundInLevel, arg0, arg1, arg2); 
        }

        public static string SwiftReplacingObjectiveCErrorMessage {
            get {
                return ResourceManager.GetString("SwiftReplacingObjectiveCErrorMessage", resourceCulture);
            }
        }

        public static string FormatSwiftReplacingObjectiveCErrorMessage(object arg0, object arg1) {
            return FormatSwiftReplacingObjectiveCErrorMessage(Culture, arg0, arg1); 
        }

        public static string FormatSwiftReplacingObjectiveCErrorMessage(System.IFormatProvider provider, object arg0, object arg1) {
            return string.Format(provider, SwiftReplacingObjectiveCErrorMessage, arg0, arg1); 
        }

        public static string SwiftReplacingObjectiveCWarningMessage {
            get {
                return ResourceManager.GetString("SwiftReplacingObjectiveCWarningMessage", resourceCulture);
            }
        }

        public static string FormatSwiftReplacingObjectiveCWarningMessage(object arg0, object arg1, object arg2) {
            return FormatSwiftReplacingObjectiveCWarningMessage(Culture, arg0, arg1, arg2); 
        }

        public static string FormatSwiftReplacingObjectiveCWarningMessage(System.IFormatProvider provider, object arg0, object arg1, object arg2) {
            return string.Format(provider, SwiftReplacingObjectiveCWarningMessage, arg0, arg1, arg2); 
        }

        public static string InheritanceFromClass {
            get {
                return ResourceManager.GetString("InheritanceFromClass", resourceCulture);
            }
        }

        public static string FormatInheritanceFromClass(object arg0) {
            return FormatInheritanceFromClass(Culture, arg0); 
        }

        public static string FormatInheritanceFromClass(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, InheritanceFromClass, arg0); 
        }

        public static string InheritanceFromTheme {
            get {
                return ResourceManager.GetString("InheritanceFromTheme", resourceCulture);
            }
        }

        public static string FormatInheritanceFromTheme(object arg0) {
            return FormatInheritanceFromTheme(Culture, arg0); 
        }

        public static string FormatInheritanceFromTheme(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, InheritanceFromTheme, arg0); 
        }

        public static string ItemAsLevel {
            get {
                return ResourceManager.GetString("ItemAsLevel", resourceCulture);
            }
        }

        public static string FormatItemAsLevel(object arg0) {
            return FormatItemAsLevel(Culture, arg0); 
        }

        public static string FormatItemAsLevel(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, ItemAsLevel, arg0); 
        }

        public static string ItemTypeUpdate {
            get {
                return ResourceManager.GetString("ItemTypeUpdate", resourceCulture);
            }
        }

        public static string FormatItemTypeUpdate(object arg0, object arg1) {
            return FormatItemTypeUpdate(Culture, arg0, arg1); 
        }

        public static string FormatItemTypeUpdate(System.IFormatProvider provider, object arg0, object arg1) {
            return string.Format(provider, ItemTypeUpdate, arg0, arg1); 
        }

        public static string SDTSaved {
            get {
                return ResourceManager.GetString("SDTSaved", resourceCulture);
            }
        }

        public static string FormatSDTSaved(object arg0, object arg1) {
            return FormatSDTSaved(Culture, arg0, arg1); 
        }

        public static string FormatSDTSaved(System.IFormatProvider provider, object arg0, object arg1) {
            return string.Format(provider, SDTSaved, arg0, arg1); 
        }

        public static string UnsupportedType {
            get {
                return ResourceManager.GetString("UnsupportedType", resourceCulture);
            }
        }

        public static string FormatUnsupportedType(object arg0, object arg1) {
            return FormatUnsupportedType(Culture, arg0, arg1); 
        }

        public static string FormatUnsupportedType(System.IFormatProvider provider, object arg0, object arg1) {
            return string.Format(provider, UnsupportedType, arg0, arg1); 
        }

        public static string CouldNotCreatePredefinedThemeClass {
            get {
                return ResourceManager.GetString("CouldNotCreatePredefinedThemeClass", resourceCulture);
            }
        }

        public static string FormatCouldNotCreatePredefinedThemeClass(object arg0) {
            return FormatCouldNotCreatePredefinedThemeClass(Culture, arg0); 
        }

        public static string FormatCouldNotCreatePredefinedThemeClass(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, CouldNotCreatePredefinedThemeClass, arg0); 
        }

        public static string ThemeClassRenamedConflictWithPredefined {
            get {
                return ResourceManager.GetString("ThemeClassRenamedConflictWithPredefined", resourceCulture);
            }
        }

        public static string FormatThemeClassRenamedConflictWithPredefined(object arg0, object arg1) {
            return FormatThemeClassRenamedConflictWithPredefined(Culture, arg0, arg1); 
        }

        public static string FormatThemeClassRenamedConflictWithPredefined(System.IFormatProvider provider, object arg0, object arg1) {
            return string.Format(provider, ThemeClassRenamedConflictWithPredefined, arg0, arg1); 
        }

        public static string PopulateData {
            get {
                return ResourceManager.GetString("PopulateData", resourceCulture);
            }
        }

        public static string InvalidGeneratorPlatformInEnvironment {
            get {
                return ResourceManager.GetString("InvalidGeneratorPlatformInEnvironment", resourceCulture);
            }
        }

        public static string FormatInvalidGeneratorPlatformInEnvironment(object arg0, object arg1) {
            return FormatInvalidGeneratorPlatformInEnvironment(Culture, arg0, arg1); 
        }

        public static string FormatInvalidGeneratorPlatformInEnvironment(System.IFormatProvider provider, object arg0, object arg1) {
            return string.Format(provider, InvalidGeneratorPlatformInEnvironment, arg0, arg1); 
        }

        public static string CannotAssignProperty {
            get {
                return ResourceManager.GetString("CannotAssignProperty", resourceCulture);
            }
        }

        public static string FormatCannotAssignProperty(object arg0, object arg1) {
            return FormatCannotAssignProperty(Culture, arg0, arg1); 
        }

        public static string FormatCannotAssignProperty(System.IFormatProvider provider, object arg0, object arg1) {
            return string.Format(provider, CannotAssignProperty, arg0, arg1); 
        }

        public static string OutputSectionImportCSS {
            get {
                return ResourceManager.GetString("OutputSectionImportCSS", resourceCulture);
            }
        }

        public static string SDTArrayArrayRestriction {
            get {
                return ResourceManager.GetString("SDTArrayArrayRestriction", resourceCulture);
            }
        }

        public static string RestartingGeneratorDaemon {
            get {
                return ResourceManager.GetString("RestartingGeneratorDaemon", resourceCulture);
            }
        }

        public static string RestartingSpecifierDaemon {
            get {
                return ResourceManager.GetString("RestartingSpecifierDaemon", resourceCulture);
            }
        }

        public static string RestartingSpecifierDaemonId {
            get {
                return ResourceManager.GetString("RestartingSpecifierDaemonId", resourceCulture);
            }
        }

        public static string FormatRestartingSpecifierDaemonId(object arg0) {
            return FormatRestartingSpecifierDaemonId(Culture, arg0); 
        }

        public static string FormatRestartingSpecifierDaemonId(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, RestartingSpecifierDaemonId, arg0); 
        }

        public static string AssociatedTables {
            get {
                return ResourceManager.GetString("AssociatedTables", resourceCulture);
            }
        }

        public static string AssociatedTransactions {
            get {
                return ResourceManager.GetString("AssociatedTransactions", resourceCulture);
            }
        }

        public static string CouldNotExecuteCommand {
            get {
                return ResourceManager.GetString("CouldNotExecuteCommand", resourceCulture);
            }
        }

        public static string FormatCouldNotExecuteCommand(object arg0) {
            return FormatCouldNotExecuteCommand(Culture, arg0); 
        }

        public static string FormatCouldNotExecuteCommand(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, CouldNotExecuteCommand, arg0); 
        }

        public static string ErrorGeneratingUserControl {
            get {
                return ResourceManager.GetString("ErrorGeneratingUserControl", resourceCulture);
            }
        }

        public static string FormatErrorGeneratingUserControl(object arg0) {
            return FormatErrorGeneratingUserControl(Culture, arg0); 
        }

        public static string FormatErrorGeneratingUserControl(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, ErrorGeneratingUserControl, arg0); 
        }

        public static string GenerateUserControls {
            get {
                return ResourceManager.GetString("GenerateUserControls", resourceCulture);
            }
        }

        public static string GeneratingUserControl {
            get {
                return ResourceManager.GetString("GeneratingUserControl", resourceCulture);
            }
        }

        public static string FormatGeneratingUserControl(object arg0) {
            return FormatGeneratingUserControl(Culture, arg0); 
        }

        public static string FormatGeneratingUserControl(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, GeneratingUserControl, arg0); 
        }

        public static string Done {
            get {
                return ResourceManager.GetString("Done", resourceCulture);
            }
        }

        public static string GeneratingStructure {
            get {
                return ResourceManager.GetString("GeneratingStructure", resourceCulture);
            }
        }

        public static string Saving {
            get {
                return ResourceManager.GetString("Saving", resourceCulture);
            }
        }

        public static string FormatSaving(object arg0) {
            return FormatSaving(Culture, arg0); 
        }

        public static string FormatSaving(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, Saving, arg0); 
        }

        public static string SDTGeneration {
            get {
                return ResourceManager.GetString("SDTGeneration", resourceCulture);
            }
        }

        public static string CouldNotImportHelp90 {
            get {
                return ResourceManager.GetString("CouldNotImportHelp90", resourceCulture);
            }
        }

        public static string MissingThemeClassDialogTitle {
            get {
                return ResourceManager.GetString("MissingThemeClassDialogTitle", resourceCulture);
            }
        }

        public static string RememberMyAnswerDialogOption {
            get {
                return ResourceManager.GetString("RememberMyAnswerDialogOption", resourceCulture);
            }
        }

        public static string AfterBuildEventDescription {
            get {
                return ResourceManager.GetString("AfterBuildEventDescription", resourceCulture);
            }
        }

        public static string BeforeBuildEventDescription {
            get {
                return ResourceManager.GetString("BeforeBuildEventDescription", resourceCulture);
            }
        }

        public static string CancelBuildEventDescription {
            get {
                return ResourceManager.GetString("CancelBuildEventDescription", resourceCulture);
            }
        }

        public static string CheckReorgNeededCommandDescription {
            get {
                return ResourceManager.GetString("CheckReorgNeededCommandDescription", resourceCulture);
            }
        }

        public static string CheckReorgNeededCommandName {
            get {
                return ResourceManager.GetString("CheckReorgNeededCommandName", resourceCulture);
            }
        }

        public static string GenerateCommandDescription {
            get {
                return ResourceManager.GetString("GenerateCommandDescription", resourceCulture);
            }
        }

        public static string GenerateCommandName {
            get {
                return ResourceManager.GetString("GenerateCommandName", resourceCulture);
            }
        }

        public static string GenerateConfigurationFileCommandDescription {
            get {
                return ResourceManager.GetString("GenerateConfigurationFileCommandDescription", resourceCulture);
            }
        }

        public static string GenerateConfigurationFileCommandName {
            get {
                return ResourceManager.GetString("GenerateConfigurationFileCommandName", resourceCulture);
            }
        }

        public static string SpecifyCommandDescription {
            get {
                return ResourceManager.GetString("SpecifyCommandDescription", resourceCulture);
            }
        }

        public static string SpecifyCommandName {
            get {
                return ResourceManager.GetString("SpecifyCommandName", resourceCulture);
            }
        }

        public static string CompileListCommandDescription {
            get {
                return ResourceManager.GetString("CompileListCommandDescription", resourceCulture);
            }
        }

        public static string CompileListCommandName {
            get {
                return ResourceManager.GetString("CompileListCommandName", resourceCulture);
            }
        }

        public static string CompileSmartDevicesCommandDescription {
            get {
                return ResourceManager.GetString("CompileSmartDevicesCommandDescription", resourceCulture);
            }
        }

        public static string CompileSmartDevicesCommandName {
            get {
                return ResourceManager.GetString("CompileSmartDevicesCommandName", resourceCulture);
            }
        }

        public static string DeployCommandDescription {
            get {
                return ResourceManager.GetString("DeployCommandDescription", resourceCulture);
            }
        }

        public static string DeployCommandName {
            get {
                return ResourceManager.GetString("DeployCommandName", resourceCulture);
            }
        }

        public static string ExecuteCommandDescription {
            get {
                return ResourceManager.GetString("ExecuteCommandDescription", resourceCulture);
            }
        }

        public static string ExecuteCommandName {
            get {
                return ResourceManager.GetString("ExecuteCommandName", resourceCulture);
            }
        }

        public static string ExecuteSmartDevicesCommandDescription {
            get {
                return ResourceManager.GetString("ExecuteSmartDevicesCommandDescription", resourceCulture);
            }
        }

        public static string ExecuteSmartDevicesCommandName {
            get {
                return ResourceManager.GetString("ExecuteSmartDevicesCommandName", resourceCulture);
            }
        }

        public static string GenerateMetadataCommandDescription {
            get {
                return ResourceManager.GetString("GenerateMetadataCommandDescription", resourceCulture);
            }
        }

        public static string GenerateMetadataCommandName {
            get {
                return ResourceManager.GetString("GenerateMetadataCommandName", resourceCulture);
            }
        }

        public static string GenerateUCCommandDescription {
            get {
                return ResourceManager.GetString("GenerateUCCommandDescription", resourceCulture);
            }
        }

        public static string GenerateUCCommandName {
            get {
                return ResourceManager.GetString("GenerateUCCommandName", resourceCulture);
            }
        }

        public static string GenerateUITestSDCommandDescription {
            get {
                return ResourceManager.GetString("GenerateUITestSDCommandDescription", resourceCulture);
            }
        }

        public static string GenerateUITestSDCommandName {
            get {
                return ResourceManager.GetString("GenerateUITestSDCommandName", resourceCulture);
            }
        }

        public static string NemoGenerateCommandDescription {
            get {
                return ResourceManager.GetString("NemoGenerateCommandDescription", resourceCulture);
            }
        }

        public static string NemoGenerateCommandName {
            get {
                return ResourceManager.GetString("NemoGenerateCommandName", resourceCulture);
            }
        }

        public static string NemoSpecifyCommandDescription {
            get {
                return ResourceManager.GetString("NemoSpecifyCommandDescription", resourceCulture);
            }
        }

        public static string NemoSpecifyCommandName {
            get {
                return ResourceManager.GetString("NemoSpecifyCommandName", resourceCulture);
            }
        }

        public static string ODataServiceDLGenerateCommandDescription {
            get {
                return ResourceManager.GetString("ODataServiceDLGenerateCommandDescription", resourceCulture);
            }
        }

        public static string ODataServiceDLGenerateCommandName {
            get {
                return ResourceManager.GetString("ODataServiceDLGenerateCommandName", resourceCulture);
            }
        }

        public static string PwaCommandDescription {
            get {
                return ResourceManager.GetString("PwaCommandDescription", resourceCulture);
            }
        }

        public static string PwaCommandName {
            get {
                return ResourceManager.GetString("PwaCommandName", resourceCulture);
            }
        }

        public static string ReorganizeSmartDevicesCheckCommandDescription {
            get {
                return ResourceManager.GetString("ReorganizeSmartDevicesCheckCommandDescription", resourceCulture);
            }
        }

        public static string ReorganizeSmartDevicesCheckCommandName {
            get {
                return ResourceManager.GetString("ReorganizeSmartDevicesCheckCommandName", resourceCulture);
            }
        }

        public static string RestServiceDLGenerateCommandDescription {
            get {
                return ResourceManager.GetString("RestServiceDLGenerateCommandDescription", resourceCulture);
            }
        }

        public static string RestServiceDLGenerateCommandName {
            get {
                return ResourceManager.GetString("RestServiceDLGenerateCommandName", resourceCulture);
            }
        }

        public static string RestServiceDLSpecifyCommandDescription {
            get {
                return ResourceManager.GetString("RestServiceDLSpecifyCommandDescription", resourceCulture);
            }
        }

        public static string RestServiceDLSpecifyCommandName {
            get {
                return ResourceManager.GetString("RestServiceDLSpecifyCommandName", resourceCulture);
            }
        }

        public static string SmartDevicesGeneratorCommandDescription {
            get {
                return ResourceManager.GetString("SmartDevicesGeneratorCommandDescription", resourceCulture);
            }
        }

        public static string SmartDevicesGeneratorCommandName {
            get {
                return ResourceManager.GetString("SmartDevicesGeneratorCommandName", resourceCulture);
            }
        }

        public static string SpecifyUCCommandDescription {
            get {
                return ResourceManager.GetString("SpecifyUCCommandDescription", resourceCulture);
            }
        }

        public static string SpecifyUCCommandName {
            get {
                return ResourceManager.GetString("SpecifyUCCommandName", resourceCulture);
            }
        }

        public static string CreatingFileStatus {
            get {
                return ResourceManager.GetString("CreatingFileStatus", resourceCulture);
            }
        }

        public static string FormatCreatingFileStatus(object arg0, object arg1) {
            return FormatCreatingFileStatus(Culture, arg0, arg1); 
        }

        public static string FormatCreatingFileStatus(System.IFormatProvider provider, object arg0, object arg1) {
            return string.Format(provider, CreatingFileStatus, arg0, arg1); 
        }

        public static string UpdateExternalModuleDeploymentsCommandDescription {
            get {
                return ResourceManager.GetString("UpdateExternalModuleDeploymentsCommandDescription", resourceCulture);
            }
        }

        public static string UpdateExternalModuleDeploymentsCommandName {
            get {
                return ResourceManager.GetString("UpdateExternalModuleDeploymentsCommandName", resourceCulture);
            }
        }

        public static string ReorganizeCommandDescription {
            get {
                return ResourceManager.GetString("ReorganizeCommandDescription", resourceCulture);
            }
        }

        public static string ReorganizeCommandName {
            get {
                return ResourceManager.GetString("ReorganizeCommandName", resourceCulture);
            }
        }

        public static string StartingService {
            get {
                return ResourceManager.GetString("StartingService", resourceCulture);
            }
        }

        public static string GeneratingDesignSystemTokens {
            get {
                return ResourceManager.GetString("GeneratingDesignSystemTokens", resourceCulture);
            }
        }

        public static string FormatGeneratingDesignSystemTokens(object arg0) {
            return FormatGeneratingDesignSystemTokens(Culture, arg0); 
        }

        public static string FormatGeneratingDesignSystemTokens(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, GeneratingDesignSystemTokens, arg0); 
        }

        public static string ProtocolBufferDLGenerateCommandDescription {
            get {
                return ResourceManager.GetString("ProtocolBufferDLGenerateCommandDescription", resourceCulture);
            }
        }

        public static string ProtocolBufferDLGenerateCommandName {
            get {
                return ResourceManager.GetString("ProtocolBufferDLGenerateCommandName", resourceCulture);
            }
        }

        public static string NonDeployableObject {
            get {
                return ResourceManager.GetString("NonDeployableObject", resourceCulture);
            }
        }

        public static string FormatNonDeployableObject(object arg0) {
            return FormatNonDeployableObject(Culture, arg0); 
        }

        public static string FormatNonDeployableObject(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, NonDeployableObject, arg0); 
        }

        public static string MTD0001_Deprecated {
            get {
                return ResourceManager.GetString("MTD0001_Deprecated", resourceCulture);
            }
        }

        public static string FormatMTD0001_Deprecated(object arg0, object arg1) {
            return FormatMTD0001_Deprecated(Culture, arg0, arg1); 
        }

        public static string FormatMTD0001_Deprecated(System.IFormatProvider provider, object arg0, object arg1) {
            return string.Format(provider, MTD0001_Deprecated, arg0, arg1); 
        }

        public static string ColorPaletteHelp {
            get {
                return ResourceManager.GetString("ColorPaletteHelp", resourceCulture);
            }
        }

        public static string DeploymentUnitCategoryHelp {
            get {
                return ResourceManager.GetString("DeploymentUnitCategoryHelp", resourceCulture);
            }
        }

        public static string DomainHelp {
            get {
                return ResourceManager.GetString("DomainHelp", resourceCulture);
            }
        }

        public static string ImageHelp {
            get {
                return ResourceManager.GetString("ImageHelp", resourceCulture);
            }
        }

        public static string LanguageHelp {
            get {
                return ResourceManager.GetString("LanguageHelp", resourceCulture);
            }
        }

        public static string FileHelp {
            get {
                return ResourceManager.GetString("FileHelp", resourceCulture);
            }
        }

        public static string DocumentHelp {
            get {
                return ResourceManager.GetString("DocumentHelp", resourceCulture);
            }
        }

        public static string StencilHelp {
            get {
                return ResourceManager.GetString("StencilHelp", resourceCulture);
            }
        }

        public static string UserControlHelp {
            get {
                return ResourceManager.GetString("UserControlHelp", resourceCulture);
            }
        }

        public static string FailIfReorg {
            get {
                return ResourceManager.GetString("FailIfReorg", resourceCulture);
            }
        }

        public static string GeneratingRewrite {
            get {
                return ResourceManager.GetString("GeneratingRewrite", resourceCulture);
            }
        }

        public static string FormatGeneratingRewrite(object arg0) {
            return FormatGeneratingRewrite(Culture, arg0); 
        }

        public static string FormatGeneratingRewrite(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, GeneratingRewrite, arg0); 
        }

        public static string LearnMore {
            get {
                return ResourceManager.GetString("LearnMore", resourceCulture);
            }
        }

        public static string MasterPanelHelp {
            get {
                return ResourceManager.GetString("MasterPanelHelp", resourceCulture);
            }
        }

        public static string URLRewriteHelp {
            get {
                return ResourceManager.GetString("URLRewriteHelp", resourceCulture);
            }
        }

        public static string TableAccessDelete {
            get {
                return ResourceManager.GetString("TableAccessDelete", resourceCulture);
            }
        }

        public static string TableAccessInsert {
            get {
                return ResourceManager.GetString("TableAccessInsert", resourceCulture);
            }
        }

        public static string TableAccessUpdate {
            get {
                return ResourceManager.GetString("TableAccessUpdate", resourceCulture);
            }
        }

        public static string RequiredPropertyNotSet {
            get {
                return ResourceManager.GetString("RequiredPropertyNotSet", resourceCulture);
            }
        }

        public static string FormatRequiredPropertyNotSet(object arg0, object arg1) {
            return FormatRequiredPropertyNotSet(Culture, arg0, arg1); 
        }

        public static string FormatRequiredPropertyNotSet(System.IFormatProvider provider, object arg0, object arg1) {
            return string.Format(provider, RequiredPropertyNotSet, arg0, arg1); 
        }

        public static string PositionClass {
            get {
                return ResourceManager.GetString("PositionClass", resourceCulture);
            }
        }

        public static string FormatPositionClass(object arg0) {
            return FormatPositionClass(Culture, arg0); 
        }

        public static string FormatPositionClass(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, PositionClass, arg0); 
        }

        public static string FileAlreadyExtracted {
            get {
                return ResourceManager.GetString("FileAlreadyExtracted", resourceCulture);
            }
        }

        public static string FormatFileAlreadyExtracted(object arg0, object arg1, object arg2) {
            return FormatFileAlreadyExtracted(Culture, arg0, arg1, arg2); 
        }

        public static string FormatFileAlreadyExtracted(System.IFormatProvider provider, object arg0, object arg1, object arg2) {
            return string.Format(provider, FileAlreadyExtracted, arg0, arg1, arg2); 
        }

        public static string GeneratingDesignSystemStyles {
            get {
                return ResourceManager.GetString("GeneratingDesignSystemStyles", resourceCulture);
            }
        }

        public static string FormatGeneratingDesignSystemStyles(object arg0) {
            return FormatGeneratingDesignSystemStyles(Culture, arg0); 
        }

        public static string FormatGeneratingDesignSystemStyles(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, GeneratingDesignSystemStyles, arg0); 
        }

        public static string MTD0002_InvalidClassPropertyValue {
            get {
                return ResourceManager.GetString("MTD0002_InvalidClassPropertyValue", resourceCulture);
            }
        }

        public static string FormatMTD0002_InvalidClassPropertyValue(object arg0, object arg1, object arg2) {
            return FormatMTD0002_InvalidClassPropertyValue(Culture, arg0, arg1, arg2); 
        }

        public static string FormatMTD0002_InvalidClassPropertyValue(System.IFormatProvider provider, object arg0, object arg1, object arg2) {
            return string.Format(provider, MTD0002_InvalidClassPropertyValue, arg0, arg1, arg2); 
        }

        public static string MTD0003_InvalidTokenPropertyValue {
            get {
                return ResourceManager.GetString("MTD0003_InvalidTokenPropertyValue", resourceCulture);
            }
        }

        public static string FormatMTD0003_InvalidTokenPropertyValue(object arg0, object arg1) {
            return FormatMTD0003_InvalidTokenPropertyValue(Culture, arg0, arg1); 
        }

        public static string FormatMTD0003_InvalidTokenPropertyValue(System.IFormatProvider provider, object arg0, object arg1) {
            return string.Format(provider, MTD0003_InvalidTokenPropertyValue, arg0, arg1); 
        }

        public static string ExternalObjectDuplicateGenericType {
            get {
                return ResourceManager.GetString("ExternalObjectDuplicateGenericType", resourceCulture);
            }
        }

        public static string FormatExternalObjectDuplicateGenericType(object arg0) {
            return FormatExternalObjectDuplicateGenericType(Culture, arg0); 
        }

        public static string FormatExternalObjectDuplicateGenericType(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, ExternalObjectDuplicateGenericType, arg0); 
        }

        public static string GeneratingDesignSystem {
            get {
                return ResourceManager.GetString("GeneratingDesignSystem", resourceCulture);
            }
        }

        public static string FormatGeneratingDesignSystem(object arg0) {
            return FormatGeneratingDesignSystem(Culture, arg0); 
        }

        public static string FormatGeneratingDesignSystem(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, GeneratingDesignSystem, arg0); 
        }

        public static string Options {
            get {
                return ResourceManager.GetString("Options", resourceCulture);
            }
        }

        public static string NoActiveEnvironment {
            get {
                return ResourceManager.GetString("NoActiveEnvironment", resourceCulture);
            }
        }

        public static string FileExtractOutsideBounds {
            get {
                return ResourceManager.GetString("FileExtractOutsideBounds", resourceCulture);
            }
        }

        public static string FormatFileExtractOutsideBounds(object arg0, object arg1) {
            return FormatFileExtractOutsideBounds(Culture, arg0, arg1); 
        }

        public static string FormatFileExtractOutsideBounds(System.IFormatProvider provider, object arg0, object arg1) {
            return string.Format(provider, FileExtractOutsideBounds, arg0, arg1); 
        }

        public static string FailedToExtractFiles {
            get {
                return ResourceManager.GetString("FailedToExtractFiles", resourceCulture);
            }
        }

        public static string APIHelp {
            get {
                return ResourceManager.GetString("APIHelp", resourceCulture);
            }
        }

        public static string MTD0004_PanelWillNotUsePlatformOverrides {
            get {
                return ResourceManager.GetString("MTD0004_PanelWillNotUsePlatformOverrides", resourceCulture);
            }
        }

        public static string FormatMTD0004_PanelWillNotUsePlatformOverrides(object arg0) {
            return FormatMTD0004_PanelWillNotUsePlatformOverrides(Culture, arg0); 
        }

        public static string FormatMTD0004_PanelWillNotUsePlatformOverrides(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, MTD0004_PanelWillNotUsePlatformOverrides, arg0); 
        }

        public static string MTD0005_ControlTypeNotSupported {
            get {
                return ResourceManager.GetString("MTD0005_ControlTypeNotSupported", resourceCulture);
            }
        }

        public static string FormatMTD0005_ControlTypeNotSupported(object arg0, object arg1) {
            return FormatMTD0005_ControlTypeNotSupported(Culture, arg0, arg1); 
        }

        public static string FormatMTD0005_ControlTypeNotSupported(System.IFormatProvider provider, object arg0, object arg1) {
            return string.Format(provider, MTD0005_ControlTypeNotSupported, arg0, arg1); 
        }

        public static string FileExtractedTo {
            get {
                return ResourceManager.GetString("FileExtractedTo", resourceCulture);
            }
        }

        public static string FormatFileExtractedTo(object arg0, object arg1) {
            return FormatFileExtractedTo(Culture, arg0, arg1); 
        }

        public static string FormatFileExtractedTo(System.IFormatProvider provider, object arg0, object arg1) {
            return string.Format(provider, FileExtractedTo, arg0, arg1); 
        }

        public static string Gradient_MissionComaSeparator {
            get {
                return ResourceManager.GetString("Gradient_MissionComaSeparator", resourceCulture);
            }
        }

        public static string BackgroundImage_UnsupportedFunction {
            get {
                return ResourceManager.GetString("BackgroundImage_UnsupportedFunction", resourceCulture);
            }
        }

        public static string FormatBackgroundImage_UnsupportedFunction(object arg0) {
            return FormatBackgroundImage_UnsupportedFunction(Culture, arg0); 
        }

        public static string FormatBackgroundImage_UnsupportedFunction(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, BackgroundImage_UnsupportedFunction, arg0); 
        }

        public static string LinearGradient_MinimumParameters {
            get {
                return ResourceManager.GetString("LinearGradient_MinimumParameters", resourceCulture);
            }
        }

        public static string GxImage_ExpectedParameter {
            get {
                return ResourceManager.GetString("GxImage_ExpectedParameter", resourceCulture);
            }
        }

        public static string GxImage_NotFound {
            get {
                return ResourceManager.GetString("GxImage_NotFound", resourceCulture);
            }
        }

        public static string FormatGxImage_NotFound(object arg0) {
            return FormatGxImage_NotFound(Culture, arg0); 
        }

        public static string FormatGxImage_NotFound(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, GxImage_NotFound, arg0); 
        }

        public static string LinearGradient_ExpectedNumber {
            get {
                return ResourceManager.GetString("LinearGradient_ExpectedNumber", resourceCulture);
            }
        }

        public static string FormatLinearGradient_ExpectedNumber(object arg0) {
            return FormatLinearGradient_ExpectedNumber(Culture, arg0); 
        }

        public static string FormatLinearGradient_ExpectedNumber(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, LinearGradient_ExpectedNumber, arg0); 
        }

        public static string LinearGradient_UnknownSide {
            get {
                return ResourceManager.GetString("LinearGradient_UnknownSide", resourceCulture);
            }
        }

        public static string FormatLinearGradient_UnknownSide(object arg0) {
            return FormatLinearGradient_UnknownSide(Culture, arg0); 
        }

        public static string FormatLinearGradient_UnknownSide(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, LinearGradient_UnknownSide, arg0); 
        }

        public static string LinearGradient_TooManySides {
            get {
                return ResourceManager.GetString("LinearGradient_TooManySides", resourceCulture);
            }
        }

        public static string FormatLinearGradient_TooManySides(object arg0) {
            return FormatLinearGradient_TooManySides(Culture, arg0); 
        }

        public static string FormatLinearGradient_TooManySides(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, LinearGradient_TooManySides, arg0); 
        }

        public static string LinearGradient_UnsupportedAngleUnit {
            get {
                return ResourceManager.GetString("LinearGradient_UnsupportedAngleUnit", resourceCulture);
            }
        }

        public static string FormatLinearGradient_UnsupportedAngleUnit(object arg0) {
            return FormatLinearGradient_UnsupportedAngleUnit(Culture, arg0); 
        }

        public static string FormatLinearGradient_UnsupportedAngleUnit(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, LinearGradient_UnsupportedAngleUnit, arg0); 
        }

        public static string GradientStop_ExpectedValidPercentage {
            get {
                return ResourceManager.GetString("GradientStop_ExpectedValidPercentage", resourceCulture);
            }
        }

        public static string FormatGradientStop_ExpectedValidPercentage(object arg0) {
            return FormatGradientStop_ExpectedValidPercentage(Culture, arg0); 
        }

        public static string FormatGradientStop_ExpectedValidPercentage(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, GradientStop_ExpectedValidPercentage, arg0); 
        }

        public static string GradientStop_ExpectedPercentage2nd {
            get {
                return ResourceManager.GetString("GradientStop_ExpectedPercentage2nd", resourceCulture);
            }
        }

        public static string FormatGradientStop_ExpectedPercentage2nd(object arg0) {
            return FormatGradientStop_ExpectedPercentage2nd(Culture, arg0); 
        }

        public static string FormatGradientStop_ExpectedPercentage2nd(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, GradientStop_ExpectedPercentage2nd, arg0); 
        }

        public static string GradientStop_ExpectedPercentage3rd {
            get {
                return ResourceManager.GetString("GradientStop_ExpectedPercentage3rd", resourceCulture);
            }
        }

        public static string FormatGradientStop_ExpectedPercentage3rd(object arg0) {
            return FormatGradientStop_ExpectedPercentage3rd(Culture, arg0); 
        }

        public static string FormatGradientStop_ExpectedPercentage3rd(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, GradientStop_ExpectedPercentage3rd, arg0); 
        }

        public static string GradientStop_TooManyParts {
            get {
                return ResourceManager.GetString("GradientStop_TooManyParts", resourceCulture);
            }
        }

        public static string FormatGradientStop_TooManyParts(object arg0) {
            return FormatGradientStop_TooManyParts(Culture, arg0); 
        }

        public static string FormatGradientStop_TooManyParts(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, GradientStop_TooManyParts, arg0); 
        }

        public static string GradientStop_FirstMustBeColor {
            get {
                return ResourceManager.GetString("GradientStop_FirstMustBeColor", resourceCulture);
            }
        }

        public static string FormatGradientStop_FirstMustBeColor(object arg0) {
            return FormatGradientStop_FirstMustBeColor(Culture, arg0); 
        }

        public static string FormatGradientStop_FirstMustBeColor(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, GradientStop_FirstMustBeColor, arg0); 
        }

        public static string GradientStop_LastMustBeColor {
            get {
                return ResourceManager.GetString("GradientStop_LastMustBeColor", resourceCulture);
            }
        }

        public static string FormatGradientStop_LastMustBeColor(object arg0) {
            return FormatGradientStop_LastMustBeColor(Culture, arg0); 
        }

        public static string FormatGradientStop_LastMustBeColor(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, GradientStop_LastMustBeColor, arg0); 
        }

        public static string GradientColor_InvalidToken {
            get {
                return ResourceManager.GetString("GradientColor_InvalidToken", resourceCulture);
            }
        }

        public static string FormatGradientColor_InvalidToken(object arg0) {
            return FormatGradientColor_InvalidToken(Culture, arg0); 
        }

        public static string FormatGradientColor_InvalidToken(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, GradientColor_InvalidToken, arg0); 
        }

        public static string GradientColor_MustBeColorToken {
            get {
                return ResourceManager.GetString("GradientColor_MustBeColorToken", resourceCulture);
            }
        }

        public static string FormatGradientColor_MustBeColorToken(object arg0) {
            return FormatGradientColor_MustBeColorToken(Culture, arg0); 
        }

        public static string FormatGradientColor_MustBeColorToken(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, GradientColor_MustBeColorToken, arg0); 
        }

        public static string GradientColor_InvalidColor {
            get {
                return ResourceManager.GetString("GradientColor_InvalidColor", resourceCulture);
            }
        }

        public static string FormatGradientColor_InvalidColor(object arg0) {
            return FormatGradientColor_InvalidColor(Culture, arg0); 
        }

        public static string FormatGradientColor_InvalidColor(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, GradientColor_InvalidColor, arg0); 
        }

        public static string RadialGradient_InvalidPosition {
            get {
                return ResourceManager.GetString("RadialGradient_InvalidPosition", resourceCulture);
            }
        }

        public static string FormatRadialGradient_InvalidPosition(object arg0) {
            return FormatRadialGradient_InvalidPosition(Culture, arg0); 
        }

        public static string FormatRadialGradient_InvalidPosition(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, RadialGradient_InvalidPosition, arg0); 
        }

        // Read by 748's diagram editor when its events are resumed more often than paused.
        public static string PauseEventsCounterMismatch {
            get {
                return ResourceManager.GetString("PauseEventsCounterMismatch", resourceCulture);
            }
        }
    }
}
