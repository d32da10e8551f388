/*
 * Supplies SQL Server statements on the RecentQueries table, together with the code that binds
 * their parameters and reads their rows. The four cursors select rows by MetaId and KBObjectName,
 * delete one row by MetaId, UserGUID and KBObjectName, select rows by MetaId and UserGUID, and set
 * QueryPosition on one row by the same three keys. Cursor numbers are indexes into def, so
 * getCursors, setParameters and getResults must agree on the same order.
 */
using System;
using System.Data;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Programs
{
public class removequeryfromrecentqueries__default : DataStoreHelperBase, IDataStoreHelper
{
   /// <summary>
   /// Indexes 0 and 2 are read cursors and 1 and 3 are write cursors, and changing this order would
   /// break the case numbers in setParameters and getResults.
   /// </summary>
   public ICursor[] getCursors( )
   {
      cursorDefinitions();
      return new Cursor[] {
       new ForEachCursor(def[0])
      ,new UpdateCursor(def[1])
      ,new ForEachCursor(def[2])
      ,new UpdateCursor(def[3])
      };
   }

   /// <summary>
   /// Static, so the definitions are built once on first use and shared by every instance.
   /// </summary>
   private static CursorDef[] def;

   private void cursorDefinitions( )
   {
      if ( def == null )
      {
         Object[] prmP002I2;
         prmP002I2 = new Object[] {
         new Object[] {"@AV13MetaId",SqlDbType.Char,36,0} ,
         new Object[] {"@AV15KBObjectName",SqlDbType.Char,100,0}
         };
         Object[] prmP002I3;
         prmP002I3 = new Object[] {
         new Object[] {"@MetaId",SqlDbType.Char,36,0} ,
         new Object[] {"@UserGUID",SqlDbType.Char,40,0} ,
         new Object[] {"@KBObjectName",SqlDbType.Char,100,0}
         };
         Object[] prmP002I4;
         prmP002I4 = new Object[] {
         new Object[] {"@AV13MetaId",SqlDbType.Char,36,0} ,
         new Object[] {"@AV14UserGUID",SqlDbType.Char,40,0}
         };
         Object[] prmP002I5;
         prmP002I5 = new Object[] {
         new Object[] {"@QueryPosition",SqlDbType.SmallInt,4,0} ,
         new Object[] {"@MetaId",SqlDbType.Char,36,0} ,
         new Object[] {"@UserGUID",SqlDbType.Char,40,0} ,
         new Object[] {"@KBObjectName",SqlDbType.Char,100,0}
         };
         // Both SELECTs use UPDLOCK, which holds update locks on the rows they read until the
         // transaction ends.
         def= new CursorDef[] {
             new CursorDef("P002I2", "SELECT [KBObjectName], [MetaId], [UserGUID], [QueryPosition] FROM [RecentQueries] WITH (UPDLOCK) WHERE ([MetaId] = @AV13MetaId) AND ([KBObjectName] = @AV15KBObjectName) ORDER BY [MetaId] ", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP002I2,1, GxCacheFrequency.OFF ,true,false )
            ,new CursorDef("P002I3", "DELETE FROM [RecentQueries]  WHERE [MetaId] = @MetaId AND [UserGUID] = @UserGUID AND [KBObjectName] = @KBObjectName", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP002I3)
            ,new CursorDef("P002I4", "SELECT [UserGUID], [MetaId], [QueryPosition], [KBObjectName] FROM [RecentQueries] WITH (UPDLOCK) WHERE [MetaId] = @AV13MetaId and [UserGUID] = @AV14UserGUID ORDER BY [MetaId], [UserGUID] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP002I4,1, GxCacheFrequency.OFF ,true,false )
            ,new CursorDef("P002I5", "UPDATE [RecentQueries] SET [QueryPosition]=@QueryPosition  WHERE [MetaId] = @MetaId AND [UserGUID] = @UserGUID AND [KBObjectName] = @KBObjectName", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP002I5)
         };
      }
   }

   /// <summary>
   /// Buffer positions follow each SELECT's column order, which differs between cursors. Cursor 0
   /// reads KBObjectName, MetaId, UserGUID and QueryPosition, while cursor 2 reads UserGUID,
   /// MetaId, QueryPosition and KBObjectName. The string lengths 100, 36 and 40 match the declared
   /// column sizes.
   /// </summary>
   public void getResults( int cursor ,
                           IFieldGetter rslt ,
                           Object[] buf )
   {
      switch ( cursor )
      {
            case 0 :
               ((string[]) buf[0])[0] = rslt.getString(1, 100);
               ((string[]) buf[1])[0] = rslt.getString(2, 36);
               ((string[]) buf[2])[0] = rslt.getString(3, 40);
               ((short[]) buf[3])[0] = rslt.getShort(4);
               return;
            case 2 :
               ((string[]) buf[0])[0] = rslt.getString(1, 40);
               ((string[]) buf[1])[0] = rslt.getString(2, 36);
               ((short[]) buf[2])[0] = rslt.getShort(3);
               ((string[]) buf[3])[0] = rslt.getString(4, 100);
               return;
      }
   }

   public void setParameters( int cursor ,
                              IFieldSetter stmt ,
                              Object[] parms )
   {
      switch ( cursor )
      {
            // Values in parms are bound by position, in the order of the @ names in each
            // statement's parameter list.
            case 0 :
               stmt.SetParameter(1, (string)parms[0]);
               stmt.SetParameter(2, (string)parms[1]);
               return;
            case 1 :
               stmt.SetParameter(1, (string)parms[0]);
               stmt.SetParameter(2, (string)parms[1]);
               stmt.SetParameter(3, (string)parms[2]);
               return;
            case 2 :
               stmt.SetParameter(1, (string)parms[0]);
               stmt.SetParameter(2, (string)parms[1]);
               return;
            // QueryPosition is bound first and must be a short to match its SmallInt declaration.
            case 3 :
               stmt.SetParameter(1, (short)parms[0]);
               stmt.SetParameter(2, (string)parms[1]);
               stmt.SetParameter(3, (string)parms[2]);
               stmt.SetParameter(4, (string)parms[3]);
               return;
      }
   }

}
}
