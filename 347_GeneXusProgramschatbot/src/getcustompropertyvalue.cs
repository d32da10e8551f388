/*
 * Looks up one key in a response's custom context list and returns its value, or an empty string
 * when no item has that key. The scan walks the collection by 1-based position and stops at the
 * first item whose key matches, so with duplicate keys the earliest item wins. The procedure
 * assigns nothing into the response.
 */
using GeneXus.Application;
using GeneXus.Core.genexus.common;
using GeneXus.Core.genexus.common.configuration;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Programs.chatbot.message;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs.chatbot {
	public class getcustompropertyvalue : GXProcedure {
		public getcustompropertyvalue( )
		{
			context = new GeneXus.Application.GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		public getcustompropertyvalue( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( GeneXus.Programs.chatbot.message.SdtAnalyzeResponse aP0_AnalyzeResponse ,
                           string aP1_Key ,
                           out string aP2_Value )
		{
			this.AV8AnalyzeResponse = aP0_AnalyzeResponse;
			this.AV11Key = aP1_Key;
			// This empty default is what the caller gets back when the key is absent or the list
			// is empty.
			this.AV9Value = "" ;
			initialize();
			ExecutePrivate( );
			aP2_Value=this.AV9Value;
		}

		public string executeUdp( GeneXus.Programs.chatbot.message.SdtAnalyzeResponse aP0_AnalyzeResponse ,
                                string aP1_Key )
		{
			execute(aP0_AnalyzeResponse, aP1_Key, out aP2_Value);
			return AV9Value ;
		}

		public void executeSubmit( GeneXus.Programs.chatbot.message.SdtAnalyzeResponse aP0_AnalyzeResponse ,
                                 string aP1_Key ,
                                 out string aP2_Value )
		{
			this.AV8AnalyzeResponse = aP0_AnalyzeResponse;
			this.AV11Key = aP1_Key;
			this.AV9Value = "" ;
			SubmitImpl();
			aP2_Value=this.AV9Value;
		}

		protected override void ExecutePrivate( )
		{
			AV12GXV1 = 1;
			// Count is re-read on each pass, and positions run from 1 to Count to match the
			// collection's 1-based Item.
			while ( AV12GXV1 <= AV8AnalyzeResponse.gxTpr_Customcontext.Count )
			{
				AV10CustomContextProperty = ((GeneXus.Programs.chatbot.message.SdtAnalyzeResponse_CustomContextItem)AV8AnalyzeResponse.gxTpr_Customcontext.Item(AV12GXV1));
				// The keys are compared with StrCmp and no trimming. For example, keys ["lang",
				// "lang"] with values ["en", "fr"] return "en" for key "lang".
				if ( StringUtil.StrCmp(AV10CustomContextProperty.gxTpr_Key, AV11Key) == 0 )
				{
					AV9Value = AV10CustomContextProperty.gxTpr_Value;
					/* Exit For each command. Update data (if necessary), close cursors & exit. */
					if (true) break;
				}
				AV12GXV1 = (int)(AV12GXV1+1);
			}
			cleanup();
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
			AV9Value = "";
			AV10CustomContextProperty = new GeneXus.Programs.chatbot.message.SdtAnalyzeResponse_CustomContextItem(context);
		}

		/// <summary>
		/// Loop position within the custom context collection, starting at 1.
		/// </summary>
		private int AV12GXV1 ;
		private string AV11Key ;
		private GeneXus.Programs.chatbot.message.SdtAnalyzeResponse AV8AnalyzeResponse ;
		private string aP2_Value ;
		private string AV9Value ;
		private GeneXus.Programs.chatbot.message.SdtAnalyzeResponse_CustomContextItem AV10CustomContextProperty ;
	}

}
