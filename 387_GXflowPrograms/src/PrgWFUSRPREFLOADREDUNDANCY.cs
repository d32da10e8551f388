/*
 * For every row of WFUsrPref, read in order of WFUsrCod and WFPrefId, the procedure re-reads that
 * row with a lock and looks up the scope of its preference in WFPref. It then writes that scope
 * into the row's WFPrefScope column and marks the WFUsrPref smart cache as updated. The procedure
 * class drives the loop and holds the working values. The helper class defines the SQL cursors by
 * index and binds their parameters and result columns. initialize must run before executePrivate,
 * because it creates the fetch buffers and the DataStoreProvider that ties each cursor index to
 * its buffers.
 */
using System;
using System.Data;
using System.Threading;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GXflow.Programs {
   /// <summary>
   /// Procedure object that either runs in its own context or inside a caller's context; the
   /// constructor used decides whether it owns the database connections.
   /// </summary>
   public class wfusrprefloadredundancy : GeneXus.Procedure.GXProcedure
   {
      /// <summary>
      /// Standalone entry: builds a fresh context, loads the data stores and sets IsMain, so
      /// cleanup closes the connections this instance opened.
      /// </summary>
      public wfusrprefloadredundancy( ) : base()
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore( GXflowDataStore );
         IsMain = true;
         context.SetDefaultTheme("GeneXusXEv2");
      }

      /// <summary>
      /// Nested entry: reuses the caller's context, and IsMain is false, so cleanup leaves the
      /// caller's connections open.
      /// </summary>
      public wfusrprefloadredundancy( IGxContext context ) : base()
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore( GXflowDataStore );
      }

      /// <summary>
      /// Static caches shared by every instance; null means the setting has not been read yet, so
      /// each config key is looked up at most once per process.
      /// </summary>
      private static string _GXflowDataStore=null;
      private static string _GXflowDBSchema=null;
      private static string _GXFlowDeclareRI=null;
      /// <summary>
      /// Falls back to "Default" when the GXflowDataStore key is missing; the constructors use this
      /// name to pick the data store.
      /// </summary>
      private string GXflowDataStore
      {
         get
         {
            if (_GXflowDataStore == null)
            {
               if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
                  _GXflowDataStore="Default";
            }
            return _GXflowDataStore;
         }
      }

      private string GXflowDBSchema
      {
         get
         {
            if (_GXflowDBSchema == null)
            {
               if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
                  _GXflowDBSchema="";
            }
            return _GXflowDBSchema;
         }
      }

      private string GXFlowDeclareRI
      {
         get
         {
            if (_GXFlowDeclareRI == null)
            {
               if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
                  _GXFlowDeclareRI="";
            }
            return _GXFlowDeclareRI;
         }
      }

      /// <summary>
      /// Schema "wf" yields "wf.", and an empty schema yields an empty prefix, so a qualified name
      /// never starts with a stray dot.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get
         {
            if (GXflowDBSchema != String.Empty)
               return GXflowDBSchema +".";
            else
               return String.Empty;
         }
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
      /// Runs the work on a new instance on a thread-pool thread and returns at once without
      /// waiting for it; the instance is initialized here, before queuing, so its buffers and
      /// cursors exist when the worker starts.
      /// </summary>
      public void executeSubmit( )
      {
         wfusrprefloadredundancy objwfusrprefloadredundancy;
         objwfusrprefloadredundancy = new wfusrprefloadredundancy();
         objwfusrprefloadredundancy.context.SetSubmitInitialConfig(context);
         objwfusrprefloadredundancy.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objwfusrprefloadredundancy);
      }

      /// <summary>
      /// Worker-thread wrapper: the exception is written to the event log under "Design" and then
      /// rethrown.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((wfusrprefloadredundancy)stateInfo).executePrivate();
         }
         catch (Exception e)
         {
            GXUtil.SaveToEventLog("Design", e);
            throw;
         }
      }

      /// <summary>
      /// Cursor indexes follow the order in the helper's definition array: 0 is WFUSRPREFL2, 1 is
      /// WFUSRPREFL3, 2 is WFUSRPREFL4 and 3 is WFUSRPREFL5.
      /// </summary>
      void executePrivate( )
      {
         /* Using cursor WFUSRPREFL3 */
         pr_default.execute(1);
         // Status 101 means no more rows, so the loop ends once the outer cursor is exhausted.
         while ( (pr_default.getStatus(1) != 101) )
         {
            // Values are copied out of the fetch buffers because the next execute or readNext
            // overwrites those single-element arrays.
            A219WFUsrCod = WFUSRPREFL3_A219WFUsrCod[0];
            n219WFUsrCod = WFUSRPREFL3_n219WFUsrCod[0];
            A228WFPrefId = WFUSRPREFL3_A228WFPrefId[0];
            n228WFPrefId = WFUSRPREFL3_n228WFPrefId[0];
            /* Using cursor WFUSRPREFL2 */
            pr_default.execute(0, new Object[] {n219WFUsrCod, A219WFUsrCod, n228WFPrefId, A228WFPrefId});
            // If the row is no longer found under its key, the update for it is skipped and the
            // loop moves on.
            if ( (pr_default.getStatus(0) != 101) )
            {
               A231WFPrefScope = WFUSRPREFL2_A231WFPrefScope[0];
               n231WFPrefScope = WFUSRPREFL2_n231WFPrefScope[0];
               A228WFPrefId = WFUSRPREFL2_A228WFPrefId[0];
               n228WFPrefId = WFUSRPREFL2_n228WFPrefId[0];
               A219WFUsrCod = WFUSRPREFL2_A219WFUsrCod[0];
               n219WFUsrCod = WFUSRPREFL2_n219WFUsrCod[0];
               O231WFPrefScope = A231WFPrefScope;
               n231WFPrefScope = false;
               O231WFPrefScope = A231WFPrefScope;
               n231WFPrefScope = false;
               /* Using cursor WFUSRPREFL4 */
               pr_default.execute(2, new Object[] {n228WFPrefId, A228WFPrefId});
               A231WFPrefScope = WFUSRPREFL4_A231WFPrefScope[0];
               n231WFPrefScope = WFUSRPREFL4_n231WFPrefScope[0];
               O231WFPrefScope = A231WFPrefScope;
               n231WFPrefScope = false;
               // The null flag is forced to false, so the UPDATE binds the scope as a value and
               // never as NULL.
               A231WFPrefScope = O231WFPrefScope;
               n231WFPrefScope = false;
               /* Using cursor WFUSRPREFL5 */
               pr_default.execute(3, new Object[] {n231WFPrefScope, A231WFPrefScope, n219WFUsrCod, A219WFUsrCod, n228WFPrefId, A228WFPrefId});
               pr_default.close(3);
               // Tells the smart cache that WFUsrPref changed, so cached reads of that table are
               // not served stale.
               dsDefault.SmartCacheProvider.SetUpdated("WFUsrPref");
            }
            // The locking cursor is closed before the outer cursor advances, so it is opened fresh
            // for the next key.
            pr_default.close(0);
            pr_default.readNext(1);
         }
         // After the loop every cursor used is closed before cleanup releases the context.
         pr_default.close(1);
         pr_default.close(0);
         pr_default.close(0);
         pr_default.close(2);
         cleanup();
      }

      /// <summary>
      /// Cleanup closes connections only when this instance created its own context, then calls
      /// exitApplication.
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
      /// Each fetch buffer is a one-element array that getResults fills in place; the procedure
      /// reads element 0 after each fetch.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         WFUSRPREFL3_A219WFUsrCod = new string[] {""} ;
         WFUSRPREFL3_n219WFUsrCod = new bool[] {false} ;
         WFUSRPREFL3_A228WFPrefId = new short[1] ;
         WFUSRPREFL3_n228WFPrefId = new bool[] {false} ;
         A219WFUsrCod = "";
         WFUSRPREFL2_A231WFPrefScope = new string[] {""} ;
         WFUSRPREFL2_n231WFPrefScope = new bool[] {false} ;
         WFUSRPREFL2_A228WFPrefId = new short[1] ;
         WFUSRPREFL2_n228WFPrefId = new bool[] {false} ;
         WFUSRPREFL2_A219WFUsrCod = new string[] {""} ;
         WFUSRPREFL2_n219WFUsrCod = new bool[] {false} ;
         A231WFPrefScope = "";
         O231WFPrefScope = "";
         WFUSRPREFL4_A231WFPrefScope = new string[] {""} ;
         WFUSRPREFL4_n231WFPrefScope = new bool[] {false} ;
         // The inner arrays are listed in cursor-index order, and each buffer sits at the slot
         // getResults writes to. Cursor 3 gets an empty set because an UPDATE returns no rows.
         pr_default = new DataStoreProvider(context, new wfusrprefloadredundancy__default(),
            new Object[][] {
                new Object[] {
               WFUSRPREFL2_A231WFPrefScope, WFUSRPREFL2_n231WFPrefScope, WFUSRPREFL2_A228WFPrefId, WFUSRPREFL2_n228WFPrefId, WFUSRPREFL2_A219WFUsrCod, WFUSRPREFL2_n219WFUsrCod
               }
               , new Object[] {
               WFUSRPREFL3_A219WFUsrCod, WFUSRPREFL3_n219WFUsrCod, WFUSRPREFL3_A228WFPrefId, WFUSRPREFL3_n228WFPrefId
               }
               , new Object[] {
               WFUSRPREFL4_A231WFPrefScope, WFUSRPREFL4_n231WFPrefScope
               }
               , new Object[] {
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      /// <summary>
      /// A-prefixed fields hold the current column values, n-prefixed fields their null flags, and
      /// O231WFPrefScope a copy of the scope.
      /// </summary>
      private short A228WFPrefId ;
      private string scmdbuf ;
      private string A231WFPrefScope ;
      private string O231WFPrefScope ;
      private bool n219WFUsrCod ;
      private bool n228WFPrefId ;
      private bool n231WFPrefScope ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] WFUSRPREFL3_A219WFUsrCod ;
      private bool[] WFUSRPREFL3_n219WFUsrCod ;
      private short[] WFUSRPREFL3_A228WFPrefId ;
      private bool[] WFUSRPREFL3_n228WFPrefId ;
      private string[] WFUSRPREFL2_A231WFPrefScope ;
      private bool[] WFUSRPREFL2_n231WFPrefScope ;
      private short[] WFUSRPREFL2_A228WFPrefId ;
      private bool[] WFUSRPREFL2_n228WFPrefId ;
      private string[] WFUSRPREFL2_A219WFUsrCod ;
      private bool[] WFUSRPREFL2_n219WFUsrCod ;
      private string A219WFUsrCod ;
      private string[] WFUSRPREFL4_A231WFPrefScope ;
      private bool[] WFUSRPREFL4_n231WFPrefScope ;
   }

   /// <summary>
   /// Holds the SQL cursors, the config-derived data store name, and the mapping of parameters and
   /// result columns for the procedure above.
   /// </summary>
   public class wfusrprefloadredundancy__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Static and built only while null, so every instance shares one definition array.
      /// </summary>
      private static CursorDef[] def;

      private static string _GXflowDataStore=null;
      private static string _GXflowDBSchema=null;
      private static string _GXFlowDeclareRI=null;
      private string GXflowDataStore
      {
         get
         {
            if (_GXflowDataStore == null)
            {
               if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
                  _GXflowDataStore="Default";
            }
            return _GXflowDataStore;
         }
      }

      private string GXflowDBSchema
      {
         get
         {
            if (_GXflowDBSchema == null)
            {
               if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
                  _GXflowDBSchema="";
            }
            return _GXflowDBSchema;
         }
      }

      private string GXFlowDeclareRI
      {
         get
         {
            if (_GXFlowDeclareRI == null)
            {
               if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
                  _GXFlowDeclareRI="";
            }
            return _GXFlowDeclareRI;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get
         {
            if (GXflowDBSchema != String.Empty)
               return GXflowDBSchema +".";
            else
               return String.Empty;
         }
      }

      /// <summary>
      /// Lets the provider resolve the same configured data store the procedure uses, defaulting to
      /// "Default".
      /// </summary>
      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      /// <summary>
      /// Each parameter descriptor gives name, type, length and scale, for example WFUsrCod as
      /// NVarChar of length 100.
      /// </summary>
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmWFUSRPREFL2;
            prmWFUSRPREFL2 = new Object[] {
            new Object[] {"WFUsrCod",GXType.NVarChar,100,40} ,
            new Object[] {"WFPrefId",GXType.Int16,4,0}
            } ;
            Object[] prmWFUSRPREFL3;
            prmWFUSRPREFL3 = new Object[] {
            } ;
            Object[] prmWFUSRPREFL4;
            prmWFUSRPREFL4 = new Object[] {
            new Object[] {"WFPrefId",GXType.Int16,4,0}
            } ;
            Object[] prmWFUSRPREFL5;
            prmWFUSRPREFL5 = new Object[] {
            new Object[] {"WFPrefScope",GXType.NChar,20,0} ,
            new Object[] {"WFUsrCod",GXType.NVarChar,100,40} ,
            new Object[] {"WFPrefId",GXType.Int16,4,0}
            } ;
            // Array position is the cursor index used by execute, getResults and setParameters;
            // reordering these entries would break all three.
            def = new CursorDef[] {
                new CursorDef("WFUSRPREFL2", "SELECT WFPrefScope, WFPrefId, WFUsrCod FROM WFUsrPref WHERE WFUsrCod = ? AND WFPrefId = ?  FOR UPDATE ", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmWFUSRPREFL2,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("WFUSRPREFL3", "SELECT WFUsrCod, WFPrefId FROM WFUsrPref ORDER BY WFUsrCod, WFPrefId ", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmWFUSRPREFL3,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("WFUSRPREFL4", "SELECT WFPrefScope FROM WFPref WHERE WFPrefId = ?  FOR FETCH ONLY", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmWFUSRPREFL4,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("WFUSRPREFL5", "UPDATE WFUsrPref SET WFPrefScope=?  WHERE WFUsrCod = ? AND WFPrefId = ?", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmWFUSRPREFL5)
            };
         }
      }

      /// <summary>
      /// Copies one fetched row into the buffers the provider registered for the cursor; column
      /// numbers are 1-based, and each wasNull call checks the column read just before it.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // WFPrefScope is read as a fixed-length string of 20, matching its NChar(20)
               // parameter definition.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 20);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((short[]) buf[2])[0] = rslt.getShort(2);
                  ((bool[]) buf[3])[0] = rslt.wasNull(2);
                  ((string[]) buf[4])[0] = rslt.getVarchar(3);
                  ((bool[]) buf[5])[0] = rslt.wasNull(3);
                  // Case 3 has no branch because the UPDATE cursor produces no result set.
                  return;
               case 1 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((short[]) buf[2])[0] = rslt.getShort(2);
                  ((bool[]) buf[3])[0] = rslt.wasNull(2);
                  return;
               case 2 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 20);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  return;
         }
      }

      /// <summary>
      /// parms holds pairs of null flag and value, so pair k sits at parms[2k] and parms[2k+1] and
      /// binds placeholder k+1. For cursor 3, parms[4] false and parms[5] = 7 bind WFPrefId = 7 to
      /// placeholder 3.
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
                     stmt.setNull( 1 , SqlDbType.NVarChar );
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
               // The outer cursor selects the whole table, so it has no parameters to bind.
               case 1 :
                  return;
               // Cursor 2 binds only the preference id used to look up WFPref.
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
                     stmt.setNull( 2 , SqlDbType.NVarChar );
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
