/*
 * Reads pages of user rows in the cache repository's namespace that match a user filter and sort
 * order, builds a login string and a repository-enabled flag for each row, and passes each row on
 * to S182. S161 takes every matching row in a window set by the first record and the limit. S151
 * takes rows from the first record onward, checks each user's link to the repository against the
 * filter's security policy and enabled setting, calls S172, and passes on only accepted users.
 * Both methods read the filter, order, repository and paging start from shared fields, and both
 * write the row columns, the two counters and returnInSub as they go. When a called subroutine
 * sets returnInSub, the open cursor is closed and the method returns at once with the flag still
 * set, so its caller can stop too.
 */
using GeneXus.Data.NTier;
using GeneXus.Reorg;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Utils;
using GeneXus.Data.NTier.ADO;
using GeneXus.Core.genexus;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Web;
using System;
using System.Xml.Serialization;
using GeneXus.Http;
using GeneXus.Http.Server;
namespace GeneXus.Security.API{
	public partial class repositorygetusersorderby:GXProcedure
	{
		/// <summary>
		/// Walks cursor 4 over every user that matches the filter within the paging window. For
		/// each row it works out whether the user has a row in the current repository, then calls
		/// S182. It stops at the end of the rows, once the limit is reached, or when S182 sets
		/// returnInSub.
		/// </summary>
		protected  void S161( )
		{
			// Cleared on entry so that a value left by an earlier subroutine call is not mistaken
			// for a new request to return.
			returnInSub = false;
			// The start and end of this routine are logged at level 5 only when the repository's
			// tracing level is above zero and the log has debug enabled. On an early return, the
			// end entry is not written.
			if ( ( AV9CacheRepository.gxTpr_Enabletracing > 0 ) && new GeneXus.Core.genexus.common.SdtLog(context).isdebugenabled() )
			{
				new GeneXus.Core.genexus.common.SdtLog(context).write( "Start_Sub-GetAllUserRepository",  "$genexus.security.api."+AV39Pgmname,  5) ;
			}
			// The dynamic parameter list below reads the repository, order and filter through
			// these three variables, so they must be set before dynParam runs.
			AV41Userww_1_cacherepository = AV9CacheRepository;
			AV42Userww_2_order = AV18Order;
			AV43Userww_3_userfilter = AV13UserFilter;
			// The window is 1-based and inclusive. With FirstRecord 20 and Limit 10, From is 21
			// and To is 30, so cursor 4 is asked for rows 21 through 30.
			GXPagingFrom6 = (int)(AV33FirstRecord+1);
			// With Limit 0, To equals FirstRecord. The loop's own limit check treats 0 as no
			// limit.
			GXPagingTo6 = (int)(AV33FirstRecord+AV13UserFilter.gxTpr_Limit);
			// Hands cursor 4 the filter fields, the row columns, the order, the searchable text
			// and the namespaces, together with the int array passed as is. This happens before
			// execute on the same cursor index. The pairing of filter fields with columns here
			// must stay in step with the cursor.
			pr_default.dynParam(4, new Object[]{ new Object[]{
			                                     AV43Userww_3_userfilter.gxTpr_Authenticationtypename ,
			                                     AV43Userww_3_userfilter.gxTpr_Guid ,
			                                     AV43Userww_3_userfilter.gxTpr_Name ,
			                                     AV43Userww_3_userfilter.gxTpr_Email ,
			                                     AV43Userww_3_userfilter.gxTpr_Names ,
			                                     AV43Userww_3_userfilter.gxTpr_Externalid ,
			                                     AV43Userww_3_userfilter.gxTpr_Gender ,
			                                     AV43Userww_3_userfilter.gxTpr_Phone ,
			                                     AV43Userww_3_userfilter.gxTpr_Address ,
			                                     AV43Userww_3_userfilter.gxTpr_City ,
			                                     AV43Userww_3_userfilter.gxTpr_State ,
			                                     AV43Userww_3_userfilter.gxTpr_Isdeleted ,
			                                     AV43Userww_3_userfilter.gxTpr_Isblocked ,
			                                     AV43Userww_3_userfilter.gxTpr_Isactive ,
			                                     AV43Userww_3_userfilter.gxTpr_Successfulauthentication ,
			                                     AV43Userww_3_userfilter.gxTpr_Authenticateddatefrom ,
			                                     AV43Userww_3_userfilter.gxTpr_Authenticateddateto ,
			                                     AV43Userww_3_userfilter.gxTpr_Registereddatefrom ,
			                                     AV43Userww_3_userfilter.gxTpr_Registereddateto ,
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
			                                     AV42Userww_2_order ,
			                                     AV43Userww_3_userfilter.gxTpr_Searchable ,
			                                     A1040UserIsDevice ,
			                                     AV41Userww_1_cacherepository.gxTpr_Namespace ,
			                                     A437UserNameSpace } ,
			                                     new int[]{
			                                     8, 8, 8, 8, 10, 10, 10, 10, 10, 10, 10, 10, 10, 10, 10, 8, 10, 8, 10, 2, 10
			                                     }
			});
			// Builds the LIKE patterns that execute binds. The searchable text fills five
			// parameter slots, Names and Address two each, so the count and order of the execute
			// arguments must match the cursor's parameters. PadR right-trims the value and then
			// pads it with "%" to 254 characters: "ann" becomes "ann" followed by 251 "%".
			AV43Userww_3_userfilter_gxTpr_Searchable = StringUtil.PadR( StringUtil.RTrim( AV43Userww_3_userfilter.gxTpr_Searchable), 254, "%");
			AV43Userww_3_userfilter_gxTpr_Searchable = StringUtil.PadR( StringUtil.RTrim( AV43Userww_3_userfilter.gxTpr_Searchable), 254, "%");
			AV43Userww_3_userfilter_gxTpr_Searchable = StringUtil.PadR( StringUtil.RTrim( AV43Userww_3_userfilter.gxTpr_Searchable), 254, "%");
			AV43Userww_3_userfilter_gxTpr_Searchable = StringUtil.PadR( StringUtil.RTrim( AV43Userww_3_userfilter.gxTpr_Searchable), 254, "%");
			AV43Userww_3_userfilter_gxTpr_Searchable = StringUtil.PadR( StringUtil.RTrim( AV43Userww_3_userfilter.gxTpr_Searchable), 254, "%");
			// Name and Email get a single trailing "%" instead of padding, so "ann" becomes
			// "ann%".
			AV43Userww_3_userfilter_gxTpr_Name = StringUtil.Concat( StringUtil.RTrim( AV43Userww_3_userfilter.gxTpr_Name), "%", "");
			AV43Userww_3_userfilter_gxTpr_Email = StringUtil.Concat( StringUtil.RTrim( AV43Userww_3_userfilter.gxTpr_Email), "%", "");
			// Names, Phone, Address, City and State use the same pad-to-254 pattern as the
			// searchable text.
			AV43Userww_3_userfilter_gxTpr_Names = StringUtil.PadR( StringUtil.RTrim( AV43Userww_3_userfilter.gxTpr_Names), 254, "%");
			AV43Userww_3_userfilter_gxTpr_Names = StringUtil.PadR( StringUtil.RTrim( AV43Userww_3_userfilter.gxTpr_Names), 254, "%");
			AV43Userww_3_userfilter_gxTpr_Phone = StringUtil.PadR( StringUtil.RTrim( AV43Userww_3_userfilter.gxTpr_Phone), 254, "%");
			AV43Userww_3_userfilter_gxTpr_Address = StringUtil.PadR( StringUtil.RTrim( AV43Userww_3_userfilter.gxTpr_Address), 254, "%");
			AV43Userww_3_userfilter_gxTpr_Address = StringUtil.PadR( StringUtil.RTrim( AV43Userww_3_userfilter.gxTpr_Address), 254, "%");
			AV43Userww_3_userfilter_gxTpr_City = StringUtil.PadR( StringUtil.RTrim( AV43Userww_3_userfilter.gxTpr_City), 254, "%");
			AV43Userww_3_userfilter_gxTpr_State = StringUtil.PadR( StringUtil.RTrim( AV43Userww_3_userfilter.gxTpr_State), 254, "%");
			/* Using cursor P00986 */
			pr_default.execute(4, new Object[] {AV41Userww_1_cacherepository.gxTpr_Namespace, AV43Userww_3_userfilter_gxTpr_Searchable, AV43Userww_3_userfilter_gxTpr_Searchable, AV43Userww_3_userfilter_gxTpr_Searchable, AV43Userww_3_userfilter_gxTpr_Searchable, AV43Userww_3_userfilter_gxTpr_Searchable, AV43Userww_3_userfilter.gxTpr_Authenticationtypename, AV43Userww_3_userfilter.gxTpr_Guid, AV43Userww_3_userfilter_gxTpr_Name, AV43Userww_3_userfilter_gxTpr_Email, AV43Userww_3_userfilter_gxTpr_Names, AV43Userww_3_userfilter_gxTpr_Names, AV43Userww_3_userfilter.gxTpr_Externalid, AV43Userww_3_userfilter.gxTpr_Gender, AV43Userww_3_userfilter_gxTpr_Phone, AV43Userww_3_userfilter_gxTpr_Address, AV43Userww_3_userfilter_gxTpr_Address, AV43Userww_3_userfilter_gxTpr_City, AV43Userww_3_userfilter_gxTpr_State, AV43Userww_3_userfilter.gxTpr_Authenticateddatefrom, AV43Userww_3_userfilter.gxTpr_Authenticateddateto, AV43Userww_3_userfilter.gxTpr_Registereddatefrom, AV43Userww_3_userfilter.gxTpr_Registereddateto, GXPagingFrom6, GXPagingTo6, GXPagingFrom6, GXPagingTo6});
			// Loops until cursor 4 reports status 101. readNext at the bottom of the body moves to
			// the next row, and the break statements leave early.
			while ( (pr_default.getStatus(4) != 101) )
			{
				// Copies the current row's columns out of the cursor buffers, at index 0, into the
				// class fields that S182 and the login line below read.
				A286UserGUID = P00986_A286UserGUID[0];
				A1040UserIsDevice = P00986_A1040UserIsDevice[0];
				A940UserCreDate = P00986_A940UserCreDate[0];
				// Each n-prefixed field is set from its matching cursor flag array together with
				// the value above it, so the pair always describes the same row.
				n940UserCreDate = P00986_n940UserCreDate[0];
				A739UserDateLastAuth = P00986_A739UserDateLastAuth[0];
				n739UserDateLastAuth = P00986_n739UserDateLastAuth[0];
				A53UserIsAct = P00986_A53UserIsAct[0];
				A59UserIsBlk = P00986_A59UserIsBlk[0];
				A39UserIsDlt = P00986_A39UserIsDlt[0];
				A517UserState = P00986_A517UserState[0];
				n517UserState = P00986_n517UserState[0];
				A516UserCity = P00986_A516UserCity[0];
				n516UserCity = P00986_n516UserCity[0];
				A515UserAddress2 = P00986_A515UserAddress2[0];
				n515UserAddress2 = P00986_n515UserAddress2[0];
				A514UserAddress = P00986_A514UserAddress[0];
				n514UserAddress = P00986_n514UserAddress[0];
				A513UserPhone = P00986_A513UserPhone[0];
				n513UserPhone = P00986_n513UserPhone[0];
				A45UserGender = P00986_A45UserGender[0];
				A42UserExtId = P00986_A42UserExtId[0];
				n42UserExtId = P00986_n42UserExtId[0];
				A44UserLastName = P00986_A44UserLastName[0];
				n44UserLastName = P00986_n44UserLastName[0];
				A43UserFirstName = P00986_A43UserFirstName[0];
				n43UserFirstName = P00986_n43UserFirstName[0];
				A41UserEMail = P00986_A41UserEMail[0];
				A52UserDateLastChgPwd = P00986_A52UserDateLastChgPwd[0];
				n52UserDateLastChgPwd = P00986_n52UserDateLastChgPwd[0];
				A1162UserRecPwdKeyLastDate = P00986_A1162UserRecPwdKeyLastDate[0];
				n1162UserRecPwdKeyLastDate = P00986_n1162UserRecPwdKeyLastDate[0];
				A1161UserRecPwdKeyMonthNumber = P00986_A1161UserRecPwdKeyMonthNumber[0];
				n1161UserRecPwdKeyMonthNumber = P00986_n1161UserRecPwdKeyMonthNumber[0];
				A1160UserRecPwdKeyDailyNumber = P00986_A1160UserRecPwdKeyDailyNumber[0];
				n1160UserRecPwdKeyDailyNumber = P00986_n1160UserRecPwdKeyDailyNumber[0];
				A58UserPwdNevExp = P00986_A58UserPwdNevExp[0];
				A56UserChgPwdNexLog = P00986_A56UserChgPwdNexLog[0];
				A57UserNotChgPwd = P00986_A57UserNotChgPwd[0];
				A55UserActDate = P00986_A55UserActDate[0];
				n55UserActDate = P00986_n55UserActDate[0];
				A546UserBlkLastDate = P00986_A546UserBlkLastDate[0];
				n546UserBlkLastDate = P00986_n546UserBlkLastDate[0];
				A50UserNotRcvInf = P00986_A50UserNotRcvInf[0];
				A512UserTimeZone = P00986_A512UserTimeZone[0];
				n512UserTimeZone = P00986_n512UserTimeZone[0];
				A1181UserLngId = P00986_A1181UserLngId[0];
				n1181UserLngId = P00986_n1181UserLngId[0];
				A509UserPostCode = P00986_A509UserPostCode[0];
				n509UserPostCode = P00986_n509UserPostCode[0];
				A510CountryId = P00986_A510CountryId[0];
				n510CountryId = P00986_n510CountryId[0];
				A1037UserURLProf = P00986_A1037UserURLProf[0];
				n1037UserURLProf = P00986_n1037UserURLProf[0];
				A1036UserURLImage = P00986_A1036UserURLImage[0];
				n1036UserURLImage = P00986_n1036UserURLImage[0];
				A46UserBirthday = P00986_A46UserBirthday[0];
				n46UserBirthday = P00986_n46UserBirthday[0];
				A40UserName = P00986_A40UserName[0];
				A358UserAutTypeName = P00986_A358UserAutTypeName[0];
				A437UserNameSpace = P00986_A437UserNameSpace[0];
				// The login is the namespace and the authentication type name, each lowercased and
				// trimmed, then the trimmed user name with its case kept, all joined by
				// backslashes. Namespace "MyApp ", type "Local" and name "Admin" give
				// myapp\local\Admin.
				this.A724UserLogin = StringUtil.Trim( StringUtil.Lower( A437UserNameSpace))+"\\"+StringUtil.Trim( StringUtil.Lower( A358UserAutTypeName))+"\\"+StringUtil.Trim( A40UserName);
				// Counts every row read, including the last one before a limit break.
				AV31CountReg = (long)(AV31CountReg+1);
				AV27UserGUID = A286UserGUID;
				// Reset for each user. It becomes 1 only if cursor 5 yields a row, which is how
				// the code below tells "found" from "not found".
				AV48GXLvl238 = 0;
				/* Using cursor P00987 */
				pr_default.execute(5, new Object[] {A286UserGUID, AV9CacheRepository.gxTpr_Id});
				// Cursor 5 looks up this user's GUID in the current repository's Id. Only the
				// first row matters: it marks the user as enabled and the loop breaks at once.
				while ( (pr_default.getStatus(5) != 101) )
				{
					A1RepId = P00987_A1RepId[0];
					AV48GXLvl238 = 1;
					AV26IsEnabledInRepository = true;
					/* Exiting from a For First loop. */
					if (true) break;
				}
				// Cursor 5 is closed for every user before the next one is read, so each lookup
				// starts fresh.
				pr_default.close(5);
				// With no matching row, the enabled flag is set to false explicitly. Otherwise the
				// value from the previous user would carry over.
				if ( AV48GXLvl238 == 0 )
				{
					AV26IsEnabledInRepository = false;
				}
				// S182 runs with the current row's fields, the login and the enabled flag already
				// set, and may ask this routine to stop by setting returnInSub.
				S182( ) ;
				// On a stop request, cursor 4 is closed before returning. returnInSub stays true
				// so the caller also unwinds.
				if (returnInSub) 
				{
					pr_default.close(4);
					returnInSub = true;
					if (true) return;
				}
				// With Limit 3, the third processed user makes AV32CountUser 3 and the loop
				// breaks. A limit of 0 never breaks here.
				AV32CountUser = (long)(AV32CountUser+1);
				if ( ( AV32CountUser >= AV13UserFilter.gxTpr_Limit ) && ( AV13UserFilter.gxTpr_Limit != 0 ) )
				{
					if (true) break;
				}
				// Fetched only after the current row is fully handled. A break above leaves the
				// loop without fetching.
				pr_default.readNext(4);
			}
			// Reached after the rows run out or after the limit break. Either way the cursor is
			// closed before the end trace.
			pr_default.close(4);
			if ( ( AV9CacheRepository.gxTpr_Enabletracing > 0 ) && new GeneXus.Core.genexus.common.SdtLog(context).isdebugenabled() )
			{
				new GeneXus.Core.genexus.common.SdtLog(context).write( "End_Sub-GetAllUserRepository",  "$genexus.security.api."+AV39Pgmname,  5) ;
			}
		}

