/*
 * Deletes one item with a given key from a response's custom context list and returns the response
 * through a ref parameter. The loop scans every item without stopping, remembers the position of
 * the last match, and removes at most that one item after the scan. An absent key or an empty list
 * leaves the collection unchanged.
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
	public class removecustomproperty : GXProcedure {
		public removecustomproperty( )
		{
			context = new GeneXus.Application.GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		public removecustomproperty( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_Key ,
                           ref GeneXus.Programs.chatbot.message.SdtAnalyzeResponse aP1_AnalyzeResponse )
		{
			this.AV11Key = aP0_Key;
			this.AV8AnalyzeResponse = aP1_AnalyzeResponse;
			initialize();
			ExecutePrivate( );
			aP1_AnalyzeResponse=this.AV8AnalyzeResponse;
		}

		public GeneXus.Programs.chatbot.message.SdtAnalyzeResponse executeUdp( string aP0_Key )
		{
			execute(aP0_Key, ref aP1_AnalyzeResponse);
			return AV8AnalyzeResponse ;
		}

		public void executeSubmit( string aP0_Key ,
                                 ref GeneXus.Programs.chatbot.message.SdtAnalyzeResponse aP1_AnalyzeResponse )
		{
			this.AV11Key = aP0_Key;
			this.AV8AnalyzeResponse = aP1_AnalyzeResponse;
			SubmitImpl();
			aP1_AnalyzeResponse=this.AV8AnalyzeResponse;
		}

		protected override void ExecutePrivate( )
		{
			AV12RemoveIndex = 0;
			// AV10Index counts positions from 1 in step with the loop. AV12RemoveIndex stays 0
			// when nothing matches.
			AV10Index = 0;
			AV13GXV1 = 1;
			while ( AV13GXV1 <= AV8AnalyzeResponse.gxTpr_Customcontext.Count )
			{
				AV9CustomContextProperty = ((GeneXus.Programs.chatbot.message.SdtAnalyzeResponse_CustomContextItem)AV8AnalyzeResponse.gxTpr_Customcontext.Item(AV13GXV1));
				AV10Index = (short)(AV10Index+1);
				// There is no break, so a later match overwrites an earlier one. For example, keys
				// ["a", "b", "a"] with key "a" record 1, then 3, and only the third item is
				// removed.
				if ( StringUtil.StrCmp(AV9CustomContextProperty.gxTpr_Key, AV11Key) == 0 )
				{
					AV12RemoveIndex = AV10Index;
				}
				AV13GXV1 = (int)(AV13GXV1+1);
			}
			// Removal waits until the scan has ended, so the collection is not shortened while its
			// positions are still being walked. A value of 0 means no match was found.
			if ( AV12RemoveIndex > 0 )
			{
				AV8AnalyzeResponse.gxTpr_Customcontext.RemoveItem((int)(AV12RemoveIndex));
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
			AV9CustomContextProperty = new GeneXus.Programs.chatbot.message.SdtAnalyzeResponse_CustomContextItem(context);
		}

		private short AV12RemoveIndex ;
		private short AV10Index ;
		private int AV13GXV1 ;
		private string AV11Key ;
		private GeneXus.Programs.chatbot.message.SdtAnalyzeResponse AV8AnalyzeResponse ;
		private GeneXus.Programs.chatbot.message.SdtAnalyzeResponse aP1_AnalyzeResponse ;
		private GeneXus.Programs.chatbot.message.SdtAnalyzeResponse_CustomContextItem AV9CustomContextProperty ;
	}

}
