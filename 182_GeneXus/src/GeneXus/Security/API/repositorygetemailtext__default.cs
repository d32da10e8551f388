/*
 * Defines eight read cursors on the RepositoryProp table for the data store named GAM and copies
 * their rows into buffers the caller supplies. getCursors builds the definitions on first use and
 * wraps each one in a ForEachCursor, so cursor number n in getResults is def[n]. All eight use the
 * same query and parameter shape. Each query selects one repository's properties whose token
 * equals the language value trimmed of blanks at both ends, ordered by RepId. getResults writes
 * each column into element 0 of its buffer array, so the caller reads one row at a time.
 */
using System;
using System.Data.Common;
using System.Data.SqlTypes;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
namespace GeneXus.Security.API {
   public class repositorygetemailtext__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Each call returns new cursor objects over the shared definitions, in the same order as
      /// def.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new ForEachCursor(def[4])
         ,new ForEachCursor(def[5])
         ,new ForEachCursor(def[6])
         ,new ForEachCursor(def[7])
       };
    }

    /// <summary>
    /// Static, so the first getCursors call creates the definitions and every instance reuses them.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          // Each parameter list binds the repository id as an Int32 of width 9 and the language as
          // a VarChar of up to 15 characters, in the order the query names them.
          Object[] prmP00S72;
          prmP00S72 = new Object[] {
          new ParDef("AV9CacheRepository__Id",GXType.Int32,9,0) ,
          new ParDef("AV15Language",GXType.VarChar,15,0){ChkEmpty=true}
          } ;
          Object[] prmP00S73;
          prmP00S73 = new Object[] {
          new ParDef("AV9CacheRepository__Id",GXType.Int32,9,0) ,
          new ParDef("AV15Language",GXType.VarChar,15,0){ChkEmpty=true}
          } ;
          Object[] prmP00S74;
          prmP00S74 = new Object[] {
          new ParDef("AV9CacheRepository__Id",GXType.Int32,9,0) ,
          new ParDef("AV15Language",GXType.VarChar,15,0){ChkEmpty=true}
          } ;
          Object[] prmP00S75;
          prmP00S75 = new Object[] {
          new ParDef("AV9CacheRepository__Id",GXType.Int32,9,0) ,
          new ParDef("AV15Language",GXType.VarChar,15,0){ChkEmpty=true}
          } ;
          Object[] prmP00S76;
          prmP00S76 = new Object[] {
          new ParDef("AV9CacheRepository__Id",GXType.Int32,9,0) ,
          new ParDef("AV15Language",GXType.VarChar,15,0){ChkEmpty=true}
          } ;
          Object[] prmP00S77;
          prmP00S77 = new Object[] {
          new ParDef("AV9CacheRepository__Id",GXType.Int32,9,0) ,
          new ParDef("AV15Language",GXType.VarChar,15,0){ChkEmpty=true}
          } ;
          Object[] prmP00S78;
          prmP00S78 = new Object[] {
          new ParDef("AV9CacheRepository__Id",GXType.Int32,9,0) ,
          new ParDef("AV15Language",GXType.VarChar,15,0){ChkEmpty=true}
          } ;
          Object[] prmP00S79;
          prmP00S79 = new Object[] {
          new ParDef("AV9CacheRepository__Id",GXType.Int32,9,0) ,
          new ParDef("AV15Language",GXType.VarChar,15,0){ChkEmpty=true}
          } ;
          // The query text is the same in all eight entries; only the cursor name and the
          // parameter array differ. Trimming happens in SQL through RTRIM(LTRIM(...)), so a
          // language argument ' es ' matches a stored token 'es'. Caching is set to
          // GxCacheFrequency.OFF for every cursor.
          def= new CursorDef[] {
              new CursorDef("P00S72", "SELECT RepPropToken, RepPropId, RepId, RepPropVal FROM RepositoryProp WHERE (RepId = :AV9CacheRepository__Id) AND (RepPropToken = RTRIM(LTRIM(:AV15Language))) ORDER BY RepId ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00S72,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P00S73", "SELECT RepPropToken, RepPropId, RepId, RepPropVal FROM RepositoryProp WHERE (RepId = :AV9CacheRepository__Id) AND (RepPropToken = RTRIM(LTRIM(:AV15Language))) ORDER BY RepId ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00S73,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P00S74", "SELECT RepPropToken, RepPropId, RepId, RepPropVal FROM RepositoryProp WHERE (RepId = :AV9CacheRepository__Id) AND (RepPropToken = RTRIM(LTRIM(:AV15Language))) ORDER BY RepId ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00S74,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P00S75", "SELECT RepPropToken, RepPropId, RepId, RepPropVal FROM RepositoryProp WHERE (RepId = :AV9CacheRepository__Id) AND (RepPropToken = RTRIM(LTRIM(:AV15Language))) ORDER BY RepId ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00S75,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P00S76", "SELECT RepPropToken, RepPropId, RepId, RepPropVal FROM RepositoryProp WHERE (RepId = :AV9CacheRepository__Id) AND (RepPropToken = RTRIM(LTRIM(:AV15Language))) ORDER BY RepId ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00S76,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P00S77", "SELECT RepPropToken, RepPropId, RepId, RepPropVal FROM RepositoryProp WHERE (RepId = :AV9CacheRepository__Id) AND (RepPropToken = RTRIM(LTRIM(:AV15Language))) ORDER BY RepId ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00S77,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P00S78", "SELECT RepPropToken, RepPropId, RepId, RepPropVal FROM RepositoryProp WHERE (RepId = :AV9CacheRepository__Id) AND (RepPropToken = RTRIM(LTRIM(:AV15Language))) ORDER BY RepId ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00S78,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P00S79", "SELECT RepPropToken, RepPropId, RepId, RepPropVal FROM RepositoryProp WHERE (RepId = :AV9CacheRepository__Id) AND (RepPropToken = RTRIM(LTRIM(:AV15Language))) ORDER BY RepId ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00S79,100, GxCacheFrequency.OFF ,false,false )
          };
       }
    }

    /// <summary>
    /// The buf layout follows the SELECT order. buf[0] gets the token as a string of length 40,
    /// buf[1] the property id with length 60, buf[2] RepId as int, buf[3] the value as varchar and
    /// buf[4] whether that value was null. A cursor number outside 0 to 7 writes nothing.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Every case does the same mapping, because every cursor selects the same four
             // columns.
             case 0 :
                ((string[]) buf[0])[0] = rslt.getString(1, 40);
                ((string[]) buf[1])[0] = rslt.getString(2, 60);
                ((int[]) buf[2])[0] = rslt.getInt(3);
                ((string[]) buf[3])[0] = rslt.getVarchar(4);
                ((bool[]) buf[4])[0] = rslt.wasNull(4);
                return;
             case 1 :
                ((string[]) buf[0])[0] = rslt.getString(1, 40);
                ((string[]) buf[1])[0] = rslt.getString(2, 60);
                ((int[]) buf[2])[0] = rslt.getInt(3);
                ((string[]) buf[3])[0] = rslt.getVarchar(4);
                ((bool[]) buf[4])[0] = rslt.wasNull(4);
                return;
             case 2 :
                ((string[]) buf[0])[0] = rslt.getString(1, 40);
                ((string[]) buf[1])[0] = rslt.getString(2, 60);
                ((int[]) buf[2])[0] = rslt.getInt(3);
                ((string[]) buf[3])[0] = rslt.getVarchar(4);
                ((bool[]) buf[4])[0] = rslt.wasNull(4);
                return;
             case 3 :
                ((string[]) buf[0])[0] = rslt.getString(1, 40);
                ((string[]) buf[1])[0] = rslt.getString(2, 60);
                ((int[]) buf[2])[0] = rslt.getInt(3);
                ((string[]) buf[3])[0] = rslt.getVarchar(4);
                ((bool[]) buf[4])[0] = rslt.wasNull(4);
                return;
             case 4 :
                ((string[]) buf[0])[0] = rslt.getString(1, 40);
                ((string[]) buf[1])[0] = rslt.getString(2, 60);
                ((int[]) buf[2])[0] = rslt.getInt(3);
                ((string[]) buf[3])[0] = rslt.getVarchar(4);
                ((bool[]) buf[4])[0] = rslt.wasNull(4);
                return;
             case 5 :
                ((string[]) buf[0])[0] = rslt.getString(1, 40);
                ((string[]) buf[1])[0] = rslt.getString(2, 60);
                ((int[]) buf[2])[0] = rslt.getInt(3);
                ((string[]) buf[3])[0] = rslt.getVarchar(4);
                ((bool[]) buf[4])[0] = rslt.wasNull(4);
                return;
             case 6 :
                ((string[]) buf[0])[0] = rslt.getString(1, 40);
                ((string[]) buf[1])[0] = rslt.getString(2, 60);
                ((int[]) buf[2])[0] = rslt.getInt(3);
                ((string[]) buf[3])[0] = rslt.getVarchar(4);
                ((bool[]) buf[4])[0] = rslt.wasNull(4);
                return;
             case 7 :
                ((string[]) buf[0])[0] = rslt.getString(1, 40);
                ((string[]) buf[1])[0] = rslt.getString(2, 60);
                ((int[]) buf[2])[0] = rslt.getInt(3);
                ((string[]) buf[3])[0] = rslt.getVarchar(4);
                ((bool[]) buf[4])[0] = rslt.wasNull(4);
                return;
       }
    }

 /// <summary>
 /// Links these cursors to the store named GAM.
 /// </summary>
 override   public string getDataStoreName( )
    {
       return "GAM";
    }

 }

}
