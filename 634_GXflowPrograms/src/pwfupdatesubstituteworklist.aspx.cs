/*
 * Refreshes worklists around a user's substitute. When a substitute user code is given, only that
 * user is processed. Otherwise, when a substitute role is given, each other user in that role is
 * processed through cursor P00ON2. For each target, S111 passes the user and the target to
 * pwfcopyworklist when WFUsrOut is 1, and otherwise calls pwfinternalupdateuserworklistwcommit for
 * the target alone. With neither a substitute user nor a nonzero role, nothing is done.
 */
using System;
using System.Data;
using System.Threading;
using System.Web;
using System.Web.UI;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Server;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;

namespace GXflow.Programs
{
	public class pwfupdatesubstituteworklist : GXProcedure
	{
		private static string _GXflowDataStore=null;
		private string GXflowDataStore
		{
			get {
				if (_GXflowDataStore==null) { if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))  _GXflowDataStore="Default";  }
				return _GXflowDataStore;
			}
		}
		private static string _GXflowDBSchema=null;
		private string GXflowDBSchema
		{
			get {
				if (_GXflowDBSchema==null) { if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))  _GXflowDBSchema="";  }
				return _GXflowDBSchema;
			}
		}
		private static string _GXFlowDeclareRI=null;
		private string GXFlowDeclareRI
		{
			get {
				if (_GXFlowDeclareRI==null) { if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))  _GXFlowDeclareRI="";  }
				return _GXFlowDeclareRI;
			}
		}
		private string GXflowDBSchemaPrefix
		{
			get {
				if ( GXflowDBSchema != string.Empty ) return GXflowDBSchema + ".";
				else return string.Empty;
			}
		}

		/// <summary>
		/// Standalone use: creates its own context and loads the data stores, so cleanup closes the
		/// connections.
		/// </summary>
		public pwfupdatesubstituteworklist( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context );
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true;
			context.SetDefaultTheme("gxflow_default");
		}

		/// <summary>
		/// Nested use: runs inside the caller's context and leaves its connections open on cleanup.
		/// </summary>
		public pwfupdatesubstituteworklist( IGxContext context )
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
		/// Parameters are kept in fields that executePrivate and S111 read; initialize must precede
		/// executePrivate to create the cursor buffers and the provider.
		/// </summary>
		public void execute( string aP0_WFUsrCod ,
                           short aP1_WFUsrOut ,
                           string aP2_WFUsrUSub ,
                           int aP3_WFUsrRSub )
		{
			this.AV11WFUsrCod = aP0_WFUsrCod;
			this.AV14WFUsrOut = aP1_WFUsrOut;
			this.AV13WFUsrUSub = aP2_WFUsrUSub;
			this.AV15WFUsrRSub = aP3_WFUsrRSub;
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Runs the same work on a thread-pool thread, using a fresh instance that copies the
		/// caller's submit configuration, and returns at once.
		/// </summary>
		public void executeSubmit( string aP0_WFUsrCod ,
                                 short aP1_WFUsrOut ,
                                 string aP2_WFUsrUSub ,
                                 int aP3_WFUsrRSub )
		{
			pwfupdatesubstituteworklist objpwfupdatesubstituteworklist;
			objpwfupdatesubstituteworklist = new pwfupdatesubstituteworklist();
			objpwfupdatesubstituteworklist.AV11WFUsrCod = aP0_WFUsrCod;
			objpwfupdatesubstituteworklist.AV14WFUsrOut = aP1_WFUsrOut;
			objpwfupdatesubstituteworklist.AV13WFUsrUSub = aP2_WFUsrUSub;
			objpwfupdatesubstituteworklist.AV15WFUsrRSub = aP3_WFUsrRSub;
			objpwfupdatesubstituteworklist.context.SetSubmitInitialConfig(context);
			objpwfupdatesubstituteworklist.initialize();
			ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)), objpwfupdatesubstituteworklist);
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pwfupdatesubstituteworklist)stateInfo).executePrivate();
			}
			catch ( Exception ex )
			{
				GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", ex);
				throw ex;
			}
		}

		void executePrivate( )
		{
			// A substitute code that is empty or only trailing blanks counts as absent and sends
			// control to the role path; when both a user and a role are given, only the user is
			// processed.
			if ( !String.IsNullOrEmpty(StringUtil.RTrim( AV13WFUsrUSub)) )
			{
				AV17WFUsrCodAux = AV13WFUsrUSub;
				S111 ();
				if ( returnInSub )
				{
					cleanup();
					return;
				}
			}
			else
			{
				// A role of 0 means no substitute role, so nothing is processed.
				if ( ! ( 0 == AV15WFUsrRSub ) )
				{
					/* Using cursor P00ON2 */
					pr_default.execute(0, new Object[] {AV15WFUsrRSub, AV11WFUsrCod});
					// P00ON2 excludes AV11WFUsrCod itself, so the user being updated is never
					// processed as its own substitute.
					while ( (pr_default.getStatus(0) != 101) )
					{
						A80WFUsrCod = P00ON2_A80WFUsrCod[0];
						A86WFRolCod = P00ON2_A86WFRolCod[0];
						AV17WFUsrCodAux = A80WFUsrCod;
						S111 ();
						if ( returnInSub )
						{
							// On an early exit the open cursor is closed before cleanup, matching
							// the normal exit path.
							pr_default.close(0);
							cleanup();
							return;
						}
						pr_default.readNext(0);
					}
					pr_default.close(0);
				}
			}
			cleanup();
		}

		/// <summary>
		/// Reads its target from AV17WFUsrCodAux, so each caller sets that field before calling.
		/// </summary>
		protected void S111( )
		{
			// With WFUsrOut 1, the target is passed to pwfcopyworklist by ref, so the callee may
			// change AV17WFUsrCodAux; any other value passes only the target, with true, to
			// pwfinternalupdateuserworklistwcommit.
			if ( AV14WFUsrOut == 1 )
			{
				new pwfcopyworklist(context ).execute(  AV11WFUsrCod,  ref  AV17WFUsrCodAux) ;
			}
			else
			{
				new GXflow.Programs.pwfinternalupdateuserworklistwcommit(context ).execute(  AV17WFUsrCodAux,  true) ;
			}
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			// Connections are closed only when this instance owns its context.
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
			// Buffers that P00ON2 fills with one row at a time, listed in the order getResults
			// writes them.
			AV17WFUsrCodAux = "";
			scmdbuf = "";
			P00ON2_A80WFUsrCod = new string[] {""} ;
			P00ON2_A86WFRolCod = new int[1] ;
			A80WFUsrCod = "";
			pr_default = new DataStoreProvider(context, new pwfupdatesubstituteworklist__default(),
				new Object[][] {
					new Object[] {
					P00ON2_A80WFUsrCod, P00ON2_A86WFRolCod
					}
				}
			);
			context.Gx_err = 0;
		}

		private short AV14WFUsrOut ;
		private int AV15WFUsrRSub ;
		private int A86WFRolCod ;
		private string AV11WFUsrCod ;
		private string AV13WFUsrUSub ;
		private string AV17WFUsrCodAux ;
		private string scmdbuf ;
		private string A80WFUsrCod ;
		private bool returnInSub ;
		private GeneXus.Data.IGxDataStore dsGAM;
		private GeneXus.Data.IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P00ON2_A80WFUsrCod ;
		private int[] P00ON2_A86WFRolCod ;
	}

	public class pwfupdatesubstituteworklist__default : DataStoreHelperBase, IDataStoreHelper
	{
		private static string _GXflowDataStore=null;
		private string GXflowDataStore
		{
			get {
				if (_GXflowDataStore==null) { if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))  _GXflowDataStore="Default";  }
				return _GXflowDataStore;
			}
		}
		private static string _GXflowDBSchema=null;
		private string GXflowDBSchema
		{
			get {
				if (_GXflowDBSchema==null) { if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))  _GXflowDBSchema="";  }
				return _GXflowDBSchema;
			}
		}
		private static string _GXFlowDeclareRI=null;
		private string GXFlowDeclareRI
		{
			get {
				if (_GXFlowDeclareRI==null) { if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))  _GXFlowDeclareRI="";  }
				return _GXFlowDeclareRI;
			}
		}
		private string GXflowDBSchemaPrefix
		{
			get {
				if ( GXflowDBSchema != string.Empty ) return GXflowDBSchema + ".";
				else return string.Empty;
			}
		}
		public override string getDataStoreName()
		{
			return GXflowDataStore;
		}

		public ICursor[] getCursors()
		{
			cursorDefinitions();
			return new Cursor[]{
				new ForEachCursor(def[0])};
		}

		private static CursorDef[] def;
		private void cursorDefinitions()
		{
			if ( def == null )
			{
				 // Lists the users of the given role except the given user, ordered by role and
				 // then user; built once and shared by every instance.
				 def= new CursorDef[] {
				new CursorDef("P00ON2", "SELECT [WFUsrCod], [WFRolCod] FROM " + GXflowDBSchemaPrefix + "[WFRoles1] WITH (NOLOCK) WHERE ([WFRolCod] = @AV15WFUsrRSub) AND ([WFUsrCod] <> @AV11WFUsrCod) ORDER BY [WFRolCod], [WFUsrCod] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {
					new Object[]{"@AV15WFUsrRSub",SqlDbType.Int,6,0} ,
					new Object[]{"@AV11WFUsrCod",SqlDbType.Char,40,0}
				}, 100, 1, true, false )
			};
			}
		}

		public void getResults( int cursor ,
                                          IFieldGetter rslt ,
                                          Object[] buf )
		{
			switch ( cursor )
			{
					case 0:
					((string[]) buf[0])[0] = rslt.getString(1, 40);
					((int[]) buf[1])[0] = rslt.getInt(2);
					return;
			}
		}

		public void setParameters( int cursor ,
                                             IFieldSetter stmt ,
                                             Object[] parms )
		{
			switch ( cursor )
			{
					case 0:
					// Role code first, then user code, matching the parameter order in the SQL;
					// the casts require parms to hold an int and a string.
					stmt.SetParameter(1, (int)parms[0]);
					stmt.SetParameter(2, (string)parms[1]);
					return;
			}
		}

	}

}
