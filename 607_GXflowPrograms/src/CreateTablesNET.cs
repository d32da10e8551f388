/*
 * Runs a database reorganization, and defines three procedures that copy a value from a parent
 * table into a matching column of a child table, one row at a time. The reorganization entry point
 * calls the reorg runner, records success or failure through GXReorganization and returns its log.
 * Each procedure pairs a GXProcedure class with a helper class. The procedure walks a locking
 * SELECT and issues one UPDATE per row; the helper holds the SQL text, the parameter definitions
 * and the mapping from result columns into shared one-element buffers. Every class reads the data
 * store name and schema from configuration once, and puts the schema in front of table names. A
 * procedure must be initialized before its cursors run, and it commits and releases connections in
 * cleanup once its loop ends.
 */
using System;
using System.Collections;
using GeneXus.Reorg;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GXflow.Programs {
/// <summary>
/// Console and web-method entry point for the reorganization; it turns every failure except a bad
/// image format into a logged error rather than an exception.
/// </summary>
public class reorganization : GXReorganization
{
	/// <summary>
	/// Cache for the configured data store name; null means the configuration has not been read
	/// yet.
	/// </summary>
	private static string _GXflowDataStore=null;
	private static string GXflowDataStore { get {
		 // The null check makes the lookup run only while the cache is empty; a missing key stores
		 // "Default", so later calls return the cached value without reading configuration again.
		 if (_GXflowDataStore==null)
		{
			 if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore ))
			{
				_GXflowDataStore="Default";
			}
		}
		 return _GXflowDataStore ;
	}
	}
	private static string _GXflowDBSchema=null;
	/// <summary>
	/// Same lazy pattern for the schema name; a missing key caches an empty string, which leaves
	/// table names unqualified.
	/// </summary>
	private static string GXflowDBSchema { get {
		 if (_GXflowDBSchema==null)
		{
			 if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema ))
			{
				_GXflowDBSchema="";
			}
		}
		 return _GXflowDBSchema ;
	}
	}
	private static string _GXFlowDeclareRI=null;
	/// <summary>
	/// Lazily reads the GXflowDeclareRI setting, caching an empty string when the key is absent.
	/// </summary>
	private static string GXFlowDeclareRI { get {
		 if (_GXFlowDeclareRI==null)
		{
			 if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI ))
			{
				_GXFlowDeclareRI="";
			}
		}
		 return _GXFlowDeclareRI ;
	}
	}
	/// <summary>
	/// Builds the qualifier put in front of table names: a schema "wf" yields "wf.", so the SQL
	/// names "wf.WFStartTimer", while an empty schema yields nothing.
	/// </summary>
	private static string GXflowDBSchemaPrefix  {
		 get {
		 if (GXflowDBSchema!=String.Empty)
		{
			 return GXflowDBSchema + ".";
		}
		 else
		{
			 return "";
		}
	}
	}
