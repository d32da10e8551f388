/*
 * Reads every row of DWFUsers ordered by DWFUsrCod and inserts code/name pairs into GXA0038, with
 * both tables qualified by an optional schema taken from configuration. Cursor 0 is the select and
 * cursor 1 the insert. getResults copies the selected columns into caller buffers, and
 * setParameters binds insert values using the same cursor numbers. Configuration lookups are
 * cached in static fields after their first use.
 */
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Configuration;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System;
/// <summary>
/// dwfusersconversion_ class
/// </summary>
namespace GXflow.Programs
{
   public class dwfusersconversion__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {

      /// <summary>
      /// This array is shared by all instances and built once by cursorDefinitions while it is
      /// null. A cursor's position in the array is the number that getResults and setParameters
      /// switch on.
      /// </summary>
      private static GeneXus.Data.NTier.ADO.CursorDef[] def;
      private static String _GXflowDataStore = null;
      private static String _GXflowDBSchema = null;
      private static String _GXFlowDeclareRI = null;
      private String GXflowDataStore
      {
         get
         {
             if (_GXflowDataStore == null)
             {
                 // If the "GXflowDataStore" setting is missing, the name falls back to "Default",
                 // and the result stays cached for later calls.
                 if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
						_GXflowDataStore = "Default";
                }
                return _GXflowDataStore;
            }
         }
      private String GXflowDBSchema
      {
         get
         {
             if (_GXflowDBSchema == null)
             {
                 if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
						_GXflowDBSchema = "";
                }
                return _GXflowDBSchema;
            }
         }
      private String GXFlowDeclareRI
      {
         get
         {
             if (_GXFlowDeclareRI == null)
             {
                 if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
						_GXFlowDeclareRI = "";
                }
                return _GXFlowDeclareRI;
            }
         }
         private String GXflowDBSchemaPrefix
         {
             get
             {
                 // With schema "dbo", table names become "dbo.DWFUsers"; an empty setting leaves
                 // them unqualified.
                 if ( GXflowDBSchema != String.Empty )
 								return GXflowDBSchema + ".";
                  else
                     return string.Empty;
             }
         }
      public override String getDataStoreName()
      {
         return GXflowDataStore;
      }

      private void cursorDefinitions()
      {
         // The schema prefix is fixed into the SQL text when def is first built, so later calls
         // reuse that text.
         if ( def == null )
         {
            Object[] prmDWFUSERSCO2;
            prmDWFUSERSCO2 = new Object[] {
            } ;
            Object[] prmDWFUSERSCO3;
            prmDWFUSERSCO3 = new Object[] {
            new Object[] {"AV2DWFUsrCod",GXType.Char,40,0} ,
            new Object[] {"AV3DWFUsrName",GXType.Char,100,0}
            } ;
            def= new CursorDef[] {
                new CursorDef("DWFUSERSCO2", "SELECT DWFUsrName, DWFUsrCod FROM " + GXflowDBSchemaPrefix + "DWFUsers ORDER BY DWFUsrCod ", false, GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK, true, this, prmDWFUSERSCO2 , 100,GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("DWFUSERSCO3", "INSERT INTO " + GXflowDBSchemaPrefix + "GXA0038(DWFUsrCod, DWFUsrName) VALUES(?, ?)", GxErrorMask.GX_NOMASK, prmDWFUSERSCO3)
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // The name is read with length 30 into buf[0] and the code with length 40 into
               // buf[1], following the SELECT column order, which puts the name first.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 30);
                  ((string[]) buf[1])[0] = rslt.getString(2, 40);
                  break;
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               // Binds the code, then the name, in the order of the INSERT placeholders, so parms
               // must hold two strings in that order.
               case 1 :
                  stmt.SetParameter(1, (String)parms[0]);
                  stmt.SetParameter(2, (String)parms[1]);
                  break;
         }
      }

}
}
