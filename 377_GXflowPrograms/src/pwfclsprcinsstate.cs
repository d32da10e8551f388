using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Data.NTier;
using System;
namespace GXflow.Programs {
   /// <summary>
   /// GeneXus procedure object. Each run uses one object's fields as its working state, so a single
   /// object should not run two calls at the same time.
   /// </summary>
   public class pwfclsprcinsstate : GXProcedure
   {
      /// <summary>
      /// Stand-alone constructor. It builds its own GxContext, loads the data stores and sets
      /// IsMain, so cleanup closes the connections this object opened.
      /// </summary>
      public pwfclsprcinsstate( )
      {
         context = new GeneXus.Application.GxContext( );
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true ;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Nested-call constructor. It reuses the caller's context and leaves IsMain false, so
      /// cleanup leaves the shared connections open for the caller.
      /// </summary>
      public pwfclsprcinsstate( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      /// <summary>
      /// Name of the data store that backs dsDefault. It is read once from the GXflowDataStore
      /// setting and cached in a static field that every object of this class shares, and it falls
      /// back to "Default" when the setting is missing.
      /// </summary>
      private string GXflowDataStore
      {
         get {
            if (_GXflowDataStore == null) {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }
      /// <summary>
      /// Schema name from the GXflowDBSchema setting, cached statically, with an empty string when
      /// the setting is missing.
      /// </summary>
      private string GXflowDBSchema
      {
         get {
            if (_GXflowDBSchema == null) {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }
      /// <summary>
      /// Value of the GXflowDeclareRI setting, cached statically, with an empty string when the
      /// setting is missing.
      /// </summary>
      private string GXFlowDeclareRI
      {
         get {
            if (_GXFlowDeclareRI == null) {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }
      /// <summary>
      /// Schema name with a trailing dot, used to qualify table names. A schema "wf" gives "wf.",
      /// and an empty schema gives an empty prefix rather than a lone dot.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if (GXflowDBSchema != String.Empty ) return GXflowDBSchema + "."; else return String. Empty;
         }
      }
      /// <summary>
      /// Does nothing; connections and cursors are handled in cleanup.
      /// </summary>
      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry point. Both outputs are reset to 0 before the run, so a run that stops
      /// early still returns defined values. ParWitem comes back non-zero only when the instance
      /// row marks a sub-process that is not nested, and WFError is 0, 200 or 103 as set in
      /// executePrivate.
      /// </summary>
      public void execute( long aP0_pInsPrcId ,
                           string aP1_WFState ,
                           out long aP2_ParWitem ,
                           out short aP3_WFError )
      {
         this.AV18pInsPrcId = aP0_pInsPrcId;
         this.AV36WFState = aP1_WFState;
         this.AV17ParWitem = 0 ;
         this.AV30WFError = 0 ;
         initialize();
         executePrivate();
         aP2_ParWitem=this.AV17ParWitem;
         aP3_WFError=this.AV30WFError;
      }

      /// <summary>
      /// Same run as execute, but the error code is the return value, and it is also stored in the
      /// aP3_WFError field because there is no out parameter for it.
      /// </summary>
      public short executeUdp( long aP0_pInsPrcId ,
                               string aP1_WFState ,
                               out long aP2_ParWitem )
      {
         this.AV18pInsPrcId = aP0_pInsPrcId;
         this.AV36WFState = aP1_WFState;
         this.AV17ParWitem = 0 ;
         this.AV30WFError = 0 ;
         initialize();
         executePrivate();
         aP2_ParWitem=this.AV17ParWitem;
         aP3_WFError=this.AV30WFError;
         return AV30WFError ;
      }

      /// <summary>
      /// Runs the procedure in the background on a new object that gets its own GxContext from the
      /// parameterless constructor. The new object is filled with the arguments and initialized
      /// here, and the work is then queued to the thread pool.
      /// </summary>
      public void executeSubmit( long aP0_pInsPrcId ,
                                 string aP1_WFState ,
                                 out long aP2_ParWitem ,
                                 out short aP3_WFError )
      {
         pwfclsprcinsstate objpwfclsprcinsstate;
         objpwfclsprcinsstate = new pwfclsprcinsstate();
         objpwfclsprcinsstate.AV18pInsPrcId = aP0_pInsPrcId;
         objpwfclsprcinsstate.AV36WFState = aP1_WFState;
         objpwfclsprcinsstate.AV17ParWitem = 0 ;
         objpwfclsprcinsstate.AV30WFError = 0 ;
         objpwfclsprcinsstate.context.SetSubmitInitialConfig(context);
         objpwfclsprcinsstate.initialize();
         // The prepared object is passed as the callback's state argument, and this call returns
         // without waiting for the work to finish.
         System.Threading.ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objpwfclsprcinsstate);
         // The out values are read from this calling object, not from the queued one, so they do
         // not carry the results of the background run.
         aP2_ParWitem=this.AV17ParWitem;
         aP3_WFError=this.AV30WFError;
      }

      /// <summary>
      /// Worker callback for executeSubmit. It runs executePrivate on the object it is given,
      /// writes any exception to the event log and then rethrows it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pwfclsprcinsstate)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus X Evolution 3 U15 - Tr",e);
            throw;
         }
      }

      void executePrivate( )
      {
         // The outputs are reset again here, so the result does not depend on how the caller set
         // up the fields.
         AV30WFError = 0;
         AV17ParWitem = 0;
         // AV31WFInsPrcId is the working instance id. It starts as the requested id, and S111
         // overwrites it each time it queues a child instance.
         AV31WFInsPrcId = AV18pInsPrcId;
         // The time is read once, so every instance closed by this call gets the same end time.
         AV16now = DateTimeUtil.Now( context);
         // AV43GXLvl6 stays 0 only if cursor 0 returns no row for the id, and that case produces
         // error 103 after the loop.
         AV43GXLvl6 = 0;
         /* Optimized group. */
         /* Using cursor P00DL2 */
         pr_default.execute(0, new Object[] {AV31WFInsPrcId});
         // The loop body runs for at most one row, because every path through it ends in a break.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A242WFInsPrcId = P00DL2_A242WFInsPrcId[0];
            A261WFInsPrcOSta = P00DL2_A261WFInsPrcOSta[0];
            A247WFInsPrcSta = P00DL2_A247WFInsPrcSta[0];
            A252WFInsPrcEnd = P00DL2_A252WFInsPrcEnd[0];
            n252WFInsPrcEnd = P00DL2_n252WFInsPrcEnd[0];
            A441WFInsPrcCal = P00DL2_A441WFInsPrcCal[0];
            A253WFInsPrcInit = P00DL2_A253WFInsPrcInit[0];
            A470WFInsPrcDur = P00DL2_A470WFInsPrcDur[0];
            n470WFInsPrcDur = P00DL2_n470WFInsPrcDur[0];
            A440WFInsPrcNes = P00DL2_A440WFInsPrcNes[0];
            A352WFInsPrcSbp = P00DL2_A352WFInsPrcSbp[0];
            A346WFInsPrcTskURN = P00DL2_A346WFInsPrcTskURN[0];
            AV43GXLvl6 = 1;
            // An instance whose open flag is already 0 gets error 200. Its row is written back
            // with the values just read. Code after the loop still runs, but the cascade loop
            // further down requires AV30WFError to be 0, so no descendants are visited.
            if ( A261WFInsPrcOSta == 0 )
            {
               AV30WFError = 200;
               /* Using cursor P00DL3 */
               pr_default.execute(1, new Object[] {A261WFInsPrcOSta, A247WFInsPrcSta, n252WFInsPrcEnd, A252WFInsPrcEnd, n470WFInsPrcDur, A470WFInsPrcDur, A242WFInsPrcId});
               pr_default.close(1);
               dsDefault.SmartCacheProvider.SetUpdated("WFInstPrc");
               /* End optimized group. */
               if (true) break;
            }
            // Completion path. S133 runs first, then the row gets status "C", open flag 0, the
            // shared end time and a new duration.
            if ( StringUtil.StrCmp(AV36WFState, "C") == 0 )
            {
               /* Execute user subroutine: 'ISDOCCALOUT' */
               S133 ();
               if ( returnInSub )
               {
                  pr_default.close(0);
                  cleanup();
                  if (true) return;
               }
               // The previous status is kept for the state event fired after the update.
               AV32WFInsPrcOldSta = A247WFInsPrcSta;
               A247WFInsPrcSta = "C";
               A261WFInsPrcOSta = 0;
               A252WFInsPrcEnd = AV16now;
               n252WFInsPrcEnd = false;
               // Calendar 0 means the duration is the plain DateTimeUtil.TDiff of end and start.
               // Any other calendar lets pwfworktimebetweentimes compute the working time between
               // the same two times. GXt_int1 carries the result back through the out parameter.
               if ( 0 == A441WFInsPrcCal )
               {
                  A470WFInsPrcDur = (long)(DateTimeUtil.TDiff( A252WFInsPrcEnd, A253WFInsPrcInit));
                  n470WFInsPrcDur = false;
               }
               else
               {
                  GXt_int1 = A470WFInsPrcDur;
                  new pwfworktimebetweentimes(context ).execute(  A441WFInsPrcCal,  A253WFInsPrcInit,  A252WFInsPrcEnd, out  GXt_int1) ;
                  A470WFInsPrcDur = GXt_int1;
                  n470WFInsPrcDur = false;
               }
            }
            // This check runs for every requested state. Only a row flagged as a sub-process ("Y")
            // and not nested ("N") reports its task work item through ParWitem, and only the "C"
            // path acts on that value.
            if ( ( StringUtil.StrCmp(A352WFInsPrcSbp, "Y") == 0 ) && ( StringUtil.StrCmp(A440WFInsPrcNes, "N") == 0 ) )
            {
               AV17ParWitem = A346WFInsPrcTskURN;
            }
            /* Using cursor P00DL4 */
            pr_default.execute(2, new Object[] {A261WFInsPrcOSta, A247WFInsPrcSta, n252WFInsPrcEnd, A252WFInsPrcEnd, n470WFInsPrcDur, A470WFInsPrcDur, A242WFInsPrcId});
            // The row fields are written back in every case. For states other than "C" they still
            // hold the values read, so at this point only the completion path changes the stored
            // row.
            pr_default.close(2);
            dsDefault.SmartCacheProvider.SetUpdated("WFInstPrc");
            /* End optimized group. */
            if (true) break;
         }
         pr_default.close(0);
         // No instance matched the id. The call sets error 103 and stops before any event,
         // attribute copy or cascade.
         if ( AV43GXLvl6 == 0 )
         {
            AV30WFError = 103;
            cleanup();
            if (true) return;
         }
         new pwfsetprocessactiveinstances(context ).execute(  AV35WFPrcId,  false) ;
         // The completion path ends here. It fires the state event with the old status and "C",
         // and copies attributes to the parent only when a parent work item was found above.
         if ( StringUtil.StrCmp(AV36WFState, "C") == 0 )
         {
            new pwffirepiscevent(context ).execute(  AV31WFInsPrcId,  AV32WFInsPrcOldSta,  "C") ;
            if ( AV17ParWitem > 0 )
            {
               /* Execute user subroutine: 'SETIPP' */
               S141 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
            }
            cleanup();
            if (true) return;
         }
         if ( StringUtil.StrCmp(AV36WFState, "T") == 0 )
         {
            AV19prcInsSta = "T";
            AV40witemSta = "T";
         }
         else if ( StringUtil.StrCmp(AV36WFState, "B") == 0 )
         {
            AV19prcInsSta = "B";
            AV40witemSta = "B";
         }
         else if ( StringUtil.StrCmp(AV36WFState, "X") == 0 )
         {
            AV19prcInsSta = "X";
            AV40witemSta = "X";
         }
         else if ( StringUtil.StrCmp(AV36WFState, "E") == 0 )
         {
            AV19prcInsSta = "T";
            AV40witemSta = "T";
         }
         else if ( StringUtil.StrCmp(AV36WFState, "I") == 0 )
         {
            AV19prcInsSta = "T";
            AV40witemSta = "T";
         }
         else
         {
            cleanup();
            if (true) return;
         }
         /* Execute user subroutine: 'STACKINIT' */
         S151 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         /* Execute user subroutine: 'STACKADDLAST' */
         S124 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         // Each pass takes the head id, lets S111 close that instance and queue its children, then
         // drops the head. With root R and children C1 and C2, the order is R, C1, C2 and then
         // their children. A missing instance in S111 sets error 103 and returnInSub, which ends
         // the run at once.
         while ( AV10empty == 0 && AV30WFError == 0 )
         {
            /* Execute user subroutine: 'STACKFIRST' */
            S171 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
            /* Execute user subroutine: 'NEXTPRCINSTSTA' */
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
            /* Execute user subroutine: 'STACKREMOVEFIRST' */
            S161 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
         }
         cleanup();
      }

      /// <summary>
      /// Handles the instance at the head of the queue (AV12firstItem). It moves the instance's
      /// work items to the mapped item status, queues child instances, closes the instance row,
      /// updates the process's active-instance data and fires the state event. For B it also calls
      /// the task and process handlers.
      /// </summary>
      protected void S111( )
      {
         // AV44GXLvl118 records whether cursor 3 returned a row for the head id.
         AV44GXLvl118 = 0;
         /* Using cursor P00DL5 */
         pr_default.execute(3, new Object[] {AV12firstItem});
         while ( (pr_default.getStatus(3) != 101) )
         {
            A242WFInsPrcId = P00DL5_A242WFInsPrcId[0];
            A261WFInsPrcOSta = P00DL5_A261WFInsPrcOSta[0];
            A247WFInsPrcSta = P00DL5_A247WFInsPrcSta[0];
            A252WFInsPrcEnd = P00DL5_A252WFInsPrcEnd[0];
            n252WFInsPrcEnd = P00DL5_n252WFInsPrcEnd[0];
            A441WFInsPrcCal = P00DL5_A441WFInsPrcCal[0];
            A253WFInsPrcInit = P00DL5_A253WFInsPrcInit[0];
            A470WFInsPrcDur = P00DL5_A470WFInsPrcDur[0];
            n470WFInsPrcDur = P00DL5_n470WFInsPrcDur[0];
            A243WFPrcId = P00DL5_A243WFPrcId[0];
            AV44GXLvl118 = 1;
            // Only an instance whose open flag is 1 is changed. An instance that is already closed
            // is still written back unchanged, and it still gets the active-instance call and a
            // state event.
            if ( A261WFInsPrcOSta == 1 )
            {
               /* Using cursor P00DL6 */
               pr_default.execute(4, new Object[] {A242WFInsPrcId});
               // Each work item of the instance is switched to AV40witemSta. An item whose PrcURN
               // is greater than 0 refers to a child instance, which is appended to the queue for
               // a later pass.
               while ( (pr_default.getStatus(4) != 101) )
               {
                  A251WFStsCod = P00DL6_A251WFStsCod[0];
                  A258WFItemStsAct = P00DL6_A258WFItemStsAct[0];
                  A81WFItemId = P00DL6_A81WFItemId[0];
                  A347WFItemPrcURN = P00DL6_A347WFItemPrcURN[0];
                  n347WFItemPrcURN = P00DL6_n347WFItemPrcURN[0];
                  new pwfintchgwrkstate(context ).execute(  A81WFItemId,  AV40witemSta) ;
                  if ( A347WFItemPrcURN > 0 )
                  {
                     // AV31WFInsPrcId is reused as the argument for S124, so after this loop it
                     // holds the id of the last child queued.
                     AV31WFInsPrcId = A347WFItemPrcURN;
                     /* Execute user subroutine: 'STACKADDLAST' */
                     S124 ();
                     if ( returnInSub )
                     {
                        pr_default.close(4);
                        returnInSub = true;
                        if (true) return;
                     }
                  }
                  pr_default.readNext(4);
               }
               // The work-item cursor is closed before S133 opens its own cursors.
               pr_default.close(4);
               /* Execute user subroutine: 'ISDOCCALOUT' */
               S133 ();
               if ( returnInSub )
               {
                  pr_default.close(3);
                  returnInSub = true;
                  if (true) return;
               }
               // Same closing steps as the completion path, but the status is the one mapped from
               // the requested state.
               AV32WFInsPrcOldSta = A247WFInsPrcSta;
               A247WFInsPrcSta = AV19prcInsSta;
               A261WFInsPrcOSta = 0;
               A252WFInsPrcEnd = AV16now;
               n252WFInsPrcEnd = false;
               // Same duration rule as the completion path. Calendar 0 uses TDiff, and any other
               // calendar uses working time.
               if ( 0 == A441WFInsPrcCal )
               {
                  A470WFInsPrcDur = (long)(DateTimeUtil.TDiff( A252WFInsPrcEnd, A253WFInsPrcInit));
                  n470WFInsPrcDur = false;
               }
               else
               {
                  GXt_int1 = A470WFInsPrcDur;
                  new pwfworktimebetweentimes(context ).execute(  A441WFInsPrcCal,  A253WFInsPrcInit,  A252WFInsPrcEnd, out  GXt_int1) ;
                  A470WFInsPrcDur = GXt_int1;
                  n470WFInsPrcDur = false;
               }
            }
            // Runs for every instance read, open or not, using the process id from its own row.
            new pwfsetprocessactiveinstances(context ).execute(  A243WFPrcId,  false) ;
            /* Using cursor P00DL7 */
            pr_default.execute(5, new Object[] {A261WFInsPrcOSta, A247WFInsPrcSta, n252WFInsPrcEnd, A252WFInsPrcEnd, n470WFInsPrcDur, A470WFInsPrcDur, A242WFInsPrcId});
            pr_default.close(5);
            dsDefault.SmartCacheProvider.SetUpdated("WFInstPrc");
            /* End optimized group. */
            if (true) break;
         }
         pr_default.close(3);
         // The head id had no row. The call sets error 103 and returnInSub, and the caller's loop
         // then stops and cleans up.
         if ( AV44GXLvl118 == 0 )
         {
            AV30WFError = 103;
            returnInSub = true;
            if (true) return;
         }
         // Extra steps for status B only. Every row from cursor 6 for this instance is passed by
         // ref to pwfcallbch. Then, for the first row of cursor 7, pwfcallabort is called only
         // when the abort application name is not blank after trimming.
         if ( StringUtil.StrCmp(AV19prcInsSta, "B") == 0 )
         {
            /* Using cursor P00DL8 */
            pr_default.execute(6, new Object[] {AV12firstItem});
            while ( (pr_default.getStatus(6) != 101) )
            {
               A241WFTaskCod = P00DL8_A241WFTaskCod[0];
               A242WFInsPrcId = P00DL8_A242WFInsPrcId[0];
               A374WFTaskUndo = P00DL8_A374WFTaskUndo[0];
               n374WFTaskUndo = P00DL8_n374WFTaskUndo[0];
               A375WFTaskComTrn = P00DL8_A375WFTaskComTrn[0];
               n375WFTaskComTrn = P00DL8_n375WFTaskComTrn[0];
               A243WFPrcId = P00DL8_A243WFPrcId[0];
               A81WFItemId = P00DL8_A81WFItemId[0];
               A374WFTaskUndo = P00DL8_A374WFTaskUndo[0];
               n374WFTaskUndo = P00DL8_n374WFTaskUndo[0];
               A375WFTaskComTrn = P00DL8_A375WFTaskComTrn[0];
               n375WFTaskComTrn = P00DL8_n375WFTaskComTrn[0];
               new pwfcallbch(context ).execute( ref  A375WFTaskComTrn, ref  A243WFPrcId, ref  A242WFInsPrcId, ref  A81WFItemId) ;
               pr_default.readNext(6);
            }
            pr_default.close(6);
            /* Using cursor P00DL9 */
            pr_default.execute(7, new Object[] {AV12firstItem});
            while ( (pr_default.getStatus(7) != 101) )
            {
               A243WFPrcId = P00DL9_A243WFPrcId[0];
               A242WFInsPrcId = P00DL9_A242WFInsPrcId[0];
               A497WFPrcAbortApp = P00DL9_A497WFPrcAbortApp[0];
               n497WFPrcAbortApp = P00DL9_n497WFPrcAbortApp[0];
               A497WFPrcAbortApp = P00DL9_A497WFPrcAbortApp[0];
               n497WFPrcAbortApp = P00DL9_n497WFPrcAbortApp[0];
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A497WFPrcAbortApp)) )
               {
                  new pwfcallabort(context ).execute( ref  A497WFPrcAbortApp, ref  A242WFInsPrcId) ;
               }
               if (true) break;
            }
            pr_default.close(7);
         }
         // A state event is fired for each instance processed, carrying its previous and new
         // status.
         new pwffirepiscevent(context ).execute(  AV12firstItem,  AV32WFInsPrcOldSta,  AV19prcInsSta) ;
      }

