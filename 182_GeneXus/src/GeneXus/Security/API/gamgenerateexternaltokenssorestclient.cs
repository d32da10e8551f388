/*
 * Returns the given external token unchanged when it is recognised as an SSO REST token, and an
 * empty string otherwise. ExecutePrivate skips blank tokens and passes the rest to
 * gamspecialtokenisssorest in the same context. The output is chosen from that call's final
 * boolean result. execute hands the result back through an out parameter, and executeUdp returns
 * it directly.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Message;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
   public class gamgenerateexternaltokenssorestclient : GXProcedure
   {
      public gamgenerateexternaltokenssorestclient( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         // With IsMain true, cleanup closes the connections of the context this constructor
         // created itself.
         IsMain = true ;
         context.SetDefaultTheme("Modern", false);
      }

      public gamgenerateexternaltokenssorestclient( IGxContext context )
      {
         this.context = context;
         // A shared caller context stays open afterwards, because cleanup closes connections only
         // for a main instance.
         IsMain = false ;
      }

      public void execute( SdtCacheRepository aP0_Cacherepository ,
                           string aP1_ExternalToken ,
                           out string aP2_TokenSSORestFull )
      {
         this.AV10Cacherepository = aP0_Cacherepository;
         this.AV11ExternalToken = aP1_ExternalToken;
         this.AV21TokenSSORestFull = "" ;
         initialize();
         ExecutePrivate();
         aP2_TokenSSORestFull=this.AV21TokenSSORestFull;
      }

      public string executeUdp( SdtCacheRepository aP0_Cacherepository ,
                                string aP1_ExternalToken )
      {
         execute(aP0_Cacherepository, aP1_ExternalToken, out aP2_TokenSSORestFull);
         return AV21TokenSSORestFull ;
      }

      public void executeSubmit( SdtCacheRepository aP0_Cacherepository ,
                                 string aP1_ExternalToken ,
                                 out string aP2_TokenSSORestFull )
      {
         this.AV10Cacherepository = aP0_Cacherepository;
         this.AV11ExternalToken = aP1_ExternalToken;
         this.AV21TokenSSORestFull = "" ;
         SubmitImpl();
         aP2_TokenSSORestFull=this.AV21TokenSSORestFull;
      }

      protected override void ExecutePrivate( )
      {
         // The output is reset first, so every path that does not match leaves it empty.
         AV21TokenSSORestFull = "";
         // RTrim makes an all-space token count as blank. For example, "   " trims to empty, the
         // recognizer is not called, and the result is empty.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV11ExternalToken)) )
         {
            GXt_boolean1 = AV16isSSORest;
            // The recognizer receives this procedure's context. Its extra outputs land in the
            // fields prepared by initialize, and its boolean result arrives through the
            // GXt_boolean1 temporary.
            new gamspecialtokenisssorest(context ).execute( AV11ExternalToken, out  AV20ServerToken, out  AV15TokenSSORest, out  AV19GAMArraySpecialToken, out  GXt_boolean1) ;
            AV16isSSORest = GXt_boolean1;
            if ( AV16isSSORest )
            {
               // The full token is returned exactly as given, not any of the parts the recognizer
               // produced.
               AV21TokenSSORestFull = AV11ExternalToken;
            }
         }
         cleanup();
      }

      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV21TokenSSORestFull = "";
         AV20ServerToken = "";
         AV15TokenSSORest = "";
         // Starts the special-token collection empty before the recognizer fills it.
         AV19GAMArraySpecialToken = new GxSimpleCollection<string>();
      }

      private string AV20ServerToken ;
      private bool AV16isSSORest ;
      private bool GXt_boolean1 ;
      private string AV11ExternalToken ;
      private string AV21TokenSSORestFull ;
      private string AV15TokenSSORest ;
      private SdtCacheRepository AV10Cacherepository ;
      private GxSimpleCollection<string> AV19GAMArraySpecialToken ;
      private string aP2_TokenSSORestFull ;
   }

}
