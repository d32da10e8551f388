/*
 * Removes one activity from a component application's ordered activity list in the WFCAppAct
 * table, then closes the gap it leaves. execute or executeSubmit stores the application id and
 * activity id in fields, and initialize builds the cursor provider. executePrivate then reads and
 * locks the matching row, deletes it, lowers the order of each later row of the same application
 * by one, and removes the permission named by the two trimmed ids. The helper class supplies the
 * three SQL statements and maps parameters and results by cursor index. When no row matches,
 * nothing changes and the procedure only cleans up.
 */
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using System;
using System.Threading;

namespace GXflow.Programs
{
	public class pwfremovecomponentaction : GeneXus.Procedure.GXProcedure
	{
		/// <summary>
		/// Found-row flag: 0 until the cursor yields a row, then 1; it decides whether renumbering
		/// and permission removal run.
		/// </summary>
		short AV16GXLvl2 ;
		short A796WFCAppActOrder ;
		/// <summary>
		/// Order of the deleted row, kept after the loop because the renumbering UPDATE uses it as
		/// its threshold.
		/// </summary>
		short AV10order ;
		String A759WFCAppId ;
		String AV8WFActId ;
		/// <summary>
		/// Standalone entry: builds its own context and loads the data stores; IsMain true makes
		/// cleanup close the connections.
		/// </summary>
		public pwfremovecomponentaction( ) {
			context = new GeneXus.Application.GxContext();
			IsMain = true;
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
			context.SetDefaultTheme("gxflow_default");
		}

		/// <summary>
		/// Nested call: shares the caller's context, and IsMain false leaves its connections open
		/// for the caller.
		/// </summary>
		public pwfremovecomponentaction( IGxContext context )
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
		/// Runs on the calling thread; the ids go into fields that executePrivate passes as cursor
		/// parameters.
		/// </summary>
		public void execute( string aP0_WFCAppId ,
							 String aP1_WFActId )
		{
			this.A759WFCAppId = aP0_WFCAppId;
			this.AV8WFActId = aP1_WFActId;
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Runs on a fresh instance whose new context is configured from this one, queued on the
		/// thread pool; the call returns without waiting for the work to finish.
		/// </summary>
		public void executeSubmit( string aP0_WFCAppId ,
								   String aP1_WFActId )
		{
			pwfremovecomponentaction objpwfremovecomponentaction;
			objpwfremovecomponentaction = new pwfremovecomponentaction();
			objpwfremovecomponentaction.A759WFCAppId = aP0_WFCAppId;
			objpwfremovecomponentaction.AV8WFActId = aP1_WFActId;
			objpwfremovecomponentaction.context.SetSubmitInitialConfig(context);
			objpwfremovecomponentaction.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpwfremovecomponentaction);
		}

		/// <summary>
		/// Logs any failure from the worker before rethrowing it on the pool thread.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pwfremovecomponentaction)stateInfo).executePrivate();
			}
			catch (Exception e )
			{
				GeneXus.Utils.GXUtil.SaveToEventLog("SaltoStable", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			AV16GXLvl2 = 0;
			/* Using cursor P00NJ2 */
			pr_default.execute(0, new Object[] {A759WFCAppId, AV8WFActId, A759WFCAppId, AV8WFActId});
			// Status 101 marks no more rows; the break makes the body run at most once.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A765WFActId = P00NJ2_A765WFActId[0];
				A796WFCAppActOrder = P00NJ2_A796WFCAppActOrder[0];
				AV16GXLvl2 = 1;
				AV10order = A796WFCAppActOrder;
				/* Using cursor P00NJ3 */
				pr_default.execute(1, new Object[] {A759WFCAppId, A765WFActId});
				pr_default.close(1);
				// Marks WFCAppAct as changed in the cache provider after the delete.
				dsDefault.SmartCacheProvider.SetUpdated("WFCAppAct");
				break;
			}
			pr_default.close(0);
			// No matching row: return before renumbering or touching permissions.
			if ( AV16GXLvl2 == 0 )
			{
				cleanup();
				return  ;
			}
			/* Using cursor P00NJ4 */
			pr_default.execute(2, new Object[] {A759WFCAppId, AV10order});
			pr_default.close(2);
			dsDefault.SmartCacheProvider.SetUpdated("WFCAppAct");
			// The permission name is both ids trimmed and joined with an underscore, e.g. "App1 "
			// and "Act9" give "App1_Act9".
			AV13permission = StringUtil.Trim( A759WFCAppId)+"_"+StringUtil.Trim( AV8WFActId);
			new pwfremovepermission(context ).execute( AV13permission) ;
			cleanup();
		}

