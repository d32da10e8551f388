/*
 * Removes everything up to the last dot from program names stored in the GXflow workflow tables
 * and writes the shorter names back. executePrivate makes three passes in turn, over WFTask,
 * WFNet1 and WFNet2. In each pass an outer cursor lists every key, an inner cursor re-reads that
 * row under an update lock, any qualifying column goes through S111, and an UPDATE writes the row
 * back. S111 works on the shared field AV8app, which the caller loads before the call and reads
 * back afterwards. apwfxr1__default holds the nine cursors, and their index order must match the
 * buffer arrays wired in initialize and the case numbers in getResults.
 */
using System;
using System.Data;
using System.Data.Common;
using GeneXus.Utils;
using GeneXus.Reports;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Resources;
using GeneXus.Configuration;
using GeneXus.Application;
using System.Threading;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Data;
namespace GXflow.Programs {
   /// <summary>
   /// Runs either as a console program through Main or inside a caller's context. Each cursor's
   /// current row lands in one-element array buffers that the data store provider fills, and the
   /// values are then copied into the A-prefixed fields.
   /// </summary>
   public class apwfxr1 : GXProcedure
   {
      /// <summary>
      /// Name of the data store that holds the workflow tables. It is read from the GXflowDataStore
      /// configuration key and cached in a static field shared by all instances, falling back to
      /// "Default" when the key is absent.
      /// </summary>
      private string GXflowDataStore
      {
         get {
            // Null means the key has not been read yet. After the first lookup the field holds
            // either the configured value or the fallback, so later calls skip Config.
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore ;
         }
      }

