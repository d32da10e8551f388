namespace Jalnora.Common.Language.Resources {
    using System;
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public static class Messages {
        
        private static Jalnora.Common.Localization.CachingResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if ((object.ReferenceEquals(resourceMan, null))) {
                    resourceMan = new Jalnora.Common.Localization.CachingResourceManager("Jalnora.Common.Language.Resources.Messages", typeof(Messages).Assembly);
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
        
        /// <summary>
        ///   Looks up a localized string similar to  Additional objects in conflict: {0}.
        /// </summary>
        public static string ConflictingObjectsListAdditionalInfo { 
            get { 
                return ResourceManager.GetString("ConflictingObjectsListAdditionalInfo", resourceCulture);
            }
        } 
        /// <summary>
        ///   Looks up a localized string similar to  Additional objects in conflict: {0}.
        /// </summary>
        public static string FormatConflictingObjectsListAdditionalInfo (object arg0) {
            return FormatConflictingObjectsListAdditionalInfo (Culture, arg0);
        }
        /// <summary>
        ///   Looks up a localized string similar to  Additional objects in conflict: {0}.
        /// </summary>
        public static string FormatConflictingObjectsListAdditionalInfo (System.IFormatProvider provider, object arg0) {
            return string.Format(provider, ConflictingObjectsListAdditionalInfo, arg0);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to , .
        /// </summary>
        public static string ListItemSeparator { 
            get { 
                return ResourceManager.GetString("ListItemSeparator", resourceCulture);
            }
        } 
        /// <summary>
        ///   Looks up a localized string similar to Unknown buffer type {0}.
        /// </summary>
        public static string SRC0004_UnknownBufferType { 
            get { 
                return ResourceManager.GetString("SRC0004_UnknownBufferType", resourceCulture);
            }
        } 
        /// <summary>
        ///   Looks up a localized string similar to Unknown buffer type {0}.
        /// </summary>
        public static string FormatSRC0004_UnknownBufferType (object arg0) {
            return FormatSRC0004_UnknownBufferType (Culture, arg0);
        }
        /// <summary>
        ///   Looks up a localized string similar to Unknown buffer type {0}.
        /// </summary>
        public static string FormatSRC0004_UnknownBufferType (System.IFormatProvider provider, object arg0) {
            return string.Format(provider, SRC0004_UnknownBufferType, arg0);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cannot convert expression {0}.
        /// </summary>
        public static string SRC0005_CannotConvertExpression { 
            get { 
                return ResourceManager.GetString("SRC0005_CannotConvertExpression", resourceCulture);
            }
        } 
        /// <summary>
        ///   Looks up a localized string similar to Cannot convert expression {0}.
        /// </summary>
        public static string FormatSRC0005_CannotConvertExpression (object arg0) {
            return FormatSRC0005_CannotConvertExpression (Culture, arg0);
        }
        /// <summary>
        ///   Looks up a localized string similar to Cannot convert expression {0}.
        /// </summary>
        public static string FormatSRC0005_CannotConvertExpression (System.IFormatProvider provider, object arg0) {
            return string.Format(provider, SRC0005_CannotConvertExpression, arg0);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Empty buffer.
        /// </summary>
        public static string SRC0006_EmptyBuffer { 
            get { 
                return ResourceManager.GetString("SRC0006_EmptyBuffer", resourceCulture);
            }
        } 
        
        /// <summary>
        ///   Looks up a localized string similar to Missing parser information to continue scanning the buffer.
        /// </summary>
        public static string SRC0007_MissingParserInfo { 
            get { 
                return ResourceManager.GetString("SRC0007_MissingParserInfo", resourceCulture);
            }
        } 
        
        /// <summary>
        ///   Looks up a localized string similar to Duplicate Datatype: {0}.
        /// </summary>
        public static string SRC0008_DuplicateDatatype { 
            get { 
                return ResourceManager.GetString("SRC0008_DuplicateDatatype", resourceCulture);
            }
        } 
        /// <summary>
        ///   Looks up a localized string similar to Duplicate Datatype: {0}.
        /// </summary>
        public static string FormatSRC0008_DuplicateDatatype (object arg0) {
            return FormatSRC0008_DuplicateDatatype (Culture, arg0);
        }
        /// <summary>
        ///   Looks up a localized string similar to Duplicate Datatype: {0}.
        /// </summary>
        public static string FormatSRC0008_DuplicateDatatype (System.IFormatProvider provider, object arg0) {
            return string.Format(provider, SRC0008_DuplicateDatatype, arg0);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cannot deserialize tokens.
        /// </summary>
        public static string SRC0009_CannotDeserializeTokens { 
            get { 
                return ResourceManager.GetString("SRC0009_CannotDeserializeTokens", resourceCulture);
            }
        } 
        
        /// <summary>
        ///   Looks up a localized string similar to Cannot convert string to token string.
        /// </summary>
        public static string SRC0010_CannotConvertStr2Tokens { 
            get { 
                return ResourceManager.GetString("SRC0010_CannotConvertStr2Tokens", resourceCulture);
            }
        } 
        
        /// <summary>
        ///   Looks up a localized string similar to Cannot convert value to token string.
        /// </summary>
        public static string SRC0011_CannotConvertVal2Tokens { 
            get { 
                return ResourceManager.GetString("SRC0011_CannotConvertVal2Tokens", resourceCulture);
            }
        } 
        
        /// <summary>
        ///   Looks up a localized string similar to The type {0} is not supported.
        /// </summary>
        public static string SRC0012_UnsupportedType { 
            get { 
                return ResourceManager.GetString("SRC0012_UnsupportedType", resourceCulture);
            }
        } 
        /// <summary>
        ///   Looks up a localized string similar to The type {0} is not supported.
        /// </summary>
        public static string FormatSRC0012_UnsupportedType (object arg0) {
            return FormatSRC0012_UnsupportedType (Culture, arg0);
        }
        /// <summary>
        ///   Looks up a localized string similar to The type {0} is not supported.
        /// </summary>
        public static string FormatSRC0012_UnsupportedType (System.IFormatProvider provider, object arg0) {
            return string.Format(provider, SRC0012_UnsupportedType, arg0);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to the expression is not valid in the current context.
        /// </summary>
        public static string SRC0013_GeneralValidationError { 
            get { 
                return ResourceManager.GetString("SRC0013_GeneralValidationError", resourceCulture);
            }
        } 
        
        /// <summary>
        ///   Looks up a localized string similar to the expression is not valid.
        /// </summary>
        public static string SRC0014_GeneralParsingError { 
            get { 
                return ResourceManager.GetString("SRC0014_GeneralParsingError", resourceCulture);
            }
        } 
        
        /// <summary>
        ///   Looks up a localized string similar to the expression is not valid.
        /// </summary>
        public static string SRC0015_GeneralTokenizingError { 
            get { 
                return ResourceManager.GetString("SRC0015_GeneralTokenizingError", resourceCulture);
            }
        } 
        
        /// <summary>
        ///   Looks up a localized string similar to Condition operator can only be used on a reference to an attribute or variable.
        /// </summary>
        public static string SRC0252_ConditionNeedsAttOrVar { 
            get { 
                return ResourceManager.GetString("SRC0252_ConditionNeedsAttOrVar", resourceCulture);
            }
        } 
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid reference to attribute {0}.
        /// </summary>
        public static string SRC0265_InvalidAttribute { 
            get { 
                return ResourceManager.GetString("SRC0265_InvalidAttribute", resourceCulture);
            }
        } 
        /// <summary>
        ///   Looks up a localized string similar to Invalid reference to attribute {0}.
        /// </summary>
        public static string FormatSRC0265_InvalidAttribute (object arg0) {
            return FormatSRC0265_InvalidAttribute (Culture, arg0);
        }
        /// <summary>
        ///   Looks up a localized string similar to Invalid reference to attribute {0}.
        /// </summary>
        public static string FormatSRC0265_InvalidAttribute (System.IFormatProvider provider, object arg0) {
            return string.Format(provider, SRC0265_InvalidAttribute, arg0);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Statement (ifdef, ifndef) out of platform block.
        /// </summary>
        public static string SRC0298_PlatformDirectivesScope { 
            get { 
                return ResourceManager.GetString("SRC0298_PlatformDirectivesScope", resourceCulture);
            }
        } 
        
        /// <summary>
        ///   Looks up a localized string similar to The current context is empty.
        /// </summary>
        public static string SRC0248_EmptyContextObject { 
            get { 
                return ResourceManager.GetString("SRC0248_EmptyContextObject", resourceCulture);
            }
        } 
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid argument {0} must be of type {1}.
        /// </summary>
        public static string SRC0201_InvalidArgumentType { 
            get { 
                return ResourceManager.GetString("SRC0201_InvalidArgumentType", resourceCulture);
            }
        } 
        /// <summary>
        ///   Looks up a localized string similar to Invalid argument {0} must be of type {1}.
        /// </summary>
        public static string FormatSRC0201_InvalidArgumentType (object arg0, object arg1) {
            return FormatSRC0201_InvalidArgumentType (Culture, arg0, arg1);
        }
        /// <summary>
        ///   Looks up a localized string similar to Invalid argument {0} must be of type {1}.
        /// </summary>
        public static string FormatSRC0201_InvalidArgumentType (System.IFormatProvider provider, object arg0, object arg1) {
            return string.Format(provider, SRC0201_InvalidArgumentType, arg0, arg1);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to String empty is less then the minimum arguments {0} number within the function {1}.
        /// </summary>
        public static string SRC0299_InvalidArgumentMinCount { 
            get { 
                return ResourceManager.GetString("SRC0299_InvalidArgumentMinCount", resourceCulture);
            }
        } 
        /// <summary>
        ///   Looks up a localized string similar to String empty is less then the minimum arguments {0} number within the function {1}.
        /// </summary>
        public static string FormatSRC0299_InvalidArgumentMinCount (object arg0, object arg1) {
            return FormatSRC0299_InvalidArgumentMinCount (Culture, arg0, arg1);
        }
        /// <summary>
        ///   Looks up a localized string similar to String empty is less then the minimum arguments {0} number within the function {1}.
        /// </summary>
        public static string FormatSRC0299_InvalidArgumentMinCount (System.IFormatProvider provider, object arg0, object arg1) {
            return string.Format(provider, SRC0299_InvalidArgumentMinCount, arg0, arg1);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The expression is not allowed within the function.
        /// </summary>
        public static string SRC0301_InvalidArgumentCount { 
            get { 
                return ResourceManager.GetString("SRC0301_InvalidArgumentCount", resourceCulture);
            }
        } 
        /// <summary>
        ///   Looks up a localized string similar to The expression is not allowed within the function.
        /// </summary>
        public static string FormatSRC0301_InvalidArgumentCount (object arg0, object arg1) {
            return FormatSRC0301_InvalidArgumentCount (Culture, arg0, arg1);
        }
        /// <summary>
        ///   Looks up a localized string similar to The expression is not allowed within the function.
        /// </summary>
        public static string FormatSRC0301_InvalidArgumentCount (System.IFormatProvider provider, object arg0, object arg1) {
            return string.Format(provider, SRC0301_InvalidArgumentCount, arg0, arg1);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid function {0}.
        /// </summary>
        public static string SRC0294_InvalidFunction { 
            get { 
                return ResourceManager.GetString("SRC0294_InvalidFunction", resourceCulture);
            }
        } 
        /// <summary>
        ///   Looks up a localized string similar to Invalid function {0}.
        /// </summary>
        public static string FormatSRC0294_InvalidFunction (object arg0) {
            return FormatSRC0294_InvalidFunction (Culture, arg0);
        }
        /// <summary>
        ///   Looks up a localized string similar to Invalid function {0}.
        /// </summary>
        public static string FormatSRC0294_InvalidFunction (System.IFormatProvider provider, object arg0) {
            return string.Format(provider, SRC0294_InvalidFunction, arg0);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No rules were applicable. At least one result must be available. Last &lt;รง&gt; should blank. .
        /// </summary>
        public static string SRC0239_NoConditionalRule { 
            get { 
                return ResourceManager.GetString("SRC0239_NoConditionalRule", resourceCulture);
            }
        } 
        /// <summary>
        ///   Looks up a localized string similar to No rules were applicable. At least one result must be available. Last &lt;รง&gt; should blank. .
        /// </summary>
        public static string FormatSRC0239_NoConditionalRule (object arg0) {
            return FormatSRC0239_NoConditionalRule (Culture, arg0);
        }
        /// <summary>
        ///   Looks up a localized string similar to No rules were applicable. At least one result must be available. Last &lt;รง&gt; should blank. .
        /// </summary>
        public static string FormatSRC0239_NoConditionalRule (System.IFormatProvider provider, object arg0) {
            return string.Format(provider, SRC0239_NoConditionalRule, arg0);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Duplicate condition {0}. Condition cannot have same value as the result.
        /// </summary>
        public static string SRC0238_DuplicateConditionInRule { 
            get { 
                return ResourceManager.GetString("SRC0238_DuplicateConditionInRule", resourceCulture);
            }
        } 
        /// <summary>
        ///   Looks up a localized string similar to Duplicate condition {0}. Condition cannot have same value as the result.
        /// </summary>
        public static string FormatSRC0238_DuplicateConditionInRule (object arg0) {
            return FormatSRC0238_DuplicateConditionInRule (Culture, arg0);
        }
        /// <summary>
        ///   Looks up a localized string similar to Duplicate condition {0}. Condition cannot have same value as the result.
        /// </summary>
        public static string FormatSRC0238_DuplicateConditionInRule (System.IFormatProvider provider, object arg0) {
            return string.Format(provider, SRC0238_DuplicateConditionInRule, arg0);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Expression is not valid. Can only use Not,Any,Some,Every,All items as condition.
        /// </summary>
        public static string SRC0266_InvalidConditionInRule { 
            get { 
                return ResourceManager.GetString("SRC0266_InvalidConditionInRule", resourceCulture);
            }
        } 
        
        /// <summary>
        ///   Looks up a localized string similar to Expecting condition in rule clause.
        /// </summary>
        public static string SRC0283_ExpectingConditionInRule { 
            get { 
                return ResourceManager.GetString("SRC0283_ExpectingConditionInRule", resourceCulture);
            }
        } 
        
        /// <summary>
        ///   Looks up a localized string similar to Command ({0}) not a admitted from the current context.
        /// </summary>
        public static string SRC0206_CommandOutOfScope { 
            get { 
                return ResourceManager.GetString("SRC0206_CommandOutOfScope", resourceCulture);
            }
        } 
        /// <summary>
        ///   Looks up a localized string similar to Command ({0}) not a admitted from the current context.
        /// </summary>
        public static string FormatSRC0206_CommandOutOfScope (object arg0) {
            return FormatSRC0206_CommandOutOfScope (Culture, arg0);
        }
        /// <summary>
        ///   Looks up a localized string similar to Command ({0}) not a admitted from the current context.
        /// </summary>
        public static string FormatSRC0206_CommandOutOfScope (System.IFormatProvider provider, object arg0) {
            return string.Format(provider, SRC0206_CommandOutOfScope, arg0);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Loop command cannot be exit of the scope.
        /// </summary>
        public static string SRC0254_ExitCmdOutOfLoop { 
            get { 
                return ResourceManager.GetString("SRC0254_ExitCmdOutOfLoop", resourceCulture);
            }
        } 
        
        /// <summary>
        ///   Looks up a localized string similar to Ambiguous expression in the current context. {0} {1}.
        /// </summary>
        public static string SRC0229_AmbiguosExpressions { 
            get { 
                return ResourceManager.GetString("SRC0229_AmbiguosExpressions", resourceCulture);
            }
        } 
        /// <summary>
        ///   Looks up a localized string similar to Ambiguous expression in the current context. {0} {1}.
        /// </summary>
        public static string FormatSRC0229_AmbiguosExpressions (object arg0, object arg1) {
            return FormatSRC0229_AmbiguosExpressions (Culture, arg0, arg1);
        }
        /// <summary>
        ///   Looks up a localized string similar to Ambiguous expression in the current context. {0} {1}.
        /// </summary>
        public static string FormatSRC0229_AmbiguosExpressions (System.IFormatProvider provider, object arg0, object arg1) {
            return string.Format(provider, SRC0229_AmbiguosExpressions, arg0, arg1);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Form control statement out of scope.
        /// </summary>
        public static string SRC0273_FormControlOutOfScope { 
            get { 
                return ResourceManager.GetString("SRC0273_FormControlOutOfScope", resourceCulture);
            }
        } 
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid reference to attribute {0}. {0} version required..
        /// </summary>
        public static string SRC0216_InvalidProperty { 
            get { 
                return ResourceManager.GetString("SRC0216_InvalidProperty", resourceCulture);
            }
        } 
        /// <summary>
        ///   Looks up a localized string similar to Invalid reference to attribute {0}. {0} version required..
        /// </summary>
        public static string FormatSRC0216_InvalidProperty (object arg0) {
            return FormatSRC0216_InvalidProperty (Culture, arg0);
        }
        /// <summary>
        ///   Looks up a localized string similar to Invalid reference to attribute {0}. {0} version required..
        /// </summary>
        public static string FormatSRC0216_InvalidProperty (System.IFormatProvider provider, object arg0) {
            return string.Format(provider, SRC0216_InvalidProperty, arg0);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The last argument must be specified.
        /// </summary>
        public static string SRC0274_ExpectingLastArgument { 
            get { 
                return ResourceManager.GetString("SRC0274_ExpectingLastArgument", resourceCulture);
            }
        } 
        
        /// <summary>
        ///   Looks up a localized string similar to No defined array {0}.
        /// </summary>
        public static string SRC0244_NoDefinedArray { 
            get { 
                return ResourceManager.GetString("SRC0244_NoDefinedArray", resourceCulture);
            }
        } 
        /// <summary>
        ///   Looks up a localized string similar to No defined array {0}.
        /// </summary>
        public static string FormatSRC0244_NoDefinedArray (object arg0) {
            return FormatSRC0244_NoDefinedArray (Culture, arg0);
        }
        /// <summary>
        ///   Looks up a localized string similar to No defined array {0}.
        /// </summary>
        public static string FormatSRC0244_NoDefinedArray (System.IFormatProvider provider, object arg0) {
            return string.Format(provider, SRC0244_NoDefinedArray, arg0);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid array {0}.
        /// </summary>
        public static string SRC0234_InvalidArray { 
            get { 
                return ResourceManager.GetString("SRC0234_InvalidArray", resourceCulture);
            }
        } 
        /// <summary>
        ///   Looks up a localized string similar to Invalid array {0}.
        /// </summary>
        public static string FormatSRC0234_InvalidArray (object arg0) {
            return FormatSRC0234_InvalidArray (Culture, arg0);
        }
        /// <summary>
        ///   Looks up a localized string similar to Invalid array {0}.
        /// </summary>
        public static string FormatSRC0234_InvalidArray (System.IFormatProvider provider, object arg0) {
            return string.Format(provider, SRC0234_InvalidArray, arg0);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid control {0}.
        /// </summary>
        public static string SRC0212_InvalidControl { 
            get { 
                return ResourceManager.GetString("SRC0212_InvalidControl", resourceCulture);
            }
        } 
        /// <summary>
        ///   Looks up a localized string similar to Invalid control {0}.
        /// </summary>
        public static string FormatSRC0212_InvalidControl (object arg0) {
            return FormatSRC0212_InvalidControl (Culture, arg0);
        }
        /// <summary>
        ///   Looks up a localized string similar to Invalid control {0}.
        /// </summary>
        public static string FormatSRC0212_InvalidControl (System.IFormatProvider provider, object arg0) {
            return string.Format(provider, SRC0212_InvalidControl, arg0);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid argument {0} for function {1}..
        /// </summary>
        public static string SRC0207_InvalidFunctionArgument { 
            get { 
                return ResourceManager.GetString("SRC0207_InvalidFunctionArgument", resourceCulture);
            }
        } 
        /// <summary>
        ///   Looks up a localized string similar to Invalid argument {0} for function {1}..
        /// </summary>
        public static string FormatSRC0207_InvalidFunctionArgument (object arg0, object arg1) {
            return FormatSRC0207_InvalidFunctionArgument (Culture, arg0, arg1);
        }
        /// <summary>
        ///   Looks up a localized string similar to Invalid argument {0} for function {1}..
        /// </summary>
        public static string FormatSRC0207_InvalidFunctionArgument (System.IFormatProvider provider, object arg0, object arg1) {
            return string.Format(provider, SRC0207_InvalidFunctionArgument, arg0, arg1);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Value {0} of the function {4} is out of the range {1} {2} .. {1} {3}.
        /// </summary>
        public static string SRC0218_ValueOutOfRange { 
            get { 
                return ResourceManager.GetString("SRC0218_ValueOutOfRange", resourceCulture);
            }
        } 
        /// <summary>
        ///   Looks up a localized string similar to Value {0} of the function {4} is out of the range {1} {2} .. {1} {3}.
        /// </summary>
        public static string FormatSRC0218_ValueOutOfRange (object arg0, object arg1, object arg2, object arg3, object arg4) {
            return FormatSRC0218_ValueOutOfRange (Culture, arg0, arg1, arg2, arg3, arg4);
        }
        /// <summary>
        ///   Looks up a localized string similar to Value {0} of the function {4} is out of the range {1} {2} .. {1} {3}.
        /// </summary>
        public static string FormatSRC0218_ValueOutOfRange (System.IFormatProvider provider, object arg0, object arg1, object arg2, object arg3, object arg4) {
            return string.Format(provider, SRC0218_ValueOutOfRange, arg0, arg1, arg2, arg3, arg4);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Value {0} is out of the range {1} {2}.
        /// </summary>
        public static string SRC0219_ValueOutOfRange { 
            get { 
                return ResourceManager.GetString("SRC0219_ValueOutOfRange", resourceCulture);
            }
        } 
        /// <summary>
        ///   Looks up a localized string similar to Value {0} is out of the range {1} {2}.
        /// </summary>
        public static string FormatSRC0219_ValueOutOfRange (object arg0, object arg1, object arg2) {
            return FormatSRC0219_ValueOutOfRange (Culture, arg0, arg1, arg2);
        }
        /// <summary>
        ///   Looks up a localized string similar to Value {0} is out of the range {1} {2}.
        /// </summary>
        public static string FormatSRC0219_ValueOutOfRange (System.IFormatProvider provider, object arg0, object arg1, object arg2) {
            return string.Format(provider, SRC0219_ValueOutOfRange, arg0, arg1, arg2);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The object {0} does not have the {1} value.
        /// </summary>
        public static string SRC0217_ValueOutOfRange { 
            get { 
                return ResourceManager.GetString("SRC0217_ValueOutOfRange", resourceCulture);
            }
        } 
        /// <summary>
        ///   Looks up a localized string similar to The object {0} does not have the {1} value.
        /// </summary>
        public static string FormatSRC0217_ValueOutOfRange (object arg0, object arg1, object arg2) {
            return FormatSRC0217_ValueOutOfRange (Culture, arg0, arg1, arg2);
        }
        /// <summary>
        ///   Looks up a localized string similar to The object {0} does not have the {1} value.
        /// </summary>
        public static string FormatSRC0217_ValueOutOfRange (System.IFormatProvider provider, object arg0, object arg1, object arg2) {
            return string.Format(provider, SRC0217_ValueOutOfRange, arg0, arg1, arg2);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid callable object {0}.
        /// </summary>
        public static string SRC0287_InvalidCallableObject { 
            get { 
                return ResourceManager.GetString("SRC0287_InvalidCallableObject", resourceCulture);
            }
        } 
        /// <summary>
        ///   Looks up a localized string similar to Invalid callable object {0}.
        /// </summary>
        public static string FormatSRC0287_InvalidCallableObject (object arg0) {
            return FormatSRC0287_InvalidCallableObject (Culture, arg0);
        }
        /// <summary>
        ///   Looks up a localized string similar to Invalid callable object {0}.
        /// </summary>
        public static string FormatSRC0287_InvalidCallableObject (System.IFormatProvider provider, object arg0) {
            return string.Format(provider, SRC0287_InvalidCallableObject, arg0);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cannot use array in formula line.
        /// </summary>
        public static string SRC0245_CannotUseArrayInFormula { 
            get { 
                return ResourceManager.GetString("SRC0245_CannotUseArrayInFormula", resourceCulture);
            }
        } 
        
        /// <summary>
        ///   Looks up a localized string similar to Expecting event name.
        /// </summary>
        public static string SRC0253_ExpectingEventName { 
            get { 
                return ResourceManager.GetString("SRC0253_ExpectingEventName", resourceCulture);
            }
        } 
        
        /// <summary>
        ///   Looks up a localized string similar to Unknown standard event {0}.
        /// </summary>
        public static string SRC0241_UnknownStandardEvent { 
            get { 
                return ResourceManager.GetString("SRC0241_UnknownStandardEvent", resourceCulture);
            }
        } 
        /// <summary>
        ///   Looks up a localized string similar to Unknown standard event {0}.
        /// </summary>
        public static string FormatSRC0241_UnknownStandardEvent (object arg0) {
            return FormatSRC0241_UnknownStandardEvent (Culture, arg0);
        }
        /// <summary>
        ///   Looks up a localized string similar to Unknown standard event {0}.
        /// </summary>
        public static string FormatSRC0241_UnknownStandardEvent (System.IFormatProvider provider, object arg0) {
            return string.Format(provider, SRC0241_UnknownStandardEvent, arg0);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Expression is not valid in an array..
        /// </summary>
        public static string SRC0268_InvalidExpressionInArray { 
            get { 
                return ResourceManager.GetString("SRC0268_InvalidExpressionInArray", resourceCulture);
            }
        } 
        
        /// <summary>
        ///   Looks up a localized string similar to The VAR identifier cannot be used in a formula line..
        /// </summary>
        public static string SRC0297_CannotUseVarInFormula { 
            get { 
                return ResourceManager.GetString("SRC0297_CannotUseVarInFormula", resourceCulture);
            }
        } 
        
        /// <summary>
        ///   Looks up a localized string similar to To be defined object name {0} can not be translate into {1}.
        /// </summary>
        public static string SRC0271_InvalidNonTranslatableCharForToBeDefinedObject { 
            get { 
                return ResourceManager.GetString("SRC0271_InvalidNonTranslatableCharForToBeDefinedObject", resourceCulture);
            }
        } 
        
        /// <summary>
        ///   Looks up a localized string similar to Callable object name {0} can not be translate into {1}.
        /// </summary>
        public static string SRC0272_InvalidNonTranslatableCharForCallableObject { 
            get { 
                return ResourceManager.GetString("SRC0272_InvalidNonTranslatableCharForCallableObject", resourceCulture);
            }
        } 
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid reference to {0}..
        /// </summary>
        public static string SRC0215_InvalidPrefix { 
            get { 
                return ResourceManager.GetString("SRC0215_InvalidPrefix", resourceCulture);
            }
        } 
        /// <summary>
        ///   Looks up a localized string similar to Invalid reference to {0}..
        /// </summary>
        public static string FormatSRC0215_InvalidPrefix (object arg0) {
            return FormatSRC0215_InvalidPrefix (Culture, arg0);
        }
        /// <summary>
        ///   Looks up a localized string similar to Invalid reference to {0}..
        /// </summary>
        public static string FormatSRC0215_InvalidPrefix (System.IFormatProvider provider, object arg0) {
            return string.Format(provider, SRC0215_InvalidPrefix, arg0);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Must specify expression with parameters.
        /// </summary>
        public static string SRC0277_MissingPrefixExpression { 
            get { 
                return ResourceManager.GetString("SRC0277_MissingPrefixExpression", resourceCulture);
            }
        } 
        
        /// <summary>
        ///   Looks up a localized string similar to Ambiguous expression, admitted as Attribute {0} within the current context..
        /// </summary>
        public static string SRC0228_AmbiguityResolvedAsAttribute { 
            get { 
                return ResourceManager.GetString("SRC0228_AmbiguityResolvedAsAttribute", resourceCulture);
            }
        } 
        /// <summary>
        ///   Looks up a localized string similar to Ambiguous expression, admitted as Attribute {0} within the current context..
        /// </summary>
        public static string FormatSRC0228_AmbiguityResolvedAsAttribute (object arg0) {
            return FormatSRC0228_AmbiguityResolvedAsAttribute (Culture, arg0);
        }
        /// <summary>
        ///   Looks up a localized string similar to Ambiguous expression, admitted as Attribute {0} within the current context..
        /// </summary>
        public static string FormatSRC0228_AmbiguityResolvedAsAttribute (System.IFormatProvider provider, object arg0) {
            return string.Format(provider, SRC0228_AmbiguityResolvedAsAttribute, arg0);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ambiguous expression, admitted as function {0} within the current context..
        /// </summary>
        public static string SRC0227_AmbiguityResolvedAsFunction { 
            get { 
                return ResourceManager.GetString("SRC0227_AmbiguityResolvedAsFunction", resourceCulture);
            }
        } 
        /// <summary>
        ///   Looks up a localized string similar to Ambiguous expression, admitted as function {0} within the current context..
        /// </summary>
        public static string FormatSRC0227_AmbiguityResolvedAsFunction (object arg0) {
            return FormatSRC0227_AmbiguityResolvedAsFunction (Culture, arg0);
        }
        /// <summary>
        ///   Looks up a localized string similar to Ambiguous expression, admitted as function {0} within the current context..
        /// </summary>
        public static string FormatSRC0227_AmbiguityResolvedAsFunction (System.IFormatProvider provider, object arg0) {
            return string.Format(provider, SRC0227_AmbiguityResolvedAsFunction, arg0);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unknown event name {0}.
        /// </summary>
        public static string SRC0233_UnknownEventName { 
            get { 
                return ResourceManager.GetString("SRC0233_UnknownEventName", resourceCulture);
            }
        } 
        /// <summary>
        ///   Looks up a localized string similar to Unknown event name {0}.
        /// </summary>
        public static string FormatSRC0233_UnknownEventName (object arg0) {
            return FormatSRC0233_UnknownEventName (Culture, arg0);
        }
        /// <summary>
        ///   Looks up a localized string similar to Unknown event name {0}.
        /// </summary>
        public static string FormatSRC0233_UnknownEventName (System.IFormatProvider provider, object arg0) {
            return string.Format(provider, SRC0233_UnknownEventName, arg0);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Defined but not used {0}.
        /// </summary>
        public static string SRC0232_DefinedButNotUsed { 
            get { 
                return ResourceManager.GetString("SRC0232_DefinedButNotUsed", resourceCulture);
            }
        } 
        /// <summary>
        ///   Looks up a localized string similar to Defined but not used {0}.
        /// </summary>
        public static string FormatSRC0232_DefinedButNotUsed (object arg0) {
            return FormatSRC0232_DefinedButNotUsed (Culture, arg0);
        }
        /// <summary>
        ///   Looks up a localized string similar to Defined but not used {0}.
        /// </summary>
        public static string FormatSRC0232_DefinedButNotUsed (System.IFormatProvider provider, object arg0) {
            return string.Format(provider, SRC0232_DefinedButNotUsed, arg0);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Undefined Subroutine {0}.
        /// </summary>
        public static string SRC0231_UndefinedSubroutine { 
            get { 
                return ResourceManager.GetString("SRC0231_UndefinedSubroutine", resourceCulture);
            }
        } 
        /// <summary>
        ///   Looks up a localized string similar to Undefined Subroutine {0}.
        /// </summary>
        public static string FormatSRC0231_UndefinedSubroutine (object arg0) {
            return FormatSRC0231_UndefinedSubroutine (Culture, arg0);
        }
        /// <summary>
        ///   Looks up a localized string similar to Undefined Subroutine {0}.
        /// </summary>
        public static string FormatSRC0231_UndefinedSubroutine (System.IFormatProvider provider, object arg0) {
            return string.Format(provider, SRC0231_UndefinedSubroutine, arg0);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid call to object {0}.
        /// </summary>
        public static string SRC0247_InvalidCallToObject { 
            get { 
                return ResourceManager.GetString("SRC0247_InvalidCallToObject", resourceCulture);
            }
        } 
        /// <summary>
        ///   Looks up a localized string similar to Invalid call to object {0}.
        /// </summary>
        public static string FormatSRC0247_InvalidCallToObject (object arg0) {
            return FormatSRC0247_InvalidCallToObject (Culture, arg0);
        }
        /// <summary>
        ///   Looks up a localized string similar to Invalid call to object {0}.
        /// </summary>
        public static string FormatSRC0247_InvalidCallToObject (System.IFormatProvider provider, object arg0) {
            return string.Format(provider, SRC0247_InvalidCallToObject, arg0);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Command ({0}) not a admitted from the current context.
        /// </summary>
        public static string SRC0235_CommandOutOfScope { 
            get { 
                return ResourceManager.GetString("SRC0235_CommandOutOfScope", resourceCulture);
            }
        } 
        /// <summary>
        ///   Looks up a localized string similar to Command ({0}) not a admitted from the current context.
        /// </summary>
        public static string FormatSRC0235_CommandOutOfScope (object arg0) {
            return FormatSRC0235_CommandOutOfScope (Culture, arg0);
        }
        /// <summary>
        ///   Looks up a localized string similar to Command ({0}) not a admitted from the current context.
        /// </summary>
        public static string FormatSRC0235_CommandOutOfScope (System.IFormatProvider provider, object arg0) {
            return string.Format(provider, SRC0235_CommandOutOfScope, arg0);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Expression {0} is not valid.
        /// </summary>
        public static string SRC0205_InvalidExpression { 
            get { 
                return ResourceManager.GetString("SRC0205_InvalidExpression", resourceCulture);
            }
        } 
        /// <summary>
        ///   Looks up a localized string similar to Expression {0} is not valid.
        /// </summary>
        public static string FormatSRC0205_InvalidExpression (object arg0) {
            return FormatSRC0205_InvalidExpression (Culture, arg0);
        }
        /// <summary>
        ///   Looks up a localized string similar to Expression {0} is not valid.
        /// </summary>
        public static string FormatSRC0205_InvalidExpression (System.IFormatProvider provider, object arg0) {
            return string.Format(provider, SRC0205_InvalidExpression, arg0);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Statement Load out of dataselector scope.
        /// </summary>
        public static string SRC0259_InDataselectorScope { 
            get { 
                return ResourceManager.GetString("SRC0259_InDataselectorScope", resourceCulture);
            }
        } 
        
        /// <summary>
        ///   Looks up a localized string similar to Variable {0} is not defined using a non standard expression. However, it can be validated as a non standard control reference. .
        /// </summary>
        public static string SRC0225_NonStandardExpressionsEnabled_ValidateAsControl { 
            get { 
                return ResourceManager.GetString("SRC0225_NonStandardExpressionsEnabled_ValidateAsControl", resourceCulture);
            }
        } 
        /// <summary>
        ///   Looks up a localized string similar to Variable {0} is not defined using a non standard expression. However, it can be validated as a non standard control reference. .
        /// </summary>
        public static string FormatSRC0225_NonStandardExpressionsEnabled_ValidateAsControl (object arg0, object arg1) {
            return FormatSRC0225_NonStandardExpressionsEnabled_ValidateAsControl (Culture, arg0, arg1);
        }
        /// <summary>
        ///   Looks up a localized string similar to Variable {0} is not defined using a non standard expression. However, it can be validated as a non standard control reference. .
        /// </summary>
        public static string FormatSRC0225_NonStandardExpressionsEnabled_ValidateAsControl (System.IFormatProvider provider, object arg0, object arg1) {
            return string.Format(provider, SRC0225_NonStandardExpressionsEnabled_ValidateAsControl, arg0, arg1);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Variable {0} is not defined using a non standard expression. It can be validated as a variable. .
        /// </summary>
        public static string SRC0224_NonStandardExpressionsEnabled { 
            get { 
                return ResourceManager.GetString("SRC0224_NonStandardExpressionsEnabled", resourceCulture);
            }
        } 
        /// <summary>
        ///   Looks up a localized string similar to Variable {0} is not defined using a non standard expression. It can be validated as a variable. .
        /// </summary>
        public static string FormatSRC0224_NonStandardExpressionsEnabled (object arg0) {
            return FormatSRC0224_NonStandardExpressionsEnabled (Culture, arg0);
        }
        /// <summary>
        ///   Looks up a localized string similar to Variable {0} is not defined using a non standard expression. It can be validated as a variable. .
        /// </summary>
        public static string FormatSRC0224_NonStandardExpressionsEnabled (System.IFormatProvider provider, object arg0) {
            return string.Format(provider, SRC0224_NonStandardExpressionsEnabled, arg0);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid Class {0}.
        /// </summary>
        public static string SRC0211_InvalidClass { 
            get { 
                return ResourceManager.GetString("SRC0211_InvalidClass", resourceCulture);
            }
        } 
        /// <summary>
        ///   Looks up a localized string similar to Invalid Class {0}.
        /// </summary>
        public static string FormatSRC0211_InvalidClass (object arg0) {
            return FormatSRC0211_InvalidClass (Culture, arg0);
        }
        /// <summary>
        ///   Looks up a localized string similar to Invalid Class {0}.
        /// </summary>
        public static string FormatSRC0211_InvalidClass (System.IFormatProvider provider, object arg0) {
            return string.Format(provider, SRC0211_InvalidClass, arg0);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unreacheable code in section: &quot;{0}&quot;..
        /// </summary>
        public static string SRC0296_UnreacheableCodeInSection { 
            get { 
                return ResourceManager.GetString("SRC0296_UnreacheableCodeInSection", resourceCulture);
            }
        } 
        /// <summary>
        ///   Looks up a localized string similar to Unreacheable code in section: &quot;{0}&quot;..
        /// </summary>
        public static string FormatSRC0296_UnreacheableCodeInSection (object arg0) {
            return FormatSRC0296_UnreacheableCodeInSection (Culture, arg0);
        }
        /// <summary>
        ///   Looks up a localized string similar to Unreacheable code in section: &quot;{0}&quot;..
        /// </summary>
        public static string FormatSRC0296_UnreacheableCodeInSection (System.IFormatProvider provider, object arg0) {
            return string.Format(provider, SRC0296_UnreacheableCodeInSection, arg0);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unknown expression {0}. However, it can be validated as a control reference to be defined. .
        /// </summary>
        public static string SRC0204_UnknownExpression_ValidateAsControl { 
            get { 
                return ResourceManager.GetString("SRC0204_UnknownExpression_ValidateAsControl", resourceCulture);
            }
        } 
        /// <summary>
        ///   Looks up a localized string similar to Unknown expression {0}. However, it can be validated as a control reference to be defined. .
        /// </summary>
        public static string FormatSRC0204_UnknownExpression_ValidateAsControl (object arg0) {
            return FormatSRC0204_UnknownExpression_ValidateAsControl (Culture, arg0);
        }
        /// <summary>
        ///   Looks up a localized string similar to Unknown expression {0}. However, it can be validated as a control reference to be defined. .
        /// </summary>
        public static string FormatSRC0204_UnknownExpression_ValidateAsControl (System.IFormatProvider provider, object arg0) {
            return string.Format(provider, SRC0204_UnknownExpression_ValidateAsControl, arg0);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Expression is not valid after ON.
        /// </summary>
        public static string SRC0293_InvalidExpressionAfterOn { 
            get { 
                return ResourceManager.GetString("SRC0293_InvalidExpressionAfterOn", resourceCulture);
            }
        } 
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid reference to attribute {0}.
        /// </summary>
        public static string SRC0210_InvalidAttribute { 
            get { 
                return ResourceManager.GetString("SRC0210_InvalidAttribute", resourceCulture);
            }
        } 
        /// <summary>
        ///   Looks up a localized string similar to Invalid reference to attribute {0}.
        /// </summary>
        public static string FormatSRC0210_InvalidAttribute (object arg0) {
            return FormatSRC0210_InvalidAttribute (Culture, arg0);
        }
        /// <summary>
        ///   Looks up a localized string similar to Invalid reference to attribute {0}.
        /// </summary>
        public static string FormatSRC0210_InvalidAttribute (System.IFormatProvider provider, object arg0) {
            return string.Format(provider, SRC0210_InvalidAttribute, arg0);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid Date Constant {0}.
        /// </summary>
        public static string SRC0213_InvalidDateConstant { 
            get { 
                return ResourceManager.GetString("SRC0213_InvalidDateConstant", resourceCulture);
            }
        } 
        /// <summary>
        ///   Looks up a localized string similar to Invalid Date Constant {0}.
        /// </summary>
        public static string FormatSRC0213_InvalidDateConstant (object arg0) {
            return FormatSRC0213_InvalidDateConstant (Culture, arg0);
        }
        /// <summary>
        ///   Looks up a localized string similar to Invalid Date Constant {0}.
        /// </summary>
        public static string FormatSRC0213_InvalidDateConstant (System.IFormatProvider provider, object arg0) {
            return string.Format(provider, SRC0213_InvalidDateConstant, arg0);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Border can not be zero, rule not valid..
        /// </summary>
        public static string SRC0295_InvalidRule { 
            get { 
                return ResourceManager.GetString("SRC0295_InvalidRule", resourceCulture);
            }
        } 
        /// <summary>
        ///   Looks up a localized string similar to Border can not be zero, rule not valid..
        /// </summary>
        public static string FormatSRC0295_InvalidRule (object arg0) {
            return FormatSRC0295_InvalidRule (Culture, arg0);
        }
        /// <summary>
        ///   Looks up a localized string similar to Border can not be zero, rule not valid..
        /// </summary>
        public static string FormatSRC0295_InvalidRule (System.IFormatProvider provider, object arg0) {
            return string.Format(provider, SRC0295_InvalidRule, arg0);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to First argument of the function {1} must be specified.
        /// </summary>
        public static string SRC0209_FirstArgumentMustBeSpecified { 
            get { 
                return ResourceManager.GetString("SRC0209_FirstArgumentMustBeSpecified", resourceCulture);
            }
        } 
        /// <summary>
        ///   Looks up a localized string similar to First argument of the function {1} must be specified.
        /// </summary>
        public static string FormatSRC0209_FirstArgumentMustBeSpecified (object arg0, object arg1) {
            return FormatSRC0209_FirstArgumentMustBeSpecified (Culture, arg0, arg1);
        }
        /// <summary>
        ///   Looks up a localized string similar to First argument of the function {1} must be specified.
        /// </summary>
        public static string FormatSRC0209_FirstArgumentMustBeSpecified (System.IFormatProvider provider, object arg0, object arg1) {
            return string.Format(provider, SRC0209_FirstArgumentMustBeSpecified, arg0, arg1);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rule only supported in transaction object..
        /// </summary>
        public static string SRC0288_RuleSupportedInTrnOnly { 
            get { 
                return ResourceManager.GetString("SRC0288_RuleSupportedInTrnOnly", resourceCulture);
            }
        } 
        
        /// <summary>
        ///   Looks up a localized string similar to Missing By clause in reference rule..
        /// </summary>
        public static string SRC0278_MissingByClauseInReferenceRule { 
            get { 
                return ResourceManager.GetString("SRC0278_MissingByClauseInReferenceRule", resourceCulture);
            }
        } 
        
        /// <summary>
        ///   Looks up a localized string similar to Attribute {0} is not present in attribute or transaction or table {1}.
        /// </summary>
        public static string SRC0202_AttributeNotInTable { 
            get { 
                return ResourceManager.GetString("SRC0202_AttributeNotInTable", resourceCulture);
            }
        } 
        /// <summary>
        ///   Looks up a localized string similar to Attribute {0} is not present in attribute or transaction or table {1}.
        /// </summary>
        public static string FormatSRC0202_AttributeNotInTable (object arg0) {
            return FormatSRC0202_AttributeNotInTable (Culture, arg0);
        }
        /// <summary>
        ///   Looks up a localized string similar to Attribute {0} is not present in attribute or transaction or table {1}.
        /// </summary>
        public static string FormatSRC0202_AttributeNotInTable (System.IFormatProvider provider, object arg0) {
            return string.Format(provider, SRC0202_AttributeNotInTable, arg0);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The function {0} is deprecated (recommended replacement {1}).
        /// </summary>
        public static string SRC0222_DeprecatedFunction { 
            get { 
                return ResourceManager.GetString("SRC0222_DeprecatedFunction", resourceCulture);
            }
        } 
        /// <summary>
        ///   Looks up a localized string similar to The function {0} is deprecated (recommended replacement {1}).
        /// </summary>
        public static string FormatSRC0222_DeprecatedFunction (object arg0) {
            return FormatSRC0222_DeprecatedFunction (Culture, arg0);
        }
        /// <summary>
        ///   Looks up a localized string similar to The function {0} is deprecated (recommended replacement {1}).
        /// </summary>
        public static string FormatSRC0222_DeprecatedFunction (System.IFormatProvider provider, object arg0) {
            return string.Format(provider, SRC0222_DeprecatedFunction, arg0);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Only one parameter clause on each section is allowed..
        /// </summary>
        public static string SRC0291_OnlyOneParmPerSection { 
            get { 
                return ResourceManager.GetString("SRC0291_OnlyOneParmPerSection", resourceCulture);
            }
        } 
        
        /// <summary>
        ///   Looks up a localized string similar to Family does not support value {0}. Property value will be ignored..
        /// </summary>
        public static string SRC0237_NotSupportValue { 
            get { 
                return ResourceManager.GetString("SRC0237_NotSupportValue", resourceCulture);
            }
        } 
        /// <summary>
        ///   Looks up a localized string similar to Family does not support value {0}. Property value will be ignored..
        /// </summary>
        public static string FormatSRC0237_NotSupportValue (object arg0) {
            return FormatSRC0237_NotSupportValue (Culture, arg0);
        }
        /// <summary>
        ///   Looks up a localized string similar to Family does not support value {0}. Property value will be ignored..
        /// </summary>
        public static string FormatSRC0237_NotSupportValue (System.IFormatProvider provider, object arg0) {
            return string.Format(provider, SRC0237_NotSupportValue, arg0);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid expression in resumegroup..
        /// </summary>
        public static string SRC0261_InvalidExpressionForGroup { 
            get { 
                return ResourceManager.GetString("SRC0261_InvalidExpressionForGroup", resourceCulture);
            }
        } 
        
        /// <summary>
        ///   Looks up a localized string similar to Ambiguous expression, admitted as internal name {0} within the current context..
        /// </summary>
        public static string SRC0230_AmbiguityResolvedAsInternalName { 
            get { 
                return ResourceManager.GetString("SRC0230_AmbiguityResolvedAsInternalName", resourceCulture);
            }
        } 
        /// <summary>
        ///   Looks up a localized string similar to Ambiguous expression, admitted as internal name {0} within the current context..
        /// </summary>
        public static string FormatSRC0230_AmbiguityResolvedAsInternalName (object arg0) {
            return FormatSRC0230_AmbiguityResolvedAsInternalName (Culture, arg0);
        }
        /// <summary>
        ///   Looks up a localized string similar to Ambiguous expression, admitted as internal name {0} within the current context..
        /// </summary>
        public static string FormatSRC0230_AmbiguityResolvedAsInternalName (System.IFormatProvider provider, object arg0) {
            return string.Format(provider, SRC0230_AmbiguityResolvedAsInternalName, arg0);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid group name {0}.
        /// </summary>
        public static string SRC0214_InvalidGroupName { 
            get { 
                return ResourceManager.GetString("SRC0214_InvalidGroupName", resourceCulture);
            }
        } 
        /// <summary>
        ///   Looks up a localized string similar to Invalid group name {0}.
        /// </summary>
        public static string FormatSRC0214_InvalidGroupName (object arg0) {
            return FormatSRC0214_InvalidGroupName (Culture, arg0);
        }
        /// <summary>
        ///   Looks up a localized string similar to Invalid group name {0}.
        /// </summary>
        public static string FormatSRC0214_InvalidGroupName (System.IFormatProvider provider, object arg0) {
            return string.Format(provider, SRC0214_InvalidGroupName, arg0);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Image {0} does not exist..
        /// </summary>
        public static string SRC0262_ImageDoesNotExist { 
            get { 
                return ResourceManager.GetString("SRC0262_ImageDoesNotExist", resourceCulture);
            }
        } 
        /// <summary>
        ///   Looks up a localized string similar to Image {0} does not exist..
        /// </summary>
        public static string FormatSRC0262_ImageDoesNotExist (object arg0) {
            return FormatSRC0262_ImageDoesNotExist (Culture, arg0);
        }
        /// <summary>
        ///   Looks up a localized string similar to Image {0} does not exist..
        /// </summary>
        public static string FormatSRC0262_ImageDoesNotExist (System.IFormatProvider provider, object arg0) {
            return string.Format(provider, SRC0262_ImageDoesNotExist, arg0);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid expression '&amp;'.
        /// </summary>
        public static string SRC0286_InvalidPrefixExpression { 
            get { 
                return ResourceManager.GetString("SRC0286_InvalidPrefixExpression", resourceCulture);
            }
        } 
        
        /// <summary>
        ///   Looks up a localized string similar to Only one using dataselector clause is supported.
        /// </summary>
        public static string SRC0290_OnlyOneUsingDataselectorClause { 
            get { 
                return ResourceManager.GetString("SRC0290_OnlyOneUsingDataselectorClause", resourceCulture);
            }
        } 
        
        /// <summary>
        ///   Looks up a localized string similar to Event command requiered without parameters but with error section. Missing end event..
        /// </summary>
        public static string SRC0255_MissingEndEvent { 
            get { 
                return ResourceManager.GetString("SRC0255_MissingEndEvent", resourceCulture);
            }
        } 
        
        /// <summary>
        ///   Looks up a localized string similar to Expecting '(' for event definition.
        /// </summary>
        public static string SRC0284_ExpectingOpenParenthesisForEventDefinition { 
            get { 
                return ResourceManager.GetString("SRC0284_ExpectingOpenParenthesisForEventDefinition", resourceCulture);
            }
        } 
        
        /// <summary>
        ///   Looks up a localized string similar to Expecting ')' for event definition..
        /// </summary>
        public static string SRC0282_ExpectingCloseParenthesisForEventDefinition { 
            get { 
                return ResourceManager.GetString("SRC0282_ExpectingCloseParenthesisForEventDefinition", resourceCulture);
            }
        } 
        
        /// <summary>
        ///   Looks up a localized string similar to Parameters are only supported on control events..
        /// </summary>
        public static string SRC0285_ParametersOnlySupportedByControlEvents { 
            get { 
                return ResourceManager.GetString("SRC0285_ParametersOnlySupportedByControlEvents", resourceCulture);
            }
        } 
        
        /// <summary>
        ///   Looks up a localized string similar to Extra '(' in expression..
        /// </summary>
        public static string SRC0260_ExtraParenthesis { 
            get { 
                return ResourceManager.GetString("SRC0260_ExtraParenthesis", resourceCulture);
            }
        } 
        
        /// <summary>
        ///   Looks up a localized string similar to Duplicated event {0} in {1}.
        /// </summary>
        public static string SRC0208_DuplicatedEvent { 
            get { 
                return ResourceManager.GetString("SRC0208_DuplicatedEvent", resourceCulture);
            }
        } 
        /// <summary>
        ///   Looks up a localized string similar to Duplicated event {0} in {1}.
        /// </summary>
        public static string FormatSRC0208_DuplicatedEvent (object arg0, object arg1) {
            return FormatSRC0208_DuplicatedEvent (Culture, arg0, arg1);
        }
        /// <summary>
        ///   Looks up a localized string similar to Duplicated event {0} in {1}.
        /// </summary>
        public static string FormatSRC0208_DuplicatedEvent (System.IFormatProvider provider, object arg0, object arg1) {
            return string.Format(provider, SRC0208_DuplicatedEvent, arg0, arg1);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Expression {0} probably involves a conversion between incompatible datatypes. The result will be validated as a non standard function. .
        /// </summary>
        public static string SRC0242_ValidatedAsNonStandardFunction { 
            get { 
                return ResourceManager.GetString("SRC0242_ValidatedAsNonStandardFunction", resourceCulture);
            }
        } 
        /// <summary>
        ///   Looks up a localized string similar to Expression {0} probably involves a conversion between incompatible datatypes. The result will be validated as a non standard function. .
        /// </summary>
        public static string FormatSRC0242_ValidatedAsNonStandardFunction (object arg0) {
            return FormatSRC0242_ValidatedAsNonStandardFunction (Culture, arg0);
        }
        /// <summary>
        ///   Looks up a localized string similar to Expression {0} probably involves a conversion between incompatible datatypes. The result will be validated as a non standard function. .
        /// </summary>
        public static string FormatSRC0242_ValidatedAsNonStandardFunction (System.IFormatProvider provider, object arg0) {
            return string.Format(provider, SRC0242_ValidatedAsNonStandardFunction, arg0);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to When receives the result of a function, using the && operator (to concatenate strings), you have to add parenthesis around the first = in the assignment..
        /// </summary>
        public static string SRC0267_RemoveParenthesisFromAssignment { 
            get { 
                return ResourceManager.GetString("SRC0267_RemoveParenthesisFromAssignment", resourceCulture);
            }
        } 
        
        /// <summary>
        ///   Looks up a localized string similar to String argument {0} number within the function {1} definition return a value..
        /// </summary>
        public static string SRC0300_InvalidArgumentCountLastIsReturned { 
            get { 
                return ResourceManager.GetString("SRC0300_InvalidArgumentCountLastIsReturned", resourceCulture);
            }
        } 
        /// <summary>
        ///   Looks up a localized string similar to String argument {0} number within the function {1} definition return a value..
        /// </summary>
        public static string FormatSRC0300_InvalidArgumentCountLastIsReturned (object arg0) {
            return FormatSRC0300_InvalidArgumentCountLastIsReturned (Culture, arg0);
        }
        /// <summary>
        ///   Looks up a localized string similar to String argument {0} number within the function {1} definition return a value..
        /// </summary>
        public static string FormatSRC0300_InvalidArgumentCountLastIsReturned (System.IFormatProvider provider, object arg0) {
            return string.Format(provider, SRC0300_InvalidArgumentCountLastIsReturned, arg0);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid ASCII value {0}.
        /// </summary>
        public static string SRC0263_InvalidASCIIValue { 
            get { 
                return ResourceManager.GetString("SRC0263_InvalidASCIIValue", resourceCulture);
            }
        } 
        /// <summary>
        ///   Looks up a localized string similar to Invalid ASCII value {0}.
        /// </summary>
        public static string FormatSRC0263_InvalidASCIIValue (object arg0) {
            return FormatSRC0263_InvalidASCIIValue (Culture, arg0);
        }
        /// <summary>
        ///   Looks up a localized string similar to Invalid ASCII value {0}.
        /// </summary>
        public static string FormatSRC0263_InvalidASCIIValue (System.IFormatProvider provider, object arg0) {
            return string.Format(provider, SRC0263_InvalidASCIIValue, arg0);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The {0} expression is a command and  not an expression..
        /// </summary>
        public static string SRC0220_ExpressionIsCommand { 
            get { 
                return ResourceManager.GetString("SRC0220_ExpressionIsCommand", resourceCulture);
            }
        } 
        /// <summary>
        ///   Looks up a localized string similar to The {0} expression is a command and  not an expression..
        /// </summary>
        public static string FormatSRC0220_ExpressionIsCommand (object arg0) {
            return FormatSRC0220_ExpressionIsCommand (Culture, arg0);
        }
        /// <summary>
        ///   Looks up a localized string similar to The {0} expression is a command and  not an expression..
        /// </summary>
        public static string FormatSRC0220_ExpressionIsCommand (System.IFormatProvider provider, object arg0) {
            return string.Format(provider, SRC0220_ExpressionIsCommand, arg0);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to For clause not valid if event id also specified..
        /// </summary>
        public static string SRC0275_LevelClauseAfterEvent { 
            get { 
                return ResourceManager.GetString("SRC0275_LevelClauseAfterEvent", resourceCulture);
            }
        } 
        
        /// <summary>
        ///   Looks up a localized string similar to For clause only supported by user events..
        /// </summary>
        public static string SRC0276_LevelClauseOnlyInUserEvent { 
            get { 
                return ResourceManager.GetString("SRC0276_LevelClauseOnlyInUserEvent", resourceCulture);
            }
        } 
        
        /// <summary>
        ///   Looks up a localized string similar to Expecting expression after {0}.
        /// </summary>
        public static string SRC0256_ExpectingAssignmentExpression { 
            get { 
                return ResourceManager.GetString("SRC0256_ExpectingAssignmentExpression", resourceCulture);
            }
        } 
        /// <summary>
        ///   Looks up a localized string similar to Expecting expression after {0}.
        /// </summary>
        public static string FormatSRC0256_ExpectingAssignmentExpression (object arg0) {
            return FormatSRC0256_ExpectingAssignmentExpression (Culture, arg0);
        }
        /// <summary>
        ///   Looks up a localized string similar to Expecting expression after {0}.
        /// </summary>
        public static string FormatSRC0256_ExpectingAssignmentExpression (System.IFormatProvider provider, object arg0) {
            return string.Format(provider, SRC0256_ExpectingAssignmentExpression, arg0);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Expecting assignment operator, {0} specified..
        /// </summary>
        public static string SRC0257_ExpectingAssignmentOperator { 
            get { 
                return ResourceManager.GetString("SRC0257_ExpectingAssignmentOperator", resourceCulture);
            }
        } 
        /// <summary>
        ///   Looks up a localized string similar to Expecting assignment operator, {0} specified..
        /// </summary>
        public static string FormatSRC0257_ExpectingAssignmentOperator (object arg0, object arg1) {
            return FormatSRC0257_ExpectingAssignmentOperator (Culture, arg0, arg1);
        }
        /// <summary>
        ///   Looks up a localized string similar to Expecting assignment operator, {0} specified..
        /// </summary>
        public static string FormatSRC0257_ExpectingAssignmentOperator (System.IFormatProvider provider, object arg0, object arg1) {
            return string.Format(provider, SRC0257_ExpectingAssignmentOperator, arg0, arg1);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Expecting value after assignment operator {0}..
        /// </summary>
        public static string SRC0258_ExpectingAssignmentValue { 
            get { 
                return ResourceManager.GetString("SRC0258_ExpectingAssignmentValue", resourceCulture);
            }
        } 
        /// <summary>
        ///   Looks up a localized string similar to Expecting value after assignment operator {0}..
        /// </summary>
        public static string FormatSRC0258_ExpectingAssignmentValue (object arg0, object arg1) {
            return FormatSRC0258_ExpectingAssignmentValue (Culture, arg0, arg1);
        }
        /// <summary>
        ///   Looks up a localized string similar to Expecting value after assignment operator {0}..
        /// </summary>
        public static string FormatSRC0258_ExpectingAssignmentValue (System.IFormatProvider provider, object arg0, object arg1) {
            return string.Format(provider, SRC0258_ExpectingAssignmentValue, arg0, arg1);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The expression is a dataselector and not expression.
        /// </summary>
        public static string SRC0221_ExpressionIsDataselector { 
            get { 
                return ResourceManager.GetString("SRC0221_ExpressionIsDataselector", resourceCulture);
            }
        } 
        /// <summary>
        ///   Looks up a localized string similar to The expression is a dataselector and not expression.
        /// </summary>
        public static string FormatSRC0221_ExpressionIsDataselector (object arg0) {
            return FormatSRC0221_ExpressionIsDataselector (Culture, arg0);
        }
        /// <summary>
        ///   Looks up a localized string similar to The expression is a dataselector and not expression.
        /// </summary>
        public static string FormatSRC0221_ExpressionIsDataselector (System.IFormatProvider provider, object arg0) {
            return string.Format(provider, SRC0221_ExpressionIsDataselector, arg0);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Load mode statement not allowed in procedures..
        /// </summary>
        public static string SRC0251_DBChangesNotAllowed { 
            get { 
                return ResourceManager.GetString("SRC0251_DBChangesNotAllowed", resourceCulture);
            }
        } 
        
        /// <summary>
        ///   Looks up a localized string similar to Event {0} does not allow saving database changes..
        /// </summary>
        public static string SRC0250_DBChangesNotAllowedFromEvent { 
            get { 
                return ResourceManager.GetString("SRC0250_DBChangesNotAllowedFromEvent", resourceCulture);
            }
        } 
        /// <summary>
        ///   Looks up a localized string similar to Event {0} does not allow saving database changes..
        /// </summary>
        public static string FormatSRC0250_DBChangesNotAllowedFromEvent (object arg0) {
            return FormatSRC0250_DBChangesNotAllowedFromEvent (Culture, arg0);
        }
        /// <summary>
        ///   Looks up a localized string similar to Event {0} does not allow saving database changes..
        /// </summary>
        public static string FormatSRC0250_DBChangesNotAllowedFromEvent (System.IFormatProvider provider, object arg0) {
            return string.Format(provider, SRC0250_DBChangesNotAllowedFromEvent, arg0);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Only control properties can be assign..
        /// </summary>
        public static string SRC0264_OnlyControlPEMCanBeAssigned { 
            get { 
                return ResourceManager.GetString("SRC0264_OnlyControlPEMCanBeAssigned", resourceCulture);
            }
        } 
        
        /// <summary>
        ///   Looks up a localized string similar to DB changes in this event are not allowed..
        /// </summary>
        public static string SRC0249_DBChangesNotAllowed { 
            get { 
                return ResourceManager.GetString("SRC0249_DBChangesNotAllowed", resourceCulture);
            }
        } 
        /// <summary>
        ///   Looks up a localized string similar to DB changes in this event are not allowed..
        /// </summary>
        public static string FormatSRC0249_DBChangesNotAllowed (object arg0) {
            return FormatSRC0249_DBChangesNotAllowed (Culture, arg0);
        }
        /// <summary>
        ///   Looks up a localized string similar to DB changes in this event are not allowed..
        /// </summary>
        public static string FormatSRC0249_DBChangesNotAllowed (System.IFormatProvider provider, object arg0) {
            return string.Format(provider, SRC0249_DBChangesNotAllowed, arg0);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Attribute {1} can only be assign from the event OnLoad. {0} attempted..
        /// </summary>
        public static string SRC0203_CanOnlyBeAssign { 
            get { 
                return ResourceManager.GetString("SRC0203_CanOnlyBeAssign", resourceCulture);
            }
        } 
        /// <summary>
        ///   Looks up a localized string similar to Attribute {1} can only be assign from the event OnLoad. {0} attempted..
        /// </summary>
        public static string FormatSRC0203_CanOnlyBeAssign (object arg0, object arg1) {
            return FormatSRC0203_CanOnlyBeAssign (Culture, arg0, arg1);
        }
        /// <summary>
        ///   Looks up a localized string similar to Attribute {1} can only be assign from the event OnLoad. {0} attempted..
        /// </summary>
        public static string FormatSRC0203_CanOnlyBeAssign (System.IFormatProvider provider, object arg0, object arg1) {
            return string.Format(provider, SRC0203_CanOnlyBeAssign, arg0, arg1);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unexpected image {0}.
        /// </summary>
        public static string SRC0240_UnexpectedImage { 
            get { 
                return ResourceManager.GetString("SRC0240_UnexpectedImage", resourceCulture);
            }
        } 
        /// <summary>
        ///   Looks up a localized string similar to Unexpected image {0}.
        /// </summary>
        public static string FormatSRC0240_UnexpectedImage (object arg0) {
            return FormatSRC0240_UnexpectedImage (Culture, arg0);
        }
        /// <summary>
        ///   Looks up a localized string similar to Unexpected image {0}.
        /// </summary>
        public static string FormatSRC0240_UnexpectedImage (System.IFormatProvider provider, object arg0) {
            return string.Format(provider, SRC0240_UnexpectedImage, arg0);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ambiguous expression, admitted as callable object {0} within the current context..
        /// </summary>
        public static string SRC0243_AmbiguityResolvedAsCallableObject { 
            get { 
                return ResourceManager.GetString("SRC0243_AmbiguityResolvedAsCallableObject", resourceCulture);
            }
        } 
        /// <summary>
        ///   Looks up a localized string similar to Ambiguous expression, admitted as callable object {0} within the current context..
        /// </summary>
        public static string FormatSRC0243_AmbiguityResolvedAsCallableObject (object arg0) {
            return FormatSRC0243_AmbiguityResolvedAsCallableObject (Culture, arg0);
        }
        /// <summary>
        ///   Looks up a localized string similar to Ambiguous expression, admitted as callable object {0} within the current context..
        /// </summary>
        public static string FormatSRC0243_AmbiguityResolvedAsCallableObject (System.IFormatProvider provider, object arg0) {
            return string.Format(provider, SRC0243_AmbiguityResolvedAsCallableObject, arg0);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to General error serializing object part {0}. Error: {1}.
        /// </summary>
        public static string SRC0016_GeneralSerializingObjectPartError { 
            get { 
                return ResourceManager.GetString("SRC0016_GeneralSerializingObjectPartError", resourceCulture);
            }
        } 
        /// <summary>
        ///   Looks up a localized string similar to General error serializing object part {0}. Error: {1}.
        /// </summary>
        public static string FormatSRC0016_GeneralSerializingObjectPartError (object arg0, object arg1) {
            return FormatSRC0016_GeneralSerializingObjectPartError (Culture, arg0, arg1);
        }
        /// <summary>
        ///   Looks up a localized string similar to General error serializing object part {0}. Error: {1}.
        /// </summary>
        public static string FormatSRC0016_GeneralSerializingObjectPartError (System.IFormatProvider provider, object arg0, object arg1) {
            return string.Format(provider, SRC0016_GeneralSerializingObjectPartError, arg0, arg1);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to General error serializing object.
        /// </summary>
        public static string SRC0017_GeneralSerializingError { 
            get { 
                return ResourceManager.GetString("SRC0017_GeneralSerializingError", resourceCulture);
            }
        } 
        
        /// <summary>
        ///   Looks up a localized string similar to The property {0} is deprecated.
        /// </summary>
        public static string SRC0223_DeprecatedProperty { 
            get { 
                return ResourceManager.GetString("SRC0223_DeprecatedProperty", resourceCulture);
            }
        } 
        /// <summary>
        ///   Looks up a localized string similar to The property {0} is deprecated.
        /// </summary>
        public static string FormatSRC0223_DeprecatedProperty (object arg0) {
            return FormatSRC0223_DeprecatedProperty (Culture, arg0);
        }
        /// <summary>
        ///   Looks up a localized string similar to The property {0} is deprecated.
        /// </summary>
        public static string FormatSRC0223_DeprecatedProperty (System.IFormatProvider provider, object arg0) {
            return string.Format(provider, SRC0223_DeprecatedProperty, arg0);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to All domains are treated as attributes when used outside a .SQL file. Please check ID {0}.
        /// </summary>
        public static string SRC0292_AmbiguityBetweenAttAndDom { 
            get { 
                return ResourceManager.GetString("SRC0292_AmbiguityBetweenAttAndDom", resourceCulture);
            }
        } 
        
        /// <summary>
        ///   Looks up a localized string similar to Attribute {0} is not in the structure of the transaction..
        /// </summary>
        public static string SRC0236_AttributeNotInTransactionStructure { 
            get { 
                return ResourceManager.GetString("SRC0236_AttributeNotInTransactionStructure", resourceCulture);
            }
        } 
        /// <summary>
        ///   Looks up a localized string similar to Attribute {0} is not in the structure of the transaction..
        /// </summary>
        public static string FormatSRC0236_AttributeNotInTransactionStructure (object arg0) {
            return FormatSRC0236_AttributeNotInTransactionStructure (Culture, arg0);
        }
        /// <summary>
        ///   Looks up a localized string similar to Attribute {0} is not in the structure of the transaction..
        /// </summary>
        public static string FormatSRC0236_AttributeNotInTransactionStructure (System.IFormatProvider provider, object arg0) {
            return string.Format(provider, SRC0236_AttributeNotInTransactionStructure, arg0);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Expecting for clause..
        /// </summary>
        public static string SRC0280_ExpectingForClause { 
            get { 
                return ResourceManager.GetString("SRC0280_ExpectingForClause", resourceCulture);
            }
        } 
        
        /// <summary>
        ///   Looks up a localized string similar to Expecting 'event' reserved word..
        /// </summary>
        public static string SRC0279_ExpectingEventReservedWord { 
            get { 
                return ResourceManager.GetString("SRC0279_ExpectingEventReservedWord", resourceCulture);
            }
        } 
        
        /// <summary>
        ///   Looks up a localized string similar to Expecting 'sub' reserved word..
        /// </summary>
        public static string SRC0281_ExpectingSubReservedWord { 
            get { 
                return ResourceManager.GetString("SRC0281_ExpectingSubReservedWord", resourceCulture);
            }
        } 
        
        /// <summary>
        ///   Looks up a localized string similar to Expression is not valid when receiving the result of a call..
        /// </summary>
        public static string SRC0270_InvalidCallableObjectExpression { 
            get { 
                return ResourceManager.GetString("SRC0270_InvalidCallableObjectExpression", resourceCulture);
            }
        } 
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid theme class {0}.
        /// </summary>
        public static string SRC0289_InvalidThemeClass { 
            get { 
                return ResourceManager.GetString("SRC0289_InvalidThemeClass", resourceCulture);
            }
        } 
        /// <summary>
        ///   Looks up a localized string similar to Invalid theme class {0}.
        /// </summary>
        public static string FormatSRC0289_InvalidThemeClass (object arg0) {
            return FormatSRC0289_InvalidThemeClass (Culture, arg0);
        }
        /// <summary>
        ///   Looks up a localized string similar to Invalid theme class {0}.
        /// </summary>
        public static string FormatSRC0289_InvalidThemeClass (System.IFormatProvider provider, object arg0) {
            return string.Format(provider, SRC0289_InvalidThemeClass, arg0);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ambiguous expression within the current context. Object {0} selected over for-each {1}..
        /// </summary>
        public static string SRC0226_AmbiguityBetweenObjects { 
            get { 
                return ResourceManager.GetString("SRC0226_AmbiguityBetweenObjects", resourceCulture);
            }
        } 
        /// <summary>
        ///   Looks up a localized string similar to Ambiguous expression within the current context. Object {0} selected over for-each {1}..
        /// </summary>
        public static string FormatSRC0226_AmbiguityBetweenObjects (object arg0, object arg1) {
            return FormatSRC0226_AmbiguityBetweenObjects (Culture, arg0, arg1);
        }
        /// <summary>
        ///   Looks up a localized string similar to Ambiguous expression within the current context. Object {0} selected over for-each {1}..
        /// </summary>
        public static string FormatSRC0226_AmbiguityBetweenObjects (System.IFormatProvider provider, object arg0, object arg1) {
            return string.Format(provider, SRC0226_AmbiguityBetweenObjects, arg0, arg1);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Call to be defined object {0}. .
        /// </summary>
        public static string SRC0246_CallToBeDefinedObject { 
            get { 
                return ResourceManager.GetString("SRC0246_CallToBeDefinedObject", resourceCulture);
            }
        } 
        /// <summary>
        ///   Looks up a localized string similar to Call to be defined object {0}. .
        /// </summary>
        public static string FormatSRC0246_CallToBeDefinedObject (object arg0) {
            return FormatSRC0246_CallToBeDefinedObject (Culture, arg0);
        }
        /// <summary>
        ///   Looks up a localized string similar to Call to be defined object {0}. .
        /// </summary>
        public static string FormatSRC0246_CallToBeDefinedObject (System.IFormatProvider provider, object arg0) {
            return string.Format(provider, SRC0246_CallToBeDefinedObject, arg0);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid module {0}.
        /// </summary>
        public static string SRC0269_InvalidModule { 
            get { 
                return ResourceManager.GetString("SRC0269_InvalidModule", resourceCulture);
            }
        } 
        /// <summary>
        ///   Looks up a localized string similar to Invalid module {0}.
        /// </summary>
        public static string FormatSRC0269_InvalidModule (object arg0) {
            return FormatSRC0269_InvalidModule (Culture, arg0);
        }
        /// <summary>
        ///   Looks up a localized string similar to Invalid module {0}.
        /// </summary>
        public static string FormatSRC0269_InvalidModule (System.IFormatProvider provider, object arg0) {
            return string.Format(provider, SRC0269_InvalidModule, arg0);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Expression is not valid for condition..
        /// </summary>
        public static string SRC0081_InvalidExpressionInCondition { 
            get { 
                return ResourceManager.GetString("SRC0081_InvalidExpressionInCondition", resourceCulture);
            }
        } 
        
        /// <summary>
        ///   Looks up a localized string similar to Unexpected expression..
        /// </summary>
        public static string SRC0051_UnexpectedExpression { 
            get { 
                return ResourceManager.GetString("SRC0051_UnexpectedExpression", resourceCulture);
            }
        } 
        
        /// <summary>
        ///   Looks up a localized string similar to Expression is not valid for second operator..
        /// </summary>
        public static string SRC0082_InvalidSecondOperatorExpression { 
            get { 
                return ResourceManager.GetString("SRC0082_InvalidSecondOperatorExpression", resourceCulture);
            }
        } 
        
        /// <summary>
        ///   Looks up a localized string similar to Expression is not valid after ON..
        /// </summary>
        public static string SRC0083_InvalidExpressionAfterOn { 
            get { 
                return ResourceManager.GetString("SRC0083_InvalidExpressionAfterOn", resourceCulture);
            }
        } 
        
        /// <summary>
        ///   Looks up a localized string similar to Unexpected command {0}.
        /// </summary>
        public static string SRC0052_UnexpectedCommand { 
            get { 
                return ResourceManager.GetString("SRC0052_UnexpectedCommand", resourceCulture);
            }
        } 
        /// <summary>
        ///   Looks up a localized string similar to Unexpected command {0}.
        /// </summary>
        public static string FormatSRC0052_UnexpectedCommand (object arg0) {
            return FormatSRC0052_UnexpectedCommand (Culture, arg0);
        }
        /// <summary>
        ///   Looks up a localized string similar to Unexpected command {0}.
        /// </summary>
        public static string FormatSRC0052_UnexpectedCommand (System.IFormatProvider provider, object arg0) {
            return string.Format(provider, SRC0052_UnexpectedCommand, arg0);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Missed /endif command, ( if ... endif ).
        /// </summary>
        public static string SRC0057_MissedEndif { 
            get { 
                return ResourceManager.GetString("SRC0057_MissedEndif", resourceCulture);
            }
        } 
        
        /// <summary>
        ///   Looks up a localized string similar to Missed /enddo command, ( do while ... enddo ).
        /// </summary>
        public static string SRC0058_MissedEnddo { 
            get { 
                return ResourceManager.GetString("SRC0058_MissedEnddo", resourceCulture);
            }
        } 
        
        /// <summary>
        ///   Looks up a localized string similar to Expecting attribute or variable expression after defined by clause.
        /// </summary>
        public static string SRC0067_ExpectingDefinedbyAttList { 
            get { 
                return ResourceManager.GetString("SRC0067_ExpectingDefinedbyAttList", resourceCulture);
            }
        } 
        
        /// <summary>
        ///   Looks up a localized string similar to Expecting PEM after dot..
        /// </summary>
        public static string SRC0069_ExpectingPEMAfterDot { 
            get { 
                return ResourceManager.GetString("SRC0069_ExpectingPEMAfterDot", resourceCulture);
            }
        } 
        
        /// <summary>
        ///   Looks up a localized string similar to Missed /endfor command, ( for usting .. endfor ).
        /// </summary>
        public static string SRC0059_MissedEndfor { 
            get { 
                return ResourceManager.GetString("SRC0059_MissedEndfor", resourceCulture);
            }
        } 
        
        /// <summary>
        ///   Looks up a localized string similar to Missed /endcase command, ( case ... endcase ).
        /// </summary>
        public static string SRC0060_MissedEndcase { 
            get { 
                return ResourceManager.GetString("SRC0060_MissedEndcase", resourceCulture);
            }
        } 
        
        /// <summary>
        ///   Looks up a localized string similar to Missed /case command, ( case ... endcase ).
        /// </summary>
        public static string SRC0061_MissedCase { 
            get { 
                return ResourceManager.GetString("SRC0061_MissedCase", resourceCulture);
            }
        } 
        
        /// <summary>
        ///   Looks up a localized string similar to Missed end of source. Unit of code missing end command ( endif, endfor ...).
        /// </summary>
        public static string SRC0080_MissedEnd { 
            get { 
                return ResourceManager.GetString("SRC0080_MissedEnd", resourceCulture);
            }
        } 
        
        /// <summary>
        ///   Looks up a localized string similar to Expecting variable reference to control.
        /// </summary>
        public static string SRC0070_ExpectingVariableAfterFor { 
            get { 
                return ResourceManager.GetString("SRC0070_ExpectingVariableAfterFor", resourceCulture);
            }
        } 
        
        /// <summary>
        ///   Looks up a localized string similar to Expecting variable reference to control.
        /// </summary>
        public static string SRC0071_ExpectingVariable { 
            get { 
                return ResourceManager.GetString("SRC0071_ExpectingVariable", resourceCulture);
            }
        } 
        
        /// <summary>
        ///   Looks up a localized string similar to Expecting variable reference to control after $.
        /// </summary>
        public static string SRC0084_InvalidExpressionAfterVariable { 
            get { 
                return ResourceManager.GetString("SRC0084_InvalidExpressionAfterVariable", resourceCulture);
            }
        } 
        /// <summary>
        ///   Looks up a localized string similar to Expecting variable reference to control after $.
        /// </summary>
        public static string FormatSRC0084_InvalidExpressionAfterVariable (object arg0) {
            return FormatSRC0084_InvalidExpressionAfterVariable (Culture, arg0);
        }
        /// <summary>
        ///   Looks up a localized string similar to Expecting variable reference to control after $.
        /// </summary>
        public static string FormatSRC0084_InvalidExpressionAfterVariable (System.IFormatProvider provider, object arg0) {
            return string.Format(provider, SRC0084_InvalidExpressionAfterVariable, arg0);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Expecting expression for assign.
        /// </summary>
        public static string SRC0072_ExpectingExpressionForAssign { 
            get { 
                return ResourceManager.GetString("SRC0072_ExpectingExpressionForAssign", resourceCulture);
            }
        } 
        
        /// <summary>
        ///   Looks up a localized string similar to Expecting To clause in for...endfor command, ( for each .. to .. endfor ).
        /// </summary>
        public static string SRC0074_ExpectingToClauseInFor { 
            get { 
                return ResourceManager.GetString("SRC0074_ExpectingToClauseInFor", resourceCulture);
            }
        } 
        
        /// <summary>
        ///   Looks up a localized string similar to Expecting expression for Step. .
        /// </summary>
        public static string SRC0085_ExpectingStepExpression { 
            get { 
                return ResourceManager.GetString("SRC0085_ExpectingStepExpression", resourceCulture);
            }
        } 
        
        /// <summary>
        ///   Looks up a localized string similar to Missed event name.
        /// </summary>
        public static string SRC0065_MissedEventName { 
            get { 
                return ResourceManager.GetString("SRC0065_MissedEventName", resourceCulture);
            }
        } 
        
        /// <summary>
        ///   Looks up a localized string similar to Missed subroutine name.
        /// </summary>
        public static string SRC0066_MissedSubroutineName { 
            get { 
                return ResourceManager.GetString("SRC0066_MissedSubroutineName", resourceCulture);
            }
        } 
        
        /// <summary>
        ///   Looks up a localized string similar to Missed /endsub command.
        /// </summary>
        public static string SRC0062_MissedEndsub { 
            get { 
                return ResourceManager.GetString("SRC0062_MissedEndsub", resourceCulture);
            }
        } 
        
        /// <summary>
        ///   Looks up a localized string similar to Expression is not valid in this context, a code must be inside an event or subroutine.
        /// </summary>
        public static string SRC0086_CodeMustBeInsideEventOrSub { 
            get { 
                return ResourceManager.GetString("SRC0086_CodeMustBeInsideEventOrSub", resourceCulture);
            }
        } 
        
        /// <summary>
        ///   Looks up a localized string similar to Missed dataview name.
        /// </summary>
        public static string SRC0077_ExpectingDataviewName { 
            get { 
                return ResourceManager.GetString("SRC0077_ExpectingDataviewName", resourceCulture);
            }
        } 
        
        /// <summary>
        ///   Looks up a localized string similar to Missed /endnew command, (new ... endnew).
        /// </summary>
        public static string SRC0063_MissedXendnew { 
            get { 
                return ResourceManager.GetString("SRC0063_MissedXendnew", resourceCulture);
            }
        } 
        
        /// <summary>
        ///   Looks up a localized string similar to Expression new is not valid in this context. It is only valid an event and subroutines code..
        /// </summary>
        public static string SRC0087_NewCommandOutOfScope { 
            get { 
                return ResourceManager.GetString("SRC0087_NewCommandOutOfScope", resourceCulture);
            }
        } 
        
        /// <summary>
        ///   Looks up a localized string similar to Missed /endnew command, (new ... endnew).
        /// </summary>
        public static string SRC0064_MissedEndnew { 
            get { 
                return ResourceManager.GetString("SRC0064_MissedEndnew", resourceCulture);
            }
        } 
        
        /// <summary>
        ///   Looks up a localized string similar to Expecting order item expression.
        /// </summary>
        public static string SRC0076_ExpectingOrderItem { 
            get { 
                return ResourceManager.GetString("SRC0076_ExpectingOrderItem", resourceCulture);
            }
        } 
        
        /// <summary>
        ///   Looks up a localized string similar to Order expression is not valid..
        /// </summary>
        public static string SRC0088_InvalidOrderExpression { 
            get { 
                return ResourceManager.GetString("SRC0088_InvalidOrderExpression", resourceCulture);
            }
        } 
        
        /// <summary>
        ///   Looks up a localized string similar to A subroutine name is only valid in subroutine code definition..
        /// </summary>
        public static string SRC0089_ExpectingSubroutine { 
            get { 
                return ResourceManager.GetString("SRC0089_ExpectingSubroutine", resourceCulture);
            }
        } 
        
        /// <summary>
        ///   Looks up a localized string similar to Control is not valid in this context. Valid in subroutines and set prompt only.
        /// </summary>
        public static string SRC0090_InvalidControlExpression { 
            get { 
                return ResourceManager.GetString("SRC0090_InvalidControlExpression", resourceCulture);
            }
        } 
        
        /// <summary>
        ///   Looks up a localized string similar to Missed Dataselector name.
        /// </summary>
        public static string SRC0091_ExpectingDataselectorName { 
            get { 
                return ResourceManager.GetString("SRC0091_ExpectingDataselectorName", resourceCulture);
            }
        } 
        
        /// <summary>
        ///   Looks up a localized string similar to Missed Dataselector signature.
        /// </summary>
        public static string SRC0092_ExpectingDataselectorSignature { 
            get { 
                return ResourceManager.GetString("SRC0092_ExpectingDataselectorSignature", resourceCulture);
            }
        } 
        
        /// <summary>
        ///   Looks up a localized string similar to Expression is not valid after to clause, numeric expression expected.
        /// </summary>
        public static string SRC0099_ExpectingNumericExpressionAfterTo { 
            get { 
                return ResourceManager.GetString("SRC0099_ExpectingNumericExpressionAfterTo", resourceCulture);
            }
        } 
        
        /// <summary>
        ///   Looks up a localized string similar to Expression is not valid after step clause, number expected..
        /// </summary>
        public static string SRC0100_ExpectingNumberAfterStep { 
            get { 
                return ResourceManager.GetString("SRC0100_ExpectingNumberAfterStep", resourceCulture);
            }
        } 
        
        /// <summary>
        ///   Looks up a localized string similar to Expecting callable object signature for {0}..
        /// </summary>
        public static string SRC0101_ExpectingCallableObjectSignature { 
            get { 
                return ResourceManager.GetString("SRC0101_ExpectingCallableObjectSignature", resourceCulture);
            }
        } 
        /// <summary>
        ///   Looks up a localized string similar to Expecting callable object signature for {0}..
        /// </summary>
        public static string FormatSRC0101_ExpectingCallableObjectSignature (object arg0) {
            return FormatSRC0101_ExpectingCallableObjectSignature (Culture, arg0);
        }
        /// <summary>
        ///   Looks up a localized string similar to Expecting callable object signature for {0}..
        /// </summary>
        public static string FormatSRC0101_ExpectingCallableObjectSignature (System.IFormatProvider provider, object arg0) {
            return string.Format(provider, SRC0101_ExpectingCallableObjectSignature, arg0);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Expression is missing the comma separator.
        /// </summary>
        public static string SRC0102_ExpectingCommaSeparator { 
            get { 
                return ResourceManager.GetString("SRC0102_ExpectingCommaSeparator", resourceCulture);
            }
        } 
        
        /// <summary>
        ///   Looks up a localized string similar to Expression is missing the opening parenthesis after new..
        /// </summary>
        public static string SRC0103_ExpectingParenthesisAfterNew { 
            get { 
                return ResourceManager.GetString("SRC0103_ExpectingParenthesisAfterNew", resourceCulture);
            }
        } 
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid character {0}.
        /// </summary>
        public static string SRC0053_InvalidCharacter { 
            get { 
                return ResourceManager.GetString("SRC0053_InvalidCharacter", resourceCulture);
            }
        } 
        /// <summary>
        ///   Looks up a localized string similar to Invalid character {0}.
        /// </summary>
        public static string FormatSRC0053_InvalidCharacter (object arg0) {
            return FormatSRC0053_InvalidCharacter (Culture, arg0);
        }
        /// <summary>
        ///   Looks up a localized string similar to Invalid character {0}.
        /// </summary>
        public static string FormatSRC0053_InvalidCharacter (System.IFormatProvider provider, object arg0) {
            return string.Format(provider, SRC0053_InvalidCharacter, arg0);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid expression {0}.
        /// </summary>
        public static string SRC0054_UnexpectedExpression { 
            get { 
                return ResourceManager.GetString("SRC0054_UnexpectedExpression", resourceCulture);
            }
        } 
        /// <summary>
        ///   Looks up a localized string similar to Invalid expression {0}.
        /// </summary>
        public static string FormatSRC0054_UnexpectedExpression (object arg0) {
            return FormatSRC0054_UnexpectedExpression (Culture, arg0);
        }
        /// <summary>
        ///   Looks up a localized string similar to Invalid expression {0}.
        /// </summary>
        public static string FormatSRC0054_UnexpectedExpression (System.IFormatProvider provider, object arg0) {
            return string.Format(provider, SRC0054_UnexpectedExpression, arg0);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Missed /endcondition command, ( condition clause.. endcondition ).
        /// </summary>
        public static string SRC0055_MissedEndCondition { 
            get { 
                return ResourceManager.GetString("SRC0055_MissedEndCondition", resourceCulture);
            }
        } 
        
        /// <summary>
        ///   Looks up a localized string similar to Missed /endrule command, (rule ... endrule).
        /// </summary>
        public static string SRC0056_MissedEndRule { 
            get { 
                return ResourceManager.GetString("SRC0056_MissedEndRule", resourceCulture);
            }
        } 
        
        /// <summary>
        ///   Looks up a localized string similar to Unrecoverable rules failure. Please contact Elderen support..
        /// </summary>
        public static string SRC0104_UnrecoverableRulesError { 
            get { 
                return ResourceManager.GetString("SRC0104_UnrecoverableRulesError", resourceCulture);
            }
        } 
        
        /// <summary>
        ///   Looks up a localized string similar to Expression is not valid after command {0}.
        /// </summary>
        public static string SRC0105_InvalidExpressionAfterCommand { 
            get { 
                return ResourceManager.GetString("SRC0105_InvalidExpressionAfterCommand", resourceCulture);
            }
        } 
        /// <summary>
        ///   Looks up a localized string similar to Expression is not valid after command {0}.
        /// </summary>
        public static string FormatSRC0105_InvalidExpressionAfterCommand (object arg0) {
            return FormatSRC0105_InvalidExpressionAfterCommand (Culture, arg0);
        }
        /// <summary>
        ///   Looks up a localized string similar to Expression is not valid after command {0}.
        /// </summary>
        public static string FormatSRC0105_InvalidExpressionAfterCommand (System.IFormatProvider provider, object arg0) {
            return string.Format(provider, SRC0105_InvalidExpressionAfterCommand, arg0);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Expecting attribute expression name after order by clause.
        /// </summary>
        public static string SRC0068_ExpectingOrderAttList { 
            get { 
                return ResourceManager.GetString("SRC0068_ExpectingOrderAttList", resourceCulture);
            }
        } 
        
        /// <summary>
        ///   Looks up a localized string similar to The date constant is not valid. Correct format is:{Ts &apos;yyyy-mm-dd hh:mm:ss&apos;}.
        /// </summary>
        public static string SRC0106_UnexpectedDateConstantChar { 
            get { 
                return ResourceManager.GetString("SRC0106_UnexpectedDateConstantChar", resourceCulture);
            }
        } 
        
        /// <summary>
        ///   Looks up a localized string similar to Missed /endcommand command, ( condition...endcondition, ( fob ).. endfor, ( if ... endif ), ( case ... endcase ).
        /// </summary>
        public static string SRC0078_ExpectingEndBlockCode { 
            get { 
                return ResourceManager.GetString("SRC0078_ExpectingEndBlockCode", resourceCulture);
            }
        } 
        
        /// <summary>
        ///   Looks up a localized string similar to Unexpected {.
        /// </summary>
        public static string SRC0107_UnexpectedOpenBraceChar { 
            get { 
                return ResourceManager.GetString("SRC0107_UnexpectedOpenBraceChar", resourceCulture);
            }
        } 
        
        /// <summary>
        ///   Looks up a localized string similar to Expecting first... by.
        /// </summary>
        public static string SRC0075_ExpectingByClause { 
            get { 
                return ResourceManager.GetString("SRC0075_ExpectingByClause", resourceCulture);
            }
        } 
        
        /// <summary>
        ///   Looks up a localized string similar to Expecting attribute name..
        /// </summary>
        public static string SRC0093_ExpectingAttribute { 
            get { 
                return ResourceManager.GetString("SRC0093_ExpectingAttribute", resourceCulture);
            }
        } 
        
        /// <summary>
        ///   Looks up a localized string similar to Missed printblock name..
        /// </summary>
        public static string SRC0094_ExpectingPrintblockName { 
            get { 
                return ResourceManager.GetString("SRC0094_ExpectingPrintblockName", resourceCulture);
            }
        } 
        
        /// <summary>
        ///   Looks up a localized string similar to Missed &apos;*/&apos;.
        /// </summary>
        public static string SRC0108_MissedEndBlockComment { 
            get { 
                return ResourceManager.GetString("SRC0108_MissedEndBlockComment", resourceCulture);
            }
        } 
        
        /// <summary>
        ///   Looks up a localized string similar to Missed &apos;/*&apos;.
        /// </summary>
        public static string SRC0109_MissedStartBlockComment { 
            get { 
                return ResourceManager.GetString("SRC0109_MissedStartBlockComment", resourceCulture);
            }
        } 
        
        /// <summary>
        ///   Looks up a localized string similar to Missed &apos;{&apos;.
        /// </summary>
        public static string SRC0110_MissedOpenBrace { 
            get { 
                return ResourceManager.GetString("SRC0110_MissedOpenBrace", resourceCulture);
            }
        } 
        
        /// <summary>
        ///   Looks up a localized string similar to Missed &apos;@&apos;.
        /// </summary>
        public static string SRC0111_MissedRootGroup { 
            get { 
                return ResourceManager.GetString("SRC0111_MissedRootGroup", resourceCulture);
            }
        } 
        
        /// <summary>
        ///   Looks up a localized string similar to Missed &apos;}&apos;.
        /// </summary>
        public static string SRC0112_MissedCloseBrace { 
            get { 
                return ResourceManager.GetString("SRC0112_MissedCloseBrace", resourceCulture);
            }
        } 
        
        /// <summary>
        ///   Looks up a localized string similar to Expecting assigning operator and value..
        /// </summary>
        public static string SRC0079_ExpectingValueToAssign { 
            get { 
                return ResourceManager.GetString("SRC0079_ExpectingValueToAssign", resourceCulture);
            }
        } 
        
        /// <summary>
        ///   Looks up a localized string similar to Missed print name..
        /// </summary>
        public static string SRC0095_ExpectingOutputName { 
            get { 
                return ResourceManager.GetString("SRC0095_ExpectingOutputName", resourceCulture);
            }
        } 
        
        /// <summary>
        ///   Looks up the localized message for an invalid expression after an input definition.
        /// </summary>
        public static string SRC0096_InvalidExpressionAfterInput { 
            get { 
                return ResourceManager.GetString("SRC0096_InvalidExpressionAfterInput", resourceCulture);
            }
        } 
        
        /// <summary>
        ///   Looks up a localized string similar to Expression is not valid after command, property expected.
        /// </summary>
        public static string SRC0097_ExpectingProperty { 
            get { 
                return ResourceManager.GetString("SRC0097_ExpectingProperty", resourceCulture);
            }
        } 
        
        /// <summary>
        ///   Looks up a localized string similar to Missed end of group bracket token..
        /// </summary>
        public static string SRC0113_MissedCloseGroupBrace { 
            get { 
                return ResourceManager.GetString("SRC0113_MissedCloseGroupBrace", resourceCulture);
            }
        } 
        
        /// <summary>
        ///   Looks up a localized string similar to Missed expression for if clause.
        /// </summary>
        public static string SRC0098_ExpectingIfCondition { 
            get { 
                return ResourceManager.GetString("SRC0098_ExpectingIfCondition", resourceCulture);
            }
        } 
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid variable reference.
        /// </summary>
        public static string SRC0114_UnexpectedVariableExpression { 
            get { 
                return ResourceManager.GetString("SRC0114_UnexpectedVariableExpression", resourceCulture);
            }
        } 
        
        /// <summary>
        ///   Looks up a localized string similar to Missed name of a subgroup in a message stack.
        /// </summary>
        public static string SRC0115_ExpectingSubgroup { 
            get { 
                return ResourceManager.GetString("SRC0115_ExpectingSubgroup", resourceCulture);
            }
        } 
        
        /// <summary>
        ///   Looks up a localized string similar to Otherwise must be the last else condition in ShowMessage statement. .
        /// </summary>
        public static string SRC0116_OtherwiseMustBeLastClause { 
            get { 
                return ResourceManager.GetString("SRC0116_OtherwiseMustBeLastClause", resourceCulture);
            }
        } 
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid defined by clause in message stack.
        /// </summary>
        public static string SRC0117_InvalidDefinedbyClause { 
            get { 
                return ResourceManager.GetString("SRC0117_InvalidDefinedbyClause", resourceCulture);
            }
        } 
        
        /// <summary>
        ///   Looks up a localized string similar to Missed using clause.
        /// </summary>
        public static string SRC0073_ExpectingCollectionExpression { 
            get { 
                return ResourceManager.GetString("SRC0073_ExpectingCollectionExpression", resourceCulture);
            }
        } 
        
        /// <summary>
        ///   Looks up a localized string similar to Missed &apos;;&apos;.
        /// </summary>
        public static string SRC0118_MissedSemicolon { 
            get { 
                return ResourceManager.GetString("SRC0118_MissedSemicolon", resourceCulture);
            }
        } 
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid &apos;;&apos;.
        /// </summary>
        public static string SRC0119_InvalidSemicolon { 
            get { 
                return ResourceManager.GetString("SRC0119_InvalidSemicolon", resourceCulture);
            }
        } 
        
        /// <summary>
        ///   Looks up a localized string similar to Subroutine names are not translatable..
        /// </summary>
        public static string SRC0120_SubroutineNameAreUntranslatable { 
            get { 
                return ResourceManager.GetString("SRC0120_SubroutineNameAreUntranslatable", resourceCulture);
            }
        } 
        
        /// <summary>
        ///   Looks up a localized string similar to  for attname1 = attvalue1 to endvalue step stepvalue ... endfor.
        /// </summary>
        public static string CommandSyntax_ForToStep_Example { 
            get { 
                return ResourceManager.GetString("CommandSyntax_ForToStep_Example", resourceCulture);
            }
        } 
        
        /// <summary>
        ///   Looks up a localized string similar to  for attname1 in namedcollection ... endfor.
        /// </summary>
        public static string CommandSyntax_ForIn_Example { 
            get { 
                return ResourceManager.GetString("CommandSyntax_ForIn_Example", resourceCulture);
            }
        } 
        
        /// <summary>
        ///   Looks up a localized string similar to  new refWww.xxx attname2 = attvalue2 ... endnew.
        /// </summary>
        public static string CommandSyntax_New_Example { 
            get { 
                return ResourceManager.GetString("CommandSyntax_New_Example", resourceCulture);
            }
        } 
        
        /// <summary>
        ///   Looks up a localized string similar to Reference Loyalty By (attname1 with attname2) in Client.
        /// </summary>
        public static string RuleSyntax_Reference_Example { 
            get { 
                return ResourceManager.GetString("RuleSyntax_Reference_Example", resourceCulture);
            }
        } 
        
        /// <summary>
        ///   Looks up a localized string similar to  if attname1 </ attvalue1 ... endif.
        /// </summary>
        public static string FormulaSyntax_If_Example { 
            get { 
                return ResourceManager.GetString("FormulaSyntax_If_Example", resourceCulture);
            }
        } 
        
        /// <summary>
        ///   Looks up a localized string similar to  subgroup groupname ... endsubgroup.
        /// </summary>
        public static string CommandSyntax_Subgroup_Example { 
            get { 
                return ResourceManager.GetString("CommandSyntax_Subgroup_Example", resourceCulture);
            }
        } 
        
        /// <summary>
        ///   Looks up a localized string similar to event userevent ... endevent .
        /// </summary>
        public static string CommandSyntax_Event_Example { 
            get { 
                return ResourceManager.GetString("CommandSyntax_Event_Example", resourceCulture);
            }
        } 
        
        /// <summary>
        ///   Looks up a localized string similar to  Grammar syntax examples:.
        /// </summary>
        public static string SupportedGrammarExample { 
            get { 
                return ResourceManager.GetString("SupportedGrammarExample", resourceCulture);
            }
        } 
        
        /// <summary>
        ///   Looks up a localized string similar to  OR.
        /// </summary>
        public static string ListItemOrExpression { 
            get { 
                return ResourceManager.GetString("ListItemOrExpression", resourceCulture);
            }
        } 
        
        /// <summary>
        ///   Looks up a localized string similar to  AND.
        /// </summary>
        public static string ListItemAndExpression { 
            get { 
                return ResourceManager.GetString("ListItemAndExpression", resourceCulture);
            }
        } 
        
        /// <summary>
        ///   Looks up a localized string similar to  [ {0} {1}: {2} ] {3}.
        /// </summary>
        public static string SRC0019_Error { 
            get { 
                return ResourceManager.GetString("SRC0019_Error", resourceCulture);
            }
        } 
        
        /// <summary>
        ///   Looks up a localized string similar to  conflicts with Attribute {0}.
        /// </summary>
        public static string ConflictingExpressionAttribute { 
            get { 
                return ResourceManager.GetString("ConflictingExpressionAttribute", resourceCulture);
            }
        } 
        
        /// <summary>
        ///   Looks up a localized string similar to  conflicts with Domain {0}.
        /// </summary>
        public static string ConflictingExpressionDomain { 
            get { 
                return ResourceManager.GetString("ConflictingExpressionDomain", resourceCulture);
            }
        } 
        
        /// <summary>
        ///   Looks up a localized string similar to  conflicts with Control {0}.
        /// </summary>
        public static string ConflictingExpressionControl { 
            get { 
                return ResourceManager.GetString("ConflictingExpressionControl", resourceCulture);
            }
        } 
        
        /// <summary>
        ///   Looks up a localized string similar to  conflicts with Variable {0}.
        /// </summary>
        public static string ConflictingExpressionVariable { 
            get { 
                return ResourceManager.GetString("ConflictingExpressionVariable", resourceCulture);
            }
        } 
        
        /// <summary>
        ///   Looks up a localized string similar to  conflicts with reserved word {0}.
        /// </summary>
        public static string ConflictingExpressionReservedWord { 
            get { 
                return ResourceManager.GetString("ConflictingExpressionReservedWord", resourceCulture);
            }
        } 
        
        /// <summary>
        ///   Looks up a localized string similar to  conflicts with exception name {0}.
        /// </summary>
        public static string ConflictingExpressionExceptionName { 
            get { 
                return ResourceManager.GetString("ConflictingExpressionExceptionName", resourceCulture);
            }
        } 
        
        /// <summary>
        ///   Looks up a localized string similar to  conflicts with Procedure/WebComponent {0}.
        /// </summary>
        public static string ConflictingExpressionCallableObject { 
            get { 
                return ResourceManager.GetString("ConflictingExpressionCallableObject", resourceCulture);
            }
        } 
        
        /// <summary>
        ///   Looks up a localized string similar to  conflicts with SDT {0}.
        /// </summary>
        public static string ConflictingExpressionArray { 
            get { 
                return ResourceManager.GetString("ConflictingExpressionArray", resourceCulture);
            }
        } 
        /// <summary>
        ///   Looks up a localized string similar to General parsing error at {0}. Error: {1} .
        /// </summary>
        public static string SRC0018_GeneralParsingErrorAt { 
            get { 
                return ResourceManager.GetString("SRC0018_GeneralParsingErrorAt", resourceCulture);
            }
        } 
        /// <summary>
        ///   Looks up a localized string similar to General parsing error at {0}. Error: {1} .
        /// </summary>
        public static string FormatSRC0018_GeneralParsingErrorAt (object arg0) {
            return FormatSRC0018_GeneralParsingErrorAt (Culture, arg0);
        }
        /// <summary>
        ///   Looks up a localized string similar to General parsing error at {0}. Error: {1} .
        /// </summary>
        public static string FormatSRC0018_GeneralParsingErrorAt (System.IFormatProvider provider, object arg0) {
            return string.Format(provider, SRC0018_GeneralParsingErrorAt, arg0);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to  conflicts with SD Resource {0}.
        /// </summary>
        public static string ConflictingExpressionImage { 
            get { 
                return ResourceManager.GetString("ConflictingExpressionImage", resourceCulture);
            }
        } 
        
        /// <summary>
        ///   Looks up a localized string similar to  conflicts with Datatype {0}.
        /// </summary>
        public static string ConflictingExpressionDatatype { 
            get { 
                return ResourceManager.GetString("ConflictingExpressionDatatype", resourceCulture);
            }
        } 
        
        /// <summary>
        ///   Looks up a localized string similar to General Exception {0}.
        /// </summary>
        public static string SRC0001_GeneralException { 
            get { 
                return ResourceManager.GetString("SRC0001_GeneralException", resourceCulture);
            }
        } 
        /// <summary>
        ///   Looks up a localized string similar to General Exception {0}.
        /// </summary>
        public static string FormatSRC0001_GeneralException (object arg0) {
            return FormatSRC0001_GeneralException (Culture, arg0);
        }
        /// <summary>
        ///   Looks up a localized string similar to General Exception {0}.
        /// </summary>
        public static string FormatSRC0001_GeneralException (System.IFormatProvider provider, object arg0) {
            return string.Format(provider, SRC0001_GeneralException, arg0);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to UpdateAttributeExpression Exception {0}.
        /// </summary>
        public static string SRC0002_AttributeException { 
            get { 
                return ResourceManager.GetString("SRC0002_AttributeException", resourceCulture);
            }
        } 
        /// <summary>
        ///   Looks up a localized string similar to UpdateAttributeExpression Exception {0}.
        /// </summary>
        public static string FormatSRC0002_AttributeException (object arg0) {
            return FormatSRC0002_AttributeException (Culture, arg0);
        }
        /// <summary>
        ///   Looks up a localized string similar to UpdateAttributeExpression Exception {0}.
        /// </summary>
        public static string FormatSRC0002_AttributeException (System.IFormatProvider provider, object arg0) {
            return string.Format(provider, SRC0002_AttributeException, arg0);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Exception loading rules definitions..
        /// </summary>
        public static string SRC0003_ExceptionLoadingRulesDefinitions { 
            get { 
                return ResourceManager.GetString("SRC0003_ExceptionLoadingRulesDefinitions", resourceCulture);
            }
        } 
        /// <summary>
        ///   Looks up a localized string similar to Exception loading rules definitions..
        /// </summary>
        public static string FormatSRC0003_ExceptionLoadingRulesDefinitions (object arg0) {
            return FormatSRC0003_ExceptionLoadingRulesDefinitions (Culture, arg0);
        }
        /// <summary>
        ///   Looks up a localized string similar to Exception loading rules definitions..
        /// </summary>
        public static string FormatSRC0003_ExceptionLoadingRulesDefinitions (System.IFormatProvider provider, object arg0) {
            return string.Format(provider, SRC0003_ExceptionLoadingRulesDefinitions, arg0);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid Reference {0} {1} {2}. Be sure to revalidate everything in the Knowledge Base..
        /// </summary>
        public static string TokenInvalidReference { 
            get { 
                return ResourceManager.GetString("TokenInvalidReference", resourceCulture);
            }
        } 
        /// <summary>
        ///   Looks up a localized string similar to Invalid Reference {0} {1} {2}. Be sure to revalidate everything in the Knowledge Base..
        /// </summary>
        public static string FormatTokenInvalidReference (object arg0, object arg1, object arg2) {
            return FormatTokenInvalidReference (Culture, arg0, arg1, arg2);
        }
        /// <summary>
        ///   Looks up a localized string similar to Invalid Reference {0} {1} {2}. Be sure to revalidate everything in the Knowledge Base..
        /// </summary>
        public static string FormatTokenInvalidReference (System.IFormatProvider provider, object arg0, object arg1, object arg2) {
            return string.Format(provider, TokenInvalidReference, arg0, arg1, arg2);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Statements stack exceeded. Please simplify your code..
        /// </summary>
        public static string SRC0021_0050 { 
            get { 
                return ResourceManager.GetString("SRC0021_0050", resourceCulture);
            }
        } 
        
        /// <summary>
        ///   Looks up a localized string similar to Expression stack exceeded. Please simplify your expression..
        /// </summary>
        public static string SRC0121_0200 { 
            get { 
                return ResourceManager.GetString("SRC0121_0200", resourceCulture);
            }
        } 
        
        /// <summary>
        ///   Looks up a localized string similar to Subroutine {0} already defined in {1}.
        /// </summary>
        public static string SRC0302_SubroutineAlreadyDefined { 
            get { 
                return ResourceManager.GetString("SRC0302_SubroutineAlreadyDefined", resourceCulture);
            }
        } 
        /// <summary>
        ///   Looks up a localized string similar to Subroutine {0} already defined in {1}.
        /// </summary>
        public static string FormatSRC0302_SubroutineAlreadyDefined (object arg0, object arg1) {
            return FormatSRC0302_SubroutineAlreadyDefined (Culture, arg0, arg1);
        }
        /// <summary>
        ///   Looks up a localized string similar to Subroutine {0} already defined in {1}.
        /// </summary>
        public static string FormatSRC0302_SubroutineAlreadyDefined (System.IFormatProvider provider, object arg0, object arg1) {
            return string.Format(provider, SRC0302_SubroutineAlreadyDefined, arg0, arg1);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Subroutine {0} already defined in {1} {2}.
        /// </summary>
        public static string SRC0303_SubroutineAlreadyDefinedEnvironment { 
            get { 
                return ResourceManager.GetString("SRC0303_SubroutineAlreadyDefinedEnvironment", resourceCulture);
            }
        } 
        /// <summary>
        ///   Looks up a localized string similar to Subroutine {0} already defined in {1} {2}.
        /// </summary>
        public static string FormatSRC0303_SubroutineAlreadyDefinedEnvironment (object arg0, object arg1, object arg2) {
            return FormatSRC0303_SubroutineAlreadyDefinedEnvironment (Culture, arg0, arg1, arg2);
        }
        /// <summary>
        ///   Looks up a localized string similar to Subroutine {0} already defined in {1} {2}.
        /// </summary>
        public static string FormatSRC0303_SubroutineAlreadyDefinedEnvironment (System.IFormatProvider provider, object arg0, object arg1, object arg2) {
            return string.Format(provider, SRC0303_SubroutineAlreadyDefinedEnvironment, arg0, arg1, arg2);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Subroutine {0} not defined.
        /// </summary>
        public static string SRC0304_SubroutineNotDefined { 
            get { 
                return ResourceManager.GetString("SRC0304_SubroutineNotDefined", resourceCulture);
            }
        } 
        /// <summary>
        ///   Looks up a localized string similar to Subroutine {0} not defined.
        /// </summary>
        public static string FormatSRC0304_SubroutineNotDefined (object arg0) {
            return FormatSRC0304_SubroutineNotDefined (Culture, arg0);
        }
        /// <summary>
        ///   Looks up a localized string similar to Subroutine {0} not defined.
        /// </summary>
        public static string FormatSRC0304_SubroutineNotDefined (System.IFormatProvider provider, object arg0) {
            return string.Format(provider, SRC0304_SubroutineNotDefined, arg0);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Subroutine {0} not defined in {1}.
        /// </summary>
        public static string SRC0305_SubroutineNotDefinedEnvironment { 
            get { 
                return ResourceManager.GetString("SRC0305_SubroutineNotDefinedEnvironment", resourceCulture);
            }
        } 
        /// <summary>
        ///   Looks up a localized string similar to Subroutine {0} not defined in {1}.
        /// </summary>
        public static string FormatSRC0305_SubroutineNotDefinedEnvironment (object arg0, object arg1) {
            return FormatSRC0305_SubroutineNotDefinedEnvironment (Culture, arg0, arg1);
        }
        /// <summary>
        ///   Looks up a localized string similar to Subroutine {0} not defined in {1}.
        /// </summary>
        public static string FormatSRC0305_SubroutineNotDefinedEnvironment (System.IFormatProvider provider, object arg0, object arg1) {
            return string.Format(provider, SRC0305_SubroutineNotDefinedEnvironment, arg0, arg1);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Subroutine {0} defined but never used.
        /// </summary>
        public static string SRC0306_SubroutineUnused { 
            get { 
                return ResourceManager.GetString("SRC0306_SubroutineUnused", resourceCulture);
            }
        } 
        /// <summary>
        ///   Looks up a localized string similar to Subroutine {0} defined but never used.
        /// </summary>
        public static string FormatSRC0306_SubroutineUnused (object arg0) {
            return FormatSRC0306_SubroutineUnused (Culture, arg0);
        }
        /// <summary>
        ///   Looks up a localized string similar to Subroutine {0} defined but never used.
        /// </summary>
        public static string FormatSRC0306_SubroutineUnused (System.IFormatProvider provider, object arg0) {
            return string.Format(provider, SRC0306_SubroutineUnused, arg0);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Subroutine {0} defined but never used in {1}.
        /// </summary>
        public static string SRC0307_SubroutineUnusedEnvironment { 
            get { 
                return ResourceManager.GetString("SRC0307_SubroutineUnusedEnvironment", resourceCulture);
            }
        } 
        /// <summary>
        ///   Looks up a localized string similar to Subroutine {0} defined but never used in {1}.
        /// </summary>
        public static string FormatSRC0307_SubroutineUnusedEnvironment (object arg0, object arg1) {
            return FormatSRC0307_SubroutineUnusedEnvironment (Culture, arg0, arg1);
        }
        /// <summary>
        ///   Looks up a localized string similar to Subroutine {0} defined but never used in {1}.
        /// </summary>
        public static string FormatSRC0307_SubroutineUnusedEnvironment (System.IFormatProvider provider, object arg0, object arg1) {
            return string.Format(provider, SRC0307_SubroutineUnusedEnvironment, arg0, arg1);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Use of a deprecated event {0}.
        /// </summary>
        public static string SRC0308_DeprecatedEvent { 
            get { 
                return ResourceManager.GetString("SRC0308_DeprecatedEvent", resourceCulture);
            }
        } 
        /// <summary>
        ///   Looks up a localized string similar to Use of a deprecated event {0}.
        /// </summary>
        public static string FormatSRC0308_DeprecatedEvent (object arg0) {
            return FormatSRC0308_DeprecatedEvent (Culture, arg0);
        }
        /// <summary>
        ///   Looks up a localized string similar to Use of a deprecated event {0}.
        /// </summary>
        public static string FormatSRC0308_DeprecatedEvent (System.IFormatProvider provider, object arg0) {
            return string.Format(provider, SRC0308_DeprecatedEvent, arg0);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Resolved as Control {0} by deduction.
        /// </summary>
        public static string SRC0309_AmbiguityResolvedAsControl { 
            get { 
                return ResourceManager.GetString("SRC0309_AmbiguityResolvedAsControl", resourceCulture);
            }
        } 
        /// <summary>
        ///   Looks up a localized string similar to Resolved as Control {0} by deduction.
        /// </summary>
        public static string FormatSRC0309_AmbiguityResolvedAsControl (object arg0) {
            return FormatSRC0309_AmbiguityResolvedAsControl (Culture, arg0);
        }
        /// <summary>
        ///   Looks up a localized string similar to Resolved as Control {0} by deduction.
        /// </summary>
        public static string FormatSRC0309_AmbiguityResolvedAsControl (System.IFormatProvider provider, object arg0) {
            return string.Format(provider, SRC0309_AmbiguityResolvedAsControl, arg0);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to  conflicts with External object {0}.
        /// </summary>
        public static string ConflictingExpressionExternalObject { 
            get { 
                return ResourceManager.GetString("ConflictingExpressionExternalObject", resourceCulture);
            }
        } 
        
        /// <summary>
        ///   Looks up a localized string similar to  conflicts with Module {0}.
        /// </summary>
        public static string ConflictingExpressionModule { 
            get { 
                return ResourceManager.GetString("ConflictingExpressionModule", resourceCulture);
            }
        } 
        
        /// <summary>
        ///   Looks up a localized string similar to Value {0} of the function {3} is out of the range {1} {2}.
        /// </summary>
        public static string SRC0218_ValueOutOfRange_OneValue { 
            get { 
                return ResourceManager.GetString("SRC0218_ValueOutOfRange_OneValue", resourceCulture);
            }
        } 
        /// <summary>
        ///   Looks up a localized string similar to Value {0} of the function {3} is out of the range {1} {2}.
        /// </summary>
        public static string FormatSRC0218_ValueOutOfRange_OneValue (object arg0, object arg1, object arg2, object arg3) {
            return FormatSRC0218_ValueOutOfRange_OneValue (Culture, arg0, arg1, arg2, arg3);
        }
        /// <summary>
        ///   Looks up a localized string similar to Value {0} of the function {3} is out of the range {1} {2}.
        /// </summary>
        public static string FormatSRC0218_ValueOutOfRange_OneValue (System.IFormatProvider provider, object arg0, object arg1, object arg2, object arg3) {
            return string.Format(provider, SRC0218_ValueOutOfRange_OneValue, arg0, arg1, arg2, arg3);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Value {0} is out of the range {1}.
        /// </summary>
        public static string SRC0219_ValueOutOfRange_OneValue { 
            get { 
                return ResourceManager.GetString("SRC0219_ValueOutOfRange_OneValue", resourceCulture);
            }
        } 
        /// <summary>
        ///   Looks up a localized string similar to Value {0} is out of the range {1}.
        /// </summary>
        public static string FormatSRC0219_ValueOutOfRange_OneValue (object arg0, object arg1) {
            return FormatSRC0219_ValueOutOfRange_OneValue (Culture, arg0, arg1);
        }
        /// <summary>
        ///   Looks up a localized string similar to Value {0} is out of the range {1}.
        /// </summary>
        public static string FormatSRC0219_ValueOutOfRange_OneValue (System.IFormatProvider provider, object arg0, object arg1) {
            return string.Format(provider, SRC0219_ValueOutOfRange_OneValue, arg0, arg1);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Columns does not belong to an extended table..
        /// </summary>
        public static string SRC0310_ExpectingBaseTransaction { 
            get { 
                return ResourceManager.GetString("SRC0310_ExpectingBaseTransaction", resourceCulture);
            }
        } 
        /// <summary>
        ///   Looks up a localized string similar to Columns does not belong to an extended table..
        /// </summary>
        public static string FormatSRC0310_ExpectingBaseTransaction (object arg0) {
            return FormatSRC0310_ExpectingBaseTransaction (Culture, arg0);
        }
        /// <summary>
        ///   Looks up a localized string similar to Columns does not belong to an extended table..
        /// </summary>
        public static string FormatSRC0310_ExpectingBaseTransaction (System.IFormatProvider provider, object arg0) {
            return string.Format(provider, SRC0310_ExpectingBaseTransaction, arg0);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to  is not visible in this context. Valid values are: {0}.
        /// </summary>
        public static string ConflictingExpressionTRNLevel { 
            get { 
                return ResourceManager.GetString("ConflictingExpressionTRNLevel", resourceCulture);
            }
        } 
        
        /// <summary>
        ///   Looks up a localized string similar to Line must have less than {0} characters; It has {1} Characters..
        /// </summary>
        public static string SRC0020_LineTooLong { 
            get { 
                return ResourceManager.GetString("SRC0020_LineTooLong", resourceCulture);
            }
        } 
        
        /// <summary>
        ///   Looks up a localized string similar to Symbol {0} is a rule, attribute preferred.
        /// </summary>
        public static string SRC0311_AmbiguityResolvedAsRule { 
            get { 
                return ResourceManager.GetString("SRC0311_AmbiguityResolvedAsRule", resourceCulture);
            }
        } 
        /// <summary>
        ///   Looks up a localized string similar to Symbol {0} is a rule, attribute preferred.
        /// </summary>
        public static string FormatSRC0311_AmbiguityResolvedAsRule (object arg0) {
            return FormatSRC0311_AmbiguityResolvedAsRule (Culture, arg0);
        }
        /// <summary>
        ///   Looks up a localized string similar to Symbol {0} is a rule, attribute preferred.
        /// </summary>
        public static string FormatSRC0311_AmbiguityResolvedAsRule (System.IFormatProvider provider, object arg0) {
            return string.Format(provider, SRC0311_AmbiguityResolvedAsRule, arg0);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Statement {0} not in the current context. Event StartAutomatic OnAdd is required for Protect or unProtect commands..
        /// </summary>
        public static string SRC0312_CommandOutOfScopeBadUsage { 
            get { 
                return ResourceManager.GetString("SRC0312_CommandOutOfScopeBadUsage", resourceCulture);
            }
        } 
        /// <summary>
        ///   Looks up a localized string similar to Statement {0} not in the current context. Event StartAutomatic OnAdd is required for Protect or unProtect commands..
        /// </summary>
        public static string FormatSRC0312_CommandOutOfScopeBadUsage (object arg0) {
            return FormatSRC0312_CommandOutOfScopeBadUsage (Culture, arg0);
        }
        /// <summary>
        ///   Looks up a localized string similar to Statement {0} not in the current context. Event StartAutomatic OnAdd is required for Protect or unProtect commands..
        /// </summary>
        public static string FormatSRC0312_CommandOutOfScopeBadUsage (System.IFormatProvider provider, object arg0) {
            return string.Format(provider, SRC0312_CommandOutOfScopeBadUsage, arg0);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid object {0} for Reference in designer..
        /// </summary>
        public static string SRC0313_InvalidBPDiagramClass { 
            get { 
                return ResourceManager.GetString("SRC0313_InvalidBPDiagramClass", resourceCulture);
            }
        } 
        /// <summary>
        ///   Looks up a localized string similar to Invalid object {0} for Reference in designer..
        /// </summary>
        public static string FormatSRC0313_InvalidBPDiagramClass (object arg0) {
            return FormatSRC0313_InvalidBPDiagramClass (Culture, arg0);
        }
        /// <summary>
        ///   Looks up a localized string similar to Invalid object {0} for Reference in designer..
        /// </summary>
        public static string FormatSRC0313_InvalidBPDiagramClass (System.IFormatProvider provider, object arg0) {
            return string.Format(provider, SRC0313_InvalidBPDiagramClass, arg0);
        }
    }
}
