/*
 * Answers a tree-view request with a bracketed list of node objects, each giving an id, a label, a
 * leaf flag and an icon URL for roles and users. webExecute or execute fill in the item id,
 * operation, sort mode and name filter. initialize creates the request, session, filter and
 * collections, and executePrivate then reads the requested node and the session user and builds
 * the list. With sort "CATEG", the "ROOT" node yields the top-level roles, and a
 * "GXFLOW_ROLE:<id>" node yields that role's users as leaves followed by its child roles; any
 * other sort yields one flat user list. The S1xx routines choose delegable ("D"), collaborative
 * ("C") or general listings and leave their results in the shared AV18roles or AV23users fields,
 * which executePrivate then walks.
 */
using System;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Procedure;
namespace GXflow.Programs
{
	/// <summary>
	/// A session-aware web procedure; its AV fields carry the request parameters and working lists
	/// shared by executePrivate and its routines during one call.
	/// </summary>
	public class awfroleshierarchyloader : GeneXus.Procedure.GXWebProcedure, System.Web.SessionState.IRequiresSessionState
	{
		private short gxcookieaux;
		short nGotPars;
		short GxWebError ;
		string GXKey ;
		string gxfirstwebparm ;
		bool entryPointCalled ;
		bool toggleJsOutput ;
		bool returnInSub ;
		/// <summary>
		/// AV35GXV1 to AV38GXV4 are 1-based indexes for the four loops over the role and user
		/// collections, to match the 1-based Item access.
		/// </summary>
		int AV35GXV1 ;
		int AV36GXV2 ;
		int AV37GXV3 ;
		int AV38GXV4 ;

