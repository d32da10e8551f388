/*
 * Copies each user preference's scope from its preference definition. Cursor 1 scans WFUsrPref in
 * WFUsrCod, WFPrefId order. For each key pair, cursor 0 re-reads the row with a FOR UPDATE lock on
 * WFPrefScope, cursor 2 reads WFPrefScope from WFPref by WFPrefId, and cursor 3 writes that scope
 * into the user preference row. The procedure class drives the loop through pr_default, and the
 * __default helper supplies the SQL and moves values between the buffers and the statements by
 * cursor index. initialize must run before executePrivate.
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
	public class wfusrprefloadredundancy : GXProcedure
	{
      /// <summary>
      /// Static caches shared by every instance of this class. Null means the config key has not
      /// been read yet.
      /// </summary>
      private static string _GXflowDataStore = null;
      private static string _GXflowDBSchema = null;
      private static string _GXFlowDeclareRI = null;
		/// <summary>
		/// Standalone entry: it creates and loads its own context. IsMain = true makes cleanup
		/// close the connections afterwards.
		/// </summary>
		public wfusrprefloadredundancy( )
		{
			context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true ;
			context.SetDefaultTheme("GeneXusXEv2");
		}

		/// <summary>
		/// Nested entry: it reuses the caller's context, and cleanup leaves that context's
		/// connections open.
		/// </summary>
		public wfusrprefloadredundancy( IGxContext context )
		{
			this.context = context;
			IsMain = false;
         dsDefault = context.GetDataStore(GXflowDataStore);
		}

      /// <summary>
      /// Reads GXflowDataStore once, falling back to "Default" when the key is absent.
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
      /// Empty when the key is absent, which leaves table names without a schema prefix.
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
      /// Example: schema "wf" gives "wf.", so queries use "wf.WFUsrPref". An empty schema gives
      /// "WFUsrPref".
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
		/// Synchronous run. initialize must precede executePrivate because it creates the provider
		/// and buffers.
		/// </summary>
		public void execute( )
		{
			initialize();
         executePrivate();
		}

		/// <summary>
		/// Asynchronous run on a fresh instance whose context takes the submit settings from this
		/// one. It returns as soon as the work is queued.
		/// </summary>
		public void executeSubmit( )
		{
         wfusrprefloadredundancy objwfusrprefloadredundancy;
         objwfusrprefloadredundancy = new wfusrprefloadredundancy();
         objwfusrprefloadredundancy.context.SetSubmitInitialConfig(context);
			objwfusrprefloadredundancy.initialize();
			// The state passed to the callback is the new instance, and the callback casts it and
			// runs executePrivate on it, not on this object.
			System.Threading.ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objwfusrprefloadredundancy);
		}

      /// <summary>
      /// Logs a background failure to the event log under "Design", then rethrows it.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((wfusrprefloadredundancy)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw e;
			}
		}

		/// <summary>
		/// For each (user, preference) key found by the scan, it locks the row, looks up the
		/// preference's scope and updates the row. With no rows, only the final commit runs.
		/// </summary>
		void executePrivate( )
		{
         /* Using cursor WFUSRPREFL3 */
         pr_default.execute(1);
         // Status 101 marks that cursor 1 has no more rows.
         while ( (pr_default.getStatus(1) != 101) )
         {
            // Both key columns are copied out before the buffers are reused by the next read.
            A216WFUsrCod = WFUSRPREFL3_A216WFUsrCod[0];
            n216WFUsrCod = WFUSRPREFL3_n216WFUsrCod[0];
            A225WFPrefId = WFUSRPREFL3_A225WFPrefId[0];
            n225WFPrefId = WFUSRPREFL3_n225WFPrefId[0];
            /* Using cursor WFUSRPREFL2 */
            pr_default.execute(0, new Object[] {n216WFUsrCod, A216WFUsrCod, n225WFPrefId, A225WFPrefId});
            // If the row is not found on re-read, the key is skipped.
            if ( (pr_default.getStatus(0) != 101) )
            {
               A228WFPrefScope = WFUSRPREFL2_A228WFPrefScope[0];
               n228WFPrefScope = WFUSRPREFL2_n228WFPrefScope[0];
               A225WFPrefId = WFUSRPREFL2_A225WFPrefId[0];
               n225WFPrefId = WFUSRPREFL2_n225WFPrefId[0];
               A216WFUsrCod = WFUSRPREFL2_A216WFUsrCod[0];
               n216WFUsrCod = WFUSRPREFL2_n216WFUsrCod[0];
               // The O field holds a copy of the current scope, and its null flag is cleared.
               O228WFPrefScope = A228WFPrefScope;
               n228WFPrefScope = false;
               O228WFPrefScope = A228WFPrefScope;
               n228WFPrefScope = false;
               /* Using cursor WFUSRPREFL4 */
               pr_default.execute(2, new Object[] {n225WFPrefId, A225WFPrefId});
               // The scope read from WFPref replaces the one on the user preference.
               A228WFPrefScope = WFUSRPREFL4_A228WFPrefScope[0];
               n228WFPrefScope = WFUSRPREFL4_n228WFPrefScope[0];
               O228WFPrefScope = A228WFPrefScope;
               n228WFPrefScope = false;
               // Clearing the null flag makes cursor 3 bind the read scope, not SQL NULL.
               A228WFPrefScope = O228WFPrefScope;
               n228WFPrefScope = false;
               /* Using cursor WFUSRPREFL5 */
               pr_default.execute(3, new Object[] {n228WFPrefScope, A228WFPrefScope, n216WFUsrCod, A216WFUsrCod, n225WFPrefId, A225WFPrefId});
               // The update cursor is closed after each execution.
               pr_default.close(3);
               // Tells the smart cache that WFUsrPref changed after each row update.
               dsDefault.SmartCacheProvider.SetUpdated("WFUsrPref") ;
               /* End For */
            }
            // Releases the locking cursor before the scan advances.
            pr_default.close(0);
            pr_default.readNext(1);
         }
         // Closes the remaining cursors. cleanup then commits all updates together.
         pr_default.close(1);
         pr_default.close(0);
         pr_default.close(0);
         pr_default.close(2);
         cleanup();
      }

      /// <summary>
      /// Commits under this procedure's name, closes connections only for a standalone instance,
      /// then exits.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores( "wfusrprefloadredundancy",pr_default);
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
      /// One-element arrays receive each column and its null flag. Group order in Object[][] sets
      /// the cursor numbers: 0 = WFUSRPREFL2, 1 = WFUSRPREFL3, 2 = WFUSRPREFL4, and 3 = the UPDATE,
      /// which has no outputs.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         WFUSRPREFL3_A216WFUsrCod = new string[] {""} ;
         WFUSRPREFL3_n216WFUsrCod = new bool[] {false} ;
         WFUSRPREFL3_A225WFPrefId = new short[1] ;
         WFUSRPREFL3_n225WFPrefId = new bool[] {false} ;
         A216WFUsrCod = "";
         WFUSRPREFL2_A228WFPrefScope = new string[] {""} ;
         WFUSRPREFL2_n228WFPrefScope = new bool[] {false} ;
         WFUSRPREFL2_A225WFPrefId = new short[1] ;
         WFUSRPREFL2_n225WFPrefId = new bool[] {false} ;
         WFUSRPREFL2_A216WFUsrCod = new string[] {""} ;
         WFUSRPREFL2_n216WFUsrCod = new bool[] {false} ;
         A228WFPrefScope = "";
         O228WFPrefScope = "";
         WFUSRPREFL4_A228WFPrefScope = new string[] {""} ;
         WFUSRPREFL4_n228WFPrefScope = new bool[] {false} ;
         pr_default = new DataStoreProvider(context, new wfusrprefloadredundancy__default(),
            new Object[][] {
                new Object[] {
               WFUSRPREFL2_A228WFPrefScope, WFUSRPREFL2_n228WFPrefScope, WFUSRPREFL2_A225WFPrefId, WFUSRPREFL2_n225WFPrefId, WFUSRPREFL2_A216WFUsrCod, WFUSRPREFL2_n216WFUsrCod
               }
               , new Object[] {
               WFUSRPREFL3_A216WFUsrCod, WFUSRPREFL3_n216WFUsrCod, WFUSRPREFL3_A225WFPrefId, WFUSRPREFL3_n225WFPrefId
               }
               , new Object[] {
               WFUSRPREFL4_A228WFPrefScope, WFUSRPREFL4_n228WFPrefScope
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
      private short A225WFPrefId ;
      private string A216WFUsrCod ;
      private string A228WFPrefScope ;
      private string O228WFPrefScope ;
      private bool n216WFUsrCod ;
      private bool n225WFPrefId ;
      private bool n228WFPrefScope ;
      private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
      /// <summary>
      /// Result buffers that getResults fills, one element per column, for each cursor that returns
      /// rows.
      /// </summary>
      private string[] WFUSRPREFL3_A216WFUsrCod ;
      private bool[] WFUSRPREFL3_n216WFUsrCod ;
      private short[] WFUSRPREFL3_A225WFPrefId ;
      private bool[] WFUSRPREFL3_n225WFPrefId ;
      private string[] WFUSRPREFL2_A228WFPrefScope ;
      private bool[] WFUSRPREFL2_n228WFPrefScope ;
      private short[] WFUSRPREFL2_A225WFPrefId ;
      private bool[] WFUSRPREFL2_n225WFPrefId ;
      private string[] WFUSRPREFL2_A216WFUsrCod ;
      private bool[] WFUSRPREFL2_n216WFUsrCod ;
      private string[] WFUSRPREFL4_A228WFPrefScope ;
      private bool[] WFUSRPREFL4_n228WFPrefScope ;
   }

   /// <summary>
   /// Supplies the SQL and parameter definitions for the four cursors and maps parameters and
   /// results by cursor index.
   /// </summary>
   public class wfusrprefloadredundancy__default : DataStoreHelperBase, IDataStoreHelper
   {
   public override string getDataStoreName( )
   {
      // Uses the same config key and fallback as the procedure class, so both address the same
      // data store.
      return GXflowDataStore;
   }

      /// <summary>
      /// A separate static cache from the procedure class's, read from the same config keys.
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
   /// Shared across helper instances and built once, when cursorDefinitions first finds it null.
   /// </summary>
   private static GeneXus.Data.NTier.ADO.CursorDef[] def;

   private void cursorDefinitions( )
   {
      if ( def == null )
      {
               Object[] prmWFUSRPREFL2;
         // The composite key needs two parameters: a 40-character user code and a 4-digit Int16
         // preference id.
         prmWFUSRPREFL2 = new Object[] {
         new Object[] {"WFUsrCod",GeneXus.Data.GXType.Char,40,0} ,
         new Object[] {"WFPrefId",GeneXus.Data.GXType.Int16,4,0}
         };
         Object[] prmWFUSRPREFL3;
         prmWFUSRPREFL3 = new Object[] {
         };
         Object[] prmWFUSRPREFL4;
         prmWFUSRPREFL4 = new Object[] {
         new Object[] {"WFPrefId",GeneXus.Data.GXType.Int16,4,0}
         };
         Object[] prmWFUSRPREFL5;
         prmWFUSRPREFL5 = new Object[] {
         new Object[] {"WFPrefScope",GeneXus.Data.GXType.Char,20,0} ,
         new Object[] {"WFUsrCod",GeneXus.Data.GXType.Char,40,0} ,
         new Object[] {"WFPrefId",GeneXus.Data.GXType.Int16,4,0}
         };
         // Array order must match initialize's buffer groups and the indexes passed to execute.
         // The schema prefix is captured once in these static definitions.
         def= new GeneXus.Data.NTier.ADO.CursorDef[] {
         new GeneXus.Data.NTier.ADO.CursorDef("WFUSRPREFL2", "SELECT WFPrefScope, WFPrefId, WFUsrCod FROM " + GXflowDBSchemaPrefix + "WFUsrPref WHERE WFUsrCod = ? AND WFPrefId = ?  FOR UPDATE OF WFPrefScope",true, GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK, true, this,prmWFUSRPREFL2,1,GeneXus.Data.GxCacheFrequency.OFF,true,false )
         ,new GeneXus.Data.NTier.ADO.CursorDef("WFUSRPREFL3", "SELECT WFUsrCod, WFPrefId FROM " + GXflowDBSchemaPrefix + "WFUsrPref ORDER BY WFUsrCod, WFPrefId ",true, GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK, true, this,prmWFUSRPREFL3,1,GeneXus.Data.GxCacheFrequency.OFF,true,false )
         ,new GeneXus.Data.NTier.ADO.CursorDef("WFUSRPREFL4", "SELECT WFPrefScope FROM " + GXflowDBSchemaPrefix + "WFPref WHERE WFPrefId = ? ",false, GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK, true, this,prmWFUSRPREFL4,1,GeneXus.Data.GxCacheFrequency.OFF,true,false )
         ,new GeneXus.Data.NTier.ADO.CursorDef("WFUSRPREFL5", "UPDATE " + GXflowDBSchemaPrefix + "WFUsrPref SET WFPrefScope=?  WHERE WFUsrCod = ? AND WFPrefId = ?", GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK,prmWFUSRPREFL5)
      };
      }
   }

   /// <summary>
   /// Copies the current row into the buffers by 1-based column, storing a wasNull flag after each
   /// value. There is no case 3 because the UPDATE returns nothing.
   /// </summary>
   public void getResults( int cursor ,
                           IFieldGetter rslt ,
                           Object[] buf )
   {
      switch ( cursor )
      {
            // WFUSRPREFL2 layout: scope (up to 20 characters), preference id and user code (up to
            // 40 characters), each with its null flag.
            case 0 :
               ((string[]) buf[0])[0] = rslt.getString(1, 20);
               ((bool[]) buf[1])[0] = rslt.wasNull(1);
               ((short[]) buf[2])[0] = rslt.getShort(2);
               ((bool[]) buf[3])[0] = rslt.wasNull(2);
               ((string[]) buf[4])[0] = rslt.getString(3, 40);
               ((bool[]) buf[5])[0] = rslt.wasNull(3);
               return;
            // WFUSRPREFL3 returns the two key columns that drive the outer loop.
            case 1 :
               ((string[]) buf[0])[0] = rslt.getString(1, 40);
               ((bool[]) buf[1])[0] = rslt.wasNull(1);
               ((short[]) buf[2])[0] = rslt.getShort(2);
               ((bool[]) buf[3])[0] = rslt.wasNull(2);
               return;
            // WFUSRPREFL4 returns the preference's scope, read at the same 20-character length.
            case 2 :
               ((string[]) buf[0])[0] = rslt.getString(1, 20);
               ((bool[]) buf[1])[0] = rslt.wasNull(1);
               return;
      }
   }

   /// <summary>
   /// parms holds (null flag, value) pairs. A true flag binds a typed NULL. Cursor 1 needs no case
   /// because its scan takes no parameters.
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
                  // String columns are bound as NChar when NULL.
                  stmt.setNull( 1 , SqlDbType.NChar );
               }
               else
               {
                  stmt.SetParameter(1, (string)parms[1]);
               }
               if ( (bool)parms[2] )
               {
                  stmt.setNull( 2 , SqlDbType.SmallInt );
               }
               else
               {
                  stmt.SetParameter(2, (short)parms[3]);
               }
               return;
            case 2 :
               if ( (bool)parms[0] )
               {
                  stmt.setNull( 1 , SqlDbType.SmallInt );
               }
               else
               {
                  stmt.SetParameter(1, (short)parms[1]);
               }
               return;
            // Binding order is SET WFPrefScope, then WHERE WFUsrCod and WFPrefId, matching the
            // caller's parameter array.
            case 3 :
               if ( (bool)parms[0] )
               {
                  stmt.setNull( 1 , SqlDbType.NChar );
               }
               else
               {
                  stmt.SetParameter(1, (string)parms[1]);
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
                  stmt.setNull( 3 , SqlDbType.SmallInt );
               }
               else
               {
                  stmt.SetParameter(3, (short)parms[5]);
               }
               return;
      }
   }

}

}
