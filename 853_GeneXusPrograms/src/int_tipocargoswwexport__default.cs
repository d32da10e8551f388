/*
 * Builds, runs the setup for and reads back one filtered, sorted query over the INT_TipoCargos
 * table, which returns destination, code and origin. getCursors first fills the shared static
 * cursor definition and wraps it in a ForEachCursor. When that cursor runs, getDynamicStatement is
 * called with cursor 0 and a positional array of filter values, and it hands them to
 * conditional_P00CY2. That method returns the SQL text together with flags saying which declared
 * parameters that text leaves out. getResults then copies each fetched row's three columns into
 * the caller's buffers, in SELECT column order.
 */
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Reports;
using GeneXus.Reorg;
using GeneXus.Search;
using System.Text;
using System.Xml.Serialization;
using System;
using System.Data.SqlTypes;
namespace GeneXus.Programs {
	public class int_tipocargoswwexport__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Returns a two-element array: the SQL string and a twelve-slot short array. Each
		/// condition is tested in the same order as the parameter list in cursorDefinitions. When a
		/// condition is not added, its slot is set to 1 to mark that parameter as absent from the
		/// SQL. The origin, code and destination arguments at the end of the list are not read
		/// here.
		/// </summary>
		protected Object[] conditional_P00CY2( IGxContext context ,
                                            string AV57Int_tipocargoswwds_1_dynamicfiltersselector1 ,
                                            short AV58Int_tipocargoswwds_2_dynamicfiltersoperator1 ,
                                            string AV59Int_tipocargoswwds_3_int_tipocargoorigen1 ,
                                            bool AV60Int_tipocargoswwds_4_dynamicfiltersenabled2 ,
                                            string AV61Int_tipocargoswwds_5_dynamicfiltersselector2 ,
                                            short AV62Int_tipocargoswwds_6_dynamicfiltersoperator2 ,
                                            string AV63Int_tipocargoswwds_7_int_tipocargoorigen2 ,
                                            bool AV64Int_tipocargoswwds_8_dynamicfiltersenabled3 ,
                                            string AV65Int_tipocargoswwds_9_dynamicfiltersselector3 ,
                                            short AV66Int_tipocargoswwds_10_dynamicfiltersoperator3 ,
                                            string AV67Int_tipocargoswwds_11_int_tipocargoorigen3 ,
                                            short AV68Int_tipocargoswwds_12_tfint_tipocargocodigo ,
                                            short AV69Int_tipocargoswwds_13_tfint_tipocargocodigo_to ,
                                            string AV71Int_tipocargoswwds_15_tfint_tipocargoorigen_sel ,
                                            string AV70Int_tipocargoswwds_14_tfint_tipocargoorigen ,
                                            string AV73Int_tipocargoswwds_17_tfint_tipocargodestino_sel ,
                                            string AV72Int_tipocargoswwds_16_tfint_tipocargodestino ,
                                            string A579INT_TipoCargoOrigen ,
                                            short A578INT_TipoCargoCodigo ,
                                            string A580INT_TipoCargoDestino ,
                                            short AV17OrderedBy ,
                                            bool AV18OrderedDsc )
      {
         StringBuilder sWhereString = new StringBuilder();
         String scmdbuf;
         String sDynamicWhere;
         // Slot i corresponds to parameter i of prmP00CY2. Slots left at 0 are the parameters the
         // generated WHERE text actually references.
         short[] GXv_int1 = new short[12];
         Object[] GXv_Object2 = new Object[2];
         scmdbuf = "SELECT [INT_TipoCargoDestino], [INT_TipoCargoCodigo], [INT_TipoCargoOrigen] FROM [INT_TipoCargos]";
         // The first dynamic filter has no enabled flag. It applies whenever its selector is
         // "INT_TIPOCARGOORIGEN" and the value is not blank after RTrim. Operator 0 uses the value
         // as the LIKE pattern, and operator 1 puts a '%' wildcard in front of it. For example,
         // with operator 1 and value "ab", this test fails and slot 0 becomes 1, while the next
         // test adds the leading-wildcard condition and slot 1 stays 0.
         if ( ( StringUtil.StrCmp(AV57Int_tipocargoswwds_1_dynamicfiltersselector1, "INT_TIPOCARGOORIGEN") == 0 ) && ( AV58Int_tipocargoswwds_2_dynamicfiltersoperator1 == 0 ) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV59Int_tipocargoswwds_3_int_tipocargoorigen1 ))) )
         {
            AddWhere(sWhereString, "([INT_TipoCargoOrigen] like @lV59Int_tipocargoswwds_3_int_tipocargoorigen1)");
         }
         else
         {
            GXv_int1[0] = 1;
         }
         if ( ( StringUtil.StrCmp(AV57Int_tipocargoswwds_1_dynamicfiltersselector1, "INT_TIPOCARGOORIGEN") == 0 ) && ( AV58Int_tipocargoswwds_2_dynamicfiltersoperator1 == 1 ) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV59Int_tipocargoswwds_3_int_tipocargoorigen1 ))) )
         {
            AddWhere(sWhereString, "([INT_TipoCargoOrigen] like '%' + @lV59Int_tipocargoswwds_3_int_tipocargoorigen1)");
         }
         else
         {
            GXv_int1[1] = 1;
         }
         // The second and third dynamic filters follow the same two-operator scheme, but they also
         // require their enabled flag to be true.
         if ( AV60Int_tipocargoswwds_4_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV61Int_tipocargoswwds_5_dynamicfiltersselector2, "INT_TIPOCARGOORIGEN") == 0 ) && ( AV62Int_tipocargoswwds_6_dynamicfiltersoperator2 == 0 ) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV63Int_tipocargoswwds_7_int_tipocargoorigen2 ))) )
         {
            AddWhere(sWhereString, "([INT_TipoCargoOrigen] like @lV63Int_tipocargoswwds_7_int_tipocargoorigen2)");
         }
         else
         {
            GXv_int1[2] = 1;
         }
         if ( AV60Int_tipocargoswwds_4_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV61Int_tipocargoswwds_5_dynamicfiltersselector2, "INT_TIPOCARGOORIGEN") == 0 ) && ( AV62Int_tipocargoswwds_6_dynamicfiltersoperator2 == 1 ) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV63Int_tipocargoswwds_7_int_tipocargoorigen2 ))) )
         {
            AddWhere(sWhereString, "([INT_TipoCargoOrigen] like '%' + @lV63Int_tipocargoswwds_7_int_tipocargoorigen2)");
         }
         else
         {
            GXv_int1[3] = 1;
         }
         if ( AV64Int_tipocargoswwds_8_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV65Int_tipocargoswwds_9_dynamicfiltersselector3, "INT_TIPOCARGOORIGEN") == 0 ) && ( AV66Int_tipocargoswwds_10_dynamicfiltersoperator3 == 0 ) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV67Int_tipocargoswwds_11_int_tipocargoorigen3 ))) )
         {
            AddWhere(sWhereString, "([INT_TipoCargoOrigen] like @lV67Int_tipocargoswwds_11_int_tipocargoorigen3)");
         }
         else
         {
            GXv_int1[4] = 1;
         }
         if ( AV64Int_tipocargoswwds_8_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV65Int_tipocargoswwds_9_dynamicfiltersselector3, "INT_TIPOCARGOORIGEN") == 0 ) && ( AV66Int_tipocargoswwds_10_dynamicfiltersoperator3 == 1 ) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV67Int_tipocargoswwds_11_int_tipocargoorigen3 ))) )
         {
            AddWhere(sWhereString, "([INT_TipoCargoOrigen] like '%' + @lV67Int_tipocargoswwds_11_int_tipocargoorigen3)");
         }
         else
         {
            GXv_int1[5] = 1;
         }
         // A zero code bound means "no bound", so 0 itself can never be used as a limit. For
         // example, from=5 and to=0 adds only ">= 5" and marks slot 7.
         if ( ! (0==AV68Int_tipocargoswwds_12_tfint_tipocargocodigo) )
         {
            AddWhere(sWhereString, "([INT_TipoCargoCodigo] >= @AV68Int_tipocargoswwds_12_tfint_tipocargocodigo)");
         }
         else
         {
            GXv_int1[6] = 1;
         }
         if ( ! (0==AV69Int_tipocargoswwds_13_tfint_tipocargocodigo_to) )
         {
            AddWhere(sWhereString, "([INT_TipoCargoCodigo] <= @AV69Int_tipocargoswwds_13_tfint_tipocargocodigo_to)");
         }
         else
         {
            GXv_int1[7] = 1;
         }
         // A non-blank exact-selection value takes precedence over the LIKE text for origin. When
         // the selection is set, this LIKE condition is skipped (slot 8) and the equality
         // condition below is added instead.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV71Int_tipocargoswwds_15_tfint_tipocargoorigen_sel )) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV70Int_tipocargoswwds_14_tfint_tipocargoorigen ))) )
         {
            AddWhere(sWhereString, "([INT_TipoCargoOrigen] like @lV70Int_tipocargoswwds_14_tfint_tipocargoorigen)");
         }
         else
         {
            GXv_int1[8] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV71Int_tipocargoswwds_15_tfint_tipocargoorigen_sel ))) )
         {
            AddWhere(sWhereString, "([INT_TipoCargoOrigen] = @AV71Int_tipocargoswwds_15_tfint_tipocargoorigen_sel)");
         }
         else
         {
            GXv_int1[9] = 1;
         }
         // Destination follows the same rule: the exact selection wins over the LIKE text.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV73Int_tipocargoswwds_17_tfint_tipocargodestino_sel )) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV72Int_tipocargoswwds_16_tfint_tipocargodestino ))) )
         {
            AddWhere(sWhereString, "([INT_TipoCargoDestino] like @lV72Int_tipocargoswwds_16_tfint_tipocargodestino)");
         }
         else
         {
            GXv_int1[10] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV73Int_tipocargoswwds_17_tfint_tipocargodestino_sel ))) )
         {
            AddWhere(sWhereString, "([INT_TipoCargoDestino] = @AV73Int_tipocargoswwds_17_tfint_tipocargodestino_sel)");
         }
         else
         {
            GXv_int1[11] = 1;
         }
         // AddWhere, inherited from the base class, has collected the conditions. The combined
         // text is appended directly after the FROM clause, so when no filter applies the query
         // reads the whole table.
         sDynamicWhere = sWhereString.ToString();
         scmdbuf += sDynamicWhere;
         // OrderedBy 1 sorts by origin, 2 by code and 3 by destination, and AV18OrderedDsc chooses
         // descending. Any other value adds no ORDER BY, which leaves the row order up to the
         // database.
         if ( ( AV17OrderedBy == 1 ) && ! AV18OrderedDsc )
         {
            scmdbuf += " ORDER BY [INT_TipoCargoOrigen]";
         }
         else if ( ( AV17OrderedBy == 1 ) && ( AV18OrderedDsc ) )
         {
            scmdbuf += " ORDER BY [INT_TipoCargoOrigen] DESC";
         }
         else if ( ( AV17OrderedBy == 2 ) && ! AV18OrderedDsc )
         {
            scmdbuf += " ORDER BY [INT_TipoCargoCodigo]";
         }
         else if ( ( AV17OrderedBy == 2 ) && ( AV18OrderedDsc ) )
         {
            scmdbuf += " ORDER BY [INT_TipoCargoCodigo] DESC";
         }
         else if ( ( AV17OrderedBy == 3 ) && ! AV18OrderedDsc )
         {
            scmdbuf += " ORDER BY [INT_TipoCargoDestino]";
         }
         else if ( ( AV17OrderedBy == 3 ) && ( AV18OrderedDsc ) )
         {
            scmdbuf += " ORDER BY [INT_TipoCargoDestino] DESC";
         }
         GXv_Object2[0] = scmdbuf;
         GXv_Object2[1] = GXv_int1;
         return GXv_Object2 ;
      }

      /// <summary>
      /// For cursor 0, unpacks the 22 constraint values by position and casts them. The array order
      /// and element types must match conditional_P00CY2's parameter list, or the casts throw
      /// InvalidCastException. Any other cursor number is passed to the base implementation.
      /// </summary>
      public override Object [] getDynamicStatement( int cursor ,
                                                     IGxContext context ,
                                                     Object [] dynConstraints )
      {
         switch ( cursor )
         {
               case 0 :
                     return conditional_P00CY2(context, (string)dynConstraints[0] , (short)dynConstraints[1] , (string)dynConstraints[2] , (bool)dynConstraints[3] , (string)dynConstraints[4] , (short)dynConstraints[5] , (string)dynConstraints[6] , (bool)dynConstraints[7] , (string)dynConstraints[8] , (short)dynConstraints[9] , (string)dynConstraints[10] , (short)dynConstraints[11] , (short)dynConstraints[12] , (string)dynConstraints[13] , (string)dynConstraints[14] , (string)dynConstraints[15] , (string)dynConstraints[16] , (string)dynConstraints[17] , (short)dynConstraints[18] , (string)dynConstraints[19] , (short)dynConstraints[20] , (bool)dynConstraints[21] );
         }
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

   /// <summary>
   /// cursorDefinitions must run before def[0] is read. Only one cursor exists, so the returned
   /// array always has a single element.
   /// </summary>
   public ICursor[] getCursors( )
   {
      cursorDefinitions();
      Cursor[] cursors = new Cursor[1];
      cursors[0] = new ForEachCursor(def[0]);
      return cursors ;
   }

   /// <summary>
   /// Static, so all instances share it. It is built only on the first call, while it is still
   /// null.
   /// </summary>
   private static CursorDef[] def;
   private void cursorDefinitions( )
   {
      if ( def == null )
      {
         Object[] prmP00CY2 ;
         // The order of these entries matches the GXv_int1 slots in conditional_P00CY2. Each
         // dynamic-filter origin value appears twice because two alternative conditions (operator
         // 0 and operator 1) can reference it. Origin parameters are NVarChar of length 100, while
         // destination parameters are NChar of length 10.
         prmP00CY2 = new Object[] {
         new ParDef("@lV59Int_tipocargoswwds_3_int_tipocargoorigen1",GXType.NVarChar,100,0) ,
         new ParDef("@lV59Int_tipocargoswwds_3_int_tipocargoorigen1",GXType.NVarChar,100,0) ,
         new ParDef("@lV63Int_tipocargoswwds_7_int_tipocargoorigen2",GXType.NVarChar,100,0) ,
         new ParDef("@lV63Int_tipocargoswwds_7_int_tipocargoorigen2",GXType.NVarChar,100,0) ,
         new ParDef("@lV67Int_tipocargoswwds_11_int_tipocargoorigen3",GXType.NVarChar,100,0) ,
         new ParDef("@lV67Int_tipocargoswwds_11_int_tipocargoorigen3",GXType.NVarChar,100,0) ,
         new ParDef("@AV68Int_tipocargoswwds_12_tfint_tipocargocodigo",GXType.Int16,4,0) ,
         new ParDef("@AV69Int_tipocargoswwds_13_tfint_tipocargocodigo_to",GXType.Int16,4,0) ,
         new ParDef("@lV70Int_tipocargoswwds_14_tfint_tipocargoorigen",GXType.NVarChar,100,0) ,
         new ParDef("@AV71Int_tipocargoswwds_15_tfint_tipocargoorigen_sel",GXType.NVarChar,100,0) ,
         new ParDef("@lV72Int_tipocargoswwds_16_tfint_tipocargodestino",GXType.NChar,10,0) ,
         new ParDef("@AV73Int_tipocargoswwds_17_tfint_tipocargodestino_sel",GXType.NChar,10,0)
         };
         // Registers the single cursor P00CY2 with the parameter list above and passes this helper
         // itself along with it.
         def= new CursorDef[] {
             new CursorDef("P00CY2", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP00CY2, 100, GxCacheFrequency.OFF ,true,false )
         };
      }
   }

   /// <summary>
   /// Writes into element 0 of each array in buf, following the SELECT column order.
   /// </summary>
   public void getResults( int cursor ,
                           IFieldGetter rslt ,
                           Object[] buf )
   {
      switch ( cursor )
      {
            // Destination is read as a fixed-length string of 10 characters and origin as a
            // varchar. Each of them is followed by its null flag, while the code column gets no
            // null flag. The caller's buf must therefore hold five arrays in this exact type
            // order.
            case 0 :
               ((String[]) buf[0])[0] = rslt.getString(1, 10);
               ((bool[]) buf[1])[0] = rslt.wasNull(1);
               ((short[]) buf[2])[0] = rslt.getShort(2);
               ((string[]) buf[3])[0] = rslt.getVarchar(3);
               ((bool[]) buf[4])[0] = rslt.wasNull(3);
               return;
      }
   }

	}

}
