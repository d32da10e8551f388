/*
 * Returns the token of the current session from getcurrentsession, or an empty string when that
 * call reports errors. On failure the errors are passed to gamsaverepositoryerror instead of being
 * returned, so callers see only the empty token.
 */
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Security.API;
using Jalnora.Security.API;
namespace GeneXus.Security.API {
   public class getcurrentsessiontoken : GeneXus.Procedure.GXProcedure
   {
      public getcurrentsessiontoken( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      public getcurrentsessiontoken( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( out string aP0_Token )
      {
         this.AV8Token = "" ;
         initialize();
         ExecutePrivate();
         aP0_Token=this.AV8Token;
      }

      /// <summary>
      /// Function-style form of execute that returns the token.
      /// </summary>
      public string executeUdp( )
      {
         execute(out aP0_Token);
         return AV8Token ;
      }

      public void executeSubmit( out string aP0_Token )
      {
         this.AV8Token = "" ;
         SubmitImpl();
         aP0_Token=this.AV8Token;
      }

      protected override void ExecutePrivate( )
      {
         // Reset needed because initialize sets the token to "*"; without it a failed lookup would
         // return "*" instead of an empty string.
         AV8Token = "";
         new getcurrentsession(context ).execute( out  AV10Session, out  AV9Errors) ;
         if ( AV9Errors.Count == 0 )
         {
            AV8Token = AV10Session.gxTpr_Token;
         }
         else
         {
            // Errors are saved through gamsaverepositoryerror, not returned.
            new gamsaverepositoryerror(context ).execute(  AV9Errors) ;
         }
         cleanup();
      }

      /// <summary>
      /// Connections are closed only when this procedure created its own context.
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
         AV8Token = "*";
         AV10Session = new SdtSessionSDT(context);
         AV9Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
      }

      private string AV8Token ;
      private SdtSessionSDT AV10Session ;
      private GXBaseCollection<SdtErrorSDT> AV9Errors ;
      private string aP0_Token ;
   }

}
