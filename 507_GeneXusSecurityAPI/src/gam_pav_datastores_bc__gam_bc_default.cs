/*
 * Two data-store helpers describe the SQL behind repository connections: rows in
 * REPOSITORYCONNECTION addressed by repository id and connection name, child rows in
 * REPOSITORYCONNADD that add a server value to that address, and a lookup of the parent
 * repository's GUID. The second helper builds a static array of CursorDef objects once, each
 * pairing a statement with an ordered parameter list. The cursor number passed to getResults
 * matches a statement's position in that array, as the column reads in each case show. getResults
 * copies the current row of a read into caller-supplied one-element arrays, and setParameters
 * hands binding to the base class. The first helper keeps an empty cursor table.
 */
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System;
namespace GeneXus.Security.API
{
   /// <summary>
   /// Helper with an empty cursor table: it defines no statements and reads no columns, and only
   /// supplies the data store name and the base-class parameter binding.
   /// </summary>
   public  class repositoryconnection_bc__gam : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         // Makes sure the static table exists before the array is handed out; the six-element
         // array returned is new on each call and its entries stay null.
         cursorDefinitions() ;
         ICursor[] cursors = new ICursor[6];
         return cursors ;
      }

      /// <summary>
      /// Shared by every instance of this class; null until the first getCursors call.
      /// </summary>
      private static CursorDef[] def ;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            // An empty array, so no cursor position in this helper has a statement behind it.
            def =  new CursorDef[] {};
         }
      }

      /// <summary>
      /// Has no cases, so the buffers passed in are left as they were, whatever the cursor number.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public override string getDataStoreName( )
      {
         // Same name the second helper returns, so both report one data store.
         return "GAM";
      }

      void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int cursor ,
                                                                                    GeneXus.Data.NTier.IFieldSetter rslt ,
                                                                                    Object[] parms )
      {
         // Forwards unchanged; nothing cursor-specific is bound here.
         base.setParameters( cursor ,
                                                     rslt ,
                                                     parms );
         return  ;
      }
   }

   /// <summary>
   /// Holds the statements for connection rows, their additional server rows and the repository
   /// GUID lookup, plus the column-to-buffer mapping for every statement that returns rows.
   /// </summary>
   public  class repositoryconnection_bc__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      /// <summary>
      /// Static, so it is built once and then shared by all instances; positions in this array are
      /// the cursor numbers used by getResults.
      /// </summary>
      private static CursorDef[] def ;
      private void cursorDefinitions( )
      {
         // The null check makes later calls a no-op, so the parameter arrays below are only
         // allocated on the first call.
         if ( def == null )
         {
            // Each parameter list is positional: its entries must follow the order of the ?
            // placeholders in the statement that uses it, not the column order of the table.
            Object[] prmmultiplerowdel_bc;
            // Three-part address of one additional server row, used by the locking read at
            // position 0.
            prmmultiplerowdel_bc = new Object[] {
            new ParDef("?RepId",GXType.Int32,9,0) ,
            new ParDef("?RepConName",GXType.NChar,120,0) ,
            new ParDef("?RepConSrvCon",GXType.NChar,60,0)
            };
            // Same three values for the non-locking read at position 1.
            Object[] prmmultiplerowupd_bc;
            prmmultiplerowupd_bc = new Object[] {
            new ParDef("?RepId",GXType.Int32,9,0) ,
            new ParDef("?RepConName",GXType.NChar,120,0) ,
            new ParDef("?RepConSrvCon",GXType.NChar,60,0)
            };
            // Repository id and connection name address one connection row; used by the locking
            // read at position 2.
            Object[] prmmultiplerowget_bc;
            prmmultiplerowget_bc = new Object[] {
            new ParDef("?RepId",GXType.Int32,9,0) ,
            new ParDef("?RepConName",GXType.NChar,120,0)
            };
            // Same two values for the non-locking read at position 3.
            Object[] prmmultiplecheck_bc;
            prmmultiplecheck_bc = new Object[] {
            new ParDef("?RepId",GXType.Int32,9,0) ,
            new ParDef("?RepConName",GXType.NChar,120,0)
            };
            // Only the repository id, for the GUID lookup at position 4.
            Object[] prmmultiplerowmaintable1_bc;
            prmmultiplerowmaintable1_bc = new Object[] {
            new ParDef("?RepId",GXType.Int32,9,0)
            };
            // Binds the two WHERE placeholders of the joined read at position 5.
            Object[] prmGetRepository;
            prmGetRepository = new Object[] {
            new ParDef("?RepId",GXType.Int32,9,0) ,
            new ParDef("?RepConName",GXType.NChar,120,0)
            };
            // RepId appears twice because the statement at position 6 uses it in two placeholders:
            // once with the user, once inside the NOT clause that leaves out the row being
            // checked. Example: binding 5, u, 5, A returns any connection of repository 5 whose
            // user is u, other than the one named A.
            Object[] prmCheckRepConnectionUnique;
            prmCheckRepConnectionUnique = new Object[] {
            new ParDef("?RepId",GXType.Int32,9,0) ,
            new ParDef("?RepConUser",GXType.NChar,100,0) ,
            new ParDef("?RepId",GXType.Int32,9,0) ,
            new ParDef("?RepConName",GXType.NChar,120,0)
            };
            // Existence check at position 7, which returns only the two address columns.
            Object[] prmmultiplerowexist_bc;
            prmmultiplerowexist_bc = new Object[] {
            new ParDef("?RepId",GXType.Int32,9,0) ,
            new ParDef("?RepConName",GXType.NChar,120,0)
            };
            // Follows the INSERT column list at position 8, where REPID comes last; the three
            // entries marked Nullable are the same three columns whose nulls getResults reports
            // with wasNull.
            Object[] prmmultiplerowinsertmain_bc;
            prmmultiplerowinsertmain_bc = new Object[] {
            new ParDef("?RepConName",GXType.NChar,120,0) ,
            new ParDef("?RepConUser",GXType.NChar,100,0) ,
            new ParDef("?RepConPwd",GXType.NChar,254,0) ,
            new ParDef("?RepConLng",GXType.NChar,15,0) ,
            new ParDef("?RepConType",GXType.NChar,30,0) ,
            new ParDef("?RepConKey",GXType.NChar,32,0) ,
            new ParDef("?RepConChaExpire",GXType.Int32,6,0) ,
            new ParDef("?RepConSrvSpecify",GXType.Byte,4,0) ,
            new ParDef("?RepConChaSrv",GXType.NChar,60,0){Nullable=true} ,
            new ParDef("?RepConChaDate",GXType.DateTime,10,5){Nullable=true} ,
            new ParDef("?RepConCha",GXType.NChar,254,0){Nullable=true} ,
            new ParDef("?RepConCreDate",GXType.DateTime,10,5) ,
            new ParDef("?RepConCreUser",GXType.NVarChar,250,60) ,
            new ParDef("?RepConUpdDate",GXType.DateTime,10,5) ,
            new ParDef("?RepConUpdUser",GXType.NVarChar,250,60) ,
            new ParDef("?RepId",GXType.Int32,9,0)
            };
            // For the UPDATE at position 9: the fourteen SET values first, then RepId and
            // RepConName for the WHERE clause, so the connection name is not among the changed
            // columns.
            Object[] prmmultiplerowupdatemain_bc;
            prmmultiplerowupdatemain_bc = new Object[] {
            new ParDef("?RepConUser",GXType.NChar,100,0) ,
            new ParDef("?RepConPwd",GXType.NChar,254,0) ,
            new ParDef("?RepConLng",GXType.NChar,15,0) ,
            new ParDef("?RepConType",GXType.NChar,30,0) ,
            new ParDef("?RepConKey",GXType.NChar,32,0) ,
            new ParDef("?RepConChaExpire",GXType.Int32,6,0) ,
            new ParDef("?RepConSrvSpecify",GXType.Byte,4,0) ,
            new ParDef("?RepConChaSrv",GXType.NChar,60,0){Nullable=true} ,
            new ParDef("?RepConChaDate",GXType.DateTime,10,5){Nullable=true} ,
            new ParDef("?RepConCha",GXType.NChar,254,0){Nullable=true} ,
            new ParDef("?RepConCreDate",GXType.DateTime,10,5) ,
            new ParDef("?RepConCreUser",GXType.NVarChar,250,60) ,
            new ParDef("?RepConUpdDate",GXType.DateTime,10,5) ,
            new ParDef("?RepConUpdUser",GXType.NVarChar,250,60) ,
            new ParDef("?RepId",GXType.Int32,9,0) ,
            new ParDef("?RepConName",GXType.NChar,120,0)
            };
            // Address for the DELETE at position 10.
            Object[] prmmultiplerowdeletemain_bc;
            prmmultiplerowdeletemain_bc = new Object[] {
            new ParDef("?RepId",GXType.Int32,9,0) ,
            new ParDef("?RepConName",GXType.NChar,120,0)
            };
            // Used by the address read at position 14, which selects REPID first.
            Object[] prmmultiplerowselect_bc;
            prmmultiplerowselect_bc = new Object[] {
            new ParDef("?RepId",GXType.Int32,9,0) ,
            new ParDef("?RepConName",GXType.NChar,120,0) ,
            new ParDef("?RepConSrvCon",GXType.NChar,60,0)
            };
            // Follows the INSERT column order at position 15: name, server value, then repository
            // id.
            Object[] prmmultiplerowinsert_bc;
            prmmultiplerowinsert_bc = new Object[] {
            new ParDef("?RepConName",GXType.NChar,120,0) ,
            new ParDef("?RepConSrvCon",GXType.NChar,60,0) ,
            new ParDef("?RepId",GXType.Int32,9,0)
            };
            // Address for the DELETE of one additional server row at position 16.
            Object[] prmmultiplerowdel_bc0;
            prmmultiplerowdel_bc0 = new Object[] {
            new ParDef("?RepId",GXType.Int32,9,0) ,
            new ParDef("?RepConName",GXType.NChar,120,0) ,
            new ParDef("?RepConSrvCon",GXType.NChar,60,0)
            };
            // Repository id for the second GUID lookup, at position 11.
            Object[] prmmultiplerowmaintable2_bc;
            prmmultiplerowmaintable2_bc = new Object[] {
            new ParDef("?RepId",GXType.Int32,9,0)
            };
            // Binds the joined read at position 12.
            Object[] prmmultiplerowselect1_bc;
            prmmultiplerowselect1_bc = new Object[] {
            new ParDef("?RepId",GXType.Int32,9,0) ,
            new ParDef("?RepConName",GXType.NChar,120,0)
            };
            // Three-part address for the ordered read at position 13.
            Object[] prmmultiplerowselect2_bc;
            prmmultiplerowselect2_bc = new Object[] {
            new ParDef("?RepId",GXType.Int32,9,0) ,
            new ParDef("?RepConName",GXType.NChar,120,0) ,
            new ParDef("?RepConSrvCon",GXType.NChar,60,0)
            };
            // Only two values, so the read at position 17 returns every additional server row of
            // one connection, ordered by server value since the first two sort columns are fixed.
            Object[] prmmultiplerowlevel2_bc;
            prmmultiplerowlevel2_bc = new Object[] {
            new ParDef("?RepId",GXType.Int32,9,0) ,
            new ParDef("?RepConName",GXType.NChar,120,0)
            };
            // Statement order fixes the cursor numbers: positions 0 to 7, 11 to 14 and 17 are
            // reads, while 8 to 10 and 15 to 16 are writes built with the shorter constructor.
            // Pairs 0/1 and 2/3 run the same read, the first of each with FOR UPDATE OF so the
            // fetched row stays locked until the transaction ends. The two REPOSITORY lookups use
            // HARDLY_EVER caching; the rest are set to OFF.
            def= new CursorDef[] {
                new CursorDef("BC000N2", "SELECT \"REPCONNAME\", \"REPCONSRVCON\", \"REPID\" FROM \"REPOSITORYCONNADD\" WHERE \"REPID\" = ? AND \"REPCONNAME\" = ? AND \"REPCONSRVCON\" = ?  FOR UPDATE OF \"REPCONNAME\"", true, GxErrorMask.GX_NOMASK, false, this,prmmultiplerowdel_bc,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("BC000N3", "SELECT \"REPCONNAME\", \"REPCONSRVCON\", \"REPID\" FROM \"REPOSITORYCONNADD\" WHERE \"REPID\" = ? AND \"REPCONNAME\" = ? AND \"REPCONSRVCON\" = ? ", true, GxErrorMask.GX_NOMASK, false, this,prmmultiplerowupd_bc,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("BC000N4", "SELECT \"REPCONNAME\", \"REPCONUSER\", \"REPCONPWD\", \"REPCONLNG\", \"REPCONTYPE\", \"REPCONKEY\", \"REPCONCHAEXPIRE\", \"REPCONSRVSPECIFY\", \"REPCONCHASRV\", \"REPCONCHADATE\", \"REPCONCHA\", \"REPCONCREDATE\", \"REPCONCREUSER\", \"REPCONUPDDATE\", \"REPCONUPDUSER\", \"REPID\" FROM \"REPOSITORYCONNECTION\" WHERE \"REPID\" = ? AND \"REPCONNAME\" = ?  FOR UPDATE OF \"REPCONUSER\", \"REPCONPWD\", \"REPCONLNG\", \"REPCONTYPE\", \"REPCONKEY\", \"REPCONCHAEXPIRE\", \"REPCONSRVSPECIFY\", \"REPCONCHASRV\", \"REPCONCHADATE\", \"REPCONCHA\", \"REPCONCREDATE\", \"REPCONCREUSER\", \"REPCONUPDDATE\", \"REPCONUPDUSER\"", true, GxErrorMask.GX_NOMASK, false, this,prmmultiplerowget_bc,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("BC000N5", "SELECT \"REPCONNAME\", \"REPCONUSER\", \"REPCONPWD\", \"REPCONLNG\", \"REPCONTYPE\", \"REPCONKEY\", \"REPCONCHAEXPIRE\", \"REPCONSRVSPECIFY\", \"REPCONCHASRV\", \"REPCONCHADATE\", \"REPCONCHA\", \"REPCONCREDATE\", \"REPCONCREUSER\", \"REPCONUPDDATE\", \"REPCONUPDUSER\", \"REPID\" FROM \"REPOSITORYCONNECTION\" WHERE \"REPID\" = ? AND \"REPCONNAME\" = ? ", true, GxErrorMask.GX_NOMASK, false, this,prmmultiplecheck_bc,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("BC000N6", "SELECT \"REPGUID\" FROM \"REPOSITORY\" WHERE \"REPID\" = ? ", true, GxErrorMask.GX_NOMASK, false, this,prmmultiplerowmaintable1_bc,1, GxCacheFrequency.HARDLY_EVER ,true,false )
               ,new CursorDef("BC000N7", @"SELECT TM1.""REPCONNAME"", T2.""REPGUID"", TM1.""REPCONUSER"", TM1.""REPCONPWD"", TM1.""REPCONLNG"", TM1.""REPCONTYPE"", TM1.""REPCONKEY"", TM1.""REPCONCHAEXPIRE"", TM1.""REPCONSRVSPECIFY"", TM1.""REPCONCHASRV"", TM1.""REPCONCHADATE"", TM1.""REPCONCHA"", TM1.""REPCONCREDATE"", TM1.""REPCONCREUSER"", TM1.""REPCONUPDDATE"", TM1.""REPCONUPDUSER"", TM1.""REPID"" FROM (""REPOSITORYCONNECTION"" TM1 INNER JOIN ""REPOSITORY"" T2 ON T2.""REPID"" = TM1.""REPID"") WHERE TM1.""REPID"" = ? and TM1.""REPCONNAME"" = ? ORDER BY TM1.""REPID"", TM1.""REPCONNAME"" ", true, GxErrorMask.GX_NOMASK, false, this,prmGetRepository,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("BC000N8", "SELECT \"REPID\" FROM \"REPOSITORYCONNECTION\" WHERE (\"REPID\" = ? AND \"REPCONUSER\" = ?) AND (Not ( \"REPID\" = ? and \"REPCONNAME\" = ?)) ", true, GxErrorMask.GX_NOMASK, false, this,prmCheckRepConnectionUnique,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("BC000N9", "SELECT \"REPID\", \"REPCONNAME\" FROM \"REPOSITORYCONNECTION\" WHERE \"REPID\" = ? AND \"REPCONNAME\" = ? ", true, GxErrorMask.GX_NOMASK, false, this,prmmultiplerowexist_bc,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("BC000N10", "INSERT INTO \"REPOSITORYCONNECTION\"(\"REPCONNAME\", \"REPCONUSER\", \"REPCONPWD\", \"REPCONLNG\", \"REPCONTYPE\", \"REPCONKEY\", \"REPCONCHAEXPIRE\", \"REPCONSRVSPECIFY\", \"REPCONCHASRV\", \"REPCONCHADATE\", \"REPCONCHA\", \"REPCONCREDATE\", \"REPCONCREUSER\", \"REPCONUPDDATE\", \"REPCONUPDUSER\", \"REPID\") VALUES(?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)", GxErrorMask.GX_NOMASK,prmmultiplerowinsertmain_bc)
               ,new CursorDef("BC000N11", "UPDATE \"REPOSITORYCONNECTION\" SET \"REPCONUSER\"=?, \"REPCONPWD\"=?, \"REPCONLNG\"=?, \"REPCONTYPE\"=?, \"REPCONKEY\"=?, \"REPCONCHAEXPIRE\"=?, \"REPCONSRVSPECIFY\"=?, \"REPCONCHASRV\"=?, \"REPCONCHADATE\"=?, \"REPCONCHA\"=?, \"REPCONCREDATE\"=?, \"REPCONCREUSER\"=?, \"REPCONUPDDATE\"=?, \"REPCONUPDUSER\"=?  WHERE \"REPID\" = ? AND \"REPCONNAME\" = ?", GxErrorMask.GX_NOMASK,prmmultiplerowupdatemain_bc)
               ,new CursorDef("BC000N12", "DELETE FROM \"REPOSITORYCONNECTION\"  WHERE \"REPID\" = ? AND \"REPCONNAME\" = ?", GxErrorMask.GX_NOMASK,prmmultiplerowdeletemain_bc)
               ,new CursorDef("BC000N13", "SELECT \"REPGUID\" FROM \"REPOSITORY\" WHERE \"REPID\" = ? ", true, GxErrorMask.GX_NOMASK, false, this,prmmultiplerowmaintable2_bc,1, GxCacheFrequency.HARDLY_EVER ,true,false )
               ,new CursorDef("BC000N14", @"SELECT TM1.""REPCONNAME"", T2.""REPGUID"", TM1.""REPCONUSER"", TM1.""REPCONPWD"", TM1.""REPCONLNG"", TM1.""REPCONTYPE"", TM1.""REPCONKEY"", TM1.""REPCONCHAEXPIRE"", TM1.""REPCONSRVSPECIFY"", TM1.""REPCONCHASRV"", TM1.""REPCONCHADATE"", TM1.""REPCONCHA"", TM1.""REPCONCREDATE"", TM1.""REPCONCREUSER"", TM1.""REPCONUPDDATE"", TM1.""REPCONUPDUSER"", TM1.""REPID"" FROM (""REPOSITORYCONNECTION"" TM1 INNER JOIN ""REPOSITORY"" T2 ON T2.""REPID"" = TM1.""REPID"") WHERE TM1.""REPID"" = ? and TM1.""REPCONNAME"" = ? ORDER BY TM1.""REPID"", TM1.""REPCONNAME"" ", true, GxErrorMask.GX_NOMASK, false, this,prmmultiplerowselect1_bc,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("BC000N15", "SELECT \"REPCONNAME\", \"REPCONSRVCON\", \"REPID\" FROM \"REPOSITORYCONNADD\" WHERE \"REPID\" = ? and \"REPCONNAME\" = ? and \"REPCONSRVCON\" = ? ORDER BY \"REPID\", \"REPCONNAME\", \"REPCONSRVCON\" ", true, GxErrorMask.GX_NOMASK, false, this,prmmultiplerowselect2_bc,11, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("BC000N16", "SELECT \"REPID\", \"REPCONNAME\", \"REPCONSRVCON\" FROM \"REPOSITORYCONNADD\" WHERE \"REPID\" = ? AND \"REPCONNAME\" = ? AND \"REPCONSRVCON\" = ? ", true, GxErrorMask.GX_NOMASK, false, this,prmmultiplerowselect_bc,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("BC000N17", "INSERT INTO \"REPOSITORYCONNADD\"(\"REPCONNAME\", \"REPCONSRVCON\", \"REPID\") VALUES(?, ?, ?)", GxErrorMask.GX_NOMASK,prmmultiplerowinsert_bc)
               ,new CursorDef("BC000N18", "DELETE FROM \"REPOSITORYCONNADD\"  WHERE \"REPID\" = ? AND \"REPCONNAME\" = ? AND \"REPCONSRVCON\" = ?", GxErrorMask.GX_NOMASK,prmmultiplerowdel_bc0)
               ,new CursorDef("BC000N19", "SELECT \"REPCONNAME\", \"REPCONSRVCON\", \"REPID\" FROM \"REPOSITORYCONNADD\" WHERE \"REPID\" = ? and \"REPCONNAME\" = ? ORDER BY \"REPID\", \"REPCONNAME\", \"REPCONSRVCON\" ", true, GxErrorMask.GX_NOMASK, false, this,prmmultiplerowlevel2_bc,11, GxCacheFrequency.OFF ,true,false )
            };
         }
      }

      /// <summary>
      /// Copies one fetched row into buf, where each entry is a one-element array whose element
      /// type must match the cast used for its slot, or the cast throws InvalidCastException. Slots
      /// follow the SELECT column order of the statement at the same position, not a fixed layout
      /// per table.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // A cursor number without a case returns without touching buf.
         switch ( cursor )
         {
               // Column order of the statement at position 0 is name, server value, repository id,
               // so the integer goes into the third slot.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 120);
                  ((string[]) buf[1])[0] = rslt.getString(2, 60);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  return;
               // Same columns as case 0; only the lock differs between the two reads.
               case 1 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 120);
                  ((string[]) buf[1])[0] = rslt.getString(2, 60);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  return;
               // Sixteen columns fill nineteen slots: after each of columns 9, 10 and 11, which
               // may be null, wasNull on the same column writes a flag into the next slot,
               // shifting every later slot by one. Example: column 12 lands in buf[14], and column
               // 16 in buf[18].
               case 2 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 120);
                  ((string[]) buf[1])[0] = rslt.getString(2, 100);
                  ((string[]) buf[2])[0] = rslt.getString(3, 254);
                  ((string[]) buf[3])[0] = rslt.getString(4, 15);
                  ((string[]) buf[4])[0] = rslt.getString(5, 30);
                  ((string[]) buf[5])[0] = rslt.getString(6, 32);
                  ((int[]) buf[6])[0] = rslt.getInt(7);
                  ((bool[]) buf[7])[0] = rslt.getBool(8);
                  ((string[]) buf[8])[0] = rslt.getString(9, 60);
                  ((bool[]) buf[9])[0] = rslt.wasNull(9);
                  ((DateTime[]) buf[10])[0] = rslt.getGXDateTime(10);
                  ((bool[]) buf[11])[0] = rslt.wasNull(10);
                  ((string[]) buf[12])[0] = rslt.getString(11, 254);
                  ((bool[]) buf[13])[0] = rslt.wasNull(11);
                  ((DateTime[]) buf[14])[0] = rslt.getGXDateTime(12);
                  ((string[]) buf[15])[0] = rslt.getVarchar(13);
                  ((DateTime[]) buf[16])[0] = rslt.getGXDateTime(14);
                  ((string[]) buf[17])[0] = rslt.getVarchar(15);
                  ((int[]) buf[18])[0] = rslt.getInt(16);
                  return;
               // Same layout as case 2, for the non-locking read of the same columns.
               case 3 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 120);
                  ((string[]) buf[1])[0] = rslt.getString(2, 100);
                  ((string[]) buf[2])[0] = rslt.getString(3, 254);
                  ((string[]) buf[3])[0] = rslt.getString(4, 15);
                  ((string[]) buf[4])[0] = rslt.getString(5, 30);
                  ((string[]) buf[5])[0] = rslt.getString(6, 32);
                  ((int[]) buf[6])[0] = rslt.getInt(7);
                  ((bool[]) buf[7])[0] = rslt.getBool(8);
                  ((string[]) buf[8])[0] = rslt.getString(9, 60);
                  ((bool[]) buf[9])[0] = rslt.wasNull(9);
                  ((DateTime[]) buf[10])[0] = rslt.getGXDateTime(10);
                  ((bool[]) buf[11])[0] = rslt.wasNull(10);
                  ((string[]) buf[12])[0] = rslt.getString(11, 254);
                  ((bool[]) buf[13])[0] = rslt.wasNull(11);
                  ((DateTime[]) buf[14])[0] = rslt.getGXDateTime(12);
                  ((string[]) buf[15])[0] = rslt.getVarchar(13);
                  ((DateTime[]) buf[16])[0] = rslt.getGXDateTime(14);
                  ((string[]) buf[17])[0] = rslt.getVarchar(15);
                  ((int[]) buf[18])[0] = rslt.getInt(16);
                  return;
               // Only the repository GUID, read with length 40.
               case 4 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 40);
                  return;
               // The join puts the repository GUID in column 2, so compared with case 2 every slot
               // after the first moves up by one: seventeen columns plus three null flags make
               // twenty slots, ending with the repository id in buf[19].
               case 5 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 120);
                  ((string[]) buf[1])[0] = rslt.getString(2, 40);
                  ((string[]) buf[2])[0] = rslt.getString(3, 100);
                  ((string[]) buf[3])[0] = rslt.getString(4, 254);
                  ((string[]) buf[4])[0] = rslt.getString(5, 15);
                  ((string[]) buf[5])[0] = rslt.getString(6, 30);
                  ((string[]) buf[6])[0] = rslt.getString(7, 32);
                  ((int[]) buf[7])[0] = rslt.getInt(8);
                  ((bool[]) buf[8])[0] = rslt.getBool(9);
                  ((string[]) buf[9])[0] = rslt.getString(10, 60);
                  ((bool[]) buf[10])[0] = rslt.wasNull(10);
                  ((DateTime[]) buf[11])[0] = rslt.getGXDateTime(11);
                  ((bool[]) buf[12])[0] = rslt.wasNull(11);
                  ((string[]) buf[13])[0] = rslt.getString(12, 254);
                  ((bool[]) buf[14])[0] = rslt.wasNull(12);
                  ((DateTime[]) buf[15])[0] = rslt.getGXDateTime(13);
                  ((string[]) buf[16])[0] = rslt.getVarchar(14);
                  ((DateTime[]) buf[17])[0] = rslt.getGXDateTime(15);
                  ((string[]) buf[18])[0] = rslt.getVarchar(16);
                  ((int[]) buf[19])[0] = rslt.getInt(17);
                  return;
               // A row here means the uniqueness query matched; only its repository id is read.
               case 6 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  return;
               // REPID is the first column of this statement, so the integer comes first, unlike
               // case 0.
               case 7 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 120);
                  return;
               // Second GUID lookup, same single column as case 4.
               case 11 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 40);
                  return;
               // Same twenty-slot layout as case 5.
               case 12 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 120);
                  ((string[]) buf[1])[0] = rslt.getString(2, 40);
                  ((string[]) buf[2])[0] = rslt.getString(3, 100);
                  ((string[]) buf[3])[0] = rslt.getString(4, 254);
                  ((string[]) buf[4])[0] = rslt.getString(5, 15);
                  ((string[]) buf[5])[0] = rslt.getString(6, 30);
                  ((string[]) buf[6])[0] = rslt.getString(7, 32);
                  ((int[]) buf[7])[0] = rslt.getInt(8);
                  ((bool[]) buf[8])[0] = rslt.getBool(9);
                  ((string[]) buf[9])[0] = rslt.getString(10, 60);
                  ((bool[]) buf[10])[0] = rslt.wasNull(10);
                  ((DateTime[]) buf[11])[0] = rslt.getGXDateTime(11);
                  ((bool[]) buf[12])[0] = rslt.wasNull(11);
                  ((string[]) buf[13])[0] = rslt.getString(12, 254);
                  ((bool[]) buf[14])[0] = rslt.wasNull(12);
                  ((DateTime[]) buf[15])[0] = rslt.getGXDateTime(13);
                  ((string[]) buf[16])[0] = rslt.getVarchar(14);
                  ((DateTime[]) buf[17])[0] = rslt.getGXDateTime(15);
                  ((string[]) buf[18])[0] = rslt.getVarchar(16);
                  ((int[]) buf[19])[0] = rslt.getInt(17);
                  return;
               // Ordered read of additional server rows, laid out like case 0.
               case 13 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 120);
                  ((string[]) buf[1])[0] = rslt.getString(2, 60);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  return;
               // This read selects REPID first, so buf[0] must be an int array here, while for
               // cases 0, 1, 13 and 17 it is a string array.
               case 14 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 120);
                  ((string[]) buf[2])[0] = rslt.getString(3, 60);
                  return;
               // Listing of one connection's server rows, same layout as case 0.
               case 17 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 120);
                  ((string[]) buf[1])[0] = rslt.getString(2, 60);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  return;
               // Positions 8, 9, 10, 15 and 16 hold INSERT, UPDATE and DELETE statements, which
               // return no row to copy.
               case 8 :
                  return;
               case 9 :
                  return;
               case 10 :
                  return;
               case 15 :
                  return;
               case 16 :
                  return;
         }
      }

      /// <summary>
      /// Same name as the helper above.
      /// </summary>
      public override string getDataStoreName( )
      {
         return "GAM";
      }

      void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int cursor ,
                                                                                    GeneXus.Data.NTier.IFieldSetter rslt ,
                                                                                    Object[] parms )
      {
         // Binding is left entirely to the base class; no cursor gets special handling here.
         base.setParameters( cursor ,
                                                     rslt ,
                                                     parms );
         return  ;
      }
   }

}