		/// <summary>
		/// Connections are closed only when this instance owns its context.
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
		/// The one-element arrays are the buffers getResults fills for cursor 0; the provider's
		/// inner arrays are indexed by cursor number, and only the SELECT returns columns.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			P00NJ2_A759WFCAppId = new string[] {""} ;
			P00NJ2_A765WFActId = new string[] {""} ;
			P00NJ2_A796WFCAppActOrder = new short[1] ;
			A765WFActId = "";
			AV13permission = "";
			pr_default = new DataStoreProvider(context, new pwfremovecomponentaction__default(),
				new Object[][] {
					new Object[] {
					P00NJ2_A759WFCAppId, P00NJ2_A765WFActId, P00NJ2_A796WFCAppActOrder
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		/// <summary>
		/// Read from configuration once into a static field shared by all instances, falling back
		/// to "Default" when the key is absent.
		/// </summary>
		private string GXflowDataStore
		{
			get {
				if ( _GXflowDataStore == null )
				{
					if ( !Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
					{
						_GXflowDataStore = "Default";
					}
				}
				return _GXflowDataStore;
			}
		}

		private string GXflowDBSchema
		{
			get {
				if ( _GXflowDBSchema == null )
				{
					if ( !Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
					{
						_GXflowDBSchema = "";
					}
				}
				return _GXflowDBSchema;
			}
		}

		private string GXFlowDeclareRI
		{
			get {
				if ( _GXFlowDeclareRI == null )
				{
					if ( !Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
					{
						_GXFlowDeclareRI = "";
					}
				}
				return _GXFlowDeclareRI;
			}
		}

		/// <summary>
		/// Yields the schema followed by a dot, or an empty string when no schema is configured.
		/// </summary>
		private string GXflowDBSchemaPrefix
		{
			get {
				if ( GXflowDBSchema != string.Empty )
					return GXflowDBSchema + "." ;
				return string.Empty ;
			}
		}

		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;
		private string scmdbuf ;
		private string A765WFActId ;
		private string AV13permission ;
		private IDataStoreProvider pr_default ;
		private String[] P00NJ2_A759WFCAppId ;
		private String[] P00NJ2_A765WFActId ;
		private short[] P00NJ2_A796WFCAppActOrder ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
	}

	/// <summary>
	/// Holds the SQL and parameter layout for the procedure's three cursors.
	/// </summary>
	public class pwfremovecomponentaction__default : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def;
		public override string getDataStoreName( )
		{
			return GXflowDataStore;
		}

		/// <summary>
		/// Array position is the cursor index used in executePrivate: 0 the locking SELECT, 1 the
		/// DELETE, 2 the renumbering UPDATE.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			new ForEachCursor(def[0])
			,new UpdateCursor(def[1])
			,new UpdateCursor(def[2])
			};
		}

		private void cursorDefinitions( )
		{
			// The definitions are built once and kept in the static field for later calls.
			if ( def == null )
			{
				Object[] prmP00NJ2;
				 prmP00NJ2 = new Object[] {
				new Object[] {"WFCAppId",GXType.Char,100,0} ,
				new Object[] {"AV8WFActId",GXType.Char,100,0} ,
				new Object[] {"WFCAppId",GXType.Char,100,0} ,
				new Object[] {"AV8WFActId",GXType.Char,100,0}
				} ;
				Object[] prmP00NJ3;
				 prmP00NJ3 = new Object[] {
				new Object[] {"WFCAppId",GXType.Char,100,0} ,
				new Object[] {"WFActId",GXType.Char,100,0}
				} ;
				Object[] prmP00NJ4;
				 prmP00NJ4 = new Object[] {
				new Object[] {"WFCAppId",GXType.Char,100,0} ,
				new Object[] {"AV10order",GXType.Int16,4,0}
				} ;
				def= new CursorDef[] {
					new CursorDef("P00NJ2", "SELECT WFCAppId, WFActId, WFCAppActOrder FROM WFCAppAct WHERE (WFCAppId = ? AND WFActId = ?) AND (WFCAppId = ? and WFActId = ?)  FOR UPDATE ", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00NJ2,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P00NJ3", "DELETE FROM WFCAppAct  WHERE WFCAppId = ? AND WFActId = ?", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00NJ3)
					,new CursorDef("P00NJ4", "UPDATE WFCAppAct SET WFCAppActOrder=WFCAppActOrder - 1  WHERE WFCAppId = ? and WFCAppActOrder > ?", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00NJ4)
				};
			}
		}

		private string GXflowDataStore
		{
			get {
				if ( _GXflowDataStore == null )
				{
					if ( !Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
					{
						_GXflowDataStore = "Default";
					}
				}
				return _GXflowDataStore;
			}
		}

		private string GXflowDBSchema
		{
			get {
				if ( _GXflowDBSchema == null )
				{
					if ( !Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
					{
						_GXflowDBSchema = "";
					}
				}
				return _GXflowDBSchema;
			}
		}

		private string GXFlowDeclareRI
		{
			get {
				if ( _GXFlowDeclareRI == null )
				{
					if ( !Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
					{
						_GXFlowDeclareRI = "";
					}
				}
				return _GXFlowDeclareRI;
			}
		}

		private string GXflowDBSchemaPrefix
		{
			get {
				if ( GXflowDBSchema != string.Empty )
					return GXflowDBSchema + "." ;
				return string.Empty ;
			}
		}

		/// <summary>
		/// Copies the SELECT's three columns into element 0 of the matching buffers.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 100);
					((string[]) buf[1])[0] = rslt.getString(2, 100);
					((short[]) buf[2])[0] = rslt.getShort(3);
					return;
			}
		}

		/// <summary>
		/// Positions follow the order of the ? markers in each statement.
		/// </summary>
		public void setParameters( int cursor ,
								   IFieldSetter stmt ,
								   Object[] parms )
		{
			switch ( cursor )
			{
				case 0 :
					stmt.SetParameter(1, (string)parms[0]);
					stmt.SetParameter(2, (string)parms[1]);
					stmt.SetParameter(3, (string)parms[2]);
					stmt.SetParameter(4, (string)parms[3]);
					return;
				case 1 :
					stmt.SetParameter(1, (string)parms[0]);
					stmt.SetParameter(2, (string)parms[1]);
					return;
				case 2 :
					stmt.SetParameter(1, (string)parms[0]);
					// The order travels as a short to match its Int16 declaration.
					stmt.SetParameter(2, (short)parms[1]);
					return;
			}
		}

		public pwfremovecomponentaction__default()
        {
        }

		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;
	}

}
