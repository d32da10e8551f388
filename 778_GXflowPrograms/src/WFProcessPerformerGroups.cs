/*
 * Reads one row of the WFInstPrc table by its id and copies it into an
 * SdtWFSDTProcessInstances_WFSDTProcessInstance object. On the way it turns one-letter codes into
 * state names and 0/1 flags, and it computes a duration. In the first class, execute or executeUdp
 * stores the id and calls initialize, which allocates one-element fetch buffers and a data store
 * provider over the helper class. executePrivate then opens cursor 0, copies the first row and
 * calls cleanup. The helper class holds the SQL text, binds the id parameter and writes each
 * column into the buffer slot that matches the order given in initialize. Both classes cache the
 * same three configuration keys in their own static fields.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GXflow.Programs
{
    /// <summary>
    /// Procedure that fills a single process-instance object. Each run needs the id and a fresh
    /// result object set before initialize, and executePrivate called after it.
    /// </summary>
    public class pwfinternalgetprocessinstance : GeneXus.Procedure.GXProcedure
    {
        /// <summary>
        /// Static cache shared by every instance in the process. The configuration lookup runs only
        /// while the field is still null, and a missing key falls back to "Default".
        /// </summary>
        private static string _GXflowDataStore = null;
        private string GXflowDataStore
        {
            get
            {
                if (_GXflowDataStore == null)
                {
                    if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default";
                }
                return _GXflowDataStore;
            }
        }
        /// <summary>
        /// A missing key caches an empty string, which GXflowDBSchemaPrefix treats as having no
        /// schema.
        /// </summary>
        private static string _GXflowDBSchema = null;
        private string GXflowDBSchema
        {
            get
            {
                if (_GXflowDBSchema == null)
                {
                    if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = "";
                }
                return _GXflowDBSchema;
            }
        }
        private static string _GXFlowDeclareRI = null;
        private string GXFlowDeclareRI
        {
            get
            {
                if (_GXFlowDeclareRI == null)
                {
                    if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = "";
                }
                return _GXFlowDeclareRI;
            }
        }
        /// <summary>
        /// Example: schema "wf" yields "wf.", and an empty schema yields no prefix at all.
        /// </summary>
        private string GXflowDBSchemaPrefix =>
                                                (GXflowDBSchema != string.Empty) ? GXflowDBSchema + "." : string.Empty;
        /// <summary>
        /// Standalone entry: builds its own context and loads its data stores. IsMain = true makes
        /// cleanup close the connections this object opened.
        /// </summary>
        public pwfinternalgetprocessinstance()
        {
            context = new GeneXus.Application.GxContext();
            DataStoreUtil.LoadDataStores(context);
            dsGAM = context.GetDataStore("GAM");
            dsDefault = context.GetDataStore(GXflowDataStore);
            IsMain = true;
            context.SetDefaultTheme("gxflow_default");
        }

        /// <summary>
        /// Nested call: reuses the caller's context and its connections. IsMain = false keeps
        /// cleanup from closing connections the caller still owns.
        /// </summary>
        public pwfinternalgetprocessinstance(IGxContext context)
        {
            this.context = context;
            IsMain = false;
            dsGAM = context.GetDataStore("GAM");
            dsDefault = context.GetDataStore(GXflowDataStore);
        }

        public void release()
        {
        }

        /// <summary>
        /// Synchronous call. If no row matches the id, the out value is the freshly created,
        /// unfilled object.
        /// </summary>
        public void execute(long aP0_WFInsPrcId,
                            out SdtWFSDTProcessInstances_WFSDTProcessInstance aP1_processInstance)
        {
            this.AV10WFInsPrcId = aP0_WFInsPrcId;
            // A new object per call, so fields set by an earlier run never leak into this result.
            this.AV8processInstance = new SdtWFSDTProcessInstances_WFSDTProcessInstance(context) ;
            initialize();
            // executePrivate ends by calling cleanup, so the cursor is closed and, for a
            // standalone instance, the connections too, before the out value is assigned.
            executePrivate();
            aP1_processInstance = this.AV8processInstance;
        }

        /// <summary>
        /// Same flow as execute, but the filled object is returned instead of passed through an out
        /// parameter.
        /// </summary>
        public SdtWFSDTProcessInstances_WFSDTProcessInstance executeUdp( long aP0_WFInsPrcId)
        {
            this.AV10WFInsPrcId = aP0_WFInsPrcId;
            this.AV8processInstance = new SdtWFSDTProcessInstances_WFSDTProcessInstance(context) ;
            initialize();
            executePrivate();
            // Also mirrors the result into the aP1_processInstance field, which the out-parameter
            // variants use as well.
            aP1_processInstance=this.AV8processInstance;
            return AV8processInstance;
        }

        /// <summary>
        /// Runs the lookup on a thread-pool thread using a second instance with its own context.
        /// </summary>
        public void executeSubmit(long aP0_WFInsPrcId,
                                  out SdtWFSDTProcessInstances_WFSDTProcessInstance aP1_processInstance)
        {
            pwfinternalgetprocessinstance objpwfinternalgetprocessinstance;
            // The parameterless constructor gives the worker its own context and IsMain = true, so
            // its cleanup closes only its own connections.
            objpwfinternalgetprocessinstance = new pwfinternalgetprocessinstance();
            objpwfinternalgetprocessinstance.AV10WFInsPrcId = aP0_WFInsPrcId;
            objpwfinternalgetprocessinstance.AV8processInstance = new SdtWFSDTProcessInstances_WFSDTProcessInstance(context) ;
            // Copies submit-related settings from the caller's context into the worker's new
            // context before the work is queued.
            objpwfinternalgetprocessinstance.context.SetSubmitInitialConfig(context);
            objpwfinternalgetprocessinstance.initialize();
            // PropagateCulture wraps the callback so the queued work runs with the caller's
            // culture. The worker object is passed as stateInfo.
            System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objpwfinternalgetprocessinstance );
            // The out value is read from this object's field right away, while the queued worker
            // fills its own AV8processInstance later.
            aP1_processInstance=this.AV8processInstance;
        }

        /// <summary>
        /// Thread-pool callback. stateInfo is the worker instance created in executeSubmit, not
        /// this object.
        /// </summary>
        private void executePrivateCatch( object stateInfo )
        {
            try
            {
                ((pwfinternalgetprocessinstance)stateInfo).executePrivate();
            }
            catch (Exception e)
            {
                // Logs the exception to the event log and then rethrows it on the pool thread.
                GeneXus.Utils.GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
                throw e;
            }
        }

        /// <summary>
        /// Reached from the end of executePrivate. Closes connections only when this instance
        /// created its own context.
        /// </summary>
        public override void cleanup( )
        {
            CloseOpenCursors();
            if ( IsMain )
            {
               context.CloseConnections();
            }
            // Runs for both standalone and nested instances, after the cursor and connection
            // handling.
            exitApplication();
        }

        protected void CloseOpenCursors()
        {
        }

        /// <summary>
        /// Must run before executePrivate. The one-element arrays are the buffers that pr_default
        /// fills on each fetch.
        /// </summary>
        public override void initialize( )
        {
            scmdbuf = "";
            // Each P00DQ2_ array holds one value of the current row. The n-prefixed bool arrays
            // record whether the matching nullable column was null.
            P00DQ2_A242WFInsPrcId = new long[1] ;
            P00DQ2_A278WFInsPrcSubject = new string[] {""} ;
            P00DQ2_A291WFInsPrcPty = new short[1] ;
            P00DQ2_A253WFInsPrcInit = new DateTime[] {DateTime.MinValue} ;
            P00DQ2_A252WFInsPrcEnd = new DateTime[] {DateTime.MinValue} ;
            P00DQ2_n252WFInsPrcEnd = new bool[] {false} ;
            P00DQ2_A255WFInsPrcOwn = new string[] {""} ;
            P00DQ2_A441WFInsPrcCal = new short[1] ;
            P00DQ2_A261WFInsPrcOSta = new short[1] ;
            P00DQ2_A247WFInsPrcSta = new string[] {""} ;
            P00DQ2_A259WFInsPrcWarn = new string[] {""} ;
            P00DQ2_A254WFInsPrcDeadline = new string[] {""} ;
            P00DQ2_A446WFInsPrcWrnTime = new DateTime[] {DateTime.MinValue} ;
            P00DQ2_n446WFInsPrcWrnTime = new bool[] {false} ;
            P00DQ2_A447WFInsPrcDlnTime = new DateTime[] {DateTime.MinValue} ;
            P00DQ2_n447WFInsPrcDlnTime = new bool[] {false} ;
            P00DQ2_A243WFPrcId = new int[1] ;
            P00DQ2_A239WFPrcName = new string[] {""} ;
            P00DQ2_A256WFPrcVerId = new int[1] ;
            P00DQ2_A352WFInsPrcSbp = new string[] {""} ;
            P00DQ2_A445WFInsPrcParURN = new long[1] ;
            P00DQ2_A346WFInsPrcTskURN = new long[1] ;
            P00DQ2_A301WFInsPrcRootId = new long[1] ;
            P00DQ2_A470WFInsPrcDur = new long[1] ;
            P00DQ2_n470WFInsPrcDur = new bool[] {false} ;
            A278WFInsPrcSubject = "";
            A253WFInsPrcInit = (DateTime)(DateTime.MinValue);
            A252WFInsPrcEnd = (DateTime)(DateTime.MinValue);
            A255WFInsPrcOwn = "";
            A247WFInsPrcSta = "";
            A259WFInsPrcWarn = "";
            A254WFInsPrcDeadline = "";
            A446WFInsPrcWrnTime = (DateTime)(DateTime.MinValue);
            A447WFInsPrcDlnTime = (DateTime)(DateTime.MinValue);
            A239WFPrcName = "";
            A352WFInsPrcSbp = "";
            AV13now = (DateTime)(DateTime.MinValue);
            // The order of this array is the buffer index used in getResults. Example: slot 4 is
            // P00DQ2_A252WFInsPrcEnd and slot 5 its null flag, so adding or moving an entry means
            // renumbering every case 0 index in the helper.
            pr_default = new DataStoreProvider(context, new pwfinternalgetprocessinstance__default(),
               new Object[][]
               {
                  new Object[] {
                  P00DQ2_A242WFInsPrcId, P00DQ2_A278WFInsPrcSubject, P00DQ2_A291WFInsPrcPty, P00DQ2_A253WFInsPrcInit, P00DQ2_A252WFInsPrcEnd, P00DQ2_n252WFInsPrcEnd, P00DQ2_A255WFInsPrcOwn, P00DQ2_A441WFInsPrcCal, P00DQ2_A261WFInsPrcOSta, P00DQ2_A247WFInsPrcSta,
                  P00DQ2_A259WFInsPrcWarn, P00DQ2_A254WFInsPrcDeadline, P00DQ2_A446WFInsPrcWrnTime, P00DQ2_n446WFInsPrcWrnTime, P00DQ2_A447WFInsPrcDlnTime, P00DQ2_n447WFInsPrcDlnTime, P00DQ2_A243WFPrcId, P00DQ2_A239WFPrcName, P00DQ2_A256WFPrcVerId, P00DQ2_A352WFInsPrcSbp,
                  P00DQ2_A445WFInsPrcParURN, P00DQ2_A346WFInsPrcTskURN, P00DQ2_A301WFInsPrcRootId, P00DQ2_A470WFInsPrcDur, P00DQ2_n470WFInsPrcDur
                  }
               }
            );
            // Clears any error code left in the context before the query runs.
            context.Gx_err = 0;
        }

        /// <summary>
        /// A-prefixed fields take the current row's values from the buffers, and n-prefixed fields
        /// hold their null flags. The AV fields are the input id, the result object and the clock
        /// reading.
        /// </summary>
        private short A291WFInsPrcPty ;
        private short A441WFInsPrcCal ;
        private short A261WFInsPrcOSta ;
        private int A243WFPrcId ;
        private int A256WFPrcVerId ;
        private long AV10WFInsPrcId ;
        private long A242WFInsPrcId ;
        private long A445WFInsPrcParURN ;
        private long A346WFInsPrcTskURN ;
        private long A301WFInsPrcRootId ;
        private long A470WFInsPrcDur ;
        private long GXt_int1 ;
        private string scmdbuf ;
        private string A278WFInsPrcSubject ;
        private string A255WFInsPrcOwn ;
        private string A247WFInsPrcSta ;
        private string A259WFInsPrcWarn ;
        private string A254WFInsPrcDeadline ;
        private string A239WFPrcName ;
        private string A352WFInsPrcSbp ;
        private DateTime A253WFInsPrcInit ;
        private DateTime A252WFInsPrcEnd ;
        private DateTime A446WFInsPrcWrnTime ;
        private DateTime A447WFInsPrcDlnTime ;
        private DateTime AV13now ;
        private bool n252WFInsPrcEnd ;
        private bool n446WFInsPrcWrnTime ;
        private bool n447WFInsPrcDlnTime ;
        private bool n470WFInsPrcDur ;
        private IGxDataStore dsGAM ;
        private IGxDataStore dsDefault ;
        private IDataStoreProvider pr_default ;
        private long[] P00DQ2_A242WFInsPrcId ;
        private string[] P00DQ2_A278WFInsPrcSubject ;
        private short[] P00DQ2_A291WFInsPrcPty ;
        private DateTime[] P00DQ2_A253WFInsPrcInit ;
        private DateTime[] P00DQ2_A252WFInsPrcEnd ;
        private bool[] P00DQ2_n252WFInsPrcEnd ;
        private string[] P00DQ2_A255WFInsPrcOwn ;
        private short[] P00DQ2_A441WFInsPrcCal ;
        private short[] P00DQ2_A261WFInsPrcOSta ;
        private string[] P00DQ2_A247WFInsPrcSta ;
        private string[] P00DQ2_A259WFInsPrcWarn ;
        private string[] P00DQ2_A254WFInsPrcDeadline ;
        private DateTime[] P00DQ2_A446WFInsPrcWrnTime ;
        private bool[] P00DQ2_n446WFInsPrcWrnTime ;
        private DateTime[] P00DQ2_A447WFInsPrcDlnTime ;
        private bool[] P00DQ2_n447WFInsPrcDlnTime ;
        private int[] P00DQ2_A243WFPrcId ;
        private string[] P00DQ2_A239WFPrcName ;
        private int[] P00DQ2_A256WFPrcVerId ;
        private string[] P00DQ2_A352WFInsPrcSbp ;
        private long[] P00DQ2_A445WFInsPrcParURN ;
        private long[] P00DQ2_A346WFInsPrcTskURN ;
        private long[] P00DQ2_A301WFInsPrcRootId ;
        private long[] P00DQ2_A470WFInsPrcDur ;
        private bool[] P00DQ2_n470WFInsPrcDur ;
        private SdtWFSDTProcessInstances_WFSDTProcessInstance aP1_processInstance ;
        private SdtWFSDTProcessInstances_WFSDTProcessInstance AV8processInstance ;

        /// <summary>
        /// Cursor 0 is the only cursor the helper defines, and AV10WFInsPrcId is its single
        /// parameter.
        /// </summary>
        private void executePrivate()
        {
            /* Using cursor P00DQ2 */
            pr_default.execute(0, new Object[] {AV10WFInsPrcId});
            // The loop body ends in break, so at most one row is processed even though the query
            // has an ORDER BY.
            while ( (pr_default.getStatus(0) != 101) )
            {
               // Copies the buffers into fields first, because the buffers are overwritten on the
               // next fetch.
               A242WFInsPrcId = P00DQ2_A242WFInsPrcId[0];
               A278WFInsPrcSubject = P00DQ2_A278WFInsPrcSubject[0];
               A291WFInsPrcPty = P00DQ2_A291WFInsPrcPty[0];
               A253WFInsPrcInit = P00DQ2_A253WFInsPrcInit[0];
               A252WFInsPrcEnd = P00DQ2_A252WFInsPrcEnd[0];
               n252WFInsPrcEnd = P00DQ2_n252WFInsPrcEnd[0];
               A255WFInsPrcOwn = P00DQ2_A255WFInsPrcOwn[0];
               A441WFInsPrcCal = P00DQ2_A441WFInsPrcCal[0];
               A261WFInsPrcOSta = P00DQ2_A261WFInsPrcOSta[0];
               A247WFInsPrcSta = P00DQ2_A247WFInsPrcSta[0];
               A259WFInsPrcWarn = P00DQ2_A259WFInsPrcWarn[0];
               A254WFInsPrcDeadline = P00DQ2_A254WFInsPrcDeadline[0];
               A446WFInsPrcWrnTime = P00DQ2_A446WFInsPrcWrnTime[0];
               n446WFInsPrcWrnTime = P00DQ2_n446WFInsPrcWrnTime[0];
               A447WFInsPrcDlnTime = P00DQ2_A447WFInsPrcDlnTime[0];
               n447WFInsPrcDlnTime = P00DQ2_n447WFInsPrcDlnTime[0];
               A243WFPrcId = P00DQ2_A243WFPrcId[0];
               A239WFPrcName = P00DQ2_A239WFPrcName[0];
               A256WFPrcVerId = P00DQ2_A256WFPrcVerId[0];
               A352WFInsPrcSbp = P00DQ2_A352WFInsPrcSbp[0];
               A445WFInsPrcParURN = P00DQ2_A445WFInsPrcParURN[0];
               A346WFInsPrcTskURN = P00DQ2_A346WFInsPrcTskURN[0];
               A301WFInsPrcRootId = P00DQ2_A301WFInsPrcRootId[0];
               A470WFInsPrcDur = P00DQ2_A470WFInsPrcDur[0];
               n470WFInsPrcDur = P00DQ2_n470WFInsPrcDur[0];
               // Maps columns to the result object's properties one by one.
               AV8processInstance.gxTpr_Id = A242WFInsPrcId;
               AV8processInstance.gxTpr_Subject = A278WFInsPrcSubject;
               AV8processInstance.gxTpr_Priority = A291WFInsPrcPty;
               AV8processInstance.gxTpr_Created = A253WFInsPrcInit;
               AV8processInstance.gxTpr_Ended = A252WFInsPrcEnd;
               AV8processInstance.gxTpr_Creator = A255WFInsPrcOwn;
               // Creator and Owner both come from the same column.
               AV8processInstance.gxTpr_Owner = A255WFInsPrcOwn;
               AV8processInstance.gxTpr_Calendar = A441WFInsPrcCal;
               AV8processInstance.gxTpr_Open = A261WFInsPrcOSta;
               // Letters map as follows: B aborted, C completed, T terminated (all closed), N not
               // started, S suspended, U running. Any other letter sets no state, so State keeps
               // the value of the freshly created object.
               if ( StringUtil.StrCmp(A247WFInsPrcSta, "B") == 0 )
               {
                  AV8processInstance.gxTpr_State = "closed.aborted";
               }
               else if ( StringUtil.StrCmp(A247WFInsPrcSta, "C") == 0 )
               {
                  AV8processInstance.gxTpr_State = "closed.completed";
               }
               else if ( StringUtil.StrCmp(A247WFInsPrcSta, "N") == 0 )
               {
                  AV8processInstance.gxTpr_State = "open.notRunning.notStarted";
               }
               else if ( StringUtil.StrCmp(A247WFInsPrcSta, "S") == 0 )
               {
                  AV8processInstance.gxTpr_State = "open.notRunning.suspended";
               }
               else if ( StringUtil.StrCmp(A247WFInsPrcSta, "T") == 0 )
               {
                  AV8processInstance.gxTpr_State = "closed.terminated";
               }
               else if ( StringUtil.StrCmp(A247WFInsPrcSta, "U") == 0 )
               {
                  AV8processInstance.gxTpr_State = "open.running";
               }
               // Only an exact "Y" gives 1. Any other value, including empty or lowercase "y",
               // gives 0. The same rule applies to Deadline and Subprocess below.
               if ( StringUtil.StrCmp(A259WFInsPrcWarn, "Y") == 0 )
               {
                  AV8processInstance.gxTpr_Warning = 1;
               }
               else
               {
                  AV8processInstance.gxTpr_Warning = 0;
               }
               if ( StringUtil.StrCmp(A254WFInsPrcDeadline, "Y") == 0 )
               {
                  AV8processInstance.gxTpr_Deadline = 1;
               }
               else
               {
                  AV8processInstance.gxTpr_Deadline = 0;
               }
               AV8processInstance.gxTpr_Warningtime = A446WFInsPrcWrnTime;
               AV8processInstance.gxTpr_Deadlinetime = A447WFInsPrcDlnTime;
               AV8processInstance.gxTpr_Processdefinitionid = A243WFPrcId;
               AV8processInstance.gxTpr_Processdefinitionname = A239WFPrcName;
               AV8processInstance.gxTpr_Processdefinitionversion = A256WFPrcVerId;
               // Subprocess is set from a one-character column using the same "Y" test.
               if ( StringUtil.StrCmp(A352WFInsPrcSbp, "Y") == 0 )
               {
                  AV8processInstance.gxTpr_Subprocess = 1;
               }
               else
               {
                  AV8processInstance.gxTpr_Subprocess = 0;
               }
               AV8processInstance.gxTpr_Parent = A445WFInsPrcParURN;
               AV8processInstance.gxTpr_Parentworkitem = A346WFInsPrcTskURN;
               AV8processInstance.gxTpr_Rootprocessid = A301WFInsPrcRootId;
               // An end time equal to DateTime.MinValue means the instance has not ended, so the
               // duration is measured from its start up to now. Otherwise the stored duration
               // column is used.
               if ( DateTime.MinValue == A252WFInsPrcEnd )
               {
                  AV13now = DateTimeUtil.Now( context);
                  // Calendar 0 uses plain elapsed time between now and the start. Any other
                  // calendar value delegates to pwfworktimebetweentimes.
                  if ( 0 == A441WFInsPrcCal )
                  {
                     AV8processInstance.gxTpr_Duration = (long)(DateTimeUtil.TDiff(AV13now, A253WFInsPrcInit));
                  }
                  else
                  {
                     // Reset before the call so the out value starts from 0 on every row.
                     GXt_int1 = 0;
                     new pwfworktimebetweentimes(context ).execute( A441WFInsPrcCal, A253WFInsPrcInit, AV13now, out  GXt_int1) ;
                     AV8processInstance.gxTpr_Duration = GXt_int1;
                  }
               }
               else
               {
                  // The n470WFInsPrcDur flag is not checked here; the raw value read from the
                  // column is copied as is.
                  AV8processInstance.gxTpr_Duration = A470WFInsPrcDur;
               }
               // Stops after the first row, so the cursor is never advanced.
               break;
            }
            // Closes cursor 0 whether or not a row was found, and before cleanup runs.
            pr_default.close(0);
            // Also runs when no row matched, so a standalone instance always releases its
            // connections here.
            cleanup();
        }

    }

    /// <summary>
    /// Describes cursor P00DQ2 for the data store provider: its SQL, its parameter binding and its
    /// column-to-buffer mapping.
    /// </summary>
    public class pwfinternalgetprocessinstance__default : DataStoreHelperBase, IDataStoreHelper
    {
        /// <summary>
        /// Built once per process by cursorDefinitions and shared by every instance.
        /// </summary>
        private static CursorDef[] def;
        private static string _GXflowDataStore = null;
        private string GXflowDataStore
        {
            get
            {
                if (_GXflowDataStore == null)
                {
                    if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default";
                }
                return _GXflowDataStore;
            }
        }
        private static string _GXflowDBSchema = null;
        private string GXflowDBSchema
        {
            get
            {
                if (_GXflowDBSchema == null)
                {
                    if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = "";
                }
                return _GXflowDBSchema;
            }
        }
        private static string _GXFlowDeclareRI = null;
        private string GXFlowDeclareRI
        {
            get
            {
                if (_GXFlowDeclareRI == null)
                {
                    if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = "";
                }
                return _GXFlowDeclareRI;
            }
        }
        /// <summary>
        /// The prefix is concatenated into the SQL only when def is first built, so a later schema
        /// change in configuration is not picked up by this process.
        /// </summary>
        private string GXflowDBSchemaPrefix =>
                                                (GXflowDBSchema != string.Empty) ? GXflowDBSchema + "." : string.Empty;
        /// <summary>
        /// The provider uses this name to choose the data store, from the same configuration key
        /// the procedure uses.
        /// </summary>
        public override string getDataStoreName()
        {
            return GXflowDataStore;
        }

        /// <summary>
        /// Returns a single ForEachCursor, whose position 0 matches pr_default.execute(0, ...) and
        /// close(0).
        /// </summary>
        public ICursor[] getCursors()
        {
            cursorDefinitions();
            return new Cursor[]
            {new ForEachCursor(def[0])
            };
        }

        /// <summary>
        /// Fills the static def only while it is null.
        /// </summary>
        private void cursorDefinitions()
        {
            // WITH (NOLOCK) is a SQL Server hint that reads the row without taking shared locks,
            // so it can see uncommitted data. The id parameter is declared as a decimal of
            // precision 10 with scale 0.
            if (def == null)
               def = new CursorDef[]
               {
                   new CursorDef("P00DQ2", "SELECT [WFInsPrcId], [WFInsPrcSubject], [WFInsPrcPty], [WFInsPrcInit], [WFInsPrcEnd], [WFInsPrcOwn], [WFInsPrcCal], [WFInsPrcOSta], [WFInsPrcSta], [WFInsPrcWarn], [WFInsPrcDeadline], [WFInsPrcWrnTime], [WFInsPrcDlnTime], [WFPrcId], [WFPrcName], [WFPrcVerId], [WFInsPrcSbp], [WFInsPrcParURN], [WFInsPrcTskURN], [WFInsPrcRootId], [WFInsPrcDur] FROM " + GXflowDBSchemaPrefix + "[WFInstPrc] WITH (NOLOCK) WHERE [WFInsPrcId] = @AV10WFInsPrcId ORDER BY [WFInsPrcId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new Object[]{"@AV10WFInsPrcId",SqlDbType.Decimal,10,0}}, 1, 0, true, true )
               };
        }

        /// <summary>
        /// Column numbers are 1-based in SELECT order, while buf indexes follow the order of the
        /// array in initialize. The two drift apart at each wasNull entry, which reuses the
        /// previous column number.
        /// </summary>
        public void getResults(int cursor, IFieldGetter rslt, Object[] buf)
        {
            switch ( cursor )
            {
                  // String reads pass a length (120, 40, 1 or 100) for each column. Nullable
                  // columns End, WrnTime, DlnTime and Dur each take two buffer slots: the value
                  // and its wasNull flag.
                  case 0 :
                     ((long[]) buf[0])[0] = rslt.getLong(1);
                     ((string[]) buf[1])[0] = rslt.getString(2, 120);
                     ((short[]) buf[2])[0] = rslt.getShort(3);
                     ((DateTime[]) buf[3])[0] = rslt.getGXDateTime(4);
                     ((DateTime[]) buf[4])[0] = rslt.getGXDateTime(5);
                     ((bool[]) buf[5])[0] = rslt.wasNull(5);
                     ((string[]) buf[6])[0] = rslt.getString(6, 40);
                     ((short[]) buf[7])[0] = rslt.getShort(7);
                     ((short[]) buf[8])[0] = rslt.getShort(8);
                     ((string[]) buf[9])[0] = rslt.getString(9, 1);
                     ((string[]) buf[10])[0] = rslt.getString(10, 1);
                     ((string[]) buf[11])[0] = rslt.getString(11, 1);
                     ((DateTime[]) buf[12])[0] = rslt.getGXDateTime(12);
                     ((bool[]) buf[13])[0] = rslt.wasNull(12);
                     ((DateTime[]) buf[14])[0] = rslt.getGXDateTime(13);
                     ((bool[]) buf[15])[0] = rslt.wasNull(13);
                     ((int[]) buf[16])[0] = rslt.getInt(14);
                     ((string[]) buf[17])[0] = rslt.getString(15, 100);
                     ((int[]) buf[18])[0] = rslt.getInt(16);
                     ((string[]) buf[19])[0] = rslt.getString(17, 1);
                     ((long[]) buf[20])[0] = rslt.getLong(18);
                     ((long[]) buf[21])[0] = rslt.getLong(19);
                     ((long[]) buf[22])[0] = rslt.getLong(20);
                     ((long[]) buf[23])[0] = rslt.getLong(21);
                     ((bool[]) buf[24])[0] = rslt.wasNull(21);
                     break;
            }
        }

        /// <summary>
        /// Binds values in the order declared in the cursor definition.
        /// </summary>
        public void setParameters(int cursor, IFieldSetter stmt, Object[] parms)
        {
            switch ( cursor )
            {
                  case 0 :
                     // parms[0] is AV10WFInsPrcId, passed by executePrivate, and it binds to
                     // @AV10WFInsPrcId.
                     stmt.SetParameter(1, (long)parms[0]);
                     break;
            }
        }
    }

}
