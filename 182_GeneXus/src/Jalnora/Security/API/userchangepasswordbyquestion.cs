/*
 * Changes a user's password after checking their answer to a recovery question, and reports
 * success plus a collection of error records. execute, executeUdp and executeSubmit copy their
 * inputs into fields and call initialize, which sets up the row buffers and the data-store
 * provider; then executePrivate runs, or for executeSubmit a fresh instance is queued on the
 * thread pool. executePrivate loads the cached repository and requires a valid local
 * authentication type before delegating to S111. S111 reads the user row, checks its state,
 * compares the question id and answer against the user's repository record, validates the new
 * password and writes the hashed result back. The __default helper defines the two SELECT cursors
 * and the UPDATE cursor, binds their parameters and copies result columns into the one-element
 * arrays that S111 reads.
 */
using System;
using System.Data;
using System.Threading;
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
	/// All state lives in fields: the inputs (AV fields), the current row's column values (A
	/// fields, with n fields as null flags) and the cursor buffers (P002Q fields), so every entry
	/// point must set them before executePrivate runs.
	/// </summary>
	public class userchangepasswordbyquestion : GXProcedure
	{
		/// <summary>
		/// Standalone entry: builds and owns a new context, loads its data stores and sets IsMain,
		/// which makes cleanup close this context's connections at the end.
		/// </summary>
		public userchangepasswordbyquestion( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Modern");
		}

		/// <summary>
		/// Nested entry: shares the caller's context and clears IsMain, so cleanup leaves the
		/// caller's connections open.
		/// </summary>
		public userchangepasswordbyquestion( IGxContext context )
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
		/// Synchronous call: isOK starts false and is set true only when S111 runs and finishes
		/// with an empty error list.
		/// </summary>
		public void execute( SdtUserSDT aP0_User ,
							 int aP1_QstUserId ,
							 string aP2_UserRepRecPwdAns ,
							 string aP3_UserPasswordNew ,
							 out bool aP4_isOK ,
							 out GXBaseCollection<SdtErrorSDT> aP5_Errors )
		{
			this.AV35User = aP0_User;
			this.AV28QstUserId = aP1_QstUserId;
			this.AV29UserRepRecPwdAns = aP2_UserRepRecPwdAns;
			this.AV19UserPasswordNew = aP3_UserPasswordNew;
			this.AV32isOK = false ;
			// executePrivate replaces this collection with the one returned by the
			// repository-connection call.
			this.AV24Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			// initialize must run before executePrivate because it creates the buffers and the
			// pr_default provider that S111's cursors use.
			initialize();
			executePrivate();
			aP4_isOK=this.AV32isOK;
			aP5_Errors=this.AV24Errors;
		}

		/// <summary>
		/// Same flow as execute, but the error collection is the return value and isOK is the only
		/// out parameter.
		/// </summary>
		public GXBaseCollection<SdtErrorSDT> executeUdp( SdtUserSDT aP0_User ,
														 int aP1_QstUserId ,
														 string aP2_UserRepRecPwdAns ,
														 string aP3_UserPasswordNew ,
														 out bool aP4_isOK )
		{
			this.AV35User = aP0_User;
			this.AV28QstUserId = aP1_QstUserId;
			this.AV29UserRepRecPwdAns = aP2_UserRepRecPwdAns;
			this.AV19UserPasswordNew = aP3_UserPasswordNew;
			this.AV32isOK = false ;
			this.AV24Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			initialize();
			executePrivate();
			aP4_isOK=this.AV32isOK;
			aP5_Errors=this.AV24Errors;
			return AV24Errors ;
		}

		/// <summary>
		/// Asynchronous variant: fills a new instance, gives its context the caller's submit
		/// configuration, and queues executePrivate on the thread pool with the current culture
		/// propagated, returning before that work runs.
		/// </summary>
		public void executeSubmit( SdtUserSDT aP0_User ,
								   int aP1_QstUserId ,
								   string aP2_UserRepRecPwdAns ,
								   string aP3_UserPasswordNew ,
								   out bool aP4_isOK ,
								   out GXBaseCollection<SdtErrorSDT> aP5_Errors )
		{
			userchangepasswordbyquestion objuserchangepasswordbyquestion;
			objuserchangepasswordbyquestion = new userchangepasswordbyquestion();
			objuserchangepasswordbyquestion.AV35User = aP0_User;
			objuserchangepasswordbyquestion.AV28QstUserId = aP1_QstUserId;
			objuserchangepasswordbyquestion.AV29UserRepRecPwdAns = aP2_UserRepRecPwdAns;
			objuserchangepasswordbyquestion.AV19UserPasswordNew = aP3_UserPasswordNew;
			objuserchangepasswordbyquestion.AV32isOK = false ;
			objuserchangepasswordbyquestion.AV24Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			objuserchangepasswordbyquestion.context.SetSubmitInitialConfig(context);
			objuserchangepasswordbyquestion.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objuserchangepasswordbyquestion);
			aP4_isOK=this.AV32isOK;
			aP5_Errors=this.AV24Errors;
		}

		/// <summary>
		/// Thread-pool callback: runs executePrivate on the queued instance and, on any exception,
		/// writes it to the event log and then rethrows it.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((userchangepasswordbyquestion)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
				throw (e) ;
			}
		}

		/// <summary>
		/// Every path through here, early exits included, ends in cleanup.
		/// </summary>
		void executePrivate( )
		{
			AV32isOK = false ;
			// Fills the cached repository and replaces AV24Errors with the collection this call
			// returns; any error here ends the run with isOK still false.
			new Jalnora.Security.API.gamgetrepositoryconnection(context ).execute( ref  AV9CacheRepository,  out  AV8CacheConnectionCli,  out  AV24Errors) ;
			if ( AV24Errors.Count > 0 )
			{
				cleanup();
				return  ;
			}
			// Read once, so the change date written later comes from this single value.
			AV37Now = GeneXus.Utils.DateTimeUtil.Now( context) ;
			// Resolves the authentication type named in the input user against the repository;
			// only a valid type whose Type is "GAMLocal" reaches S111.
			new Jalnora.Security.API.gamvalidrepositoryauthenticationtype(context ).execute(  AV9CacheRepository,  AV35User.gxTpr_Authenticationtypename,  out  AV20AuthenticationType,  out  AV36isValidAuthType) ;
			if ( AV36isValidAuthType )
			{
				if ( StringUtil.StrCmp(AV20AuthenticationType.gxTpr_Type, "GAMLocal") == 0 )
				{
					S111 ();
					if (returnInSub)
					{
						cleanup();
						return;
					}
				}
				else
				{
					// A valid type that is not local adds error 35, and no user row is read.
					AV10Error = new SdtErrorSDT(context);
					AV10Error.gxTpr_Code = 35;
					AV10Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV10Error.gxTpr_Code);
					AV24Errors.Add(AV10Error, 0);
				}
			}
			else
			{
				// An invalid authentication type name adds error 3.
				AV10Error = new SdtErrorSDT(context);
				AV10Error.gxTpr_Code = 3;
				AV10Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV10Error.gxTpr_Code);
				AV24Errors.Add(AV10Error, 0);
			}
			cleanup();
		}

		/// <summary>
		/// Reads the user by GUID or e-mail within the repository namespace, checks its flags and
		/// recovery answer, and updates the row; AV32isOK is set only if the error list is empty at
		/// the end.
		/// </summary>
		protected void S111( )
		{
			// AV33ChangePassword decides whether new password values replace the read ones;
			// AV40GXLvl41 records whether a usable user row was found.
			AV33ChangePassword = false ;
			AV40GXLvl41 = 0;
			/* Using cursor P002Q2 */
			pr_default.execute(0, new Object[] {AV35User.gxTpr_Guid, AV35User.gxTpr_Guid, AV9CacheRepository.gxTpr_Namespace});
			// Status 101 marks the end of the result set; the body handles only the first row
			// because it always breaks at the end.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A286UserGUID = P002Q2_A286UserGUID[0];
				A52UserDateLastChgPwd = P002Q2_A52UserDateLastChgPwd[0];
				n52UserDateLastChgPwd = P002Q2_n52UserDateLastChgPwd[0];
				A51UserPwd = P002Q2_A51UserPwd[0];
				A1040UserIsDevice = P002Q2_A1040UserIsDevice[0];
				A39UserIsDlt = P002Q2_A39UserIsDlt[0];
				A437UserNameSpace = P002Q2_A437UserNameSpace[0];
				A59UserIsBlk = P002Q2_A59UserIsBlk[0];
				A53UserIsAct = P002Q2_A53UserIsAct[0];
				A57UserNotChgPwd = P002Q2_A57UserNotChgPwd[0];
				A1102UserPwdEncryption = P002Q2_A1102UserPwdEncryption[0];
				n1102UserPwdEncryption = P002Q2_n1102UserPwdEncryption[0];
				A56UserChgPwdNexLog = P002Q2_A56UserChgPwdNexLog[0];
				A256UserRecPwdKey = P002Q2_A256UserRecPwdKey[0];
				n256UserRecPwdKey = P002Q2_n256UserRecPwdKey[0];
				A500UserRecPwdKeyExp = P002Q2_A500UserRecPwdKeyExp[0];
				n500UserRecPwdKeyExp = P002Q2_n500UserRecPwdKeyExp[0];
				// Repeats the query's namespace filter on the row before anything else uses it.
				if ( ( StringUtil.StrCmp(A437UserNameSpace, AV9CacheRepository.gxTpr_Namespace) == 0 ) )
				{
					if ( ! ( A39UserIsDlt ) )
					{
						if ( ! ( A1040UserIsDevice ) )
						{
							// Marks the row as found; a deleted or device user leaves this at 0,
							// which later adds error 8 just as if no row existed.
							AV40GXLvl41 = 1;
							// The user must be active and not blocked, and its UserNotChgPwd flag
							// must be false; otherwise error 26 is added.
							if ( ! ( A57UserNotChgPwd ) && A53UserIsAct && ! ( A59UserIsBlk ) )
							{
								AV41GXLvl49 = 0;
								/* Using cursor P002Q3 */
								pr_default.execute(1, new Object[] {A286UserGUID, AV9CacheRepository.gxTpr_Id});
								while ( (pr_default.getStatus(1) != 101) )
								{
									A1RepId = P002Q3_A1RepId[0];
									A349UserRepRecPwdAns = P002Q3_A349UserRepRecPwdAns[0];
									n349UserRepRecPwdAns = P002Q3_n349UserRepRecPwdAns[0];
									A779UserRepQstUserId = P002Q3_A779UserRepQstUserId[0];
									n779UserRepQstUserId = P002Q3_n779UserRepQstUserId[0];
									// Any repository row counts as found; if none exists, error 7
									// is added after the loop.
									AV41GXLvl49 = 1;
									// The question id must equal the input, and both answers are
									// lowercased and trimmed before comparing, e.g. stored " Blue
									// " and input "blue" both become "blue" and match; any
									// mismatch adds error 45.
									if ( ( A779UserRepQstUserId == AV28QstUserId ) && ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Lower( A349UserRepRecPwdAns)), StringUtil.Trim( StringUtil.Lower( AV29UserRepRecPwdAns))) == 0 ) )
									{
										// Validates the new password against the policy using the
										// user's last change date and stored password; its errors
										// are appended to AV24Errors, and the change is approved
										// only if the list is still empty.
										new Jalnora.Security.API.gamvalidpasswordpolicy(context ).execute(  AV9CacheRepository,  AV26SecPolId,  A286UserGUID,  A52UserDateLastChgPwd,  AV19UserPasswordNew,  A51UserPwd, out  AV25Errors2) ;
										new Jalnora.Security.API.gamconcaterrors(context ).execute( ref  AV24Errors,  AV25Errors2) ;
										if ( AV24Errors.Count == 0 )
										{
											AV33ChangePassword = true ;
										}
									}
									else
									{
										AV10Error = new SdtErrorSDT(context);
										AV10Error.gxTpr_Code = 45;
										AV10Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV10Error.gxTpr_Code);
										AV24Errors.Add(AV10Error, 0);
									}
									/* Exit For each command. Update data (if necessary), close cursors & exit. */
									if (true) break;
									/* Exiting from a For First loop. */
								}
								pr_default.close(1);
								if ( AV41GXLvl49 == 0 )
								{
									AV10Error = new SdtErrorSDT(context);
									AV10Error.gxTpr_Code = 7;
									AV10Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV10Error.gxTpr_Code);
									AV24Errors.Add(AV10Error, 0);
								}
								// Only here are the row fields overwritten: new hash, encryption
								// label, change date set to AV37Now, next-login flag cleared,
								// recovery key set to "" and its expiry to DateTime.MinValue, with
								// null flags cleared so these values are written rather than NULL.
								if ( AV33ChangePassword )
								{
									GXt_char1 = A51UserPwd;
									// The hash input is the trimmed GUID followed by the trimmed
									// new password; GXt_char1 carries the old stored value in and
									// the hash out.
									new Jalnora.Security.API.gamhash(context ).execute( "sh5", StringUtil.Trim( A286UserGUID)+StringUtil.Trim( AV19UserPasswordNew), out  GXt_char1) ;
									A51UserPwd = GXt_char1;
									A1102UserPwdEncryption = "sh5";
									n1102UserPwdEncryption = false ;
									A52UserDateLastChgPwd = AV37Now;
									n52UserDateLastChgPwd = false ;
									A56UserChgPwdNexLog = false ;
									A256UserRecPwdKey = "";
									n256UserRecPwdKey = false ;
									A500UserRecPwdKeyExp = DateTime.MinValue;
									n500UserRecPwdKeyExp = false ;
								}
							}
							else
							{
								AV10Error = new SdtErrorSDT(context);
								AV10Error.gxTpr_Code = 26;
								AV10Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV10Error.gxTpr_Code);
								AV24Errors.Add(AV10Error, 0);
							}
							/* Using cursor P002Q4 */
							pr_default.execute(2, new Object[] {n52UserDateLastChgPwd, A52UserDateLastChgPwd, A51UserPwd, n1102UserPwdEncryption, A1102UserPwdEncryption, A56UserChgPwdNexLog, n256UserRecPwdKey, A256UserRecPwdKey, n500UserRecPwdKeyExp, A500UserRecPwdKeyExp, A286UserGUID});
							pr_default.close(2);
							// Marks the User table as updated in the default store's smart cache
							// provider after the write.
							dsDefault.SmartCacheProvider.SetUpdated("User");
						}
					}
				}
				/* Exiting from a For First loop. */
				break;
			}
			pr_default.close(0);
			// No usable user row: error 8.
			if ( AV40GXLvl41 == 0 )
			{
				AV10Error = new SdtErrorSDT(context);
				AV10Error.gxTpr_Code = 8;
				AV10Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV10Error.gxTpr_Code);
				AV24Errors.Add(AV10Error, 0);
			}
			// The only place success is set.
			if ( AV24Errors.Count == 0 )
			{
				AV32isOK = true ;
			}
		}

		/// <summary>
		/// Closes connections only when this instance owns its context (IsMain), then calls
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

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Allocates each one-element buffer and row field, then builds pr_default; each buffer
		/// group must match the column order getResults writes, e.g. index 2 of the first group
		/// receives UserDateLastChgPwd's null flag.
		/// </summary>
		public override void initialize( )
		{
			AV9CacheRepository = new SdtCacheRepository(context);
			AV8CacheConnectionCli = new SdtCacheConnectionCli(context);
			AV37Now = (DateTime)(DateTime.MinValue);
			AV20AuthenticationType = new SdtCacheRepository_Authentication(context);
			AV10Error = new SdtErrorSDT(context);
			scmdbuf = "";
			P002Q2_A286UserGUID = new string[] {""} ;
			P002Q2_A52UserDateLastChgPwd = new DateTime[] {DateTime.MinValue} ;
			P002Q2_n52UserDateLastChgPwd = new bool[] {false} ;
			P002Q2_A51UserPwd = new string[] {""} ;
			P002Q2_A1040UserIsDevice = new bool[] {false} ;
			P002Q2_A39UserIsDlt = new bool[] {false} ;
			P002Q2_A437UserNameSpace = new string[] {""} ;
			P002Q2_A59UserIsBlk = new bool[] {false} ;
			P002Q2_A53UserIsAct = new bool[] {false} ;
			P002Q2_A57UserNotChgPwd = new bool[] {false} ;
			P002Q2_A1102UserPwdEncryption = new string[] {""} ;
			P002Q2_n1102UserPwdEncryption = new bool[] {false} ;
			P002Q2_A56UserChgPwdNexLog = new bool[] {false} ;
			P002Q2_A256UserRecPwdKey = new string[] {""} ;
			P002Q2_n256UserRecPwdKey = new bool[] {false} ;
			P002Q2_A500UserRecPwdKeyExp = new DateTime[] {DateTime.MinValue} ;
			P002Q2_n500UserRecPwdKeyExp = new bool[] {false} ;
			A286UserGUID = "";
			A52UserDateLastChgPwd = (DateTime)(DateTime.MinValue);
			A51UserPwd = "";
			A437UserNameSpace = "";
			A1102UserPwdEncryption = "";
			A256UserRecPwdKey = "";
			A500UserRecPwdKeyExp = (DateTime)(DateTime.MinValue);
			P002Q3_A286UserGUID = new string[] {""} ;
			P002Q3_A1RepId = new int[1] ;
			P002Q3_A349UserRepRecPwdAns = new string[] {""} ;
			P002Q3_n349UserRepRecPwdAns = new bool[] {false} ;
			P002Q3_A779UserRepQstUserId = new int[1] ;
			P002Q3_n779UserRepQstUserId = new bool[] {false} ;
			A349UserRepRecPwdAns = "";
			AV25Errors2 = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security");
			GXt_char1 = "";
			// Three buffer groups, one per cursor in the order getCursors returns them; the update
			// cursor reads no columns, so its group is empty.
			pr_default = new DataStoreProvider(context, new userchangepasswordbyquestion__default(),
				new Object[][] {
					new Object[] {
					P002Q2_A286UserGUID, P002Q2_A52UserDateLastChgPwd, P002Q2_n52UserDateLastChgPwd, P002Q2_A51UserPwd, P002Q2_A1040UserIsDevice, P002Q2_A39UserIsDlt, P002Q2_A437UserNameSpace, P002Q2_A59UserIsBlk, P002Q2_A53UserIsAct, P002Q2_A57UserNotChgPwd,
					P002Q2_A1102UserPwdEncryption, P002Q2_n1102UserPwdEncryption, P002Q2_A56UserChgPwdNexLog, P002Q2_A256UserRecPwdKey, P002Q2_n256UserRecPwdKey, P002Q2_A500UserRecPwdKeyExp, P002Q2_n500UserRecPwdKeyExp
					}
					, new Object[] {
					P002Q3_A286UserGUID, P002Q3_A1RepId, P002Q3_A349UserRepRecPwdAns, P002Q3_n349UserRepRecPwdAns, P002Q3_A779UserRepQstUserId, P002Q3_n779UserRepQstUserId
					}
					, new Object[] {
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		/// <summary>
		/// Found flags for the user-row and repository-row loops; 0 means no usable row was read.
		/// </summary>
		private short AV40GXLvl41 ;
		private short AV41GXLvl49 ;
		private int AV28QstUserId ;
		private int A1RepId ;
		private int A779UserRepQstUserId ;
		private int AV26SecPolId ;
		private string AV29UserRepRecPwdAns ;
		private string AV19UserPasswordNew ;
		private string scmdbuf ;
		private string A286UserGUID ;
		private string A51UserPwd ;
		private string A437UserNameSpace ;
		private string A1102UserPwdEncryption ;
		private string A256UserRecPwdKey ;
		private string A349UserRepRecPwdAns ;
		private string GXt_char1 ;
		private DateTime AV37Now ;
		private DateTime A52UserDateLastChgPwd ;
		private DateTime A500UserRecPwdKeyExp ;
		private bool AV32isOK ;
		private bool AV36isValidAuthType ;
		private bool returnInSub ;
		private bool AV33ChangePassword ;
		private bool n52UserDateLastChgPwd ;
		private bool A1040UserIsDevice ;
		private bool A39UserIsDlt ;
		private bool A59UserIsBlk ;
		private bool A53UserIsAct ;
		private bool A57UserNotChgPwd ;
		private bool n1102UserPwdEncryption ;
		private bool A56UserChgPwdNexLog ;
		private bool n256UserRecPwdKey ;
		private bool n500UserRecPwdKeyExp ;
		private bool n349UserRepRecPwdAns ;
		private bool n779UserRepQstUserId ;
		private bool aP4_isOK ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P002Q2_A286UserGUID ;
		private DateTime[] P002Q2_A52UserDateLastChgPwd ;
		private bool[] P002Q2_n52UserDateLastChgPwd ;
		private string[] P002Q2_A51UserPwd ;
		private bool[] P002Q2_A1040UserIsDevice ;
		private bool[] P002Q2_A39UserIsDlt ;
		private string[] P002Q2_A437UserNameSpace ;
		private bool[] P002Q2_A59UserIsBlk ;
		private bool[] P002Q2_A53UserIsAct ;
		private bool[] P002Q2_A57UserNotChgPwd ;
		private string[] P002Q2_A1102UserPwdEncryption ;
		private bool[] P002Q2_n1102UserPwdEncryption ;
		private bool[] P002Q2_A56UserChgPwdNexLog ;
		private string[] P002Q2_A256UserRecPwdKey ;
		private bool[] P002Q2_n256UserRecPwdKey ;
		private DateTime[] P002Q2_A500UserRecPwdKeyExp ;
		private bool[] P002Q2_n500UserRecPwdKeyExp ;
		private string[] P002Q3_A286UserGUID ;
		private int[] P002Q3_A1RepId ;
		private string[] P002Q3_A349UserRepRecPwdAns ;
		private bool[] P002Q3_n349UserRepRecPwdAns ;
		private int[] P002Q3_A779UserRepQstUserId ;
		private bool[] P002Q3_n779UserRepQstUserId ;
		private GXBaseCollection<SdtErrorSDT> aP5_Errors ;
		private GXBaseCollection<SdtErrorSDT> AV24Errors ;
		private GXBaseCollection<SdtErrorSDT> AV25Errors2 ;
		private SdtCacheRepository AV9CacheRepository ;
		private SdtCacheRepository_Authentication AV20AuthenticationType ;
		private SdtCacheConnectionCli AV8CacheConnectionCli ;
		private SdtErrorSDT AV10Error ;
		private SdtUserSDT AV35User ;
	}

	/// <summary>
	/// Cursor helper: cursor 0 reads the user row, cursor 1 the repository record, and cursor 2
	/// updates the password fields; the index passed to pr_default.execute selects which one.
	/// </summary>
	public class userchangepasswordbyquestion__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			new ForEachCursor(def[0])
			,new ForEachCursor(def[1])
			,new UpdateCursor(def[2])
			};
		}

		/// <summary>
		/// Static, so the definitions are built on the first getCursors call and shared by every
		/// instance afterwards.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP002Q2;
				// The first Guid parameter is sized 40 for UserGUID and the second 320 for
				// UserEMail, though both receive the same value.
				prmP002Q2 = new Object[] {
					new ParDef("AV35User__Guid",GXType.VarChar,40,0) ,
					new ParDef("AV35User__Guid",GXType.VarChar,320,0) ,
					new ParDef("AV9CacheRepository__Namespace",GXType.VarChar,255,0)
				};
				Object[] prmP002Q3;
				prmP002Q3 = new Object[] {
					new ParDef("UserGUID",GXType.VarChar,40,0) ,
					new ParDef("RepId",GXType.Int32,9,0)
				};
				Object[] prmP002Q4;
				prmP002Q4 = new Object[] {
					new ParDef("UserDateLastChgPwd",GXType.DateTime,8,5) ,
					new ParDef("UserPwd",GXType.VarChar,2048,0) ,
					new ParDef("UserPwdEncryption",GXType.Char,3,0) ,
					new ParDef("UserChgPwdNexLog",GXType.Boolean,4,0) ,
					new ParDef("UserRecPwdKey",GXType.VarChar,40,0) ,
					new ParDef("UserRecPwdKeyExp",GXType.DateTime2,10,12) ,
					new ParDef("UserGUID",GXType.Char,40,0)
				};
				// The user SELECT reads without locks and compares GUID and e-mail in upper case;
				// the repository SELECT returns at most one row.
				def = new CursorDef[] {
					new CursorDef("P002Q2", "SELECT [UserGUID], [UserDateLastChgPwd], [UserPwd], [UserIsDevice], [UserIsDlt], [UserNameSpace], [UserIsBlk], [UserIsAct], [UserNotChgPwd], [UserPwdEncryption], [UserChgPwdNexLog], [UserRecPwdKey], [UserRecPwdKeyExp] FROM [User] WITH (NOLOCK) WHERE (UPPER([UserGUID]) = UPPER(?) OR UPPER([UserEMail]) = UPPER(?)) AND ([UserNameSpace] = ( ?)) ORDER BY [UserGUID] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP002Q2,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P002Q3", "SELECT TOP 1 [UserGUID], [RepId], [UserRepRecPwdAns], [UserRepQstUserId] FROM [UserRepository] WITH (NOLOCK) WHERE ([UserGUID] = ( ?) and [RepId] = ( ?)) ORDER BY [UserGUID] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP002Q3,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P002Q4", "UPDATE [User] SET [UserDateLastChgPwd]=?, [UserPwd]=?, [UserPwdEncryption]=?, [UserChgPwdNexLog]=?, [UserRecPwdKey]=?, [UserRecPwdKeyExp]=?  WHERE [UserGUID] = ?", GxErrorMask.GX_NOMASK,prmP002Q4)
				};
			}
		}

		/// <summary>
		/// Copies the current row into buf; each nullable column gets a wasNull flag in the next
		/// slot, e.g. column 10 fills buf[10] with UserPwdEncryption and buf[11] with its null
		/// flag, so column 11 lands in buf[12].
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
						((string[]) buf[0])[0] = rslt.getString(1, 40);
						((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
						((bool[]) buf[2])[0] = rslt.wasNull(2);
						((string[]) buf[3])[0] = rslt.getVarchar(3);
						((bool[]) buf[4])[0] = rslt.getBool(4);
						((bool[]) buf[5])[0] = rslt.getBool(5);
						((string[]) buf[6])[0] = rslt.getVarchar(6);
						((bool[]) buf[7])[0] = rslt.getBool(7);
						((bool[]) buf[8])[0] = rslt.getBool(8);
						((bool[]) buf[9])[0] = rslt.getBool(9);
						((string[]) buf[10])[0] = rslt.getVarchar(10);
						((bool[]) buf[11])[0] = rslt.wasNull(10);
						((bool[]) buf[12])[0] = rslt.getBool(11);
						((string[]) buf[13])[0] = rslt.getVarchar(12);
						((bool[]) buf[14])[0] = rslt.wasNull(12);
						((DateTime[]) buf[15])[0] = rslt.getGXDateTime(13);
						((bool[]) buf[16])[0] = rslt.wasNull(13);
						return;
					// Repository row: the answer and the question user id each have a null flag,
					// which S111 reads without checking.
					case 1 :
						((string[]) buf[0])[0] = rslt.getString(1, 40);
						((int[]) buf[1])[0] = rslt.getInt(2);
						((string[]) buf[2])[0] = rslt.getVarchar(3);
						((bool[]) buf[3])[0] = rslt.wasNull(3);
						((int[]) buf[4])[0] = rslt.getInt(4);
						((bool[]) buf[5])[0] = rslt.wasNull(4);
						return;
			}
		}

		/// <summary>
		/// Binds parameters from the Object array passed to pr_default.execute, in that array's
		/// order.
		/// </summary>
		public void setParameters( int cursor ,
									IFieldSetter stmt ,
									Object[] parms )
		{
			switch ( cursor )
			{
					case 0 :
						// The user GUID, the same value again for the e-mail match, then the
						// namespace.
						stmt.SetParameter(1, (string)parms[0]);
						stmt.SetParameter(2, (string)parms[1]);
						stmt.SetParameter(3, (string)parms[2]);
						return;
					case 1 :
						stmt.SetParameter(1, (string)parms[0]);
						stmt.SetParameter(2, (int)parms[1]);
						return;
					// For nullable columns, parms holds a null flag followed by the value: a true
					// flag at parms[0] sends NULL for the change date and ignores parms[1]; the
					// password and next-login flag have no null flag.
					case 2 :
						if ( ((bool)parms[0]) )
						{
							stmt.setNull( 1 , SqlDbType.DateTime );
						}
						else
						{
							stmt.setDateTime(1, (DateTime)parms[1]);
						}
						stmt.setVarchar(2, (string)parms[2], false);
						if ( ((bool)parms[3]) )
						{
							stmt.setNull( 3 , SqlDbType.Char );
						}
						else
						{
							stmt.setString(3, (string)parms[4], 3);
						}
						stmt.setBool(4, (bool)parms[5]);
						if ( ((bool)parms[6]) )
						{
							stmt.setNull( 5 , SqlDbType.VarChar );
						}
						else
						{
							stmt.setVarchar(5, (string)parms[7], 40, false);
						}
						if ( ((bool)parms[8]) )
						{
							stmt.setNull( 6 , SqlDbType.DateTime2 );
						}
						else
						{
							stmt.setDateTimeCal(6, (DateTime)parms[9]);
						}
						// The WHERE key is the GUID read from the row, bound as a fixed-length
						// Char of 40.
						stmt.setString(7, (string)parms[10], 40);
						return;
			}
		}

	}

}
