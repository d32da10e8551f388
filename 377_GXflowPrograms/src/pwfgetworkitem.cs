/*
 * Loads one workflow work item by its id and returns it as a SdtWFSDTWorkitems_WFSDTWorkitem, with
 * a short error code that stays 0 when the item row is found and becomes 102 when it is not. The
 * execute entry points copy their arguments into fields, call initialize to build the cursor
 * buffers and the DataStoreProvider, and then run executePrivate. executePrivate reads the first
 * row of cursor 0 and maps its columns onto the work item. Status letters and "Y" flags become
 * state strings and 0/1 values, and further cursors fill participants and collaborators and set
 * existence flags for comments, documents, conditional and optional successors and post-condition
 * messages. Data store and schema names come from static configuration lookups that are read once
 * and cached for the life of the process.
 */
using System;
using GeneXus;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GXflow.Programs {
   public class pwfgetworkitem : GXProcedure
   {
      /// <summary>
      /// Name of the data store that holds the work item tables. It is read from the
      /// "GXflowDataStore" configuration key on first access, falls back to "Default" when the key
      /// is absent, and is cached in the static backing field, so later configuration changes are
      /// not seen.
      /// </summary>
      static string GXflowDataStore
      {
         get
         {
            // A null backing field means the key has not been looked up yet, so the configuration
            // is read at most once per process, apart from races between threads on first access.
            if (_GXflowDataStore == null)
            {
               if(!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
                  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }
      /// <summary>
      /// Database schema name from the "GXflowDBSchema" configuration key. An empty string means
      /// the key was absent, and the cached value is reused on every later access.
      /// </summary>
      static string GXflowDBSchema
      {
         get
         {
            if (_GXflowDBSchema == null)
            {
               // When the key is missing, the empty string is stored instead of null, so the
               // lookup is not repeated on the next access.
               if(!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
                  _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }

      /// <summary>
      /// Value of the "GXflowDeclareRI" configuration key, with the same read-once caching as the
      /// other settings and an empty string when the key is absent.
      /// </summary>
      static string GXFlowDeclareRI
      {
         get
         {
            if (_GXFlowDeclareRI == null)
            {
               if(!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
                  _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }

	/// <summary>
	/// Prefix for qualifying table names with the configured schema. For a schema "wf" it returns
	/// "wf.", and with no schema configured it returns an empty string, so the names are left
	/// unqualified.
	/// </summary>
	string GXflowDBSchemaPrefix
	{
		get
		{
			if(GXflowDBSchema != string.Empty)
				return GXflowDBSchema + ".";
			else
				return string.Empty;
		}
	}

	/// <summary>
	/// Static caches behind the configuration properties. They start as null, which marks "not read
	/// yet", and they are shared by every instance in the process.
	/// </summary>
	static string _GXflowDataStore = null;
static string _GXflowDBSchema = null;
static string _GXFlowDeclareRI = null;

      /// <summary>
      /// Standalone constructor. It creates its own context and loads the data stores into it, then
      /// binds the "GAM" store and the configured workflow store. IsMain is set to true, so cleanup
      /// later closes this context's connections.
      /// </summary>
      public pwfgetworkitem( )
      {
         context = new GxContext( );
         // The data stores have to be loaded before GetDataStore can return them on the next two
         // lines.
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         // The store is picked by the cached GXflowDataStore name, which is "Default" unless
         // configuration says otherwise.
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Constructor for running inside a caller's context. IsMain stays false, so cleanup leaves
      /// the caller's connections open.
      /// </summary>
      public pwfgetworkitem( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      /// <summary>
      /// Has an empty body.
      /// </summary>
      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry point. It takes a user string and a work item id, and hands back the
      /// filled work item and an error code. The order matters: the outputs are reset, initialize
      /// builds the cursor buffers and provider, and only then does executePrivate read from them.
      /// </summary>
      public void execute( string aP0_WFUsrSH ,
                           long aP1_WFItemId ,
                           out SdtWFSDTWorkitems_WFSDTWorkitem aP2_workitem ,
                           out short aP3_WFError )
      {
         // Stores the user string in AV11WFUsrSH. None of the queries below takes it as a
         // parameter.
         this.AV11WFUsrSH = aP0_WFUsrSH;
         this.AV10WFItemId = aP1_WFItemId;
         // A fresh work item is built on every call, so fields are never carried over from an
         // earlier execution of the same instance.
         this.AV9workitem = new SdtWFSDTWorkitems_WFSDTWorkitem(context) ;
         // Error 0 is the success value. executePrivate only changes it to 102 when cursor 0
         // returns no row.
         this.AV8WFError = 0 ;
         // initialize must run before executePrivate, because it allocates the buffer arrays and
         // pr_default that executePrivate reads.
         initialize();
         executePrivate();
         // The outputs are copied after executePrivate, which ends by calling cleanup. The work
         // item object itself has already been filled by then.
         aP2_workitem=this.AV9workitem;
         aP3_WFError=this.AV8WFError;
      }

      /// <summary>
      /// Variant that returns the error code as the method result. It passes the aP3_WFError field
      /// as the out target and then returns AV8WFError, which execute has just copied into that
      /// field.
      /// </summary>
      public short executeUdp( string aP0_WFUsrSH ,
                               long aP1_WFItemId ,
                               out SdtWFSDTWorkitems_WFSDTWorkitem aP2_workitem )
      {
         execute(aP0_WFUsrSH, aP1_WFItemId, out aP2_workitem, out aP3_WFError);
         return AV8WFError ;
      }

      /// <summary>
      /// Queues the work on the thread pool instead of running it inline. A new standalone instance
      /// with its own context is prepared, given this context's submit settings, and initialized
      /// before it is queued.
      /// </summary>
      public void executeSubmit( string aP0_WFUsrSH ,
                                 long aP1_WFItemId ,
                                 out SdtWFSDTWorkitems_WFSDTWorkitem aP2_workitem ,
                                 out short aP3_WFError )
      {
         pwfgetworkitem objpwfgetworkitem;
         // The parameterless constructor is used, so the worker gets its own context with IsMain
         // true, and its cleanup closes that context's connections.
         objpwfgetworkitem = new pwfgetworkitem();
         objpwfgetworkitem.AV11WFUsrSH = aP0_WFUsrSH;
         objpwfgetworkitem.AV10WFItemId = aP1_WFItemId;
         objpwfgetworkitem.AV9workitem = new SdtWFSDTWorkitems_WFSDTWorkitem(context) ;
         objpwfgetworkitem.AV8WFError = 0 ;
         // Copies submit settings from the calling context into the worker's new context before
         // initialize builds the data store provider on it.
         objpwfgetworkitem.context.SetSubmitInitialConfig(context);
         objpwfgetworkitem.initialize();
         // PropagateCulture wraps the callback so that it runs with the submitting thread's
         // culture. The worker object is passed as the state argument and unpacked in
         // executePrivateCatch.
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch)),objpwfgetworkitem);
         // These outputs are read from this instance's own fields right after queuing, not from
         // the worker, and the method does not wait for the worker to finish.
         aP2_workitem=this.AV9workitem;
         aP3_WFError=this.AV8WFError;
      }

      /// <summary>
      /// Thread pool callback. It casts the state back to the worker instance and runs its query.
      /// Any exception is written to the event log under a fixed source label and then thrown again
      /// on the pool thread.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pwfgetworkitem)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "GeneXus X Evolution 3 U15 - Tr", e);
            throw e;
         }
      }

      /// <summary>
      /// Core query. Cursor 0 is opened with the requested item id, only its first row is used, and
      /// that row is mapped onto AV9workitem. Nested cursors 1 to 8 are opened for the lists and
      /// the existence flags. When no row comes back, the error code is set to 102, and cleanup
      /// always runs at the end.
      /// </summary>
      void executePrivate( )
      {
         // The found flag is reset before the loop. It is raised to 1 only inside the loop, and
         // that is how "no row" is detected after the loop ends.
         AV17GXLvl6 = 0 ;
         /* Using cursor P001O2 */
         pr_default.execute(0, new Object[] {AV10WFItemId});
         // Reads rows until the provider reports status 101 for cursor 0. The unconditional break
         // at the bottom of the loop means the body runs at most once.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // Copies the current row from the one-element buffers filled by the provider into
            // scalar fields. The bool arrays paired with some columns are copied as well, but
            // nothing below branches on them.
            A241WFTaskCod = P001O2_A241WFTaskCod[0] ;
            A243WFPrcId = P001O2_A243WFPrcId[0] ;
            A81WFItemId = P001O2_A81WFItemId[0] ;
            A257WFItemInit = P001O2_A257WFItemInit[0] ;
            A500WFItemPty = P001O2_A500WFItemPty[0] ;
            A246WFItemEnd = P001O2_A246WFItemEnd[0] ;
            n246WFItemEnd = P001O2_n246WFItemEnd[0] ;
            A459WFItemWrnTime = P001O2_A459WFItemWrnTime[0] ;
            n459WFItemWrnTime = P001O2_n459WFItemWrnTime[0] ;
            A460WFItemDlnTime = P001O2_A460WFItemDlnTime[0] ;
            n460WFItemDlnTime = P001O2_n460WFItemDlnTime[0] ;
            A249WFItemUsrCod = P001O2_A249WFItemUsrCod[0] ;
            n249WFItemUsrCod = P001O2_n249WFItemUsrCod[0] ;
            A553WFItemUsrName = P001O2_A553WFItemUsrName[0] ;
            n553WFItemUsrName = P001O2_n553WFItemUsrName[0] ;
            A251WFStsCod = P001O2_A251WFStsCod[0] ;
            A256WFPrcVerId = P001O2_A256WFPrcVerId[0] ;
            A239WFPrcName = P001O2_A239WFPrcName[0] ;
            A271WFTaskName = P001O2_A271WFTaskName[0] ;
            n271WFTaskName = P001O2_n271WFTaskName[0] ;
            A242WFInsPrcId = P001O2_A242WFInsPrcId[0] ;
            A278WFInsPrcSubject = P001O2_A278WFInsPrcSubject[0] ;
            A260WFItemWrn = P001O2_A260WFItemWrn[0] ;
            n260WFItemWrn = P001O2_n260WFItemWrn[0] ;
            A541WFTaskAloDlg = P001O2_A541WFTaskAloDlg[0] ;
            A383WFItemClb = P001O2_A383WFItemClb[0] ;
            n383WFItemClb = P001O2_n383WFItemClb[0] ;
            A554WFItemDlgChnIdx = P001O2_A554WFItemDlgChnIdx[0] ;
            n554WFItemDlgChnIdx = P001O2_n554WFItemDlgChnIdx[0] ;
            A550WFTaskDlgMax = P001O2_A550WFTaskDlgMax[0] ;
            n550WFTaskDlgMax = P001O2_n550WFTaskDlgMax[0] ;
            A365WFTaskAloClb = P001O2_A365WFTaskAloClb[0] ;
            A378WFTaskObj = P001O2_A378WFTaskObj[0] ;
            A540WFTaskDesNxt = P001O2_A540WFTaskDesNxt[0] ;
            A294WFTaskPreApp = P001O2_A294WFTaskPreApp[0] ;
            n294WFTaskPreApp = P001O2_n294WFTaskPreApp[0] ;
            A347WFItemPrcURN = P001O2_A347WFItemPrcURN[0] ;
            n347WFItemPrcURN = P001O2_n347WFItemPrcURN[0] ;
            A348WFItemPrvTask = P001O2_A348WFItemPrvTask[0] ;
            n348WFItemPrvTask = P001O2_n348WFItemPrvTask[0] ;
            A353WFInsPrcAdHoc = P001O2_A353WFInsPrcAdHoc[0] ;
            n353WFInsPrcAdHoc = P001O2_n353WFInsPrcAdHoc[0] ;
            A381WFTaskAdHoc = P001O2_A381WFTaskAdHoc[0] ;
            n381WFTaskAdHoc = P001O2_n381WFTaskAdHoc[0] ;
            A546WFTaskAHApp = P001O2_A546WFTaskAHApp[0] ;
            n546WFTaskAHApp = P001O2_n546WFTaskAHApp[0] ;
            A547WFTaskAssApp = P001O2_A547WFTaskAssApp[0] ;
            n547WFTaskAssApp = P001O2_n547WFTaskAssApp[0] ;
            A344WFItemRscAsgType = P001O2_A344WFItemRscAsgType[0] ;
            n344WFItemRscAsgType = P001O2_n344WFItemRscAsgType[0] ;
            A250WFItemRolCod = P001O2_A250WFItemRolCod[0] ;
            A548WFTaskClbApp = P001O2_A548WFTaskClbApp[0] ;
            n548WFTaskClbApp = P001O2_n548WFTaskClbApp[0] ;
            A549WFTaskDlgApp = P001O2_A549WFTaskDlgApp[0] ;
            n549WFTaskDlgApp = P001O2_n549WFTaskDlgApp[0] ;
            A345WFItemReturn = P001O2_A345WFItemReturn[0] ;
            n345WFItemReturn = P001O2_n345WFItemReturn[0] ;
            A355WFTaskDim = P001O2_A355WFTaskDim[0] ;
            n355WFTaskDim = P001O2_n355WFTaskDim[0] ;
            A342WFItemMIIndex = P001O2_A342WFItemMIIndex[0] ;
            n342WFItemMIIndex = P001O2_n342WFItemMIIndex[0] ;
            A293WFTaskCns = P001O2_A293WFTaskCns[0] ;
            A292WFTaskCnsApp = P001O2_A292WFTaskCnsApp[0] ;
            n292WFTaskCnsApp = P001O2_n292WFTaskCnsApp[0] ;
            A441WFInsPrcCal = P001O2_A441WFInsPrcCal[0] ;
            A493WFItemDur = P001O2_A493WFItemDur[0] ;
            n493WFItemDur = P001O2_n493WFItemDur[0] ;
            A245WFTaskCls = P001O2_A245WFTaskCls[0] ;
            A326WFTaskType = P001O2_A326WFTaskType[0] ;
            A323WFTaskEvnType = P001O2_A323WFTaskEvnType[0] ;
            A398WFTaskEvnThr = P001O2_A398WFTaskEvnThr[0] ;
            A401WFItemEvnTarget = P001O2_A401WFItemEvnTarget[0] ;
            n401WFItemEvnTarget = P001O2_n401WFItemEvnTarget[0] ;
            A395WFTaskLopType = P001O2_A395WFTaskLopType[0] ;
            A399WFItemParentId = P001O2_A399WFItemParentId[0] ;
            n399WFItemParentId = P001O2_n399WFItemParentId[0] ;
            A346WFInsPrcTskURN = P001O2_A346WFInsPrcTskURN[0] ;
            A445WFInsPrcParURN = P001O2_A445WFInsPrcParURN[0] ;
            A545WFTaskPCMsg = P001O2_A545WFTaskPCMsg[0] ;
            n545WFTaskPCMsg = P001O2_n545WFTaskPCMsg[0] ;
            A349WFItemPCFail = P001O2_A349WFItemPCFail[0] ;
            n349WFItemPCFail = P001O2_n349WFItemPCFail[0] ;
            A271WFTaskName = P001O2_A271WFTaskName[0] ;
            n271WFTaskName = P001O2_n271WFTaskName[0] ;
            A541WFTaskAloDlg = P001O2_A541WFTaskAloDlg[0] ;
            A550WFTaskDlgMax = P001O2_A550WFTaskDlgMax[0] ;
            n550WFTaskDlgMax = P001O2_n550WFTaskDlgMax[0] ;
            A365WFTaskAloClb = P001O2_A365WFTaskAloClb[0] ;
            A378WFTaskObj = P001O2_A378WFTaskObj[0] ;
            A540WFTaskDesNxt = P001O2_A540WFTaskDesNxt[0] ;
            A294WFTaskPreApp = P001O2_A294WFTaskPreApp[0] ;
            n294WFTaskPreApp = P001O2_n294WFTaskPreApp[0] ;
            A381WFTaskAdHoc = P001O2_A381WFTaskAdHoc[0] ;
            n381WFTaskAdHoc = P001O2_n381WFTaskAdHoc[0] ;
            A546WFTaskAHApp = P001O2_A546WFTaskAHApp[0] ;
            n546WFTaskAHApp = P001O2_n546WFTaskAHApp[0] ;
            A547WFTaskAssApp = P001O2_A547WFTaskAssApp[0] ;
            n547WFTaskAssApp = P001O2_n547WFTaskAssApp[0] ;
            A548WFTaskClbApp = P001O2_A548WFTaskClbApp[0] ;
            n548WFTaskClbApp = P001O2_n548WFTaskClbApp[0] ;
            A549WFTaskDlgApp = P001O2_A549WFTaskDlgApp[0] ;
            n549WFTaskDlgApp = P001O2_n549WFTaskDlgApp[0] ;
            A355WFTaskDim = P001O2_A355WFTaskDim[0] ;
            n355WFTaskDim = P001O2_n355WFTaskDim[0] ;
            A293WFTaskCns = P001O2_A293WFTaskCns[0] ;
            A292WFTaskCnsApp = P001O2_A292WFTaskCnsApp[0] ;
            n292WFTaskCnsApp = P001O2_n292WFTaskCnsApp[0] ;
            A245WFTaskCls = P001O2_A245WFTaskCls[0] ;
            A326WFTaskType = P001O2_A326WFTaskType[0] ;
            A323WFTaskEvnType = P001O2_A323WFTaskEvnType[0] ;
            A398WFTaskEvnThr = P001O2_A398WFTaskEvnThr[0] ;
            A395WFTaskLopType = P001O2_A395WFTaskLopType[0] ;
            A545WFTaskPCMsg = P001O2_A545WFTaskPCMsg[0] ;
            n545WFTaskPCMsg = P001O2_n545WFTaskPCMsg[0] ;
            A553WFItemUsrName = P001O2_A553WFItemUsrName[0] ;
            n553WFItemUsrName = P001O2_n553WFItemUsrName[0] ;
            A256WFPrcVerId = P001O2_A256WFPrcVerId[0] ;
            A239WFPrcName = P001O2_A239WFPrcName[0] ;
            A278WFInsPrcSubject = P001O2_A278WFInsPrcSubject[0] ;
            A353WFInsPrcAdHoc = P001O2_A353WFInsPrcAdHoc[0] ;
            n353WFInsPrcAdHoc = P001O2_n353WFInsPrcAdHoc[0] ;
            A441WFInsPrcCal = P001O2_A441WFInsPrcCal[0] ;
            A346WFInsPrcTskURN = P001O2_A346WFInsPrcTskURN[0] ;
            A445WFInsPrcParURN = P001O2_A445WFInsPrcParURN[0] ;
            // Marks that the item was found, so the 102 error after the loop is skipped.
            AV17GXLvl6 = 1 ;
            // Straight copies of item columns into the work item: id, creation time, priority, end
            // time, warning and deadline times, and the participant's code and name.
            AV9workitem.gxTpr_Id = A81WFItemId;
            AV9workitem.gxTpr_Created = A257WFItemInit;
            AV9workitem.gxTpr_Priority = A500WFItemPty;
            AV9workitem.gxTpr_Ended = A246WFItemEnd;
            AV9workitem.gxTpr_Priority = A500WFItemPty;
            AV9workitem.gxTpr_Warningtime = A459WFItemWrnTime;
            AV9workitem.gxTpr_Deadlinetime = A460WFItemDlnTime;
            AV9workitem.gxTpr_Participantid = A249WFItemUsrCod;
            AV9workitem.gxTpr_Participantname = A553WFItemUsrName;
            // Maps the one-letter status code to a dotted state string and an Open flag. R, A, P
            // and S give open states with Open 1. B, D, E, K, T, O, C and Q give closed states
            // with Open 0. For example, "P" becomes "open.active.in_process" with Open 1. Any
            // other code leaves State and Open as set when the work item was constructed.
            if ( StringUtil.StrCmp(A251WFStsCod, "R") == 0 )
            {
               AV9workitem.gxTpr_State = "open.active.ready";
               AV9workitem.gxTpr_Open = 1;
            }
            else if ( StringUtil.StrCmp(A251WFStsCod, "A") == 0 )
            {
               AV9workitem.gxTpr_State = "open.active.assigned";
               AV9workitem.gxTpr_Open = 1;
            }
            else if ( StringUtil.StrCmp(A251WFStsCod, "P") == 0 )
            {
               AV9workitem.gxTpr_State = "open.active.in_process";
               AV9workitem.gxTpr_Open = 1;
            }
            else if ( StringUtil.StrCmp(A251WFStsCod, "S") == 0 )
            {
               AV9workitem.gxTpr_State = "open.suspended";
               AV9workitem.gxTpr_Open = 1;
            }
            else if ( StringUtil.StrCmp(A251WFStsCod, "B") == 0 )
            {
               AV9workitem.gxTpr_State = "closed.abnormal.aborted";
               AV9workitem.gxTpr_Open = 0;
            }
            else if ( StringUtil.StrCmp(A251WFStsCod, "D") == 0 )
            {
               AV9workitem.gxTpr_State = "closed.abnormal.delegated";
               AV9workitem.gxTpr_Open = 0;
            }
            else if ( StringUtil.StrCmp(A251WFStsCod, "D") == 0 )
            {
               AV9workitem.gxTpr_State = "closed.abnormal.delegated";
               AV9workitem.gxTpr_Open = 0;
            }
            else if ( StringUtil.StrCmp(A251WFStsCod, "E") == 0 )
            {
               AV9workitem.gxTpr_State = "closed.abnormal.expired";
               AV9workitem.gxTpr_Open = 0;
            }
            else if ( StringUtil.StrCmp(A251WFStsCod, "K") == 0 )
            {
               AV9workitem.gxTpr_State = "closed.abnormal.skipped";
               AV9workitem.gxTpr_Open = 0;
            }
            else if ( StringUtil.StrCmp(A251WFStsCod, "T") == 0 )
            {
               AV9workitem.gxTpr_State = "closed.abnormal.terminated";
               AV9workitem.gxTpr_Open = 0;
            }
            else if ( StringUtil.StrCmp(A251WFStsCod, "O") == 0 )
            {
               AV9workitem.gxTpr_State = "closed.abnormal.undone";
               AV9workitem.gxTpr_Open = 0;
            }
            else if ( StringUtil.StrCmp(A251WFStsCod, "C") == 0 )
            {
               AV9workitem.gxTpr_State = "closed.completed";
               AV9workitem.gxTpr_Open = 0;
            }
            else if ( StringUtil.StrCmp(A251WFStsCod, "Q") == 0 )
            {
               AV9workitem.gxTpr_State = "closed.completed";
               AV9workitem.gxTpr_Open = 0;
            }
            // Identifies the process definition (id, version and name), the task (code and name)
            // and the process instance (id and subject) that the item belongs to.
            AV9workitem.gxTpr_Processdefinitionid = A243WFPrcId;
            AV9workitem.gxTpr_Processdefinitionversion = A256WFPrcVerId;
            AV9workitem.gxTpr_Processdefinitionname = A239WFPrcName;
            AV9workitem.gxTpr_Taskid = A241WFTaskCod;
            AV9workitem.gxTpr_Taskname = A271WFTaskName;
            AV9workitem.gxTpr_Processinstanceid = A242WFInsPrcId;
            AV9workitem.gxTpr_Processinstancesubject = A278WFInsPrcSubject;
            // The warning column is compared exactly with "Y". Any other value, including an empty
            // string, gives 0.
            if ( StringUtil.StrCmp(A260WFItemWrn, "Y") == 0 )
            {
               AV9workitem.gxTpr_Warning = 1;
            }
            else
            {
               AV9workitem.gxTpr_Warning = 0;
            }
            // The deadline flag is 1 whenever a deadline time is present. DateTime.MinValue is the
            // buffer's initial value and is treated as "no deadline".
            if ( ! ( DateTime.MinValue == A460WFItemDlnTime ) )
            {
               AV9workitem.gxTpr_Deadline = 1;
            }
            else
            {
               AV9workitem.gxTpr_Deadline = 0;
            }
            // Delegation needs three things: the task allows it, the item is not in collaboration,
            // and the delegation index is below the task maximum, where a maximum of 0 means
            // unlimited. With max 3 and index 2 the result is 1, with index 3 it is 0, and with
            // max 0 any index passes.
            if ( StringUtil.StrCmp(A541WFTaskAloDlg, "Y") == 0 )
            {
               if ( ( A550WFTaskDlgMax == 0 || A554WFItemDlgChnIdx < A550WFTaskDlgMax ) && A383WFItemClb == 0 )
               {
                  AV9workitem.gxTpr_Candelegate = 1;
               }
               else
               {
                  AV9workitem.gxTpr_Candelegate = 0;
               }
            }
            else
            {
               AV9workitem.gxTpr_Candelegate = 0;
            }
            // The collaboration permission is compared with context.GetMessage("Y", ""), not with
            // the literal "Y" used by the other flags.
            if ( StringUtil.StrCmp(A365WFTaskAloClb, context.GetMessage( "Y", "")) == 0 )
            {
               // For an item already in collaboration, Cancollaborate is 1 only if cursor 1
               // returns at least one row for the item id. AV18GXLvl112 records whether any row
               // came back.
               if ( A383WFItemClb == 1 )
               {
                  AV18GXLvl112 = 0 ;
                  /* Using cursor P001O3 */
                  pr_default.execute(1, new Object[] {A81WFItemId});
                  while ( (pr_default.getStatus(1) != 101) )
                  {
                     A388WFWrkClbItemId = P001O3_A388WFWrkClbItemId[0] ;
                     A389WFWrkClbPItemid = P001O3_A389WFWrkClbPItemid[0] ;
                     AV18GXLvl112 = 1 ;
                     AV9workitem.gxTpr_Cancollaborate = 1;
                     // Unlike the existence checks further down, this loop reads every row. Each
                     // row sets the same flag again, so the result is the same as stopping at the
                     // first one.
                     pr_default.readNext(1);
                  }
                  // Every nested cursor is closed right after its loop, which lets the same
                  // provider reuse it on a later run. CloseOpenCursors therefore has nothing to
                  // do.
                  pr_default.close(1);
                  if ( AV18GXLvl112 == 0 )
                  {
                     AV9workitem.gxTpr_Cancollaborate = 0;
                  }
               }
               else
               {
                  // An item that is not yet collaborative but whose task allows collaboration can
                  // always collaborate.
                  AV9workitem.gxTpr_Cancollaborate = 1;
               }
            }
            else
            {
               AV9workitem.gxTpr_Cancollaborate = 0;
            }
            // Passes the item's own collaboration value through unchanged, whether it is 0 or 1.
            AV9workitem.gxTpr_Collaborate = A383WFItemClb;
            // Documents are enabled only when the task's column is exactly "Y".
            if ( StringUtil.StrCmp(A378WFTaskObj, "Y") == 0 )
            {
               AV9workitem.gxTpr_Enabledocuments = 1;
            }
            else
            {
               AV9workitem.gxTpr_Enabledocuments = 0;
            }
            // Disablenext is 1 only when the task's column is exactly "Y".
            if ( StringUtil.StrCmp(A540WFTaskDesNxt, "Y") == 0 )
            {
               AV9workitem.gxTpr_Disablenext = 1;
            }
            else
            {
               AV9workitem.gxTpr_Disablenext = 0;
            }
            // Application name for previewing the task, copied as stored.
            AV9workitem.gxTpr_Previewapp = A294WFTaskPreApp;
            // The item counts as a subprocess when the URN column is positive. For example, 57
            // gives 1, while 0 gives 0. The raw URN is copied into Subprocessid as well.
            if ( A347WFItemPrcURN > 0 )
            {
               AV9workitem.gxTpr_Subprocess = 1;
            }
            else
            {
               AV9workitem.gxTpr_Subprocess = 0;
            }
            AV9workitem.gxTpr_Subprocessid = A347WFItemPrcURN;
            AV9workitem.gxTpr_Previousactivity = A348WFItemPrvTask;
            // Ad hoc is set when either the task or the process instance is flagged "Y". There is
            // no else branch, so otherwise Adhoc keeps its constructed value.
            if ( StringUtil.StrCmp(A381WFTaskAdHoc, "Y") == 0 || StringUtil.StrCmp(A353WFInsPrcAdHoc, "Y") == 0 )
            {
               AV9workitem.gxTpr_Adhoc = 1;
            }
            // Application names for the ad hoc and assignment actions are copied as stored, and so
            // is the assignment type letter.
            AV9workitem.gxTpr_Adhocapp = A546WFTaskAHApp;
            AV9workitem.gxTpr_Assignapp = A547WFTaskAssApp;
            AV9workitem.gxTpr_Assignmenttype = A344WFItemRscAsgType;
            // For assignment type "L", cursor 2, keyed by the requested id, lists the assigned
            // users. Each user's code goes into Participantsids and Assignment.Users, and each
            // name into Participantsnames, in the order the cursor returns them.
            if ( StringUtil.StrCmp(A344WFItemRscAsgType, "L") == 0 )
            {
               /* Using cursor P001O4 */
               pr_default.execute(2, new Object[] {AV10WFItemId});
               while ( (pr_default.getStatus(2) != 101) )
               {
                  A391WFWrkUsrItemId = P001O4_A391WFWrkUsrItemId[0] ;
                  A392WFWrkUsrCod = P001O4_A392WFWrkUsrCod[0] ;
                  A555WFWrkUsrName = P001O4_A555WFWrkUsrName[0] ;
                  n555WFWrkUsrName = P001O4_n555WFWrkUsrName[0] ;
                  A555WFWrkUsrName = P001O4_A555WFWrkUsrName[0] ;
                  n555WFWrkUsrName = P001O4_n555WFWrkUsrName[0] ;
                  // The second argument of Add is 0 for every collection add in this method.
                  AV9workitem.gxTpr_Participantsids.Add(A392WFWrkUsrCod, 0);
                  AV9workitem.gxTpr_Participantsnames.Add(A555WFWrkUsrName, 0);
                  AV13assignment.gxTpr_Users.Add(A392WFWrkUsrCod, 0);
                  pr_default.readNext(2);
               }
               pr_default.close(2);
            }
            // For a collaborative item, cursor 3 lists the collaborators with their user code,
            // name and collaboration state.
            if ( A383WFItemClb == 1 )
            {
               /* Using cursor P001O5 */
               pr_default.execute(3, new Object[] {AV10WFItemId});
               while ( (pr_default.getStatus(3) != 101) )
               {
                  A389WFWrkClbPItemid = P001O5_A389WFWrkClbPItemid[0] ;
                  A388WFWrkClbItemId = P001O5_A388WFWrkClbItemId[0] ;
                  A551WFWrkClbPUsrCod = P001O5_A551WFWrkClbPUsrCod[0] ;
                  n551WFWrkClbPUsrCod = P001O5_n551WFWrkClbPUsrCod[0] ;
                  A390WFWrkClbSts = P001O5_A390WFWrkClbSts[0] ;
                  A552WFWrkClbUsrName = P001O5_A552WFWrkClbUsrName[0] ;
                  n552WFWrkClbUsrName = P001O5_n552WFWrkClbUsrName[0] ;
                  A551WFWrkClbPUsrCod = P001O5_A551WFWrkClbPUsrCod[0] ;
                  n551WFWrkClbPUsrCod = P001O5_n551WFWrkClbPUsrCod[0] ;
                  A552WFWrkClbUsrName = P001O5_A552WFWrkClbUsrName[0] ;
                  n552WFWrkClbUsrName = P001O5_n552WFWrkClbUsrName[0] ;
                  // One AV14collaborator object is overwritten for each row, so the collection
                  // receives its Clone() rather than that shared instance.
                  AV14collaborator.gxTpr_Userid = A551WFWrkClbPUsrCod;
                  AV14collaborator.gxTpr_Username = A552WFWrkClbUsrName;
                  AV14collaborator.gxTpr_State = A390WFWrkClbSts;
                  AV9workitem.gxTpr_Collaborators.Add((SdtWFSDTCollaborator)AV14collaborator.Clone(), 0);
                  pr_default.readNext(3);
               }
               pr_default.close(3);
            }
            // The assignment is typed by the same letter. "U" copies the item's user code and "R"
            // copies its role code. For "L", the user list was already filled by cursor 2 above.
            // Any other letter leaves User and Role unset.
            AV13assignment.gxTpr_Type = A344WFItemRscAsgType;
            if ( StringUtil.StrCmp(AV13assignment.gxTpr_Type, "U") == 0 )
            {
               AV13assignment.gxTpr_User = A249WFItemUsrCod;
            }
            else if ( StringUtil.StrCmp(AV13assignment.gxTpr_Type, "R") == 0 )
            {
               AV13assignment.gxTpr_Role = A250WFItemRolCod;
            }
            else if ( StringUtil.StrCmp(AV13assignment.gxTpr_Type, "L") == 0 )
            {
            }
            // Attaches the assignment object, which initialize allocates once per execution.
            AV9workitem.gxTpr_Assignment = AV13assignment;
            // Application names for collaboration and delegation, plus the return, dimension and
            // multi-instance index values, are copied as stored.
            AV9workitem.gxTpr_Collaborationapp = A548WFTaskClbApp;
            AV9workitem.gxTpr_Delegateapp = A549WFTaskDlgApp;
            AV9workitem.gxTpr_Return = A345WFItemReturn;
            AV9workitem.gxTpr_Dimension = A355WFTaskDim;
            AV9workitem.gxTpr_Index = A342WFItemMIIndex;
            // Existence check for comments. Cursor 4 is opened and stopped after its first row, so
            // Comments is 1 if the item has at least one comment and 0 if it has none.
            AV21GXLvl226 = 0 ;
            /* Using cursor P001O6 */
            pr_default.execute(4, new Object[] {A81WFItemId});
            while ( (pr_default.getStatus(4) != 101) )
            {
               A387WFCommId = P001O6_A387WFCommId[0] ;
               AV21GXLvl226 = 1 ;
               AV9workitem.gxTpr_Comments = 1;
               /* Exit For each command */
               if (true) break;
               /* No code required for Cursor P001O6. */
            }
            pr_default.close(4);
            if ( AV21GXLvl226 == 0 )
            {
               AV9workitem.gxTpr_Comments = 0;
            }
            // The same first-row existence check is used for documents, through cursor 5.
            AV22GXLvl232 = 0 ;
            /* Using cursor P001O7 */
            pr_default.execute(5, new Object[] {A81WFItemId});
            while ( (pr_default.getStatus(5) != 101) )
            {
               A327WFInsDocId = P001O7_A327WFInsDocId[0] ;
               A337WFInsDocLng = P001O7_A337WFInsDocLng[0] ;
               A329WFInsDocVer = P001O7_A329WFInsDocVer[0] ;
               AV22GXLvl232 = 1 ;
               AV9workitem.gxTpr_Documents = 1;
               /* Exit For each command */
               if (true) break;
               /* No code required for Cursor P001O7. */
            }
            pr_default.close(5);
            if ( AV22GXLvl232 == 0 )
            {
               AV9workitem.gxTpr_Documents = 0;
            }
            // Successor checks run only when the return value is 0. Cursor 6 sets Conditional and
            // cursor 7 sets Optional, each from the process and task code and each stopping at its
            // first row. Any nonzero return value forces both flags to 0.
            if ( A345WFItemReturn == 0 )
            {
               AV23GXLvl241 = 0 ;
               /* Using cursor P001O8 */
               pr_default.execute(6, new Object[] {A243WFPrcId, A241WFTaskCod});
               // Only whether a row exists is used here. The network columns copied into fields
               // inside the loop are not read afterwards.
               while ( (pr_default.getStatus(6) != 101) )
               {
                  A332WFNetPrcId = P001O8_A332WFNetPrcId[0] ;
                  A333WFNetTaskCod = P001O8_A333WFNetTaskCod[0] ;
                  A334WFNSPty = P001O8_A334WFNSPty[0] ;
                  A335WFNSPrcId = P001O8_A335WFNSPrcId[0] ;
                  A336WFNSTaskCod = P001O8_A336WFNSTaskCod[0] ;
                  AV23GXLvl241 = 1 ;
                  AV9workitem.gxTpr_Conditional = 1;
                  /* Exit For each command */
                  if (true) break;
                  /* No code required for Cursor P001O8. */
               }
               pr_default.close(6);
               if ( AV23GXLvl241 == 0 )
               {
                  AV9workitem.gxTpr_Conditional = 0;
               }
               AV24GXLvl251 = 0 ;
               /* Using cursor P001O9 */
               pr_default.execute(7, new Object[] {A243WFPrcId, A241WFTaskCod});
               while ( (pr_default.getStatus(7) != 101) )
               {
                  A332WFNetPrcId = P001O9_A332WFNetPrcId[0] ;
                  A333WFNetTaskCod = P001O9_A333WFNetTaskCod[0] ;
                  A334WFNSPty = P001O9_A334WFNSPty[0] ;
                  A335WFNSPrcId = P001O9_A335WFNSPrcId[0] ;
                  A336WFNSTaskCod = P001O9_A336WFNSTaskCod[0] ;
                  AV24GXLvl251 = 1 ;
                  AV9workitem.gxTpr_Optional = 1;
                  /* Exit For each command */
                  if (true) break;
                  /* No code required for Cursor P001O9. */
               }
               pr_default.close(7);
               if ( AV24GXLvl251 == 0 )
               {
                  AV9workitem.gxTpr_Optional = 0;
               }
            }
            else
            {
               AV9workitem.gxTpr_Conditional = 0;
               AV9workitem.gxTpr_Optional = 0;
            }
            // Query is 1 when the task's column is exactly "Y". The query application name is
            // copied whatever the flag is.
            if ( StringUtil.StrCmp(A293WFTaskCns, "Y") == 0 )
            {
               AV9workitem.gxTpr_Query = 1;
            }
            else
            {
               AV9workitem.gxTpr_Query = 0;
            }
            AV9workitem.gxTpr_Queryapp = A292WFTaskCnsApp;
            // Duration for an item that has not ended, meaning the end time is still
            // DateTime.MinValue, is measured up to now. With calendar 0 it is a plain TDiff
            // between now and the creation time. Otherwise pwfworktimebetweentimes counts the
            // working time under that calendar. For an ended item, the stored duration is used
            // instead.
            if ( DateTime.MinValue == A246WFItemEnd )
            {
               if ( 0 == A441WFInsPrcCal )
               {
                  AV9workitem.gxTpr_Duration = DateTimeUtil.TDiff( DateTimeUtil.Now( context), A257WFItemInit) ;
               }
               else
               {
                  // GXt_int1 is reset before serving as the out parameter of the working-time
                  // call.
                  GXt_int1 = 0 ;
                  // Runs in this procedure's context and receives the calendar number, the start
                  // (creation) time and the current time.
                  new GXflow.Programs.pwfworktimebetweentimes(context ).execute(  A441WFInsPrcCal,  A257WFItemInit,  DateTimeUtil.Now( context), out  GXt_int1) ;
                  AV9workitem.gxTpr_Duration = GXt_int1;
               }
            }
            else
            {
               AV9workitem.gxTpr_Duration = A493WFItemDur;
            }
            // Task class, type, event type, event throw, loop type and the parent links are copied
            // unchanged into the work item.
            AV9workitem.gxTpr_Taskcls = A245WFTaskCls;
            AV9workitem.gxTpr_Tasktype = A326WFTaskType;
            AV9workitem.gxTpr_Eventtype = A323WFTaskEvnType;
            AV9workitem.gxTpr_Eventthrow = A398WFTaskEvnThr;
            // The explicit cast to short keeps only the low 16 bits of the long. For example,
            // 70000 becomes 4464.
            AV9workitem.gxTpr_Eventtarget = (short)(A401WFItemEvnTarget);
            AV9workitem.gxTpr_Tasklooptype = A395WFTaskLopType;
            AV9workitem.gxTpr_Parentid = A399WFItemParentId;
            AV9workitem.gxTpr_Parentsubprocessid = A346WFInsPrcTskURN;
            AV9workitem.gxTpr_Parentprocessinstanceid = A445WFInsPrcParURN;
            // The task's post-condition message is the default. When the item's failure flag is 1,
            // it is replaced by the message from the first row of cursor 8.
            AV9workitem.gxTpr_Postconditionmsg = A545WFTaskPCMsg;
            if ( A349WFItemPCFail == 1 )
            {
               /* Using cursor P001O10 */
               pr_default.execute(8, new Object[] {A81WFItemId});
               while ( (pr_default.getStatus(8) != 101) )
               {
                  A543WFPCItemId = P001O10_A543WFPCItemId[0] ;
                  A542WFPCMsg = P001O10_A542WFPCMsg[0] ;
                  A544WFPCTime = P001O10_A544WFPCTime[0] ;
                  AV9workitem.gxTpr_Postconditionmsg = A542WFPCMsg;
                  /* Exit For each command */
                  if (true) break;
                  /* No code required for Cursor P001O10. */
               }
               pr_default.close(8);
            }
            /* Exit For each command */
            if (true) break;
            /* No code required for Cursor P001O2. */
         }
         // Cursor 0 is closed after the loop ends, whether a row was found or not.
         pr_default.close(0);
         // No row for the requested id leaves the work item as constructed and sets error 102.
         if ( AV17GXLvl6 == 0 )
         {
            AV8WFError = 102;
         }
         // cleanup runs on both the found and not-found paths. It is not reached if the body
         // throws an exception.
         cleanup();
      }

      /// <summary>
      /// Standalone instances close their context's connections here. Instances built on a caller's
      /// context leave them open, and both then call exitApplication.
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
      /// Has an empty body.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Allocates a one-element buffer for every cursor column and resets the scalar fields to
      /// empty values. It then builds pr_default over the helper object, with one Object[] per
      /// cursor index 0 to 8. This must run before executePrivate, and execute calls it on every
      /// run.
      /// </summary>
      public override void initialize( )
      {
         // Cleared on every initialize. Nothing else in this method or in executePrivate reads it.
         scmdbuf = "";
         // The buffers start as empty strings, zeros, false or DateTime.MinValue, which is why the
         // deadline and end-time checks compare against DateTime.MinValue.
         P001O2_A241WFTaskCod = new short[1] ;
         P001O2_A243WFPrcId = new int[1] ;
         P001O2_A81WFItemId = new long[1] ;
         P001O2_A257WFItemInit = new DateTime[] {DateTime.MinValue} ;
         P001O2_A500WFItemPty = new short[1] ;
         P001O2_A246WFItemEnd = new DateTime[] {DateTime.MinValue} ;
         P001O2_n246WFItemEnd = new bool[] {false} ;
         P001O2_A459WFItemWrnTime = new DateTime[] {DateTime.MinValue} ;
         P001O2_n459WFItemWrnTime = new bool[] {false} ;
         P001O2_A460WFItemDlnTime = new DateTime[] {DateTime.MinValue} ;
         P001O2_n460WFItemDlnTime = new bool[] {false} ;
         P001O2_A249WFItemUsrCod = new string[] {""} ;
         P001O2_n249WFItemUsrCod = new bool[] {false} ;
         P001O2_A553WFItemUsrName = new string[] {""} ;
         P001O2_n553WFItemUsrName = new bool[] {false} ;
         P001O2_A251WFStsCod = new string[] {""} ;
         P001O2_A256WFPrcVerId = new int[1] ;
         P001O2_A239WFPrcName = new string[] {""} ;
         P001O2_A271WFTaskName = new string[] {""} ;
         P001O2_n271WFTaskName = new bool[] {false} ;
         P001O2_A242WFInsPrcId = new long[1] ;
         P001O2_A278WFInsPrcSubject = new string[] {""} ;
         P001O2_A260WFItemWrn = new string[] {""} ;
         P001O2_n260WFItemWrn = new bool[] {false} ;
         P001O2_A541WFTaskAloDlg = new string[] {""} ;
         P001O2_A383WFItemClb = new short[1] ;
         P001O2_n383WFItemClb = new bool[] {false} ;
         P001O2_A554WFItemDlgChnIdx = new short[1] ;
         P001O2_n554WFItemDlgChnIdx = new bool[] {false} ;
         P001O2_A550WFTaskDlgMax = new short[1] ;
         P001O2_n550WFTaskDlgMax = new bool[] {false} ;
         P001O2_A365WFTaskAloClb = new string[] {""} ;
         P001O2_A378WFTaskObj = new string[] {""} ;
         P001O2_A540WFTaskDesNxt = new string[] {""} ;
         P001O2_A294WFTaskPreApp = new string[] {""} ;
         P001O2_n294WFTaskPreApp = new bool[] {false} ;
         P001O2_A347WFItemPrcURN = new long[1] ;
         P001O2_n347WFItemPrcURN = new bool[] {false} ;
         P001O2_A348WFItemPrvTask = new short[1] ;
         P001O2_n348WFItemPrvTask = new bool[] {false} ;
         P001O2_A353WFInsPrcAdHoc = new string[] {""} ;
         P001O2_n353WFInsPrcAdHoc = new bool[] {false} ;
         P001O2_A381WFTaskAdHoc = new string[] {""} ;
         P001O2_n381WFTaskAdHoc = new bool[] {false} ;
         P001O2_A546WFTaskAHApp = new string[] {""} ;
         P001O2_n546WFTaskAHApp = new bool[] {false} ;
         P001O2_A547WFTaskAssApp = new string[] {""} ;
         P001O2_n547WFTaskAssApp = new bool[] {false} ;
         P001O2_A344WFItemRscAsgType = new string[] {""} ;
         P001O2_n344WFItemRscAsgType = new bool[] {false} ;
         P001O2_A250WFItemRolCod = new int[1] ;
         P001O2_A548WFTaskClbApp = new string[] {""} ;
         P001O2_n548WFTaskClbApp = new bool[] {false} ;
         P001O2_A549WFTaskDlgApp = new string[] {""} ;
         P001O2_n549WFTaskDlgApp = new bool[] {false} ;
         P001O2_A345WFItemReturn = new short[1] ;
         P001O2_n345WFItemReturn = new bool[] {false} ;
         P001O2_A355WFTaskDim = new short[1] ;
         P001O2_n355WFTaskDim = new bool[] {false} ;
         P001O2_A342WFItemMIIndex = new short[1] ;
         P001O2_n342WFItemMIIndex = new bool[] {false} ;
         P001O2_A293WFTaskCns = new string[] {""} ;
         P001O2_A292WFTaskCnsApp = new string[] {""} ;
         P001O2_n292WFTaskCnsApp = new bool[] {false} ;
         P001O2_A441WFInsPrcCal = new short[1] ;
         P001O2_A493WFItemDur = new long[1] ;
         P001O2_n493WFItemDur = new bool[] {false} ;
         P001O2_A245WFTaskCls = new string[] {""} ;
         P001O2_A326WFTaskType = new string[] {""} ;
         P001O2_A323WFTaskEvnType = new string[] {""} ;
         P001O2_A398WFTaskEvnThr = new short[1] ;
         P001O2_A401WFItemEvnTarget = new long[1] ;
         P001O2_n401WFItemEvnTarget = new bool[] {false} ;
         P001O2_A395WFTaskLopType = new string[] {""} ;
         P001O2_A399WFItemParentId = new long[1] ;
         P001O2_n399WFItemParentId = new bool[] {false} ;
         P001O2_A346WFInsPrcTskURN = new long[1] ;
         P001O2_A445WFInsPrcParURN = new long[1] ;
         P001O2_A545WFTaskPCMsg = new string[] {""} ;
         P001O2_n545WFTaskPCMsg = new bool[] {false} ;
         P001O2_A349WFItemPCFail = new short[1] ;
         P001O2_n349WFItemPCFail = new bool[] {false} ;
         // Scalar fields are reset so that a run that finds no row does not keep values from an
         // earlier run.
         A257WFItemInit = (DateTime)(DateTime.MinValue);
         A246WFItemEnd = (DateTime)(DateTime.MinValue);
         A459WFItemWrnTime = (DateTime)(DateTime.MinValue);
         A460WFItemDlnTime = (DateTime)(DateTime.MinValue);
         A249WFItemUsrCod = "";
         A553WFItemUsrName = "";
         A251WFStsCod = "";
         A239WFPrcName = "";
         A271WFTaskName = "";
         A278WFInsPrcSubject = "";
         A260WFItemWrn = "";
         A541WFTaskAloDlg = "";
         A365WFTaskAloClb = "";
         A378WFTaskObj = "";
         A540WFTaskDesNxt = "";
         A294WFTaskPreApp = "";
         A353WFInsPrcAdHoc = "";
         A381WFTaskAdHoc = "";
         A546WFTaskAHApp = "";
         A547WFTaskAssApp = "";
         A344WFItemRscAsgType = "";
         A548WFTaskClbApp = "";
         A549WFTaskDlgApp = "";
         A293WFTaskCns = "";
         A292WFTaskCnsApp = "";
         A245WFTaskCls = "";
         A326WFTaskType = "";
         A323WFTaskEvnType = "";
         A395WFTaskLopType = "";
         A545WFTaskPCMsg = "";
         P001O3_A388WFWrkClbItemId = new long[1] ;
         P001O3_A389WFWrkClbPItemid = new long[1] ;
         P001O4_A391WFWrkUsrItemId = new long[1] ;
         P001O4_A392WFWrkUsrCod = new string[] {""} ;
         P001O4_A555WFWrkUsrName = new string[] {""} ;
         P001O4_n555WFWrkUsrName = new bool[] {false} ;
         A392WFWrkUsrCod = "";
         A555WFWrkUsrName = "";
         // A new assignment is created on each initialize, so the Users list starts empty for
         // every execution.
         AV13assignment = new SdtWFSDTAssignment(context);
         P001O5_A389WFWrkClbPItemid = new long[1] ;
         P001O5_A388WFWrkClbItemId = new long[1] ;
         P001O5_A551WFWrkClbPUsrCod = new string[] {""} ;
         P001O5_n551WFWrkClbPUsrCod = new bool[] {false} ;
         P001O5_A390WFWrkClbSts = new string[] {""} ;
         P001O5_A552WFWrkClbUsrName = new string[] {""} ;
         P001O5_n552WFWrkClbUsrName = new bool[] {false} ;
         A551WFWrkClbPUsrCod = "";
         A390WFWrkClbSts = "";
         A552WFWrkClbUsrName = "";
         // One collaborator object is reused for all rows of cursor 3 and cloned on each add.
         AV14collaborator = new SdtWFSDTCollaborator(context);
         P001O6_A387WFCommId = new long[1] ;
         P001O7_A81WFItemId = new long[1] ;
         P001O7_A327WFInsDocId = new long[1] ;
         P001O7_A337WFInsDocLng = new string[] {""} ;
         P001O7_A329WFInsDocVer = new int[1] ;
         A337WFInsDocLng = "";
         P001O8_A332WFNetPrcId = new int[1] ;
         P001O8_A333WFNetTaskCod = new short[1] ;
         P001O8_A334WFNSPty = new string[] {""} ;
         P001O8_A335WFNSPrcId = new int[1] ;
         P001O8_A336WFNSTaskCod = new short[1] ;
         A334WFNSPty = "";
         P001O9_A332WFNetPrcId = new int[1] ;
         P001O9_A333WFNetTaskCod = new short[1] ;
         P001O9_A334WFNSPty = new string[] {""} ;
         P001O9_A335WFNSPrcId = new int[1] ;
         P001O9_A336WFNSTaskCod = new short[1] ;
         P001O10_A543WFPCItemId = new long[1] ;
         P001O10_A542WFPCMsg = new string[] {""} ;
         P001O10_A544WFPCTime = new DateTime[] {DateTime.MinValue} ;
         A542WFPCMsg = "";
         A544WFPCTime = (DateTime)(DateTime.MinValue);
         // The position of each inner Object[] is the cursor index passed to execute, getStatus,
         // readNext and close: 0 for the item row, 1 to 3 for collaboration and users, 4 for
         // comments, 5 for documents, 6 and 7 for successors, and 8 for post-condition messages.
         // Within an array, the buffer order follows the columns of that cursor.
         pr_default = new DataStoreProvider(context, new pwfgetworkitem__default(),
            new Object[][] {
                new Object[] {
               P001O2_A241WFTaskCod, P001O2_A243WFPrcId, P001O2_A81WFItemId, P001O2_A257WFItemInit, P001O2_A500WFItemPty, P001O2_A246WFItemEnd, P001O2_n246WFItemEnd, P001O2_A459WFItemWrnTime, P001O2_n459WFItemWrnTime, P001O2_A460WFItemDlnTime,
               P001O2_n460WFItemDlnTime, P001O2_A249WFItemUsrCod, P001O2_n249WFItemUsrCod, P001O2_A553WFItemUsrName, P001O2_n553WFItemUsrName, P001O2_A251WFStsCod, P001O2_A256WFPrcVerId, P001O2_A239WFPrcName, P001O2_A271WFTaskName, P001O2_n271WFTaskName,
               P001O2_A242WFInsPrcId, P001O2_A278WFInsPrcSubject, P001O2_A260WFItemWrn, P001O2_n260WFItemWrn, P001O2_A541WFTaskAloDlg, P001O2_A383WFItemClb, P001O2_n383WFItemClb, P001O2_A554WFItemDlgChnIdx, P001O2_n554WFItemDlgChnIdx, P001O2_A550WFTaskDlgMax,
               P001O2_n550WFTaskDlgMax, P001O2_A365WFTaskAloClb, P001O2_A378WFTaskObj, P001O2_A540WFTaskDesNxt, P001O2_A294WFTaskPreApp, P001O2_n294WFTaskPreApp, P001O2_A347WFItemPrcURN, P001O2_n347WFItemPrcURN, P001O2_A348WFItemPrvTask, P001O2_n348WFItemPrvTask,
               P001O2_A353WFInsPrcAdHoc, P001O2_n353WFInsPrcAdHoc, P001O2_A381WFTaskAdHoc, P001O2_n381WFTaskAdHoc, P001O2_A546WFTaskAHApp, P001O2_n546WFTaskAHApp, P001O2_A547WFTaskAssApp, P001O2_n547WFTaskAssApp, P001O2_A344WFItemRscAsgType, P001O2_n344WFItemRscAsgType,
               P001O2_A250WFItemRolCod, P001O2_A548WFTaskClbApp, P001O2_n548WFTaskClbApp, P001O2_A549WFTaskDlgApp, P001O2_n549WFTaskDlgApp, P001O2_A345WFItemReturn, P001O2_n345WFItemReturn, P001O2_A355WFTaskDim, P001O2_n355WFTaskDim, P001O2_A342WFItemMIIndex,
               P001O2_n342WFItemMIIndex, P001O2_A293WFTaskCns, P001O2_A292WFTaskCnsApp, P001O2_n292WFTaskCnsApp, P001O2_A441WFInsPrcCal, P001O2_A493WFItemDur, P001O2_n493WFItemDur, P001O2_A245WFTaskCls, P001O2_A326WFTaskType, P001O2_A323WFTaskEvnType,
               P001O2_A398WFTaskEvnThr, P001O2_A401WFItemEvnTarget, P001O2_n401WFItemEvnTarget, P001O2_A395WFTaskLopType, P001O2_A399WFItemParentId, P001O2_n399WFItemParentId, P001O2_A346WFInsPrcTskURN, P001O2_A445WFInsPrcParURN, P001O2_A545WFTaskPCMsg, P001O2_n545WFTaskPCMsg,
               P001O2_A349WFItemPCFail, P001O2_n349WFItemPCFail
               }
               , new Object[] {
               P001O3_A388WFWrkClbItemId, P001O3_A389WFWrkClbPItemid
               }
               , new Object[] {
               P001O4_A391WFWrkUsrItemId, P001O4_A392WFWrkUsrCod, P001O4_A555WFWrkUsrName, P001O4_n555WFWrkUsrName
               }
               , new Object[] {
               P001O5_A389WFWrkClbPItemid, P001O5_A388WFWrkClbItemId, P001O5_A551WFWrkClbPUsrCod, P001O5_n551WFWrkClbPUsrCod, P001O5_A390WFWrkClbSts, P001O5_A552WFWrkClbUsrName, P001O5_n552WFWrkClbUsrName
               }
               , new Object[] {
               P001O6_A387WFCommId
               }
               , new Object[] {
               P001O7_A81WFItemId, P001O7_A327WFInsDocId, P001O7_A337WFInsDocLng, P001O7_A329WFInsDocVer
               }
               , new Object[] {
               P001O8_A332WFNetPrcId, P001O8_A333WFNetTaskCod, P001O8_A334WFNSPty, P001O8_A335WFNSPrcId, P001O8_A336WFNSTaskCod
               }
               , new Object[] {
               P001O9_A332WFNetPrcId, P001O9_A333WFNetTaskCod, P001O9_A334WFNSPty, P001O9_A335WFNSPrcId, P001O9_A336WFNSTaskCod
               }
               , new Object[] {
               P001O10_A543WFPCItemId, P001O10_A542WFPCMsg, P001O10_A544WFPCTime
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      /// <summary>
      /// Error code returned to callers. It is 0 on success and 102 when cursor 0 returns no row.
      /// </summary>
      private short AV8WFError ;
      /// <summary>
      /// Row-found flags, one per cursor loop whose outcome is checked afterwards. Each one is set
      /// to 0 before its loop and to 1 inside it.
      /// </summary>
      private short AV17GXLvl6 ;
      private short A241WFTaskCod ;
      private short A500WFItemPty ;
      private short A383WFItemClb ;
      private short A554WFItemDlgChnIdx ;
      private short A550WFTaskDlgMax ;
      private short A348WFItemPrvTask ;
      private short A345WFItemReturn ;
      private short A355WFTaskDim ;
      private short A342WFItemMIIndex ;
      private short A441WFInsPrcCal ;
      private short A398WFTaskEvnThr ;
      private short A349WFItemPCFail ;
      private short AV18GXLvl112 ;
      private short AV21GXLvl226 ;
      private short AV22GXLvl232 ;
      private short AV23GXLvl241 ;
      private short A333WFNetTaskCod ;
      private short A336WFNSTaskCod ;
      private short AV24GXLvl251 ;
      private int A243WFPrcId ;
      private int A256WFPrcVerId ;
      private int A250WFItemRolCod ;
      private int A329WFInsDocVer ;
      private int A332WFNetPrcId ;
      private int A335WFNSPrcId ;
      private long AV10WFItemId ;
      private long A81WFItemId ;
      private long A242WFInsPrcId ;
      private long A347WFItemPrcURN ;
      private long A493WFItemDur ;
      private long A401WFItemEvnTarget ;
      private long A399WFItemParentId ;
      private long A346WFInsPrcTskURN ;
      private long A445WFInsPrcParURN ;
      private long A388WFWrkClbItemId ;
      private long A389WFWrkClbPItemid ;
      private long A391WFWrkUsrItemId ;
      private long A387WFCommId ;
      private long A327WFInsDocId ;
      /// <summary>
      /// Receives the working-time result from pwfworktimebetweentimes before it is stored as
      /// Duration.
      /// </summary>
      private long GXt_int1 ;
      private long A543WFPCItemId ;
      /// <summary>
      /// Holds the user string passed to execute. None of the cursors shown here takes it as a
      /// parameter.
      /// </summary>
      private string AV11WFUsrSH ;
      private string scmdbuf ;
      private string A249WFItemUsrCod ;
      private string A553WFItemUsrName ;
      private string A251WFStsCod ;
      private string A239WFPrcName ;
      private string A271WFTaskName ;
      private string A278WFInsPrcSubject ;
      private string A260WFItemWrn ;
      private string A541WFTaskAloDlg ;
      private string A365WFTaskAloClb ;
      private string A378WFTaskObj ;
      private string A540WFTaskDesNxt ;
      private string A294WFTaskPreApp ;
      private string A353WFInsPrcAdHoc ;
      private string A381WFTaskAdHoc ;
      private string A546WFTaskAHApp ;
      private string A547WFTaskAssApp ;
      private string A344WFItemRscAsgType ;
      private string A548WFTaskClbApp ;
      private string A549WFTaskDlgApp ;
      private string A293WFTaskCns ;
      private string A292WFTaskCnsApp ;
      private string A245WFTaskCls ;
      private string A326WFTaskType ;
      private string A323WFTaskEvnType ;
      private string A395WFTaskLopType ;
      private string A545WFTaskPCMsg ;
      private string A392WFWrkUsrCod ;
      private string A555WFWrkUsrName ;
      private string A551WFWrkClbPUsrCod ;
      private string A390WFWrkClbSts ;
      private string A552WFWrkClbUsrName ;
      private string A337WFInsDocLng ;
      private string A334WFNSPty ;
      private string A542WFPCMsg ;
      private DateTime A257WFItemInit ;
      private DateTime A246WFItemEnd ;
      private DateTime A459WFItemWrnTime ;
      private DateTime A460WFItemDlnTime ;
      private DateTime A544WFPCTime ;
      private bool n246WFItemEnd ;
      private bool n459WFItemWrnTime ;
      private bool n460WFItemDlnTime ;
      private bool n249WFItemUsrCod ;
      private bool n553WFItemUsrName ;
      private bool n271WFTaskName ;
      private bool n260WFItemWrn ;
      private bool n383WFItemClb ;
      private bool n554WFItemDlgChnIdx ;
      private bool n550WFTaskDlgMax ;
      private bool n294WFTaskPreApp ;
      private bool n347WFItemPrcURN ;
      private bool n348WFItemPrvTask ;
      private bool n353WFInsPrcAdHoc ;
      private bool n381WFTaskAdHoc ;
      private bool n546WFTaskAHApp ;
      private bool n547WFTaskAssApp ;
      private bool n344WFItemRscAsgType ;
      private bool n548WFTaskClbApp ;
      private bool n549WFTaskDlgApp ;
      private bool n345WFItemReturn ;
      private bool n355WFTaskDim ;
      private bool n342WFItemMIIndex ;
      private bool n292WFTaskCnsApp ;
      private bool n493WFItemDur ;
      private bool n401WFItemEvnTarget ;
      private bool n399WFItemParentId ;
      private bool n545WFTaskPCMsg ;
      private bool n349WFItemPCFail ;
      private bool n555WFWrkUsrName ;
      private bool n551WFWrkClbPUsrCod ;
      private bool n552WFWrkClbUsrName ;
      /// <summary>
      /// Data store handles bound by the constructors. dsDefault is the store named by
      /// GXflowDataStore.
      /// </summary>
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Provider that opens, reads and closes cursors 0 to 8 by index, filling the P001O buffer
      /// arrays. It is built in initialize.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Single-element buffers that the provider fills for each row of cursor 0, in the order
      /// given to DataStoreProvider. executePrivate copies them into the scalar fields.
      /// </summary>
      private short[] P001O2_A241WFTaskCod ;
      private int[] P001O2_A243WFPrcId ;
      private long[] P001O2_A81WFItemId ;
      private DateTime[] P001O2_A257WFItemInit ;
      private short[] P001O2_A500WFItemPty ;
      private DateTime[] P001O2_A246WFItemEnd ;
      private bool[] P001O2_n246WFItemEnd ;
      private DateTime[] P001O2_A459WFItemWrnTime ;
      private bool[] P001O2_n459WFItemWrnTime ;
      private DateTime[] P001O2_A460WFItemDlnTime ;
      private bool[] P001O2_n460WFItemDlnTime ;
      private string[] P001O2_A249WFItemUsrCod ;
      private bool[] P001O2_n249WFItemUsrCod ;
      private string[] P001O2_A553WFItemUsrName ;
      private bool[] P001O2_n553WFItemUsrName ;
      private string[] P001O2_A251WFStsCod ;
      private int[] P001O2_A256WFPrcVerId ;
      private string[] P001O2_A239WFPrcName ;
      private string[] P001O2_A271WFTaskName ;
      private bool[] P001O2_n271WFTaskName ;
      private long[] P001O2_A242WFInsPrcId ;
      private string[] P001O2_A278WFInsPrcSubject ;
      private string[] P001O2_A260WFItemWrn ;
      private bool[] P001O2_n260WFItemWrn ;
      private string[] P001O2_A541WFTaskAloDlg ;
      private short[] P001O2_A383WFItemClb ;
      private bool[] P001O2_n383WFItemClb ;
      private short[] P001O2_A554WFItemDlgChnIdx ;
      private bool[] P001O2_n554WFItemDlgChnIdx ;
      private short[] P001O2_A550WFTaskDlgMax ;
      private bool[] P001O2_n550WFTaskDlgMax ;
      private string[] P001O2_A365WFTaskAloClb ;
      private string[] P001O2_A378WFTaskObj ;
      private string[] P001O2_A540WFTaskDesNxt ;
      private string[] P001O2_A294WFTaskPreApp ;
      private bool[] P001O2_n294WFTaskPreApp ;
      private long[] P001O2_A347WFItemPrcURN ;
      private bool[] P001O2_n347WFItemPrcURN ;
      private short[] P001O2_A348WFItemPrvTask ;
      private bool[] P001O2_n348WFItemPrvTask ;
      private string[] P001O2_A353WFInsPrcAdHoc ;
      private bool[] P001O2_n353WFInsPrcAdHoc ;
      private string[] P001O2_A381WFTaskAdHoc ;
      private bool[] P001O2_n381WFTaskAdHoc ;
      private string[] P001O2_A546WFTaskAHApp ;
      private bool[] P001O2_n546WFTaskAHApp ;
      private string[] P001O2_A547WFTaskAssApp ;
      private bool[] P001O2_n547WFTaskAssApp ;
      private string[] P001O2_A344WFItemRscAsgType ;
      private bool[] P001O2_n344WFItemRscAsgType ;
      private int[] P001O2_A250WFItemRolCod ;
      private string[] P001O2_A548WFTaskClbApp ;
      private bool[] P001O2_n548WFTaskClbApp ;
      private string[] P001O2_A549WFTaskDlgApp ;
      private bool[] P001O2_n549WFTaskDlgApp ;
      private short[] P001O2_A345WFItemReturn ;
      private bool[] P001O2_n345WFItemReturn ;
      private short[] P001O2_A355WFTaskDim ;
      private bool[] P001O2_n355WFTaskDim ;
      private short[] P001O2_A342WFItemMIIndex ;
      private bool[] P001O2_n342WFItemMIIndex ;
      private string[] P001O2_A293WFTaskCns ;
      private string[] P001O2_A292WFTaskCnsApp ;
      private bool[] P001O2_n292WFTaskCnsApp ;
      private short[] P001O2_A441WFInsPrcCal ;
      private long[] P001O2_A493WFItemDur ;
      private bool[] P001O2_n493WFItemDur ;
      private string[] P001O2_A245WFTaskCls ;
      private string[] P001O2_A326WFTaskType ;
      private string[] P001O2_A323WFTaskEvnType ;
      private short[] P001O2_A398WFTaskEvnThr ;
      private long[] P001O2_A401WFItemEvnTarget ;
      private bool[] P001O2_n401WFItemEvnTarget ;
      private string[] P001O2_A395WFTaskLopType ;
      private long[] P001O2_A399WFItemParentId ;
      private bool[] P001O2_n399WFItemParentId ;
      private long[] P001O2_A346WFInsPrcTskURN ;
      private long[] P001O2_A445WFInsPrcParURN ;
      private string[] P001O2_A545WFTaskPCMsg ;
      private bool[] P001O2_n545WFTaskPCMsg ;
      private short[] P001O2_A349WFItemPCFail ;
      private bool[] P001O2_n349WFItemPCFail ;
      /// <summary>
      /// Buffers for cursors 1 to 10 (P001O3 to P001O10), in the same column order as their entries
      /// in the provider setup.
      /// </summary>
      private long[] P001O3_A388WFWrkClbItemId ;
      private long[] P001O3_A389WFWrkClbPItemid ;
      private long[] P001O4_A391WFWrkUsrItemId ;
      private string[] P001O4_A392WFWrkUsrCod ;
      private string[] P001O4_A555WFWrkUsrName ;
      private bool[] P001O4_n555WFWrkUsrName ;
      private long[] P001O5_A389WFWrkClbPItemid ;
      private long[] P001O5_A388WFWrkClbItemId ;
      private string[] P001O5_A551WFWrkClbPUsrCod ;
      private bool[] P001O5_n551WFWrkClbPUsrCod ;
      private string[] P001O5_A390WFWrkClbSts ;
      private string[] P001O5_A552WFWrkClbUsrName ;
      private bool[] P001O5_n552WFWrkClbUsrName ;
      private long[] P001O6_A387WFCommId ;
      private long[] P001O7_A81WFItemId ;
      private long[] P001O7_A327WFInsDocId ;
      private string[] P001O7_A337WFInsDocLng ;
      private int[] P001O7_A329WFInsDocVer ;
      private int[] P001O8_A332WFNetPrcId ;
      private short[] P001O8_A333WFNetTaskCod ;
      private string[] P001O8_A334WFNSPty ;
      private int[] P001O8_A335WFNSPrcId ;
      private short[] P001O8_A336WFNSTaskCod ;
      private int[] P001O9_A332WFNetPrcId ;
      private short[] P001O9_A333WFNetTaskCod ;
      private string[] P001O9_A334WFNSPty ;
      private int[] P001O9_A335WFNSPrcId ;
      private short[] P001O9_A336WFNSTaskCod ;
      private long[] P001O10_A543WFPCItemId ;
      private string[] P001O10_A542WFPCMsg ;
      private DateTime[] P001O10_A544WFPCTime ;
      /// <summary>
      /// Out target used by executeUdp when it calls execute. aP3_WFError receives the error code
      /// on the same path.
      /// </summary>
      private SdtWFSDTWorkitems_WFSDTWorkitem aP2_workitem ;
      private short aP3_WFError ;
      /// <summary>
      /// The work item being built. The execute entry points replace it with a new instance before
      /// each run.
      /// </summary>
      private SdtWFSDTWorkitems_WFSDTWorkitem AV9workitem ;
      /// <summary>
      /// Assignment attached to the work item. It is rebuilt in initialize and filled from the
      /// assignment type letter.
      /// </summary>
      private SdtWFSDTAssignment AV13assignment ;
      private SdtWFSDTCollaborator AV14collaborator ;
   }

}
