/*
 * Hands the fields of each row read by cursor 0 of the default data store to cursor 1 as
 * parameters, one row at a time, and then commits. execute runs initialize and then the loop on
 * the caller's thread. executeSubmit builds a fresh instance with its own context and runs the
 * loop on a thread pool thread. initialize must run before the loop because it creates the data
 * store provider and the one-element arrays that cursor 0 fills for each row. The data store name
 * and schema settings are read once and kept in static fields that every instance shares.
 */
using System;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Resources;

namespace GXflow.Programs {
   public class wfprefconversion : GXProcedure
   {
      /// <summary>
      /// Cached configuration values shared by all instances; null means the setting has not been
      /// read yet, and after the first read the value stays for the life of the process.
      /// </summary>
      private static string _GXflowDataStore = null;
      private static string _GXflowDBSchema = null;
      private static string _GXFlowDeclareRI = null;

      /// <summary>
      /// Falls back to "Default" when the GXflowDataStore setting is absent; both constructors use
      /// this name to pick the data store.
      /// </summary>
      string GXflowDataStore { get { if (_GXflowDataStore == null) { if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)){_GXflowDataStore = "Default";} } return _GXflowDataStore; } }

      string GXflowDBSchema { get { if (_GXflowDBSchema == null) { if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)){_GXflowDBSchema = "";} } return _GXflowDBSchema; } }

      string GXFlowDeclareRI { get { if (_GXFlowDeclareRI == null) { if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)){_GXFlowDeclareRI = "";} } return _GXFlowDeclareRI; } }
      /// <summary>
      /// Gives the schema followed by a dot, so a schema WF yields "WF.", and gives an empty string
      /// when no schema is configured, so a table name can be prefixed either way.
      /// </summary>
      string GXflowDBSchemaPrefix{
      get {if (GXflowDBSchema != String.Empty){ return GXflowDBSchema + ".";}
      else {return String.Empty;}
     } }

      /// <summary>
      /// Standalone entry point: builds its own context, loads the data stores and marks the
      /// instance as main so that cleanup also closes the connections.
      /// </summary>
      public wfprefconversion( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore( GXflowDataStore);
         IsMain = true ;
      }

      /// <summary>
      /// Runs inside a caller's context; IsMain stays false, so cleanup commits but leaves the
      /// caller's connections open.
      /// </summary>
      public wfprefconversion( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore( GXflowDataStore);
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
      /// The new instance comes from the parameterless constructor, so it owns a separate context
      /// and connections. Only the submit configuration is copied from this instance before the
      /// work is queued.
      /// </summary>
      public void executeSubmit( )
      {
         wfprefconversion objwfprefconversion;
         objwfprefconversion = new wfprefconversion();
         objwfprefconversion.context.SetSubmitInitialConfig(context);
         objwfprefconversion.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(executePrivateCatch,objwfprefconversion);
      }

      /// <summary>
      /// Thread pool callback: any exception from the loop is written to the event log under
      /// "Design" and then thrown again.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((wfprefconversion)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GeneXus.Utils.GXUtil.SaveToEventLog("Design", e);
                throw e;
         }
      }

      void executePrivate( )
      {
         // Opens cursor 0; each row's values land at index 0 of the WFPREFCONV2 arrays that
         // initialize registered with the provider.
         pr_default.execute(0);
         // Status 101 from cursor 0 ends the loop, so an empty result never enters it.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // Moves the current row out of the cursor buffers before readNext overwrites them.
            A521WFPrefIsPwd = WFPREFCONV2_A521WFPrefIsPwd[0];
            n521WFPrefIsPwd = WFPREFCONV2_n521WFPrefIsPwd[0];
            A520WFPrefPro = WFPREFCONV2_A520WFPrefPro[0];
            A515WFPrefDepVal = WFPREFCONV2_A515WFPrefDepVal[0];
            A514WFPrefDepId = WFPREFCONV2_A514WFPrefDepId[0];
            A510WFPrefCtrlType = WFPREFCONV2_A510WFPrefCtrlType[0];
            A518WFPrefOrder = WFPREFCONV2_A518WFPrefOrder[0];
            A503WFPrefGrpId = WFPREFCONV2_A503WFPrefGrpId[0];
            A506WFPrefVis = WFPREFCONV2_A506WFPrefVis[0];
            A516WFPrefEnbDef = WFPREFCONV2_A516WFPrefEnbDef[0];
            A508WFPrefEnb = WFPREFCONV2_A508WFPrefEnb[0];
            A509WFPrefDef = WFPREFCONV2_A509WFPrefDef[0];
            A513WFPrefDefValue = WFPREFCONV2_A513WFPrefDefValue[0];
            A361WFPrefValue = WFPREFCONV2_A361WFPrefValue[0];
            A505WFPrefScope = WFPREFCONV2_A505WFPrefScope[0];
            A504WFPrefType = WFPREFCONV2_A504WFPrefType[0];
            A507WFPrefDsc = WFPREFCONV2_A507WFPrefDsc[0];
            A517WFPrefName = WFPREFCONV2_A517WFPrefName[0];
            A362WFPrefId = WFPREFCONV2_A362WFPrefId[0];
            // The AV copies are the values passed to cursor 1, in the parameter order used below.
            AV2WFPrefId = A362WFPrefId;
            AV3WFPrefName = A517WFPrefName;
            AV4WFPrefDsc = A507WFPrefDsc;
            AV5WFPrefType = A504WFPrefType;
            AV6WFPrefScope = A505WFPrefScope;
            AV7WFPrefValue = A361WFPrefValue;
            AV8WFPrefDefValue = A513WFPrefDefValue;
            AV9WFPrefDef = A509WFPrefDef;
            AV10WFPrefEnb = A508WFPrefEnb;
            AV11WFPrefEnbDef = A516WFPrefEnbDef;
            AV12WFPrefVis = A506WFPrefVis;
            AV13WFPrefGrpId = A503WFPrefGrpId;
            AV14WFPrefOrder = A518WFPrefOrder;
            AV15WFPrefCtrlType = A510WFPrefCtrlType;
            AV16WFPrefDepId = A514WFPrefDepId;
            AV17WFPrefDepVal = A515WFPrefDepVal;
            AV18WFPrefPro = A520WFPrefPro;
            // The null indicator from the read decides whether the password flag goes to cursor 1
            // as null or as the value that was read.
            if ( WFPREFCONV2_n521WFPrefIsPwd[0] )
            {
               AV19WFPrefIsPwd = "";
               nV19WFPrefIsPwd = false;
               nV19WFPrefIsPwd = true;
            }
            else
            {
               AV19WFPrefIsPwd = A521WFPrefIsPwd;
               nV19WFPrefIsPwd = false;
            }
            // The null flag nV19WFPrefIsPwd is passed just ahead of its value, after the seventeen
            // plain values.
            pr_default.execute(1, new Object[] {AV2WFPrefId, AV3WFPrefName, AV4WFPrefDsc, AV5WFPrefType, AV6WFPrefScope, AV7WFPrefValue, AV8WFPrefDefValue, AV9WFPrefDef, AV10WFPrefEnb, AV11WFPrefEnbDef, AV12WFPrefVis, AV13WFPrefGrpId, AV14WFPrefOrder, AV15WFPrefCtrlType, AV16WFPrefDepId, AV17WFPrefDepVal, AV18WFPrefPro, nV19WFPrefIsPwd, AV19WFPrefIsPwd});
            // Cursor 1 is closed after every row, before its status is checked below.
            pr_default.close(1);
            // Marks GXA0114 as updated in the data store's smart cache, once for each row
            // processed.
            dsDefault.SmartCacheProvider.SetUpdated("GXA0114") ;
            // Status 1 on cursor 1 sets error 1 and the no-update message. The loop still moves on
            // to the next row, so Gx_err and Gx_emsg keep only the outcome of the last row.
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
         // cleanup commits the work of every row at once, after cursor 0 is closed.
         cleanup();
      }

      public override void cleanup( )
      {
         // A single commit covers all rows written by the loop.
         context.CommitDataStores( "WFPrefConversion");
         CloseOpenCursors();
         // Only an instance that built its own context closes the connections.
         if (IsMain){ context.CloseConnections(); }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Must run before executePrivate, because it creates pr_default and the output buffers it
      /// reads from.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         // One-element arrays are the buffers that cursor 0 writes into. Their order in the
         // provider list below must match the order in which the helper writes results.
         WFPREFCONV2_A521WFPrefIsPwd = new String[] {""} ;
         WFPREFCONV2_n521WFPrefIsPwd = new bool[] {false} ;
         WFPREFCONV2_A520WFPrefPro = new String[] {""} ;
         WFPREFCONV2_A515WFPrefDepVal = new String[] {""} ;
         WFPREFCONV2_A514WFPrefDepId = new short[1] ;
         WFPREFCONV2_A510WFPrefCtrlType = new String[] {""} ;
         WFPREFCONV2_A518WFPrefOrder = new short[1] ;
         WFPREFCONV2_A503WFPrefGrpId = new short[1] ;
         WFPREFCONV2_A506WFPrefVis = new String[] {""} ;
         WFPREFCONV2_A516WFPrefEnbDef = new String[] {""} ;
         WFPREFCONV2_A508WFPrefEnb = new String[] {""} ;
         WFPREFCONV2_A509WFPrefDef = new String[] {""} ;
         WFPREFCONV2_A513WFPrefDefValue = new String[] {""} ;
         WFPREFCONV2_A361WFPrefValue = new String[] {""} ;
         WFPREFCONV2_A505WFPrefScope = new String[] {""} ;
         WFPREFCONV2_A504WFPrefType = new String[] {""} ;
         WFPREFCONV2_A507WFPrefDsc = new String[] {""} ;
         WFPREFCONV2_A517WFPrefName = new String[] {""} ;
         WFPREFCONV2_A362WFPrefId = new short[1] ;
         A521WFPrefIsPwd = "";
         A520WFPrefPro = "";
         A515WFPrefDepVal = "";
         A510WFPrefCtrlType = "";
         A506WFPrefVis = "";
         A516WFPrefEnbDef = "";
         A508WFPrefEnb = "";
         A509WFPrefDef = "";
         A513WFPrefDefValue = "";
         A361WFPrefValue = "";
         A505WFPrefScope = "";
         A504WFPrefType = "";
         A507WFPrefDsc = "";
         A517WFPrefName = "";
         AV3WFPrefName = "";
         AV4WFPrefDsc = "";
         AV5WFPrefType = "";
         AV6WFPrefScope = "";
         AV7WFPrefValue = "";
         AV8WFPrefDefValue = "";
         AV9WFPrefDef = "";
         AV10WFPrefEnb = "";
         AV11WFPrefEnbDef = "";
         AV12WFPrefVis = "";
         AV15WFPrefCtrlType = "";
         AV17WFPrefDepVal = "";
         AV18WFPrefPro = "";
         AV19WFPrefIsPwd = "";
         Gx_emsg = "";
         // The first inner array is the set of output buffers for cursor 0; the empty second array
         // means cursor 1 returns no values.
         pr_default = new DataStoreProvider(context, new wfprefconversion__default(),
            new Object[][] {
                new Object[] {
               WFPREFCONV2_A521WFPrefIsPwd, WFPREFCONV2_n521WFPrefIsPwd, WFPREFCONV2_A520WFPrefPro, WFPREFCONV2_A515WFPrefDepVal, WFPREFCONV2_A514WFPrefDepId, WFPREFCONV2_A510WFPrefCtrlType, WFPREFCONV2_A518WFPrefOrder, WFPREFCONV2_A503WFPrefGrpId, WFPREFCONV2_A506WFPrefVis, WFPREFCONV2_A516WFPrefEnbDef,
               WFPREFCONV2_A508WFPrefEnb, WFPREFCONV2_A509WFPrefDef, WFPREFCONV2_A513WFPrefDefValue, WFPREFCONV2_A361WFPrefValue, WFPREFCONV2_A505WFPrefScope, WFPREFCONV2_A504WFPrefType, WFPREFCONV2_A507WFPrefDsc, WFPREFCONV2_A517WFPrefName, WFPREFCONV2_A362WFPrefId
               }
               , new Object[] {
               }
            }
         );
         context.Gx_err = 0;
      }

      private String scmdbuf ;
      private String A521WFPrefIsPwd ;
      private String A520WFPrefPro ;
      private String A515WFPrefDepVal ;
      private String A510WFPrefCtrlType ;
      private String A506WFPrefVis ;
      private String A516WFPrefEnbDef ;
      private String A508WFPrefEnb ;
      private String A509WFPrefDef ;
      private String A513WFPrefDefValue ;
      private String A361WFPrefValue ;
      private String A505WFPrefScope ;
      private String A504WFPrefType ;
      private String A507WFPrefDsc ;
      private String A517WFPrefName ;
      private String AV3WFPrefName ;
      private String AV4WFPrefDsc ;
      private String AV5WFPrefType ;
      private String AV6WFPrefScope ;
      private String AV7WFPrefValue ;
      private String AV8WFPrefDefValue ;
      private String AV9WFPrefDef ;
      private String AV10WFPrefEnb ;
      private String AV11WFPrefEnbDef ;
      private String AV12WFPrefVis ;
      private String AV15WFPrefCtrlType ;
      private String AV17WFPrefDepVal ;
      private String AV18WFPrefPro ;
      private String AV19WFPrefIsPwd ;
      private String Gx_emsg ;
      private short A514WFPrefDepId ;
      private short A518WFPrefOrder ;
      private short A503WFPrefGrpId ;
      private short A362WFPrefId ;
      private short AV2WFPrefId ;
      private short AV13WFPrefGrpId ;
      private short AV14WFPrefOrder ;
      private short AV16WFPrefDepId ;
      private int GIGXA0114 ;
      /// <summary>
      /// The n-prefixed flags mark nulls: n521 marks a null as read, and nV19 marks a null as sent.
      /// </summary>
      private bool n521WFPrefIsPwd ;
      private bool nV19WFPrefIsPwd ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private String[] WFPREFCONV2_A521WFPrefIsPwd ;
      private bool[] WFPREFCONV2_n521WFPrefIsPwd ;
      private String[] WFPREFCONV2_A520WFPrefPro ;
      private String[] WFPREFCONV2_A515WFPrefDepVal ;
      private short[] WFPREFCONV2_A514WFPrefDepId ;
      private String[] WFPREFCONV2_A510WFPrefCtrlType ;
      private short[] WFPREFCONV2_A518WFPrefOrder ;
      private short[] WFPREFCONV2_A503WFPrefGrpId ;
      private String[] WFPREFCONV2_A506WFPrefVis ;
      private String[] WFPREFCONV2_A516WFPrefEnbDef ;
      private String[] WFPREFCONV2_A508WFPrefEnb ;
      private String[] WFPREFCONV2_A509WFPrefDef ;
      private String[] WFPREFCONV2_A513WFPrefDefValue ;
      private String[] WFPREFCONV2_A361WFPrefValue ;
      private String[] WFPREFCONV2_A505WFPrefScope ;
      private String[] WFPREFCONV2_A504WFPrefType ;
      private String[] WFPREFCONV2_A507WFPrefDsc ;
      private String[] WFPREFCONV2_A517WFPrefName ;
      private short[] WFPREFCONV2_A362WFPrefId ;
   }
}
