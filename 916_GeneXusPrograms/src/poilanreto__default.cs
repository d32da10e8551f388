/*
 * Defines and runs one read query against the POICross table, looking up rows by dealer number,
 * order number and suborder. Callers get the cursor through getCursors, whose query definition is
 * built once and kept in a static field shared by all instances. After each fetch, getResults
 * copies the four selected columns into typed one-element arrays, and setParameters leaves binding
 * the three lookup values to the base helper.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;

namespace GeneXus.Programs {
   public class poilanreto__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      /// <summary>
      /// Shared by every instance and stays null until the first getCursors call fills it.
      /// </summary>
      private static GeneXus.Data.NTier.ADO.CursorDef[] def;
      public GeneXus.Data.NTier.ICursor[] getCursors( )
      {
         // Must run first, because def[0] is read on the next lines and def is null before this.
         cursorDefinitions();
         GeneXus.Data.NTier.ADO.Cursor[] cursors = new GeneXus.Data.NTier.ADO.Cursor[1];
         cursors[0] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[0]);
         return cursors ;
      }

      private void cursorDefinitions( )
      {
         // Skips rebuilding once def is set, so later calls reuse the same definition.
         if ( def == null )
         {
            Object[] prmH008V2 ;
            // Three whole-number decimals with no fraction digits: the dealer number has 6 digits,
            // and the order number and suborder have 10 each.
            prmH008V2 = new Object[] {
            new GeneXus.Data.NTier.ParDef("@AV10POI_dealer_number",GeneXus.Data.GXType.Decimal,6,0) ,
            new GeneXus.Data.NTier.ParDef("@AV11POI_order_number",GeneXus.Data.GXType.Decimal,10,0) ,
            new GeneXus.Data.NTier.ParDef("@AV12POI_suborder",GeneXus.Data.GXType.Decimal,10,0)
            };
            def= new GeneXus.Data.NTier.ADO.CursorDef[] {
                new GeneXus.Data.NTier.ADO.CursorDef("H008V2", "SELECT [POI_suborder], [POI_order_number], [POI_dealer_number], [POI_order_date] FROM [POICross] WHERE ([POI_dealer_number] = @AV10POI_dealer_number and [POI_order_number] = @AV11POI_order_number and [POI_suborder] = @AV12POI_suborder) AND ([POI_dealer_number] = @AV10POI_dealer_number and [POI_order_number] = @AV11POI_order_number and [POI_suborder] = @AV12POI_suborder) ORDER BY [POI_dealer_number], [POI_order_number], [POI_suborder] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK , false, this,prmH008V2, 1,GxCacheFrequency.OFF ,false,true )
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Slots follow the SELECT column order, and buf[4] records whether column 4, the
               // order date, was null.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((System.DateTime[]) buf[3])[0] = rslt.getGXDate(4);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  return;
         }
      }

      void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter stmt ,
                                           Object[] parms )
      {
         // Binding is left entirely to the base helper for every cursor number.
         base.setParameters(cursor, stmt, parms);
      }

   }

}
