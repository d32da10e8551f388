/*
 * Supplies the cursor definitions for copying CAEstate rows into GXA0037. Cursor 0 selects
 * CAEstDsc, CAEstId and CAEstAppId ordered by CAEstAppId and CAEstId, and cursor 1 inserts three
 * values. getResults places select columns into buffer arrays and setParameters binds the insert
 * values. Table names take a schema prefix from configuration.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using IBM.Data.Informix;
namespace GXflow.Programs {
   public class caestateconversion__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Index 0 is the select and index 1 the insert; callers execute them by these numbers.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
       };
    }

    private void cursorDefinitions( )
    {
       // def is static and built only on the first call, so the schema prefix is fixed from then
       // on.
       if ( def == null )
       {
          Object[] prmCAESTATECO2;
          prmCAESTATECO2 = new Object[] {
          };
          Object[] prmCAESTATECO3;
          // Declared in the INSERT placeholder order: two Int8 values and then a Char value, the
          // same order setParameters binds.
          prmCAESTATECO3 = new Object[] {
          new Object[] {"AV2CAEstAppId",IfxType.Int8,10,0} ,
          new Object[] {"AV3CAEstId",IfxType.Int8,10,0} ,
          new Object[] {"AV4CAEstDsc",IfxType.Char,254,0}
          };
          def = new CursorDef[] {
              new CursorDef("CAESTATECO2", "SELECT CAEstDsc, CAEstId, CAEstAppId FROM " + GXflowDBSchemaPrefix + "CAEstate ORDER BY CAEstAppId, CAEstId ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this, prmCAESTATECO2 , 100,3, true, false )
             ,new CursorDef("CAESTATECO3", "INSERT INTO " + GXflowDBSchemaPrefix + "GXA0037 (CAEstAppId, CAEstId, CAEstDsc) VALUES (?, ?, ?)", GxErrorMask.GX_NOMASK,prmCAESTATECO3)
          };
       }
    }

    public void getResults( int cursor ,IFieldGetter rslt , Object[] buf )
    {
       switch ( cursor )
       {
             // Columns follow the SELECT list: CAEstDsc is read with a length of 60 into buffer 0,
             // and the two ids go into buffers 1 and 2.
             case 0 :
                ((String[]) buf[0])[0] = rslt.getString(1, 60);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                ((long[]) buf[2])[0] = rslt.getLong(3);
                return;
       }
    }

    public void setParameters( int cursor ,IFieldSetter stmt ,
                               Object[] parms )
    {
       switch ( cursor )
       {
             // Only cursor 1 has parameters, cast as two longs and a string; other cursor numbers
             // bind nothing.
             case 1 :
                stmt.SetParameter(1, (long)parms[0]);
                stmt.SetParameter(2, (long)parms[1]);
                stmt.SetParameter(3, (String)parms[2]);
                return;
       }
    }

    private static CursorDef[] def ;

       private String GXflowDataStore { get {
            if ( _GXflowDataStore == null )
            {
                if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
                    _GXflowDataStore = "Default";
            }
            return _GXflowDataStore ;
       } }
       private String GXflowDBSchema { get {
            if ( _GXflowDBSchema == null )
            {
                if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
                    _GXflowDBSchema = "";
            }
            return _GXflowDBSchema ;
       } }
       private String GXFlowDeclareRI { get {
            if ( _GXFlowDeclareRI == null )
            {
                if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
                    _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI ;
       } }
       /// <summary>
       /// With GXflowDBSchema set to gx, the SQL uses gx.CAEstate and gx.GXA0037; an empty setting
       /// leaves the names unqualified.
       /// </summary>
       private String GXflowDBSchemaPrefix
       {
           get
           {
             if (GXflowDBSchema != String.Empty)
                return GXflowDBSchema + "." ;
              else
                return String.Empty;
           }
       }
       private static String _GXflowDataStore = null;
       private static String _GXflowDBSchema = null;
       private static String _GXFlowDeclareRI = null;

       /// <summary>
       /// Returns the configured data store name, or "Default" when the key is absent.
       /// </summary>
       public override string getDataStoreName( )
       {
          return GXflowDataStore;
       }

   }

}
