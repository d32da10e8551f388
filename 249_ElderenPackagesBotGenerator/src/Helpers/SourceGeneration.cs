/*
 * Holds the string keys, property names and code snippets used when generating chatbot sources,
 * plus small builders that wrap a panel or base name into generated assignments and object names.
 * The parm rule strings use variable names that VariablesGeneration also defines, so the two must
 * change together. Most members are compile-time constants. The API reference strings are static
 * readonly because they are built by interpolation when the class is initialized.
 */
using System;
using Elderen.Packages.BotGenerator.GxBot;

namespace Elderen.Packages.BotGenerator.Helpers
{
	internal class SourceGeneration
	{
		public const string Channel = "Channel";
		public const string Line = "Line";
		public const string Procedure = "procedure";
		public const string Action = "action";
		public const string Variables = "variables";
		public const string Responses = "responses";
		public const string OutSlots = "outSlots";
		public const string IsCollection = "isCollection";
		public const string ImageVariable = "imageVariable";
		public const string GeoPointVariable = "geoPointVariable";
		public const string GeoPointVariableIn = "geoPointVariableIn";
		public const string DirectOut = "directOut";
		public const string KbObject = "kbObject";
		public const string HasImage = "hasImage";
		public const string HasGeoPoint = "hasGeoPoint";
		public const string Parent = "parent";
		public const string Variable = "variable";
		public const string Type = "type";
		public const string EdbType = "edbType";
		public const string True = "True";
		public const string False = "False";
		public const string DataProvider = "dataProvider";
		public const string OutputCollection = "OutputCollection";
		public const string OutSpeech = "out.speech";
		public const string IsComponent = "isComponent";
		public const string SdComponent = "sdComponent";
		public const string WebComponent = "webComponent";
		public const string Query = "query";
		public const string BotGenerator = "botGenerator";

		//Web Enabler Web component directive
		public const string WebComp = "WEB_COMP";
		public const string WebCompValue = "Yes";

		/// <summary>
		/// ConnectivitySupportOnline holds the same text as IdOnline further down; they are
		/// separate constants, so editing one leaves the other unchanged.
		/// </summary>
		public const string ConnectivitySupport = "idConnectivitySupport";
		public const string ConnectivitySupportOnline = "idOnline";
		public const string CallProtocol = "CALL_PROTOCOL";
		public const string CallProtocolHttp = "HTTP";

		public const string IsWebService = "idISWEBSERVICE";
		public const string IsBusinessComponent = "idISBUSINESSCOMPONENT";
		public const string IsDynTrn = "idIsDynTrn";
		/// <summary>
		/// Typed as bool rather than string, unlike the keys around it; IsGeneratedValue is the
		/// same.
		/// </summary>
		public const bool IsWebServiceValue = true;
		
		public const string IsMain = "IsMain";
		public const string Theme = "Theme";
		public const string MasterPage = "MasterPage";
		public const string WSProtocol = "DPRV_WSPROTOCOL";
		public const string WSProtocolValue = "REST";
		public const string OutputSDT = "OutputSDT";
		public const string OfflineDatabase = "OfflineDatabase";
		public const string IsGenerated = "IsGeneratedObject";
		public const bool IsGeneratedValue = true;

		public const string DataSyncCriteria = "idDataSyncCriteria";
		public const string DataSyncCriteriaValue = "idManual";
		public const string LocalChangesProcessing = "LocalChangesProcessing";
		public const string LocalChangesProcessingValue = "UserDefined";

		public const string CallHandlerName = "CallHandler";

		public const string WhatsappWebhook = "WhatsappWebhook";
		/// <summary>
		/// Each webhook name is the channel name below followed by "Webhook".
		/// </summary>
		public const string TelegramWebhook = "TelegramWebhook";

		// Source constant variables
		public const string Whatsapp = "Whatsapp";
		public const string Telegram = "Telegram";

		/// <summary>
		/// Same text as NoneGenerationHelpers.GenericChatbotDefinition, but defined separately.
		/// </summary>
		public const string ChatbotDefinition = "ChatbotDefinition";
		public const string ChatbotInstances = "ChatbotInstances";
		public const string ChatbotFlows = "ChatbotFlows";
		public const string ChatbotInstancesFlows = "ChatbotInstancesFlows";
		/// <summary>
		/// Begins with an underscore, so appending it to "Sales" gives "Sales_DataProvider".
		/// </summary>
		public const string ChatbotSubFix_DataProvider = "_DataProvider";

