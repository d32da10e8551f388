/*
 * Inserts a copy of each row of the WFNet table into the GXA0090 table and commits once at the
 * end, carrying the nullable WFNetCndPgm column across as NULL where it was NULL. The
 * wfnetconversion procedure loops over cursor 0, a SELECT of five columns, and runs cursor 1, an
 * INSERT, once for each row. wfnetconversion__default holds the SQL, reads each row into buffers
 * including a null flag for WFNetCndPgm, and binds values to placeholders. Because of that flag,
 * the insert receives six values for five placeholders, so parameter indexes shift after the third
 * column. Data store and schema names come from configuration and are cached statically.
 */
using System;
using System.Threading;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Mime;
using IBM.Data.Informix;
namespace GXflow.Programs {
/// <summary>
/// Gives the data layer the SELECT and INSERT for this conversion and the value mappings, including
/// the null handling for WFNetCndPgm.
/// </summary>
public class wfnetconversion__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
{
   /// <summary>
   /// Both cursors run against the store named by GXflowDataStore, the same one the procedure holds
   /// as dsDefault.
   /// </summary>
   public override string getDataStoreName( )
   {
      return GXflowDataStore ;
   }

   /// <summary>
   /// Built once and shared by all instances. The SQL keeps whatever schema prefix was configured
   /// at first build.
   /// </summary>
   private static GeneXus.Data.NTier.ADO.CursorDef[] def;
   /// <summary>
   /// GXflowDataStore setting, read once and cached statically. It defaults to the store named
   /// Default.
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
   /// GXflowDBSchema setting, cached statically. It is empty when not configured.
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
   /// For a schema wf the tables become wf.WFNet and wf.GXA0090. With no schema the bare names are
   /// used.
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
   /// Index 0 is the read cursor and index 1 the insert, matching execute(0), readNext(0) and
   /// execute(1) in the procedure.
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
      if ( def == null )
      {
         Object[] prmWFNETCONVE2;
         prmWFNETCONVE2 = new Object[] {
         } ;
         Object[] prmWFNETCONVE3;
         // Five descriptors for the five placeholders. The null flag passed by the procedure has
         // no descriptor, since setParameters consumes it itself.
         prmWFNETCONVE3 = new Object[] {
         new object[] {"AV2WFNetPrcId",IfxType.Integer,6,0} ,
         new object[] {"AV3WFNetTaskCod",IfxType.SmallInt,4,0} ,
         new object[] {"AV4WFNetCndPgm",IfxType.Char,100,0}, 			new object[] {"AV5WFNetOptType",IfxType.Char,1,0} ,
         new object[] {"AV6WFNetPrePty",IfxType.Char,1,0}
         } ;
         // The SELECT covers the whole table, ordered by process id and task code, and returns
         // columns in the reverse of the INSERT order.
         def= new GeneXus.Data.NTier.ADO.CursorDef[] {
             new GeneXus.Data.NTier.ADO.CursorDef("WFNETCONVE2", "SELECT WFNetPrePty, WFNetOptType, WFNetCndPgm, WFNetTaskCod, WFNetPrcId FROM " + GXflowDBSchemaPrefix + "WFNet ORDER BY WFNetPrcId, WFNetTaskCod ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmWFNETCONVE2, 100, 2,true, false )
            ,new GeneXus.Data.NTier.ADO.CursorDef("WFNETCONVE3", "INSERT INTO " + GXflowDBSchemaPrefix + "GXA0090 (WFNetPrcId, WFNetTaskCod, WFNetCndPgm, WFNetOptType, WFNetPrePty) VALUES (?, ?, ?, ?, ?)", GxErrorMask.GX_NOMASK,prmWFNETCONVE3)
         };
      }
   }

