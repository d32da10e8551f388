namespace Jalnora.Aldanix.BL.Resources {
    using System;
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public static class ValidationMessages {
        
        private static Jalnora.Common.Localization.CachingResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    Jalnora.Common.Localization.CachingResourceManager temp = new Jalnora.Common.Localization.CachingResourceManager("Jalnora.Aldanix.BL.Resources.ValidationMessages", typeof(ValidationMessages).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        public static string CatchLinkEventMustHaveACorrespondingThrow {
            get {
                return ResourceManager.GetString("CatchLinkEventMustHaveACorrespondingThrow", resourceCulture);
            }
        }
        
        public static string FormatCatchLinkEventMustHaveACorrespondingThrow(object arg0) {
            return FormatCatchLinkEventMustHaveACorrespondingThrow(Culture, arg0);
        }

        public static string FormatCatchLinkEventMustHaveACorrespondingThrow(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, CatchLinkEventMustHaveACorrespondingThrow, arg0);
        }

        public static string ConditionProcedureNotSpecified {
            get {
                return ResourceManager.GetString("ConditionProcedureNotSpecified", resourceCulture);
            }
        }
        
        public static string ConnectorDisconnectedSource {
            get {
                return ResourceManager.GetString("ConnectorDisconnectedSource", resourceCulture);
            }
        }
        
        public static string ConnectorDisconnectedTarget {
            get {
                return ResourceManager.GetString("ConnectorDisconnectedTarget", resourceCulture);
            }
        }
        
        public static string EmptyRule {
            get {
                return ResourceManager.GetString("EmptyRule", resourceCulture);
            }
        }
        
        public static string FormatEmptyRule(object arg0) {
            return FormatEmptyRule(Culture, arg0);
        }

        public static string FormatEmptyRule(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, EmptyRule, arg0);
        }

        public static string IntermediateEventsCannotHaveMoreThanOneIncomingConnector {
            get {
                return ResourceManager.GetString("IntermediateEventsCannotHaveMoreThanOneIncomingConnector", resourceCulture);
            }
        }
        
        public static string IntermediateEventsCannotHaveMoreThanOneOutgoingConnector {
            get {
                return ResourceManager.GetString("IntermediateEventsCannotHaveMoreThanOneOutgoingConnector", resourceCulture);
            }
        }
        
        public static string IntermediateEventTriggerCannotBeAttached {
            get {
                return ResourceManager.GetString("IntermediateEventTriggerCannotBeAttached", resourceCulture);
            }
        }
        
        public static string FormatIntermediateEventTriggerCannotBeAttached(object arg0) {
            return FormatIntermediateEventTriggerCannotBeAttached(Culture, arg0);
        }

        public static string FormatIntermediateEventTriggerCannotBeAttached(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, IntermediateEventTriggerCannotBeAttached, arg0);
        }

        public static string IntermediateEventTriggerMustBeAttached {
            get {
                return ResourceManager.GetString("IntermediateEventTriggerMustBeAttached", resourceCulture);
            }
        }
        
        public static string FormatIntermediateEventTriggerMustBeAttached(object arg0) {
            return FormatIntermediateEventTriggerMustBeAttached(Culture, arg0);
        }

        public static string FormatIntermediateEventTriggerMustBeAttached(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, IntermediateEventTriggerMustBeAttached, arg0);
        }

        public static string InvalidMessageFlowConnection {
            get {
                return ResourceManager.GetString("InvalidMessageFlowConnection", resourceCulture);
            }
        }
        
        public static string InvalidSequenceFlowConnection {
            get {
                return ResourceManager.GetString("InvalidSequenceFlowConnection", resourceCulture);
            }
        }
        
        public static string MessageFlowConnectorMustConnectElementsInDifferentPools {
            get {
                return ResourceManager.GetString("MessageFlowConnectorMustConnectElementsInDifferentPools", resourceCulture);
            }
        }
        
        public static string OptionalSequenceFlowConnectorMustHaveUserTaskSource {
            get {
                return ResourceManager.GetString("OptionalSequenceFlowConnectorMustHaveUserTaskSource", resourceCulture);
            }
        }
        
        public static string ProcedureNotSpecified {
            get {
                return ResourceManager.GetString("ProcedureNotSpecified", resourceCulture);
            }
        }
        
        public static string FormatProcedureNotSpecified(object arg0) {
            return FormatProcedureNotSpecified(Culture, arg0);
        }

        public static string FormatProcedureNotSpecified(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, ProcedureNotSpecified, arg0);
        }

        public static string SequenceFlowConnectorCannotCrossPool {
            get {
                return ResourceManager.GetString("SequenceFlowConnectorCannotCrossPool", resourceCulture);
            }
        }
        
        public static string SequenceFlowConnectorCannotCrossSubProcess {
            get {
                return ResourceManager.GetString("SequenceFlowConnectorCannotCrossSubProcess", resourceCulture);
            }
        }
        
        public static string ThrowLinkEventMustHaveACorrespondingCatch {
            get {
                return ResourceManager.GetString("ThrowLinkEventMustHaveACorrespondingCatch", resourceCulture);
            }
        }
        
        public static string FormatThrowLinkEventMustHaveACorrespondingCatch(object arg0) {
            return FormatThrowLinkEventMustHaveACorrespondingCatch(Culture, arg0);
        }

        public static string FormatThrowLinkEventMustHaveACorrespondingCatch(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, ThrowLinkEventMustHaveACorrespondingCatch, arg0);
        }

        public static string ValidationFailedForRule {
            get {
                return ResourceManager.GetString("ValidationFailedForRule", resourceCulture);
            }
        }
        
        public static string FormatValidationFailedForRule(object arg0) {
            return FormatValidationFailedForRule(Culture, arg0);
        }

        public static string FormatValidationFailedForRule(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, ValidationFailedForRule, arg0);
        }

        public static string CancelEndEventMustBeInTransactionalSubProcess {
            get {
                return ResourceManager.GetString("CancelEndEventMustBeInTransactionalSubProcess", resourceCulture);
            }
        }
        
        public static string EmptyApplicationDeclaration {
            get {
                return ResourceManager.GetString("EmptyApplicationDeclaration", resourceCulture);
            }
        }
        
        public static string FormatEmptyApplicationDeclaration(object arg0) {
            return FormatEmptyApplicationDeclaration(Culture, arg0);
        }

        public static string FormatEmptyApplicationDeclaration(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, EmptyApplicationDeclaration, arg0);
        }

        public static string ParameterNotMapped {
            get {
                return ResourceManager.GetString("ParameterNotMapped", resourceCulture);
            }
        }
        
        public static string FormatParameterNotMapped(object arg0) {
            return FormatParameterNotMapped(Culture, arg0);
        }

        public static string FormatParameterNotMapped(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, ParameterNotMapped, arg0);
        }

        public static string TypeMismatchInMapping {
            get {
                return ResourceManager.GetString("TypeMismatchInMapping", resourceCulture);
            }
        }
        
        public static string FormatTypeMismatchInMapping(object arg0, object arg1) {
            return FormatTypeMismatchInMapping(Culture, arg0, arg1);
        }

        public static string FormatTypeMismatchInMapping(System.IFormatProvider provider, object arg0, object arg1) {
            return string.Format(provider, TypeMismatchInMapping, arg0, arg1);
        }

        public static string UndefinedMappedRelevantData {
            get {
                return ResourceManager.GetString("UndefinedMappedRelevantData", resourceCulture);
            }
        }
        
        public static string FormatUndefinedMappedRelevantData(object arg0, object arg1) {
            return FormatUndefinedMappedRelevantData(Culture, arg0, arg1);
        }

        public static string FormatUndefinedMappedRelevantData(System.IFormatProvider provider, object arg0, object arg1) {
            return string.Format(provider, UndefinedMappedRelevantData, arg0, arg1);
        }

        public static string ValidationFailedForAppDecl {
            get {
                return ResourceManager.GetString("ValidationFailedForAppDecl", resourceCulture);
            }
        }
        
        public static string FormatValidationFailedForAppDecl(object arg0) {
            return FormatValidationFailedForAppDecl(Culture, arg0);
        }

        public static string FormatValidationFailedForAppDecl(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, ValidationFailedForAppDecl, arg0);
        }

        public static string WrongNumberOfMappings {
            get {
                return ResourceManager.GetString("WrongNumberOfMappings", resourceCulture);
            }
        }
        
        public static string ConditionProcHasInvalidSignature {
            get {
                return ResourceManager.GetString("ConditionProcHasInvalidSignature", resourceCulture);
            }
        }
        
        public static string NumericalProcHasInvalidSignature {
            get {
                return ResourceManager.GetString("NumericalProcHasInvalidSignature", resourceCulture);
            }
        }
        
        public static string DateTimeProcHasInvalidSignature {
            get {
                return ResourceManager.GetString("DateTimeProcHasInvalidSignature", resourceCulture);
            }
        }
        
        public static string ActivityMustBeConnected {
            get {
                return ResourceManager.GetString("ActivityMustBeConnected", resourceCulture);
            }
        }
        
        public static string EmbeddedSubProcessCanOnlyHaveNoneStartEvent {
            get {
                return ResourceManager.GetString("EmbeddedSubProcessCanOnlyHaveNoneStartEvent", resourceCulture);
            }
        }
        
        public static string EndEventMustBeConnected {
            get {
                return ResourceManager.GetString("EndEventMustBeConnected", resourceCulture);
            }
        }
        
        public static string GatewayMustBeConnected {
            get {
                return ResourceManager.GetString("GatewayMustBeConnected", resourceCulture);
            }
        }
        
        public static string OnlyOneStartNoneEventIsAllowed {
            get {
                return ResourceManager.GetString("OnlyOneStartNoneEventIsAllowed", resourceCulture);
            }
        }
        
        public static string StartEventMustBeConnected {
            get {
                return ResourceManager.GetString("StartEventMustBeConnected", resourceCulture);
            }
        }
        
        public static string AttachedEventDoesNotHaveOutgoingConnector {
            get {
                return ResourceManager.GetString("AttachedEventDoesNotHaveOutgoingConnector", resourceCulture);
            }
        }
        
        public static string CompensationActivityCanOnlyBeConnectedToACompensateEvent {
            get {
                return ResourceManager.GetString("CompensationActivityCanOnlyBeConnectedToACompensateEvent", resourceCulture);
            }
        }
        
        public static string OnlyScriptTasksSupportedForCompensation {
            get {
                return ResourceManager.GetString("OnlyScriptTasksSupportedForCompensation", resourceCulture);
            }
        }
        
        public static string CatchLinkEventMustHaveOnlyOneOutgoingConnector {
            get {
                return ResourceManager.GetString("CatchLinkEventMustHaveOnlyOneOutgoingConnector", resourceCulture);
            }
        }
        
        public static string IntermediateEventMustBeConnected {
            get {
                return ResourceManager.GetString("IntermediateEventMustBeConnected", resourceCulture);
            }
        }
        
        public static string ThrowLinkEventMustHaveOnlyOneIncomingConnector {
            get {
                return ResourceManager.GetString("ThrowLinkEventMustHaveOnlyOneIncomingConnector", resourceCulture);
            }
        }
        
        public static string LaneMustBeInsideAPool {
            get {
                return ResourceManager.GetString("LaneMustBeInsideAPool", resourceCulture);
            }
        }
        
        public static string EmbeddedSubProcessCannotBeEmpty {
            get {
                return ResourceManager.GetString("EmbeddedSubProcessCannotBeEmpty", resourceCulture);
            }
        }
        
        public static string BusinessProcessCannotBeEmpty {
            get {
                return ResourceManager.GetString("BusinessProcessCannotBeEmpty", resourceCulture);
            }
        }
        
        public static string BusinessProcessMusHaveAtLeastOneActivity {
            get {
                return ResourceManager.GetString("BusinessProcessMusHaveAtLeastOneActivity", resourceCulture);
            }
        }
        
        public static string EmbeddedSubProcessCannotContainSwimlanes {
            get {
                return ResourceManager.GetString("EmbeddedSubProcessCannotContainSwimlanes", resourceCulture);
            }
        }

        public static string LongVarcharTruncated {
            get {
                return ResourceManager.GetString("LongVarcharTruncated", resourceCulture);
            }
        }
        
        public static string FormatLongVarcharTruncated(object arg0, object arg1) {
            return FormatLongVarcharTruncated(Culture, arg0, arg1);
        }

        public static string FormatLongVarcharTruncated(System.IFormatProvider provider, object arg0, object arg1) {
            return string.Format(provider, LongVarcharTruncated, arg0, arg1);
        }

        public static string InvalidRelevantDataValueForType {
            get {
                return ResourceManager.GetString("InvalidRelevantDataValueForType", resourceCulture);
            }
        }
        
        public static string FormatInvalidRelevantDataValueForType(object arg0, object arg1) {
            return FormatInvalidRelevantDataValueForType(Culture, arg0, arg1);
        }

        public static string FormatInvalidRelevantDataValueForType(System.IFormatProvider provider, object arg0, object arg1) {
            return string.Format(provider, InvalidRelevantDataValueForType, arg0, arg1);
        }
    }
}
