/*
 * Closes one workflow process instance into a requested end state and records the result. execute
 * copies the instance id, one-letter state and recursive flag into fields, initialize builds the
 * cursor buffers, and executePrivate maps the letter to an instance state and a workitem state,
 * then drains a queue of instance ids through S111. S111 reads the instance row, moves its open
 * workitems through pwfinternalchangeworkitemstate when needed, stamps the end time and duration,
 * writes the row back and calls follow-up procedures. Error codes are kept in AV30WFError, and
 * S132 logs and raises them and then sets returnInSub. Each caller checks returnInSub so the run
 * unwinds into cleanup, and the parent workitem and error code leave through the out parameters.
 */
using System;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Core.genexus.common;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GXflow.Programs {
   public partial class pwfinternalcloseprocessinstance : GXProcedure
   {
      /// <summary>
      /// Static, so one cached value is shared by every instance; null means the setting has not
      /// been read yet.
      /// </summary>
      private static string _GXflowDataStore = null ;
      /// <summary>
      /// Reads the "GXflowDataStore" setting on first use and falls back to "Default" when the key
      /// is absent; both constructors use it to choose the data store.
      /// </summary>
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore ) )
                  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore ;
         }
      }

      private static string _GXflowDBSchema = null ;
      /// <summary>
      /// Schema setting, read once and cached; an absent key gives an empty string, which
      /// GXflowDBSchemaPrefix treats as "no schema".
      /// </summary>
      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema ) )
                  _GXflowDBSchema = "";
            }
            return _GXflowDBSchema ;
         }
      }

      private static string _GXFlowDeclareRI = null ;
      /// <summary>
      /// Same lazy read-once pattern for the "GXflowDeclareRI" setting, with an empty string when
      /// the key is absent.
      /// </summary>
      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI ) )
                  _GXFlowDeclareRI = "" ;
            }
            return _GXFlowDeclareRI ;
         }
      }

      /// <summary>
      /// Builds a table-name qualifier: a schema of "WF" gives "WF.", and an empty schema gives an
      /// empty prefix so names stay unqualified.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty )
               return GXflowDBSchema + "." ;
            else
               return string.Empty ;
         }
      }

      /// <summary>
      /// Standalone entry point: it creates and owns its own context, loads the data stores and
      /// sets IsMain so that cleanup closes the connections this instance opened.
      /// </summary>
      public pwfinternalcloseprocessinstance( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context) ;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Nested entry point: it borrows the caller's context and leaves IsMain false, so cleanup
      /// does not close connections the caller still uses.
      /// </summary>
      public pwfinternalcloseprocessinstance( IGxContext context )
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
      /// Synchronous call. initialize must run before executePrivate because it creates pr_default
      /// and the row buffers the cursors fill. Both outputs start at zero and stay zero unless the
      /// run changes them.
      /// </summary>
      public void execute( long aP0_parmWFInsPrcId ,
                           string aP1_WFState ,
                           bool aP2_recursive ,
                           out long aP3_parentWorkitem ,
                           out short aP4_WFError )
      {
         this.AV41parmWFInsPrcId = aP0_parmWFInsPrcId;
         this.AV36WFState = aP1_WFState;
         this.AV47recursive = aP2_recursive;
         this.AV46parentWorkitem = 0 ;
         this.AV30WFError = 0 ;
         initialize();
         executePrivate();
         aP3_parentWorkitem=this.AV46parentWorkitem;
         aP4_WFError=this.AV30WFError;
      }

      /// <summary>
      /// Same work as execute, but it returns the error code directly; the out error argument is
      /// written into the aP4_WFError field.
      /// </summary>
      public short executeUdp( long aP0_parmWFInsPrcId ,
                               string aP1_WFState ,
                               bool aP2_recursive ,
                               out long aP3_parentWorkitem )
      {
         execute(aP0_parmWFInsPrcId, aP1_WFState, aP2_recursive, out aP3_parentWorkitem, out aP4_WFError);
         return AV30WFError ;
      }

      /// <summary>
      /// Runs the work on a thread-pool thread, using a fresh instance that takes the caller
      /// context's submit settings. The method returns without waiting for the queued work to
      /// finish.
      /// </summary>
      public void executeSubmit( long aP0_parmWFInsPrcId ,
                                 string aP1_WFState ,
                                 bool aP2_recursive ,
                                 out long aP3_parentWorkitem ,
                                 out short aP4_WFError )
      {
         pwfinternalcloseprocessinstance objpwfinternalcloseprocessinstance;
         objpwfinternalcloseprocessinstance = new pwfinternalcloseprocessinstance();
         objpwfinternalcloseprocessinstance.AV41parmWFInsPrcId = aP0_parmWFInsPrcId;
         objpwfinternalcloseprocessinstance.AV36WFState = aP1_WFState;
         objpwfinternalcloseprocessinstance.AV47recursive = aP2_recursive;
         objpwfinternalcloseprocessinstance.AV46parentWorkitem = 0 ;
         objpwfinternalcloseprocessinstance.AV30WFError = 0 ;
         objpwfinternalcloseprocessinstance.context.SetSubmitInitialConfig(context);
         objpwfinternalcloseprocessinstance.initialize();
         // PropagateCulture wraps the callback so the worker thread runs with the caller's
         // culture.
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objpwfinternalcloseprocessinstance);
         aP3_parentWorkitem=this.AV46parentWorkitem;
         aP4_WFError=this.AV30WFError;
      }

      /// <summary>
      /// Writes any exception to the event log first, then rethrows it on the worker thread.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try {
            ((pwfinternalcloseprocessinstance)(stateInfo)).executePrivate();
         }
         catch ( Exception e) {
            GeneXus.Utils.GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
            throw e;
         }
      }

      /// <summary>
      /// Main flow. The S routines cannot leave this method themselves, so each call is followed by
      /// a returnInSub check; once it is set, cleanup runs and the remaining steps are skipped.
      /// </summary>
      private void executePrivate( )
      {
         S171 ();
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         AV30WFError = 0 ;
         AV46parentWorkitem = 0 ;
         AV31WFInsPrcId = AV41parmWFInsPrcId ;
         AV16now = DateTimeUtil.Now( context) ;
         // Maps the requested letter to an instance state and a workitem state. For example, "E"
         // closes the instance as "C" but moves workitems to "T". "C" leaves the workitem state
         // empty, which is harmless because S111 only changes workitems when the instance state is
         // not "C".
         if ( StringUtil.StrCmp(AV36WFState, "C") == 0 )
         {
            AV42prcInsState = "C" ;
         }
         else if ( StringUtil.StrCmp(AV36WFState, "T") == 0 )
         {
            AV42prcInsState = "T" ;
            AV44witemState = "T" ;
         }
         else if ( StringUtil.StrCmp(AV36WFState, "E") == 0 )
         {
            AV42prcInsState = "C" ;
            AV44witemState = "T" ;
         }
         else if ( StringUtil.StrCmp(AV36WFState, "B") == 0 )
         {
            AV42prcInsState = "B" ;
            AV44witemState = "B" ;
         }
         else if ( StringUtil.StrCmp(AV36WFState, "X") == 0 )
         {
            AV42prcInsState = "X" ;
            AV44witemState = "X" ;
         }
         else
         {
            // Any other letter gives error 106. S132 always ends by setting returnInSub, so the
            // run stops here.
            AV30WFError = 106 ;
            S132 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
         }
         // Resets the queue and then enqueues the starting id. S191 runs once and S111 adds
         // nothing, so as the code stands the loop processes exactly that one instance.
         S181 ();
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         S191 ();
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         // The loop ends when the queue is empty or once an error code is nonzero.
         while ( ! (true==AV43queue_empty) && ( AV30WFError == 0 ) )
         {
            S201 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
         }
         S161 ();
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         cleanup();
      }

      /// <summary>
      /// Closes the instance whose id is in AV12firstItem. Its row is read through cursor index 0.
      /// An open flag of 1 leads to the workitem changes and a row update; any other value gives
      /// error 200. Afterwards S141 runs, and the "B" follow-ups run when that is the target state.
      /// The method ends by firing the state-change event with the old and new states.
      /// </summary>
      protected void S111( )
      {
         new SdtLog(context) .debug( "Close Process Instance: WFInsPrcId: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV12firstItem), 10, 0))+", state: "+AV42prcInsState, "GXFLOW.STATE_MACHINE") ;
         AV51GXLvl51 = 0;
         /* Using cursor P00DL2 */
         pr_default.execute(0, new Object[] {AV12firstItem});
         while ( (pr_default.getStatus(0) != 101) )
         {
            A242WFInsPrcId = P00DL2_A242WFInsPrcId[0] ;
            A261WFInsPrcOSta = P00DL2_A261WFInsPrcOSta[0] ;
            A247WFInsPrcSta = P00DL2_A247WFInsPrcSta[0] ;
            A252WFInsPrcEnd = P00DL2_A252WFInsPrcEnd[0] ;
            n252WFInsPrcEnd = P00DL2_n252WFInsPrcEnd[0] ;
            A441WFInsPrcCal = P00DL2_A441WFInsPrcCal[0] ;
            A253WFInsPrcInit = P00DL2_A253WFInsPrcInit[0] ;
            A470WFInsPrcDur = P00DL2_A470WFInsPrcDur[0] ;
            n470WFInsPrcDur = P00DL2_n470WFInsPrcDur[0] ;
            A243WFPrcId = P00DL2_A243WFPrcId[0] ;
            A440WFInsPrcNes = P00DL2_A440WFInsPrcNes[0] ;
            A352WFInsPrcSbp = P00DL2_A352WFInsPrcSbp[0] ;
            A445WFInsPrcParURN = P00DL2_A445WFInsPrcParURN[0] ;
            A346WFInsPrcTskURN = P00DL2_A346WFInsPrcTskURN[0] ;
            // Records that a row was found; after the loop, a value still at 0 gives error 103.
            AV51GXLvl51 = 1;
            if ( A261WFInsPrcOSta == 1 )
            {
               // Workitems are changed only when the target instance state is not "C", since for
               // "C" no workitem state was set.
               if ( StringUtil.StrCmp(AV42prcInsState, "C") != 0 )
               {
                  new SdtLog(context) .debug( "Close workitems", "GXFLOW.STATE_MACHINE") ;
                  /* Using cursor P00DL3 */
                  pr_default.execute(1, new Object[] {A242WFInsPrcId});
                  while ( (pr_default.getStatus(1) != 101) )
                  {
                     A401WFItemEvnTarget = P00DL3_A401WFItemEvnTarget[0] ;
                     n401WFItemEvnTarget = P00DL3_n401WFItemEvnTarget[0] ;
                     A251WFStsCod = P00DL3_A251WFStsCod[0] ;
                     A258WFItemStsAct = P00DL3_A258WFItemStsAct[0] ;
                     A81WFItemId = P00DL3_A81WFItemId[0] ;
                     GXt_int1 = AV30WFError;
                     // Each call returns its own error code and replaces AV30WFError. S123 stops
                     // at the first positive code, and cursor 1 is closed before returning so it
                     // is not left open.
                     new pwfinternalchangeworkitemstate(context ).execute(  A81WFItemId,  AV44witemState,  AV47recursive, out  GXt_int1) ;
                     AV30WFError = GXt_int1;
                     S123 ();
                     if ( returnInSub )
                     {
                        pr_default.close(1);
                        returnInSub = true;
                        return;
                     }
                     pr_default.readNext(1);
                  }
                  pr_default.close(1);
               }
               // Keeps the previous state so the event fired at the end of S111 can report the old
               // and new states.
               AV32WFInsPrcOldSta = A247WFInsPrcSta ;
               A247WFInsPrcSta = AV42prcInsState ;
               // Clears the open flag and stamps the run's start time as the end time. Setting the
               // null flag to false makes the update write the value instead of null.
               A261WFInsPrcOSta = 0 ;
               A252WFInsPrcEnd = AV16now ;
               n252WFInsPrcEnd = false ;
               // Calendar 0 uses the plain time difference between end and start. Any other
               // calendar id delegates to pwfworktimebetweentimes, which computes the duration for
               // that calendar.
               if ( 0 == A441WFInsPrcCal )
               {
                  A470WFInsPrcDur = DateTimeUtil.TDiff(A252WFInsPrcEnd, A253WFInsPrcInit);
                  n470WFInsPrcDur = false ;
               }
               else
               {
                  GXt_int2 = A470WFInsPrcDur ;
                  new pwfworktimebetweentimes(context ).execute(  A441WFInsPrcCal,  A253WFInsPrcInit,  A252WFInsPrcEnd, out  GXt_int2) ;
                  A470WFInsPrcDur = GXt_int2 ;
                  n470WFInsPrcDur = false ;
               }
               new pwfsetprocessactiveinstances(context ).execute(  A243WFPrcId,  false) ;
               // The parent workitem is reported only for the instance the caller asked for, and
               // only when the subprocess flag is "Y" and the nested flag is "N". Its task URN
               // becomes the output.
               if ( ( A242WFInsPrcId == AV41parmWFInsPrcId ) && ( StringUtil.StrCmp(A352WFInsPrcSbp, "Y") == 0 ) && ( StringUtil.StrCmp(A440WFInsPrcNes, "N") == 0 ) )
               {
                  new SdtLog(context) .debug( "Process Instance is a Subprocess, Parent Workitem: "+StringUtil.Trim( StringUtil.Str( (decimal)(A346WFInsPrcTskURN), 10, 0))+", Parent Process Instance: "+StringUtil.Trim( StringUtil.Str( (decimal)(A445WFInsPrcParURN), 10, 0)), "GXFLOW.STATE_MACHINE") ;
                  AV46parentWorkitem = A346WFInsPrcTskURN ;
               }
            }
            else
            {
               // The row exists but its open flag is not 1, so error 200 is set. Cursor 0 is
               // closed here because the loop is being left early.
               AV30WFError = 200 ;
               S132 ();
               if ( returnInSub )
               {
                  pr_default.close(0);
                  returnInSub = true;
                  return;
               }
            }
            /* Using cursor P00DL4 */
            pr_default.execute(2, new Object[] {A261WFInsPrcOSta, A247WFInsPrcSta, n252WFInsPrcEnd, A252WFInsPrcEnd, n470WFInsPrcDur, A470WFInsPrcDur, A242WFInsPrcId});
            pr_default.close(2);
            dsDefault.SmartCacheProvider.SetUpdated("WFInstPrc");
            // Only the first row read is processed.
            break;
         }
         pr_default.close(0);
         if ( AV51GXLvl51 == 0 )
         {
            AV30WFError = 103 ;
            S132 ();
            if ( returnInSub )
            {
               return;
            }
         }
         // Runs for every instance that reaches this point, whatever the target state.
         S141 ();
         if ( returnInSub )
         {
            return;
         }
         // S151 runs only when a parent workitem was found and the instance was closed as "C".
         if ( ( AV46parentWorkitem != 0 ) && ( StringUtil.StrCmp(AV42prcInsState, "C") == 0 ) )
         {
            S151 ();
            if ( returnInSub )
            {
               return;
            }
         }
         // For "B", every row from cursor 3 is passed to pwfcallbch. Then only the first row from
         // cursor 4 is considered for pwfcallabort.
         if ( StringUtil.StrCmp(AV42prcInsState, "B") == 0 )
         {
            /* Using cursor P00DL5 */
            pr_default.execute(3, new Object[] {AV12firstItem});
            while ( (pr_default.getStatus(3) != 101) )
            {
               A241WFTaskCod = P00DL5_A241WFTaskCod[0] ;
               A242WFInsPrcId = P00DL5_A242WFInsPrcId[0] ;
               A374WFTaskUndo = P00DL5_A374WFTaskUndo[0] ;
               n374WFTaskUndo = P00DL5_n374WFTaskUndo[0] ;
               A375WFTaskComTrn = P00DL5_A375WFTaskComTrn[0] ;
               n375WFTaskComTrn = P00DL5_n375WFTaskComTrn[0] ;
               A243WFPrcId = P00DL5_A243WFPrcId[0] ;
               A81WFItemId = P00DL5_A81WFItemId[0] ;
               A374WFTaskUndo = P00DL5_A374WFTaskUndo[0] ;
               n374WFTaskUndo = P00DL5_n374WFTaskUndo[0] ;
               A375WFTaskComTrn = P00DL5_A375WFTaskComTrn[0] ;
               n375WFTaskComTrn = P00DL5_n375WFTaskComTrn[0] ;
               new pwfcallbch(context ).execute( ref  A375WFTaskComTrn, ref  A243WFPrcId, ref  A242WFInsPrcId, ref  A81WFItemId) ;
               pr_default.readNext(3);
            }
            pr_default.close(3);
            /* Using cursor P00DL6 */
            pr_default.execute(4, new Object[] {AV12firstItem});
            while ( (pr_default.getStatus(4) != 101) )
            {
               A243WFPrcId = P00DL6_A243WFPrcId[0] ;
               A242WFInsPrcId = P00DL6_A242WFInsPrcId[0] ;
               A497WFPrcAbortApp = P00DL6_A497WFPrcAbortApp[0] ;
               n497WFPrcAbortApp = P00DL6_n497WFPrcAbortApp[0] ;
               A497WFPrcAbortApp = P00DL6_A497WFPrcAbortApp[0] ;
               n497WFPrcAbortApp = P00DL6_n497WFPrcAbortApp[0] ;
               // A value that is blank after right-trimming skips the call. The break means only
               // the first row's value is ever used.
               if ( ! string.IsNullOrEmpty(StringUtil.RTrim( A497WFPrcAbortApp)) )
               {
                  new pwfcallabort(context ).execute( ref  A497WFPrcAbortApp, ref  A242WFInsPrcId) ;
               }
               break;
            }
            pr_default.close(4);
         }
         // Reached on every path that did not unwind early. For the "C" path, the old state comes
         // from the row that was just read.
         new pwffirepiscevent(context ).execute(  AV12firstItem,  AV32WFInsPrcOldSta,  AV42prcInsState) ;
      }

      /// <summary>
      /// For each row cursor 5 returns for the instance, sets A496CAEstId to 0 with its null flag
      /// cleared. It writes the value through cursor 6 and marks "CACon" as updated once per row.
      /// </summary>
      protected void S141( )
      {
         /* Using cursor P00DL7 */
         pr_default.execute(5, new Object[] {AV12firstItem});
         while ( (pr_default.getStatus(5) != 101) )
         {
            A337WFInsDocLng = P00DL7_A337WFInsDocLng[0] ;
            A329WFInsDocVer = P00DL7_A329WFInsDocVer[0] ;
            A496CAEstId = P00DL7_A496CAEstId[0] ;
            n496CAEstId = P00DL7_n496CAEstId[0] ;
            A242WFInsPrcId = P00DL7_A242WFInsPrcId[0] ;
            A327WFInsDocId = P00DL7_A327WFInsDocId[0] ;
            A496CAEstId = P00DL7_A496CAEstId[0] ;
            n496CAEstId = P00DL7_n496CAEstId[0] ;
            A496CAEstId = 0 ;
            n496CAEstId = false ;
            /* Using cursor P00DL8 */
            pr_default.execute(6, new Object[] {n496CAEstId, A496CAEstId, A327WFInsDocId, A337WFInsDocLng, A329WFInsDocVer});
            pr_default.close(6);
            dsDefault.SmartCacheProvider.SetUpdated("CACon");
            pr_default.readNext(5);
         }
         pr_default.close(5);
      }

      /// <summary>
      /// Logs the error code, fires an error event with it, writes the matching "End" log line
      /// through S161, and then sets returnInSub. S161 never sets returnInSub, so every call to
      /// S132 ends the run.
      /// </summary>
      protected void S132( )
      {
         new SdtLog(context) .debug( "error: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV30WFError), 10, 0)), "GXFLOW.STATE_MACHINE") ;
         new pwffireerrorevent(context ).execute(  "Workflow State Machine",  1,  AV30WFError,  AV38WFUsrCod) ;
         S161 ();
         if ( returnInSub )
         {
            return;
         }
         returnInSub = true;
      }

      /// <summary>
      /// Escalates only positive error codes; zero, and any negative code, let processing continue.
      /// </summary>
      protected void S123( )
      {
         if ( AV30WFError > 0 )
         {
            S132 ();
            if ( returnInSub )
            {
               return;
            }
         }
      }

      /// <summary>
      /// Builds the log text from the program name, the id, the state and the recursive flag. It is
      /// kept in AV48PgmLog so S161 can log a matching "End" line.
      /// </summary>
      protected void S171( )
      {
         AV48PgmLog = AV63Pgmname+"(WFInsPrcId: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV41parmWFInsPrcId), 10, 0))+", state: "+AV36WFState+", recursive: "+StringUtil.BoolToStr( AV47recursive)+")";
         new SdtLog(context) .debug( AV48PgmLog, "GXFLOW.STATE_MACHINE") ;
      }

      protected void S161( )
      {
         new SdtLog(context) .debug( "End "+AV48PgmLog, "GXFLOW.STATE_MACHINE") ;
      }

      /// <summary>
      /// Starts each run with a new empty queue and the empty flag set, so nothing from a previous
      /// run is left over.
      /// </summary>
      protected void S181( )
      {
         AV24queue = new GxSimpleCollection<long>();
         AV43queue_empty = true;
      }

      /// <summary>
      /// The collection is indexed from 1, so position Count+1 appends at the tail.
      /// </summary>
      protected void S191( )
      {
         AV24queue.Add(AV31WFInsPrcId, AV24queue.Count+1);
         AV43queue_empty = false;
      }

      /// <summary>
      /// Takes the head item (index 1) into AV12firstItem and removes it, then sets the empty flag
      /// once nothing remains. If the queue was already empty, AV12firstItem keeps its previous
      /// value.
      /// </summary>
      protected void S201( )
      {
         if ( AV24queue.Count > 0 )
         {
            AV12firstItem = AV24queue.GetNumeric(1);
            AV24queue.RemoveItem(1);
         }
         if ( AV24queue.Count == 0 )
         {
            AV43queue_empty = true;
         }
      }

      /// <summary>
      /// Connections are closed only when this instance created its own context (IsMain); a nested
      /// call leaves them to the caller.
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
      /// Resets the working state and allocates one-element buffers; after each fetch the data
      /// store provider puts the current row's columns at index 0. Because the run keeps state in
      /// fields, calling it again between runs keeps values from a previous call from leaking in.
      /// </summary>
      public override void initialize( )
      {
         AV16now = (DateTime)(DateTime.MinValue) ;
         AV42prcInsState = "" ;
         AV44witemState = "" ;
         scmdbuf = "" ;
         P00DL2_A242WFInsPrcId = new long[1] ;
         P00DL2_A261WFInsPrcOSta = new short[1] ;
         P00DL2_A247WFInsPrcSta = new string[] {""} ;
         P00DL2_A252WFInsPrcEnd = new DateTime[] {DateTime.MinValue} ;
         P00DL2_n252WFInsPrcEnd = new bool[] {false} ;
         P00DL2_A441WFInsPrcCal = new short[1] ;
         P00DL2_A253WFInsPrcInit = new DateTime[] {DateTime.MinValue} ;
         P00DL2_A470WFInsPrcDur = new long[1] ;
         P00DL2_n470WFInsPrcDur = new bool[] {false} ;
         P00DL2_A243WFPrcId = new int[1] ;
         P00DL2_A440WFInsPrcNes = new string[] {""} ;
         P00DL2_A352WFInsPrcSbp = new string[] {""} ;
         P00DL2_A445WFInsPrcParURN = new long[1] ;
         P00DL2_A346WFInsPrcTskURN = new long[1] ;
         A247WFInsPrcSta = "";
         A252WFInsPrcEnd = (DateTime)(DateTime.MinValue);
         A253WFInsPrcInit = (DateTime)(DateTime.MinValue);
         A440WFInsPrcNes = "";
         A352WFInsPrcSbp = "";
         P00DL3_A242WFInsPrcId = new long[1] ;
         P00DL3_A401WFItemEvnTarget = new long[1] ;
         P00DL3_n401WFItemEvnTarget = new bool[] {false} ;
         P00DL3_A251WFStsCod = new string[] {""} ;
         P00DL3_A258WFItemStsAct = new short[1] ;
         P00DL3_A81WFItemId = new long[1] ;
         A251WFStsCod = "";
         AV32WFInsPrcOldSta = "";
         P00DL5_A241WFTaskCod = new short[1] ;
         P00DL5_A242WFInsPrcId = new long[1] ;
         P00DL5_A374WFTaskUndo = new string[] {""} ;
         P00DL5_n374WFTaskUndo = new bool[] {false} ;
         P00DL5_A375WFTaskComTrn = new string[] {""} ;
         P00DL5_n375WFTaskComTrn = new bool[] {false} ;
         P00DL5_A243WFPrcId = new int[1] ;
         P00DL5_A81WFItemId = new long[1] ;
         A374WFTaskUndo = "";
         A375WFTaskComTrn = "";
         P00DL6_A243WFPrcId = new int[1] ;
         P00DL6_A242WFInsPrcId = new long[1] ;
         P00DL6_A497WFPrcAbortApp = new string[] {""} ;
         P00DL6_n497WFPrcAbortApp = new bool[] {false} ;
         A497WFPrcAbortApp = "";
         P00DL7_A337WFInsDocLng = new string[] {""} ;
         P00DL7_A329WFInsDocVer = new int[1] ;
         P00DL7_A496CAEstId = new long[1] ;
         P00DL7_n496CAEstId = new bool[] {false} ;
         P00DL7_A242WFInsPrcId = new long[1] ;
         P00DL7_A327WFInsDocId = new long[1] ;
         A337WFInsDocLng = "";
         P00DL9_A81WFItemId = new long[1] ;
         P00DL9_A243WFPrcId = new int[1] ;
         P00DL9_A241WFTaskCod = new short[1] ;
         P00DL9_A348WFItemPrvTask = new short[1] ;
         P00DL9_n348WFItemPrvTask = new bool[] {false} ;
         P00DL9_A242WFInsPrcId = new long[1] ;
         P00DL10_A436WFNSAttId = new string[] {""} ;
         P00DL10_A435WFNetAttId = new string[] {""} ;
         P00DL10_A332WFNetPrcId = new int[1] ;
         P00DL10_A437WFAttInOut = new string[] {""} ;
         P00DL10_A336WFNSTaskCod = new short[1] ;
         P00DL10_A335WFNSPrcId = new int[1] ;
         P00DL10_A333WFNetTaskCod = new short[1] ;
         P00DL10_A334WFNSPty = new string[] {""} ;
         A436WFNSAttId = "";
         A435WFNetAttId = "";
         A437WFAttInOut = "";
         A334WFNSPty = "";
         P00DL11_A243WFPrcId = new int[1] ;
         P00DL11_A287WFAttId = new string[] {""} ;
         P00DL11_A288WFAttLen = new short[1] ;
         A287WFAttId = "";
         P00DL12_A300WFAttSId = new string[] {""} ;
         P00DL12_A242WFInsPrcId = new long[1] ;
         P00DL12_A299WFAttSVal = new string[] {""} ;
         A300WFAttSId = "";
         A299WFAttSVal = "";
         AV28WFAttSVal = "";
         P00DL13_A300WFAttSId = new string[] {""} ;
         P00DL13_A242WFInsPrcId = new long[1] ;
         P00DL13_A299WFAttSVal = new string[] {""} ;
         Gx_emsg = "";
         P00DL16_A433WFAttBId = new string[] {""} ;
         P00DL16_A242WFInsPrcId = new long[1] ;
         P00DL16_A434WFAttBVal = new string[] {""} ;
         A433WFAttBId = "";
         A434WFAttBVal = "";
         AV26WFAttBVal = "";
         P00DL17_A433WFAttBId = new string[] {""} ;
         P00DL17_A242WFInsPrcId = new long[1] ;
         P00DL17_A434WFAttBVal = new string[] {""} ;
         AV38WFUsrCod = "";
         AV48PgmLog = "";
         AV63Pgmname = "";
         AV24queue = new GxSimpleCollection<long>();
         // The buffer sets are ordered by cursor index. Empty sets belong to cursors that return
         // no columns, such as the updates run through indexes 2 and 6.
         pr_default = new DataStoreProvider(context, new pwfinternalcloseprocessinstance__default(),
            new Object[][] {
                new Object[] {
               P00DL2_A242WFInsPrcId, P00DL2_A261WFInsPrcOSta, P00DL2_A247WFInsPrcSta, P00DL2_A252WFInsPrcEnd, P00DL2_n252WFInsPrcEnd, P00DL2_A441WFInsPrcCal, P00DL2_A253WFInsPrcInit, P00DL2_A470WFInsPrcDur, P00DL2_n470WFInsPrcDur, P00DL2_A243WFPrcId,
               P00DL2_A440WFInsPrcNes, P00DL2_A352WFInsPrcSbp, P00DL2_A445WFInsPrcParURN, P00DL2_A346WFInsPrcTskURN
               }
               , new Object[] {
               P00DL3_A242WFInsPrcId, P00DL3_A401WFItemEvnTarget, P00DL3_n401WFItemEvnTarget, P00DL3_A251WFStsCod, P00DL3_A258WFItemStsAct, P00DL3_A81WFItemId
               }
               , new Object[] {
               }
               , new Object[] {
               P00DL5_A241WFTaskCod, P00DL5_A242WFInsPrcId, P00DL5_A374WFTaskUndo, P00DL5_n374WFTaskUndo, P00DL5_A375WFTaskComTrn, P00DL5_n375WFTaskComTrn, P00DL5_A243WFPrcId, P00DL5_A81WFItemId
               }
               , new Object[] {
               P00DL6_A243WFPrcId, P00DL6_A242WFInsPrcId, P00DL6_A497WFPrcAbortApp, P00DL6_n497WFPrcAbortApp
               }
               , new Object[] {
               P00DL7_A337WFInsDocLng, P00DL7_A329WFInsDocVer, P00DL7_A496CAEstId, P00DL7_n496CAEstId, P00DL7_A242WFInsPrcId, P00DL7_A327WFInsDocId
               }
               , new Object[] {
               }
               , new Object[] {
               P00DL9_A81WFItemId, P00DL9_A243WFPrcId, P00DL9_A241WFTaskCod, P00DL9_A348WFItemPrvTask, P00DL9_n348WFItemPrvTask, P00DL9_A242WFInsPrcId
               }
               , new Object[] {
               P00DL10_A436WFNSAttId, P00DL10_A435WFNetAttId, P00DL10_A332WFNetPrcId, P00DL10_A437WFAttInOut, P00DL10_A336WFNSTaskCod, P00DL10_A335WFNSPrcId, P00DL10_A333WFNetTaskCod, P00DL10_A334WFNSPty
               }
               , new Object[] {
               P00DL11_A243WFPrcId, P00DL11_A287WFAttId, P00DL11_A288WFAttLen
               }
               , new Object[] {
               P00DL12_A300WFAttSId, P00DL12_A242WFInsPrcId, P00DL12_A299WFAttSVal
               }
               , new Object[] {
               P00DL13_A300WFAttSId, P00DL13_A242WFInsPrcId, P00DL13_A299WFAttSVal
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00DL16_A433WFAttBId, P00DL16_A242WFInsPrcId, P00DL16_A434WFAttBVal
               }
               , new Object[] {
               P00DL17_A433WFAttBId, P00DL17_A242WFInsPrcId, P00DL17_A434WFAttBVal
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
         // This name appears in the start and end log lines written by S171 and S161.
         AV63Pgmname = "PWFInternalCloseProcessInstance";
         /* GeneXus formulas. */
         AV63Pgmname = "PWFInternalCloseProcessInstance";
         // Clears the context's error indicator before the run begins.
         context.Gx_err = 0 ;
      }

      /// <summary>
      /// 0 means success. A nonzero value is set here (106, 200, 103) or is returned by
      /// pwfinternalchangeworkitemstate.
      /// </summary>
      private short AV30WFError ;
      /// <summary>
      /// Set to 1 once cursor 0 has returned a row for the instance.
      /// </summary>
      private short AV51GXLvl51 ;
      private short A261WFInsPrcOSta ;
      private short A441WFInsPrcCal ;
      private short A258WFItemStsAct ;
      private short GXt_int1 ;
      private short A241WFTaskCod ;
      private short A348WFItemPrvTask ;
      private short AV37WFTaskCod ;
      private short AV23preTask ;
      private short A336WFNSTaskCod ;
      private short A333WFNetTaskCod ;
      private short A288WFAttLen ;
      private short AV27WFAttLen ;
      private short AV60GXLvl199 ;
      private short AV62GXLvl229 ;
      private int A243WFPrcId ;
      private int A329WFInsDocVer ;
      private int AV35WFPrcId ;
      private int A332WFNetPrcId ;
      private int A335WFNSPrcId ;
      private int GX_INS68 ;
      private int GX_INS65 ;
      private long AV41parmWFInsPrcId ;
      /// <summary>
      /// Workitem to hand back to the caller; it stays 0 unless the requested instance meets the
      /// subprocess conditions in S111.
      /// </summary>
      private long AV46parentWorkitem ;
      private long AV31WFInsPrcId ;
      /// <summary>
      /// Instance id taken from the head of the queue; it is the key for cursors 0, 3, 4 and 5 and
      /// for the event fired at the end of S111.
      /// </summary>
      private long AV12firstItem ;
      private long A242WFInsPrcId ;
      private long A470WFInsPrcDur ;
      private long A445WFInsPrcParURN ;
      private long A346WFInsPrcTskURN ;
      private long A401WFItemEvnTarget ;
      private long A81WFItemId ;
      private long GXt_int2 ;
      private long A496CAEstId ;
      private long A327WFInsDocId ;
      private long AV45parentProcessInstance ;
      private string AV36WFState ;
      /// <summary>
      /// Target state written to the instance row; one of "C", "T", "B" or "X" after the mapping in
      /// executePrivate.
      /// </summary>
      private string AV42prcInsState ;
      /// <summary>
      /// Target state for workitems; it stays empty when the requested letter is "C".
      /// </summary>
      private string AV44witemState ;
      private string scmdbuf ;
      private string A247WFInsPrcSta ;
      private string A440WFInsPrcNes ;
      private string A352WFInsPrcSbp ;
      private string A251WFStsCod ;
      private string AV32WFInsPrcOldSta ;
      private string A374WFTaskUndo ;
      private string A375WFTaskComTrn ;
      private string A497WFPrcAbortApp ;
      private string A337WFInsDocLng ;
      private string A436WFNSAttId ;
      private string A435WFNetAttId ;
      private string A437WFAttInOut ;
      private string A334WFNSPty ;
      private string A287WFAttId ;
      private string A300WFAttSId ;
      private string A299WFAttSVal ;
      private string AV28WFAttSVal ;
      private string Gx_emsg ;
      private string A433WFAttBId ;
      private string AV38WFUsrCod ;
      private string AV48PgmLog ;
      private string AV63Pgmname ;
      /// <summary>
      /// Read once near the start of executePrivate, so every end time written during a run uses
      /// the same timestamp.
      /// </summary>
      private DateTime AV16now ;
      private DateTime A252WFInsPrcEnd ;
      private DateTime A253WFInsPrcInit ;
      private bool AV47recursive ;
      /// <summary>
      /// Set by S132 to unwind the call chain; every caller checks it right after each S routine
      /// returns.
      /// </summary>
      private bool returnInSub ;
      /// <summary>
      /// True when the queue holds nothing more to process; the main loop tests it together with
      /// the error code.
      /// </summary>
      private bool AV43queue_empty ;
      /// <summary>
      /// Null flags travel with their values into the update; false means the column receives the
      /// value.
      /// </summary>
      private bool n252WFInsPrcEnd ;
      private bool n470WFInsPrcDur ;
      private bool n401WFItemEvnTarget ;
      private bool n374WFTaskUndo ;
      private bool n375WFTaskComTrn ;
      private bool n497WFPrcAbortApp ;
      private bool n496CAEstId ;
      private bool n348WFItemPrvTask ;
      private string A434WFAttBVal ;
      private string AV26WFAttBVal ;
      /// <summary>
      /// FIFO of instance ids, read from index 1 by S201 and appended at Count+1 by S191.
      /// </summary>
      private GxSimpleCollection<long> AV24queue ;
      private IGxDataStore dsGAM ;
      /// <summary>
      /// Data store chosen by the GXflowDataStore setting; its smart cache is told which tables the
      /// updates changed.
      /// </summary>
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Created in initialize. execute(n) opens the cursor at index n, readNext moves to the next
      /// row, and status 101 ends each read loop.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element fetch buffers for cursor index 0; each field is copied into its matching
      /// instance-row field right after a fetch.
      /// </summary>
      private long[] P00DL2_A242WFInsPrcId ;
      private short[] P00DL2_A261WFInsPrcOSta ;
      private string[] P00DL2_A247WFInsPrcSta ;
      private DateTime[] P00DL2_A252WFInsPrcEnd ;
      private bool[] P00DL2_n252WFInsPrcEnd ;
      private short[] P00DL2_A441WFInsPrcCal ;
      private DateTime[] P00DL2_A253WFInsPrcInit ;
      private long[] P00DL2_A470WFInsPrcDur ;
      private bool[] P00DL2_n470WFInsPrcDur ;
      private int[] P00DL2_A243WFPrcId ;
      private string[] P00DL2_A440WFInsPrcNes ;
      private string[] P00DL2_A352WFInsPrcSbp ;
      private long[] P00DL2_A445WFInsPrcParURN ;
      private long[] P00DL2_A346WFInsPrcTskURN ;
      private long[] P00DL3_A242WFInsPrcId ;
      private long[] P00DL3_A401WFItemEvnTarget ;
      private bool[] P00DL3_n401WFItemEvnTarget ;
      private string[] P00DL3_A251WFStsCod ;
      private short[] P00DL3_A258WFItemStsAct ;
      private long[] P00DL3_A81WFItemId ;
      private short[] P00DL5_A241WFTaskCod ;
      private long[] P00DL5_A242WFInsPrcId ;
      private string[] P00DL5_A374WFTaskUndo ;
      private bool[] P00DL5_n374WFTaskUndo ;
      private string[] P00DL5_A375WFTaskComTrn ;
      private bool[] P00DL5_n375WFTaskComTrn ;
      private int[] P00DL5_A243WFPrcId ;
      private long[] P00DL5_A81WFItemId ;
      private int[] P00DL6_A243WFPrcId ;
      private long[] P00DL6_A242WFInsPrcId ;
      private string[] P00DL6_A497WFPrcAbortApp ;
      private bool[] P00DL6_n497WFPrcAbortApp ;
      private string[] P00DL7_A337WFInsDocLng ;
      private int[] P00DL7_A329WFInsDocVer ;
      private long[] P00DL7_A496CAEstId ;
      private bool[] P00DL7_n496CAEstId ;
      private long[] P00DL7_A242WFInsPrcId ;
      private long[] P00DL7_A327WFInsDocId ;
      private long[] P00DL9_A81WFItemId ;
      private int[] P00DL9_A243WFPrcId ;
      private short[] P00DL9_A241WFTaskCod ;
      private short[] P00DL9_A348WFItemPrvTask ;
      private bool[] P00DL9_n348WFItemPrvTask ;
      private long[] P00DL9_A242WFInsPrcId ;
      private string[] P00DL10_A436WFNSAttId ;
      private string[] P00DL10_A435WFNetAttId ;
      private int[] P00DL10_A332WFNetPrcId ;
      private string[] P00DL10_A437WFAttInOut ;
      private short[] P00DL10_A336WFNSTaskCod ;
      private int[] P00DL10_A335WFNSPrcId ;
      private short[] P00DL10_A333WFNetTaskCod ;
      private string[] P00DL10_A334WFNSPty ;
      private int[] P00DL11_A243WFPrcId ;
      private string[] P00DL11_A287WFAttId ;
      private short[] P00DL11_A288WFAttLen ;
      private string[] P00DL12_A300WFAttSId ;
      private long[] P00DL12_A242WFInsPrcId ;
      private string[] P00DL12_A299WFAttSVal ;
      private string[] P00DL13_A300WFAttSId ;
      private long[] P00DL13_A242WFInsPrcId ;
      private string[] P00DL13_A299WFAttSVal ;
      private string[] P00DL16_A433WFAttBId ;
      private long[] P00DL16_A242WFInsPrcId ;
      private string[] P00DL16_A434WFAttBVal ;
      private string[] P00DL17_A433WFAttBId ;
      private long[] P00DL17_A242WFInsPrcId ;
      private string[] P00DL17_A434WFAttBVal ;
      private long aP3_parentWorkitem ;
      private short aP4_WFError ;
   }

}
