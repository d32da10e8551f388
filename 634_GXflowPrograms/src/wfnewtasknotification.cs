/*
 * Changes the stored state of one WFInstPrc process-instance row to "S" or "U" and carries that
 * change down to its WFItem rows and to the instances they point to through WFItemPrcURN.
 * executePrivate reads the starting row, rejects some requested transitions with an error code,
 * and records that row's WFInsPrcOSta. It then puts the starting id in a FIFO queue and, for each
 * dequeued id, runs S111, S141 or S151 depending on the requested state and that recorded value.
 * The subroutines share state through fields (AV10WFError, returnInSub, AV19firstItem,
 * AV9WFInsPrcId, the queue), and S131 sets returnInSub so each caller stops and goes to cleanup.
 * The __default helper defines nine cursors whose indexes must match the pr_default.execute calls
 * and the buffer groups built in initialize.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http.Client;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Threading;
namespace GXflow.Programs
{
	/// <summary>
	/// GeneXus procedure object; the public entry points are execute, executeUdp and executeSubmit,
	/// and each one needs initialize to run before executePrivate because initialize builds
	/// pr_default and the cursor buffers.
	/// </summary>
	public class pwfinternalchangeprocessinstancestate : GXProcedure
	{
      /// <summary>
      /// Static caches of configuration values, shared by every instance; null means the key has
      /// not been read yet, so each key is looked up at most once per process unless the read
      /// leaves it null.
      /// </summary>
      private static string _GXflowDataStore = null;
      private static string _GXflowDBSchema = null;
      private static string _GXFlowDeclareRI = null;
      private string GXflowDataStore {
         get {
            if ( _GXflowDataStore == null)
            {
               // When the key is absent, the data store named "Default" is used.
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
                  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }
      private string GXflowDBSchema {
         get {
            if ( _GXflowDBSchema == null)
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
                  _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }
      private string GXFlowDeclareRI {
         get {
            if ( _GXFlowDeclareRI == null)
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
                  _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }
      /// <summary>
      /// Adds a trailing dot to a configured schema, e.g. "wf" gives "wf."; an empty schema gives
      /// an empty prefix.
      /// </summary>
      private string GXflowDBSchemaPrefix {
         get {
            if (GXflowDBSchema != string.Empty) return GXflowDBSchema + "."; else return string.Empty;
         }
      }

		/// <summary>
		/// Standalone constructor: creates its own context and loads data stores, and IsMain true
		/// makes cleanup close the connections this object opened.
		/// </summary>
		public pwfinternalchangeprocessinstancestate( )
		{
			context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore( GXflowDataStore);
			IsMain = true;
			context.SetDefaultTheme("gxflow_default");
		}

		/// <summary>
		/// Constructor used when another procedure calls this one: it shares the caller's context,
		/// so IsMain false leaves the caller's connections open in cleanup.
		/// </summary>
		public pwfinternalchangeprocessinstancestate( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore( GXflowDataStore);
		}

		public void release( )
		{
		}

		/// <summary>
		/// Copies the inputs into fields and zeroes both outputs before the run, so a run that
		/// stops early still returns ParWitem 0 unless the starting row set it, and the error code
		/// reached at that point.
		/// </summary>
		public void execute( long aP0_parmWFInsPrcId ,
                           string aP1_WFState ,
                           out long aP2_ParWitem ,
                           out short aP3_WFError )
		{
			AV31parmWFInsPrcId = aP0_parmWFInsPrcId;
			AV16WFState = aP1_WFState;
			AV21ParWitem = 0 ;
			AV10WFError = 0 ;
			initialize();
			executePrivate();
			aP2_ParWitem=this.AV21ParWitem;
			aP3_WFError=this.AV10WFError;
		}

		/// <summary>
		/// Same flow as execute, but hands the error code back as the return value instead of an
		/// out parameter.
		/// </summary>
		public short executeUdp( long aP0_parmWFInsPrcId ,
                               string aP1_WFState ,
                               out long aP2_ParWitem )
		{
			AV31parmWFInsPrcId = aP0_parmWFInsPrcId;
			AV16WFState = aP1_WFState;
			AV21ParWitem = 0 ;
			AV10WFError = 0 ;
			initialize();
			executePrivate();
			aP2_ParWitem=this.AV21ParWitem;
			aP3_WFError=this.AV10WFError;
			return AV10WFError ;
		}

		/// <summary>
		/// Runs the procedure on a fresh instance in a thread-pool worker; this method returns as
		/// soon as the work is queued, without waiting for it.
		/// </summary>
		public void executeSubmit( long aP0_parmWFInsPrcId ,
                                 string aP1_WFState ,
                                 out long aP2_ParWitem ,
                                 out short aP3_WFError )
		{
			pwfinternalchangeprocessinstancestate objpwfinternalchangeprocessinstancestate;
			objpwfinternalchangeprocessinstancestate = new pwfinternalchangeprocessinstancestate();
			objpwfinternalchangeprocessinstancestate.AV31parmWFInsPrcId = aP0_parmWFInsPrcId;
			objpwfinternalchangeprocessinstancestate.AV16WFState = aP1_WFState;
			objpwfinternalchangeprocessinstancestate.AV21ParWitem = 0 ;
			objpwfinternalchangeprocessinstancestate.AV10WFError = 0 ;
			// Gives the new instance's own context the submit configuration taken from the
			// caller's context before initialize builds its data store provider.
			objpwfinternalchangeprocessinstancestate.context.SetSubmitInitialConfig(context);
			objpwfinternalchangeprocessinstancestate.initialize();
			ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new WaitCallback( executePrivateCatch )),objpwfinternalchangeprocessinstancestate);
			aP2_ParWitem=this.AV21ParWitem;
			aP3_WFError=this.AV10WFError;
		}

      /// <summary>
      /// Worker entry for executeSubmit: the queued state object is the fresh instance, and any
      /// exception it throws is written to the event log and then thrown again.
      /// </summary>
      void executePrivateCatch(object stateInfo)
      {
         try
         {
            ((pwfinternalchangeprocessinstancestate)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
            throw e;
         }
      }

		/// <summary>
		/// Main flow: validate the starting instance, then work through the queue until it is empty
		/// or AV10WFError becomes nonzero.
		/// </summary>
		void executePrivate( )
		{
			/* Execute user subroutine: 'PRINT INPUT DATA' */
			S181 ();
			// After every subroutine call returnInSub is checked; a true value means S131 already
			// logged the error, so only cleanup is left to do.
			if ( returnInSub )
			{
			   this.cleanup();
			   if (true) return;
			}
			AV9WFInsPrcId = AV31parmWFInsPrcId ;
			AV10WFError = 0 ;
			AV21ParWitem = 0 ;
         AV36GXLvl8 = 0;
         /* Using cursor P00DN2 */
         pr_default.execute(0, new Object[] {AV9WFInsPrcId});
         while ( (pr_default.getStatus(0) != 101) )
         {
            A242WFInsPrcId = P00DN2_A242WFInsPrcId[0];
            A261WFInsPrcOSta = P00DN2_A261WFInsPrcOSta[0];
            A247WFInsPrcSta = P00DN2_A247WFInsPrcSta[0];
            A440WFInsPrcNes = P00DN2_A440WFInsPrcNes[0];
            A352WFInsPrcSbp = P00DN2_A352WFInsPrcSbp[0];
            A346WFInsPrcTskURN = P00DN2_A346WFInsPrcTskURN[0];
            AV36GXLvl8 = 1;
            // && binds tighter than ||, so code 200 is raised when "U" is requested for a row
            // whose stored state is not "S" and whose OSta is 1, or when "S" is requested for a
            // row whose stored state is not "U". Example: requesting "S" for a row stored as "S"
            // gives 200.
            if ( ( StringUtil.StrCmp(AV16WFState, "U") == 0 ) && ( StringUtil.StrCmp(A247WFInsPrcSta, "S") != 0 ) && ( A261WFInsPrcOSta == 1 ) || ( StringUtil.StrCmp(AV16WFState, "S") == 0 ) && ( StringUtil.StrCmp(A247WFInsPrcSta, "U") != 0 ) )
            {
               // S131 always leaves returnInSub true, so this error path always closes cursor 0
               // and ends the run.
               AV10WFError = 200;
               /* Execute user subroutine: 'ERROR' */
               S131 ();
               if ( returnInSub )
               {
                  pr_default.close(0);
                  this.cleanup();
                  if (true) return;
               }
            }
            // ParWitem is only filled when the starting row has WFInsPrcSbp "Y" and WFInsPrcNes
            // "N"; otherwise it stays 0.
            if ( ( StringUtil.StrCmp(A352WFInsPrcSbp, "Y") == 0 ) && ( StringUtil.StrCmp(A440WFInsPrcNes, "N") == 0 ) )
            {
               AV21ParWitem = A346WFInsPrcTskURN ;
            }
            // Only the starting row's OSta is kept; it chooses the "U" branch for every id
            // dequeued later, not a per-row value.
            AV26WFInsPrcOSta = A261WFInsPrcOSta ;
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            if (true) break;
         }
         pr_default.close(0);
         // AV36GXLvl8 stays 0 only when cursor 0 returned no row, which is reported as code 103.
         if ( AV36GXLvl8 == 0 )
         {
            AV10WFError = 103;
            /* Execute user subroutine: 'ERROR' */
            S131 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
         }
         /* Execute user subroutine: 'INIT Q' */
         S191 ();
         if ( returnInSub )
         {
            this.cleanup();
            if (true) return;
         }
         /* Execute user subroutine: 'ADD ITEM TO Q' */
         S124 ();
         if ( returnInSub )
         {
            this.cleanup();
            if (true) return;
         }
         // Subroutines append nested instance ids while the loop runs, so instances are handled
         // breadth first. A nonzero AV10WFError left by a work-item call also ends the loop,
         // without going through S131.
         while ( ! AV32queue_empty && ( AV10WFError == 0 ) )
         {
            /* Execute user subroutine: 'DEQUEUE ITEM' */
            S201 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
            // A requested state other than "S" or "U" passes the validation above, and each
            // dequeued id is then removed with no change made.
            if ( StringUtil.StrCmp(AV16WFState, "S") == 0 )
            {
               /* Execute user subroutine: 'PROCESS INSTANCE STATE TO EXECUTE' */
               S111 ();
               if ( returnInSub )
               {
                  this.cleanup();
                  if (true) return;
               }
            }
            else if ( StringUtil.StrCmp(AV16WFState, "U") == 0 )
            {
               // A starting OSta other than 0 or 1 also dequeues ids without changing anything.
               if ( AV26WFInsPrcOSta == 1 )
               {
                  /* Execute user subroutine: 'PROCESS INSTANCE STATE TO UPDATE' */
                  S141 ();
                  if ( returnInSub )
                  {
                     this.cleanup();
                     if (true) return;
                  }
               }
               else if ( AV26WFInsPrcOSta == 0 )
               {
                  /* Execute user subroutine: 'PROCESS INSTANCE STATE TO SUSPEND' */
                  S151 ();
                  if ( returnInSub )
                  {
                     this.cleanup();
                     if (true) return;
                  }
               }
            }
         }
         /* Execute user subroutine: 'PRINT FINAL INFORMATION' */
         S161 ();
         if ( returnInSub )
         {
            this.cleanup();
            if (true) return;
         }
         this.cleanup();
		}

		/// <summary>
		/// Moves the instance AV19firstItem from "U" to "S": each of its WFItem rows is set to "S"
		/// through pwfinternalchangeworkitemstate and each nested instance id is queued. The row is
		/// then written back and a state-change event is fired from "U" to "S".
		/// </summary>
		protected void S111( )
		{
         AV37GXLvl53 = 0;
         /* Using cursor P00DN3 */
         pr_default.execute(1, new Object[] {AV19firstItem});
         while ( (pr_default.getStatus(1) != 101) )
         {
            A242WFInsPrcId = P00DN3_A242WFInsPrcId[0];
            A247WFInsPrcSta = P00DN3_A247WFInsPrcSta[0];
            AV37GXLvl53 = 1;
            if ( StringUtil.StrCmp(A247WFInsPrcSta, "U") == 0 )
            {
               /* Using cursor P00DN4 */
               pr_default.execute(2, new Object[] {A242WFInsPrcId});
               while ( (pr_default.getStatus(2) != 101) )
               {
                  A258WFItemStsAct = P00DN4_A258WFItemStsAct[0];
                  A81WFItemId = P00DN4_A81WFItemId[0];
                  A347WFItemPrcURN = P00DN4_A347WFItemPrcURN[0];
                  n347WFItemPrcURN = P00DN4_n347WFItemPrcURN[0];
                  // Each work-item call overwrites AV10WFError, so after the inner loop it holds
                  // the last item's result; a nonzero value stops the queue loop in executePrivate
                  // once this subroutine returns.
                  GXt_int1 = AV10WFError;
                  new GXflow.Programs.pwfinternalchangeworkitemstate(context ).execute(  A81WFItemId,  "S",  true, out  GXt_int1) ;
                  AV10WFError = GXt_int1;
                  // Only positive URNs are queued; a work item with URN 0 adds nothing to the
                  // queue.
                  if ( A347WFItemPrcURN > 0 )
                  {
                     AV9WFInsPrcId = A347WFItemPrcURN ;
                     /* Execute user subroutine: 'ADD ITEM TO Q' */
                     S124 ();
                     if ( returnInSub )
                     {
                        pr_default.close(2);
                        returnInSub = true;
                        if (true) return;
                     }
                  }
                  pr_default.readNext(2);
               }
               pr_default.close(2);
               // The new state is set only in the field; the UPDATE below stores it. A row that
               // was not "U" is written back with its current state.
               A247WFInsPrcSta = "S";
            }
            /* Using cursor P00DN5 */
            pr_default.execute(3, new Object[] {A247WFInsPrcSta, A242WFInsPrcId});
            pr_default.close(3);
            // Marks WFInstPrc as changed in the data store's smart cache after the update.
            dsDefault.SmartCacheProvider.SetUpdated("WFInstPrc");
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(1);
         // No row for the dequeued id gives code 103; S131 then sets returnInSub and the caller
         // ends the run.
         if ( AV37GXLvl53 == 0 )
         {
            AV10WFError = 103;
            /* Execute user subroutine: 'ERROR' */
            S131 ();
            if (returnInSub) return;
         }
         // Fired after the update whenever the row existed, even if the stored state was not "U"
         // and nothing changed.
         new GXflow.Programs.pwffirepiscevent(context ).execute(  AV19firstItem,  "U",  "S") ;
		}

		/// <summary>
		/// Mirror of S111: moves the instance from "S" to "U", sets every WFItem of it to "U",
		/// queues nested instances, stores the state and fires an "S" to "U" event.
		/// </summary>
		protected void S141( )
		{
         AV39GXLvl88 = 0;
         /* Using cursor P00DN6 */
         pr_default.execute(4, new Object[] {AV19firstItem});
         while ( (pr_default.getStatus(4) != 101) )
         {
            A242WFInsPrcId = P00DN6_A242WFInsPrcId[0];
            A247WFInsPrcSta = P00DN6_A247WFInsPrcSta[0];
            AV39GXLvl88 = 1;
            // Only a row stored as "S" has its work items changed; any other state is written back
            // unchanged.
            if ( StringUtil.StrCmp(A247WFInsPrcSta, "S") == 0 )
            {
               /* Using cursor P00DN7 */
               pr_default.execute(5, new Object[] {A242WFInsPrcId});
               while ( (pr_default.getStatus(5) != 101) )
               {
                  A251WFStsCod = P00DN7_A251WFStsCod[0];
                  A81WFItemId = P00DN7_A81WFItemId[0];
                  A347WFItemPrcURN = P00DN7_A347WFItemPrcURN[0];
                  n347WFItemPrcURN = P00DN7_n347WFItemPrcURN[0];
                  GXt_int1 = AV10WFError;
                  // As in S111, the last work item's result ends up in AV10WFError and a nonzero
                  // value stops the outer queue loop.
                  new GXflow.Programs.pwfinternalchangeworkitemstate(context ).execute(  A81WFItemId,  "U",  true, out  GXt_int1) ;
                  AV10WFError = GXt_int1;
                  if ( A347WFItemPrcURN > 0 )
                  {
                     AV9WFInsPrcId = A347WFItemPrcURN ;
                     /* Execute user subroutine: 'ADD ITEM TO Q' */
                     S124 ();
                     if ( returnInSub )
                     {
                        pr_default.close(5);
                        returnInSub = true;
                        if (true) return;
                     }
                  }
                  pr_default.readNext(5);
               }
               pr_default.close(5);
               A247WFInsPrcSta = "U";
            }
            /* Using cursor P00DN8 */
            pr_default.execute(6, new Object[] {A247WFInsPrcSta, A242WFInsPrcId});
            pr_default.close(6);
            dsDefault.SmartCacheProvider.SetUpdated("WFInstPrc");
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(4);
         if ( AV39GXLvl88 == 0 )
         {
            AV10WFError = 103;
            /* Execute user subroutine: 'ERROR' */
            S131 ();
            if (returnInSub) return;
         }
         new GXflow.Programs.pwffirepiscevent(context ).execute(  AV19firstItem,  "S",  "U") ;
		}

		/// <summary>
		/// Used when "U" is requested and the starting row's OSta was 0: sets state "U" and OSta 1
		/// on the row, and does not touch work items or queue any ids, so the queue only ever holds
		/// the starting id on this path.
		/// </summary>
		protected void S151( )
		{
         AV41GXLvl130 = 0;
         /* Using cursor P00DN9 */
         pr_default.execute(7, new Object[] {AV19firstItem});
         while ( (pr_default.getStatus(7) != 101) )
         {
            A242WFInsPrcId = P00DN9_A242WFInsPrcId[0];
            A247WFInsPrcSta = P00DN9_A247WFInsPrcSta[0];
            A261WFInsPrcOSta = P00DN9_A261WFInsPrcOSta[0];
            A243WFPrcId = P00DN9_A243WFPrcId[0];
            AV41GXLvl130 = 1;
            // The previous state is kept so the event below reports the real old state, e.g. "S"
            // to "U".
            AV27WFInsPrcSta = A247WFInsPrcSta;
            // When OSta is already nonzero, both columns are written back with their current
            // values and AV30change stays false.
            if ( A261WFInsPrcOSta == 0 )
            {
               A247WFInsPrcSta = "U";
               A261WFInsPrcOSta = 1;
               AV30change = true;
               // The process id is only recorded when the row changes, and is used below to update
               // that process's active-instance flag.
               AV28WFPrcId = A243WFPrcId ;
            }
            else
            {
               // Convert.ToBoolean(0) is false.
               AV30change = Convert.ToBoolean(0);
            }
            /* Using cursor P00DN10 */
            pr_default.execute(8, new Object[] {A247WFInsPrcSta, A261WFInsPrcOSta, A242WFInsPrcId});
            pr_default.close(8);
            dsDefault.SmartCacheProvider.SetUpdated("WFInstPrc");
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(7);
         if ( AV41GXLvl130 == 0 )
         {
            AV10WFError = 103;
            /* Execute user subroutine: 'ERROR' */
            S131 ();
            if (returnInSub) return;
         }
         // Fired whenever the row existed, using the state read before the update as the old
         // state.
         new GXflow.Programs.pwffirepiscevent(context ).execute(  AV19firstItem,  AV27WFInsPrcSta,  "U") ;
         // After a change, the process's active-instance flag is read and set to true only when it
         // is currently false.
         if ( AV30change )
         {
            GXt_boolean2 = AV29activeInstances;
            new GXflow.Programs.pwfgetprocessactiveinstances(context ).execute(  AV28WFPrcId, out  GXt_boolean2) ;
            AV29activeInstances = GXt_boolean2;
            if ( ! AV29activeInstances )
            {
               new GXflow.Programs.pwfsetprocessactiveinstances(context ).execute(  AV28WFPrcId,  true) ;
            }
         }
		}

		/// <summary>
		/// Error routine: logs the code in AV10WFError, fires an error event with it and
		/// AV11WFUsrCod, writes the end log line, and always leaves returnInSub true so every
		/// caller stops.
		/// </summary>
		protected void S131( )
		{
         new GeneXus.Core.genexus.common.SdtLog (context).debug( "error: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV10WFError), 10, 0)), "GXFLOW.STATE_MACHINE") ;
         new GXflow.Programs.pwffireerrorevent(context ).execute(  "Workflow State Machine",  1,  AV10WFError,  AV11WFUsrCod) ;
         /* Execute user subroutine: 'PRINT FINAL INFORMATION' */
         S161 ();
         if (returnInSub) return;
         returnInSub = true;
         if (true) return;
		}

      /// <summary>
      /// Runs the error routine only for a positive AV10WFError; zero or negative codes pass
      /// through.
      /// </summary>
      protected void S171()
      {
         /* 'CHECK FAIL' Routine */
         if ( AV10WFError > 0 )
         {
            /* Execute user subroutine: 'ERROR' */
            S131 ();
            if (returnInSub) return;
         }
      }

		/// <summary>
		/// Builds the log line reused by S161, e.g. id 42 and state "S" give
		/// "PWFInternalChangeProcessInstanceState(WFInsPrcId: 42, state: S)".
		/// </summary>
		protected void S181( )
		{
			AV33PgmLog = AV42Pgmname+"(WFInsPrcId: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV31parmWFInsPrcId), 10, 0))+", state: "+AV16WFState+")" ;
         new GeneXus.Core.genexus.common.SdtLog (context).debug( AV33PgmLog, "GXFLOW.STATE_MACHINE") ;
		}

		/// <summary>
		/// Depends on S181 having filled AV33PgmLog first; otherwise it logs just "End ".
		/// </summary>
		protected void S161( )
		{
         new GeneXus.Core.genexus.common.SdtLog (context).debug( "End "+AV33PgmLog, "GXFLOW.STATE_MACHINE") ;
		}

		/// <summary>
		/// Replaces the queue with a new empty collection and sets the empty flag to match.
		/// </summary>
		protected void S191( )
		{
			AV20queue = new GxSimpleCollection<long>();
			AV32queue_empty = true ;
		}

		/// <summary>
		/// Appends at position Count+1, so ids keep their arrival order; positions in this
		/// collection start at 1.
		/// </summary>
		protected void S124( )
		{
			/* 'ADD ITEM TO Q' Routine */
			AV20queue.Add(AV9WFInsPrcId, AV20queue.Count+1);
			AV32queue_empty = false ;
		}

		/// <summary>
		/// Takes position 1, the oldest id. Example: queue [7, 9] gives AV19firstItem 7 and leaves
		/// [9]; the next call gives 9 and sets the empty flag. On an empty queue AV19firstItem
		/// keeps its old value.
		/// </summary>
		protected void S201( )
		{
			/* 'DEQUEUE ITEM' Routine */
			if ( AV20queue.Count > 0 )
			{
				AV19firstItem = AV20queue.GetNumeric(1);
				AV20queue.RemoveItem(1);
			}
			if ( AV20queue.Count == 0 )
			{
				AV32queue_empty = true ;
			}
		}

      /// <summary>
      /// Closes connections only for the standalone instance, then calls exitApplication.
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

      protected void CloseOpenCursors()
      {
      }

      /// <summary>
      /// Allocates the one-element arrays that getResults fills for each fetched row and builds
      /// pr_default; initialize must run before any cursor is executed.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "" ;
         P00DN2_A242WFInsPrcId = new long[1] ;
         P00DN2_A261WFInsPrcOSta = new short[1] ;
         P00DN2_A247WFInsPrcSta = new string[] {""} ;
         P00DN2_A440WFInsPrcNes = new string[] {""} ;
         P00DN2_A352WFInsPrcSbp = new string[] {""} ;
         P00DN2_A346WFInsPrcTskURN = new long[1] ;
         A247WFInsPrcSta = "" ;
         A440WFInsPrcNes = "" ;
         A352WFInsPrcSbp = "" ;
         P00DN3_A242WFInsPrcId = new long[1] ;
         P00DN3_A247WFInsPrcSta = new string[] {""} ;
         P00DN4_A242WFInsPrcId = new long[1] ;
         P00DN4_A258WFItemStsAct = new short[1] ;
         P00DN4_A81WFItemId = new long[1] ;
         P00DN4_A347WFItemPrcURN = new long[1] ;
         P00DN4_n347WFItemPrcURN = new bool[] {false} ;
         P00DN6_A242WFInsPrcId = new long[1] ;
         P00DN6_A247WFInsPrcSta = new string[] {""} ;
         P00DN7_A242WFInsPrcId = new long[1] ;
         P00DN7_A251WFStsCod = new string[] {""} ;
         P00DN7_A81WFItemId = new long[1] ;
         P00DN7_A347WFItemPrcURN = new long[1] ;
         P00DN7_n347WFItemPrcURN = new bool[] {false} ;
         A251WFStsCod = "" ;
         P00DN9_A242WFInsPrcId = new long[1] ;
         P00DN9_A247WFInsPrcSta = new string[] {""} ;
         P00DN9_A261WFInsPrcOSta = new short[1] ;
         P00DN9_A243WFPrcId = new int[1] ;
         AV27WFInsPrcSta = "" ;
         AV11WFUsrCod = "" ;
         AV33PgmLog = "" ;
         AV42Pgmname = "" ;
         AV20queue = new GxSimpleCollection<long>();
         // Each inner array is the buffer list for the cursor with the same index, so the order
         // must match getCursors; the update cursors 3, 6 and 8 get empty lists.
         pr_default = new DataStoreProvider(context, new pwfinternalchangeprocessinstancestate__default(),
            new Object[][] {
                new Object[] {
               P00DN2_A242WFInsPrcId, P00DN2_A261WFInsPrcOSta, P00DN2_A247WFInsPrcSta, P00DN2_A440WFInsPrcNes, P00DN2_A352WFInsPrcSbp, P00DN2_A346WFInsPrcTskURN
               }
               , new Object[] {
               P00DN3_A242WFInsPrcId, P00DN3_A247WFInsPrcSta
               }
               , new Object[] {
               P00DN4_A242WFInsPrcId, P00DN4_A258WFItemStsAct, P00DN4_A81WFItemId, P00DN4_A347WFItemPrcURN, P00DN4_n347WFItemPrcURN
               }
               , new Object[] {
               }
               , new Object[] {
               P00DN6_A242WFInsPrcId, P00DN6_A247WFInsPrcSta
               }
               , new Object[] {
               P00DN7_A242WFInsPrcId, P00DN7_A251WFStsCod, P00DN7_A81WFItemId, P00DN7_A347WFItemPrcURN, P00DN7_n347WFItemPrcURN
               }
               , new Object[] {
               }
               , new Object[] {
               P00DN9_A242WFInsPrcId, P00DN9_A247WFInsPrcSta, P00DN9_A261WFInsPrcOSta, P00DN9_A243WFPrcId
               }
               , new Object[] {
               }
            }
         );
         AV42Pgmname = "PWFInternalChangeProcessInstanceState";
         /* GeneXus formulas. */
         AV42Pgmname = "PWFInternalChangeProcessInstanceState";
         context.Gx_err = 0;
      }

      /// <summary>
      /// AV10WFError: 0 means success; executePrivate sets 200 or 103, and S111 and S141 copy in
      /// the work-item procedure's result.
      /// </summary>
      private short AV10WFError ;
      private short AV36GXLvl8 ;
      private short A261WFInsPrcOSta ;
      private short AV26WFInsPrcOSta ;
      private short AV37GXLvl53 ;
      private short A258WFItemStsAct ;
      private short AV39GXLvl88 ;
      private short GXt_int1 ;
      private short AV41GXLvl130 ;
      private int A243WFPrcId ;
      private int AV28WFPrcId ;
      private long AV31parmWFInsPrcId ;
      /// <summary>
      /// AV9WFInsPrcId holds the id that S124 enqueues next; AV19firstItem holds the id being
      /// processed.
      /// </summary>
      private long AV9WFInsPrcId ;
      private long AV21ParWitem ;
      private long A242WFInsPrcId ;
      private long A346WFInsPrcTskURN ;
      private long AV19firstItem ;
      private long A81WFItemId ;
      private long A347WFItemPrcURN ;
      private string AV16WFState ;
      private string scmdbuf ;
      private string A247WFInsPrcSta ;
      private string A440WFInsPrcNes ;
      private string A352WFInsPrcSbp ;
      private string A251WFStsCod ;
      private string AV27WFInsPrcSta ;
      private string AV11WFUsrCod ;
      private string AV33PgmLog ;
      private string AV42Pgmname ;
      /// <summary>
      /// Set by S131 and checked after every subroutine call so the error path unwinds to cleanup.
      /// </summary>
      private bool returnInSub ;
      /// <summary>
      /// Kept alongside the queue: false after each append, true once S201 empties the queue or
      /// S191 resets it.
      /// </summary>
      private bool AV32queue_empty ;
      private bool n347WFItemPrcURN ;
      private bool AV30change ;
      private bool AV29activeInstances ;
      private bool GXt_boolean2 ;
      private GxSimpleCollection<long> AV20queue ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private long[] P00DN2_A242WFInsPrcId ;
      private short[] P00DN2_A261WFInsPrcOSta ;
      private string[] P00DN2_A247WFInsPrcSta ;
      private string[] P00DN2_A440WFInsPrcNes ;
      private string[] P00DN2_A352WFInsPrcSbp ;
      private long[] P00DN2_A346WFInsPrcTskURN ;
      private long[] P00DN3_A242WFInsPrcId ;
      private string[] P00DN3_A247WFInsPrcSta ;
      private long[] P00DN4_A242WFInsPrcId ;
      private short[] P00DN4_A258WFItemStsAct ;
      private long[] P00DN4_A81WFItemId ;
      private long[] P00DN4_A347WFItemPrcURN ;
      private bool[] P00DN4_n347WFItemPrcURN ;
      private long[] P00DN6_A242WFInsPrcId ;
      private string[] P00DN6_A247WFInsPrcSta ;
      private long[] P00DN7_A242WFInsPrcId ;
      private string[] P00DN7_A251WFStsCod ;
      private long[] P00DN7_A81WFItemId ;
      private long[] P00DN7_A347WFItemPrcURN ;
      private bool[] P00DN7_n347WFItemPrcURN ;
      private long[] P00DN9_A242WFInsPrcId ;
      private string[] P00DN9_A247WFInsPrcSta ;
      private short[] P00DN9_A261WFInsPrcOSta ;
      private int[] P00DN9_A243WFPrcId ;
      private long aP2_ParWitem ;
      private short aP3_WFError ;
	}

   /// <summary>
   /// Cursor helper: supplies the SQL, its parameters and the row-to-buffer mapping for the cursors
   /// used above.
   /// </summary>
   public class pwfinternalchangeprocessinstancestate__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Cursor indexes 0 to 8 match pr_default.execute(n) in the procedure; indexes 3, 6 and 8 are
      /// UPDATE statements with no result rows.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new UpdateCursor(def[3])
         ,new ForEachCursor(def[4])
         ,new ForEachCursor(def[5])
         ,new UpdateCursor(def[6])
         ,new ForEachCursor(def[7])
         ,new UpdateCursor(def[8])
       };
    }

    /// <summary>
    /// Built on the first call and then shared by every instance of the helper.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions()
    {
       if ( def == null )
       {
          Object[] prmP00DN2;
          prmP00DN2 = new Object[] {
          new ParDef("@AV9WFInsPrcId",GXType.Int64,10,0)
          };
          Object[] prmP00DN3;
          prmP00DN3 = new Object[] {
          new ParDef("@AV19firstItem",GXType.Int64,10,0)
          };
          Object[] prmP00DN4;
          prmP00DN4 = new Object[] {
          new ParDef("@WFInsPrcId",GXType.Int64,10,0)
          };
          Object[] prmP00DN5;
          prmP00DN5 = new Object[] {
          new ParDef("@WFInsPrcSta",GXType.Char,1,0) ,
          new ParDef("@WFInsPrcId",GXType.Int64,10,0)
          };
          Object[] prmP00DN6;
          prmP00DN6 = new Object[] {
          new ParDef("@AV19firstItem",GXType.Int64,10,0)
          };
          Object[] prmP00DN7;
          prmP00DN7 = new Object[] {
          new ParDef("@WFInsPrcId",GXType.Int64,10,0)
          };
          Object[] prmP00DN8;
          prmP00DN8 = new Object[] {
          new ParDef("@WFInsPrcSta",GXType.Char,1,0) ,
          new ParDef("@WFInsPrcId",GXType.Int64,10,0)
          };
          Object[] prmP00DN9;
          prmP00DN9 = new Object[] {
          new ParDef("@AV19firstItem",GXType.Int64,10,0)
          };
          Object[] prmP00DN10;
          prmP00DN10 = new Object[] {
          new ParDef("@WFInsPrcSta",GXType.Char,1,0) ,
          new ParDef("@WFInsPrcOSta",GXType.Int16,4,0) ,
          new ParDef("@WFInsPrcId",GXType.Int64,10,0)
          };
          // Each ParDef list must give the same names in the same order as the placeholders of its
          // statement; P00DN3, P00DN6 and P00DN9 read the same row by AV19firstItem but each
          // returns different columns.
          def = new CursorDef[] {
              new CursorDef("P00DN2", "SELECT WFInsPrcId, WFInsPrcOSta, WFInsPrcSta, WFInsPrcNes, WFInsPrcSbp, WFInsPrcTskURN FROM WFInstPrc WHERE WFInsPrcId = :AV9WFInsPrcId ",true, GxErrorMask.GX_NOMASK, false, this,prmP00DN2,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P00DN3", "SELECT WFInsPrcId, WFInsPrcSta FROM WFInstPrc WHERE WFInsPrcId = :AV19firstItem ",true, GxErrorMask.GX_NOMASK, false, this,prmP00DN3,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("P00DN4", "SELECT WFInsPrcId, WFItemStsAct, WFItemId, WFItemPrcURN FROM WFItem WHERE WFInsPrcId = :WFInsPrcId ",true, GxErrorMask.GX_NOMASK, false, this,prmP00DN4,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P00DN5", "UPDATE WFInstPrc SET WFInsPrcSta=:WFInsPrcSta  WHERE WFInsPrcId = :WFInsPrcId", GxErrorMask.GX_NOMASK,prmP00DN5)
             ,new CursorDef("P00DN6", "SELECT WFInsPrcId, WFInsPrcSta FROM WFInstPrc WHERE WFInsPrcId = :AV19firstItem ",true, GxErrorMask.GX_NOMASK, false, this,prmP00DN6,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("P00DN7", "SELECT WFInsPrcId, WFStsCod, WFItemId, WFItemPrcURN FROM WFItem WHERE WFInsPrcId = :WFInsPrcId ",true, GxErrorMask.GX_NOMASK, false, this,prmP00DN7,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P00DN8", "UPDATE WFInstPrc SET WFInsPrcSta=:WFInsPrcSta  WHERE WFInsPrcId = :WFInsPrcId", GxErrorMask.GX_NOMASK,prmP00DN8)
             ,new CursorDef("P00DN9", "SELECT WFInsPrcId, WFInsPrcSta, WFInsPrcOSta, WFPrcId FROM WFInstPrc WHERE WFInsPrcId = :AV19firstItem ",true, GxErrorMask.GX_NOMASK, false, this,prmP00DN9,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("P00DN10", "UPDATE WFInstPrc SET WFInsPrcSta=:WFInsPrcSta, WFInsPrcOSta=:WFInsPrcOSta  WHERE WFInsPrcId = :WFInsPrcId", GxErrorMask.GX_NOMASK,prmP00DN10)
          };
       }
    }

    /// <summary>
    /// Copies the current row of the given cursor into the buffers listed in initialize; update
    /// cursors have no case because they return no rows.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             case 0 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((string[]) buf[2])[0] = rslt.getString(3, 1);
                ((string[]) buf[3])[0] = rslt.getVarchar(4);
                ((string[]) buf[4])[0] = rslt.getVarchar(5);
                ((long[]) buf[5])[0] = rslt.getLong(6);
                return;
             case 1 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 1);
                return;
             // The fourth column is also checked with wasNull so the null flag for WFItemPrcURN is
             // filled with its value.
             case 2 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((long[]) buf[2])[0] = rslt.getLong(3);
                ((long[]) buf[3])[0] = rslt.getLong(4);
                ((bool[]) buf[4])[0] = rslt.wasNull(4);
                return;
             case 4 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 1);
                return;
             // Same layout as case 2, but the second column is the varchar WFStsCod instead of the
             // short WFItemStsAct.
             case 5 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((string[]) buf[1])[0] = rslt.getVarchar(2);
                ((long[]) buf[2])[0] = rslt.getLong(3);
                ((long[]) buf[3])[0] = rslt.getLong(4);
                ((bool[]) buf[4])[0] = rslt.wasNull(4);
                return;
             case 7 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 1);
                ((short[]) buf[2])[0] = rslt.getShort(3);
                ((int[]) buf[3])[0] = rslt.getInt(4);
                return;
       }
    }

 }

}
