/*
 * Copies the output of the last GXResponse item into the response's top-level GXOutput. If the
 * GXResponse list is empty, GXOutput keeps the value it already had.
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
	public class setgxoutput : GXProcedure
   {
      public setgxoutput( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      public setgxoutput( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// The response is taken from the ref argument, updated, and handed back after
      /// ExecutePrivate.
      /// </summary>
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
         if ( AV8AnalyzeResponse.gxTpr_Gxresponse.Count > 0 )
         {
            // Positions start at 1, so Item(Count) is the last item; with three items, item 3's
            // output is copied.
            AV8AnalyzeResponse.gxTpr_Gxoutput = ((SdtAnalyzeResponse_GXResponseItem)AV8AnalyzeResponse.gxTpr_Gxresponse.Item(AV8AnalyzeResponse.gxTpr_Gxresponse.Count)).gxTpr_Gxoutput;
         }
         cleanup();
		}

		/// <summary>
		/// Connections are closed only for a standalone instance that owns its context.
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
		}

      private SdtAnalyzeResponse AV8AnalyzeResponse ;
      private SdtAnalyzeResponse aP0_AnalyzeResponse ;
   }

}
