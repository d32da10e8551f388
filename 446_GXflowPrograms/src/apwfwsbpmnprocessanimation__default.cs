/*
 * Defines the SQL cursors used to animate a running process. Cursor 0 looks up a process's id and
 * name. Cursor 1 lists all work items of one process instance, ordered by item id, with the task's
 * name, UID and class and the assigned user's name. Work items join to users through a LEFT JOIN,
 * so items with no user are kept. They join to tasks through an INNER JOIN on process and task
 * code, so items whose task cannot be found are dropped. getResults writes each row into
 * caller-supplied one-element arrays in a fixed slot order.
 */
using System;
using System.Data;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GXflow.Programs {
  public class apwfwsbpmnprocessanimation__default : DataStoreHelperBase, IDataStoreHelper
  {
    /// <summary>
    /// Built only once for the whole process. The schema prefix read at that time stays in every
    /// later query.
    /// </summary>
    private static CursorDef[] def;

    /// <summary>
    /// Reads the configuration key once and caches it statically. If the key is absent, it falls
    /// back to "Default".
    /// </summary>
    private String GXflowDataStore
    {      
      get {
        if (_GXflowDataStore == null)
        {
          if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
            _GXflowDataStore = "Default";
        }
        return _GXflowDataStore;
      }
    }

    private static string _GXflowDataStore = null;
    private String GXflowDBSchema
    {      
      get {
        if (_GXflowDBSchema == null)
        {
          if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
            _GXflowDBSchema = "";
        }
        return _GXflowDBSchema;
      }
    }

    private static string _GXflowDBSchema = null;
    private String GXFlowDeclareRI
    {      
      get {
        if (_GXFlowDeclareRI == null)
        {
          if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
            _GXFlowDeclareRI = "";
        }
        return _GXFlowDeclareRI;
      }
    }

    private static string _GXFlowDeclareRI = null;
    /// <summary>
    /// Produces "schema." when a schema is configured; otherwise, tables are named without a
    /// prefix.
    /// </summary>
    private String GXflowDBSchemaPrefix
    {
      get {
        if ( GXflowDBSchema != String.Empty)
          return GXflowDBSchema+".";
        else
          return String.Empty;
      }
    }


    public override String getDataStoreName( )
    {
      return GXflowDataStore;
    }

    public ICursor[] getCursors( )
    {
      cursorDefinitions();
      return new Cursor[] {
       new ForEachCursor(def[0])
      ,new ForEachCursor(def[1])
      };
    }

    private void cursorDefinitions( )
    {
      if ( def == null )
      {
       Object[] prmP00K62;
       prmP00K62 = new Object[] {
       new Object[] {"@AV78WFPrcId",SqlDbType.Int,6,0}
       };
       // The instance id is declared as Decimal(10,0), and setParameters binds it as a long.
       Object[] prmP00K63;
       prmP00K63 = new Object[] {
       new Object[] {"@AV76WFInsPrcId",SqlDbType.Decimal,10,0}
       };
       CursorDef[] cursors = new CursorDef[2];
       cursors[0] = new CursorDef("P00K62", "SELECT [WFPrcId], [WFPrcName] FROM " + GXflowDBSchemaPrefix + "[WFProcess] WITH (NOLOCK) WHERE [WFPrcId] = @AV78WFPrcId ORDER BY [WFPrcId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP00K62, 1, 2 ,false, true );
       cursors[1] = new CursorDef("P00K63", "SELECT T1.[WFItemUsrCod] AS WFItemUsrCod, T1.[WFPrcId], T1.[WFTaskCod], T1.[WFInsPrcId], T3.[WFTaskName], T1.[WFItemInit], T1.[WFStsCod], T2.[WFUsrName] AS WFItemUsrName, T1.[WFItemEnd], T3.[WFTaskUID], T3.[WFTaskCls], T1.[WFItemId] FROM (("+ GXflowDBSchemaPrefix +"[WFWrkItems] T1 WITH (NOLOCK) LEFT JOIN "+ GXflowDBSchemaPrefix +"[WFUsers] T2 WITH (NOLOCK) ON T2.[WFUsrCod] = T1.[WFItemUsrCod]) INNER JOIN "+ GXflowDBSchemaPrefix +"[WFTask] T3 WITH (NOLOCK) ON T3.[WFPrcId] = T1.[WFPrcId] AND T3.[WFTaskCod] = T1.[WFTaskCod]) WHERE T1.[WFInsPrcId] = @AV76WFInsPrcId ORDER BY T1.[WFInsPrcId], T1.[WFItemId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP00K63, 100, 0 ,true, false );
       def = cursors;
      }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
      switch ( cursor )
      {
            case 0 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((string[]) buf[1])[0] = rslt.getString(2, 100);
               break;
            // Slots 0 to 16 follow the SELECT columns. Each nullable column (user code, task name,
            // user name, end time, task UID) is followed by its wasNull flag, which checks the
            // column just read. For example, an item with no user gets slot 1 and slot 10 set to
            // true. The caller's buffer array must use this exact order and these exact element
            // types.
            case 1 :
               ((string[]) buf[0])[0] = rslt.getString(1, 40);
               ((bool[]) buf[1])[0] = rslt.wasNull(1);
               ((int[]) buf[2])[0] = rslt.getInt(2);
               ((short[]) buf[3])[0] = rslt.getShort(3);
               ((long[]) buf[4])[0] = rslt.getLong(4);
               ((string[]) buf[5])[0] = rslt.getString(5, 100);
               ((bool[]) buf[6])[0] = rslt.wasNull(5);
               ((DateTime[]) buf[7])[0] = rslt.getGXDateTime(6);
               ((string[]) buf[8])[0] = rslt.getString(7, 1);
               ((string[]) buf[9])[0] = rslt.getString(8, 100);
               ((bool[]) buf[10])[0] = rslt.wasNull(8);
               ((DateTime[]) buf[11])[0] = rslt.getGXDateTime(9);
               ((bool[]) buf[12])[0] = rslt.wasNull(9);
               ((string[]) buf[13])[0] = rslt.getString(10, 40);
               ((bool[]) buf[14])[0] = rslt.wasNull(10);
               ((string[]) buf[15])[0] = rslt.getString(11, 1);
               ((long[]) buf[16])[0] = rslt.getLong(12);
               break;
      }
    }

    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
      switch ( cursor )
      {
            case 0 :
               stmt.SetParameter(1, (int)parms[0]);
               break;
            // parms[0] must be a boxed long, because unboxing another numeric type would throw.
            case 1 :
               stmt.SetParameter(1, (long)parms[0]);
               break;
      }
    }
  }

}
