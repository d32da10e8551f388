/*
 * Data store helper that defines no cursors and always reports the fixed data store name "GAM".
 * getCursors builds the shared definition array once, empty, and returns an empty cursor array,
 * and getResults reads nothing. The configuration properties cache their settings across
 * instances, with "Default" or empty-string fallbacks.
 */
using System;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GXflow.Programs {
	public class wfchangedeadline__gam : DataStoreHelperBase, IDataStoreHelper
	{
 public ICursor[] getCursors()
 {
    cursorDefinitions();
    return new Cursor[] {  };
 }

 private static CursorDef[] def;
 /// <summary>
 /// def is static, so the empty definitions are created once and then shared by every instance.
 /// </summary>
 private void cursorDefinitions()
 {
    if ( def == null )
    {
       def = new CursorDef[] {  };
    }
 }

 public void getResults( int cursor ,
                         IFieldGetter rslt ,
                         Object[] buf )
 {
 }

 static string _GXflowDataStore = null;
 private string GXflowDataStore
 {
    get {
          if (_GXflowDataStore == null)
          {
             if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
                _GXflowDataStore = "Default";
          }
          return _GXflowDataStore;
    }
 }

 static string _GXflowDBSchema = null;
 private string GXflowDBSchema
 {
    get {
          if (_GXflowDBSchema == null)
          {
             if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
                _GXflowDBSchema = "";
          }
          return _GXflowDBSchema;
    }
 }

 static string _GXFlowDeclareRI = null;
 private string GXFlowDeclareRI
 {
    get {
          if (_GXFlowDeclareRI == null)
          {
             if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
                _GXFlowDeclareRI = "";
          }
          return _GXFlowDeclareRI;
    }
 }

 private string GXflowDBSchemaPrefix
 {
    get {
          if (GXflowDBSchema != string.Empty)
             return GXflowDBSchema + ".";
          else
             return string.Empty;
    }
 }
 /// <summary>
 /// The name is fixed and does not depend on the GXflowDataStore setting read by the property
 /// above.
 /// </summary>
 public override string getDataStoreName()
 {
    return "GAM";
 }

}

}
