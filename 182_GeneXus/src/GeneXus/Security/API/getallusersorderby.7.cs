/*
 * Gives the getallusersorderby procedure a known starting state, and builds the data-access object
 * it reads rows through. Collections and SDT objects are created bound to context, scalar strings
 * are cleared to "" and dates set to DateTime.MinValue. One-element arrays are allocated as fetch
 * buffers, and eleven groups of them are handed, by position, to a DataStoreProvider over
 * getallusersorderby__default, stored in pr_default. The provider holds references to these same
 * array objects, so values it writes are later read back through element 0 of the matching fields.
 * Both the grouping order and each array's place inside its group must stay as they are.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Mail;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Storage;
using GeneXus.Data.NTier;
using Jalnora.Security.API;
namespace GeneXus.Security.API{
   public partial class getallusersorderby : GeneXus.Procedure.GXProcedure
   {
      /// <summary>
      /// This override only assigns fields and constructs pr_default; it runs no query and reads no
      /// parameters. Calling it again replaces every collection, SDT and buffer with a fresh
      /// object, discarding any rows or results held so far. It also rebuilds pr_default over the
      /// new arrays, so the buffers and the provider stay in step only because both are reassigned
      /// together here.
      /// </summary>
      public override void initialize( )
      {
         // AV14Users begins as an empty typed collection of SdtUserSDT, with item name UserSDT and
         // namespace genexus.security passed to the constructor. A run that adds nothing therefore
         // leaves an empty collection here rather than a null reference.
         AV14Users = new GeneXus.Utils.GXBaseCollection<SdtUserSDT>( context, "UserSDT", "genexus.security");
         // AV11Errors is a separate empty collection of SdtErrorSDT with the same namespace
         // argument. AV22Errors2, created further down, is another instance of the same type, so
         // items added to one never appear in the other.
         AV11Errors = new GeneXus.Utils.GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         // The cache repository and cache connection SDTs are fresh context-bound instances. They
         // start with whatever defaults their constructors set, not with values carried over from
         // an earlier run.
         AV9CacheRepository = new SdtCacheRepository(context);
         AV8CacheConnectionCli = new SdtCacheConnectionCli(context);
         // AV12User is a single standalone SdtUserSDT. It is a different object from any item
         // placed in AV14Users, so changing it does not touch the collection unless it is added
         // there.
         AV12User = new SdtUserSDT(context);
         // AV34GAMAPIPagingSDT starts as a new paging SDT, so any paging values it carries come
         // from its constructor defaults until something assigns them.
         AV34GAMAPIPagingSDT = new SdtGAMAPIPagingSDT(context);
         // Clearing AV37JSONStr to "" means string operations on it see an empty value instead of
         // a null reference.
         AV37JSONStr = "";
         // AV39Userww_1_cacherepository is a second cache repository object, distinct from
         // AV9CacheRepository. Likewise AV41Userww_3_userfilter is distinct from
         // AV35HashUserFilter below, so settings on one filter or repository do not leak into the
         // other.
         AV39Userww_1_cacherepository = new SdtCacheRepository(context);
         AV41Userww_3_userfilter = new SdtUserFilterSDT(context);
         // The user scalar fields from here through A437UserNameSpace are cleared to "", or to
         // DateTime.MinValue for the two dates. They start defined even when no row has been
         // copied into them yet.
         A358UserAutTypeName = "";
         A286UserGUID = "";
         A40UserName = "";
         A41UserEMail = "";
         A43UserFirstName = "";
         A44UserLastName = "";
         A42UserExtId = "";
         A45UserGender = "";
         A513UserPhone = "";
         A514UserAddress = "";
         A515UserAddress2 = "";
         A516UserCity = "";
         A517UserState = "";
         // DateTime.MinValue serves as the empty date for every date field and date buffer in this
         // method. The (DateTime) cast is a no-op because MinValue is already a DateTime.
         A739UserDateLastAuth = (DateTime)(DateTime.MinValue);
         A940UserCreDate = (DateTime)(DateTime.MinValue);
         A437UserNameSpace = "";
         // First fetch group, P00982. Each buffer is an array of length one so that the provider,
         // which holds the array reference, can write a fetched value into element 0 and this
         // class sees it. int arrays made with new int[1] start at 0, while string, bool and
         // DateTime arrays get an explicit single initial element.
         P00982_A1RepId = new int[1] ;
         P00982_A208RepDefSecPolId = new int[1] ;
         // Each bool array whose name begins with n sits right after the value array it names and
         // starts false. Only some columns have one: for example P00982_A45UserGender and
         // P00982_A41UserEMail have none, while P00982_A44UserLastName is paired with
         // P00982_n44UserLastName.
         P00982_n208RepDefSecPolId = new bool[] {false} ;
         P00982_A1040UserIsDevice = new bool[] {false} ;
         // Date buffers start at DateTime.MinValue, matching the empty-date convention used for
         // the scalar date fields.
         P00982_A940UserCreDate = new DateTime[] {DateTime.MinValue} ;
         P00982_n940UserCreDate = new bool[] {false} ;
         P00982_A739UserDateLastAuth = new DateTime[] {DateTime.MinValue} ;
         P00982_n739UserDateLastAuth = new bool[] {false} ;
         P00982_A53UserIsAct = new bool[] {false} ;
         P00982_A59UserIsBlk = new bool[] {false} ;
         P00982_A39UserIsDlt = new bool[] {false} ;
         P00982_A517UserState = new string[] {""} ;
         P00982_n517UserState = new bool[] {false} ;
         P00982_A516UserCity = new string[] {""} ;
         P00982_n516UserCity = new bool[] {false} ;
         P00982_A515UserAddress2 = new string[] {""} ;
         P00982_n515UserAddress2 = new bool[] {false} ;
         P00982_A514UserAddress = new string[] {""} ;
         P00982_n514UserAddress = new bool[] {false} ;
         P00982_A513UserPhone = new string[] {""} ;
         P00982_n513UserPhone = new bool[] {false} ;
         P00982_A45UserGender = new string[] {""} ;
         P00982_A42UserExtId = new string[] {""} ;
         P00982_n42UserExtId = new bool[] {false} ;
         P00982_A44UserLastName = new string[] {""} ;
         P00982_n44UserLastName = new bool[] {false} ;
         P00982_A43UserFirstName = new string[] {""} ;
         P00982_n43UserFirstName = new bool[] {false} ;
         P00982_A41UserEMail = new string[] {""} ;
         P00982_A286UserGUID = new string[] {""} ;
         P00982_A52UserDateLastChgPwd = new DateTime[] {DateTime.MinValue} ;
         P00982_n52UserDateLastChgPwd = new bool[] {false} ;
         P00982_A1162UserRecPwdKeyLastDate = new DateTime[] {DateTime.MinValue} ;
         P00982_n1162UserRecPwdKeyLastDate = new bool[] {false} ;
         // The two short buffers for the recovery key counts start at 0 through new short[1], each
         // paired with its own n flag.
         P00982_A1161UserRecPwdKeyMonthNumber = new short[1] ;
         P00982_n1161UserRecPwdKeyMonthNumber = new bool[] {false} ;
         P00982_A1160UserRecPwdKeyDailyNumber = new short[1] ;
         P00982_n1160UserRecPwdKeyDailyNumber = new bool[] {false} ;
         P00982_A58UserPwdNevExp = new bool[] {false} ;
         P00982_A56UserChgPwdNexLog = new bool[] {false} ;
         P00982_A57UserNotChgPwd = new bool[] {false} ;
         P00982_A55UserActDate = new DateTime[] {DateTime.MinValue} ;
         P00982_n55UserActDate = new bool[] {false} ;
         P00982_A546UserBlkLastDate = new DateTime[] {DateTime.MinValue} ;
         P00982_n546UserBlkLastDate = new bool[] {false} ;
         P00982_A50UserNotRcvInf = new bool[] {false} ;
         P00982_A512UserTimeZone = new string[] {""} ;
         P00982_n512UserTimeZone = new bool[] {false} ;
         P00982_A1181UserLngId = new string[] {""} ;
         P00982_n1181UserLngId = new bool[] {false} ;
         P00982_A509UserPostCode = new string[] {""} ;
         P00982_n509UserPostCode = new bool[] {false} ;
         P00982_A510CountryId = new string[] {""} ;
         P00982_n510CountryId = new bool[] {false} ;
         P00982_A1037UserURLProf = new string[] {""} ;
         P00982_n1037UserURLProf = new bool[] {false} ;
         P00982_A1036UserURLImage = new string[] {""} ;
         P00982_n1036UserURLImage = new bool[] {false} ;
         P00982_A46UserBirthday = new DateTime[] {DateTime.MinValue} ;
         P00982_n46UserBirthday = new bool[] {false} ;
         P00982_A40UserName = new string[] {""} ;
         P00982_A358UserAutTypeName = new string[] {""} ;
         P00982_A437UserNameSpace = new string[] {""} ;
         // P00982_A60UserRepSecPolId and its n flag close the first group. In the provider list
         // they are also the last two entries, after A437UserNameSpace.
         P00982_A60UserRepSecPolId = new int[1] ;
         P00982_n60UserRepSecPolId = new bool[] {false} ;
         // These scalars mirror first-group columns that were not cleared in the earlier block, so
         // every column of the first group now has a defined scalar value.
         A52UserDateLastChgPwd = (DateTime)(DateTime.MinValue);
         A1162UserRecPwdKeyLastDate = (DateTime)(DateTime.MinValue);
         A55UserActDate = (DateTime)(DateTime.MinValue);
         A546UserBlkLastDate = (DateTime)(DateTime.MinValue);
         A512UserTimeZone = "";
         A1181UserLngId = "";
         A509UserPostCode = "";
         A510CountryId = "";
         A1037UserURLProf = "";
         A1036UserURLImage = "";
         A46UserBirthday = (DateTime)(DateTime.MinValue);
         // A724UserLogin is cleared to "" like the other scalars, though no fetch buffer in any
         // group carries it.
         A724UserLogin = "";
         // AV27UserGUID starts empty, so comparisons against it before assignment see "" rather
         // than null.
         AV27UserGUID = "";
         // Second group, P00983, holds the same columns in the same order as P00982, but as
         // different array objects. Rows fetched through the second group therefore never
         // overwrite values still held in the first group's buffers.
         P00983_A1RepId = new int[1] ;
         P00983_A208RepDefSecPolId = new int[1] ;
         P00983_n208RepDefSecPolId = new bool[] {false} ;
         P00983_A1040UserIsDevice = new bool[] {false} ;
         P00983_A940UserCreDate = new DateTime[] {DateTime.MinValue} ;
         P00983_n940UserCreDate = new bool[] {false} ;
         P00983_A739UserDateLastAuth = new DateTime[] {DateTime.MinValue} ;
         P00983_n739UserDateLastAuth = new bool[] {false} ;
         P00983_A53UserIsAct = new bool[] {false} ;
         P00983_A59UserIsBlk = new bool[] {false} ;
         P00983_A39UserIsDlt = new bool[] {false} ;
         P00983_A517UserState = new string[] {""} ;
         P00983_n517UserState = new bool[] {false} ;
         P00983_A516UserCity = new string[] {""} ;
         P00983_n516UserCity = new bool[] {false} ;
         P00983_A515UserAddress2 = new string[] {""} ;
         P00983_n515UserAddress2 = new bool[] {false} ;
         P00983_A514UserAddress = new string[] {""} ;
         P00983_n514UserAddress = new bool[] {false} ;
         P00983_A513UserPhone = new string[] {""} ;
         P00983_n513UserPhone = new bool[] {false} ;
         P00983_A45UserGender = new string[] {""} ;
         P00983_A42UserExtId = new string[] {""} ;
         P00983_n42UserExtId = new bool[] {false} ;
         P00983_A44UserLastName = new string[] {""} ;
         P00983_n44UserLastName = new bool[] {false} ;
         P00983_A43UserFirstName = new string[] {""} ;
         P00983_n43UserFirstName = new bool[] {false} ;
         P00983_A41UserEMail = new string[] {""} ;
         P00983_A286UserGUID = new string[] {""} ;
         P00983_A52UserDateLastChgPwd = new DateTime[] {DateTime.MinValue} ;
         P00983_n52UserDateLastChgPwd = new bool[] {false} ;
         P00983_A1162UserRecPwdKeyLastDate = new DateTime[] {DateTime.MinValue} ;
         P00983_n1162UserRecPwdKeyLastDate = new bool[] {false} ;
         P00983_A1161UserRecPwdKeyMonthNumber = new short[1] ;
         P00983_n1161UserRecPwdKeyMonthNumber = new bool[] {false} ;
         P00983_A1160UserRecPwdKeyDailyNumber = new short[1] ;
         P00983_n1160UserRecPwdKeyDailyNumber = new bool[] {false} ;
         P00983_A58UserPwdNevExp = new bool[] {false} ;
         P00983_A56UserChgPwdNexLog = new bool[] {false} ;
         P00983_A57UserNotChgPwd = new bool[] {false} ;
         P00983_A55UserActDate = new DateTime[] {DateTime.MinValue} ;
         P00983_n55UserActDate = new bool[] {false} ;
         P00983_A546UserBlkLastDate = new DateTime[] {DateTime.MinValue} ;
         P00983_n546UserBlkLastDate = new bool[] {false} ;
         P00983_A50UserNotRcvInf = new bool[] {false} ;
         P00983_A512UserTimeZone = new string[] {""} ;
         P00983_n512UserTimeZone = new bool[] {false} ;
         P00983_A1181UserLngId = new string[] {""} ;
         P00983_n1181UserLngId = new bool[] {false} ;
         P00983_A509UserPostCode = new string[] {""} ;
         P00983_n509UserPostCode = new bool[] {false} ;
         P00983_A510CountryId = new string[] {""} ;
         P00983_n510CountryId = new bool[] {false} ;
         P00983_A1037UserURLProf = new string[] {""} ;
         P00983_n1037UserURLProf = new bool[] {false} ;
         P00983_A1036UserURLImage = new string[] {""} ;
         P00983_n1036UserURLImage = new bool[] {false} ;
         P00983_A46UserBirthday = new DateTime[] {DateTime.MinValue} ;
         P00983_n46UserBirthday = new bool[] {false} ;
         P00983_A40UserName = new string[] {""} ;
         P00983_A358UserAutTypeName = new string[] {""} ;
         P00983_A437UserNameSpace = new string[] {""} ;
         P00983_A60UserRepSecPolId = new int[1] ;
         P00983_n60UserRepSecPolId = new bool[] {false} ;
         // Third group, P00984. It begins with P00984_A286UserGUID and
         // P00984_A78UserMemRoleRoleId, followed by P00984_A1RepId, and it has no RepDefSecPolId
         // or UserRepSecPolId buffers. The GUID also comes first in this group, whereas in P00982
         // it comes after the e-mail, so an array's position depends on its group and cannot be
         // copied across groups.
         P00984_A286UserGUID = new string[] {""} ;
         // The role id buffer is a long array, started at 0, unlike the int RepId buffers.
         P00984_A78UserMemRoleRoleId = new long[1] ;
         P00984_A1RepId = new int[1] ;
         P00984_A1040UserIsDevice = new bool[] {false} ;
         P00984_A940UserCreDate = new DateTime[] {DateTime.MinValue} ;
         P00984_n940UserCreDate = new bool[] {false} ;
         P00984_A739UserDateLastAuth = new DateTime[] {DateTime.MinValue} ;
         P00984_n739UserDateLastAuth = new bool[] {false} ;
         P00984_A53UserIsAct = new bool[] {false} ;
         P00984_A59UserIsBlk = new bool[] {false} ;
         P00984_A39UserIsDlt = new bool[] {false} ;
         P00984_A517UserState = new string[] {""} ;
         P00984_n517UserState = new bool[] {false} ;
         P00984_A516UserCity = new string[] {""} ;
         P00984_n516UserCity = new bool[] {false} ;
         P00984_A515UserAddress2 = new string[] {""} ;
         P00984_n515UserAddress2 = new bool[] {false} ;
         P00984_A514UserAddress = new string[] {""} ;
         P00984_n514UserAddress = new bool[] {false} ;
         P00984_A513UserPhone = new string[] {""} ;
         P00984_n513UserPhone = new bool[] {false} ;
         P00984_A45UserGender = new string[] {""} ;
         P00984_A42UserExtId = new string[] {""} ;
         P00984_n42UserExtId = new bool[] {false} ;
         P00984_A44UserLastName = new string[] {""} ;
         P00984_n44UserLastName = new bool[] {false} ;
         P00984_A43UserFirstName = new string[] {""} ;
         P00984_n43UserFirstName = new bool[] {false} ;
         P00984_A41UserEMail = new string[] {""} ;
         P00984_A52UserDateLastChgPwd = new DateTime[] {DateTime.MinValue} ;
         P00984_n52UserDateLastChgPwd = new bool[] {false} ;
         P00984_A1162UserRecPwdKeyLastDate = new DateTime[] {DateTime.MinValue} ;
         P00984_n1162UserRecPwdKeyLastDate = new bool[] {false} ;
         P00984_A1161UserRecPwdKeyMonthNumber = new short[1] ;
         P00984_n1161UserRecPwdKeyMonthNumber = new bool[] {false} ;
         P00984_A1160UserRecPwdKeyDailyNumber = new short[1] ;
         P00984_n1160UserRecPwdKeyDailyNumber = new bool[] {false} ;
         P00984_A58UserPwdNevExp = new bool[] {false} ;
         P00984_A56UserChgPwdNexLog = new bool[] {false} ;
         P00984_A57UserNotChgPwd = new bool[] {false} ;
         P00984_A55UserActDate = new DateTime[] {DateTime.MinValue} ;
         P00984_n55UserActDate = new bool[] {false} ;
         P00984_A546UserBlkLastDate = new DateTime[] {DateTime.MinValue} ;
         P00984_n546UserBlkLastDate = new bool[] {false} ;
         P00984_A50UserNotRcvInf = new bool[] {false} ;
         P00984_A512UserTimeZone = new string[] {""} ;
         P00984_n512UserTimeZone = new bool[] {false} ;
         P00984_A1181UserLngId = new string[] {""} ;
         P00984_n1181UserLngId = new bool[] {false} ;
         P00984_A509UserPostCode = new string[] {""} ;
         P00984_n509UserPostCode = new bool[] {false} ;
         P00984_A510CountryId = new string[] {""} ;
         P00984_n510CountryId = new bool[] {false} ;
         P00984_A1037UserURLProf = new string[] {""} ;
         P00984_n1037UserURLProf = new bool[] {false} ;
         P00984_A1036UserURLImage = new string[] {""} ;
         P00984_n1036UserURLImage = new bool[] {false} ;
         P00984_A46UserBirthday = new DateTime[] {DateTime.MinValue} ;
         P00984_n46UserBirthday = new bool[] {false} ;
         P00984_A40UserName = new string[] {""} ;
         P00984_A358UserAutTypeName = new string[] {""} ;
         P00984_A437UserNameSpace = new string[] {""} ;
         // Fourth group, P00985, has only two buffers, the user GUID and RepId, in that order.
         P00985_A286UserGUID = new string[] {""} ;
         P00985_A1RepId = new int[1] ;
         // Fifth group, P00986, carries the user columns of P00984 without the role id and without
         // RepId, with the GUID first. There is still no security policy buffer.
         P00986_A286UserGUID = new string[] {""} ;
         P00986_A1040UserIsDevice = new bool[] {false} ;
         P00986_A940UserCreDate = new DateTime[] {DateTime.MinValue} ;
         P00986_n940UserCreDate = new bool[] {false} ;
         P00986_A739UserDateLastAuth = new DateTime[] {DateTime.MinValue} ;
         P00986_n739UserDateLastAuth = new bool[] {false} ;
         P00986_A53UserIsAct = new bool[] {false} ;
         P00986_A59UserIsBlk = new bool[] {false} ;
         P00986_A39UserIsDlt = new bool[] {false} ;
         P00986_A517UserState = new string[] {""} ;
         P00986_n517UserState = new bool[] {false} ;
         P00986_A516UserCity = new string[] {""} ;
         P00986_n516UserCity = new bool[] {false} ;
         P00986_A515UserAddress2 = new string[] {""} ;
         P00986_n515UserAddress2 = new bool[] {false} ;
         P00986_A514UserAddress = new string[] {""} ;
         P00986_n514UserAddress = new bool[] {false} ;
         P00986_A513UserPhone = new string[] {""} ;
         P00986_n513UserPhone = new bool[] {false} ;
         P00986_A45UserGender = new string[] {""} ;
         P00986_A42UserExtId = new string[] {""} ;
         P00986_n42UserExtId = new bool[] {false} ;
         P00986_A44UserLastName = new string[] {""} ;
         P00986_n44UserLastName = new bool[] {false} ;
         P00986_A43UserFirstName = new string[] {""} ;
         P00986_n43UserFirstName = new bool[] {false} ;
         P00986_A41UserEMail = new string[] {""} ;
         P00986_A52UserDateLastChgPwd = new DateTime[] {DateTime.MinValue} ;
         P00986_n52UserDateLastChgPwd = new bool[] {false} ;
         P00986_A1162UserRecPwdKeyLastDate = new DateTime[] {DateTime.MinValue} ;
         P00986_n1162UserRecPwdKeyLastDate = new bool[] {false} ;
         P00986_A1161UserRecPwdKeyMonthNumber = new short[1] ;
         P00986_n1161UserRecPwdKeyMonthNumber = new bool[] {false} ;
         P00986_A1160UserRecPwdKeyDailyNumber = new short[1] ;
         P00986_n1160UserRecPwdKeyDailyNumber = new bool[] {false} ;
         P00986_A58UserPwdNevExp = new bool[] {false} ;
         P00986_A56UserChgPwdNexLog = new bool[] {false} ;
         P00986_A57UserNotChgPwd = new bool[] {false} ;
         P00986_A55UserActDate = new DateTime[] {DateTime.MinValue} ;
         P00986_n55UserActDate = new bool[] {false} ;
         P00986_A546UserBlkLastDate = new DateTime[] {DateTime.MinValue} ;
         P00986_n546UserBlkLastDate = new bool[] {false} ;
         P00986_A50UserNotRcvInf = new bool[] {false} ;
         P00986_A512UserTimeZone = new string[] {""} ;
         P00986_n512UserTimeZone = new bool[] {false} ;
         P00986_A1181UserLngId = new string[] {""} ;
         P00986_n1181UserLngId = new bool[] {false} ;
         P00986_A509UserPostCode = new string[] {""} ;
         P00986_n509UserPostCode = new bool[] {false} ;
         P00986_A510CountryId = new string[] {""} ;
         P00986_n510CountryId = new bool[] {false} ;
         P00986_A1037UserURLProf = new string[] {""} ;
         P00986_n1037UserURLProf = new bool[] {false} ;
         P00986_A1036UserURLImage = new string[] {""} ;
         P00986_n1036UserURLImage = new bool[] {false} ;
         P00986_A46UserBirthday = new DateTime[] {DateTime.MinValue} ;
         P00986_n46UserBirthday = new bool[] {false} ;
         P00986_A40UserName = new string[] {""} ;
         P00986_A358UserAutTypeName = new string[] {""} ;
         P00986_A437UserNameSpace = new string[] {""} ;
         // Sixth group, P00987, has the same two-buffer shape and order as P00985: GUID, then
         // RepId.
         P00987_A286UserGUID = new string[] {""} ;
         P00987_A1RepId = new int[1] ;
         // Seventh group, P00988, repeats P00986 column for column and in the same order, with its
         // own separate arrays.
         P00988_A286UserGUID = new string[] {""} ;
         P00988_A1040UserIsDevice = new bool[] {false} ;
         P00988_A940UserCreDate = new DateTime[] {DateTime.MinValue} ;
         P00988_n940UserCreDate = new bool[] {false} ;
         P00988_A739UserDateLastAuth = new DateTime[] {DateTime.MinValue} ;
         P00988_n739UserDateLastAuth = new bool[] {false} ;
         P00988_A53UserIsAct = new bool[] {false} ;
         P00988_A59UserIsBlk = new bool[] {false} ;
         P00988_A39UserIsDlt = new bool[] {false} ;
         P00988_A517UserState = new string[] {""} ;
         P00988_n517UserState = new bool[] {false} ;
         P00988_A516UserCity = new string[] {""} ;
         P00988_n516UserCity = new bool[] {false} ;
         P00988_A515UserAddress2 = new string[] {""} ;
         P00988_n515UserAddress2 = new bool[] {false} ;
         P00988_A514UserAddress = new string[] {""} ;
         P00988_n514UserAddress = new bool[] {false} ;
         P00988_A513UserPhone = new string[] {""} ;
         P00988_n513UserPhone = new bool[] {false} ;
         P00988_A45UserGender = new string[] {""} ;
         P00988_A42UserExtId = new string[] {""} ;
         P00988_n42UserExtId = new bool[] {false} ;
         P00988_A44UserLastName = new string[] {""} ;
         P00988_n44UserLastName = new bool[] {false} ;
         P00988_A43UserFirstName = new string[] {""} ;
         P00988_n43UserFirstName = new bool[] {false} ;
         P00988_A41UserEMail = new string[] {""} ;
         P00988_A52UserDateLastChgPwd = new DateTime[] {DateTime.MinValue} ;
         P00988_n52UserDateLastChgPwd = new bool[] {false} ;
         P00988_A1162UserRecPwdKeyLastDate = new DateTime[] {DateTime.MinValue} ;
         P00988_n1162UserRecPwdKeyLastDate = new bool[] {false} ;
         P00988_A1161UserRecPwdKeyMonthNumber = new short[1] ;
         P00988_n1161UserRecPwdKeyMonthNumber = new bool[] {false} ;
         P00988_A1160UserRecPwdKeyDailyNumber = new short[1] ;
         P00988_n1160UserRecPwdKeyDailyNumber = new bool[] {false} ;
         P00988_A58UserPwdNevExp = new bool[] {false} ;
         P00988_A56UserChgPwdNexLog = new bool[] {false} ;
         P00988_A57UserNotChgPwd = new bool[] {false} ;
         P00988_A55UserActDate = new DateTime[] {DateTime.MinValue} ;
         P00988_n55UserActDate = new bool[] {false} ;
         P00988_A546UserBlkLastDate = new DateTime[] {DateTime.MinValue} ;
         P00988_n546UserBlkLastDate = new bool[] {false} ;
         P00988_A50UserNotRcvInf = new bool[] {false} ;
         P00988_A512UserTimeZone = new string[] {""} ;
         P00988_n512UserTimeZone = new bool[] {false} ;
         P00988_A1181UserLngId = new string[] {""} ;
         P00988_n1181UserLngId = new bool[] {false} ;
         P00988_A509UserPostCode = new string[] {""} ;
         P00988_n509UserPostCode = new bool[] {false} ;
         P00988_A510CountryId = new string[] {""} ;
         P00988_n510CountryId = new bool[] {false} ;
         P00988_A1037UserURLProf = new string[] {""} ;
         P00988_n1037UserURLProf = new bool[] {false} ;
         P00988_A1036UserURLImage = new string[] {""} ;
         P00988_n1036UserURLImage = new bool[] {false} ;
         P00988_A46UserBirthday = new DateTime[] {DateTime.MinValue} ;
         P00988_n46UserBirthday = new bool[] {false} ;
         P00988_A40UserName = new string[] {""} ;
         P00988_A358UserAutTypeName = new string[] {""} ;
         P00988_A437UserNameSpace = new string[] {""} ;
         // Eighth group, P00989: GUID, RepId, and UserRepSecPolId with its n flag, in that order.
         P00989_A286UserGUID = new string[] {""} ;
         P00989_A1RepId = new int[1] ;
         // UserRepSecPolId is the only column in this group with a null flag.
         P00989_A60UserRepSecPolId = new int[1] ;
         P00989_n60UserRepSecPolId = new bool[] {false} ;
         // These user scalars, from A1153UserOTPLastLockedDate to A943UserUpdUser, are cleared to
         // MinValue or "". None of them has a fetch buffer in any group.
         A1153UserOTPLastLockedDate = (DateTime)(DateTime.MinValue);
         A1156UserOTPLastDateRequestCode = (DateTime)(DateTime.MinValue);
         A941UserCreUser = "";
         A942UserUpdDate = (DateTime)(DateTime.MinValue);
         A943UserUpdUser = "";
         // Ninth group, P009810, holds attribute rows in the order attribute id, user GUID,
         // multi-value flag, value. Only the value, P009810_A71UserAttVal, has a null flag.
         P009810_A68UserAttId = new string[] {""} ;
         P009810_A286UserGUID = new string[] {""} ;
         // P009810_A70UserAttIsMV starts false through its initializer, like every other bool
         // buffer here.
         P009810_A70UserAttIsMV = new bool[] {false} ;
         P009810_A71UserAttVal = new string[] {""} ;
         P009810_n71UserAttVal = new bool[] {false} ;
         // Scalar counterparts for the attribute id and value start empty.
         A68UserAttId = "";
         A71UserAttVal = "";
         // AV15Attribute is a single standalone attribute SDT, separate from any collection item.
         AV15Attribute = new SdtUserAttributeSDT(context);
         // Tenth group, P009811, holds multi-value rows with the GUID first and the attribute id
         // second. That is the reverse of P009810, where the attribute id leads, and the provider
         // list keeps the same reversed order for each group.
         P009811_A286UserGUID = new string[] {""} ;
         P009811_A68UserAttId = new string[] {""} ;
         // The multi-value id and value buffers follow; only P009811_A73UserAttMVVal has a null
         // flag.
         P009811_A72UserAttMVId = new string[] {""} ;
         P009811_A73UserAttMVVal = new string[] {""} ;
         P009811_n73UserAttMVVal = new bool[] {false} ;
         // Scalar counterparts for the multi-value id and value start empty.
         A72UserAttMVId = "";
         A73UserAttMVVal = "";
         // AV16MultiValue is a standalone multi-value SDT, created here so it is non-null from the
         // start.
         AV16MultiValue = new SdtUserAttributeSDT_MultiValue(context);
         // AV20Roles is an empty collection of SdtRoleSDT. Its namespace argument is "", unlike
         // the user and error collections, which pass genexus.security.
         AV20Roles = new GeneXus.Utils.GXBaseCollection<SdtRoleSDT>( context, "RoleSDT", "");
         // Eleventh and last group, P009812: RepId, GUID, and a long role id. None of its three
         // columns has a null flag.
         P009812_A1RepId = new int[1] ;
         P009812_A286UserGUID = new string[] {""} ;
         P009812_A78UserMemRoleRoleId = new long[1] ;
         // AV22Errors2 is a second empty error collection, independent of AV11Errors.
         AV22Errors2 = new GeneXus.Utils.GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         // AV21Role is a single standalone role SDT, separate from the items of AV20Roles.
         AV21Role = new SdtRoleSDT(context);
         // AV35HashUserFilter is a user filter object distinct from AV41Userww_3_userfilter, so
         // the two can hold different settings.
         AV35HashUserFilter = new SdtUserFilterSDT(context);
         // GXt_char2 is cleared to "" so it holds a defined value before first use.
         GXt_char2 = "";
         // The provider receives the helper getallusersorderby__default and an outer array of
         // eleven groups, in order P00982 through P009812, and groups are matched by position: for
         // example, P00985 is the fourth group, index 3. Within a group, arrays are matched by
         // position too, with each n flag placed right after its value. This call must come after
         // every buffer is allocated, because the provider keeps the array references it is given.
         // Reassigning any of these fields later would leave the provider writing into the old
         // array while this class reads the new one.
         pr_default = new DataStoreProvider(context, new getallusersorderby__default(),
            new Object[][] {
                new Object[] {
               P00982_A1RepId, P00982_A208RepDefSecPolId, P00982_n208RepDefSecPolId, P00982_A1040UserIsDevice, P00982_A940UserCreDate, P00982_n940UserCreDate, P00982_A739UserDateLastAuth, P00982_n739UserDateLastAuth, P00982_A53UserIsAct, P00982_A59UserIsBlk,
               P00982_A39UserIsDlt, P00982_A517UserState, P00982_n517UserState, P00982_A516UserCity, P00982_n516UserCity, P00982_A515UserAddress2, P00982_n515UserAddress2, P00982_A514UserAddress, P00982_n514UserAddress, P00982_A513UserPhone,
               P00982_n513UserPhone, P00982_A45UserGender, P00982_A42UserExtId, P00982_n42UserExtId, P00982_A44UserLastName, P00982_n44UserLastName, P00982_A43UserFirstName, P00982_n43UserFirstName, P00982_A41UserEMail, P00982_A286UserGUID,
               P00982_A52UserDateLastChgPwd, P00982_n52UserDateLastChgPwd, P00982_A1162UserRecPwdKeyLastDate, P00982_n1162UserRecPwdKeyLastDate, P00982_A1161UserRecPwdKeyMonthNumber, P00982_n1161UserRecPwdKeyMonthNumber, P00982_A1160UserRecPwdKeyDailyNumber, P00982_n1160UserRecPwdKeyDailyNumber, P00982_A58UserPwdNevExp, P00982_A56UserChgPwdNexLog,
               P00982_A57UserNotChgPwd, P00982_A55UserActDate, P00982_n55UserActDate, P00982_A546UserBlkLastDate, P00982_n546UserBlkLastDate, P00982_A50UserNotRcvInf, P00982_A512UserTimeZone, P00982_n512UserTimeZone, P00982_A1181UserLngId, P00982_n1181UserLngId,
               P00982_A509UserPostCode, P00982_n509UserPostCode, P00982_A510CountryId, P00982_n510CountryId, P00982_A1037UserURLProf, P00982_n1037UserURLProf, P00982_A1036UserURLImage, P00982_n1036UserURLImage, P00982_A46UserBirthday, P00982_n46UserBirthday,
               P00982_A40UserName, P00982_A358UserAutTypeName, P00982_A437UserNameSpace, P00982_A60UserRepSecPolId, P00982_n60UserRepSecPolId
               }
               , new Object[] {
               P00983_A1RepId, P00983_A208RepDefSecPolId, P00983_n208RepDefSecPolId, P00983_A1040UserIsDevice, P00983_A940UserCreDate, P00983_n940UserCreDate, P00983_A739UserDateLastAuth, P00983_n739UserDateLastAuth, P00983_A53UserIsAct, P00983_A59UserIsBlk,
               P00983_A39UserIsDlt, P00983_A517UserState, P00983_n517UserState, P00983_A516UserCity, P00983_n516UserCity, P00983_A515UserAddress2, P00983_n515UserAddress2, P00983_A514UserAddress, P00983_n514UserAddress, P00983_A513UserPhone,
               P00983_n513UserPhone, P00983_A45UserGender, P00983_A42UserExtId, P00983_n42UserExtId, P00983_A44UserLastName, P00983_n44UserLastName, P00983_A43UserFirstName, P00983_n43UserFirstName, P00983_A41UserEMail, P00983_A286UserGUID,
               P00983_A52UserDateLastChgPwd, P00983_n52UserDateLastChgPwd, P00983_A1162UserRecPwdKeyLastDate, P00983_n1162UserRecPwdKeyLastDate, P00983_A1161UserRecPwdKeyMonthNumber, P00983_n1161UserRecPwdKeyMonthNumber, P00983_A1160UserRecPwdKeyDailyNumber, P00983_n1160UserRecPwdKeyDailyNumber, P00983_A58UserPwdNevExp, P00983_A56UserChgPwdNexLog,
               P00983_A57UserNotChgPwd, P00983_A55UserActDate, P00983_n55UserActDate, P00983_A546UserBlkLastDate, P00983_n546UserBlkLastDate, P00983_A50UserNotRcvInf, P00983_A512UserTimeZone, P00983_n512UserTimeZone, P00983_A1181UserLngId, P00983_n1181UserLngId,
               P00983_A509UserPostCode, P00983_n509UserPostCode, P00983_A510CountryId, P00983_n510CountryId, P00983_A1037UserURLProf, P00983_n1037UserURLProf, P00983_A1036UserURLImage, P00983_n1036UserURLImage, P00983_A46UserBirthday, P00983_n46UserBirthday,
               P00983_A40UserName, P00983_A358UserAutTypeName, P00983_A437UserNameSpace, P00983_A60UserRepSecPolId, P00983_n60UserRepSecPolId
               }
               , new Object[] {
               P00984_A286UserGUID, P00984_A78UserMemRoleRoleId, P00984_A1RepId, P00984_A1040UserIsDevice, P00984_A940UserCreDate, P00984_n940UserCreDate, P00984_A739UserDateLastAuth, P00984_n739UserDateLastAuth, P00984_A53UserIsAct, P00984_A59UserIsBlk,
               P00984_A39UserIsDlt, P00984_A517UserState, P00984_n517UserState, P00984_A516UserCity, P00984_n516UserCity, P00984_A515UserAddress2, P00984_n515UserAddress2, P00984_A514UserAddress, P00984_n514UserAddress, P00984_A513UserPhone,
               P00984_n513UserPhone, P00984_A45UserGender, P00984_A42UserExtId, P00984_n42UserExtId, P00984_A44UserLastName, P00984_n44UserLastName, P00984_A43UserFirstName, P00984_n43UserFirstName, P00984_A41UserEMail, P00984_A52UserDateLastChgPwd,
               P00984_n52UserDateLastChgPwd, P00984_A1162UserRecPwdKeyLastDate, P00984_n1162UserRecPwdKeyLastDate, P00984_A1161UserRecPwdKeyMonthNumber, P00984_n1161UserRecPwdKeyMonthNumber, P00984_A1160UserRecPwdKeyDailyNumber, P00984_n1160UserRecPwdKeyDailyNumber, P00984_A58UserPwdNevExp, P00984_A56UserChgPwdNexLog, P00984_A57UserNotChgPwd,
               P00984_A55UserActDate, P00984_n55UserActDate, P00984_A546UserBlkLastDate, P00984_n546UserBlkLastDate, P00984_A50UserNotRcvInf, P00984_A512UserTimeZone, P00984_n512UserTimeZone, P00984_A1181UserLngId, P00984_n1181UserLngId, P00984_A509UserPostCode,
               P00984_n509UserPostCode, P00984_A510CountryId, P00984_n510CountryId, P00984_A1037UserURLProf, P00984_n1037UserURLProf, P00984_A1036UserURLImage, P00984_n1036UserURLImage, P00984_A46UserBirthday, P00984_n46UserBirthday, P00984_A40UserName,
               P00984_A358UserAutTypeName, P00984_A437UserNameSpace
               }
               , new Object[] {
               P00985_A286UserGUID, P00985_A1RepId
               }
               , new Object[] {
               P00986_A286UserGUID, P00986_A1040UserIsDevice, P00986_A940UserCreDate, P00986_n940UserCreDate, P00986_A739UserDateLastAuth, P00986_n739UserDateLastAuth, P00986_A53UserIsAct, P00986_A59UserIsBlk, P00986_A39UserIsDlt, P00986_A517UserState,
               P00986_n517UserState, P00986_A516UserCity, P00986_n516UserCity, P00986_A515UserAddress2, P00986_n515UserAddress2, P00986_A514UserAddress, P00986_n514UserAddress, P00986_A513UserPhone, P00986_n513UserPhone, P00986_A45UserGender,
               P00986_A42UserExtId, P00986_n42UserExtId, P00986_A44UserLastName, P00986_n44UserLastName, P00986_A43UserFirstName, P00986_n43UserFirstName, P00986_A41UserEMail, P00986_A52UserDateLastChgPwd, P00986_n52UserDateLastChgPwd, P00986_A1162UserRecPwdKeyLastDate,
               P00986_n1162UserRecPwdKeyLastDate, P00986_A1161UserRecPwdKeyMonthNumber, P00986_n1161UserRecPwdKeyMonthNumber, P00986_A1160UserRecPwdKeyDailyNumber, P00986_n1160UserRecPwdKeyDailyNumber, P00986_A58UserPwdNevExp, P00986_A56UserChgPwdNexLog, P00986_A57UserNotChgPwd, P00986_A55UserActDate, P00986_n55UserActDate,
               P00986_A546UserBlkLastDate, P00986_n546UserBlkLastDate, P00986_A50UserNotRcvInf, P00986_A512UserTimeZone, P00986_n512UserTimeZone, P00986_A1181UserLngId, P00986_n1181UserLngId, P00986_A509UserPostCode, P00986_n509UserPostCode, P00986_A510CountryId,
               P00986_n510CountryId, P00986_A1037UserURLProf, P00986_n1037UserURLProf, P00986_A1036UserURLImage, P00986_n1036UserURLImage, P00986_A46UserBirthday, P00986_n46UserBirthday, P00986_A40UserName, P00986_A358UserAutTypeName, P00986_A437UserNameSpace
               }
               , new Object[] {
               P00987_A286UserGUID, P00987_A1RepId
               }
               , new Object[] {
               P00988_A286UserGUID, P00988_A1040UserIsDevice, P00988_A940UserCreDate, P00988_n940UserCreDate, P00988_A739UserDateLastAuth, P00988_n739UserDateLastAuth, P00988_A53UserIsAct, P00988_A59UserIsBlk, P00988_A39UserIsDlt, P00988_A517UserState,
               P00988_n517UserState, P00988_A516UserCity, P00988_n516UserCity, P00988_A515UserAddress2, P00988_n515UserAddress2, P00988_A514UserAddress, P00988_n514UserAddress, P00988_A513UserPhone, P00988_n513UserPhone, P00988_A45UserGender,
               P00988_A42UserExtId, P00988_n42UserExtId, P00988_A44UserLastName, P00988_n44UserLastName, P00988_A43UserFirstName, P00988_n43UserFirstName, P00988_A41UserEMail, P00988_A52UserDateLastChgPwd, P00988_n52UserDateLastChgPwd, P00988_A1162UserRecPwdKeyLastDate,
               P00988_n1162UserRecPwdKeyLastDate, P00988_A1161UserRecPwdKeyMonthNumber, P00988_n1161UserRecPwdKeyMonthNumber, P00988_A1160UserRecPwdKeyDailyNumber, P00988_n1160UserRecPwdKeyDailyNumber, P00988_A58UserPwdNevExp, P00988_A56UserChgPwdNexLog, P00988_A57UserNotChgPwd, P00988_A55UserActDate, P00988_n55UserActDate,
               P00988_A546UserBlkLastDate, P00988_n546UserBlkLastDate, P00988_A50UserNotRcvInf, P00988_A512UserTimeZone, P00988_n512UserTimeZone, P00988_A1181UserLngId, P00988_n1181UserLngId, P00988_A509UserPostCode, P00988_n509UserPostCode, P00988_A510CountryId,
               P00988_n510CountryId, P00988_A1037UserURLProf, P00988_n1037UserURLProf, P00988_A1036UserURLImage, P00988_n1036UserURLImage, P00988_A46UserBirthday, P00988_n46UserBirthday, P00988_A40UserName, P00988_A358UserAutTypeName, P00988_A437UserNameSpace
               }
               , new Object[] {
               P00989_A286UserGUID, P00989_A1RepId, P00989_A60UserRepSecPolId, P00989_n60UserRepSecPolId
               }
               , new Object[] {
               P009810_A68UserAttId, P009810_A286UserGUID, P009810_A70UserAttIsMV, P009810_A71UserAttVal, P009810_n71UserAttVal
               }
               , new Object[] {
               P009811_A286UserGUID, P009811_A68UserAttId, P009811_A72UserAttMVId, P009811_A73UserAttMVVal, P009811_n73UserAttMVVal
               }
               , new Object[] {
               P009812_A1RepId, P009812_A286UserGUID, P009812_A78UserMemRoleRoleId
               }
            }
         );
      }

   }

}
