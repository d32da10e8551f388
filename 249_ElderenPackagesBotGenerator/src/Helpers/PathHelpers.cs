/*
 * Defines template file names, folder and file-name pieces, and the full template paths that bot
 * generation reads. BasePath joins the packages path from PathHelper with the BotGenerator and
 * Common folders. Each *Path field joins BasePath with one template name, so those templates
 * resolve inside that single folder. The paths are computed once, when the class is first
 * initialized. Two helpers build per-bot file names from fixed prefixes and extensions.
 */
using Jalnora.Common.Helpers.IO;

namespace Elderen.Packages.BotGenerator.Helpers
{
    class PathHelpers
    {
        public const string BotGenerator = "BotGenerator";
        /// <summary>
        /// Static initializers run in textual order, so this field must stay above the *Path fields
        /// that read it. If it came later, they would see null and Path.Combine would throw.
        /// CommonTemplates is a const, so using it before its declaration is fine. Assigning
        /// BasePath later does not change paths already built from it.
        /// </summary>
        public static string BasePath = System.IO.Path.Combine(PathHelper.PackagesPath, BotGenerator, PathHelpers.CommonTemplates);
        /// <summary>
        /// APIai and Watson are bare folder names, and unlike most template names below they are
        /// not combined with BasePath here.
        /// </summary>
        public const string APIai = "APIai";
        public const string Watson = "Watson";
        /// <summary>
        /// Each configuration has a .stg template name and a separate lowercase name.
        /// WatsonConfigurationStg and WatsonConfiguration follow the same pattern.
        /// </summary>
        public const string DialogflowConfigurationStg = "DialogflowConfiguration.stg";
        public const string DialogflowConfiguration = "dialogFlowConfiguration";
        public const string Web = "web";
        /// <summary>
        /// The extension constants include the leading dot, so callers concatenate them directly,
        /// as GetConfigName does with ConfigExtension.
        /// </summary>
        public const string ConfigExtension = ".config";
        public const string ZipExtension = ".zip";
        public const string XmlExtension = ".xml";
        public const string SourceModel = "srcModelPath";
        /// <summary>
        /// Unlike most .stg names here, this one has no matching *Path field. The same holds for
        /// the two configuration templates.
        /// </summary>
        public const string  GenerateXML = "GenerateXML.stg";
        public const string Bot = "bot";
        public const string BotXML = "botxml";
        public const string InitXML = "initXML";
        public const string Init = "init";
        public const string Before = "before";
        public const string After = "after";
        public const string GenerateForm = "generateForm";
        public const string GenerateRules = "generateRules";
        public const string GenerateEvents = "generateEvents";
        public const string GenerateInstance = "generateInstance";
        public const string EntitiesFolder = "entities";
        public const string IntentsFolder = "intents";
        public const string WatsonConfigurationStg = "WatsonConfiguration.stg";
        public const string WatsonConfiguration = "watsonConfiguration";
        public const string CommonTemplates = "Common";
        public const string JSON = "JSON";
        public const string ConversationalProcedure = "ConversationalProcedure.stg";
        public const string CustomVariables = "CustomVariable.stg";
        public const string ConversationalDataProvider = "ConversationalDataProvider.stg";
        public const string ConversationalSourceGeneric = "ConversationalSourceGeneric.stg";
        public const string ConversationalSDPanel = "ConversationalSDPanel.stg";
        public const string InsertTransaction = "InsertTransaction.stg";
        public const string DeleteTransaction = "DeleteTransaction.stg";
        public const string UpdateTransaction = "UpdateTransaction.stg";
        public const string SearchTransaction = "SearchTransaction.stg";
        public const string InsertLevel = "InsertLevel.stg";
        public const string UpdateLevel = "UpdateLevel.stg";
        public const string ConversationalWebComponent = "ConversationalWebComponent.stg";
        public const string ConversationalSDComponent = "ConversationalSDComponent.stg";
        public const string ConversationalWebPanel = "ConversationalWebPanel.stg";
        public const string ConversationalQuery = "ConversationalQuery.stg";
        public const string ProcedureSourceHelper = "ProcedureSourceHelper.stg";
        /// <summary>
        /// Prefix that GetConfigName puts ahead of the bot name.
        /// </summary>
        public const string GXCF = "GXCF_";
        public const string WebhooksSource = "WebhookIntegrationSource.stg";
        public const string HandlerSource = "HandlerSource.stg";
        public const string WebMainSource = "WebMainSource.stg";
        public const string SDMainInstance = "SDMainInstance.stg";
        public const string CallHandlerMethod = "callHandler";
        /// <summary>
        /// Each of these five templates gets a matching full path below, from ChatbotDefinitionPath
        /// through ChatbotInstancesFlowsDPPath.
        /// </summary>
        public const string ChatbotDefinition = "ChatbotDefinition.stg";
        public const string DynamicChatbotDefinition = "DynamicChatbotDefinition.stg";
        public const string ChatbotInstancesDP = "ChatbotInstancesDP.stg";
        public const string ChatbotFlowsDP = "ChatbotFlowsDP.stg";
        public const string ChatbotInstancesFlowsDP = "ChatbotInstancesFlowsDP.stg";
        /// <summary>
        /// Unlike its neighbours, this is a mutable static field rather than a const, so any code
        /// in the assembly can change its value at run time.
        /// </summary>
        public static string DataStore = "DialogflowToken";
        /// <summary>
        /// Private, so the GXBot prefix is reachable only through GetInstanceJSON.
        /// </summary>
        private const string PrefixJson = "GXBot";
        public const string JsonExtension = ".json";

