/*
 * Copies every row of table WFDocRo1 into table GXA0063, one insert per row, and then commits. The
 * constructors choose the data store named in configuration. initialize builds a DataStoreProvider
 * around wfdocro1conversion__default, which defines cursor 0 (a SELECT of the five key columns)
 * and cursor 1 (the matching INSERT). executePrivate reads each row into one-element buffers,
 * copies the values into parameter fields, runs the insert, and finishes with cleanup. initialize
 * must run before executePrivate, because it creates pr_default and the buffers that
 * executePrivate uses.
 */
using System;
namespace GXflow.Programs
{
   public class wfdocro1conversion : GeneXus.Procedure.GXProcedure
   {
      /// <summary>
      /// These static caches are shared by every instance of the class. Once a value is non-null,
      /// later calls return it without reading configuration again.
      /// </summary>
      private static String _GXflowDataStore = null ;
      private static String _GXflowDBSchema = null ;
      private static String _GXFlowDeclareRI = null ;

      /// <summary>
      /// Uses the GXflowDataStore setting, or "Default" when the key is absent.
      /// </summary>
      private String GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore ;
         }
      }

      private String GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema ;
         }
      }

      private String GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI ;
         }
      }

      /// <summary>
      /// Builds the qualifier placed before table names. For example, schema "wf" gives "wf.", so
      /// the SELECT reads wf.WFDocRo1. An empty schema gives no prefix.
      /// </summary>
      private String GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != String.Empty )
            {
               return GXflowDBSchema + "." ;
            }
            return String.Empty ;
         }
      }

      /// <summary>
      /// This is the standalone entry point: it builds and loads its own context. IsMain = true
      /// makes cleanup close the connections this instance opened.
      /// </summary>
      public wfdocro1conversion( )
      {
         context = new GeneXus.Application.GxContext( );
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
      }

      /// <summary>
      /// Shares the caller's context. IsMain = false leaves the caller's connections open after
      /// cleanup.
      /// </summary>
      public wfdocro1conversion( GeneXus.Application.IGxContext context )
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
      /// Queues the work on the thread pool using a fresh instance whose context is seeded from
      /// this one. The call returns once the work is queued, so the caller sees no outcome.
      /// </summary>
      public void executeSubmit( )
      {
         wfdocro1conversion objwfdocro1conversion;
         objwfdocro1conversion = new wfdocro1conversion();
         objwfdocro1conversion.context.SetSubmitInitialConfig(context);
         objwfdocro1conversion.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(executePrivateCatch, objwfdocro1conversion);
      }

      /// <summary>
      /// Any exception is written to the event log under "Design" and then rethrown on the pool
      /// thread.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((wfdocro1conversion)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GeneXus.Utils.GXUtil.SaveToEventLog("Design", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         /* Using cursor WFDOCRO1CO2 */
         pr_default.execute(0);
         // The loop ends when cursor 0 reports status 101, either after execute or after readNext.
         // If the first execute already reports 101, nothing is inserted, but cleanup still
         // commits.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A323WFDocAcnId = P006E5_A323WFDocAcnId[0];
            A46WFDocRRolCod = P006E5_A46WFDocRRolCod[0];
            A50WFDocId = P006E5_A50WFDocId[0];
            A54WFDocAppId = P006E5_A54WFDocAppId[0];
            A17WFPrcId = P006E5_A17WFPrcId[0];
            // These values are boxed into the parameter array, and setParameters unboxes them with
            // exact casts. So AV2WFPrcId and AV5WFDocRRolCod must stay int, and AV6WFDocAcnId must
            // stay short. The short-to-int widening happens here.
            AV2WFPrcId = A17WFPrcId;
            AV3WFDocAppId = A54WFDocAppId;
            AV4WFDocId = A50WFDocId;
            AV5WFDocRRolCod = A46WFDocRRolCod;
            AV6WFDocAcnId = A323WFDocAcnId;
            /* Using cursor WFDOCRO1CO3 */
            pr_default.execute(1, new Object[] {AV2WFPrcId, AV3WFDocAppId, AV4WFDocId, AV5WFDocRRolCod, AV6WFDocAcnId});
            // The insert cursor is closed after each row, while cursor 0 stays open for the scan.
            pr_default.close(1);
            // Marks GXA0063 as changed in the smart cache after every insert, including inserts
            // that report status 1.
            dsDefault.SmartCacheProvider.SetUpdated("GXA0063") ;
            // Status 1 sets Gx_err and the GXM_noupdate message, but the loop still moves on to
            // the next row. Each row overwrites both values, so after the loop they describe only
            // the last insert.
            if ( (pr_default.getStatus(1) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (String)(GeneXus.Resources.GXResourceManager.GetMessage("GXM_noupdate"));
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
            /* End Job */
            pr_default.readNext(0);
         }
         pr_default.close(0);
         cleanup();
      }

      public override void cleanup( )
      {
         // A single commit here covers all inserts made in the loop.
         context.CommitDataStores( "WFDocRo1Conversion");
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
         scmdbuf = "";
         P006E5_A323WFDocAcnId = new short[1] ;
         P006E5_A46WFDocRRolCod = new short[1] ;
         P006E5_A50WFDocId = new long[1] ;
         P006E5_A54WFDocAppId = new long[1] ;
         P006E5_A17WFPrcId = new short[1] ;
         Gx_emsg = "";
         // The first inner array must list the buffers in the order getResults fills them, from
         // buf[0] = WFDocAcnId to buf[4] = WFPrcId. The empty second array belongs to the insert
         // cursor, which returns no columns.
         pr_default = new GeneXus.Data.NTier.DataStoreProvider(context, new wfdocro1conversion__default(),
            new Object[][] {
                new Object[] {
               P006E5_A323WFDocAcnId, P006E5_A46WFDocRRolCod, P006E5_A50WFDocId, P006E5_A54WFDocAppId, P006E5_A17WFPrcId
               }
               , new Object[] {
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private short A323WFDocAcnId ;
      private short A46WFDocRRolCod ;
      private short A17WFPrcId ;
      private short AV6WFDocAcnId ;
      private int GIGXA0063 ;
      private int AV2WFPrcId ;
      private int AV5WFDocRRolCod ;
      private long A50WFDocId ;
      private long A54WFDocAppId ;
      private long AV3WFDocAppId ;
      private long AV4WFDocId ;
      private String scmdbuf ;
      private String Gx_emsg ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
      private short[] P006E5_A323WFDocAcnId ;
      private short[] P006E5_A46WFDocRRolCod ;
      private long[] P006E5_A50WFDocId ;
      private long[] P006E5_A54WFDocAppId ;
      private short[] P006E5_A17WFPrcId ;
   }

   public class wfdocro1conversion__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      /// <summary>
      /// The cursor definitions are built on first use and kept in a static field. The schema
      /// prefix read at that moment stays in the SQL for the rest of the process.
      /// </summary>
      private static GeneXus.Data.NTier.ADO.CursorDef[] def;
      private static String _GXflowDataStore = null ;
      private static String _GXflowDBSchema = null ;
      private static String _GXFlowDeclareRI = null ;

      private String GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore ;
         }
      }

      private String GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema ;
         }
      }

      private String GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI ;
         }
      }

      private String GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != String.Empty )
            {
               return GXflowDBSchema + "." ;
            }
            return String.Empty ;
         }
      }

      public override String getDataStoreName( )
      {
         return GXflowDataStore;
      }

      public GeneXus.Data.NTier.ICursor[] getCursors( )
      {
         cursorDefinitions();
         // The array positions are the cursor numbers that executePrivate passes to execute, close
         // and getStatus.
         return new GeneXus.Data.NTier.ADO.Cursor[] {
          new GeneXus.Data.NTier.ADO.ForEachCursor(def[0])
         ,new GeneXus.Data.NTier.ADO.UpdateCursor(def[1])
       };
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmParms0 ;
            prmParms0 = new Object[] {
            new Object[] {"AV2WFPrcId",IBM.Data.Informix.IfxType.Integer,6,0} ,
            new Object[] {"AV3WFDocAppId",IBM.Data.Informix.IfxType.Int8,10,0} ,
            new Object[] {"AV4WFDocId",IBM.Data.Informix.IfxType.Int8,10,0} ,
            new Object[] {"AV5WFDocRRolCod",IBM.Data.Informix.IfxType.Integer,6,0} ,
            new Object[] {"AV6WFDocAcnId",IBM.Data.Informix.IfxType.SmallInt,4,0}
            } ;
            // The SELECT orders by all five columns, so rows are inserted in key order. For
            // example, (1,1,1,2,3) comes before (1,1,2,1,1).
            def= new GeneXus.Data.NTier.ADO.CursorDef[] {
                new GeneXus.Data.NTier.ADO.CursorDef("WFDOCRO1CO2", "SELECT WFDocAcnId, WFDocRRolCod, WFDocId, WFDocAppId, WFPrcId FROM " + GXflowDBSchemaPrefix + "WFDocRo1 ORDER BY WFPrcId, WFDocAppId, WFDocId, WFDocRRolCod, WFDocAcnId ", false, GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK, true, this,new Object[] {} ,100, 2, true, false ), new GeneXus.Data.NTier.ADO.CursorDef("WFDOCRO1CO3", "INSERT INTO " + GXflowDBSchemaPrefix + "GXA0063 (WFPrcId, WFDocAppId, WFDocId, WFDocRRolCod, WFDocAcnId) VALUES (?, ?, ?, ?, ?)", GeneXus.Data.GxErrorMask.GX_NOMASK,prmParms0)
             };
         }
      }

      public void getResults( int cursor ,
                              GeneXus.Data.NTier.IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Reads the current row by 1-based column position in the SELECT list, from
               // WFDocAcnId (column 1) to WFPrcId (column 5). Any other cursor number is ignored.
               case 0 :
                  ((short[]) buf[0])[0] = rslt.getShort(1) ;
                  ((short[]) buf[1])[0] = rslt.getShort(2) ;
                  ((long[]) buf[2])[0] = rslt.getLong(3) ;
                  ((long[]) buf[3])[0] = rslt.getLong(4) ;
                  ((short[]) buf[4])[0] = rslt.getShort(5) ;
                  return;
         }
      }

      public void setParameters( int cursor ,
                                 GeneXus.Data.NTier.IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               // Binds placeholders 1 to 5 in the INSERT's column order. A cast that does not
               // match the boxed type would throw InvalidCastException.
               case 1 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (long)parms[1]);
                  stmt.SetParameter(3, (long)parms[2]);
                  stmt.SetParameter(4, (int)parms[3]);
                  stmt.SetParameter(5, (short)parms[4]);
                  return;
         }
      }

   }

}
