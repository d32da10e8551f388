/*
 * Defines the one SQL cursor that the toolbar procedure uses, on the data store named by the
 * GXflowDataStore configuration key. The query joins the client-application action table with the
 * actions table, keeps the rows for one client application id, and orders them by that id and the
 * action order. getCursors builds the definition on first call, and getResults copies each fetched
 * row into the caller's buffers by position.
 */
using System;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Configuration;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Web.Security;
using GeneXus.Http.Client;
namespace GXflow.Programs {
   public class wfgettoolbar__default : DataStoreHelperBase, IDataStoreHelper
   {
      static string _GXflowDataStore = null;
      static string _GXflowDBSchema = null;
      static string _GXFlowDeclareRI = null;
      /// <summary>
      /// Gives the configured data store name, or "Default" when the key is missing.
      /// getDataStoreName returns this value.
      /// </summary>
      private string GXflowDataStore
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

      private string GXflowDBSchema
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

      private string GXFlowDeclareRI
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
      /// The prefix is placed before both table names in the SQL text. An empty schema leaves them
      /// unqualified.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if (GXflowDBSchema != String.Empty)
               return GXflowDBSchema + ".";
            else
               return String.Empty;
         }
      }

      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[]{ 
         new ForEachCursor(def[0])};
      }

      /// <summary>
      /// The definitions are static and built once. The schema prefix in effect at the first build
      /// stays in the SQL for the life of the process.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00K32;
            prmP00K32 = new Object[] {
            new ParDef("@AV15cliApp",GXType.NChar,100,0)
            };
            String cmdBufferP00K32;
            cmdBufferP00K32="SELECT T1.[WFCAppId], T1.[WFActId], T2.[WFActName], T2.[WFActIconId], T1.[WFCAppActAccLvl], T1."+
            "[WFCAppActOrder] FROM ("+ GXflowDBSchemaPrefix +"[WFCAppAct] T1 WITH (NOLOCK) INNER JOIN "+ GXflowDBSchemaPrefix +"[WFActions] T2 WITH (NOLOCK) ON T2.[WFActId] = T1.[WFActId]) WHERE T1.[WF"+
            "CAppId] = @AV15cliApp ORDER BY T1.[WFCAppId], T1.[WFCAppActOrder] ";
            def= new CursorDef[] {
                new CursorDef("P00K32", cmdBufferP00K32,false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00K32, 100,GxCacheFrequency.OFF,true,false )
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Six columns fill eight buffers. Buffers 4 and 6 hold null flags for the icon id
               // and the access level, which are read just before them.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 100);
                  ((string[]) buf[1])[0] = rslt.getString(2, 100);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((long[]) buf[3])[0] = rslt.getLong(4);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  ((short[]) buf[5])[0] = rslt.getShort(5);
                  ((bool[]) buf[6])[0] = rslt.wasNull(5);
                  ((short[]) buf[7])[0] = rslt.getShort(6);
                  return;
      }
   }

    void IDataStoreHelper.setParameters( int cursor ,
                                         IFieldSetter stmt ,
                                         Object[] parms )
    {
       // Parameter binding is left entirely to the base helper.
       base.setParameters(cursor, stmt, parms);
    }

}

}
