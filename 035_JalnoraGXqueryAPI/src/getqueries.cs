/*
 * Fetches the queries available in a GXquery session. The checked session context and the caller's
 * option string are put into a GetQueries request, which is posted as JSON to
 * gxquery_getqueriesservice through callrestservice. When the error code is 0, every returned
 * QuerySDT gets the calling session assigned to its Session property, and the service's error list
 * is returned. Any other code is turned into the error list by makegxqueryerrors, and the query
 * list stays as the empty collection created on entry. execute, executeUdp and executeSubmit share
 * this flow and differ only in how they hand back the results.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
namespace Jalnora.GXquery.API{
#pragma warning disable 219
   public class getqueries : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: creates and owns a new context, so IsMain makes cleanup close its
      /// connections.
      /// </summary>
      public getqueries( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GeneXusXEv2");
      }

      /// <summary>
      /// Nested-call constructor: borrows the given context and marks the instance as not main, so
      /// cleanup keeps the caller's connections.
      /// </summary>
      public getqueries( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( SdtSessionSDT aP0_SessionSDT ,
                           string aP1_Option ,
                           out IGxCollection aP2_ErrorSDTs ,
                           out IGxCollection aP3_QuerySDTs )
      {
         // initialize does not touch the two output collections. A failed service call therefore
         // returns the empty query list created here alongside the errors.
         this.AV27SessionSDT = aP0_SessionSDT;
         this.AV24Option = aP1_Option;
         this.AV11ErrorSDTs = new GxObjectCollection( context, "ErrorSDT", "Knowledgebase", "SdtErrorSDT", "Jalnora.GXquery.API") ;
         this.AV15QuerySDTs = new GxObjectCollection( context, "QuerySDT", "Knowledgebase", "SdtQuerySDT", "Jalnora.GXquery.API") ;
         initialize();
         executePrivate();
         aP2_ErrorSDTs=this.AV11ErrorSDTs;
         aP3_QuerySDTs=this.AV15QuerySDTs;
      }

      /// <summary>
      /// Same flow as execute, but the query list is the return value and only the errors come back
      /// through the out parameter.
      /// </summary>
      public IGxCollection executeUdp( SdtSessionSDT aP0_SessionSDT ,
                                       string aP1_Option ,
                                       out IGxCollection aP2_ErrorSDTs )
      {
         this.AV27SessionSDT = aP0_SessionSDT;
         this.AV24Option = aP1_Option;
         this.AV11ErrorSDTs = new GxObjectCollection( context, "ErrorSDT", "Knowledgebase", "SdtErrorSDT", "Jalnora.GXquery.API") ;
         this.AV15QuerySDTs = new GxObjectCollection( context, "QuerySDT", "Knowledgebase", "SdtQuerySDT", "Jalnora.GXquery.API") ;
         initialize();
         executePrivate();
         aP2_ErrorSDTs=this.AV11ErrorSDTs;
         aP3_QuerySDTs=this.AV15QuerySDTs;
         return AV15QuerySDTs ;
      }

      public void executeSubmit( SdtSessionSDT aP0_SessionSDT ,
                                 string aP1_Option ,
                                 out IGxCollection aP2_ErrorSDTs ,
                                 out IGxCollection aP3_QuerySDTs )
      {
         getqueries objgetqueries;
         objgetqueries = new getqueries();
         objgetqueries.AV27SessionSDT = aP0_SessionSDT;
         objgetqueries.AV24Option = aP1_Option;
         objgetqueries.AV11ErrorSDTs = new GxObjectCollection( context, "ErrorSDT", "Knowledgebase", "SdtErrorSDT", "Jalnora.GXquery.API") ;
         objgetqueries.AV15QuerySDTs = new GxObjectCollection( context, "QuerySDT", "Knowledgebase", "SdtQuerySDT", "Jalnora.GXquery.API") ;
         // The work is queued to the thread pool on a new instance, so the method may return
         // before the service answers; that instance's context starts from the caller's settings.
         objgetqueries.context.SetSubmitInitialConfig(context);
         objgetqueries.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback( executePrivateCatch ),objgetqueries);
         aP2_ErrorSDTs=this.AV11ErrorSDTs;
         aP3_QuerySDTs=this.AV15QuerySDTs;
      }

      /// <summary>
      /// Logs any exception from the background run to the event log under "Design" and throws it
      /// again.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((getqueries)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         // checksessioncontext may update the session by ref, so it must run before the session
         // context is read on the next line.
         new checksessioncontext(context ).execute( ref  AV27SessionSDT) ;
         AV12GXquery_GetQueries_Input.gxTpr_Gxquerycontext = AV27SessionSDT.gxTpr_Sessioncontext;
         // The option string goes into the request unchanged; it is not checked here.
         AV12GXquery_GetQueries_Input.gxTpr_Option = AV24Option;
         AV19ServiceInput_JSON = AV12GXquery_GetQueries_Input.ToJSonString(false);
         // The REST call is session-bound, so it passes true together with the session and its
         // connection. A non-zero ErrCode skips the output parsing.
         new callrestservice(context ).execute(  AV27SessionSDT.gxTpr_Connection,  AV27SessionSDT,  true,  "gxquery_getqueriesservice",  AV19ServiceInput_JSON, out  AV20ServiceOutput_JSON, out  AV9ErrCode, out  AV10ErrDescription) ;
         if ( AV9ErrCode == 0 )
         {
            AV13GXquery_GetQueries_Output.FromJSonString(AV20ServiceOutput_JSON);
            AV15QuerySDTs = AV13GXquery_GetQueries_Output.gxTpr_Queries;
            // Walks the returned list with a 1-based index up to and including Count. With 3
            // queries the index takes the values 1, 2 and 3 and stops at 4; an empty list skips
            // the loop.
            AV31GXV1 = 1;
            while ( AV31GXV1 <= AV15QuerySDTs.Count )
            {
               AV28QuerySDT = ((SdtQuerySDT)AV15QuerySDTs.Item(AV31GXV1));
               // Gives each returned query the current session, so each item carries the session
               // it came from.
               AV28QuerySDT.gxTpr_Session = AV27SessionSDT;
               AV31GXV1 = (int)(AV31GXV1+1);
            }
            AV11ErrorSDTs = AV13GXquery_GetQueries_Output.gxTpr_Gxqueryerrors;
         }
         else
         {
            // makegxqueryerrors fills the temporary through its out argument from the code and
            // description, and that list becomes the result.
            GXt_objcol_SdtErrorSDT1 = AV11ErrorSDTs;
            new makegxqueryerrors(context ).execute(  AV9ErrCode,  AV10ErrDescription, out  GXt_objcol_SdtErrorSDT1) ;
            AV11ErrorSDTs = GXt_objcol_SdtErrorSDT1;
         }
         cleanup();
      }

      /// <summary>
      /// Called at the end of every executePrivate: open connections close only when IsMain is set,
      /// then exitApplication runs.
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
      /// Prepares fresh request and response objects, a QuerySDT that the loop overwrites, cleared
      /// strings and Gx_err 0.
      /// </summary>
      public override void initialize( )
      {
         AV12GXquery_GetQueries_Input = new SdtGXquery_GetQueries_Input(context);
         AV19ServiceInput_JSON = "";
         AV20ServiceOutput_JSON = "";
         AV10ErrDescription = "";
         AV13GXquery_GetQueries_Output = new SdtGXquery_GetQueries_Output(context);
         AV28QuerySDT = new SdtQuerySDT(context);
         GXt_objcol_SdtErrorSDT1 = new GxObjectCollection( context, "ErrorSDT", "Knowledgebase", "SdtErrorSDT", "Jalnora.GXquery.API");
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private short AV9ErrCode ;
      /// <summary>
      /// Loop index over the returned query list.
      /// </summary>
      private int AV31GXV1 ;
      private string AV24Option ;
      private string AV19ServiceInput_JSON ;
      private string AV20ServiceOutput_JSON ;
      private string AV10ErrDescription ;
      private IGxCollection aP2_ErrorSDTs ;
      private IGxCollection aP3_QuerySDTs ;
      [ObjectCollection(ItemType=typeof( SdtErrorSDT ))]
      private IGxCollection AV11ErrorSDTs ;
      [ObjectCollection(ItemType=typeof( SdtErrorSDT ))]
      private IGxCollection GXt_objcol_SdtErrorSDT1 ;
      [ObjectCollection(ItemType=typeof( SdtQuerySDT ))]
      private IGxCollection AV15QuerySDTs ;
      private SdtGXquery_GetQueries_Input AV12GXquery_GetQueries_Input ;
      private SdtGXquery_GetQueries_Output AV13GXquery_GetQueries_Output ;
      private SdtQuerySDT AV28QuerySDT ;
      private SdtSessionSDT AV27SessionSDT ;
   }

}
