/*
 * Decides whether a workflow task instance must keep waiting. The answer goes into the Wait
 * argument: "Y" unless every check on related tasks passes, and "N" only when they all pass.
 * executePrivate runs the checks through eight numbered cursors whose SQL, parameters and column
 * readers live in pwfwaitfortasks__default. initialize binds one-element buffer arrays to those
 * cursor numbers, so each fetched row lands in the P00EO* arrays before being copied into the A*
 * fields. Phase one compares work-item counts from pwfnumwitems, phase two inspects the latest
 * items of related tasks and their WFCndNext links, and any failed check calls cleanup and returns
 * at once.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data.NTier.ADO;
namespace GXflow.Programs {
   /// <summary>
   /// All working state lives in instance fields, so one instance serves one run at a time;
   /// executeSubmit therefore runs the checks on a fresh instance.
   /// </summary>
   public class pwfwaitfortasks : GXProcedure
   {
      /// <summary>
      /// Data store name read once from the GXflowDataStore configuration key and cached in a
      /// static field shared by all instances, falling back to "Default" when the key is absent;
      /// both constructors use it to pick dsDefault.
      /// </summary>
      string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore ) )  _GXflowDataStore = "Default" ;
            }
            return _GXflowDataStore ;
         }
      }
      /// <summary>
      /// Schema name from the GXflowDBSchema key, empty when the key is absent; cached statically
      /// like the data store name.
      /// </summary>
      string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema ) )  _GXflowDBSchema = "" ;
            }
            return _GXflowDBSchema ;
         }
      }
      /// <summary>
      /// Same lazy static caching for the GXflowDeclareRI key, defaulting to an empty string.
      /// </summary>
      string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI ) )  _GXFlowDeclareRI = "" ;
            }
            return _GXFlowDeclareRI ;
         }
      }
      string GXflowDBSchemaPrefix
      {
         get {
            // Builds the prefix for schema-qualified names: schema "wf" yields "wf.", an empty
            // schema yields an empty prefix.
            if (GXflowDBSchema != string.Empty)
               return GXflowDBSchema + "." ;
            else
               return string.Empty ;
         }
      }
      /// <summary>
      /// Stand-alone entry: builds its own context and loads the configured data stores, and marks
      /// itself main so cleanup closes the connections it opened.
      /// </summary>
      public pwfwaitfortasks( )
      {
         context = new GxContext();
         // Loads the data stores into the new context ahead of the lookups by name below.
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default") ;
      }

      /// <summary>
      /// Nested entry: shares the caller's context, so IsMain stays false and cleanup leaves the
      /// caller's connections open.
      /// </summary>
      public pwfwaitfortasks( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore( "GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous call: copies the ref arguments into fields, runs the checks, then writes the
      /// fields back; only the Wait value is changed by executePrivate, the other four come back as
      /// passed.
      /// </summary>
      public void execute( ref short aP0_preTask ,
                           ref int aP1_WFPrcId ,
                           ref short aP2_WFTaskCod ,
                           ref long aP3_WFInsPrcId ,
                           ref string aP4_Wait )
      {
         this.AV19preTask = aP0_preTask;
         this.AV11WFPrcId = aP1_WFPrcId;
         this.AV8WFTaskCod = aP2_WFTaskCod;
         this.AV9WFInsPrcId = aP3_WFInsPrcId;
         this.AV10Wait = aP4_Wait;
         // initialize has to come first because it creates pr_default and the buffer arrays that
         // executePrivate reads.
         initialize();
         executePrivate();
         aP0_preTask=this.AV19preTask;
         aP1_WFPrcId=this.AV11WFPrcId;
         aP2_WFTaskCod=this.AV8WFTaskCod;
         aP3_WFInsPrcId=this.AV9WFInsPrcId;
         aP4_Wait=this.AV10Wait;
      }

      /// <summary>
      /// Function form that returns the Wait result; the Wait ref slot is the private aP4_Wait
      /// field, whose incoming value does not matter since executePrivate starts by setting "Y".
      /// </summary>
      public string executeUdp( ref short aP0_preTask ,
                                ref int aP1_WFPrcId ,
                                ref short aP2_WFTaskCod ,
                                ref long aP3_WFInsPrcId )
      {
         execute(ref aP0_preTask, ref aP1_WFPrcId, ref aP2_WFTaskCod, ref aP3_WFInsPrcId, ref aP4_Wait);
         return AV10Wait ;
      }

      public void executeSubmit( ref short aP0_preTask ,
                                 ref int aP1_WFPrcId ,
                                 ref short aP2_WFTaskCod ,
                                 ref long aP3_WFInsPrcId ,
                                 ref string aP4_Wait )
      {
         // The queued work gets its own instance with its own context, configured from this one
         // through SetSubmitInitialConfig.
         pwfwaitfortasks objpwfwaitfortasks;
         objpwfwaitfortasks = new pwfwaitfortasks();
         objpwfwaitfortasks.AV19preTask = aP0_preTask;
         objpwfwaitfortasks.AV11WFPrcId = aP1_WFPrcId;
         objpwfwaitfortasks.AV8WFTaskCod = aP2_WFTaskCod;
         objpwfwaitfortasks.AV9WFInsPrcId = aP3_WFInsPrcId;
         objpwfwaitfortasks.AV10Wait = aP4_Wait;
         objpwfwaitfortasks.context.SetSubmitInitialConfig(context);
         objpwfwaitfortasks.initialize();
         // The new instance travels as the work-item state; executePrivateCatch casts it back and
         // runs it on a pool thread.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpwfwaitfortasks);
         // These values come from this instance's fields, not from the queued instance, so the
         // caller does not receive the background result.
         aP0_preTask=this.AV19preTask;
         aP1_WFPrcId=this.AV11WFPrcId;
         aP2_WFTaskCod=this.AV8WFTaskCod;
         aP3_WFInsPrcId=this.AV9WFInsPrcId;
         aP4_Wait=this.AV10Wait;
      }

      /// <summary>
      /// Thread-pool entry: writes any exception from the run to the event log under a fixed source
      /// label and then rethrows it.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pwfwaitfortasks)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus X Evolution 3 U15 - Tr", e);
            throw e;
         }
      }

      /// <summary>
      /// Wait starts as "Y" and becomes "N" only at the very end, so every early return leaves "Y".
      /// Phase one (cursor 0) takes the first condition row for the given process and task. Phase
      /// two (cursor 3) walks the network rows whose WFNetPrcId is the process and whose
      /// WFNPTaskCod is the task.
      /// </summary>
      void executePrivate( )
      {
         AV10Wait = "Y";
         // AV16flag serves two roles: in phase one it marks that a reference count was recorded,
         // in phase two it marks that a WFCndNext row was found in the current item group.
         AV16flag = 0;
         /* Using cursor P00EO2 */
         pr_default.execute(0, new Object[] {AV11WFPrcId, AV8WFTaskCod});
         // Status 101 signals no more rows; the body runs at most once because of the break at its
         // end.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // Copy the row out of the buffers before any nested cursor runs, since the buffers are
            // overwritten on each fetch.
            A241WFTaskCod = P00EO2_A241WFTaskCod[0] ;
            A243WFPrcId = P00EO2_A243WFPrcId[0] ;
            A577WFTaskWait = P00EO2_A577WFTaskWait[0] ;
            n577WFTaskWait = P00EO2_n577WFTaskWait[0] ;
            // A "Y" setting requires every related network row to report the same nonzero
            // work-item count; the other setting, which the cursor filter limits to "N", only
            // requires nonzero counts.
            if ( StringUtil.StrCmp(A577WFTaskWait, "Y") == 0 )
            {
               /* Using cursor P00EO3 */
               pr_default.execute(1, new Object[] {A243WFPrcId, A241WFTaskCod});
               while ( (pr_default.getStatus(1) != 101) )
               {
                  A332WFNetPrcId = P00EO3_A332WFNetPrcId[0] ;
                  A333WFNetTaskCod = P00EO3_A333WFNetTaskCod[0] ;
                  A498WFNPTaskCod = P00EO3_A498WFNPTaskCod[0] ;
                  A575WFNPPty = P00EO3_A575WFNPPty[0] ;
                  A499WFNPPrcId = P00EO3_A499WFNPPrcId[0] ;
                  GXt_int1 = AV15numWItems;
                  // pwfnumwitems returns, through GXt_int1, the work-item count for this process
                  // instance and the row's WFNPTaskCod.
                  new pwfnumwitems(context ).execute(  AV9WFInsPrcId,  A498WFNPTaskCod, out  GXt_int1) ;
                  AV15numWItems = GXt_int1;
                  // A zero count stops the run at once with Wait still "Y"; the inner cursor is
                  // closed first.
                  if ( AV15numWItems == 0 )
                  {
                     pr_default.close(1);
                     cleanup();
                     if (true) return;
                  }
                  // The first row's count becomes the reference: counts 3, 3, 3 pass, while 3 then
                  // 2 returns on the second row.
                  if ( AV16flag == 0 )
                  {
                     AV16flag = 1;
                     AV17oldNum = AV15numWItems;
                  }
                  else if ( AV17oldNum != AV15numWItems )
                  {
                     pr_default.close(1);
                     cleanup();
                     if (true) return;
                  }
                  pr_default.readNext(1);
               }
               pr_default.close(1);
            }
            else
            {
               /* Using cursor P00EO4 */
               pr_default.execute(2, new Object[] {A243WFPrcId, A241WFTaskCod});
               // Same network query as cursor 1, but here only a zero count stops the run;
               // differing counts are accepted.
               while ( (pr_default.getStatus(2) != 101) )
               {
                  A332WFNetPrcId = P00EO4_A332WFNetPrcId[0] ;
                  A333WFNetTaskCod = P00EO4_A333WFNetTaskCod[0] ;
                  A498WFNPTaskCod = P00EO4_A498WFNPTaskCod[0] ;
                  A575WFNPPty = P00EO4_A575WFNPPty[0] ;
                  A499WFNPPrcId = P00EO4_A499WFNPPrcId[0] ;
                  GXt_int1 = AV15numWItems;
                  new pwfnumwitems(context ).execute(  AV9WFInsPrcId,  A498WFNPTaskCod, out  GXt_int1) ;
                  AV15numWItems = GXt_int1;
                  if ( AV15numWItems == 0 )
                  {
                     pr_default.close(2);
                     cleanup();
                     if (true) return;
                  }
                  pr_default.readNext(2);
               }
               pr_default.close(2);
            }
            /* Exiting from a For First loop. */
            if (true) break;
         }
         // Reached when phase one passed or found no condition row; in both cases phase two runs.
         pr_default.close(0);
         /* Using cursor P00EO5 */
         pr_default.execute(3, new Object[] {AV11WFPrcId, AV8WFTaskCod});
         // Each network row gives a task in WFNPTaskCod, a code in WFNPPty and a WFNPTaskDim that
         // selects the check: 1 looks at a single latest item, 0 at a whole latest item group.
         while ( (pr_default.getStatus(3) != 101) )
         {
            A575WFNPPty = P00EO5_A575WFNPPty[0] ;
            A333WFNetTaskCod = P00EO5_A333WFNetTaskCod[0] ;
            A332WFNetPrcId = P00EO5_A332WFNetPrcId[0] ;
            A499WFNPPrcId = P00EO5_A499WFNPPrcId[0] ;
            A498WFNPTaskCod = P00EO5_A498WFNPTaskCod[0] ;
            A576WFNPTaskDim = P00EO5_A576WFNPTaskDim[0] ;
            n576WFNPTaskDim = P00EO5_n576WFNPTaskDim[0] ;
            A576WFNPTaskDim = P00EO5_A576WFNPTaskDim[0] ;
            n576WFNPTaskDim = P00EO5_n576WFNPTaskDim[0] ;
            // Copied into a variable because cursors 4 and 6 take it as a parameter.
            AV21WFNPTaskCod = A498WFNPTaskCod;
            if ( A576WFNPTaskDim == 1 )
            {
               /* Using cursor P00EO6 */
               pr_default.execute(4, new Object[] {AV9WFInsPrcId, AV21WFNPTaskCod});
               // Only the first row is examined; the cursor's descending order on WFItemMIGrpId
               // and WFItemId makes it the item with the highest group and item ids.
               while ( (pr_default.getStatus(4) != 101) )
               {
                  A242WFInsPrcId = P00EO6_A242WFInsPrcId[0] ;
                  A241WFTaskCod = P00EO6_A241WFTaskCod[0] ;
                  A81WFItemId = P00EO6_A81WFItemId[0] ;
                  A251WFStsCod = P00EO6_A251WFStsCod[0] ;
                  A258WFItemStsAct = P00EO6_A258WFItemStsAct[0] ;
                  // An item passes when WFItemStsAct is not 1, its status is not "K", status "E"
                  // appears only with code "D", and status "C" never appears with code "D". For
                  // example, status "E" with code "C" fails and leaves "Y".
                  if ( ! ( ( A258WFItemStsAct != 1 ) && ( StringUtil.StrCmp(A251WFStsCod, "K") != 0 ) && ( ( StringUtil.StrCmp(A251WFStsCod, "E") != 0 ) || ( StringUtil.StrCmp(A575WFNPPty, "D") == 0 ) ) && ( ( StringUtil.StrCmp(A251WFStsCod, "C") != 0 ) || ( StringUtil.StrCmp(A575WFNPPty, "D") != 0 ) ) ) )
                  {
                     pr_default.close(4);
                     cleanup();
                     if (true) return;
                  }
                  // With code "C" the item must also have a WFCndNext row for the task being
                  // checked (AV8WFTaskCod); AV29GXLvl89 records whether one exists.
                  if ( StringUtil.StrCmp(A575WFNPPty, "C") == 0 )
                  {
                     AV29GXLvl89 = 0;
                     /* Using cursor P00EO7 */
                     pr_default.execute(5, new Object[] {A81WFItemId, AV8WFTaskCod});
                     // Only existence matters, so the loop stops at the first row.
                     while ( (pr_default.getStatus(5) != 101) )
                     {
                        A339WFCndNetItemId = P00EO7_A339WFCndNetItemId[0] ;
                        A340WFCndNSTaskCod = P00EO7_A340WFCndNSTaskCod[0] ;
                        AV29GXLvl89 = 1;
                        /* Exiting from a For First loop. */
                        if (true) break;
                     }
                     pr_default.close(5);
                     // No WFCndNext row for the item, so Wait stays "Y".
                     if ( AV29GXLvl89 == 0 )
                     {
                        pr_default.close(4);
                        cleanup();
                        if (true) return;
                     }
                  }
                  /* Exiting from a For First loop. */
                  if (true) break;
               }
               pr_default.close(4);
            }
            else
            {
               /* Using cursor P00EO8 */
               pr_default.execute(6, new Object[] {AV9WFInsPrcId, AV21WFNPTaskCod});
               // Only the first item group is examined: the one with the highest WFItemMIGrpId,
               // given the descending order.
               while ( (pr_default.getStatus(6) != 101) )
               {
                  BRKEO8 = false ;
                  A242WFInsPrcId = P00EO8_A242WFInsPrcId[0] ;
                  A241WFTaskCod = P00EO8_A241WFTaskCod[0] ;
                  A81WFItemId = P00EO8_A81WFItemId[0] ;
                  A356WFItemMIGrpId = P00EO8_A356WFItemMIGrpId[0] ;
                  n356WFItemMIGrpId = P00EO8_n356WFItemMIGrpId[0] ;
                  A251WFStsCod = P00EO8_A251WFStsCod[0] ;
                  A258WFItemStsAct = P00EO8_A258WFItemStsAct[0] ;
                  // Reset per group so a WFCndNext match in one group cannot satisfy another.
                  AV16flag = 0;
                  // Consumes consecutive rows with the same instance, task and group, applying the
                  // status rule to every item in the group; it exits when the group id changes or
                  // rows run out.
                  while ( (pr_default.getStatus(6) != 101) && ( P00EO8_A242WFInsPrcId[0] == A242WFInsPrcId ) && ( P00EO8_A241WFTaskCod[0] == A241WFTaskCod ) && ( P00EO8_A356WFItemMIGrpId[0] == A356WFItemMIGrpId ) )
                  {
                     BRKEO8 = false;
                     A81WFItemId = P00EO8_A81WFItemId[0];
                     A251WFStsCod = P00EO8_A251WFStsCod[0];
                     A258WFItemStsAct = P00EO8_A258WFItemStsAct[0];
                     if ( ! ( ( A258WFItemStsAct != 1 ) && ( StringUtil.StrCmp(A251WFStsCod, "K") != 0 ) && ( ( StringUtil.StrCmp(A251WFStsCod, "E") != 0 ) || ( StringUtil.StrCmp(A575WFNPPty, "D") == 0 ) ) && ( ( StringUtil.StrCmp(A251WFStsCod, "C") != 0 ) || ( StringUtil.StrCmp(A575WFNPPty, "D") != 0 ) ) ) )
                     {
                        pr_default.close(6);
                        cleanup();
                        if (true) return;
                     }
                     // For code "C", WFCndNext is queried only until one item in the group has a
                     // matching row; after that the flag stays 1 for the rest of the group.
                     if ( ( StringUtil.StrCmp(A575WFNPPty, "C") == 0 ) && ( AV16flag == 0 ) )
                     {
                        /* Using cursor P00EO9 */
                        pr_default.execute(7, new Object[] {A81WFItemId, AV8WFTaskCod});
                        while ( (pr_default.getStatus(7) != 101) )
                        {
                           A339WFCndNetItemId = P00EO9_A339WFCndNetItemId[0] ;
                           A340WFCndNSTaskCod = P00EO9_A340WFCndNSTaskCod[0] ;
                           AV16flag = 1;
                           /* Exiting from a For First loop. */
                           if (true) break;
                        }
                        pr_default.close(7);
                     }
                     BRKEO8 = true;
                     pr_default.readNext(6);
                  }
                  // With code "C", at least one item in the group needs a WFCndNext row. A group
                  // of items 7 and 8 where only 8 is linked passes; a group with neither leaves
                  // "Y".
                  if ( ( StringUtil.StrCmp(A575WFNPPty, "C") == 0 ) && ( AV16flag == 0 ) )
                  {
                     pr_default.close(6);
                     cleanup();
                     if (true) return;
                  }
                  /* Exiting from a For First loop. */
                  if (true) break;
               }
               pr_default.close(6);
            }
            // Next network row; every row must pass for the run to reach the end.
            pr_default.readNext(3);
         }
         pr_default.close(3);
         // Only place Wait becomes "N", reached when every check passed, including when cursor 3
         // returned no rows.
         AV10Wait = "N";
         cleanup();
      }

      /// <summary>
      /// Runs on every exit from executePrivate, early returns included; it closes connections only
      /// for stand-alone instances and then calls exitApplication.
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
      /// Allocates the one-element fetch buffers, then creates pr_default with one buffer group per
      /// cursor. Group order must match the cursor numbers used in executePrivate and the cases in
      /// getResults.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "" ;
         P00EO2_A241WFTaskCod = new short[1] ;
         P00EO2_A243WFPrcId = new int[1] ;
         P00EO2_A577WFTaskWait = new string[] {""} ;
         P00EO2_n577WFTaskWait = new bool[] {false} ;
         A577WFTaskWait = "" ;
         P00EO3_A332WFNetPrcId = new int[1] ;
         P00EO3_A333WFNetTaskCod = new short[1] ;
         P00EO3_A498WFNPTaskCod = new short[1] ;
         P00EO3_A575WFNPPty = new string[] {""} ;
         P00EO3_A499WFNPPrcId = new int[1] ;
         A575WFNPPty = "" ;
         P00EO4_A332WFNetPrcId = new int[1] ;
         P00EO4_A333WFNetTaskCod = new short[1] ;
         P00EO4_A498WFNPTaskCod = new short[1] ;
         P00EO4_A575WFNPPty = new string[] {""} ;
         P00EO4_A499WFNPPrcId = new int[1] ;
         P00EO5_A575WFNPPty = new string[] {""} ;
         P00EO5_A333WFNetTaskCod = new short[1] ;
         P00EO5_A332WFNetPrcId = new int[1] ;
         P00EO5_A499WFNPPrcId = new int[1] ;
         P00EO5_A498WFNPTaskCod = new short[1] ;
         P00EO5_A576WFNPTaskDim = new short[1] ;
         P00EO5_n576WFNPTaskDim = new bool[] {false} ;
         P00EO6_A242WFInsPrcId = new long[1] ;
         P00EO6_A241WFTaskCod = new short[1] ;
         P00EO6_A81WFItemId = new long[1] ;
         P00EO6_A251WFStsCod = new string[] {""} ;
         P00EO6_A258WFItemStsAct = new short[1] ;
         A251WFStsCod = "" ;
         P00EO7_A339WFCndNetItemId = new long[1] ;
         P00EO7_A340WFCndNSTaskCod = new short[1] ;
         P00EO8_A242WFInsPrcId = new long[1] ;
         P00EO8_A241WFTaskCod = new short[1] ;
         P00EO8_A81WFItemId = new long[1] ;
         P00EO8_A356WFItemMIGrpId = new long[1] ;
         P00EO8_n356WFItemMIGrpId = new bool[] {false} ;
         P00EO8_A251WFStsCod = new string[] {""} ;
         P00EO8_A258WFItemStsAct = new short[1] ;
         P00EO9_A339WFCndNetItemId = new long[1] ;
         P00EO9_A340WFCndNSTaskCod = new short[1] ;
         // Position k in this array is the buffer group for cursor k; the helper object supplies
         // the matching SQL.
         pr_default = new DataStoreProvider(context, new pwfwaitfortasks__default(),
            new Object[][] {
                new Object[] {
               P00EO2_A241WFTaskCod, P00EO2_A243WFPrcId, P00EO2_A577WFTaskWait, P00EO2_n577WFTaskWait
               }
               , new Object[] {
               P00EO3_A332WFNetPrcId, P00EO3_A333WFNetTaskCod, P00EO3_A498WFNPTaskCod, P00EO3_A575WFNPPty, P00EO3_A499WFNPPrcId
               }
               , new Object[] {
               P00EO4_A332WFNetPrcId, P00EO4_A333WFNetTaskCod, P00EO4_A498WFNPTaskCod, P00EO4_A575WFNPPty, P00EO4_A499WFNPPrcId
               }
               , new Object[] {
               P00EO5_A575WFNPPty, P00EO5_A333WFNetTaskCod, P00EO5_A332WFNetPrcId, P00EO5_A499WFNPPrcId, P00EO5_A498WFNPTaskCod, P00EO5_A576WFNPTaskDim, P00EO5_n576WFNPTaskDim
               }
               , new Object[] {
               P00EO6_A242WFInsPrcId, P00EO6_A241WFTaskCod, P00EO6_A81WFItemId, P00EO6_A251WFStsCod, P00EO6_A258WFItemStsAct
               }
               , new Object[] {
               P00EO7_A339WFCndNetItemId, P00EO7_A340WFCndNSTaskCod
               }
               , new Object[] {
               P00EO8_A242WFInsPrcId, P00EO8_A241WFTaskCod, P00EO8_A81WFItemId, P00EO8_A356WFItemMIGrpId, P00EO8_n356WFItemMIGrpId, P00EO8_A251WFStsCod, P00EO8_A258WFItemStsAct
               }
               , new Object[] {
               P00EO9_A339WFCndNetItemId, P00EO9_A340WFCndNSTaskCod
               }
            }
         );
         // Clears any error code left on the context before the run.
         context.Gx_err = 0;
      }

      private short AV19preTask ;
      private short AV8WFTaskCod ;
      private short AV16flag ;
      private short A241WFTaskCod ;
      private short A333WFNetTaskCod ;
      private short A498WFNPTaskCod ;
      private short AV15numWItems ;
      /// <summary>
      /// Phase-one reference count from the first network row, compared with each later row's
      /// count.
      /// </summary>
      private short AV17oldNum ;
      /// <summary>
      /// Temporary that receives the out argument of pwfnumwitems.
      /// </summary>
      private short GXt_int1 ;
      private short A576WFNPTaskDim ;
      private short AV21WFNPTaskCod ;
      private short A258WFItemStsAct ;
      /// <summary>
      /// Set to 1 when cursor 5 finds a WFCndNext row for the current item, otherwise 0.
      /// </summary>
      private short AV29GXLvl89 ;
      private short A340WFCndNSTaskCod ;
      private int AV11WFPrcId ;
      private int A243WFPrcId ;
      private int A332WFNetPrcId ;
      private int A499WFNPPrcId ;
      private long AV9WFInsPrcId ;
      private long A242WFInsPrcId ;
      private long A81WFItemId ;
      private long A339WFCndNetItemId ;
      private long A356WFItemMIGrpId ;
      private string AV10Wait ;
      private string scmdbuf ;
      private string A577WFTaskWait ;
      private string A575WFNPPty ;
      private string A251WFStsCod ;
      private bool n577WFTaskWait ;
      private bool n576WFNPTaskDim ;
      private bool BRKEO8 ;
      private bool n356WFItemMIGrpId ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Static caches, shared by every instance and thread, filled on first read of the matching
      /// property.
      /// </summary>
      private static string _GXflowDataStore = null ;
      private static string _GXflowDBSchema = null ;
      private static string _GXFlowDeclareRI = null ;
      private short aP0_preTask ;
      private int aP1_WFPrcId ;
      private short aP2_WFTaskCod ;
      private long aP3_WFInsPrcId ;
      /// <summary>
      /// Backs the Wait slot that executeUdp passes to execute.
      /// </summary>
      private string aP4_Wait ;
      /// <summary>
      /// Provider that runs cursors 0 to 7 and fills the buffer arrays on each fetch.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Each P00EOn array holds one column of the current row for its cursor; element 0 is
      /// overwritten on every fetch.
      /// </summary>
      private short[] P00EO2_A241WFTaskCod ;
      private int[] P00EO2_A243WFPrcId ;
      private string[] P00EO2_A577WFTaskWait ;
      private bool[] P00EO2_n577WFTaskWait ;
      private int[] P00EO3_A332WFNetPrcId ;
      private short[] P00EO3_A333WFNetTaskCod ;
      private short[] P00EO3_A498WFNPTaskCod ;
      private string[] P00EO3_A575WFNPPty ;
      private int[] P00EO3_A499WFNPPrcId ;
      private int[] P00EO4_A332WFNetPrcId ;
      private short[] P00EO4_A333WFNetTaskCod ;
      private short[] P00EO4_A498WFNPTaskCod ;
      private string[] P00EO4_A575WFNPPty ;
      private int[] P00EO4_A499WFNPPrcId ;
      private string[] P00EO5_A575WFNPPty ;
      private short[] P00EO5_A333WFNetTaskCod ;
      private int[] P00EO5_A332WFNetPrcId ;
      private int[] P00EO5_A499WFNPPrcId ;
      private short[] P00EO5_A498WFNPTaskCod ;
      private short[] P00EO5_A576WFNPTaskDim ;
      private bool[] P00EO5_n576WFNPTaskDim ;
      private long[] P00EO6_A242WFInsPrcId ;
      private short[] P00EO6_A241WFTaskCod ;
      private long[] P00EO6_A81WFItemId ;
      private string[] P00EO6_A251WFStsCod ;
      private short[] P00EO6_A258WFItemStsAct ;
      private long[] P00EO7_A339WFCndNetItemId ;
      private short[] P00EO7_A340WFCndNSTaskCod ;
      private long[] P00EO8_A242WFInsPrcId ;
      private short[] P00EO8_A241WFTaskCod ;
      private long[] P00EO8_A81WFItemId ;
      private long[] P00EO8_A356WFItemMIGrpId ;
      private bool[] P00EO8_n356WFItemMIGrpId ;
      private string[] P00EO8_A251WFStsCod ;
      private short[] P00EO8_A258WFItemStsAct ;
      private long[] P00EO9_A339WFCndNetItemId ;
      private short[] P00EO9_A340WFCndNSTaskCod ;
   }

   /// <summary>
   /// Supplies the statements, parameter definitions and column readers for the eight cursors used
   /// by pwfwaitfortasks.
   /// </summary>
   public class pwfwaitfortasks__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Cursor k wraps def[k]; the cursor array is rebuilt on each call, while def is built only
      /// once.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new ForEachCursor(def[4])
         ,new ForEachCursor(def[5])
         ,new ForEachCursor(def[6])
         ,new ForEachCursor(def[7])
       };
    }

    /// <summary>
    /// Static and lazily filled, so every helper instance shares the same definitions.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP00EO2;
          // Parameter order matches the Object[] passed to pr_default.execute for the same cursor:
          // process id, then task code.
          prmP00EO2 = new Object[] {
          new ParDef("@AV11WFPrcId",GXType.Int32,9,0) ,
          new ParDef("@AV8WFTaskCod",GXType.Int16,4,0)
          };
          Object[] prmP00EO3;
          prmP00EO3 = new Object[] {
          new ParDef("@WFPrcId",GXType.Int32,9,0) ,
          new ParDef("@WFTaskCod",GXType.Int16,4,0)
          };
          Object[] prmP00EO4;
          prmP00EO4 = new Object[] {
          new ParDef("@WFPrcId",GXType.Int32,9,0) ,
          new ParDef("@WFTaskCod",GXType.Int16,4,0)
          };
          Object[] prmP00EO5;
          prmP00EO5 = new Object[] {
          new ParDef("@AV11WFPrcId",GXType.Int32,9,0) ,
          new ParDef("@AV8WFTaskCod",GXType.Int16,4,0)
          };
          Object[] prmP00EO6;
          prmP00EO6 = new Object[] {
          new ParDef("@AV9WFInsPrcId",GXType.Int64,12,0) ,
          new ParDef("@AV21WFNPTaskCod",GXType.Int16,4,0)
          };
          Object[] prmP00EO7;
          prmP00EO7 = new Object[] {
          new ParDef("@WFItemId",GXType.Int64,12,0) ,
          new ParDef("@WFCndNSTaskCod",GXType.Int16,4,0)
          };
          Object[] prmP00EO8;
          prmP00EO8 = new Object[] {
          new ParDef("@AV9WFInsPrcId",GXType.Int64,12,0) ,
          new ParDef("@AV21WFNPTaskCod",GXType.Int16,4,0)
          };
          Object[] prmP00EO9;
          prmP00EO9 = new Object[] {
          new ParDef("@WFItemId",GXType.Int64,12,0) ,
          new ParDef("@WFCndNSTaskCod",GXType.Int16,4,0)
          };
          // Array order fixes the cursor numbers, from P00EO2 as cursor 0 to P00EO9 as cursor 7.
          // In P00EO2 the left join turns a missing WFProcessTaskConfig row into '', which the Y/N
          // filter then drops, so a task with no such setting skips phase one. P00EO6 and P00EO8
          // sort group and item ids descending, so the highest ids come first.
          def= new CursorDef[] {
              new CursorDef("P00EO2", "SELECT T1.WFTaskCod AS WFTaskCod, T1.WFPrcId AS WFPrcId, COALESCE( T2.WFPTskWait, '') AS WFTaskWait FROM (([WFCnds] T1 LEFT JOIN [WFProcessTaskConfig] T2 ON T2.[WFPrcId] = T1.[WFPrcId] AND T2.[WFTaskCod] = T1.[WFTaskCod]) INNER JOIN [WFNetProcesses] T3 ON T3.[WFPrcId] = T1.[WFPrcId] AND T3.[WFTaskCod] = T1.[WFTaskCod]) WHERE (T1.WFPrcId = @AV11WFPrcId and T1.WFTaskCod = @AV8WFTaskCod) AND (COALESCE( T2.WFPTskWait, '') = 'Y' or COALESCE( T2.WFPTskWait, '') = 'N') AND (T3.WFNetTaskCod = T1.WFPrcIniTaskCod) and (T3.[WFNPPrcId] = T1.[WFPrcId]) ORDER BY T1.WFTaskCod, T1.WFPrcId, T3.WFNetTaskCod, T3.WFNPPty ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP00EO2,0, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P00EO3", "SELECT DISTINCT T1.WFNetPrcId AS WFNetPrcId, T1.WFNetTaskCod AS WFNetTaskCod, T1.WFNPTaskCod AS WFNPTaskCod, T1.WFNPPty AS WFNPPty, T1.WFNPPrcId FROM [WFNetProcesses] T1 WITH (NOLOCK) WHERE T1.[WFNPPrcId] = @WFPrcId and T1.[WFNPTaskCod] = @WFTaskCod ORDER BY T1.WFNPPrcId, T1.WFNPTaskCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00EO3,0, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P00EO4", "SELECT DISTINCT T1.WFNetPrcId AS WFNetPrcId, T1.WFNetTaskCod AS WFNetTaskCod, T1.WFNPTaskCod AS WFNPTaskCod, T1.WFNPPty AS WFNPPty, T1.WFNPPrcId FROM [WFNetProcesses] T1 WITH (NOLOCK) WHERE T1.[WFNPPrcId] = @WFPrcId and T1.[WFNPTaskCod] = @WFTaskCod ORDER BY T1.WFNPPrcId, T1.WFNPTaskCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00EO4,0, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P00EO5", "SELECT T1.WFNPPty AS WFNPPty, T1.WFNetTaskCod AS WFNetTaskCod, T1.WFNetPrcId AS WFNetPrcId, T1.WFNPPrcId, T1.WFNPTaskCod AS WFNPTaskCod, T1.WFNPTaskDim FROM [WFNetProcesses] T1 WITH (NOLOCK) WHERE (T1.WFNetPrcId = @AV11WFPrcId and T1.WFNPTaskCod = @AV8WFTaskCod) AND (T1.WFNPTaskDim = 1 or T1.WFNPTaskDim = 0) ORDER BY T1.WFNetPrcId, T1.WFNetTaskCod ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00EO5,0, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P00EO6", "SELECT WFInsPrcId, WFTaskCod, WFItemId, WFStsCod, WFItemStsAct FROM [WFItems] WITH (NOLOCK) WHERE WFInsPrcId = @AV9WFInsPrcId and WFTaskCod = @AV21WFNPTaskCod ORDER BY WFInsPrcId, WFTaskCod, WFItemMIGrpId DESC, WFItemId DESC ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00EO6,0, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P00EO7", "SELECT WFCndNetItemId, WFCndNSTaskCod FROM [WFCndNext] WITH (NOLOCK) WHERE WFCndNetItemId = @WFItemId and WFCndNSTaskCod = @WFCndNSTaskCod ORDER BY WFCndNetItemId, WFCndNSTaskCod ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00EO7,0, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P00EO8", "SELECT WFInsPrcId, WFTaskCod, WFItemId, WFItemMIGrpId, WFStsCod, WFItemStsAct FROM [WFItems] WITH (NOLOCK) WHERE WFInsPrcId = @AV9WFInsPrcId and WFTaskCod = @AV21WFNPTaskCod ORDER BY WFInsPrcId, WFTaskCod, WFItemMIGrpId DESC, WFItemId DESC ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00EO8,0, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P00EO9", "SELECT WFCndNetItemId, WFCndNSTaskCod FROM [WFCndNext] WITH (NOLOCK) WHERE WFCndNetItemId = @WFItemId and WFCndNSTaskCod = @WFCndNSTaskCod ORDER BY WFCndNetItemId, WFCndNSTaskCod ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00EO9,0, GxCacheFrequency.OFF ,true,false )
          };
       }
    }

    /// <summary>
    /// Copies the current row into the buffer group for the given cursor; column numbers are
    /// 1-based and buffer positions follow the groups set up in initialize.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // The null flag for WFTaskWait is read right after its column and stored in buffer 3.
             case 0 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                ((string[]) buf[2])[0] = rslt.getString(3, 1);
                ((bool[]) buf[3])[0] = rslt.wasNull(3);
                return;
             // Cursors 1 and 2 share the same column layout, so their cases are identical.
             case 1 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((short[]) buf[2])[0] = rslt.getShort(3);
                ((string[]) buf[3])[0] = rslt.getString(4, 1);
                ((int[]) buf[4])[0] = rslt.getInt(5);
                return;
             case 2 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((short[]) buf[2])[0] = rslt.getShort(3);
                ((string[]) buf[3])[0] = rslt.getString(4, 1);
                ((int[]) buf[4])[0] = rslt.getInt(5);
                return;
             // The code columns here and in cursors 4 and 6 are read with a length argument of 1,
             // consistent with the single-character codes compared in executePrivate; column 6's
             // null flag fills the WFNPTaskDim flag buffer.
             case 3 :
                ((string[]) buf[0])[0] = rslt.getString(1, 1);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((int[]) buf[2])[0] = rslt.getInt(3);
                ((int[]) buf[3])[0] = rslt.getInt(4);
                ((short[]) buf[4])[0] = rslt.getShort(5);
                ((short[]) buf[5])[0] = rslt.getShort(6);
                ((bool[]) buf[6])[0] = rslt.wasNull(6);
                return;
             // Item row for the single-item check; it has no group column because that check never
             // compares groups.
             case 4 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((long[]) buf[2])[0] = rslt.getLong(3);
                ((string[]) buf[3])[0] = rslt.getString(4, 1);
                ((short[]) buf[4])[0] = rslt.getShort(5);
                return;
             case 5 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                return;
             // WFItemMIGrpId's null flag goes to buffer 4, which shifts the status and
             // WFItemStsAct to buffers 5 and 6.
             case 6 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((long[]) buf[2])[0] = rslt.getLong(3);
                ((long[]) buf[3])[0] = rslt.getLong(4);
                ((bool[]) buf[4])[0] = rslt.wasNull(4);
                ((string[]) buf[5])[0] = rslt.getString(5, 1);
                ((short[]) buf[6])[0] = rslt.getShort(6);
                return;
             // Like cursor 5, only the two key columns are read, since the caller tests just for a
             // row's existence.
             case 7 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                return;
       }
    }

 }

}
