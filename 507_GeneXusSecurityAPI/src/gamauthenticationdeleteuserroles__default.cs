/*
 * Holds the SQL for removing a user's roles within one repository on the "GAM" data store.
 * getCursors builds the statement definitions on first use and returns them as cursors by
 * position. Cursor 0 reads the user's role rows and locks them for update, cursor 1 deletes one
 * role row by its full key, and cursor 2 sets the user's main role to 0. Cursor 1 takes the same
 * three key columns that cursor 0 returns. getResults copies one row of cursor 0 into the caller's
 * buffers.
 */
namespace GeneXus.Security.API {
   using System;
   using GeneXus.Data;
   using GeneXus.Data.ADO;
   using GeneXus.Data.NTier;
   using GeneXus.Data.NTier.ADO;
   using GeneXus.Utils;
   public class gamauthenticationdeleteuserroles__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new UpdateCursor(def[2])
       };
    }

    /// <summary>
    /// The field is static, so the definitions are built once and shared by every instance of this
    /// helper.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       // Because of the null check, the parameter lists and SQL are created only on the first
       // call. Later calls reuse them.
       if ( def == null )
       {
          // Each ParDef binds to the next ? in its statement, in order. The 40-character GUID
          // therefore comes before the repository id.
          Object[] prmP00MY2 = new Object[] {
          new ParDef("?AV10UserGUID",GXType.NChar,40,0) ,
          new ParDef("?AV8CacheRepository__Id",GXType.Int32,9,0)
          } ;
          Object[] prmP00MY3 = new Object[] {
          new ParDef("?UserGUID",GXType.NChar,40,0) ,
          new ParDef("?RepId",GXType.Int32,9,0) ,
          new ParDef("?UserMemRoleRoleId",GXType.Int64,12,0)
          } ;
          Object[] prmP00MY4 = new Object[] {
          new ParDef("?AV10UserGUID",GXType.NChar,40,0) ,
          new ParDef("?AV8CacheRepository__Id",GXType.Int32,9,0)
          } ;
          def = new CursorDef[] {
              new CursorDef("P00MY2", "SELECT \"USERGUID\", \"REPID\", \"USERMEMROLEROLEID\" FROM \"USERMEMROLE\" WHERE \"USERGUID\" = ? and \"REPID\" = ? ORDER BY \"USERGUID\", \"REPID\"  FOR UPDATE OF \"USERMEMROLEROLEID\"", true, GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00MY2,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P00MY3", "DELETE FROM \"USERMEMROLE\"  WHERE \"USERGUID\" = ? AND \"REPID\" = ? AND \"USERMEMROLEROLEID\" = ?", GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK, prmP00MY3)
             ,new CursorDef("P00MY4", "UPDATE \"USERREPOSITORY\" SET \"USERREPMAINROLEID\"=0  WHERE \"USERGUID\" = ? and \"REPID\" = ?", GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK, prmP00MY4)
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Columns are read by their 1-based position in the SELECT list, each into slot 0 of
             // its buffer array: the GUID (up to 40 characters), the repository id and the role
             // id. Cursors 1 and 2 return no rows, so no case handles them.
             case 0 :
                ((string[]) buf[0])[0] = rslt.getString(1, 40);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                ((long[]) buf[2])[0] = rslt.getLong(3);
                return;
       }
    }

    public override String getDataStoreName( )
    {
       return "GAM";
    }

    public gamauthenticationdeleteuserroles__default(  ) : base()
    {
    }

    void IDataStoreHelper.setParameters( int cursor ,
                                         IFieldSetter rslt ,
                                         Object[] parms )
    {
       // Parameter binding is left entirely to the base class.
       base.setParameters(cursor, rslt, parms);
    }

 }
}
