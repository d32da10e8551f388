/*
 * Declares two data-store helpers that expose no cursors. On each call, getCursors fills the
 * shared static cursor table with an empty array the first time and returns an empty cursor array.
 * getResults has no cases to copy. DynFormsGamHelper always reports the data store name "GAM".
 * wfdynforms__default reports the name read from the GXflowDataStore setting, falling back to
 * "Default". Both classes read their settings lazily into static fields, so the first lookup in
 * each class is cached for every instance of it.
 */
using System;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GXflow.Programs {
   public class DynFormsGamHelper : DataStoreHelperBase, IDataStoreHelper {
      private static CursorDef[] def;
      /// <summary>
      /// Null means not yet looked up. After the first read, a missing setting is stored as
      /// "Default", so configuration is not queried again for this class.
      /// </summary>
      static string _GXflowDataStore = null ;
      string GXflowDataStore {
         get {
            if (_GXflowDataStore == null)
            {
               if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
                  _GXflowDataStore = "Default" ;
            }
            return _GXflowDataStore ;
         }
      }

      /// <summary>
      /// An absent GXflowDBSchema setting is cached as the empty string, which the prefix property
      /// below treats as "no schema".
      /// </summary>
      static string _GXflowDBSchema = null ;
      private string GXflowDBSchema {
         get {
            if (_GXflowDBSchema == null)
            {
               if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
                  _GXflowDBSchema = "" ;
            }
            return _GXflowDBSchema ;
         }
      }

      private string GXFlowDeclareRI {
			get {
            if (_GXFlowDeclareRI == null)
            {
               if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
						_GXFlowDeclareRI = "" ;
				}
				return _GXFlowDeclareRI ;
			}
		}
		static string _GXFlowDeclareRI = null ;
      private string GXflowDBSchemaPrefix
		{
         get
         {
            // A configured schema such as "wf" becomes "wf.", so SQL built with this prefix reads
            // "wf.[Table]". An empty setting yields no prefix at all.
            if (GXflowDBSchema != String.Empty)
               return GXflowDBSchema + "." ;
            else
               return String.Empty;
         }
      }
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[0];
      }

      private void cursorDefinitions( )
      {
         // def is static, so it is built once per process and shared by every instance. Here it
         // stays an empty table.
         if ( def == null )
         {
            def = new CursorDef[0] ;
         }
      }

      /// <summary>
      /// No cursors exist, so there is nothing to copy into buf for any cursor index.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
       }

      public override string getDataStoreName( )
      {
         return "GAM";
      }

   }

   public class wfdynforms__default : DataStoreHelperBase, IDataStoreHelper {
      private static CursorDef[] def;
      static string _GXflowDataStore = null ;
      string GXflowDataStore {
         get {
            if (_GXflowDataStore == null)
            {
               if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
                  _GXflowDataStore = "Default" ;
            }
            return _GXflowDataStore ;
         }
      }

      static string _GXflowDBSchema = null ;
      private string GXflowDBSchema {
         get {
            if (_GXflowDBSchema == null)
            {
               if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
                  _GXflowDBSchema = "" ;
            }
            return _GXflowDBSchema ;
         }
      }

      private string GXFlowDeclareRI {
			get {
            if (_GXFlowDeclareRI == null)
            {
               if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
						_GXFlowDeclareRI = "" ;
				}
				return _GXFlowDeclareRI ;
			}
		}
		static string _GXFlowDeclareRI = null ;
      private string GXflowDBSchemaPrefix
		{
         get
         {
            if (GXflowDBSchema != String.Empty)
               return GXflowDBSchema + "." ;
            else
               return String.Empty;
         }
      }
      /// <summary>
      /// Unlike DynFormsGamHelper, this name comes from configuration, so the helper binds to
      /// whichever data store GXflowDataStore names.
      /// </summary>
      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[0];
      }

      private void cursorDefinitions( )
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

   }

}
