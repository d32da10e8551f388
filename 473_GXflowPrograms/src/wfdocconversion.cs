/*
 * Inserts a copy of each row of the WFDoc table into the GXA0066 table, column for column, and
 * commits all of the inserts at the end of the run. The wfdocconversion procedure drives the loop.
 * Its initialize method wires single-element buffers into a DataStoreProvider built over
 * wfdocconversion__default, which supplies the SQL text, the cursor kinds and the mapping between
 * result columns, buffers and insert parameters. Cursor 0 reads WFDoc in key order, and cursor 1
 * inserts one row for each row fetched. Cursor indexes in getCursors, getResults, setParameters,
 * executePrivate and initialize must stay aligned. Data store and schema names come from
 * configuration and are cached in static fields.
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
/// Gives the data layer the two statements of this conversion and says how values move between them
/// and the procedure's buffers. initialize creates one instance of it for each run.
/// </summary>
public class wfdocconversion__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
{
   /// <summary>
   /// Both cursors go to the store named by the GXflowDataStore setting. The procedure uses the
   /// same name for dsDefault, so the reads, the inserts and the cache notice all reach one store.
   /// </summary>
   public override string getDataStoreName( )
   {
      return GXflowDataStore ;
   }

   /// <summary>
   /// Statement definitions shared by every instance. cursorDefinitions builds them once and then
   /// reuses them, so their SQL keeps the schema prefix in effect at first use.
   /// </summary>
   private static GeneXus.Data.NTier.ADO.CursorDef[] def;
   /// <summary>
   /// Reads the GXflowDataStore setting on first use and keeps it in a static field. When the
   /// setting is absent, the store called Default is used.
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
   /// Schema name from the GXflowDBSchema setting, cached in the same way. An absent setting yields
   /// an empty string, which means no schema qualifier.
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
   /// Builds the qualifier placed before table names. A schema of wf gives "wf.", so the SQL reads
   /// wf.WFDoc. An empty schema gives no prefix, and the bare table names are used.
   /// </summary>
   private string GXflowDBSchemaPrefix { get {
      if (GXflowDBSchema!=string.Empty)
         return GXflowDBSchema + ".";
      else
         return string.Empty;} }
   /// <summary>
   /// A null value means the setting has not been read yet. After the first read, the value is kept
   /// for every later instance of the class.
   /// </summary>
   private static string _GXflowDataStore=null;
   private static string _GXflowDBSchema=null;
   private static string _GXFlowDeclareRI=null;
   /// <summary>
   /// Index order here is the contract. Position 0 is the read loop over WFDoc and position 1 is
   /// the insert into GXA0066, matching execute(0) and execute(1) in the procedure.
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
      // The definitions are built only when the static array is still empty. Later calls keep the
      // existing SQL.
      if ( def == null )
      {
         Object[] prmWFDOCCONVE2;
         prmWFDOCCONVE2 = new Object[] {
         } ;
         Object[] prmWFDOCCONVE3;
         // Entries follow the order of the ? placeholders: process id, app id, document id, then
         // the one-character property.
         prmWFDOCCONVE3 = new Object[] {
         new object[] {"AV2WFPrcId",IfxType.Integer,6,0} ,
         new object[] {"AV3WFDocAppId",IfxType.Int8,10,0} ,
         new object[] {"AV4WFDocId",IfxType.Int8,10,0} ,
         new object[] {"AV5WFDocProp",IfxType.Char,1,0}
         } ;
         def= new GeneXus.Data.NTier.ADO.CursorDef[] {
             new GeneXus.Data.NTier.ADO.CursorDef("WFDOCCONVE2", "SELECT WFDocProp, WFDocId, WFDocAppId, WFPrcId FROM " + GXflowDBSchemaPrefix + "WFDoc ORDER BY WFPrcId, WFDocAppId, WFDocId ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmWFDOCCONVE2, 100, 2,true, false )
            ,new GeneXus.Data.NTier.ADO.CursorDef("WFDOCCONVE3", "INSERT INTO " + GXflowDBSchemaPrefix + "GXA0066 (WFPrcId, WFDocAppId, WFDocId, WFDocProp) VALUES (?, ?, ?, ?)", GxErrorMask.GX_NOMASK,prmWFDOCCONVE3)
         };
      }
   }

   /// <summary>
   /// Copies the current row of cursor 0 into element 0 of each array passed in initialize. buf[n]
   /// receives SELECT column n+1, so WFDocProp lands in buf[0] and WFPrcId in buf[3]. Each array
   /// cast must match the array type created in initialize.
   /// </summary>
   public void getResults( int cursor ,
                           GeneXus.Data.NTier.IFieldGetter rslt ,
                           Object[] buf )
   {
      switch ( cursor )
      {
            case 0 :
               ((string[]) buf[0])[0] = rslt.getString(1, 1);
               ((long[]) buf[1])[0] = rslt.getLong(2);
               ((long[]) buf[2])[0] = rslt.getLong(3);
               ((short[]) buf[3])[0] = rslt.getShort(4);
               return;
      }
   }

   /// <summary>
   /// Binds values to the INSERT placeholders, with parms[i] going to placeholder i+1. Each cast
   /// unboxes, so the boxed value must be exactly that type. AV2WFPrcId is declared int, so the
   /// (int) unbox succeeds although the column is read as a short.
   /// </summary>
   public void setParameters( int cursor ,
                              GeneXus.Data.NTier.IFieldSetter stmt ,
                              Object[] parms )
   {
      switch ( cursor )
      {
            case 1 :
               stmt.SetParameter(1, (int)parms[0]);
               stmt.SetParameter(2, (long)parms[1]);
               stmt.SetParameter(3, (long)parms[2]);
               stmt.SetParameter(4, (string)parms[3]);
               return;
      }
   }

}

public class wfdocconversion : GeneXus.Procedure.GXProcedure
{

   /// <summary>
   /// Standalone entry. It owns a fresh context and loads the data store definitions itself, and
   /// IsMain true makes cleanup close the connections.
   /// </summary>
   public wfdocconversion( )
   {
      context = new GeneXus.Application.GxContext( ) ;
		DataStoreUtil.LoadDataStores(context);
		dsDefault = context.GetDataStore(GXflowDataStore);
      IsMain = true;
   }

   /// <summary>
   /// Nested entry. It shares the caller's context and leaves the connections open for the caller,
   /// since IsMain is false.
   /// </summary>
   public wfdocconversion( IGxContext context )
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
   /// initialize must run first, because it creates pr_default and the fetch buffers that
   /// executePrivate reads.
   /// </summary>
   public void execute( )
   {
      initialize();
      executePrivate();
   }

   /// <summary>
   /// Runs the copy on a thread-pool thread with a separate instance and context, seeded from this
   /// context's submit settings. It returns without waiting for the copy.
   /// </summary>
   public void executeSubmit( )
   {
      wfdocconversion objwfdocconversion;
      objwfdocconversion = new wfdocconversion();
      objwfdocconversion.context.SetSubmitInitialConfig(context);
      objwfdocconversion.initialize();
      System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch), objwfdocconversion);
   }

   /// <summary>
   /// Thread-pool callback. It logs any exception to the event log under Design and then rethrows
   /// it.
   /// </summary>
   private void executePrivateCatch( Object stateInfo )
   {
      try
      {
         ((wfdocconversion)stateInfo).executePrivate();
      }
      catch ( Exception e )
      {
         GXUtil.SaveToEventLog("Design", e);
         throw;
      }
   }

   /// <summary>
   /// After execute(0) and after each readNext(0), the current row sits in element 0 of the
   /// buffers. Status 101 on cursor 0 ends the loop, so an empty WFDoc inserts nothing and goes
   /// straight to cleanup.
   /// </summary>
   private void executePrivate( )
   {
      /* Using cursor WFDOCCONVE2 */
      pr_default.execute(0);
      while ( (pr_default.getStatus(0) != 101) )
      {
         A328WFDocProp = WFDOCCONVE2_A328WFDocProp[0];
         A50WFDocId = WFDOCCONVE2_A50WFDocId[0];
         A54WFDocAppId = WFDOCCONVE2_A54WFDocAppId[0];
         A17WFPrcId = WFDOCCONVE2_A17WFPrcId[0];
         // Copies the row into the AV fields, widening the process id from short to int to match
         // the int cast in setParameters.
         AV2WFPrcId = A17WFPrcId;
         AV3WFDocAppId = A54WFDocAppId;
         AV4WFDocId = A50WFDocId;
         AV5WFDocProp = A328WFDocProp;
         /* Using cursor WFDOCCONVE3 */
         pr_default.execute(1, new Object[] {AV2WFPrcId, AV3WFDocAppId, AV4WFDocId, AV5WFDocProp});
         pr_default.close(1);
         // Marks GXA0066 as changed in the smart cache after every insert, whether or not the
         // insert reported status 1.
         dsDefault.SmartCacheProvider.SetUpdated("GXA0066") ;
         // Status 1 from the insert sets Gx_err to 1 with the GXM_noupdate text, and the loop goes
         // on either way. Each row overwrites Gx_err, so after the loop it reflects only the last
         // insert.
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
      pr_default.close(0);
      cleanup();
   }

   /// <summary>
   /// Commits the data stores under the name WFDocConversion, closes connections only for a
   /// standalone run, then calls exitApplication.
   /// </summary>
   public override void cleanup( )
   {
      context.CommitDataStores( "WFDocConversion");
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
   /// Resets state before a run. The buffers are single-element arrays, because cursor 0 delivers
   /// one row at a time.
   /// </summary>
   public override void initialize( )
   {
      scmdbuf = "";
      WFDOCCONVE2_A328WFDocProp = new string[] {""} ;
      WFDOCCONVE2_A50WFDocId = new long[1] ;
      WFDOCCONVE2_A54WFDocAppId = new long[1] ;
      WFDOCCONVE2_A17WFPrcId = new short[1] ;
      A328WFDocProp = "";
      AV5WFDocProp = "";
      Gx_emsg = "";
      // The first inner array lists cursor 0's buffers in getResults order. The second is empty
      // because the insert returns no rows. The provider keeps these array references, so the
      // arrays must not be replaced after this call.
      pr_default = new DataStoreProvider(context, new wfdocconversion__default(),
         new Object[][] {
             new Object[] {
            WFDOCCONVE2_A328WFDocProp, WFDOCCONVE2_A50WFDocId, WFDOCCONVE2_A54WFDocAppId, WFDOCCONVE2_A17WFPrcId
            }
            , new Object[] {
            }
         }
      );
      context.Gx_err = 0;
   }

   private string scmdbuf ;
   private string A328WFDocProp ;
   private string AV5WFDocProp ;
   private string Gx_emsg ;
   private long AV3WFDocAppId ;
   private long A50WFDocId ;
   private long A54WFDocAppId ;
   private long AV4WFDocId ;
   private short A17WFPrcId ;
   private int AV2WFPrcId ;
   private int GIGXA0066 ;
   private IGxDataStore dsDefault ;
   private IDataStoreProvider pr_default ;
   private string[] WFDOCCONVE2_A328WFDocProp ;
   private long[] WFDOCCONVE2_A50WFDocId ;
   private long[] WFDOCCONVE2_A54WFDocAppId ;
   private short[] WFDOCCONVE2_A17WFPrcId ;
}

}
