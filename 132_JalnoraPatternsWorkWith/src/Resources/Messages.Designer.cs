using System;

namespace Jalnora.Patterns.WorkWith.Resources {

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public static class Messages {
        private static global::Jalnora.Common.Localization.CachingResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new Jalnora.Common.Localization.CachingResourceManager("Jalnora.Patterns.WorkWith.Resources.Messages", typeof(Messages).Assembly);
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

        public static string ActionExportNotInGrid {
            get {
                return ResourceManager.GetString("ActionExportNotInGrid", resourceCulture);
            }
        }

        public static string ActionNeedsObject {
            get {
                return ResourceManager.GetString("ActionNeedsObject", resourceCulture);
            }
        }

        public static string ActionNotInComponent {
            get {
                return ResourceManager.GetString("ActionNotInComponent", resourceCulture);
            }
        }

        public static string CmdAddFilterVariable {
            get {
                return ResourceManager.GetString("CmdAddFilterVariable", resourceCulture);
            }
        }

        public static string ConfirmAddFilterCondition {
            get {
                return ResourceManager.GetString("ConfirmAddFilterCondition", resourceCulture);
            }
        }

        public static string ContextVariableInvalidType {
            get {
                return ResourceManager.GetString("ContextVariableInvalidType", resourceCulture);
            }
        }

        public static string CurrentSettingsNotSet {
            get {
                return ResourceManager.GetString("CurrentSettingsNotSet", resourceCulture);
            }
        }

        public static string InvalidParentForMultirowAction {
            get {
                return ResourceManager.GetString("InvalidParentForMultirowAction", resourceCulture);
            }
        }

        public static string ParameterConditionNeedsAttribute {
            get {
                return ResourceManager.GetString("ParameterConditionNeedsAttribute", resourceCulture);
            }
        }

        public static string ParentMustBeTransaction {
            get {
                return ResourceManager.GetString("ParentMustBeTransaction", resourceCulture);
            }
        }

        public static string TemplateErrors {
            get {
                return ResourceManager.GetString("TemplateErrors", resourceCulture);
            }
        }

        public static string UnexpectedGridObjectType {
            get {
                return ResourceManager.GetString("UnexpectedGridObjectType", resourceCulture);
            }
        }

        public static string UnknownCustomType {
            get {
                return ResourceManager.GetString("UnknownCustomType", resourceCulture);
            }
        }

        public static string UnknownThemeClassAttribute {
            get {
                return ResourceManager.GetString("UnknownThemeClassAttribute", resourceCulture);
            }
        }

        public static string ValidationErrorActionCannotBeInGrid {
            get {
                return ResourceManager.GetString("ValidationErrorActionCannotBeInGrid", resourceCulture);
            }
        }

        public static string FormatActionNeedsObject(object arg0) {
            return FormatActionNeedsObject(Culture, arg0);
        }

        public static string FormatActionNeedsObject(global::System.IFormatProvider provider, object arg0) {
            return String.Format(provider, Messages.ActionNeedsObject, arg0);
        }

        public static string FormatActionNotInComponent(object arg0) {
            return FormatActionNotInComponent(Culture, arg0);
        }

        public static string FormatActionNotInComponent(global::System.IFormatProvider provider, object arg0) {
            return String.Format(provider, Messages.ActionNotInComponent, arg0);
        }

        public static string FormatContextVariableInvalidType(object arg0) {
            return FormatContextVariableInvalidType(Culture, arg0);
        }

        public static string FormatContextVariableInvalidType(global::System.IFormatProvider provider, object arg0) {
            return String.Format(provider, Messages.ContextVariableInvalidType, arg0);
        }

        public static string FormatInvalidParentForMultirowAction(object arg0) {
            return FormatInvalidParentForMultirowAction(Culture, arg0);
        }

        public static string FormatInvalidParentForMultirowAction(global::System.IFormatProvider provider, object arg0) {
            return String.Format(provider, Messages.InvalidParentForMultirowAction, arg0);
        }

        public static string FormatParameterConditionNeedsAttribute(object arg0) {
            return FormatParameterConditionNeedsAttribute(Culture, arg0);
        }

        public static string FormatParameterConditionNeedsAttribute(global::System.IFormatProvider provider, object arg0) {
            return String.Format(provider, Messages.ParameterConditionNeedsAttribute, arg0);
        }

        public static string FormatTemplateErrors(object arg0, object arg1) {
            return FormatTemplateErrors(Culture, arg0, arg1);
        }

        public static string FormatTemplateErrors(global::System.IFormatProvider provider, object arg0, object arg1) {
            return String.Format(provider, Messages.TemplateErrors, arg0, arg1);
        }

        public static string FormatUnexpectedGridObjectType(object arg0) {
            return FormatUnexpectedGridObjectType(Culture, arg0);
        }

        public static string FormatUnexpectedGridObjectType(global::System.IFormatProvider provider, object arg0) {
            return String.Format(provider, Messages.UnexpectedGridObjectType, arg0);
        }

        public static string FormatUnknownCustomType(object arg0) {
            return FormatUnknownCustomType(Culture, arg0);
        }

        public static string FormatUnknownCustomType(global::System.IFormatProvider provider, object arg0) {
            return String.Format(provider, Messages.UnknownCustomType, arg0);
        }

        public static string FormatUnknownThemeClassAttribute(object arg0, object arg1) {
            return FormatUnknownThemeClassAttribute(Culture, arg0, arg1);
        }

        public static string FormatUnknownThemeClassAttribute(global::System.IFormatProvider provider, object arg0, object arg1) {
            return String.Format(provider, Messages.UnknownThemeClassAttribute, arg0, arg1);
        }

        public static string FormatValidationErrorActionCannotBeInGrid(object arg0) {
            return FormatValidationErrorActionCannotBeInGrid(Culture, arg0);
        }

        public static string FormatValidationErrorActionCannotBeInGrid(global::System.IFormatProvider provider, object arg0) {
            return String.Format(provider, Messages.ValidationErrorActionCannotBeInGrid, arg0);
        }
    }
}
