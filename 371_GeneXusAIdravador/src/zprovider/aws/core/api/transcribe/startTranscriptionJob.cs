/*
 * Starts an AWS Transcribe transcription job for a media file and returns either the parsed reply
 * or an error inside a SdtTranscribeResponse. execute copies the seven inputs into fields and
 * resets working state through initialize. ExecutePrivate then checks credentials, media URI,
 * media format and job name in that order, and the first failure ends the run with a coded,
 * localized error. When all checks pass, it builds a JSON body by placeholder substitution, adds
 * common and AWS authorization headers from helper procedures, and sends the request through
 * callapi. The reply is parsed, and a chain of fallbacks picks the error message on a non-200
 * status.
 */
using System;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Printer;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Secure;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using System.Xml.Serialization;
using SecurityAPICommons.Commons;
namespace GeneXus.AI.dravador.zprovider.aws.core.api.transcribe
{
	public class starttranscriptionjob : GXProcedure
	{
		/// <summary>
		/// Used when the procedure runs on its own: it creates its own context, loads data stores
		/// and sets IsMain, which makes cleanup close that context's connections.
		/// </summary>
		public starttranscriptionjob( )
		{
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		/// <summary>
		/// Used when the procedure is called with a shared context; IsMain is false, so cleanup
		/// leaves that context's connections open.
		/// </summary>
		public starttranscriptionjob( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// The fields are assigned before initialize runs. initialize then replaces the response
		/// created just above, so the object handed back is the one created there and filled by
		/// ExecutePrivate.
		/// </summary>
		public void execute( string aP0_mediaFileUri ,
		                     string aP1_mediaFileFormat ,
		                     string aP2_languageCode ,
		                     string aP3_jobName ,
		                     string aP4_region ,
		                     string aP5_accessKey ,
		                     string aP6_secretKey ,
		                     out SdtTranscribeResponse aP7_TranscribeResponse )
		{
			this.AV18mediaFileUri = aP0_mediaFileUri;
			this.AV16mediaFileFormat = aP1_mediaFileFormat;
			this.AV14languageCode = aP2_languageCode;
			this.AV13jobName = aP3_jobName;
			this.AV21region = aP4_region;
			this.AV8accessKey = aP5_accessKey;
			this.AV24secretKey = aP6_secretKey;
			this.AV25TranscribeResponse = new SdtTranscribeResponse(context) ;
			initialize();
			ExecutePrivate();
			aP7_TranscribeResponse=this.AV25TranscribeResponse;
		}

		public SdtTranscribeResponse executeUdp( string aP0_mediaFileUri ,
		                                         string aP1_mediaFileFormat ,
		                                         string aP2_languageCode ,
		                                         string aP3_jobName ,
		                                         string aP4_region ,
		                                         string aP5_accessKey ,
		                                         string aP6_secretKey )
		{
			execute(aP0_mediaFileUri, aP1_mediaFileFormat, aP2_languageCode, aP3_jobName, aP4_region, aP5_accessKey, aP6_secretKey, out aP7_TranscribeResponse);
			return AV25TranscribeResponse ;
		}

		public void executeSubmit( string aP0_mediaFileUri ,
		                           string aP1_mediaFileFormat ,
		                           string aP2_languageCode ,
		                           string aP3_jobName ,
		                           string aP4_region ,
		                           string aP5_accessKey ,
		                           string aP6_secretKey ,
		                           out SdtTranscribeResponse aP7_TranscribeResponse )
		{
			this.AV18mediaFileUri = aP0_mediaFileUri;
			this.AV16mediaFileFormat = aP1_mediaFileFormat;
			this.AV14languageCode = aP2_languageCode;
			this.AV13jobName = aP3_jobName;
			this.AV21region = aP4_region;
			this.AV8accessKey = aP5_accessKey;
			this.AV24secretKey = aP6_secretKey;
			this.AV25TranscribeResponse = new SdtTranscribeResponse(context) ;
			SubmitImpl();
			aP7_TranscribeResponse=this.AV25TranscribeResponse;
		}

		protected override void ExecutePrivate( )
		{
			// Catalog and Api are passed to commonheaders, and the whole request is passed to the
			// authorization helper, so these must be set before either call.
			AV22Request.gxTpr_Api = "StartTranscriptionJob";
			AV22Request.gxTpr_Catalog = "Transcribe";
			AV22Request.gxTpr_Provider = "AWS";
			// Both keys must be non-blank after trailing spaces are trimmed; if either is blank,
			// the error text is looked up by its code and localized.
			if(!(!String.IsNullOrEmpty(StringUtil.RTrim( AV8accessKey)) && !String.IsNullOrEmpty(StringUtil.RTrim( AV24secretKey))))
			{
				AV10Exception = "GXAI4000";
				AV25TranscribeResponse.gxTpr_Error.gxTpr_Code = AV10Exception;
				AV25TranscribeResponse.gxTpr_Error.gxTpr_Message = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context, AV10Exception), "");
				cleanup();
			}
			else
			{
				// The double negation reduces to this test: the URI is blank after trimming.
				if(!!String.IsNullOrEmpty(StringUtil.RTrim( AV18mediaFileUri)))
				{
					AV10Exception = "GXAI4018";
					AV25TranscribeResponse.gxTpr_Error.gxTpr_Code = AV10Exception;
					AV25TranscribeResponse.gxTpr_Error.gxTpr_Message = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context, AV10Exception), "");
					cleanup();
				}
				else
				{
					// The allowed formats are loaded from a JSON array. The check passes only when
					// the format is non-blank and IndexOf does not return 0, and on failure the
					// message lists the allowed array.
					AV17mediaFileFormats.FromJSonString("[\"mp3\",\"mp4\",\"wav\",\"flac\"]", null);
					if(!(!String.IsNullOrEmpty(StringUtil.RTrim( AV16mediaFileFormat)) && (AV17mediaFileFormats.IndexOf(AV16mediaFileFormat)!=0)))
					{
						AV10Exception = "GXAI4008";
						AV25TranscribeResponse.gxTpr_Error.gxTpr_Code = AV10Exception;
						AV25TranscribeResponse.gxTpr_Error.gxTpr_Message = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context, AV10Exception), "");
						AV25TranscribeResponse.gxTpr_Error.gxTpr_Message = AV25TranscribeResponse.gxTpr_Error.gxTpr_Message+". Expecting "+AV17mediaFileFormats.ToJSonString(false);
						cleanup();
					}
					else
					{
						// A blank job name fails this check; the "%1" in the looked-up message is
						// replaced by the literal text "&jobName".
						if(!!String.IsNullOrEmpty(StringUtil.RTrim( AV13jobName)))
						{
							AV10Exception = "GXAI4100";
							AV25TranscribeResponse.gxTpr_Error.gxTpr_Code = AV10Exception;
							AV25TranscribeResponse.gxTpr_Error.gxTpr_Message = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context, AV10Exception), "");
							AV25TranscribeResponse.gxTpr_Error.gxTpr_Message = StringUtil.StringReplace( AV25TranscribeResponse.gxTpr_Error.gxTpr_Message, "%1", "&jobName");
							cleanup();
						}
						else
						{
							// Region goes into the Parameters set and into commonheaders, which
							// returns the base header set that Content-Type is then added to.
							AV20Parameters.Set("region", AV21region);
							GXt_properties1 = AV12Headers;
							new GeneXus.AI.dravador.zprovider.aws.core.utils.commonheaders(context ).execute(  AV22Request.gxTpr_Catalog,  AV22Request.gxTpr_Api,  AV21region, out  GXt_properties1) ;
							AV12Headers = GXt_properties1;
							AV12Headers.Set("Content-Type", "application/x-amz-json-1.1; charset=UTF-8");
							// The body is appended piece by piece as a template whose
							// %-placeholders are replaced afterwards; with jobName "job1", the
							// last member becomes "TranscriptionJobName": "job1".
							AV22Request.gxTpr_Body = AV22Request.gxTpr_Body+"{";
							AV22Request.gxTpr_Body = AV22Request.gxTpr_Body+"   \"LanguageCode\": \"%languageCode\",";
							AV22Request.gxTpr_Body = AV22Request.gxTpr_Body+"   \"Media\": {";
							AV22Request.gxTpr_Body = AV22Request.gxTpr_Body+"      \"MediaFileUri\": \"%mediaFileUri\"";
							AV22Request.gxTpr_Body = AV22Request.gxTpr_Body+"   },";
							AV22Request.gxTpr_Body = AV22Request.gxTpr_Body+"   \"MediaFormat\": \"%mediaFileFormat\",";
							AV22Request.gxTpr_Body = AV22Request.gxTpr_Body+"   \"TranscriptionJobName\": \"%jobName\"";
							AV22Request.gxTpr_Body = AV22Request.gxTpr_Body+"}";
							AV22Request.gxTpr_Body = StringUtil.StringReplace( AV22Request.gxTpr_Body, "%languageCode", AV14languageCode);
							AV22Request.gxTpr_Body = StringUtil.StringReplace( AV22Request.gxTpr_Body, "%mediaFileUri", AV18mediaFileUri);
							AV22Request.gxTpr_Body = StringUtil.StringReplace( AV22Request.gxTpr_Body, "%mediaFileFormat", AV16mediaFileFormat);
							AV22Request.gxTpr_Body = StringUtil.StringReplace( AV22Request.gxTpr_Body, "%jobName", AV13jobName);
							AV22Request.gxTpr_Parameters = AV20Parameters.ToJSonString();
							AV22Request.gxTpr_Headers = AV12Headers.ToJSonString();
							AV22Request.gxTpr_Forms = AV11Forms.ToJSonString();
							AV22Request.gxTpr_Localfiles = AV15LocalFiles.ToJSonString();
							// The authorization helper receives the finished request, so the body
							// and headers must be complete before this call; it returns messages
							// along with the header value.
							GXt_char2 = AV9AwsAuthHeader;
							new GeneXus.AI.dravador.zprovider.aws.core.utils.awsauthorizationheader(context ).execute(  AV8accessKey,  AV24secretKey,  AV21region,  AV22Request, out  AV19Messages, out  GXt_char2) ;
							AV9AwsAuthHeader = GXt_char2;
							// Any message from the helper stops the call, and the Id and
							// Description of Item(1) become the error code and message.
							if(AV19Messages.Count>0)
							{
								AV25TranscribeResponse.gxTpr_Error.gxTpr_Code = ((GeneXus.Utils.SdtMessages_Message)AV19Messages.Item(1)).gxTpr_Id;
								AV25TranscribeResponse.gxTpr_Error.gxTpr_Message = ((GeneXus.Utils.SdtMessages_Message)AV19Messages.Item(1)).gxTpr_Description;
								cleanup();
							}
							else
							{
								// Headers was serialized before Authorization existed, so it is
								// serialized again to put the new header into the request that
								// callapi sends.
								AV12Headers.Set("Authorization", AV9AwsAuthHeader);
								AV22Request.gxTpr_Headers = AV12Headers.ToJSonString();
								GXt_SdtResponse3 = AV23Response;
								new GeneXus.AI.dravador.zcommon.http.callapi(context ).execute(  AV22Request, out  GXt_SdtResponse3) ;
								AV23Response = GXt_SdtResponse3;
								// The payload is parsed into the whole response whatever the
								// status, so on failure any TranscriptionJob fields it holds are
								// available to the fallbacks below.
								AV25TranscribeResponse.FromJSonString(AV23Response.gxTpr_Payload, null);
								if(AV23Response.gxTpr_Status==200)
								{
									cleanup();
								}
								else
								{
									// The error message is chosen in this order: the payload's own
									// message, then the job's FailureReason, then the HTTP status
									// as code with the status description, then the raw payload.
									// For example, a 400 reply with no message, no failure reason
									// and an empty description ends with code "400" and the
									// payload text as the message.
									AV25TranscribeResponse.gxTpr_Error.FromJSonString(AV23Response.gxTpr_Payload, null);
									if(!String.IsNullOrEmpty(StringUtil.RTrim( AV25TranscribeResponse.gxTpr_Error.gxTpr_Message)))
									{
										cleanup();
									}
									else
									{
										AV25TranscribeResponse.gxTpr_Error.gxTpr_Message = AV25TranscribeResponse.gxTpr_Transcriptionjob.gxTpr_Failurereason;
										if(!String.IsNullOrEmpty(StringUtil.RTrim( AV25TranscribeResponse.gxTpr_Error.gxTpr_Message)))
										{
											cleanup();
										}
										else
										{
											AV25TranscribeResponse.gxTpr_Error.gxTpr_Code = StringUtil.Trim( StringUtil.Str( (decimal)(AV23Response.gxTpr_Status), 8, 0));
											AV25TranscribeResponse.gxTpr_Error.gxTpr_Message = AV23Response.gxTpr_Description;
											if(!String.IsNullOrEmpty(StringUtil.RTrim( AV25TranscribeResponse.gxTpr_Error.gxTpr_Message)))
											{
												cleanup();
											}
											else
											{
												AV25TranscribeResponse.gxTpr_Error.gxTpr_Message = AV23Response.gxTpr_Payload;
												cleanup();
											}
										}
									}
								}
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Every branch of ExecutePrivate ends here: cursors are closed, connections are closed
		/// only for a context this procedure created, then ExitApp is called.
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
		/// Gives each working variable a fresh value; because the body is built by appending to
		/// gxTpr_Body, a new request here keeps text from an earlier run from piling up.
		/// </summary>
		public override void initialize( )
		{
			AV25TranscribeResponse = new SdtTranscribeResponse(context);
			AV22Request = new GeneXus.AI.dravador.zcommon.http.SdtRequest(context);
			AV10Exception = "";
			AV17mediaFileFormats = new GxSimpleCollection<string>();
			AV20Parameters = new PrireNor();
			AV12Headers = new PrireNor();
			GXt_properties1 = new PrireNor();
			AV11Forms = new PrireNor();
			AV15LocalFiles = new PrireNor();
			AV9AwsAuthHeader = "";
			GXt_char2 = "";
			AV19Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
			AV23Response = new GeneXus.AI.dravador.zcommon.http.SdtResponse(context);
			GXt_SdtResponse3 = new GeneXus.AI.dravador.zcommon.http.SdtResponse(context);
		}

		/// <summary>
		/// GXt_ fields are temporaries that receive out values from the helper procedures before
		/// those values are copied into the AV fields.
		/// </summary>
		private string GXt_char2 ;
		private string AV18mediaFileUri ;
		private string AV16mediaFileFormat ;
		private string AV14languageCode ;
		private string AV13jobName ;
		private string AV21region ;
		private string AV8accessKey ;
		private string AV24secretKey ;
		private string AV10Exception ;
		private string AV9AwsAuthHeader ;
		private PrireNor AV11Forms ;
		private PrireNor AV15LocalFiles ;
		private PrireNor AV20Parameters ;
		private PrireNor AV12Headers ;
		private PrireNor GXt_properties1 ;
		private SdtTranscribeResponse AV25TranscribeResponse ;
		private GeneXus.AI.dravador.zcommon.http.SdtRequest AV22Request ;
		private GxSimpleCollection<string> AV17mediaFileFormats ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV19Messages ;
		private GeneXus.AI.dravador.zcommon.http.SdtResponse AV23Response ;
		private GeneXus.AI.dravador.zcommon.http.SdtResponse GXt_SdtResponse3 ;
		private SdtTranscribeResponse aP7_TranscribeResponse ;
	}

}
