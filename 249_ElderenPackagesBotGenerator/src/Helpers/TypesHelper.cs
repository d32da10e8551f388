/*
 * Holds type names for generated code: base types with the "bas:" prefix, SDT full names written
 * as namespace plus name, type references with a trailing module part, and domain and JSON
 * property keys. SDTContext builds a module's context SDT name.
 */
namespace Elderen.Packages.BotGenerator.Helpers
{
	internal class TypesHelper
	{
		public const string CustomType = "ATTCUSTOMTYPE";
		/// <summary>
		/// The "bas:" prefix is written out here, so changing BasPrefix does not change this value.
		/// </summary>
		public const string LongVarCharType = "bas:LONGVARCHAR";

		public const string ImageType = "Image";
		public const string GeoPointType = "GeoPoint";
		/// <summary>
		/// GX-prefixed forms of ImageType and GeoPointType.
		/// </summary>
		public const string GXImageType = "GXImage";
		public const string GXGeoPointType = "GXGeoPoint";

		public const string VarChar = "VARCHAR";
		/// <summary>
		/// Starts with the same "Domain:" text as DomainDDot; ComponentDomain gives the dotted form
		/// of the same component.
		/// </summary>
		public const string Component = "Domain:Component, EldeRen";
		public const string ComponentDomain = "EldeRen.Component";
		public const string CmdResponseType= "Chatbot.CommandBasedResponseType";

		//SDT fullnames (namespace + name)
		public const string MessagesSDT = "EldeRen.Common.Messages";
		public const string MessageSDT = "EldeRen.Common.Messages.Message";
		public const string AnalyzeResponseSDT = "Chatbot.Message.AnalyzeResponse";
		public const string ChannelConfigSDT = "ZalvoVex.Configuration.ChannelConfiguration";
		public const string MediaMessageSDT = "ZalvoVex.Message.MediaMessage";
		public const string LocationMessageSDT = "ZalvoVex.Message.LocationMessage";
		public const string ChannelMessageSDT = "ZalvoVex.Message.Message";
		public const string HttpRequest = "HttpRequest";
		public const string ChatbotParametersSDT = "Chatbot.Message.ChatbotParameters";

		//Domain
		public const string IdBasedOn = "idBasedOn";
		public const string BasPrefix = "bas:";
		public const string Domain = "Domain";
		/// <summary>
		/// Same text as IDEnumDefinedValues, but defined separately.
		/// </summary>
		public const string IDEnum = "IDEnumDefinedValues";

		// Cast
		public const string Bas = "bas";
		public const string SDT = "sdt";
		public const string BC = "bc";

		// Variables in gx
		public const string OutputSDT = "OutputSDT";

		// Forcing SDT parameters
		public const string IDEnumDefinedValues = "IDEnumDefinedValues";
		public const string Messages = "Messages";
		public const string OneMessage = "oneMessage";
		/// <summary>
		/// Type references written as a type path, a comma and EldeRen.Common, like the reference
		/// strings in SourceGeneration.
		/// </summary>
		public const string MessagesType = "Messages, EldeRen.Common";
		public const string MessageType = "Messages.Message, EldeRen.Common";

		//Chatbot reference
		public const string DomainDDot = "Domain:";
		public const string GXBuscomp = "GX_BUSCOMP";

		/// <summary>
		/// Example: "Sales" gives "Sales.Context".
		/// </summary>
		public static string SDTContext(string moduleName) => $"{moduleName}.Context";

		//ChatbotStruct SDT fullname (namespace + name)
		public const string ChatbotStructSDT = "Chatbot.Message.ChatbotStruct";

		// Json serialization properties
		public const string JsonInclude = "idJsonInclude";
		public const string JsonNoProperty = "idJsonNoProperty";
	}
}
