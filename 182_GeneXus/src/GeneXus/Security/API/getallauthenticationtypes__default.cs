/*
 * Defines the three SQL statements the authentication-type listing runs, and copies each fetched
 * row into that procedure's buffer arrays. getCursors builds the definitions once and wraps each
 * in a ForEachCursor. The array position of a definition is the cursor number the procedure uses,
 * and getResults switches on that same number.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data.NTier.ADO.loadEF;
using NodaTime;
namespace GeneXus.Security.API
{
   public class getallauthenticationtypes__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
       };
    }

    /// <summary>
    /// Shared by all instances and filled on the first getCursors call; the null check below keeps
    /// later calls from rebuilding it.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
      if ( def == null )
      {
       // P005A2 pages over the repository's authentication types, ordered by RepId and name. Its
       // OFFSET is From when positive, otherwise 0, and it fetches To rows when To is positive,
       // otherwise up to 1e9 rows. P005A3 left-joins languages so a description row is still
       // returned without a matching language. P005A4 lists the type's properties.
       def = new CursorDef[] {
          new CursorDef(@"P005A2", "SELECT T1.[AutTypeName], T1.[RepId], T1.[AutTypeIsEna], T1.[AutTypeType], T1.[AutTypeDsc], T1.[AutTypeFunc], T1.[AutTypeCreDate], T1.[AutTypeCreUser], T1.[AutTypeUpdDate], T1.[AutTypeUpdUser] FROM [GAM_AUTHENTICATIONTYPE] T1 WITH (NOLOCK) WHERE (T1.[RepId] = @AV9CacheR_Id) AND (T1.[AutTypeName] like @lV16Authen) AND (T1.[AutTypeDsc] like @lV16Authen1) AND (T1.[AutTypeType] = @AV16Authentica) AND (T1.[AutTypeName] IN ( SELECT T2.[AutTypeName] FROM [GAM_AUTHENTICATIONTYPE] T2 WITH (NOLOCK) WHERE T2.[RepId] = @AV9CacheR_Id AND T2.[AutTypeName] = T1.[AutTypeName] ORDER BY T2.[RepId], T2.[AutTypeName]) ) AND (((@AV16Authentica = 'A') or (DATALENGTH(RTRIM(LTRIM(@AV16Authentica))) = 0)) or (T1.[AutTypeType] = @AV16Authentica)) ORDER BY T1.[RepId], T1.[AutTypeName] OFFSET (CASE WHEN @GXPagingFrom2 > 0 THEN @GXPagingFrom2 ELSE convert(int, 0) END) ROWS  FETCH NEXT (CASE WHEN @GXPagingTo2 > 0 THEN @GXPagingTo2 ELSE 1e9 END) ROWS ONLY OPTION (OPTIMIZE FOR (@GXPagingTo2 = 0))",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,0,false )
          ,new CursorDef(@"P005A3", "SELECT T1.[RepId], T1.[AutTypeName], T1.[AutTypeLngId], T2.[LngName], T1.[AutTypeDscLng] FROM ([GAM_AUTHENTICATIONTYPELANGUAGE] T1 WITH (NOLOCK) LEFT JOIN [GAMLANGUAGE] T2 WITH (NOLOCK) ON T2.[LngId] = T1.[AutTypeLngId]) WHERE T1.[RepId] = @RepId and T1.[AutTypeName] = @AutTypeName ORDER BY T1.[RepId], T1.[AutTypeName], T1.[AutTypeLngId]",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,0,false )
          ,new CursorDef(@"P005A4", "SELECT T1.[RepId], T1.[AutTypeName], T1.[AutTypePropId], T1.[AutTypePropToken] FROM [GAM_AUTHENTICATIONTYPEPROPERTY] T1 WITH (NOLOCK) WHERE T1.[RepId] = @RepId and T1.[AutTypeName] = @AutTypeName ORDER BY T1.[RepId], T1.[AutTypeName], T1.[AutTypePropId], T1.[AutTypePropToken]",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,0,false )
       };
      }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
      // buf holds the buffer group registered for this cursor in the procedure's initialize, in
      // the same order.
      switch ( cursor )
      {
            // The integer after a column number is the maximum string length read. The wasNull
            // call right after column 5 records whether the description was null; from buf[6] on,
            // the buf index equals the column number.
            case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 60);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((bool[]) buf[2])[0] = rslt.getBool(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 15);
                  ((string[]) buf[4])[0] = rslt.getString(5, 120);
                  ((bool[]) buf[5])[0] = rslt.wasNull();
                  ((string[]) buf[6])[0] = rslt.getString(6, 60);
                  ((DateTime[]) buf[7])[0] = rslt.getGXDateTime(7);
                  ((string[]) buf[8])[0] = rslt.getString(8, 60);
                  ((DateTime[]) buf[9])[0] = rslt.getGXDateTime(9);
                  ((string[]) buf[10])[0] = rslt.getString(10, 60);
                  return;
            // Column 4 is the language name from the left join and may be null; each wasNull call
            // follows the column it refers to.
            case 1 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 60);
                  ((string[]) buf[2])[0] = rslt.getString(3, 5);
                  ((string[]) buf[3])[0] = rslt.getString(4, 60);
                  ((bool[]) buf[4])[0] = rslt.wasNull();
                  ((string[]) buf[5])[0] = rslt.getString(5, 120);
                  ((bool[]) buf[6])[0] = rslt.wasNull();
                  return;
            // Property ids are read up to 40 characters and tokens up to 2048.
            case 2 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 60);
                  ((string[]) buf[2])[0] = rslt.getString(3, 40);
                  ((string[]) buf[3])[0] = rslt.getString(4, 2048);
                  return;
      }
    }

}

}
