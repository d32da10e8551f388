/*
 * Defines the SQL cursors behind twfproject_bc's pr_default and copies their result columns into
 * its buffers. getCursors builds the static definition list once, then wraps indexes 0 to 3 and 7
 * to 10 as reading cursors and 4 to 6 as writing cursors. That index is the number twfproject_bc
 * passes to execute, readNext and close. getResults then fills element 0 of each buffer array for
 * the row just read.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using System;

namespace GXflow.Programs
{
   /// <summary>
   /// Implements IDataStoreHelper and holds no instance state, only the shared static cursor
   /// definitions.
   /// </summary>
   public class twfproject_bc__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The array position of each cursor must match the index twfproject_bc uses and the order of
      /// its buffer groups.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new UpdateCursor(def[4])
         ,new UpdateCursor(def[5])
         ,new UpdateCursor(def[6])
         ,new ForEachCursor(def[7])
         ,new ForEachCursor(def[8])
         ,new ForEachCursor(def[9])
         ,new ForEachCursor(def[10])
       };
    }

    /// <summary>
    /// Static, so the first instance builds the definitions and later ones reuse them; null means
    /// not yet built.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmBC003I4;
          // Each key parameter is an NChar of length 40, the same width getResults reads.
          prmBC003I4 = new Object[] {
          new ParDef("WFPrjName",GXType.NChar,40,0)
          };
          Object[] prmBC003I5;
          prmBC003I5 = new Object[] {
          new ParDef("WFPrjName",GXType.NChar,40,0)
          };
          Object[] prmBC003I3;
          prmBC003I3 = new Object[] {
          new ParDef("WFPrjName",GXType.NChar,40,0)
          };
          Object[] prmBC003I2;
          prmBC003I2 = new Object[] {
          new ParDef("WFPrjName",GXType.NChar,40,0)
          };
          Object[] prmBC003I6;
          prmBC003I6 = new Object[] {
          new ParDef("WFPrjName",GXType.NChar,40,0) ,
          new ParDef("WFPrjAppNmspc",GXType.NChar,40,0) ,
          new ParDef("WFPrjVer",GXType.NChar,40,0)
          };
          // Parameters follow the placeholder order of the UPDATE: the two SET values first, then
          // WFPrjName for the WHERE clause. twfproject_bc passes its values in this same order.
          Object[] prmBC003I7;
          prmBC003I7 = new Object[] {
          new ParDef("WFPrjAppNmspc",GXType.NChar,40,0) ,
          new ParDef("WFPrjVer",GXType.NChar,40,0) ,
          new ParDef("WFPrjName",GXType.NChar,40,0)
          };
          Object[] prmBC003I8;
          prmBC003I8 = new Object[] {
          new ParDef("WFPrjName",GXType.NChar,40,0)
          };
          Object[] prmBC003I9;
          prmBC003I9 = new Object[] {
          new ParDef("WFPrjName",GXType.NChar,40,0)
          };
          Object[] prmBC003I10;
          prmBC003I10 = new Object[] {
          new ParDef("WFPrjName",GXType.NChar,40,0)
          };
          Object[] prmBC003I11;
          prmBC003I11 = new Object[] {
          new ParDef("WFPrjName",GXType.NChar,40,0)
          };
          Object[] prmBC003I12;
          prmBC003I12 = new Object[] {
          new ParDef("WFPrjName",GXType.NChar,40,0)
          };
          // Cursors 0 and 3 read with FOR UPDATE NOWAIT, so they lock the row they find instead of
          // waiting for one. The write cursors 4 to 6 run inside SAVEPOINT gxupdate and release it
          // afterwards. Cursors 2 and 10 use the same ordered query.
          def= new CursorDef[] {
              new CursorDef("BC003I2", "SELECT WFPrjName, WFPrjAppNmspc, WFPrjVer FROM WFProject WHERE WFPrjName = :WFPrjName  FOR UPDATE OF WFProject NOWAIT",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmBC003I2,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("BC003I3", "SELECT WFPrjName, WFPrjAppNmspc, WFPrjVer FROM WFProject WHERE WFPrjName = :WFPrjName ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmBC003I3,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("BC003I4", "SELECT TM1.WFPrjName, TM1.WFPrjAppNmspc, TM1.WFPrjVer FROM WFProject TM1 WHERE TM1.WFPrjName = :WFPrjName ORDER BY TM1.WFPrjName ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmBC003I4,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("BC003I5", "SELECT WFPrjName FROM WFProject WHERE WFPrjName = :WFPrjName  FOR UPDATE OF WFProject NOWAIT",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmBC003I5,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("BC003I6", "SAVEPOINT gxupdate;INSERT INTO WFProject(WFPrjName, WFPrjAppNmspc, WFPrjVer) VALUES(:WFPrjName, :WFPrjAppNmspc, :WFPrjVer);RELEASE SAVEPOINT gxupdate;",GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmBC003I6)
             ,new CursorDef("BC003I7", "SAVEPOINT gxupdate;UPDATE WFProject SET WFPrjAppNmspc=:WFPrjAppNmspc, WFPrjVer=:WFPrjVer  WHERE WFPrjName = :WFPrjName;RELEASE SAVEPOINT gxupdate;",GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmBC003I7)
             ,new CursorDef("BC003I8", "SAVEPOINT gxupdate;DELETE FROM WFProject  WHERE WFPrjName = :WFPrjName;RELEASE SAVEPOINT gxupdate;",GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmBC003I8)
             ,new CursorDef("BC003I9", "SELECT WFPrcDefUID FROM WFProcessDef WHERE WFPrjName = :WFPrjName ",true, GxErrorMask.GX_NOMASK, false, this,prmBC003I9,1, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("BC003I10", "SELECT WFPrjName, WFPrjPrcName FROM WFProjProcess WHERE WFPrjName = :WFPrjName ",true, GxErrorMask.GX_NOMASK, false, this,prmBC003I10,1, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("BC003I11", "SELECT WFPrjName, WFPrjObjTyp, WFPrjObjName FROM WFProjObjects WHERE WFPrjName = :WFPrjName ",true, GxErrorMask.GX_NOMASK, false, this,prmBC003I11,1, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("BC003I12", "SELECT TM1.WFPrjName, TM1.WFPrjAppNmspc, TM1.WFPrjVer FROM WFProject TM1 WHERE TM1.WFPrjName = :WFPrjName ORDER BY TM1.WFPrjName ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmBC003I12,100, GxCacheFrequency.OFF ,false,false )
          };
       }
    }

    /// <summary>
    /// Copies the current row of a reading cursor into the buffers created in
    /// twfproject_bc.initialize: column k goes to element 0 of buffer k-1, read as a 40-character
    /// string. For cursor 8, WFPrjName lands in BC003I10_A248WFPrjName[0] and WFPrjPrcName in
    /// BC003I10_A262WFPrjPrcName[0]. Cursors 4 to 6 return no rows and have no case.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             case 0 :
                ((string[]) buf[0])[0] = rslt.getString(1, 40);
                ((string[]) buf[1])[0] = rslt.getString(2, 40);
                ((string[]) buf[2])[0] = rslt.getString(3, 40);
                return;
             case 1 :
                ((string[]) buf[0])[0] = rslt.getString(1, 40);
                ((string[]) buf[1])[0] = rslt.getString(2, 40);
                ((string[]) buf[2])[0] = rslt.getString(3, 40);
                return;
             case 2 :
                ((string[]) buf[0])[0] = rslt.getString(1, 40);
                ((string[]) buf[1])[0] = rslt.getString(2, 40);
                ((string[]) buf[2])[0] = rslt.getString(3, 40);
                return;
             case 3 :
                ((string[]) buf[0])[0] = rslt.getString(1, 40);
                return;
             case 7 :
                ((string[]) buf[0])[0] = rslt.getString(1, 40);
                return;
             case 8 :
                ((string[]) buf[0])[0] = rslt.getString(1, 40);
                ((string[]) buf[1])[0] = rslt.getString(2, 40);
                return;
             case 9 :
                ((string[]) buf[0])[0] = rslt.getString(1, 40);
                ((string[]) buf[1])[0] = rslt.getString(2, 40);
                ((string[]) buf[2])[0] = rslt.getString(3, 40);
                return;
             case 10 :
                ((string[]) buf[0])[0] = rslt.getString(1, 40);
                ((string[]) buf[1])[0] = rslt.getString(2, 40);
                ((string[]) buf[2])[0] = rslt.getString(3, 40);
                return;
       }
    }

 }

}
