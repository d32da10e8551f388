/*
 * Ends a remote GXquery session by sending the session's checked context as JSON to
 * gxquery_endsessionservice through callrestservice. Each of the three entry points fills the same
 * fields, calls initialize, and then runs executePrivate, which finishes with cleanup. When the
 * service call returns error code 0, the errors reported by the service are returned, and the
 * session's stored context and token are overwritten with an empty context and an empty string.
 * Any other code is turned into an error list by makegxqueryerrors, and the session is left as
 * checksessioncontext returned it.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
namespace Jalnora.GXquery.API{
#pragma warning disable 219
   public class endsession : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: builds its own context and loads the data stores, and IsMain true
      /// makes cleanup close that context's connections.
      /// </summary>
      public endsession( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GeneXusXEv2");
      }

      /// <summary>
      /// Constructor for calls from another procedure: it shares the caller's context, and IsMain
      /// false leaves that context's connections open in cleanup.
      /// </summary>
      public endsession( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( SdtSessionSDT aP0_SessionSDT ,
                           out IGxCollection aP1_ErrorSDTs )
      {
         this.AV15SessionSDT = aP0_SessionSDT;
         // An empty error collection exists before the run starts; the service's list or
         // makegxqueryerrors' list then replaces it.
         this.AV10ErrorSDTs = new GxObjectCollection( context, "ErrorSDT", "Knowledgebase", "SdtErrorSDT", "Jalnora.GXquery.API") ;
         initialize();
         executePrivate();
         aP1_ErrorSDTs=this.AV10ErrorSDTs;
      }

      public IGxCollection executeUdp( SdtSessionSDT aP0_SessionSDT )
      {
         this.AV15SessionSDT = aP0_SessionSDT;
         this.AV10ErrorSDTs = new GxObjectCollection( context, "ErrorSDT", "Knowledgebase", "SdtErrorSDT", "Jalnora.GXquery.API") ;
         initialize();
         executePrivate();
         aP1_ErrorSDTs=this.AV10ErrorSDTs;
         return AV10ErrorSDTs ;
      }

      public void executeSubmit( SdtSessionSDT aP0_SessionSDT ,
                                 out IGxCollection aP1_ErrorSDTs )
      {
         endsession objendsession;
         objendsession = new endsession();
         objendsession.AV15SessionSDT = aP0_SessionSDT;
         objendsession.AV10ErrorSDTs = new GxObjectCollection( context, "ErrorSDT", "Knowledgebase", "SdtErrorSDT", "Jalnora.GXquery.API") ;
         // The work runs on a separate instance queued to the thread pool, so this method can
         // return before the request completes; the submit config gives that instance's context
         // the caller's settings.
         objendsession.context.SetSubmitInitialConfig(context);
         objendsession.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback( executePrivateCatch ),objendsession);
         aP1_ErrorSDTs=this.AV10ErrorSDTs;
      }

      /// <summary>
      /// Thread-pool callback: an exception from the queued run is written to the event log under
      /// "Design" and then thrown again.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((endsession)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         // The session goes to checksessioncontext by ref before anything reads it, so the context
         // put into the request is the one left after that check.
         new checksessioncontext(context ).execute( ref  AV15SessionSDT) ;
         AV11GXquery_EndSession_Input.gxTpr_Gxquerycontext = AV15SessionSDT.gxTpr_Sessioncontext;
         AV13ServiceInput_JSON = AV11GXquery_EndSession_Input.ToJSonString(false);
         // Session-bound calls pass true here, while startsession passes false; the session
         // supplies the connection and is also passed itself. ErrCode 0 selects the success
         // branch.
         new callrestservice(context ).execute(  AV15SessionSDT.gxTpr_Connection,  AV15SessionSDT,  true,  "gxquery_endsessionservice",  AV13ServiceInput_JSON, out  AV14ServiceOutput_JSON, out  AV8ErrCode, out  AV9ErrDescription) ;
         if ( AV8ErrCode == 0 )
         {
            AV12GXquery_EndSession_Output.FromJSonString(AV14ServiceOutput_JSON);
            AV10ErrorSDTs = AV12GXquery_EndSession_Output.gxTpr_Gxqueryerrors;
            // After a successful end, the context is replaced with the empty ContextSDT from
            // initialize and then the token with "", both through ref calls on the session.
            new savesessioncontext(context ).execute( ref  AV15SessionSDT,  AV16EmptyContextSDT) ;
            new savesessiontoken(context ).execute( ref  AV15SessionSDT,  "") ;
         }
         else
         {
            // The temporary is handed to makegxqueryerrors as an out argument, so the list built
            // from the non-zero code and description becomes the result.
            GXt_objcol_SdtErrorSDT1 = AV10ErrorSDTs;
            new makegxqueryerrors(context ).execute(  AV8ErrCode,  AV9ErrDescription, out  GXt_objcol_SdtErrorSDT1) ;
            AV10ErrorSDTs = GXt_objcol_SdtErrorSDT1;
         }
         cleanup();
      }

      /// <summary>
      /// Runs at the end of each executePrivate; connections close only for a standalone instance,
      /// and exitApplication follows either way.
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
      /// Runs before each execution: it allocates new request, response and empty-context objects,
      /// clears the JSON and description strings, and resets Gx_err to 0.
      /// </summary>
      public override void initialize( )
      {
         AV11GXquery_EndSession_Input = new SdtGXquery_EndSession_Input(context);
         AV13ServiceInput_JSON = "";
         AV14ServiceOutput_JSON = "";
         AV9ErrDescription = "";
         AV12GXquery_EndSession_Output = new SdtGXquery_EndSession_Output(context);
         AV16EmptyContextSDT = new SdtContextSDT(context);
         GXt_objcol_SdtErrorSDT1 = new GxObjectCollection( context, "ErrorSDT", "Knowledgebase", "SdtErrorSDT", "Jalnora.GXquery.API");
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private short AV8ErrCode ;
      private string AV13ServiceInput_JSON ;
      private string AV14ServiceOutput_JSON ;
      private string AV9ErrDescription ;
      private IGxCollection aP1_ErrorSDTs ;
      [ObjectCollection(ItemType=typeof( SdtErrorSDT ))]
      private IGxCollection AV10ErrorSDTs ;
      [ObjectCollection(ItemType=typeof( SdtErrorSDT ))]
      private IGxCollection GXt_objcol_SdtErrorSDT1 ;
      private SdtGXquery_EndSession_Input AV11GXquery_EndSession_Input ;
      private SdtContextSDT AV16EmptyContextSDT ;
      private SdtGXquery_EndSession_Output AV12GXquery_EndSession_Output ;
      private SdtSessionSDT AV15SessionSDT ;
   }

}
