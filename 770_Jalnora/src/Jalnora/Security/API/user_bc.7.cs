/*
 * Prepares a user_bc instance for use. It gives the many record fields empty starting values,
 * allocates the one-slot arrays that receive statement results, and builds the two
 * DataStoreProvider objects that tie those arrays to the statements of user_bc__default and
 * user_bc__gam. Fields come in families around one column name: a Z field and an A field set side
 * by side, i fields that receive the same defaults, boolean n flags paired with a value, and BC
 * arrays that are per-statement buffers. The work runs in a fixed order. Plain clearing comes
 * first, then buffer allocation, then provider construction that captures those arrays, then
 * defaults that overwrite some of the earlier clearing. INITTRN, E11052 and standaloneNotModal run
 * last, after all of this state is in place.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Application;
using GeneXus.Messages;
using GeneXus.Notifications;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.Reorg;
using GeneXus.Management;
using GeneXus.Http;
using GeneXus.Http.Server;
namespace Jalnora.Security.API {
   public partial class user_bc : GeneXus.Http.GXHttpHandler, IGxSilentTrn
   {
      /// <summary>
      /// Overrides the base handler's initialize and takes no arguments; it only assigns fields and
      /// creates helper objects. The buffer arrays are reference objects placed inside the provider
      /// rows below, so the provider keeps those exact array instances. If a BC field were
      /// reassigned to a new array after pr_default is built, the provider would still hold the old
      /// one, so every allocation must stay above the provider constructors.
      /// </summary>
      public override void initialize( )
      {
         // Text state starts as empty strings rather than null, so later concatenation, comparison
         // or length checks on these fields cannot meet a null reference.
         scmdbuf = "";
         PreviousTooltip = "";
         PreviousCaption = "";
         // Gx_mode starts as the empty string, and the calls at the end of this method run with
         // that empty value unless they assign it themselves.
         Gx_mode = "";
         // Each column is represented by a Z field and an A field that are cleared as a pair here.
         // When a column is added, give it both fields and clear both, keeping the pattern used
         // for every column below.
         Z286UserGUID = "";
         A286UserGUID = "";
         // sMode142 and sMode145 are cleared with the rest; sMode146 is cleared further down,
         // among the multi-valued attribute fields.
         sMode142 = "";
         sMode145 = "";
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
         Z51UserPwd = "";
         A51UserPwd = "";
         Z43UserFirstName = "";
         A43UserFirstName = "";
         Z44UserLastName = "";
         A44UserLastName = "";
         // Date columns use DateTime.MinValue as their empty value, the DateTime counterpart of
         // the empty string used for text columns. DateTime is a value type and cannot be null, so
         // code that tests for an unset date must compare against DateTime.MinValue.
         Z46UserBirthday = DateTime.MinValue;
         A46UserBirthday = DateTime.MinValue;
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
         Z52UserDateLastChgPwd = DateTime.MinValue;
         A52UserDateLastChgPwd = DateTime.MinValue;
         Z739UserDateLastAuth = DateTime.MinValue;
         A739UserDateLastAuth = DateTime.MinValue;
         Z1042UserDataReqCompleteKey = "";
         A1042UserDataReqCompleteKey = "";
         Z1102UserPwdEncryption = "";
         A1102UserPwdEncryption = "";
         Z940UserCreDate = DateTime.MinValue;
         A940UserCreDate = DateTime.MinValue;
         Z942UserUpdDate = DateTime.MinValue;
         A942UserUpdDate = DateTime.MinValue;
         Z510CountryId = "";
         A510CountryId = "";
         Z724UserLogin = "";
         A724UserLogin = "";
         // UserPhoto and UserPhoto_GXI are two separate text fields for the photo, cleared side by
         // side. The _GXI variant also gets its own value buffers and n flags in each full user
         // buffer set below.
         Z289UserPhoto = "";
         A289UserPhoto = "";
         Z40000UserPhoto_GXI = "";
         A40000UserPhoto_GXI = "";
         // AV25Now and AV27UserGUIDLoged start empty, the date at DateTime.MinValue and the text
         // at the empty string, in the same style as the column fields.
         AV25Now = DateTime.MinValue;
         AV27UserGUIDLoged = "";
         // GXt_char1 is cleared to the empty string like the other text fields.
         GXt_char1 = "";
         // From here on, each BC field is a one-element array, so it holds one value for a single
         // fetched row. A text buffer starts as {""}, a flag buffer as {false} and a date buffer
         // as {DateTime.MinValue}, matching the empty values used for the plain fields above.
         BC00059_A286UserGUID = new string[] {""} ;
         BC00059_A40UserName = new string[] {""} ;
         BC00059_A941UserCreUser = new string[] {""} ;
         // Many value buffers are followed by a bool buffer with the n prefix for the same column.
         // In the provider row below, the pair sits side by side in that order, and the flag
         // starts false.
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
         // Boolean columns such as these get only a value buffer with no n flag beside them. The
         // same holds for a few text columns in this set, such as the name, email, password and
         // gender buffers.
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
         // Three n buffers of the BC00057 set are allocated ahead of the rest of that set. The
         // order of these allocation lines has no effect on column positions; only the order
         // inside the provider row fixes those.
         BC00057_n437UserNameSpace = new bool[] {false} ;
         BC00057_n358UserAutTypeName = new bool[] {false} ;
         BC00057_n40UserName = new bool[] {false} ;
         // BC00058 contributes a single CountryId value buffer to its provider row, so its result
         // is one column wide.
         BC00058_A510CountryId = new string[] {""} ;
         BC00058_n510CountryId = new bool[] {false} ;
         // BC000510 returns only the user GUID, giving a one-column row in the provider.
         BC000510_A286UserGUID = new string[] {""} ;
         // BC00056, BC00057, BC00059 and BC000518 each carry the full user column list in the same
         // order, from UserGUID through UserPhoto and its n flag. A column added to one of these
         // rows needs its buffers and its place kept consistent in the matching statement of
         // user_bc__default.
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
         // The BC00056 set repeats the same column list, value buffers followed by n flags where a
         // column has one.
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
         // BC000515, BC000516 and BC000517 each pair the user GUID with one more column: an
         // attribute id, a RepId and a password history date respectively. Their provider rows
         // list exactly these two buffers.
         BC000515_A286UserGUID = new string[] {""} ;
         BC000515_A68UserAttId = new string[] {""} ;
         BC000516_A286UserGUID = new string[] {""} ;
         // new int[1] yields one slot holding 0, the integer counterpart of the empty values used
         // elsewhere. It is the only int buffer created in this method.
         BC000516_A1RepId = new int[1] ;
         BC000517_A286UserGUID = new string[] {""} ;
         BC000517_A75UserHisPwdDate = new DateTime[] {DateTime.MinValue} ;
         // BC000518 is the fourth full user buffer set, with the same columns and order as
         // BC00056, BC00057 and BC00059.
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
         // The UserAtt fields form a second level of record under a user. Their buffer rows below
         // all begin with the user GUID followed by UserAttId, and their Z and A pairs are cleared
         // the same way as the user-level ones.
         Z1123UserAttToken = "";
         A1123UserAttToken = "";
         Z71UserAttVal = "";
         A71UserAttVal = "";
         Z68UserAttId = "";
         A68UserAttId = "";
         // BC000519, BC00055, BC00054 and BC000524 share one seven-column layout: GUID, UserAttId,
         // the IsMV flag, the token with its n flag and the value with its n flag.
         BC000519_A286UserGUID = new string[] {""} ;
         BC000519_A68UserAttId = new string[] {""} ;
         BC000519_A70UserAttIsMV = new bool[] {false} ;
         BC000519_A1123UserAttToken = new string[] {""} ;
         BC000519_n1123UserAttToken = new bool[] {false} ;
         BC000519_A71UserAttVal = new string[] {""} ;
         BC000519_n71UserAttVal = new bool[] {false} ;
         // BC000520 holds only the GUID and UserAttId, a two-column result.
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
         // The UserAttMV fields form a third level. Their buffer rows begin with the GUID,
         // UserAttId and UserAttMVId, and the value column is the only one with an n flag.
         Z73UserAttMVVal = "";
         A73UserAttMVVal = "";
         Z72UserAttMVId = "";
         A72UserAttMVId = "";
         // BC000525, BC00053, BC00052 and BC000530 use the same five-column layout, while BC000526
         // stops after the three id columns.
         BC000525_A286UserGUID = new string[] {""} ;
         BC000525_A68UserAttId = new string[] {""} ;
         BC000525_A72UserAttMVId = new string[] {""} ;
         BC000525_A73UserAttMVVal = new string[] {""} ;
         BC000525_n73UserAttMVVal = new bool[] {false} ;
         BC000526_A286UserGUID = new string[] {""} ;
         BC000526_A68UserAttId = new string[] {""} ;
         BC000526_A72UserAttMVId = new string[] {""} ;
         BC00053_A286UserGUID = new string[] {""} ;
         BC00053_A68UserAttId = new string[] {""} ;
         BC00053_A72UserAttMVId = new string[] {""} ;
         BC00053_A73UserAttMVVal = new string[] {""} ;
         BC00053_n73UserAttMVVal = new bool[] {false} ;
         // sMode146 is cleared here, next to the multi-valued attribute buffers, rather than with
         // sMode142 and sMode145 above.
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
         // These i fields start with the same empty values as their Z and A siblings. The default
         // block after the providers then overwrites i45UserGender and reassigns the others, so
         // the values set there are the ones that stand.
         i941UserCreUser = "";
         i940UserCreDate = DateTime.MinValue;
         i45UserGender = "";
         i52UserDateLastChgPwd = DateTime.MinValue;
         // Two separate msglist instances are created, so messages added to one are not seen in
         // the other.
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         // pr_gam is given an empty table of buffer rows, so no result buffer of this class is
         // registered for any statement of user_bc__gam.
         pr_gam = new GeneXus.Data.NTier.DataStoreProvider(context, new user_bc__gam(),
            new Object[][] {
            }
         );
         // pr_default receives one Object[] row per statement of user_bc__default, matched by
         // position. For a set named BC0005 followed by N, the row index is N minus 2: BC00052 is
         // row 0, BC000515 is row 13 and BC000530 is row 28, the last of 29 rows. Empty rows at
         // indices 9 to 12, 19 to 21 and 25 to 27 stand for statements with no result columns.
         // They must stay in place, because removing one would shift every later row onto the
         // wrong statement.
         pr_default = new GeneXus.Data.NTier.DataStoreProvider(context, new user_bc__default(),
            new Object[][] {
                new Object[] {
               BC00052_A286UserGUID, BC00052_A68UserAttId, BC00052_A72UserAttMVId, BC00052_A73UserAttMVVal, BC00052_n73UserAttMVVal
               }
               , new Object[] {
               BC00053_A286UserGUID, BC00053_A68UserAttId, BC00053_A72UserAttMVId, BC00053_A73UserAttMVVal, BC00053_n73UserAttMVVal
               }
               , new Object[] {
               BC00054_A286UserGUID, BC00054_A68UserAttId, BC00054_A70UserAttIsMV, BC00054_A1123UserAttToken, BC00054_n1123UserAttToken, BC00054_A71UserAttVal, BC00054_n71UserAttVal
               }
               , new Object[] {
               BC00055_A286UserGUID, BC00055_A68UserAttId, BC00055_A70UserAttIsMV, BC00055_A1123UserAttToken, BC00055_n1123UserAttToken, BC00055_A71UserAttVal, BC00055_n71UserAttVal
               }
               , new Object[] {
               BC00056_A286UserGUID, BC00056_A40UserName, BC00056_A941UserCreUser, BC00056_n941UserCreUser, BC00056_A943UserUpdUser, BC00056_n943UserUpdUser, BC00056_A437UserNameSpace, BC00056_A358UserAutTypeName, BC00056_A42UserExtId, BC00056_n42UserExtId,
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
         // Once the providers exist, the boolean columns of both levels get their defaults, each
         // written to the Z, A and i fields together.
         Z70UserAttIsMV = false;
         A70UserAttIsMV = false;
         i70UserAttIsMV = false;
         Z1040UserIsDevice = false;
         A1040UserIsDevice = false;
         i1040UserIsDevice = false;
         // UserDataReqComplete is the one flag in this block that defaults to true; every other
         // boolean default assigned here is false.
         Z1041UserDataReqComplete = true;
         A1041UserDataReqComplete = true;
         i1041UserDataReqComplete = true;
         Z53UserIsAct = false;
         A53UserIsAct = false;
         i53UserIsAct = false;
         Z50UserNotRcvInf = false;
         A50UserNotRcvInf = false;
         i50UserNotRcvInf = false;
         // The last password change date is set to DateTime.MinValue again, this time with its
         // null flag. That flag is cleared after each of the three fields, so it ends false.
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
         // UserIsBlk alone also has an O field, which receives the same false default as its Z, A
         // and i fields.
         O59UserIsBlk = false;
         i59UserIsBlk = false;
         // The gender default "N" replaces the empty string given to the same three fields
         // earlier. Because this assignment comes later in the method, it is the value that
         // stands.
         Z45UserGender = "N";
         A45UserGender = "N";
         i45UserGender = "N";
         // Z and A for the user GUID each get their own call to gamgenerateguid rather than one
         // shared result; this code does not copy either value into the other.
         Z286UserGUID = new gamgenerateguid(context).executeUdp( );
         A286UserGUID = new gamgenerateguid(context).executeUdp( );
         // Creation date and creation user are cleared again here together with their null flags,
         // repeating the empty values given earlier. All n flags touched in this block end false.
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
         // INITTRN, the event E11052 and standaloneNotModal run only after every field and
         // provider above is in place. Whatever they read from this instance therefore sees these
         // defaults, and any value they assign replaces one set above.
         INITTRN();
         /* Execute user event: E11052 */
         E11052 ();
         // standaloneNotModal is the last step, so any state it changes is the final state this
         // method leaves behind.
         standaloneNotModal( ) ;
      }
   }
}
