/*
 * Lists the users that match AV13UserFilter for the repository in AV9CacheRepository, in two
 * subroutines with the same shape. Each one copies the repository, order and filter into working
 * variables and turns the text filters into LIKE-style patterns. It then opens a user cursor that
 * starts after AV33FirstRecord and walks it row by row, loading the columns into the A-prefixed
 * fields, building A724UserLogin and looking up the user's link to the repository to set
 * AV26IsEnabledInRepository. S161 passes each row on to S182, while S151 first applies the link's
 * security policy and the enabled filter, calls S172, and calls S182 only for users it keeps. Both
 * stop once the filter's nonzero Limit is reached, and both pass a returnInSub raised by a called
 * subroutine back to their own caller.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Http.Server;
using System.Xml.Serialization;
using GeneXus.Programs;
namespace GeneXus.Security.API
{
	public partial class getallusersorderby : GXProcedure
	{
		/// <summary>
		/// Reads one page of users through cursor 4 without any security-policy filtering. For each
		/// user it records whether a link to the repository exists and then hands the row to S182.
		/// </summary>
		protected void S161( )
		{
			// Cleared on entry so that, when this call ends, a true value can only come from S182
			// during this run.
			returnInSub = false;
			// Any positive Enabletracing value turns on the trace message, here and again at the
			// end of the subroutine.
			if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==GetAllUserRepository ++++++  " );
			}
			// Every later cursor parameter is read from these three working copies, not from
			// AV9CacheRepository, AV18Order or AV13UserFilter directly, so they must be set before
			// dynParam and execute.
			AV39Userww_1_cacherepository = AV9CacheRepository;
			AV40Userww_2_order = AV18Order;
			AV41Userww_3_userfilter = AV13UserFilter;
			// The page window is one-based and inclusive in this arithmetic. For example,
			// FirstRecord 20 and Limit 10 give GXPagingFrom6 = 21 and GXPagingTo6 = 30. The window
			// values are passed to execute in the order From, To, To, From, From.
			GXPagingFrom6 = (int)(AV33FirstRecord+1);
			GXPagingTo6 = (int)(AV33FirstRecord+AV13UserFilter.gxTpr_Limit);
			// Gives cursor 4 the filter values, the current record fields, the order and the
			// namespace before it runs. The int array goes with them, and this call must come
			// before execute(4).
			pr_default.dynParam(4, new Object[]{ new Object[]{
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
			                                     AV40Userww_2_order ,
			                                     AV41Userww_3_userfilter.gxTpr_Searchable ,
			                                     A1040UserIsDevice ,
			                                     AV39Userww_1_cacherepository.gxTpr_Namespace ,
			                                     A437UserNameSpace } ,
			                                     new int[]{
			                                     8, 8, 8, 8, 10, 10, 10, 10, 10, 10, 10, 10, 10, 10, 10, 8, 10, 8, 10, 2, 10
			                                     }
			});
			// Pads the trimmed search text on the right with '%' up to 254 characters. For
			// example, "ann" becomes "ann" followed by 251 '%' signs. The same pattern fills five
			// execute parameters.
			AV41Userww_3_userfilter_gxTpr_Searchable = StringUtil.PadR( StringUtil.RTrim( AV41Userww_3_userfilter.gxTpr_Searchable), 254, "%");
			AV41Userww_3_userfilter_gxTpr_Searchable = StringUtil.PadR( StringUtil.RTrim( AV41Userww_3_userfilter.gxTpr_Searchable), 254, "%");
			AV41Userww_3_userfilter_gxTpr_Searchable = StringUtil.PadR( StringUtil.RTrim( AV41Userww_3_userfilter.gxTpr_Searchable), 254, "%");
			AV41Userww_3_userfilter_gxTpr_Searchable = StringUtil.PadR( StringUtil.RTrim( AV41Userww_3_userfilter.gxTpr_Searchable), 254, "%");
			AV41Userww_3_userfilter_gxTpr_Searchable = StringUtil.PadR( StringUtil.RTrim( AV41Userww_3_userfilter.gxTpr_Searchable), 254, "%");
			// Name and Email get exactly one trailing '%', so "ann" becomes "ann%", unlike the
			// 254-character padding used for the other text filters.
			AV41Userww_3_userfilter_gxTpr_Name = StringUtil.Concat( StringUtil.RTrim( AV41Userww_3_userfilter.gxTpr_Name), "%", "");
			AV41Userww_3_userfilter_gxTpr_Email = StringUtil.Concat( StringUtil.RTrim( AV41Userww_3_userfilter.gxTpr_Email), "%", "");
			// The Names pattern is passed twice to execute, and so is the Address pattern.
			AV41Userww_3_userfilter_gxTpr_Names = StringUtil.PadR( StringUtil.RTrim( AV41Userww_3_userfilter.gxTpr_Names), 254, "%");
			AV41Userww_3_userfilter_gxTpr_Names = StringUtil.PadR( StringUtil.RTrim( AV41Userww_3_userfilter.gxTpr_Names), 254, "%");
			AV41Userww_3_userfilter_gxTpr_Phone = StringUtil.PadR( StringUtil.RTrim( AV41Userww_3_userfilter.gxTpr_Phone), 254, "%");
			AV41Userww_3_userfilter_gxTpr_Address = StringUtil.PadR( StringUtil.RTrim( AV41Userww_3_userfilter.gxTpr_Address), 254, "%");
			AV41Userww_3_userfilter_gxTpr_Address = StringUtil.PadR( StringUtil.RTrim( AV41Userww_3_userfilter.gxTpr_Address), 254, "%");
			AV41Userww_3_userfilter_gxTpr_City = StringUtil.PadR( StringUtil.RTrim( AV41Userww_3_userfilter.gxTpr_City), 254, "%");
			AV41Userww_3_userfilter_gxTpr_State = StringUtil.PadR( StringUtil.RTrim( AV41Userww_3_userfilter.gxTpr_State), 254, "%");
			/* Using cursor P00986 */
			pr_default.execute(4, new Object[] {AV39Userww_1_cacherepository.gxTpr_Namespace, AV41Userww_3_userfilter_gxTpr_Searchable, AV41Userww_3_userfilter_gxTpr_Searchable, AV41Userww_3_userfilter_gxTpr_Searchable, AV41Userww_3_userfilter_gxTpr_Searchable, AV41Userww_3_userfilter_gxTpr_Searchable, AV41Userww_3_userfilter.gxTpr_Authenticationtypename, AV41Userww_3_userfilter.gxTpr_Guid, AV41Userww_3_userfilter_gxTpr_Name, AV41Userww_3_userfilter_gxTpr_Email, AV41Userww_3_userfilter_gxTpr_Names, AV41Userww_3_userfilter_gxTpr_Names, AV41Userww_3_userfilter.gxTpr_Externalid, AV41Userww_3_userfilter.gxTpr_Gender, AV41Userww_3_userfilter_gxTpr_Phone, AV41Userww_3_userfilter_gxTpr_Address, AV41Userww_3_userfilter_gxTpr_Address, AV41Userww_3_userfilter_gxTpr_City, AV41Userww_3_userfilter_gxTpr_State, AV41Userww_3_userfilter.gxTpr_Authenticateddatefrom, AV41Userww_3_userfilter.gxTpr_Authenticateddateto, AV41Userww_3_userfilter.gxTpr_Registereddatefrom, AV41Userww_3_userfilter.gxTpr_Registereddateto, GXPagingFrom6, GXPagingTo6, GXPagingTo6, GXPagingFrom6, GXPagingFrom6});
			// The loop keeps reading cursor 4 until its status is 101, which the code treats as
			// meaning that no rows are left.
			while ( (pr_default.getStatus(4) != 101) )
			{
				// Each column of the current row is copied from element 0 of its buffer into the
				// matching A field. Where a column has an n-prefixed companion, that companion is
				// copied from its own buffer too. S182 relies on these fields being current.
				A286UserGUID = P00986_A286UserGUID[0];
				A1040UserIsDevice = P00986_A1040UserIsDevice[0];
				A940UserCreDate = P00986_A940UserCreDate[0];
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
				// Builds the login as namespace, authentication type name and user name joined by
				// backslashes. The first two parts are lowercased and all three are trimmed. For
				// example, "Main", "Local", " Ann " gives "main\local\Ann".
				A724UserLogin = StringUtil.Trim( StringUtil.Lower( A437UserNameSpace)) + "\\" + StringUtil.Trim( StringUtil.Lower( A358UserAutTypeName)) + "\\" + StringUtil.Trim( A40UserName);
				// Counts every row read from the cursor. AV32CountUser counts only the users
				// handed on.
				AV31CountReg = (long)(AV31CountReg+1);
				AV27UserGUID = A286UserGUID;
				// Reset for each user so that the inner cursor's outcome is judged per row: 0
				// means no repository link was found.
				AV46GXLvl236 = 0;
				/* Using cursor P00987 */
				pr_default.execute(5, new Object[] {A286UserGUID, AV9CacheRepository.gxTpr_Id});
				// Any row for this user GUID and repository id is enough. The loop stops after the
				// first one.
				while ( (pr_default.getStatus(5) != 101) )
				{
					A1RepId = P00987_A1RepId[0];
					AV46GXLvl236 = 1;
					AV26IsEnabledInRepository = true;
					/* Exit For each command. Update data (if necessary), close cursors & exit. */
					if (true) break;
				}
				// Cursor 5 is closed for each user so that it can be executed again with the next
				// user's GUID.
				pr_default.close(5);
				// With no link row the flag stays 0, and the user is still passed on, marked as
				// not enabled in the repository.
				if ( AV46GXLvl236 == 0 )
				{
					AV26IsEnabledInRepository = false;
				}
				// S182 works on the current row state: the A fields, AV27UserGUID and
				// AV26IsEnabledInRepository.
				S182( ) ;
				// If S182 asks to return, cursor 4 is closed first. returnInSub is left true so
				// that the caller of S161 can stop as well.
				if (returnInSub) 
				{
					pr_default.close(4);
					returnInSub = true;
					/* Exit For each command. Update data (if necessary), close cursors & exit. */
					if (true) return;
				}
				AV32CountUser = (long)(AV32CountUser+1);
				// A Limit of 0 means this loop sets no cap. With Limit 10, the loop breaks right
				// after the tenth user is passed on, and readNext is skipped.
				if ( AV32CountUser >= AV13UserFilter.gxTpr_Limit && AV13UserFilter.gxTpr_Limit != 0 )
				{
					/* Exit For each command. Update data (if necessary), close cursors & exit. */
					if (true) break;
				}
				// Advances to the next row only after the current user has been fully processed.
				pr_default.readNext(4);
			}
			// Closes cursor 4 whether the loop ended at the end of the data or at the Limit break.
			pr_default.close(4);
			if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==GetAllUserRepository ++++++  " );
			}
		}

		/// <summary>
		/// Reads users through cursor 6 and checks each user's repository link against the filter's
		/// security policy and enabled setting. It calls S172 for each row, and S182 only for the
		/// users it keeps.
		/// </summary>
		protected void S151( )
		{
			// Cleared on entry so that a return requested by S172 or S182 during this run is the
			// only way it ends up true.
			returnInSub = false;
			if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==GetUserRepositorySecPol ++++++  " );
			}
			// As in S161, the cursor parameters come from these working copies, so they must be
			// assigned first.
			AV39Userww_1_cacherepository = AV9CacheRepository;
			AV40Userww_2_order = AV18Order;
			AV41Userww_3_userfilter = AV13UserFilter;
			// Only a lower bound is passed to this cursor, so FirstRecord 20 makes GXPagingFrom8 =
			// 21. The number of users kept is bounded by the Limit check in the loop, not by the
			// cursor.
			GXPagingFrom8 = (int)(AV33FirstRecord+1);
			// Gives cursor 6 the same filter, record and order values that cursor 4 gets in S161,
			// and must run before execute(6).
			pr_default.dynParam(6, new Object[]{ new Object[]{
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
			                                     AV40Userww_2_order ,
			                                     AV41Userww_3_userfilter.gxTpr_Searchable ,
			                                     A1040UserIsDevice ,
			                                     AV39Userww_1_cacherepository.gxTpr_Namespace ,
			                                     A437UserNameSpace } ,
			                                     new int[]{
			                                     8, 8, 8, 8, 10, 10, 10, 10, 10, 10, 10, 10, 10, 10, 10, 8, 10, 8, 10, 2, 10
			                                     }
			});
			// These are the same pattern rules as in S161: '%'-padding to 254 characters for most
			// text filters, and a single trailing '%' for Name and Email.
			AV41Userww_3_userfilter_gxTpr_Searchable = StringUtil.PadR( StringUtil.RTrim( AV41Userww_3_userfilter.gxTpr_Searchable), 254, "%");
			AV41Userww_3_userfilter_gxTpr_Searchable = StringUtil.PadR( StringUtil.RTrim( AV41Userww_3_userfilter.gxTpr_Searchable), 254, "%");
			AV41Userww_3_userfilter_gxTpr_Searchable = StringUtil.PadR( StringUtil.RTrim( AV41Userww_3_userfilter.gxTpr_Searchable), 254, "%");
			AV41Userww_3_userfilter_gxTpr_Searchable = StringUtil.PadR( StringUtil.RTrim( AV41Userww_3_userfilter.gxTpr_Searchable), 254, "%");
			AV41Userww_3_userfilter_gxTpr_Searchable = StringUtil.PadR( StringUtil.RTrim( AV41Userww_3_userfilter.gxTpr_Searchable), 254, "%");
			AV41Userww_3_userfilter_gxTpr_Name = StringUtil.Concat( StringUtil.RTrim( AV41Userww_3_userfilter.gxTpr_Name), "%", "");
			AV41Userww_3_userfilter_gxTpr_Email = StringUtil.Concat( StringUtil.RTrim( AV41Userww_3_userfilter.gxTpr_Email), "%", "");
			AV41Userww_3_userfilter_gxTpr_Names = StringUtil.PadR( StringUtil.RTrim( AV41Userww_3_userfilter.gxTpr_Names), 254, "%");
			AV41Userww_3_userfilter_gxTpr_Names = StringUtil.PadR( StringUtil.RTrim( AV41Userww_3_userfilter.gxTpr_Names), 254, "%");
			AV41Userww_3_userfilter_gxTpr_Phone = StringUtil.PadR( StringUtil.RTrim( AV41Userww_3_userfilter.gxTpr_Phone), 254, "%");
			AV41Userww_3_userfilter_gxTpr_Address = StringUtil.PadR( StringUtil.RTrim( AV41Userww_3_userfilter.gxTpr_Address), 254, "%");
			AV41Userww_3_userfilter_gxTpr_Address = StringUtil.PadR( StringUtil.RTrim( AV41Userww_3_userfilter.gxTpr_Address), 254, "%");
			AV41Userww_3_userfilter_gxTpr_City = StringUtil.PadR( StringUtil.RTrim( AV41Userww_3_userfilter.gxTpr_City), 254, "%");
			AV41Userww_3_userfilter_gxTpr_State = StringUtil.PadR( StringUtil.RTrim( AV41Userww_3_userfilter.gxTpr_State), 254, "%");
			/* Using cursor P00988 */
			pr_default.execute(6, new Object[] {AV39Userww_1_cacherepository.gxTpr_Namespace, AV41Userww_3_userfilter_gxTpr_Searchable, AV41Userww_3_userfilter_gxTpr_Searchable, AV41Userww_3_userfilter_gxTpr_Searchable, AV41Userww_3_userfilter_gxTpr_Searchable, AV41Userww_3_userfilter_gxTpr_Searchable, AV41Userww_3_userfilter.gxTpr_Authenticationtypename, AV41Userww_3_userfilter.gxTpr_Guid, AV41Userww_3_userfilter_gxTpr_Name, AV41Userww_3_userfilter_gxTpr_Email, AV41Userww_3_userfilter_gxTpr_Names, AV41Userww_3_userfilter_gxTpr_Names, AV41Userww_3_userfilter.gxTpr_Externalid, AV41Userww_3_userfilter.gxTpr_Gender, AV41Userww_3_userfilter_gxTpr_Phone, AV41Userww_3_userfilter_gxTpr_Address, AV41Userww_3_userfilter_gxTpr_Address, AV41Userww_3_userfilter_gxTpr_City, AV41Userww_3_userfilter_gxTpr_State, AV41Userww_3_userfilter.gxTpr_Authenticateddatefrom, AV41Userww_3_userfilter.gxTpr_Authenticateddateto, AV41Userww_3_userfilter.gxTpr_Registereddatefrom, AV41Userww_3_userfilter.gxTpr_Registereddateto, GXPagingFrom8});
			// Walks cursor 6 until status 101. Each row is one candidate user; whether it is kept
			// depends on addUser.
			while ( (pr_default.getStatus(6) != 101) )
			{
				// Loads the current row into the A fields that S172 and S182 read later.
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
				// The login is built exactly as in S161, for example "main\local\Ann".
				A724UserLogin = StringUtil.Trim( StringUtil.Lower( A437UserNameSpace)) + "\\" + StringUtil.Trim( StringUtil.Lower( A358UserAutTypeName)) + "\\" + StringUtil.Trim( A40UserName);
				// Counts every row read, including users later rejected by addUser.
				AV31CountReg = (long)(AV31CountReg+1);
				AV27UserGUID = A286UserGUID;
				// Each user starts as accepted. Only the checks on a found repository link can
				// reject it.
				AV19addUser = true;
				// Reset per user: it stays 0 when the user has no link row for this repository.
				AV48GXLvl270 = 0;
				/* Using cursor P00989 */
				pr_default.execute(7, new Object[] {A286UserGUID, AV9CacheRepository.gxTpr_Id});
				// Only the first link row is examined, because the loop breaks after the checks.
				while ( (pr_default.getStatus(7) != 101) )
				{
					A1RepId = P00989_A1RepId[0];
					A60UserRepSecPolId = P00989_A60UserRepSecPolId[0];
					n60UserRepSecPolId = P00989_n60UserRepSecPolId[0];
					AV48GXLvl270 = 1;
					// A Securitypolicyid of 0 disables this check. For example, a filter policy of
					// 3 rejects a user whose link carries policy 5.
					if ( ! (0==AV13UserFilter.gxTpr_Securitypolicyid) )
					{
						if ( ! ( A60UserRepSecPolId == AV13UserFilter.gxTpr_Securitypolicyid ) )
						{
							AV19addUser = false;
						}
					}
					// A filter value of "F" rejects any user that does have a link to the
					// repository.
					if ( StringUtil.StrCmp(AV13UserFilter.gxTpr_Isenabledinrepository, "F") == 0 )
					{
						AV19addUser = false;
					}
					AV26IsEnabledInRepository = true;
					/* Exit For each command. Update data (if necessary), close cursors & exit. */
					if (true) break;
				}
				pr_default.close(7);
				// Users with no link row are marked not enabled, and addUser stays true, so
				// neither filter check applies to them.
				if ( AV48GXLvl270 == 0 )
				{
					AV26IsEnabledInRepository = false;
				}
				// S172 runs for every row read, whether or not addUser rejected it. A requested
				// return closes cursor 6 first.
				S172( ) ;
				if (returnInSub) 
				{
					pr_default.close(6);
					returnInSub = true;
					/* Exit For each command. Update data (if necessary), close cursors & exit. */
					if (true) return;
				}
				// Only accepted users reach S182 and count toward the Limit.
				if ( AV19addUser )
				{
					S182( ) ;
					if (returnInSub) 
					{
						pr_default.close(6);
						returnInSub = true;
						/* Exit For each command. Update data (if necessary), close cursors & exit. */
						if (true) return;
					}
					// Rejected rows do not count here. With Limit 10, the loop stops after the
					// tenth accepted user, however many rows were read.
					AV32CountUser = (long)(AV32CountUser+1);
					if ( AV32CountUser >= AV13UserFilter.gxTpr_Limit && AV13UserFilter.gxTpr_Limit != 0 )
					{
						/* Exit For each command. Update data (if necessary), close cursors & exit. */
						if (true) break;
					}
				}
				// Reached for rejected users too, so the scan goes on until the Limit is met or
				// the rows run out.
				pr_default.readNext(6);
			}
			// Closes cursor 6 whether the loop ended at the end of the data or at the Limit break.
			pr_default.close(6);
			// The closing trace message is written only when the subroutine finishes normally, not
			// after an early return requested by S172 or S182.
			if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==GetUserRepositorySecPol ++++++  " );
			}
		}

	}

}
