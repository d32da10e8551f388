/*
 * Supplies the SQL for two cursors over the WFPref table. Index 0 reads the preference row with id
 * 1200 and locks its value for update; index 1 writes a new value for a given id. The data store
 * name and the schema come from configuration. getResults copies fetched columns into the caller's
 * buffers and setParameters binds the update values, both chosen by cursor index.
 */
using System;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GXflow.Programs {
public class pwfdtsersetrblwrklst__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
{
   /// <summary>
   /// Built once by cursorDefinitions and shared by all instances, so the SQL keeps whatever schema
   /// prefix was configured when it was first built.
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
      // A configured schema WF makes the table read WF.WFPref; an empty setting leaves table names
      // unqualified.
      if ( GXflowDBSchema!=String.Empty) return GXflowDBSchema+"."; else return(string.Empty) ;} }
   public override string getDataStoreName( )
   {
      return GXflowDataStore ;
   }

   public GeneXus.Data.NTier.ICursor[] getCursors( )
   {
      cursorDefinitions();
      // Array positions are the cursor indexes that getResults and setParameters switch on.
      return new GeneXus.Data.NTier.ADO.Cursor[]{ new GeneXus.Data.NTier.ADO.ForEachCursor(def[0])
         ,new GeneXus.Data.NTier.ADO.UpdateCursor(def[1])
       };
   }

   private void cursorDefinitions( )
   {
      if ( def == null )
      {
        Object[] prmP004A2;
        prmP004A2 = new Object[] {
        };
        Object[] prmP004A3;
        prmP004A3 = new Object[] {
        new Object[] {"WFPrefValue",IBM.Data.DB2.DB2Type.Char,100,0} ,
        new Object[] {"WFPrefId",IBM.Data.DB2.DB2Type.SmallInt,4,0}
        };
        // Cursor 0 takes no parameters because the id is fixed in its SQL. Cursor 1 binds the new
        // value as CHAR(100), then the id as SMALLINT, in that order.
        def = new GeneXus.Data.NTier.ADO.CursorDef[] {
            new GeneXus.Data.NTier.ADO.CursorDef("P004A2", "SELECT WFPrefId, WFPrefValue FROM " + GXflowDBSchemaPrefix + "WFPref WHERE (WFPrefId = 1200) AND (WFPrefId = 1200)  FOR UPDATE OF WFPrefValue", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true,this, prmP004A2,1,2,true,false )
            ,new GeneXus.Data.NTier.ADO.CursorDef("P004A3", "UPDATE " + GXflowDBSchemaPrefix + "WFPref SET WFPrefValue=?  WHERE WFPrefId = ?", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP004A3)
         };
      }
   }

   public void getResults( int cursor ,
                           IFieldGetter rslt ,
                           Object[] buf )
   {
      switch ( cursor )
      {
            // Column 1 is the id as a short and column 2 is the value, read up to 100 characters,
            // each written to slot 0 of its buffer array.
            case 0 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((String[]) buf[1])[0] = rslt.getString(2, 100);
                  return;
      }
   }

   public void setParameters( int cursor ,
                              IFieldSetter stmt ,
                              Object[] parms )
   {
      switch ( cursor )
      {
            case 1 :
                  // parms[0] must be a string and parms[1] a short, or these casts throw.
                  stmt.SetParameter(1, (String)parms[0]);
                  stmt.SetParameter(2, (short)parms[1]);
                  return;
      }
   }

}

}
