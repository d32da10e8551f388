// Written for this build from its caller (twfapp_bc, the WFApp business component with its level
// WFAppParm): no part holds this data-store helper. Its cursors are the ones twfapp_bc runs, in the
// order it numbers them; the tables and columns are those of the workflow's reorganization (WFApp:
// WFAppUID NCHAR(40), WFAppUrl NVARCHAR2(254), WFAppFullName NCHAR(254), WFAppFileName NCHAR(256),
// WFAppProjName NVARCHAR2(100), WFAppIsRule NUMERIC(1), WFAppEncParms NUMERIC(1), WFAppType NCHAR(1);
// WFAppParm: WFAppUID, WFAppParmIndex NUMERIC(4), WFAppParmName NVARCHAR2(100), WFAppParmType NCHAR(1),
// WFAppParmInOut NCHAR(1)). Its delete checks read the dynamic applications and rules by the UID their
// records map onto WFAppUID (SdtTWFDynApp, twfrule_bc__default), the task applications and mappings by WFAppUID.
using System;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GXflow.Programs {
   public class twfapp_bc__default : DataStoreHelperBase, IDataStoreHelper
   {
      private static CursorDef[] def;
      private static string _GXflowDataStore = null;
      private static string _GXflowDBSchema = null;

      private string GXflowDBSchemaPrefix
      {
         get
         {
            if ( _GXflowDBSchema == null && ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
               _GXflowDBSchema = "";
            return _GXflowDBSchema != String.Empty ? _GXflowDBSchema + "." : String.Empty;
         }
      }

      public override string getDataStoreName( )
      {
         if ( _GXflowDataStore == null && ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
            _GXflowDataStore = "Default";
         return _GXflowDataStore;
      }

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] { new ForEachCursor(def[0]), new ForEachCursor(def[1]), new ForEachCursor(def[2]), new ForEachCursor(def[3]), new ForEachCursor(def[4]), new ForEachCursor(def[5]), new UpdateCursor(def[6]), new UpdateCursor(def[7]), new UpdateCursor(def[8]), new ForEachCursor(def[9]), new ForEachCursor(def[10]), new ForEachCursor(def[11]), new ForEachCursor(def[12]), new ForEachCursor(def[13]), new ForEachCursor(def[14]), new ForEachCursor(def[15]), new UpdateCursor(def[16]), new UpdateCursor(def[17]), new UpdateCursor(def[18]), new ForEachCursor(def[19]), new ForEachCursor(def[20]) };
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmUID = new Object[] {
            new ParDef("@WFAppUID",GXType.NChar,40,0)
            };
            Object[] prmParmKey = new Object[] {
            new ParDef("@WFAppUID",GXType.NChar,40,0) ,
            new ParDef("@WFAppParmIndex",GXType.Int16,4,0)
            };
            Object[] prmBC001Q8 = new Object[] {
            new ParDef("@WFAppUID",GXType.NChar,40,0) ,
            new ParDef("@WFAppUrl",GXType.NVarChar,254,0) ,
            new ParDef("@WFAppFullName",GXType.NChar,254,0) ,
            new ParDef("@WFAppFileName",GXType.NChar,256,0) ,
            new ParDef("@WFAppProjName",GXType.NVarChar,100,0) ,
            new ParDef("@WFAppIsRule",GXType.Int16,1,0) ,
            new ParDef("@WFAppEncParms",GXType.Int16,1,0) ,
            new ParDef("@WFAppType",GXType.NChar,1,0)
            };
            Object[] prmBC001Q9 = new Object[] {
            new ParDef("@WFAppUrl",GXType.NVarChar,254,0) ,
            new ParDef("@WFAppFullName",GXType.NChar,254,0) ,
            new ParDef("@WFAppFileName",GXType.NChar,256,0) ,
            new ParDef("@WFAppProjName",GXType.NVarChar,100,0) ,
            new ParDef("@WFAppIsRule",GXType.Int16,1,0) ,
            new ParDef("@WFAppEncParms",GXType.Int16,1,0) ,
            new ParDef("@WFAppType",GXType.NChar,1,0) ,
            new ParDef("@WFAppUID",GXType.NChar,40,0)
            };
            Object[] prmBC001Q18 = new Object[] {
            new ParDef("@WFAppUID",GXType.NChar,40,0) ,
            new ParDef("@WFAppParmIndex",GXType.Int16,4,0) ,
            new ParDef("@WFAppParmName",GXType.NVarChar,100,0) ,
            new ParDef("@WFAppParmType",GXType.NChar,1,0) ,
            new ParDef("@WFAppParmInOut",GXType.NChar,1,0)
            };
            Object[] prmBC001Q19 = new Object[] {
            new ParDef("@WFAppParmName",GXType.NVarChar,100,0) ,
            new ParDef("@WFAppParmType",GXType.NChar,1,0) ,
            new ParDef("@WFAppParmInOut",GXType.NChar,1,0) ,
            new ParDef("@WFAppUID",GXType.NChar,40,0) ,
            new ParDef("@WFAppParmIndex",GXType.Int16,4,0)
            };
            string app = GXflowDBSchemaPrefix + "[WFApp]";
            string parm = GXflowDBSchemaPrefix + "[WFAppParm]";
            string cols = "[WFAppUID], [WFAppUrl], [WFAppFullName], [WFAppFileName], [WFAppProjName], [WFAppIsRule], [WFAppEncParms], [WFAppType]";
            string tm1Cols = "TM1.[WFAppUID], TM1.[WFAppUrl], TM1.[WFAppFullName], TM1.[WFAppFileName], TM1.[WFAppProjName], TM1.[WFAppIsRule], TM1.[WFAppEncParms], TM1.[WFAppType]";
            string parmCols = "[WFAppUID], [WFAppParmIndex], [WFAppParmName], [WFAppParmType], [WFAppParmInOut]";
            string parmTm1Cols = "T1.[WFAppUID], T1.[WFAppParmIndex], T1.[WFAppParmName], T1.[WFAppParmType], T1.[WFAppParmInOut]";
            def = new CursorDef[] {
                new CursorDef("BC001Q2", "SELECT " + parmCols + " FROM " + parm + " WITH (UPDLOCK) WHERE [WFAppUID] = @WFAppUID AND [WFAppParmIndex] = @WFAppParmIndex ",true, GxErrorMask.GX_NOMASK, false, this,prmParmKey,1, GxCacheFrequency.OFF ,true,false ) ,
                new CursorDef("BC001Q3", "SELECT " + parmCols + " FROM " + parm + " WITH (NOLOCK) WHERE [WFAppUID] = @WFAppUID AND [WFAppParmIndex] = @WFAppParmIndex ",true, GxErrorMask.GX_NOMASK, false, this,prmParmKey,1, GxCacheFrequency.OFF ,true,false ) ,
                new CursorDef("BC001Q4", "SELECT " + cols + " FROM " + app + " WITH (UPDLOCK) WHERE [WFAppUID] = @WFAppUID ",true, GxErrorMask.GX_NOMASK, false, this,prmUID,1, GxCacheFrequency.OFF ,true,false ) ,
                new CursorDef("BC001Q5", "SELECT " + cols + " FROM " + app + " WITH (NOLOCK) WHERE [WFAppUID] = @WFAppUID ",true, GxErrorMask.GX_NOMASK, false, this,prmUID,1, GxCacheFrequency.OFF ,true,false ) ,
                new CursorDef("BC001Q6", "SELECT " + tm1Cols + " FROM " + app + " TM1 WITH (NOLOCK) WHERE TM1.[WFAppUID] = @WFAppUID ORDER BY TM1.[WFAppUID]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmUID,100, GxCacheFrequency.OFF ,true,false ) ,
                new CursorDef("BC001Q7", "SELECT [WFAppUID] FROM " + app + " WITH (NOLOCK) WHERE [WFAppUID] = @WFAppUID  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmUID,1, GxCacheFrequency.OFF ,true,false ) ,
                new CursorDef("BC001Q8", "INSERT INTO " + app + "(" + cols + ") VALUES(@WFAppUID, @WFAppUrl, @WFAppFullName, @WFAppFileName, @WFAppProjName, @WFAppIsRule, @WFAppEncParms, @WFAppType)", GxErrorMask.GX_NOMASK, prmBC001Q8) ,
                new CursorDef("BC001Q9", "UPDATE " + app + " SET [WFAppUrl]=@WFAppUrl, [WFAppFullName]=@WFAppFullName, [WFAppFileName]=@WFAppFileName, [WFAppProjName]=@WFAppProjName, [WFAppIsRule]=@WFAppIsRule, [WFAppEncParms]=@WFAppEncParms, [WFAppType]=@WFAppType  WHERE [WFAppUID] = @WFAppUID", GxErrorMask.GX_NOMASK, prmBC001Q9) ,
                new CursorDef("BC001Q10", "DELETE FROM " + app + "  WHERE [WFAppUID] = @WFAppUID", GxErrorMask.GX_NOMASK, prmUID) ,
                new CursorDef("BC001Q11", "SELECT TOP 1 [WFDynAppUID], [WFDynAppVersion] FROM " + GXflowDBSchemaPrefix + "[WFDynApp] WITH (NOLOCK) WHERE [WFDynAppUID] = @WFAppUID ",true, GxErrorMask.GX_NOMASK, false, this,prmUID,1, GxCacheFrequency.OFF ,true,true ) ,
                new CursorDef("BC001Q12", "SELECT TOP 1 [WFRuleUID], [WFRuleVersion] FROM " + GXflowDBSchemaPrefix + "[WFRule] WITH (NOLOCK) WHERE [WFRuleUID] = @WFAppUID ",true, GxErrorMask.GX_NOMASK, false, this,prmUID,1, GxCacheFrequency.OFF ,true,true ) ,
                new CursorDef("BC001Q13", "SELECT TOP 1 [WFPrcId], [WFTaskCod], [WFTaskAppPlatform], [WFTaskAppType] FROM " + GXflowDBSchemaPrefix + "[WFTaskApp] WITH (NOLOCK) WHERE [WFAppUID] = @WFAppUID ",true, GxErrorMask.GX_NOMASK, false, this,prmUID,1, GxCacheFrequency.OFF ,true,true ) ,
                new CursorDef("BC001Q14", "SELECT TOP 1 [WFPrcId], [WFTaskCod], [WFAppUID], [WFAppParmIndex] FROM " + GXflowDBSchemaPrefix + "[WFTaskAppMap] WITH (NOLOCK) WHERE [WFAppUID] = @WFAppUID ",true, GxErrorMask.GX_NOMASK, false, this,prmUID,1, GxCacheFrequency.OFF ,true,true ) ,
                new CursorDef("BC001Q15", "SELECT " + tm1Cols + " FROM " + app + " TM1 WITH (NOLOCK) WHERE TM1.[WFAppUID] = @WFAppUID ORDER BY TM1.[WFAppUID]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmUID,100, GxCacheFrequency.OFF ,true,false ) ,
                new CursorDef("BC001Q16", "SELECT " + parmTm1Cols + " FROM " + parm + " T1 WITH (NOLOCK) WHERE T1.[WFAppUID] = @WFAppUID and T1.[WFAppParmIndex] = @WFAppParmIndex ORDER BY T1.[WFAppUID], T1.[WFAppParmIndex] ",true, GxErrorMask.GX_NOMASK, false, this,prmParmKey,11, GxCacheFrequency.OFF ,true,false ) ,
                new CursorDef("BC001Q17", "SELECT [WFAppUID], [WFAppParmIndex] FROM " + parm + " WITH (NOLOCK) WHERE [WFAppUID] = @WFAppUID AND [WFAppParmIndex] = @WFAppParmIndex ",true, GxErrorMask.GX_NOMASK, false, this,prmParmKey,1, GxCacheFrequency.OFF ,true,false ) ,
                new CursorDef("BC001Q18", "INSERT INTO " + parm + "(" + parmCols + ") VALUES(@WFAppUID, @WFAppParmIndex, @WFAppParmName, @WFAppParmType, @WFAppParmInOut)", GxErrorMask.GX_NOMASK, prmBC001Q18) ,
                new CursorDef("BC001Q19", "UPDATE " + parm + " SET [WFAppParmName]=@WFAppParmName, [WFAppParmType]=@WFAppParmType, [WFAppParmInOut]=@WFAppParmInOut  WHERE [WFAppUID] = @WFAppUID AND [WFAppParmIndex] = @WFAppParmIndex", GxErrorMask.GX_NOMASK, prmBC001Q19) ,
                new CursorDef("BC001Q20", "DELETE FROM " + parm + "  WHERE [WFAppUID] = @WFAppUID AND [WFAppParmIndex] = @WFAppParmIndex", GxErrorMask.GX_NOMASK, prmParmKey) ,
                new CursorDef("BC001Q21", "SELECT TOP 1 [WFPrcId], [WFTaskCod], [WFAppUID], [WFAppParmIndex] FROM " + GXflowDBSchemaPrefix + "[WFTaskAppMap] WITH (NOLOCK) WHERE [WFAppUID] = @WFAppUID AND [WFAppParmIndex] = @WFAppParmIndex ",true, GxErrorMask.GX_NOMASK, false, this,prmParmKey,1, GxCacheFrequency.OFF ,true,true ) ,
                new CursorDef("BC001Q22", "SELECT " + parmTm1Cols + " FROM " + parm + " T1 WITH (NOLOCK) WHERE T1.[WFAppUID] = @WFAppUID ORDER BY T1.[WFAppUID], T1.[WFAppParmIndex] ",true, GxErrorMask.GX_NOMASK, false, this,prmUID,11, GxCacheFrequency.OFF ,true,false )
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
               case 1 :
               case 14 :
               case 20 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 40);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 1);
                  ((string[]) buf[4])[0] = rslt.getString(5, 1);
                  return;
               case 2 :
               case 3 :
               case 4 :
               case 13 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 40);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 254);
                  ((string[]) buf[3])[0] = rslt.getString(4, 256);
                  ((string[]) buf[4])[0] = rslt.getVarchar(5);
                  ((short[]) buf[5])[0] = rslt.getShort(6);
                  ((short[]) buf[6])[0] = rslt.getShort(7);
                  ((string[]) buf[7])[0] = rslt.getString(8, 1);
                  return;
               case 5 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 40);
                  return;
               case 9 :
               case 10 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 40);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  return;
               case 11 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 1);
                  ((string[]) buf[3])[0] = rslt.getString(4, 1);
                  return;
               case 12 :
               case 19 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 40);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  return;
               case 15 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 40);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  return;
         }
      }

      void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter stmt ,
                                           Object[] parms )
      {
         setParameters( cursor , stmt , parms );
      }
   }
}
