/*
 * Checks whether a user who was asked to complete required profile data now has it, and if so
 * loads that user and its security policy. executePrivate reads an encrypted key from the web
 * session, decrypts it with the repository key and checks the expiry it carries. It then looks up
 * the matching user row by namespace and key through the pr_default cursor. For a non-anonymous
 * user, one Has flag per profile field is set from the row, and S121 adds an error for each field
 * the repository marks as required but the user lacks. Only when no such error occurs are the
 * login and security policy fetched, and isOK then reflects whether those calls reported errors.
 * initialize must run before executePrivate, since it creates the session handle, the collections
 * and the cursor buffers.
 */
using System;
using System.Data;
using System.Runtime.CompilerServices;
using System.Security;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.WebServices;
namespace Jalnora.Security.API
{
	/// <summary>
	/// Each run of the procedure uses its own instance, whose fields hold the parameters, the
	/// cursor buffers and the flags that executePrivate, S111 and S121 share.
	/// </summary>
	public class gamusercompleteduserdatarequired : GXProcedure
	{
		/// <summary>
		/// This standalone constructor builds its own context and loads the data stores, so IsMain
		/// is true and cleanup will close the connections this instance opened.
		/// </summary>
		public gamusercompleteduserdatarequired( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Modern");
		}

		/// <summary>
		/// This nested constructor shares the caller's context, so IsMain is false and cleanup
		/// leaves the caller's connections open.
		/// </summary>
		public gamusercompleteduserdatarequired( IGxContext context )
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
		/// This is the synchronous entry. It stores the inputs and presets the outputs to an empty
		/// user, an empty policy, an empty token and false. It runs initialize before
		/// executePrivate so the cursor and collections exist, and reads the outputs back only
		/// after the run has finished.
		/// </summary>
		public void execute( SdtCacheRepository aP0_CacheRepository ,
							 SdtCacheConnectionCli aP1_CacheConnectionCli ,
							 out SdtUserSDT aP2_User ,
							 out SdtSecurityPolicySDT aP3_SecurityPolicy ,
							 out string aP4_ExternalToken ,
							 out bool aP5_isOK )
		{
			this.AV8CacheRepository = aP0_CacheRepository;
			this.AV12CacheConnectionCli = aP1_CacheConnectionCli;
			this.AV38User = new SdtUserSDT(context) ;
			this.AV37SecurityPolicy = new SdtSecurityPolicySDT(context) ;
			this.AV39ExternalToken = "" ;
			this.AV30isOK = false ;
			initialize();
			executePrivate();
			aP2_User=this.AV38User;
			aP3_SecurityPolicy=this.AV37SecurityPolicy;
			aP4_ExternalToken=this.AV39ExternalToken;
			aP5_isOK=this.AV30isOK;
		}

		/// <summary>
		/// Follows the same sequence as execute, except that the success flag is returned as the
		/// method result instead of through an out parameter.
		/// </summary>
		public bool executeUdp( SdtCacheRepository aP0_CacheRepository ,
								SdtCacheConnectionCli aP1_CacheConnectionCli ,
								out SdtUserSDT aP2_User ,
								out SdtSecurityPolicySDT aP3_SecurityPolicy ,
								out string aP4_ExternalToken )
		{
			this.AV8CacheRepository = aP0_CacheRepository;
			this.AV12CacheConnectionCli = aP1_CacheConnectionCli;
			this.AV38User = new SdtUserSDT(context) ;
			this.AV37SecurityPolicy = new SdtSecurityPolicySDT(context) ;
			this.AV39ExternalToken = "" ;
			this.AV30isOK = false ;
			initialize();
			executePrivate();
			aP2_User=this.AV38User;
			aP3_SecurityPolicy=this.AV37SecurityPolicy;
			aP4_ExternalToken=this.AV39ExternalToken;
			aP5_isOK=this.AV30isOK;
			return AV30isOK ;
		}

