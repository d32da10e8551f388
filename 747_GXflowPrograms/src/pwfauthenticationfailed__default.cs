/*
 * Supplies the SQL for three cursors: an insert into WFFailAut recording a user and a time, a read
 * of one user's code and last-connection time from WFUsers, and a count of that user's WFFailAut
 * rows since a start time and after the last connection. getCursors returns them at indexes 0 to 2
 * in the same order as the definitions, and getResults copies fetched columns into the caller's
 * one-element buffers by that index. Every table name gets the configured schema prefix.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;

namespace GXflow.Programs
{
   public class pwfauthenticationfailed__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      /// <summary>
      /// Built once and shared by every instance, since the field is static.
      /// </summary>
      private static GeneXus.Data.NTier.ADO.CursorDef[] def;

      private string GXflowDataStore
      {
         get
         {
            if ( _GXflowDataStore == null )
            {
               if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out  _GXflowDataStore) )
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore;
         }
      }

      private string GXflowDBSchema
      {
         get
         {
            if ( _GXflowDBSchema == null )
            {
               if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out  _GXflowDBSchema) )
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema;
         }
      }

      private string GXFlowDeclareRI
      {
         get
         {
            if ( _GXFlowDeclareRI == null )
            {
               if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out  _GXFlowDeclareRI) )
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get
         {
            if ( GXflowDBSchema != string.Empty )
               return GXflowDBSchema + ".";
            else
               return string.Empty;
         }
      }

      /// <summary>
      /// The cursors run against the data store named by the GXflowDataStore setting, "Default" if
      /// unset.
      /// </summary>
      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      public GeneXus.Data.NTier.ICursor[] getCursors( )
      {
         cursorDefinitions();
         // Index 0 is an update cursor because the insert returns no rows; 1 and 2 are read
         // cursors, so this order must match def.
         return new GeneXus.Data.NTier.ADO.Cursor[] {
          new GeneXus.Data.NTier.ADO.UpdateCursor(def[0])
         ,new GeneXus.Data.NTier.ADO.ForEachCursor(def[1])
         ,new GeneXus.Data.NTier.ADO.ForEachCursor(def[2])
       };
    }

    private void cursorDefinitions( )
    {
     // The schema prefix in effect on the first call is built into the SQL text and kept for later
     // calls.
     if ( def == null )
     {
     Object[] prmP00G72;
     // Parameter names match the @ placeholders in the SQL below and are listed in the same order.
     prmP00G72 = new Object[] {
     new GeneXus.Data.ADO.ParDef("@WFFailAutUser",GeneXus.Data.GXType.NChar,100,40) ,
     new GeneXus.Data.ADO.ParDef("@WFFailAutTime",GeneXus.Data.GXType.DateTime,8,5)
     };
     Object[] prmP00G73;
     prmP00G73 = new Object[] {
     new GeneXus.Data.ADO.ParDef("@AV16WFUsrCod",GeneXus.Data.GXType.NChar,100,40)
     };
     Object[] prmP00G74;
     prmP00G74 = new Object[] {
     new GeneXus.Data.ADO.ParDef("@AV16WFUsrCod",GeneXus.Data.GXType.NChar,100,40) ,
     new GeneXus.Data.ADO.ParDef("@AV11startTime",GeneXus.Data.GXType.DateTime,8,5) ,
     new GeneXus.Data.ADO.ParDef("@AV14WFUsrLstCon",GeneXus.Data.GXType.DateTime,8,5)
     };
     def= new GeneXus.Data.NTier.ADO.CursorDef[] {
         new GeneXus.Data.NTier.ADO.CursorDef("P00G72", "INSERT INTO " + GXflowDBSchemaPrefix + "[WFFailAut]([WFFailAutUser], [WFFailAutTime]) VALUES(@WFFailAutUser, @WFFailAutTime)", GxErrorMask.GX_NOMASK,prmP00G72)
        ,new GeneXus.Data.NTier.ADO.CursorDef("P00G73", "SELECT [WFUsrCod], [WFUsrLstCon] FROM " + GXflowDBSchemaPrefix + "[WFUsers] WITH (NOLOCK) WHERE [WFUsrCod] = @AV16WFUsrCod ORDER BY [WFUsrCod] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00G73,1,GxCacheFrequency.TIME_TO_TIME ,false,true )
        ,new GeneXus.Data.NTier.ADO.CursorDef("P00G74", "SELECT COUNT(*) FROM " + GXflowDBSchemaPrefix + "[WFFailAut] WITH (NOLOCK) WHERE ([WFFailAutUser] = @AV16WFUsrCod and [WFFailAutTime] >= @AV11startTime) AND ([WFFailAutTime] > @AV14WFUsrLstCon) ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00G74,1,GxCacheFrequency.OFF ,true,false )
     };
     }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
          switch ( cursor )
          {
                // Cursor 1 fills buf[0] with the user code and buf[1] with the last-connection
                // time; cursor 0 has no case because the insert yields no rows.
                case 1 :
                   ((String[]) buf[0])[0] = rslt.getVarchar(1) ;
                   ((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2) ;
                   return;
                case 2 :
                   ((short[]) buf[0])[0] = rslt.getShort(1) ;
                   return;
          }
    }

   /// <summary>
   /// Parameter binding is left to the base helper.
   /// </summary>
   void GeneXus.Data.NTier.IDataStoreHelper.setParameters(int l, GeneXus.Data.NTier.IFieldSetter m, object[] n) => base.setParameters(l, m, n);

    private static string _GXflowDataStore=null;
    private static string _GXflowDBSchema=null;
    private static string _GXFlowDeclareRI=null;
    }

}
