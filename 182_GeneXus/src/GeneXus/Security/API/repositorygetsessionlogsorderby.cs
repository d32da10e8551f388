/*
 * Reads the current repository's session records and returns them as a filtered, ordered and paged
 * list of SessionLogSDT items, together with any errors. A call goes in through execute,
 * executeUdp or executeSubmit, which put the filter and order into instance fields. execute then
 * runs initialize to reset every field and build the cursor provider, and then ExecutePrivate,
 * which loads the cached repository, normalizes the filter and walks cursor 0 through a liveness
 * test and a paging window. For each row inside the window it builds a session log and its user,
 * then runs S111 (login retries, cursor 1) and S121 (full log, cursor 2), and each of them can
 * drop the row through the shared AV22isSessionOK flag. cleanup closes the cursors, and closes
 * connections only when the instance created its own context.
 */
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Application;
using System;
using System.Data.SqlTypes;
using GeneXus.Data;
using GeneXus.Data.NTier;
using Jalnora.Security.API;
namespace GeneXus.Security.API {
	/// <summary>
	/// Procedure class that keeps all working state in instance fields. Every call overwrites those
	/// fields, so a second call on the same instance replaces the outputs and cursor state of the
	/// first.
	/// </summary>
	public class repositorygetsessionlogsorderby : GeneXus.Procedure.GXProcedure {
		/// <summary>
		/// Standalone form: creates its own context, loads its data stores and sets the default
		/// theme. IsMain = true makes cleanup close the context's connections at the end of the
		/// run.
		/// </summary>
		public repositorygetsessionlogsorderby( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Nested form: reuses the caller's context and does not load data stores or set a theme.
		/// IsMain = false makes cleanup leave the caller's connections open.
		/// </summary>
		public repositorygetsessionlogsorderby( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		/// <summary>
		/// Synchronous entry point. The filter and order go into fields, the body runs, and the two
		/// out parameters are set from whatever collections the fields hold once ExecutePrivate
		/// returns.
		/// </summary>
		public void execute( SdtSessionLogFilterSDT aP0_SessionLogFilter ,
                             short aP1_Order ,
                             out GXBaseCollection<SdtSessionLogSDT> aP2_SessionLogs ,
                             out GXBaseCollection<SdtErrorSDT> aP3_Errors )
		{
			this.AV16SessionLogFilter = aP0_SessionLogFilter;
			this.AV21Order = aP1_Order;
			this.AV17SessionLogs = new GXBaseCollection<SdtSessionLogSDT>( context, "SessionLogSDT", "genexus.security");
			this.AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			// initialize has to run before ExecutePrivate because it creates pr_default and the
			// row buffers the cursors fill. It also replaces the two collections created just
			// above with new empty ones.
			initialize();
			ExecutePrivate();
			// The outputs are read only after the body has run, because ExecutePrivate replaces
			// AV13Errors with the collection returned by the repository lookup.
			aP2_SessionLogs=this.AV17SessionLogs;
			aP3_Errors=this.AV13Errors;
		}

		/// <summary>
		/// Same as execute, but the errors come back as the return value. The out target aP3_Errors
		/// is an instance field, so it ends up holding the same collection that is returned.
		/// </summary>
		public GXBaseCollection<SdtErrorSDT> executeUdp( SdtSessionLogFilterSDT aP0_SessionLogFilter ,
                                                         short aP1_Order ,
                                                         out GXBaseCollection<SdtSessionLogSDT> aP2_SessionLogs )
		{
			execute(aP0_SessionLogFilter, aP1_Order, out aP2_SessionLogs, out aP3_Errors);
			return AV13Errors ;
		}

		/// <summary>
		/// Submit form. It sets the inputs and output collections the same way as execute but does
		/// not call initialize itself, and it copies the outputs as soon as the inherited
		/// SubmitImpl returns.
		/// </summary>
		public void executeSubmit( SdtSessionLogFilterSDT aP0_SessionLogFilter ,
                                   short aP1_Order ,
                                   out GXBaseCollection<SdtSessionLogSDT> aP2_SessionLogs ,
                                   out GXBaseCollection<SdtErrorSDT> aP3_Errors )
		{
			this.AV16SessionLogFilter = aP0_SessionLogFilter;
			this.AV21Order = aP1_Order;
			this.AV17SessionLogs = new GXBaseCollection<SdtSessionLogSDT>( context, "SessionLogSDT", "genexus.security");
			this.AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			SubmitImpl();
			aP2_SessionLogs=this.AV17SessionLogs;
			aP3_Errors=this.AV13Errors;
		}

		/// <summary>
		/// Main body. It validates the repository, normalizes the filter, runs the session query,
		/// applies the liveness and paging rules to each row, and collects the rows that both
		/// subroutines accept. Every exit path goes through cleanup.
		/// </summary>
		protected override void ExecutePrivate( )
		{
			// Loads the cached repository and its connection and replaces AV13Errors with the
			// errors the lookup returns. If that list is not empty, the run stops at once and the
			// caller gets those errors with an empty session list.
			new gamgetrepositoryconnection(context ).execute( ref  AV9CacheRepository, out  AV8CacheConnectionCli, out  AV13Errors) ;
			if ( AV13Errors.Count > 0 )
			{
				cleanup();
				return  ;
			}
			// Any positive Enabletracing value sends the call's parameters to the status output.
			// The order is printed as a two-digit number.
			if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==+++RepositoryGetSessionLogsOrderBy ====== START ---");
				context.StatusMessage( "GAMTrace-Parm1:"+AV16SessionLogFilter.ToJSonString(false, true));
				context.StatusMessage( "GAMTrace-Parm2:"+StringUtil.Str( (decimal)(AV21Order), 2, 0)+":");
			}
			// Turns a one-based start into the number of matching rows to skip. A Start of 1
			// becomes 0, so nothing is skipped, and a Start of 0 stays 0.
			if ( AV16SessionLogFilter.gxTpr_Start > 0 )
			{
				AV16SessionLogFilter.gxTpr_Start = (int)(AV16SessionLogFilter.gxTpr_Start-1);
			}
			// An empty or blank flag becomes "A". The later checks compare these flags to "A", "T"
			// and "F", so this default decides whether S111 and S121 run at all.
			if ( ( StringUtil.StrCmp(StringUtil.RTrim( AV16SessionLogFilter.gxTpr_Includeloginretrieslog), "") == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( AV16SessionLogFilter.gxTpr_Includeloginretrieslog)) )
			{
				AV16SessionLogFilter.gxTpr_Includeloginretrieslog = "A";
			}
			if ( ( StringUtil.StrCmp(StringUtil.RTrim( AV16SessionLogFilter.gxTpr_Includefulllog), "") == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( AV16SessionLogFilter.gxTpr_Includefulllog)) )
			{
				AV16SessionLogFilter.gxTpr_Includefulllog = "A";
			}
			if ( ( StringUtil.StrCmp(StringUtil.RTrim( AV16SessionLogFilter.gxTpr_Successfulauthentication), "") == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( AV16SessionLogFilter.gxTpr_Successfulauthentication)) )
			{
				AV16SessionLogFilter.gxTpr_Successfulauthentication = "A";
			}
			// When only live sessions are wanted, the status filter is forced to "A" and any
			// status the caller gave is dropped.
			if ( AV16SessionLogFilter.gxTpr_Isalive )
			{
				AV16SessionLogFilter.gxTpr_Status = "A";
			}
			// Lowercases and trims the login before it is turned into a wildcard value below.
			AV16SessionLogFilter.gxTpr_Login = StringUtil.Trim( StringUtil.Lower( AV16SessionLogFilter.gxTpr_Login));
			// Takes the current time once, so the liveness test on every row compares against the
			// same moment.
			AV27Now = DateTimeUtil.Now( context );
			// These two counters are reset here and are not read again in this method.
			AV14index = 0;
			AV10count = 0;
			// Sets the paging window. For example, Start 11 and Limit 10 give From = 10 (after the
			// decrement above) and To = 20, so the 11th to 20th qualifying rows are built. A Limit
			// of 0 makes To equal From, and the loop condition treats that as "no upper bound".
			GXPagingIdx2 = 0;
			GXPagingFrom2 = AV16SessionLogFilter.gxTpr_Start;
			GXPagingTo2 = (int)(AV16SessionLogFilter.gxTpr_Start+AV16SessionLogFilter.gxTpr_Limit);
			// Registers with the provider, for the dynamic cursor 0, the filter values before
			// wildcards are added, the column fields, the order and the repository values. The
			// type-code array goes with them. The bound parameters in the execute call below use
			// the wildcard forms built next.
			pr_default.dynParam(0, new Object[]{ new Object[]{
			                                     AV16SessionLogFilter.gxTpr_Token ,
			                                     AV16SessionLogFilter.gxTpr_Userguid ,
			                                     AV16SessionLogFilter.gxTpr_Login ,
			                                     AV16SessionLogFilter.gxTpr_Authenticationtypename ,
			                                     AV16SessionLogFilter.gxTpr_Datefrom ,
			                                     AV16SessionLogFilter.gxTpr_Dateto ,
			                                     AV16SessionLogFilter.gxTpr_Status ,
			                                     AV16SessionLogFilter.gxTpr_Type ,
			                                     AV16SessionLogFilter.gxTpr_Initialurl ,
			                                     AV16SessionLogFilter.gxTpr_Initialipaddress ,
			                                     AV16SessionLogFilter.gxTpr_Initialdeviceid ,
			                                     AV16SessionLogFilter.gxTpr_Browserid ,
			                                     AV16SessionLogFilter.gxTpr_Lastaccessfrom ,
			                                     AV16SessionLogFilter.gxTpr_Lastaccessto ,
			                                     AV16SessionLogFilter.gxTpr_Lasturl ,
			                                     AV16SessionLogFilter.gxTpr_Loginretrycount ,
			                                     AV16SessionLogFilter.gxTpr_Externaltoken ,
			                                     AV16SessionLogFilter.gxTpr_Endedfrom ,
			                                     AV16SessionLogFilter.gxTpr_Endedto ,
			                                     AV16SessionLogFilter.gxTpr_Applicationid ,
			                                     AV16SessionLogFilter.gxTpr_Applicationdata ,
			                                     AV16SessionLogFilter.gxTpr_Tokenexpiresfrom ,
			                                     AV16SessionLogFilter.gxTpr_Tokenexpiresto ,
			                                     AV16SessionLogFilter.gxTpr_Refreshtoken ,
			                                     AV16SessionLogFilter.gxTpr_Successfulauthentication ,
			                                     AV16SessionLogFilter.gxTpr_Authenticateddatefrom ,
			                                     AV16SessionLogFilter.gxTpr_Authenticateddateto ,
			                                     AV16SessionLogFilter.gxTpr_Anonymous ,
			                                     A276SesToken ,
			                                     A286UserGUID ,
			                                     A502SesLogin ,
			                                     A1093SesAutTypeName ,
			                                     A80SesDate ,
			                                     A82SesSts ,
			                                     A259SesType ,
			                                     A83SesURL ,
			                                     A84SesIPAdd ,
			                                     A1043SesDeviceId ,
			                                     A85BrwId ,
			                                     A87SesLastAcc ,
			                                     A339SesLastURL ,
			                                     A90SesLogAtt ,
			                                     A534SesExtToken ,
			                                     A94SesEndDate ,
			                                     A1031SesAppId ,
			                                     A93SesSharedData ,
			                                     A892SesAppTokenExp ,
			                                     A1030SesRefreshToken ,
			                                     A91SesLogDate ,
			                                     AV9CacheRepository.gxTpr_Anonymoususerguid ,
			                                     A1040UserIsDevice ,
			                                     AV21Order ,
			                                     AV16SessionLogFilter.gxTpr_Isalive ,
			                                     A275SesTimeOut ,
			                                     AV27Now ,
			                                     A1128SesExtTokenExpires ,
			                                     A1129SesExtTokenRefresh ,
			                                     AV9CacheRepository.gxTpr_Id ,
			                                     A1RepId } ,
			                                     new int[]{
			                                     8, 8, 2, 2, 8, 8, 3, 8, 8, 4, 8, 8, 8, 8, 10, 10, 8, 2, 10, 2,
			                                     10, 8, 3, 8, 4, 10, 8, 10, 10, 8, 10, 2, 10, 2, 8, 8, 10, 10, 3, 3
			                                     }
			});
			// Adds a trailing %, the SQL wildcard, to the login, initial URL, last URL and
			// application data filters. These new values are kept in separate fields, so the
			// filter object keeps its original text.
			AV16SessionLogFilter_gxTpr_Login = StringUtil.Concat( StringUtil.RTrim( AV16SessionLogFilter.gxTpr_Login), "%", "");
			AV16SessionLogFilter_gxTpr_Initialurl = StringUtil.Concat( StringUtil.RTrim( AV16SessionLogFilter.gxTpr_Initialurl), "%", "");
			// The IP address is right-padded with % up to 60 characters instead of getting a
			// single %. For example, "10.1" (4 characters) becomes "10.1" followed by 56 % signs.
			AV16SessionLogFilter_gxTpr_Initialipaddress = StringUtil.PadR( StringUtil.RTrim( AV16SessionLogFilter.gxTpr_Initialipaddress), 60, "%");
			AV16SessionLogFilter_gxTpr_Lasturl = StringUtil.Concat( StringUtil.RTrim( AV16SessionLogFilter.gxTpr_Lasturl), "%", "");
			AV16SessionLogFilter_gxTpr_Applicationdata = StringUtil.Concat( StringUtil.RTrim( AV16SessionLogFilter.gxTpr_Applicationdata), "%", "");
			/* Using cursor P00EZ2 */
			pr_default.execute(0, new Object[] {AV9CacheRepository.gxTpr_Id, AV16SessionLogFilter.gxTpr_Token, AV16SessionLogFilter.gxTpr_Userguid, AV16SessionLogFilter_gxTpr_Login, AV16SessionLogFilter.gxTpr_Authenticationtypename, AV16SessionLogFilter.gxTpr_Datefrom, AV16SessionLogFilter.gxTpr_Dateto, AV16SessionLogFilter.gxTpr_Status, AV16SessionLogFilter.gxTpr_Type, AV16SessionLogFilter_gxTpr_Initialurl, AV16SessionLogFilter_gxTpr_Initialipaddress, AV16SessionLogFilter.gxTpr_Initialdeviceid, AV16SessionLogFilter.gxTpr_Browserid, AV16SessionLogFilter.gxTpr_Lastaccessfrom, AV16SessionLogFilter.gxTpr_Lastaccessto, AV16SessionLogFilter_gxTpr_Lasturl, AV16SessionLogFilter.gxTpr_Loginretrycount, AV16SessionLogFilter.gxTpr_Externaltoken, AV16SessionLogFilter.gxTpr_Endedfrom, AV16SessionLogFilter.gxTpr_Endedto, AV16SessionLogFilter.gxTpr_Applicationid, AV16SessionLogFilter_gxTpr_Applicationdata, AV16SessionLogFilter.gxTpr_Tokenexpiresfrom, AV16SessionLogFilter.gxTpr_Tokenexpiresto, AV16SessionLogFilter.gxTpr_Refreshtoken, AV16SessionLogFilter.gxTpr_Authenticateddatefrom, AV16SessionLogFilter.gxTpr_Authenticateddateto, AV9CacheRepository.gxTpr_Anonymoususerguid, AV9CacheRepository.gxTpr_Anonymoususerguid});
			// Cursor 0 is executed with the repository id first, then the filters, then the
			// anonymous user GUID twice. The loop runs while the cursor status is not 101 and
			// either there is no upper bound (To equals From) or fewer than To rows have passed
			// the liveness test.
			while ( (pr_default.getStatus(0) != 101) && (GXPagingTo2 == GXPagingFrom2 || GXPagingIdx2 < GXPagingTo2) )
			{
				// Copies the current row from the single-element buffers into the column fields.
				// Each n-prefixed field holds the matching null indicator.
				A93SesSharedData = P00EZ2_A93SesSharedData[0];
				A1138SesJson = P00EZ2_A1138SesJson[0];
				n1138SesJson = P00EZ2_n1138SesJson[0];
				A1127SesExtToken3 = P00EZ2_A1127SesExtToken3[0];
				n1127SesExtToken3 = P00EZ2_n1127SesExtToken3[0];
				A1129SesExtTokenRefresh = P00EZ2_A1129SesExtTokenRefresh[0];
				n1129SesExtTokenRefresh = P00EZ2_n1129SesExtTokenRefresh[0];
				A1128SesExtTokenExpires = P00EZ2_A1128SesExtTokenExpires[0];
				n1128SesExtTokenExpires = P00EZ2_n1128SesExtTokenExpires[0];
				A275SesTimeOut = P00EZ2_A275SesTimeOut[0];
				A1040UserIsDevice = P00EZ2_A1040UserIsDevice[0];
				A91SesLogDate = P00EZ2_A91SesLogDate[0];
				A1030SesRefreshToken = P00EZ2_A1030SesRefreshToken[0];
				n1030SesRefreshToken = P00EZ2_n1030SesRefreshToken[0];
				A892SesAppTokenExp = P00EZ2_A892SesAppTokenExp[0];
				n892SesAppTokenExp = P00EZ2_n892SesAppTokenExp[0];
				A1031SesAppId = P00EZ2_A1031SesAppId[0];
				n1031SesAppId = P00EZ2_n1031SesAppId[0];
				A94SesEndDate = P00EZ2_A94SesEndDate[0];
				A534SesExtToken = P00EZ2_A534SesExtToken[0];
				A90SesLogAtt = P00EZ2_A90SesLogAtt[0];
				A339SesLastURL = P00EZ2_A339SesLastURL[0];
				A87SesLastAcc = P00EZ2_A87SesLastAcc[0];
				A85BrwId = P00EZ2_A85BrwId[0];
				n85BrwId = P00EZ2_n85BrwId[0];
				A1043SesDeviceId = P00EZ2_A1043SesDeviceId[0];
				n1043SesDeviceId = P00EZ2_n1043SesDeviceId[0];
				A84SesIPAdd = P00EZ2_A84SesIPAdd[0];
				A83SesURL = P00EZ2_A83SesURL[0];
				A259SesType = P00EZ2_A259SesType[0];
				A82SesSts = P00EZ2_A82SesSts[0];
				A80SesDate = P00EZ2_A80SesDate[0];
				A1093SesAutTypeName = P00EZ2_A1093SesAutTypeName[0];
				n1093SesAutTypeName = P00EZ2_n1093SesAutTypeName[0];
				A502SesLogin = P00EZ2_A502SesLogin[0];
				A286UserGUID = P00EZ2_A286UserGUID[0];
				n286UserGUID = P00EZ2_n286UserGUID[0];
				A276SesToken = P00EZ2_A276SesToken[0];
				A1RepId = P00EZ2_A1RepId[0];
				A42UserExtId = P00EZ2_A42UserExtId[0];
				n42UserExtId = P00EZ2_n42UserExtId[0];
				A41UserEMail = P00EZ2_A41UserEMail[0];
				A43UserFirstName = P00EZ2_A43UserFirstName[0];
				n43UserFirstName = P00EZ2_n43UserFirstName[0];
				A44UserLastName = P00EZ2_A44UserLastName[0];
				n44UserLastName = P00EZ2_n44UserLastName[0];
				A46UserBirthday = P00EZ2_A46UserBirthday[0];
				n46UserBirthday = P00EZ2_n46UserBirthday[0];
				A45UserGender = P00EZ2_A45UserGender[0];
				A1036UserURLImage = P00EZ2_A1036UserURLImage[0];
				n1036UserURLImage = P00EZ2_n1036UserURLImage[0];
				A1037UserURLProf = P00EZ2_A1037UserURLProf[0];
				n1037UserURLProf = P00EZ2_n1037UserURLProf[0];
				A513UserPhone = P00EZ2_A513UserPhone[0];
				n513UserPhone = P00EZ2_n513UserPhone[0];
				A514UserAddress = P00EZ2_A514UserAddress[0];
				n514UserAddress = P00EZ2_n514UserAddress[0];
				A515UserAddress2 = P00EZ2_A515UserAddress2[0];
				n515UserAddress2 = P00EZ2_n515UserAddress2[0];
				A516UserCity = P00EZ2_A516UserCity[0];
				n516UserCity = P00EZ2_n516UserCity[0];
				A517UserState = P00EZ2_A517UserState[0];
				n517UserState = P00EZ2_n517UserState[0];
				A510CountryId = P00EZ2_A510CountryId[0];
				n510CountryId = P00EZ2_n510CountryId[0];
				A509UserPostCode = P00EZ2_A509UserPostCode[0];
				n509UserPostCode = P00EZ2_n509UserPostCode[0];
				A1181UserLngId = P00EZ2_A1181UserLngId[0];
				n1181UserLngId = P00EZ2_n1181UserLngId[0];
				A512UserTimeZone = P00EZ2_A512UserTimeZone[0];
				n512UserTimeZone = P00EZ2_n512UserTimeZone[0];
				A50UserNotRcvInf = P00EZ2_A50UserNotRcvInf[0];
				A59UserIsBlk = P00EZ2_A59UserIsBlk[0];
				A546UserBlkLastDate = P00EZ2_A546UserBlkLastDate[0];
				n546UserBlkLastDate = P00EZ2_n546UserBlkLastDate[0];
				A53UserIsAct = P00EZ2_A53UserIsAct[0];
				A55UserActDate = P00EZ2_A55UserActDate[0];
				n55UserActDate = P00EZ2_n55UserActDate[0];
				A57UserNotChgPwd = P00EZ2_A57UserNotChgPwd[0];
				A56UserChgPwdNexLog = P00EZ2_A56UserChgPwdNexLog[0];
				A58UserPwdNevExp = P00EZ2_A58UserPwdNevExp[0];
				A52UserDateLastChgPwd = P00EZ2_A52UserDateLastChgPwd[0];
				n52UserDateLastChgPwd = P00EZ2_n52UserDateLastChgPwd[0];
				A739UserDateLastAuth = P00EZ2_A739UserDateLastAuth[0];
				n739UserDateLastAuth = P00EZ2_n739UserDateLastAuth[0];
				A39UserIsDlt = P00EZ2_A39UserIsDlt[0];
				A940UserCreDate = P00EZ2_A940UserCreDate[0];
				n940UserCreDate = P00EZ2_n940UserCreDate[0];
				A941UserCreUser = P00EZ2_A941UserCreUser[0];
				n941UserCreUser = P00EZ2_n941UserCreUser[0];
				A942UserUpdDate = P00EZ2_A942UserUpdDate[0];
				n942UserUpdDate = P00EZ2_n942UserUpdDate[0];
				A943UserUpdUser = P00EZ2_A943UserUpdUser[0];
				n943UserUpdUser = P00EZ2_n943UserUpdUser[0];
				A446RepName = P00EZ2_A446RepName[0];
				A86OpeSysId = P00EZ2_A86OpeSysId[0];
				n86OpeSysId = P00EZ2_n86OpeSysId[0];
				A1067SesExtToken2 = P00EZ2_A1067SesExtToken2[0];
				n1067SesExtToken2 = P00EZ2_n1067SesExtToken2[0];
				A1151SesIdToken = P00EZ2_A1151SesIdToken[0];
				n1151SesIdToken = P00EZ2_n1151SesIdToken[0];
				A1085SesOauthScope = P00EZ2_A1085SesOauthScope[0];
				n1085SesOauthScope = P00EZ2_n1085SesOauthScope[0];
				A1083SesOauthTokenMaxRenew = P00EZ2_A1083SesOauthTokenMaxRenew[0];
				n1083SesOauthTokenMaxRenew = P00EZ2_n1083SesOauthTokenMaxRenew[0];
				A1084SesOauthTokenExpires = P00EZ2_A1084SesOauthTokenExpires[0];
				n1084SesOauthTokenExpires = P00EZ2_n1084SesOauthTokenExpires[0];
				A1139SesEndedByOtherLogin = P00EZ2_A1139SesEndedByOtherLogin[0];
				n1139SesEndedByOtherLogin = P00EZ2_n1139SesEndedByOtherLogin[0];
				A40UserName = P00EZ2_A40UserName[0];
				A358UserAutTypeName = P00EZ2_A358UserAutTypeName[0];
				A437UserNameSpace = P00EZ2_A437UserNameSpace[0];
				// The user columns are read a second time from the same buffers. The values are
				// the same as those taken above for this row.
				A1040UserIsDevice = P00EZ2_A1040UserIsDevice[0];
				A42UserExtId = P00EZ2_A42UserExtId[0];
				n42UserExtId = P00EZ2_n42UserExtId[0];
				A41UserEMail = P00EZ2_A41UserEMail[0];
				A43UserFirstName = P00EZ2_A43UserFirstName[0];
				n43UserFirstName = P00EZ2_n43UserFirstName[0];
				A44UserLastName = P00EZ2_A44UserLastName[0];
				n44UserLastName = P00EZ2_n44UserLastName[0];
				A46UserBirthday = P00EZ2_A46UserBirthday[0];
				n46UserBirthday = P00EZ2_n46UserBirthday[0];
				A45UserGender = P00EZ2_A45UserGender[0];
				A1036UserURLImage = P00EZ2_A1036UserURLImage[0];
				n1036UserURLImage = P00EZ2_n1036UserURLImage[0];
				A1037UserURLProf = P00EZ2_A1037UserURLProf[0];
				n1037UserURLProf = P00EZ2_n1037UserURLProf[0];
				A513UserPhone = P00EZ2_A513UserPhone[0];
				n513UserPhone = P00EZ2_n513UserPhone[0];
				A514UserAddress = P00EZ2_A514UserAddress[0];
				n514UserAddress = P00EZ2_n514UserAddress[0];
				A515UserAddress2 = P00EZ2_A515UserAddress2[0];
				n515UserAddress2 = P00EZ2_n515UserAddress2[0];
				A516UserCity = P00EZ2_A516UserCity[0];
				n516UserCity = P00EZ2_n516UserCity[0];
				A517UserState = P00EZ2_A517UserState[0];
				n517UserState = P00EZ2_n517UserState[0];
				A510CountryId = P00EZ2_A510CountryId[0];
				n510CountryId = P00EZ2_n510CountryId[0];
				A509UserPostCode = P00EZ2_A509UserPostCode[0];
				n509UserPostCode = P00EZ2_n509UserPostCode[0];
				A1181UserLngId = P00EZ2_A1181UserLngId[0];
				n1181UserLngId = P00EZ2_n1181UserLngId[0];
				A512UserTimeZone = P00EZ2_A512UserTimeZone[0];
				n512UserTimeZone = P00EZ2_n512UserTimeZone[0];
				A50UserNotRcvInf = P00EZ2_A50UserNotRcvInf[0];
				A59UserIsBlk = P00EZ2_A59UserIsBlk[0];
				A546UserBlkLastDate = P00EZ2_A546UserBlkLastDate[0];
				n546UserBlkLastDate = P00EZ2_n546UserBlkLastDate[0];
				A53UserIsAct = P00EZ2_A53UserIsAct[0];
				A55UserActDate = P00EZ2_A55UserActDate[0];
				n55UserActDate = P00EZ2_n55UserActDate[0];
				A57UserNotChgPwd = P00EZ2_A57UserNotChgPwd[0];
				A56UserChgPwdNexLog = P00EZ2_A56UserChgPwdNexLog[0];
				A58UserPwdNevExp = P00EZ2_A58UserPwdNevExp[0];
				A52UserDateLastChgPwd = P00EZ2_A52UserDateLastChgPwd[0];
				n52UserDateLastChgPwd = P00EZ2_n52UserDateLastChgPwd[0];
				A739UserDateLastAuth = P00EZ2_A739UserDateLastAuth[0];
				n739UserDateLastAuth = P00EZ2_n739UserDateLastAuth[0];
				A39UserIsDlt = P00EZ2_A39UserIsDlt[0];
				A940UserCreDate = P00EZ2_A940UserCreDate[0];
				n940UserCreDate = P00EZ2_n940UserCreDate[0];
				A941UserCreUser = P00EZ2_A941UserCreUser[0];
				n941UserCreUser = P00EZ2_n941UserCreUser[0];
				A942UserUpdDate = P00EZ2_A942UserUpdDate[0];
				n942UserUpdDate = P00EZ2_n942UserUpdDate[0];
				A943UserUpdUser = P00EZ2_A943UserUpdUser[0];
				n943UserUpdUser = P00EZ2_n943UserUpdUser[0];
				A40UserName = P00EZ2_A40UserName[0];
				A358UserAutTypeName = P00EZ2_A358UserAutTypeName[0];
				A437UserNameSpace = P00EZ2_A437UserNameSpace[0];
				A446RepName = P00EZ2_A446RepName[0];
				// Liveness gate. When Isalive is false, every row passes. Otherwise a type 1
				// session passes if its timeout is 0 or the last access plus 60 times the timeout
				// is not before now, and its external token is unset, not yet expired or has a
				// refresh token. A type 3 session needs the application token and the external
				// token each to be unset, not expired or refreshable. Any other type fails when
				// Isalive is true.
				if ( ! AV16SessionLogFilter.gxTpr_Isalive || ( ( A259SesType == 1 ) && ( (0==A275SesTimeOut) || ( AV27Now <= DateTimeUtil.TAdd( A87SesLastAcc, 60*A275SesTimeOut)) ) && ( (DateTime.MinValue==A1128SesExtTokenExpires) || (DateTime.MinValue==A1128SesExtTokenExpires) || ( AV27Now <= A1128SesExtTokenExpires) || ! String.IsNullOrEmpty(StringUtil.RTrim( A1129SesExtTokenRefresh)) ) ) || ( ( A259SesType == 3 ) && ( (DateTime.MinValue==A892SesAppTokenExp) || (DateTime.MinValue==A892SesAppTokenExp) || ( AV27Now <= A892SesAppTokenExp) || ! String.IsNullOrEmpty(StringUtil.RTrim( A1030SesRefreshToken)) ) && ( (DateTime.MinValue==A1128SesExtTokenExpires) || (DateTime.MinValue==A1128SesExtTokenExpires) || ( AV27Now <= A1128SesExtTokenExpires) || ! String.IsNullOrEmpty(StringUtil.RTrim( A1129SesExtTokenRefresh)) ) ) )
				{
					// Builds the display login as namespace\authtype\name, with the first two
					// parts lowercased. For example, "Acme ", "Local" and "bob" give
					// "acme\local\bob".
					A724UserLogin = StringUtil.Trim( StringUtil.Lower( A437UserNameSpace))+"\\"+StringUtil.Trim( StringUtil.Lower( A358UserAutTypeName))+"\\"+StringUtil.Trim( A40UserName);
					// The page counter counts only rows that pass the liveness gate. A row that
					// S111 or S121 later rejects still uses up a slot in the page.
					GXPagingIdx2 = (int)(GXPagingIdx2+1);
					// Rows at or before the start offset are only counted. With From = 10, the
					// rows numbered 1 to 10 are skipped and row 11 is the first one built.
					if ( GXPagingIdx2 > GXPagingFrom2 )
					{
						// The flag is reset for each row because it is set below only in the
						// anonymous cases.
						AV19isAnonymouse = false;
						// A new session log and a new user object are created for every row. This
						// keeps the retry and full-log lists that the subroutines append to
						// separate between sessions.
						AV15SessionLog = new SdtSessionLogSDT(context);
						AV18User = new SdtUserSDT(context);
						AV18User.gxTpr_Guid = A286UserGUID;
						AV18User.gxTpr_Namespace = A437UserNameSpace;
						AV18User.gxTpr_Authenticationtypename = A358UserAutTypeName;
						AV18User.gxTpr_Name = A40UserName;
						AV18User.gxTpr_Login = A724UserLogin;
						AV18User.gxTpr_Externalid = A42UserExtId;
						AV18User.gxTpr_Email = A41UserEMail;
						AV18User.gxTpr_Firstname = A43UserFirstName;
						AV18User.gxTpr_Lastname = A44UserLastName;
						AV18User.gxTpr_Birthday = A46UserBirthday;
						AV18User.gxTpr_Gender = A45UserGender;
						AV18User.gxTpr_Urlimage = A1036UserURLImage;
						AV18User.gxTpr_Urlprofile = A1037UserURLProf;
						AV18User.gxTpr_Phone = A513UserPhone;
						AV18User.gxTpr_Address = A514UserAddress;
						AV18User.gxTpr_Address2 = A515UserAddress2;
						AV18User.gxTpr_City = A516UserCity;
						AV18User.gxTpr_State = A517UserState;
						// The country is set through the user's nested Country object, and only
						// its Id is filled.
						AV18User.gxTpr_Country.gxTpr_Id = A510CountryId;
						AV18User.gxTpr_Postcode = A509UserPostCode;
						AV18User.gxTpr_Language = A1181UserLngId;
						AV18User.gxTpr_Timezone = A512UserTimeZone;
						AV18User.gxTpr_Dontreceiveinformation = A50UserNotRcvInf;
						AV18User.gxTpr_Isblocked = A59UserIsBlk;
						AV18User.gxTpr_Lastblockeddate = A546UserBlkLastDate;
						AV18User.gxTpr_Isactive = A53UserIsAct;
						AV18User.gxTpr_Activationdate = A55UserActDate;
						AV18User.gxTpr_Cannotchangepassword = A57UserNotChgPwd;
						AV18User.gxTpr_Mustchangepassword = A56UserChgPwdNexLog;
						AV18User.gxTpr_Passwordneverexpires = A58UserPwdNevExp;
						AV18User.gxTpr_Datelastchangepassword = A52UserDateLastChgPwd;
						AV18User.gxTpr_Datelastauthentication = A739UserDateLastAuth;
						AV18User.gxTpr_Isdeleted = A39UserIsDlt;
						AV18User.gxTpr_Isautoregistereduser = A1040UserIsDevice;
						AV18User.gxTpr_Datecreated = A940UserCreDate;
						AV18User.gxTpr_Usercreated = A941UserCreUser;
						AV18User.gxTpr_Dateupdated = A942UserUpdDate;
						AV18User.gxTpr_Userupdated = A943UserUpdUser;
						// Every user listed here is marked as enabled in the repository, whatever
						// the row contains.
						AV18User.gxTpr_Isenabledinrepository = true;
						// A type 1 session counts as anonymous when its user GUID equals the
						// repository's anonymous GUID. A type 3 session counts as anonymous when
						// its user is a device user. Sessions of any other type stay
						// non-anonymous.
						if ( A259SesType == 1 )
						{
							if ( StringUtil.StrCmp(A286UserGUID, AV9CacheRepository.gxTpr_Anonymoususerguid) == 0 )
							{
								AV19isAnonymouse = true;
							}
						}
						else if ( A259SesType == 3 )
						{
							if ( A1040UserIsDevice )
							{
								AV19isAnonymouse = true;
							}
						}
						// Cleared before the filters run, so the row is added only if the retry
						// and full-log stages below both set it.
						AV22isSessionOK = false;
						// Parses the stored session JSON into one shared object that is reused for
						// every row. Its initial properties and its Tokenssorest value are read
						// below.
						AV25GAMSessionJSON_SDT.FromJSonString(A1138SesJson, null);
						AV15SessionLog.gxTpr_User = AV18User;
						AV15SessionLog.gxTpr_Repositoryid = A1RepId;
						AV15SessionLog.gxTpr_Repositoryname = A446RepName;
						AV15SessionLog.gxTpr_Date = A80SesDate;
						AV15SessionLog.gxTpr_Token = StringUtil.Trim( A276SesToken);
						AV15SessionLog.gxTpr_Type = A259SesType;
						AV15SessionLog.gxTpr_Status = A82SesSts;
						AV15SessionLog.gxTpr_Initialurl = StringUtil.Trim( A83SesURL);
						AV15SessionLog.gxTpr_Initialipaddress = StringUtil.Trim( A84SesIPAdd);
						AV15SessionLog.gxTpr_Initialdeviceid = StringUtil.Trim( A1043SesDeviceId);
						AV15SessionLog.gxTpr_Initialproperties = AV25GAMSessionJSON_SDT.gxTpr_Initialproperties;
						AV15SessionLog.gxTpr_Browserid = A85BrwId;
						AV15SessionLog.gxTpr_Operatingsystemid = A86OpeSysId;
						AV15SessionLog.gxTpr_Loginretrycount = A90SesLogAtt;
						AV15SessionLog.gxTpr_Logindate = A91SesLogDate;
						AV15SessionLog.gxTpr_Authenticatedlogin = StringUtil.Trim( A502SesLogin);
						AV15SessionLog.gxTpr_Authenticationtypename = StringUtil.Trim( A1093SesAutTypeName);
						// Most text columns are trimmed before they are copied, so the caller gets
						// no padded values.
						AV15SessionLog.gxTpr_Parenttoken = StringUtil.Trim( A534SesExtToken);
						GXt_char1 = "";
						// The external token handed back is built from two stored parts by a
						// separate procedure, not taken from a single column.
						new gamexternaltokencompose(context ).execute(  A1067SesExtToken2,  A1127SesExtToken3, out  GXt_char1) ;
						AV15SessionLog.gxTpr_Externaltoken = GXt_char1;
						AV15SessionLog.gxTpr_Externalexpires = A1128SesExtTokenExpires;
						AV15SessionLog.gxTpr_Externalrefreshtoken = StringUtil.Trim( A1129SesExtTokenRefresh);
						AV15SessionLog.gxTpr_Idtoken = A1151SesIdToken;
						// If the session JSON has a Tokenssorest value, the SSO REST token is
						// generated in server form from the session token, the parent token and
						// that value. Otherwise it is generated in client form from the composed
						// external token.
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV25GAMSessionJSON_SDT.gxTpr_Tokenssorest)) )
						{
							GXt_char1 = "";
							new gamgenerateexternaltokenssorestserver(context ).execute(  AV9CacheRepository,  AV15SessionLog.gxTpr_Token,  AV15SessionLog.gxTpr_Parenttoken,  AV25GAMSessionJSON_SDT.gxTpr_Tokenssorest, out  GXt_char1) ;
							AV15SessionLog.gxTpr_Ssoresttoken = GXt_char1;
						}
						else
						{
							GXt_char1 = "";
							new gamgenerateexternaltokenssorestclient(context ).execute(  AV9CacheRepository,  AV15SessionLog.gxTpr_Externaltoken, out  GXt_char1) ;
							AV15SessionLog.gxTpr_Ssoresttoken = GXt_char1;
						}
						AV15SessionLog.gxTpr_Timeout = A275SesTimeOut;
						AV15SessionLog.gxTpr_Refreshtoken = StringUtil.Trim( A1030SesRefreshToken);
						AV15SessionLog.gxTpr_Applicationid = A1031SesAppId;
						AV15SessionLog.gxTpr_Scope = StringUtil.Trim( A1085SesOauthScope);
						AV15SessionLog.gxTpr_Expires = A892SesAppTokenExp;
						AV15SessionLog.gxTpr_Tokenmaximumrenovations = A1083SesOauthTokenMaxRenew;
						AV15SessionLog.gxTpr_Tokenexpires = A1084SesOauthTokenExpires;
						AV15SessionLog.gxTpr_Ended = A94SesEndDate;
						AV15SessionLog.gxTpr_Endedbyotherlogin = A1139SesEndedByOtherLogin;
						AV15SessionLog.gxTpr_Lastaccess = A87SesLastAcc;
						AV15SessionLog.gxTpr_Lasturl = StringUtil.Trim( A339SesLastURL);
						AV15SessionLog.gxTpr_Applicationdata = StringUtil.Trim( A93SesSharedData);
						AV15SessionLog.gxTpr_Isanonymous = AV19isAnonymouse;
						// First stage. S111 runs when retries are to be loaded or the retry mode
						// is not "A". When neither is true, for example mode "A" without loading,
						// the row passes this stage without a query.
						if ( AV16SessionLogFilter.gxTpr_Loadloginretries || ( StringUtil.StrCmp(AV16SessionLogFilter.gxTpr_Includeloginretrieslog, "A") != 0 ) )
						{
							/* Execute user subroutine: 'LOGINRETRIES' */
							S111 ();
							// If the subroutine sets returnInSub, cursor 0 is closed and the run
							// ends through cleanup, and the rows collected so far stay in the
							// output.
							if (returnInSub) {
								pr_default.close(0);
								cleanup();
								if (true) return;
							}
						}
						else
						{
							AV22isSessionOK = true;
						}
						if ( AV22isSessionOK )
						{
							// Reset so the full-log stage decides on its own. Passing the retry
							// stage does not carry over.
							AV22isSessionOK = false;
							// Second stage. It follows the same rule as the first: S121 runs when
							// full-log entries are to be loaded or the full-log mode is not "A".
							if ( AV16SessionLogFilter.gxTpr_Loadfulllog || ( StringUtil.StrCmp(AV16SessionLogFilter.gxTpr_Includefulllog, "A") != 0 ) )
							{
								/* Execute user subroutine: 'FULLLOGS' */
								S121 ();
								if (returnInSub) {
									pr_default.close(0);
									cleanup();
									if (true) return;
								}
							}
							else
							{
								AV22isSessionOK = true;
							}
							if ( AV22isSessionOK )
							{
								// Added only after both stages have accepted the session.
								AV17SessionLogs.Add(AV15SessionLog, 0);
							}
						}
					}
				}
				// Fetches the next row of cursor 0. The rows that follow the page or fail the
				// gates are never built.
				pr_default.readNext(0);
			}
			// Closes cursor 0 on the normal path. The early exits above close it themselves before
			// cleanup.
			pr_default.close(0);
			if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
			{
				// The end trace reports how many sessions were returned and the error list as
				// JSON.
				context.StatusMessage( "GAMTrace-&SessionLogs:"+StringUtil.Str( (decimal)(AV17SessionLogs.Count), 10, 0));
				context.StatusMessage( "GAMTrace-&Errors:"+AV13Errors.ToJSonString(false));
				context.StatusMessage( "GAMTrace-==++-RepositoryGetSessionLogsOrderBy ====== END !!!");
			}
			cleanup();
		}

		/// <summary>
		/// Retry stage for the current session. It reads cursor 1 with the repository id and
		/// session token and leaves its decision in AV22isSessionOK. Mode "F" keeps only sessions
		/// with no retry rows, "T" keeps only sessions with at least one, and "A" with loading
		/// keeps every session. Any other mode keeps a session only when loading is on and at least
		/// one retry row exists.
		/// </summary>
		protected void S111( )
		{
			returnInSub = false;
			AV22isSessionOK = false;
			// Set to 1 once any retry row is read, so the code after the loop can tell "no rows"
			// apart from "rows found".
			AV29GXLvl248 = 0;
			/* Using cursor P00EZ3 */
			pr_default.execute(1, new Object[] {AV9CacheRepository.gxTpr_Id, AV15SessionLog.gxTpr_Token});
			while ( (pr_default.getStatus(1) != 101) )
			{
				A276SesToken = P00EZ3_A276SesToken[0];
				A1RepId = P00EZ3_A1RepId[0];
				A95SesAttUserLog = P00EZ3_A95SesAttUserLog[0];
				A96SesAttQtyLog = P00EZ3_A96SesAttQtyLog[0];
				AV29GXLvl248 = 1;
				// In mode "F", one row is enough to reject the session, so the loop stops with the
				// flag still false.
				if ( StringUtil.StrCmp(AV16SessionLogFilter.gxTpr_Includeloginretrieslog, "F") == 0 )
				{
					if (true) break;
				}
				// In modes "A" and "T", having a retry row is enough to accept the session.
				if ( ( StringUtil.StrCmp(AV16SessionLogFilter.gxTpr_Includeloginretrieslog, "A") == 0 ) || ( StringUtil.StrCmp(AV16SessionLogFilter.gxTpr_Includeloginretrieslog, "T") == 0 ) )
				{
					AV22isSessionOK = true;
				}
				// When loading is on, every retry row is appended to the session's Loginretries
				// list and each one marks the session accepted. Without loading, one row was
				// enough to decide, so the loop stops. For example, in mode "T" without loading,
				// with three rows, the first row sets the flag and the loop stops, and the list
				// stays empty.
				if ( AV16SessionLogFilter.gxTpr_Loadloginretries && ( StringUtil.StrCmp(AV16SessionLogFilter.gxTpr_Includeloginretrieslog, "F") != 0 ) )
				{
					AV11LoginRetry = new SdtSessionLogLoginRetrySDT(context);
					AV11LoginRetry.gxTpr_Userlogin = A95SesAttUserLog;
					AV11LoginRetry.gxTpr_Number = A96SesAttQtyLog;
					AV15SessionLog.gxTpr_Loginretries.Add(AV11LoginRetry, 0);
					AV22isSessionOK = true;
				}
				else
				{
					if (true) break;
				}
				pr_default.readNext(1);
			}
			pr_default.close(1);
			// No retry rows at all: mode "F" accepts the session. For "T", and for other modes,
			// the flag stays false.
			if ( AV29GXLvl248 == 0 )
			{
				if ( StringUtil.StrCmp(AV16SessionLogFilter.gxTpr_Includeloginretrieslog, "F") == 0 )
				{
					AV22isSessionOK = true;
				}
			}
			// This method is reached with mode "A" only when loading is on, so this accepts every
			// such session, even one with no retry rows.
			if ( AV16SessionLogFilter.gxTpr_Loadloginretries && ( StringUtil.StrCmp(AV16SessionLogFilter.gxTpr_Includeloginretrieslog, "A") == 0 ) )
			{
				AV22isSessionOK = true;
			}
		}

		/// <summary>
		/// Full-log stage for the current session. It reads cursor 2 and leaves its decision in
		/// AV22isSessionOK. Mode "F" keeps sessions that have no entries. A row whose type equals
		/// Fulllogtype, or any row in modes "A" or "T", accepts the session, and so does any row
		/// when loading is on.
		/// </summary>
		protected void S121( )
		{
			returnInSub = false;
			AV22isSessionOK = false;
			// Set to 1 once any full-log row is read, so the code after the loop can tell an empty
			// log apart from one that has entries.
			AV30GXLvl280 = 0;
			/* Using cursor P00EZ4 */
			pr_default.execute(2, new Object[] {AV9CacheRepository.gxTpr_Id, AV15SessionLog.gxTpr_Token});
			while ( (pr_default.getStatus(2) != 101) )
			{
				A1119SesLogDetail = P00EZ4_A1119SesLogDetail[0];
				n1119SesLogDetail = P00EZ4_n1119SesLogDetail[0];
				A276SesToken = P00EZ4_A276SesToken[0];
				A1RepId = P00EZ4_A1RepId[0];
				A1118SesLogType = P00EZ4_A1118SesLogType[0];
				A1114SesLogGuid = P00EZ4_A1114SesLogGuid[0];
				A1122SesLogDateTime = P00EZ4_A1122SesLogDateTime[0];
				AV30GXLvl280 = 1;
				// In mode "F", any entry rejects the session, and the loop stops on the first row.
				if ( StringUtil.StrCmp(AV16SessionLogFilter.gxTpr_Includefulllog, "F") == 0 )
				{
					if (true) break;
				}
				// A row counts when a log type is given and this row's type equals it. Otherwise
				// modes "A" and "T" accept the session on any row, whatever its type.
				if ( ( StringUtil.StrCmp(StringUtil.RTrim( AV16SessionLogFilter.gxTpr_Fulllogtype), "") != 0 ) && ( StringUtil.StrCmp(A1118SesLogType, AV16SessionLogFilter.gxTpr_Fulllogtype) == 0 ) )
				{
					AV22isSessionOK = true;
				}
				else
				{
					if ( ( StringUtil.StrCmp(AV16SessionLogFilter.gxTpr_Includefulllog, "A") == 0 ) || ( StringUtil.StrCmp(AV16SessionLogFilter.gxTpr_Includefulllog, "T") == 0 ) )
					{
						AV22isSessionOK = true;
					}
				}
				// When loading is on, each entry is copied into the session's Fulllog list and the
				// session is accepted. When loading is off and no log type was given, the first
				// row has already decided, so the loop stops.
				if ( AV16SessionLogFilter.gxTpr_Loadfulllog && ( StringUtil.StrCmp(AV16SessionLogFilter.gxTpr_Includefulllog, "F") != 0 ) )
				{
					AV23LoginFullLog = new SdtSessionFullLogSDT(context);
					AV23LoginFullLog.gxTpr_Guid = A1114SesLogGuid;
					AV23LoginFullLog.gxTpr_Datetime = A1122SesLogDateTime;
					AV23LoginFullLog.gxTpr_Type = A1118SesLogType;
					AV23LoginFullLog.gxTpr_Detail = A1119SesLogDetail;
					AV15SessionLog.gxTpr_Fulllog.Add(AV23LoginFullLog, 0);
					AV22isSessionOK = true;
				}
				else
				{
					// Without loading but with a log type, the loop keeps reading so that a later
					// matching entry can still accept the session. For example, in mode "X" with
					// type "ERR", the session is kept if any of its entries has type "ERR".
					if ( StringUtil.StrCmp(StringUtil.RTrim( AV16SessionLogFilter.gxTpr_Fulllogtype), "") == 0 )
					{
						if (true) break;
					}
				}
				pr_default.readNext(2);
			}
			pr_default.close(2);
			// An empty full log is accepted only in mode "F".
			if ( AV30GXLvl280 == 0 )
			{
				if ( StringUtil.StrCmp(AV16SessionLogFilter.gxTpr_Includefulllog, "F") == 0 )
				{
					AV22isSessionOK = true;
				}
			}
			// With loading on, mode "A" and no log type, the session is accepted even when it has
			// no entries.
			if ( AV16SessionLogFilter.gxTpr_Loadfulllog && ( StringUtil.StrCmp(AV16SessionLogFilter.gxTpr_Includefulllog, "A") == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV16SessionLogFilter.gxTpr_Fulllogtype), "") == 0 ) )
			{
				AV22isSessionOK = true;
			}
		}

		/// <summary>
		/// Closes all cursors, and closes the context's connections only in the standalone form. It
		/// is called on every exit path of ExecutePrivate.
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
		/// Resets every working field to empty, zero or DateTime.MinValue and creates new SDT
		/// objects. At the end it builds pr_default, so it has to run before any cursor is
		/// executed.
		/// </summary>
		public override void initialize( )
		{
			AV17SessionLogs = new GXBaseCollection<SdtSessionLogSDT>( context, "SessionLogSDT", "genexus.security");
			AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV9CacheRepository = new SdtCacheRepository(context);
			AV8CacheConnectionCli = new SdtCacheConnectionCli(context);
			AV27Now = (DateTime)(DateTime.MinValue);
			A276SesToken = "";
			A286UserGUID = "";
			A502SesLogin = "";
			A1093SesAutTypeName = "";
			A80SesDate = (DateTime)(DateTime.MinValue);
			A82SesSts = "";
			A83SesURL = "";
			A84SesIPAdd = "";
			A1043SesDeviceId = "";
			A87SesLastAcc = (DateTime)(DateTime.MinValue);
			A339SesLastURL = "";
			A534SesExtToken = "";
			A94SesEndDate = (DateTime)(DateTime.MinValue);
			A93SesSharedData = "";
			A892SesAppTokenExp = (DateTime)(DateTime.MinValue);
			A1030SesRefreshToken = "";
			A91SesLogDate = (DateTime)(DateTime.MinValue);
			A1128SesExtTokenExpires = (DateTime)(DateTime.MinValue);
			A1129SesExtTokenRefresh = "";
			// Each buffer is a one-element array. The provider writes the current row's value into
			// element 0, and the loops read it from there after each execute or readNext.
			P00EZ2_A93SesSharedData = new string[] {""} ;
			P00EZ2_A1138SesJson = new string[] {""} ;
			P00EZ2_n1138SesJson = new bool[] {false} ;
			P00EZ2_A1127SesExtToken3 = new string[] {""} ;
			P00EZ2_n1127SesExtToken3 = new bool[] {false} ;
			P00EZ2_A1129SesExtTokenRefresh = new string[] {""} ;
			P00EZ2_n1129SesExtTokenRefresh = new bool[] {false} ;
			P00EZ2_A1128SesExtTokenExpires = new DateTime[] {DateTime.MinValue} ;
			P00EZ2_n1128SesExtTokenExpires = new bool[] {false} ;
			P00EZ2_A275SesTimeOut = new short[1] ;
			P00EZ2_A1040UserIsDevice = new bool[] {false} ;
			P00EZ2_A91SesLogDate = new DateTime[] {DateTime.MinValue} ;
			P00EZ2_A1030SesRefreshToken = new string[] {""} ;
			P00EZ2_n1030SesRefreshToken = new bool[] {false} ;
			P00EZ2_A892SesAppTokenExp = new DateTime[] {DateTime.MinValue} ;
			P00EZ2_n892SesAppTokenExp = new bool[] {false} ;
			P00EZ2_A1031SesAppId = new long[1] ;
			P00EZ2_n1031SesAppId = new bool[] {false} ;
			P00EZ2_A94SesEndDate = new DateTime[] {DateTime.MinValue} ;
			P00EZ2_A534SesExtToken = new string[] {""} ;
			P00EZ2_A90SesLogAtt = new int[1] ;
			P00EZ2_A339SesLastURL = new string[] {""} ;
			P00EZ2_A87SesLastAcc = new DateTime[] {DateTime.MinValue} ;
			P00EZ2_A85BrwId = new short[1] ;
			P00EZ2_n85BrwId = new bool[] {false} ;
			P00EZ2_A1043SesDeviceId = new string[] {""} ;
			P00EZ2_n1043SesDeviceId = new bool[] {false} ;
			P00EZ2_A84SesIPAdd = new string[] {""} ;
			P00EZ2_A83SesURL = new string[] {""} ;
			P00EZ2_A259SesType = new short[1] ;
			P00EZ2_A82SesSts = new string[] {""} ;
			P00EZ2_A80SesDate = new DateTime[] {DateTime.MinValue} ;
			P00EZ2_A1093SesAutTypeName = new string[] {""} ;
			P00EZ2_n1093SesAutTypeName = new bool[] {false} ;
			P00EZ2_A502SesLogin = new string[] {""} ;
			P00EZ2_A286UserGUID = new string[] {""} ;
			P00EZ2_n286UserGUID = new bool[] {false} ;
			P00EZ2_A276SesToken = new string[] {""} ;
			P00EZ2_A1RepId = new int[1] ;
			P00EZ2_A42UserExtId = new string[] {""} ;
			P00EZ2_n42UserExtId = new bool[] {false} ;
			P00EZ2_A41UserEMail = new string[] {""} ;
			P00EZ2_A43UserFirstName = new string[] {""} ;
			P00EZ2_n43UserFirstName = new bool[] {false} ;
			P00EZ2_A44UserLastName = new string[] {""} ;
			P00EZ2_n44UserLastName = new bool[] {false} ;
			P00EZ2_A46UserBirthday = new DateTime[] {DateTime.MinValue} ;
			P00EZ2_n46UserBirthday = new bool[] {false} ;
			P00EZ2_A45UserGender = new string[] {""} ;
			P00EZ2_A1036UserURLImage = new string[] {""} ;
			P00EZ2_n1036UserURLImage = new bool[] {false} ;
			P00EZ2_A1037UserURLProf = new string[] {""} ;
			P00EZ2_n1037UserURLProf = new bool[] {false} ;
			P00EZ2_A513UserPhone = new string[] {""} ;
			P00EZ2_n513UserPhone = new bool[] {false} ;
			P00EZ2_A514UserAddress = new string[] {""} ;
			P00EZ2_n514UserAddress = new bool[] {false} ;
			P00EZ2_A515UserAddress2 = new string[] {""} ;
			P00EZ2_n515UserAddress2 = new bool[] {false} ;
			P00EZ2_A516UserCity = new string[] {""} ;
			P00EZ2_n516UserCity = new bool[] {false} ;
			P00EZ2_A517UserState = new string[] {""} ;
			P00EZ2_n517UserState = new bool[] {false} ;
			P00EZ2_A510CountryId = new string[] {""} ;
			P00EZ2_n510CountryId = new bool[] {false} ;
			P00EZ2_A509UserPostCode = new string[] {""} ;
			P00EZ2_n509UserPostCode = new bool[] {false} ;
			P00EZ2_A1181UserLngId = new string[] {""} ;
			P00EZ2_n1181UserLngId = new bool[] {false} ;
			P00EZ2_A512UserTimeZone = new string[] {""} ;
			P00EZ2_n512UserTimeZone = new bool[] {false} ;
			P00EZ2_A50UserNotRcvInf = new bool[] {false} ;
			P00EZ2_A59UserIsBlk = new bool[] {false} ;
			P00EZ2_A546UserBlkLastDate = new DateTime[] {DateTime.MinValue} ;
			P00EZ2_n546UserBlkLastDate = new bool[] {false} ;
			P00EZ2_A53UserIsAct = new bool[] {false} ;
			P00EZ2_A55UserActDate = new DateTime[] {DateTime.MinValue} ;
			P00EZ2_n55UserActDate = new bool[] {false} ;
			P00EZ2_A57UserNotChgPwd = new bool[] {false} ;
			P00EZ2_A56UserChgPwdNexLog = new bool[] {false} ;
			P00EZ2_A58UserPwdNevExp = new bool[] {false} ;
			P00EZ2_A52UserDateLastChgPwd = new DateTime[] {DateTime.MinValue} ;
			P00EZ2_n52UserDateLastChgPwd = new bool[] {false} ;
			P00EZ2_A739UserDateLastAuth = new DateTime[] {DateTime.MinValue} ;
			P00EZ2_n739UserDateLastAuth = new bool[] {false} ;
			P00EZ2_A39UserIsDlt = new bool[] {false} ;
			P00EZ2_A940UserCreDate = new DateTime[] {DateTime.MinValue} ;
			P00EZ2_n940UserCreDate = new bool[] {false} ;
			P00EZ2_A941UserCreUser = new string[] {""} ;
			P00EZ2_n941UserCreUser = new bool[] {false} ;
			P00EZ2_A942UserUpdDate = new DateTime[] {DateTime.MinValue} ;
			P00EZ2_n942UserUpdDate = new bool[] {false} ;
			P00EZ2_A943UserUpdUser = new string[] {""} ;
			P00EZ2_n943UserUpdUser = new bool[] {false} ;
			P00EZ2_A446RepName = new string[] {""} ;
			P00EZ2_A86OpeSysId = new short[1] ;
			P00EZ2_n86OpeSysId = new bool[] {false} ;
			P00EZ2_A1067SesExtToken2 = new string[] {""} ;
			P00EZ2_n1067SesExtToken2 = new bool[] {false} ;
			P00EZ2_A1151SesIdToken = new string[] {""} ;
			P00EZ2_n1151SesIdToken = new bool[] {false} ;
			P00EZ2_A1085SesOauthScope = new string[] {""} ;
			P00EZ2_n1085SesOauthScope = new bool[] {false} ;
			P00EZ2_A1083SesOauthTokenMaxRenew = new short[1] ;
			P00EZ2_n1083SesOauthTokenMaxRenew = new bool[] {false} ;
			P00EZ2_A1084SesOauthTokenExpires = new int[1] ;
			P00EZ2_n1084SesOauthTokenExpires = new bool[] {false} ;
			P00EZ2_A1139SesEndedByOtherLogin = new bool[] {false} ;
			P00EZ2_n1139SesEndedByOtherLogin = new bool[] {false} ;
			P00EZ2_A40UserName = new string[] {""} ;
			P00EZ2_A358UserAutTypeName = new string[] {""} ;
			P00EZ2_A437UserNameSpace = new string[] {""} ;
			A1138SesJson = "";
			A1127SesExtToken3 = "";
			A42UserExtId = "";
			A41UserEMail = "";
			A43UserFirstName = "";
			A44UserLastName = "";
			A46UserBirthday = (DateTime)(DateTime.MinValue);
			A45UserGender = "";
			A1036UserURLImage = "";
			A1037UserURLProf = "";
			A513UserPhone = "";
			A514UserAddress = "";
			A515UserAddress2 = "";
			A516UserCity = "";
			A517UserState = "";
			A510CountryId = "";
			A509UserPostCode = "";
			A1181UserLngId = "";
			A512UserTimeZone = "";
			A546UserBlkLastDate = (DateTime)(DateTime.MinValue);
			A55UserActDate = (DateTime)(DateTime.MinValue);
			A52UserDateLastChgPwd = (DateTime)(DateTime.MinValue);
			A739UserDateLastAuth = (DateTime)(DateTime.MinValue);
			A940UserCreDate = (DateTime)(DateTime.MinValue);
			A941UserCreUser = "";
			A942UserUpdDate = (DateTime)(DateTime.MinValue);
			A943UserUpdUser = "";
			A446RepName = "";
			A1067SesExtToken2 = "";
			A1151SesIdToken = "";
			A1085SesOauthScope = "";
			A40UserName = "";
			A358UserAutTypeName = "";
			A437UserNameSpace = "";
			A724UserLogin = "";
			AV15SessionLog = new SdtSessionLogSDT(context);
			AV18User = new SdtUserSDT(context);
			AV25GAMSessionJSON_SDT = new SdtGAMSessionJSON_SDT(context);
			GXt_char1 = "";
			P00EZ3_A276SesToken = new string[] {""} ;
			P00EZ3_A1RepId = new int[1] ;
			P00EZ3_A95SesAttUserLog = new string[] {""} ;
			P00EZ3_A96SesAttQtyLog = new short[1] ;
			A95SesAttUserLog = "";
			AV11LoginRetry = new SdtSessionLogLoginRetrySDT(context);
			P00EZ4_A1119SesLogDetail = new string[] {""} ;
			P00EZ4_n1119SesLogDetail = new bool[] {false} ;
			P00EZ4_A276SesToken = new string[] {""} ;
			P00EZ4_A1RepId = new int[1] ;
			P00EZ4_A1118SesLogType = new string[] {""} ;
			P00EZ4_A1114SesLogGuid = new string[] {""} ;
			P00EZ4_A1122SesLogDateTime = new DateTime[] {DateTime.MinValue} ;
			A1119SesLogDetail = "";
			A1118SesLogType = "";
			A1114SesLogGuid = "";
			A1122SesLogDateTime = (DateTime)(DateTime.MinValue);
			AV23LoginFullLog = new SdtSessionFullLogSDT(context);
			// Builds the cursor provider from the query definitions and three buffer groups. Group
			// 0 belongs to the session cursor, group 1 to the retry cursor and group 2 to the
			// full-log cursor, matching the indexes passed to execute, readNext and close.
			pr_default = new DataStoreProvider(context, new repositorygetsessionlogsorderby__default(),
				new Object[][] {
					new Object[] {
					P00EZ2_A93SesSharedData, P00EZ2_A1138SesJson, P00EZ2_n1138SesJson, P00EZ2_A1127SesExtToken3, P00EZ2_n1127SesExtToken3, P00EZ2_A1129SesExtTokenRefresh, P00EZ2_n1129SesExtTokenRefresh, P00EZ2_A1128SesExtTokenExpires, P00EZ2_n1128SesExtTokenExpires, P00EZ2_A275SesTimeOut,
					P00EZ2_A1040UserIsDevice, P00EZ2_A91SesLogDate, P00EZ2_A1030SesRefreshToken, P00EZ2_n1030SesRefreshToken, P00EZ2_A892SesAppTokenExp, P00EZ2_n892SesAppTokenExp, P00EZ2_A1031SesAppId, P00EZ2_n1031SesAppId, P00EZ2_A94SesEndDate, P00EZ2_A534SesExtToken,
					P00EZ2_A90SesLogAtt, P00EZ2_A339SesLastURL, P00EZ2_A87SesLastAcc, P00EZ2_A85BrwId, P00EZ2_n85BrwId, P00EZ2_A1043SesDeviceId, P00EZ2_n1043SesDeviceId, P00EZ2_A84SesIPAdd, P00EZ2_A83SesURL, P00EZ2_A259SesType,
					P00EZ2_A82SesSts, P00EZ2_A80SesDate, P00EZ2_A1093SesAutTypeName, P00EZ2_n1093SesAutTypeName, P00EZ2_A502SesLogin, P00EZ2_A286UserGUID, P00EZ2_n286UserGUID, P00EZ2_A276SesToken, P00EZ2_A1RepId, P00EZ2_A42UserExtId,
					P00EZ2_n42UserExtId, P00EZ2_A41UserEMail, P00EZ2_A43UserFirstName, P00EZ2_n43UserFirstName, P00EZ2_A44UserLastName, P00EZ2_n44UserLastName, P00EZ2_A46UserBirthday, P00EZ2_n46UserBirthday, P00EZ2_A45UserGender, P00EZ2_A1036UserURLImage,
					P00EZ2_n1036UserURLImage, P00EZ2_A1037UserURLProf, P00EZ2_n1037UserURLProf, P00EZ2_A513UserPhone, P00EZ2_n513UserPhone, P00EZ2_A514UserAddress, P00EZ2_n514UserAddress, P00EZ2_A515UserAddress2, P00EZ2_n515UserAddress2, P00EZ2_A516UserCity,
					P00EZ2_n516UserCity, P00EZ2_A517UserState, P00EZ2_n517UserState, P00EZ2_A510CountryId, P00EZ2_n510CountryId, P00EZ2_A509UserPostCode, P00EZ2_n509UserPostCode, P00EZ2_A1181UserLngId, P00EZ2_n1181UserLngId, P00EZ2_A512UserTimeZone,
					P00EZ2_n512UserTimeZone, P00EZ2_A50UserNotRcvInf, P00EZ2_A59UserIsBlk, P00EZ2_A546UserBlkLastDate, P00EZ2_n546UserBlkLastDate, P00EZ2_A53UserIsAct, P00EZ2_A55UserActDate, P00EZ2_n55UserActDate, P00EZ2_A57UserNotChgPwd, P00EZ2_A56UserChgPwdNexLog,
					P00EZ2_A58UserPwdNevExp, P00EZ2_A52UserDateLastChgPwd, P00EZ2_n52UserDateLastChgPwd, P00EZ2_A739UserDateLastAuth, P00EZ2_n739UserDateLastAuth, P00EZ2_A39UserIsDlt, P00EZ2_A940UserCreDate, P00EZ2_n940UserCreDate, P00EZ2_A941UserCreUser, P00EZ2_n941UserCreUser,
					P00EZ2_A942UserUpdDate, P00EZ2_n942UserUpdDate, P00EZ2_A943UserUpdUser, P00EZ2_n943UserUpdUser, P00EZ2_A446RepName, P00EZ2_A86OpeSysId, P00EZ2_n86OpeSysId, P00EZ2_A1067SesExtToken2, P00EZ2_n1067SesExtToken2, P00EZ2_A1151SesIdToken,
					P00EZ2_n1151SesIdToken, P00EZ2_A1085SesOauthScope, P00EZ2_n1085SesOauthScope, P00EZ2_A1083SesOauthTokenMaxRenew, P00EZ2_n1083SesOauthTokenMaxRenew, P00EZ2_A1084SesOauthTokenExpires, P00EZ2_n1084SesOauthTokenExpires, P00EZ2_A1139SesEndedByOtherLogin, P00EZ2_n1139SesEndedByOtherLogin, P00EZ2_A40UserName,
					P00EZ2_A358UserAutTypeName, P00EZ2_A437UserNameSpace
					}
					, new Object[] {
					P00EZ3_A276SesToken, P00EZ3_A1RepId, P00EZ3_A95SesAttUserLog, P00EZ3_A96SesAttQtyLog
					}
					, new Object[] {
					P00EZ4_A1119SesLogDetail, P00EZ4_n1119SesLogDetail, P00EZ4_A276SesToken, P00EZ4_A1RepId, P00EZ4_A1118SesLogType, P00EZ4_A1114SesLogGuid, P00EZ4_A1122SesLogDateTime
					}
				}
			);
		}

		/// <summary>
		/// Sort choice from the caller. It goes to the provider only through dynParam.
		/// </summary>
		private short AV21Order ;
		private short AV16SessionLogFilter_gxTpr_Type ;
		private short AV16SessionLogFilter_gxTpr_Browserid ;
		private short A259SesType ;
		private short A85BrwId ;
		private short A275SesTimeOut ;
		private short A86OpeSysId ;
		private short A1083SesOauthTokenMaxRenew ;
		/// <summary>
		/// Row-found flag of the retry stage (S111).
		/// </summary>
		private short AV29GXLvl248 ;
		private short A96SesAttQtyLog ;
		/// <summary>
		/// Row-found flag of the full-log stage (S121).
		/// </summary>
		private short AV30GXLvl280 ;
		private int AV14index ;
		private int AV10count ;
		/// <summary>
		/// Paging window: From is the number of qualifying rows to skip, To is the last qualifying
		/// row to build, and Idx counts the rows that passed the liveness gate so far. From equal
		/// to To means there is no upper bound.
		/// </summary>
		private int GXPagingFrom2 ;
		private int GXPagingTo2 ;
		private int GXPagingIdx2 ;
		private int AV16SessionLogFilter_gxTpr_Loginretrycount ;
		private int AV9CacheRepository_gxTpr_Id ;
		private int A90SesLogAtt ;
		private int A1RepId ;
		private int A1084SesOauthTokenExpires ;
		private long AV16SessionLogFilter_gxTpr_Applicationid ;
		private long A1031SesAppId ;
		private String AV16SessionLogFilter_gxTpr_Token ;
		private String AV16SessionLogFilter_gxTpr_Userguid ;
		private String AV16SessionLogFilter_gxTpr_Authenticationtypename ;
		private String AV16SessionLogFilter_gxTpr_Status ;
		private String AV16SessionLogFilter_gxTpr_Initialipaddress ;
		private String AV16SessionLogFilter_gxTpr_Initialdeviceid ;
		private String AV16SessionLogFilter_gxTpr_Refreshtoken ;
		private String AV16SessionLogFilter_gxTpr_Successfulauthentication ;
		private String AV9CacheRepository_gxTpr_Anonymoususerguid ;
		private String AV16SessionLogFilter_gxTpr_Anonymous ;
		private String A276SesToken ;
		private String A286UserGUID ;
		private String A1093SesAutTypeName ;
		private String A82SesSts ;
		private String A84SesIPAdd ;
		private String A1043SesDeviceId ;
		private String A534SesExtToken ;
		private String A1030SesRefreshToken ;
		private String A43UserFirstName ;
		private String A44UserLastName ;
		private String A45UserGender ;
		private String A513UserPhone ;
		private String A514UserAddress ;
		private String A515UserAddress2 ;
		private String A516UserCity ;
		private String A517UserState ;
		private String A510CountryId ;
		private String A509UserPostCode ;
		private String A1181UserLngId ;
		private String A512UserTimeZone ;
		private String A446RepName ;
		private String A358UserAutTypeName ;
		private String A437UserNameSpace ;
		private String GXt_char1 ;
		private String A1118SesLogType ;
		private String A1114SesLogGuid ;
		private DateTime AV27Now ;
		private DateTime AV16SessionLogFilter_gxTpr_Datefrom ;
		private DateTime AV16SessionLogFilter_gxTpr_Dateto ;
		private DateTime AV16SessionLogFilter_gxTpr_Lastaccessfrom ;
		private DateTime AV16SessionLogFilter_gxTpr_Lastaccessto ;
		private DateTime AV16SessionLogFilter_gxTpr_Endedfrom ;
		private DateTime AV16SessionLogFilter_gxTpr_Endedto ;
		private DateTime AV16SessionLogFilter_gxTpr_Tokenexpiresfrom ;
		private DateTime AV16SessionLogFilter_gxTpr_Tokenexpiresto ;
		private DateTime AV16SessionLogFilter_gxTpr_Authenticateddatefrom ;
		private DateTime AV16SessionLogFilter_gxTpr_Authenticateddateto ;
		private DateTime A80SesDate ;
		private DateTime A87SesLastAcc ;
		private DateTime A94SesEndDate ;
		private DateTime A892SesAppTokenExp ;
		private DateTime A91SesLogDate ;
		private DateTime A1128SesExtTokenExpires ;
		private DateTime A546UserBlkLastDate ;
		private DateTime A55UserActDate ;
		private DateTime A52UserDateLastChgPwd ;
		private DateTime A739UserDateLastAuth ;
		private DateTime A940UserCreDate ;
		private DateTime A942UserUpdDate ;
		private DateTime A1122SesLogDateTime ;
		private DateTime A46UserBirthday ;
		private bool AV16SessionLogFilter_gxTpr_Isalive ;
		private bool A1040UserIsDevice ;
		private bool n1138SesJson ;
		private bool n1127SesExtToken3 ;
		private bool n1129SesExtTokenRefresh ;
		private bool n1128SesExtTokenExpires ;
		private bool n1030SesRefreshToken ;
		private bool n892SesAppTokenExp ;
		private bool n1031SesAppId ;
		private bool n85BrwId ;
		private bool n1043SesDeviceId ;
		private bool n1093SesAutTypeName ;
		private bool n286UserGUID ;
		private bool n42UserExtId ;
		private bool n43UserFirstName ;
		private bool n44UserLastName ;
		private bool n46UserBirthday ;
		private bool n1036UserURLImage ;
		private bool n1037UserURLProf ;
		private bool n513UserPhone ;
		private bool n514UserAddress ;
		private bool n515UserAddress2 ;
		private bool n516UserCity ;
		private bool n517UserState ;
		private bool n510CountryId ;
		private bool n509UserPostCode ;
		private bool n1181UserLngId ;
		private bool n512UserTimeZone ;
		private bool A50UserNotRcvInf ;
		private bool A59UserIsBlk ;
		private bool n546UserBlkLastDate ;
		private bool A53UserIsAct ;
		private bool n55UserActDate ;
		private bool A57UserNotChgPwd ;
		private bool A56UserChgPwdNexLog ;
		private bool A58UserPwdNevExp ;
		private bool n52UserDateLastChgPwd ;
		private bool n739UserDateLastAuth ;
		private bool A39UserIsDlt ;
		private bool n940UserCreDate ;
		private bool n941UserCreUser ;
		private bool n942UserUpdDate ;
		private bool n943UserUpdUser ;
		private bool n86OpeSysId ;
		private bool n1067SesExtToken2 ;
		private bool n1151SesIdToken ;
		private bool n1085SesOauthScope ;
		private bool n1083SesOauthTokenMaxRenew ;
		private bool n1084SesOauthTokenExpires ;
		private bool A1139SesEndedByOtherLogin ;
		private bool n1139SesEndedByOtherLogin ;
		private bool AV19isAnonymouse ;
		/// <summary>
		/// Decision flag shared between ExecutePrivate and both subroutines. It is reset before
		/// each stage, and a row is added only if it is true after the full-log stage.
		/// </summary>
		private bool AV22isSessionOK ;
		/// <summary>
		/// Early-exit flag checked after each subroutine call. Both subroutines clear it when they
		/// start.
		/// </summary>
		private bool returnInSub ;
		private bool n1119SesLogDetail ;
		private String AV16SessionLogFilter_gxTpr_Externaltoken ;
		private String AV16SessionLogFilter_gxTpr_Applicationdata ;
		private String A93SesSharedData ;
		private String A1138SesJson ;
		private String A1127SesExtToken3 ;
		private String A1119SesLogDetail ;
		private String AV16SessionLogFilter_gxTpr_Login ;
		private String AV16SessionLogFilter_gxTpr_Initialurl ;
		private String AV16SessionLogFilter_gxTpr_Lasturl ;
		private String A502SesLogin ;
		private String A83SesURL ;
		private String A339SesLastURL ;
		private String A1129SesExtTokenRefresh ;
		private String A42UserExtId ;
		private String A41UserEMail ;
		private String A1036UserURLImage ;
		private String A1037UserURLProf ;
		private String A941UserCreUser ;
		private String A943UserUpdUser ;
		private String A1067SesExtToken2 ;
		private String A1151SesIdToken ;
		private String A1085SesOauthScope ;
		private String A40UserName ;
		/// <summary>
		/// Display login built for each row from namespace, authentication type and name.
		/// </summary>
		private String A724UserLogin ;
		private String A95SesAttUserLog ;
		private GeneXus.Data.IGxDataStore dsGAM ;
		private GeneXus.Data.IGxDataStore dsDefault ;
		/// <summary>
		/// The caller's filter. ExecutePrivate rewrites several of its properties before the query:
		/// Start, the three mode flags, Status and Login.
		/// </summary>
		private SdtSessionLogFilterSDT AV16SessionLogFilter ;
		/// <summary>
		/// Cursor provider created in initialize. It runs cursors 0, 1 and 2, and cleanup closes
		/// them.
		/// </summary>
		private IDataStoreProvider pr_default ;
		private String[] P00EZ2_A93SesSharedData ;
		private String[] P00EZ2_A1138SesJson ;
		private bool[] P00EZ2_n1138SesJson ;
		private String[] P00EZ2_A1127SesExtToken3 ;
		private bool[] P00EZ2_n1127SesExtToken3 ;
		private String[] P00EZ2_A1129SesExtTokenRefresh ;
		private bool[] P00EZ2_n1129SesExtTokenRefresh ;
		private DateTime[] P00EZ2_A1128SesExtTokenExpires ;
		private bool[] P00EZ2_n1128SesExtTokenExpires ;
		private short[] P00EZ2_A275SesTimeOut ;
		private bool[] P00EZ2_A1040UserIsDevice ;
		private DateTime[] P00EZ2_A91SesLogDate ;
		private String[] P00EZ2_A1030SesRefreshToken ;
		private bool[] P00EZ2_n1030SesRefreshToken ;
		private DateTime[] P00EZ2_A892SesAppTokenExp ;
		private bool[] P00EZ2_n892SesAppTokenExp ;
		private long[] P00EZ2_A1031SesAppId ;
		private bool[] P00EZ2_n1031SesAppId ;
		private DateTime[] P00EZ2_A94SesEndDate ;
		private String[] P00EZ2_A534SesExtToken ;
		private int[] P00EZ2_A90SesLogAtt ;
		private String[] P00EZ2_A339SesLastURL ;
		private DateTime[] P00EZ2_A87SesLastAcc ;
		private short[] P00EZ2_A85BrwId ;
		private bool[] P00EZ2_n85BrwId ;
		private String[] P00EZ2_A1043SesDeviceId ;
		private bool[] P00EZ2_n1043SesDeviceId ;
		private String[] P00EZ2_A84SesIPAdd ;
		private String[] P00EZ2_A83SesURL ;
		private short[] P00EZ2_A259SesType ;
		private String[] P00EZ2_A82SesSts ;
		private DateTime[] P00EZ2_A80SesDate ;
		private String[] P00EZ2_A1093SesAutTypeName ;
		private bool[] P00EZ2_n1093SesAutTypeName ;
		private String[] P00EZ2_A502SesLogin ;
		private String[] P00EZ2_A286UserGUID ;
		private bool[] P00EZ2_n286UserGUID ;
		private String[] P00EZ2_A276SesToken ;
		private int[] P00EZ2_A1RepId ;
		private String[] P00EZ2_A42UserExtId ;
		private bool[] P00EZ2_n42UserExtId ;
		private String[] P00EZ2_A41UserEMail ;
		private String[] P00EZ2_A43UserFirstName ;
		private bool[] P00EZ2_n43UserFirstName ;
		private String[] P00EZ2_A44UserLastName ;
		private bool[] P00EZ2_n44UserLastName ;
		private DateTime[] P00EZ2_A46UserBirthday ;
		private bool[] P00EZ2_n46UserBirthday ;
		private String[] P00EZ2_A45UserGender ;
		private String[] P00EZ2_A1036UserURLImage ;
		private bool[] P00EZ2_n1036UserURLImage ;
		private String[] P00EZ2_A1037UserURLProf ;
		private bool[] P00EZ2_n1037UserURLProf ;
		private String[] P00EZ2_A513UserPhone ;
		private bool[] P00EZ2_n513UserPhone ;
		private String[] P00EZ2_A514UserAddress ;
		private bool[] P00EZ2_n514UserAddress ;
		private String[] P00EZ2_A515UserAddress2 ;
		private bool[] P00EZ2_n515UserAddress2 ;
		private String[] P00EZ2_A516UserCity ;
		private bool[] P00EZ2_n516UserCity ;
		private String[] P00EZ2_A517UserState ;
		private bool[] P00EZ2_n517UserState ;
		private String[] P00EZ2_A510CountryId ;
		private bool[] P00EZ2_n510CountryId ;
		private String[] P00EZ2_A509UserPostCode ;
		private bool[] P00EZ2_n509UserPostCode ;
		private String[] P00EZ2_A1181UserLngId ;
		private bool[] P00EZ2_n1181UserLngId ;
		private String[] P00EZ2_A512UserTimeZone ;
		private bool[] P00EZ2_n512UserTimeZone ;
		private bool[] P00EZ2_A50UserNotRcvInf ;
		private bool[] P00EZ2_A59UserIsBlk ;
		private DateTime[] P00EZ2_A546UserBlkLastDate ;
		private bool[] P00EZ2_n546UserBlkLastDate ;
		private bool[] P00EZ2_A53UserIsAct ;
		private DateTime[] P00EZ2_A55UserActDate ;
		private bool[] P00EZ2_n55UserActDate ;
		private bool[] P00EZ2_A57UserNotChgPwd ;
		private bool[] P00EZ2_A56UserChgPwdNexLog ;
		private bool[] P00EZ2_A58UserPwdNevExp ;
		private DateTime[] P00EZ2_A52UserDateLastChgPwd ;
		private bool[] P00EZ2_n52UserDateLastChgPwd ;
		private DateTime[] P00EZ2_A739UserDateLastAuth ;
		private bool[] P00EZ2_n739UserDateLastAuth ;
		private bool[] P00EZ2_A39UserIsDlt ;
		private DateTime[] P00EZ2_A940UserCreDate ;
		private bool[] P00EZ2_n940UserCreDate ;
		private String[] P00EZ2_A941UserCreUser ;
		private bool[] P00EZ2_n941UserCreUser ;
		private DateTime[] P00EZ2_A942UserUpdDate ;
		private bool[] P00EZ2_n942UserUpdDate ;
		private String[] P00EZ2_A943UserUpdUser ;
		private bool[] P00EZ2_n943UserUpdUser ;
		private String[] P00EZ2_A446RepName ;
		private short[] P00EZ2_A86OpeSysId ;
		private bool[] P00EZ2_n86OpeSysId ;
		private String[] P00EZ2_A1067SesExtToken2 ;
		private bool[] P00EZ2_n1067SesExtToken2 ;
		private String[] P00EZ2_A1151SesIdToken ;
		private bool[] P00EZ2_n1151SesIdToken ;
		private String[] P00EZ2_A1085SesOauthScope ;
		private bool[] P00EZ2_n1085SesOauthScope ;
		private short[] P00EZ2_A1083SesOauthTokenMaxRenew ;
		private bool[] P00EZ2_n1083SesOauthTokenMaxRenew ;
		private int[] P00EZ2_A1084SesOauthTokenExpires ;
		private bool[] P00EZ2_n1084SesOauthTokenExpires ;
		private bool[] P00EZ2_A1139SesEndedByOtherLogin ;
		private bool[] P00EZ2_n1139SesEndedByOtherLogin ;
		private String[] P00EZ2_A40UserName ;
		private String[] P00EZ2_A358UserAutTypeName ;
		private String[] P00EZ2_A437UserNameSpace ;
		private SdtCacheRepository AV9CacheRepository ;
		private SdtCacheConnectionCli AV8CacheConnectionCli ;
		private SdtSessionLogSDT AV15SessionLog ;
		private SdtUserSDT AV18User ;
		private SdtGAMSessionJSON_SDT AV25GAMSessionJSON_SDT ;
		private String[] P00EZ3_A276SesToken ;
		private int[] P00EZ3_A1RepId ;
		private String[] P00EZ3_A95SesAttUserLog ;
		private short[] P00EZ3_A96SesAttQtyLog ;
		private SdtSessionLogLoginRetrySDT AV11LoginRetry ;
		private String[] P00EZ4_A1119SesLogDetail ;
		private bool[] P00EZ4_n1119SesLogDetail ;
		private String[] P00EZ4_A276SesToken ;
		private int[] P00EZ4_A1RepId ;
		private String[] P00EZ4_A1118SesLogType ;
		private String[] P00EZ4_A1114SesLogGuid ;
		private DateTime[] P00EZ4_A1122SesLogDateTime ;
		private SdtSessionFullLogSDT AV23LoginFullLog ;
		/// <summary>
		/// Out targets used by executeUdp, which passes these fields as the out arguments of
		/// execute.
		/// </summary>
		private GXBaseCollection<SdtSessionLogSDT> aP2_SessionLogs ;
		private GXBaseCollection<SdtErrorSDT> aP3_Errors ;
		/// <summary>
		/// Result list. It is reset in initialize and filled only with rows that pass every stage.
		/// </summary>
		private GXBaseCollection<SdtSessionLogSDT> AV17SessionLogs ;
		private GXBaseCollection<SdtErrorSDT> AV13Errors ;
	}

}
