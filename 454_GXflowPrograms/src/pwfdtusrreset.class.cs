/*
 * Supplies the SQL and result mapping for a two-step user update on the WFUsers table. Cursor 0
 * reads one user row by WFUsrCod under an update lock. Cursor 1 writes the encrypted password, the
 * password expiry date and the must-change flag back to that same user code. Table names are
 * prefixed with the configured schema, and the data store name comes from configuration.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;

namespace GXflow.Programs
{
    public class pwfdtusrreset__default : DataStoreHelperBase, IDataStoreHelper
    {
      /// <summary>
      /// The definitions are static, so they are built once and shared by all helper instances; the
      /// schema prefix is therefore fixed at first use.
      /// </summary>
      private static GeneXus.Data.NTier.ADO.CursorDef[] def;
      private string GXflowDataStore
      {
         get
         {
            if (_GXflowDataStore==null)
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default";
            }
         return _GXflowDataStore ; }
      }

      private string GXflowDBSchema
      {
        get
        {
            if (_GXflowDBSchema==null)
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = "";
            }
            return _GXflowDBSchema ;
        }
      }

      private string GXFlowDeclareRI
      {
         get
         {
            if (_GXFlowDeclareRI==null)
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = "";
            }
         return _GXFlowDeclareRI ; }
      }

      private string GXflowDBSchemaPrefix
      {
         get {
           return  (GXflowDBSchema!=string.Empty ? GXflowDBSchema + "." : string.Empty) ;
         }
      }

      private static string _GXflowDataStore =null ;
      private static string _GXflowDBSchema =null ;
      private static string _GXFlowDeclareRI =null ;

      public override String getDataStoreName( )
      {
         return GXflowDataStore;
      }

      /// <summary>
      /// The array positions are the cursor numbers callers use: 0 is the lock-and-read cursor and
      /// 1 is the update cursor.
      /// </summary>
      public GeneXus.Data.NTier.ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new GeneXus.Data.NTier.ADO.Cursor[] {
          new GeneXus.Data.NTier.ADO.ForEachCursor(def[0])
         ,new GeneXus.Data.NTier.ADO.UpdateCursor(def[1])
       };
    }

    private void cursorDefinitions( )
    {
      if ( def == null )
      {
         Object[] prmP005O2;
         prmP005O2 = new Object[] {
         new GeneXus.Data.NTier.ParDef("@WFUsrCod",GXType.NChar,100,40)
         };
         Object[] prmP005O3;
         prmP005O3 = new Object[] {
         new GeneXus.Data.NTier.ParDef("@WFUsrEncPwd",GXType.Char,100,0) ,
         new GeneXus.Data.NTier.ParDef("@WFUsrPwdExpDate",GXType.Date,8,5) ,
         new GeneXus.Data.NTier.ParDef("@WFUsrPwdMustChg",GXType.Boolean,1,0) ,
         new GeneXus.Data.NTier.ParDef("@WFUsrCod",GXType.NChar,100,40)
         };
         // UPDLOCK holds the selected row so the following UPDATE in the same transaction changes
         // the row that was read. The UPDATE parameters follow the SET columns and then the WHERE
         // key, matching the order of prmP005O3.
         def = new GeneXus.Data.NTier.ADO.CursorDef[] {
             new GeneXus.Data.NTier.ADO.CursorDef("P005O2", "SELECT [WFUsrCod], [WFUsrUID], [WFUsrEncPwd], [WFUsrPwdExpDate], [WFUsrPwdMustChg] FROM " + GXflowDBSchemaPrefix + "[WFUsers] WITH (UPDLOCK) WHERE [WFUsrCod] = @WFUsrCod ORDER BY [WFUsrCod] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP005O2,1, GxCacheFrequency.TIME_TO_TIME ,true,true )
            ,new GeneXus.Data.NTier.ADO.CursorDef("P005O3", "UPDATE " + GXflowDBSchemaPrefix + "[WFUsers] SET [WFUsrEncPwd]=@WFUsrEncPwd, [WFUsrPwdExpDate]=@WFUsrPwdExpDate, [WFUsrPwdMustChg]=@WFUsrPwdMustChg  WHERE [WFUsrCod] = @WFUsrCod", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP005O3)
         };
      }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Only cursor 0 returns rows. The buffers follow the SELECT column order, and the
             // boolean must-change column is read as a short.
             case 0 :
                ((String[]) buf[0])[0] = rslt.getVarchar(1);
                ((String[]) buf[1])[0] = rslt.getString(2, 40);
                ((String[]) buf[2])[0] = rslt.getString(3, 100);
                ((DateTime[]) buf[3])[0] = rslt.getGXDateTime(4);
                ((short[]) buf[4])[0] = rslt.getShort(5);
                break;
       }
    }

    /// <summary>
    /// Parameters are bound by the base helper from the ParDef lists given to each CursorDef.
    /// </summary>
    void IDataStoreHelper.setParameters( int cursor ,
                                          IFieldSetter stmt ,
                                          Object[] parms )
    {
       base.setParameters(cursor, stmt, parms);
    }

  }

}