		short AV17roleId ;
		string AV12node ;
		string AV25UsrSH ;
		string AV24UsrCod ;
		/// <summary>
		/// AV9i flips between 0 and 1 for each user appended, so successive users go through
		/// alternate icon branches.
		/// </summary>
		short AV9i ;
		string AV28name ;
		string AV20tree ;
		string AV21url ;
		string AV32Op ;
		string AV27sort ;
		string AV30order ;
		GXBaseCollection<SdtWFSDTRoles_WFSDTRole> AV18roles ;
		GXBaseCollection<SdtWFSDTUsers_WFSDTUser> AV23users ;
		SdtWFSDTRoles_WFSDTRole AV16role ;
		SdtWFSDTUsers_WFSDTUser AV22user ;
		short AV8error ;
		SdtWFSDTFilter AV29filter ;
		long AV31count ;
		private long AV10itemId ;
		/// <summary>
		/// Reads the data store name from configuration on first use and caches it in a static
		/// field shared by all instances, falling back to "Default" when the key is absent.
		/// </summary>
		private string GXflowDataStore
		{
			get {
				if ( _GXflowDataStore == null )
				{
					if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}

		private string GXflowDBSchema
		{
			get {
				if ( _GXflowDBSchema == null )
				{
					if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
						_GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}

		private string GXFlowDeclareRI
		{
			get {
				if ( _GXFlowDeclareRI == null )
				{
					if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
						_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}

		/// <summary>
		/// Gives the schema name with a trailing dot for qualifying table names: schema "wf" gives
		/// "wf.", and an empty schema gives an empty prefix.
		/// </summary>
		private string GXflowDBSchemaPrefix
		{
			get {
				if ( GXflowDBSchema != string.Empty )
					return GXflowDBSchema +  ".";
				return string.Empty;
			}
		}

		GxHttpRequest AV14request ;
		GxHttpResponse AV15response ;
		IGxSession AV19session ;
		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;

		public override void webExecute( )
		{
			context.SetDefaultTheme("gxflow_default");
			initialize();
			// When the browser sends no session cookie, a freshly encrypted value is stored first,
			// so the Decrypt64 below has a cookie to read into GXKey.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
			{
				gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( GeneXus.Encryption.Crypto.GetEncryptionKey( ), GeneXus.Encryption.Crypto.GetServerKey( )), "", (DateTime)(System.DateTime.MinValue), "", (int)(context.GetHttpSecure( )));
			}
			GXKey = (string) (Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( )));
			if ( nGotPars == 0 )
			{
				entryPointCalled = false;
				// The first parameter is the item id, parsed with Val (so "42" gives 42); when it
				// is the literal "viewer", Op, sort and name are not read from the request.
				gxfirstwebparm = GetFirstPar( "itemId");
				toggleJsOutput = isJsOutputEnabled( );
				if ( ! entryPointCalled )
				{
					AV10itemId = (long)(NumberUtil.Val( gxfirstwebparm, "."));
					if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
					{
						AV32Op = GetPar( "Op");
						AV27sort = GetPar( "sort");
						AV28name = GetPar( "name");
					}
				}
			}
			// The tree is built only when no web error was flagged, while cleanup runs either way.
			if ( (GxWebError==0) )
			{
				executePrivate();
			}
			cleanup();
		}

		/// <summary>
		/// Standalone construction gets its own context and data stores and sets IsMain, so cleanup
		/// closes the connections; the constructor taking a context shares the caller's context and
		/// leaves its connections open.
		/// </summary>
		public awfroleshierarchyloader( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("gxflow_default");
		}

		public awfroleshierarchyloader( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// The parameters are stored before initialize, which resets the working variables but not
		/// these four, so they reach executePrivate unchanged.
		/// </summary>
		public void execute( long aP0_itemId ,
							 string aP1_Op ,
							 string aP2_sort ,
							 string aP3_name )
		{
			this.AV10itemId = aP0_itemId;
			this.AV32Op = aP1_Op;
			this.AV27sort = aP2_sort;
			this.AV28name = aP3_name;
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Runs the work on a new instance with its own context through Submit, so the caller does
		/// not wait; executePrivateCatch writes any failure to the event log and rethrows it.
		/// </summary>
		public void executeSubmit( long aP0_itemId ,
								   string aP1_Op ,
								   string aP2_sort ,
								   string aP3_name )
		{
			awfroleshierarchyloader objawfroleshierarchyloader;
			objawfroleshierarchyloader = new awfroleshierarchyloader();
			objawfroleshierarchyloader.AV10itemId = aP0_itemId;
			objawfroleshierarchyloader.AV32Op = aP1_Op;
			objawfroleshierarchyloader.AV27sort = aP2_sort;
			objawfroleshierarchyloader.AV28name = aP3_name;
			objawfroleshierarchyloader.context.SetSubmitInitialConfig(context);
			objawfroleshierarchyloader.initialize();
			Submit( executePrivateCatch,objawfroleshierarchyloader);
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((awfroleshierarchyloader)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 17 U10 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// The node id comes from the "node" request value, and the user short name from
			// session key "GXflowUsrSH"; each listing routine receives that short name.
			AV12node = AV14request.GetValue("node");
			AV25UsrSH = AV19session.Get("GXflowUsrSH");
			AV24UsrCod = AV19session.Get("GXFlowUsrCod");
			AV29filter.gxTpr_Name = AV28name;
			AV29filter.gxTpr_Workitemid = AV10itemId;
			// Nodes are appended with no separator between them; the brackets wrap them, and the
			// "}{" replacement after the loops inserts the commas.
			AV20tree = "[";
			if ( StringUtil.StrCmp(AV27sort, "CATEG") == 0 )
			{
				if ( StringUtil.StrCmp(AV12node, "ROOT") == 0 )
				{
					S141 ();
					if ( returnInSub )
					{
						cleanup();
						return;
					}
					AV35GXV1 = 1;
					while ( AV35GXV1 <= AV18roles.Count )
					{
						AV16role = ((SdtWFSDTRoles_WFSDTRole)AV18roles.Item(AV35GXV1));
						AV21url = context.convertURL( context.GetImagePath( "d63c5356-37f2-4283-9dc6-a908375c6556", "GXflow", context.GetTheme( )));
						// Role ids are written with Str at width 10 and trimmed, so role 7 becomes
						// "GXFLOW_ROLE:7"; leaf false lets the tree send that id back as a node to
						// expand.
						AV20tree += StringUtil.Format( "{ 'id': '%1', 'text': '%2', 'leaf': false, 'icon': '%3'}", "GXFLOW_ROLE:"+StringUtil.Trim( StringUtil.Str( (decimal)(AV16role.gxTpr_Id), 10, 0)), StringUtil.Trim( AV16role.gxTpr_Name), AV21url, "", "", "", "", "", "");
						AV35GXV1 = (int)(AV35GXV1+1);
					}
				}
				else if ( StringUtil.StringSearch( AV12node, "GXFLOW_ROLE:", 1) > 0 )
				{
					// The prefix is stripped and the rest parsed back to a role id, so
					// "GXFLOW_ROLE:12" gives 12, which both S121 and S131 use.
					AV12node = StringUtil.StringReplace( AV12node, "GXFLOW_ROLE:", "");
					AV17roleId = (short)(NumberUtil.Val( AV12node, "."));
					S121 ();
					if ( returnInSub )
					{
						cleanup();
						return;
					}
					AV36GXV2 = 1;
					while ( AV36GXV2 <= AV23users.Count )
					{
						AV22user = ((SdtWFSDTUsers_WFSDTUser)AV23users.Item(AV36GXV2));
						if ( AV9i == 0 )
						{
							AV21url = context.convertURL( context.GetImagePath( "d63c5356-37f2-4283-9dc6-a908375c6556", "GXflow", context.GetTheme( )));
							AV9i = 1;
						}
						else
						{
							AV21url = context.convertURL( context.GetImagePath( "d63c5356-37f2-4283-9dc6-a908375c6556", "GXflow", context.GetTheme( )));
							AV9i = 0;
						}
						// Users under a role get a composite id such as
						// "GXFLOW_ROLE:12_GXFLOW_USER:" followed by the user id, and single quotes
						// in user names are escaped because labels are wrapped in single quotes.
						AV20tree += StringUtil.Format( "{ 'id': '%1', 'text': '%2', 'leaf': true, 'icon': '%3'}", "GXFLOW_ROLE:"+StringUtil.Trim( StringUtil.Str( (decimal)(AV17roleId), 10, 0))+"_GXFLOW_USER:"+StringUtil.Trim( AV22user.gxTpr_Id), StringUtil.StringReplace( AV22user.gxTpr_Name, "'", "\\'"), AV21url, "", "", "", "", "", "");
						AV36GXV2 = (int)(AV36GXV2+1);
					}
					S131 ();
					if ( returnInSub )
					{
						cleanup();
						return;
					}
					AV37GXV3 = 1;
					while ( AV37GXV3 <= AV18roles.Count )
					{
						AV16role = ((SdtWFSDTRoles_WFSDTRole)AV18roles.Item(AV37GXV3));
						AV21url = context.convertURL( context.GetImagePath( "d63c5356-37f2-4283-9dc6-a908375c6556", "GXflow", context.GetTheme( )));
						AV20tree += StringUtil.Format( "{ 'id': '%1', 'text': '%2', 'leaf': false, 'icon': '%3'}", "GXFLOW_ROLE:"+StringUtil.Trim( StringUtil.Str( (decimal)(AV16role.gxTpr_Id), 10, 0)), StringUtil.Trim( AV16role.gxTpr_Name), AV21url, "", "", "", "", "", "");
						AV37GXV3 = (int)(AV37GXV3+1);
					}
				}
			}
			else
			{
				S111 ();
				if ( returnInSub )
				{
					cleanup();
					return;
				}
				AV38GXV4 = 1;
				while ( AV38GXV4 <= AV23users.Count )
				{
					AV22user = ((SdtWFSDTUsers_WFSDTUser)AV23users.Item(AV38GXV4));
					if ( AV9i == 0 )
					{
						AV21url = context.convertURL( context.GetImagePath( "d63c5356-37f2-4283-9dc6-a908375c6556", "GXflow", context.GetTheme( )));
						AV9i = 1;
					}
					else
					{
						AV21url = context.convertURL( context.GetImagePath( "d63c5356-37f2-4283-9dc6-a908375c6556", "GXflow", context.GetTheme( )));
						AV9i = 0;
					}
					AV20tree += StringUtil.Format( "{ 'id': '%1', 'text': '%2', 'leaf': true, 'icon': '%3'}", "GXFLOW_USER:"+StringUtil.Trim( AV22user.gxTpr_Id), StringUtil.StringReplace( AV22user.gxTpr_Name, "'", "\\'"), AV21url, "", "", "", "", "", "");
					AV38GXV4 = (int)(AV38GXV4+1);
				}
			}
			AV20tree += "]";
			// For example "[{a}{b}]" becomes "[{a},{b}]", while an empty listing stays "[]".
			AV20tree = StringUtil.StringReplace( AV20tree, "}{", "},{");
			// The content-type header is added only for non-Ajax requests; the tree text is
			// written in both cases.
			if ( ! context.isAjaxRequest( ) )
			{
				AV15response.AppendHeader("Content-Type", "text/xml");
			}
			AV15response.AddString(AV20tree);
			if ( context.WillRedirect( ) )
			{
				context.Redirect( context.wjLoc );
				context.wjLoc = "";
			}
			cleanup();
		}

		/// <summary>
		/// Lists users for the flat view, filtered by name and work item; Op "D" or "C" picks
		/// delegable or collaborative users, and anything else picks the general listing with the
		/// empty order string, which also returns a count.
		/// </summary>
		protected void S111( )
		{
			/* 'PROCESS AVIALABLE USERS' Routine */
			returnInSub = false;
			if ( StringUtil.StrCmp(AV32Op, "D") == 0 )
			{
				new pwflistdelegableusers(context ).execute(  AV25UsrSH, AV29filter, out  AV23users, out  AV8error) ;
			}
			else if ( StringUtil.StrCmp(AV32Op, "C") == 0 )
			{
				new pwflistcollaborativeusers(context ).execute(  AV25UsrSH, AV29filter, out  AV23users, out  AV8error) ;
			}
			else
			{
				new pwflistusers(context ).execute(  AV25UsrSH, AV29filter, AV30order, out  AV23users, out  AV31count, out  AV8error) ;
			}
		}

		protected void S121( )
		{
			/* 'PROCESS USERS' Routine */
			returnInSub = false;
			// The role id goes onto the shared filter before listing; the general branch instead
			// passes the role id directly.
			AV29filter.gxTpr_Roleid = (int)(AV17roleId);
			if ( StringUtil.StrCmp(AV32Op, "D") == 0 )
			{
				new pwflistdelegableusers(context ).execute(  AV25UsrSH, AV29filter, out  AV23users, out  AV8error) ;
			}
			else if ( StringUtil.StrCmp(AV32Op, "C") == 0 )
			{
				new pwflistcollaborativeusers(context ).execute(  AV25UsrSH, AV29filter, out  AV23users, out  AV8error) ;
			}
			else
			{
				new pwflistroleusers(context ).execute(  AV25UsrSH, AV17roleId, out  AV23users, out  AV8error) ;
			}
		}

		/// <summary>
		/// Replaces AV18roles with the children of AV17roleId, so it must run after the role id is
		/// parsed; the delegable and collaborative variants also take the work item id.
		/// </summary>
		protected void S131( )
		{
			/* 'PROCESS CHILD ROLES' Routine */
			returnInSub = false;
			if ( StringUtil.StrCmp(AV32Op, "D") == 0 )
			{
				new pwflistdelegablechildroles(context ).execute(  AV25UsrSH, AV10itemId, AV17roleId, out  AV18roles, out  AV8error) ;
			}
			else if ( StringUtil.StrCmp(AV32Op, "C") == 0 )
			{
				new pwflistcollaborativechildroles(context ).execute(  AV25UsrSH, AV10itemId, AV17roleId, out  AV18roles, out  AV8error) ;
			}
			else
			{
				new pwflistchildroles(context ).execute(  AV25UsrSH, AV17roleId, out  AV18roles, out  AV8error) ;
			}
		}

		/// <summary>
		/// Fills AV18roles with top-level roles; only the delegable and collaborative variants take
		/// the work item id.
		/// </summary>
		protected void S141( )
		{
			/* 'PROCESS HIGH LEVEL ROLES' Routine */
			returnInSub = false;
			if ( StringUtil.StrCmp(AV32Op, "D") == 0 )
			{
				new pwflisthighleveldelegableroles(context ).execute(  AV25UsrSH, AV10itemId, out  AV18roles, out  AV8error) ;
			}
			else if ( StringUtil.StrCmp(AV32Op, "C") == 0 )
			{
				new pwflisthighlevelcollaborativeroles(context ).execute(  AV25UsrSH, AV10itemId, out  AV18roles, out  AV8error) ;
			}
			else
			{
				new pwflisthighlevelroles(context ).execute(  AV25UsrSH, out  AV18roles, out  AV8error) ;
			}
		}

		/// <summary>
		/// executePrivate calls this on every path, including early returns; connections close only
		/// for a standalone instance, and ExitApp runs last.
		/// </summary>
		public override void cleanup( )
		{
			CloseOpenCursors();
			base.cleanup( );
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Creates the request, response, session, filter and both collections against the current
		/// context; executePrivate uses them directly, so this must run before it.
		/// </summary>
		public override void initialize( )
		{
			GXKey = "";
			gxfirstwebparm = "";
			AV12node = "";
			AV14request = new GxHttpRequest( context);
			AV25UsrSH = "";
			AV19session = context.GetSession();
			AV24UsrCod = "";
			AV29filter = new SdtWFSDTFilter(context);
			AV20tree = "";
			AV18roles = new GXBaseCollection<SdtWFSDTRoles_WFSDTRole>( context, "WFSDTRole", "kbaux");
			AV16role = new SdtWFSDTRoles_WFSDTRole(context);
			AV21url = "";
			AV23users = new GXBaseCollection<SdtWFSDTUsers_WFSDTUser>( context, "WFSDTUser", "kbaux");
			AV22user = new SdtWFSDTUsers_WFSDTUser(context);
			AV15response = new GxHttpResponse( context);
			AV30order = "";
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

	}

}
