/*
 * Creates an SNS topic by sending a signed CreateTopic form request, then turns the reply into a
 * TopicResponse, filling its error part when a step fails. Callers set the inputs as fields
 * through execute, executeSubmit or executeUdp. ExecutePrivate checks the credentials and topic
 * name, builds the headers and body, and gets the Authorization value from awsauthorizationheader.
 * It then calls callapi and reshapes and parses the payload. Every exit calls cleanup first, and
 * callers receive the object held in AV21TopicResponse.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using Jayrock.Json;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using int32 = System.Int32;
using numeric = decimal;
namespace GeneXus.AI.dravador.zprovider.aws.core.utils.sns
{
	public class createtopic : GXProcedure
	{
		/// <summary>
		/// Recreates every working object, so each execution starts from empty headers, parameters
		/// and messages and a fresh result object.
		/// </summary>
		public override void initialize( )
		{
			AV21TopicResponse = new SdtTopicResponse(context);
			AV17Request = new GeneXus.AI.dravador.zcommon.http.SdtRequest(context);
			AV10Exception = "";
			AV15Parameters = new PrireNor();
			AV12Headers = new PrireNor();
			GXt_properties1 = new PrireNor();
			AV11Forms = new PrireNor();
			AV13LocalFiles = new PrireNor();
			AV9AwsAuthHeader = "";
			GXt_char2 = "";
			AV14Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
			AV18Response = new GeneXus.AI.dravador.zcommon.http.SdtResponse(context);
			GXt_SdtResponse3 = new GeneXus.AI.dravador.zcommon.http.SdtResponse(context);
		}

		public createtopic( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false );
		}

		/// <summary>
		/// Shares the caller's context. IsMain false keeps cleanup from closing connections that
		/// the caller owns.
		/// </summary>
		public createtopic( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Copies the arguments into fields, then runs initialize and ExecutePrivate in that order.
		/// The output is read afterwards, so it reflects every change ExecutePrivate made.
		/// </summary>
		public void execute( string aP0_topicName ,
							 string aP1_region ,
							 string aP2_accessKey ,
							 string aP3_secretKey ,
							 out SdtTopicResponse aP4_TopicResponse )
		{
			this.AV19topicName = aP0_topicName;
			this.AV16region = aP1_region;
			this.AV8accessKey = aP2_accessKey;
			this.AV20secretKey = aP3_secretKey;
			this.AV21TopicResponse = new SdtTopicResponse(context) ;
			initialize();
			ExecutePrivate();
			aP4_TopicResponse=this.AV21TopicResponse;
		}

		/// <summary>
		/// Sends the out value to a field and returns that same result object.
		/// </summary>
		public SdtTopicResponse executeUdp( string aP0_topicName ,
											string aP1_region ,
											string aP2_accessKey ,
											string aP3_secretKey )
		{
			execute(aP0_topicName, aP1_region, aP2_accessKey, aP3_secretKey, out aP4_TopicResponse);
			return AV21TopicResponse ;
		}

		/// <summary>
		/// Runs through SubmitImpl instead of calling initialize and ExecutePrivate directly. The
		/// out value is whatever object the field holds when SubmitImpl returns.
		/// </summary>
		public void executeSubmit( string aP0_topicName ,
								   string aP1_region ,
								   string aP2_accessKey ,
								   string aP3_secretKey ,
								   out SdtTopicResponse aP4_TopicResponse )
		{
			this.AV19topicName = aP0_topicName;
			this.AV16region = aP1_region;
			this.AV8accessKey = aP2_accessKey;
			this.AV20secretKey = aP3_secretKey;
			this.AV21TopicResponse = new SdtTopicResponse(context) ;
			SubmitImpl();
			aP4_TopicResponse=this.AV21TopicResponse;
		}

		protected override void ExecutePrivate( )
		{
			AV17Request.gxTpr_Api = "CreateTopic";
			AV17Request.gxTpr_Catalog = "SNS";
			AV17Request.gxTpr_Provider = "AWS";
			// Both keys must hold more than spaces, because RTrim turns a blank value into an
			// empty one. Otherwise the call stops with code GXAI4000 and its described message
			// before any request is made.
			if ( ! ( ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8accessKey)) ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV20secretKey)) ) ) )
			{
				AV10Exception = "GXAI4000";
				AV21TopicResponse.gxTpr_Errorresponse.gxTpr_Error.gxTpr_Code = AV10Exception;
				AV21TopicResponse.gxTpr_Errorresponse.gxTpr_Error.gxTpr_Message = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context,(string)(AV10Exception)), "");
				cleanup();
				return  ;
			}
			// An empty or all-blank topic name stops the call with code GXAI4100, and the $1
			// placeholder in its message is replaced.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV19topicName)) )
			{
				AV10Exception = "GXAI4100";
				AV21TopicResponse.gxTpr_Errorresponse.gxTpr_Error.gxTpr_Code = AV10Exception;
				AV21TopicResponse.gxTpr_Errorresponse.gxTpr_Error.gxTpr_Message = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context,(string)(AV10Exception)), "");
				AV21TopicResponse.gxTpr_Errorresponse.gxTpr_Error.gxTpr_Message = StringUtil.StringReplace( AV21TopicResponse.gxTpr_Errorresponse.gxTpr_Error.gxTpr_Message, "$1", "&topicName");
				cleanup();
				return  ;
			}
			AV15Parameters.Set("region", AV16region);
			// commonheaders returns base headers for this catalog, API and region through the
			// temporary. The form content type and the JSON Accept header are then set over them.
			GXt_properties1 = AV12Headers;
			new commonheaders(context ).execute(  AV17Request.gxTpr_Catalog,  AV17Request.gxTpr_Api,  AV16region, out  GXt_properties1) ;
			AV12Headers = GXt_properties1;
			AV12Headers.Set("Content-Type", "application/x-www-form-urlencoded; charset=utf-8");
			AV12Headers.Set("Accept", "application/json");
			// Assembles the form body from placeholders, then swaps in the topic name and API
			// version. For example, the name orders gives Action=CreateTopic&Name=orders&Version=
			// followed by the version.
			AV17Request.gxTpr_Body = "Action=CreateTopic&";
			AV17Request.gxTpr_Body = AV17Request.gxTpr_Body + "Name=%topicName&";
			AV17Request.gxTpr_Body = AV17Request.gxTpr_Body + "Version=%version";
			AV17Request.gxTpr_Body = StringUtil.StringReplace( AV17Request.gxTpr_Body, "%topicName", AV19topicName);
			AV17Request.gxTpr_Body = StringUtil.StringReplace( AV17Request.gxTpr_Body, "%version", "2010-03-31");
			AV17Request.gxTpr_Parameters = AV15Parameters.ToJSonString();
			AV17Request.gxTpr_Headers = AV12Headers.ToJSonString();
			AV17Request.gxTpr_Forms = AV11Forms.ToJSonString();
			AV17Request.gxTpr_Localfiles = AV13LocalFiles.ToJSonString();
			GXt_char2 = AV9AwsAuthHeader;
			new awsauthorizationheader(context ).execute(  AV8accessKey,  AV20secretKey,  AV16region,  AV17Request, out  AV14Messages, out  GXt_char2) ;
			AV9AwsAuthHeader = GXt_char2;
			// Item(1) is the first message in this 1-based collection. Its id and description
			// become the error, and no HTTP call is made.
			if ( AV14Messages.Count > 0 )
			{
				AV21TopicResponse.gxTpr_Errorresponse.gxTpr_Error.gxTpr_Code = ((GeneXus.Utils.SdtMessages_Message)AV14Messages.Item(1)).gxTpr_Id;
				AV21TopicResponse.gxTpr_Errorresponse.gxTpr_Error.gxTpr_Message = ((GeneXus.Utils.SdtMessages_Message)AV14Messages.Item(1)).gxTpr_Description;
				cleanup();
				return  ;
			}
			// Authorization is added only after signing, and the headers are serialized again,
			// because the request handed to the signer had been serialized without it.
			AV12Headers.Set("Authorization", AV9AwsAuthHeader);
			AV17Request.gxTpr_Headers = AV12Headers.ToJSonString();
			GXt_SdtResponse3 = AV18Response;
			new GeneXus.AI.dravador.zcommon.http.callapi(context ).execute(  AV17Request, out  GXt_SdtResponse3) ;
			AV18Response = GXt_SdtResponse3;
			// Strips the outer single-key wrapper. For example,
			// {"CreateTopicResponse":{"CreateTopicResult":{...},"ResponseMetadata":{...}}} becomes
			// {"CreateTopicResult":{...},"ResponseMetadata":{...}}.
			AV18Response.gxTpr_Payload = GxRegex.Replace(AV18Response.gxTpr_Payload,"^{\".*?\":{(.*)}}$","{$1}");
			// Renames the result key to TopicResult so it lines up with the TopicResult structure
			// before parsing.
			AV18Response.gxTpr_Payload = GxRegex.Replace(AV18Response.gxTpr_Payload,"CreateTopicResult", context.GetMessage( "TopicResult", ""));
			// The payload is parsed into the result whatever the status; a status of 200 ends the
			// call with that parse.
			AV21TopicResponse.FromJSonString(AV18Response.gxTpr_Payload, null);
			if ( AV18Response.gxTpr_Status == 200 )
			{
				cleanup();
				return  ;
			}
			// For any other status, the payload is also parsed straight into the error object, and
			// a message found there is kept as it is.
			AV21TopicResponse.gxTpr_Errorresponse.gxTpr_Error.FromJSonString(AV18Response.gxTpr_Payload, null);
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV21TopicResponse.gxTpr_Errorresponse.gxTpr_Error.gxTpr_Message)) )
			{
				cleanup();
				return  ;
			}
			// Otherwise the status becomes the code as trimmed text, so 403 gives "403", and the
			// HTTP description becomes the message. When that is empty too, the raw payload is
			// used instead.
			AV21TopicResponse.gxTpr_Errorresponse.gxTpr_Error.gxTpr_Code = StringUtil.Trim( StringUtil.Str( (decimal)(AV18Response.gxTpr_Status), 8, 0));
			AV21TopicResponse.gxTpr_Errorresponse.gxTpr_Error.gxTpr_Message = AV18Response.gxTpr_Description;
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV21TopicResponse.gxTpr_Errorresponse.gxTpr_Error.gxTpr_Message)) )
			{
				cleanup();
				return  ;
			}
			AV21TopicResponse.gxTpr_Errorresponse.gxTpr_Error.gxTpr_Message = AV18Response.gxTpr_Payload;
			cleanup();
		}

		/// <summary>
		/// Closes cursors, closes connections only when this procedure owns its context, then
		/// exits.
		/// </summary>
		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		private string GXt_char2 ;
		private string AV19topicName ;
		private string AV16region ;
		private string AV8accessKey ;
		private string AV20secretKey ;
		private string AV10Exception ;
		private string AV9AwsAuthHeader ;
		private PrireNor AV11Forms ;
		private PrireNor AV13LocalFiles ;
		private PrireNor AV15Parameters ;
		private PrireNor AV12Headers ;
		private PrireNor GXt_properties1 ;
		private SdtTopicResponse AV21TopicResponse ;
		private GeneXus.AI.dravador.zcommon.http.SdtRequest AV17Request ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV14Messages ;
		private GeneXus.AI.dravador.zcommon.http.SdtResponse AV18Response ;
		private GeneXus.AI.dravador.zcommon.http.SdtResponse GXt_SdtResponse3 ;
		private SdtTopicResponse aP4_TopicResponse ;
	}

}
