/*
 * Describes the SQL a business component uses to read, lock, insert, update and delete rows of
 * ROLEAPPPRM and its child table ROLEAPPPRMPROP. It also looks up rows in ROLE and APPPERMISSION,
 * all keyed by repository, role, application and permission identifiers. cursorDefinitions fills a
 * static CursorDef array, pairing each statement with a ParDef list whose order follows its ?
 * placeholders. A cursor is known by its index in that array: setParameters binds its values, and
 * for SELECT cursors getResults copies each fetched row into caller-supplied one-element arrays.
 * The case numbers in getResults must stay in step with positions in def.
 */
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System;
namespace GeneXus.Security.API
{
	/// <summary>
	/// Holds no per-row state of its own; every call works from the shared static def array and the
	/// buffers the caller passes in.
	/// </summary>
	public class roleappprm_bc__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Shared by all instances of the class. Position n in this array is the cursor number that
		/// getResults receives, so BC000S2 is cursor 0 and BC000S21 is cursor 19.
		/// </summary>
		private static CursorDef[] def;
		/// <summary>
		/// Builds the statement table only while def is still null, so later calls reuse the
		/// existing array; nothing here runs a query.
		/// </summary>
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				// Binding list for the locking read of one ROLEAPPPRMPROP row. Its seven entries
				// follow the seven ? markers of the WHERE clause in order, from repository id
				// through property token.
				Object[] prmBC000S2;
				prmBC000S2 = new Object[] {
				new ParDef("?RepId",GXType.Int32,9,0) ,
				new ParDef("?RoleId",GXType.Int64,12,0) ,
				new ParDef("?AppId",GXType.Int64,12,0) ,
				new ParDef("?AppPrmGUID",GXType.NChar,40,0) ,
				new ParDef("?RoleAppPrmToken",GXType.NChar,254,0) ,
				new ParDef("?RoleAppPrmPropId",GXType.NChar,60,0) ,
				new ParDef("?RoleAppPrmPropToken",GXType.NChar,40,0)
				};
				// Same key list as the locking read, used by the plain read of the same
				// ROLEAPPPRMPROP row without FOR UPDATE.
				Object[] prmBC000S3;
				prmBC000S3 = new Object[] {
				new ParDef("?RepId",GXType.Int32,9,0) ,
				new ParDef("?RoleId",GXType.Int64,12,0) ,
				new ParDef("?AppId",GXType.Int64,12,0) ,
				new ParDef("?AppPrmGUID",GXType.NChar,40,0) ,
				new ParDef("?RoleAppPrmToken",GXType.NChar,254,0) ,
				new ParDef("?RoleAppPrmPropId",GXType.NChar,60,0) ,
				new ParDef("?RoleAppPrmPropToken",GXType.NChar,40,0)
				};
				// Five-part key of a ROLEAPPPRM row (repository, role, application, permission
				// GUID, token) for the locking read BC000S4.
				Object[] prmBC000S4;
				prmBC000S4 = new Object[] {
				new ParDef("?RepId",GXType.Int32,9,0) ,
				new ParDef("?RoleId",GXType.Int64,12,0) ,
				new ParDef("?AppId",GXType.Int64,12,0) ,
				new ParDef("?AppPrmGUID",GXType.NChar,40,0) ,
				new ParDef("?RoleAppPrmToken",GXType.NChar,254,0)
				};
				// Same five-part key, for BC000S5, the non-locking read of the same row.
				Object[] prmBC000S5;
				prmBC000S5 = new Object[] {
				new ParDef("?RepId",GXType.Int32,9,0) ,
				new ParDef("?RoleId",GXType.Int64,12,0) ,
				new ParDef("?AppId",GXType.Int64,12,0) ,
				new ParDef("?AppPrmGUID",GXType.NChar,40,0) ,
				new ParDef("?RoleAppPrmToken",GXType.NChar,254,0)
				};
				// Repository and role ids used to check that the parent ROLE row exists.
				Object[] prmBC000S6;
				prmBC000S6 = new Object[] {
				new ParDef("?RepId",GXType.Int32,9,0) ,
				new ParDef("?RoleId",GXType.Int64,12,0)
				};
				// Repository, application and permission GUID that locate the APPPERMISSION row
				// whose name and description are fetched.
				Object[] prmBC000S7;
				prmBC000S7 = new Object[] {
				new ParDef("?RepId",GXType.Int32,9,0) ,
				new ParDef("?AppId",GXType.Int64,12,0) ,
				new ParDef("?AppPrmGUID",GXType.NChar,40,0)
				};
				// Key for the joined read BC000S8; its entries bind to the five TM1 conditions in
				// the WHERE clause.
				Object[] prmBC000S8;
				prmBC000S8 = new Object[] {
				new ParDef("?RepId",GXType.Int32,9,0) ,
				new ParDef("?RoleId",GXType.Int64,12,0) ,
				new ParDef("?AppId",GXType.Int64,12,0) ,
				new ParDef("?AppPrmGUID",GXType.NChar,40,0) ,
				new ParDef("?RoleAppPrmToken",GXType.NChar,254,0)
				};
				// Key for BC000S9, which fetches only key columns, so a returned row shows the
				// ROLEAPPPRM record exists.
				Object[] prmBC000S9;
				prmBC000S9 = new Object[] {
				new ParDef("?RepId",GXType.Int32,9,0) ,
				new ParDef("?RoleId",GXType.Int64,12,0) ,
				new ParDef("?AppId",GXType.Int64,12,0) ,
				new ParDef("?AppPrmGUID",GXType.NChar,40,0) ,
				new ParDef("?RoleAppPrmToken",GXType.NChar,254,0)
				};
				// Insert bindings follow the column list of BC000S10, not key-first order.
				// parms[0] fills APPPRMNAME and parms[1] fills ROLEAPPPRMTOKEN, while the key
				// columns come last as parms[8] to parms[11]. The four audit date and user values
				// are marked Nullable, matching the null flags read back for those columns.
				Object[] prmBC000S10;
				prmBC000S10 = new Object[] {
				new ParDef("?AppPrmName",GXType.NChar,254,0) ,
				new ParDef("?RoleAppPrmToken",GXType.NChar,254,0) ,
				new ParDef("?RoleAppPrmType",GXType.NChar,1,0) ,
				new ParDef("?RoleAppPrmInh",GXType.Byte,4,0) ,
				new ParDef("?RoleAppPrmCreDate",GXType.DateTime,10,5){Nullable=true} ,
				new ParDef("?RoleAppPrmCreUser",GXType.NVarChar,250,60){Nullable=true} ,
				new ParDef("?RoleAppPrmUpdDate",GXType.DateTime,10,5){Nullable=true} ,
				new ParDef("?RoleAppPrmUpdUser",GXType.NVarChar,250,60){Nullable=true} ,
				new ParDef("?RepId",GXType.Int32,9,0) ,
				new ParDef("?RoleId",GXType.Int64,12,0) ,
				new ParDef("?AppId",GXType.Int64,12,0) ,
				new ParDef("?AppPrmGUID",GXType.NChar,40,0)
				};
				// Update bindings put the seven SET values first and the five WHERE key values
				// after them, so parms[7] is REPID and parms[11] is ROLEAPPPRMTOKEN. The token is
				// only a key here and is not among the updated columns.
				Object[] prmBC000S11;
				prmBC000S11 = new Object[] {
				new ParDef("?AppPrmName",GXType.NChar,254,0) ,
				new ParDef("?RoleAppPrmType",GXType.NChar,1,0) ,
				new ParDef("?RoleAppPrmInh",GXType.Byte,4,0) ,
				new ParDef("?RoleAppPrmCreDate",GXType.DateTime,10,5){Nullable=true} ,
				new ParDef("?RoleAppPrmCreUser",GXType.NVarChar,250,60){Nullable=true} ,
				new ParDef("?RoleAppPrmUpdDate",GXType.DateTime,10,5){Nullable=true} ,
				new ParDef("?RoleAppPrmUpdUser",GXType.NVarChar,250,60){Nullable=true} ,
				new ParDef("?RepId",GXType.Int32,9,0) ,
				new ParDef("?RoleId",GXType.Int64,12,0) ,
				new ParDef("?AppId",GXType.Int64,12,0) ,
				new ParDef("?AppPrmGUID",GXType.NChar,40,0) ,
				new ParDef("?RoleAppPrmToken",GXType.NChar,254,0)
				};
				// Five-part key that selects the single ROLEAPPPRM row removed by BC000S12.
				Object[] prmBC000S12;
				prmBC000S12 = new Object[] {
				new ParDef("?RepId",GXType.Int32,9,0) ,
				new ParDef("?RoleId",GXType.Int64,12,0) ,
				new ParDef("?AppId",GXType.Int64,12,0) ,
				new ParDef("?AppPrmGUID",GXType.NChar,40,0) ,
				new ParDef("?RoleAppPrmToken",GXType.NChar,254,0)
				};
				// Same APPPERMISSION lookup key as BC000S7, for its twin BC000S13.
				Object[] prmBC000S13;
				prmBC000S13 = new Object[] {
				new ParDef("?RepId",GXType.Int32,9,0) ,
				new ParDef("?AppId",GXType.Int64,12,0) ,
				new ParDef("?AppPrmGUID",GXType.NChar,40,0)
				};
				// Same key as BC000S8, for the identical joined read BC000S14.
				Object[] prmBC000S14;
				prmBC000S14 = new Object[] {
				new ParDef("?RepId",GXType.Int32,9,0) ,
				new ParDef("?RoleId",GXType.Int64,12,0) ,
				new ParDef("?AppId",GXType.Int64,12,0) ,
				new ParDef("?AppPrmGUID",GXType.NChar,40,0) ,
				new ParDef("?RoleAppPrmToken",GXType.NChar,254,0)
				};
				// Full seven-part ROLEAPPPRMPROP key, used by BC000S15 both to filter and to
				// order.
				Object[] prmBC000S15;
				prmBC000S15 = new Object[] {
				new ParDef("?RepId",GXType.Int32,9,0) ,
				new ParDef("?RoleId",GXType.Int64,12,0) ,
				new ParDef("?AppId",GXType.Int64,12,0) ,
				new ParDef("?AppPrmGUID",GXType.NChar,40,0) ,
				new ParDef("?RoleAppPrmToken",GXType.NChar,254,0) ,
				new ParDef("?RoleAppPrmPropId",GXType.NChar,60,0) ,
				new ParDef("?RoleAppPrmPropToken",GXType.NChar,40,0)
				};
				// Seven-part key for BC000S16, which returns only key columns and so tests whether
				// the property row exists.
				Object[] prmBC000S16;
				prmBC000S16 = new Object[] {
				new ParDef("?RepId",GXType.Int32,9,0) ,
				new ParDef("?RoleId",GXType.Int64,12,0) ,
				new ParDef("?AppId",GXType.Int64,12,0) ,
				new ParDef("?AppPrmGUID",GXType.NChar,40,0) ,
				new ParDef("?RoleAppPrmToken",GXType.NChar,254,0) ,
				new ParDef("?RoleAppPrmPropId",GXType.NChar,60,0) ,
				new ParDef("?RoleAppPrmPropToken",GXType.NChar,40,0)
				};
				// Insert bindings for ROLEAPPPRMPROP follow its column list, starting at ROLEID
				// and ending with REPID then APPID. None of these entries is marked Nullable,
				// unlike the audit fields of the parent insert.
				Object[] prmBC000S17;
				prmBC000S17 = new Object[] {
				new ParDef("?RoleId",GXType.Int64,12,0) ,
				new ParDef("?AppPrmGUID",GXType.NChar,40,0) ,
				new ParDef("?RoleAppPrmToken",GXType.NChar,254,0) ,
				new ParDef("?RoleAppPrmPropId",GXType.NChar,60,0) ,
				new ParDef("?RoleAppPrmPropToken",GXType.NChar,40,0) ,
				new ParDef("?RoleAppPrmPropUpdDate",GXType.DateTime,10,5) ,
				new ParDef("?RoleAppPrmPropCreUser",GXType.NVarChar,250,60) ,
				new ParDef("?RoleAppPrmPropCreDate",GXType.DateTime,10,5) ,
				new ParDef("?RoleAppPrmPropUpdUser",GXType.NVarChar,250,60) ,
				new ParDef("?RoleAppPrmPropValue",GXType.NVarChar,2048,100) ,
				new ParDef("?RepId",GXType.Int32,9,0) ,
				new ParDef("?AppId",GXType.Int64,12,0)
				};
				// The five SET values (audit dates, users and the property value) come first, then
				// the seven key values that pick the row to change.
				Object[] prmBC000S18;
				prmBC000S18 = new Object[] {
				new ParDef("?RoleAppPrmPropUpdDate",GXType.DateTime,10,5) ,
				new ParDef("?RoleAppPrmPropCreUser",GXType.NVarChar,250,60) ,
				new ParDef("?RoleAppPrmPropCreDate",GXType.DateTime,10,5) ,
				new ParDef("?RoleAppPrmPropUpdUser",GXType.NVarChar,250,60) ,
				new ParDef("?RoleAppPrmPropValue",GXType.NVarChar,2048,100) ,
				new ParDef("?RepId",GXType.Int32,9,0) ,
				new ParDef("?RoleId",GXType.Int64,12,0) ,
				new ParDef("?AppId",GXType.Int64,12,0) ,
				new ParDef("?AppPrmGUID",GXType.NChar,40,0) ,
				new ParDef("?RoleAppPrmToken",GXType.NChar,254,0) ,
				new ParDef("?RoleAppPrmPropId",GXType.NChar,60,0) ,
				new ParDef("?RoleAppPrmPropToken",GXType.NChar,40,0)
				};
				// Seven-part key of the single ROLEAPPPRMPROP row removed by BC000S19.
				Object[] prmBC000S19;
				prmBC000S19 = new Object[] {
				new ParDef("?RepId",GXType.Int32,9,0) ,
				new ParDef("?RoleId",GXType.Int64,12,0) ,
				new ParDef("?AppId",GXType.Int64,12,0) ,
				new ParDef("?AppPrmGUID",GXType.NChar,40,0) ,
				new ParDef("?RoleAppPrmToken",GXType.NChar,254,0) ,
				new ParDef("?RoleAppPrmPropId",GXType.NChar,60,0) ,
				new ParDef("?RoleAppPrmPropToken",GXType.NChar,40,0)
				};
				// Five-part parent key that BC000S20 uses to list every property row under one
				// ROLEAPPPRM record, ordered by the full property key.
				Object[] prmBC000S20;
				prmBC000S20 = new Object[] {
				new ParDef("?RepId",GXType.Int32,9,0) ,
				new ParDef("?RoleId",GXType.Int64,12,0) ,
				new ParDef("?AppId",GXType.Int64,12,0) ,
				new ParDef("?AppPrmGUID",GXType.NChar,40,0) ,
				new ParDef("?RoleAppPrmToken",GXType.NChar,254,0)
				};
				// Repository and role ids for BC000S21, a second ROLE existence check with the
				// same SQL as BC000S6.
				Object[] prmBC000S21;
				prmBC000S21 = new Object[] {
				new ParDef("?RepId",GXType.Int32,9,0) ,
				new ParDef("?RoleId",GXType.Int64,12,0)
				};
				// Order in this array fixes each cursor's number, so inserting or removing an
				// entry shifts every later index in getResults. The two ROLE checks use
				// TIME_TO_TIME caching while every other read uses OFF. BC000S2 and BC000S4 add
				// FOR UPDATE OF so the row is locked before it is changed; BC000S3 and BC000S5 run
				// the same query without a lock. INSERT, UPDATE and DELETE entries take only the
				// SQL, error mask and bindings.
				def= new CursorDef[] {
					new CursorDef("BC000S2", "SELECT \"ROLEID\", \"APPPRMGUID\", \"ROLEAPPPRMTOKEN\", \"ROLEAPPPRMPROPID\", \"ROLEAPPPRMPROPTOKEN\", \"ROLEAPPPRMPROPUPDDATE\", \"ROLEAPPPRMPROPCREUSER\", \"ROLEAPPPRMPROPCREDATE\", \"ROLEAPPPRMPROPUPDUSER\", \"ROLEAPPPRMPROPVALUE\", \"REPID\", \"APPID\" FROM \"ROLEAPPPRMPROP\" WHERE \"REPID\" = ? AND \"ROLEID\" = ? AND \"APPID\" = ? AND \"APPPRMGUID\" = ? AND \"ROLEAPPPRMTOKEN\" = ? AND \"ROLEAPPPRMPROPID\" = ? AND \"ROLEAPPPRMPROPTOKEN\" = ?  FOR UPDATE OF \"ROLEAPPPRMPROPUPDDATE\", \"ROLEAPPPRMPROPCREUSER\", \"ROLEAPPPRMPROPCREDATE\", \"ROLEAPPPRMPROPUPDUSER\", \"ROLEAPPPRMPROPVALUE\"", true, GxErrorMask.GX_NOMASK, false, this,prmBC000S2,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC000S3", "SELECT \"ROLEID\", \"APPPRMGUID\", \"ROLEAPPPRMTOKEN\", \"ROLEAPPPRMPROPID\", \"ROLEAPPPRMPROPTOKEN\", \"ROLEAPPPRMPROPUPDDATE\", \"ROLEAPPPRMPROPCREUSER\", \"ROLEAPPPRMPROPCREDATE\", \"ROLEAPPPRMPROPUPDUSER\", \"ROLEAPPPRMPROPVALUE\", \"REPID\", \"APPID\" FROM \"ROLEAPPPRMPROP\" WHERE \"REPID\" = ? AND \"ROLEID\" = ? AND \"APPID\" = ? AND \"APPPRMGUID\" = ? AND \"ROLEAPPPRMTOKEN\" = ? AND \"ROLEAPPPRMPROPID\" = ? AND \"ROLEAPPPRMPROPTOKEN\" = ? ", true, GxErrorMask.GX_NOMASK, false, this,prmBC000S3,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC000S4", "SELECT \"ROLEAPPPRMTOKEN\", \"ROLEAPPPRMTYPE\", \"ROLEAPPPRMINH\", \"ROLEAPPPRMCREDATE\", \"ROLEAPPPRMCREUSER\", \"ROLEAPPPRMUPDDATE\", \"ROLEAPPPRMUPDUSER\", \"REPID\", \"ROLEID\", \"APPID\", \"APPPRMGUID\", \"APPPRMNAME\" FROM \"ROLEAPPPRM\" WHERE \"REPID\" = ? AND \"ROLEID\" = ? AND \"APPID\" = ? AND \"APPPRMGUID\" = ? AND \"ROLEAPPPRMTOKEN\" = ?  FOR UPDATE OF \"ROLEAPPPRMTYPE\", \"ROLEAPPPRMINH\", \"ROLEAPPPRMCREDATE\", \"ROLEAPPPRMCREUSER\", \"ROLEAPPPRMUPDDATE\", \"ROLEAPPPRMUPDUSER\", \"APPPRMNAME\"", true, GxErrorMask.GX_NOMASK, false, this,prmBC000S4,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC000S5", "SELECT \"ROLEAPPPRMTOKEN\", \"ROLEAPPPRMTYPE\", \"ROLEAPPPRMINH\", \"ROLEAPPPRMCREDATE\", \"ROLEAPPPRMCREUSER\", \"ROLEAPPPRMUPDDATE\", \"ROLEAPPPRMUPDUSER\", \"REPID\", \"ROLEID\", \"APPID\", \"APPPRMGUID\", \"APPPRMNAME\" FROM \"ROLEAPPPRM\" WHERE \"REPID\" = ? AND \"ROLEID\" = ? AND \"APPID\" = ? AND \"APPPRMGUID\" = ? AND \"ROLEAPPPRMTOKEN\" = ? ", true, GxErrorMask.GX_NOMASK, false, this,prmBC000S5,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC000S6", "SELECT \"REPID\" FROM \"ROLE\" WHERE \"REPID\" = ? AND \"ROLEID\" = ? ", true, GxErrorMask.GX_NOMASK, false, this,prmBC000S6,1, GxCacheFrequency.TIME_TO_TIME ,true,false )
					,new CursorDef("BC000S7", "SELECT \"APPPRMNAME\", \"APPPRMDSC\" FROM \"APPPERMISSION\" WHERE \"REPID\" = ? AND \"APPID\" = ? AND \"APPPRMGUID\" = ? ", true, GxErrorMask.GX_NOMASK, false, this,prmBC000S7,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC000S8", "SELECT TM1.\"ROLEAPPPRMTOKEN\", TM1.\"APPPRMNAME\", T2.\"APPPRMDSC\", TM1.\"ROLEAPPPRMTYPE\", TM1.\"ROLEAPPPRMINH\", TM1.\"ROLEAPPPRMCREDATE\", TM1.\"ROLEAPPPRMCREUSER\", TM1.\"ROLEAPPPRMUPDDATE\", TM1.\"ROLEAPPPRMUPDUSER\", TM1.\"REPID\", TM1.\"ROLEID\", TM1.\"APPID\", TM1.\"APPPRMGUID\" FROM (\"ROLEAPPPRM\" TM1 INNER JOIN \"APPPERMISSION\" T2 ON T2.\"REPID\" = TM1.\"REPID\" AND T2.\"APPID\" = TM1.\"APPID\" AND T2.\"APPPRMGUID\" = TM1.\"APPPRMGUID\") WHERE TM1.\"REPID\" = ? and TM1.\"ROLEID\" = ? and TM1.\"APPID\" = ? and TM1.\"APPPRMGUID\" = ? and TM1.\"ROLEAPPPRMTOKEN\" = ? ORDER BY TM1.\"REPID\", TM1.\"ROLEID\", TM1.\"APPID\", TM1.\"APPPRMGUID\", TM1.\"ROLEAPPPRMTOKEN\" ", true, GxErrorMask.GX_NOMASK, false, this,prmBC000S8,100, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC000S9", "SELECT \"REPID\", \"ROLEID\", \"APPID\", \"APPPRMGUID\", \"ROLEAPPPRMTOKEN\" FROM \"ROLEAPPPRM\" WHERE \"REPID\" = ? AND \"ROLEID\" = ? AND \"APPID\" = ? AND \"APPPRMGUID\" = ? AND \"ROLEAPPPRMTOKEN\" = ? ", true, GxErrorMask.GX_NOMASK, false, this,prmBC000S9,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC000S10", "INSERT INTO \"ROLEAPPPRM\"(\"APPPRMNAME\", \"ROLEAPPPRMTOKEN\", \"ROLEAPPPRMTYPE\", \"ROLEAPPPRMINH\", \"ROLEAPPPRMCREDATE\", \"ROLEAPPPRMCREUSER\", \"ROLEAPPPRMUPDDATE\", \"ROLEAPPPRMUPDUSER\", \"REPID\", \"ROLEID\", \"APPID\", \"APPPRMGUID\") VALUES(?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)", GxErrorMask.GX_NOMASK,prmBC000S10)
					,new CursorDef("BC000S11", "UPDATE \"ROLEAPPPRM\" SET \"APPPRMNAME\"=?, \"ROLEAPPPRMTYPE\"=?, \"ROLEAPPPRMINH\"=?, \"ROLEAPPPRMCREDATE\"=?, \"ROLEAPPPRMCREUSER\"=?, \"ROLEAPPPRMUPDDATE\"=?, \"ROLEAPPPRMUPDUSER\"=?  WHERE \"REPID\" = ? AND \"ROLEID\" = ? AND \"APPID\" = ? AND \"APPPRMGUID\" = ? AND \"ROLEAPPPRMTOKEN\" = ?", GxErrorMask.GX_NOMASK,prmBC000S11)
					,new CursorDef("BC000S12", "DELETE FROM \"ROLEAPPPRM\"  WHERE \"REPID\" = ? AND \"ROLEID\" = ? AND \"APPID\" = ? AND \"APPPRMGUID\" = ? AND \"ROLEAPPPRMTOKEN\" = ?", GxErrorMask.GX_NOMASK,prmBC000S12)
					,new CursorDef("BC000S13", "SELECT \"APPPRMNAME\", \"APPPRMDSC\" FROM \"APPPERMISSION\" WHERE \"REPID\" = ? AND \"APPID\" = ? AND \"APPPRMGUID\" = ? ", true, GxErrorMask.GX_NOMASK, false, this,prmBC000S13,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC000S14", "SELECT TM1.\"ROLEAPPPRMTOKEN\", TM1.\"APPPRMNAME\", T2.\"APPPRMDSC\", TM1.\"ROLEAPPPRMTYPE\", TM1.\"ROLEAPPPRMINH\", TM1.\"ROLEAPPPRMCREDATE\", TM1.\"ROLEAPPPRMCREUSER\", TM1.\"ROLEAPPPRMUPDDATE\", TM1.\"ROLEAPPPRMUPDUSER\", TM1.\"REPID\", TM1.\"ROLEID\", TM1.\"APPID\", TM1.\"APPPRMGUID\" FROM (\"ROLEAPPPRM\" TM1 INNER JOIN \"APPPERMISSION\" T2 ON T2.\"REPID\" = TM1.\"REPID\" AND T2.\"APPID\" = TM1.\"APPID\" AND T2.\"APPPRMGUID\" = TM1.\"APPPRMGUID\") WHERE TM1.\"REPID\" = ? and TM1.\"ROLEID\" = ? and TM1.\"APPID\" = ? and TM1.\"APPPRMGUID\" = ? and TM1.\"ROLEAPPPRMTOKEN\" = ? ORDER BY TM1.\"REPID\", TM1.\"ROLEID\", TM1.\"APPID\", TM1.\"APPPRMGUID\", TM1.\"ROLEAPPPRMTOKEN\" ", true, GxErrorMask.GX_NOMASK, false, this,prmBC000S14,100, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC000S15", "SELECT \"ROLEID\", \"APPPRMGUID\", \"ROLEAPPPRMTOKEN\", \"ROLEAPPPRMPROPID\", \"ROLEAPPPRMPROPTOKEN\", \"ROLEAPPPRMPROPUPDDATE\", \"ROLEAPPPRMPROPCREUSER\", \"ROLEAPPPRMPROPCREDATE\", \"ROLEAPPPRMPROPUPDUSER\", \"ROLEAPPPRMPROPVALUE\", \"REPID\", \"APPID\" FROM \"ROLEAPPPRMPROP\" WHERE \"REPID\" = ? and \"ROLEID\" = ? and \"APPID\" = ? and \"APPPRMGUID\" = ? and \"ROLEAPPPRMTOKEN\" = ? and \"ROLEAPPPRMPROPID\" = ? and \"ROLEAPPPRMPROPTOKEN\" = ? ORDER BY \"REPID\", \"ROLEID\", \"APPID\", \"APPPRMGUID\", \"ROLEAPPPRMTOKEN\", \"ROLEAPPPRMPROPID\", \"ROLEAPPPRMPROPTOKEN\" ", true, GxErrorMask.GX_NOMASK, false, this,prmBC000S15,11, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC000S16", "SELECT \"REPID\", \"ROLEID\", \"APPID\", \"APPPRMGUID\", \"ROLEAPPPRMTOKEN\", \"ROLEAPPPRMPROPID\", \"ROLEAPPPRMPROPTOKEN\" FROM \"ROLEAPPPRMPROP\" WHERE \"REPID\" = ? AND \"ROLEID\" = ? AND \"APPID\" = ? AND \"APPPRMGUID\" = ? AND \"ROLEAPPPRMTOKEN\" = ? AND \"ROLEAPPPRMPROPID\" = ? AND \"ROLEAPPPRMPROPTOKEN\" = ? ", true, GxErrorMask.GX_NOMASK, false, this,prmBC000S16,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC000S17", "INSERT INTO \"ROLEAPPPRMPROP\"(\"ROLEID\", \"APPPRMGUID\", \"ROLEAPPPRMTOKEN\", \"ROLEAPPPRMPROPID\", \"ROLEAPPPRMPROPTOKEN\", \"ROLEAPPPRMPROPUPDDATE\", \"ROLEAPPPRMPROPCREUSER\", \"ROLEAPPPRMPROPCREDATE\", \"ROLEAPPPRMPROPUPDUSER\", \"ROLEAPPPRMPROPVALUE\", \"REPID\", \"APPID\") VALUES(?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)", GxErrorMask.GX_NOMASK,prmBC000S17)
					,new CursorDef("BC000S18", "UPDATE \"ROLEAPPPRMPROP\" SET \"ROLEAPPPRMPROPUPDDATE\"=?, \"ROLEAPPPRMPROPCREUSER\"=?, \"ROLEAPPPRMPROPCREDATE\"=?, \"ROLEAPPPRMPROPUPDUSER\"=?, \"ROLEAPPPRMPROPVALUE\"=?  WHERE \"REPID\" = ? AND \"ROLEID\" = ? AND \"APPID\" = ? AND \"APPPRMGUID\" = ? AND \"ROLEAPPPRMTOKEN\" = ? AND \"ROLEAPPPRMPROPID\" = ? AND \"ROLEAPPPRMPROPTOKEN\" = ?", GxErrorMask.GX_NOMASK,prmBC000S18)
					,new CursorDef("BC000S19", "DELETE FROM \"ROLEAPPPRMPROP\"  WHERE \"REPID\" = ? AND \"ROLEID\" = ? AND \"APPID\" = ? AND \"APPPRMGUID\" = ? AND \"ROLEAPPPRMTOKEN\" = ? AND \"ROLEAPPPRMPROPID\" = ? AND \"ROLEAPPPRMPROPTOKEN\" = ?", GxErrorMask.GX_NOMASK,prmBC000S19)
					,new CursorDef("BC000S20", "SELECT \"ROLEID\", \"APPPRMGUID\", \"ROLEAPPPRMTOKEN\", \"ROLEAPPPRMPROPID\", \"ROLEAPPPRMPROPTOKEN\", \"ROLEAPPPRMPROPUPDDATE\", \"ROLEAPPPRMPROPCREUSER\", \"ROLEAPPPRMPROPCREDATE\", \"ROLEAPPPRMPROPUPDUSER\", \"ROLEAPPPRMPROPVALUE\", \"REPID\", \"APPID\" FROM \"ROLEAPPPRMPROP\" WHERE \"REPID\" = ? and \"ROLEID\" = ? and \"APPID\" = ? and \"APPPRMGUID\" = ? and \"ROLEAPPPRMTOKEN\" = ? ORDER BY \"REPID\", \"ROLEID\", \"APPID\", \"APPPRMGUID\", \"ROLEAPPPRMTOKEN\", \"ROLEAPPPRMPROPID\", \"ROLEAPPPRMPROPTOKEN\" ", true, GxErrorMask.GX_NOMASK, false, this,prmBC000S20,11, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC000S21", "SELECT \"REPID\" FROM \"ROLE\" WHERE \"REPID\" = ? AND \"ROLEID\" = ? ", true, GxErrorMask.GX_NOMASK, false, this,prmBC000S21,1, GxCacheFrequency.TIME_TO_TIME ,true,false )
				};
			}
		}

		/// <summary>
		/// Copies the current row of a SELECT cursor into buf, one value per slot in the order each
		/// case writes them. Each slot is a one-element typed array, so the caller must pass arrays
		/// of exactly the types cast here. Column numbers passed to rslt start at 1.
		/// </summary>
		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			// Cursor numbers 8, 9, 10, 15, 16 and 17 are the INSERT, UPDATE and DELETE statements
			// and return no rows, so they have no case. The switch does nothing for them, and any
			// other unmatched number is ignored the same way.
			switch ( cursor )
			{
					// Cursor 0 (BC000S2, the locked ROLEAPPPRMPROP row) maps its twelve columns
					// one to one onto buf[0] to buf[11]. The string lengths 40, 254, 60 and 40
					// match the ParDef sizes of the key fields. No null flags are read for this
					// table.
					case 0 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((String[]) buf[1])[0] = rslt.getString(2, 40);
						((String[]) buf[2])[0] = rslt.getString(3, 254);
						((String[]) buf[3])[0] = rslt.getString(4, 60);
						((String[]) buf[4])[0] = rslt.getString(5, 40);
						((DateTime[]) buf[5])[0] = rslt.getGXDateTime(6);
						((String[]) buf[6])[0] = rslt.getVarchar(7);
						((DateTime[]) buf[7])[0] = rslt.getGXDateTime(8);
						((String[]) buf[8])[0] = rslt.getVarchar(9);
						((String[]) buf[9])[0] = rslt.getVarchar(10);
						((int[]) buf[10])[0] = rslt.getInt(11);
						((long[]) buf[11])[0] = rslt.getLong(12);
						return;
					// Cursor 1 (BC000S3) has the same column list as cursor 0, so the mapping is
					// identical and the two cases must change together.
					case 1 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((String[]) buf[1])[0] = rslt.getString(2, 40);
						((String[]) buf[2])[0] = rslt.getString(3, 254);
						((String[]) buf[3])[0] = rslt.getString(4, 60);
						((String[]) buf[4])[0] = rslt.getString(5, 40);
						((DateTime[]) buf[5])[0] = rslt.getGXDateTime(6);
						((String[]) buf[6])[0] = rslt.getVarchar(7);
						((DateTime[]) buf[7])[0] = rslt.getGXDateTime(8);
						((String[]) buf[8])[0] = rslt.getVarchar(9);
						((String[]) buf[9])[0] = rslt.getVarchar(10);
						((int[]) buf[10])[0] = rslt.getInt(11);
						((long[]) buf[11])[0] = rslt.getLong(12);
						return;
					// Cursor 2 (BC000S4, the locked ROLEAPPPRM row) interleaves values with null
					// flags: each nullable audit column takes two slots, the value and then
					// wasNull for the same column. For example, column 4 fills buf[3] with the
					// creation date and buf[4] with its null flag. That pushes REPID from column 8
					// to buf[11] and APPPRMNAME from column 12 to buf[15].
					case 2 :
						((String[]) buf[0])[0] = rslt.getString(1, 254);
						((String[]) buf[1])[0] = rslt.getString(2, 1);
						((bool[]) buf[2])[0] = rslt.getBool(3);
						((DateTime[]) buf[3])[0] = rslt.getGXDateTime(4);
						((bool[]) buf[4])[0] = rslt.wasNull(4);
						((String[]) buf[5])[0] = rslt.getVarchar(5);
						((bool[]) buf[6])[0] = rslt.wasNull(5);
						((DateTime[]) buf[7])[0] = rslt.getGXDateTime(6);
						((bool[]) buf[8])[0] = rslt.wasNull(6);
						((String[]) buf[9])[0] = rslt.getVarchar(7);
						((bool[]) buf[10])[0] = rslt.wasNull(7);
						((int[]) buf[11])[0] = rslt.getInt(8);
						((long[]) buf[12])[0] = rslt.getLong(9);
						((long[]) buf[13])[0] = rslt.getLong(10);
						((String[]) buf[14])[0] = rslt.getString(11, 40);
						((String[]) buf[15])[0] = rslt.getString(12, 254);
						return;
					// Cursor 3 (BC000S5) returns the same columns as cursor 2 and needs the same
					// slot layout.
					case 3 :
						((String[]) buf[0])[0] = rslt.getString(1, 254);
						((String[]) buf[1])[0] = rslt.getString(2, 1);
						((bool[]) buf[2])[0] = rslt.getBool(3);
						((DateTime[]) buf[3])[0] = rslt.getGXDateTime(4);
						((bool[]) buf[4])[0] = rslt.wasNull(4);
						((String[]) buf[5])[0] = rslt.getVarchar(5);
						((bool[]) buf[6])[0] = rslt.wasNull(5);
						((DateTime[]) buf[7])[0] = rslt.getGXDateTime(6);
						((bool[]) buf[8])[0] = rslt.wasNull(6);
						((String[]) buf[9])[0] = rslt.getVarchar(7);
						((bool[]) buf[10])[0] = rslt.wasNull(7);
						((int[]) buf[11])[0] = rslt.getInt(8);
						((long[]) buf[12])[0] = rslt.getLong(9);
						((long[]) buf[13])[0] = rslt.getLong(10);
						((String[]) buf[14])[0] = rslt.getString(11, 40);
						((String[]) buf[15])[0] = rslt.getString(12, 254);
						return;
					// Cursor 4 (BC000S6) only needs to know a ROLE row was found, so it stores the
					// single REPID column.
					case 4 :
						((int[]) buf[0])[0] = rslt.getInt(1);
						return;
					// Cursor 5 (BC000S7) puts the name in buf[0] and the description in buf[1];
					// buf[2] records whether the description column was null.
					case 5 :
						((String[]) buf[0])[0] = rslt.getString(1, 254);
						((String[]) buf[1])[0] = rslt.getString(2, 254);
						((bool[]) buf[2])[0] = rslt.wasNull(2);
						return;
					// Cursor 6 (BC000S8, ROLEAPPPRM joined to APPPERMISSION) has the joined
					// description at column 3, with its null flag in buf[3], so the remaining
					// columns shift by the flags. ROLEAPPPRMINH at column 5 is read as bool into
					// buf[5], and APPPRMGUID at column 13 ends in buf[17].
					case 6 :
						((String[]) buf[0])[0] = rslt.getString(1, 254);
						((String[]) buf[1])[0] = rslt.getString(2, 254);
						((String[]) buf[2])[0] = rslt.getString(3, 254);
						((bool[]) buf[3])[0] = rslt.wasNull(3);
						((String[]) buf[4])[0] = rslt.getString(4, 1);
						((bool[]) buf[5])[0] = rslt.getBool(5);
						((DateTime[]) buf[6])[0] = rslt.getGXDateTime(6);
						((bool[]) buf[7])[0] = rslt.wasNull(6);
						((String[]) buf[8])[0] = rslt.getVarchar(7);
						((bool[]) buf[9])[0] = rslt.wasNull(7);
						((DateTime[]) buf[10])[0] = rslt.getGXDateTime(8);
						((bool[]) buf[11])[0] = rslt.wasNull(8);
						((String[]) buf[12])[0] = rslt.getVarchar(9);
						((bool[]) buf[13])[0] = rslt.wasNull(9);
						((int[]) buf[14])[0] = rslt.getInt(10);
						((long[]) buf[15])[0] = rslt.getLong(11);
						((long[]) buf[16])[0] = rslt.getLong(12);
						((String[]) buf[17])[0] = rslt.getString(13, 40);
						return;
					// Cursor 7 (BC000S9) returns only the five key columns, in key order, into
					// buf[0] to buf[4].
					case 7 :
						((int[]) buf[0])[0] = rslt.getInt(1);
						((long[]) buf[1])[0] = rslt.getLong(2);
						((long[]) buf[2])[0] = rslt.getLong(3);
						((String[]) buf[3])[0] = rslt.getString(4, 40);
						((String[]) buf[4])[0] = rslt.getString(5, 254);
						return;
					// Cursor 11 (BC000S13) repeats the layout of cursor 5, as its query is the
					// same.
					case 11 :
						((String[]) buf[0])[0] = rslt.getString(1, 254);
						((String[]) buf[1])[0] = rslt.getString(2, 254);
						((bool[]) buf[2])[0] = rslt.wasNull(2);
						return;
					// Cursor 12 (BC000S14) repeats the joined layout of cursor 6.
					case 12 :
						((String[]) buf[0])[0] = rslt.getString(1, 254);
						((String[]) buf[1])[0] = rslt.getString(2, 254);
						((String[]) buf[2])[0] = rslt.getString(3, 254);
						((bool[]) buf[3])[0] = rslt.wasNull(3);
						((String[]) buf[4])[0] = rslt.getString(4, 1);
						((bool[]) buf[5])[0] = rslt.getBool(5);
						((DateTime[]) buf[6])[0] = rslt.getGXDateTime(6);
						((bool[]) buf[7])[0] = rslt.wasNull(6);
						((String[]) buf[8])[0] = rslt.getVarchar(7);
						((bool[]) buf[9])[0] = rslt.wasNull(7);
						((DateTime[]) buf[10])[0] = rslt.getGXDateTime(8);
						((bool[]) buf[11])[0] = rslt.wasNull(8);
						((String[]) buf[12])[0] = rslt.getVarchar(9);
						((bool[]) buf[13])[0] = rslt.wasNull(9);
						((int[]) buf[14])[0] = rslt.getInt(10);
						((long[]) buf[15])[0] = rslt.getLong(11);
						((long[]) buf[16])[0] = rslt.getLong(12);
						((String[]) buf[17])[0] = rslt.getString(13, 40);
						return;
					// Cursor 13 (BC000S15) reads the same twelve ROLEAPPPRMPROP columns in the
					// same order as cursor 0.
					case 13 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((String[]) buf[1])[0] = rslt.getString(2, 40);
						((String[]) buf[2])[0] = rslt.getString(3, 254);
						((String[]) buf[3])[0] = rslt.getString(4, 60);
						((String[]) buf[4])[0] = rslt.getString(5, 40);
						((DateTime[]) buf[5])[0] = rslt.getGXDateTime(6);
						((String[]) buf[6])[0] = rslt.getVarchar(7);
						((DateTime[]) buf[7])[0] = rslt.getGXDateTime(8);
						((String[]) buf[8])[0] = rslt.getVarchar(9);
						((String[]) buf[9])[0] = rslt.getVarchar(10);
						((int[]) buf[10])[0] = rslt.getInt(11);
						((long[]) buf[11])[0] = rslt.getLong(12);
						return;
					// Cursor 14 (BC000S16) returns the seven key columns of a property row into
					// buf[0] to buf[6].
					case 14 :
						((int[]) buf[0])[0] = rslt.getInt(1);
						((long[]) buf[1])[0] = rslt.getLong(2);
						((long[]) buf[2])[0] = rslt.getLong(3);
						((String[]) buf[3])[0] = rslt.getString(4, 40);
						((String[]) buf[4])[0] = rslt.getString(5, 254);
						((String[]) buf[5])[0] = rslt.getString(6, 60);
						((String[]) buf[6])[0] = rslt.getString(7, 40);
						return;
					// Cursor 18 (BC000S20) uses the cursor 0 layout. Every call writes the same
					// [0] slots, so the values from one row replace those of the previous call.
					case 18 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((String[]) buf[1])[0] = rslt.getString(2, 40);
						((String[]) buf[2])[0] = rslt.getString(3, 254);
						((String[]) buf[3])[0] = rslt.getString(4, 60);
						((String[]) buf[4])[0] = rslt.getString(5, 40);
						((DateTime[]) buf[5])[0] = rslt.getGXDateTime(6);
						((String[]) buf[6])[0] = rslt.getVarchar(7);
						((DateTime[]) buf[7])[0] = rslt.getGXDateTime(8);
						((String[]) buf[8])[0] = rslt.getVarchar(9);
						((String[]) buf[9])[0] = rslt.getVarchar(10);
						((int[]) buf[10])[0] = rslt.getInt(11);
						((long[]) buf[11])[0] = rslt.getLong(12);
						return;
					// Cursor 19 (BC000S21) mirrors cursor 4 and stores only REPID.
					case 19 :
						((int[]) buf[0])[0] = rslt.getInt(1);
						return;
			}
		}

		/// <summary>
		/// Names the data store these cursors run against, returned as a constant.
		/// </summary>
		public override string getDataStoreName( )
		{
			return "GAM";
		}

		/// <summary>
		/// Explicit interface implementation that hands binding straight to
		/// DataStoreHelperBase.setParameters. For each cursor, the ParDef list above gives the
		/// order in which its ? markers appear.
		/// </summary>
		void IDataStoreHelper.setParameters( int cursor ,
                                             IFieldSetter rslt ,
                                             Object[] parms )
		{
			base.setParameters(cursor, rslt, parms);
		}

}

}
