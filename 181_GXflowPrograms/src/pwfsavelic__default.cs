/*
 * Defines the two write statements that pwfsavelic runs against WFLic on the configured GXflow
 * data store: an UPDATE of row 1 and an INSERT of a new row. The definitions are built once into a
 * static array and wrapped as UpdateCursors. setParameters binds the values from pwfsavelic in the
 * order its execute calls supply them.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GXflow.Programs
{
   public class pwfsavelic__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
         ,new UpdateCursor(def[1])
       };
    }

    /// <summary>
    /// Static, so the first call builds the definitions and every instance reuses them.
    /// </summary>
    private static CursorDef[] def;

    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          // The UPDATE binds only the license text, declared as VarChar up to 65536. The row id is
          // fixed in the SQL text.
          Object[] prmP00P02 ;
          prmP00P02 = new Object[] {
          new Object[] {"WFLicData",GXType.VarChar,65536,0}
          } ;
          // The INSERT binds the id as Int16 and then the text, in the order of its VALUES list.
          Object[] prmP00P03 ;
          prmP00P03 = new Object[] {
          new Object[] {"WFLicId",GXType.Int16,4,0} ,
          new Object[] {"WFLicData",GXType.VarChar,65536,0}
          } ;
          def= new CursorDef[] {
              new CursorDef("P00P02", "UPDATE WFLic SET WFLicData=?  WHERE WFLicId = 1", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00P02)
             ,new CursorDef("P00P03", "INSERT INTO WFLic(WFLicId,WFLicData) VALUES(?, ?)", GxErrorMask.GX_NOMASK,prmP00P03)
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
    }

    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       // parms arrive as {LicData} for cursor 0 and {LicId, LicData} for cursor 1. If pwfsavelic
       // changes that order or those types, these casts throw.
       switch ( cursor )
       {
          case 0 :
             stmt.SetParameter(1, (String)parms[0]);
             return;
          case 1 :
             stmt.SetParameter(1, (short)parms[0]);
             stmt.SetParameter(2, (String)parms[1]);
             return;
       }
    }

    /// <summary>
    /// Uses the same GXflowDataStore setting as pwfsavelic uses for dsDefault, or "Default" if it
    /// is unset.
    /// </summary>
    public override string getDataStoreName( )
    {
       return GXflowDataStore;
    }

    private static string _GXflowDataStore = null ;
    private string GXflowDataStore
    {
       get {
          if ( _GXflowDataStore == null )
          {
             if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDataStore",  out _GXflowDataStore)) _GXflowDataStore = "Default";
          }
          return _GXflowDataStore;
       }
    }

    private static string _GXflowDBSchema = null ;
    private string GXflowDBSchema
    {
       get {
          if ( _GXflowDBSchema == null )
          {
             if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema",  out _GXflowDBSchema)) _GXflowDBSchema = "";
          }
          return _GXflowDBSchema;
       }

    }

    private static string _GXFlowDeclareRI = null ;
    private string GXFlowDeclareRI
    {
       get {
          if ( _GXFlowDeclareRI == null )
          {
             if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI",  out _GXFlowDeclareRI)) _GXFlowDeclareRI = "";
          }
          return _GXFlowDeclareRI;
       }
    }

    private string GXflowDBSchemaPrefix
    {
       get{
          if (GXflowDBSchema != String.Empty)
             return GXflowDBSchema + ".";
          else
             return String.Empty ;
       }
    }
}

}
