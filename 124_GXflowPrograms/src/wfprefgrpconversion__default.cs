/*
 * Defines the two statements behind the preference group conversion: cursor 0 reads every
 * WFPrefGrp row ordered by id, and cursor 1 inserts one row into GXA0116. getCursors wraps them as
 * a ForEachCursor and an UpdateCursor. getResults copies the columns of each row read into the
 * caller's buffers, and setParameters binds the insert values, using a null flag for the icon id.
 */
using System;
using System.Data;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data;
using GeneXus.Application;

namespace GXflow.Programs {
   public class wfprefgrpconversion__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Built once by cursorDefinitions and shared by every instance, so the schema prefix in
      /// effect on the first call stays in the SQL for the rest of the process.
      /// </summary>
      private static CursorDef[] def;
      private static string _GXflowDataStore = null;
      private static string _GXflowDBSchema = null;
      private static string _GXFlowDeclareRI = null;

      string GXflowDataStore { get { if (_GXflowDataStore == null) { if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)){_GXflowDataStore = "Default";} } return _GXflowDataStore; } }

      string GXflowDBSchema { get { if (_GXflowDBSchema == null) { if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)){_GXflowDBSchema = "";} } return _GXflowDBSchema; } }

      string GXFlowDeclareRI { get { if (_GXFlowDeclareRI == null) { if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)){_GXFlowDeclareRI = "";} } return _GXFlowDeclareRI; } }
      string GXflowDBSchemaPrefix{
      get {if (GXflowDBSchema != String.Empty){ return GXflowDBSchema + ".";}
      else {return String.Empty;}
     } }
      public override string getDataStoreName()
      {
         return GXflowDataStore;
      }

      /// <summary>
      /// The position in this array is the cursor number that getResults, setParameters and the
      /// caller use.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
       };
    }

    private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmWFPREFGRPC2;
            prmWFPREFGRPC2 = new Object[] {
            };
            Object[] prmWFPREFGRPC3;
            // Seven parameters, one for each placeholder in the insert, in column order.
            prmWFPREFGRPC3 = new Object[] {
            new Object[] {"AV2WFPrefGrpId",IfxType.SmallInt,4,0} ,
            new Object[] {"AV3WFPrefGrpName",IfxType.Char,100,0} ,
            new Object[] {"AV4WFPrefGrpDsc",IfxType.Char,254,0} ,
            new Object[] {"AV5WFPrefGrpType",IfxType.Char,1,0} ,
            new Object[] {"AV6WFPrefGrpOrder",IfxType.SmallInt,4,0} ,
            new Object[] {"AV7WFPrefGrpParGrpId",IfxType.SmallInt,4,0} ,
            new Object[] {"AV8WFPrefGrpIconId",IfxType.Int8,10,0}
            };
            def = new CursorDef[] {
                new CursorDef("WFPREFGRPC2", "SELECT WFPrefGrpParGrpId, WFPrefGrpOrder, WFPrefGrpType, WFPrefGrpDsc, WFPrefGrpName, WFPrefGrpId FROM " + GXflowDBSchemaPrefix + "WFPrefGrp ORDER BY WFPrefGrpId ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmWFPREFGRPC2,100,3, true, false ),
                new CursorDef("WFPREFGRPC3", "INSERT INTO " + GXflowDBSchemaPrefix + "GXA0116 (WFPrefGrpId, WFPrefGrpName, WFPrefGrpDsc, WFPrefGrpType, WFPrefGrpOrder, WFPrefGrpParGrpId, WFPrefGrpIconId) VALUES (?, ?, ?, ?, ?, ?, ?)", GxErrorMask.GX_NOMASK,prmWFPREFGRPC3)
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Columns 1 to 6 follow the SELECT list, so buf[0] gets WFPrefGrpParGrpId and
               // buf[5] gets WFPrefGrpId; the caller's buffers must be laid out in that same
               // order.
               case 0 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 1);
                  ((string[]) buf[3])[0] = rslt.getString(4, 20);
                  ((string[]) buf[4])[0] = rslt.getString(5, 20);
                  ((short[]) buf[5])[0] = rslt.getShort(6);
                  break;
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               // parms carries eight items for seven placeholders: items 0 to 5 bind directly,
               // item 6 is the null flag for the icon id, and item 7 is its value.
               case 1 :
                  stmt.SetParameter(1, (short)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  stmt.SetParameter(3, (string)parms[2]);
                  stmt.SetParameter(4, (string)parms[3]);
                  stmt.SetParameter(5, (short)parms[4]);
                  stmt.SetParameter(6, (short)parms[5]);
                  // For example, parms ending in true, 0 binds NULL to the seventh placeholder and
                  // ignores the value, while parms ending in false, 42 binds 42 as a long.
                  if ( (bool)parms[6] )
                  {
                     stmt.setNull( 7 , SqlDbType.Decimal );
                  }
                  else
                  {
                     stmt.SetParameter(7, (long)parms[7]);
                  }
                  break;
         }
      }

}
}
