/*
 * Opens a GXquery session. The repository name, user name and password are put into a StartSession
 * request, which is posted as JSON to gxquery_startsessionservice through callrestservice using
 * the connection from the GXquerySDT argument. No existing session is checked here: the call is
 * made with a newly created SessionSDT and a false flag. When the error code is 0, the returned
 * token and context are saved into that SessionSDT, it also receives the connection, and the
 * service's error list is returned. Any other code lets makegxqueryerrors build the errors, and
 * this code sets none of the token, the context or the connection. endsession, getqueries and
 * getqueriestree all read their connection and context from a SessionSDT filled in this way.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
namespace Jalnora.GXquery.API{
#pragma warning disable 219
   public class startsession : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: creates its own context and data stores, and IsMain makes cleanup
      /// close those connections.
      /// </summary>
      public startsession( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GeneXusXEv2");
      }

      /// <summary>
      /// Constructor for nested calls: uses the supplied context and does not close its connections
      /// in cleanup.
      /// </summary>
      public startsession( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// A new SessionSDT and error list are created on each call before initialize, so a failed
      /// start still returns a session object, though an unfilled one.
      /// </summary>
      public void execute( SdtGXquerySDT aP0_GXquerySDT ,
                           string aP1_RepositoryName ,
                           string aP2_UserName ,
                           string aP3_UserPassword ,
                           out IGxCollection aP4_ErrorSDTs ,
                           out SdtSessionSDT aP5_SessionSDT )
      {
         this.AV36GXquerySDT = aP0_GXquerySDT;
         this.AV8RepositoryName = aP1_RepositoryName;
         this.AV9UserName = aP2_UserName;
         this.AV10UserPassword = aP3_UserPassword;
         this.AV13ErrorSDTs = new GxObjectCollection( context, "ErrorSDT", "Knowledgebase", "SdtErrorSDT", "Jalnora.GXquery.API") ;
         this.AV37SessionSDT = new SdtSessionSDT(context) ;
         initialize();
         executePrivate();
         aP4_ErrorSDTs=this.AV13ErrorSDTs;
         aP5_SessionSDT=this.AV37SessionSDT;
      }

      /// <summary>
      /// Returns the session as its value and the errors through the out parameter; the flow is the
      /// same as in execute.
      /// </summary>
      public SdtSessionSDT executeUdp( SdtGXquerySDT aP0_GXquerySDT ,
                                       string aP1_RepositoryName ,
                                       string aP2_UserName ,
                                       string aP3_UserPassword ,
                                       out IGxCollection aP4_ErrorSDTs )
      {
         this.AV36GXquerySDT = aP0_GXquerySDT;
         this.AV8RepositoryName = aP1_RepositoryName;
         this.AV9UserName = aP2_UserName;
         this.AV10UserPassword = aP3_UserPassword;
         this.AV13ErrorSDTs = new GxObjectCollection( context, "ErrorSDT", "Knowledgebase", "SdtErrorSDT", "Jalnora.GXquery.API") ;
         this.AV37SessionSDT = new SdtSessionSDT(context) ;
         initialize();
         executePrivate();
         aP4_ErrorSDTs=this.AV13ErrorSDTs;
         aP5_SessionSDT=this.AV37SessionSDT;
         return AV37SessionSDT ;
      }

      public void executeSubmit( SdtGXquerySDT aP0_GXquerySDT ,
                                 string aP1_RepositoryName ,
                                 string aP2_UserName ,
                                 string aP3_UserPassword ,
                                 out IGxCollection aP4_ErrorSDTs ,
                                 out SdtSessionSDT aP5_SessionSDT )
      {
         startsession objstartsession;
         objstartsession = new startsession();
         objstartsession.AV36GXquerySDT = aP0_GXquerySDT;
         objstartsession.AV8RepositoryName = aP1_RepositoryName;
         objstartsession.AV9UserName = aP2_UserName;
         objstartsession.AV10UserPassword = aP3_UserPassword;
         objstartsession.AV13ErrorSDTs = new GxObjectCollection( context, "ErrorSDT", "Knowledgebase", "SdtErrorSDT", "Jalnora.GXquery.API") ;
         objstartsession.AV37SessionSDT = new SdtSessionSDT(context) ;
         // Runs on a separate instance queued to the thread pool, so this call may return before
         // the session is opened; the submit config passes the caller's context settings to that
         // instance.
         objstartsession.context.SetSubmitInitialConfig(context);
         objstartsession.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback( executePrivateCatch ),objstartsession);
         aP4_ErrorSDTs=this.AV13ErrorSDTs;
         aP5_SessionSDT=this.AV37SessionSDT;
      }

      /// <summary>
      /// Thread-pool callback: logs any exception from the queued start to the event log under
      /// "Design" and throws it again.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((startsession)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         AV25GXquery_StartSession_Input.gxTpr_Repositoryname = AV8RepositoryName;
         AV25GXquery_StartSession_Input.gxTpr_Username = AV9UserName;
         // The password is placed in the request as given and becomes part of the serialized JSON
         // body.
         AV25GXquery_StartSession_Input.gxTpr_Password = AV10UserPassword;
         AV21ServiceInput_JSON = AV25GXquery_StartSession_Input.ToJSonString(false);
         // The new session has no connection yet, so the one in the GXquerySDT argument is used;
         // the call passes false, while the session-bound procedures pass true.
         new callrestservice(context ).execute(  AV36GXquerySDT.gxTpr_Connection,  AV37SessionSDT,  false,  "gxquery_startsessionservice",  AV21ServiceInput_JSON, out  AV22ServiceOutput_JSON, out  AV23ErrCode, out  AV24ErrDescription) ;
         if ( AV23ErrCode == 0 )
         {
            AV26GXquery_StartSession_Output.FromJSonString(AV22ServiceOutput_JSON);
            AV34ContextSDT = AV26GXquery_StartSession_Output.gxTpr_Gxquerycontext;
            // The response supplies the context and the session token; both are saved into the
            // session below.
            AV35GXquerySessionToken = AV26GXquery_StartSession_Output.gxTpr_Gxquerysessiontoken;
            AV13ErrorSDTs = AV26GXquery_StartSession_Output.gxTpr_Gxqueryerrors;
            // The token is saved first and then the context, each through a ref call that can
            // update the session.
            new savesessiontoken(context ).execute( ref  AV37SessionSDT,  AV35GXquerySessionToken) ;
            new savesessioncontext(context ).execute( ref  AV37SessionSDT,  AV34ContextSDT) ;
            // The connection is copied into the session so that later procedures can pass the
            // session's connection to callrestservice.
            AV37SessionSDT.gxTpr_Connection = AV36GXquerySDT.gxTpr_Connection;
         }
         else
         {
            // makegxqueryerrors builds the error list from the non-zero code and description
            // through its out argument; the session keeps no token, context or connection set
            // here.
            GXt_objcol_SdtErrorSDT1 = AV13ErrorSDTs;
            new makegxqueryerrors(context ).execute(  AV23ErrCode,  AV24ErrDescription, out  GXt_objcol_SdtErrorSDT1) ;
            AV13ErrorSDTs = GXt_objcol_SdtErrorSDT1;
         }
         cleanup();
      }

      /// <summary>
      /// Final step of each run: closes connections only for a standalone instance, then
      /// exitApplication.
      /// </summary>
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
      /// Prepares new request and response objects, an empty ContextSDT and token, cleared strings
      /// and Gx_err 0 before each execution.
      /// </summary>
      public override void initialize( )
      {
         AV25GXquery_StartSession_Input = new SdtGXquery_StartSession_Input(context);
         AV21ServiceInput_JSON = "";
         AV22ServiceOutput_JSON = "";
         AV24ErrDescription = "";
         AV26GXquery_StartSession_Output = new SdtGXquery_StartSession_Output(context);
         AV34ContextSDT = new SdtContextSDT(context);
         AV35GXquerySessionToken = "";
         GXt_objcol_SdtErrorSDT1 = new GxObjectCollection( context, "ErrorSDT", "Knowledgebase", "SdtErrorSDT", "Jalnora.GXquery.API");
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private short AV23ErrCode ;
      private string AV8RepositoryName ;
      private string AV9UserName ;
      private string AV10UserPassword ;
      private string AV21ServiceInput_JSON ;
      private string AV22ServiceOutput_JSON ;
      private string AV24ErrDescription ;
      /// <summary>
      /// Token read from the response and then stored in the session by savesessiontoken.
      /// </summary>
      private string AV35GXquerySessionToken ;
      private IGxCollection aP4_ErrorSDTs ;
      private SdtSessionSDT aP5_SessionSDT ;
      [ObjectCollection(ItemType=typeof( SdtErrorSDT ))]
      private IGxCollection AV13ErrorSDTs ;
      [ObjectCollection(ItemType=typeof( SdtErrorSDT ))]
      private IGxCollection GXt_objcol_SdtErrorSDT1 ;
      private SdtContextSDT AV34ContextSDT ;
      private SdtGXquery_StartSession_Input AV25GXquery_StartSession_Input ;
      private SdtGXquery_StartSession_Output AV26GXquery_StartSession_Output ;
      private SdtGXquerySDT AV36GXquerySDT ;
      private SdtSessionSDT AV37SessionSDT ;
   }

}
