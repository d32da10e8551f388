/*
 * Changes the password of the user in the current session when that user's authentication type is
 * GAMLocal. execute, executeUdp and executeSubmit copy the current and new password into fields,
 * call initialize to reset state and build the data store provider, and then run executePrivate,
 * either directly or on a thread pool worker. executePrivate loads the repository, reads the
 * session user, checks the authentication type and hands local users to S111. S111 loads the user
 * row, compares a hash of the GUID plus the current password, validates the new password against
 * the policy and writes the row back. Results come back through AV14isOK and the AV12Errors
 * collection.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Utils;
using GeneXus.Programs.genexussecuritycommon;
using GeneXus.Procedure;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.WebControls;
using System.Threading;
namespace Jalnora.Security.API
{
	public class userchangeyourpassword : GXProcedure
	{
		/// <summary>
		/// Standalone entry: builds its own context and loads the data stores, and IsMain = true
		/// makes cleanup close the connections afterwards.
		/// </summary>
		public userchangeyourpassword( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Modern");
		}

		/// <summary>
		/// Nested entry: shares the caller's context, so IsMain = false and cleanup leaves the
		/// caller's connections open.
		/// </summary>
		public userchangeyourpassword( IGxContext context )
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
		/// Synchronous call; the inputs must be stored before initialize, and initialize must run
		/// before executePrivate, because executePrivate uses the objects and the provider that
		/// initialize creates.
		/// </summary>
		public void execute( string aP0_UserPassword ,
							 string aP1_UserPasswordNew ,
							 out bool aP2_isOK ,
							 out GXBaseCollection<SdtErrorSDT> aP3_Errors )
		{
			this.AV24UserPassword = aP0_UserPassword;
			this.AV25UserPasswordNew = aP1_UserPasswordNew;
			this.AV14isOK = false ;
			this.AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			initialize();
			executePrivate();
			aP2_isOK=this.AV14isOK;
			aP3_Errors=this.AV12Errors;
		}

		/// <summary>
		/// Same flow as execute, but the error collection is returned as the result instead of
		/// being an out parameter.
		/// </summary>
		public GXBaseCollection<SdtErrorSDT> executeUdp( string aP0_UserPassword ,
														 string aP1_UserPasswordNew ,
														 out bool aP2_isOK )
		{
			this.AV24UserPassword = aP0_UserPassword;
			this.AV25UserPasswordNew = aP1_UserPasswordNew;
			this.AV14isOK = false ;
			this.AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			initialize();
			executePrivate();
			aP2_isOK=this.AV14isOK;
			aP3_Errors=this.AV12Errors;
			return AV12Errors ;
		}

		/// <summary>
		/// Runs the change on a fresh instance on a thread pool worker. The out values are read
		/// from this instance right after queueing, so they do not carry the worker's results.
		/// </summary>
		public void executeSubmit( string aP0_UserPassword ,
								   string aP1_UserPasswordNew ,
								   out bool aP2_isOK ,
								   out GXBaseCollection<SdtErrorSDT> aP3_Errors )
		{
			userchangeyourpassword objuserchangeyourpassword;
			objuserchangeyourpassword = new userchangeyourpassword();
			objuserchangeyourpassword.AV24UserPassword = aP0_UserPassword;
			objuserchangeyourpassword.AV25UserPasswordNew = aP1_UserPasswordNew;
			objuserchangeyourpassword.AV14isOK = false ;
			objuserchangeyourpassword.AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			objuserchangeyourpassword.context.SetSubmitInitialConfig(context);
			objuserchangeyourpassword.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback(executePrivateCatch)),objuserchangeyourpassword);
			aP2_isOK=this.AV14isOK;
			aP3_Errors=this.AV12Errors;
		}

		/// <summary>
		/// Thread pool callback; it logs any exception from the queued instance to the event log
		/// and then rethrows it.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((userchangeyourpassword)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			// Resets the outputs so that a reused instance starts with no errors and isOK false.
			AV14isOK = false;
			AV12Errors.Clear();
			// Fills AV10CacheRepository; any error here ends the run through cleanup before the
			// session is read.
			new gamgetrepositoryconnection(context ).execute( ref  AV10CacheRepository, out  AV9CacheConnectionCli, out  AV12Errors) ;
			if ( AV12Errors.Count > 0 )
			{
				cleanup();
				return  ;
			}
			AV30Now = DateTimeUtil.Now( context);
			// Session read request: mode "READ" with type 1, passed as is to gamsessionapiread.
			AV28SessionPar.gxTpr_Mode = "READ";
			AV28SessionPar.gxTpr_Type = 1;
			new gamsessionapiread(context ).execute(  AV10CacheRepository,  AV28SessionPar, out  AV27Session, out  AV12Errors) ;
			if ( AV12Errors.Count == 0 )
			{
				AV19User = AV27Session.gxTpr_User;
				// Resolves the session user's authentication type name against the repository; an
				// invalid type adds error code 3.
				new gamvalidrepositoryauthenticationtype(context ).execute(  AV10CacheRepository,  AV19User.gxTpr_Authenticationtypename, out  AV8AuthenticationType, out  AV29isValidAuthType) ;
				if ( AV29isValidAuthType )
				{
					// Only "GAMLocal" users reach S111; any other valid type adds error code 35,
					// and AV14isOK stays false.
					if ( StringUtil.StrCmp(AV8AuthenticationType.gxTpr_Type, "GAMLocal") == 0 )
					{
						/* Execute user subroutine: S111 */
						S111 ();
						if (returnInSub)
						{
							cleanup();
							return;
						}
					}
					else
					{
						AV11Error = new SdtErrorSDT(context);
						AV11Error.gxTpr_Code = 35;
						AV11Error.gxTpr_Message = gxdomaingamerrormessages.getDescription( context,AV11Error.gxTpr_Code);
						AV12Errors.Add(AV11Error, 0);
					}
				}
				else
				{
					AV11Error = new SdtErrorSDT(context);
					AV11Error.gxTpr_Code = 3;
					AV11Error.gxTpr_Message = gxdomaingamerrormessages.getDescription( context,AV11Error.gxTpr_Code);
					AV12Errors.Add(AV11Error, 0);
				}
			}
			cleanup();
		}

		/// <summary>
		/// Loads the session user's row through cursor 0, using the GUID twice and the repository
		/// namespace as parameters, and works on the first row only. The row must match the
		/// namespace and be neither deleted nor a device; otherwise error 11 is added.
		/// </summary>
		protected void S111( )
		{
			/* 'GAMLOCAL' Routine */
			AV34GXLvl48 = 0;
			/* Using cursor P008W2 */
			pr_default.execute(0, new Object[] {AV19User.gxTpr_Guid, AV19User.gxTpr_Guid, AV10CacheRepository.gxTpr_Namespace});
			// The break at the end of the body limits this loop to at most one row.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1040UserIsDevice = P008W2_A1040UserIsDevice[0];
				A39UserIsDlt = P008W2_A39UserIsDlt[0];
				A437UserNameSpace = P008W2_A437UserNameSpace[0];
				A286UserGUID = P008W2_A286UserGUID[0];
				A59UserIsBlk = P008W2_A59UserIsBlk[0];
				A53UserIsAct = P008W2_A53UserIsAct[0];
				A57UserNotChgPwd = P008W2_A57UserNotChgPwd[0];
				A1102UserPwdEncryption = P008W2_A1102UserPwdEncryption[0];
				n1102UserPwdEncryption = P008W2_n1102UserPwdEncryption[0];
				A51UserPwd = P008W2_A51UserPwd[0];
				A52UserDateLastChgPwd = P008W2_A52UserDateLastChgPwd[0];
				n52UserDateLastChgPwd = P008W2_n52UserDateLastChgPwd[0];
				A256UserRecPwdKey = P008W2_A256UserRecPwdKey[0];
				n256UserRecPwdKey = P008W2_n256UserRecPwdKey[0];
				A500UserRecPwdKeyExp = P008W2_A500UserRecPwdKeyExp[0];
				n500UserRecPwdKeyExp = P008W2_n500UserRecPwdKeyExp[0];
				// The namespace is checked again in code even though it is also a cursor
				// parameter.
				if ( ( StringUtil.StrCmp(A437UserNameSpace, AV10CacheRepository.gxTpr_Namespace) == 0 ) )
				{
					if ( ! A39UserIsDlt )
					{
						if ( ! A1040UserIsDevice )
						{
							// Marks that an eligible row was found, so the code-11 error after the
							// loop is skipped.
							AV34GXLvl48 = 1;
							// The row must allow password changes, be active and not be blocked;
							// otherwise error 26 is added.
							if ( ( ! A57UserNotChgPwd ) && A53UserIsAct && ( ! A59UserIsBlk ) )
							{
								// A blank or null stored encryption value falls back to "sh5" for
								// hashing the current password.
								if ( String.IsNullOrEmpty(StringUtil.RTrim( A1102UserPwdEncryption)) || P008W2_n1102UserPwdEncryption[0] )
								{
									AV31UserPwdEncription = "sh5";
								}
								else
								{
									AV31UserPwdEncription = A1102UserPwdEncryption;
								}
								GXt_char1 = AV26UserPwd;
								// The hash input is the trimmed GUID followed by the trimmed
								// password, e.g. GUID "ab1 " and password " pw" give "ab1pw".
								new gamhash(context ).execute(  AV31UserPwdEncription,  StringUtil.Trim( A286UserGUID)+StringUtil.Trim( AV24UserPassword), out  GXt_char1) ;
								AV26UserPwd = GXt_char1;
								// Compares the computed hash with the stored one; a mismatch adds
								// error 11, the same code used when no row is found.
								if ( StringUtil.StrCmp(A51UserPwd, AV26UserPwd) == 0 )
								{
									// The policy check receives the old hash and the last change
									// date, and AV12Errors is passed by ref together with the
									// policy errors. Only an empty AV12Errors afterwards lets the
									// new values be set.
									new gamvalidpasswordpolicy(context ).execute(  AV10CacheRepository,  AV17SecPolId,  A286UserGUID,  A52UserDateLastChgPwd,  AV25UserPasswordNew,  A51UserPwd, out  AV13Errors2) ;
									new gamconcaterrors(context ).execute( ref  AV12Errors,  AV13Errors2) ;
									if ( AV12Errors.Count == 0 )
									{
										GXt_char1 = A51UserPwd;
										// The new hash always uses "sh5", whatever the row stored
										// before, and the encryption field is set to match.
										new gamhash(context ).execute(  "sh5",  StringUtil.Trim( A286UserGUID)+StringUtil.Trim( AV25UserPasswordNew), out  GXt_char1) ;
										A51UserPwd = GXt_char1;
										A1102UserPwdEncryption = "sh5";
										n1102UserPwdEncryption = false;
										A52UserDateLastChgPwd = AV30Now;
										n52UserDateLastChgPwd = false;
										// Clears the recovery key and sets its expiry to
										// DateTime.MinValue, and sets each null flag to false so
										// that these values are written rather than nulls.
										A256UserRecPwdKey = "";
										n256UserRecPwdKey = false;
										A500UserRecPwdKeyExp = DateTime.MinValue;
										n500UserRecPwdKeyExp = false;
									}
								}
								else
								{
									AV11Error = new SdtErrorSDT(context);
									AV11Error.gxTpr_Code = 11;
									AV11Error.gxTpr_Message = gxdomaingamerrormessages.getDescription( context,AV11Error.gxTpr_Code);
									AV12Errors.Add(AV11Error, 0);
								}
							}
							else
							{
								AV11Error = new SdtErrorSDT(context);
								AV11Error.gxTpr_Code = 26;
								AV11Error.gxTpr_Message = gxdomaingamerrormessages.getDescription( context,AV11Error.gxTpr_Code);
								AV12Errors.Add(AV11Error, 0);
							}
							/* Using cursor P008W3 */
							pr_default.execute(1, new Object[] {n1102UserPwdEncryption, A1102UserPwdEncryption, A51UserPwd, n52UserDateLastChgPwd, A52UserDateLastChgPwd, n256UserRecPwdKey, A256UserRecPwdKey, n500UserRecPwdKeyExp, A500UserRecPwdKeyExp, A286UserGUID});
							pr_default.close(1);
							// Marks the "User" data as updated in the smart cache of the Default
							// store after the write.
							dsDefault.SmartCacheProvider.SetUpdated("User") ;
						}
					}
				}
				break;
			}
			pr_default.close(0);
			if ( AV34GXLvl48 == 0 )
			{
				AV11Error = new SdtErrorSDT(context);
				AV11Error.gxTpr_Code = 11;
				AV11Error.gxTpr_Message = gxdomaingamerrormessages.getDescription( context,AV11Error.gxTpr_Code);
				AV12Errors.Add(AV11Error, 0);
			}
			// AV14isOK becomes true only here, so every failure path leaves it false.
			if ( AV12Errors.Count == 0 )
			{
				AV14isOK = true;
			}
		}

		/// <summary>
		/// Called once on each exit path of executePrivate; it closes connections only for a
		/// standalone instance and then calls exitApplication.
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

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Resets every working field so that a reused instance carries nothing over from a
		/// previous call. It also builds pr_default with the P008W2 arrays as the output buffers of
		/// cursor 0 and no buffers for cursor 1.
		/// </summary>
		public override void initialize( )
		{
			AV10CacheRepository = new SdtCacheRepository(context);
			AV9CacheConnectionCli = new SdtCacheConnectionCli(context);
			AV30Now = (DateTime)(DateTime.MinValue);
			AV28SessionPar = new SdtAPISessionParSDT(context);
			AV27Session = new SdtSessionSDT(context);
			AV19User = new SdtUserSDT(context);
			AV8AuthenticationType = new SdtCacheRepository_Authentication(context);
			AV11Error = new SdtErrorSDT(context);
			scmdbuf = "";
			// Single-element buffers: S111 reads each column of the current row from index 0.
			P008W2_A1040UserIsDevice = new bool[] {false} ;
			P008W2_A39UserIsDlt = new bool[] {false} ;
			P008W2_A437UserNameSpace = new string[] {""} ;
			P008W2_A286UserGUID = new string[] {""} ;
			P008W2_A59UserIsBlk = new bool[] {false} ;
			P008W2_A53UserIsAct = new bool[] {false} ;
			P008W2_A57UserNotChgPwd = new bool[] {false} ;
			P008W2_A1102UserPwdEncryption = new string[] {""} ;
			P008W2_n1102UserPwdEncryption = new bool[] {false} ;
			P008W2_A51UserPwd = new string[] {""} ;
			P008W2_A52UserDateLastChgPwd = new DateTime[] {DateTime.MinValue} ;
			P008W2_n52UserDateLastChgPwd = new bool[] {false} ;
			P008W2_A256UserRecPwdKey = new string[] {""} ;
			P008W2_n256UserRecPwdKey = new bool[] {false} ;
			P008W2_A500UserRecPwdKeyExp = new DateTime[] {DateTime.MinValue} ;
			P008W2_n500UserRecPwdKeyExp = new bool[] {false} ;
			A437UserNameSpace = "";
			A286UserGUID = "";
			A1102UserPwdEncryption = "";
			A51UserPwd = "";
			A52UserDateLastChgPwd = (DateTime)(DateTime.MinValue);
			A256UserRecPwdKey = "";
			A500UserRecPwdKeyExp = (DateTime)(DateTime.MinValue);
			AV31UserPwdEncription = "";
			AV26UserPwd = "";
			AV13Errors2 = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security");
			GXt_char1 = "";
			pr_default = new DataStoreProvider(context, new userchangeyourpassword__default(),
				new Object[][] {
					new Object[] {
					P008W2_A1040UserIsDevice, P008W2_A39UserIsDlt, P008W2_A437UserNameSpace, P008W2_A286UserGUID, P008W2_A59UserIsBlk, P008W2_A53UserIsAct, P008W2_A57UserNotChgPwd, P008W2_A1102UserPwdEncryption, P008W2_n1102UserPwdEncryption, P008W2_A51UserPwd,
					P008W2_A52UserDateLastChgPwd, P008W2_n52UserDateLastChgPwd, P008W2_A256UserRecPwdKey, P008W2_n256UserRecPwdKey, P008W2_A500UserRecPwdKeyExp, P008W2_n500UserRecPwdKeyExp
					}
					, new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}

		/// <summary>
		/// 0 until S111 finds a row that is in the namespace, not deleted and not a device, then 1.
		/// </summary>
		private short AV34GXLvl48 ;
		private int AV17SecPolId ;
		private string AV24UserPassword ;
		private string AV25UserPasswordNew ;
		private string scmdbuf ;
		private string A437UserNameSpace ;
		private string A286UserGUID ;
		private string A1102UserPwdEncryption ;
		private string A51UserPwd ;
		private string A256UserRecPwdKey ;
		private string AV31UserPwdEncription ;
		private string AV26UserPwd ;
		private string GXt_char1 ;
		private DateTime AV30Now ;
		private DateTime A52UserDateLastChgPwd ;
		private DateTime A500UserRecPwdKeyExp ;
		private bool AV14isOK ;
		private bool AV29isValidAuthType ;
		private bool returnInSub ;
		private bool A1040UserIsDevice ;
		private bool A39UserIsDlt ;
		private bool A59UserIsBlk ;
		private bool A53UserIsAct ;
		private bool A57UserNotChgPwd ;
		/// <summary>
		/// Null indicators that go with the nullable columns; they are passed to the update cursor
		/// next to their values.
		/// </summary>
		private bool n1102UserPwdEncryption ;
		private bool n52UserDateLastChgPwd ;
		private bool n256UserRecPwdKey ;
		private bool n500UserRecPwdKeyExp ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private bool[] P008W2_A1040UserIsDevice ;
		private bool[] P008W2_A39UserIsDlt ;
		private string[] P008W2_A437UserNameSpace ;
		private string[] P008W2_A286UserGUID ;
		private bool[] P008W2_A59UserIsBlk ;
		private bool[] P008W2_A53UserIsAct ;
		private bool[] P008W2_A57UserNotChgPwd ;
		private string[] P008W2_A1102UserPwdEncryption ;
		private bool[] P008W2_n1102UserPwdEncryption ;
		private string[] P008W2_A51UserPwd ;
		private DateTime[] P008W2_A52UserDateLastChgPwd ;
		private bool[] P008W2_n52UserDateLastChgPwd ;
		private string[] P008W2_A256UserRecPwdKey ;
		private bool[] P008W2_n256UserRecPwdKey ;
		private DateTime[] P008W2_A500UserRecPwdKeyExp ;
		private bool[] P008W2_n500UserRecPwdKeyExp ;
		private bool aP2_isOK ;
		private GXBaseCollection<SdtErrorSDT> aP3_Errors ;
		private GXBaseCollection<SdtErrorSDT> AV12Errors ;
		private GXBaseCollection<SdtErrorSDT> AV13Errors2 ;
		private SdtCacheRepository AV10CacheRepository ;
		private SdtCacheRepository_Authentication AV8AuthenticationType ;
		private SdtCacheConnectionCli AV9CacheConnectionCli ;
		private SdtErrorSDT AV11Error ;
		private SdtSessionSDT AV27Session ;
		private SdtUserSDT AV19User ;
		private SdtAPISessionParSDT AV28SessionPar ;
	}

}
