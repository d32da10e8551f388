/*
 * Reads one workflow task definition together with the project name of its process, and returns it
 * as an activity structure plus an error code. A call to execute stores the process id and task
 * code, initialize builds one-element result buffers and a data store provider wired to
 * pwfgetactivity__default, and executePrivate then opens the cursor and copies the first row into
 * the result. While copying, it turns "Y" flags into 1 or 0, maps the task class letter to a
 * number and resolves three application names through pwfgetappfullnameapi; cleanup runs last.
 * Configuration lookups are cached in static fields shared by all instances of each class.
 */
using System;
using System.Data;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GXflow.Programs
{
	public class pwfgetactivity : GXProcedure
	{
		/// <summary>
		/// Looks up the data store name in configuration on first use and falls back to "Default"
		/// when the key is absent. The cache is static, so every later instance in the process
		/// reuses the first value read.
		/// </summary>
		private string GXflowDataStore
		{
			get
			{
				if ( _GXflowDataStore == null )
				{
					if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
					{
						_GXflowDataStore = "Default";
					}
				}
				return _GXflowDataStore;
			}
		}

		private static string _GXflowDataStore= null ;
		/// <summary>
		/// Schema name from configuration, cached the same way; an absent key gives an empty
		/// string, which in turn gives an empty prefix.
		/// </summary>
		private string GXflowDBSchema
		{
			get
			{
				if ( _GXflowDBSchema == null )
				{
					if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
					{
						_GXflowDBSchema = "";
					}
				}
				return _GXflowDBSchema;
			}
		}

		private static string _GXflowDBSchema= null ;
		/// <summary>
		/// Cached like the other settings, with an empty string when the key is not configured.
		/// </summary>
		private string GXFlowDeclareRI
		{
			get
			{
				if ( _GXFlowDeclareRI == null )
				{
					if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
					{
						_GXFlowDeclareRI = "";
					}
				}
				return _GXFlowDeclareRI;
			}
		}

		private static string _GXFlowDeclareRI= null ;
		/// <summary>
		/// Builds the qualifier put before table names: schema "wf" yields "wf.", so the table
		/// reads as wf.[WFTask], while an empty schema yields no prefix at all.
		/// </summary>
		private string GXflowDBSchemaPrefix
		{
			get
			{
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

		/// <summary>
		/// Standalone entry: creates and owns its own context and loads the data stores, so IsMain
		/// is true and cleanup closes the connections this instance opened.
		/// </summary>
		public pwfgetactivity( )
		{
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true;
			context.SetDefaultTheme("gxflow_default");
		}

		/// <summary>
		/// Runs inside a caller's context; IsMain is false so cleanup leaves the caller's shared
		/// connections open.
		/// </summary>
		public pwfgetactivity( IGxContext context )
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
		/// Outputs start as a new empty activity and error 0, so when no row matches the caller
		/// gets that empty activity with error 110. initialize must run before executePrivate
		/// because it creates the cursor buffers and pr_default that executePrivate reads.
		/// </summary>
		public void execute( string aP0_WFUsrSH ,
						int aP1_WFPrcId ,
						short aP2_WFTaskCod ,
						out SdtWFSDTTasks_WFSDTTask aP3_activity ,
						out short aP4_WFError )
		{
			this.AV29WFUsrSH = aP0_WFUsrSH;
			this.AV24WFPrcId = aP1_WFPrcId;
			this.AV26WFTaskCod = aP2_WFTaskCod;
			this.AV8activity = new SdtWFSDTTasks_WFSDTTask(context) ;
			this.AV23WFError = 0 ;
			initialize();
			executePrivate();
			aP3_activity=this.AV8activity;
			aP4_WFError=this.AV23WFError;
		}

		/// <summary>
		/// Same call as execute, but hands the error code back as the return value instead of an
		/// out parameter.
		/// </summary>
		public short executeUdp( string aP0_WFUsrSH ,
								 int aP1_WFPrcId ,
								 short aP2_WFTaskCod ,
								 out SdtWFSDTTasks_WFSDTTask aP3_activity )
		{
			execute(aP0_WFUsrSH, aP1_WFPrcId, aP2_WFTaskCod, out aP3_activity, out aP4_WFError);
			return AV23WFError ;
		}

		/// <summary>
		/// Queues the work on the thread pool using a separate instance with its own context, which
		/// takes the caller's submit configuration; the culture of the calling thread is propagated
		/// to the work item.
		/// </summary>
		public void executeSubmit( string aP0_WFUsrSH ,
								   int aP1_WFPrcId ,
								   short aP2_WFTaskCod ,
								   out SdtWFSDTTasks_WFSDTTask aP3_activity ,
								   out short aP4_WFError )
		{
			pwfgetactivity objpwfgetactivity;
			objpwfgetactivity = new pwfgetactivity();
			objpwfgetactivity.AV29WFUsrSH = aP0_WFUsrSH;
			objpwfgetactivity.AV24WFPrcId = aP1_WFPrcId;
			objpwfgetactivity.AV26WFTaskCod = aP2_WFTaskCod;
			objpwfgetactivity.AV8activity = new SdtWFSDTTasks_WFSDTTask(context) ;
			objpwfgetactivity.AV23WFError = 0 ;
			objpwfgetactivity.context.SetSubmitInitialConfig(context);
			objpwfgetactivity.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpwfgetactivity);
			aP3_activity=this.AV8activity;
			aP4_WFError=this.AV23WFError;
		}

		/// <summary>
		/// Entry point for the thread-pool work item: logs any exception to the event log and
		/// rethrows it.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pwfgetactivity)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// Row-found flag: stays 0 until a row is read, and a value of 0 after the loop sets
			// error 110.
			AV32GXLvl11 = 0;
			/* Using cursor P003P2 */
			pr_default.execute(0, new Object[] {AV24WFPrcId, AV26WFTaskCod});
			// The loop runs while the cursor status is not 101; the break at its end means at most
			// the first fetched row is used.
			while ( (pr_default.getStatus(0) != 101) )
			{
				// Copies the fetched column values out of the one-element buffers; the n-prefixed
				// flags hold whether the matching column was NULL.
				A241WFTaskCod = P003P2_A241WFTaskCod[0];
				A243WFPrcId = P003P2_A243WFPrcId[0];
				A271WFTaskName = P003P2_A271WFTaskName[0];
				n271WFTaskName = P003P2_n271WFTaskName[0];
				A563WFTaskUID = P003P2_A563WFTaskUID[0];
				n563WFTaskUID = P003P2_n563WFTaskUID[0];
				A560WFTaskExeAuto = P003P2_A560WFTaskExeAuto[0];
				A561WFTaskNxtAuto = P003P2_A561WFTaskNxtAuto[0];
				A540WFTaskDesNxt = P003P2_A540WFTaskDesNxt[0];
				A293WFTaskCns = P003P2_A293WFTaskCns[0];
				A322WFTaskApp = P003P2_A322WFTaskApp[0];
				n322WFTaskApp = P003P2_n322WFTaskApp[0];
				A316WFPrcPrjName = P003P2_A316WFPrcPrjName[0];
				A292WFTaskCnsApp = P003P2_A292WFTaskCnsApp[0];
				n292WFTaskCnsApp = P003P2_n292WFTaskCnsApp[0];
				A294WFTaskPreApp = P003P2_A294WFTaskPreApp[0];
				n294WFTaskPreApp = P003P2_n294WFTaskPreApp[0];
				A245WFTaskCls = P003P2_A245WFTaskCls[0];
				A326WFTaskType = P003P2_A326WFTaskType[0];
				A363WFTaskPrcDefURN = P003P2_A363WFTaskPrcDefURN[0];
				A541WFTaskAloDlg = P003P2_A541WFTaskAloDlg[0];
				A365WFTaskAloClb = P003P2_A365WFTaskAloClb[0];
				A378WFTaskObj = P003P2_A378WFTaskObj[0];
				A381WFTaskAdHoc = P003P2_A381WFTaskAdHoc[0];
				n381WFTaskAdHoc = P003P2_n381WFTaskAdHoc[0];
				A562WFTaskAHSel = P003P2_A562WFTaskAHSel[0];
				n562WFTaskAHSel = P003P2_n562WFTaskAHSel[0];
				A405WFTaskEvnTarget = P003P2_A405WFTaskEvnTarget[0];
				A494WFTaskEvnInt = P003P2_A494WFTaskEvnInt[0];
				A323WFTaskEvnType = P003P2_A323WFTaskEvnType[0];
				A495WFTaskEvnTimType = P003P2_A495WFTaskEvnTimType[0];
				A408WFTaskGatType = P003P2_A408WFTaskGatType[0];
				A316WFPrcPrjName = P003P2_A316WFPrcPrjName[0];
				AV32GXLvl11 = 1;
				AV8activity.gxTpr_Processdefinitionid = A243WFPrcId;
				AV8activity.gxTpr_Id = A241WFTaskCod;
				AV8activity.gxTpr_Name = A271WFTaskName;
				AV8activity.gxTpr_Guid = A563WFTaskUID;
				// Each "Y"/"N" column becomes 1 only for exactly "Y"; any other value, including
				// an empty string, becomes 0.
				if ( StringUtil.StrCmp(A560WFTaskExeAuto, "Y") == 0 )
				{
					AV8activity.gxTpr_Automaticexecute = 1;
				}
				else
				{
					AV8activity.gxTpr_Automaticexecute = 0;
				}
				if ( StringUtil.StrCmp(A561WFTaskNxtAuto, "Y") == 0 )
				{
					AV8activity.gxTpr_Automaticnext = 1;
				}
				else
				{
					AV8activity.gxTpr_Automaticnext = 0;
				}
				if ( StringUtil.StrCmp(A540WFTaskDesNxt, "Y") == 0 )
				{
					AV8activity.gxTpr_Disablenext = 1;
				}
				else
				{
					AV8activity.gxTpr_Disablenext = 0;
				}
				if ( StringUtil.StrCmp(A293WFTaskCns, "Y") == 0 )
				{
					AV8activity.gxTpr_Consult = 1;
				}
				else
				{
					AV8activity.gxTpr_Consult = 0;
				}
				// Each of the three application columns is passed with the process's project name
				// to pwfgetappfullnameapi, and its output lands in the shared temporary before
				// being stored.
				GXt_char1 = "";
				new pwfgetappfullnameapi(context ).execute(  A322WFTaskApp,  A316WFPrcPrjName, out  GXt_char1) ;
				AV8activity.gxTpr_Application = GXt_char1;
				GXt_char1 = "";
				new pwfgetappfullnameapi(context ).execute(  A292WFTaskCnsApp,  A316WFPrcPrjName, out  GXt_char1) ;
				AV8activity.gxTpr_Consultapp = GXt_char1;
				GXt_char1 = "";
				new pwfgetappfullnameapi(context ).execute(  A294WFTaskPreApp,  A316WFPrcPrjName, out  GXt_char1) ;
				AV8activity.gxTpr_Previewapp = GXt_char1;
				// Class letters map to numbers: N→1, S→3, D→8, E→6, G→7, and B splits on whether
				// the task application is blank after right-trimming, e.g. B with "   " trims to
				// empty and gives 4, B with a name gives 2. Any other letter leaves Cls as it was
				// on the new object.
				if ( StringUtil.StrCmp(A245WFTaskCls, "N") == 0 )
				{
					AV8activity.gxTpr_Cls = 1;
				}
				else if ( StringUtil.StrCmp(A245WFTaskCls, "B") == 0 && ! String.IsNullOrEmpty(StringUtil.RTrim( A322WFTaskApp)) )
				{
					AV8activity.gxTpr_Cls = 2;
				}
				else if ( StringUtil.StrCmp(A245WFTaskCls, "B") == 0 && String.IsNullOrEmpty(StringUtil.RTrim( A322WFTaskApp)) )
				{
					AV8activity.gxTpr_Cls = 4;
				}
				else if ( StringUtil.StrCmp(A245WFTaskCls, "S") == 0 )
				{
					AV8activity.gxTpr_Cls = 3;
				}
				else if ( StringUtil.StrCmp(A245WFTaskCls, "D") == 0 )
				{
					AV8activity.gxTpr_Cls = 8;
				}
				else if ( StringUtil.StrCmp(A245WFTaskCls, "E") == 0 )
				{
					AV8activity.gxTpr_Cls = 6;
				}
				else if ( StringUtil.StrCmp(A245WFTaskCls, "G") == 0 )
				{
					AV8activity.gxTpr_Cls = 7;
				}
				AV8activity.gxTpr_Type = A326WFTaskType;
				// F or B marks the task initial, and L or B marks it final, so a B task is both.
				if ( StringUtil.StrCmp(A326WFTaskType, "F") == 0 || StringUtil.StrCmp(A326WFTaskType, "B") == 0 )
				{
					AV8activity.gxTpr_Initial = 1;
				}
				else
				{
					AV8activity.gxTpr_Initial = 0;
				}
				if ( StringUtil.StrCmp(A326WFTaskType, "L") == 0 || StringUtil.StrCmp(A326WFTaskType, "B") == 0 )
				{
					AV8activity.gxTpr_Final = 1;
				}
				else
				{
					AV8activity.gxTpr_Final = 0;
				}
				AV8activity.gxTpr_Subprocess = A363WFTaskPrcDefURN;
				if ( StringUtil.StrCmp(A541WFTaskAloDlg, "Y") == 0 )
				{
					AV8activity.gxTpr_Candelegate = 1;
				}
				else
				{
					AV8activity.gxTpr_Cancollaborate = 0;
				}
				if ( StringUtil.StrCmp(A365WFTaskAloClb, "Y") == 0 )
				{
					AV8activity.gxTpr_Cancollaborate = 1;
				}
				else
				{
					AV8activity.gxTpr_Cancollaborate = 0;
				}
				if ( StringUtil.StrCmp(A378WFTaskObj, "Y") == 0 )
				{
					AV8activity.gxTpr_Workwithdocuments = 1;
				}
				else
				{
					AV8activity.gxTpr_Workwithdocuments = 0;
				}
				if ( StringUtil.StrCmp(A381WFTaskAdHoc, "Y") == 0 )
				{
					AV8activity.gxTpr_Adhoc = 1;
				}
				else
				{
					AV8activity.gxTpr_Adhoc = 0;
				}
				if ( StringUtil.StrCmp(A562WFTaskAHSel, "Y") == 0 )
				{
					AV8activity.gxTpr_Selectableforadhoc = 1;
				}
				else
				{
					AV8activity.gxTpr_Selectableforadhoc = 0;
				}
				// Event and gateway attributes are copied through unchanged, without translation.
				AV8activity.gxTpr_Businesseventtarget = A405WFTaskEvnTarget;
				AV8activity.gxTpr_Interrupts = A494WFTaskEvnInt;
				AV8activity.gxTpr_Businesseventtype = A323WFTaskEvnType;
				AV8activity.gxTpr_Timertype = A495WFTaskEvnTimType;
				AV8activity.gxTpr_Gatewaytype = A408WFTaskGatType;
				break;
			}
			// The cursor is closed before the found-flag check and cleanup, whether or not a row
			// was read.
			pr_default.close(0);
			if ( AV32GXLvl11 == 0 )
			{
				AV23WFError = 110;
			}
			cleanup();
		}

		/// <summary>
		/// Closes connections only when this instance created its own context, then exits through
		/// the base class.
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
		/// Creates one-element arrays that the data store provider fills on each fetch; their order
		/// in the Object[] passed to DataStoreProvider must match the buf indexes 0 to 31 in
		/// getResults, or columns land in the wrong fields.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			P003P2_A241WFTaskCod = new short[1] ;
			P003P2_A243WFPrcId = new int[1] ;
			P003P2_A271WFTaskName = new string[] {""} ;
			P003P2_n271WFTaskName = new bool[] {false} ;
			P003P2_A563WFTaskUID = new string[] {""} ;
			P003P2_n563WFTaskUID = new bool[] {false} ;
			P003P2_A560WFTaskExeAuto = new string[] {""} ;
			P003P2_A561WFTaskNxtAuto = new string[] {""} ;
			P003P2_A540WFTaskDesNxt = new string[] {""} ;
			P003P2_A293WFTaskCns = new string[] {""} ;
			P003P2_A322WFTaskApp = new string[] {""} ;
			P003P2_n322WFTaskApp = new bool[] {false} ;
			P003P2_A316WFPrcPrjName = new string[] {""} ;
			P003P2_A292WFTaskCnsApp = new string[] {""} ;
			P003P2_n292WFTaskCnsApp = new bool[] {false} ;
			P003P2_A294WFTaskPreApp = new string[] {""} ;
			P003P2_n294WFTaskPreApp = new bool[] {false} ;
			P003P2_A245WFTaskCls = new string[] {""} ;
			P003P2_A326WFTaskType = new string[] {""} ;
			P003P2_A363WFTaskPrcDefURN = new int[1] ;
			P003P2_A541WFTaskAloDlg = new string[] {""} ;
			P003P2_A365WFTaskAloClb = new string[] {""} ;
			P003P2_A378WFTaskObj = new string[] {""} ;
			P003P2_A381WFTaskAdHoc = new string[] {""} ;
			P003P2_n381WFTaskAdHoc = new bool[] {false} ;
			P003P2_A562WFTaskAHSel = new string[] {""} ;
			P003P2_n562WFTaskAHSel = new bool[] {false} ;
			P003P2_A405WFTaskEvnTarget = new short[1] ;
			P003P2_A494WFTaskEvnInt = new short[1] ;
			P003P2_A323WFTaskEvnType = new string[] {""} ;
			P003P2_A495WFTaskEvnTimType = new string[] {""} ;
			P003P2_A408WFTaskGatType = new string[] {""} ;
			A271WFTaskName = "";
			A563WFTaskUID = "";
			A560WFTaskExeAuto = "";
			A561WFTaskNxtAuto = "";
			A540WFTaskDesNxt = "";
			A293WFTaskCns = "";
			A322WFTaskApp = "";
			A316WFPrcPrjName = "";
			A292WFTaskCnsApp = "";
			A294WFTaskPreApp = "";
			A245WFTaskCls = "";
			A326WFTaskType = "";
			A541WFTaskAloDlg = "";
			A365WFTaskAloClb = "";
			A378WFTaskObj = "";
			A381WFTaskAdHoc = "";
			A562WFTaskAHSel = "";
			A323WFTaskEvnType = "";
			A495WFTaskEvnTimType = "";
			A408WFTaskGatType = "";
			GXt_char1 = "";
			pr_default = new DataStoreProvider(context, new pwfgetactivity__default(),
				new Object[][] {
					new Object[] {
					P003P2_A241WFTaskCod, P003P2_A243WFPrcId, P003P2_A271WFTaskName, P003P2_n271WFTaskName, P003P2_A563WFTaskUID, P003P2_n563WFTaskUID, P003P2_A560WFTaskExeAuto, P003P2_A561WFTaskNxtAuto, P003P2_A540WFTaskDesNxt, P003P2_A293WFTaskCns,
					P003P2_A322WFTaskApp, P003P2_n322WFTaskApp, P003P2_A316WFPrcPrjName, P003P2_A292WFTaskCnsApp, P003P2_n292WFTaskCnsApp, P003P2_A294WFTaskPreApp, P003P2_n294WFTaskPreApp, P003P2_A245WFTaskCls, P003P2_A326WFTaskType, P003P2_A363WFTaskPrcDefURN,
					P003P2_A541WFTaskAloDlg, P003P2_A365WFTaskAloClb, P003P2_A378WFTaskObj, P003P2_A381WFTaskAdHoc, P003P2_n381WFTaskAdHoc, P003P2_A562WFTaskAHSel, P003P2_n562WFTaskAHSel, P003P2_A405WFTaskEvnTarget, P003P2_A494WFTaskEvnInt, P003P2_A323WFTaskEvnType,
					P003P2_A495WFTaskEvnTimType, P003P2_A408WFTaskGatType
					}
				}
			);
			// Clears the context's error code before the procedure runs.
			context.Gx_err = 0;
		}

		private short AV26WFTaskCod ;
		private short AV23WFError ;
		/// <summary>
		/// Row-found flag set by executePrivate.
		/// </summary>
		private short AV32GXLvl11 ;
		private short A241WFTaskCod ;
		private short A405WFTaskEvnTarget ;
		private short A494WFTaskEvnInt ;
		private int AV24WFPrcId ;
		private int A243WFPrcId ;
		private int A363WFTaskPrcDefURN ;
		private string AV29WFUsrSH ;
		private string scmdbuf ;
		private string A271WFTaskName ;
		private string A563WFTaskUID ;
		private string A560WFTaskExeAuto ;
		private string A561WFTaskNxtAuto ;
		private string A540WFTaskDesNxt ;
		private string A293WFTaskCns ;
		private string A322WFTaskApp ;
		private string A316WFPrcPrjName ;
		private string A292WFTaskCnsApp ;
		private string A294WFTaskPreApp ;
		private string A245WFTaskCls ;
		private string A326WFTaskType ;
		private string A541WFTaskAloDlg ;
		private string A365WFTaskAloClb ;
		private string A378WFTaskObj ;
		private string A381WFTaskAdHoc ;
		private string A562WFTaskAHSel ;
		private string A323WFTaskEvnType ;
		private string A495WFTaskEvnTimType ;
		private string A408WFTaskGatType ;
		private string GXt_char1 ;
		private bool n271WFTaskName ;
		private bool n563WFTaskUID ;
		private bool n322WFTaskApp ;
		private bool n292WFTaskCnsApp ;
		private bool n294WFTaskPreApp ;
		private bool n381WFTaskAdHoc ;
		private bool n562WFTaskAHSel ;
		private GeneXus.Data.IGxDataStore dsGAM;
		private GeneXus.Data.IGxDataStore dsDefault;
		private IDataStoreProvider pr_default ;
		private short[] P003P2_A241WFTaskCod ;
		private int[] P003P2_A243WFPrcId ;
		private string[] P003P2_A271WFTaskName ;
		private bool[] P003P2_n271WFTaskName ;
		private string[] P003P2_A563WFTaskUID ;
		private bool[] P003P2_n563WFTaskUID ;
		private string[] P003P2_A560WFTaskExeAuto ;
		private string[] P003P2_A561WFTaskNxtAuto ;
		private string[] P003P2_A540WFTaskDesNxt ;
		private string[] P003P2_A293WFTaskCns ;
		private string[] P003P2_A322WFTaskApp ;
		private bool[] P003P2_n322WFTaskApp ;
		private string[] P003P2_A316WFPrcPrjName ;
		private string[] P003P2_A292WFTaskCnsApp ;
		private bool[] P003P2_n292WFTaskCnsApp ;
		private string[] P003P2_A294WFTaskPreApp ;
		private bool[] P003P2_n294WFTaskPreApp ;
		private string[] P003P2_A245WFTaskCls ;
		private string[] P003P2_A326WFTaskType ;
		private int[] P003P2_A363WFTaskPrcDefURN ;
		private string[] P003P2_A541WFTaskAloDlg ;
		private string[] P003P2_A365WFTaskAloClb ;
		private string[] P003P2_A378WFTaskObj ;
		private string[] P003P2_A381WFTaskAdHoc ;
		private bool[] P003P2_n381WFTaskAdHoc ;
		private string[] P003P2_A562WFTaskAHSel ;
		private bool[] P003P2_n562WFTaskAHSel ;
		private short[] P003P2_A405WFTaskEvnTarget ;
		private short[] P003P2_A494WFTaskEvnInt ;
		private string[] P003P2_A323WFTaskEvnType ;
		private string[] P003P2_A495WFTaskEvnTimType ;
		private string[] P003P2_A408WFTaskGatType ;
		private SdtWFSDTTasks_WFSDTTask aP3_activity ;
		private short aP4_WFError ;
		private SdtWFSDTTasks_WFSDTTask AV8activity ;
	}

	/// <summary>
	/// Supplies the SQL, parameter binding and column reading for the single cursor used by
	/// pwfgetactivity.
	/// </summary>
	public class pwfgetactivity__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Cursor definitions are static, so they are built once and shared by every helper
		/// instance.
		/// </summary>
		private static CursorDef[] def;
		/// <summary>
		/// These settings have their own static caches, separate from the procedure's, and read the
		/// same configuration keys with the same defaults.
		/// </summary>
		private static string _GXflowDataStore= null ;
		private string GXflowDataStore
		{
			get
			{
				if ( _GXflowDataStore == null )
				{
					if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
					{
						_GXflowDataStore = "Default";
					}
				}
				return _GXflowDataStore;
			}
		}

		private static string _GXflowDBSchema= null ;
		private string GXflowDBSchema
		{
			get
			{
				if ( _GXflowDBSchema == null )
				{
					if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
					{
						_GXflowDBSchema = "";
					}
				}
				return _GXflowDBSchema;
			}
		}

		private static string _GXFlowDeclareRI= null ;
		private string GXFlowDeclareRI
		{
			get
			{
				if ( _GXFlowDeclareRI == null )
				{
					if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
					{
						_GXFlowDeclareRI = "";
					}
				}
				return _GXFlowDeclareRI;
			}
		}

		/// <summary>
		/// This prefix is the one put into the SQL text, so it decides which schema's tables are
		/// queried.
		/// </summary>
		private string GXflowDBSchemaPrefix
		{
			get
			{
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

		public override string getDataStoreName( )
		{
			return GXflowDataStore;
		}

		/// <summary>
		/// Builds the definitions when needed and returns one for-each cursor, which is cursor 0 in
		/// execute, getResults and setParameters.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
		   new ForEachCursor(def[0])
			};
		}

		private void cursorDefinitions( )
		{
			// Built only on the first call; the schema prefix is put into the SQL text at that
			// moment and kept for the life of the process.
			if ( def == null )
			 {
				 Object[] prmP003P2;
				 // Parameter names, SQL types and order here must agree with setParameters and
				 // with the order of values passed to execute(0, ...).
				 prmP003P2 = new Object[] {
				 new Object[] {"@AV24WFPrcId",SqlDbType.Int,6,0} ,
				 new Object[] {"@AV26WFTaskCod",SqlDbType.SmallInt,4,0}
				 } ;
				 // The inner join drops a task whose process row is missing, so such a task
				 // reports error 110 like an unknown one; filtering on both keys means at most one
				 // matching row per key pair when the pair is unique.
				 def= new CursorDef[] {
					 new CursorDef("P003P2", "SELECT T1.[WFTaskCod], T1.[WFPrcId], T1.[WFTaskName], T1.[WFTaskUID], T1.[WFTaskExeAuto], T1.[WFTaskNxtAuto], T1.[WFTaskDesNxt], T1.[WFTaskCns], T1.[WFTaskApp], T2.[WFPrcPrjName], T1.[WFTaskCnsApp], T1.[WFTaskPreApp], T1.[WFTaskCls], T1.[WFTaskType], T1.[WFTaskPrcDefURN], T1.[WFTaskAloDlg], T1.[WFTaskAloClb], T1.[WFTaskObj], T1.[WFTaskAdHoc], T1.[WFTaskAHSel], T1.[WFTaskEvnTarget], T1.[WFTaskEvnInt], T1.[WFTaskEvnType], T1.[WFTaskEvnTimType], T1.[WFTaskGatType] FROM (" + GXflowDBSchemaPrefix + "[WFTask] T1 WITH (NOLOCK) INNER JOIN " + GXflowDBSchemaPrefix + "[WFProcess] T2 WITH (NOLOCK) ON T2.[WFPrcId] = T1.[WFPrcId]) WHERE T1.[WFPrcId] = @AV24WFPrcId and T1.[WFTaskCod] = @AV26WFTaskCod ORDER BY T1.[WFPrcId], T1.[WFTaskCod] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP003P2, 1,2,true,true )
				};
			 }
		}

		/// <summary>
		/// Reads columns by 1-based position into the buffers in the order initialize laid out;
		/// nullable columns are read twice, once for the value and once for wasNull, e.g. column 3,
		/// up to 100 characters, goes to buf[2] and its null flag to buf[3].
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((int[]) buf[1])[0] = rslt.getInt(2);
					((string[]) buf[2])[0] = rslt.getString(3, 100);
					((bool[]) buf[3])[0] = rslt.wasNull(3);
					((string[]) buf[4])[0] = rslt.getString(4, 40);
					((bool[]) buf[5])[0] = rslt.wasNull(4);
					((string[]) buf[6])[0] = rslt.getString(5, 1);
					((string[]) buf[7])[0] = rslt.getString(6, 1);
					((string[]) buf[8])[0] = rslt.getString(7, 1);
					((string[]) buf[9])[0] = rslt.getString(8, 1);
					((string[]) buf[10])[0] = rslt.getString(9, 100);
					((bool[]) buf[11])[0] = rslt.wasNull(9);
					((string[]) buf[12])[0] = rslt.getString(10, 100);
					((string[]) buf[13])[0] = rslt.getString(11, 100);
					((bool[]) buf[14])[0] = rslt.wasNull(11);
					((string[]) buf[15])[0] = rslt.getString(12, 100);
					((bool[]) buf[16])[0] = rslt.wasNull(12);
					((string[]) buf[17])[0] = rslt.getString(13, 1);
					((string[]) buf[18])[0] = rslt.getString(14, 1);
					((int[]) buf[19])[0] = rslt.getInt(15);
					((string[]) buf[20])[0] = rslt.getString(16, 1);
					((string[]) buf[21])[0] = rslt.getString(17, 1);
					((string[]) buf[22])[0] = rslt.getString(18, 1);
					((string[]) buf[23])[0] = rslt.getString(19, 1);
					((bool[]) buf[24])[0] = rslt.wasNull(19);
					((string[]) buf[25])[0] = rslt.getString(20, 1);
					((bool[]) buf[26])[0] = rslt.wasNull(20);
					((short[]) buf[27])[0] = rslt.getShort(21);
					((short[]) buf[28])[0] = rslt.getShort(22);
					((string[]) buf[29])[0] = rslt.getString(23, 2);
					((string[]) buf[30])[0] = rslt.getString(24, 1);
					((string[]) buf[31])[0] = rslt.getString(25, 1);
					break;
			}
		}

		/// <summary>
		/// Binds the process id as int and the task code as short, in the order execute passed
		/// them, matching the two placeholders in the WHERE clause.
		/// </summary>
		public void setParameters( int cursor ,
								   IFieldSetter stmt ,
								   Object[] parms )
		{
			switch ( cursor )
			{
				case 0 :
					stmt.SetParameter(1, (int)parms[0]);
					stmt.SetParameter(2, (short)parms[1]);
					break;
			}
		}

	}

}
