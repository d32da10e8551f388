/*
 * Declares the SQL Server statements run against the KBObjectProperties and RecentQueries tables
 * and moves values between object arrays and those statements. Each table has a locking SELECT
 * that finds rows by meta id and trimmed object name, paired with a DELETE by full key, and
 * RecentQueries also has an INSERT. A cursor's index in getCursors is the number used in
 * setParameters, getResults and by the caller, so the def array, the cursor array and both
 * switches must stay in the same order. The static def array is built once on first use.
 */
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Programs;
namespace GeneXus.Programs {
using System;
using System.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
public class setkbobjectpropertyinbl__default : DataStoreHelperBase, IDataStoreHelper
{
   private static CursorDef[] def;
   public ICursor[] getCursors( )
   {
      cursorDefinitions();
      // Indices 0 and 2 return rows and use ForEachCursor; 1, 3 and 4 only write and use
      // UpdateCursor.
      Cursor[] cursors = new Cursor[5];
      cursors[0] = new ForEachCursor(def[0]);
      cursors[1] = new UpdateCursor(def[1]);
      cursors[2] = new ForEachCursor(def[2]);
      cursors[3] = new UpdateCursor(def[3]);
      cursors[4] = new UpdateCursor(def[4]);
      return cursors ;
   }

   private void cursorDefinitions( )
   {
      if ( def == null )
      {
         Object[] prmP002Y2;
         // Each entry gives parameter name, SQL type and length; the AV-named parameters feed the
         // WHERE clauses of the two SELECTs.
         prmP002Y2 = new Object[] {
         new Object[] {"@AV18MetaId",SqlDbType.Char,36,0} ,
         new Object[] {"@AV12ObjectType",SqlDbType.Char,36,0} ,
         new Object[] {"@AV11ObjectName",SqlDbType.Char,20,0}
         } ;
         Object[] prmP002Y3;
         prmP002Y3 = new Object[] {
         new Object[] {"@MetaId",SqlDbType.Char,36,0} ,
         new Object[] {"@KBObjectType",SqlDbType.Char,36,0} ,
         new Object[] {"@KBObjectName",SqlDbType.Char,100,0} ,
         new Object[] {"@KBObjectPropertyId",SqlDbType.Char,20,0}
         } ;
         Object[] prmP002Y4;
         prmP002Y4 = new Object[] {
         new Object[] {"@AV18MetaId",SqlDbType.Char,36,0} ,
         new Object[] {"@AV11ObjectName",SqlDbType.Char,20,0}
         } ;
         Object[] prmP002Y5;
         prmP002Y5 = new Object[] {
         new Object[] {"@MetaId",SqlDbType.Char,36,0} ,
         new Object[] {"@UserGUID",SqlDbType.Char,40,0} ,
         new Object[] {"@KBObjectName",SqlDbType.Char,100,0} ,
         new Object[] {"@QueryPosition",SqlDbType.SmallInt,4,0}
         } ;
         Object[] prmP002Y6;
         prmP002Y6 = new Object[] {
         new Object[] {"@MetaId",SqlDbType.Char,36,0} ,
         new Object[] {"@UserGUID",SqlDbType.Char,40,0} ,
         new Object[] {"@KBObjectName",SqlDbType.Char,100,0}
         } ;
         // UPDLOCK holds update locks on matched rows until the transaction ends; the SELECTs trim
         // both stored and passed names, so ' Orders ' matches 'Orders', while the DELETEs compare
         // names untrimmed.
         def= new CursorDef[] {
             new CursorDef("P002Y2", "SELECT [KBObjectName], [KBObjectType], [MetaId], [KBObjectPropertyValue], [KBObjectPropertyId] FROM [KBObjectProperties] WITH (UPDLOCK) WHERE ([MetaId] = @AV18MetaId and [KBObjectType] = @AV12ObjectType) AND (RTRIM(LTRIM([KBObjectName])) = RTRIM(LTRIM(@AV11ObjectName))) ORDER BY [MetaId], [KBObjectType] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP002Y2,1, GxCacheFrequency.OFF ,true,false )
            ,new CursorDef("P002Y3", "DELETE FROM [KBObjectProperties]  WHERE [MetaId] = @MetaId AND [KBObjectType] = @KBObjectType AND [KBObjectName] = @KBObjectName AND [KBObjectPropertyId] = @KBObjectPropertyId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP002Y3)
            ,new CursorDef("P002Y4", "SELECT [KBObjectName], [MetaId], [QueryPosition], [UserGUID] FROM [RecentQueries] WITH (UPDLOCK) WHERE ([MetaId] = @AV18MetaId) AND (RTRIM(LTRIM([KBObjectName])) = RTRIM(LTRIM(@AV11ObjectName))) ORDER BY [MetaId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP002Y4,1, GxCacheFrequency.OFF ,true,false )
            ,new CursorDef("P002Y5", "INSERT INTO [RecentQueries] ([MetaId], [UserGUID], [KBObjectName], [QueryPosition]) VALUES (@MetaId, @UserGUID, @KBObjectName, @QueryPosition)", GxErrorMask.GX_NOMASK,prmP002Y5)
            ,new CursorDef("P002Y6", "DELETE FROM [RecentQueries]  WHERE [MetaId] = @MetaId AND [UserGUID] = @UserGUID AND [KBObjectName] = @KBObjectName", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP002Y6)
         };
      }
   }

   public void getResults( int cursor ,
                           IFieldGetter rslt ,
                           Object[] buf )
   {
      // Column order follows each SELECT list; each buffer slot is a one-element array that is
      // overwritten for every row read.
      switch ( cursor )
      {
            // KBObjectName is read at 100 characters, MetaId and KBObjectType at 36, the property
            // value at 100 and the property id at 20.
            case 0 :
               ((string[]) buf[0])[0] = rslt.getString(1, 100);
               ((string[]) buf[1])[0] = rslt.getString(2, 36);
               ((string[]) buf[2])[0] = rslt.getString(3, 36);
               ((string[]) buf[3])[0] = rslt.getString(4, 100);
               ((string[]) buf[4])[0] = rslt.getString(5, 20);
               return;
            // QueryPosition is a SMALLINT read with getShort into a short array; UserGUID is read
            // at 40 characters.
            case 2 :
               ((string[]) buf[0])[0] = rslt.getString(1, 100);
               ((string[]) buf[1])[0] = rslt.getString(2, 36);
               ((short[]) buf[2])[0] = rslt.getShort(3);
               ((string[]) buf[3])[0] = rslt.getString(4, 40);
               return;
      }
   }

   public void setParameters( int cursor ,
                              IFieldSetter stmt ,
                              Object[] parms )
   {
      // Each case binds parms in the order of the @ parameters in the matching statement.
      switch ( cursor )
      {
            case 0 :
               stmt.SetParameter(1, (string)parms[0]);
               stmt.SetParameter(2, (string)parms[1]);
               stmt.SetParameter(3, (string)parms[2]);
               return;
            case 1 :
               stmt.SetParameter(1, (string)parms[0]);
               stmt.SetParameter(2, (string)parms[1]);
               stmt.SetParameter(3, (string)parms[2]);
               stmt.SetParameter(4, (string)parms[3]);
               return;
            // Only meta id and object name filter RecentQueries; this query has no object type
            // condition.
            case 2 :
               stmt.SetParameter(1, (string)parms[0]);
               stmt.SetParameter(2, (string)parms[1]);
               return;
            case 3 :
               stmt.SetParameter(1, (string)parms[0]);
               stmt.SetParameter(2, (string)parms[1]);
               stmt.SetParameter(3, (string)parms[2]);
               // The cast unboxes parms[3], so the caller must put a boxed short there; a boxed
               // int would throw InvalidCastException.
               stmt.SetParameter(4, (short)parms[3]);
               return;
            // Deletes by meta id, user GUID and object name, the columns the insert at index 3
            // writes besides QueryPosition.
            case 4 :
               stmt.SetParameter(1, (string)parms[0]);
               stmt.SetParameter(2, (string)parms[1]);
               stmt.SetParameter(3, (string)parms[2]);
               return;
      }
   }

}

}
