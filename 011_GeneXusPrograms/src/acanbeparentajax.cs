/*
 * Answers a request with an empty string when a named object may become the parent of a named
 * folder, and with the localized "Cycles detected." message otherwise. Parameters come from the
 * HTTP request through webExecute, or from a caller through execute or executeSubmit. Each path
 * stores them in the AV fields, calls initialize, then runs executePrivate. executePrivate gets a
 * context and design model, finds the candidate by type identifier and name, and climbs its parent
 * chain looking for an ancestor whose name matches the folder. Connections are closed only by the
 * instance created as main.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using System.Web.SessionState;
using System.Web;
using System.Xml.Serialization;
namespace GeneXus.Programs {
   public class acanbeparentajax : GXWebProcedure, System.Web.SessionState.IRequiresSessionState
   {
      private short gxcookieaux ;
      private short nGotPars ;
      private short GxWebError ;
      private string GXKey ;
      private string gxfirstwebparm ;
      private bool entryPointCalled ;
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

      private GxHttpResponse AV14HttpResponse ;
      private string AV16MetaId ;
      private string AV9FolderName ;
      private string AV8CandidateParentName ;
      private bool AV10IsOK ;
      private SdtGxKBModel AV13DesignModel ;
      private SdtGxKBModel GXt_SdtGxKBModel1 ;
      private SdtGxKBObject GxKbObject ;
      private SdtGxContext GxContext ;

      public override void webExecute( )
      {
         context.SetDefaultTheme("GXquery");
         initialize();
         // A session cookie is created when absent, so the decrypt below always has a cookie to
         // read into GXKey.
         if ( String.IsNullOrEmpty( StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
         {
            gxcookieaux = context.SetCookie("GX_SESSION_ID", Crypto.Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", 0);
         }
         GXKey = Crypto.Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         if ( ( nGotPars == 0 ) )
         {
            entryPointCalled = false;
            // The first request parameter is the meta id; when it equals "viewer", the folder and
            // candidate names are not read from the request.
            gxfirstwebparm = GetNextPar( );
            if ( ! entryPointCalled )
            {
               AV16MetaId = gxfirstwebparm;
               if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
               {
                  AV9FolderName = GetNextPar( );
                  AV8CandidateParentName = GetNextPar( );
               }
            }
         }
         if ( GxWebError == 0 )
         {
            executePrivate();
         }
         cleanup();
      }

      public acanbeparentajax( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         // IsMain set here makes cleanup close the context's connections; the context-taking
         // constructor leaves them open for the caller.
         IsMain = true;
         context.SetDefaultTheme("GXquery");
      }

      public acanbeparentajax( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( string aP0_MetaId ,
                           string aP1_FolderName ,
                           string aP2_CandidateParentName )
      {
         this.AV16MetaId = aP0_MetaId;
         this.AV9FolderName = aP1_FolderName;
         this.AV8CandidateParentName = aP2_CandidateParentName;
         initialize();
         executePrivate();
      }

      public void executeSubmit( string aP0_MetaId ,
                                 string aP1_FolderName ,
                                 string aP2_CandidateParentName )
      {
         acanbeparentajax objacanbeparentajax;
         // A fresh instance receives copies of the arguments and the submit configuration, then
         // runs on the thread pool, so this call returns before the check finishes.
         objacanbeparentajax = new acanbeparentajax();
         objacanbeparentajax.AV16MetaId = aP0_MetaId;
         objacanbeparentajax.AV9FolderName = aP1_FolderName;
         objacanbeparentajax.AV8CandidateParentName = aP2_CandidateParentName;
         objacanbeparentajax.context.SetSubmitInitialConfig(context);
         objacanbeparentajax.initialize();
         ThreadPool.QueueUserWorkItem( new WaitCallback( executePrivateCatch),objacanbeparentajax);
      }

      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((acanbeparentajax)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // The exception is logged, then rethrown on the pool thread.
            GXUtil.SaveToEventLog("GXquery40U2HF", e);
            throw;
         }
      }

      void executePrivate( )
      {
         if ( ! context.isAjaxRequest( ) )
         {
            AV14HttpResponse.AppendHeader("Content-Type", "text/plain; charset=utf-8");
         }
         new getgxcontext(context ).execute( out  GxContext) ;
         GXt_SdtGxKBModel1 = AV13DesignModel;
         new getdesignmodel(context ).execute( AV16MetaId, GxContext, out  GXt_SdtGxKBModel1) ;
         AV13DesignModel = GXt_SdtGxKBModel1;
         GxKbObject = AV13DesignModel.getbytypename("00000000-0000-0000-0000-000000000008", AV8CandidateParentName);
         // The result starts true only if the candidate was found, so an unknown candidate name
         // also produces the cycle message.
         AV10IsOK = (bool)(!GxKbObject.gxTpr_Isnull);
         // Example: the candidate C has parent B, which has parent A, and the folder is named A.
         // The first pass moves to B, which does not match. The second moves to A, which matches,
         // so the result is false. With a folder named X, the walk reaches a null parent and the
         // result stays true.
         while ( ! GxKbObject.gxTpr_Isnull )
         {
            GxKbObject = GxKbObject.gxTpr_Parent;
            if ( ! GxKbObject.gxTpr_Isnull )
            {
               if ( StringUtil.StrCmp(GxKbObject.gxTpr_Name, AV9FolderName) == 0 )
               {
                  AV10IsOK = false;
                  break;
               }
            }
         }
         // An empty body means the move is allowed; any text is the message to show.
         AV14HttpResponse.AddString(((AV10IsOK) ? "" : context.GetMessage( "Cycles detected.", "")));
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) )
         {
            // A pending redirect location is followed once, then cleared so it is not reused.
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

      public override void initialize( )
      {
         GXKey = "";
         gxfirstwebparm = "";
         // initialize must run before executePrivate, because executePrivate writes to this
         // response object and replaces the model and object fields created here.
         AV14HttpResponse = new GxHttpResponse( context);
         GxContext = new SdtGxContext(context);
         AV13DesignModel = new SdtGxKBModel(context);
         GXt_SdtGxKBModel1 = new SdtGxKBModel(context);
         GxKbObject = new SdtGxKBObject(context);
         context.Gx_err = 0;
      }

   }

}
