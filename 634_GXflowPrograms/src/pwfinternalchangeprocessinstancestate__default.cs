/*
 * Defines the SQL cursors behind a change of process-instance state, binds their parameters and
 * copies fetched columns back to the caller. The data-store name and schema prefix come from
 * configuration and are cached in static fields. getCursors turns the lazily built static
 * definitions into cursor objects. A cursor's index in that array is the same index that picks its
 * case in setParameters and getResults. Cursors 1, 4 and 7 read a WFInstPrc row by id WITH
 * (UPDLOCK), and cursors 3, 6 and 8 update that table's status columns by id.
 */
using GeneXus.Configuration;
using System;
using System.Data;
using GeneXus.Mail;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GXflow.Programs {
  public class pwfinternalchangeprocessinstancestate__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
  {
    /// <summary>
    /// Static, so every instance shares it; built once by cursorDefinitions, and its index order
    /// must match getCursors, getResults and setParameters.
    /// </summary>
    private static GeneXus.Data.NTier.ADO.CursorDef[] def;
    /// <summary>
    /// Null means the configuration has not been read yet; after the first read the value stays
    /// cached for the life of the process.
    /// </summary>
    private static String _GXflowDataStore = null;
    private static String _GXflowDBSchema = null;
    private String GXflowDataStore
    {
      get {
        // Casting to object makes this a plain reference test against null, so a cached value is
        // never looked up again; a missing key falls back to "Default".
        if ( (object)_GXflowDataStore == null )
        {
          if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
            _GXflowDataStore = "Default";
        }
        return _GXflowDataStore;
      }
    }

    private String GXflowDBSchema
    {
      get {
        if ( (object)_GXflowDBSchema == null )
        {
          // A missing key caches the empty string, which stops further lookups and leaves the
          // table names unprefixed.
          if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
            _GXflowDBSchema = "";
        }
        return _GXflowDBSchema;
      }
    }

    private String GXflowDBSchemaPrefix
    {
      get {
        // Example: schema "wf" yields "wf.", so the table becomes wf.[WFInstPrc]; an empty schema
        // adds nothing.
        if ( GXflowDBSchema != String.Empty )
          return GXflowDBSchema + ".";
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
      // SELECT definitions are wrapped in ForEachCursor and the three UPDATE definitions (3, 6, 8)
      // in UpdateCursor; moving an entry changes the index every caller uses.
      return new Cursor[] { new ForEachCursor(def[0]) ,new ForEachCursor(def[1]) ,new ForEachCursor(def[2]) ,new UpdateCursor(def[3]) ,new ForEachCursor(def[4]) ,new ForEachCursor(def[5]) ,new UpdateCursor(def[6]) ,new ForEachCursor(def[7]) ,new UpdateCursor(def[8])  };
    }

    private void cursorDefinitions( )
    {
      // The schema prefix is concatenated into the SQL only here, so a configuration change after
      // the first build does not reach these statements.
      if ( def == null )
      {
         Object[] prmP00DN2;
         // Each descriptor gives the placeholder name, its SQL type and two size figures; ids are
         // Decimal 10,0 and statuses Char of length 1.
         prmP00DN2 = new Object[] {
         new Object[] {"@AV9WFInsPrcId",SqlDbType.Decimal,10,0}
         };
         Object[] prmP00DN3;
         prmP00DN3 = new Object[] {
         new Object[] {"@AV19firstItem",SqlDbType.Decimal,10,0}
         };
         Object[] prmP00DN4;
         prmP00DN4 = new Object[] {
         new Object[] {"@WFInsPrcId",SqlDbType.Decimal,10,0}
         };
         Object[] prmP00DN5;
         prmP00DN5 = new Object[] {
         new Object[] {"@WFInsPrcSta",SqlDbType.Char,1,0} ,
         new Object[] {"@WFInsPrcId",SqlDbType.Decimal,10,0}
         };
         Object[] prmP00DN6;
         prmP00DN6 = new Object[] {
         new Object[] {"@AV19firstItem",SqlDbType.Decimal,10,0}
         };
         Object[] prmP00DN7;
         prmP00DN7 = new Object[] {
         new Object[] {"@WFInsPrcId",SqlDbType.Decimal,10,0}
         };
         Object[] prmP00DN8;
         prmP00DN8 = new Object[] {
         new Object[] {"@WFInsPrcSta",SqlDbType.Char,1,0} ,
         new Object[] {"@WFInsPrcId",SqlDbType.Decimal,10,0}
         };
         Object[] prmP00DN9;
         prmP00DN9 = new Object[] {
         new Object[] {"@AV19firstItem",SqlDbType.Decimal,10,0}
         };
         Object[] prmP00DN10;
         // Three parameters in the order status, old state, id, which setParameters case 8 must
         // follow.
         prmP00DN10 = new Object[] {
         new Object[] {"@WFInsPrcSta",SqlDbType.Char,1,0} ,
         new Object[] {"@WFInsPrcOSta",SqlDbType.SmallInt,1,0} ,
         new Object[] {"@WFInsPrcId",SqlDbType.Decimal,10,0}
         };
         // P00DN2 reads WITH (NOLOCK), while DN3, DN6 and DN9 take update locks on the same row by
         // id. DN4 lists work items with WFItemStsAct = 1 and DN7 those with WFStsCod 'S'. The
         // numeric argument after the parameter array is 1 for the id lookups and 100 for the two
         // work-item scans.
         def= new CursorDef[] {
             new CursorDef("P00DN2", "SELECT [WFInsPrcId], [WFInsPrcOSta], [WFInsPrcSta], [WFInsPrcNes], [WFInsPrcSbp], [WFInsPrcTskURN] FROM " + GXflowDBSchemaPrefix + "[WFInstPrc] WITH (NOLOCK) WHERE [WFInsPrcId] = @AV9WFInsPrcId ORDER BY [WFInsPrcId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00DN2,1, 0,true,true )
            ,new CursorDef("P00DN3", "SELECT [WFInsPrcId], [WFInsPrcSta] FROM " + GXflowDBSchemaPrefix + "[WFInstPrc] WITH (UPDLOCK) WHERE [WFInsPrcId] = @AV19firstItem ORDER BY [WFInsPrcId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00DN3,1, 0,true,true )
            ,new CursorDef("P00DN4", "SELECT [WFInsPrcId], [WFItemStsAct], [WFItemId], [WFItemPrcURN] FROM " + GXflowDBSchemaPrefix + "[WFWrkItems] WITH (NOLOCK) WHERE ([WFInsPrcId] = @WFInsPrcId) AND ([WFItemStsAct] = 1) ORDER BY [WFInsPrcId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00DN4,100, 0,true,false )
            ,new CursorDef("P00DN5", "UPDATE " + GXflowDBSchemaPrefix + "[WFInstPrc] SET [WFInsPrcSta]=@WFInsPrcSta  WHERE [WFInsPrcId] = @WFInsPrcId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00DN5)
            ,new CursorDef("P00DN6", "SELECT [WFInsPrcId], [WFInsPrcSta] FROM " + GXflowDBSchemaPrefix + "[WFInstPrc] WITH (UPDLOCK) WHERE [WFInsPrcId] = @AV19firstItem ORDER BY [WFInsPrcId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00DN6,1, 0,true,true )
            ,new CursorDef("P00DN7", "SELECT [WFInsPrcId], [WFStsCod], [WFItemId], [WFItemPrcURN] FROM " + GXflowDBSchemaPrefix + "[WFWrkItems] WITH (NOLOCK) WHERE ([WFInsPrcId] = @WFInsPrcId) AND ([WFStsCod] = 'S') ORDER BY [WFInsPrcId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00DN7,100, 0,true,false )
            ,new CursorDef("P00DN8", "UPDATE " + GXflowDBSchemaPrefix + "[WFInstPrc] SET [WFInsPrcSta]=@WFInsPrcSta  WHERE [WFInsPrcId] = @WFInsPrcId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00DN8)
            ,new CursorDef("P00DN9", "SELECT [WFInsPrcId], [WFInsPrcSta], [WFInsPrcOSta], [WFPrcId] FROM " + GXflowDBSchemaPrefix + "[WFInstPrc] WITH (UPDLOCK) WHERE [WFInsPrcId] = @AV19firstItem ORDER BY [WFInsPrcId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00DN9,1, 0,true,true )
            ,new CursorDef("P00DN10", "UPDATE " + GXflowDBSchemaPrefix + "[WFInstPrc] SET [WFInsPrcSta]=@WFInsPrcSta, [WFInsPrcOSta]=@WFInsPrcOSta  WHERE [WFInsPrcId] = @WFInsPrcId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00DN10)
         };
      }
    }

    /// <summary>
    /// Each buf entry is a one-element array owned by the caller; every case writes the current
    /// row's columns, by 1-based ordinal, into slot 0. UPDATE cursors 3, 6 and 8 fetch nothing and
    /// have no case.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Columns 3 to 5 are read as one-character strings, and the task URN in column 6 as a
             // long.
             case 0 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((String[]) buf[2])[0] = rslt.getString(3, 1);
                ((String[]) buf[3])[0] = rslt.getString(4, 1);
                ((String[]) buf[4])[0] = rslt.getString(5, 1);
                ((long[]) buf[5])[0] = rslt.getLong(6);
                return;
             case 1 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((String[]) buf[1])[0] = rslt.getString(2, 1);
                return;
             // wasNull(4) stores whether WFItemPrcURN was null; buf[3] still receives whatever
             // getLong returned for that column.
             case 2 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((long[]) buf[2])[0] = rslt.getLong(3);
                ((long[]) buf[3])[0] = rslt.getLong(4);
                ((bool[]) buf[4])[0] = rslt.wasNull(4);
                return;
             case 4 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((String[]) buf[1])[0] = rslt.getString(2, 1);
                return;
             // Same layout as case 2, except column 2 is the status code WFStsCod read as a
             // one-character string.
             case 5 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((String[]) buf[1])[0] = rslt.getString(2, 1);
                ((long[]) buf[2])[0] = rslt.getLong(3);
                ((long[]) buf[3])[0] = rslt.getLong(4);
                ((bool[]) buf[4])[0] = rslt.wasNull(4);
                return;
             // Returns the status, the old state as a short and the process definition id WFPrcId
             // as an int.
             case 7 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((String[]) buf[1])[0] = rslt.getString(2, 1);
                ((short[]) buf[2])[0] = rslt.getShort(3);
                ((int[]) buf[3])[0] = rslt.getInt(4);
                return;
       }
    }

    /// <summary>
    /// parms must hold boxed values in placeholder order and of the cast types; a value of another
    /// type makes the cast throw InvalidCastException.
    /// </summary>
    public void setParameters( int cursor ,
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
                return;
             case 2 :
                stmt.SetParameter(1, (long)parms[0]);
                return;
             case 3 :
                // The status string is bound first and the id second, matching SET before WHERE in
                // the statement.
                stmt.SetParameter(1, (String)parms[0]);
                stmt.SetParameter(2, (long)parms[1]);
                return;
             case 4 :
                stmt.SetParameter(1, (long)parms[0]);
                return;
             case 5 :
                stmt.SetParameter(1, (long)parms[0]);
                return;
             case 6 :
                stmt.SetParameter(1, (String)parms[0]);
                stmt.SetParameter(2, (long)parms[1]);
                return;
             case 7 :
                stmt.SetParameter(1, (long)parms[0]);
                return;
             case 8 :
                stmt.SetParameter(1, (String)parms[0]);
                // The old state is bound as a short, matching its SmallInt descriptor.
                stmt.SetParameter(2, (short)parms[1]);
                stmt.SetParameter(3, (long)parms[2]);
                return;
       }
    }

 }

}
