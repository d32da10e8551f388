/*
 * Copies every row of the WFEvents table, in WFEvnId order, into the GXA0073 table, which has the
 * same seven columns. wfeventsconversion drives the work. initialize wires one-element buffer
 * arrays into a DataStoreProvider built on wfeventsconversion__default, executePrivate walks the
 * select cursor and runs the insert cursor once per row, and cleanup commits and ends the program.
 * wfeventsconversion__default holds both SQL statements, fills the buffers from each fetched row
 * in getResults and binds insert values in setParameters, keyed by cursor index 0 for the select
 * and 1 for the insert. initialize must run before executePrivate, since the provider and buffers
 * only exist after it.
 */
using System;

using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Resources;
using System.Threading;

namespace GXflow.Programs {
public class wfeventsconversion : GXProcedure
{
   public wfeventsconversion( )
   {
      // Standalone use: builds its own context, loads the data stores and sets IsMain so that
      // cleanup also closes the connections.
      context = new GxContext( ) ;
      DataStoreUtil.LoadDataStores( context);

      dsDefault = this.context.GetDataStore(GXflowDataStore);
      IsMain = true;
   }

   public wfeventsconversion( IGxContext context )
   {
      // Runs inside a caller's context; IsMain stays false, so cleanup commits but leaves the
      // caller's connections open.
      this.context = context;
      IsMain = false;
      dsDefault = context.GetDataStore(GXflowDataStore);
   }

   public void release( )
   {
   }

   public void execute( )
   {
      // initialize has to come first because it creates pr_default and the fetch buffers that
      // executePrivate reads.
      initialize();
      executePrivate();
   }

   public void executeSubmit( )
   {
      // Runs the conversion on a thread-pool thread with a fresh instance that has its own fields
      // and takes its submit configuration from this context, so the caller returns at once.
      wfeventsconversion objwfeventsconversion;
      objwfeventsconversion = new wfeventsconversion();
      objwfeventsconversion.context.SetSubmitInitialConfig(context);
      objwfeventsconversion.initialize();
      ThreadPool.QueueUserWorkItem(new WaitCallback(executePrivateCatch), objwfeventsconversion);
   }

   private void executePrivateCatch(object stateInfo)
   {
      try
      {
         ((wfeventsconversion)stateInfo).executePrivate();
      }
      catch ( Exception e )
      {
         // Exceptions from the background run are written to the event log under "Design" and then
         // rethrown on the pool thread.
         GXUtil.SaveToEventLog("Design", e);
         throw e ;
      }
   }

