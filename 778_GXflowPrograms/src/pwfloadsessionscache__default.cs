/*
 * Defines the two SQL queries the session-cache loader reads from, and copies their columns into
 * its buffers. cursorDefinitions builds the static def array once, on the first getCursors call,
 * and every instance then shares it. getCursors wraps each definition in a ForEachCursor in the
 * same order: cursor 0 lists sessions with WFSHVal = 1, and cursor 1 fetches rows by one session
 * code. setParameters binds the session code for cursor 1, and getResults fills element 0 of each
 * caller buffer for every fetched row.
 */
using System;
using System.Data;
using GeneXus.Utils;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.ADO;
namespace GXflow.Programs
{
   public class pwfloadsessionscache__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      private static GeneXus.Data.NTier.ADO.CursorDef[] def;
      /// <summary>
      /// These settings are cached the same way as in the procedure: read from configuration on
      /// first use and kept in static fields. They default to "Default" or an empty string.
      /// </summary>
      private string GXflowDataStore
      {
         get {
            if ( ( (string)(_GXflowDataStore) == null ) )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore;
         }
      }
      private static string _GXflowDataStore;
      private string GXflowDBSchema
      {
         get {
            if ( ( (string)(_GXflowDBSchema) == null ) )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema;
         }
      }
      private static string _GXflowDBSchema;
      private string GXFlowDeclareRI
      {
         get {
            if ( ( (string)(_GXFlowDeclareRI) == null ) )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI;
         }
      }
      private static string _GXFlowDeclareRI;
      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty )
            {
               return GXflowDBSchema + ".";
            }
            else
            {
               return string.Empty;
            }
         }
      }
      /// <summary>
      /// Names the data store the provider opens, taken from the GXflowDataStore setting.
      /// </summary>
      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      public GeneXus.Data.NTier.ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new GeneXus.Data.NTier.ICursor[] {
          new GeneXus.Data.NTier.ADO.ForEachCursor(def[0])
         , new GeneXus.Data.NTier.ADO.ForEachCursor(def[1])
         };
      }

      private void cursorDefinitions( )
      {
         // The schema prefix is concatenated into the SQL only on this first build, so the query
         // text stays fixed for the rest of the process.
         if ( def == null )
         {
            Object[] prmP00PK2;
            prmP00PK2 = new Object[] {
            } ;
            Object[] prmP00PK3;
            prmP00PK3 = new Object[] {
            new Object[] {"@AV9WFSH",SqlDbType.Char,100,0}
            } ;
            // Cursor 0 orders by user, then flag, then newest connection time first. Cursor 1
            // matches one session code against a Char(100) parameter. WITH (NOLOCK) makes both
            // reads skip shared locks.
            def= new GeneXus.Data.NTier.ADO.CursorDef[] {
                new GeneXus.Data.NTier.ADO.CursorDef("P00PK2", "SELECT [WFUsrCod], [WFSH], [WFSHConTime], [WFSHVal] FROM " + GXflowDBSchemaPrefix + "[WFSessions] WITH (NOLOCK) WHERE [WFSHVal] = 1 ORDER BY [WFUsrCod], [WFSHVal], [WFSHConTime] DESC ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00PK2,100,0,true,false )
             , new GeneXus.Data.NTier.ADO.CursorDef("P00PK3", "SELECT [WFSH], [WFUsrCod], [WFSHConTime] FROM " + GXflowDBSchemaPrefix + "[WFSessions] WITH (NOLOCK) WHERE [WFSH] = @AV9WFSH ORDER BY [WFSH] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00PK3,1,0,false,true )
             };
         }
      }

      public void getResults( int cursor ,
                              GeneXus.Data.NTier.IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Column positions are 1-based and follow the SELECT list: user, session, time,
               // flag. Each buffer slot is the matching one-element array registered in the
               // procedure's initialize.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 40);
                  ((string[]) buf[1])[0] = rslt.getString(2, 100);
                  ((DateTime[]) buf[2])[0] = rslt.getGXDateTime(3);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  return;
               // Cursor 1 selects session first and user second, so buf[0] receives the
               // 100-character session code and buf[1] the 40-character user code.
               case 1 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 100);
                  ((string[]) buf[1])[0] = rslt.getString(2, 40);
                  ((DateTime[]) buf[2])[0] = rslt.getGXDateTime(3);
                  return;
         }
      }

      public void setParameters( int cursor ,
                                 GeneXus.Data.NTier.IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               // Only cursor 1 has a parameter; cursor 0 falls through the switch with nothing
               // bound.
               case 1 :
                  stmt.SetParameter(1, (string)parms[0]);
                  return;
         }
      }

   }

}
