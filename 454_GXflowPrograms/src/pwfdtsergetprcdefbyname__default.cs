/*
               File: PWFDTSERGETPRCDEFBYNAME
        Description: WF_DTS_ER_GetProcessDefinitionByName
       Generated on: April 30, 2019 18:41:2.15
       Program type: ExternalProcedure
          Main DBMS: SQL Server 2017
*/
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Programs;

#pragma warning disable CA1001
#pragma warning disable SYSLIB0011
#pragma warning disable CA1861

namespace GXflow.Programs
{
   /// <summary>
   /// Supplies the SQL and column mapping for one cursor that finds an enabled process definition
   /// by its exact name.
   /// </summary>
   public class pwfdtsergetprcdefbyname__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Static, so the definitions are built once for all instances, with the schema prefix fixed
      /// at that point.
      /// </summary>
      private static CursorDef[] def;


      /// <summary>
      /// Data store name from the GXflowDataStore key, or "Default" when the key is absent; it is
      /// cached after the first read.
      /// </summary>
      private String GXflowDataStore
      {
         get
         {
            if ( _GXflowDataStore == null )
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
                  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }

      /// <summary>
      /// Schema name from configuration, or empty when the key is absent.
      /// </summary>
      private String GXflowDBSchema
      {
         get
         {
            if ( _GXflowDBSchema == null )
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
                  _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }

      private String GXFlowDeclareRI
      {
         get
         {
            if ( _GXFlowDeclareRI == null )
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
                  _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }

      /// <summary>
      /// Prefix placed before [WFProcess]; it is empty when no schema is configured.
      /// </summary>
      private String GXflowDBSchemaPrefix
      {
         get
         {
            if (GXflowDBSchema != String.Empty)
               return GXflowDBSchema + ".";
            else
               return String.Empty;
         }
      }

      /// <summary>
      /// Tells the provider which configured data store runs this cursor.
      /// </summary>
      public override String getDataStoreName()
      {
         return GXflowDataStore;
      }

      /// <summary>
      /// One read cursor, at index 0.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[]{
          new ForEachCursor(def[0])
         };
      }

      private void cursorDefinitions()
      {
         if ( def == null )
         {
            Object[] prmP004K2;
            // One variable-length string parameter of up to 254 characters, holding the process
            // name.
            prmP004K2 = new Object[] {
            new ParDef("@AV8WFPrcName",GXType.VarChar,254,0)
            };
            // Returns at most one row: a process with WFPrcEnb 'Y' and a matching name, read
            // without locks.
            def= new CursorDef[] {
                new CursorDef("P004K2", "SELECT TOP 1 [WFPrcEnb], [WFPrcName], [WFPrcId] FROM " + GXflowDBSchemaPrefix + "[WFProcess] WITH (NOLOCK) WHERE [WFPrcEnb] = 'Y' and [WFPrcName] = @AV8WFPrcName ORDER BY [WFPrcEnb], [WFPrcName] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP004K2, 1,GxCacheFrequency.HARDLY_EVER ,false,true)
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Buffer 0 gets the one-character enabled flag, buffer 1 the name and buffer 2 the
               // process id. Any buffer array passed in must follow this order and these types.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  break;
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] buf )
      {
         // Binding is done by the base class using the parameter definitions.
         base.setParameters( cursor, stmt, buf);
      }

      /// <summary>
      /// Configuration caches kept only by this helper.
      /// </summary>
      private static string _GXflowDataStore = null ;
      private static string _GXflowDBSchema = null ;
      private static string _GXFlowDeclareRI = null ;
   }

}
