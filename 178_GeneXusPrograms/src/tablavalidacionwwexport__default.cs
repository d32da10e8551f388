/*
 * Builds and runs the one dynamic query behind a filtered, ordered export of the TablaValidacion
 * table, then copies each returned row into the caller's buffers. getDynamicStatement unpacks the
 * caller's constraint array and hands it to conditional_P00CW2. That method assembles the SELECT
 * text and a flag array marking which of the twelve declared parameters the text does not use.
 * cursorDefinitions declares those parameters once in a static array, getCursors wraps that
 * definition in a single cursor, and getResults reads the four selected columns back in SELECT
 * order.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Cryptography;
using GeneXus.Http;
using System.Xml.Serialization;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
	public class tablavalidacionwwexport__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Shared by every instance and filled on first use by cursorDefinitions; getCursors calls
		/// that method before reading def[0].
		/// </summary>
		private static CursorDef[] def;

		/// <summary>
		/// Returns a two-element array: the finished SQL text at index 0 and the parameter-skip
		/// flags at index 1. Each WHERE fragment is appended through AddWhere only when its filter
		/// is active. When a filter is not active, the matching flag slot is set to 1 so that
		/// parameter is left out.
		/// </summary>
		protected object[] conditional_P00CW2( IGxContext context ,
		                                       short A1257TipoValidacionEstado ,
		                                       GxSimpleCollection<short> AV78Tablavalidacionwwds_18_tftipovalidacionestado_sels ,
		                                       string AV61Tablavalidacionwwds_1_dynamicfiltersselector1 ,
		                                       short AV62Tablavalidacionwwds_2_dynamicfiltersoperator1 ,
		                                       string AV63Tablavalidacionwwds_3_tipovalidacionname1 ,
		                                       bool AV64Tablavalidacionwwds_4_dynamicfiltersenabled2 ,
		                                       string AV65Tablavalidacionwwds_5_dynamicfiltersselector2 ,
		                                       short AV66Tablavalidacionwwds_6_dynamicfiltersoperator2 ,
		                                       string AV67Tablavalidacionwwds_7_tipovalidacionname2 ,
		                                       bool AV68Tablavalidacionwwds_8_dynamicfiltersenabled3 ,
		                                       string AV69Tablavalidacionwwds_9_dynamicfiltersselector3 ,
		                                       short AV70Tablavalidacionwwds_10_dynamicfiltersoperator3 ,
		                                       string AV71Tablavalidacionwwds_11_tipovalidacionname3 ,
		                                       string AV73Tablavalidacionwwds_13_tftipovalidacionid_sel ,
		                                       string AV72Tablavalidacionwwds_12_tftipovalidacionid ,
		                                       string AV75Tablavalidacionwwds_15_tftipovalidacionname_sel ,
		                                       string AV74Tablavalidacionwwds_14_tftipovalidacionname ,
		                                       string AV77Tablavalidacionwwds_17_tftipovalidacionpattern_sel ,
		                                       string AV76Tablavalidacionwwds_16_tftipovalidacionpattern ,
		                                       int AV78Tablavalidacionwwds_18_tftipovalidacionestado_sels_Count ,
		                                       string A1249TipoValidacionName ,
		                                       string A1220TipoValidacionId ,
		                                       string A1256TipoValidacionPattern ,
		                                       short AV17OrderedBy ,
		                                       bool AV18OrderedDsc )
		{
			System.Text.StringBuilder scmdbuf = new System.Text.StringBuilder();
			string sSelectString;
			// One slot per ParDef in cursorDefinitions, in the same order. A 0 means the
			// parameter's placeholder appears in the SQL, and a 1 means it is omitted. Adding or
			// reordering a condition requires the same change in both places, or values bind to
			// the wrong placeholders.
			short[] GXv_int1 = new short[12] ;
			Object[] GXv_Object2 = new Object[2] ;
			sSelectString = "SELECT [TipoValidacionEstado], [TipoValidacionPattern], [TipoValidacionId], [TipoValidacionName] FROM [TablaValidacion]";
			// Operator 0 matches the name with LIKE on the parameter exactly as passed, while
			// operator 1 below prepends '%' inside SQL. With selector "TIPOVALIDACIONNAME",
			// operator 1 and value "abc", only the second fragment is added, and flag slot 0 is
			// set while slot 1 stays 0. A blank value, ignoring trailing spaces, disables both.
			if ( ( StringUtil.StrCmp(AV61Tablavalidacionwwds_1_dynamicfiltersselector1, "TIPOVALIDACIONNAME") == 0 ) && ( AV62Tablavalidacionwwds_2_dynamicfiltersoperator1 == 0 ) && ( (String.IsNullOrEmpty(StringUtil.RTrim( AV63Tablavalidacionwwds_3_tipovalidacionname1)))==false ) )
			{
				AddWhere(scmdbuf, "([TipoValidacionName] like @lV63Tablavalidacionwwds_3_tipovalidacionname1)");
			}
			else
			{
				GXv_int1[0] = 1;
			}
			// The second and third dynamic filters repeat this pattern. They also require their
			// enabled flag, while the first filter has no enabled flag and depends only on
			// selector, operator and value.
			if ( ( StringUtil.StrCmp(AV61Tablavalidacionwwds_1_dynamicfiltersselector1, "TIPOVALIDACIONNAME") == 0 ) && ( AV62Tablavalidacionwwds_2_dynamicfiltersoperator1 == 1 ) && ( (String.IsNullOrEmpty(StringUtil.RTrim( AV63Tablavalidacionwwds_3_tipovalidacionname1)))==false ) )
			{
				AddWhere(scmdbuf, "([TipoValidacionName] like '%' + @lV63Tablavalidacionwwds_3_tipovalidacionname1)");
			}
			else
			{
				GXv_int1[1] = 1;
			}
			// The second dynamic filter uses flag slots 2 and 3.
			if ( ( AV64Tablavalidacionwwds_4_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV65Tablavalidacionwwds_5_dynamicfiltersselector2, "TIPOVALIDACIONNAME") == 0 ) && ( AV66Tablavalidacionwwds_6_dynamicfiltersoperator2 == 0 ) && ( (String.IsNullOrEmpty(StringUtil.RTrim( AV67Tablavalidacionwwds_7_tipovalidacionname2)))==false ) )
			{
				AddWhere(scmdbuf, "([TipoValidacionName] like @lV67Tablavalidacionwwds_7_tipovalidacionname2)");
			}
			else
			{
				GXv_int1[2] = 1;
			}
			if ( ( AV64Tablavalidacionwwds_4_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV65Tablavalidacionwwds_5_dynamicfiltersselector2, "TIPOVALIDACIONNAME") == 0 ) && ( AV66Tablavalidacionwwds_6_dynamicfiltersoperator2 == 1 ) && ( (String.IsNullOrEmpty(StringUtil.RTrim( AV67Tablavalidacionwwds_7_tipovalidacionname2)))==false ) )
			{
				AddWhere(scmdbuf, "([TipoValidacionName] like '%' + @lV67Tablavalidacionwwds_7_tipovalidacionname2)");
			}
			else
			{
				GXv_int1[3] = 1;
			}
			// The third dynamic filter uses flag slots 4 and 5.
			if ( ( AV68Tablavalidacionwwds_8_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV69Tablavalidacionwwds_9_dynamicfiltersselector3, "TIPOVALIDACIONNAME") == 0 ) && ( AV70Tablavalidacionwwds_10_dynamicfiltersoperator3 == 0 ) && ( (String.IsNullOrEmpty(StringUtil.RTrim( AV71Tablavalidacionwwds_11_tipovalidacionname3)))==false ) )
			{
				AddWhere(scmdbuf, "([TipoValidacionName] like @lV71Tablavalidacionwwds_11_tipovalidacionname3)");
			}
			else
			{
				GXv_int1[4] = 1;
			}
			if ( ( AV68Tablavalidacionwwds_8_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV69Tablavalidacionwwds_9_dynamicfiltersselector3, "TIPOVALIDACIONNAME") == 0 ) && ( AV70Tablavalidacionwwds_10_dynamicfiltersoperator3 == 1 ) && ( (String.IsNullOrEmpty(StringUtil.RTrim( AV71Tablavalidacionwwds_11_tipovalidacionname3)))==false ) )
			{
				AddWhere(scmdbuf, "([TipoValidacionName] like '%' + @lV71Tablavalidacionwwds_11_tipovalidacionname3)");
			}
			else
			{
				GXv_int1[5] = 1;
			}
			// For each column filter, a non-blank _sel value wins and yields an exact match. The
			// free-text value is used with LIKE only when _sel is blank, so at most one of each
			// pair is active. For example, an id text of "A" with an empty _sel adds the LIKE and
			// sets slot 7.
			if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV73Tablavalidacionwwds_13_tftipovalidacionid_sel))) && ( (String.IsNullOrEmpty(StringUtil.RTrim( AV72Tablavalidacionwwds_12_tftipovalidacionid)))==false ) )
			{
				AddWhere(scmdbuf, "([TipoValidacionId] like @lV72Tablavalidacionwwds_12_tftipovalidacionid)");
			}
			else
			{
				GXv_int1[6] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV73Tablavalidacionwwds_13_tftipovalidacionid_sel))) )
			{
				AddWhere(scmdbuf, "([TipoValidacionId] = @AV73Tablavalidacionwwds_13_tftipovalidacionid_sel)");
			}
			else
			{
				GXv_int1[7] = 1;
			}
			// Name column filter, same pairing, flag slots 8 and 9.
			if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV75Tablavalidacionwwds_15_tftipovalidacionname_sel))) && ( (String.IsNullOrEmpty(StringUtil.RTrim( AV74Tablavalidacionwwds_14_tftipovalidacionname)))==false ) )
			{
				AddWhere(scmdbuf, "([TipoValidacionName] like @lV74Tablavalidacionwwds_14_tftipovalidacionname)");
			}
			else
			{
				GXv_int1[8] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV75Tablavalidacionwwds_15_tftipovalidacionname_sel))) )
			{
				AddWhere(scmdbuf, "([TipoValidacionName] = @AV75Tablavalidacionwwds_15_tftipovalidacionname_sel)");
			}
			else
			{
				GXv_int1[9] = 1;
			}
			// Pattern column filter, same pairing, flag slots 10 and 11.
			if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV77Tablavalidacionwwds_17_tftipovalidacionpattern_sel))) && ( (String.IsNullOrEmpty(StringUtil.RTrim( AV76Tablavalidacionwwds_16_tftipovalidacionpattern)))==false ) )
			{
				AddWhere(scmdbuf, "([TipoValidacionPattern] like @lV76Tablavalidacionwwds_16_tftipovalidacionpattern)");
			}
			else
			{
				GXv_int1[10] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV77Tablavalidacionwwds_17_tftipovalidacionpattern_sel))) )
			{
				AddWhere(scmdbuf, "([TipoValidacionPattern] = @AV77Tablavalidacionwwds_17_tftipovalidacionpattern_sel)");
			}
			else
			{
				GXv_int1[11] = 1;
			}
			// The state filter has no ParDef or flag slot, because ValueList writes the selected
			// values straight into an IN list. An empty selection adds no condition, so all states
			// are returned.
			if ( AV78Tablavalidacionwwds_18_tftipovalidacionestado_sels_Count > 0 )
			{
				AddWhere(scmdbuf, "(" + new GxDbmsUtils(new GxSqlServer()).ValueList(AV78Tablavalidacionwwds_18_tftipovalidacionestado_sels, "[TipoValidacionEstado] IN (", ")") + ")");
			}
			// The appended WHERE text is added here, after the base SELECT and before any ORDER
			// BY.
			sSelectString = sSelectString + scmdbuf.ToString();
			// OrderedBy 1 to 4 sorts by name, id, pattern or state, with OrderedDsc adding DESC.
			// Any other value leaves the query without an ORDER BY, so the row order is whatever
			// the database returns.
			if ( ( AV17OrderedBy == 1 ) && ! AV18OrderedDsc )
			{
				sSelectString = sSelectString + " ORDER BY [TipoValidacionName]";
			}
			else if ( ( AV17OrderedBy == 1 ) && ( AV18OrderedDsc ) )
			{
				sSelectString = sSelectString + " ORDER BY [TipoValidacionName] DESC";
			}
			else if ( ( AV17OrderedBy == 2 ) && ! AV18OrderedDsc )
			{
				sSelectString = sSelectString + " ORDER BY [TipoValidacionId]";
			}
			else if ( ( AV17OrderedBy == 2 ) && ( AV18OrderedDsc ) )
			{
				sSelectString = sSelectString + " ORDER BY [TipoValidacionId] DESC";
			}
			else if ( ( AV17OrderedBy == 3 ) && ! AV18OrderedDsc )
			{
				sSelectString = sSelectString + " ORDER BY [TipoValidacionPattern]";
			}
			else if ( ( AV17OrderedBy == 3 ) && ( AV18OrderedDsc ) )
			{
				sSelectString = sSelectString + " ORDER BY [TipoValidacionPattern] DESC";
			}
			else if ( ( AV17OrderedBy == 4 ) && ! AV18OrderedDsc )
			{
				sSelectString = sSelectString + " ORDER BY [TipoValidacionEstado]";
			}
			else if ( ( AV17OrderedBy == 4 ) && ( AV18OrderedDsc ) )
			{
				sSelectString = sSelectString + " ORDER BY [TipoValidacionEstado] DESC";
			}
			// Callers depend on these two positions: index 0 for the SQL text and index 1 for the
			// flag array.
			GXv_Object2[0] = sSelectString;
			GXv_Object2[1] = GXv_int1;
			return GXv_Object2 ;
		}

		/// <summary>
		/// Routes cursor 0 to the query builder and every other cursor to the base class.
		/// </summary>
		public override Object[] getDynamicStatement( int cursor ,
		                                              IGxContext context ,
		                                              Object[] dynConstraints )
		{
			switch ( cursor )
			{
				case 0 :
					// Each dynConstraints position is cast to the type of the matching builder
					// argument, positions 0 through 24. A value of the wrong type at any position
					// throws InvalidCastException. Position 0 and positions 20 to 22 are passed
					// through but do not affect the generated text.
					return conditional_P00CW2(context, (short)dynConstraints[0] , (GxSimpleCollection<short>)dynConstraints[1] , (string)dynConstraints[2] , (short)dynConstraints[3] , (string)dynConstraints[4] , (bool)dynConstraints[5] , (string)dynConstraints[6] , (short)dynConstraints[7] , (string)dynConstraints[8] , (bool)dynConstraints[9] , (string)dynConstraints[10] , (short)dynConstraints[11] , (string)dynConstraints[12] , (string)dynConstraints[13] , (string)dynConstraints[14] , (string)dynConstraints[15] , (string)dynConstraints[16] , (string)dynConstraints[17] , (string)dynConstraints[18] , (int)dynConstraints[19] , (string)dynConstraints[20] , (string)dynConstraints[21] , (string)dynConstraints[22] , (short)dynConstraints[23] , (bool)dynConstraints[24] );
			}
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

		/// <summary>
		/// Builds a fresh cursor array on each call but reuses the static definition, which is why
		/// cursorDefinitions must run first.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			Cursor[] cursors = new Cursor[1];
			cursors[0] = new ForEachCursor(def[0])
			;
			return cursors;
		}

		private void cursorDefinitions( )
		{
			// The parameter and cursor definitions are built only while def is still null, then
			// reused on later calls.
			if ( def == null )
			{
				Object[] prmP00CW2;
				 // Twelve entries in the order of the flag slots in conditional_P00CW2. Each name
				 // value is declared twice because the plain and '%'-prefixed forms are separate
				 // placeholders with separate flag slots. The sizes follow the columns: 20
				 // characters for names, 3 for ids and 200 for patterns.
				 prmP00CW2 = new Object[] {
				new ParDef("@lV63Tablavalidacionwwds_3_tipovalidacionname1",GXType.NChar,20,0) ,
				new ParDef("@lV63Tablavalidacionwwds_3_tipovalidacionname1",GXType.NChar,20,0) ,
				new ParDef("@lV67Tablavalidacionwwds_7_tipovalidacionname2",GXType.NChar,20,0) ,
				new ParDef("@lV67Tablavalidacionwwds_7_tipovalidacionname2",GXType.NChar,20,0) ,
				new ParDef("@lV71Tablavalidacionwwds_11_tipovalidacionname3",GXType.NChar,20,0) ,
				new ParDef("@lV71Tablavalidacionwwds_11_tipovalidacionname3",GXType.NChar,20,0) ,
				new ParDef("@lV72Tablavalidacionwwds_12_tftipovalidacionid",GXType.NChar,3,0) ,
				new ParDef("@AV73Tablavalidacionwwds_13_tftipovalidacionid_sel",GXType.NChar,3,0) ,
				new ParDef("@lV74Tablavalidacionwwds_14_tftipovalidacionname",GXType.NChar,20,0) ,
				new ParDef("@AV75Tablavalidacionwwds_15_tftipovalidacionname_sel",GXType.NChar,20,0) ,
				new ParDef("@lV76Tablavalidacionwwds_16_tftipovalidacionpattern",GXType.NVarChar,200,0) ,
				new ParDef("@AV77Tablavalidacionwwds_17_tftipovalidacionpattern_sel",GXType.NVarChar,200,0)
				} ;
				def= new CursorDef[] {
					new CursorDef("P00CW2", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00CW2 , 100,GxCacheFrequency.OFF ,true,false )
				};
			}
		}

		/// <summary>
		/// Reads the columns in SELECT order: state, pattern, id, name. Seven buffer slots are
		/// filled, a value plus a null flag for state, pattern and name, and a value only for the
		/// id.
		/// </summary>
		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			switch ( cursor )
			{
				// Each value goes into element 0 of the array at its buffer slot. The id and name
				// are read with fixed widths of 3 and 20, matching their parameter sizes, and the
				// pattern is read as a long varchar.
				case 0 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((String[]) buf[2])[0] = rslt.getLongVarchar(2);
					((bool[]) buf[3])[0] = rslt.wasNull(2);
					((String[]) buf[4])[0] = rslt.getString(3, 3);
					((String[]) buf[5])[0] = rslt.getString(4, 20);
					((bool[]) buf[6])[0] = rslt.wasNull(4);
					// Other cursor numbers return without touching buf.
					return;
			}
		}

		/// <summary>
		/// Binding is left entirely to the base class, which works from the ParDef list and the
		/// skip flags produced for this query.
		/// </summary>
		void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int cursor ,
		                                                        IFieldSetter stmt ,
		                                                        Object[] parms )
		{
			base.setParameters(cursor, stmt, parms);
		}

	}

}
