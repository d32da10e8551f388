/*
 * Defines four SQL Server statements against the DFParm table and the glue that binds their
 * parameters and reads their rows. The statements are a locked single-row lookup by parameter
 * name, two updates by DFParmId, and an insert that returns the new identity. getCursors turns the
 * lazily built static definitions into cursor objects. Their array positions are the cursor
 * numbers that setParameters and getResults switch on, so all three must stay in the same order.
 * The data store name comes from the GXflowDataStore setting and falls back to "Default".
 */
using GeneXus.Configuration;
using System;
using System.Data;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GXflow.Programs {
   public class dynformsetparameter__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         // The definitions must exist before the cursors are built, because def is filled only on
         // the first call.
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new ForEachCursor(def[3])
       };
    }

    /// <summary>
    /// Static, so it is shared by every instance and built once by cursorDefinitions.
    /// </summary>
    private static CursorDef[] def;

    private  string GXflowDataStore
    {
       get {
          // The configuration is read only on first access. The static backing field then caches
          // the value, including the "Default" fallback when the key is absent.
          if ( _GXflowDataStore == null )
          {
             if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
                _GXflowDataStore = "Default";
          }
          return _GXflowDataStore ;
       }
    }

    private  string GXflowDBSchema
    {
       get {
          if ( _GXflowDBSchema == null )
          {
             // A missing key becomes an empty schema, which GXflowDBSchemaPrefix turns into no
             // prefix.
             if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
                _GXflowDBSchema = "";
          }
          return _GXflowDBSchema ;
       }
    }

    private  string GXFlowDeclareRI
    {
       get {
          if ( _GXFlowDeclareRI == null )
          {
             if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
                _GXFlowDeclareRI = "";
          }
          return _GXFlowDeclareRI ;
       }
    }

    private string GXflowDBSchemaPrefix
    {
       get {
          // Example: schema "wf" gives "wf.", while an empty schema gives "" so table names stay
          // unqualified.
          if (GXflowDBSchema != string.Empty) return GXflowDBSchema+"." ; 
          else return string.Empty;
       }
    }

    public override string getDataStoreName( )
    {
       return GXflowDataStore;
    }

    private static string _GXflowDataStore = null ;
    private static string _GXflowDBSchema = null ;
    private static string _GXFlowDeclareRI = null ;

    private void cursorDefinitions( )
    {
       // Builds the definitions once; later calls reuse the static array.
       if ( def == null )
       {
          Object[] prmP00A62;
          // Each entry holds a parameter name, its SQL type and sizes. The entries are listed in
          // the order setParameters binds them by position.
          prmP00A62 = new Object[] {
          new Object[] {"@AV9DynFormParameterName",SqlDbType.NChar,40,0}
          };
          Object[] prmP00A63;
          prmP00A63 = new Object[] {
          new Object[] {"@DFParmVal",SqlDbType.NChar,200,0} ,
          new Object[] {"@DFParmIsMetaData",SqlDbType.Bit,4,0} ,
          new Object[] {"@DFParmId",SqlDbType.Int,6,0}
          };
          Object[] prmP00A64;
          prmP00A64 = new Object[] {
          new Object[] {"@DFParmVal",SqlDbType.NChar,200,0} ,
          new Object[] {"@DFParmIsMetaData",SqlDbType.Bit,4,0} ,
          new Object[] {"@DFParmId",SqlDbType.Int,6,0}
          };
          Object[] prmP00A65;
          prmP00A65 = new Object[] {
          new Object[] {"@DFParmName",SqlDbType.NChar,40,0} ,
          new Object[] {"@DFParmVal",SqlDbType.NChar,200,0} ,
          new Object[] {"@DFParmIsMetaData",SqlDbType.Bit,4,0}
          };
          // P00A62 uses TOP 1 with ORDER BY DFParmId and UPDLOCK, so only the lowest-id row with
          // that name is read, and it stays locked for a following update. P00A65 ends with SELECT
          // SCOPE_IDENTITY(), so the insert returns the generated DFParmId.
          def= new CursorDef[] {
              new CursorDef("P00A62", "SELECT TOP 1 [DFParmName], [DFParmVal], [DFParmIsMetaData], [DFParmId] FROM [DFParm] WITH (UPDLOCK) WHERE [DFParmName] = @AV9DynFormParameterName ORDER BY [DFParmId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP00A62,1, 0,true,true )
             ,new CursorDef("P00A63", "UPDATE [DFParm] SET [DFParmVal]=@DFParmVal, [DFParmIsMetaData]=@DFParmIsMetaData  WHERE [DFParmId] = @DFParmId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00A63)
             ,new CursorDef("P00A64", "UPDATE [DFParm] SET [DFParmVal]=@DFParmVal, [DFParmIsMetaData]=@DFParmIsMetaData  WHERE [DFParmId] = @DFParmId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00A64)
             ,new CursorDef("P00A65", "INSERT INTO [DFParm]([DFParmName], [DFParmVal], [DFParmIsMetaData]) VALUES(@DFParmName, @DFParmVal, @DFParmIsMetaData); SELECT SCOPE_IDENTITY()", GxErrorMask.GX_NOMASK,prmP00A65)
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Copies the four selected columns, in SELECT order, into element 0 of each caller
             // buffer.
             case 0 :
                ((string[]) buf[0])[0] = rslt.getString(1, 40);
                ((string[]) buf[1])[0] = rslt.getString(2, 200);
                ((bool[]) buf[2])[0] = rslt.getBool(3);
                ((int[]) buf[3])[0] = rslt.getInt(4);
                break;
             // The only column is the identity value produced by the insert batch.
             case 3 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                break;
       }
    }

    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       switch ( cursor )
       {
             // Binds the name the lookup filters on.
             case 0 :
                stmt.SetParameter(1, (string)parms[0]);
                break;
             case 1 :
                stmt.SetParameter(1, (string)parms[0]);
                stmt.SetParameter(2, (bool)parms[1]);
                stmt.SetParameter(3, (int)parms[2]);
                break;
             case 2 :
                stmt.SetParameter(1, (string)parms[0]);
                stmt.SetParameter(2, (bool)parms[1]);
                stmt.SetParameter(3, (int)parms[2]);
                break;
             // Binds name, value and flag in the INSERT column order.
             case 3 :
                stmt.SetParameter(1, (string)parms[0]);
                stmt.SetParameter(2, (string)parms[1]);
                stmt.SetParameter(3, (bool)parms[2]);
                break;
       }
    }

 }

}
