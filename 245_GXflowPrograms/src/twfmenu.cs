/*
 * Two data store helpers hold the SQL cursors for menu records. The GAM helper defines no cursors.
 * The default helper defines fourteen cursors over the WFMenus, WFIcons and WFSubMenus tables, in
 * the schema named by configuration. getCursors wraps each definition in position order, and
 * getResults copies result columns into caller buffers by that same position, so the def array,
 * the cursor array and the switch cases must stay aligned. The SQL uses rownum, FOR UPDATE NOWAIT
 * and optimizer hint comments, so it depends on a database that accepts that syntax.
 */
using System;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GXflow.Programs {
   /// <summary>
   /// Helper for the GAM data store: it returns empty cursor and definition arrays, and its
   /// getResults does nothing.
   /// </summary>
   public class twfmenu__gam : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
       };
      }

      /// <summary>
      /// Static, so it is built on first use and shared by every instance; cursorDefinitions fills
      /// it only while it is still null.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def= new CursorDef[] {
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public override string getDataStoreName( )
      {
         return "GAM";
      }

      private string GXflowDataStore
      {
      get {
         if (_GXflowDataStore == null) 
         {
            // A missing GXflowDataStore key falls back to "Default"; the result stays cached in
            // the static field for the life of the process.
            if (!Config.GetValueOf( "GXflowDataStore",  out _GXflowDataStore)) _GXflowDataStore = "Default";
         }
         return _GXflowDataStore;
      }
      }

      private string GXflowDBSchema
      {
      get {
         if (_GXflowDBSchema == null) 
         {
            if (!Config.GetValueOf( "GXflowDBSchema",  out _GXflowDBSchema)) _GXflowDBSchema = "";
         }
         return _GXflowDBSchema;
      }
      }

      private string GXFlowDeclareRI
      {
      get {
         if (_GXFlowDeclareRI == null) 
         {
            if (!Config.GetValueOf( "GXflowDeclareRI",  out _GXFlowDeclareRI)) _GXFlowDeclareRI = "";
         }
         return _GXFlowDeclareRI;
      }
      }

      private string GXflowDBSchemaPrefix
      {
         get {
            // Example: a schema of "WF" gives the prefix "WF.", so table names become
            // "WF.WFMenus"; an empty schema adds nothing.
            if (StringUtil.StrCmp(GXflowDBSchema, "")!=0)
               return GXflowDBSchema+".";
            else
               return "";
         }
      }

      /// <summary>
      /// These static caches are filled on first read, so a configuration change made later in the
      /// process is not seen.
      /// </summary>
      private static string _GXflowDataStore=null ;

      private static string _GXflowDBSchema=null ;

      private static string _GXFlowDeclareRI=null ;

   }

   /// <summary>
   /// Helper for the GXflow data store: it defines the queries, locking read, insert, update and
   /// delete on WFMenus, plus the icon lookups and the submenu check used around them.
   /// </summary>
   public class twfmenu__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         // Position is the cursor number that callers and getResults use. Positions 8 to 10 are
         // the insert, update and delete statements, so they are UpdateCursor objects and have no
         // case in getResults.
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new ForEachCursor(def[4])
         ,new ForEachCursor(def[5])
         ,new ForEachCursor(def[6])
         ,new ForEachCursor(def[7])
         ,new UpdateCursor(def[8])
         ,new UpdateCursor(def[9])
         ,new UpdateCursor(def[10])
         ,new ForEachCursor(def[11])
         ,new ForEachCursor(def[12])
         ,new ForEachCursor(def[13])
       };
      }

      /// <summary>
      /// Built once and shared. The schema prefix is concatenated into the SQL text at that time,
      /// so the schema setting in effect on first use holds for the rest of the process.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            // Each parameter array lists its ParDef entries in the order the named placeholders
            // appear in its SQL. WFMenuIconId is marked Nullable so that a menu can be stored
            // without an icon.
            Object[] prmT002V5;
            prmT002V5 = new Object[] {
            new ParDef("WFMenuId",GXType.Char,100,0){ChkEmpty=true}
            };
            Object[] prmT002V4;
            prmT002V4 = new Object[] {
            new ParDef("WFMenuIconId",GXType.Number,10,0){Nullable=true}
            };
            Object[] prmT002V6;
            prmT002V6 = new Object[] {
            new ParDef("WFMenuIconId",GXType.Number,10,0){Nullable=true}
            };
            Object[] prmT002V7;
            prmT002V7 = new Object[] {
            new ParDef("WFMenuId",GXType.Char,100,0){ChkEmpty=true}
            };
            Object[] prmT002V3;
            prmT002V3 = new Object[] {
            new ParDef("WFMenuId",GXType.Char,100,0){ChkEmpty=true}
            };
            Object[] prmT002V8;
            prmT002V8 = new Object[] {
            new ParDef("WFMenuId",GXType.Char,100,0){ChkEmpty=true}
            };
            Object[] prmT002V9;
            prmT002V9 = new Object[] {
            new ParDef("WFMenuId",GXType.Char,100,0){ChkEmpty=true}
            };
            Object[] prmT002V2;
            prmT002V2 = new Object[] {
            new ParDef("WFMenuId",GXType.Char,100,0){ChkEmpty=true}
            };
            Object[] prmT002V10;
            prmT002V10 = new Object[] {
            new ParDef("WFMenuId",GXType.Char,100,0){ChkEmpty=true} ,
            new ParDef("WFMenuName",GXType.VarChar,100,0){ChkEmpty=true} ,
            new ParDef("WFMenuDsc",GXType.VarChar,254,0){ChkEmpty=true} ,
            new ParDef("WFMenuAccLvl",GXType.Int16,1,0) ,
            new ParDef("WFMenuOrd",GXType.Int16,4,0) ,
            new ParDef("WFMenuIconId",GXType.Number,10,0){Nullable=true}
            };
            // The key comes last here because the UPDATE's WHERE clause follows its SET list; the
            // insert array above instead starts with the key, matching its VALUES order.
            Object[] prmT002V11;
            prmT002V11 = new Object[] {
            new ParDef("WFMenuName",GXType.VarChar,100,0){ChkEmpty=true} ,
            new ParDef("WFMenuDsc",GXType.VarChar,254,0){ChkEmpty=true} ,
            new ParDef("WFMenuAccLvl",GXType.Int16,1,0) ,
            new ParDef("WFMenuOrd",GXType.Int16,4,0) ,
            new ParDef("WFMenuIconId",GXType.Number,10,0){Nullable=true} ,
            new ParDef("WFMenuId",GXType.Char,100,0){ChkEmpty=true}
            };
            Object[] prmT002V12;
            prmT002V12 = new Object[] {
            new ParDef("WFMenuId",GXType.Char,100,0){ChkEmpty=true}
            };
            Object[] prmT002V14;
            prmT002V14 = new Object[] {
            new ParDef("WFMenuId",GXType.Char,100,0){ChkEmpty=true}
            };
            // The full key scan takes no parameters, so its array is empty.
            Object[] prmT002V15;
            prmT002V15 = new Object[] {
            };
            Object[] prmT002V13;
            prmT002V13 = new Object[] {
            new ParDef("WFMenuIconId",GXType.Number,10,0){Nullable=true}
            };
            // Cursor 0 reads one menu and locks it with FOR UPDATE NOWAIT, so a row already locked
            // elsewhere fails at once instead of waiting. Cursor 3 left-joins WFIcons so that a
            // menu without an icon still comes back, with null icon columns. Cursors 6 and 7 find
            // the next and previous key through rownum <= 1. Cursor 12 checks whether any submenu
            // row still references the menu.
            def= new CursorDef[] {
                new CursorDef("T002V2", "SELECT WFMenuId, WFMenuName, WFMenuDsc, WFMenuAccLvl, WFMenuOrd, WFMenuIconId FROM " + GXflowDBSchemaPrefix + "WFMenus WHERE WFMenuId = :WFMenuId  FOR UPDATE OF WFMenuName, WFMenuDsc, WFMenuAccLvl, WFMenuOrd, WFMenuIconId NOWAIT",true, GxErrorMask.GX_NOMASK, false, this,prmT002V2,1, GxCacheFrequency.ALMOST_NEVER ,true,false )
               ,new CursorDef("T002V3", "SELECT WFMenuId, WFMenuName, WFMenuDsc, WFMenuAccLvl, WFMenuOrd, WFMenuIconId FROM " + GXflowDBSchemaPrefix + "WFMenus WHERE WFMenuId = :WFMenuId ",true, GxErrorMask.GX_NOMASK, false, this,prmT002V3,1, GxCacheFrequency.ALMOST_NEVER ,true,false )
               ,new CursorDef("T002V4", "SELECT WFIconUrl AS WFMenuIconUrl, WFIconBlob AS WFMenuIconBlob FROM " + GXflowDBSchemaPrefix + "WFIcons WHERE WFIconId = :WFMenuIconId ",true, GxErrorMask.GX_NOMASK, false, this,prmT002V4,1, GxCacheFrequency.ALMOST_NEVER ,true,false )
               ,new CursorDef("T002V5", "SELECT /*+ FIRST_ROWS(100) */ TM1.WFMenuId, TM1.WFMenuName, TM1.WFMenuDsc, TM1.WFMenuAccLvl, TM1.WFMenuOrd, T2.WFIconUrl AS WFMenuIconUrl, TM1.WFMenuIconId AS WFMenuIconId, T2.WFIconBlob AS WFMenuIconBlob FROM (" + GXflowDBSchemaPrefix + "WFMenus TM1 LEFT JOIN " + GXflowDBSchemaPrefix + "WFIcons T2 ON T2.WFIconId = TM1.WFMenuIconId) WHERE TM1.WFMenuId = :WFMenuId ORDER BY TM1.WFMenuId ",true, GxErrorMask.GX_NOMASK, false, this,prmT002V5,100, GxCacheFrequency.ALMOST_NEVER ,true,false )
               ,new CursorDef("T002V6", "SELECT WFIconUrl AS WFMenuIconUrl, WFIconBlob AS WFMenuIconBlob FROM " + GXflowDBSchemaPrefix + "WFIcons WHERE WFIconId = :WFMenuIconId ",true, GxErrorMask.GX_NOMASK, false, this,prmT002V6,1, GxCacheFrequency.ALMOST_NEVER ,true,false )
               ,new CursorDef("T002V7", "SELECT /*+ FIRST_ROWS(1) */ WFMenuId FROM " + GXflowDBSchemaPrefix + "WFMenus WHERE WFMenuId = :WFMenuId ",true, GxErrorMask.GX_NOMASK, false, this,prmT002V7,1, GxCacheFrequency.ALMOST_NEVER ,true,false )
               ,new CursorDef("T002V8", "SELECT * FROM (SELECT /*+ FIRST_ROWS(1) */ WFMenuId FROM " + GXflowDBSchemaPrefix + "WFMenus WHERE ( WFMenuId > :WFMenuId) ORDER BY WFMenuId) WHERE rownum <= 1 ",true, GxErrorMask.GX_NOMASK, false, this,prmT002V8,1, GxCacheFrequency.ALMOST_NEVER ,true,true )
               ,new CursorDef("T002V9", "SELECT * FROM (SELECT /*+ FIRST_ROWS(1) */ WFMenuId FROM " + GXflowDBSchemaPrefix + "WFMenus WHERE ( WFMenuId < :WFMenuId) ORDER BY WFMenuId DESC) WHERE rownum <= 1 ",true, GxErrorMask.GX_NOMASK, false, this,prmT002V9,1, GxCacheFrequency.ALMOST_NEVER ,true,true )
               ,new CursorDef("T002V10", "INSERT INTO " + GXflowDBSchemaPrefix + "WFMenus(WFMenuId, WFMenuName, WFMenuDsc, WFMenuAccLvl, WFMenuOrd, WFMenuIconId) VALUES(:WFMenuId, :WFMenuName, :WFMenuDsc, :WFMenuAccLvl, :WFMenuOrd, :WFMenuIconId)", GxErrorMask.GX_NOMASK,prmT002V10)
               ,new CursorDef("T002V11", "UPDATE " + GXflowDBSchemaPrefix + "WFMenus SET WFMenuName=:WFMenuName, WFMenuDsc=:WFMenuDsc, WFMenuAccLvl=:WFMenuAccLvl, WFMenuOrd=:WFMenuOrd, WFMenuIconId=:WFMenuIconId  WHERE WFMenuId = :WFMenuId", GxErrorMask.GX_NOMASK,prmT002V11)
               ,new CursorDef("T002V12", "DELETE FROM " + GXflowDBSchemaPrefix + "WFMenus  WHERE WFMenuId = :WFMenuId", GxErrorMask.GX_NOMASK,prmT002V12)
               ,new CursorDef("T002V13", "SELECT WFIconUrl AS WFMenuIconUrl, WFIconBlob AS WFMenuIconBlob FROM " + GXflowDBSchemaPrefix + "WFIcons WHERE WFIconId = :WFMenuIconId ",true, GxErrorMask.GX_NOMASK, false, this,prmT002V13,1, GxCacheFrequency.ALMOST_NEVER ,true,false )
               ,new CursorDef("T002V14", "SELECT * FROM (SELECT WFMenuId, WFSubMenuId FROM " + GXflowDBSchemaPrefix + "WFSubMenus WHERE WFMenuId = :WFMenuId) WHERE rownum <= 1 ",true, GxErrorMask.GX_NOMASK, false, this,prmT002V14,1, GxCacheFrequency.ALMOST_NEVER ,true,true )
               ,new CursorDef("T002V15", "SELECT /*+ FIRST_ROWS(100) */ WFMenuId FROM " + GXflowDBSchemaPrefix + "WFMenus ORDER BY WFMenuId ",true, GxErrorMask.GX_NOMASK, false, this,prmT002V15,100, GxCacheFrequency.ALMOST_NEVER ,true,false )
            };
         }
      }

      /// <summary>
      /// cursor is the position in getCursors, and rslt column numbers start at 1. Each buf entry
      /// is a one-element typed array supplied by the caller, so its cast type and index must match
      /// the column the SQL returns at that position.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Six WFMenus columns. buf[6] records whether the icon id was null, because getLong
               // alone cannot tell a null apart from a stored number.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 100);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  ((short[]) buf[4])[0] = rslt.getShort(5);
                  ((long[]) buf[5])[0] = rslt.getLong(6);
                  ((bool[]) buf[6])[0] = rslt.wasNull(6);
                  return;
               case 1 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 100);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  ((short[]) buf[4])[0] = rslt.getShort(5);
                  ((long[]) buf[5])[0] = rslt.getLong(6);
                  ((bool[]) buf[6])[0] = rslt.wasNull(6);
                  return;
               // Icon URL and blob for one icon id, with a null flag for the blob in buf[2];
               // cursors 4 and 11 fill their buffers the same way.
               case 2 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((string[]) buf[1])[0] = rslt.getBLOBFile(2, "tmp", "");
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  return;
               // Joined row: column 6 is the icon URL, 7 the icon id and 8 the icon blob. The two
               // null flags in buf[7] and buf[9] show a menu whose left join found no icon.
               case 3 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 100);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  ((short[]) buf[4])[0] = rslt.getShort(5);
                  ((string[]) buf[5])[0] = rslt.getVarchar(6);
                  ((long[]) buf[6])[0] = rslt.getLong(7);
                  ((bool[]) buf[7])[0] = rslt.wasNull(7);
                  ((string[]) buf[8])[0] = rslt.getBLOBFile(8, "tmp", "");
                  ((bool[]) buf[9])[0] = rslt.wasNull(8);
                  return;
               case 4 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((string[]) buf[1])[0] = rslt.getBLOBFile(2, "tmp", "");
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  return;
               // Cursors 5, 6 and 7 return only the menu key: an existence check, the next key and
               // the previous key.
               case 5 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 100);
                  return;
               case 6 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 100);
                  return;
               case 7 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 100);
                  return;
               case 11 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((string[]) buf[1])[0] = rslt.getBLOBFile(2, "tmp", "");
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  return;
               // One WFSubMenus row, menu key and submenu key; any row at all means the menu still
               // has submenus.
               case 12 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 100);
                  ((string[]) buf[1])[0] = rslt.getString(2, 100);
                  return;
               // Full ordered scan of the menu keys, fetched in blocks of 100.
               case 13 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 100);
                  return;
         }
      }

      public override string getDataStoreName( )
      {
         // The store name comes from the GXflowDataStore setting and defaults to "Default" when
         // the key is absent.
         return GXflowDataStore;
      }

      private string GXflowDataStore
      {
      get {
         if (_GXflowDataStore == null) 
         {
            if (!Config.GetValueOf( "GXflowDataStore",  out _GXflowDataStore)) _GXflowDataStore = "Default";
         }
         return _GXflowDataStore;
      }
      }

      private string GXflowDBSchema
      {
      get {
         if (_GXflowDBSchema == null) 
         {
            if (!Config.GetValueOf( "GXflowDBSchema",  out _GXflowDBSchema)) _GXflowDBSchema = "";
         }
         return _GXflowDBSchema;
      }
      }

      private string GXFlowDeclareRI
      {
      get {
         if (_GXFlowDeclareRI == null) 
         {
            if (!Config.GetValueOf( "GXflowDeclareRI",  out _GXFlowDeclareRI)) _GXFlowDeclareRI = "";
         }
         return _GXFlowDeclareRI;
      }
      }

      /// <summary>
      /// Recomputed on each read, but it reads only the cached schema, so its value cannot change
      /// within the process.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if (StringUtil.StrCmp(GXflowDBSchema, "")!=0)
               return GXflowDBSchema+".";
            else
               return "";
         }
      }

      private static string _GXflowDataStore=null ;

      private static string _GXflowDBSchema=null ;

      private static string _GXFlowDeclareRI=null ;

   }

}
