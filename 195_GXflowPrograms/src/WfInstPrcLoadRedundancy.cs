/*
 * Walks every process-instance id that cursor 1 returns. For each id, it re-reads that instance
 * through cursor 0, fetches a process version id and process name through cursor 2 using the
 * instance's process id, and hands those two values with the instance id to cursor 3. All four
 * cursors run on the one DataStoreProvider that initialize creates, so initialize must run before
 * executePrivate: execute calls them in that order, and executeSubmit does the same on a fresh
 * instance on a thread-pool thread. Each written row flags WFInstPrc in the smart cache, and
 * cleanup commits once at the end.
 */
using System;
using System.Web.Services;

using GeneXus.Services;

using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
namespace GXflow.Programs {
   public class WfInstPrcLoadRedundancy : GXProcedure
   {
      /// <summary>
      /// Standalone entry: builds its own context and loads the data stores, and IsMain true makes
      /// cleanup close the connections afterwards.
      /// </summary>
      public WfInstPrcLoadRedundancy( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
      }

      /// <summary>
      /// Runs inside a caller's context; IsMain false leaves the caller's connections open, though
      /// cleanup still commits on that shared context.
      /// </summary>
      public WfInstPrcLoadRedundancy( IGxContext context )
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

      public void executeSubmit( )
      {
         // The work runs on a separate instance so the caller returns at once: the copy gets a new
         // context seeded with this context's submit settings and is initialized before queuing,
         // because executePrivate needs the cursors and buffers that initialize creates.
         WfInstPrcLoadRedundancy objwfinstprcloadredundancy;
         objwfinstprcloadredundancy = new WfInstPrcLoadRedundancy();
         objwfinstprcloadredundancy.context.SetSubmitInitialConfig(context);
         objwfinstprcloadredundancy.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch),objwfinstprcloadredundancy);
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((WfInstPrcLoadRedundancy)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         /* Using cursor WFINSTPRCL3 */
         pr_default.execute(1);
         // Loops until cursor 1 reports status 101; readNext at the bottom advances it. If the
         // first execute already reports 101, nothing is written, but cleanup still commits.
         while ( (pr_default.getStatus(1) != 101) )
         {
            // Results arrive in element 0 of the arrays handed to the provider in initialize;
            // value and flag are copied out here, before cursor 0 is run with them.
            A61WFInsPrcId = WFINSTPRCL3_A61WFInsPrcId[0];
            n61WFInsPrcId = WFINSTPRCL3_n61WFInsPrcId[0];
            /* Using cursor WFINSTPRCL2 */
            pr_default.execute(0, new Object[] {n61WFInsPrcId, A61WFInsPrcId});
            // Cursor 0 is keyed by the instance id just read; on status 101 the row is skipped and
            // only cursor 0 is closed before moving on.
            if ( (pr_default.getStatus(0) != 101) )
            {
               A15WFPrcId = WFINSTPRCL2_A15WFPrcId[0];
               n15WFPrcId = WFINSTPRCL2_n15WFPrcId[0];
               A331WFPrcVerId = WFINSTPRCL2_A331WFPrcVerId[0];
               n331WFPrcVerId = WFINSTPRCL2_n331WFPrcVerId[0];
               A244WFPrcName = WFINSTPRCL2_A244WFPrcName[0];
               n244WFPrcName = WFINSTPRCL2_n244WFPrcName[0];
               A61WFInsPrcId = WFINSTPRCL2_A61WFInsPrcId[0];
               n61WFInsPrcId = WFINSTPRCL2_n61WFInsPrcId[0];
               // These copies keep the O and A fields in step and clear both flags; cursor 2 below
               // overwrites A331WFPrcVerId and A244WFPrcName anyway.
               O331WFPrcVerId = A331WFPrcVerId;
               n331WFPrcVerId = false;
               O244WFPrcName = A244WFPrcName;
               n244WFPrcName = false;
               O331WFPrcVerId = A331WFPrcVerId;
               n331WFPrcVerId = false;
               O244WFPrcName = A244WFPrcName;
               n244WFPrcName = false;
               /* Using cursor WFINSTPRCL4 */
               pr_default.execute(2, new Object[] {n15WFPrcId, A15WFPrcId});
               A331WFPrcVerId = WFINSTPRCL4_A331WFPrcVerId[0];
               n331WFPrcVerId = WFINSTPRCL4_n331WFPrcVerId[0];
               A244WFPrcName = WFINSTPRCL4_A244WFPrcName[0];
               n244WFPrcName = WFINSTPRCL4_n244WFPrcName[0];
               // After the round trip through the O fields the fetched values are unchanged, but
               // both flags end false, so cursor 3 receives them as non-null values even when
               // cursor 2 flagged them null.
               O331WFPrcVerId = A331WFPrcVerId;
               n331WFPrcVerId = false;
               O244WFPrcName = A244WFPrcName;
               n244WFPrcName = false;
               A331WFPrcVerId = O331WFPrcVerId;
               n331WFPrcVerId = false;
               A244WFPrcName = O244WFPrcName;
               n244WFPrcName = false;
               /* Using cursor WFINSTPRCL5 */
               pr_default.execute(3, new Object[] {n331WFPrcVerId, A331WFPrcVerId, n244WFPrcName, A244WFPrcName, n61WFInsPrcId, A61WFInsPrcId});
               pr_default.close(3);
               dsDefault.SmartCacheProvider.SetUpdated("WFInstPrc") ;
            }
            pr_default.close(0);
            pr_default.readNext(1);
         }
         // With the outer loop finished, all cursors are closed before cleanup commits.
         pr_default.close(1);
         pr_default.close(0);
         pr_default.close(0);
         pr_default.close(2);
         cleanup();
      }

