/*
 * Supplies the cursor definitions and result mapping for apwflicenseutil's read of license row 1
 * in WFLic on the GXflow data store. getCursors builds the shared definitions once and wraps each
 * one in a ForEachCursor. getResults then copies each fetched row into the arrays that
 * apwflicenseutil registered for that cursor.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GXflow.Programs
{
   public class apwflicenseutil__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
       };
    }

    /// <summary>
    /// Static, so the first call builds the definitions and all instances share them.
    /// </summary>
    private static CursorDef[] def;

    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP00QS2 ;
          prmP00QS2 = new Object[] {
          } ;
          Object[] prmP00QS3 ;
          prmP00QS3 = new Object[] {
          } ;
          // Both cursors run the same parameterless query for WFLicId 1. Cursor 0 serves the -c
          // option and cursor 1 serves the -e option.
          def= new CursorDef[] {
              new CursorDef("P00QS2", "SELECT WFLicId, WFLicData FROM WFLic WHERE WFLicId = 1 ORDER BY WFLicId  FOR FETCH ONLY",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00QS2,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P00QS3", "SELECT WFLicId, WFLicData FROM WFLic WHERE WFLicId = 1 ORDER BY WFLicId  FOR FETCH ONLY",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00QS3,1, GxCacheFrequency.OFF ,false,true )
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       // Column 1 is read as a short into buf[0][0] and column 2 as long text into buf[1][0].
       // Other cursor numbers are ignored.
       switch ( cursor )
       {
          case 0 :
             ((short[]) buf[0])[0] = rslt.getShort(1);
             ((String[]) buf[1])[0] = rslt.getLongVarchar(2);
             return;
          case 1 :
             ((short[]) buf[0])[0] = rslt.getShort(1);
             ((String[]) buf[1])[0] = rslt.getLongVarchar(2);
             return;
       }
    }

    /// <summary>
    /// Neither query takes parameters, so nothing is bound.
    /// </summary>
    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
    }

    /// <summary>
    /// Named by the GXflowDataStore setting, or "Default" when it is absent. This is the same store
    /// that apwflicenseutil assigns to dsDefault.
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

    /// <summary>
    /// Gives the schema plus a dot when one is configured, otherwise an empty string.
    /// </summary>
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
