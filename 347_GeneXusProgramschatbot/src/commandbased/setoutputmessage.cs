/*
 * Turns a response template into the final output of an analyze response and updates its list of
 * GX responses. For a non-blank message, ExecutePrivate fills placeholders from the response
 * context, stores the text as Gxoutput and adds a response item. For a blank message it clears the
 * output and keeps a response item only when that item carries an image or a geopoint. S111 copies
 * that image or geopoint from the context into the response item, and the result is logged as JSON
 * before cleanup.
 */
using GeneXus.Application;
using GeneXus.Core.genexus.common;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs.chatbot.commandbased {
	public class setoutputmessage : GXProcedure
	{
		public setoutputmessage( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		public setoutputmessage( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( bool aP0_IsFromRedirection ,
                           ref string aP1_ResponseMessage ,
                           ref GeneXus.Programs.chatbot.message.SdtAnalyzeResponse aP2_AnalyzeResponse )
		{
			this.AV11IsFromRedirection = aP0_IsFromRedirection;
			this.AV12ResponseMessage = aP1_ResponseMessage;
			this.AV8AnalyzeResponse = aP2_AnalyzeResponse;
			initialize();
			ExecutePrivate();
			aP1_ResponseMessage=this.AV12ResponseMessage;
			aP2_AnalyzeResponse=this.AV8AnalyzeResponse;
		}

		public GeneXus.Programs.chatbot.message.SdtAnalyzeResponse executeUdp( bool aP0_IsFromRedirection ,
                                                                               ref string aP1_ResponseMessage )
		{
			execute(aP0_IsFromRedirection, ref aP1_ResponseMessage, ref aP2_AnalyzeResponse);
			return AV8AnalyzeResponse ;
		}

		public void executeSubmit( bool aP0_IsFromRedirection ,
                                   ref string aP1_ResponseMessage ,
                                   ref GeneXus.Programs.chatbot.message.SdtAnalyzeResponse aP2_AnalyzeResponse )
		{
			this.AV11IsFromRedirection = aP0_IsFromRedirection;
			this.AV12ResponseMessage = aP1_ResponseMessage;
			this.AV8AnalyzeResponse = aP2_AnalyzeResponse;
			SubmitImpl();
			aP1_ResponseMessage=this.AV12ResponseMessage;
			aP2_AnalyzeResponse=this.AV8AnalyzeResponse;
		}

		protected override void ExecutePrivate( )
		{
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12ResponseMessage)) )
			{
				// "&GXUserInput" is replaced first, then each keyed custom context value. For
				// example, "Hi &Name, you said &GXUserInput" with input "hello" and Name = "Ana"
				// becomes "Hi Ana, you said hello".
				AV12ResponseMessage = StringUtil.StringReplace( AV12ResponseMessage, "&GXUserInput", AV8AnalyzeResponse.gxTpr_Context.gxTpr_Gxinput);
				AV13GXV1 = 1;
				while ( AV13GXV1 <= AV8AnalyzeResponse.gxTpr_Customcontext.Count )
				{
					AV9CustomContextProperty = (GeneXus.Programs.chatbot.message.SdtAnalyzeResponse_CustomContextItem)((GeneXus.Programs.chatbot.message.SdtAnalyzeResponse_CustomContextItem)AV8AnalyzeResponse.gxTpr_Customcontext.Item(AV13GXV1));
					// Keys are applied in collection order. With "City" before "CityCode", the
					// text "&CityCode" becomes the City value followed by "Code".
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9CustomContextProperty.gxTpr_Key)) )
					{
						AV12ResponseMessage = StringUtil.StringReplace( AV12ResponseMessage, "&" + AV9CustomContextProperty.gxTpr_Key, AV9CustomContextProperty.gxTpr_Value);
					}
					AV13GXV1 = (int)(AV13GXV1+1);
				}
				// The C# literal "\\n" is a backslash followed by n, so escaped line breaks
				// written into the template become real newlines.
				AV12ResponseMessage = StringUtil.StringReplace( AV12ResponseMessage, "\\n", StringUtil.NewLine());
				AV8AnalyzeResponse.gxTpr_Gxoutput = AV12ResponseMessage;
				// A reply that follows a redirection keeps the responses already in the list and
				// adds to them. Any other reply starts the list afresh.
				if ( ! AV11IsFromRedirection )
				{
					AV8AnalyzeResponse.gxTpr_Gxresponse.Clear();
				}
				AV10GXResponse.gxTpr_Gxoutput = AV12ResponseMessage;
				/* Execute user subroutine: S111 */
				S111 ();
				if ( returnInSub )
				{
					cleanup();
					return;
				}
				AV8AnalyzeResponse.gxTpr_Gxresponse.Add(AV10GXResponse, 0);
			}
			else
			{
				AV8AnalyzeResponse.gxTpr_Gxoutput = "";
				/* Execute user subroutine: S111 */
				S111 ();
				if ( returnInSub )
				{
					cleanup();
					return;
				}
				// With no text, the response list is cleared unless S111 found an image or a
				// geopoint. When one is found, the item is added without clearing the list first.
				if ( ! ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10GXResponse.gxTpr_Gxresponseimage)) || ! GeneXus.Utils.Geospatial.IsNullOrEmpty(AV10GXResponse.gxTpr_Gxresponsegeopoint)) )
				{
					AV8AnalyzeResponse.gxTpr_Gxresponse.Clear();
				}
				else
				{
					AV8AnalyzeResponse.gxTpr_Gxresponse.Add(AV10GXResponse, 0);
				}
			}
			new GeneXus.Core.genexus.common.SdtLog(context).debug( StringUtil.Format( "Send Message Response: %1", AV8AnalyzeResponse.ToJSonString(false, true), "", "", "", "", "", "", "", ""), "Chatbot Generator");
			cleanup();
		}

		protected void S111( )
		{
			/* 'ESTABLISH GXRESPONSE' Routine */
			returnInSub = false;
			// An image in the context takes precedence, and its _gxi companion is copied with it.
			// A geopoint is copied only when no image is set.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8AnalyzeResponse.gxTpr_Context.gxTpr_Gxresponseimage)) )
			{
				AV10GXResponse.gxTpr_Gxresponseimage = AV8AnalyzeResponse.gxTpr_Context.gxTpr_Gxresponseimage;
				AV10GXResponse.gxTpr_Gxresponseimage_gxi = AV8AnalyzeResponse.gxTpr_Context.gxTpr_Gxresponseimage_gxi;
			}
			else if ( ! GeneXus.Utils.Geospatial.IsNullOrEmpty(AV8AnalyzeResponse.gxTpr_Context.gxTpr_Gxresponsegeopoint) )
			{
				AV10GXResponse.gxTpr_Gxresponsegeopoint = AV8AnalyzeResponse.gxTpr_Context.gxTpr_Gxresponsegeopoint;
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
			AV9CustomContextProperty = new GeneXus.Programs.chatbot.message.SdtAnalyzeResponse_CustomContextItem(context);
			// AV10GXResponse is created afresh on each execute, so S111 always copies into an
			// empty item.
			AV10GXResponse = new GeneXus.Programs.chatbot.message.SdtAnalyzeResponse_GXResponseItem(context);
		}

		private int AV13GXV1 ;
		private bool AV11IsFromRedirection ;
		private bool returnInSub ;
		private string AV12ResponseMessage ;
		private string aP1_ResponseMessage ;
		private GeneXus.Programs.chatbot.message.SdtAnalyzeResponse AV8AnalyzeResponse ;
		private GeneXus.Programs.chatbot.message.SdtAnalyzeResponse aP2_AnalyzeResponse ;
		private GeneXus.Programs.chatbot.message.SdtAnalyzeResponse_CustomContextItem AV9CustomContextProperty ;
		private GeneXus.Programs.chatbot.message.SdtAnalyzeResponse_GXResponseItem AV10GXResponse ;
	}

}
