/*
 * Reads the GAM session stored in the current web session under the key "GAMSession" and returns
 * it as a SdtSessionSDT. execute and executeSubmit each start from a fresh session object.
 * ExecutePrivate fills that object from the stored JSON only when the text is not blank, so a
 * missing or blank entry yields an empty session object rather than an error.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Services;
using GeneXus.Utils;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
   public class gamreadwebsessionsession : GXProcedure
   {
      /// <summary>
      /// Standalone entry point: it builds its own context and sets IsMain, so cleanup also closes
      /// that context's connections.
      /// </summary>
      public gamreadwebsessionsession( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Nested call: it shares the caller's context and leaves that context's connections open at
      /// cleanup.
      /// </summary>
      public gamreadwebsessionsession( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( out SdtSessionSDT aP0_Session )
      {
         this.AV9Session = new SdtSessionSDT(context) ;
         initialize();
         ExecutePrivate();
         aP0_Session=this.AV9Session;
      }

      public SdtSessionSDT executeUdp( )
      {
         execute(out aP0_Session);
         return AV9Session ;
      }

      public void executeSubmit( out SdtSessionSDT aP0_Session )
      {
         this.AV9Session = new SdtSessionSDT(context) ;
         SubmitImpl();
         aP0_Session=this.AV9Session;
      }

      protected override void ExecutePrivate( )
      {
         AV8String = AV10WebSession.Get("GAMSession");
         // Text made only of spaces counts as blank, because it is right-trimmed before the check.
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV8String)) ) )
         {
            AV9Session.FromJSonString(AV8String, null);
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
         AV9Session = new SdtSessionSDT(context);
         AV8String = "";
         AV10WebSession = context.GetSession();
      }

      private string AV8String ;
      private IGxSession AV10WebSession ;
      private SdtSessionSDT AV9Session ;
      private SdtSessionSDT aP0_Session ;
   }

}
