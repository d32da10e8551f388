/*
 * Lists, page by page, the session-log records found under a given parent token. Each one becomes
 * a session-log object holding its user, and can carry login-retry and full-log entries. A caller
 * enters through execute, executeUdp or executeSubmit. execute stores the arguments and runs
 * initialize, then ExecutePrivate. That method loads repository settings, adjusts the filter, runs
 * cursor 0 and walks its rows. Rows inside the page window are built, then screened by S111 and
 * S121, which share the AV17isSessionOK flag and use cursors 1 and 2.
 */
namespace GeneXus.Security.API
{
   using System;
   using GeneXus.Application;
   using GeneXus.Utils;
   using System.Xml.Serialization;
   using GeneXus.Data;
   using GeneXus.Data.NTier;
   using GeneXus.Security;
   using GeneXus.Procedure;
   using Jalnora.Security.API;
   /// <summary>
   /// Keeps all working state in fields, not locals, so ExecutePrivate, S111 and S121 pass data
   /// through them: the session log under construction in AV22SessionLog, the verdict in
   /// AV17isSessionOK and the early-stop signal in returnInSub. The two result collections are
   /// fields too, and the entry points copy them to their out arguments after the run.
   /// </summary>
   public class sessionloggetchildrenbytoken : GeneXus.Procedure.GXProcedure
   {
      /// <summary>
      /// Standalone construction. It builds a fresh GxContext, loads its data stores and marks the
      /// instance as main, so cleanup will also close this context's connections when the run ends.
      /// </summary>
      public sessionloggetchildrenbytoken( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Construction inside another program. It reuses the caller's context and marks the instance
      /// as not main, so cleanup leaves the shared connections open for the caller. Unlike the
      /// parameterless constructor, it neither calls LoadDataStores nor sets a theme.
      /// </summary>
      public sessionloggetchildrenbytoken( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
      }

      /// <summary>
      /// Synchronous entry point. ExecutePrivate edits AV23SessionLogFilter, the object stored
      /// here, before it queries: it changes Start, blank include settings, Status and Login. The
      /// out arguments get the collections as they stand when ExecutePrivate returns. If the
      /// repository lookup reports errors, the log list comes back empty.
      /// </summary>
      public void execute( string aP0_ParentToken ,
                           SdtSessionLogFilterSDT aP1_SessionLogFilter ,
                           out GXBaseCollection<SdtSessionLogSDT> aP2_SessionLogs ,
                           out GXBaseCollection<SdtErrorSDT> aP3_Errors )
      {
         this.AV27ParentToken = aP0_ParentToken;
         this.AV23SessionLogFilter = aP1_SessionLogFilter;
         // initialize replaces these two collections again on the next line, so the ones returned
         // are the ones created there. The repository-connection call later replaces the error
         // collection once more.
         this.AV24SessionLogs = new GXBaseCollection<SdtSessionLogSDT>( context, "SessionLogSDT", "genexus.security") ;
         this.AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         // initialize must run before ExecutePrivate, because it creates the cursor buffers and
         // the data-store provider that ExecutePrivate reads from.
         initialize();
         ExecutePrivate();
         aP2_SessionLogs=this.AV24SessionLogs;
         aP3_Errors=this.AV13Errors;
      }

      /// <summary>
      /// Variant that returns the error collection directly. The errors out argument lands in the
      /// aP3_Errors field, which only serves as the out target that execute requires.
      /// </summary>
      public GXBaseCollection<SdtErrorSDT> executeUdp( string aP0_ParentToken ,
                                                       SdtSessionLogFilterSDT aP1_SessionLogFilter ,
                                                       out GXBaseCollection<SdtSessionLogSDT> aP2_SessionLogs )
      {
         execute(aP0_ParentToken, aP1_SessionLogFilter, out aP2_SessionLogs, out aP3_Errors);
         return AV13Errors ;
      }

      /// <summary>
      /// Goes through SubmitImpl instead of calling initialize and ExecutePrivate directly. The out
      /// arguments are read as soon as SubmitImpl returns, so they hold whatever the collections
      /// contain at that moment.
      /// </summary>
      public void executeSubmit( string aP0_ParentToken ,
                                 SdtSessionLogFilterSDT aP1_SessionLogFilter ,
                                 out GXBaseCollection<SdtSessionLogSDT> aP2_SessionLogs ,
                                 out GXBaseCollection<SdtErrorSDT> aP3_Errors )
      {
         this.AV27ParentToken = aP0_ParentToken;
         this.AV23SessionLogFilter = aP1_SessionLogFilter;
         this.AV24SessionLogs = new GXBaseCollection<SdtSessionLogSDT>( context, "SessionLogSDT", "genexus.security") ;
         this.AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         SubmitImpl();
         aP2_SessionLogs=this.AV24SessionLogs;
         aP3_Errors=this.AV13Errors;
      }

      /// <summary>
      /// Main body. It loads repository settings, adjusts the filter and runs cursor 0, filtered by
      /// parent token and filter. Rows that pass the liveness test go through paging, and each kept
      /// row becomes a session-log object. That object is screened by S111 and S121, and survivors
      /// go into AV24SessionLogs. Every exit path goes through cleanup, and the early exits inside
      /// the loop close cursor 0 first.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         /* GeneXus formulas. */
         new gamgetrepositoryconnection(context ).execute( ref  AV11CacheRepository, out  AV10CacheConnectionCli, out  AV13Errors) ;
         // The repository-connection call fills AV11CacheRepository and replaces AV13Errors. Any
         // error stops the run before the query, leaving AV24SessionLogs empty and handing the
         // errors back to the caller.
         if ( AV13Errors.Count > 0 )
         {
            cleanup();
            return  ;
         }
         // Tracing is on when the repository's Enabletracing is above zero. The filter is logged
         // as JSON before the adjustments below, so the trace shows the values the caller sent.
         if ( AV11CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-==+++SessionLogGetChildrenByToken ====== START ---");
            context.StatusMessage( "GAMTrace-Parm1:"+this.AV27ParentToken+":");
            context.StatusMessage( "GAMTrace-Parm2:"+AV23SessionLogFilter.ToJSonString(false, true));
         }
         // Start is reduced by one to give the number of matching rows to skip: Start 3 becomes 2,
         // so the first two passing rows are passed over. Start 0 stays 0, so it behaves exactly
         // like Start 1.
         if ( AV23SessionLogFilter.gxTpr_Start > 0 )
         {
            AV23SessionLogFilter.gxTpr_Start = AV23SessionLogFilter.gxTpr_Start - 1;
         }
         // A blank Includeloginretrieslog defaults to "A", the value the loop later tests against.
         // With "A" and Loadloginretries off, login-retry screening is skipped for every row.
         // Trailing spaces count as blank because the value is right-trimmed before the test.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV23SessionLogFilter.gxTpr_Includeloginretrieslog)) || String.IsNullOrEmpty(StringUtil.RTrim( AV23SessionLogFilter.gxTpr_Includeloginretrieslog)) )
         {
            AV23SessionLogFilter.gxTpr_Includeloginretrieslog = "A";
         }
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV23SessionLogFilter.gxTpr_Includefulllog)) || String.IsNullOrEmpty(StringUtil.RTrim( AV23SessionLogFilter.gxTpr_Includefulllog)) )
         {
            AV23SessionLogFilter.gxTpr_Includefulllog = "A";
         }
         // Successfulauthentication defaults the same way. It is handed only to dynParam, not to
         // the argument list of cursor 0's execute.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV23SessionLogFilter.gxTpr_Successfulauthentication)) || String.IsNullOrEmpty(StringUtil.RTrim( AV23SessionLogFilter.gxTpr_Successfulauthentication)) )
         {
            AV23SessionLogFilter.gxTpr_Successfulauthentication = "A";
         }
         // Asking only for live sessions forces the Status filter to "A" and overrides any status
         // the caller gave. The per-row liveness test in the loop then narrows the rows further.
         if ( AV23SessionLogFilter.gxTpr_Isalive )
         {
            AV23SessionLogFilter.gxTpr_Status = "A";
         }
         // Login is trimmed and lowercased before the "%"-suffixed copy is built from it, so the
         // caller's casing and surrounding spaces are removed before querying.
         AV23SessionLogFilter.gxTpr_Login = StringUtil.Trim( StringUtil.Lower( AV23SessionLogFilter.gxTpr_Login));
         // Now is captured once, so every row's timeout and expiry checks are measured against the
         // same instant.
         AV26Now = DateTimeUtil.Now( context);
         AV15index = 0;
         AV12count = 0;
         // The paging window counts only rows that pass the liveness test: From is how many to
         // skip, To the index after which reading stops. With Start 3 and Limit 5, Start is
         // already reduced to 2, so From is 2 and To is 7: the third to seventh passing rows are
         // built. Limit 0 makes To equal From, which the loop treats as no upper bound.
         GXPagingIdx2 = 0;
         GXPagingFrom2 = AV23SessionLogFilter.gxTpr_Start;
         GXPagingTo2 = AV23SessionLogFilter.gxTpr_Start+AV23SessionLogFilter.gxTpr_Limit;
         // Before the cursor runs, dynParam receives the raw filter values, the current row
         // fields, Now and the parent token, together with an integer list. The execute call that
         // follows uses the adjusted copies built just below instead of some of these raw values.
         pr_default.dynParam(0, new Object[]{ new Object[]{
                                              AV23SessionLogFilter.gxTpr_Token, AV23SessionLogFilter.gxTpr_Userguid, AV23SessionLogFilter.gxTpr_Login, AV23SessionLogFilter.gxTpr_Authenticationtypename, AV23SessionLogFilter.gxTpr_Datefrom, AV23SessionLogFilter.gxTpr_Dateto, AV23SessionLogFilter.gxTpr_Status, AV23SessionLogFilter.gxTpr_Type, AV23SessionLogFilter.gxTpr_Initialurl, AV23SessionLogFilter.gxTpr_Initialipaddress,
                                              AV23SessionLogFilter.gxTpr_Initialdeviceid, AV23SessionLogFilter.gxTpr_Browserid, AV23SessionLogFilter.gxTpr_Lastaccessfrom, AV23SessionLogFilter.gxTpr_Lastaccessto, AV23SessionLogFilter.gxTpr_Lasturl, AV23SessionLogFilter.gxTpr_Loginretrycount, AV23SessionLogFilter.gxTpr_Externaltoken, AV23SessionLogFilter.gxTpr_Endedfrom, AV23SessionLogFilter.gxTpr_Endedto, AV23SessionLogFilter.gxTpr_Applicationid,
                                              AV23SessionLogFilter.gxTpr_Applicationdata, AV23SessionLogFilter.gxTpr_Tokenexpiresfrom, AV23SessionLogFilter.gxTpr_Tokenexpiresto, AV23SessionLogFilter.gxTpr_Refreshtoken, AV23SessionLogFilter.gxTpr_Successfulauthentication, AV23SessionLogFilter.gxTpr_Authenticateddatefrom, AV23SessionLogFilter.gxTpr_Authenticateddateto, AV23SessionLogFilter.gxTpr_Anonymous, A276SesToken, A286UserGUID,
                                              A502SesLogin, A1093SesAutTypeName, A80SesDate, A82SesSts, A259SesType, A83SesURL, A84SesIPAdd, A1043SesDeviceId, A85BrwId, A87SesLastAcc,
                                              A339SesLastURL, A90SesLogAtt, A534SesExtToken, A94SesEndDate, A1031SesAppId, A93SesSharedData, A892SesAppTokenExp, A1030SesRefreshToken, A91SesLogDate, AV11CacheRepository.gxTpr_Anonymoususerguid,
                                              A1040UserIsDevice, AV23SessionLogFilter.gxTpr_Isalive, A275SesTimeOut, AV26Now, A1128SesExtTokenExpires, A1129SesExtTokenRefresh, AV27ParentToken } ,
                                              new int[]{
                                              8, 8, 2, 2, 8, 8, 3, 8, 8, 4, 8, 8, 8, 8, 10, 10, 8, 2, 10, 2, 10, 8, 3, 8, 4, 10, 8, 10, 10, 8, 10, 10, 2, 8, 8, 10, 10
                                              }
         });
         // Login, Initialurl, Lasturl and Applicationdata get a trailing % appended.
         // Initialipaddress is right-padded with % to 60 characters. Cursor 0 receives these
         // copies in place of the raw filter values, so an empty Login becomes "%".
         AV23SessionLogFilter_gxTpr_Login = StringUtil.Concat( StringUtil.RTrim( AV23SessionLogFilter.gxTpr_Login), "%", "");
         AV23SessionLogFilter_gxTpr_Initialurl = StringUtil.Concat( StringUtil.RTrim( AV23SessionLogFilter.gxTpr_Initialurl), "%", "");
         AV23SessionLogFilter_gxTpr_Initialipaddress = StringUtil.PadR( StringUtil.RTrim( AV23SessionLogFilter.gxTpr_Initialipaddress), 60, "%");
         AV23SessionLogFilter_gxTpr_Lasturl = StringUtil.Concat( StringUtil.RTrim( AV23SessionLogFilter.gxTpr_Lasturl), "%", "");
         AV23SessionLogFilter_gxTpr_Applicationdata = StringUtil.Concat( StringUtil.RTrim( AV23SessionLogFilter.gxTpr_Applicationdata), "%", "");
         /* Using cursor P00TM2 */
         pr_default.execute(0, new Object[] {AV27ParentToken, AV23SessionLogFilter.gxTpr_Token, AV23SessionLogFilter.gxTpr_Userguid, AV23SessionLogFilter_gxTpr_Login, AV23SessionLogFilter.gxTpr_Authenticationtypename, AV23SessionLogFilter.gxTpr_Datefrom, AV23SessionLogFilter.gxTpr_Dateto, AV23SessionLogFilter.gxTpr_Status, AV23SessionLogFilter.gxTpr_Type, AV23SessionLogFilter_gxTpr_Initialurl, AV23SessionLogFilter_gxTpr_Initialipaddress, AV23SessionLogFilter.gxTpr_Initialdeviceid, AV23SessionLogFilter.gxTpr_Browserid, AV23SessionLogFilter.gxTpr_Lastaccessfrom, AV23SessionLogFilter.gxTpr_Lastaccessto, AV23SessionLogFilter_gxTpr_Lasturl, AV23SessionLogFilter.gxTpr_Loginretrycount, AV23SessionLogFilter.gxTpr_Externaltoken, AV23SessionLogFilter.gxTpr_Endedfrom, AV23SessionLogFilter.gxTpr_Endedto, AV23SessionLogFilter.gxTpr_Applicationid, AV23SessionLogFilter_gxTpr_Applicationdata, AV23SessionLogFilter.gxTpr_Tokenexpiresfrom, AV23SessionLogFilter.gxTpr_Tokenexpiresto, AV23SessionLogFilter.gxTpr_Refreshtoken, AV23SessionLogFilter.gxTpr_Authenticateddatefrom, AV23SessionLogFilter.gxTpr_Authenticateddateto, AV11CacheRepository.gxTpr_Anonymoususerguid, AV11CacheRepository.gxTpr_Anonymoususerguid});
         // Cursor 0 takes the parent token first, then the filter values, then the repository's
         // anonymous user GUID twice. Rows are read until the cursor status is 101. When a limit
         // is set, reading also stops once GXPagingIdx2 reaches GXPagingTo2, so rows beyond the
         // page are not fetched. In the example above, after the seventh passing row the test 7 <
         // 7 fails and reading ends.
         while ( (pr_default.getStatus(0) != 101) && ( ( GXPagingTo2 == GXPagingFrom2 ) || ( GXPagingIdx2 < GXPagingTo2 ) ) )
         {
            // Copies the current row from index 0 of each P00TM2 buffer into its field, along with
            // the paired n-prefixed flags. Everything below reads these fields, not the buffers.
            A93SesSharedData = P00TM2_A93SesSharedData[0];
            A1138SesJson = P00TM2_A1138SesJson[0];
            n1138SesJson = P00TM2_n1138SesJson[0];
            A1127SesExtToken3 = P00TM2_A1127SesExtToken3[0];
            n1127SesExtToken3 = P00TM2_n1127SesExtToken3[0];
            A1129SesExtTokenRefresh = P00TM2_A1129SesExtTokenRefresh[0];
            n1129SesExtTokenRefresh = P00TM2_n1129SesExtTokenRefresh[0];
            A1128SesExtTokenExpires = P00TM2_A1128SesExtTokenExpires[0];
            n1128SesExtTokenExpires = P00TM2_n1128SesExtTokenExpires[0];
            A275SesTimeOut = P00TM2_A275SesTimeOut[0];
            A1040UserIsDevice = P00TM2_A1040UserIsDevice[0];
            A91SesLogDate = P00TM2_A91SesLogDate[0];
            A1030SesRefreshToken = P00TM2_A1030SesRefreshToken[0];
            n1030SesRefreshToken = P00TM2_n1030SesRefreshToken[0];
            A892SesAppTokenExp = P00TM2_A892SesAppTokenExp[0];
            n892SesAppTokenExp = P00TM2_n892SesAppTokenExp[0];
            A1031SesAppId = P00TM2_A1031SesAppId[0];
            n1031SesAppId = P00TM2_n1031SesAppId[0];
            A94SesEndDate = P00TM2_A94SesEndDate[0];
            A90SesLogAtt = P00TM2_A90SesLogAtt[0];
            A339SesLastURL = P00TM2_A339SesLastURL[0];
            A87SesLastAcc = P00TM2_A87SesLastAcc[0];
            A85BrwId = P00TM2_A85BrwId[0];
            n85BrwId = P00TM2_n85BrwId[0];
            A1043SesDeviceId = P00TM2_A1043SesDeviceId[0];
            n1043SesDeviceId = P00TM2_n1043SesDeviceId[0];
            A84SesIPAdd = P00TM2_A84SesIPAdd[0];
            A83SesURL = P00TM2_A83SesURL[0];
            A259SesType = P00TM2_A259SesType[0];
            A82SesSts = P00TM2_A82SesSts[0];
            A80SesDate = P00TM2_A80SesDate[0];
            A1093SesAutTypeName = P00TM2_A1093SesAutTypeName[0];
            n1093SesAutTypeName = P00TM2_n1093SesAutTypeName[0];
            A502SesLogin = P00TM2_A502SesLogin[0];
            A286UserGUID = P00TM2_A286UserGUID[0];
            n286UserGUID = P00TM2_n286UserGUID[0];
            A276SesToken = P00TM2_A276SesToken[0];
            A534SesExtToken = P00TM2_A534SesExtToken[0];
            A42UserExtId = P00TM2_A42UserExtId[0];
            n42UserExtId = P00TM2_n42UserExtId[0];
            A41UserEMail = P00TM2_A41UserEMail[0];
            A43UserFirstName = P00TM2_A43UserFirstName[0];
            n43UserFirstName = P00TM2_n43UserFirstName[0];
            A44UserLastName = P00TM2_A44UserLastName[0];
            n44UserLastName = P00TM2_n44UserLastName[0];
            A46UserBirthday = P00TM2_A46UserBirthday[0];
            n46UserBirthday = P00TM2_n46UserBirthday[0];
            A45UserGender = P00TM2_A45UserGender[0];
            A1036UserURLImage = P00TM2_A1036UserURLImage[0];
            n1036UserURLImage = P00TM2_n1036UserURLImage[0];
            A1037UserURLProf = P00TM2_A1037UserURLProf[0];
            n1037UserURLProf = P00TM2_n1037UserURLProf[0];
            A513UserPhone = P00TM2_A513UserPhone[0];
            n513UserPhone = P00TM2_n513UserPhone[0];
            A514UserAddress = P00TM2_A514UserAddress[0];
            n514UserAddress = P00TM2_n514UserAddress[0];
            A515UserAddress2 = P00TM2_A515UserAddress2[0];
            n515UserAddress2 = P00TM2_n515UserAddress2[0];
            A516UserCity = P00TM2_A516UserCity[0];
            n516UserCity = P00TM2_n516UserCity[0];
            A517UserState = P00TM2_A517UserState[0];
            n517UserState = P00TM2_n517UserState[0];
            A510CountryId = P00TM2_A510CountryId[0];
            n510CountryId = P00TM2_n510CountryId[0];
            A509UserPostCode = P00TM2_A509UserPostCode[0];
            n509UserPostCode = P00TM2_n509UserPostCode[0];
            A1181UserLngId = P00TM2_A1181UserLngId[0];
            n1181UserLngId = P00TM2_n1181UserLngId[0];
            A512UserTimeZone = P00TM2_A512UserTimeZone[0];
            n512UserTimeZone = P00TM2_n512UserTimeZone[0];
            A50UserNotRcvInf = P00TM2_A50UserNotRcvInf[0];
            A59UserIsBlk = P00TM2_A59UserIsBlk[0];
            A546UserBlkLastDate = P00TM2_A546UserBlkLastDate[0];
            n546UserBlkLastDate = P00TM2_n546UserBlkLastDate[0];
            A53UserIsAct = P00TM2_A53UserIsAct[0];
            A55UserActDate = P00TM2_A55UserActDate[0];
            n55UserActDate = P00TM2_n55UserActDate[0];
            A57UserNotChgPwd = P00TM2_A57UserNotChgPwd[0];
            A56UserChgPwdNexLog = P00TM2_A56UserChgPwdNexLog[0];
            A58UserPwdNevExp = P00TM2_A58UserPwdNevExp[0];
            A52UserDateLastChgPwd = P00TM2_A52UserDateLastChgPwd[0];
            n52UserDateLastChgPwd = P00TM2_n52UserDateLastChgPwd[0];
            A739UserDateLastAuth = P00TM2_A739UserDateLastAuth[0];
            n739UserDateLastAuth = P00TM2_n739UserDateLastAuth[0];
            A39UserIsDlt = P00TM2_A39UserIsDlt[0];
            A940UserCreDate = P00TM2_A940UserCreDate[0];
            n940UserCreDate = P00TM2_n940UserCreDate[0];
            A941UserCreUser = P00TM2_A941UserCreUser[0];
            n941UserCreUser = P00TM2_n941UserCreUser[0];
            A942UserUpdDate = P00TM2_A942UserUpdDate[0];
            n942UserUpdDate = P00TM2_n942UserUpdDate[0];
            A943UserUpdUser = P00TM2_A943UserUpdUser[0];
            n943UserUpdUser = P00TM2_n943UserUpdUser[0];
            A446RepName = P00TM2_A446RepName[0];
            A86OpeSysId = P00TM2_A86OpeSysId[0];
            n86OpeSysId = P00TM2_n86OpeSysId[0];
            A1067SesExtToken2 = P00TM2_A1067SesExtToken2[0];
            n1067SesExtToken2 = P00TM2_n1067SesExtToken2[0];
            A1151SesIdToken = P00TM2_A1151SesIdToken[0];
            n1151SesIdToken = P00TM2_n1151SesIdToken[0];
            A1085SesOauthScope = P00TM2_A1085SesOauthScope[0];
            n1085SesOauthScope = P00TM2_n1085SesOauthScope[0];
            A1083SesOauthTokenMaxRenew = P00TM2_A1083SesOauthTokenMaxRenew[0];
            n1083SesOauthTokenMaxRenew = P00TM2_n1083SesOauthTokenMaxRenew[0];
            A1084SesOauthTokenExpires = P00TM2_A1084SesOauthTokenExpires[0];
            n1084SesOauthTokenExpires = P00TM2_n1084SesOauthTokenExpires[0];
            A1139SesEndedByOtherLogin = P00TM2_A1139SesEndedByOtherLogin[0];
            n1139SesEndedByOtherLogin = P00TM2_n1139SesEndedByOtherLogin[0];
            A1RepId = P00TM2_A1RepId[0];
            A40UserName = P00TM2_A40UserName[0];
            A358UserAutTypeName = P00TM2_A358UserAutTypeName[0];
            A437UserNameSpace = P00TM2_A437UserNameSpace[0];
            A1040UserIsDevice = P00TM2_A1040UserIsDevice[0];
            A42UserExtId = P00TM2_A42UserExtId[0];
            n42UserExtId = P00TM2_n42UserExtId[0];
            A41UserEMail = P00TM2_A41UserEMail[0];
            A43UserFirstName = P00TM2_A43UserFirstName[0];
            n43UserFirstName = P00TM2_n43UserFirstName[0];
            A44UserLastName = P00TM2_A44UserLastName[0];
            n44UserLastName = P00TM2_n44UserLastName[0];
            A46UserBirthday = P00TM2_A46UserBirthday[0];
            n46UserBirthday = P00TM2_n46UserBirthday[0];
            A45UserGender = P00TM2_A45UserGender[0];
            A1036UserURLImage = P00TM2_A1036UserURLImage[0];
            n1036UserURLImage = P00TM2_n1036UserURLImage[0];
            A1037UserURLProf = P00TM2_A1037UserURLProf[0];
            n1037UserURLProf = P00TM2_n1037UserURLProf[0];
            A513UserPhone = P00TM2_A513UserPhone[0];
            n513UserPhone = P00TM2_n513UserPhone[0];
            A514UserAddress = P00TM2_A514UserAddress[0];
            n514UserAddress = P00TM2_n514UserAddress[0];
            A515UserAddress2 = P00TM2_A515UserAddress2[0];
            n515UserAddress2 = P00TM2_n515UserAddress2[0];
            A516UserCity = P00TM2_A516UserCity[0];
            n516UserCity = P00TM2_n516UserCity[0];
            A517UserState = P00TM2_A517UserState[0];
            n517UserState = P00TM2_n517UserState[0];
            A510CountryId = P00TM2_A510CountryId[0];
            n510CountryId = P00TM2_n510CountryId[0];
            A509UserPostCode = P00TM2_A509UserPostCode[0];
            n509UserPostCode = P00TM2_n509UserPostCode[0];
            A1181UserLngId = P00TM2_A1181UserLngId[0];
            n1181UserLngId = P00TM2_n1181UserLngId[0];
            A512UserTimeZone = P00TM2_A512UserTimeZone[0];
            n512UserTimeZone = P00TM2_n512UserTimeZone[0];
            A50UserNotRcvInf = P00TM2_A50UserNotRcvInf[0];
            A59UserIsBlk = P00TM2_A59UserIsBlk[0];
            A546UserBlkLastDate = P00TM2_A546UserBlkLastDate[0];
            n546UserBlkLastDate = P00TM2_n546UserBlkLastDate[0];
            A53UserIsAct = P00TM2_A53UserIsAct[0];
            A55UserActDate = P00TM2_A55UserActDate[0];
            n55UserActDate = P00TM2_n55UserActDate[0];
            A57UserNotChgPwd = P00TM2_A57UserNotChgPwd[0];
            A56UserChgPwdNexLog = P00TM2_A56UserChgPwdNexLog[0];
            A58UserPwdNevExp = P00TM2_A58UserPwdNevExp[0];
            A52UserDateLastChgPwd = P00TM2_A52UserDateLastChgPwd[0];
            n52UserDateLastChgPwd = P00TM2_n52UserDateLastChgPwd[0];
            A739UserDateLastAuth = P00TM2_A739UserDateLastAuth[0];
            n739UserDateLastAuth = P00TM2_n739UserDateLastAuth[0];
            A39UserIsDlt = P00TM2_A39UserIsDlt[0];
            A940UserCreDate = P00TM2_A940UserCreDate[0];
            n940UserCreDate = P00TM2_n940UserCreDate[0];
            A941UserCreUser = P00TM2_A941UserCreUser[0];
            n941UserCreUser = P00TM2_n941UserCreUser[0];
            A942UserUpdDate = P00TM2_A942UserUpdDate[0];
            n942UserUpdDate = P00TM2_n942UserUpdDate[0];
            A943UserUpdUser = P00TM2_A943UserUpdUser[0];
            n943UserUpdUser = P00TM2_n943UserUpdUser[0];
            A40UserName = P00TM2_A40UserName[0];
            A358UserAutTypeName = P00TM2_A358UserAutTypeName[0];
            A437UserNameSpace = P00TM2_A437UserNameSpace[0];
            A446RepName = P00TM2_A446RepName[0];
            // Liveness test; without Isalive every row passes. With it, a type 1 row needs a zero
            // timeout, or Now no later than last access plus 60 times the timeout: timeout 20 adds
            // 1200 through TAdd. A type 3 row needs an application token expiry that is MinValue
            // or not yet passed, or a non-blank refresh token. Both types also need an external
            // token expiry that is MinValue or not yet passed, or a non-blank external refresh
            // token. Other types fail under Isalive and take no paging slot.
            if ( ! AV23SessionLogFilter.gxTpr_Isalive || ( ( A259SesType == 1 ) && ( ( A275SesTimeOut == 0 ) || ( AV26Now <= DateTimeUtil.TAdd( A87SesLastAcc, 60*A275SesTimeOut) ) ) && ( ( A1128SesExtTokenExpires == DateTime.MinValue ) || ( A1128SesExtTokenExpires == DateTime.MinValue ) || ( AV26Now <= A1128SesExtTokenExpires ) || ! String.IsNullOrEmpty(StringUtil.RTrim( A1129SesExtTokenRefresh)) ) ) || ( ( A259SesType == 3 ) && ( ( A892SesAppTokenExp == DateTime.MinValue ) || ( A892SesAppTokenExp == DateTime.MinValue ) || ( AV26Now <= A892SesAppTokenExp ) || ! String.IsNullOrEmpty(StringUtil.RTrim( A1030SesRefreshToken)) ) && ( ( A1128SesExtTokenExpires == DateTime.MinValue ) || ( A1128SesExtTokenExpires == DateTime.MinValue ) || ( AV26Now <= A1128SesExtTokenExpires ) || ! String.IsNullOrEmpty(StringUtil.RTrim( A1129SesExtTokenRefresh)) ) ) )
            {
               A724UserLogin = StringUtil.Trim( StringUtil.Lower( A437UserNameSpace))+"\\"+StringUtil.Trim( StringUtil.Lower( A358UserAutTypeName))+"\\"+StringUtil.Trim( A40UserName);
               // Every row that passes the liveness test uses up a paging slot, even if S111 or
               // S121 drop it later, so a page can hold fewer than Limit entries.
               GXPagingIdx2 = (int)(GXPagingIdx2+1);
               // Only rows past the skip count are built. With From 2, passing rows with index 1
               // and 2 are counted but not built.
               if ( GXPagingIdx2 > GXPagingFrom2 )
               {
                  AV16isAnonymouse = false;
                  // New session-log and user objects for each built row, so no value from the
                  // previous row carries over into this one.
                  AV22SessionLog = new SdtSessionLogSDT(context);
                  AV25User = new SdtUserSDT(context);
                  AV25User.gxTpr_Guid = A286UserGUID;
                  AV25User.gxTpr_Namespace = A437UserNameSpace;
                  AV25User.gxTpr_Authenticationtypename = A358UserAutTypeName;
                  AV25User.gxTpr_Name = A40UserName;
                  AV25User.gxTpr_Login = A724UserLogin;
                  AV25User.gxTpr_Externalid = A42UserExtId;
                  AV25User.gxTpr_Email = A41UserEMail;
                  AV25User.gxTpr_Firstname = A43UserFirstName;
                  AV25User.gxTpr_Lastname = A44UserLastName;
                  AV25User.gxTpr_Birthday = A46UserBirthday;
                  AV25User.gxTpr_Gender = A45UserGender;
                  AV25User.gxTpr_Urlimage = A1036UserURLImage;
                  AV25User.gxTpr_Urlprofile = A1037UserURLProf;
                  AV25User.gxTpr_Phone = A513UserPhone;
                  AV25User.gxTpr_Address = A514UserAddress;
                  AV25User.gxTpr_Address2 = A515UserAddress2;
                  AV25User.gxTpr_City = A516UserCity;
                  AV25User.gxTpr_State = A517UserState;
                  // The country is set by Id only, through the nested Country object of the user.
                  AV25User.gxTpr_Country.gxTpr_Id = A510CountryId;
                  AV25User.gxTpr_Postcode = A509UserPostCode;
                  AV25User.gxTpr_Language = A1181UserLngId;
                  AV25User.gxTpr_Timezone = A512UserTimeZone;
                  AV25User.gxTpr_Dontreceiveinformation = A50UserNotRcvInf;
                  AV25User.gxTpr_Isblocked = A59UserIsBlk;
                  AV25User.gxTpr_Lastblockeddate = A546UserBlkLastDate;
                  AV25User.gxTpr_Isactive = A53UserIsAct;
                  AV25User.gxTpr_Activationdate = A55UserActDate;
                  AV25User.gxTpr_Cannotchangepassword = A57UserNotChgPwd;
                  AV25User.gxTpr_Mustchangepassword = A56UserChgPwdNexLog;
                  AV25User.gxTpr_Passwordneverexpires = A58UserPwdNevExp;
                  AV25User.gxTpr_Datelastchangepassword = A52UserDateLastChgPwd;
                  AV25User.gxTpr_Datelastauthentication = A739UserDateLastAuth;
                  AV25User.gxTpr_Isdeleted = A39UserIsDlt;
                  AV25User.gxTpr_Isautoregistereduser = A1040UserIsDevice;
                  AV25User.gxTpr_Datecreated = A940UserCreDate;
                  AV25User.gxTpr_Usercreated = A941UserCreUser;
                  AV25User.gxTpr_Dateupdated = A942UserUpdDate;
                  AV25User.gxTpr_Userupdated = A943UserUpdUser;
                  // Set to true for every returned user, whatever the row holds.
                  AV25User.gxTpr_Isenabledinrepository = true;
                  // Anonymous flag. A type 1 session is anonymous when its user GUID equals the
                  // repository's anonymous user GUID, and a type 3 session when the user is marked
                  // as a device. Any other type stays non-anonymous.
                  if ( A259SesType == 1 )
                  {
                     if ( StringUtil.StrCmp(A286UserGUID, AV11CacheRepository.gxTpr_Anonymoususerguid) == 0 )
                     {
                        AV16isAnonymouse = true;
                     }
                  }
                  else if ( A259SesType == 3 )
                  {
                     if ( A1040UserIsDevice )
                     {
                        AV16isAnonymouse = true;
                     }
                  }
                  // Cleared here. From now on, only S111, S121 or the else branches below decide
                  // this flag for the current session.
                  AV17isSessionOK = false;
                  // The session's JSON column is parsed into one object that is reused for every
                  // row. Its Initialproperties and Tokenssorest values feed the session log below.
                  AV14GAMSessionJSON_SDT.FromJSonString(A1138SesJson, null);
                  AV22SessionLog.gxTpr_User = AV25User;
                  AV22SessionLog.gxTpr_Repositoryid = A1RepId;
                  AV22SessionLog.gxTpr_Repositoryname = A446RepName;
                  AV22SessionLog.gxTpr_Date = A80SesDate;
                  // Most text columns are trimmed before they are stored on the session log.
                  // Status, dates, numbers and flags are copied as read.
                  AV22SessionLog.gxTpr_Token = StringUtil.Trim( A276SesToken);
                  AV22SessionLog.gxTpr_Type = A259SesType;
                  AV22SessionLog.gxTpr_Status = A82SesSts;
                  AV22SessionLog.gxTpr_Initialurl = StringUtil.Trim( A83SesURL);
                  AV22SessionLog.gxTpr_Initialipaddress = StringUtil.Trim( A84SesIPAdd);
                  AV22SessionLog.gxTpr_Initialdeviceid = StringUtil.Trim( A1043SesDeviceId);
                  AV22SessionLog.gxTpr_Initialproperties = AV14GAMSessionJSON_SDT.gxTpr_Initialproperties;
                  AV22SessionLog.gxTpr_Browserid = A85BrwId;
                  AV22SessionLog.gxTpr_Operatingsystemid = A86OpeSysId;
                  AV22SessionLog.gxTpr_Loginretrycount = A90SesLogAtt;
                  AV22SessionLog.gxTpr_Logindate = A91SesLogDate;
                  AV22SessionLog.gxTpr_Authenticatedlogin = StringUtil.Trim( A502SesLogin);
                  AV22SessionLog.gxTpr_Authenticationtypename = StringUtil.Trim( A1093SesAutTypeName);
                  // The Parenttoken of each returned log comes from the session's external-token
                  // column, trimmed.
                  AV22SessionLog.gxTpr_Parenttoken = StringUtil.Trim( A534SesExtToken);
                  // The external token is composed from two stored token parts by
                  // gamexternaltokencompose. GXt_char1 is reset before each call because it is the
                  // shared scratch field for every string out argument in this loop.
                  GXt_char1 = "";
                  new gamexternaltokencompose(context ).execute(  A1067SesExtToken2,  A1127SesExtToken3, out  GXt_char1) ;
                  AV22SessionLog.gxTpr_Externaltoken = GXt_char1;
                  AV22SessionLog.gxTpr_Externalexpires = A1128SesExtTokenExpires;
                  AV22SessionLog.gxTpr_Externalrefreshtoken = StringUtil.Trim( A1129SesExtTokenRefresh);
                  AV22SessionLog.gxTpr_Idtoken = A1151SesIdToken;
                  // Picks the SSO REST token generator. When the parsed JSON carries a
                  // Tokenssorest value, the server variant gets the session token, the parent
                  // token and that value. Otherwise the client variant works from the external
                  // token composed above, so that composition must come first.
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV14GAMSessionJSON_SDT.gxTpr_Tokenssorest)) )
                  {
                     GXt_char1 = "";
                     new gamgenerateexternaltokenssorestserver(context ).execute(  AV11CacheRepository,  AV22SessionLog.gxTpr_Token,  AV22SessionLog.gxTpr_Parenttoken,  AV14GAMSessionJSON_SDT.gxTpr_Tokenssorest, out  GXt_char1) ;
                     AV22SessionLog.gxTpr_Ssoresttoken = GXt_char1;
                  }
                  else
                  {
                     GXt_char1 = "";
                     new gamgenerateexternaltokenssorestclient(context ).execute(  AV11CacheRepository,  AV22SessionLog.gxTpr_Externaltoken, out  GXt_char1) ;
                     AV22SessionLog.gxTpr_Ssoresttoken = GXt_char1;
                  }
                  // Expiry and timeout values are copied as stored. A live session returned under
                  // Isalive therefore shows the same values that let it pass the liveness test.
                  AV22SessionLog.gxTpr_Timeout = A275SesTimeOut;
                  AV22SessionLog.gxTpr_Refreshtoken = StringUtil.Trim( A1030SesRefreshToken);
                  AV22SessionLog.gxTpr_Applicationid = A1031SesAppId;
                  AV22SessionLog.gxTpr_Scope = StringUtil.Trim( A1085SesOauthScope);
                  AV22SessionLog.gxTpr_Expires = A892SesAppTokenExp;
                  AV22SessionLog.gxTpr_Tokenmaximumrenovations = A1083SesOauthTokenMaxRenew;
                  AV22SessionLog.gxTpr_Tokenexpires = A1084SesOauthTokenExpires;
                  AV22SessionLog.gxTpr_Ended = A94SesEndDate;
                  AV22SessionLog.gxTpr_Endedbyotherlogin = A1139SesEndedByOtherLogin;
                  AV22SessionLog.gxTpr_Lastaccess = A87SesLastAcc;
                  AV22SessionLog.gxTpr_Lasturl = StringUtil.Trim( A339SesLastURL);
                  AV22SessionLog.gxTpr_Applicationdata = StringUtil.Trim( A93SesSharedData);
                  AV22SessionLog.gxTpr_Isanonymous = AV16isAnonymouse;
                  // Login-retry screening runs when the caller asked to load retries, or set
                  // Includeloginretrieslog to anything other than "A". With "A" and no loading,
                  // the session passes this stage unchanged.
                  if ( AV23SessionLogFilter.gxTpr_Loadloginretries || ( StringUtil.StrCmp(AV23SessionLogFilter.gxTpr_Includeloginretrieslog, "A") != 0 ) )
                  {
                     /* Execute user subroutine: 'GETLOGINRETRIES' */
                     S111 ();
                     // returnInSub asks for an immediate stop. Cursor 0 is still open at this
                     // point, so it is closed before cleanup.
                     if ( returnInSub )
                     {
                        pr_default.close(0);
                        cleanup();
                        return;
                     }
                  }
                  else
                  {
                     AV17isSessionOK = true;
                  }
                  // The second stage runs only for sessions that passed the first. The flag is
                  // cleared so that S121 or the else branch decides afresh.
                  if ( AV17isSessionOK )
                  {
                     AV17isSessionOK = false;
                     // The full log follows the same rule: S121 runs when loading was asked for or
                     // Includefulllog differs from "A".
                     if ( AV23SessionLogFilter.gxTpr_Loadfulllog || ( StringUtil.StrCmp(AV23SessionLogFilter.gxTpr_Includefulllog, "A") != 0 ) )
                     {
                        /* Execute user subroutine: 'GETLOGFULL' */
                        S121 ();
                        if ( returnInSub )
                        {
                           pr_default.close(0);
                           cleanup();
                           return;
                        }
                     }
                     else
                     {
                        AV17isSessionOK = true;
                     }
                     // Only sessions that pass both stages are added, in the order cursor 0
                     // returns them.
                     if ( AV17isSessionOK )
                     {
                        AV24SessionLogs.Add(AV22SessionLog, 0);
                     }
                  }
               }
            }
            // readNext is reached for every row, passed or not, so skipped and rejected rows still
            // advance the cursor.
            pr_default.readNext(0);
         }
         // Cursor 0 is closed on the normal path. When tracing is on, the result and error
         // collections are then written as JSON.
         pr_default.close(0);
         if ( AV11CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-&SessionLogs:"+AV24SessionLogs.ToJSonString(false));
            context.StatusMessage( "GAMTrace-&Errors:"+AV13Errors.ToJSonString(false));
            context.StatusMessage( "GAMTrace-==++-SessionLogGetChildrenByToken ====== END !!!");
         }
         // cleanup runs on every path out of ExecutePrivate.
         cleanup();
      }

      /// <summary>
      /// Sets AV17isSessionOK for the current session from its login-retry rows, read by cursor 1.
      /// With "F", the session passes only if it has no rows. With "T", it passes only if it has
      /// rows. With "A", reached only when loading is on, it always passes. Any other value passes
      /// only when loading is on and rows exist. With loading on and a value other than "F", every
      /// row is attached to Loginretries; otherwise reading stops after the first row.
      /// </summary>
      protected void S111( )
      {
         /* 'GETLOGINRETRIES' Routine */
         returnInSub = false;
         // Reset so that a session with no passing outcome is rejected by default.
         AV17isSessionOK = false;
         // Becomes 1 once any row is read, so the code after the loop can tell whether the session
         // had retry rows at all.
         AV29GXLvl244 = 0;
         /* Using cursor P00TM3 */
         pr_default.execute(1, new Object[] {AV11CacheRepository.gxTpr_Id, AV22SessionLog.gxTpr_Token});
         // Cursor 1 is keyed by the cached repository's Id and the trimmed session token already
         // on AV22SessionLog. Its rows overwrite A276SesToken and A1RepId, which the main loop
         // also uses. The main loop reads those again only from the next row, so code added after
         // this call must not rely on them.
         while ( (pr_default.getStatus(1) != 101) )
         {
            A276SesToken = P00TM3_A276SesToken[0];
            A1RepId = P00TM3_A1RepId[0];
            A95SesAttUserLog = P00TM3_A95SesAttUserLog[0];
            A96SesAttQtyLog = P00TM3_A96SesAttQtyLog[0];
            AV29GXLvl244 = 1;
            // With "F", a single row is enough to reject the session, so reading stops.
            if ( StringUtil.StrCmp(AV23SessionLogFilter.gxTpr_Includeloginretrieslog, "F") == 0 )
            {
               break;
            }
            // With "A" or "T", finding a row is enough to pass.
            if ( ( StringUtil.StrCmp(AV23SessionLogFilter.gxTpr_Includeloginretrieslog, "A") == 0 ) || ( StringUtil.StrCmp(AV23SessionLogFilter.gxTpr_Includeloginretrieslog, "T") == 0 ) )
            {
               AV17isSessionOK = true;
            }
            // Loading keeps reading, so every retry row for this session is attached, each as a
            // new object holding the user login and the count.
            if ( AV23SessionLogFilter.gxTpr_Loadloginretries && ( StringUtil.StrCmp(AV23SessionLogFilter.gxTpr_Includeloginretrieslog, "F") != 0 ) )
            {
               AV20LoginRetry = new SdtSessionLogLoginRetrySDT(context);
               AV20LoginRetry.gxTpr_Userlogin = A95SesAttUserLog;
               AV20LoginRetry.gxTpr_Number = A96SesAttQtyLog;
               AV22SessionLog.gxTpr_Loginretries.Add(AV20LoginRetry, 0);
               AV17isSessionOK = true;
            }
            else
            {
               // Without loading there is nothing to collect, and the first row has already
               // decided the outcome.
               break;
            }
            pr_default.readNext(1);
         }
         pr_default.close(1);
         // No rows at all: only "F" turns that into a pass.
         if ( AV29GXLvl244 == 0 )
         {
            if ( StringUtil.StrCmp(AV23SessionLogFilter.gxTpr_Includeloginretrieslog, "F") == 0 )
            {
               AV17isSessionOK = true;
            }
         }
         // Loading with "A" passes whether or not rows were found, which covers the empty case.
         if ( AV23SessionLogFilter.gxTpr_Loadloginretries && ( StringUtil.StrCmp(AV23SessionLogFilter.gxTpr_Includeloginretrieslog, "A") == 0 ) )
         {
            AV17isSessionOK = true;
         }
      }

      /// <summary>
      /// Sets AV17isSessionOK from the session's full-log rows, read by cursor 2, as S111 does but
      /// with an extra Fulllogtype test. "F" passes only sessions without rows. Otherwise a row
      /// passes the session if its type equals a non-blank Fulllogtype, or if Includefulllog is "A"
      /// or "T". With loading on and a value other than "F", every row is attached whatever its
      /// type, and the session passes if any row exists.
      /// </summary>
      protected void S121( )
      {
         /* 'GETLOGFULL' Routine */
         returnInSub = false;
         AV17isSessionOK = false;
         AV30GXLvl276 = 0;
         /* Using cursor P00TM4 */
         pr_default.execute(2, new Object[] {AV11CacheRepository.gxTpr_Id, AV22SessionLog.gxTpr_Token});
         // Cursor 2 is keyed like cursor 1, by repository Id and session token, and also
         // overwrites A276SesToken and A1RepId.
         while ( (pr_default.getStatus(2) != 101) )
         {
            A1119SesLogDetail = P00TM4_A1119SesLogDetail[0];
            n1119SesLogDetail = P00TM4_n1119SesLogDetail[0];
            A276SesToken = P00TM4_A276SesToken[0];
            A1RepId = P00TM4_A1RepId[0];
            A1118SesLogType = P00TM4_A1118SesLogType[0];
            A1114SesLogGuid = P00TM4_A1114SesLogGuid[0];
            A1122SesLogDateTime = P00TM4_A1122SesLogDateTime[0];
            AV30GXLvl276 = 1;
            // With "F", any full-log row rejects the session at once.
            if ( StringUtil.StrCmp(AV23SessionLogFilter.gxTpr_Includefulllog, "F") == 0 )
            {
               break;
            }
            // Example: Fulllogtype set, Includefulllog neither "A", "T" nor "F", and loading off.
            // Rows are scanned until one has that type, which passes the session; if none matches,
            // the session is rejected.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV23SessionLogFilter.gxTpr_Fulllogtype)) && ( StringUtil.StrCmp(A1118SesLogType, AV23SessionLogFilter.gxTpr_Fulllogtype) == 0 ) )
            {
               AV17isSessionOK = true;
            }
            else if ( ( StringUtil.StrCmp(AV23SessionLogFilter.gxTpr_Includefulllog, "A") == 0 ) || ( StringUtil.StrCmp(AV23SessionLogFilter.gxTpr_Includefulllog, "T") == 0 ) )
            {
               AV17isSessionOK = true;
            }
            // Loading attaches each row as a new full-log entry with its GUID, time, type and
            // detail. Fulllogtype does not limit which rows are attached.
            if ( AV23SessionLogFilter.gxTpr_Loadfulllog && ( StringUtil.StrCmp(AV23SessionLogFilter.gxTpr_Includefulllog, "F") != 0 ) )
            {
               AV19LoginFullLog = new SdtSessionFullLogSDT(context);
               AV19LoginFullLog.gxTpr_Guid = A1114SesLogGuid;
               AV19LoginFullLog.gxTpr_Datetime = A1122SesLogDateTime;
               AV19LoginFullLog.gxTpr_Type = A1118SesLogType;
               AV19LoginFullLog.gxTpr_Detail = A1119SesLogDetail;
               AV22SessionLog.gxTpr_Fulllog.Add(AV19LoginFullLog, 0);
               AV17isSessionOK = true;
            }
            else
            {
               // With no loading and no type to look for, the first row has already decided, so
               // reading stops. With a type set, reading goes on looking for a match.
               if ( String.IsNullOrEmpty(StringUtil.RTrim( AV23SessionLogFilter.gxTpr_Fulllogtype)) )
               {
                  break;
               }
            }
            pr_default.readNext(2);
         }
         pr_default.close(2);
         // No rows: only "F" turns that into a pass here.
         if ( AV30GXLvl276 == 0 )
         {
            if ( StringUtil.StrCmp(AV23SessionLogFilter.gxTpr_Includefulllog, "F") == 0 )
            {
               AV17isSessionOK = true;
            }
         }
         // Loading with "A" and no type filter passes even a session without full-log rows. With a
         // type filter set, such a session needs at least one row to pass.
         if ( AV23SessionLogFilter.gxTpr_Loadfulllog && ( StringUtil.StrCmp(AV23SessionLogFilter.gxTpr_Includefulllog, "A") == 0 ) && String.IsNullOrEmpty(StringUtil.RTrim( AV23SessionLogFilter.gxTpr_Fulllogtype)) )
         {
            AV17isSessionOK = true;
         }
      }

      /// <summary>
      /// Closes cursors, closes the context's connections only when this instance built its own
      /// context, then calls ExitApp.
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
      /// Creates every collection, working object, field default and receive buffer, then the
      /// data-store provider. execute calls it before ExecutePrivate, while executeSubmit does not
      /// call it itself.
      /// </summary>
      public override void initialize( )
      {
         AV24SessionLogs = new GXBaseCollection<SdtSessionLogSDT>( context, "SessionLogSDT", "genexus.security");
         AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         AV11CacheRepository = new SdtCacheRepository(context);
         AV10CacheConnectionCli = new SdtCacheConnectionCli(context);
         // Fields handed to dynParam start as empty strings or MinValue, because dynParam reads
         // them before the first row is fetched.
         AV26Now = (DateTime)(DateTime.MinValue);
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
         // One-element receive buffers for cursor 0. The loop reads index 0 of each after every
         // fetch.
         P00TM2_A93SesSharedData = new string[] {""} ;
         P00TM2_A1138SesJson = new string[] {""} ;
         P00TM2_n1138SesJson = new bool[] {false} ;
         P00TM2_A1127SesExtToken3 = new string[] {""} ;
         P00TM2_n1127SesExtToken3 = new bool[] {false} ;
         P00TM2_A1129SesExtTokenRefresh = new string[] {""} ;
         P00TM2_n1129SesExtTokenRefresh = new bool[] {false} ;
         P00TM2_A1128SesExtTokenExpires = new DateTime[] {DateTime.MinValue} ;
         P00TM2_n1128SesExtTokenExpires = new bool[] {false} ;
         // Numeric buffers are allocated with one zeroed element instead of an initializer list.
         P00TM2_A275SesTimeOut = new short[1] ;
         P00TM2_A1040UserIsDevice = new bool[] {false} ;
         P00TM2_A91SesLogDate = new DateTime[] {DateTime.MinValue} ;
         P00TM2_A1030SesRefreshToken = new string[] {""} ;
         P00TM2_n1030SesRefreshToken = new bool[] {false} ;
         P00TM2_A892SesAppTokenExp = new DateTime[] {DateTime.MinValue} ;
         P00TM2_n892SesAppTokenExp = new bool[] {false} ;
         P00TM2_A1031SesAppId = new long[1] ;
         P00TM2_n1031SesAppId = new bool[] {false} ;
         P00TM2_A94SesEndDate = new DateTime[] {DateTime.MinValue} ;
         P00TM2_A90SesLogAtt = new int[1] ;
         P00TM2_A339SesLastURL = new string[] {""} ;
         P00TM2_A87SesLastAcc = new DateTime[] {DateTime.MinValue} ;
         P00TM2_A85BrwId = new short[1] ;
         P00TM2_n85BrwId = new bool[] {false} ;
         P00TM2_A1043SesDeviceId = new string[] {""} ;
         P00TM2_n1043SesDeviceId = new bool[] {false} ;
         P00TM2_A84SesIPAdd = new string[] {""} ;
         P00TM2_A83SesURL = new string[] {""} ;
         P00TM2_A259SesType = new short[1] ;
         P00TM2_A82SesSts = new string[] {""} ;
         P00TM2_A80SesDate = new DateTime[] {DateTime.MinValue} ;
         P00TM2_A1093SesAutTypeName = new string[] {""} ;
         P00TM2_n1093SesAutTypeName = new bool[] {false} ;
         P00TM2_A502SesLogin = new string[] {""} ;
         P00TM2_A286UserGUID = new string[] {""} ;
         P00TM2_n286UserGUID = new bool[] {false} ;
         P00TM2_A276SesToken = new string[] {""} ;
         P00TM2_A534SesExtToken = new string[] {""} ;
         P00TM2_A42UserExtId = new string[] {""} ;
         P00TM2_n42UserExtId = new bool[] {false} ;
         P00TM2_A41UserEMail = new string[] {""} ;
         P00TM2_A43UserFirstName = new string[] {""} ;
         P00TM2_n43UserFirstName = new bool[] {false} ;
         P00TM2_A44UserLastName = new string[] {""} ;
         P00TM2_n44UserLastName = new bool[] {false} ;
         P00TM2_A46UserBirthday = new DateTime[] {DateTime.MinValue} ;
         P00TM2_n46UserBirthday = new bool[] {false} ;
         P00TM2_A45UserGender = new string[] {""} ;
         P00TM2_A1036UserURLImage = new string[] {""} ;
         P00TM2_n1036UserURLImage = new bool[] {false} ;
         P00TM2_A1037UserURLProf = new string[] {""} ;
         P00TM2_n1037UserURLProf = new bool[] {false} ;
         P00TM2_A513UserPhone = new string[] {""} ;
         P00TM2_n513UserPhone = new bool[] {false} ;
         P00TM2_A514UserAddress = new string[] {""} ;
         P00TM2_n514UserAddress = new bool[] {false} ;
         P00TM2_A515UserAddress2 = new string[] {""} ;
         P00TM2_n515UserAddress2 = new bool[] {false} ;
         P00TM2_A516UserCity = new string[] {""} ;
         P00TM2_n516UserCity = new bool[] {false} ;
         P00TM2_A517UserState = new string[] {""} ;
         P00TM2_n517UserState = new bool[] {false} ;
         P00TM2_A510CountryId = new string[] {""} ;
         P00TM2_n510CountryId = new bool[] {false} ;
         P00TM2_A509UserPostCode = new string[] {""} ;
         P00TM2_n509UserPostCode = new bool[] {false} ;
         P00TM2_A1181UserLngId = new string[] {""} ;
         P00TM2_n1181UserLngId = new bool[] {false} ;
         P00TM2_A512UserTimeZone = new string[] {""} ;
         P00TM2_n512UserTimeZone = new bool[] {false} ;
         P00TM2_A50UserNotRcvInf = new bool[] {false} ;
         P00TM2_A59UserIsBlk = new bool[] {false} ;
         P00TM2_A546UserBlkLastDate = new DateTime[] {DateTime.MinValue} ;
         P00TM2_n546UserBlkLastDate = new bool[] {false} ;
         P00TM2_A53UserIsAct = new bool[] {false} ;
         P00TM2_A55UserActDate = new DateTime[] {DateTime.MinValue} ;
         P00TM2_n55UserActDate = new bool[] {false} ;
         P00TM2_A57UserNotChgPwd = new bool[] {false} ;
         P00TM2_A56UserChgPwdNexLog = new bool[] {false} ;
         P00TM2_A58UserPwdNevExp = new bool[] {false} ;
         P00TM2_A52UserDateLastChgPwd = new DateTime[] {DateTime.MinValue} ;
         P00TM2_n52UserDateLastChgPwd = new bool[] {false} ;
         P00TM2_A739UserDateLastAuth = new DateTime[] {DateTime.MinValue} ;
         P00TM2_n739UserDateLastAuth = new bool[] {false} ;
         P00TM2_A39UserIsDlt = new bool[] {false} ;
         P00TM2_A940UserCreDate = new DateTime[] {DateTime.MinValue} ;
         P00TM2_n940UserCreDate = new bool[] {false} ;
         P00TM2_A941UserCreUser = new string[] {""} ;
         P00TM2_n941UserCreUser = new bool[] {false} ;
         P00TM2_A942UserUpdDate = new DateTime[] {DateTime.MinValue} ;
         P00TM2_n942UserUpdDate = new bool[] {false} ;
         P00TM2_A943UserUpdUser = new string[] {""} ;
         P00TM2_n943UserUpdUser = new bool[] {false} ;
         P00TM2_A446RepName = new string[] {""} ;
         P00TM2_A86OpeSysId = new short[1] ;
         P00TM2_n86OpeSysId = new bool[] {false} ;
         P00TM2_A1067SesExtToken2 = new string[] {""} ;
         P00TM2_n1067SesExtToken2 = new bool[] {false} ;
         P00TM2_A1151SesIdToken = new string[] {""} ;
         P00TM2_n1151SesIdToken = new bool[] {false} ;
         P00TM2_A1085SesOauthScope = new string[] {""} ;
         P00TM2_n1085SesOauthScope = new bool[] {false} ;
         P00TM2_A1083SesOauthTokenMaxRenew = new short[1] ;
         P00TM2_n1083SesOauthTokenMaxRenew = new bool[] {false} ;
         P00TM2_A1084SesOauthTokenExpires = new int[1] ;
         P00TM2_n1084SesOauthTokenExpires = new bool[] {false} ;
         P00TM2_A1139SesEndedByOtherLogin = new bool[] {false} ;
         P00TM2_n1139SesEndedByOtherLogin = new bool[] {false} ;
         P00TM2_A1RepId = new int[1] ;
         P00TM2_A40UserName = new string[] {""} ;
         P00TM2_A358UserAutTypeName = new string[] {""} ;
         P00TM2_A437UserNameSpace = new string[] {""} ;
         A1138SesJson = "";
         A1127SesExtToken3 = "";
         A42UserExtId = "";
         A41UserEMail = "";
         A43UserFirstName = "";
         A44UserLastName = "";
         A46UserBirthday = DateTime.MinValue;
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
         // Working objects created up front. ExecutePrivate replaces AV22SessionLog and AV25User
         // for each built row, while AV14GAMSessionJSON_SDT is kept and refilled from each row's
         // JSON.
         AV22SessionLog = new SdtSessionLogSDT(context);
         AV25User = new SdtUserSDT(context);
         AV14GAMSessionJSON_SDT = new SdtGAMSessionJSON_SDT(context);
         GXt_char1 = "";
         P00TM3_A276SesToken = new string[] {""} ;
         P00TM3_A1RepId = new int[1] ;
         P00TM3_A95SesAttUserLog = new string[] {""} ;
         P00TM3_A96SesAttQtyLog = new short[1] ;
         A95SesAttUserLog = "";
         AV20LoginRetry = new SdtSessionLogLoginRetrySDT(context);
         P00TM4_A1119SesLogDetail = new string[] {""} ;
         P00TM4_n1119SesLogDetail = new bool[] {false} ;
         P00TM4_A276SesToken = new string[] {""} ;
         P00TM4_A1RepId = new int[1] ;
         P00TM4_A1118SesLogType = new string[] {""} ;
         P00TM4_A1114SesLogGuid = new string[] {""} ;
         P00TM4_A1122SesLogDateTime = new DateTime[] {DateTime.MinValue} ;
         A1119SesLogDetail = "";
         A1118SesLogType = "";
         A1114SesLogGuid = "";
         A1122SesLogDateTime = (DateTime)(DateTime.MinValue);
         AV19LoginFullLog = new SdtSessionFullLogSDT(context);
         // The provider gets the cursor definitions object and three buffer groups. A group's
         // position matches the cursor number used in execute, readNext and close: 0 for the main
         // query, 1 for login retries, 2 for the full log. When adding a column, keep the group,
         // its field declarations and the copy block in step.
         pr_default = new DataStoreProvider(context, new sessionloggetchildrenbytoken__default(),
            new Object[][] {
                new Object[] {
               P00TM2_A93SesSharedData, P00TM2_A1138SesJson, P00TM2_n1138SesJson, P00TM2_A1127SesExtToken3, P00TM2_n1127SesExtToken3, P00TM2_A1129SesExtTokenRefresh, P00TM2_n1129SesExtTokenRefresh, P00TM2_A1128SesExtTokenExpires, P00TM2_n1128SesExtTokenExpires, P00TM2_A275SesTimeOut,
               P00TM2_A1040UserIsDevice, P00TM2_A91SesLogDate, P00TM2_A1030SesRefreshToken, P00TM2_n1030SesRefreshToken, P00TM2_A892SesAppTokenExp, P00TM2_n892SesAppTokenExp, P00TM2_A1031SesAppId, P00TM2_n1031SesAppId, P00TM2_A94SesEndDate, P00TM2_A90SesLogAtt,
               P00TM2_A339SesLastURL, P00TM2_A87SesLastAcc, P00TM2_A85BrwId, P00TM2_n85BrwId, P00TM2_A1043SesDeviceId, P00TM2_n1043SesDeviceId, P00TM2_A84SesIPAdd, P00TM2_A83SesURL, P00TM2_A259SesType, P00TM2_A82SesSts,
               P00TM2_A80SesDate, P00TM2_A1093SesAutTypeName, P00TM2_n1093SesAutTypeName, P00TM2_A502SesLogin, P00TM2_A286UserGUID, P00TM2_n286UserGUID, P00TM2_A276SesToken, P00TM2_A534SesExtToken, P00TM2_A42UserExtId, P00TM2_n42UserExtId,
               P00TM2_A41UserEMail, P00TM2_A43UserFirstName, P00TM2_n43UserFirstName, P00TM2_A44UserLastName, P00TM2_n44UserLastName, P00TM2_A46UserBirthday, P00TM2_n46UserBirthday, P00TM2_A45UserGender, P00TM2_A1036UserURLImage, P00TM2_n1036UserURLImage,
               P00TM2_A1037UserURLProf, P00TM2_n1037UserURLProf, P00TM2_A513UserPhone, P00TM2_n513UserPhone, P00TM2_A514UserAddress, P00TM2_n514UserAddress, P00TM2_A515UserAddress2, P00TM2_n515UserAddress2, P00TM2_A516UserCity, P00TM2_n516UserCity,
               P00TM2_A517UserState, P00TM2_n517UserState, P00TM2_A510CountryId, P00TM2_n510CountryId, P00TM2_A509UserPostCode, P00TM2_n509UserPostCode, P00TM2_A1181UserLngId, P00TM2_n1181UserLngId, P00TM2_A512UserTimeZone, P00TM2_n512UserTimeZone,
               P00TM2_A50UserNotRcvInf, P00TM2_A59UserIsBlk, P00TM2_A546UserBlkLastDate, P00TM2_n546UserBlkLastDate, P00TM2_A53UserIsAct, P00TM2_A55UserActDate, P00TM2_n55UserActDate, P00TM2_A57UserNotChgPwd, P00TM2_A56UserChgPwdNexLog, P00TM2_A58UserPwdNevExp,
               P00TM2_A52UserDateLastChgPwd, P00TM2_n52UserDateLastChgPwd, P00TM2_A739UserDateLastAuth, P00TM2_n739UserDateLastAuth, P00TM2_A39UserIsDlt, P00TM2_A940UserCreDate, P00TM2_n940UserCreDate, P00TM2_A941UserCreUser, P00TM2_n941UserCreUser, P00TM2_A942UserUpdDate,
               P00TM2_n942UserUpdDate, P00TM2_A943UserUpdUser, P00TM2_n943UserUpdUser, P00TM2_A446RepName, P00TM2_A86OpeSysId, P00TM2_n86OpeSysId, P00TM2_A1067SesExtToken2, P00TM2_n1067SesExtToken2, P00TM2_A1151SesIdToken, P00TM2_n1151SesIdToken,
               P00TM2_A1085SesOauthScope, P00TM2_n1085SesOauthScope, P00TM2_A1083SesOauthTokenMaxRenew, P00TM2_n1083SesOauthTokenMaxRenew, P00TM2_A1084SesOauthTokenExpires, P00TM2_n1084SesOauthTokenExpires, P00TM2_A1139SesEndedByOtherLogin, P00TM2_n1139SesEndedByOtherLogin, P00TM2_A1RepId, P00TM2_A40UserName,
               P00TM2_A358UserAutTypeName, P00TM2_A437UserNameSpace
               }
               , new Object[] {
               P00TM3_A276SesToken, P00TM3_A1RepId, P00TM3_A95SesAttUserLog, P00TM3_A96SesAttQtyLog
               }
               , new Object[] {
               P00TM4_A1119SesLogDetail, P00TM4_n1119SesLogDetail, P00TM4_A276SesToken, P00TM4_A1RepId, P00TM4_A1118SesLogType, P00TM4_A1114SesLogGuid, P00TM4_A1122SesLogDateTime
               }
            }
         );
      }

      /// <summary>
      /// The fields below are shared by ExecutePrivate, S111 and S121. The row fields are
      /// overwritten on each fetch.
      /// </summary>
      private short A85BrwId ;
      private short AV23SessionLogFilter_gxTpr_Type ;
      private short AV23SessionLogFilter_gxTpr_Browserid ;
      private short A259SesType ;
      private short A275SesTimeOut ;
      private short A86OpeSysId ;
      private short A1083SesOauthTokenMaxRenew ;
      /// <summary>
      /// Row-found markers: S111 sets the first and S121 the second.
      /// </summary>
      private short AV29GXLvl244 ;
      private short A96SesAttQtyLog ;
      private short AV30GXLvl276 ;
      private int AV15index ;
      private int AV12count ;
      private int A90SesLogAtt ;
      private int A1084SesOauthTokenExpires ;
      private int A1RepId ;
      /// <summary>
      /// Paging state for cursor 0: the index of passing rows seen, the number to skip, and the
      /// index at which reading stops. The stop index equals the skip count when no limit is set.
      /// </summary>
      private int GXPagingIdx2 ;
      private int GXPagingFrom2 ;
      private int GXPagingTo2 ;
      private int AV23SessionLogFilter_gxTpr_Loginretrycount ;
      private long A1031SesAppId ;
      private long AV23SessionLogFilter_gxTpr_Applicationid ;
      /// <summary>
      /// Scratch string reused for the out argument of each token-building call, reset before each
      /// use.
      /// </summary>
      private string GXt_char1 ;
      private string A276SesToken ;
      private string A286UserGUID ;
      private string A1093SesAutTypeName ;
      private string A82SesSts ;
      private string A84SesIPAdd ;
      private string A1043SesDeviceId ;
      private string A534SesExtToken ;
      private string A1030SesRefreshToken ;
      private string A43UserFirstName ;
      private string A44UserLastName ;
      private string A45UserGender ;
      private string A513UserPhone ;
      private string A514UserAddress ;
      private string A515UserAddress2 ;
      private string A516UserCity ;
      private string A517UserState ;
      private string A510CountryId ;
      private string A509UserPostCode ;
      private string A1181UserLngId ;
      private string A512UserTimeZone ;
      private string A446RepName ;
      private string A724UserLogin ;
      private string A1118SesLogType ;
      private string A1114SesLogGuid ;
      /// <summary>
      /// The single instant against which every liveness check in a run is measured.
      /// </summary>
      private DateTime AV26Now ;
      private DateTime A80SesDate ;
      private DateTime A87SesLastAcc ;
      private DateTime A94SesEndDate ;
      private DateTime A892SesAppTokenExp ;
      private DateTime A91SesLogDate ;
      private DateTime A1128SesExtTokenExpires ;
      private DateTime AV23SessionLogFilter_gxTpr_Datefrom ;
      private DateTime AV23SessionLogFilter_gxTpr_Dateto ;
      private DateTime AV23SessionLogFilter_gxTpr_Lastaccessfrom ;
      private DateTime AV23SessionLogFilter_gxTpr_Lastaccessto ;
      private DateTime AV23SessionLogFilter_gxTpr_Endedfrom ;
      private DateTime AV23SessionLogFilter_gxTpr_Endedto ;
      private DateTime AV23SessionLogFilter_gxTpr_Tokenexpiresfrom ;
      private DateTime AV23SessionLogFilter_gxTpr_Tokenexpiresto ;
      private DateTime AV23SessionLogFilter_gxTpr_Authenticateddatefrom ;
      private DateTime AV23SessionLogFilter_gxTpr_Authenticateddateto ;
      private DateTime A546UserBlkLastDate ;
      private DateTime A55UserActDate ;
      private DateTime A52UserDateLastChgPwd ;
      private DateTime A739UserDateLastAuth ;
      private DateTime A940UserCreDate ;
      private DateTime A942UserUpdDate ;
      private DateTime A1122SesLogDateTime ;
      private DateTime A46UserBirthday ;
      private bool AV23SessionLogFilter_gxTpr_Isalive ;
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
      /// <summary>
      /// AV16isAnonymouse is set for each built row. AV17isSessionOK is the pass or reject verdict
      /// written by S111, S121 and the main loop. returnInSub is the early-stop signal checked
      /// after each subroutine call.
      /// </summary>
      private bool AV16isAnonymouse ;
      private bool AV17isSessionOK ;
      private bool returnInSub ;
      private bool n1119SesLogDetail ;
      private string AV27ParentToken ;
      private string AV23SessionLogFilter_gxTpr_Token ;
      private string AV23SessionLogFilter_gxTpr_Userguid ;
      private string AV23SessionLogFilter_gxTpr_Authenticationtypename ;
      private string AV23SessionLogFilter_gxTpr_Status ;
      private string AV23SessionLogFilter_gxTpr_Initialipaddress ;
      private string AV23SessionLogFilter_gxTpr_Initialdeviceid ;
      private string AV23SessionLogFilter_gxTpr_Refreshtoken ;
      private string AV23SessionLogFilter_gxTpr_Successfulauthentication ;
      private string AV11CacheRepository_gxTpr_Anonymoususerguid ;
      private string AV23SessionLogFilter_gxTpr_Anonymous ;
      private string A339SesLastURL ;
      private string A1129SesExtTokenRefresh ;
      private string A42UserExtId ;
      private string A41UserEMail ;
      private string A1036UserURLImage ;
      private string A1037UserURLProf ;
      private string A941UserCreUser ;
      private string A943UserUpdUser ;
      private string AV23SessionLogFilter_gxTpr_Externaltoken ;
      private string AV23SessionLogFilter_gxTpr_Applicationdata ;
      private string A93SesSharedData ;
      private string A1127SesExtToken3 ;
      private string A1138SesJson ;
      private string A1067SesExtToken2 ;
      private string A1151SesIdToken ;
      private string A40UserName ;
      private string A95SesAttUserLog ;
      private string A1085SesOauthScope ;
      private string A1119SesLogDetail ;
      private string AV23SessionLogFilter_gxTpr_Login ;
      private string A502SesLogin ;
      private string AV23SessionLogFilter_gxTpr_Initialurl ;
      private string AV23SessionLogFilter_gxTpr_Lasturl ;
      private string A83SesURL ;
      private string A358UserAutTypeName ;
      private string A437UserNameSpace ;
      /// <summary>
      /// Data-store handles, looked up by name in both constructors.
      /// </summary>
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private SdtSessionLogFilterSDT AV23SessionLogFilter ;
      private GXBaseCollection<SdtSessionLogSDT> AV24SessionLogs ;
      private GXBaseCollection<SdtErrorSDT> AV13Errors ;
      /// <summary>
      /// Provider created in initialize. Cursors 0, 1 and 2 are opened, advanced and closed through
      /// it.
      /// </summary>
      private IDataStoreProvider pr_default ;
      private string[] P00TM2_A93SesSharedData ;
      private string[] P00TM2_A1138SesJson ;
      private bool[] P00TM2_n1138SesJson ;
      private string[] P00TM2_A1127SesExtToken3 ;
      private bool[] P00TM2_n1127SesExtToken3 ;
      private string[] P00TM2_A1129SesExtTokenRefresh ;
      private bool[] P00TM2_n1129SesExtTokenRefresh ;
      private DateTime[] P00TM2_A1128SesExtTokenExpires ;
      private bool[] P00TM2_n1128SesExtTokenExpires ;
      private short[] P00TM2_A275SesTimeOut ;
      private bool[] P00TM2_A1040UserIsDevice ;
      private DateTime[] P00TM2_A91SesLogDate ;
      private string[] P00TM2_A1030SesRefreshToken ;
      private bool[] P00TM2_n1030SesRefreshToken ;
      private DateTime[] P00TM2_A892SesAppTokenExp ;
      private bool[] P00TM2_n892SesAppTokenExp ;
      private long[] P00TM2_A1031SesAppId ;
      private bool[] P00TM2_n1031SesAppId ;
      private DateTime[] P00TM2_A94SesEndDate ;
      private int[] P00TM2_A90SesLogAtt ;
      private string[] P00TM2_A339SesLastURL ;
      private DateTime[] P00TM2_A87SesLastAcc ;
      private short[] P00TM2_A85BrwId ;
      private bool[] P00TM2_n85BrwId ;
      private string[] P00TM2_A1043SesDeviceId ;
      private bool[] P00TM2_n1043SesDeviceId ;
      private string[] P00TM2_A84SesIPAdd ;
      private string[] P00TM2_A83SesURL ;
      private short[] P00TM2_A259SesType ;
      private string[] P00TM2_A82SesSts ;
      private DateTime[] P00TM2_A80SesDate ;
      private string[] P00TM2_A1093SesAutTypeName ;
      private bool[] P00TM2_n1093SesAutTypeName ;
      private string[] P00TM2_A502SesLogin ;
      private string[] P00TM2_A286UserGUID ;
      private bool[] P00TM2_n286UserGUID ;
      private string[] P00TM2_A276SesToken ;
      private string[] P00TM2_A534SesExtToken ;
      private string[] P00TM2_A42UserExtId ;
      private bool[] P00TM2_n42UserExtId ;
      private string[] P00TM2_A41UserEMail ;
      private string[] P00TM2_A43UserFirstName ;
      private bool[] P00TM2_n43UserFirstName ;
      private string[] P00TM2_A44UserLastName ;
      private bool[] P00TM2_n44UserLastName ;
      private DateTime[] P00TM2_A46UserBirthday ;
      private bool[] P00TM2_n46UserBirthday ;
      private string[] P00TM2_A45UserGender ;
      private string[] P00TM2_A1036UserURLImage ;
      private bool[] P00TM2_n1036UserURLImage ;
      private string[] P00TM2_A1037UserURLProf ;
      private bool[] P00TM2_n1037UserURLProf ;
      private string[] P00TM2_A513UserPhone ;
      private bool[] P00TM2_n513UserPhone ;
      private string[] P00TM2_A514UserAddress ;
      private bool[] P00TM2_n514UserAddress ;
      private string[] P00TM2_A515UserAddress2 ;
      private bool[] P00TM2_n515UserAddress2 ;
      private string[] P00TM2_A516UserCity ;
      private bool[] P00TM2_n516UserCity ;
      private string[] P00TM2_A517UserState ;
      private bool[] P00TM2_n517UserState ;
      private string[] P00TM2_A510CountryId ;
      private bool[] P00TM2_n510CountryId ;
      private string[] P00TM2_A509UserPostCode ;
      private bool[] P00TM2_n509UserPostCode ;
      private string[] P00TM2_A1181UserLngId ;
      private bool[] P00TM2_n1181UserLngId ;
      private string[] P00TM2_A512UserTimeZone ;
      private bool[] P00TM2_n512UserTimeZone ;
      private bool[] P00TM2_A50UserNotRcvInf ;
      private bool[] P00TM2_A59UserIsBlk ;
      private DateTime[] P00TM2_A546UserBlkLastDate ;
      private bool[] P00TM2_n546UserBlkLastDate ;
      private bool[] P00TM2_A53UserIsAct ;
      private DateTime[] P00TM2_A55UserActDate ;
      private bool[] P00TM2_n55UserActDate ;
      private bool[] P00TM2_A57UserNotChgPwd ;
      private bool[] P00TM2_A56UserChgPwdNexLog ;
      private bool[] P00TM2_A58UserPwdNevExp ;
      private DateTime[] P00TM2_A52UserDateLastChgPwd ;
      private bool[] P00TM2_n52UserDateLastChgPwd ;
      private DateTime[] P00TM2_A739UserDateLastAuth ;
      private bool[] P00TM2_n739UserDateLastAuth ;
      private bool[] P00TM2_A39UserIsDlt ;
      private DateTime[] P00TM2_A940UserCreDate ;
      private bool[] P00TM2_n940UserCreDate ;
      private string[] P00TM2_A941UserCreUser ;
      private bool[] P00TM2_n941UserCreUser ;
      private DateTime[] P00TM2_A942UserUpdDate ;
      private bool[] P00TM2_n942UserUpdDate ;
      private string[] P00TM2_A943UserUpdUser ;
      private bool[] P00TM2_n943UserUpdUser ;
      private string[] P00TM2_A446RepName ;
      private short[] P00TM2_A86OpeSysId ;
      private bool[] P00TM2_n86OpeSysId ;
      private string[] P00TM2_A1067SesExtToken2 ;
      private bool[] P00TM2_n1067SesExtToken2 ;
      private string[] P00TM2_A1151SesIdToken ;
      private bool[] P00TM2_n1151SesIdToken ;
      private string[] P00TM2_A1085SesOauthScope ;
      private bool[] P00TM2_n1085SesOauthScope ;
      private short[] P00TM2_A1083SesOauthTokenMaxRenew ;
      private bool[] P00TM2_n1083SesOauthTokenMaxRenew ;
      private int[] P00TM2_A1084SesOauthTokenExpires ;
      private bool[] P00TM2_n1084SesOauthTokenExpires ;
      private bool[] P00TM2_A1139SesEndedByOtherLogin ;
      private bool[] P00TM2_n1139SesEndedByOtherLogin ;
      private int[] P00TM2_A1RepId ;
      private string[] P00TM2_A40UserName ;
      private string[] P00TM2_A358UserAutTypeName ;
      private string[] P00TM2_A437UserNameSpace ;
      /// <summary>
      /// Receives the errors out argument when executeUdp calls execute. executeUdp then returns
      /// AV13Errors, the same collection.
      /// </summary>
      private GXBaseCollection<SdtErrorSDT> aP3_Errors ;
      private GXBaseCollection<SdtSessionLogSDT> aP2_SessionLogs ;
      /// <summary>
      /// The session log and user being built for the current row. They are replaced for each built
      /// row and read by S111 and S121 when attaching retries and full-log entries.
      /// </summary>
      private SdtSessionLogSDT AV22SessionLog ;
      private SdtUserSDT AV25User ;
      /// <summary>
      /// Repository settings from gamgetrepositoryconnection: the tracing level, the anonymous user
      /// GUID, and the Id that cursors 1 and 2 are keyed by.
      /// </summary>
      private SdtCacheRepository AV11CacheRepository ;
      private SdtGAMSessionJSON_SDT AV14GAMSessionJSON_SDT ;
      /// <summary>
      /// Receive buffers for cursor 1, the login-retry query run by S111.
      /// </summary>
      private string[] P00TM3_A276SesToken ;
      private int[] P00TM3_A1RepId ;
      private string[] P00TM3_A95SesAttUserLog ;
      private short[] P00TM3_A96SesAttQtyLog ;
      private SdtSessionLogLoginRetrySDT AV20LoginRetry ;
      /// <summary>
      /// Receive buffers for cursor 2, the full-log query run by S121.
      /// </summary>
      private string[] P00TM4_A1119SesLogDetail ;
      private bool[] P00TM4_n1119SesLogDetail ;
      private string[] P00TM4_A276SesToken ;
      private int[] P00TM4_A1RepId ;
      private string[] P00TM4_A1118SesLogType ;
      private string[] P00TM4_A1114SesLogGuid ;
      private DateTime[] P00TM4_A1122SesLogDateTime ;
      private SdtSessionFullLogSDT AV19LoginFullLog ;
      private SdtCacheConnectionCli AV10CacheConnectionCli ;
   }

}
