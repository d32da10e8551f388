/*
 * Empty cursor helper bound to the GAM data store. It defines no SQL statements, so getCursors
 * returns an empty array and getResults has nothing to fill. It reads the same lazily cached
 * configuration keys as the other helpers. Its store name is the fixed string "GAM" rather than
 * the configured GXflow store.
 */
using System;
using GeneXus.Configuration;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Data.Common;
namespace GXflow.Programs {
	public class pwfsaveusrpref__gam : DataStoreHelperBase, IDataStoreHelper
	{
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore ;
         }
      }

      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema ;
         }
      }

      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI ;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty)
               return GXflowDBSchema + ".";
            else
               return string.Empty;
         }
      }

      /// <summary>
      /// Builds the static definition array, which stays empty, and wraps none of it.
      /// </summary>
      public ICursor [] getCursors( )
      {
         cursorDefinitions();
         return new Cursor [] {
       };
       }
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
            def = new CursorDef[] {
            };
			}
		}
	/// <summary>
	/// No cursor returns rows, so no buffer is ever written.
	/// </summary>
	public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
	{
	}

      /// <summary>
      /// Fixed name; it is not taken from the GXflowDataStore setting.
      /// </summary>
      public override string getDataStoreName( )
      {
         return "GAM";
      }

	public pwfsaveusrpref__gam( )
	{
	}

	/// <summary>
	/// Delegates to the base class, since no cursor here has its own parameters.
	/// </summary>
	public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
	{
	   base.setParameters( cursor , stmt , parms );
	}

		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;
	}
}
