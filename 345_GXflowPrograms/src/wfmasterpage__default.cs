/*
 * Declares two data store helpers that define no cursors: one is bound to the "GAM" store and the
 * other to the store named by configuration. getCursors returns an empty array, getResults ignores
 * every cursor number and setParameters defers to the base class. The configuration properties are
 * lazily cached in the same way in both types.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GXflow.Programs {
  /// <summary>
  /// Helper tied to the "GAM" data store; it defines no cursors, so the store is registered without
  /// any queries of its own.
  /// </summary>
  public class wfmasterpage__gam : DataStoreHelperBase, IDataStoreHelper
  {
    private static CursorDef[] def;
    string GXflowDataStore
    {
    get
    {
	if ( _GXflowDataStore == null )
		if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
			_GXflowDataStore = "Default";
	return _GXflowDataStore;
    }
    }
    string GXflowDBSchema
    {
    get
    {
	if ( _GXflowDBSchema == null )
		if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
			_GXflowDBSchema = "";
	return _GXflowDBSchema;
    }
    }
    string GXFlowDeclareRI
    {
    get
    {
	if ( _GXFlowDeclareRI == null )
		if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
			_GXFlowDeclareRI = "";
	return _GXFlowDeclareRI;
    }
    }
    string GXflowDBSchemaPrefix
    {
    get
    {
	if ( GXflowDBSchema != string.Empty )
		return GXflowDBSchema + ".";
	else return string.Empty;
    }
    }

    /// <summary>
    /// cursorDefinitions runs first so the static definition array exists; the returned cursor
    /// array is empty.
    /// </summary>
    public ICursor[] getCursors( )
    {
      cursorDefinitions();
      return new Cursor[]{ };
    }

    private void cursorDefinitions( )
    {
      // The definition array is created once and shared by all instances; it has no entries.
      if ( def == null )
      {
         def = new CursorDef[0];
      }
    }

    public void getResults( int cursor ,IFieldGetter rslt ,
                            Object[] buf )
    {
      // No cursor numbers are defined, so any index falls to the default case and leaves buf
      // untouched.
      switch ( cursor )
      {
            default:
            break;
      }
    }

    /// <summary>
    /// Fixed name, unlike wfmasterpage__default, which takes its name from configuration.
    /// </summary>
    public override string getDataStoreName( )
    {
      return "GAM";
    }

    public void setParameters( int cursor ,IFieldSetter stmt ,
                               Object[] buf )
    {
      base.setParameters(cursor,stmt, buf);
    }

    private static string _GXflowDataStore = null ;
    private static string _GXflowDBSchema = null ;
    private static string _GXFlowDeclareRI = null ;
  }

  /// <summary>
  /// Helper for the workflow data store, also defining no cursors.
  /// </summary>
  public class wfmasterpage__default : DataStoreHelperBase, IDataStoreHelper
  {
    private static CursorDef[] def;
    string GXflowDataStore
    {
    get
    {
	if ( _GXflowDataStore == null )
		if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
			_GXflowDataStore = "Default";
	return _GXflowDataStore;
    }
    }
    string GXflowDBSchema
    {
    get
    {
	if ( _GXflowDBSchema == null )
		if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
			_GXflowDBSchema = "";
	return _GXflowDBSchema;
    }
    }
    string GXFlowDeclareRI
    {
    get
    {
	if ( _GXFlowDeclareRI == null )
		if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
			_GXFlowDeclareRI = "";
	return _GXFlowDeclareRI;
    }
    }
    string GXflowDBSchemaPrefix
    {
    get
    {
	if ( GXflowDBSchema != string.Empty )
		return GXflowDBSchema + ".";
	else return string.Empty;
    }
    }

    /// <summary>
    /// Returns the configured name, or "Default" when the key is absent, so this helper follows
    /// wherever the workflow tables are configured.
    /// </summary>
    public override string getDataStoreName( )
    {
      return GXflowDataStore;
    }

    public ICursor[] getCursors( )
    {
      cursorDefinitions();
      return new Cursor[]{ };
    }

    private void cursorDefinitions( )
    {
      if ( def == null )
      {
         def = new CursorDef[0];
      }
    }

    public void getResults( int cursor ,IFieldGetter rslt ,
                            Object[] buf )
    {
      switch ( cursor )
      {
            default:
            break;
      }
    }

    /// <summary>
    /// All parameter binding is left to the base class, since no cursor here has parameters of its
    /// own.
    /// </summary>
    public void setParameters( int cursor ,IFieldSetter stmt ,
                               Object[] buf )
    {
      base.setParameters(cursor,stmt, buf);
    }

    private static string _GXflowDataStore = null ;
    private static string _GXflowDBSchema = null ;
    private static string _GXFlowDeclareRI = null ;
  }

}
