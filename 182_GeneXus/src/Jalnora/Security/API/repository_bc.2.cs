/*
 * Prepares a repository business-component object for use by resetting every field before any data
 * access. Strings are set to empty and dates to DateTime.MinValue. One-element arrays are then
 * created as result buffers and handed, grouped per statement, to two DataStoreProvider instances:
 * pr_gam gets no buffers, and pr_default gets one buffer list per statement of
 * repository_bc__default. Arrays are reference types, so the BC000J fields and the provider share
 * the same buffer objects. Record defaults are then written into parallel Z, A and i fields, and
 * INITTRN and standaloneNotModal run last so they start from those values.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace Jalnora.Security.API
{
	public partial class repository_bc : GXHttpHandler, IGxSilentTrn
	{
		/// <summary>
		/// Overrides the GXHttpHandler hook and keeps a fixed order: blank every field, allocate
		/// buffers, build both providers around those buffers, apply defaults, then call INITTRN
		/// and standaloneNotModal. Calling it again replaces every buffer array, both providers and
		/// both message lists with new instances. Any reference kept to an old buffer is then no
		/// longer the array the provider fills.
		/// </summary>
		public override void initialize( )
		{
			// C# leaves string fields null until they are assigned. Setting each one to an empty
			// string here means later comparison or concatenation on these fields starts from a
			// known value instead of null.
			scmdbuf = "";
			PreviousTooltip = "";
			PreviousCaption = "";
			Gx_mode = "";
			sMode30 = "";
			// Each record column has a Z and an A field, and many later also get an i copy. Each
			// pair is reset to the same value, so the copies start out equal.
			Z285RepGUID = "";
			A285RepGUID = "";
			Z200RepVer = "";
			A200RepVer = "";
			Z201RepUpg = "";
			A201RepUpg = "";
			Z438RepNameSpace = "";
			A438RepNameSpace = "";
			Z446RepName = "";
			A446RepName = "";
			Z225RepDsc = "";
			A225RepDsc = "";
			Z993RepUserIdentification = "";
			A993RepUserIdentification = "";
			Z206RepGenAud = "";
			A206RepGenAud = "";
			Z282RepGenSesSta = "";
			A282RepGenSesSta = "";
			Z204RepUserActType = "";
			A204RepUserActType = "";
			Z308RepUserRemMeType = "";
			A308RepUserRemMeType = "";
			Z722RepUserEmailSecAdm = "";
			A722RepUserEmailSecAdm = "";
			Z366RepAnoUserGUID = "";
			A366RepAnoUserGUID = "";
			// Dates use DateTime.MinValue as their empty value. RepUpdDate and RepCreDate are
			// assigned again further down, so their final values come from the later assignments,
			// not this one.
			Z404RepCreDate = (DateTime)(DateTime.MinValue);
			A404RepCreDate = (DateTime)(DateTime.MinValue);
			Z405RepCreUser = "";
			A405RepCreUser = "";
			Z406RepUpdDate = (DateTime)(DateTime.MinValue);
			A406RepUpdDate = (DateTime)(DateTime.MinValue);
			Z407RepUpdUser = "";
			A407RepUpdUser = "";
			Z202RepDefAutTypeName = "";
			A202RepDefAutTypeName = "";
			// Working values that are not record columns get the same reset as the record fields,
			// so none of them is null or left over from an earlier use.
			AV18Now = (DateTime)(DateTime.MinValue);
			AV19UserGUIDLoged = "";
			GXt_char1 = "";
			// Each BC000J14 field is a one-element array used as a result slot: the provider
			// writes into index 0, and the code reads the value back through this same field. The
			// n-prefixed bool arrays always sit right after the value slot with the same column
			// number, both here and in the provider list below.
			BC000J14_A285RepGUID = new string[] {""} ;
			BC000J14_A200RepVer = new string[] {""} ;
			BC000J14_A201RepUpg = new string[] {""} ;
			BC000J14_A438RepNameSpace = new string[] {""} ;
			BC000J14_A446RepName = new string[] {""} ;
			BC000J14_A225RepDsc = new string[] {""} ;
			BC000J14_n225RepDsc = new bool[] {false} ;
			BC000J14_A993RepUserIdentification = new string[] {""} ;
			BC000J14_A908RepAllowOauthAccess = new bool[] {false} ;
			BC000J14_A206RepGenAud = new string[] {""} ;
			BC000J14_A282RepGenSesSta = new string[] {""} ;
			BC000J14_A738RepUserEmailUnique = new bool[] {false} ;
			BC000J14_A994RepKeepSesOnlyOriIP = new bool[] {false} ;
			BC000J14_A204RepUserActType = new string[] {""} ;
			// new short[1] already holds 0. String slots are the ones that would otherwise hold a
			// null element, which is why they are created as {""}; the explicit false and
			// DateTime.MinValue elements match the defaults the runtime would give anyway.
			BC000J14_A205RepUserActTimeOut = new short[1] ;
			BC000J14_A308RepUserRemMeType = new string[] {""} ;
			BC000J14_A280RepUserRemMeTimeOut = new short[1] ;
			BC000J14_A501RepUserRecPwdKeyTimeOut = new short[1] ;
			BC000J14_A284RepUserChrMinLog = new short[1] ;
			BC000J14_A547RepUserAttLogLockUser = new short[1] ;
			BC000J14_A548RepUserAttLogLockSession = new short[1] ;
			BC000J14_A1038RepUserSessionCacheTimeout = new short[1] ;
			BC000J14_A722RepUserEmailSecAdm = new string[] {""} ;
			BC000J14_n722RepUserEmailSecAdm = new bool[] {false} ;
			BC000J14_A723RepUserTimeToUnblock = new short[1] ;
			BC000J14_A288RepCanRegUser = new bool[] {false} ;
			BC000J14_A309RepGiveAnoSes = new bool[] {false} ;
			BC000J14_A366RepAnoUserGUID = new string[] {""} ;
			BC000J14_n366RepAnoUserGUID = new bool[] {false} ;
			BC000J14_A519RepUserReqPwd = new bool[] {false} ;
			BC000J14_A520RepUserReqEmail = new bool[] {false} ;
			BC000J14_A521RepUserReqFirstName = new bool[] {false} ;
			BC000J14_A522RepUserReqLastName = new bool[] {false} ;
			BC000J14_A523RepUserReqBir = new bool[] {false} ;
			BC000J14_A524RepUserReqGen = new bool[] {false} ;
			BC000J14_A525RepUserReqPhone = new bool[] {false} ;
			BC000J14_A526RepUserReqAddress = new bool[] {false} ;
			BC000J14_A527RepUserReqCity = new bool[] {false} ;
			BC000J14_A528RepUserReqState = new bool[] {false} ;
			BC000J14_A529RepUserReqCountry = new bool[] {false} ;
			BC000J14_A530RepUserReqPostCode = new bool[] {false} ;
			BC000J14_A531RepUserReqLng = new bool[] {false} ;
			BC000J14_A532RepUserReqTimeZone = new bool[] {false} ;
			BC000J14_A533RepUserReqPhoto = new bool[] {false} ;
			BC000J14_A404RepCreDate = new DateTime[] {DateTime.MinValue} ;
			BC000J14_A405RepCreUser = new string[] {""} ;
			BC000J14_A406RepUpdDate = new DateTime[] {DateTime.MinValue} ;
			BC000J14_A407RepUpdUser = new string[] {""} ;
			// In this row layout RepId comes after the audit columns, near the end. Code that
			// reads a full row must not assume the key is the first slot.
			BC000J14_A1RepId = new int[1] ;
			// Column widths differ. RepId is an int, while RepDefRoleId and RepAnoUserSDRoleId are
			// longs, each followed by its own bool slot.
			BC000J14_A367RepDefRoleId = new long[1] ;
			BC000J14_n367RepDefRoleId = new bool[] {false} ;
			BC000J14_A1044RepAnoUserSDRoleId = new long[1] ;
			BC000J14_n1044RepAnoUserSDRoleId = new bool[] {false} ;
			BC000J14_A202RepDefAutTypeName = new string[] {""} ;
			BC000J14_n202RepDefAutTypeName = new bool[] {false} ;
			// RepDefSecPolId is an int like RepId, and it has a bool slot just as
			// RepDefAutTypeName does above it.
			BC000J14_A208RepDefSecPolId = new int[1] ;
			BC000J14_n208RepDefSecPolId = new bool[] {false} ;
			// BC000J10 to BC000J13 each get only a RepId slot, so those statements return a single
			// key column.
			BC000J10_A1RepId = new int[1] ;
			BC000J11_A1RepId = new int[1] ;
			BC000J12_A1RepId = new int[1] ;
			BC000J13_A1RepId = new int[1] ;
			// BC000J15 returns only the GUID column and BC000J16 only the key. Each has its own
			// buffer, so reading one result does not overwrite the other.
			BC000J15_A285RepGUID = new string[] {""} ;
			BC000J9_n446RepName = new bool[] {false} ;
			BC000J16_A1RepId = new int[1] ;
			BC000J9_A285RepGUID = new string[] {""} ;
			BC000J9_A200RepVer = new string[] {""} ;
			BC000J9_A201RepUpg = new string[] {""} ;
			BC000J9_A438RepNameSpace = new string[] {""} ;
			BC000J9_A446RepName = new string[] {""} ;
			BC000J9_A225RepDsc = new string[] {""} ;
			BC000J9_n225RepDsc = new bool[] {false} ;
			BC000J9_A993RepUserIdentification = new string[] {""} ;
			BC000J9_A908RepAllowOauthAccess = new bool[] {false} ;
			BC000J9_A206RepGenAud = new string[] {""} ;
			BC000J9_A282RepGenSesSta = new string[] {""} ;
			BC000J9_A738RepUserEmailUnique = new bool[] {false} ;
			BC000J9_A994RepKeepSesOnlyOriIP = new bool[] {false} ;
			BC000J9_A204RepUserActType = new string[] {""} ;
			BC000J9_A205RepUserActTimeOut = new short[1] ;
			BC000J9_A308RepUserRemMeType = new string[] {""} ;
			BC000J9_A280RepUserRemMeTimeOut = new short[1] ;
			BC000J9_A501RepUserRecPwdKeyTimeOut = new short[1] ;
			BC000J9_A284RepUserChrMinLog = new short[1] ;
			BC000J9_A547RepUserAttLogLockUser = new short[1] ;
			BC000J9_A548RepUserAttLogLockSession = new short[1] ;
			BC000J9_A1038RepUserSessionCacheTimeout = new short[1] ;
			BC000J9_A722RepUserEmailSecAdm = new string[] {""} ;
			BC000J9_n722RepUserEmailSecAdm = new bool[] {false} ;
			BC000J9_A723RepUserTimeToUnblock = new short[1] ;
			BC000J9_A288RepCanRegUser = new bool[] {false} ;
			BC000J9_A309RepGiveAnoSes = new bool[] {false} ;
			BC000J9_A366RepAnoUserGUID = new string[] {""} ;
			BC000J9_n366RepAnoUserGUID = new bool[] {false} ;
			BC000J9_A519RepUserReqPwd = new bool[] {false} ;
			BC000J9_A520RepUserReqEmail = new bool[] {false} ;
			BC000J9_A521RepUserReqFirstName = new bool[] {false} ;
			BC000J9_A522RepUserReqLastName = new bool[] {false} ;
			BC000J9_A523RepUserReqBir = new bool[] {false} ;
			BC000J9_A524RepUserReqGen = new bool[] {false} ;
			BC000J9_A525RepUserReqPhone = new bool[] {false} ;
			BC000J9_A526RepUserReqAddress = new bool[] {false} ;
			BC000J9_A527RepUserReqCity = new bool[] {false} ;
			BC000J9_A528RepUserReqState = new bool[] {false} ;
			BC000J9_A529RepUserReqCountry = new bool[] {false} ;
			BC000J9_A530RepUserReqPostCode = new bool[] {false} ;
			BC000J9_A531RepUserReqLng = new bool[] {false} ;
			BC000J9_A532RepUserReqTimeZone = new bool[] {false} ;
			BC000J9_A533RepUserReqPhoto = new bool[] {false} ;
			BC000J9_A404RepCreDate = new DateTime[] {DateTime.MinValue} ;
			BC000J9_A405RepCreUser = new string[] {""} ;
			BC000J9_A406RepUpdDate = new DateTime[] {DateTime.MinValue} ;
			BC000J9_A407RepUpdUser = new string[] {""} ;
			BC000J9_A1RepId = new int[1] ;
			BC000J9_A367RepDefRoleId = new long[1] ;
			BC000J9_n367RepDefRoleId = new bool[] {false} ;
			BC000J9_A1044RepAnoUserSDRoleId = new long[1] ;
			BC000J9_n1044RepAnoUserSDRoleId = new bool[] {false} ;
			BC000J9_A202RepDefAutTypeName = new string[] {""} ;
			BC000J9_n202RepDefAutTypeName = new bool[] {false} ;
			BC000J9_A208RepDefSecPolId = new int[1] ;
			BC000J9_n208RepDefSecPolId = new bool[] {false} ;
			// BC000J8 and BC000J9, like BC000J14 and BC000J46, use the same 57-slot row layout in
			// the same order. Because the slots are filled by position, these four lists must stay
			// aligned with one another and with their entries in the provider list.
			BC000J8_A285RepGUID = new string[] {""} ;
			BC000J8_A200RepVer = new string[] {""} ;
			BC000J8_A201RepUpg = new string[] {""} ;
			BC000J8_A438RepNameSpace = new string[] {""} ;
			BC000J8_A446RepName = new string[] {""} ;
			BC000J8_A225RepDsc = new string[] {""} ;
			BC000J8_n225RepDsc = new bool[] {false} ;
			BC000J8_A993RepUserIdentification = new string[] {""} ;
			BC000J8_A908RepAllowOauthAccess = new bool[] {false} ;
			BC000J8_A206RepGenAud = new string[] {""} ;
			BC000J8_A282RepGenSesSta = new string[] {""} ;
			BC000J8_A738RepUserEmailUnique = new bool[] {false} ;
			BC000J8_A994RepKeepSesOnlyOriIP = new bool[] {false} ;
			BC000J8_A204RepUserActType = new string[] {""} ;
			BC000J8_A205RepUserActTimeOut = new short[1] ;
			BC000J8_A308RepUserRemMeType = new string[] {""} ;
			BC000J8_A280RepUserRemMeTimeOut = new short[1] ;
			BC000J8_A501RepUserRecPwdKeyTimeOut = new short[1] ;
			BC000J8_A284RepUserChrMinLog = new short[1] ;
			BC000J8_A547RepUserAttLogLockUser = new short[1] ;
			BC000J8_A548RepUserAttLogLockSession = new short[1] ;
			BC000J8_A1038RepUserSessionCacheTimeout = new short[1] ;
			BC000J8_A722RepUserEmailSecAdm = new string[] {""} ;
			BC000J8_n722RepUserEmailSecAdm = new bool[] {false} ;
			BC000J8_A723RepUserTimeToUnblock = new short[1] ;
			BC000J8_A288RepCanRegUser = new bool[] {false} ;
			BC000J8_A309RepGiveAnoSes = new bool[] {false} ;
			BC000J8_A366RepAnoUserGUID = new string[] {""} ;
			BC000J8_n366RepAnoUserGUID = new bool[] {false} ;
			BC000J8_A519RepUserReqPwd = new bool[] {false} ;
			BC000J8_A520RepUserReqEmail = new bool[] {false} ;
			BC000J8_A521RepUserReqFirstName = new bool[] {false} ;
			BC000J8_A522RepUserReqLastName = new bool[] {false} ;
			BC000J8_A523RepUserReqBir = new bool[] {false} ;
			BC000J8_A524RepUserReqGen = new bool[] {false} ;
			BC000J8_A525RepUserReqPhone = new bool[] {false} ;
			BC000J8_A526RepUserReqAddress = new bool[] {false} ;
			BC000J8_A527RepUserReqCity = new bool[] {false} ;
			BC000J8_A528RepUserReqState = new bool[] {false} ;
			BC000J8_A529RepUserReqCountry = new bool[] {false} ;
			BC000J8_A530RepUserReqPostCode = new bool[] {false} ;
			BC000J8_A531RepUserReqLng = new bool[] {false} ;
			BC000J8_A532RepUserReqTimeZone = new bool[] {false} ;
			BC000J8_A533RepUserReqPhoto = new bool[] {false} ;
			BC000J8_A404RepCreDate = new DateTime[] {DateTime.MinValue} ;
			BC000J8_A405RepCreUser = new string[] {""} ;
			BC000J8_A406RepUpdDate = new DateTime[] {DateTime.MinValue} ;
			BC000J8_A407RepUpdUser = new string[] {""} ;
			BC000J8_A1RepId = new int[1] ;
			BC000J8_A367RepDefRoleId = new long[1] ;
			BC000J8_n367RepDefRoleId = new bool[] {false} ;
			BC000J8_A1044RepAnoUserSDRoleId = new long[1] ;
			BC000J8_n1044RepAnoUserSDRoleId = new bool[] {false} ;
			BC000J8_A202RepDefAutTypeName = new string[] {""} ;
			BC000J8_n202RepDefAutTypeName = new bool[] {false} ;
			BC000J8_A208RepDefSecPolId = new int[1] ;
			BC000J8_n208RepDefSecPolId = new bool[] {false} ;
			// BC000J20 through BC000J45 each pair RepId with the key columns of another table, all
			// in one-element buffers. Each statement has its own arrays, so running one does not
			// overwrite another's results.
			BC000J20_A1RepId = new int[1] ;
			BC000J20_A553SesHisToken = new string[] {""} ;
			BC000J20_A1126SesHisLogGuid = new string[] {""} ;
			BC000J21_A1RepId = new int[1] ;
			BC000J21_A276SesToken = new string[] {""} ;
			BC000J21_A1114SesLogGuid = new string[] {""} ;
			BC000J22_A1RepId = new int[1] ;
			BC000J22_A1103EveSusId = new string[] {""} ;
			BC000J23_A1RepId = new int[1] ;
			BC000J23_A261RepConName = new string[] {""} ;
			BC000J24_A1RepId = new int[1] ;
			BC000J24_A898AppAuthReqId = new string[] {""} ;
			BC000J25_A1RepId = new int[1] ;
			BC000J25_A131AppId = new long[1] ;
			BC000J25_A596AppPrmGUID = new string[] {""} ;
			BC000J25_A708AppPrmPropId = new string[] {""} ;
			BC000J25_A709AppPrmPropToken = new string[] {""} ;
			BC000J26_A1RepId = new int[1] ;
			BC000J26_A131AppId = new long[1] ;
			BC000J26_A596AppPrmGUID = new string[] {""} ;
			BC000J26_A878AppPrmLngId = new string[] {""} ;
			BC000J27_A1RepId = new int[1] ;
			BC000J27_A131AppId = new long[1] ;
			BC000J27_A880AppPrmTokenTypeGUID = new string[] {""} ;
			BC000J28_A1RepId = new int[1] ;
			BC000J28_A510CountryId = new string[] {""} ;
			BC000J29_A1RepId = new int[1] ;
			BC000J29_A754QstUserId = new int[1] ;
			// Here the order is reversed: UserGUID comes before RepId. The provider entry for
			// BC000J30 below uses the same order, so the two must change together.
			BC000J30_A286UserGUID = new string[] {""} ;
			BC000J30_A1RepId = new int[1] ;
			BC000J31_A1RepId = new int[1] ;
			BC000J31_A131AppId = new long[1] ;
			BC000J31_A576AppEnvId = new long[1] ;
			BC000J31_A716AppEnvLngId = new string[] {""} ;
			BC000J32_A1RepId = new int[1] ;
			BC000J32_A131AppId = new long[1] ;
			BC000J32_A345AppPropId = new string[] {""} ;
			BC000J32_A699AppPropToken = new string[] {""} ;
			BC000J33_A1RepId = new int[1] ;
			BC000J33_A131AppId = new long[1] ;
			BC000J33_A604AppMnuId = new long[1] ;
			BC000J33_A614AppMnuOptId = new long[1] ;
			BC000J34_A1RepId = new int[1] ;
			BC000J34_A131AppId = new long[1] ;
			BC000J34_A604AppMnuId = new long[1] ;
			BC000J34_A692AppMnuLngId = new string[] {""} ;
			BC000J35_A1RepId = new int[1] ;
			BC000J35_A131AppId = new long[1] ;
			BC000J35_A677AppNumId = new string[] {""} ;
			BC000J36_A1RepId = new int[1] ;
			BC000J36_A131AppId = new long[1] ;
			BC000J36_A671AppPrmMemPrmParent = new string[] {""} ;
			BC000J36_A672AppPrmMemPrmChild = new string[] {""} ;
			// BC000J37, BC000J38, BC000J41 and BC000J45 pair RepId with one other key. BC000J40
			// and BC000J44 pair it with two, and each matches its entry in the provider list.
			BC000J37_A1RepId = new int[1] ;
			BC000J37_A328AppTypeId = new long[1] ;
			BC000J38_A1RepId = new int[1] ;
			BC000J38_A647AudId = new int[1] ;
			BC000J39_A1RepId = new int[1] ;
			BC000J39_A553SesHisToken = new string[] {""} ;
			BC000J39_A568SesHisAttUserLog = new string[] {""} ;
			BC000J40_A1RepId = new int[1] ;
			BC000J40_A487AppRoleAppId = new long[1] ;
			BC000J40_A488AppRoleRoleId = new long[1] ;
			BC000J41_A1RepId = new int[1] ;
			BC000J41_A16SecPolId = new int[1] ;
			BC000J42_A1RepId = new int[1] ;
			BC000J42_A344AutTypeName = new string[] {""} ;
			BC000J43_A1RepId = new int[1] ;
			BC000J43_A276SesToken = new string[] {""} ;
			BC000J43_A95SesAttUserLog = new string[] {""} ;
			BC000J44_A1RepId = new int[1] ;
			BC000J44_A18RoleMemRoleParent = new long[1] ;
			BC000J44_A19RoleMemRoleChild = new long[1] ;
			BC000J45_A1RepId = new int[1] ;
			BC000J45_A2RoleId = new long[1] ;
			// BC000J46 repeats the full row layout with its own buffers. If it shared arrays with
			// BC000J14 or BC000J8, fetching one statement would overwrite the values another had
			// just read.
			BC000J46_A285RepGUID = new string[] {""} ;
			BC000J46_A200RepVer = new string[] {""} ;
			BC000J46_A201RepUpg = new string[] {""} ;
			BC000J46_A438RepNameSpace = new string[] {""} ;
			BC000J46_A446RepName = new string[] {""} ;
			BC000J46_A225RepDsc = new string[] {""} ;
			BC000J46_n225RepDsc = new bool[] {false} ;
			BC000J46_A993RepUserIdentification = new string[] {""} ;
			BC000J46_A908RepAllowOauthAccess = new bool[] {false} ;
			BC000J46_A206RepGenAud = new string[] {""} ;
			BC000J46_A282RepGenSesSta = new string[] {""} ;
			BC000J46_A738RepUserEmailUnique = new bool[] {false} ;
			BC000J46_A994RepKeepSesOnlyOriIP = new bool[] {false} ;
			BC000J46_A204RepUserActType = new string[] {""} ;
			BC000J46_A205RepUserActTimeOut = new short[1] ;
			BC000J46_A308RepUserRemMeType = new string[] {""} ;
			BC000J46_A280RepUserRemMeTimeOut = new short[1] ;
			BC000J46_A501RepUserRecPwdKeyTimeOut = new short[1] ;
			BC000J46_A284RepUserChrMinLog = new short[1] ;
			BC000J46_A547RepUserAttLogLockUser = new short[1] ;
			BC000J46_A548RepUserAttLogLockSession = new short[1] ;
			BC000J46_A1038RepUserSessionCacheTimeout = new short[1] ;
			BC000J46_A722RepUserEmailSecAdm = new string[] {""} ;
			BC000J46_n722RepUserEmailSecAdm = new bool[] {false} ;
			BC000J46_A723RepUserTimeToUnblock = new short[1] ;
			BC000J46_A288RepCanRegUser = new bool[] {false} ;
			BC000J46_A309RepGiveAnoSes = new bool[] {false} ;
			BC000J46_A366RepAnoUserGUID = new string[] {""} ;
			BC000J46_n366RepAnoUserGUID = new bool[] {false} ;
			BC000J46_A519RepUserReqPwd = new bool[] {false} ;
			BC000J46_A520RepUserReqEmail = new bool[] {false} ;
			BC000J46_A521RepUserReqFirstName = new bool[] {false} ;
			BC000J46_A522RepUserReqLastName = new bool[] {false} ;
			BC000J46_A523RepUserReqBir = new bool[] {false} ;
			BC000J46_A524RepUserReqGen = new bool[] {false} ;
			BC000J46_A525RepUserReqPhone = new bool[] {false} ;
			BC000J46_A526RepUserReqAddress = new bool[] {false} ;
			BC000J46_A527RepUserReqCity = new bool[] {false} ;
			BC000J46_A528RepUserReqState = new bool[] {false} ;
			BC000J46_A529RepUserReqCountry = new bool[] {false} ;
			BC000J46_A530RepUserReqPostCode = new bool[] {false} ;
			BC000J46_A531RepUserReqLng = new bool[] {false} ;
			BC000J46_A532RepUserReqTimeZone = new bool[] {false} ;
			BC000J46_A533RepUserReqPhoto = new bool[] {false} ;
			BC000J46_A404RepCreDate = new DateTime[] {DateTime.MinValue} ;
			BC000J46_A405RepCreUser = new string[] {""} ;
			BC000J46_A406RepUpdDate = new DateTime[] {DateTime.MinValue} ;
			BC000J46_A407RepUpdUser = new string[] {""} ;
			BC000J46_A1RepId = new int[1] ;
			BC000J46_A367RepDefRoleId = new long[1] ;
			BC000J46_n367RepDefRoleId = new bool[] {false} ;
			BC000J46_A1044RepAnoUserSDRoleId = new long[1] ;
			BC000J46_n1044RepAnoUserSDRoleId = new bool[] {false} ;
			BC000J46_A202RepDefAutTypeName = new string[] {""} ;
			BC000J46_n202RepDefAutTypeName = new bool[] {false} ;
			BC000J46_A208RepDefSecPolId = new int[1] ;
			BC000J46_n208RepDefSecPolId = new bool[] {false} ;
			// Language rows (RepLngId, RepNameLng, RepDscLng) get the same Z/A reset as the main
			// record's columns before their buffers are allocated.
			Z681RepNameLng = "";
			A681RepNameLng = "";
			Z682RepDscLng = "";
			A682RepDscLng = "";
			Z680RepLngId = "";
			A680RepLngId = "";
			// The language buffers are grouped as BC000J47, J48, J7, J6 and J52. All but J48 hold
			// the three values, their two bool slots and RepId; J48 holds only the key pair RepId
			// and RepLngId.
			BC000J47_A680RepLngId = new string[] {""} ;
			BC000J47_A681RepNameLng = new string[] {""} ;
			BC000J47_n681RepNameLng = new bool[] {false} ;
			BC000J47_A682RepDscLng = new string[] {""} ;
			BC000J47_n682RepDscLng = new bool[] {false} ;
			BC000J47_A1RepId = new int[1] ;
			BC000J48_A1RepId = new int[1] ;
			BC000J48_A680RepLngId = new string[] {""} ;
			BC000J7_A680RepLngId = new string[] {""} ;
			BC000J7_A681RepNameLng = new string[] {""} ;
			BC000J7_n681RepNameLng = new bool[] {false} ;
			BC000J7_A682RepDscLng = new string[] {""} ;
			BC000J7_n682RepDscLng = new bool[] {false} ;
			BC000J7_A1RepId = new int[1] ;
			// sMode124 starts empty here, like sMode30, sMode139 and sMode76 elsewhere in this
			// method.
			sMode124 = "";
			BC000J6_A680RepLngId = new string[] {""} ;
			BC000J6_A681RepNameLng = new string[] {""} ;
			BC000J6_n681RepNameLng = new bool[] {false} ;
			BC000J6_A682RepDscLng = new string[] {""} ;
			BC000J6_n682RepDscLng = new bool[] {false} ;
			BC000J6_A1RepId = new int[1] ;
			BC000J52_A680RepLngId = new string[] {""} ;
			BC000J52_A681RepNameLng = new string[] {""} ;
			BC000J52_n681RepNameLng = new bool[] {false} ;
			BC000J52_A682RepDscLng = new string[] {""} ;
			BC000J52_n682RepDscLng = new bool[] {false} ;
			BC000J52_A1RepId = new int[1] ;
			// Property rows (RepPropId, RepPropToken, RepPropVal) follow the same pattern: a Z/A
			// reset, then buffers for BC000J53, J54, J5, J4 and J58, where J54 holds only RepId
			// and the two key columns.
			Z227RepPropVal = "";
			A227RepPropVal = "";
			Z226RepPropId = "";
			A226RepPropId = "";
			Z700RepPropToken = "";
			A700RepPropToken = "";
			BC000J53_A226RepPropId = new string[] {""} ;
			BC000J53_A700RepPropToken = new string[] {""} ;
			BC000J53_A227RepPropVal = new string[] {""} ;
			BC000J53_n227RepPropVal = new bool[] {false} ;
			BC000J53_A1RepId = new int[1] ;
			BC000J54_A1RepId = new int[1] ;
			BC000J54_A226RepPropId = new string[] {""} ;
			BC000J54_A700RepPropToken = new string[] {""} ;
			BC000J5_A226RepPropId = new string[] {""} ;
			BC000J5_A700RepPropToken = new string[] {""} ;
			BC000J5_A227RepPropVal = new string[] {""} ;
			BC000J5_n227RepPropVal = new bool[] {false} ;
			BC000J5_A1RepId = new int[1] ;
			sMode139 = "";
			BC000J4_A226RepPropId = new string[] {""} ;
			BC000J4_A700RepPropToken = new string[] {""} ;
			BC000J4_A227RepPropVal = new string[] {""} ;
			BC000J4_n227RepPropVal = new bool[] {false} ;
			BC000J4_A1RepId = new int[1] ;
			BC000J58_A226RepPropId = new string[] {""} ;
			BC000J58_A700RepPropToken = new string[] {""} ;
			BC000J58_A227RepPropVal = new string[] {""} ;
			BC000J58_n227RepPropVal = new bool[] {false} ;
			BC000J58_A1RepId = new int[1] ;
			// Number rows (RepNumId, RepNumLast, RepNumDate) repeat the pattern with BC000J59,
			// J60, J3, J2 and J64. RepNumLast is a long slot, so it starts at 0 without an
			// explicit element.
			Z365RepNumDate = (DateTime)(DateTime.MinValue);
			A365RepNumDate = (DateTime)(DateTime.MinValue);
			Z363RepNumId = "";
			A363RepNumId = "";
			BC000J59_A363RepNumId = new string[] {""} ;
			BC000J59_A364RepNumLast = new long[1] ;
			BC000J59_A365RepNumDate = new DateTime[] {DateTime.MinValue} ;
			BC000J59_A1RepId = new int[1] ;
			BC000J60_A1RepId = new int[1] ;
			BC000J60_A363RepNumId = new string[] {""} ;
			// BC000J2 and BC000J3 are allocated here, near the end, but they are the first two
			// entries in the pr_default list. Allocation order has no effect; only position in
			// that list matters.
			BC000J3_A363RepNumId = new string[] {""} ;
			BC000J3_A364RepNumLast = new long[1] ;
			BC000J3_A365RepNumDate = new DateTime[] {DateTime.MinValue} ;
			BC000J3_A1RepId = new int[1] ;
			sMode76 = "";
			BC000J2_A363RepNumId = new string[] {""} ;
			BC000J2_A364RepNumLast = new long[1] ;
			BC000J2_A365RepNumDate = new DateTime[] {DateTime.MinValue} ;
			BC000J2_A1RepId = new int[1] ;
			BC000J64_A363RepNumId = new string[] {""} ;
			BC000J64_A364RepNumLast = new long[1] ;
			BC000J64_A365RepNumDate = new DateTime[] {DateTime.MinValue} ;
			BC000J64_A1RepId = new int[1] ;
			// The i copies are blanked before the providers are built. The defaults block below
			// assigns them again together with their Z and A twins.
			i406RepUpdDate = (DateTime)(DateTime.MinValue);
			i204RepUserActType = "";
			i282RepGenSesSta = "";
			i405RepCreUser = "";
			i404RepCreDate = (DateTime)(DateTime.MinValue);
			i285RepGUID = "";
			i993RepUserIdentification = "";
			i206RepGenAud = "";
			// Both message lists are new objects on every call, so messages collected before a
			// re-initialization do not remain in these fields.
			BackMsgLst = new msglist();
			LclMsgLst = new msglist();
			// pr_gam is built with an empty buffer list, so this method registers no result slot
			// for any of its statements.
			pr_gam = new DataStoreProvider(context, new repository_bc__gam(),
				new Object[][] {
				}
			);
			// pr_default takes one Object[] per statement, in statement order. The first entry
			// holds the BC000J2 buffers, and entry k holds BC000J(k+2), up to BC000J64 in the last
			// of 63 entries. Empty entries, for J17 to J19, J49 to J51, J55 to J57 and J61 to J63,
			// register no buffers. Buffers are linked to columns only by position, never by name,
			// so inserting, removing or reordering an entry shifts every later mapping.
			pr_default = new DataStoreProvider(context, new repository_bc__default(),
				new Object[][]{
				new Object[] {BC000J2_A363RepNumId, BC000J2_A364RepNumLast, BC000J2_A365RepNumDate, BC000J2_A1RepId},
				new Object[] {BC000J3_A363RepNumId, BC000J3_A364RepNumLast, BC000J3_A365RepNumDate, BC000J3_A1RepId},
				new Object[] {BC000J4_A226RepPropId, BC000J4_A700RepPropToken, BC000J4_A227RepPropVal, BC000J4_n227RepPropVal, BC000J4_A1RepId},
				new Object[] {BC000J5_A226RepPropId, BC000J5_A700RepPropToken, BC000J5_A227RepPropVal, BC000J5_n227RepPropVal, BC000J5_A1RepId},
				new Object[] {BC000J6_A680RepLngId, BC000J6_A681RepNameLng, BC000J6_n681RepNameLng, BC000J6_A682RepDscLng, BC000J6_n682RepDscLng, BC000J6_A1RepId},
				new Object[] {BC000J7_A680RepLngId, BC000J7_A681RepNameLng, BC000J7_n681RepNameLng, BC000J7_A682RepDscLng, BC000J7_n682RepDscLng, BC000J7_A1RepId},
				new Object[] {BC000J8_A285RepGUID, BC000J8_A200RepVer, BC000J8_A201RepUpg, BC000J8_A438RepNameSpace, BC000J8_A446RepName, BC000J8_A225RepDsc, BC000J8_n225RepDsc, BC000J8_A993RepUserIdentification, BC000J8_A908RepAllowOauthAccess, BC000J8_A206RepGenAud, BC000J8_A282RepGenSesSta, BC000J8_A738RepUserEmailUnique, BC000J8_A994RepKeepSesOnlyOriIP, BC000J8_A204RepUserActType, BC000J8_A205RepUserActTimeOut, BC000J8_A308RepUserRemMeType, BC000J8_A280RepUserRemMeTimeOut, BC000J8_A501RepUserRecPwdKeyTimeOut, BC000J8_A284RepUserChrMinLog, BC000J8_A547RepUserAttLogLockUser, BC000J8_A548RepUserAttLogLockSession, BC000J8_A1038RepUserSessionCacheTimeout, BC000J8_A722RepUserEmailSecAdm, BC000J8_n722RepUserEmailSecAdm, BC000J8_A723RepUserTimeToUnblock, BC000J8_A288RepCanRegUser, BC000J8_A309RepGiveAnoSes, BC000J8_A366RepAnoUserGUID, BC000J8_n366RepAnoUserGUID, BC000J8_A519RepUserReqPwd, BC000J8_A520RepUserReqEmail, BC000J8_A521RepUserReqFirstName, BC000J8_A522RepUserReqLastName, BC000J8_A523RepUserReqBir, BC000J8_A524RepUserReqGen, BC000J8_A525RepUserReqPhone, BC000J8_A526RepUserReqAddress, BC000J8_A527RepUserReqCity, BC000J8_A528RepUserReqState, BC000J8_A529RepUserReqCountry, BC000J8_A530RepUserReqPostCode, BC000J8_A531RepUserReqLng, BC000J8_A532RepUserReqTimeZone, BC000J8_A533RepUserReqPhoto, BC000J8_A404RepCreDate, BC000J8_A405RepCreUser, BC000J8_A406RepUpdDate, BC000J8_A407RepUpdUser, BC000J8_A1RepId, BC000J8_A367RepDefRoleId, BC000J8_n367RepDefRoleId, BC000J8_A1044RepAnoUserSDRoleId, BC000J8_n1044RepAnoUserSDRoleId, BC000J8_A202RepDefAutTypeName, BC000J8_n202RepDefAutTypeName, BC000J8_A208RepDefSecPolId, BC000J8_n208RepDefSecPolId},
				new Object[] {BC000J9_A285RepGUID, BC000J9_A200RepVer, BC000J9_A201RepUpg, BC000J9_A438RepNameSpace, BC000J9_A446RepName, BC000J9_A225RepDsc, BC000J9_n225RepDsc, BC000J9_A993RepUserIdentification, BC000J9_A908RepAllowOauthAccess, BC000J9_A206RepGenAud, BC000J9_A282RepGenSesSta, BC000J9_A738RepUserEmailUnique, BC000J9_A994RepKeepSesOnlyOriIP, BC000J9_A204RepUserActType, BC000J9_A205RepUserActTimeOut, BC000J9_A308RepUserRemMeType, BC000J9_A280RepUserRemMeTimeOut, BC000J9_A501RepUserRecPwdKeyTimeOut, BC000J9_A284RepUserChrMinLog, BC000J9_A547RepUserAttLogLockUser, BC000J9_A548RepUserAttLogLockSession, BC000J9_A1038RepUserSessionCacheTimeout, BC000J9_A722RepUserEmailSecAdm, BC000J9_n722RepUserEmailSecAdm, BC000J9_A723RepUserTimeToUnblock, BC000J9_A288RepCanRegUser, BC000J9_A309RepGiveAnoSes, BC000J9_A366RepAnoUserGUID, BC000J9_n366RepAnoUserGUID, BC000J9_A519RepUserReqPwd, BC000J9_A520RepUserReqEmail, BC000J9_A521RepUserReqFirstName, BC000J9_A522RepUserReqLastName, BC000J9_A523RepUserReqBir, BC000J9_A524RepUserReqGen, BC000J9_A525RepUserReqPhone, BC000J9_A526RepUserReqAddress, BC000J9_A527RepUserReqCity, BC000J9_A528RepUserReqState, BC000J9_A529RepUserReqCountry, BC000J9_A530RepUserReqPostCode, BC000J9_A531RepUserReqLng, BC000J9_A532RepUserReqTimeZone, BC000J9_A533RepUserReqPhoto, BC000J9_A404RepCreDate, BC000J9_A405RepCreUser, BC000J9_A406RepUpdDate, BC000J9_A407RepUpdUser, BC000J9_A1RepId, BC000J9_A367RepDefRoleId, BC000J9_n367RepDefRoleId, BC000J9_A1044RepAnoUserSDRoleId, BC000J9_n1044RepAnoUserSDRoleId, BC000J9_A202RepDefAutTypeName, BC000J9_n202RepDefAutTypeName, BC000J9_A208RepDefSecPolId, BC000J9_n208RepDefSecPolId},
				new Object[] {BC000J10_A1RepId},
				new Object[] {BC000J11_A1RepId},
				new Object[] {BC000J12_A1RepId},
				new Object[] {BC000J13_A1RepId},
				new Object[] {BC000J14_A285RepGUID, BC000J14_A200RepVer, BC000J14_A201RepUpg, BC000J14_A438RepNameSpace, BC000J14_A446RepName, BC000J14_A225RepDsc, BC000J14_n225RepDsc, BC000J14_A993RepUserIdentification, BC000J14_A908RepAllowOauthAccess, BC000J14_A206RepGenAud, BC000J14_A282RepGenSesSta, BC000J14_A738RepUserEmailUnique, BC000J14_A994RepKeepSesOnlyOriIP, BC000J14_A204RepUserActType, BC000J14_A205RepUserActTimeOut, BC000J14_A308RepUserRemMeType, BC000J14_A280RepUserRemMeTimeOut, BC000J14_A501RepUserRecPwdKeyTimeOut, BC000J14_A284RepUserChrMinLog, BC000J14_A547RepUserAttLogLockUser, BC000J14_A548RepUserAttLogLockSession, BC000J14_A1038RepUserSessionCacheTimeout, BC000J14_A722RepUserEmailSecAdm, BC000J14_n722RepUserEmailSecAdm, BC000J14_A723RepUserTimeToUnblock, BC000J14_A288RepCanRegUser, BC000J14_A309RepGiveAnoSes, BC000J14_A366RepAnoUserGUID, BC000J14_n366RepAnoUserGUID, BC000J14_A519RepUserReqPwd, BC000J14_A520RepUserReqEmail, BC000J14_A521RepUserReqFirstName, BC000J14_A522RepUserReqLastName, BC000J14_A523RepUserReqBir, BC000J14_A524RepUserReqGen, BC000J14_A525RepUserReqPhone, BC000J14_A526RepUserReqAddress, BC000J14_A527RepUserReqCity, BC000J14_A528RepUserReqState, BC000J14_A529RepUserReqCountry, BC000J14_A530RepUserReqPostCode, BC000J14_A531RepUserReqLng, BC000J14_A532RepUserReqTimeZone, BC000J14_A533RepUserReqPhoto, BC000J14_A404RepCreDate, BC000J14_A405RepCreUser, BC000J14_A406RepUpdDate, BC000J14_A407RepUpdUser, BC000J14_A1RepId, BC000J14_A367RepDefRoleId, BC000J14_n367RepDefRoleId, BC000J14_A1044RepAnoUserSDRoleId, BC000J14_n1044RepAnoUserSDRoleId, BC000J14_A202RepDefAutTypeName, BC000J14_n202RepDefAutTypeName, BC000J14_A208RepDefSecPolId, BC000J14_n208RepDefSecPolId},
				new Object[] {BC000J15_A285RepGUID},
				new Object[] {BC000J16_A1RepId},
				new Object[] {},
				new Object[] {},
				new Object[] {},
				new Object[] {BC000J20_A1RepId, BC000J20_A553SesHisToken, BC000J20_A1126SesHisLogGuid},
				new Object[] {BC000J21_A1RepId, BC000J21_A276SesToken, BC000J21_A1114SesLogGuid},
				new Object[] {BC000J22_A1RepId, BC000J22_A1103EveSusId},
				new Object[] {BC000J23_A1RepId, BC000J23_A261RepConName},
				new Object[] {BC000J24_A1RepId, BC000J24_A898AppAuthReqId},
				new Object[] {BC000J25_A1RepId, BC000J25_A131AppId, BC000J25_A596AppPrmGUID, BC000J25_A708AppPrmPropId, BC000J25_A709AppPrmPropToken},
				new Object[] {BC000J26_A1RepId, BC000J26_A131AppId, BC000J26_A596AppPrmGUID, BC000J26_A878AppPrmLngId},
				new Object[] {BC000J27_A1RepId, BC000J27_A131AppId, BC000J27_A880AppPrmTokenTypeGUID},
				new Object[] {BC000J28_A1RepId, BC000J28_A510CountryId},
				new Object[] {BC000J29_A1RepId, BC000J29_A754QstUserId},
				new Object[] {BC000J30_A286UserGUID, BC000J30_A1RepId},
				new Object[] {BC000J31_A1RepId, BC000J31_A131AppId, BC000J31_A576AppEnvId, BC000J31_A716AppEnvLngId},
				new Object[] {BC000J32_A1RepId, BC000J32_A131AppId, BC000J32_A345AppPropId, BC000J32_A699AppPropToken},
				new Object[] {BC000J33_A1RepId, BC000J33_A131AppId, BC000J33_A604AppMnuId, BC000J33_A614AppMnuOptId},
				new Object[] {BC000J34_A1RepId, BC000J34_A131AppId, BC000J34_A604AppMnuId, BC000J34_A692AppMnuLngId},
				new Object[] {BC000J35_A1RepId, BC000J35_A131AppId, BC000J35_A677AppNumId},
				new Object[] {BC000J36_A1RepId, BC000J36_A131AppId, BC000J36_A671AppPrmMemPrmParent, BC000J36_A672AppPrmMemPrmChild},
				new Object[] {BC000J37_A1RepId, BC000J37_A328AppTypeId},
				new Object[] {BC000J38_A1RepId, BC000J38_A647AudId},
				new Object[] {BC000J39_A1RepId, BC000J39_A553SesHisToken, BC000J39_A568SesHisAttUserLog},
				new Object[] {BC000J40_A1RepId, BC000J40_A487AppRoleAppId, BC000J40_A488AppRoleRoleId},
				new Object[] {BC000J41_A1RepId, BC000J41_A16SecPolId},
				new Object[] {BC000J42_A1RepId, BC000J42_A344AutTypeName},
				new Object[] {BC000J43_A1RepId, BC000J43_A276SesToken, BC000J43_A95SesAttUserLog},
				new Object[] {BC000J44_A1RepId, BC000J44_A18RoleMemRoleParent, BC000J44_A19RoleMemRoleChild},
				new Object[] {BC000J45_A1RepId, BC000J45_A2RoleId},
				new Object[] {BC000J46_A285RepGUID, BC000J46_A200RepVer, BC000J46_A201RepUpg, BC000J46_A438RepNameSpace, BC000J46_A446RepName, BC000J46_A225RepDsc, BC000J46_n225RepDsc, BC000J46_A993RepUserIdentification, BC000J46_A908RepAllowOauthAccess, BC000J46_A206RepGenAud, BC000J46_A282RepGenSesSta, BC000J46_A738RepUserEmailUnique, BC000J46_A994RepKeepSesOnlyOriIP, BC000J46_A204RepUserActType, BC000J46_A205RepUserActTimeOut, BC000J46_A308RepUserRemMeType, BC000J46_A280RepUserRemMeTimeOut, BC000J46_A501RepUserRecPwdKeyTimeOut, BC000J46_A284RepUserChrMinLog, BC000J46_A547RepUserAttLogLockUser, BC000J46_A548RepUserAttLogLockSession, BC000J46_A1038RepUserSessionCacheTimeout, BC000J46_A722RepUserEmailSecAdm, BC000J46_n722RepUserEmailSecAdm, BC000J46_A723RepUserTimeToUnblock, BC000J46_A288RepCanRegUser, BC000J46_A309RepGiveAnoSes, BC000J46_A366RepAnoUserGUID, BC000J46_n366RepAnoUserGUID, BC000J46_A519RepUserReqPwd, BC000J46_A520RepUserReqEmail, BC000J46_A521RepUserReqFirstName, BC000J46_A522RepUserReqLastName, BC000J46_A523RepUserReqBir, BC000J46_A524RepUserReqGen, BC000J46_A525RepUserReqPhone, BC000J46_A526RepUserReqAddress, BC000J46_A527RepUserReqCity, BC000J46_A528RepUserReqState, BC000J46_A529RepUserReqCountry, BC000J46_A530RepUserReqPostCode, BC000J46_A531RepUserReqLng, BC000J46_A532RepUserReqTimeZone, BC000J46_A533RepUserReqPhoto, BC000J46_A404RepCreDate, BC000J46_A405RepCreUser, BC000J46_A406RepUpdDate, BC000J46_A407RepUpdUser, BC000J46_A1RepId, BC000J46_A367RepDefRoleId, BC000J46_n367RepDefRoleId, BC000J46_A1044RepAnoUserSDRoleId, BC000J46_n1044RepAnoUserSDRoleId, BC000J46_A202RepDefAutTypeName, BC000J46_n202RepDefAutTypeName, BC000J46_A208RepDefSecPolId, BC000J46_n208RepDefSecPolId},
				new Object[] {BC000J47_A680RepLngId, BC000J47_A681RepNameLng, BC000J47_n681RepNameLng, BC000J47_A682RepDscLng, BC000J47_n682RepDscLng, BC000J47_A1RepId},
				new Object[] {BC000J48_A1RepId, BC000J48_A680RepLngId},
				new Object[] {},
				new Object[] {},
				new Object[] {},
				new Object[] {BC000J52_A680RepLngId, BC000J52_A681RepNameLng, BC000J52_n681RepNameLng, BC000J52_A682RepDscLng, BC000J52_n682RepDscLng, BC000J52_A1RepId},
				new Object[] {BC000J53_A226RepPropId, BC000J53_A700RepPropToken, BC000J53_A227RepPropVal, BC000J53_n227RepPropVal, BC000J53_A1RepId},
				new Object[] {BC000J54_A1RepId, BC000J54_A226RepPropId, BC000J54_A700RepPropToken},
				new Object[] {},
				new Object[] {},
				new Object[] {},
				new Object[] {BC000J58_A226RepPropId, BC000J58_A700RepPropToken, BC000J58_A227RepPropVal, BC000J58_n227RepPropVal, BC000J58_A1RepId},
				new Object[] {BC000J59_A363RepNumId, BC000J59_A364RepNumLast, BC000J59_A365RepNumDate, BC000J59_A1RepId},
				new Object[] {BC000J60_A1RepId, BC000J60_A363RepNumId},
				new Object[] {},
				new Object[] {},
				new Object[] {},
				new Object[] {BC000J64_A363RepNumId, BC000J64_A364RepNumLast, BC000J64_A365RepNumDate, BC000J64_A1RepId}
			}
			);
			// The update date is stamped with DateTimeUtil.Now, replacing the MinValue set
			// earlier. Each of the three calls reads the clock on its own, so Z, A and i can
			// differ by a tick if the clock advances between calls.
			Z406RepUpdDate = DateTimeUtil.Now( context);
			A406RepUpdDate = DateTimeUtil.Now( context);
			i406RepUpdDate = DateTimeUtil.Now( context);
			// The remaining defaults follow one pattern: the same literal is written to Z, A and i
			// so all three copies start equal. Changing a default means changing all three lines,
			// or the copies disagree from the start.
			Z533RepUserReqPhoto = false;
			A533RepUserReqPhoto = false;
			i533RepUserReqPhoto = false;
			Z532RepUserReqTimeZone = false;
			A532RepUserReqTimeZone = false;
			i532RepUserReqTimeZone = false;
			Z531RepUserReqLng = false;
			A531RepUserReqLng = false;
			i531RepUserReqLng = false;
			Z530RepUserReqPostCode = false;
			A530RepUserReqPostCode = false;
			i530RepUserReqPostCode = false;
			Z529RepUserReqCountry = false;
			A529RepUserReqCountry = false;
			i529RepUserReqCountry = false;
			Z528RepUserReqState = false;
			A528RepUserReqState = false;
			i528RepUserReqState = false;
			Z527RepUserReqCity = false;
			A527RepUserReqCity = false;
			i527RepUserReqCity = false;
			Z526RepUserReqAddress = false;
			A526RepUserReqAddress = false;
			i526RepUserReqAddress = false;
			Z525RepUserReqPhone = false;
			A525RepUserReqPhone = false;
			i525RepUserReqPhone = false;
			Z524RepUserReqGen = false;
			A524RepUserReqGen = false;
			i524RepUserReqGen = false;
			Z523RepUserReqBir = false;
			A523RepUserReqBir = false;
			i523RepUserReqBir = false;
			// These values are stored in short fields, like their buffers, so a new default must
			// stay between -32768 and 32767.
			Z1038RepUserSessionCacheTimeout = 60;
			A1038RepUserSessionCacheTimeout = 60;
			i1038RepUserSessionCacheTimeout = 60;
			Z501RepUserRecPwdKeyTimeOut = 120;
			A501RepUserRecPwdKeyTimeOut = 120;
			i501RepUserRecPwdKeyTimeOut = 120;
			Z205RepUserActTimeOut = 36;
			A205RepUserActTimeOut = 36;
			i205RepUserActTimeOut = 36;
			// RepUserActType was emptied above and is now "A". The last assignment wins, so the
			// empty string never reaches code that runs after this method.
			Z204RepUserActType = "A";
			A204RepUserActType = "A";
			i204RepUserActType = "A";
			Z994RepKeepSesOnlyOriIP = false;
			A994RepKeepSesOnlyOriIP = false;
			i994RepKeepSesOnlyOriIP = false;
			// String defaults are stored exactly as written. Code that compares against them must
			// use the same spelling and case.
			Z282RepGenSesSta = "Minimum";
			A282RepGenSesSta = "Minimum";
			i282RepGenSesSta = "Minimum";
			// RepAllowOauthAccess defaults to true. Of the flags set in this block, only it,
			// RepUserReqEmail, RepUserReqPwd and RepUserEmailUnique start true; the rest start
			// false.
			Z908RepAllowOauthAccess = true;
			A908RepAllowOauthAccess = true;
			i908RepAllowOauthAccess = true;
			Z206RepGenAud = "None";
			A206RepGenAud = "None";
			i206RepGenAud = "None";
			Z206RepGenAud = "None";
			A206RepGenAud = "None";
			i206RepGenAud = "None";
			Z522RepUserReqLastName = false;
			A522RepUserReqLastName = false;
			i522RepUserReqLastName = false;
			Z521RepUserReqFirstName = false;
			A521RepUserReqFirstName = false;
			i521RepUserReqFirstName = false;
			Z520RepUserReqEmail = true;
			A520RepUserReqEmail = true;
			i520RepUserReqEmail = true;
			Z519RepUserReqPwd = true;
			A519RepUserReqPwd = true;
			i519RepUserReqPwd = true;
			// RepUserAttLogLockSession starts at 10, and RepUserAttLogLockUser below starts at 8.
			Z548RepUserAttLogLockSession = 10;
			A548RepUserAttLogLockSession = 10;
			i548RepUserAttLogLockSession = 10;
			Z723RepUserTimeToUnblock = 30;
			A723RepUserTimeToUnblock = 30;
			i723RepUserTimeToUnblock = 30;
			Z547RepUserAttLogLockUser = 8;
			A547RepUserAttLogLockUser = 8;
			i547RepUserAttLogLockUser = 8;
			// The identification default is a fixed literal, written to all three copies like the
			// other defaults.
			Z993RepUserIdentification = "namema";
			A993RepUserIdentification = "namema";
			i993RepUserIdentification = "namema";
			Z738RepUserEmailUnique = true;
			A738RepUserEmailUnique = true;
			i738RepUserEmailUnique = true;
			Z284RepUserChrMinLog = 3;
			A284RepUserChrMinLog = 3;
			i284RepUserChrMinLog = 3;
			// The GUID defaults come from three separate gamgenerateguid calls, one per field.
			// Nothing here makes Z, A and i receive the same string, so code that compares them
			// cannot assume they match.
			Z285RepGUID = new gamgenerateguid(context).executeUdp( );
			A285RepGUID = new gamgenerateguid(context).executeUdp( );
			i285RepGUID = new gamgenerateguid(context).executeUdp( );
			// Creation date and user are assigned again after the GUIDs. They end at
			// DateTime.MinValue and an empty string, the same values set at the top.
			Z404RepCreDate = (DateTime)(DateTime.MinValue);
			A404RepCreDate = (DateTime)(DateTime.MinValue);
			i404RepCreDate = (DateTime)(DateTime.MinValue);
			Z405RepCreUser = "";
			A405RepCreUser = "";
			i405RepCreUser = "";
			// INITTRN and standaloneNotModal run only after every field, buffer and provider above
			// exists, so whatever they read already holds these defaults instead of nulls. Moving
			// these calls earlier would let them see fields that have not been set yet.
			INITTRN();
			standaloneNotModal();
		}
	}
}
