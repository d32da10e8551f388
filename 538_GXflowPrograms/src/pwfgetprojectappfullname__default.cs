/*
 * Defines the single SQL cursor behind pwfgetprojectappfullname and copies its result columns into
 * that procedure's buffers. getCursors builds the definition on first use, and getResults maps
 * each fetched row into the arrays the caller registered.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GXflow.Programs
{
   public class pwfgetprojectappfullname__default : DataStoreHelperBase, IDataStoreHelper
   {
      static string GXflowDataStore
      {
         get { if (_GXflowDataStore == null) if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default"; return _GXflowDataStore;}
      }
      static string GXflowDBSchema
      {
         get { if (_GXflowDBSchema == null) if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = ""; return _GXflowDBSchema;}
      }
      static string GXFlowDeclareRI
      {
         get { if (_GXFlowDeclareRI == null) if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = ""; return _GXFlowDeclareRI;}
      }
      static string GXflowDBSchemaPrefix { get { return (GXflowDBSchema!=string.Empty) ? GXflowDBSchema + "." : string.Empty;}}
      /// <summary>
      /// Points the cursor at the data store named by the GXflowDataStore setting.
      /// </summary>
      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      private static CursorDef[] def;
      /// <summary>
      /// The definitions are kept in a static field and built only once, so the schema prefix in
      /// the SQL is fixed by the setting read on first use.
      /// </summary>
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00D02;
            prmP00D02 = new Object[] {
            new ParDef("@AV17WFPrjName",GXType.NVarChar,254,0)
            };
            // Selects a project by exact name without taking shared locks. The name parameter is
            // an nvarchar of up to 254 characters.
            def= new CursorDef[] {
                new CursorDef("P00D02", "SELECT [WFPrjName], [WFPrjAppNmspc] FROM " + GXflowDBSchemaPrefix + "[WFProject] WITH (NOLOCK) WHERE [WFPrjName] = @AV17WFPrjName ORDER BY [WFPrjName] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00D02,1, GxCacheFrequency.HARDLY_EVER,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Column 1, the name, is read as varchar. Column 2, the namespace, is read as a
               // 254-character string, which is why the caller trims it. The order follows the
               // SELECT list.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 254);
                  return;
         }
      }

      public pwfgetprojectappfullname__default()
       {
       }
      private static string  _GXflowDataStore;
      private static string  _GXflowDBSchema;
      private static string  _GXFlowDeclareRI;
   }

}