   /// <summary>
   /// The third column fills two buffers: its text, up to 100 characters, in buf[2] and its wasNull
   /// state in buf[3]. The later columns therefore shift by one, and column 4 (task code) goes to
   /// buf[4] and column 5 (process id) to buf[5].
   /// </summary>
   public void getResults( int cursor ,
                           GeneXus.Data.NTier.IFieldGetter rslt ,
                           Object[] buf )
   {
      switch ( cursor )
      {
            case 0 :
               ((string[]) buf[0])[0] = rslt.getString(1, 1);
               ((string[]) buf[1])[0] = rslt.getString(2, 1);
               ((string[]) buf[2])[0] = rslt.getString(3, 100);
               ((bool[]) buf[3])[0] = rslt.wasNull(3);
               ((short[]) buf[4])[0] = rslt.getShort(4);
               ((short[]) buf[5])[0] = rslt.getShort(5);
               return;
      }
   }

   /// <summary>
   /// The procedure passes six values: process id, task code, null flag, program text, option type
   /// and pre-priority.
   /// </summary>
   public void setParameters( int cursor ,
                              GeneXus.Data.NTier.IFieldSetter stmt ,
                              Object[] parms )
   {
      switch ( cursor )
      {
            case 1 :
               stmt.SetParameter(1, (int)parms[0]);
               stmt.SetParameter(2, (short)parms[1]);
               // When parms[2] is true, placeholder 3 gets SQL NULL and parms[3] is ignored.
               // Otherwise parms[3] is bound, so a NULL source value stays NULL instead of
               // becoming an empty string.
               if ( (bool)parms[2] )
               {
                  stmt.setNull( 3 , SqlDbType.Char );
               }
               else
               {
                  stmt.SetParameter(3, (string)parms[3]);
               }
               // parms[4] and parms[5] fill placeholders 4 and 5, one index off because of the
               // flag at parms[2].
               stmt.SetParameter(4, (string)parms[4]);
               stmt.SetParameter(5, (string)parms[5]);
               return;
      }
   }

}

public class wfnetconversion : GeneXus.Procedure.GXProcedure
{

   /// <summary>
   /// Standalone run. It owns a new context, loads the data stores and is marked main, so cleanup
   /// closes the connections.
   /// </summary>
   public wfnetconversion( )
   {
      context = new GeneXus.Application.GxContext( ) ;
		DataStoreUtil.LoadDataStores(context);
		dsDefault = context.GetDataStore(GXflowDataStore);
      IsMain = true;
   }

   /// <summary>
   /// Shares the caller's context and leaves its connections open, because IsMain is false.
   /// </summary>
   public wfnetconversion( IGxContext context )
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
   /// initialize creates pr_default and the fetch buffers, so it must run before executePrivate.
   /// </summary>
   public void execute( )
   {
      initialize();
      executePrivate();
   }

