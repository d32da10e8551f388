/*
 * Data-store helper bound to the data store named "GAM" that defines no cursors. getCursors builds
 * an empty, shared definition array once and returns an empty cursor list, so the result and error
 * callbacks below do nothing. Three settings are read lazily from configuration into static
 * fields, with fallbacks when a key is absent, and a schema prefix is derived from one of them.
 */
using GeneXus;
using System;
using GeneXus.Data;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data.NTier;
using GeneXus.Configuration;
namespace GXflow.Programs
{
   public class pwfinternalupdateuserworklist__gam : GeneXus.Data.NTier.DataStoreHelperBase, IDataStoreHelper
   {
		public ICursor[] getCursors( )
		{
			// cursorDefinitions fills the static def only on its first call; because the array is
			// empty, no cursor ever exists to reach getResults.
			cursorDefinitions();
			return new Cursor[0] ;
		}

		private static CursorDef[] def;
      private string GXflowDataStore
      {
         get
         {
            // The value is cached in a static field, so the first read in a process fixes it for
            // every instance; "Default" applies when the key is missing.
            if ( _GXflowDataStore == null)
            {
               if( !Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
                  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }

      private static string _GXflowDataStore=null;

      private string GXflowDBSchema
      {
         get
         {
            if ( _GXflowDBSchema == null)
            {
               if( !Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
                  _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }

      private static string _GXflowDBSchema=null;

      private string GXFlowDeclareRI
      {
         get
         {
            if ( _GXFlowDeclareRI == null)
            {
               if( !Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
                  _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }

      private static string _GXFlowDeclareRI=null;

      private string GXflowDBSchemaPrefix
      {
         get
         {
            // Example: a schema of "WF" gives "WF."; an unset schema reads as empty and gives an
            // empty prefix, so names stay unqualified.
            if (GXflowDBSchema != string.Empty)
               return GXflowDBSchema + ".";
            else
               return string.Empty;
         }
      }

		/// <summary>
		/// No-op, since no cursor is defined to produce rows.
		/// </summary>
		public void getResults( int cursor ,
                              IFieldGetter rslt,
                              Object[] buf )
		{
		}

		public override void getErrorResults( int cursor ,
                                            IFieldGetter rslt,
                                            Object[] buf )
		{
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 def = new CursorDef[] {
				 };
			}
		}

		public override string getDataStoreName( )
		{
			return "GAM";
		}

      void IDataStoreHelper.setParameters( int m ,
                                           IFieldSetter n ,
                                           Object[] o )
      {
         // The explicit interface member forwards to the base class setParameters.
         setParameters(m, n, o);
      }

		public pwfinternalupdateuserworklist__gam( )
		{
		}

   }

}
