/*
 * Declares the SQL statements a data-store helper runs against an Oracle-syntax database. The
 * statements look up security-repository rows and overwrite their fields: the repository itself,
 * authentication types, security policies, roles, countries, users, question users, applications,
 * permissions, menus, environments, event subscriptions and user attributes. Most groups follow
 * one shape. A SELECT finds an existing row by GUID or key and locks it with FOR UPDATE ...
 * NOWAIT. It is paired with an UPDATE on the same key and column list, and often with INSERTs into
 * the matching Lng (translation) or Prop (property) child table. Plain SELECTs without locks check
 * whether link rows exist. cursorDefinitions builds each parameter array and then the def array in
 * one pass.
 */
using GeneXus;
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Security.API
{
	public partial class importrepository__default : GeneXus.Data.NTier.DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Fills the def field with one CursorDef per statement. Each CursorDef takes its SQL text
		/// and the prmP00DJn array with the same suffix. Each array lists the bound placeholders in
		/// the order they first appear in that statement's SQL. A placeholder used twice in the SQL
		/// is still declared only once. The method has no other effect, and the statements
		/// themselves run elsewhere through the def array.
		/// </summary>
		private void cursorDefinitions( )
		{
			// Builds the arrays only while def is null. After the first call, def holds the array
			// and later calls return at once, so the statement list and its order stay the same
			// for the life of the instance.
			if ( def == null )
			{
				// P00DJ2 reads SysParId from SysPar with no WHERE clause and no placeholders, so
				// its parameter array is empty. An empty array is still passed, because every
				// CursorDef here takes a parameter list.
				Object[] prmP00DJ2 = new Object[] {
				} ;
				// P00DJ3 finds the Repository row by RepGUID and locks it. Its FOR UPDATE OF list
				// names the same 38 columns that P00DJ6 sets. NOWAIT makes Oracle raise an error
				// at once if another session already holds the row, instead of blocking. The query
				// also returns RepId, which is the key P00DJ6 filters on.
				Object[] prmP00DJ3 = new Object[] {
				new ParDef("AV99RepGUID",GXType.Char,40,0){ChkEmpty=true}
				} ;
				// P00DJ4 inserts one RepositoryLng translation row. The four parameters follow the
				// VALUES order. Only the name and description are flagged Nullable; RepId and the
				// 15-character language id are not.
				Object[] prmP00DJ4 = new Object[] {
				new ParDef("RepId",GXType.Int32,9,0) ,
				new ParDef("RepLngId",GXType.NChar,15,0){ChkEmpty=true} ,
				new ParDef("RepNameLng",GXType.NChar,254,0){Nullable=true , ChkEmpty=true} ,
				new ParDef("RepDscLng",GXType.NChar,254,0){Nullable=true , ChkEmpty=true}
				} ;
				// P00DJ5 inserts one RepositoryProp row keyed by RepId, property id and token. The
				// value is an NVarChar of length 2000, longer than the NChar ids beside it.
				Object[] prmP00DJ5 = new Object[] {
				new ParDef("RepId",GXType.Int32,9,0) ,
				new ParDef("RepPropId",GXType.NChar,60,0){ChkEmpty=true} ,
				new ParDef("RepPropToken",GXType.NChar,40,0){ChkEmpty=true} ,
				new ParDef("RepPropVal",GXType.NVarChar,2000,100){Nullable=true , ChkEmpty=true}
				} ;
				// P00DJ6 has 39 parameters: the 38 SET values in SET-clause order, then RepId for
				// the WHERE clause. Adding a column means changing the SQL SET list, this array
				// and the FOR UPDATE OF list in P00DJ3 together. The Req and flag settings are
				// declared Byte. RepAnoUserSDRoleId and RepDefRoleId are Number 12, the type used
				// for role ids throughout.
				Object[] prmP00DJ6 = new Object[] {
				new ParDef("RepAllowOauthAccess",GXType.Byte,4,0) ,
				new ParDef("RepCanRegUser",GXType.Byte,4,0) ,
				new ParDef("RepGiveAnoSes",GXType.Byte,4,0) ,
				new ParDef("RepDefAutTypeName",GXType.NChar,60,0){Nullable=true , ChkEmpty=true} ,
				new ParDef("RepUserIdentification",GXType.NChar,6,0){ChkEmpty=true} ,
				new ParDef("RepGenAud",GXType.NChar,20,0){ChkEmpty=true} ,
				new ParDef("RepGenSesSta",GXType.NChar,20,0){ChkEmpty=true} ,
				new ParDef("RepUserEmailUnique",GXType.Byte,4,0) ,
				new ParDef("RepKeepSesOnlyOriIP",GXType.Byte,4,0) ,
				new ParDef("RepUserActType",GXType.NChar,1,0){ChkEmpty=true} ,
				new ParDef("RepUserActTimeOut",GXType.Int32,8,0) ,
				new ParDef("RepUserRemMeType",GXType.NChar,6,0){ChkEmpty=true} ,
				new ParDef("RepUserRemMeTimeOut",GXType.Int16,4,0) ,
				new ParDef("RepUserRecPwdKeyTimeOut",GXType.Int32,8,0) ,
				new ParDef("RepUserChrMinLog",GXType.Int16,2,0) ,
				new ParDef("RepUserAttLogLockUser",GXType.Int16,2,0) ,
				new ParDef("RepUserAttLogLockSession",GXType.Int16,2,0) ,
				new ParDef("RepUserEmailSecAdm",GXType.NChar,254,0){Nullable=true , ChkEmpty=true} ,
				new ParDef("RepUserTimeToUnblock",GXType.Int32,8,0) ,
				new ParDef("RepAnoUserGUID",GXType.NChar,40,0){Nullable=true , ChkEmpty=true} ,
				new ParDef("RepAnoUserSDRoleId",GXType.Number,12,0){Nullable=true} ,
				new ParDef("RepDefRoleId",GXType.Number,12,0){Nullable=true} ,
				new ParDef("RepDefSecPolId",GXType.Int32,9,0){Nullable=true} ,
				new ParDef("RepUserReqPwd",GXType.Byte,4,0) ,
				new ParDef("RepUserReqEmail",GXType.Byte,4,0) ,
				new ParDef("RepUserReqFirstName",GXType.Byte,4,0) ,
				new ParDef("RepUserReqLastName",GXType.Byte,4,0) ,
				new ParDef("RepUserReqBir",GXType.Byte,4,0) ,
				new ParDef("RepUserReqGen",GXType.Byte,4,0) ,
				new ParDef("RepUserReqPhone",GXType.Byte,4,0) ,
				new ParDef("RepUserReqAddress",GXType.Byte,4,0) ,
				new ParDef("RepUserReqCity",GXType.Byte,4,0) ,
				new ParDef("RepUserReqState",GXType.Byte,4,0) ,
				new ParDef("RepUserReqCountry",GXType.Byte,4,0) ,
				new ParDef("RepUserReqPostCode",GXType.Byte,4,0) ,
				new ParDef("RepUserReqLng",GXType.Byte,4,0) ,
				new ParDef("RepUserReqTimeZone",GXType.Byte,4,0) ,
				new ParDef("RepUserReqPhoto",GXType.Byte,4,0) ,
				new ParDef("RepId",GXType.Int32,9,0)
				} ;
				// P00DJ7 matches a RepositoryConnection of repository AV100RepId by name in two
				// ways. One is a case-insensitive, trimmed match on the name. The other compares
				// the lower-cased trimmed name with the trimmed parameter followed by the
				// repository id as text. That text comes from TO_CHAR with format '999999990',
				// which yields a leading sign blank plus padding; SUBSTR(...,2) and the trims
				// remove these. Example: parameter "main" with RepId 5 matches rows named "Main"
				// or "main5". Both placeholders appear twice in the SQL but are declared once
				// each.
				Object[] prmP00DJ7 = new Object[] {
				new ParDef("AV108Rep_1Repconname",GXType.Char,120,0){ChkEmpty=true} ,
				new ParDef("AV100RepId",GXType.Int32,9,0)
				} ;
				// P00DJ8 lists the connections of one repository whose user name matches
				// AV108Rep_2Repconuser, ignoring case and surrounding spaces. RepId comes first
				// here because it comes first in the WHERE clause.
				Object[] prmP00DJ8 = new Object[] {
				new ParDef("AV100RepId",GXType.Int32,9,0) ,
				new ParDef("AV108Rep_2Repconuser",GXType.Char,100,0){ChkEmpty=true}
				} ;
				// P00DJ9 searches connection names across all repositories, since it has no RepId
				// filter. The name match ignores case and trimming. rownum <= 1 returns at most
				// the first matching row, so it answers whether a name is taken anywhere, not
				// which repositories use it.
				Object[] prmP00DJ9 = new Object[] {
				new ParDef("AV108Rep_1Repconname",GXType.Char,120,0){ChkEmpty=true}
				} ;
				// P00DJ10 inserts an AuditoryAction row. Its id is declared Number 12, and the
				// description is not flagged Nullable.
				Object[] prmP00DJ10 = new Object[] {
				new ParDef("AudActId",GXType.Number,12,0) ,
				new ParDef("AudActDsc",GXType.NChar,254,0){ChkEmpty=true}
				} ;
				// P00DJ11 inserts the per-language description for an AuditoryAction. The insert
				// uses the same AudActId as the parent row, plus a language id.
				Object[] prmP00DJ11 = new Object[] {
				new ParDef("AudActId",GXType.Number,12,0) ,
				new ParDef("AudActLngId",GXType.NChar,15,0){ChkEmpty=true} ,
				new ParDef("AudActDscLng",GXType.NChar,254,0){ChkEmpty=true}
				} ;
				// P00DJ12 locks one Browser row by BrwId with NOWAIT. Only BrwDsc and BrwVer are
				// named in FOR UPDATE OF, which are exactly the two columns P00DJ13 writes. The id
				// is a 4-digit Int16.
				Object[] prmP00DJ12 = new Object[] {
				new ParDef("AV46Browser__Brwid",GXType.Int16,4,0)
				} ;
				// P00DJ13 sets the Browser description and version, with BrwId last for the WHERE
				// clause. Both text values are flagged Nullable.
				Object[] prmP00DJ13 = new Object[] {
				new ParDef("BrwDsc",GXType.NChar,60,0){Nullable=true , ChkEmpty=true} ,
				new ParDef("BrwVer",GXType.NChar,60,0){Nullable=true , ChkEmpty=true} ,
				new ParDef("BrwId",GXType.Int16,4,0)
				} ;
				// P00DJ14 locks one OperatingSystem row by OpeSysId, following the same shape as
				// the Browser pair above.
				Object[] prmP00DJ14 = new Object[] {
				new ParDef("AV90OperatingSystem__Opesysid",GXType.Int16,4,0)
				} ;
				// P00DJ15 writes the OperatingSystem description and version by id. Unlike the
				// Browser update, neither text value here is flagged Nullable.
				Object[] prmP00DJ15 = new Object[] {
				new ParDef("OpeSysDsc",GXType.NChar,60,0){ChkEmpty=true} ,
				new ParDef("OpeSysVer",GXType.NChar,60,0){ChkEmpty=true} ,
				new ParDef("OpeSysId",GXType.Int16,4,0)
				} ;
				// P00DJ16 locks an AuthenticationType by repository and type name. Its result is
				// cached HARDLY_EVER, the level used for Repository, SecurityPolicy and
				// Application reads, while most other cursors here use OFF. Like most AV-prefixed
				// lookup parameters, the name is bound as Char. The column-named write parameters
				// use NChar.
				Object[] prmP00DJ16 = new Object[] {
				new ParDef("AV100RepId",GXType.Int32,9,0) ,
				new ParDef("AV42Auth_3Auttypename",GXType.Char,60,0){ChkEmpty=true}
				} ;
				// P00DJ17 inserts a translation row for one authentication type. It has a two-part
				// parent key (RepId, AutTypeName) before the language id.
				Object[] prmP00DJ17 = new Object[] {
				new ParDef("RepId",GXType.Int32,9,0) ,
				new ParDef("AutTypeName",GXType.NChar,60,0){ChkEmpty=true} ,
				new ParDef("AutTypeLngId",GXType.NChar,15,0){ChkEmpty=true} ,
				new ParDef("AutTypeNameLng",GXType.NChar,254,0){Nullable=true , ChkEmpty=true} ,
				new ParDef("AutTypeDscLng",GXType.NChar,254,0){Nullable=true , ChkEmpty=true}
				} ;
				// P00DJ18 inserts an AuthenticationTypeProp row. Property id and token together
				// identify the property under the type, and the value is the one Nullable field
				// besides none of the keys.
				Object[] prmP00DJ18 = new Object[] {
				new ParDef("RepId",GXType.Int32,9,0) ,
				new ParDef("AutTypeName",GXType.NChar,60,0){ChkEmpty=true} ,
				new ParDef("AutTypePropId",GXType.NChar,60,0){ChkEmpty=true} ,
				new ParDef("AutTypePropToken",GXType.NChar,40,0){ChkEmpty=true} ,
				new ParDef("AutTypePropValue",GXType.NVarChar,2000,100){Nullable=true , ChkEmpty=true}
				} ;
				// P00DJ19 updates the four columns P00DJ16 locks. RepId and AutTypeName come last,
				// in the order the WHERE clause names them. AutTypeIsEna is declared Byte, like
				// the other flag columns in this file.
				Object[] prmP00DJ19 = new Object[] {
				new ParDef("AutTypeType",GXType.NChar,30,0){ChkEmpty=true} ,
				new ParDef("AutTypeFunc",GXType.NChar,30,0){ChkEmpty=true} ,
				new ParDef("AutTypeIsEna",GXType.Byte,4,0) ,
				new ParDef("AutTypeDsc",GXType.NChar,120,0){Nullable=true , ChkEmpty=true} ,
				new ParDef("RepId",GXType.Int32,9,0) ,
				new ParDef("AutTypeName",GXType.NChar,60,0){ChkEmpty=true}
				} ;
				// P00DJ20 finds a SecurityPolicy by GUID within one repository and locks its
				// twelve writable columns. It returns SecPolId, which P00DJ21 and P00DJ22 need as
				// part of their key, since they filter on id rather than GUID.
				Object[] prmP00DJ20 = new Object[] {
				new ParDef("AV126Sec_4Secpolguid",GXType.Char,40,0){ChkEmpty=true} ,
				new ParDef("AV100RepId",GXType.Int32,9,0)
				} ;
				// P00DJ21 inserts a SecurityPolicyLng row. Here the translated name is not flagged
				// Nullable, while the translated description is. This differs from most other Lng
				// inserts in this file, which flag both.
				Object[] prmP00DJ21 = new Object[] {
				new ParDef("RepId",GXType.Int32,9,0) ,
				new ParDef("SecPolId",GXType.Int32,9,0) ,
				new ParDef("SecPolLngId",GXType.NChar,15,0){ChkEmpty=true} ,
				new ParDef("SecPolNameLng",GXType.NChar,254,0){ChkEmpty=true} ,
				new ParDef("SecPolDscLng",GXType.NChar,254,0){Nullable=true , ChkEmpty=true}
				} ;
				// P00DJ22 has 14 parameters: the 12 SET values, then RepId and SecPolId for the
				// key. SecPolActSesPerUser is declared with a single digit, so its values range
				// over 0–9 in declared width.
				Object[] prmP00DJ22 = new Object[] {
				new ParDef("SecPolSesTimeOut",GXType.Int32,8,0) ,
				new ParDef("SecPolOauthTokenExpire",GXType.Int32,8,0) ,
				new ParDef("SecPolOauthGrantExpire",GXType.Int32,6,0) ,
				new ParDef("SecPolActSesPerUser",GXType.Int16,1,0) ,
				new ParDef("SecPolPerChgPwd",GXType.Int16,4,0) ,
				new ParDef("SecPolMinLenPwd",GXType.Int16,2,0) ,
				new ParDef("SecPolAmoCharNumericPwd",GXType.Int16,2,0) ,
				new ParDef("SecPolAmoCharUpperCasePwd",GXType.Int16,2,0) ,
				new ParDef("SecPolAmoCharSpecialPwd",GXType.Int16,2,0) ,
				new ParDef("SecPolAmoHisPwd",GXType.Int16,4,0) ,
				new ParDef("SecPolName",GXType.NChar,254,0){Nullable=true , ChkEmpty=true} ,
				new ParDef("SecPolDsc",GXType.NChar,254,0){Nullable=true , ChkEmpty=true} ,
				new ParDef("RepId",GXType.Int32,9,0) ,
				new ParDef("SecPolId",GXType.Int32,9,0)
				} ;
				// P00DJ23 reads every Role id of every repository, ordered by RepId then RoleId,
				// with no placeholders. Role reads here, including P00DJ24, P00DJ28, P00DJ42,
				// P00DJ45's link table and P00DJ107, use cache frequency TIME_TO_TIME.
				Object[] prmP00DJ23 = new Object[] {
				} ;
				// P00DJ24 finds a Role by GUID within the repository and locks it. It returns the
				// internal RoleId, which the RoleLng, RoleProp and Role update statements key on.
				Object[] prmP00DJ24 = new Object[] {
				new ParDef("AV100RepId",GXType.Int32,9,0) ,
				new ParDef("AV115Role__Roleguid",GXType.Char,40,0){ChkEmpty=true}
				} ;
				// P00DJ25 inserts a RoleLng row for the role found by P00DJ24. Its SQL and
				// parameters match P00DJ29 exactly.
				Object[] prmP00DJ25 = new Object[] {
				new ParDef("RepId",GXType.Int32,9,0) ,
				new ParDef("RoleId",GXType.Number,12,0) ,
				new ParDef("RoleLngId",GXType.NChar,15,0){ChkEmpty=true} ,
				new ParDef("RoleNameLng",GXType.NChar,254,0){Nullable=true , ChkEmpty=true} ,
				new ParDef("RoleDscLng",GXType.NChar,254,0){Nullable=true , ChkEmpty=true}
				} ;
				// P00DJ26 inserts a RoleProp row. Its SQL and parameters match P00DJ30; the two
				// keep separate positions in def.
				Object[] prmP00DJ26 = new Object[] {
				new ParDef("RepId",GXType.Int32,9,0) ,
				new ParDef("RoleId",GXType.Number,12,0) ,
				new ParDef("RolePropId",GXType.NChar,60,0){ChkEmpty=true} ,
				new ParDef("RolePropToken",GXType.NChar,40,0){ChkEmpty=true} ,
				new ParDef("RolePropValue",GXType.NVarChar,2000,100){Nullable=true , ChkEmpty=true}
				} ;
				// P00DJ27 updates the four columns P00DJ24 locks, including RoleExtId, and is
				// keyed by RepId and RoleId.
				Object[] prmP00DJ27 = new Object[] {
				new ParDef("RoleExtId",GXType.NVarChar,100,60){Nullable=true , ChkEmpty=true} ,
				new ParDef("RoleName",GXType.NChar,254,0){Nullable=true , ChkEmpty=true} ,
				new ParDef("RoleDsc",GXType.NChar,254,0){Nullable=true , ChkEmpty=true} ,
				new ParDef("RoleSecPolId",GXType.Int32,9,0){Nullable=true} ,
				new ParDef("RepId",GXType.Int32,9,0) ,
				new ParDef("RoleId",GXType.Number,12,0)
				} ;
				// P00DJ28 is the second way to find a Role: by external id within the repository.
				// Because RoleExtId is the match key here, it is not in the FOR UPDATE OF list.
				// P00DJ31, the update paired with this lookup, does not write it either.
				Object[] prmP00DJ28 = new Object[] {
				new ParDef("AV100RepId",GXType.Int32,9,0) ,
				new ParDef("AV115Role__Roleextid",GXType.VarChar,100,60){ChkEmpty=true}
				} ;
				// P00DJ29 inserts a RoleLng row and has the same SQL and parameters as P00DJ25. It
				// belongs to the external-id lookup group (P00DJ28 to P00DJ31).
				Object[] prmP00DJ29 = new Object[] {
				new ParDef("RepId",GXType.Int32,9,0) ,
				new ParDef("RoleId",GXType.Number,12,0) ,
				new ParDef("RoleLngId",GXType.NChar,15,0){ChkEmpty=true} ,
				new ParDef("RoleNameLng",GXType.NChar,254,0){Nullable=true , ChkEmpty=true} ,
				new ParDef("RoleDscLng",GXType.NChar,254,0){Nullable=true , ChkEmpty=true}
				} ;
				// P00DJ30 inserts a RoleProp row and has the same SQL and parameters as P00DJ26,
				// within the external-id group.
				Object[] prmP00DJ30 = new Object[] {
				new ParDef("RepId",GXType.Int32,9,0) ,
				new ParDef("RoleId",GXType.Number,12,0) ,
				new ParDef("RolePropId",GXType.NChar,60,0){ChkEmpty=true} ,
				new ParDef("RolePropToken",GXType.NChar,40,0){ChkEmpty=true} ,
				new ParDef("RolePropValue",GXType.NVarChar,2000,100){Nullable=true , ChkEmpty=true}
				} ;
				// P00DJ31 has five parameters: three SET values, then the key. RoleSecPolId is
				// Nullable, so a role can be written without a security policy.
				Object[] prmP00DJ31 = new Object[] {
				new ParDef("RoleName",GXType.NChar,254,0){Nullable=true , ChkEmpty=true} ,
				new ParDef("RoleDsc",GXType.NChar,254,0){Nullable=true , ChkEmpty=true} ,
				new ParDef("RoleSecPolId",GXType.Int32,9,0){Nullable=true} ,
				new ParDef("RepId",GXType.Int32,9,0) ,
				new ParDef("RoleId",GXType.Number,12,0)
				} ;
				// P00DJ32 locks a Country row by its 9-character CountryId and reserves
				// CountryName and Country_iso_3 for P00DJ34.
				Object[] prmP00DJ32 = new Object[] {
				new ParDef("AV50Country__Countryid",GXType.Char,9,0){ChkEmpty=true}
				} ;
				// P00DJ33 inserts a CountryLng row. CountryId is flagged Nullable in this insert,
				// although the lookup parameter in P00DJ32 is not.
				Object[] prmP00DJ33 = new Object[] {
				new ParDef("CountryId",GXType.NChar,9,0){Nullable=true , ChkEmpty=true} ,
				new ParDef("CountryLngId",GXType.NChar,15,0){ChkEmpty=true} ,
				new ParDef("CountryNameLng",GXType.NChar,120,0){ChkEmpty=true}
				} ;
				// P00DJ34 writes the country name and the 3-character ISO code, with CountryId
				// last as the key.
				Object[] prmP00DJ34 = new Object[] {
				new ParDef("CountryName",GXType.NChar,120,0){ChkEmpty=true} ,
				new ParDef("Country_iso_3",GXType.NChar,3,0){ChkEmpty=true} ,
				new ParDef("CountryId",GXType.NChar,9,0){Nullable=true , ChkEmpty=true}
				} ;
				// P00DJ35 checks whether a country is linked to a repository. It takes no lock; a
				// returned row means the link already exists.
				Object[] prmP00DJ35 = new Object[] {
				new ParDef("AV100RepId",GXType.Int32,9,0) ,
				new ParDef("AV109Rep_5Countryid",GXType.Char,9,0){ChkEmpty=true}
				} ;
				// P00DJ36 locks a User row by UserGUID. User is double-quoted because USER is a
				// reserved word in Oracle. The row is not filtered by repository, and the query
				// also returns UserNameSpace, which is read but not locked.
				Object[] prmP00DJ36 = new Object[] {
				new ParDef("AV140User__Userguid",GXType.Char,40,0){ChkEmpty=true}
				} ;
				// P00DJ37 updates the User row by UserGUID with 23 parameters. UserPhoto is
				// declared Blob with InDB=false. Its companion UserPhoto_GXI carries ImgIdx=8,
				// which is the position of UserPhoto in this array (0 is UserName, 8 is
				// UserPhoto). Inserting a parameter before UserPhoto would shift that position.
				// Tbl and Fld name the same table and column.
				Object[] prmP00DJ37 = new Object[] {
				new ParDef("UserName",GXType.NVarChar,100,60){ChkEmpty=true} ,
				new ParDef("UserAutTypeName",GXType.NChar,60,0){ChkEmpty=true} ,
				new ParDef("UserEMail",GXType.NVarChar,100,0){ChkEmpty=true} ,
				new ParDef("UserExtId",GXType.NVarChar,100,60){Nullable=true , ChkEmpty=true} ,
				new ParDef("UserFirstName",GXType.NChar,60,0){Nullable=true , ChkEmpty=true} ,
				new ParDef("UserLastName",GXType.NChar,60,0){Nullable=true , ChkEmpty=true} ,
				new ParDef("UserBirthday",GXType.Date,8,0){Nullable=true} ,
				new ParDef("UserGender",GXType.NChar,1,0){ChkEmpty=true} ,
				new ParDef("UserPhoto",GXType.Blob,1024,0){Nullable=true , InDB=false} ,
				new ParDef("UserURLImage",GXType.NVarChar,2000,250){Nullable=true , ChkEmpty=true} ,
				new ParDef("UserURLProf",GXType.NVarChar,2000,250){Nullable=true , ChkEmpty=true} ,
				new ParDef("UserPhone",GXType.NChar,254,0){Nullable=true , ChkEmpty=true} ,
				new ParDef("UserAddress",GXType.NChar,254,0){Nullable=true , ChkEmpty=true} ,
				new ParDef("UserAddress2",GXType.NChar,254,0){Nullable=true , ChkEmpty=true} ,
				new ParDef("UserCity",GXType.NChar,254,0){Nullable=true , ChkEmpty=true} ,
				new ParDef("UserState",GXType.NChar,254,0){Nullable=true , ChkEmpty=true} ,
				new ParDef("CountryId",GXType.NChar,9,0){Nullable=true , ChkEmpty=true} ,
				new ParDef("UserPostCode",GXType.NChar,60,0){Nullable=true , ChkEmpty=true} ,
				new ParDef("UserLngId",GXType.NChar,15,0){Nullable=true , ChkEmpty=true} ,
				new ParDef("UserTimeZone",GXType.NChar,60,0){Nullable=true , ChkEmpty=true} ,
				new ParDef("UserNotRcvInf",GXType.Byte,1,0) ,
				new ParDef("UserPhoto_GXI",GXType.VarChar,2000,0){Nullable=true , ChkEmpty=true , AddAtt=true , ImgIdx=8 , Tbl="User" , Fld="UserPhoto"} ,
				new ParDef("UserGUID",GXType.NChar,40,0){ChkEmpty=true}
				} ;
				// P00DJ38 locks a RepQuestionUser by repository and numeric question id, reserving
				// its name and description.
				Object[] prmP00DJ38 = new Object[] {
				new ParDef("AV100RepId",GXType.Int32,9,0) ,
				new ParDef("AV113Rep_6Qstuserid",GXType.Int32,9,0)
				} ;
				// P00DJ39 inserts a translation of one question user. The key is RepId plus
				// QstUserId, followed by the language id.
				Object[] prmP00DJ39 = new Object[] {
				new ParDef("RepId",GXType.Int32,9,0) ,
				new ParDef("QstUserId",GXType.Int32,9,0) ,
				new ParDef("QstUserLngId",GXType.NChar,15,0){ChkEmpty=true} ,
				new ParDef("QstUserNameLng",GXType.NChar,254,0){Nullable=true , ChkEmpty=true} ,
				new ParDef("QstUserDscLng",GXType.NChar,254,0){Nullable=true , ChkEmpty=true}
				} ;
				// P00DJ40 writes the question's name and description, keyed by RepId and
				// QstUserId, which are declared last.
				Object[] prmP00DJ40 = new Object[] {
				new ParDef("QstUserName",GXType.NChar,254,0){Nullable=true , ChkEmpty=true} ,
				new ParDef("QstUserDsc",GXType.NChar,254,0){Nullable=true , ChkEmpty=true} ,
				new ParDef("RepId",GXType.Int32,9,0) ,
				new ParDef("QstUserId",GXType.Int32,9,0)
				} ;
				// P00DJ41 reads SecurityPolicy rows by SecPolId alone, with no RepId filter. When
				// several repositories have a policy with that id, it returns one row per
				// repository, ordered by RepId. It returns SecPolMinLenPwd with each row.
				Object[] prmP00DJ41 = new Object[] {
				new ParDef("AV152Use_7Userrepsecpolid",GXType.Int32,9,0)
				} ;
				// P00DJ42 reads Role rows by RoleId alone, across repositories and ordered by
				// RepId, returning each role's description.
				Object[] prmP00DJ42 = new Object[] {
				new ParDef("AV152Use_8Userrepmainroleid",GXType.Number,12,0)
				} ;
				// P00DJ43 locks a user's UserRepository row for one repository. That row holds the
				// user's policy, main role, question id and recovery answer in that repository.
				Object[] prmP00DJ43 = new Object[] {
				new ParDef("AV152UserRepository__Userguid",GXType.Char,40,0){ChkEmpty=true} ,
				new ParDef("AV100RepId",GXType.Int32,9,0)
				} ;
				// P00DJ44 writes the four columns P00DJ43 locks. The three id columns are all
				// Nullable, so each link can be written empty. The key is UserGUID then RepId,
				// matching the WHERE order.
				Object[] prmP00DJ44 = new Object[] {
				new ParDef("UserRepSecPolId",GXType.Int32,9,0){Nullable=true} ,
				new ParDef("UserRepMainRoleId",GXType.Number,12,0){Nullable=true} ,
				new ParDef("UserRepQstUserId",GXType.Int32,9,0){Nullable=true} ,
				new ParDef("UserRepRecPwdAns",GXType.NChar,254,0){Nullable=true , ChkEmpty=true} ,
				new ParDef("UserGUID",GXType.NChar,40,0){ChkEmpty=true} ,
				new ParDef("RepId",GXType.Int32,9,0)
				} ;
				// P00DJ45 checks whether a parent–child role membership exists in the repository.
				// All three key parts must match, and no lock is taken.
				Object[] prmP00DJ45 = new Object[] {
				new ParDef("AV100RepId",GXType.Int32,9,0) ,
				new ParDef("AV120Rol_9Rolememroleparent",GXType.Number,12,0) ,
				new ParDef("AV120Rol_10Rolememrolechild",GXType.Number,12,0)
				} ;
				// P00DJ46 checks whether a user is a member of a role in the repository. Along
				// with the key it returns UserMemRoleCreUser, without a lock.
				Object[] prmP00DJ46 = new Object[] {
				new ParDef("AV100RepId",GXType.Int32,9,0) ,
				new ParDef("AV151UserMemRole__Userguid",GXType.Char,40,0){ChkEmpty=true} ,
				new ParDef("AV151Use_11Usermemroleroleid",GXType.Number,12,0)
				} ;
				// P00DJ47 finds an Application by AppGUID within the repository. It returns RepId,
				// AppGUID, AppId and the 28 writable columns, and locks those 28. The AppId it
				// yields is the key for the ApplicationLng, ApplicationProp, ApplicationNum and
				// Application statements that follow.
				Object[] prmP00DJ47 = new Object[] {
				new ParDef("AV100RepId",GXType.Int32,9,0) ,
				new ParDef("AV130TmpApplication__Appguid",GXType.Char,40,0){ChkEmpty=true}
				} ;
				// P00DJ48 inserts an ApplicationLng row. The translated name is required (not
				// Nullable); the description is optional.
				Object[] prmP00DJ48 = new Object[] {
				new ParDef("RepId",GXType.Int32,9,0) ,
				new ParDef("AppId",GXType.Number,12,0) ,
				new ParDef("AppLngId",GXType.NChar,15,0){ChkEmpty=true} ,
				new ParDef("AppNameLng",GXType.NChar,254,0){ChkEmpty=true} ,
				new ParDef("AppDscLng",GXType.NChar,254,0){Nullable=true , ChkEmpty=true}
				} ;
				// P00DJ49 changes only the translated description. It matches on RepId, AppId,
				// language id and the current translated name together, so a row whose name
				// differs is left unchanged. The key parameters are listed after the SET value, in
				// WHERE order.
				Object[] prmP00DJ49 = new Object[] {
				new ParDef("AppDscLng",GXType.NChar,254,0){Nullable=true , ChkEmpty=true} ,
				new ParDef("RepId",GXType.Int32,9,0) ,
				new ParDef("AppId",GXType.Number,12,0) ,
				new ParDef("AV18AppLng__Applngid",GXType.Char,15,0){ChkEmpty=true} ,
				new ParDef("AV18AppLng__Appnamelng",GXType.Char,254,0){ChkEmpty=true}
				} ;
				// P00DJ50 inserts an ApplicationProp row identified by property id and token under
				// the application.
				Object[] prmP00DJ50 = new Object[] {
				new ParDef("RepId",GXType.Int32,9,0) ,
				new ParDef("AppId",GXType.Number,12,0) ,
				new ParDef("AppPropId",GXType.NChar,60,0){ChkEmpty=true} ,
				new ParDef("AppPropToken",GXType.NChar,40,0){ChkEmpty=true} ,
				new ParDef("AppPropValue",GXType.NVarChar,2000,100){Nullable=true , ChkEmpty=true}
				} ;
				// P00DJ51 changes one property value. The row is identified by RepId and AppId
				// plus the AV34 property id and token. The value parameter comes first because the
				// SET clause precedes the WHERE clause.
				Object[] prmP00DJ51 = new Object[] {
				new ParDef("AppPropValue",GXType.NVarChar,2000,100){Nullable=true , ChkEmpty=true} ,
				new ParDef("RepId",GXType.Int32,9,0) ,
				new ParDef("AppId",GXType.Number,12,0) ,
				new ParDef("AV34AppProp__Apppropid",GXType.Char,60,0){ChkEmpty=true} ,
				new ParDef("AV34AppProp__Appproptoken",GXType.Char,40,0){ChkEmpty=true}
				} ;
				// P00DJ52 sets AppNumLast to 0 on the application's ApplicationNum row whose
				// AppNumId is 'AppEnv', and binds only RepId and AppId. P00DJ54 deletes the same
				// application's AppEnvironment rows.
				Object[] prmP00DJ52 = new Object[] {
				new ParDef("RepId",GXType.Int32,9,0) ,
				new ParDef("AppId",GXType.Number,12,0)
				} ;
				// P00DJ53 has 30 parameters: the 28 SET values, then RepId and AppId. This list,
				// the SET clause, and P00DJ47's select and FOR UPDATE OF lists must change
				// together. AppCliRevoked is the only DateTime here. The three AppCliAllow flags
				// are Nullable, while the other flags are not.
				Object[] prmP00DJ53 = new Object[] {
				new ParDef("AppVer",GXType.NChar,60,0){ChkEmpty=true} ,
				new ParDef("AppName",GXType.NChar,254,0){Nullable=true , ChkEmpty=true} ,
				new ParDef("AppDsc",GXType.NChar,254,0){Nullable=true , ChkEmpty=true} ,
				new ParDef("AppCurEnvId",GXType.Number,12,0){Nullable=true} ,
				new ParDef("AppComName",GXType.NChar,254,0){Nullable=true , ChkEmpty=true} ,
				new ParDef("AppCopyright",GXType.NChar,254,0){Nullable=true , ChkEmpty=true} ,
				new ParDef("AppParAppId",GXType.Number,12,0){Nullable=true} ,
				new ParDef("AppBaseAppId",GXType.Number,12,0){Nullable=true} ,
				new ParDef("AppRetMnuOptWithoutPrm",GXType.Byte,4,0) ,
				new ParDef("AppAccessReqPrm",GXType.Byte,4,0) ,
				new ParDef("AppOrder",GXType.Int32,9,0) ,
				new ParDef("AppIsBaseApplication",GXType.Byte,4,0) ,
				new ParDef("AppCliUserGUID",GXType.NChar,40,0){Nullable=true , ChkEmpty=true} ,
				new ParDef("AppCliSecret",GXType.NChar,120,0){Nullable=true , ChkEmpty=true} ,
				new ParDef("AppCliImageURL",GXType.NVarChar,2000,250){Nullable=true , ChkEmpty=true} ,
				new ParDef("AppCliSiteURL",GXType.NVarChar,2000,250){Nullable=true , ChkEmpty=true} ,
				new ParDef("AppCliSiteDomain",GXType.NVarChar,2000,250){Nullable=true , ChkEmpty=true} ,
				new ParDef("AppCliRevoked",GXType.DateTime,10,5){Nullable=true} ,
				new ParDef("AppCliAllowRemoteAuth",GXType.Byte,4,0){Nullable=true} ,
				new ParDef("AppCliAllowGetUserRoles",GXType.Byte,4,0){Nullable=true} ,
				new ParDef("AppCliAllowGetUserAdditionalDa",GXType.Byte,4,0){Nullable=true} ,
				new ParDef("AppCliLocalLoginURL",GXType.NVarChar,2000,250){Nullable=true , ChkEmpty=true} ,
				new ParDef("AppCliAccessUniqueByUser",GXType.Byte,4,0) ,
				new ParDef("AppCliAutoRegAnomymousUser",GXType.Byte,4,0) ,
				new ParDef("AppCliEncKey",GXType.NChar,32,0){ChkEmpty=true} ,
				new ParDef("AppCliDefPrmGUID",GXType.NChar,40,0){Nullable=true , ChkEmpty=true} ,
				new ParDef("AppType",GXType.Int16,1,0) ,
				new ParDef("AppTypeId",GXType.Number,12,0){Nullable=true} ,
				new ParDef("RepId",GXType.Int32,9,0) ,
				new ParDef("AppId",GXType.Number,12,0)
				} ;
				// P00DJ54 deletes every AppEnvironment row of one application in the repository.
				// There is no further filter, so the whole environment list goes.
				Object[] prmP00DJ54 = new Object[] {
				new ParDef("AV100RepId",GXType.Int32,9,0) ,
				new ParDef("AV10AppEnvironment__Appid",GXType.Number,12,0)
				} ;
				// P00DJ55 locks a parameter token type by repository, application and type GUID.
				// The inner join to Application also returns the application's GUID. If that
				// Application row is missing, no row is returned.
				Object[] prmP00DJ55 = new Object[] {
				new ParDef("AV100RepId",GXType.Int32,9,0) ,
				new ParDef("AV31AppPrmTokenType__Appid",GXType.Number,12,0) ,
				new ParDef("AV31AppP_12Appprmtokentypegui",GXType.Char,40,0){ChkEmpty=true}
				} ;
				// P00DJ56 inserts a translation of a token type under its three-part key. The type
				// GUID is flagged Nullable even though it is part of that key.
				Object[] prmP00DJ56 = new Object[] {
				new ParDef("RepId",GXType.Int32,9,0) ,
				new ParDef("AppId",GXType.Number,12,0) ,
				new ParDef("AppPrmTokenTypeGUID",GXType.NChar,40,0){Nullable=true , ChkEmpty=true} ,
				new ParDef("AppPrmTokenTypeLngId",GXType.NChar,15,0){ChkEmpty=true} ,
				new ParDef("AppPrmTokenTypeNameLng",GXType.NChar,254,0){ChkEmpty=true} ,
				new ParDef("AppPrmTokenTypeDscLng",GXType.NChar,254,0){Nullable=true , ChkEmpty=true}
				} ;
				// P00DJ57 inserts one element of a token type. The element has a name,
				// description, web-service host and name, and an Int32 order value.
				Object[] prmP00DJ57 = new Object[] {
				new ParDef("RepId",GXType.Int32,9,0) ,
				new ParDef("AppId",GXType.Number,12,0) ,
				new ParDef("AppPrmTokenTypeGUID",GXType.NChar,40,0){Nullable=true , ChkEmpty=true} ,
				new ParDef("AppPrmTokenEleName",GXType.NChar,60,0){ChkEmpty=true} ,
				new ParDef("AppPrmTokenEleDsc",GXType.NChar,254,0){ChkEmpty=true} ,
				new ParDef("AppPrmTokenEleWSHost",GXType.NChar,254,0){ChkEmpty=true} ,
				new ParDef("AppPrmTokenELWSName",GXType.NChar,254,0){ChkEmpty=true} ,
				new ParDef("AppPrmTokenEleOrder",GXType.Int32,9,0)
				} ;
				// P00DJ58 writes the token type's name and description. The three-part key is
				// declared after them, in WHERE order.
				Object[] prmP00DJ58 = new Object[] {
				new ParDef("AppPrmTokenTypeName",GXType.NChar,254,0){ChkEmpty=true} ,
				new ParDef("AppPrmTokenTypeDsc",GXType.NChar,254,0){Nullable=true , ChkEmpty=true} ,
				new ParDef("RepId",GXType.Int32,9,0) ,
				new ParDef("AppId",GXType.Number,12,0) ,
				new ParDef("AppPrmTokenTypeGUID",GXType.NChar,40,0){Nullable=true , ChkEmpty=true}
				} ;
				// P00DJ59 finds a permission of one application either by GUID or by name. Because
				// of the OR, a row with the same name but a different GUID also matches. Only one
				// row is fetched and locked. P00DJ110 separately lists the application's
				// permissions whose GUID differs from a given one.
				Object[] prmP00DJ59 = new Object[] {
				new ParDef("AV27AppPermission__Appprmguid",GXType.Char,40,0){ChkEmpty=true} ,
				new ParDef("AV27AppPermission__Appprmname",GXType.Char,254,0){ChkEmpty=true} ,
				new ParDef("AV100RepId",GXType.Int32,9,0) ,
				new ParDef("AV27AppPermission__Appid",GXType.Number,12,0)
				} ;
				// P00DJ60 writes seven permission columns keyed by RepId, AppId and AppPrmGUID.
				// P00DJ61 and P00DJ64 have the same SQL and parameter list, each at its own def
				// position.
				Object[] prmP00DJ60 = new Object[] {
				new ParDef("AppPrmName",GXType.NChar,254,0){ChkEmpty=true} ,
				new ParDef("AppPrmPgmName",GXType.NChar,254,0){Nullable=true , ChkEmpty=true} ,
				new ParDef("AppPrmDsc",GXType.NChar,254,0){Nullable=true , ChkEmpty=true} ,
				new ParDef("AppPrmCurEnvId",GXType.Number,12,0){Nullable=true} ,
				new ParDef("AppPrmPgmPar",GXType.NChar,254,0){Nullable=true , ChkEmpty=true} ,
				new ParDef("AppPrmDefType",GXType.NChar,1,0){ChkEmpty=true} ,
				new ParDef("AppPrmTokenTypeGUID",GXType.NChar,40,0){Nullable=true , ChkEmpty=true} ,
				new ParDef("RepId",GXType.Int32,9,0) ,
				new ParDef("AppId",GXType.Number,12,0) ,
				new ParDef("AppPrmGUID",GXType.NChar,40,0){ChkEmpty=true}
				} ;
				// P00DJ61 has the same statement and parameters as P00DJ60. A change to one of
				// these three permission updates does not carry over to the others.
				Object[] prmP00DJ61 = new Object[] {
				new ParDef("AppPrmName",GXType.NChar,254,0){ChkEmpty=true} ,
				new ParDef("AppPrmPgmName",GXType.NChar,254,0){Nullable=true , ChkEmpty=true} ,
				new ParDef("AppPrmDsc",GXType.NChar,254,0){Nullable=true , ChkEmpty=true} ,
				new ParDef("AppPrmCurEnvId",GXType.Number,12,0){Nullable=true} ,
				new ParDef("AppPrmPgmPar",GXType.NChar,254,0){Nullable=true , ChkEmpty=true} ,
				new ParDef("AppPrmDefType",GXType.NChar,1,0){ChkEmpty=true} ,
				new ParDef("AppPrmTokenTypeGUID",GXType.NChar,40,0){Nullable=true , ChkEmpty=true} ,
				new ParDef("RepId",GXType.Int32,9,0) ,
				new ParDef("AppId",GXType.Number,12,0) ,
				new ParDef("AppPrmGUID",GXType.NChar,40,0){ChkEmpty=true}
				} ;
				// P00DJ62 inserts an AppPermissionLng row. In this table the description column
				// comes before the name column, and the parameters follow that column order.
				Object[] prmP00DJ62 = new Object[] {
				new ParDef("RepId",GXType.Int32,9,0) ,
				new ParDef("AppId",GXType.Number,12,0) ,
				new ParDef("AppPrmGUID",GXType.NChar,40,0){ChkEmpty=true} ,
				new ParDef("AppPrmLngId",GXType.NChar,15,0){ChkEmpty=true} ,
				new ParDef("AppPrmDscLng",GXType.NChar,254,0){ChkEmpty=true} ,
				new ParDef("AppPrmNameLng",GXType.NChar,254,0){ChkEmpty=true}
				} ;
				// P00DJ63 inserts an AppPermissionProp row with creation and update stamps. The
				// two DateTime values and the two user names are Nullable here, while the property
				// value is not.
				Object[] prmP00DJ63 = new Object[] {
				new ParDef("RepId",GXType.Int32,9,0) ,
				new ParDef("AppId",GXType.Number,12,0) ,
				new ParDef("AppPrmGUID",GXType.NChar,40,0){ChkEmpty=true} ,
				new ParDef("AppPrmPropId",GXType.NChar,60,0){ChkEmpty=true} ,
				new ParDef("AppPrmPropToken",GXType.NChar,40,0){ChkEmpty=true} ,
				new ParDef("AppPrmPropValue",GXType.NVarChar,2000,100){ChkEmpty=true} ,
				new ParDef("AppPrmPropCreDate",GXType.DateTime,10,5){Nullable=true} ,
				new ParDef("AppPrmPropCreUser",GXType.NVarChar,250,60){Nullable=true , ChkEmpty=true} ,
				new ParDef("AppPrmPropUpdDate",GXType.DateTime,10,5){Nullable=true} ,
				new ParDef("AppPrmPropUpdUser",GXType.NVarChar,250,60){Nullable=true , ChkEmpty=true}
				} ;
				// P00DJ64 is the third AppPermission update with text identical to P00DJ60, kept
				// at its own def position.
				Object[] prmP00DJ64 = new Object[] {
				new ParDef("AppPrmName",GXType.NChar,254,0){ChkEmpty=true} ,
				new ParDef("AppPrmPgmName",GXType.NChar,254,0){Nullable=true , ChkEmpty=true} ,
				new ParDef("AppPrmDsc",GXType.NChar,254,0){Nullable=true , ChkEmpty=true} ,
				new ParDef("AppPrmCurEnvId",GXType.Number,12,0){Nullable=true} ,
				new ParDef("AppPrmPgmPar",GXType.NChar,254,0){Nullable=true , ChkEmpty=true} ,
				new ParDef("AppPrmDefType",GXType.NChar,1,0){ChkEmpty=true} ,
				new ParDef("AppPrmTokenTypeGUID",GXType.NChar,40,0){Nullable=true , ChkEmpty=true} ,
				new ParDef("RepId",GXType.Int32,9,0) ,
				new ParDef("AppId",GXType.Number,12,0) ,
				new ParDef("AppPrmGUID",GXType.NChar,40,0){ChkEmpty=true}
				} ;
				// P00DJ65 checks whether one permission is a member of another within an
				// application. Parent and child are given as GUIDs, and no lock is taken.
				Object[] prmP00DJ65 = new Object[] {
				new ParDef("AV100RepId",GXType.Int32,9,0) ,
				new ParDef("AV29AppPrmMemPrm__Appid",GXType.Number,12,0) ,
				new ParDef("AV29AppP_13Appprmmemprmparent",GXType.Char,40,0){ChkEmpty=true} ,
				new ParDef("AV29AppP_14Appprmmemprmchild",GXType.Char,40,0){ChkEmpty=true}
				} ;
				// P00DJ66 locks an AppMenu by application and menu GUID. It returns AppMnuId, the
				// numeric key that the menu Lng, Prop and update statements use, plus the joined
				// application GUID.
				Object[] prmP00DJ66 = new Object[] {
				new ParDef("AV100RepId",GXType.Int32,9,0) ,
				new ParDef("AV19AppMenu__Appid",GXType.Number,12,0) ,
				new ParDef("AV19AppMenu__Appmnuguid",GXType.Char,40,0){ChkEmpty=true}
				} ;
				// P00DJ67 inserts a menu translation keyed by RepId, AppId and AppMnuId, then the
				// language id.
				Object[] prmP00DJ67 = new Object[] {
				new ParDef("RepId",GXType.Int32,9,0) ,
				new ParDef("AppId",GXType.Number,12,0) ,
				new ParDef("AppMnuId",GXType.Number,12,0) ,
				new ParDef("AppMnuLngId",GXType.NChar,15,0){ChkEmpty=true} ,
				new ParDef("AppMnuNameLng",GXType.NChar,254,0){Nullable=true , ChkEmpty=true} ,
				new ParDef("AppMnuDscLng",GXType.NChar,254,0){Nullable=true , ChkEmpty=true}
				} ;
				// P00DJ68 inserts an AppMenuProp row. The value placeholder and its parameter are
				// both spelled APPMnuPropValue, and the two spellings must stay identical.
				Object[] prmP00DJ68 = new Object[] {
				new ParDef("RepId",GXType.Int32,9,0) ,
				new ParDef("AppId",GXType.Number,12,0) ,
				new ParDef("AppMnuId",GXType.Number,12,0) ,
				new ParDef("AppMnuPropId",GXType.NChar,60,0){ChkEmpty=true} ,
				new ParDef("AppMnuPropToken",GXType.NChar,40,0){ChkEmpty=true} ,
				new ParDef("APPMnuPropValue",GXType.NVarChar,2000,100){Nullable=true , ChkEmpty=true}
				} ;
				// P00DJ69 writes the menu's name and description, keyed by the three-part menu
				// key.
				Object[] prmP00DJ69 = new Object[] {
				new ParDef("AppMnuName",GXType.NChar,254,0){Nullable=true , ChkEmpty=true} ,
				new ParDef("AppMnuDsc",GXType.NChar,254,0){Nullable=true , ChkEmpty=true} ,
				new ParDef("RepId",GXType.Int32,9,0) ,
				new ParDef("AppId",GXType.Number,12,0) ,
				new ParDef("AppMnuId",GXType.Number,12,0)
				} ;
				// P00DJ70 locks, for one repository, an ApplicationProp row whose property id is
				// 'MainMenuId' and token is '*'. Only AppPropValue is reserved. With rownum-free
				// ordering by RepId, it returns the first row that matches.
				Object[] prmP00DJ70 = new Object[] {
				new ParDef("AV100RepId",GXType.Int32,9,0)
				} ;
				// P00DJ71 writes AppPropValue by the full four-part ApplicationProp key. It binds
				// AppId, property id and token as column-named parameters, unlike P00DJ51, which
				// uses AV34 names.
				Object[] prmP00DJ71 = new Object[] {
				new ParDef("AppPropValue",GXType.NVarChar,2000,100){Nullable=true , ChkEmpty=true} ,
				new ParDef("RepId",GXType.Int32,9,0) ,
				new ParDef("AppId",GXType.Number,12,0) ,
				new ParDef("AppPropId",GXType.NChar,60,0){ChkEmpty=true} ,
				new ParDef("AppPropToken",GXType.NChar,40,0){ChkEmpty=true}
				} ;
				// P00DJ72 locks one menu option by repository, application, menu id and option
				// GUID. It returns AppMnuOptId and the eight columns P00DJ75 writes.
				Object[] prmP00DJ72 = new Object[] {
				new ParDef("AV100RepId",GXType.Int32,9,0) ,
				new ParDef("AV21AppMenuOption__Appid",GXType.Number,12,0) ,
				new ParDef("AV21AppMenuOption__Appmnuid",GXType.Number,12,0) ,
				new ParDef("AV21AppM_15Appmnuoptguid",GXType.Char,40,0){ChkEmpty=true}
				} ;
				// P00DJ73 inserts a menu-option translation under the four-part option key.
				Object[] prmP00DJ73 = new Object[] {
				new ParDef("RepId",GXType.Int32,9,0) ,
				new ParDef("AppId",GXType.Number,12,0) ,
				new ParDef("AppMnuId",GXType.Number,12,0) ,
				new ParDef("AppMnuOptId",GXType.Number,12,0) ,
				new ParDef("AppMnuOptLngId",GXType.NChar,15,0){ChkEmpty=true} ,
				new ParDef("AppMnuOptNameLng",GXType.NChar,254,0){Nullable=true , ChkEmpty=true} ,
				new ParDef("AppMnuOptDscLng",GXType.NChar,254,0){Nullable=true , ChkEmpty=true}
				} ;
				// P00DJ74 inserts a menu-option property under the four-part option key.
				Object[] prmP00DJ74 = new Object[] {
				new ParDef("RepId",GXType.Int32,9,0) ,
				new ParDef("AppId",GXType.Number,12,0) ,
				new ParDef("AppMnuId",GXType.Number,12,0) ,
				new ParDef("AppMnuOptId",GXType.Number,12,0) ,
				new ParDef("AppMnuOptPropId",GXType.NChar,60,0){ChkEmpty=true} ,
				new ParDef("AppMnuOptPropToken",GXType.NChar,40,0){ChkEmpty=true} ,
				new ParDef("AppMnuOptPropValue",GXType.NVarChar,2000,100){Nullable=true , ChkEmpty=true}
				} ;
				// P00DJ75 has twelve parameters: eight SET values, then the four key parts. The
				// Rel columns are Nullable, so an option can point to no related application, menu
				// or permission.
				Object[] prmP00DJ75 = new Object[] {
				new ParDef("AppMnuOptName",GXType.NChar,254,0){Nullable=true , ChkEmpty=true} ,
				new ParDef("AppMnuOptDsc",GXType.NChar,254,0){Nullable=true , ChkEmpty=true} ,
				new ParDef("AppMnuOptType",GXType.NChar,1,0){ChkEmpty=true} ,
				new ParDef("AppMnuOptRelAppId",GXType.Number,12,0){Nullable=true} ,
				new ParDef("AppMnuOptRelMnuId",GXType.Number,12,0){Nullable=true} ,
				new ParDef("AppMnuOptRelPrmGUID",GXType.NChar,40,0){Nullable=true , ChkEmpty=true} ,
				new ParDef("AppMnuOptRelPrmPar",GXType.NVarChar,2000,250){Nullable=true , ChkEmpty=true} ,
				new ParDef("AppMnuOptOrder",GXType.Int32,9,0) ,
				new ParDef("RepId",GXType.Int32,9,0) ,
				new ParDef("AppId",GXType.Number,12,0) ,
				new ParDef("AppMnuId",GXType.Number,12,0) ,
				new ParDef("AppMnuOptId",GXType.Number,12,0)
				} ;
				// P00DJ76 has the same SQL and parameters as P00DJ75 and occupies the next def
				// position.
				Object[] prmP00DJ76 = new Object[] {
				new ParDef("AppMnuOptName",GXType.NChar,254,0){Nullable=true , ChkEmpty=true} ,
				new ParDef("AppMnuOptDsc",GXType.NChar,254,0){Nullable=true , ChkEmpty=true} ,
				new ParDef("AppMnuOptType",GXType.NChar,1,0){ChkEmpty=true} ,
				new ParDef("AppMnuOptRelAppId",GXType.Number,12,0){Nullable=true} ,
				new ParDef("AppMnuOptRelMnuId",GXType.Number,12,0){Nullable=true} ,
				new ParDef("AppMnuOptRelPrmGUID",GXType.NChar,40,0){Nullable=true , ChkEmpty=true} ,
				new ParDef("AppMnuOptRelPrmPar",GXType.NVarChar,2000,250){Nullable=true , ChkEmpty=true} ,
				new ParDef("AppMnuOptOrder",GXType.Int32,9,0) ,
				new ParDef("RepId",GXType.Int32,9,0) ,
				new ParDef("AppId",GXType.Number,12,0) ,
				new ParDef("AppMnuId",GXType.Number,12,0) ,
				new ParDef("AppMnuOptId",GXType.Number,12,0)
				} ;
				// P00DJ77 checks whether a role is granted to an application. It joins on
				// AppRoleAppId against Application.AppId, so the row is returned only if that
				// application exists. No lock is taken.
				Object[] prmP00DJ77 = new Object[] {
				new ParDef("AV100RepId",GXType.Int32,9,0) ,
				new ParDef("AV35AppRole__Approleappid",GXType.Number,12,0) ,
				new ParDef("AV35AppRole__Approleroleid",GXType.Number,12,0)
				} ;
				// P00DJ78 inserts one restriction token for an application–role pair. All four
				// values are key columns, with none Nullable.
				Object[] prmP00DJ78 = new Object[] {
				new ParDef("RepId",GXType.Int32,9,0) ,
				new ParDef("AppRoleAppId",GXType.Number,12,0) ,
				new ParDef("AppRoleRoleId",GXType.Number,12,0) ,
				new ParDef("AppRoleRestToken",GXType.NChar,40,0){ChkEmpty=true}
				} ;
				// P00DJ79 locks a user permission by five parts: repository, user GUID,
				// application id, permission GUID and a 254-character token. Only the type and
				// inherit columns are reserved.
				Object[] prmP00DJ79 = new Object[] {
				new ParDef("AV100RepId",GXType.Int32,9,0) ,
				new ParDef("AV141UserAppPrm__Userguid",GXType.Char,40,0){ChkEmpty=true} ,
				new ParDef("AV141UserAppPrm__Appid",GXType.Number,12,0) ,
				new ParDef("AV141UserAppPrm__Appprmguid",GXType.Char,40,0){ChkEmpty=true} ,
				new ParDef("AV141Use_16Userappprmtoken",GXType.Char,254,0){ChkEmpty=true}
				} ;
				// P00DJ80 inserts a property under the five-part user-permission key. The value is
				// the only Nullable field.
				Object[] prmP00DJ80 = new Object[] {
				new ParDef("RepId",GXType.Int32,9,0) ,
				new ParDef("UserGUID",GXType.NChar,40,0){ChkEmpty=true} ,
				new ParDef("AppId",GXType.Number,12,0) ,
				new ParDef("AppPrmGUID",GXType.NChar,40,0){ChkEmpty=true} ,
				new ParDef("UserAppPrmToken",GXType.NChar,254,0){ChkEmpty=true} ,
				new ParDef("UserAppPrmPropId",GXType.NChar,60,0){ChkEmpty=true} ,
				new ParDef("UserAppPrmPropToken",GXType.NChar,40,0){ChkEmpty=true} ,
				new ParDef("UserAppPrmPropValue",GXType.NVarChar,2000,100){Nullable=true , ChkEmpty=true}
				} ;
				// P00DJ81 writes the one-character type and the inherit flag, followed by the five
				// key parts in WHERE order.
				Object[] prmP00DJ81 = new Object[] {
				new ParDef("UserAppPrmType",GXType.NChar,1,0){ChkEmpty=true} ,
				new ParDef("UserAppPrmInh",GXType.Byte,4,0) ,
				new ParDef("RepId",GXType.Int32,9,0) ,
				new ParDef("UserGUID",GXType.NChar,40,0){ChkEmpty=true} ,
				new ParDef("AppId",GXType.Number,12,0) ,
				new ParDef("AppPrmGUID",GXType.NChar,40,0){ChkEmpty=true} ,
				new ParDef("UserAppPrmToken",GXType.NChar,254,0){ChkEmpty=true}
				} ;
				// P00DJ82 locks a role permission. The key is the same as the user-permission key
				// but with RoleId instead of UserGUID, and AppId is placed before RoleId.
				Object[] prmP00DJ82 = new Object[] {
				new ParDef("AV100RepId",GXType.Int32,9,0) ,
				new ParDef("AV116RoleAppPrm__Appid",GXType.Number,12,0) ,
				new ParDef("AV116RoleAppPrm__Roleid",GXType.Number,12,0) ,
				new ParDef("AV116RoleAppPrm__Appprmguid",GXType.Char,40,0){ChkEmpty=true} ,
				new ParDef("AV116Rol_17Roleappprmtoken",GXType.Char,254,0){ChkEmpty=true}
				} ;
				// P00DJ83 inserts a role-permission property. Here the dates and user names are
				// not flagged Nullable, unlike the similar AppPermissionProp insert P00DJ63. The
				// key order is RepId, RoleId, AppId, matching the column list.
				Object[] prmP00DJ83 = new Object[] {
				new ParDef("RepId",GXType.Int32,9,0) ,
				new ParDef("RoleId",GXType.Number,12,0) ,
				new ParDef("AppId",GXType.Number,12,0) ,
				new ParDef("AppPrmGUID",GXType.NChar,40,0){ChkEmpty=true} ,
				new ParDef("RoleAppPrmToken",GXType.NChar,254,0){ChkEmpty=true} ,
				new ParDef("RoleAppPrmPropId",GXType.NChar,60,0){ChkEmpty=true} ,
				new ParDef("RoleAppPrmPropToken",GXType.NChar,40,0){ChkEmpty=true} ,
				new ParDef("RoleAppPrmPropValue",GXType.NVarChar,2000,100){ChkEmpty=true} ,
				new ParDef("RoleAppPrmPropCreDate",GXType.DateTime,10,5) ,
				new ParDef("RoleAppPrmPropCreUser",GXType.NVarChar,250,60){ChkEmpty=true} ,
				new ParDef("RoleAppPrmPropUpdDate",GXType.DateTime,10,5) ,
				new ParDef("RoleAppPrmPropUpdUser",GXType.NVarChar,250,60){ChkEmpty=true}
				} ;
				// P00DJ84 writes the type and inherit flag of a role permission, then its
				// five-part key.
				Object[] prmP00DJ84 = new Object[] {
				new ParDef("RoleAppPrmType",GXType.NChar,1,0){ChkEmpty=true} ,
				new ParDef("RoleAppPrmInh",GXType.Byte,4,0) ,
				new ParDef("RepId",GXType.Int32,9,0) ,
				new ParDef("RoleId",GXType.Number,12,0) ,
				new ParDef("AppId",GXType.Number,12,0) ,
				new ParDef("AppPrmGUID",GXType.NChar,40,0){ChkEmpty=true} ,
				new ParDef("RoleAppPrmToken",GXType.NChar,254,0){ChkEmpty=true}
				} ;
				// P00DJ85 checks a user's membership in an application role. The join against
				// Application uses UserMemAppRoleAppId. No lock is taken.
				Object[] prmP00DJ85 = new Object[] {
				new ParDef("AV100RepId",GXType.Int32,9,0) ,
				new ParDef("AV149UserMemAppRole__Userguid",GXType.Char,40,0){ChkEmpty=true} ,
				new ParDef("AV149Use_18Usermemapproleappi",GXType.Number,12,0) ,
				new ParDef("AV149Use_19Usermemapprolerole",GXType.Number,12,0)
				} ;
				// P00DJ86 inserts a restriction token for a user's application role. UserGUID is
				// the first column here, before RepId, and the parameters follow that order.
				Object[] prmP00DJ86 = new Object[] {
				new ParDef("UserGUID",GXType.NChar,40,0){ChkEmpty=true} ,
				new ParDef("RepId",GXType.Int32,9,0) ,
				new ParDef("UserMemAppRoleAppId",GXType.Number,12,0) ,
				new ParDef("UserMemAppRoleRoleId",GXType.Number,12,0) ,
				new ParDef("UserMemAppRoleRestToken",GXType.NChar,40,0){ChkEmpty=true}
				} ;
				// P00DJ87 locks an event subscription by repository and 40-character id, reserving
				// its seven descriptive columns.
				Object[] prmP00DJ87 = new Object[] {
				new ParDef("AV100RepId",GXType.Int32,9,0) ,
				new ParDef("AV233Eve_20Evesusid",GXType.Char,40,0){ChkEmpty=true}
				} ;
				// P00DJ88 inserts a property of an event subscription.
				Object[] prmP00DJ88 = new Object[] {
				new ParDef("RepId",GXType.Int32,9,0) ,
				new ParDef("EveSusId",GXType.NChar,40,0){ChkEmpty=true} ,
				new ParDef("EveSusPropId",GXType.NChar,60,0){ChkEmpty=true} ,
				new ParDef("EveSusPropToken",GXType.NChar,40,0){ChkEmpty=true} ,
				new ParDef("EveSusPropValue",GXType.NVarChar,2000,100){Nullable=true , ChkEmpty=true}
				} ;
				// P00DJ89 writes the subscription's seven columns, then RepId and EveSusId. None
				// of the text values is flagged Nullable.
				Object[] prmP00DJ89 = new Object[] {
				new ParDef("EveSusDsc",GXType.NChar,254,0){ChkEmpty=true} ,
				new ParDef("EveSusStatus",GXType.NChar,1,0){ChkEmpty=true} ,
				new ParDef("EveSusEntity",GXType.NChar,60,0){ChkEmpty=true} ,
				new ParDef("EveSusAction",GXType.NChar,20,0){ChkEmpty=true} ,
				new ParDef("EveSusClassName",GXType.NChar,60,0){ChkEmpty=true} ,
				new ParDef("EveSusFileName",GXType.NChar,254,0){ChkEmpty=true} ,
				new ParDef("EveSusMethodName",GXType.NChar,60,0){ChkEmpty=true} ,
				new ParDef("RepId",GXType.Int32,9,0) ,
				new ParDef("EveSusId",GXType.NChar,40,0){ChkEmpty=true}
				} ;
				// P00DJ90 reads an application's GUID from its repository and numeric id without
				// locking. It has cache frequency HARDLY_EVER.
				Object[] prmP00DJ90 = new Object[] {
				new ParDef("AV100RepId",GXType.Int32,9,0) ,
				new ParDef("AV13AppId",GXType.Number,12,0)
				} ;
				// P00DJ91 locks one environment of the application in repository 1 whose AppGUID
				// equals the literal in the SQL. Only the environment id is bound, declared Int16
				// even though AppEnvId is bound as Number 12 elsewhere. P00DJ94 uses the same
				// repository number and literal.
				Object[] prmP00DJ91 = new Object[] {
				new ParDef("AV228DefaultEnvId",GXType.Int16,4,0)
				} ;
				// P00DJ92 writes eight environment columns, then the three-part key RepId, AppId,
				// AppEnvId. The server settings are Nullable, while AppEnvOrder is not.
				Object[] prmP00DJ92 = new Object[] {
				new ParDef("AppEnvName",GXType.NChar,120,0){Nullable=true , ChkEmpty=true} ,
				new ParDef("AppEnvSrvHost",GXType.NChar,120,0){Nullable=true , ChkEmpty=true} ,
				new ParDef("AppEnvSrvPort",GXType.Int32,5,0){Nullable=true} ,
				new ParDef("AppEnvSrvVirDir",GXType.NChar,120,0){Nullable=true , ChkEmpty=true} ,
				new ParDef("AppEnvSrvHttps",GXType.Byte,4,0){Nullable=true} ,
				new ParDef("AppEnvSrvPgmPac",GXType.NChar,254,0){Nullable=true , ChkEmpty=true} ,
				new ParDef("AppEnvSrvPgmExt",GXType.NChar,60,0){Nullable=true , ChkEmpty=true} ,
				new ParDef("AppEnvOrder",GXType.Int32,9,0) ,
				new ParDef("RepId",GXType.Int32,9,0) ,
				new ParDef("AppId",GXType.Number,12,0) ,
				new ParDef("AppEnvId",GXType.Number,12,0)
				} ;
				// P00DJ93 inserts an environment row with its own AppEnvGUID. The parameter order
				// follows the column list, with AppEnvName last, unlike the update above where it
				// comes first.
				Object[] prmP00DJ93 = new Object[] {
				new ParDef("RepId",GXType.Int32,9,0) ,
				new ParDef("AppId",GXType.Number,12,0) ,
				new ParDef("AppEnvId",GXType.Number,12,0) ,
				new ParDef("AppEnvGUID",GXType.NChar,40,0){ChkEmpty=true} ,
				new ParDef("AppEnvSrvHost",GXType.NChar,120,0){Nullable=true , ChkEmpty=true} ,
				new ParDef("AppEnvSrvPort",GXType.Int32,5,0){Nullable=true} ,
				new ParDef("AppEnvSrvVirDir",GXType.NChar,120,0){Nullable=true , ChkEmpty=true} ,
				new ParDef("AppEnvSrvHttps",GXType.Byte,4,0){Nullable=true} ,
				new ParDef("AppEnvSrvPgmPac",GXType.NChar,254,0){Nullable=true , ChkEmpty=true} ,
				new ParDef("AppEnvSrvPgmExt",GXType.NChar,60,0){Nullable=true , ChkEmpty=true} ,
				new ParDef("AppEnvOrder",GXType.Int32,9,0) ,
				new ParDef("AppEnvName",GXType.NChar,120,0){Nullable=true , ChkEmpty=true}
				} ;
				// P00DJ94 sets AppCurEnvId on the application matched by RepId 1 and the same
				// AppGUID literal as P00DJ91. The new environment id is the only bound value.
				Object[] prmP00DJ94 = new Object[] {
				new ParDef("AppCurEnvId",GXType.Number,12,0){Nullable=true}
				} ;
				// P00DJ95 reads one application of the repository by an AppGUID literal. It
				// left-joins the environment that the application's AppCurEnvId points to, so the
				// application is still returned with empty server columns when no such environment
				// row exists. rownum <= 1 limits the result to one row.
				Object[] prmP00DJ95 = new Object[] {
				new ParDef("AV100RepId",GXType.Int32,9,0)
				} ;
				// P00DJ96 takes the first application of the repository by AppId, together with
				// its current environment's server settings. The same left join means a missing
				// environment still yields the application row.
				Object[] prmP00DJ96 = new Object[] {
				new ParDef("AV100RepId",GXType.Int32,9,0)
				} ;
				// P00DJ97 finds users whose namespace, authentication type and user name all
				// match. Each of these is read without a lock and ordered by the same three
				// columns. The user name is a VarChar of length 100.
				Object[] prmP00DJ97 = new Object[] {
				new ParDef("AV140User__Usernamespace",GXType.Char,60,0){ChkEmpty=true} ,
				new ParDef("AV140User__Userauttypename",GXType.Char,60,0){ChkEmpty=true} ,
				new ParDef("AV140User__Username",GXType.VarChar,100,60){ChkEmpty=true}
				} ;
				// P00DJ98 applies the same namespace and authentication-type filter as P00DJ97 but
				// matches on e-mail instead of user name.
				Object[] prmP00DJ98 = new Object[] {
				new ParDef("AV140User__Usernamespace",GXType.Char,60,0){ChkEmpty=true} ,
				new ParDef("AV140User__Userauttypename",GXType.Char,60,0){ChkEmpty=true} ,
				new ParDef("AV140User__Useremail",GXType.VarChar,100,0){ChkEmpty=true}
				} ;
				// P00DJ99 applies the same filter but matches on the external id.
				Object[] prmP00DJ99 = new Object[] {
				new ParDef("AV140User__Usernamespace",GXType.Char,60,0){ChkEmpty=true} ,
				new ParDef("AV140User__Userauttypename",GXType.Char,60,0){ChkEmpty=true} ,
				new ParDef("AV140User__Userextid",GXType.VarChar,100,60){ChkEmpty=true}
				} ;
				// P00DJ100 has the same SQL text and parameters as P00DJ97. The only difference is
				// its tenth constructor argument, which is false here.
				Object[] prmP00DJ100 = new Object[] {
				new ParDef("AV140User__Usernamespace",GXType.Char,60,0){ChkEmpty=true} ,
				new ParDef("AV140User__Userauttypename",GXType.Char,60,0){ChkEmpty=true} ,
				new ParDef("AV140User__Username",GXType.VarChar,100,60){ChkEmpty=true}
				} ;
				// P00DJ101 locks the single UserAtt row for a user GUID and attribute id,
				// reserving the multi-value flag and value. The last two constructor flags are
				// true, as on the other single-row lookups P00DJ9, P00DJ90, P00DJ95, P00DJ96,
				// P00DJ107 and P00DJ108.
				Object[] prmP00DJ101 = new Object[] {
				new ParDef("AV140User__Userguid",GXType.Char,40,0){ChkEmpty=true} ,
				new ParDef("AV143UserAttr__Userattid",GXType.Char,60,0){ChkEmpty=true}
				} ;
				// P00DJ102 changes one value of a multi-valued attribute. Its key placeholders use
				// the AV140, AV143 and AV144 names, not the column names, and the value comes
				// first to match the SET clause.
				Object[] prmP00DJ102 = new Object[] {
				new ParDef("UserAttMVVal",GXType.NVarChar,2000,100){Nullable=true , ChkEmpty=true} ,
				new ParDef("AV140User__Userguid",GXType.Char,40,0){ChkEmpty=true} ,
				new ParDef("AV143UserAttr__Userattid",GXType.Char,60,0){ChkEmpty=true} ,
				new ParDef("AV144Use_21Userattmvid",GXType.Char,60,0){ChkEmpty=true}
				} ;
				// P00DJ103 inserts one value of a multi-valued attribute. P00DJ106 has the same
				// SQL and parameters.
				Object[] prmP00DJ103 = new Object[] {
				new ParDef("UserGUID",GXType.NChar,40,0){ChkEmpty=true} ,
				new ParDef("UserAttId",GXType.NChar,60,0){ChkEmpty=true} ,
				new ParDef("UserAttMVId",GXType.NChar,60,0){ChkEmpty=true} ,
				new ParDef("UserAttMVVal",GXType.NVarChar,2000,100){Nullable=true , ChkEmpty=true}
				} ;
				// P00DJ104 writes the multi-value flag and the single value of an attribute, keyed
				// by UserGUID and UserAttId.
				Object[] prmP00DJ104 = new Object[] {
				new ParDef("UserAttIsMV",GXType.Byte,4,0) ,
				new ParDef("UserAttVal",GXType.NVarChar,2000,100){Nullable=true , ChkEmpty=true} ,
				new ParDef("UserGUID",GXType.NChar,40,0){ChkEmpty=true} ,
				new ParDef("UserAttId",GXType.NChar,60,0){ChkEmpty=true}
				} ;
				// P00DJ105 inserts a new UserAtt row. The parameters follow its column order: key
				// first, then flag and value.
				Object[] prmP00DJ105 = new Object[] {
				new ParDef("UserGUID",GXType.NChar,40,0){ChkEmpty=true} ,
				new ParDef("UserAttId",GXType.NChar,60,0){ChkEmpty=true} ,
				new ParDef("UserAttIsMV",GXType.Byte,4,0) ,
				new ParDef("UserAttVal",GXType.NVarChar,2000,100){Nullable=true , ChkEmpty=true}
				} ;
				// P00DJ106 has the same SQL and parameters as P00DJ103, kept at its own def
				// position.
				Object[] prmP00DJ106 = new Object[] {
				new ParDef("UserGUID",GXType.NChar,40,0){ChkEmpty=true} ,
				new ParDef("UserAttId",GXType.NChar,60,0){ChkEmpty=true} ,
				new ParDef("UserAttMVId",GXType.NChar,60,0){ChkEmpty=true} ,
				new ParDef("UserAttMVVal",GXType.NVarChar,2000,100){Nullable=true , ChkEmpty=true}
				} ;
				// P00DJ107 reads the RoleId of the role with a given GUID in the repository. Here
				// the GUID is declared NChar, unlike most AV-prefixed lookup keys, which are Char.
				Object[] prmP00DJ107 = new Object[] {
				new ParDef("AV100RepId",GXType.Int32,9,0) ,
				new ParDef("AV159AdminRoleGUID",GXType.NChar,40,0){ChkEmpty=true}
				} ;
				// P00DJ108 checks whether a given user is a member of a given role id in the
				// repository. The user GUID comes first, in WHERE order. No lock is taken.
				Object[] prmP00DJ108 = new Object[] {
				new ParDef("AV112Rep_22Adminuserguid",GXType.Char,40,0){ChkEmpty=true} ,
				new ParDef("AV100RepId",GXType.Int32,9,0) ,
				new ParDef("AV162AdminRoleId",GXType.Number,12,0)
				} ;
				// P00DJ109 sets UserRepMainRoleId on that user's UserRepository row. The value is
				// Nullable; the user GUID and RepId follow as key.
				Object[] prmP00DJ109 = new Object[] {
				new ParDef("UserRepMainRoleId",GXType.Number,12,0){Nullable=true} ,
				new ParDef("AV112Rep_22Adminuserguid",GXType.Char,40,0){ChkEmpty=true} ,
				new ParDef("AV100RepId",GXType.Int32,9,0)
				} ;
				// P00DJ110 lists the permissions of one application whose GUID differs from the
				// given one, ordered by RepId and AppId. It returns each permission's name and
				// takes its repository from AV27AppPermission__Repid rather than AV100RepId.
				Object[] prmP00DJ110 = new Object[] {
				new ParDef("AV27AppPermission__Repid",GXType.Int32,9,0) ,
				new ParDef("AV27AppPermission__Appid",GXType.Number,12,0) ,
				new ParDef("AV27AppPermission__Appprmguid",GXType.Char,40,0){ChkEmpty=true}
				} ;
				// Assigns the 109 statements in suffix order, so each cursor's index is its number
				// minus two; for example, P00DJ47 is at index 45. Inserting or removing an entry
				// shifts every later index. Every SELECT with FOR UPDATE ... NOWAIT passes true as
				// its third argument, and every other SELECT passes false. All INSERTs use only
				// GX_NOMASK, while SELECTs, UPDATEs and the DELETE add GX_MASKLOOPLOCK.
				def= new CursorDef[] {
					new CursorDef("P00DJ2", "SELECT SysParId FROM SysPar ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00DJ2,100, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P00DJ3", "SELECT RepGUID, RepId, RepVer, RepUpg, RepAllowOauthAccess, RepCanRegUser, RepGiveAnoSes, RepDefAutTypeName, RepUserIdentification, RepGenAud, RepGenSesSta, RepUserEmailUnique, RepKeepSesOnlyOriIP, RepUserActType, RepUserActTimeOut, RepUserRemMeType, RepUserRemMeTimeOut, RepUserRecPwdKeyTimeOut, RepUserChrMinLog, RepUserAttLogLockUser, RepUserAttLogLockSession, RepUserEmailSecAdm, RepUserTimeToUnblock, RepAnoUserGUID, RepAnoUserSDRoleId, RepDefRoleId, RepDefSecPolId, RepUserReqPwd, RepUserReqEmail, RepUserReqFirstName, RepUserReqLastName, RepUserReqBir, RepUserReqGen, RepUserReqPhone, RepUserReqAddress, RepUserReqCity, RepUserReqState, RepUserReqCountry, RepUserReqPostCode, RepUserReqLng, RepUserReqTimeZone, RepUserReqPhoto, RepNameSpace FROM Repository WHERE RepGUID = :AV99RepGUID  FOR UPDATE OF RepAllowOauthAccess, RepCanRegUser, RepGiveAnoSes, RepDefAutTypeName, RepUserIdentification, RepGenAud, RepGenSesSta, RepUserEmailUnique, RepKeepSesOnlyOriIP, RepUserActType, RepUserActTimeOut, RepUserRemMeType, RepUserRemMeTimeOut, RepUserRecPwdKeyTimeOut, RepUserChrMinLog, RepUserAttLogLockUser, RepUserAttLogLockSession, RepUserEmailSecAdm, RepUserTimeToUnblock, RepAnoUserGUID, RepAnoUserSDRoleId, RepDefRoleId, RepDefSecPolId, RepUserReqPwd, RepUserReqEmail, RepUserReqFirstName, RepUserReqLastName, RepUserReqBir, RepUserReqGen, RepUserReqPhone, RepUserReqAddress, RepUserReqCity, RepUserReqState, RepUserReqCountry, RepUserReqPostCode, RepUserReqLng, RepUserReqTimeZone, RepUserReqPhoto NOWAIT", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00DJ3,1, GxCacheFrequency.HARDLY_EVER ,true,false )
					,new CursorDef("P00DJ4", "INSERT INTO RepositoryLng(RepId, RepLngId, RepNameLng, RepDscLng) VALUES(:RepId, :RepLngId, :RepNameLng, :RepDscLng)", GxErrorMask.GX_NOMASK,prmP00DJ4)
					,new CursorDef("P00DJ5", "INSERT INTO RepositoryProp(RepId, RepPropId, RepPropToken, RepPropVal) VALUES(:RepId, :RepPropId, :RepPropToken, :RepPropVal)", GxErrorMask.GX_NOMASK,prmP00DJ5)
					,new CursorDef("P00DJ6", "UPDATE Repository SET RepAllowOauthAccess=:RepAllowOauthAccess, RepCanRegUser=:RepCanRegUser, RepGiveAnoSes=:RepGiveAnoSes, RepDefAutTypeName=:RepDefAutTypeName, RepUserIdentification=:RepUserIdentification, RepGenAud=:RepGenAud, RepGenSesSta=:RepGenSesSta, RepUserEmailUnique=:RepUserEmailUnique, RepKeepSesOnlyOriIP=:RepKeepSesOnlyOriIP, RepUserActType=:RepUserActType, RepUserActTimeOut=:RepUserActTimeOut, RepUserRemMeType=:RepUserRemMeType, RepUserRemMeTimeOut=:RepUserRemMeTimeOut, RepUserRecPwdKeyTimeOut=:RepUserRecPwdKeyTimeOut, RepUserChrMinLog=:RepUserChrMinLog, RepUserAttLogLockUser=:RepUserAttLogLockUser, RepUserAttLogLockSession=:RepUserAttLogLockSession, RepUserEmailSecAdm=:RepUserEmailSecAdm, RepUserTimeToUnblock=:RepUserTimeToUnblock, RepAnoUserGUID=:RepAnoUserGUID, RepAnoUserSDRoleId=:RepAnoUserSDRoleId, RepDefRoleId=:RepDefRoleId, RepDefSecPolId=:RepDefSecPolId, RepUserReqPwd=:RepUserReqPwd, RepUserReqEmail=:RepUserReqEmail, RepUserReqFirstName=:RepUserReqFirstName, RepUserReqLastName=:RepUserReqLastName, RepUserReqBir=:RepUserReqBir, RepUserReqGen=:RepUserReqGen, RepUserReqPhone=:RepUserReqPhone, RepUserReqAddress=:RepUserReqAddress, RepUserReqCity=:RepUserReqCity, RepUserReqState=:RepUserReqState, RepUserReqCountry=:RepUserReqCountry, RepUserReqPostCode=:RepUserReqPostCode, RepUserReqLng=:RepUserReqLng, RepUserReqTimeZone=:RepUserReqTimeZone, RepUserReqPhoto=:RepUserReqPhoto  WHERE RepId = :RepId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00DJ6)
					,new CursorDef("P00DJ7", "SELECT RepId, RepConName FROM RepositoryConnection WHERE (LOWER(RTRIM(LTRIM(RepConName))) = LOWER(RTRIM(LTRIM(:AV108Rep_1Repconname))) or LOWER(RTRIM(LTRIM(RepConName))) = RTRIM(LTRIM(:AV108Rep_1Repconname)) || RTRIM(LTRIM(SUBSTR(TO_CHAR(:AV100RepId,'999999990'), 2)))) AND (RepId = :AV100RepId) ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00DJ7,100, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P00DJ8", "SELECT RepConUser, RepId, RepConName FROM RepositoryConnection WHERE (RepId = :AV100RepId) AND (LOWER(RTRIM(LTRIM(RepConUser))) = LOWER(RTRIM(LTRIM(:AV108Rep_2Repconuser)))) ORDER BY RepId ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00DJ8,100, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P00DJ9", "SELECT * FROM (SELECT RepConName, RepId FROM RepositoryConnection WHERE LOWER(RTRIM(LTRIM(RepConName))) = LOWER(RTRIM(LTRIM(:AV108Rep_1Repconname)))) WHERE rownum <= 1 ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00DJ9,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P00DJ10", "INSERT INTO AuditoryAction(AudActId, AudActDsc) VALUES(:AudActId, :AudActDsc)", GxErrorMask.GX_NOMASK,prmP00DJ10)
					,new CursorDef("P00DJ11", "INSERT INTO AuditoryActionLng(AudActId, AudActLngId, AudActDscLng) VALUES(:AudActId, :AudActLngId, :AudActDscLng)", GxErrorMask.GX_NOMASK,prmP00DJ11)
					,new CursorDef("P00DJ12", "SELECT BrwId, BrwDsc, BrwVer FROM Browser WHERE BrwId = :AV46Browser__Brwid  FOR UPDATE OF BrwDsc, BrwVer NOWAIT", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00DJ12,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P00DJ13", "UPDATE Browser SET BrwDsc=:BrwDsc, BrwVer=:BrwVer  WHERE BrwId = :BrwId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00DJ13)
					,new CursorDef("P00DJ14", "SELECT OpeSysId, OpeSysDsc, OpeSysVer FROM OperatingSystem WHERE OpeSysId = :AV90OperatingSystem__Opesysid  FOR UPDATE OF OpeSysDsc, OpeSysVer NOWAIT", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00DJ14,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P00DJ15", "UPDATE OperatingSystem SET OpeSysDsc=:OpeSysDsc, OpeSysVer=:OpeSysVer  WHERE OpeSysId = :OpeSysId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00DJ15)
					,new CursorDef("P00DJ16", "SELECT RepId, AutTypeName, AutTypeType, AutTypeFunc, AutTypeIsEna, AutTypeDsc FROM AuthenticationType WHERE (RepId = :AV100RepId) AND (AutTypeName = :AV42Auth_3Auttypename)  FOR UPDATE OF AutTypeType, AutTypeFunc, AutTypeIsEna, AutTypeDsc NOWAIT", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00DJ16,1, GxCacheFrequency.HARDLY_EVER ,true,false )
					,new CursorDef("P00DJ17", "INSERT INTO AuthenticationTypeLng(RepId, AutTypeName, AutTypeLngId, AutTypeNameLng, AutTypeDscLng) VALUES(:RepId, :AutTypeName, :AutTypeLngId, :AutTypeNameLng, :AutTypeDscLng)", GxErrorMask.GX_NOMASK,prmP00DJ17)
					,new CursorDef("P00DJ18", "INSERT INTO AuthenticationTypeProp(RepId, AutTypeName, AutTypePropId, AutTypePropToken, AutTypePropValue) VALUES(:RepId, :AutTypeName, :AutTypePropId, :AutTypePropToken, :AutTypePropValue)", GxErrorMask.GX_NOMASK,prmP00DJ18)
					,new CursorDef("P00DJ19", "UPDATE AuthenticationType SET AutTypeType=:AutTypeType, AutTypeFunc=:AutTypeFunc, AutTypeIsEna=:AutTypeIsEna, AutTypeDsc=:AutTypeDsc  WHERE RepId = :RepId AND AutTypeName = :AutTypeName", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00DJ19)
					,new CursorDef("P00DJ20", "SELECT SecPolGUID, RepId, SecPolId, SecPolSesTimeOut, SecPolOauthTokenExpire, SecPolOauthGrantExpire, SecPolActSesPerUser, SecPolPerChgPwd, SecPolMinLenPwd, SecPolAmoCharNumericPwd, SecPolAmoCharUpperCasePwd, SecPolAmoCharSpecialPwd, SecPolAmoHisPwd, SecPolName, SecPolDsc FROM SecurityPolicy WHERE (SecPolGUID = :AV126Sec_4Secpolguid) AND (RepId = :AV100RepId)  FOR UPDATE OF SecPolSesTimeOut, SecPolOauthTokenExpire, SecPolOauthGrantExpire, SecPolActSesPerUser, SecPolPerChgPwd, SecPolMinLenPwd, SecPolAmoCharNumericPwd, SecPolAmoCharUpperCasePwd, SecPolAmoCharSpecialPwd, SecPolAmoHisPwd, SecPolName, SecPolDsc NOWAIT", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00DJ20,1, GxCacheFrequency.HARDLY_EVER ,true,false )
					,new CursorDef("P00DJ21", "INSERT INTO SecurityPolicyLng(RepId, SecPolId, SecPolLngId, SecPolNameLng, SecPolDscLng) VALUES(:RepId, :SecPolId, :SecPolLngId, :SecPolNameLng, :SecPolDscLng)", GxErrorMask.GX_NOMASK,prmP00DJ21)
					,new CursorDef("P00DJ22", "UPDATE SecurityPolicy SET SecPolSesTimeOut=:SecPolSesTimeOut, SecPolOauthTokenExpire=:SecPolOauthTokenExpire, SecPolOauthGrantExpire=:SecPolOauthGrantExpire, SecPolActSesPerUser=:SecPolActSesPerUser, SecPolPerChgPwd=:SecPolPerChgPwd, SecPolMinLenPwd=:SecPolMinLenPwd, SecPolAmoCharNumericPwd=:SecPolAmoCharNumericPwd, SecPolAmoCharUpperCasePwd=:SecPolAmoCharUpperCasePwd, SecPolAmoCharSpecialPwd=:SecPolAmoCharSpecialPwd, SecPolAmoHisPwd=:SecPolAmoHisPwd, SecPolName=:SecPolName, SecPolDsc=:SecPolDsc  WHERE RepId = :RepId AND SecPolId = :SecPolId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00DJ22)
					,new CursorDef("P00DJ23", "SELECT RoleId, RepId FROM Role ORDER BY RepId, RoleId ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00DJ23,100, GxCacheFrequency.TIME_TO_TIME ,false,false )
					,new CursorDef("P00DJ24", "SELECT RepId, RoleGUID, RoleId, RoleExtId, RoleName, RoleDsc, RoleSecPolId FROM Role WHERE (RepId = :AV100RepId) AND (RoleGUID = :AV115Role__Roleguid)  FOR UPDATE OF RoleExtId, RoleName, RoleDsc, RoleSecPolId NOWAIT", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00DJ24,1, GxCacheFrequency.TIME_TO_TIME ,true,false )
					,new CursorDef("P00DJ25", "INSERT INTO RoleLng(RepId, RoleId, RoleLngId, RoleNameLng, RoleDscLng) VALUES(:RepId, :RoleId, :RoleLngId, :RoleNameLng, :RoleDscLng)", GxErrorMask.GX_NOMASK,prmP00DJ25)
					,new CursorDef("P00DJ26", "INSERT INTO RoleProp(RepId, RoleId, RolePropId, RolePropToken, RolePropValue) VALUES(:RepId, :RoleId, :RolePropId, :RolePropToken, :RolePropValue)", GxErrorMask.GX_NOMASK,prmP00DJ26)
					,new CursorDef("P00DJ27", "UPDATE Role SET RoleExtId=:RoleExtId, RoleName=:RoleName, RoleDsc=:RoleDsc, RoleSecPolId=:RoleSecPolId  WHERE RepId = :RepId AND RoleId = :RoleId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00DJ27)
					,new CursorDef("P00DJ28", "SELECT RepId, RoleExtId, RoleId, RoleName, RoleDsc, RoleSecPolId FROM Role WHERE (RepId = :AV100RepId) AND (RoleExtId = :AV115Role__Roleextid)  FOR UPDATE OF RoleName, RoleDsc, RoleSecPolId NOWAIT", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00DJ28,1, GxCacheFrequency.TIME_TO_TIME ,true,false )
					,new CursorDef("P00DJ29", "INSERT INTO RoleLng(RepId, RoleId, RoleLngId, RoleNameLng, RoleDscLng) VALUES(:RepId, :RoleId, :RoleLngId, :RoleNameLng, :RoleDscLng)", GxErrorMask.GX_NOMASK,prmP00DJ29)
					,new CursorDef("P00DJ30", "INSERT INTO RoleProp(RepId, RoleId, RolePropId, RolePropToken, RolePropValue) VALUES(:RepId, :RoleId, :RolePropId, :RolePropToken, :RolePropValue)", GxErrorMask.GX_NOMASK,prmP00DJ30)
					,new CursorDef("P00DJ31", "UPDATE Role SET RoleName=:RoleName, RoleDsc=:RoleDsc, RoleSecPolId=:RoleSecPolId  WHERE RepId = :RepId AND RoleId = :RoleId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00DJ31)
					,new CursorDef("P00DJ32", "SELECT CountryId, CountryName, Country_iso_3 FROM Country WHERE CountryId = :AV50Country__Countryid  FOR UPDATE OF CountryName, Country_iso_3 NOWAIT", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00DJ32,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P00DJ33", "INSERT INTO CountryLng(CountryId, CountryLngId, CountryNameLng) VALUES(:CountryId, :CountryLngId, :CountryNameLng)", GxErrorMask.GX_NOMASK,prmP00DJ33)
					,new CursorDef("P00DJ34", "UPDATE Country SET CountryName=:CountryName, Country_iso_3=:Country_iso_3  WHERE CountryId = :CountryId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00DJ34)
					,new CursorDef("P00DJ35", "SELECT RepId, CountryId FROM RepositoryCountry WHERE (RepId = :AV100RepId) AND (CountryId = :AV109Rep_5Countryid) ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00DJ35,100, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("P00DJ36", "SELECT UserGUID, UserPhoto_GXI, UserNameSpace, UserName, UserAutTypeName, UserEMail, UserExtId, UserFirstName, UserLastName, UserBirthday, UserGender, UserURLImage, UserURLProf, UserPhone, UserAddress, UserAddress2, UserCity, UserState, CountryId, UserPostCode, UserLngId, UserTimeZone, UserNotRcvInf, UserPhoto FROM \"User\" WHERE UserGUID = :AV140User__Userguid  FOR UPDATE OF UserName, UserAutTypeName, UserEMail, UserExtId, UserFirstName, UserLastName, UserBirthday, UserGender, UserPhoto, UserURLImage, UserURLProf, UserPhone, UserAddress, UserAddress2, UserCity, UserState, CountryId, UserPostCode, UserLngId, UserTimeZone, UserNotRcvInf, UserPhoto_GXI NOWAIT", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00DJ36,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P00DJ37", "UPDATE \"User\" SET UserName=:UserName, UserAutTypeName=:UserAutTypeName, UserEMail=:UserEMail, UserExtId=:UserExtId, UserFirstName=:UserFirstName, UserLastName=:UserLastName, UserBirthday=:UserBirthday, UserGender=:UserGender, UserPhoto=:UserPhoto, UserURLImage=:UserURLImage, UserURLProf=:UserURLProf, UserPhone=:UserPhone, UserAddress=:UserAddress, UserAddress2=:UserAddress2, UserCity=:UserCity, UserState=:UserState, CountryId=:CountryId, UserPostCode=:UserPostCode, UserLngId=:UserLngId, UserTimeZone=:UserTimeZone, UserNotRcvInf=:UserNotRcvInf, UserPhoto_GXI=:UserPhoto_GXI  WHERE UserGUID = :UserGUID", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00DJ37)
					,new CursorDef("P00DJ38", "SELECT RepId, QstUserId, QstUserName, QstUserDsc FROM RepQuestionUser WHERE (RepId = :AV100RepId) AND (QstUserId = :AV113Rep_6Qstuserid)  FOR UPDATE OF QstUserName, QstUserDsc NOWAIT", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00DJ38,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P00DJ39", "INSERT INTO RepQuestionUserLng(RepId, QstUserId, QstUserLngId, QstUserNameLng, QstUserDscLng) VALUES(:RepId, :QstUserId, :QstUserLngId, :QstUserNameLng, :QstUserDscLng)", GxErrorMask.GX_NOMASK,prmP00DJ39)
					,new CursorDef("P00DJ40", "UPDATE RepQuestionUser SET QstUserName=:QstUserName, QstUserDsc=:QstUserDsc  WHERE RepId = :RepId AND QstUserId = :QstUserId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00DJ40)
					,new CursorDef("P00DJ41", "SELECT SecPolId, SecPolMinLenPwd, RepId FROM SecurityPolicy WHERE SecPolId = :AV152Use_7Userrepsecpolid ORDER BY RepId, SecPolId ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00DJ41,100, GxCacheFrequency.HARDLY_EVER ,false,false )
					,new CursorDef("P00DJ42", "SELECT RoleId, RoleDsc, RepId FROM Role WHERE RoleId = :AV152Use_8Userrepmainroleid ORDER BY RepId, RoleId ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00DJ42,100, GxCacheFrequency.TIME_TO_TIME ,false,false )
					,new CursorDef("P00DJ43", "SELECT UserGUID, RepId, UserRepSecPolId, UserRepMainRoleId, UserRepQstUserId, UserRepRecPwdAns FROM UserRepository WHERE (UserGUID = :AV152UserRepository__Userguid) AND (RepId = :AV100RepId)  FOR UPDATE OF UserRepSecPolId, UserRepMainRoleId, UserRepQstUserId, UserRepRecPwdAns NOWAIT", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00DJ43,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P00DJ44", "UPDATE UserRepository SET UserRepSecPolId=:UserRepSecPolId, UserRepMainRoleId=:UserRepMainRoleId, UserRepQstUserId=:UserRepQstUserId, UserRepRecPwdAns=:UserRepRecPwdAns  WHERE UserGUID = :UserGUID AND RepId = :RepId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00DJ44)
					,new CursorDef("P00DJ45", "SELECT RepId, RoleMemRoleParent, RoleMemRoleChild FROM RoleMemRole WHERE (RepId = :AV100RepId) AND (RoleMemRoleParent = :AV120Rol_9Rolememroleparent) AND (RoleMemRoleChild = :AV120Rol_10Rolememrolechild) ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00DJ45,100, GxCacheFrequency.TIME_TO_TIME ,false,false )
					,new CursorDef("P00DJ46", "SELECT RepId, UserGUID, UserMemRoleRoleId, UserMemRoleCreUser FROM UserMemRole WHERE (RepId = :AV100RepId) AND (UserGUID = :AV151UserMemRole__Userguid) AND (UserMemRoleRoleId = :AV151Use_11Usermemroleroleid) ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00DJ46,100, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("P00DJ47", "SELECT RepId, AppGUID, AppId, AppVer, AppName, AppDsc, AppCurEnvId, AppComName, AppCopyright, AppParAppId, AppBaseAppId, AppRetMnuOptWithoutPrm, AppAccessReqPrm, AppOrder, AppIsBaseApplication, AppCliUserGUID, AppCliSecret, AppCliImageURL, AppCliSiteURL, AppCliSiteDomain, AppCliRevoked, AppCliAllowRemoteAuth, AppCliAllowGetUserRoles, AppCliAllowGetUserAdditionalDa, AppCliLocalLoginURL, AppCliAccessUniqueByUser, AppCliAutoRegAnomymousUser, AppCliEncKey, AppCliDefPrmGUID, AppType, AppTypeId FROM Application WHERE (RepId = :AV100RepId) AND (AppGUID = :AV130TmpApplication__Appguid)  FOR UPDATE OF AppVer, AppName, AppDsc, AppCurEnvId, AppComName, AppCopyright, AppParAppId, AppBaseAppId, AppRetMnuOptWithoutPrm, AppAccessReqPrm, AppOrder, AppIsBaseApplication, AppCliUserGUID, AppCliSecret, AppCliImageURL, AppCliSiteURL, AppCliSiteDomain, AppCliRevoked, AppCliAllowRemoteAuth, AppCliAllowGetUserRoles, AppCliAllowGetUserAdditionalDa, AppCliLocalLoginURL, AppCliAccessUniqueByUser, AppCliAutoRegAnomymousUser, AppCliEncKey, AppCliDefPrmGUID, AppType, AppTypeId NOWAIT", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00DJ47,1, GxCacheFrequency.HARDLY_EVER ,true,false )
					,new CursorDef("P00DJ48", "INSERT INTO ApplicationLng(RepId, AppId, AppLngId, AppNameLng, AppDscLng) VALUES(:RepId, :AppId, :AppLngId, :AppNameLng, :AppDscLng)", GxErrorMask.GX_NOMASK,prmP00DJ48)
					,new CursorDef("P00DJ49", "UPDATE ApplicationLng SET AppDscLng=:AppDscLng  WHERE (RepId = :RepId and AppId = :AppId and AppLngId = :AV18AppLng__Applngid) AND (AppNameLng = :AV18AppLng__Appnamelng)", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00DJ49)
					,new CursorDef("P00DJ50", "INSERT INTO ApplicationProp(RepId, AppId, AppPropId, AppPropToken, AppPropValue) VALUES(:RepId, :AppId, :AppPropId, :AppPropToken, :AppPropValue)", GxErrorMask.GX_NOMASK,prmP00DJ50)
					,new CursorDef("P00DJ51", "UPDATE ApplicationProp SET AppPropValue=:AppPropValue  WHERE RepId = :RepId and AppId = :AppId and AppPropId = :AV34AppProp__Apppropid and AppPropToken = :AV34AppProp__Appproptoken", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00DJ51)
					,new CursorDef("P00DJ52", "UPDATE ApplicationNum SET AppNumLast=0  WHERE RepId = :RepId and AppId = :AppId and AppNumId = N'AppEnv'", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00DJ52)
					,new CursorDef("P00DJ53", "UPDATE Application SET AppVer=:AppVer, AppName=:AppName, AppDsc=:AppDsc, AppCurEnvId=:AppCurEnvId, AppComName=:AppComName, AppCopyright=:AppCopyright, AppParAppId=:AppParAppId, AppBaseAppId=:AppBaseAppId, AppRetMnuOptWithoutPrm=:AppRetMnuOptWithoutPrm, AppAccessReqPrm=:AppAccessReqPrm, AppOrder=:AppOrder, AppIsBaseApplication=:AppIsBaseApplication, AppCliUserGUID=:AppCliUserGUID, AppCliSecret=:AppCliSecret, AppCliImageURL=:AppCliImageURL, AppCliSiteURL=:AppCliSiteURL, AppCliSiteDomain=:AppCliSiteDomain, AppCliRevoked=:AppCliRevoked, AppCliAllowRemoteAuth=:AppCliAllowRemoteAuth, AppCliAllowGetUserRoles=:AppCliAllowGetUserRoles, AppCliAllowGetUserAdditionalDa=:AppCliAllowGetUserAdditionalDa, AppCliLocalLoginURL=:AppCliLocalLoginURL, AppCliAccessUniqueByUser=:AppCliAccessUniqueByUser, AppCliAutoRegAnomymousUser=:AppCliAutoRegAnomymousUser, AppCliEncKey=:AppCliEncKey, AppCliDefPrmGUID=:AppCliDefPrmGUID, AppType=:AppType, AppTypeId=:AppTypeId  WHERE RepId = :RepId AND AppId = :AppId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00DJ53)
					,new CursorDef("P00DJ54", "DELETE FROM AppEnvironment  WHERE RepId = :AV100RepId and AppId = :AV10AppEnvironment__Appid", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00DJ54)
					,new CursorDef("P00DJ55", "SELECT T1.RepId, T1.AppId, T1.AppPrmTokenTypeGUID, T2.AppGUID, T1.AppPrmTokenTypeName, T1.AppPrmTokenTypeDsc FROM (AppPrmTokenType T1 INNER JOIN Application T2 ON T2.RepId = T1.RepId AND T2.AppId = T1.AppId) WHERE (T1.RepId = :AV100RepId) AND (T1.AppId = :AV31AppPrmTokenType__Appid) AND (T1.AppPrmTokenTypeGUID = :AV31AppP_12Appprmtokentypegui)  FOR UPDATE OF T1.AppPrmTokenTypeName, T1.AppPrmTokenTypeDsc NOWAIT", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00DJ55,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P00DJ56", "INSERT INTO AppPrmTokenTypeLng(RepId, AppId, AppPrmTokenTypeGUID, AppPrmTokenTypeLngId, AppPrmTokenTypeNameLng, AppPrmTokenTypeDscLng) VALUES(:RepId, :AppId, :AppPrmTokenTypeGUID, :AppPrmTokenTypeLngId, :AppPrmTokenTypeNameLng, :AppPrmTokenTypeDscLng)", GxErrorMask.GX_NOMASK,prmP00DJ56)
					,new CursorDef("P00DJ57", "INSERT INTO AppPrmTokenTypeEle(RepId, AppId, AppPrmTokenTypeGUID, AppPrmTokenEleName, AppPrmTokenEleDsc, AppPrmTokenEleWSHost, AppPrmTokenELWSName, AppPrmTokenEleOrder) VALUES(:RepId, :AppId, :AppPrmTokenTypeGUID, :AppPrmTokenEleName, :AppPrmTokenEleDsc, :AppPrmTokenEleWSHost, :AppPrmTokenELWSName, :AppPrmTokenEleOrder)", GxErrorMask.GX_NOMASK,prmP00DJ57)
					,new CursorDef("P00DJ58", "UPDATE AppPrmTokenType SET AppPrmTokenTypeName=:AppPrmTokenTypeName, AppPrmTokenTypeDsc=:AppPrmTokenTypeDsc  WHERE RepId = :RepId AND AppId = :AppId AND AppPrmTokenTypeGUID = :AppPrmTokenTypeGUID", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00DJ58)
					,new CursorDef("P00DJ59", "SELECT T1.RepId, T1.AppId, T1.AppPrmGUID, T1.AppPrmName, T2.AppGUID, T1.AppPrmPgmName, T1.AppPrmDsc, T1.AppPrmCurEnvId, T1.AppPrmPgmPar, T1.AppPrmDefType, T1.AppPrmTokenTypeGUID FROM (AppPermission T1 INNER JOIN Application T2 ON T2.RepId = T1.RepId AND T2.AppId = T1.AppId) WHERE (T1.AppPrmGUID = :AV27AppPermission__Appprmguid or T1.AppPrmName = :AV27AppPermission__Appprmname) AND (T1.RepId = :AV100RepId) AND (T1.AppId = :AV27AppPermission__Appid)  FOR UPDATE OF T1.AppPrmName, T1.AppPrmPgmName, T1.AppPrmDsc, T1.AppPrmCurEnvId, T1.AppPrmPgmPar, T1.AppPrmDefType, T1.AppPrmTokenTypeGUID NOWAIT", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00DJ59,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P00DJ60", "UPDATE AppPermission SET AppPrmName=:AppPrmName, AppPrmPgmName=:AppPrmPgmName, AppPrmDsc=:AppPrmDsc, AppPrmCurEnvId=:AppPrmCurEnvId, AppPrmPgmPar=:AppPrmPgmPar, AppPrmDefType=:AppPrmDefType, AppPrmTokenTypeGUID=:AppPrmTokenTypeGUID  WHERE RepId = :RepId AND AppId = :AppId AND AppPrmGUID = :AppPrmGUID", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00DJ60)
					,new CursorDef("P00DJ61", "UPDATE AppPermission SET AppPrmName=:AppPrmName, AppPrmPgmName=:AppPrmPgmName, AppPrmDsc=:AppPrmDsc, AppPrmCurEnvId=:AppPrmCurEnvId, AppPrmPgmPar=:AppPrmPgmPar, AppPrmDefType=:AppPrmDefType, AppPrmTokenTypeGUID=:AppPrmTokenTypeGUID  WHERE RepId = :RepId AND AppId = :AppId AND AppPrmGUID = :AppPrmGUID", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00DJ61)
					,new CursorDef("P00DJ62", "INSERT INTO AppPermissionLng(RepId, AppId, AppPrmGUID, AppPrmLngId, AppPrmDscLng, AppPrmNameLng) VALUES(:RepId, :AppId, :AppPrmGUID, :AppPrmLngId, :AppPrmDscLng, :AppPrmNameLng)", GxErrorMask.GX_NOMASK,prmP00DJ62)
					,new CursorDef("P00DJ63", "INSERT INTO AppPermissionProp(RepId, AppId, AppPrmGUID, AppPrmPropId, AppPrmPropToken, AppPrmPropValue, AppPrmPropCreDate, AppPrmPropCreUser, AppPrmPropUpdDate, AppPrmPropUpdUser) VALUES(:RepId, :AppId, :AppPrmGUID, :AppPrmPropId, :AppPrmPropToken, :AppPrmPropValue, :AppPrmPropCreDate, :AppPrmPropCreUser, :AppPrmPropUpdDate, :AppPrmPropUpdUser)", GxErrorMask.GX_NOMASK,prmP00DJ63)
					,new CursorDef("P00DJ64", "UPDATE AppPermission SET AppPrmName=:AppPrmName, AppPrmPgmName=:AppPrmPgmName, AppPrmDsc=:AppPrmDsc, AppPrmCurEnvId=:AppPrmCurEnvId, AppPrmPgmPar=:AppPrmPgmPar, AppPrmDefType=:AppPrmDefType, AppPrmTokenTypeGUID=:AppPrmTokenTypeGUID  WHERE RepId = :RepId AND AppId = :AppId AND AppPrmGUID = :AppPrmGUID", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00DJ64)
					,new CursorDef("P00DJ65", "SELECT RepId, AppId, AppPrmMemPrmParent, AppPrmMemPrmChild FROM AppPrmMemPrm WHERE (RepId = :AV100RepId) AND (AppId = :AV29AppPrmMemPrm__Appid) AND (AppPrmMemPrmParent = :AV29AppP_13Appprmmemprmparent) AND (AppPrmMemPrmChild = :AV29AppP_14Appprmmemprmchild) ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00DJ65,100, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("P00DJ66", "SELECT T1.RepId, T1.AppId, T1.AppMnuGUID, T1.AppMnuId, T2.AppGUID, T1.AppMnuName, T1.AppMnuDsc FROM (AppMenu T1 INNER JOIN Application T2 ON T2.RepId = T1.RepId AND T2.AppId = T1.AppId) WHERE (T1.RepId = :AV100RepId) AND (T1.AppId = :AV19AppMenu__Appid) AND (T1.AppMnuGUID = :AV19AppMenu__Appmnuguid)  FOR UPDATE OF T1.AppMnuName, T1.AppMnuDsc NOWAIT", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00DJ66,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P00DJ67", "INSERT INTO AppMenuLng(RepId, AppId, AppMnuId, AppMnuLngId, AppMnuNameLng, AppMnuDscLng) VALUES(:RepId, :AppId, :AppMnuId, :AppMnuLngId, :AppMnuNameLng, :AppMnuDscLng)", GxErrorMask.GX_NOMASK,prmP00DJ67)
					,new CursorDef("P00DJ68", "INSERT INTO AppMenuProp(RepId, AppId, AppMnuId, AppMnuPropId, AppMnuPropToken, APPMnuPropValue) VALUES(:RepId, :AppId, :AppMnuId, :AppMnuPropId, :AppMnuPropToken, :APPMnuPropValue)", GxErrorMask.GX_NOMASK,prmP00DJ68)
					,new CursorDef("P00DJ69", "UPDATE AppMenu SET AppMnuName=:AppMnuName, AppMnuDsc=:AppMnuDsc  WHERE RepId = :RepId AND AppId = :AppId AND AppMnuId = :AppMnuId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00DJ69)
					,new CursorDef("P00DJ70", "SELECT AppPropToken, AppPropId, RepId, AppPropValue, AppId FROM ApplicationProp WHERE (RepId = :AV100RepId) AND (AppPropId = N'MainMenuId') AND (AppPropToken = N'*') ORDER BY RepId  FOR UPDATE OF AppPropValue NOWAIT", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00DJ70,1, GxCacheFrequency.HARDLY_EVER ,true,false )
					,new CursorDef("P00DJ71", "UPDATE ApplicationProp SET AppPropValue=:AppPropValue  WHERE RepId = :RepId AND AppId = :AppId AND AppPropId = :AppPropId AND AppPropToken = :AppPropToken", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00DJ71)
					,new CursorDef("P00DJ72", "SELECT AppMnuOptId, AppMnuId, AppId, RepId, AppMnuOptGUID, AppMnuOptName, AppMnuOptDsc, AppMnuOptType, AppMnuOptRelAppId, AppMnuOptRelMnuId, AppMnuOptRelPrmGUID, AppMnuOptRelPrmPar, AppMnuOptOrder FROM AppMenuOption WHERE (RepId = :AV100RepId and AppId = :AV21AppMenuOption__Appid and AppMnuId = :AV21AppMenuOption__Appmnuid) AND (AppMnuOptGUID = :AV21AppM_15Appmnuoptguid) ORDER BY RepId, AppId, AppMnuId  FOR UPDATE OF AppMnuOptName, AppMnuOptDsc, AppMnuOptType, AppMnuOptRelAppId, AppMnuOptRelMnuId, AppMnuOptRelPrmGUID, AppMnuOptRelPrmPar, AppMnuOptOrder NOWAIT", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00DJ72,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P00DJ73", "INSERT INTO AppMenuOptionLng(RepId, AppId, AppMnuId, AppMnuOptId, AppMnuOptLngId, AppMnuOptNameLng, AppMnuOptDscLng) VALUES(:RepId, :AppId, :AppMnuId, :AppMnuOptId, :AppMnuOptLngId, :AppMnuOptNameLng, :AppMnuOptDscLng)", GxErrorMask.GX_NOMASK,prmP00DJ73)
					,new CursorDef("P00DJ74", "INSERT INTO AppMenuOptionProp(RepId, AppId, AppMnuId, AppMnuOptId, AppMnuOptPropId, AppMnuOptPropToken, AppMnuOptPropValue) VALUES(:RepId, :AppId, :AppMnuId, :AppMnuOptId, :AppMnuOptPropId, :AppMnuOptPropToken, :AppMnuOptPropValue)", GxErrorMask.GX_NOMASK,prmP00DJ74)
					,new CursorDef("P00DJ75", "UPDATE AppMenuOption SET AppMnuOptName=:AppMnuOptName, AppMnuOptDsc=:AppMnuOptDsc, AppMnuOptType=:AppMnuOptType, AppMnuOptRelAppId=:AppMnuOptRelAppId, AppMnuOptRelMnuId=:AppMnuOptRelMnuId, AppMnuOptRelPrmGUID=:AppMnuOptRelPrmGUID, AppMnuOptRelPrmPar=:AppMnuOptRelPrmPar, AppMnuOptOrder=:AppMnuOptOrder  WHERE RepId = :RepId AND AppId = :AppId AND AppMnuId = :AppMnuId AND AppMnuOptId = :AppMnuOptId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00DJ75)
					,new CursorDef("P00DJ76", "UPDATE AppMenuOption SET AppMnuOptName=:AppMnuOptName, AppMnuOptDsc=:AppMnuOptDsc, AppMnuOptType=:AppMnuOptType, AppMnuOptRelAppId=:AppMnuOptRelAppId, AppMnuOptRelMnuId=:AppMnuOptRelMnuId, AppMnuOptRelPrmGUID=:AppMnuOptRelPrmGUID, AppMnuOptRelPrmPar=:AppMnuOptRelPrmPar, AppMnuOptOrder=:AppMnuOptOrder  WHERE RepId = :RepId AND AppId = :AppId AND AppMnuId = :AppMnuId AND AppMnuOptId = :AppMnuOptId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00DJ76)
					,new CursorDef("P00DJ77", "SELECT T1.RepId, T1.AppRoleAppId AS AppRoleAppId, T1.AppRoleRoleId, T2.AppGUID FROM (AppRole T1 INNER JOIN Application T2 ON T2.RepId = T1.RepId AND T2.AppId = T1.AppRoleAppId) WHERE (T1.RepId = :AV100RepId) AND (T1.AppRoleAppId = :AV35AppRole__Approleappid) AND (T1.AppRoleRoleId = :AV35AppRole__Approleroleid) ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00DJ77,100, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P00DJ78", "INSERT INTO AppRoleRest(RepId, AppRoleAppId, AppRoleRoleId, AppRoleRestToken) VALUES(:RepId, :AppRoleAppId, :AppRoleRoleId, :AppRoleRestToken)", GxErrorMask.GX_NOMASK,prmP00DJ78)
					,new CursorDef("P00DJ79", "SELECT T1.RepId, T1.UserGUID, T1.AppId, T1.AppPrmGUID, T1.UserAppPrmToken, T2.AppGUID, T1.UserAppPrmType, T1.UserAppPrmInh FROM (UserAppPrm T1 INNER JOIN Application T2 ON T2.RepId = T1.RepId AND T2.AppId = T1.AppId) WHERE (T1.RepId = :AV100RepId) AND (T1.UserGUID = :AV141UserAppPrm__Userguid) AND (T1.AppId = :AV141UserAppPrm__Appid) AND (T1.AppPrmGUID = :AV141UserAppPrm__Appprmguid) AND (T1.UserAppPrmToken = :AV141Use_16Userappprmtoken)  FOR UPDATE OF T1.UserAppPrmType, T1.UserAppPrmInh NOWAIT", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00DJ79,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P00DJ80", "INSERT INTO UserAppPrmProp(RepId, UserGUID, AppId, AppPrmGUID, UserAppPrmToken, UserAppPrmPropId, UserAppPrmPropToken, UserAppPrmPropValue) VALUES(:RepId, :UserGUID, :AppId, :AppPrmGUID, :UserAppPrmToken, :UserAppPrmPropId, :UserAppPrmPropToken, :UserAppPrmPropValue)", GxErrorMask.GX_NOMASK,prmP00DJ80)
					,new CursorDef("P00DJ81", "UPDATE UserAppPrm SET UserAppPrmType=:UserAppPrmType, UserAppPrmInh=:UserAppPrmInh  WHERE RepId = :RepId AND UserGUID = :UserGUID AND AppId = :AppId AND AppPrmGUID = :AppPrmGUID AND UserAppPrmToken = :UserAppPrmToken", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00DJ81)
					,new CursorDef("P00DJ82", "SELECT T1.RepId, T1.AppId, T1.RoleId, T1.AppPrmGUID, T1.RoleAppPrmToken, T2.AppGUID, T1.RoleAppPrmType, T1.RoleAppPrmInh FROM (RoleAppPrm T1 INNER JOIN Application T2 ON T2.RepId = T1.RepId AND T2.AppId = T1.AppId) WHERE (T1.RepId = :AV100RepId) AND (T1.AppId = :AV116RoleAppPrm__Appid) AND (T1.RoleId = :AV116RoleAppPrm__Roleid) AND (T1.AppPrmGUID = :AV116RoleAppPrm__Appprmguid) AND (T1.RoleAppPrmToken = :AV116Rol_17Roleappprmtoken)  FOR UPDATE OF T1.RoleAppPrmType, T1.RoleAppPrmInh NOWAIT", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00DJ82,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P00DJ83", "INSERT INTO RoleAppPrmProp(RepId, RoleId, AppId, AppPrmGUID, RoleAppPrmToken, RoleAppPrmPropId, RoleAppPrmPropToken, RoleAppPrmPropValue, RoleAppPrmPropCreDate, RoleAppPrmPropCreUser, RoleAppPrmPropUpdDate, RoleAppPrmPropUpdUser) VALUES(:RepId, :RoleId, :AppId, :AppPrmGUID, :RoleAppPrmToken, :RoleAppPrmPropId, :RoleAppPrmPropToken, :RoleAppPrmPropValue, :RoleAppPrmPropCreDate, :RoleAppPrmPropCreUser, :RoleAppPrmPropUpdDate, :RoleAppPrmPropUpdUser)", GxErrorMask.GX_NOMASK,prmP00DJ83)
					,new CursorDef("P00DJ84", "UPDATE RoleAppPrm SET RoleAppPrmType=:RoleAppPrmType, RoleAppPrmInh=:RoleAppPrmInh  WHERE RepId = :RepId AND RoleId = :RoleId AND AppId = :AppId AND AppPrmGUID = :AppPrmGUID AND RoleAppPrmToken = :RoleAppPrmToken", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00DJ84)
					,new CursorDef("P00DJ85", "SELECT T1.RepId, T1.UserGUID, T1.UserMemAppRoleAppId AS UserMemAppRoleAppId, T1.UserMemAppRoleRoleId, T2.AppGUID FROM (UserMemAppRole T1 INNER JOIN Application T2 ON T2.RepId = T1.RepId AND T2.AppId = T1.UserMemAppRoleAppId) WHERE (T1.RepId = :AV100RepId) AND (T1.UserGUID = :AV149UserMemAppRole__Userguid) AND (T1.UserMemAppRoleAppId = :AV149Use_18Usermemapproleappi) AND (T1.UserMemAppRoleRoleId = :AV149Use_19Usermemapprolerole) ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00DJ85,100, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P00DJ86", "INSERT INTO UserMemAppRoleRest(UserGUID, RepId, UserMemAppRoleAppId, UserMemAppRoleRoleId, UserMemAppRoleRestToken) VALUES(:UserGUID, :RepId, :UserMemAppRoleAppId, :UserMemAppRoleRoleId, :UserMemAppRoleRestToken)", GxErrorMask.GX_NOMASK,prmP00DJ86)
					,new CursorDef("P00DJ87", "SELECT RepId, EveSusId, EveSusDsc, EveSusStatus, EveSusEntity, EveSusAction, EveSusClassName, EveSusFileName, EveSusMethodName FROM EventSuscription WHERE (RepId = :AV100RepId) AND (EveSusId = :AV233Eve_20Evesusid)  FOR UPDATE OF EveSusDsc, EveSusStatus, EveSusEntity, EveSusAction, EveSusClassName, EveSusFileName, EveSusMethodName NOWAIT", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00DJ87,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P00DJ88", "INSERT INTO EventSuscriptionProp(RepId, EveSusId, EveSusPropId, EveSusPropToken, EveSusPropValue) VALUES(:RepId, :EveSusId, :EveSusPropId, :EveSusPropToken, :EveSusPropValue)", GxErrorMask.GX_NOMASK,prmP00DJ88)
					,new CursorDef("P00DJ89", "UPDATE EventSuscription SET EveSusDsc=:EveSusDsc, EveSusStatus=:EveSusStatus, EveSusEntity=:EveSusEntity, EveSusAction=:EveSusAction, EveSusClassName=:EveSusClassName, EveSusFileName=:EveSusFileName, EveSusMethodName=:EveSusMethodName  WHERE RepId = :RepId AND EveSusId = :EveSusId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00DJ89)
					,new CursorDef("P00DJ90", "SELECT AppId, RepId, AppGUID FROM Application WHERE RepId = :AV100RepId and AppId = :AV13AppId ORDER BY RepId, AppId ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00DJ90,1, GxCacheFrequency.HARDLY_EVER ,false,true )
					,new CursorDef("P00DJ91", "SELECT T1.AppId, T1.AppEnvId, T2.AppGUID, T1.RepId, T1.AppEnvName, T1.AppEnvSrvHost, T1.AppEnvSrvPort, T1.AppEnvSrvVirDir, T1.AppEnvSrvHttps, T1.AppEnvSrvPgmPac, T1.AppEnvSrvPgmExt, T1.AppEnvOrder FROM (AppEnvironment T1 INNER JOIN Application T2 ON T2.RepId = T1.RepId AND T2.AppId = T1.AppId) WHERE (T1.RepId = 1) AND (T2.AppGUID = N'8d9934db-05db-4d64-adba-5e0466c3a56f') AND (T1.AppEnvId = :AV228DefaultEnvId) ORDER BY T1.RepId  FOR UPDATE OF T1.AppEnvName, T1.AppEnvSrvHost, T1.AppEnvSrvPort, T1.AppEnvSrvVirDir, T1.AppEnvSrvHttps, T1.AppEnvSrvPgmPac, T1.AppEnvSrvPgmExt, T1.AppEnvOrder NOWAIT", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00DJ91,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P00DJ92", "UPDATE AppEnvironment SET AppEnvName=:AppEnvName, AppEnvSrvHost=:AppEnvSrvHost, AppEnvSrvPort=:AppEnvSrvPort, AppEnvSrvVirDir=:AppEnvSrvVirDir, AppEnvSrvHttps=:AppEnvSrvHttps, AppEnvSrvPgmPac=:AppEnvSrvPgmPac, AppEnvSrvPgmExt=:AppEnvSrvPgmExt, AppEnvOrder=:AppEnvOrder  WHERE RepId = :RepId AND AppId = :AppId AND AppEnvId = :AppEnvId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00DJ92)
					,new CursorDef("P00DJ93", "INSERT INTO AppEnvironment(RepId, AppId, AppEnvId, AppEnvGUID, AppEnvSrvHost, AppEnvSrvPort, AppEnvSrvVirDir, AppEnvSrvHttps, AppEnvSrvPgmPac, AppEnvSrvPgmExt, AppEnvOrder, AppEnvName) VALUES(:RepId, :AppId, :AppEnvId, :AppEnvGUID, :AppEnvSrvHost, :AppEnvSrvPort, :AppEnvSrvVirDir, :AppEnvSrvHttps, :AppEnvSrvPgmPac, :AppEnvSrvPgmExt, :AppEnvOrder, :AppEnvName)", GxErrorMask.GX_NOMASK,prmP00DJ93)
					,new CursorDef("P00DJ94", "UPDATE Application SET AppCurEnvId=:AppCurEnvId  WHERE RepId = 1 and AppGUID = N'8d9934db-05db-4d64-adba-5e0466c3a56f'", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00DJ94)
					,new CursorDef("P00DJ95", "SELECT * FROM (SELECT T1.AppId, T1.AppCurEnvId AS AppCurEnvId, T1.AppGUID, T1.RepId, T2.AppEnvSrvHost, T2.AppEnvSrvPort, T2.AppEnvSrvVirDir, T2.AppEnvSrvHttps, T2.AppEnvSrvPgmPac, T2.AppEnvSrvPgmExt FROM (Application T1 LEFT JOIN AppEnvironment T2 ON T2.RepId = T1.RepId AND T2.AppId = T1.AppId AND T2.AppEnvId = T1.AppCurEnvId) WHERE T1.RepId = :AV100RepId and T1.AppGUID = N'8d9934db-05db-4d64-adba-5e0466c3appU' ORDER BY T1.RepId, T1.AppGUID) WHERE rownum <= 1 ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00DJ95,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P00DJ96", "SELECT * FROM (SELECT T1.AppCurEnvId AS AppCurEnvId, T1.RepId, T2.AppEnvSrvHost, T2.AppEnvSrvPort, T2.AppEnvSrvVirDir, T2.AppEnvSrvHttps, T2.AppEnvSrvPgmPac, T2.AppEnvSrvPgmExt, T1.AppId FROM (Application T1 LEFT JOIN AppEnvironment T2 ON T2.RepId = T1.RepId AND T2.AppId = T1.AppId AND T2.AppEnvId = T1.AppCurEnvId) WHERE T1.RepId = :AV100RepId ORDER BY T1.RepId, T1.AppId) WHERE rownum <= 1 ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00DJ96,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P00DJ97", "SELECT UserName, UserAutTypeName, UserNameSpace, UserGUID FROM \"User\" WHERE UserNameSpace = :AV140User__Usernamespace and UserAutTypeName = :AV140User__Userauttypename and UserName = :AV140User__Username ORDER BY UserNameSpace, UserAutTypeName, UserName ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00DJ97,100, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P00DJ98", "SELECT UserEMail, UserAutTypeName, UserNameSpace, UserGUID FROM \"User\" WHERE UserNameSpace = :AV140User__Usernamespace and UserAutTypeName = :AV140User__Userauttypename and UserEMail = :AV140User__Useremail ORDER BY UserNameSpace, UserAutTypeName, UserEMail ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00DJ98,100, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P00DJ99", "SELECT UserExtId, UserAutTypeName, UserNameSpace, UserGUID FROM \"User\" WHERE UserNameSpace = :AV140User__Usernamespace and UserAutTypeName = :AV140User__Userauttypename and UserExtId = :AV140User__Userextid ORDER BY UserNameSpace, UserAutTypeName, UserExtId ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00DJ99,100, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P00DJ100", "SELECT UserName, UserAutTypeName, UserNameSpace, UserGUID FROM \"User\" WHERE UserNameSpace = :AV140User__Usernamespace and UserAutTypeName = :AV140User__Userauttypename and UserName = :AV140User__Username ORDER BY UserNameSpace, UserAutTypeName, UserName ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00DJ100,100, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("P00DJ101", "SELECT UserAttId, UserGUID, UserAttIsMV, UserAttVal FROM UserAtt WHERE UserGUID = :AV140User__Userguid and UserAttId = :AV143UserAttr__Userattid ORDER BY UserGUID, UserAttId  FOR UPDATE OF UserAttIsMV, UserAttVal NOWAIT", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00DJ101,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P00DJ102", "UPDATE UserAttMultiValue SET UserAttMVVal=:UserAttMVVal  WHERE UserGUID = :AV140User__Userguid and UserAttId = :AV143UserAttr__Userattid and UserAttMVId = :AV144Use_21Userattmvid", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00DJ102)
					,new CursorDef("P00DJ103", "INSERT INTO UserAttMultiValue(UserGUID, UserAttId, UserAttMVId, UserAttMVVal) VALUES(:UserGUID, :UserAttId, :UserAttMVId, :UserAttMVVal)", GxErrorMask.GX_NOMASK,prmP00DJ103)
					,new CursorDef("P00DJ104", "UPDATE UserAtt SET UserAttIsMV=:UserAttIsMV, UserAttVal=:UserAttVal  WHERE UserGUID = :UserGUID AND UserAttId = :UserAttId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00DJ104)
					,new CursorDef("P00DJ105", "INSERT INTO UserAtt(UserGUID, UserAttId, UserAttIsMV, UserAttVal) VALUES(:UserGUID, :UserAttId, :UserAttIsMV, :UserAttVal)", GxErrorMask.GX_NOMASK,prmP00DJ105)
					,new CursorDef("P00DJ106", "INSERT INTO UserAttMultiValue(UserGUID, UserAttId, UserAttMVId, UserAttMVVal) VALUES(:UserGUID, :UserAttId, :UserAttMVId, :UserAttMVVal)", GxErrorMask.GX_NOMASK,prmP00DJ106)
					,new CursorDef("P00DJ107", "SELECT RoleGUID, RepId, RoleId FROM Role WHERE RepId = :AV100RepId and RoleGUID = :AV159AdminRoleGUID ORDER BY RepId, RoleGUID ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00DJ107,1, GxCacheFrequency.TIME_TO_TIME ,false,true )
					,new CursorDef("P00DJ108", "SELECT UserMemRoleRoleId, UserGUID, RepId FROM UserMemRole WHERE UserGUID = :AV112Rep_22Adminuserguid and RepId = :AV100RepId and UserMemRoleRoleId = :AV162AdminRoleId ORDER BY UserGUID, RepId, UserMemRoleRoleId ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00DJ108,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P00DJ109", "UPDATE UserRepository SET UserRepMainRoleId=:UserRepMainRoleId  WHERE UserGUID = :AV112Rep_22Adminuserguid and RepId = :AV100RepId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00DJ109)
					,new CursorDef("P00DJ110", "SELECT AppPrmGUID, AppId, RepId, AppPrmName FROM AppPermission WHERE (RepId = :AV27AppPermission__Repid and AppId = :AV27AppPermission__Appid) AND (AppPrmGUID <> :AV27AppPermission__Appprmguid) ORDER BY RepId, AppId ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00DJ110,100, GxCacheFrequency.OFF ,false,false )
				};
			}
		}

	}

}