		/// <summary>
		/// Like S161, but it filters each user on their link to the current repository, through
		/// cursor 7, and on the security policy. S172 runs for every row read. S182 runs and the
		/// counter moves only for users that pass.
		/// </summary>
		protected  void S151( )
		{
			returnInSub = false;
			if ( ( AV9CacheRepository.gxTpr_Enabletracing > 0 ) && new GeneXus.Core.genexus.common.SdtLog(context).isdebugenabled() )
			{
				new GeneXus.Core.genexus.common.SdtLog(context).write( "Start_Sub-GetUserRepositorySecPol",  "$genexus.security.api."+AV39Pgmname,  5) ;
			}
			// Sets the same three variables S161 uses, because dynParam for cursor 6 reads them.
			AV41Userww_1_cacherepository = AV9CacheRepository;
			AV42Userww_2_order = AV18Order;
			AV43Userww_3_userfilter = AV13UserFilter;
			// Only a start row is passed; there is no end row. The limit is applied in the loop by
			// counting accepted users, so users rejected here do not use up the page. With
			// FirstRecord 0, reading starts at row 1.
			GXPagingFrom8 = (int)(AV33FirstRecord+1);
			// Same dynamic parameter registration as cursor 4 in S161. Any change to one list
			// should be made to the other.
			pr_default.dynParam(6, new Object[]{ new Object[]{
			                                     AV43Userww_3_userfilter.gxTpr_Authenticationtypename ,
			                                     AV43Userww_3_userfilter.gxTpr_Guid ,
			                                     AV43Userww_3_userfilter.gxTpr_Name ,
			                                     AV43Userww_3_userfilter.gxTpr_Email ,
			                                     AV43Userww_3_userfilter.gxTpr_Names ,
			                                     AV43Userww_3_userfilter.gxTpr_Externalid ,
			                                     AV43Userww_3_userfilter.gxTpr_Gender ,
			                                     AV43Userww_3_userfilter.gxTpr_Phone ,
			                                     AV43Userww_3_userfilter.gxTpr_Address ,
			                                     AV43Userww_3_userfilter.gxTpr_City ,
			                                     AV43Userww_3_userfilter.gxTpr_State ,
			                                     AV43Userww_3_userfilter.gxTpr_Isdeleted ,
			                                     AV43Userww_3_userfilter.gxTpr_Isblocked ,
			                                     AV43Userww_3_userfilter.gxTpr_Isactive ,
			                                     AV43Userww_3_userfilter.gxTpr_Successfulauthentication ,
			                                     AV43Userww_3_userfilter.gxTpr_Authenticateddatefrom ,
			                                     AV43Userww_3_userfilter.gxTpr_Authenticateddateto ,
			                                     AV43Userww_3_userfilter.gxTpr_Registereddatefrom ,
			                                     AV43Userww_3_userfilter.gxTpr_Registereddateto ,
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
			                                     AV42Userww_2_order ,
			                                     AV43Userww_3_userfilter.gxTpr_Searchable ,
			                                     A1040UserIsDevice ,
			                                     AV41Userww_1_cacherepository.gxTpr_Namespace ,
			                                     A437UserNameSpace } ,
			                                     new int[]{
			                                     8, 8, 8, 8, 10, 10, 10, 10, 10, 10, 10, 10, 10, 10, 10, 8, 10, 8, 10, 2, 10
			                                     }
			});
			// Same pattern building as in S161. Cursor 6's execute takes the same parameter
			// layout, plus GXPagingFrom8 as the last argument.
			AV43Userww_3_userfilter_gxTpr_Searchable = StringUtil.PadR( StringUtil.RTrim( AV43Userww_3_userfilter.gxTpr_Searchable), 254, "%");
			AV43Userww_3_userfilter_gxTpr_Searchable = StringUtil.PadR( StringUtil.RTrim( AV43Userww_3_userfilter.gxTpr_Searchable), 254, "%");
			AV43Userww_3_userfilter_gxTpr_Searchable = StringUtil.PadR( StringUtil.RTrim( AV43Userww_3_userfilter.gxTpr_Searchable), 254, "%");
			AV43Userww_3_userfilter_gxTpr_Searchable = StringUtil.PadR( StringUtil.RTrim( AV43Userww_3_userfilter.gxTpr_Searchable), 254, "%");
			AV43Userww_3_userfilter_gxTpr_Searchable = StringUtil.PadR( StringUtil.RTrim( AV43Userww_3_userfilter.gxTpr_Searchable), 254, "%");
			AV43Userww_3_userfilter_gxTpr_Name = StringUtil.Concat( StringUtil.RTrim( AV43Userww_3_userfilter.gxTpr_Name), "%", "");
			AV43Userww_3_userfilter_gxTpr_Email = StringUtil.Concat( StringUtil.RTrim( AV43Userww_3_userfilter.gxTpr_Email), "%", "");
			AV43Userww_3_userfilter_gxTpr_Names = StringUtil.PadR( StringUtil.RTrim( AV43Userww_3_userfilter.gxTpr_Names), 254, "%");
			AV43Userww_3_userfilter_gxTpr_Names = StringUtil.PadR( StringUtil.RTrim( AV43Userww_3_userfilter.gxTpr_Names), 254, "%");
			AV43Userww_3_userfilter_gxTpr_Phone = StringUtil.PadR( StringUtil.RTrim( AV43Userww_3_userfilter.gxTpr_Phone), 254, "%");
			AV43Userww_3_userfilter_gxTpr_Address = StringUtil.PadR( StringUtil.RTrim( AV43Userww_3_userfilter.gxTpr_Address), 254, "%");
			AV43Userww_3_userfilter_gxTpr_Address = StringUtil.PadR( StringUtil.RTrim( AV43Userww_3_userfilter.gxTpr_Address), 254, "%");
			AV43Userww_3_userfilter_gxTpr_City = StringUtil.PadR( StringUtil.RTrim( AV43Userww_3_userfilter.gxTpr_City), 254, "%");
			AV43Userww_3_userfilter_gxTpr_State = StringUtil.PadR( StringUtil.RTrim( AV43Userww_3_userfilter.gxTpr_State), 254, "%");
			/* Using cursor P00988 */
			pr_default.execute(6, new Object[] {AV41Userww_1_cacherepository.gxTpr_Namespace, AV43Userww_3_userfilter_gxTpr_Searchable, AV43Userww_3_userfilter_gxTpr_Searchable, AV43Userww_3_userfilter_gxTpr_Searchable, AV43Userww_3_userfilter_gxTpr_Searchable, AV43Userww_3_userfilter_gxTpr_Searchable, AV43Userww_3_userfilter.gxTpr_Authenticationtypename, AV43Userww_3_userfilter.gxTpr_Guid, AV43Userww_3_userfilter_gxTpr_Name, AV43Userww_3_userfilter_gxTpr_Email, AV43Userww_3_userfilter_gxTpr_Names, AV43Userww_3_userfilter_gxTpr_Names, AV43Userww_3_userfilter.gxTpr_Externalid, AV43Userww_3_userfilter.gxTpr_Gender, AV43Userww_3_userfilter_gxTpr_Phone, AV43Userww_3_userfilter_gxTpr_Address, AV43Userww_3_userfilter_gxTpr_Address, AV43Userww_3_userfilter_gxTpr_City, AV43Userww_3_userfilter_gxTpr_State, AV43Userww_3_userfilter.gxTpr_Authenticateddatefrom, AV43Userww_3_userfilter.gxTpr_Authenticateddateto, AV43Userww_3_userfilter.gxTpr_Registereddatefrom, AV43Userww_3_userfilter.gxTpr_Registereddateto, GXPagingFrom8});
			// Reads rows until cursor 6 reports status 101. Rejected users still reach readNext,
			// so reading continues past them.
			while ( (pr_default.getStatus(6) != 101) )
			{
				A286UserGUID = P00988_A286UserGUID[0];
				A1040UserIsDevice = P00988_A1040UserIsDevice[0];
				A940UserCreDate = P00988_A940UserCreDate[0];
				n940UserCreDate = P00988_n940UserCreDate[0];
				A739UserDateLastAuth = P00988_A739UserDateLastAuth[0];
				n739UserDateLastAuth = P00988_n739UserDateLastAuth[0];
				A53UserIsAct = P00988_A53UserIsAct[0];
				A59UserIsBlk = P00988_A59UserIsBlk[0];
				A39UserIsDlt = P00988_A39UserIsDlt[0];
				A517UserState = P00988_A517UserState[0];
				n517UserState = P00988_n517UserState[0];
				A516UserCity = P00988_A516UserCity[0];
				n516UserCity = P00988_n516UserCity[0];
				A515UserAddress2 = P00988_A515UserAddress2[0];
				n515UserAddress2 = P00988_n515UserAddress2[0];
				A514UserAddress = P00988_A514UserAddress[0];
				n514UserAddress = P00988_n514UserAddress[0];
				A513UserPhone = P00988_A513UserPhone[0];
				n513UserPhone = P00988_n513UserPhone[0];
				A45UserGender = P00988_A45UserGender[0];
				A42UserExtId = P00988_A42UserExtId[0];
				n42UserExtId = P00988_n42UserExtId[0];
				A44UserLastName = P00988_A44UserLastName[0];
				n44UserLastName = P00988_n44UserLastName[0];
				A43UserFirstName = P00988_A43UserFirstName[0];
				n43UserFirstName = P00988_n43UserFirstName[0];
				A41UserEMail = P00988_A41UserEMail[0];
				A52UserDateLastChgPwd = P00988_A52UserDateLastChgPwd[0];
				n52UserDateLastChgPwd = P00988_n52UserDateLastChgPwd[0];
				A1162UserRecPwdKeyLastDate = P00988_A1162UserRecPwdKeyLastDate[0];
				n1162UserRecPwdKeyLastDate = P00988_n1162UserRecPwdKeyLastDate[0];
				A1161UserRecPwdKeyMonthNumber = P00988_A1161UserRecPwdKeyMonthNumber[0];
				n1161UserRecPwdKeyMonthNumber = P00988_n1161UserRecPwdKeyMonthNumber[0];
				A1160UserRecPwdKeyDailyNumber = P00988_A1160UserRecPwdKeyDailyNumber[0];
				n1160UserRecPwdKeyDailyNumber = P00988_n1160UserRecPwdKeyDailyNumber[0];
				A58UserPwdNevExp = P00988_A58UserPwdNevExp[0];
				A56UserChgPwdNexLog = P00988_A56UserChgPwdNexLog[0];
				A57UserNotChgPwd = P00988_A57UserNotChgPwd[0];
				A55UserActDate = P00988_A55UserActDate[0];
				n55UserActDate = P00988_n55UserActDate[0];
				A546UserBlkLastDate = P00988_A546UserBlkLastDate[0];
				n546UserBlkLastDate = P00988_n546UserBlkLastDate[0];
				A50UserNotRcvInf = P00988_A50UserNotRcvInf[0];
				A512UserTimeZone = P00988_A512UserTimeZone[0];
				n512UserTimeZone = P00988_n512UserTimeZone[0];
				A1181UserLngId = P00988_A1181UserLngId[0];
				n1181UserLngId = P00988_n1181UserLngId[0];
				A509UserPostCode = P00988_A509UserPostCode[0];
				n509UserPostCode = P00988_n509UserPostCode[0];
				A510CountryId = P00988_A510CountryId[0];
				n510CountryId = P00988_n510CountryId[0];
				A1037UserURLProf = P00988_A1037UserURLProf[0];
				n1037UserURLProf = P00988_n1037UserURLProf[0];
				A1036UserURLImage = P00988_A1036UserURLImage[0];
				n1036UserURLImage = P00988_n1036UserURLImage[0];
				A46UserBirthday = P00988_A46UserBirthday[0];
				n46UserBirthday = P00988_n46UserBirthday[0];
				A40UserName = P00988_A40UserName[0];
				A358UserAutTypeName = P00988_A358UserAutTypeName[0];
				A437UserNameSpace = P00988_A437UserNameSpace[0];
				// Login is built exactly as in S161, for example myapp\local\Admin.
				this.A724UserLogin = StringUtil.Trim( StringUtil.Lower( A437UserNameSpace))+"\\"+StringUtil.Trim( StringUtil.Lower( A358UserAutTypeName))+"\\"+StringUtil.Trim( A40UserName);
				AV31CountReg = (long)(AV31CountReg+1);
				AV27UserGUID = A286UserGUID;
				// Each user starts accepted. Only the checks on the cursor 7 row below can reject
				// them.
				AV19addUser = true;
				// Set to 1 only when cursor 7 yields a row for this user and repository.
				AV50GXLvl272 = 0;
				/* Using cursor P00989 */
				pr_default.execute(7, new Object[] {A286UserGUID, AV9CacheRepository.gxTpr_Id});
				// Only the first row linking this GUID to the repository is read. Its security
				// policy id is kept for the policy check, and then the loop breaks.
				while ( (pr_default.getStatus(7) != 101) )
				{
					A1RepId = P00989_A1RepId[0];
					// The policy id and its flag are kept in class fields, so S172 and S182 can
					// see the policy of the user's repository link.
					A60UserRepSecPolId = P00989_A60UserRepSecPolId[0];
					n60UserRepSecPolId = P00989_n60UserRepSecPolId[0];
					AV50GXLvl272 = 1;
					// A Securitypolicyid of 0 means no policy filter. With filter policy 2, a user
					// whose link has policy 5 is rejected.
					if ( ! (0==AV13UserFilter.gxTpr_Securitypolicyid) )
					{
						if ( A60UserRepSecPolId != AV13UserFilter.gxTpr_Securitypolicyid )
						{
							AV19addUser = false;
						}
					}
					// A filter value of "F" rejects every user that has a repository row. Users
					// with no row are not rejected by this check.
					if ( StringUtil.StrCmp(AV13UserFilter.gxTpr_Isenabledinrepository, "F") == 0 )
					{
						AV19addUser = false;
					}
					// Having a repository row marks the user as enabled, even if the checks above
					// rejected them.
					AV26IsEnabledInRepository = true;
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(7);
				// No repository row means not enabled. This also clears the value left by the
				// previous user.
				if ( AV50GXLvl272 == 0 )
				{
					AV26IsEnabledInRepository = false;
				}
				// Called for every row read, whether or not the user is accepted, and before S182.
				S172( ) ;
				if (returnInSub) 
				{
					pr_default.close(6);
					returnInSub = true;
					if (true) return;
				}
				// Only accepted users reach S182 and count toward the limit.
				if ( AV19addUser )
				{
					S182( ) ;
					if (returnInSub) 
					{
						pr_default.close(6);
						returnInSub = true;
						if (true) return;
					}
					// With Limit 10, the tenth accepted user ends the loop no matter how many were
					// rejected. Limit 0 never ends it here.
					AV32CountUser = (long)(AV32CountUser+1);
					// This is the only upper bound on the page in S151, since cursor 6 was given a
					// start row but no end row.
					if ( ( AV32CountUser >= AV13UserFilter.gxTpr_Limit ) && ( AV13UserFilter.gxTpr_Limit != 0 ) )
					{
						if (true) break;
					}
				}
				// Moves to the next row whether the current user was accepted or rejected.
				pr_default.readNext(6);
			}
			// Closes cursor 6 on both normal exits, end of rows and limit break, before the end
			// trace is written.
			pr_default.close(6);
			if ( ( AV9CacheRepository.gxTpr_Enabletracing > 0 ) && new GeneXus.Core.genexus.common.SdtLog(context).isdebugenabled() )
			{
				new GeneXus.Core.genexus.common.SdtLog(context).write( "End_Sub-GetUserRepositorySecPol",  "$genexus.security.api."+AV39Pgmname,  5) ;
			}
		}

	}



}
