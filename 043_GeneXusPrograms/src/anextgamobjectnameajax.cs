/*
 * Works out the next free default name for a Repository, Role or User and sends it back to the
 * browser as JSON. webExecute makes sure the session cookie exists, takes the object type from the
 * first request parameter, and then calls executePrivate. executePrivate passes that type to
 * nextgamobjectname. It puts the returned name into Param1 and the description into Param2 of an
 * SdtNParameters, and writes that object as JSON to the response. initialize must run before
 * executePrivate, because it creates the response and parameter objects that executePrivate fills.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class anextgamobjectnameajax : GXWebProcedure, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Together with the two properties below, this tells the base web procedure to apply
      /// integrated security at the low level, with an empty permission name.
      /// </summary>
      protected override bool IntegratedSecurityEnabled {
         get {
            return true ;
         }

      }

      protected override GAMSecurityLevel IntegratedSecurityLevel {
         get {
            return GAMSecurityLevel.SecurityLow ;
         }

      }

      protected override string IntegratedSecurityPermissionName {
         get {
            return "" ;
         }

      }

      public override void webExecute( )
      {
         context.SetDefaultTheme("GXquery");
         initialize();
         // If the request has no GX_SESSION_ID cookie, one is set that holds the encryption key
         // encrypted with the server key. The next line then decrypts whichever cookie is present
         // into GXKey.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
         {
            gxcookieaux = context.SetCookie( "GX_SESSION_ID", Crypto.Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", 0);
         }
         GXKey = Crypto.Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
         // If no parameters have been read yet, the first request parameter is taken as the object
         // type, unless reading it already called an entry point.
         if ( ( nGotPars == 0 ) )
         {
            entryPointCalled = false;
            gxfirstwebparm = GetNextPar( ) ;
            if ( ! entryPointCalled )
            {
               AV11ObjectType = gxfirstwebparm;
            }
         }
         // The body runs only while no web error is recorded.
         if ( GxWebError == 0 )
         {
            executePrivate();
         }
         cleanup();
      }

      public anextgamobjectnameajax( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("GXquery");
      }

      public anextgamobjectnameajax( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Used for in-process calls: the caller's context is shared, so cleanup does not close its
      /// connections.
      /// </summary>
      public void execute( string aP0_ObjectType )
      {
         this.AV11ObjectType = aP0_ObjectType;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// A fresh instance does the work on a thread-pool thread, so this method returns at once
      /// without waiting for the name. Exceptions on that thread are written to the event log and
      /// rethrown.
      /// </summary>
      public void executeSubmit( string aP0_ObjectType )
      {
         anextgamobjectnameajax objanextgamobjectnameajax;
         objanextgamobjectnameajax = new anextgamobjectnameajax();
         objanextgamobjectnameajax.AV11ObjectType = aP0_ObjectType;
         objanextgamobjectnameajax.context.SetSubmitInitialConfig(context);
         objanextgamobjectnameajax.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch), objanextgamobjectnameajax);
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((anextgamobjectnameajax)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GXquery40U2HF", e);
            throw ;
         }
      }

      private void executePrivate( )
      {
         // Ajax requests skip the explicit plain-text Content-Type header.
         if ( ! context.isAjaxRequest( ) )
         {
            AV8HttpResponse.AppendHeader("Content-Type", "text/plain; charset=utf-8");
         }
         new nextgamobjectname(context ).execute(  AV11ObjectType, out  AV10NextName, out  AV9NextDescription) ;
         AV13NParameters.gxTpr_Param1 = AV10NextName;
         // The SDT is pushed to the Ajax response after each property is set, so the client
         // receives both Param1 and Param2.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV13NParameters", AV13NParameters);
         AV13NParameters.gxTpr_Param2 = AV9NextDescription;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV13NParameters", AV13NParameters);
         AV8HttpResponse.AddString(AV13NParameters.ToJSonString(false));
         // A redirect requested during the call is carried out once and then cleared, so it cannot
         // fire again.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) )
         {
            context.Redirect( context.wjLoc );
            context.wjLoc = "";
         }
         cleanup();
      }

      public void cleanup( )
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

      /// <summary>
      /// Resets all variables and builds a new response wrapper and parameter object tied to the
      /// current context.
      /// </summary>
      public override void initialize( )
      {
         GXKey = "";
         gxfirstwebparm = "";
         AV8HttpResponse = new GxHttpResponse( context);
         AV10NextName = "";
         AV9NextDescription = "";
         AV13NParameters = new SdtNParameters(context);
         context.Gx_err = 0;
      }

      private short gxcookieaux ;
      private short nGotPars ;
      private short GxWebError ;
      private string GXKey ;
      private string gxfirstwebparm ;
      private string AV11ObjectType ;
      private string AV10NextName ;
      private string AV9NextDescription ;
      private bool entryPointCalled ;
      private GxHttpResponse AV8HttpResponse ;
      private SdtNParameters AV13NParameters ;
   }

}
