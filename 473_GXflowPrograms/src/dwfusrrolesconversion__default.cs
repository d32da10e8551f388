/*
 * Defines the two cursors dwfusrrolesconversion runs: a SELECT of user and role codes from
 * DWFUsrRoles ordered by role and then user, and an INSERT of role code and user code into
 * GXA0016. The data-store provider obtains them through getCursors. It then calls getResults to
 * fill the procedure's buffers after each fetch of cursor 0, and setParameters to bind values
 * before each execution of cursor 1.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GXflow.Programs {
   public class dwfusrrolesconversion__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Shared across instances and filled lazily by cursorDefinitions on first use.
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
         // Points the provider at the same configured store the procedure opened.
         return GXflowDataStore;
      }

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         // The index of each cursor is its number in the procedure's execute calls: 0 reads the
         // assignments, 1 inserts them.
         return new Cursor[]{ new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
       };
      }

      private void cursorDefinitions( )
      {
         // Runs the construction only once, so the schema prefix in effect at that first call
         // stays in the SQL.
         if ( def == null )
         {
             Object[] prmDWFUSRROLE2 ;
             prmDWFUSRROLE2 = new Object[] {
             } ;
             Object[] prmDWFUSRROLE3 ;
             // Parameter types in placeholder order: a 6-digit integer role code, then a user code
             // of up to 40 characters.
             prmDWFUSRROLE3 = new Object[] {
             new Object[] {"AV2DWFRolCod",IfxType.Integer,6,0} ,
             new Object[] {"AV3DWFUsrCod",IfxType.Char,40,0}
             } ;
             def = new CursorDef[] {
                 new CursorDef("DWFUSRROLE2", "SELECT DWFUsrCod, DWFRolCod FROM " + GXflowDBSchemaPrefix + "DWFUsrRoles ORDER BY DWFRolCod, DWFUsrCod " , false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmDWFUSRROLE2 , 100,0, true,false )
                ,new CursorDef("DWFUSRROLE3", "INSERT INTO " + GXflowDBSchemaPrefix + "GXA0016 (DWFRolCod, DWFUsrCod) VALUES (?, ?)", GxErrorMask.GX_NOMASK,prmDWFUSRROLE3)
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Column 1 (DWFUsrCod, up to 40 characters) fills buf[0], and column 2 (DWFRolCod)
               // fills buf[1], in the same order the procedure registered its buffers.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 40);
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
               // parms[0] is the role and parms[1] the user. For example, {2, "jdoe"} inserts role
               // 2 for user "jdoe".
               case 1 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  break;
         }
      }

   }

}
