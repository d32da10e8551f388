/*
 * Supplies the data-store helper for the GAM store. It holds eight parameterized DELETE
 * statements, each removing the rows of one permission-related table for a single repository id
 * and application id. The statements are built once into a static array on the first call of
 * cursorDefinitions, and their parameters are bound through the base class's setParameters. No
 * statement returns rows, so getResults has nothing to read.
 */
using System;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Security.API {
   public class gamdeleteallapppermissions__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      /// <summary>
      /// Static, so every instance shares the same definitions once they are built; it stays null
      /// until cursorDefinitions first runs.
      /// </summary>
      private static CursorDef[] def;
      /// <summary>
      /// Builds the definitions lazily; later calls find def non-null and return at once, so the
      /// array is never rebuilt.
      /// </summary>
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00QO2;
            // Every statement takes the same two parameters in the same order, matching the two
            // placeholders in its WHERE clause: the repository id as a 9-digit Int32, then the
            // application id as a 12-digit Int64.
            prmP00QO2 = new Object[] {
            new ParDef("?AV8repId",GXType.Int32,9,0) ,
            new ParDef("?AV9AppId",GXType.Int64,12,0)
            };
            Object[] prmP00QO3;
            prmP00QO3 = new Object[] {
            new ParDef("?AV8repId",GXType.Int32,9,0) ,
            new ParDef("?AV9AppId",GXType.Int64,12,0)
            };
            Object[] prmP00QO4;
            prmP00QO4 = new Object[] {
            new ParDef("?AV8repId",GXType.Int32,9,0) ,
            new ParDef("?AV9AppId",GXType.Int64,12,0)
            };
            Object[] prmP00QO5;
            prmP00QO5 = new Object[] {
            new ParDef("?AV8repId",GXType.Int32,9,0) ,
            new ParDef("?AV9AppId",GXType.Int64,12,0)
            };
            Object[] prmP00QO6;
            prmP00QO6 = new Object[] {
            new ParDef("?AV8repId",GXType.Int32,9,0) ,
            new ParDef("?AV9AppId",GXType.Int64,12,0)
            };
            Object[] prmP00QO7;
            prmP00QO7 = new Object[] {
            new ParDef("?AV8repId",GXType.Int32,9,0) ,
            new ParDef("?AV9AppId",GXType.Int64,12,0)
            };
            Object[] prmP00QO8;
            prmP00QO8 = new Object[] {
            new ParDef("?AV8repId",GXType.Int32,9,0) ,
            new ParDef("?AV9AppId",GXType.Int64,12,0)
            };
            Object[] prmP00QO9;
            prmP00QO9 = new Object[] {
            new ParDef("?AV8repId",GXType.Int32,9,0) ,
            new ParDef("?AV9AppId",GXType.Int64,12,0)
            };
            // The entries keep this order, starting with APPPRMMEMPRM and ending with
            // APPPERMISSION after the tables filtered by the same two keys. Each entry combines
            // GX_NOMASK with GX_MASKLOOPLOCK as its error mask.
            def= new CursorDef[] {
                new CursorDef("P00QO2", "DELETE FROM \"APPPRMMEMPRM\"  WHERE \"REPID\" = ? and \"APPID\" = ?", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00QO2)
               ,new CursorDef("P00QO3", "DELETE FROM \"ROLEAPPPRMPROP\"  WHERE (\"REPID\" = ?) AND (\"APPID\" = ?)", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00QO3)
               ,new CursorDef("P00QO4", "DELETE FROM \"ROLEAPPPRM\"  WHERE \"REPID\" = ? and \"APPID\" = ?", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00QO4)
               ,new CursorDef("P00QO5", "DELETE FROM \"USERAPPPRMPROP\"  WHERE (\"REPID\" = ?) AND (\"APPID\" = ?)", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00QO5)
               ,new CursorDef("P00QO6", "DELETE FROM \"USERAPPPRM\"  WHERE \"REPID\" = ? and \"APPID\" = ?", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00QO6)
               ,new CursorDef("P00QO7", "DELETE FROM \"APPPERMISSIONLNG\"  WHERE \"REPID\" = ? and \"APPID\" = ?", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00QO7)
               ,new CursorDef("P00QO8", "DELETE FROM \"APPPERMISSIONPROP\"  WHERE \"REPID\" = ? and \"APPID\" = ?", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00QO8)
               ,new CursorDef("P00QO9", "DELETE FROM \"APPPERMISSION\"  WHERE \"REPID\" = ? and \"APPID\" = ?", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00QO9)
            };
         }
      }

      /// <summary>
      /// Empty because a DELETE statement produces no result columns to copy into buf.
      /// </summary>
      public  void getResults( int cursor ,
                                                 IFieldGetter rslt ,
                                                 Object[] buf )
      {
      }

      /// <summary>
      /// Every call returns the same name, so all eight deletes run against the GAM store.
      /// </summary>
      public override string getDataStoreName( )
      {
         return "GAM";
      }

      /// <summary>
      /// Implemented explicitly on the interface; it passes the cursor number, field setter and
      /// values unchanged to the base class, which binds the repository id and application id.
      /// </summary>
      void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int cursor ,
                                                            IFieldSetter rslt ,
                                                            Object[] parms )
      {
         base.setParameters(cursor, rslt, parms);
      }

   }

}
