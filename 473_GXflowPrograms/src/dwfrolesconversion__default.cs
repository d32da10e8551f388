/*
 * Supplies the SQL and the parameter and column bindings behind dwfrolesconversion. Cursor 0
 * selects code and description from DWFRoles ordered by code, and cursor 1 inserts the same pair
 * into GXA0012. The provider calls getCursors once, calls getResults after each fetch of cursor 0,
 * and calls setParameters before each execution of cursor 1. The table names carry the configured
 * schema prefix.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GXflow.Programs {
   public class dwfrolesconversion__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Static, so it is built once for the process by cursorDefinitions and reused by every
      /// helper instance.
      /// </summary>
      private static CursorDef[] def;
      private static string _GXflowDataStore = null;
      private string GXflowDataStore
      {
         get{
            if (_GXflowDataStore == null){
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
               {
                  _GXflowDataStore = "Default" ;
               }
            }
            return _GXflowDataStore;
         }
      }

      private static string _GXflowDBSchema = null;
      private string GXflowDBSchema
      {
         get{
            if (_GXflowDBSchema == null){
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
               {
                  _GXflowDBSchema = "" ;
               }
            }
            return _GXflowDBSchema;
         }
      }
      private static string _GXFlowDeclareRI = null;
      private string GXFlowDeclareRI
      {
         get{
            if (_GXFlowDeclareRI == null){
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
               {
                  _GXFlowDeclareRI = "" ;
               }
            }
            return _GXFlowDeclareRI;
         }
      }
      private string GXflowDBSchemaPrefix
      {
         get{
            if (GXflowDBSchema != String.Empty)
               return GXflowDBSchema + "." ;
            return String.Empty  ;
         }
      }

      public override string getDataStoreName( )
      {
         // Returns the same configured data-store name the procedure uses, so both resolve to one
         // store.
         return GXflowDataStore;
      }

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         // Array positions must match the cursor numbers the procedure passes to execute: 0 is the
         // looping SELECT, 1 is the INSERT.
         return new Cursor[]{ new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
       };
      }

      private void cursorDefinitions( )
      {
         // Builds the definitions only on the first call. The schema prefix read at that moment is
         // fixed into the SQL text from then on.
         if ( def == null )
         {
             Object[] prmDWFROLESCO2 ;
             prmDWFROLESCO2 = new Object[] {
             } ;
             Object[] prmDWFROLESCO3 ;
             // Parameter metadata in the order of the ? placeholders: a 6-digit integer code, then
             // a description of up to 50 characters.
             prmDWFROLESCO3 = new Object[] {
             new Object[] {"AV2DWFRolCod",IfxType.Integer,6,0} ,
             new Object[] {"AV3DWFRolDsc",IfxType.Char,50,0}
             } ;
             def = new CursorDef[] {
                 new CursorDef("DWFROLESCO2", "SELECT DWFRolDsc, DWFRolCod FROM " + GXflowDBSchemaPrefix + "DWFRoles ORDER BY DWFRolCod " , false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmDWFROLESCO2 , 100,0, true,false )
                ,new CursorDef("DWFROLESCO3", "INSERT INTO " + GXflowDBSchemaPrefix + "GXA0012 (DWFRolCod, DWFRolDsc) VALUES (?, ?)", GxErrorMask.GX_NOMASK,prmDWFROLESCO3)
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Column 1 (DWFRolDsc, read up to 50 characters) goes into buf[0], and column 2
               // (DWFRolCod) into buf[1]. This matches the buffer order registered in the
               // procedure's initialize.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 50);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  break;
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               // Binds parms[0] to the first placeholder and parms[1] to the second. For role 3
               // named "Admin", the procedure passes {3, "Admin"}, which gives VALUES (3,
               // 'Admin').
               case 1 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  break;
         }
      }

   }

}
