/*
 * Supplies the SQL cursor definitions and row mapping for looking up a menu icon. getCursors
 * builds two parameterized SELECTs once and wraps each in a ForEachCursor, and getResults copies
 * the current row of the chosen cursor into caller-supplied buffers. Cursor 0 reads a menu's icon
 * id from WFMenus. Cursor 1 reads a submenu's icon id and parent menu id from WFSubMenus. Both are
 * keyed by the same 100-character @AV8menu parameter. Table names carry the configured schema
 * prefix, and the data store name comes from configuration.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Configuration;
namespace GXflow.Programs
{
   public class pwfgetmenuiconurl__default : DataStoreHelperBase, IDataStoreHelper
   {
      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      public ICursor[] getCursors( )
      {
         // Definitions are built only while the static def is still null, so every later instance
         // reuses the same array and the schema prefix read at that first call.
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
       };
    }

    private static string _GXflowDataStore = null;
    private string GXflowDataStore
    {
       get {
          if ( _GXflowDataStore == null )
          {
             // A missing configuration key makes the helper use the data store named "Default".
             if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default";
          }
          return _GXflowDataStore ;
       }
    }

    private static string _GXflowDBSchema = null;
    private string GXflowDBSchema
    {
       get {
          if ( _GXflowDBSchema == null )
          {
             if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = "";
          }
          return _GXflowDBSchema ;
       }
    }

    private static string _GXFlowDeclareRI = null;
    private string GXFlowDeclareRI
    {
       get {
          if ( _GXFlowDeclareRI == null )
          {
             if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = "";
          }
          return _GXFlowDeclareRI ;
       }
    }

    private string GXflowDBSchemaPrefix
    {
       get {
          if ( GXflowDBSchema != String.Empty )
             return GXflowDBSchema + "." ;
          else
             return String.Empty ;
       }
    }

    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP00MU2;
          prmP00MU2 = new Object[] {
          new ParDef("@AV8menu",GXType.Char,100,0)
          };
          Object[] prmP00MU3;
          prmP00MU3 = new Object[] {
          new ParDef("@AV8menu",GXType.Char,100,0)
          };
          def= new CursorDef[] {
              new CursorDef("P00MU2", "SELECT [WFMenuId], [WFMenuIconId] FROM " + GXflowDBSchemaPrefix + "[WFMenus] WITH (NOLOCK) WHERE [WFMenuId] = @AV8menu ORDER BY [WFMenuId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00MU2,1,GxCacheFrequency.ALMOST_NEVER,true,true )
             ,new CursorDef("P00MU3", "SELECT [WFSubMenuId], [WFSubMenuIconId], [WFMenuId] FROM " + GXflowDBSchemaPrefix + "[WFSubMenus] WITH (NOLOCK) WHERE [WFSubMenuId] = @AV8menu ORDER BY [WFSubMenuId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00MU3,100,GxCacheFrequency.ALMOST_NEVER,true,false )
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       // Buffer positions follow the SELECT column order, and buf[2] records whether the icon id
       // column was NULL so callers can tell a NULL icon id from a stored one.
       switch ( cursor )
       {
             case 0 :
                ((string[]) buf[0])[0] = rslt.getString(1, 100);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                ((bool[]) buf[2])[0] = rslt.wasNull(2);
                break;
             // The submenu cursor adds a fourth buffer for the parent WFMenuId, read from column 3
             // as a string of up to 100 characters.
             case 1 :
                ((string[]) buf[0])[0] = rslt.getString(1, 100);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                ((bool[]) buf[2])[0] = rslt.wasNull(2);
                ((string[]) buf[3])[0] = rslt.getString(3, 100);
                break;
       }
    }

 }

}