		/// <summary>
		/// This is the asynchronous entry. It prepares a fresh instance whose context takes this
		/// one's submit configuration, queues that instance on the thread pool and returns without
		/// waiting, so the work may still be running when the out values are assigned.
		/// </summary>
		public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
								   SdtCacheConnectionCli aP1_CacheConnectionCli ,
								   out SdtUserSDT aP2_User ,
								   out SdtSecurityPolicySDT aP3_SecurityPolicy ,
								   out string aP4_ExternalToken ,
								   out bool aP5_isOK )
		{
			gamusercompleteduserdatarequired objgamusercompleteduserdatarequired;
			objgamusercompleteduserdatarequired = new gamusercompleteduserdatarequired();
			objgamusercompleteduserdatarequired.AV8CacheRepository = aP0_CacheRepository;
			objgamusercompleteduserdatarequired.AV12CacheConnectionCli = aP1_CacheConnectionCli;
			objgamusercompleteduserdatarequired.AV38User = new SdtUserSDT(context) ;
			objgamusercompleteduserdatarequired.AV37SecurityPolicy = new SdtSecurityPolicySDT(context) ;
			objgamusercompleteduserdatarequired.AV39ExternalToken = "" ;
			objgamusercompleteduserdatarequired.AV30isOK = false ;
			objgamusercompleteduserdatarequired.context.SetSubmitInitialConfig(context);
			objgamusercompleteduserdatarequired.initialize();
			// The new instance is passed as the state object, and executePrivateCatch casts it
			// back and runs it on the pool thread.
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objgamusercompleteduserdatarequired);
			aP2_User=this.AV38User;
			aP3_SecurityPolicy=this.AV37SecurityPolicy;
			aP4_ExternalToken=this.AV39ExternalToken;
			aP5_isOK=this.AV30isOK;
		}

		/// <summary>
		/// Runs on the pool thread for executeSubmit; any exception from the run is written to the
		/// event log and then rethrown, so it is not swallowed.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gamusercompleteduserdatarequired)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 15 U2 - Trunk", e);
				throw;
			}
		}

		private void executePrivate( )
		{
			// Both flags start false, so every early exit below reports failure unless the final
			// check sets isOK.
			AV30isOK = false ;
			AV9UserDataReqComplete = false ;
			AV10UserDataReqCompleteKey = "" ;
			// The session value is encrypted; an empty or whitespace-only value skips decryption
			// and leaves the key empty, which skips all remaining work.
			AV32Text = AV36WebSession.Get("GAMUsrKeyToComData");
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV32Text)) )
			{
				// The value is decrypted with the repository's key, and the plain result serves
				// both as the carrier of the expiry time and as the lookup value for the cursor
				// below.
				AV10UserDataReqCompleteKey = Crypto.Decrypt64( AV32Text, AV8CacheRepository.gxTpr_Key);
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10UserDataReqCompleteKey)) )
			{
				// The key is split on semicolons, and the segment at index 1 is parsed as a
				// timestamp using the current language's date format; that timestamp is the
				// deadline for completing the data.
				AV31StringColl = GxRegex.Split(AV10UserDataReqCompleteKey, ";");
				AV15ExpDate = context.localUtil.CToT( AV31StringColl.GetString(1), DateTimeUtil.MapDateFormat( context.GetLanguageProperty( "date_fmt")));
				// The deadline is inclusive: a key whose time equals now is still accepted, while
				// a later current time takes the else branch, which drops the session entry.
				if ( DateTimeUtil.Now( context) <= AV15ExpDate )
				{
					// Reads the web-session login record so that its external token is returned
					// whatever the outcome of the checks below.
					new gamwebsessionloginapi(context ).execute( "get", ref  AV40WSLogin) ;
					AV39ExternalToken = AV40WSLogin.gxTpr_Externaltoken;
					// Stays 0 unless the cursor yields a row, and is tested after the loop to
					// detect a missing user.
					AV46GXLvl22 = 0;
					/* Using cursor P00DN2 */
					pr_default.execute(0, new Object[] {AV8CacheRepository.gxTpr_Namespace, AV10UserDataReqCompleteKey});
					// Only the first row is processed, because the loop body ends with an
					// unconditional break; further matches for the same namespace and key are
					// ignored.
					while ( (pr_default.getStatus(0) != 101) )
					{
						// Each buffer holds the current row at index 0, as bound to the provider
						// in initialize.
						A1042UserDataReqCompleteKey = P00DN2_A1042UserDataReqCompleteKey[0];
						n1042UserDataReqCompleteKey = P00DN2_n1042UserDataReqCompleteKey[0];
						A39UserIsDlt = P00DN2_A39UserIsDlt[0];
						A437UserNameSpace = P00DN2_A437UserNameSpace[0];
						A286UserGUID = P00DN2_A286UserGUID[0];
						A358UserAutTypeName = P00DN2_A358UserAutTypeName[0];
						A40UserName = P00DN2_A40UserName[0];
						A41UserEMail = P00DN2_A41UserEMail[0];
						A43UserFirstName = P00DN2_A43UserFirstName[0];
						n43UserFirstName = P00DN2_n43UserFirstName[0];
						A44UserLastName = P00DN2_A44UserLastName[0];
						n44UserLastName = P00DN2_n44UserLastName[0];
						A46UserBirthday = P00DN2_A46UserBirthday[0];
						n46UserBirthday = P00DN2_n46UserBirthday[0];
						A45UserGender = P00DN2_A45UserGender[0];
						A513UserPhone = P00DN2_A513UserPhone[0];
						n513UserPhone = P00DN2_n513UserPhone[0];
						A514UserAddress = P00DN2_A514UserAddress[0];
						n514UserAddress = P00DN2_n514UserAddress[0];
						A516UserCity = P00DN2_A516UserCity[0];
						n516UserCity = P00DN2_n516UserCity[0];
						A517UserState = P00DN2_A517UserState[0];
						n517UserState = P00DN2_n517UserState[0];
						A509UserPostCode = P00DN2_A509UserPostCode[0];
						n509UserPostCode = P00DN2_n509UserPostCode[0];
						A510CountryId = P00DN2_A510CountryId[0];
						n510CountryId = P00DN2_n510CountryId[0];
						A518UserLng = P00DN2_A518UserLng[0];
						n518UserLng = P00DN2_n518UserLng[0];
						A512UserTimeZone = P00DN2_A512UserTimeZone[0];
						n512UserTimeZone = P00DN2_n512UserTimeZone[0];
						A1036UserURLImage = P00DN2_A1036UserURLImage[0];
						n1036UserURLImage = P00DN2_n1036UserURLImage[0];
						AV46GXLvl22 = 1;
						// The GUID, the authentication type name and the user name are kept after
						// the cursor closes, because the login and policy lookups at the end need
						// them.
						AV34UserGUID = A286UserGUID;
						AV33UserAutType = A358UserAutTypeName;
						AV35UserName = A40UserName;
						AV43UserAutTypeType = AV33UserAutType;
						// A user with an empty GUID or the repository's anonymous GUID cannot
						// complete data. The session entry is removed and AV9UserDataReqComplete
						// stays false, so isOK stays false.
						if ( ( StringUtil.StrCmp(AV34UserGUID, AV8CacheRepository.gxTpr_Anonymoususerguid) == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( AV34UserGUID)) )
						{
							S111 ();
							// If returnInSub is set, the cursor is closed before cleanup, because
							// the normal close after the loop would be skipped.
							if ( returnInSub )
							{
								pr_default.close(0);
								cleanup();
								return;
							}
						}
						else
						{
							// A field counts as present only if it still has text after
							// right-trimming, so a value made only of spaces is treated as
							// missing.
							if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A41UserEMail)) )
							{
								AV20HasEmail = true;
							}
							if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A43UserFirstName)) )
							{
								AV21HasFirstName = true;
							}
							if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A44UserLastName)) )
							{
								AV24HasLastName = true;
							}
							// Birthday has no text form; DateTime.MinValue, which is also the
							// buffer's initial value, counts as no birthday.
							if ( ! ( (DateTime.MinValue==A46UserBirthday) ) )
							{
								AV17HasBirthday = true;
							}
							if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A45UserGender)) )
							{
								AV22HasGender = true;
							}
							if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A513UserPhone)) )
							{
								AV25HasPhone = true;
							}
							if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A514UserAddress)) )
							{
								AV16HasAddress = true;
							}
							if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A516UserCity)) )
							{
								AV18HasCity = true;
							}
							if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A517UserState)) )
							{
								AV28HasState = true;
							}
							if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A509UserPostCode)) )
							{
								AV27HasPostCode = true;
							}
							if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A510CountryId)) )
							{
								AV19HasCountry = true;
							}
							if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A518UserLng)) )
							{
								AV23HasLanguage = true;
							}
							if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A512UserTimeZone)) )
							{
								AV29HasTimeZone = true;
							}
							if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A1036UserURLImage)) )
							{
								AV26HasPhoto = true;
							}
							// Compares the flags with the repository's required-field settings and
							// decides AV9UserDataReqComplete.
							S121 ();
							if ( returnInSub )
							{
								pr_default.close(0);
								cleanup();
								return;
							}
						}
						break;
					}
					pr_default.close(0);
					// With no matching row for this namespace and key, the session entry is
					// removed and nothing is loaded.
					if ( AV46GXLvl22 == 0 )
					{
						S111 ();
						if ( returnInSub )
						{
							cleanup();
							return;
						}
					}
				}
				else
				{
					// When the key has expired, the session entry is removed so the same key
					// cannot be reused.
					S111 ();
					if ( returnInSub )
					{
						cleanup();
						return;
					}
				}
				// This is true only when a non-anonymous user row was found and S121 added no
				// error.
				if ( AV9UserDataReqComplete )
				{
					// Loads the user by authentication type name and user name; AV14Errors is
					// replaced by the errors this call reports.
					new gamgetusergivenlogin(context ).execute( AV8CacheRepository, AV12CacheConnectionCli, true, ref  AV33UserAutType, AV35UserName, out  AV11AuthenticationType, out  AV38User, out  AV14Errors) ;
					// Looks up the policy by the GUID saved from the row and collects its errors
					// separately in AV41Errors2.
					new gamgetsecuritypolicy(context ).execute( AV8CacheRepository, AV34UserGUID, out  AV37SecurityPolicy, out  AV41Errors2) ;
					// Merges the policy errors into AV14Errors so that a single count decides
					// success. For example, zero login errors and one policy error give a count of
					// 1, and isOK stays false.
					new gamconcaterrors(context ).execute( ref  AV14Errors, AV41Errors2) ;
					if ( AV14Errors.Count == 0 )
					{
						AV30isOK = true;
					}
				}
			}
			// Reached on every path that does not return early, including an empty key, so
			// connections are handled the same way each time.
			cleanup();
		}

		/// <summary>
		/// Removes the encrypted key from the web session; it is called when the key has expired,
		/// has no matching row or belongs to an anonymous user.
		/// </summary>
		protected void S111( )
		{
			/* 'CLEANSESSION' Routine */
			AV36WebSession.Remove("GAMUsrKeyToComData");
		}

		/// <summary>
		/// Builds one error for each required field that the Has flags mark as missing, and leaves
		/// AV9UserDataReqComplete true only if none were added. For example, if the repository
		/// requires first name and phone and the row has a first name but a blank phone, one error
		/// is added, the count becomes 1 and the flag is reset to false.
		/// </summary>
		protected void S121( )
		{
			/* 'VALIDREQUIREDDATA' Routine */
			AV42ValidRequiredData = false;
			// AV14Errors is created empty in initialize and nothing adds to it earlier in the run,
			// so this branch is taken whenever S121 is reached.
			if ( AV14Errors.Count == 0 )
			{
				AV42ValidRequiredData = true;
				AV9UserDataReqComplete = true;
				// Email is exempt when the user's authentication type name is exactly Twitter,
				// even if the repository requires it.
				if ( ! AV20HasEmail && ( AV8CacheRepository.gxTpr_Requiredemail ) && ( StringUtil.StrCmp(AV43UserAutTypeType, "Twitter") != 0 ) )
				{
					AV13Error = new SdtErrorSDT(context);
					AV13Error.gxTpr_Code = 60;
					// Every missing-field error uses the same code. Its message is the description
					// for that code, with the localized field label as the first format argument
					// and the other arguments blank.
					AV13Error.gxTpr_Message = StringUtil.Format( gxdomaingamerrormessages.getDescription(context,AV13Error.gxTpr_Code), context.GetMessage( "Email", ""), "", "", "", "", "", "", "", "");
					AV14Errors.Add(AV13Error, 0);
				}
				if ( ! AV21HasFirstName && ( AV8CacheRepository.gxTpr_Requiredfirstname ) )
				{
					AV13Error = new SdtErrorSDT(context);
					AV13Error.gxTpr_Code = 60;
					AV13Error.gxTpr_Message = StringUtil.Format( gxdomaingamerrormessages.getDescription(context,AV13Error.gxTpr_Code), context.GetMessage( "First name", ""), "", "", "", "", "", "", "", "");
					AV14Errors.Add(AV13Error, 0);
				}
				if ( ! AV24HasLastName && ( AV8CacheRepository.gxTpr_Requiredlastname ) )
				{
					AV13Error = new SdtErrorSDT(context);
					AV13Error.gxTpr_Code = 60;
					AV13Error.gxTpr_Message = StringUtil.Format( gxdomaingamerrormessages.getDescription(context,AV13Error.gxTpr_Code), context.GetMessage( "Last name", ""), "", "", "", "", "", "", "", "");
					AV14Errors.Add(AV13Error, 0);
				}
				if ( ! AV17HasBirthday && ( AV8CacheRepository.gxTpr_Requiredbirthday ) )
				{
					AV13Error = new SdtErrorSDT(context);
					AV13Error.gxTpr_Code = 60;
					AV13Error.gxTpr_Message = StringUtil.Format( gxdomaingamerrormessages.getDescription(context,AV13Error.gxTpr_Code), context.GetMessage( "Birthday", ""), "", "", "", "", "", "", "", "");
					AV14Errors.Add(AV13Error, 0);
				}
				if ( ! AV22HasGender && ( AV8CacheRepository.gxTpr_Requiredgender ) )
				{
					AV13Error = new SdtErrorSDT(context);
					AV13Error.gxTpr_Code = 60;
					AV13Error.gxTpr_Message = StringUtil.Format( gxdomaingamerrormessages.getDescription(context,AV13Error.gxTpr_Code), context.GetMessage( "Gender", ""), "", "", "", "", "", "", "", "");
					AV14Errors.Add(AV13Error, 0);
				}
				if ( ! AV25HasPhone && ( AV8CacheRepository.gxTpr_Requiredphone ) )
				{
					AV13Error = new SdtErrorSDT(context);
					AV13Error.gxTpr_Code = 60;
					AV13Error.gxTpr_Message = StringUtil.Format( gxdomaingamerrormessages.getDescription(context,AV13Error.gxTpr_Code), context.GetMessage( "Phone", ""), "", "", "", "", "", "", "", "");
					AV14Errors.Add(AV13Error, 0);
				}
				if ( ! AV16HasAddress && ( AV8CacheRepository.gxTpr_Requiredaddress ) )
				{
					AV13Error = new SdtErrorSDT(context);
					AV13Error.gxTpr_Code = 60;
					AV13Error.gxTpr_Message = StringUtil.Format( gxdomaingamerrormessages.getDescription(context,AV13Error.gxTpr_Code), context.GetMessage( "Address", ""), "", "", "", "", "", "", "", "");
					AV14Errors.Add(AV13Error, 0);
				}
				if ( ! AV18HasCity && ( AV8CacheRepository.gxTpr_Requiredcity ) )
				{
					AV13Error = new SdtErrorSDT(context);
					AV13Error.gxTpr_Code = 60;
					AV13Error.gxTpr_Message = StringUtil.Format( gxdomaingamerrormessages.getDescription(context,AV13Error.gxTpr_Code), context.GetMessage( "City", ""), "", "", "", "", "", "", "", "");
					AV14Errors.Add(AV13Error, 0);
				}
				if ( ! AV28HasState && ( AV8CacheRepository.gxTpr_Requiredstate ) )
				{
					AV13Error = new SdtErrorSDT(context);
					AV13Error.gxTpr_Code = 60;
					AV13Error.gxTpr_Message = StringUtil.Format( gxdomaingamerrormessages.getDescription(context,AV13Error.gxTpr_Code), context.GetMessage( "State", ""), "", "", "", "", "", "", "", "");
					AV14Errors.Add(AV13Error, 0);
				}
				if ( ! AV27HasPostCode && ( AV8CacheRepository.gxTpr_Requiredpostcode ) )
				{
					AV13Error = new SdtErrorSDT(context);
					AV13Error.gxTpr_Code = 60;
					AV13Error.gxTpr_Message = StringUtil.Format( gxdomaingamerrormessages.getDescription(context,AV13Error.gxTpr_Code), context.GetMessage( "Post Code", ""), "", "", "", "", "", "", "", "");
					AV14Errors.Add(AV13Error, 0);
				}
				if ( ! AV19HasCountry && ( AV8CacheRepository.gxTpr_Requiredcountry ) )
				{
					AV13Error = new SdtErrorSDT(context);
					AV13Error.gxTpr_Code = 60;
					AV13Error.gxTpr_Message = StringUtil.Format( gxdomaingamerrormessages.getDescription(context,AV13Error.gxTpr_Code), context.GetMessage( "Country", ""), "", "", "", "", "", "", "", "");
					AV14Errors.Add(AV13Error, 0);
				}
				if ( ! AV23HasLanguage && ( AV8CacheRepository.gxTpr_Requiredlanguage ) )
				{
					AV13Error = new SdtErrorSDT(context);
					AV13Error.gxTpr_Code = 60;
					AV13Error.gxTpr_Message = StringUtil.Format( gxdomaingamerrormessages.getDescription(context,AV13Error.gxTpr_Code), context.GetMessage( "Language", ""), "", "", "", "", "", "", "", "");
					AV14Errors.Add(AV13Error, 0);
				}
				if ( ! AV29HasTimeZone && ( AV8CacheRepository.gxTpr_Requiredtimezone ) )
				{
					AV13Error = new SdtErrorSDT(context);
					AV13Error.gxTpr_Code = 60;
					AV13Error.gxTpr_Message = StringUtil.Format( gxdomaingamerrormessages.getDescription(context,AV13Error.gxTpr_Code), context.GetMessage( "TimeZone", ""), "", "", "", "", "", "", "", "");
					AV14Errors.Add(AV13Error, 0);
				}
				if ( ! AV26HasPhoto && ( AV8CacheRepository.gxTpr_Requiredphoto ) )
				{
					AV13Error = new SdtErrorSDT(context);
					AV13Error.gxTpr_Code = 60;
					AV13Error.gxTpr_Message = StringUtil.Format( gxdomaingamerrormessages.getDescription(context,AV13Error.gxTpr_Code), context.GetMessage( "Photo", ""), "", "", "", "", "", "", "", "");
					AV14Errors.Add(AV13Error, 0);
				}
				// Any error added above marks the data as still incomplete.
				if ( AV14Errors.Count > 0 )
				{
					AV9UserDataReqComplete = false;
				}
			}
		}

		/// <summary>
		/// Closes connections only for a standalone instance, because a nested instance shares the
		/// caller's context; exitApplication runs in both cases.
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
		/// Resets the per-run state and binds the cursor buffers; every entry point calls it before
		/// executePrivate.
		/// </summary>
		public override void initialize( )
		{
			AV9UserDataReqComplete = true;
			AV10UserDataReqCompleteKey = "";
			AV32Text = "";
			// The session handle comes from the context, so a nested instance reads and removes
			// keys in the caller's session.
			AV36WebSession = context.GetSession();
			AV31StringColl = new GxSimpleCollection<string>();
			AV15ExpDate = (DateTime)(DateTime.MinValue);
			AV40WSLogin = new SdtWebSessionLoginSDT(context);
			scmdbuf = "";
			// These single-element arrays act as output buffers: each fetched column lands in
			// index 0, and a nullable column has a matching bool array.
			P00DN2_A1042UserDataReqCompleteKey = new string[] {""} ;
			P00DN2_n1042UserDataReqCompleteKey = new bool[] {false} ;
			P00DN2_A39UserIsDlt = new bool[] {false} ;
			P00DN2_A437UserNameSpace = new string[] {""} ;
			P00DN2_A286UserGUID = new string[] {""} ;
			P00DN2_A358UserAutTypeName = new string[] {""} ;
			P00DN2_A40UserName = new string[] {""} ;
			P00DN2_A41UserEMail = new string[] {""} ;
			P00DN2_A43UserFirstName = new string[] {""} ;
			P00DN2_n43UserFirstName = new bool[] {false} ;
			P00DN2_A44UserLastName = new string[] {""} ;
			P00DN2_n44UserLastName = new bool[] {false} ;
			P00DN2_A46UserBirthday = new DateTime[] {DateTime.MinValue} ;
			P00DN2_n46UserBirthday = new bool[] {false} ;
			P00DN2_A45UserGender = new string[] {""} ;
			P00DN2_A513UserPhone = new string[] {""} ;
			P00DN2_n513UserPhone = new bool[] {false} ;
			P00DN2_A514UserAddress = new string[] {""} ;
			P00DN2_n514UserAddress = new bool[] {false} ;
			P00DN2_A516UserCity = new string[] {""} ;
			P00DN2_n516UserCity = new bool[] {false} ;
			P00DN2_A517UserState = new string[] {""} ;
			P00DN2_n517UserState = new bool[] {false} ;
			P00DN2_A509UserPostCode = new string[] {""} ;
			P00DN2_n509UserPostCode = new bool[] {false} ;
			P00DN2_A510CountryId = new string[] {""} ;
			P00DN2_n510CountryId = new bool[] {false} ;
			P00DN2_A518UserLng = new string[] {""} ;
			P00DN2_n518UserLng = new bool[] {false} ;
			P00DN2_A512UserTimeZone = new string[] {""} ;
			P00DN2_n512UserTimeZone = new bool[] {false} ;
			P00DN2_A1036UserURLImage = new string[] {""} ;
			P00DN2_n1036UserURLImage = new bool[] {false} ;
			A1042UserDataReqCompleteKey = "";
			A437UserNameSpace = "";
			A286UserGUID = "";
			A358UserAutTypeName = "";
			A40UserName = "";
			A41UserEMail = "";
			A43UserFirstName = "";
			A44UserLastName = "";
			A46UserBirthday = DateTime.MinValue;
			A45UserGender = "";
			A513UserPhone = "";
			A514UserAddress = "";
			A516UserCity = "";
			A517UserState = "";
			A509UserPostCode = "";
			A510CountryId = "";
			A518UserLng = "";
			A512UserTimeZone = "";
			A1036UserURLImage = "";
			AV34UserGUID = "";
			AV33UserAutType = "";
			AV35UserName = "";
			AV43UserAutTypeType = "";
			AV11AuthenticationType = new SdtCacheRepository_Authentication(context);
			AV14Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security");
			AV41Errors2 = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security");
			AV13Error = new SdtErrorSDT(context);
			// Cursor 0 of pr_default writes into these buffers, and executePrivate reads index 0
			// of each after calling execute.
			pr_default = new DataStoreProvider(context, new gamusercompleteduserdatarequired__default(),
				new Object[][] {
					new Object[] {
					P00DN2_A1042UserDataReqCompleteKey, P00DN2_n1042UserDataReqCompleteKey, P00DN2_A39UserIsDlt, P00DN2_A437UserNameSpace, P00DN2_A286UserGUID, P00DN2_A358UserAutTypeName, P00DN2_A40UserName, P00DN2_A41UserEMail, P00DN2_A43UserFirstName, P00DN2_n43UserFirstName,
					P00DN2_A44UserLastName, P00DN2_n44UserLastName, P00DN2_A46UserBirthday, P00DN2_n46UserBirthday, P00DN2_A45UserGender, P00DN2_A513UserPhone, P00DN2_n513UserPhone, P00DN2_A514UserAddress, P00DN2_n514UserAddress, P00DN2_A516UserCity,
					P00DN2_n516UserCity, P00DN2_A517UserState, P00DN2_n517UserState, P00DN2_A509UserPostCode, P00DN2_n509UserPostCode, P00DN2_A510CountryId, P00DN2_n510CountryId, P00DN2_A518UserLng, P00DN2_n518UserLng, P00DN2_A512UserTimeZone,
					P00DN2_n512UserTimeZone, P00DN2_A1036UserURLImage, P00DN2_n1036UserURLImage
					}
				}
			);
			// The shared context's error state is reset before the run.
			context.Gx_err = 0;
		}

		/// <summary>
		/// Copied to the caller's isOK; it is set true only at the end of executePrivate.
		/// </summary>
		private bool AV30isOK ;
		private bool AV9UserDataReqComplete ;
		private bool n1042UserDataReqCompleteKey ;
		private bool A39UserIsDlt ;
		private bool n43UserFirstName ;
		private bool n44UserLastName ;
		private bool n46UserBirthday ;
		private bool n513UserPhone ;
		private bool n514UserAddress ;
		private bool n516UserCity ;
		private bool n517UserState ;
		private bool n509UserPostCode ;
		private bool n510CountryId ;
		private bool n518UserLng ;
		private bool n512UserTimeZone ;
		private bool n1036UserURLImage ;
		/// <summary>
		/// Checked after each subroutine call; when it is true, the caller closes the cursor and
		/// returns early.
		/// </summary>
		private bool returnInSub ;
		private bool AV20HasEmail ;
		private bool AV21HasFirstName ;
		private bool AV24HasLastName ;
		private bool AV17HasBirthday ;
		private bool AV22HasGender ;
		private bool AV25HasPhone ;
		private bool AV16HasAddress ;
		private bool AV18HasCity ;
		private bool AV28HasState ;
		private bool AV27HasPostCode ;
		private bool AV19HasCountry ;
		private bool AV23HasLanguage ;
		private bool AV29HasTimeZone ;
		private bool AV26HasPhoto ;
		private bool AV42ValidRequiredData ;
		/// <summary>
		/// Marks whether the cursor loop found a row: it is 0 before any row and 1 once a row is
		/// read.
		/// </summary>
		private short AV46GXLvl22 ;
		private string AV10UserDataReqCompleteKey ;
		private string AV32Text ;
		private string scmdbuf ;
		private string A1042UserDataReqCompleteKey ;
		private string A437UserNameSpace ;
		private string A286UserGUID ;
		private string A358UserAutTypeName ;
		private string A43UserFirstName ;
		private string A44UserLastName ;
		private string A45UserGender ;
		private string A513UserPhone ;
		private string A514UserAddress ;
		private string A516UserCity ;
		private string A517UserState ;
		private string A509UserPostCode ;
		private string A510CountryId ;
		private string A518UserLng ;
		private string A512UserTimeZone ;
		private string AV39ExternalToken ;
		private string AV34UserGUID ;
		private string A40UserName ;
		private string A41UserEMail ;
		private string AV33UserAutType ;
		private string A1036UserURLImage ;
		private string AV35UserName ;
		private string AV43UserAutTypeType ;
		/// <summary>
		/// Holds the deadline parsed from the decrypted key.
		/// </summary>
		private DateTime AV15ExpDate ;
		private DateTime A46UserBirthday ;
		/// <summary>
		/// Holds the encrypted key between requests; S111 removes it.
		/// </summary>
		private IGxSession AV36WebSession ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P00DN2_A1042UserDataReqCompleteKey ;
		private bool[] P00DN2_n1042UserDataReqCompleteKey ;
		private bool[] P00DN2_A39UserIsDlt ;
		private string[] P00DN2_A437UserNameSpace ;
		private string[] P00DN2_A286UserGUID ;
		private string[] P00DN2_A358UserAutTypeName ;
		private string[] P00DN2_A40UserName ;
		private string[] P00DN2_A41UserEMail ;
		private string[] P00DN2_A43UserFirstName ;
		private bool[] P00DN2_n43UserFirstName ;
		private string[] P00DN2_A44UserLastName ;
		private bool[] P00DN2_n44UserLastName ;
		private DateTime[] P00DN2_A46UserBirthday ;
		private bool[] P00DN2_n46UserBirthday ;
		private string[] P00DN2_A45UserGender ;
		private string[] P00DN2_A513UserPhone ;
		private bool[] P00DN2_n513UserPhone ;
		private string[] P00DN2_A514UserAddress ;
		private bool[] P00DN2_n514UserAddress ;
		private string[] P00DN2_A516UserCity ;
		private bool[] P00DN2_n516UserCity ;
		private string[] P00DN2_A517UserState ;
		private bool[] P00DN2_n517UserState ;
		private string[] P00DN2_A509UserPostCode ;
		private bool[] P00DN2_n509UserPostCode ;
		private string[] P00DN2_A510CountryId ;
		private bool[] P00DN2_n510CountryId ;
		private string[] P00DN2_A518UserLng ;
		private bool[] P00DN2_n518UserLng ;
		private string[] P00DN2_A512UserTimeZone ;
		private bool[] P00DN2_n512UserTimeZone ;
		private string[] P00DN2_A1036UserURLImage ;
		private bool[] P00DN2_n1036UserURLImage ;
		private GxSimpleCollection<string> AV31StringColl ;
		private SdtUserSDT aP2_User ;
		private SdtSecurityPolicySDT aP3_SecurityPolicy ;
		private string aP4_ExternalToken ;
		private bool aP5_isOK ;
		private GXBaseCollection<SdtErrorSDT> AV14Errors ;
		private GXBaseCollection<SdtErrorSDT> AV41Errors2 ;
		private SdtCacheRepository AV8CacheRepository ;
		private SdtCacheRepository_Authentication AV11AuthenticationType ;
		private SdtCacheConnectionCli AV12CacheConnectionCli ;
		private SdtErrorSDT AV13Error ;
		private SdtSecurityPolicySDT AV37SecurityPolicy ;
		private SdtUserSDT AV38User ;
		private SdtWebSessionLoginSDT AV40WSLogin ;
	}

}
