/*
 * Prepares a user_bc instance, a GeneXus HTTP handler that also implements IGxSilentTrn, for work
 * on one user record and the attribute and multi-value attribute rows stored under it. The
 * initialize override first gives every record field an empty value: empty strings for text and
 * DateTime.MinValue for dates. It then allocates one-element arrays as row buffers for each cursor
 * and hands them, grouped by cursor, to two DataStoreProvider instances. Next it applies column
 * defaults to the paired Z, A and i fields, which replace some of the empty values set earlier.
 * Only when all fields and both providers exist does it call INITTRN, then E11052, then
 * standaloneNotModal, so those calls see a fully set up instance.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Resources;
using System.Web.Services;
using System.Web.UI;
using GeneXus.Application;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Metadata;
using System.Xml.Serialization;
namespace Jalnora.Security.API
{
	public partial class user_bc : GeneXus.Http.GXHttpHandler, IGxSilentTrn
	{
		/// <summary>
		/// Runs in a fixed order: blank fields, row buffers, providers, defaults, then the three
		/// trailing calls. Moving a default above its blanking line would let the blank value
		/// overwrite it. Moving a buffer allocation below the provider constructors would leave
		/// that provider holding whatever the field held before.
		/// </summary>
		public override void initialize()
		{
			// Text fields start as empty strings rather than null, so each string field already
			// has a value before any cursor or event code touches it.
			scmdbuf = "";
			PreviousTooltip = "";
			PreviousCaption = "";
			// Gx_mode starts as an empty string. The calls at the end of this method run with that
			// empty mode unless they assign one themselves.
			Gx_mode = "";
			// Both GUID fields are blanked here, but each is assigned again from gamgenerateguid
			// near the end of the method. After initialize returns they hold generated values, not
			// empty text.
			Z286UserGUID = "";
			A286UserGUID = "";
			// sMode142 and sMode145, and sMode146 further down, start empty like the other text
			// fields.
			sMode142 = "";
			sMode145 = "";
			// Each column appears as a Z field and an A field that are blanked side by side. Every
			// pair in this block gets the same starting value for both members.
			Z40UserName = "";
			A40UserName = "";
			Z941UserCreUser = "";
			A941UserCreUser = "";
			Z943UserUpdUser = "";
			A943UserUpdUser = "";
			Z437UserNameSpace = "";
			A437UserNameSpace = "";
			Z358UserAutTypeName = "";
			A358UserAutTypeName = "";
			Z42UserExtId = "";
			A42UserExtId = "";
			Z41UserEMail = "";
			A41UserEMail = "";
			// The password text pair starts empty like every other string pair; no default
			// replaces it later in this method.
			Z51UserPwd = "";
			A51UserPwd = "";
			Z43UserFirstName = "";
			A43UserFirstName = "";
			Z44UserLastName = "";
			A44UserLastName = "";
			// DateTime.MinValue is the empty value for every date pair in this method, so code
			// testing these fields for "no date" compares against DateTime.MinValue rather than
			// null.
			Z46UserBirthday = DateTime.MinValue;
			A46UserBirthday = DateTime.MinValue;
			// The gender pair is blanked here and then set to "N" in the defaults block below. The
			// value left after initialize is therefore "N", not empty text.
			Z45UserGender = "";
			A45UserGender = "";
			Z1036UserURLImage = "";
			A1036UserURLImage = "";
			Z1037UserURLProf = "";
			A1037UserURLProf = "";
			Z513UserPhone = "";
			A513UserPhone = "";
			Z514UserAddress = "";
			A514UserAddress = "";
			Z515UserAddress2 = "";
			A515UserAddress2 = "";
			Z516UserCity = "";
			A516UserCity = "";
			Z517UserState = "";
			A517UserState = "";
			Z509UserPostCode = "";
			A509UserPostCode = "";
			Z518UserLng = "";
			A518UserLng = "";
			Z512UserTimeZone = "";
			A512UserTimeZone = "";
			// The block-date pair starts at DateTime.MinValue. Unlike the is-blocked flag, no
			// extra O-prefixed copy is kept for this date.
			Z546UserBlkLastDate = DateTime.MinValue;
			A546UserBlkLastDate = DateTime.MinValue;
			Z54UserActKey = "";
			A54UserActKey = "";
			Z55UserActDate = DateTime.MinValue;
			A55UserActDate = DateTime.MinValue;
			Z256UserRecPwdKey = "";
			A256UserRecPwdKey = "";
			Z500UserRecPwdKeyExp = DateTime.MinValue;
			A500UserRecPwdKeyExp = DateTime.MinValue;
			// The last-password-change date is blanked here and again in the defaults block. The
			// later block also clears its nullable flag.
			Z52UserDateLastChgPwd = DateTime.MinValue;
			A52UserDateLastChgPwd = DateTime.MinValue;
			Z739UserDateLastAuth = DateTime.MinValue;
			A739UserDateLastAuth = DateTime.MinValue;
			Z1042UserDataReqCompleteKey = "";
			A1042UserDataReqCompleteKey = "";
			Z1102UserPwdEncryption = "";
			A1102UserPwdEncryption = "";
			// The creation date here, and the creation user below, are reset again in the defaults
			// block, which also sets their n-prefixed nullable flags to false.
			Z940UserCreDate = DateTime.MinValue;
			A940UserCreDate = DateTime.MinValue;
			Z942UserUpdDate = DateTime.MinValue;
			A942UserUpdDate = DateTime.MinValue;
			// CountryId is blanked here and also read into its own single-column buffer,
			// BC00058_A510CountryId, further down.
			Z510CountryId = "";
			A510CountryId = "";
			Z724UserLogin = "";
			A724UserLogin = "";
			Z289UserPhoto = "";
			A289UserPhoto = "";
			// The _GXI photo pair sits beside the plain photo pair and is blanked the same way.
			// Both are read back as separate columns by the user-row cursors below.
			Z40000UserPhoto_GXI = "";
			A40000UserPhoto_GXI = "";
			// AV25Now starts at DateTime.MinValue and is not given the current time anywhere in
			// this method.
			AV25Now = DateTime.MinValue;
			// AV27UserGUIDLoged and GXt_char1 start empty here; nothing else in this method
			// assigns them.
			AV27UserGUIDLoged = "";
			GXt_char1 = "";
			// Each BC00059 field is a one-element array that serves as the receive buffer for one
			// column of that cursor. The provider gets the array itself, so a row it fetches can
			// be read from element 0 of these fields.
			BC00059_A286UserGUID = new string[] {""} ;
			BC00059_A40UserName = new string[] {""} ;
			BC00059_A941UserCreUser = new string[] {""} ;
			// Columns that can be null carry a second n-prefixed bool array next to their value
			// array. For example, BC00059_A941UserCreUser is followed by BC00059_n941UserCreUser
			// in the provider list below.
			BC00059_n941UserCreUser = new bool[] {false} ;
			BC00059_A943UserUpdUser = new string[] {""} ;
			BC00059_n943UserUpdUser = new bool[] {false} ;
			BC00059_A437UserNameSpace = new string[] {""} ;
			BC00059_A358UserAutTypeName = new string[] {""} ;
			BC00059_A42UserExtId = new string[] {""} ;
			BC00059_n42UserExtId = new bool[] {false} ;
			BC00059_A41UserEMail = new string[] {""} ;
			BC00059_A51UserPwd = new string[] {""} ;
			BC00059_A43UserFirstName = new string[] {""} ;
			BC00059_n43UserFirstName = new bool[] {false} ;
			BC00059_A44UserLastName = new string[] {""} ;
			BC00059_n44UserLastName = new bool[] {false} ;
			// Date buffers start at DateTime.MinValue and their n flags at false, matching the
			// empty values used for the scalar fields above.
			BC00059_A46UserBirthday = new DateTime[] {DateTime.MinValue} ;
			BC00059_n46UserBirthday = new bool[] {false} ;
			BC00059_A45UserGender = new string[] {""} ;
			BC00059_A40000UserPhoto_GXI = new string[] {""} ;
			BC00059_n40000UserPhoto_GXI = new bool[] {false} ;
			BC00059_A1036UserURLImage = new string[] {""} ;
			BC00059_n1036UserURLImage = new bool[] {false} ;
			BC00059_A1037UserURLProf = new string[] {""} ;
			BC00059_n1037UserURLProf = new bool[] {false} ;
			BC00059_A513UserPhone = new string[] {""} ;
			BC00059_n513UserPhone = new bool[] {false} ;
			BC00059_A514UserAddress = new string[] {""} ;
			BC00059_n514UserAddress = new bool[] {false} ;
			BC00059_A515UserAddress2 = new string[] {""} ;
			BC00059_n515UserAddress2 = new bool[] {false} ;
			BC00059_A516UserCity = new string[] {""} ;
			BC00059_n516UserCity = new bool[] {false} ;
			BC00059_A517UserState = new string[] {""} ;
			BC00059_n517UserState = new bool[] {false} ;
			BC00059_A509UserPostCode = new string[] {""} ;
			BC00059_n509UserPostCode = new bool[] {false} ;
			BC00059_A518UserLng = new string[] {""} ;
			BC00059_n518UserLng = new bool[] {false} ;
			BC00059_A512UserTimeZone = new string[] {""} ;
			BC00059_n512UserTimeZone = new bool[] {false} ;
			// The boolean columns listed here, such as UserNotRcvInf, UserIsBlk and UserIsAct,
			// have no n-prefixed flag array. In the provider lists they stand alone between the
			// flagged columns.
			BC00059_A50UserNotRcvInf = new bool[] {false} ;
			BC00059_A59UserIsBlk = new bool[] {false} ;
			BC00059_A546UserBlkLastDate = new DateTime[] {DateTime.MinValue} ;
			BC00059_n546UserBlkLastDate = new bool[] {false} ;
			BC00059_A53UserIsAct = new bool[] {false} ;
			BC00059_A54UserActKey = new string[] {""} ;
			BC00059_n54UserActKey = new bool[] {false} ;
			BC00059_A55UserActDate = new DateTime[] {DateTime.MinValue} ;
			BC00059_n55UserActDate = new bool[] {false} ;
			BC00059_A57UserNotChgPwd = new bool[] {false} ;
			BC00059_A56UserChgPwdNexLog = new bool[] {false} ;
			BC00059_A58UserPwdNevExp = new bool[] {false} ;
			BC00059_A256UserRecPwdKey = new string[] {""} ;
			BC00059_n256UserRecPwdKey = new bool[] {false} ;
			BC00059_A500UserRecPwdKeyExp = new DateTime[] {DateTime.MinValue} ;
			BC00059_n500UserRecPwdKeyExp = new bool[] {false} ;
			BC00059_A52UserDateLastChgPwd = new DateTime[] {DateTime.MinValue} ;
			BC00059_n52UserDateLastChgPwd = new bool[] {false} ;
			BC00059_A739UserDateLastAuth = new DateTime[] {DateTime.MinValue} ;
			BC00059_n739UserDateLastAuth = new bool[] {false} ;
			BC00059_A1041UserDataReqComplete = new bool[] {false} ;
			BC00059_A1042UserDataReqCompleteKey = new string[] {""} ;
			BC00059_n1042UserDataReqCompleteKey = new bool[] {false} ;
			BC00059_A1040UserIsDevice = new bool[] {false} ;
			BC00059_A39UserIsDlt = new bool[] {false} ;
			BC00059_A1102UserPwdEncryption = new string[] {""} ;
			BC00059_n1102UserPwdEncryption = new bool[] {false} ;
			BC00059_A940UserCreDate = new DateTime[] {DateTime.MinValue} ;
			BC00059_n940UserCreDate = new bool[] {false} ;
			BC00059_A942UserUpdDate = new DateTime[] {DateTime.MinValue} ;
			BC00059_n942UserUpdDate = new bool[] {false} ;
			BC00059_A510CountryId = new string[] {""} ;
			BC00059_n510CountryId = new bool[] {false} ;
			BC00059_A289UserPhoto = new string[] {""} ;
			BC00059_n289UserPhoto = new bool[] {false} ;
			// Three BC00057 flag arrays are allocated ahead of the rest of that cursor's buffers.
			// Allocation order does not matter here, because every buffer exists before the
			// providers are built below.
			BC00057_n437UserNameSpace = new bool[] {false} ;
			BC00057_n358UserAutTypeName = new bool[] {false} ;
			BC00057_n40UserName = new bool[] {false} ;
			// BC00058 reads a single column. Only BC00058_A510CountryId is placed in its provider
			// entry.
			BC00058_A510CountryId = new string[] {""} ;
			BC00058_n510CountryId = new bool[] {false} ;
			// BC000510 reads the user GUID column alone, so its one buffer is all that cursor
			// fills.
			BC000510_A286UserGUID = new string[] {""} ;
			// BC00057 buffers follow exactly the same column list and order as BC00059. Any column
			// added to one user-row cursor must be added in the same position to each of BC00056,
			// BC00057, BC00059 and BC000518 to keep the lists aligned.
			BC00057_A286UserGUID = new string[] {""} ;
			BC00057_A40UserName = new string[] {""} ;
			BC00057_A941UserCreUser = new string[] {""} ;
			BC00057_n941UserCreUser = new bool[] {false} ;
			BC00057_A943UserUpdUser = new string[] {""} ;
			BC00057_n943UserUpdUser = new bool[] {false} ;
			BC00057_A437UserNameSpace = new string[] {""} ;
			BC00057_A358UserAutTypeName = new string[] {""} ;
			BC00057_A42UserExtId = new string[] {""} ;
			BC00057_n42UserExtId = new bool[] {false} ;
			BC00057_A41UserEMail = new string[] {""} ;
			BC00057_A51UserPwd = new string[] {""} ;
			BC00057_A43UserFirstName = new string[] {""} ;
			BC00057_n43UserFirstName = new bool[] {false} ;
			BC00057_A44UserLastName = new string[] {""} ;
			BC00057_n44UserLastName = new bool[] {false} ;
			BC00057_A46UserBirthday = new DateTime[] {DateTime.MinValue} ;
			BC00057_n46UserBirthday = new bool[] {false} ;
			BC00057_A45UserGender = new string[] {""} ;
			BC00057_A40000UserPhoto_GXI = new string[] {""} ;
			BC00057_n40000UserPhoto_GXI = new bool[] {false} ;
			BC00057_A1036UserURLImage = new string[] {""} ;
			BC00057_n1036UserURLImage = new bool[] {false} ;
			BC00057_A1037UserURLProf = new string[] {""} ;
			BC00057_n1037UserURLProf = new bool[] {false} ;
			BC00057_A513UserPhone = new string[] {""} ;
			BC00057_n513UserPhone = new bool[] {false} ;
			BC00057_A514UserAddress = new string[] {""} ;
			BC00057_n514UserAddress = new bool[] {false} ;
			BC00057_A515UserAddress2 = new string[] {""} ;
			BC00057_n515UserAddress2 = new bool[] {false} ;
			BC00057_A516UserCity = new string[] {""} ;
			BC00057_n516UserCity = new bool[] {false} ;
			BC00057_A517UserState = new string[] {""} ;
			BC00057_n517UserState = new bool[] {false} ;
			BC00057_A509UserPostCode = new string[] {""} ;
			BC00057_n509UserPostCode = new bool[] {false} ;
			BC00057_A518UserLng = new string[] {""} ;
			BC00057_n518UserLng = new bool[] {false} ;
			BC00057_A512UserTimeZone = new string[] {""} ;
			BC00057_n512UserTimeZone = new bool[] {false} ;
			BC00057_A50UserNotRcvInf = new bool[] {false} ;
			BC00057_A59UserIsBlk = new bool[] {false} ;
			BC00057_A546UserBlkLastDate = new DateTime[] {DateTime.MinValue} ;
			BC00057_n546UserBlkLastDate = new bool[] {false} ;
			BC00057_A53UserIsAct = new bool[] {false} ;
			BC00057_A54UserActKey = new string[] {""} ;
			BC00057_n54UserActKey = new bool[] {false} ;
			BC00057_A55UserActDate = new DateTime[] {DateTime.MinValue} ;
			BC00057_n55UserActDate = new bool[] {false} ;
			BC00057_A57UserNotChgPwd = new bool[] {false} ;
			BC00057_A56UserChgPwdNexLog = new bool[] {false} ;
			BC00057_A58UserPwdNevExp = new bool[] {false} ;
			BC00057_A256UserRecPwdKey = new string[] {""} ;
			BC00057_n256UserRecPwdKey = new bool[] {false} ;
			BC00057_A500UserRecPwdKeyExp = new DateTime[] {DateTime.MinValue} ;
			BC00057_n500UserRecPwdKeyExp = new bool[] {false} ;
			BC00057_A52UserDateLastChgPwd = new DateTime[] {DateTime.MinValue} ;
			BC00057_n52UserDateLastChgPwd = new bool[] {false} ;
			BC00057_A739UserDateLastAuth = new DateTime[] {DateTime.MinValue} ;
			BC00057_n739UserDateLastAuth = new bool[] {false} ;
			BC00057_A1041UserDataReqComplete = new bool[] {false} ;
			BC00057_A1042UserDataReqCompleteKey = new string[] {""} ;
			BC00057_n1042UserDataReqCompleteKey = new bool[] {false} ;
			BC00057_A1040UserIsDevice = new bool[] {false} ;
			BC00057_A39UserIsDlt = new bool[] {false} ;
			BC00057_A1102UserPwdEncryption = new string[] {""} ;
			BC00057_n1102UserPwdEncryption = new bool[] {false} ;
			BC00057_A940UserCreDate = new DateTime[] {DateTime.MinValue} ;
			BC00057_n940UserCreDate = new bool[] {false} ;
			BC00057_A942UserUpdDate = new DateTime[] {DateTime.MinValue} ;
			BC00057_n942UserUpdDate = new bool[] {false} ;
			BC00057_A510CountryId = new string[] {""} ;
			BC00057_n510CountryId = new bool[] {false} ;
			BC00057_A289UserPhoto = new string[] {""} ;
			BC00057_n289UserPhoto = new bool[] {false} ;
			// BC00056 is the third full user-row buffer set, laid out the same way as BC00057 and
			// BC00059.
			BC00056_A286UserGUID = new string[] {""} ;
			BC00056_A40UserName = new string[] {""} ;
			BC00056_A941UserCreUser = new string[] {""} ;
			BC00056_n941UserCreUser = new bool[] {false} ;
			BC00056_A943UserUpdUser = new string[] {""} ;
			BC00056_n943UserUpdUser = new bool[] {false} ;
			BC00056_A437UserNameSpace = new string[] {""} ;
			BC00056_A358UserAutTypeName = new string[] {""} ;
			BC00056_A42UserExtId = new string[] {""} ;
			BC00056_n42UserExtId = new bool[] {false} ;
			BC00056_A41UserEMail = new string[] {""} ;
			BC00056_A51UserPwd = new string[] {""} ;
			BC00056_A43UserFirstName = new string[] {""} ;
			BC00056_n43UserFirstName = new bool[] {false} ;
			BC00056_A44UserLastName = new string[] {""} ;
			BC00056_n44UserLastName = new bool[] {false} ;
			BC00056_A46UserBirthday = new DateTime[] {DateTime.MinValue} ;
			BC00056_n46UserBirthday = new bool[] {false} ;
			BC00056_A45UserGender = new string[] {""} ;
			BC00056_A40000UserPhoto_GXI = new string[] {""} ;
			BC00056_n40000UserPhoto_GXI = new bool[] {false} ;
			BC00056_A1036UserURLImage = new string[] {""} ;
			BC00056_n1036UserURLImage = new bool[] {false} ;
			BC00056_A1037UserURLProf = new string[] {""} ;
			BC00056_n1037UserURLProf = new bool[] {false} ;
			BC00056_A513UserPhone = new string[] {""} ;
			BC00056_n513UserPhone = new bool[] {false} ;
			BC00056_A514UserAddress = new string[] {""} ;
			BC00056_n514UserAddress = new bool[] {false} ;
			BC00056_A515UserAddress2 = new string[] {""} ;
			BC00056_n515UserAddress2 = new bool[] {false} ;
			BC00056_A516UserCity = new string[] {""} ;
			BC00056_n516UserCity = new bool[] {false} ;
			BC00056_A517UserState = new string[] {""} ;
			BC00056_n517UserState = new bool[] {false} ;
			BC00056_A509UserPostCode = new string[] {""} ;
			BC00056_n509UserPostCode = new bool[] {false} ;
			BC00056_A518UserLng = new string[] {""} ;
			BC00056_n518UserLng = new bool[] {false} ;
			BC00056_A512UserTimeZone = new string[] {""} ;
			BC00056_n512UserTimeZone = new bool[] {false} ;
			BC00056_A50UserNotRcvInf = new bool[] {false} ;
			BC00056_A59UserIsBlk = new bool[] {false} ;
			BC00056_A546UserBlkLastDate = new DateTime[] {DateTime.MinValue} ;
			BC00056_n546UserBlkLastDate = new bool[] {false} ;
			BC00056_A53UserIsAct = new bool[] {false} ;
			BC00056_A54UserActKey = new string[] {""} ;
			BC00056_n54UserActKey = new bool[] {false} ;
			BC00056_A55UserActDate = new DateTime[] {DateTime.MinValue} ;
			BC00056_n55UserActDate = new bool[] {false} ;
			BC00056_A57UserNotChgPwd = new bool[] {false} ;
			BC00056_A56UserChgPwdNexLog = new bool[] {false} ;
			BC00056_A58UserPwdNevExp = new bool[] {false} ;
			BC00056_A256UserRecPwdKey = new string[] {""} ;
			BC00056_n256UserRecPwdKey = new bool[] {false} ;
			BC00056_A500UserRecPwdKeyExp = new DateTime[] {DateTime.MinValue} ;
			BC00056_n500UserRecPwdKeyExp = new bool[] {false} ;
			BC00056_A52UserDateLastChgPwd = new DateTime[] {DateTime.MinValue} ;
			BC00056_n52UserDateLastChgPwd = new bool[] {false} ;
			BC00056_A739UserDateLastAuth = new DateTime[] {DateTime.MinValue} ;
			BC00056_n739UserDateLastAuth = new bool[] {false} ;
			BC00056_A1041UserDataReqComplete = new bool[] {false} ;
			BC00056_A1042UserDataReqCompleteKey = new string[] {""} ;
			BC00056_n1042UserDataReqCompleteKey = new bool[] {false} ;
			BC00056_A1040UserIsDevice = new bool[] {false} ;
			BC00056_A39UserIsDlt = new bool[] {false} ;
			BC00056_A1102UserPwdEncryption = new string[] {""} ;
			BC00056_n1102UserPwdEncryption = new bool[] {false} ;
			BC00056_A940UserCreDate = new DateTime[] {DateTime.MinValue} ;
			BC00056_n940UserCreDate = new bool[] {false} ;
			BC00056_A942UserUpdDate = new DateTime[] {DateTime.MinValue} ;
			BC00056_n942UserUpdDate = new bool[] {false} ;
			BC00056_A510CountryId = new string[] {""} ;
			BC00056_n510CountryId = new bool[] {false} ;
			BC00056_A289UserPhoto = new string[] {""} ;
			BC00056_n289UserPhoto = new bool[] {false} ;
			// BC000515 pairs the user GUID with a UserAttId buffer, reading keys of attribute rows
			// for a user.
			BC000515_A286UserGUID = new string[] {""} ;
			BC000515_A68UserAttId = new string[] {""} ;
			BC000516_A286UserGUID = new string[] {""} ;
			// The int buffer is created with new int[1], so its single element starts at 0 rather
			// than at an explicit initializer like the other arrays.
			BC000516_A1RepId = new int[1] ;
			// BC000517 pairs the user GUID with a date buffer, UserHisPwdDate, that starts at
			// DateTime.MinValue.
			BC000517_A286UserGUID = new string[] {""} ;
			BC000517_A75UserHisPwdDate = new DateTime[] {DateTime.MinValue} ;
			// BC000518 is the fourth user-row buffer set, with the same column order as BC00056,
			// BC00057 and BC00059.
			BC000518_A286UserGUID = new string[] {""} ;
			BC000518_A40UserName = new string[] {""} ;
			BC000518_A941UserCreUser = new string[] {""} ;
			BC000518_n941UserCreUser = new bool[] {false} ;
			BC000518_A943UserUpdUser = new string[] {""} ;
			BC000518_n943UserUpdUser = new bool[] {false} ;
			BC000518_A437UserNameSpace = new string[] {""} ;
			BC000518_A358UserAutTypeName = new string[] {""} ;
			BC000518_A42UserExtId = new string[] {""} ;
			BC000518_n42UserExtId = new bool[] {false} ;
			BC000518_A41UserEMail = new string[] {""} ;
			BC000518_A51UserPwd = new string[] {""} ;
			BC000518_A43UserFirstName = new string[] {""} ;
			BC000518_n43UserFirstName = new bool[] {false} ;
			BC000518_A44UserLastName = new string[] {""} ;
			BC000518_n44UserLastName = new bool[] {false} ;
			BC000518_A46UserBirthday = new DateTime[] {DateTime.MinValue} ;
			BC000518_n46UserBirthday = new bool[] {false} ;
			BC000518_A45UserGender = new string[] {""} ;
			BC000518_A40000UserPhoto_GXI = new string[] {""} ;
			BC000518_n40000UserPhoto_GXI = new bool[] {false} ;
			BC000518_A1036UserURLImage = new string[] {""} ;
			BC000518_n1036UserURLImage = new bool[] {false} ;
			BC000518_A1037UserURLProf = new string[] {""} ;
			BC000518_n1037UserURLProf = new bool[] {false} ;
			BC000518_A513UserPhone = new string[] {""} ;
			BC000518_n513UserPhone = new bool[] {false} ;
			BC000518_A514UserAddress = new string[] {""} ;
			BC000518_n514UserAddress = new bool[] {false} ;
			BC000518_A515UserAddress2 = new string[] {""} ;
			BC000518_n515UserAddress2 = new bool[] {false} ;
			BC000518_A516UserCity = new string[] {""} ;
			BC000518_n516UserCity = new bool[] {false} ;
			BC000518_A517UserState = new string[] {""} ;
			BC000518_n517UserState = new bool[] {false} ;
			BC000518_A509UserPostCode = new string[] {""} ;
			BC000518_n509UserPostCode = new bool[] {false} ;
			BC000518_A518UserLng = new string[] {""} ;
			BC000518_n518UserLng = new bool[] {false} ;
			BC000518_A512UserTimeZone = new string[] {""} ;
			BC000518_n512UserTimeZone = new bool[] {false} ;
			BC000518_A50UserNotRcvInf = new bool[] {false} ;
			BC000518_A59UserIsBlk = new bool[] {false} ;
			BC000518_A546UserBlkLastDate = new DateTime[] {DateTime.MinValue} ;
			BC000518_n546UserBlkLastDate = new bool[] {false} ;
			BC000518_A53UserIsAct = new bool[] {false} ;
			BC000518_A54UserActKey = new string[] {""} ;
			BC000518_n54UserActKey = new bool[] {false} ;
			BC000518_A55UserActDate = new DateTime[] {DateTime.MinValue} ;
			BC000518_n55UserActDate = new bool[] {false} ;
			BC000518_A57UserNotChgPwd = new bool[] {false} ;
			BC000518_A56UserChgPwdNexLog = new bool[] {false} ;
			BC000518_A58UserPwdNevExp = new bool[] {false} ;
			BC000518_A256UserRecPwdKey = new string[] {""} ;
			BC000518_n256UserRecPwdKey = new bool[] {false} ;
			BC000518_A500UserRecPwdKeyExp = new DateTime[] {DateTime.MinValue} ;
			BC000518_n500UserRecPwdKeyExp = new bool[] {false} ;
			BC000518_A52UserDateLastChgPwd = new DateTime[] {DateTime.MinValue} ;
			BC000518_n52UserDateLastChgPwd = new bool[] {false} ;
			BC000518_A739UserDateLastAuth = new DateTime[] {DateTime.MinValue} ;
			BC000518_n739UserDateLastAuth = new bool[] {false} ;
			BC000518_A1041UserDataReqComplete = new bool[] {false} ;
			BC000518_A1042UserDataReqCompleteKey = new string[] {""} ;
			BC000518_n1042UserDataReqCompleteKey = new bool[] {false} ;
			BC000518_A1040UserIsDevice = new bool[] {false} ;
			BC000518_A39UserIsDlt = new bool[] {false} ;
			BC000518_A1102UserPwdEncryption = new string[] {""} ;
			BC000518_n1102UserPwdEncryption = new bool[] {false} ;
			BC000518_A940UserCreDate = new DateTime[] {DateTime.MinValue} ;
			BC000518_n940UserCreDate = new bool[] {false} ;
			BC000518_A942UserUpdDate = new DateTime[] {DateTime.MinValue} ;
			BC000518_n942UserUpdDate = new bool[] {false} ;
			BC000518_A510CountryId = new string[] {""} ;
			BC000518_n510CountryId = new bool[] {false} ;
			BC000518_A289UserPhoto = new string[] {""} ;
			BC000518_n289UserPhoto = new bool[] {false} ;
			// From here the fields cover the attribute level: token, value and id pairs, blanked
			// the same way as the user-level pairs.
			Z1123UserAttToken = "";
			A1123UserAttToken = "";
			Z71UserAttVal = "";
			A71UserAttVal = "";
			Z68UserAttId = "";
			A68UserAttId = "";
			// Attribute-row cursors read the user GUID, attribute id, the UserAttIsMV flag, and
			// token and value columns, each of the last two with an n flag. BC000519, BC00055,
			// BC00054 and BC000524 share this seven-buffer layout.
			BC000519_A286UserGUID = new string[] {""} ;
			BC000519_A68UserAttId = new string[] {""} ;
			BC000519_A70UserAttIsMV = new bool[] {false} ;
			BC000519_A1123UserAttToken = new string[] {""} ;
			BC000519_n1123UserAttToken = new bool[] {false} ;
			BC000519_A71UserAttVal = new string[] {""} ;
			BC000519_n71UserAttVal = new bool[] {false} ;
			// BC000520 reads only the two key columns of an attribute row, GUID and attribute id.
			BC000520_A286UserGUID = new string[] {""} ;
			BC000520_A68UserAttId = new string[] {""} ;
			BC00055_A286UserGUID = new string[] {""} ;
			BC00055_A68UserAttId = new string[] {""} ;
			BC00055_A70UserAttIsMV = new bool[] {false} ;
			BC00055_A1123UserAttToken = new string[] {""} ;
			BC00055_n1123UserAttToken = new bool[] {false} ;
			BC00055_A71UserAttVal = new string[] {""} ;
			BC00055_n71UserAttVal = new bool[] {false} ;
			BC00054_A286UserGUID = new string[] {""} ;
			BC00054_A68UserAttId = new string[] {""} ;
			BC00054_A70UserAttIsMV = new bool[] {false} ;
			BC00054_A1123UserAttToken = new string[] {""} ;
			BC00054_n1123UserAttToken = new bool[] {false} ;
			BC00054_A71UserAttVal = new string[] {""} ;
			BC00054_n71UserAttVal = new bool[] {false} ;
			BC000524_A286UserGUID = new string[] {""} ;
			BC000524_A68UserAttId = new string[] {""} ;
			BC000524_A70UserAttIsMV = new bool[] {false} ;
			BC000524_A1123UserAttToken = new string[] {""} ;
			BC000524_n1123UserAttToken = new bool[] {false} ;
			BC000524_A71UserAttVal = new string[] {""} ;
			BC000524_n71UserAttVal = new bool[] {false} ;
			// The multi-value level adds a value pair and an id pair. Its rows are keyed by user
			// GUID, attribute id and UserAttMVId together.
			Z73UserAttMVVal = "";
			A73UserAttMVVal = "";
			Z72UserAttMVId = "";
			A72UserAttMVId = "";
			// BC000525, BC00053, BC00052 and BC000530 read full multi-value rows: three key
			// columns, the value and its n flag.
			BC000525_A286UserGUID = new string[] {""} ;
			BC000525_A68UserAttId = new string[] {""} ;
			BC000525_A72UserAttMVId = new string[] {""} ;
			BC000525_A73UserAttMVVal = new string[] {""} ;
			BC000525_n73UserAttMVVal = new bool[] {false} ;
			// BC000526 reads only the three key columns of a multi-value row.
			BC000526_A286UserGUID = new string[] {""} ;
			BC000526_A68UserAttId = new string[] {""} ;
			BC000526_A72UserAttMVId = new string[] {""} ;
			BC00053_A286UserGUID = new string[] {""} ;
			BC00053_A68UserAttId = new string[] {""} ;
			BC00053_A72UserAttMVId = new string[] {""} ;
			BC00053_A73UserAttMVVal = new string[] {""} ;
			BC00053_n73UserAttMVVal = new bool[] {false} ;
			sMode146 = "";
			BC00052_A286UserGUID = new string[] {""} ;
			BC00052_A68UserAttId = new string[] {""} ;
			BC00052_A72UserAttMVId = new string[] {""} ;
			BC00052_A73UserAttMVVal = new string[] {""} ;
			BC00052_n73UserAttMVVal = new bool[] {false} ;
			BC000530_A286UserGUID = new string[] {""} ;
			BC000530_A68UserAttId = new string[] {""} ;
			BC000530_A72UserAttMVId = new string[] {""} ;
			BC000530_A73UserAttMVVal = new string[] {""} ;
			BC000530_n73UserAttMVVal = new bool[] {false} ;
			// The i-prefixed fields are a third copy of some columns, set alongside their Z and A
			// pairs. They are blanked here and given their defaults in the block after the
			// providers.
			i941UserCreUser = "";
			i940UserCreDate = DateTime.MinValue;
			i45UserGender = "";
			i52UserDateLastChgPwd = DateTime.MinValue;
			// Two separate msglist instances are created, so BackMsgLst and LclMsgLst never start
			// as the same list object.
			BackMsgLst = new GeneXus.Application.msglist();
			LclMsgLst = new GeneXus.Application.msglist();
			// pr_gam gets an empty buffer list, so no result columns of user_bc__gam are bound to
			// fields of this class.
			pr_gam = new DataStoreProvider(context, new user_bc__gam(),
				new Object[][] {
				}
			);
			// Buffer groups are passed by position, one inner array per cursor, in the order
			// BC00052, BC00053, BC00054, BC00055, BC00056, BC00057, BC00058, BC00059, BC000510,
			// then later ones. The empty entries still occupy positions; removing or reordering
			// any entry shifts every later group onto a different cursor. Within a group, the
			// order of value and n-flag arrays must match the column order that cursor fetches.
			pr_default = new DataStoreProvider(context, new user_bc__default(),
				new Object[][]{
				new Object[] {BC00052_A286UserGUID, BC00052_A68UserAttId, BC00052_A72UserAttMVId, BC00052_A73UserAttMVVal, BC00052_n73UserAttMVVal},
				new Object[] {BC00053_A286UserGUID, BC00053_A68UserAttId, BC00053_A72UserAttMVId, BC00053_A73UserAttMVVal, BC00053_n73UserAttMVVal},
				new Object[] {BC00054_A286UserGUID, BC00054_A68UserAttId, BC00054_A70UserAttIsMV, BC00054_A1123UserAttToken, BC00054_n1123UserAttToken, BC00054_A71UserAttVal, BC00054_n71UserAttVal},
				new Object[] {BC00055_A286UserGUID, BC00055_A68UserAttId, BC00055_A70UserAttIsMV, BC00055_A1123UserAttToken, BC00055_n1123UserAttToken, BC00055_A71UserAttVal, BC00055_n71UserAttVal},
				new Object[] {BC00056_A286UserGUID, BC00056_A40UserName, BC00056_A941UserCreUser, BC00056_n941UserCreUser, BC00056_A943UserUpdUser, BC00056_n943UserUpdUser, BC00056_A437UserNameSpace, BC00056_A358UserAutTypeName, BC00056_A42UserExtId, BC00056_n42UserExtId,
				BC00056_A41UserEMail, BC00056_A51UserPwd, BC00056_A43UserFirstName, BC00056_n43UserFirstName, BC00056_A44UserLastName, BC00056_n44UserLastName, BC00056_A46UserBirthday, BC00056_n46UserBirthday, BC00056_A45UserGender, BC00056_A40000UserPhoto_GXI,
				BC00056_n40000UserPhoto_GXI, BC00056_A1036UserURLImage, BC00056_n1036UserURLImage, BC00056_A1037UserURLProf, BC00056_n1037UserURLProf, BC00056_A513UserPhone, BC00056_n513UserPhone, BC00056_A514UserAddress, BC00056_n514UserAddress, BC00056_A515UserAddress2,
				BC00056_n515UserAddress2, BC00056_A516UserCity, BC00056_n516UserCity, BC00056_A517UserState, BC00056_n517UserState, BC00056_A509UserPostCode, BC00056_n509UserPostCode, BC00056_A518UserLng, BC00056_n518UserLng, BC00056_A512UserTimeZone,
				BC00056_n512UserTimeZone, BC00056_A50UserNotRcvInf, BC00056_A59UserIsBlk, BC00056_A546UserBlkLastDate, BC00056_n546UserBlkLastDate, BC00056_A53UserIsAct, BC00056_A54UserActKey, BC00056_n54UserActKey, BC00056_A55UserActDate, BC00056_n55UserActDate,
				BC00056_A57UserNotChgPwd, BC00056_A56UserChgPwdNexLog, BC00056_A58UserPwdNevExp, BC00056_A256UserRecPwdKey, BC00056_n256UserRecPwdKey, BC00056_A500UserRecPwdKeyExp, BC00056_n500UserRecPwdKeyExp, BC00056_A52UserDateLastChgPwd, BC00056_n52UserDateLastChgPwd, BC00056_A739UserDateLastAuth,
				BC00056_n739UserDateLastAuth, BC00056_A1041UserDataReqComplete, BC00056_A1042UserDataReqCompleteKey, BC00056_n1042UserDataReqCompleteKey, BC00056_A1040UserIsDevice, BC00056_A39UserIsDlt, BC00056_A1102UserPwdEncryption, BC00056_n1102UserPwdEncryption, BC00056_A940UserCreDate, BC00056_n940UserCreDate,
				BC00056_A942UserUpdDate, BC00056_n942UserUpdDate, BC00056_A510CountryId, BC00056_n510CountryId, BC00056_A289UserPhoto, BC00056_n289UserPhoto
				}
				, new Object[] {
				BC00057_A286UserGUID, BC00057_A40UserName, BC00057_A941UserCreUser, BC00057_n941UserCreUser, BC00057_A943UserUpdUser, BC00057_n943UserUpdUser, BC00057_A437UserNameSpace, BC00057_A358UserAutTypeName, BC00057_A42UserExtId, BC00057_n42UserExtId,
				BC00057_A41UserEMail, BC00057_A51UserPwd, BC00057_A43UserFirstName, BC00057_n43UserFirstName, BC00057_A44UserLastName, BC00057_n44UserLastName, BC00057_A46UserBirthday, BC00057_n46UserBirthday, BC00057_A45UserGender, BC00057_A40000UserPhoto_GXI,
				BC00057_n40000UserPhoto_GXI, BC00057_A1036UserURLImage, BC00057_n1036UserURLImage, BC00057_A1037UserURLProf, BC00057_n1037UserURLProf, BC00057_A513UserPhone, BC00057_n513UserPhone, BC00057_A514UserAddress, BC00057_n514UserAddress, BC00057_A515UserAddress2,
				BC00057_n515UserAddress2, BC00057_A516UserCity, BC00057_n516UserCity, BC00057_A517UserState, BC00057_n517UserState, BC00057_A509UserPostCode, BC00057_n509UserPostCode, BC00057_A518UserLng, BC00057_n518UserLng, BC00057_A512UserTimeZone,
				BC00057_n512UserTimeZone, BC00057_A50UserNotRcvInf, BC00057_A59UserIsBlk, BC00057_A546UserBlkLastDate, BC00057_n546UserBlkLastDate, BC00057_A53UserIsAct, BC00057_A54UserActKey, BC00057_n54UserActKey, BC00057_A55UserActDate, BC00057_n55UserActDate,
				BC00057_A57UserNotChgPwd, BC00057_A56UserChgPwdNexLog, BC00057_A58UserPwdNevExp, BC00057_A256UserRecPwdKey, BC00057_n256UserRecPwdKey, BC00057_A500UserRecPwdKeyExp, BC00057_n500UserRecPwdKeyExp, BC00057_A52UserDateLastChgPwd, BC00057_n52UserDateLastChgPwd, BC00057_A739UserDateLastAuth,
				BC00057_n739UserDateLastAuth, BC00057_A1041UserDataReqComplete, BC00057_A1042UserDataReqCompleteKey, BC00057_n1042UserDataReqCompleteKey, BC00057_A1040UserIsDevice, BC00057_A39UserIsDlt, BC00057_A1102UserPwdEncryption, BC00057_n1102UserPwdEncryption, BC00057_A940UserCreDate, BC00057_n940UserCreDate,
				BC00057_A942UserUpdDate, BC00057_n942UserUpdDate, BC00057_A510CountryId, BC00057_n510CountryId, BC00057_A289UserPhoto, BC00057_n289UserPhoto
				}
				, new Object[] {
				BC00058_A510CountryId
				}
				, new Object[] {
				BC00059_A286UserGUID, BC00059_A40UserName, BC00059_A941UserCreUser, BC00059_n941UserCreUser, BC00059_A943UserUpdUser, BC00059_n943UserUpdUser, BC00059_A437UserNameSpace, BC00059_A358UserAutTypeName, BC00059_A42UserExtId, BC00059_n42UserExtId,
				BC00059_A41UserEMail, BC00059_A51UserPwd, BC00059_A43UserFirstName, BC00059_n43UserFirstName, BC00059_A44UserLastName, BC00059_n44UserLastName, BC00059_A46UserBirthday, BC00059_n46UserBirthday, BC00059_A45UserGender, BC00059_A40000UserPhoto_GXI,
				BC00059_n40000UserPhoto_GXI, BC00059_A1036UserURLImage, BC00059_n1036UserURLImage, BC00059_A1037UserURLProf, BC00059_n1037UserURLProf, BC00059_A513UserPhone, BC00059_n513UserPhone, BC00059_A514UserAddress, BC00059_n514UserAddress, BC00059_A515UserAddress2,
				BC00059_n515UserAddress2, BC00059_A516UserCity, BC00059_n516UserCity, BC00059_A517UserState, BC00059_n517UserState, BC00059_A509UserPostCode, BC00059_n509UserPostCode, BC00059_A518UserLng, BC00059_n518UserLng, BC00059_A512UserTimeZone,
				BC00059_n512UserTimeZone, BC00059_A50UserNotRcvInf, BC00059_A59UserIsBlk, BC00059_A546UserBlkLastDate, BC00059_n546UserBlkLastDate, BC00059_A53UserIsAct, BC00059_A54UserActKey, BC00059_n54UserActKey, BC00059_A55UserActDate, BC00059_n55UserActDate,
				BC00059_A57UserNotChgPwd, BC00059_A56UserChgPwdNexLog, BC00059_A58UserPwdNevExp, BC00059_A256UserRecPwdKey, BC00059_n256UserRecPwdKey, BC00059_A500UserRecPwdKeyExp, BC00059_n500UserRecPwdKeyExp, BC00059_A52UserDateLastChgPwd, BC00059_n52UserDateLastChgPwd, BC00059_A739UserDateLastAuth,
				BC00059_n739UserDateLastAuth, BC00059_A1041UserDataReqComplete, BC00059_A1042UserDataReqCompleteKey, BC00059_n1042UserDataReqCompleteKey, BC00059_A1040UserIsDevice, BC00059_A39UserIsDlt, BC00059_A1102UserPwdEncryption, BC00059_n1102UserPwdEncryption, BC00059_A940UserCreDate, BC00059_n940UserCreDate,
				BC00059_A942UserUpdDate, BC00059_n942UserUpdDate, BC00059_A510CountryId, BC00059_n510CountryId, BC00059_A289UserPhoto, BC00059_n289UserPhoto
				}
				, new Object[] {
				BC000510_A286UserGUID
				}
				, new Object[] {
				}
				, new Object[] {
				}
				, new Object[] {
				}
				, new Object[] {
				}
				, new Object[] {
				BC000515_A286UserGUID, BC000515_A68UserAttId
				}
				, new Object[] {
				BC000516_A286UserGUID, BC000516_A1RepId
				}
				, new Object[] {
				BC000517_A286UserGUID, BC000517_A75UserHisPwdDate
				}
				, new Object[] {
				BC000518_A286UserGUID, BC000518_A40UserName, BC000518_A941UserCreUser, BC000518_n941UserCreUser, BC000518_A943UserUpdUser, BC000518_n943UserUpdUser, BC000518_A437UserNameSpace, BC000518_A358UserAutTypeName, BC000518_A42UserExtId, BC000518_n42UserExtId,
				BC000518_A41UserEMail, BC000518_A51UserPwd, BC000518_A43UserFirstName, BC000518_n43UserFirstName, BC000518_A44UserLastName, BC000518_n44UserLastName, BC000518_A46UserBirthday, BC000518_n46UserBirthday, BC000518_A45UserGender, BC000518_A40000UserPhoto_GXI,
				BC000518_n40000UserPhoto_GXI, BC000518_A1036UserURLImage, BC000518_n1036UserURLImage, BC000518_A1037UserURLProf, BC000518_n1037UserURLProf, BC000518_A513UserPhone, BC000518_n513UserPhone, BC000518_A514UserAddress, BC000518_n514UserAddress, BC000518_A515UserAddress2,
				BC000518_n515UserAddress2, BC000518_A516UserCity, BC000518_n516UserCity, BC000518_A517UserState, BC000518_n517UserState, BC000518_A509UserPostCode, BC000518_n509UserPostCode, BC000518_A518UserLng, BC000518_n518UserLng, BC000518_A512UserTimeZone,
				BC000518_n512UserTimeZone, BC000518_A50UserNotRcvInf, BC000518_A59UserIsBlk, BC000518_A546UserBlkLastDate, BC000518_n546UserBlkLastDate, BC000518_A53UserIsAct, BC000518_A54UserActKey, BC000518_n54UserActKey, BC000518_A55UserActDate, BC000518_n55UserActDate,
				BC000518_A57UserNotChgPwd, BC000518_A56UserChgPwdNexLog, BC000518_A58UserPwdNevExp, BC000518_A256UserRecPwdKey, BC000518_n256UserRecPwdKey, BC000518_A500UserRecPwdKeyExp, BC000518_n500UserRecPwdKeyExp, BC000518_A52UserDateLastChgPwd, BC000518_n52UserDateLastChgPwd, BC000518_A739UserDateLastAuth,
				BC000518_n739UserDateLastAuth, BC000518_A1041UserDataReqComplete, BC000518_A1042UserDataReqCompleteKey, BC000518_n1042UserDataReqCompleteKey, BC000518_A1040UserIsDevice, BC000518_A39UserIsDlt, BC000518_A1102UserPwdEncryption, BC000518_n1102UserPwdEncryption, BC000518_A940UserCreDate, BC000518_n940UserCreDate,
				BC000518_A942UserUpdDate, BC000518_n942UserUpdDate, BC000518_A510CountryId, BC000518_n510CountryId, BC000518_A289UserPhoto, BC000518_n289UserPhoto
				}
				, new Object[] {
				BC000519_A286UserGUID, BC000519_A68UserAttId, BC000519_A70UserAttIsMV, BC000519_A1123UserAttToken, BC000519_n1123UserAttToken, BC000519_A71UserAttVal, BC000519_n71UserAttVal
				}
				, new Object[] {
				BC000520_A286UserGUID, BC000520_A68UserAttId
				}
				, new Object[] {
				}
				, new Object[] {
				}
				, new Object[] {
				}
				, new Object[] {
				BC000524_A286UserGUID, BC000524_A68UserAttId, BC000524_A70UserAttIsMV, BC000524_A1123UserAttToken, BC000524_n1123UserAttToken, BC000524_A71UserAttVal, BC000524_n71UserAttVal
				}
				, new Object[] {
				BC000525_A286UserGUID, BC000525_A68UserAttId, BC000525_A72UserAttMVId, BC000525_A73UserAttMVVal, BC000525_n73UserAttMVVal
				}
				, new Object[] {
				BC000526_A286UserGUID, BC000526_A68UserAttId, BC000526_A72UserAttMVId
				}
				, new Object[] {
				}
				, new Object[] {
				}
				, new Object[] {
				}
				, new Object[] {
				BC000530_A286UserGUID, BC000530_A68UserAttId, BC000530_A72UserAttMVId, BC000530_A73UserAttMVVal, BC000530_n73UserAttMVVal
				}
			}
			);
			// Defaults are applied here, after the blanking above, so they are the values the
			// fields hold when INITTRN runs. For each column the Z, A and i fields get the same
			// value.
			Z70UserAttIsMV = false;
			A70UserAttIsMV = false;
			i70UserAttIsMV = false;
			Z1040UserIsDevice = false;
			A1040UserIsDevice = false;
			i1040UserIsDevice = false;
			// UserDataReqComplete is the only flag set to true by default; every other boolean
			// default in this block is false.
			Z1041UserDataReqComplete = true;
			A1041UserDataReqComplete = true;
			i1041UserDataReqComplete = true;
			Z53UserIsAct = false;
			A53UserIsAct = false;
			i53UserIsAct = false;
			Z50UserNotRcvInf = false;
			A50UserNotRcvInf = false;
			i50UserNotRcvInf = false;
			// The nullable flag n52UserDateLastChgPwd is set to false after each of the three date
			// assignments. The result is a DateTime.MinValue date with its flag false.
			Z52UserDateLastChgPwd = DateTime.MinValue;
			n52UserDateLastChgPwd = false;
			A52UserDateLastChgPwd = DateTime.MinValue;
			n52UserDateLastChgPwd = false;
			i52UserDateLastChgPwd = DateTime.MinValue;
			n52UserDateLastChgPwd = false;
			Z58UserPwdNevExp = false;
			A58UserPwdNevExp = false;
			i58UserPwdNevExp = false;
			Z56UserChgPwdNexLog = false;
			A56UserChgPwdNexLog = false;
			i56UserChgPwdNexLog = false;
			Z57UserNotChgPwd = false;
			A57UserNotChgPwd = false;
			i57UserNotChgPwd = false;
			Z39UserIsDlt = false;
			A39UserIsDlt = false;
			i39UserIsDlt = false;
			Z59UserIsBlk = false;
			A59UserIsBlk = false;
			// Among the columns reset here, only the blocked flag also has an O-prefixed copy, and
			// it gets the same false default.
			O59UserIsBlk = false;
			i59UserIsBlk = false;
			// The gender default "N" replaces the empty string assigned to the same three fields
			// earlier in this method.
			Z45UserGender = "N";
			A45UserGender = "N";
			i45UserGender = "N";
			// The GUID pair is filled from two separate gamgenerateguid calls, so Z286UserGUID and
			// A286UserGUID are not taken from one shared result. Both calls need the context
			// field, which must already be set when initialize runs.
			Z286UserGUID = new gamgenerateguid(context).executeUdp( );
			A286UserGUID = new gamgenerateguid(context).executeUdp( );
			// The creation date and user go back to empty values with their n flags false. The
			// earlier blanking of the same fields does not touch those flags.
			Z940UserCreDate = DateTime.MinValue;
			n940UserCreDate = false;
			A940UserCreDate = DateTime.MinValue;
			n940UserCreDate = false;
			i940UserCreDate = DateTime.MinValue;
			n940UserCreDate = false;
			Z941UserCreUser = "";
			n941UserCreUser = false;
			A941UserCreUser = "";
			n941UserCreUser = false;
			i941UserCreUser = "";
			n941UserCreUser = false;
			// INITTRN runs only after every buffer, provider and default above is in place, so any
			// field it reads already holds its initial value.
			INITTRN( ) ;
			/* Execute Start event if defined. */
			/* Execute user event: E11052 */
			E11052 ();
			// standaloneNotModal runs last, after both INITTRN and the E11052 user event, so it
			// sees any changes those two calls made to the fields.
			standaloneNotModal( ) ;
		}

	}
}
