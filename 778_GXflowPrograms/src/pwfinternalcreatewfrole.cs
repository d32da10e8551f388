/*
 * Sets up a procedure that works on a role structure passed by reference and reports a short error
 * code, which every entry point starts at 0. initialize registers seven cursors on the default
 * data store: cursor 0 reads a role's UID, deletion flag, description and code, cursors 3 and 4
 * each return one code column, and the others have no result buffers. S111 is the error path,
 * logging the current code and raising an error event. Each entry point calls initialize before
 * executePrivate, and the run ends in cleanup, which closes connections only for an instance that
 * owns its context.
 */
using System;
using GeneXus.Mail;
using System.Threading;
using GeneXus;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Metadata;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Http;
using GeneXus.Utils;
namespace GXflow.Programs {
	public partial class pwfinternalcreatewfrole : GXProcedure
	{
		/// <summary>
		/// A self-contained instance: new context, data stores loaded, GAM and GXflow stores
		/// fetched, and IsMain set so cleanup closes connections.
		/// </summary>
		public pwfinternalcreatewfrole( )
		{
			context = new GxContext() ;
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
	
			IsMain = true;
			context.SetDefaultTheme("gxflow_default");
		}

		/// <summary>
		/// Shares the caller's context and leaves its connections open at cleanup.
		/// </summary>
		public pwfinternalcreatewfrole( IGxContext context )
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
		/// The role is copied into AV15role for the run and copied back afterwards, so the caller
		/// receives whatever object the field holds at the end.
		/// </summary>
		public void execute( ref SdtWFSDTRoles_WFSDTRole aP0_role ,
							 out short aP1_WFError )
		{
			this.AV15role = aP0_role;
			this.AV10WFError = 0 ;
			initialize();
			executePrivate();
			aP0_role=this.AV15role;
			aP1_WFError=this.AV10WFError;
		}

		/// <summary>
		/// Returns only the error code; role changes still reach the caller through the ref
		/// argument.
		/// </summary>
		public short executeUdp( ref SdtWFSDTRoles_WFSDTRole aP0_role )
		{
			execute(ref aP0_role, out aP1_WFError);
			return AV10WFError ;
		}

