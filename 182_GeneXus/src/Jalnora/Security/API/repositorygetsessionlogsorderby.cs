/*
 * Returns the session log records of the current repository that match a SessionLogFilterSDT, each
 * with its user data and, on request, its login-retry and full-log entries. The execute,
 * executeUdp and executeSubmit entry points store the filter and order code, create empty result
 * collections and call initialize, which builds the data provider and the buffers its cursors
 * fill; executePrivate then does the work. executePrivate fetches the repository through
 * gamgetrepositoryconnection, normalizes the filter, computes paging bounds and walks the rows of
 * cursor 0. For each row it builds a user and a session object, decides whether the session counts
 * as anonymous and applies the Anonymous option. It then calls S111 and S121, which read cursors 1
 * and 2 by repository id and session token and set the shared AV22isSessionOK flag that decides
 * whether the session is added. All working state lives in instance fields that each call
 * overwrites.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace Jalnora.Security.API
{
   /// <summary>
   /// The A-prefixed fields hold the current database row, the n-prefixed fields its null
   /// indicators, and the P00EZ2, P00EZ3 and P00EZ4 arrays are one-slot buffers for cursors 0, 1
   /// and 2. The AV fields hold the filter, the results and the flags that executePrivate, S111 and
   /// S121 share.
   /// </summary>
   public class repositorygetsessionlogsorderby : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: it builds its own GxContext, loads the data stores into it and
      /// sets IsMain. Because of that flag, cleanup closes this context's connections when the run
      /// ends. executeSubmit uses this constructor for its worker instance.
      /// </summary>
      public repositorygetsessionlogsorderby( )
      {
         context = new GxContext( );
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Modern");
      }

      /// <summary>
      /// Constructor for running inside a caller's context. IsMain is false, so cleanup leaves the
      /// shared connections open for the caller. Only the two data stores are looked up here; the
      /// stores are not loaded again and the theme is not set.
      /// </summary>
      public repositorygetsessionlogsorderby( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Has no body, so calling it frees nothing; resources are let go by cleanup at the end of
      /// executePrivate.
      /// </summary>
      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry point. Filter and order are stored, both result collections start empty,
      /// initialize prepares the provider and buffers, and executePrivate fills the fields. The out
      /// parameters are read back from those fields afterwards, so they show whatever
      /// executePrivate left there, including an error collection that the repository lookup may
      /// have replaced.
      /// </summary>
      public void execute( SdtSessionLogFilterSDT aP0_SessionLogFilter ,
                           short aP1_Order ,
                           out GXBaseCollection<SdtSessionLogSDT> aP2_SessionLogs ,
                           out GXBaseCollection<SdtErrorSDT> aP3_Errors )
      {
         // The filter is kept as given, and executePrivate writes its normalized values (Start,
         // the include options and Name) back into this same object.
         this.AV16SessionLogFilter = aP0_SessionLogFilter;
         this.AV21Order = aP1_Order;
         this.AV17SessionLogs = new GXBaseCollection<SdtSessionLogSDT>( context, "SessionLogSDT", "jalnora.security") ;
         this.AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         // Must come before executePrivate: it creates pr_default and the buffer arrays, without
         // which the cursor calls there have no provider or storage.
         initialize();
         executePrivate();
         aP2_SessionLogs=this.AV17SessionLogs;
         aP3_Errors=this.AV13Errors;
      }

      /// <summary>
      /// Runs the same sequence as execute, but the error collection is also the return value while
      /// the session logs still come back through the out parameter. A caller can test the returned
      /// collection's Count to see whether the run failed.
      /// </summary>
      public GXBaseCollection<SdtErrorSDT> executeUdp( SdtSessionLogFilterSDT aP0_SessionLogFilter ,
                                                       short aP1_Order ,
                                                       out GXBaseCollection<SdtSessionLogSDT> aP2_SessionLogs )
      {
         this.AV16SessionLogFilter = aP0_SessionLogFilter;
         this.AV21Order = aP1_Order;
         this.AV17SessionLogs = new GXBaseCollection<SdtSessionLogSDT>( context, "SessionLogSDT", "jalnora.security") ;
         this.AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         initialize();
         executePrivate();
         aP2_SessionLogs=this.AV17SessionLogs;
         aP3_Errors=this.AV13Errors;
         return AV13Errors ;
      }

      /// <summary>
      /// Asynchronous entry point. A new instance made with the standalone constructor receives the
      /// arguments and fresh collections, takes this context's submit configuration, is initialized
      /// and is queued on the thread pool. The method returns without waiting for that run to
      /// finish.
      /// </summary>
      public void executeSubmit( SdtSessionLogFilterSDT aP0_SessionLogFilter ,
                                 short aP1_Order ,
                                 out GXBaseCollection<SdtSessionLogSDT> aP2_SessionLogs ,
                                 out GXBaseCollection<SdtErrorSDT> aP3_Errors )
      {
         repositorygetsessionlogsorderby objrepositorygetsessionlogsorderby;
         objrepositorygetsessionlogsorderby = new repositorygetsessionlogsorderby();
         objrepositorygetsessionlogsorderby.AV16SessionLogFilter = aP0_SessionLogFilter;
         objrepositorygetsessionlogsorderby.AV21Order = aP1_Order;
         objrepositorygetsessionlogsorderby.AV17SessionLogs = new GXBaseCollection<SdtSessionLogSDT>( context, "SessionLogSDT", "jalnora.security") ;
         objrepositorygetsessionlogsorderby.AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         // Copies this instance's context setup into the worker's own context before the worker
         // initializes.
         objrepositorygetsessionlogsorderby.context.SetSubmitInitialConfig(context);
         objrepositorygetsessionlogsorderby.initialize();
         // The worker instance is passed as the state object, and executePrivateCatch casts it
         // back to call executePrivate on it.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objrepositorygetsessionlogsorderby);
         aP2_SessionLogs=this.AV17SessionLogs;
         aP3_Errors=this.AV13Errors;
      }

      /// <summary>
      /// Thread-pool callback: it runs executePrivate on the queued instance. Any exception is
      /// written to the event log through GXUtil.SaveToEventLog and then thrown again unchanged.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((repositorygetsessionlogsorderby)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "GeneXus 15 U12 - Trunk", e);
            throw;
         }
      }

      /// <summary>
      /// Main body. Order of work: repository lookup, filter normalization, paging bounds, cursor 0
      /// setup and execution, then one pass per fetched row that builds the objects, applies the
      /// filters and may add the session. It ends with closing the cursor and cleanup. Every exit
      /// path, including early returns, goes through cleanup.
      /// </summary>
      void executePrivate( )
      {
         // The call replaces AV9CacheRepository, AV8CacheConnectionCli and AV13Errors. If it
         // reports any error, the run stops here, so the caller gets an empty session list and
         // those errors.
         new gamgetrepositoryconnection(context ).execute( ref  AV9CacheRepository, out  AV8CacheConnectionCli, out  AV13Errors) ;
         if ( AV13Errors.Count > 0 )
         {
            cleanup();
            return  ;
         }
         // Start counts from one, and 0 and 1 both mean the first row. Example: Start 3 becomes 2
         // here, and the paging bounds below turn it back into a first row of 3.
         if ( AV16SessionLogFilter.gxTpr_Start > 0 )
         {
            AV16SessionLogFilter.gxTpr_Start = (int)(AV16SessionLogFilter.gxTpr_Start-1);
         }
         // A blank retries option becomes "A". With "A" and retries not requested for loading,
         // S111 is not run at all, so a blank option means no retry check.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV16SessionLogFilter.gxTpr_Includeloginretrieslog)) || String.IsNullOrEmpty(StringUtil.RTrim( AV16SessionLogFilter.gxTpr_Includeloginretrieslog)) )
         {
            AV16SessionLogFilter.gxTpr_Includeloginretrieslog = "A";
         }
         // A blank full-log option becomes "A", with the same effect on S121 as the retries
         // default has on S111.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV16SessionLogFilter.gxTpr_Includefulllog)) || String.IsNullOrEmpty(StringUtil.RTrim( AV16SessionLogFilter.gxTpr_Includefulllog)) )
         {
            AV16SessionLogFilter.gxTpr_Includefulllog = "A";
         }
         // Name is trimmed and lower-cased before the pattern copy below is built from it, so the
         // value given to the cursor is the lower-case form.
         AV16SessionLogFilter.gxTpr_Name = StringUtil.Trim( StringUtil.Lower( AV16SessionLogFilter.gxTpr_Name));
         AV14index = 0;
         AV10count = 0;
         // Paging bounds from the adjusted Start. Example: Start 3 and Limit 10 give 2 after the
         // decrement, so From is 3 and To is 12. Start 0 or 1 with Limit 10 give 1 and 10. Limit 0
         // makes To smaller than From.
         GXPagingFrom2 = AV16SessionLogFilter.gxTpr_Start+1;
         GXPagingTo2 = AV16SessionLogFilter.gxTpr_Start+AV16SessionLogFilter.gxTpr_Limit;
         // dynParam receives the filter values, the current row fields, the order code and the
         // repository id, together with an int table. This is done for cursor 0 before execute, so
         // the statement can take the filter and order of this call.
         pr_default.dynParam(0, new Object[]{ new Object[]{
                                              AV16SessionLogFilter.gxTpr_Token ,
                                              AV16SessionLogFilter.gxTpr_Userguid ,
                                              AV16SessionLogFilter.gxTpr_Datefrom ,
                                              AV16SessionLogFilter.gxTpr_Dateto ,
                                              AV16SessionLogFilter.gxTpr_Status ,
                                              AV16SessionLogFilter.gxTpr_Type ,
                                              AV16SessionLogFilter.gxTpr_Initialurl ,
                                              AV16SessionLogFilter.gxTpr_Initialipaddress ,
                                              AV16SessionLogFilter.gxTpr_Initialdeviceid ,
                                              AV16SessionLogFilter.gxTpr_Browserid ,
                                              AV16SessionLogFilter.gxTpr_Name ,
                                              AV16SessionLogFilter.gxTpr_Lastaccessfrom ,
                                              AV16SessionLogFilter.gxTpr_Lastaccessto ,
                                              AV16SessionLogFilter.gxTpr_Lasturl ,
                                              AV16SessionLogFilter.gxTpr_Logindatefrom ,
                                              AV16SessionLogFilter.gxTpr_Logindateto ,
                                              AV16SessionLogFilter.gxTpr_Loginretrycount ,
                                              AV16SessionLogFilter.gxTpr_Externaltoken ,
                                              AV16SessionLogFilter.gxTpr_Endedfrom ,
                                              AV16SessionLogFilter.gxTpr_Endedto ,
                                              AV16SessionLogFilter.gxTpr_Applicationid ,
                                              AV16SessionLogFilter.gxTpr_Tokenexpiresfrom ,
                                              AV16SessionLogFilter.gxTpr_Tokenexpiresto ,
                                              AV16SessionLogFilter.gxTpr_Refreshtoken ,
                                              A276SesToken ,
                                              A286UserGUID ,
                                              A80SesDate ,
                                              A82SesSts ,
                                              A259SesType ,
                                              A83SesURL ,
                                              A84SesIPAdd ,
                                              A1043SesDeviceId ,
                                              A85BrwId ,
                                              A502SesLogin ,
                                              A87SesLastAcc ,
                                              A339SesLastURL ,
                                              A91SesLogDate ,
                                              A90SesLogAtt ,
                                              A534SesExtToken ,
                                              A94SesEndDate ,
                                              A1031SesAppId ,
                                              A892SesAppTokenExp ,
                                              A1030SesRefreshToken ,
                                              AV21Order ,
                                              A1RepId ,
                                              AV9CacheRepository.gxTpr_Id } ,
                                              new int[]{
                                              7, 7, 8, 8, 7, 2, 7, 7, 7, 2, 7, 8, 8, 7, 8, 8, 3, 7, 8, 8, 4, 8, 8, 7, 7, 7, 10, 8, 7, 2, 7, 7, 7, 10, 2, 10, 7, 8, 7, 8, 3, 7, 8, 4, 10, 8, 10, 7, 10, 2, 3, 3
                                              }
         });
         // Four text filters go to the cursor in altered copies. Initial URL and last URL get one
         // "%" appended after trailing blanks are removed. The IP address is right-padded with "%"
         // to 60 characters and the name to 254. Example: name "ann" becomes "ann" followed by 251
         // "%" characters.
         AV16SessionLogFilter_gxTpr_Initialurl = StringUtil.Concat( StringUtil.RTrim( AV16SessionLogFilter.gxTpr_Initialurl), "%", "");
         AV16SessionLogFilter_gxTpr_Initialipaddress = StringUtil.PadR( StringUtil.RTrim( AV16SessionLogFilter.gxTpr_Initialipaddress), 60, "%");
         AV16SessionLogFilter_gxTpr_Name = StringUtil.PadR( StringUtil.RTrim( AV16SessionLogFilter.gxTpr_Name), 254, "%");
         AV16SessionLogFilter_gxTpr_Lasturl = StringUtil.Concat( StringUtil.RTrim( AV16SessionLogFilter.gxTpr_Lasturl), "%", "");
         /* Using cursor P00EZ2 */
         pr_default.execute(0, new Object[] {AV9CacheRepository.gxTpr_Id, AV16SessionLogFilter.gxTpr_Token, AV16SessionLogFilter.gxTpr_Userguid, AV16SessionLogFilter.gxTpr_Datefrom, AV16SessionLogFilter.gxTpr_Dateto, AV16SessionLogFilter.gxTpr_Status, AV16SessionLogFilter.gxTpr_Type, AV16SessionLogFilter_gxTpr_Initialurl, AV16SessionLogFilter_gxTpr_Initialipaddress, AV16SessionLogFilter.gxTpr_Initialdeviceid, AV16SessionLogFilter.gxTpr_Browserid, AV16SessionLogFilter_gxTpr_Name, AV16SessionLogFilter.gxTpr_Lastaccessfrom, AV16SessionLogFilter.gxTpr_Lastaccessto, AV16SessionLogFilter_gxTpr_Lasturl, AV16SessionLogFilter.gxTpr_Logindatefrom, AV16SessionLogFilter.gxTpr_Logindateto, AV16SessionLogFilter.gxTpr_Loginretrycount, AV16SessionLogFilter.gxTpr_Externaltoken, AV16SessionLogFilter.gxTpr_Endedfrom, AV16SessionLogFilter.gxTpr_Endedto, AV16SessionLogFilter.gxTpr_Applicationid, AV16SessionLogFilter.gxTpr_Tokenexpiresfrom, AV16SessionLogFilter.gxTpr_Tokenexpiresto, AV16SessionLogFilter.gxTpr_Refreshtoken, GXPagingFrom2, GXPagingTo2, GXPagingTo2, GXPagingFrom2, GXPagingFrom2});
         // Cursor 0 is executed with the repository id, the filter values, the four pattern copies
         // and the paging bounds. Its rows are walked until getStatus(0) returns 101, and readNext
         // at the end of each pass moves to the next row.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // Copies the current row of cursor 0 from the one-slot P00EZ2 buffers into the scalar
            // fields. Nullable columns also bring their null indicator into the n-prefixed flag
            // beside them.
            A1030SesRefreshToken = P00EZ2_A1030SesRefreshToken[0];
            n1030SesRefreshToken = P00EZ2_n1030SesRefreshToken[0];
            A892SesAppTokenExp = P00EZ2_A892SesAppTokenExp[0];
            n892SesAppTokenExp = P00EZ2_n892SesAppTokenExp[0];
            A1031SesAppId = P00EZ2_A1031SesAppId[0];
            n1031SesAppId = P00EZ2_n1031SesAppId[0];
            A94SesEndDate = P00EZ2_A94SesEndDate[0];
            A534SesExtToken = P00EZ2_A534SesExtToken[0];
            A90SesLogAtt = P00EZ2_A90SesLogAtt[0];
            A91SesLogDate = P00EZ2_A91SesLogDate[0];
            A339SesLastURL = P00EZ2_A339SesLastURL[0];
            A87SesLastAcc = P00EZ2_A87SesLastAcc[0];
            A502SesLogin = P00EZ2_A502SesLogin[0];
            A85BrwId = P00EZ2_A85BrwId[0];
            n85BrwId = P00EZ2_n85BrwId[0];
            A1043SesDeviceId = P00EZ2_A1043SesDeviceId[0];
            n1043SesDeviceId = P00EZ2_n1043SesDeviceId[0];
            A84SesIPAdd = P00EZ2_A84SesIPAdd[0];
            A83SesURL = P00EZ2_A83SesURL[0];
            A259SesType = P00EZ2_A259SesType[0];
            A82SesSts = P00EZ2_A82SesSts[0];
            A80SesDate = P00EZ2_A80SesDate[0];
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
            A518UserLng = P00EZ2_A518UserLng[0];
            n518UserLng = P00EZ2_n518UserLng[0];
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
            A1040UserIsDevice = P00EZ2_A1040UserIsDevice[0];
            A940UserCreDate = P00EZ2_A940UserCreDate[0];
            n940UserCreDate = P00EZ2_n940UserCreDate[0];
            A941UserCreUser = P00EZ2_A941UserCreUser[0];
            n941UserCreUser = P00EZ2_n941UserCreUser[0];
            A942UserUpdDate = P00EZ2_A942UserUpdDate[0];
            n942UserUpdDate = P00EZ2_n942UserUpdDate[0];
            A943UserUpdUser = P00EZ2_A943UserUpdUser[0];
            n943UserUpdUser = P00EZ2_n943UserUpdUser[0];
            A86OpeSysId = P00EZ2_A86OpeSysId[0];
            n86OpeSysId = P00EZ2_n86OpeSysId[0];
            A93SesSharedData = P00EZ2_A93SesSharedData[0];
            A1083SesOauthTokenMaxRenew = P00EZ2_A1083SesOauthTokenMaxRenew[0];
            n1083SesOauthTokenMaxRenew = P00EZ2_n1083SesOauthTokenMaxRenew[0];
            A1085SesOauthScope = P00EZ2_A1085SesOauthScope[0];
            n1085SesOauthScope = P00EZ2_n1085SesOauthScope[0];
            A275SesTimeOut = P00EZ2_A275SesTimeOut[0];
            A40UserName = P00EZ2_A40UserName[0];
            A358UserAutTypeName = P00EZ2_A358UserAutTypeName[0];
            A437UserNameSpace = P00EZ2_A437UserNameSpace[0];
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
            A518UserLng = P00EZ2_A518UserLng[0];
            n518UserLng = P00EZ2_n518UserLng[0];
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
            A1040UserIsDevice = P00EZ2_A1040UserIsDevice[0];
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
            // Builds the login as namespace, authentication type name and user name, joined by
            // backslashes. Namespace and type are trimmed and lower-cased; the name is only
            // trimmed. Example: " Corp ", "Local" and "Bob " give corp\local\Bob.
            A724UserLogin = StringUtil.Trim( StringUtil.Lower( A437UserNameSpace))+"\\"+StringUtil.Trim( StringUtil.Lower( A358UserAutTypeName))+"\\"+StringUtil.Trim( A40UserName);
            // Reset for each row so that one row's anonymous status cannot carry over to the next.
            AV19isAnonymouse = false;
            // New objects are created for each row. The session object is stored in the result
            // list, and S111 and S121 add children to it, so reusing one instance would make all
            // list entries share data.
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
            // Only the id of the nested country object is filled; no other country data is loaded
            // here.
            AV18User.gxTpr_Country.gxTpr_Id = A510CountryId;
            AV18User.gxTpr_Postcode = A509UserPostCode;
            AV18User.gxTpr_Language = A518UserLng;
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
            // Set to true for every user returned by this procedure.
            AV18User.gxTpr_Isenabledinrepository = true;
            // A session counts as anonymous in two cases: type 1 with a user GUID equal to the
            // repository's anonymous user GUID, or type 3 whose user has the device flag set. Any
            // other type is never anonymous.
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
            // Anonymous option: "T" keeps only anonymous sessions, "F" keeps only the others, and
            // any other value, empty included, keeps all of them.
            AV20addSession = false;
            if ( StringUtil.StrCmp(AV16SessionLogFilter.gxTpr_Anonymous, "T") == 0 )
            {
               if ( AV19isAnonymouse )
               {
                  AV20addSession = true;
               }
            }
            else if ( StringUtil.StrCmp(AV16SessionLogFilter.gxTpr_Anonymous, "F") == 0 )
            {
               if ( ! AV19isAnonymouse )
               {
                  AV20addSession = true;
               }
            }
            else
            {
               AV20addSession = true;
            }
            if ( AV20addSession )
            {
               // The flag starts false and is decided in two stages, login retries and then full
               // log. The session is added only if both stages leave it true.
               AV22isSessionOK = false;
               // The user GUID was already copied from the row, so this only reassigns the same
               // value when it is blank.
               if ( String.IsNullOrEmpty(StringUtil.RTrim( AV18User.gxTpr_Guid)) )
               {
                  AV18User.gxTpr_Guid = A286UserGUID;
               }
               // The token has to be set before S111 and S121 run, because both query their
               // cursors by AV15SessionLog.Token.
               AV15SessionLog.gxTpr_Token = A276SesToken;
               AV15SessionLog.gxTpr_User = AV18User;
               AV15SessionLog.gxTpr_Date = A80SesDate;
               AV15SessionLog.gxTpr_Status = A82SesSts;
               AV15SessionLog.gxTpr_Type = A259SesType;
               AV15SessionLog.gxTpr_Initialurl = A83SesURL;
               AV15SessionLog.gxTpr_Initialipaddress = A84SesIPAdd;
               AV15SessionLog.gxTpr_Initialdeviceid = A1043SesDeviceId;
               AV15SessionLog.gxTpr_Browserid = A85BrwId;
               AV15SessionLog.gxTpr_Operatingsystemid = A86OpeSysId;
               AV15SessionLog.gxTpr_Lastaccess = A87SesLastAcc;
               AV15SessionLog.gxTpr_Lasturl = A339SesLastURL;
               AV15SessionLog.gxTpr_Logindate = A91SesLogDate;
               AV15SessionLog.gxTpr_Authenticatedlogin = A502SesLogin;
               AV15SessionLog.gxTpr_Loginretrycount = A90SesLogAtt;
               AV15SessionLog.gxTpr_Isanonymous = AV19isAnonymouse;
               AV15SessionLog.gxTpr_Externaltoken = A534SesExtToken;
               AV15SessionLog.gxTpr_Ended = A94SesEndDate;
               AV15SessionLog.gxTpr_Applicationid = A1031SesAppId;
               // The shared application data is copied as stored, with no parsing.
               AV15SessionLog.gxTpr_Applicationdata = A93SesSharedData;
               AV15SessionLog.gxTpr_Tokenexpires = A892SesAppTokenExp;
               AV15SessionLog.gxTpr_Refreshtoken = A1030SesRefreshToken;
               AV15SessionLog.gxTpr_Tokenmaximumrenovations = A1083SesOauthTokenMaxRenew;
               AV15SessionLog.gxTpr_Scope = A1085SesOauthScope;
               AV15SessionLog.gxTpr_Timeout = A275SesTimeOut;
               // Stage one runs S111 when retries are to be loaded or the retries option is
               // anything but "A". With "A" and no loading, the stage passes without a query.
               if ( AV16SessionLogFilter.gxTpr_Loadloginretries || ( StringUtil.StrCmp(AV16SessionLogFilter.gxTpr_Includeloginretrieslog, "A") != 0 ) )
               {
                  /* Execute user subroutine: S111 */
                  S111 ();
                  // If the subroutine asked for an early return, cursor 0 is closed and cleanup
                  // runs before leaving, so the run ends the same way as a normal finish.
                  if ( returnInSub )
                  {
                     pr_default.close(0);
                     cleanup();
                     return  ;
                  }
               }
               else
               {
                  AV22isSessionOK = true;
               }
               if ( AV22isSessionOK )
               {
                  // Reset so that stage two decides on its own result; a pass in stage one does
                  // not carry into it.
                  AV22isSessionOK = false;
                  // Stage two runs S121 under the same pattern: when the full log is to be loaded
                  // or its option is anything but "A".
                  if ( AV16SessionLogFilter.gxTpr_Loadfulllog || ( StringUtil.StrCmp(AV16SessionLogFilter.gxTpr_Includefulllog, "A") != 0 ) )
                  {
                     /* Execute user subroutine: S121 */
                     S121 ();
                     if ( returnInSub )
                     {
                        pr_default.close(0);
                        cleanup();
                        return  ;
                     }
                  }
                  else
                  {
                     AV22isSessionOK = true;
                  }
                  if ( AV22isSessionOK )
                  {
                     // Only sessions that passed the Anonymous option and both stages reach this
                     // line. Rows dropped here still used up positions in the paging bounds, so
                     // the list can hold fewer than Limit entries.
                     AV17SessionLogs.Add(AV15SessionLog, 0);
                  }
               }
            }
            // Advances cursor 0. The loop condition then reads the new status.
            pr_default.readNext(0);
         }
         // Normal end: cursor 0 is closed and cleanup runs. Database connections are closed only
         // when this instance owns its context.
         pr_default.close(0);
         cleanup();
      }

      /// <summary>
      /// Login-retry stage: it reads the retry rows of the current session from cursor 1 and sets
      /// AV22isSessionOK. Traces: with "F", any retry row rejects the session and none accepts it.
      /// With "T", at least one row is needed. With "A" (reached only when loading), the session is
      /// accepted whether or not rows exist. When loading, every row becomes a LoginRetry child of
      /// the session.
      /// </summary>
      protected void S111( )
      {
         AV22isSessionOK = false;
         // Records whether cursor 1 produced at least one row, for the empty-result checks after
         // the loop.
         AV27GXLvl183 = 0;
         /* Using cursor P00EZ3 */
         pr_default.execute(1, new Object[] {AV9CacheRepository.gxTpr_Id, AV15SessionLog.gxTpr_Token});
         while ( (pr_default.getStatus(1) != 101) )
         {
            A276SesToken = P00EZ3_A276SesToken[0];
            A1RepId = P00EZ3_A1RepId[0];
            A95SesAttUserLog = P00EZ3_A95SesAttUserLog[0];
            A96SesAttQtyLog = P00EZ3_A96SesAttQtyLog[0];
            AV27GXLvl183 = 1;
            // With option "F", the first retry row ends the scan while the flag is still false, so
            // sessions with retries are rejected.
            if ( StringUtil.StrCmp(AV16SessionLogFilter.gxTpr_Includeloginretrieslog, "F") == 0 )
            {
               if (true) break;
            }
            // Options "A" and "T" accept the session as soon as one retry row exists.
            if ( ( StringUtil.StrCmp(AV16SessionLogFilter.gxTpr_Includeloginretrieslog, "A") == 0 ) || ( StringUtil.StrCmp(AV16SessionLogFilter.gxTpr_Includeloginretrieslog, "T") == 0 ) )
            {
               AV22isSessionOK = true;
            }
            // When loading, each row is added as a LoginRetry child and the scan continues to the
            // end. Without loading, the first row is enough and the scan stops.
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
         // Cursor 1 is closed before the checks that follow, whether the loop ended by status or
         // by break.
         pr_default.close(1);
         // No retry rows at all: option "F" accepts the session. "T" leaves it rejected, because
         // the flag stays false.
         if ( (0==AV27GXLvl183) )
         {
            if ( StringUtil.StrCmp(AV16SessionLogFilter.gxTpr_Includeloginretrieslog, "F") == 0 )
            {
               AV22isSessionOK = true;
            }
         }
         // Loading with option "A" accepts the session regardless of what the scan found,
         // including sessions with no retries.
         if ( AV16SessionLogFilter.gxTpr_Loadloginretries && ( StringUtil.StrCmp(AV16SessionLogFilter.gxTpr_Includeloginretrieslog, "A") == 0 ) )
         {
            AV22isSessionOK = true;
         }
      }

      /// <summary>
      /// Full-log stage: it reads the log rows of the current session from cursor 2 and sets
      /// AV22isSessionOK, like S111 but with a log-type filter. With "A" or "T", any row accepts
      /// the session, whatever its type. With other values except "F", a row whose type equals
      /// FullLogType accepts it. When loading, rows of every type are added as children.
      /// </summary>
      protected void S121( )
      {
         AV22isSessionOK = false;
         // Records whether cursor 2 produced any row, for the check with option "F" after the
         // loop.
         AV28GXLvl215 = 0;
         /* Using cursor P00EZ4 */
         pr_default.execute(2, new Object[] {AV9CacheRepository.gxTpr_Id, AV15SessionLog.gxTpr_Token});
         while ( (pr_default.getStatus(2) != 101) )
         {
            A276SesToken = P00EZ4_A276SesToken[0];
            A1RepId = P00EZ4_A1RepId[0];
            A1118SesLogType = P00EZ4_A1118SesLogType[0];
            A1114SesLogGuid = P00EZ4_A1114SesLogGuid[0];
            A1122SesLogDateTime = P00EZ4_A1122SesLogDateTime[0];
            A1119SesLogDetail = P00EZ4_A1119SesLogDetail[0];
            n1119SesLogDetail = P00EZ4_n1119SesLogDetail[0];
            AV28GXLvl215 = 1;
            // With option "F", the first log row ends the scan with the flag false, so sessions
            // that have log rows are rejected.
            if ( StringUtil.StrCmp(AV16SessionLogFilter.gxTpr_Includefulllog, "F") == 0 )
            {
               if (true) break;
            }
            // A type match needs a non-blank FullLogType. For options "A" and "T", the else branch
            // accepts any row, so the type only matters for the other option values.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV16SessionLogFilter.gxTpr_Fulllogtype)) && ( StringUtil.StrCmp(A1118SesLogType, AV16SessionLogFilter.gxTpr_Fulllogtype) == 0 ) )
            {
               AV22isSessionOK = true;
            }
            else if ( ( StringUtil.StrCmp(AV16SessionLogFilter.gxTpr_Includefulllog, "A") == 0 ) || ( StringUtil.StrCmp(AV16SessionLogFilter.gxTpr_Includefulllog, "T") == 0 ) )
            {
               AV22isSessionOK = true;
            }
            // When loading, every row is copied into the session's full log, whatever its type,
            // and the scan continues. Without loading, the scan stops after the first row only
            // when no type is given. With a type, it goes on looking for a matching row.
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
               if ( String.IsNullOrEmpty(StringUtil.RTrim( AV16SessionLogFilter.gxTpr_Fulllogtype)) )
               {
                  if (true) break;
               }
            }
            pr_default.readNext(2);
         }
         // Cursor 2 is closed before the final checks, whichever way the loop ended.
         pr_default.close(2);
         // No log rows: option "F" accepts the session. Other options leave the flag false, except
         // for the loading case just below.
         if ( (0==AV28GXLvl215) )
         {
            if ( StringUtil.StrCmp(AV16SessionLogFilter.gxTpr_Includefulllog, "F") == 0 )
            {
               AV22isSessionOK = true;
            }
         }
         // Loading with option "A" and no type filter accepts the session even when it has no log
         // rows. With a type filter, a matching row is still needed.
         if ( AV16SessionLogFilter.gxTpr_Loadfulllog && ( StringUtil.StrCmp(AV16SessionLogFilter.gxTpr_Includefulllog, "A") == 0 ) && String.IsNullOrEmpty(StringUtil.RTrim( AV16SessionLogFilter.gxTpr_Fulllogtype)) )
         {
            AV22isSessionOK = true;
         }
      }

      /// <summary>
      /// Ends a run: it closes open cursors (CloseOpenCursors has an empty body here), closes the
      /// context's connections only when IsMain is set, and then calls exitApplication.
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

      /// <summary>
      /// Has no body here, so cursors are closed explicitly with pr_default.close in
      /// executePrivate, S111 and S121.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Resets all row fields to empty strings or DateTime.MinValue, creates each one-slot buffer
      /// array and the working objects, and then builds the data provider. It has to run before any
      /// cursor is used.
      /// </summary>
      public override void initialize( )
      {
         // Placeholder objects; the repository lookup in executePrivate replaces both of them.
         AV9CacheRepository = new SdtCacheRepository(context);
         AV8CacheConnectionCli = new SdtCacheConnectionCli(context);
         scmdbuf = "";
         A276SesToken = "";
         A286UserGUID = "";
         A80SesDate = DateTime.MinValue;
         A82SesSts = "";
         A83SesURL = "";
         A84SesIPAdd = "";
         A1043SesDeviceId = "";
         A502SesLogin = "";
         A87SesLastAcc = DateTime.MinValue;
         A339SesLastURL = "";
         A91SesLogDate = DateTime.MinValue;
         A534SesExtToken = "";
         A94SesEndDate = DateTime.MinValue;
         A892SesAppTokenExp = (DateTime)(DateTime.MinValue);
         A1030SesRefreshToken = "";
         P00EZ2_A1030SesRefreshToken = new string[] {""} ;
         P00EZ2_n1030SesRefreshToken = new bool[] {false} ;
         P00EZ2_A892SesAppTokenExp = new DateTime[] {DateTime.MinValue} ;
         P00EZ2_n892SesAppTokenExp = new bool[] {false} ;
         P00EZ2_A1031SesAppId = new long[1] ;
         P00EZ2_n1031SesAppId = new bool[] {false} ;
         P00EZ2_A94SesEndDate = new DateTime[] {DateTime.MinValue} ;
         P00EZ2_A534SesExtToken = new string[] {""} ;
         P00EZ2_A90SesLogAtt = new int[1] ;
         P00EZ2_A91SesLogDate = new DateTime[] {DateTime.MinValue} ;
         P00EZ2_A339SesLastURL = new string[] {""} ;
         P00EZ2_A87SesLastAcc = new DateTime[] {DateTime.MinValue} ;
         P00EZ2_A502SesLogin = new string[] {""} ;
         P00EZ2_A85BrwId = new short[1] ;
         P00EZ2_n85BrwId = new bool[] {false} ;
         P00EZ2_A1043SesDeviceId = new string[] {""} ;
         P00EZ2_n1043SesDeviceId = new bool[] {false} ;
         P00EZ2_A84SesIPAdd = new string[] {""} ;
         P00EZ2_A83SesURL = new string[] {""} ;
         P00EZ2_A259SesType = new short[1] ;
         P00EZ2_A82SesSts = new string[] {""} ;
         P00EZ2_A80SesDate = new DateTime[] {DateTime.MinValue} ;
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
         P00EZ2_A518UserLng = new string[] {""} ;
         P00EZ2_n518UserLng = new bool[] {false} ;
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
         P00EZ2_A1040UserIsDevice = new bool[] {false} ;
         P00EZ2_A940UserCreDate = new DateTime[] {DateTime.MinValue} ;
         P00EZ2_n940UserCreDate = new bool[] {false} ;
         P00EZ2_A941UserCreUser = new string[] {""} ;
         P00EZ2_n941UserCreUser = new bool[] {false} ;
         P00EZ2_A942UserUpdDate = new DateTime[] {DateTime.MinValue} ;
         P00EZ2_n942UserUpdDate = new bool[] {false} ;
         P00EZ2_A943UserUpdUser = new string[] {""} ;
         P00EZ2_n943UserUpdUser = new bool[] {false} ;
         P00EZ2_A86OpeSysId = new short[1] ;
         P00EZ2_n86OpeSysId = new bool[] {false} ;
         P00EZ2_A93SesSharedData = new string[] {""} ;
         P00EZ2_A1083SesOauthTokenMaxRenew = new short[1] ;
         P00EZ2_n1083SesOauthTokenMaxRenew = new bool[] {false} ;
         P00EZ2_A1085SesOauthScope = new string[] {""} ;
         P00EZ2_n1085SesOauthScope = new bool[] {false} ;
         P00EZ2_A275SesTimeOut = new short[1] ;
         P00EZ2_A40UserName = new string[] {""} ;
         P00EZ2_A358UserAutTypeName = new string[] {""} ;
         P00EZ2_A437UserNameSpace = new string[] {""} ;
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
         A518UserLng = "";
         A512UserTimeZone = "";
         A546UserBlkLastDate = DateTime.MinValue;
         A55UserActDate = DateTime.MinValue;
         A52UserDateLastChgPwd = DateTime.MinValue;
         A739UserDateLastAuth = DateTime.MinValue;
         A940UserCreDate = DateTime.MinValue;
         A941UserCreUser = "";
         A942UserUpdDate = DateTime.MinValue;
         A943UserUpdUser = "";
         A93SesSharedData = "";
         A1085SesOauthScope = "";
         A40UserName = "";
         A358UserAutTypeName = "";
         A437UserNameSpace = "";
         A724UserLogin = "";
         // These objects are replaced for each row in executePrivate; creating them here keeps the
         // fields non-null before the first row.
         AV15SessionLog = new SdtSessionLogSDT(context);
         AV18User = new SdtUserSDT(context);
         P00EZ3_A276SesToken = new string[] {""} ;
         P00EZ3_A1RepId = new int[1] ;
         P00EZ3_A95SesAttUserLog = new string[] {""} ;
         P00EZ3_A96SesAttQtyLog = new short[1] ;
         A95SesAttUserLog = "";
         AV11LoginRetry = new SdtSessionLogLoginRetrySDT(context);
         P00EZ4_A276SesToken = new string[] {""} ;
         P00EZ4_A1RepId = new int[1] ;
         P00EZ4_A1118SesLogType = new string[] {""} ;
         P00EZ4_A1114SesLogGuid = new string[] {""} ;
         P00EZ4_A1122SesLogDateTime = new DateTime[] {DateTime.MinValue} ;
         P00EZ4_A1119SesLogDetail = new string[] {""} ;
         P00EZ4_n1119SesLogDetail = new bool[] {false} ;
         A1118SesLogType = "";
         A1114SesLogGuid = "";
         A1122SesLogDateTime = (DateTime)(DateTime.MinValue);
         A1119SesLogDetail = "";
         AV23LoginFullLog = new SdtSessionFullLogSDT(context);
         // The provider gets three groups of buffers, one per cursor index: 0 for the session
         // rows, 1 for the login retries and 2 for the full log. The index of each group is the
         // number used with execute, readNext, getStatus and close.
         pr_default = new DataStoreProvider(context, new repositorygetsessionlogsorderby__default(),
            new Object[][] {
                new Object[] {
               P00EZ2_A1030SesRefreshToken, P00EZ2_n1030SesRefreshToken, P00EZ2_A892SesAppTokenExp, P00EZ2_n892SesAppTokenExp, P00EZ2_A1031SesAppId, P00EZ2_n1031SesAppId, P00EZ2_A94SesEndDate, P00EZ2_A534SesExtToken, P00EZ2_A90SesLogAtt, P00EZ2_A91SesLogDate,
               P00EZ2_A339SesLastURL, P00EZ2_A87SesLastAcc, P00EZ2_A502SesLogin, P00EZ2_A85BrwId, P00EZ2_n85BrwId, P00EZ2_A1043SesDeviceId, P00EZ2_n1043SesDeviceId, P00EZ2_A84SesIPAdd, P00EZ2_A83SesURL, P00EZ2_A259SesType,
               P00EZ2_A82SesSts, P00EZ2_A80SesDate, P00EZ2_A286UserGUID, P00EZ2_n286UserGUID, P00EZ2_A276SesToken, P00EZ2_A1RepId, P00EZ2_A42UserExtId, P00EZ2_n42UserExtId, P00EZ2_A41UserEMail, P00EZ2_A43UserFirstName,
               P00EZ2_n43UserFirstName, P00EZ2_A44UserLastName, P00EZ2_n44UserLastName, P00EZ2_A46UserBirthday, P00EZ2_n46UserBirthday, P00EZ2_A45UserGender, P00EZ2_A1036UserURLImage, P00EZ2_n1036UserURLImage, P00EZ2_A1037UserURLProf, P00EZ2_n1037UserURLProf,
               P00EZ2_A513UserPhone, P00EZ2_n513UserPhone, P00EZ2_A514UserAddress, P00EZ2_n514UserAddress, P00EZ2_A515UserAddress2, P00EZ2_n515UserAddress2, P00EZ2_A516UserCity, P00EZ2_n516UserCity, P00EZ2_A517UserState, P00EZ2_n517UserState,
               P00EZ2_A510CountryId, P00EZ2_n510CountryId, P00EZ2_A509UserPostCode, P00EZ2_n509UserPostCode, P00EZ2_A518UserLng, P00EZ2_n518UserLng, P00EZ2_A512UserTimeZone, P00EZ2_n512UserTimeZone, P00EZ2_A50UserNotRcvInf, P00EZ2_A59UserIsBlk,
               P00EZ2_A546UserBlkLastDate, P00EZ2_n546UserBlkLastDate, P00EZ2_A53UserIsAct, P00EZ2_A55UserActDate, P00EZ2_n55UserActDate, P00EZ2_A57UserNotChgPwd, P00EZ2_A56UserChgPwdNexLog, P00EZ2_A58UserPwdNevExp, P00EZ2_A52UserDateLastChgPwd, P00EZ2_n52UserDateLastChgPwd,
               P00EZ2_A739UserDateLastAuth, P00EZ2_n739UserDateLastAuth, P00EZ2_A39UserIsDlt, P00EZ2_A1040UserIsDevice, P00EZ2_A940UserCreDate, P00EZ2_n940UserCreDate, P00EZ2_A941UserCreUser, P00EZ2_n941UserCreUser, P00EZ2_A942UserUpdDate, P00EZ2_n942UserUpdDate,
               P00EZ2_A943UserUpdUser, P00EZ2_n943UserUpdUser, P00EZ2_A86OpeSysId, P00EZ2_n86OpeSysId, P00EZ2_A93SesSharedData, P00EZ2_A1083SesOauthTokenMaxRenew, P00EZ2_n1083SesOauthTokenMaxRenew, P00EZ2_A1085SesOauthScope, P00EZ2_n1085SesOauthScope, P00EZ2_A275SesTimeOut,
               P00EZ2_A40UserName, P00EZ2_A358UserAutTypeName, P00EZ2_A437UserNameSpace
               }
               , new Object[] {
               P00EZ3_A276SesToken, P00EZ3_A1RepId, P00EZ3_A95SesAttUserLog, P00EZ3_A96SesAttQtyLog
               }
               , new Object[] {
               P00EZ4_A276SesToken, P00EZ4_A1RepId, P00EZ4_A1118SesLogType, P00EZ4_A1114SesLogGuid, P00EZ4_A1122SesLogDateTime, P00EZ4_A1119SesLogDetail, P00EZ4_n1119SesLogDetail
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      /// <summary>
      /// Order code from the caller. It is only passed to dynParam for cursor 0 and is not read
      /// anywhere else here.
      /// </summary>
      private short AV21Order ;
      private short AV16SessionLogFilter_gxTpr_Type ;
      private short AV16SessionLogFilter_gxTpr_Browserid ;
      private short A259SesType ;
      private short A85BrwId ;
      private short A86OpeSysId ;
      private short A1083SesOauthTokenMaxRenew ;
      private short A275SesTimeOut ;
      /// <summary>
      /// Set to 1 when cursor 1 returns a row during S111, and left at 0 otherwise.
      /// </summary>
      private short AV27GXLvl183 ;
      private short A96SesAttQtyLog ;
      /// <summary>
      /// Set to 1 when cursor 2 returns a row during S121, and left at 0 otherwise.
      /// </summary>
      private short AV28GXLvl215 ;
      private int AV14index ;
      private int AV10count ;
      /// <summary>
      /// First row number of the requested page, computed from Start after its decrement.
      /// </summary>
      private int GXPagingFrom2 ;
      /// <summary>
      /// Last row number of the requested page: the adjusted Start plus Limit.
      /// </summary>
      private int GXPagingTo2 ;
      private int AV16SessionLogFilter_gxTpr_Loginretrycount ;
      private int AV9CacheRepository_gxTpr_Id ;
      private int A90SesLogAtt ;
      private int A1RepId ;
      private long AV16SessionLogFilter_gxTpr_Applicationid ;
      private long A1031SesAppId ;
      private String AV16SessionLogFilter_gxTpr_Token ;
      private String AV16SessionLogFilter_gxTpr_Userguid ;
      private String AV16SessionLogFilter_gxTpr_Status ;
      private String AV16SessionLogFilter_gxTpr_Initialipaddress ;
      private String AV16SessionLogFilter_gxTpr_Initialdeviceid ;
      private String AV16SessionLogFilter_gxTpr_Name ;
      private String AV16SessionLogFilter_gxTpr_Externaltoken ;
      private String AV16SessionLogFilter_gxTpr_Refreshtoken ;
      private String scmdbuf ;
      private String A276SesToken ;
      private String A286UserGUID ;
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
      private String A518UserLng ;
      private String A512UserTimeZone ;
      private String A358UserAutTypeName ;
      private String A437UserNameSpace ;
      private String A1118SesLogType ;
      private String A1114SesLogGuid ;
      private DateTime AV16SessionLogFilter_gxTpr_Datefrom ;
      private DateTime AV16SessionLogFilter_gxTpr_Dateto ;
      private DateTime AV16SessionLogFilter_gxTpr_Lastaccessfrom ;
      private DateTime AV16SessionLogFilter_gxTpr_Lastaccessto ;
      private DateTime AV16SessionLogFilter_gxTpr_Logindatefrom ;
      private DateTime AV16SessionLogFilter_gxTpr_Logindateto ;
      private DateTime AV16SessionLogFilter_gxTpr_Endedfrom ;
      private DateTime AV16SessionLogFilter_gxTpr_Endedto ;
      private DateTime AV16SessionLogFilter_gxTpr_Tokenexpiresfrom ;
      private DateTime AV16SessionLogFilter_gxTpr_Tokenexpiresto ;
      private DateTime A80SesDate ;
      private DateTime A87SesLastAcc ;
      private DateTime A91SesLogDate ;
      private DateTime A94SesEndDate ;
      private DateTime A892SesAppTokenExp ;
      private DateTime A546UserBlkLastDate ;
      private DateTime A55UserActDate ;
      private DateTime A52UserDateLastChgPwd ;
      private DateTime A739UserDateLastAuth ;
      private DateTime A940UserCreDate ;
      private DateTime A942UserUpdDate ;
      private DateTime A1122SesLogDateTime ;
      private DateTime A46UserBirthday ;
      private bool n1030SesRefreshToken ;
      private bool n892SesAppTokenExp ;
      private bool n1031SesAppId ;
      private bool n85BrwId ;
      private bool n1043SesDeviceId ;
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
      private bool n518UserLng ;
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
      private bool A1040UserIsDevice ;
      private bool n940UserCreDate ;
      private bool n941UserCreUser ;
      private bool n942UserUpdDate ;
      private bool n943UserUpdUser ;
      private bool n86OpeSysId ;
      private bool n1083SesOauthTokenMaxRenew ;
      private bool n1085SesOauthScope ;
      /// <summary>
      /// True when the current row counts as anonymous under the type rules in executePrivate.
      /// </summary>
      private bool AV19isAnonymouse ;
      /// <summary>
      /// True when the current row passes the Anonymous option of the filter.
      /// </summary>
      private bool AV20addSession ;
      /// <summary>
      /// Shared by executePrivate, S111 and S121: each stage resets it and sets it to true when the
      /// session passes that stage.
      /// </summary>
      private bool AV22isSessionOK ;
      /// <summary>
      /// Read after S111 and S121 to decide whether executePrivate must close cursor 0 and leave
      /// early.
      /// </summary>
      private bool returnInSub ;
      private bool n1119SesLogDetail ;
      private String A93SesSharedData ;
      private String A1119SesLogDetail ;
      private String AV16SessionLogFilter_gxTpr_Initialurl ;
      private String AV16SessionLogFilter_gxTpr_Lasturl ;
      private String A83SesURL ;
      private String A502SesLogin ;
      private String A339SesLastURL ;
      private String A42UserExtId ;
      private String A41UserEMail ;
      private String A1036UserURLImage ;
      private String A1037UserURLProf ;
      private String A941UserCreUser ;
      private String A943UserUpdUser ;
      private String A1085SesOauthScope ;
      private String A40UserName ;
      private String A724UserLogin ;
      private String A95SesAttUserLog ;
      private GeneXus.Data.IGxDataStore dsGAM ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      /// <summary>
      /// Provider built in initialize. Cursors 0, 1 and 2 are opened, read and closed through it.
      /// </summary>
      private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
      /// <summary>
      /// Start of the cursor 0 buffers. The provider writes the current row into slot 0 of each
      /// array, and executePrivate copies them into the scalar fields.
      /// </summary>
      private String[] P00EZ2_A1030SesRefreshToken ;
      private bool[] P00EZ2_n1030SesRefreshToken ;
      private DateTime[] P00EZ2_A892SesAppTokenExp ;
      private bool[] P00EZ2_n892SesAppTokenExp ;
      private long[] P00EZ2_A1031SesAppId ;
      private bool[] P00EZ2_n1031SesAppId ;
      private DateTime[] P00EZ2_A94SesEndDate ;
      private String[] P00EZ2_A534SesExtToken ;
      private int[] P00EZ2_A90SesLogAtt ;
      private DateTime[] P00EZ2_A91SesLogDate ;
      private String[] P00EZ2_A339SesLastURL ;
      private DateTime[] P00EZ2_A87SesLastAcc ;
      private String[] P00EZ2_A502SesLogin ;
      private short[] P00EZ2_A85BrwId ;
      private bool[] P00EZ2_n85BrwId ;
      private String[] P00EZ2_A1043SesDeviceId ;
      private bool[] P00EZ2_n1043SesDeviceId ;
      private String[] P00EZ2_A84SesIPAdd ;
      private String[] P00EZ2_A83SesURL ;
      private short[] P00EZ2_A259SesType ;
      private String[] P00EZ2_A82SesSts ;
      private DateTime[] P00EZ2_A80SesDate ;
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
      private String[] P00EZ2_A518UserLng ;
      private bool[] P00EZ2_n518UserLng ;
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
      private bool[] P00EZ2_A1040UserIsDevice ;
      private DateTime[] P00EZ2_A940UserCreDate ;
      private bool[] P00EZ2_n940UserCreDate ;
      private String[] P00EZ2_A941UserCreUser ;
      private bool[] P00EZ2_n941UserCreUser ;
      private DateTime[] P00EZ2_A942UserUpdDate ;
      private bool[] P00EZ2_n942UserUpdDate ;
      private String[] P00EZ2_A943UserUpdUser ;
      private bool[] P00EZ2_n943UserUpdUser ;
      private short[] P00EZ2_A86OpeSysId ;
      private bool[] P00EZ2_n86OpeSysId ;
      private String[] P00EZ2_A93SesSharedData ;
      private short[] P00EZ2_A1083SesOauthTokenMaxRenew ;
      private bool[] P00EZ2_n1083SesOauthTokenMaxRenew ;
      private String[] P00EZ2_A1085SesOauthScope ;
      private bool[] P00EZ2_n1085SesOauthScope ;
      private short[] P00EZ2_A275SesTimeOut ;
      private String[] P00EZ2_A40UserName ;
      private String[] P00EZ2_A358UserAutTypeName ;
      private String[] P00EZ2_A437UserNameSpace ;
      /// <summary>
      /// Buffers for cursor 1, the login-retry rows read by S111.
      /// </summary>
      private String[] P00EZ3_A276SesToken ;
      private int[] P00EZ3_A1RepId ;
      private String[] P00EZ3_A95SesAttUserLog ;
      private short[] P00EZ3_A96SesAttQtyLog ;
      /// <summary>
      /// Buffers for cursor 2, the full-log rows read by S121.
      /// </summary>
      private String[] P00EZ4_A276SesToken ;
      private int[] P00EZ4_A1RepId ;
      private String[] P00EZ4_A1118SesLogType ;
      private String[] P00EZ4_A1114SesLogGuid ;
      private DateTime[] P00EZ4_A1122SesLogDateTime ;
      private String[] P00EZ4_A1119SesLogDetail ;
      private bool[] P00EZ4_n1119SesLogDetail ;
      private GXBaseCollection<SdtSessionLogSDT> aP2_SessionLogs ;
      private GXBaseCollection<SdtErrorSDT> aP3_Errors ;
      /// <summary>
      /// Error output. The repository lookup in executePrivate can replace this collection.
      /// </summary>
      private GXBaseCollection<SdtErrorSDT> AV13Errors ;
      /// <summary>
      /// Result list. executePrivate adds a session only after it passes both stages.
      /// </summary>
      private GXBaseCollection<SdtSessionLogSDT> AV17SessionLogs ;
      private SdtCacheConnectionCli AV8CacheConnectionCli ;
      /// <summary>
      /// Repository returned by the lookup. Its id keys all three cursors, and its anonymous user
      /// GUID is used for the type 1 check.
      /// </summary>
      private SdtCacheRepository AV9CacheRepository ;
      private SdtSessionFullLogSDT AV23LoginFullLog ;
      private SdtSessionLogLoginRetrySDT AV11LoginRetry ;
      /// <summary>
      /// Session being built for the current row. S111 and S121 add retry and log children to it.
      /// </summary>
      private SdtSessionLogSDT AV15SessionLog ;
      private SdtUserSDT AV18User ;
      /// <summary>
      /// Filter given by the caller. executePrivate normalizes Start, the two include options and
      /// Name in place before the query.
      /// </summary>
      private SdtSessionLogFilterSDT AV16SessionLogFilter ;
   }

}
