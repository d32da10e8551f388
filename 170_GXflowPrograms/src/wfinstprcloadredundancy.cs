/*
 * Copies each process instance's process version and name from its process row. Cursor 1 scans
 * WFInstPrc in WFInsPrcId order. For each id, cursor 0 re-reads that row with a FOR UPDATE lock,
 * cursor 2 reads WFPrcVerId and WFPrcName from WFProcess by the instance's WFPrcId, and cursor 3
 * writes those two values back into the instance row. The procedure class drives the loop through
 * pr_default, and the __default helper supplies the SQL and moves values in and out of the
 * buffers, matched by cursor index. initialize must run before executePrivate because it builds
 * those buffers and the provider.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Objects;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Web.Security;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data.NTier;
namespace GXflow.Programs
{
	/// <summary>
	/// Runs as a procedure. It can start with its own context, as the main program, or inside a
	/// caller's context.
	/// </summary>
	public class wfinstprcloadredundancy : GXProcedure
	{
      /// <summary>
      /// Static caches shared by every instance of this class. Null means the config key has not
      /// been read yet, so the first read holds for the life of the process.
      /// </summary>
      private static string _GXflowDataStore = null;
      private static string _GXflowDBSchema = null;
      private static string _GXFlowDeclareRI = null;
		/// <summary>
		/// Standalone entry: it creates and loads its own context and data stores. IsMain = true
		/// lets cleanup close the connections this instance opened.
		/// </summary>
		public wfinstprcloadredundancy( )
		{
			context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true ;
			context.SetDefaultTheme("GeneXusXEv2");
		}

		/// <summary>
		/// Nested entry: it reuses the caller's context. IsMain = false, so cleanup commits but
		/// leaves the caller's connections open.
		/// </summary>
		public wfinstprcloadredundancy( IGxContext context )
		{
			this.context = context;
			IsMain = false;
         dsDefault = context.GetDataStore(GXflowDataStore);
		}

      /// <summary>
      /// Reads the GXflowDataStore config key once. It falls back to "Default" when the key is
      /// absent, and the result picks the data store used by dsDefault.
      /// </summary>
      private string GXflowDataStore
      {
         get
         {
            if (_GXflowDataStore == null )
            {
               if ( !Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
                  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }
      /// <summary>
      /// Empty when the key is absent, which makes GXflowDBSchemaPrefix empty and leaves table
      /// names unqualified.
      /// </summary>
      private string GXflowDBSchema
      {
         get
         {
            if (_GXflowDBSchema == null )
            {
               if ( !Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
                  _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }
      private string GXFlowDeclareRI
      {
         get
         {
            if (_GXFlowDeclareRI == null )
            {
               if ( !Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
                  _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }

      /// <summary>
      /// Example: schema "wf" gives "wf.", so the SQL targets "wf.WFInstPrc". An empty schema
      /// yields "WFInstPrc" alone.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get
         {
            if (GXflowDBSchema != string.Empty)
               return GXflowDBSchema+".";
            return string.Empty;
         }
      }

		public void release( )
		{
		}

		/// <summary>
		/// Synchronous run. initialize must come first because executePrivate uses pr_default and
		/// the buffers it creates.
		/// </summary>
		public void execute( )
		{
			initialize();
         executePrivate();
		}

		/// <summary>
		/// Asynchronous run: it builds a fresh instance whose context takes the submit settings
		/// from this one, initializes it and queues it on the thread pool. The method returns
		/// before the work finishes.
		/// </summary>
		public void executeSubmit( )
		{
         wfinstprcloadredundancy objwfinstprcloadredundancy;
         objwfinstprcloadredundancy = new wfinstprcloadredundancy();
         objwfinstprcloadredundancy.context.SetSubmitInitialConfig(context);
			objwfinstprcloadredundancy.initialize();
			// The callback belongs to this instance, but the state object is the new instance, and
			// executePrivateCatch casts the state and runs executePrivate on it.
			System.Threading.ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objwfinstprcloadredundancy);
		}

      /// <summary>
      /// Writes any failure from the background run to the event log under "Design", then rethrows
      /// it.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((wfinstprcloadredundancy)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw e;
			}
		}

		/// <summary>
		/// Outer loop over every instance id, with a locked re-read, a lookup and an update per
		/// row. If the table is empty, the loop body never runs and only cleanup's commit happens.
		/// </summary>
		void executePrivate( )
		{
         /* Using cursor WFINSTPRCL3 */
         pr_default.execute(1);
         // Status 101 from the provider marks that cursor 1 has no more rows.
         while ( (pr_default.getStatus(1) != 101) )
         {
            // The id is copied out of the one-element buffer because the next readNext overwrites
            // that buffer.
            A62WFInsPrcId = WFINSTPRCL3_A62WFInsPrcId[0];
            n62WFInsPrcId = WFINSTPRCL3_n62WFInsPrcId[0];
            /* Using cursor WFINSTPRCL2 */
            pr_default.execute(0, new Object[] {n62WFInsPrcId, A62WFInsPrcId});
            // If the row is not found on re-read (status 101), the instance is skipped and the
            // scan moves on.
            if ( (pr_default.getStatus(0) != 101) )
            {
               A63WFPrcId = WFINSTPRCL2_A63WFPrcId[0];
               n63WFPrcId = WFINSTPRCL2_n63WFPrcId[0];
               A238WFPrcVerId = WFINSTPRCL2_A238WFPrcVerId[0];
               n238WFPrcVerId = WFINSTPRCL2_n238WFPrcVerId[0];
               A237WFPrcName = WFINSTPRCL2_A237WFPrcName[0];
               n237WFPrcName = WFINSTPRCL2_n237WFPrcName[0];
               A62WFInsPrcId = WFINSTPRCL2_A62WFInsPrcId[0];
               n62WFInsPrcId = WFINSTPRCL2_n62WFInsPrcId[0];
               // The O fields hold a copy of the current values, and the n flags are cleared.
               O238WFPrcVerId = A238WFPrcVerId;
               n238WFPrcVerId = false;
               O237WFPrcName = A237WFPrcName;
               n237WFPrcName = false;
               O238WFPrcVerId = A238WFPrcVerId;
               n238WFPrcVerId = false;
               O237WFPrcName = A237WFPrcName;
               n237WFPrcName = false;
               /* Using cursor WFINSTPRCL4 */
               pr_default.execute(2, new Object[] {n63WFPrcId, A63WFPrcId});
               // The instance's version and name are replaced by those read from WFProcess for its
               // WFPrcId.
               A238WFPrcVerId = WFINSTPRCL4_A238WFPrcVerId[0];
               n238WFPrcVerId = WFINSTPRCL4_n238WFPrcVerId[0];
               A237WFPrcName = WFINSTPRCL4_A237WFPrcName[0];
               n237WFPrcName = WFINSTPRCL4_n237WFPrcName[0];
               O238WFPrcVerId = A238WFPrcVerId;
               n238WFPrcVerId = false;
               O237WFPrcName = A237WFPrcName;
               n237WFPrcName = false;
               // Clearing both null flags makes cursor 3 bind the read values, not SQL NULL, for
               // WFPrcVerId and WFPrcName.
               A238WFPrcVerId = O238WFPrcVerId;
               n238WFPrcVerId = false;
               A237WFPrcName = O237WFPrcName;
               n237WFPrcName = false;
               /* Using cursor WFINSTPRCL5 */
               pr_default.execute(3, new Object[] {n238WFPrcVerId, A238WFPrcVerId, n237WFPrcName, A237WFPrcName, n62WFInsPrcId, A62WFInsPrcId});
               // The update cursor is closed right after each execution.
               pr_default.close(3);
               // Tells the data store's smart cache that WFInstPrc changed after each row update.
               dsDefault.SmartCacheProvider.SetUpdated("WFInstPrc") ;
               /* End For */
            }
            // Closes the locking cursor before the outer scan advances to the next id.
            pr_default.close(0);
            pr_default.readNext(1);
         }
         // Closes the remaining cursors. cleanup then commits every update made in the loop as one
         // final step.
         pr_default.close(1);
         pr_default.close(0);
         pr_default.close(0);
         pr_default.close(2);
         cleanup();
      }

      /// <summary>
      /// Commits the data stores under this procedure's name, then closes connections only when the
      /// instance owns its context, then exits.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores( "wfinstprcloadredundancy",pr_default);
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors()
      {
      }

      /// <summary>
      /// Each one-element array receives one column, or its null flag, from the current row. The
      /// position of each group in the Object[][] fixes the cursor number: 0 = WFINSTPRCL2, 1 =
      /// WFINSTPRCL3, 2 = WFINSTPRCL4, and 3 = the UPDATE, which has no outputs.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         WFINSTPRCL3_A62WFInsPrcId = new long[1] ;
         WFINSTPRCL3_n62WFInsPrcId = new bool[] {false} ;
         WFINSTPRCL2_A63WFPrcId = new int[1] ;
         WFINSTPRCL2_n63WFPrcId = new bool[] {false} ;
         WFINSTPRCL2_A238WFPrcVerId = new int[1] ;
         WFINSTPRCL2_n238WFPrcVerId = new bool[] {false} ;
         WFINSTPRCL2_A237WFPrcName = new string[] {""} ;
         WFINSTPRCL2_n237WFPrcName = new bool[] {false} ;
         WFINSTPRCL2_A62WFInsPrcId = new long[1] ;
         WFINSTPRCL2_n62WFInsPrcId = new bool[] {false} ;
         A237WFPrcName = "";
         O237WFPrcName = "";
         WFINSTPRCL4_A238WFPrcVerId = new int[1] ;
         WFINSTPRCL4_n238WFPrcVerId = new bool[] {false} ;
         WFINSTPRCL4_A237WFPrcName = new string[] {""} ;
         WFINSTPRCL4_n237WFPrcName = new bool[] {false} ;
         pr_default = new DataStoreProvider(context, new wfinstprcloadredundancy__default(),
            new Object[][] {
                new Object[] {
               WFINSTPRCL2_A63WFPrcId, WFINSTPRCL2_n63WFPrcId, WFINSTPRCL2_A238WFPrcVerId, WFINSTPRCL2_n238WFPrcVerId, WFINSTPRCL2_A237WFPrcName, WFINSTPRCL2_n237WFPrcName, WFINSTPRCL2_A62WFInsPrcId, WFINSTPRCL2_n62WFInsPrcId
               }
               , new Object[] {
               WFINSTPRCL3_A62WFInsPrcId, WFINSTPRCL3_n62WFInsPrcId
               }
               , new Object[] {
               WFINSTPRCL4_A238WFPrcVerId, WFINSTPRCL4_n238WFPrcVerId, WFINSTPRCL4_A237WFPrcName, WFINSTPRCL4_n237WFPrcName
               }
               , new Object[] {
               }
            }
         );
         // Clears the context's error code before any cursor runs.
         context.Gx_err = 0;
      }

      /// <summary>
      /// A-prefixed fields hold the current column values, and the matching n-prefixed flags say
      /// whether each value is NULL.
      /// </summary>
      private string scmdbuf ;
      private int A63WFPrcId ;
      private int A238WFPrcVerId ;
      private int O238WFPrcVerId ;
      private long A62WFInsPrcId ;
      private string A237WFPrcName ;
      private string O237WFPrcName ;
      private bool n62WFInsPrcId ;
      private bool n63WFPrcId ;
      private bool n238WFPrcVerId ;
      private bool n237WFPrcName ;
      private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
      /// <summary>
      /// Result buffers that getResults fills, one element per column, for each cursor that returns
      /// rows.
      /// </summary>
      private long[] WFINSTPRCL3_A62WFInsPrcId ;
      private bool[] WFINSTPRCL3_n62WFInsPrcId ;
      private int[] WFINSTPRCL2_A63WFPrcId ;
      private bool[] WFINSTPRCL2_n63WFPrcId ;
      private int[] WFINSTPRCL2_A238WFPrcVerId ;
      private bool[] WFINSTPRCL2_n238WFPrcVerId ;
      private string[] WFINSTPRCL2_A237WFPrcName ;
      private bool[] WFINSTPRCL2_n237WFPrcName ;
      private long[] WFINSTPRCL2_A62WFInsPrcId ;
      private bool[] WFINSTPRCL2_n62WFInsPrcId ;
      private int[] WFINSTPRCL4_A238WFPrcVerId ;
      private bool[] WFINSTPRCL4_n238WFPrcVerId ;
      private string[] WFINSTPRCL4_A237WFPrcName ;
      private bool[] WFINSTPRCL4_n237WFPrcName ;
   }

   /// <summary>
   /// Supplies the SQL and parameter definitions for the four cursors and maps parameters and
   /// results by cursor index for the provider.
   /// </summary>
   public class wfinstprcloadredundancy__default : DataStoreHelperBase, IDataStoreHelper
   {
   public override string getDataStoreName( )
   {
      // Uses the same config key and "Default" fallback as the procedure, so both classes address
      // the same data store.
      return GXflowDataStore;
   }

      /// <summary>
      /// A separate static cache from the procedure class's. Both read the same config keys.
      /// </summary>
      private static string _GXflowDataStore = null;
      private static string _GXflowDBSchema = null;
      private static string _GXFlowDeclareRI = null;
      private string GXflowDataStore
      {
         get
         {
            if (_GXflowDataStore == null )
            {
               if ( !Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
                  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }
      private string GXflowDBSchema
      {
         get
         {
            if (_GXflowDBSchema == null )
            {
               if ( !Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
                  _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }
      private string GXFlowDeclareRI
      {
         get
         {
            if (_GXFlowDeclareRI == null )
            {
               if ( !Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
                  _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }

   private string GXflowDBSchemaPrefix
   {
      get
      {
         if (GXflowDBSchema != string.Empty)
            return GXflowDBSchema+".";
         return string.Empty;
      }
   }

   /// <summary>
   /// Cursor definitions shared across all helper instances. They are built once, the first time
   /// cursorDefinitions finds def null.
   /// </summary>
   private static GeneXus.Data.NTier.ADO.CursorDef[] def;

   private void cursorDefinitions( )
   {
      if ( def == null )
      {
               Object[] prmWFINSTPRCL2;
         // Each entry gives the parameter name, GeneXus type, length and decimals, in the order of
         // the "?" markers in the SQL.
         prmWFINSTPRCL2 = new Object[] {
         new Object[] {"WFInsPrcId",GeneXus.Data.GXType.Int64,10,0}
         };
         Object[] prmWFINSTPRCL3;
         prmWFINSTPRCL3 = new Object[] {
         };
         Object[] prmWFINSTPRCL4;
         prmWFINSTPRCL4 = new Object[] {
         new Object[] {"WFPrcId",GeneXus.Data.GXType.Int32,6,0}
         };
         Object[] prmWFINSTPRCL5;
         prmWFINSTPRCL5 = new Object[] {
         new Object[] {"WFPrcVerId",GeneXus.Data.GXType.Int32,6,0} ,
         new Object[] {"WFPrcName",GeneXus.Data.GXType.Char,100,0} ,
         new Object[] {"WFInsPrcId",GeneXus.Data.GXType.Int64,10,0}
         };
         // Array order must match both the buffer groups in initialize and the indexes passed to
         // execute. The schema prefix is read once here, so a later config change would not reach
         // these static definitions.
         def= new GeneXus.Data.NTier.ADO.CursorDef[] {
         new GeneXus.Data.NTier.ADO.CursorDef("WFINSTPRCL2", "SELECT WFPrcId, WFPrcVerId, WFPrcName, WFInsPrcId FROM " + GXflowDBSchemaPrefix + "WFInstPrc WHERE WFInsPrcId = ?  FOR UPDATE OF WFPrcVerId, WFPrcName",true, GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK, true, this,prmWFINSTPRCL2,1,GeneXus.Data.GxCacheFrequency.OFF,true,false )
         ,new GeneXus.Data.NTier.ADO.CursorDef("WFINSTPRCL3", "SELECT WFInsPrcId FROM " + GXflowDBSchemaPrefix + "WFInstPrc ORDER BY WFInsPrcId ",true, GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK, true, this,prmWFINSTPRCL3,1,GeneXus.Data.GxCacheFrequency.OFF,true,false )
         ,new GeneXus.Data.NTier.ADO.CursorDef("WFINSTPRCL4", "SELECT WFPrcVerId, WFPrcName FROM " + GXflowDBSchemaPrefix + "WFProcess WHERE WFPrcId = ? ",false, GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK, true, this,prmWFINSTPRCL4,1,GeneXus.Data.GxCacheFrequency.OFF,true,false )
         ,new GeneXus.Data.NTier.ADO.CursorDef("WFINSTPRCL5", "UPDATE " + GXflowDBSchemaPrefix + "WFInstPrc SET WFPrcVerId=?, WFPrcName=?  WHERE WFInsPrcId = ?", GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK,prmWFINSTPRCL5)
      };
      }
   }

   /// <summary>
   /// Copies the current row into the buffers by 1-based column number, storing a wasNull flag
   /// after each value. There is no case 3 because the UPDATE returns no rows.
   /// </summary>
   public void getResults( int cursor ,
                           IFieldGetter rslt ,
                           Object[] buf )
   {
      switch ( cursor )
      {
            // WFINSTPRCL2 layout: process id, version, name (read up to 100 characters) and
            // instance id, each followed by its null flag.
            case 0 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((bool[]) buf[1])[0] = rslt.wasNull(1);
               ((int[]) buf[2])[0] = rslt.getInt(2);
               ((bool[]) buf[3])[0] = rslt.wasNull(2);
               ((string[]) buf[4])[0] = rslt.getString(3, 100);
               ((bool[]) buf[5])[0] = rslt.wasNull(3);
               ((long[]) buf[6])[0] = rslt.getLong(4);
               ((bool[]) buf[7])[0] = rslt.wasNull(4);
               return;
            // WFINSTPRCL3 returns only the instance id that drives the outer loop.
            case 1 :
               ((long[]) buf[0])[0] = rslt.getLong(1);
               ((bool[]) buf[1])[0] = rslt.wasNull(1);
               return;
            // WFINSTPRCL4 returns the process's version and name, which the caller copies into the
            // instance.
            case 2 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((bool[]) buf[1])[0] = rslt.wasNull(1);
               ((string[]) buf[2])[0] = rslt.getString(2, 100);
               ((bool[]) buf[3])[0] = rslt.wasNull(2);
               return;
      }
   }

   /// <summary>
   /// parms holds (null flag, value) pairs. A true flag binds a typed NULL in place of the value.
   /// Cursor 1 needs no case because its scan has no parameters.
   /// </summary>
   public void setParameters( int cursor ,
                              IFieldSetter stmt ,
                              Object[] parms )
   {
      switch ( cursor )
      {
            case 0 :
               if ( (bool)parms[0] )
               {
                  // A NULL 64-bit instance id is bound with the Decimal type.
                  stmt.setNull( 1 , SqlDbType.Decimal );
               }
               else
               {
                  stmt.SetParameter(1, (long)parms[1]);
               }
               return;
            case 2 :
               if ( (bool)parms[0] )
               {
                  stmt.setNull( 1 , SqlDbType.Int );
               }
               else
               {
                  stmt.SetParameter(1, (int)parms[1]);
               }
               return;
            // Binding order is SET WFPrcVerId, SET WFPrcName, then WHERE WFInsPrcId, matching the
            // caller's parameter array.
            case 3 :
               if ( (bool)parms[0] )
               {
                  stmt.setNull( 1 , SqlDbType.Int );
               }
               else
               {
                  stmt.SetParameter(1, (int)parms[1]);
               }
               if ( (bool)parms[2] )
               {
                  stmt.setNull( 2 , SqlDbType.NChar );
               }
               else
               {
                  stmt.SetParameter(2, (string)parms[3]);
               }
               if ( (bool)parms[4] )
               {
                  stmt.setNull( 3 , SqlDbType.Decimal );
               }
               else
               {
                  stmt.SetParameter(3, (long)parms[5]);
               }
               return;
      }
   }

}

}