		/// <summary>
		/// Both values written back come from this instance's fields right after queuing, not from
		/// the background instance.
		/// </summary>
		public void executeSubmit( ref SdtWFSDTRoles_WFSDTRole aP0_role ,
								  out short aP1_WFError )
		{
			pwfinternalcreatewfrole objpwfinternalcreatewfrole;
			objpwfinternalcreatewfrole = new pwfinternalcreatewfrole();
			objpwfinternalcreatewfrole.AV15role = aP0_role;
			objpwfinternalcreatewfrole.AV10WFError = 0 ;
			objpwfinternalcreatewfrole.context.SetSubmitInitialConfig(context);
			objpwfinternalcreatewfrole.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpwfinternalcreatewfrole);
			aP0_role=this.AV15role;
			aP1_WFError=this.AV10WFError;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pwfinternalcreatewfrole)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "GeneXus 15 U12 - Trunk", e);
				throw e ;
			}
		}

		/// <summary>
		/// Logs the error code at debug level under GXFLOW.CONNECTION_MANAGER, then fires an error
		/// event with the source name, the constant 5, the code and AV13WFUsrCod, and sets
		/// returnInSub before returning.
		/// </summary>
		protected void S111( )
		{
			 new GeneXus.Core.genexus.common.SdtLog(context).debug( "error: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV10WFError), 10, 0)), "GXFLOW.CONNECTION_MANAGER");
			 new pwffireerrorevent(context ).execute(  "Workflow Resource Manager",  5,  AV10WFError,  AV13WFUsrCod) ;
			returnInSub = true;
			if (true) return;
		}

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
			AV18Pgmname = "";
			AV12WFRolDsc = "";
			scmdbuf = "";
			P00AA2_A693WFRolUID = new string[] {""} ;
			P00AA2_A1025WFRolDel = new short[1] ;
			P00AA2_A244WFRolDsc = new string[] {""} ;
			P00AA2_A86WFRolCod = new int[1] ;
			A693WFRolUID = "";
			A244WFRolDsc = "";
			Gx_emsg = "";
			P00AA5_A86WFRolCod = new int[1] ;
			P00AA6_A692WFParRolCod = new int[1] ;
			AV13WFUsrCod = "";
			// Buffer groups follow cursor order, and an empty group marks a cursor that hands no
			// columns back; the one-element arrays are overwritten on each read.
			pr_default = new DataStoreProvider(context, new pwfinternalcreatewfrole__default(),
				new Object[][] {
				new Object[] {
				P00AA2_A693WFRolUID, P00AA2_A1025WFRolDel, P00AA2_A244WFRolDsc, P00AA2_A86WFRolCod
				}
				, new Object[] {
				}
				, new Object[] {
				}
				, new Object[] {
				P00AA5_A86WFRolCod
				}
				, new Object[] {
				P00AA6_A692WFParRolCod
				}
				, new Object[] {
				}
				, new Object[] {
				}
				}
			);
			AV18Pgmname = "PWFInternalCreateWFRole";
			/* GeneXus formulas. */
			AV18Pgmname = "PWFInternalCreateWFRole";
			context.Gx_err = 0;
		}

		/// <summary>
		/// Static and lazily read from configuration, with Default when the key is absent, shared
		/// by every instance in the process.
		/// </summary>
		private static string _GXflowDataStore = null;
		/// <summary>
		/// GxFlow default datastore name.
		/// </summary>
		private string GXflowDataStore
		{
			get {
				if(_GXflowDataStore == null)	
					if(!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
						_GXflowDataStore = "Default";
				return _GXflowDataStore;
			}
		}

		private static string _GXflowDBSchema = null;
		/// <summary>
		/// GxFlow DB schema parameter.
		/// </summary>
		private string GXflowDBSchema
		{
			get {
				if(_GXflowDBSchema == null)	
					if(!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
						_GXflowDBSchema = "";
				return _GXflowDBSchema;
			}
		}
		private static string _GXFlowDeclareRI = null;
		/// <summary>
		/// Referential integrity declaration setting.
		/// </summary>
		private string GXFlowDeclareRI
		{
			get {
				if(_GXFlowDeclareRI == null)	
					if(!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
						_GXFlowDeclareRI = "";
				return _GXFlowDeclareRI;
			}
		}

		/// <summary> 
		/// GxFlow DB schema prefix: if GXflowDBSchema value is set add this value with '.'
		/// </summary>
		private string GXflowDBSchemaPrefix
		{
			// A configured schema such as wf becomes the prefix wf., and with no schema the prefix
			// is empty.
			get {
				if ( GXflowDBSchema != String.Empty ) 
					return GXflowDBSchema+"."; 
				else 
					return String.Empty;
			}
		}
		private short AV10WFError ;
		private short GXt_int1 ;
		private short AV19GXLvl13 ;
		private short A1025WFRolDel ;
		private short AV20GXLvl37 ;
		private short AV21GXLvl45 ;
		private int AV11WFRolCod ;
		private int AV8parentRol ;
		private int A86WFRolCod ;
		private int GX_INS139 ;
		private int A692WFParRolCod ;
		private int GX_INS140 ;
		private int GX_INS141 ;
		private int A691WFChiRolCod ;
		private string AV18Pgmname ;
		private string AV12WFRolDsc ;
		private string scmdbuf ;
		private string A693WFRolUID ;
		private string A244WFRolDsc ;
		private string Gx_emsg ;
		private string AV13WFUsrCod ;
		private bool returnInSub ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private SdtWFSDTRoles_WFSDTRole aP0_role ;
		private IDataStoreProvider pr_default ;
		private string[] P00AA2_A693WFRolUID ;
		private short[] P00AA2_A1025WFRolDel ;
		private string[] P00AA2_A244WFRolDsc ;
		private int[] P00AA2_A86WFRolCod ;
		private int[] P00AA5_A86WFRolCod ;
		private int[] P00AA6_A692WFParRolCod ;
		private SdtWFSDTRoles_WFSDTRole AV15role ;
		private short aP1_WFError ;
	}

}