        /// <summary>
        /// Each of these is evaluated once during type initialization from the current BasePath.
        /// For example, CustomVariablesPath is BasePath joined with CustomVariable.stg using the
        /// platform directory separator.
        /// </summary>
        public static string CustomVariablesPath = System.IO.Path.Combine(BasePath, CustomVariables);
        public static string ConversationalDataProviderPath = System.IO.Path.Combine(BasePath, ConversationalDataProvider);
        public static string ConversationalSourceGenericPath = System.IO.Path.Combine(BasePath, ConversationalSourceGeneric);
        public static string ConversationalProcedurePath = System.IO.Path.Combine(BasePath, ConversationalProcedure);
        public static string ConversationalSDPanelPath = System.IO.Path.Combine(BasePath, ConversationalSDPanel);
        public static string InsertTransactionPath = System.IO.Path.Combine(BasePath, InsertTransaction);
        public static string DeleteTransactionPath = System.IO.Path.Combine(BasePath, DeleteTransaction);
        public static string UpdateTransactionPath = System.IO.Path.Combine(BasePath, UpdateTransaction);
        public static string SearchTransactionPath = System.IO.Path.Combine(BasePath, SearchTransaction);
        public static string InsertLevelPath = System.IO.Path.Combine(BasePath, InsertLevel);
        public static string UpdateLevelPath = System.IO.Path.Combine(BasePath, UpdateLevel);
        public static string ConversationalWebComponentPath = System.IO.Path.Combine(BasePath, ConversationalWebComponent);
        public static string ConversationalWebPanelPath = System.IO.Path.Combine(BasePath, ConversationalWebPanel);
        public static string ConversationalSDComponentPath = System.IO.Path.Combine(BasePath, ConversationalSDComponent);
        public static string ConversationalQueryPath = System.IO.Path.Combine(BasePath, ConversationalQuery);
        public static string ProcuedureSourceHelperPath = System.IO.Path.Combine(BasePath, ProcedureSourceHelper);
        public static string HandlerSourcePath = System.IO.Path.Combine(BasePath, HandlerSource);
        public static string WebMainSourcePath = System.IO.Path.Combine(BasePath, WebMainSource);
        public static string SDMainInstancePath = System.IO.Path.Combine(BasePath, SDMainInstance);
        public static string WebhooksSourcePath = System.IO.Path.Combine(BasePath, WebhooksSource);
        public static string ChatbotDefinitionPath = System.IO.Path.Combine(BasePath, ChatbotDefinition);
        public static string DynamicChatbotDefinitionPath = System.IO.Path.Combine(BasePath, DynamicChatbotDefinition);
        public static string ChatbotInstancesDPPath = System.IO.Path.Combine(BasePath, ChatbotInstancesDP);
        public static string ChatbotFlowsDPPath = System.IO.Path.Combine(BasePath, ChatbotFlowsDP);
        public static string ChatbotInstancesFlowsDPPath = System.IO.Path.Combine(BasePath, ChatbotInstancesFlowsDP);

        public static string GetConfigName(string botName)
        {
            // For botName Support this returns GXCF_Support.config. A null botName concatenates as
            // empty, giving GXCF_.config.
            return GXCF + botName + ConfigExtension;
        }

        public static string GetInstanceJSON(string instanceName)
        {
            // For instanceName Sales this returns GXBotSales.json.
            return PrefixJson + instanceName + JsonExtension;
        }

    }
}
