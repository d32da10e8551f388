/*
 * Builds the start-menu tree as JSON for a web request. It loads the query context, checks whether
 * the current metadata id allows the "NewQuery" task, passes both to a data provider that fills a
 * collection of treeview nodes, and writes the serialized collection to the HTTP response. It can
 * be called three ways: webExecute for HTTP, execute in-process, or executeSubmit, which queues a
 * separate instance on the thread pool. initialize must run before executePrivate, because it
 * creates the objects that executePrivate fills and reads.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web.Security;
using System;
using System.Threading;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using GeneXus.Programs;
namespace GeneXus.Programs {
   public class agetstartmenutreeajax : GXWebProcedure, IRequiresSessionState
   {
      /// <summary>
      /// Creates its own context and marks itself as main, so cleanup later closes that context's
      /// connections.
      /// </summary>
      public agetstartmenutreeajax( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXquery");
      }

      /// <summary>
      /// Uses the caller's context and is not main, so cleanup leaves the connections open for the
      /// caller.
      /// </summary>
      public agetstartmenutreeajax( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      protected override bool IntegratedSecurityEnabled
      {
         get {
            return true ;
         }

      }

      protected override GAMSecurityLevel IntegratedSecurityLevel
      {
         get {
            return GAMSecurityLevel.SecurityHigh ;
         }

      }

      protected override string IntegratedSecurityPermissionName
      {
         get {
            return "" ;
         }

      }

      public override void webExecute( )
      {
         context.SetDefaultTheme("GXquery");
         initialize();
         // When the session cookie is absent or blank, it is first set to an encrypted key. The
         // next step can then decrypt the cookie into GXKey.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
         {
            gxcookieaux = context.SetCookie("GX_SESSION_ID", Crypto.Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", (int)(0));
         }
         GXKey = Crypto.Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         // With no parameters recorded yet, the first web parameter is read into gxfirstwebparm.
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            gxfirstwebparm = GetNextPar( );
         }
         // The tree is produced only while no web error has been recorded, but cleanup runs either
         // way.
         if ( (0==GxWebError) )
         {
            executePrivate();
         }
         cleanup();
      }

      public void release( )
      {
      }

      public void execute( )
      {
         initialize();
         executePrivate();
      }

      public void executeSubmit( )
      {
         agetstartmenutreeajax objagetstartmenutreeajax;
         objagetstartmenutreeajax = new agetstartmenutreeajax();
         objagetstartmenutreeajax.context.SetSubmitInitialConfig(context);
         objagetstartmenutreeajax.initialize();
         // The work runs on a new instance that carries the copied submit configuration, so this
         // call returns without waiting. Exceptions on the worker thread are logged under the
         // given name and then rethrown.
         ThreadPool.QueueUserWorkItem( new WaitCallback( executePrivateCatch), objagetstartmenutreeajax);
      }

      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((agetstartmenutreeajax)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GXquery40U2HF", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         // Each GXt_ field serves as the out-argument buffer for one call, and its value is copied
         // back into the matching AV field.
         GXt_SdtGXqueryContext1 = AV11GXqueryContext;
         new getgxquerycontext(context ).execute( out  GXt_SdtGXqueryContext1) ;
         AV11GXqueryContext = GXt_SdtGXqueryContext1;
         GXt_boolean2 = AV12HasNewQueryPermission;
         // The permission result tells the data provider whether the user may create new queries.
         new checktaskpermission_cache(context ).execute( AV11GXqueryContext.gxTpr_Currentmetaid, "NewQuery", out  AV13GXqueryErrors, out  GXt_boolean2) ;
         AV12HasNewQueryPermission = GXt_boolean2;
         GXt_objcol_SdtgxuiTreeviewNode3 = AV10gxuiTreeviewNode;
         new startmenutreedp(context ).execute( AV11GXqueryContext, AV12HasNewQueryPermission, out  GXt_objcol_SdtgxuiTreeviewNode3) ;
         AV10gxuiTreeviewNode = GXt_objcol_SdtgxuiTreeviewNode3;
         // Passing false to ToJSonString controls how the node collection is serialized into the
         // response text.
         AV9tree = AV10gxuiTreeviewNode.ToJSonString(false);
         // The JSON content type is set explicitly only for non-Ajax requests.
         if ( ! (context.isAjaxRequest( )) )
         {
            AV8HttpResponse.AppendHeader("Content-Type", "application/json");
         }
         AV8HttpResponse.AddString(AV9tree);
         // A pending redirect location is followed and then cleared, so it is not applied a second
         // time.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) )
         {
            context.Redirect( context.wjLoc) ;
            context.wjLoc = "";
         }
         cleanup();
      }

      public void cleanup( )
      {
         CloseOpenCursors();
         // Connections are closed only by an instance that created its own context.
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Resets every field to an empty object or value and clears context.Gx_err, so a run starts
      /// from a fresh state.
      /// </summary>
      public override void initialize( )
      {
         GXKey = "";
         gxfirstwebparm = "";
         AV11GXqueryContext = new SdtGXqueryContext(context);
         GXt_SdtGXqueryContext1 = new SdtGXqueryContext(context);
         AV13GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
         AV10gxuiTreeviewNode = new GxObjectCollection( context, "gxuiTreeviewNode", "gxui", "SdtgxuiTreeviewNode", "GeneXus.Programs");
         GXt_objcol_SdtgxuiTreeviewNode3 = new GxObjectCollection( context, "gxuiTreeviewNode", "gxui", "SdtgxuiTreeviewNode", "GeneXus.Programs");
         AV9tree = "";
         AV8HttpResponse = new GeneXus.Http.Server.GxHttpResponse(context);
         context.Gx_err = 0;
      }

      private short gxcookieaux ;
      private short nGotPars ;
      private short GxWebError ;
      private string GXKey ;
      private string gxfirstwebparm ;
      private string AV9tree ;
      private bool entryPointCalled ;
      private bool AV12HasNewQueryPermission ;
      private bool GXt_boolean2 ;
      private GeneXus.Http.Server.GxHttpResponse AV8HttpResponse ;
      [ObjectCollection(ItemType=typeof( SdtgxuiTreeviewNode ))]
      private IGxCollection AV10gxuiTreeviewNode ;
      [ObjectCollection(ItemType=typeof( SdtgxuiTreeviewNode ))]
      private IGxCollection GXt_objcol_SdtgxuiTreeviewNode3 ;
      [ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
      private IGxCollection AV13GXqueryErrors ;
      private SdtGXqueryContext AV11GXqueryContext ;
      private SdtGXqueryContext GXt_SdtGXqueryContext1 ;
   }

}
