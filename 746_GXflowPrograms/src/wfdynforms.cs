/*
 * Binds a silent transaction handler's context to its interface, and defines a helper for the
 * "GAM" data store that declares no cursors. Settings for the data store name, database schema and
 * referential-integrity declaration are read from configuration on first use, cached in static
 * fields, and fall back to defaults when missing.
 */
namespace GXflow.Programs
{
   using GeneXus.Application;
   using GeneXus.Http;
   using GeneXus.Utils;
   public partial class dfelem_bc : GXHttpHandler, IGxSilentTrn
   {
      /// <summary>
      /// Reads and writes through the interface go straight to the handler's own context, so
      /// setting it replaces that context.
      /// </summary>
      IGxContext IGxSilentTrn.context { get => context; set => context = value; }
      private static string _GXflowDataStore = null;
      private static string _GXflowDBSchema = null;
      private static string _GXFlowDeclareRI = null;
   }
}
namespace GXflow.Programs
{
   using System;
   using GeneXus.Data.NTier;
   using GeneXus.Data.NTier.ADO;
   public class dfelem_bc__gam : DataStoreHelperBase, IDataStoreHelper
   {
      private static CursorDef[] def;
      private string GXflowDataStore
      {
         // A null cache means the key has not been read yet; a missing key caches "Default", so
         // later calls skip the lookup.
         get { if (_GXflowDataStore == null) { if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default"; } return _GXflowDataStore; }
      }

      private string GXflowDBSchema
      {
         get { if (_GXflowDBSchema == null) { if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = ""; } return _GXflowDBSchema; }
      }

      private string GXFlowDeclareRI
      {
         get { if (_GXFlowDeclareRI == null) { if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = ""; } return _GXFlowDeclareRI; }
      }

      private string GXflowDBSchemaPrefix
      {
         // Gives the schema followed by a dot, for example "wf" gives "wf.", or an empty string
         // when no schema is set.
         get { if (GXflowDBSchema != string.Empty) return GXflowDBSchema + "."; else return string.Empty; }
      }

      public ICursor[] getCursors()
      {
         // Makes sure the shared definition array exists, then returns an empty cursor array.
         cursorDefinitions();
         return new Cursor[0];
      }

      private void cursorDefinitions()
      {
         if ( def == null )
         {
            def = new CursorDef[0] ;
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public override string getDataStoreName()
      {
         return "GAM";
      }

      void IDataStoreHelper.setParameters( int i ,
                                           IFieldSetter j ,
                                           Object[] k )
      {
         base.setParameters( i, j, k);
      }

      public dfelem_bc__gam( )
      {
      }

      private static string _GXflowDataStore = null;
      private static string _GXflowDBSchema = null;
      private static string _GXFlowDeclareRI = null;
   }
}
