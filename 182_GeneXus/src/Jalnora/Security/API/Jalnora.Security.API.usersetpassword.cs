/*
 * Sets a new password for a user in gam.User after a chain of checks, and reports the outcome as
 * isOK plus an error collection. executePrivate loads the repository through
 * gamgetrepositoryconnection and rejects an empty or anonymous GUID. It then validates the user's
 * authentication type and continues only for type "GAMLocal". In that case S111 reads the user row
 * with cursor P008U2 and writes it back with P008U3. usersetpassword__default holds both cursor
 * definitions and maps the A fields, with their n null flags, to parameters and result buffers.
 * Each failure adds an SdtErrorSDT carrying a numeric code and the description
 * gxdomaingamerrormessages gives for it. isOK becomes true only when S111 finishes with the
 * collection empty.
 */
using System;
using System.Data;
using System.Threading;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Programs.genexussecuritycommon;
using GeneXus.Mime;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.WebControls;
using GeneXus.WebServices;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Programs;
using Jalnora.Security.API;
using Jalnora.Security.API;
namespace Jalnora.Security.API {
	public class usersetpassword : GXProcedure
	{
		/// <summary>
		/// Standalone form: it owns its context, and IsMain makes cleanup close that context's
		/// connections.
		/// </summary>
		public usersetpassword( )
		{
			context = new GeneXus.Application.GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Modern");
		}

		/// <summary>
		/// Shared-context form: IsMain stays false, so the caller's connections stay open after
		/// cleanup.
		/// </summary>
		public usersetpassword( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");;
		}

		public void release( )
		{
		}

		/// <summary>
		/// isOK starts false and a fresh error collection is created here, but executePrivate
		/// replaces that collection with the one returned by gamgetrepositoryconnection.
		/// </summary>
		public void execute( SdtUserSDT aP0_User ,
							 string aP1_UserPasswordNew ,
							 out bool aP2_isOK ,
							 out GXBaseCollection<SdtErrorSDT> aP3_Errors )
		{
			this.AV19User = aP0_User;
			this.AV25UserPasswordNew = aP1_UserPasswordNew;
			this.AV14isOK = false ;
			this.AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			initialize();
			executePrivate();
			aP2_isOK=this.AV14isOK;
			aP3_Errors=this.AV12Errors;
		}

		/// <summary>
		/// Returns the error collection directly and passes isOK back through the out parameter.
		/// </summary>
		public GXBaseCollection<SdtErrorSDT> executeUdp( SdtUserSDT aP0_User ,
														 string aP1_UserPasswordNew ,
														 out bool aP2_isOK )
		{
			execute(aP0_User, aP1_UserPasswordNew, out aP2_isOK, out aP3_Errors);
			return AV12Errors ;
		}

		public void executeSubmit( SdtUserSDT aP0_User ,
								   string aP1_UserPasswordNew ,
								   out bool aP2_isOK ,
								   out GXBaseCollection<SdtErrorSDT> aP3_Errors )
		{
			usersetpassword objusersetpassword;
			objusersetpassword = new usersetpassword();
			objusersetpassword.AV19User = aP0_User;
			objusersetpassword.AV25UserPasswordNew = aP1_UserPasswordNew;
			objusersetpassword.AV14isOK = false ;
			objusersetpassword.AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			objusersetpassword.context.SetSubmitInitialConfig(context);
			objusersetpassword.initialize();
			// Returns at once. The separate instance runs executePrivate on a thread-pool thread,
			// wrapped by PropagateCulture.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objusersetpassword);
			aP2_isOK=this.AV14isOK;
			aP3_Errors=this.AV12Errors;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((usersetpassword)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
				// The exception is logged and then rethrown.
				throw;
			}
		}

