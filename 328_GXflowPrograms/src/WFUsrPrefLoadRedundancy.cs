/*
 * Copies each user preference's scope from its WFPref definition into the matching WFUsrPref row.
 * The procedure opens cursor 0, a SELECT with update locks joining WFUsrPref to WFPref on WFPrefId
 * and ordered by user, then preference. For each row it runs cursor 1, an UPDATE that sets
 * WFPrefScope for that user and preference id. The helper class provides the SQL with the
 * configured schema prefix and copies each fetched row into one-element arrays the procedure
 * reads. initialize must precede ExecutePrivate because it builds those arrays and the provider.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Db;
using GeneXus.Procedure;
using GeneXus.Web;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GXflow.Programs {
	public class wfusrprefloadredundancy : GXProcedure
	{
		private short A228WFPrefId ;
		private string A231WFPrefScope ;
		private string O231WFPrefScope ;
		private string A219WFUsrCod ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// One-element buffers the provider overwrites on every fetch of cursor 0.
		/// </summary>
		private string[] WFUSRPREFL2_A231WFPrefScope ;
		private short[] WFUSRPREFL2_A228WFPrefId ;
		private string[] WFUSRPREFL2_A219WFUsrCod ;
		private static string _GXflowDataStore=null;
		private static string _GXflowDBSchema=null;
		private static string _GXFlowDeclareRI=null;
		private string GXflowDataStore
		{
			get
			{
				if (_GXflowDataStore == null)
				{
					// Loaded once into a static field; without a setting the store named Default
					// is used.
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}

		private string GXflowDBSchema
		{
			get
			{
				if (_GXflowDBSchema == null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
						_GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}

		private string GXFlowDeclareRI
		{
			get
			{
				if (_GXFlowDeclareRI == null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
						_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}

		private string GXflowDBSchemaPrefix
		{
			get
			{
				// A non-empty schema gets a trailing dot so it can prefix [WFUsrPref] and [WFPref]
				// directly.
				if (GXflowDBSchema!=string.Empty)
					return GXflowDBSchema+".";
				else
					return string.Empty;
			}
		}

		/// <summary>
		/// Standalone constructor with its own context; IsMain=true lets cleanup close connections.
		/// </summary>
		public wfusrprefloadredundancy()
		{
			context=new GeneXus.Application.GxContext();
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
			dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain=true;
			context.SetDefaultTheme("kbaux",false);
		}
		/// <summary>
		/// Nested constructor that shares the caller's context and leaves its connections open.
		/// </summary>
		public wfusrprefloadredundancy(GeneXus.Application.IGxContext context)
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore(GXflowDataStore);
		}

		public void execute()
		{
			initialize();
			ExecutePrivate();
		}

		public void executeSubmit()
		{
			SubmitImpl();
		}

		protected override void ExecutePrivate()
		{
			/* Using cursor WFUSRPREFL2 */
			pr_default.execute(0);
			// Runs until cursor 0 returns status 101; users without preferences give no rows.
			while ( (pr_default.getStatus(0) != 101) )
			{
				// Both scope slots share WFUSRPREFL2_A231WFPrefScope, so getResults leaves T2's
				// WFPref scope there. Example: a user row holding scope X whose WFPref row holds Y
				// is updated to Y.
				A231WFPrefScope = WFUSRPREFL2_A231WFPrefScope[0];
				A231WFPrefScope = WFUSRPREFL2_A231WFPrefScope[0];
				A228WFPrefId = WFUSRPREFL2_A228WFPrefId[0];
				A219WFUsrCod = WFUSRPREFL2_A219WFUsrCod[0];
				O231WFPrefScope = A231WFPrefScope;
				A231WFPrefScope = WFUSRPREFL2_A231WFPrefScope[0];
				O231WFPrefScope = A231WFPrefScope;
				A231WFPrefScope = O231WFPrefScope;
				O231WFPrefScope = A231WFPrefScope;
				/* Using cursor WFUSRPREFL3 */
				pr_default.execute(1, new Object[] {A231WFPrefScope, A219WFUsrCod, A228WFPrefId});
				pr_default.close(1);
				// Flags WFUsrPref as updated in the smart cache after each row.
				pr_default.SmartCacheProvider.SetUpdated("WFUsrPref");
				// Fetches the next row into the buffers before the loop test.
				pr_default.readNext(0);
			}
			pr_default.close(0);
			cleanup();
		}

		public override void cleanup()
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// Strings start empty so no field is null before the first fetch.
		/// </summary>
		public override void initialize()
		{
			WFUSRPREFL2_A231WFPrefScope = new string[] {""} ;
			WFUSRPREFL2_A228WFPrefId = new short[1] ;
			WFUSRPREFL2_A219WFUsrCod = new string[] {""} ;
			A231WFPrefScope = "";
			A219WFUsrCod = "";
			O231WFPrefScope = "";
			// The four entries for cursor 0 match buf indexes 0 to 3 in getResults, with the scope
			// array in both of the first two; cursor 1 gets an empty array because it returns no
			// rows.
			pr_default = new DataStoreProvider(context, new wfusrprefloadredundancy__default(),
				new Object[][] {
					new Object[] {
					WFUSRPREFL2_A231WFPrefScope, WFUSRPREFL2_A231WFPrefScope, WFUSRPREFL2_A228WFPrefId, WFUSRPREFL2_A219WFUsrCod
					}
					, new Object[] {
					}
				}
			);
		}
	}

	/// <summary>
	/// Cursor definitions and row mapping for the preference pass, with its own static copies of
	/// the configuration lookups.
	/// </summary>
	public class wfusrprefloadredundancy__default : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def;
		private static string _GXflowDataStore=null;
		private static string _GXflowDBSchema=null;
		private static string _GXFlowDeclareRI=null;
		private string GXflowDataStore
		{
			get
			{
				if (_GXflowDataStore == null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}

		private string GXflowDBSchema
		{
			get
			{
				if (_GXflowDBSchema == null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
						_GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}

		private string GXFlowDeclareRI
		{
			get
			{
				if (_GXFlowDeclareRI == null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
						_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}

		private string GXflowDBSchemaPrefix
		{
			get
			{
				if (GXflowDBSchema!=string.Empty)
					return GXflowDBSchema+".";
				else
					return string.Empty;
			}
		}

		public override string getDataStoreName()
		{
			return GXflowDataStore;
		}

		private void cursorDefinitions()
		{
			// def is static, so the SQL text and its schema prefix are fixed on first use for the
			// whole process.
			if ( def == null)
			{
				Object[] prmWFUSRPREFL2;
				prmWFUSRPREFL2 = new Object[] {
				};
				Object[] prmWFUSRPREFL3;
				// WFUsrCod is bound as VarChar, matching how getResults reads it with getVarchar.
				prmWFUSRPREFL3 = new Object[] {
				new ParDef("@WFPrefScope", GXType.Char, 20,0) ,
				new ParDef("@WFUsrCod", GXType.VarChar, 100,40) ,
				new ParDef("@WFPrefId", GXType.Int16, 4,0)
				};
				// The inner join drops user preferences whose WFPrefId has no WFPref row, so those
				// keep their current scope.
				def= new CursorDef[] {
					new CursorDef("WFUSRPREFL2", "SELECT T1.[WFPrefScope], T2.[WFPrefScope], T1.[WFPrefId], T1.[WFUsrCod] FROM (" + GXflowDBSchemaPrefix + "[WFUsrPref] T1 WITH (UPDLOCK) INNER JOIN " + GXflowDBSchemaPrefix + "[WFPref] T2 ON T2.[WFPrefId] = T1.[WFPrefId]) ORDER BY T1.[WFUsrCod], T1.[WFPrefId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmWFUSRPREFL2,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("WFUSRPREFL3", "UPDATE " + GXflowDBSchemaPrefix + "[WFUsrPref] SET [WFPrefScope]=@WFPrefScope  WHERE [WFUsrCod] = @WFUsrCod AND [WFPrefId] = @WFPrefId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmWFUSRPREFL3)
				};
			}
		}

		public void getResults(int cursor, IFieldGetter rslt, Object[] buf)
		{
			switch ( cursor )
			{
				// Both scopes are read at 20 characters, the width of the @WFPrefScope parameter.
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 20);
					((string[]) buf[1])[0] = rslt.getString(2, 20);
					((short[]) buf[2])[0] = rslt.getShort(3);
					((string[]) buf[3])[0] = rslt.getVarchar(4);
					break;
			}
		}

		void IDataStoreHelper.setParameters(int cursor, IFieldSetter stmt, Object[] parms)
		{
			// No cursor-specific binding; the base class binds the parameters defined in
			// cursorDefinitions.
			base.setParameters(cursor, stmt, parms);
		}
	}
}
