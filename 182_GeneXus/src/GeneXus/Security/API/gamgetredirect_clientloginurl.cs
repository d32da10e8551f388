/*
 * Reads the client-login redirect URL that a web caller sent in a request header. ExecutePrivate
 * first asks gamiswebapplication whether the current application is a web one and reads the header
 * only in that case. Otherwise the result stays the empty string that the entry point and
 * initialize set.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http.Server;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Security.API
{
   public class gamgetredirect_clientloginurl : GXProcedure
   {
      public gamgetredirect_clientloginurl( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores(context);
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      public gamgetredirect_clientloginurl( IGxContext context )
      {
         // Nested use shares the caller's context, and cleanup then leaves its connections open.
         this.context = context;
         IsMain = false;
      }

      public void execute( out string aP0_redirect_clientURL )
      {
         this.AV9redirect_clientURL = "" ;
         initialize();
         ExecutePrivate();
         aP0_redirect_clientURL=this.AV9redirect_clientURL;
      }

      public string executeUdp( )
      {
         execute(out aP0_redirect_clientURL);
         return AV9redirect_clientURL ;
      }

      public void executeSubmit( out string aP0_redirect_clientURL )
      {
         this.AV9redirect_clientURL = "" ;
         SubmitImpl();
         aP0_redirect_clientURL=this.AV9redirect_clientURL;
      }

      protected override void ExecutePrivate( )
      {
         if ( new  gamiswebapplication(context).executeUdp( ) )
         {
            // The header name is not a literal; it comes from context.GetMessage for the key
            // redirect_clientloginurl.
            AV9redirect_clientURL = AV8HttpRequest.GetHeader( context.GetMessage( "redirect_clientloginurl", ""));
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
         AV9redirect_clientURL = "";
         // A GxHttpRequest bound to the context gives access to the current request's headers.
         AV8HttpRequest = new GxHttpRequest( context);
      }

      private string AV9redirect_clientURL ;
      private GxHttpRequest AV8HttpRequest ;
      private string aP0_redirect_clientURL ;
   }
}
