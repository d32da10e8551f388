/*
 * Sends one text to SAP's topic detection API and returns the detected topics, or an error code
 * and message, in a SdtTopicDetectionResult. ExecutePrivate rejects blank text and resolves
 * credentials from serviceKeys. It then writes the text into Numtopics numbered plain-text files,
 * zips them, and posts the zip as a multipart upload with the options serialized as a form field.
 * Doubled brackets in the reply are collapsed before parsing, and non-200 replies go through a
 * chain of fallbacks to fill in the error. Every path ends in cleanup, which closes connections
 * only when the procedure created its own context.
 */
using GeneXus.Utils;
using System;
using GeneXus.AI.dravador.zprovider.sap.core.api.naturallanguageprocessing;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.AI.dravador.zcommon;
using GeneXus.AI.dravador.zcommon.@file.server;
using GeneXus.AI.dravador.zcommon.http;
using GeneXus.AI.dravador.zcommon.misc;
using GeneXus.AI.dravador.zcommon.strings;
using System.Xml.Serialization;
using System.Web;
namespace GeneXus.AI.dravador.zprovider.sap.core.api.naturallanguageprocessing
{
	public class topicdetection : GXProcedure
	{
		/// <summary>
		/// Standalone entry point with its own context; IsMain true makes cleanup close that
		/// context's connections.
		/// </summary>
		public topicdetection( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetDefaultTheme("Carmine", false);
		}

		/// <summary>
		/// Shares the caller's context, so cleanup leaves its connections open.
		/// </summary>
		public topicdetection( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_text ,
							 SdttopicDetectionOptions aP1_topicDetectionOptions ,
							 string aP2_serviceKeys ,
							 out SdtTopicDetectionResult aP3_TopicDetectionResult )
		{
			this.AV25text = aP0_text;
			this.AV29topicDetectionOptions = aP1_topicDetectionOptions;
			this.AV30serviceKeys = aP2_serviceKeys;
			this.AV26TopicDetectionResult = new SdtTopicDetectionResult(context) ;
			// initialize() replaces the result created just above, and the out parameter receives
			// the replacement.
			initialize();
			ExecutePrivate();
			aP3_TopicDetectionResult=this.AV26TopicDetectionResult;
		}

		public SdtTopicDetectionResult executeUdp( string aP0_text ,
												   SdttopicDetectionOptions aP1_topicDetectionOptions ,
												   string aP2_serviceKeys )
		{
			execute(aP0_text, aP1_topicDetectionOptions, aP2_serviceKeys, out aP3_TopicDetectionResult);
			return AV26TopicDetectionResult ;
		}

		public void executeSubmit( string aP0_text ,
								   SdttopicDetectionOptions aP1_topicDetectionOptions ,
								   string aP2_serviceKeys ,
								   out SdtTopicDetectionResult aP3_TopicDetectionResult )
		{
			this.AV25text = aP0_text;
			this.AV29topicDetectionOptions = aP1_topicDetectionOptions;
			this.AV30serviceKeys = aP2_serviceKeys;
			this.AV26TopicDetectionResult = new SdtTopicDetectionResult(context) ;
			// Unlike execute, this path does not call initialize before SubmitImpl.
			SubmitImpl();
			aP3_TopicDetectionResult=this.AV26TopicDetectionResult;
		}

