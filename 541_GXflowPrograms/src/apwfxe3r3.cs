/*
 * Resets workflow data in the configured GXflow data store in three passes over the cursors of
 * pr_default. First, for each process instance id from cursor 1 that cursor 0 also finds, the
 * restart count is replaced by the value read through cursor 2, or 0 when cursor 2 has no row.
 * Then, for each project process from cursor 4, the first UID from cursor 5 is checked against
 * cursor 6: a match only shows a duplicate warning, and no match writes a new definition through
 * cursor 7. Last, cursor 8 runs once and everything is committed before cleanup.
 */
using System;
using GeneXus.Utils;

namespace GXflow.Programs {
   public class apwfxe3r3 : GeneXus.Procedure.GXProcedure
   {
      /// <summary>
      /// These static fields cache configuration values for every instance; null means the key has
      /// not been read yet, so each getter calls Config.GetValueOf only until it stores a value.
      /// </summary>
      private static string _GXflowDataStore = null;
      private static string _GXflowDBSchema = null;
      private static string _GXFlowDeclareRI = null;
      private string GXflowDataStore
      {
         get
         {
            if ( _GXflowDataStore == null )
            {
               // A missing key falls back to "Default", which both constructors pass to
               // GetDataStore as the store name.
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)  )
               {
                        _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore;
         }
      }

      private string GXflowDBSchema
      {
         get
         {
            if ( _GXflowDBSchema == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)  )
               {
                        // A missing schema key becomes an empty string, which GXflowDBSchemaPrefix
                        // treats as no prefix.
                        _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema;
         }
      }

      private string GXFlowDeclareRI
      {
         get
         {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)  )
               {
                        _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get
         {
            // For a schema "wf" this yields "wf."; for an empty schema it yields an empty string,
            // so nothing is prepended.
            if ( GXflowDBSchema != string.Empty )
            {
               return GXflowDBSchema + ".";
            }
            else
            {
               return string.Empty;
            }
         }
      }
      public static int Main( string[] args )
      {
         try
         {
            // Arguments are parsed into configuration before the instance is built, because the
            // constructor reads GXflowDataStore.
            GeneXus.Configuration.Config.ParseArgs( ref args) ;
            return new apwfxe3r3().executeCmdLine(args);
         }
         catch ( System.Exception e )
         {
            // Any exception is written to the event log and the console and ends the run with exit
            // code 1.
            GeneXus.Utils.GXUtil.SaveToEventLog("SaltoStable", e);
            System.Console.WriteLine( e.ToString() );
            return 1 ;
         }
      }

      public int executeCmdLine( string[] args )
      {
         execute();
         // The exit code is whatever GX.GXRuntime.ExitCode holds after execute, not a value set in
         // this class.
         return GX.GXRuntime.ExitCode;
      }

