/*
 * Holds the SQL and the bindings for the three queries that adynformdsgetgridforminstance runs
 * through pr_default. Query position 0, 1 or 2 is the number that the caller passes to execute,
 * readNext and close. parameterSetting binds the caller's parameter array to the placeholders, and
 * getResults copies each fetched column into the caller's one-element buffers by index.
 */
using System;
using System.Data.SqlClient;
using GeneXus;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
namespace GXflow.Programs {
   public class adynformdsgetgridforminstance__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Returns one for-each cursor per definition, in the same order as def, so index 2 here is
      /// the cursor that the caller reads as cursor 2.
      /// </summary>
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
    /// Built once and shared by all helper instances through the static field.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          // Cursor 2 orders by row number within the element, which is what lets the caller group
          // consecutive records into grid rows. The LEFT JOIN to DynFormSubElement can leave
          // DFSubElemDomId and DFSubElemElemDsp null.
          def = new CursorDef[] {
              new CursorDef("P00IP2", "SELECT DFFormInstId, DFFormInstFormVer, DFFormInstFormId FROM DynFormFormInst WHERE DFFormInstId = ( ~P1) ORDER BY DFFormInstId ",false, GxErrorMask.GX_NOMASK, false, this,0,false )
             ,new CursorDef("P00IP3", "SELECT DFElemVer, DFElemId, DFFormInstId FROM DynFormElemInst WHERE (DFFormInstId = ~P1) AND (DFElemId = ~P2) AND (DFElemVer = ~P3) ORDER BY DFFormInstId, DFElemId, DFElemVer ",false, GxErrorMask.GX_NOMASK, false, this,0,false )
             ,new CursorDef("P00IP4", "SELECT T1.DFSubElemId, T1.DFFormInstId, T1.DFElemId, T1.DFElemVer, T1.DFSubElemElemId AS DFSubElemElemId, T1.DFSubElemElemVer AS DFSubElemElemVer, T1.DFElemFormInstSubElemVal, T3.DFSubElemDomId, T3.DFSubElemElemDsp, T1.DFElemFormInstSubElemId, T1.DFElemFormInstSubElemRow FROM ((DynFormElemFormInstSub T1 INNER JOIN DynFormElemInst T2 ON T2.DFFormInstId = T1.DFFormInstId AND T2.DFElemId = T1.DFElemId AND T2.DFElemVer = T1.DFElemVer) LEFT JOIN DynFormSubElement T3 ON T3.DFElemId = T1.DFElemId AND T3.DFElemVer = T1.DFElemVer AND T3.DFSubElemElemId = T1.DFSubElemElemId AND T3.DFSubElemElemVer = T1.DFSubElemElemVer) WHERE T1.DFFormInstId = ~P1 AND T1.DFElemId = ~P2 AND T1.DFElemVer = ~P3 ORDER BY T1.DFFormInstId, T1.DFElemId, T1.DFElemVer, T1.DFElemFormInstSubElemRow, T2.DFFormInstId, T2.DFElemId, T2.DFElemVer ",true, GxErrorMask.GX_NOMASK, false, this,0,true )
          };
       }
    }

    /// <summary>
    /// Column positions are 1-based and buffer indexes 0-based. For cursor 2, the null flags for
    /// the value, the domain id and the display type sit at buffer indexes 7, 9 and 11, right after
    /// each value.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             case 0 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                ((int[]) buf[2])[0] = rslt.getInt(3);
                return;
             case 1 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                ((long[]) buf[2])[0] = rslt.getLong(3);
                return;
             case 2 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                ((int[]) buf[2])[0] = rslt.getInt(3);
                ((int[]) buf[3])[0] = rslt.getInt(4);
                ((int[]) buf[4])[0] = rslt.getInt(5);
                ((int[]) buf[5])[0] = rslt.getInt(6);
                ((string[]) buf[6])[0] = rslt.getVarchar(7);
                ((bool[]) buf[7])[0] = rslt.wasNull(7);
                ((int[]) buf[8])[0] = rslt.getInt(8);
                ((bool[]) buf[9])[0] = rslt.wasNull(8);
                ((string[]) buf[10])[0] = rslt.getVarchar(9);
                ((bool[]) buf[11])[0] = rslt.wasNull(9);
                ((int[]) buf[12])[0] = rslt.getInt(10);
                ((int[]) buf[13])[0] = rslt.getInt(11);
                return;
       }
    }

    public void postExecute( int cursor ,
                             Object[] buf )
    {
    }

    /// <summary>
    /// parms arrive in the order the caller built them: form instance id (long), then element id
    /// and element version (int). They fill ~P1, ~P2 and ~P3.
    /// </summary>
    public void parameterSetting( int cursor ,
                                  IFieldSetter stmt ,
                                  Object[] parms )
    {
       switch ( cursor )
       {
             case 0 :
                stmt.SetParameter(1, (long)parms[0]);
                return;
             case 1 :
                stmt.SetParameter(1, (long)parms[0]);
                stmt.SetParameter(2, (int)parms[1]);
                stmt.SetParameter(3, (int)parms[2]);
                return;
             case 2 :
                stmt.SetParameter(1, (long)parms[0]);
                stmt.SetParameter(2, (int)parms[1]);
                stmt.SetParameter(3, (int)parms[2]);
                return;
       }
    }

 }

}
