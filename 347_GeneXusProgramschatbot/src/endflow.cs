/*
 * Ends a conversation flow by resetting the response's context through
 * initializemaincontextproperties. That procedure runs on this procedure's context and receives
 * the AnalyzeResponse by reference, so its changes reach the caller.
 */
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
	public class endflow : GXProcedure
   {
      public endflow( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      /// <summary>
      /// Shares the caller's context. Because IsMain is false, cleanup leaves the caller's
      /// connections open.
      /// </summary>
      public endflow( IGxContext context )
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
         // Passing the context shares connections with the nested procedure. AV8AnalyzeResponse
         // comes back with its built-in Context fields cleared and the values of reserved custom
         // context keys blanked.
         new initializemaincontextproperties(context ).execute( ref  AV8AnalyzeResponse) ;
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
		}

      private SdtAnalyzeResponse AV8AnalyzeResponse ;
      private SdtAnalyzeResponse aP0_AnalyzeResponse ;
   }

}
