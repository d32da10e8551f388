/*
 * Copies the resource assignment of one GXflow work item onto another through four database
 * cursors. The helper class defines these cursors, and pr_default runs them by index 0 to 3.
 * executePrivate reads the source WFWrkItems row and writes its assignment type, user code and
 * role code onto the target row. When the type is "L", it also inserts one WFWrkUsers row for the
 * target per user row found for the source. It then calls pwfupdwrklstitem for the target.
 * initialize must run before executePrivate, because it binds the result buffers that getResults
 * fills.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Threading;
namespace GXflow.Programs {
   /// <summary>
   /// Procedure object. Its instance fields carry the two item ids and the values read from the
   /// source row between the read, update and insert steps, so one instance serves one call.
   /// </summary>
   public class pwfcopyworkitemassignmentdata : GXProcedure
   {
      /// <summary>
      /// The standalone constructor owns a fresh context, so IsMain is true and cleanup closes that
      /// context's connections.
      /// </summary>
      public pwfcopyworkitemassignmentdata( )
      {
         context = new GxContext();
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// The nested-call constructor shares the caller's context, so IsMain is false and cleanup
      /// leaves the caller's connections open.
      /// </summary>
      public pwfcopyworkitemassignmentdata( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry point. It stores the source and target ids, binds the buffers, then runs
      /// the copy on the calling thread.
      /// </summary>
      public void execute( long aP0_WFItemIdSource ,
                           long aP1_WFItemIdTarget )
      {
         this.AV10WFItemIdSource = aP0_WFItemIdSource;
         this.AV13WFItemIdTarget = aP1_WFItemIdTarget;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Asynchronous entry point. It builds a separate instance with its own context, copies the
      /// submit configuration from this context, and initializes it. Only then is the work queued,
      /// so this method returns before the copy runs.
      /// </summary>
      public void executeSubmit( long aP0_WFItemIdSource ,
                                 long aP1_WFItemIdTarget )
      {
         pwfcopyworkitemassignmentdata objpwfcopyworkitemassignmentdata;
         objpwfcopyworkitemassignmentdata = new pwfcopyworkitemassignmentdata();
         objpwfcopyworkitemassignmentdata.AV10WFItemIdSource = aP0_WFItemIdSource;
         objpwfcopyworkitemassignmentdata.AV13WFItemIdTarget = aP1_WFItemIdTarget;
         objpwfcopyworkitemassignmentdata.context.SetSubmitInitialConfig(context);
         objpwfcopyworkitemassignmentdata.initialize();
         // PropagateCulture wraps the callback, and the queued instance is passed as the state
         // object that executePrivateCatch casts back.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpwfcopyworkitemassignmentdata);
      }

      /// <summary>
      /// Runs on a thread-pool thread. Any exception from the copy is written to the event log,
      /// then thrown again.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pwfcopyworkitemassignmentdata)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus X Evolution 3 U15 - Tr", e);
            throw e;
         }
      }

      /// <summary>
      /// The steps run in a fixed order: read the source item, update the target item, copy the
      /// user list if needed, then refresh the target. Each later step depends on the values the
      /// read leaves in AV14, AV15 and AV16.
      /// </summary>
      void executePrivate( )
      {
         /* Using cursor P00F42 */
         pr_default.execute(0, new Object[] {AV10WFItemIdSource});
         // The break means at most one source row is used. If no row matches, the AV values keep
         // their initialize defaults ("" and 0) and the null flags stay false, and the update
         // below still runs with those values.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A81WFItemId = P00F42_A81WFItemId[0];
            A344WFItemRscAsgType = P00F42_A344WFItemRscAsgType[0];
            n344WFItemRscAsgType = P00F42_n344WFItemRscAsgType[0];
            A249WFItemUsrCod = P00F42_A249WFItemUsrCod[0];
            n249WFItemUsrCod = P00F42_n249WFItemUsrCod[0];
            A250WFItemRolCod = P00F42_A250WFItemRolCod[0];
            // The values are copied into AV variables because the update parameters and the later
            // "L" test read them after cursor 0 is closed.
            AV14WFItemAsgType = A344WFItemRscAsgType;
            AV15WFItemUsrCod = A249WFItemUsrCod;
            AV16WFItemRolCod = A250WFItemRolCod;
            break;
         }
         // Cursor 1 then updates the target row. n344 and n249 travel with their values so that a
         // NULL in the source is written as NULL rather than as an empty string.
         pr_default.close(0);
         /* Using cursor P00F43 */
         pr_default.execute(1, new Object[] {n344WFItemRscAsgType, AV14WFItemAsgType, n249WFItemUsrCod, AV15WFItemUsrCod, AV16WFItemRolCod, AV13WFItemIdTarget});
         pr_default.close(1);
         dsDefault.SmartCacheProvider.SetUpdated("WFWrkItems") ;
         dsDefault.SmartCacheProvider.SetUpdated("WFWrkItems") ;
         // Only when the copied assignment type is exactly "L" are the source's WFWrkUsers rows
         // duplicated. For any other type the target's user list is not touched here.
         if ( StringUtil.StrCmp(AV14WFItemAsgType, "L") == 0 )
         {
            /* Using cursor P00F44 */
            pr_default.execute(2, new Object[] {AV10WFItemIdSource});
            // Walks every WFWrkUsers row of the source item, ordered by item id and user code,
            // advancing with readNext until the status is 101.
            while ( (pr_default.getStatus(2) != 101) )
            {
               A391WFWrkUsrItemId = P00F44_A391WFWrkUsrItemId[0];
               A392WFWrkUsrCod = P00F44_A392WFWrkUsrCod[0];
               // The row's item id is saved in W391 so it can be put back after the insert borrows
               // A391 to carry the target id.
               W391WFWrkUsrItemId = A391WFWrkUsrItemId;
               W391WFWrkUsrItemId = A391WFWrkUsrItemId;
               // The insert takes A391 as its item id, so pointing it at the target makes each new
               // row a copy of the source user row under the target item. For example, source 5
               // with users a and b yields rows (target, a) and (target, b).
               A391WFWrkUsrItemId = AV13WFItemIdTarget;
               /* Using cursor P00F45 */
               pr_default.execute(3, new Object[] {A391WFWrkUsrItemId, A392WFWrkUsrCod});
               pr_default.close(3);
               dsDefault.SmartCacheProvider.SetUpdated("WFWrkUsers") ;
               // A status of 1 from the insert sets Gx_err to 1 and loads the GXM_noupdate
               // message; otherwise both are reset. Each pass overwrites them, so only the last
               // insert's outcome remains.
               if ( (pr_default.getStatus(3) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
               // Restores the source id before reading the next row of cursor 2.
               A391WFWrkUsrItemId = W391WFWrkUsrItemId;
               A391WFWrkUsrItemId = W391WFWrkUsrItemId;
               pr_default.readNext(2);
            }
            pr_default.close(2);
         }
         // Runs pwfupdwrklstitem on the target with the shared context, after all writes for this
         // item are issued.
         new pwfupdwrklstitem(context ).execute( AV13WFItemIdTarget) ;
         cleanup();
      }

      /// <summary>
      /// CloseOpenCursors has no body, so closing connections depends only on IsMain. A nested call
      /// leaves the context to its owner.
      /// </summary>
      public override void cleanup( )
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
      /// Resets the working fields and creates the one-element result buffers. It then builds
      /// pr_default with the cursor helper.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         P00F42_A81WFItemId = new long[1] ;
         P00F42_A344WFItemRscAsgType = new string[] {""} ;
         P00F42_n344WFItemRscAsgType = new bool[] {false} ;
         P00F42_A249WFItemUsrCod = new string[] {""} ;
         P00F42_n249WFItemUsrCod = new bool[] {false} ;
         P00F42_A250WFItemRolCod = new int[1] ;
         A344WFItemRscAsgType = "";
         A249WFItemUsrCod = "";
         AV14WFItemAsgType = "";
         AV15WFItemUsrCod = "";
         P00F44_A391WFWrkUsrItemId = new long[1] ;
         P00F44_A392WFWrkUsrCod = new string[] {""} ;
         A392WFWrkUsrCod = "";
         Gx_emsg = "";
         // The outer array is indexed by cursor number. Entries 0 and 2 list, in column order, the
         // buffers that getResults writes. Entries 1 and 3 are empty because those cursors return
         // no rows.
         pr_default = new DataStoreProvider(context, new pwfcopyworkitemassignmentdata__default(),
            new Object[][] {
                new Object[] {
               P00F42_A81WFItemId, P00F42_A344WFItemRscAsgType, P00F42_n344WFItemRscAsgType, P00F42_A249WFItemUsrCod, P00F42_n249WFItemUsrCod, P00F42_A250WFItemRolCod
               }
               , new Object[] {
               }
               , new Object[] {
               P00F44_A391WFWrkUsrItemId, P00F44_A392WFWrkUsrCod
               }
               , new Object[] {
               }
            }
         );
         context.Gx_err = 0;
      }

      /// <summary>
      /// Reads the GXflowDataStore setting once per process into a static field and falls back to
      /// "Default" when it is absent. That name selects dsDefault.
      /// </summary>
      private string GXflowDataStore
      {
         get {
            if (_GXflowDataStore == null)
            { 
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
                  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }

      private static string _GXflowDataStore=null;
      private string GXflowDBSchema
      {
         get {
            if (_GXflowDBSchema == null)
            { 
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
                  _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }

      private static string _GXflowDBSchema=null;
      private string GXFlowDeclareRI
      {
         get {
            if (_GXFlowDeclareRI == null)
            { 
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
                  _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }

      private static string _GXFlowDeclareRI=null;
      /// <summary>
      /// Gives the schema qualifier for table names. A schema of "wf" gives "wf.", and an empty
      /// schema gives no prefix.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if (GXflowDBSchema != string.Empty)
               return GXflowDBSchema+'.';
            else
               return (string.Empty);
         }
      }

      private int A250WFItemRolCod ;
      private int AV16WFItemRolCod ;
      private int GX_INS174 ;
      private long AV10WFItemIdSource ;
      private long AV13WFItemIdTarget ;
      private long A81WFItemId ;
      private long A391WFWrkUsrItemId ;
      private long W391WFWrkUsrItemId ;
      private string scmdbuf ;
      private string A344WFItemRscAsgType ;
      private string A249WFItemUsrCod ;
      private string AV14WFItemAsgType ;
      private string AV15WFItemUsrCod ;
      private string A392WFWrkUsrCod ;
      private string Gx_emsg ;
      private bool n344WFItemRscAsgType ;
      private bool n249WFItemUsrCod ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element arrays shared with pr_default. Each cursor fetch overwrites slot 0, and
      /// executePrivate copies it out before the next fetch.
      /// </summary>
      private long[] P00F42_A81WFItemId ;
      private string[] P00F42_A344WFItemRscAsgType ;
      private bool[] P00F42_n344WFItemRscAsgType ;
      private string[] P00F42_A249WFItemUsrCod ;
      private bool[] P00F42_n249WFItemUsrCod ;
      private int[] P00F42_A250WFItemRolCod ;
      private long[] P00F44_A391WFWrkUsrItemId ;
      private string[] P00F44_A392WFWrkUsrCod ;
   }

   /// <summary>
   /// Cursor helper for the copy procedure. It holds the SQL for each cursor index and maps
   /// parameters and result columns between pr_default and the buffers.
   /// </summary>
   public class pwfcopyworkitemassignmentdata__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      private static string _GXflowDataStore=null;
      private string GXflowDataStore
      {
         get {
            if (_GXflowDataStore == null)
            { 
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
                  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }

      private static string _GXflowDBSchema=null;
      private string GXflowDBSchema
      {
         get {
            if (_GXflowDBSchema == null)
            { 
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
                  _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }

      private static string _GXFlowDeclareRI=null;
      private string GXFlowDeclareRI
      {
         get {
            if (_GXFlowDeclareRI == null)
            { 
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
                  _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get {
            if (GXflowDBSchema != string.Empty)
               return GXflowDBSchema+'.';
            else
               return (string.Empty);
         }
      }

      public override string getDataStoreName()
      {
         return GXflowDataStore;
      }

      /// <summary>
      /// Builds the cursor set on each call from the shared definitions. Indexes 0 and 2 read rows,
      /// indexes 1 and 3 write, and this order must match the indexes used in executePrivate.
      /// </summary>
      public   ICursor[] getCursors( )
      {
         cursorDefinitions();
         Cursor[] cursors = new Cursor[4];
         cursors[0] = new ForEachCursor(def[0]);
         cursors[1] = new UpdateCursor(def[1]);
         cursors[2] = new ForEachCursor(def[2]);
         cursors[3] = new UpdateCursor(def[3]);
         return cursors;
      }

      /// <summary>
      /// Static and filled only on the first call. The schema prefix read at that moment is fixed
      /// into the SQL for the rest of the process.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00F42;
            prmP00F42 = new Object[] {
            new Object[] {"AV10WFItemIdSource",NpgsqlTypes.NpgsqlDbType.Bigint,10,0}
            };
            Object[] prmP00F43;
            prmP00F43 = new Object[] {
            new Object[] {"WFItemRscAsgType",NpgsqlTypes.NpgsqlDbType.Varchar,1,0} ,
            new Object[] {"WFItemUsrCod",NpgsqlTypes.NpgsqlDbType.Varchar,40,0} ,
            new Object[] {"WFItemRolCod",NpgsqlTypes.NpgsqlDbType.Integer,6,0} ,
            new Object[] {"AV13WFItemIdTarget",NpgsqlTypes.NpgsqlDbType.Bigint,10,0}
            };
            Object[] prmP00F44;
            prmP00F44 = new Object[] {
            new Object[] {"AV10WFItemIdSource",NpgsqlTypes.NpgsqlDbType.Bigint,10,0}
            };
            Object[] prmP00F45;
            prmP00F45 = new Object[] {
            new Object[] {"WFWrkUsrItemId",NpgsqlTypes.NpgsqlDbType.Bigint,10,0} ,
            new Object[] {"WFWrkUsrCod",NpgsqlTypes.NpgsqlDbType.Varchar,40,0}
            };
            // P00F42 reads the source item, and P00F43 updates the target item's three assignment
            // columns. P00F44 lists the source's users, and P00F45 inserts one user row inside its
            // own savepoint.
            def= new CursorDef[] {
                new CursorDef("P00F42", "SELECT WFItemId, WFItemRscAsgType, WFItemUsrCod, WFItemRolCod FROM " + GXflowDBSchemaPrefix + "WFWrkItems WHERE WFItemId = :AV10WFItemIdSource ORDER BY WFItemId ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00F42,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P00F43", "UPDATE " + GXflowDBSchemaPrefix + "WFWrkItems SET WFItemRscAsgType=:WFItemRscAsgType, WFItemUsrCod=:WFItemUsrCod, WFItemRolCod=:WFItemRolCod  WHERE WFItemId = :AV13WFItemIdTarget", GxErrorMask.GX_ROLLBACKSAVEPOINT | GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00F43)
               ,new CursorDef("P00F44", "SELECT WFWrkUsrItemId, WFWrkUsrCod FROM " + GXflowDBSchemaPrefix + "WFWrkUsers WHERE WFWrkUsrItemId = :AV10WFItemIdSource ORDER BY WFWrkUsrItemId, WFWrkUsrCod ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00F44,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P00F45", "SAVEPOINT gxupdate;INSERT INTO " + GXflowDBSchemaPrefix + "WFWrkUsers(WFWrkUsrItemId, WFWrkUsrCod) VALUES(:WFWrkUsrItemId, :WFWrkUsrCod);RELEASE SAVEPOINT gxupdate", GxErrorMask.GX_ROLLBACKSAVEPOINT | GxErrorMask.GX_NOMASK,prmP00F45)
            };
         }
      }

      /// <summary>
      /// Copies the current row into the buffers bound in initialize. Cursor 0 also records whether
      /// the type and user columns were NULL, and those flags are reused as the update's null
      /// markers.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 1);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((string[]) buf[3])[0] = rslt.getString(3, 40);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((int[]) buf[5])[0] = rslt.getInt(4);
                  break;
               case 2 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 40);
                  break;
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  stmt.SetParameter(1, (long)parms[0]);
                  break;
               case 1 :
                  // parms for cursor 1 is laid out as [type null flag, type, user null flag, user,
                  // role, target id]. Six values map to four SQL parameters, so parms[4] becomes
                  // parameter 3 and parms[5] becomes parameter 4.
                  if ( (bool)parms[0] )
                  {
                     stmt.setNull( 1 , System.Data.SqlDbType.NChar );
                  }
                  else
                  {
                     stmt.SetParameter(1, (string)parms[1]);
                  }
                  if ( (bool)parms[2] )
                  {
                     stmt.setNull( 2 , System.Data.SqlDbType.NChar );
                  }
                  else
                  {
                     stmt.SetParameter(2, (string)parms[3]);
                  }
                  stmt.SetParameter(3, (int)parms[4]);
                  stmt.SetParameter(4, (long)parms[5]);
                  break;
               case 2 :
                  stmt.SetParameter(1, (long)parms[0]);
                  break;
               case 3 :
                  stmt.SetParameter(1, (long)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  break;
         }
      }

   }

}