   private void executePrivate( )
   {
      /* Using cursor WFEVENTSCO2 */
      pr_default.execute(0);
      // Cursor 0, the SELECT over WFEvents, is opened just above; the loop keeps calling readNext
      // until the cursor reports status 101, and if the first execute already reports 101 no row
      // is copied.
      while ( (pr_default.getStatus(0) != 101) )
      {
         // getResults has just written the current row into element 0 of each WFEVENTSCO2_ buffer;
         // these lines move it into scalar fields.
         A8WFEvnUser = WFEVENTSCO2_A8WFEvnUser[0];
         A364WFEvnArg = WFEVENTSCO2_A364WFEvnArg[0];
         A366WFEvnTarType = WFEVENTSCO2_A366WFEvnTarType[0];
         A365WFEvnSource = WFEVENTSCO2_A365WFEvnSource[0];
         A368WFEvnType = WFEVENTSCO2_A368WFEvnType[0];
         A367WFEvnTime = WFEVENTSCO2_A367WFEvnTime[0];
         A13WFEvnId = WFEVENTSCO2_A13WFEvnId[0];
         // The AV values are passed to the insert in the INSERT column order that setParameters
         // case 1 expects: id, time, type, source, target type, argument, user.
         AV2WFEvnId = A13WFEvnId;
         AV3WFEvnTime = A367WFEvnTime;
         AV4WFEvnType = A368WFEvnType;
         AV5WFEvnSource = A365WFEvnSource;
         AV6WFEvnTarType = A366WFEvnTarType;
         AV7WFEvnArg = A364WFEvnArg;
         AV8WFEvnUser = A8WFEvnUser;
         /* Using cursor WFEVENTSCO3 */
         pr_default.execute(1, new Object[] {AV2WFEvnId, AV3WFEvnTime, AV4WFEvnType, AV5WFEvnSource, AV6WFEvnTarType, AV7WFEvnArg, AV8WFEvnUser});
         // Insert cursor 1 is run with the seven values and closed at once; its status is still
         // read below, after the close.
         pr_default.close(1);
         // Tells the data store's smart cache that GXA0073 has changed, once per inserted row.
         dsDefault.SmartCacheProvider.SetUpdated("GXA0073") ;
         // A status of 1 from the insert sets Gx_err to 1 with the GXM_noupdate message, and any
         // other status clears both. They are overwritten on every row, so after the loop they
         // describe only the last insert, and the loop goes on either way.
         if ( (pr_default.getStatus(1) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = (String)(GXResourceManager.GetMessage("GXM_noupdate"));
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
         // Advances cursor 0, which refills the buffers read at the top of the loop.
         pr_default.readNext(0);
      }
      // Closes the select once the scan ends; cleanup then commits the data stores.
      pr_default.close(0);
      cleanup();
   }

   public override void cleanup( )
   {
      // Commits before any connection is closed; exitApplication runs last in both modes.
      context.CommitDataStores( "WFEventsConversion");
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
   /// Each WFEVENTSCO2_ array has one element because getResults writes only element 0. Their order
   /// in the first provider entry must match buf[0] to buf[6] in getResults, or the casts there
   /// fail or values land in the wrong fields. The second entry is empty because the insert cursor
   /// fetches nothing.
   /// </summary>
   public override void initialize( )
   {
      scmdbuf = "";
      WFEVENTSCO2_A8WFEvnUser = new string[] {""} ;
      WFEVENTSCO2_A364WFEvnArg = new string[] {""} ;
      WFEVENTSCO2_A366WFEvnTarType = new short[1] ;
      WFEVENTSCO2_A365WFEvnSource = new string[] {""} ;
      WFEVENTSCO2_A368WFEvnType = new short[1] ;
      WFEVENTSCO2_A367WFEvnTime = new DateTime[] {DateTime.MinValue} ;
      WFEVENTSCO2_A13WFEvnId = new long[1] ;
      A8WFEvnUser = "";
      A364WFEvnArg = "";
      A365WFEvnSource = "";
      A367WFEvnTime = (DateTime)(DateTime.MinValue);
      AV3WFEvnTime = (DateTime)(DateTime.MinValue);
      AV5WFEvnSource = "";
      AV7WFEvnArg = "";
      AV8WFEvnUser = "";
      Gx_emsg = "";
      pr_default = new DataStoreProvider(this.context, new wfeventsconversion__default(),
         new Object[][] {
             new Object[] {
            WFEVENTSCO2_A8WFEvnUser, WFEVENTSCO2_A364WFEvnArg, WFEVENTSCO2_A366WFEvnTarType, WFEVENTSCO2_A365WFEvnSource, WFEVENTSCO2_A368WFEvnType, WFEVENTSCO2_A367WFEvnTime, WFEVENTSCO2_A13WFEvnId
            }
            , new Object[] {
            }
         }
      );
      context.Gx_err = 0;
   }

   private string scmdbuf ;
   private short A366WFEvnTarType ;
   private short A368WFEvnType ;
   private short AV4WFEvnType ;
   private short AV6WFEvnTarType ;
   private int GIGXA0073 ;
   private long A13WFEvnId ;
   private long AV2WFEvnId ;
   private string A8WFEvnUser ;
   private string A364WFEvnArg ;
   private string A365WFEvnSource ;
   private string AV5WFEvnSource ;
   private string AV7WFEvnArg ;
   private string AV8WFEvnUser ;
   private string Gx_emsg ;
   private DateTime A367WFEvnTime ;
   private DateTime AV3WFEvnTime ;
   private IGxDataStore dsDefault ;
   private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
   private string[] WFEVENTSCO2_A8WFEvnUser ;
   private string[] WFEVENTSCO2_A364WFEvnArg ;
   private short[] WFEVENTSCO2_A366WFEvnTarType ;
   private string[] WFEVENTSCO2_A365WFEvnSource ;
   private short[] WFEVENTSCO2_A368WFEvnType ;
   private DateTime[] WFEVENTSCO2_A367WFEvnTime ;
   private long[] WFEVENTSCO2_A13WFEvnId ;

   /// <summary>
   /// Data store name, read once from the GXflowDataStore setting and kept in a static field for
   /// all instances; it is "Default" when the setting is absent.
   /// </summary>
   private static string _GXflowDataStore = null ;
   private string GXflowDataStore
   {
      get {
         if ( _GXflowDataStore == null )
         {
            if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
            {
               _GXflowDataStore = "Default" ;
            }
         }
         return _GXflowDataStore;
      }
   }
   /// <summary>
   /// Schema name from the GXflowDBSchema setting, cached the same way; it is empty when not
   /// configured.
   /// </summary>
   private static string _GXflowDBSchema = null ;
   private string GXflowDBSchema
   {
      get {
         if ( _GXflowDBSchema == null )
         {
            if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
            {
               _GXflowDBSchema = "" ;
            }
         }
         return _GXflowDBSchema;
      }
   }
   private static string _GXFlowDeclareRI = null ;
   private string GXFlowDeclareRI
   {
      get {
         if ( _GXFlowDeclareRI == null )
         {
            if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
            {
               _GXFlowDeclareRI = "" ;
            }
         }
         return _GXFlowDeclareRI;
      }
   }
   /// <summary>
   /// Goes in front of table names in the SQL: a schema of wf gives "wf." and so "wf.WFEvents",
   /// while an empty schema gives no prefix.
   /// </summary>
   private string GXflowDBSchemaPrefix
   {
      get {
         if ( GXflowDBSchema != string.Empty )
         {
            return GXflowDBSchema + "." ;
         }
         else
         {
            return string.Empty ;
         }
      }
   }
}

public class wfeventsconversion__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
{
   /// <summary>
   /// Cursor definitions shared by all instances; cursorDefinitions builds them once, and every
   /// later getCursors call reuses them.
   /// </summary>
   static private GeneXus.Data.NTier.ADO.CursorDef[] def;
   /// <summary>
   /// Index 0 wraps the select definition and index 1 the insert; these positions are the cursor
   /// numbers that pr_default.execute, getResults and setParameters use.
   /// </summary>
   public GeneXus.Data.NTier.ICursor[] getCursors( )
   {
      cursorDefinitions();
      return new GeneXus.Data.NTier.ICursor[] {
       new GeneXus.Data.NTier.ADO.ForEachCursor(def[0])
      ,new GeneXus.Data.NTier.ADO.UpdateCursor(def[1])
    };
 }

 public override string getDataStoreName( )
 {
   return GXflowDataStore;
 }
 private static string _GXflowDataStore = null ;
 private string GXflowDataStore
 {
    get {
       if ( _GXflowDataStore == null )
       {
          if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
          {
             _GXflowDataStore = "Default" ;
          }
       }
       return _GXflowDataStore;
    }
 }
 private static string _GXflowDBSchema = null ;
 private string GXflowDBSchema
 {
    get {
       if ( _GXflowDBSchema == null )
       {
          if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
          {
             _GXflowDBSchema = "" ;
          }
       }
       return _GXflowDBSchema;
    }
 }
 private static string _GXFlowDeclareRI = null ;
 private string GXFlowDeclareRI
 {
    get {
       if ( _GXFlowDeclareRI == null )
       {
          if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
          {
             _GXFlowDeclareRI = "" ;
          }
       }
       return _GXFlowDeclareRI;
    }
 }
 private string GXflowDBSchemaPrefix
 {
    get {
       if ( GXflowDBSchema != string.Empty )
       {
          return GXflowDBSchema + "." ;
       }
       else
       {
          return string.Empty ;
       }
    }
 }

 private void cursorDefinitions( )
 {
    // Only the first call builds the SQL, so the schema prefix in effect at that moment stays
    // fixed in both statements for the life of the process.
    if ( def == null )
    {
     Object[] prmWFEVENTSCO2;
     prmWFEVENTSCO2 = new Object[] {
     } ;
     Object[] prmWFEVENTSCO3;
     // One entry per ? placeholder, in INSERT column order.
     prmWFEVENTSCO3 = new Object[] {
     new Object[] {"AV2WFEvnId",IfxType.Int8,10,0} ,
     new Object[] {"AV3WFEvnTime",IfxType.DateTime,8,5} ,
     new Object[] {"AV4WFEvnType",IfxType.SmallInt,2,0} ,
     new Object[] {"AV5WFEvnSource",IfxType.Char,40,0} ,
     new Object[] {"AV6WFEvnTarType",IfxType.SmallInt,2,0} ,
     new Object[] {"AV7WFEvnArg",IfxType.Char,30,0} ,
     new Object[] {"AV8WFEvnUser",IfxType.Char,40,0}
     } ;
     // The select takes no parameters and runs with caching off. The insert names its columns, so
     // values bind by position in that list.
     def= new GeneXus.Data.NTier.ADO.CursorDef[] {
         new GeneXus.Data.NTier.ADO.CursorDef("WFEVENTSCO2", "SELECT WFEvnUser, WFEvnArg, WFEvnTarType, WFEvnSource, WFEvnType, WFEvnTime, WFEvnId FROM " + GXflowDBSchemaPrefix + "WFEvents ORDER BY WFEvnId " , false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmWFEVENTSCO2,100, GxCacheFrequency.OFF ,true,false )
        ,new GeneXus.Data.NTier.ADO.CursorDef("WFEVENTSCO3", "INSERT INTO " + GXflowDBSchemaPrefix + "GXA0073 (WFEvnId, WFEvnTime, WFEvnType, WFEvnSource, WFEvnTarType, WFEvnArg, WFEvnUser) VALUES (?, ?, ?, ?, ?, ?, ?)", GxErrorMask.GX_NOMASK,prmWFEVENTSCO3)
     };
  }
}

/// <summary>
/// Runs for cursor 0 after each fetch and copies SELECT columns 1 to 7 into buf[0] to buf[6]. These
/// are the buffers registered in initialize, and each cast must match the type created there.
/// </summary>
public void getResults( int cursor ,
                        IFieldGetter rslt ,
                        Object[] buf )
{
   switch ( cursor )
   {
         case 0 :
            ((string[]) buf[0])[0] = rslt.getString(1, 30);
            ((string[]) buf[1])[0] = rslt.getString(2, 30);
            ((short[]) buf[2])[0] = rslt.getShort(3);
            ((string[]) buf[3])[0] = rslt.getString(4, 40);
            ((short[]) buf[4])[0] = rslt.getShort(5);
            ((DateTime[]) buf[5])[0] = rslt.getGXDateTime(6);
            ((long[]) buf[6])[0] = rslt.getLong(7);
            return;
   }
}

/// <summary>
/// Runs for cursor 1 and binds parms 0 to 6 to placeholders 1 to 7. The casts need exactly the
/// types executePrivate passes: long, DateTime, short, string, short, string, string.
/// </summary>
public void setParameters( int cursor ,
                           IFieldSetter stmt ,
                           Object[] parms )
{
   switch ( cursor )
   {
         case 1 :
            stmt.SetParameter(1, (long)parms[0]);
            stmt.SetParameterDatetime(2, (DateTime)parms[1]);
            stmt.SetParameter(3, (short)parms[2]);
            stmt.SetParameter(4, (string)parms[3]);
            stmt.SetParameter(5, (short)parms[4]);
            stmt.SetParameter(6, (string)parms[5]);
            stmt.SetParameter(7, (string)parms[6]);
            return;
   }
}

}
}
