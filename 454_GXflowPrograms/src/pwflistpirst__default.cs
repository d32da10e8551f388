/*
 * Defines two read-only DB2 cursors for listing the restrictions attached to one process instance.
 * Cursor 0 fetches the WFInstPrc row whose WFInsPrcId equals the given id. Cursor 1 joins WFPrcIns
 * with WFRestrictions to return each restriction on that instance with its description, value and
 * code, ordered by code then value. Both take the instance id as a 64-bit parameter, and
 * getResults and setParameters switch on the indexes that getCursors fixes.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

    #pragma warning restore 162
    #pragma warning restore 219
namespace GXflow.Programs {
   public class pwflistpirst__default : GeneXus.Data.NTier.DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Built on the first getCursors call and shared by every instance. The schema prefix current
      /// then is fixed into both statements.
      /// </summary>
      private static CursorDef[] def;
      private string GXflowDataStore
      {
         get
         {
            if ( _GXflowDataStore == null)
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
                  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }

      private string GXflowDBSchema
      {
         get
         {
            if ( _GXflowDBSchema == null)
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
                  _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }

      private string GXFlowDeclareRI
      {
         get
         {
            if ( _GXFlowDeclareRI == null)
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
                  _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }
      private static string _GXflowDataStore=null ;
      private static string _GXflowDBSchema=null ;
      private static string _GXFlowDeclareRI=null ;

      /// <summary>
      /// Example: schema "WF" turns the table name into WF.WFInstPrc, while an empty schema leaves
      /// it bare.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get
         {
            if ( GXflowDBSchema != string.Empty )
            {
               return GXflowDBSchema + "." ;
            }
            else
            {
               return string.Empty ;
            }
         }
      }

      public override string getDataStoreName( )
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
          Object[] prmP002X2;
          prmP002X2 = new Object[] {
          new object[] {"AV16WFInsPrcId",DB2Type.BigInt,10,0}
          };
          Object[] prmP002X3;
          prmP002X3 = new Object[] {
          new object[] {"WFInsPrcId",DB2Type.BigInt,10,0}
          };
          // The inner join means a WFPrcIns row whose code has no WFRestrictions match is not
          // returned.
          def= new CursorDef[] {
              new CursorDef("P002X2", "SELECT WFInsPrcId FROM " + GXflowDBSchemaPrefix + "WFInstPrc WHERE WFInsPrcId = ? ORDER BY WFInsPrcId  FOR FETCH ONLY", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP002X2, 1,0,true,true )
             ,new CursorDef("P002X3", "SELECT T1.WFInsPrcId, T2.WFRstDsc, T1.WFRstValue, T1.WFRstCod FROM (" + GXflowDBSchemaPrefix + "WFPrcIns T1 INNER JOIN " + GXflowDBSchemaPrefix + "WFRestrictions T2 ON T2.WFRstCod = T1.WFRstCod) WHERE T1.WFInsPrcId = ? ORDER BY T1.WFInsPrcId, T1.WFRstCod, T1.WFRstValue  FOR FETCH ONLY", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP002X3, 100,0,false,false )
          };
       }
    }

    /// <summary>
    /// Writes slot 0 of each buffer; buf[0] must be a long array for both cursors. For cursor 1 the
    /// description is read up to 254 characters, and the value and code up to 40.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             case 0 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                return;
             case 1 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 254);
                ((string[]) buf[2])[0] = rslt.getString(3, 40);
                ((string[]) buf[3])[0] = rslt.getString(4, 40);
                return;
       }
    }

    /// <summary>
    /// The instance id is unboxed from parms[0] as long, so a boxed int there would throw
    /// InvalidCastException.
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
       }
    }

 }

}
