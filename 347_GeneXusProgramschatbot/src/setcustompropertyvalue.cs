/*
 * Sets a key's value in a response's custom context list, either updating existing items or adding
 * a new one, and hands the response back through a ref parameter. The scan does not stop at a
 * match, so every item with the key gets the new value, and a flag records whether any match
 * occurred. A fresh item with the key and value is added only when no match occurred, so one call
 * adds at most one item.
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
	public class setcustompropertyvalue : GXProcedure {
		public setcustompropertyvalue( )
		{
			context = new GeneXus.Application.GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		public setcustompropertyvalue( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_Key ,
                           string aP1_Value ,
                           ref GeneXus.Programs.chatbot.message.SdtAnalyzeResponse aP2_AnalyzeResponse )
		{
			this.AV10Key = aP0_Key;
			this.AV11Value = aP1_Value;
			this.AV8AnalyzeResponse = aP2_AnalyzeResponse;
			initialize();
			ExecutePrivate( );
			aP2_AnalyzeResponse=this.AV8AnalyzeResponse;
		}

		public GeneXus.Programs.chatbot.message.SdtAnalyzeResponse executeUdp( string aP0_Key ,
                                                                             string aP1_Value )
		{
			execute(aP0_Key, aP1_Value, ref aP2_AnalyzeResponse);
			return AV8AnalyzeResponse ;
		}

		public void executeSubmit( string aP0_Key ,
                                 string aP1_Value ,
                                 ref GeneXus.Programs.chatbot.message.SdtAnalyzeResponse aP2_AnalyzeResponse )
		{
			this.AV10Key = aP0_Key;
			this.AV11Value = aP1_Value;
			this.AV8AnalyzeResponse = aP2_AnalyzeResponse;
			SubmitImpl();
			aP2_AnalyzeResponse=this.AV8AnalyzeResponse;
		}

		protected override void ExecutePrivate( )
		{
			// The flag starts true and turns false on a match; after the loop it decides whether
			// the add step runs.
			AV12ShouldAdd = true;
			AV14GXV1 = 1;
			while ( AV14GXV1 <= AV8AnalyzeResponse.gxTpr_Customcontext.Count )
			{
				AV9CustomContextItem = ((GeneXus.Programs.chatbot.message.SdtAnalyzeResponse_CustomContextItem)AV8AnalyzeResponse.gxTpr_Customcontext.Item(AV14GXV1));
				// The key is compared with StrCmp. For example, with [a=1, b=2, a=3], setting a to
				// 9 gives [a=9, b=2, a=9] and adds nothing.
				if ( StringUtil.StrCmp(AV9CustomContextItem.gxTpr_Key, AV10Key) == 0 )
				{
					AV9CustomContextItem.gxTpr_Value = AV11Value;
					AV12ShouldAdd = false;
				}
				AV14GXV1 = (int)(AV14GXV1+1);
			}
			// With no match the flag stays true; for example, setting c to 5 on [a=1] adds c=5. An
			// empty list always takes this path.
			if ( AV12ShouldAdd )
			{
				// A new object is built here instead of reusing the one made in initialize, so
				// each added item is its own instance.
				AV13CustomContextItemToAdd = new GeneXus.Programs.chatbot.message.SdtAnalyzeResponse_CustomContextItem(context);
				AV13CustomContextItemToAdd.gxTpr_Key = AV10Key;
				AV13CustomContextItemToAdd.gxTpr_Value = AV11Value;
				AV8AnalyzeResponse.gxTpr_Customcontext.Add(AV13CustomContextItemToAdd, 0);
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
			AV9CustomContextItem = new GeneXus.Programs.chatbot.message.SdtAnalyzeResponse_CustomContextItem(context);
			AV13CustomContextItemToAdd = new GeneXus.Programs.chatbot.message.SdtAnalyzeResponse_CustomContextItem(context);
		}

		private int AV14GXV1 ;
		private bool AV12ShouldAdd ;
		private string AV10Key ;
		private string AV11Value ;
		private GeneXus.Programs.chatbot.message.SdtAnalyzeResponse AV8AnalyzeResponse ;
		private GeneXus.Programs.chatbot.message.SdtAnalyzeResponse aP2_AnalyzeResponse ;
		private GeneXus.Programs.chatbot.message.SdtAnalyzeResponse_CustomContextItem AV9CustomContextItem ;
		private GeneXus.Programs.chatbot.message.SdtAnalyzeResponse_CustomContextItem AV13CustomContextItemToAdd ;
	}

}
