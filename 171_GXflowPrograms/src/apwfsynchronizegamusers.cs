/*
 * Copies GAM users who hold one fixed role into the WFUsers table, and marks as deleted any active
 * WFUsers rows whose users are no longer in that set. The procedure can first switch the GAM
 * connection. It then fetches the role and its users. For each user it updates the matching
 * WFUsers row or creates one, and it syncs that user's roles when the user step reported no error.
 * A second pass reads active non-internal WFUsers rows, collects those with no matching GAM user
 * name, and deletes them before one commit. The two helper classes supply the SQL cursors that
 * pr_default and pr_gam run; the GAM helper defines none.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.DataAccess;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
/// <summary>
/// apwfsynchronizegamusers
/// </summary>
namespace GXflow.Programs
{
	public class apwfsynchronizegamusers : GXProcedure
	{
		/// <summary>
		/// Reads the GXflowDataStore setting once and caches it in a static field shared by all
		/// instances. When the setting is absent it falls back to Default.
		/// </summary>
		private string GXflowDataStore
		{
			get {
				if ( _GXflowDataStore == null )
				{
					if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) ) _GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}

		private string GXflowDBSchema
		{
			get {
				if ( _GXflowDBSchema == null )
				{
					if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) ) _GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}

		private string GXFlowDeclareRI
		{
			get {
				if ( _GXFlowDeclareRI == null )
				{
					if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) ) _GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}

		/// <summary>
		/// Gives the schema followed by a dot, or nothing when no schema is set. For example,
		/// schema wf gives wf., which the default helper's SQL puts before the table name.
		/// </summary>
		private string GXflowDBSchemaPrefix
		{
			get {
				if ( GXflowDBSchema != string.Empty ) return GXflowDBSchema + "."; else return string.Empty;
			}
		}

		public static int Main( string[] args )
		{
			return new apwfsynchronizegamusers().MainImpl( args );
		}

		public int executeCmdLine( string[] args )
		{
			return ExecuteCmdLine( args);
		}

		/// <summary>
		/// An empty first argument, or no argument, leaves AV33GAMConnectionName blank, so
		/// ExecutePrivate keeps the current GAM connection. The exit code comes from the runtime.
		/// </summary>
		protected override int ExecuteCmdLine( string[] args )
		{
			String aP0_GAMConnectionName ;
			aP0_GAMConnectionName = ( 0 < args.Length ) ? args[0] : "";
			execute(aP0_GAMConnectionName);
			return GX.GXRuntime.ExitCode;
		}

		/// <summary>
		/// A standalone run owns its context. It loads the data stores and sets IsMain, so cleanup
		/// later closes the connections it opened.
		/// </summary>
		public apwfsynchronizegamusers( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true;
			context.SetDefaultTheme("GXflowDS", true);
		}

		/// <summary>
		/// When called from another program, the caller's context is reused and IsMain stays false,
		/// so cleanup leaves the caller's connections open.
		/// </summary>
		public apwfsynchronizegamusers( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
		}

		/// <summary>
		/// initialize must run before ExecutePrivate because it creates the collections, row
		/// buffers and data store providers that the run uses.
		/// </summary>
		public void execute( string aP0_GAMConnectionName )
		{
			this.AV33GAMConnectionName = aP0_GAMConnectionName;
			initialize();
			ExecutePrivate();
		}

		public void executeSubmit( string aP0_GAMConnectionName )
		{
			this.AV33GAMConnectionName = aP0_GAMConnectionName;
			SubmitImpl();
		}

		protected override void ExecutePrivate( )
		{
			new GeneXus.Core.genexus.common.SdtLog(context).debug( AV35Pgmname, "GXFLOW.RESOURCE_MANAGER") ;
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV33GAMConnectionName)) )
			{
				AV34ok = new GeneXus.Programs.genexussecurity.SdtGAM(context).setconnection( AV33GAMConnectionName, out  AV14GAMErrors) ;
				AV36GXV1 = 1;
				while ( AV36GXV1 <= AV14GAMErrors.Count )
				{
					AV32GAMError = ((GeneXus.Programs.genexussecurity.SdtGAMError)AV14GAMErrors.Item(AV36GXV1));
					// Every GAM error returned by setconnection is shown as a status line, except
					// code 42.
					if ( AV32GAMError.gxTpr_Code != 42 )
					{
						context.StatusMessage( context.GetMessage( "GXWF_ERROR", "")+" "+AV32GAMError.gxTpr_Code+": "+AV32GAMError.gxTpr_Message);
					}
					AV36GXV1 = (int)(AV36GXV1+1);
				}
			}
			// The role is fetched by a fixed GUID. Any error here ends the run before WFUsers is
			// read or changed.
			AV16GAMRole = new GeneXus.Programs.genexussecurity.SdtGAMRepository(context).getrolebyguid( "0052c515-3d6f-4aca-a237-6fea92679131", out  AV14GAMErrors) ;
			if ( AV14GAMErrors.Count > 0 )
			{
				AV31message = "Invalid GAM repository, GXflow roles required";
				S121 ();
				if ( returnInSub )
				{
					cleanup();
					return;
				}
				cleanup();
			}
			else
			{
				// Limiting the filter to this role's id makes getusers return only the users who
				// hold it.
				AV20GAMUserFilter.gxTpr_Roles.Add(AV16GAMRole.gxTpr_Id, 0);
				AV21GAMUsers = new GeneXus.Programs.genexussecurity.SdtGAMRepository(context).getusers(ref  AV20GAMUserFilter, out  AV14GAMErrors);
				// With no such users the run stops before the deletion pass, so an empty result
				// never removes existing WFUsers rows.
				if ( AV21GAMUsers.Count == 0 )
				{
					AV31message = "No users with GXflow Public role found";
					S121 ();
					if ( returnInSub )
					{
						cleanup();
						return;
					}
					cleanup();
				}
				else
				{
					AV37GXV2 = 1;
					while ( AV37GXV2 <= AV21GAMUsers.Count )
					{
						AV19GAMUser = ((GeneXus.Programs.genexussecurity.SdtGAMUser)AV21GAMUsers.Item(AV37GXV2));
						// The error code is reset for each user, so one user's failure does not
						// block role sync for the next user.
						AV27WFError = 0;
						AV31message = context.GetMessage( "Synchronizing user: ", "")+StringUtil.Trim( AV19GAMUser.gxTpr_Name);
						S121 ();
						if ( returnInSub )
						{
							cleanup();
							return;
						}
						// The WFUsers code is the GAM user name in upper case, and the deletion
						// pass compares in the same case. For example, GAM name admin is stored as
						// ADMIN.
						AV8WFUsrCod = StringUtil.Upper( AV19GAMUser.gxTpr_Name);
						AV26user.gxTpr_Id = AV8WFUsrCod;
						// The name is first and last name joined by a space. Access type U and
						// level 1 reach the table only through the create call below; the update
						// sets name, email, blocked and deleted.
						AV26user.gxTpr_Name = StringUtil.Trim( AV19GAMUser.gxTpr_Firstname)+" "+StringUtil.Trim( AV19GAMUser.gxTpr_Lastname);
						AV26user.gxTpr_Email = StringUtil.Trim( AV19GAMUser.gxTpr_Email);
						AV26user.gxTpr_Blocked = AV19GAMUser.gxTpr_Isblocked;
						AV26user.gxTpr_Accesstype = "U";
						AV26user.gxTpr_Accesslevel = 1;
						// AV38GXLvl47 records whether the lookup found a row; 0 after the loop
						// means the user must be created.
						AV38GXLvl47 = 0;
						/* Using cursor P00BS2 */
						pr_default.execute(0, new Object[] {AV8WFUsrCod});
						// The select holds an update lock on the matching row. The loop exits
						// after the first row, so at most one row is updated per user.
						while ( (pr_default.getStatus(0) != 101) )
						{
							A80WFUsrCod = P00BS2_A80WFUsrCod[0];
							A240WFUsrName = P00BS2_A240WFUsrName[0];
							A536WFUsrEmail = P00BS2_A536WFUsrEmail[0];
							A583WFUsrBloc = P00BS2_A583WFUsrBloc[0];
							A480WFUsrDel = P00BS2_A480WFUsrDel[0];
							AV38GXLvl47 = 1;
							A240WFUsrName = AV26user.gxTpr_Name;
							A536WFUsrEmail = AV26user.gxTpr_Email;
							// The boolean blocked flag is stored as 1 or 0.
							if ( AV26user.gxTpr_Blocked )
							{
								A583WFUsrBloc = 1;
							}
							else
							{
								A583WFUsrBloc = 0;
							}
							// Setting the deleted flag to 0 makes a row that was marked deleted
							// active again.
							A480WFUsrDel = 0;
							/* Using cursor P00BS3 */
							pr_default.execute(1, new Object[] {A240WFUsrName, A536WFUsrEmail, A583WFUsrBloc, A480WFUsrDel, A80WFUsrCod});
							pr_default.close(1);
							// After the update, the WFUsers table is flagged as changed in the
							// smart cache.
							pr_default.SmartCacheProvider.SetUpdated("WFUsers") ;
							if (true) break;
						}
						pr_default.close(0);
						if ( AV38GXLvl47 == 0 )
						{
							GXt_int1 = AV27WFError;
							new pwfinternalcreatewfuser(context ).execute(  AV26user, out  GXt_int1) ;
							AV27WFError = GXt_int1;
						}
						// Reports the result of the update-or-create step. For an updated row
						// AV27WFError is still 0, so the OK line is shown.
						S111 ();
						if ( returnInSub )
						{
							cleanup();
							return;
						}
						// Role sync runs only when the user record step succeeded.
						if ( AV27WFError == 0 )
						{
							AV31message = context.GetMessage( "Synchronizing user roles", "");
							S121 ();
							if ( returnInSub )
							{
								cleanup();
								return;
							}
							GXt_int1 = AV27WFError;
							// The role sync procedure receives the GAM user and returns its own
							// error code into AV27WFError, which S111 then reports.
							new Programs.pwfsynchronizegamuserroles(context ).execute(  AV19GAMUser, out  GXt_int1) ;
							AV27WFError = GXt_int1;
							S111 ();
							if ( returnInSub )
							{
								cleanup();
								return;
							}
						}
						AV37GXV2 = (int)(AV37GXV2+1);
					}
					/* Using cursor P00BS4 */
					pr_default.execute(2);
					// Only rows with WFUsrDel and WFUsrInternal both 0 are read, so internal users
					// and rows already marked deleted are never queued for removal.
					while ( (pr_default.getStatus(2) != 101) )
					{
						A480WFUsrDel = P00BS4_A480WFUsrDel[0];
						A479WFUsrInternal = P00BS4_A479WFUsrInternal[0];
						A240WFUsrName = P00BS4_A240WFUsrName[0];
						A80WFUsrCod = P00BS4_A80WFUsrCod[0];
						AV12exists = false;
						AV40GXV3 = 1;
						while ( AV40GXV3 <= AV21GAMUsers.Count )
						{
							AV19GAMUser = ((GeneXus.Programs.genexussecurity.SdtGAMUser)AV21GAMUsers.Item(AV40GXV3));
							// A linear search of the GAM list for each row. A row is kept if its
							// code equals the upper-cased name of any GAM user.
							if ( StringUtil.StrCmp(StringUtil.Upper( AV19GAMUser.gxTpr_Name), A80WFUsrCod) == 0 )
							{
								AV12exists = true;
								if (true) break;
							}
							AV40GXV3 = (int)(AV40GXV3+1);
						}
						if ( ! AV12exists )
						{
							// A new record is made for each stale row and filled with only the
							// code and trimmed name, which the deletion loop uses for its message
							// and call.
							AV26user = new SdtWFSDTUsers_WFSDTUser(context);
							AV26user.gxTpr_Id = A80WFUsrCod;
							AV26user.gxTpr_Name = StringUtil.Trim( A240WFUsrName);
							AV30delUsers.Add(AV26user, 0);
						}
						pr_default.readNext(2);
					}
					pr_default.close(2);
					// Deletions run after the scan cursor is closed, working from the collected
					// list rather than during the scan.
					AV41GXV4 = 1;
					while ( AV41GXV4 <= AV30delUsers.Count )
					{
						AV26user = ((SdtWFSDTUsers_WFSDTUser)AV30delUsers.Item(AV41GXV4));
						AV31message = context.GetMessage( "GXWF_TRYING_DELETE_USER", "")+": "+AV26user.gxTpr_Name;
						S121 ();
						if ( returnInSub )
						{
							cleanup();
							return;
						}
						GXt_int1 = AV27WFError;
						// Each stale user is passed by code, with false as the second argument. A
						// failure is reported by S111, and the loop goes on to the next user.
						new Programs.pwfinternaldeletewfuser(context ).execute(  AV26user.gxTpr_Id, false, out  GXt_int1) ;
						AV27WFError = GXt_int1;
						S111 ();
						if ( returnInSub )
						{
							cleanup();
							return;
						}
						AV41GXV4 = (int)(AV41GXV4+1);
					}
					// One commit covers all updates, creations and deletions of both passes. The
					// early exits above reach cleanup without it.
					context.CommitDataStores( "pwfsynchronizegamusers", pr_default);
					cleanup();
				}
			}
		}

		/// <summary>
		/// Turns AV27WFError into a status line. A value of 0 gives the OK message; any other code
		/// is translated through wfgeterrormessage and prefixed with the failed message.
		/// </summary>
		protected void S111( )
		{
			/* 'RESULT' Routine */
			returnInSub = false;
			if ( AV27WFError == 0 )
			{
				AV31message = context.GetMessage( "GXWF_OK", "");
				S121 ();
				if (returnInSub) return;
			}
			else
			{
				GXt_char2 = AV31message;
				new wfgeterrormessage(context ).execute(  AV27WFError, out  GXt_char2) ;
				AV31message = context.GetMessage( "GXWF_FAILED", "")+": "+GXt_char2;
				S121 ();
				if (returnInSub) return;
			}
		}

		/// <summary>
		/// Publishes whatever AV31message holds, so callers set AV31message first.
		/// </summary>
		protected void S121( )
		{
			/* 'STATUS' Routine */
			returnInSub = false;
			context.StatusMessage( AV31message);
			new GeneXus.Core.genexus.common.SdtLog(context).debug( AV31message, "GXFLOW.RESOURCE_MANAGER") ;
		}

		/// <summary>
		/// Cursors are always closed, but connections only when this instance created its own
		/// context.
		/// </summary>
		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// One-element arrays act as row buffers: getResults writes each fetched column into
		/// element 0, and the loops copy it into the A fields.
		/// </summary>
		public override void initialize( )
		{
			AV35Pgmname = "";
			AV14GAMErrors = new GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMError>( context, "GeneXus.Programs.genexussecurity.SdtGAMError", "GXflow.Programs");
			AV32GAMError = new GeneXus.Programs.genexussecurity.SdtGAMError(context);
			AV16GAMRole = new GeneXus.Programs.genexussecurity.SdtGAMRole(context);
			AV31message = "";
			AV20GAMUserFilter = new GeneXus.Programs.genexussecurity.SdtGAMUserFilter(context);
			AV21GAMUsers = new GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMUser>( context, "GeneXus.Programs.genexussecurity.SdtGAMUser", "GXflow.Programs");
			AV19GAMUser = new GeneXus.Programs.genexussecurity.SdtGAMUser(context);
			AV8WFUsrCod = "";
			AV26user = new SdtWFSDTUsers_WFSDTUser(context);
			P00BS2_A80WFUsrCod = new String[] {""} ;
			P00BS2_A240WFUsrName = new String[] {""} ;
			P00BS2_A536WFUsrEmail = new String[] {""} ;
			P00BS2_A583WFUsrBloc = new short[1] ;
			P00BS2_A480WFUsrDel = new short[1] ;
			A80WFUsrCod = "";
			A240WFUsrName = "";
			A536WFUsrEmail = "";
			P00BS4_A480WFUsrDel = new short[1] ;
			P00BS4_A479WFUsrInternal = new short[1] ;
			P00BS4_A240WFUsrName = new String[] {""} ;
			P00BS4_A80WFUsrCod = new String[] {""} ;
			AV30delUsers = new GXBaseCollection<SdtWFSDTUsers_WFSDTUser>( context, "WFSDTUser", "GXflow_Stable");
			GXt_char2 = "";
			pr_gam = new DataStoreProvider(context, new apwfsynchronizegamusers__gam(), new Object[][]{});
			// The parameter arrays are indexed like the cursors: entry 0 for the user lookup, an
			// empty entry 1 for the update (which returns no columns), and entry 2 for the scan.
			// Their order must match getResults.
			pr_default = new DataStoreProvider(context, new apwfsynchronizegamusers__default(),
				new Object[][] {
					new Object[] {
					P00BS2_A80WFUsrCod, P00BS2_A240WFUsrName, P00BS2_A536WFUsrEmail, P00BS2_A583WFUsrBloc, P00BS2_A480WFUsrDel
					}
					, new Object[] {
					}
					, new Object[] {
					P00BS4_A480WFUsrDel, P00BS4_A479WFUsrInternal, P00BS4_A240WFUsrName, P00BS4_A80WFUsrCod
					}
				}
			);
			AV35Pgmname = "APWFSynchronizeGAMUsers";
			/* GeneXus formulas. */
			AV35Pgmname = "APWFSynchronizeGAMUsers";
		}

		private short AV27WFError ;
		private short AV38GXLvl47 ;
		private short A583WFUsrBloc ;
		private short A480WFUsrDel ;
		private short A479WFUsrInternal ;
		private short GXt_int1 ;
		private int AV36GXV1 ;
		private int AV37GXV2 ;
		private int AV40GXV3 ;
		private int AV41GXV4 ;
		private string AV33GAMConnectionName ;
		private string AV35Pgmname ;
		private string AV31message ;
		private string A536WFUsrEmail ;
		private string GXt_char2 ;
		private bool AV34ok ;
		private bool returnInSub ;
		private bool AV12exists ;
		private string AV8WFUsrCod ;
		private string A80WFUsrCod ;
		private string A240WFUsrName ;
		private GeneXus.Data.IGxDataStore dsGAM;
		private GeneXus.Data.IGxDataStore dsDefault;
		private GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMError> AV14GAMErrors ;
		private GeneXus.Programs.genexussecurity.SdtGAMError AV32GAMError ;
		private GeneXus.Programs.genexussecurity.SdtGAMRole AV16GAMRole ;
		private GeneXus.Programs.genexussecurity.SdtGAMUserFilter AV20GAMUserFilter ;
		private GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMUser> AV21GAMUsers ;
		private GeneXus.Programs.genexussecurity.SdtGAMUser AV19GAMUser ;
		private SdtWFSDTUsers_WFSDTUser AV26user ;
		private IDataStoreProvider pr_default ;
		private string[] P00BS2_A80WFUsrCod ;
		private string[] P00BS2_A240WFUsrName ;
		private string[] P00BS2_A536WFUsrEmail ;
		private short[] P00BS2_A583WFUsrBloc ;
		private short[] P00BS2_A480WFUsrDel ;
		private short[] P00BS4_A480WFUsrDel ;
		private short[] P00BS4_A479WFUsrInternal ;
		private string[] P00BS4_A240WFUsrName ;
		private string[] P00BS4_A80WFUsrCod ;
		private GXBaseCollection<SdtWFSDTUsers_WFSDTUser> AV30delUsers ;
		private IDataStoreProvider pr_gam ;
		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;
	}

	/// <summary>
	/// Helper for the GAM data store. It defines no cursors, so pr_gam only binds that store.
	/// </summary>
	public class apwfsynchronizegamusers__gam : DataStoreHelperBase, IDataStoreHelper
	{
		private string GXflowDataStore
		{
			get {
				if ( _GXflowDataStore == null )
				{
					if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) ) _GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}

		private string GXflowDBSchema
		{
			get {
				if ( _GXflowDBSchema == null )
				{
					if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) ) _GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}

		private string GXFlowDeclareRI
		{
			get {
				if ( _GXFlowDeclareRI == null )
				{
					if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) ) _GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}

		private string GXflowDBSchemaPrefix
		{
			get {
				if ( GXflowDBSchema != string.Empty ) return GXflowDBSchema + "."; else return string.Empty;
			}
		}

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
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

		public override string getDataStoreName( )
		{
			return "GAM";
		}

		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;
	}

	/// <summary>
	/// Holds the SQL for the WFUsers lookup, update and scan that pr_default runs.
	/// </summary>
	public class apwfsynchronizegamusers__default : DataStoreHelperBase, IDataStoreHelper
	{
		private string GXflowDBSchema
		{
			get {
				if ( _GXflowDBSchema == null )
				{
					if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) ) _GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}

		private string GXflowDBSchemaPrefix
		{
			get {
				if ( GXflowDBSchema != string.Empty ) return GXflowDBSchema + "."; else return string.Empty;
			}
		}

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			// The array position is the cursor number that the procedure passes to execute(0),
			// execute(1) and execute(2).
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new UpdateCursor(def[1])
			,new ForEachCursor(def[2])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// The definitions are built once into a static array, so the schema prefix read on
			// first use stays for the life of the process.
			if ( def == null )
			 {
				 def = new CursorDef[] {
					  new CursorDef("P00BS2", "SELECT [WFUsrCod], [WFUsrName], [WFUsrEmail], [WFUsrBloc], [WFUsrDel] FROM " + GXflowDBSchemaPrefix + "[WFUsers] WITH (UPDLOCK) WHERE [WFUsrCod] = @AV8WFUsrCod ORDER BY [WFUsrCod] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,false,true )
					 ,new CursorDef("P00BS3", "UPDATE " + GXflowDBSchemaPrefix + "[WFUsers] SET [WFUsrName]=@WFUsrName, [WFUsrEmail]=@WFUsrEmail, [WFUsrBloc]=@WFUsrBloc, [WFUsrDel]=@WFUsrDel  WHERE [WFUsrCod] = @WFUsrCod", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,true, this)
					 ,new CursorDef("P00BS4", "SELECT [WFUsrDel], [WFUsrInternal], [WFUsrName], [WFUsrCod] FROM " + GXflowDBSchemaPrefix + "[WFUsers] WITH (UPDLOCK) WHERE [WFUsrDel] = 0 AND [WFUsrInternal] = 0 ORDER BY [WFUsrCod] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,true,false )
				 };
			 }
		}

		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
					// Case 0 fills the five lookup buffers in SELECT column order, reading code,
					// name and email with lengths 20, 40 and 100.
					case 0 :
						((string[]) buf[0])[0] = rslt.getString(1, 20);
						((string[]) buf[1])[0] = rslt.getString(2, 40);
						((string[]) buf[2])[0] = rslt.getString(3, 100);
						((short[]) buf[3])[0] = rslt.getShort(4);
						((short[]) buf[4])[0] = rslt.getShort(5);
						return;
					// Case 2 follows the scan's SELECT list: deleted flag, internal flag, name,
					// then code. The update cursor returns no rows, so it has no case.
					case 2 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						((short[]) buf[1])[0] = rslt.getShort(2);
						((string[]) buf[2])[0] = rslt.getString(3, 40);
						((string[]) buf[3])[0] = rslt.getString(4, 20);
						return;
			}
		}

		public override string getDataStoreName( )
		{
			// The store name is resolved by GXObjectUtil from the GXflowDefault key.
			return GXObjectUtil.GetDataStoreName("GXflowDefault");
		}

		private static string _GXflowDBSchema = null;
	}

}
