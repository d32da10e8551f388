/*
 * Two GeneXus procedures act on the "GAM" data store for one repository. Each first resolves the
 * current repository through gamgetrepositoryconnection and stops if that reports errors; both
 * report through an isOK flag plus an ErrorSDT collection. sessionlogkillsessions locks the
 * session row matching a token and an accepted status, then ends it, except that an "E" session
 * only has its refresh token cleared. gamrepositoryuserdisable checks that the caller is a GAM
 * admin, ends the user's sessions and deletes the user's UserRepository link. Each procedure can
 * run inline via execute/executeUdp or on a thread-pool thread via executeSubmit, and each pairs
 * with a __default helper that defines its SQL cursors.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Programs.genexussecuritycommon;

namespace Jalnora.Security.API
{
	/// <summary>
	/// Ends one session identified by its token in the current repository and reports success
	/// through isOK, or error code 173 when the token is blank or no matching session is found.
	/// </summary>
	public class sessionlogkillsessions : GeneXus.Procedure.GXProcedure
	{
		/// <summary>
		/// Standalone entry point: it creates and owns its own context, so IsMain is true and
		/// cleanup closes that context's connections.
		/// </summary>
		public sessionlogkillsessions( )
		{
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");

			IsMain = true;
			
			context.SetDefaultTheme("Modern");
		}

		/// <summary>
		/// Embedded entry point: it runs on the caller's context, so IsMain is false and cleanup
		/// leaves the caller's connections open.
		/// </summary>
		public sessionlogkillsessions( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( string aP0_SessionToken ,
	                        out bool aP1_isOK ,
	                        out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			this.AV15SessionToken = aP0_SessionToken;
			this.AV12isOK = false ;
			this.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security");
			// initialize must run before executePrivate, because it builds the cursor provider and
			// the row buffers the cursors fill.
			initialize();
			executePrivate();
			aP1_isOK=this.AV12isOK;
			aP2_Errors=this.AV11Errors;
		}

		public GXBaseCollection<SdtErrorSDT> executeUdp( string aP0_SessionToken ,
	                                                   out bool aP1_isOK )
		{
			// Passes the aP2_Errors field only to satisfy the out parameter; the caller gets the
			// same collection as the return value.
			execute(aP0_SessionToken, out aP1_isOK, out aP2_Errors);
			return AV11Errors ;
		}

		/// <summary>
		/// Copies the inputs into a fresh instance with its own context and queues that instance's
		/// run on the thread pool. The queued run writes its results only into that separate
		/// instance, so the out values here come from this instance's fields.
		/// </summary>
		public void executeSubmit( string aP0_SessionToken ,
	                             out bool aP1_isOK ,
	                             out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			sessionlogkillsessions objsessionlogkillsessions;
			objsessionlogkillsessions = new sessionlogkillsessions();
			objsessionlogkillsessions.AV15SessionToken = aP0_SessionToken;
			objsessionlogkillsessions.AV12isOK = false ;
			objsessionlogkillsessions.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security");
			objsessionlogkillsessions.context.SetSubmitInitialConfig(context);
			objsessionlogkillsessions.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objsessionlogkillsessions);
			aP1_isOK=this.AV12isOK;
			aP2_Errors=this.AV11Errors;
		}

		/// <summary>
		/// Thread-pool callback: it logs any exception to the event log and rethrows it, so the
		/// failure is not swallowed.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((sessionlogkillsessions)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// Fills AV9CacheRepository and may replace AV11Errors; any error from it ends the
			// procedure before the session table is touched.
			new gamgetrepositoryconnection(context ).execute( ref  AV9CacheRepository,  out  AV8CacheConnectionCli,  out  AV11Errors) ;
			if ( AV11Errors.Count > 0 )
			{
				cleanup();
				return  ;
			}
			AV12isOK = false ;
			// A token made only of trailing spaces counts as blank after RTrim and falls to the
			// error 173 branch.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV15SessionToken)) )
			{
				AV14Now = DateTimeUtil.Now( context) ;
				// Stays 0 unless a qualifying row is handled; a 0 after the loop produces error
				// 173.
				AV18GXLvl9 = 0 ;
				/* Using cursor P00F02 */
				pr_default.execute(0, new Object[] {AV9CacheRepository.gxTpr_Id, AV15SessionToken, AV9CacheRepository.gxTpr_Id, AV15SessionToken});
				while ( (pr_default.getStatus(0) != 101) )
				{
					// The provider has already copied the fetched columns into element 0 of the
					// buffer arrays registered in initialize; here they move into the working
					// fields.
					A82SesSts = P00F02_A82SesSts[0];
					A276SesToken = P00F02_A276SesToken[0];
					A1RepId = P00F02_A1RepId[0];
					A1030SesRefreshToken = P00F02_A1030SesRefreshToken[0];
					n1030SesRefreshToken = P00F02_n1030SesRefreshToken[0];
					A94SesEndDate = P00F02_A94SesEndDate[0];
					// Repeats the status filter of the SQL, so a row returned by the cursor passes
					// this test.
					if ( ( StringUtil.StrCmp(A82SesSts, "A") == 0 ) || ( StringUtil.StrCmp(A82SesSts, "T") == 0 ) || ( StringUtil.StrCmp(A82SesSts, "E") == 0 ) || ( StringUtil.StrCmp(A82SesSts, "DATACOMPLETE") == 0 ) || ( StringUtil.StrCmp(A82SesSts, "MUSTCHANGEPWD") == 0 ) )
					{
						AV18GXLvl9 = 1 ;
						// An "E" session keeps its status and end date; clearing the null flag
						// makes the update write an empty refresh token rather than NULL.
						if ( StringUtil.StrCmp(A82SesSts, "E") == 0 )
						{
							A1030SesRefreshToken = "";
							n1030SesRefreshToken = false ;
						}
						else
						{
							// Any other accepted status becomes "F" with the end date stamped to
							// the time read before the query; the refresh token and its null flag
							// go back unchanged.
							A82SesSts = "F";
							A94SesEndDate = AV14Now;
						}
						AV12isOK = true ;
						/* Using cursor P00F03 */
						pr_default.execute(1, new Object[] {A82SesSts, n1030SesRefreshToken, A1030SesRefreshToken, A94SesEndDate, A1RepId, A276SesToken});
						pr_default.close(1);
						// Marks the "Session" table as changed in the smart cache so cached reads
						// of it are refreshed.
						dsDefault.SmartCacheProvider.SetUpdated("Session") ;
					}
					// Leaves after the first row, so at most one session is changed per call.
					break;
				}
				pr_default.close(0);
				if ( AV18GXLvl9 == 0 )
				{
					AV10Error = new SdtErrorSDT(context);
					AV10Error.gxTpr_Code = 173;
					AV10Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context, AV10Error.gxTpr_Code);
					AV11Errors.Add(AV10Error, 0);
				}
			}
			else
			{
				AV10Error = new SdtErrorSDT(context);
				AV10Error.gxTpr_Code = 173;
				AV10Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context, AV10Error.gxTpr_Code);
				AV11Errors.Add(AV10Error, 0);
			}
			cleanup();
		}

		/// <summary>
		/// Shared exit path: every return from executePrivate goes through here, and only a
		/// standalone instance closes its connections.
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

		protected void CloseOpenCursors()
		{
		}

		/// <summary>
		/// Resets all working fields and binds cursor 0's result buffers to the provider in the
		/// order getResults fills them; cursor 1 is an update and gets an empty buffer set.
		/// </summary>
		public override void initialize( )
		{
			AV9CacheRepository = new SdtCacheRepository(context);
			AV8CacheConnectionCli = new SdtCacheConnectionCli(context);
			AV14Now = (DateTime)(DateTime.MinValue);
			scmdbuf = "";
			P00F02_A82SesSts = new string[] {""} ;
			P00F02_A276SesToken = new string[] {""} ;
			P00F02_A1RepId = new int[1] ;
			P00F02_A1030SesRefreshToken = new string[] {""} ;
			P00F02_n1030SesRefreshToken = new bool[] {false} ;
			P00F02_A94SesEndDate = new DateTime[] {DateTime.MinValue} ;
			A82SesSts = "";
			A276SesToken = "";
			A1030SesRefreshToken = "";
			A94SesEndDate = (DateTime)(DateTime.MinValue);
			AV10Error = new SdtErrorSDT(context);
			pr_default = new DataStoreProvider(context, new sessionlogkillsessions__default(),
				new Object[][] {
					new Object[] {
					P00F02_A82SesSts, P00F02_A276SesToken, P00F02_A1RepId, P00F02_A1030SesRefreshToken, P00F02_n1030SesRefreshToken, P00F02_A94SesEndDate
					}
					, new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}

		/// <summary>
		/// Found flag for the session loop: 0 means no qualifying row was handled.
		/// </summary>
		private short AV18GXLvl9 ;
		private int A1RepId ;
		private string AV15SessionToken ;
		private string scmdbuf ;
		private string A82SesSts ;
		private string A276SesToken ;
		private string A1030SesRefreshToken ;
		private DateTime AV14Now ;
		private DateTime A94SesEndDate ;
		private bool AV12isOK ;
		/// <summary>
		/// True when the fetched refresh token was NULL; setParameters then binds NULL instead of
		/// the string.
		/// </summary>
		private bool n1030SesRefreshToken ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P00F02_A82SesSts ;
		private string[] P00F02_A276SesToken ;
		private int[] P00F02_A1RepId ;
		private string[] P00F02_A1030SesRefreshToken ;
		private bool[] P00F02_n1030SesRefreshToken ;
		private DateTime[] P00F02_A94SesEndDate ;
		private bool aP1_isOK ;
		private GXBaseCollection<SdtErrorSDT> aP2_Errors ;
		private GXBaseCollection<SdtErrorSDT> AV11Errors ;
		private SdtCacheConnectionCli AV8CacheConnectionCli ;
		private SdtCacheRepository AV9CacheRepository ;
		private SdtErrorSDT AV10Error ;
	}

	/// <summary>
	/// Cursor definitions for sessionlogkillsessions: index 0 is the locking SELECT, index 1 the
	/// UPDATE, matching the numbers passed to pr_default.execute.
	/// </summary>
	public class sessionlogkillsessions__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
	        	new ForEachCursor(def[0])
	        	,new UpdateCursor(def[1])
	        };
		}

		/// <summary>
		/// Static and built on first use, so the cursor definitions are created once and shared by
		/// all instances.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def== null )
			{
			  Object[] prmP00F02;
			  prmP00F02 = new Object[] {
			  new Object[] {"AV9CacheRepository__Id",GXType.Int32,9,0} ,
			  new Object[] {"AV15SessionToken",GXType.Char,120,0} ,
			  new Object[] {"AV9CacheRepository__Id",GXType.Int32,9,0} ,
			  new Object[] {"AV15SessionToken",GXType.Char,120,0}
			  };
			  Object[] prmP00F03;
			  prmP00F03 = new Object[] {
			  new Object[] {"SesSts",GXType.Char,1,0} ,
			  new Object[] {"SesRefreshToken",GXType.Char,40,0} ,
			  new Object[] {"SesEndDate",GXType.DateTime,10,5} ,
			  new Object[] {"RepId",GXType.Int32,9,0} ,
			  new Object[] {"SesToken",GXType.Char,120,0}
			  };
			  def = new CursorDef[] {
			      new CursorDef("P00F02", "SELECT SesSts, SesToken, RepId, SesRefreshToken, SesEndDate FROM gam.Session WHERE (RepId = ? AND SesToken = ?) AND ((RepId = ? and SesToken = ?) AND (SesSts = 'A' or SesSts = 'T' or SesSts = 'E' or SesSts = 'DATACOMPLETE' or SesSts = 'MUSTCHANGEPWD'))  FOR UPDATE OF SesSts, SesRefreshToken, SesEndDate", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP00F02,1, GxCacheFrequency.OFF ,true,false )
	         ,new CursorDef("P00F03", "UPDATE gam.Session SET SesSts=?, SesRefreshToken=?, SesEndDate=?  WHERE RepId = ? AND SesToken = ?", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00F03)
	      };
			}
		}

		/// <summary>
		/// Reads one fetched row into the single-element buffers; slot 4 records whether column 4
		/// was NULL, which later drives the NULL binding on update.
		/// </summary>
		public void getResults( int cursor ,
	                           IFieldGetter rslt ,
	                           Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 1);
					((string[]) buf[1])[0] = rslt.getString(2, 120);
					((int[]) buf[2])[0] = rslt.getInt(3);
					((string[]) buf[3])[0] = rslt.getString(4, 40);
					((bool[]) buf[4])[0] = rslt.wasNull(4);
					((DateTime[]) buf[5])[0] = rslt.getGXDateTime(5);
					break;
			}
		}

		public void setParameters( int cursor ,
	                           IFieldSetter stmt ,
	                           Object[] parms )
		{
			switch ( cursor )
			{
				case 0 :
					stmt.SetParameter(1, (int)parms[0]);
					stmt.SetParameter(2, (string)parms[1]);
					stmt.SetParameter(3, (int)parms[2]);
					stmt.SetParameter(4, (string)parms[3]);
					return;
				case 1 :
					stmt.SetParameter(1, (string)parms[0]);
					// Slot 1 is the null flag for the refresh token: when true, column 2 is
					// written as NULL and slot 2 is ignored.
					if ( (bool)parms[1] )
					{
						stmt.setNull( 2 , SqlDbType.NChar );
					}
					else
					{
						stmt.SetParameter(2, (string)parms[2]);
					}
					stmt.SetParameterDatetime(3, (DateTime)parms[3]);
					stmt.SetParameter(4, (int)parms[4]);
					stmt.SetParameter(5, (string)parms[5]);
					return;
			}
		}

		/// <summary>
		/// Both cursors run against the GAM data store, although the cache invalidation in
		/// executePrivate goes through dsDefault.
		/// </summary>
		public string getDataStoreName( )
		{
			return "GAM";
		}

	}

	/// <summary>
	/// Removes a user from a repository after the current repository's admin check passes: it ends
	/// the user's sessions and deletes the user's UserRepository row, or returns error code 8 when
	/// the user GUID is blank or equals the repository's anonymous user GUID.
	/// </summary>
	public class gamrepositoryuserdisable : GeneXus.Procedure.GXProcedure
	{
		public gamrepositoryuserdisable( )
		{
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");

			IsMain = true;
			
			context.SetDefaultTheme("Modern");
		}

		public gamrepositoryuserdisable( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( int aP0_repId ,
	                        SdtUserSDT aP1_User ,
	                        out bool aP2_isOK ,
	                        out GXBaseCollection<SdtErrorSDT> aP3_Errors )
		{
			this.AV12repId = aP0_repId;
			this.AV13User = aP1_User;
			this.AV11isOK = false ;
			this.AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security");
			initialize();
			executePrivate();
			aP2_isOK=this.AV11isOK;
			aP3_Errors=this.AV10Errors;
		}

		public GXBaseCollection<SdtErrorSDT> executeUdp( int aP0_repId ,
	                                                   SdtUserSDT aP1_User ,
	                                                   out bool aP2_isOK )
		{
			execute(aP0_repId, aP1_User, out aP2_isOK, out aP3_Errors);
			return AV10Errors ;
		}

		/// <summary>
		/// Like sessionlogkillsessions.executeSubmit, the queued run works on a separate instance,
		/// and the out values come from this instance's fields.
		/// </summary>
		public void executeSubmit( int aP0_repId ,
	                             SdtUserSDT aP1_User ,
	                             out bool aP2_isOK ,
	                             out GXBaseCollection<SdtErrorSDT> aP3_Errors )
		{
			gamrepositoryuserdisable objgamrepositoryuserdisable;
			objgamrepositoryuserdisable = new gamrepositoryuserdisable();
			objgamrepositoryuserdisable.AV12repId = aP0_repId;
			objgamrepositoryuserdisable.AV13User = aP1_User;
			objgamrepositoryuserdisable.AV11isOK = false ;
			objgamrepositoryuserdisable.AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security");
			objgamrepositoryuserdisable.context.SetSubmitInitialConfig(context);
			objgamrepositoryuserdisable.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objgamrepositoryuserdisable);
			aP2_isOK=this.AV11isOK;
			aP3_Errors=this.AV10Errors;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gamrepositoryuserdisable)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// Loads the current repository; any error from it ends the call before the admin
			// check.
			new gamgetrepositoryconnection(context ).execute( ref  AV9CacheRepository,  out  AV8CacheConnectionCli,  out  AV10Errors) ;
			if ( AV10Errors.Count > 0 )
			{
				cleanup();
				return  ;
			}
			AV11isOK = false ;
			// When repository tracing is on, the inputs are written as status messages at the
			// start and the outcome at the end.
			if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==+++GAMRepositoryUserEnable ====== START ---") ;
				context.StatusMessage( "GAMTrace-Parm1:"+StringUtil.Trim( StringUtil.Str( (decimal)(AV12repId), 9, 0))) ;
				context.StatusMessage( "GAMTrace-Parm2:"+AV13User.ToJSonString(false)) ;
			}
			// A blank GUID (after RTrim) or the anonymous user's GUID skips all changes and adds
			// error code 8.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV13User.gxTpr_Guid)) && ( StringUtil.StrCmp(AV13User.gxTpr_Guid, AV9CacheRepository.gxTpr_Anonymoususerguid) != 0 ) )
			{
				// Overwrites both AV11isOK and AV10Errors; isOK false leads only to a log entry
				// containing these errors.
				new gamisgamadminuser(context ).execute(  AV9CacheRepository,  out  AV11isOK,  out  AV10Errors) ;
				if ( AV11isOK )
				{
					// The repository id is switched to the requested repId after the admin check,
					// so the admin check used the current repository while session ending and
					// deletion target repId.
					AV9CacheRepository.gxTpr_Id = AV12repId;
					// Sessions are ended before the UserRepository row is deleted.
					new finishusersessions(context ).execute(  AV9CacheRepository,  AV13User.gxTpr_Guid) ;
					/* Using cursor P00IF2 */
					pr_default.execute(0, new Object[] {AV13User.gxTpr_Guid, AV12repId});
					pr_default.close(0);
					dsDefault.SmartCacheProvider.SetUpdated("UserRepository") ;
					AV11isOK = true ;
				}
				else
				{
					// Logs the admin check errors under the program name set in initialize;
					// AV10Errors still holds them for the caller.
					new gamgenerategenerallog(context ).execute(  AV18Pgmname,  context.GetMessage( "valid GAMadmin user - Errors:", "")+AV10Errors.ToJSonString(false)) ;
				}
			}
			else
			{
				AV14Error = new SdtErrorSDT(context);
				AV14Error.gxTpr_Code = 8;
				AV14Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context, AV14Error.gxTpr_Code);
				AV10Errors.Add(AV14Error, 0);
			}
			if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-&isOK..:"+StringUtil.BoolToStr( AV11isOK)) ;
				context.StatusMessage( "GAMTrace-&Errors:"+AV10Errors.ToJSonString(false)) ;
				context.StatusMessage( "GAMTrace-==++-GAMRepositoryUserEnable ====== END !!!") ;
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors()
		{
		}

		/// <summary>
		/// The provider gets one empty buffer set because the only cursor is a DELETE that returns
		/// no rows.
		/// </summary>
		public override void initialize( )
		{
			AV9CacheRepository = new SdtCacheRepository(context);
			AV8CacheConnectionCli = new SdtCacheConnectionCli(context);
			AV18Pgmname = "";
			AV14Error = new SdtErrorSDT(context);
			pr_default = new DataStoreProvider(context, new gamrepositoryuserdisable__default(),
				new Object[][] {
					new Object[] {
					}
				}
			);
			AV18Pgmname = "GAMRepositoryUserDisable";
			AV18Pgmname = "GAMRepositoryUserDisable";
			context.Gx_err = 0;
		}

		private int AV12repId ;
		private string AV18Pgmname ;
		private bool AV11isOK ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private bool aP2_isOK ;
		private GXBaseCollection<SdtErrorSDT> aP3_Errors ;
		private GXBaseCollection<SdtErrorSDT> AV10Errors ;
		private SdtCacheConnectionCli AV8CacheConnectionCli ;
		private SdtCacheRepository AV9CacheRepository ;
		private SdtErrorSDT AV14Error ;
		private SdtUserSDT AV13User ;
	}

	/// <summary>
	/// Cursor definitions for gamrepositoryuserdisable: index 0 is the UserRepository DELETE, bound
	/// by GUID then repository id.
	/// </summary>
	public class gamrepositoryuserdisable__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
	        	new UpdateCursor(def[0])
	        };
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def== null )
			{
			  Object[] prmP00IF2;
			  prmP00IF2 = new Object[] {
			  new Object[] {"AV13User__Guid",GXType.Char,40,0} ,
			  new Object[] {"AV12repId",GXType.Int32,9,0}
			  };
			  def = new CursorDef[] {
			      new CursorDef("P00IF2", "DELETE FROM gam.UserRepository  WHERE UserGUID = ? and RepId = ?", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00IF2)
	      };
			}
		}

		/// <summary>
		/// Nothing to read, since the only cursor returns no rows.
		/// </summary>
		public void getResults( int cursor ,
	                           IFieldGetter rslt ,
	                           Object[] buf )
		{
		}

		public void setParameters( int cursor ,
	                           IFieldSetter stmt ,
	                           Object[] parms )
		{
			switch ( cursor )
			{
				case 0 :
					stmt.SetParameter(1, (string)parms[0]);
					stmt.SetParameter(2, (int)parms[1]);
					return;
			}
		}

		public string getDataStoreName( )
		{
			return "GAM";
		}

	}
}
