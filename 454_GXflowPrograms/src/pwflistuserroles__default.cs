/*
 * Provides SQL for two read-only cursors keyed by a user code. Index 0 fetches the user's row only
 * when WFUsrDel is 0. Index 1 lists that user's roles with codes above 0, joined to the role
 * descriptions in WFRoles. The caller binds the same user code to either cursor and reads the
 * fetched columns through getResults by cursor index.
 */
using System;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GXflow.Programs {
public class pwflistuserroles__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
{
   /// <summary>
   /// Built once and shared by all instances, so the SQL keeps the schema prefix in effect when it
   /// was first built.
   /// </summary>
   private static GeneXus.Data.NTier.ADO.CursorDef[] def;
   private static string _GXflowDataStore=null ;
   private string GXflowDataStore { get {
      if ( _GXflowDataStore == null) { if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore="Default" ;} return _GXflowDataStore ;} }
   private static string _GXflowDBSchema=null ;
   private string GXflowDBSchema { get {
      if ( _GXflowDBSchema == null) { if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema="" ;} return _GXflowDBSchema ;} }
   private static string _GXFlowDeclareRI=null ;
   private string GXFlowDeclareRI { get {
      if ( _GXFlowDeclareRI == null) { if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI="" ;} return _GXFlowDeclareRI ;} }
   private string GXflowDBSchemaPrefix { get {
      if ( GXflowDBSchema!=String.Empty) return GXflowDBSchema+"."; else return(string.Empty) ;} }
   public override string getDataStoreName( )
   {
      return GXflowDataStore ;
   }

   public GeneXus.Data.NTier.ICursor[] getCursors( )
   {
      cursorDefinitions();
      // Both are forward-reading cursors, and their positions here are the indexes used in
      // getResults and setParameters.
      return new GeneXus.Data.NTier.ADO.Cursor[]{ new GeneXus.Data.NTier.ADO.ForEachCursor(def[0])
         ,new GeneXus.Data.NTier.ADO.ForEachCursor(def[1])
       };
   }

   private void cursorDefinitions( )
   {
      if ( def == null )
      {
        Object[] prmP005E2;
prmP005E2 = new Object[] {
new Object[] {"AV12UsrCod",IBM.Data.DB2.DB2Type.Char,40,0}
};

        Object[] prmP005E3;
prmP005E3 = new Object[] {
new Object[] {"AV12UsrCod",IBM.Data.DB2.DB2Type.Char,40,0}
};

        // Both statements use FOR FETCH ONLY, so they lock no rows for update. Each binds the user
        // code as CHAR(40).
        def = new GeneXus.Data.NTier.ADO.CursorDef[] {
            new GeneXus.Data.NTier.ADO.CursorDef("P005E2", "SELECT WFUsrDel, WFUsrCod FROM " + GXflowDBSchemaPrefix + "WFUsers WHERE (WFUsrCod = ?) AND (WFUsrDel = 0) ORDER BY WFUsrCod  FOR FETCH ONLY", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true,this, prmP005E2,1,1,false,true )
            ,new GeneXus.Data.NTier.ADO.CursorDef("P005E3", "SELECT T1.WFRolCod, T1.WFUsrCod, T2.WFRolDsc FROM (" + GXflowDBSchemaPrefix + "WFRoles1 T1 INNER JOIN " + GXflowDBSchemaPrefix + "WFRoles T2 ON T2.WFRolCod = T1.WFRolCod) WHERE T1.WFUsrCod = ? and T1.WFRolCod > 0 ORDER BY T1.WFUsrCod  FOR FETCH ONLY", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true,this, prmP005E3,100,1,false,false )
         };
      }
   }

   public void getResults( int cursor ,
                           IFieldGetter rslt ,
                           Object[] buf )
   {
      switch ( cursor )
      {
            // Column 1 is WFUsrDel as a short and column 2 is the user code, read up to 40
            // characters.
            case 0 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((String[]) buf[1])[0] = rslt.getString(2, 40);
                  return;
            // The buffers must be int[], string[] and string[] in this order: role code, user
            // code, and a description read up to 100 characters.
            case 1 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((String[]) buf[1])[0] = rslt.getString(2, 40);
                  ((String[]) buf[2])[0] = rslt.getString(3, 100);
                  return;
      }
   }

   public void setParameters( int cursor ,
                              IFieldSetter stmt ,
                              Object[] parms )
   {
      switch ( cursor )
      {
            // Both cursors take their single user-code parameter from parms[0].
            case 0 :
                  stmt.SetParameter(1, (String)parms[0]);
                  return;
            case 1 :
                  stmt.SetParameter(1, (String)parms[0]);
                  return;
      }
   }

}

}
