/*
 * Supplies the SQL cursor definition and the parameter and result binding for looking up a project
 * by name, returning its name and application namespace. The data store name and the schema prefix
 * come from configuration that is cached in static fields. getCursors, setParameters and
 * getResults all refer to the same cursor index 0.
 */
namespace GXflow.Programs
{
   using GeneXus.Data.NTier;
   using GeneXus.Data.NTier.ADO;
   using GeneXus.Data;
   using GeneXus;
   using GeneXus.Configuration;
   using GeneXus.Utils;
   using GeneXus.Web;
   using GeneXus.Reports;
   using GeneXus.Procedure;
   using System;
   using System.Data;
   using System.Xml.Serialization;
   public class pwfgetprojectappfullname__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      /// <summary>
      /// Cursor definitions are shared by all instances; they are built on the first getCursors
      /// call and reused afterwards.
      /// </summary>
      private static GeneXus.Data.NTier.ADO.CursorDef[] def ;
      private static string _GXflowDataStore=null ;
      private string GXflowDataStore
      {
         get
         {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               {
                  _GXflowDataStore = "Default" ;
               }
            }
            return _GXflowDataStore;
         }
      }
      private static string _GXflowDBSchema=null ;
      private string GXflowDBSchema
      {
         get
         {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
               {
                  _GXflowDBSchema = "" ;
               }
            }
            return _GXflowDBSchema;
         }
      }
      private static string _GXFlowDeclareRI=null ;
      private string GXFlowDeclareRI
      {
         get
         {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
               {
                  _GXFlowDeclareRI = "" ;
               }
            }
            return _GXFlowDeclareRI;
         }
      }
      /// <summary>
      /// Schema "wf" makes the table "wf.[WFProject]", and an empty schema leaves it as
      /// "[WFProject]".
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get
         {
            if ( GXflowDBSchema != string.Empty )
            {
               return (GXflowDBSchema+".") ;
            }
            return string.Empty ;
         }
      }
      /// <summary>
      /// Tells the framework which configured data store runs these queries.
      /// </summary>
      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      /// <summary>
      /// Makes sure the definitions exist, then wraps the single definition in a ForEachCursor. Its
      /// position 0 is the cursor number that setParameters and getResults switch on.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[]{ new ForEachCursor(def[0])};
      }

      private void cursorDefinitions( )
      {
         // The schema prefix is built into the SQL text only when def is first created, and later
         // instances reuse that text.
         if ( def == null )
         {
            Object[] prmP00D02;
            // One input parameter, a fixed-length Char of 100, matched to the @AV17WFPrjName
            // placeholder in the query.
            prmP00D02 = new Object[] {
            new Object[] {"@AV17WFPrjName",SqlDbType.Char,100,0}
            };
            // Selects the name and namespace of rows whose name equals the parameter. WITH
            // (NOLOCK) is SQL Server syntax for reading without taking shared locks.
            def= new CursorDef[] {
                new CursorDef("P00D02", "SELECT [WFPrjName], [WFPrjAppNmspc] FROM "+GXflowDBSchemaPrefix+"[WFProject] WITH (NOLOCK) WHERE [WFPrjName] = @AV17WFPrjName ORDER BY [WFPrjName] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00D02,1, 2 ,false,true )
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Column 1 is read as up to 100 characters into buf[0], and column 2 as up to 254
               // into buf[1]. The caller's buffer order must match.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 100);
                  ((string[]) buf[1])[0] = rslt.getString(2, 254);
                  return;
      }
   }

   public void setParameters( int cursor ,
                              IFieldSetter stmt ,
                              Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  // Binds parms[0] as the project name to the first placeholder.
                  stmt.SetParameter(1, (string)parms[0]);
                  return;
      }
   }
   }

}
