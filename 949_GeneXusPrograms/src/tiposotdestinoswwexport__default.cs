/*
 * Builds, runs and reads back one SQL Server query over the TiposOTDestinos table.
 * conditional_P008E2 starts from a fixed nine-column SELECT and adds conditions from up to three
 * dynamic filters, the country and description column filters and a state list, then adds an
 * optional ORDER BY. getDynamicStatement sends cursor 0's positional constraint array to that
 * builder. getCursors sets up the shared cursor definition, whose thirteen parameters line up one
 * to one with the builder's flag array. getResults then copies each fetched row into the caller's
 * buffers, with a null flag beside most columns.
 */
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.DataAccess;
using GeneXus.Security;
using System;
using System.Text;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Application;
using System.Web;
using System.Web.SessionState;
using System.Data.SqlTypes;
using GeneXus.Reorg;
using GeneXus.XML;
using System.Xml.Serialization;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Data.SqlClient;
using GeneXus.Programs;
namespace GeneXus.Programs {
   /// <summary>
   /// Data-store helper that handles cursor 0 itself and leaves every other cursor number to the
   /// base class.
   /// </summary>
   public class tiposotdestinoswwexport__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Returns a two-element array: the finished SQL text and a thirteen-slot flag array. A slot
      /// stays 0 when its condition was added and becomes 1 when it was left out, so slot i always
      /// describes parameter i of prmP008E2.
      /// </summary>
      protected Object[] conditional_P008E2(IGxContext context, short A992OTDestinosEstado ,
                                            GeneXus.Utils.GxSimpleCollection<short> AV101Tiposotdestinoswwds_19_tfotdestinosestado_sels ,
                                            string AV83Tiposotdestinoswwds_1_dynamicfiltersselector1 ,
                                            short AV84Tiposotdestinoswwds_2_dynamicfiltersoperator1 ,
                                            string AV85Tiposotdestinoswwds_3_otdestinosdesc1 ,
                                            short AV86Tiposotdestinoswwds_4_otdestinosestado1 ,
                                            bool AV87Tiposotdestinoswwds_5_dynamicfiltersenabled2 ,
                                            string AV88Tiposotdestinoswwds_6_dynamicfiltersselector2 ,
                                            short AV89Tiposotdestinoswwds_7_dynamicfiltersoperator2 ,
                                            string AV90Tiposotdestinoswwds_8_otdestinosdesc2 ,
                                            short AV91Tiposotdestinoswwds_9_otdestinosestado2 ,
                                            bool AV92Tiposotdestinoswwds_10_dynamicfiltersenabled3 ,
                                            string AV93Tiposotdestinoswwds_11_dynamicfiltersselector3 ,
                                            short AV94Tiposotdestinoswwds_12_dynamicfiltersoperator3 ,
                                            string AV95Tiposotdestinoswwds_13_otdestinosdesc3 ,
                                            short AV96Tiposotdestinoswwds_14_otdestinosestado3 ,
                                            string AV98Tiposotdestinoswwds_16_tftbcountry_sel ,
                                            string AV97Tiposotdestinoswwds_15_tftbcountry ,
                                            string AV100Tiposotdestinoswwds_18_tfotdestinosdesc_sel ,
                                            string AV99Tiposotdestinoswwds_17_tfotdestinosdesc ,
                                            int AV101Tiposotdestinoswwds_19_tfotdestinosestado_sels_Count ,
                                            string A990OTDestinosDesc ,
                                            string A1tbCountry ,
                                            short AV17OrderedBy ,
                                            bool AV18OrderedDsc )
      {
         StringBuilder scmdbuf = new StringBuilder();
         String sSelectString;
         // Thirteen slots, one per ParDef in prmP008E2 and in the same order; the state IN list
         // has no slot because it is not passed as a parameter.
         short[] GXv_int7 = new short[13];
         Object[] GXv_Object8 = new Object[2];
         // The column order here fixes the ordinal positions that getResults reads, so adding or
         // reordering columns means changing getResults as well.
         sSelectString = "SELECT [tbCountry], [OTDestinosEstado], [OTDestinosDesc], [OTDestinosCar], " +
         "[OTDestinosID], [OTDestinosFechaProceso], [OTDestinosUsuario], [OTDestinosFecha], " +
         "[OTDestinosHora] FROM [TiposOTDestinos]";
         // Operator 0 compares against the bound value as it is, and operator 1 puts '%' in front
         // of it. A blank description, or one that holds only trailing spaces, adds no condition.
         // Example: selector "OTDESTINOSDESC", operator 1, text "ABC" gives like '%' + @lV85…, so
         // slot 1 stays 0 and slot 0 becomes 1.
         if ( ( StringUtil.StrCmp(AV83Tiposotdestinoswwds_1_dynamicfiltersselector1, "OTDESTINOSDESC") == 0 ) && ( AV84Tiposotdestinoswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV85Tiposotdestinoswwds_3_otdestinosdesc1))) ) )
         {
            AddWhere(scmdbuf, "([OTDestinosDesc] like @lV85Tiposotdestinoswwds_3_otdestinosdesc1)");
         }
         else
         {
            GXv_int7[0] = 1;
         }
         if ( ( StringUtil.StrCmp(AV83Tiposotdestinoswwds_1_dynamicfiltersselector1, "OTDESTINOSDESC") == 0 ) && ( AV84Tiposotdestinoswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV85Tiposotdestinoswwds_3_otdestinosdesc1))) ) )
         {
            AddWhere(scmdbuf, "([OTDestinosDesc] like '%' + @lV85Tiposotdestinoswwds_3_otdestinosdesc1)");
         }
         else
         {
            GXv_int7[1] = 1;
         }
         // A state value of 0 counts as "no filter", so this condition can never select rows whose
         // state is 0.
         if ( ( StringUtil.StrCmp(AV83Tiposotdestinoswwds_1_dynamicfiltersselector1, "OTDESTINOSESTADO") == 0 ) && ( ! (0==AV86Tiposotdestinoswwds_4_otdestinosestado1) ) )
         {
            AddWhere(scmdbuf, "([OTDestinosEstado] = @AV86Tiposotdestinoswwds_4_otdestinosestado1)");
         }
         else
         {
            GXv_int7[2] = 1;
         }
         // The second and third filter sets work like the first one but also need their enabled
         // flag; if the flag is false, all three of that set's slots become 1 whatever the
         // selector says.
         if ( AV87Tiposotdestinoswwds_5_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV88Tiposotdestinoswwds_6_dynamicfiltersselector2, "OTDESTINOSDESC") == 0 ) && ( AV89Tiposotdestinoswwds_7_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV90Tiposotdestinoswwds_8_otdestinosdesc2))) ) )
         {
            AddWhere(scmdbuf, "([OTDestinosDesc] like @lV90Tiposotdestinoswwds_8_otdestinosdesc2)");
         }
         else
         {
            GXv_int7[3] = 1;
         }
         if ( AV87Tiposotdestinoswwds_5_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV88Tiposotdestinoswwds_6_dynamicfiltersselector2, "OTDESTINOSDESC") == 0 ) && ( AV89Tiposotdestinoswwds_7_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV90Tiposotdestinoswwds_8_otdestinosdesc2))) ) )
         {
            AddWhere(scmdbuf, "([OTDestinosDesc] like '%' + @lV90Tiposotdestinoswwds_8_otdestinosdesc2)");
         }
         else
         {
            GXv_int7[4] = 1;
         }
         if ( AV87Tiposotdestinoswwds_5_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV88Tiposotdestinoswwds_6_dynamicfiltersselector2, "OTDESTINOSESTADO") == 0 ) && ( ! (0==AV91Tiposotdestinoswwds_9_otdestinosestado2) ) )
         {
            AddWhere(scmdbuf, "([OTDestinosEstado] = @AV91Tiposotdestinoswwds_9_otdestinosestado2)");
         }
         else
         {
            GXv_int7[5] = 1;
         }
         if ( AV92Tiposotdestinoswwds_10_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV93Tiposotdestinoswwds_11_dynamicfiltersselector3, "OTDESTINOSDESC") == 0 ) && ( AV94Tiposotdestinoswwds_12_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV95Tiposotdestinoswwds_13_otdestinosdesc3))) ) )
         {
            AddWhere(scmdbuf, "([OTDestinosDesc] like @lV95Tiposotdestinoswwds_13_otdestinosdesc3)");
         }
         else
         {
            GXv_int7[6] = 1;
         }
         if ( AV92Tiposotdestinoswwds_10_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV93Tiposotdestinoswwds_11_dynamicfiltersselector3, "OTDESTINOSDESC") == 0 ) && ( AV94Tiposotdestinoswwds_12_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV95Tiposotdestinoswwds_13_otdestinosdesc3))) ) )
         {
            AddWhere(scmdbuf, "([OTDestinosDesc] like '%' + @lV95Tiposotdestinoswwds_13_otdestinosdesc3)");
         }
         else
         {
            GXv_int7[7] = 1;
         }
         if ( AV92Tiposotdestinoswwds_10_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV93Tiposotdestinoswwds_11_dynamicfiltersselector3, "OTDESTINOSESTADO") == 0 ) && ( ! (0==AV96Tiposotdestinoswwds_14_otdestinosestado3) ) )
         {
            AddWhere(scmdbuf, "([OTDestinosEstado] = @AV96Tiposotdestinoswwds_14_otdestinosestado3)");
         }
         else
         {
            GXv_int7[8] = 1;
         }
         // The LIKE on country applies only when no exact country is selected. If both are given,
         // the exact match at the next step wins, and this slot becomes 1.
         if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV98Tiposotdestinoswwds_16_tftbcountry_sel)) ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV97Tiposotdestinoswwds_15_tftbcountry))) ) )
         {
            AddWhere(scmdbuf, "([tbCountry] like @lV97Tiposotdestinoswwds_15_tftbcountry)");
         }
         else
         {
            GXv_int7[9] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV98Tiposotdestinoswwds_16_tftbcountry_sel))) )
         {
            AddWhere(scmdbuf, "([tbCountry] = @AV98Tiposotdestinoswwds_16_tftbcountry_sel)");
         }
         else
         {
            GXv_int7[10] = 1;
         }
         // Same rule as for country: an exact description selection turns off the LIKE filter on
         // description.
         if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV100Tiposotdestinoswwds_18_tfotdestinosdesc_sel)) ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV99Tiposotdestinoswwds_17_tfotdestinosdesc))) ) )
         {
            AddWhere(scmdbuf, "([OTDestinosDesc] like @lV99Tiposotdestinoswwds_17_tfotdestinosdesc)");
         }
         else
         {
            GXv_int7[11] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV100Tiposotdestinoswwds_18_tfotdestinosdesc_sel))) )
         {
            AddWhere(scmdbuf, "([OTDestinosDesc] = @AV100Tiposotdestinoswwds_18_tfotdestinosdesc_sel)");
         }
         else
         {
            GXv_int7[12] = 1;
         }
         // The state values are written into the SQL text by ValueList instead of being bound as
         // parameters. The count comes in as a separate argument, so it has to agree with the
         // collection, and a count of 0 adds no IN clause.
         if ( AV101Tiposotdestinoswwds_19_tfotdestinosestado_sels_Count > 0 )
         {
            AddWhere(scmdbuf, "("+new GeneXus.Data.GxDbmsUtils(new GeneXus.Data.GxSqlServer()).ValueList(AV101Tiposotdestinoswwds_19_tfotdestinosestado_sels, "[OTDestinosEstado] IN (", ")")+")");
         }
         // All conditions are added before any ORDER BY text, so the ordering always follows the
         // filter part of the statement.
         sSelectString = sSelectString + scmdbuf.ToString();
         // OrderedBy 1 sorts by description, 2 by country and 3 by state, and AV18OrderedDsc picks
         // descending order. Any other OrderedBy value leaves the query without an ORDER BY.
         // Example: OrderedBy 2 with descending set gives " ORDER BY [tbCountry] DESC".
         if ( ( AV17OrderedBy == 1 ) && ! AV18OrderedDsc )
         {
            sSelectString += " ORDER BY [OTDestinosDesc]";
         }
         else if ( ( AV17OrderedBy == 1 ) && ( AV18OrderedDsc ) )
         {
            sSelectString += " ORDER BY [OTDestinosDesc] DESC";
         }
         else if ( ( AV17OrderedBy == 2 ) && ! AV18OrderedDsc )
         {
            sSelectString += " ORDER BY [tbCountry]";
         }
         else if ( ( AV17OrderedBy == 2 ) && ( AV18OrderedDsc ) )
         {
            sSelectString += " ORDER BY [tbCountry] DESC";
         }
         else if ( ( AV17OrderedBy == 3 ) && ! AV18OrderedDsc )
         {
            sSelectString += " ORDER BY [OTDestinosEstado]";
         }
         else if ( ( AV17OrderedBy == 3 ) && ( AV18OrderedDsc ) )
         {
            sSelectString += " ORDER BY [OTDestinosEstado] DESC";
         }
         // Slot 0 holds the SQL string and slot 1 holds the flag array.
         GXv_Object8[0] = sSelectString;
         GXv_Object8[1] = GXv_int7;
         return GXv_Object8 ;
      }

      /// <summary>
      /// Splits dynConstraints by position into the builder's typed arguments. The indexes and
      /// casts must follow the builder's parameter order exactly: slot 20 is an int count and slot
      /// 1 a short collection, and a value of the wrong type makes the cast throw.
      /// </summary>
      public override Object[] getDynamicStatement( int cursor ,
                                                    IGxContext context ,
                                                    Object[] dynConstraints )
      {
         switch ( cursor )
         {
               case 0 :
                     return conditional_P008E2(context, (short)dynConstraints[0] , (GeneXus.Utils.GxSimpleCollection<short>)dynConstraints[1] , (string)dynConstraints[2] , (short)dynConstraints[3] , (string)dynConstraints[4] , (short)dynConstraints[5] , (bool)dynConstraints[6] , (string)dynConstraints[7] , (short)dynConstraints[8] , (string)dynConstraints[9] , (short)dynConstraints[10] , (bool)dynConstraints[11] , (string)dynConstraints[12] , (short)dynConstraints[13] , (string)dynConstraints[14] , (short)dynConstraints[15] , (string)dynConstraints[16] , (string)dynConstraints[17] , (string)dynConstraints[18] , (string)dynConstraints[19] , (int)dynConstraints[20] , (string)dynConstraints[21] , (string)dynConstraints[22] , (short)dynConstraints[23] , (bool)dynConstraints[24] );
         }
         // Cursor numbers other than 0 are handled by the base class.
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      /// <summary>
      /// Makes sure the static definitions exist before wrapping def[0]; the single ForEachCursor
      /// returned here is cursor 0.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Static, so every instance shares one array; it stays null until cursorDefinitions runs for
      /// the first time.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // The definitions are built only on the first call, and later calls reuse the same array.
         if ( def == null )
         {
            Object[] prmP008E2;
            // Each LIKE description value appears twice because operators 0 and 1 produce separate
            // conditions with the same parameter name. Descriptions are NVarChar of length 40,
            // countries NChar of length 3 and states Int16, and the order must match the builder's
            // flag slots.
            prmP008E2 = new Object[] {
            new ParDef("@lV85Tiposotdestinoswwds_3_otdestinosdesc1",GXType.NVarChar,40,0) ,
            new ParDef("@lV85Tiposotdestinoswwds_3_otdestinosdesc1",GXType.NVarChar,40,0) ,
            new ParDef("@AV86Tiposotdestinoswwds_4_otdestinosestado1",GXType.Int16,1,0) ,
            new ParDef("@lV90Tiposotdestinoswwds_8_otdestinosdesc2",GXType.NVarChar,40,0) ,
            new ParDef("@lV90Tiposotdestinoswwds_8_otdestinosdesc2",GXType.NVarChar,40,0) ,
            new ParDef("@AV91Tiposotdestinoswwds_9_otdestinosestado2",GXType.Int16,1,0) ,
            new ParDef("@lV95Tiposotdestinoswwds_13_otdestinosdesc3",GXType.NVarChar,40,0) ,
            new ParDef("@lV95Tiposotdestinoswwds_13_otdestinosdesc3",GXType.NVarChar,40,0) ,
            new ParDef("@AV96Tiposotdestinoswwds_14_otdestinosestado3",GXType.Int16,1,0) ,
            new ParDef("@lV97Tiposotdestinoswwds_15_tftbcountry",GXType.NChar,3,0) ,
            new ParDef("@AV98Tiposotdestinoswwds_16_tftbcountry_sel",GXType.NChar,3,0) ,
            new ParDef("@lV99Tiposotdestinoswwds_17_tfotdestinosdesc",GXType.NVarChar,40,0) ,
            new ParDef("@AV100Tiposotdestinoswwds_18_tfotdestinosdesc_sel",GXType.NVarChar,40,0)
            };
            // Defines the single cursor, named P008E2, with the parameter list built above.
            def= new CursorDef[] {
                new CursorDef("P008E2", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP008E2, 100,GxCacheFrequency.OFF ,true,false )
             };
         }
      }

      /// <summary>
      /// Copies one fetched row into buf for cursor 0, using column ordinals 1 to 9 from the
      /// SELECT. Most values are followed by their own null flag in the next slot.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Country (column 1, 3 characters) and the ID (column 5) are read without a null
               // flag, so buf slots 0 and 7 have no flag next to them. Usuario is read as 30
               // characters and Hora as 8.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((string[]) buf[3])[0] = rslt.getVarchar(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((short[]) buf[5])[0] = rslt.getShort(4);
                  ((bool[]) buf[6])[0] = rslt.wasNull(4);
                  ((short[]) buf[7])[0] = rslt.getShort(5);
                  ((DateTime[]) buf[8])[0] = rslt.getGXDate(6);
                  ((bool[]) buf[9])[0] = rslt.wasNull(6);
                  ((string[]) buf[10])[0] = rslt.getString(7, 30);
                  ((bool[]) buf[11])[0] = rslt.wasNull(7);
                  ((DateTime[]) buf[12])[0] = rslt.getGXDate(8);
                  ((bool[]) buf[13])[0] = rslt.wasNull(8);
                  ((string[]) buf[14])[0] = rslt.getString(9, 8);
                  ((bool[]) buf[15])[0] = rslt.wasNull(9);
                  // Returns after filling all sixteen buffer slots; for any other cursor number
                  // the method does nothing.
                  return;
         }
      }

   }

}
