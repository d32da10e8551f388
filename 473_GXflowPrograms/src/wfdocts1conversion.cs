/*
 * Inserts a copy of each row of the WFDocTs1 table, with its seven columns, into the GXA0065 table
 * and commits once when the loop ends. The wfdocts1conversion procedure runs a fetch-insert loop.
 * Its initialize method hands seven single-element buffers to a DataStoreProvider built over
 * wfdocts1conversion__default. The helper defines the SELECT (cursor 0) and the INSERT (cursor 1),
 * copies each fetched row into the buffers and binds the procedure's values to the insert
 * placeholders. The SELECT lists columns in the reverse of the INSERT order, so buffer indexes and
 * parameter indexes differ for the same column. Data store and schema names come from
 * configuration and are cached statically.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Mime;
namespace GXflow.Programs {
/// <summary>
/// Gives the data layer the read and insert statements for this conversion and the column-to-buffer
/// and value-to-placeholder mappings.
/// </summary>
public class wfdocts1conversion__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
{
   /// <summary>
   /// Points both cursors at the store named by the GXflowDataStore setting, the same store the
   /// procedure opens as dsDefault.
   /// </summary>
   public override string getDataStoreName( )
   {
      return GXflowDataStore ;
   }

   /// <summary>
   /// Definitions shared by all instances and built once. The schema prefix present at first use is
   /// fixed into their SQL text.
   /// </summary>
   private static GeneXus.Data.NTier.ADO.CursorDef[] def;
   /// <summary>
   /// Reads GXflowDataStore once and caches it statically, falling back to the store named Default
   /// when the setting is missing.
   /// </summary>
   private string GXflowDataStore { get {
      if ( _GXflowDataStore == null)
      {
         if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore",
          out _GXflowDataStore))
            _GXflowDataStore = "Default";
      }
      return _GXflowDataStore ;} }
   /// <summary>
   /// GXflowDBSchema setting, cached statically. A missing setting gives an empty string, and no
   /// schema is used.
   /// </summary>
   private string GXflowDBSchema { get {
      if ( _GXflowDBSchema == null)
      {
         if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema",
          out _GXflowDBSchema))
            _GXflowDBSchema = "";
      }
      return _GXflowDBSchema ;} }
   private string GXFlowDeclareRI { get {
      if ( _GXFlowDeclareRI == null)
      {
         if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI",
          out _GXFlowDeclareRI))
            _GXFlowDeclareRI = "";
      }
      return _GXFlowDeclareRI ;} }
   /// <summary>
   /// A schema of wf yields "wf.", so the statements target wf.WFDocTs1 and wf.GXA0065. An empty
   /// schema leaves the table names bare.
   /// </summary>
   private string GXflowDBSchemaPrefix { get {
      if (GXflowDBSchema!=string.Empty)
         return GXflowDBSchema + ".";
      else
         return string.Empty;} }
   private static string _GXflowDataStore=null;
   private static string _GXflowDBSchema=null;
   private static string _GXFlowDeclareRI=null;
   /// <summary>
   /// Position 0 is the read cursor and position 1 the insert. The procedure's execute(0),
   /// readNext(0) and execute(1) calls depend on this order.
   /// </summary>
   public GeneXus.Data.NTier.ICursor[] getCursors( )
   {
      cursorDefinitions();
      GeneXus.Data.NTier.ADO.Cursor[] cursors = new GeneXus.Data.NTier.ADO.Cursor[2];
      cursors[0] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[0]);
      cursors[1] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[1]);
      return cursors ;
   }

   private void cursorDefinitions( )
   {
      // Builds the definitions only while the shared array is still null.
      if ( def == null )
      {
         Object[] prmWFDOCTS1CO2;
         prmWFDOCTS1CO2 = new Object[] {
         } ;
         Object[] prmWFDOCTS1CO3;
         // Descriptors follow the INSERT placeholder order. The role code is declared as Integer
         // even though it is read from the SELECT as a short, and task code and action id are
         // SmallInt.
         prmWFDOCTS1CO3 = new Object[] {
         new object[] {"AV2WFPrcId",IfxType.Integer,6,0} ,
         new object[] {"AV3WFDocAppId",IfxType.Int8,10,0} ,
         new object[] {"AV4WFDocId",IfxType.Int8,10,0} ,
         new object[] {"AV5WFDocTTaskCod",IfxType.SmallInt,4,0} ,
         new object[] {"AV6WFDocTRolCod",IfxType.Integer,6,0} ,
         new object[] {"AV7WFDocAcnId",IfxType.SmallInt,4,0} ,
         new object[] {"AV8WFAcnReq",IfxType.Char,1,0}
         } ;
         // The SELECT orders by all six key columns, so rows are inserted in key order. It has no
         // WHERE clause, so it reads the whole table.
         def= new GeneXus.Data.NTier.ADO.CursorDef[] {
             new GeneXus.Data.NTier.ADO.CursorDef("WFDOCTS1CO2", "SELECT WFAcnReq, WFDocAcnId, WFDocTRolCod, WFDocTTaskCod, WFDocId, WFDocAppId, WFPrcId FROM " + GXflowDBSchemaPrefix + "WFDocTs1 ORDER BY WFPrcId, WFDocAppId, WFDocId, WFDocTTaskCod, WFDocTRolCod, WFDocAcnId ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmWFDOCTS1CO2, 100, 2,true, false )
            ,new GeneXus.Data.NTier.ADO.CursorDef("WFDOCTS1CO3", "INSERT INTO " + GXflowDBSchemaPrefix + "GXA0065 (WFPrcId, WFDocAppId, WFDocId, WFDocTTaskCod, WFDocTRolCod, WFDocAcnId, WFAcnReq) VALUES (?, ?, ?, ?, ?, ?, ?)", GxErrorMask.GX_NOMASK,prmWFDOCTS1CO3)
         };
      }
   }

   /// <summary>
   /// Buffer n takes SELECT column n+1. WFAcnReq, column 1 read as one character, goes to buf[0],
   /// and WFPrcId, column 7, goes to buf[6]. The array casts must match the types allocated in
   /// initialize, in the same order.
   /// </summary>
   public void getResults( int cursor ,
                           GeneXus.Data.NTier.IFieldGetter rslt ,
                           Object[] buf )
   {
      switch ( cursor )
      {
            case 0 :
               ((string[]) buf[0])[0] = rslt.getString(1, 1);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               ((short[]) buf[2])[0] = rslt.getShort(3);
               ((short[]) buf[3])[0] = rslt.getShort(4);
               ((long[]) buf[4])[0] = rslt.getLong(5);
               ((long[]) buf[5])[0] = rslt.getLong(6);
               ((short[]) buf[6])[0] = rslt.getShort(7);
               return;
      }
   }

   /// <summary>
   /// parms[i] binds to placeholder i+1 in INSERT order. parms[0], the process id, fills
   /// placeholder 1 (WFPrcId), and parms[6], the action flag, fills placeholder 7 (WFAcnReq).
   /// </summary>
   public void setParameters( int cursor ,
                              GeneXus.Data.NTier.IFieldSetter stmt ,
                              Object[] parms )
   {
      switch ( cursor )
      {
            case 1 :
               // Each cast unboxes, so the runtime type must match exactly. AV2WFPrcId and
               // AV6WFDocTRolCod are int fields and the others short or long, as the casts
               // require.
               stmt.SetParameter(1, (int)parms[0]);
               stmt.SetParameter(2, (long)parms[1]);
               stmt.SetParameter(3, (long)parms[2]);
               stmt.SetParameter(4, (short)parms[3]);
               stmt.SetParameter(5, (int)parms[4]);
               stmt.SetParameter(6, (short)parms[5]);
               stmt.SetParameter(7, (string)parms[6]);
               return;
      }
   }

}

public class wfdocts1conversion : GeneXus.Procedure.GXProcedure
{

   /// <summary>
   /// Standalone run. It creates its own context, loads data store definitions and marks itself
   /// main, so cleanup closes connections.
   /// </summary>
   public wfdocts1conversion( )
   {
      context = new GeneXus.Application.GxContext( ) ;
		DataStoreUtil.LoadDataStores(context);
		dsDefault = context.GetDataStore(GXflowDataStore);
      IsMain = true;
   }

   /// <summary>
   /// Run inside a caller's context. No data stores are loaded here, and connections stay open
   /// because IsMain is false.
   /// </summary>
   public wfdocts1conversion( IGxContext context )
   {
      this.context = context;
      IsMain = false;
		dsDefault = context.GetDataStore(GXflowDataStore);
   }

   private string GXflowDataStore { get {
      if ( _GXflowDataStore == null)
      {
         if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore",
          out _GXflowDataStore))
            _GXflowDataStore = "Default";
      }
      return _GXflowDataStore ;} }
   private string GXflowDBSchema { get {
      if ( _GXflowDBSchema == null)
      {
         if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema",
          out _GXflowDBSchema))
            _GXflowDBSchema = "";
      }
      return _GXflowDBSchema ;} }
   private string GXFlowDeclareRI { get {
      if ( _GXFlowDeclareRI == null)
      {
         if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI",
          out _GXFlowDeclareRI))
            _GXFlowDeclareRI = "";
      }
      return _GXFlowDeclareRI ;} }
   private string GXflowDBSchemaPrefix { get {
      if (GXflowDBSchema!=string.Empty)
         return GXflowDBSchema + ".";
      else
         return string.Empty;} }
   private static string _GXflowDataStore=null;
   private static string _GXflowDBSchema=null;
   private static string _GXFlowDeclareRI=null;

   public void release( )
   {
   }

   /// <summary>
   /// initialize has to precede executePrivate, which uses pr_default and the buffers created
   /// there.
   /// </summary>
   public void execute( )
   {
      initialize();
      executePrivate();
   }

   /// <summary>
   /// Queues the copy on a thread-pool thread using a new instance with its own context, copied
   /// from this context's submit settings. The caller does not wait.
   /// </summary>
   public void executeSubmit( )
   {
      wfdocts1conversion objwfdocts1conversion;
      objwfdocts1conversion = new wfdocts1conversion();
      objwfdocts1conversion.context.SetSubmitInitialConfig(context);
      objwfdocts1conversion.initialize();
      System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch), objwfdocts1conversion);
   }

   /// <summary>
   /// Logs any exception from the background run to the event log under Design, then rethrows it on
   /// the worker thread.
   /// </summary>
   private void executePrivateCatch( Object stateInfo )
   {
      try
      {
         ((wfdocts1conversion)stateInfo).executePrivate();
      }
      catch ( Exception e )
      {
         GXUtil.SaveToEventLog("Design", e);
         throw;
      }
   }

   /// <summary>
   /// The loop ends when cursor 0 reports status 101. With an empty WFDocTs1 table it performs no
   /// insert and only commits and exits.
   /// </summary>
   private void executePrivate( )
   {
      /* Using cursor WFDOCTS1CO2 */
      pr_default.execute(0);
      while ( (pr_default.getStatus(0) != 101) )
      {
         // Fetched values are read from element 0 of the buffers, which cursor 0 overwrites on
         // every readNext.
         A326WFAcnReq = WFDOCTS1CO2_A326WFAcnReq[0];
         A323WFDocAcnId = WFDOCTS1CO2_A323WFDocAcnId[0];
         A48WFDocTRolCod = WFDOCTS1CO2_A48WFDocTRolCod[0];
         A325WFDocTTaskCod = WFDOCTS1CO2_A325WFDocTTaskCod[0];
         A50WFDocId = WFDOCTS1CO2_A50WFDocId[0];
         A54WFDocAppId = WFDOCTS1CO2_A54WFDocAppId[0];
         A17WFPrcId = WFDOCTS1CO2_A17WFPrcId[0];
         // The process id and role code are widened from short to int here, because setParameters
         // unboxes them as int.
         AV2WFPrcId = A17WFPrcId;
         AV3WFDocAppId = A54WFDocAppId;
         AV4WFDocId = A50WFDocId;
         AV5WFDocTTaskCod = A325WFDocTTaskCod;
         AV6WFDocTRolCod = A48WFDocTRolCod;
         AV7WFDocAcnId = A323WFDocAcnId;
         AV8WFAcnReq = A326WFAcnReq;
         /* Using cursor WFDOCTS1CO3 */
         pr_default.execute(1, new Object[] {AV2WFPrcId, AV3WFDocAppId, AV4WFDocId, AV5WFDocTTaskCod, AV6WFDocTRolCod, AV7WFDocAcnId, AV8WFAcnReq});
         pr_default.close(1);
         // The cache notice for GXA0065 is sent after every attempted insert, including ones that
         // report status 1.
         dsDefault.SmartCacheProvider.SetUpdated("GXA0065") ;
         // Status 1 marks an insert that did not take effect. The error code and GXM_noupdate text
         // are set, but the loop continues. The next row resets them, so only the last row's
         // outcome remains.
         if ( (pr_default.getStatus(1) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = GeneXus.Resources.GXResourceManager.GetMessage("GXM_noupdate");
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
         pr_default.readNext(0);
      }
      // Closes the read cursor before cleanup commits, so the commit covers every insert of the
      // run at once.
      pr_default.close(0);
      cleanup();
   }

   /// <summary>
   /// Commits under the name WFDocTs1Conversion, closes connections only when running standalone,
   /// then exits the procedure.
   /// </summary>
   public override void cleanup( )
   {
      context.CommitDataStores( "WFDocTs1Conversion");
      CloseOpenCursors();
      if ( IsMain )
      {
         context.CloseConnections() ;
      }
      exitApplication();
   }

   protected void CloseOpenCursors( )
   {
   }

   /// <summary>
   /// Allocates one-element fetch buffers and empty strings, then builds the provider that fills
   /// them.
   /// </summary>
   public override void initialize( )
   {
      scmdbuf = "";
      WFDOCTS1CO2_A326WFAcnReq = new string[] {""} ;
      WFDOCTS1CO2_A323WFDocAcnId = new short[1] ;
      WFDOCTS1CO2_A48WFDocTRolCod = new short[1] ;
      WFDOCTS1CO2_A325WFDocTTaskCod = new short[1] ;
      WFDOCTS1CO2_A50WFDocId = new long[1] ;
      WFDOCTS1CO2_A54WFDocAppId = new long[1] ;
      WFDOCTS1CO2_A17WFPrcId = new short[1] ;
      A326WFAcnReq = "";
      AV8WFAcnReq = "";
      Gx_emsg = "";
      // The first inner array lists the seven buffers in getResults order, buf[0] to buf[6]. The
      // second is empty because the insert returns nothing. Reordering either side breaks the
      // column mapping.
      pr_default = new DataStoreProvider(context, new wfdocts1conversion__default(),
         new Object[][] {
             new Object[] {
            WFDOCTS1CO2_A326WFAcnReq, WFDOCTS1CO2_A323WFDocAcnId, WFDOCTS1CO2_A48WFDocTRolCod, WFDOCTS1CO2_A325WFDocTTaskCod, WFDOCTS1CO2_A50WFDocId, WFDOCTS1CO2_A54WFDocAppId, WFDOCTS1CO2_A17WFPrcId
            }
            , new Object[] {
            }
         }
      );
      context.Gx_err = 0;
   }

   private string scmdbuf ;
   private string A326WFAcnReq ;
   private string AV8WFAcnReq ;
   private string Gx_emsg ;
   private short A323WFDocAcnId ;
   private short A48WFDocTRolCod ;
   private short A325WFDocTTaskCod ;
   private short A17WFPrcId ;
   private short AV5WFDocTTaskCod ;
   private short AV7WFDocAcnId ;
   private long AV3WFDocAppId ;
   private long A50WFDocId ;
   private long A54WFDocAppId ;
   private long AV4WFDocId ;
   private int AV2WFPrcId ;
   private int AV6WFDocTRolCod ;
   private int GIGXA0065 ;
   private IGxDataStore dsDefault ;
   private IDataStoreProvider pr_default ;
   private string[] WFDOCTS1CO2_A326WFAcnReq ;
   private short[] WFDOCTS1CO2_A323WFDocAcnId ;
   private short[] WFDOCTS1CO2_A48WFDocTRolCod ;
   private short[] WFDOCTS1CO2_A325WFDocTTaskCod ;
   private long[] WFDOCTS1CO2_A50WFDocId ;
   private long[] WFDOCTS1CO2_A54WFDocAppId ;
   private short[] WFDOCTS1CO2_A17WFPrcId ;
}

}
