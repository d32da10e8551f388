/*
 * Supplies the two read-only queries over the WFPref table that a settings loader runs through the
 * data-store layer: cursor 0 fetches only the row whose WFPrefId is 1, and cursor 1 reads every
 * row ordered by WFPrefId. The cursor definitions are built once into a static array, with the
 * table name qualified by the configured schema. getResults copies each fetched row into the
 * caller's one-element buffers. The data-store name and schema come from configuration on first
 * use and stay cached in static fields for the rest of the process.
 */
using System;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Reorg;
using System.Xml.Serialization;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data.NTier;
using GeneXus.Application;
using GeneXus.Resources;
using GeneXus.Mail;
using GeneXus.Mail.GxMailCore;
using GeneXus.Web.Security;
using GeneXus.HttpHandlerFactory;
namespace GXflow.Programs {
   public class pwfloadsettingscache__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      /// <summary>
      /// Shared by every instance and filled on the first getCursors call, so the schema prefix
      /// baked into its SQL is fixed from then on.
      /// </summary>
      private static CursorDef[] def;
      private string GXflowDataStore
      {
         get { 
            if ( _GXflowDataStore == null )
            {
               // A null field means the key has not been looked up yet; a missing key falls back
               // to the data store named "Default".
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore )) _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }

      private string GXflowDBSchema
      {
         get { 
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema )) _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }
      private string GXFlowDeclareRI
      {
         get { 
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI )) _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }
      private string GXflowDBSchemaPrefix
      {
         get { 
            // With schema "wf" the table becomes wf.[WFPref]; with an empty schema the name stays
            // unqualified.
            return GXflowDBSchema!=string.Empty ? GXflowDBSchema+"." : string.Empty;
         }
      }

      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
       };
    }

    private void cursorDefinitions( )
    {
       if ( def == null )
       {
         Object[] prmP00PA2;
         prmP00PA2 = new Object[] {
         };
         Object[] prmP00PA3;
         prmP00PA3 = new Object[] {
         };
         // WITH (NOLOCK) lets SQL Server read these rows without waiting on locks held by writers.
         def= new CursorDef[] {
             new CursorDef("P00PA2", "SELECT [WFPrefId], [WFPrefValue] FROM " + GXflowDBSchemaPrefix + "[WFPref] WITH (NOLOCK) WHERE [WFPrefId] = 1 ORDER BY [WFPrefId] ",false, GxErrorMask.GX_NOMASK + GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00PA2, 1,GxCacheFrequency.OFF ,false,true )
            ,new CursorDef("P00PA3", "SELECT [WFPrefValue], [WFPrefId] FROM " + GXflowDBSchemaPrefix + "[WFPref] WITH (NOLOCK) ORDER BY [WFPrefId] ",false, GxErrorMask.GX_NOMASK + GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00PA3, 100,GxCacheFrequency.OFF ,false,false )
         };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Column order differs per cursor: cursor 0 selects id then value, cursor 1 value
             // then id, so the buffer types swap with it.
             case 0 :
                ((short[]) buf[0])[0] = rslt.getShort(1) ;
                ((string[]) buf[1])[0] = rslt.getVarchar(2) ;
                return;
             case 1 :
                ((string[]) buf[0])[0] = rslt.getVarchar(1) ;
                ((short[]) buf[1])[0] = rslt.getShort(2) ;
                return;
       }
    }

    private static string _GXflowDataStore = null;
    private static string _GXflowDBSchema = null;
    private static string _GXFlowDeclareRI = null;
 }

}
