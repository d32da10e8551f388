/*
 * Applies a fixed sequence of data changes to the GXflow tables through cursors numbered 0 to 11
 * on the configured default data store, then commits. For each row read by cursor 1, it re-reads
 * that row by key with cursor 0. When the row is found, it runs cursor 2 with the values as user,
 * restriction and role, then cursor 3 on the original keys. It then runs cursor 4, walks
 * preference ids with cursors 6 and 5, and runs cursors 7 and 8 for ids outside a kept set, then
 * runs cursors 9 to 11. Results reach the code only through the one-element buffers that
 * initialize registers with the provider, so initialize must run before executePrivate.
 */
using System;

namespace GXflow.Programs {
public class apwfxr90 : GeneXus.Procedure.GXProcedure
{
   /// <summary>
   /// Command-line entry: configuration arguments are parsed first, then a fresh instance runs and
   /// the runtime exit code is returned; any exception is written to the event log and the console
   /// and becomes exit code 1.
   /// </summary>
   public static new int Main( string[] args )
   {
      try
      {
         GeneXus.Configuration.Config.ParseArgs(ref args);
         return (int)(new apwfxr90().executeCmdLine(args));
      }
      catch (Exception e)
      {
         GeneXus.Utils.GXUtil.SaveToEventLog("SaltoStable", e);
         System.Console.WriteLine( e.ToString() );
         return 1;
      }
   }

   public int executeCmdLine( string[] args )
   {
      execute();
      return GX.GXRuntime.ExitCode;
   }

