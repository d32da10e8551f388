/*
 * Defines the SQL cursors that a data-store helper runs against the "GAM" store. The cursors come
 * in seven pairs: a SELECT that reads the enabled rows of AUTHENTICATIONTYPE for one fixed type,
 * then an INSERT of five values into AUTHENTICATIONTYPEPROP. cursorDefinitions builds the whole
 * table once into a static array, and each cursor's number is its position there. getResults
 * copies one row of a SELECT into the caller's buffers, while setParameters hands binding to the
 * base class.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data.NTier;
using GeneXus.Objects;
namespace GeneXus.Security.API {
	/// <summary>
	/// Each cursor number passed to getResults and setParameters is an index into def, so the order
	/// of entries in def decides which SQL a number runs.
	/// </summary>
	public class gammigra407to408__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Static, so every instance shares one table; it stays null until cursorDefinitions first
		/// runs, and later calls reuse the built array.
		/// </summary>
		private static CursorDef[] def;

		/// <summary>
		/// Builds def only while it is null, so repeated calls leave the existing table untouched.
		/// </summary>
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				// The SELECT cursors need no parameters because their filter values are written
				// into the SQL as literals, hence the empty arrays.
				Object[] prmP00R22;
				prmP00R22 = new Object[] {
				};
				Object[] prmP00R23;
				// The INSERT placeholders are positional "?", so these definitions must stay in
				// column order: RepId, AutTypeName, AutTypePropId, AutTypePropToken,
				// AutTypePropValue. Only the last is Nullable, so the value column is the only one
				// that may be bound as null.
				prmP00R23 = new Object[] {
				new ParDef("?RepId",GXType.Int32,9,0) ,
				new ParDef("?AutTypeName",GXType.NChar,60,0) ,
				new ParDef("?AutTypePropId",GXType.NChar,60,0) ,
				new ParDef("?AutTypePropToken",GXType.NChar,40,0) ,
				new ParDef("?AutTypePropValue",GXType.NVarChar,2048,100){Nullable=true}
				};
				// Empty parameter set for the Facebook SELECT, for the same reason as the AppleID
				// one.
				Object[] prmP00R24;
				prmP00R24 = new Object[] {
				};
				Object[] prmP00R25;
				// Same five-column shape as every INSERT here; changing one INSERT's columns means
				// changing its own parameter array, since each pair has a separate copy.
				prmP00R25 = new Object[] {
				new ParDef("?RepId",GXType.Int32,9,0) ,
				new ParDef("?AutTypeName",GXType.NChar,60,0) ,
				new ParDef("?AutTypePropId",GXType.NChar,60,0) ,
				new ParDef("?AutTypePropToken",GXType.NChar,40,0) ,
				new ParDef("?AutTypePropValue",GXType.NVarChar,2048,100){Nullable=true}
				};
				Object[] prmP00R26;
				prmP00R26 = new Object[] {
				};
				Object[] prmP00R27;
				prmP00R27 = new Object[] {
				new ParDef("?RepId",GXType.Int32,9,0) ,
				new ParDef("?AutTypeName",GXType.NChar,60,0) ,
				new ParDef("?AutTypePropId",GXType.NChar,60,0) ,
				new ParDef("?AutTypePropToken",GXType.NChar,40,0) ,
				new ParDef("?AutTypePropValue",GXType.NVarChar,2048,100){Nullable=true}
				};
				Object[] prmP00R28;
				prmP00R28 = new Object[] {
				};
				Object[] prmP00R29;
				prmP00R29 = new Object[] {
				new ParDef("?RepId",GXType.Int32,9,0) ,
				new ParDef("?AutTypeName",GXType.NChar,60,0) ,
				new ParDef("?AutTypePropId",GXType.NChar,60,0) ,
				new ParDef("?AutTypePropToken",GXType.NChar,40,0) ,
				new ParDef("?AutTypePropValue",GXType.NVarChar,2048,100){Nullable=true}
				};
				// Parameters for the Saml20 SELECT, which sits at index 8.
				Object[] prmP00R210;
				prmP00R210 = new Object[] {
				};
				Object[] prmP00R211;
				prmP00R211 = new Object[] {
				new ParDef("?RepId",GXType.Int32,9,0) ,
				new ParDef("?AutTypeName",GXType.NChar,60,0) ,
				new ParDef("?AutTypePropId",GXType.NChar,60,0) ,
				new ParDef("?AutTypePropToken",GXType.NChar,40,0) ,
				new ParDef("?AutTypePropValue",GXType.NVarChar,2048,100){Nullable=true}
				};
				Object[] prmP00R212;
				prmP00R212 = new Object[] {
				};
				Object[] prmP00R213;
				prmP00R213 = new Object[] {
				new ParDef("?RepId",GXType.Int32,9,0) ,
				new ParDef("?AutTypeName",GXType.NChar,60,0) ,
				new ParDef("?AutTypePropId",GXType.NChar,60,0) ,
				new ParDef("?AutTypePropToken",GXType.NChar,40,0) ,
				new ParDef("?AutTypePropValue",GXType.NVarChar,2048,100){Nullable=true}
				};
				Object[] prmP00R214;
				prmP00R214 = new Object[] {
				};
				Object[] prmP00R215;
				prmP00R215 = new Object[] {
				new ParDef("?RepId",GXType.Int32,9,0) ,
				new ParDef("?AutTypeName",GXType.NChar,60,0) ,
				new ParDef("?AutTypePropId",GXType.NChar,60,0) ,
				new ParDef("?AutTypePropToken",GXType.NChar,40,0) ,
				new ParDef("?AutTypePropValue",GXType.NVarChar,2048,100){Nullable=true}
				};
				// Position sets the cursor number: P00R22 is 0, P00R23 is 1, and so on up to
				// P00R215 at 13. For example, the 'Saml20' SELECT is index 8 and its INSERT is
				// index 9. Each SELECT sorts by REPID then AUTTYPENAME, so rows for one repository
				// arrive together.
				def= new CursorDef[] {
					new CursorDef("P00R22", "SELECT \"REPID\", \"AUTTYPETYPE\", \"AUTTYPEISENA\", \"AUTTYPENAME\" FROM \"AUTHENTICATIONTYPE\" WHERE (\"AUTTYPEISENA\" = 1) AND (\"AUTTYPETYPE\" = 'AppleID') ORDER BY \"REPID\", \"AUTTYPENAME\" ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00R22,100, GxCacheFrequency.HARDLY_EVER,true,false )
					,new CursorDef("P00R23", "INSERT INTO \"AUTHENTICATIONTYPEPROP\"(\"REPID\", \"AUTTYPENAME\", \"AUTTYPEPROPID\", \"AUTTYPEPROPTOKEN\", \"AUTTYPEPROPVALUE\") VALUES(?, ?, ?, ?, ?)", GxErrorMask.GX_NOMASK,prmP00R23)
					,new CursorDef("P00R24", "SELECT \"REPID\", \"AUTTYPETYPE\", \"AUTTYPEISENA\", \"AUTTYPENAME\" FROM \"AUTHENTICATIONTYPE\" WHERE (\"AUTTYPEISENA\" = 1) AND (\"AUTTYPETYPE\" = 'Facebook') ORDER BY \"REPID\", \"AUTTYPENAME\" ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00R24,100, GxCacheFrequency.HARDLY_EVER,true,false )
					,new CursorDef("P00R25", "INSERT INTO \"AUTHENTICATIONTYPEPROP\"(\"REPID\", \"AUTTYPENAME\", \"AUTTYPEPROPID\", \"AUTTYPEPROPTOKEN\", \"AUTTYPEPROPVALUE\") VALUES(?, ?, ?, ?, ?)", GxErrorMask.GX_NOMASK,prmP00R25)
					,new CursorDef("P00R26", "SELECT \"REPID\", \"AUTTYPETYPE\", \"AUTTYPEISENA\", \"AUTTYPENAME\" FROM \"AUTHENTICATIONTYPE\" WHERE (\"AUTTYPEISENA\" = 1) AND (\"AUTTYPETYPE\" = 'Google') ORDER BY \"REPID\", \"AUTTYPENAME\" ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00R26,100, GxCacheFrequency.HARDLY_EVER,true,false )
					,new CursorDef("P00R27", "INSERT INTO \"AUTHENTICATIONTYPEPROP\"(\"REPID\", \"AUTTYPENAME\", \"AUTTYPEPROPID\", \"AUTTYPEPROPTOKEN\", \"AUTTYPEPROPVALUE\") VALUES(?, ?, ?, ?, ?)", GxErrorMask.GX_NOMASK,prmP00R27)
					,new CursorDef("P00R28", "SELECT \"REPID\", \"AUTTYPETYPE\", \"AUTTYPEISENA\", \"AUTTYPENAME\" FROM \"AUTHENTICATIONTYPE\" WHERE (\"AUTTYPEISENA\" = 1) AND (\"AUTTYPETYPE\" = 'Oauth20') ORDER BY \"REPID\", \"AUTTYPENAME\" ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00R28,100, GxCacheFrequency.HARDLY_EVER,true,false )
					,new CursorDef("P00R29", "INSERT INTO \"AUTHENTICATIONTYPEPROP\"(\"REPID\", \"AUTTYPENAME\", \"AUTTYPEPROPID\", \"AUTTYPEPROPTOKEN\", \"AUTTYPEPROPVALUE\") VALUES(?, ?, ?, ?, ?)", GxErrorMask.GX_NOMASK,prmP00R29)
					,new CursorDef("P00R210", "SELECT \"REPID\", \"AUTTYPETYPE\", \"AUTTYPEISENA\", \"AUTTYPENAME\" FROM \"AUTHENTICATIONTYPE\" WHERE (\"AUTTYPEISENA\" = 1) AND (\"AUTTYPETYPE\" = 'Saml20') ORDER BY \"REPID\", \"AUTTYPENAME\" ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00R210,100, GxCacheFrequency.HARDLY_EVER,true,false )
					,new CursorDef("P00R211", "INSERT INTO \"AUTHENTICATIONTYPEPROP\"(\"REPID\", \"AUTTYPENAME\", \"AUTTYPEPROPID\", \"AUTTYPEPROPTOKEN\", \"AUTTYPEPROPVALUE\") VALUES(?, ?, ?, ?, ?)", GxErrorMask.GX_NOMASK,prmP00R211)
					,new CursorDef("P00R212", "SELECT \"REPID\", \"AUTTYPETYPE\", \"AUTTYPEISENA\", \"AUTTYPENAME\" FROM \"AUTHENTICATIONTYPE\" WHERE (\"AUTTYPEISENA\" = 1) AND (\"AUTTYPETYPE\" = 'Twitter') ORDER BY \"REPID\", \"AUTTYPENAME\" ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00R212,100, GxCacheFrequency.HARDLY_EVER,true,false )
					,new CursorDef("P00R213", "INSERT INTO \"AUTHENTICATIONTYPEPROP\"(\"REPID\", \"AUTTYPENAME\", \"AUTTYPEPROPID\", \"AUTTYPEPROPTOKEN\", \"AUTTYPEPROPVALUE\") VALUES(?, ?, ?, ?, ?)", GxErrorMask.GX_NOMASK,prmP00R213)
					,new CursorDef("P00R214", "SELECT \"REPID\", \"AUTTYPETYPE\", \"AUTTYPEISENA\", \"AUTTYPENAME\" FROM \"AUTHENTICATIONTYPE\" WHERE (\"AUTTYPEISENA\" = 1) AND (\"AUTTYPETYPE\" = 'WeChat') ORDER BY \"REPID\", \"AUTTYPENAME\" ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00R214,100, GxCacheFrequency.HARDLY_EVER,true,false )
					,new CursorDef("P00R215", "INSERT INTO \"AUTHENTICATIONTYPEPROP\"(\"REPID\", \"AUTTYPENAME\", \"AUTTYPEPROPID\", \"AUTTYPEPROPTOKEN\", \"AUTTYPEPROPVALUE\") VALUES(?, ?, ?, ?, ?)", GxErrorMask.GX_NOMASK,prmP00R215)
				};
			}
		}

		/// <summary>
		/// Fills buf from the current row of a SELECT cursor, with each slot being a one-element
		/// array that the caller reads after the call. Only the even numbers 0 to 12 are handled;
		/// an INSERT number or any other value falls through the switch and leaves buf unchanged.
		/// </summary>
		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			switch ( cursor )
			{
				// Cursor 0 is the AppleID SELECT. Columns are read in SELECT order: 1 as int into
				// buf[0], 2 as a string of length 30 into buf[1], 3 as bool into buf[2], and 4 as
				// a string of length 60 into buf[3]. The buf slots must hold arrays of exactly
				// these types, or the casts throw InvalidCastException.
				case 0 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((String[]) buf[1])[0] = rslt.getString(2, 30);
					((bool[]) buf[2])[0] = rslt.getBool(3);
					((String[]) buf[3])[0] = rslt.getString(4, 60);
					return;
				// Cursor 2 is the Facebook SELECT; its row layout matches cursor 0.
				case 2 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((String[]) buf[1])[0] = rslt.getString(2, 30);
					((bool[]) buf[2])[0] = rslt.getBool(3);
					((String[]) buf[3])[0] = rslt.getString(4, 60);
					return;
				// Cursor 4 is the Google SELECT.
				case 4 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((String[]) buf[1])[0] = rslt.getString(2, 30);
					((bool[]) buf[2])[0] = rslt.getBool(3);
					((String[]) buf[3])[0] = rslt.getString(4, 60);
					return;
				// Cursor 6 is the Oauth20 SELECT.
				case 6 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((String[]) buf[1])[0] = rslt.getString(2, 30);
					((bool[]) buf[2])[0] = rslt.getBool(3);
					((String[]) buf[3])[0] = rslt.getString(4, 60);
					return;
				// Cursor 8 is the Saml20 SELECT.
				case 8 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((String[]) buf[1])[0] = rslt.getString(2, 30);
					((bool[]) buf[2])[0] = rslt.getBool(3);
					((String[]) buf[3])[0] = rslt.getString(4, 60);
					return;
				// Cursor 10 is the Twitter SELECT.
				case 10 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((String[]) buf[1])[0] = rslt.getString(2, 30);
					((bool[]) buf[2])[0] = rslt.getBool(3);
					((String[]) buf[3])[0] = rslt.getString(4, 60);
					return;
				// Cursor 12 is the WeChat SELECT, the last SELECT in def; any later SELECT added
				// to def would need its own case here.
				case 12 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((String[]) buf[1])[0] = rslt.getString(2, 30);
					((bool[]) buf[2])[0] = rslt.getBool(3);
					((String[]) buf[3])[0] = rslt.getString(4, 60);
					return;
			}
		}

		/// <summary>
		/// Names the data store that these cursors run against.
		/// </summary>
		public override string getDataStoreName( )
		{
			return "GAM";
		}

		/// <summary>
		/// An explicit interface implementation, so it can only be reached through an
		/// IDataStoreHelper reference. It passes the cursor number and values straight to the base
		/// class, which binds them in the order given in def.
		/// </summary>
		void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int cursor ,
                              IFieldSetter rslt ,
                              Object[] parms )
		{
			base.setParameters(cursor, rslt, parms);
		}

	}

}
