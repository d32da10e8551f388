/*
 * Provides the data-access helper for a calendar-loading procedure. It defines four read-only
 * cursors over the WFCalendars, WFWork, WFHolidays and WFFHolidays tables, and each one is
 * filtered by a single calendar id. The data store name and the schema prefix are read lazily from
 * configuration and cached in static fields that all instances share. getCursors builds the
 * definitions once. After that, setParameters and getResults are called with the same cursor
 * index: one binds the id, and the other copies each fetched row into single-element arrays
 * supplied by the caller.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.Types;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GxMail;
using GXflow.Programs;
namespace GXflow.Programs {
   public class pwfloadcalendar__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      /// <summary>
      /// Shared by every instance and built only once. Its index order (0 to 3) is the cursor
      /// number that getCursors, getResults and setParameters all switch on, so reordering it
      /// breaks all three.
      /// </summary>
      private static GeneXus.Data.NTier.ADO.CursorDef[] def;
      /// <summary>
      /// Falls back to "Default" when the key is absent. Because the fallback is stored in the
      /// static field, the configuration is consulted only until a non-null value has been cached.
      /// </summary>
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore ;
         }
      }

      /// <summary>
      /// Caches an empty string when no schema is configured, so later reads return it without
      /// asking the configuration again.
      /// </summary>
      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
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
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI ;
         }
      }

      /// <summary>
      /// With a schema of "wf" the queries read "wf.[WFCalendars]"; with an empty schema the table
      /// name is used bare.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != String.Empty )
               return GXflowDBSchema + "." ;
            else
               return String.Empty ;
         }
      }

      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      /// <summary>
      /// Each ForEachCursor wraps the definition at the same index, so the cursor returned at
      /// position 2 runs the WFHolidays query.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
       };
    }

 private void cursorDefinitions( )
 {
    // The null check makes the first call build the definitions for the whole process. The schema
    // prefix is therefore fixed into the SQL text at that moment.
    if ( def == null )
    {
          Object[] prmP007O2 ;
          prmP007O2 = new Object[] {
          new Object[] {"@AV8WFCalId",SqlDbType.SmallInt,4,0}
          };
          Object[] prmP007O3 ;
          prmP007O3 = new Object[] {
          new Object[] {"@WFCalId",SqlDbType.SmallInt,4,0}
          };
          Object[] prmP007O4 ;
          prmP007O4 = new Object[] {
          new Object[] {"@WFCalId",SqlDbType.SmallInt,4,0}
          };
          Object[] prmP007O5 ;
          prmP007O5 = new Object[] {
          new Object[] {"@WFCalId",SqlDbType.SmallInt,4,0}
          };
          // Every query uses WITH (NOLOCK), a SQL Server hint that reads without shared locks and
          // can return uncommitted rows. Each query is ordered by the calendar id first.
          def= new CursorDef[] {
          new CursorDef("P007O2", "SELECT [WFCalId], [WFCalName], [WFCalDsc] FROM " + GXflowDBSchemaPrefix + "[WFCalendars] WITH (NOLOCK) WHERE [WFCalId] = @AV8WFCalId ORDER BY [WFCalId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP007O2,1,1,true,true )
         ,new CursorDef("P007O3", "SELECT [WFCalId], [WFWrkHourEnd], [WFWrkDayEnd], [WFWrkHourBegin], [WFWrkDayBegin] FROM " + GXflowDBSchemaPrefix + "[WFWork] WITH (NOLOCK) WHERE [WFCalId] = @WFCalId ORDER BY [WFCalId], [WFWrkDayBegin], [WFWrkHourBegin], [WFWrkDayEnd] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP007O3,100,1,false,false )
         ,new CursorDef("P007O4", "SELECT [WFCalId], [WFHolDay], [WFHolMonth] FROM " + GXflowDBSchemaPrefix + "[WFHolidays] WITH (NOLOCK) WHERE [WFCalId] = @WFCalId ORDER BY [WFCalId], [WFHolMonth], [WFHolDay] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP007O4,100,2,false,false )
         ,new CursorDef("P007O5", "SELECT [WFCalId], [WFHolDate] FROM " + GXflowDBSchemaPrefix + "[WFFHolidays] WITH (NOLOCK) WHERE [WFCalId] = @WFCalId ORDER BY [WFCalId], [WFHolDate] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP007O5,100,0,false,false )
       };
    }
 }

 /// <summary>
 /// Each buf slot is a one-element array of the column's type. For nullable text columns, the slot
 /// after the value receives the wasNull flag for that same column.
 /// </summary>
 public void getResults( int cursor ,
                         IFieldGetter rslt ,
                         Object[] buf )
 {
    switch ( cursor )
    {
          // The name is read with a width of 100 and the description with 254; their null flags
          // land in slots 2 and 4.
          case 0 :
             ((short[]) buf[0])[0] = rslt.getShort(1) ;
             ((string[]) buf[1])[0] = rslt.getString(2, 100) ;
             ((bool[]) buf[2])[0] = rslt.wasNull(2);
             ((string[]) buf[3])[0] = rslt.getString(3, 254) ;
             ((bool[]) buf[4])[0] = rslt.wasNull(3);
             return;
          // Hour columns are read as 8-character strings, while the day columns are read as
          // shorts.
          case 1 :
             ((short[]) buf[0])[0] = rslt.getShort(1) ;
             ((string[]) buf[1])[0] = rslt.getString(2, 8) ;
             ((short[]) buf[2])[0] = rslt.getShort(3) ;
             ((string[]) buf[3])[0] = rslt.getString(4, 8) ;
             ((short[]) buf[4])[0] = rslt.getShort(5) ;
             return;
          case 2 :
             ((short[]) buf[0])[0] = rslt.getShort(1) ;
             ((short[]) buf[1])[0] = rslt.getShort(2) ;
             ((short[]) buf[2])[0] = rslt.getShort(3) ;
             return;
          // The fixed holiday date is read through getGXDate into a DateTime slot.
          case 3 :
             ((short[]) buf[0])[0] = rslt.getShort(1) ;
             ((DateTime[]) buf[1])[0] = rslt.getGXDate(2) ;
             return;
    }
 }

 /// <summary>
 /// All four cursors take the calendar id as their only parameter. parms[0] must hold a boxed
 /// short, because unboxing a boxed int or other type to short throws InvalidCastException.
 /// </summary>
 public void setParameters( int cursor ,
                            IFieldSetter stmt ,
                            Object[] parms )
 {
    switch ( cursor )
    {
          case 0 :
             stmt.SetParameter(1, (short)parms[0]);
             return;
          case 1 :
             stmt.SetParameter(1, (short)parms[0]);
             return;
          case 2 :
             stmt.SetParameter(1, (short)parms[0]);
             return;
          case 3 :
             stmt.SetParameter(1, (short)parms[0]);
             return;
    }
 }

 /// <summary>
 /// Null means "not yet read from configuration"; these caches are shared across all instances of
 /// the class.
 /// </summary>
 private static string _GXflowDataStore = null;
 private static string _GXflowDBSchema = null;
 private static string _GXFlowDeclareRI = null;
}

}
