/*
 * Normalises an authentication type name into the exact casing used by the domain values. The name
 * is matched case-insensitively against a fixed set of eight names, and any other name falls back
 * to GAMLocal. The result comes back through the out parameter of execute or as the return value
 * of executeUdp, while executeSubmit runs the same mapping on a thread-pool instance.
 * executePrivate holds the whole mapping and then calls cleanup.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Transactions;
using GeneXus.Utils;
using GeneXus.Web.Security;
namespace Jalnora.Security.API
{
   public class gamvalidauthenticationtype : GXProcedure
   {
      /// <summary>
      /// Standalone use: creates and owns its context, so cleanup closes that context's
      /// connections.
      /// </summary>
      public gamvalidauthenticationtype( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern");
      }

      /// <summary>
      /// Nested use: borrows the caller's context and leaves its connections open at cleanup.
      /// </summary>
      public gamvalidauthenticationtype( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( string aP0_AutType ,
                           out string aP1_AutTypeDom )
      {
         this.AV8AutType = aP0_AutType;
         // The result starts empty, but executePrivate replaces it, since every branch, including
         // the fallback, assigns a value.
         this.AV9AutTypeDom = "" ;
         initialize();
         executePrivate();
         aP1_AutTypeDom=this.AV9AutTypeDom;
      }

      public string executeUdp( string aP0_AutType )
      {
         this.AV8AutType = aP0_AutType;
         this.AV9AutTypeDom = "" ;
         initialize();
         executePrivate();
         aP1_AutTypeDom=this.AV9AutTypeDom;
         return AV9AutTypeDom ;
      }

      public void executeSubmit( string aP0_AutType ,
                                 out string aP1_AutTypeDom )
      {
         gamvalidauthenticationtype objgamvalidauthenticationtype;
         objgamvalidauthenticationtype = new gamvalidauthenticationtype();
         objgamvalidauthenticationtype.AV8AutType = aP0_AutType;
         objgamvalidauthenticationtype.AV9AutTypeDom = "" ;
         objgamvalidauthenticationtype.context.SetSubmitInitialConfig(context);
         objgamvalidauthenticationtype.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objgamvalidauthenticationtype);
         aP1_AutTypeDom=this.AV9AutTypeDom;
      }

      /// <summary>
      /// Any exception from the background run is logged to the event log and then rethrown.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gamvalidauthenticationtype)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // Each comparison lowercases the input first, so "FaceBook" and "FACEBOOK" both yield
         // "Facebook". The branches are tested in order, and the first match wins.
         if ( StringUtil.StrCmp(StringUtil.Lower( AV8AutType), "custom") == 0 )
         {
            AV9AutTypeDom = "Custom" ;
         }
         else if ( StringUtil.StrCmp(StringUtil.Lower( AV8AutType), "externalwebservice") == 0 )
         {
            AV9AutTypeDom = "ExternalWebService" ;
         }
         else if ( StringUtil.StrCmp(StringUtil.Lower( AV8AutType), "facebook") == 0 )
         {
            AV9AutTypeDom = "Facebook" ;
         }
         else if ( StringUtil.StrCmp(StringUtil.Lower( AV8AutType), "gamlocal") == 0 )
         {
            AV9AutTypeDom = "GAMLocal" ;
         }
         else if ( StringUtil.StrCmp(StringUtil.Lower( AV8AutType), "gamremote") == 0 )
         {
            AV9AutTypeDom = "GAMRemote" ;
         }
         else if ( StringUtil.StrCmp(StringUtil.Lower( AV8AutType), "google") == 0 )
         {
            AV9AutTypeDom = "Google" ;
         }
         else if ( StringUtil.StrCmp(StringUtil.Lower( AV8AutType), "oauth20") == 0 )
         {
            AV9AutTypeDom = "Oauth20" ;
         }
         else if ( StringUtil.StrCmp(StringUtil.Lower( AV8AutType), "twitter") == 0 )
         {
            AV9AutTypeDom = "Twitter" ;
         }
         else
         {
            // Empty or unrecognised input, such as "saml", maps to "GAMLocal" instead of leaving
            // the result empty.
            AV9AutTypeDom = "GAMLocal" ;
         }
         cleanup();
      }

      /// <summary>
      /// Runs once at the end of executePrivate; only a main instance closes connections here.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         context.Gx_err = 0;
      }

      private string AV8AutType ;
      private string aP1_AutTypeDom ;
      private string AV9AutTypeDom ;
   }

}
