/*
 * Defines the SQL statements for the WFIcons table and for checks on related tables that refer to
 * an icon. getResults copies fetched columns into the caller's buffers. On first use, getCursors
 * builds the shared statement definitions and wraps them in fifteen cursor objects. A cursor's
 * position in that array is the index passed to getResults. Query cursors read rows by id, step to
 * the next or previous id, look for rows in four tables that point to an icon, or list all ids.
 * Update cursors insert, update or delete one row. Every table name gets the configured schema
 * prefix.
 */
using System;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GXflow.Programs
{
   public class twficons__default : DataStoreHelperBase, IDataStoreHelper
   {
    /// <summary>
    /// Statement definitions shared by all instances. They are built once, so the schema prefix in
    /// effect at that moment stays fixed in the SQL text from then on.
    /// </summary>
    private static CursorDef[] def;
    /// <summary>
    /// Read once from configuration into a static field; falls back to "Default" when the
    /// GXflowDataStore key is missing.
    /// </summary>
    private string GXflowDataStore { get {  if ( _GXflowDataStore == null){ if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore="Default";  } return _GXflowDataStore;}}
    private string GXflowDBSchema { get {  if ( _GXflowDBSchema == null){ if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema="";  } return _GXflowDBSchema;}}
    private string GXFlowDeclareRI { get {  if ( _GXFlowDeclareRI == null){ if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI="";  } return _GXFlowDeclareRI;}}
    /// <summary>
    /// With schema "wfs", the statements address "wfs.WFIcons". With an empty schema, the bare
    /// table name is used.
    /// </summary>
    private string GXflowDBSchemaPrefix { get {  if ( GXflowDBSchema != string.Empty) return GXflowDBSchema + "."; else return string.Empty;}}
    /// <summary>
    /// Tells the runtime which configured data store runs these statements.
    /// </summary>
    public override string getDataStoreName( )
    {
       return GXflowDataStore;
    }

    /// <summary>
    /// New cursor objects are created on each call, but they all share the static definitions.
    /// Positions 6 to 9 wrap the INSERT, UPDATE and DELETE statements as update cursors; all other
    /// positions are query cursors. The order must match the definition order, because getResults
    /// is keyed by this position.
    /// </summary>
    public ICursor[] getCursors( )
    {
       cursorDefinitions();
       return new Cursor[]{
        new ForEachCursor(def[0])
       ,new ForEachCursor(def[1])
       ,new ForEachCursor(def[2])
       ,new ForEachCursor(def[3])
       ,new ForEachCursor(def[4])
       ,new ForEachCursor(def[5])
       ,new UpdateCursor(def[6])
       ,new UpdateCursor(def[7])
       ,new UpdateCursor(def[8])
       ,new UpdateCursor(def[9])
       ,new ForEachCursor(def[10])
       ,new ForEachCursor(def[11])
       ,new ForEachCursor(def[12])
       ,new ForEachCursor(def[13])
       ,new ForEachCursor(def[14])
       };
    }

    private void cursorDefinitions( )
    {
       // Builds the definitions only while the static array is still null, so later calls reuse
       // the first build.
       if ( def == null )
       {
          Object[] prmT002O2;
          prmT002O2 = new Object[] {
          new ParDef("WFIconId",GXType.Number,10,0)
          };
          Object[] prmT002O3;
          prmT002O3 = new Object[] {
          new ParDef("WFIconId",GXType.Number,10,0)
          };
          Object[] prmT002O4;
          prmT002O4 = new Object[] {
          new ParDef("WFIconId",GXType.Number,10,0)
          };
          Object[] prmT002O5;
          prmT002O5 = new Object[] {
          new ParDef("WFIconId",GXType.Number,10,0)
          };
          Object[] prmT002O6;
          prmT002O6 = new Object[] {
          new ParDef("WFIconId",GXType.Number,10,0)
          };
          Object[] prmT002O7;
          prmT002O7 = new Object[] {
          new ParDef("WFIconId",GXType.Number,10,0)
          };
          // Parameter order follows the INSERT placeholders. The three text columns are marked
          // ChkEmpty, and the blob may be null.
          Object[] prmT002O8;
          prmT002O8 = new Object[] {
          new ParDef("WFIconId",GXType.Number,10,0) ,
          new ParDef("WFIconName",GXType.NVarChar,100,0){ChkEmpty=true} ,
          new ParDef("WFIconDsc",GXType.NVarChar,254,0){ChkEmpty=true} ,
          new ParDef("WFIconUrl",GXType.NVarChar,254,0){ChkEmpty=true} ,
          new ParDef("WFIconBlob",GXType.Blob,1024,0){Nullable=true,InDB=true}
          };
          // The id comes last because it binds the WHERE clause, after the three SET values.
          Object[] prmT002O9;
          prmT002O9 = new Object[] {
          new ParDef("WFIconName",GXType.NVarChar,100,0){ChkEmpty=true} ,
          new ParDef("WFIconDsc",GXType.NVarChar,254,0){ChkEmpty=true} ,
          new ParDef("WFIconUrl",GXType.NVarChar,254,0){ChkEmpty=true} ,
          new ParDef("WFIconId",GXType.Number,10,0)
          };
          // The blob is written by its own statement, separate from the text columns that T002O9
          // updates.
          Object[] prmT002O10;
          prmT002O10 = new Object[] {
          new ParDef("WFIconBlob",GXType.Blob,1024,0){Nullable=true,InDB=true} ,
          new ParDef("WFIconId",GXType.Number,10,0)
          };
          Object[] prmT002O11;
          prmT002O11 = new Object[] {
          new ParDef("WFIconId",GXType.Number,10,0)
          };
          Object[] prmT002O12;
          prmT002O12 = new Object[] {
          new ParDef("WFIconId",GXType.Number,10,0)
          };
          Object[] prmT002O13;
          prmT002O13 = new Object[] {
          new ParDef("WFIconId",GXType.Number,10,0)
          };
          Object[] prmT002O14;
          prmT002O14 = new Object[] {
          new ParDef("WFIconId",GXType.Number,10,0)
          };
          Object[] prmT002O15;
          prmT002O15 = new Object[] {
          new ParDef("WFIconId",GXType.Number,10,0)
          };
          // The full id listing takes no parameters.
          Object[] prmT002O16;
          prmT002O16 = new Object[] {
          };
          // By index: 0 reads a row by id and locks it with NOWAIT, so it fails at once if another
          // session holds the lock. 1 and 2 read a row by id. 3 checks that the id exists. 4 and 5
          // give the nearest greater and smaller id; for ids 3, 5 and 9 with input 5, they return
          // 9 and 3. 6 to 9 insert, update text, update the blob and delete. 10 to 13 return at
          // most one row whose icon column matches. 14 lists all ids.
          def= new CursorDef[] {
              new CursorDef("T002O2", "SELECT WFIconId, WFIconName, WFIconDsc, WFIconUrl, WFIconBlob FROM " + GXflowDBSchemaPrefix + "WFIcons WHERE WFIconId = :WFIconId  FOR UPDATE OF WFIconName, WFIconDsc, WFIconUrl, WFIconBlob NOWAIT", true, GxErrorMask.GX_NOMASK, false, this,prmT002O2, 1,GxCacheFrequency.ALMOST_NEVER,true,false )
             ,new CursorDef("T002O3", "SELECT WFIconId, WFIconName, WFIconDsc, WFIconUrl, WFIconBlob FROM " + GXflowDBSchemaPrefix + "WFIcons WHERE WFIconId = :WFIconId ", true, GxErrorMask.GX_NOMASK, false, this,prmT002O3, 1,GxCacheFrequency.ALMOST_NEVER,true,false )
             ,new CursorDef("T002O4", "SELECT /*+ FIRST_ROWS(100) */ TM1.WFIconId, TM1.WFIconName, TM1.WFIconDsc, TM1.WFIconUrl, TM1.WFIconBlob FROM " + GXflowDBSchemaPrefix + "WFIcons TM1 WHERE TM1.WFIconId = :WFIconId ORDER BY TM1.WFIconId ", true, GxErrorMask.GX_NOMASK, false, this,prmT002O4, 100,GxCacheFrequency.ALMOST_NEVER,true,false )
             ,new CursorDef("T002O5", "SELECT /*+ FIRST_ROWS(1) */ WFIconId FROM " + GXflowDBSchemaPrefix + "WFIcons WHERE WFIconId = :WFIconId ", true, GxErrorMask.GX_NOMASK, false, this,prmT002O5, 1,GxCacheFrequency.ALMOST_NEVER,true,false )
             ,new CursorDef("T002O6", "SELECT * FROM (SELECT /*+ FIRST_ROWS(1) */ WFIconId FROM " + GXflowDBSchemaPrefix + "WFIcons WHERE ( WFIconId > :WFIconId) ORDER BY WFIconId) WHERE rownum <= 1 ", true, GxErrorMask.GX_NOMASK, false, this,prmT002O6, 1,GxCacheFrequency.ALMOST_NEVER,true,true )
             ,new CursorDef("T002O7", "SELECT * FROM (SELECT /*+ FIRST_ROWS(1) */ WFIconId FROM " + GXflowDBSchemaPrefix + "WFIcons WHERE ( WFIconId < :WFIconId) ORDER BY WFIconId DESC) WHERE rownum <= 1 ", true, GxErrorMask.GX_NOMASK, false, this,prmT002O7, 1,GxCacheFrequency.ALMOST_NEVER,true,true )
             ,new CursorDef("T002O8", "INSERT INTO " + GXflowDBSchemaPrefix + "WFIcons(WFIconId, WFIconName, WFIconDsc, WFIconUrl, WFIconBlob) VALUES(:WFIconId, :WFIconName, :WFIconDsc, :WFIconUrl, :WFIconBlob)", GxErrorMask.GX_NOMASK,prmT002O8)
             ,new CursorDef("T002O9", "UPDATE " + GXflowDBSchemaPrefix + "WFIcons SET WFIconName=:WFIconName, WFIconDsc=:WFIconDsc, WFIconUrl=:WFIconUrl  WHERE WFIconId = :WFIconId", GxErrorMask.GX_NOMASK,prmT002O9)
             ,new CursorDef("T002O10", "UPDATE " + GXflowDBSchemaPrefix + "WFIcons SET WFIconBlob=:WFIconBlob  WHERE WFIconId = :WFIconId", GxErrorMask.GX_NOMASK,prmT002O10)
             ,new CursorDef("T002O11", "DELETE FROM " + GXflowDBSchemaPrefix + "WFIcons  WHERE WFIconId = :WFIconId", GxErrorMask.GX_NOMASK,prmT002O11)
             ,new CursorDef("T002O12", "SELECT * FROM (SELECT WFPrefGrpId FROM " + GXflowDBSchemaPrefix + "WFPrefGrp WHERE WFPrefGrpIconId = :WFIconId) WHERE rownum <= 1 ", true, GxErrorMask.GX_NOMASK, false, this,prmT002O12, 1,GxCacheFrequency.ALMOST_NEVER,true,true )
             ,new CursorDef("T002O13", "SELECT * FROM (SELECT WFActId FROM " + GXflowDBSchemaPrefix + "WFActions WHERE WFActIconId = :WFIconId) WHERE rownum <= 1 ", true, GxErrorMask.GX_NOMASK, false, this,prmT002O13, 1,GxCacheFrequency.HARDLY_EVER,true,true )
             ,new CursorDef("T002O14", "SELECT * FROM (SELECT WFMenuId, WFSubMenuId FROM " + GXflowDBSchemaPrefix + "WFSubMenus WHERE WFSubMenuIconId = :WFIconId) WHERE rownum <= 1 ", true, GxErrorMask.GX_NOMASK, false, this,prmT002O14, 1,GxCacheFrequency.ALMOST_NEVER,true,true )
             ,new CursorDef("T002O15", "SELECT * FROM (SELECT WFMenuId FROM " + GXflowDBSchemaPrefix + "WFMenus WHERE WFMenuIconId = :WFIconId) WHERE rownum <= 1 ", true, GxErrorMask.GX_NOMASK, false, this,prmT002O15, 1,GxCacheFrequency.ALMOST_NEVER,true,true )
             ,new CursorDef("T002O16", "SELECT /*+ FIRST_ROWS(100) */ WFIconId FROM " + GXflowDBSchemaPrefix + "WFIcons ORDER BY WFIconId ", true, GxErrorMask.GX_NOMASK, false, this,prmT002O16, 100,GxCacheFrequency.ALMOST_NEVER,true,false )
          };
       }
    }

    /// <summary>
    /// Copies the current row into one-element arrays inside buf. Their element types must match
    /// the casts used for that cursor index. An index with no case here, such as the update cursors
    /// 6 to 9, writes nothing.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Cursors 0 to 2 read the same five columns. The blob column is read through
             // getBLOBFile with a "tmp" extension into a string, and buf[5] records whether the
             // column was null.
             case 0 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((string[]) buf[1])[0] = rslt.getVarchar(2);
                ((string[]) buf[2])[0] = rslt.getVarchar(3);
                ((string[]) buf[3])[0] = rslt.getVarchar(4);
                ((string[]) buf[4])[0] = rslt.getBLOBFile(5, "tmp", "");
                ((bool[]) buf[5])[0] = rslt.wasNull(5);
                return;
             case 1 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((string[]) buf[1])[0] = rslt.getVarchar(2);
                ((string[]) buf[2])[0] = rslt.getVarchar(3);
                ((string[]) buf[3])[0] = rslt.getVarchar(4);
                ((string[]) buf[4])[0] = rslt.getBLOBFile(5, "tmp", "");
                ((bool[]) buf[5])[0] = rslt.wasNull(5);
                return;
             case 2 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((string[]) buf[1])[0] = rslt.getVarchar(2);
                ((string[]) buf[2])[0] = rslt.getVarchar(3);
                ((string[]) buf[3])[0] = rslt.getVarchar(4);
                ((string[]) buf[4])[0] = rslt.getBLOBFile(5, "tmp", "");
                ((bool[]) buf[5])[0] = rslt.wasNull(5);
                return;
             // Cursors 3 to 5 return only an id, so they fill a single long slot.
             case 3 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                return;
             case 4 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                return;
             case 5 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                return;
             // Cursor 10 reads the group id as a short, not as a long.
             case 10 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                return;
             // Cursors 11 to 13 read ids as strings of 100 characters. Cursor 12 has a two-part
             // key, so it fills two slots.
             case 11 :
                ((string[]) buf[0])[0] = rslt.getString(1, 100);
                return;
             case 12 :
                ((string[]) buf[0])[0] = rslt.getString(1, 100);
                ((string[]) buf[1])[0] = rslt.getString(2, 100);
                return;
             case 13 :
                ((string[]) buf[0])[0] = rslt.getString(1, 100);
                return;
             // Cursor 14 yields one id per row of the full ordered listing.
             case 14 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                return;
       }
    }
    /// <summary>
    /// Backing fields for the configuration properties; null means the key has not been read yet.
    /// </summary>
    private static string _GXflowDataStore=null ;
    private static string _GXflowDBSchema=null ;
    private static string _GXFlowDeclareRI=null ;
 }
}
