/*
 * Copies every row read by cursor 0 into a second statement, cursor 1, one row at a time. Both
 * statements come from the dwfitemsconversion__default helper that initialize hands to the
 * DataStoreProvider. initialize must run first, because it creates that provider and the
 * one-element buffers the provider fills for each fetched row. executePrivate walks the rows and
 * passes each one, through the A and AV fields, as the parameters of cursor 1. It notes a status
 * of 1 from cursor 1 in Gx_err and Gx_emsg, then calls cleanup, which commits and releases
 * connections.
 */
using System;
using System.Xml.Serialization;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.Types;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
namespace GXflow.Programs {
   public class dwfitemsconversion : GXProcedure
   {
      /// <summary>
      /// Standalone entry point that builds its own context and loads the configured data stores,
      /// so IsMain is true and cleanup will close the context's connections.
      /// </summary>
      public dwfitemsconversion( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore(GXflowDataStore) ;
         IsMain = true;
      }
      /// <summary>
      /// Used when called from another program: it shares the caller's context, and IsMain stays
      /// false so cleanup commits but leaves the caller's connections open.
      /// </summary>
      public dwfitemsconversion( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore(GXflowDataStore);
      }
      public void release( )
      {
      }
      public void execute( )
      {
         initialize();
         executePrivate();
      }
      /// <summary>
      /// A new instance gets its own context with the submit settings copied from this one and is
      /// initialized here on the calling thread, so only executePrivate runs on the pool thread;
      /// the method returns without waiting.
      /// </summary>
      public void executeSubmit( )
      {
         dwfitemsconversion objdwfitemsconversion;
         objdwfitemsconversion = new dwfitemsconversion();
         objdwfitemsconversion.context.SetSubmitInitialConfig(context);
         objdwfitemsconversion.initialize();
         ThreadPool.QueueUserWorkItem( new WaitCallback( executePrivateCatch ),objdwfitemsconversion);
      }
      /// <summary>
      /// stateInfo is the queued instance, not this one; any exception is written to the event log
      /// under the "Design" source and then rethrown.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((dwfitemsconversion)stateInfo).executePrivate();
         }
         catch (Exception e)
         {
            GXUtil.SaveToEventLog("Design", e);
            throw;
         }
      }

      /// <summary>
      /// Cursor 0 is opened once and advanced by readNext at the end of each pass until its status
      /// is 101, so an empty result goes straight to closing the cursor and cleanup.
      /// </summary>
      void executePrivate( )
      {
         pr_default.execute(0);
         while ( (pr_default.getStatus(0) != 101) )
         {
            // After each fetch the provider has written the current row into element 0 of the
            // DWFITEMSCO2 arrays registered in initialize; the row is copied out here before the
            // next readNext overwrites it.
            A155DWFDayWeekId = DWFITEMSCO2_A155DWFDayWeekId[0];
            A167DWFWr = DWFITEMSCO2_A167DWFWr[0];
            A169DWFDL = DWFITEMSCO2_A169DWFDL[0];
            A163DWFCnt = DWFITEMSCO2_A163DWFCnt[0];
            A165DWFDur = DWFITEMSCO2_A165DWFDur[0];
            A176DWFRolCod = DWFITEMSCO2_A176DWFRolCod[0];
            A175DWFTaskCod = DWFITEMSCO2_A175DWFTaskCod[0];
            A170DWFInsPrcId = DWFITEMSCO2_A170DWFInsPrcId[0];
            A161DWFStsId = DWFITEMSCO2_A161DWFStsId[0];
            A160DWFUsrCod = DWFITEMSCO2_A160DWFUsrCod[0];
            A159DWFPrcVerId = DWFITEMSCO2_A159DWFPrcVerId[0];
            A158DWFPrcName = DWFITEMSCO2_A158DWFPrcName[0];
            A157DWFPrjName = DWFITEMSCO2_A157DWFPrjName[0];
            A153DWFDayId = DWFITEMSCO2_A153DWFDayId[0];
            A152DWFMonthId = DWFITEMSCO2_A152DWFMonthId[0];
            A151DWFYearId = DWFITEMSCO2_A151DWFYearId[0];
            // AV7DWFPrcVerId is an int, so the short A159DWFPrcVerId widens on assignment.
            AV2DWFYearId = A151DWFYearId ;
            AV3DWFMonthId = A152DWFMonthId ;
            AV4DWFDayId = A153DWFDayId ;
            AV5DWFPrjName = A157DWFPrjName ;
            AV6DWFPrcName = A158DWFPrcName ;
            AV7DWFPrcVerId = A159DWFPrcVerId ;
            AV8DWFUsrCod = A160DWFUsrCod ;
            AV9DWFStsId = A161DWFStsId ;
            AV10DWFInsPrcId = A170DWFInsPrcId ;
            AV11DWFTaskCod = A175DWFTaskCod ;
            AV12DWFRolCod = A176DWFRolCod ;
            AV13DWFDur = A165DWFDur ;
            AV14DWFCnt = A163DWFCnt ;
            AV15DWFDL = A169DWFDL ;
            AV16DWFWr = A167DWFWr ;
            AV17DWFDayWeekId = A155DWFDayWeekId ;
            // The parameter array runs from AV2DWFYearId to AV17DWFDayWeekId in numeric order and
            // is bound by position, so reordering it would put values into the wrong columns.
            pr_default.execute(1, new Object[] {AV2DWFYearId, AV3DWFMonthId, AV4DWFDayId, AV5DWFPrjName, AV6DWFPrcName, AV7DWFPrcVerId, AV8DWFUsrCod, AV9DWFStsId, AV10DWFInsPrcId, AV11DWFTaskCod, AV12DWFRolCod, AV13DWFDur, AV14DWFCnt, AV15DWFDL, AV16DWFWr, AV17DWFDayWeekId});
            // Cursor 1 is closed right after it runs and is executed again for the next row, while
            // cursor 0 stays open.
            pr_default.close(1);
            // Marks GXA0006 as updated in the smart cache after every row so that cached query
            // results for it are not reused.
            dsDefault.SmartCacheProvider.SetUpdated("GXA0006") ;
            // Status 1 sets Gx_err to 1 with the GXM_noupdate message, but the loop still moves
            // on, and a later row that does not return status 1 resets Gx_err to 0, so only the
            // last row's outcome remains at the end.
            if ( (pr_default.getStatus(1) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = GXResourceManager.GetMessage("GXM_noupdate");
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
            pr_default.readNext(0);
         }
         pr_default.close(0);
         cleanup();
      }

      public override void cleanup( )
      {
         // Commits under this procedure's name only here, after the whole loop, before cursors
         // and, when IsMain, connections are closed.
         context.CommitDataStores("DWFItemsConversion");
         CloseOpenCursors();
         if (IsMain)
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Allocates one-element buffers for the sixteen columns of cursor 0 and registers them in
      /// the order the helper fills them. The second, empty array means cursor 1 returns no row
      /// data. String fields start empty so none is null before the first fetch.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         DWFITEMSCO2_A155DWFDayWeekId = new short[1] ;
         DWFITEMSCO2_A167DWFWr = new short[1] ;
         DWFITEMSCO2_A169DWFDL = new short[1] ;
         DWFITEMSCO2_A163DWFCnt = new short[1] ;
         DWFITEMSCO2_A165DWFDur = new decimal[1] ;
         DWFITEMSCO2_A176DWFRolCod = new int[1] ;
         DWFITEMSCO2_A175DWFTaskCod = new short[1] ;
         DWFITEMSCO2_A170DWFInsPrcId = new long[1] ;
         DWFITEMSCO2_A161DWFStsId = new string[] {""} ;
         DWFITEMSCO2_A160DWFUsrCod = new string[] {""} ;
         DWFITEMSCO2_A159DWFPrcVerId = new short[1] ;
         DWFITEMSCO2_A158DWFPrcName = new string[] {""} ;
         DWFITEMSCO2_A157DWFPrjName = new string[] {""} ;
         DWFITEMSCO2_A153DWFDayId = new short[1] ;
         DWFITEMSCO2_A152DWFMonthId = new short[1] ;
         DWFITEMSCO2_A151DWFYearId = new short[1] ;
         A161DWFStsId = "";
         A160DWFUsrCod = "";
         A158DWFPrcName = "";
         A157DWFPrjName = "";
         AV5DWFPrjName = "";
         AV6DWFPrcName = "";
         AV8DWFUsrCod = "";
         AV9DWFStsId = "";
         Gx_emsg = "";
         pr_default = new DataStoreProvider(context, new dwfitemsconversion__default(),
            new Object[][] {
                new Object[] {
               DWFITEMSCO2_A155DWFDayWeekId, DWFITEMSCO2_A167DWFWr, DWFITEMSCO2_A169DWFDL, DWFITEMSCO2_A163DWFCnt, DWFITEMSCO2_A165DWFDur, DWFITEMSCO2_A176DWFRolCod, DWFITEMSCO2_A175DWFTaskCod, DWFITEMSCO2_A170DWFInsPrcId, DWFITEMSCO2_A161DWFStsId, DWFITEMSCO2_A160DWFUsrCod,
               DWFITEMSCO2_A159DWFPrcVerId, DWFITEMSCO2_A158DWFPrcName, DWFITEMSCO2_A157DWFPrjName, DWFITEMSCO2_A153DWFDayId, DWFITEMSCO2_A152DWFMonthId, DWFITEMSCO2_A151DWFYearId
               }
               , new Object[] {
               }
            }
         );
         context.Gx_err = 0;
      }

      /// <summary>
      /// Read once from the GXflowDataStore setting, falling back to "Default"; the cache field is
      /// static, so all instances share the first value read.
      /// </summary>
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore;
         }
      }

      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema;
         }
      }

      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI;
         }
      }

      /// <summary>
      /// The schema plus a dot, for example schema wf gives "wf.", or an empty string when no
      /// schema is configured, leaving table names unqualified.
      /// </summary>
      private string GXflowDBSchemaPrefix {
         get {
            return (GXflowDBSchema != String.Empty ? GXflowDBSchema + "." : String.Empty);
         }
      }
      private short A155DWFDayWeekId ;
      private short A167DWFWr ;
      private short A169DWFDL ;
      private short A163DWFCnt ;
      private short A175DWFTaskCod ;
      private short A159DWFPrcVerId ;
      private short A153DWFDayId ;
      private short A152DWFMonthId ;
      private short A151DWFYearId ;
      private short AV2DWFYearId ;
      private short AV3DWFMonthId ;
      private short AV4DWFDayId ;
      private short AV11DWFTaskCod ;
      private short AV14DWFCnt ;
      private short AV15DWFDL ;
      private short AV16DWFWr ;
      private short AV17DWFDayWeekId ;
      private int A176DWFRolCod ;
      private int GIGXA0006 ;
      private int AV7DWFPrcVerId ;
      private int AV12DWFRolCod ;
      private long A170DWFInsPrcId ;
      private long AV10DWFInsPrcId ;
      private decimal A165DWFDur ;
      private decimal AV13DWFDur ;
      private string scmdbuf ;
      private string A161DWFStsId ;
      private string A160DWFUsrCod ;
      private string A158DWFPrcName ;
      private string A157DWFPrjName ;
      private string AV5DWFPrjName ;
      private string AV6DWFPrcName ;
      private string AV8DWFUsrCod ;
      private string AV9DWFStsId ;
      private string Gx_emsg ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private short[] DWFITEMSCO2_A155DWFDayWeekId ;
      private short[] DWFITEMSCO2_A167DWFWr ;
      private short[] DWFITEMSCO2_A169DWFDL ;
      private short[] DWFITEMSCO2_A163DWFCnt ;
      private decimal[] DWFITEMSCO2_A165DWFDur ;
      private int[] DWFITEMSCO2_A176DWFRolCod ;
      private short[] DWFITEMSCO2_A175DWFTaskCod ;
      private long[] DWFITEMSCO2_A170DWFInsPrcId ;
      private string[] DWFITEMSCO2_A161DWFStsId ;
      private string[] DWFITEMSCO2_A160DWFUsrCod ;
      private short[] DWFITEMSCO2_A159DWFPrcVerId ;
      private string[] DWFITEMSCO2_A158DWFPrcName ;
      private string[] DWFITEMSCO2_A157DWFPrjName ;
      private short[] DWFITEMSCO2_A153DWFDayId ;
      private short[] DWFITEMSCO2_A152DWFMonthId ;
      private short[] DWFITEMSCO2_A151DWFYearId ;
      private static string _GXflowDataStore = null ;
      private static string _GXflowDBSchema = null ;
      private static string _GXFlowDeclareRI = null ;
   }

}
