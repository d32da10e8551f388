/*
 * Grants a user a permission on a knowledge-base object and writes any resulting errors back as
 * text. The five inputs are a meta id, a user GUID, an object type, an object name and a query
 * permission, and they can arrive three ways: webExecute reads them from the HTTP request, execute
 * takes them in-process, and executeSubmit queues a fresh instance on the thread pool.
 * getkbobjectpermissionname first turns the type, name and permission into a permission name, and
 * addkbobjectpermissiontouser then assigns that name to the user. initialize must run before
 * executePrivate because it creates the response object and the error collections.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Server;
using System.Threading;
namespace GeneXus.Programs {
   public class aaddkbobjectpermissiontouserajax : GXWebProcedure, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Turns on the base class's integrated security handling, using the low level given below.
      /// </summary>
      protected override bool IntegratedSecurityEnabled
      {
         get {
            return true ;
         }
      }

      protected override GAMSecurityLevel IntegratedSecurityLevel
      {
         get {
            return GAMSecurityLevel.SecurityLow ;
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
         // If there is no session cookie, one is created holding an encrypted key, so the decrypt
         // below always has a cookie to read.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
         {
            gxcookieaux = context.SetCookie( "GX_SESSION_ID", Crypto.Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", (short)(0));
         }
         GXKey = Crypto.Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            // Parameters are read in a fixed order: meta id, user GUID, object type, object name,
            // then permission.
            gxfirstwebparm = GetNextPar( );
            if ( ! entryPointCalled )
            {
               AV11MetaId = gxfirstwebparm;
               // When the first parameter is "viewer", the other four are not read and keep
               // whatever values they already had.
               if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
               {
                  AV17UserGUID = GetNextPar( );
                  AV16KBObjectType = GetNextPar( );
                  AV15KBObjectName = GetNextPar( );
                  AV13QueryPermission = GetNextPar( );
               }
            }
         }
         // The grant runs only when no web error was flagged while the request was being read.
         if ( GxWebError == 0 )
         {
            executePrivate();
         }
         cleanup();
      }

      public aaddkbobjectpermissiontouserajax( )
      {
         // This standalone instance owns its own context, and IsMain set to true makes cleanup
         // close that context's connections.
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("GXquery");
      }

      public aaddkbobjectpermissiontouserajax( IGxContext context )
      {
         // The caller's context is shared here, and IsMain set to false leaves its connections
         // open for the caller.
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( string aP0_MetaId ,
                           string aP1_UserGUID ,
                           string aP2_KBObjectType ,
                           string aP3_KBObjectName ,
                           string aP4_QueryPermission )
      {
         this.AV11MetaId = aP0_MetaId;
         this.AV17UserGUID = aP1_UserGUID;
         this.AV16KBObjectType = aP2_KBObjectType;
         this.AV15KBObjectName = aP3_KBObjectName;
         this.AV13QueryPermission = aP4_QueryPermission;
         // initialize leaves the five inputs alone but resets the response object, the error
         // collections and the context error code.
         initialize();
         executePrivate();
      }

      public void executeSubmit( string aP0_MetaId ,
                                 string aP1_UserGUID ,
                                 string aP2_KBObjectType ,
                                 string aP3_KBObjectName ,
                                 string aP4_QueryPermission )
      {
         aaddkbobjectpermissiontouserajax objaaddkbobjectpermissiontouserajax;
         // A separate instance is used so the queued work has its own fields, and it takes its
         // configuration from the caller's context.
         objaaddkbobjectpermissiontouserajax = new aaddkbobjectpermissiontouserajax();
         objaaddkbobjectpermissiontouserajax.AV11MetaId = aP0_MetaId;
         objaaddkbobjectpermissiontouserajax.AV17UserGUID = aP1_UserGUID;
         objaaddkbobjectpermissiontouserajax.AV16KBObjectType = aP2_KBObjectType;
         objaaddkbobjectpermissiontouserajax.AV15KBObjectName = aP3_KBObjectName;
         objaaddkbobjectpermissiontouserajax.AV13QueryPermission = aP4_QueryPermission;
         objaaddkbobjectpermissiontouserajax.context.SetSubmitInitialConfig(context);
         objaaddkbobjectpermissiontouserajax.initialize();
         ThreadPool.QueueUserWorkItem(new WaitCallback( executePrivateCatch ),(Object)(objaaddkbobjectpermissiontouserajax));
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((aaddkbobjectpermissiontouserajax)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // The failure is logged under a fixed source name and then rethrown, so it is not
            // swallowed on the worker thread.
            GXUtil.SaveToEventLog("GXquery40U2HF", e);
            throw ;
         }
      }

      void executePrivate( )
      {
         // A plain-text UTF-8 content type is set only for requests that are not Ajax.
         if ( ! context.isAjaxRequest( ) )
         {
            AV10HttpResponse.AppendHeader("Content-Type", "text/plain; charset=utf-8");
         }
         // GXt_char1 and GXt_objcol_SdtGXqueryError2 are scratch targets for the out parameters,
         // and they are copied back into the AV fields after each call.
         GXt_char1 = AV12PermissionName;
         new getkbobjectpermissionname(context ).execute(  AV16KBObjectType,  AV15KBObjectName,  AV13QueryPermission, out  GXt_char1) ;
         AV12PermissionName = GXt_char1;
         GXt_objcol_SdtGXqueryError2 = AV18GXqueryErrors;
         new addkbobjectpermissiontouser(context ).execute(  AV11MetaId,  AV17UserGUID,  AV12PermissionName, out  GXt_objcol_SdtGXqueryError2) ;
         AV18GXqueryErrors = GXt_objcol_SdtGXqueryError2;
         // Granting "Modify" on either of two fixed object types with no errors also grants the
         // matching "View" permission; the second call's errors then replace the collection.
         if ( ( AV18GXqueryErrors.Count == 0 ) && ( ( StringUtil.StrCmp(AV16KBObjectType, "926a06b9-3417-4ab4-9f8c-09c2f626bb1c") == 0 ) || ( StringUtil.StrCmp(AV16KBObjectType, "00000000-0000-0000-0000-000000000008") == 0 ) ) && ( StringUtil.StrCmp(AV13QueryPermission, "Modify") == 0 ) )
         {
            GXt_char1 = AV12PermissionName;
            new getkbobjectpermissionname(context ).execute(  AV16KBObjectType,  AV15KBObjectName, "View", out  GXt_char1) ;
            AV12PermissionName = GXt_char1;
            GXt_objcol_SdtGXqueryError2 = AV18GXqueryErrors;
            new addkbobjectpermissiontouser(context ).execute(  AV11MetaId,  AV17UserGUID,  AV12PermissionName, out  GXt_objcol_SdtGXqueryError2) ;
            AV18GXqueryErrors = GXt_objcol_SdtGXqueryError2;
         }
         GXt_char1 = AV19ErrorStr;
         // The collection is turned into a single string and appended to the response, so the
         // caller reads the errors from the response body.
         new gxqueryerrorstostring(context ).execute(  AV18GXqueryErrors, out  GXt_char1) ;
         AV19ErrorStr = GXt_char1;
         AV10HttpResponse.AddString(AV19ErrorStr);
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) )
         {
            // wjLoc is cleared after the redirect so that a later pass does not redirect again.
            context.Redirect( context.wjLoc );
            context.wjLoc = "";
         }
         cleanup();
      }

      public void cleanup( )
      {
         CloseOpenCursors();
         // Connections are closed only when this instance created its own context.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Resets all working state, so an instance can be run again from a clean starting point.
      /// </summary>
      public override void initialize( )
      {
         GXKey = "";
         gxfirstwebparm = "";
         AV10HttpResponse = new GxHttpResponse( context);
         AV12PermissionName = "";
         AV18GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
         GXt_objcol_SdtGXqueryError2 = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
         AV19ErrorStr = "";
         GXt_char1 = "";
         context.Gx_err = 0;
      }

      private short gxcookieaux ;
      private short nGotPars ;
      private short GxWebError ;
      private string GXKey ;
      private string gxfirstwebparm ;
      /// <summary>
      /// These five inputs are set by webExecute, execute or executeSubmit before executePrivate
      /// reads them.
      /// </summary>
      private string AV11MetaId ;
      private string AV17UserGUID ;
      private string AV16KBObjectType ;
      private string AV15KBObjectName ;
      private string AV13QueryPermission ;
      private string AV12PermissionName ;
      private string AV19ErrorStr ;
      private string GXt_char1 ;
      private bool entryPointCalled ;
      private GxHttpResponse AV10HttpResponse ;
      /// <summary>
      /// Holds SdtGXqueryError items returned by the permission calls, and an empty collection is
      /// what allows the extra View grant.
      /// </summary>
      [ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
      private IGxCollection AV18GXqueryErrors ;
      [ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
      private IGxCollection GXt_objcol_SdtGXqueryError2 ;
   }

}
