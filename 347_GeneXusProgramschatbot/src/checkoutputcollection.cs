/*
 * Removes every GXResponse item whose output is empty or only whitespace from an AnalyzeResponse
 * passed by reference, then hands the shortened response back to the caller. ExecutePrivate makes
 * two passes. The first pass records the position of each blank item. The second pass deletes
 * those positions, starting from the last one recorded, and then cleanup releases cursors.
 */
using System;
using GeneXus.Application;
using GeneXus.Core.genexus.common;
using GeneXus.Core.genexus.security;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Programs.chatbot.message;
using GeneXus.Utils;
using GeneXus.Web.Security;
namespace GeneXus.Programs.chatbot {
	public class checkoutputcollection : GXProcedure
   {
      /// <summary>
      /// Standalone entry point: it builds its own context and loads the data stores. Setting
      /// IsMain makes cleanup close that context's connections.
      /// </summary>
      public checkoutputcollection( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      /// <summary>
      /// Used when another procedure calls this one: it shares the caller's context, and because
      /// IsMain is false, cleanup leaves the connections open.
      /// </summary>
      public checkoutputcollection( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( ref SdtAnalyzeResponse aP0_AnalyzeResponse )
      {
         this.AV8AnalyzeResponse = aP0_AnalyzeResponse;
         initialize();
         ExecutePrivate();
         aP0_AnalyzeResponse=this.AV8AnalyzeResponse;
      }

      public SdtAnalyzeResponse executeUdp( )
      {
         execute(ref aP0_AnalyzeResponse);
         return AV8AnalyzeResponse ;
      }

      public void executeSubmit( ref SdtAnalyzeResponse aP0_AnalyzeResponse )
      {
         this.AV8AnalyzeResponse = aP0_AnalyzeResponse;
         SubmitImpl();
         aP0_AnalyzeResponse=this.AV8AnalyzeResponse;
      }

		protected override void ExecutePrivate( )
		{
         AV13GXV1 = 1;
         while ( AV13GXV1 <= AV8AnalyzeResponse.gxTpr_Gxresponse.Count )
         {
            AV10GXResponse = ((SdtAnalyzeResponse_GXResponseItem)AV8AnalyzeResponse.gxTpr_Gxresponse.Item(AV13GXV1));
            // Trim makes an output made only of spaces count as empty as well.
            if ( StringUtil.StrCmp(StringUtil.Trim( AV10GXResponse.gxTpr_Gxoutput), "") == 0 )
            {
               // The position found here is the one RemoveItem receives in the second pass.
               AV12Index = (short)(AV8AnalyzeResponse.gxTpr_Gxresponse.IndexOf(AV10GXResponse));
               AV11EmptyIndexCollection.Add(AV12Index, 0);
            }
            AV13GXV1 = (int)(AV13GXV1+1);
         }
         AV14GXV2 = AV11EmptyIndexCollection.Count;
         // Walking the recorded positions from last to first removes higher positions before lower
         // ones, so a removal never shifts a position still waiting to be removed. For example,
         // with blank items at positions 2 and 4 out of 4, item 4 goes first, then item 2.
         while ( AV14GXV2 >= 1 )
         {
            AV9EmptyIndex = (short)(AV11EmptyIndexCollection.GetNumeric(AV14GXV2));
            AV8AnalyzeResponse.gxTpr_Gxresponse.RemoveItem(AV9EmptyIndex);
            AV14GXV2 = (int)(AV14GXV2-1);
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
         AV10GXResponse = new SdtAnalyzeResponse_GXResponseItem(context);
         AV11EmptyIndexCollection = new GxSimpleCollection<short>();
		}

      private short AV12Index ;
      private short AV9EmptyIndex ;
      private int AV13GXV1 ;
      private int AV14GXV2 ;
      private SdtAnalyzeResponse AV8AnalyzeResponse ;
      private SdtAnalyzeResponse aP0_AnalyzeResponse ;
      private SdtAnalyzeResponse_GXResponseItem AV10GXResponse ;
      private GxSimpleCollection<short> AV11EmptyIndexCollection ;
   }

}
