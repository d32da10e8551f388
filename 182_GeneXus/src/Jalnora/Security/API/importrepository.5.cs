/*
 * Gives every field used by the importrepository procedure a defined starting value, then builds
 * the two GeneXus data-store providers through which it reaches the database. Strings become
 * empty, dates become DateTime.MinValue, and SDT and business-component objects are created
 * against the current context. Collections start empty, and the typed ones are given their item
 * name and namespace strings. Each P00DJn_ field is a one-element array that serves as an output
 * slot for one column of a query. These slots are grouped by query number into the jagged array
 * passed to pr_default. The method ends by zeroing the context's error code, so any code that
 * reads the slots or providers depends on initialize having run first.
 */
using GeneXus.Data;
using GeneXus.Data.NTier;
using Jalnora.Security;
using GeneXus;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Utils;
using System;
using GeneXus.Data.NTier.ADO;
using GeneXus.XML;
using System.Data.SqlTypes;
namespace Jalnora.Security.API
{
   public partial class importrepository : GeneXus.Procedure.GXProcedure
   {
      /// <summary>
      /// Overrides the GXProcedure initialization hook. It only assigns fields and builds providers
      /// and runs no query itself. One ordering rule matters: each P00DJ slot array must be
      /// allocated before the pr_default constructor at the bottom, because that call captures the
      /// array objects themselves. If a slot field were later pointed at a new array, the provider
      /// would still hold the old array, and the field would never see what the provider writes.
      /// </summary>
      public override void initialize( )
      {
         // The message-text fields from here through AV180MSG_UPDATE all start as empty strings.
         // This method gives none of them any wording, so whatever text they carry is assigned
         // elsewhere before use.
         AV73MSG_CANT_OPEN_FILE = "";
         AV74MSG_CANT_READ_LINE = "";
         AV183MSG_END_IMPORT = "";
         AV76MSG_FILE_NOT_FOUND = "";
         AV77MSG_IMPORT_ERR = "";
         AV78MSG_IMPORT_SUC = "";
         AV176MSG_INSERT = "";
         AV195MSG_INSERT_ERROR = "";
         AV79MSG_NO_REGS_INS = "";
         AV80MSG_ROLLING_BACK = "";
         AV81MSG_ROLLING_BACK_FAIL = "";
         AV82MSG_SEPARATOR = "";
         AV83MSG_START_IMPORT = "";
         AV177MSG_TAB = "";
         AV178MSG_TOTAL_INSERTED = "";
         AV179MSG_TOTAL_UPDATED = "";
         AV84MSG_TRN_ERROR = "";
         AV85MSG_TRN_OK = "";
         AV180MSG_UPDATE = "";
         // Both REPLACE_MODE strings start empty, like the message fields above, and get no other
         // value in this method.
         AV196REPLACE_MODE_OLD_STR = "";
         AV197REPLACE_MODE_NEW_STR = "";
         AV55ErrorMsg = "";
         // A typed GXBaseCollection of SdtMessages_Message items, created empty. The two string
         // arguments are the item name and namespace the collection carries: here Message and
         // GeneXus. They differ from the Map and jalnora.security pair used by the ID-map
         // collections further down.
         AV72Messages = new GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
         // Three GxSimpleCollection lists start empty: one of strings and two of long values.
         // Unlike the typed collections, they take no context, item name or namespace. Note that
         // the security-policy list created further down (AV125SecPolsToImport) holds int, not
         // long.
         AV38AppsToImport = new GeneXus.Utils.GxSimpleCollection<string>();
         AV14AppIdCollection = new GeneXus.Utils.GxSimpleCollection<long>();
         AV122RolesToImport = new GeneXus.Utils.GxSimpleCollection<long>();
         // The print message and the package directory path start as empty strings.
         AV93PrintMessage = "";
         AV92PackageDirPath = "";
         // The file object is built from context.GetPhysicalPath() here, so the field holds an
         // object from the start rather than null.
         AV194File = new GxFile(context.GetPhysicalPath());
         AV165App = new SdtDP_AppsToImportSDT_App(context);
         // scmdbuf starts as an empty string.
         scmdbuf = "";
         // First query slot. Each P00DJn_ array has room for exactly one value: string slots are
         // written as {""} so they hold an empty string rather than null, and numeric slots such
         // as new int[1] start at zero. The A-prefixed scalar that follows (A36SysParId) is a
         // separate plain field with its own empty default, not the slot itself.
         P00DJ2_A36SysParId = new string[] {""} ;
         A36SysParId = "";
         // A single SysPar object and an empty GXBCCollection of SdtSysPar are created separately.
         // The collection carries the SysPar item name and the jalnora.security namespace.
         AV127SysPar = new SdtSysPar(context);
         AV128SysParCollection = new GeneXus.Utils.GXBCCollection<SdtSysPar>( context, "SysPar", "jalnora.security");
         // The connection name, file path and JSON text start empty.
         AV96RepConName = "";
         AV59file_path = "";
         AV69json = "";
         // AV106Repository is one of three repository objects created independently in this
         // method; the others are AV131TmpRepository and AV91OriginalRepository further down. Each
         // is its own instance made with new, so a change to one is not visible through the
         // others.
         AV106Repository = new SdtRepository(context);
         AV99RepGUID = "";
         AV125SecPolsToImport = new GeneXus.Utils.GxSimpleCollection<int>();
         // The new-repository SDT, the error SDT and the single message item are created fresh
         // against the context.
         AV112RepositoryNew = new SdtRepositoryCreateNewSDT(context);
         AV57ErrorSDT = new SdtErrorSDT(context);
         AV71message = new GeneXus.Utils.SdtMessages_Message(context);
         // The repository namespace string starts empty.
         AV102RepNamespace = "";
         AV131TmpRepository = new SdtRepository(context);
         // Slots for the repository query. They are allocated here in the same order as they
         // appear in the second group of the pr_default buffer list. Each slot's element type
         // follows its column: text as string[], flags as bool[], fields named as timeouts or
         // counts as short[], and ids as int[] or long[].
         P00DJ3_A285RepGUID = new string[] {""} ;
         P00DJ3_A1RepId = new int[1] ;
         P00DJ3_A200RepVer = new string[] {""} ;
         P00DJ3_A201RepUpg = new string[] {""} ;
         P00DJ3_A908RepAllowOauthAccess = new bool[] {false} ;
         P00DJ3_A288RepCanRegUser = new bool[] {false} ;
         P00DJ3_A309RepGiveAnoSes = new bool[] {false} ;
         P00DJ3_A202RepDefAutTypeName = new string[] {""} ;
         // An n-prefixed bool slot pairs with the value slot just before it. For example,
         // P00DJ3_n202RepDefAutTypeName pairs with P00DJ3_A202RepDefAutTypeName. Both start out
         // false or empty, and in this query's group the n slot is listed right after its value
         // slot.
         P00DJ3_n202RepDefAutTypeName = new bool[] {false} ;
         P00DJ3_A993RepUserIdentification = new string[] {""} ;
         P00DJ3_A206RepGenAud = new string[] {""} ;
         P00DJ3_A282RepGenSesSta = new string[] {""} ;
         P00DJ3_A738RepUserEmailUnique = new bool[] {false} ;
         P00DJ3_A994RepKeepSesOnlyOriIP = new bool[] {false} ;
         P00DJ3_A204RepUserActType = new string[] {""} ;
         // new short[1] holds 0 without an explicit initializer. The timeout and count slots
         // therefore begin at zero, while the string slots around them need {""} to avoid holding
         // null.
         P00DJ3_A205RepUserActTimeOut = new short[1] ;
         P00DJ3_A308RepUserRemMeType = new string[] {""} ;
         P00DJ3_A280RepUserRemMeTimeOut = new short[1] ;
         P00DJ3_A501RepUserRecPwdKeyTimeOut = new short[1] ;
         P00DJ3_A284RepUserChrMinLog = new short[1] ;
         P00DJ3_A547RepUserAttLogLockUser = new short[1] ;
         P00DJ3_A548RepUserAttLogLockSession = new short[1] ;
         P00DJ3_A722RepUserEmailSecAdm = new string[] {""} ;
         P00DJ3_n722RepUserEmailSecAdm = new bool[] {false} ;
         P00DJ3_A723RepUserTimeToUnblock = new short[1] ;
         P00DJ3_A366RepAnoUserGUID = new string[] {""} ;
         P00DJ3_n366RepAnoUserGUID = new bool[] {false} ;
         // Default-role and anonymous-user role ids use long[] slots, while the default security
         // policy id uses int[]. This matches the element types of the role and policy lists
         // created earlier.
         P00DJ3_A1044RepAnoUserSDRoleId = new long[1] ;
         P00DJ3_n1044RepAnoUserSDRoleId = new bool[] {false} ;
         P00DJ3_A367RepDefRoleId = new long[1] ;
         P00DJ3_n367RepDefRoleId = new bool[] {false} ;
         P00DJ3_A208RepDefSecPolId = new int[1] ;
         P00DJ3_n208RepDefSecPolId = new bool[] {false} ;
         P00DJ3_A519RepUserReqPwd = new bool[] {false} ;
         P00DJ3_A520RepUserReqEmail = new bool[] {false} ;
         P00DJ3_A521RepUserReqFirstName = new bool[] {false} ;
         P00DJ3_A522RepUserReqLastName = new bool[] {false} ;
         P00DJ3_A523RepUserReqBir = new bool[] {false} ;
         P00DJ3_A524RepUserReqGen = new bool[] {false} ;
         P00DJ3_A525RepUserReqPhone = new bool[] {false} ;
         P00DJ3_A526RepUserReqAddress = new bool[] {false} ;
         P00DJ3_A527RepUserReqCity = new bool[] {false} ;
         P00DJ3_A528RepUserReqState = new bool[] {false} ;
         P00DJ3_A529RepUserReqCountry = new bool[] {false} ;
         P00DJ3_A530RepUserReqPostCode = new bool[] {false} ;
         P00DJ3_A531RepUserReqLng = new bool[] {false} ;
         P00DJ3_A532RepUserReqTimeZone = new bool[] {false} ;
         P00DJ3_A533RepUserReqPhoto = new bool[] {false} ;
         P00DJ3_A438RepNameSpace = new string[] {""} ;
         // The A-prefixed scalars mirror the string columns of the repository query and start
         // empty. In this method only string and date A fields are assigned; numeric and bool A
         // fields get no assignment here.
         A285RepGUID = "";
         A200RepVer = "";
         A201RepUpg = "";
         A202RepDefAutTypeName = "";
         A993RepUserIdentification = "";
         A206RepGenAud = "";
         A282RepGenSesSta = "";
         A204RepUserActType = "";
         A308RepUserRemMeType = "";
         A722RepUserEmailSecAdm = "";
         A366RepAnoUserGUID = "";
         A438RepNameSpace = "";
         // The third independent repository object, alongside AV106Repository and
         // AV131TmpRepository.
         AV91OriginalRepository = new SdtRepository(context);
         // The version and upgrade strings start empty.
         AV153Ver = "";
         AV137Upg = "";
         // The repository language item is created here; its three A scalars (language id, name
         // and description) start empty.
         AV103RepoLng = new SdtRepository_Language(context);
         A680RepLngId = "";
         A681RepNameLng = "";
         A682RepDscLng = "";
         // Gx_emsg starts empty, and the context error code is cleared at the end of the method.
         Gx_emsg = "";
         // The repository property item and its id, token and value scalars start empty.
         AV105RepoProp = new SdtRepository_Property(context);
         A226RepPropId = "";
         A700RepPropToken = "";
         A227RepPropVal = "";
         // The cache-repository object and the repository key string are created or emptied here.
         AV214CacheRepository = new SdtCacheRepository(context);
         AV101RepKey = "";
         // The repository-connection object is created before the slots of the two connection
         // lookups below.
         AV108RepositoryConnection = new SdtRepositoryConnection(context);
         // P00DJ7 holds the repository id and connection name, and P00DJ8 holds the same two plus
         // the connection user. Their groups sit next to each other in the pr_default list, at the
         // positions for numbers 7 and 8.
         P00DJ7_A1RepId = new int[1] ;
         P00DJ7_A261RepConName = new string[] {""} ;
         A261RepConName = "";
         P00DJ8_A307RepConUser = new string[] {""} ;
         P00DJ8_A1RepId = new int[1] ;
         P00DJ8_A261RepConName = new string[] {""} ;
         A307RepConUser = "";
         // The old key, password, XML text and connection-user strings start empty. The user
         // string is assigned after the connection collection below.
         AV190OldRepKey = "";
         AV97RepConPwd = "";
         AV155TextXML = "";
         // This is the only typed collection in the method created with an empty namespace string.
         // The others name GeneXus or jalnora.security.
         AV168TmpConnections = new GeneXus.Utils.GXBaseCollection<SdtConnection>( context, "Connection", "");
         AV98RepConUser = "";
         // The auditory-action SDT, its language item and the three A scalars for description,
         // localized description and language id start empty.
         AV40AuditoryActionSDT = new SdtDP_AuditoryActionSDT(context);
         A646AudActDsc = "";
         AV41AuditoryActionSDTLngItem = new SdtDP_AuditoryActionSDT_Item(context);
         A694AudActDscLng = "";
         A693AudActLngId = "";
         // Browser lookup. P00DJ11 has a short[] id slot, plus description and version slots, each
         // with its n flag.
         AV46Browser = new SdtBrowser(context);
         P00DJ11_A85BrwId = new short[1] ;
         P00DJ11_A130BrwDsc = new string[] {""} ;
         P00DJ11_n130BrwDsc = new bool[] {false} ;
         P00DJ11_A552BrwVer = new string[] {""} ;
         P00DJ11_n552BrwVer = new bool[] {false} ;
         A130BrwDsc = "";
         A552BrwVer = "";
         // Operating-system lookup. P00DJ13 lists id, description and version with no n flags in
         // its group.
         AV90OperatingSystem = new SdtOperatingSystem(context);
         P00DJ13_A86OpeSysId = new short[1] ;
         P00DJ13_A550OpeSysDsc = new string[] {""} ;
         P00DJ13_A551OpeSysVer = new string[] {""} ;
         A550OpeSysDsc = "";
         A551OpeSysVer = "";
         // Authentication-type lookup. P00DJ15 carries the repository id, name, type, function,
         // enabled flag and description, plus the description's n flag.
         AV42AuthenticationType = new SdtAuthenticationType(context);
         P00DJ15_A1RepId = new int[1] ;
         P00DJ15_A344AutTypeName = new string[] {""} ;
         P00DJ15_A340AutTypeType = new string[] {""} ;
         P00DJ15_A272AutTypeFunc = new string[] {""} ;
         P00DJ15_A357AutTypeIsEna = new bool[] {false} ;
         P00DJ15_A356AutTypeDsc = new string[] {""} ;
         P00DJ15_n356AutTypeDsc = new bool[] {false} ;
         A344AutTypeName = "";
         A340AutTypeType = "";
         A272AutTypeFunc = "";
         A356AutTypeDsc = "";
         // The language and property items for authentication types, each followed by its empty
         // string scalars.
         AV43AutLng = new SdtAuthenticationType_Language(context);
         A749AutTypeLngId = "";
         A750AutTypeNameLng = "";
         A751AutTypeDscLng = "";
         AV44AutProp = new SdtAuthenticationType_Property(context);
         A341AutTypePropId = "";
         A752AutTypePropToken = "";
         A343AutTypePropValue = "";
         // The security-policy business component is created before its slots.
         AV126SecurityPolicy = new SdtSecurityPolicy(context);
         // AV53DP_IdMap_Map is a single map item, kept separate from the map collections.
         // Collections such as AV123SecPolIdMap and AV118RoleIdMap start empty and hold
         // SdtDP_IdMap_Map items.
         AV53DP_IdMap_Map = new SdtDP_IdMap_Map(context);
         // Security-policy slots. The two Oauth expiry columns use int[], while the session,
         // password-length and character-count columns use short[]. A column's range is bounded by
         // its slot type: short tops out at 32767.
         P00DJ19_A283SecPolGUID = new string[] {""} ;
         P00DJ19_A1RepId = new int[1] ;
         P00DJ19_A16SecPolId = new int[1] ;
         P00DJ19_A23SecPolSesTimeOut = new short[1] ;
         P00DJ19_A909SecPolOauthTokenExpire = new int[1] ;
         P00DJ19_A1027SecPolOauthGrantExpire = new int[1] ;
         P00DJ19_A1028SecPolActSesPerUser = new short[1] ;
         P00DJ19_A20SecPolPerChgPwd = new short[1] ;
         P00DJ19_A24SecPolMinLenPwd = new short[1] ;
         P00DJ19_A25SecPolAmoCharNumericPwd = new short[1] ;
         P00DJ19_A910SecPolAmoCharUpperCasePwd = new short[1] ;
         P00DJ19_A911SecPolAmoCharSpecialPwd = new short[1] ;
         P00DJ19_A26SecPolAmoHisPwd = new short[1] ;
         P00DJ19_A35SecPolName = new string[] {""} ;
         P00DJ19_n35SecPolName = new bool[] {false} ;
         P00DJ19_A846SecPolDsc = new string[] {""} ;
         P00DJ19_n846SecPolDsc = new bool[] {false} ;
         A283SecPolGUID = "";
         A35SecPolName = "";
         A846SecPolDsc = "";
         // The policy language item and its id, name and description scalars.
         AV124SecPolLng = new SdtSecurityPolicy_Language(context);
         A690SecPolLngId = "";
         A691SecPolNameLng = "";
         A845SecPolDscLng = "";
         // An empty collection of id-map items with the Map name and jalnora.security namespace,
         // the same pair used by AV118RoleIdMap and AV15AppIdMap.
         AV123SecPolIdMap = new GeneXus.Utils.GXBaseCollection<SdtDP_IdMap_Map>( context, "Map", "jalnora.security");
         // Role lookup. P00DJ22 reads the role GUID, repository id, a long role id, and external
         // id, name, description and security-policy id, the last four each with an n flag.
         AV115Role = new SdtRole(context);
         P00DJ22_A13RoleGUID = new string[] {""} ;
         P00DJ22_A1RepId = new int[1] ;
         P00DJ22_A2RoleId = new long[1] ;
         P00DJ22_A3RoleExtId = new string[] {""} ;
         P00DJ22_n3RoleExtId = new bool[] {false} ;
         P00DJ22_A15RoleName = new string[] {""} ;
         P00DJ22_n15RoleName = new bool[] {false} ;
         P00DJ22_A740RoleDsc = new string[] {""} ;
         P00DJ22_n740RoleDsc = new bool[] {false} ;
         P00DJ22_A4RoleSecPolId = new int[1] ;
         P00DJ22_n4RoleSecPolId = new bool[] {false} ;
         A13RoleGUID = "";
         A3RoleExtId = "";
         A15RoleName = "";
         A740RoleDsc = "";
         // The role language and role property items are created with their empty string scalars.
         AV119RoleLng = new SdtRole_Language(context);
         A688RoleLngId = "";
         A689RoleNameLng = "";
         A742RoleDscLng = "";
         AV121RoleProp = new SdtRole_Property(context);
         A695RolePropId = "";
         A696RolePropToken = "";
         A697RolePropValue = "";
         // The role id-map collection starts empty, like the security-policy one.
         AV118RoleIdMap = new GeneXus.Utils.GXBaseCollection<SdtDP_IdMap_Map>( context, "Map", "jalnora.security");
         // Country lookup slots: the id, the name and the three-letter code column.
         AV50Country = new SdtCountry(context);
         P00DJ26_A510CountryId = new string[] {""} ;
         P00DJ26_n510CountryId = new bool[] {false} ;
         P00DJ26_A726CountryName = new string[] {""} ;
         P00DJ26_A727Country_iso_3 = new string[] {""} ;
         A510CountryId = "";
         A726CountryName = "";
         A727Country_iso_3 = "";
         // The country language item and its two scalars.
         AV51CountryLng = new SdtCountry_Language(context);
         A728CountryLngId = "";
         A729CountryNameLng = "";
         // The repository-country item is created before P00DJ29, which holds a repository id and
         // a country id.
         AV109RepositoryCountry = new SdtRepositoryCountry(context);
         P00DJ29_A1RepId = new int[1] ;
         P00DJ29_A510CountryId = new string[] {""} ;
         P00DJ29_n510CountryId = new bool[] {false} ;
         // The user business component.
         AV140User = new SdtUser(context);
         // The key collection starts empty, and the Key1, Key2, old, NewPassword and LocalKey
         // strings all start as empty strings. Nothing else is assigned to them here.
         AV201KeysColl = new GeneXus.Utils.GxSimpleCollection<string>();
         AV202Key1 = "";
         AV203Key2 = "";
         AV206old = "";
         AV204NewPassword = "";
         AV205LocalKey = "";
         // User query slots, the widest text row in the method. Optional columns each carry an n
         // flag allocated right after the value slot. The pr_default group for P00DJ30 keeps that
         // value-then-flag order.
         P00DJ30_A286UserGUID = new string[] {""} ;
         P00DJ30_A40000UserPhoto_GXI = new string[] {""} ;
         P00DJ30_n40000UserPhoto_GXI = new bool[] {false} ;
         P00DJ30_A437UserNameSpace = new string[] {""} ;
         P00DJ30_A40UserName = new string[] {""} ;
         P00DJ30_A358UserAutTypeName = new string[] {""} ;
         P00DJ30_A41UserEMail = new string[] {""} ;
         P00DJ30_A42UserExtId = new string[] {""} ;
         P00DJ30_n42UserExtId = new bool[] {false} ;
         P00DJ30_A43UserFirstName = new string[] {""} ;
         P00DJ30_n43UserFirstName = new bool[] {false} ;
         P00DJ30_A44UserLastName = new string[] {""} ;
         P00DJ30_n44UserLastName = new bool[] {false} ;
         // The birthday slot is a DateTime[] seeded with DateTime.MinValue, the empty date used
         // throughout this method, because a DateTime cannot hold null. Its n46 flag starts false.
         P00DJ30_A46UserBirthday = new DateTime[] {DateTime.MinValue} ;
         P00DJ30_n46UserBirthday = new bool[] {false} ;
         P00DJ30_A45UserGender = new string[] {""} ;
         P00DJ30_A1036UserURLImage = new string[] {""} ;
         P00DJ30_n1036UserURLImage = new bool[] {false} ;
         P00DJ30_A1037UserURLProf = new string[] {""} ;
         P00DJ30_n1037UserURLProf = new bool[] {false} ;
         P00DJ30_A513UserPhone = new string[] {""} ;
         P00DJ30_n513UserPhone = new bool[] {false} ;
         P00DJ30_A514UserAddress = new string[] {""} ;
         P00DJ30_n514UserAddress = new bool[] {false} ;
         P00DJ30_A515UserAddress2 = new string[] {""} ;
         P00DJ30_n515UserAddress2 = new bool[] {false} ;
         P00DJ30_A516UserCity = new string[] {""} ;
         P00DJ30_n516UserCity = new bool[] {false} ;
         P00DJ30_A517UserState = new string[] {""} ;
         P00DJ30_n517UserState = new bool[] {false} ;
         P00DJ30_A510CountryId = new string[] {""} ;
         P00DJ30_n510CountryId = new bool[] {false} ;
         P00DJ30_A509UserPostCode = new string[] {""} ;
         P00DJ30_n509UserPostCode = new bool[] {false} ;
         P00DJ30_A518UserLng = new string[] {""} ;
         P00DJ30_n518UserLng = new bool[] {false} ;
         P00DJ30_A512UserTimeZone = new string[] {""} ;
         P00DJ30_n512UserTimeZone = new bool[] {false} ;
         P00DJ30_A50UserNotRcvInf = new bool[] {false} ;
         P00DJ30_A289UserPhoto = new string[] {""} ;
         P00DJ30_n289UserPhoto = new bool[] {false} ;
         // The A-prefixed user scalars start empty, and the birthday starts at DateTime.MinValue,
         // in step with the slots above.
         A286UserGUID = "";
         A40000UserPhoto_GXI = "";
         A437UserNameSpace = "";
         A40UserName = "";
         A358UserAutTypeName = "";
         A41UserEMail = "";
         A42UserExtId = "";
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
         A509UserPostCode = "";
         A518UserLng = "";
         A512UserTimeZone = "";
         A289UserPhoto = "";
         // The user GUID string, a single GUID-map item, an empty collection of GUID-map items and
         // an empty string collection of GUIDs. The map collection uses the Map and
         // jalnora.security pair.
         AV145UserGUID = "";
         AV147UserGUID_MapId_Map = new SdtDP_GuidMap_Map(context);
         AV146UserGUID_MapId = new GeneXus.Utils.GXBaseCollection<SdtDP_GuidMap_Map>( context, "Map", "jalnora.security");
         AV148UserGUIDCollection = new GeneXus.Utils.GxSimpleCollection<string>();
         // Question-user lookup. P00DJ32 holds the repository id, an int question id, and name and
         // description with n flags. The language item and its scalars follow.
         AV113RepositoryQuestionUser = new SdtRepositoryQuestionUser(context);
         P00DJ32_A1RepId = new int[1] ;
         P00DJ32_A754QstUserId = new int[1] ;
         P00DJ32_A755QstUserName = new string[] {""} ;
         P00DJ32_n755QstUserName = new bool[] {false} ;
         P00DJ32_A758QstUserDsc = new string[] {""} ;
         P00DJ32_n758QstUserDsc = new bool[] {false} ;
         A755QstUserName = "";
         A758QstUserDsc = "";
         AV94QstUserLng = new SdtRepositoryQuestionUser_Language(context);
         A756QstUserLngId = "";
         A757QstUserNameLng = "";
         A759QstUserDscLng = "";
         // The user-repository item precedes three lookups. P00DJ35 holds a policy id with its
         // minimum password length, P00DJ36 a role id with its description, and P00DJ37 the
         // per-user policy, main role, question and answer columns with n flags.
         AV152UserRepository = new SdtUserRepository(context);
         P00DJ35_A16SecPolId = new int[1] ;
         P00DJ35_A24SecPolMinLenPwd = new short[1] ;
         P00DJ35_A1RepId = new int[1] ;
         P00DJ36_A2RoleId = new long[1] ;
         P00DJ36_A740RoleDsc = new string[] {""} ;
         P00DJ36_n740RoleDsc = new bool[] {false} ;
         P00DJ36_A1RepId = new int[1] ;
         P00DJ37_A286UserGUID = new string[] {""} ;
         P00DJ37_A1RepId = new int[1] ;
         P00DJ37_A60UserRepSecPolId = new int[1] ;
         P00DJ37_n60UserRepSecPolId = new bool[] {false} ;
         P00DJ37_A503UserRepMainRoleId = new long[1] ;
         P00DJ37_n503UserRepMainRoleId = new bool[] {false} ;
         P00DJ37_A779UserRepQstUserId = new int[1] ;
         P00DJ37_n779UserRepQstUserId = new bool[] {false} ;
         P00DJ37_A349UserRepRecPwdAns = new string[] {""} ;
         P00DJ37_n349UserRepRecPwdAns = new bool[] {false} ;
         A349UserRepRecPwdAns = "";
         // Role-in-role membership. P00DJ39 holds the repository id and long parent and child role
         // ids.
         AV120RoleMemRole = new SdtRoleMemRole(context);
         P00DJ39_A1RepId = new int[1] ;
         P00DJ39_A18RoleMemRoleParent = new long[1] ;
         P00DJ39_A19RoleMemRoleChild = new long[1] ;
         // User-in-role membership. P00DJ40 holds the repository id, user GUID, long role id and
         // creating user with its flag.
         AV151UserMemRole = new SdtUserMemRole(context);
         P00DJ40_A1RepId = new int[1] ;
         P00DJ40_A286UserGUID = new string[] {""} ;
         P00DJ40_A78UserMemRoleRoleId = new long[1] ;
         P00DJ40_A952UserMemRoleCreUser = new string[] {""} ;
         P00DJ40_n952UserMemRoleCreUser = new bool[] {false} ;
         A952UserMemRoleCreUser = "";
         // The application object, the application GUID string, an empty application collection
         // and a temporary application object. Like the repository objects, these are separate
         // instances.
         AV16Application = new SdtApplication(context);
         AV12AppGUID = "";
         AV17ApplicationCollection = new GeneXus.Utils.GXBCCollection<SdtApplication>( context, "Application", "jalnora.security");
         AV130TmpApplication = new SdtApplication(context);
         // Application row slots. Several ids (application, current environment, parent, base and
         // type) are long[], while the order is int[] and the application type is short[]. The
         // revoked column is a DateTime[] seeded with DateTime.MinValue.
         P00DJ41_A1RepId = new int[1] ;
         P00DJ41_A311AppGUID = new string[] {""} ;
         P00DJ41_n311AppGUID = new bool[] {false} ;
         P00DJ41_A131AppId = new long[1] ;
         P00DJ41_A325AppVer = new string[] {""} ;
         P00DJ41_A310AppName = new string[] {""} ;
         P00DJ41_n310AppName = new bool[] {false} ;
         P00DJ41_A445AppDsc = new string[] {""} ;
         P00DJ41_n445AppDsc = new bool[] {false} ;
         P00DJ41_A641AppCurEnvId = new long[1] ;
         P00DJ41_n641AppCurEnvId = new bool[] {false} ;
         P00DJ41_A326AppComName = new string[] {""} ;
         P00DJ41_n326AppComName = new bool[] {false} ;
         P00DJ41_A572AppCopyright = new string[] {""} ;
         P00DJ41_n572AppCopyright = new bool[] {false} ;
         P00DJ41_A436AppParAppId = new long[1] ;
         P00DJ41_n436AppParAppId = new bool[] {false} ;
         P00DJ41_A644AppBaseAppId = new long[1] ;
         P00DJ41_n644AppBaseAppId = new bool[] {false} ;
         P00DJ41_A640AppRetMnuOptWithoutPrm = new bool[] {false} ;
         P00DJ41_A1025AppAccessReqPrm = new bool[] {false} ;
         P00DJ41_A573AppOrder = new int[1] ;
         P00DJ41_A748AppIsBaseApplication = new bool[] {false} ;
         P00DJ41_A869AppCliUserGUID = new string[] {""} ;
         P00DJ41_n869AppCliUserGUID = new bool[] {false} ;
         P00DJ41_A868AppCliSecret = new string[] {""} ;
         P00DJ41_n868AppCliSecret = new bool[] {false} ;
         P00DJ41_A870AppCliImageURL = new string[] {""} ;
         P00DJ41_n870AppCliImageURL = new bool[] {false} ;
         P00DJ41_A871AppCliSiteURL = new string[] {""} ;
         P00DJ41_n871AppCliSiteURL = new bool[] {false} ;
         P00DJ41_A872AppCliSiteDomain = new string[] {""} ;
         P00DJ41_n872AppCliSiteDomain = new bool[] {false} ;
         P00DJ41_A873AppCliRevoked = new DateTime[] {DateTime.MinValue} ;
         P00DJ41_n873AppCliRevoked = new bool[] {false} ;
         P00DJ41_A1075AppCliAllowRemoteAuth = new bool[] {false} ;
         P00DJ41_n1075AppCliAllowRemoteAuth = new bool[] {false} ;
         P00DJ41_A1077AppCliAllowGetUserRoles = new bool[] {false} ;
         P00DJ41_n1077AppCliAllowGetUserRoles = new bool[] {false} ;
         P00DJ41_A1078AppCliAllowGetUserAdditionalDa = new bool[] {false} ;
         P00DJ41_n1078AppCliAllowGetUserAdditionalDa = new bool[] {false} ;
         P00DJ41_A1076AppCliLocalLoginURL = new string[] {""} ;
         P00DJ41_n1076AppCliLocalLoginURL = new bool[] {false} ;
         P00DJ41_A1029AppCliAccessUniqueByUser = new bool[] {false} ;
         P00DJ41_A1035AppCliAutoRegAnomymousUser = new bool[] {false} ;
         P00DJ41_A913AppCliEncKey = new string[] {""} ;
         P00DJ41_A934AppCliDefPrmGUID = new string[] {""} ;
         P00DJ41_n934AppCliDefPrmGUID = new bool[] {false} ;
         P00DJ41_A897AppType = new short[1] ;
         P00DJ41_A328AppTypeId = new long[1] ;
         P00DJ41_n328AppTypeId = new bool[] {false} ;
         // The A-prefixed application scalars start empty, and the revoked date starts at
         // DateTime.MinValue.
         A311AppGUID = "";
         A325AppVer = "";
         A310AppName = "";
         A445AppDsc = "";
         A326AppComName = "";
         A572AppCopyright = "";
         A869AppCliUserGUID = "";
         A868AppCliSecret = "";
         A870AppCliImageURL = "";
         A871AppCliSiteURL = "";
         A872AppCliSiteDomain = "";
         A873AppCliRevoked = DateTime.MinValue;
         A1076AppCliLocalLoginURL = "";
         A913AppCliEncKey = "";
         A934AppCliDefPrmGUID = "";
         // The application language and property items with their empty scalars.
         AV18AppLng = new SdtApplication_Language(context);
         A658AppLngId = "";
         A659AppNameLng = "";
         A660AppDscLng = "";
         AV34AppProp = new SdtApplication_Property(context);
         A345AppPropId = "";
         A699AppPropToken = "";
         A347AppPropValue = "";
         // The application id-map collection starts empty. It is followed by a single id-to-GUID
         // item and its own collection, which uses DP_AppMap_IdToGUID as its item name rather than
         // Map.
         AV15AppIdMap = new GeneXus.Utils.GXBaseCollection<SdtDP_IdMap_Map>( context, "Map", "jalnora.security");
         AV167DP_AppMap_IdToGUID = new SdtDP_AppMap_IdToGUID(context);
         AV166DP_AppMap_IdToGUIDCollection = new GeneXus.Utils.GXBaseCollection<SdtDP_AppMap_IdToGUID>( context, "DP_AppMap_IdToGUID", "jalnora.security");
         // The environment object and a single two-level id-map item (SdtDP_IdMap2Levels_Map),
         // which is a different item type from the one-level map above.
         AV10AppEnvironment = new SdtAppEnvironment(context);
         AV198DP_IdMap_Map2Levels = new SdtDP_IdMap2Levels_Map(context);
         // Environment lookup slots keyed by repository and long application id. They hold the
         // GUID, a long environment id, server host, int port, virtual directory, https flag,
         // package and extension, name, and an int order.
         P00DJ47_A1RepId = new int[1] ;
         P00DJ47_A131AppId = new long[1] ;
         P00DJ47_A577AppEnvGUID = new string[] {""} ;
         P00DJ47_A576AppEnvId = new long[1] ;
         P00DJ47_A578AppEnvSrvHost = new string[] {""} ;
         P00DJ47_n578AppEnvSrvHost = new bool[] {false} ;
         P00DJ47_A579AppEnvSrvPort = new int[1] ;
         P00DJ47_n579AppEnvSrvPort = new bool[] {false} ;
         P00DJ47_A580AppEnvSrvVirDir = new string[] {""} ;
         P00DJ47_n580AppEnvSrvVirDir = new bool[] {false} ;
         P00DJ47_A581AppEnvSrvHttps = new bool[] {false} ;
         P00DJ47_n581AppEnvSrvHttps = new bool[] {false} ;
         P00DJ47_A582AppEnvSrvPgmPac = new string[] {""} ;
         P00DJ47_n582AppEnvSrvPgmPac = new bool[] {false} ;
         P00DJ47_A583AppEnvSrvPgmExt = new string[] {""} ;
         P00DJ47_n583AppEnvSrvPgmExt = new bool[] {false} ;
         P00DJ47_A715AppEnvName = new string[] {""} ;
         P00DJ47_n715AppEnvName = new bool[] {false} ;
         P00DJ47_A584AppEnvOrder = new int[1] ;
         A577AppEnvGUID = "";
         A578AppEnvSrvHost = "";
         A580AppEnvSrvVirDir = "";
         A582AppEnvSrvPgmPac = "";
         A583AppEnvSrvPgmExt = "";
         A715AppEnvName = "";
         // Like P00DJ52, P00DJ57, P00DJ65, P00DJ81, P00DJ85 and P00DJ93 below, P00DJ48 lists a
         // single AppGUID slot in its pr_default group.
         P00DJ48_A311AppGUID = new string[] {""} ;
         P00DJ48_n311AppGUID = new bool[] {false} ;
         // The environment language item and its scalars.
         AV11AppEnvLng = new SdtAppEnvironment_Language(context);
         A716AppEnvLngId = "";
         A717AppEnvNameLng = "";
         A743AppEnvDscLng = "";
         // The two-level id-map collection for environments. AV20AppMenuIdMap later uses the same
         // item type and names.
         AV9AppEnvIdMap = new GeneXus.Utils.GXBaseCollection<SdtDP_IdMap2Levels_Map>( context, "Map", "jalnora.security");
         // Permission token-type lookup. P00DJ51 holds the repository and application ids, GUID,
         // name and description.
         AV31AppPrmTokenType = new SdtAppPrmTokenType(context);
         P00DJ51_A1RepId = new int[1] ;
         P00DJ51_A131AppId = new long[1] ;
         P00DJ51_A880AppPrmTokenTypeGUID = new string[] {""} ;
         P00DJ51_n880AppPrmTokenTypeGUID = new bool[] {false} ;
         P00DJ51_A881AppPrmTokenTypeName = new string[] {""} ;
         P00DJ51_A882AppPrmTokenTypeDsc = new string[] {""} ;
         P00DJ51_n882AppPrmTokenTypeDsc = new bool[] {false} ;
         A880AppPrmTokenTypeGUID = "";
         A881AppPrmTokenTypeName = "";
         A882AppPrmTokenTypeDsc = "";
         P00DJ52_A311AppGUID = new string[] {""} ;
         P00DJ52_n311AppGUID = new bool[] {false} ;
         // Token-type language and element items. The element scalars cover name, description and
         // two web-service strings.
         AV33AppPrmTokenTypeLng = new SdtAppPrmTokenType_Language(context);
         A883AppPrmTokenTypeLngId = "";
         A884AppPrmTokenTypeNameLng = "";
         A885AppPrmTokenTypeDscLng = "";
         AV32AppPrmTokenTypeEle = new SdtAppPrmTokenType_Elements(context);
         A894AppPrmTokenEleName = "";
         A895AppPrmTokenEleDsc = "";
         A887AppPrmTokenEleWSHost = "";
         A888AppPrmTokenELWSName = "";
         // Permission lookup slots. They include the permission GUID and name, an auto flag,
         // program name and parameters, description, a long current-environment id, default type
         // and token-type GUID.
         AV27AppPermission = new SdtAppPermission(context);
         P00DJ56_A1RepId = new int[1] ;
         P00DJ56_A131AppId = new long[1] ;
         P00DJ56_A596AppPrmGUID = new string[] {""} ;
         P00DJ56_A599AppPrmName = new string[] {""} ;
         P00DJ56_A1026AppPrmIsGXAuto = new bool[] {false} ;
         P00DJ56_A875AppPrmPgmName = new string[] {""} ;
         P00DJ56_n875AppPrmPgmName = new bool[] {false} ;
         P00DJ56_A876AppPrmDsc = new string[] {""} ;
         P00DJ56_n876AppPrmDsc = new bool[] {false} ;
         P00DJ56_A890AppPrmCurEnvId = new long[1] ;
         P00DJ56_n890AppPrmCurEnvId = new bool[] {false} ;
         P00DJ56_A896AppPrmPgmPar = new string[] {""} ;
         P00DJ56_n896AppPrmPgmPar = new bool[] {false} ;
         P00DJ56_A877AppPrmDefType = new string[] {""} ;
         P00DJ56_A880AppPrmTokenTypeGUID = new string[] {""} ;
         P00DJ56_n880AppPrmTokenTypeGUID = new bool[] {false} ;
         A596AppPrmGUID = "";
         A599AppPrmName = "";
         A875AppPrmPgmName = "";
         A876AppPrmDsc = "";
         A896AppPrmPgmPar = "";
         A877AppPrmDefType = "";
         P00DJ57_A311AppGUID = new string[] {""} ;
         P00DJ57_n311AppGUID = new bool[] {false} ;
         // A single permission-map item and an empty collection of SdtDP_PrmMap_Map items. This is
         // a different item type from the id and GUID maps above.
         AV212PermissionMap = new SdtDP_PrmMap_Map(context);
         AV213PermissionMapColl = new GeneXus.Utils.GXBaseCollection<SdtDP_PrmMap_Map>( context, "Map", "jalnora.security");
         // Permission language and property items. The property's create and update dates start at
         // DateTime.MinValue and its user strings start empty.
         AV28AppPrmLng = new SdtAppPermission_Language(context);
         A878AppPrmLngId = "";
         A1024AppPrmNameLng = "";
         A879AppPrmDscLng = "";
         AV30AppPrmProp = new SdtAppPermission_Property(context);
         A708AppPrmPropId = "";
         A709AppPrmPropToken = "";
         A710AppPrmPropValue = "";
         A734AppPrmPropCreDate = DateTime.MinValue;
         A735AppPrmPropCreUser = "";
         A736AppPrmPropUpdDate = DateTime.MinValue;
         A737AppPrmPropUpdUser = "";
         // Permission-in-permission membership. P00DJ63 holds parent and child as string columns,
         // not numeric ids.
         AV29AppPrmMemPrm = new SdtAppPrmMemPrm(context);
         P00DJ63_A1RepId = new int[1] ;
         P00DJ63_A131AppId = new long[1] ;
         P00DJ63_A671AppPrmMemPrmParent = new string[] {""} ;
         P00DJ63_A672AppPrmMemPrmChild = new string[] {""} ;
         A671AppPrmMemPrmParent = "";
         A672AppPrmMemPrmChild = "";
         // Menu lookup slots: GUID, long menu id, name, description and a long column.
         AV19AppMenu = new SdtAppMenu(context);
         P00DJ64_A1RepId = new int[1] ;
         P00DJ64_A131AppId = new long[1] ;
         P00DJ64_A605AppMnuGUID = new string[] {""} ;
         P00DJ64_A604AppMnuId = new long[1] ;
         P00DJ64_A606AppMnuName = new string[] {""} ;
         P00DJ64_n606AppMnuName = new bool[] {false} ;
         P00DJ64_A612AppMnuDsc = new string[] {""} ;
         P00DJ64_n612AppMnuDsc = new bool[] {false} ;
         P00DJ64_A607AppMnuSerOpt = new long[1] ;
         A605AppMnuGUID = "";
         A606AppMnuName = "";
         A612AppMnuDsc = "";
         P00DJ65_A311AppGUID = new string[] {""} ;
         P00DJ65_n311AppGUID = new bool[] {false} ;
         // Menu language and property items, then the menu two-level id-map collection.
         AV22AppMnuLng = new SdtAppMenu_Language(context);
         A692AppMnuLngId = "";
         A684AppMnuNameLng = "";
         A685AppMnuDscLng = "";
         AV25AppMnuProp = new SdtAppMenu_Property(context);
         A626AppMnuPropId = "";
         A628AppMnuPropToken = "";
         A629APPMnuPropValue = "";
         AV20AppMenuIdMap = new GeneXus.Utils.GXBaseCollection<SdtDP_IdMap2Levels_Map>( context, "Map", "jalnora.security");
         // P00DJ70 is allocated here before P00DJ69, but the pr_default list places the P00DJ69
         // group first. Allocation order has no effect; only a group's position in that list ties
         // it to its number.
         P00DJ70_A131AppId = new long[1] ;
         P00DJ70_A345AppPropId = new string[] {""} ;
         P00DJ70_A699AppPropToken = new string[] {""} ;
         P00DJ70_A1RepId = new int[1] ;
         P00DJ69_A699AppPropToken = new string[] {""} ;
         P00DJ69_A345AppPropId = new string[] {""} ;
         P00DJ69_A1RepId = new int[1] ;
         P00DJ69_A347AppPropValue = new string[] {""} ;
         P00DJ69_n347AppPropValue = new bool[] {false} ;
         P00DJ69_A131AppId = new long[1] ;
         // A temporary holder for an application property value, starting empty.
         AV220TmpAppPropValue = "";
         // The menu-option item and the old and new permission GUID strings, all empty.
         AV21AppMenuOption = new SdtAppMenuOption(context);
         AV211OldPrmGUID = "";
         AV208NewPrmGUID = "";
         // P00DJ73 is allocated before P00DJ72, but in the pr_default list 72 comes first. P00DJ72
         // carries the option GUID, name, description, type, related application, menu and
         // permission ids, parameters and an int order.
         P00DJ73_A614AppMnuOptId = new long[1] ;
         P00DJ73_A1RepId = new int[1] ;
         P00DJ73_A131AppId = new long[1] ;
         P00DJ73_A604AppMnuId = new long[1] ;
         P00DJ72_A614AppMnuOptId = new long[1] ;
         P00DJ72_A604AppMnuId = new long[1] ;
         P00DJ72_A131AppId = new long[1] ;
         P00DJ72_A1RepId = new int[1] ;
         P00DJ72_A615AppMnuOptGUID = new string[] {""} ;
         P00DJ72_A616AppMnuOptName = new string[] {""} ;
         P00DJ72_n616AppMnuOptName = new bool[] {false} ;
         P00DJ72_A617AppMnuOptDsc = new string[] {""} ;
         P00DJ72_n617AppMnuOptDsc = new bool[] {false} ;
         P00DJ72_A639AppMnuOptType = new string[] {""} ;
         P00DJ72_A718AppMnuOptRelAppId = new long[1] ;
         P00DJ72_n718AppMnuOptRelAppId = new bool[] {false} ;
         P00DJ72_A719AppMnuOptRelMnuId = new long[1] ;
         P00DJ72_n719AppMnuOptRelMnuId = new bool[] {false} ;
         P00DJ72_A939AppMnuOptRelPrmGUID = new string[] {""} ;
         P00DJ72_n939AppMnuOptRelPrmGUID = new bool[] {false} ;
         P00DJ72_A721AppMnuOptRelPrmPar = new string[] {""} ;
         P00DJ72_n721AppMnuOptRelPrmPar = new bool[] {false} ;
         P00DJ72_A707AppMnuOptOrder = new int[1] ;
         A615AppMnuOptGUID = "";
         A616AppMnuOptName = "";
         A617AppMnuOptDsc = "";
         A639AppMnuOptType = "";
         A939AppMnuOptRelPrmGUID = "";
         A721AppMnuOptRelPrmPar = "";
         // Menu-option language and property items with their empty scalars.
         AV23AppMnuOptLng = new SdtAppMenuOption_Language(context);
         A683AppMnuOptLngId = "";
         A686AppMnuOptNameLng = "";
         A687AppMnuOptDscLng = "";
         AV24AppMnuOptProp = new SdtAppMenuOption_Property(context);
         A630AppMnuOptPropId = "";
         A631AppMnuOptPropToken = "";
         A632AppMnuOptPropValue = "";
         // Application-role lookup. P00DJ78 holds repository, application and role ids with the
         // application GUID. The role-restriction item and its token string follow.
         AV35AppRole = new SdtAppRole(context);
         P00DJ78_A1RepId = new int[1] ;
         P00DJ78_A487AppRoleAppId = new long[1] ;
         P00DJ78_A488AppRoleRoleId = new long[1] ;
         P00DJ78_A311AppGUID = new string[] {""} ;
         P00DJ78_n311AppGUID = new bool[] {false} ;
         AV36AppRoleRest = new SdtAppRole_Rest(context);
         A1004AppRoleRestToken = "";
         // User-permission lookup. P00DJ80 holds repository id, user GUID, application id,
         // permission GUID, token, type and inherit flag. The property item follows.
         AV141UserAppPrm = new SdtUserAppPrm(context);
         P00DJ80_A1RepId = new int[1] ;
         P00DJ80_A286UserGUID = new string[] {""} ;
         P00DJ80_A131AppId = new long[1] ;
         P00DJ80_A596AppPrmGUID = new string[] {""} ;
         P00DJ80_A1005UserAppPrmToken = new string[] {""} ;
         P00DJ80_A1006UserAppPrmType = new string[] {""} ;
         P00DJ80_A1007UserAppPrmInh = new bool[] {false} ;
         A1005UserAppPrmToken = "";
         A1006UserAppPrmType = "";
         P00DJ81_A311AppGUID = new string[] {""} ;
         P00DJ81_n311AppGUID = new bool[] {false} ;
         AV142UserAppPrmProp = new SdtUserAppPrm_Property(context);
         A1008UserAppPrmPropId = "";
         A1009UserAppPrmPropToken = "";
         A1010UserAppPrmPropValue = "";
         // Role-permission lookup, the counterpart of P00DJ80 with a long role id in place of the
         // user GUID. Its property item's dates start at DateTime.MinValue.
         AV116RoleAppPrm = new SdtRoleAppPrm(context);
         P00DJ84_A1RepId = new int[1] ;
         P00DJ84_A131AppId = new long[1] ;
         P00DJ84_A2RoleId = new long[1] ;
         P00DJ84_A596AppPrmGUID = new string[] {""} ;
         P00DJ84_A889RoleAppPrmToken = new string[] {""} ;
         P00DJ84_A315RoleAppPrmType = new string[] {""} ;
         P00DJ84_A324RoleAppPrmInh = new bool[] {false} ;
         A889RoleAppPrmToken = "";
         A315RoleAppPrmType = "";
         P00DJ85_A311AppGUID = new string[] {""} ;
         P00DJ85_n311AppGUID = new bool[] {false} ;
         AV117RoleAppPrmProp = new SdtRoleAppPrm_Property(context);
         A316RoleAppPrmPropId = "";
         A917RoleAppPrmPropToken = "";
         A318RoleAppPrmPropValue = "";
         A541RoleAppPrmPropCreDate = DateTime.MinValue;
         A542RoleAppPrmPropCreUser = "";
         A317RoleAppPrmPropUpdDate = DateTime.MinValue;
         A543RoleAppPrmPropUpdUser = "";
         // User application-role membership. P00DJ88 holds user GUID, application and role ids and
         // the application GUID, followed by the restriction item and its token.
         AV149UserMemAppRole = new SdtUserMemAppRole(context);
         P00DJ88_A1RepId = new int[1] ;
         P00DJ88_A286UserGUID = new string[] {""} ;
         P00DJ88_A493UserMemAppRoleAppId = new long[1] ;
         P00DJ88_A494UserMemAppRoleRoleId = new long[1] ;
         P00DJ88_A311AppGUID = new string[] {""} ;
         P00DJ88_n311AppGUID = new bool[] {false} ;
         AV150UserMemAppRoleRest = new SdtUserMemAppRole_Rest(context);
         A1001UserMemAppRoleRestToken = "";
         // P00DJ90 reads application id, repository id and GUID. P00DJ92 is allocated before
         // P00DJ91, while the pr_default list keeps 91 before 92. P00DJ91 carries a full
         // environment row.
         P00DJ90_A131AppId = new long[1] ;
         P00DJ90_A1RepId = new int[1] ;
         P00DJ90_A311AppGUID = new string[] {""} ;
         P00DJ90_n311AppGUID = new bool[] {false} ;
         P00DJ92_A131AppId = new long[1] ;
         P00DJ92_A576AppEnvId = new long[1] ;
         P00DJ92_A1RepId = new int[1] ;
         P00DJ91_A131AppId = new long[1] ;
         P00DJ91_A576AppEnvId = new long[1] ;
         P00DJ91_A1RepId = new int[1] ;
         P00DJ91_A715AppEnvName = new string[] {""} ;
         P00DJ91_n715AppEnvName = new bool[] {false} ;
         P00DJ91_A578AppEnvSrvHost = new string[] {""} ;
         P00DJ91_n578AppEnvSrvHost = new bool[] {false} ;
         P00DJ91_A579AppEnvSrvPort = new int[1] ;
         P00DJ91_n579AppEnvSrvPort = new bool[] {false} ;
         P00DJ91_A580AppEnvSrvVirDir = new string[] {""} ;
         P00DJ91_n580AppEnvSrvVirDir = new bool[] {false} ;
         P00DJ91_A581AppEnvSrvHttps = new bool[] {false} ;
         P00DJ91_n581AppEnvSrvHttps = new bool[] {false} ;
         P00DJ91_A582AppEnvSrvPgmPac = new string[] {""} ;
         P00DJ91_n582AppEnvSrvPgmPac = new bool[] {false} ;
         P00DJ91_A583AppEnvSrvPgmExt = new string[] {""} ;
         P00DJ91_n583AppEnvSrvPgmExt = new bool[] {false} ;
         P00DJ91_A584AppEnvOrder = new int[1] ;
         P00DJ93_A311AppGUID = new string[] {""} ;
         P00DJ93_n311AppGUID = new bool[] {false} ;
         // The host, virtual directory, https, package and extension holders. AV224Https is the
         // only bool field explicitly set in this method; it starts false.
         AV221Host = "";
         AV223VirtualDir = "";
         AV224Https = false;
         AV225Package = "";
         AV226Extension = "";
         // A scratch string that starts empty.
         GXt_char1 = "";
         // The environment update date starts at DateTime.MinValue, the same empty date as the
         // other date fields.
         A624AppEnvUpdDate = (DateTime)(DateTime.MinValue);
         // P00DJ97 and P00DJ98 both hold an application's current-environment id with server host,
         // port, directory, https, package and extension, each with an n flag.
         P00DJ97_A131AppId = new long[1] ;
         P00DJ97_A641AppCurEnvId = new long[1] ;
         P00DJ97_n641AppCurEnvId = new bool[] {false} ;
         P00DJ97_A311AppGUID = new string[] {""} ;
         P00DJ97_n311AppGUID = new bool[] {false} ;
         P00DJ97_A1RepId = new int[1] ;
         P00DJ97_A578AppEnvSrvHost = new string[] {""} ;
         P00DJ97_n578AppEnvSrvHost = new bool[] {false} ;
         P00DJ97_A579AppEnvSrvPort = new int[1] ;
         P00DJ97_n579AppEnvSrvPort = new bool[] {false} ;
         P00DJ97_A580AppEnvSrvVirDir = new string[] {""} ;
         P00DJ97_n580AppEnvSrvVirDir = new bool[] {false} ;
         P00DJ97_A581AppEnvSrvHttps = new bool[] {false} ;
         P00DJ97_n581AppEnvSrvHttps = new bool[] {false} ;
         P00DJ97_A582AppEnvSrvPgmPac = new string[] {""} ;
         P00DJ97_n582AppEnvSrvPgmPac = new bool[] {false} ;
         P00DJ97_A583AppEnvSrvPgmExt = new string[] {""} ;
         P00DJ97_n583AppEnvSrvPgmExt = new bool[] {false} ;
         P00DJ98_A641AppCurEnvId = new long[1] ;
         P00DJ98_n641AppCurEnvId = new bool[] {false} ;
         P00DJ98_A1RepId = new int[1] ;
         P00DJ98_A578AppEnvSrvHost = new string[] {""} ;
         P00DJ98_n578AppEnvSrvHost = new bool[] {false} ;
         P00DJ98_A579AppEnvSrvPort = new int[1] ;
         P00DJ98_n579AppEnvSrvPort = new bool[] {false} ;
         P00DJ98_A580AppEnvSrvVirDir = new string[] {""} ;
         P00DJ98_n580AppEnvSrvVirDir = new bool[] {false} ;
         P00DJ98_A581AppEnvSrvHttps = new bool[] {false} ;
         P00DJ98_n581AppEnvSrvHttps = new bool[] {false} ;
         P00DJ98_A582AppEnvSrvPgmPac = new string[] {""} ;
         P00DJ98_n582AppEnvSrvPgmPac = new bool[] {false} ;
         P00DJ98_A583AppEnvSrvPgmExt = new string[] {""} ;
         P00DJ98_n583AppEnvSrvPgmExt = new bool[] {false} ;
         P00DJ98_A131AppId = new long[1] ;
         // Three four-slot user lookups. P00DJ99 and P00DJ101 hold the user name, P00DJ100 holds
         // the e-mail, and each also holds the authentication-type name, namespace and user GUID.
         P00DJ99_A40UserName = new string[] {""} ;
         P00DJ99_A358UserAutTypeName = new string[] {""} ;
         P00DJ99_A437UserNameSpace = new string[] {""} ;
         P00DJ99_A286UserGUID = new string[] {""} ;
         P00DJ100_A41UserEMail = new string[] {""} ;
         P00DJ100_A358UserAutTypeName = new string[] {""} ;
         P00DJ100_A437UserNameSpace = new string[] {""} ;
         P00DJ100_A286UserGUID = new string[] {""} ;
         P00DJ101_A40UserName = new string[] {""} ;
         P00DJ101_A358UserAutTypeName = new string[] {""} ;
         P00DJ101_A437UserNameSpace = new string[] {""} ;
         P00DJ101_A286UserGUID = new string[] {""} ;
         // A second user-GUID holder, kept apart from AV145UserGUID, starting empty.
         AV216UserGUID_OLD = "";
         // User-attribute lookup. P00DJ102 holds attribute id, user GUID, multi-value flag and
         // value with its n flag. The multi-value item and its value scalar follow.
         AV143UserAttr = new SdtUser_Attribute(context);
         P00DJ102_A68UserAttId = new string[] {""} ;
         P00DJ102_A286UserGUID = new string[] {""} ;
         P00DJ102_A70UserAttIsMV = new bool[] {false} ;
         P00DJ102_A71UserAttVal = new string[] {""} ;
         P00DJ102_n71UserAttVal = new bool[] {false} ;
         A68UserAttId = "";
         A71UserAttVal = "";
         AV144UserAttrMVal = new SdtUser_Attribute_MultiValue(context);
         A73UserAttMVVal = "";
         // The W-prefixed GUID and attribute-id strings and the multi-value id scalar start empty.
         W286UserGUID = "";
         W68UserAttId = "";
         A72UserAttMVId = "";
         // Last lookups. P00DJ108 holds role GUID and ids, P00DJ109 a role id with user GUID and
         // repository id, and P00DJ111 a permission GUID with application and repository ids and
         // the permission name.
         P00DJ108_A13RoleGUID = new string[] {""} ;
         P00DJ108_A1RepId = new int[1] ;
         P00DJ108_A2RoleId = new long[1] ;
         P00DJ109_A78UserMemRoleRoleId = new long[1] ;
         P00DJ109_A286UserGUID = new string[] {""} ;
         P00DJ109_A1RepId = new int[1] ;
         P00DJ111_A596AppPrmGUID = new string[] {""} ;
         P00DJ111_A131AppId = new long[1] ;
         P00DJ111_A1RepId = new int[1] ;
         P00DJ111_A599AppPrmName = new string[] {""} ;
         // The second provider is built with an empty buffer list, so no P00DJ slot is registered
         // with it.
         pr_gam = new GeneXus.Data.NTier.DataStoreProvider(context, new importrepository__gam(), new Object[][] {});
         // Each inner Object[] is one group, and its position in the outer array ties it to a
         // query number: the group for P00DJn sits at index n − 2. For example, P00DJ2 is at 0,
         // P00DJ47 at 45 and P00DJ111 at 109. Numbers with no output slots still take an empty
         // group, which keeps later positions in line. Inserting or removing a group would shift
         // every slot after it onto the wrong query.
         pr_default = new GeneXus.Data.NTier.DataStoreProvider(context, new importrepository__default(),
         new Object[][] {
             new Object[] {
             P00DJ2_A36SysParId
             }
             , new Object[] {
             P00DJ3_A285RepGUID, P00DJ3_A1RepId, P00DJ3_A200RepVer, P00DJ3_A201RepUpg, P00DJ3_A908RepAllowOauthAccess, P00DJ3_A288RepCanRegUser, P00DJ3_A309RepGiveAnoSes, P00DJ3_A202RepDefAutTypeName, P00DJ3_n202RepDefAutTypeName, P00DJ3_A993RepUserIdentification,
             P00DJ3_A206RepGenAud, P00DJ3_A282RepGenSesSta, P00DJ3_A738RepUserEmailUnique, P00DJ3_A994RepKeepSesOnlyOriIP, P00DJ3_A204RepUserActType, P00DJ3_A205RepUserActTimeOut, P00DJ3_A308RepUserRemMeType, P00DJ3_A280RepUserRemMeTimeOut, P00DJ3_A501RepUserRecPwdKeyTimeOut, P00DJ3_A284RepUserChrMinLog,
             P00DJ3_A547RepUserAttLogLockUser, P00DJ3_A548RepUserAttLogLockSession, P00DJ3_A722RepUserEmailSecAdm, P00DJ3_n722RepUserEmailSecAdm, P00DJ3_A723RepUserTimeToUnblock, P00DJ3_A366RepAnoUserGUID, P00DJ3_n366RepAnoUserGUID, P00DJ3_A1044RepAnoUserSDRoleId, P00DJ3_n1044RepAnoUserSDRoleId, P00DJ3_A367RepDefRoleId,
             P00DJ3_n367RepDefRoleId, P00DJ3_A208RepDefSecPolId, P00DJ3_n208RepDefSecPolId, P00DJ3_A519RepUserReqPwd, P00DJ3_A520RepUserReqEmail, P00DJ3_A521RepUserReqFirstName, P00DJ3_A522RepUserReqLastName, P00DJ3_A523RepUserReqBir, P00DJ3_A524RepUserReqGen, P00DJ3_A525RepUserReqPhone,
             P00DJ3_A526RepUserReqAddress, P00DJ3_A527RepUserReqCity, P00DJ3_A528RepUserReqState, P00DJ3_A529RepUserReqCountry, P00DJ3_A530RepUserReqPostCode, P00DJ3_A531RepUserReqLng, P00DJ3_A532RepUserReqTimeZone, P00DJ3_A533RepUserReqPhoto, P00DJ3_A438RepNameSpace
             }
             , new Object[] {
             }
             , new Object[] {
             }
             , new Object[] {
             }
             , new Object[] {
             P00DJ7_A1RepId, P00DJ7_A261RepConName
             }
             , new Object[] {
             P00DJ8_A307RepConUser, P00DJ8_A1RepId, P00DJ8_A261RepConName
             }
             , new Object[] {
             }
             , new Object[] {
             }
             , new Object[] {
             P00DJ11_A85BrwId, P00DJ11_A130BrwDsc, P00DJ11_n130BrwDsc, P00DJ11_A552BrwVer, P00DJ11_n552BrwVer
             }
             , new Object[] {
             }
             , new Object[] {
             P00DJ13_A86OpeSysId, P00DJ13_A550OpeSysDsc, P00DJ13_A551OpeSysVer
             }
             , new Object[] {
             }
             , new Object[] {
             P00DJ15_A1RepId, P00DJ15_A344AutTypeName, P00DJ15_A340AutTypeType, P00DJ15_A272AutTypeFunc, P00DJ15_A357AutTypeIsEna, P00DJ15_A356AutTypeDsc, P00DJ15_n356AutTypeDsc
             }
             , new Object[] {
             }
             , new Object[] {
             }
             , new Object[] {
             }
             , new Object[] {
             P00DJ19_A283SecPolGUID, P00DJ19_A1RepId, P00DJ19_A16SecPolId, P00DJ19_A23SecPolSesTimeOut, P00DJ19_A909SecPolOauthTokenExpire, P00DJ19_A1027SecPolOauthGrantExpire, P00DJ19_A1028SecPolActSesPerUser, P00DJ19_A20SecPolPerChgPwd, P00DJ19_A24SecPolMinLenPwd, P00DJ19_A25SecPolAmoCharNumericPwd,
             P00DJ19_A910SecPolAmoCharUpperCasePwd, P00DJ19_A911SecPolAmoCharSpecialPwd, P00DJ19_A26SecPolAmoHisPwd, P00DJ19_A35SecPolName, P00DJ19_n35SecPolName, P00DJ19_A846SecPolDsc, P00DJ19_n846SecPolDsc
             }
             , new Object[] {
             }
             , new Object[] {
             }
             , new Object[] {
             P00DJ22_A13RoleGUID, P00DJ22_A1RepId, P00DJ22_A2RoleId, P00DJ22_A3RoleExtId, P00DJ22_n3RoleExtId, P00DJ22_A15RoleName, P00DJ22_n15RoleName, P00DJ22_A740RoleDsc, P00DJ22_n740RoleDsc, P00DJ22_A4RoleSecPolId,
             P00DJ22_n4RoleSecPolId
             }
             , new Object[] {
             }
             , new Object[] {
             }
             , new Object[] {
             }
             , new Object[] {
             P00DJ26_A510CountryId, P00DJ26_A726CountryName, P00DJ26_A727Country_iso_3
             }
             , new Object[] {
             }
             , new Object[] {
             }
             , new Object[] {
             P00DJ29_A1RepId, P00DJ29_A510CountryId
             }
             , new Object[] {
             P00DJ30_A286UserGUID, P00DJ30_A40000UserPhoto_GXI, P00DJ30_n40000UserPhoto_GXI, P00DJ30_A437UserNameSpace, P00DJ30_A40UserName, P00DJ30_A358UserAutTypeName, P00DJ30_A41UserEMail, P00DJ30_A42UserExtId, P00DJ30_n42UserExtId, P00DJ30_A43UserFirstName,
             P00DJ30_n43UserFirstName, P00DJ30_A44UserLastName, P00DJ30_n44UserLastName, P00DJ30_A46UserBirthday, P00DJ30_n46UserBirthday, P00DJ30_A45UserGender, P00DJ30_A1036UserURLImage, P00DJ30_n1036UserURLImage, P00DJ30_A1037UserURLProf, P00DJ30_n1037UserURLProf,
             P00DJ30_A513UserPhone, P00DJ30_n513UserPhone, P00DJ30_A514UserAddress, P00DJ30_n514UserAddress, P00DJ30_A515UserAddress2, P00DJ30_n515UserAddress2, P00DJ30_A516UserCity, P00DJ30_n516UserCity, P00DJ30_A517UserState, P00DJ30_n517UserState,
             P00DJ30_A510CountryId, P00DJ30_n510CountryId, P00DJ30_A509UserPostCode, P00DJ30_n509UserPostCode, P00DJ30_A518UserLng, P00DJ30_n518UserLng, P00DJ30_A512UserTimeZone, P00DJ30_n512UserTimeZone, P00DJ30_A50UserNotRcvInf, P00DJ30_A289UserPhoto,
             P00DJ30_n289UserPhoto
             }
             , new Object[] {
             }
             , new Object[] {
             P00DJ32_A1RepId, P00DJ32_A754QstUserId, P00DJ32_A755QstUserName, P00DJ32_n755QstUserName, P00DJ32_A758QstUserDsc, P00DJ32_n758QstUserDsc
             }
             , new Object[] {
             }
             , new Object[] {
             }
             , new Object[] {
             P00DJ35_A16SecPolId, P00DJ35_A24SecPolMinLenPwd, P00DJ35_A1RepId
             }
             , new Object[] {
             P00DJ36_A2RoleId, P00DJ36_A740RoleDsc, P00DJ36_n740RoleDsc, P00DJ36_A1RepId
             }
             , new Object[] {
             P00DJ37_A286UserGUID, P00DJ37_A1RepId, P00DJ37_A60UserRepSecPolId, P00DJ37_n60UserRepSecPolId, P00DJ37_A503UserRepMainRoleId, P00DJ37_n503UserRepMainRoleId, P00DJ37_A779UserRepQstUserId, P00DJ37_n779UserRepQstUserId, P00DJ37_A349UserRepRecPwdAns, P00DJ37_n349UserRepRecPwdAns
             }
             , new Object[] {
             }
             , new Object[] {
             P00DJ39_A1RepId, P00DJ39_A18RoleMemRoleParent, P00DJ39_A19RoleMemRoleChild
             }
             , new Object[] {
             P00DJ40_A1RepId, P00DJ40_A286UserGUID, P00DJ40_A78UserMemRoleRoleId, P00DJ40_A952UserMemRoleCreUser, P00DJ40_n952UserMemRoleCreUser
             }
             , new Object[] {
             P00DJ41_A1RepId, P00DJ41_A311AppGUID, P00DJ41_A131AppId, P00DJ41_A325AppVer, P00DJ41_A310AppName, P00DJ41_n310AppName, P00DJ41_A445AppDsc, P00DJ41_n445AppDsc, P00DJ41_A641AppCurEnvId, P00DJ41_n641AppCurEnvId,
             P00DJ41_A326AppComName, P00DJ41_n326AppComName, P00DJ41_A572AppCopyright, P00DJ41_n572AppCopyright, P00DJ41_A436AppParAppId, P00DJ41_n436AppParAppId, P00DJ41_A644AppBaseAppId, P00DJ41_n644AppBaseAppId, P00DJ41_A640AppRetMnuOptWithoutPrm, P00DJ41_A1025AppAccessReqPrm,
             P00DJ41_A573AppOrder, P00DJ41_A748AppIsBaseApplication, P00DJ41_A869AppCliUserGUID, P00DJ41_n869AppCliUserGUID, P00DJ41_A868AppCliSecret, P00DJ41_n868AppCliSecret, P00DJ41_A870AppCliImageURL, P00DJ41_n870AppCliImageURL, P00DJ41_A871AppCliSiteURL, P00DJ41_n871AppCliSiteURL,
             P00DJ41_A872AppCliSiteDomain, P00DJ41_n872AppCliSiteDomain, P00DJ41_A873AppCliRevoked, P00DJ41_n873AppCliRevoked, P00DJ41_A1075AppCliAllowRemoteAuth, P00DJ41_n1075AppCliAllowRemoteAuth, P00DJ41_A1077AppCliAllowGetUserRoles, P00DJ41_n1077AppCliAllowGetUserRoles, P00DJ41_A1078AppCliAllowGetUserAdditionalDa, P00DJ41_n1078AppCliAllowGetUserAdditionalDa,
             P00DJ41_A1076AppCliLocalLoginURL, P00DJ41_n1076AppCliLocalLoginURL, P00DJ41_A1029AppCliAccessUniqueByUser, P00DJ41_A1035AppCliAutoRegAnomymousUser, P00DJ41_A913AppCliEncKey, P00DJ41_A934AppCliDefPrmGUID, P00DJ41_n934AppCliDefPrmGUID, P00DJ41_A897AppType, P00DJ41_A328AppTypeId, P00DJ41_n328AppTypeId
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
             }
             , new Object[] {
             P00DJ47_A1RepId, P00DJ47_A131AppId, P00DJ47_A577AppEnvGUID, P00DJ47_A576AppEnvId, P00DJ47_A578AppEnvSrvHost, P00DJ47_A579AppEnvSrvPort, P00DJ47_n579AppEnvSrvPort, P00DJ47_A580AppEnvSrvVirDir, P00DJ47_n580AppEnvSrvVirDir, P00DJ47_A581AppEnvSrvHttps,
             P00DJ47_A582AppEnvSrvPgmPac, P00DJ47_n582AppEnvSrvPgmPac, P00DJ47_A583AppEnvSrvPgmExt, P00DJ47_n583AppEnvSrvPgmExt, P00DJ47_A715AppEnvName, P00DJ47_n715AppEnvName, P00DJ47_A584AppEnvOrder
             }
             , new Object[] {
             P00DJ48_A311AppGUID
             }
             , new Object[] {
             }
             , new Object[] {
             }
             , new Object[] {
             P00DJ51_A1RepId, P00DJ51_A131AppId, P00DJ51_A880AppPrmTokenTypeGUID, P00DJ51_A881AppPrmTokenTypeName, P00DJ51_A882AppPrmTokenTypeDsc, P00DJ51_n882AppPrmTokenTypeDsc
             }
             , new Object[] {
             P00DJ52_A311AppGUID
             }
             , new Object[] {
             }
             , new Object[] {
             }
             , new Object[] {
             }
             , new Object[] {
             P00DJ56_A1RepId, P00DJ56_A131AppId, P00DJ56_A596AppPrmGUID, P00DJ56_A599AppPrmName, P00DJ56_A1026AppPrmIsGXAuto, P00DJ56_A875AppPrmPgmName, P00DJ56_n875AppPrmPgmName, P00DJ56_A876AppPrmDsc, P00DJ56_n876AppPrmDsc, P00DJ56_A890AppPrmCurEnvId,
             P00DJ56_n890AppPrmCurEnvId, P00DJ56_A896AppPrmPgmPar, P00DJ56_n896AppPrmPgmPar, P00DJ56_A877AppPrmDefType, P00DJ56_A880AppPrmTokenTypeGUID, P00DJ56_n880AppPrmTokenTypeGUID
             }
             , new Object[] {
             P00DJ57_A311AppGUID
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
             }
             , new Object[] {
             P00DJ63_A1RepId, P00DJ63_A131AppId, P00DJ63_A671AppPrmMemPrmParent, P00DJ63_A672AppPrmMemPrmChild
             }
             , new Object[] {
             P00DJ64_A1RepId, P00DJ64_A131AppId, P00DJ64_A605AppMnuGUID, P00DJ64_A604AppMnuId, P00DJ64_A606AppMnuName, P00DJ64_n606AppMnuName, P00DJ64_A612AppMnuDsc, P00DJ64_n612AppMnuDsc, P00DJ64_A607AppMnuSerOpt
             }
             , new Object[] {
             P00DJ65_A311AppGUID
             }
             , new Object[] {
             }
             , new Object[] {
             }
             , new Object[] {
             }
             , new Object[] {
             P00DJ69_A699AppPropToken, P00DJ69_A345AppPropId, P00DJ69_A1RepId, P00DJ69_A347AppPropValue, P00DJ69_n347AppPropValue, P00DJ69_A131AppId
             }
             , new Object[] {
             P00DJ70_A131AppId, P00DJ70_A345AppPropId, P00DJ70_A699AppPropToken, P00DJ70_A1RepId
             }
             , new Object[] {
             }
             , new Object[] {
             P00DJ72_A614AppMnuOptId, P00DJ72_A604AppMnuId, P00DJ72_A131AppId, P00DJ72_A1RepId, P00DJ72_A615AppMnuOptGUID, P00DJ72_A616AppMnuOptName, P00DJ72_n616AppMnuOptName, P00DJ72_A617AppMnuOptDsc, P00DJ72_n617AppMnuOptDsc, P00DJ72_A639AppMnuOptType,
             P00DJ72_A718AppMnuOptRelAppId, P00DJ72_n718AppMnuOptRelAppId, P00DJ72_A719AppMnuOptRelMnuId, P00DJ72_n719AppMnuOptRelMnuId, P00DJ72_A939AppMnuOptRelPrmGUID, P00DJ72_n939AppMnuOptRelPrmGUID, P00DJ72_A721AppMnuOptRelPrmPar, P00DJ72_n721AppMnuOptRelPrmPar, P00DJ72_A707AppMnuOptOrder
             }
             , new Object[] {
             P00DJ73_A614AppMnuOptId, P00DJ73_A1RepId, P00DJ73_A131AppId, P00DJ73_A604AppMnuId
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
             P00DJ78_A1RepId, P00DJ78_A487AppRoleAppId, P00DJ78_A488AppRoleRoleId, P00DJ78_A311AppGUID, P00DJ78_n311AppGUID
             }
             , new Object[] {
             }
             , new Object[] {
             P00DJ80_A1RepId, P00DJ80_A286UserGUID, P00DJ80_A131AppId, P00DJ80_A596AppPrmGUID, P00DJ80_A1005UserAppPrmToken, P00DJ80_A1006UserAppPrmType, P00DJ80_A1007UserAppPrmInh
             }
             , new Object[] {
             P00DJ81_A311AppGUID
             }
             , new Object[] {
             }
             , new Object[] {
             }
             , new Object[] {
             P00DJ84_A1RepId, P00DJ84_A131AppId, P00DJ84_A2RoleId, P00DJ84_A596AppPrmGUID, P00DJ84_A889RoleAppPrmToken, P00DJ84_A315RoleAppPrmType, P00DJ84_A324RoleAppPrmInh
             }
             , new Object[] {
             P00DJ85_A311AppGUID
             }
             , new Object[] {
             }
             , new Object[] {
             }
             , new Object[] {
             P00DJ88_A1RepId, P00DJ88_A286UserGUID, P00DJ88_A493UserMemAppRoleAppId, P00DJ88_A494UserMemAppRoleRoleId, P00DJ88_A311AppGUID, P00DJ88_n311AppGUID
             }
             , new Object[] {
             }
             , new Object[] {
             P00DJ90_A131AppId, P00DJ90_A1RepId, P00DJ90_A311AppGUID
             }
             , new Object[] {
             P00DJ91_A131AppId, P00DJ91_A576AppEnvId, P00DJ91_A1RepId, P00DJ91_A715AppEnvName, P00DJ91_n715AppEnvName, P00DJ91_A578AppEnvSrvHost, P00DJ91_A579AppEnvSrvPort, P00DJ91_n579AppEnvSrvPort, P00DJ91_A580AppEnvSrvVirDir, P00DJ91_n580AppEnvSrvVirDir,
             P00DJ91_A581AppEnvSrvHttps, P00DJ91_A582AppEnvSrvPgmPac, P00DJ91_n582AppEnvSrvPgmPac, P00DJ91_A583AppEnvSrvPgmExt, P00DJ91_n583AppEnvSrvPgmExt, P00DJ91_A584AppEnvOrder
             }
             , new Object[] {
             P00DJ92_A131AppId, P00DJ92_A576AppEnvId, P00DJ92_A1RepId
             }
             , new Object[] {
             P00DJ93_A311AppGUID
             }
             , new Object[] {
             }
             , new Object[] {
             }
             , new Object[] {
             }
             , new Object[] {
             P00DJ97_A131AppId, P00DJ97_A641AppCurEnvId, P00DJ97_n641AppCurEnvId, P00DJ97_A311AppGUID, P00DJ97_A1RepId, P00DJ97_A578AppEnvSrvHost, P00DJ97_n578AppEnvSrvHost, P00DJ97_A579AppEnvSrvPort, P00DJ97_n579AppEnvSrvPort, P00DJ97_A580AppEnvSrvVirDir,
             P00DJ97_n580AppEnvSrvVirDir, P00DJ97_A581AppEnvSrvHttps, P00DJ97_n581AppEnvSrvHttps, P00DJ97_A582AppEnvSrvPgmPac, P00DJ97_n582AppEnvSrvPgmPac, P00DJ97_A583AppEnvSrvPgmExt, P00DJ97_n583AppEnvSrvPgmExt
             }
             , new Object[] {
             P00DJ98_A641AppCurEnvId, P00DJ98_n641AppCurEnvId, P00DJ98_A1RepId, P00DJ98_A578AppEnvSrvHost, P00DJ98_n578AppEnvSrvHost, P00DJ98_A579AppEnvSrvPort, P00DJ98_n579AppEnvSrvPort, P00DJ98_A580AppEnvSrvVirDir, P00DJ98_n580AppEnvSrvVirDir, P00DJ98_A581AppEnvSrvHttps,
             P00DJ98_n581AppEnvSrvHttps, P00DJ98_A582AppEnvSrvPgmPac, P00DJ98_n582AppEnvSrvPgmPac, P00DJ98_A583AppEnvSrvPgmExt, P00DJ98_n583AppEnvSrvPgmExt, P00DJ98_A131AppId
             }
             , new Object[] {
             P00DJ99_A40UserName, P00DJ99_A358UserAutTypeName, P00DJ99_A437UserNameSpace, P00DJ99_A286UserGUID
             }
             , new Object[] {
             P00DJ100_A41UserEMail, P00DJ100_A358UserAutTypeName, P00DJ100_A437UserNameSpace, P00DJ100_A286UserGUID
             }
             , new Object[] {
             P00DJ101_A40UserName, P00DJ101_A358UserAutTypeName, P00DJ101_A437UserNameSpace, P00DJ101_A286UserGUID
             }
             , new Object[] {
             P00DJ102_A68UserAttId, P00DJ102_A286UserGUID, P00DJ102_A70UserAttIsMV, P00DJ102_A71UserAttVal, P00DJ102_n71UserAttVal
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
             }
             , new Object[] {
             P00DJ108_A13RoleGUID, P00DJ108_A1RepId, P00DJ108_A2RoleId
             }
             , new Object[] {
             P00DJ109_A78UserMemRoleRoleId, P00DJ109_A286UserGUID, P00DJ109_A1RepId
             }
             , new Object[] {
             }
             , new Object[] {
             P00DJ111_A596AppPrmGUID, P00DJ111_A131AppId, P00DJ111_A1RepId, P00DJ111_A599AppPrmName
             }
         }
         );
         // Resets the context's error code to zero as the last step, so checks made after
         // initialize start from a cleared state.
         context.Gx_err = 0;
      }

   }

}
