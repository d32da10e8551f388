/*
 * Defines the one statement behind deferred work-list updates: it sets WFUsrRblReq to 1 for the
 * given user code. The data-store name and schema prefix are read once from configuration and
 * cached in static fields. The static definition is built on the first getCursors call.
 */
using GeneXus.Configuration;
using System;
using System.Data;
using GeneXus.Mail;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GXflow.Programs {
  public class pwfupdateuserworklist__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
  {
    private static GeneXus.Data.NTier.ADO.CursorDef[] def;
    private static String _GXflowDataStore = null;
    /// <summary>
    /// A missing key caches the empty string, so the table name then has no schema prefix.
    /// </summary>
    private static String _GXflowDBSchema = null;
    private String GXflowDataStore
    {
      get {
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
          if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
            _GXflowDBSchema = "";
        }
        return _GXflowDBSchema;
      }
    }

    private String GXflowDBSchemaPrefix
    {
      get {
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
      return new Cursor[] { new UpdateCursor(def[0]) };
    }

    private void cursorDefinitions( )
    {
      if ( def == null )
      {
         Object[] prmP00OO2;
         // The user code is bound as Char of length 40.
         prmP00OO2 = new Object[] {
         new Object[] {"@AV32WFUsrCod",SqlDbType.Char,40,0}
         };
         def= new CursorDef[] {
             new CursorDef("P00OO2", "UPDATE " + GXflowDBSchemaPrefix + "[WFUsers] SET [WFUsrRblReq]=1  WHERE ([WFUsrCod] = @AV32WFUsrCod) AND ([WFUsrRblReq] = 0)", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00OO2)
         };
      }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       // No SELECT cursor exists here, so there are no columns to copy.
       switch ( cursor )
       {
       }
    }

    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       switch ( cursor )
       {
             case 0 :
                // Only the user code is bound, and it must be a String.
                stmt.SetParameter(1, (String)parms[0]);
                return;
       }
    }

 }

}