public  reorganization( )
{
}
/// <summary>
/// Command-line entry that runs the whole reorganization on a new instance and discards the
/// returned log.
/// </summary>
public static void Main( )
{
	new reorganization().execute();
}
[System.Web.Services.WebMethod]
public System.Collections.ArrayList execute( )
{
	 // When no configuration file has been chosen yet, client.exe.config is set so that the Config
	 // lookups have a file to read.
	 if ( GeneXus.Configuration.Config.ConfigFileName.Length==0)
	{
		 GeneXus.Configuration.Config.ConfigFileName="client.exe.config";
	}
	try
	{
		// The reorg runner does the real work; NotifyEnd is reached only if it returns without
		// throwing.
		new	reorg().execute();
		GXReorganization.NotifyEnd();
	}
	catch ( System.Exception e )
	{
		 // Exceptions the helper classifies as bad image format reach the caller unchanged; every
		 // other exception is recorded as an error with its message and then swallowed, so the log
		 // is still returned.
		 if ( GXReorganization.IsBadImageFormatException(e))
		{
			 throw  ;
		}
		GXReorganization.NotifyError();
		GXReorganization.AddMsg(e.Message, null);
	}
	// The log includes any message added in the catch block above.
	return GXReorganization.ReorgLog ;
}
/// <summary>
/// Form entry that runs execute and ignores its log.
/// </summary>
public  override void ExecForm( )
{
	execute();
}
public override bool GetCreateDataBase()
{
	return true  ;
}
}
}//End namespace
namespace GXflow.Programs {
/// <summary>
/// Copies WFProcess.WFPrcEnb into WFStartTimer.WFStartPrcEnb for every timer row, joining the two
/// tables on the process id.
/// </summary>
public class wfstarttimerloadredundancy : GXProcedure
{ 
     /// <summary>
     /// This instance property reads the same static cache as the static properties, so all
     /// instances share one lookup.
     /// </summary>
     private string GXflowDataStore 
     {
          get
          {
          	if (_GXflowDataStore==null)
          	{
          	 	if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore ))
          	 	{
	          		_GXflowDataStore="Default";
          		}
          	}
          	return _GXflowDataStore ;
          }
     }
     private static string _GXflowDataStore=null;
     private static string GXflowDBSchema 
     {
          get
          {
          	if (_GXflowDBSchema==null)
          	{
          	 	if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema ))
          	 	{
	          		_GXflowDBSchema="";
          		}
          	}
          	return _GXflowDBSchema ;
          }
     }
     private static string _GXflowDBSchema=null;
     private static string GXFlowDeclareRI 
     {
          get
          {
          	if (_GXFlowDeclareRI==null)
          	{
          	 	if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI ))
          	 	{
	          		_GXFlowDeclareRI="";
          		}
          	}
          	return _GXFlowDeclareRI ;
          }
     }
     private static string _GXFlowDeclareRI=null;
     private static string GXflowDBSchemaPrefix  
     {
          get
          {
          	if (GXflowDBSchema!=String.Empty)
          	{
          	 	return GXflowDBSchema + ".";
          	}
          	else
          	{
          		return String.Empty;
          	}
          }
     }
     /// <summary>
     /// Standalone construction builds its own context and loads the data stores, so IsMain is true
     /// and cleanup later closes the connections this object opened.
     /// </summary>
     public wfstarttimerloadredundancy( )
     {
          context = new GxContext( ) ;
          DataStoreUtil.LoadDataStores( context);
          dsGAM = context.GetDataStore("GAM");
          dsDefault = context.GetDataStore(GXflowDataStore);
          IsMain = true;
	      context.SetDefaultTheme("gxflow_default");
     }
     /// <summary>
     /// Construction inside a caller's context leaves the connections with the caller, so IsMain is
     /// false and cleanup leaves them open.
     /// </summary>
     public wfstarttimerloadredundancy( IGxContext context )
     {
          this.context = context;
          IsMain = false;
		  dsGAM = context.GetDataStore("GAM");
		  dsDefault = context.GetDataStore(GXflowDataStore);
     }
     /// <summary>
     /// Synchronous run; initialize must come first because executePrivate uses pr_default and the
     /// buffers that initialize creates.
     /// </summary>
     public void execute( )
     {
          initialize();
          executePrivate();
     }
     /// <summary>
     /// Asynchronous run on a fresh standalone instance whose context takes the submit settings of
     /// this one; that instance is initialized here, and its executePrivate runs through
     /// executePrivateCatch.
     /// </summary>
     public void executeSubmit( )
     {
          wfstarttimerloadredundancy objwfstarttimerloadredundancy;
          objwfstarttimerloadredundancy = new wfstarttimerloadredundancy();
          objwfstarttimerloadredundancy.context.SetSubmitInitialConfig(context);
          objwfstarttimerloadredundancy.initialize();
          Submit( executePrivateCatch,objwfstarttimerloadredundancy);
     }
     /// <summary>
     /// Submit callback: stateInfo is the instance prepared in executeSubmit, and a failure is
     /// written to the event log and then rethrown.
     /// </summary>
     void executePrivateCatch( object stateInfo )
     {
          try
          {
             ((wfstarttimerloadredundancy)stateInfo).executePrivate();
          }
          catch ( Exception e )
          {
             GXUtil.SaveToEventLog("GeneXus 17 U10 - Trunk", e);
             throw;
          }
     }
     /// <summary>
     /// Cursor 0 selects every joined timer row under a row lock; for each row, cursor 1 writes the
     /// parent value back, keyed by process id and task code.
     /// </summary>
     void executePrivate( )
     {
        /* Using cursor WFSTARTTIM2 */
        pr_default.execute(0);
        // getStatus returns 101 once the select has no more rows, which ends the loop; an empty
        // result skips the body and goes straight to cleanup.
        while ( (pr_default.getStatus(0) != 101) )
        {
           // Cursor 0 writes both the timer's own value and the process value into this same
           // array, the process value last, so after these assignments A1034WFStartPrcEnb holds
           // the WFProcess value. A timer holding "N" under a process holding "Y" therefore gets
           // "Y" here and is updated to "Y".
           A1034WFStartPrcEnb = P00022_A1034WFStartPrcEnb[0] ;
           A1034WFStartPrcEnb = P00022_A1034WFStartPrcEnb[0] ;
           A1033WFStartTaskCod = P00022_A1033WFStartTaskCod[0] ;
           A1032WFStartPrcId = P00022_A1032WFStartPrcId[0] ;
           O1034WFStartPrcEnb = A1034WFStartPrcEnb;
           A1034WFStartPrcEnb = P00022_A1034WFStartPrcEnb[0] ;
           O1034WFStartPrcEnb = A1034WFStartPrcEnb;
           A1034WFStartPrcEnb = O1034WFStartPrcEnb;
           O1034WFStartPrcEnb = A1034WFStartPrcEnb;
           /* Using cursor WFSTARTTIM3 */
           pr_default.execute(1, new Object[] {A1034WFStartPrcEnb, A1032WFStartPrcId, A1033WFStartTaskCod});
           pr_default.close(1);
           // Marks the WFStartTimer table as changed for the smart cache after each row's update.
           dsDefault.SmartCacheProvider.SetUpdated("WFStartTimer");
           // Advances to the next locked row; cursor 1 was closed just before, so it can be
           // executed again for that row.
           pr_default.readNext(0);
        }
        pr_default.close(0);
        // The only commit in this class happens in cleanup, after every row has been updated.
        cleanup();
     }

     /// <summary>
     /// Commits the data stores under this procedure's name, closes connections only for a
     /// standalone instance, then calls ExitApp.
     /// </summary>
     public override void cleanup( )
     {
	    context.CommitDataStores("wfstarttimerloadredundancy",pr_default);
        CloseOpenCursors();
        if ( IsMain )
        {
           context.CloseConnections();
        }
        ExitApp();
     }

     protected void CloseOpenCursors( )
     {
     }

     /// <summary>
     /// Allocates the one-element result buffers and wires them into the provider. The inner array
     /// for cursor 0 lists the buffers in the order getResults fills buf[0..3]; cursor 1 gets none
     /// because the UPDATE returns no rows.
     /// </summary>
     public override void initialize( )
     {
        scmdbuf = "";
        P00022_A1034WFStartPrcEnb = new string[] {""} ;
        P00022_A1033WFStartTaskCod = new short[1] ;
        P00022_A1032WFStartPrcId = new int[1] ;
        A1034WFStartPrcEnb = "";
        O1034WFStartPrcEnb = "";
        // Passing P00022_A1034WFStartPrcEnb in both of the first two slots makes buf[0] and buf[1]
        // the same array, which is how the process value overwrites the timer value.
        pr_default = new DataStoreProvider(context, new wfstarttimerloadredundancy__default(),
            new Object[][] {
                new Object[] {
               P00022_A1034WFStartPrcEnb, P00022_A1034WFStartPrcEnb, P00022_A1033WFStartTaskCod, P00022_A1032WFStartPrcId
               }
               , new Object[] {
               }
            }
         );
         // Clears the context error code before any cursor runs.
         context.Gx_err = 0 ;
      }
     string scmdbuf ;
     private short A1033WFStartTaskCod ;
     private int A1032WFStartPrcId ;
     /// <summary>
     /// Value of the current row that is written back by the UPDATE.
     /// </summary>
     private string A1034WFStartPrcEnb ;
     private string O1034WFStartPrcEnb ;
     private IGxDataStore dsGAM ;
     private IGxDataStore dsDefault ;
     /// <summary>
     /// Runs the helper's cursors by index: 0 for the select and 1 for the update.
     /// </summary>
     private IDataStoreProvider pr_default ;
     /// <summary>
     /// One-element arrays that getResults fills for cursor 0 and that the loop reads after each
     /// fetch.
     /// </summary>
     private string[] P00022_A1034WFStartPrcEnb ;
     private short[] P00022_A1033WFStartTaskCod ;
     private int[] P00022_A1032WFStartPrcId ;
}
/// <summary>
/// Cursor definitions and result mapping for the timer procedure; the provider calls getCursors and
/// getResults by cursor index.
/// </summary>
public class wfstarttimerloadredundancy__default : DataStoreHelperBase, IDataStoreHelper
{
     private string GXflowDataStore 
     {
          get
          {
          	if (_GXflowDataStore==null)
          	{
          	 	if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore ))
          	 	{
	          		_GXflowDataStore="Default";
          		}
          	}
          	return _GXflowDataStore ;
          }
     }
     private static string _GXflowDataStore=null;
     private static string GXflowDBSchema 
     {
          get
          {
          	if (_GXflowDBSchema==null)
          	{
          	 	if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema ))
          	 	{
	          		_GXflowDBSchema="";
          		}
          	}
          	return _GXflowDBSchema ;
          }
     }
     private static string _GXflowDBSchema=null;
     private static string GXFlowDeclareRI 
     {
          get
          {
          	if (_GXFlowDeclareRI==null)
          	{
          	 	if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI ))
          	 	{
	          		_GXFlowDeclareRI="";
          		}
          	}
          	return _GXFlowDeclareRI ;
          }
     }
     private static string _GXFlowDeclareRI=null;
     private static string GXflowDBSchemaPrefix  
     {
          get
          {
          	if (GXflowDBSchema!=String.Empty)
          	{
          	 	return GXflowDBSchema + ".";
          	}
          	else
          	{
          		return String.Empty;
          	}
          }
     }
     /// <summary>
     /// Data store the provider runs these cursors against, taken from configuration with "Default"
     /// as the fallback.
     /// </summary>
     public  override string getDataStoreName( )
     {
           return GXflowDataStore;
     }

     /// <summary>
     /// The array order fixes the cursor numbers: index 0 is the locking select and index 1 the
     /// update, matching the numbers passed to pr_default.
     /// </summary>
     public ICursor[] getCursors( )
     {
       cursorDefinitions();
       return new Cursor[] {
        new ForEachCursor(def[0])
       ,new UpdateCursor(def[1])
       };
     }

     /// <summary>
     /// Static, so the definitions, including the schema prefix concatenated into the SQL, are
     /// built once per process and shared by all helper instances; the schema in effect at that
     /// first build is the one used afterwards.
     /// </summary>
     private static CursorDef[] def;
     private void cursorDefinitions( )
     {
        if ( def == null )
        {
           // The select takes no parameters.
           Object[] prmP00022;
           prmP00022 = new Object[] {
           };
           Object[] prmP00023;
           // Parameter metadata for the UPDATE, in placeholder order: a one-character VarChar
           // marked ChkEmpty, then an Int32 and an Int16 key.
           prmP00023 = new Object[] {
           new ParDef("WFStartPrcEnb",GXType.VarChar,1,0){ChkEmpty=true} ,
           new ParDef("WFStartPrcId",GXType.Int32,6,0) ,
           new ParDef("WFStartTaskCod",GXType.Int16,4,0)
           };
           // FOR UPDATE OF ... NOWAIT locks each selected timer row and makes the select fail at
           // once, instead of waiting, when another session holds a lock. Both value columns are
           // aliased WFStartPrcEnb, but getResults reads them by position.
           def= new CursorDef[] {
               new CursorDef("WFSTARTTIM2", "SELECT T1.WFStartPrcEnb AS WFStartPrcEnb, T2.WFPrcEnb AS WFStartPrcEnb, T1.WFStartTaskCod, T1.WFStartPrcId AS WFStartPrcId FROM ("+GXflowDBSchemaPrefix+"WFStartTimer T1 INNER JOIN "+GXflowDBSchemaPrefix+"WFProcess T2 ON T2.WFPrcId = T1.WFStartPrcId) ORDER BY T1.WFStartPrcId, T1.WFStartTaskCod  FOR UPDATE OF T1.WFStartPrcEnb NOWAIT",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00022,1,GxCacheFrequency.OFF,true,false )
              ,new CursorDef("WFSTARTTIM3", "UPDATE "+GXflowDBSchemaPrefix+"WFStartTimer SET WFStartPrcEnb=:WFStartPrcEnb  WHERE WFStartPrcId = :WFStartPrcId AND WFStartTaskCod = :WFStartTaskCod", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00023)
           };
        }
     }

     /// <summary>
     /// Copies the current row of cursor 0 into the buffers; positions are 1-based column numbers,
     /// and the second argument to getString is the column length. Other cursor numbers fill
     /// nothing.
     /// </summary>
     public void getResults( int cursor ,
                             IFieldGetter rslt ,
                             Object[] buf )
     {
        switch ( cursor )
        {
              case 0 :
                 ((string[]) buf[0])[0] = rslt.getString(1, 1);
                 ((string[]) buf[1])[0] = rslt.getString(2, 1);
                 ((short[]) buf[2])[0] = rslt.getShort(3);
                 ((int[]) buf[3])[0] = rslt.getInt(4);
                 return;
        }
     }

}

} // end of namespace GXflow.Programs
namespace GXflow.Programs {
/// <summary>
/// Copies WFInstPrc.WFPrcId into the WFPrcId column of each WFWrkItems row, joined on the instance
/// id, one row at a time under lock.
/// </summary>
public class wfwrkitemsloadredundancy : GXProcedure
{ 
     private string GXflowDataStore 
     {
          get
          {
          	if (_GXflowDataStore==null)
          	{
          	 	if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore ))
          	 	{
	          		_GXflowDataStore="Default";
          		}
          	}
          	return _GXflowDataStore ;
          }
     }
     private static string _GXflowDataStore=null;
     private static string GXflowDBSchema 
     {
          get
          {
          	if (_GXflowDBSchema==null)
          	{
          	 	if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema ))
          	 	{
	          		_GXflowDBSchema="";
          		}
          	}
          	return _GXflowDBSchema ;
          }
     }
     private static string _GXflowDBSchema=null;
     private static string GXFlowDeclareRI 
     {
          get
          {
          	if (_GXFlowDeclareRI==null)
          	{
          	 	if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI ))
          	 	{
	          		_GXFlowDeclareRI="";
          		}
          	}
          	return _GXFlowDeclareRI ;
          }
     }
     private static string _GXFlowDeclareRI=null;
     private static string GXflowDBSchemaPrefix  
     {
          get
          {
          	if (GXflowDBSchema!=String.Empty)
          	{
          	 	return GXflowDBSchema + ".";
          	}
          	else
          	{
          		return String.Empty;
          	}
          }
     }
     /// <summary>
     /// A standalone instance owns its context and connections, so IsMain is true.
     /// </summary>
     public wfwrkitemsloadredundancy( )
     {
          context = new GxContext( ) ;
          DataStoreUtil.LoadDataStores( context);
          dsGAM = context.GetDataStore("GAM");
          dsDefault = context.GetDataStore(GXflowDataStore);
          IsMain = true;
	      context.SetDefaultTheme("gxflow_default");
     }
     public wfwrkitemsloadredundancy( IGxContext context )
     {
          this.context = context;
          IsMain = false;
		  dsGAM = context.GetDataStore("GAM");
		  dsDefault = context.GetDataStore(GXflowDataStore);
     }
     public void execute( )
     {
          initialize();
          executePrivate();
     }
     /// <summary>
     /// Runs the procedure in the background on a new standalone instance configured from this
     /// context.
     /// </summary>
     public void executeSubmit( )
     {
          wfwrkitemsloadredundancy objwfwrkitemsloadredundancy;
          objwfwrkitemsloadredundancy = new wfwrkitemsloadredundancy();
          objwfwrkitemsloadredundancy.context.SetSubmitInitialConfig(context);
          objwfwrkitemsloadredundancy.initialize();
          Submit( executePrivateCatch,objwfwrkitemsloadredundancy);
     }
     void executePrivateCatch( object stateInfo )
     {
          try
          {
             ((wfwrkitemsloadredundancy)stateInfo).executePrivate();
          }
          catch ( Exception e )
          {
             GXUtil.SaveToEventLog("GeneXus 17 U10 - Trunk", e);
             throw;
          }
     }
     /// <summary>
     /// Cursor 0 walks work items ordered by item id, joined to their instance; cursor 1 updates
     /// each row by item id alone.
     /// </summary>
     void executePrivate( )
     {
        /* Using cursor WFWRKITEMS2 */
        pr_default.execute(0);
        while ( (pr_default.getStatus(0) != 101) )
        {
           A242WFInsPrcId = P00032_A242WFInsPrcId[0] ;
           // Both WFPrcId columns land in P00032_A243WFPrcId, the instance's column last, so the
           // value written back is the instance's process id: a work item holding 3 under an
           // instance holding 5 is updated to 5.
           A243WFPrcId = P00032_A243WFPrcId[0] ;
           A243WFPrcId = P00032_A243WFPrcId[0] ;
           A81WFItemId = P00032_A81WFItemId[0] ;
           O243WFPrcId = A243WFPrcId;
           A243WFPrcId = P00032_A243WFPrcId[0] ;
           O243WFPrcId = A243WFPrcId;
           A243WFPrcId = O243WFPrcId;
           O243WFPrcId = A243WFPrcId;
           /* Using cursor WFWRKITEMS3 */
           pr_default.execute(1, new Object[] {A243WFPrcId, A81WFItemId});
           pr_default.close(1);
           // Marks WFWrkItems as changed in the smart cache.
           dsDefault.SmartCacheProvider.SetUpdated("WFWrkItems");
           pr_default.readNext(0);
        }
        pr_default.close(0);
        // Commit and connection release happen here, after the loop has updated every row.
        cleanup();
     }

     public override void cleanup( )
     {
	    context.CommitDataStores("wfwrkitemsloadredundancy",pr_default);
        CloseOpenCursors();
        if ( IsMain )
        {
           context.CloseConnections();
        }
        ExitApp();
     }

     protected void CloseOpenCursors( )
     {
     }

     /// <summary>
     /// Buffers for the four select columns; the process-id array fills two slots, so the later
     /// column overwrites the earlier one.
     /// </summary>
     public override void initialize( )
     {
        scmdbuf = "";
        P00032_A242WFInsPrcId = new long[1] ;
        P00032_A243WFPrcId = new int[1] ;
        P00032_A81WFItemId = new long[1] ;
        pr_default = new DataStoreProvider(context, new wfwrkitemsloadredundancy__default(),
            new Object[][] {
                new Object[] {
               P00032_A242WFInsPrcId, P00032_A243WFPrcId, P00032_A243WFPrcId, P00032_A81WFItemId
               }
               , new Object[] {
               }
            }
         );
         context.Gx_err = 0 ;
      }
     string scmdbuf ;
     private int A243WFPrcId ;
     private int O243WFPrcId ;
     private long A242WFInsPrcId ;
     private long A81WFItemId ;
     private IGxDataStore dsGAM ;
     private IGxDataStore dsDefault ;
     private IDataStoreProvider pr_default ;
     private long[] P00032_A242WFInsPrcId ;
     private int[] P00032_A243WFPrcId ;
     private long[] P00032_A81WFItemId ;
}
/// <summary>
/// Holds the work-item SQL, its parameters and the result mapping.
/// </summary>
public class wfwrkitemsloadredundancy__default : DataStoreHelperBase, IDataStoreHelper
{
     private string GXflowDataStore 
     {
          get
          {
          	if (_GXflowDataStore==null)
          	{
          	 	if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore ))
          	 	{
	          		_GXflowDataStore="Default";
          		}
          	}
          	return _GXflowDataStore ;
          }
     }
     private static string _GXflowDataStore=null;
     private static string GXflowDBSchema 
     {
          get
          {
          	if (_GXflowDBSchema==null)
          	{
          	 	if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema ))
          	 	{
	          		_GXflowDBSchema="";
          		}
          	}
          	return _GXflowDBSchema ;
          }
     }
     private static string _GXflowDBSchema=null;
     private static string GXFlowDeclareRI 
     {
          get
          {
          	if (_GXFlowDeclareRI==null)
          	{
          	 	if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI ))
          	 	{
	          		_GXFlowDeclareRI="";
          		}
          	}
          	return _GXFlowDeclareRI ;
          }
     }
     private static string _GXFlowDeclareRI=null;
     private static string GXflowDBSchemaPrefix  
     {
          get
          {
          	if (GXflowDBSchema!=String.Empty)
          	{
          	 	return GXflowDBSchema + ".";
          	}
          	else
          	{
          		return String.Empty;
          	}
          }
     }
     public  override string getDataStoreName( )
     {
           return GXflowDataStore;
     }

     public ICursor[] getCursors( )
     {
       cursorDefinitions();
       return new Cursor[] {
        new ForEachCursor(def[0])
       ,new UpdateCursor(def[1])
       };
     }

     /// <summary>
     /// Built once per process, with the schema prefix captured at first use.
     /// </summary>
     private static CursorDef[] def;
     private void cursorDefinitions( )
     {
        if ( def == null )
        {
           Object[] prmP00032;
           prmP00032 = new Object[] {
           };
           Object[] prmP00033;
           // An Int32 process id and an Int64 item id, in the order of the UPDATE placeholders.
           prmP00033 = new Object[] {
           new ParDef("WFPrcId",GXType.Int32,6,0) ,
           new ParDef("WFItemId",GXType.Int64,10,0)
           };
           // Work items are locked with NOWAIT as they are read; the UPDATE keys on WFItemId
           // alone, so that column picks out one row.
           def= new CursorDef[] {
               new CursorDef("WFWRKITEMS2", "SELECT T1.WFInsPrcId, T1.WFPrcId, T2.WFPrcId, T1.WFItemId FROM ("+GXflowDBSchemaPrefix+"WFWrkItems T1 INNER JOIN "+GXflowDBSchemaPrefix+"WFInstPrc T2 ON T2.WFInsPrcId = T1.WFInsPrcId) ORDER BY T1.WFItemId  FOR UPDATE OF T1.WFPrcId NOWAIT",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00032,1,GxCacheFrequency.OFF,true,false )
              ,new CursorDef("WFWRKITEMS3", "UPDATE "+GXflowDBSchemaPrefix+"WFWrkItems SET WFPrcId=:WFPrcId  WHERE WFItemId = :WFItemId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00033)
           };
        }
     }

     /// <summary>
     /// Reads the four columns by position into the shared buffers; only cursor 0 returns rows.
     /// </summary>
     public void getResults( int cursor ,
                             IFieldGetter rslt ,
                             Object[] buf )
     {
        switch ( cursor )
        {
              case 0 :
                 ((long[]) buf[0])[0] = rslt.getLong(1);
                 ((int[]) buf[1])[0] = rslt.getInt(2);
                 ((int[]) buf[2])[0] = rslt.getInt(3);
                 ((long[]) buf[3])[0] = rslt.getLong(4);
                 return;
        }
     }

}

} // end of namespace GXflow.Programs
namespace GXflow.Programs {
/// <summary>
/// Copies WFPreferences.WFPrefScope into WFUsrPref.WFPrefScope for each user preference row, joined
/// on the preference id.
/// </summary>
public class wfusrprefloadredundancy : GXProcedure
{ 
     private string GXflowDataStore 
     {
          get
          {
          	if (_GXflowDataStore==null)
          	{
          	 	if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore ))
          	 	{
	          		_GXflowDataStore="Default";
          		}
          	}
          	return _GXflowDataStore ;
          }
     }
     private static string _GXflowDataStore=null;
     private static string GXflowDBSchema 
     {
          get
          {
          	if (_GXflowDBSchema==null)
          	{
          	 	if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema ))
          	 	{
	          		_GXflowDBSchema="";
          		}
          	}
          	return _GXflowDBSchema ;
          }
     }
     private static string _GXflowDBSchema=null;
     private static string GXFlowDeclareRI 
     {
          get
          {
          	if (_GXFlowDeclareRI==null)
          	{
          	 	if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI ))
          	 	{
	          		_GXFlowDeclareRI="";
          		}
          	}
          	return _GXFlowDeclareRI ;
          }
     }
     private static string _GXFlowDeclareRI=null;
     private static string GXflowDBSchemaPrefix  
     {
          get
          {
          	if (GXflowDBSchema!=String.Empty)
          	{
          	 	return GXflowDBSchema + ".";
          	}
          	else
          	{
          		return String.Empty;
          	}
          }
     }
     /// <summary>
     /// Standalone construction; this instance owns its connections and closes them in cleanup.
     /// </summary>
     public wfusrprefloadredundancy( )
     {
          context = new GxContext( ) ;
          DataStoreUtil.LoadDataStores( context);
          dsGAM = context.GetDataStore("GAM");
          dsDefault = context.GetDataStore(GXflowDataStore);
          IsMain = true;
	      context.SetDefaultTheme("gxflow_default");
     }
     public wfusrprefloadredundancy( IGxContext context )
     {
          this.context = context;
          IsMain = false;
		  dsGAM = context.GetDataStore("GAM");
		  dsDefault = context.GetDataStore(GXflowDataStore);
     }
     public void execute( )
     {
          initialize();
          executePrivate();
     }
     /// <summary>
     /// Background run on a fresh standalone instance that takes its submit settings from this
     /// context.
     /// </summary>
     public void executeSubmit( )
     {
          wfusrprefloadredundancy objwfusrprefloadredundancy;
          objwfusrprefloadredundancy = new wfusrprefloadredundancy();
          objwfusrprefloadredundancy.context.SetSubmitInitialConfig(context);
          objwfusrprefloadredundancy.initialize();
          Submit( executePrivateCatch,objwfusrprefloadredundancy);
     }
     void executePrivateCatch( object stateInfo )
     {
          try
          {
             ((wfusrprefloadredundancy)stateInfo).executePrivate();
          }
          catch ( Exception e )
          {
             GXUtil.SaveToEventLog("GeneXus 17 U10 - Trunk", e);
             throw;
          }
     }
     /// <summary>
     /// Cursor 0 walks preference rows ordered by preference id, then user code; cursor 1 updates
     /// each row by user code and preference id.
     /// </summary>
     void executePrivate( )
     {
        /* Using cursor P00042 */
        pr_default.execute(0);
        while ( (pr_default.getStatus(0) != 101) )
        {
           // Both scope columns are written into P00042_A751WFPrefScope, the WFPreferences value
           // last, so a user row holding "X1" under a preference holding "X2" is updated to "X2".
           A751WFPrefScope = P00042_A751WFPrefScope[0] ;
           A751WFPrefScope = P00042_A751WFPrefScope[0] ;
           A85WFPrefId = P00042_A85WFPrefId[0] ;
           A80WFUsrCod = P00042_A80WFUsrCod[0] ;
           O751WFPrefScope = A751WFPrefScope;
           A751WFPrefScope = P00042_A751WFPrefScope[0] ;
           O751WFPrefScope = A751WFPrefScope;
           A751WFPrefScope = O751WFPrefScope;
           O751WFPrefScope = A751WFPrefScope;
           /* Using cursor P00043 */
           pr_default.execute(1, new Object[] {A751WFPrefScope, A80WFUsrCod, A85WFPrefId});
           pr_default.close(1);
           // Marks WFUsrPref as changed in the smart cache after each update.
           dsDefault.SmartCacheProvider.SetUpdated("WFUsrPref");
           pr_default.readNext(0);
        }
        pr_default.close(0);
        cleanup();
     }

     public override void cleanup( )
     {
	    context.CommitDataStores("wfusrprefloadredundancy",pr_default);
        CloseOpenCursors();
        if ( IsMain )
        {
           context.CloseConnections();
        }
        ExitApp();
     }

     protected void CloseOpenCursors( )
     {
     }

     /// <summary>
     /// Starts the string fields as empty strings, then wires four buffers for cursor 0, with the
     /// scope array in the first two slots.
     /// </summary>
     public override void initialize( )
     {
        scmdbuf = "";
        P00042_A751WFPrefScope = new string[] {""} ;
        P00042_A85WFPrefId = new short[1] ;
        P00042_A80WFUsrCod = new string[] {""} ;
        A751WFPrefScope = "";
        A80WFUsrCod = "";
        O751WFPrefScope = "";
        pr_default = new DataStoreProvider(context, new wfusrprefloadredundancy__default(),
            new Object[][] {
                new Object[] {
               P00042_A751WFPrefScope, P00042_A751WFPrefScope, P00042_A85WFPrefId, P00042_A80WFUsrCod
               }
               , new Object[] {
               }
            }
         );
         context.Gx_err = 0 ;
      }
     string scmdbuf ;
     private short A85WFPrefId ;
     private string A751WFPrefScope ;
     private string O751WFPrefScope ;
     private string A80WFUsrCod ;
     private IGxDataStore dsGAM ;
     private IGxDataStore dsDefault ;
     private IDataStoreProvider pr_default ;
     private string[] P00042_A751WFPrefScope ;
     private short[] P00042_A85WFPrefId ;
     private string[] P00042_A80WFUsrCod ;
}
/// <summary>
/// SQL, parameters and result mapping for the user preference procedure.
/// </summary>
public class wfusrprefloadredundancy__default : DataStoreHelperBase, IDataStoreHelper
{
     private string GXflowDataStore 
     {
          get
          {
          	if (_GXflowDataStore==null)
          	{
          	 	if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore ))
          	 	{
	          		_GXflowDataStore="Default";
          		}
          	}
          	return _GXflowDataStore ;
          }
     }
     private static string _GXflowDataStore=null;
     private static string GXflowDBSchema 
     {
          get
          {
          	if (_GXflowDBSchema==null)
          	{
          	 	if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema ))
          	 	{
	          		_GXflowDBSchema="";
          		}
          	}
          	return _GXflowDBSchema ;
          }
     }
     private static string _GXflowDBSchema=null;
     /// <summary>
     /// Same qualifier rule as the other classes: an empty schema gives unqualified table names.
     /// </summary>
     private static string GXflowDBSchemaPrefix  
     {
          get
          {
          	if (GXflowDBSchema!=String.Empty)
          	{
          	 	return GXflowDBSchema + ".";
          	}
          	else
          	{
          		return String.Empty;
          	}
          }
     }
     public  override string getDataStoreName( )
     {
           return GXflowDataStore;
     }

     public ICursor[] getCursors( )
     {
       cursorDefinitions();
       return new Cursor[] {
        new ForEachCursor(def[0])
       ,new UpdateCursor(def[1])
       };
     }

     /// <summary>
     /// Static, so the SQL with its schema prefix is built once and reused.
     /// </summary>
     private static CursorDef[] def;
     private void cursorDefinitions( )
     {
        if ( def == null )
        {
           Object[] prmP00042;
           prmP00042 = new Object[] {
           };
           Object[] prmP00043;
           // Both string parameters are marked Nullable; their lengths of 2 and 60 match the
           // getString lengths in getResults.
           prmP00043 = new Object[] {
           new ParDef("WFPrefScope",GXType.VarChar,2,0){Nullable=true} ,
           new ParDef("WFUsrCod",GXType.VarChar,60,0){Nullable=true} ,
           new ParDef("WFPrefId",GXType.Int16,4,0)
           };
           // Same locking select pattern as the other helpers; here the update key is the pair of
           // user code and preference id.
           def= new CursorDef[] {
               new CursorDef("P00042", "SELECT T1.WFPrefScope AS WFPrefScope, T2.WFPrefScope AS WFPrefScope, T1.WFPrefId AS WFPrefId, T1.WFUsrCod FROM ("+GXflowDBSchemaPrefix+"WFUsrPref T1 INNER JOIN "+GXflowDBSchemaPrefix+"WFPreferences T2 ON T2.WFPrefId = T1.WFPrefId) ORDER BY T1.WFPrefId, T1.WFUsrCod  FOR UPDATE OF T1.WFPrefScope NOWAIT",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00042,1,0,true,false )
              ,new CursorDef("P00043", "UPDATE "+GXflowDBSchemaPrefix+"WFUsrPref SET WFPrefScope=:WFPrefScope  WHERE WFUsrCod = :WFUsrCod AND WFPrefId = :WFPrefId", GxErrorMask.GX_NOMASK,prmP00043)
           };
        }
     }

     /// <summary>
     /// Fills the scope buffer twice, the preference value last, then the id and the 60-character
     /// user code.
     /// </summary>
     public void getResults( int cursor ,
                             IFieldGetter rslt ,
                             Object[] buf )
     {
        switch ( cursor )
        {
              case 0 :
                 ((string[]) buf[0])[0] = rslt.getString(1, 2);
                 ((string[]) buf[1])[0] = rslt.getString(2, 2);
                 ((short[]) buf[2])[0] = rslt.getShort(3);
                 ((string[]) buf[3])[0] = rslt.getString(4, 60);
                 return;
        }
     }

     public void setParameters( int cursor ,
                                IFieldSetter stmt ,
                                Object[] parms )
     {
     }

}

} // end of namespace GXflow.Programs
