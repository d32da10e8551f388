/*
 * Builds and reads the SQL for two queries over the INT_TipoCargos table: cursor 0 is ordered by
 * origin and cursor 1 by destination. getDynamicStatement sends a cursor number and a positional
 * constraint array to one of two builders. Each builder turns the active filters into WHERE
 * clauses and returns the SQL text with a 12-entry flag array. The flags line up by position with
 * the 12 parameter definitions that cursorDefinitions registers once in a static array. getResults
 * then copies each fetched row into the caller's buffers, in the column order that the matching
 * SELECT uses.
 */
using System;
using System.Text;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Http;
using System.Xml.Serialization;
using System.ServiceModel;
using System.ServiceModel.Web;
using GeneXus.Programs;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
	/// <summary>
	/// The builders add clauses through the inherited AddWhere helper, and the class supplies the
	/// cursor definitions and row readers that the data-store framework asks for.
	/// </summary>
	public class int_tipocargoswwgetfilterdata__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// The cursor number must match the position in def, so 0 is P00CQ2 and 1 is P00CQ3.
		/// dynConstraints is cast entry by entry, so its 20 values must arrive in exactly this
		/// order and with these runtime types, or a cast will throw. Index 13 is the origin "_sel"
		/// value and index 14 is the free-text origin, which is the reverse of their numeric
		/// suffixes.
		/// </summary>
		public override object[] getDynamicStatement(int cursor, IGxContext context, Object[] dynConstraints )
		{
         switch ( cursor )
         {
               case 0 :
                     return conditional_P00CQ2(context, (string)dynConstraints[0] , (short)dynConstraints[1] , (string)dynConstraints[2] , (bool)dynConstraints[3] , (string)dynConstraints[4] , (short)dynConstraints[5] , (string)dynConstraints[6] , (bool)dynConstraints[7] , (string)dynConstraints[8] , (short)dynConstraints[9] , (string)dynConstraints[10] , (short)dynConstraints[11] , (short)dynConstraints[12] , (string)dynConstraints[13] , (string)dynConstraints[14] , (string)dynConstraints[15] , (string)dynConstraints[16] , (string)dynConstraints[17] , (short)dynConstraints[18] , (string)dynConstraints[19] );
               case 1 :
                     return conditional_P00CQ3(context, (string)dynConstraints[0] , (short)dynConstraints[1] , (string)dynConstraints[2] , (bool)dynConstraints[3] , (string)dynConstraints[4] , (short)dynConstraints[5] , (string)dynConstraints[6] , (bool)dynConstraints[7] , (string)dynConstraints[8] , (short)dynConstraints[9] , (string)dynConstraints[10] , (short)dynConstraints[11] , (short)dynConstraints[12] , (string)dynConstraints[13] , (string)dynConstraints[14] , (string)dynConstraints[15] , (string)dynConstraints[16] , (string)dynConstraints[17] , (short)dynConstraints[18] , (string)dynConstraints[19] );
         }
         // Any other cursor number goes to the base implementation.
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

	 protected Object[] conditional_P00CQ2(IGxContext context, string AV50Int_tipocargoswwds_1_dynamicfiltersselector1 ,
															short AV51Int_tipocargoswwds_2_dynamicfiltersoperator1 ,
															string AV52Int_tipocargoswwds_3_int_tipocargoorigen1 ,
															bool AV53Int_tipocargoswwds_4_dynamicfiltersenabled2 ,
															string AV54Int_tipocargoswwds_5_dynamicfiltersselector2 ,
															short AV55Int_tipocargoswwds_6_dynamicfiltersoperator2 ,
															string AV56Int_tipocargoswwds_7_int_tipocargoorigen2 ,
															bool AV57Int_tipocargoswwds_8_dynamicfiltersenabled3 ,
															string AV58Int_tipocargoswwds_9_dynamicfiltersselector3 ,
															short AV59Int_tipocargoswwds_10_dynamicfiltersoperator3 ,
															string AV60Int_tipocargoswwds_11_int_tipocargoorigen3 ,
															short AV61Int_tipocargoswwds_12_tfint_tipocargocodigo ,
															short AV62Int_tipocargoswwds_13_tfint_tipocargocodigo_to ,
															string AV64Int_tipocargoswwds_15_tfint_tipocargoorigen_sel ,
															string AV63Int_tipocargoswwds_14_tfint_tipocargoorigen ,
															string AV66Int_tipocargoswwds_17_tfint_tipocargodestino_sel ,
															string AV65Int_tipocargoswwds_16_tfint_tipocargodestino ,
															string A579INT_TipoCargoOrigen ,
															short A578INT_TipoCargoCodigo ,
															string A580INT_TipoCargoDestino )
	{
		StringBuilder sWhereString = new StringBuilder();
		string sSelectString;
		// Every entry starts at 0, which means the parameter at that index is referenced by an
		// added clause. An else branch sets it to 1 when its clause is left out.
		short[] GXv_int1 = new short[12];
      Object[] GXv_Object2 = new Object[2];
      // The column order here is the order that getResults case 0 reads: origin as varchar,
      // destination as a 10-character string, then the code.
      sSelectString = "SELECT [INT_TipoCargoOrigen], [INT_TipoCargoDestino], [INT_TipoCargoCodigo] FROM [INT_TipoCargos]";
		// Dynamic filter row 1 has no enabled flag and applies whenever its selector is the origin
		// column and its trimmed value is not empty. Operator 0 uses the parameter as the whole
		// LIKE pattern.
		if ( ( StringUtil.StrCmp(AV50Int_tipocargoswwds_1_dynamicfiltersselector1, "INT_TIPOCARGOORIGEN") == 0 ) && ( AV51Int_tipocargoswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV52Int_tipocargoswwds_3_int_tipocargoorigen1)) ) )
		{
			AddWhere(sWhereString, "([INT_TipoCargoOrigen] like @lV52Int_tipocargoswwds_3_int_tipocargoorigen1)");
		}
		else
		{
			GXv_int1[0] = 1;
		}
		// Operator 1 puts a '%' in front of the parameter in SQL, so the origin may match after
		// any leading text. Operators 0 and 1 rule each other out, so at most one of indexes 0 and
		// 1 gets a clause.
		if ( ( StringUtil.StrCmp(AV50Int_tipocargoswwds_1_dynamicfiltersselector1, "INT_TIPOCARGOORIGEN") == 0 ) && ( AV51Int_tipocargoswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV52Int_tipocargoswwds_3_int_tipocargoorigen1)) ) )
		{
			AddWhere(sWhereString, "([INT_TipoCargoOrigen] like '%' + @lV52Int_tipocargoswwds_3_int_tipocargoorigen1)");
		}
		else
		{
			GXv_int1[1] = 1;
		}
		// Rows 2 and 3 work like row 1, but they also need their own enabled flag to be true. They
		// fill indexes 2–3 and 4–5.
		if ( AV53Int_tipocargoswwds_4_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV54Int_tipocargoswwds_5_dynamicfiltersselector2, "INT_TIPOCARGOORIGEN") == 0 ) && ( AV55Int_tipocargoswwds_6_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV56Int_tipocargoswwds_7_int_tipocargoorigen2)) ) )
		{
			AddWhere(sWhereString, "([INT_TipoCargoOrigen] like @lV56Int_tipocargoswwds_7_int_tipocargoorigen2)");
		}
		else
		{
			GXv_int1[2] = 1;
		}
		if ( AV53Int_tipocargoswwds_4_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV54Int_tipocargoswwds_5_dynamicfiltersselector2, "INT_TIPOCARGOORIGEN") == 0 ) && ( AV55Int_tipocargoswwds_6_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV56Int_tipocargoswwds_7_int_tipocargoorigen2)) ) )
		{
			AddWhere(sWhereString, "([INT_TipoCargoOrigen] like '%' + @lV56Int_tipocargoswwds_7_int_tipocargoorigen2)");
		}
		else
		{
			GXv_int1[3] = 1;
		}
		if ( AV57Int_tipocargoswwds_8_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV58Int_tipocargoswwds_9_dynamicfiltersselector3, "INT_TIPOCARGOORIGEN") == 0 ) && ( AV59Int_tipocargoswwds_10_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV60Int_tipocargoswwds_11_int_tipocargoorigen3)) ) )
		{
			AddWhere(sWhereString, "([INT_TipoCargoOrigen] like @lV60Int_tipocargoswwds_11_int_tipocargoorigen3)");
		}
		else
		{
			GXv_int1[4] = 1;
		}
		if ( AV57Int_tipocargoswwds_8_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV58Int_tipocargoswwds_9_dynamicfiltersselector3, "INT_TIPOCARGOORIGEN") == 0 ) && ( AV59Int_tipocargoswwds_10_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV60Int_tipocargoswwds_11_int_tipocargoorigen3)) ) )
		{
			AddWhere(sWhereString, "([INT_TipoCargoOrigen] like '%' + @lV60Int_tipocargoswwds_11_int_tipocargoorigen3)");
		}
		else
		{
			GXv_int1[5] = 1;
		}
		// A bound of 0 counts as "no bound", so 0 cannot be used as a real lower or upper code
		// limit. The two bounds are independent, so either one alone gives an open-ended range.
		if ( ! (0==AV61Int_tipocargoswwds_12_tfint_tipocargocodigo) )
		{
			AddWhere(sWhereString, "([INT_TipoCargoCodigo] >= @AV61Int_tipocargoswwds_12_tfint_tipocargocodigo)");
		}
		else
		{
			GXv_int1[6] = 1;
		}
		if ( ! (0==AV62Int_tipocargoswwds_13_tfint_tipocargocodigo_to) )
		{
			AddWhere(sWhereString, "([INT_TipoCargoCodigo] <= @AV62Int_tipocargoswwds_13_tfint_tipocargocodigo_to)");
		}
		else
		{
			GXv_int1[7] = 1;
		}
		// The free-text origin LIKE applies only when no exact origin has been selected. A
		// non-empty "_sel" value therefore overrides the typed text, even when both are set.
		if ( String.IsNullOrEmpty(StringUtil.RTrim( AV64Int_tipocargoswwds_15_tfint_tipocargoorigen_sel)) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV63Int_tipocargoswwds_14_tfint_tipocargoorigen)) ) )
		{
			AddWhere(sWhereString, "([INT_TipoCargoOrigen] like @lV63Int_tipocargoswwds_14_tfint_tipocargoorigen)");
		}
		else
		{
			GXv_int1[8] = 1;
		}
		// The exact selection compares with equality, so trailing or case differences matter as
		// the database defines them.
		if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV64Int_tipocargoswwds_15_tfint_tipocargoorigen_sel)) ) )
		{
			AddWhere(sWhereString, "([INT_TipoCargoOrigen] = @AV64Int_tipocargoswwds_15_tfint_tipocargoorigen_sel)");
		}
		else
		{
			GXv_int1[9] = 1;
		}
		// The destination filters follow the same rule as the origin pair at indexes 8–9, with
		// "_sel" first and the LIKE only when "_sel" is empty. Their parameters are fixed
		// 10-character NChar values.
		if ( String.IsNullOrEmpty(StringUtil.RTrim( AV66Int_tipocargoswwds_17_tfint_tipocargodestino_sel)) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV65Int_tipocargoswwds_16_tfint_tipocargodestino)) ) )
		{
			AddWhere(sWhereString, "([INT_TipoCargoDestino] like @lV65Int_tipocargoswwds_16_tfint_tipocargodestino)");
		}
		else
		{
			GXv_int1[10] = 1;
		}
		if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV66Int_tipocargoswwds_17_tfint_tipocargodestino_sel)) ) )
		{
			AddWhere(sWhereString, "([INT_TipoCargoDestino] = @AV66Int_tipocargoswwds_17_tfint_tipocargodestino_sel)");
		}
		else
		{
			GXv_int1[11] = 1;
		}
		// When no clause is added, the builder is empty and the query returns every row.
		sSelectString += sWhereString;
		sSelectString += " ORDER BY [INT_TipoCargoOrigen]";
      GXv_Object2[0] = sSelectString;
      GXv_Object2[1] = GXv_int1;
		return GXv_Object2 ;
	}

	 /// <summary>
	 /// Same filters, flag layout and parameter positions as conditional_P00CQ2. Only the selected
	 /// column order and the sort column differ, so any change to the filter logic must be made in
	 /// both builders.
	 /// </summary>
	 protected Object[] conditional_P00CQ3(IGxContext context, string AV50Int_tipocargoswwds_1_dynamicfiltersselector1 ,
															short AV51Int_tipocargoswwds_2_dynamicfiltersoperator1 ,
															string AV52Int_tipocargoswwds_3_int_tipocargoorigen1 ,
															bool AV53Int_tipocargoswwds_4_dynamicfiltersenabled2 ,
															string AV54Int_tipocargoswwds_5_dynamicfiltersselector2 ,
															short AV55Int_tipocargoswwds_6_dynamicfiltersoperator2 ,
															string AV56Int_tipocargoswwds_7_int_tipocargoorigen2 ,
															bool AV57Int_tipocargoswwds_8_dynamicfiltersenabled3 ,
															string AV58Int_tipocargoswwds_9_dynamicfiltersselector3 ,
															short AV59Int_tipocargoswwds_10_dynamicfiltersoperator3 ,
															string AV60Int_tipocargoswwds_11_int_tipocargoorigen3 ,
															short AV61Int_tipocargoswwds_12_tfint_tipocargocodigo ,
															short AV62Int_tipocargoswwds_13_tfint_tipocargocodigo_to ,
															string AV64Int_tipocargoswwds_15_tfint_tipocargoorigen_sel ,
															string AV63Int_tipocargoswwds_14_tfint_tipocargoorigen ,
															string AV66Int_tipocargoswwds_17_tfint_tipocargodestino_sel ,
															string AV65Int_tipocargoswwds_16_tfint_tipocargodestino ,
															string A579INT_TipoCargoOrigen ,
															short A578INT_TipoCargoCodigo ,
															string A580INT_TipoCargoDestino )
	{
		StringBuilder sWhereString = new StringBuilder();
		string sSelectString;
		short[] GXv_int3 = new short[12];
      Object[] GXv_Object4 = new Object[2];
      // Destination comes first to match getResults case 1.
      sSelectString = "SELECT [INT_TipoCargoDestino], [INT_TipoCargoCodigo], [INT_TipoCargoOrigen] FROM [INT_TipoCargos]";
		if ( ( StringUtil.StrCmp(AV50Int_tipocargoswwds_1_dynamicfiltersselector1, "INT_TIPOCARGOORIGEN") == 0 ) && ( AV51Int_tipocargoswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV52Int_tipocargoswwds_3_int_tipocargoorigen1)) ) )
		{
			AddWhere(sWhereString, "([INT_TipoCargoOrigen] like @lV52Int_tipocargoswwds_3_int_tipocargoorigen1)");
		}
		else
		{
			GXv_int3[0] = 1;
		}
		if ( ( StringUtil.StrCmp(AV50Int_tipocargoswwds_1_dynamicfiltersselector1, "INT_TIPOCARGOORIGEN") == 0 ) && ( AV51Int_tipocargoswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV52Int_tipocargoswwds_3_int_tipocargoorigen1)) ) )
		{
			AddWhere(sWhereString, "([INT_TipoCargoOrigen] like '%' + @lV52Int_tipocargoswwds_3_int_tipocargoorigen1)");
		}
		else
		{
			GXv_int3[1] = 1;
		}
		if ( AV53Int_tipocargoswwds_4_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV54Int_tipocargoswwds_5_dynamicfiltersselector2, "INT_TIPOCARGOORIGEN") == 0 ) && ( AV55Int_tipocargoswwds_6_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV56Int_tipocargoswwds_7_int_tipocargoorigen2)) ) )
		{
			AddWhere(sWhereString, "([INT_TipoCargoOrigen] like @lV56Int_tipocargoswwds_7_int_tipocargoorigen2)");
		}
		else
		{
			GXv_int3[2] = 1;
		}
		if ( AV53Int_tipocargoswwds_4_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV54Int_tipocargoswwds_5_dynamicfiltersselector2, "INT_TIPOCARGOORIGEN") == 0 ) && ( AV55Int_tipocargoswwds_6_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV56Int_tipocargoswwds_7_int_tipocargoorigen2)) ) )
		{
			AddWhere(sWhereString, "([INT_TipoCargoOrigen] like '%' + @lV56Int_tipocargoswwds_7_int_tipocargoorigen2)");
		}
		else
		{
			GXv_int3[3] = 1;
		}
		if ( AV57Int_tipocargoswwds_8_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV58Int_tipocargoswwds_9_dynamicfiltersselector3, "INT_TIPOCARGOORIGEN") == 0 ) && ( AV59Int_tipocargoswwds_10_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV60Int_tipocargoswwds_11_int_tipocargoorigen3)) ) )
		{
			AddWhere(sWhereString, "([INT_TipoCargoOrigen] like @lV60Int_tipocargoswwds_11_int_tipocargoorigen3)");
		}
		else
		{
			GXv_int3[4] = 1;
		}
		if ( AV57Int_tipocargoswwds_8_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV58Int_tipocargoswwds_9_dynamicfiltersselector3, "INT_TIPOCARGOORIGEN") == 0 ) && ( AV59Int_tipocargoswwds_10_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV60Int_tipocargoswwds_11_int_tipocargoorigen3)) ) )
		{
			AddWhere(sWhereString, "([INT_TipoCargoOrigen] like '%' + @lV60Int_tipocargoswwds_11_int_tipocargoorigen3)");
		}
		else
		{
			GXv_int3[5] = 1;
		}
		if ( ! (0==AV61Int_tipocargoswwds_12_tfint_tipocargocodigo) )
		{
			AddWhere(sWhereString, "([INT_TipoCargoCodigo] >= @AV61Int_tipocargoswwds_12_tfint_tipocargocodigo)");
		}
		else
		{
			GXv_int3[6] = 1;
		}
		if ( ! (0==AV62Int_tipocargoswwds_13_tfint_tipocargocodigo_to) )
		{
			AddWhere(sWhereString, "([INT_TipoCargoCodigo] <= @AV62Int_tipocargoswwds_13_tfint_tipocargocodigo_to)");
		}
		else
		{
			GXv_int3[7] = 1;
		}
		if ( String.IsNullOrEmpty(StringUtil.RTrim( AV64Int_tipocargoswwds_15_tfint_tipocargoorigen_sel)) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV63Int_tipocargoswwds_14_tfint_tipocargoorigen)) ) )
		{
			AddWhere(sWhereString, "([INT_TipoCargoOrigen] like @lV63Int_tipocargoswwds_14_tfint_tipocargoorigen)");
		}
		else
		{
			GXv_int3[8] = 1;
		}
		if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV64Int_tipocargoswwds_15_tfint_tipocargoorigen_sel)) ) )
		{
			AddWhere(sWhereString, "([INT_TipoCargoOrigen] = @AV64Int_tipocargoswwds_15_tfint_tipocargoorigen_sel)");
		}
		else
		{
			GXv_int3[9] = 1;
		}
		if ( String.IsNullOrEmpty(StringUtil.RTrim( AV66Int_tipocargoswwds_17_tfint_tipocargodestino_sel)) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV65Int_tipocargoswwds_16_tfint_tipocargodestino)) ) )
		{
			AddWhere(sWhereString, "([INT_TipoCargoDestino] like @lV65Int_tipocargoswwds_16_tfint_tipocargodestino)");
		}
		else
		{
			GXv_int3[10] = 1;
		}
		if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV66Int_tipocargoswwds_17_tfint_tipocargodestino_sel)) ) )
		{
			AddWhere(sWhereString, "([INT_TipoCargoDestino] = @AV66Int_tipocargoswwds_17_tfint_tipocargodestino_sel)");
		}
		else
		{
			GXv_int3[11] = 1;
		}
		sSelectString += sWhereString;
		// Sorting by destination is what separates this cursor from cursor 0.
		sSelectString += " ORDER BY [INT_TipoCargoDestino]";
      GXv_Object4[0] = sSelectString;
      GXv_Object4[1] = GXv_int3;
		return GXv_Object4 ;
	}

	/// <summary>
	/// cursorDefinitions must run first so that def is filled before it is indexed. Cursor order 0
	/// and 1 must stay in step with getDynamicStatement and getResults.
	/// </summary>
	public GeneXus.Data.NTier.ICursor[] getCursors( )
	{
		cursorDefinitions();
		return new GeneXus.Data.NTier.ADO.Cursor[] {
		new ForEachCursor(def[0])
		, new ForEachCursor(def[1])
		};
	}

 /// <summary>
 /// Static, so one set of definitions is built lazily and shared by every instance of this class.
 /// </summary>
 private static CursorDef[] def;
 private void cursorDefinitions( )
 {
	// The null check builds the definitions only on the first call. Later calls reuse the existing
	// array.
	if ( def == null )
	{
		 Object[] prmP00CQ2;
		 // The entries are in the same order as the flag indexes that the builders set. The same
		 // origin parameter name appears twice because the operator 0 and operator 1 clauses each
		 // have their own slot, and only one of them is ever referenced.
		 prmP00CQ2 = new Object[] {
		 new ParDef("@lV52Int_tipocargoswwds_3_int_tipocargoorigen1",GXType.NVarChar,100,0) ,
		 new ParDef("@lV52Int_tipocargoswwds_3_int_tipocargoorigen1",GXType.NVarChar,100,0) ,
		 new ParDef("@lV56Int_tipocargoswwds_7_int_tipocargoorigen2",GXType.NVarChar,100,0) ,
		 new ParDef("@lV56Int_tipocargoswwds_7_int_tipocargoorigen2",GXType.NVarChar,100,0) ,
		 new ParDef("@lV60Int_tipocargoswwds_11_int_tipocargoorigen3",GXType.NVarChar,100,0) ,
		 new ParDef("@lV60Int_tipocargoswwds_11_int_tipocargoorigen3",GXType.NVarChar,100,0) ,
		 new ParDef("@AV61Int_tipocargoswwds_12_tfint_tipocargocodigo",GXType.Int16,4,0) ,
		 new ParDef("@AV62Int_tipocargoswwds_13_tfint_tipocargocodigo_to",GXType.Int16,4,0) ,
		 new ParDef("@lV63Int_tipocargoswwds_14_tfint_tipocargoorigen",GXType.NVarChar,100,0) ,
		 new ParDef("@AV64Int_tipocargoswwds_15_tfint_tipocargoorigen_sel",GXType.NVarChar,100,0) ,
		 new ParDef("@lV65Int_tipocargoswwds_16_tfint_tipocargodestino",GXType.NChar,10,0) ,
		 new ParDef("@AV66Int_tipocargoswwds_17_tfint_tipocargodestino_sel",GXType.NChar,10,0)
		 };
		 Object[] prmP00CQ3;
		 prmP00CQ3 = new Object[] {
		 new ParDef("@lV52Int_tipocargoswwds_3_int_tipocargoorigen1",GXType.NVarChar,100,0) ,
		 new ParDef("@lV52Int_tipocargoswwds_3_int_tipocargoorigen1",GXType.NVarChar,100,0) ,
		 new ParDef("@lV56Int_tipocargoswwds_7_int_tipocargoorigen2",GXType.NVarChar,100,0) ,
		 new ParDef("@lV56Int_tipocargoswwds_7_int_tipocargoorigen2",GXType.NVarChar,100,0) ,
		 new ParDef("@lV60Int_tipocargoswwds_11_int_tipocargoorigen3",GXType.NVarChar,100,0) ,
		 new ParDef("@lV60Int_tipocargoswwds_11_int_tipocargoorigen3",GXType.NVarChar,100,0) ,
		 new ParDef("@AV61Int_tipocargoswwds_12_tfint_tipocargocodigo",GXType.Int16,4,0) ,
		 new ParDef("@AV62Int_tipocargoswwds_13_tfint_tipocargocodigo_to",GXType.Int16,4,0) ,
		 new ParDef("@lV63Int_tipocargoswwds_14_tfint_tipocargoorigen",GXType.NVarChar,100,0) ,
		 new ParDef("@AV64Int_tipocargoswwds_15_tfint_tipocargoorigen_sel",GXType.NVarChar,100,0) ,
		 new ParDef("@lV65Int_tipocargoswwds_16_tfint_tipocargodestino",GXType.NChar,10,0) ,
		 new ParDef("@AV66Int_tipocargoswwds_17_tfint_tipocargodestino_sel",GXType.NChar,10,0)
		 };
		 // Each CursorDef passes this instance, which ties the definitions to the
		 // getDynamicStatement dispatch above.
		 def= new CursorDef[] {
        new CursorDef("P00CQ2", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00CQ2, 100,GxCacheFrequency.OFF,true,false )
       ,new CursorDef("P00CQ3", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00CQ3, 100,GxCacheFrequency.OFF,true,false )
     };
	}
 }

 /// <summary>
 /// buf follows the SELECT column order of the given cursor. Each nullable text column fills a
 /// value slot followed by its wasNull flag, while the short code column fills a single slot. A
 /// buffer whose element types do not match will fail the casts.
 /// </summary>
 public void getResults( int cursor ,
 IFieldGetter rslt ,
 Object[] buf )
 {
	 switch ( cursor )
	 {
		// Cursor 0 columns are 1 origin, 2 destination (read as a 10-character string) and 3 code.
		case 0 :
		((string[]) buf[0])[0] = rslt.getVarchar(1);
		((bool[]) buf[1])[0] = rslt.wasNull(1);
		((string[]) buf[2])[0] = rslt.getString(2, 10);
		((bool[]) buf[3])[0] = rslt.wasNull(2);
		((short[]) buf[4])[0] = rslt.getShort(3);
		return;
		// Cursor 1 columns are 1 destination, 2 code and 3 origin, so the buffer slots move along
		// with them.
		case 1 :
		((string[]) buf[0])[0] = rslt.getString(1, 10);
		((bool[]) buf[1])[0] = rslt.wasNull(1);
		((short[]) buf[2])[0] = rslt.getShort(2);
		((string[]) buf[3])[0] = rslt.getVarchar(3);
		((bool[]) buf[4])[0] = rslt.wasNull(3);
		return;
	 }
 }

}

}
