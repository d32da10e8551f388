/*
 * Builds the table of SQL statements and parameter layouts for a routine that imports a security
 * repository into tables under the gam schema. It covers the repository itself, its authentication
 * types, security policies, roles, countries, users and user attributes, and its applications with
 * their environments, permissions, menus and menu options. Most entities follow the same sequence
 * of statements: a select finds the existing row by GUID or key and, when the row will be changed,
 * opens it for update; inserts then add its language and property rows; an update then writes its
 * own columns. cursorDefinitions fills the def field only while it is null, so the table is built
 * once and reused by later calls. Within the table, each CursorDef pairs one statement with a
 * parameter array whose entries follow the order of the statement's ? markers.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace Jalnora.Security.API
{
   public partial class importrepository__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Creates every parameter array, then wraps each array with its SQL text in one CursorDef,
      /// in a fixed order. Each array is a local that stays reachable only through the CursorDef
      /// that receives it. Calling this method again after def is set changes nothing.
      /// </summary>
      void cursorDefinitions( )
      {
         // The guard makes the build happen only once: when def already holds the table, the whole
         // body is skipped and existing cursor definitions stay in place.
         if ( ( def == null ) )
         {
            // P00DJ2 reads every SysParId from gam.SysPar as a read-only scan with no WHERE
            // clause. With no ? marker in its SQL, its parameter array stays empty.
            Object[] prmP00DJ2;
            prmP00DJ2 = new Object[] {
            } ;
            // P00DJ3 selects the repository row whose RepGUID equals the single 40-character
            // parameter. Its FOR UPDATE OF list names the same 38 columns that P00DJ6 later sets,
            // so the row read here can be rewritten under this cursor.
            Object[] prmP00DJ3;
            // Each parameter entry holds a name, a GXType, a size and a fourth number. The binding
            // follows the entry's position, not its name, because the SQL uses anonymous ?
            // markers.
            prmP00DJ3 = new Object[] {
            new Object[] {"AV99RepGUID",GXType.Char,40,0}
            } ;
            // P00DJ4 inserts one RepositoryLng row. The four entries match the column list RepId,
            // RepLngId, RepNameLng, RepDscLng, and the language id is sized to three characters.
            Object[] prmP00DJ4;
            prmP00DJ4 = new Object[] {
            new Object[] {"RepId",GXType.Int32,9,0} ,
            new Object[] {"RepLngId",GXType.Char,3,0} ,
            new Object[] {"RepNameLng",GXType.Char,254,0} ,
            new Object[] {"RepDscLng",GXType.Char,254,0}
            } ;
            // P00DJ5 inserts one RepositoryProp row. The entries follow the column order: numeric
            // repository id, property id, token, and a VarChar value of up to 400 characters.
            Object[] prmP00DJ5;
            prmP00DJ5 = new Object[] {
            new Object[] {"RepId",GXType.Int32,9,0} ,
            new Object[] {"RepPropId",GXType.Char,60,0} ,
            new Object[] {"RepPropToken",GXType.Char,40,0} ,
            new Object[] {"RepPropVal",GXType.VarChar,400,0}
            } ;
            // P00DJ6 rewrites the repository settings. The SET values take the first 38 entries in
            // the same order as the SET clause. RepId comes last because its ? sits in the WHERE
            // clause after all the SET markers, so position 39 is the key. Adding a setting means
            // inserting its entry at the matching place before RepId.
            Object[] prmP00DJ6;
            // The requirement flags (RepUserReq…) and the session and lockout counters are bound
            // as Int16. The anonymous-user role and default role ids are Int64 of size 12, and the
            // default security policy id is Int32.
            prmP00DJ6 = new Object[] {
            new Object[] {"RepAllowOauthAccess",GXType.Int16,4,0} ,
            new Object[] {"RepCanRegUser",GXType.Int16,4,0} ,
            new Object[] {"RepGiveAnoSes",GXType.Int16,4,0} ,
            new Object[] {"RepDefAutTypeName",GXType.Char,60,0} ,
            new Object[] {"RepUserIdentification",GXType.Char,6,0} ,
            new Object[] {"RepGenAud",GXType.Char,20,0} ,
            new Object[] {"RepGenSesSta",GXType.Char,20,0} ,
            new Object[] {"RepUserEmailUnique",GXType.Int16,4,0} ,
            new Object[] {"RepKeepSesOnlyOriIP",GXType.Int16,4,0} ,
            new Object[] {"RepUserActType",GXType.Char,1,0} ,
            new Object[] {"RepUserActTimeOut",GXType.Int16,4,0} ,
            new Object[] {"RepUserRemMeType",GXType.Char,6,0} ,
            new Object[] {"RepUserRemMeTimeOut",GXType.Int16,4,0} ,
            new Object[] {"RepUserRecPwdKeyTimeOut",GXType.Int16,4,0} ,
            new Object[] {"RepUserChrMinLog",GXType.Int16,2,0} ,
            new Object[] {"RepUserAttLogLockUser",GXType.Int16,2,0} ,
            new Object[] {"RepUserAttLogLockSession",GXType.Int16,2,0} ,
            new Object[] {"RepUserEmailSecAdm",GXType.Char,254,0} ,
            new Object[] {"RepUserTimeToUnblock",GXType.Int16,4,0} ,
            new Object[] {"RepAnoUserGUID",GXType.Char,40,0} ,
            new Object[] {"RepAnoUserSDRoleId",GXType.Int64,12,0} ,
            new Object[] {"RepDefRoleId",GXType.Int64,12,0} ,
            new Object[] {"RepDefSecPolId",GXType.Int32,9,0} ,
            new Object[] {"RepUserReqPwd",GXType.Int16,4,0} ,
            new Object[] {"RepUserReqEmail",GXType.Int16,4,0} ,
            new Object[] {"RepUserReqFirstName",GXType.Int16,4,0} ,
            new Object[] {"RepUserReqLastName",GXType.Int16,4,0} ,
            new Object[] {"RepUserReqBir",GXType.Int16,4,0} ,
            new Object[] {"RepUserReqGen",GXType.Int16,4,0} ,
            new Object[] {"RepUserReqPhone",GXType.Int16,4,0} ,
            new Object[] {"RepUserReqAddress",GXType.Int16,4,0} ,
            new Object[] {"RepUserReqCity",GXType.Int16,4,0} ,
            new Object[] {"RepUserReqState",GXType.Int16,4,0} ,
            new Object[] {"RepUserReqCountry",GXType.Int16,4,0} ,
            new Object[] {"RepUserReqPostCode",GXType.Int16,4,0} ,
            new Object[] {"RepUserReqLng",GXType.Int16,4,0} ,
            new Object[] {"RepUserReqTimeZone",GXType.Int16,4,0} ,
            new Object[] {"RepUserReqPhoto",GXType.Int16,4,0} ,
            new Object[] {"RepId",GXType.Int32,9,0}
            } ;
            // P00DJ7 looks for a repository connection by name within one repository. The name
            // comes first because its ? comes first in the WHERE clause.
            Object[] prmP00DJ7;
            // The SQL trims and lower-cases both sides and casts the parameter to GRAPHIC(120),
            // which matches the 120-character entry. A stored name " Main " therefore matches a
            // supplied "main".
            prmP00DJ7 = new Object[] {
            new Object[] {"AV108Rep_1Repconname",GXType.Char,120,0} ,
            new Object[] {"AV100RepId",GXType.Int32,9,0}
            } ;
            // P00DJ8 finds connections of a repository whose user name matches the second entry
            // after trimming and lower-casing. Here RepId leads, because the WHERE clause tests
            // RepId before RepConUser.
            Object[] prmP00DJ8;
            // The cast length of 100 in the SQL equals the size of the AV108Rep_2Repconuser entry.
            // Both numbers need to change together.
            prmP00DJ8 = new Object[] {
            new Object[] {"AV100RepId",GXType.Int32,9,0} ,
            new Object[] {"AV108Rep_2Repconuser",GXType.Char,100,0}
            } ;
            // P00DJ9 inserts an AuditoryAction row with a 12-digit Int64 id and a 254-character
            // description. As with the other inserts in this table, only GX_NOMASK is given as its
            // error mask.
            Object[] prmP00DJ9;
            prmP00DJ9 = new Object[] {
            new Object[] {"AudActId",GXType.Int64,12,0} ,
            new Object[] {"AudActDsc",GXType.Char,254,0}
            } ;
            // P00DJ10 inserts the language row for an auditory action, keyed by the same Int64
            // action id plus a three-character language id.
            Object[] prmP00DJ10;
            prmP00DJ10 = new Object[] {
            new Object[] {"AudActId",GXType.Int64,12,0} ,
            new Object[] {"AudActLngId",GXType.Char,3,0} ,
            new Object[] {"AudActDscLng",GXType.Char,254,0}
            } ;
            // P00DJ11 fetches one Browser row by its Int16 id and opens it for update of
            // description and version, the two columns that P00DJ12 writes.
            Object[] prmP00DJ11;
            prmP00DJ11 = new Object[] {
            new Object[] {"AV46Browser__Brwid",GXType.Int16,4,0}
            } ;
            // P00DJ12 updates a browser's description and version. BrwId is the third entry
            // because its ? is in the WHERE clause after the two SET markers.
            Object[] prmP00DJ12;
            prmP00DJ12 = new Object[] {
            new Object[] {"BrwDsc",GXType.Char,60,0} ,
            new Object[] {"BrwVer",GXType.Char,60,0} ,
            new Object[] {"BrwId",GXType.Int16,4,0}
            } ;
            // P00DJ13 fetches one OperatingSystem row by its Int16 id, declared for update of the
            // two columns that P00DJ14 changes.
            Object[] prmP00DJ13;
            prmP00DJ13 = new Object[] {
            new Object[] {"AV90OperatingSystem__Opesysid",GXType.Int16,4,0}
            } ;
            // P00DJ14 rewrites an operating system's description and version. The key is bound
            // last, matching the single WHERE marker.
            Object[] prmP00DJ14;
            prmP00DJ14 = new Object[] {
            new Object[] {"OpeSysDsc",GXType.Char,60,0} ,
            new Object[] {"OpeSysVer",GXType.Char,60,0} ,
            new Object[] {"OpeSysId",GXType.Int16,4,0}
            } ;
            // P00DJ15 selects an authentication type by repository id and type name. These two
            // fields form the key used by every AuthenticationType statement that follows.
            Object[] prmP00DJ15;
            // The repository id is Int32 of size 9 and the type name is Char of size 60, the same
            // sizes that P00DJ16, P00DJ17 and P00DJ18 use for these columns.
            prmP00DJ15 = new Object[] {
            new Object[] {"AV100RepId",GXType.Int32,9,0} ,
            new Object[] {"AV42Auth_3Auttypename",GXType.Char,60,0}
            } ;
            // P00DJ16 inserts an AuthenticationTypeLng row under the composite key of repository
            // id and type name, followed by language id, localized name and description.
            Object[] prmP00DJ16;
            prmP00DJ16 = new Object[] {
            new Object[] {"RepId",GXType.Int32,9,0} ,
            new Object[] {"AutTypeName",GXType.Char,60,0} ,
            new Object[] {"AutTypeLngId",GXType.Char,3,0} ,
            new Object[] {"AutTypeNameLng",GXType.Char,254,0} ,
            new Object[] {"AutTypeDscLng",GXType.Char,254,0}
            } ;
            // P00DJ17 inserts an AuthenticationTypeProp row: the two-part type key, then property
            // id, token and a value of up to 400 characters.
            Object[] prmP00DJ17;
            prmP00DJ17 = new Object[] {
            new Object[] {"RepId",GXType.Int32,9,0} ,
            new Object[] {"AutTypeName",GXType.Char,60,0} ,
            new Object[] {"AutTypePropId",GXType.Char,60,0} ,
            new Object[] {"AutTypePropToken",GXType.Char,40,0} ,
            new Object[] {"AutTypePropValue",GXType.VarChar,400,0}
            } ;
            // P00DJ18 updates the four columns that P00DJ15 declared for update. The two key
            // entries, RepId and AutTypeName, come fifth and sixth to follow the WHERE clause.
            Object[] prmP00DJ18;
            // AutTypeIsEna is bound as Int16, and AutTypeType and AutTypeFunc are 30-character
            // strings.
            prmP00DJ18 = new Object[] {
            new Object[] {"AutTypeType",GXType.Char,30,0} ,
            new Object[] {"AutTypeFunc",GXType.Char,30,0} ,
            new Object[] {"AutTypeIsEna",GXType.Int16,4,0} ,
            new Object[] {"AutTypeDsc",GXType.Char,120,0} ,
            new Object[] {"RepId",GXType.Int32,9,0} ,
            new Object[] {"AutTypeName",GXType.Char,60,0}
            } ;
            // P00DJ19 looks up a security policy by GUID inside one repository. The GUID is bound
            // first because the WHERE clause tests SecPolGUID before RepId.
            Object[] prmP00DJ19;
            // The select also returns the numeric SecPolId. The later SecurityPolicy statements
            // are keyed on that number instead of the GUID.
            prmP00DJ19 = new Object[] {
            new Object[] {"AV126Sec_4Secpolguid",GXType.Char,40,0} ,
            new Object[] {"AV100RepId",GXType.Int32,9,0}
            } ;
            // P00DJ20 inserts a SecurityPolicyLng row keyed by the numeric pair RepId and SecPolId
            // rather than the policy GUID.
            Object[] prmP00DJ20;
            prmP00DJ20 = new Object[] {
            new Object[] {"RepId",GXType.Int32,9,0} ,
            new Object[] {"SecPolId",GXType.Int32,9,0} ,
            new Object[] {"SecPolLngId",GXType.Char,3,0} ,
            new Object[] {"SecPolNameLng",GXType.Char,254,0} ,
            new Object[] {"SecPolDscLng",GXType.Char,254,0}
            } ;
            // P00DJ21 rewrites the twelve policy columns that P00DJ19 declared for update. RepId
            // and SecPolId close the array as entries 13 and 14, in the order of the WHERE clause.
            Object[] prmP00DJ21;
            // Sizes differ between the counters: SecPolActSesPerUser is Int16 of size 1, the
            // password character counts are size 2, and the two OAuth expiry values are Int32 of
            // size 6.
            prmP00DJ21 = new Object[] {
            new Object[] {"SecPolSesTimeOut",GXType.Int16,4,0} ,
            new Object[] {"SecPolOauthTokenExpire",GXType.Int32,6,0} ,
            new Object[] {"SecPolOauthGrantExpire",GXType.Int32,6,0} ,
            new Object[] {"SecPolActSesPerUser",GXType.Int16,1,0} ,
            new Object[] {"SecPolPerChgPwd",GXType.Int16,4,0} ,
            new Object[] {"SecPolMinLenPwd",GXType.Int16,2,0} ,
            new Object[] {"SecPolAmoCharNumericPwd",GXType.Int16,2,0} ,
            new Object[] {"SecPolAmoCharUpperCasePwd",GXType.Int16,2,0} ,
            new Object[] {"SecPolAmoCharSpecialPwd",GXType.Int16,2,0} ,
            new Object[] {"SecPolAmoHisPwd",GXType.Int16,4,0} ,
            new Object[] {"SecPolName",GXType.Char,254,0} ,
            new Object[] {"SecPolDsc",GXType.Char,254,0} ,
            new Object[] {"RepId",GXType.Int32,9,0} ,
            new Object[] {"SecPolId",GXType.Int32,9,0}
            } ;
            // P00DJ22 finds a role by RoleGUID within a repository and declares four of its
            // columns for update. It also returns the Int64 RoleId that keys the role statements
            // that follow.
            Object[] prmP00DJ22;
            prmP00DJ22 = new Object[] {
            new Object[] {"AV115Role__Roleguid",GXType.Char,40,0} ,
            new Object[] {"AV100RepId",GXType.Int32,9,0}
            } ;
            // P00DJ23 inserts a RoleLng row under RepId and RoleId. RoleId is Int64 of size 12
            // throughout this table.
            Object[] prmP00DJ23;
            prmP00DJ23 = new Object[] {
            new Object[] {"RepId",GXType.Int32,9,0} ,
            new Object[] {"RoleId",GXType.Int64,12,0} ,
            new Object[] {"RoleLngId",GXType.Char,3,0} ,
            new Object[] {"RoleNameLng",GXType.Char,254,0} ,
            new Object[] {"RoleDscLng",GXType.Char,254,0}
            } ;
            // P00DJ24 inserts a RoleProp row. Its layout matches the other property inserts: owner
            // key, property id, 40-character token, and a VarChar value of up to 400 characters.
            Object[] prmP00DJ24;
            prmP00DJ24 = new Object[] {
            new Object[] {"RepId",GXType.Int32,9,0} ,
            new Object[] {"RoleId",GXType.Int64,12,0} ,
            new Object[] {"RolePropId",GXType.Char,60,0} ,
            new Object[] {"RolePropToken",GXType.Char,40,0} ,
            new Object[] {"RolePropValue",GXType.VarChar,400,0}
            } ;
            // P00DJ25 updates a role's external id, name, description and security policy, then
            // binds RepId and RoleId for the WHERE clause.
            Object[] prmP00DJ25;
            // RoleExtId is a VarChar entry with 60 as its fourth number, unlike the Char entries
            // around it. The same shape appears for UserName and UserExtId further down.
            prmP00DJ25 = new Object[] {
            new Object[] {"RoleExtId",GXType.VarChar,100,60} ,
            new Object[] {"RoleName",GXType.Char,254,0} ,
            new Object[] {"RoleDsc",GXType.Char,254,0} ,
            new Object[] {"RoleSecPolId",GXType.Int32,9,0} ,
            new Object[] {"RepId",GXType.Int32,9,0} ,
            new Object[] {"RoleId",GXType.Int64,12,0}
            } ;
            // P00DJ26 fetches a Country by its nine-character id, declared for update of name and
            // ISO code. Countries are not scoped by repository here.
            Object[] prmP00DJ26;
            prmP00DJ26 = new Object[] {
            new Object[] {"AV50Country__Countryid",GXType.Char,9,0}
            } ;
            // P00DJ27 inserts a CountryLng row: country id, three-character language id and a
            // localized name of up to 120 characters.
            Object[] prmP00DJ27;
            prmP00DJ27 = new Object[] {
            new Object[] {"CountryId",GXType.Char,9,0} ,
            new Object[] {"CountryLngId",GXType.Char,3,0} ,
            new Object[] {"CountryNameLng",GXType.Char,120,0}
            } ;
            // P00DJ28 sets a country's name and three-letter ISO code, with CountryId bound last
            // for the WHERE clause.
            Object[] prmP00DJ28;
            prmP00DJ28 = new Object[] {
            new Object[] {"CountryName",GXType.Char,120,0} ,
            new Object[] {"Country_iso_3",GXType.Char,3,0} ,
            new Object[] {"CountryId",GXType.Char,9,0}
            } ;
            // P00DJ29 checks read-only whether a repository already lists a given country,
            // matching on both RepId and CountryId.
            Object[] prmP00DJ29;
            prmP00DJ29 = new Object[] {
            new Object[] {"AV100RepId",GXType.Int32,9,0} ,
            new Object[] {"AV109Rep_5Countryid",GXType.Char,9,0}
            } ;
            // P00DJ30 reads a user by UserGUID. It declares for update the 22 columns that P00DJ31
            // sets, which excludes UserNameSpace, so the namespace is read but never rewritten by
            // this pair.
            Object[] prmP00DJ30;
            prmP00DJ30 = new Object[] {
            new Object[] {"AV140User__Userguid",GXType.Char,40,0}
            } ;
            // P00DJ31 writes the 22 user columns in SET order and binds UserGUID as entry 23 for
            // the WHERE clause.
            Object[] prmP00DJ31;
            // Types vary across the user columns: UserBirthday is a Date, UserPhoto is a Blob, and
            // UserPhoto_GXI and the two URL columns are VarChar up to 2048. UserNotRcvInf is Int16
            // of size 1, and CountryId uses the same nine-character size as the Country table.
            prmP00DJ31 = new Object[] {
            new Object[] {"UserName",GXType.VarChar,100,60} ,
            new Object[] {"UserAutTypeName",GXType.Char,60,0} ,
            new Object[] {"UserEMail",GXType.VarChar,100,0} ,
            new Object[] {"UserExtId",GXType.VarChar,100,60} ,
            new Object[] {"UserFirstName",GXType.Char,60,0} ,
            new Object[] {"UserLastName",GXType.Char,60,0} ,
            new Object[] {"UserBirthday",GXType.Date,8,0} ,
            new Object[] {"UserGender",GXType.Char,1,0} ,
            new Object[] {"UserPhoto",GXType.Blob,1024,0} ,
            new Object[] {"UserURLImage",GXType.VarChar,2048,250} ,
            new Object[] {"UserURLProf",GXType.VarChar,2048,250} ,
            new Object[] {"UserPhone",GXType.Char,254,0} ,
            new Object[] {"UserAddress",GXType.Char,254,0} ,
            new Object[] {"UserAddress2",GXType.Char,254,0} ,
            new Object[] {"UserCity",GXType.Char,254,0} ,
            new Object[] {"UserState",GXType.Char,254,0} ,
            new Object[] {"CountryId",GXType.Char,9,0} ,
            new Object[] {"UserPostCode",GXType.Char,60,0} ,
            new Object[] {"UserLng",GXType.Char,3,0} ,
            new Object[] {"UserTimeZone",GXType.Char,60,0} ,
            new Object[] {"UserNotRcvInf",GXType.Int16,1,0} ,
            new Object[] {"UserPhoto_GXI",GXType.VarChar,2048,0} ,
            new Object[] {"UserGUID",GXType.Char,40,0}
            } ;
            // P00DJ32 selects a security question by repository and numeric QstUserId, declared
            // for update of its name and description.
            Object[] prmP00DJ32;
            prmP00DJ32 = new Object[] {
            new Object[] {"AV100RepId",GXType.Int32,9,0} ,
            new Object[] {"AV113Rep_6Qstuserid",GXType.Int32,9,0}
            } ;
            // P00DJ33 inserts a RepQuestionUserLng row, keyed by repository, question id and
            // three-character language id.
            Object[] prmP00DJ33;
            prmP00DJ33 = new Object[] {
            new Object[] {"RepId",GXType.Int32,9,0} ,
            new Object[] {"QstUserId",GXType.Int32,9,0} ,
            new Object[] {"QstUserLngId",GXType.Char,3,0} ,
            new Object[] {"QstUserNameLng",GXType.Char,254,0} ,
            new Object[] {"QstUserDscLng",GXType.Char,254,0}
            } ;
            // P00DJ34 writes a question's name and description first, then RepId and QstUserId for
            // the WHERE clause.
            Object[] prmP00DJ34;
            prmP00DJ34 = new Object[] {
            new Object[] {"QstUserName",GXType.Char,254,0} ,
            new Object[] {"QstUserDsc",GXType.Char,254,0} ,
            new Object[] {"RepId",GXType.Int32,9,0} ,
            new Object[] {"QstUserId",GXType.Int32,9,0}
            } ;
            // P00DJ35 reads security policies by SecPolId alone, with no repository filter. It can
            // therefore return one row per repository that uses that id, ordered by RepId, and
            // each row carries SecPolMinLenPwd.
            Object[] prmP00DJ35;
            prmP00DJ35 = new Object[] {
            new Object[] {"AV152Use_7Userrepsecpolid",GXType.Int32,9,0}
            } ;
            // P00DJ36 reads roles by RoleId alone, with no repository filter, and orders them by
            // RepId. It returns RoleDsc for each match.
            Object[] prmP00DJ36;
            prmP00DJ36 = new Object[] {
            new Object[] {"AV152Use_8Userrepmainroleid",GXType.Int64,12,0}
            } ;
            // P00DJ37 selects the UserRepository row for a user GUID and repository, declared for
            // update of the policy, main role, question and answer columns.
            Object[] prmP00DJ37;
            prmP00DJ37 = new Object[] {
            new Object[] {"AV152UserRepository__Userguid",GXType.Char,40,0} ,
            new Object[] {"AV100RepId",GXType.Int32,9,0}
            } ;
            // P00DJ38 writes those four UserRepository columns. UserGUID and RepId come fifth and
            // sixth, as in the WHERE clause.
            Object[] prmP00DJ38;
            prmP00DJ38 = new Object[] {
            new Object[] {"UserRepSecPolId",GXType.Int32,9,0} ,
            new Object[] {"UserRepMainRoleId",GXType.Int64,12,0} ,
            new Object[] {"UserRepQstUserId",GXType.Int32,9,0} ,
            new Object[] {"UserRepRecPwdAns",GXType.Char,254,0} ,
            new Object[] {"UserGUID",GXType.Char,40,0} ,
            new Object[] {"RepId",GXType.Int32,9,0}
            } ;
            // P00DJ39 tests read-only whether a parent/child role membership already exists in a
            // repository. It takes three entries: repository id, then parent and child role ids as
            // Int64.
            Object[] prmP00DJ39;
            prmP00DJ39 = new Object[] {
            new Object[] {"AV100RepId",GXType.Int32,9,0} ,
            new Object[] {"AV120Rol_9Rolememroleparent",GXType.Int64,12,0} ,
            new Object[] {"AV120Rol_10Rolememrolechild",GXType.Int64,12,0}
            } ;
            // P00DJ40 tests read-only whether a user already holds a role in a repository:
            // repository id, 40-character user GUID and Int64 role id, in WHERE order.
            Object[] prmP00DJ40;
            prmP00DJ40 = new Object[] {
            new Object[] {"AV100RepId",GXType.Int32,9,0} ,
            new Object[] {"AV151UserMemRole__Userguid",GXType.Char,40,0} ,
            new Object[] {"AV151Use_11Usermemroleroleid",GXType.Int64,12,0}
            } ;
            // P00DJ41 reads an application by repository id and AppGUID, declared for update of
            // the 28 columns that P00DJ46 writes. It also returns the Int64 AppId that keys the
            // application statements that follow.
            Object[] prmP00DJ41;
            prmP00DJ41 = new Object[] {
            new Object[] {"AV100RepId",GXType.Int32,9,0} ,
            new Object[] {"AV130TmpApplication__Appguid",GXType.Char,40,0}
            } ;
            // P00DJ42 inserts an ApplicationLng row keyed by repository, application and language,
            // with a name and description of up to 254 characters each.
            Object[] prmP00DJ42;
            prmP00DJ42 = new Object[] {
            new Object[] {"RepId",GXType.Int32,9,0} ,
            new Object[] {"AppId",GXType.Int64,12,0} ,
            new Object[] {"AppLngId",GXType.Char,3,0} ,
            new Object[] {"AppNameLng",GXType.Char,254,0} ,
            new Object[] {"AppDscLng",GXType.Char,254,0}
            } ;
            // P00DJ43 changes only the description of an ApplicationLng row. The value binds
            // first, then RepId, AppId and language id, then the localized name.
            Object[] prmP00DJ43;
            // The WHERE clause also requires AppNameLng to equal the last entry. A row in that
            // language whose stored name differs is therefore left unchanged.
            prmP00DJ43 = new Object[] {
            new Object[] {"AppDscLng",GXType.Char,254,0} ,
            new Object[] {"RepId",GXType.Int32,9,0} ,
            new Object[] {"AppId",GXType.Int64,12,0} ,
            new Object[] {"AV18AppLng__Applngid",GXType.Char,3,0} ,
            new Object[] {"AV18AppLng__Appnamelng",GXType.Char,254,0}
            } ;
            // P00DJ44 inserts an ApplicationProp row. The five entries follow the column list,
            // ending with the VarChar value.
            Object[] prmP00DJ44;
            prmP00DJ44 = new Object[] {
            new Object[] {"RepId",GXType.Int32,9,0} ,
            new Object[] {"AppId",GXType.Int64,12,0} ,
            new Object[] {"AppPropId",GXType.Char,60,0} ,
            new Object[] {"AppPropToken",GXType.Char,40,0} ,
            new Object[] {"AppPropValue",GXType.VarChar,400,0}
            } ;
            // P00DJ45 overwrites the value of one ApplicationProp row selected by its four-part
            // key. The value is the first entry, and the key follows in WHERE order.
            Object[] prmP00DJ45;
            prmP00DJ45 = new Object[] {
            new Object[] {"AppPropValue",GXType.VarChar,400,0} ,
            new Object[] {"RepId",GXType.Int32,9,0} ,
            new Object[] {"AppId",GXType.Int64,12,0} ,
            new Object[] {"AV34AppProp__Apppropid",GXType.Char,60,0} ,
            new Object[] {"AV34AppProp__Appproptoken",GXType.Char,40,0}
            } ;
            // P00DJ46 rewrites the application columns in SET order, 28 entries, then RepId and
            // AppId as entries 29 and 30.
            Object[] prmP00DJ46;
            // AppCliRevoked is a DateTime entry, AppCliEncKey is fixed at 32 characters, AppType
            // is Int16 of size 1, and the parent, base, current environment and type ids are
            // Int64.
            prmP00DJ46 = new Object[] {
            new Object[] {"AppVer",GXType.Char,60,0} ,
            new Object[] {"AppName",GXType.Char,254,0} ,
            new Object[] {"AppDsc",GXType.Char,254,0} ,
            new Object[] {"AppCurEnvId",GXType.Int64,12,0} ,
            new Object[] {"AppComName",GXType.Char,254,0} ,
            new Object[] {"AppCopyright",GXType.Char,254,0} ,
            new Object[] {"AppParAppId",GXType.Int64,12,0} ,
            new Object[] {"AppBaseAppId",GXType.Int64,12,0} ,
            new Object[] {"AppRetMnuOptWithoutPrm",GXType.Int16,4,0} ,
            new Object[] {"AppAccessReqPrm",GXType.Int16,4,0} ,
            new Object[] {"AppOrder",GXType.Int32,9,0} ,
            new Object[] {"AppIsBaseApplication",GXType.Int16,4,0} ,
            new Object[] {"AppCliUserGUID",GXType.Char,40,0} ,
            new Object[] {"AppCliSecret",GXType.Char,120,0} ,
            new Object[] {"AppCliImageURL",GXType.VarChar,2048,250} ,
            new Object[] {"AppCliSiteURL",GXType.VarChar,2048,250} ,
            new Object[] {"AppCliSiteDomain",GXType.VarChar,2048,250} ,
            new Object[] {"AppCliRevoked",GXType.DateTime,10,5} ,
            new Object[] {"AppCliAllowRemoteAuth",GXType.Int16,4,0} ,
            new Object[] {"AppCliAllowGetUserRoles",GXType.Int16,4,0} ,
            new Object[] {"AppCliAllowGetUserAdditionalDa",GXType.Int16,4,0} ,
            new Object[] {"AppCliLocalLoginURL",GXType.VarChar,2048,250} ,
            new Object[] {"AppCliAccessUniqueByUser",GXType.Int16,4,0} ,
            new Object[] {"AppCliAutoRegAnomymousUser",GXType.Int16,4,0} ,
            new Object[] {"AppCliEncKey",GXType.Char,32,0} ,
            new Object[] {"AppCliDefPrmGUID",GXType.Char,40,0} ,
            new Object[] {"AppType",GXType.Int16,1,0} ,
            new Object[] {"AppTypeId",GXType.Int64,12,0} ,
            new Object[] {"RepId",GXType.Int32,9,0} ,
            new Object[] {"AppId",GXType.Int64,12,0}
            } ;
            // P00DJ47 locates an application environment by repository, application and
            // environment GUID, declared for update of the eight columns that P00DJ50 writes.
            Object[] prmP00DJ47;
            // The environment id is not a parameter here. It comes back in the row and is used as
            // the third key of the environment update and language insert.
            prmP00DJ47 = new Object[] {
            new Object[] {"AV10AppEnvironment__Repid",GXType.Int32,9,0} ,
            new Object[] {"AV10AppEnvironment__Appid",GXType.Int64,12,0} ,
            new Object[] {"AV10AppE_12Appenvguid",GXType.Char,40,0}
            } ;
            // P00DJ48 reads the AppGUID of one application by RepId and AppId. P00DJ52, P00DJ57,
            // P00DJ65, P00DJ81, P00DJ85 and P00DJ93 carry the same SQL, each with its own
            // parameter array.
            Object[] prmP00DJ48;
            prmP00DJ48 = new Object[] {
            new Object[] {"RepId",GXType.Int32,9,0} ,
            new Object[] {"AppId",GXType.Int64,12,0}
            } ;
            // P00DJ49 inserts an AppEnvironmentLng row under the three-part key of repository,
            // application and environment, followed by language id, name and description.
            Object[] prmP00DJ49;
            prmP00DJ49 = new Object[] {
            new Object[] {"RepId",GXType.Int32,9,0} ,
            new Object[] {"AppId",GXType.Int64,12,0} ,
            new Object[] {"AppEnvId",GXType.Int64,12,0} ,
            new Object[] {"AppEnvLngId",GXType.Char,3,0} ,
            new Object[] {"AppEnvNameLng",GXType.Char,120,0} ,
            new Object[] {"AppEnvDscLng",GXType.Char,254,0}
            } ;
            // P00DJ50 writes eight environment columns, then binds the three key parts for the
            // WHERE clause, for eleven entries in all.
            Object[] prmP00DJ50;
            // AppEnvSrvPort is Int32 of size 5, and AppEnvSrvHttps is Int16. The same pair of
            // types recurs in P00DJ94 and P00DJ95.
            prmP00DJ50 = new Object[] {
            new Object[] {"AppEnvSrvHost",GXType.Char,120,0} ,
            new Object[] {"AppEnvSrvPort",GXType.Int32,5,0} ,
            new Object[] {"AppEnvSrvVirDir",GXType.Char,120,0} ,
            new Object[] {"AppEnvSrvHttps",GXType.Int16,4,0} ,
            new Object[] {"AppEnvSrvPgmPac",GXType.Char,254,0} ,
            new Object[] {"AppEnvSrvPgmExt",GXType.Char,60,0} ,
            new Object[] {"AppEnvName",GXType.Char,120,0} ,
            new Object[] {"AppEnvOrder",GXType.Int32,9,0} ,
            new Object[] {"RepId",GXType.Int32,9,0} ,
            new Object[] {"AppId",GXType.Int64,12,0} ,
            new Object[] {"AppEnvId",GXType.Int64,12,0}
            } ;
            // P00DJ51 finds a permission token type by repository, application and token-type
            // GUID, declared for update of name and description.
            Object[] prmP00DJ51;
            prmP00DJ51 = new Object[] {
            new Object[] {"AV100RepId",GXType.Int32,9,0} ,
            new Object[] {"AV31AppPrmTokenType__Appid",GXType.Int64,12,0} ,
            new Object[] {"AV31AppP_13Appprmtokentypegui",GXType.Char,40,0}
            } ;
            // P00DJ52 reads the owning application's GUID by its numeric keys, with the same SQL
            // as P00DJ48.
            Object[] prmP00DJ52;
            prmP00DJ52 = new Object[] {
            new Object[] {"RepId",GXType.Int32,9,0} ,
            new Object[] {"AppId",GXType.Int64,12,0}
            } ;
            // P00DJ53 inserts a language row for a token type, keyed by repository, application,
            // token-type GUID and language id.
            Object[] prmP00DJ53;
            prmP00DJ53 = new Object[] {
            new Object[] {"RepId",GXType.Int32,9,0} ,
            new Object[] {"AppId",GXType.Int64,12,0} ,
            new Object[] {"AppPrmTokenTypeGUID",GXType.Char,40,0} ,
            new Object[] {"AppPrmTokenTypeLngId",GXType.Char,3,0} ,
            new Object[] {"AppPrmTokenTypeNameLng",GXType.Char,254,0} ,
            new Object[] {"AppPrmTokenTypeDscLng",GXType.Char,254,0}
            } ;
            // P00DJ54 inserts a token element under a token type. After the three-part key come
            // name, description, web service host and name, and an Int32 order.
            Object[] prmP00DJ54;
            prmP00DJ54 = new Object[] {
            new Object[] {"RepId",GXType.Int32,9,0} ,
            new Object[] {"AppId",GXType.Int64,12,0} ,
            new Object[] {"AppPrmTokenTypeGUID",GXType.Char,40,0} ,
            new Object[] {"AppPrmTokenEleName",GXType.Char,60,0} ,
            new Object[] {"AppPrmTokenEleDsc",GXType.Char,254,0} ,
            new Object[] {"AppPrmTokenEleWSHost",GXType.Char,254,0} ,
            new Object[] {"AppPrmTokenELWSName",GXType.Char,254,0} ,
            new Object[] {"AppPrmTokenEleOrder",GXType.Int32,9,0}
            } ;
            // P00DJ55 sets a token type's name and description, then binds the three key parts in
            // WHERE order.
            Object[] prmP00DJ55;
            prmP00DJ55 = new Object[] {
            new Object[] {"AppPrmTokenTypeName",GXType.Char,254,0} ,
            new Object[] {"AppPrmTokenTypeDsc",GXType.Char,254,0} ,
            new Object[] {"RepId",GXType.Int32,9,0} ,
            new Object[] {"AppId",GXType.Int64,12,0} ,
            new Object[] {"AppPrmTokenTypeGUID",GXType.Char,40,0}
            } ;
            // P00DJ56 finds a permission whose GUID or name matches, inside one repository and
            // application. A row with a different GUID but the same name can therefore be
            // returned.
            Object[] prmP00DJ56;
            // The GUID and name come first, matching the OR group that opens the WHERE clause. The
            // select also returns AppPrmIsGXAuto, which is not in its FOR UPDATE OF list.
            prmP00DJ56 = new Object[] {
            new Object[] {"AV27AppPermission__Appprmguid",GXType.Char,40,0} ,
            new Object[] {"AV27AppPermission__Appprmname",GXType.Char,254,0} ,
            new Object[] {"AV100RepId",GXType.Int32,9,0} ,
            new Object[] {"AV27AppPermission__Appid",GXType.Int64,12,0}
            } ;
            // P00DJ57 repeats the AppGUID lookup by RepId and AppId used by P00DJ48.
            Object[] prmP00DJ57;
            prmP00DJ57 = new Object[] {
            new Object[] {"RepId",GXType.Int32,9,0} ,
            new Object[] {"AppId",GXType.Int64,12,0}
            } ;
            // P00DJ58 writes seven permission columns, then binds RepId, AppId and AppPrmGUID.
            // P00DJ59 and P00DJ62 carry the same SQL and the same ten-entry layout.
            Object[] prmP00DJ58;
            prmP00DJ58 = new Object[] {
            new Object[] {"AppPrmName",GXType.Char,254,0} ,
            new Object[] {"AppPrmPgmName",GXType.Char,254,0} ,
            new Object[] {"AppPrmDsc",GXType.Char,254,0} ,
            new Object[] {"AppPrmCurEnvId",GXType.Int64,12,0} ,
            new Object[] {"AppPrmPgmPar",GXType.Char,254,0} ,
            new Object[] {"AppPrmDefType",GXType.Char,1,0} ,
            new Object[] {"AppPrmTokenTypeGUID",GXType.Char,40,0} ,
            new Object[] {"RepId",GXType.Int32,9,0} ,
            new Object[] {"AppId",GXType.Int64,12,0} ,
            new Object[] {"AppPrmGUID",GXType.Char,40,0}
            } ;
            // P00DJ59 has the same statement and parameter order as P00DJ58, with the seven SET
            // values ahead of the three key parts.
            Object[] prmP00DJ59;
            prmP00DJ59 = new Object[] {
            new Object[] {"AppPrmName",GXType.Char,254,0} ,
            new Object[] {"AppPrmPgmName",GXType.Char,254,0} ,
            new Object[] {"AppPrmDsc",GXType.Char,254,0} ,
            new Object[] {"AppPrmCurEnvId",GXType.Int64,12,0} ,
            new Object[] {"AppPrmPgmPar",GXType.Char,254,0} ,
            new Object[] {"AppPrmDefType",GXType.Char,1,0} ,
            new Object[] {"AppPrmTokenTypeGUID",GXType.Char,40,0} ,
            new Object[] {"RepId",GXType.Int32,9,0} ,
            new Object[] {"AppId",GXType.Int64,12,0} ,
            new Object[] {"AppPrmGUID",GXType.Char,40,0}
            } ;
            // P00DJ60 inserts a permission language row. The column list puts the description
            // before the name, so AppPrmDscLng is entry five and AppPrmNameLng entry six.
            Object[] prmP00DJ60;
            prmP00DJ60 = new Object[] {
            new Object[] {"RepId",GXType.Int32,9,0} ,
            new Object[] {"AppId",GXType.Int64,12,0} ,
            new Object[] {"AppPrmGUID",GXType.Char,40,0} ,
            new Object[] {"AppPrmLngId",GXType.Char,3,0} ,
            new Object[] {"AppPrmDscLng",GXType.Char,254,0} ,
            new Object[] {"AppPrmNameLng",GXType.Char,254,0}
            } ;
            // P00DJ61 inserts a permission property with ten entries. After key, id, token and
            // value come its creation and update DateTimes and the VarChar user names for both.
            Object[] prmP00DJ61;
            prmP00DJ61 = new Object[] {
            new Object[] {"RepId",GXType.Int32,9,0} ,
            new Object[] {"AppId",GXType.Int64,12,0} ,
            new Object[] {"AppPrmGUID",GXType.Char,40,0} ,
            new Object[] {"AppPrmPropId",GXType.Char,60,0} ,
            new Object[] {"AppPrmPropToken",GXType.Char,40,0} ,
            new Object[] {"AppPrmPropValue",GXType.VarChar,400,0} ,
            new Object[] {"AppPrmPropCreDate",GXType.DateTime,10,5} ,
            new Object[] {"AppPrmPropCreUser",GXType.VarChar,250,60} ,
            new Object[] {"AppPrmPropUpdDate",GXType.DateTime,10,5} ,
            new Object[] {"AppPrmPropUpdUser",GXType.VarChar,250,60}
            } ;
            // P00DJ62 is a third copy of the permission update from P00DJ58, with the same ten
            // entries in the same order.
            Object[] prmP00DJ62;
            prmP00DJ62 = new Object[] {
            new Object[] {"AppPrmName",GXType.Char,254,0} ,
            new Object[] {"AppPrmPgmName",GXType.Char,254,0} ,
            new Object[] {"AppPrmDsc",GXType.Char,254,0} ,
            new Object[] {"AppPrmCurEnvId",GXType.Int64,12,0} ,
            new Object[] {"AppPrmPgmPar",GXType.Char,254,0} ,
            new Object[] {"AppPrmDefType",GXType.Char,1,0} ,
            new Object[] {"AppPrmTokenTypeGUID",GXType.Char,40,0} ,
            new Object[] {"RepId",GXType.Int32,9,0} ,
            new Object[] {"AppId",GXType.Int64,12,0} ,
            new Object[] {"AppPrmGUID",GXType.Char,40,0}
            } ;
            // P00DJ63 tests read-only whether a parent/child link between two permissions already
            // exists. Both ends are identified by 40-character permission GUIDs within one
            // repository and application.
            Object[] prmP00DJ63;
            prmP00DJ63 = new Object[] {
            new Object[] {"AV100RepId",GXType.Int32,9,0} ,
            new Object[] {"AV29AppPrmMemPrm__Appid",GXType.Int64,12,0} ,
            new Object[] {"AV29AppP_14Appprmmemprmparent",GXType.Char,40,0} ,
            new Object[] {"AV29AppP_15Appprmmemprmchild",GXType.Char,40,0}
            } ;
            // P00DJ64 finds a menu by repository, application and menu GUID, declared for update
            // of name, description and the AppMnuSerOpt column. It returns the Int64 AppMnuId used
            // as the third key afterwards.
            Object[] prmP00DJ64;
            prmP00DJ64 = new Object[] {
            new Object[] {"AV100RepId",GXType.Int32,9,0} ,
            new Object[] {"AV19AppMenu__Appid",GXType.Int64,12,0} ,
            new Object[] {"AV19AppMenu__Appmnuguid",GXType.Char,40,0}
            } ;
            // P00DJ65 is another AppGUID lookup by RepId and AppId, identical to P00DJ48.
            Object[] prmP00DJ65;
            prmP00DJ65 = new Object[] {
            new Object[] {"RepId",GXType.Int32,9,0} ,
            new Object[] {"AppId",GXType.Int64,12,0}
            } ;
            // P00DJ66 inserts an AppMenuLng row under repository, application and menu id,
            // followed by language id, name and description.
            Object[] prmP00DJ66;
            prmP00DJ66 = new Object[] {
            new Object[] {"RepId",GXType.Int32,9,0} ,
            new Object[] {"AppId",GXType.Int64,12,0} ,
            new Object[] {"AppMnuId",GXType.Int64,12,0} ,
            new Object[] {"AppMnuLngId",GXType.Char,3,0} ,
            new Object[] {"AppMnuNameLng",GXType.Char,254,0} ,
            new Object[] {"AppMnuDscLng",GXType.Char,254,0}
            } ;
            // P00DJ67 inserts an AppMenuProp row. The value column is spelled APPMnuPropValue in
            // both the SQL and the entry name, so a search for AppMnuPropValue alone will not find
            // it.
            Object[] prmP00DJ67;
            prmP00DJ67 = new Object[] {
            new Object[] {"RepId",GXType.Int32,9,0} ,
            new Object[] {"AppId",GXType.Int64,12,0} ,
            new Object[] {"AppMnuId",GXType.Int64,12,0} ,
            new Object[] {"AppMnuPropId",GXType.Char,60,0} ,
            new Object[] {"AppMnuPropToken",GXType.Char,40,0} ,
            new Object[] {"APPMnuPropValue",GXType.VarChar,400,0}
            } ;
            // P00DJ68 sets a menu's name, description and AppMnuSerOpt, which is an Int64, then
            // binds the three-part menu key.
            Object[] prmP00DJ68;
            prmP00DJ68 = new Object[] {
            new Object[] {"AppMnuName",GXType.Char,254,0} ,
            new Object[] {"AppMnuDsc",GXType.Char,254,0} ,
            new Object[] {"AppMnuSerOpt",GXType.Int64,12,0} ,
            new Object[] {"RepId",GXType.Int32,9,0} ,
            new Object[] {"AppId",GXType.Int64,12,0} ,
            new Object[] {"AppMnuId",GXType.Int64,12,0}
            } ;
            // P00DJ69 reads one ApplicationProp by its four-part key, declared for update of
            // AppPropValue, which P00DJ71 then overwrites.
            Object[] prmP00DJ69;
            prmP00DJ69 = new Object[] {
            new Object[] {"RepId",GXType.Int32,9,0} ,
            new Object[] {"AppId",GXType.Int64,12,0} ,
            new Object[] {"AppPropId",GXType.Char,60,0} ,
            new Object[] {"AppPropToken",GXType.Char,40,0}
            } ;
            // P00DJ70 finds application properties of a repository whose property id and token are
            // fixed literals in the SQL. The repository id is listed twice because the WHERE
            // clause compares RepId against two separate ? markers. Both entries must carry the
            // same value, or no row can match.
            Object[] prmP00DJ70;
            prmP00DJ70 = new Object[] {
            new Object[] {"AV100RepId",GXType.Int32,9,0} ,
            new Object[] {"AV100RepId",GXType.Int32,9,0}
            } ;
            // P00DJ71 writes AppPropValue for one ApplicationProp row, with the value first and
            // the four key parts after it. Apart from keyword case, its SQL is the same statement
            // as P00DJ45.
            Object[] prmP00DJ71;
            prmP00DJ71 = new Object[] {
            new Object[] {"AppPropValue",GXType.VarChar,400,0} ,
            new Object[] {"RepId",GXType.Int32,9,0} ,
            new Object[] {"AppId",GXType.Int64,12,0} ,
            new Object[] {"AppPropId",GXType.Char,60,0} ,
            new Object[] {"AppPropToken",GXType.Char,40,0}
            } ;
            // P00DJ72 reads a menu option by its numeric four-part key. It limits the result to
            // the first row and declares the option's eight editable columns for update.
            Object[] prmP00DJ72;
            prmP00DJ72 = new Object[] {
            new Object[] {"RepId",GXType.Int32,9,0} ,
            new Object[] {"AppId",GXType.Int64,12,0} ,
            new Object[] {"AppMnuId",GXType.Int64,12,0} ,
            new Object[] {"AppMnuOptId",GXType.Int64,12,0}
            } ;
            // P00DJ73 finds a menu option's numeric id by its GUID. The WHERE clause repeats the
            // repository, application and menu test, so those three values appear twice before the
            // GUID as the seventh entry.
            Object[] prmP00DJ73;
            // For repository 1, application 5 and menu 2, the bound sequence is 1, 5, 2, 1, 5, 2,
            // then the GUID. If the two triples differed, the two groups could never both hold and
            // no row would return.
            prmP00DJ73 = new Object[] {
            new Object[] {"AV100RepId",GXType.Int32,9,0} ,
            new Object[] {"AV21AppMenuOption__Appid",GXType.Int64,12,0} ,
            new Object[] {"AV21AppMenuOption__Appmnuid",GXType.Int64,12,0} ,
            new Object[] {"AV100RepId",GXType.Int32,9,0} ,
            new Object[] {"AV21AppMenuOption__Appid",GXType.Int64,12,0} ,
            new Object[] {"AV21AppMenuOption__Appmnuid",GXType.Int64,12,0} ,
            new Object[] {"AV21AppM_16Appmnuoptguid",GXType.Char,40,0}
            } ;
            // P00DJ74 inserts a menu option language row under the four-part option key, followed
            // by language id, name and description.
            Object[] prmP00DJ74;
            prmP00DJ74 = new Object[] {
            new Object[] {"RepId",GXType.Int32,9,0} ,
            new Object[] {"AppId",GXType.Int64,12,0} ,
            new Object[] {"AppMnuId",GXType.Int64,12,0} ,
            new Object[] {"AppMnuOptId",GXType.Int64,12,0} ,
            new Object[] {"AppMnuOptLngId",GXType.Char,3,0} ,
            new Object[] {"AppMnuOptNameLng",GXType.Char,254,0} ,
            new Object[] {"AppMnuOptDscLng",GXType.Char,254,0}
            } ;
            // P00DJ75 inserts a menu option property: the four-part key, then property id, token
            // and a VarChar value of up to 400 characters.
            Object[] prmP00DJ75;
            prmP00DJ75 = new Object[] {
            new Object[] {"RepId",GXType.Int32,9,0} ,
            new Object[] {"AppId",GXType.Int64,12,0} ,
            new Object[] {"AppMnuId",GXType.Int64,12,0} ,
            new Object[] {"AppMnuOptId",GXType.Int64,12,0} ,
            new Object[] {"AppMnuOptPropId",GXType.Char,60,0} ,
            new Object[] {"AppMnuOptPropToken",GXType.Char,40,0} ,
            new Object[] {"AppMnuOptPropValue",GXType.VarChar,400,0}
            } ;
            // P00DJ76 writes the eight option columns, then binds the four key parts for twelve
            // entries. P00DJ77 has the same SQL and layout.
            Object[] prmP00DJ76;
            // AppMnuOptRelPrmPar is VarChar up to 2048. The related application and menu ids are
            // Int64, and the related permission is referenced by its 40-character GUID.
            prmP00DJ76 = new Object[] {
            new Object[] {"AppMnuOptName",GXType.Char,254,0} ,
            new Object[] {"AppMnuOptDsc",GXType.Char,254,0} ,
            new Object[] {"AppMnuOptType",GXType.Char,1,0} ,
            new Object[] {"AppMnuOptRelAppId",GXType.Int64,12,0} ,
            new Object[] {"AppMnuOptRelMnuId",GXType.Int64,12,0} ,
            new Object[] {"AppMnuOptRelPrmGUID",GXType.Char,40,0} ,
            new Object[] {"AppMnuOptRelPrmPar",GXType.VarChar,2048,250} ,
            new Object[] {"AppMnuOptOrder",GXType.Int32,9,0} ,
            new Object[] {"RepId",GXType.Int32,9,0} ,
            new Object[] {"AppId",GXType.Int64,12,0} ,
            new Object[] {"AppMnuId",GXType.Int64,12,0} ,
            new Object[] {"AppMnuOptId",GXType.Int64,12,0}
            } ;
            // P00DJ77 repeats the menu option update of P00DJ76 with the same twelve entries in
            // the same order.
            Object[] prmP00DJ77;
            prmP00DJ77 = new Object[] {
            new Object[] {"AppMnuOptName",GXType.Char,254,0} ,
            new Object[] {"AppMnuOptDsc",GXType.Char,254,0} ,
            new Object[] {"AppMnuOptType",GXType.Char,1,0} ,
            new Object[] {"AppMnuOptRelAppId",GXType.Int64,12,0} ,
            new Object[] {"AppMnuOptRelMnuId",GXType.Int64,12,0} ,
            new Object[] {"AppMnuOptRelPrmGUID",GXType.Char,40,0} ,
            new Object[] {"AppMnuOptRelPrmPar",GXType.VarChar,2048,250} ,
            new Object[] {"AppMnuOptOrder",GXType.Int32,9,0} ,
            new Object[] {"RepId",GXType.Int32,9,0} ,
            new Object[] {"AppId",GXType.Int64,12,0} ,
            new Object[] {"AppMnuId",GXType.Int64,12,0} ,
            new Object[] {"AppMnuOptId",GXType.Int64,12,0}
            } ;
            // P00DJ78 checks read-only that a role is linked to an application. It joins
            // Application to return that application's AppGUID alongside the link.
            Object[] prmP00DJ78;
            prmP00DJ78 = new Object[] {
            new Object[] {"AV100RepId",GXType.Int32,9,0} ,
            new Object[] {"AV35AppRole__Approleappid",GXType.Int64,12,0} ,
            new Object[] {"AV35AppRole__Approleroleid",GXType.Int64,12,0}
            } ;
            // P00DJ79 inserts an AppRoleRest row with a 40-character token. It takes four entries,
            // with repository, application and role ids before the token.
            Object[] prmP00DJ79;
            prmP00DJ79 = new Object[] {
            new Object[] {"RepId",GXType.Int32,9,0} ,
            new Object[] {"AppRoleAppId",GXType.Int64,12,0} ,
            new Object[] {"AppRoleRoleId",GXType.Int64,12,0} ,
            new Object[] {"AppRoleRestToken",GXType.Char,40,0}
            } ;
            // P00DJ80 selects one user permission by five keys: repository, user GUID,
            // application, permission GUID and a 254-character token. It is declared for update of
            // its type and inheritance flag.
            Object[] prmP00DJ80;
            prmP00DJ80 = new Object[] {
            new Object[] {"AV100RepId",GXType.Int32,9,0} ,
            new Object[] {"AV141UserAppPrm__Userguid",GXType.Char,40,0} ,
            new Object[] {"AV141UserAppPrm__Appid",GXType.Int64,12,0} ,
            new Object[] {"AV141UserAppPrm__Appprmguid",GXType.Char,40,0} ,
            new Object[] {"AV141Use_17Userappprmtoken",GXType.Char,254,0}
            } ;
            // P00DJ81 is the same AppGUID lookup by RepId and AppId as P00DJ48.
            Object[] prmP00DJ81;
            prmP00DJ81 = new Object[] {
            new Object[] {"RepId",GXType.Int32,9,0} ,
            new Object[] {"AppId",GXType.Int64,12,0}
            } ;
            // P00DJ82 inserts a user permission property with only eight entries. Its SQL supplies
            // the creation and update date and user columns as fixed literals, so they take no
            // parameters.
            Object[] prmP00DJ82;
            prmP00DJ82 = new Object[] {
            new Object[] {"RepId",GXType.Int32,9,0} ,
            new Object[] {"UserGUID",GXType.Char,40,0} ,
            new Object[] {"AppId",GXType.Int64,12,0} ,
            new Object[] {"AppPrmGUID",GXType.Char,40,0} ,
            new Object[] {"UserAppPrmToken",GXType.Char,254,0} ,
            new Object[] {"UserAppPrmPropId",GXType.Char,60,0} ,
            new Object[] {"UserAppPrmPropToken",GXType.Char,40,0} ,
            new Object[] {"UserAppPrmPropValue",GXType.VarChar,400,0}
            } ;
            // P00DJ83 sets UserAppPrmType and UserAppPrmInh, then binds the same five-part key
            // that P00DJ80 selected by.
            Object[] prmP00DJ83;
            prmP00DJ83 = new Object[] {
            new Object[] {"UserAppPrmType",GXType.Char,1,0} ,
            new Object[] {"UserAppPrmInh",GXType.Int16,4,0} ,
            new Object[] {"RepId",GXType.Int32,9,0} ,
            new Object[] {"UserGUID",GXType.Char,40,0} ,
            new Object[] {"AppId",GXType.Int64,12,0} ,
            new Object[] {"AppPrmGUID",GXType.Char,40,0} ,
            new Object[] {"UserAppPrmToken",GXType.Char,254,0}
            } ;
            // P00DJ84 selects one role permission. Its entry order is repository, application,
            // role, permission GUID, then token, because that is the order of the WHERE clause,
            // not the column order of the inserts.
            Object[] prmP00DJ84;
            prmP00DJ84 = new Object[] {
            new Object[] {"AV100RepId",GXType.Int32,9,0} ,
            new Object[] {"AV116RoleAppPrm__Appid",GXType.Int64,12,0} ,
            new Object[] {"AV116RoleAppPrm__Roleid",GXType.Int64,12,0} ,
            new Object[] {"AV116RoleAppPrm__Appprmguid",GXType.Char,40,0} ,
            new Object[] {"AV116Rol_18Roleappprmtoken",GXType.Char,254,0}
            } ;
            // P00DJ85 repeats the AppGUID lookup by RepId and AppId.
            Object[] prmP00DJ85;
            prmP00DJ85 = new Object[] {
            new Object[] {"RepId",GXType.Int32,9,0} ,
            new Object[] {"AppId",GXType.Int64,12,0}
            } ;
            // P00DJ86 inserts a role permission property. Unlike P00DJ82, all twelve columns,
            // including the creation and update dates and users, are bound from parameters.
            Object[] prmP00DJ86;
            // The key order here is repository, role, application, permission GUID, token, which
            // follows this insert's column list and differs from the select in P00DJ84.
            prmP00DJ86 = new Object[] {
            new Object[] {"RepId",GXType.Int32,9,0} ,
            new Object[] {"RoleId",GXType.Int64,12,0} ,
            new Object[] {"AppId",GXType.Int64,12,0} ,
            new Object[] {"AppPrmGUID",GXType.Char,40,0} ,
            new Object[] {"RoleAppPrmToken",GXType.Char,254,0} ,
            new Object[] {"RoleAppPrmPropId",GXType.Char,60,0} ,
            new Object[] {"RoleAppPrmPropToken",GXType.Char,40,0} ,
            new Object[] {"RoleAppPrmPropValue",GXType.VarChar,400,0} ,
            new Object[] {"RoleAppPrmPropCreDate",GXType.DateTime,10,5} ,
            new Object[] {"RoleAppPrmPropCreUser",GXType.VarChar,250,60} ,
            new Object[] {"RoleAppPrmPropUpdDate",GXType.DateTime,10,5} ,
            new Object[] {"RoleAppPrmPropUpdUser",GXType.VarChar,250,60}
            } ;
            // P00DJ87 writes a role permission's type and inheritance flag, then binds repository,
            // role, application, permission GUID and token in WHERE order.
            Object[] prmP00DJ87;
            prmP00DJ87 = new Object[] {
            new Object[] {"RoleAppPrmType",GXType.Char,1,0} ,
            new Object[] {"RoleAppPrmInh",GXType.Int16,4,0} ,
            new Object[] {"RepId",GXType.Int32,9,0} ,
            new Object[] {"RoleId",GXType.Int64,12,0} ,
            new Object[] {"AppId",GXType.Int64,12,0} ,
            new Object[] {"AppPrmGUID",GXType.Char,40,0} ,
            new Object[] {"RoleAppPrmToken",GXType.Char,254,0}
            } ;
            // P00DJ88 checks read-only that a user holds a role for an application. It joins
            // Application to return its AppGUID.
            Object[] prmP00DJ88;
            prmP00DJ88 = new Object[] {
            new Object[] {"AV100RepId",GXType.Int32,9,0} ,
            new Object[] {"AV149UserMemAppRole__Userguid",GXType.Char,40,0} ,
            new Object[] {"AV149Use_19Usermemapproleappi",GXType.Int64,12,0} ,
            new Object[] {"AV149Use_20Usermemapprolerole",GXType.Int64,12,0}
            } ;
            // P00DJ89 inserts a UserMemAppRoleRest row. UserGUID is the first entry because the
            // column list starts with it, ahead of RepId.
            Object[] prmP00DJ89;
            prmP00DJ89 = new Object[] {
            new Object[] {"UserGUID",GXType.Char,40,0} ,
            new Object[] {"RepId",GXType.Int32,9,0} ,
            new Object[] {"UserMemAppRoleAppId",GXType.Int64,12,0} ,
            new Object[] {"UserMemAppRoleRoleId",GXType.Int64,12,0} ,
            new Object[] {"UserMemAppRoleRestToken",GXType.Char,40,0}
            } ;
            // P00DJ90 reads an application's AppGUID by repository and numeric AppId, ordered by
            // both keys.
            Object[] prmP00DJ90;
            prmP00DJ90 = new Object[] {
            new Object[] {"AV100RepId",GXType.Int32,9,0} ,
            new Object[] {"AV13AppId",GXType.Int64,12,0}
            } ;
            // P00DJ91 selects one environment by repository, application and numeric environment
            // id, declared for update of the eight columns that P00DJ94 writes.
            Object[] prmP00DJ91;
            prmP00DJ91 = new Object[] {
            new Object[] {"RepId",GXType.Int32,9,0} ,
            new Object[] {"AppId",GXType.Int64,12,0} ,
            new Object[] {"AppEnvId",GXType.Int64,12,0}
            } ;
            // P00DJ92 has its repository fixed at 1 inside the SQL, so the environment id is its
            // only entry. That id is bound as Int16 here, while AppEnvId is Int64 elsewhere, so
            // this lookup only carries values in the Int16 range.
            Object[] prmP00DJ92;
            prmP00DJ92 = new Object[] {
            new Object[] {"AV228DefaultEnvId",GXType.Int16,4,0}
            } ;
            // P00DJ93 is the last AppGUID lookup by RepId and AppId, identical to P00DJ48.
            Object[] prmP00DJ93;
            prmP00DJ93 = new Object[] {
            new Object[] {"RepId",GXType.Int32,9,0} ,
            new Object[] {"AppId",GXType.Int64,12,0}
            } ;
            // P00DJ94 updates an environment with AppEnvName first. This SET order differs from
            // P00DJ50, so each array follows its own statement, and the three key parts close it.
            Object[] prmP00DJ94;
            prmP00DJ94 = new Object[] {
            new Object[] {"AppEnvName",GXType.Char,120,0} ,
            new Object[] {"AppEnvSrvHost",GXType.Char,120,0} ,
            new Object[] {"AppEnvSrvPort",GXType.Int32,5,0} ,
            new Object[] {"AppEnvSrvVirDir",GXType.Char,120,0} ,
            new Object[] {"AppEnvSrvHttps",GXType.Int16,4,0} ,
            new Object[] {"AppEnvSrvPgmPac",GXType.Char,254,0} ,
            new Object[] {"AppEnvSrvPgmExt",GXType.Char,60,0} ,
            new Object[] {"AppEnvOrder",GXType.Int32,9,0} ,
            new Object[] {"RepId",GXType.Int32,9,0} ,
            new Object[] {"AppId",GXType.Int64,12,0} ,
            new Object[] {"AppEnvId",GXType.Int64,12,0}
            } ;
            // P00DJ95 inserts a new environment with thirteen entries. Its SQL supplies the
            // creation date and the creator and updater users as literals after AppEnvUpdDate.
            Object[] prmP00DJ95;
            prmP00DJ95 = new Object[] {
            new Object[] {"RepId",GXType.Int32,9,0} ,
            new Object[] {"AppId",GXType.Int64,12,0} ,
            new Object[] {"AppEnvId",GXType.Int64,12,0} ,
            new Object[] {"AppEnvGUID",GXType.Char,40,0} ,
            new Object[] {"AppEnvSrvHost",GXType.Char,120,0} ,
            new Object[] {"AppEnvSrvPort",GXType.Int32,5,0} ,
            new Object[] {"AppEnvSrvVirDir",GXType.Char,120,0} ,
            new Object[] {"AppEnvSrvHttps",GXType.Int16,4,0} ,
            new Object[] {"AppEnvSrvPgmPac",GXType.Char,254,0} ,
            new Object[] {"AppEnvSrvPgmExt",GXType.Char,60,0} ,
            new Object[] {"AppEnvOrder",GXType.Int32,9,0} ,
            new Object[] {"AppEnvName",GXType.Char,120,0} ,
            new Object[] {"AppEnvUpdDate",GXType.DateTime,10,5}
            } ;
            // P00DJ96 sets AppCurEnvId on the application that its SQL selects by repository 1 and
            // a fixed GUID literal. The new environment id is the only entry.
            Object[] prmP00DJ96;
            prmP00DJ96 = new Object[] {
            new Object[] {"AppCurEnvId",GXType.Int64,12,0}
            } ;
            // P00DJ97 reads the application in the given repository with the fixed GUID in its
            // SQL. Because of the LEFT JOIN, an application whose current environment has no
            // matching row still returns, with null server columns.
            Object[] prmP00DJ97;
            prmP00DJ97 = new Object[] {
            new Object[] {"AV100RepId",GXType.Int32,9,0}
            } ;
            // P00DJ98 returns the first application of a repository by AppId, with the server
            // settings of its current environment if one matches.
            Object[] prmP00DJ98;
            prmP00DJ98 = new Object[] {
            new Object[] {"AV100RepId",GXType.Int32,9,0}
            } ;
            // P00DJ99 finds users by namespace, authentication type and user name in that order.
            // P00DJ101 carries the same SQL with its own array.
            Object[] prmP00DJ99;
            prmP00DJ99 = new Object[] {
            new Object[] {"AV140User__Usernamespace",GXType.Char,60,0} ,
            new Object[] {"AV140User__Userauttypename",GXType.Char,60,0} ,
            new Object[] {"AV140User__Username",GXType.VarChar,100,60}
            } ;
            // P00DJ100 finds users by namespace, authentication type and e-mail. It is the e-mail
            // counterpart of the name lookup in P00DJ99.
            Object[] prmP00DJ100;
            prmP00DJ100 = new Object[] {
            new Object[] {"AV140User__Usernamespace",GXType.Char,60,0} ,
            new Object[] {"AV140User__Userauttypename",GXType.Char,60,0} ,
            new Object[] {"AV140User__Useremail",GXType.VarChar,100,0}
            } ;
            // P00DJ101 repeats the name lookup of P00DJ99 with the same three entries.
            Object[] prmP00DJ101;
            prmP00DJ101 = new Object[] {
            new Object[] {"AV140User__Usernamespace",GXType.Char,60,0} ,
            new Object[] {"AV140User__Userauttypename",GXType.Char,60,0} ,
            new Object[] {"AV140User__Username",GXType.VarChar,100,60}
            } ;
            // P00DJ102 selects one user attribute for update. The WHERE clause tests the user GUID
            // and attribute id twice, so the same two values must be bound twice, giving four
            // entries.
            Object[] prmP00DJ102;
            prmP00DJ102 = new Object[] {
            new Object[] {"AV140User__Userguid",GXType.Char,40,0} ,
            new Object[] {"AV143UserAttr__Userattid",GXType.Char,60,0} ,
            new Object[] {"AV140User__Userguid",GXType.Char,40,0} ,
            new Object[] {"AV143UserAttr__Userattid",GXType.Char,60,0}
            } ;
            // P00DJ103 changes the value of one multi-valued attribute entry. The new value comes
            // first, then user GUID, attribute id and value id.
            Object[] prmP00DJ103;
            prmP00DJ103 = new Object[] {
            new Object[] {"UserAttMVVal",GXType.VarChar,400,0} ,
            new Object[] {"AV140User__Userguid",GXType.Char,40,0} ,
            new Object[] {"AV143UserAttr__Userattid",GXType.Char,60,0} ,
            new Object[] {"AV144Use_21Userattmvid",GXType.Char,60,0}
            } ;
            // P00DJ104 inserts a UserAttMultiValue row. P00DJ107 has the same SQL and the same
            // four entries.
            Object[] prmP00DJ104;
            prmP00DJ104 = new Object[] {
            new Object[] {"UserGUID",GXType.Char,40,0} ,
            new Object[] {"UserAttId",GXType.Char,60,0} ,
            new Object[] {"UserAttMVId",GXType.Char,60,0} ,
            new Object[] {"UserAttMVVal",GXType.VarChar,400,0}
            } ;
            // P00DJ105 sets whether an attribute is multi-valued and its single value, then binds
            // UserGUID and UserAttId for the WHERE clause.
            Object[] prmP00DJ105;
            prmP00DJ105 = new Object[] {
            new Object[] {"UserAttIsMV",GXType.Int16,4,0} ,
            new Object[] {"UserAttVal",GXType.VarChar,400,0} ,
            new Object[] {"UserGUID",GXType.Char,40,0} ,
            new Object[] {"UserAttId",GXType.Char,60,0}
            } ;
            // P00DJ106 inserts a user attribute with four entries. UserAttToken is filled by a
            // literal in the SQL rather than a parameter.
            Object[] prmP00DJ106;
            prmP00DJ106 = new Object[] {
            new Object[] {"UserGUID",GXType.Char,40,0} ,
            new Object[] {"UserAttId",GXType.Char,60,0} ,
            new Object[] {"UserAttIsMV",GXType.Int16,4,0} ,
            new Object[] {"UserAttVal",GXType.VarChar,400,0}
            } ;
            // P00DJ107 repeats the multi-value insert of P00DJ104 with the same column order.
            Object[] prmP00DJ107;
            prmP00DJ107 = new Object[] {
            new Object[] {"UserGUID",GXType.Char,40,0} ,
            new Object[] {"UserAttId",GXType.Char,60,0} ,
            new Object[] {"UserAttMVId",GXType.Char,60,0} ,
            new Object[] {"UserAttMVVal",GXType.VarChar,400,0}
            } ;
            // P00DJ108 resolves a role GUID within a repository into its numeric RoleId as a
            // read-only lookup.
            Object[] prmP00DJ108;
            prmP00DJ108 = new Object[] {
            new Object[] {"AV100RepId",GXType.Int32,9,0} ,
            new Object[] {"AV159AdminRoleGUID",GXType.Char,40,0}
            } ;
            // P00DJ109 checks whether a user already holds a given role in a repository. The user
            // GUID is the first entry because it leads the WHERE clause, and the role id is Int64.
            Object[] prmP00DJ109;
            prmP00DJ109 = new Object[] {
            new Object[] {"AV112Rep_22Adminuserguid",GXType.Char,40,0} ,
            new Object[] {"AV100RepId",GXType.Int32,9,0} ,
            new Object[] {"AV162AdminRoleId",GXType.Int64,12,0}
            } ;
            // P00DJ110 sets the main role of one user in one repository. The role id binds first,
            // then user GUID and repository id.
            Object[] prmP00DJ110;
            prmP00DJ110 = new Object[] {
            new Object[] {"UserRepMainRoleId",GXType.Int64,12,0} ,
            new Object[] {"AV112Rep_22Adminuserguid",GXType.Char,40,0} ,
            new Object[] {"AV100RepId",GXType.Int32,9,0}
            } ;
            // P00DJ111 lists the permissions of one application except the one whose GUID is the
            // third entry. It returns each permission's GUID and name in RepId, AppId order.
            Object[] prmP00DJ111;
            prmP00DJ111 = new Object[] {
            new Object[] {"AV27AppPermission__Repid",GXType.Int32,9,0} ,
            new Object[] {"AV27AppPermission__Appid",GXType.Int64,12,0} ,
            new Object[] {"AV27AppPermission__Appprmguid",GXType.Char,40,0}
            } ;
            // Each entry's position in def is fixed by its place in this list. P00DJ2 sits at
            // position 0 and P00DJ111 at position 109, so inserting or removing a definition
            // shifts every later position. Each select definition carries more arguments than an
            // insert or update, and every select and update combines GX_NOMASK with
            // GX_MASKLOOPLOCK while every insert uses GX_NOMASK alone.
            def= new CursorDef[] {
                new CursorDef("P00DJ2", "SELECT SysParId FROM gam.SysPar  FOR FETCH ONLY", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP00DJ2 , 100,0, true,false )
               ,new CursorDef("P00DJ3", "SELECT RepGUID, RepId, RepVer, RepUpg, RepAllowOauthAccess, RepCanRegUser, RepGiveAnoSes, RepDefAutTypeName, RepUserIdentification, RepGenAud, RepGenSesSta, RepUserEmailUnique, RepKeepSesOnlyOriIP, RepUserActType, RepUserActTimeOut, RepUserRemMeType, RepUserRemMeTimeOut, RepUserRecPwdKeyTimeOut, RepUserChrMinLog, RepUserAttLogLockUser, RepUserAttLogLockSession, RepUserEmailSecAdm, RepUserTimeToUnblock, RepAnoUserGUID, RepAnoUserSDRoleId, RepDefRoleId, RepDefSecPolId, RepUserReqPwd, RepUserReqEmail, RepUserReqFirstName, RepUserReqLastName, RepUserReqBir, RepUserReqGen, RepUserReqPhone, RepUserReqAddress, RepUserReqCity, RepUserReqState, RepUserReqCountry, RepUserReqPostCode, RepUserReqLng, RepUserReqTimeZone, RepUserReqPhoto, RepNameSpace FROM gam.Repository WHERE RepGUID = ?  FOR UPDATE OF RepAllowOauthAccess, RepCanRegUser, RepGiveAnoSes, RepDefAutTypeName, RepUserIdentification, RepGenAud, RepGenSesSta, RepUserEmailUnique, RepKeepSesOnlyOriIP, RepUserActType, RepUserActTimeOut, RepUserRemMeType, RepUserRemMeTimeOut, RepUserRecPwdKeyTimeOut, RepUserChrMinLog, RepUserAttLogLockUser, RepUserAttLogLockSession, RepUserEmailSecAdm, RepUserTimeToUnblock, RepAnoUserGUID, RepAnoUserSDRoleId, RepDefRoleId, RepDefSecPolId, RepUserReqPwd, RepUserReqEmail, RepUserReqFirstName, RepUserReqLastName, RepUserReqBir, RepUserReqGen, RepUserReqPhone, RepUserReqAddress, RepUserReqCity, RepUserReqState, RepUserReqCountry, RepUserReqPostCode, RepUserReqLng, RepUserReqTimeZone, RepUserReqPhoto", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP00DJ3 , 1,2, true,false )
               ,new CursorDef("P00DJ4", "INSERT INTO gam.RepositoryLng(RepId, RepLngId, RepNameLng, RepDscLng) VALUES(?, ?, ?, ?)", GxErrorMask.GX_NOMASK,prmP00DJ4)
               ,new CursorDef("P00DJ5", "INSERT INTO gam.RepositoryProp(RepId, RepPropId, RepPropToken, RepPropVal) VALUES(?, ?, ?, ?)", GxErrorMask.GX_NOMASK,prmP00DJ5)
               ,new CursorDef("P00DJ6", "UPDATE gam.Repository SET RepAllowOauthAccess=?, RepCanRegUser=?, RepGiveAnoSes=?, RepDefAutTypeName=?, RepUserIdentification=?, RepGenAud=?, RepGenSesSta=?, RepUserEmailUnique=?, RepKeepSesOnlyOriIP=?, RepUserActType=?, RepUserActTimeOut=?, RepUserRemMeType=?, RepUserRemMeTimeOut=?, RepUserRecPwdKeyTimeOut=?, RepUserChrMinLog=?, RepUserAttLogLockUser=?, RepUserAttLogLockSession=?, RepUserEmailSecAdm=?, RepUserTimeToUnblock=?, RepAnoUserGUID=?, RepAnoUserSDRoleId=?, RepDefRoleId=?, RepDefSecPolId=?, RepUserReqPwd=?, RepUserReqEmail=?, RepUserReqFirstName=?, RepUserReqLastName=?, RepUserReqBir=?, RepUserReqGen=?, RepUserReqPhone=?, RepUserReqAddress=?, RepUserReqCity=?, RepUserReqState=?, RepUserReqCountry=?, RepUserReqPostCode=?, RepUserReqLng=?, RepUserReqTimeZone=?, RepUserReqPhoto=?  WHERE RepId = ?", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00DJ6)
               ,new CursorDef("P00DJ7", "SELECT RepId, RepConName FROM gam.RepositoryConnection WHERE (LOWER(RTRIM(LTRIM(RepConName))) = LOWER(RTRIM(LTRIM(CAST(? AS GRAPHIC(120)))))) AND (RepId = ?)  FOR FETCH ONLY", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP00DJ7 , 100,0, true,false )
               ,new CursorDef("P00DJ8", "SELECT RepConUser, RepId, RepConName FROM gam.RepositoryConnection WHERE (RepId = ?) AND (LOWER(RTRIM(LTRIM(RepConUser))) = LOWER(RTRIM(LTRIM(CAST(? AS GRAPHIC(100)))))) ORDER BY RepId  FOR FETCH ONLY", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP00DJ8 , 100,0, true,false )
               ,new CursorDef("P00DJ9", "INSERT INTO gam.AuditoryAction(AudActId, AudActDsc) VALUES(?, ?)", GxErrorMask.GX_NOMASK,prmP00DJ9)
               ,new CursorDef("P00DJ10", "INSERT INTO gam.AuditoryActionLng(AudActId, AudActLngId, AudActDscLng) VALUES(?, ?, ?)", GxErrorMask.GX_NOMASK,prmP00DJ10)
               ,new CursorDef("P00DJ11", "SELECT BrwId, BrwDsc, BrwVer FROM gam.Browser WHERE BrwId = ?  FOR UPDATE OF BrwDsc, BrwVer", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP00DJ11 , 1,0, true,false )
               ,new CursorDef("P00DJ12", "UPDATE gam.Browser SET BrwDsc=?, BrwVer=?  WHERE BrwId = ?", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00DJ12)
               ,new CursorDef("P00DJ13", "SELECT OpeSysId, OpeSysDsc, OpeSysVer FROM gam.OperatingSystem WHERE OpeSysId = ?  FOR UPDATE OF OpeSysDsc, OpeSysVer", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP00DJ13 , 1,0, true,false )
               ,new CursorDef("P00DJ14", "UPDATE gam.OperatingSystem SET OpeSysDsc=?, OpeSysVer=?  WHERE OpeSysId = ?", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00DJ14)
               ,new CursorDef("P00DJ15", "SELECT RepId, AutTypeName, AutTypeType, AutTypeFunc, AutTypeIsEna, AutTypeDsc FROM gam.AuthenticationType WHERE (RepId = ?) AND (AutTypeName = ?)  FOR UPDATE OF AutTypeType, AutTypeFunc, AutTypeIsEna, AutTypeDsc", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP00DJ15 , 1,2, true,false )
               ,new CursorDef("P00DJ16", "INSERT INTO gam.AuthenticationTypeLng(RepId, AutTypeName, AutTypeLngId, AutTypeNameLng, AutTypeDscLng) VALUES(?, ?, ?, ?, ?)", GxErrorMask.GX_NOMASK,prmP00DJ16)
               ,new CursorDef("P00DJ17", "INSERT INTO gam.AuthenticationTypeProp(RepId, AutTypeName, AutTypePropId, AutTypePropToken, AutTypePropValue) VALUES(?, ?, ?, ?, ?)", GxErrorMask.GX_NOMASK,prmP00DJ17)
               ,new CursorDef("P00DJ18", "UPDATE gam.AuthenticationType SET AutTypeType=?, AutTypeFunc=?, AutTypeIsEna=?, AutTypeDsc=?  WHERE RepId = ? AND AutTypeName = ?", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00DJ18)
               ,new CursorDef("P00DJ19", "SELECT SecPolGUID, RepId, SecPolId, SecPolSesTimeOut, SecPolOauthTokenExpire, SecPolOauthGrantExpire, SecPolActSesPerUser, SecPolPerChgPwd, SecPolMinLenPwd, SecPolAmoCharNumericPwd, SecPolAmoCharUpperCasePwd, SecPolAmoCharSpecialPwd, SecPolAmoHisPwd, SecPolName, SecPolDsc FROM gam.SecurityPolicy WHERE (SecPolGUID = ?) AND (RepId = ?)  FOR UPDATE OF SecPolSesTimeOut, SecPolOauthTokenExpire, SecPolOauthGrantExpire, SecPolActSesPerUser, SecPolPerChgPwd, SecPolMinLenPwd, SecPolAmoCharNumericPwd, SecPolAmoCharUpperCasePwd, SecPolAmoCharSpecialPwd, SecPolAmoHisPwd, SecPolName, SecPolDsc", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP00DJ19 , 1,2, true,false )
               ,new CursorDef("P00DJ20", "INSERT INTO gam.SecurityPolicyLng(RepId, SecPolId, SecPolLngId, SecPolNameLng, SecPolDscLng) VALUES(?, ?, ?, ?, ?)", GxErrorMask.GX_NOMASK,prmP00DJ20)
               ,new CursorDef("P00DJ21", "UPDATE gam.SecurityPolicy SET SecPolSesTimeOut=?, SecPolOauthTokenExpire=?, SecPolOauthGrantExpire=?, SecPolActSesPerUser=?, SecPolPerChgPwd=?, SecPolMinLenPwd=?, SecPolAmoCharNumericPwd=?, SecPolAmoCharUpperCasePwd=?, SecPolAmoCharSpecialPwd=?, SecPolAmoHisPwd=?, SecPolName=?, SecPolDsc=?  WHERE RepId = ? AND SecPolId = ?", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00DJ21)
               ,new CursorDef("P00DJ22", "SELECT RoleGUID, RepId, RoleId, RoleExtId, RoleName, RoleDsc, RoleSecPolId FROM gam.Role WHERE (RoleGUID = ?) AND (RepId = ?)  FOR UPDATE OF RoleExtId, RoleName, RoleDsc, RoleSecPolId", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP00DJ22 , 1,1, true,false )
               ,new CursorDef("P00DJ23", "INSERT INTO gam.RoleLng(RepId, RoleId, RoleLngId, RoleNameLng, RoleDscLng) VALUES(?, ?, ?, ?, ?)", GxErrorMask.GX_NOMASK,prmP00DJ23)
               ,new CursorDef("P00DJ24", "INSERT INTO gam.RoleProp(RepId, RoleId, RolePropId, RolePropToken, RolePropValue) VALUES(?, ?, ?, ?, ?)", GxErrorMask.GX_NOMASK,prmP00DJ24)
               ,new CursorDef("P00DJ25", "UPDATE gam.Role SET RoleExtId=?, RoleName=?, RoleDsc=?, RoleSecPolId=?  WHERE RepId = ? AND RoleId = ?", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00DJ25)
               ,new CursorDef("P00DJ26", "SELECT CountryId, CountryName, Country_iso_3 FROM gam.Country WHERE CountryId = ?  FOR UPDATE OF CountryName, Country_iso_3", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP00DJ26 , 1,0, true,false )
               ,new CursorDef("P00DJ27", "INSERT INTO gam.CountryLng(CountryId, CountryLngId, CountryNameLng) VALUES(?, ?, ?)", GxErrorMask.GX_NOMASK,prmP00DJ27)
               ,new CursorDef("P00DJ28", "UPDATE gam.Country SET CountryName=?, Country_iso_3=?  WHERE CountryId = ?", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00DJ28)
               ,new CursorDef("P00DJ29", "SELECT RepId, CountryId FROM gam.RepositoryCountry WHERE (RepId = ?) AND (CountryId = ?)  FOR FETCH ONLY", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP00DJ29 , 100,0, false,false )
               ,new CursorDef("P00DJ30", "SELECT UserGUID, UserPhoto_GXI, UserNameSpace, UserName, UserAutTypeName, UserEMail, UserExtId, UserFirstName, UserLastName, UserBirthday, UserGender, UserURLImage, UserURLProf, UserPhone, UserAddress, UserAddress2, UserCity, UserState, CountryId, UserPostCode, UserLng, UserTimeZone, UserNotRcvInf, UserPhoto FROM gam.User WHERE UserGUID = ?  FOR UPDATE OF UserName, UserAutTypeName, UserEMail, UserExtId, UserFirstName, UserLastName, UserBirthday, UserGender, UserPhoto, UserURLImage, UserURLProf, UserPhone, UserAddress, UserAddress2, UserCity, UserState, CountryId, UserPostCode, UserLng, UserTimeZone, UserNotRcvInf, UserPhoto_GXI", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP00DJ30 , 1,0, true,false )
               ,new CursorDef("P00DJ31", "UPDATE gam.User SET UserName=?, UserAutTypeName=?, UserEMail=?, UserExtId=?, UserFirstName=?, UserLastName=?, UserBirthday=?, UserGender=?, UserPhoto=?, UserURLImage=?, UserURLProf=?, UserPhone=?, UserAddress=?, UserAddress2=?, UserCity=?, UserState=?, CountryId=?, UserPostCode=?, UserLng=?, UserTimeZone=?, UserNotRcvInf=?, UserPhoto_GXI=?  WHERE UserGUID = ?", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00DJ31)
               ,new CursorDef("P00DJ32", "SELECT RepId, QstUserId, QstUserName, QstUserDsc FROM gam.RepQuestionUser WHERE (RepId = ?) AND (QstUserId = ?)  FOR UPDATE OF QstUserName, QstUserDsc", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP00DJ32 , 1,0, true,false )
               ,new CursorDef("P00DJ33", "INSERT INTO gam.RepQuestionUserLng(RepId, QstUserId, QstUserLngId, QstUserNameLng, QstUserDscLng) VALUES(?, ?, ?, ?, ?)", GxErrorMask.GX_NOMASK,prmP00DJ33)
               ,new CursorDef("P00DJ34", "UPDATE gam.RepQuestionUser SET QstUserName=?, QstUserDsc=?  WHERE RepId = ? AND QstUserId = ?", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00DJ34)
               ,new CursorDef("P00DJ35", "SELECT SecPolId, SecPolMinLenPwd, RepId FROM gam.SecurityPolicy WHERE SecPolId = ? ORDER BY RepId, SecPolId  FOR FETCH ONLY", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP00DJ35 , 100,2, false,false )
               ,new CursorDef("P00DJ36", "SELECT RoleId, RoleDsc, RepId FROM gam.Role WHERE RoleId = ? ORDER BY RepId, RoleId  FOR FETCH ONLY", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP00DJ36 , 100,1, false,false )
               ,new CursorDef("P00DJ37", "SELECT UserGUID, RepId, UserRepSecPolId, UserRepMainRoleId, UserRepQstUserId, UserRepRecPwdAns FROM gam.UserRepository WHERE (UserGUID = ?) AND (RepId = ?)  FOR UPDATE OF UserRepSecPolId, UserRepMainRoleId, UserRepQstUserId, UserRepRecPwdAns", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP00DJ37 , 1,0, true,false )
               ,new CursorDef("P00DJ38", "UPDATE gam.UserRepository SET UserRepSecPolId=?, UserRepMainRoleId=?, UserRepQstUserId=?, UserRepRecPwdAns=?  WHERE UserGUID = ? AND RepId = ?", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00DJ38)
               ,new CursorDef("P00DJ39", "SELECT RepId, RoleMemRoleParent, RoleMemRoleChild FROM gam.RoleMemRole WHERE (RepId = ?) AND (RoleMemRoleParent = ?) AND (RoleMemRoleChild = ?)  FOR FETCH ONLY", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP00DJ39 , 100,1, false,false )
               ,new CursorDef("P00DJ40", "SELECT RepId, UserGUID, UserMemRoleRoleId, UserMemRoleCreUser FROM gam.UserMemRole WHERE (RepId = ?) AND (UserGUID = ?) AND (UserMemRoleRoleId = ?)  FOR FETCH ONLY", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP00DJ40 , 100,0, false,false )
               ,new CursorDef("P00DJ41", "SELECT RepId, AppGUID, AppId, AppVer, AppName, AppDsc, AppCurEnvId, AppComName, AppCopyright, AppParAppId, AppBaseAppId, AppRetMnuOptWithoutPrm, AppAccessReqPrm, AppOrder, AppIsBaseApplication, AppCliUserGUID, AppCliSecret, AppCliImageURL, AppCliSiteURL, AppCliSiteDomain, AppCliRevoked, AppCliAllowRemoteAuth, AppCliAllowGetUserRoles, AppCliAllowGetUserAdditionalDa, AppCliLocalLoginURL, AppCliAccessUniqueByUser, AppCliAutoRegAnomymousUser, AppCliEncKey, AppCliDefPrmGUID, AppType, AppTypeId FROM gam.Application WHERE (RepId = ?) AND (AppGUID = ?)  FOR UPDATE OF AppVer, AppName, AppDsc, AppCurEnvId, AppComName, AppCopyright, AppParAppId, AppBaseAppId, AppRetMnuOptWithoutPrm, AppAccessReqPrm, AppOrder, AppIsBaseApplication, AppCliUserGUID, AppCliSecret, AppCliImageURL, AppCliSiteURL, AppCliSiteDomain, AppCliRevoked, AppCliAllowRemoteAuth, AppCliAllowGetUserRoles, AppCliAllowGetUserAdditionalDa, AppCliLocalLoginURL, AppCliAccessUniqueByUser, AppCliAutoRegAnomymousUser, AppCliEncKey, AppCliDefPrmGUID, AppType, AppTypeId", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP00DJ41 , 1,2, true,false )
               ,new CursorDef("P00DJ42", "INSERT INTO gam.ApplicationLng(RepId, AppId, AppLngId, AppNameLng, AppDscLng) VALUES(?, ?, ?, ?, ?)", GxErrorMask.GX_NOMASK,prmP00DJ42)
               ,new CursorDef("P00DJ43", "UPDATE gam.ApplicationLng SET AppDscLng=?  WHERE (RepId = ? and AppId = ? and AppLngId = ?) AND (AppNameLng = ?)", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00DJ43)
               ,new CursorDef("P00DJ44", "INSERT INTO gam.ApplicationProp(RepId, AppId, AppPropId, AppPropToken, AppPropValue) VALUES(?, ?, ?, ?, ?)", GxErrorMask.GX_NOMASK,prmP00DJ44)
               ,new CursorDef("P00DJ45", "UPDATE gam.ApplicationProp SET AppPropValue=?  WHERE RepId = ? and AppId = ? and AppPropId = ? and AppPropToken = ?", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00DJ45)
               ,new CursorDef("P00DJ46", "UPDATE gam.Application SET AppVer=?, AppName=?, AppDsc=?, AppCurEnvId=?, AppComName=?, AppCopyright=?, AppParAppId=?, AppBaseAppId=?, AppRetMnuOptWithoutPrm=?, AppAccessReqPrm=?, AppOrder=?, AppIsBaseApplication=?, AppCliUserGUID=?, AppCliSecret=?, AppCliImageURL=?, AppCliSiteURL=?, AppCliSiteDomain=?, AppCliRevoked=?, AppCliAllowRemoteAuth=?, AppCliAllowGetUserRoles=?, AppCliAllowGetUserAdditionalDa=?, AppCliLocalLoginURL=?, AppCliAccessUniqueByUser=?, AppCliAutoRegAnomymousUser=?, AppCliEncKey=?, AppCliDefPrmGUID=?, AppType=?, AppTypeId=?  WHERE RepId = ? AND AppId = ?", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00DJ46)
               ,new CursorDef("P00DJ47", "SELECT RepId, AppId, AppEnvGUID, AppEnvId, AppEnvSrvHost, AppEnvSrvPort, AppEnvSrvVirDir, AppEnvSrvHttps, AppEnvSrvPgmPac, AppEnvSrvPgmExt, AppEnvName, AppEnvOrder FROM gam.AppEnvironment WHERE (RepId = ?) AND (AppId = ?) AND (AppEnvGUID = ?)  FOR UPDATE OF AppEnvSrvHost, AppEnvSrvPort, AppEnvSrvVirDir, AppEnvSrvHttps, AppEnvSrvPgmPac, AppEnvSrvPgmExt, AppEnvName, AppEnvOrder", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP00DJ47 , 1,0, true,false )
               ,new CursorDef("P00DJ48", "SELECT AppGUID FROM gam.Application WHERE RepId = ? AND AppId = ?  FOR FETCH ONLY", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP00DJ48 , 1,2, true,false )
               ,new CursorDef("P00DJ49", "INSERT INTO gam.AppEnvironmentLng(RepId, AppId, AppEnvId, AppEnvLngId, AppEnvNameLng, AppEnvDscLng) VALUES(?, ?, ?, ?, ?, ?)", GxErrorMask.GX_NOMASK,prmP00DJ49)
               ,new CursorDef("P00DJ50", "UPDATE gam.AppEnvironment SET AppEnvSrvHost=?, AppEnvSrvPort=?, AppEnvSrvVirDir=?, AppEnvSrvHttps=?, AppEnvSrvPgmPac=?, AppEnvSrvPgmExt=?, AppEnvName=?, AppEnvOrder=?  WHERE RepId = ? AND AppId = ? AND AppEnvId = ?", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00DJ50)
               ,new CursorDef("P00DJ51", "SELECT RepId, AppId, AppPrmTokenTypeGUID, AppPrmTokenTypeName, AppPrmTokenTypeDsc FROM gam.AppPrmTokenType WHERE (RepId = ?) AND (AppId = ?) AND (AppPrmTokenTypeGUID = ?)  FOR UPDATE OF AppPrmTokenTypeName, AppPrmTokenTypeDsc", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP00DJ51 , 1,0, true,false )
               ,new CursorDef("P00DJ52", "SELECT AppGUID FROM gam.Application WHERE RepId = ? AND AppId = ?  FOR FETCH ONLY", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP00DJ52 , 1,2, true,false )
               ,new CursorDef("P00DJ53", "INSERT INTO gam.AppPrmTokenTypeLng(RepId, AppId, AppPrmTokenTypeGUID, AppPrmTokenTypeLngId, AppPrmTokenTypeNameLng, AppPrmTokenTypeDscLng) VALUES(?, ?, ?, ?, ?, ?)", GxErrorMask.GX_NOMASK,prmP00DJ53)
               ,new CursorDef("P00DJ54", "INSERT INTO gam.AppPrmTokenTypeEle(RepId, AppId, AppPrmTokenTypeGUID, AppPrmTokenEleName, AppPrmTokenEleDsc, AppPrmTokenEleWSHost, AppPrmTokenELWSName, AppPrmTokenEleOrder) VALUES(?, ?, ?, ?, ?, ?, ?, ?)", GxErrorMask.GX_NOMASK,prmP00DJ54)
               ,new CursorDef("P00DJ55", "UPDATE gam.AppPrmTokenType SET AppPrmTokenTypeName=?, AppPrmTokenTypeDsc=?  WHERE RepId = ? AND AppId = ? AND AppPrmTokenTypeGUID = ?", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00DJ55)
               ,new CursorDef("P00DJ56", "SELECT RepId, AppId, AppPrmGUID, AppPrmName, AppPrmIsGXAuto, AppPrmPgmName, AppPrmDsc, AppPrmCurEnvId, AppPrmPgmPar, AppPrmDefType, AppPrmTokenTypeGUID FROM gam.AppPermission WHERE (AppPrmGUID = ? or AppPrmName = ?) AND (RepId = ?) AND (AppId = ?)  FOR UPDATE OF AppPrmName, AppPrmPgmName, AppPrmDsc, AppPrmCurEnvId, AppPrmPgmPar, AppPrmDefType, AppPrmTokenTypeGUID", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP00DJ56 , 1,0, true,false )
               ,new CursorDef("P00DJ57", "SELECT AppGUID FROM gam.Application WHERE RepId = ? AND AppId = ?  FOR FETCH ONLY", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP00DJ57 , 1,2, true,false )
               ,new CursorDef("P00DJ58", "UPDATE gam.AppPermission SET AppPrmName=?, AppPrmPgmName=?, AppPrmDsc=?, AppPrmCurEnvId=?, AppPrmPgmPar=?, AppPrmDefType=?, AppPrmTokenTypeGUID=?  WHERE RepId = ? AND AppId = ? AND AppPrmGUID = ?", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00DJ58)
               ,new CursorDef("P00DJ59", "UPDATE gam.AppPermission SET AppPrmName=?, AppPrmPgmName=?, AppPrmDsc=?, AppPrmCurEnvId=?, AppPrmPgmPar=?, AppPrmDefType=?, AppPrmTokenTypeGUID=?  WHERE RepId = ? AND AppId = ? AND AppPrmGUID = ?", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00DJ59)
               ,new CursorDef("P00DJ60", "INSERT INTO gam.AppPermissionLng(RepId, AppId, AppPrmGUID, AppPrmLngId, AppPrmDscLng, AppPrmNameLng) VALUES(?, ?, ?, ?, ?, ?)", GxErrorMask.GX_NOMASK,prmP00DJ60)
               ,new CursorDef("P00DJ61", "INSERT INTO gam.AppPermissionProp(RepId, AppId, AppPrmGUID, AppPrmPropId, AppPrmPropToken, AppPrmPropValue, AppPrmPropCreDate, AppPrmPropCreUser, AppPrmPropUpdDate, AppPrmPropUpdUser) VALUES(?, ?, ?, ?, ?, ?, ?, ?, ?, ?)", GxErrorMask.GX_NOMASK,prmP00DJ61)
               ,new CursorDef("P00DJ62", "UPDATE gam.AppPermission SET AppPrmName=?, AppPrmPgmName=?, AppPrmDsc=?, AppPrmCurEnvId=?, AppPrmPgmPar=?, AppPrmDefType=?, AppPrmTokenTypeGUID=?  WHERE RepId = ? AND AppId = ? AND AppPrmGUID = ?", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00DJ62)
               ,new CursorDef("P00DJ63", "SELECT RepId, AppId, AppPrmMemPrmParent, AppPrmMemPrmChild FROM gam.AppPrmMemPrm WHERE (RepId = ?) AND (AppId = ?) AND (AppPrmMemPrmParent = ?) AND (AppPrmMemPrmChild = ?)  FOR FETCH ONLY", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP00DJ63 , 100,0, false,false )
               ,new CursorDef("P00DJ64", "SELECT RepId, AppId, AppMnuGUID, AppMnuId, AppMnuName, AppMnuDsc, AppMnuSerOpt FROM gam.AppMenu WHERE (RepId = ?) AND (AppId = ?) AND (AppMnuGUID = ?)  FOR UPDATE OF AppMnuName, AppMnuDsc, AppMnuSerOpt", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP00DJ64 , 1,0, true,false )
               ,new CursorDef("P00DJ65", "SELECT AppGUID FROM gam.Application WHERE RepId = ? AND AppId = ?  FOR FETCH ONLY", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP00DJ65 , 1,2, true,false )
               ,new CursorDef("P00DJ66", "INSERT INTO gam.AppMenuLng(RepId, AppId, AppMnuId, AppMnuLngId, AppMnuNameLng, AppMnuDscLng) VALUES(?, ?, ?, ?, ?, ?)", GxErrorMask.GX_NOMASK,prmP00DJ66)
               ,new CursorDef("P00DJ67", "INSERT INTO gam.AppMenuProp(RepId, AppId, AppMnuId, AppMnuPropId, AppMnuPropToken, APPMnuPropValue) VALUES(?, ?, ?, ?, ?, ?)", GxErrorMask.GX_NOMASK,prmP00DJ67)
               ,new CursorDef("P00DJ68", "UPDATE gam.AppMenu SET AppMnuName=?, AppMnuDsc=?, AppMnuSerOpt=?  WHERE RepId = ? AND AppId = ? AND AppMnuId = ?", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00DJ68)
               ,new CursorDef("P00DJ69", "SELECT AppPropToken, AppPropId, RepId, AppPropValue, AppId FROM gam.ApplicationProp WHERE RepId = ? AND AppId = ? AND AppPropId = ? AND AppPropToken = ?  FOR UPDATE OF AppPropValue", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP00DJ69 , 1,2, true,false )
               ,new CursorDef("P00DJ70", "SELECT AppId, AppPropId, AppPropToken, RepId FROM gam.ApplicationProp WHERE (RepId = ?) AND ((RepId = ?) AND (AppPropId = 'MainMenuId') AND (AppPropToken = '*')) ORDER BY RepId ", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP00DJ70 , 1,2, true,false )
               ,new CursorDef("P00DJ71", "UPDATE gam.ApplicationProp SET AppPropValue=?  WHERE RepId = ? AND AppId = ? AND AppPropId = ? AND AppPropToken = ?", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00DJ71)
               ,new CursorDef("P00DJ72", "SELECT AppMnuOptId, AppMnuId, AppId, RepId, AppMnuOptGUID, AppMnuOptName, AppMnuOptDsc, AppMnuOptType, AppMnuOptRelAppId, AppMnuOptRelMnuId, AppMnuOptRelPrmGUID, AppMnuOptRelPrmPar, AppMnuOptOrder FROM gam.AppMenuOption WHERE RepId = ? AND AppId = ? AND AppMnuId = ? AND AppMnuOptId = ? FETCH FIRST 1 ROWS ONLY  FOR UPDATE OF AppMnuOptName, AppMnuOptDsc, AppMnuOptType, AppMnuOptRelAppId, AppMnuOptRelMnuId, AppMnuOptRelPrmGUID, AppMnuOptRelPrmPar, AppMnuOptOrder", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP00DJ72 , 1,0, true,false )
               ,new CursorDef("P00DJ73", "SELECT AppMnuOptId, RepId, AppId, AppMnuId FROM gam.AppMenuOption WHERE (RepId = ? AND AppId = ? AND AppMnuId = ?) AND ((RepId = ? and AppId = ? and AppMnuId = ?) AND (AppMnuOptGUID = ?)) ORDER BY RepId, AppId, AppMnuId ", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP00DJ73 , 1,0, true,false )
               ,new CursorDef("P00DJ74", "INSERT INTO gam.AppMenuOptionLng(RepId, AppId, AppMnuId, AppMnuOptId, AppMnuOptLngId, AppMnuOptNameLng, AppMnuOptDscLng) VALUES(?, ?, ?, ?, ?, ?, ?)", GxErrorMask.GX_NOMASK,prmP00DJ74)
               ,new CursorDef("P00DJ75", "INSERT INTO gam.AppMenuOptionProp(RepId, AppId, AppMnuId, AppMnuOptId, AppMnuOptPropId, AppMnuOptPropToken, AppMnuOptPropValue) VALUES(?, ?, ?, ?, ?, ?, ?)", GxErrorMask.GX_NOMASK,prmP00DJ75)
               ,new CursorDef("P00DJ76", "UPDATE gam.AppMenuOption SET AppMnuOptName=?, AppMnuOptDsc=?, AppMnuOptType=?, AppMnuOptRelAppId=?, AppMnuOptRelMnuId=?, AppMnuOptRelPrmGUID=?, AppMnuOptRelPrmPar=?, AppMnuOptOrder=?  WHERE RepId = ? AND AppId = ? AND AppMnuId = ? AND AppMnuOptId = ?", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00DJ76)
               ,new CursorDef("P00DJ77", "UPDATE gam.AppMenuOption SET AppMnuOptName=?, AppMnuOptDsc=?, AppMnuOptType=?, AppMnuOptRelAppId=?, AppMnuOptRelMnuId=?, AppMnuOptRelPrmGUID=?, AppMnuOptRelPrmPar=?, AppMnuOptOrder=?  WHERE RepId = ? AND AppId = ? AND AppMnuId = ? AND AppMnuOptId = ?", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00DJ77)
               ,new CursorDef("P00DJ78", "SELECT T1.RepId, T1.AppRoleAppId AS AppRoleAppId, T1.AppRoleRoleId, T2.AppGUID FROM (gam.AppRole T1 INNER JOIN gam.Application T2 ON T2.RepId = T1.RepId AND T2.AppId = T1.AppRoleAppId) WHERE (T1.RepId = ?) AND (T1.AppRoleAppId = ?) AND (T1.AppRoleRoleId = ?)  FOR FETCH ONLY", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP00DJ78 , 100,0, true,false )
               ,new CursorDef("P00DJ79", "INSERT INTO gam.AppRoleRest(RepId, AppRoleAppId, AppRoleRoleId, AppRoleRestToken) VALUES(?, ?, ?, ?)", GxErrorMask.GX_NOMASK,prmP00DJ79)
               ,new CursorDef("P00DJ80", "SELECT RepId, UserGUID, AppId, AppPrmGUID, UserAppPrmToken, UserAppPrmType, UserAppPrmInh FROM gam.UserAppPrm WHERE (RepId = ?) AND (UserGUID = ?) AND (AppId = ?) AND (AppPrmGUID = ?) AND (UserAppPrmToken = ?)  FOR UPDATE OF UserAppPrmType, UserAppPrmInh", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP00DJ80 , 1,0, true,false )
               ,new CursorDef("P00DJ81", "SELECT AppGUID FROM gam.Application WHERE RepId = ? AND AppId = ?  FOR FETCH ONLY", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP00DJ81 , 1,2, true,false )
               ,new CursorDef("P00DJ82", "INSERT INTO gam.UserAppPrmProp(RepId, UserGUID, AppId, AppPrmGUID, UserAppPrmToken, UserAppPrmPropId, UserAppPrmPropToken, UserAppPrmPropValue, UserAppPrmPropCreDate, UserAppPrmPropCreUser, UserAppPrmPropUpdDate, UserAppPrmPropUpdUser) VALUES(?, ?, ?, ?, ?, ?, ?, ?, '0001-01-01-00.00.00.000000', '', '0001-01-01-00.00.00.000000', '')", GxErrorMask.GX_NOMASK,prmP00DJ82)
               ,new CursorDef("P00DJ83", "UPDATE gam.UserAppPrm SET UserAppPrmType=?, UserAppPrmInh=?  WHERE RepId = ? AND UserGUID = ? AND AppId = ? AND AppPrmGUID = ? AND UserAppPrmToken = ?", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00DJ83)
               ,new CursorDef("P00DJ84", "SELECT RepId, AppId, RoleId, AppPrmGUID, RoleAppPrmToken, RoleAppPrmType, RoleAppPrmInh FROM gam.RoleAppPrm WHERE (RepId = ?) AND (AppId = ?) AND (RoleId = ?) AND (AppPrmGUID = ?) AND (RoleAppPrmToken = ?)  FOR UPDATE OF RoleAppPrmType, RoleAppPrmInh", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP00DJ84 , 1,0, true,false )
               ,new CursorDef("P00DJ85", "SELECT AppGUID FROM gam.Application WHERE RepId = ? AND AppId = ?  FOR FETCH ONLY", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP00DJ85 , 1,2, true,false )
               ,new CursorDef("P00DJ86", "INSERT INTO gam.RoleAppPrmProp(RepId, RoleId, AppId, AppPrmGUID, RoleAppPrmToken, RoleAppPrmPropId, RoleAppPrmPropToken, RoleAppPrmPropValue, RoleAppPrmPropCreDate, RoleAppPrmPropCreUser, RoleAppPrmPropUpdDate, RoleAppPrmPropUpdUser) VALUES(?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)", GxErrorMask.GX_NOMASK,prmP00DJ86)
               ,new CursorDef("P00DJ87", "UPDATE gam.RoleAppPrm SET RoleAppPrmType=?, RoleAppPrmInh=?  WHERE RepId = ? AND RoleId = ? AND AppId = ? AND AppPrmGUID = ? AND RoleAppPrmToken = ?", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00DJ87)
               ,new CursorDef("P00DJ88", "SELECT T1.RepId, T1.UserGUID, T1.UserMemAppRoleAppId AS UserMemAppRoleAppId, T1.UserMemAppRoleRoleId, T2.AppGUID FROM (gam.UserMemAppRole T1 INNER JOIN gam.Application T2 ON T2.RepId = T1.RepId AND T2.AppId = T1.UserMemAppRoleAppId) WHERE (T1.RepId = ?) AND (T1.UserGUID = ?) AND (T1.UserMemAppRoleAppId = ?) AND (T1.UserMemAppRoleRoleId = ?)  FOR FETCH ONLY", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP00DJ88 , 100,0, true,false )
               ,new CursorDef("P00DJ89", "INSERT INTO gam.UserMemAppRoleRest(UserGUID, RepId, UserMemAppRoleAppId, UserMemAppRoleRoleId, UserMemAppRoleRestToken) VALUES(?, ?, ?, ?, ?)", GxErrorMask.GX_NOMASK,prmP00DJ89)
               ,new CursorDef("P00DJ90", "SELECT AppId, RepId, AppGUID FROM gam.Application WHERE RepId = ? and AppId = ? ORDER BY RepId, AppId  FOR FETCH ONLY", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP00DJ90 , 1,2, false,true )
               ,new CursorDef("P00DJ91", "SELECT AppId, AppEnvId, RepId, AppEnvName, AppEnvSrvHost, AppEnvSrvPort, AppEnvSrvVirDir, AppEnvSrvHttps, AppEnvSrvPgmPac, AppEnvSrvPgmExt, AppEnvOrder FROM gam.AppEnvironment WHERE RepId = ? AND AppId = ? AND AppEnvId = ?  FOR UPDATE OF AppEnvName, AppEnvSrvHost, AppEnvSrvPort, AppEnvSrvVirDir, AppEnvSrvHttps, AppEnvSrvPgmPac, AppEnvSrvPgmExt, AppEnvOrder", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP00DJ91 , 1,0, true,false )
               ,new CursorDef("P00DJ92", "SELECT AppId, AppEnvId, RepId FROM gam.AppEnvironment WHERE (RepId = 1) AND ((RepId = 1) AND (AppEnvId = ?)) ORDER BY RepId ", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP00DJ92 , 1,0, true,false )
               ,new CursorDef("P00DJ93", "SELECT AppGUID FROM gam.Application WHERE RepId = ? AND AppId = ?  FOR FETCH ONLY", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP00DJ93 , 1,2, true,false )
               ,new CursorDef("P00DJ94", "UPDATE gam.AppEnvironment SET AppEnvName=?, AppEnvSrvHost=?, AppEnvSrvPort=?, AppEnvSrvVirDir=?, AppEnvSrvHttps=?, AppEnvSrvPgmPac=?, AppEnvSrvPgmExt=?, AppEnvOrder=?  WHERE RepId = ? AND AppId = ? AND AppEnvId = ?", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00DJ94)
               ,new CursorDef("P00DJ95", "INSERT INTO gam.AppEnvironment(RepId, AppId, AppEnvId, AppEnvGUID, AppEnvSrvHost, AppEnvSrvPort, AppEnvSrvVirDir, AppEnvSrvHttps, AppEnvSrvPgmPac, AppEnvSrvPgmExt, AppEnvOrder, AppEnvName, AppEnvUpdDate, AppEnvCreDate, AppEnvCreUser, AppEnvUpdUser) VALUES(?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, '0001-01-01-00.00.00.000000', '', '')", GxErrorMask.GX_NOMASK,prmP00DJ95)
               ,new CursorDef("P00DJ96", "UPDATE gam.Application SET AppCurEnvId=?  WHERE RepId = 1 and AppGUID = '8d9934db-05db-4d64-adba-5e0466c3a56f'", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00DJ96)
               ,new CursorDef("P00DJ97", "SELECT T1.AppId, T1.AppCurEnvId AS AppCurEnvId, T1.AppGUID, T1.RepId, T2.AppEnvSrvHost, T2.AppEnvSrvPort, T2.AppEnvSrvVirDir, T2.AppEnvSrvHttps, T2.AppEnvSrvPgmPac, T2.AppEnvSrvPgmExt FROM (gam.Application T1 LEFT JOIN gam.AppEnvironment T2 ON T2.RepId = T1.RepId AND T2.AppId = T1.AppId AND T2.AppEnvId = T1.AppCurEnvId) WHERE T1.RepId = ? and T1.AppGUID = '8d9934db-05db-4d64-adba-5e0466c3appU' ORDER BY T1.RepId, T1.AppGUID FETCH FIRST 1 ROWS ONLY  FOR FETCH ONLY", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP00DJ97 , 1,0, false,true )
               ,new CursorDef("P00DJ98", "SELECT T1.AppCurEnvId AS AppCurEnvId, T1.RepId, T2.AppEnvSrvHost, T2.AppEnvSrvPort, T2.AppEnvSrvVirDir, T2.AppEnvSrvHttps, T2.AppEnvSrvPgmPac, T2.AppEnvSrvPgmExt, T1.AppId FROM (gam.Application T1 LEFT JOIN gam.AppEnvironment T2 ON T2.RepId = T1.RepId AND T2.AppId = T1.AppId AND T2.AppEnvId = T1.AppCurEnvId) WHERE T1.RepId = ? ORDER BY T1.RepId, T1.AppId FETCH FIRST 1 ROWS ONLY  FOR FETCH ONLY", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP00DJ98 , 1,0, false,true )
               ,new CursorDef("P00DJ99", "SELECT UserName, UserAutTypeName, UserNameSpace, UserGUID FROM gam.User WHERE UserNameSpace = ? and UserAutTypeName = ? and UserName = ? ORDER BY UserNameSpace, UserAutTypeName, UserName  FOR FETCH ONLY", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP00DJ99 , 100,0, true,false )
               ,new CursorDef("P00DJ100", "SELECT UserEMail, UserAutTypeName, UserNameSpace, UserGUID FROM gam.User WHERE UserNameSpace = ? and UserAutTypeName = ? and UserEMail = ? ORDER BY UserNameSpace, UserAutTypeName, UserEMail  FOR FETCH ONLY", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP00DJ100 , 100,0, true,false )
               ,new CursorDef("P00DJ101", "SELECT UserName, UserAutTypeName, UserNameSpace, UserGUID FROM gam.User WHERE UserNameSpace = ? and UserAutTypeName = ? and UserName = ? ORDER BY UserNameSpace, UserAutTypeName, UserName  FOR FETCH ONLY", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP00DJ101 , 100,0, false,false )
               ,new CursorDef("P00DJ102", "SELECT UserAttId, UserGUID, UserAttIsMV, UserAttVal FROM gam.UserAtt WHERE (UserGUID = ? AND UserAttId = ?) AND (UserGUID = ? and UserAttId = ?)  FOR UPDATE OF UserAttIsMV, UserAttVal", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP00DJ102 , 1,0, true,false )
               ,new CursorDef("P00DJ103", "UPDATE gam.UserAttMultiValue SET UserAttMVVal=?  WHERE UserGUID = ? and UserAttId = ? and UserAttMVId = ?", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00DJ103)
               ,new CursorDef("P00DJ104", "INSERT INTO gam.UserAttMultiValue(UserGUID, UserAttId, UserAttMVId, UserAttMVVal) VALUES(?, ?, ?, ?)", GxErrorMask.GX_NOMASK,prmP00DJ104)
               ,new CursorDef("P00DJ105", "UPDATE gam.UserAtt SET UserAttIsMV=?, UserAttVal=?  WHERE UserGUID = ? AND UserAttId = ?", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00DJ105)
               ,new CursorDef("P00DJ106", "INSERT INTO gam.UserAtt(UserGUID, UserAttId, UserAttIsMV, UserAttVal, UserAttToken) VALUES(?, ?, ?, ?, '')", GxErrorMask.GX_NOMASK,prmP00DJ106)
               ,new CursorDef("P00DJ107", "INSERT INTO gam.UserAttMultiValue(UserGUID, UserAttId, UserAttMVId, UserAttMVVal) VALUES(?, ?, ?, ?)", GxErrorMask.GX_NOMASK,prmP00DJ107)
               ,new CursorDef("P00DJ108", "SELECT RoleGUID, RepId, RoleId FROM gam.Role WHERE RepId = ? and RoleGUID = ? ORDER BY RepId, RoleGUID  FOR FETCH ONLY", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP00DJ108 , 1,1, false,true )
               ,new CursorDef("P00DJ109", "SELECT UserMemRoleRoleId, UserGUID, RepId FROM gam.UserMemRole WHERE UserGUID = ? and RepId = ? and UserMemRoleRoleId = ? ORDER BY UserGUID, RepId, UserMemRoleRoleId  FOR FETCH ONLY", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP00DJ109 , 1,0, true,true )
               ,new CursorDef("P00DJ110", "UPDATE gam.UserRepository SET UserRepMainRoleId=?  WHERE UserGUID = ? and RepId = ?", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00DJ110)
               ,new CursorDef("P00DJ111", "SELECT AppPrmGUID, AppId, RepId, AppPrmName FROM gam.AppPermission WHERE (RepId = ? and AppId = ?) AND (AppPrmGUID <> ?) ORDER BY RepId, AppId  FOR FETCH ONLY", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP00DJ111 , 100,0, false,false )
            };
         }
      }
   }
}
