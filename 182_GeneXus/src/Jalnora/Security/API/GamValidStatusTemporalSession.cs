/*
 * Decides whether the cached session may go on as a temporary session for the given user, and
 * returns that answer as a boolean plus an error list. executePrivate loads the session from the
 * cache repository. It then requires the session to be non-anonymous, to belong to the same user
 * GUID and to be unexpired before it looks at the status. Status "D" defers to
 * gamuservalidrequireddata; status "P" runs S111, which reads the user's password flags through
 * the one cursor defined in gamvalidstatustemporalsession__default and checks them against the
 * session's security policy. initialize must run before executePrivate, because it builds the
 * session object, the cursor buffers and today's date that these checks read.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using System.Xml.Serialization;

#pragma warning disable GX0100

namespace Jalnora.Security.API
{
	public class gamvalidstatustemporalsession : GXProcedure
	{
		public gamvalidstatustemporalsession( )
		{
			/* Constructor for Application objects */
			context = new GxContext( ) ;
			// Loads the configured data stores into the new context so the GAM and Default stores
			// can be fetched on the next lines.
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
			// Marks this instance as owner of its context, which makes cleanup close the
			// connections at the end.
			IsMain = true ;
			context.SetDefaultTheme("Modern");
		}

		public gamvalidstatustemporalsession( IGxContext context )
		{
			/* Constructor for remote procedures */
			this.context = context;
			// This constructor loads no data stores, so it relies on the passed context already
			// having GAM and Default; cleanup leaves that context's connections open for the
			// caller.
			IsMain = false ;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Synchronous entry point: the result starts false, so any path through executePrivate
		/// that never sets it reports false.
		/// </summary>
		public void execute( SdtCacheRepository aP0_CacheRepository ,
		                        SdtCacheConnectionCli aP1_CacheConnectionCli ,
		                        SdtUserSDT aP2_User ,
		                        out GXBaseCollection<SdtErrorSDT> aP3_Errors ,
		                        out bool aP4_isTemporalSessionOK )
		{
			this.AV8CacheRepository = aP0_CacheRepository;
			this.AV12CacheConnectionCli = aP1_CacheConnectionCli;
			this.AV38User = aP2_User;
			this.AV14Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			this.AV44isTemporalSessionOK = false ;
			initialize();
			executePrivate();
			aP3_Errors=this.AV14Errors;
			aP4_isTemporalSessionOK=this.AV44isTemporalSessionOK;
		}

		/// <summary>
		/// Same flow as execute, but returns the boolean outcome directly; the errors still come
		/// back through aP3.
		/// </summary>
		public bool executeUdp( SdtCacheRepository aP0_CacheRepository ,
		                        SdtCacheConnectionCli aP1_CacheConnectionCli ,
		                        SdtUserSDT aP2_User ,
		                        out GXBaseCollection<SdtErrorSDT> aP3_Errors )
		{
			this.AV8CacheRepository = aP0_CacheRepository;
			this.AV12CacheConnectionCli = aP1_CacheConnectionCli;
			this.AV38User = aP2_User;
			this.AV14Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			this.AV44isTemporalSessionOK = false ;
			initialize();
			executePrivate();
			aP3_Errors=this.AV14Errors;
			aP4_isTemporalSessionOK=this.AV44isTemporalSessionOK;
			return AV44isTemporalSessionOK ;
		}

		/// <summary>
		/// Runs the check on a thread-pool worker using a fresh instance whose context is
		/// configured from this one; the out values assigned here are read from this instance's own
		/// fields, not from the queued instance.
		/// </summary>
		public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
		                           SdtCacheConnectionCli aP1_CacheConnectionCli ,
		                           SdtUserSDT aP2_User ,
		                           out GXBaseCollection<SdtErrorSDT> aP3_Errors ,
		                           out bool aP4_isTemporalSessionOK )
		{
			gamvalidstatustemporalsession objgamvalidstatustemporalsession;
			objgamvalidstatustemporalsession = new gamvalidstatustemporalsession();
			objgamvalidstatustemporalsession.AV8CacheRepository = aP0_CacheRepository;
			objgamvalidstatustemporalsession.AV12CacheConnectionCli = aP1_CacheConnectionCli;
			objgamvalidstatustemporalsession.AV38User = aP2_User;
			objgamvalidstatustemporalsession.AV14Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			objgamvalidstatustemporalsession.AV44isTemporalSessionOK = false ;
			objgamvalidstatustemporalsession.context.SetSubmitInitialConfig(context);
			objgamvalidstatustemporalsession.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objgamvalidstatustemporalsession);
			aP3_Errors=this.AV14Errors;
			aP4_isTemporalSessionOK=this.AV44isTemporalSessionOK;
		}

		/// <summary>
		/// Worker entry for executeSubmit: writes any exception to the event log and rethrows it.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gamvalidstatustemporalsession)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			AV44isTemporalSessionOK = false;
			new gamloadsession(context ).execute( AV8CacheRepository, out  AV47Session, out  AV14Errors) ;
			// gamloadsession replaced AV14Errors with its own collection; clearing it drops any
			// loading errors, so the Errors output carries only what gamuservalidrequireddata adds
			// later.
			AV14Errors.Clear();
			// Each nested test that fails leaves the result false: an anonymous session, a session
			// GUID that differs from the requested user's, or a current time at or past the
			// expiry.
			if ( ! AV47Session.gxTpr_Isanonymous )
			{
				AV45Now = DateTimeUtil.Now( context);
				if ( StringUtil.StrCmp(AV47Session.gxTpr_User.gxTpr_Guid, AV38User.gxTpr_Guid) == 0 )
				{
					// Strict comparison, so a session whose expiry equals Now is rejected.
					if ( ( AV45Now < AV47Session.gxTpr_Expires ) )
					{
						// Only statuses "D" and "P" are examined; any other status leaves the
						// result false.
						if ( StringUtil.StrCmp(AV47Session.gxTpr_Status, "D") == 0 )
						{
							GXt_boolean1 = AV44isTemporalSessionOK;
							// For status "D" the outcome and the errors are whatever
							// gamuservalidrequireddata reports for the session user.
							new gamuservalidrequireddata(context ).execute( AV8CacheRepository, AV47Session.gxTpr_User.gxTpr_Guid, out  AV14Errors, out  GXt_boolean1) ;
							AV44isTemporalSessionOK = GXt_boolean1;
						}
						else if ( StringUtil.StrCmp(AV47Session.gxTpr_Status, "P") == 0 )
						{
							/* Execute user subroutine: 'PRE_LOGGED_ON' */
							S111 ();
							if ( returnInSub )
							{
								cleanup();
								if (true) return;
							}
						}
					}
				}
			}
			// Both exits end in cleanup, which closes connections only when this instance owns its
			// context.
			cleanup();
		}

		/// <summary>
		/// Sets the result true in one of two cases. In the first, the session demands a password
		/// change and the user row does not have UserChgPwdNexLog set. In the second, no change is
		/// demanded, the policy period is positive, the user's password is not marked
		/// never-expiring, and today is before the computed timeout.
		/// </summary>
		protected void S111( )
		{
			/* 'PRE_LOGGED_ON' Routine */
			pr_default.execute(0, new Object[] {AV47Session.gxTpr_User.gxTpr_Guid});
			// The body runs at most once because it breaks after the first row; with no matching
			// row AV48 and AV50 stay false and AV49 stays DateTime.MinValue from initialize.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A286UserGUID = P00DN2_A286UserGUID[0];
				A56UserChgPwdNexLog = P00DN2_A56UserChgPwdNexLog[0];
				A58UserPwdNevExp = P00DN2_A58UserPwdNevExp[0];
				A52UserDateLastChgPwd = P00DN2_A52UserDateLastChgPwd[0];
				n52UserDateLastChgPwd = P00DN2_n52UserDateLastChgPwd[0];
				OV48UserChgPwdNexLog = AV48UserChgPwdNexLog;
				OV50UserPwdNevExp = AV50UserPwdNevExp;
				AV48UserChgPwdNexLog = A56UserChgPwdNexLog;
				AV50UserPwdNevExp = A58UserPwdNevExp;
				AV49UserDateLastChgPwd = A52UserDateLastChgPwd;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			// The cursor is closed whether or not a row was read, before the flags are evaluated.
			pr_default.close(0);
			if ( AV47Session.gxTpr_User.gxTpr_Mustchangepassword )
			{
				if ( ! AV48UserChgPwdNexLog )
				{
					AV44isTemporalSessionOK = true;
				}
			}
			else
			{
				if ( (AV47Session.gxTpr_Securitypolicy.gxTpr_Periodchangepassword > 0) && ! AV50UserPwdNevExp )
				{
					// Worked example: last change at day D 15:00 with a 30-day period adds
					// 86400*30 = 2,592,000 seconds, giving D+30 at 15:00, and ResetTime cuts it to
					// D+30 at 00:00.
					AV46PasswordTimeOut = DateTimeUtil.ResetTime( DateTimeUtil.TAdd(AV49UserDateLastChgPwd, (86400*AV47Session.gxTpr_Securitypolicy.gxTpr_Periodchangepassword)));
					// Gx_date is today's date from initialize, so in that example day D+29 passes
					// and D+30 does not; with no user row the timeout is 30 days after
					// DateTime.MinValue and the check fails.
					if ( Gx_date < AV46PasswordTimeOut )
					{
						AV44isTemporalSessionOK = true;
					}
				}
			}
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

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Creates the empty session, the one-element arrays the cursor fills, and today's date;
		/// the arrays are passed to the provider in the same order getResults writes them.
		/// </summary>
		public override void initialize( )
		{
			AV47Session = new SdtSessionSDT(context);
			AV45Now = (DateTime)(DateTime.MinValue);
			scmdbuf = "";
			P00DN2_A286UserGUID = new string[] {""} ;
			P00DN2_A56UserChgPwdNexLog = new bool[] {false} ;
			P00DN2_A58UserPwdNevExp = new bool[] {false} ;
			P00DN2_A52UserDateLastChgPwd = new DateTime[] {DateTime.MinValue} ;
			P00DN2_n52UserDateLastChgPwd = new bool[] {false} ;
			A286UserGUID = "";
			A52UserDateLastChgPwd = (DateTime)(DateTime.MinValue);
			AV48UserChgPwdNexLog = false;
			AV50UserPwdNevExp = false;
			AV49UserDateLastChgPwd = (DateTime)(DateTime.MinValue);
			AV46PasswordTimeOut = (DateTime)(DateTime.MinValue);
			Gx_date = DateTime.MinValue;
			// Binds cursor 0 to the output buffers listed here, so a fetch in S111 lands in the
			// P00DN2 arrays.
			pr_default = new DataStoreProvider(context, new gamvalidstatustemporalsession__default(),
				new Object[][] {
					new Object[] {
					P00DN2_A286UserGUID, P00DN2_A56UserChgPwdNexLog, P00DN2_A58UserPwdNevExp, P00DN2_A52UserDateLastChgPwd, P00DN2_n52UserDateLastChgPwd
					}
				}
			);
			Gx_date = DateTimeUtil.Today( context);
			Gx_date = DateTimeUtil.Today( context);
			context.Gx_err = 0;
		}

		private string scmdbuf ;
		private string A286UserGUID ;
		private DateTime AV45Now ;
		private DateTime A52UserDateLastChgPwd ;
		private DateTime AV49UserDateLastChgPwd ;
		private DateTime AV46PasswordTimeOut ;
		private DateTime Gx_date ;
		private bool AV44isTemporalSessionOK ;
		private bool GXt_boolean1 ;
		private bool returnInSub ;
		private bool A56UserChgPwdNexLog ;
		private bool A58UserPwdNevExp ;
		private bool n52UserDateLastChgPwd ;
		private bool OV48UserChgPwdNexLog ;
		private bool AV48UserChgPwdNexLog ;
		private bool OV50UserPwdNevExp ;
		private bool AV50UserPwdNevExp ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P00DN2_A286UserGUID ;
		private bool[] P00DN2_A56UserChgPwdNexLog ;
		private bool[] P00DN2_A58UserPwdNevExp ;
		private DateTime[] P00DN2_A52UserDateLastChgPwd ;
		private bool[] P00DN2_n52UserDateLastChgPwd ;
		private GXBaseCollection<SdtErrorSDT> aP3_Errors ;
		private bool aP4_isTemporalSessionOK ;
		private GXBaseCollection<SdtErrorSDT> AV14Errors ;
		private SdtCacheConnectionCli AV12CacheConnectionCli ;
		private SdtCacheRepository AV8CacheRepository ;
		private SdtSessionSDT AV47Session ;
		private SdtUserSDT AV38User ;
	}

	/// <summary>
	/// Cursor definitions used by S111: one parameterised read of the user row by GUID from the GAM
	/// store.
	/// </summary>
	public class gamvalidstatustemporalsession__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// Static, so the definitions are built on the first getCursors call and then shared by
		/// every instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP00DN2;
				 prmP00DN2 = new Object[] {
				new Object[] {"AV47Session__User__Guid",GXType.Char,40,0}
				};
				// The single parameter is the session user's GUID, sent as a 40-character Char
				// value.
				def= new CursorDef[] {
					new CursorDef("P00DN2", "SELECT UserGUID, UserChgPwdNexLog, UserPwdNevExp, UserDateLastChgPwd FROM gam.User WHERE UserGUID = ? ORDER BY UserGUID  FOR FETCH ONLY",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP00DN2,1, 0 ,false,true )
				};
			}
		}

		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
				// Columns 1 to 4 go to buffers 0 to 3 in the order registered in initialize;
				// buffer 4 records whether the last-change date column was null.
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 40);
					((bool[]) buf[1])[0] = rslt.getBool(2);
					((bool[]) buf[2])[0] = rslt.getBool(3);
					((DateTime[]) buf[3])[0] = rslt.getGXDateTime(4);
					((bool[]) buf[4])[0] = rslt.wasNull(4);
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
					stmt.SetParameter(1, (string)parms[0]);
					return;
			}
		}

		public string getDataStoreName( )
		{
			// Sends this helper's cursor to the GAM data store rather than Default.
			return "GAM";
		}

	}

}
