/*
 * Returns the redirect URL scheme for the current request. When gamiswebapplication reports a web
 * application, it reads a request header whose name is obtained through context.GetMessage. If
 * that gives nothing usable, it falls back to "gxgam"; execute, executeUdp and executeSubmit all
 * hand back that same field.
 */
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http.Server;

namespace GeneXus.Security.API
{
   /// <summary>
   /// gamgetredirect_urlscheme
   /// </summary>
   public class gamgetredirect_urlscheme : GXProcedure
   {
      public gamgetredirect_urlscheme( )
      {
         // This constructor creates its own context and sets IsMain, so cleanup also closes that
         // context's connections; the context-taking constructor leaves them open for the caller.
         context = (IGxContext)(new GxContext());
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      public gamgetredirect_urlscheme( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( out string aP0_redirect_urlscheme )
      {
         this.AV9redirect_urlscheme = "" ;
         initialize();
         ExecutePrivate();
         aP0_redirect_urlscheme=this.AV9redirect_urlscheme;
      }

      public string executeUdp( )
      {
         // The out argument goes into a scratch field; the value actually returned is the
         // procedure's own result field.
         execute(out aP0_redirect_urlscheme);
         return AV9redirect_urlscheme ;
      }

      public void executeSubmit( out string aP0_redirect_urlscheme )
      {
         this.AV9redirect_urlscheme = "" ;
         SubmitImpl();
         aP0_redirect_urlscheme=this.AV9redirect_urlscheme;
      }

      protected override void ExecutePrivate( )
      {
         if ( new gamiswebapplication(context).executeUdp( ) )
         {
            // The header name is not used literally but passed through context.GetMessage first.
            AV9redirect_urlscheme = AV8HttpRequest.GetHeader( context.GetMessage( "redirect_urlscheme", ""));
         }
         // RTrim makes a header holding only spaces count as empty, so "   " becomes "gxgam". A
         // non-web application gets the fallback too, because the field is still the "" set by
         // execute and initialize.
         if ( string.IsNullOrEmpty(StringUtil.RTrim( AV9redirect_urlscheme)) )
         {
            AV9redirect_urlscheme = "gxgam";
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
         AV9redirect_urlscheme = "";
         // The request object must exist before ExecutePrivate reads a header, which is why
         // execute calls initialize first.
         AV8HttpRequest = new GxHttpRequest( context);
      }

      private string AV9redirect_urlscheme ;
      private GxHttpRequest AV8HttpRequest ;
      private string aP0_redirect_urlscheme ;
   }

}
