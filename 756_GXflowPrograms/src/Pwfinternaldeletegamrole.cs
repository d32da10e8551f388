/*
 * Deletes a role from the GAM security repository, given a workflow role that carries either a
 * GUID or only a numeric id. When the GUID is blank, executePrivate looks up the role's UID in the
 * WFRoles table using the single cursor defined in pwfinternaldeletegamrole__default; otherwise it
 * uses the GUID as given. The UID is then resolved through the GAM repository, and the role is
 * loaded and deleted only when that lookup reports no errors. The result is a short error code:
 * 109 when no WFRoles row matches or the GAM lookup returns errors, and 0 otherwise.
 */
using System;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Configuration;
using GeneXus.Application;
using System.Threading;
namespace GXflow.Programs
{
	public class pwfinternaldeletegamrole : GXProcedure
	{
		/// <summary>
		/// Standalone constructor: creates its own context and data stores, so IsMain is true and
		/// cleanup closes its connections.
		/// </summary>
		public pwfinternaldeletegamrole( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true ;
			context.SetDefaultTheme("gxflow_default");
		}

		/// <summary>
		/// Nested constructor: shares the caller's context, so IsMain is false and connections stay
		/// open for the caller.
		/// </summary>
		public pwfinternaldeletegamrole( IGxContext context )
		{
			this.context = context;
			IsMain = false ;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
		}

		public void release( )
		{
		}

		/// <summary>
		/// Reads the GXflowDataStore setting once into a static cache shared by all instances,
		/// defaulting to "Default" when it is absent.
		/// </summary>
		private String GXflowDataStore
		{
			get {
				if ( _GXflowDataStore == null )
				{
					if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
					{
						_GXflowDataStore = "Default";
					}
				}
				return _GXflowDataStore ;
			}
		}
		private String GXflowDBSchema
		{
			get {
				if ( _GXflowDBSchema == null )
				{
					if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
					{
						_GXflowDBSchema = "";
					}
				}
				return _GXflowDBSchema ;
			}
		}
		private String GXFlowDeclareRI
		{
			get {
				if ( _GXFlowDeclareRI == null )
				{
					if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
					{
						_GXFlowDeclareRI = "";
					}
				}
				return _GXFlowDeclareRI ;
			}
		}
		/// <summary>
		/// Schema plus a dot for qualifying names, e.g. "wf" gives "wf."; an empty schema gives an
		/// empty prefix.
		/// </summary>
		private String GXflowDBSchemaPrefix
		{
			get {
				if ( GXflowDBSchema != String.Empty )
					return GXflowDBSchema + ".";
				return String.Empty;
			}
		}

		/// <summary>
		/// Clears the error code to 0 before running, so any other value returned was set by
		/// executePrivate.
		/// </summary>
		public void execute( SdtWFSDTRoles_WFSDTRole aP0_role ,
                            out short aP1_WFError )
		{
			this.AV10role = aP0_role;
			this.AV11WFError = 0 ;
			initialize();
			executePrivate();
			aP1_WFError=this.AV11WFError;
		}

		/// <summary>
		/// Function form of execute: the out argument lands in the aP1_WFError field, and the
		/// return value is AV11WFError from the same run.
		/// </summary>
		public short executeUdp( SdtWFSDTRoles_WFSDTRole aP0_role )
		{
			execute(aP0_role, out aP1_WFError);
			return AV11WFError ;
		}

		/// <summary>
		/// Queues the work on a new standalone instance. aP1_WFError is copied from this instance's
		/// AV11WFError, which the queued object does not write to.
		/// </summary>
		public void executeSubmit( SdtWFSDTRoles_WFSDTRole aP0_role ,
                                  out short aP1_WFError )
		{
			pwfinternaldeletegamrole objpwfinternaldeletegamrole;
			objpwfinternaldeletegamrole = new pwfinternaldeletegamrole();
			objpwfinternaldeletegamrole.AV10role = aP0_role;
			objpwfinternaldeletegamrole.AV11WFError = 0 ;
			objpwfinternaldeletegamrole.context.SetSubmitInitialConfig(context);
			objpwfinternaldeletegamrole.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpwfinternaldeletegamrole);
			aP1_WFError=this.AV11WFError;
		}

