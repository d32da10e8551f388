/*
 * Pages through the user rows of one repository that match a user filter and hands each row on for
 * further processing. The work happens in S131, which reads its inputs from instance fields that
 * must be set before it runs: AV9CacheRepository, AV13UserFilter, AV18Order and AV33FirstRecord.
 * S131 turns the filter into match patterns and a row window, opens cursor 1, and copies each
 * fetched row into the A-prefixed fields. It builds a login string for the row and calls S182,
 * which receives the row through those shared fields and AV27UserGUID. The loop ends when rows run
 * out, when the filter's limit is reached, or when S182 sets returnInSub, which S131 then passes
 * on to its own caller.
 */
using GeneXus.Data.NTier;
using GeneXus.Utils;
using System;
#pragma warning disable GX0100

namespace GeneXus.Security.API
{
	public partial class getallusersorderby : GeneXus.Procedure.GXProcedure
	{

		/// <summary>
		/// Runs the filtered, paged user read for the repository in AV9CacheRepository. It leaves
		/// AV31CountReg and AV32CountUser raised by the rows it handled and returnInSub set to true
		/// only if S182 asked to stop. Callers must check that flag after the call, just as this
		/// routine checks it after S182.
		/// </summary>
		protected void S131( )
		{
			/* 'GETUSERINREPOSITORY' Routine */
			returnInSub = false;
			// Trace lines are written only when the repository's Enabletracing value is positive,
			// so a zero or negative value keeps the read silent.
			if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==GetUserInRepository ++++++  " );
			}
			// Starts true on every call; nothing later in this routine changes it.
			AV26IsEnabledInRepository = true;
			// The cursor parameters below read these aliases of the repository, order and filter.
			AV39Userww_1_cacherepository = AV9CacheRepository;
			AV40Userww_2_order = AV18Order;
			AV41Userww_3_userfilter = AV13UserFilter;
			// The window is one-based and inclusive, derived from a zero-based offset; for example
			// AV33FirstRecord 20 and Limit 10 give From 21 and To 30.
			GXPagingFrom3 = (int)(AV33FirstRecord+1);
			GXPagingTo3 = (int)(AV33FirstRecord+AV13UserFilter.gxTpr_Limit);
			// Hands cursor 1 the current filter fields, the order, and the current values of the
			// row columns before execute, so the cursor is prepared with this call's filter rather
			// than a previous one.
			pr_default.dynParam(1, new Object[]{ new Object[]{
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
			// Right-trimming and then padding to 254 characters with '%' turns the searchable text
			// into a match pattern whose tail accepts any characters; for example "jo" becomes
			// "jo" followed by 252 '%' signs.
			AV41Userww_3_userfilter_gxTpr_Searchable = StringUtil.PadR( StringUtil.RTrim( AV41Userww_3_userfilter.gxTpr_Searchable), 254, "%");
			AV41Userww_3_userfilter_gxTpr_Searchable = StringUtil.PadR( StringUtil.RTrim( AV41Userww_3_userfilter.gxTpr_Searchable), 254, "%");
			AV41Userww_3_userfilter_gxTpr_Searchable = StringUtil.PadR( StringUtil.RTrim( AV41Userww_3_userfilter.gxTpr_Searchable), 254, "%");
			AV41Userww_3_userfilter_gxTpr_Searchable = StringUtil.PadR( StringUtil.RTrim( AV41Userww_3_userfilter.gxTpr_Searchable), 254, "%");
			AV41Userww_3_userfilter_gxTpr_Searchable = StringUtil.PadR( StringUtil.RTrim( AV41Userww_3_userfilter.gxTpr_Searchable), 254, "%");
			// Name and Email get a single trailing '%' instead of being padded, so "ann " becomes
			// "ann%".
			AV41Userww_3_userfilter_gxTpr_Name = StringUtil.Concat( StringUtil.RTrim( AV41Userww_3_userfilter.gxTpr_Name), "%", "");
			AV41Userww_3_userfilter_gxTpr_Email = StringUtil.Concat( StringUtil.RTrim( AV41Userww_3_userfilter.gxTpr_Email), "%", "");
			// Names, Phone, Address, City and State use the same padded 254-character pattern form
			// as Searchable.
			AV41Userww_3_userfilter_gxTpr_Names = StringUtil.PadR( StringUtil.RTrim( AV41Userww_3_userfilter.gxTpr_Names), 254, "%");
			AV41Userww_3_userfilter_gxTpr_Names = StringUtil.PadR( StringUtil.RTrim( AV41Userww_3_userfilter.gxTpr_Names), 254, "%");
			AV41Userww_3_userfilter_gxTpr_Phone = StringUtil.PadR( StringUtil.RTrim( AV41Userww_3_userfilter.gxTpr_Phone), 254, "%");
			AV41Userww_3_userfilter_gxTpr_Address = StringUtil.PadR( StringUtil.RTrim( AV41Userww_3_userfilter.gxTpr_Address), 254, "%");
			AV41Userww_3_userfilter_gxTpr_Address = StringUtil.PadR( StringUtil.RTrim( AV41Userww_3_userfilter.gxTpr_Address), 254, "%");
			AV41Userww_3_userfilter_gxTpr_City = StringUtil.PadR( StringUtil.RTrim( AV41Userww_3_userfilter.gxTpr_City), 254, "%");
			AV41Userww_3_userfilter_gxTpr_State = StringUtil.PadR( StringUtil.RTrim( AV41Userww_3_userfilter.gxTpr_State), 254, "%");
			/* Using cursor P00983 */
			pr_default.execute(1, new Object[] {AV9CacheRepository.gxTpr_Id, AV41Userww_3_userfilter_gxTpr_Searchable, AV41Userww_3_userfilter_gxTpr_Searchable, AV41Userww_3_userfilter_gxTpr_Searchable, AV41Userww_3_userfilter_gxTpr_Searchable, AV41Userww_3_userfilter_gxTpr_Searchable, AV39Userww_1_cacherepository.gxTpr_Namespace, AV41Userww_3_userfilter.gxTpr_Authenticationtypename, AV41Userww_3_userfilter.gxTpr_Guid, AV41Userww_3_userfilter_gxTpr_Name, AV41Userww_3_userfilter_gxTpr_Email, AV41Userww_3_userfilter_gxTpr_Names, AV41Userww_3_userfilter_gxTpr_Names, AV41Userww_3_userfilter.gxTpr_Externalid, AV41Userww_3_userfilter.gxTpr_Gender, AV41Userww_3_userfilter_gxTpr_Phone, AV41Userww_3_userfilter_gxTpr_Address, AV41Userww_3_userfilter_gxTpr_Address, AV41Userww_3_userfilter_gxTpr_City, AV41Userww_3_userfilter_gxTpr_State, AV41Userww_3_userfilter.gxTpr_Authenticateddatefrom, AV41Userww_3_userfilter.gxTpr_Authenticateddateto, AV41Userww_3_userfilter.gxTpr_Registereddatefrom, AV41Userww_3_userfilter.gxTpr_Registereddateto, AV13UserFilter.gxTpr_Securitypolicyid, GXPagingFrom3, GXPagingTo3, GXPagingTo3, GXPagingFrom3, GXPagingFrom3});
			// Reads rows until cursor 1 reports status 101; when the query matches nothing, the
			// body never runs and only the closing trace follows.
			while ( (pr_default.getStatus(1) != 101) )
			{
				// Copies the current row from the cursor's buffers into the A-prefixed fields.
				// Each nullable column also has its n-prefixed null flag copied, so the two must
				// stay paired when columns are added or removed.
				A1RepId = P00983_A1RepId[0];
				A208RepDefSecPolId = P00983_A208RepDefSecPolId[0];
				n208RepDefSecPolId = P00983_n208RepDefSecPolId[0];
				A1040UserIsDevice = P00983_A1040UserIsDevice[0];
				A940UserCreDate = P00983_A940UserCreDate[0];
				n940UserCreDate = P00983_n940UserCreDate[0];
				A739UserDateLastAuth = P00983_A739UserDateLastAuth[0];
				n739UserDateLastAuth = P00983_n739UserDateLastAuth[0];
				A53UserIsAct = P00983_A53UserIsAct[0];
				A59UserIsBlk = P00983_A59UserIsBlk[0];
				A39UserIsDlt = P00983_A39UserIsDlt[0];
				A517UserState = P00983_A517UserState[0];
				n517UserState = P00983_n517UserState[0];
				A516UserCity = P00983_A516UserCity[0];
				n516UserCity = P00983_n516UserCity[0];
				A515UserAddress2 = P00983_A515UserAddress2[0];
				n515UserAddress2 = P00983_n515UserAddress2[0];
				A514UserAddress = P00983_A514UserAddress[0];
				n514UserAddress = P00983_n514UserAddress[0];
				A513UserPhone = P00983_A513UserPhone[0];
				n513UserPhone = P00983_n513UserPhone[0];
				A45UserGender = P00983_A45UserGender[0];
				A42UserExtId = P00983_A42UserExtId[0];
				n42UserExtId = P00983_n42UserExtId[0];
				A44UserLastName = P00983_A44UserLastName[0];
				n44UserLastName = P00983_n44UserLastName[0];
				A43UserFirstName = P00983_A43UserFirstName[0];
				n43UserFirstName = P00983_n43UserFirstName[0];
				A41UserEMail = P00983_A41UserEMail[0];
				A286UserGUID = P00983_A286UserGUID[0];
				A52UserDateLastChgPwd = P00983_A52UserDateLastChgPwd[0];
				n52UserDateLastChgPwd = P00983_n52UserDateLastChgPwd[0];
				A1162UserRecPwdKeyLastDate = P00983_A1162UserRecPwdKeyLastDate[0];
				n1162UserRecPwdKeyLastDate = P00983_n1162UserRecPwdKeyLastDate[0];
				A1161UserRecPwdKeyMonthNumber = P00983_A1161UserRecPwdKeyMonthNumber[0];
				n1161UserRecPwdKeyMonthNumber = P00983_n1161UserRecPwdKeyMonthNumber[0];
				A1160UserRecPwdKeyDailyNumber = P00983_A1160UserRecPwdKeyDailyNumber[0];
				n1160UserRecPwdKeyDailyNumber = P00983_n1160UserRecPwdKeyDailyNumber[0];
				A58UserPwdNevExp = P00983_A58UserPwdNevExp[0];
				A56UserChgPwdNexLog = P00983_A56UserChgPwdNexLog[0];
				A57UserNotChgPwd = P00983_A57UserNotChgPwd[0];
				A55UserActDate = P00983_A55UserActDate[0];
				n55UserActDate = P00983_n55UserActDate[0];
				A546UserBlkLastDate = P00983_A546UserBlkLastDate[0];
				n546UserBlkLastDate = P00983_n546UserBlkLastDate[0];
				A50UserNotRcvInf = P00983_A50UserNotRcvInf[0];
				A512UserTimeZone = P00983_A512UserTimeZone[0];
				n512UserTimeZone = P00983_n512UserTimeZone[0];
				A1181UserLngId = P00983_A1181UserLngId[0];
				n1181UserLngId = P00983_n1181UserLngId[0];
				A509UserPostCode = P00983_A509UserPostCode[0];
				n509UserPostCode = P00983_n509UserPostCode[0];
				A510CountryId = P00983_A510CountryId[0];
				n510CountryId = P00983_n510CountryId[0];
				A1037UserURLProf = P00983_A1037UserURLProf[0];
				n1037UserURLProf = P00983_n1037UserURLProf[0];
				A1036UserURLImage = P00983_A1036UserURLImage[0];
				n1036UserURLImage = P00983_n1036UserURLImage[0];
				A46UserBirthday = P00983_A46UserBirthday[0];
				n46UserBirthday = P00983_n46UserBirthday[0];
				A40UserName = P00983_A40UserName[0];
				A358UserAutTypeName = P00983_A358UserAutTypeName[0];
				A437UserNameSpace = P00983_A437UserNameSpace[0];
				// The user's own security policy id and its null flag are taken from the row next
				// to the repository default policy id.
				A60UserRepSecPolId = P00983_A60UserRepSecPolId[0];
				n60UserRepSecPolId = P00983_n60UserRepSecPolId[0];
				A208RepDefSecPolId = P00983_A208RepDefSecPolId[0];
				n208RepDefSecPolId = P00983_n208RepDefSecPolId[0];
				A1040UserIsDevice = P00983_A1040UserIsDevice[0];
				A940UserCreDate = P00983_A940UserCreDate[0];
				n940UserCreDate = P00983_n940UserCreDate[0];
				A739UserDateLastAuth = P00983_A739UserDateLastAuth[0];
				n739UserDateLastAuth = P00983_n739UserDateLastAuth[0];
				A53UserIsAct = P00983_A53UserIsAct[0];
				A59UserIsBlk = P00983_A59UserIsBlk[0];
				A39UserIsDlt = P00983_A39UserIsDlt[0];
				A517UserState = P00983_A517UserState[0];
				n517UserState = P00983_n517UserState[0];
				A516UserCity = P00983_A516UserCity[0];
				n516UserCity = P00983_n516UserCity[0];
				A515UserAddress2 = P00983_A515UserAddress2[0];
				n515UserAddress2 = P00983_n515UserAddress2[0];
				A514UserAddress = P00983_A514UserAddress[0];
				n514UserAddress = P00983_n514UserAddress[0];
				A513UserPhone = P00983_A513UserPhone[0];
				n513UserPhone = P00983_n513UserPhone[0];
				A45UserGender = P00983_A45UserGender[0];
				A42UserExtId = P00983_A42UserExtId[0];
				n42UserExtId = P00983_n42UserExtId[0];
				A44UserLastName = P00983_A44UserLastName[0];
				n44UserLastName = P00983_n44UserLastName[0];
				A43UserFirstName = P00983_A43UserFirstName[0];
				n43UserFirstName = P00983_n43UserFirstName[0];
				A41UserEMail = P00983_A41UserEMail[0];
				A52UserDateLastChgPwd = P00983_A52UserDateLastChgPwd[0];
				n52UserDateLastChgPwd = P00983_n52UserDateLastChgPwd[0];
				A1162UserRecPwdKeyLastDate = P00983_A1162UserRecPwdKeyLastDate[0];
				n1162UserRecPwdKeyLastDate = P00983_n1162UserRecPwdKeyLastDate[0];
				A1161UserRecPwdKeyMonthNumber = P00983_A1161UserRecPwdKeyMonthNumber[0];
				n1161UserRecPwdKeyMonthNumber = P00983_n1161UserRecPwdKeyMonthNumber[0];
				A1160UserRecPwdKeyDailyNumber = P00983_A1160UserRecPwdKeyDailyNumber[0];
				n1160UserRecPwdKeyDailyNumber = P00983_n1160UserRecPwdKeyDailyNumber[0];
				A58UserPwdNevExp = P00983_A58UserPwdNevExp[0];
				A56UserChgPwdNexLog = P00983_A56UserChgPwdNexLog[0];
				A57UserNotChgPwd = P00983_A57UserNotChgPwd[0];
				A55UserActDate = P00983_A55UserActDate[0];
				n55UserActDate = P00983_n55UserActDate[0];
				A546UserBlkLastDate = P00983_A546UserBlkLastDate[0];
				n546UserBlkLastDate = P00983_n546UserBlkLastDate[0];
				A50UserNotRcvInf = P00983_A50UserNotRcvInf[0];
				A512UserTimeZone = P00983_A512UserTimeZone[0];
				n512UserTimeZone = P00983_n512UserTimeZone[0];
				A1181UserLngId = P00983_A1181UserLngId[0];
				n1181UserLngId = P00983_n1181UserLngId[0];
				A509UserPostCode = P00983_A509UserPostCode[0];
				n509UserPostCode = P00983_n509UserPostCode[0];
				A510CountryId = P00983_A510CountryId[0];
				n510CountryId = P00983_n510CountryId[0];
				A1037UserURLProf = P00983_A1037UserURLProf[0];
				n1037UserURLProf = P00983_n1037UserURLProf[0];
				A1036UserURLImage = P00983_A1036UserURLImage[0];
				n1036UserURLImage = P00983_n1036UserURLImage[0];
				A46UserBirthday = P00983_A46UserBirthday[0];
				n46UserBirthday = P00983_n46UserBirthday[0];
				A40UserName = P00983_A40UserName[0];
				A358UserAutTypeName = P00983_A358UserAutTypeName[0];
				A437UserNameSpace = P00983_A437UserNameSpace[0];
				// The login is the trimmed, lower-cased namespace, a backslash, the trimmed,
				// lower-cased authentication type name, another backslash, and the trimmed user
				// name with its case kept; for example namespace "MyApp ", type "Local" and name
				// "JDoe" give MyApp lowered as myapp\local\JDoe.
				this.A724UserLogin = StringUtil.Trim( StringUtil.Lower( A437UserNameSpace)) + "\\" + StringUtil.Trim( StringUtil.Lower( A358UserAutTypeName)) + "\\" + StringUtil.Trim( A40UserName);
				// Counts every row fetched, whether or not S182 later stops the read.
				AV31CountReg = (int)(AV31CountReg+1);
				// S182 takes no arguments, so the row's GUID and the A-prefixed fields set above
				// are how it sees the current user.
				AV27UserGUID = A286UserGUID;
				S182();
				// The flag was cleared at the start of this routine, so here it reflects only what
				// S182 did for this row.
				if ( returnInSub )
				{
					// The cursor is closed before the early return, because the close after the
					// loop would be skipped. returnInSub stays true so the caller of S131 unwinds
					// as well.
					pr_default.close(1);
					returnInSub = true;
					if (true) return;
				}
				// Counts only users that S182 processed without asking to stop; the limit check
				// below uses this count and not AV31CountReg.
				AV32CountUser = (int)(AV32CountUser+1);
				// A limit of zero means no cap, so the check never breaks early; with Limit 10 the
				// loop breaks right after the tenth counted user.
				if ( AV32CountUser >= AV13UserFilter.gxTpr_Limit && AV13UserFilter.gxTpr_Limit != 0 )
				{
					/* Exit For each command. Update data (if necessary), close cursors & exit. */
					if (true) break;
				}
				// Moves cursor 1 to its next row; a break above skips this fetch and goes straight
				// to the close.
				pr_default.readNext(1);
			}
			// Runs after both a normal end of rows and a limit break, so the cursor is released on
			// every path except the early return, which closes it itself.
			pr_default.close(1);
			// The closing trace line is written only on these two paths and not when S182 ends the
			// read early.
			if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==GetUserInRepository ++++++  End" );
			}
		}

	}

}
