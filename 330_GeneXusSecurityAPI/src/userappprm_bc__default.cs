/*
 * Holds the SQL statements and row readers for user application permission rows in USERAPPPRM and
 * their child property rows in USERAPPPRMPROP. A USERAPPPRM row is keyed by repository, user GUID,
 * application, permission GUID and token, and a property row adds a property id and property token
 * to that key. cursorDefinitions builds one static array of cursor definitions, each pairing a
 * statement with the ordered parameter list that fills its "?" markers. getResults takes a
 * cursor's position in that array and copies the current row into one-element typed arrays
 * supplied by the caller. Lookups in APPPERMISSION and USERREPOSITORY return a permission's name
 * and description and test whether a user-repository row exists.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Security.API {
	/// <summary>
	/// Keeps no per-instance state of its own: def is static, and the other methods only read their
	/// arguments, fill the caller's buffers or forward to the base class.
	/// </summary>
	public class userappprm_bc__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper {
		/// <summary>
		/// Cursor table shared by every instance, null until cursorDefinitions first fills it.
		/// Entries follow statement-name order, so index = name suffix minus two: BC001M2 is index
		/// 0, BC001M8 is index 6 and BC001M21 is index 19, and getResults switches on these same
		/// indices.
		/// </summary>
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;

		/// <summary>
		/// Builds def on the first call that finds it null, and later calls skip the whole body.
		/// Each prmBC001Mn array lists its parameters in the exact order the bare "?" markers
		/// appear in the matching statement, so position alone ties a value to its column. Swapping
		/// two entries, or reordering columns in a statement without reordering its array, would
		/// bind values to the wrong places.
		/// </summary>
		private void cursorDefinitions() {
			// Until this block has run once, def stays null and no cursor can be looked up by
			// index.
			if (def == null) {
				// Seven key values for BC001M2, the locking read of one property row: the five
				// parent keys (RepId, UserGUID, AppId, AppPrmGUID, UserAppPrmToken), then the
				// property id and property token, in WHERE-clause order. Lengths match getResults:
				// 40 for GUIDs, 254 for the token, 60 for the property id.
				Object[] prmBC001M2;
				prmBC001M2 = new Object[] {
				new GeneXus.Data.ADO.ParDef("?RepId",GeneXus.Data.GXType.Int32,9,0) ,
				new GeneXus.Data.ADO.ParDef("?UserGUID",GeneXus.Data.GXType.Char,40,0) ,
				new GeneXus.Data.ADO.ParDef("?AppId",GeneXus.Data.GXType.Int64,12,0) ,
				new GeneXus.Data.ADO.ParDef("?AppPrmGUID",GeneXus.Data.GXType.Char,40,0) ,
				new GeneXus.Data.ADO.ParDef("?UserAppPrmToken",GeneXus.Data.GXType.Char,254,0) ,
				new GeneXus.Data.ADO.ParDef("?UserAppPrmPropId",GeneXus.Data.GXType.Char,60,0) ,
				new GeneXus.Data.ADO.ParDef("?UserAppPrmPropToken",GeneXus.Data.GXType.Char,40,0)
				};
				// Same seven keys for BC001M3, which reads the same property row without taking a
				// lock.
				Object[] prmBC001M3;
				prmBC001M3 = new Object[] {
				new GeneXus.Data.ADO.ParDef("?RepId",GeneXus.Data.GXType.Int32,9,0) ,
				new GeneXus.Data.ADO.ParDef("?UserGUID",GeneXus.Data.GXType.Char,40,0) ,
				new GeneXus.Data.ADO.ParDef("?AppId",GeneXus.Data.GXType.Int64,12,0) ,
				new GeneXus.Data.ADO.ParDef("?AppPrmGUID",GeneXus.Data.GXType.Char,40,0) ,
				new GeneXus.Data.ADO.ParDef("?UserAppPrmToken",GeneXus.Data.GXType.Char,254,0) ,
				new GeneXus.Data.ADO.ParDef("?UserAppPrmPropId",GeneXus.Data.GXType.Char,60,0) ,
				new GeneXus.Data.ADO.ParDef("?UserAppPrmPropToken",GeneXus.Data.GXType.Char,40,0)
				};
				// Five parent keys for BC001M4, the USERAPPPRM read that ends in FOR UPDATE OF;
				// RepId is Int32 and AppId is Int64, the types getResults reads back with getInt
				// and getLong.
				Object[] prmBC001M4;
				prmBC001M4 = new Object[] {
				new GeneXus.Data.ADO.ParDef("?RepId",GeneXus.Data.GXType.Int32,9,0) ,
				new GeneXus.Data.ADO.ParDef("?UserGUID",GeneXus.Data.GXType.Char,40,0) ,
				new GeneXus.Data.ADO.ParDef("?AppId",GeneXus.Data.GXType.Int64,12,0) ,
				new GeneXus.Data.ADO.ParDef("?AppPrmGUID",GeneXus.Data.GXType.Char,40,0) ,
				new GeneXus.Data.ADO.ParDef("?UserAppPrmToken",GeneXus.Data.GXType.Char,254,0)
				};
				// Same five keys for BC001M5, the non-locking twin of BC001M4.
				Object[] prmBC001M5;
				prmBC001M5 = new Object[] {
				new GeneXus.Data.ADO.ParDef("?RepId",GeneXus.Data.GXType.Int32,9,0) ,
				new GeneXus.Data.ADO.ParDef("?UserGUID",GeneXus.Data.GXType.Char,40,0) ,
				new GeneXus.Data.ADO.ParDef("?AppId",GeneXus.Data.GXType.Int64,12,0) ,
				new GeneXus.Data.ADO.ParDef("?AppPrmGUID",GeneXus.Data.GXType.Char,40,0) ,
				new GeneXus.Data.ADO.ParDef("?UserAppPrmToken",GeneXus.Data.GXType.Char,254,0)
				};
				// UserGUID comes before RepId here, unlike the other arrays, because the
				// USERREPOSITORY query tests USERGUID first; BC001M21 uses the same order.
				Object[] prmBC001M6;
				prmBC001M6 = new Object[] {
				new GeneXus.Data.ADO.ParDef("?UserGUID",GeneXus.Data.GXType.Char,40,0) ,
				new GeneXus.Data.ADO.ParDef("?RepId",GeneXus.Data.GXType.Int32,9,0)
				};
				// Only RepId, AppId and AppPrmGUID, since the APPPERMISSION lookup filters on
				// those three alone and has no user or token.
				Object[] prmBC001M7;
				prmBC001M7 = new Object[] {
				new GeneXus.Data.ADO.ParDef("?RepId",GeneXus.Data.GXType.Int32,9,0) ,
				new GeneXus.Data.ADO.ParDef("?AppId",GeneXus.Data.GXType.Int64,12,0) ,
				new GeneXus.Data.ADO.ParDef("?AppPrmGUID",GeneXus.Data.GXType.Char,40,0)
				};
				// Five parent keys for BC001M8; they bind to the TM1 columns in the WHERE clause,
				// and the join condition to APPPERMISSION needs no parameters.
				Object[] prmBC001M8;
				prmBC001M8 = new Object[] {
				new GeneXus.Data.ADO.ParDef("?RepId",GeneXus.Data.GXType.Int32,9,0) ,
				new GeneXus.Data.ADO.ParDef("?UserGUID",GeneXus.Data.GXType.Char,40,0) ,
				new GeneXus.Data.ADO.ParDef("?AppId",GeneXus.Data.GXType.Int64,12,0) ,
				new GeneXus.Data.ADO.ParDef("?AppPrmGUID",GeneXus.Data.GXType.Char,40,0) ,
				new GeneXus.Data.ADO.ParDef("?UserAppPrmToken",GeneXus.Data.GXType.Char,254,0)
				};
				// Five parent keys for BC001M9, which selects only the key columns back and so
				// serves as an existence check.
				Object[] prmBC001M9;
				prmBC001M9 = new Object[] {
				new GeneXus.Data.ADO.ParDef("?RepId",GeneXus.Data.GXType.Int32,9,0) ,
				new GeneXus.Data.ADO.ParDef("?UserGUID",GeneXus.Data.GXType.Char,40,0) ,
				new GeneXus.Data.ADO.ParDef("?AppId",GeneXus.Data.GXType.Int64,12,0) ,
				new GeneXus.Data.ADO.ParDef("?AppPrmGUID",GeneXus.Data.GXType.Char,40,0) ,
				new GeneXus.Data.ADO.ParDef("?UserAppPrmToken",GeneXus.Data.GXType.Char,254,0)
				};
				// Twelve values for the USERAPPPRM INSERT, in the statement's column-list order:
				// name, token, type, inheritance flag, four audit columns, then RepId, AppId,
				// UserGUID, AppPrmGUID. The four audit columns are marked Nullable, the same
				// columns getResults pairs with a null flag.
				Object[] prmBC001M10;
				prmBC001M10 = new Object[] {
				new GeneXus.Data.ADO.ParDef("?AppPrmName",GeneXus.Data.GXType.Char,254,0) ,
				new GeneXus.Data.ADO.ParDef("?UserAppPrmToken",GeneXus.Data.GXType.Char,254,0) ,
				new GeneXus.Data.ADO.ParDef("?UserAppPrmType",GeneXus.Data.GXType.Char,1,0) ,
				new GeneXus.Data.ADO.ParDef("?UserAppPrmInh",GeneXus.Data.GXType.Boolean,4,0) ,
				new GeneXus.Data.ADO.ParDef("?UserAppPrmCreDate",GeneXus.Data.GXType.DateTime,10,5){Nullable=true} ,
				new GeneXus.Data.ADO.ParDef("?UserAppPrmCreUser",GeneXus.Data.GXType.VarChar,250,60){Nullable=true} ,
				new GeneXus.Data.ADO.ParDef("?UserAppPrmUpdDate",GeneXus.Data.GXType.DateTime,10,5){Nullable=true} ,
				new GeneXus.Data.ADO.ParDef("?UserAppPrmUpdUser",GeneXus.Data.GXType.VarChar,250,60){Nullable=true} ,
				new GeneXus.Data.ADO.ParDef("?RepId",GeneXus.Data.GXType.Int32,9,0) ,
				new GeneXus.Data.ADO.ParDef("?AppId",GeneXus.Data.GXType.Int64,12,0) ,
				new GeneXus.Data.ADO.ParDef("?UserGUID",GeneXus.Data.GXType.Char,40,0) ,
				new GeneXus.Data.ADO.ParDef("?AppPrmGUID",GeneXus.Data.GXType.Char,40,0)
				};
				// Seven SET values first, then the five key values for the WHERE clause, so the
				// token is used only to find the row and this UPDATE never changes it. The order
				// here differs from the INSERT array: UserGUID precedes AppId because the WHERE
				// clause lists them that way.
				Object[] prmBC001M11;
				prmBC001M11 = new Object[] {
				new GeneXus.Data.ADO.ParDef("?AppPrmName",GeneXus.Data.GXType.Char,254,0) ,
				new GeneXus.Data.ADO.ParDef("?UserAppPrmType",GeneXus.Data.GXType.Char,1,0) ,
				new GeneXus.Data.ADO.ParDef("?UserAppPrmInh",GeneXus.Data.GXType.Boolean,4,0) ,
				new GeneXus.Data.ADO.ParDef("?UserAppPrmCreDate",GeneXus.Data.GXType.DateTime,10,5){Nullable=true} ,
				new GeneXus.Data.ADO.ParDef("?UserAppPrmCreUser",GeneXus.Data.GXType.VarChar,250,60){Nullable=true} ,
				new GeneXus.Data.ADO.ParDef("?UserAppPrmUpdDate",GeneXus.Data.GXType.DateTime,10,5){Nullable=true} ,
				new GeneXus.Data.ADO.ParDef("?UserAppPrmUpdUser",GeneXus.Data.GXType.VarChar,250,60){Nullable=true} ,
				new GeneXus.Data.ADO.ParDef("?RepId",GeneXus.Data.GXType.Int32,9,0) ,
				new GeneXus.Data.ADO.ParDef("?UserGUID",GeneXus.Data.GXType.Char,40,0) ,
				new GeneXus.Data.ADO.ParDef("?AppId",GeneXus.Data.GXType.Int64,12,0) ,
				new GeneXus.Data.ADO.ParDef("?AppPrmGUID",GeneXus.Data.GXType.Char,40,0) ,
				new GeneXus.Data.ADO.ParDef("?UserAppPrmToken",GeneXus.Data.GXType.Char,254,0)
				};
				// Five keys for the USERAPPPRM DELETE; the statement removes only the one row
				// matching all five values.
				Object[] prmBC001M12;
				prmBC001M12 = new Object[] {
				new GeneXus.Data.ADO.ParDef("?RepId",GeneXus.Data.GXType.Int32,9,0) ,
				new GeneXus.Data.ADO.ParDef("?UserGUID",GeneXus.Data.GXType.Char,40,0) ,
				new GeneXus.Data.ADO.ParDef("?AppId",GeneXus.Data.GXType.Int64,12,0) ,
				new GeneXus.Data.ADO.ParDef("?AppPrmGUID",GeneXus.Data.GXType.Char,40,0) ,
				new GeneXus.Data.ADO.ParDef("?UserAppPrmToken",GeneXus.Data.GXType.Char,254,0)
				};
				// Three keys for BC001M13, the same APPPERMISSION lookup as BC001M7.
				Object[] prmBC001M13;
				prmBC001M13 = new Object[] {
				new GeneXus.Data.ADO.ParDef("?RepId",GeneXus.Data.GXType.Int32,9,0) ,
				new GeneXus.Data.ADO.ParDef("?AppId",GeneXus.Data.GXType.Int64,12,0) ,
				new GeneXus.Data.ADO.ParDef("?AppPrmGUID",GeneXus.Data.GXType.Char,40,0)
				};
				// Five parent keys for BC001M14, the same join as BC001M8.
				Object[] prmBC001M14;
				prmBC001M14 = new Object[] {
				new GeneXus.Data.ADO.ParDef("?RepId",GeneXus.Data.GXType.Int32,9,0) ,
				new GeneXus.Data.ADO.ParDef("?UserGUID",GeneXus.Data.GXType.Char,40,0) ,
				new GeneXus.Data.ADO.ParDef("?AppId",GeneXus.Data.GXType.Int64,12,0) ,
				new GeneXus.Data.ADO.ParDef("?AppPrmGUID",GeneXus.Data.GXType.Char,40,0) ,
				new GeneXus.Data.ADO.ParDef("?UserAppPrmToken",GeneXus.Data.GXType.Char,254,0)
				};
				// Seven keys for BC001M15; with every key column fixed, its ORDER BY can only
				// match one row.
				Object[] prmBC001M15;
				prmBC001M15 = new Object[] {
				new GeneXus.Data.ADO.ParDef("?RepId",GeneXus.Data.GXType.Int32,9,0) ,
				new GeneXus.Data.ADO.ParDef("?UserGUID",GeneXus.Data.GXType.Char,40,0) ,
				new GeneXus.Data.ADO.ParDef("?AppId",GeneXus.Data.GXType.Int64,12,0) ,
				new GeneXus.Data.ADO.ParDef("?AppPrmGUID",GeneXus.Data.GXType.Char,40,0) ,
				new GeneXus.Data.ADO.ParDef("?UserAppPrmToken",GeneXus.Data.GXType.Char,254,0) ,
				new GeneXus.Data.ADO.ParDef("?UserAppPrmPropId",GeneXus.Data.GXType.Char,60,0) ,
				new GeneXus.Data.ADO.ParDef("?UserAppPrmPropToken",GeneXus.Data.GXType.Char,40,0)
				};
				// Seven keys for BC001M16, the key-only existence read for a property row.
				Object[] prmBC001M16;
				prmBC001M16 = new Object[] {
				new GeneXus.Data.ADO.ParDef("?RepId",GeneXus.Data.GXType.Int32,9,0) ,
				new GeneXus.Data.ADO.ParDef("?UserGUID",GeneXus.Data.GXType.Char,40,0) ,
				new GeneXus.Data.ADO.ParDef("?AppId",GeneXus.Data.GXType.Int64,12,0) ,
				new GeneXus.Data.ADO.ParDef("?AppPrmGUID",GeneXus.Data.GXType.Char,40,0) ,
				new GeneXus.Data.ADO.ParDef("?UserAppPrmToken",GeneXus.Data.GXType.Char,254,0) ,
				new GeneXus.Data.ADO.ParDef("?UserAppPrmPropId",GeneXus.Data.GXType.Char,60,0) ,
				new GeneXus.Data.ADO.ParDef("?UserAppPrmPropToken",GeneXus.Data.GXType.Char,40,0)
				};
				// Twelve values for the property INSERT: user GUID, token, property id and
				// property token, then four nullable audit values and the nullable property value
				// (VarChar of length 2048), then RepId, AppId and AppPrmGUID last, mirroring the
				// column list.
				Object[] prmBC001M17;
				prmBC001M17 = new Object[] {
				new GeneXus.Data.ADO.ParDef("?UserGUID",GeneXus.Data.GXType.Char,40,0) ,
				new GeneXus.Data.ADO.ParDef("?UserAppPrmToken",GeneXus.Data.GXType.Char,254,0) ,
				new GeneXus.Data.ADO.ParDef("?UserAppPrmPropId",GeneXus.Data.GXType.Char,60,0) ,
				new GeneXus.Data.ADO.ParDef("?UserAppPrmPropToken",GeneXus.Data.GXType.Char,40,0) ,
				new GeneXus.Data.ADO.ParDef("?UserAppPrmPropCreUser",GeneXus.Data.GXType.VarChar,250,60){Nullable=true} ,
				new GeneXus.Data.ADO.ParDef("?UserAppPrmPropCreDate",GeneXus.Data.GXType.DateTime,10,5){Nullable=true} ,
				new GeneXus.Data.ADO.ParDef("?UserAppPrmPropUpdUser",GeneXus.Data.GXType.VarChar,250,60){Nullable=true} ,
				new GeneXus.Data.ADO.ParDef("?UserAppPrmPropUpdDate",GeneXus.Data.GXType.DateTime,10,5){Nullable=true} ,
				new GeneXus.Data.ADO.ParDef("?UserAppPrmPropValue",GeneXus.Data.GXType.VarChar,2048,100){Nullable=true} ,
				new GeneXus.Data.ADO.ParDef("?RepId",GeneXus.Data.GXType.Int32,9,0) ,
				new GeneXus.Data.ADO.ParDef("?AppId",GeneXus.Data.GXType.Int64,12,0) ,
				new GeneXus.Data.ADO.ParDef("?AppPrmGUID",GeneXus.Data.GXType.Char,40,0)
				};
				// Five nullable SET values (four audit columns and the property value) followed by
				// all seven key values, so no key column is ever rewritten by BC001M18.
				Object[] prmBC001M18;
				prmBC001M18 = new Object[] {
				new GeneXus.Data.ADO.ParDef("?UserAppPrmPropCreUser",GeneXus.Data.GXType.VarChar,250,60){Nullable=true} ,
				new GeneXus.Data.ADO.ParDef("?UserAppPrmPropCreDate",GeneXus.Data.GXType.DateTime,10,5){Nullable=true} ,
				new GeneXus.Data.ADO.ParDef("?UserAppPrmPropUpdUser",GeneXus.Data.GXType.VarChar,250,60){Nullable=true} ,
				new GeneXus.Data.ADO.ParDef("?UserAppPrmPropUpdDate",GeneXus.Data.GXType.DateTime,10,5){Nullable=true} ,
				new GeneXus.Data.ADO.ParDef("?UserAppPrmPropValue",GeneXus.Data.GXType.VarChar,2048,100){Nullable=true} ,
				new GeneXus.Data.ADO.ParDef("?RepId",GeneXus.Data.GXType.Int32,9,0) ,
				new GeneXus.Data.ADO.ParDef("?UserGUID",GeneXus.Data.GXType.Char,40,0) ,
				new GeneXus.Data.ADO.ParDef("?AppId",GeneXus.Data.GXType.Int64,12,0) ,
				new GeneXus.Data.ADO.ParDef("?AppPrmGUID",GeneXus.Data.GXType.Char,40,0) ,
				new GeneXus.Data.ADO.ParDef("?UserAppPrmToken",GeneXus.Data.GXType.Char,254,0) ,
				new GeneXus.Data.ADO.ParDef("?UserAppPrmPropId",GeneXus.Data.GXType.Char,60,0) ,
				new GeneXus.Data.ADO.ParDef("?UserAppPrmPropToken",GeneXus.Data.GXType.Char,40,0)
				};
				// Seven keys for the property DELETE, which removes a single property row.
				Object[] prmBC001M19;
				prmBC001M19 = new Object[] {
				new GeneXus.Data.ADO.ParDef("?RepId",GeneXus.Data.GXType.Int32,9,0) ,
				new GeneXus.Data.ADO.ParDef("?UserGUID",GeneXus.Data.GXType.Char,40,0) ,
				new GeneXus.Data.ADO.ParDef("?AppId",GeneXus.Data.GXType.Int64,12,0) ,
				new GeneXus.Data.ADO.ParDef("?AppPrmGUID",GeneXus.Data.GXType.Char,40,0) ,
				new GeneXus.Data.ADO.ParDef("?UserAppPrmToken",GeneXus.Data.GXType.Char,254,0) ,
				new GeneXus.Data.ADO.ParDef("?UserAppPrmPropId",GeneXus.Data.GXType.Char,60,0) ,
				new GeneXus.Data.ADO.ParDef("?UserAppPrmPropToken",GeneXus.Data.GXType.Char,40,0)
				};
				// Only the five parent keys, so BC001M20 returns every property row under one user
				// permission, ordered by the full seven-column key.
				Object[] prmBC001M20;
				prmBC001M20 = new Object[] {
				new GeneXus.Data.ADO.ParDef("?RepId",GeneXus.Data.GXType.Int32,9,0) ,
				new GeneXus.Data.ADO.ParDef("?UserGUID",GeneXus.Data.GXType.Char,40,0) ,
				new GeneXus.Data.ADO.ParDef("?AppId",GeneXus.Data.GXType.Int64,12,0) ,
				new GeneXus.Data.ADO.ParDef("?AppPrmGUID",GeneXus.Data.GXType.Char,40,0) ,
				new GeneXus.Data.ADO.ParDef("?UserAppPrmToken",GeneXus.Data.GXType.Char,254,0)
				};
				// UserGUID then RepId, the same order as prmBC001M6, because BC001M21 is the same
				// query.
				Object[] prmBC001M21;
				prmBC001M21 = new Object[] {
				new GeneXus.Data.ADO.ParDef("?UserGUID",GeneXus.Data.GXType.Char,40,0) ,
				new GeneXus.Data.ADO.ParDef("?RepId",GeneXus.Data.GXType.Int32,9,0)
				};
				// SELECTs use the long constructor, passing this helper and GxCacheFrequency.OFF
				// so results are not cached; INSERT, UPDATE and DELETE use the short form with
				// just an error mask and parameters. BC001M2 and BC001M4 end in FOR UPDATE OF,
				// locking the row's non-key columns, while BC001M3 and BC001M5 are otherwise
				// identical and take no lock. BC001M8 and BC001M14 use an INNER JOIN, so a
				// USERAPPPRM row without a matching APPPERMISSION row comes back as no row.
				def= new GeneXus.Data.NTier.ADO.CursorDef[] {
					new GeneXus.Data.NTier.ADO.CursorDef("BC001M2", "SELECT \"USERGUID\", \"USERAPPPRMTOKEN\", \"USERAPPPRMPROPID\", \"USERAPPPRMPROPTOKEN\", \"USERAPPPRMPROPCREUSER\", \"USERAPPPRMPROPCREDATE\", \"USERAPPPRMPROPUPDUSER\", \"USERAPPPRMPROPUPDDATE\", \"USERAPPPRMPROPVALUE\", \"REPID\", \"APPID\", \"APPPRMGUID\" FROM \"USERAPPPRMPROP\" WHERE \"REPID\" = ? AND \"USERGUID\" = ? AND \"APPID\" = ? AND \"APPPRMGUID\" = ? AND \"USERAPPPRMTOKEN\" = ? AND \"USERAPPPRMPROPID\" = ? AND \"USERAPPPRMPROPTOKEN\" = ?  FOR UPDATE OF \"USERAPPPRMPROPCREUSER\", \"USERAPPPRMPROPCREDATE\", \"USERAPPPRMPROPUPDUSER\", \"USERAPPPRMPROPUPDDATE\", \"USERAPPPRMPROPVALUE\"", true, GxErrorMask.GX_NOMASK, false, this,prmBC001M2,1, GxCacheFrequency.OFF ,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("BC001M3", "SELECT \"USERGUID\", \"USERAPPPRMTOKEN\", \"USERAPPPRMPROPID\", \"USERAPPPRMPROPTOKEN\", \"USERAPPPRMPROPCREUSER\", \"USERAPPPRMPROPCREDATE\", \"USERAPPPRMPROPUPDUSER\", \"USERAPPPRMPROPUPDDATE\", \"USERAPPPRMPROPVALUE\", \"REPID\", \"APPID\", \"APPPRMGUID\" FROM \"USERAPPPRMPROP\" WHERE \"REPID\" = ? AND \"USERGUID\" = ? AND \"APPID\" = ? AND \"APPPRMGUID\" = ? AND \"USERAPPPRMTOKEN\" = ? AND \"USERAPPPRMPROPID\" = ? AND \"USERAPPPRMPROPTOKEN\" = ? ", true, GxErrorMask.GX_NOMASK, false, this,prmBC001M3,1, GxCacheFrequency.OFF ,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("BC001M4", "SELECT \"USERAPPPRMTOKEN\", \"USERAPPPRMTYPE\", \"USERAPPPRMINH\", \"USERAPPPRMCREDATE\", \"USERAPPPRMCREUSER\", \"USERAPPPRMUPDDATE\", \"USERAPPPRMUPDUSER\", \"REPID\", \"APPID\", \"USERGUID\", \"APPPRMGUID\", \"APPPRMNAME\" FROM \"USERAPPPRM\" WHERE \"REPID\" = ? AND \"USERGUID\" = ? AND \"APPID\" = ? AND \"APPPRMGUID\" = ? AND \"USERAPPPRMTOKEN\" = ?  FOR UPDATE OF \"USERAPPPRMTYPE\", \"USERAPPPRMINH\", \"USERAPPPRMCREDATE\", \"USERAPPPRMCREUSER\", \"USERAPPPRMUPDDATE\", \"USERAPPPRMUPDUSER\", \"APPPRMNAME\"", true, GxErrorMask.GX_NOMASK, false, this,prmBC001M4,1, GxCacheFrequency.OFF ,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("BC001M5", "SELECT \"USERAPPPRMTOKEN\", \"USERAPPPRMTYPE\", \"USERAPPPRMINH\", \"USERAPPPRMCREDATE\", \"USERAPPPRMCREUSER\", \"USERAPPPRMUPDDATE\", \"USERAPPPRMUPDUSER\", \"REPID\", \"APPID\", \"USERGUID\", \"APPPRMGUID\", \"APPPRMNAME\" FROM \"USERAPPPRM\" WHERE \"REPID\" = ? AND \"USERGUID\" = ? AND \"APPID\" = ? AND \"APPPRMGUID\" = ? AND \"USERAPPPRMTOKEN\" = ? ", true, GxErrorMask.GX_NOMASK, false, this,prmBC001M5,1, GxCacheFrequency.OFF ,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("BC001M6", "SELECT \"USERGUID\" FROM \"USERREPOSITORY\" WHERE \"USERGUID\" = ? AND \"REPID\" = ? ", true, GxErrorMask.GX_NOMASK, false, this,prmBC001M6,1, GxCacheFrequency.OFF ,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("BC001M7", "SELECT \"APPPRMNAME\", \"APPPRMDSC\" FROM \"APPPERMISSION\" WHERE \"REPID\" = ? AND \"APPID\" = ? AND \"APPPRMGUID\" = ? ", true, GxErrorMask.GX_NOMASK, false, this,prmBC001M7,1, GxCacheFrequency.OFF ,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("BC001M8", "SELECT TM1.\"USERAPPPRMTOKEN\", TM1.\"APPPRMNAME\", T2.\"APPPRMDSC\", TM1.\"USERAPPPRMTYPE\", TM1.\"USERAPPPRMINH\", TM1.\"USERAPPPRMCREDATE\", TM1.\"USERAPPPRMCREUSER\", TM1.\"USERAPPPRMUPDDATE\", TM1.\"USERAPPPRMUPDUSER\", TM1.\"REPID\", TM1.\"APPID\", TM1.\"USERGUID\", TM1.\"APPPRMGUID\" FROM (\"USERAPPPRM\" TM1 INNER JOIN \"APPPERMISSION\" T2 ON T2.\"REPID\" = TM1.\"REPID\" AND T2.\"APPID\" = TM1.\"APPID\" AND T2.\"APPPRMGUID\" = TM1.\"APPPRMGUID\") WHERE TM1.\"REPID\" = ? and TM1.\"USERGUID\" = ? and TM1.\"APPID\" = ? and TM1.\"APPPRMGUID\" = ? and TM1.\"USERAPPPRMTOKEN\" = ? ORDER BY TM1.\"REPID\", TM1.\"USERGUID\", TM1.\"APPID\", TM1.\"APPPRMGUID\", TM1.\"USERAPPPRMTOKEN\" ", true, GxErrorMask.GX_NOMASK, false, this,prmBC001M8,100, GxCacheFrequency.OFF ,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("BC001M9", "SELECT \"REPID\", \"USERGUID\", \"APPID\", \"APPPRMGUID\", \"USERAPPPRMTOKEN\" FROM \"USERAPPPRM\" WHERE \"REPID\" = ? AND \"USERGUID\" = ? AND \"APPID\" = ? AND \"APPPRMGUID\" = ? AND \"USERAPPPRMTOKEN\" = ? ", true, GxErrorMask.GX_NOMASK, false, this,prmBC001M9,1, GxCacheFrequency.OFF ,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("BC001M10", "INSERT INTO \"USERAPPPRM\"(\"APPPRMNAME\", \"USERAPPPRMTOKEN\", \"USERAPPPRMTYPE\", \"USERAPPPRMINH\", \"USERAPPPRMCREDATE\", \"USERAPPPRMCREUSER\", \"USERAPPPRMUPDDATE\", \"USERAPPPRMUPDUSER\", \"REPID\", \"APPID\", \"USERGUID\", \"APPPRMGUID\") VALUES(?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)", GxErrorMask.GX_NOMASK,prmBC001M10)
					,new GeneXus.Data.NTier.ADO.CursorDef("BC001M11", "UPDATE \"USERAPPPRM\" SET \"APPPRMNAME\"=?, \"USERAPPPRMTYPE\"=?, \"USERAPPPRMINH\"=?, \"USERAPPPRMCREDATE\"=?, \"USERAPPPRMCREUSER\"=?, \"USERAPPPRMUPDDATE\"=?, \"USERAPPPRMUPDUSER\"=?  WHERE \"REPID\" = ? AND \"USERGUID\" = ? AND \"APPID\" = ? AND \"APPPRMGUID\" = ? AND \"USERAPPPRMTOKEN\" = ?", GxErrorMask.GX_NOMASK,prmBC001M11)
					,new GeneXus.Data.NTier.ADO.CursorDef("BC001M12", "DELETE FROM \"USERAPPPRM\"  WHERE \"REPID\" = ? AND \"USERGUID\" = ? AND \"APPID\" = ? AND \"APPPRMGUID\" = ? AND \"USERAPPPRMTOKEN\" = ?", GxErrorMask.GX_NOMASK,prmBC001M12)
					,new GeneXus.Data.NTier.ADO.CursorDef("BC001M13", "SELECT \"APPPRMNAME\", \"APPPRMDSC\" FROM \"APPPERMISSION\" WHERE \"REPID\" = ? AND \"APPID\" = ? AND \"APPPRMGUID\" = ? ", true, GxErrorMask.GX_NOMASK, false, this,prmBC001M13,1, GxCacheFrequency.OFF ,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("BC001M14", "SELECT TM1.\"USERAPPPRMTOKEN\", TM1.\"APPPRMNAME\", T2.\"APPPRMDSC\", TM1.\"USERAPPPRMTYPE\", TM1.\"USERAPPPRMINH\", TM1.\"USERAPPPRMCREDATE\", TM1.\"USERAPPPRMCREUSER\", TM1.\"USERAPPPRMUPDDATE\", TM1.\"USERAPPPRMUPDUSER\", TM1.\"REPID\", TM1.\"APPID\", TM1.\"USERGUID\", TM1.\"APPPRMGUID\" FROM (\"USERAPPPRM\" TM1 INNER JOIN \"APPPERMISSION\" T2 ON T2.\"REPID\" = TM1.\"REPID\" AND T2.\"APPID\" = TM1.\"APPID\" AND T2.\"APPPRMGUID\" = TM1.\"APPPRMGUID\") WHERE TM1.\"REPID\" = ? and TM1.\"USERGUID\" = ? and TM1.\"APPID\" = ? and TM1.\"APPPRMGUID\" = ? and TM1.\"USERAPPPRMTOKEN\" = ? ORDER BY TM1.\"REPID\", TM1.\"USERGUID\", TM1.\"APPID\", TM1.\"APPPRMGUID\", TM1.\"USERAPPPRMTOKEN\" ", true, GxErrorMask.GX_NOMASK, false, this,prmBC001M14,100, GxCacheFrequency.OFF ,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("BC001M15", "SELECT \"USERGUID\", \"USERAPPPRMTOKEN\", \"USERAPPPRMPROPID\", \"USERAPPPRMPROPTOKEN\", \"USERAPPPRMPROPCREUSER\", \"USERAPPPRMPROPCREDATE\", \"USERAPPPRMPROPUPDUSER\", \"USERAPPPRMPROPUPDDATE\", \"USERAPPPRMPROPVALUE\", \"REPID\", \"APPID\", \"APPPRMGUID\" FROM \"USERAPPPRMPROP\" WHERE \"REPID\" = ? and \"USERGUID\" = ? and \"APPID\" = ? and \"APPPRMGUID\" = ? and \"USERAPPPRMTOKEN\" = ? and \"USERAPPPRMPROPID\" = ? and \"USERAPPPRMPROPTOKEN\" = ? ORDER BY \"REPID\", \"USERGUID\", \"APPID\", \"APPPRMGUID\", \"USERAPPPRMTOKEN\", \"USERAPPPRMPROPID\", \"USERAPPPRMPROPTOKEN\" ", true, GxErrorMask.GX_NOMASK, false, this,prmBC001M15,11, GxCacheFrequency.OFF ,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("BC001M16", "SELECT \"REPID\", \"USERGUID\", \"APPID\", \"APPPRMGUID\", \"USERAPPPRMTOKEN\", \"USERAPPPRMPROPID\", \"USERAPPPRMPROPTOKEN\" FROM \"USERAPPPRMPROP\" WHERE \"REPID\" = ? AND \"USERGUID\" = ? AND \"APPID\" = ? AND \"APPPRMGUID\" = ? AND \"USERAPPPRMTOKEN\" = ? AND \"USERAPPPRMPROPID\" = ? AND \"USERAPPPRMPROPTOKEN\" = ? ", true, GxErrorMask.GX_NOMASK, false, this,prmBC001M16,1, GxCacheFrequency.OFF ,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("BC001M17", "INSERT INTO \"USERAPPPRMPROP\"(\"USERGUID\", \"USERAPPPRMTOKEN\", \"USERAPPPRMPROPID\", \"USERAPPPRMPROPTOKEN\", \"USERAPPPRMPROPCREUSER\", \"USERAPPPRMPROPCREDATE\", \"USERAPPPRMPROPUPDUSER\", \"USERAPPPRMPROPUPDDATE\", \"USERAPPPRMPROPVALUE\", \"REPID\", \"APPID\", \"APPPRMGUID\") VALUES(?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)", GxErrorMask.GX_NOMASK,prmBC001M17)
					,new GeneXus.Data.NTier.ADO.CursorDef("BC001M18", "UPDATE \"USERAPPPRMPROP\" SET \"USERAPPPRMPROPCREUSER\"=?, \"USERAPPPRMPROPCREDATE\"=?, \"USERAPPPRMPROPUPDUSER\"=?, \"USERAPPPRMPROPUPDDATE\"=?, \"USERAPPPRMPROPVALUE\"=?  WHERE \"REPID\" = ? AND \"USERGUID\" = ? AND \"APPID\" = ? AND \"APPPRMGUID\" = ? AND \"USERAPPPRMTOKEN\" = ? AND \"USERAPPPRMPROPID\" = ? AND \"USERAPPPRMPROPTOKEN\" = ?", GxErrorMask.GX_NOMASK,prmBC001M18)
					,new GeneXus.Data.NTier.ADO.CursorDef("BC001M19", "DELETE FROM \"USERAPPPRMPROP\"  WHERE \"REPID\" = ? AND \"USERGUID\" = ? AND \"APPID\" = ? AND \"APPPRMGUID\" = ? AND \"USERAPPPRMTOKEN\" = ? AND \"USERAPPPRMPROPID\" = ? AND \"USERAPPPRMPROPTOKEN\" = ?", GxErrorMask.GX_NOMASK,prmBC001M19)
					,new GeneXus.Data.NTier.ADO.CursorDef("BC001M20", "SELECT \"USERGUID\", \"USERAPPPRMTOKEN\", \"USERAPPPRMPROPID\", \"USERAPPPRMPROPTOKEN\", \"USERAPPPRMPROPCREUSER\", \"USERAPPPRMPROPCREDATE\", \"USERAPPPRMPROPUPDUSER\", \"USERAPPPRMPROPUPDDATE\", \"USERAPPPRMPROPVALUE\", \"REPID\", \"APPID\", \"APPPRMGUID\" FROM \"USERAPPPRMPROP\" WHERE \"REPID\" = ? and \"USERGUID\" = ? and \"APPID\" = ? and \"APPPRMGUID\" = ? and \"USERAPPPRMTOKEN\" = ? ORDER BY \"REPID\", \"USERGUID\", \"APPID\", \"APPPRMGUID\", \"USERAPPPRMTOKEN\", \"USERAPPPRMPROPID\", \"USERAPPPRMPROPTOKEN\" ", true, GxErrorMask.GX_NOMASK, false, this,prmBC001M20,11, GxCacheFrequency.OFF ,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("BC001M21", "SELECT \"USERGUID\" FROM \"USERREPOSITORY\" WHERE \"USERGUID\" = ? AND \"REPID\" = ? ", true, GxErrorMask.GX_NOMASK, false, this,prmBC001M21,1, GxCacheFrequency.OFF ,true,false )
				};
			}
		}

		/// <summary>
		/// Copies the current row of cursor number cursor into buf. Each buf slot is a one-element
		/// array of the column's type and only element 0 is written, so the caller allocates the
		/// arrays and reads values from them afterwards. A nullable column takes two adjacent
		/// slots, value then wasNull flag, which is why slot numbers run ahead of column numbers.
		/// </summary>
		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			// Only row-returning cursors have a case: 8, 9 and 10 and 15, 16 and 17 are the
			// INSERT, UPDATE and DELETE statements, and for those or any other number the switch
			// does nothing and buf is left unchanged.
			switch ( cursor )
			{
				// Case 0 reads BC001M2: 12 columns, 5 of them nullable (four audit columns and the
				// property value), so 12 + 5 = 17 slots, buf[0] to buf[16]. The getString lengths
				// 40, 254, 60 and 40 match the declared lengths of UserGUID, token, property id
				// and property token.
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 40) ;
					((string[]) buf[1])[0] = rslt.getString(2, 254) ;
					((string[]) buf[2])[0] = rslt.getString(3, 60) ;
					((string[]) buf[3])[0] = rslt.getString(4, 40) ;
					((string[]) buf[4])[0] = rslt.getVarchar(5) ;
					((bool[]) buf[5])[0] = rslt.wasNull(5);
					((DateTime[]) buf[6])[0] = rslt.getGXDateTime(6) ;
					((bool[]) buf[7])[0] = rslt.wasNull(6);
					((string[]) buf[8])[0] = rslt.getVarchar(7) ;
					((bool[]) buf[9])[0] = rslt.wasNull(7);
					((DateTime[]) buf[10])[0] = rslt.getGXDateTime(8) ;
					((bool[]) buf[11])[0] = rslt.wasNull(8);
					((string[]) buf[12])[0] = rslt.getVarchar(9) ;
					((bool[]) buf[13])[0] = rslt.wasNull(9);
					((int[]) buf[14])[0] = rslt.getInt(10) ;
					((long[]) buf[15])[0] = rslt.getLong(11) ;
					((string[]) buf[16])[0] = rslt.getString(12, 40) ;
					// Each case returns right after its last slot so that no other case's reads
					// run on this row.
					return;
				// Case 1 reads BC001M3, which selects the same columns as BC001M2 without the
				// lock, so the 17-slot layout is identical; a column change to one statement needs
				// the same change in both cases.
				case 1 :
					((string[]) buf[0])[0] = rslt.getString(1, 40) ;
					((string[]) buf[1])[0] = rslt.getString(2, 254) ;
					((string[]) buf[2])[0] = rslt.getString(3, 60) ;
					((string[]) buf[3])[0] = rslt.getString(4, 40) ;
					((string[]) buf[4])[0] = rslt.getVarchar(5) ;
					((bool[]) buf[5])[0] = rslt.wasNull(5);
					((DateTime[]) buf[6])[0] = rslt.getGXDateTime(6) ;
					((bool[]) buf[7])[0] = rslt.wasNull(6);
					((string[]) buf[8])[0] = rslt.getVarchar(7) ;
					((bool[]) buf[9])[0] = rslt.wasNull(7);
					((DateTime[]) buf[10])[0] = rslt.getGXDateTime(8) ;
					((bool[]) buf[11])[0] = rslt.wasNull(8);
					((string[]) buf[12])[0] = rslt.getVarchar(9) ;
					((bool[]) buf[13])[0] = rslt.wasNull(9);
					((int[]) buf[14])[0] = rslt.getInt(10) ;
					((long[]) buf[15])[0] = rslt.getLong(11) ;
					((string[]) buf[16])[0] = rslt.getString(12, 40) ;
					return;
				// Case 2 reads BC001M4: 12 USERAPPPRM columns with four nullable audit columns,
				// giving 16 slots. UserAppPrmInh is read with getBool and gets no null flag, and
				// AppPrmName is column 12 in slot 15 because the SELECT lists it last.
				case 2 :
					((string[]) buf[0])[0] = rslt.getString(1, 254) ;
					((string[]) buf[1])[0] = rslt.getString(2, 1) ;
					((bool[]) buf[2])[0] = rslt.getBool(3) ;
					((DateTime[]) buf[3])[0] = rslt.getGXDateTime(4) ;
					((bool[]) buf[4])[0] = rslt.wasNull(4);
					((string[]) buf[5])[0] = rslt.getVarchar(5) ;
					((bool[]) buf[6])[0] = rslt.wasNull(5);
					((DateTime[]) buf[7])[0] = rslt.getGXDateTime(6) ;
					((bool[]) buf[8])[0] = rslt.wasNull(6);
					((string[]) buf[9])[0] = rslt.getVarchar(7) ;
					((bool[]) buf[10])[0] = rslt.wasNull(7);
					((int[]) buf[11])[0] = rslt.getInt(8) ;
					((long[]) buf[12])[0] = rslt.getLong(9) ;
					((string[]) buf[13])[0] = rslt.getString(10, 40) ;
					((string[]) buf[14])[0] = rslt.getString(11, 40) ;
					((string[]) buf[15])[0] = rslt.getString(12, 254) ;
					return;
				// Case 3 reads BC001M5, the non-locking twin of BC001M4, with the same 16-slot
				// layout as case 2.
				case 3 :
					((string[]) buf[0])[0] = rslt.getString(1, 254) ;
					((string[]) buf[1])[0] = rslt.getString(2, 1) ;
					((bool[]) buf[2])[0] = rslt.getBool(3) ;
					((DateTime[]) buf[3])[0] = rslt.getGXDateTime(4) ;
					((bool[]) buf[4])[0] = rslt.wasNull(4);
					((string[]) buf[5])[0] = rslt.getVarchar(5) ;
					((bool[]) buf[6])[0] = rslt.wasNull(5);
					((DateTime[]) buf[7])[0] = rslt.getGXDateTime(6) ;
					((bool[]) buf[8])[0] = rslt.wasNull(6);
					((string[]) buf[9])[0] = rslt.getVarchar(7) ;
					((bool[]) buf[10])[0] = rslt.wasNull(7);
					((int[]) buf[11])[0] = rslt.getInt(8) ;
					((long[]) buf[12])[0] = rslt.getLong(9) ;
					((string[]) buf[13])[0] = rslt.getString(10, 40) ;
					((string[]) buf[14])[0] = rslt.getString(11, 40) ;
					((string[]) buf[15])[0] = rslt.getString(12, 254) ;
					return;
				// Case 4 reads BC001M6; the only column is the user GUID already passed in, so
				// getting a row at all is what shows that a USERREPOSITORY row exists for that
				// user and repository.
				case 4 :
					((string[]) buf[0])[0] = rslt.getString(1, 40) ;
					return;
				// Case 5 reads BC001M7: name in buf[0], description in buf[1] and the
				// description's null flag in buf[2]; the name has no null flag.
				case 5 :
					((string[]) buf[0])[0] = rslt.getString(1, 254) ;
					((string[]) buf[1])[0] = rslt.getString(2, 254) ;
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					return;
				// Case 6 reads the BC001M8 join: 13 columns with 5 null flags (description plus
				// four audit columns), so 13 + 5 = 18 slots. Token, name and description come
				// before type, so this layout does not line up with case 2 and the two cannot
				// share slot numbers.
				case 6 :
					((string[]) buf[0])[0] = rslt.getString(1, 254) ;
					((string[]) buf[1])[0] = rslt.getString(2, 254) ;
					((string[]) buf[2])[0] = rslt.getString(3, 254) ;
					((bool[]) buf[3])[0] = rslt.wasNull(3);
					((string[]) buf[4])[0] = rslt.getString(4, 1) ;
					((bool[]) buf[5])[0] = rslt.getBool(5) ;
					((DateTime[]) buf[6])[0] = rslt.getGXDateTime(6) ;
					((bool[]) buf[7])[0] = rslt.wasNull(6);
					((string[]) buf[8])[0] = rslt.getVarchar(7) ;
					((bool[]) buf[9])[0] = rslt.wasNull(7);
					((DateTime[]) buf[10])[0] = rslt.getGXDateTime(8) ;
					((bool[]) buf[11])[0] = rslt.wasNull(8);
					((string[]) buf[12])[0] = rslt.getVarchar(9) ;
					((bool[]) buf[13])[0] = rslt.wasNull(9);
					((int[]) buf[14])[0] = rslt.getInt(10) ;
					((long[]) buf[15])[0] = rslt.getLong(11) ;
					((string[]) buf[16])[0] = rslt.getString(12, 40) ;
					((string[]) buf[17])[0] = rslt.getString(13, 40) ;
					return;
				// Case 7 reads the five key columns of BC001M9 into slots 0 to 4, RepId as int and
				// AppId as long, matching the Int32 and Int64 parameter types.
				case 7 :
					((int[]) buf[0])[0] = rslt.getInt(1) ;
					((string[]) buf[1])[0] = rslt.getString(2, 40) ;
					((long[]) buf[2])[0] = rslt.getLong(3) ;
					((string[]) buf[3])[0] = rslt.getString(4, 40) ;
					((string[]) buf[4])[0] = rslt.getString(5, 254) ;
					return;
				// Case 11 reads BC001M13, which is the same query as BC001M7, so its three slots
				// match case 5.
				case 11 :
					((string[]) buf[0])[0] = rslt.getString(1, 254) ;
					((string[]) buf[1])[0] = rslt.getString(2, 254) ;
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					return;
				// Case 12 reads BC001M14, the same join as BC001M8, with the same 18-slot layout
				// as case 6.
				case 12 :
					((string[]) buf[0])[0] = rslt.getString(1, 254) ;
					((string[]) buf[1])[0] = rslt.getString(2, 254) ;
					((string[]) buf[2])[0] = rslt.getString(3, 254) ;
					((bool[]) buf[3])[0] = rslt.wasNull(3);
					((string[]) buf[4])[0] = rslt.getString(4, 1) ;
					((bool[]) buf[5])[0] = rslt.getBool(5) ;
					((DateTime[]) buf[6])[0] = rslt.getGXDateTime(6) ;
					((bool[]) buf[7])[0] = rslt.wasNull(6);
					((string[]) buf[8])[0] = rslt.getVarchar(7) ;
					((bool[]) buf[9])[0] = rslt.wasNull(7);
					((DateTime[]) buf[10])[0] = rslt.getGXDateTime(8) ;
					((bool[]) buf[11])[0] = rslt.wasNull(8);
					((string[]) buf[12])[0] = rslt.getVarchar(9) ;
					((bool[]) buf[13])[0] = rslt.wasNull(9);
					((int[]) buf[14])[0] = rslt.getInt(10) ;
					((long[]) buf[15])[0] = rslt.getLong(11) ;
					((string[]) buf[16])[0] = rslt.getString(12, 40) ;
					((string[]) buf[17])[0] = rslt.getString(13, 40) ;
					return;
				// Case 13 reads BC001M15 with the same 17-slot layout as cases 0 and 1; its ORDER
				// BY changes only the order of rows, not the order of columns.
				case 13 :
					((string[]) buf[0])[0] = rslt.getString(1, 40) ;
					((string[]) buf[1])[0] = rslt.getString(2, 254) ;
					((string[]) buf[2])[0] = rslt.getString(3, 60) ;
					((string[]) buf[3])[0] = rslt.getString(4, 40) ;
					((string[]) buf[4])[0] = rslt.getVarchar(5) ;
					((bool[]) buf[5])[0] = rslt.wasNull(5);
					((DateTime[]) buf[6])[0] = rslt.getGXDateTime(6) ;
					((bool[]) buf[7])[0] = rslt.wasNull(6);
					((string[]) buf[8])[0] = rslt.getVarchar(7) ;
					((bool[]) buf[9])[0] = rslt.wasNull(7);
					((DateTime[]) buf[10])[0] = rslt.getGXDateTime(8) ;
					((bool[]) buf[11])[0] = rslt.wasNull(8);
					((string[]) buf[12])[0] = rslt.getVarchar(9) ;
					((bool[]) buf[13])[0] = rslt.wasNull(9);
					((int[]) buf[14])[0] = rslt.getInt(10) ;
					((long[]) buf[15])[0] = rslt.getLong(11) ;
					((string[]) buf[16])[0] = rslt.getString(12, 40) ;
					return;
				// Case 14 reads the seven key columns of BC001M16, with the property id (length
				// 60) in slot 5 and the property token (length 40) in slot 6.
				case 14 :
					((int[]) buf[0])[0] = rslt.getInt(1) ;
					((string[]) buf[1])[0] = rslt.getString(2, 40) ;
					((long[]) buf[2])[0] = rslt.getLong(3) ;
					((string[]) buf[3])[0] = rslt.getString(4, 40) ;
					((string[]) buf[4])[0] = rslt.getString(5, 254) ;
					((string[]) buf[5])[0] = rslt.getString(6, 60) ;
					((string[]) buf[6])[0] = rslt.getString(7, 40) ;
					return;
				// Case 18 reads BC001M20 with the 17-slot property layout. That query filters on
				// only five keys, so it may return several rows, and each fetch overwrites element
				// 0 of the same arrays; a row's values have to be taken out before the next row is
				// read.
				case 18 :
					((string[]) buf[0])[0] = rslt.getString(1, 40) ;
					((string[]) buf[1])[0] = rslt.getString(2, 254) ;
					((string[]) buf[2])[0] = rslt.getString(3, 60) ;
					((string[]) buf[3])[0] = rslt.getString(4, 40) ;
					((string[]) buf[4])[0] = rslt.getVarchar(5) ;
					((bool[]) buf[5])[0] = rslt.wasNull(5);
					((DateTime[]) buf[6])[0] = rslt.getGXDateTime(6) ;
					((bool[]) buf[7])[0] = rslt.wasNull(6);
					((string[]) buf[8])[0] = rslt.getVarchar(7) ;
					((bool[]) buf[9])[0] = rslt.wasNull(7);
					((DateTime[]) buf[10])[0] = rslt.getGXDateTime(8) ;
					((bool[]) buf[11])[0] = rslt.wasNull(8);
					((string[]) buf[12])[0] = rslt.getVarchar(9) ;
					((bool[]) buf[13])[0] = rslt.wasNull(9);
					((int[]) buf[14])[0] = rslt.getInt(10) ;
					((long[]) buf[15])[0] = rslt.getLong(11) ;
					((string[]) buf[16])[0] = rslt.getString(12, 40) ;
					return;
				// Case 19 reads BC001M21, the same USERREPOSITORY query as BC001M6, into one slot
				// as case 4 does.
				case 19 :
					((string[]) buf[0])[0] = rslt.getString(1, 40) ;
					return;
			}
		}

		/// <summary>
		/// Overrides the base class and returns one fixed name with no switch on cursor, so all
		/// twenty cursors in def share the same data store.
		/// </summary>
		public override string getDataStoreName( )
		{
			return "GAM";
		}

		/// <summary>
		/// Explicit interface implementation with no per-cursor logic of its own; which value fills
		/// which "?" depends on the order of the matching prmBC001Mn array and on the caller's
		/// parms.
		/// </summary>
		void IDataStoreHelper.setParameters( int cursor ,
                                             IFieldSetter rslt ,
                                             Object[] parms )
		{
			// Passes the cursor number, setter and values on to the base class unchanged.
			base.setParameters(cursor, rslt, parms);
		}
	}
}
