/*
 * Describes, for SQL Server through the GeneXus data layer, the statements that purge one
 * repository from the gam schema and read back their rows. cursorDefinitions builds a shared table
 * of 97 CursorDef entries once, each pairing a SELECT, DELETE or UPDATE with its parameter list.
 * getCursors wraps every entry in a ForEachCursor for queries or an UpdateCursor for writes.
 * getResults copies a fetched row's columns into caller buffers by cursor index. The same index
 * ties all three together, so an entry added or moved in one place must be matched in the other
 * two.
 */
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System;
using System.Data.SqlClient;
using System.Data.SqlTypes;

namespace GeneXus.Security.API
{
	/// <summary>
	/// gamdeleterepository_internal__default
	/// </summary>
	public class gamdeleterepository_internal__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Returns one cursor object per definition, in definition order, so the cursor at position
		/// n runs def[n]. A new array and new cursor objects are built on each call, while the
		/// definitions underneath are shared.
		/// </summary>
		public ICursor[] getCursors()
		{
			// Must run before def is indexed: on the first call def is still null and every def[n]
			// below would throw a NullReferenceException.
			cursorDefinitions();
			// Queries get ForEachCursor and DELETE/UPDATE statements get UpdateCursor. The
			// positions pair with getResults, where ForEachCursor positions such as 0, 2 and 6
			// read columns and UpdateCursor positions just return. Each query that selects parent
			// keys is followed by the deletes keyed on those keys, e.g. 2 (AppMenuOption keys)
			// then 3 to 5 (AppMenuOptionLng, AppMenuOptionProp, AppMenuOption).
			return new Cursor[] {
				new ForEachCursor(def[0])
				,new UpdateCursor(def[1])
				,new ForEachCursor(def[2])
				,new UpdateCursor(def[3])
				,new UpdateCursor(def[4])
				,new UpdateCursor(def[5])
				,new ForEachCursor(def[6])
				,new UpdateCursor(def[7])
				,new UpdateCursor(def[8])
				,new UpdateCursor(def[9])
				,new UpdateCursor(def[10])
				,new UpdateCursor(def[11])
				,new UpdateCursor(def[12])
				,new UpdateCursor(def[13])
				,new ForEachCursor(def[14])
				,new UpdateCursor(def[15])
				,new UpdateCursor(def[16])
				,new ForEachCursor(def[17])
				,new UpdateCursor(def[18])
				,new UpdateCursor(def[19])
				,new UpdateCursor(def[20])
				,new UpdateCursor(def[21])
				,new UpdateCursor(def[22])
				,new UpdateCursor(def[23])
				,new UpdateCursor(def[24])
				,new ForEachCursor(def[25])
				,new UpdateCursor(def[26])
				,new UpdateCursor(def[27])
				,new UpdateCursor(def[28])
				,new ForEachCursor(def[29])
				,new UpdateCursor(def[30])
				,new UpdateCursor(def[31])
				,new UpdateCursor(def[32])
				,new ForEachCursor(def[33])
				,new UpdateCursor(def[34])
				,new UpdateCursor(def[35])
				,new UpdateCursor(def[36])
				,new UpdateCursor(def[37])
				,new UpdateCursor(def[38])
				,new ForEachCursor(def[39])
				,new UpdateCursor(def[40])
				,new UpdateCursor(def[41])
				,new ForEachCursor(def[42])
				,new UpdateCursor(def[43])
				,new UpdateCursor(def[44])
				,new UpdateCursor(def[45])
				,new UpdateCursor(def[46])
				,new ForEachCursor(def[47])
				,new UpdateCursor(def[48])
				,new UpdateCursor(def[49])
				,new UpdateCursor(def[50])
				,new UpdateCursor(def[51])
				,new ForEachCursor(def[52])
				,new UpdateCursor(def[53])
				,new UpdateCursor(def[54])
				,new UpdateCursor(def[55])
				,new ForEachCursor(def[56])
				,new UpdateCursor(def[57])
				,new UpdateCursor(def[58])
				,new ForEachCursor(def[59])
				,new UpdateCursor(def[60])
				,new UpdateCursor(def[61])
				,new UpdateCursor(def[62])
				,new ForEachCursor(def[63])
				,new UpdateCursor(def[64])
				,new UpdateCursor(def[65])
				,new UpdateCursor(def[66])
				,new ForEachCursor(def[67])
				,new UpdateCursor(def[68])
				,new UpdateCursor(def[69])
				,new UpdateCursor(def[70])
				,new UpdateCursor(def[71])
				,new ForEachCursor(def[72])
				,new UpdateCursor(def[73])
				,new UpdateCursor(def[74])
				,new ForEachCursor(def[75])
				,new UpdateCursor(def[76])
				,new UpdateCursor(def[77])
				,new UpdateCursor(def[78])
				,new ForEachCursor(def[79])
				,new UpdateCursor(def[80])
				,new UpdateCursor(def[81])
				,new ForEachCursor(def[82])
				,new UpdateCursor(def[83])
				,new UpdateCursor(def[84])
				,new UpdateCursor(def[85])
				,new UpdateCursor(def[86])
				,new ForEachCursor(def[87])
				,new ForEachCursor(def[88])
				,new ForEachCursor(def[89])
				,new UpdateCursor(def[90])
				,new UpdateCursor(def[91])
				,new UpdateCursor(def[92])
				,new UpdateCursor(def[93])
				,new UpdateCursor(def[94])
				,new ForEachCursor(def[95])
				,new UpdateCursor(def[96])
			};
		}

		/// <summary>
		/// Static, so one definition table is built per process and shared by every instance. It
		/// stays null until the first cursorDefinitions call and nothing in this class sets it back
		/// to null.
		/// </summary>
		private static CursorDef[] def;

