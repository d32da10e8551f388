/*
 * Holds the SQL cursors for unassigning a role from a workflow task, and a procedure that removes
 * a user's role assignment under a restriction. The helper class builds four statements once per
 * process: a task lookup by process id and task code, a role lookup, a delete of the matching
 * task-role row, and a scan of work items with status 'R' for that task. Its getResults copies
 * each fetched row into the caller's buffers by cursor index. The procedure splits a "code@value"
 * restriction string and passes the parts, with the user and role codes, to
 * pwfunassignuserorganizationalunit, returning that call's error code.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Cache;
namespace GXflow.Programs {
	public class pwfactivityunassignrole__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Shared by all instances and filled once by cursorDefinitions, so the schema prefix in
		/// its SQL is the one read on first use.
		/// </summary>
		private static CursorDef[] def;

		private static string _GXflowDataStore = null;
		/// <summary>
		/// Read once per process from the configuration key GXflowDataStore and cached in the
		/// static field; falls back to "Default" when the key is absent.
		/// </summary>
		private string GXflowDataStore
		{
			get {
				if (_GXflowDataStore == null){
					if(!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore",out _GXflowDataStore))
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}

		private static string _GXflowDBSchema = null;
		/// <summary>
		/// Cached the same way as GXflowDataStore; an absent key gives an empty schema, which in
		/// turn makes GXflowDBSchemaPrefix empty.
		/// </summary>
		private string GXflowDBSchema
		{
			get {
				if (_GXflowDBSchema == null){
					if(!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema",out _GXflowDBSchema))
						_GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}

		private static string _GXFlowDeclareRI = null;
		private string GXFlowDeclareRI
		{
			get {
				if (_GXFlowDeclareRI == null){
					if(!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI",out _GXFlowDeclareRI))
						_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}

		/// <summary>
		/// Put before every table name in the SQL, for example schema "wf" gives "wf.[WFTask]";
		/// with no schema, table names stay unqualified.
		/// </summary>
		private string GXflowDBSchemaPrefix{
			get { 
				if (GXflowDBSchema!=string.Empty)
					return GXflowDBSchema + ".";
				return string.Empty; 
			}
		}

		public override string getDataStoreName()
		{
			return GXflowDataStore;
		}

		/// <summary>
		/// The array position is the cursor index that callers and getResults use: 0 task lookup, 1
		/// role lookup, 2 delete, 3 work item scan.
		/// </summary>
		public  ICursor[] getCursors()
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
				,new ForEachCursor(def[1])
				,new UpdateCursor(def[2])
				,new ForEachCursor(def[3])
			};
		}

		private void cursorDefinitions()
		{
			// Each ParDef list declares, with type and size, the @ parameters used by the
			// statement with the same P003V suffix.
			if (def == null)
			{
				Object[] prmP003V2;
				 prmP003V2 = new Object[] {
				new ParDef("@AV15WFPrcId",GXType.Int32,6,0) ,
				new ParDef("@AV16WFTaskCod",GXType.Int16,4,0)
				};
				Object[] prmP003V3;
				 prmP003V3 = new Object[] {
				new ParDef("@AV11WFRolCod",GXType.Int32,6,0)
				};
				Object[] prmP003V4;
				 prmP003V4 = new Object[] {
				new ParDef("@AV15WFPrcId",GXType.Int32,6,0) ,
				new ParDef("@AV16WFTaskCod",GXType.Int16,4,0) ,
				new ParDef("@AV11WFRolCod",GXType.Int32,6,0)
				};
				Object[] prmP003V5;
				 prmP003V5 = new Object[] {
				new ParDef("@AV15WFPrcId",GXType.Int32,6,0) ,
				new ParDef("@AV16WFTaskCod",GXType.Int16,4,0)
				};
				def = new CursorDef[] {
					new CursorDef("P003V2", "SELECT [WFTaskCod], [WFPrcId] FROM " + GXflowDBSchemaPrefix + "[WFTask] WITH (NOLOCK) WHERE [WFPrcId] = @AV15WFPrcId and [WFTaskCod] = @AV16WFTaskCod ORDER BY [WFPrcId], [WFTaskCod] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP003V2, 1,GxCacheFrequency.HARDLY_EVER,false, true )
					,new CursorDef("P003V3", "SELECT [WFRolCod] FROM " + GXflowDBSchemaPrefix + "[WFRoles] WITH (NOLOCK) WHERE [WFRolCod] = @AV11WFRolCod ORDER BY [WFRolCod] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP003V3, 1,GxCacheFrequency.HARDLY_EVER,false, true )
					,new CursorDef("P003V4", "DELETE FROM " + GXflowDBSchemaPrefix + "[WFTask1]  WHERE [WFPrcId] = @AV15WFPrcId and [WFTaskCod] = @AV16WFTaskCod and [WFRolCod] = @AV11WFRolCod", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP003V4)
					,new CursorDef("P003V5", "SELECT [WFStsCod], [WFPrcId], [WFTaskCod], [WFItemId] FROM " + GXflowDBSchemaPrefix + "[WFWrkItems] WITH (NOLOCK) WHERE [WFStsCod] = 'R' and [WFPrcId] = @AV15WFPrcId and [WFTaskCod] = @AV16WFTaskCod ORDER BY [WFStsCod], [WFPrcId], [WFTaskCod] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP003V5, 100,GxCacheFrequency.OFF,true,false )
				};
			}
		}

		/// <summary>
		/// Cursor 2 is a delete and fills no buffers, so it has no case. Cursor 3 reads the status
		/// as a one-character string and the item id as a long.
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
					return;
				case 1 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					return;
				case 3 :
					((String[]) buf[0])[0] = rslt.getString(1, 1);
					((int[]) buf[1])[0] = rslt.getInt(2);
					((short[]) buf[2])[0] = rslt.getShort(3);
					((long[]) buf[3])[0] = rslt.getLong(4);
					return;
			}
		}

	}

	public class pwfdtusrremrst : GXProcedure
	{
		private static string _GXflowDataStore = null;
		private string GXflowDataStore
		{
			get {
				if (_GXflowDataStore == null){
					if(!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore",out _GXflowDataStore))
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}

		private static string _GXflowDBSchema = null;
		private string GXflowDBSchema
		{
			get {
				if (_GXflowDBSchema == null){
					if(!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema",out _GXflowDBSchema))
						_GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}

		private static string _GXFlowDeclareRI = null;
		private string GXFlowDeclareRI
		{
			get {
				if (_GXFlowDeclareRI == null){
					if(!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI",out _GXFlowDeclareRI))
						_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}

		private string GXflowDBSchemaPrefix{
			get { 
				if (GXflowDBSchema!=string.Empty)
					return GXflowDBSchema + ".";
				return string.Empty; 
			}
		}

		/// <summary>
		/// Runs inside the caller's context with IsMain false, so cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public pwfdtusrremrst( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Standalone entry point that creates and loads its own context; IsMain true makes cleanup
		/// close those connections.
		/// </summary>
		public pwfdtusrremrst()
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("GXflowDS", true);
		}

		public void execute( string aP0_WFUsrCod ,
		                     String aP1_rstState ,
		                     int aP2_WFRolCod ,
		                     out short aP3_WFError )
		{
			this.AV9WFUsrCod = aP0_WFUsrCod;
			this.AV15rstState = aP1_rstState;
			this.AV10WFRolCod = aP2_WFRolCod;
			this.AV11WFError = 0 ;
			initialize();
			ExecutePrivate();
			aP3_WFError=this.AV11WFError;
		}

		/// <summary>
		/// Same as execute, but the error code is returned instead of written to an out parameter.
		/// </summary>
		public short executeUdp( string aP0_WFUsrCod ,
		                         String aP1_rstState ,
		                         int aP2_WFRolCod )
		{
			execute(aP0_WFUsrCod, aP1_rstState, aP2_WFRolCod, out aP3_WFError);
			return AV11WFError ;
		}

		public void executeSubmit( string aP0_WFUsrCod ,
		                           String aP1_rstState ,
		                           int aP2_WFRolCod ,
		                           out short aP3_WFError )
		{
			this.AV9WFUsrCod = aP0_WFUsrCod;
			this.AV15rstState = aP1_rstState;
			this.AV10WFRolCod = aP2_WFRolCod;
			this.AV11WFError = 0 ;
			SubmitImpl();
			aP3_WFError=this.AV11WFError;
		}

		protected override void ExecutePrivate()
		{
			AV11WFError = 0;
			// StringSearch is 1-based. For "DEPT@Sales" it returns 5, so the code is characters 1
			// to 4 ("DEPT") and the value starts at character 6 ("Sales"), taking at most 100
			// characters.
			AV16pos = (short)(StringUtil.StringSearch( AV15rstState, "@", 1));
			if ( AV16pos > 0 )
			{
				AV16pos = (short)(AV16pos-1);
				AV13WFRstCod = StringUtil.Substring( AV15rstState, 1, (int)(AV16pos));
				AV16pos = (short)(AV16pos+2);
				AV14WFRstValue = StringUtil.Substring( AV15rstState, AV16pos, 100);
			}
			else
			{
				// Without an '@', both the restriction code and the value are passed on empty.
				AV13WFRstCod = "";
				AV14WFRstValue = "";
			}
			GXt_int1 = AV11WFError;
			// The first argument is passed empty, and the callee's error code becomes this
			// procedure's result.
			new pwfunassignuserorganizationalunit(context ).execute( "", AV9WFUsrCod, AV13WFRstCod, AV14WFRstValue, AV10WFRolCod, out  GXt_int1) ;
			AV11WFError = GXt_int1;
			cleanup();
		}

		/// <summary>
		/// Closes this procedure's cursors, closes connections only when it owns the context, then
		/// ends through ExitApp.
		/// </summary>
		public override void cleanup()
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize()
		{
			AV13WFRstCod = "";
			AV14WFRstValue = "";
		}

		private short AV11WFError ;
		private short AV16pos ;
		private short GXt_int1 ;
		private int AV10WFRolCod ;
		private string AV15rstState ;
		private string AV9WFUsrCod ;
		private string AV13WFRstCod ;
		private string AV14WFRstValue ;
		private short aP3_WFError ;
	}

}
