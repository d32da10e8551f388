/*
 * Sends a subscription request (action "Suscribe") for a topic through the shared HTTP layer and
 * returns the outcome as a SdtTopicResponse. It checks the credentials and the required inputs,
 * builds a form-encoded body, takes base headers from commonheaders, signs the request with
 * awsauthorizationheader and sends it with callapi. Failures are not thrown: each path writes a
 * code and a message into TopicResponse.ErrorResponse.Error and returns through cleanup. On HTTP
 * 200 the unwrapped payload is parsed into the response itself.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.AI.dravador.zprovider.aws.core.utils.sns {
	/// <summary>
	/// Procedure suscribe
	/// </summary>
	public class suscribe : GeneXus.Procedure.GXProcedure
	{
		String GXt_char2 ;
		String AV23topicArn ;
		String AV18protocol ;
		String AV10endpoint ;
		String AV19region ;
		String AV8accessKey ;
		String AV22secretKey ;
		String AV12Exception ;
		String AV24topicArnEncoded ;
		String AV11endpointEncoded ;
		String AV9AwsAuthHeader ;
		PrireNor AV13Forms ;
		PrireNor AV15LocalFiles ;
		PrireNor AV17Parameters ;
		PrireNor AV14Headers ;
		/// <summary>
		/// GXt_ fields are scratch variables that carry values into and out of the out-parameters
		/// of the called procedures.
		/// </summary>
		PrireNor GXt_properties1 ;
		SdtTopicResponse AV25TopicResponse ;
		GeneXus.AI.dravador.zcommon.http.SdtRequest AV20Request ;
		GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV16Messages ;
		GeneXus.AI.dravador.zcommon.http.SdtResponse AV21Response ;
		GeneXus.AI.dravador.zcommon.http.SdtResponse GXt_SdtResponse3 ;
		SdtTopicResponse aP6_TopicResponse ;

		/// <summary>
		/// Standalone use: creates and loads its own context, and IsMain=true makes cleanup close
		/// that context's connections.
		/// </summary>
		public suscribe( )
		{
			context = new GeneXus.Application.GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		/// <summary>
		/// Runs inside a caller's context; IsMain=false leaves the caller's connections open at
		/// cleanup.
		/// </summary>
		public suscribe( GeneXus.Application.IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Copies the inputs into fields, resets working state through initialize, runs
		/// ExecutePrivate, then hands back whatever TopicResponse holds at that point, error or
		/// success.
		/// </summary>
		public void execute( String aP0_topicArn ,
							 String aP1_protocol ,
							 String aP2_endpoint ,
							 String aP3_region ,
							 String aP4_accessKey ,
							 String aP5_secretKey ,
							 out SdtTopicResponse aP6_TopicResponse )
		{
			this.AV23topicArn = aP0_topicArn;
			this.AV18protocol = aP1_protocol;
			this.AV10endpoint = aP2_endpoint;
			this.AV19region = aP3_region;
			this.AV8accessKey = aP4_accessKey;
			this.AV22secretKey = aP5_secretKey;
			this.AV25TopicResponse = new SdtTopicResponse(context) ;
			initialize();
			ExecutePrivate();
			aP6_TopicResponse=this.AV25TopicResponse;
		}

		/// <summary>
		/// Same as execute, but returns the response instead of using an out parameter.
		/// </summary>
		public SdtTopicResponse executeUdp( String aP0_topicArn ,
											String aP1_protocol ,
											String aP2_endpoint ,
											String aP3_region ,
											String aP4_accessKey ,
											String aP5_secretKey )
		{
			execute(aP0_topicArn, aP1_protocol, aP2_endpoint, aP3_region, aP4_accessKey, aP5_secretKey, out aP6_TopicResponse);
			return AV25TopicResponse ;
		}

		/// <summary>
		/// Stores the same inputs, but runs through the base class's SubmitImpl instead of calling
		/// initialize and ExecutePrivate directly.
		/// </summary>
		public void executeSubmit( String aP0_topicArn ,
									String aP1_protocol ,
									String aP2_endpoint ,
									String aP3_region ,
									String aP4_accessKey ,
									String aP5_secretKey ,
									out SdtTopicResponse aP6_TopicResponse )
		{
			this.AV23topicArn = aP0_topicArn;
			this.AV18protocol = aP1_protocol;
			this.AV10endpoint = aP2_endpoint;
			this.AV19region = aP3_region;
			this.AV8accessKey = aP4_accessKey;
			this.AV22secretKey = aP5_secretKey;
			this.AV25TopicResponse = new SdtTopicResponse(context) ;
			SubmitImpl();
			aP6_TopicResponse=this.AV25TopicResponse;
		}

		/// <summary>
		/// Catalog and Api must be set here, because commonheaders reads them further down to build
		/// the base headers.
		/// </summary>
		protected override void ExecutePrivate( )
		{
			AV20Request.gxTpr_Api = "Suscribe";
			AV20Request.gxTpr_Catalog = "SNS";
			AV20Request.gxTpr_Provider = "AWS";
			// Both keys must be non-blank after trimming trailing spaces; otherwise the call stops
			// before any other input is checked.
			if ( ! ( ( StringUtil.Len( StringUtil.RTrim( AV8accessKey)) > 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV22secretKey)) > 0 ) ) )
			{
				AV12Exception = "GXAI4000";
				AV25TopicResponse.gxTpr_Errorresponse.gxTpr_Error.gxTpr_Code = AV12Exception;
				AV25TopicResponse.gxTpr_Errorresponse.gxTpr_Error.gxTpr_Message = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context,(String)AV12Exception), "");
				cleanup();
				return  ;
			}
			// The topic ARN, protocol and endpoint checks share one error code and are tried in
			// this order, so only the first empty one is reported; its $1 placeholder is filled
			// with the text "&topicArn", "&protocol" or "&endpoint".
			if ( (0==StringUtil.Len( StringUtil.RTrim( AV23topicArn))) )
			{
				AV12Exception = "GXAI4100";
				AV25TopicResponse.gxTpr_Errorresponse.gxTpr_Error.gxTpr_Code = AV12Exception;
				AV25TopicResponse.gxTpr_Errorresponse.gxTpr_Error.gxTpr_Message = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context,(String)AV12Exception), "");
				AV25TopicResponse.gxTpr_Errorresponse.gxTpr_Error.gxTpr_Message = StringUtil.StringReplace( AV25TopicResponse.gxTpr_Errorresponse.gxTpr_Error.gxTpr_Message, "$1", "&topicArn");
				cleanup();
				return  ;
			}
			if ( (0==StringUtil.Len( StringUtil.RTrim( AV18protocol))) )
			{
				AV12Exception = "GXAI4100";
				AV25TopicResponse.gxTpr_Errorresponse.gxTpr_Error.gxTpr_Code = AV12Exception;
				AV25TopicResponse.gxTpr_Errorresponse.gxTpr_Error.gxTpr_Message = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context,(String)AV12Exception), "");
				AV25TopicResponse.gxTpr_Errorresponse.gxTpr_Error.gxTpr_Message = StringUtil.StringReplace( AV25TopicResponse.gxTpr_Errorresponse.gxTpr_Error.gxTpr_Message, "$1", "&protocol");
				cleanup();
				return  ;
			}
			if ( (0==StringUtil.Len( StringUtil.RTrim( AV10endpoint))) )
			{
				AV12Exception = "GXAI4100";
				AV25TopicResponse.gxTpr_Errorresponse.gxTpr_Error.gxTpr_Code = AV12Exception;
				AV25TopicResponse.gxTpr_Errorresponse.gxTpr_Error.gxTpr_Message = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context,(String)AV12Exception), "");
				AV25TopicResponse.gxTpr_Errorresponse.gxTpr_Error.gxTpr_Message = StringUtil.StringReplace( AV25TopicResponse.gxTpr_Errorresponse.gxTpr_Error.gxTpr_Message, "$1", "&endpoint");
				cleanup();
				return  ;
			}
			// The body is sent as application/x-www-form-urlencoded, so the ARN and endpoint are
			// URL-encoded before substitution; the protocol is inserted as given.
			AV24topicArnEncoded = GXUtil.UrlEncode( AV23topicArn);
			AV11endpointEncoded = GXUtil.UrlEncode( AV10endpoint);
			AV17Parameters.Set("region", AV19region);
			GXt_properties1 = AV14Headers;
			new commonheaders(context ).execute(  AV20Request.gxTpr_Catalog,  AV20Request.gxTpr_Api,  AV19region, out  GXt_properties1) ;
			AV14Headers = GXt_properties1;
			AV14Headers.Set("Content-Type", "application/x-www-form-urlencoded; charset=utf-8");
			AV14Headers.Set("Accept", "application/json");
			// The body is built as a template with %name placeholders and then filled one at a
			// time; each value replaces every occurrence of its placeholder.
			AV20Request.gxTpr_Body = "Action=Suscribe&";
			AV20Request.gxTpr_Body = AV20Request.gxTpr_Body + "TopicArn=%topicArn&";
			AV20Request.gxTpr_Body = AV20Request.gxTpr_Body + "Endpoint=%endpoint&";
			AV20Request.gxTpr_Body = AV20Request.gxTpr_Body + "Protocol=%protocol&";
			AV20Request.gxTpr_Body = AV20Request.gxTpr_Body + "Version=%version";
			AV20Request.gxTpr_Body = StringUtil.StringReplace( AV20Request.gxTpr_Body, "%topicArn", AV24topicArnEncoded);
			AV20Request.gxTpr_Body = StringUtil.StringReplace( AV20Request.gxTpr_Body, "%endpoint", AV11endpointEncoded);
			AV20Request.gxTpr_Body = StringUtil.StringReplace( AV20Request.gxTpr_Body, "%protocol", AV18protocol);
			AV20Request.gxTpr_Body = StringUtil.StringReplace( AV20Request.gxTpr_Body, "%version", "2010-03-31");
			// The parameter, header, form and file collections are stored in the request as JSON
			// strings; the request must be complete at this point because the signer below reads
			// it.
			AV20Request.gxTpr_Parameters = AV17Parameters.ToJSonString();
			AV20Request.gxTpr_Headers = AV14Headers.ToJSonString();
			AV20Request.gxTpr_Forms = AV13Forms.ToJSonString();
			AV20Request.gxTpr_Localfiles = AV15LocalFiles.ToJSonString();
			GXt_char2 = AV9AwsAuthHeader;
			// The signer reads the finished request; any message it returns is treated as a
			// failure, and the first one (Item(1), counted from one) supplies the code and
			// description.
			new awsauthorizationheader(context ).execute(  AV8accessKey,  AV22secretKey,  AV19region,  AV20Request, out  AV16Messages, out  GXt_char2) ;
			AV9AwsAuthHeader = GXt_char2;
			if ( AV16Messages.Count > 0 )
			{
				AV25TopicResponse.gxTpr_Errorresponse.gxTpr_Error.gxTpr_Code = ((GeneXus.Utils.SdtMessages_Message)AV16Messages.Item(1)).gxTpr_Id;
				AV25TopicResponse.gxTpr_Errorresponse.gxTpr_Error.gxTpr_Message = ((GeneXus.Utils.SdtMessages_Message)AV16Messages.Item(1)).gxTpr_Description;
				cleanup();
				return  ;
			}
			// The Authorization header is added only after signing, so the header JSON has to be
			// written into the request again before the call.
			AV14Headers.Set("Authorization", AV9AwsAuthHeader);
			AV20Request.gxTpr_Headers = AV14Headers.ToJSonString();
			GXt_SdtResponse3 = AV21Response;
			new GeneXus.AI.dravador.zcommon.http.callapi(context ).execute(  AV20Request, out  GXt_SdtResponse3) ;
			AV21Response = GXt_SdtResponse3;
			// Removes one outer single-key object when the whole payload has that shape, for
			// example {"X":{"a":1}} becomes {"a":1}; any other payload is left unchanged.
			AV21Response.gxTpr_Payload = GeneXus.Utils.GxRegex.Replace(AV21Response.gxTpr_Payload,"^{\".*?\":{(.*)}}$","{$1}");
			AV25TopicResponse.FromJSonString(AV21Response.gxTpr_Payload, null);
			// The payload is parsed into the response before the status is checked; on 200 that
			// parsed result is the answer.
			if ( AV21Response.gxTpr_Status == 200 )
			{
				cleanup();
				return  ;
			}
			// On any other status the same payload is parsed into the Error object; a non-blank
			// message from that parse ends the call.
			AV25TopicResponse.gxTpr_Errorresponse.gxTpr_Error.FromJSonString(AV21Response.gxTpr_Payload, null);
			if ( StringUtil.Len( StringUtil.RTrim( AV25TopicResponse.gxTpr_Errorresponse.gxTpr_Error.gxTpr_Message)) > 0 )
			{
				cleanup();
				return  ;
			}
			// Otherwise the numeric status becomes the code, e.g. 403 becomes "403", and the HTTP
			// description becomes the message; if that is blank too, the raw payload is used as
			// the message.
			AV25TopicResponse.gxTpr_Errorresponse.gxTpr_Error.gxTpr_Code = StringUtil.Trim( StringUtil.Str( (decimal)(AV21Response.gxTpr_Status), 8, 0));
			AV25TopicResponse.gxTpr_Errorresponse.gxTpr_Error.gxTpr_Message = AV21Response.gxTpr_Description;
			if ( StringUtil.Len( StringUtil.RTrim( AV25TopicResponse.gxTpr_Errorresponse.gxTpr_Error.gxTpr_Message)) > 0 )
			{
				cleanup();
				return  ;
			}
			AV25TopicResponse.gxTpr_Errorresponse.gxTpr_Error.gxTpr_Message = AV21Response.gxTpr_Payload;
			cleanup();
		}

		/// <summary>
		/// Runs on every return path; connections are closed only when this procedure owns its
		/// context.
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

		/// <summary>
		/// Gives every request object, header collection and scratch value a fresh instance, so no
		/// state carries over between calls on one object.
		/// </summary>
		public override void initialize( )
		{
			AV25TopicResponse = new SdtTopicResponse(context);
			AV20Request = new GeneXus.AI.dravador.zcommon.http.SdtRequest(context);
			AV12Exception = "";
			AV24topicArnEncoded = "";
			AV11endpointEncoded = "";
			AV17Parameters = new PrireNor();
			AV14Headers = new PrireNor();
			GXt_properties1 = new PrireNor();
			AV13Forms = new PrireNor();
			AV15LocalFiles = new PrireNor();
			AV9AwsAuthHeader = "";
			GXt_char2 = "";
			AV16Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
			AV21Response = new GeneXus.AI.dravador.zcommon.http.SdtResponse(context);
			GXt_SdtResponse3 = new GeneXus.AI.dravador.zcommon.http.SdtResponse(context);
		}

	}

}
