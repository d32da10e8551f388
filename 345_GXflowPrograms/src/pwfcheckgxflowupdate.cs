/*
 * Reads the stored version value from the WFPref row whose id is 1230 and decides whether update
 * steps must run. When the trimmed value equals "18.0.12", the procedure cleans up and returns.
 * Otherwise it runs pwfwebloaddataxml. If pwfcompareversions also returns 1 for the stored value
 * against "18.0.00" and pwfisgamauthentication reports true, it then runs pwfinitializegam. The
 * main class drives this flow, the __default helper supplies the SELECT and copies its columns
 * into the buffers registered in initialize, and the __gam helper defines no cursors. Changes are
 * committed once, after every step on that path has run.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Configuration;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GXflow.Programs
{
	public class pwfcheckgxflowupdate : GXProcedure
	{
		/// <summary>
		/// Standalone entry: creates its own context, loads the data stores and sets IsMain, so
		/// cleanup closes the connections afterwards.
		/// </summary>
		public pwfcheckgxflowupdate( )
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores(context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore );
			IsMain = true;
			context.SetDefaultTheme("GXflowDS", true);
		}

		/// <summary>
		/// Used when another procedure calls this one: it shares the caller's context and leaves
		/// IsMain false, so cleanup keeps the caller's connections open.
		/// </summary>
		public pwfcheckgxflowupdate( IGxContext context )
		{
			this.context = context;	
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore );
		}

		/// <summary>
		/// initialize must run before ExecutePrivate because it creates pr_default and the buffers
		/// the cursor fills.
		/// </summary>
		public void execute( )
		{
			initialize();
			ExecutePrivate();
		}

		public void executeSubmit( )
		{
			SubmitImpl();
		}

		protected override void ExecutePrivate( )
		{
			/* Using cursor P00Q52 */
			pr_default.execute(0);
			// Only the first returned row is used: its value is trimmed into AV27currentVersion
			// and the loop breaks. If no row matches, the version keeps the value set in
			// initialize, the equality test below fails and the update steps run.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A85WFPrefId = P00Q52_A85WFPrefId[0];
				A83WFPrefValue = P00Q52_A83WFPrefValue[0];
				AV27currentVersion = StringUtil.Trim( A83WFPrefValue);
				if (true) break;
			}
			pr_default.close(0);
			// Exact string match after trimming. For example, a stored " 18.0.12 " becomes
			// "18.0.12" and ends the procedure here, which also skips the commit.
			if ( StringUtil.StrCmp(AV27currentVersion, "18.0.12") == 0 )
			{
				cleanup();
				return  ;
			}
			new pwfwebloaddataxml(context ).execute(  ) ;
			// The GAM step needs both conditions: pwfcompareversions must return exactly 1 and GAM
			// authentication must be active.
			if ( new pwfcompareversions(context).executeUdp( AV27currentVersion,  "18.0.00") == 1 )
			{
				if ( new pwfisgamauthentication(context).executeUdp( ) )
				{
					new pwfinitializegam(context ).execute(  "") ;
				}
			}
			// The commit is reached only on the path that went through the update steps.
			context.CommitDataStores( "pwfcheckgxflowupdate", pr_default);
			cleanup();
		}

		public override void cleanup( )
		{
			CloseCursors();
			// Connections are closed only when this instance created its own context.
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			P00Q52_A85WFPrefId = new short[1] ;
			P00Q52_A83WFPrefValue = new string[] {""} ;
			A83WFPrefValue = "";
			AV27currentVersion = "";
			// The GAM provider gets no cursor buffers, matching the empty cursor list of the __gam
			// helper.
			pr_gam = new DataStoreProvider(context, new pwfcheckgxflowupdate__gam(),
				new Object[][]{
				}
			);
			// getResults writes into the buffer arrays given here, so their order must match the
			// column order of the SELECT.
			pr_default = new DataStoreProvider(context, new pwfcheckgxflowupdate__default(),
				new Object[][]{
					new Object[]{
					P00Q52_A85WFPrefId, P00Q52_A83WFPrefValue
					}
				}
			);
		}

		private short A85WFPrefId ;
		private string AV27currentVersion ;
		private string A83WFPrefValue ;
		private IGxDataStore dsGAM;
		private IGxDataStore dsDefault;
		private IDataStoreProvider pr_default ;
		private short[] P00Q52_A85WFPrefId ;
		private string[] P00Q52_A83WFPrefValue ;
		private IDataStoreProvider pr_gam;
		/// <summary>
		/// Read from configuration on first use and cached in a static field, so every instance of
		/// this class sees the same value. When the key is missing it falls back to "Default".
		/// </summary>
		private static string _GXflowDataStore = null;
		private string GXflowDataStore
		{
			get
			{
				if ( _GXflowDataStore == null)
				{
					if ( !Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) ) _GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}
		private static string _GXflowDBSchema = null;
		private string GXflowDBSchema
		{
			get
			{
				if ( _GXflowDBSchema == null)
				{
					if ( !Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) ) _GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}
		private static string _GXFlowDeclareRI = null;
		private string GXFlowDeclareRI
		{
			get
			{
				if ( _GXFlowDeclareRI == null)
				{
					if ( !Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) ) _GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}
		/// <summary>
		/// Turns a configured schema into a table-name prefix: "wf" gives "wf." and so
		/// "wf.[WFPref]". An unset schema gives no prefix.
		/// </summary>
		private string GXflowDBSchemaPrefix
		{
			get
			{
				if (GXflowDBSchema != string.Empty)
					return GXflowDBSchema + ".";
				else
					return string.Empty;
			}
		}

	}

	/// <summary>
	/// Helper for the "GAM" data store. It declares no cursors, so its getResults has nothing to
	/// copy.
	/// </summary>
	public class pwfcheckgxflowupdate__gam : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def;
		public override string getDataStoreName( )
		{
			return "GAM";
		}

		private static string _GXflowDataStore = null;
		private string GXflowDataStore
		{
			get
			{
				if ( _GXflowDataStore == null)
				{
					if ( !Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) ) _GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}
		private static string _GXflowDBSchema = null;
		private string GXflowDBSchema
		{
			get
			{
				if ( _GXflowDBSchema == null)
				{
					if ( !Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) ) _GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}
		private static string _GXFlowDeclareRI = null;
		private string GXFlowDeclareRI
		{
			get
			{
				if ( _GXFlowDeclareRI == null)
				{
					if ( !Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) ) _GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}
		private string GXflowDBSchemaPrefix
		{
			get
			{
				if (GXflowDBSchema != string.Empty)
					return GXflowDBSchema + ".";
				else
					return string.Empty;
			}
		}

		public pwfcheckgxflowupdate__gam( )
			: base()
		{
		}

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 };
		}

		private  void cursorDefinitions( )
		{
			if ( def == null )
			{
				def = new CursorDef[] {
				};
			}
		}

		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
		}

	}

	/// <summary>
	/// Helper holding the single SELECT, run against the data store named by the GXflowDataStore
	/// setting.
	/// </summary>
	public class pwfcheckgxflowupdate__default : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def;
		public override string getDataStoreName( )
		{
			return GXflowDataStore;
		}

		private static string _GXflowDataStore = null;
		private string GXflowDataStore
		{
			get
			{
				if ( _GXflowDataStore == null)
				{
					if ( !Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) ) _GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}
		private static string _GXflowDBSchema = null;
		private string GXflowDBSchema
		{
			get
			{
				if ( _GXflowDBSchema == null)
				{
					if ( !Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) ) _GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}
		private static string _GXFlowDeclareRI = null;
		private string GXFlowDeclareRI
		{
			get
			{
				if ( _GXFlowDeclareRI == null)
				{
					if ( !Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) ) _GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}
		private string GXflowDBSchemaPrefix
		{
			get
			{
				if (GXflowDBSchema != string.Empty)
					return GXflowDBSchema + ".";
				else
					return string.Empty;
			}
		}

		public pwfcheckgxflowupdate__default( )
			: base()
		{
		}

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])};
		}

		private  void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00Q52;
				 prmP00Q52 = new Object[] {
				};
				// def is static and built once, so the schema prefix is fixed into the SQL the
				// first time any instance asks for cursors.
				def = new CursorDef[] {
				new CursorDef("P00Q52", "SELECT [WFPrefId], [WFPrefValue] FROM " + GXflowDBSchemaPrefix + "[WFPref] WITH (NOLOCK) WHERE [WFPrefId] = 1230 ORDER BY [WFPrefId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00Q52,1, GxCacheFrequency.OFF ,false,true )};
			}
		}

		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
				// Columns are 1-based: column 1 goes to the id buffer and column 2 to the value
				// buffer.
				case 0 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					return;
			}
		}

	}

}
