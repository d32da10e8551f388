/*
 * Holds the four SQL statements that work on the gam.UserHisPwd password-history table. The table
 * is keyed by user GUID and history date, and the statements run against the data store named GAM.
 * Cursor 0 reads one entry and locks it for update, cursor 1 lists a user's entries newest first,
 * cursor 2 deletes one entry and cursor 3 inserts a new one. getResults and setParameters map row
 * columns and parameter values by cursor number.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace Jalnora.Security.API {
   public class gamvalidpasswordpolicy__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Cursors 0 and 1 read rows and cursors 2 and 3 write them. The order matches def.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new UpdateCursor(def[3])
       };
    }

    /// <summary>
    /// Static and built lazily, so every instance shares one set of definitions.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       // Built once; later calls return immediately.
       if ( def == null )
       {
          Object[] prmP000Q2;
          // Each prm array gives the parameter names and types, in order, of the statement with
          // the same suffix. The dates are DateTime values, so history entries are told apart by
          // time as well as by day.
          prmP000Q2 = new Object[] {
          new ParDef("UserGUID",GXType.Char,40,0) ,
          new ParDef("UserHisPwdDate",GXType.DateTime,10,5)
          };
          Object[] prmP000Q3;
          // The same GUID is bound twice because P000Q3 repeats the UserGUID condition.
          prmP000Q3 = new Object[] {
          new ParDef("AV14UserGUID",GXType.Char,40,0) ,
          new ParDef("AV14UserGUID",GXType.Char,40,0)
          };
          Object[] prmP000Q4;
          prmP000Q4 = new Object[] {
          new ParDef("UserGUID",GXType.Char,40,0) ,
          new ParDef("UserHisPwdDate",GXType.DateTime,10,5)
          };
          Object[] prmP000Q5;
          prmP000Q5 = new Object[] {
          new ParDef("UserGUID",GXType.Char,40,0) ,
          new ParDef("UserHisPwdDate",GXType.DateTime,10,5) ,
          new ParDef("UserHisPwdPwd",GXType.Char,254,0)
          };
          // Entry i is cursor i: P000Q2 through P000Q5 map to cursors 0 through 3. P000Q2 takes a
          // row lock with FOR UPDATE, and P000Q3's DESC order returns the newest password first.
          def= new CursorDef[] {
              new CursorDef("P000Q2", "SELECT UserGUID, UserHisPwdPwd, UserHisPwdDate FROM gam.UserHisPwd WHERE UserGUID = ? AND UserHisPwdDate = ?  FOR UPDATE OF UserGUID", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND, true, this, prmP000Q2,1, 0,true,false )
             ,new CursorDef("P000Q3", "SELECT UserGUID, UserHisPwdDate FROM gam.UserHisPwd WHERE (UserGUID = ?) AND (UserGUID = ?) ORDER BY UserGUID, UserHisPwdDate DESC ", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND, true, this, prmP000Q3,1, 0,true,false )
             ,new CursorDef("P000Q4", "DELETE FROM gam.UserHisPwd  WHERE UserGUID = ? AND UserHisPwdDate = ?", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND, prmP000Q4)
             ,new CursorDef("P000Q5", "INSERT INTO gam.UserHisPwd(UserGUID, UserHisPwdDate, UserHisPwdPwd) VALUES(?, ?, ?)", GxErrorMask.GX_NOMASK, prmP000Q5)
          };
       }
    }

    /// <summary>
    /// Writes the current row into element [0] of each buffer. The delete and insert cursors have
    /// no case.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // GUID as 40 characters, stored password value as 254 characters, then the history
             // date.
             case 0 :
                ((string[]) buf[0])[0] = rslt.getString(1, 40);
                ((string[]) buf[1])[0] = rslt.getString(2, 254);
                ((DateTime[]) buf[2])[0] = rslt.getGXDateTime(3);
                return;
             case 1 :
                ((string[]) buf[0])[0] = rslt.getString(1, 40);
                ((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
                return;
       }
    }

    /// <summary>
    /// Binds values by position, with types that follow the matching prm list.
    /// </summary>
    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       switch ( cursor )
       {
             case 0 :
                stmt.SetParameter(1, (string)parms[0]);
                stmt.SetParameterDatetime(2, (DateTime)parms[1]);
                return;
             case 1 :
                stmt.SetParameter(1, (string)parms[0]);
                stmt.SetParameter(2, (string)parms[1]);
                return;
             case 2 :
                stmt.SetParameter(1, (string)parms[0]);
                stmt.SetParameterDatetime(2, (DateTime)parms[1]);
                return;
             // Insert order is GUID, date, then password, matching the column list of P000Q5.
             case 3 :
                stmt.SetParameter(1, (string)parms[0]);
                stmt.SetParameterDatetime(2, (DateTime)parms[1]);
                stmt.SetParameter(3, (string)parms[2]);
                return;
       }
    }

    /// <summary>
    /// Tells the provider which data store these statements run against.
    /// </summary>
    public string getDataStoreName( )
    {
       return "GAM" ;
    }

 }

}