		/// <summary>
		/// Thread-pool entry point: writes any exception to the event log under "SaltoStable", then
		/// rethrows it.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pwfinternaldeletegamrole)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("SaltoStable", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			// Logs the program name and the role as JSON at debug level in the
			// GXFLOW.RESOURCE_MANAGER category before any lookup.
			new GeneXus.Core.genexus.common.SdtLog(context).debug( AV23Pgmname+"(Role: "+AV10role.ToJSonString(false, true)+")", "GXFLOW.RESOURCE_MANAGER");
			// A blank or all-space GUID means the role must be resolved through its numeric id in
			// WFRoles.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV10role.gxTpr_Guid)) )
			{
				// AV24GXLvl5 records whether the lookup found a row: it is 0 before the loop and
				// becomes 1 once a row is read.
				AV24GXLvl5 = 0;
				/* Using cursor P00AC2 */
				pr_default.execute(0, new Object[] {AV10role.gxTpr_Id});
				// Only the first matching row is used; the break leaves the loop right after its
				// UID is copied.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A86WFRolCod = P00AC2_A86WFRolCod[0];
					A693WFRolUID = P00AC2_A693WFRolUID[0];
					AV24GXLvl5 = 1;
					AV20WFRolUID = A693WFRolUID;
					/* Exiting from a For First loop. */
					break;
				}
				pr_default.close(0);
				// When no WFRoles row matches the id, the code returns error 109 without calling
				// GAM.
				if ( AV24GXLvl5 == 0 )
				{
					AV11WFError = 109;
					cleanup();
					return;
				}
			}
			else
			{
				AV20WFRolUID = AV10role.gxTpr_Guid;
			}
			// The GUID lookup fills AV17GAMErrors; any entry there means the role is not deleted
			// and 109 is returned.
			AV19GAMRole = AV8GAMRepository.getrolebyguid(AV20WFRolUID, out  AV17GAMErrors);
			if ( AV17GAMErrors.Count == 0 )
			{
				// The role is reloaded by its own Id before delete; on this path AV11WFError keeps
				// the 0 set in execute.
				AV19GAMRole.load( AV19GAMRole.gxTpr_Id);
				AV19GAMRole.delete();
			}
			else
			{
				AV11WFError = 109;
			}
			cleanup();
		}

		/// <summary>
		/// Closes connections only when this instance created its own context, then ends through
		/// exitApplication.
		/// </summary>
		public override void cleanup( )
		{
			CloseOpenCursors();
				if ( IsMain )
				{
					context.CloseConnections() ;
				}
exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Creates the GAM repository, role and error objects and builds pr_default with the two
		/// output buffers for cursor 0.
		/// </summary>
		public override void initialize( )
		{
			AV23Pgmname = "" ;
			scmdbuf = "" ;
			P00AC2_A86WFRolCod = new int[1] ;
			P00AC2_A693WFRolUID = new string[] {""} ;
			A693WFRolUID = "" ;
			AV20WFRolUID = "" ;
			AV19GAMRole = new GeneXus.Programs.genexussecurity.SdtGAMRole(context);
			AV17GAMErrors = new GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMError>( context, "GeneXus.Programs.genexussecurity.SdtGAMError", "GXflow.Programs");
			AV8GAMRepository = new GeneXus.Programs.genexussecurity.SdtGAMRepository(context);
			pr_default = new DataStoreProvider(context, new pwfinternaldeletegamrole__default(),
                                              new Object[][] {
															new Object[] {P00AC2_A86WFRolCod, P00AC2_A693WFRolUID}
													  }
			);
			/* GeneXus formulas. */
			AV23Pgmname = "PWFInternalDeleteGAMRole";
			// Program name that executePrivate places at the start of its debug log line.
			AV23Pgmname = "PWFInternalDeleteGAMRole";
			context.Gx_err = 0 ;
		}

		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;
		private short AV11WFError ;
		/// <summary>
		/// Found flag for the first-row lookup in WFRoles.
		/// </summary>
		private short AV24GXLvl5 ;
		private int A86WFRolCod ;
		private string AV23Pgmname ;
		private string scmdbuf ;
		private string A693WFRolUID ;
		private string AV20WFRolUID ;
		private GeneXus.Programs.genexussecurity.SdtGAMRepository AV8GAMRepository ;
		private IGxDataStore dsGAM;
		private IGxDataStore dsDefault;
		private IDataStoreProvider pr_default ;
		private int[] P00AC2_A86WFRolCod ;
		private string[] P00AC2_A693WFRolUID ;
		private short aP1_WFError ;
		private GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMError> AV17GAMErrors ;
		private GeneXus.Programs.genexussecurity.SdtGAMRole AV19GAMRole ;
		private SdtWFSDTRoles_WFSDTRole AV10role ;
	}

	/// <summary>
	/// Data-store helper that defines cursor 0 for the role lookup and maps its parameter and
	/// result columns.
	/// </summary>
	public class pwfinternaldeletegamrole__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Returns the same configured data store name as the procedure, so the query runs against
		/// the GXflow store.
		/// </summary>
		public override String getDataStoreName( )
		{
			return GXflowDataStore;
		}

		/// <summary>
		/// Builds the cursor array from the shared definitions; index 0 here is the index
		/// executePrivate passes to pr_default.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// Cursor definitions are built on first use and kept in a static field for all helper
		/// instances.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 // Selects the code and UID of the role whose WFRolCod equals the single Int32
				 // parameter, which is filled from the role's Id.
				 def = new CursorDef[] {
					 new CursorDef("P00AC2", "SELECT WFRolCod, WFRolUID FROM WFRoles WHERE WFRolCod = ? ORDER BY WFRolCod  FOR FETCH ONLY", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new Object[]{"AV10role__Id", GXType.Int32, 6, 0}
					} ,1, GxCacheFrequency.HARDLY_EVER, false, true )
				};
			}
		}

		/// <summary>
		/// Copies column 1 as an int into buf[0] and column 2 as a string of length 40 into buf[1],
		/// matching the buffer order given in initialize.
		/// </summary>
		public void getResults( int cursor ,
                               IFieldGetter rslt ,
                               Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
						((int[]) buf[0])[0] = rslt.getInt(1);
						((string[]) buf[1])[0] = rslt.getString(2, 40);
						return;
			}
		}

		/// <summary>
		/// Binds parms[0], the role Id passed to execute(0, ...), to the first placeholder as an
		/// int.
		/// </summary>
		public void setParameters( int cursor ,
                                  IFieldSetter stmt ,
                                  Object[] parms )
		{
			switch ( cursor )
			{
					case 0 :
						stmt.SetParameter(1, (int)parms[0]);
						return;
			}
		}

		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;
		private String GXflowDataStore
		{
			get {
				if ( _GXflowDataStore == null )
				{
					if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
					{
						_GXflowDataStore = "Default";
					}
				}
				return _GXflowDataStore ;
			}
		}
		private String GXflowDBSchema
		{
			get {
				if ( _GXflowDBSchema == null )
				{
					if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
					{
						_GXflowDBSchema = "";
					}
				}
				return _GXflowDBSchema ;
			}
		}
		private String GXFlowDeclareRI
		{
			get {
				if ( _GXFlowDeclareRI == null )
				{
					if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
					{
						_GXFlowDeclareRI = "";
					}
				}
				return _GXFlowDeclareRI ;
			}
		}
		private String GXflowDBSchemaPrefix
		{
			get {
				if ( GXflowDBSchema != String.Empty )
					return GXflowDBSchema + ".";
				return String.Empty;
			}
		}

	}

}
