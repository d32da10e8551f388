/*
 * Prepares provider-specific data on an AnalyzeResponse. For the Dialogflow provider, it has
 * dialogflow.getsessionid fill in the response. For any other provider name, the response is
 * returned as it arrived.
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
	public class initializecustomdata : GXProcedure
   {
      public initializecustomdata( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      public initializecustomdata( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Provider selects the branch taken in ExecutePrivate. AnalyzeResponse is read and written
      /// back through the ref parameter.
      /// </summary>
      public void execute( string aP0_Provider ,
                           ref SdtAnalyzeResponse aP1_AnalyzeResponse )
      {
         this.AV9Provider = aP0_Provider;
         this.AV8AnalyzeResponse = aP1_AnalyzeResponse;
         initialize();
         ExecutePrivate();
         aP1_AnalyzeResponse=this.AV8AnalyzeResponse;
      }

      public SdtAnalyzeResponse executeUdp( string aP0_Provider )
      {
         execute(aP0_Provider, ref aP1_AnalyzeResponse);
         return AV8AnalyzeResponse ;
      }

      public void executeSubmit( string aP0_Provider ,
                                 ref SdtAnalyzeResponse aP1_AnalyzeResponse )
      {
         this.AV9Provider = aP0_Provider;
         this.AV8AnalyzeResponse = aP1_AnalyzeResponse;
         SubmitImpl();
         aP1_AnalyzeResponse=this.AV8AnalyzeResponse;
      }

		protected override void ExecutePrivate( )
		{
         // Only the exact string "Dialogflow" matches, so "Watson" or an empty provider skips the
         // call.
         if ( StringUtil.StrCmp(AV9Provider, "Dialogflow") == 0 )
         {
            // Runs on the shared context and receives the response by reference, so the caller
            // sees whatever getsessionid sets.
            new GeneXus.Programs.chatbot.dialogflow.getsessionid(context ).execute( ref  AV8AnalyzeResponse) ;
         }
         cleanup();
		}

		/// <summary>
		/// Connections are closed only when this instance owns its context.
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

      private string AV9Provider ;
      private SdtAnalyzeResponse AV8AnalyzeResponse ;
      private SdtAnalyzeResponse aP1_AnalyzeResponse ;
   }

}
