/*
 * Reads one process definition by id and copies it into a process definition structure, returning
 * error code 101 when no row exists. execute sets the inputs, and initialize allocates the result
 * buffers and the cursor provider. executePrivate then fetches the row, maps the database flags to
 * the structure's numeric and text fields, and calls cleanup. executeUdp returns the error code
 * directly, and executeSubmit queues the same work on a thread-pool thread in a separate instance.
 */
using GeneXus;
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data.ADO;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GXflow.Programs
{
	public class pwfgetprocessdefinition : GXProcedure
	{
		/// <summary>
		/// Standalone instance with a fresh context and loaded data stores; IsMain lets cleanup
		/// close its connections.
		/// </summary>
		public pwfgetprocessdefinition( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true;
			context.SetDefaultTheme("gxflow_default");
		}

		/// <summary>
		/// Shares the caller's context; with IsMain false, cleanup leaves the connections open.
		/// </summary>
		public pwfgetprocessdefinition( IGxContext context )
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
		/// The output structure is created before the query, so a caller whose id is not found
		/// still gets an empty structure along with error 101.
		/// </summary>
		public void execute( string aP0_WFUsrSH ,
                             int aP1_WFPrcId ,
                             out SdtWFSDTProcessDefinitions_WFSDTProcessDefinition aP2_process ,
                             out short aP3_WFError )
		{
			this.AV10WFUsrSH = aP0_WFUsrSH;
			this.AV22WFPrcId = aP1_WFPrcId;
			this.AV29process = new SdtWFSDTProcessDefinitions_WFSDTProcessDefinition(context) ;
			this.AV8WFError = 0 ;
			initialize();
			executePrivate();
			aP2_process=this.AV29process;
			aP3_WFError=this.AV8WFError;
		}

		/// <summary>
		/// Returns the error code, 0 when a row was found and 101 when none was.
		/// </summary>
		public short executeUdp( string aP0_WFUsrSH ,
                                 int aP1_WFPrcId ,
                                 out SdtWFSDTProcessDefinitions_WFSDTProcessDefinition aP2_process )
		{
			execute(aP0_WFUsrSH, aP1_WFPrcId, out aP2_process, out aP3_WFError);
			return AV8WFError ;
		}

		/// <summary>
		/// The work runs asynchronously in a new instance; the structure and error handed back are
		/// this instance's fields, not the ones the queued run fills.
		/// </summary>
		public void executeSubmit( string aP0_WFUsrSH ,
                                   int aP1_WFPrcId ,
                                   out SdtWFSDTProcessDefinitions_WFSDTProcessDefinition aP2_process ,
                                   out short aP3_WFError )
		{
			pwfgetprocessdefinition objpwfgetprocessdefinition;
			objpwfgetprocessdefinition = new pwfgetprocessdefinition();
			objpwfgetprocessdefinition.AV10WFUsrSH = aP0_WFUsrSH;
			objpwfgetprocessdefinition.AV22WFPrcId = aP1_WFPrcId;
			objpwfgetprocessdefinition.AV29process = new SdtWFSDTProcessDefinitions_WFSDTProcessDefinition(context) ;
			objpwfgetprocessdefinition.AV8WFError = 0 ;
			objpwfgetprocessdefinition.context.SetSubmitInitialConfig(context);
			objpwfgetprocessdefinition.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpwfgetprocessdefinition);
			aP2_process=this.AV29process;
			aP3_WFError=this.AV8WFError;
		}

		/// <summary>
		/// Logs an exception from the background run to the event log and rethrows it.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				 ((pwfgetprocessdefinition)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
				throw e ;
			}
		}

		private void executePrivate( )
		{
			// Stays 0 unless a row is read; it decides the error code after the loop.
			AV32GXLvl11 = 0;
			/* Using cursor P003B2 */
			pr_default.execute(0, new Object[] {AV22WFPrcId});
			// The id is compared for equality, and the break stops after the first row in any
			// case.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A243WFPrcId = P003B2_A243WFPrcId[0];
				A239WFPrcName = P003B2_A239WFPrcName[0];
				A444WFPrcDsc = P003B2_A444WFPrcDsc[0];
				// Null indicators are captured for description, calendar and UID, but the mapping
				// below does not consult them.
				n444WFPrcDsc = P003B2_n444WFPrcDsc[0];
				A557WFPrcCreated = P003B2_A557WFPrcCreated[0];
				A558WFPrcUpdated = P003B2_A558WFPrcUpdated[0];
				A556WFPrcMain = P003B2_A556WFPrcMain[0];
				A351WFPrcEnb = P003B2_A351WFPrcEnb[0];
				A432WFCalId = P003B2_A432WFCalId[0];
				n432WFCalId = P003B2_n432WFCalId[0];
				A256WFPrcVerId = P003B2_A256WFPrcVerId[0];
				A559WFPrcUID = P003B2_A559WFPrcUID[0];
				n559WFPrcUID = P003B2_n559WFPrcUID[0];
				AV32GXLvl11 = 1;
				AV29process.gxTpr_Id = A243WFPrcId;
				// Name, description and GUID are trimmed; the dates, id, calendar and version are
				// copied as read.
				AV29process.gxTpr_Name = StringUtil.Trim( A239WFPrcName);
				AV29process.gxTpr_Description = StringUtil.Trim( A444WFPrcDsc);
				AV29process.gxTpr_Created = A557WFPrcCreated;
				AV29process.gxTpr_Updated = A558WFPrcUpdated;
				// Only an exact "Y" maps to 1; "N", "" or "y" give 0.
				if ( StringUtil.StrCmp(A556WFPrcMain, "Y") == 0 )
				{
					AV29process.gxTpr_Main = 1;
				}
				else
				{
					AV29process.gxTpr_Main = 0;
				}
				// Same test for the enabled flag: "Y" gives "enabled", and any other value gives
				// "disabled".
				if ( StringUtil.StrCmp(A351WFPrcEnb, "Y") == 0 )
				{
					AV29process.gxTpr_State = "enabled";
				}
				else
				{
					AV29process.gxTpr_State = "disabled";
				}
				AV29process.gxTpr_Calendar = A432WFCalId;
				AV29process.gxTpr_Version = A256WFPrcVerId;
				AV29process.gxTpr_Guid = StringUtil.Trim( A559WFPrcUID);
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
				if (true) break;
			}
			pr_default.close(0);
			if ( AV32GXLvl11 == 0 )
			{
				// No row was read, so the error is set and the structure keeps its default
				// contents.
				AV8WFError = 101;
			}
			cleanup();
		}

		/// <summary>
		/// Connections are closed only for an instance that created its own context.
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

		public override void initialize( )
		{
			scmdbuf = "";
			P003B2_A243WFPrcId = new int[1] ;
			P003B2_A239WFPrcName = new string[] {""} ;
			P003B2_A444WFPrcDsc = new string[] {""} ;
			P003B2_n444WFPrcDsc = new bool[] {false} ;
			P003B2_A557WFPrcCreated = new DateTime[] {DateTime.MinValue} ;
			P003B2_A558WFPrcUpdated = new DateTime[] {DateTime.MinValue} ;
			P003B2_A556WFPrcMain = new string[] {""} ;
			P003B2_A351WFPrcEnb = new string[] {""} ;
			P003B2_A432WFCalId = new short[1] ;
			P003B2_n432WFCalId = new bool[] {false} ;
			P003B2_A256WFPrcVerId = new int[1] ;
			P003B2_A559WFPrcUID = new string[] {""} ;
			P003B2_n559WFPrcUID = new bool[] {false} ;
			A239WFPrcName = "";
			A444WFPrcDsc = "";
			A557WFPrcCreated = (DateTime)(DateTime.MinValue);
			A558WFPrcUpdated = (DateTime)(DateTime.MinValue);
			A556WFPrcMain = "";
			A351WFPrcEnb = "";
			A559WFPrcUID = "";
			// The single buffer array holds 13 slots in the order getResults writes them, with a
			// null flag after description, calendar and UID.
			pr_default = new DataStoreProvider(context, new pwfgetprocessdefinition__default(),
				new Object[][] {
					new Object[] {
					P003B2_A243WFPrcId, P003B2_A239WFPrcName, P003B2_A444WFPrcDsc, P003B2_n444WFPrcDsc, P003B2_A557WFPrcCreated, P003B2_A558WFPrcUpdated, P003B2_A556WFPrcMain, P003B2_A351WFPrcEnb, P003B2_A432WFCalId, P003B2_n432WFCalId,
					P003B2_A256WFPrcVerId, P003B2_A559WFPrcUID, P003B2_n559WFPrcUID
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		/// <summary>
		/// Read from configuration once and cached in a static field; a missing key yields
		/// "Default".
		/// </summary>
		private static string _GXflowDataStore = null;
		private string GXflowDataStore
		{
			get {
				 if (_GXflowDataStore == null) { if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default"; }
				 return _GXflowDataStore; }
		}

		private static string _GXflowDBSchema = null;
		private string GXflowDBSchema
		{
			get {
				 if (_GXflowDBSchema == null) { if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = ""; }
				 return _GXflowDBSchema; }
		}

		private static string _GXFlowDeclareRI = null;
		private string GXFlowDeclareRI
		{
			get {
				 if (_GXFlowDeclareRI == null) { if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = ""; }
				 return _GXFlowDeclareRI; }
		}

		/// <summary>
		/// A non-empty schema such as "wf" becomes "wf." before each table name.
		/// </summary>
		private string GXflowDBSchemaPrefix
		{
			get {
				 if (GXflowDBSchema != string.Empty) return GXflowDBSchema + "."; else return string.Empty;
			}
		}

		private short AV8WFError ;
		private short AV32GXLvl11 ;
		private short A432WFCalId ;
		private int AV22WFPrcId ;
		private int A243WFPrcId ;
		private int A256WFPrcVerId ;
		private string AV10WFUsrSH ;
		private string scmdbuf ;
		private string A239WFPrcName ;
		private string A444WFPrcDsc ;
		private string A556WFPrcMain ;
		private string A351WFPrcEnb ;
		private string A559WFPrcUID ;
		private DateTime A557WFPrcCreated ;
		private DateTime A558WFPrcUpdated ;
		private bool n444WFPrcDsc ;
		private bool n432WFCalId ;
		private bool n559WFPrcUID ;
		private GeneXus.Data.IGxDataStore dsGAM ;
		private GeneXus.Data.IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private int[] P003B2_A243WFPrcId ;
		private string[] P003B2_A239WFPrcName ;
		private string[] P003B2_A444WFPrcDsc ;
		private bool[] P003B2_n444WFPrcDsc ;
		private DateTime[] P003B2_A557WFPrcCreated ;
		private DateTime[] P003B2_A558WFPrcUpdated ;
		private string[] P003B2_A556WFPrcMain ;
		private string[] P003B2_A351WFPrcEnb ;
		private short[] P003B2_A432WFCalId ;
		private bool[] P003B2_n432WFCalId ;
		private int[] P003B2_A256WFPrcVerId ;
		private string[] P003B2_A559WFPrcUID ;
		private bool[] P003B2_n559WFPrcUID ;
		private short aP3_WFError ;
		private SdtWFSDTProcessDefinitions_WFSDTProcessDefinition aP2_process ;
		private SdtWFSDTProcessDefinitions_WFSDTProcessDefinition AV29process ;
	}

}
