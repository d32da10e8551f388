/*
 * Checks whether a cached repository is the administration repository and, if asked, whether the
 * current session user belongs to it, and reports the result through an OK flag and an error
 * collection. When the repository arrives without a GUID, the stored repository connection is
 * loaded first. The GUID is then compared with a fixed administration GUID. On a match, the user
 * check opens a read session and runs one GAM cursor, defined in gamisadmin__default, against the
 * user–repository table. Any row returned counts as membership. The procedure cleans up when it
 * ends, and it closes connections only when it created its own context.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.XML;
using GeneXus.Procedure;
using System.Xml.Serialization;
using GeneXus.Data.NTier;
using GeneXus.Data;
using GeneXus.Web.Security;
using GeneXus.Data.NTier.ADO;
namespace Jalnora.Security.API {
	public class gamisadmin : GXProcedure {
		/// <summary>
		/// Builds a standalone instance: it creates its own context, loads the data stores and sets
		/// IsMain so that cleanup closes the connections.
		/// </summary>
		public gamisadmin( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Modern");
		}

		/// <summary>
		/// Runs inside a caller's context, and IsMain is false so the caller's connections stay
		/// open after cleanup.
		/// </summary>
		public gamisadmin( IGxContext context )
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
		/// Synchronous entry point: it resets isOK to false and starts a fresh error collection
		/// before running, so the outputs never carry results from an earlier call.
		/// </summary>
		public void execute( SdtCacheRepository aP0_CacheRepository ,
                           bool aP1_CheckUserInAdminRep ,
                           out bool aP2_isOK ,
                           out GXBaseCollection<SdtErrorSDT> aP3_Errors )
		{
			this.AV8CacheRepository = aP0_CacheRepository;
			this.AV12CheckUserInAdminRep = aP1_CheckUserInAdminRep;
			this.AV10isOK = false ;
			this.AV9Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			initialize();
			executePrivate();
			aP2_isOK=this.AV10isOK;
			aP3_Errors=this.AV9Errors;
		}

		/// <summary>
		/// Same flow as execute, but the error collection is also returned as the function result.
		/// </summary>
		public GXBaseCollection<SdtErrorSDT> executeUdp( SdtCacheRepository aP0_CacheRepository ,
                                                       bool aP1_CheckUserInAdminRep ,
                                                       out bool aP2_isOK )
		{
			this.AV8CacheRepository = aP0_CacheRepository;
			this.AV12CheckUserInAdminRep = aP1_CheckUserInAdminRep;
			this.AV10isOK = false ;
			this.AV9Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			initialize();
			executePrivate();
			aP2_isOK=this.AV10isOK;
			aP3_Errors=this.AV9Errors;
			return AV9Errors ;
		}

		/// <summary>
		/// Runs the check on a thread-pool thread using a new instance whose context is set up from
		/// this one, and returns without waiting for that work to finish.
		/// </summary>
		public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
                                 bool aP1_CheckUserInAdminRep ,
                                 out bool aP2_isOK ,
                                 out GXBaseCollection<SdtErrorSDT> aP3_Errors )
		{
			gamisadmin objgamisadmin;
			objgamisadmin = new gamisadmin();
			objgamisadmin.AV8CacheRepository = aP0_CacheRepository;
			objgamisadmin.AV12CheckUserInAdminRep = aP1_CheckUserInAdminRep;
			objgamisadmin.AV10isOK = false ;
			objgamisadmin.AV9Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			objgamisadmin.context.SetSubmitInitialConfig(context);
			objgamisadmin.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objgamisadmin);
			aP2_isOK=this.AV10isOK;
			aP3_Errors=this.AV9Errors;
		}

		/// <summary>
		/// Thread-pool wrapper: any exception is written to the event log and then rethrown.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gamisadmin)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 15 U2 - Trunk", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			AV10isOK = false;
			AV11AdminRepGUID = StringUtil.Trim( "92b783a2-2a50-4261-8ba7-684fb780967d");
			// An empty GUID means the repository was not supplied, so it is loaded from the stored
			// connection. Errors from that load are cleared, so a failed load surfaces only as the
			// mismatch error below.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV8CacheRepository.gxTpr_Guid)) )
			{
				new Jalnora.Security.API.gamgetrepositoryconnection(context ).execute( out  AV8CacheRepository, out  AV17CacheConnectionCli, out  AV9Errors) ;
				AV9Errors.Clear();
			}
			if ( StringUtil.StrCmp(AV8CacheRepository.gxTpr_Guid, AV11AdminRepGUID) == 0 )
			{
				if ( AV12CheckUserInAdminRep )
				{
					// The session is read in READ mode with type 1, and the resulting AV15Session
					// supplies the user GUID for the cursor. The errors from gamsessionapi replace
					// AV9Errors.
					AV16SessionPar.gxTpr_Mode = "READ";
					AV16SessionPar.gxTpr_Type = 1;
					new Jalnora.Security.API.gamsessionapi(context ).execute(  AV8CacheRepository,  AV16SessionPar, ref AV15Session, out  AV9Errors) ;
					/* Using cursor P00622 */
					pr_default.execute(0, new Object[] {AV8CacheRepository.gxTpr_Id, AV15Session.gxTpr_User.gxTpr_Guid});
					// The loop runs until the cursor status is 101, so one or more matching rows
					// set isOK to true and zero rows leave it false.
					while ( (pr_default.getStatus(0) != 101) )
					{
						A286UserGUID = P00622_A286UserGUID[0];
						A1RepId = P00622_A1RepId[0];
						A439UserRepCreDate = P00622_A439UserRepCreDate[0];
						n439UserRepCreDate = P00622_n439UserRepCreDate[0];
						A349UserRepRecPwdAns = P00622_A349UserRepRecPwdAns[0];
						n349UserRepRecPwdAns = P00622_n349UserRepRecPwdAns[0];
						AV10isOK = true;
						pr_default.readNext(0);
					}
					pr_default.close(0);
				}
				else
				{
					// With the user check turned off, a matching repository GUID alone is enough.
					AV10isOK = true;
				}
			}
			else
			{
				// The GUID does not match, so error code 17 is added with its text taken from the
				// GAM error-message domain, and isOK stays false.
				AV13Error = new SdtErrorSDT(context);
				AV13Error.gxTpr_Code = 17;
				AV13Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV13Error.gxTpr_Code);
				AV9Errors.Add(AV13Error, 0);
			}
			cleanup();
		}

		/// <summary>
		/// Closes cursors and, only for a standalone instance, the context connections, then calls
		/// exitApplication.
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

		public override void initialize( )
		{
			AV11AdminRepGUID = "";
			AV17CacheConnectionCli = new SdtCacheConnectionCli(context);
			AV16SessionPar = new SdtAPISessionParSDT(context);
			AV15Session = new SdtSessionSDT(context);
			scmdbuf = "";
			// Each one-element array is the buffer that the provider fills for every fetched row.
			// Their order must match the buf indexes 0 to 5 used in
			// gamisadmin__default.getResults.
			P00622_A286UserGUID = new string[] {""} ;
			P00622_A1RepId = new int[1] ;
			P00622_A439UserRepCreDate = new DateTime[] {DateTime.MinValue} ;
			P00622_n439UserRepCreDate = new bool[] {false} ;
			P00622_A349UserRepRecPwdAns = new string[] {""} ;
			P00622_n349UserRepRecPwdAns = new bool[] {false} ;
			A286UserGUID = "";
			A439UserRepCreDate = (DateTime)(DateTime.MinValue);
			A349UserRepRecPwdAns = "";
			AV13Error = new SdtErrorSDT(context);
			pr_default = new DataStoreProvider(context, new gamisadmin__default(),
				new Object[][] {
					new Object[] {
					P00622_A286UserGUID, P00622_A1RepId, P00622_A439UserRepCreDate, P00622_n439UserRepCreDate, P00622_A349UserRepRecPwdAns, P00622_n349UserRepRecPwdAns
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private int A1RepId ;
		private string AV11AdminRepGUID ;
		private string scmdbuf ;
		private string A286UserGUID ;
		private string A349UserRepRecPwdAns ;
		private DateTime A439UserRepCreDate ;
		private bool AV12CheckUserInAdminRep ;
		private bool AV10isOK ;
		private bool n439UserRepCreDate ;
		private bool n349UserRepRecPwdAns ;
		private GeneXus.Data.IGxDataStore dsGAM ;
		private GeneXus.Data.IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P00622_A286UserGUID ;
		private int[] P00622_A1RepId ;
		private DateTime[] P00622_A439UserRepCreDate ;
		private bool[] P00622_n439UserRepCreDate ;
		private string[] P00622_A349UserRepRecPwdAns ;
		private bool[] P00622_n349UserRepRecPwdAns ;
		private bool aP2_isOK ;
		private GXBaseCollection<SdtErrorSDT> aP3_Errors ;
		private GXBaseCollection<SdtErrorSDT> AV9Errors ;
		private SdtCacheRepository AV8CacheRepository ;
		private SdtErrorSDT AV13Error ;
		private SdtSessionSDT AV15Session ;
		private SdtAPISessionParSDT AV16SessionPar ;
		private SdtCacheConnectionCli AV17CacheConnectionCli ;
	}

	/// <summary>
	/// Defines the single GAM cursor used by gamisadmin: its SQL text, how its parameters are bound
	/// and how each row is read into the buffers.
	/// </summary>
	public class gamisadmin__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			new ForEachCursor(def[0])
			}
			;
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// The static definition array is built on the first call and reused after that.
			if ( def == null )
			{
				Object[] prmP00622 ;
				prmP00622 = new Object[] {
				new Object[] {"@AV8CacheRepository__Id",SqlDbType.Int,9,0} ,
				new Object[] {"@AV15Session__User__Guid",SqlDbType.Char,40,0}
				} ;
				 // The user GUID is compared after trimming and lowercasing both sides, so a
				 // stored value such as " ABC " matches a session value of "abc". The query reads
				 // with NOLOCK.
				 def = new CursorDef[] {
					new CursorDef("P00622", "SELECT [UserGUID], [RepId], [UserRepCreDate], [UserRepRecPwdAns] FROM gam.[UserRepository] WITH (NOLOCK) WHERE ([RepId] = @AV8CacheRepository__Id) AND (RTRIM(LTRIM(LOWER([UserGUID]))) = RTRIM(LTRIM(LOWER(@AV15Session__User__Guid)))) ORDER BY [RepId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00622,100, 0, false, false)
					}
				;
			}
		}

		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			switch ( cursor )
			{
						// Column 3 (creation date) and column 4 (recovery answer) can be null.
						// Their wasNull results go into the flag buffers at indexes 3 and 5.
						case 0 :
							((string[]) buf[0])[0] = rslt.getString(1, 40) ;
							((int[]) buf[1])[0] = rslt.getInt(2) ;
							((DateTime[]) buf[2])[0] = rslt.getGXDateTime(3) ;
							((bool[]) buf[3])[0] = rslt.wasNull(3);
							((string[]) buf[4])[0] = rslt.getString(4, 254) ;
							((bool[]) buf[5])[0] = rslt.wasNull(4);
							return;
			}
		}

		public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
		{
			switch ( cursor )
			{
						case 0 :
							// Binding is positional: repository Id first, then user GUID, the same
							// order as the parameter list in cursorDefinitions.
							stmt.SetParameter(1, (int)parms[0]);
							stmt.SetParameter(2, (string)parms[1]);
							return;
			}
		}

		public String getDataStoreName( )
		{
			// Ties this cursor to the "GAM" data store instead of "Default".
			return "GAM";
		}

	}

}
