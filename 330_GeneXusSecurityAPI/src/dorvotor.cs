/*
 * Supplies the database access for a country record and its per-language names, through two
 * helpers that a data layer drives by cursor number. country_bc__default holds a table of
 * parameterized SQL over COUNTRY and COUNTRYLNG: locking and plain reads, existence checks,
 * inserts, updates and deletes. The same table also has two lookups by country id in USER and
 * REPOSITORYCOUNTRY. Its getResults copies the columns of a fetched row into caller-supplied
 * buffers, using a layout chosen by which statement produced the row. country_bc__gam exposes no
 * statements and reads nothing, and both helpers report the store name GAM and hand parameter
 * binding to the base class unchanged.
 */
using System;
using System.Data.Common;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Programs;
using GeneXus.Security.API;
namespace GeneXus.Security.API {
   /// <summary>
   /// Helper with an empty statement set. getCursors yields a zero-length array and getResults has
   /// nothing to read, so a caller asking this helper for cursors gets none to run.
   /// </summary>
   public class country_bc__gam : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Static, so it is shared by all instances. It stays null until cursorDefinitions first runs
      /// and then holds an empty array.
      /// </summary>
      private static CursorDef[] def;
      /// <summary>
      /// Makes sure def is initialized, then returns a new empty cursor array on every call rather
      /// than anything built from def.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         ICursor[] cursors = new Cursor[0];
         return cursors;
      }

      /// <summary>
      /// One-time lazy setup. The null check means only the first call allocates, and later calls
      /// leave the existing array in place.
      /// </summary>
      void cursorDefinitions( )
      {
         if ( def == null )
         {
            def = new CursorDef[0];
         }
      }

      /// <summary>
      /// Empty because there are no cursors whose rows could be read into buf.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter dr ,
                              Object[] buf )
      {
      }

      /// <summary>
      /// Name under which this helper's statements are run. country_bc__default returns the same
      /// value.
      /// </summary>
      public override String getDataStoreName( )
      {
         return "GAM";
      }

      public country_bc__gam( ) : base()
      {
      }

      /// <summary>
      /// Explicit interface implementation, so it is reachable only through an IDataStoreHelper
      /// reference. It passes the cursor number, statement and values straight to the base class.
      /// </summary>
      void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter stmt ,
                                           Object[] parms )
      {
         base.setParameters(cursor, stmt, parms);
      }

   }

   /// <summary>
   /// Helper for the country entity. A cursor number is a position in def, so reordering def would
   /// change both which SQL each number runs and which case in getResults reads its row.
   /// </summary>
   public class country_bc__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Built once per process by cursorDefinitions and shared by every instance. The order of its
      /// entries is what cursor numbers refer to.
      /// </summary>
      private static CursorDef[] def;

      /// <summary>
      /// Each prm array lists the bind parameters of one statement in the order its ? placeholders
      /// appear, because binding is positional. Entries flagged Nullable may carry null, while
      /// CountryLngId, CountryName, Country_iso_3 and CountryNameLng are not flagged so.
      /// </summary>
      void cursorDefinitions( )
      {
         if ( def == null )
         {
            // Key pair for the locking read of one COUNTRYLNG row: country id (9 characters) then
            // language id (15 characters), the same widths getResults uses when reading them back.
            Object[] prmBC001F2;
            prmBC001F2 = new Object[] {
            new ParDef("?CountryId",GXType.Char,9,0){Nullable=true} ,
            new ParDef("?CountryLngId",GXType.Char,15,0)
            };
            Object[] prmBC001F3;
            prmBC001F3 = new Object[] {
            new ParDef("?CountryId",GXType.Char,9,0){Nullable=true} ,
            new ParDef("?CountryLngId",GXType.Char,15,0)
            };
            Object[] prmBC001F4;
            prmBC001F4 = new Object[] {
            new ParDef("?CountryId",GXType.Char,9,0){Nullable=true}
            };
            Object[] prmBC001F5;
            prmBC001F5 = new Object[] {
            new ParDef("?CountryId",GXType.Char,9,0){Nullable=true}
            };
            Object[] prmBC001F6;
            prmBC001F6 = new Object[] {
            new ParDef("?CountryId",GXType.Char,9,0){Nullable=true}
            };
            Object[] prmBC001F7;
            prmBC001F7 = new Object[] {
            new ParDef("?CountryId",GXType.Char,9,0){Nullable=true}
            };
            // Insert parameters follow the INSERT column list exactly. The key comes first, then
            // name and ISO code, then the creation and update date/user pairs.
            Object[] prmBC001F8;
            prmBC001F8 = new Object[] {
            new ParDef("?CountryId",GXType.Char,9,0){Nullable=true} ,
            new ParDef("?CountryName",GXType.Char,120,0) ,
            new ParDef("?Country_iso_3",GXType.Char,3,0) ,
            new ParDef("?CountryCreDate",GXType.Date,10,5){Nullable=true} ,
            new ParDef("?CountryCreUser",GXType.VarChar,250,60){Nullable=true} ,
            new ParDef("?CountryUpdDate",GXType.Date,10,5){Nullable=true} ,
            new ParDef("?CountryUpdUser",GXType.VarChar,250,60){Nullable=true}
            };
            // Same values as the insert but with CountryId moved to the end. In the UPDATE the key
            // is the last placeholder, in the WHERE clause after the SET list, so putting it first
            // would shift every value by one column.
            Object[] prmBC001F9;
            prmBC001F9 = new Object[] {
            new ParDef("?CountryName",GXType.Char,120,0) ,
            new ParDef("?Country_iso_3",GXType.Char,3,0) ,
            new ParDef("?CountryCreDate",GXType.Date,10,5){Nullable=true} ,
            new ParDef("?CountryCreUser",GXType.VarChar,250,60){Nullable=true} ,
            new ParDef("?CountryUpdDate",GXType.Date,10,5){Nullable=true} ,
            new ParDef("?CountryUpdUser",GXType.VarChar,250,60){Nullable=true} ,
            new ParDef("?CountryId",GXType.Char,9,0){Nullable=true}
            };
            Object[] prmBC001F10;
            prmBC001F10 = new Object[] {
            new ParDef("?CountryId",GXType.Char,9,0){Nullable=true}
            };
            Object[] prmBC001F11;
            prmBC001F11 = new Object[] {
            new ParDef("?CountryId",GXType.Char,9,0){Nullable=true}
            };
            Object[] prmBC001F12;
            prmBC001F12 = new Object[] {
            new ParDef("?CountryId",GXType.Char,9,0){Nullable=true}
            };
            Object[] prmBC001F13;
            prmBC001F13 = new Object[] {
            new ParDef("?CountryId",GXType.Char,9,0){Nullable=true}
            };
            Object[] prmBC001F14;
            prmBC001F14 = new Object[] {
            new ParDef("?CountryId",GXType.Char,9,0){Nullable=true} ,
            new ParDef("?CountryLngId",GXType.Char,15,0)
            };
            Object[] prmBC001F15;
            prmBC001F15 = new Object[] {
            new ParDef("?CountryId",GXType.Char,9,0){Nullable=true} ,
            new ParDef("?CountryLngId",GXType.Char,15,0)
            };
            // Insert of a language row: both key parts followed by the localized name, matching
            // the INSERT column list.
            Object[] prmBC001F16;
            prmBC001F16 = new Object[] {
            new ParDef("?CountryId",GXType.Char,9,0){Nullable=true} ,
            new ParDef("?CountryLngId",GXType.Char,15,0) ,
            new ParDef("?CountryNameLng",GXType.Char,120,0)
            };
            // CountryNameLng comes first here for the same positional reason. It fills the single
            // SET placeholder before the two key placeholders of the WHERE clause.
            Object[] prmBC001F17;
            prmBC001F17 = new Object[] {
            new ParDef("?CountryNameLng",GXType.Char,120,0) ,
            new ParDef("?CountryId",GXType.Char,9,0){Nullable=true} ,
            new ParDef("?CountryLngId",GXType.Char,15,0)
            };
            Object[] prmBC001F18;
            prmBC001F18 = new Object[] {
            new ParDef("?CountryId",GXType.Char,9,0){Nullable=true} ,
            new ParDef("?CountryLngId",GXType.Char,15,0)
            };
            // Only the country id, for the statement that lists every language row of one country.
            Object[] prmBC001F19;
            prmBC001F19 = new Object[] {
            new ParDef("?CountryId",GXType.Char,9,0){Nullable=true}
            };
            // Statement order fixes the cursor numbers. 0 and 1 read one COUNTRYLNG row (0 with
            // FOR UPDATE), and 2 and 3 read one COUNTRY row (2 locking). 4 and 11 read a COUNTRY
            // row through the TM1 alias, and 5 checks that a country id exists. 6 to 8 insert,
            // update and delete COUNTRY, while 9 and 10 find USER and REPOSITORYCOUNTRY rows
            // pointing at the country. 12 reads a language row and 13 checks a language key. 14 to
            // 16 insert, update and delete COUNTRYLNG, and 17 lists a country's language rows by
            // language id.
            def= new CursorDef[] {
                new CursorDef("BC001F2", "SELECT \"COUNTRYID\", \"COUNTRYLNGID\", \"COUNTRYNAMELNG\" FROM \"COUNTRYLNG\" WHERE \"COUNTRYID\" = ? AND \"COUNTRYLNGID\" = ?  FOR UPDATE OF \"COUNTRYNAMELNG\"", true, GxErrorMask.GX_NOMASK, false, this,prmBC001F2,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("BC001F3", "SELECT \"COUNTRYID\", \"COUNTRYLNGID\", \"COUNTRYNAMELNG\" FROM \"COUNTRYLNG\" WHERE \"COUNTRYID\" = ? AND \"COUNTRYLNGID\" = ? ", true, GxErrorMask.GX_NOMASK, false, this,prmBC001F3,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("BC001F4", "SELECT \"COUNTRYID\", \"COUNTRYNAME\", \"COUNTRY_ISO_3\", \"COUNTRYCREDATE\", \"COUNTRYCREUSER\", \"COUNTRYUPDDATE\", \"COUNTRYUPDUSER\" FROM \"COUNTRY\" WHERE \"COUNTRYID\" = ?  FOR UPDATE OF \"COUNTRYNAME\", \"COUNTRY_ISO_3\", \"COUNTRYCREDATE\", \"COUNTRYCREUSER\", \"COUNTRYUPDDATE\", \"COUNTRYUPDUSER\"", true, GxErrorMask.GX_NOMASK, false, this,prmBC001F4,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("BC001F5", "SELECT \"COUNTRYID\", \"COUNTRYNAME\", \"COUNTRY_ISO_3\", \"COUNTRYCREDATE\", \"COUNTRYCREUSER\", \"COUNTRYUPDDATE\", \"COUNTRYUPDUSER\" FROM \"COUNTRY\" WHERE \"COUNTRYID\" = ? ", true, GxErrorMask.GX_NOMASK, false, this,prmBC001F5,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("BC001F6", "SELECT TM1.\"COUNTRYID\", TM1.\"COUNTRYNAME\", TM1.\"COUNTRY_ISO_3\", TM1.\"COUNTRYCREDATE\", TM1.\"COUNTRYCREUSER\", TM1.\"COUNTRYUPDDATE\", TM1.\"COUNTRYUPDUSER\" FROM \"COUNTRY\" TM1 WHERE TM1.\"COUNTRYID\" = ? ORDER BY TM1.\"COUNTRYID\" ", true, GxErrorMask.GX_NOMASK, false, this,prmBC001F6,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("BC001F7", "SELECT \"COUNTRYID\" FROM \"COUNTRY\" WHERE \"COUNTRYID\" = ? ", true, GxErrorMask.GX_NOMASK, false, this,prmBC001F7,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("BC001F8", "INSERT INTO \"COUNTRY\"(\"COUNTRYID\", \"COUNTRYNAME\", \"COUNTRY_ISO_3\", \"COUNTRYCREDATE\", \"COUNTRYCREUSER\", \"COUNTRYUPDDATE\", \"COUNTRYUPDUSER\") VALUES(?, ?, ?, ?, ?, ?, ?)", GxErrorMask.GX_NOMASK,prmBC001F8)
               ,new CursorDef("BC001F9", "UPDATE \"COUNTRY\" SET \"COUNTRYNAME\"=?, \"COUNTRY_ISO_3\"=?, \"COUNTRYCREDATE\"=?, \"COUNTRYCREUSER\"=?, \"COUNTRYUPDDATE\"=?, \"COUNTRYUPDUSER\"=?  WHERE \"COUNTRYID\" = ?", GxErrorMask.GX_NOMASK,prmBC001F9)
               ,new CursorDef("BC001F10", "DELETE FROM \"COUNTRY\"  WHERE \"COUNTRYID\" = ?", GxErrorMask.GX_NOMASK,prmBC001F10)
               ,new CursorDef("BC001F11", "SELECT \"USERGUID\" FROM \"USER\" WHERE \"COUNTRYID\" = ? ", true, GxErrorMask.GX_NOMASK, false, this,prmBC001F11,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("BC001F12", "SELECT \"REPID\", \"COUNTRYID\" FROM \"REPOSITORYCOUNTRY\" WHERE \"COUNTRYID\" = ? ", true, GxErrorMask.GX_NOMASK, false, this,prmBC001F12,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("BC001F13", "SELECT TM1.\"COUNTRYID\", TM1.\"COUNTRYNAME\", TM1.\"COUNTRY_ISO_3\", TM1.\"COUNTRYCREDATE\", TM1.\"COUNTRYCREUSER\", TM1.\"COUNTRYUPDDATE\", TM1.\"COUNTRYUPDUSER\" FROM \"COUNTRY\" TM1 WHERE TM1.\"COUNTRYID\" = ? ORDER BY TM1.\"COUNTRYID\" ", true, GxErrorMask.GX_NOMASK, false, this,prmBC001F13,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("BC001F14", "SELECT \"COUNTRYID\", \"COUNTRYLNGID\", \"COUNTRYNAMELNG\" FROM \"COUNTRYLNG\" WHERE \"COUNTRYID\" = ? and \"COUNTRYLNGID\" = ? ORDER BY \"COUNTRYID\", \"COUNTRYLNGID\" ", true, GxErrorMask.GX_NOMASK, false, this,prmBC001F14,11, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("BC001F15", "SELECT \"COUNTRYID\", \"COUNTRYLNGID\" FROM \"COUNTRYLNG\" WHERE \"COUNTRYID\" = ? AND \"COUNTRYLNGID\" = ? ", true, GxErrorMask.GX_NOMASK, false, this,prmBC001F15,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("BC001F16", "INSERT INTO \"COUNTRYLNG\"(\"COUNTRYID\", \"COUNTRYLNGID\", \"COUNTRYNAMELNG\") VALUES(?, ?, ?)", GxErrorMask.GX_NOMASK,prmBC001F16)
               ,new CursorDef("BC001F17", "UPDATE \"COUNTRYLNG\" SET \"COUNTRYNAMELNG\"=?  WHERE \"COUNTRYID\" = ? AND \"COUNTRYLNGID\" = ?", GxErrorMask.GX_NOMASK,prmBC001F17)
               ,new CursorDef("BC001F18", "DELETE FROM \"COUNTRYLNG\"  WHERE \"COUNTRYID\" = ? AND \"COUNTRYLNGID\" = ?", GxErrorMask.GX_NOMASK,prmBC001F18)
               ,new CursorDef("BC001F19", "SELECT \"COUNTRYID\", \"COUNTRYLNGID\", \"COUNTRYNAMELNG\" FROM \"COUNTRYLNG\" WHERE \"COUNTRYID\" = ? ORDER BY \"COUNTRYID\", \"COUNTRYLNGID\" ", true, GxErrorMask.GX_NOMASK, false, this,prmBC001F19,11, GxCacheFrequency.OFF ,true,false )
            };
         }
      }

      /// <summary>
      /// Copies the current row of the given cursor into buf. Each buf slot is an array and the
      /// value goes into element 0. Cursors 6 to 8 and 14 to 16 are INSERT, UPDATE and DELETE
      /// statements that return no rows, so no case matches them and buf is left untouched.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter dr ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Language row layout, shared by cursors 0, 1, 12 and 17: id, language id and
               // localized name. Each is read with the width declared for its parameter: 9, 15 and
               // 120.
               case 0 :
                  ((String[]) buf[0])[0] = dr.getString(1, 9);
                  ((String[]) buf[1])[0] = dr.getString(2, 15);
                  ((String[]) buf[2])[0] = dr.getString(3, 120);
                  return;
               case 1 :
                  ((String[]) buf[0])[0] = dr.getString(1, 9);
                  ((String[]) buf[1])[0] = dr.getString(2, 15);
                  ((String[]) buf[2])[0] = dr.getString(3, 120);
                  return;
               // Full COUNTRY row. Every nullable column takes two slots, its value then the
               // wasNull flag for the same column. For example, column 4, the creation date, lands
               // in buf[3] and its null flag in buf[4], so eleven slots hold seven columns. The
               // user columns are read with getVarchar and no width.
               case 2 :
                  ((String[]) buf[0])[0] = dr.getString(1, 9);
                  ((String[]) buf[1])[0] = dr.getString(2, 120);
                  ((String[]) buf[2])[0] = dr.getString(3, 3);
                  ((DateTime[]) buf[3])[0] = dr.getGXDateTime(4);
                  ((bool[]) buf[4])[0] = dr.wasNull(4);
                  ((String[]) buf[5])[0] = dr.getVarchar(5);
                  ((bool[]) buf[6])[0] = dr.wasNull(5);
                  ((DateTime[]) buf[7])[0] = dr.getGXDateTime(6);
                  ((bool[]) buf[8])[0] = dr.wasNull(6);
                  ((String[]) buf[9])[0] = dr.getVarchar(7);
                  ((bool[]) buf[10])[0] = dr.wasNull(7);
                  return;
               // Same eleven-slot layout as cursor 2, for the plain read without FOR UPDATE.
               case 3 :
                  ((String[]) buf[0])[0] = dr.getString(1, 9);
                  ((String[]) buf[1])[0] = dr.getString(2, 120);
                  ((String[]) buf[2])[0] = dr.getString(3, 3);
                  ((DateTime[]) buf[3])[0] = dr.getGXDateTime(4);
                  ((bool[]) buf[4])[0] = dr.wasNull(4);
                  ((String[]) buf[5])[0] = dr.getVarchar(5);
                  ((bool[]) buf[6])[0] = dr.wasNull(5);
                  ((DateTime[]) buf[7])[0] = dr.getGXDateTime(6);
                  ((bool[]) buf[8])[0] = dr.wasNull(6);
                  ((String[]) buf[9])[0] = dr.getVarchar(7);
                  ((bool[]) buf[10])[0] = dr.wasNull(7);
                  return;
               // Same layout again for the TM1-aliased read of cursor 4. Cursor 11 below runs
               // identical SQL and is read identically.
               case 4 :
                  ((String[]) buf[0])[0] = dr.getString(1, 9);
                  ((String[]) buf[1])[0] = dr.getString(2, 120);
                  ((String[]) buf[2])[0] = dr.getString(3, 3);
                  ((DateTime[]) buf[3])[0] = dr.getGXDateTime(4);
                  ((bool[]) buf[4])[0] = dr.wasNull(4);
                  ((String[]) buf[5])[0] = dr.getVarchar(5);
                  ((bool[]) buf[6])[0] = dr.wasNull(5);
                  ((DateTime[]) buf[7])[0] = dr.getGXDateTime(6);
                  ((bool[]) buf[8])[0] = dr.wasNull(6);
                  ((String[]) buf[9])[0] = dr.getVarchar(7);
                  ((bool[]) buf[10])[0] = dr.wasNull(7);
                  return;
               // Existence check: only the id comes back, so a fetched row means the key is
               // already in COUNTRY.
               case 5 :
                  ((String[]) buf[0])[0] = dr.getString(1, 9);
                  return;
               // USER rows for the country: only USERGUID, read as a 40-character string.
               case 9 :
                  ((String[]) buf[0])[0] = dr.getString(1, 40);
                  return;
               // REPOSITORYCOUNTRY rows: REPID as an int, then the 9-character country id.
               case 10 :
                  ((int[]) buf[0])[0] = dr.getInt(1);
                  ((String[]) buf[1])[0] = dr.getString(2, 9);
                  return;
               case 11 :
                  ((String[]) buf[0])[0] = dr.getString(1, 9);
                  ((String[]) buf[1])[0] = dr.getString(2, 120);
                  ((String[]) buf[2])[0] = dr.getString(3, 3);
                  ((DateTime[]) buf[3])[0] = dr.getGXDateTime(4);
                  ((bool[]) buf[4])[0] = dr.wasNull(4);
                  ((String[]) buf[5])[0] = dr.getVarchar(5);
                  ((bool[]) buf[6])[0] = dr.wasNull(5);
                  ((DateTime[]) buf[7])[0] = dr.getGXDateTime(6);
                  ((bool[]) buf[8])[0] = dr.wasNull(6);
                  ((String[]) buf[9])[0] = dr.getVarchar(7);
                  ((bool[]) buf[10])[0] = dr.wasNull(7);
                  return;
               case 12 :
                  ((String[]) buf[0])[0] = dr.getString(1, 9);
                  ((String[]) buf[1])[0] = dr.getString(2, 15);
                  ((String[]) buf[2])[0] = dr.getString(3, 120);
                  return;
               // Key-only read of COUNTRYLNG, so only the two key columns are filled and the name
               // slot is not touched.
               case 13 :
                  ((String[]) buf[0])[0] = dr.getString(1, 9);
                  ((String[]) buf[1])[0] = dr.getString(2, 15);
                  return;
               case 17 :
                  ((String[]) buf[0])[0] = dr.getString(1, 9);
                  ((String[]) buf[1])[0] = dr.getString(2, 15);
                  ((String[]) buf[2])[0] = dr.getString(3, 120);
                  return;
         }
      }

      /// <summary>
      /// Same store name as country_bc__gam.
      /// </summary>
      public override String getDataStoreName( )
      {
         return "GAM";
      }

      public country_bc__default( ) : base()
      {
      }

      /// <summary>
      /// Binding is left entirely to the base class, which receives the cursor number and values as
      /// given. The prm arrays in def must therefore match the order of the values in parms.
      /// </summary>
      void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter stmt ,
                                           Object[] parms )
      {
         base.setParameters(cursor, stmt, parms);
      }

   }

}
