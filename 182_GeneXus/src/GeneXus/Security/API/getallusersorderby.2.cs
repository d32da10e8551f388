/*
 * Lists a repository's users that match a user filter, one page at a time, with optional trace
 * messages. ExecutePrivate loads the cached repository and its connection, fills blank filter
 * flags with defaults, and may put an anonymous user entry first. It then calls S111, which picks
 * one query routine from the filter; S121 is the routine shown, which reads a dynamic cursor
 * starting after AV33FirstRecord and counts rows read (AV31CountReg) and users kept
 * (AV32CountUser). The routines share these fields and the returnInSub flag, which every caller
 * checks so that an early exit runs cleanup. Paging state is then saved through
 * gamwebsessionapipaging.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Application;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
	public partial class getallusersorderby : GXProcedure
	{
      /// <summary>
      /// Runs the whole request in order: connect, trace the input, default the filter, run S201,
      /// maybe add the anonymous user, query through S111 (possibly twice), save the paging state,
      /// trace the output, and clean up.
      /// </summary>
      protected override void ExecutePrivate()
      {
         // The repository returned here supplies the tracing switch, the anonymous user GUID, the
         // namespace and the repository id used by every later step, so nothing can run before it.
         new gamgetrepositoryconnection(context ).execute( ref  AV9CacheRepository, out  AV8CacheConnectionCli, out  AV11Errors) ;
         // Any error from the connection step ends the run before any query is made; the errors
         // stay in AV11Errors for the caller.
         if ( AV11Errors.Count > 0 )
         {
            cleanup();
            return  ;
         }
         // Tracing is on for any Enabletracing value above zero; the filter is logged as JSON and
         // the order as a number formatted to width 2 with no decimals.
         if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-==+++GetAllUsersOrderBy ====== START ---") ;
            context.StatusMessage( "GAMTrace-Parm1:"+AV13UserFilter.ToJSonString(false, true)) ;
            context.StatusMessage( "GAMTrace-Parm2:"+StringUtil.Str( (decimal)(AV18Order), 2, 0)+":") ;
         }
         // AV30AddNewPage starts false; the step that appends a new page boundary at the end runs
         // only if it is set true before that point.
         AV30AddNewPage = false;
         // RTrim makes a whitespace-only flag count as blank, so "  " becomes "A" here; after this
         // block each flag below holds a value, which the anonymous user test and S111 rely on.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV13UserFilter.gxTpr_Isenabledinrepository)) || String.IsNullOrEmpty(StringUtil.RTrim( AV13UserFilter.gxTpr_Isenabledinrepository)) )
         {
            AV13UserFilter.gxTpr_Isenabledinrepository = "A";
         }
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV13UserFilter.gxTpr_Isdeleted)) || String.IsNullOrEmpty(StringUtil.RTrim( AV13UserFilter.gxTpr_Isdeleted)) )
         {
            // The deleted flag defaults to "F", unlike the other flags, which default to "A".
            AV13UserFilter.gxTpr_Isdeleted = "F";
         }
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV13UserFilter.gxTpr_Isblocked)) || String.IsNullOrEmpty(StringUtil.RTrim( AV13UserFilter.gxTpr_Isblocked)) )
         {
            AV13UserFilter.gxTpr_Isblocked = "A";
         }
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV13UserFilter.gxTpr_Isactive)) || String.IsNullOrEmpty(StringUtil.RTrim( AV13UserFilter.gxTpr_Isactive)) )
         {
            AV13UserFilter.gxTpr_Isactive = "A";
         }
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV13UserFilter.gxTpr_Successfulauthentication)) || String.IsNullOrEmpty(StringUtil.RTrim( AV13UserFilter.gxTpr_Successfulauthentication)) )
         {
            AV13UserFilter.gxTpr_Successfulauthentication = "A";
         }
         // Any role condition (no roles wanted, a single role id, or a role list) marks the filter
         // as role-based; S111 uses this to choose S121 over S131 when the repository flag is "T".
         AV36isRoleFilter = false;
         if ( AV13UserFilter.gxTpr_Withoutroles || ( AV13UserFilter.gxTpr_Roleid != 0 ) || ( AV13UserFilter.gxTpr_Roles.Count > 0 ) )
         {
            AV36isRoleFilter = true;
         }
         // S201 runs before any query; if it sets returnInSub the run stops here.
         S201 ();
         if ( returnInSub )
         {
            cleanup();
            return  ;
         }
         // The anonymous user is added only when it is asked for, on the first page (Start 0),
         // with no authentication type, name, email, names, searchable or external id filter, with
         // the GUID blank or equal to the anonymous GUID, gender blank or "N", and the deleted,
         // blocked and active flags each "F" or "A". Defaults set above already satisfy the last
         // three tests for blank flags.
         if ( ( AV13UserFilter.gxTpr_Returnanonymoususer ) && ( AV13UserFilter.gxTpr_Start == 0 ) && (String.IsNullOrEmpty(StringUtil.RTrim( AV13UserFilter.gxTpr_Authenticationtypename)) ) && ( (String.IsNullOrEmpty(StringUtil.RTrim( AV13UserFilter.gxTpr_Guid)) ) || ( StringUtil.StrCmp(AV13UserFilter.gxTpr_Guid, AV9CacheRepository.gxTpr_Anonymoususerguid) == 0 ) ) && ( (String.IsNullOrEmpty(StringUtil.RTrim( AV13UserFilter.gxTpr_Name)) ) && (String.IsNullOrEmpty(StringUtil.RTrim( AV13UserFilter.gxTpr_Email)) ) && (String.IsNullOrEmpty(StringUtil.RTrim( AV13UserFilter.gxTpr_Names)) ) && (String.IsNullOrEmpty(StringUtil.RTrim( AV13UserFilter.gxTpr_Searchable)) ) && (String.IsNullOrEmpty(StringUtil.RTrim( AV13UserFilter.gxTpr_Externalid)) ) ) && ( (String.IsNullOrEmpty(StringUtil.RTrim( AV13UserFilter.gxTpr_Gender)) ) || ( StringUtil.StrCmp(AV13UserFilter.gxTpr_Gender, "N") == 0 ) ) && ( (StringUtil.StrCmp(AV13UserFilter.gxTpr_Isdeleted, "F") == 0) || (StringUtil.StrCmp(AV13UserFilter.gxTpr_Isdeleted, "A") == 0) ) && ( (StringUtil.StrCmp(AV13UserFilter.gxTpr_Isblocked, "F") == 0) || (StringUtil.StrCmp(AV13UserFilter.gxTpr_Isblocked, "A") == 0) ) && ( (StringUtil.StrCmp(AV13UserFilter.gxTpr_Isactive, "F") == 0) || (StringUtil.StrCmp(AV13UserFilter.gxTpr_Isactive, "A") == 0) ) )
         {
            AV12User = new SdtUserSDT(context);
            AV12User.gxTpr_Guid = AV9CacheRepository.gxTpr_Anonymoususerguid;
            // The first name goes through context.GetMessage, so the shown name can be localized.
            AV12User.gxTpr_Firstname = context.GetMessage( "Anonymous", "");
            AV14Users.Add(AV12User, 0);
         }
         // Both counters start at zero before the first query; the first counts rows read from the
         // cursor, the second counts users kept.
         AV31CountReg = 0;
         AV32CountUser = 0;
         S111 ();
         if ( returnInSub )
         {
            cleanup();
            return  ;
         }
         // When no user was kept and the paging data holds more than one page boundary, the read
         // restarts from the last stored boundary and the current page becomes the number of
         // boundaries; for example, with 3 stored boundaries Currentpage becomes 3 and S111 runs
         // again from that offset.
         if ( AV32CountUser == 0 )
         {
            if ( AV34GAMAPIPagingSDT.gxTpr_Pageslastrecord.Count > 1 )
            {
               AV33FirstRecord = AV34GAMAPIPagingSDT.gxTpr_Pageslastrecord.GetNumeric(AV34GAMAPIPagingSDT.gxTpr_Pageslastrecord.Count-1);
               AV13UserFilter.gxTpr_Currentpage = AV34GAMAPIPagingSDT.gxTpr_Pageslastrecord.Count;
            }
            if ( AV13UserFilter.gxTpr_Currentpage > 1 )
            {
               // The second pass runs only past page 1 and does not reset the counters, so they
               // add to the first pass's values.
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  return  ;
               }
            }
            // The loaded page is marked as the last one before it is stored under "User" with the
            // filter's pagination token.
            AV34GAMAPIPagingSDT.gxTpr_Lastpageloaded = true;
            // Currentpage is a property, and C# cannot pass a property by ref, so it goes through
            // GXt_int1 and is copied back afterwards.
            GXt_int1 = AV13UserFilter.gxTpr_Currentpage;
            new gamwebsessionapipaging(context ).execute(  AV9CacheRepository,  "set",  "User",  AV13UserFilter.gxTpr_Paginationtoken,  AV37JSONStr, ref  GXt_int1, ref  AV34GAMAPIPagingSDT, out  AV33FirstRecord, out  AV30AddNewPage) ;
            AV13UserFilter.gxTpr_Currentpage = GXt_int1;
         }
         else
         {
            if ( AV30AddNewPage )
            {
               // The next page starts after every row this call read, kept or not: with
               // AV33FirstRecord 20 and 10 rows read, 30 is appended as the next boundary.
               AV34GAMAPIPagingSDT.gxTpr_Pageslastrecord.Add(AV33FirstRecord+AV31CountReg, 0);
               GXt_int1 = AV13UserFilter.gxTpr_Currentpage;
               new gamwebsessionapipaging(context ).execute(  AV9CacheRepository,  "set",  "User",  AV13UserFilter.gxTpr_Paginationtoken,  AV37JSONStr, ref  GXt_int1, ref  AV34GAMAPIPagingSDT, out  AV33FirstRecord, out  AV30AddNewPage) ;
               AV13UserFilter.gxTpr_Currentpage = GXt_int1;
            }
         }
         // Closing trace with the result list and any errors, under the same Enabletracing test as
         // the opening trace.
         if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-&Users:"+AV14Users.ToJSonString(false)) ;
            context.StatusMessage( "GAMTrace-&Errors:"+AV11Errors.ToJSonString(false)) ;
            context.StatusMessage( "GAMTrace-==++-GetAllUsersOrderBy ====== END !!!") ;
         }
         cleanup();
      }

      /// <summary>
      /// Picks exactly one query routine from the filter. Repository flag "T" goes to S121
      /// (role-based) or S131; flag "A" with no security policy, roles wanted and a role id or role
      /// list goes to S141; a security policy, flag "F", or "without roles" with no role id or list
      /// goes to S151; everything else goes to S161. For example, flag "A" with policy 0, role id
      /// 0, no roles and Withoutroles false fails the middle tests and ends in S161.
      /// </summary>
      protected void S111( )
      {
         /* 'GETALLUSERSINREP' Routine */
         returnInSub = false;
         if ( StringUtil.StrCmp(AV13UserFilter.gxTpr_Isenabledinrepository, "T") == 0 )
         {
            if ( AV36isRoleFilter )
            {
               S121 ();
               // Each routine can set returnInSub; returning at once leaves the flag set so
               // ExecutePrivate also stops.
               if (returnInSub) return;
            }
            else
            {
               S131 ();
               if (returnInSub) return;
            }
         }
         else if ( (StringUtil.StrCmp(AV13UserFilter.gxTpr_Isenabledinrepository, "A") == 0) && ( AV13UserFilter.gxTpr_Securitypolicyid == 0 ) && ! AV13UserFilter.gxTpr_Withoutroles && ( ( AV13UserFilter.gxTpr_Roleid != 0 ) || ( AV13UserFilter.gxTpr_Roles.Count > 0 ) ) )
         {
            S141 ();
            if (returnInSub) return;
         }
         else if ( ( AV13UserFilter.gxTpr_Securitypolicyid != 0 ) || (StringUtil.StrCmp(AV13UserFilter.gxTpr_Isenabledinrepository, "F") == 0) || ( AV13UserFilter.gxTpr_Withoutroles && ( AV13UserFilter.gxTpr_Roleid == 0 && AV13UserFilter.gxTpr_Roles.Count == 0 ) ) )
         {
            S151 ();
            if (returnInSub) return;
         }
         else
         {
            S161 ();
            if (returnInSub) return;
         }
      }

      /// <summary>
      /// Reads repository users for a role-based filter through cursor 0, applying the paging
      /// offset and limit, and hands each row to S172 and then, if still accepted, to S182. Sets
      /// returnInSub when either of those asks to stop.
      /// </summary>
      protected void S121( )
      {
         /* 'GETUSERINREPROLES' Routine */
         returnInSub = false;
         if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-==GetUserInRepositoryRoles ++++++  ") ;
         }
         AV26IsEnabledInRepository = true;
         // The cursor parameters below are read through these AV39, AV40 and AV41 variables rather
         // than directly from the repository, order and filter.
         AV39Userww_1_cacherepository = AV9CacheRepository;
         AV40Userww_2_order = AV18Order;
         AV41Userww_3_userfilter = AV13UserFilter;
         /* Using cursor P00982 */
         GXPagingFrom2 = (int)(AV33FirstRecord+1);
         // dynParam for cursor 0 must come before execute on cursor 0; it receives the filter
         // values, the current row fields, the order and the repository id, followed by an integer
         // array that goes with them.
         pr_default.dynParam(0, new Object[]{ new Object[]{
                                              AV41Userww_3_userfilter.gxTpr_Authenticationtypename ,
                                              AV41Userww_3_userfilter.gxTpr_Guid ,
                                              AV41Userww_3_userfilter.gxTpr_Name ,
                                              AV41Userww_3_userfilter.gxTpr_Email ,
                                              AV41Userww_3_userfilter.gxTpr_Names ,
                                              AV41Userww_3_userfilter.gxTpr_Externalid ,
                                              AV41Userww_3_userfilter.gxTpr_Gender ,
                                              AV41Userww_3_userfilter.gxTpr_Phone ,
                                              AV41Userww_3_userfilter.gxTpr_Address ,
                                              AV41Userww_3_userfilter.gxTpr_City ,
                                              AV41Userww_3_userfilter.gxTpr_State ,
                                              AV41Userww_3_userfilter.gxTpr_Isdeleted ,
                                              AV41Userww_3_userfilter.gxTpr_Isblocked ,
                                              AV41Userww_3_userfilter.gxTpr_Isactive ,
                                              AV41Userww_3_userfilter.gxTpr_Successfulauthentication ,
                                              AV41Userww_3_userfilter.gxTpr_Authenticateddatefrom ,
                                              AV41Userww_3_userfilter.gxTpr_Authenticateddateto ,
                                              AV41Userww_3_userfilter.gxTpr_Registereddatefrom ,
                                              AV41Userww_3_userfilter.gxTpr_Registereddateto ,
                                              AV13UserFilter.gxTpr_Securitypolicyid ,
                                              A358UserAutTypeName ,
                                              A286UserGUID ,
                                              A40UserName ,
                                              A41UserEMail ,
                                              A43UserFirstName ,
                                              A44UserLastName ,
                                              A42UserExtId ,
                                              A45UserGender ,
                                              A513UserPhone ,
                                              A514UserAddress ,
                                              A515UserAddress2 ,
                                              A516UserCity ,
                                              A517UserState ,
                                              A39UserIsDlt ,
                                              A59UserIsBlk ,
                                              A53UserIsAct ,
                                              A739UserDateLastAuth ,
                                              A940UserCreDate ,
                                              A208RepDefSecPolId ,
                                              AV40Userww_2_order ,
                                              AV41Userww_3_userfilter.gxTpr_Searchable ,
                                              A437UserNameSpace ,
                                              AV39Userww_1_cacherepository.gxTpr_Namespace ,
                                              A1040UserIsDevice ,
                                              AV9CacheRepository.gxTpr_Id ,
                                              A1RepId } ,
                                              new int[]{
                                              8, 8, 8, 8, 3, 10, 10, 10, 10, 10, 10, 10, 10, 10, 10, 10, 8, 10, 8, 10, 3, 10, 2, 10, 3, 3
                                              }
         });
         // Searchable is right-trimmed and padded to 254 characters with "%", which in a SQL LIKE
         // pattern matches any tail; for example "ab" becomes "ab" followed by 252 "%". The five
         // identical lines give the same value, which is passed five times to execute.
         AV41Userww_3_userfilter_gxTpr_Searchable = StringUtil.PadR( StringUtil.RTrim( AV41Userww_3_userfilter.gxTpr_Searchable), 254, "%");
         AV41Userww_3_userfilter_gxTpr_Searchable = StringUtil.PadR( StringUtil.RTrim( AV41Userww_3_userfilter.gxTpr_Searchable), 254, "%");
         AV41Userww_3_userfilter_gxTpr_Searchable = StringUtil.PadR( StringUtil.RTrim( AV41Userww_3_userfilter.gxTpr_Searchable), 254, "%");
         AV41Userww_3_userfilter_gxTpr_Searchable = StringUtil.PadR( StringUtil.RTrim( AV41Userww_3_userfilter.gxTpr_Searchable), 254, "%");
         AV41Userww_3_userfilter_gxTpr_Searchable = StringUtil.PadR( StringUtil.RTrim( AV41Userww_3_userfilter.gxTpr_Searchable), 254, "%");
         // Name and Email get a single "%" after the trimmed text ("ab" becomes "ab%"), a prefix
         // match, while Names, Phone, Address, City and State are padded to 254 like Searchable.
         AV41Userww_3_userfilter_gxTpr_Name = StringUtil.Concat( StringUtil.RTrim( AV41Userww_3_userfilter.gxTpr_Name), "%", "");
         AV41Userww_3_userfilter_gxTpr_Email = StringUtil.Concat( StringUtil.RTrim( AV41Userww_3_userfilter.gxTpr_Email), "%", "");
         AV41Userww_3_userfilter_gxTpr_Names = StringUtil.PadR( StringUtil.RTrim( AV41Userww_3_userfilter.gxTpr_Names), 254, "%");
         AV41Userww_3_userfilter_gxTpr_Names = StringUtil.PadR( StringUtil.RTrim( AV41Userww_3_userfilter.gxTpr_Names), 254, "%");
         AV41Userww_3_userfilter_gxTpr_Phone = StringUtil.PadR( StringUtil.RTrim( AV41Userww_3_userfilter.gxTpr_Phone), 254, "%");
         AV41Userww_3_userfilter_gxTpr_Address = StringUtil.PadR( StringUtil.RTrim( AV41Userww_3_userfilter.gxTpr_Address), 254, "%");
         AV41Userww_3_userfilter_gxTpr_Address = StringUtil.PadR( StringUtil.RTrim( AV41Userww_3_userfilter.gxTpr_Address), 254, "%");
         AV41Userww_3_userfilter_gxTpr_City = StringUtil.PadR( StringUtil.RTrim( AV41Userww_3_userfilter.gxTpr_City), 254, "%");
         AV41Userww_3_userfilter_gxTpr_State = StringUtil.PadR( StringUtil.RTrim( AV41Userww_3_userfilter.gxTpr_State), 254, "%");
         // The order of these values must match the cursor's parameters: repository id, Searchable
         // five times, namespace, the filter fields (Names and Address twice), the date ranges,
         // the security policy id, and the paging start last.
         pr_default.execute(0, new Object[] {AV9CacheRepository.gxTpr_Id, AV41Userww_3_userfilter_gxTpr_Searchable, AV41Userww_3_userfilter_gxTpr_Searchable, AV41Userww_3_userfilter_gxTpr_Searchable, AV41Userww_3_userfilter_gxTpr_Searchable, AV41Userww_3_userfilter_gxTpr_Searchable, AV39Userww_1_cacherepository.gxTpr_Namespace, AV41Userww_3_userfilter.gxTpr_Authenticationtypename, AV41Userww_3_userfilter.gxTpr_Guid, AV41Userww_3_userfilter_gxTpr_Name, AV41Userww_3_userfilter_gxTpr_Email, AV41Userww_3_userfilter_gxTpr_Names, AV41Userww_3_userfilter_gxTpr_Names, AV41Userww_3_userfilter.gxTpr_Externalid, AV41Userww_3_userfilter.gxTpr_Gender, AV41Userww_3_userfilter_gxTpr_Phone, AV41Userww_3_userfilter_gxTpr_Address, AV41Userww_3_userfilter_gxTpr_Address, AV41Userww_3_userfilter_gxTpr_City, AV41Userww_3_userfilter_gxTpr_State, AV41Userww_3_userfilter.gxTpr_Authenticateddatefrom, AV41Userww_3_userfilter.gxTpr_Authenticateddateto, AV41Userww_3_userfilter.gxTpr_Registereddatefrom, AV41Userww_3_userfilter.gxTpr_Registereddateto, AV13UserFilter.gxTpr_Securitypolicyid, GXPagingFrom2});
         // Rows are read until the cursor status is 101 or the limit check below breaks out.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // Each column comes from the first slot of its P00982 buffer, and each n-prefixed
            // field records whether the nullable column was null.
            A1RepId = P00982_A1RepId[0];
            A208RepDefSecPolId = P00982_A208RepDefSecPolId[0];
            n208RepDefSecPolId = P00982_n208RepDefSecPolId[0];
            A1040UserIsDevice = P00982_A1040UserIsDevice[0];
            A940UserCreDate = P00982_A940UserCreDate[0];
            n940UserCreDate = P00982_n940UserCreDate[0];
            A739UserDateLastAuth = P00982_A739UserDateLastAuth[0];
            n739UserDateLastAuth = P00982_n739UserDateLastAuth[0];
            A53UserIsAct = P00982_A53UserIsAct[0];
            A59UserIsBlk = P00982_A59UserIsBlk[0];
            A39UserIsDlt = P00982_A39UserIsDlt[0];
            A517UserState = P00982_A517UserState[0];
            n517UserState = P00982_n517UserState[0];
            A516UserCity = P00982_A516UserCity[0];
            n516UserCity = P00982_n516UserCity[0];
            A515UserAddress2 = P00982_A515UserAddress2[0];
            n515UserAddress2 = P00982_n515UserAddress2[0];
            A514UserAddress = P00982_A514UserAddress[0];
            n514UserAddress = P00982_n514UserAddress[0];
            A513UserPhone = P00982_A513UserPhone[0];
            n513UserPhone = P00982_n513UserPhone[0];
            A45UserGender = P00982_A45UserGender[0];
            A42UserExtId = P00982_A42UserExtId[0];
            n42UserExtId = P00982_n42UserExtId[0];
            A44UserLastName = P00982_A44UserLastName[0];
            n44UserLastName = P00982_n44UserLastName[0];
            A43UserFirstName = P00982_A43UserFirstName[0];
            n43UserFirstName = P00982_n43UserFirstName[0];
            A41UserEMail = P00982_A41UserEMail[0];
            A286UserGUID = P00982_A286UserGUID[0];
            A52UserDateLastChgPwd = P00982_A52UserDateLastChgPwd[0];
            n52UserDateLastChgPwd = P00982_n52UserDateLastChgPwd[0];
            A1162UserRecPwdKeyLastDate = P00982_A1162UserRecPwdKeyLastDate[0];
            n1162UserRecPwdKeyLastDate = P00982_n1162UserRecPwdKeyLastDate[0];
            A1161UserRecPwdKeyMonthNumber = P00982_A1161UserRecPwdKeyMonthNumber[0];
            n1161UserRecPwdKeyMonthNumber = P00982_n1161UserRecPwdKeyMonthNumber[0];
            A1160UserRecPwdKeyDailyNumber = P00982_A1160UserRecPwdKeyDailyNumber[0];
            n1160UserRecPwdKeyDailyNumber = P00982_n1160UserRecPwdKeyDailyNumber[0];
            A58UserPwdNevExp = P00982_A58UserPwdNevExp[0];
            A56UserChgPwdNexLog = P00982_A56UserChgPwdNexLog[0];
            A57UserNotChgPwd = P00982_A57UserNotChgPwd[0];
            A55UserActDate = P00982_A55UserActDate[0];
            n55UserActDate = P00982_n55UserActDate[0];
            A546UserBlkLastDate = P00982_A546UserBlkLastDate[0];
            n546UserBlkLastDate = P00982_n546UserBlkLastDate[0];
            A50UserNotRcvInf = P00982_A50UserNotRcvInf[0];
            A512UserTimeZone = P00982_A512UserTimeZone[0];
            n512UserTimeZone = P00982_n512UserTimeZone[0];
            A1181UserLngId = P00982_A1181UserLngId[0];
            n1181UserLngId = P00982_n1181UserLngId[0];
            A509UserPostCode = P00982_A509UserPostCode[0];
            n509UserPostCode = P00982_n509UserPostCode[0];
            A510CountryId = P00982_A510CountryId[0];
            n510CountryId = P00982_n510CountryId[0];
            A1037UserURLProf = P00982_A1037UserURLProf[0];
            n1037UserURLProf = P00982_n1037UserURLProf[0];
            A1036UserURLImage = P00982_A1036UserURLImage[0];
            n1036UserURLImage = P00982_n1036UserURLImage[0];
            A46UserBirthday = P00982_A46UserBirthday[0];
            n46UserBirthday = P00982_n46UserBirthday[0];
            A40UserName = P00982_A40UserName[0];
            A358UserAutTypeName = P00982_A358UserAutTypeName[0];
            A437UserNameSpace = P00982_A437UserNameSpace[0];
            A60UserRepSecPolId = P00982_A60UserRepSecPolId[0];
            n60UserRepSecPolId = P00982_n60UserRepSecPolId[0];
            A208RepDefSecPolId = P00982_A208RepDefSecPolId[0];
            n208RepDefSecPolId = P00982_n208RepDefSecPolId[0];
            A1040UserIsDevice = P00982_A1040UserIsDevice[0];
            A940UserCreDate = P00982_A940UserCreDate[0];
            n940UserCreDate = P00982_n940UserCreDate[0];
            A739UserDateLastAuth = P00982_A739UserDateLastAuth[0];
            n739UserDateLastAuth = P00982_n739UserDateLastAuth[0];
            A53UserIsAct = P00982_A53UserIsAct[0];
            A59UserIsBlk = P00982_A59UserIsBlk[0];
            A39UserIsDlt = P00982_A39UserIsDlt[0];
            A517UserState = P00982_A517UserState[0];
            n517UserState = P00982_n517UserState[0];
            A516UserCity = P00982_A516UserCity[0];
            n516UserCity = P00982_n516UserCity[0];
            A515UserAddress2 = P00982_A515UserAddress2[0];
            n515UserAddress2 = P00982_n515UserAddress2[0];
            A514UserAddress = P00982_A514UserAddress[0];
            n514UserAddress = P00982_n514UserAddress[0];
            A513UserPhone = P00982_A513UserPhone[0];
            n513UserPhone = P00982_n513UserPhone[0];
            A45UserGender = P00982_A45UserGender[0];
            A42UserExtId = P00982_A42UserExtId[0];
            n42UserExtId = P00982_n42UserExtId[0];
            A44UserLastName = P00982_A44UserLastName[0];
            n44UserLastName = P00982_n44UserLastName[0];
            A43UserFirstName = P00982_A43UserFirstName[0];
            n43UserFirstName = P00982_n43UserFirstName[0];
            A41UserEMail = P00982_A41UserEMail[0];
            A52UserDateLastChgPwd = P00982_A52UserDateLastChgPwd[0];
            n52UserDateLastChgPwd = P00982_n52UserDateLastChgPwd[0];
            A1162UserRecPwdKeyLastDate = P00982_A1162UserRecPwdKeyLastDate[0];
            n1162UserRecPwdKeyLastDate = P00982_n1162UserRecPwdKeyLastDate[0];
            A1161UserRecPwdKeyMonthNumber = P00982_A1161UserRecPwdKeyMonthNumber[0];
            n1161UserRecPwdKeyMonthNumber = P00982_n1161UserRecPwdKeyMonthNumber[0];
            A1160UserRecPwdKeyDailyNumber = P00982_A1160UserRecPwdKeyDailyNumber[0];
            n1160UserRecPwdKeyDailyNumber = P00982_n1160UserRecPwdKeyDailyNumber[0];
            A58UserPwdNevExp = P00982_A58UserPwdNevExp[0];
            A56UserChgPwdNexLog = P00982_A56UserChgPwdNexLog[0];
            A57UserNotChgPwd = P00982_A57UserNotChgPwd[0];
            A55UserActDate = P00982_A55UserActDate[0];
            n55UserActDate = P00982_n55UserActDate[0];
            A546UserBlkLastDate = P00982_A546UserBlkLastDate[0];
            n546UserBlkLastDate = P00982_n546UserBlkLastDate[0];
            A50UserNotRcvInf = P00982_A50UserNotRcvInf[0];
            A512UserTimeZone = P00982_A512UserTimeZone[0];
            n512UserTimeZone = P00982_n512UserTimeZone[0];
            A1181UserLngId = P00982_A1181UserLngId[0];
            n1181UserLngId = P00982_n1181UserLngId[0];
            A509UserPostCode = P00982_A509UserPostCode[0];
            n509UserPostCode = P00982_n509UserPostCode[0];
            A510CountryId = P00982_A510CountryId[0];
            n510CountryId = P00982_n510CountryId[0];
            A1037UserURLProf = P00982_A1037UserURLProf[0];
            n1037UserURLProf = P00982_n1037UserURLProf[0];
            A1036UserURLImage = P00982_A1036UserURLImage[0];
            n1036UserURLImage = P00982_n1036UserURLImage[0];
            A46UserBirthday = P00982_A46UserBirthday[0];
            n46UserBirthday = P00982_n46UserBirthday[0];
            A40UserName = P00982_A40UserName[0];
            A358UserAutTypeName = P00982_A358UserAutTypeName[0];
            A437UserNameSpace = P00982_A437UserNameSpace[0];
            A724UserLogin = StringUtil.Trim( StringUtil.Lower( A437UserNameSpace))+"\\"+StringUtil.Trim( StringUtil.Lower( A358UserAutTypeName))+"\\"+StringUtil.Trim( A40UserName);
            // Every row read is counted, even one rejected later, because the next page's start
            // offset is built from this count.
            AV31CountReg = (long)(AV31CountReg+1);
            // AV19addUser starts true for every row and is tested after S172, so the row goes on
            // to S182 only if the flag is still true when S172 returns.
            AV27UserGUID = A286UserGUID;
            AV19addUser = true;
            S172 ();
            if ( returnInSub )
            {
               // The cursor is closed before returning, and returnInSub stays true so S111 and
               // ExecutePrivate stop as well.
               pr_default.close(0);
               returnInSub = true;
               return  ;
            }
            if ( AV19addUser )
            {
               S182 ();
               if ( returnInSub )
               {
                  pr_default.close(0);
                  returnInSub = true;
                  return  ;
               }
               // Only kept users count toward Limit, and a Limit of 0 means no cap. With Limit 10,
               // the loop stops after the tenth kept user, even if more rows than that were read.
               AV32CountUser = (long)(AV32CountUser+1);
               if ( ( AV32CountUser >= AV13UserFilter.gxTpr_Limit ) && ( AV13UserFilter.gxTpr_Limit != 0 ) )
               {
                  break;
               }
            }
            // Moves to the next row; the loop condition then checks the status this sets.
            pr_default.readNext(0);
         }
         // The cursor is closed on both exits, the end of data and the limit break.
         pr_default.close(0);
         if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
         {
            // Trace line for the end of this routine, printed only when tracing is on.
            context.StatusMessage( "GAMTrace-==GetUserInRepositoryRoles ++++++  End") ;
         }
      }
	}
}
