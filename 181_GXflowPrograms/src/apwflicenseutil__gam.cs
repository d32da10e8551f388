/*
 * Empty cursor helper for the GAM data store: it defines no cursors, binds no parameters and maps
 * no results. apwflicenseutil builds its pr_gam provider from it with an empty parameter list.
 */
using System;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GXflow.Programs
{
   public class apwflicenseutil__gam : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Returns an empty array, so the GAM provider has no cursors to execute.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
       };
    }

    private static CursorDef[] def;

    /// <summary>
    /// The static definition array is set once to an empty array and then reused.
    /// </summary>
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
    }

    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
    }

    /// <summary>
    /// Fixed to "GAM", unlike the GXflow helpers, whose store name comes from configuration.
    /// </summary>
    public string getDataStoreName( )
    {
       return "GAM";
    }

    /// <summary>
    /// Same lazy configuration read as in the other helpers, but each class keeps its own static
    /// copy.
    /// </summary>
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