      /// <summary>
      /// Copies attribute values from the completed sub-process instance (AV31WFInsPrcId) into the
      /// parent instance that owns work item AV17ParWitem. This runs for each attribute mapping
      /// defined for the parent's process and task.
      /// </summary>
      protected void S141( )
      {
         /* Using cursor P00DL10 */
         pr_default.execute(8, new Object[] {AV17ParWitem});
         while ( (pr_default.getStatus(8) != 101) )
         {
            A81WFItemId = P00DL10_A81WFItemId[0];
            A243WFPrcId = P00DL10_A243WFPrcId[0];
            A241WFTaskCod = P00DL10_A241WFTaskCod[0];
            A348WFItemPrvTask = P00DL10_A348WFItemPrvTask[0];
            n348WFItemPrvTask = P00DL10_n348WFItemPrvTask[0];
            A242WFInsPrcId = P00DL10_A242WFInsPrcId[0];
            AV35WFPrcId = A243WFPrcId;
            AV37WFTaskCod = A241WFTaskCod;
            AV23preTask = A348WFItemPrvTask;
            AV22prePrcInst = A242WFInsPrcId;
            if (true) break;
         }
         pr_default.close(8);
         /* Using cursor P00DL11 */
         pr_default.execute(9, new Object[] {AV35WFPrcId, AV23preTask, AV37WFTaskCod});
         while ( (pr_default.getStatus(9) != 101) )
         {
            A436WFNSAttId = P00DL11_A436WFNSAttId[0];
            A435WFNetAttId = P00DL11_A435WFNetAttId[0];
            A332WFNetPrcId = P00DL11_A332WFNetPrcId[0];
            A437WFAttInOut = P00DL11_A437WFAttInOut[0];
            A336WFNSTaskCod = P00DL11_A336WFNSTaskCod[0];
            A335WFNSPrcId = P00DL11_A335WFNSPrcId[0];
            A333WFNetTaskCod = P00DL11_A333WFNetTaskCod[0];
            A334WFNSPty = P00DL11_A334WFNSPty[0];
            /* Using cursor P00DL12 */
            pr_default.execute(10, new Object[] {A332WFNetPrcId, A435WFNetAttId});
            // Only the first row is used. The declared length of the parent-side attribute decides
            // which value tables the mapping uses.
            while ( (pr_default.getStatus(10) != 101) )
            {
               A243WFPrcId = P00DL12_A243WFPrcId[0];
               A287WFAttId = P00DL12_A287WFAttId[0];
               A288WFAttLen = P00DL12_A288WFAttLen[0];
               AV27WFAttLen = A288WFAttLen;
               if (true) break;
            }
            pr_default.close(10);
            // A length of 30 or less uses the short-value tables (WFAttSValues), and anything
            // longer uses the long-value tables (WFAttBValues). For example, length 20 takes this
            // branch and length 31 takes the other one.
            if ( ! ( AV27WFAttLen > 30 ) )
            {
               /* Using cursor P00DL13 */
               pr_default.execute(11, new Object[] {AV31WFInsPrcId, A436WFNSAttId});
               // Reads the sub-process instance's current value for the attribute into
               // AV28WFAttSVal.
               while ( (pr_default.getStatus(11) != 101) )
               {
                  A300WFAttSId = P00DL13_A300WFAttSId[0];
                  A242WFInsPrcId = P00DL13_A242WFInsPrcId[0];
                  A299WFAttSVal = P00DL13_A299WFAttSVal[0];
                  AV28WFAttSVal = A299WFAttSVal;
                  if (true) break;
               }
               pr_default.close(11);
               AV52GXLvl245 = 0;
               /* Using cursor P00DL14 */
               pr_default.execute(12, new Object[] {AV22prePrcInst, A435WFNetAttId});
               // If the parent already has a row for the attribute, its value is overwritten.
               // AV52GXLvl245 records that a row was found.
               while ( (pr_default.getStatus(12) != 101) )
               {
                  A300WFAttSId = P00DL14_A300WFAttSId[0];
                  A242WFInsPrcId = P00DL14_A242WFInsPrcId[0];
                  A299WFAttSVal = P00DL14_A299WFAttSVal[0];
                  AV52GXLvl245 = 1;
                  A299WFAttSVal = AV28WFAttSVal;
                  /* Using cursor P00DL15 */
                  pr_default.execute(13, new Object[] {A299WFAttSVal, A242WFInsPrcId, A300WFAttSId});
                  pr_default.close(13);
                  dsDefault.SmartCacheProvider.SetUpdated("WFAttSValues");
                  if (true) break;
               }
               pr_default.close(12);
               // If the parent has no row yet, one is inserted with the copied value.
               if ( AV52GXLvl245 == 0 )
               {
                  A242WFInsPrcId = AV22prePrcInst;
                  A300WFAttSId = A435WFNetAttId;
                  A299WFAttSVal = AV28WFAttSVal;
                  /* Using cursor P00DL16 */
                  pr_default.execute(14, new Object[] {A242WFInsPrcId, A300WFAttSId, A299WFAttSVal});
                  pr_default.close(14);
                  dsDefault.SmartCacheProvider.SetUpdated("WFAttSValues");
                  // A status of 1 from the insert is reported as context.Gx_err 1 with the
                  // GXM_noupdate message. Otherwise both are cleared, and in either case the next
                  // mapping is processed.
                  if ( (pr_default.getStatus(14) == 1) )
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
            else
            {
               /* Using cursor P00DL17 */
               pr_default.execute(15, new Object[] {AV31WFInsPrcId, A436WFNSAttId});
               // Long-value branch. It has the same read, update-or-insert and status handling as
               // above, using the WFAttBValues tables and AV26WFAttBVal.
               while ( (pr_default.getStatus(15) != 101) )
               {
                  A433WFAttBId = P00DL17_A433WFAttBId[0];
                  A242WFInsPrcId = P00DL17_A242WFInsPrcId[0];
                  A434WFAttBVal = P00DL17_A434WFAttBVal[0];
                  AV26WFAttBVal = A434WFAttBVal;
                  if (true) break;
               }
               pr_default.close(15);
               AV54GXLvl269 = 0;
               /* Using cursor P00DL18 */
               pr_default.execute(16, new Object[] {AV22prePrcInst, A435WFNetAttId});
               while ( (pr_default.getStatus(16) != 101) )
               {
                  A433WFAttBId = P00DL18_A433WFAttBId[0];
                  A242WFInsPrcId = P00DL18_A242WFInsPrcId[0];
                  A434WFAttBVal = P00DL18_A434WFAttBVal[0];
                  AV54GXLvl269 = 1;
                  A434WFAttBVal = AV26WFAttBVal;
                  /* Using cursor P00DL19 */
                  pr_default.execute(17, new Object[] {A434WFAttBVal, A242WFInsPrcId, A433WFAttBId});
                  pr_default.close(17);
                  dsDefault.SmartCacheProvider.SetUpdated("WFAttBValues");
                  if (true) break;
               }
               pr_default.close(16);
               if ( AV54GXLvl269 == 0 )
               {
                  A242WFInsPrcId = AV22prePrcInst;
                  A433WFAttBId = A435WFNetAttId;
                  A434WFAttBVal = AV26WFAttBVal;
                  /* Using cursor P00DL20 */
                  pr_default.execute(18, new Object[] {A242WFInsPrcId, A433WFAttBId, A434WFAttBVal});
                  pr_default.close(18);
                  dsDefault.SmartCacheProvider.SetUpdated("WFAttBValues");
                  if ( (pr_default.getStatus(18) == 1) )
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
            // Moves on to the next mapping row, so every mapping is copied rather than only the
            // first.
            pr_default.readNext(9);
         }
         pr_default.close(9);
      }

      /// <summary>
      /// For each document row of instance AV31WFInsPrcId, reads the linked CAEstId, keyed by
      /// document id, language and version. A value of exactly 1 is reset to 0 and written back,
      /// and any other value is left as it is.
      /// </summary>
      protected void S133( )
      {
         /* Using cursor P00DL21 */
         pr_default.execute(19, new Object[] {AV31WFInsPrcId});
         while ( (pr_default.getStatus(19) != 101) )
         {
            A337WFInsDocLng = P00DL21_A337WFInsDocLng[0];
            A329WFInsDocVer = P00DL21_A329WFInsDocVer[0];
            A242WFInsPrcId = P00DL21_A242WFInsPrcId[0];
            A327WFInsDocId = P00DL21_A327WFInsDocId[0];
            /* Using cursor P00DL22 */
            pr_default.execute(20, new Object[] {A327WFInsDocId, A337WFInsDocLng, A329WFInsDocVer});
            A496CAEstId = P00DL22_A496CAEstId[0];
            n496CAEstId = P00DL22_n496CAEstId[0];
            // Setting n496CAEstId to false stores the new 0 as a real value rather than a null.
            if ( A496CAEstId == 1 )
            {
               A496CAEstId = 0;
               n496CAEstId = false;
               /* Using cursor P00DL23 */
               pr_default.execute(21, new Object[] {n496CAEstId, A496CAEstId, A327WFInsDocId, A337WFInsDocLng, A329WFInsDocVer});
               pr_default.close(21);
               dsDefault.SmartCacheProvider.SetUpdated("CACon");
            }
            pr_default.readNext(19);
         }
         pr_default.close(19);
         pr_default.close(20);
      }

      /// <summary>
      /// Empties the queue. With first at 1 and last at 0, the empty condition first == last + 1
      /// holds.
      /// </summary>
      protected void S151( )
      {
         AV11first = 1;
         AV15last = 0;
         AV10empty = 1;
      }

      /// <summary>
      /// Appends AV31WFInsPrcId at 1-based position last and clears the empty flag. After a reset,
      /// the first append sets last to 1 and fills slot 0. Slots are never reused, so a 501st
      /// append in one call indexes past the 500-slot array and throws IndexOutOfRangeException.
      /// </summary>
      protected void S124( )
      {
         AV15last = (short)(AV15last+1);
         AV24queue[AV15last-1] = AV31WFInsPrcId;
         AV10empty = 0;
      }

      /// <summary>
      /// Drops the head. When first already equals last + 1 (empty), nothing changes. For example,
      /// with first 1 and last 1, slot 0 is cleared, first becomes 2, and since 2 == last + 1 the
      /// queue is marked empty.
      /// </summary>
      protected void S161( )
      {
         if ( AV11first != AV15last + 1 )
         {
            AV24queue[AV11first-1] = 0;
            AV11first = (short)(AV11first+1);
            if ( AV11first == AV15last + 1 )
            {
               AV10empty = 1;
            }
         }
      }

      /// <summary>
      /// Reads the head without removing it. The caller's loop only calls it while AV10empty is 0,
      /// so the slot read was filled by S124.
      /// </summary>
      protected void S171( )
      {
         AV12firstItem = AV24queue[AV11first-1];
      }

      /// <summary>
      /// Every exit path of executePrivate ends here. Connections are closed only by an object that
      /// created its own context (IsMain).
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

      /// <summary>
      /// Does nothing, because each cursor is closed right after it is used.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Prepares the per-run state before executePrivate. Each P00DLn_ array has a single slot
      /// that the provider fills with the current row after execute or readNext, and the code reads
      /// that slot at index 0.
      /// </summary>
      public override void initialize( )
      {
         AV16now = (DateTime)(DateTime.MinValue);
         scmdbuf = "";
         P00DL2_A242WFInsPrcId = new long[1] ;
         P00DL2_A261WFInsPrcOSta = new short[1] ;
         P00DL2_A247WFInsPrcSta = new string[] {""} ;
         P00DL2_A252WFInsPrcEnd = new DateTime[] {DateTime.MinValue} ;
         P00DL2_n252WFInsPrcEnd = new bool[] {false} ;
         P00DL2_A441WFInsPrcCal = new short[1] ;
         P00DL2_A253WFInsPrcInit = new DateTime[] {DateTime.MinValue} ;
         P00DL2_A470WFInsPrcDur = new long[1] ;
         P00DL2_n470WFInsPrcDur = new bool[] {false} ;
         P00DL2_A440WFInsPrcNes = new string[] {""} ;
         P00DL2_A352WFInsPrcSbp = new string[] {""} ;
         P00DL2_A346WFInsPrcTskURN = new long[1] ;
         A247WFInsPrcSta = "";
         A252WFInsPrcEnd = (DateTime)(DateTime.MinValue);
         A253WFInsPrcInit = (DateTime)(DateTime.MinValue);
         A440WFInsPrcNes = "";
         A352WFInsPrcSbp = "";
         AV32WFInsPrcOldSta = "";
         AV19prcInsSta = "";
         AV40witemSta = "";
         P00DL5_A242WFInsPrcId = new long[1] ;
         P00DL5_A261WFInsPrcOSta = new short[1] ;
         P00DL5_A247WFInsPrcSta = new string[] {""} ;
         P00DL5_A252WFInsPrcEnd = new DateTime[] {DateTime.MinValue} ;
         P00DL5_n252WFInsPrcEnd = new bool[] {false} ;
         P00DL5_A441WFInsPrcCal = new short[1] ;
         P00DL5_A253WFInsPrcInit = new DateTime[] {DateTime.MinValue} ;
         P00DL5_A470WFInsPrcDur = new long[1] ;
         P00DL5_n470WFInsPrcDur = new bool[] {false} ;
         P00DL5_A243WFPrcId = new int[1] ;
         P00DL6_A242WFInsPrcId = new long[1] ;
         P00DL6_A251WFStsCod = new string[] {""} ;
         P00DL6_A258WFItemStsAct = new short[1] ;
         P00DL6_A81WFItemId = new long[1] ;
         P00DL6_A347WFItemPrcURN = new long[1] ;
         P00DL6_n347WFItemPrcURN = new bool[] {false} ;
         A251WFStsCod = "";
         P00DL8_A241WFTaskCod = new short[1] ;
         P00DL8_A242WFInsPrcId = new long[1] ;
         P00DL8_A374WFTaskUndo = new string[] {""} ;
         P00DL8_n374WFTaskUndo = new bool[] {false} ;
         P00DL8_A375WFTaskComTrn = new string[] {""} ;
         P00DL8_n375WFTaskComTrn = new bool[] {false} ;
         P00DL8_A243WFPrcId = new int[1] ;
         P00DL8_A81WFItemId = new long[1] ;
         A374WFTaskUndo = "";
         A375WFTaskComTrn = "";
         P00DL9_A243WFPrcId = new int[1] ;
         P00DL9_A242WFInsPrcId = new long[1] ;
         P00DL9_A497WFPrcAbortApp = new string[] {""} ;
         P00DL9_n497WFPrcAbortApp = new bool[] {false} ;
         A497WFPrcAbortApp = "";
         P00DL10_A81WFItemId = new long[1] ;
         P00DL10_A243WFPrcId = new int[1] ;
         P00DL10_A241WFTaskCod = new short[1] ;
         P00DL10_A348WFItemPrvTask = new short[1] ;
         P00DL10_n348WFItemPrvTask = new bool[] {false} ;
         P00DL10_A242WFInsPrcId = new long[1] ;
         P00DL11_A436WFNSAttId = new string[] {""} ;
         P00DL11_A435WFNetAttId = new string[] {""} ;
         P00DL11_A332WFNetPrcId = new int[1] ;
         P00DL11_A437WFAttInOut = new string[] {""} ;
         P00DL11_A336WFNSTaskCod = new short[1] ;
         P00DL11_A335WFNSPrcId = new int[1] ;
         P00DL11_A333WFNetTaskCod = new short[1] ;
         P00DL11_A334WFNSPty = new string[] {""} ;
         A436WFNSAttId = "";
         A435WFNetAttId = "";
         A437WFAttInOut = "";
         A334WFNSPty = "";
         P00DL12_A243WFPrcId = new int[1] ;
         P00DL12_A287WFAttId = new string[] {""} ;
         P00DL12_A288WFAttLen = new short[1] ;
         A287WFAttId = "";
         P00DL13_A300WFAttSId = new string[] {""} ;
         P00DL13_A242WFInsPrcId = new long[1] ;
         P00DL13_A299WFAttSVal = new string[] {""} ;
         A300WFAttSId = "";
         A299WFAttSVal = "";
         AV28WFAttSVal = "";
         P00DL14_A300WFAttSId = new string[] {""} ;
         P00DL14_A242WFInsPrcId = new long[1] ;
         P00DL14_A299WFAttSVal = new string[] {""} ;
         Gx_emsg = "";
         P00DL17_A433WFAttBId = new string[] {""} ;
         P00DL17_A242WFInsPrcId = new long[1] ;
         P00DL17_A434WFAttBVal = new string[] {""} ;
         A433WFAttBId = "";
         A434WFAttBVal = "";
         AV26WFAttBVal = "";
         P00DL18_A433WFAttBId = new string[] {""} ;
         P00DL18_A242WFInsPrcId = new long[1] ;
         P00DL18_A434WFAttBVal = new string[] {""} ;
         P00DL21_A337WFInsDocLng = new string[] {""} ;
         P00DL21_A329WFInsDocVer = new int[1] ;
         P00DL21_A242WFInsPrcId = new long[1] ;
         P00DL21_A327WFInsDocId = new long[1] ;
         A337WFInsDocLng = "";
         P00DL22_A496CAEstId = new long[1] ;
         P00DL22_n496CAEstId = new bool[] {false} ;
         // Fixed capacity of 500 queued instance ids for one cascade, with no wrap-around.
         AV24queue = new long [500] ;
         // The position of each inner array is the cursor index used with pr_default. For example,
         // index 3 fills the P00DL5 buffers that S111 reads. The empty arrays belong to cursors
         // that only update or insert rows.
         pr_default = new DataStoreProvider(context, new pwfclsprcinsstate__default(),
            new Object[][] {
                new Object[] {
               P00DL2_A242WFInsPrcId, P00DL2_A261WFInsPrcOSta, P00DL2_A247WFInsPrcSta, P00DL2_A252WFInsPrcEnd, P00DL2_n252WFInsPrcEnd, P00DL2_A441WFInsPrcCal, P00DL2_A253WFInsPrcInit, P00DL2_A470WFInsPrcDur, P00DL2_n470WFInsPrcDur, P00DL2_A440WFInsPrcNes,
               P00DL2_A352WFInsPrcSbp, P00DL2_A346WFInsPrcTskURN
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00DL5_A242WFInsPrcId, P00DL5_A261WFInsPrcOSta, P00DL5_A247WFInsPrcSta, P00DL5_A252WFInsPrcEnd, P00DL5_n252WFInsPrcEnd, P00DL5_A441WFInsPrcCal, P00DL5_A253WFInsPrcInit, P00DL5_A470WFInsPrcDur, P00DL5_n470WFInsPrcDur, P00DL5_A243WFPrcId
               }
               , new Object[] {
               P00DL6_A242WFInsPrcId, P00DL6_A251WFStsCod, P00DL6_A258WFItemStsAct, P00DL6_A81WFItemId, P00DL6_A347WFItemPrcURN, P00DL6_n347WFItemPrcURN
               }
               , new Object[] {
               }
               , new Object[] {
               P00DL8_A241WFTaskCod, P00DL8_A242WFInsPrcId, P00DL8_A374WFTaskUndo, P00DL8_n374WFTaskUndo, P00DL8_A375WFTaskComTrn, P00DL8_n375WFTaskComTrn, P00DL8_A243WFPrcId, P00DL8_A81WFItemId
               }
               , new Object[] {
               P00DL9_A243WFPrcId, P00DL9_A242WFInsPrcId, P00DL9_A497WFPrcAbortApp, P00DL9_n497WFPrcAbortApp
               }
               , new Object[] {
               P00DL10_A81WFItemId, P00DL10_A243WFPrcId, P00DL10_A241WFTaskCod, P00DL10_A348WFItemPrvTask, P00DL10_n348WFItemPrvTask, P00DL10_A242WFInsPrcId
               }
               , new Object[] {
               P00DL11_A436WFNSAttId, P00DL11_A435WFNetAttId, P00DL11_A332WFNetPrcId, P00DL11_A437WFAttInOut, P00DL11_A336WFNSTaskCod, P00DL11_A335WFNSPrcId, P00DL11_A333WFNetTaskCod, P00DL11_A334WFNSPty
               }
               , new Object[] {
               P00DL12_A243WFPrcId, P00DL12_A287WFAttId, P00DL12_A288WFAttLen
               }
               , new Object[] {
               P00DL13_A300WFAttSId, P00DL13_A242WFInsPrcId, P00DL13_A299WFAttSVal
               }
               , new Object[] {
               P00DL14_A300WFAttSId, P00DL14_A242WFInsPrcId, P00DL14_A299WFAttSVal
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00DL17_A433WFAttBId, P00DL17_A242WFInsPrcId, P00DL17_A434WFAttBVal
               }
               , new Object[] {
               P00DL18_A433WFAttBId, P00DL18_A242WFInsPrcId, P00DL18_A434WFAttBVal
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00DL21_A337WFInsDocLng, P00DL21_A329WFInsDocVer, P00DL21_A242WFInsPrcId, P00DL21_A327WFInsDocId
               }
               , new Object[] {
               P00DL22_A496CAEstId, P00DL22_n496CAEstId
               }
               , new Object[] {
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      /// <summary>
      /// Result code of a run: 0 when it succeeds, 200 when the instance was already closed, and
      /// 103 when an instance id had no row.
      /// </summary>
      private short AV30WFError ;
      /// <summary>
      /// Set to 1 once the root instance row is read.
      /// </summary>
      private short AV43GXLvl6 ;
      private short A261WFInsPrcOSta ;
      private short A441WFInsPrcCal ;
      /// <summary>
      /// 1 while the queue holds no ids, and 0 after S124 appends one.
      /// </summary>
      private short AV10empty ;
      /// <summary>
      /// Set to 1 once S111 reads the head instance row.
      /// </summary>
      private short AV44GXLvl118 ;
      private short A258WFItemStsAct ;
      private short A241WFTaskCod ;
      private short A348WFItemPrvTask ;
      private short AV37WFTaskCod ;
      private short AV23preTask ;
      private short A336WFNSTaskCod ;
      private short A333WFNetTaskCod ;
      private short A288WFAttLen ;
      private short AV27WFAttLen ;
      /// <summary>
      /// Set to 1 when S141 finds an existing short value for the parent instance, so that no
      /// insert is done.
      /// </summary>
      private short AV52GXLvl245 ;
      /// <summary>
      /// Set to 1 when S141 finds an existing long value for the parent instance, so that no insert
      /// is done.
      /// </summary>
      private short AV54GXLvl269 ;
      /// <summary>
      /// 1-based index of the queue head. It only grows during a run.
      /// </summary>
      private short AV11first ;
      /// <summary>
      /// 1-based index of the last queued id, and 0 after a reset.
      /// </summary>
      private short AV15last ;
      /// <summary>
      /// Process id taken from the parent work item in S141 and used to select the attribute
      /// mappings.
      /// </summary>
      private int AV35WFPrcId ;
      private int A243WFPrcId ;
      private int A332WFNetPrcId ;
      private int A335WFNSPrcId ;
      private int GX_INS68 ;
      private int GX_INS65 ;
      private int A329WFInsDocVer ;
      private long AV18pInsPrcId ;
      /// <summary>
      /// Parent work item id reported by a sub-process that is not nested, and 0 otherwise.
      /// </summary>
      private long AV17ParWitem ;
      /// <summary>
      /// Instance id that S124 appends and that S133 and S141 act on.
      /// </summary>
      private long AV31WFInsPrcId ;
      private long A242WFInsPrcId ;
      private long A470WFInsPrcDur ;
      private long A346WFInsPrcTskURN ;
      /// <summary>
      /// Id at the head of the queue, copied by S171 for S111 to process.
      /// </summary>
      private long AV12firstItem ;
      private long A81WFItemId ;
      private long A347WFItemPrcURN ;
      /// <summary>
      /// Transfer slot for the out parameter of pwfworktimebetweentimes.
      /// </summary>
      private long GXt_int1 ;
      /// <summary>
      /// Parent instance id that receives the copied attribute values in S141.
      /// </summary>
      private long AV22prePrcInst ;
      private long A327WFInsDocId ;
      private long A496CAEstId ;
      /// <summary>
      /// Backing array for the instance queue, indexed from first - 1 to last - 1.
      /// </summary>
      private long[] AV24queue ;
      private string AV36WFState ;
      private string scmdbuf ;
      private string A247WFInsPrcSta ;
      private string A440WFInsPrcNes ;
      private string A352WFInsPrcSbp ;
      /// <summary>
      /// Status the instance had before it was closed, passed to pwffirepiscevent.
      /// </summary>
      private string AV32WFInsPrcOldSta ;
      /// <summary>
      /// Status written to each instance during the cascade.
      /// </summary>
      private string AV19prcInsSta ;
      /// <summary>
      /// Status given to each work item during the cascade.
      /// </summary>
      private string AV40witemSta ;
      private string A251WFStsCod ;
      private string A374WFTaskUndo ;
      private string A375WFTaskComTrn ;
      private string A497WFPrcAbortApp ;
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
      private string A337WFInsDocLng ;
      /// <summary>
      /// Single end time used for every instance closed in one run.
      /// </summary>
      private DateTime AV16now ;
      private DateTime A252WFInsPrcEnd ;
      private DateTime A253WFInsPrcInit ;
      private bool n252WFInsPrcEnd ;
      private bool n470WFInsPrcDur ;
      /// <summary>
      /// Set by a subroutine to tell its caller to stop and return.
      /// </summary>
      private bool returnInSub ;
      private bool n347WFItemPrcURN ;
      private bool n374WFTaskUndo ;
      private bool n375WFTaskComTrn ;
      private bool n497WFPrcAbortApp ;
      private bool n348WFItemPrvTask ;
      private bool n496CAEstId ;
      private string A434WFAttBVal ;
      private string AV26WFAttBVal ;
      private GeneXus.Data.IGxDataStore dsGAM ;
      /// <summary>
      /// Data store named by GXflowDataStore, whose smart cache is marked after each write.
      /// </summary>
      private GeneXus.Data.IGxDataStore dsDefault ;
      /// <summary>
      /// Cursor provider built in initialize, and used by every subroutine through its cursor
      /// indexes.
      /// </summary>
      private IDataStoreProvider pr_default ;
      private long[] P00DL2_A242WFInsPrcId ;
      private short[] P00DL2_A261WFInsPrcOSta ;
      private string[] P00DL2_A247WFInsPrcSta ;
      private DateTime[] P00DL2_A252WFInsPrcEnd ;
      private bool[] P00DL2_n252WFInsPrcEnd ;
      private short[] P00DL2_A441WFInsPrcCal ;
      private DateTime[] P00DL2_A253WFInsPrcInit ;
      private long[] P00DL2_A470WFInsPrcDur ;
      private bool[] P00DL2_n470WFInsPrcDur ;
      private string[] P00DL2_A440WFInsPrcNes ;
      private string[] P00DL2_A352WFInsPrcSbp ;
      private long[] P00DL2_A346WFInsPrcTskURN ;
      private long[] P00DL5_A242WFInsPrcId ;
      private short[] P00DL5_A261WFInsPrcOSta ;
      private string[] P00DL5_A247WFInsPrcSta ;
      private DateTime[] P00DL5_A252WFInsPrcEnd ;
      private bool[] P00DL5_n252WFInsPrcEnd ;
      private short[] P00DL5_A441WFInsPrcCal ;
      private DateTime[] P00DL5_A253WFInsPrcInit ;
      private long[] P00DL5_A470WFInsPrcDur ;
      private bool[] P00DL5_n470WFInsPrcDur ;
      private int[] P00DL5_A243WFPrcId ;
      private long[] P00DL6_A242WFInsPrcId ;
      private string[] P00DL6_A251WFStsCod ;
      private short[] P00DL6_A258WFItemStsAct ;
      private long[] P00DL6_A81WFItemId ;
      private long[] P00DL6_A347WFItemPrcURN ;
      private bool[] P00DL6_n347WFItemPrcURN ;
      private short[] P00DL8_A241WFTaskCod ;
      private long[] P00DL8_A242WFInsPrcId ;
      private string[] P00DL8_A374WFTaskUndo ;
      private bool[] P00DL8_n374WFTaskUndo ;
      private string[] P00DL8_A375WFTaskComTrn ;
      private bool[] P00DL8_n375WFTaskComTrn ;
      private int[] P00DL8_A243WFPrcId ;
      private long[] P00DL8_A81WFItemId ;
      private int[] P00DL9_A243WFPrcId ;
      private long[] P00DL9_A242WFInsPrcId ;
      private string[] P00DL9_A497WFPrcAbortApp ;
      private bool[] P00DL9_n497WFPrcAbortApp ;
      private long[] P00DL10_A81WFItemId ;
      private int[] P00DL10_A243WFPrcId ;
      private short[] P00DL10_A241WFTaskCod ;
      private short[] P00DL10_A348WFItemPrvTask ;
      private bool[] P00DL10_n348WFItemPrvTask ;
      private long[] P00DL10_A242WFInsPrcId ;
      private string[] P00DL11_A436WFNSAttId ;
      private string[] P00DL11_A435WFNetAttId ;
      private int[] P00DL11_A332WFNetPrcId ;
      private string[] P00DL11_A437WFAttInOut ;
      private short[] P00DL11_A336WFNSTaskCod ;
      private int[] P00DL11_A335WFNSPrcId ;
      private short[] P00DL11_A333WFNetTaskCod ;
      private string[] P00DL11_A334WFNSPty ;
      private int[] P00DL12_A243WFPrcId ;
      private string[] P00DL12_A287WFAttId ;
      private short[] P00DL12_A288WFAttLen ;
      private string[] P00DL13_A300WFAttSId ;
      private long[] P00DL13_A242WFInsPrcId ;
      private string[] P00DL13_A299WFAttSVal ;
      private string[] P00DL14_A300WFAttSId ;
      private long[] P00DL14_A242WFInsPrcId ;
      private string[] P00DL14_A299WFAttSVal ;
      private string[] P00DL17_A433WFAttBId ;
      private long[] P00DL17_A242WFInsPrcId ;
      private string[] P00DL17_A434WFAttBVal ;
      private string[] P00DL18_A433WFAttBId ;
      private long[] P00DL18_A242WFInsPrcId ;
      private string[] P00DL18_A434WFAttBVal ;
      private string[] P00DL21_A337WFInsDocLng ;
      private int[] P00DL21_A329WFInsDocVer ;
      private long[] P00DL21_A242WFInsPrcId ;
      private long[] P00DL21_A327WFInsDocId ;
      private long[] P00DL22_A496CAEstId ;
      private bool[] P00DL22_n496CAEstId ;
      private long aP2_ParWitem ;
      /// <summary>
      /// Receives the error code in executeUdp.
      /// </summary>
      private short aP3_WFError ;
      /// <summary>
      /// Static caches for the configuration settings, filled the first time each property is read
      /// and shared by every object of this class.
      /// </summary>
      private static string _GXflowDataStore = null ;
      private static string _GXflowDBSchema = null ;
      private static string _GXFlowDeclareRI = null ;
   }

}