		void executePrivate( )
		{
			AV14isOK = false ;
			// AV12Errors is an out argument here, so the collection built in execute is swapped
			// out. Any errors it comes back with end the procedure before any user check.
			new gamgetrepositoryconnection(context ).execute( ref  AV10CacheRepository, out  AV9CacheConnectionCli, out  AV12Errors) ;
			if ( AV12Errors.Count > 0 )
			{
				cleanup();
				return  ;
			}
			// Example: a GUID made only of spaces trims to empty and takes the else branch, adding
			// error code 8. A GUID equal to the repository's anonymous user GUID takes the same
			// branch.
			if ( ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV19User.gxTpr_Guid)) ) && ( StringUtil.StrCmp(AV19User.gxTpr_Guid, AV10CacheRepository.gxTpr_Anonymoususerguid) != 0 ) )
			{
				// Looks up the authentication type named on the user. An invalid type adds error
				// 3, and a valid type other than "GAMLocal" adds error 35. Neither case touches
				// the user row.
				new gamvalidrepositoryauthenticationtype(context ).execute( AV10CacheRepository, AV19User.gxTpr_Authenticationtypename, out  AV8AuthenticationType, out  AV15isValidAuthType) ;
				if ( AV15isValidAuthType )
				{
					if ( StringUtil.StrCmp(AV8AuthenticationType.gxTpr_Type, "GAMLocal") == 0 )
					{
						/* Execute user subroutine: S111 */
						S111 ();
						// S111 reports its result through AV12Errors and AV14isOK. Cleanup follows
						// on every path out of this method.
						if ( returnInSub )
						{
							cleanup();
							return  ;
						}
					}
					else
					{
						AV11Error = new SdtErrorSDT(context);
						AV11Error.gxTpr_Code = 35;
						AV11Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,(long)(AV11Error.gxTpr_Code));
						AV12Errors.Add(AV11Error, 0);
					}
				}
				else
				{
					AV11Error = new SdtErrorSDT(context);
					AV11Error.gxTpr_Code = 3;
					AV11Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,(long)(AV11Error.gxTpr_Code));
					AV12Errors.Add(AV11Error, 0);
				}
			}
			else
			{
				AV11Error = new SdtErrorSDT(context);
				AV11Error.gxTpr_Code = 8;
				AV11Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,(long)(AV11Error.gxTpr_Code));
				AV12Errors.Add(AV11Error, 0);
			}
			cleanup();
		}

		/// <summary>
		/// AV29GXLvl47 records whether a matching user row was reached. It decides the not-found
		/// error at the end.
		/// </summary>
		protected void S111( )
		{
			AV29GXLvl47 = 0;
			/* Using cursor P008U2 */
			pr_default.execute(0, new Object[] {AV19User.gxTpr_Guid, AV19User.gxTpr_Guid, AV10CacheRepository.gxTpr_Namespace});
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1040UserIsDevice = P008U2_A1040UserIsDevice[0];
				A39UserIsDlt = P008U2_A39UserIsDlt[0];
				A437UserNameSpace = P008U2_A437UserNameSpace[0];
				A286UserGUID = P008U2_A286UserGUID[0];
				A53UserIsAct = P008U2_A53UserIsAct[0];
				A52UserDateLastChgPwd = P008U2_A52UserDateLastChgPwd[0];
				n52UserDateLastChgPwd = P008U2_n52UserDateLastChgPwd[0];
				A51UserPwd = P008U2_A51UserPwd[0];
				A1102UserPwdEncryption = P008U2_A1102UserPwdEncryption[0];
				n1102UserPwdEncryption = P008U2_n1102UserPwdEncryption[0];
				A256UserRecPwdKey = P008U2_A256UserRecPwdKey[0];
				n256UserRecPwdKey = P008U2_n256UserRecPwdKey[0];
				A500UserRecPwdKeyExp = P008U2_A500UserRecPwdKeyExp[0];
				n500UserRecPwdKeyExp = P008U2_n500UserRecPwdKeyExp[0];
				// Repeats in code the namespace, deleted and device filters that the SELECT
				// already applies.
				if ( ( StringUtil.StrCmp(A437UserNameSpace, AV10CacheRepository.gxTpr_Namespace) == 0 ) && ( ! A39UserIsDlt ) && ( ! A1040UserIsDevice ) )
				{
					AV29GXLvl47 = 1;
					if ( A53UserIsAct )
					{
						// The policy check receives the stored hash and the last change date along
						// with the new password. gamconcaterrors merges its errors into
						// AV12Errors, and the new hash is computed only when the merged collection
						// is empty.
						new gamvalidpasswordpolicy(context ).execute( AV10CacheRepository, AV17SecPolId, A286UserGUID, A52UserDateLastChgPwd, AV25UserPasswordNew, A51UserPwd, out  AV13Errors2) ;
						new gamconcaterrors(context ).execute( ref  AV12Errors, AV13Errors2) ;
						if ( AV12Errors.Count == 0 )
						{
							GXt_char1 = A51UserPwd;
							// The hash input is the trimmed GUID followed by the trimmed new
							// password. For example, GUID "g1" and password " pw " give "g1pw",
							// hashed with the method named "sh5", which is also stored as
							// UserPwdEncryption.
							new gamhash(context ).execute( "sh5",  StringUtil.Trim( A286UserGUID)+StringUtil.Trim( AV25UserPasswordNew), out  GXt_char1) ;
							A51UserPwd = GXt_char1;
							A1102UserPwdEncryption = "sh5";
							n1102UserPwdEncryption = false ;
							// Clearing the n flags makes setParameters send real values instead of
							// NULL. The change date becomes now, the recovery key an empty string,
							// and its expiry DateTime.MinValue.
							A52UserDateLastChgPwd = DateTimeUtil.Now( context);
							n52UserDateLastChgPwd = false ;
							A256UserRecPwdKey = "";
							n256UserRecPwdKey = false ;
							A500UserRecPwdKeyExp = DateTime.MinValue;
							n500UserRecPwdKeyExp = false ;
						}
					}
					else
					{
						AV11Error = new SdtErrorSDT(context);
						// An inactive user gets error 26, and the password fields keep the values
						// just read.
						AV11Error.gxTpr_Code = 26;
						AV11Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,(long)(AV11Error.gxTpr_Code));
						AV12Errors.Add(AV11Error, 0);
					}
					/* Using cursor P008U3 */
					pr_default.execute(1, new Object[] {n52UserDateLastChgPwd, A52UserDateLastChgPwd, A51UserPwd, n1102UserPwdEncryption, A1102UserPwdEncryption, n256UserRecPwdKey, A256UserRecPwdKey, n500UserRecPwdKeyExp, A500UserRecPwdKeyExp, A286UserGUID});
					pr_default.close(1);
					dsDefault.SmartCacheProvider.SetUpdated("User");
				}
				// The break limits processing to the first row returned.
				break;
			}
			pr_default.close(0);
			// A value still at 0 means no row passed the filters, and error code 8 is added.
			if ( AV29GXLvl47 == 0 )
			{
				AV11Error = new SdtErrorSDT(context);
				AV11Error.gxTpr_Code = 8;
				AV11Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,(long)(AV11Error.gxTpr_Code));
				AV12Errors.Add(AV11Error, 0);
			}
			// isOK is set only here, so any error recorded in this method leaves it false.
			if ( AV12Errors.Count == 0 )
			{
				AV14isOK = true ;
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
		/// The first inner array lists the 14 buffers of cursor P008U2 in the order getResults
		/// writes them. The empty second array belongs to the update cursor, which returns no
		/// columns.
		/// </summary>
		public override void initialize( )
		{
			AV10CacheRepository = new SdtCacheRepository(context);
			AV9CacheConnectionCli = new SdtCacheConnectionCli(context);
			AV8AuthenticationType = new SdtCacheRepository_Authentication(context);
			AV11Error = new SdtErrorSDT(context);
			scmdbuf = "";
			P008U2_A1040UserIsDevice = new bool[] {false} ;
			P008U2_A39UserIsDlt = new bool[] {false} ;
			P008U2_A437UserNameSpace = new string[] {""} ;
			P008U2_A286UserGUID = new string[] {""} ;
			P008U2_A53UserIsAct = new bool[] {false} ;
			P008U2_A52UserDateLastChgPwd = new DateTime[] {DateTime.MinValue} ;
			P008U2_n52UserDateLastChgPwd = new bool[] {false} ;
			P008U2_A51UserPwd = new string[] {""} ;
			P008U2_A1102UserPwdEncryption = new string[] {""} ;
			P008U2_n1102UserPwdEncryption = new bool[] {false} ;
			P008U2_A256UserRecPwdKey = new string[] {""} ;
			P008U2_n256UserRecPwdKey = new bool[] {false} ;
			P008U2_A500UserRecPwdKeyExp = new DateTime[] {DateTime.MinValue} ;
			P008U2_n500UserRecPwdKeyExp = new bool[] {false} ;
			A437UserNameSpace = "";
			A286UserGUID = "";
			A52UserDateLastChgPwd = DateTime.MinValue;
			A51UserPwd = "";
			A1102UserPwdEncryption = "";
			A256UserRecPwdKey = "";
			A500UserRecPwdKeyExp = DateTime.MinValue;
			AV13Errors2 = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security");
			GXt_char1 = "";
			pr_default = new DataStoreProvider(context, new usersetpassword__default(),
				new Object[][] {
					new Object[] {
					P008U2_A1040UserIsDevice, P008U2_A39UserIsDlt, P008U2_A437UserNameSpace, P008U2_A286UserGUID, P008U2_A53UserIsAct, P008U2_A52UserDateLastChgPwd, P008U2_n52UserDateLastChgPwd, P008U2_A51UserPwd, P008U2_A1102UserPwdEncryption, P008U2_n1102UserPwdEncryption,
					P008U2_A256UserRecPwdKey, P008U2_n256UserRecPwdKey, P008U2_A500UserRecPwdKeyExp, P008U2_n500UserRecPwdKeyExp
					}
					, new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}

		private short AV29GXLvl47 ;
		private int AV17SecPolId ;
		private string scmdbuf ;
		private string A437UserNameSpace ;
		private string A286UserGUID ;
		private string A51UserPwd ;
		private string A1102UserPwdEncryption ;
		private string A256UserRecPwdKey ;
		private string GXt_char1 ;
		private DateTime A52UserDateLastChgPwd ;
		private DateTime A500UserRecPwdKeyExp ;
		private bool AV14isOK ;
		private bool AV15isValidAuthType ;
		private bool returnInSub ;
		private bool A1040UserIsDevice ;
		private bool A39UserIsDlt ;
		private bool A53UserIsAct ;
		private bool n52UserDateLastChgPwd ;
		private bool n1102UserPwdEncryption ;
		private bool n256UserRecPwdKey ;
		private bool n500UserRecPwdKeyExp ;
		private string AV25UserPasswordNew ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private bool[] P008U2_A1040UserIsDevice ;
		private bool[] P008U2_A39UserIsDlt ;
		private string[] P008U2_A437UserNameSpace ;
		private string[] P008U2_A286UserGUID ;
		private bool[] P008U2_A53UserIsAct ;
		private DateTime[] P008U2_A52UserDateLastChgPwd ;
		private bool[] P008U2_n52UserDateLastChgPwd ;
		private string[] P008U2_A51UserPwd ;
		private string[] P008U2_A1102UserPwdEncryption ;
		private bool[] P008U2_n1102UserPwdEncryption ;
		private string[] P008U2_A256UserRecPwdKey ;
		private bool[] P008U2_n256UserRecPwdKey ;
		private DateTime[] P008U2_A500UserRecPwdKeyExp ;
		private bool[] P008U2_n500UserRecPwdKeyExp ;
		private bool aP2_isOK ;
		private GXBaseCollection<SdtErrorSDT> aP3_Errors ;
		private GXBaseCollection<SdtErrorSDT> AV12Errors ;
		private GXBaseCollection<SdtErrorSDT> AV13Errors2 ;
		private SdtCacheRepository AV10CacheRepository ;
		private SdtCacheRepository_Authentication AV8AuthenticationType ;
		private SdtCacheConnectionCli AV9CacheConnectionCli ;
		private SdtErrorSDT AV11Error ;
		private SdtUserSDT AV19User ;
	}

	public class usersetpassword__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
					new ForEachCursor(def[0])
					,new UpdateCursor(def[1])
				};
		}

		private static CursorDef[] def;

		/// <summary>
		/// def is static and built once on first use, then shared by all instances of the helper.
		/// </summary>
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 def = new CursorDef[] {
					new CursorDef("P008U2", "SELECT UserIsDevice, UserIsDlt, UserNameSpace, UserGUID, UserIsAct, UserDateLastChgPwd, UserPwd, UserPwdEncryption, UserRecPwdKey, UserRecPwdKeyExp FROM gam.User WHERE (UserGUID = ?) AND ((UserGUID = ?) AND (UserNameSpace = ?) AND (UserIsDlt = 0) AND (UserIsDevice = 0))  FOR UPDATE OF UserDateLastChgPwd, UserPwd, UserPwdEncryption, UserRecPwdKey, UserRecPwdKeyExp", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,new Object[] {new Object[] {"AV19User__Guid",GXType.NVarChar,40,0} ,new Object[] {"AV19User__Guid",GXType.NVarChar,40,0} ,new Object[] {"AV10Cach_1Namespace",GXType.NVarChar,60,0} }, 1, 0 ,true, false )
					,new CursorDef("P008U3", "UPDATE gam.User SET UserDateLastChgPwd=?, UserPwd=?, UserPwdEncryption=?, UserRecPwdKey=?, UserRecPwdKeyExp=?  WHERE UserGUID = ?", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new Object[] {new Object[] {"UserDateLastChgPwd",GXType.DateTime,10,5} ,new Object[] {"UserPwd",GXType.NVarChar,254,0} ,new Object[] {"UserPwdEncryption",GXType.NVarChar,3,0} ,new Object[] {"UserRecPwdKey",GXType.NVarChar,254,0} ,new Object[] {"UserRecPwdKeyExp",GXType.DateTime,10,5} ,new Object[] {"UserGUID",GXType.NVarChar,40,0} })
				};
			}
		}

		/// <summary>
		/// Ten columns fill fourteen buffers. Each nullable column (6, 8, 9 and 10) is followed by
		/// a wasNull flag in the next buffer, which becomes the matching n field in S111.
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
						((string[]) buf[2])[0] = rslt.getString(3, 60);
						((string[]) buf[3])[0] = rslt.getString(4, 40);
						((bool[]) buf[4])[0] = rslt.getBool(5);
						((DateTime[]) buf[5])[0] = rslt.getGXDateTime(6);
						((bool[]) buf[6])[0] = rslt.wasNull(6);
						((string[]) buf[7])[0] = rslt.getString(7, 254);
						((string[]) buf[8])[0] = rslt.getString(8, 3);
						((bool[]) buf[9])[0] = rslt.wasNull(8);
						((string[]) buf[10])[0] = rslt.getString(9, 254);
						((bool[]) buf[11])[0] = rslt.wasNull(9);
						((DateTime[]) buf[12])[0] = rslt.getGXDateTime(10);
						((bool[]) buf[13])[0] = rslt.wasNull(10);
						return;
			}
		}

		/// <summary>
		/// For cursor 1, the parms array pairs each nullable column's flag with its value, in the
		/// order S111 builds it. A true flag sends SQL NULL of the given type in place of the
		/// value. UserPwd and UserGUID have no flag and are always sent as values.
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
						return;
					case 1 :
						if ( (bool)parms[0] )
						{
							stmt.setNull( 1 , SqlDbType.DateTime );
						}
						else
						{
							stmt.SetParameterDatetime(1, (DateTime)parms[1]);
						}
						stmt.SetParameter(2, (string)parms[2]);
						if ( (bool)parms[3] )
						{
							stmt.setNull( 3 , SqlDbType.NChar );
						}
						else
						{
							stmt.SetParameter(3, (string)parms[4]);
						}
						if ( (bool)parms[5] )
						{
							stmt.setNull( 4 , SqlDbType.NChar );
						}
						else
						{
							stmt.SetParameter(4, (string)parms[6]);
						}
						if ( (bool)parms[7] )
						{
							stmt.setNull( 5 , SqlDbType.DateTime );
						}
						else
						{
							stmt.SetParameterDatetime(5, (DateTime)parms[8]);
						}
						stmt.SetParameter(6, (string)parms[9]);
						return;
			}
		}

		/// <summary>
		/// Both cursors run against the "GAM" data store. dsDefault is used only for the smart
		/// cache notice.
		/// </summary>
		public string getDataStoreName( )
		{
			return "GAM";
		}

	}

}