      /// <summary>
      /// The commit comes before connections are closed, so the writes made in executePrivate are
      /// saved; exitApplication runs last in both modes.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores( "WFInstPrcLoadRedundancy");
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
      /// The four object groups passed to the provider are ordered by cursor index 0 to 3, matching
      /// the numbers used in executePrivate; each buffer is a one-element array that the loop reads
      /// at index 0.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         WFINSTPRCL3_A61WFInsPrcId = new long[1] ;
         WFINSTPRCL3_n61WFInsPrcId = new bool[] {false} ;
         WFINSTPRCL2_A15WFPrcId = new short[1] ;
         WFINSTPRCL2_n15WFPrcId = new bool[] {false} ;
         WFINSTPRCL2_A331WFPrcVerId = new short[1] ;
         WFINSTPRCL2_n331WFPrcVerId = new bool[] {false} ;
         WFINSTPRCL2_A244WFPrcName = new String[] {""} ;
         WFINSTPRCL2_n244WFPrcName = new bool[] {false} ;
         WFINSTPRCL2_A61WFInsPrcId = new long[1] ;
         WFINSTPRCL2_n61WFInsPrcId = new bool[] {false} ;
         A244WFPrcName = "";
         O244WFPrcName = "";
         WFINSTPRCL4_A331WFPrcVerId = new short[1] ;
         WFINSTPRCL4_n331WFPrcVerId = new bool[] {false} ;
         WFINSTPRCL4_A244WFPrcName = new String[] {""} ;
         WFINSTPRCL4_n244WFPrcName = new bool[] {false} ;
         pr_default = new DataStoreProvider(context, new wfinstprcloadredundancy__default(),
            new Object[][] {
                new Object[] {
               WFINSTPRCL2_A15WFPrcId, WFINSTPRCL2_n15WFPrcId, WFINSTPRCL2_A331WFPrcVerId, WFINSTPRCL2_n331WFPrcVerId, WFINSTPRCL2_A244WFPrcName, WFINSTPRCL2_n244WFPrcName, WFINSTPRCL2_A61WFInsPrcId, WFINSTPRCL2_n61WFInsPrcId
               }
               , new Object[] {
               WFINSTPRCL3_A61WFInsPrcId, WFINSTPRCL3_n61WFInsPrcId
               }
               , new Object[] {
               WFINSTPRCL4_A331WFPrcVerId, WFINSTPRCL4_n331WFPrcVerId, WFINSTPRCL4_A244WFPrcName, WFINSTPRCL4_n244WFPrcName
               }
               , new Object[] {
               }
               }
            );
         context.Gx_err = 0;
      }

      /// <summary>
      /// Working copies of the current row's columns; each n field travels beside its value into
      /// the cursor arguments.
      /// </summary>
      private short A15WFPrcId ;
      private short A331WFPrcVerId ;
      private short O331WFPrcVerId ;
      private long A61WFInsPrcId ;
      private String scmdbuf ;
      private String A244WFPrcName ;
      private String O244WFPrcName ;
      private bool n61WFInsPrcId ;
      private bool n15WFPrcId ;
      private bool n331WFPrcVerId ;
      private bool n244WFPrcName ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private long[] WFINSTPRCL3_A61WFInsPrcId ;
      private bool[] WFINSTPRCL3_n61WFInsPrcId ;
      private short[] WFINSTPRCL2_A15WFPrcId ;
      private bool[] WFINSTPRCL2_n15WFPrcId ;
      private short[] WFINSTPRCL2_A331WFPrcVerId ;
      private bool[] WFINSTPRCL2_n331WFPrcVerId ;
      private String[] WFINSTPRCL2_A244WFPrcName ;
      private bool[] WFINSTPRCL2_n244WFPrcName ;
      private long[] WFINSTPRCL2_A61WFInsPrcId ;
      private bool[] WFINSTPRCL2_n61WFInsPrcId ;
      private short[] WFINSTPRCL4_A331WFPrcVerId ;
      private bool[] WFINSTPRCL4_n331WFPrcVerId ;
      private String[] WFINSTPRCL4_A244WFPrcName ;
      private bool[] WFINSTPRCL4_n244WFPrcName ;
      /// <summary>
      /// Read from configuration on first access and kept in a static field shared by every
      /// instance; "Default" when the key is absent.
      /// </summary>
      private string GXflowDataStore
      {
         get { 
            if ( _GXflowDataStore == null )
            {
               if(!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore;
         }
      }

      private static string _GXflowDataStore=null ;
      /// <summary>
      /// Cached in the same way as GXflowDataStore; empty when the GXflowDBSchema key is unset.
      /// </summary>
      private string GXflowDBSchema
      {
         get { 
            if ( _GXflowDBSchema == null )
            {
               if(!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema;
         }
      }

      private static string _GXflowDBSchema=null ;
      /// <summary>
      /// Read the same way from the GXflowDeclareRI key; empty when unset.
      /// </summary>
      private string GXFlowDeclareRI
      {
         get { 
            if ( _GXFlowDeclareRI == null )
            {
               if(!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI;
         }
      }

      private static string _GXFlowDeclareRI=null ;
      /// <summary>
      /// Example: schema "wf" gives "wf."; an empty schema gives an empty prefix, so table names
      /// stay unqualified.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get { 
            if ( GXflowDBSchema != string.Empty )
            {
               return GXflowDBSchema + ".";
            }
            else
            {
               return string.Empty;
            }
         }
      }
}

}
