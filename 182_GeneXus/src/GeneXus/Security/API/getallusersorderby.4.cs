/*
 * Reads one page of users for the cached repository, narrowed by a user filter, an order and an
 * optional role, through the dynamic cursor 2. For each row it loads the columns into the A fields
 * and builds a login string. It then checks through cursor 3 whether the user has a row in the
 * repository and hands the current fields to S182. Data moves between these steps only through
 * shared fields such as AV26IsEnabledInRepository, the counters and returnInSub. The page ends at
 * the last row, at the filter's limit, or when S182 sets returnInSub, and in each case cursor 2 is
 * closed.
 */
using System;

using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using System.Xml.Serialization;
namespace GeneXus.Security.API
{
 public partial class getallusersorderby : GXProcedure
 {
	protected void S141 ()
	{
		// Cleared on entry so that a caller checking returnInSub afterwards sees only an early
		// exit caused by this run.
		returnInSub = false;
		// Trace messages are written at entry and at exit only when the repository's Enabletracing
		// value is positive.
		if(AV9CacheRepository.gxTpr_Enabletracing > 0)
		{
			this.context.StatusMessage("GAMTrace-==GetUserRepositoryRole ++++++  ");
		}
		// A nonzero Roleid takes priority. Otherwise a Roles collection with exactly one entry
		// supplies the role, read with the 1-based index 1. With zero or several roles, AV23RoleId
		// keeps whatever value it already had.
		if (!(0==AV13UserFilter.gxTpr_Roleid))
		{
			AV23RoleId = AV13UserFilter.gxTpr_Roleid;
		}
		else
		{
			if (AV13UserFilter.gxTpr_Roles.Count==1)
			{
				AV23RoleId = AV13UserFilter.gxTpr_Roles.GetNumeric(1);
			}
		}
		// The cursor parameter lists below read these AV39/AV40/AV41 names, so these must be set
		// before dynParam and execute.
		AV39Userww_1_cacherepository = AV9CacheRepository;
		AV40Userww_2_order = AV18Order;
		AV41Userww_3_userfilter = AV13UserFilter;
		// The paging window is 1-based and inclusive. For example, AV33FirstRecord = 20 and Limit
		// = 10 give From = 21 and To = 30. A Limit of 0 gives To = AV33FirstRecord.
		GXPagingFrom4 = (int)(AV33FirstRecord+1);
		GXPagingTo4 = (int)(AV33FirstRecord+(AV13UserFilter.gxTpr_Limit));
		/* Using cursor P00984 */
		pr_default.dynParam(2, new Object[]{ new Object[]{
		AV41Userww_3_userfilter.gxTpr_Authenticationtypename,
		AV41Userww_3_userfilter.gxTpr_Guid,
		AV41Userww_3_userfilter.gxTpr_Name,
		AV41Userww_3_userfilter.gxTpr_Email,
		AV41Userww_3_userfilter.gxTpr_Names,
		AV41Userww_3_userfilter.gxTpr_Externalid,
		AV41Userww_3_userfilter.gxTpr_Gender,
		AV41Userww_3_userfilter.gxTpr_Phone,
		AV41Userww_3_userfilter.gxTpr_Address,
		AV41Userww_3_userfilter.gxTpr_City,
		AV41Userww_3_userfilter.gxTpr_State,
		AV41Userww_3_userfilter.gxTpr_Isdeleted,
		AV41Userww_3_userfilter.gxTpr_Isblocked,
		AV41Userww_3_userfilter.gxTpr_Isactive,
		AV41Userww_3_userfilter.gxTpr_Successfulauthentication,
		AV41Userww_3_userfilter.gxTpr_Authenticateddatefrom,
		AV41Userww_3_userfilter.gxTpr_Authenticateddateto,
		AV41Userww_3_userfilter.gxTpr_Registereddatefrom,
		AV41Userww_3_userfilter.gxTpr_Registereddateto,
		A358UserAutTypeName,
		A286UserGUID,
		A40UserName,
		A41UserEMail,
		A43UserFirstName,
		A44UserLastName,
		A42UserExtId,
		A45UserGender,
		A513UserPhone,
		A514UserAddress,
		A515UserAddress2,
		A516UserCity,
		A517UserState,
		A39UserIsDlt,
		A59UserIsBlk,
		A53UserIsAct,
		A739UserDateLastAuth,
		A940UserCreDate,
		AV40Userww_2_order,
		AV41Userww_3_userfilter.gxTpr_Searchable,
		A437UserNameSpace,
		AV39Userww_1_cacherepository.gxTpr_Namespace,
		A1040UserIsDevice,
		AV9CacheRepository.gxTpr_Id,
		AV23RoleId,
		A1RepId,
		A78UserMemRoleRoleId},
		new int[]{
		8, 8, 8, 8, 10, 10, 10, 10, 10, 10, 10, 10, 10, 10, 10, 8, 10, 8, 10, 2, 10, 3, 4, 3, 4
		}
		} );
		// Search values are right-trimmed and padded with '%' to 254 characters before they are
		// bound, so a value like "ann" becomes "ann" followed by 251 '%' characters.
		AV41Userww_3_userfilter_gxTpr_Searchable = StringUtil.PadR( StringUtil.RTrim( AV41Userww_3_userfilter.gxTpr_Searchable), 254, "%");
		AV41Userww_3_userfilter_gxTpr_Searchable = StringUtil.PadR( StringUtil.RTrim( AV41Userww_3_userfilter.gxTpr_Searchable), 254, "%");
		AV41Userww_3_userfilter_gxTpr_Searchable = StringUtil.PadR( StringUtil.RTrim( AV41Userww_3_userfilter.gxTpr_Searchable), 254, "%");
		AV41Userww_3_userfilter_gxTpr_Searchable = StringUtil.PadR( StringUtil.RTrim( AV41Userww_3_userfilter.gxTpr_Searchable), 254, "%");
		AV41Userww_3_userfilter_gxTpr_Searchable = StringUtil.PadR( StringUtil.RTrim( AV41Userww_3_userfilter.gxTpr_Searchable), 254, "%");
		// Name and Email get only a single trailing '%' after trimming, so "ann" becomes "ann%", a
		// prefix pattern.
		AV41Userww_3_userfilter_gxTpr_Name = StringUtil.Concat( StringUtil.RTrim( AV41Userww_3_userfilter.gxTpr_Name), "%", "");
		AV41Userww_3_userfilter_gxTpr_Email = StringUtil.Concat( StringUtil.RTrim( AV41Userww_3_userfilter.gxTpr_Email), "%", "");
		AV41Userww_3_userfilter_gxTpr_Names = StringUtil.PadR( StringUtil.RTrim( AV41Userww_3_userfilter.gxTpr_Names), 254, "%");
		AV41Userww_3_userfilter_gxTpr_Names = StringUtil.PadR( StringUtil.RTrim( AV41Userww_3_userfilter.gxTpr_Names), 254, "%");
		AV41Userww_3_userfilter_gxTpr_Phone = StringUtil.PadR( StringUtil.RTrim( AV41Userww_3_userfilter.gxTpr_Phone), 254, "%");
		AV41Userww_3_userfilter_gxTpr_Address = StringUtil.PadR( StringUtil.RTrim( AV41Userww_3_userfilter.gxTpr_Address), 254, "%");
		AV41Userww_3_userfilter_gxTpr_Address = StringUtil.PadR( StringUtil.RTrim( AV41Userww_3_userfilter.gxTpr_Address), 254, "%");
		AV41Userww_3_userfilter_gxTpr_City = StringUtil.PadR( StringUtil.RTrim( AV41Userww_3_userfilter.gxTpr_City), 254, "%");
		AV41Userww_3_userfilter_gxTpr_State = StringUtil.PadR( StringUtil.RTrim( AV41Userww_3_userfilter.gxTpr_State), 254, "%");
		// The bound searchable value appears five times, and Names and Address twice each. The
		// paging bounds are passed as From, To, To, From, From.
		pr_default.execute(2, new Object[] {
		AV9CacheRepository.gxTpr_Id,
		AV23RoleId,
		AV41Userww_3_userfilter_gxTpr_Searchable,
		AV41Userww_3_userfilter_gxTpr_Searchable,
		AV41Userww_3_userfilter_gxTpr_Searchable,
		AV41Userww_3_userfilter_gxTpr_Searchable,
		AV41Userww_3_userfilter_gxTpr_Searchable,
		AV39Userww_1_cacherepository.gxTpr_Namespace,
		AV41Userww_3_userfilter.gxTpr_Authenticationtypename,
		AV41Userww_3_userfilter.gxTpr_Guid,
		AV41Userww_3_userfilter_gxTpr_Name,
		AV41Userww_3_userfilter_gxTpr_Email,
		AV41Userww_3_userfilter_gxTpr_Names,
		AV41Userww_3_userfilter_gxTpr_Names,
		AV41Userww_3_userfilter.gxTpr_Externalid,
		AV41Userww_3_userfilter.gxTpr_Gender,
		AV41Userww_3_userfilter_gxTpr_Phone,
		AV41Userww_3_userfilter_gxTpr_Address,
		AV41Userww_3_userfilter_gxTpr_Address,
		AV41Userww_3_userfilter_gxTpr_City,
		AV41Userww_3_userfilter_gxTpr_State,
		AV41Userww_3_userfilter.gxTpr_Authenticateddatefrom,
		AV41Userww_3_userfilter.gxTpr_Authenticateddateto,
		AV41Userww_3_userfilter.gxTpr_Registereddatefrom,
		AV41Userww_3_userfilter.gxTpr_Registereddateto,
		GXPagingFrom4,
		GXPagingTo4,
		GXPagingTo4,
		GXPagingFrom4,
		GXPagingFrom4});
		// Status 101 from the cursor marks that no further row exists, which ends the loop.
		while ( (pr_default.getStatus(2) != 101) )
		{
			A286UserGUID = P00984_A286UserGUID[0];
			A78UserMemRoleRoleId = P00984_A78UserMemRoleRoleId[0];
			A1RepId = P00984_A1RepId[0];
			A1040UserIsDevice = P00984_A1040UserIsDevice[0];
			A940UserCreDate = P00984_A940UserCreDate[0];
			// Each n-prefixed flag is copied with its column and records whether that column came
			// back null.
			n940UserCreDate = P00984_n940UserCreDate[0];
			A739UserDateLastAuth = P00984_A739UserDateLastAuth[0];
			n739UserDateLastAuth = P00984_n739UserDateLastAuth[0];
			A53UserIsAct = P00984_A53UserIsAct[0];
			A59UserIsBlk = P00984_A59UserIsBlk[0];
			A39UserIsDlt = P00984_A39UserIsDlt[0];
			A517UserState = P00984_A517UserState[0];
			n517UserState = P00984_n517UserState[0];
			A516UserCity = P00984_A516UserCity[0];
			n516UserCity = P00984_n516UserCity[0];
			A515UserAddress2 = P00984_A515UserAddress2[0];
			n515UserAddress2 = P00984_n515UserAddress2[0];
			A514UserAddress = P00984_A514UserAddress[0];
			n514UserAddress = P00984_n514UserAddress[0];
			A513UserPhone = P00984_A513UserPhone[0];
			n513UserPhone = P00984_n513UserPhone[0];
			A45UserGender = P00984_A45UserGender[0];
			A42UserExtId = P00984_A42UserExtId[0];
			n42UserExtId = P00984_n42UserExtId[0];
			A44UserLastName = P00984_A44UserLastName[0];
			n44UserLastName = P00984_n44UserLastName[0];
			A43UserFirstName = P00984_A43UserFirstName[0];
			n43UserFirstName = P00984_n43UserFirstName[0];
			A41UserEMail = P00984_A41UserEMail[0];
			A52UserDateLastChgPwd = P00984_A52UserDateLastChgPwd[0];
			n52UserDateLastChgPwd = P00984_n52UserDateLastChgPwd[0];
			A1162UserRecPwdKeyLastDate = P00984_A1162UserRecPwdKeyLastDate[0];
			n1162UserRecPwdKeyLastDate = P00984_n1162UserRecPwdKeyLastDate[0];
			A1161UserRecPwdKeyMonthNumber = P00984_A1161UserRecPwdKeyMonthNumber[0];
			n1161UserRecPwdKeyMonthNumber = P00984_n1161UserRecPwdKeyMonthNumber[0];
			A1160UserRecPwdKeyDailyNumber = P00984_A1160UserRecPwdKeyDailyNumber[0];
			n1160UserRecPwdKeyDailyNumber = P00984_n1160UserRecPwdKeyDailyNumber[0];
			A58UserPwdNevExp = P00984_A58UserPwdNevExp[0];
			A56UserChgPwdNexLog = P00984_A56UserChgPwdNexLog[0];
			A57UserNotChgPwd = P00984_A57UserNotChgPwd[0];
			A55UserActDate = P00984_A55UserActDate[0];
			n55UserActDate = P00984_n55UserActDate[0];
			A546UserBlkLastDate = P00984_A546UserBlkLastDate[0];
			n546UserBlkLastDate = P00984_n546UserBlkLastDate[0];
			A50UserNotRcvInf = P00984_A50UserNotRcvInf[0];
			A512UserTimeZone = P00984_A512UserTimeZone[0];
			n512UserTimeZone = P00984_n512UserTimeZone[0];
			A1181UserLngId = P00984_A1181UserLngId[0];
			n1181UserLngId = P00984_n1181UserLngId[0];
			A509UserPostCode = P00984_A509UserPostCode[0];
			n509UserPostCode = P00984_n509UserPostCode[0];
			A510CountryId = P00984_A510CountryId[0];
			n510CountryId = P00984_n510CountryId[0];
			A1037UserURLProf = P00984_A1037UserURLProf[0];
			n1037UserURLProf = P00984_n1037UserURLProf[0];
			A1036UserURLImage = P00984_A1036UserURLImage[0];
			n1036UserURLImage = P00984_n1036UserURLImage[0];
			A46UserBirthday = P00984_A46UserBirthday[0];
			n46UserBirthday = P00984_n46UserBirthday[0];
			A40UserName = P00984_A40UserName[0];
			A358UserAutTypeName = P00984_A358UserAutTypeName[0];
			A437UserNameSpace = P00984_A437UserNameSpace[0];
			// The namespace and authentication type are trimmed and lowercased, but the user name
			// is only trimmed. For example, "Repo ", "Local" and "Ann" give repo\local\Ann.
			A724UserLogin = StringUtil.Trim( StringUtil.Lower( A437UserNameSpace)) + "\\" + StringUtil.Trim( StringUtil.Lower( A358UserAutTypeName)) + "\\" + StringUtil.Trim( A40UserName);
			// AV31CountReg counts every row read, including the one on which an early return
			// happens. Neither counter is reset in this method.
			AV31CountReg = (int)(AV31CountReg+1);
			AV27UserGUID = A286UserGUID;
			// AV44GXLvl203 records whether cursor 3 returned any row, so the enabled flag can be
			// set to false when it returned none.
			AV44GXLvl203 = 0;
			/* Using cursor P00985 */
			pr_default.execute(3, new Object[] {A286UserGUID, AV9CacheRepository.gxTpr_Id});
			while ( (pr_default.getStatus(3) != 101) )
			{
				A1RepId = P00985_A1RepId[0];
				AV44GXLvl203 = 1;
				AV26IsEnabledInRepository = true;
				// Only the first matching row matters, so the loop stops there and cursor 3 is
				// closed right after.
				if (true) break;
			}
			pr_default.close(3);
			if ( AV44GXLvl203 == 0 )
			{
				AV26IsEnabledInRepository = false;
			}
			// S182 works on the fields loaded above and on AV26IsEnabledInRepository, so it must
			// run after both are set for the current row.
			S182();
			if (returnInSub)
			{
				// An early exit skips the close after the loop, so cursor 2 is closed here before
				// returning, and returnInSub stays true for the caller.
				pr_default.close(2);
				returnInSub = true;
				return;
			}
			// AV32CountUser counts only rows that S182 finished without an early exit.
			AV32CountUser = (int)(AV32CountUser+1);
			// A nonzero Limit stops the loop once that many users are counted. For example, with
			// Limit = 10 the loop breaks after the tenth user. A Limit of 0 leaves the cursor to
			// run to its end.
			if ( AV32CountUser >= AV13UserFilter.gxTpr_Limit && AV13UserFilter.gxTpr_Limit != 0 )
			{
				if (true) break;
			}
			// The next row is fetched only after the current one is fully handled, and the status
			// check at the top of the loop then ends it when rows run out.
			pr_default.readNext(2);
		}
		pr_default.close(2);
		if(AV9CacheRepository.gxTpr_Enabletracing > 0)
		{
			this.context.StatusMessage("GAMTrace-==GetUserRepositoryRole ++++++  ");
		}
	}

 }
}
