/*
 * Runs the statement marked as a delete on six GXflow tables, then, if the first row of cursor 6
 * is the role described as "Prototyper", copies that role under code 9995 and adds WFTask1 rows
 * for it. The procedure can run from the command line, inside a caller's context, or by
 * submission. initialize must run before executePrivate, because it creates the one-element
 * buffers the data store provider fills on each cursor read. cleanup commits and exits, and closes
 * connections only when this object created its own context.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GXflow.Programs {
   public class apwfxr0 : GXProcedure
   {
      /// <summary>
      /// Command-line entry: if ParseArgs or the run throws, the exception is logged and printed
      /// and the process returns 1; otherwise it returns GX.GXRuntime.ExitCode.
      /// </summary>
      public static int Main( string [] args )
      {
         try {
            GeneXus.Configuration.Config.ParseArgs(ref args);
            return new apwfxr0().executeCmdLine(args);
         } catch (Exception e){
            GeneXus.Utils.GXUtil.SaveToEventLog("GeneXus 17 U10 - Trunk", e);
            Console.WriteLine(e.ToString());
            return 1;
         }
      }

      /// <summary>
      /// Runs the procedure synchronously and reports the runtime exit code, which the procedure
      /// itself never sets.
      /// </summary>
      public int executeCmdLine( string[] args)
      {
         execute();
         return GX.GXRuntime.ExitCode;
      }

      /// <summary>
      /// Used when called from another program: it shares the caller's context, and IsMain false
      /// keeps cleanup from closing the caller's connections.
      /// </summary>
      public apwfxr0( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      /// <summary>
      /// Standalone use: builds and loads its own context and data stores, so IsMain is true and
      /// cleanup closes the connections when done.
      /// </summary>
      public apwfxr0( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      public void execute()
      {
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Runs on a fresh instance that takes the submit configuration from this context and is
      /// initialized before being handed to Submit, so this instance's fields are not touched.
      /// </summary>
      public void executeSubmit( )
      {
         apwfxr0 objapwfxr0;
         objapwfxr0 = new apwfxr0();
         objapwfxr0.context.SetSubmitInitialConfig(context);
         objapwfxr0.initialize();
         Submit( executePrivateCatch,objapwfxr0);
      }

      /// <summary>
      /// Exceptions from a submitted run are logged and printed but not rethrown, so a failure ends
      /// only that run.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((apwfxr0)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GeneXus.Utils.GXUtil.SaveToEventLog("GeneXus 17 U10 - Trunk", e);
            Console.WriteLine(e.ToString());
         }
      }

      void executePrivate( )
      {
         /* Optimized DELETE. */
         cmdBuffer = " LOCK TABLE " + GXflowDBSchemaPrefix + "WFPref1 IN EXCLUSIVE MODE ";
         // Each table gets its own command that is run once and dropped; in SQL an exclusive table
         // lock lasts until the transaction ends, so every locked table stays locked until the
         // commit that follows the six blocks.
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         // Cursors 0 to 5 take no parameters and fill no buffers; each is closed right after it
         // runs.
         pr_default.execute(0);
         pr_default.close(0);
         // Marks the table as changed for the smart cache, so cached reads of it are not reused
         // after the statement.
         dsDefault.SmartCacheProvider.SetUpdated("WFPref1");
         /* End optimized DELETE. */
         /* Optimized DELETE. */
         cmdBuffer = " LOCK TABLE " + GXflowDBSchemaPrefix + "WFPref IN EXCLUSIVE MODE ";
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         pr_default.execute(1);
         pr_default.close(1);
         dsDefault.SmartCacheProvider.SetUpdated("WFPref");
         /* End optimized DELETE. */
         /* Optimized DELETE. */
         cmdBuffer = " LOCK TABLE " + GXflowDBSchemaPrefix + "WFCAppAct IN EXCLUSIVE MODE ";
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         pr_default.execute(2);
         pr_default.close(2);
         dsDefault.SmartCacheProvider.SetUpdated("WFCAppAct");
         /* End optimized DELETE. */
         /* Optimized DELETE. */
         cmdBuffer = " LOCK TABLE " + GXflowDBSchemaPrefix + "WFCApp IN EXCLUSIVE MODE ";
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         pr_default.execute(3);
         pr_default.close(3);
         dsDefault.SmartCacheProvider.SetUpdated("WFCApp");
         /* End optimized DELETE. */
         /* Optimized DELETE. */
         cmdBuffer = " LOCK TABLE " + GXflowDBSchemaPrefix + "WFActions IN EXCLUSIVE MODE ";
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         pr_default.execute(4);
         pr_default.close(4);
         dsDefault.SmartCacheProvider.SetUpdated("WFActions");
         /* End optimized DELETE. */
         /* Optimized DELETE. */
         cmdBuffer = " LOCK TABLE " + GXflowDBSchemaPrefix + "WFLanguage IN EXCLUSIVE MODE ";
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         pr_default.execute(5);
         pr_default.close(5);
         dsDefault.SmartCacheProvider.SetUpdated("WFLanguage");
         /* End optimized DELETE. */
         context.CommitDataStores("pwfxr0",pr_default);
         /* Using cursor P00CL8 */
         pr_default.execute(6);
         // Status 101 means the cursor has no more rows; the break at the end of the body means
         // only the first row is ever examined, and an empty result skips everything.
         while ( (pr_default.getStatus(6) != 101) )
         {
            A244WFRolDsc = P00CL8_A244WFRolDsc[0];
            A86WFRolCod = P00CL8_A86WFRolCod[0];
            A1031WFRolDesc = P00CL8_A1031WFRolDesc[0];
            A1025WFRolDel = P00CL8_A1025WFRolDel[0];
            A984WFRolExtId = P00CL8_A984WFRolExtId[0];
            A693WFRolUID = P00CL8_A693WFRolUID[0];
            // StrCmp returns 0 only on an exact match, so any other first-row description leaves
            // the role and task tables unchanged.
            if ( ( StringUtil.StrCmp(A244WFRolDsc, "Prototyper") == 0 ) )
            {
               // The read values are saved in the W fields because the insert reuses the same A
               // fields as its parameters; they are restored right after.
               W86WFRolCod = A86WFRolCod;
               W244WFRolDsc = A244WFRolDsc;
               // The new row keeps the read UID, external id, delete flag and description but gets
               // code 9995, so the role exists twice under two codes.
               A86WFRolCod = 9995;
               A244WFRolDsc = "Prototyper";
               /*
                  INSERT RECORD ON TABLE WFRoles

               */
               pr_default.execute(7, new Object[] {A86WFRolCod, A244WFRolDsc, A693WFRolUID, A984WFRolExtId, A1025WFRolDel, A1031WFRolDesc});
               pr_default.close(7);
               dsDefault.SmartCacheProvider.SetUpdated("WFRoles") ;
               // Status 1 from the insert is treated as failure: Gx_err becomes 1 with the
               // GXM_noupdate message; any other status clears both, and the loop continues either
               // way.
               if ( (pr_default.getStatus(7) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = context.GetMessage( "GXM_noupdate", "");
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
               A86WFRolCod = W86WFRolCod;
               A244WFRolDsc = W244WFRolDsc;
               /* Using cursor P00CL11 */
               pr_default.execute(9);
               // Walks every row cursor 9 returns; each row's process id, task code and role code
               // are used as the key for the cursor 8 lookup.
               while ( (pr_default.getStatus(9) != 101) )
               {
                  A243WFPrcId = P00CL11_A243WFPrcId[0];
                  A241WFTaskCod = P00CL11_A241WFTaskCod[0];
                  A86WFRolCod = P00CL11_A86WFRolCod[0];
                  /* Using cursor P00CL10 */
                  pr_default.execute(8, new Object[] {A243WFPrcId, A241WFTaskCod, A86WFRolCod});
                  // Only when cursor 8 finds a row are the keys taken from it and a WFTask1 row
                  // added; rows with no match are skipped.
                  if ( (pr_default.getStatus(8) != 101) )
                  {
                     A86WFRolCod = P00CL10_A86WFRolCod[0];
                     A241WFTaskCod = P00CL10_A241WFTaskCod[0];
                     A243WFPrcId = P00CL10_A243WFPrcId[0];
                     /*
                        INSERT RECORD ON TABLE WFTask1

                     */
                     W243WFPrcId = A243WFPrcId;
                     W241WFTaskCod = A241WFTaskCod;
                     W86WFRolCod = A86WFRolCod;
                     // For example, a row with process 12, task 3 and role 7 produces an insert of
                     // process 12, task 3, role 9995, and then cursor 11 runs with 12, 3, 7.
                     A86WFRolCod = 9995;
                     pr_default.execute(10, new Object[] {A243WFPrcId, A241WFTaskCod, A86WFRolCod});
                     pr_default.close(10);
                     dsDefault.SmartCacheProvider.SetUpdated("WFTask1") ;
                     if ( (pr_default.getStatus(10) == 1) )
                     {
                        context.Gx_err = 1;
                        Gx_emsg = context.GetMessage( "GXM_noupdate", "");
                     }
                     else
                     {
                        context.Gx_err = 0;
                        Gx_emsg = "";
                     }
                     // The original keys are restored so cursor 11 receives the row's own role
                     // code, not 9995.
                     A243WFPrcId = W243WFPrcId;
                     A241WFTaskCod = W241WFTaskCod;
                     A86WFRolCod = W86WFRolCod;
                     pr_default.execute(11, new Object[] {A243WFPrcId, A241WFTaskCod, A86WFRolCod});
                     pr_default.close(11);
                     dsDefault.SmartCacheProvider.SetUpdated("WFTask1") ;
                  }
                  // Cursor 8 is closed on every pass, whether or not it found a row, before the
                  // next row of cursor 9 is read.
                  pr_default.close(8);
                  pr_default.readNext(9);
               }
               pr_default.close(9);
               pr_default.close(8);
               pr_default.close(8);
               // Cursor 12 gets whatever A86WFRolCod holds now: the role code of the last row read
               // by cursor 9, or the code restored before the loop if cursor 9 returned no rows.
               pr_default.execute(12, new Object[] {A86WFRolCod});
               pr_default.close(12);
               dsDefault.SmartCacheProvider.SetUpdated("WFRoles") ;
            }
            break;
         }
         pr_default.close(6);
         // The second commit covers the role and task changes; cleanup commits once more before
         // closing.
         context.CommitDataStores("pwfxr0",pr_default);
         cleanup();
      }

      /// <summary>
      /// Ends the run; ExitApp is reached on every normal path through executePrivate.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores("pwfxr0",pr_default);
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Empty, so cleanup relies on executePrivate having closed each cursor itself.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Sets strings to empty and buffers to one-element arrays, so a read always lands in index
      /// 0; each new read overwrites the previous row.
      /// </summary>
      public override void initialize( )
      {
         cmdBuffer="";
         scmdbuf="";
         P00CL8_A244WFRolDsc = new String[] {""} ;
         P00CL8_A86WFRolCod = new int[1] ;
         P00CL8_A1031WFRolDesc = new String[] {""} ;
         P00CL8_A1025WFRolDel = new short[1] ;
         P00CL8_A984WFRolExtId = new String[] {""} ;
         P00CL8_A693WFRolUID = new String[] {""} ;
         A244WFRolDsc = "";
         A1031WFRolDesc = "";
         A984WFRolExtId = "";
         A693WFRolUID = "";
         W244WFRolDsc = "";
         Gx_emsg = "";
         P00CL11_A243WFPrcId = new int[1] ;
         P00CL11_A241WFTaskCod = new short[1] ;
         P00CL11_A86WFRolCod = new int[1] ;
         P00CL10_A86WFRolCod = new int[1] ;
         P00CL10_A241WFTaskCod = new short[1] ;
         P00CL10_A243WFPrcId = new int[1] ;
         pr_gam = new DataStoreProvider(context, new apwfxr0__gam(),
            new Object[][] {
            }
         );
         // The position of each inner array is the cursor number used in executePrivate: 13
         // entries, where only 6, 8 and 9 carry buffers, in the column order their reads expect.
         pr_default = new DataStoreProvider(context, new apwfxr0__default(),
            new Object[][] {
                new Object[] {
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
               , new Object[] {
               P00CL8_A244WFRolDsc, P00CL8_A86WFRolCod, P00CL8_A1031WFRolDesc, P00CL8_A1025WFRolDel, P00CL8_A984WFRolExtId, P00CL8_A693WFRolUID
               }
               , new Object[] {
               }
               , new Object[] {
               P00CL10_A86WFRolCod, P00CL10_A241WFTaskCod, P00CL10_A243WFPrcId
               }
               , new Object[] {
               P00CL11_A243WFPrcId, P00CL11_A241WFTaskCod, P00CL11_A86WFRolCod
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
         // Starts with no recorded error; only the two inserts change Gx_err after this.
         context.Gx_err = 0;
      }

      /// <summary>
      /// The three settings are cached in static fields, so they are read from configuration once
      /// per process and shared by all instances.
      /// </summary>
      private static string _GXflowDataStore = null;
      private static string _GXflowDBSchema = null;
      private static string _GXFlowDeclareRI = null;
      /// <summary>
      /// Missing GXflowDataStore falls back to "Default", the name both constructors use to look up
      /// dsDefault.
      /// </summary>
      private string GXflowDataStore
      {
            get {
            if (_GXflowDataStore == null)
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore;
         }

      }

      private string GXflowDBSchema
      {
            get {
            if (_GXflowDBSchema == null)
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema;
         }

      }

      private string GXFlowDeclareRI
      {
            get {
            if (_GXFlowDeclareRI == null)
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI;
         }

      }

      /// <summary>
      /// Builds the schema qualifier for the LOCK TABLE text: schema "WF" gives "WF." and so
      /// "WF.WFPref1"; an empty schema leaves names unqualified.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
            get {
            if (GXflowDBSchema != String.Empty)
               return GXflowDBSchema + ".";
            else
               return String.Empty;
         }

      }

      private short A1025WFRolDel ;
      private short A241WFTaskCod ;
      private short W241WFTaskCod ;
      private int A86WFRolCod ;
      private int GX_INS139 ;
      /// <summary>
      /// The W fields hold the values saved across an insert so the A fields can be restored
      /// afterwards.
      /// </summary>
      private int W86WFRolCod ;
      private int A243WFPrcId ;
      private int GX_INS151 ;
      private int W243WFPrcId ;
      private string cmdBuffer ;
      private string scmdbuf ;
      private string A693WFRolUID ;
      private string Gx_emsg ;
      private string A244WFRolDsc ;
      private string A1031WFRolDesc ;
      private string A984WFRolExtId ;
      private string W244WFRolDsc ;
      private GeneXus.Data.IGxDataStore dsGAM ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      private GeneXus.Data.ADO.GxCommand RGZ ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element output buffers bound to cursors 6, 10 and 9 (the P00CL8, P00CL10 and P00CL11
      /// groups) in initialize.
      /// </summary>
      private String[] P00CL8_A244WFRolDsc ;
      private int[] P00CL8_A86WFRolCod ;
      private String[] P00CL8_A1031WFRolDesc ;
      private short[] P00CL8_A1025WFRolDel ;
      private String[] P00CL8_A984WFRolExtId ;
      private String[] P00CL8_A693WFRolUID ;
      private int[] P00CL11_A243WFPrcId ;
      private short[] P00CL11_A241WFTaskCod ;
      private int[] P00CL11_A86WFRolCod ;
      private int[] P00CL10_A86WFRolCod ;
      private short[] P00CL10_A241WFTaskCod ;
      private int[] P00CL10_A243WFPrcId ;
      private IDataStoreProvider pr_gam ;
   }

   /// <summary>
   /// Helper for the GAM data store that defines no cursors, so pr_gam is built with an empty
   /// buffer list.
   /// </summary>
   public class apwfxr0__gam : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Makes sure the definitions exist, then returns an empty cursor array.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          };
      }

      /// <summary>
      /// Creates the static definition array only once; since it is empty, later calls change
      /// nothing.
      /// </summary>
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def = new CursorDef[] {
             };
         }
      }

      private static CursorDef[] def;
      private static string _GXflowDataStore = null;
      private static string _GXflowDBSchema = null;
      private static string _GXFlowDeclareRI = null;
      /// <summary>
      /// Same lazy configuration lookups as in apwfxr0, kept in this class's own static fields.
      /// </summary>
      private string GXflowDataStore
      {
            get {
            if (_GXflowDataStore == null)
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore;
         }

      }

      private string GXflowDBSchema
      {
            get {
            if (_GXflowDBSchema == null)
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema;
         }

      }

      private string GXFlowDeclareRI
      {
            get {
            if (_GXFlowDeclareRI == null)
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI;
         }

      }

      private string GXflowDBSchemaPrefix
      {
            get {
            if (GXflowDBSchema != String.Empty)
               return GXflowDBSchema + ".";
            else
               return String.Empty;
         }

      }

      /// <summary>
      /// Has no work to do, because this helper defines no cursors that return results.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      /// <summary>
      /// Ties this helper to the data store named "GAM", the same name used for dsGAM.
      /// </summary>
      public override String getDataStoreName( )
      {
         return "GAM";
      }

   }

}
