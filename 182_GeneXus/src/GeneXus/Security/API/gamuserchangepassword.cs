/*
 * Changes a locally authenticated user's password after checking the current one, then sends a
 * notification mail. execute copies the arguments into fields and calls initialize, which builds
 * the cursor provider and buffers. ExecutePrivate then validates the repository's authentication
 * type for the user and runs S111. S111 reads the user row through cursor 0, compares hashes,
 * applies the password policy and writes the row back through cursor 1. Results travel through
 * shared fields: AV14isOK and AV12Errors are filled along the way and copied to the out parameters
 * once ExecutePrivate returns, while the helper class at the end supplies the SQL and maps fetched
 * columns into the single-slot arrays registered in initialize.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Procedure;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.WebControls;
using GeneXus.Security;
using GeneXus.Web.Security;
using System.Data.SqlClient;
using GeneXus.Web;
using GeneXus.XML;
using System.Web.Services;
using GeneXus.Search;
using GeneXus.Mail ;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
	public class gamuserchangepassword : GXProcedure
	{
		/// <summary>
		/// Standalone use: creates its own context and loads its data stores, and IsMain makes
		/// cleanup close the connections as well.
		/// </summary>
		public gamuserchangepassword( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern");
		}

		/// <summary>
		/// Nested use: runs inside the caller's context, so cleanup leaves the caller's connections
		/// open.
		/// </summary>
		public gamuserchangepassword( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		/// <summary>
		/// Synchronous entry point. Outputs start as false and an empty list; initialize must run
		/// before ExecutePrivate because it creates the cursor provider and the buffers S111 reads
		/// from.
		/// </summary>
		public void execute( SdtCacheRepository aP0_CacheRepository ,
							 SdtUserSDT aP1_User ,
							 string aP2_UserPassword ,
							 string aP3_UserPasswordNew ,
							 out bool aP4_isOK ,
							 out GXBaseCollection<SdtErrorSDT> aP5_Errors )
		{
			this.AV10CacheRepository = aP0_CacheRepository;
			this.AV19User = aP1_User;
			this.AV24UserPassword = aP2_UserPassword;
			this.AV25UserPasswordNew = aP3_UserPasswordNew;
			this.AV14isOK = false ;
			this.AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			initialize();
			ExecutePrivate();
			aP4_isOK=this.AV14isOK;
			aP5_Errors=this.AV12Errors;
		}

		/// <summary>
		/// Same as execute but returns the error list; isOK still comes back through the out
		/// parameter.
		/// </summary>
		public GXBaseCollection<SdtErrorSDT> executeUdp( SdtCacheRepository aP0_CacheRepository ,
														 SdtUserSDT aP1_User ,
														 string aP2_UserPassword ,
														 string aP3_UserPasswordNew ,
														 out bool aP4_isOK )
		{
			execute(aP0_CacheRepository, aP1_User, aP2_UserPassword, aP3_UserPasswordNew, out aP4_isOK, out aP5_Errors);
			return AV12Errors ;
		}

		/// <summary>
		/// Sets the same inputs as execute but hands control to SubmitImpl instead of calling
		/// initialize and ExecutePrivate directly; the outputs are read back from the fields once
		/// it returns.
		/// </summary>
		public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
								   SdtUserSDT aP1_User ,
								   string aP2_UserPassword ,
								   string aP3_UserPasswordNew ,
								   out bool aP4_isOK ,
								   out GXBaseCollection<SdtErrorSDT> aP5_Errors )
		{
			this.AV10CacheRepository = aP0_CacheRepository;
			this.AV19User = aP1_User;
			this.AV24UserPassword = aP2_UserPassword;
			this.AV25UserPasswordNew = aP3_UserPasswordNew;
			this.AV14isOK = false ;
			this.AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			SubmitImpl();
			aP4_isOK=this.AV14isOK;
			aP5_Errors=this.AV12Errors;
		}

		protected override void ExecutePrivate( )
		{
			// Resets the outputs so a reused instance never reports a previous run's result.
			AV14isOK = false;
			AV12Errors.Clear();
			// Any positive Enabletracing value turns tracing on; the messages only go to the
			// context status and do not change the outcome.
			if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==+++GAMUserChangePassword ====== START ---");
				context.StatusMessage( "GAMTrace-Parm1:" + StringUtil.Str( (decimal)(AV10CacheRepository.gxTpr_Id), 9, 0));
				context.StatusMessage( "GAMTrace-Parm2:" + AV19User.gxTpr_Name);
			}
			// The authentication type name is passed by ref through a temporary, so the validation
			// call may rewrite it, and the new value is stored back on the user.
			GXt_char1 = AV19User.gxTpr_Authenticationtypename;
			new gamvalidrepositoryauthenticationtype(context ).execute( AV10CacheRepository, true, out  AV29MasterAuthRepositoryGUID, ref  GXt_char1, out  AV8AuthenticationType, out  AV27isValidAuthType) ;
			AV19User.gxTpr_Authenticationtypename = GXt_char1;
			if ( AV27isValidAuthType )
			{
				// Only the GAMLocal type is handled here; any other valid type gets error 35,
				// which also skips the mail below.
				if ( StringUtil.StrCmp(AV8AuthenticationType.gxTpr_Type, "GAMLocal") == 0 )
				{
					/* Execute user subroutine: S111 */
					S111 ();
					if (returnInSub) { cleanup(); return; }
				}
				else
				{
					AV11Error = new SdtErrorSDT(context);
					AV11Error.gxTpr_Code = 35;
					AV11Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV11Error.gxTpr_Code);
					AV12Errors.Add(AV11Error, 0);
				}
				// The mail is sent only when nothing failed. Its out parameter replaces
				// AV12Errors, so the returned list then holds only the mail step's errors, while
				// AV14isOK keeps the value S111 set.
				if ( AV12Errors.Count == 0 )
				{
					new usersendemailwhenchangepassword(context ).execute(  AV19User, out  AV12Errors) ;
				}
			}
			else
			{
				// An authentication type that fails validation ends with error 3 and no database
				// access.
				AV11Error = new SdtErrorSDT(context);
				AV11Error.gxTpr_Code = 3;
				AV11Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV11Error.gxTpr_Code);
				AV12Errors.Add(AV11Error, 0);
			}
			if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-&Errors..:" + AV12Errors.ToJSonString(false));
				context.StatusMessage( "GAMTrace-==++-GAMUserChangePassword ====== END !!!");
			}
			cleanup();
		}

		/// <summary>
		/// Verifies the current password and stores the new one for the user with this GUID in the
		/// repository namespace. AV30GXLvl57 records whether a row was found: it goes from 0 to 1
		/// on the first fetched row, and if it stays 0 the result is error 11, the same code as a
		/// wrong password.
		/// </summary>
		protected void S111( )
		{
			/* 'USERCHANGEPASSWORDLOCAL' Routine */
			returnInSub = false;
			AV30GXLvl57 = 0;
			/* Using cursor P00HV2 */
			pr_default.execute(0, new Object[] {AV19User.gxTpr_Guid, AV10CacheRepository.gxTpr_Namespace});
			// The select uses LIMIT 1 and the loop ends with an unconditional break, so at most
			// one row is processed; FOR UPDATE locks that row until the write below.
			while ( (pr_default.getStatus(0) != 101) )
			{
				// Copies the fetched row out of the single-slot buffers filled by getResults into
				// working fields; the n-prefixed flags carry whether the column was null.
				A1040UserIsDevice = P00HV2_A1040UserIsDevice[0];
				A39UserIsDlt = P00HV2_A39UserIsDlt[0];
				A437UserNameSpace = P00HV2_A437UserNameSpace[0];
				A286UserGUID = P00HV2_A286UserGUID[0];
				A59UserIsBlk = P00HV2_A59UserIsBlk[0];
				A53UserIsAct = P00HV2_A53UserIsAct[0];
				A57UserNotChgPwd = P00HV2_A57UserNotChgPwd[0];
				A1102UserPwdEncryption = P00HV2_A1102UserPwdEncryption[0];
				n1102UserPwdEncryption = P00HV2_n1102UserPwdEncryption[0];
				A51UserPwd = P00HV2_A51UserPwd[0];
				A52UserDateLastChgPwd = P00HV2_A52UserDateLastChgPwd[0];
				n52UserDateLastChgPwd = P00HV2_n52UserDateLastChgPwd[0];
				A56UserChgPwdNexLog = P00HV2_A56UserChgPwdNexLog[0];
				AV30GXLvl57 = 1;
				// Only an active, unblocked user whose UserNotChgPwd flag is false may continue;
				// any other user gets error 26.
				if ( ( (A57UserNotChgPwd==false) && ( A53UserIsAct ) ) && ( ! A59UserIsBlk ) )
				{
					// A blank or null stored algorithm falls back to sh5, so rows with no
					// algorithm set are still checked.
					if ( String.IsNullOrEmpty(StringUtil.RTrim( A1102UserPwdEncryption)) || P00HV2_n1102UserPwdEncryption[0] )
					{
						AV28UserPwdEncription = "sh5";
					}
					else
					{
						AV28UserPwdEncription = A1102UserPwdEncryption;
					}
					GXt_char1 = AV26UserPwd;
					// The hash input is the trimmed GUID followed by the trimmed password: GUID
					// "u1 " and password " pw" are hashed as "u1pw".
					new gamhash(context).execute( AV28UserPwdEncription, StringUtil.Trim( A286UserGUID)+StringUtil.Trim( AV24UserPassword), out  GXt_char1) ;
					AV26UserPwd = GXt_char1;
					// A match with the stored hash means the current password is correct; a
					// mismatch adds error 11.
					if ( StringUtil.StrCmp(A51UserPwd, AV26UserPwd) == 0 )
					{
						// The policy check gets the new plain password and the current stored
						// hash. AV12Errors is still empty at this point, so the Count test below
						// reflects only the policy errors appended here.
						new gamvalidpasswordpolicy(context ).execute(  AV10CacheRepository,  AV17SecPolId,  A286UserGUID,  A52UserDateLastChgPwd,  AV25UserPasswordNew,  A51UserPwd, out  AV13Errors2) ;
						new gamconcaterrors(context ).execute( ref  AV12Errors,  AV13Errors2) ;
						if ( AV12Errors.Count == 0 )
						{
							// The new hash uses the same GUID-plus-password input but always with
							// sh5, and the algorithm column is set to match so the next check uses
							// sh5. The last-change date becomes now, the change-at-next-login flag
							// is cleared, and clearing the null flags makes the update write real
							// values.
							GXt_char1 = A51UserPwd;
							new gamhash(context).execute( "sh5", StringUtil.Trim( A286UserGUID)+StringUtil.Trim( AV25UserPasswordNew), out  GXt_char1) ;
							A51UserPwd = GXt_char1;
							A1102UserPwdEncryption = "sh5";
							n1102UserPwdEncryption = false;
							A52UserDateLastChgPwd = DateTimeUtil.Now( context);
							n52UserDateLastChgPwd = false;
							A56UserChgPwdNexLog = false;
						}
					}
					else
					{
						AV11Error = new SdtErrorSDT(context);
						AV11Error.gxTpr_Code = 11;
						AV11Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV11Error.gxTpr_Code);
						AV12Errors.Add(AV11Error, 0);
					}
				}
				else
				{
					AV11Error = new SdtErrorSDT(context);
					AV11Error.gxTpr_Code = 26;
					AV11Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV11Error.gxTpr_Code);
					AV12Errors.Add(AV11Error, 0);
				}
				/* Using cursor P00HV3 */
				pr_default.execute(1, new Object[] {n1102UserPwdEncryption, A1102UserPwdEncryption, A51UserPwd, n52UserDateLastChgPwd, A52UserDateLastChgPwd, A56UserChgPwdNexLog, A286UserGUID});
				pr_default.close(1);
				// Marks the User table as updated in the provider's smart cache.
				pr_default.SmartCacheProvider.SetUpdated("User");
				if (true) break;
			}
			pr_default.close(0);
			if ( AV30GXLvl57 == 0 )
			{
				AV11Error = new SdtErrorSDT(context);
				AV11Error.gxTpr_Code = 11;
				AV11Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV11Error.gxTpr_Code);
				AV12Errors.Add(AV11Error, 0);
			}
			// isOK is true only if no error was added on the way here.
			if ( AV12Errors.Count == 0 )
			{
				AV14isOK = true;
			}
		}

		/// <summary>
		/// Every exit from ExecutePrivate ends here. IsMain is true only after the parameterless
		/// constructor, so a nested call leaves the shared connections to its caller.
		/// </summary>
		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// Creates fresh working values and the data-store provider. The Object[][] lists, for each
		/// cursor, the buffers getResults fills: the first entry's thirteen arrays must stay in the
		/// order buf[0] to buf[12], and the update cursor needs none.
		/// </summary>
		public override void initialize( )
		{
			AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV29MasterAuthRepositoryGUID = "";
			AV8AuthenticationType = new SdtCacheRepository_Authentication(context);
			AV11Error = new SdtErrorSDT(context);
			P00HV2_A1040UserIsDevice = new bool[] {false} ;
			P00HV2_A39UserIsDlt = new bool[] {false} ;
			P00HV2_A437UserNameSpace = new string[] {""} ;
			P00HV2_A286UserGUID = new string[] {""} ;
			P00HV2_A59UserIsBlk = new bool[] {false} ;
			P00HV2_A53UserIsAct = new bool[] {false} ;
			P00HV2_A57UserNotChgPwd = new bool[] {false} ;
			P00HV2_A1102UserPwdEncryption = new string[] {""} ;
			P00HV2_n1102UserPwdEncryption = new bool[] {false} ;
			P00HV2_A51UserPwd = new string[] {""} ;
			P00HV2_A52UserDateLastChgPwd = new DateTime[] {DateTime.MinValue} ;
			P00HV2_n52UserDateLastChgPwd = new bool[] {false} ;
			P00HV2_A56UserChgPwdNexLog = new bool[] {false} ;
			A437UserNameSpace = "";
			A286UserGUID = "";
			A1102UserPwdEncryption = "";
			A51UserPwd = "";
			A52UserDateLastChgPwd = (DateTime)(DateTime.MinValue);
			AV28UserPwdEncription = "";
			AV26UserPwd = "";
			AV13Errors2 = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			GXt_char1 = "";
			pr_default = new DataStoreProvider(context, new gamuserchangepassword__default(),
				new Object[][] {
					new Object[] {
					P00HV2_A1040UserIsDevice, P00HV2_A39UserIsDlt, P00HV2_A437UserNameSpace, P00HV2_A286UserGUID, P00HV2_A59UserIsBlk, P00HV2_A53UserIsAct, P00HV2_A57UserNotChgPwd, P00HV2_A1102UserPwdEncryption, P00HV2_n1102UserPwdEncryption, P00HV2_A51UserPwd,
					P00HV2_A52UserDateLastChgPwd, P00HV2_n52UserDateLastChgPwd, P00HV2_A56UserChgPwdNexLog
					}
					, new Object[] {
					}
				}
			);
		}

		private short AV30GXLvl57 ;
		private int AV17SecPolId ;
		private string AV24UserPassword ;
		private string AV25UserPasswordNew ;
		private string AV29MasterAuthRepositoryGUID ;
		private string A437UserNameSpace ;
		private string A286UserGUID ;
		private string A1102UserPwdEncryption ;
		private string A51UserPwd ;
		private string AV28UserPwdEncription ;
		private string AV26UserPwd ;
		private string GXt_char1 ;
		private DateTime A52UserDateLastChgPwd ;
		private bool AV14isOK ;
		private bool AV27isValidAuthType ;
		private bool returnInSub ;
		private bool A1040UserIsDevice ;
		private bool A39UserIsDlt ;
		private bool A59UserIsBlk ;
		private bool A53UserIsAct ;
		private bool A57UserNotChgPwd ;
		/// <summary>
		/// Null indicators for the encryption and last-change-date columns; false means the column
		/// holds a value.
		/// </summary>
		private bool n1102UserPwdEncryption ;
		private bool n52UserDateLastChgPwd ;
		private bool A56UserChgPwdNexLog ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private SdtCacheRepository AV10CacheRepository ;
		private SdtUserSDT AV19User ;
		private GXBaseCollection<SdtErrorSDT> AV12Errors ;
		private SdtCacheRepository_Authentication AV8AuthenticationType ;
		private SdtErrorSDT AV11Error ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Single-element arrays that act as fetch buffers: getResults writes each column of the
		/// current row into slot 0.
		/// </summary>
		private bool[] P00HV2_A1040UserIsDevice ;
		private bool[] P00HV2_A39UserIsDlt ;
		private string[] P00HV2_A437UserNameSpace ;
		private string[] P00HV2_A286UserGUID ;
		private bool[] P00HV2_A59UserIsBlk ;
		private bool[] P00HV2_A53UserIsAct ;
		private bool[] P00HV2_A57UserNotChgPwd ;
		private string[] P00HV2_A1102UserPwdEncryption ;
		private bool[] P00HV2_n1102UserPwdEncryption ;
		private string[] P00HV2_A51UserPwd ;
		private DateTime[] P00HV2_A52UserDateLastChgPwd ;
		private bool[] P00HV2_n52UserDateLastChgPwd ;
		private bool[] P00HV2_A56UserChgPwdNexLog ;
		private GXBaseCollection<SdtErrorSDT> AV13Errors2 ;
		private bool aP4_isOK ;
		private GXBaseCollection<SdtErrorSDT> aP5_Errors ;
	}

	public class gamuserchangepassword__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Array position is the cursor number used in pr_default.execute: 0 reads the row, 1
		/// updates it.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
				,new UpdateCursor(def[1])
			};
		}

		/// <summary>
		/// Static and built on first use, so every instance shares one set of definitions.
		/// </summary>
		private static CursorDef[] def;

		private void cursorDefinitions( )
		{
			if ( def == null )
			 {
				 // The select requires a matching GUID and namespace and a row not marked deleted,
				 // so a deleted user is reported as not found; the update matches on GUID alone.
				 def = new CursorDef[] {
				new CursorDef("P00HV2", "SELECT `UserIsDevice`, `UserIsDlt`, `UserNameSpace`, `UserGUID`, `UserIsBlk`, `UserIsAct`, `UserNotChgPwd`, `UserPwdEncryption`, `UserPwd`, `UserDateLastChgPwd`, `UserChgPwdNexLog` FROM `User` WHERE (`UserGUID` = ? and `UserNameSpace` = ( ?)) AND (`UserIsDlt` = convert(0,DECIMAL(1,0))) ORDER BY `UserGUID`  LIMIT 1 FOR UPDATE OF `User`", false, 1, "", false, false )
				,new CursorDef("P00HV3", "UPDATE `User` SET `UserPwdEncryption`=?, `UserPwd`=?, `UserDateLastChgPwd`=?, `UserChgPwdNexLog`=?  WHERE `UserGUID` = ?", false, 1, "", false, false )
			 };
			 }
		}

		/// <summary>
		/// Cursor 0 reads columns 1 to 11 into buf slots 0 to 12. After the nullable varchar in
		/// column 8 and the date in column 10, wasNull on that same column fills the following
		/// slot, which is why slots run two ahead of columns by column 11.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
					((bool[]) buf[0])[0] = rslt.getBool(1);
					((bool[]) buf[1])[0] = rslt.getBool(2);
					((string[]) buf[2])[0] = rslt.getString(3, 40);
					((string[]) buf[3])[0] = rslt.getString(4, 40);
					((bool[]) buf[4])[0] = rslt.getBool(5);
					((bool[]) buf[5])[0] = rslt.getBool(6);
					((bool[]) buf[6])[0] = rslt.getBool(7);
					((string[]) buf[7])[0] = rslt.getVarchar(8);
					((bool[]) buf[8])[0] = rslt.wasNull(8);
					((string[]) buf[9])[0] = rslt.getVarchar(9);
					((DateTime[]) buf[10])[0] = rslt.getGXDate(10);
					((bool[]) buf[11])[0] = rslt.wasNull(10);
					((bool[]) buf[12])[0] = rslt.getBool(11);
					return;
			}
		}

	}

}