		protected override void ExecutePrivate( )
		{
			AV23Request.gxTpr_Api = "TopicDetection";
			AV23Request.gxTpr_Catalog = "SandboxMachineLearningFoundationService";
			AV23Request.gxTpr_Provider = "SAP";
			// Text made only of spaces trims to empty and fails with GXAI4001 before any file is
			// written.
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV25text), "") == 0 )
			{
				AV12Exception = "GXAI4001";
				AV26TopicDetectionResult.gxTpr_Error.gxTpr_Code = AV12Exception;
				AV26TopicDetectionResult.gxTpr_Error.gxTpr_Message = context.GetMessage( gxdomainexception.getDescription(context,(String)AV12Exception), "");
				cleanup();
			}
			else
			{
				// The trimmed serviceKeys go through tryreadfromfile and the result is parsed as
				// JSON; if properties come out, client credentials and the identity zone are taken
				// from them, otherwise the argument itself is used as the key.
				AV31serviceProperties.FromJSonString(new tryreadfromfile(context).executeUdp( StringUtil.Trim( AV30serviceKeys)), null);
				if ( ! new ispropertiesempty(context).executeUdp( AV31serviceProperties) )
				{
					AV23Request.gxTpr_Credentials.gxTpr_Username = AV31serviceProperties.Get("clientid");
					AV23Request.gxTpr_Credentials.gxTpr_Password = AV31serviceProperties.Get("clientsecret");
					AV17Headers.Set("Authorization", "Bearer {token}");
					AV22Parameters.Set("identityZone", AV31serviceProperties.Get("identityzone"));
					// clientid, clientsecret and identityzone are read before this reload; the
					// Host header then comes from the parsed serviceurls JSON.
					AV31serviceProperties.FromJSonString( AV31serviceProperties.Get("serviceurls"), null);
					AV17Headers.Set("Host", AV31serviceProperties.Get("TOPIC_DETECTION_URL"));
				}
				else
				{
					// Any non-blank argument that produced no properties is sent as-is as the key;
					// only a blank one fails with GXAI4000.
					if ( StringUtil.StrCmp(StringUtil.RTrim( AV30serviceKeys), "") != 0 )
					{
						AV23Request.gxTpr_Credentials.gxTpr_Key = AV30serviceKeys;
					}
					else
					{
						AV12Exception = "GXAI4000";
						AV26TopicDetectionResult.gxTpr_Error.gxTpr_Code = AV12Exception;
						AV26TopicDetectionResult.gxTpr_Error.gxTpr_Message = context.GetMessage( gxdomainexception.getDescription(context,(String)AV12Exception), "");
						cleanup();
						// The explicit return stops the file and request steps below from running
						// after the error is recorded.
						return  ;
					}
				}
				// With Numtopics 3 and text "hello", three text/plain files holding "[1] hello",
				// "[2] hello" and "[3] hello" are created and their paths are collected in that
				// order; with Numtopics 0 or less the loop does not run and an empty list is
				// zipped.
				AV15filePathCollection = new GxSimpleCollection<string>();
				AV18i = 1;
				while ( AV18i <= AV29topicDetectionOptions.gxTpr_Numtopics )
				{
					GXt_char1 = AV14filePath;
					// LTrimStr(AV18i, 4, 0) renders the counter without padding, so 1 gives the
					// prefix "[1] ".
					new datatopath(context ).execute( StringUtil.Format( "[%1] %2", StringUtil.LTrimStr( AV18i, 4, 0), AV25text, "", "", "", "", "", "", ""), "text/plain", out  GXt_char1) ;
					AV14filePath = GXt_char1;
					AV15filePathCollection.Add(AV14filePath, 0);
					AV18i = (short)(AV18i+1);
				}
				GXt_char1 = AV28zipFilePath;
				new zipfiles(context ).execute(  AV15filePathCollection, out  AV21Messages, out  GXt_char1) ;
				AV28zipFilePath = GXt_char1;
				// If zipping reports any message, only the first one is copied, its Id as the code
				// and its Description as the message, and the API is not called.
				if ( AV21Messages.Count > 0 )
				{
					AV26TopicDetectionResult.gxTpr_Error.gxTpr_Code = ((SdtMessages_Message)AV21Messages.Item(1)).gxTpr_Id;
					AV26TopicDetectionResult.gxTpr_Error.gxTpr_Message = ((SdtMessages_Message)AV21Messages.Item(1)).gxTpr_Description;
					cleanup();
				}
				else
				{
					AV13file.Source = AV28zipFilePath;
					AV9blob = AV28zipFilePath;
					// callapi receives the zip path under the "files" key through Localfiles, and
					// the options go under the "options" key through Forms, which is why the
					// content type is multipart/form-data.
					AV20LocalFiles.Set("files", AV28zipFilePath);
					AV17Headers.Set("Content-Type", "multipart/form-data");
					AV17Headers.Set("Accept", "application/json; charset=UTF-8");
					AV17Headers.Set("DataServiceVersion", "2.0");
					AV16Forms.Set("options", AV29topicDetectionOptions.ToJSonString(false, true));
					AV23Request.gxTpr_Parameters = AV22Parameters.ToJSonString();
					AV23Request.gxTpr_Headers = AV17Headers.ToJSonString();
					AV23Request.gxTpr_Forms = AV16Forms.ToJSonString();
					AV23Request.gxTpr_Localfiles = AV20LocalFiles.ToJSonString();
					GXt_SdtResponse2 = AV24Response;
					new callapi(context ).execute( AV23Request, out  GXt_SdtResponse2) ;
					AV24Response = GXt_SdtResponse2;
					// Every "[" followed by optional whitespace and another "[" becomes one "[",
					// and likewise for "]]", anywhere in the payload: {"t":[[ {"a":1} ]]} becomes
					// {"t":[ {"a":1} ]}, removing one level of array nesting before parsing.
					AV24Response.gxTpr_Payload = GxRegex.Replace(AV24Response.gxTpr_Payload, "\\[\\s*\\[", "[");
					AV24Response.gxTpr_Payload = GxRegex.Replace(AV24Response.gxTpr_Payload, "\\]\\s*\\]", "]");
					// Parsed before the status check, so a 200 reply leaves the result exactly as
					// the payload filled it.
					AV26TopicDetectionResult.FromJSonString(AV24Response.gxTpr_Payload, null);
					if ( AV24Response.gxTpr_Status == 200 )
					{
						cleanup();
					}
					else
					{
						// For non-200 replies, error_description takes priority as the message;
						// when it is missing, the steps below try the whole payload as an error
						// object and then the HTTP status and description.
						if ( StringUtil.StrCmp(StringUtil.RTrim( AV26TopicDetectionResult.gxTpr_Error.gxTpr_Error_description), "") != 0 )
						{
							AV26TopicDetectionResult.gxTpr_Error.gxTpr_Message = AV26TopicDetectionResult.gxTpr_Error.gxTpr_Error_description;
						}
						if ( StringUtil.StrCmp(StringUtil.RTrim( AV26TopicDetectionResult.gxTpr_Error.gxTpr_Message), "") != 0 )
						{
							cleanup();
						}
						else
						{
							AV26TopicDetectionResult.gxTpr_Error.FromJSonString(AV24Response.gxTpr_Payload, null);
							if ( StringUtil.StrCmp(StringUtil.RTrim( AV26TopicDetectionResult.gxTpr_Error.gxTpr_Message), "") != 0 )
							{
								cleanup();
							}
							else
							{
								// Str(status, 8, 0) right-aligns the number in eight characters
								// and Trim strips the padding, so 500 becomes the code "500".
								AV26TopicDetectionResult.gxTpr_Error.gxTpr_Code = StringUtil.Trim( StringUtil.Str( AV24Response.gxTpr_Status, 8, 0));
								AV26TopicDetectionResult.gxTpr_Error.gxTpr_Message = AV24Response.gxTpr_Description;
								if ( StringUtil.StrCmp(StringUtil.RTrim( AV26TopicDetectionResult.gxTpr_Error.gxTpr_Message), "") != 0 )
								{
									cleanup();
								}
								else
								{
									// Last resort when the status description is blank: the raw
									// payload becomes the message.
									AV26TopicDetectionResult.gxTpr_Error.gxTpr_Message = AV24Response.gxTpr_Payload;
									cleanup();
								}
							}
						}
					}
				}
			}
		}

		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			// Resets every working field and collection, so paths, headers and forms from an
			// earlier run on the same instance are not reused.
			AV26TopicDetectionResult = new SdtTopicDetectionResult(context);
			AV23Request = new SdtRequest(context);
			AV12Exception = "";
			AV31serviceProperties = new PrireNor();
			AV17Headers = new PrireNor();
			AV22Parameters = new PrireNor();
			AV15filePathCollection = new GxSimpleCollection<string>();
			AV14filePath = "";
			AV28zipFilePath = "";
			GXt_char1 = "";
			AV21Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus");
			AV13file = new GxFile(context.GetPhysicalPath());
			AV9blob = "";
			AV20LocalFiles = new PrireNor();
			AV16Forms = new PrireNor();
			AV24Response = new SdtResponse(context);
			GXt_SdtResponse2 = new SdtResponse(context);
		}

		/// <summary>
		/// Loop counter compared against Numtopics; it starts at 1 so the file labels are numbered
		/// from 1.
		/// </summary>
		private short AV18i ;
		private string GXt_char1 ;
		private string AV25text ;
		private string AV30serviceKeys ;
		private string AV12Exception ;
		private string AV14filePath ;
		private string AV28zipFilePath ;
		private string AV9blob ;
		private GxFile AV13file ;
		private PrireNor AV31serviceProperties ;
		private PrireNor AV17Headers ;
		private PrireNor AV22Parameters ;
		private PrireNor AV20LocalFiles ;
		private PrireNor AV16Forms ;
		private SdttopicDetectionOptions AV29topicDetectionOptions ;
		private SdtTopicDetectionResult AV26TopicDetectionResult ;
		private GeneXus.AI.dravador.zcommon.http.SdtRequest AV23Request ;
		private GxSimpleCollection<string> AV15filePathCollection ;
		private GXBaseCollection<SdtMessages_Message> AV21Messages ;
		private GeneXus.AI.dravador.zcommon.http.SdtResponse AV24Response ;
		private GeneXus.AI.dravador.zcommon.http.SdtResponse GXt_SdtResponse2 ;
		private SdtTopicDetectionResult aP3_TopicDetectionResult ;
	}

}
