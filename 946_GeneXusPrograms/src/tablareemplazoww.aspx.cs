/*
 * Builds and runs the SQL query that reads TablaReemplazo rows for export, filtered and ordered
 * from the grid's filter values. getDynamicStatement routes cursor 0 to conditional_P00D22, which
 * adds WHERE conditions only for the filters that are set and appends an ORDER BY. It returns the
 * SQL text plus a flag array that lines up with the twelve parameter definitions in
 * cursorDefinitions. getCursors must run cursorDefinitions first so the shared static def array
 * exists. getResults then copies each fetched row into the caller's buffers in SELECT column
 * order.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using System;
using System.Web;
using System.Web.Services;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Serialization;

namespace GeneXus.Programs {
	public class tablareemplazowwexport__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Builds the SELECT text one condition at a time through the inherited AddWhere. For each
		/// condition that is not added, the matching slot of GXv_int1 is set to 1. The twelve slots
		/// follow the order of the ParDef entries in prmP00D22, with two slots for each dynamic
		/// description filter. If a parameter is added or moved, both lists must change together.
		/// The type filter has no slot because its values go into the SQL text itself.
		/// </summary>
		protected System.Object[] conditional_P00D22( IGxContext context ,
                                             String A1255TablaRzoTipo ,
                                             GxSimpleCollection<string> AV78Tablareemplazowwds_18_tftablarzotipo_sels ,
                                             String AV61Tablareemplazowwds_1_dynamicfiltersselector1 ,
                                             short AV62Tablareemplazowwds_2_dynamicfiltersoperator1 ,
                                             String AV63Tablareemplazowwds_3_tablarzodescripcion1 ,
                                             bool AV64Tablareemplazowwds_4_dynamicfiltersenabled2 ,
                                             String AV65Tablareemplazowwds_5_dynamicfiltersselector2 ,
                                             short AV66Tablareemplazowwds_6_dynamicfiltersoperator2 ,
                                             String AV67Tablareemplazowwds_7_tablarzodescripcion2 ,
                                             bool AV68Tablareemplazowwds_8_dynamicfiltersenabled3 ,
                                             String AV69Tablareemplazowwds_9_dynamicfiltersselector3 ,
                                             short AV70Tablareemplazowwds_10_dynamicfiltersoperator3 ,
                                             String AV71Tablareemplazowwds_11_tablarzodescripcion3 ,
                                             String AV73Tablareemplazowwds_13_tftablarzocodigo_sel ,
                                             String AV72Tablareemplazowwds_12_tftablarzocodigo ,
                                             String AV75Tablareemplazowwds_15_tftablarzodescripcion_sel ,
                                             String AV74Tablareemplazowwds_14_tftablarzodescripcion ,
                                             String AV77Tablareemplazowwds_17_tftablarzovalorcambio_sel ,
                                             String AV76Tablareemplazowwds_16_tftablarzovalorcambio ,
                                             int AV78Tablareemplazowwds_18_tftablarzotipo_sels_Count ,
                                             String A1254TablaRzoDescripcion ,
                                             String A1217TablaRzoCodigo ,
                                             String A1253TablaRzoValorCambio ,
                                             short AV17OrderedBy ,
                                             bool AV18OrderedDsc )
		{
			System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
			string sSelectString;
			// Slot i is left at 0 when the predicate using parameter i was added, and set to 1
			// when it was not.
			short[] GXv_int1 = new short [12] ;
			Object[] GXv_Object2 = new Object [2] ;
			sSelectString = "SELECT [TablaRzoTipo], [TablaRzoValorCambio], [TablaRzoCodigo], [TablaRzoDescripcion] FROM [TablaReemplazo]";
			// First dynamic filter with operator 0 applies a plain LIKE on the description. It
			// needs the selector to be exactly "TABLARZODESCRIPCION" and a value that is not blank
			// after RTrim; otherwise slot 0 is flagged.
			if ( ( StringUtil.StrCmp(AV61Tablareemplazowwds_1_dynamicfiltersselector1, "TABLARZODESCRIPCION") == 0 ) && ( AV62Tablareemplazowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV63Tablareemplazowwds_3_tablarzodescripcion1))) ) )
			{
				AddWhere(sWhereString, "([TablaRzoDescripcion] like @lV63Tablareemplazowwds_3_tablarzodescripcion1)");
			}
			else
			{
				GXv_int1[0] = 1;
			}
			// Operator 1 puts '%' before the value, so the match may start anywhere in the
			// description. Only one of operators 0 and 1 can hold, so at most one of slots 0 and 1
			// stays unflagged.
			if ( ( StringUtil.StrCmp(AV61Tablareemplazowwds_1_dynamicfiltersselector1, "TABLARZODESCRIPCION") == 0 ) && ( AV62Tablareemplazowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV63Tablareemplazowwds_3_tablarzodescripcion1))) ) )
			{
				AddWhere(sWhereString, "([TablaRzoDescripcion] like '%' + @lV63Tablareemplazowwds_3_tablarzodescripcion1)");
			}
			else
			{
				GXv_int1[1] = 1;
			}
			// Filters 2 and 3 work like filter 1 but also need their enabled flag. A disabled
			// filter is skipped even when its selector and value are set.
			if ( ( AV64Tablareemplazowwds_4_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV65Tablareemplazowwds_5_dynamicfiltersselector2, "TABLARZODESCRIPCION") == 0 ) && ( AV66Tablareemplazowwds_6_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV67Tablareemplazowwds_7_tablarzodescripcion2))) ) )
			{
				AddWhere(sWhereString, "([TablaRzoDescripcion] like @lV67Tablareemplazowwds_7_tablarzodescripcion2)");
			}
			else
			{
				GXv_int1[2] = 1;
			}
			if ( ( AV64Tablareemplazowwds_4_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV65Tablareemplazowwds_5_dynamicfiltersselector2, "TABLARZODESCRIPCION") == 0 ) && ( AV66Tablareemplazowwds_6_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV67Tablareemplazowwds_7_tablarzodescripcion2))) ) )
			{
				AddWhere(sWhereString, "([TablaRzoDescripcion] like '%' + @lV67Tablareemplazowwds_7_tablarzodescripcion2)");
			}
			else
			{
				GXv_int1[3] = 1;
			}
			if ( ( AV68Tablareemplazowwds_8_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV69Tablareemplazowwds_9_dynamicfiltersselector3, "TABLARZODESCRIPCION") == 0 ) && ( AV70Tablareemplazowwds_10_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV71Tablareemplazowwds_11_tablarzodescripcion3))) ) )
			{
				AddWhere(sWhereString, "([TablaRzoDescripcion] like @lV71Tablareemplazowwds_11_tablarzodescripcion3)");
			}
			else
			{
				GXv_int1[4] = 1;
			}
			if ( ( AV68Tablareemplazowwds_8_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV69Tablareemplazowwds_9_dynamicfiltersselector3, "TABLARZODESCRIPCION") == 0 ) && ( AV70Tablareemplazowwds_10_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV71Tablareemplazowwds_11_tablarzodescripcion3))) ) )
			{
				AddWhere(sWhereString, "([TablaRzoDescripcion] like '%' + @lV71Tablareemplazowwds_11_tablarzodescripcion3)");
			}
			else
			{
				GXv_int1[5] = 1;
			}
			// For each column filter, a non-blank _sel value wins over the free-text value. For
			// example, codigo_sel "A1" with codigo "X" adds only the equality test, so slot 6 is
			// flagged and slot 7 is not.
			if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV73Tablareemplazowwds_13_tftablarzocodigo_sel))) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV72Tablareemplazowwds_12_tftablarzocodigo))) ) )
			{
				AddWhere(sWhereString, "([TablaRzoCodigo] like @lV72Tablareemplazowwds_12_tftablarzocodigo)");
			}
			else
			{
				GXv_int1[6] = 1;
			}
			// An exact selection uses "=" instead of LIKE. This branch runs whenever _sel is not
			// blank, whatever the free-text field holds.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV73Tablareemplazowwds_13_tftablarzocodigo_sel))) )
			{
				AddWhere(sWhereString, "([TablaRzoCodigo] = @AV73Tablareemplazowwds_13_tftablarzocodigo_sel)");
			}
			else
			{
				GXv_int1[7] = 1;
			}
			// The description column filter works the same way as the code filter, using slots 8
			// and 9.
			if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV75Tablareemplazowwds_15_tftablarzodescripcion_sel))) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV74Tablareemplazowwds_14_tftablarzodescripcion))) ) )
			{
				AddWhere(sWhereString, "([TablaRzoDescripcion] like @lV74Tablareemplazowwds_14_tftablarzodescripcion)");
			}
			else
			{
				GXv_int1[8] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV75Tablareemplazowwds_15_tftablarzodescripcion_sel))) )
			{
				AddWhere(sWhereString, "([TablaRzoDescripcion] = @AV75Tablareemplazowwds_15_tftablarzodescripcion_sel)");
			}
			else
			{
				GXv_int1[9] = 1;
			}
			// The ValorCambio column filter uses slots 10 and 11 the same way.
			if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV77Tablareemplazowwds_17_tftablarzovalorcambio_sel))) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV76Tablareemplazowwds_16_tftablarzovalorcambio))) ) )
			{
				AddWhere(sWhereString, "([TablaRzoValorCambio] like @lV76Tablareemplazowwds_16_tftablarzovalorcambio)");
			}
			else
			{
				GXv_int1[10] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV77Tablareemplazowwds_17_tftablarzovalorcambio_sel))) )
			{
				AddWhere(sWhereString, "([TablaRzoValorCambio] = @AV77Tablareemplazowwds_17_tftablarzovalorcambio_sel)");
			}
			else
			{
				GXv_int1[11] = 1;
			}
			// The selected-type filter is added only when the count passed in is above zero. With
			// no selection, no restriction on TablaRzoTipo is added.
			if ( AV78Tablareemplazowwds_18_tftablarzotipo_sels_Count > 0 )
			{
				// ValueList puts the collection's values into the text as "[TablaRzoTipo] IN
				// (...)", wrapped in an extra pair of parentheses. No ParDef or flag slot is used
				// for it.
				AddWhere(sWhereString, "(" + new GxDbmsUtils( new GxSqlServer()).ValueList( AV78Tablareemplazowwds_18_tftablarzotipo_sels, "[TablaRzoTipo] IN (", ")") + ")");
			}
			// The collected conditions go straight after the FROM clause. Concatenation turns the
			// StringBuilder into its text.
			sSelectString += sWhereString;
			// OrderedBy values 1 to 4 pick description, code, ValorCambio or type, and OrderedDsc
			// adds DESC. For example, OrderedBy 2 with OrderedDsc true gives " ORDER BY
			// [TablaRzoCodigo] DESC". Any other OrderedBy value adds no ORDER BY.
			if ( ( AV17OrderedBy == 1 ) && ! AV18OrderedDsc )
			{
				sSelectString += " ORDER BY [TablaRzoDescripcion]";
			}
			else if ( ( AV17OrderedBy == 1 ) && ( AV18OrderedDsc ) )
			{
				sSelectString += " ORDER BY [TablaRzoDescripcion] DESC";
			}
			else if ( ( AV17OrderedBy == 2 ) && ! AV18OrderedDsc )
			{
				sSelectString += " ORDER BY [TablaRzoCodigo]";
			}
			else if ( ( AV17OrderedBy == 2 ) && ( AV18OrderedDsc ) )
			{
				sSelectString += " ORDER BY [TablaRzoCodigo] DESC";
			}
			else if ( ( AV17OrderedBy == 3 ) && ! AV18OrderedDsc )
			{
				sSelectString += " ORDER BY [TablaRzoValorCambio]";
			}
			else if ( ( AV17OrderedBy == 3 ) && ( AV18OrderedDsc ) )
			{
				sSelectString += " ORDER BY [TablaRzoValorCambio] DESC";
			}
			else if ( ( AV17OrderedBy == 4 ) && ! AV18OrderedDsc )
			{
				sSelectString += " ORDER BY [TablaRzoTipo]";
			}
			else if ( ( AV17OrderedBy == 4 ) && ( AV18OrderedDsc ) )
			{
				sSelectString += " ORDER BY [TablaRzoTipo] DESC";
			}
			// Slot 0 holds the finished SQL and slot 1 holds the flag array.
			GXv_Object2[0] = sSelectString;
			GXv_Object2[1] = GXv_int1;
			return GXv_Object2 ;
		}

		/// <summary>
		/// Cursor 0 unpacks the 25 constraint values by position and casts each one to the type of
		/// the matching conditional_P00D22 parameter. A value of the wrong type at any index throws
		/// on the cast, so callers must fill dynConstraints in exactly this order. Any other cursor
		/// number goes to the base class.
		/// </summary>
		public override Object [] getDynamicStatement(int cursor, IGxContext context, Object [] dynConstraints )
		{
			switch ( cursor )
			{
					case 0 :
						return conditional_P00D22(context, (String)dynConstraints[0] , (GxSimpleCollection<string>)dynConstraints[1] , (String)dynConstraints[2] , (short)dynConstraints[3] , (String)dynConstraints[4] , (bool)dynConstraints[5] , (String)dynConstraints[6] , (short)dynConstraints[7] , (String)dynConstraints[8] , (bool)dynConstraints[9] , (String)dynConstraints[10] , (short)dynConstraints[11] , (String)dynConstraints[12] , (String)dynConstraints[13] , (String)dynConstraints[14] , (String)dynConstraints[15] , (String)dynConstraints[16] , (String)dynConstraints[17] , (String)dynConstraints[18] , (int)dynConstraints[19] , (String)dynConstraints[20] , (String)dynConstraints[21] , (String)dynConstraints[22] , (short)dynConstraints[23] , (bool)dynConstraints[24] );
			}
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

		/// <summary>
		/// Calls cursorDefinitions before reading def[0], because def stays null until the first
		/// call fills it.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// Static, so the definitions built by the first cursorDefinitions call are shared by every
		/// instance of this helper.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// Builds the definitions only while def is null, so later calls reuse the same array.
			if ( def == null )
			{
				Object[] prmP00D22 ;
				// The order must match the GXv_int1 slots in conditional_P00D22, which is why the
				// first three description parameters each appear twice (one copy each for operator
				// 0 and operator 1). Codes are limited to 5 characters; descriptions and
				// ValorCambio values are limited to 60.
				prmP00D22 = new Object[] {
				new ParDef("@lV63Tablareemplazowwds_3_tablarzodescripcion1",GXType.NVarChar,60,0) ,
				new ParDef("@lV63Tablareemplazowwds_3_tablarzodescripcion1",GXType.NVarChar,60,0) ,
				new ParDef("@lV67Tablareemplazowwds_7_tablarzodescripcion2",GXType.NVarChar,60,0) ,
				new ParDef("@lV67Tablareemplazowwds_7_tablarzodescripcion2",GXType.NVarChar,60,0) ,
				new ParDef("@lV71Tablareemplazowwds_11_tablarzodescripcion3",GXType.NVarChar,60,0) ,
				new ParDef("@lV71Tablareemplazowwds_11_tablarzodescripcion3",GXType.NVarChar,60,0) ,
				new ParDef("@lV72Tablareemplazowwds_12_tftablarzocodigo",GXType.NVarChar,5,0) ,
				new ParDef("@AV73Tablareemplazowwds_13_tftablarzocodigo_sel",GXType.NVarChar,5,0) ,
				new ParDef("@lV74Tablareemplazowwds_14_tftablarzodescripcion",GXType.NVarChar,60,0) ,
				new ParDef("@AV75Tablareemplazowwds_15_tftablarzodescripcion_sel",GXType.NVarChar,60,0) ,
				new ParDef("@lV76Tablareemplazowwds_16_tftablarzovalorcambio",GXType.NVarChar,60,0) ,
				new ParDef("@AV77Tablareemplazowwds_17_tftablarzovalorcambio_sel",GXType.NVarChar,60,0)
				};
				 def = new CursorDef[] {
					 new CursorDef("P00D22", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00D22,100,GxCacheFrequency.OFF ,true,false )
				};
			 }
		}

		/// <summary>
		/// For cursor 0, copies a fetched row into the caller's buffers. Columns 1 to 4 follow the
		/// SELECT order: type, ValorCambio, code, description. Each value goes with a null flag,
		/// except the code, which gets none. Reordering the SELECT list means updating these
		/// indexes too.
		/// </summary>
		public void getResults( int cursor ,
                                 IFieldGetter rslt ,
                                 Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
						((String[]) buf[0])[0] = rslt.getVarchar(1);
						((bool[]) buf[1])[0] = rslt.wasNull(1);
						((String[]) buf[2])[0] = rslt.getVarchar(2);
						((bool[]) buf[3])[0] = rslt.wasNull(2);
						((String[]) buf[4])[0] = rslt.getVarchar(3);
						((String[]) buf[5])[0] = rslt.getVarchar(4);
						((bool[]) buf[6])[0] = rslt.wasNull(4);
						return;
			}
		}

		/// <summary>
		/// Passes parameter binding to the base class unchanged for every cursor.
		/// </summary>
		void IDataStoreHelper.setParameters( int cursor ,
                                    IFieldSetter stmt ,
                                    Object[] parms )
		{
			base.setParameters(cursor, stmt, parms);
		}

	}

}
