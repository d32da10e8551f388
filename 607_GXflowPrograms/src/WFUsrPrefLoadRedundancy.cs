/*
 * Copies the scope of each preference from WFPref into every WFUsrPref row that uses that
 * preference, with one UPDATE per user preference row. wfusrprefloadredundancy reads the joined
 * rows in user and preference order, updates each row by user code and preference id, and commits
 * once in cleanup. wfusrprefloadredundancy__default holds the SQL and maps result columns into the
 * buffer that initialize creates, so initialize must run before executePrivate.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Search;
using GeneXus.Utils;
namespace GXflow.Programs
{
	public class wfusrprefloadredundancy : GXProcedure
	{
		public wfusrprefloadredundancy( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore) ;
			IsMain = true;
			context.SetDefaultTheme("gxflow_default");
		}

		/// <summary>
		/// IsMain false keeps the caller's connections open after cleanup.
		/// </summary>
		public wfusrprefloadredundancy( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore) ;
		}

		public void execute( )
		{
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Runs the work on a new, already initialized instance configured from this context for
		/// submission.
		/// </summary>
		public void executeSubmit( )
		{
			wfusrprefloadredundancy objwfusrprefloadredundancy;
			objwfusrprefloadredundancy = new wfusrprefloadredundancy();
			objwfusrprefloadredundancy.context.SetSubmitInitialConfig(context);
			objwfusrprefloadredundancy.initialize();
			Submit( executePrivateCatch,objwfusrprefloadredundancy);
		}

		/// <summary>
		/// Logs a failure under a fixed source label and rethrows it.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				 ((wfusrprefloadredundancy)stateInfo).executePrivate();
			 }
			 catch ( Exception e )
			 {
				GXUtil.SaveToEventLog("GeneXus 17 U10 - Trunk", e);
				throw;
			 }
		}

		void executePrivate( )
		{
			/* Using cursor WFUSRPREFL2 */
			pr_default.execute(0);
			// Status 101 ends the loop as no more rows. User preferences with no matching WFPref
			// row are not returned by the inner join and keep their scope.
			while ( (pr_default.getStatus(0) != 101) )
			{
				// P00GU2_A246WFPrefScope receives both scope columns, so it holds the WFPref (T2)
				// scope, which getResults writes last.
				A239WFUsrCod = P00GU2_A239WFUsrCod[0];
				A243WFPrefId = P00GU2_A243WFPrefId[0];
				A246WFPrefScope = P00GU2_A246WFPrefScope[0];
				A246WFPrefScope = P00GU2_A246WFPrefScope[0];
				// These moves end with A246WFPrefScope equal to the current row's WFPref scope,
				// the value the update writes.
				O246WFPrefScope = A246WFPrefScope;
				A246WFPrefScope = P00GU2_A246WFPrefScope[0];
				O246WFPrefScope = A246WFPrefScope;
				A246WFPrefScope = O246WFPrefScope;
				O246WFPrefScope = A246WFPrefScope;
				A246WFPrefScope = O246WFPrefScope;
				/* Using cursor WFUSRPREFL3 */
				pr_default.execute(1, new Object[] {A246WFPrefScope, A239WFUsrCod, A243WFPrefId});
				// The update targets one row by user code and preference id. For example, if
				// preference 4 has scope "S" in WFPref, each user row with WFPrefId 4 gets "S",
				// one statement per user.
				pr_default.close(1);
				// Marks WFUsrPref as changed in the smart cache once per updated row.
				dsDefault.SmartCacheProvider.SetUpdated("WFUsrPref") ;
				pr_default.readNext(0);
			}
			pr_default.close(0);
			cleanup();
		}

		/// <summary>
		/// Commits every update of the run together. An exception in the loop skips this method, so
		/// no commit happens here then.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores("wfusrprefloadredundancy", pr_default);
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		protected void CloseOpenCursors()
		{
		}

		/// <summary>
		/// The cursor 0 buffer list puts the scope array in slots 0 and 1, the preference id in
		/// slot 2 and the user code in slot 3. These positions must match the buf indices in
		/// getResults.
		/// </summary>
		public override void initialize( )
		{
			A239WFUsrCod = "";
			O246WFPrefScope = "";
			A246WFPrefScope = "";
			Gx_emsg = "";
			scmdbuf = "";
			P00GU2_A239WFUsrCod = new string[] {""} ;
			P00GU2_A243WFPrefId = new short[1] ;
			P00GU2_A246WFPrefScope = new string[] {""} ;
			A243WFPrefId = 0;
			pr_default = new DataStoreProvider(context, new wfusrprefloadredundancy__default(),
				new Object[][] {
					new Object[] {
					P00GU2_A246WFPrefScope, P00GU2_A246WFPrefScope, P00GU2_A243WFPrefId, P00GU2_A239WFUsrCod
					}
					, new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}

		private string GXflowDataStore
		{
			get {
				if ( _GXflowDataStore == null )
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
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
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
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
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
					{
						_GXFlowDeclareRI = "";
					}
				}
				return _GXFlowDeclareRI;
			}
		}

		/// <summary>
		/// A configured schema "wf" gives "wf.WFUsrPref"; with no schema the bare table name is
		/// used.
		/// </summary>
		private string GXflowDBSchemaPrefix
		{
			get {
				if ( GXflowDBSchema != string.Empty)
				{
					return GXflowDBSchema + ".";
				}
				return string.Empty;
			}
		}

		protected string A239WFUsrCod ;
		protected string O246WFPrefScope ;
		protected string A246WFPrefScope ;
		protected string Gx_emsg ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;
		private IDataStoreProvider pr_default ;
		private string[] P00GU2_A239WFUsrCod ;
		private short[] P00GU2_A243WFPrefId ;
		private string[] P00GU2_A246WFPrefScope ;
		private short A243WFPrefId ;
		private string scmdbuf;
	}

	public class wfusrprefloadredundancy__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Built once and static, so the schema prefix read on first use stays in the SQL for the
		/// rest of the process.
		/// </summary>
		private static CursorDef[] def;

		private string GXflowDataStore
		{
			get {
				if ( _GXflowDataStore == null )
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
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
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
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
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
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
				if ( GXflowDBSchema != string.Empty)
				{
					return GXflowDBSchema + ".";
				}
				return string.Empty;
			}
		}

		public override string getDataStoreName( )
		{
			return GXflowDataStore;
		}

		/// <summary>
		/// Cursor 0 reads the join and cursor 1 runs the update, matching the numbers used in
		/// executePrivate.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				  new ForEachCursor(def[0])
				, new UpdateCursor(def[1]) };
		}

		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmWFUSRPREFL2;
				 prmWFUSRPREFL2 = new Object[] {
				} ;
				 Object[] prmWFUSRPREFL3;
				 prmWFUSRPREFL3 = new Object[] {
				new ParDef("WFPrefScope",GXType.NChar,20,0){ChkEmpty=true} ,
				new ParDef("WFUsrCod",GXType.NVarChar,100,40){ChkEmpty=true} ,
				new ParDef("WFPrefId",GXType.Int16,4,0)
				} ;
				 // The read locks T1.WFPrefScope with FOR UPDATE ... NOWAIT, so a row already
				 // locked elsewhere makes it fail at once instead of waiting.
				 def= new CursorDef[] {
					new CursorDef("WFUSRPREFL2", "SELECT T1.WFPrefScope, T2.WFPrefScope, T1.WFPrefId, T1.WFUsrCod FROM (" + GXflowDBSchemaPrefix + "WFUsrPref T1 INNER JOIN " + GXflowDBSchemaPrefix + "WFPref T2 ON T2.WFPrefId = T1.WFPrefId) ORDER BY T1.WFUsrCod, T1.WFPrefId  FOR UPDATE OF T1.WFPrefScope NOWAIT", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmWFUSRPREFL2,1,GxCacheFrequency.OFF,true,false )
					,new CursorDef("WFUSRPREFL3", "UPDATE " + GXflowDBSchemaPrefix + "WFUsrPref SET WFPrefScope=:WFPrefScope  WHERE WFUsrCod = :WFUsrCod AND WFPrefId = :WFPrefId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmWFUSRPREFL3)
				   };
			}
		}

		/// <summary>
		/// Reads the two scope columns as fixed 20-character strings, matching the NChar 20 update
		/// parameter. The preference id and user code go to slots 2 and 3.
		/// </summary>
		public void getResults( int cursor ,
										 IFieldGetter rslt ,
										 Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
						((string[]) buf[0])[0] = rslt.getString(1, 20);
						((string[]) buf[1])[0] = rslt.getString(2, 20);
						((short[]) buf[2])[0] = rslt.getShort(3);
						((string[]) buf[3])[0] = rslt.getVarchar(4);
						return;
			}
		}

		void IDataStoreHelper.setParameters( int cursor ,
													  IFieldSetter stmt ,
													  object[] buf )
		{
			base.setParameters(cursor, stmt, buf);
		}

	}

}