      /// <summary>
      /// Schema name from the GXflowDBSchema key, cached the same way and set to an empty string
      /// when the key is absent.
      /// </summary>
      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema ;
         }
      }

      /// <summary>
      /// Reads GXflowDeclareRI with the same lazy pattern and falls back to an empty string.
      /// </summary>
      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI ;
         }
      }

      /// <summary>
      /// Prefix for qualifying table names. A schema "wf" gives "wf.", and an empty schema gives ""
      /// so names stay unqualified.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty )
            {
               return GXflowDBSchema + "." ;
            }
            return string.Empty ;
         }
      }

      /// <summary>
      /// Command-line entry point. ParseArgs receives args by reference, so executeCmdLine gets
      /// whatever array it leaves. Any exception is written to the event log under "SaltoStable"
      /// and to the console, and the exit code is 1.
      /// </summary>
      public static int Main( string[] args )
      {
         try
         {
            Config.ParseArgs(ref args);
            return new apwfxr1().executeCmdLine(args);
         }
         catch ( Exception exc )
         {
            GXUtil.SaveToEventLog("SaltoStable", exc);
            System.Console.WriteLine(exc.ToString());
            return 1 ;
         }
      }

      /// <summary>
      /// The arguments are not read here; the return value is whatever GX.GXRuntime.ExitCode holds
      /// after the run.
      /// </summary>
      public int executeCmdLine( string[] args )
      {
         execute();
         return GX.GXRuntime.ExitCode ;
      }

      /// <summary>
      /// Standalone constructor. It builds its own context and loads the data store definitions
      /// before looking up the GAM and workflow stores by name.
      /// </summary>
      public apwfxr1( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore( GXflowDataStore );
         // IsMain true makes cleanup close the connections this instance opened.
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Embedded constructor that shares the caller's context and connections. IsMain false keeps
      /// cleanup from closing those connections.
      /// </summary>
      public apwfxr1( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         this.dsGAM = context.GetDataStore("GAM");
         this.dsDefault = context.GetDataStore( GXflowDataStore );
      }

      /// <summary>
      /// Nothing to release; cleanup does the closing work.
      /// </summary>
      public void release( )
      {
      }

      /// <summary>
      /// initialize must run before executePrivate, because it allocates the row buffers and
      /// creates pr_default, which every cursor call goes through.
      /// </summary>
      public void execute( )
      {
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Asynchronous run that returns without waiting. A fresh instance with its own context is
      /// seeded from this context's submit settings and initialized on the calling thread. Its work
      /// then runs on a thread-pool thread with the current culture carried over.
      /// </summary>
      public void executeSubmit( )
      {
         apwfxr1 objapwfxr1;
         objapwfxr1 = new apwfxr1();
         objapwfxr1.context.SetSubmitInitialConfig(context);
         objapwfxr1.initialize();
         ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)), objapwfxr1);
      }

      /// <summary>
      /// Thread-pool body. stateInfo is the instance queued by executeSubmit, and exceptions are
      /// logged and printed instead of escaping the worker thread.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((apwfxr1)stateInfo).executePrivate();
         }
         catch ( Exception exc )
         {
            GXUtil.SaveToEventLog("SaltoStable", exc);
            System.Console.WriteLine(exc.ToString());
         }
      }

      /// <summary>
      /// Nothing is committed until the end, so all three passes form one unit of work. The UPDLOCK
      /// hints in the SELECTs keep the rows read for update locked until that commit.
      /// </summary>
      void executePrivate( )
      {
         /* Using cursor P00CM3 */
         pr_default.execute(1);
         // Outer loop over every WFTask key from cursor 1 (P00CM3), ordered by process and then
         // task and fetched 100 rows at a time. readNext at the bottom of the loop advances it.
         while ( (pr_default.getStatus(1) != 101) )
         {
            // Only the two key values come from this cursor; the columns to shorten come from the
            // keyed lookup below.
            A243WFPrcId = P00CM3_A243WFPrcId[0] ;
            A241WFTaskCod = P00CM3_A241WFTaskCod[0] ;
            /* Using cursor P00CM2 */
            pr_default.execute(0, new Object[] {A243WFPrcId, A241WFTaskCod});
            // Cursor 0 (P00CM2) re-reads the full row for this key with UPDLOCK. The WHERE clause
            // covers the whole key, so at most one row matches. If the row is gone, the body and
            // its UPDATE are skipped.
            while ( (pr_default.getStatus(0) != 101) )
            {
               // Each nullable column arrives as a value plus an n-prefixed flag recording a
               // database NULL. Both are kept so the UPDATE can write the same null state back.
               A875WFTaskAHHTMLApp = P00CM2_A875WFTaskAHHTMLApp[0] ;
               n875WFTaskAHHTMLApp = P00CM2_n875WFTaskAHHTMLApp[0] ;
               A322WFTaskApp = P00CM2_A322WFTaskApp[0] ;
               n322WFTaskApp = P00CM2_n322WFTaskApp[0] ;
               A876WFTaskAssHTMLApp = P00CM2_A876WFTaskAssHTMLApp[0] ;
               n876WFTaskAssHTMLApp = P00CM2_n876WFTaskAssHTMLApp[0] ;
               A877WFTaskClbHTMLApp = P00CM2_A877WFTaskClbHTMLApp[0] ;
               n877WFTaskClbHTMLApp = P00CM2_n877WFTaskClbHTMLApp[0] ;
               A492WFTaskCmpApp = P00CM2_A492WFTaskCmpApp[0] ;
               n492WFTaskCmpApp = P00CM2_n492WFTaskCmpApp[0] ;
               A296WFTaskCnsHTMLApp = P00CM2_A296WFTaskCnsHTMLApp[0] ;
               n296WFTaskCnsHTMLApp = P00CM2_n296WFTaskCnsHTMLApp[0] ;
               A375WFTaskComTrn = P00CM2_A375WFTaskComTrn[0] ;
               n375WFTaskComTrn = P00CM2_n375WFTaskComTrn[0] ;
               A878WFTaskDlgHTMLApp = P00CM2_A878WFTaskDlgHTMLApp[0] ;
               n878WFTaskDlgHTMLApp = P00CM2_n878WFTaskDlgHTMLApp[0] ;
               A372WFTaskHTMLApp = P00CM2_A372WFTaskHTMLApp[0] ;
               n372WFTaskHTMLApp = P00CM2_n372WFTaskHTMLApp[0] ;
               A879WFTaskMsvApp = P00CM2_A879WFTaskMsvApp[0] ;
               n879WFTaskMsvApp = P00CM2_n879WFTaskMsvApp[0] ;
               A380WFTaskPCApp = P00CM2_A380WFTaskPCApp[0] ;
               n380WFTaskPCApp = P00CM2_n380WFTaskPCApp[0] ;
               A295WFTaskPreHTMLApp = P00CM2_A295WFTaskPreHTMLApp[0] ;
               n295WFTaskPreHTMLApp = P00CM2_n295WFTaskPreHTMLApp[0] ;
               // The keys are refreshed from the locked row; these are the values the UPDATE uses
               // in its WHERE clause.
               A241WFTaskCod = P00CM2_A241WFTaskCod[0] ;
               A243WFPrcId = P00CM2_A243WFPrcId[0] ;
               // StringSearch gives the 1-based position of the first "." or 0. Only values
               // containing a dot are shortened; other values keep both their text and their null
               // flag.
               if ( StringUtil.StringSearch( A875WFTaskAHHTMLApp, ".", 1) > 0 )
               {
                  // AV8app is the input and output of S111.
                  AV8app = A875WFTaskAHHTMLApp;
                  /* Execute user subroutine: S111 */
                  S111 ();
                  // If S111 asks to return, both open cursors are closed and cleanup commits what
                  // has been done so far and ends the program. The remaining rows are then left
                  // unvisited.
                  if ( returnInSub )
                  {
                     pr_default.close(1);
                     pr_default.close(0);
                     cleanup();
                     return;
                  }
                  // The shortened name replaces the column value, and the null flag is cleared so
                  // the UPDATE sends text rather than NULL.
                  A875WFTaskAHHTMLApp = AV8app;
                  n875WFTaskAHHTMLApp = false;
               }
               // The same dot test and S111 call repeat for each of the twelve WFTask columns.
               // Each column is handled on its own, and AV8app is overwritten every time.
               if ( StringUtil.StringSearch( A322WFTaskApp, ".", 1) > 0 )
               {
                  AV8app = A322WFTaskApp;
                  /* Execute user subroutine: S111 */
                  S111 ();
                  if ( returnInSub )
                  {
                     pr_default.close(1);
                     pr_default.close(0);
                     cleanup();
                     return;
                  }
                  A322WFTaskApp = AV8app;
                  n322WFTaskApp = false;
               }
               if ( StringUtil.StringSearch( A876WFTaskAssHTMLApp, ".", 1) > 0 )
               {
                  AV8app = A876WFTaskAssHTMLApp;
                  /* Execute user subroutine: S111 */
                  S111 ();
                  if ( returnInSub )
                  {
                     pr_default.close(1);
                     pr_default.close(0);
                     cleanup();
                     return;
                  }
                  A876WFTaskAssHTMLApp = AV8app;
                  n876WFTaskAssHTMLApp = false;
               }
               if ( StringUtil.StringSearch( A877WFTaskClbHTMLApp, ".", 1) > 0 )
               {
                  AV8app = A877WFTaskClbHTMLApp;
                  /* Execute user subroutine: S111 */
                  S111 ();
                  if ( returnInSub )
                  {
                     pr_default.close(1);
                     pr_default.close(0);
                     cleanup();
                     return;
                  }
                  A877WFTaskClbHTMLApp = AV8app;
                  n877WFTaskClbHTMLApp = false;
               }
               if ( StringUtil.StringSearch( A492WFTaskCmpApp, ".", 1) > 0 )
               {
                  AV8app = A492WFTaskCmpApp;
                  /* Execute user subroutine: S111 */
                  S111 ();
                  if ( returnInSub )
                  {
                     pr_default.close(1);
                     pr_default.close(0);
                     cleanup();
                     return;
                  }
                  A492WFTaskCmpApp = AV8app;
                  n492WFTaskCmpApp = false;
               }
               if ( StringUtil.StringSearch( A296WFTaskCnsHTMLApp, ".", 1) > 0 )
               {
                  AV8app = A296WFTaskCnsHTMLApp;
                  /* Execute user subroutine: S111 */
                  S111 ();
                  if ( returnInSub )
                  {
                     pr_default.close(1);
                     pr_default.close(0);
                     cleanup();
                     return;
                  }
                  A296WFTaskCnsHTMLApp = AV8app;
                  n296WFTaskCnsHTMLApp = false;
               }
               // WFTaskComTrn is treated exactly like the other eleven columns.
               if ( StringUtil.StringSearch( A375WFTaskComTrn, ".", 1) > 0 )
               {
                  AV8app = A375WFTaskComTrn;
                  /* Execute user subroutine: S111 */
                  S111 ();
                  if ( returnInSub )
                  {
                     pr_default.close(1);
                     pr_default.close(0);
                     cleanup();
                     return;
                  }
                  A375WFTaskComTrn = AV8app;
                  n375WFTaskComTrn = false;
               }
               if ( StringUtil.StringSearch( A878WFTaskDlgHTMLApp, ".", 1) > 0 )
               {
                  AV8app = A878WFTaskDlgHTMLApp;
                  /* Execute user subroutine: S111 */
                  S111 ();
                  if ( returnInSub )
                  {
                     pr_default.close(1);
                     pr_default.close(0);
                     cleanup();
                     return;
                  }
                  A878WFTaskDlgHTMLApp = AV8app;
                  n878WFTaskDlgHTMLApp = false;
               }
               if ( StringUtil.StringSearch( A372WFTaskHTMLApp, ".", 1) > 0 )
               {
                  AV8app = A372WFTaskHTMLApp;
                  /* Execute user subroutine: S111 */
                  S111 ();
                  if ( returnInSub )
                  {
                     pr_default.close(1);
                     pr_default.close(0);
                     cleanup();
                     return;
                  }
                  A372WFTaskHTMLApp = AV8app;
                  n372WFTaskHTMLApp = false;
               }
               if ( StringUtil.StringSearch( A879WFTaskMsvApp, ".", 1) > 0 )
               {
                  AV8app = A879WFTaskMsvApp;
                  /* Execute user subroutine: S111 */
                  S111 ();
                  if ( returnInSub )
                  {
                     pr_default.close(1);
                     pr_default.close(0);
                     cleanup();
                     return;
                  }
                  A879WFTaskMsvApp = AV8app;
                  n879WFTaskMsvApp = false;
               }
               if ( StringUtil.StringSearch( A380WFTaskPCApp, ".", 1) > 0 )
               {
                  AV8app = A380WFTaskPCApp;
                  /* Execute user subroutine: S111 */
                  S111 ();
                  if ( returnInSub )
                  {
                     pr_default.close(1);
                     pr_default.close(0);
                     cleanup();
                     return;
                  }
                  A380WFTaskPCApp = AV8app;
                  n380WFTaskPCApp = false;
               }
               if ( StringUtil.StringSearch( A295WFTaskPreHTMLApp, ".", 1) > 0 )
               {
                  AV8app = A295WFTaskPreHTMLApp;
                  /* Execute user subroutine: S111 */
                  S111 ();
                  if ( returnInSub )
                  {
                     pr_default.close(1);
                     pr_default.close(0);
                     cleanup();
                     return;
                  }
                  A295WFTaskPreHTMLApp = AV8app;
                  n295WFTaskPreHTMLApp = false;
               }
               /* Using cursor P00CM12 */
               pr_default.execute(2, new Object[] {n875WFTaskAHHTMLApp, A875WFTaskAHHTMLApp, n322WFTaskApp, A322WFTaskApp, n876WFTaskAssHTMLApp, A876WFTaskAssHTMLApp, n877WFTaskClbHTMLApp, A877WFTaskClbHTMLApp, n492WFTaskCmpApp, A492WFTaskCmpApp, n296WFTaskCnsHTMLApp, A296WFTaskCnsHTMLApp, n375WFTaskComTrn, A375WFTaskComTrn, n878WFTaskDlgHTMLApp, A878WFTaskDlgHTMLApp, n372WFTaskHTMLApp, A372WFTaskHTMLApp, n879WFTaskMsvApp, A879WFTaskMsvApp, n380WFTaskPCApp, A380WFTaskPCApp, n295WFTaskPreHTMLApp, A295WFTaskPreHTMLApp, A243WFPrcId, A241WFTaskCod});
               // Cursor 2 (P00CM12) is the UPDATE. It receives all twelve columns, changed or not,
               // each preceded by its null flag, then the two key values. It is closed right after
               // it runs.
               pr_default.close(2);
               // Marks the WFTask table as updated in the data store's smart cache.
               dsDefault.SmartCacheProvider.SetUpdated("WFTask");
               /* Exiting from a For First loop. */
               if (true) break;
            }
            // The keyed lookup is closed before the outer cursor moves, so the next key
            // re-executes it with new parameters.
            pr_default.close(0);
            pr_default.readNext(1);
         }
         // End of the WFTask pass.
         pr_default.close(1);
         pr_default.close(0);
         pr_default.close(0);
         /* Using cursor P00CM6 */
         pr_default.execute(4);
         // Second pass, over WFNet1. Cursor 4 (P00CM6) lists every row's five-part key under
         // UPDLOCK, fetched one row at a time.
         while ( (pr_default.getStatus(4) != 101) )
         {
            A332WFNetPrcId = P00CM6_A332WFNetPrcId[0] ;
            A333WFNetTaskCod = P00CM6_A333WFNetTaskCod[0] ;
            A335WFNSPrcId = P00CM6_A335WFNSPrcId[0] ;
            A336WFNSTaskCod = P00CM6_A336WFNSTaskCod[0] ;
            // WFNSPty is a one-character key part; it is the last column selected but the third in
            // the sort order.
            A334WFNSPty = P00CM6_A334WFNSPty[0] ;
            /* Using cursor P00CM5 */
            pr_default.execute(3, new Object[] {A332WFNetPrcId, A333WFNetTaskCod, A334WFNSPty, A335WFNSPrcId, A336WFNSTaskCod});
            // Cursor 3 (P00CM5) re-reads the row by its complete five-column key. As with WFTask,
            // only the first match is handled.
            while ( (pr_default.getStatus(3) != 101) )
            {
               A334WFNSPty = P00CM5_A334WFNSPty[0] ;
               A360WFNSCndPrg = P00CM5_A360WFNSCndPrg[0] ;
               n360WFNSCndPrg = P00CM5_n360WFNSCndPrg[0] ;
               A332WFNetPrcId = P00CM5_A332WFNetPrcId[0] ;
               A333WFNetTaskCod = P00CM5_A333WFNetTaskCod[0] ;
               A335WFNSPrcId = P00CM5_A335WFNSPrcId[0] ;
               A336WFNSTaskCod = P00CM5_A336WFNSTaskCod[0] ;
               // In this table only the condition program column WFNSCndPrg is shortened, using
               // the same dot rule.
               if ( StringUtil.StringSearch( A360WFNSCndPrg, ".", 1) > 0 )
               {
                  AV8app = A360WFNSCndPrg;
                  /* Execute user subroutine: S111 */
                  S111 ();
                  // The early exit here closes cursors 4 and 3, the two open in this pass.
                  if ( returnInSub )
                  {
                     pr_default.close(4);
                     pr_default.close(3);
                     cleanup();
                     return;
                  }
                  A360WFNSCndPrg = AV8app;
                  n360WFNSCndPrg = false;
               }
               /* Using cursor P00CM19 */
               pr_default.execute(5, new Object[] {n360WFNSCndPrg, A360WFNSCndPrg, A332WFNetPrcId, A333WFNetTaskCod, A334WFNSPty, A335WFNSPrcId, A336WFNSTaskCod});
               // Cursor 5 (P00CM19) wrote WFNSCndPrg back by the same five-part key, with its null
               // flag ahead of the value.
               pr_default.close(5);
               // Flags WFNet1 as updated in the smart cache.
               dsDefault.SmartCacheProvider.SetUpdated("WFNet1");
               /* Exiting from a For First loop. */
               if (true) break;
            }
            // The keyed read is closed before the outer cursor advances, matching the WFTask pass.
            pr_default.close(3);
            pr_default.readNext(4);
         }
         pr_default.close(4);
         pr_default.close(3);
         pr_default.close(3);
         /* Using cursor P00CM9 */
         pr_default.execute(7);
         // Third pass, over WFNet2, built like the WFNet1 pass. Cursor 7 (P00CM9) lists the keys,
         // cursor 6 (P00CM8) does the locked keyed read, and cursor 8 (P00CM24) updates
         // WFNPCndPrg.
         while ( (pr_default.getStatus(7) != 101) )
         {
            A332WFNetPrcId = P00CM9_A332WFNetPrcId[0] ;
            A333WFNetTaskCod = P00CM9_A333WFNetTaskCod[0] ;
            A499WFNPPrcId = P00CM9_A499WFNPPrcId[0] ;
            A498WFNPTaskCod = P00CM9_A498WFNPTaskCod[0] ;
            A575WFNPPty = P00CM9_A575WFNPPty[0] ;
            /* Using cursor P00CM8 */
            pr_default.execute(6, new Object[] {A332WFNetPrcId, A333WFNetTaskCod, A575WFNPPty, A499WFNPPrcId, A498WFNPTaskCod});
            while ( (pr_default.getStatus(6) != 101) )
            {
               A575WFNPPty = P00CM8_A575WFNPPty[0] ;
               A824WFNPCndPrg = P00CM8_A824WFNPCndPrg[0] ;
               n824WFNPCndPrg = P00CM8_n824WFNPCndPrg[0] ;
               A332WFNetPrcId = P00CM8_A332WFNetPrcId[0] ;
               A333WFNetTaskCod = P00CM8_A333WFNetTaskCod[0] ;
               A499WFNPPrcId = P00CM8_A499WFNPPrcId[0] ;
               A498WFNPTaskCod = P00CM8_A498WFNPTaskCod[0] ;
               // Only WFNPCndPrg is checked for a dot and shortened.
               if ( StringUtil.StringSearch( A824WFNPCndPrg, ".", 1) > 0 )
               {
                  AV8app = A824WFNPCndPrg;
                  /* Execute user subroutine: S111 */
                  S111 ();
                  // The early exit here closes cursors 7 and 6.
                  if ( returnInSub )
                  {
                     pr_default.close(7);
                     pr_default.close(6);
                     cleanup();
                     return;
                  }
                  A824WFNPCndPrg = AV8app;
                  n824WFNPCndPrg = false;
               }
               /* Using cursor P00CM24 */
               pr_default.execute(8, new Object[] {n824WFNPCndPrg, A824WFNPCndPrg, A332WFNetPrcId, A333WFNetTaskCod, A575WFNPPty, A499WFNPPrcId, A498WFNPTaskCod});
               // Cursor 8 ran the UPDATE with the null flag, the value and the five key parts.
               pr_default.close(8);
               // Flags WFNet2 as updated in the smart cache.
               dsDefault.SmartCacheProvider.SetUpdated("WFNet2");
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(6);
            pr_default.readNext(7);
         }
         pr_default.close(7);
         pr_default.close(6);
         pr_default.close(6);
         // Commits the updates from all three passes together. cleanup commits again before ending
         // the program.
         context.CommitDataStores( "pwfxr1", pr_default);
         cleanup();
      }

      /// <summary>
      /// Trims AV8app, splits it on a literal dot ("\\." escapes the regex dot) and keeps the last
      /// piece. GeneXus collections are indexed from 1, so position Count is the last element. For
      /// example, " lib.wf.MyProc " trims to "lib.wf.MyProc" and splits into "lib", "wf" and
      /// "MyProc"; Count is 3, so AV8app becomes "MyProc".
      /// </summary>
      protected void S111( )
      {
         // The flag is cleared on each call, so a caller never sees a value left from an earlier
         // call.
         returnInSub = false;
         AV8app = StringUtil.Trim( AV8app);
         AV9split = GxRegex.Split(AV8app, "\\.");
         // AV8app is replaced only when the split produced at least one piece.
         if ( AV9split.Count > 0 )
         {
            AV8app = ((string)AV9split.GetString(AV9split.Count));
         }
      }

      /// <summary>
      /// Commits, runs the cursor-closing hook, closes connections only when this instance built
      /// its own context, and then calls exitApplication. This last step runs in both embedded and
      /// standalone mode.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores( "pwfxr1", pr_default);
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      /// <summary>
      /// Empty hook called by cleanup.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Allocates a one-slot buffer for each selected column and string fields set to "". It then
      /// wires the buffers to pr_default in cursor-index order, so it must run before any cursor
      /// executes.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         P00CM3_A243WFPrcId = new int[1] ;
         P00CM3_A241WFTaskCod = new short[1] ;
         P00CM2_A875WFTaskAHHTMLApp = new string[] {""} ;
         P00CM2_n875WFTaskAHHTMLApp = new bool[] {false} ;
         P00CM2_A322WFTaskApp = new string[] {""} ;
         P00CM2_n322WFTaskApp = new bool[] {false} ;
         P00CM2_A876WFTaskAssHTMLApp = new string[] {""} ;
         P00CM2_n876WFTaskAssHTMLApp = new bool[] {false} ;
         P00CM2_A877WFTaskClbHTMLApp = new string[] {""} ;
         P00CM2_n877WFTaskClbHTMLApp = new bool[] {false} ;
         P00CM2_A492WFTaskCmpApp = new string[] {""} ;
         P00CM2_n492WFTaskCmpApp = new bool[] {false} ;
         P00CM2_A296WFTaskCnsHTMLApp = new string[] {""} ;
         P00CM2_n296WFTaskCnsHTMLApp = new bool[] {false} ;
         P00CM2_A375WFTaskComTrn = new string[] {""} ;
         P00CM2_n375WFTaskComTrn = new bool[] {false} ;
         P00CM2_A878WFTaskDlgHTMLApp = new string[] {""} ;
         P00CM2_n878WFTaskDlgHTMLApp = new bool[] {false} ;
         P00CM2_A372WFTaskHTMLApp = new string[] {""} ;
         P00CM2_n372WFTaskHTMLApp = new bool[] {false} ;
         P00CM2_A879WFTaskMsvApp = new string[] {""} ;
         P00CM2_n879WFTaskMsvApp = new bool[] {false} ;
         P00CM2_A380WFTaskPCApp = new string[] {""} ;
         P00CM2_n380WFTaskPCApp = new bool[] {false} ;
         P00CM2_A295WFTaskPreHTMLApp = new string[] {""} ;
         P00CM2_n295WFTaskPreHTMLApp = new bool[] {false} ;
         P00CM2_A241WFTaskCod = new short[1] ;
         P00CM2_A243WFPrcId = new int[1] ;
         A875WFTaskAHHTMLApp = "";
         A322WFTaskApp = "";
         A876WFTaskAssHTMLApp = "";
         A877WFTaskClbHTMLApp = "";
         A492WFTaskCmpApp = "";
         A296WFTaskCnsHTMLApp = "";
         A375WFTaskComTrn = "";
         A878WFTaskDlgHTMLApp = "";
         A372WFTaskHTMLApp = "";
         A879WFTaskMsvApp = "";
         A380WFTaskPCApp = "";
         A295WFTaskPreHTMLApp = "";
         AV8app = "";
         P00CM6_A332WFNetPrcId = new int[1] ;
         P00CM6_A333WFNetTaskCod = new short[1] ;
         P00CM6_A335WFNSPrcId = new int[1] ;
         P00CM6_A336WFNSTaskCod = new short[1] ;
         P00CM6_A334WFNSPty = new string[] {""} ;
         A334WFNSPty = "";
         P00CM5_A334WFNSPty = new string[] {""} ;
         P00CM5_A360WFNSCndPrg = new string[] {""} ;
         P00CM5_n360WFNSCndPrg = new bool[] {false} ;
         P00CM5_A332WFNetPrcId = new int[1] ;
         P00CM5_A333WFNetTaskCod = new short[1] ;
         P00CM5_A335WFNSPrcId = new int[1] ;
         P00CM5_A336WFNSTaskCod = new short[1] ;
         A360WFNSCndPrg = "";
         P00CM9_A332WFNetPrcId = new int[1] ;
         P00CM9_A333WFNetTaskCod = new short[1] ;
         P00CM9_A499WFNPPrcId = new int[1] ;
         P00CM9_A498WFNPTaskCod = new short[1] ;
         P00CM9_A575WFNPPty = new string[] {""} ;
         A575WFNPPty = "";
         P00CM8_A575WFNPPty = new string[] {""} ;
         P00CM8_A824WFNPCndPrg = new string[] {""} ;
         P00CM8_n824WFNPCndPrg = new bool[] {false} ;
         P00CM8_A332WFNetPrcId = new int[1] ;
         P00CM8_A333WFNetTaskCod = new short[1] ;
         P00CM8_A499WFNPPrcId = new int[1] ;
         P00CM8_A498WFNPTaskCod = new short[1] ;
         A824WFNPCndPrg = "";
         AV9split = new GxSimpleCollection<string>();
         // pr_gam is created with no cursor buffers, and executePrivate never calls it.
         pr_gam = new DataStoreProvider(context, new apwfxr1__gam(),
            new Object[][] {
            }
         );
         // The outer array index is the cursor number used by execute, getStatus and close. Each
         // inner array's order is the buf index that getResults writes. For example, for cursor 0,
         // buf[24] is P00CM2_A241WFTaskCod and is filled from column 13. The UPDATE cursors 2, 5
         // and 8 get empty arrays because they return no rows.
         pr_default = new DataStoreProvider(context, new apwfxr1__default(),
            new Object[][] {
                new Object[] {
               P00CM2_A875WFTaskAHHTMLApp, P00CM2_n875WFTaskAHHTMLApp, P00CM2_A322WFTaskApp, P00CM2_n322WFTaskApp, P00CM2_A876WFTaskAssHTMLApp, P00CM2_n876WFTaskAssHTMLApp, P00CM2_A877WFTaskClbHTMLApp, P00CM2_n877WFTaskClbHTMLApp, P00CM2_A492WFTaskCmpApp, P00CM2_n492WFTaskCmpApp,
               P00CM2_A296WFTaskCnsHTMLApp, P00CM2_n296WFTaskCnsHTMLApp, P00CM2_A375WFTaskComTrn, P00CM2_n375WFTaskComTrn, P00CM2_A878WFTaskDlgHTMLApp, P00CM2_n878WFTaskDlgHTMLApp, P00CM2_A372WFTaskHTMLApp, P00CM2_n372WFTaskHTMLApp, P00CM2_A879WFTaskMsvApp, P00CM2_n879WFTaskMsvApp,
               P00CM2_A380WFTaskPCApp, P00CM2_n380WFTaskPCApp, P00CM2_A295WFTaskPreHTMLApp, P00CM2_n295WFTaskPreHTMLApp, P00CM2_A241WFTaskCod, P00CM2_A243WFPrcId
               }
               , new Object[] {
               P00CM3_A243WFPrcId, P00CM3_A241WFTaskCod
               }
               , new Object[] {
               }
               , new Object[] {
               P00CM5_A334WFNSPty, P00CM5_A360WFNSCndPrg, P00CM5_n360WFNSCndPrg, P00CM5_A332WFNetPrcId, P00CM5_A333WFNetTaskCod, P00CM5_A335WFNSPrcId, P00CM5_A336WFNSTaskCod
               }
               , new Object[] {
               P00CM6_A332WFNetPrcId, P00CM6_A333WFNetTaskCod, P00CM6_A335WFNSPrcId, P00CM6_A336WFNSTaskCod, P00CM6_A334WFNSPty
               }
               , new Object[] {
               }
               , new Object[] {
               P00CM8_A575WFNPPty, P00CM8_A824WFNPCndPrg, P00CM8_n824WFNPCndPrg, P00CM8_A332WFNetPrcId, P00CM8_A333WFNetTaskCod, P00CM8_A499WFNPPrcId, P00CM8_A498WFNPTaskCod
               }
               , new Object[] {
               P00CM9_A332WFNetPrcId, P00CM9_A333WFNetTaskCod, P00CM9_A499WFNPPrcId, P00CM9_A498WFNPTaskCod, P00CM9_A575WFNPPty
               }
               , new Object[] {
               }
            }
         );
         // Starts the run with the context error code at zero.
         context.Gx_err = 0 ;
      }

      /// <summary>
      /// Cached configuration values shared by all instances and threads. Null means not read yet.
      /// </summary>
      private static string _GXflowDataStore=null ;
      private static string _GXflowDBSchema=null ;
      private static string _GXFlowDeclareRI=null ;
      /// <summary>
      /// The A-prefixed fields hold the current row's values between a fetch and the UPDATE that
      /// uses them.
      /// </summary>
      private short A241WFTaskCod ;
      private short A333WFNetTaskCod ;
      private short A336WFNSTaskCod ;
      private short A498WFNPTaskCod ;
      private int A243WFPrcId ;
      private int A332WFNetPrcId ;
      private int A335WFNSPrcId ;
      private int A499WFNPPrcId ;
      private string scmdbuf ;
      private string A875WFTaskAHHTMLApp ;
      private string A322WFTaskApp ;
      private string A876WFTaskAssHTMLApp ;
      private string A877WFTaskClbHTMLApp ;
      private string A492WFTaskCmpApp ;
      private string A296WFTaskCnsHTMLApp ;
      private string A375WFTaskComTrn ;
      private string A878WFTaskDlgHTMLApp ;
      private string A372WFTaskHTMLApp ;
      private string A879WFTaskMsvApp ;
      private string A380WFTaskPCApp ;
      private string A295WFTaskPreHTMLApp ;
      /// <summary>
      /// Working value passed into S111 and read back from it.
      /// </summary>
      private string AV8app ;
      private string A334WFNSPty ;
      private string A360WFNSCndPrg ;
      private string A575WFNPPty ;
      private string A824WFNPCndPrg ;
      /// <summary>
      /// Null indicators paired with the same-numbered A field; true means the database value is
      /// NULL. Each is sent just ahead of its value in the UPDATE parameters.
      /// </summary>
      private bool n875WFTaskAHHTMLApp ;
      private bool n322WFTaskApp ;
      private bool n876WFTaskAssHTMLApp ;
      private bool n877WFTaskClbHTMLApp ;
      private bool n492WFTaskCmpApp ;
      private bool n296WFTaskCnsHTMLApp ;
      private bool n375WFTaskComTrn ;
      private bool n878WFTaskDlgHTMLApp ;
      private bool n372WFTaskHTMLApp ;
      private bool n879WFTaskMsvApp ;
      private bool n380WFTaskPCApp ;
      private bool n295WFTaskPreHTMLApp ;
      /// <summary>
      /// Set by S111 and checked after every call to decide whether the run ends early.
      /// </summary>
      private bool returnInSub ;
      private bool n360WFNSCndPrg ;
      private bool n824WFNPCndPrg ;
      /// <summary>
      /// The GAM and workflow data stores looked up by name in the constructors.
      /// </summary>
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Runs all nine cursors defined in apwfxr1__default against the workflow store.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// The P00CMx_ arrays are single-element buffers for the current row of the cursor named in
      /// their prefix, overwritten on each fetch.
      /// </summary>
      private int[] P00CM3_A243WFPrcId ;
      private short[] P00CM3_A241WFTaskCod ;
      private string[] P00CM2_A875WFTaskAHHTMLApp ;
      private bool[] P00CM2_n875WFTaskAHHTMLApp ;
      private string[] P00CM2_A322WFTaskApp ;
      private bool[] P00CM2_n322WFTaskApp ;
      private string[] P00CM2_A876WFTaskAssHTMLApp ;
      private bool[] P00CM2_n876WFTaskAssHTMLApp ;
      private string[] P00CM2_A877WFTaskClbHTMLApp ;
      private bool[] P00CM2_n877WFTaskClbHTMLApp ;
      private string[] P00CM2_A492WFTaskCmpApp ;
      private bool[] P00CM2_n492WFTaskCmpApp ;
      private string[] P00CM2_A296WFTaskCnsHTMLApp ;
      private bool[] P00CM2_n296WFTaskCnsHTMLApp ;
      private string[] P00CM2_A375WFTaskComTrn ;
      private bool[] P00CM2_n375WFTaskComTrn ;
      private string[] P00CM2_A878WFTaskDlgHTMLApp ;
      private bool[] P00CM2_n878WFTaskDlgHTMLApp ;
      private string[] P00CM2_A372WFTaskHTMLApp ;
      private bool[] P00CM2_n372WFTaskHTMLApp ;
      private string[] P00CM2_A879WFTaskMsvApp ;
      private bool[] P00CM2_n879WFTaskMsvApp ;
      private string[] P00CM2_A380WFTaskPCApp ;
      private bool[] P00CM2_n380WFTaskPCApp ;
      private string[] P00CM2_A295WFTaskPreHTMLApp ;
      private bool[] P00CM2_n295WFTaskPreHTMLApp ;
      private short[] P00CM2_A241WFTaskCod ;
      private int[] P00CM2_A243WFPrcId ;
      private int[] P00CM6_A332WFNetPrcId ;
      private short[] P00CM6_A333WFNetTaskCod ;
      private int[] P00CM6_A335WFNSPrcId ;
      private short[] P00CM6_A336WFNSTaskCod ;
      private string[] P00CM6_A334WFNSPty ;
      private string[] P00CM5_A334WFNSPty ;
      private string[] P00CM5_A360WFNSCndPrg ;
      private bool[] P00CM5_n360WFNSCndPrg ;
      private int[] P00CM5_A332WFNetPrcId ;
      private short[] P00CM5_A333WFNetTaskCod ;
      private int[] P00CM5_A335WFNSPrcId ;
      private short[] P00CM5_A336WFNSTaskCod ;
      private int[] P00CM9_A332WFNetPrcId ;
      private short[] P00CM9_A333WFNetTaskCod ;
      private int[] P00CM9_A499WFNPPrcId ;
      private short[] P00CM9_A498WFNPTaskCod ;
      private string[] P00CM9_A575WFNPPty ;
      private string[] P00CM8_A575WFNPPty ;
      private string[] P00CM8_A824WFNPCndPrg ;
      private bool[] P00CM8_n824WFNPCndPrg ;
      private int[] P00CM8_A332WFNetPrcId ;
      private short[] P00CM8_A333WFNetTaskCod ;
      private int[] P00CM8_A499WFNPPrcId ;
      private short[] P00CM8_A498WFNPTaskCod ;
      private IDataStoreProvider pr_gam ;
      /// <summary>
      /// Pieces produced by the split in S111.
      /// </summary>
      private GxSimpleCollection<string> AV9split ;
   }

   /// <summary>
   /// Cursor definitions and result readers for pr_default, written in SQL Server syntax (bracketed
   /// names and WITH (UPDLOCK)).
   /// </summary>
   public class apwfxr1__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The array position is the cursor number. Positions 2, 5 and 8 are UPDATE statements
      /// without result sets, and the others read rows.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new ForEachCursor(def[4])
         ,new UpdateCursor(def[5])
         ,new ForEachCursor(def[6])
         ,new ForEachCursor(def[7])
         ,new UpdateCursor(def[8])
       };
    }

    /// <summary>
    /// Shared by all instances and built on the first call to cursorDefinitions.
    /// </summary>
    private static CursorDef[] def;

    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          // The empty parameter lists belong to the full-table scans P00CM3, P00CM6 and P00CM9.
          Object[] prmP00CM3;
          prmP00CM3 = new Object[] {
          };
          Object[] prmP00CM2;
          prmP00CM2 = new Object[] {
          new ParDef("@WFPrcId",GXType.Int32,9,0) ,
          new ParDef("@WFTaskCod",GXType.Int16,4,0)
          };
          // Each ParDef marked Nullable takes two caller values, the null flag and then the value.
          // That is why twelve nullable columns plus two keys take 26 arguments in executePrivate.
          Object[] prmP00CM12;
          prmP00CM12 = new Object[] {
          new ParDef("@WFTaskAHHTMLApp",GXType.VarChar,2048,0){Nullable=true} ,
          new ParDef("@WFTaskApp",GXType.VarChar,2048,0){Nullable=true} ,
          new ParDef("@WFTaskAssHTMLApp",GXType.VarChar,2048,0){Nullable=true} ,
          new ParDef("@WFTaskClbHTMLApp",GXType.VarChar,2048,0){Nullable=true} ,
          new ParDef("@WFTaskCmpApp",GXType.VarChar,2048,0){Nullable=true} ,
          new ParDef("@WFTaskCnsHTMLApp",GXType.VarChar,2048,0){Nullable=true} ,
          new ParDef("@WFTaskComTrn",GXType.VarChar,2048,0){Nullable=true} ,
          new ParDef("@WFTaskDlgHTMLApp",GXType.VarChar,2048,0){Nullable=true} ,
          new ParDef("@WFTaskHTMLApp",GXType.VarChar,2048,0){Nullable=true} ,
          new ParDef("@WFTaskMsvApp",GXType.VarChar,2048,0){Nullable=true} ,
          new ParDef("@WFTaskPCApp",GXType.VarChar,2048,0){Nullable=true} ,
          new ParDef("@WFTaskPreHTMLApp",GXType.VarChar,2048,0){Nullable=true} ,
          new ParDef("@WFPrcId",GXType.Int32,9,0) ,
          new ParDef("@WFTaskCod",GXType.Int16,4,0)
          };
          Object[] prmP00CM6;
          prmP00CM6 = new Object[] {
          };
          Object[] prmP00CM5;
          // The Pty key part is a one-character Char parameter, the same width that getResults
          // reads with getString(1, 1).
          prmP00CM5 = new Object[] {
          new ParDef("@WFNetPrcId",GXType.Int32,9,0) ,
          new ParDef("@WFNetTaskCod",GXType.Int16,4,0) ,
          new ParDef("@WFNSPty",GXType.Char,1,0) ,
          new ParDef("@WFNSPrcId",GXType.Int32,9,0) ,
          new ParDef("@WFNSTaskCod",GXType.Int16,4,0)
          };
          Object[] prmP00CM19;
          prmP00CM19 = new Object[] {
          new ParDef("@WFNSCndPrg",GXType.VarChar,2048,0){Nullable=true} ,
          new ParDef("@WFNetPrcId",GXType.Int32,9,0) ,
          new ParDef("@WFNetTaskCod",GXType.Int16,4,0) ,
          new ParDef("@WFNSPty",GXType.Char,1,0) ,
          new ParDef("@WFNSPrcId",GXType.Int32,9,0) ,
          new ParDef("@WFNSTaskCod",GXType.Int16,4,0)
          };
          Object[] prmP00CM9;
          prmP00CM9 = new Object[] {
          };
          Object[] prmP00CM8;
          prmP00CM8 = new Object[] {
          new ParDef("@WFNetPrcId",GXType.Int32,9,0) ,
          new ParDef("@WFNetTaskCod",GXType.Int16,4,0) ,
          new ParDef("@WFNPPty",GXType.Char,1,0) ,
          new ParDef("@WFNPPrcId",GXType.Int32,9,0) ,
          new ParDef("@WFNPTaskCod",GXType.Int16,4,0)
          };
          Object[] prmP00CM24;
          prmP00CM24 = new Object[] {
          new ParDef("@WFNPCndPrg",GXType.VarChar,2048,0){Nullable=true} ,
          new ParDef("@WFNetPrcId",GXType.Int32,9,0) ,
          new ParDef("@WFNetTaskCod",GXType.Int16,4,0) ,
          new ParDef("@WFNPPty",GXType.Char,1,0) ,
          new ParDef("@WFNPPrcId",GXType.Int32,9,0) ,
          new ParDef("@WFNPTaskCod",GXType.Int16,4,0)
          };
          // The order of def must match getCursors and the cursor numbers used in executePrivate.
          // P00CM3 fetches 100 rows per block while the others fetch 1. The UPDLOCK hints keep
          // read rows locked for update until commit.
          def= new CursorDef[] {
              new CursorDef("P00CM2", "SELECT [WFTaskAHHTMLApp], [WFTaskApp], [WFTaskAssHTMLApp], [WFTaskClbHTMLApp], [WFTaskCmpApp], [WFTaskCnsHTMLApp], [WFTaskComTrn], [WFTaskDlgHTMLApp], [WFTaskHTMLApp], [WFTaskMsvApp], [WFTaskPCApp], [WFTaskPreHTMLApp], [WFTaskCod], [WFPrcId] FROM [WFTask] WITH (UPDLOCK) WHERE [WFPrcId] = @WFPrcId AND [WFTaskCod] = @WFTaskCod ORDER BY [WFPrcId], [WFTaskCod] ",true, GxErrorMask.GX_NOMASK, false, this,prmP00CM2,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P00CM3", "SELECT [WFPrcId], [WFTaskCod] FROM [WFTask] ORDER BY [WFPrcId], [WFTaskCod] ",true, GxErrorMask.GX_NOMASK, false, this,prmP00CM3,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P00CM12", "UPDATE [WFTask] SET [WFTaskAHHTMLApp]=@WFTaskAHHTMLApp, [WFTaskApp]=@WFTaskApp, [WFTaskAssHTMLApp]=@WFTaskAssHTMLApp, [WFTaskClbHTMLApp]=@WFTaskClbHTMLApp, [WFTaskCmpApp]=@WFTaskCmpApp, [WFTaskCnsHTMLApp]=@WFTaskCnsHTMLApp, [WFTaskComTrn]=@WFTaskComTrn, [WFTaskDlgHTMLApp]=@WFTaskDlgHTMLApp, [WFTaskHTMLApp]=@WFTaskHTMLApp, [WFTaskMsvApp]=@WFTaskMsvApp, [WFTaskPCApp]=@WFTaskPCApp, [WFTaskPreHTMLApp]=@WFTaskPreHTMLApp  WHERE [WFPrcId] = @WFPrcId AND [WFTaskCod] = @WFTaskCod", GxErrorMask.GX_NOMASK,prmP00CM12)
             ,new CursorDef("P00CM5", "SELECT [WFNSPty], [WFNSCndPrg], [WFNetPrcId], [WFNetTaskCod], [WFNSPrcId], [WFNSTaskCod] FROM [WFNet1] WITH (UPDLOCK) WHERE [WFNetPrcId] = @WFNetPrcId AND [WFNetTaskCod] = @WFNetTaskCod AND [WFNSPty] = @WFNSPty AND [WFNSPrcId] = @WFNSPrcId AND [WFNSTaskCod] = @WFNSTaskCod ORDER BY [WFNetPrcId], [WFNetTaskCod], [WFNSPty], [WFNSPrcId], [WFNSTaskCod] ",true, GxErrorMask.GX_NOMASK, false, this,prmP00CM5,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P00CM6", "SELECT [WFNetPrcId], [WFNetTaskCod], [WFNSPrcId], [WFNSTaskCod], [WFNSPty] FROM [WFNet1] WITH (UPDLOCK) ORDER BY [WFNetPrcId], [WFNetTaskCod], [WFNSPty], [WFNSPrcId], [WFNSTaskCod] ",true, GxErrorMask.GX_NOMASK, false, this,prmP00CM6,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P00CM19", "UPDATE [WFNet1] SET [WFNSCndPrg]=@WFNSCndPrg  WHERE [WFNetPrcId] = @WFNetPrcId AND [WFNetTaskCod] = @WFNetTaskCod AND [WFNSPty] = @WFNSPty AND [WFNSPrcId] = @WFNSPrcId AND [WFNSTaskCod] = @WFNSTaskCod", GxErrorMask.GX_NOMASK,prmP00CM19)
             ,new CursorDef("P00CM8", "SELECT [WFNPPty], [WFNPCndPrg], [WFNetPrcId], [WFNetTaskCod], [WFNPPrcId], [WFNPTaskCod] FROM [WFNet2] WITH (UPDLOCK) WHERE [WFNetPrcId] = @WFNetPrcId AND [WFNetTaskCod] = @WFNetTaskCod AND [WFNPPty] = @WFNPPty AND [WFNPPrcId] = @WFNPPrcId AND [WFNPTaskCod] = @WFNPTaskCod ORDER BY [WFNetPrcId], [WFNetTaskCod], [WFNPPty], [WFNPPrcId], [WFNPTaskCod] ",true, GxErrorMask.GX_NOMASK, false, this,prmP00CM8,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P00CM9", "SELECT [WFNetPrcId], [WFNetTaskCod], [WFNPPrcId], [WFNPTaskCod], [WFNPPty] FROM [WFNet2] WITH (UPDLOCK) ORDER BY [WFNetPrcId], [WFNetTaskCod], [WFNPPty], [WFNPPrcId], [WFNPTaskCod] ",true, GxErrorMask.GX_NOMASK, false, this,prmP00CM9,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P00CM24", "UPDATE [WFNet2] SET [WFNPCndPrg]=@WFNPCndPrg  WHERE [WFNetPrcId] = @WFNetPrcId AND [WFNetTaskCod] = @WFNetTaskCod AND [WFNPPty] = @WFNPPty AND [WFNPPrcId] = @WFNPPrcId AND [WFNPTaskCod] = @WFNPTaskCod", GxErrorMask.GX_NOMASK,prmP00CM24)
          };
       }
    }

    /// <summary>
    /// Copies the current result row into buf by cursor number. Column numbers start at 1, and buf
    /// positions follow the arrays wired in initialize. The update cursors have no case because
    /// they return nothing.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Cursor 0 returns twelve varchar columns, each followed by its null flag, so column
             // k goes to buf[2k-2] and its flag to buf[2k-1]. For example, column 7 (WFTaskComTrn)
             // fills buf[12] and buf[13]. The two key columns fill buf[24] and buf[25].
             case 0 :
                ((string[]) buf[0])[0] = rslt.getVarchar(1);
                ((bool[]) buf[1])[0] = rslt.wasNull(1);
                ((string[]) buf[2])[0] = rslt.getVarchar(2);
                ((bool[]) buf[3])[0] = rslt.wasNull(2);
                ((string[]) buf[4])[0] = rslt.getVarchar(3);
                ((bool[]) buf[5])[0] = rslt.wasNull(3);
                ((string[]) buf[6])[0] = rslt.getVarchar(4);
                ((bool[]) buf[7])[0] = rslt.wasNull(4);
                ((string[]) buf[8])[0] = rslt.getVarchar(5);
                ((bool[]) buf[9])[0] = rslt.wasNull(5);
                ((string[]) buf[10])[0] = rslt.getVarchar(6);
                ((bool[]) buf[11])[0] = rslt.wasNull(6);
                ((string[]) buf[12])[0] = rslt.getVarchar(7);
                ((bool[]) buf[13])[0] = rslt.wasNull(7);
                ((string[]) buf[14])[0] = rslt.getVarchar(8);
                ((bool[]) buf[15])[0] = rslt.wasNull(8);
                ((string[]) buf[16])[0] = rslt.getVarchar(9);
                ((bool[]) buf[17])[0] = rslt.wasNull(9);
                ((string[]) buf[18])[0] = rslt.getVarchar(10);
                ((bool[]) buf[19])[0] = rslt.wasNull(10);
                ((string[]) buf[20])[0] = rslt.getVarchar(11);
                ((bool[]) buf[21])[0] = rslt.wasNull(11);
                ((string[]) buf[22])[0] = rslt.getVarchar(12);
                ((bool[]) buf[23])[0] = rslt.wasNull(12);
                ((short[]) buf[24])[0] = rslt.getShort(13);
                ((int[]) buf[25])[0] = rslt.getInt(14);
                return;
             // Cursor 1 returns only the WFTask key pair, process id then task code.
             case 1 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                return;
             // Cursor 3 reads the one-character WFNSPty, then WFNSCndPrg with its null flag, then
             // the four numeric key parts.
             case 3 :
                ((string[]) buf[0])[0] = rslt.getString(1, 1);
                ((string[]) buf[1])[0] = rslt.getVarchar(2);
                ((bool[]) buf[2])[0] = rslt.wasNull(2);
                ((int[]) buf[3])[0] = rslt.getInt(3);
                ((short[]) buf[4])[0] = rslt.getShort(4);
                ((int[]) buf[5])[0] = rslt.getInt(5);
                ((short[]) buf[6])[0] = rslt.getShort(6);
                return;
             // Cursor 4 returns the four numeric key parts first and WFNSPty last, matching its
             // SELECT list.
             case 4 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((int[]) buf[2])[0] = rslt.getInt(3);
                ((short[]) buf[3])[0] = rslt.getShort(4);
                ((string[]) buf[4])[0] = rslt.getString(5, 1);
                return;
             // Cursor 6 has the same layout as cursor 3, but for WFNet2 and WFNPCndPrg.
             case 6 :
                ((string[]) buf[0])[0] = rslt.getString(1, 1);
                ((string[]) buf[1])[0] = rslt.getVarchar(2);
                ((bool[]) buf[2])[0] = rslt.wasNull(2);
                ((int[]) buf[3])[0] = rslt.getInt(3);
                ((short[]) buf[4])[0] = rslt.getShort(4);
                ((int[]) buf[5])[0] = rslt.getInt(5);
                ((short[]) buf[6])[0] = rslt.getShort(6);
                return;
             // Cursor 7 has the same layout as cursor 4, for the WFNet2 keys.
             case 7 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((int[]) buf[2])[0] = rslt.getInt(3);
                ((short[]) buf[3])[0] = rslt.getShort(4);
                ((string[]) buf[4])[0] = rslt.getString(5, 1);
                return;
       }
    }

 }

 /// <summary>
 /// Helper for the GAM store that defines no cursors, so getCursors returns an empty array.
 /// </summary>
 public class apwfxr1__gam : DataStoreHelperBase, IDataStoreHelper
 {
    public ICursor[] getCursors( )
    {
       cursorDefinitions();
       return new Cursor[] {
     };
  }

  private static CursorDef[] def;

  /// <summary>
  /// Nothing to build, since this store has no cursors.
  /// </summary>
  private void cursorDefinitions( )
  {
  }

}

}