      public apwfxe3r3( )
      {
         // The standalone constructor creates and owns its context, so IsMain is true and cleanup
         // closes its connections.
         context = new GeneXus.Application.GxContext();
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      public apwfxe3r3( GeneXus.Application.IGxContext context )
      {
         // This constructor shares the caller's context, so IsMain is false and cleanup leaves the
         // caller's connections open.
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      public void release( )
      {
      }

      public void execute( )
      {
         // initialize must run first, because it creates pr_default and the buffer arrays that
         // executePrivate reads.
         initialize();
         executePrivate();
      }

      public void executeSubmit( )
      {
         // A separate instance is configured from this context and initialized here; the work then
         // runs on a thread pool thread, and this call returns at once.
         apwfxe3r3 objapwfxe3r3;
         objapwfxe3r3 = new apwfxe3r3();
         objapwfxe3r3.context.SetSubmitInitialConfig(context);
         objapwfxe3r3.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objapwfxe3r3) ;
      }

      private void executePrivateCatch( object stateInfo )
      {
         // Exceptions on the worker thread are logged and printed here, so they do not escape the
         // thread pool thread.
         try
         {
            ((apwfxe3r3)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GeneXus.Utils.GXUtil.SaveToEventLog("SaltoStable", e);
            System.Console.WriteLine(e.ToString());
         }
      }

      void executePrivate( )
      {
         /* Using cursor P00OI3 */
         pr_default.execute(1);
         // Each pass reads one row of cursor 1 until status 101 ends the loop; the provider fills
         // element [0] of the buffer arrays.
         while ( (pr_default.getStatus(1) != 101) )
         {
            A242WFInsPrcId = P00OI3_A242WFInsPrcId[0];
            /* Using cursor P00OI2 */
            pr_default.execute(0, new Object[] {A242WFInsPrcId});
            if ( (pr_default.getStatus(0) != 101) )
            {
               A1016WFInsPrcRstCount = P00OI2_A1016WFInsPrcRstCount[0];
               A242WFInsPrcId = P00OI2_A242WFInsPrcId[0];
               /* Using cursor P00OI5 */
               pr_default.execute(2, new Object[] {A242WFInsPrcId});
               if ( (pr_default.getStatus(2) != 101) )
               {
                  // The count read through cursor 2 becomes the new restart count: a value of 3
                  // sets the count to 3.
                  A1017WFInsPrcRstCountAux = P00OI5_A1017WFInsPrcRstCountAux[0];
                  n1017WFInsPrcRstCountAux = P00OI5_n1017WFInsPrcRstCountAux[0];
               }
               else
               {
                  // With no row from cursor 2, the count is set to 0 and the flag is cleared.
                  A1017WFInsPrcRstCountAux = 0;
                  n1017WFInsPrcRstCountAux = false;
               }
               A1016WFInsPrcRstCount = A1017WFInsPrcRstCountAux;
               // Cursor 3 gets the new count and then the id; WFInstPrc is then marked updated in
               // the smart cache so cached reads see the change.
               pr_default.execute(3, new Object[] {A1016WFInsPrcRstCount, A242WFInsPrcId});
               pr_default.close(3);
               dsDefault.SmartCacheProvider.SetUpdated("WFInstPrc") ;
            }
            // Cursor 0 is closed on every pass so it can be reopened with the next id after
            // readNext.
            pr_default.close(0);
            pr_default.readNext(1);
         }
         pr_default.close(1);
         pr_default.close(0);
         pr_default.close(0);
         pr_default.close(2);
         /* Using cursor P00OI7 */
         pr_default.execute(4);
         while ( (pr_default.getStatus(4) != 101) )
         {
            A579WFPrjPrcActVer = P00OI7_A579WFPrjPrcActVer[0];
            A768WFPrjPrcLstVer = P00OI7_A768WFPrjPrcLstVer[0];
            A767WFPrjPrcNumLstVer = P00OI7_A767WFPrjPrcNumLstVer[0];
            A262WFPrjPrcName = P00OI7_A262WFPrjPrcName[0];
            A248WFPrjName = P00OI7_A248WFPrjName[0];
            // The UID is reset so that a project process with no match in cursor 5 does not reuse
            // the previous row's UID.
            AV11WFPrcUID = "";
            /* Using cursor P00OI8 */
            pr_default.execute(5, new Object[] {A248WFPrjName, A262WFPrjPrcName});
            // Only the first row of cursor 5 is used; the loop breaks after one pass.
            while ( (pr_default.getStatus(5) != 101) )
            {
               A559WFPrcUID = P00OI8_A559WFPrcUID[0];
               n559WFPrcUID = P00OI8_n559WFPrcUID[0];
               A239WFPrcName = P00OI8_A239WFPrcName[0];
               A316WFPrcPrjName = P00OI8_A316WFPrcPrjName[0];
               A256WFPrcVerId = P00OI8_A256WFPrcVerId[0];
               A243WFPrcId = P00OI8_A243WFPrcId[0];
               AV11WFPrcUID = A559WFPrcUID;
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(5);
            // RTrim makes a UID of only blanks count as empty, so such project processes are
            // skipped.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV11WFPrcUID)) )
            {
               // AV17GXLvl26 stays 0 unless cursor 6 returns a row, and that decides between
               // warning and inserting.
               AV17GXLvl26 = 0;
               /* Using cursor P00OI9 */
               pr_default.execute(6, new Object[] {AV11WFPrcUID, A248WFPrjName});
               while ( (pr_default.getStatus(6) != 101) )
               {
                  A1018WFPrcDefUID = P00OI9_A1018WFPrcDefUID[0];
                  A1022WFPrcDefName = P00OI9_A1022WFPrcDefName[0];
                  AV17GXLvl26 = 1;
                  // The status message takes the form "Warning : Duplicated process A is the same
                  // as B", built from trimmed names and passed through GetMessage.
                  context.StatusMessage( context.GetMessage( "Warning : Duplicated process ", "")+StringUtil.Trim( A262WFPrjPrcName)+context.GetMessage( " is the same as ", "")+StringUtil.Trim( A1022WFPrcDefName));
                  /* Exiting from a For First loop. */
                  if (true) break;
               }
               pr_default.close(6);
               if ( AV17GXLvl26 == 0 )
               {
                  // The new definition copies the UID from cursor 5, and the name and the three
                  // version values from the current cursor 4 row.
                  A1018WFPrcDefUID = AV11WFPrcUID;
                  A1022WFPrcDefName = A262WFPrjPrcName;
                  A1019WFPrcDefActVer = A579WFPrjPrcActVer;
                  A1020WFPrcDefLastVer = A768WFPrjPrcLstVer;
                  A1021WFPrcDefLastVerNum = A767WFPrjPrcNumLstVer;
                  pr_default.execute(7, new Object[] {A1018WFPrcDefUID, A1022WFPrcDefName, A248WFPrjName, A1019WFPrcDefActVer, A1020WFPrcDefLastVer, A1021WFPrcDefLastVerNum});
                  pr_default.close(7);
                  dsDefault.SmartCacheProvider.SetUpdated("WFProcessDef") ;
                  // Status 1 from cursor 7 sets Gx_err to 1 with the GXM_noupdate message;
                  // otherwise the error is cleared. The loop goes on either way.
                  if ( pr_default.getStatus(7) == 1 )
                  {
                     context.Gx_err = 1;
                     Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
                  }
                  else
                  {
                     context.Gx_err = 0;
                     Gx_emsg = "";
                  }
               }
            }
            pr_default.readNext(4);
         }
         pr_default.close(4);
         // Cursor 8 runs once with no parameters after both loops, and WFWrkItems is then marked
         // updated.
         pr_default.execute(8);
         pr_default.close(8);
         dsDefault.SmartCacheProvider.SetUpdated("WFWrkItems") ;
         // Work is committed here, and cleanup commits again before it closes anything.
         context.CommitDataStores( "pwfxe3r3",pr_default);
         cleanup();
      }

      /// <summary>
      /// Commits, runs the CloseOpenCursors hook, closes connections only when this instance owns
      /// its context, and then calls exitApplication.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores( "pwfxe3r3",pr_default);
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

      public override void initialize( )
      {
         // The single-element arrays are buffers that pr_default fills for each fetched row.
         scmdbuf = "";
         P00OI3_A242WFInsPrcId = new long[1] ;
         P00OI2_A1016WFInsPrcRstCount = new long[1] ;
         P00OI2_A242WFInsPrcId = new long[1] ;
         P00OI5_A1017WFInsPrcRstCountAux = new long[1] ;
         P00OI5_n1017WFInsPrcRstCountAux = new bool[] {false} ;
         P00OI7_A579WFPrjPrcActVer = new int[1] ;
         P00OI7_A768WFPrjPrcLstVer = new int[1] ;
         P00OI7_A767WFPrjPrcNumLstVer = new short[1] ;
         P00OI7_A262WFPrjPrcName = new string[] {""} ;
         P00OI7_A248WFPrjName = new string[] {""} ;
         A262WFPrjPrcName = "";
         A248WFPrjName = "";
         AV11WFPrcUID = "";
         P00OI8_A559WFPrcUID = new string[] {""} ;
         P00OI8_n559WFPrcUID = new bool[] {false} ;
         P00OI8_A239WFPrcName = new string[] {""} ;
         P00OI8_A316WFPrcPrjName = new string[] {""} ;
         P00OI8_A256WFPrcVerId = new int[1] ;
         P00OI8_A243WFPrcId = new int[1] ;
         A559WFPrcUID = "";
         A239WFPrcName = "";
         A316WFPrcPrjName = "";
         P00OI9_A248WFPrjName = new string[] {""} ;
         P00OI9_A1018WFPrcDefUID = new string[] {""} ;
         P00OI9_A1022WFPrcDefName = new string[] {""} ;
         A1018WFPrcDefUID = "";
         A1022WFPrcDefName = "";
         Gx_emsg = "";
         pr_gam = new GeneXus.Data.NTier.DataStoreProvider(context, new GXflow.Programs.apwfxe3r3__gam(),
            new Object[][] {
            }
         );
         // The outer array is indexed by cursor number, so its order must match the numbers used
         // in executePrivate: slot 0 holds the P00OI2 buffers and slot 1 the P00OI3 buffer. Slots
         // 3, 7 and 8 are empty because those cursors return no columns.
         pr_default = new GeneXus.Data.NTier.DataStoreProvider(context, new GXflow.Programs.apwfxe3r3__default(),
            new Object[][] {
                new Object[] {
               P00OI2_A1016WFInsPrcRstCount, P00OI2_A242WFInsPrcId
               }
               , new Object[] {
               P00OI3_A242WFInsPrcId
               }
               , new Object[] {
               P00OI5_A1017WFInsPrcRstCountAux, P00OI5_n1017WFInsPrcRstCountAux
               }
               , new Object[] {
               }
               , new Object[] {
               P00OI7_A579WFPrjPrcActVer, P00OI7_A768WFPrjPrcLstVer, P00OI7_A767WFPrjPrcNumLstVer, P00OI7_A262WFPrjPrcName, P00OI7_A248WFPrjName
               }
               , new Object[] {
               P00OI8_A559WFPrcUID, P00OI8_n559WFPrcUID, P00OI8_A239WFPrcName, P00OI8_A316WFPrcPrjName, P00OI8_A256WFPrcVerId, P00OI8_A243WFPrcId
               }
               , new Object[] {
               P00OI9_A248WFPrjName, P00OI9_A1018WFPrcDefUID, P00OI9_A1022WFPrcDefName
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
         context.Gx_err = 0;
      }

      /// <summary>
      /// Scalar fields hold the current row values copied from element [0] of the matching P00OI
      /// arrays.
      /// </summary>
      private short A767WFPrjPrcNumLstVer ;
      private short AV17GXLvl26 ;
      private short A1021WFPrcDefLastVerNum ;
      private int A579WFPrjPrcActVer ;
      private int A768WFPrjPrcLstVer ;
      private int A256WFPrcVerId ;
      private int A243WFPrcId ;
      private int GX_INS179 ;
      private int A1019WFPrcDefActVer ;
      private int A1020WFPrcDefLastVer ;
      private long A242WFInsPrcId ;
      private long A1016WFInsPrcRstCount ;
      private long A1017WFInsPrcRstCountAux ;
      private string scmdbuf ;
      private string AV11WFPrcUID ;
      private string A559WFPrcUID ;
      private string A1018WFPrcDefUID ;
      private string Gx_emsg ;
      private bool n1017WFInsPrcRstCountAux ;
      private bool n559WFPrcUID ;
      private string A262WFPrjPrcName ;
      private string A248WFPrjName ;
      private string A239WFPrcName ;
      private string A316WFPrcPrjName ;
      private string A1022WFPrcDefName ;
      private GeneXus.Data.IGxDataStore dsGAM ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
      private long[] P00OI3_A242WFInsPrcId ;
      private long[] P00OI2_A1016WFInsPrcRstCount ;
      private long[] P00OI2_A242WFInsPrcId ;
      private long[] P00OI5_A1017WFInsPrcRstCountAux ;
      private bool[] P00OI5_n1017WFInsPrcRstCountAux ;
      private int[] P00OI7_A579WFPrjPrcActVer ;
      private int[] P00OI7_A768WFPrjPrcLstVer ;
      private short[] P00OI7_A767WFPrjPrcNumLstVer ;
      private string[] P00OI7_A262WFPrjPrcName ;
      private string[] P00OI7_A248WFPrjName ;
      private string[] P00OI8_A559WFPrcUID ;
      private bool[] P00OI8_n559WFPrcUID ;
      private string[] P00OI8_A239WFPrcName ;
      private string[] P00OI8_A316WFPrcPrjName ;
      private int[] P00OI8_A256WFPrcVerId ;
      private int[] P00OI8_A243WFPrcId ;
      private string[] P00OI9_A248WFPrjName ;
      private string[] P00OI9_A1018WFPrcDefUID ;
      private string[] P00OI9_A1022WFPrcDefName ;
      private GeneXus.Data.NTier.IDataStoreProvider pr_gam ;
   }

}