		public static string GetWhatsappChannel(string partner)
		{
			// Example: "Partner" gives "WhatsappPartner"; no separator is added.
			return Whatsapp + partner;
		}

		// Components
		public static string SDComponentAssign(string panel)
		{
			// Example: "MyPanel" gives "&componentSD = Link(MyPanel)"; the name is inserted as it
			// stands.
			return "&componentSD = Link(" + panel + ")";
		}
		public static string WebComponentAssign(string panel)
		{
			return "&componentWeb = Link(" + panel + ")";
		}
		public static string WebComponentAssingFromURL(string panel)
		{
			// Takes URL text instead of a panel name and places it between !' and ', e.g.
			// "page.html" gives "&componentWeb = !'page.html'".
			return "&componentWeb = !'" + panel + "'";
		}
		public static string SDUIOfflineDataBase(string panel)
		{
			// "Chat" gives "ChatOfflineDatabase", reusing the OfflineDatabase constant.
			return panel + OfflineDatabase;
		}
		public static string PanelChatWebUIName(string baseName)
		{
			// "Chat" gives "ChatWebUI"; PanelChatUI gives "ChatUI" the same way.
			return baseName + "WebUI";
		}
		public static string PanelChatUI(string baseName)
		{
			return baseName + "UI";
		}
		#region ChatbotSource (Handler file)

		//API References
		public static readonly string ChatbotMessageAPI = "Chatbot.Message";
		/// <summary>
		/// Each reference is a type path, a comma and ChatbotMessageAPI, e.g.
		/// "AnalyzeResponse.CustomContextItem, Chatbot.Message". Because these are static readonly
		/// fields, they can't be used where a compile-time constant is needed.
		/// </summary>
		public static readonly string CustomContextItemReference = $"AnalyzeResponse.CustomContextItem, {ChatbotMessageAPI}";
		public static readonly string FlowItemReference = $"ChatbotFlows.FlowItem, {ChatbotMessageAPI}";
		public static readonly string AnalyzeResponseReference = $"AnalyzeResponse, {ChatbotMessageAPI}";
		public static readonly string ChatbotStructReference = $"ChatbotInstances, {ChatbotMessageAPI}";
		public static readonly string UserInputReference = $"ChatbotFlows.FlowItem.UserInputItem, {ChatbotMessageAPI}";
		public static readonly string ResponseReference = $"ChatbotFlows.FlowItem.ResponseItem, {ChatbotMessageAPI}";
		/// <summary>
		/// Unlike the references above, this one ends in "Chatbot" rather than in
		/// ChatbotMessageAPI.
		/// </summary>
		public static readonly string CommandBasedResponseTypeReference = "CommandBasedResponseType, Chatbot";

		public const string SdPanel = "sdPanel";
		public const string Index = "index";

		// Source constant variables
		public const string AttRegEx = "AttRegEx";
		public const string AttValidationFailedMsg = "AttValidationFailedMsg";
		public const string Insert = "insert";
		public const string Update = "update";
		public const string Delete = "delete";
		public const string Search = "search";
		public const string Transaction = "transaction";
		public const string LowerTransaction = "lowerTransaction";
		public const string RegExp = "regExp";
		public const string Enums = "enums";
		public const string TrnCheck = "trnCheck";
		public const string HasLevel = "hasLevel";
		public const string Event = "event";
		/// <summary>
		/// Uppercase, unlike the lower-camel keys beside it.
		/// </summary>
		public const string Welcome = "WELCOME";
		public const string Foreigns = "foreigns";
		public const string PrimaryKeys = "primaryKeys";
		public const string Sames = "sames";
		public const string Aux = "aux";
		public const string Exist = "exist";
		public const string OutputParameters = "outputParameters";
		public const string Lower = "lower";
		public const string Level = "level";
		public const string PK = "pk";
		public const string LK = "lk";
		public const string ImageName = "ImageName";
		public const string ErrorMessage = "errorMessage";
		public const string Parameters = "parameters";
		public const string IdOffline = "idOffline";
		public const string IdOnline = "idOnline";

