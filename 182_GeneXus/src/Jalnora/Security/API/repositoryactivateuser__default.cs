/*
 * Declares the statements a user-activation procedure runs against the "GAM" data store, and how
 * values are bound into them and read back out. Cursor 0 reads one user by GUID and locks the
 * activation and deletion columns. Cursor 1 looks for other users in the same namespace that hold
 * the same activation key. Cursors 2 to 4 each run the same update of those three columns.
 * getCursors builds cursor objects from a static definition array that is filled on first use.
 * setParameters binds the caller's values by cursor index, and getResults copies a fetched row
 * into single-element arrays the caller supplies.
 */
using System ;
using System.Data;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils ;
namespace Jalnora.Security.API {
   public class repositoryactivateuser__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Static, so every instance shares one set of definitions; cursorDefinitions fills it only
      /// while it is still null.
      /// </summary>
      private static CursorDef[] def ;
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         // The array position is the cursor number that callers later pass to setParameters and
         // getResults. Positions 0 and 1 read rows, and positions 2 to 4 write them.
         Cursor[] cmd = new Cursor[5];
         cmd[0] = new ForEachCursor(def[0]) ;
         cmd[1] = new ForEachCursor(def[1]) ;
         cmd[2] = new UpdateCursor(def[2]) ;
         cmd[3] = new UpdateCursor(def[3]) ;
         cmd[4] = new UpdateCursor(def[4]) ;
         return cmd ;
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP002G2 ;
            // Each inner array describes one '?' placeholder, in statement order: a name, a GX
            // type and two size values.
            prmP002G2 = new Object[] {
            new Object[] {"UserGUID",GXType.NVarChar,40,0}
            } ;
            Object[] prmP002G3 ;
            // These three entries match P002G3's placeholders in order: the GUID to exclude, the
            // namespace and the activation key.
            prmP002G3 = new Object[] {
            new Object[] {"AV12Cach_1Anonymoususerguid",GXType.NVarChar,40,0} ,
            new Object[] {"AV12Cach_2Namespace",GXType.NVarChar,60,0} ,
            new Object[] {"AV21ActivationKey",GXType.NVarChar,254,0}
            } ;
            Object[] prmP002G4 ;
            // The four entries follow the SET list and then the WHERE key of the update statement,
            // so their order must not change.
            prmP002G4 = new Object[] {
            new Object[] {"UserIsAct",GXType.Int16,4,0} ,
            new Object[] {"UserActDate",GXType.DateTime,10,5} ,
            new Object[] {"UserIsDlt",GXType.Int16,4,0} ,
            new Object[] {"UserGUID",GXType.NVarChar,40,0}
            } ;
            Object[] prmP002G5 ;
            prmP002G5 = new Object[] {
            new Object[] {"UserIsAct",GXType.Int16,4,0} ,
            new Object[] {"UserActDate",GXType.DateTime,10,5} ,
            new Object[] {"UserIsDlt",GXType.Int16,4,0} ,
            new Object[] {"UserGUID",GXType.NVarChar,40,0}
            } ;
            Object[] prmP002G6 ;
            prmP002G6 = new Object[] {
            new Object[] {"UserIsAct",GXType.Int16,4,0} ,
            new Object[] {"UserActDate",GXType.DateTime,10,5} ,
            new Object[] {"UserIsDlt",GXType.Int16,4,0} ,
            new Object[] {"UserGUID",GXType.NVarChar,40,0}
            } ;
            // P002G2 fetches at most one row and locks the three columns the updates later write.
            // P002G3 returns GUIDs in ascending order, so a caller only learns whether another
            // user shares the namespace and key.
            def = new CursorDef[] {
                new CursorDef("P002G2", "SELECT UserGUID, UserActKey, UserNameSpace, UserIsAct, UserCreDate, UserActDate, UserAutTypeName, UserName, UserIsDlt FROM gam.User WHERE UserGUID = ? FETCH FIRST 1 ROWS ONLY  FOR UPDATE OF UserIsAct, UserActDate, UserIsDlt",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP002G2,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P002G3", "SELECT UserGUID FROM gam.User WHERE (UserGUID <> ?) AND (UserNameSpace = ?) AND (UserActKey = ?) ORDER BY UserGUID ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP002G3,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P002G4", "UPDATE gam.User SET UserIsAct=?, UserActDate=?, UserIsDlt=?  WHERE UserGUID = ?", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP002G4)
               ,new CursorDef("P002G5", "UPDATE gam.User SET UserIsAct=?, UserActDate=?, UserIsDlt=?  WHERE UserGUID = ?", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP002G5)
               ,new CursorDef("P002G6", "UPDATE gam.User SET UserIsAct=?, UserActDate=?, UserIsDlt=?  WHERE UserGUID = ?", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP002G6)
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // In case 0, the column numbers follow P002G2's select list. For UserActKey, UserCreDate
         // and UserActDate, the slot right after each value holds its wasNull flag, so a NULL can
         // be told apart from an empty or minimum value.
         switch ( cursor )
         {
               case 0 :
                  ((String[]) buf[0])[0] = rslt.getString(1, 40) ;
                  ((String[]) buf[1])[0] = rslt.getString(2, 254) ;
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((String[]) buf[3])[0] = rslt.getString(3, 60) ;
                  ((bool[]) buf[4])[0] = rslt.getBool(4) ;
                  ((DateTime[]) buf[5])[0] = rslt.getGXDateTime(5) ;
                  ((bool[]) buf[6])[0] = rslt.wasNull(5);
                  ((DateTime[]) buf[7])[0] = rslt.getGXDateTime(6) ;
                  ((bool[]) buf[8])[0] = rslt.wasNull(6);
                  ((String[]) buf[9])[0] = rslt.getString(7, 60) ;
                  ((String[]) buf[10])[0] = rslt.getVarchar(8) ;
                  ((bool[]) buf[11])[0] = rslt.getBool(9) ;
                  break;
               case 1 :
                  ((String[]) buf[0])[0] = rslt.getString(1, 40) ;
                  break;
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         // The parms layout must match what each cursor expects. For the update cursors it has
         // five entries for four placeholders, because a null flag comes before the date.
         switch ( cursor )
         {
               case 0 :
                  stmt.SetParameter(1, (String)parms[0]);
                  break;
               case 1 :
                  stmt.SetParameter(1, (String)parms[0]);
                  stmt.SetParameter(2, (String)parms[1]);
                  stmt.SetParameter(3, (String)parms[2]);
                  break;
               case 2 :
                  stmt.SetParameter(1, (bool)parms[0]);
                  // When the flag in parms[1] is true, SQL NULL is bound and parms[2] is ignored.
                  // For example, {true, true, any date, false, guid} stores IsAct=true,
                  // ActDate=NULL, IsDlt=false for that guid.
                  if ( (bool)parms[1] )
                  {
                     stmt.setNull( 2 , SqlDbType.DateTime );
                  }
                  else
                  {
                     stmt.SetParameterDatetime(2, (DateTime)parms[2]);
                  }
                  stmt.SetParameter(3, (bool)parms[3]);
                  stmt.SetParameter(4, (String)parms[4]);
                  break;
               case 3 :
                  stmt.SetParameter(1, (bool)parms[0]);
                  if ( (bool)parms[1] )
                  {
                     stmt.setNull( 2 , SqlDbType.DateTime );
                  }
                  else
                  {
                     stmt.SetParameterDatetime(2, (DateTime)parms[2]);
                  }
                  stmt.SetParameter(3, (bool)parms[3]);
                  stmt.SetParameter(4, (String)parms[4]);
                  break;
               case 4 :
                  stmt.SetParameter(1, (bool)parms[0]);
                  if ( (bool)parms[1] )
                  {
                     stmt.setNull( 2 , SqlDbType.DateTime );
                  }
                  else
                  {
                     stmt.SetParameterDatetime(2, (DateTime)parms[2]);
                  }
                  stmt.SetParameter(3, (bool)parms[3]);
                  stmt.SetParameter(4, (String)parms[4]);
                  break;
         }
      }

      /// <summary>
      /// This name links the helper to the data store the procedure looked up as "GAM".
      /// </summary>
      public string getDataStoreName( )
      {
         return "GAM";
      }

   }

}
