/*
 * Gives wfrolesconversion its data store name and one update cursor. The cursor runs INSERT INTO
 * GXA0088 ... SELECT ... FROM WFRoles, copying WFRolCod, WFRolDsc and WFRolUID from every row. The
 * definition is built once into a static array, with the configured schema prefix before both
 * table names. The statement binds nothing and returns nothing, so the parameter and result
 * callbacks are empty.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
using GeneXus.Utils;
namespace GXflow.Programs{ 
   public class wfrolesconversion__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Same key and "Default" fallback as the procedure, so both use the same data store.
      /// </summary>
      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      /// <summary>
      /// Index 0 of this array is the cursor the procedure executes and closes.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
         };
      }

      /// <summary>
      /// Shared by all instances; the SQL with its prefix is fixed at first build.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmWFROLESCON2;
            // Empty because nothing is bound.
            prmWFROLESCON2 = new Object[] {
            };
            // Columns pair up by position. The target is not checked for earlier copies, so a
            // second run tries to insert every role again.
            def = new CursorDef[] {
                new CursorDef("WFROLESCON2", "INSERT INTO "+GXflowDBSchemaPrefix+"GXA0088 (WFRolCod, WFRolDsc, WFRolUID) SELECT WFRolCod, WFRolDsc, WFRolUID  FROM "+GXflowDBSchemaPrefix+"WFRoles", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFOREIGNKEY,prmWFROLESCON2)
            };
         }
      }

      private static string _GXflowDataStore=null ;
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null)
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore;
         }
      }

      /// <summary>
      /// Cached for the process; a changed schema takes effect only after restart.
      /// </summary>
      private static string _GXflowDBSchema=null ;
      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null)
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema;
         }
      }

      private static string _GXFlowDeclareRI=null ;
      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null)
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI;
         }
      }

      /// <summary>
      /// With schema "wf" the SQL is INSERT INTO wf.GXA0088 ... FROM wf.WFRoles; with no schema,
      /// both names are bare.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if (GXflowDBSchema != string.Empty)
               return GXflowDBSchema+".";
            else
               return string.Empty;
         }
      }

      /// <summary>
      /// No-op: the insert yields no result set.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      /// <summary>
      /// No-op: nothing to bind.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
      }

   }

}
