/*
 * Saves per-user UI state sent over HTTP into the WFOAV table, keyed by object id GXUI_STATE, the
 * user code as context id and each state name as attribute id. The user code comes from the first
 * web parameter (webExecute) or from an argument (execute, executeSubmit). executePrivate then
 * runs S111, S121 and S131 in that order: S111 parses the request field "data" into AV22states,
 * S121 updates, deletes or inserts one row per state, and S131 writes a JSON reply. All SQL goes
 * through pr_default, whose four cursors are defined by awfgxuisavestate__default. cleanup commits
 * the data stores.
 */
using System;
using System.Threading;
using GeneXus;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System.Web;

namespace GXflow.Programs
{
	public class awfgxuisavestate : GXWebProcedure, System.Web.SessionState.IRequiresSessionState
	{
		public override void webExecute()
		{
			context.SetDefaultTheme("gxflow_default");
		
			this.initialize();
			// A missing or blank GX_SESSION_ID cookie is first set to the encryption key encrypted
			// with the server key, so the decryption on the next step always has a cookie to read.
			if ( string.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
			{
				gxcookieaux = context.SetCookie( "GX_SESSION_ID", Crypto.Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", System.DateTime.MinValue, "", (short)(0));
			}
			GXKey = Crypto.Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
			// When no parameters were read yet, the first web parameter becomes the user code used
			// as WFObjCtxId in every cursor.
			if ( nGotPars == 0 )
			{
				entryPointCalled = false;
				gxfirstwebparm = GetNextPar( );
				if ( ! entryPointCalled )
				{
					AV23UsrCod = gxfirstwebparm;
				}
			}
			if ( GxWebError == 0 )
			{
				executePrivate();
			}
			cleanup();
		}

		/// <summary>
		/// Standalone construction builds its own context, so IsMain is true and cleanup closes the
		/// connections it opened.
		/// </summary>
		public awfgxuisavestate( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true;
			context.SetDefaultTheme("gxflow_default");
		}

		/// <summary>
		/// Shares the caller's context; IsMain stays false so cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public awfgxuisavestate(IGxContext context)
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
		}

		/// <summary>
		/// Reads the "GXflowDataStore" setting once and caches it in a static field for all
		/// instances, falling back to "Default" when the setting is absent.
		/// </summary>
		private string GXflowDataStore
		{
			get {
				if (_GXflowDataStore == null) {
					if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}

		private string GXflowDBSchema
		{
			get {
				if (_GXflowDBSchema == null) {
					if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
						_GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}

		/// <summary>
		/// Yields "schema." when a schema is configured and an empty string otherwise, so it can be
		/// prepended to table names either way.
		/// </summary>
		private string GXflowDBSchemaPrefix
		{
			get {
				if (GXflowDBSchema != string.Empty)
					return GXflowDBSchema + ".";
				return string.Empty;
			}
		}
		private string GXFlowDeclareRI
		{
			get {
				if (_GXFlowDeclareRI == null) {
					if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
						_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}


		public void release( )
		{
		}

		public void execute( string aP0_UsrCod )
		{
			this.AV23UsrCod = aP0_UsrCod;
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Runs on a thread-pool thread with a fresh instance whose context copies this one's
		/// submit settings, so the caller returns before the state is saved.
		/// </summary>
		public void executeSubmit( string aP0_UsrCod )
		{
			awfgxuisavestate objawfgxuisavestate;
			objawfgxuisavestate = new awfgxuisavestate();
			objawfgxuisavestate.AV23UsrCod = aP0_UsrCod;
			objawfgxuisavestate.context.SetSubmitInitialConfig(context);
			objawfgxuisavestate.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objawfgxuisavestate);
		}

		/// <summary>
		/// Logs any failure to the event log and rethrows it on the worker thread.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((awfgxuisavestate)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "GeneXus X Evolution 3 U15 - Tr", e);
				throw e ;
			}
		}

		void executePrivate()
		{
			// Each step may set returnInSub to stop the chain early; cleanup still runs before
			// returning.
			S111 ();
			if ( returnInSub )
			{
				cleanup();
				return;
			}
			S121 ();
			if ( returnInSub )
			{
				cleanup();
				return;
			}
			S131 ();
			if ( returnInSub )
			{
				cleanup();
				return;
			}
			if ( ! string.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) )
			{
				context.Redirect( context.wjLoc );
				context.wjLoc = "";
			}
			cleanup();
		}

		protected void S111( )
		{
			AV8data = AV17request.GetValue("data");
			// Each match needs the exact form {"name":"…","value":"…"} with no spaces. Names allow
			// word characters, '|' and '-'; values allow word characters, '|', '/' and '%'. A pair
			// such as {"name":"grid-1","value":"a%2Fb"} matches; pairs with other characters, like
			// a dot or space in the value, are skipped silently.
			AV14matches = GeneXus.Utils.GxRegex.Matches(AV8data, "\\{\"name\":\"([\\w|-]*)\",\"value\":\"([\\w|/|%]*)\"}");
			AV27GXV1 = 1;
			// The match collection is 1-based, so the index runs from 1 to Count inclusive.
			while ( AV27GXV1 <= AV14matches.Count )
			{
				AV13match = ((GeneXus.Utils.GxRegexMatch)AV14matches.Item(AV27GXV1));
				// Only matches whose group collection holds exactly two entries become states;
				// group items 1 and 2 supply name and value.
				if ( ((System.Collections.Specialized.StringCollection)AV13match.Groups).Count == 2 )
				{
					AV21state = new SdtgxuiState(context);
					AV21state.gxTpr_Name = AV13match.Groups.Item(1);
					AV21state.gxTpr_Value = AV13match.Groups.Item(2);
					AV22states.Add(AV21state, 0);
				}
				AV27GXV1 = (int)(AV27GXV1+1);
			}
		}

		protected void S121( )
		{
			AV28GXV2 = 1;
			while ( AV28GXV2 <= AV22states.Count )
			{
				AV21state = ((SdtgxuiState)AV22states.Item(AV28GXV2));
				// Flag set to 1 once a stored row is found for this state; it decides below
				// whether an INSERT is needed.
				AV29GXLvl35 = 0;
				/* Using cursor P00O62 */
				pr_default.execute(0, new Object[] {AV23UsrCod, AV21state.gxTpr_Name, AV23UsrCod, AV21state.gxTpr_Name});
				// Status 101 means no more rows. The cursor locks the selected row (FOR UPDATE),
				// and the break after the first row means at most one row per state is handled
				// here.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A967WFObjAttId = P00O62_A967WFObjAttId[0];
					A969WFObjCtxId = P00O62_A969WFObjCtxId[0];
					A966WFObjId = P00O62_A966WFObjId[0];
					A968WFObjAttVal = P00O62_A968WFObjAttVal[0];
					AV29GXLvl35 = 1;
					// The literal value "undefined" removes the stored row; any other value
					// replaces A968WFObjAttVal. The UPDATE on cursor 2 then writes A968WFObjAttVal
					// back using the same three-part key.
					if ( StringUtil.StrCmp(AV21state.gxTpr_Value, "undefined") == 0 )
					{
						/* Using cursor P00O63 */
						pr_default.execute(1, new Object[] {A966WFObjId, A969WFObjCtxId, A967WFObjAttId});
						pr_default.close(1);
						// Marks the WFOAV table as changed in the smart cache after each write so
						// cached reads of it are refreshed.
						dsDefault.SmartCacheProvider.SetUpdated("WFOAV") ;
					}
					else
					{
						A968WFObjAttVal = AV21state.gxTpr_Value;
					}
					/* Using cursor P00O64 */
					pr_default.execute(2, new Object[] {A968WFObjAttVal, A966WFObjId, A969WFObjCtxId, A967WFObjAttId});
					pr_default.close(2);
					dsDefault.SmartCacheProvider.SetUpdated("WFOAV") ;
					break;
				}
				pr_default.close(0);
				// No existing row: a new row is inserted unless the value is "undefined", so
				// clearing a state that was never saved writes nothing.
				if ( AV29GXLvl35 == 0 )
				{
					if ( StringUtil.StrCmp(AV21state.gxTpr_Value, "undefined") != 0 )
					{
						A966WFObjId = "GXUI_STATE";
						A969WFObjCtxId = AV23UsrCod;
						A967WFObjAttId = AV21state.gxTpr_Name;
						A968WFObjAttVal = AV21state.gxTpr_Value;
						/* Using cursor P00O65 */
						pr_default.execute(3, new Object[] {A966WFObjId, A969WFObjCtxId, A967WFObjAttId, A968WFObjAttVal});
						pr_default.close(3);
						dsDefault.SmartCacheProvider.SetUpdated("WFOAV") ;
						// Status 1 from the INSERT is reported through Gx_err = 1 and the
						// "GXM_noupdate" message; otherwise both are reset.
						if ( (pr_default.getStatus(3) == 1) )
						{
							context.Gx_err = 1;
							Gx_emsg = context.GetMessage( "GXM_noupdate", "");
						}
						else
						{
							context.Gx_err = 0;
							Gx_emsg = "";
						}
					}
				}
				AV28GXV2 = (int)(AV28GXV2+1);
			}
		}

		protected void S131( )
		{
			// The Content-Type header is only added for non-Ajax requests; the body is the same
			// JSON text either way.
			if ( ! context.isAjaxRequest( ) )
			{
				AV19response.AppendHeader("Content-Type", "text/xml");
			}
			AV19response.AddString("{\"success\": true}");
		}

		public override void cleanup( )
		{
			// Commits all writes made by S121 before the cursors and connections are released.
			context.CommitDataStores( "WFgxuiSaveState");
			CloseOpenCursors();
			base.cleanup();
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
		/// Resets every work variable and builds pr_default. The first inner array holds the four
		/// one-element buffers that getResults fills for cursor 0, in the column order of its
		/// SELECT.
		/// </summary>
		public override void initialize( )
		{
			GXKey = "";
			gxfirstwebparm = "";
			AV8data = "";
			AV17request = new GxHttpRequest( context);
			AV14matches = new GeneXus.Utils.GxUnknownObjectCollection();
			AV13match = new GeneXus.Utils.GxRegexMatch();
			AV21state = new SdtgxuiState(context);
			AV22states = new GxObjectCollection( context, "gxuiState", "kbaux", "SdtgxuiState", "GXflow.Programs");
			scmdbuf = "";
			P00O62_A967WFObjAttId = new string[] {""} ;
			P00O62_A969WFObjCtxId = new string[] {""} ;
			P00O62_A966WFObjId = new string[] {""} ;
			P00O62_A968WFObjAttVal = new string[] {""} ;
			A967WFObjAttId = "";
			A969WFObjCtxId = "";
			A966WFObjId = "";
			A968WFObjAttVal = "";
			Gx_emsg = "";
			AV19response = new GxHttpResponse( context);
			pr_default = new DataStoreProvider(context, new awfgxuisavestate__default(),
				new Object[][] {
					new Object[] {
					P00O62_A967WFObjAttId, P00O62_A969WFObjCtxId, P00O62_A966WFObjId, P00O62_A968WFObjAttVal}, new Object[] {
					}, new Object[] {
					}, new Object[] {
					}
				}
			);
	
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private short gxcookieaux ;
		private short nGotPars ;
		private short GxWebError ;
		/// <summary>
		/// 0/1 flag telling S121 whether the current state already had a stored row.
		/// </summary>
		private short AV29GXLvl35 ;
		private int AV27GXV1 ;
		private int AV28GXV2 ;
		private int GX_INS122 ;
		private string GXKey ;
		private string gxfirstwebparm ;
		private string AV23UsrCod ;
		private string AV8data ;
		private string scmdbuf ;
		private string A967WFObjAttId ;
		private string A969WFObjCtxId ;
		private string A966WFObjId ;
		private string Gx_emsg ;
		private bool entryPointCalled ;
		private bool returnInSub ;
		private string A968WFObjAttVal ;
		private GxHttpRequest AV17request ;
		private GeneXus.Data.IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P00O62_A967WFObjAttId ;
		private string[] P00O62_A969WFObjCtxId ;
		private string[] P00O62_A966WFObjId ;
		private string[] P00O62_A968WFObjAttVal ;
		private GxHttpResponse AV19response ;
		private GeneXus.Utils.GxUnknownObjectCollection AV14matches ;
		private GeneXus.Utils.GxRegexMatch AV13match ;
		private SdtgxuiState AV21state ;
		[ObjectCollection(ItemType=typeof( SdtgxuiState ))]
		private IGxCollection AV22states ;
		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;
	}

	/// <summary>
	/// Holds the SQL and parameter bindings for pr_default. The cursor indexes 0 to 3 used by
	/// execute, getResults and setParameters match the order of def and of getCursors: SELECT,
	/// DELETE, UPDATE, INSERT.
	/// </summary>
	public class awfgxuisavestate__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Index 0 is the only ForEachCursor and so the only one that returns rows; the others only
		/// change data.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0]), new UpdateCursor(def[1]), new UpdateCursor(def[2])
				,new UpdateCursor(def[3])
			};
		}

		public override string getDataStoreName( )
		{
			return GXflowDataStore;
		}

		private static CursorDef[] def;
		private const iDB2DbType FixedCharType = (iDB2DbType)6;
		private const iDB2DbType LongTextType = (iDB2DbType)7;
		private string GXflowDataStore
		{
			get {
				if (_GXflowDataStore == null) {
					if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}

		private string GXflowDBSchema
		{
			get {
				if (_GXflowDBSchema == null) {
					if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
						_GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}

		private string GXflowDBSchemaPrefix
		{
			get {
				if (GXflowDBSchema != string.Empty)
					return GXflowDBSchema + ".";
				return string.Empty;
			} }
		private string GXFlowDeclareRI
		{
			get {
				if (_GXFlowDeclareRI == null) {
					if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
						_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}


		/// <summary>
		/// Definitions are built once into the static def and shared by every instance. The
		/// parameter lists give the declared lengths: 40 for the user code and 200 for the state
		/// name in the SELECT, 100 for each key column, and 9999 for the long-text value.
		/// </summary>
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00O62;
				prmP00O62 = new Object[] {
				new Object[] {"AV23UsrCod",FixedCharType,40,0} ,
				new Object[] {"AV21state__Name",FixedCharType,200,0} ,
				new Object[] {"AV23UsrCod",FixedCharType,40,0} ,
				new Object[] {"AV21state__Name",FixedCharType,200,0}
				};
				Object[] prmP00O63;
				prmP00O63 = new Object[] {
				new Object[] {"WFObjId",FixedCharType,100,0} ,
				new Object[] {"WFObjCtxId",FixedCharType,100,0} ,
				new Object[] {"WFObjAttId",FixedCharType,100,0}
				};
				Object[] prmP00O64;
				prmP00O64 = new Object[] {
				new Object[] {"WFObjAttVal",LongTextType,9999,0} ,
				new Object[] {"WFObjId",FixedCharType,100,0} ,
				new Object[] {"WFObjCtxId",FixedCharType,100,0} ,
				new Object[] {"WFObjAttId",FixedCharType,100,0}
				};
				Object[] prmP00O65;
				prmP00O65 = new Object[] {
				new Object[] {"WFObjId",FixedCharType,100,0} ,
				new Object[] {"WFObjCtxId",FixedCharType,100,0} ,
				new Object[] {"WFObjAttId",FixedCharType,100,0} ,
				new Object[] {"WFObjAttVal",LongTextType,9999,0}
				};
				def= new CursorDef[] {
					new CursorDef("P00O62", "SELECT WFObjAttId, WFObjCtxId, WFObjId, WFObjAttVal FROM WFOAV WHERE (WFObjId = 'GXUI_STATE' AND WFObjCtxId = ? AND WFObjAttId = ?) AND (WFObjId = 'GXUI_STATE' and WFObjCtxId = ? and WFObjAttId = ?)  FOR UPDATE ", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00O62,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P00O63", "DELETE FROM WFOAV  WHERE WFObjId = ? AND WFObjCtxId = ? AND WFObjAttId = ?", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00O63)
					,new CursorDef("P00O64", "UPDATE WFOAV SET WFObjAttVal=?  WHERE WFObjId = ? AND WFObjCtxId = ? AND WFObjAttId = ?", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00O64)
					,new CursorDef("P00O65", "INSERT INTO WFOAV(WFObjId,WFObjCtxId,WFObjAttId,WFObjAttVal) VALUES(?, ?, ?, ?)", GxErrorMask.GX_NOMASK,prmP00O65)
				};
			}
		}

		/// <summary>
		/// Copies the current row of cursor 0 into slot 0 of each buffer. Key columns are read with
		/// length 100 and the value as long text, in the SELECT's column order.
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
					((string[]) buf[2])[0] = rslt.getString(3, 100);
					((string[]) buf[3])[0] = rslt.getLongVarchar(4);
					return;
			}
		}

		/// <summary>
		/// Parameters are bound by position and must follow the order of the '?' marks in each SQL
		/// text. For cursor 0, parms repeats user code and name, because the WHERE clause checks
		/// both pairs. For cursor 2 the new value comes first, before the key.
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
					stmt.SetParameter(3, (string)parms[2]);
					return;
				case 2 :
					stmt.SetParameter(1, (string)parms[0]);
					stmt.SetParameter(2, (string)parms[1]);
					stmt.SetParameter(3, (string)parms[2]);
					stmt.SetParameter(4, (string)parms[3]);
					return;
				case 3 :
					stmt.SetParameter(1, (string)parms[0]);
					stmt.SetParameter(2, (string)parms[1]);
					stmt.SetParameter(3, (string)parms[2]);
					stmt.SetParameter(4, (string)parms[3]);
					return;
			}
		}

		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;
	}

}