		public const string CommandHandler = "CommandHandler";
		public const string CommandRedirectionsHandler = "CommandRedirectionsHandler";
		public const string CommandResponsesHandler = "CommandResponsesHandler";
		/// <summary>
		/// The variables here match VariablesGeneration.SContextProc, SContextPrevMsg, SContext and
		/// HasErrors; renaming one means editing the other.
		/// </summary>
		public const string HandlerParm = "parm(in:&sContextProc, in:&sContextPrevMsg, out:&sContext, out:&HasErrors);";
		/// <summary>
		/// The variables match VariablesGeneration.Flow, AnalyzeResponse and
		/// CustomContextProperties.
		/// </summary>
		public const string CommandHandlerRules = "parm(in:&Flow, in:&AnalyzeResponse, out:&CustomContextProperties);";
		/// <summary>
		/// The variables match VariablesGeneration.Flow, UserInput, AnalyzeResponse and
		/// RedirectToFlow.
		/// </summary>
		public const string CommandRedirectionsHandlerRules = "parm(in:&Flow, in:&UserInput, in:&AnalyzeResponse, out:&RedirectToFlow);";
		/// <summary>
		/// Besides Flow, AnalyzeResponse and RedirectToFlow, the variables match
		/// VariablesGeneration.ResponseMessage, ResponseType and MatchWithResponse.
		/// </summary>
		public const string CommandResponsesHandlerRules = "parm(in:&Flow, in:&AnalyzeResponse, out:&RedirectToFlow, out:&ResponseMessage, out:&ResponseType, out:&MatchWithResponse);";
		public const string HandlerName = "Handler";
		/// <summary>
		/// The variables match VariablesGeneration.ContextIn, ContextPrevMsg, ContextOut and
		/// HasErrors.
		/// </summary>
		public const string ConversationalObjectsParm = "parm(in:&ContextIn, in:&ContextPrevMsg, out:&ContextOut, out:&HasErrors);";

		/// <summary>
		/// Capitalized twin of Aux; ProcedureCap does the same for Procedure.
		/// </summary>
		public const string AuxCap = "Aux";
		public const string BasedType = "basedType";
		public const string Attributes = "attributes";
		public const string Levels = "levels";
		public const string Intent = "intent";
		/// <summary>
		/// Same text as Responses, but defined separately.
		/// </summary>
		public const string ResponsesList = "responses";
		public const string Response = "response";
		public const string IsSearch = "isSearch";
		public const string PKS = "pks";
		public const string Module = "module";
		public const string GenerateSD = "generateSD";
		public const string GenerateWeb = "generateWeb";
		public const string GuidManager = "guidManager";

		public const string ComponentData = "ComponentData";
		public const string Component = "Component";
		public const string ComponentSD = "ComponentSD";
		public const string ProcedureCap = "Procedure";
		public const string WebPanel = "webPanel";
		public const string CustomType = "customType";
		public const string IsNumeric = "isNumeric";
		/// <summary>
		/// Example: "&amp;age" gives "&amp;age.ToNumeric()"; CastImage and CastToString append
		/// .ImageName and .ToString() the same way.
		/// </summary>
		public static string CastToNumeric(string parameter) { return $"{parameter}.ToNumeric()"; }
		public static string CastImage(string parameter) { return $"{parameter}.ImageName"; }
		public static string CastToString(string parameter) { return $"{parameter}.ToString()"; }

		// Syntax
		public const string AnalyzeResponse = "AnalyzeResponse";
		public const string Flow = "Flow";
		public const string FlowItem = "FlowItem";
		public const string UserInput = "UserInput";
		public const string UserInputItem = "UserInputItem";
		public const string ResponseAPI = "Response";
		public const string ResponseItem = "ResponseItem";
		public const string CustomContextItem = "CustomContextItem";
		public const string ChatbotAPI = "Chatbot";
		public const string CommandBasedResponseType = "CommandBasedResponseType";


		// Tokens
		public const string ContextName = "Context";
		#endregion

		#region Conversational Format
		public const string ThemeName = "ChatbotDesignSystem";
		public const string MasterPageName = "ChatBotMasterWeb";

		public const string MasterPageQueryName = "ChatBotQueryMasterWeb";
		#endregion

		/// <summary>
		/// A lowercase key, distinct from ChatbotDefinition's value "ChatbotDefinition".
		/// </summary>
		public const string Definition = "definition";
	}
}
