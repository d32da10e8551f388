/*
 * Two data-store helpers for the "GAM" store supply SQL cursor definitions and row readers for
 * country records and their per-language names. The first helper defines no cursors and reads
 * nothing. The second builds, once, a static table of 18 statements. They cover locking and plain
 * selects, existence checks, inserts, updates, deletes, and two probes for User and
 * RepositoryCountry rows that refer to a country. Its getResults copies the current row of a
 * cursor, picked by its position in that table, into one-element arrays the caller supplies.
 * Parameter binding is forwarded unchanged to DataStoreHelperBase.
 */
using System;

using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Security.API
{
	/// <summary>
	/// Helper for the GAM store with an empty cursor set, so no statement is ever defined or read
	/// through it.
	/// </summary>
	public class country_bc__gam : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Runs cursorDefinitions for its side effect on def, but returns a fresh empty array
		/// whatever def holds.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			ICursor[] cursors = new ICursor[0]
			;
			return cursors;
		}

		/// <summary>
		/// Static, so it is shared by every instance and filled by the first cursorDefinitions
		/// call; later calls see it non-null and skip the assignment.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			 {
				 def = new CursorDef[] {
				 };
			 }
		}

		/// <summary>
		/// Left empty because no cursor exists whose row could be copied into buf.
		/// </summary>
		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
		}

		/// <summary>
		/// Both helpers in this file report the same store name.
		/// </summary>
		public override String getDataStoreName( )
		{
			return "GAM";
		}

		public country_bc__gam( )
		{
		}
		/// <summary>
		/// Explicit interface implementation that hands binding straight to the base class.
		/// </summary>
		void IDataStoreHelper.setParameters( int cursor, IFieldSetter rslt, object[] parms )
		{
			base.setParameters( cursor, rslt, parms );
		}
	}

	/// <summary>
	/// Helper for the GAM store holding the Country and CountryLng statements; a cursor's number is
	/// its position in def.
	/// </summary>
	public class country_bc__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Built on the first cursorDefinitions call and reused by all instances afterwards.
		/// Position gives the cursor number read by getResults, so BC001F2 is 0 and BC001F19 is 17;
		/// reordering entries would shift every case.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			 {
				 // Each parameter array lists its ParDefs in the order the placeholders appear in
				 // its SQL, and the sizes match the lengths getResults reads: CountryId 9,
				 // CountryLngId 15, names 120.
				 Object[] prmBC001F2 = new Object[] {
				 new ParDef("CountryId",GXType.Char,9,0){Nullable=true,ChkEmpty=true} ,
				 new ParDef("CountryLngId",GXType.Char,15,0){ChkEmpty=true}
				 } ;
				 Object[] prmBC001F3 = new Object[] {
				 new ParDef("CountryId",GXType.Char,9,0){Nullable=true,ChkEmpty=true} ,
				 new ParDef("CountryLngId",GXType.Char,15,0){ChkEmpty=true}
				 } ;
				 Object[] prmBC001F4 = new Object[] {
				 new ParDef("CountryId",GXType.Char,9,0){Nullable=true,ChkEmpty=true}
				 } ;
				 Object[] prmBC001F5 = new Object[] {
				 new ParDef("CountryId",GXType.Char,9,0){Nullable=true,ChkEmpty=true}
				 } ;
				 Object[] prmBC001F6 = new Object[] {
				 new ParDef("CountryId",GXType.Char,9,0){Nullable=true,ChkEmpty=true}
				 } ;
				 Object[] prmBC001F7 = new Object[] {
				 new ParDef("CountryId",GXType.Char,9,0){Nullable=true,ChkEmpty=true}
				 } ;
				 // Insert parameters follow the column list of BC001F8 one to one; the two date
				 // columns and two user columns are nullable.
				 Object[] prmBC001F8 = new Object[] {
				 new ParDef("CountryId",GXType.Char,9,0){Nullable=true,ChkEmpty=true} ,
				 new ParDef("CountryName",GXType.Char,120,0){ChkEmpty=true} ,
				 new ParDef("Country_iso_3",GXType.Char,3,0){ChkEmpty=true} ,
				 new ParDef("CountryCreDate",GXType.DateTime,10,5){Nullable=true} ,
				 new ParDef("CountryCreUser",GXType.VarChar,250,60){Nullable=true,ChkEmpty=true} ,
				 new ParDef("CountryUpdDate",GXType.DateTime,10,5){Nullable=true} ,
				 new ParDef("CountryUpdUser",GXType.VarChar,250,60){Nullable=true,ChkEmpty=true}
				 } ;
				 // CountryId comes last here because the UPDATE's WHERE clause follows its SET
				 // list.
				 Object[] prmBC001F9 = new Object[] {
				 new ParDef("CountryName",GXType.Char,120,0){ChkEmpty=true} ,
				 new ParDef("Country_iso_3",GXType.Char,3,0){ChkEmpty=true} ,
				 new ParDef("CountryCreDate",GXType.DateTime,10,5){Nullable=true} ,
				 new ParDef("CountryCreUser",GXType.VarChar,250,60){Nullable=true,ChkEmpty=true} ,
				 new ParDef("CountryUpdDate",GXType.DateTime,10,5){Nullable=true} ,
				 new ParDef("CountryUpdUser",GXType.VarChar,250,60){Nullable=true,ChkEmpty=true} ,
				 new ParDef("CountryId",GXType.Char,9,0){Nullable=true,ChkEmpty=true}
				 } ;
				 Object[] prmBC001F10 = new Object[] {
				 new ParDef("CountryId",GXType.Char,9,0){Nullable=true,ChkEmpty=true}
				 } ;
				 Object[] prmBC001F11 = new Object[] {
				 new ParDef("CountryId",GXType.Char,9,0){Nullable=true,ChkEmpty=true}
				 } ;
				 Object[] prmBC001F12 = new Object[] {
				 new ParDef("CountryId",GXType.Char,9,0){Nullable=true,ChkEmpty=true}
				 } ;
				 Object[] prmBC001F13 = new Object[] {
				 new ParDef("CountryId",GXType.Char,9,0){Nullable=true,ChkEmpty=true}
				 } ;
				 Object[] prmBC001F14 = new Object[] {
				 new ParDef("CountryId",GXType.Char,9,0){Nullable=true,ChkEmpty=true} ,
				 new ParDef("CountryLngId",GXType.Char,15,0){ChkEmpty=true}
				 } ;
				 Object[] prmBC001F15 = new Object[] {
				 new ParDef("CountryId",GXType.Char,9,0){Nullable=true,ChkEmpty=true} ,
				 new ParDef("CountryLngId",GXType.Char,15,0){ChkEmpty=true}
				 } ;
				 Object[] prmBC001F16 = new Object[] {
				 new ParDef("CountryId",GXType.Char,9,0){Nullable=true,ChkEmpty=true} ,
				 new ParDef("CountryLngId",GXType.Char,15,0){ChkEmpty=true} ,
				 new ParDef("CountryNameLng",GXType.Char,120,0){ChkEmpty=true}
				 } ;
				 // CountryNameLng comes first for the same reason: SET precedes the key columns in
				 // BC001F17's WHERE.
				 Object[] prmBC001F17 = new Object[] {
				 new ParDef("CountryNameLng",GXType.Char,120,0){ChkEmpty=true} ,
				 new ParDef("CountryId",GXType.Char,9,0){Nullable=true,ChkEmpty=true} ,
				 new ParDef("CountryLngId",GXType.Char,15,0){ChkEmpty=true}
				 } ;
				 Object[] prmBC001F18 = new Object[] {
				 new ParDef("CountryId",GXType.Char,9,0){Nullable=true,ChkEmpty=true} ,
				 new ParDef("CountryLngId",GXType.Char,15,0){ChkEmpty=true}
				 } ;
				 Object[] prmBC001F19 = new Object[] {
				 new ParDef("CountryId",GXType.Char,9,0){Nullable=true,ChkEmpty=true}
				 } ;
				 // Queries take a row count (1, 11 or 100) matching their FIRST_ROWS hint, while
				 // insert, update and delete use the shorter constructor. BC001F2 and BC001F4 lock
				 // the row with FOR UPDATE NOWAIT, so a row held by another session fails at once
				 // instead of waiting. BC001F11 and BC001F12 stop after one row via rownum, just
				 // enough to tell whether any reference exists.
				 def= new CursorDef[] {
					new CursorDef("BC001F2", "SELECT CountryId, CountryLngId, CountryNameLng FROM CountryLng WHERE CountryId = :CountryId AND CountryLngId = :CountryLngId  FOR UPDATE OF CountryNameLng NOWAIT", true, GxErrorMask.GX_NOMASK, false, this,prmBC001F2,1,GxCacheFrequency.OFF,true,false )
					,new CursorDef("BC001F3", "SELECT CountryId, CountryLngId, CountryNameLng FROM CountryLng WHERE CountryId = :CountryId AND CountryLngId = :CountryLngId ", true, GxErrorMask.GX_NOMASK, false, this,prmBC001F3,1,GxCacheFrequency.OFF,true,false )
					,new CursorDef("BC001F4", "SELECT CountryId, CountryName, Country_iso_3, CountryCreDate, CountryCreUser, CountryUpdDate, CountryUpdUser FROM Country WHERE CountryId = :CountryId  FOR UPDATE OF CountryName, Country_iso_3, CountryCreDate, CountryCreUser, CountryUpdDate, CountryUpdUser NOWAIT", true, GxErrorMask.GX_NOMASK, false, this,prmBC001F4,1,GxCacheFrequency.OFF,true,false )
					,new CursorDef("BC001F5", "SELECT CountryId, CountryName, Country_iso_3, CountryCreDate, CountryCreUser, CountryUpdDate, CountryUpdUser FROM Country WHERE CountryId = :CountryId ", true, GxErrorMask.GX_NOMASK, false, this,prmBC001F5,1,GxCacheFrequency.OFF,true,false )
					,new CursorDef("BC001F6", "SELECT /*+ FIRST_ROWS(100) */ TM1.CountryId, TM1.CountryName, TM1.Country_iso_3, TM1.CountryCreDate, TM1.CountryCreUser, TM1.CountryUpdDate, TM1.CountryUpdUser FROM Country TM1 WHERE TM1.CountryId = :CountryId ORDER BY TM1.CountryId ", true, GxErrorMask.GX_NOMASK, false, this,prmBC001F6,100,GxCacheFrequency.OFF,true,false )
					,new CursorDef("BC001F7", "SELECT /*+ FIRST_ROWS(1) */ CountryId FROM Country WHERE CountryId = :CountryId ", true, GxErrorMask.GX_NOMASK, false, this,prmBC001F7,1,GxCacheFrequency.OFF,true,false )
					,new CursorDef("BC001F8", "INSERT INTO Country(CountryId, CountryName, Country_iso_3, CountryCreDate, CountryCreUser, CountryUpdDate, CountryUpdUser) VALUES(:CountryId, :CountryName, :Country_iso_3, :CountryCreDate, :CountryCreUser, :CountryUpdDate, :CountryUpdUser)", GxErrorMask.GX_NOMASK,prmBC001F8)
					,new CursorDef("BC001F9", "UPDATE Country SET CountryName=:CountryName, Country_iso_3=:Country_iso_3, CountryCreDate=:CountryCreDate, CountryCreUser=:CountryCreUser, CountryUpdDate=:CountryUpdDate, CountryUpdUser=:CountryUpdUser  WHERE CountryId = :CountryId", GxErrorMask.GX_NOMASK,prmBC001F9)
					,new CursorDef("BC001F10", "DELETE FROM Country  WHERE CountryId = :CountryId", GxErrorMask.GX_NOMASK,prmBC001F10)
					,new CursorDef("BC001F11", "SELECT * FROM (SELECT UserGUID FROM \"User\" WHERE CountryId = :CountryId) WHERE rownum <= 1 ", true, GxErrorMask.GX_NOMASK, false, this,prmBC001F11,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("BC001F12", "SELECT * FROM (SELECT RepId, CountryId FROM RepositoryCountry WHERE CountryId = :CountryId) WHERE rownum <= 1 ", true, GxErrorMask.GX_NOMASK, false, this,prmBC001F12,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("BC001F13", "SELECT /*+ FIRST_ROWS(100) */ TM1.CountryId, TM1.CountryName, TM1.Country_iso_3, TM1.CountryCreDate, TM1.CountryCreUser, TM1.CountryUpdDate, TM1.CountryUpdUser FROM Country TM1 WHERE TM1.CountryId = :CountryId ORDER BY TM1.CountryId ", true, GxErrorMask.GX_NOMASK, false, this,prmBC001F13,100,GxCacheFrequency.OFF,true,false )
					,new CursorDef("BC001F14", "SELECT /*+ FIRST_ROWS(11) */ CountryId, CountryLngId, CountryNameLng FROM CountryLng WHERE CountryId = :CountryId and CountryLngId = :CountryLngId ORDER BY CountryId, CountryLngId ", true, GxErrorMask.GX_NOMASK, false, this,prmBC001F14,11,GxCacheFrequency.OFF,true,false )
					,new CursorDef("BC001F15", "SELECT /*+ FIRST_ROWS(1) */ CountryId, CountryLngId FROM CountryLng WHERE CountryId = :CountryId AND CountryLngId = :CountryLngId ", true, GxErrorMask.GX_NOMASK, false, this,prmBC001F15,1,GxCacheFrequency.OFF,true,false )
					,new CursorDef("BC001F16", "INSERT INTO CountryLng(CountryId, CountryLngId, CountryNameLng) VALUES(:CountryId, :CountryLngId, :CountryNameLng)", GxErrorMask.GX_NOMASK,prmBC001F16)
					,new CursorDef("BC001F17", "UPDATE CountryLng SET CountryNameLng=:CountryNameLng  WHERE CountryId = :CountryId AND CountryLngId = :CountryLngId", GxErrorMask.GX_NOMASK,prmBC001F17)
					,new CursorDef("BC001F18", "DELETE FROM CountryLng  WHERE CountryId = :CountryId AND CountryLngId = :CountryLngId", GxErrorMask.GX_NOMASK,prmBC001F18)
					,new CursorDef("BC001F19", "SELECT /*+ FIRST_ROWS(11) */ CountryId, CountryLngId, CountryNameLng FROM CountryLng WHERE CountryId = :CountryId ORDER BY CountryId, CountryLngId ", true, GxErrorMask.GX_NOMASK, false, this,prmBC001F19,11,GxCacheFrequency.OFF,true,false )
				 };
			 }
		}

		/// <summary>
		/// The cursor number selects a fixed layout. Each buf slot must already hold a one-element
		/// array of the cast type, or the cast throws. For each nullable column, a bool slot right
		/// after its value records whether the database returned null.
		/// </summary>
		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			switch ( cursor )
			{
			// Cursors 0 and 1 (BC001F2 and BC001F3) read one CountryLng row: id, language id and
			// localized name.
			case 0 :
				((String[]) buf[0])[0] = rslt.getString(1, 9);
				((String[]) buf[1])[0] = rslt.getString(2, 15);
				((String[]) buf[2])[0] = rslt.getString(3, 120);
				break;
			case 1 :
				((String[]) buf[0])[0] = rslt.getString(1, 9);
				((String[]) buf[1])[0] = rslt.getString(2, 15);
				((String[]) buf[2])[0] = rslt.getString(3, 120);
				break;
			// Cursors 2, 3, 4 and 11 share this layout, where seven columns fill eleven slots
			// because columns 4 to 7 each add a null flag. For example, CountryCreDate lands in
			// buf[3] and its flag in buf[4], and CountryUpdUser in buf[9] with its flag in
			// buf[10].
			case 2 :
				((String[]) buf[0])[0] = rslt.getString(1, 9);
				((String[]) buf[1])[0] = rslt.getString(2, 120);
				((String[]) buf[2])[0] = rslt.getString(3, 3);
				((DateTime[]) buf[3])[0] = rslt.getGXDateTime(4);
				((bool[]) buf[4])[0] = rslt.wasNull(4);
				((String[]) buf[5])[0] = rslt.getVarchar(5);
				((bool[]) buf[6])[0] = rslt.wasNull(5);
				((DateTime[]) buf[7])[0] = rslt.getGXDateTime(6);
				((bool[]) buf[8])[0] = rslt.wasNull(6);
				((String[]) buf[9])[0] = rslt.getVarchar(7);
				((bool[]) buf[10])[0] = rslt.wasNull(7);
				break;
			case 3 :
				((String[]) buf[0])[0] = rslt.getString(1, 9);
				((String[]) buf[1])[0] = rslt.getString(2, 120);
				((String[]) buf[2])[0] = rslt.getString(3, 3);
				((DateTime[]) buf[3])[0] = rslt.getGXDateTime(4);
				((bool[]) buf[4])[0] = rslt.wasNull(4);
				((String[]) buf[5])[0] = rslt.getVarchar(5);
				((bool[]) buf[6])[0] = rslt.wasNull(5);
				((DateTime[]) buf[7])[0] = rslt.getGXDateTime(6);
				((bool[]) buf[8])[0] = rslt.wasNull(6);
				((String[]) buf[9])[0] = rslt.getVarchar(7);
				((bool[]) buf[10])[0] = rslt.wasNull(7);
				break;
			case 4 :
				((String[]) buf[0])[0] = rslt.getString(1, 9);
				((String[]) buf[1])[0] = rslt.getString(2, 120);
				((String[]) buf[2])[0] = rslt.getString(3, 3);
				((DateTime[]) buf[3])[0] = rslt.getGXDateTime(4);
				((bool[]) buf[4])[0] = rslt.wasNull(4);
				((String[]) buf[5])[0] = rslt.getVarchar(5);
				((bool[]) buf[6])[0] = rslt.wasNull(5);
				((DateTime[]) buf[7])[0] = rslt.getGXDateTime(6);
				((bool[]) buf[8])[0] = rslt.wasNull(6);
				((String[]) buf[9])[0] = rslt.getVarchar(7);
				((bool[]) buf[10])[0] = rslt.wasNull(7);
				break;
			// Cursor 5 (BC001F7) is an existence check, so only the key comes back.
			case 5 :
				((String[]) buf[0])[0] = rslt.getString(1, 9);
				break;
			// Cursor 9 (BC001F11) returns the UserGUID of one user pointing at the country, read
			// as a 40-character string.
			case 9 :
				((String[]) buf[0])[0] = rslt.getString(1, 40);
				break;
			// Cursor 10 (BC001F12) returns RepId as an int ahead of the country id, in select-list
			// order.
			case 10 :
				((int[]) buf[0])[0] = rslt.getInt(1);
				((String[]) buf[1])[0] = rslt.getString(2, 9);
				break;
			// Cursor 11 (BC001F13) selects the same seven Country columns as cursor 4, so the
			// slots and null flags match.
			case 11 :
				((String[]) buf[0])[0] = rslt.getString(1, 9);
				((String[]) buf[1])[0] = rslt.getString(2, 120);
				((String[]) buf[2])[0] = rslt.getString(3, 3);
				((DateTime[]) buf[3])[0] = rslt.getGXDateTime(4);
				((bool[]) buf[4])[0] = rslt.wasNull(4);
				((String[]) buf[5])[0] = rslt.getVarchar(5);
				((bool[]) buf[6])[0] = rslt.wasNull(5);
				((DateTime[]) buf[7])[0] = rslt.getGXDateTime(6);
				((bool[]) buf[8])[0] = rslt.wasNull(6);
				((String[]) buf[9])[0] = rslt.getVarchar(7);
				((bool[]) buf[10])[0] = rslt.wasNull(7);
				break;
			// Cursor 12 (BC001F14) reads a CountryLng row filtered on both key columns.
			case 12 :
				((String[]) buf[0])[0] = rslt.getString(1, 9);
				((String[]) buf[1])[0] = rslt.getString(2, 15);
				((String[]) buf[2])[0] = rslt.getString(3, 120);
				break;
			// Cursor 13 (BC001F15) is the CountryLng existence check and returns only the two key
			// columns.
			case 13 :
				((String[]) buf[0])[0] = rslt.getString(1, 9);
				((String[]) buf[1])[0] = rslt.getString(2, 15);
				break;
			// Cursor 17 (BC001F19) lists every language row of one country, one row per fetch.
			case 17 :
				((String[]) buf[0])[0] = rslt.getString(1, 9);
				((String[]) buf[1])[0] = rslt.getString(2, 15);
				((String[]) buf[2])[0] = rslt.getString(3, 120);
				break;
			// Cursors 6 to 8 and 14 to 16 are the insert, update and delete statements, which
			// return no rows. Any number not listed in the switch also leaves buf untouched.
			case 6 :
			case 7 :
			case 8 :
			case 14 :
			case 15 :
			case 16 :
				break;
			}
		}

		/// <summary>
		/// Same store name as the other helper, so both target the GAM data store.
		/// </summary>
		public override String getDataStoreName( )
		{
			return "GAM";
		}

		public country_bc__default( )
		{
		}
		/// <summary>
		/// Forwards binding to the base class unchanged, for any cursor number.
		/// </summary>
		void IDataStoreHelper.setParameters( int cursor, IFieldSetter rslt, object[] parms )
		{
			base.setParameters( cursor, rslt, parms );
		}
	}

}
