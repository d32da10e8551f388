/*
 * Copies every parent and child role-code pair from table WFRH into table GXA0118. Rows are
 * processed in order of WFParRolCod, then WFChiRolCod. wfrhconversion__default supplies two
 * cursors: cursor 0 reads the pairs, and cursor 1 inserts one pair per call. Its getResults and
 * setParameters map columns and parameters by position. wfrhconversion loops over cursor 0, moves
 * each pair from the two single-slot buffers into int variables, inserts them, and flags GXA0118
 * in the smart cache. A single commit in cleanup ends the run. initialize must run first because
 * it creates pr_default and the buffers.
 */
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System;
using System.Threading;
using System.Xml.Serialization;
using GeneXus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
namespace GXflow.Programs
{
	public class wfrhconversion : GXProcedure
	{
		/// <summary>
		/// Short copies of the current row. AV2WFParRolCod and AV3WFChiRolCod hold the same values
		/// as int for the INSERT.
		/// </summary>
		private short A21WFChiRolCod ;
		private short A120WFParRolCod ;
		private int GIGXA0118 ;
		private int AV2WFParRolCod ;
		private int AV3WFChiRolCod ;
		private String scmdbuf ;
		private String Gx_emsg ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private short[] WFRHCONVER2_A21WFChiRolCod ;
		private short[] WFRHCONVER2_A120WFParRolCod ;
		/// <summary>
		/// Cached once per process in a static field. "Default" is used when the GXflowDataStore
		/// key is absent.
		/// </summary>
		private static string _GXflowDataStore = null ;
		private string GXflowDataStore
		{
			get {
				if ( _GXflowDataStore == null )
				{
					if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
					   _GXflowDataStore = "Default";
				}
				return _GXflowDataStore  ;
			}
		}
		private static string _GXflowDBSchema = null ;
		private string GXflowDBSchema
		{
			get {
				if ( _GXflowDBSchema == null )
				{
					if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
					   _GXflowDBSchema = "";
				}
				return _GXflowDBSchema  ;
			}
		}
		private static string _GXFlowDeclareRI = null ;
		private string GXFlowDeclareRI
		{
			get {
				if ( _GXFlowDeclareRI == null )
				{
					if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
					   _GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI  ;
			}
		}
		/// <summary>
		/// Non-empty schema "wf" gives "wf.", so the tables read as "wf.WFRH" and "wf.GXA0118". An
		/// empty schema gives "".
		/// </summary>
		private string GXflowDBSchemaPrefix
		{
			get {
				if ( ! (GXflowDBSchema.Equals(String.Empty)) ) 
				{
					return GXflowDBSchema+ "." ;
				}
				else
				{
					return "" ;
				}
			}
		}

		public wfrhconversion( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores(context);
			dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true ;
		}

		/// <summary>
		/// IsMain stays false here so that cleanup does not close connections belonging to the
		/// caller's context.
		/// </summary>
		public wfrhconversion( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore(GXflowDataStore);
		}

		public void release( )
		{
		}

		public void execute( )
		{
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Executes the procedure without returning any values.
		/// </summary>
		public void executeSubmit( )
		{
			// A separate instance gets its own context and is initialized before being queued. The
			// work then runs asynchronously and the caller does not wait.
			wfrhconversion objwfrhconversion;
			objwfrhconversion = new wfrhconversion();
			objwfrhconversion.context.SetSubmitInitialConfig(context);
			objwfrhconversion.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(new WaitCallback(objwfrhconversion.executePrivateCatch),objwfrhconversion);
		}

		private void executePrivateCatch(Object stateInfo)
		{
			try
			{
				((wfrhconversion)stateInfo).executePrivate();
			}
			catch(Exception e)
			{
				// Exceptions from the background run are written to the event log under "Design",
				// then rethrown.
				GXUtil.SaveToEventLog("Design", e);
				throw e;
			}

		}

		void executePrivate( )
		{
			/* Using cursor WFRHCONVER2 */
			pr_default.execute(0);
			// The loop runs until the SELECT cursor reports 101. With no rows in WFRH, nothing is
			// inserted.
			while ( (pr_default.getStatus(0) != 101) )
			{
				// Both fields come from index 0 of their buffers, which getResults overwrote on
				// the latest fetch or readNext.
				A21WFChiRolCod = WFRHCONVER2_A21WFChiRolCod[0] ;
				A120WFParRolCod = WFRHCONVER2_A120WFParRolCod[0] ;
				AV2WFParRolCod = A120WFParRolCod;
				AV3WFChiRolCod = A21WFChiRolCod;
				/* Using cursor WFRHCONVER3 */
				pr_default.execute(1, new Object[] {AV2WFParRolCod, AV3WFChiRolCod});
				pr_default.close(1);
				dsDefault.SmartCacheProvider.SetUpdated("GXA0118") ;
				// Only status 1 is treated as a failed insert. The flag is overwritten on every
				// row, so only the final row's result survives.
				if ( (pr_default.getStatus(1) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = (String)(GXResourceManager.GetMessage("GXM_noupdate"));
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
				/* End Inserting */
				pr_default.readNext(0);
			}
			pr_default.close(0);
			cleanup();
		}

		public override void cleanup( )
		{
			// The commit happens after the loop, so every pair is committed together. Connections
			// close only for an instance that opened its own context.
			context.CommitDataStores("WFRHConversion");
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
			scmdbuf = "" ;
			WFRHCONVER2_A21WFChiRolCod = new short[1] ;
			WFRHCONVER2_A120WFParRolCod = new short[1] ;
			Gx_emsg = "" ;
			// The first inner array must list the buffers in the same order as getResults fills
			// buf[0] and buf[1]: child code, then parent code.
			pr_default = new DataStoreProvider(context, new wfrhconversion__default(),
				new Object[][] {
					new Object[] {WFRHCONVER2_A21WFChiRolCod, WFRHCONVER2_A120WFParRolCod }
					,
					new Object[] {
					}
				}
			);
			context.Gx_err = (short)(0) ;
		}
	}

	public class wfrhconversion__default : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def;
		private static String _GXflowDataStore = null ;
		private String GXflowDataStore
		{
			get {
				if ( _GXflowDataStore == null )
				{
					if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
					   _GXflowDataStore = "Default";
				}
				return _GXflowDataStore  ;
			}
		}

		private static String _GXflowDBSchema = null ;
		private String GXflowDBSchema
		{
			get {
				if ( _GXflowDBSchema == null )
				{
					if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
					   _GXflowDBSchema = "";
				}
				return _GXflowDBSchema  ;
			}
		}

		private static String _GXFlowDeclareRI = null ;
		private String GXFlowDeclareRI
		{
			get {
				if ( _GXFlowDeclareRI == null )
				{
					if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
					   _GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI  ;
			}
		}

		private string GXflowDBSchemaPrefix
		{
			get {
				if ( ! (GXflowDBSchema.Equals(String.Empty)) ) 
				{
					return GXflowDBSchema+ "." ;
				}
				else
				{
					return "" ;
				}
			}
		}

		public override String getDataStoreName( )
		{
			return GXflowDataStore;
		}

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			// Positions 0 and 1 are the cursor indexes that executePrivate passes to execute,
			// readNext, close and getStatus.
			return new Cursor[] {
					new ForEachCursor(def[0])
				,new UpdateCursor(def[1])
			};
		}

		private void cursorDefinitions( )
		{
			// Built once, because def is static. Later schema changes do not alter the stored SQL.
			if ( def == null )
			{
				Object[] prmWFRHCONVER2;
				prmWFRHCONVER2 = new Object[] {
				};
				Object[] prmWFRHCONVER3;
				prmWFRHCONVER3 = new Object[] {
				new Object[] {"AV2WFParRolCod",IfxType.Integer,6,0} ,
				new Object[] {"AV3WFChiRolCod",IfxType.Integer,6,0}
				};
				def = new CursorDef[] {
					new CursorDef("WFRHCONVER2", "SELECT WFChiRolCod, WFParRolCod FROM " + GXflowDBSchemaPrefix + "WFRH ORDER BY WFParRolCod, WFChiRolCod ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmWFRHCONVER2,100,2,true, false )
					,new CursorDef("WFRHCONVER3", "INSERT INTO " + GXflowDBSchemaPrefix + "GXA0118 (WFParRolCod, WFChiRolCod) VALUES (?, ?)", GxErrorMask.GX_NOMASK,prmWFRHCONVER3)
				};
			}
		}

		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((short[]) buf[1])[0] = rslt.getShort(2);
					break;
			}
		}

		public void setParameters( int cursor ,
			                        IFieldSetter stmt ,
			                        Object[] parms )
		{
			switch ( cursor )
			{
				case 1 :
					// Binds the two ? markers in VALUES order: parent code, then child code.
					stmt.SetParameter(1, (int)parms[0]);
					stmt.SetParameter(2, (int)parms[1]);
					break;
			}
		}

		public wfrhconversion__default( ) : base()
		{
		}
	}

}