		/// <summary>
		/// Fills def on first use. Each prm array lists the parameters of the statement with the
		/// same P00W name, in the order the placeholders appear in that statement's SQL, with type,
		/// length and decimals.
		/// </summary>
		private void cursorDefinitions()
		{
			// Later calls skip the whole body and reuse the existing table, so changes to SQL or
			// parameters only take effect in a new process.
			if ( def == null )
			{
				 // P00W22 finds the repository whose RepGUID equals the 40-character GUID, reading
				 // RepGUID, RepId and RepNameSpace WITH (NOLOCK). It therefore does not wait on
				 // writers' locks and can see uncommitted rows; no match yields no row.
				 Object[] prmP00W22;
				 prmP00W22 = new Object[] {
				 new ParDef("@AV19RepositoryGUID",GXType.NChar,40,0)
				 };
				 // P00W23 deletes every Auditory row of the repository in one statement. Like the
				 // other single-parameter deletes, it needs no per-row query because RepId alone
				 // selects the rows.
				 Object[] prmP00W23;
				 prmP00W23 = new Object[] {
				 new ParDef("@AV17RepId",GXType.Int32,9,0)
				 };
				 // P00W24 reads AppMenuOption keys for the repository WITH (UPDLOCK). This holds
				 // update locks on the rows read until the transaction ends, so other writers
				 // cannot change them between the read and the deletes that follow.
				 Object[] prmP00W24;
				 prmP00W24 = new Object[] {
				 new ParDef("@AV17RepId",GXType.Int32,9,0)
				 };
				 // P00W25 to P00W27 take the full four-part key of one menu option. The query
				 // P00W24 returns these columns in reverse order, AppMnuOptId first, while these
				 // lists start with RepId.
				 Object[] prmP00W25;
				 prmP00W25 = new Object[] {
				 new ParDef("@RepId",GXType.Int32,9,0) ,
				 new ParDef("@AppId",GXType.Int64,12,0) ,
				 new ParDef("@AppMnuId",GXType.Int64,12,0) ,
				 new ParDef("@AppMnuOptId",GXType.Int64,12,0)
				 };
				 // Identical to the list above: P00W26 clears AppMenuOptionProp for the same key,
				 // between the Lng rows and the option row itself.
				 Object[] prmP00W26;
				 prmP00W26 = new Object[] {
				 new ParDef("@RepId",GXType.Int32,9,0) ,
				 new ParDef("@AppId",GXType.Int64,12,0) ,
				 new ParDef("@AppMnuId",GXType.Int64,12,0) ,
				 new ParDef("@AppMnuOptId",GXType.Int64,12,0)
				 };
				 // P00W27 removes the option row last, after its Lng and Prop rows keyed by the
				 // same four values, so no dependent rows outlive it. If the schema enforces
				 // foreign keys to AppMenuOption, running it first would fail.
				 Object[] prmP00W27;
				 prmP00W27 = new Object[] {
				 new ParDef("@RepId",GXType.Int32,9,0) ,
				 new ParDef("@AppId",GXType.Int64,12,0) ,
				 new ParDef("@AppMnuId",GXType.Int64,12,0) ,
				 new ParDef("@AppMnuOptId",GXType.Int64,12,0)
				 };
				 // P00W28 locks and lists the repository's AppMenu keys (AppMnuId, AppId, RepId).
				 // It is defined after the option deletes, so the options under each menu precede
				 // the menu in the table.
				 Object[] prmP00W28;
				 prmP00W28 = new Object[] {
				 new ParDef("@AV17RepId",GXType.Int32,9,0)
				 };
				 // P00W29 to P00W211 share this three-part key. They delete a menu's AppMenuLng
				 // and AppMenuProp rows and then the AppMenu row, mirroring the option sequence
				 // one level up.
				 Object[] prmP00W29;
				 prmP00W29 = new Object[] {
				 new ParDef("@RepId",GXType.Int32,9,0) ,
				 new ParDef("@AppId",GXType.Int64,12,0) ,
				 new ParDef("@AppMnuId",GXType.Int64,12,0)
				 };
				 Object[] prmP00W210;
				 prmP00W210 = new Object[] {
				 new ParDef("@RepId",GXType.Int32,9,0) ,
				 new ParDef("@AppId",GXType.Int64,12,0) ,
				 new ParDef("@AppMnuId",GXType.Int64,12,0)
				 };
				 Object[] prmP00W211;
				 prmP00W211 = new Object[] {
				 new ParDef("@RepId",GXType.Int32,9,0) ,
				 new ParDef("@AppId",GXType.Int64,12,0) ,
				 new ParDef("@AppMnuId",GXType.Int64,12,0)
				 };
				 // P00W212 to P00W215 each delete by RepId alone: AppAuthReq, AppPrmMemPrm,
				 // AppRoleRest and then AppRole.
				 Object[] prmP00W212;
				 prmP00W212 = new Object[] {
				 new ParDef("@AV17RepId",GXType.Int32,9,0)
				 };
				 Object[] prmP00W213;
				 prmP00W213 = new Object[] {
				 new ParDef("@AV17RepId",GXType.Int32,9,0)
				 };
				 Object[] prmP00W214;
				 prmP00W214 = new Object[] {
				 new ParDef("@AV17RepId",GXType.Int32,9,0)
				 };
				 Object[] prmP00W215;
				 prmP00W215 = new Object[] {
				 new ParDef("@AV17RepId",GXType.Int32,9,0)
				 };
				 // P00W216 locks the repository's UserAppPrm rows and returns their whole key:
				 // token (254 characters), permission GUID, AppId, UserGUID and RepId.
				 Object[] prmP00W216;
				 prmP00W216 = new Object[] {
				 new ParDef("@AV17RepId",GXType.Int32,9,0)
				 };
				 // P00W217 and P00W218 delete by that five-part key, Prop rows first and the
				 // UserAppPrm row second. The 254-character token length here equals the length
				 // getResults case 14 uses when it reads the token.
				 Object[] prmP00W217;
				 prmP00W217 = new Object[] {
				 new ParDef("@RepId",GXType.Int32,9,0) ,
				 new ParDef("@UserGUID",GXType.NChar,40,0) ,
				 new ParDef("@AppId",GXType.Int64,12,0) ,
				 new ParDef("@AppPrmGUID",GXType.NChar,40,0) ,
				 new ParDef("@UserAppPrmToken",GXType.NChar,254,0)
				 };
				 Object[] prmP00W218;
				 prmP00W218 = new Object[] {
				 new ParDef("@RepId",GXType.Int32,9,0) ,
				 new ParDef("@UserGUID",GXType.NChar,40,0) ,
				 new ParDef("@AppId",GXType.Int64,12,0) ,
				 new ParDef("@AppPrmGUID",GXType.NChar,40,0) ,
				 new ParDef("@UserAppPrmToken",GXType.NChar,254,0)
				 };
				 // P00W219 locks the repository's UserMemRole rows, returning role id, RepId and
				 // UserGUID.
				 Object[] prmP00W219;
				 prmP00W219 = new Object[] {
				 new ParDef("@AV17RepId",GXType.Int32,9,0)
				 };
				 // For P00W220 and P00W221 the user GUID comes first, following their WHERE
				 // clauses, although the query returns the role id first. Prop rows go before the
				 // membership row.
				 Object[] prmP00W220;
				 prmP00W220 = new Object[] {
				 new ParDef("@UserGUID",GXType.NChar,40,0) ,
				 new ParDef("@RepId",GXType.Int32,9,0) ,
				 new ParDef("@UserMemRoleRoleId",GXType.Int64,12,0)
				 };
				 Object[] prmP00W221;
				 prmP00W221 = new Object[] {
				 new ParDef("@UserGUID",GXType.NChar,40,0) ,
				 new ParDef("@RepId",GXType.Int32,9,0) ,
				 new ParDef("@UserMemRoleRoleId",GXType.Int64,12,0)
				 };
				 // P00W222 to P00W226 clear the AppType tables for the repository by RepId.
				 // AppType itself comes last, after its action, member-permission, permission and
				 // resource tables.
				 Object[] prmP00W222;
				 prmP00W222 = new Object[] {
				 new ParDef("@AV17RepId",GXType.Int32,9,0)
				 };
				 Object[] prmP00W223;
				 prmP00W223 = new Object[] {
				 new ParDef("@AV17RepId",GXType.Int32,9,0)
				 };
				 Object[] prmP00W224;
				 prmP00W224 = new Object[] {
				 new ParDef("@AV17RepId",GXType.Int32,9,0)
				 };
				 Object[] prmP00W225;
				 prmP00W225 = new Object[] {
				 new ParDef("@AV17RepId",GXType.Int32,9,0)
				 };
				 Object[] prmP00W226;
				 prmP00W226 = new Object[] {
				 new ParDef("@AV17RepId",GXType.Int32,9,0)
				 };
				 // P00W227 locks AppPermission rows and yields AppPrmGUID, AppId and RepId for the
				 // three deletes that follow.
				 Object[] prmP00W227;
				 prmP00W227 = new Object[] {
				 new ParDef("@AV17RepId",GXType.Int32,9,0)
				 };
				 // P00W228 to P00W230 remove one permission's Lng and Prop rows and then the
				 // permission, keyed by RepId, AppId and the 40-character AppPrmGUID.
				 Object[] prmP00W228;
				 prmP00W228 = new Object[] {
				 new ParDef("@RepId",GXType.Int32,9,0) ,
				 new ParDef("@AppId",GXType.Int64,12,0) ,
				 new ParDef("@AppPrmGUID",GXType.NChar,40,0)
				 };
				 Object[] prmP00W229;
				 prmP00W229 = new Object[] {
				 new ParDef("@RepId",GXType.Int32,9,0) ,
				 new ParDef("@AppId",GXType.Int64,12,0) ,
				 new ParDef("@AppPrmGUID",GXType.NChar,40,0)
				 };
				 Object[] prmP00W230;
				 prmP00W230 = new Object[] {
				 new ParDef("@RepId",GXType.Int32,9,0) ,
				 new ParDef("@AppId",GXType.Int64,12,0) ,
				 new ParDef("@AppPrmGUID",GXType.NChar,40,0)
				 };
				 // P00W231 reads AppPrmTokenType keys the same way, locking them WITH (UPDLOCK).
				 Object[] prmP00W231;
				 prmP00W231 = new Object[] {
				 new ParDef("@AV17RepId",GXType.Int32,9,0)
				 };
				 // P00W232 to P00W234 delete a token type's Lng and element rows before the token
				 // type row.
				 Object[] prmP00W232;
				 prmP00W232 = new Object[] {
				 new ParDef("@RepId",GXType.Int32,9,0) ,
				 new ParDef("@AppId",GXType.Int64,12,0) ,
				 new ParDef("@AppPrmTokenTypeGUID",GXType.NChar,40,0)
				 };
				 Object[] prmP00W233;
				 prmP00W233 = new Object[] {
				 new ParDef("@RepId",GXType.Int32,9,0) ,
				 new ParDef("@AppId",GXType.Int64,12,0) ,
				 new ParDef("@AppPrmTokenTypeGUID",GXType.NChar,40,0)
				 };
				 Object[] prmP00W234;
				 prmP00W234 = new Object[] {
				 new ParDef("@RepId",GXType.Int32,9,0) ,
				 new ParDef("@AppId",GXType.Int64,12,0) ,
				 new ParDef("@AppPrmTokenTypeGUID",GXType.NChar,40,0)
				 };
				 // P00W235 locks AppEnvironment rows and returns AppEnvId, AppId and RepId.
				 Object[] prmP00W235;
				 prmP00W235 = new Object[] {
				 new ParDef("@AV17RepId",GXType.Int32,9,0)
				 };
				 // P00W236 deletes the environment's Lng rows; P00W237 then deletes the
				 // environment.
				 Object[] prmP00W236;
				 prmP00W236 = new Object[] {
				 new ParDef("@RepId",GXType.Int32,9,0) ,
				 new ParDef("@AppId",GXType.Int64,12,0) ,
				 new ParDef("@AppEnvId",GXType.Int64,12,0)
				 };
				 Object[] prmP00W237;
				 prmP00W237 = new Object[] {
				 new ParDef("@RepId",GXType.Int32,9,0) ,
				 new ParDef("@AppId",GXType.Int64,12,0) ,
				 new ParDef("@AppEnvId",GXType.Int64,12,0)
				 };
				 // P00W238 to P00W240 clear UserMemAppRole and its Prop and Rest tables by RepId,
				 // dependents first.
				 Object[] prmP00W238;
				 prmP00W238 = new Object[] {
				 new ParDef("@AV17RepId",GXType.Int32,9,0)
				 };
				 Object[] prmP00W239;
				 prmP00W239 = new Object[] {
				 new ParDef("@AV17RepId",GXType.Int32,9,0)
				 };
				 Object[] prmP00W240;
				 prmP00W240 = new Object[] {
				 new ParDef("@AV17RepId",GXType.Int32,9,0)
				 };
				 // P00W241 locks RoleAppPrm rows and returns their five-part key, token first and
				 // RepId last.
				 Object[] prmP00W241;
				 prmP00W241 = new Object[] {
				 new ParDef("@AV17RepId",GXType.Int32,9,0)
				 };
				 // P00W242 and P00W243 delete by RepId, RoleId, AppId, AppPrmGUID and token, with
				 // Prop rows before the RoleAppPrm row.
				 Object[] prmP00W242;
				 prmP00W242 = new Object[] {
				 new ParDef("@RepId",GXType.Int32,9,0) ,
				 new ParDef("@RoleId",GXType.Int64,12,0) ,
				 new ParDef("@AppId",GXType.Int64,12,0) ,
				 new ParDef("@AppPrmGUID",GXType.NChar,40,0) ,
				 new ParDef("@RoleAppPrmToken",GXType.NChar,254,0)
				 };
				 Object[] prmP00W243;
				 prmP00W243 = new Object[] {
				 new ParDef("@RepId",GXType.Int32,9,0) ,
				 new ParDef("@RoleId",GXType.Int64,12,0) ,
				 new ParDef("@AppId",GXType.Int64,12,0) ,
				 new ParDef("@AppPrmGUID",GXType.NChar,40,0) ,
				 new ParDef("@RoleAppPrmToken",GXType.NChar,254,0)
				 };
				 // P00W244 lists the repository's applications. It is defined after all the
				 // per-application tables above (menus, permissions, token types, environments,
				 // role permissions), so those precede any Application delete in the table.
				 Object[] prmP00W244;
				 prmP00W244 = new Object[] {
				 new ParDef("@AV17RepId",GXType.Int32,9,0)
				 };
				 // P00W245 to P00W248 delete ApplicationLng, ApplicationNum and ApplicationProp,
				 // and finally the Application row, for one RepId and AppId.
				 Object[] prmP00W245;
				 prmP00W245 = new Object[] {
				 new ParDef("@RepId",GXType.Int32,9,0) ,
				 new ParDef("@AppId",GXType.Int64,12,0)
				 };
				 Object[] prmP00W246;
				 prmP00W246 = new Object[] {
				 new ParDef("@RepId",GXType.Int32,9,0) ,
				 new ParDef("@AppId",GXType.Int64,12,0)
				 };
				 Object[] prmP00W247;
				 prmP00W247 = new Object[] {
				 new ParDef("@RepId",GXType.Int32,9,0) ,
				 new ParDef("@AppId",GXType.Int64,12,0)
				 };
				 Object[] prmP00W248;
				 prmP00W248 = new Object[] {
				 new ParDef("@RepId",GXType.Int32,9,0) ,
				 new ParDef("@AppId",GXType.Int64,12,0)
				 };
				 // P00W249 locks EventSuscription rows, returning the 40-character EveSusId.
				 Object[] prmP00W249;
				 prmP00W249 = new Object[] {
				 new ParDef("@AV17RepId",GXType.Int32,9,0)
				 };
				 // P00W250 deletes a subscription's Prop rows; P00W251 deletes the subscription.
				 Object[] prmP00W250;
				 prmP00W250 = new Object[] {
				 new ParDef("@RepId",GXType.Int32,9,0) ,
				 new ParDef("@EveSusId",GXType.NChar,40,0)
				 };
				 Object[] prmP00W251;
				 prmP00W251 = new Object[] {
				 new ParDef("@RepId",GXType.Int32,9,0) ,
				 new ParDef("@EveSusId",GXType.NChar,40,0)
				 };
				 // P00W252 deletes OauthGrantUserApp rows by RepId with no per-row query.
				 Object[] prmP00W252;
				 prmP00W252 = new Object[] {
				 new ParDef("@AV17RepId",GXType.Int32,9,0)
				 };
				 // P00W253 clears SessionLog by RepId ahead of the Session rows.
				 Object[] prmP00W253;
				 prmP00W253 = new Object[] {
				 new ParDef("@AV17RepId",GXType.Int32,9,0)
				 };
				 // P00W254 locks Session rows and returns each 120-character SesToken.
				 Object[] prmP00W254;
				 prmP00W254 = new Object[] {
				 new ParDef("@AV17RepId",GXType.Int32,9,0)
				 };
				 // P00W255 removes the session's SessionLogAtt rows before P00W256 removes the
				 // Session row.
				 Object[] prmP00W255;
				 prmP00W255 = new Object[] {
				 new ParDef("@RepId",GXType.Int32,9,0) ,
				 new ParDef("@SesToken",GXType.NChar,120,0)
				 };
				 Object[] prmP00W256;
				 prmP00W256 = new Object[] {
				 new ParDef("@RepId",GXType.Int32,9,0) ,
				 new ParDef("@SesToken",GXType.NChar,120,0)
				 };
				 // P00W257 clears SessionHistoryLog by RepId before the history rows are listed.
				 Object[] prmP00W257;
				 prmP00W257 = new Object[] {
				 new ParDef("@AV17RepId",GXType.Int32,9,0)
				 };
				 // P00W258 locks SessionHistory rows and returns each 120-character SesHisToken.
				 Object[] prmP00W258;
				 prmP00W258 = new Object[] {
				 new ParDef("@AV17RepId",GXType.Int32,9,0)
				 };
				 // P00W259 and P00W260 delete SessionHistoryLogAtt rows and then the history row
				 // for one SesHisToken.
				 Object[] prmP00W259;
				 prmP00W259 = new Object[] {
				 new ParDef("@RepId",GXType.Int32,9,0) ,
				 new ParDef("@SesHisToken",GXType.NChar,120,0)
				 };
				 Object[] prmP00W260;
				 prmP00W260 = new Object[] {
				 new ParDef("@RepId",GXType.Int32,9,0) ,
				 new ParDef("@SesHisToken",GXType.NChar,120,0)
				 };
				 // P00W261 locks SecurityPolicy rows; SecPolId is read as an int, not a long.
				 Object[] prmP00W261;
				 prmP00W261 = new Object[] {
				 new ParDef("@AV17RepId",GXType.Int32,9,0)
				 };
				 // P00W262 to P00W264 use Int32 for SecPolId, matching getResults case 59. They
				 // delete the Lng rows, the Prop rows and then the policy.
				 Object[] prmP00W262;
				 prmP00W262 = new Object[] {
				 new ParDef("@RepId",GXType.Int32,9,0) ,
				 new ParDef("@SecPolId",GXType.Int32,9,0)
				 };
				 Object[] prmP00W263;
				 prmP00W263 = new Object[] {
				 new ParDef("@RepId",GXType.Int32,9,0) ,
				 new ParDef("@SecPolId",GXType.Int32,9,0)
				 };
				 Object[] prmP00W264;
				 prmP00W264 = new Object[] {
				 new ParDef("@RepId",GXType.Int32,9,0) ,
				 new ParDef("@SecPolId",GXType.Int32,9,0)
				 };
				 // P00W265 locks RepQuestionUser rows; QstUserId is also an Int32.
				 Object[] prmP00W265;
				 prmP00W265 = new Object[] {
				 new ParDef("@AV17RepId",GXType.Int32,9,0)
				 };
				 // P00W266 deletes the question's Lng rows; P00W267 deletes the question.
				 Object[] prmP00W266;
				 prmP00W266 = new Object[] {
				 new ParDef("@RepId",GXType.Int32,9,0) ,
				 new ParDef("@QstUserId",GXType.Int32,9,0)
				 };
				 Object[] prmP00W267;
				 prmP00W267 = new Object[] {
				 new ParDef("@RepId",GXType.Int32,9,0) ,
				 new ParDef("@QstUserId",GXType.Int32,9,0)
				 };
				 // P00W268 deletes RoleMemRole rows by RepId before P00W269 lists the roles, so
				 // role-to-role links precede any Role delete.
				 Object[] prmP00W268;
				 prmP00W268 = new Object[] {
				 new ParDef("@AV17RepId",GXType.Int32,9,0)
				 };
				 Object[] prmP00W269;
				 prmP00W269 = new Object[] {
				 new ParDef("@AV17RepId",GXType.Int32,9,0)
				 };
				 // P00W270 to P00W272 delete RoleLng, RoleProp and then the Role row for one
				 // 64-bit RoleId.
				 Object[] prmP00W270;
				 prmP00W270 = new Object[] {
				 new ParDef("@RepId",GXType.Int32,9,0) ,
				 new ParDef("@RoleId",GXType.Int64,12,0)
				 };
				 Object[] prmP00W271;
				 prmP00W271 = new Object[] {
				 new ParDef("@RepId",GXType.Int32,9,0) ,
				 new ParDef("@RoleId",GXType.Int64,12,0)
				 };
				 Object[] prmP00W272;
				 prmP00W272 = new Object[] {
				 new ParDef("@RepId",GXType.Int32,9,0) ,
				 new ParDef("@RoleId",GXType.Int64,12,0)
				 };
				 // P00W273 clears RepositoryCountry by RepId.
				 Object[] prmP00W273;
				 prmP00W273 = new Object[] {
				 new ParDef("@AV17RepId",GXType.Int32,9,0)
				 };
				 // P00W274 locks RepositoryConnection rows and returns their 120-character
				 // RepConName.
				 Object[] prmP00W274;
				 prmP00W274 = new Object[] {
				 new ParDef("@AV17RepId",GXType.Int32,9,0)
				 };
				 // P00W275 deletes the connection's RepositoryConnAdd rows before P00W276 deletes
				 // the connection.
				 Object[] prmP00W275;
				 prmP00W275 = new Object[] {
				 new ParDef("@RepId",GXType.Int32,9,0) ,
				 new ParDef("@RepConName",GXType.NChar,120,0)
				 };
				 Object[] prmP00W276;
				 prmP00W276 = new Object[] {
				 new ParDef("@RepId",GXType.Int32,9,0) ,
				 new ParDef("@RepConName",GXType.NChar,120,0)
				 };
				 // P00W277 locks AuthenticationType rows, returning the 60-character AutTypeName.
				 Object[] prmP00W277;
				 prmP00W277 = new Object[] {
				 new ParDef("@AV17RepId",GXType.Int32,9,0)
				 };
				 // P00W278 to P00W280 delete the type's Lng and Prop rows and then the type.
				 Object[] prmP00W278;
				 prmP00W278 = new Object[] {
				 new ParDef("@RepId",GXType.Int32,9,0) ,
				 new ParDef("@AutTypeName",GXType.NChar,60,0)
				 };
				 Object[] prmP00W279;
				 prmP00W279 = new Object[] {
				 new ParDef("@RepId",GXType.Int32,9,0) ,
				 new ParDef("@AutTypeName",GXType.NChar,60,0)
				 };
				 Object[] prmP00W280;
				 prmP00W280 = new Object[] {
				 new ParDef("@RepId",GXType.Int32,9,0) ,
				 new ParDef("@AutTypeName",GXType.NChar,60,0)
				 };
				 // P00W281 locks UserRepository rows, returning RepId before UserGUID.
				 Object[] prmP00W281;
				 prmP00W281 = new Object[] {
				 new ParDef("@AV17RepId",GXType.Int32,9,0)
				 };
				 // P00W282 and P00W283 take UserGUID first, matching their WHERE clauses. They
				 // delete the Prop rows before the UserRepository row.
				 Object[] prmP00W282;
				 prmP00W282 = new Object[] {
				 new ParDef("@UserGUID",GXType.NChar,40,0) ,
				 new ParDef("@RepId",GXType.Int32,9,0)
				 };
				 Object[] prmP00W283;
				 prmP00W283 = new Object[] {
				 new ParDef("@UserGUID",GXType.NChar,40,0) ,
				 new ParDef("@RepId",GXType.Int32,9,0)
				 };
				 // P00W284 locks the Repository row itself by RepId; it is defined after every
				 // dependent table above.
				 Object[] prmP00W284;
				 prmP00W284 = new Object[] {
				 new ParDef("@AV17RepId",GXType.Int32,9,0)
				 };
				 // P00W285 to P00W288 take just RepId and delete RepositoryLng, RepositoryNum,
				 // RepositoryProp and, last, the Repository row.
				 Object[] prmP00W285;
				 prmP00W285 = new Object[] {
				 new ParDef("@RepId",GXType.Int32,9,0)
				 };
				 Object[] prmP00W286;
				 prmP00W286 = new Object[] {
				 new ParDef("@RepId",GXType.Int32,9,0)
				 };
				 Object[] prmP00W287;
				 prmP00W287 = new Object[] {
				 new ParDef("@RepId",GXType.Int32,9,0)
				 };
				 Object[] prmP00W288;
				 prmP00W288 = new Object[] {
				 new ParDef("@RepId",GXType.Int32,9,0)
				 };
				 // P00W289 looks WITH (NOLOCK) for other repositories whose RepNameSpace, trimmed
				 // and lowercased, equals the value given, excluding the repository whose RepId is
				 // @AV17RepId. Only the column is normalised: a stored '  Sales ' becomes 'sales'
				 // and matches a parameter 'sales', but whether 'Sales' matches depends on the
				 // column's collation. No row means no other repository uses that namespace.
				 Object[] prmP00W289;
				 prmP00W289 = new Object[] {
				 new ParDef("@AV18RepNameSpace",GXType.VarChar,60,0) ,
				 new ParDef("@AV17RepId",GXType.Int32,9,0)
				 };
				 // P00W290 locks every User whose trimmed, lowercased UserNameSpace equals the
				 // namespace, with the same one-sided normalisation as P00W289.
				 Object[] prmP00W290;
				 prmP00W290 = new Object[] {
				 new ParDef("@AV18RepNameSpace",GXType.VarChar,60,0)
				 };
				 Object[] prmP00W291;
				 // P00W291 locks one user's UserAtt rows, returning UserGUID and the 60-character
				 // UserAttId.
				 prmP00W291 = new Object[] {
				 new ParDef("@UserGUID",GXType.NChar,40,0)
				 };
				 // P00W292 and P00W293 delete an attribute's multi-value rows and then the
				 // attribute.
				 Object[] prmP00W292;
				 prmP00W292 = new Object[] {
				 new ParDef("@UserGUID",GXType.NChar,40,0) ,
				 new ParDef("@UserAttId",GXType.NChar,60,0)
				 };
				 Object[] prmP00W293;
				 prmP00W293 = new Object[] {
				 new ParDef("@UserGUID",GXType.NChar,40,0) ,
				 new ParDef("@UserAttId",GXType.NChar,60,0)
				 };
				 // P00W294 to P00W296 each take only the user GUID. After that user's attributes,
				 // they delete the password history, the properties and then the User row.
				 Object[] prmP00W294;
				 prmP00W294 = new Object[] {
				 new ParDef("@UserGUID",GXType.NChar,40,0)
				 };
				 Object[] prmP00W295;
				 prmP00W295 = new Object[] {
				 new ParDef("@UserGUID",GXType.NChar,40,0)
				 };
				 Object[] prmP00W296;
				 prmP00W296 = new Object[] {
				 new ParDef("@UserGUID",GXType.NChar,40,0)
				 };
				 // P00W297 has no parameters. It returns the highest RepId left in Repository,
				 // read WITH (NOLOCK), or no row when the table is empty.
				 Object[] prmP00W297;
				 prmP00W297 = new Object[] {
				 };
				 // P00W298 writes @AV24Id as text into the SysPar row whose SysParId is
				 // 'LastRepId'. The value is cast to decimal(9,0), converted to char(9) and
				 // trimmed: 42 becomes '42       ' and then '42'. Ten-digit values such as
				 // 1000000000 do not fit decimal(9,0) and make SQL Server raise an overflow error.
				 Object[] prmP00W298;
				 prmP00W298 = new Object[] {
				 new ParDef("@AV24Id",GXType.Int32,9,0)
				 };
				 // Positions in this array are the cursor numbers used by getCursors and
				 // getResults. P00W2n sits at index n - 2, so P00W22 is 0 and P00W298 is 96.
				 // Queries pass this instance and their prm array to CursorDef; writes pass only
				 // the SQL, error mask and prm array.
				 def= new CursorDef[] {
					 new CursorDef("P00W22", "SELECT [RepGUID], [RepId], [RepNameSpace] FROM gam.[Repository] WITH (NOLOCK) WHERE [RepGUID] = @AV19RepositoryGUID ORDER BY [RepGUID] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00W22,1, GxCacheFrequency.HARDLY_EVER,false,true )
					,new CursorDef("P00W23", "DELETE FROM gam.[Auditory]  WHERE [RepId] = @AV17RepId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00W23)
					,new CursorDef("P00W24", "SELECT [AppMnuOptId], [AppMnuId], [AppId], [RepId] FROM gam.[AppMenuOption] WITH (UPDLOCK) WHERE [RepId] = @AV17RepId ORDER BY [RepId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00W24,1, GxCacheFrequency.OFF,true,false )
					,new CursorDef("P00W25", "DELETE FROM gam.[AppMenuOptionLng]  WHERE [RepId] = @RepId and [AppId] = @AppId and [AppMnuId] = @AppMnuId and [AppMnuOptId] = @AppMnuOptId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00W25)
					,new CursorDef("P00W26", "DELETE FROM gam.[AppMenuOptionProp]  WHERE [RepId] = @RepId and [AppId] = @AppId and [AppMnuId] = @AppMnuId and [AppMnuOptId] = @AppMnuOptId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00W26)
					,new CursorDef("P00W27", "DELETE FROM gam.[AppMenuOption]  WHERE [RepId] = @RepId AND [AppId] = @AppId AND [AppMnuId] = @AppMnuId AND [AppMnuOptId] = @AppMnuOptId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00W27)
					,new CursorDef("P00W28", "SELECT [AppMnuId], [AppId], [RepId] FROM gam.[AppMenu] WITH (UPDLOCK) WHERE [RepId] = @AV17RepId ORDER BY [RepId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00W28,1, GxCacheFrequency.OFF,true,false )
					,new CursorDef("P00W29", "DELETE FROM gam.[AppMenuLng]  WHERE [RepId] = @RepId and [AppId] = @AppId and [AppMnuId] = @AppMnuId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00W29)
					,new CursorDef("P00W210", "DELETE FROM gam.[AppMenuProp]  WHERE [RepId] = @RepId and [AppId] = @AppId and [AppMnuId] = @AppMnuId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00W210)
					,new CursorDef("P00W211", "DELETE FROM gam.[AppMenu]  WHERE [RepId] = @RepId AND [AppId] = @AppId AND [AppMnuId] = @AppMnuId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00W211)
					,new CursorDef("P00W212", "DELETE FROM gam.[AppAuthReq]  WHERE [RepId] = @AV17RepId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00W212)
					,new CursorDef("P00W213", "DELETE FROM gam.[AppPrmMemPrm]  WHERE [RepId] = @AV17RepId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00W213)
					,new CursorDef("P00W214", "DELETE FROM gam.[AppRoleRest]  WHERE [RepId] = @AV17RepId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00W214)
					,new CursorDef("P00W215", "DELETE FROM gam.[AppRole]  WHERE [RepId] = @AV17RepId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00W215)
					,new CursorDef("P00W216", "SELECT [UserAppPrmToken], [AppPrmGUID], [AppId], [UserGUID], [RepId] FROM gam.[UserAppPrm] WITH (UPDLOCK) WHERE [RepId] = @AV17RepId ORDER BY [RepId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00W216,1, GxCacheFrequency.OFF,true,false )
					,new CursorDef("P00W217", "DELETE FROM gam.[UserAppPrmProp]  WHERE [RepId] = @RepId and [UserGUID] = @UserGUID and [AppId] = @AppId and [AppPrmGUID] = @AppPrmGUID and [UserAppPrmToken] = @UserAppPrmToken", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00W217)
					,new CursorDef("P00W218", "DELETE FROM gam.[UserAppPrm]  WHERE [RepId] = @RepId AND [UserGUID] = @UserGUID AND [AppId] = @AppId AND [AppPrmGUID] = @AppPrmGUID AND [UserAppPrmToken] = @UserAppPrmToken", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00W218)
					,new CursorDef("P00W219", "SELECT [UserMemRoleRoleId], [RepId], [UserGUID] FROM gam.[UserMemRole] WITH (UPDLOCK) WHERE [RepId] = @AV17RepId ORDER BY [RepId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00W219,1, GxCacheFrequency.OFF,true,false )
					,new CursorDef("P00W220", "DELETE FROM gam.[UserMemRoleProp]  WHERE [UserGUID] = @UserGUID and [RepId] = @RepId and [UserMemRoleRoleId] = @UserMemRoleRoleId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00W220)
					,new CursorDef("P00W221", "DELETE FROM gam.[UserMemRole]  WHERE [UserGUID] = @UserGUID AND [RepId] = @RepId AND [UserMemRoleRoleId] = @UserMemRoleRoleId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00W221)
					,new CursorDef("P00W222", "DELETE FROM gam.[AppTypeAction]  WHERE [RepId] = @AV17RepId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00W222)
					,new CursorDef("P00W223", "DELETE FROM gam.[AppTypePrmMemPrm]  WHERE [RepId] = @AV17RepId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00W223)
					,new CursorDef("P00W224", "DELETE FROM gam.[AppTypePermission]  WHERE [RepId] = @AV17RepId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00W224)
					,new CursorDef("P00W225", "DELETE FROM gam.[AppTypeResource]  WHERE [RepId] = @AV17RepId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00W225)
					,new CursorDef("P00W226", "DELETE FROM gam.[AppType]  WHERE [RepId] = @AV17RepId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00W226)
					,new CursorDef("P00W227", "SELECT [AppPrmGUID], [AppId], [RepId] FROM gam.[AppPermission] WITH (UPDLOCK) WHERE [RepId] = @AV17RepId ORDER BY [RepId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00W227,1, GxCacheFrequency.OFF,true,false )
					,new CursorDef("P00W228", "DELETE FROM gam.[AppPermissionLng]  WHERE [RepId] = @RepId and [AppId] = @AppId and [AppPrmGUID] = @AppPrmGUID", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00W228)
					,new CursorDef("P00W229", "DELETE FROM gam.[AppPermissionProp]  WHERE [RepId] = @RepId and [AppId] = @AppId and [AppPrmGUID] = @AppPrmGUID", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00W229)
					,new CursorDef("P00W230", "DELETE FROM gam.[AppPermission]  WHERE [RepId] = @RepId AND [AppId] = @AppId AND [AppPrmGUID] = @AppPrmGUID", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00W230)
					,new CursorDef("P00W231", "SELECT [AppPrmTokenTypeGUID], [AppId], [RepId] FROM gam.[AppPrmTokenType] WITH (UPDLOCK) WHERE [RepId] = @AV17RepId ORDER BY [RepId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00W231,1, GxCacheFrequency.OFF,true,false )
					,new CursorDef("P00W232", "DELETE FROM gam.[AppPrmTokenTypeLng]  WHERE [RepId] = @RepId and [AppId] = @AppId and [AppPrmTokenTypeGUID] = @AppPrmTokenTypeGUID", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00W232)
					,new CursorDef("P00W233", "DELETE FROM gam.[AppPrmTokenTypeEle]  WHERE [RepId] = @RepId and [AppId] = @AppId and [AppPrmTokenTypeGUID] = @AppPrmTokenTypeGUID", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00W233)
					,new CursorDef("P00W234", "DELETE FROM gam.[AppPrmTokenType]  WHERE [RepId] = @RepId AND [AppId] = @AppId AND [AppPrmTokenTypeGUID] = @AppPrmTokenTypeGUID", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00W234)
					,new CursorDef("P00W235", "SELECT [AppEnvId], [AppId], [RepId] FROM gam.[AppEnvironment] WITH (UPDLOCK) WHERE [RepId] = @AV17RepId ORDER BY [RepId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00W235,1, GxCacheFrequency.OFF,true,false )
					,new CursorDef("P00W236", "DELETE FROM gam.[AppEnvironmentLng]  WHERE [RepId] = @RepId and [AppId] = @AppId and [AppEnvId] = @AppEnvId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00W236)
					,new CursorDef("P00W237", "DELETE FROM gam.[AppEnvironment]  WHERE [RepId] = @RepId AND [AppId] = @AppId AND [AppEnvId] = @AppEnvId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00W237)
					,new CursorDef("P00W238", "DELETE FROM gam.[UserMemAppRoleProp]  WHERE [RepId] = @AV17RepId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00W238)
					,new CursorDef("P00W239", "DELETE FROM gam.[UserMemAppRoleRest]  WHERE [RepId] = @AV17RepId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00W239)
					,new CursorDef("P00W240", "DELETE FROM gam.[UserMemAppRole]  WHERE [RepId] = @AV17RepId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00W240)
					,new CursorDef("P00W241", "SELECT [RoleAppPrmToken], [AppPrmGUID], [AppId], [RoleId], [RepId] FROM gam.[RoleAppPrm] WITH (UPDLOCK) WHERE [RepId] = @AV17RepId ORDER BY [RepId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00W241,1, GxCacheFrequency.OFF,true,false )
					,new CursorDef("P00W242", "DELETE FROM gam.[RoleAppPrmProp]  WHERE [RepId] = @RepId and [RoleId] = @RoleId and [AppId] = @AppId and [AppPrmGUID] = @AppPrmGUID and [RoleAppPrmToken] = @RoleAppPrmToken", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00W242)
					,new CursorDef("P00W243", "DELETE FROM gam.[RoleAppPrm]  WHERE [RepId] = @RepId AND [RoleId] = @RoleId AND [AppId] = @AppId AND [AppPrmGUID] = @AppPrmGUID AND [RoleAppPrmToken] = @RoleAppPrmToken", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00W243)
					,new CursorDef("P00W244", "SELECT [AppId], [RepId] FROM gam.[Application] WITH (UPDLOCK) WHERE [RepId] = @AV17RepId ORDER BY [RepId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00W244,1, GxCacheFrequency.HARDLY_EVER,true,false )
					,new CursorDef("P00W245", "DELETE FROM gam.[ApplicationLng]  WHERE [RepId] = @RepId and [AppId] = @AppId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00W245)
					,new CursorDef("P00W246", "DELETE FROM gam.[ApplicationNum]  WHERE [RepId] = @RepId and [AppId] = @AppId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00W246)
					,new CursorDef("P00W247", "DELETE FROM gam.[ApplicationProp]  WHERE [RepId] = @RepId and [AppId] = @AppId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00W247)
					,new CursorDef("P00W248", "DELETE FROM gam.[Application]  WHERE [RepId] = @RepId AND [AppId] = @AppId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00W248)
					,new CursorDef("P00W249", "SELECT [EveSusId], [RepId] FROM gam.[EventSuscription] WITH (UPDLOCK) WHERE [RepId] = @AV17RepId ORDER BY [RepId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00W249,1, GxCacheFrequency.OFF,true,false )
					,new CursorDef("P00W250", "DELETE FROM gam.[EventSuscriptionProp]  WHERE [RepId] = @RepId and [EveSusId] = @EveSusId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00W250)
					,new CursorDef("P00W251", "DELETE FROM gam.[EventSuscription]  WHERE [RepId] = @RepId AND [EveSusId] = @EveSusId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00W251)
					,new CursorDef("P00W252", "DELETE FROM gam.[OauthGrantUserApp]  WHERE [RepId] = @AV17RepId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00W252)
					,new CursorDef("P00W253", "DELETE FROM gam.[SessionLog]  WHERE [RepId] = @AV17RepId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00W253)
					,new CursorDef("P00W254", "SELECT [SesToken], [RepId] FROM gam.[Session] WITH (UPDLOCK) WHERE [RepId] = @AV17RepId ORDER BY [RepId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00W254,1, GxCacheFrequency.OFF,true,false )
					,new CursorDef("P00W255", "DELETE FROM gam.[SessionLogAtt]  WHERE [RepId] = @RepId and [SesToken] = @SesToken", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00W255)
					,new CursorDef("P00W256", "DELETE FROM gam.[Session]  WHERE [RepId] = @RepId AND [SesToken] = @SesToken", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00W256)
					,new CursorDef("P00W257", "DELETE FROM gam.[SessionHistoryLog]  WHERE [RepId] = @AV17RepId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00W257)
					,new CursorDef("P00W258", "SELECT [SesHisToken], [RepId] FROM gam.[SessionHistory] WITH (UPDLOCK) WHERE [RepId] = @AV17RepId ORDER BY [RepId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00W258,1, GxCacheFrequency.OFF,true,false )
					,new CursorDef("P00W259", "DELETE FROM gam.[SessionHistoryLogAtt]  WHERE [RepId] = @RepId and [SesHisToken] = @SesHisToken", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00W259)
					,new CursorDef("P00W260", "DELETE FROM gam.[SessionHistory]  WHERE [RepId] = @RepId AND [SesHisToken] = @SesHisToken", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00W260)
					,new CursorDef("P00W261", "SELECT [SecPolId], [RepId] FROM gam.[SecurityPolicy] WITH (UPDLOCK) WHERE [RepId] = @AV17RepId ORDER BY [RepId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00W261,1, GxCacheFrequency.HARDLY_EVER,true,false )
					,new CursorDef("P00W262", "DELETE FROM gam.[SecurityPolicyLng]  WHERE [RepId] = @RepId and [SecPolId] = @SecPolId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00W262)
					,new CursorDef("P00W263", "DELETE FROM gam.[SecurityPolicyProp]  WHERE [RepId] = @RepId and [SecPolId] = @SecPolId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00W263)
					,new CursorDef("P00W264", "DELETE FROM gam.[SecurityPolicy]  WHERE [RepId] = @RepId AND [SecPolId] = @SecPolId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00W264)
					,new CursorDef("P00W265", "SELECT [QstUserId], [RepId] FROM gam.[RepQuestionUser] WITH (UPDLOCK) WHERE [RepId] = @AV17RepId ORDER BY [RepId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00W265,1, GxCacheFrequency.OFF,true,false )
					,new CursorDef("P00W266", "DELETE FROM gam.[RepQuestionUserLng]  WHERE [RepId] = @RepId and [QstUserId] = @QstUserId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00W266)
					,new CursorDef("P00W267", "DELETE FROM gam.[RepQuestionUser]  WHERE [RepId] = @RepId AND [QstUserId] = @QstUserId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00W267)
					,new CursorDef("P00W268", "DELETE FROM gam.[RoleMemRole]  WHERE [RepId] = @AV17RepId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00W268)
					,new CursorDef("P00W269", "SELECT [RoleId], [RepId] FROM gam.[Role] WITH (UPDLOCK) WHERE [RepId] = @AV17RepId ORDER BY [RepId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00W269,1, GxCacheFrequency.TIME_TO_TIME,true,false )
					,new CursorDef("P00W270", "DELETE FROM gam.[RoleLng]  WHERE [RepId] = @RepId and [RoleId] = @RoleId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00W270)
					,new CursorDef("P00W271", "DELETE FROM gam.[RoleProp]  WHERE [RepId] = @RepId and [RoleId] = @RoleId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00W271)
					,new CursorDef("P00W272", "DELETE FROM gam.[Role]  WHERE [RepId] = @RepId AND [RoleId] = @RoleId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00W272)
					,new CursorDef("P00W273", "DELETE FROM gam.[RepositoryCountry]  WHERE [RepId] = @AV17RepId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00W273)
					,new CursorDef("P00W274", "SELECT [RepConName], [RepId] FROM gam.[RepositoryConnection] WITH (UPDLOCK) WHERE [RepId] = @AV17RepId ORDER BY [RepId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00W274,1, GxCacheFrequency.OFF,true,false )
					,new CursorDef("P00W275", "DELETE FROM gam.[RepositoryConnAdd]  WHERE [RepId] = @RepId and [RepConName] = @RepConName", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00W275)
					,new CursorDef("P00W276", "DELETE FROM gam.[RepositoryConnection]  WHERE [RepId] = @RepId AND [RepConName] = @RepConName", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00W276)
					,new CursorDef("P00W277", "SELECT [AutTypeName], [RepId] FROM gam.[AuthenticationType] WITH (UPDLOCK) WHERE [RepId] = @AV17RepId ORDER BY [RepId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00W277,1, GxCacheFrequency.HARDLY_EVER,true,false )
					,new CursorDef("P00W278", "DELETE FROM gam.[AuthenticationTypeLng]  WHERE [RepId] = @RepId and [AutTypeName] = @AutTypeName", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00W278)
					,new CursorDef("P00W279", "DELETE FROM gam.[AuthenticationTypeProp]  WHERE [RepId] = @RepId and [AutTypeName] = @AutTypeName", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00W279)
					,new CursorDef("P00W280", "DELETE FROM gam.[AuthenticationType]  WHERE [RepId] = @RepId AND [AutTypeName] = @AutTypeName", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00W280)
					,new CursorDef("P00W281", "SELECT [RepId], [UserGUID] FROM gam.[UserRepository] WITH (UPDLOCK) WHERE [RepId] = @AV17RepId ORDER BY [RepId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00W281,1, GxCacheFrequency.OFF,true,false )
					,new CursorDef("P00W282", "DELETE FROM gam.[UserRepositoryProp]  WHERE [UserGUID] = @UserGUID and [RepId] = @RepId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00W282)
					,new CursorDef("P00W283", "DELETE FROM gam.[UserRepository]  WHERE [UserGUID] = @UserGUID AND [RepId] = @RepId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00W283)
					,new CursorDef("P00W284", "SELECT [RepId] FROM gam.[Repository] WITH (UPDLOCK) WHERE [RepId] = @AV17RepId ORDER BY [RepId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00W284,1, GxCacheFrequency.HARDLY_EVER,true,true )
					,new CursorDef("P00W285", "DELETE FROM gam.[RepositoryLng]  WHERE [RepId] = @RepId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00W285)
					,new CursorDef("P00W286", "DELETE FROM gam.[RepositoryNum]  WHERE [RepId] = @RepId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00W286)
					,new CursorDef("P00W287", "DELETE FROM gam.[RepositoryProp]  WHERE [RepId] = @RepId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00W287)
					,new CursorDef("P00W288", "DELETE FROM gam.[Repository]  WHERE [RepId] = @RepId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00W288)
					,new CursorDef("P00W289", "SELECT [RepId], [RepNameSpace] FROM gam.[Repository] WITH (NOLOCK) WHERE (RTRIM(LTRIM(LOWER([RepNameSpace]))) = @AV18RepNameSpace) AND ([RepId] <> @AV17RepId) ORDER BY [RepId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00W289,100, GxCacheFrequency.HARDLY_EVER,false,false )
					,new CursorDef("P00W290", "SELECT [UserGUID], [UserNameSpace] FROM gam.[User] WITH (UPDLOCK) WHERE RTRIM(LTRIM(LOWER([UserNameSpace]))) = @AV18RepNameSpace ORDER BY [UserGUID] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00W290,1, GxCacheFrequency.OFF,true,false )
					,new CursorDef("P00W291", "SELECT [UserGUID], [UserAttId] FROM gam.[UserAtt] WITH (UPDLOCK) WHERE [UserGUID] = @UserGUID ORDER BY [UserGUID] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00W291,1, GxCacheFrequency.OFF,true,false )
					,new CursorDef("P00W292", "DELETE FROM gam.[UserAttMultiValue]  WHERE [UserGUID] = @UserGUID and [UserAttId] = @UserAttId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00W292)
					,new CursorDef("P00W293", "DELETE FROM gam.[UserAtt]  WHERE [UserGUID] = @UserGUID AND [UserAttId] = @UserAttId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00W293)
					,new CursorDef("P00W294", "DELETE FROM gam.[UserHisPwd]  WHERE [UserGUID] = @UserGUID", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00W294)
					,new CursorDef("P00W295", "DELETE FROM gam.[UserProp]  WHERE [UserGUID] = @UserGUID", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00W295)
					,new CursorDef("P00W296", "DELETE FROM gam.[User]  WHERE [UserGUID] = @UserGUID", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00W296)
					,new CursorDef("P00W297", "SELECT TOP 1 [RepId] FROM gam.[Repository] WITH (NOLOCK) ORDER BY [RepId] DESC ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00W297,1, GxCacheFrequency.HARDLY_EVER,false,true )
					,new CursorDef("P00W298", "UPDATE gam.[SysPar] SET [SysParVal]=RTRIM(LTRIM(CONVERT( char(9), CAST(@AV24Id AS decimal(9,0)))))  WHERE [SysParId] = 'LastRepId'", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00W298)
				 };
			}
		}

		/// <summary>
		/// Copies the current row of a query cursor into buf. Column k of the SELECT goes to
		/// element 0 of buf[k - 1], cast to the array type matching the column type. Here cursor is
		/// the def index, and string reads pass the declared column length.
		/// </summary>
		public void getResults( int cursor ,
                                           IFieldGetter rslt ,
                                           Object[] buf )
		{
			// Cases for DELETE and UPDATE cursors just return, since those statements yield no
			// rows. A cursor number outside 0 to 96 matches no case and leaves buf untouched.
			switch ( cursor )
			{
						// For P00W22, buf[0] gets the 40-character RepGUID, buf[1] the RepId and
						// buf[2] the 60-character RepNameSpace. buf must hold a String[], an int[]
						// and a String[] in that order, or the casts throw InvalidCastException.
						case 0 :
							((String[]) buf[0])[0] = rslt.getString(1, 40);
							((int[]) buf[1])[0] = rslt.getInt(2);
							((String[]) buf[2])[0] = rslt.getString(3, 60);
							return;
						// P00W23 is a DELETE and produces no columns.
						case 1 :
							return;
						// For P00W24, AppMnuOptId, AppMnuId and AppId are 64-bit and read with
						// getLong, while RepId is 32-bit. The order is the SELECT's, which is the
						// reverse of the P00W25 parameter order.
						case 2 :
							((long[]) buf[0])[0] = rslt.getLong(1);
							((long[]) buf[1])[0] = rslt.getLong(2);
							((long[]) buf[2])[0] = rslt.getLong(3);
							((int[]) buf[3])[0] = rslt.getInt(4);
							return;
						case 3 :
							return;
						case 4 :
							return;
						case 5 :
							return;
						// P00W28 yields menu keys in SELECT order: AppMnuId and AppId as long,
						// RepId as int.
						case 6 :
							((long[]) buf[0])[0] = rslt.getLong(1);
							((long[]) buf[1])[0] = rslt.getLong(2);
							((int[]) buf[2])[0] = rslt.getInt(3);
							return;
						case 7 :
							return;
						case 8 :
							return;
						case 9 :
							return;
						case 10 :
							return;
						case 11 :
							return;
						case 12 :
							return;
						case 13 :
							return;
						// For P00W216, buf[0] gets the token (254), buf[1] AppPrmGUID (40), buf[2]
						// AppId, buf[3] UserGUID (40) and buf[4] RepId. For example, a row (T, G,
						// 7, U, 3) leaves buf[2][0] = 7L and buf[4][0] = 3.
						case 14 :
							((String[]) buf[0])[0] = rslt.getString(1, 254);
							((String[]) buf[1])[0] = rslt.getString(2, 40);
							((long[]) buf[2])[0] = rslt.getLong(3);
							((String[]) buf[3])[0] = rslt.getString(4, 40);
							((int[]) buf[4])[0] = rslt.getInt(5);
							return;
						case 15 :
							return;
						case 16 :
							return;
						// P00W219 reads the role id (long) first, then RepId and the 40-character
						// UserGUID.
						case 17 :
							((long[]) buf[0])[0] = rslt.getLong(1);
							((int[]) buf[1])[0] = rslt.getInt(2);
							((String[]) buf[2])[0] = rslt.getString(3, 40);
							return;
						case 18 :
							return;
						case 19 :
							return;
						case 20 :
							return;
						case 21 :
							return;
						case 22 :
							return;
						case 23 :
							return;
						case 24 :
							return;
						// P00W227 yields the permission GUID, AppId and RepId.
						case 25 :
							((String[]) buf[0])[0] = rslt.getString(1, 40);
							((long[]) buf[1])[0] = rslt.getLong(2);
							((int[]) buf[2])[0] = rslt.getInt(3);
							return;
						case 26 :
							return;
						case 27 :
							return;
						case 28 :
							return;
						// P00W231 yields the token type GUID, AppId and RepId, laid out like case
						// 25.
						case 29 :
							((String[]) buf[0])[0] = rslt.getString(1, 40);
							((long[]) buf[1])[0] = rslt.getLong(2);
							((int[]) buf[2])[0] = rslt.getInt(3);
							return;
						case 30 :
							return;
						case 31 :
							return;
						case 32 :
							return;
						// P00W235 reads AppEnvId and AppId as long and RepId as int.
						case 33 :
							((long[]) buf[0])[0] = rslt.getLong(1);
							((long[]) buf[1])[0] = rslt.getLong(2);
							((int[]) buf[2])[0] = rslt.getInt(3);
							return;
						case 34 :
							return;
						case 35 :
							return;
						case 36 :
							return;
						case 37 :
							return;
						case 38 :
							return;
						// P00W241 reads five columns: the token (254) and AppPrmGUID (40) as
						// strings, AppId and RoleId as long, and RepId as int.
						case 39 :
							((String[]) buf[0])[0] = rslt.getString(1, 254);
							((String[]) buf[1])[0] = rslt.getString(2, 40);
							((long[]) buf[2])[0] = rslt.getLong(3);
							((long[]) buf[3])[0] = rslt.getLong(4);
							((int[]) buf[4])[0] = rslt.getInt(5);
							return;
						case 40 :
							return;
						case 41 :
							return;
						// P00W244 reads AppId as long and RepId as int.
						case 42 :
							((long[]) buf[0])[0] = rslt.getLong(1);
							((int[]) buf[1])[0] = rslt.getInt(2);
							return;
						case 43 :
							return;
						case 44 :
							return;
						case 45 :
							return;
						case 46 :
							return;
						// P00W249 reads the 40-character EveSusId, then RepId.
						case 47 :
							((String[]) buf[0])[0] = rslt.getString(1, 40);
							((int[]) buf[1])[0] = rslt.getInt(2);
							return;
						case 48 :
							return;
						case 49 :
							return;
						case 50 :
							return;
						case 51 :
							return;
						// P00W254 reads the 120-character SesToken and RepId.
						case 52 :
							((String[]) buf[0])[0] = rslt.getString(1, 120);
							((int[]) buf[1])[0] = rslt.getInt(2);
							return;
						case 53 :
							return;
						case 54 :
							return;
						case 55 :
							return;
						// P00W258 reads the 120-character SesHisToken and RepId.
						case 56 :
							((String[]) buf[0])[0] = rslt.getString(1, 120);
							((int[]) buf[1])[0] = rslt.getInt(2);
							return;
						case 57 :
							return;
						case 58 :
							return;
						// For P00W261, both SecPolId and RepId are ints, so buf[0] is an int[]
						// rather than the long[] that other id columns use.
						case 59 :
							((int[]) buf[0])[0] = rslt.getInt(1);
							((int[]) buf[1])[0] = rslt.getInt(2);
							return;
						case 60 :
							return;
						case 61 :
							return;
						case 62 :
							return;
						// P00W265 reads QstUserId and RepId, both as int.
						case 63 :
							((int[]) buf[0])[0] = rslt.getInt(1);
							((int[]) buf[1])[0] = rslt.getInt(2);
							return;
						case 64 :
							return;
						case 65 :
							return;
						case 66 :
							return;
						// P00W269 reads RoleId as long and RepId as int.
						case 67 :
							((long[]) buf[0])[0] = rslt.getLong(1);
							((int[]) buf[1])[0] = rslt.getInt(2);
							return;
						case 68 :
							return;
						case 69 :
							return;
						case 70 :
							return;
						case 71 :
							return;
						// P00W274 reads the 120-character RepConName and RepId.
						case 72 :
							((String[]) buf[0])[0] = rslt.getString(1, 120);
							((int[]) buf[1])[0] = rslt.getInt(2);
							return;
						case 73 :
							return;
						case 74 :
							return;
						// P00W277 reads the 60-character AutTypeName and RepId.
						case 75 :
							((String[]) buf[0])[0] = rslt.getString(1, 60);
							((int[]) buf[1])[0] = rslt.getInt(2);
							return;
						case 76 :
							return;
						case 77 :
							return;
						case 78 :
							return;
						// For P00W281, RepId comes first as an int, then the 40-character
						// UserGUID. This is the opposite of the P00W282 parameter order.
						case 79 :
							((int[]) buf[0])[0] = rslt.getInt(1);
							((String[]) buf[1])[0] = rslt.getString(2, 40);
							return;
						case 80 :
							return;
						case 81 :
							return;
						// P00W284 reads only RepId.
						case 82 :
							((int[]) buf[0])[0] = rslt.getInt(1);
							return;
						case 83 :
							return;
						case 84 :
							return;
						case 85 :
							return;
						case 86 :
							return;
						// P00W289 reads the RepId and 60-character RepNameSpace of another
						// repository that shares the namespace.
						case 87 :
							((int[]) buf[0])[0] = rslt.getInt(1);
							((String[]) buf[1])[0] = rslt.getString(2, 60);
							return;
						// P00W290 reads UserGUID (40) and UserNameSpace (60).
						case 88 :
							((String[]) buf[0])[0] = rslt.getString(1, 40);
							((String[]) buf[1])[0] = rslt.getString(2, 60);
							return;
						// P00W291 reads UserGUID (40) and UserAttId (60), the same layout as case
						// 88 although from a different table.
						case 89 :
							((String[]) buf[0])[0] = rslt.getString(1, 40);
							((String[]) buf[1])[0] = rslt.getString(2, 60);
							return;
						case 90 :
							return;
						case 91 :
							return;
						case 92 :
							return;
						case 93 :
							return;
						case 94 :
							return;
						// P00W297 reads the highest remaining RepId as an int.
						case 95 :
							((int[]) buf[0])[0] = rslt.getInt(1);
							return;
						// P00W298 is the UPDATE of SysPar and returns no row.
						case 96 :
							return;
			}
		}

		/// <summary>
		/// Names the data store these cursors belong to; the SQL itself addresses the gam schema
		/// explicitly.
		/// </summary>
		public override string getDataStoreName( )
		{
			return "GAM";
		}

		/// <summary>
		/// This explicit implementation of IDataStoreHelper.setParameters has no per-cursor code of
		/// its own. Binding the parameter values for each cursor is left entirely to
		/// DataStoreHelperBase.
		/// </summary>
		void IDataStoreHelper.setParameters( int cursor ,
                                             IFieldSetter stmt ,
                                             Object[] parms )

		{
			 base.setParameters( cursor , stmt , parms );
		}

	}

}
