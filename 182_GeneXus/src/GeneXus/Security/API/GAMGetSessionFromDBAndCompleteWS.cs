/*
 * Loads a GAM session from the database and completes it with user data, an anonymity flag,
 * validity checks, an expiry check, a last-access update, roles and an optional web-session save,
 * collecting failures in one error collection. execute and executeSubmit copy the inputs into
 * fields, run the body and copy the user and session back, since the body may replace either
 * reference. The steps after gamgetsessionfromdb run only if it reports no errors. Each validity
 * stage is gated by isSessionOK, so an earlier failure skips the later checks.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using System.Security.Cryptography.X509Certificates;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using Jalnora.Security.API;


namespace GeneXus.Security.API
{
	public class gamgetsessionfromdbandcompletews : GXProcedure
	{

		/// <summary>
		/// Standalone entry: creates and loads its own context, and IsMain true makes cleanup close
		/// that context's connections.
		/// </summary>
		public gamgetsessionfromdbandcompletews(  )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Nested entry: shares the caller's context, and IsMain false leaves its connections open
		/// in cleanup.
		/// </summary>
		public gamgetsessionfromdbandcompletews( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		public void execute( SdtCacheRepository aP0_CacheRepository ,
							 SdtGAMGetSessionFromDBForeach_SDT aP1_GAMGetSessionFromDBForeach_SDT ,
							 SdtGAMGetSessionFromDBValid_SDT aP2_GAMGetSessionFromDBValid_SDT ,
							 ref SdtUserSDT aP3_User ,
							 ref SdtSessionSDT aP4_Session ,
							 out SdtGAMGetSessionFromDBOutput_SDT aP5_GAMGetSessionFromDBOutput_SDT ,
							 out GXBaseCollection<SdtErrorSDT> aP6_Errors )
		{
			this.AV8CacheRepository = aP0_CacheRepository;
			this.AV21GAMGetSessionFromDBForeach_SDT = aP1_GAMGetSessionFromDBForeach_SDT;
			this.AV23GAMGetSessionFromDBValid_SDT = aP2_GAMGetSessionFromDBValid_SDT;
			this.AV12User = aP3_User;
			this.AV9Session = aP4_Session;
			this.AV22GAMGetSessionFromDBOutput_SDT = new SdtGAMGetSessionFromDBOutput_SDT(context) ;
			// Output and errors start fresh on each call; initialize, called next, replaces both
			// with new instances again.
			this.AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			initialize();
			ExecutePrivate();
			// Copied back because gamgetsessionfromdb, gamgetuserdata and the blank-session step
			// may replace these references during ExecutePrivate.
			aP3_User=this.AV12User;
			aP4_Session=this.AV9Session;
			aP5_GAMGetSessionFromDBOutput_SDT=this.AV22GAMGetSessionFromDBOutput_SDT;
			aP6_Errors=this.AV10Errors;
		}

		/// <summary>
		/// Returns the final error collection; the output SDT still comes back through its out
		/// parameter, and the errors also land in the aP6_Errors field.
		/// </summary>
		public GXBaseCollection<SdtErrorSDT> executeUdp( SdtCacheRepository aP0_CacheRepository ,
														 SdtGAMGetSessionFromDBForeach_SDT aP1_GAMGetSessionFromDBForeach_SDT ,
														 SdtGAMGetSessionFromDBValid_SDT aP2_GAMGetSessionFromDBValid_SDT ,
														 ref SdtUserSDT aP3_User ,
														 ref SdtSessionSDT aP4_Session ,
														 out SdtGAMGetSessionFromDBOutput_SDT aP5_GAMGetSessionFromDBOutput_SDT )
		{
			execute(aP0_CacheRepository, aP1_GAMGetSessionFromDBForeach_SDT, aP2_GAMGetSessionFromDBValid_SDT, ref aP3_User, ref aP4_Session, out aP5_GAMGetSessionFromDBOutput_SDT, out aP6_Errors);
			return AV10Errors ;
		}

		/// <summary>
		/// Same parameter handling as execute, but the body runs through SubmitImpl and initialize
		/// is not called here.
		/// </summary>
		public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
								   SdtGAMGetSessionFromDBForeach_SDT aP1_GAMGetSessionFromDBForeach_SDT ,
								   SdtGAMGetSessionFromDBValid_SDT aP2_GAMGetSessionFromDBValid_SDT ,
								   ref SdtUserSDT aP3_User ,
								   ref SdtSessionSDT aP4_Session ,
								   out SdtGAMGetSessionFromDBOutput_SDT aP5_GAMGetSessionFromDBOutput_SDT ,
								   out GXBaseCollection<SdtErrorSDT> aP6_Errors )
		{
			this.AV8CacheRepository = aP0_CacheRepository;
			this.AV21GAMGetSessionFromDBForeach_SDT = aP1_GAMGetSessionFromDBForeach_SDT;
			this.AV23GAMGetSessionFromDBValid_SDT = aP2_GAMGetSessionFromDBValid_SDT;
			this.AV12User = aP3_User;
			this.AV9Session = aP4_Session;
			this.AV22GAMGetSessionFromDBOutput_SDT = new SdtGAMGetSessionFromDBOutput_SDT(context) ;
			this.AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			SubmitImpl();
			aP3_User=this.AV12User;
			aP4_Session=this.AV9Session;
			aP5_GAMGetSessionFromDBOutput_SDT=this.AV22GAMGetSessionFromDBOutput_SDT;
			aP6_Errors=this.AV10Errors;
		}

		protected override void ExecutePrivate( )
		{
			// Tracing is on for any positive Enabletracing value; it only writes status messages
			// and does not change the result.
			if ( AV8CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==+++GAMGetSessionFromDBAndCompleteWS ====== START ---");
				context.StatusMessage( "GAMTrace-Parm1:" + StringUtil.Str( (decimal)(AV8CacheRepository.gxTpr_Id), 9, 0));
				context.StatusMessage( "GAMTrace-Parm2:" + AV21GAMGetSessionFromDBForeach_SDT.ToJSonString(false, true));
				context.StatusMessage( "GAMTrace-Parm3:" + AV12User.ToJSonString(false, true));
			}
			AV22GAMGetSessionFromDBOutput_SDT.gxTpr_Isexpirednow = false;
			// Captured before gamgetsessionfromdb can change the session, so
			// gamvalidsessionexpired later sees the status the session had on entry.
			AV31OLDSessionStatus = AV9Session.gxTpr_Status;
			// One timestamp serves both in-memory last-access fields and the database update, so
			// they match.
			AV15Now = DateTimeUtil.Now( context);
			// Replaces the output SDT and the error collection with those from
			// gamgetsessionfromdb; if that collection is not empty, none of the later steps run.
			new gamgetsessionfromdb(context ).execute(  AV8CacheRepository,  AV21GAMGetSessionFromDBForeach_SDT, ref  AV9Session, out  AV22GAMGetSessionFromDBOutput_SDT, out  AV10Errors) ;
			if ( AV10Errors.Count == 0 )
			{
				// User data is loaded when the caller passed no user (blank GUID), asked for user
				// validation, or the stored session is marked for reload; otherwise the user
				// passed in is kept as it is.
				if ( ( StringUtil.StrCmp(StringUtil.RTrim( AV12User.gxTpr_Guid), "") == 0 ) || AV23GAMGetSessionFromDBValid_SDT.gxTpr_Uservalid || AV22GAMGetSessionFromDBOutput_SDT.gxTpr_Sessionreload )
				{
					// Validation or reload sets these three check flags on the user-data filter;
					// otherwise they keep the values from initialize.
					if ( AV23GAMGetSessionFromDBValid_SDT.gxTpr_Uservalid || AV22GAMGetSessionFromDBOutput_SDT.gxTpr_Sessionreload )
					{
						AV24GAMGetUserDataValid_SDT.gxTpr_Isdeleted = true;
						AV24GAMGetUserDataValid_SDT.gxTpr_Isactive = true;
						AV24GAMGetUserDataValid_SDT.gxTpr_Isblocked = false;
					}
					// The namespace check is on unless the caller asked to ignore it.
					if ( AV23GAMGetSessionFromDBValid_SDT.gxTpr_Ignorevalidusernamespace )
					{
						AV24GAMGetUserDataValid_SDT.gxTpr_Issamenamespace = false;
					}
					else
					{
						AV24GAMGetUserDataValid_SDT.gxTpr_Issamenamespace = true;
					}
					// Loads the session owner's data into AV12User and again replaces AV10Errors
					// with the errors that gamgetuserdata returns.
					new gamgetuserdata(context).execute(  AV8CacheRepository,  AV22GAMGetSessionFromDBOutput_SDT.gxTpr_Userguid,  AV24GAMGetUserDataValid_SDT, ref  AV12User, out  AV10Errors) ;
				}
				// The session counts as anonymous when the user GUID or the session's user GUID
				// equals the repository's anonymous GUID, when the user is auto-registered, or
				// when the session has no user GUID. For example, a session with a blank user GUID
				// is anonymous even if a named user was passed in.
				if ( ( StringUtil.StrCmp(AV12User.gxTpr_Guid, AV8CacheRepository.gxTpr_Anonymoususerguid) == 0 ) || ( StringUtil.StrCmp(AV22GAMGetSessionFromDBOutput_SDT.gxTpr_Userguid, AV8CacheRepository.gxTpr_Anonymoususerguid) == 0 ) || AV12User.gxTpr_Isautoregistereduser || ( StringUtil.StrCmp(StringUtil.RTrim( AV22GAMGetSessionFromDBOutput_SDT.gxTpr_Userguid), "") == 0 ) )
				{
					AV9Session.gxTpr_Isanonymous = true;
				}
				else
				{
					AV9Session.gxTpr_Isanonymous = false;
				}
				// Checks the errors left by gamgetuserdata, or by gamgetsessionfromdb when user
				// data was not loaded.
				if ( AV10Errors.Count == 0 )
				{
					AV28isSessionOK = true;
					// The session's user GUID must equal the trimmed user GUID; on a mismatch,
					// error 121 is added and isSessionOK is cleared, which skips the later checks.
					if ( AV28isSessionOK && ( StringUtil.StrCmp(AV22GAMGetSessionFromDBOutput_SDT.gxTpr_Userguid, StringUtil.Trim( AV12User.gxTpr_Guid)) != 0 ) )
					{
						AV28isSessionOK = false;
						AV14Error = new SdtErrorSDT(context);
						AV14Error.gxTpr_Code = 121;
						AV14Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)AV14Error.gxTpr_Code);
						AV10Errors.Add(AV14Error, 0);
					}
					if ( AV8CacheRepository.gxTpr_Enabletracing > 0 )
					{
						context.StatusMessage( "GAMTrace-&isSessionOK:" + AV28isSessionOK);
						context.StatusMessage( "GAMTrace-&GAMGetSessionFromDBValid_SDT.SessionStatus:" + StringUtil.BoolToStr( AV23GAMGetSessionFromDBValid_SDT.gxTpr_Sessionstatus));
						context.StatusMessage( "GAMTrace-&Session.Status:" + AV9Session.gxTpr_Status);
					}
					// When a status check is requested, any status other than "A" adds error 122
					// and marks the session not OK.
					if ( AV28isSessionOK && AV23GAMGetSessionFromDBValid_SDT.gxTpr_Sessionstatus )
					{
						if ( StringUtil.StrCmp(AV9Session.gxTpr_Status, "A") != 0 )
						{
							AV28isSessionOK = false;
							AV14Error = new SdtErrorSDT(context);
							AV14Error.gxTpr_Code = 122;
							AV14Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)AV14Error.gxTpr_Code);
							AV10Errors.Add(AV14Error, 0);
						}
					}
					if ( AV8CacheRepository.gxTpr_Enabletracing > 0 )
					{
						context.StatusMessage( "GAMTrace-&isSessionOK:" + AV28isSessionOK);
						context.StatusMessage( "GAMTrace-&GAMGetSessionFromDBValid_SDT.SessionExpired:" + StringUtil.BoolToStr( AV23GAMGetSessionFromDBValid_SDT.gxTpr_Sessionexpired));
					}
					// gamvalidsessionexpired gets the status captured on entry; it may update the
					// session and replaces the error collection with its own.
					if ( AV28isSessionOK && AV23GAMGetSessionFromDBValid_SDT.gxTpr_Sessionexpired )
					{
						new gamvalidsessionexpired(context ).execute(  AV8CacheRepository,  false,  false,  AV31OLDSessionStatus, ref  AV9Session, out  AV27isExternalTokenUpdated, out  AV25isExpired, out  AV26isExpiredNow, out  AV10Errors) ;
						AV22GAMGetSessionFromDBOutput_SDT.gxTpr_Isexpirednow = AV26isExpiredNow;
						// The expired flag goes to the output either way. An expired session stays
						// OK only if the caller asked for expired sessions to be returned.
						if ( AV25isExpired )
						{
							AV22GAMGetSessionFromDBOutput_SDT.gxTpr_Isexpired = AV25isExpired;
							if ( ! AV21GAMGetSessionFromDBForeach_SDT.gxTpr_Returnsessionisexpired )
							{
								AV28isSessionOK = false;
							}
						}
					}
					if ( AV8CacheRepository.gxTpr_Enabletracing > 0 )
					{
						context.StatusMessage( "GAMTrace-&isSessionOK:" + AV28isSessionOK);
						context.StatusMessage( "GAMTrace-&GAMGetSessionFromDBValid_SDT.UpdateSession:" + StringUtil.BoolToStr( AV23GAMGetSessionFromDBValid_SDT.gxTpr_Updatesession));
					}
					if ( AV28isSessionOK && AV23GAMGetSessionFromDBValid_SDT.gxTpr_Updatesession )
					{
						// Last access is written unless the session was expired but not expired
						// now. For example, isExpired true with isExpiredNow false skips the
						// write, while both true still update it.
						if ( ! ( AV22GAMGetSessionFromDBOutput_SDT.gxTpr_Isexpired && ! AV22GAMGetSessionFromDBOutput_SDT.gxTpr_Isexpirednow ) )
						{
							AV9Session.gxTpr_Lastaccessdb = AV15Now;
							AV9Session.gxTpr_Lastaccess = AV15Now;
							// Parameters for cursor P00IC2, which resets SesReload to 0 and sets
							// SesLastAcc on the row that matches this repository id and token.
							AV33Sessions_1_repositoryid = AV8CacheRepository.gxTpr_Id;
							AV34Sessions_2_token = AV11Token;
							/* Using cursor P00IC2 */
							pr_default.execute(0, new Object[] {AV15Now, AV33Sessions_1_repositoryid, AV34Sessions_2_token});
							pr_default.close(0);
							// Tells the smart cache provider that the Session table changed after
							// the update.
							pr_default.SmartCacheProvider.SetUpdated("Session") ;
						}
					}
					// A valid session gets the user attached, and roles are loaded and assigned to
					// it only when requested or when the session is marked for reload.
					if ( AV28isSessionOK )
					{
						AV9Session.gxTpr_User = AV12User;
						if ( AV23GAMGetSessionFromDBValid_SDT.gxTpr_Loaduserroles || AV22GAMGetSessionFromDBOutput_SDT.gxTpr_Sessionreload )
						{
							new gamgetuserroles(context ).execute(  AV8CacheRepository,  AV12User, out  AV17Roles) ;
							new gamassignuserrolestosession(context ).execute(  AV8CacheRepository,  AV17Roles, ref  AV9Session) ;
						}
					}
					else
					{
						// When the session expired and the caller asked for expired sessions to be
						// returned, the user and roles are still attached even though isSessionOK
						// is false.
						if ( AV25isExpired && AV21GAMGetSessionFromDBForeach_SDT.gxTpr_Returnsessionisexpired )
						{
							AV9Session.gxTpr_User = AV12User;
							if ( AV23GAMGetSessionFromDBValid_SDT.gxTpr_Loaduserroles || AV22GAMGetSessionFromDBOutput_SDT.gxTpr_Sessionreload )
							{
								new gamgetuserroles(context ).execute(  AV8CacheRepository,  AV12User, out  AV17Roles) ;
								new gamassignuserrolestosession(context ).execute(  AV8CacheRepository,  AV17Roles, ref  AV9Session) ;
							}
						}
					}
					// The web session is saved whenever this is requested, even after a failed
					// check; gamconcaterrors appends its errors instead of replacing the
					// collection.
					if ( AV23GAMGetSessionFromDBValid_SDT.gxTpr_Savewebsession )
					{
						new gamsavewebsessionsession(context ).execute(  AV8CacheRepository,  AV23GAMGetSessionFromDBValid_SDT.gxTpr_Savewebsession,  AV9Session, out  AV30AuxErrors) ;
						new gamconcaterrors(context ).execute( ref  AV10Errors,  AV30AuxErrors) ;
					}
				}
				else
				{
					// Reached when gamgetuserdata returned errors; error 16 is added alongside
					// them.
					AV14Error = new SdtErrorSDT(context);
					AV14Error.gxTpr_Code = 16;
					AV14Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)AV14Error.gxTpr_Code);
					AV10Errors.Add(AV14Error, 1);
				}
				// On any error the session is replaced by a new blank SDT, except when it expired
				// and the caller asked for expired sessions; in that case it is kept and flagged
				// not OK.
				if ( AV10Errors.Count > 0 )
				{
					if ( AV25isExpired )
					{
						if ( AV21GAMGetSessionFromDBForeach_SDT.gxTpr_Returnsessionisexpired )
						{
							AV28isSessionOK = false;
						}
						else
						{
							AV9Session = AV20BlankSession;
						}
					}
					else
					{
						AV9Session = AV20BlankSession;
					}
				}
			}
			// The closing trace records the final output, validity flag, session and errors,
			// including on the early-failure path.
			if ( AV8CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-&GAMGetSessionFromDBOutput_SDT:" + AV22GAMGetSessionFromDBOutput_SDT.ToJSonString(false, true));
				context.StatusMessage( "GAMTrace-&isSessionOK:" + AV28isSessionOK);
				context.StatusMessage( "GAMTrace-&Session:" + AV9Session.ToJSonString(false, true));
				context.StatusMessage( "GAMTrace-&Errors:" + AV10Errors.ToJSonString(false));
				context.StatusMessage( "GAMTrace-==++-GAMGetSessionFromDBAndCompleteWS ====== END !!!");
			}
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
			AV22GAMGetSessionFromDBOutput_SDT = new SdtGAMGetSessionFromDBOutput_SDT(context);
			AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV31OLDSessionStatus = "";
			AV15Now = (DateTime)(DateTime.MinValue);
			AV24GAMGetUserDataValid_SDT = new SdtGAMGetUserDataValid_SDT(context);
			AV14Error = new SdtErrorSDT(context);
			AV34Sessions_2_token = "";
			AV11Token = "";
			A87SesLastAcc = (DateTime)(DateTime.MinValue);
			AV17Roles = new GXBaseCollection<SdtRoleSDT>( context, "RoleSDT", "");
			AV30AuxErrors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV20BlankSession = new SdtSessionSDT(context);
			// Data provider over the helper class below; cursor 0 is the update statement P00IC2
			// that ExecutePrivate runs.
			pr_default = new DataStoreProvider(context, new gamgetsessionfromdbandcompletews__default(),
				new Object[][] {
					new Object[] {
					}
				}
			);
		}

		/// <summary>
		/// AV33 and AV34 hold the repository id and token bound to the update cursor's WHERE
		/// clause.
		/// </summary>
		private int AV33Sessions_1_repositoryid ;
		private DateTime AV15Now ;
		private DateTime A87SesLastAcc ;
		private bool AV28isSessionOK ;
		private bool AV27isExternalTokenUpdated ;
		private bool AV25isExpired ;
		private bool AV26isExpiredNow ;
		private string AV31OLDSessionStatus ;
		private string AV34Sessions_2_token ;
		private string AV11Token ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private GXBaseCollection<SdtRoleSDT> AV17Roles ;
		private GXBaseCollection<SdtErrorSDT> AV30AuxErrors ;
		private SdtCacheRepository AV8CacheRepository ;
		private SdtGAMGetSessionFromDBForeach_SDT AV21GAMGetSessionFromDBForeach_SDT ;
		private SdtGAMGetSessionFromDBValid_SDT AV23GAMGetSessionFromDBValid_SDT ;
		private SdtUserSDT AV12User ;
		private SdtUserSDT aP3_User ;
		private SdtSessionSDT AV9Session ;
		private SdtSessionSDT AV20BlankSession ;
		private SdtSessionSDT aP4_Session ;
		private SdtGAMGetSessionFromDBOutput_SDT AV22GAMGetSessionFromDBOutput_SDT ;
		private GXBaseCollection<SdtErrorSDT> AV10Errors ;
		private SdtGAMGetUserDataValid_SDT AV24GAMGetUserDataValid_SDT ;
		private SdtErrorSDT AV14Error ;
		private SdtGAMGetSessionFromDBOutput_SDT aP5_GAMGetSessionFromDBOutput_SDT ;
		private GXBaseCollection<SdtErrorSDT> aP6_Errors ;
	}

	/// <summary>
	/// Cursor definitions for this procedure, bound to the GAM data store that getDataStoreName
	/// returns.
	/// </summary>
	public class gamgetsessionfromdbandcompletews__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			  new UpdateCursor(def[0])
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
			 Object[] prmP00IC2;
			 prmP00IC2 = new Object[] {
				new ParDef("SesLastAcc",GXType.DateTime,10,5) ,
				new ParDef("AV33Sessions_1_repositoryid",GXType.Int32,9,0) ,
				new ParDef("AV34Sessions_2_token",GXType.NChar,120,0){ChkEmpty=true}
			 };
			 def= new CursorDef[] {
				new CursorDef("P00IC2", "UPDATE \"Session\" SET SesReload=0, SesLastAcc=:SesLastAcc  WHERE RepId = :AV33Sessions_1_repositoryid and SesToken = :AV34Sessions_2_token", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00IC2)
			 };
			}
		}

	   /// <summary>
	   /// Left empty because the only cursor is an update and returns no rows to read.
	   /// </summary>
	   public void getResults( int cursor ,
							   IFieldGetter rslt ,
							   Object[] buf )
	   {
	   }

		public override string getDataStoreName( )
		{
			return "GAM";
		}

	}

}
