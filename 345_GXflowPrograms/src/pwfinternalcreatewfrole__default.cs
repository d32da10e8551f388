using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Configuration;
namespace GXflow.Programs
{
   /// <summary>
   /// pwfinternalcreatewfrole's cursors, written for this build from its caller (no part holds
   /// them): 0 the role by its guid and 2 by its name (for first, for update), 1 and 3 their updates,
   /// 4 the new role's insert, 5 the parent role by its code, 6 the parent in WFRH1, 7 its insert
   /// there, 8 the parent-child link's insert into WFRH. Columns and parameter types as the other
   /// WFRoles, WFRH1 and WFRH cursors of the workflow name them.
   /// </summary>
   public class pwfinternalcreatewfrole__default : DataStoreHelperBase, IDataStoreHelper
   {
      private string GXflowDataStore
      {
         get
         {
            if ( _GXflowDataStore == null)
            {
               if ( ! Config.GetValueOf("GXflowDataStore",out _GXflowDataStore))
                  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }
      private string GXflowDBSchema
      {
         get
         {
            if ( _GXflowDBSchema == null)
            {
               if ( ! Config.GetValueOf("GXflowDBSchema",out _GXflowDBSchema))
                  _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }
      private string GXflowDBSchemaPrefix
      {
         get
         {
            if (GXflowDBSchema != string.Empty)
               return GXflowDBSchema + ".";
            return string.Empty;
         }
      }
      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
             new ForEachCursor(def[0])
            ,new UpdateCursor(def[1])
            ,new ForEachCursor(def[2])
            ,new UpdateCursor(def[3])
            ,new UpdateCursor(def[4])
            ,new ForEachCursor(def[5])
            ,new ForEachCursor(def[6])
            ,new UpdateCursor(def[7])
            ,new UpdateCursor(def[8])
         };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00AA2 = new Object[] {
            new ParDef("@AV15role__Guid",GXType.NChar,40,0)
            };
            Object[] prmP00AA3 = new Object[] {
            new ParDef("@WFRolDel",GXType.Int16,1,0) ,
            new ParDef("@WFRolDsc",GXType.VarChar,100,0) ,
            new ParDef("@WFRolCod",GXType.Int32,6,0)
            };
            Object[] prmP00AA4 = new Object[] {
            new ParDef("@AV12WFRolDsc",GXType.VarChar,100,0)
            };
            Object[] prmP00AA5 = new Object[] {
            new ParDef("@WFRolDsc",GXType.VarChar,100,0) ,
            new ParDef("@WFRolCod",GXType.Int32,6,0)
            };
            Object[] prmP00AA6 = new Object[] {
            new ParDef("@WFRolCod",GXType.Int32,6,0) ,
            new ParDef("@WFRolDsc",GXType.VarChar,100,0) ,
            new ParDef("@WFRolUID",GXType.NChar,40,0)
            };
            Object[] prmP00AA7 = new Object[] {
            new ParDef("@AV8parentRol",GXType.Int32,6,0)
            };
            Object[] prmP00AA8 = new Object[] {
            new ParDef("@AV8parentRol",GXType.Int32,6,0)
            };
            Object[] prmP00AA9 = new Object[] {
            new ParDef("@WFParRolCod",GXType.Int32,6,0)
            };
            Object[] prmP00AA10 = new Object[] {
            new ParDef("@WFParRolCod",GXType.Int32,6,0) ,
            new ParDef("@WFChiRolCod",GXType.Int32,6,0)
            };
            def= new CursorDef[] {
                new CursorDef("P00AA2", "SELECT [WFRolUID], [WFRolDel], [WFRolDsc], [WFRolCod] FROM " + GXflowDBSchemaPrefix + "[WFRoles] WITH (UPDLOCK) WHERE [WFRolUID] = @AV15role__Guid ORDER BY [WFRolUID] ",true, GxErrorMask.GX_NOMASK, false, this,prmP00AA2,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P00AA3", "UPDATE " + GXflowDBSchemaPrefix + "[WFRoles] SET [WFRolDel]=@WFRolDel, [WFRolDsc]=@WFRolDsc  WHERE [WFRolCod] = @WFRolCod", GxErrorMask.GX_NOMASK,prmP00AA3)
               ,new CursorDef("P00AA4", "SELECT [WFRolDsc], [WFRolDel], [WFRolCod] FROM " + GXflowDBSchemaPrefix + "[WFRoles] WITH (UPDLOCK) WHERE [WFRolDsc] = @AV12WFRolDsc ORDER BY [WFRolDsc] ",true, GxErrorMask.GX_NOMASK, false, this,prmP00AA4,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P00AA5", "UPDATE " + GXflowDBSchemaPrefix + "[WFRoles] SET [WFRolDsc]=@WFRolDsc  WHERE [WFRolCod] = @WFRolCod", GxErrorMask.GX_NOMASK,prmP00AA5)
               ,new CursorDef("P00AA6", "INSERT INTO " + GXflowDBSchemaPrefix + "[WFRoles]([WFRolCod], [WFRolDsc], [WFRolUID]) VALUES(@WFRolCod, @WFRolDsc, @WFRolUID)", GxErrorMask.GX_NOMASK,prmP00AA6)
               ,new CursorDef("P00AA7", "SELECT [WFRolCod] FROM " + GXflowDBSchemaPrefix + "[WFRoles] WITH (NOLOCK) WHERE [WFRolCod] = @AV8parentRol ORDER BY [WFRolCod] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00AA7,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P00AA8", "SELECT [WFParRolCod] FROM " + GXflowDBSchemaPrefix + "[WFRH1] WITH (NOLOCK) WHERE [WFParRolCod] = @AV8parentRol ORDER BY [WFParRolCod] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00AA8,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P00AA9", "INSERT INTO " + GXflowDBSchemaPrefix + "[WFRH1]([WFParRolCod]) VALUES(@WFParRolCod)", GxErrorMask.GX_NOMASK,prmP00AA9)
               ,new CursorDef("P00AA10", "INSERT INTO " + GXflowDBSchemaPrefix + "[WFRH]([WFParRolCod], [WFChiRolCod]) VALUES(@WFParRolCod, @WFChiRolCod)", GxErrorMask.GX_NOMASK,prmP00AA10)
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 40) ;
                  ((short[]) buf[1])[0] = rslt.getShort(2) ;
                  ((string[]) buf[2])[0] = rslt.getVarchar(3) ;
                  ((int[]) buf[3])[0] = rslt.getInt(4) ;
                  return;
               case 2 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1) ;
                  ((short[]) buf[1])[0] = rslt.getShort(2) ;
                  ((int[]) buf[2])[0] = rslt.getInt(3) ;
                  return;
               case 5 :
                  ((int[]) buf[0])[0] = rslt.getInt(1) ;
                  return;
               case 6 :
                  ((int[]) buf[0])[0] = rslt.getInt(1) ;
                  return;
         }
      }

      void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter stmt ,
                                           Object[] parms )
      {
         base.setParameters(cursor, stmt, parms);
      }

      private static string _GXflowDataStore = null;
      private static string _GXflowDBSchema = null;
   }
}
