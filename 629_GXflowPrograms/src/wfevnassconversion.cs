/*
 * Copies every row of the WFEvnAss table, in WFAssEvnId order, into the GXA0075 table, which has
 * the same four columns. wfevnassconversion runs the loop. It reads each row through select cursor
 * 0 into one-element buffers, inserts it through cursor 1, and then commits in cleanup.
 * wfevnassconversion__default supplies the SQL and maps buffers and parameters by cursor index.
 * The select lists its columns in the reverse of the insert's order, so the loop reorders the
 * values before each insert.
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
public class wfevnassconversion : GXProcedure
{
   /// <summary>
   /// Standalone use: own context and data stores, and IsMain set so that cleanup closes the
   /// connections.
   /// </summary>
   public wfevnassconversion( )
   {
      context = new GxContext( ) ;
      DataStoreUtil.LoadDataStores( context);

      dsDefault = this.context.GetDataStore(GXflowDataStore);
      IsMain = true;
   }

   /// <summary>
   /// Shares the caller's context; with IsMain false, cleanup leaves its connections open.
   /// </summary>
   public wfevnassconversion( IGxContext context )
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
      // Creates pr_default and the buffers before executePrivate reads them.
      initialize();
      executePrivate();
   }

   public void executeSubmit( )
   {
      // Queues the run on a thread-pool thread using a new instance that takes its submit
      // configuration from this context.
      wfevnassconversion objwfevnassconversion;
      objwfevnassconversion = new wfevnassconversion();
      objwfevnassconversion.context.SetSubmitInitialConfig(context);
      objwfevnassconversion.initialize();
      ThreadPool.QueueUserWorkItem(new WaitCallback(executePrivateCatch), objwfevnassconversion);
   }

   private void executePrivateCatch(object stateInfo)
   {
      try
      {
         ((wfevnassconversion)stateInfo).executePrivate();
      }
      catch ( Exception e )
      {
         // Failures in the background run are logged under "Design" and then rethrown on the pool
         // thread.
         GXUtil.SaveToEventLog("Design", e);
         throw e ;
      }
   }

   private void executePrivate( )
   {
      /* Using cursor WFEVNASSCO2 */
      pr_default.execute(0);
      // Runs cursor 0 until its status is 101; if the first execute already reports 101, nothing
      // is inserted.
      while ( (pr_default.getStatus(0) != 101) )
      {
         // Buffer order follows the SELECT list: new, old, type, id.
         A373WFAssEvnNewAss = WFEVNASSCO2_A373WFAssEvnNewAss[0];
         A372WFAssEvnOldAss = WFEVNASSCO2_A372WFAssEvnOldAss[0];
         A371WFAssEvnType = WFEVNASSCO2_A371WFAssEvnType[0];
         A14WFAssEvnId = WFEVNASSCO2_A14WFAssEvnId[0];
         // Reordered into the INSERT order of id, type, old, new, which setParameters case 1 binds
         // as placeholders 1 to 4.
         AV2WFAssEvnId = A14WFAssEvnId;
         AV3WFAssEvnType = A371WFAssEvnType;
         AV4WFAssEvnOldAss = A372WFAssEvnOldAss;
         AV5WFAssEvnNewAss = A373WFAssEvnNewAss;
         /* Using cursor WFEVNASSCO3 */
         pr_default.execute(1, new Object[] {AV2WFAssEvnId, AV3WFAssEvnType, AV4WFAssEvnOldAss, AV5WFAssEvnNewAss});
         // Insert cursor 1 is run and closed at once; its status is read after the close.
         pr_default.close(1);
         // Tells the smart cache that GXA0075 has changed after each row.
         dsDefault.SmartCacheProvider.SetUpdated("GXA0075") ;
         // Status 1 sets Gx_err and the GXM_noupdate message, and any other status clears them.
         // Each row overwrites them, so only the last insert's outcome remains, and the loop
         // continues regardless.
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
         // Fetches the next row into the shared buffers.
         pr_default.readNext(0);
      }
      // Closes the select after the scan; cleanup then commits.
      pr_default.close(0);
      cleanup();
   }

   public override void cleanup( )
   {
      // Commits before IsMain decides whether connections close.
      context.CommitDataStores( "WFEvnAssConversion");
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
   /// The four buffer arrays hold one element each, and their order here must match buf[0] to
   /// buf[3] in getResults. The empty second entry belongs to the insert cursor, which fetches
   /// nothing.
   /// </summary>
   public override void initialize( )
   {
      scmdbuf = "";
      WFEVNASSCO2_A373WFAssEvnNewAss = new string[] {""} ;
      WFEVNASSCO2_A372WFAssEvnOldAss = new string[] {""} ;
      WFEVNASSCO2_A371WFAssEvnType = new short[1] ;
      WFEVNASSCO2_A14WFAssEvnId = new long[1] ;
      A373WFAssEvnNewAss = "";
      A372WFAssEvnOldAss = "";
      AV4WFAssEvnOldAss = "";
      AV5WFAssEvnNewAss = "";
      Gx_emsg = "";
      pr_default = new DataStoreProvider(this.context, new wfevnassconversion__default(),
         new Object[][] {
             new Object[] {
            WFEVNASSCO2_A373WFAssEvnNewAss, WFEVNASSCO2_A372WFAssEvnOldAss, WFEVNASSCO2_A371WFAssEvnType, WFEVNASSCO2_A14WFAssEvnId
            }
            , new Object[] {
            }
         }
      );
      context.Gx_err = 0;
   }

   private string scmdbuf ;
   private short A371WFAssEvnType ;
   private short AV3WFAssEvnType ;
   private int GIGXA0075 ;
   private long A14WFAssEvnId ;
   private long AV2WFAssEvnId ;
   private string A373WFAssEvnNewAss ;
   private string A372WFAssEvnOldAss ;
   private string AV4WFAssEvnOldAss ;
   private string AV5WFAssEvnNewAss ;
   private string Gx_emsg ;
   private IGxDataStore dsDefault ;
   private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
   private string[] WFEVNASSCO2_A373WFAssEvnNewAss ;
   private string[] WFEVNASSCO2_A372WFAssEvnOldAss ;
   private short[] WFEVNASSCO2_A371WFAssEvnType ;
   private long[] WFEVNASSCO2_A14WFAssEvnId ;

   /// <summary>
   /// Read once from the GXflowDataStore setting into a static field; it is "Default" if the
   /// setting is missing.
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
   /// Read once from GXflowDBSchema; it is empty if not set.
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
   /// Schema plus a dot, for example "wf." gives "wf.WFEvnAss", or nothing when no schema is set.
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

public class wfevnassconversion__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
{
   /// <summary>
   /// Built once and shared by all instances.
   /// </summary>
   static private GeneXus.Data.NTier.ADO.CursorDef[] def;
   /// <summary>
   /// Position 0 is the select and position 1 the insert, matching the cursor numbers used by
   /// executePrivate.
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
    // The SQL, with its schema prefix, is built only on the first call and kept for the process.
    if ( def == null )
    {
     Object[] prmWFEVNASSCO2;
     prmWFEVNASSCO2 = new Object[] {
     } ;
     Object[] prmWFEVNASSCO3;
     // Entries follow the ? placeholders in INSERT order: id, type, old, new.
     prmWFEVNASSCO3 = new Object[] {
     new Object[] {"AV2WFAssEvnId",IfxType.Int8,10,0} ,
     new Object[] {"AV3WFAssEvnType",IfxType.SmallInt,1,0} ,
     new Object[] {"AV4WFAssEvnOldAss",IfxType.Char,40,0} ,
     new Object[] {"AV5WFAssEvnNewAss",IfxType.Char,40,0}
     } ;
     // The select sorts by WFAssEvnId with caching off; the insert targets GXA0075 with named
     // columns.
     def= new GeneXus.Data.NTier.ADO.CursorDef[] {
         new GeneXus.Data.NTier.ADO.CursorDef("WFEVNASSCO2", "SELECT WFAssEvnNewAss, WFAssEvnOldAss, WFAssEvnType, WFAssEvnId FROM " + GXflowDBSchemaPrefix + "WFEvnAss ORDER BY WFAssEvnId " , false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmWFEVNASSCO2,100, GxCacheFrequency.OFF ,true,false )
        ,new GeneXus.Data.NTier.ADO.CursorDef("WFEVNASSCO3", "INSERT INTO " + GXflowDBSchemaPrefix + "GXA0075 (WFAssEvnId, WFAssEvnType, WFAssEvnOldAss, WFAssEvnNewAss) VALUES (?, ?, ?, ?)", GxErrorMask.GX_NOMASK,prmWFEVNASSCO3)
     };
  }
}

/// <summary>
/// For cursor 0, copies SELECT columns 1 to 4 into buf[0] to buf[3], with types matching the arrays
/// made in initialize.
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
            ((long[]) buf[3])[0] = rslt.getLong(4);
            return;
   }
}

/// <summary>
/// For cursor 1, binds parms 0 to 3 as long, short, string, string; different runtime types make
/// the casts throw.
/// </summary>
public void setParameters( int cursor ,
                           IFieldSetter stmt ,
                           Object[] parms )
{
   switch ( cursor )
   {
         case 1 :
            stmt.SetParameter(1, (long)parms[0]);
            stmt.SetParameter(2, (short)parms[1]);
            stmt.SetParameter(3, (string)parms[2]);
            stmt.SetParameter(4, (string)parms[3]);
            return;
   }
}

}
}
