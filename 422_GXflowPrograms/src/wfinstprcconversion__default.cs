/*
 * Describes, for the GeneXus data-store layer, the two SQL statements used to copy workflow
 * process instances: cursor 0 reads every row of WFInstPrc in WFInsPrcId order, and cursor 1
 * inserts one row into GXA0058. getCursors builds the definitions once and returns them by index,
 * getResults unpacks one fetched row of cursor 0 into caller buffers, and setParameters binds a
 * caller's values for cursor 1. The SELECT lists its 27 columns in the reverse of the INSERT
 * column order, so buffer positions and parameter positions differ for the same column. Each
 * nullable column travels with a boolean flag beside its value.
 */
using System;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using System.Data;
using GeneXus.Data;
namespace GXflow.Programs {
   public class wfinstprcconversion__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Array position is the cursor index the caller uses: 0 is the read-only row reader, 1 is
      /// the insert.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
       };
     }

    /// <summary>
    /// Static, so the text is built once per process with whatever schema prefix is configured at
    /// that time.
    /// </summary>
    private static CursorDef[] def;
    private string GXflowDataStore
    {
       get {
          if ( _GXflowDataStore == null ) {
             if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
             {
                _GXflowDataStore = "Default";
             }
          }
          return _GXflowDataStore ;
       }
    }

    private string GXflowDBSchema
    {
       get {
          if ( _GXflowDBSchema == null ) {
             if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
             {
                _GXflowDBSchema = "";
             }
          }
          return _GXflowDBSchema ;
       }
    }

    private string GXFlowDeclareRI
    {
       get {
          if ( _GXFlowDeclareRI == null ) {
             if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
             {
                _GXFlowDeclareRI = "";
             }
          }
          return _GXFlowDeclareRI ;
       }
    }

    /// <summary>
    /// Adds a dot after a configured schema ("WF" gives "WF.WFInstPrc"); with no schema, table
    /// names stay unqualified.
    /// </summary>
    private string GXflowDBSchemaPrefix
    { get {
          if ( GXflowDBSchema != string.Empty )
          {
             return GXflowDBSchema+"." ;
          }else{
             return string.Empty ;
          }
       }
    }

    /// <summary>
    /// Returns the configured "GXflowDataStore" setting, or "Default" when it is absent.
    /// </summary>
    public override string getDataStoreName( )
    {
       return GXflowDataStore;
    }

    private static string _GXflowDataStore = null ;
    private static string _GXflowDBSchema = null ;
    private static string _GXFlowDeclareRI = null ;

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       // Only cursor 0 yields rows; any other index falls through and leaves the buffers
       // untouched.
       switch ( cursor )
       {
             // Result column n goes to buf in SELECT order, and every nullable column takes an
             // extra slot holding its wasNull flag right after the value. For example, column 3
             // (WFInsPrcMINum) fills buf[2] and its flag fills buf[3]. Seven columns carry flags,
             // so 27 columns use 34 slots, ending with WFInsPrcId in buf[33].
             case 0 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 50);
                ((short[]) buf[2])[0] = rslt.getShort(3);
                ((bool[]) buf[3])[0] = rslt.wasNull(3);
                ((short[]) buf[4])[0] = rslt.getShort(4);
                ((bool[]) buf[5])[0] = rslt.wasNull(4);
                ((string[]) buf[6])[0] = rslt.getString(5, 1);
                ((bool[]) buf[7])[0] = rslt.wasNull(5);
                ((short[]) buf[8])[0] = rslt.getShort(6);
                ((string[]) buf[9])[0] = rslt.getString(7, 1);
                ((DateTime[]) buf[10])[0] = rslt.getGXDateTime(8);
                ((bool[]) buf[11])[0] = rslt.wasNull(8);
                ((DateTime[]) buf[12])[0] = rslt.getGXDateTime(9);
                ((bool[]) buf[13])[0] = rslt.wasNull(9);
                ((string[]) buf[14])[0] = rslt.getString(10, 1);
                ((string[]) buf[15])[0] = rslt.getString(11, 1);
                ((string[]) buf[16])[0] = rslt.getVarchar(12);
                ((string[]) buf[17])[0] = rslt.getString(13, 1);
                ((long[]) buf[18])[0] = rslt.getLong(14);
                ((long[]) buf[19])[0] = rslt.getLong(15);
                ((string[]) buf[20])[0] = rslt.getString(16, 1);
                ((short[]) buf[21])[0] = rslt.getShort(17);
                ((long[]) buf[22])[0] = rslt.getLong(18);
                ((bool[]) buf[23])[0] = rslt.wasNull(18);
                ((DateTime[]) buf[24])[0] = rslt.getGXDateTime(19);
                ((bool[]) buf[25])[0] = rslt.wasNull(19);
                ((DateTime[]) buf[26])[0] = rslt.getGXDateTime(20);
                ((string[]) buf[27])[0] = rslt.getString(21, 1);
                ((string[]) buf[28])[0] = rslt.getString(22, 30);
                ((short[]) buf[29])[0] = rslt.getShort(23);
                ((short[]) buf[30])[0] = rslt.getShort(24);
                ((string[]) buf[31])[0] = rslt.getString(25, 120);
                ((short[]) buf[32])[0] = rslt.getShort(26);
                ((long[]) buf[33])[0] = rslt.getLong(27);
                return;
       }
    }

    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       // Only cursor 1 has placeholders; the SELECT takes no parameters, so index 0 binds nothing.
       switch ( cursor )
       {
             // Parameters are bound by position in INSERT column order. Each nullable column uses
             // two parms slots, flag first and value second, which is the reverse of the
             // value-then-flag layout in getResults. With 7 such columns, parms has 34 entries.
             case 1 :
                // parms[0] holds WFInsPrcId, the first INSERT column.
                stmt.SetParameter(1, (long)parms[0]);
                stmt.SetParameter(2, (short)parms[1]);
                stmt.SetParameter(3, (string)parms[2]);
                stmt.SetParameter(4, (short)parms[3]);
                stmt.SetParameter(5, (short)parms[4]);
                stmt.SetParameter(6, (string)parms[5]);
                stmt.SetParameter(7, (string)parms[6]);
                stmt.SetParameterDatetime(8, (DateTime)parms[7]);
                // parms[8] true sends NULL for WFInsPrcEnd, and parms[9] is then not read.
                if ( (bool)parms[8] )
                {
                   stmt.setNull( 9 , SqlDbType.DateTime );
                }
                else
                {
                   stmt.SetParameterDatetime(9, (DateTime)parms[9]);
                }
                // parms[10] true sends NULL for WFInsPrcDur, and the value in parms[11] is
                // skipped.
                if ( (bool)parms[10] )
                {
                   stmt.setNull( 10 , SqlDbType.Decimal );
                }
                else
                {
                   stmt.SetParameter(10, (long)parms[11]);
                }
                stmt.SetParameter(11, (short)parms[12]);
                stmt.SetParameter(12, (string)parms[13]);
                stmt.SetParameter(13, (long)parms[14]);
                stmt.SetParameter(14, (long)parms[15]);
                stmt.SetParameter(15, (string)parms[16]);
                stmt.SetParameter(16, (string)parms[17]);
                stmt.SetParameter(17, (string)parms[18]);
                stmt.SetParameter(18, (string)parms[19]);
                // Deadline-related timestamps WFInsPrcWrnTime (flag parms[20]) and WFInsPrcDlnTime
                // (flag parms[22]) may each be NULL on their own.
                if ( (bool)parms[20] )
                {
                   stmt.setNull( 19 , SqlDbType.DateTime );
                }
                else
                {
                   stmt.SetParameterDatetime(19, (DateTime)parms[21]);
                }
                if ( (bool)parms[22] )
                {
                   stmt.setNull( 20 , SqlDbType.DateTime );
                }
                else
                {
                   stmt.SetParameterDatetime(20, (DateTime)parms[23]);
                }
                stmt.SetParameter(21, (string)parms[24]);
                stmt.SetParameter(22, (short)parms[25]);
                // WFInsPrcAdHoc, WFInsPrcApted and WFInsPrcMINum follow the same flag-then-value
                // pattern in parms[26] to parms[31].
                if ( (bool)parms[26] )
                {
                   stmt.setNull( 23 , SqlDbType.Char );
                }
                else
                {
                   stmt.SetParameter(23, (string)parms[27]);
                }
                if ( (bool)parms[28] )
                {
                   stmt.setNull( 24 , SqlDbType.SmallInt );
                }
                else
                {
                   stmt.SetParameter(24, (short)parms[29]);
                }
                if ( (bool)parms[30] )
                {
                   stmt.setNull( 25 , SqlDbType.SmallInt );
                }
                else
                {
                   stmt.SetParameter(25, (short)parms[31]);
                }
                // The last two columns, WFPrcName and WFPrcVerId, are not nullable and come
                // straight from parms[32] and parms[33].
                stmt.SetParameter(26, (string)parms[32]);
                stmt.SetParameter(27, (short)parms[33]);
                return;
       }
    }

    public wfinstprcconversion__default( ) : base()
    {
    }

    private void cursorDefinitions( )
    {
       // Builds the definitions only on the first call and reuses them afterwards.
       if ( def == null )
       {
          Object[] prmCursorC2 ;
          // The SELECT has no placeholders, so its parameter list is empty.
          prmCursorC2 = new Object[] {
          };
          Object[] prmCursorC3 ;
          // One entry per "?" in the INSERT, in the same order, naming a parameter and its DB2
          // type; binding in setParameters is by position, so this order must match the column
          // list.
          prmCursorC3 = new Object[] {
          new Object[] {"AV2WFInsPrcId",DB2Type.BigInt,10,0} ,
          new Object[] {"AV3WFPrcId",DB2Type.SmallInt,4,0} ,
          new Object[] {"AV4WFInsPrcSubject",DB2Type.Char,120,0} ,
          new Object[] {"AV5WFInsLstDoc",DB2Type.SmallInt,4,0} ,
          new Object[] {"AV6WFInsPrcPty",DB2Type.SmallInt,1,0} ,
          new Object[] {"AV7WFInsPrcOwn",DB2Type.Char,30,0} ,
          new Object[] {"AV8WFInsPrcSta",DB2Type.Char,1,0} ,
          new Object[] {"AV9WFInsPrcInit",DB2Type.Timestamp,8,5} ,
          new Object[] {"AV10WFInsPrcEnd",DB2Type.Timestamp,8,5} ,
          new Object[] {"AV11WFInsPrcDur",DB2Type.BigInt,10,0} ,
          new Object[] {"AV12WFInsPrcOSta",DB2Type.SmallInt,1,0} ,
          new Object[] {"AV13WFInsPrcSbp",DB2Type.Char,1,0} ,
          new Object[] {"AV14WFInsPrcParURN",DB2Type.BigInt,10,0} ,
          new Object[] {"AV15WFInsPrcTskURN",DB2Type.BigInt,10,0} ,
          new Object[] {"AV16WFInsPrcNes",DB2Type.Char,1,0} ,
          new Object[] {"AV17WFInsPrcUrl",DB2Type.VarChar,254,0} ,
          new Object[] {"AV18WFInsPrcWarn",DB2Type.Char,1,0} ,
          new Object[] {"AV19WFInsPrcDeadline",DB2Type.Char,1,0} ,
          new Object[] {"AV20WFInsPrcWrnTime",DB2Type.Timestamp,8,5} ,
          new Object[] {"AV21WFInsPrcDlnTime",DB2Type.Timestamp,8,5} ,
          new Object[] {"AV22WFInsPrcType",DB2Type.Char,1,0} ,
          new Object[] {"AV23WFInsPrcCal",DB2Type.SmallInt,4,0} ,
          new Object[] {"AV24WFInsPrcAdHoc",DB2Type.Char,1,0} ,
          new Object[] {"AV25WFInsPrcApted",DB2Type.SmallInt,1,0} ,
          new Object[] {"AV26WFInsPrcMINum",DB2Type.SmallInt,4,0} ,
          new Object[] {"AV27WFPrcName",DB2Type.Char,100,0} ,
          new Object[] {"AV28WFPrcVerId",DB2Type.SmallInt,4,0}
          };
          // The SELECT ends with FOR FETCH ONLY, which makes the DB2 cursor read-only. Its column
          // order must match the getResults mapping, and the INSERT column order must match both
          // setParameters and prmCursorC3.
          def= new CursorDef[] {
              new CursorDef("WFINSTPRCC2", "SELECT WFPrcVerId, WFPrcName, WFInsPrcMINum, WFInsPrcApted, WFInsPrcAdHoc, WFInsPrcCal, WFInsPrcType, WFInsPrcDlnTime, WFInsPrcWrnTime, WFInsPrcDeadline, WFInsPrcWarn, WFInsPrcUrl, WFInsPrcNes, WFInsPrcTskURN, WFInsPrcParURN, WFInsPrcSbp, WFInsPrcOSta, WFInsPrcDur, WFInsPrcEnd, WFInsPrcInit, WFInsPrcSta, WFInsPrcOwn, WFInsPrcPty, WFInsLstDoc, WFInsPrcSubject, WFPrcId, WFInsPrcId FROM " + GXflowDBSchemaPrefix + "WFInstPrc ORDER BY WFInsPrcId  FOR FETCH ONLY", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true , this,prmCursorC2 , 100,0,true, false )
             ,new CursorDef("WFINSTPRCC3", "INSERT INTO " + GXflowDBSchemaPrefix + "GXA0058 (WFInsPrcId, WFPrcId, WFInsPrcSubject, WFInsLstDoc, WFInsPrcPty, WFInsPrcOwn, WFInsPrcSta, WFInsPrcInit, WFInsPrcEnd, WFInsPrcDur, WFInsPrcOSta, WFInsPrcSbp, WFInsPrcParURN, WFInsPrcTskURN, WFInsPrcNes, WFInsPrcUrl, WFInsPrcWarn, WFInsPrcDeadline, WFInsPrcWrnTime, WFInsPrcDlnTime, WFInsPrcType, WFInsPrcCal, WFInsPrcAdHoc, WFInsPrcApted, WFInsPrcMINum, WFPrcName, WFPrcVerId) VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)", GxErrorMask.GX_NOMASK,prmCursorC3)
          };
       }
    }

 }

}
