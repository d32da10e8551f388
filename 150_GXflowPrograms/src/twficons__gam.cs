/*
 * Data store helper for the "GAM" store that defines no statements. getCursors returns an empty
 * array, and getResults has no cases, so it copies nothing for any cursor index.
 */
using System;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GXflow.Programs
{
   public class twficons__gam : DataStoreHelperBase, IDataStoreHelper
   {
    private static CursorDef[] def;
    /// <summary>
    /// Read once from configuration into a static field; falls back to "Default" when the key is
    /// missing.
    /// </summary>
    private string GXflowDataStore { get {  if ( _GXflowDataStore == null){ if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore="Default";  } return _GXflowDataStore;}}
    private string GXflowDBSchema { get {  if ( _GXflowDBSchema == null){ if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema="";  } return _GXflowDBSchema;}}
    private string GXFlowDeclareRI { get {  if ( _GXFlowDeclareRI == null){ if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI="";  } return _GXFlowDeclareRI;}}
    private string GXflowDBSchemaPrefix { get {  if ( GXflowDBSchema != string.Empty) return GXflowDBSchema + "."; else return string.Empty;}}
    /// <summary>
    /// The shared definition array is still built on first use, but it is empty, so no cursors are
    /// returned.
    /// </summary>
    public ICursor[] getCursors( )
    {
       cursorDefinitions();
       return new Cursor[]{
       };
    }

    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          def= new CursorDef[] {
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
       }
    }

    /// <summary>
    /// The name is a fixed string, not looked up in configuration the way the GXflowDataStore
    /// property is.
    /// </summary>
    public override string getDataStoreName( )
    {
       return "GAM";
    }
    private static string _GXflowDataStore=null ;
    private static string _GXflowDBSchema=null ;
    private static string _GXFlowDeclareRI=null ;
 }
}
