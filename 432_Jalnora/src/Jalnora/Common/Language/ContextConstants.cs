/*
 * Gathers fixed string values under constant names, each naming one context setting, so every
 * place that uses a setting can refer to it by the same name.
 */
namespace Jalnora.Common.Language
{
    /// <summary>
    /// Declared without an access modifier, so this class is internal and only code in the same
    /// assembly can read these constants.
    /// </summary>
    static class ContextConstants
    {
        public const string CTXT_MODULE_PATH = "Context_Object_Module_Path";
        public const string CTXT_SUPPORT_AMBIGUOS_OBJECT = "Context_Support_Ambiguos_Object";
        public const string CTXT_ONLY_RESOLVE_METHOD = "Context_Only_Resolve_Method";
        public const string CTXT_EVENTS_LIST = "Context_Defined_Events_List";
        public const string CTXT_EVENT_NAME = "Context_Event_Name";
        public const string CTXT_EVENT_IS_STANDARD = "Context_Event_Is_Standard";
        public const string CTXT_EVENT_DEFINITION = "Context_Event_Definition";
        /// <summary>
        /// The word order in this value differs from the constant's name, so any lookup by the raw
        /// text must use the value exactly as written.
        /// </summary>
        public const string CTXT_VALIDATION_FUNCTION_LAST_PARAMETER = "Context_Function_Validation_Returns_Last_Parameter";
        public const string CTXT_VALIDATION_SUPPORT_MISSING_OBJECT = "Context_Validation_Supports_Missing_Object";
        public const string CTXT_RESOLVE_TRN_BASE = "Context_Resolve_Trn_Base";
    }
}
