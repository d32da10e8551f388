/*
 * Supplies the strings used to build Watson Assistant dialog output: context keys, suffixes,
 * configuration names, digression modes and expression fragments. The helpers splice slot, entity
 * and parameter names into those expressions. Counters are read as $name_count and incremented
 * inside <? ?> blocks. Digression and try-limit conditions are joined with AND and an
 * intent-confidence test.
 */
namespace Elderen.Packages.BotGenerator.Helpers
{
    class WatsonGenerationHelpers
    {
        public const string OperatorAND = "AND";
        /// <summary>
        /// Spaced form of OperatorAND for joining condition terms; it is static readonly rather
        /// than const.
        /// </summary>
        public static readonly string OperatorANDForConditios = " AND ";
        public const string Recognize = "Recognize";
        public const string Action = "GXAction";
        /// <summary>
        /// The string itself includes the surrounding double quotes, so it is emitted already
        /// quoted, like InputText, TryLimitInitialValue and Empty.
        /// </summary>
        public const string NoAction = "\"NoAction\"";
        public const string ReadySuffix = "_ready";
        public const string SingleValue = ".value";
        public const string MultipleValues = ".values";
        public const string ConditionSelector = "condition";
        public const string BodySelector = "body";
        public const string EntitySuffix = "Entity";
        public const string PreCondtion = "PreCondtion";
        public const string ConditionalRedirectPrefix = "ConditionalRedirect";
        public const string InputText = "\"<?input.text?>\"";
        public const string TrueSuffix = "_true";
        public const string TrueValue = "true";
        public const string FalseValue = "false";
        public const string CountSuffix = "_count";
        public const string InvalidSuffix = "_INVALID";
        public const string ByeSuffix = "_BYE";
        public const string FallbackSuffix = "_FALLBACK";
        public const string EvaluateSuffix = "_EVALUATE";
        public const string TryLimitInitialValue = "\"0\"";
        /// <summary>
        /// The two digression helpers below write this same test inline, so editing this constant
        /// does not change their output.
        /// </summary>
        public const string HasDetectedIntents = "intents.filter('intent', 'intent.confidence >= 0.2').size() == 0";
        /// <summary>
        /// Built from ReadySuffix at type initialization, giving Redirection_ready, Text_ready and
        /// Component_ready.
        /// </summary>
        public static string RedirectionReady = "Redirection" + ReadySuffix;
        public static string TextReady = "Text" + ReadySuffix;
        public static string ComponentReady = "Component" + ReadySuffix;
        public const string OperatorLess = "<";
        public const string UserInputSelector = "user_input";
        public const string Empty = "\"\"";
        public const string ProviderName = "Watson";
        public const string InputTextWOEscape = "<? input.text ?>";
        public const string OKSuffix = "_OK";
        public const string Processed = "processed";
        public const string UserConfig = "user";
        public const string PasswordConfig = "password";
        public const string WorkspaceIdConfig = "workspaceId";
        public const string APIKeyConfig = "apiKey";
        public const string AuthenticationTypeConfig = "authenticationType";
        public const string RegionConfig = "region";
        public const string WatsonAssistant = "WatsonAssistant";
        public const string OperatorOrCode = "||";
        public const string EXPECTHEADER = "IncludeExpectHeader";
        public const string DIGRESSION_NOT_AVAILABLE = "not_available";
        public const string DIGRESSION_RETURNS = "returns";
        public const string DIGRESSION_DOES_NOT_RETURNS = "does_not_return";

        public static string IncreaseCount(string toIncrease)
        {
            // For toIncrease tries this gives "<?$tries_count.toInt() + 1?>", including the
            // quotes. The _count text is literal here, so changing CountSuffix does not affect it.
            return "\"<?$" + toIncrease + "_count.toInt() + 1?>\"";
        }

        public static string WatsonContextReference(string parameter)
        {
            return "<? context." + parameter + " ?>";
        }

        public static string GetReadyCondition(string slotName, string slotCondition)
        {
            // For slot city and condition @city this gives (($city) || !(@city)), which is true
            // when the slot is filled or its condition does not hold.
            return "(($" + slotName + ") || !(" + slotCondition + "))";
        }

        public static string ToInt (string numeric)
        {
            return numeric + ".toInt()";
        }

        public static string GetDigressionCondition(string entity)
        {
            // For entity city the result starts with !@city AND, followed by the no-intent test.
            return "!@" + entity + " AND intents.filter('intent', 'intent.confidence >= 0.2').size() == 0";
        }

        public static string GetDigressionConditionForTryLimit(string entity, string tryLimitCondition)
        {
            return "!@" + entity + " AND " + tryLimitCondition + " AND intents.filter('intent', 'intent.confidence >= 0.2').size() == 0";
        }

        public static string GetTryLimitCondition(string slotName, int tryLimit)
        {
            // For slotName city and tryLimit 3 this yields $city_count < 2. A tryLimit of 0 yields
            // < -1.
            return $"${slotName}{CountSuffix} {OperatorLess} { tryLimit - 1}";
        }
    }
}
