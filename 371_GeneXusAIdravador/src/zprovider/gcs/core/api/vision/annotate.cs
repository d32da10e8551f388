/*
 * Sends an image annotation request to the vision service through callapi and returns the parsed
 * reply. Before sending, it checks that a key is given, that the request list is not empty, and
 * that each request's image has exactly one of inline content or an image URI. The first failed
 * check puts a single error item into the response and stops. After the call, the payload is
 * parsed into the response, and the top-level error is filled from the first response item, else
 * from the HTTP status and description, else from the raw payload.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.AI.dravador.zcommon;
using GeneXus.AI.dravador.zcommon.http;
namespace GeneXus.AI.dravador.zprovider.gcs.core.api.vision
{
	public class annotate : GXProcedure
	{
		/// <summary>
		/// Used stand-alone: creates its own context and loads the data stores, and IsMain makes
		/// cleanup close the connections later.
		/// </summary>
		public annotate( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		/// <summary>
		/// Runs inside a caller's context; IsMain false keeps cleanup from closing the caller's
		/// connections.
		/// </summary>
		public annotate( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( SdtAnnotateImageRequest aP0_annotateImageRequest ,
							 string aP1_key ,
							 out SdtAnnotateImageResponse aP2_AnnotateImageResponse )
		{
			this.AV21annotateImageRequest = aP0_annotateImageRequest;
			this.AV16key = aP1_key;
			this.AV8AnnotateImageResponse = new SdtAnnotateImageResponse(context) ;
			// initialize creates the request, header and error-item objects that ExecutePrivate
			// writes into, so it must run first; it also replaces the response object with a new
			// one.
			initialize();
			ExecutePrivate();
			aP2_AnnotateImageResponse=this.AV8AnnotateImageResponse;
		}

		public SdtAnnotateImageResponse executeUdp( SdtAnnotateImageRequest aP0_annotateImageRequest ,
													 string aP1_key )
		{
			// The out value is discarded; the result is read back from AV8AnnotateImageResponse,
			// which holds the same object.
			execute(aP0_annotateImageRequest, aP1_key, out aP2_AnnotateImageResponse);
			return AV8AnnotateImageResponse ;
		}

		public void executeSubmit( SdtAnnotateImageRequest aP0_annotateImageRequest ,
								   string aP1_key ,
								   out SdtAnnotateImageResponse aP2_AnnotateImageResponse )
		{
			this.AV21annotateImageRequest = aP0_annotateImageRequest;
			this.AV16key = aP1_key;
			this.AV8AnnotateImageResponse = new SdtAnnotateImageResponse(context) ;
			// Unlike execute, this path does not call initialize itself before SubmitImpl.
			SubmitImpl();
			aP2_AnnotateImageResponse=this.AV8AnnotateImageResponse;
		}

		protected override void ExecutePrivate( )
		{
			AV19Request.gxTpr_Api = "Annotate";
			AV19Request.gxTpr_Catalog = "Vision";
			AV19Request.gxTpr_Provider = "GCS";
			// The key is copied into the request credentials before it is checked, so the request
			// object carries it even when the check fails.
			AV19Request.gxTpr_Credentials.gxTpr_Key = AV16key;

			// RTrim makes a key made only of spaces count as missing.
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV16key), "") == 0 )
			{
				AV10Exception = "GXAI4000";
				AV9AnnotateImageResponseItem.gxTpr_Error.gxTpr_Error = AV10Exception;
				AV9AnnotateImageResponseItem.gxTpr_Error.gxTpr_Message = context.GetMessage( gxdomainexception.getDescription(context,AV10Exception), "");
				// The error item becomes the reply's response entry and nothing is sent.
				AV8AnnotateImageResponse.gxTpr_Responses.Add(AV9AnnotateImageResponseItem, 0);
				cleanup();
			}
			else
			{
				// An empty request list fails here without any call to the service.
				if ( AV21annotateImageRequest.gxTpr_Requests.Count == 0 )
				{
					AV10Exception = "GXAI4100";
					AV9AnnotateImageResponseItem.gxTpr_Error.gxTpr_Error = AV10Exception;
					AV9AnnotateImageResponseItem.gxTpr_Error.gxTpr_Message = context.GetMessage( gxdomainexception.getDescription(context,AV10Exception), "");
					// Fills the %1 placeholder in the message text with the name of the empty
					// field.
					AV9AnnotateImageResponseItem.gxTpr_Error.gxTpr_Message = StringUtil.StringReplace( AV9AnnotateImageResponseItem.gxTpr_Error.gxTpr_Message, "%1", "&annotateImageRequest.request field");
					AV8AnnotateImageResponse.gxTpr_Responses.Add(AV9AnnotateImageResponseItem, 0);
					cleanup();
				}
				else
				{
					AV22I = 1;
					while ( AV22I <= AV21annotateImageRequest.gxTpr_Requests.Count )
					{
						// Whether a URI is set is judged by searching the image's JSON text for
						// imageUri, where a result of 0 means it was not found. This branch
						// catches an image with blank content and no URI.
						if ( StringUtil.StrCmp(StringUtil.RTrim( ((SdtAnnotateImageRequest_iRequest)AV21annotateImageRequest.gxTpr_Requests.Item(AV22I)).gxTpr_Img.gxTpr_Content), "") == 0 && StringUtil.StringSearch( ((SdtAnnotateImageRequest_iRequest)AV21annotateImageRequest.gxTpr_Requests.Item(AV22I)).gxTpr_Img.ToJSonString(false, true), "imageUri", 1) == 0 )
						{
							AV10Exception = "GXAI4012";
							AV9AnnotateImageResponseItem.gxTpr_Error.gxTpr_Error = AV10Exception;
							AV9AnnotateImageResponseItem.gxTpr_Error.gxTpr_Message = context.GetMessage( gxdomainexception.getDescription(context,AV10Exception), "");
							AV8AnnotateImageResponse.gxTpr_Responses.Add(AV9AnnotateImageResponseItem, 0);
							cleanup();
							return  ;
						}
						// Catches the opposite case, an image with both inline content and a URI.
						// The loop stops at the first request that fails either check; for
						// example, with three requests where only the second has both, requests 1
						// and 2 are checked and the error is GXAI4013.
						if ( StringUtil.StrCmp(StringUtil.RTrim( ((SdtAnnotateImageRequest_iRequest)AV21annotateImageRequest.gxTpr_Requests.Item(AV22I)).gxTpr_Img.gxTpr_Content), "") != 0 && StringUtil.StringSearch( ((SdtAnnotateImageRequest_iRequest)AV21annotateImageRequest.gxTpr_Requests.Item(AV22I)).gxTpr_Img.ToJSonString(false, true), "imageUri", 1) > 0 )
						{
							AV10Exception = "GXAI4013";
							AV9AnnotateImageResponseItem.gxTpr_Error.gxTpr_Error = AV10Exception;
							AV9AnnotateImageResponseItem.gxTpr_Error.gxTpr_Message = context.GetMessage( gxdomainexception.getDescription(context,AV10Exception), "");
							AV8AnnotateImageResponse.gxTpr_Responses.Add(AV9AnnotateImageResponseItem, 0);
							cleanup();
							return  ;
						}
						AV22I = (short)(AV22I+1);
					}
					AV13Headers.Set("Content-Type", "application/json; charset=UTF-8");
					// The request JSON is appended to whatever body the new SdtRequest starts
					// with.
					AV19Request.gxTpr_Body = AV19Request.gxTpr_Body + AV21annotateImageRequest.ToJSonString(false, true);
					// Parameters, forms and local files get nothing added in this procedure and
					// are passed in their serialized initial state.
					AV19Request.gxTpr_Parameters = AV18Parameters.ToJSonString();
					AV19Request.gxTpr_Headers = AV13Headers.ToJSonString();
					AV19Request.gxTpr_Forms = AV12Forms.ToJSonString();
					AV19Request.gxTpr_Localfiles = AV17LocalFiles.ToJSonString();
					new callapi(context ).execute( AV19Request, out  AV20Response) ;
					// The payload is parsed whatever the HTTP status, so an error reply from the
					// service can also fill Responses.
					AV8AnnotateImageResponse.FromJSonString(AV20Response.gxTpr_Payload, null);
					if ( AV8AnnotateImageResponse.gxTpr_Responses.Count > 0 )
					{
						// Responses is indexed from 1 here; the top-level status and message are
						// copied from the first item's error, even on success.
						AV8AnnotateImageResponse.gxTpr_Error.gxTpr_Status = ((SdtAnnotateImageResponse_iResponses)AV8AnnotateImageResponse.gxTpr_Responses.Item(1)).gxTpr_Error.gxTpr_Error;
						AV8AnnotateImageResponse.gxTpr_Error.gxTpr_Message = ((SdtAnnotateImageResponse_iResponses)AV8AnnotateImageResponse.gxTpr_Responses.Item(1)).gxTpr_Error.gxTpr_Message;
					}
					// A 200 status returns the parsed reply as it is.
					if ( AV20Response.gxTpr_Status == 200 )
					{
						cleanup();
						return  ;
					}
					// For any other status, an error message taken from the first response item
					// takes priority over the HTTP data.
					if ( StringUtil.StrCmp(StringUtil.RTrim( AV8AnnotateImageResponse.gxTpr_Error.gxTpr_Message), "") != 0 )
					{
						cleanup();
						return  ;
					}
					// Example: status 404 is formatted as an 8-wide number with no decimals and
					// then trimmed, giving "404".
					AV8AnnotateImageResponse.gxTpr_Error.gxTpr_Status = StringUtil.Trim( StringUtil.Str( (decimal)(AV20Response.gxTpr_Status), 8, 0));
					AV8AnnotateImageResponse.gxTpr_Error.gxTpr_Message = AV20Response.gxTpr_Description;
					if ( StringUtil.StrCmp(StringUtil.RTrim( AV8AnnotateImageResponse.gxTpr_Error.gxTpr_Message), "") != 0 )
					{
						cleanup();
						return  ;
					}
					// When the HTTP description is also blank, the raw payload becomes the
					// message.
					AV8AnnotateImageResponse.gxTpr_Error.gxTpr_Message = AV20Response.gxTpr_Payload;
					cleanup();
				}
			}
		}

		public override void cleanup( )
		{
			// Every call of cleanup in ExecutePrivate is followed by a return or by the end of the
			// method, so no further step runs after it.
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			/* Output variables initialization */
			AV8AnnotateImageResponse = new SdtAnnotateImageResponse(context);
			/* Local Variables initialization */
			AV19Request = new GeneXus.AI.dravador.zcommon.http.SdtRequest(context);
			AV10Exception = "";
			AV9AnnotateImageResponseItem = new SdtAnnotateImageResponse_iResponses(context);
			AV13Headers = new PrireNor();
			AV18Parameters = new PrireNor();
			AV12Forms = new PrireNor();
			AV17LocalFiles = new PrireNor();
			AV20Response = new GeneXus.AI.dravador.zcommon.http.SdtResponse(context);
			GXt_SdtResponse1 = new GeneXus.AI.dravador.zcommon.http.SdtResponse(context);
		}

		private short AV22I ;
		private string AV16key ;
		private string AV10Exception ;
		private PrireNor AV18Parameters ;
		private PrireNor AV12Forms ;
		private PrireNor AV17LocalFiles ;
		private PrireNor AV13Headers ;
		private SdtAnnotateImageRequest AV21annotateImageRequest ;
		private SdtAnnotateImageResponse AV8AnnotateImageResponse ;
		private GeneXus.AI.dravador.zcommon.http.SdtRequest AV19Request ;
		private SdtAnnotateImageResponse_iResponses AV9AnnotateImageResponseItem ;
		private GeneXus.AI.dravador.zcommon.http.SdtResponse AV20Response ;
		private GeneXus.AI.dravador.zcommon.http.SdtResponse GXt_SdtResponse1 ;
		private SdtAnnotateImageResponse aP2_AnnotateImageResponse ;
	}

}
