/*
 * Describes the two cursors for the wfattmapconversion procedure over WFAttMap. Cursor 0 reads all
 * eight columns of every row, and cursor 1 inserts the same eight values into GXA0045. The
 * provider gets both from getCursors, uses getResults to copy each fetched row into eight
 * one-element buffers, and uses setParameters to bind eight values to the INSERT. The SELECT lists
 * the columns in exactly the reverse of the INSERT's column order. So buffer positions and
 * parameter positions do not line up, and any copy between them must reverse the order.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GXflow.Programs {
   public class wfattmapconversion__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Static, so it is built once for the process and shared by every instance.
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
         // Returns the configured store name, which defaults to "Default" when the key is absent.
         return GXflowDataStore;
      }

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         // Position 0 is the looping SELECT and position 1 is the INSERT. These match the cursor
         // numbers used by the calling procedure.
         return new Cursor[]{ new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
       };
      }

      private void cursorDefinitions( )
      {
         // Builds the definitions on the first call only, fixing whatever schema prefix is
         // configured then into both statements.
         if ( def == null )
         {
             Object[] prmWFATTMAPCO2 ;
             prmWFATTMAPCO2 = new Object[] {
             } ;
             Object[] prmWFATTMAPCO3 ;
             // Metadata in placeholder order: process id (6-digit integer), task code (4-digit
             // small integer), a one-character flag, the second process id and task code, two
             // attribute ids of up to 50 characters, and a one-character direction field.
             prmWFATTMAPCO3 = new Object[] {
             new Object[] {"AV2WFNetPrcId",IfxType.Integer,6,0} ,
             new Object[] {"AV3WFNetTaskCod",IfxType.SmallInt,4,0} ,
             new Object[] {"AV4WFNSPty",IfxType.Char,1,0} ,
             new Object[] {"AV5WFNSPrcId",IfxType.Integer,6,0} ,
             new Object[] {"AV6WFNSTaskCod",IfxType.SmallInt,4,0} ,
             new Object[] {"AV7WFNetAttId",IfxType.Char,50,0} ,
             new Object[] {"AV8WFNSAttId",IfxType.Char,50,0} ,
             new Object[] {"AV9WFAttInOut",IfxType.Char,1,0}
             } ;
             // Rows come ordered by the INSERT's first seven columns. WFAttInOut is not part of
             // the sort.
             def = new CursorDef[] {
                 new CursorDef("WFATTMAPCO2", "SELECT WFAttInOut, WFNSAttId, WFNetAttId, WFNSTaskCod, WFNSPrcId, WFNSPty, WFNetTaskCod, WFNetPrcId FROM " + GXflowDBSchemaPrefix + "WFAttMap ORDER BY WFNetPrcId, WFNetTaskCod, WFNSPty, WFNSPrcId, WFNSTaskCod, WFNetAttId, WFNSAttId " , false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmWFATTMAPCO2 , 100,2, true,false )
                ,new CursorDef("WFATTMAPCO3", "INSERT INTO " + GXflowDBSchemaPrefix + "GXA0045 (WFNetPrcId, WFNetTaskCod, WFNSPty, WFNSPrcId, WFNSTaskCod, WFNetAttId, WFNSAttId, WFAttInOut) VALUES (?, ?, ?, ?, ?, ?, ?, ?)", GxErrorMask.GX_NOMASK,prmWFATTMAPCO3)
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Each buffer takes the column at the next position: buf[0] gets WFAttInOut (1
               // char), buf[1] WFNSAttId and buf[2] WFNetAttId (50 chars each), buf[3]
               // WFNSTaskCod, buf[4] WFNSPrcId, buf[5] WFNSPty (1 char), buf[6] WFNetTaskCod and
               // buf[7] WFNetPrcId. The caller's buffer array must list arrays of these exact
               // types in this order, or the casts fail.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 50);
                  ((string[]) buf[2])[0] = rslt.getString(3, 50);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  ((short[]) buf[4])[0] = rslt.getShort(5);
                  ((string[]) buf[5])[0] = rslt.getString(6, 1);
                  ((short[]) buf[6])[0] = rslt.getShort(7);
                  ((short[]) buf[7])[0] = rslt.getShort(8);
                  break;
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               // Each cast unboxes, so parms must hold, in order, int, short, string, int, short,
               // string, string, string. A boxed short where int is expected, for example at
               // parms[0], throws InvalidCastException. Since the buffers hold both process ids as
               // short, they have to be widened to int before being passed.
               case 1 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (short)parms[1]);
                  stmt.SetParameter(3, (string)parms[2]);
                  stmt.SetParameter(4, (int)parms[3]);
                  stmt.SetParameter(5, (short)parms[4]);
                  stmt.SetParameter(6, (string)parms[5]);
                  stmt.SetParameter(7, (string)parms[6]);
                  stmt.SetParameter(8, (string)parms[7]);
                  break;
         }
      }

   }

}
