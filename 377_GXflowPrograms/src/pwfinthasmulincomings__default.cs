/*
 * Defines a single cursor that counts WFNet2 rows matching a process id and a task code, and maps
 * its parameters and its single result for a data store provider. The data store name and schema
 * prefix come from configuration and are cached in static fields shared by all instances.
 */
using System;
using GeneXus.Application;
using System.Web;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GXflow.Programs
{
	public class pwfinthasmulincomings__default : DataStoreHelperBase, IDataStoreHelper
	{
      /// <summary>
      /// Built on the first getCursors call and reused afterward, so the schema prefix in the SQL
      /// is fixed at that point.
      /// </summary>
      private static CursorDef[] def;
      private String GXflowDataStore
      {
         get
         {
            if(_GXflowDataStore == null)
            {
               if(!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }
      private String GXflowDBSchema
      {
         get
         {
            if(_GXflowDBSchema == null)
            {
               if(!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }
      private String GXFlowDeclareRI
      {
         get
         {
            if(_GXFlowDeclareRI == null)
            {
               if(!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }
      /// <summary>
      /// A configured schema "wf" gives "wf.WFNet2". An empty schema leaves the table name
      /// unqualified.
      /// </summary>
      private String GXflowDBSchemaPrefix
      {
         get
         {
            if (StringUtil.StrCmp(GXflowDBSchema, String.Empty) != 0) return GXflowDBSchema + "."; else return String.Empty;
         }
      }

      public override String getDataStoreName( )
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

    private void cursorDefinitions( )
    {
        // AV19WFPrcId binds as an integer and AV20WFTaskCod as a smallint, in that order, matching
        // setParameters.
        if (def == null)
            def= new CursorDef[] {
                new CursorDef("P00DC2", "SELECT COUNT(*) FROM " + GXflowDBSchemaPrefix + "WFNet2 WHERE WFNetPrcId = :AV19WFPrcId and WFNetTaskCod = :AV20WFTaskCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new Object[] {"AV19WFPrcId",NpgsqlTypes.NpgsqlDbType.Integer,6,0}, new Object[] {"AV20WFTaskCod",NpgsqlTypes.NpgsqlDbType.Smallint,4,0}} ,1, 2, true, false )
             };
     }

     /// <summary>
     /// COUNT(*) returns a single row, so a long[] buffer of size one receives the count. A result
     /// of 0 means no matching rows.
     /// </summary>
     public void getResults( int cursor ,  IFieldGetter rslt ,  Object[] buf )
     {
           switch ( cursor )
           {
                     case 0 :
                           ((long[]) buf[0])[0] = rslt.getLong(1);
                           return;
           }
     }

     /// <summary>
     /// The caller must pass an int and then a short in parms, or the casts fail at run time.
     /// </summary>
     public void setParameters( int cursor ,  IFieldSetter stmt ,  Object[] parms )
     {
           switch ( cursor )
           {
                     case 0 :
                           stmt.SetParameter(1, (int)parms[0]);
                           stmt.SetParameter(2, (short)parms[1]);
                           return;
           }
     }

      private static String _GXflowDataStore = null;
      private static String _GXflowDBSchema = null;
      private static String _GXFlowDeclareRI = null;
  }

}
