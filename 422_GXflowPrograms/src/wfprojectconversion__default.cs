/*
 * Supplies wfprojectconversion with its data store name and a single update cursor. The cursor
 * runs INSERT INTO GXA0085 ... SELECT ... FROM WFProject, copying WFPrjName, WFPrjAppNmspc and
 * WFPrjVer from every row. The cursor definition is built on first use and kept in a static array,
 * with the configured schema prefix in front of both table names. The statement binds no values
 * and returns no rows, so the parameter and result callbacks do nothing.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
using GeneXus.Utils;
namespace GXflow.Programs{ 
   public class wfprojectconversion__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Same key and "Default" fallback as the procedure, so both resolve the same data store.
      /// </summary>
      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      /// <summary>
      /// The cursor's position in this array is the index the procedure passes to execute and
      /// close.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
         };
      }

      /// <summary>
      /// Shared by all instances; the SQL text, prefix included, is fixed when it is first built.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmWFPROJECTC2;
            // Empty because the statement binds no values.
            prmWFPROJECTC2 = new Object[] {
            };
            // Columns are matched by position in the two lists. The target is not checked for
            // existing rows, so a second run tries to add every row again.
            def = new CursorDef[] {
                new CursorDef("WFPROJECTC2", "INSERT INTO "+GXflowDBSchemaPrefix+"GXA0085 (WFPrjName, WFPrjAppNmspc, WFPrjVer) SELECT WFPrjName, WFPrjAppNmspc, WFPrjVer  FROM "+GXflowDBSchemaPrefix+"WFProject", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFOREIGNKEY,prmWFPROJECTC2)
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
      /// Read once per process, so a changed setting is only seen after a restart.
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
      /// With schema "wf" the SQL reads INSERT INTO wf.GXA0085 ... FROM wf.WFProject; with no
      /// schema, both names stay bare.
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
      /// No-op, since the insert cursor has no result set.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      /// <summary>
      /// No-op, since the cursor has no parameters to bind.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
      }

   }

}
