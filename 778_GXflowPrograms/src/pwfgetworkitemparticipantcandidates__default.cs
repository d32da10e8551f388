using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Configuration;
namespace GXflow.Programs
{
   /// <summary>
   /// pwfgetworkitemparticipantcandidates' cursor, written for this build from its caller (no part
   /// holds it): the users of a work item's work list with their name, e-mail, blocked and
   /// out-of-office flags (the worklist's user subtype; the user joined outer, as the caller keeps a
   /// null flag for each), columns as pwflistroleusers' cursors read WFUsers.
   /// </summary>
   public class pwfgetworkitemparticipantcandidates__default : DataStoreHelperBase, IDataStoreHelper
   {
      private string GXflowDataStore
      {
         get
         {
            if ( _GXflowDataStore == null)
            {
               if ( ! Config.GetValueOf("GXflowDataStore",out _GXflowDataStore))
                  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }
      private string GXflowDBSchema
      {
         get
         {
            if ( _GXflowDBSchema == null)
            {
               if ( ! Config.GetValueOf("GXflowDBSchema",out _GXflowDBSchema))
                  _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }
      private string GXflowDBSchemaPrefix
      {
         get
         {
            if (GXflowDBSchema != string.Empty)
               return GXflowDBSchema + ".";
            return string.Empty;
         }
      }
      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] { new ForEachCursor(def[0]) };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP001E2 = new Object[] {
            new ParDef("@AV9WFItemId",GXType.Int64,10,0)
            };
            def= new CursorDef[] {
                new CursorDef("P001E2", "SELECT T1.[WFWrkLstItemId], T2.[WFUsrName] AS WFWrkLstUName, T2.[WFUsrEmail] AS WFWrkLstUEmail, T2.[WFUsrBloc] AS WFWrkLstUBloc, T2.[WFUsrOut] AS WFWrkLstUOut, T1.[WFWrkLstUsrCod] FROM (" + GXflowDBSchemaPrefix + "[WFWorklist] T1 WITH (NOLOCK) LEFT JOIN " + GXflowDBSchemaPrefix + "[WFUsers] T2 WITH (NOLOCK) ON T2.[WFUsrCod] = T1.[WFWrkLstUsrCod]) WHERE T1.[WFWrkLstItemId] = @AV9WFItemId ORDER BY T1.[WFWrkLstItemId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP001E2,100, GxCacheFrequency.OFF ,false,false )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1) ;
                  ((string[]) buf[1])[0] = rslt.getString(2, 100) ;
                  ((bool[]) buf[2])[0] = rslt.wasNull(2) ;
                  ((string[]) buf[3])[0] = rslt.getString(3, 100) ;
                  ((bool[]) buf[4])[0] = rslt.wasNull(3) ;
                  ((short[]) buf[5])[0] = rslt.getShort(4) ;
                  ((bool[]) buf[6])[0] = rslt.wasNull(4) ;
                  ((short[]) buf[7])[0] = rslt.getShort(5) ;
                  ((bool[]) buf[8])[0] = rslt.wasNull(5) ;
                  ((string[]) buf[9])[0] = rslt.getString(6, 40) ;
                  return;
         }
      }

      void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter stmt ,
                                           Object[] parms )
      {
         base.setParameters(cursor, stmt, parms);
      }

      private static string _GXflowDataStore = null;
      private static string _GXflowDBSchema = null;
   }
}
