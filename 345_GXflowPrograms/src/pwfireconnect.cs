/*
 * Reconnects a workflow session: given a session handle, it looks up the session's user and stored
 * encrypted password, works out a plain password, and opens a new connection through
 * pwfintconnect, which returns a replacement handle and an error code. Data flows from execute
 * into ExecutePrivate. ExecutePrivate reads cursor P00MR2 from pwfireconnect__default into the
 * P00MR2_* buffers set up by initialize. If the reconnect reports an error, an error event is
 * fired before the commit. pwfireconnect__gam describes the GAM store and defines no cursors.
 */
using GeneXus.Data;
using GeneXus.Utils;
using GeneXus.Attributes;
using System.Web.Services;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Http;
using GeneXus.Application;
using GeneXus.Data.NTier;
using System;
using GeneXus.Data.NTier.ADO;

namespace GXflow.Programs
{
	public class pwfireconnect: GXProcedure
	{

		private string GXflowDataStore
		{
			// Reads the setting once from configuration and caches it in a static field, falling
			// back to "Default" when it is absent.
			get{ if ( _GXflowDataStore == null) { if(!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)){ _GXflowDataStore = "Default"; } } return _GXflowDataStore; } 
		}

		private string GXflowDBSchema
		{
			get{ if ( _GXflowDBSchema == null) { if(!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)){ _GXflowDBSchema = ""; } } return _GXflowDBSchema; } 
		}
		/// <summary>
		/// Static caches are shared by every instance of this class; each helper class below keeps
		/// its own copies.
		/// </summary>
		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;

		private string GXFlowDeclareRI
		{
			get{ if ( _GXFlowDeclareRI == null) { if(!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)){ _GXFlowDeclareRI = ""; } } return _GXFlowDeclareRI; } 
		}

		private string GXflowDBSchemaPrefix
		{ 
			// Builds the table qualifier for SQL; for example, schema "wf" yields "wf.", so a
			// table becomes wf.[WFSessions], while an empty schema leaves table names unqualified.
			get{ if (GXflowDBSchema != string.Empty) return GXflowDBSchema + "."; else return string.Empty;} 
		}


		/// <summary>
		/// Standalone entry: builds its own context and data stores, and sets IsMain so that
		/// cleanup also closes the connections.
		/// </summary>
		public pwfireconnect( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true;
			context.SetDefaultTheme("GXflowDS", true);

		}

		/// <summary>
		/// Runs inside a caller's context; IsMain is false, so cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public pwfireconnect( IGxContext context )
		{
			this.context = context;	
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
		}

		/// <summary>
		/// The handle is passed by ref because it is replaced by the new session handle; if no
		/// session row matches, it comes back unchanged with error 0.
		/// </summary>
		public void execute( ref string aP0_WFUsrSH ,
		                     out short aP1_WFError )
		{
			this.AV9WFUsrSH = aP0_WFUsrSH;
			this.AV8WFError = 0 ;
			initialize();
			ExecutePrivate();
			aP0_WFUsrSH=this.AV9WFUsrSH;
			aP1_WFError=this.AV8WFError;
		}

		/// <summary>
		/// Same as execute, but the error code is also returned as the result for callers that need
		/// a value.
		/// </summary>
		public short executeUdp( ref string aP0_WFUsrSH )
		{
			execute(ref aP0_WFUsrSH, out aP1_WFError);
			return AV8WFError ;
		}

		/// <summary>
		/// Unlike execute, this does not call initialize itself before handing off to SubmitImpl.
		/// </summary>
		public void executeSubmit( ref string aP0_WFUsrSH ,
		                           out short aP1_WFError )
		{
			this.AV9WFUsrSH = aP0_WFUsrSH;
			this.AV8WFError = 0 ;
			SubmitImpl();
			aP0_WFUsrSH=this.AV9WFUsrSH;
			aP1_WFError=this.AV8WFError;
		}

		protected override void ExecutePrivate( )
		{
			/* Using cursor P00MR2 */
			pr_default.execute(0, new Object[] {AV9WFUsrSH});
			// Loops while the cursor status is not 101, but the break below means at most the
			// first matching row is processed.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A597WFSH = P00MR2_A597WFSH[0];
				A80WFUsrCod = P00MR2_A80WFUsrCod[0];
				A530WFUsrEncPwd = P00MR2_A530WFUsrEncPwd[0];
				A530WFUsrEncPwd = P00MR2_A530WFUsrEncPwd[0];
				// Any stored value other than the WFADMINISTRATOR message text is decrypted by
				// pwfdecstr to get the plain password.
				if ( StringUtil.StrCmp(A530WFUsrEncPwd, context.GetMessage( "WFADMINISTRATOR", "")) != 0 )
				{
					GXt_char1 = A529WFUsrPwd;
					new pwfdecstr(context ).execute(  A530WFUsrEncPwd, out  GXt_char1) ;
					A529WFUsrPwd = GXt_char1;
				}
				else
				{
					// When the stored value equals that message text, only the user whose code
					// also equals it gets the message text as the password; any other user gets an
					// empty password.
					if ( ( StringUtil.StrCmp(A530WFUsrEncPwd, context.GetMessage( "WFADMINISTRATOR", "")) == 0 ) && ( StringUtil.StrCmp(A80WFUsrCod, context.GetMessage( "WFADMINISTRATOR", "")) != 0 ) )
					{
						A529WFUsrPwd = "";
					}
					else
					{
						A529WFUsrPwd = context.GetMessage( "WFADMINISTRATOR", "");
					}
				}
				// Reconnects with the user code and resolved password, passing 1 and false. The
				// new handle and error code overwrite AV9WFUsrSH and AV8WFError.
				new pwfintconnect(context ).execute(  A80WFUsrCod,  A529WFUsrPwd,  (short)(1),  Convert.ToBoolean(0), out  AV9WFUsrSH, out  AV8WFError) ;
				if ( AV8WFError > 0 )
				{
					// A positive error code is reported as an event with source "Workflow Server",
					// code 5 and the error number; zero or negative codes are not reported.
					new pwffireerrorevent(context ).execute(  "Workflow Server",  5,  AV8WFError,  "N/A") ;
				}
				// Commits before leaving the loop so that changes made during the reconnect are
				// persisted under this procedure's name.
				context.CommitDataStores("pwfireconnect",pr_default);
				if (true) break;
			}
			pr_default.close(0);
			cleanup();
		}

		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			// Single-element arrays act as the row buffer: getResults writes column values at
			// index 0, and ExecutePrivate copies them out after each execute.
			P00MR2_A597WFSH = new string[] {""} ;
			P00MR2_A80WFUsrCod = new string[] {""} ;
			P00MR2_A530WFUsrEncPwd = new string[] {""} ;
			A597WFSH = "";
			A80WFUsrCod = "";
			A530WFUsrEncPwd = "";
			A529WFUsrPwd = "";
			GXt_char1 = "";
			// The GAM provider has no cursors, so its cursor-buffer list is empty.
			pr_gam = new DataStoreProvider(context, new GXflow.Programs.pwfireconnect__gam(),
				new Object[][]{
				}
			);
			// The buffer list order must match the buf indexes used in
			// pwfireconnect__default.getResults for cursor 0.
			pr_default = new DataStoreProvider(context, new GXflow.Programs.pwfireconnect__default(),
				new Object[][]{
					new Object[] {
					P00MR2_A597WFSH, P00MR2_A80WFUsrCod, P00MR2_A530WFUsrEncPwd
					}
				}
			);
		}

		private short AV8WFError ;
		private string A530WFUsrEncPwd ;
		private string A529WFUsrPwd ;
		private string GXt_char1 ;
		private string AV9WFUsrSH ;
		private string A597WFSH ;
		private string A80WFUsrCod ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private string aP0_WFUsrSH ;
		private IDataStoreProvider pr_default ;
		private string[] P00MR2_A597WFSH ;
		private string[] P00MR2_A80WFUsrCod ;
		private string[] P00MR2_A530WFUsrEncPwd ;
		private short aP1_WFError ;
		private IDataStoreProvider pr_gam ;
	}

	/// <summary>
	/// Data-store helper for the GAM store; it defines no cursors, so getResults has no cases.
	/// </summary>
	public class pwfireconnect__gam : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def;
		private string GXflowDataStore
		{
			get{ if ( _GXflowDataStore == null) { if(!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)){ _GXflowDataStore = "Default"; } } return _GXflowDataStore; } 
		}

		private string GXflowDBSchema
		{
			get{ if ( _GXflowDBSchema == null) { if(!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)){ _GXflowDBSchema = ""; } } return _GXflowDBSchema; } 
		}
		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;

		private string GXFlowDeclareRI
		{
			get{ if ( _GXFlowDeclareRI == null) { if(!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)){ _GXFlowDeclareRI = ""; } } return _GXFlowDeclareRI; } 
		}

		private string GXflowDBSchemaPrefix
		{ 
			get{ if (GXflowDBSchema != string.Empty) return GXflowDBSchema + "."; else return string.Empty;} 
		}

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 };
		}

		private void cursorDefinitions( )
		{
			// Cursor definitions are built once and kept in a static field for all instances.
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
			switch ( cursor )
			{
			}
		}

		public override string getDataStoreName( )
		{
			return "GAM";
		}

		void IDataStoreHelper.setParameters(int i, IFieldSetter A, object[] B) => base.setParameters(i, A, B);
}

	/// <summary>
	/// Data-store helper for the workflow store named by the GXflowDataStore setting; it defines
	/// the single session lookup cursor.
	/// </summary>
	public class pwfireconnect__default : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def;
		private string GXflowDataStore
		{
			get{ if ( _GXflowDataStore == null) { if(!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)){ _GXflowDataStore = "Default"; } } return _GXflowDataStore; } 
		}

		private string GXflowDBSchema
		{
			get{ if ( _GXflowDBSchema == null) { if(!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)){ _GXflowDBSchema = ""; } } return _GXflowDBSchema; } 
		}
		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;

		private string GXFlowDeclareRI
		{
			get{ if ( _GXFlowDeclareRI == null) { if(!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)){ _GXFlowDeclareRI = ""; } } return _GXFlowDeclareRI; } 
		}

		private string GXflowDBSchemaPrefix
		{ 
			get{ if (GXflowDBSchema != string.Empty) return GXflowDBSchema + "."; else return string.Empty;} 
		}

		public override string getDataStoreName( )
		{
			// The store name comes from configuration, so it matches the store that the
			// constructor fetched for dsDefault.
			return GXflowDataStore;
		}

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				 new ForEachCursor(def[0])
			 };
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00MR2;
				 prmP00MR2 = new Object[] {
				new ParDef("@AV9WFUsrSH",GXType.NVarChar,200,100)
				};
				 // Joins sessions to users on user code and filters by the handle parameter,
				 // declared as NVarChar with length 200. Both tables are read WITH (NOLOCK), and
				 // the schema prefix is resolved when the definition is first built.
				 def = new CursorDef[] {
					 new CursorDef("P00MR2", "SELECT T1.[WFSH], T1.[WFUsrCod], T2.[WFUsrEncPwd] FROM ("+GXflowDBSchemaPrefix+"[WFSessions] T1 WITH (NOLOCK) INNER JOIN "+GXflowDBSchemaPrefix+"[WFUsers] T2 WITH (NOLOCK) ON T2.[WFUsrCod] = T1.[WFUsrCod]) WHERE T1.[WFSH] = @AV9WFUsrSH ORDER BY T1.[WFSH] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00MR2,1, GxCacheFrequency.OFF ,true,true )
				};
			}
		}

		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			switch ( cursor )
			{
					// Columns 1 and 2 are read as varchar; column 3, the encrypted password, is
					// read with getString using length 100.
					case 0 :
						((string[]) buf[0])[0] = rslt.getVarchar(1);
						((string[]) buf[1])[0] = rslt.getVarchar(2);
						((string[]) buf[2])[0] = rslt.getString(3, 100);
						return;
			}
		}

		void IDataStoreHelper.setParameters(int i, IFieldSetter A, object[] B) => base.setParameters(i, A, B);
}

}
