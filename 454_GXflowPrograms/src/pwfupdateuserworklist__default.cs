/*
 * Supplies the SQL for a data store helper on the configured store. Cursor 0 reads the WFPref row
 * whose WFPrefId is 1200. Cursor 1 sets WFUsrRblReq to 1 for one user, but only while it is still
 * 0. getCursors returns them in index order, cursor 0 as a read-only ForEachCursor and cursor 1 as
 * an UpdateCursor. Table names carry the configured schema prefix.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.Ado;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Programs;
using GeneXus.Procedure;
using GeneXus.Metadata;
using GeneXus.Printer;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Search;
using System.Data.Common;
using IBM.Data.DB2;
namespace GXflow.Programs
{
   public class pwfupdateuserworklist__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Data store name from configuration, cached statically; "Default" when the key is missing.
      /// </summary>
      private String GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore ;
         }
      }

      private String GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema ;
         }
      }

      private String GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI ;
         }
      }

      /// <summary>
      /// Prefix placed before table names: schema "WF" gives "WF.", and an empty schema gives none.
      /// </summary>
      private String GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != String.Empty )
            {
               return GXflowDBSchema + "." ;
            }
            else
            {
               return String.Empty ;
            }
         }
      }

      public override String getDataStoreName( )
      {
         return GXflowDataStore ;
      }

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
       };
    }

    /// <summary>
    /// Static and built on first use, so the SQL keeps the schema prefix read at that moment.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          // The select has no placeholders because its id is written into the SQL text, so this
          // list is empty.
          Object[] prmP00OO2;
          prmP00OO2 = new Object[] {
          };
          Object[] prmP00OO3;
          prmP00OO3 = new Object[] {
          new Object[] {"AV32WFUsrCod",DB2Type.Char,40,0}
          };
          // The update's WFUsrRblReq = 0 condition makes repeats harmless. A user at 0 becomes 1,
          // while a user already at 1 matches no row and is left unchanged.
          def= new CursorDef[] {
              new CursorDef("P00OO2", "SELECT WFPrefId, WFPrefValue FROM " + GXflowDBSchemaPrefix + "WFPref WHERE WFPrefId = 1200 ORDER BY WFPrefId  FOR FETCH ONLY", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP00OO2,1,2,true,true )
             ,new CursorDef("P00OO3", "UPDATE " + GXflowDBSchemaPrefix + "WFUsers SET WFUsrRblReq=1  WHERE (WFUsrCod = ?) AND (WFUsrRblReq = 0)", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00OO3)
          };
       }
    }

    /// <summary>
    /// For cursor 0, copies the id as a short and the value, up to 100 characters, into buffers 0
    /// and 1.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
          case 0 :
             ((short[]) buf[0])[0] = rslt.getShort(1);
             ((String[]) buf[1])[0] = rslt.getString(2, 100) ;
             return;
       }
    }

    /// <summary>
    /// Only cursor 1 has a placeholder, bound to the user code. Cursor 0 has no case, so nothing is
    /// bound for it.
    /// </summary>
    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       switch ( cursor )
       {
          case 1 :
             stmt.SetParameter(1, (String)parms[0]);
             return;
       }
    }

    private static String _GXflowDataStore = null ;
    private static String _GXflowDBSchema = null ;
    private static String _GXFlowDeclareRI = null ;
 }

}