   /// <summary>
   /// Runs the copy on a thread-pool thread with a new instance whose context takes this context's
   /// submit settings. It returns at once.
   /// </summary>
   public void executeSubmit( )
   {
      wfnetconversion objwfnetconversion;
      objwfnetconversion = new wfnetconversion();
      objwfnetconversion.context.SetSubmitInitialConfig(context);
      objwfnetconversion.initialize();
      System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch), objwfnetconversion);
   }

   /// <summary>
   /// Writes any exception from the background run to the event log under Design, then rethrows it.
   /// </summary>
   private void executePrivateCatch( Object stateInfo )
   {
      try
      {
         ((wfnetconversion)stateInfo).executePrivate();
      }
      catch ( Exception e )
      {
         GXUtil.SaveToEventLog("Design", e);
         throw;
      }
   }

   /// <summary>
   /// The loop runs until cursor 0 reports status 101. An empty WFNet goes straight to the close
   /// and commit.
   /// </summary>
   private void executePrivate( )
   {
      /* Using cursor WFNETCONVE2 */
      pr_default.execute(0);
      while ( (pr_default.getStatus(0) != 101) )
      {
         A345WFNetPrePty = P00052_A345WFNetPrePty[0];
         A341WFNetOptType = P00052_A341WFNetOptType[0];
         A342WFNetCndPgm = P00052_A342WFNetCndPgm[0];
         // The null flag travels with the value, so the insert below can tell a NULL program
         // column from an empty one.
         n342WFNetCndPgm = P00052_n342WFNetCndPgm[0];
         A104WFNetTaskCod = P00052_A104WFNetTaskCod[0];
         // The process id arrives in a short buffer and is widened into int fields, matching the
         // (int) unbox in setParameters.
         A105WFNetPrcId = P00052_A105WFNetPrcId[0];
         AV2WFNetPrcId = A105WFNetPrcId;
         AV3WFNetTaskCod = A104WFNetTaskCod;
         AV4WFNetCndPgm = A342WFNetCndPgm;
         AV5WFNetOptType = A341WFNetOptType;
         AV6WFNetPrePty = A345WFNetPrePty;
         /* Using cursor WFNETCONVE3 */
         pr_default.execute(1, new Object[] {AV2WFNetPrcId, AV3WFNetTaskCod, n342WFNetCndPgm, AV4WFNetCndPgm, AV5WFNetOptType, AV6WFNetPrePty});
         pr_default.close(1);
         // The cache notice for GXA0090 is sent after every insert attempt, whatever its status.
         dsDefault.SmartCacheProvider.SetUpdated("GXA0090") ;
         // Status 1 sets Gx_err to 1 with the GXM_noupdate text, and the loop continues. The next
         // row resets both values.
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
   /// Commits all inserts under the name WFNetConversion, closes connections only for a standalone
   /// run, then exits.
   /// </summary>
   public override void cleanup( )
   {
      context.CommitDataStores( "WFNetConversion");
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
   /// Allocates one-element buffers, including the boolean null-flag buffer, so each fetch
   /// overwrites element 0.
   /// </summary>
   public override void initialize( )
   {
      scmdbuf = "";
      P00052_A345WFNetPrePty = new string[] {""} ;
      P00052_A341WFNetOptType = new string[] {""} ;
      P00052_A342WFNetCndPgm = new string[] {""} ;
      P00052_n342WFNetCndPgm = new bool[] {false} ;
      P00052_A104WFNetTaskCod = new short[1] ;
      P00052_A105WFNetPrcId = new short[1] ;
      A345WFNetPrePty = "";
      A341WFNetOptType = "";
      A342WFNetCndPgm = "";
      Gx_emsg = "";
      // The first inner array must list the six buffers in getResults order, with the flag array
      // fourth. The second is empty because the insert yields no rows.
      pr_default = new DataStoreProvider(context, new wfnetconversion__default(),
         new Object[][] {
             new Object[] {
            P00052_A345WFNetPrePty, P00052_A341WFNetOptType, P00052_A342WFNetCndPgm, P00052_n342WFNetCndPgm, P00052_A104WFNetTaskCod, P00052_A105WFNetPrcId
            }
            , new Object[] {
            }
         }
      );
      context.Gx_err = 0;
   }

   private string scmdbuf ;
   private string Gx_emsg ;
   private short AV3WFNetTaskCod ;
   private short A104WFNetTaskCod ;
   private int AV2WFNetPrcId ;
   private int GIGXA0090 ;
   private int A105WFNetPrcId ;
   private string AV4WFNetCndPgm ;
   private string AV5WFNetOptType ;
   private string AV6WFNetPrePty ;
   private string A345WFNetPrePty ;
   private string A341WFNetOptType ;
   private string A342WFNetCndPgm ;
   private bool n342WFNetCndPgm ;
   private IGxDataStore dsDefault ;
   private IDataStoreProvider pr_default ;
   private string[] P00052_A345WFNetPrePty ;
   private string[] P00052_A341WFNetOptType ;
   private string[] P00052_A342WFNetCndPgm ;
   private bool[] P00052_n342WFNetCndPgm ;
   private short[] P00052_A104WFNetTaskCod ;
   private short[] P00052_A105WFNetPrcId ;
}

}