   /// <summary>
   /// Reads the data store name from configuration once and caches it in a static field shared by
   /// all instances, falling back to "Default" when the key is absent.
   /// </summary>
   string GXflowDataStore
   {
      get
      {
         if ( _GXflowDataStore == null )
         {
            if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) ) _GXflowDataStore = "Default";
         }
         return _GXflowDataStore;
      }
   }

   GeneXus.Data.IGxDataStore dsGAM;

   /// <summary>
   /// Same lazy static caching for the schema name, which is empty when not configured.
   /// </summary>
   string GXflowDBSchema
   {
      get
      {
         if ( _GXflowDBSchema == null )
         {
            if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) ) _GXflowDBSchema = "";
         }
         return _GXflowDBSchema;
      }
   }

   string GXFlowDeclareRI
   {
      get
      {
         if ( _GXFlowDeclareRI == null )
         {
            if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) ) _GXFlowDeclareRI = "";
         }
         return _GXFlowDeclareRI;
      }
   }
   /// <summary>
   /// Prefix for schema-qualified names: schema "wf" gives "wf.", and an empty schema gives an
   /// empty string.
   /// </summary>
   string GXflowDBSchemaPrefix
   {
      get
      {
         if ( GXflowDBSchema != string.Empty )
            return GXflowDBSchema + ".";
         else
            return string.Empty;
      }
   }

   GeneXus.Data.IGxDataStore dsDefault;

   /// <summary>
   /// Standalone constructor: it builds its own context and loads the data stores, so IsMain is
   /// true and cleanup closes the connections.
   /// </summary>
   public apwfxr90( )
   {
      context = new GeneXus.Application.GxContext();
      GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
      dsGAM = context.GetDataStore("GAM");
      dsDefault = context.GetDataStore(GXflowDataStore);

      IsMain = true;
      context.SetDefaultTheme("gxflow_default");
   }

   /// <summary>
   /// Nested constructor: it reuses the caller's context, and IsMain false keeps cleanup from
   /// closing connections the caller still needs.
   /// </summary>
   public apwfxr90( GeneXus.Application.IGxContext context )
   {
      this.context = context;
      IsMain = false;
      dsGAM = context.GetDataStore("GAM");
      dsDefault = context.GetDataStore(GXflowDataStore);
   }

   public void release( )
   {
   }

   /// <summary>
   /// initialize must come first because it creates the providers and result buffers that
   /// executePrivate reads.
   /// </summary>
   public void execute( )
   {
      initialize();
      executePrivate();
   }

   /// <summary>
   /// Runs a separate instance on the thread pool, with its own context seeded from this one; the
   /// call returns at once, and failures are only logged by executePrivateCatch, never reported
   /// back.
   /// </summary>
   public void executeSubmit( )
   {
      apwfxr90 objapwfxr90 = new apwfxr90();
      objapwfxr90.context.SetSubmitInitialConfig(context);
      objapwfxr90.initialize();
      System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objapwfxr90);
   }

   private void executePrivateCatch( Object stateInfo )
   {
      try
      {
         ((apwfxr90)stateInfo).executePrivate();
      }
      catch ( Exception e )
      {
         GeneXus.Utils.GXUtil.SaveToEventLog("SaltoStable", e);
         System.Console.WriteLine( e.ToString() );
      }
   }

   void executePrivate( )
   {
      // Outer loop over cursor 1; status 101 ends it and is treated as no more rows.
      pr_default.execute(1);
      while ( (pr_default.getStatus(1) != 101) )
      {
         // Copies the current row from cursor 1's buffers; these values become the key parameters
         // of cursor 0.
         A86WFRolCod = P00CO3_A86WFRolCod[0];
         A80WFUsrCod = P00CO3_A80WFUsrCod[0];
         A771WFURRstCod = P00CO3_A771WFURRstCod[0];
         A772WFURRstVal = P00CO3_A772WFURRstVal[0];
         /* Using cursor P00CO2 */
         pr_default.execute(0, new Object[] {A86WFRolCod, A80WFUsrCod, A771WFURRstCod, A772WFURRstVal});
         // Only rows that cursor 0 still finds are processed; otherwise the loop just advances.
         if ( (pr_default.getStatus(0) != 101) )
         {
            A771WFURRstCod = P00CO2_A771WFURRstCod[0];
            A772WFURRstVal = P00CO2_A772WFURRstVal[0];
            A86WFRolCod = P00CO2_A86WFRolCod[0];
            A80WFUsrCod = P00CO2_A80WFUsrCod[0];
            // The user code is saved before cursor 2 and restored after it, so cursor 3 runs with
            // the same user key that cursor 0 matched.
            W80WFUsrCod = A80WFUsrCod;
            A442WFRstCod = A771WFURRstCod;
            A443WFRstValue = A772WFURRstVal;
            A474WFURRolCod = A86WFRolCod;
            /* Using cursor P00CO4 */
            pr_default.execute(2, new Object[] {A80WFUsrCod, A442WFRstCod, A443WFRstValue, A474WFURRolCod});
            // Each statement cursor is closed right after it executes, and the touched table's
            // cache entry is marked updated so cached reads of that table are not reused.
            pr_default.close(2);
            dsDefault.SmartCacheProvider.SetUpdated("WFURR") ;
            // Status 1 from cursor 2 sets Gx_err to 1 and loads the GXM_noupdate message; any
            // other status clears both, so only the last processed row's outcome remains.
            if ( (pr_default.getStatus(2) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = context.GetMessage( "GXM_noupdate", "");
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
            A80WFUsrCod = W80WFUsrCod;
            /* Using cursor P00CO5 */
            pr_default.execute(3, new Object[] {A86WFRolCod, A80WFUsrCod, A771WFURRstCod, A772WFURRstVal});
            pr_default.close(3);
            dsDefault.SmartCacheProvider.SetUpdated("WFURRst") ;
         }
         // Cursor 0 is closed for each row so it can reopen with the next row's keys after
         // readNext advances cursor 1.
         pr_default.close(0);
         pr_default.readNext(1);
      }
      pr_default.close(1);
      pr_default.close(0);
      pr_default.close(0);
      /* Using cursor P00CO6 */
      pr_default.execute(4);
      pr_default.close(4);
      dsDefault.SmartCacheProvider.SetUpdated("WFProcess") ;
      pr_default.execute(6);
      // Second loop: cursor 6 reads preference ids, and each id is re-read through cursor 5.
      while ( (pr_default.getStatus(6) != 101) )
      {
         A85WFPrefId = P00CO8_A85WFPrefId[0];
         /* Using cursor P00CO7 */
         pr_default.execute(5, new Object[] {A85WFPrefId});
         if ( (pr_default.getStatus(5) != 101) )
         {
            A85WFPrefId = P00CO7_A85WFPrefId[0];
            // Cursors 7 and 8 run only for ids the inner test rejects: below 130, equal to 162,
            // 170, 180, 1061 or 1381, or from 200 to 230. For example, 215 lies in 200..230 and is
            // processed, while 150 passes the test and is left alone.
            if ( ! ( (A85WFPrefId>=130) && (A85WFPrefId!=162) && (A85WFPrefId!=170) && (A85WFPrefId!=180) && ((A85WFPrefId<200) || (A85WFPrefId>230)) && (A85WFPrefId!=1061) && (A85WFPrefId!=1381) ) )
            {
               /* Using cursor P00CO9 */
               pr_default.execute(7, new Object[] {A85WFPrefId});
               pr_default.close(7);
               dsDefault.SmartCacheProvider.SetUpdated("WFPref1") ;
               /* Using cursor P00CO10 */
               pr_default.execute(8, new Object[] {A85WFPrefId});
               pr_default.close(8);
               dsDefault.SmartCacheProvider.SetUpdated("WFPref") ;
            }
         }
         pr_default.close(5);
         pr_default.readNext(6);
      }
      pr_default.close(6);
      pr_default.close(5);
      pr_default.close(5);
      /* Using cursor P00CO11 */
      pr_default.execute(9);
      pr_default.close(9);
      dsDefault.SmartCacheProvider.SetUpdated("WFPref") ;
      /* Using cursor P00CO12 */
      pr_default.execute(10);
      pr_default.close(10);
      dsDefault.SmartCacheProvider.SetUpdated("WFPref") ;
      /* Using cursor P00CO13 */
      pr_default.execute(11);
      pr_default.close(11);
      dsDefault.SmartCacheProvider.SetUpdated("WFPrefGrp") ;
      // Commits after all changes; cleanup commits once more before closing.
      context.CommitDataStores("pwfxr90",pr_default);
      cleanup();
   }

   /// <summary>
   /// Ends the run: commits, closes connections only when this instance created its own context,
   /// then exits the application.
   /// </summary>
   public override void cleanup( )
   {
      context.CommitDataStores("pwfxr90",pr_default);
      CloseOpenCursors();
      if (IsMain)
      {
         context.CloseConnections();
      }
      exitApplication();
   }

   protected void CloseOpenCursors( )
   {
   }

   /// <summary>
   /// Resets the working fields and builds both data store providers; the GAM provider gets no
   /// cursor buffers.
   /// </summary>
   public override void initialize( )
   {
      scmdbuf = "";
      P00CO3_A86WFRolCod = new int[1] ;
      P00CO3_A80WFUsrCod = new string[] {""} ;
      P00CO3_A771WFURRstCod = new string[] {""} ;
      P00CO3_A772WFURRstVal = new string[] {""} ;
      A80WFUsrCod = "";
      A771WFURRstCod = "";
      A772WFURRstVal = "";
      P00CO2_A771WFURRstCod = new string[] {""} ;
      P00CO2_A772WFURRstVal = new string[] {""} ;
      P00CO2_A86WFRolCod = new int[1] ;
      P00CO2_A80WFUsrCod = new string[] {""} ;
      W80WFUsrCod = "";
      A442WFRstCod = "";
      A443WFRstValue = "";
      Gx_emsg = "";
      P00CO8_A85WFPrefId = new short[1] ;
      P00CO7_A85WFPrefId = new short[1] ;
      pr_gam = new GeneXus.Data.NTier.DataStoreProvider(context, new apwfxr90__gam(),
         new Object[][] {
         }
      );
      // Each entry in this array lines up by position with a cursor number. Entry 0 holds cursor
      // 0's buffers, entry 1 holds cursor 1's, and entries 5 and 6 hold those of cursors 5 and 6,
      // in column order. Empty entries belong to cursors that read nothing back, so reordering
      // entries or buffers would misplace fetched values.
      pr_default = new GeneXus.Data.NTier.DataStoreProvider(context, new apwfxr90__default(),
         new Object[][] {
             new Object[] {
            P00CO2_A771WFURRstCod, P00CO2_A772WFURRstVal, P00CO2_A86WFRolCod, P00CO2_A80WFUsrCod
            }
            , new Object[] {
            P00CO3_A86WFRolCod, P00CO3_A80WFUsrCod, P00CO3_A771WFURRstCod, P00CO3_A772WFURRstVal
            }
            , new Object[] {
            }
            , new Object[] {
            }
            , new Object[] {
            }
            , new Object[] {
            P00CO7_A85WFPrefId
            }
            , new Object[] {
            P00CO8_A85WFPrefId
            }
            , new Object[] {
            }
            , new Object[] {
            }
            , new Object[] {
            }
            , new Object[] {
            }
            , new Object[] {
            }
         }
      );
      context.Gx_err = 0 ;
   }

   /// <summary>
   /// Static caches for the configuration values, shared by every instance of this class in the
   /// process.
   /// </summary>
   private static string _GXflowDataStore = null;
   private static string _GXflowDBSchema = null;
   private static string _GXFlowDeclareRI = null;
   private string scmdbuf ;
   private string Gx_emsg ;
   /// <summary>
   /// One-element arrays that the provider fills with each fetched column; executePrivate copies
   /// index 0 into the matching A fields.
   /// </summary>
   private int[] P00CO3_A86WFRolCod ;
   private string[] P00CO3_A80WFUsrCod ;
   private string[] P00CO3_A771WFURRstCod ;
   private string[] P00CO3_A772WFURRstVal ;
   private string A80WFUsrCod ;
   private string A771WFURRstCod ;
   private string A772WFURRstVal ;
   private string[] P00CO2_A771WFURRstCod ;
   private string[] P00CO2_A772WFURRstVal ;
   private int[] P00CO2_A86WFRolCod ;
   private string[] P00CO2_A80WFUsrCod ;
   /// <summary>
   /// Holds the user code across cursor 2 so it can be restored for cursor 3.
   /// </summary>
   private string W80WFUsrCod ;
   private string A442WFRstCod ;
   private string A443WFRstValue ;
   private short[] P00CO8_A85WFPrefId ;
   private short[] P00CO7_A85WFPrefId ;
   private short A85WFPrefId ;
   private int A86WFRolCod ;
   private int GX_INS163 ;
   private int A474WFURRolCod ;
   private GeneXus.Data.NTier.IDataStoreProvider pr_gam;
   private GeneXus.Data.NTier.IDataStoreProvider pr_default;
}

/// <summary>
/// Data store helper for the GAM store that defines no cursors; pr_gam is built from it.
/// </summary>
public class apwfxr90__gam : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
{
   /// <summary>
   /// Same configuration lookups as in apwfxr90, cached in this class's own static fields.
   /// </summary>
   string GXflowDataStore
   {
      get
      {
         if ( _GXflowDataStore == null )
         {
            if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) ) _GXflowDataStore = "Default";
         }
         return _GXflowDataStore;
      }
   }

   string GXflowDBSchema
   {
      get
      {
         if ( _GXflowDBSchema == null )
         {
            if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) ) _GXflowDBSchema = "";
         }
         return _GXflowDBSchema;
      }
   }

   string GXFlowDeclareRI
   {
      get
      {
         if ( _GXFlowDeclareRI == null )
         {
            if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) ) _GXFlowDeclareRI = "";
         }
         return _GXFlowDeclareRI;
      }
   }
   string GXflowDBSchemaPrefix
   {
      get
      {
         if ( GXflowDBSchema != string.Empty )
            return GXflowDBSchema + ".";
         else
            return string.Empty;
      }
   }

   private static GeneXus.Data.NTier.ADO.CursorDef[] def;
   /// <summary>
   /// Ensures def is set, then returns an empty cursor list.
   /// </summary>
   public GeneXus.Data.NTier.ICursor[] getCursors( )
   {
      cursorDefinitions();
      return new GeneXus.Data.NTier.ADO.Cursor[] {
      };
   }

   /// <summary>
   /// def is static, so the empty definition array is created once per process.
   /// </summary>
   private void cursorDefinitions( )
   {
      if ( def == null )
      {
         def = new GeneXus.Data.NTier.ADO.CursorDef[0] ;
      }
   }
   /// <summary>
   /// Both methods are no-ops because there are no cursors to read or bind.
   /// </summary>
   public void getResults( int cursor ,
                           GeneXus.Data.NTier.IFieldGetter rslt ,
                           Object[] buf )
   {
   }

   public void setParameters( int cursor ,
                              GeneXus.Data.NTier.IFieldSetter stmt ,
                              Object[] parms )
   {
   }

   /// <summary>
   /// Gets the name of the data store wich this cursors are referring to
   /// </summary>
   public string getDataStoreName( )
   {
      return "GAM";
   }

   public apwfxr90__gam( )
   {
   }

   private static string _GXflowDataStore = null;
   private static string _GXflowDBSchema = null;
   private static string _GXFlowDeclareRI = null;
}

}
