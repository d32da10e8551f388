/*
 * Resends a chatbot message when the analyze response's context carries a redirect, and otherwise
 * records whether the previous turn was a redirect. In the redirect branch it removes the
 * GXLastRedirect custom-context entry and calls sendmessage. Unless the redirect came from input,
 * it then merges the earlier GXResponse items into the new response and rebuilds the context's
 * output collection from them. In the other branch it parses the previous context JSON and appends
 * a GXLastRedirect entry holding that response's redirect flag as a string. The response and
 * message collection are ref parameters and are copied back to the caller after the run.
 */
using System;

using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs.chatbot.dialogflow
{
	public class performredirection : GXProcedure
	{
		/// <summary>
		/// Standalone entry point: it owns a new context and sets IsMain, so cleanup closes that
		/// context's connections when the run ends.
		/// </summary>
		public performredirection( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		/// <summary>
		/// Used when another procedure calls this one. It shares the caller's context and leaves
		/// IsMain false, so cleanup does not close the caller's connections.
		/// </summary>
		public performredirection( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_Instance ,
							 string aP1_Message ,
							 string aP2_Image ,
							 string aP3_PreviousContext ,
							 ref GeneXus.Programs.chatbot.message.SdtAnalyzeResponse aP4_AnalyzeResponse ,
							 ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP5_Messages )
		{
			this.AV12Instance = aP0_Instance;
			this.AV13Message = aP1_Message;
			this.AV10Image = aP2_Image;
			this.AV16PreviousContext = aP3_PreviousContext;
			this.AV8AnalyzeResponse = aP4_AnalyzeResponse;
			this.AV14Messages = aP5_Messages;
			// initialize has to run before ExecutePrivate because it creates the item, collection
			// and previous-response objects that the logic fills.
			initialize();
			ExecutePrivate();
			// Copying back is needed because ExecutePrivate can replace both objects: sendmessage
			// takes the response by ref and writes the messages through out.
			aP4_AnalyzeResponse=this.AV8AnalyzeResponse;
			aP5_Messages=this.AV14Messages;
		}

		public GXBaseCollection<GeneXus.Utils.SdtMessages_Message> executeUdp( string aP0_Instance ,
															string aP1_Message ,
															string aP2_Image ,
															string aP3_PreviousContext ,
															ref GeneXus.Programs.chatbot.message.SdtAnalyzeResponse aP4_AnalyzeResponse )
		{
			// Passes the aP5_Messages field as the ref argument and returns AV14Messages, which
			// holds whatever collection execute ended with.
			execute(aP0_Instance, aP1_Message, aP2_Image, aP3_PreviousContext, ref aP4_AnalyzeResponse, ref aP5_Messages);
			return AV14Messages ;
		}

		public void executeSubmit( string aP0_Instance ,
								   string aP1_Message ,
								   string aP2_Image ,
								   string aP3_PreviousContext ,
								   ref GeneXus.Programs.chatbot.message.SdtAnalyzeResponse aP4_AnalyzeResponse ,
								   ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP5_Messages )
		{
			this.AV12Instance = aP0_Instance;
			this.AV13Message = aP1_Message;
			this.AV10Image = aP2_Image;
			this.AV16PreviousContext = aP3_PreviousContext;
			this.AV8AnalyzeResponse = aP4_AnalyzeResponse;
			this.AV14Messages = aP5_Messages;
			// Runs through SubmitImpl instead of calling initialize and ExecutePrivate directly,
			// then copies back the same two values as execute.
			SubmitImpl();
			aP4_AnalyzeResponse=this.AV8AnalyzeResponse;
			aP5_Messages=this.AV14Messages;
		}

		protected override void ExecutePrivate( )
		{
			// Because of RTrim, a GXRedirect made only of spaces counts as blank and takes the
			// else branch.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8AnalyzeResponse.gxTpr_Context.gxTpr_Gxredirect)) )
			{
				/* Execute user subroutine: 'RESTOREGXLASTREDIRECT' */
				S111 ();
				// These three values are read before sendmessage, because sendmessage receives
				// AV8AnalyzeResponse by ref and may replace it.
				AV18RedirectFromInput = AV8AnalyzeResponse.gxTpr_Context.gxTpr_Gxredirectfrominput;
				AV17PreviousOutputMessage = AV8AnalyzeResponse.gxTpr_Gxoutput;
				AV21LastGxResponses = AV8AnalyzeResponse.gxTpr_Gxresponse;
				new GeneXus.Programs.chatbot.message.sendmessage(context ).execute(  AV12Instance,  AV13Message,  AV10Image, ref  AV8AnalyzeResponse, out  AV14Messages) ;
				if ( ! AV18RedirectFromInput )
				{
					// The collections are indexed from 1, so the loop runs from 1 up to Count
					// inclusive.
					AV24GXV2 = 1;
					while ( AV24GXV2 <= AV21LastGxResponses.Count )
					{
						GxResponse = ((GeneXus.Programs.chatbot.message.SdtAnalyzeResponse_GXResponseItem)AV21LastGxResponses.Item(AV24GXV2));
						// Adds each earlier response item to the new response's GXResponse list,
						// so the rebuild loop below sees both the old and the new items.
						AV8AnalyzeResponse.gxTpr_Gxresponse.Add(GxResponse, 1);
						AV24GXV2 = (int)(AV24GXV2+1);
					}
					// Cleared first so that the output collection ends with exactly one entry per
					// GXResponse item. For example, 2 earlier items plus 1 new item give 3 outputs
					// and no stale ones.
					AV8AnalyzeResponse.gxTpr_Context.gxTpr_Gxoutputcollection.Clear();
					AV25GXV3 = 1;
					while ( AV25GXV3 <= AV8AnalyzeResponse.gxTpr_Gxresponse.Count )
					{
						AV22ItGXResponse = ((GeneXus.Programs.chatbot.message.SdtAnalyzeResponse_GXResponseItem)AV8AnalyzeResponse.gxTpr_Gxresponse.Item(AV25GXV3));
						AV8AnalyzeResponse.gxTpr_Context.gxTpr_Gxoutputcollection.Add(AV22ItGXResponse.gxTpr_Gxoutput, 0);
						AV25GXV3 = (int)(AV25GXV3+1);
					}
				}
			}
			else
			{
				// Parses into the fresh object that initialize created, so nothing from an earlier
				// run carries over.
				AV15PreviousAnalyzeResponse.FromJSonString(AV16PreviousContext, null);
				AV19WasRedirect = ! String.IsNullOrEmpty(StringUtil.RTrim( AV15PreviousAnalyzeResponse.gxTpr_Context.gxTpr_Gxredirect));
				AV9CustomProperty = new GeneXus.Programs.chatbot.message.SdtAnalyzeResponse_CustomContextItem(context);
				AV9CustomProperty.gxTpr_Key = "GXLastRedirect";
				AV9CustomProperty.gxTpr_Value = StringUtil.BoolToStr( AV19WasRedirect);
				AV8AnalyzeResponse.gxTpr_Customcontext.Add(AV9CustomProperty, 0);
			}
			cleanup();
		}

		/// <summary>
		/// Scans the whole custom-context list and keeps the IndexOf position of the last entry
		/// whose key is exactly GXLastRedirect, then removes the item at that position. If there
		/// are duplicates, only the last match is removed.
		/// </summary>
		protected void S111( )
		{
			/* 'RESTOREGXLASTREDIRECT' Routine */
			AV11Index = 0;
			AV23GXV1 = 1;
			while ( AV23GXV1 <= AV8AnalyzeResponse.gxTpr_Customcontext.Count )
			{
				AV9CustomProperty = ((GeneXus.Programs.chatbot.message.SdtAnalyzeResponse_CustomContextItem)AV8AnalyzeResponse.gxTpr_Customcontext.Item(AV23GXV1));
				if ( StringUtil.StrCmp(AV9CustomProperty.gxTpr_Key, "GXLastRedirect") == 0 )
				{
					AV11Index = (short)(AV8AnalyzeResponse.gxTpr_Customcontext.IndexOf(AV9CustomProperty));
				}
				AV23GXV1 = (int)(AV23GXV1+1);
			}
			AV8AnalyzeResponse.gxTpr_Customcontext.RemoveItem(AV11Index);
		}

		/// <summary>
		/// Cursors are always closed. Connections are closed only in standalone runs, and ExitApp
		/// runs last.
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

		public override void initialize( )
		{
			AV9CustomProperty = new GeneXus.Programs.chatbot.message.SdtAnalyzeResponse_CustomContextItem(context);
			AV17PreviousOutputMessage = "";
			AV21LastGxResponses = new GXBaseCollection<GeneXus.Programs.chatbot.message.SdtAnalyzeResponse_GXResponseItem>( context, "AnalyzeResponse.GXResponseItem", "Chatbot");
			GxResponse = new GeneXus.Programs.chatbot.message.SdtAnalyzeResponse_GXResponseItem(context);
			AV22ItGXResponse = new GeneXus.Programs.chatbot.message.SdtAnalyzeResponse_GXResponseItem(context);
			AV15PreviousAnalyzeResponse = new GeneXus.Programs.chatbot.message.SdtAnalyzeResponse(context);
		}

		private short AV11Index ;
		private int AV23GXV1 ;
		private int AV24GXV2 ;
		private int AV25GXV3 ;
		private bool AV18RedirectFromInput ;
		private bool AV19WasRedirect ;
		private string AV16PreviousContext ;
		private string AV12Instance ;
		private string AV13Message ;
		private string AV17PreviousOutputMessage ;
		private string AV10Image ;
		private GeneXus.Programs.chatbot.message.SdtAnalyzeResponse AV8AnalyzeResponse ;
		private GeneXus.Programs.chatbot.message.SdtAnalyzeResponse aP4_AnalyzeResponse ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV14Messages ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP5_Messages ;
		private GeneXus.Programs.chatbot.message.SdtAnalyzeResponse_CustomContextItem AV9CustomProperty ;
		private GXBaseCollection<GeneXus.Programs.chatbot.message.SdtAnalyzeResponse_GXResponseItem> AV21LastGxResponses ;
		private GeneXus.Programs.chatbot.message.SdtAnalyzeResponse_GXResponseItem GxResponse ;
		private GeneXus.Programs.chatbot.message.SdtAnalyzeResponse_GXResponseItem AV22ItGXResponse ;
		private GeneXus.Programs.chatbot.message.SdtAnalyzeResponse AV15PreviousAnalyzeResponse ;
	}

}
