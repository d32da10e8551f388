/*
 * Keeps short-lived login data in the LoginTmp table, keyed by a child state built from a state
 * and a child name. The mode string picks the action: "set" inserts a row holding the given
 * string, while "get" and "rem" both read the first matching row into the string and then delete
 * every row with that key. The procedure's SQL comes from the default-store helper, whose cursor
 * indices 0, 1 and 2 are the insert, the select and the delete used by executePrivate; the GAM
 * helper defines no statements. The public entry points copy arguments into fields, call
 * initialize, then executePrivate, which ends by committing and cleaning up.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Xml.Serialization;
using System.Data;
using System.Data.SqlClient;
using System.Threading;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using Jalnora.Security;
using GeneXus.Programs.genexussecuritycommon;
namespace Jalnora.Security.API
{
	public class gamlogintmpapichild : GXProcedure
	{
		/// <summary>
		/// Standalone constructor: uses its own context, and IsMain is true, so cleanup closes the
		/// connections. Both data stores are looked up by name.
		/// </summary>
		public gamlogintmpapichild( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Modern");
		}

		/// <summary>
		/// Shares the caller's context; cleanup commits on that context but does not close its
		/// connections.
		/// </summary>
		public gamlogintmpapichild( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// aP4_String is the input for "set" and the output for "get" and "rem"; when no row is
		/// found, it comes back unchanged.
		/// </summary>
		public void execute( string aP0_WSMode ,
                           SdtCacheRepository aP1_CacheRepository ,
                           string aP2_State ,
                           string aP3_ChildName ,
                           ref string aP4_String ,
                           out GXBaseCollection<SdtErrorSDT> aP5_Errors )
		{
			this.AV20WSMode = aP0_WSMode;
			this.AV10CacheRepository = aP1_CacheRepository;
			this.AV22State = aP2_State;
			this.AV21ChildName = aP3_ChildName;
			this.AV18String = aP4_String;
			this.AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			initialize();
			executePrivate();
			aP4_String=this.AV18String;
			aP5_Errors=this.AV12Errors;
		}

		public GXBaseCollection<SdtErrorSDT> executeUdp( string aP0_WSMode ,
                                                     SdtCacheRepository aP1_CacheRepository ,
                                                     string aP2_State ,
                                                     string aP3_ChildName ,
                                                     ref string aP4_String )
		{
			this.AV20WSMode = aP0_WSMode;
			this.AV10CacheRepository = aP1_CacheRepository;
			this.AV22State = aP2_State;
			this.AV21ChildName = aP3_ChildName;
			this.AV18String = aP4_String;
			this.AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			initialize();
			executePrivate();
			aP4_String=this.AV18String;
			aP5_Errors=this.AV12Errors;
			return AV12Errors ;
		}

		public void executeSubmit( string aP0_WSMode ,
                                 SdtCacheRepository aP1_CacheRepository ,
                                 string aP2_State ,
                                 string aP3_ChildName ,
                                 ref string aP4_String ,
                                 out GXBaseCollection<SdtErrorSDT> aP5_Errors )
		{
			gamlogintmpapichild objgamlogintmpapichild;
			// The queued instance gets its own context, configured from this one; this method does
			// not wait for the queued work to finish.
			objgamlogintmpapichild = new gamlogintmpapichild();
			objgamlogintmpapichild.AV20WSMode = aP0_WSMode;
			objgamlogintmpapichild.AV10CacheRepository = aP1_CacheRepository;
			objgamlogintmpapichild.AV22State = aP2_State;
			objgamlogintmpapichild.AV21ChildName = aP3_ChildName;
			objgamlogintmpapichild.AV18String = aP4_String;
			objgamlogintmpapichild.AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			objgamlogintmpapichild.context.SetSubmitInitialConfig(context);
			objgamlogintmpapichild.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback(executePrivateCatch)), objgamlogintmpapichild);
			aP4_String=this.AV18String;
			aP5_Errors=this.AV12Errors;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((gamlogintmpapichild)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// The exception is logged to the event log and then rethrown on the pool thread.
				GXUtil.SaveToEventLog("GeneXus 16 U4 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==+++GAMLoginTmpAPIChild ====== START ---") ;
				context.StatusMessage( "GAMTrace-Parm1:"+AV20WSMode) ;
				context.StatusMessage( "GAMTrace-Parm2:"+AV10CacheRepository.ToJSonString(false, true)) ;
				context.StatusMessage( "GAMTrace-Parm3:"+AV22State) ;
				context.StatusMessage( "GAMTrace-Parm4:"+AV21ChildName) ;
				context.StatusMessage( "GAMTrace-Parm5:"+AV18String) ;
			}
			AV17Now = DateTimeUtil.Now( context);
			// Both parts are trimmed before they are joined; for example, State " ab12 " and
			// ChildName "cb" give "ab12-cb". The key parameter is declared as NChar with 60
			// characters.
			AV24ChildState = StringUtil.Trim( AV22State) + "-" + StringUtil.Trim( AV21ChildName);
			if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-GAMLoginTmpAPIChild &ChildState:"+AV24ChildState) ;
			}
			// Any mode other than "set", "rem" or "get" does nothing apart from tracing and
			// cleanup.
			if ( StringUtil.StrCmp(AV20WSMode, "set") == 0 )
			{
				// A blank or all-space State skips the insert without adding an error.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV22State)) )
				{
					A1113LoginTmpTokenState = AV24ChildState;
					A1120LoginTmpDateTime = DateTimeUtil.Now( context);
					A1121LoginTmpData = AV18String;
					/* Using cursor P00KJ2 */
					pr_default.execute(0, new Object[] {A1113LoginTmpTokenState, A1120LoginTmpDateTime, A1121LoginTmpData});
					// Cursor 0, run just above, is the INSERT; its argument order (key, timestamp,
					// data) must match setParameters case 0.
					pr_default.close(0);
					// Records in the data store's smart cache that LoginTmp was modified.
					dsDefault.SmartCacheProvider.SetUpdated("LoginTmp") ;
					// An insert status of 1 is treated as a failure: Gx_err is set and error code
					// 122 is added with its description.
					if ( (pr_default.getStatus(0) == 1) )
					{
						context.Gx_err = 1;
						Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
						AV11Error = new SdtErrorSDT(context);
						AV11Error.gxTpr_Code = 122;
						AV11Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,(long)AV11Error.gxTpr_Code);
						AV12Errors.Add(AV11Error, 0);
					}
					else
					{
						context.Gx_err = 0;
						Gx_emsg = "";
					}
					// The commit here happens only when no error was recorded; cleanup at the end
					// commits again.
					if ( AV12Errors.Count == 0 )
					{
						context.CommitDataStores("gamlogintmpapichild", pr_default);
						if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
						{
							context.StatusMessage( "GAMTrace-GAMLoginTmpAPIChild Commit") ;
						}
					}
				}
			}
			else if ( ( StringUtil.StrCmp(AV20WSMode, "rem") == 0 ) || ( StringUtil.StrCmp(AV20WSMode, "get") == 0 ) )
			{
				// Same blank-State check as in "set": nothing is read or deleted, and no error is
				// added.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV22State)) )
				{
					// This flag is set to 1 once a row is read, which separates the found case
					// from the not-found case below.
					AV27GXLvl38 = 0;
					/* Using cursor P00KJ3 */
					pr_default.execute(1, new Object[] {AV24ChildState});
					// Status 101 ends the fetch. The loop takes only the first matching row and
					// breaks, so if several rows share a key, only one value is returned.
					while ( (pr_default.getStatus(1) != 101) )
					{
						A1113LoginTmpTokenState = P00KJ3_A1113LoginTmpTokenState[0];
						A1121LoginTmpData = P00KJ3_A1121LoginTmpData[0];
						AV27GXLvl38 = 1;
						AV18String = A1121LoginTmpData;
						if (true) break;
						/* Exiting from a For First loop. */
					}
					pr_default.close(1);
					// When no row was read, error code 13 is added, and the string keeps its input
					// value.
					if ( AV27GXLvl38 == 0 )
					{
						AV11Error = new SdtErrorSDT(context);
						AV11Error.gxTpr_Code = 13;
						AV11Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,(long)AV11Error.gxTpr_Code);
						AV12Errors.Add(AV11Error, 0);
					}
					/* Using cursor P00KJ4 */
					pr_default.execute(2, new Object[] {AV24ChildState});
					// The delete (cursor 2) just above runs in both "get" and "rem", whether or
					// not a row was found, and removes every row with that key.
					pr_default.close(2);
					dsDefault.SmartCacheProvider.SetUpdated("LoginTmp") ;
				}
			}
			if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==+++GAMLoginTmpAPIChild - &Errors:"+AV12Errors.ToJSonString(false)) ;
				context.StatusMessage( "GAMTrace-==+++GAMLoginTmpAPIChild - &String:"+AV18String) ;
				context.StatusMessage( "GAMTrace-==++-GAMLoginTmpAPIChild ====== END !!!") ;
			}
			cleanup();
		}

		public override void cleanup( )
		{
			// Commits pending changes on the default store before closing, so the delete done for
			// "get" and "rem" is committed here.
			context.CommitDataStores( "gamlogintmpapichild",pr_default);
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

		public override void initialize( )
		{
			// Resets the working fields on each run. The single-element P00KJ3 arrays are the
			// buffers that cursor 1 fills for each fetched row.
			AV17Now = (DateTime)(DateTime.MinValue);
			AV24ChildState = "";
			A1113LoginTmpTokenState = "";
			A1120LoginTmpDateTime = (DateTime)(DateTime.MinValue);
			A1121LoginTmpData = "";
			Gx_emsg = "";
			AV11Error = new SdtErrorSDT(context);
			scmdbuf = "";
			P00KJ3_A1113LoginTmpTokenState = new string[] {""} ;
			P00KJ3_A1121LoginTmpData = new string[] {""} ;
			pr_gam = new DataStoreProvider(context, new gamlogintmpapichild__gam(),
				 new Object[][ ] {
				 }
			);
			// The second buffer group belongs to cursor 1 and must list its arrays in the order
			// getResults writes buf[0] and buf[1].
			pr_default = new DataStoreProvider(context, new gamlogintmpapichild__default(),
				 new Object[][ ] {
					new Object[] {
					},
					new Object[] {
					P00KJ3_A1113LoginTmpTokenState, P00KJ3_A1121LoginTmpData
					},
					new Object[] {
					}
				 }
			);
			context.Gx_err = 0;
		}

		/// <summary>
		/// Found flag for the select loop: 0 means no row matched.
		/// </summary>
		private short AV27GXLvl38 ;
		private int GX_INS192 ;
		private string AV20WSMode ;
		private string AV22State ;
		private string AV21ChildName ;
		private string AV18String ;
		private string AV24ChildState ;
		private string A1113LoginTmpTokenState ;
		private string Gx_emsg ;
		private string scmdbuf ;
		private DateTime AV17Now ;
		private DateTime A1120LoginTmpDateTime ;
		private string A1121LoginTmpData ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private string aP4_String ;
		private IDataStoreProvider pr_default ;
		private string[] P00KJ3_A1113LoginTmpTokenState ;
		private string[] P00KJ3_A1121LoginTmpData ;
		private GXBaseCollection<SdtErrorSDT> aP5_Errors ;
		private IDataStoreProvider pr_gam ;
		private GXBaseCollection<SdtErrorSDT> AV12Errors ;
		private SdtCacheRepository AV10CacheRepository ;
		private SdtErrorSDT AV11Error ;
	}

	/// <summary>
	/// Helper for the GAM store with no statements; pr_gam is built from it but runs nothing here.
	/// </summary>
	public class gamlogintmpapichild__gam : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			};
		}

		/// <summary>
		/// The definitions are static: built once on first use and shared by all instances.
		/// </summary>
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

		public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
		{
		}

		public string getDataStoreName( )
		{
			return "GAM";
		}

	}

	public class gamlogintmpapichild__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Each array position is the cursor index passed to pr_default: 0 is the insert, 1 the
		/// select loop, 2 the delete.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new UpdateCursor(def[0])
			,new ForEachCursor(def[1])
			,new UpdateCursor(def[2])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 // P00KJ3 reads with NOLOCK, so it takes no shared locks, and it orders by the
				 // same key it filters on.
				 def = new CursorDef[] {
					new CursorDef("P00KJ2", "INSERT INTO gam.[LoginTmp]([LoginTmpTokenState], [LoginTmpDateTime], [LoginTmpData]) VALUES(@LoginTmpTokenState, @LoginTmpDateTime, @LoginTmpData)", GxErrorMask.GX_NOMASK,new Object[] {
					new Object[]{"@LoginTmpTokenState",SqlDbType.NChar,60,0} ,
					new Object[]{"@LoginTmpDateTime",SqlDbType.DateTime,10,5} ,
					new Object[]{"@LoginTmpData",SqlDbType.NVarChar,4000,0}
					} )
					,new CursorDef("P00KJ3", "SELECT [LoginTmpTokenState], [LoginTmpData] FROM gam.[LoginTmp] WITH (NOLOCK) WHERE [LoginTmpTokenState] = @AV24ChildState ORDER BY [LoginTmpTokenState] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {
					new Object[]{"@AV24ChildState",SqlDbType.NChar,60,0}
					}
					,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P00KJ4", "DELETE FROM gam.[LoginTmp]  WHERE [LoginTmpTokenState] = @AV24ChildState", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new Object[] {
					new Object[]{"@AV24ChildState",SqlDbType.NChar,60,0}
					} )
				};
			}
		}

		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			switch ( cursor )
			{
						// For a cursor 1 row, the key is read as a fixed 60-character string into
						// buf[0] and the data as varchar into buf[1]. No other cursor returns
						// rows.
						case 1 :
							((string[]) buf[0])[0] = rslt.getString(1, 60);
							((string[]) buf[1])[0] = rslt.getVarchar(2);
							return;
			}
		}

		public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
		{
			// Parameters are bound by position, in the order the SQL lists them. Cursors 1 and 2
			// take only the child-state key.
			switch ( cursor )
			{
						case 0 :
							stmt.SetParameter(1, (string)parms[0]);
							stmt.SetParameterDatetime(2, (DateTime)parms[1]);
							stmt.SetParameter(3, (string)parms[2]);
							return;
						case 1 :
							stmt.SetParameter(1, (string)parms[0]);
							return;
						case 2 :
							stmt.SetParameter(1, (string)parms[0]);
							return;
			}
		}

		public string getDataStoreName( )
		{
			// Both helpers report the store name GAM, and the SQL addresses tables in the gam
			// schema.
			return "GAM";
		}

	}

}
