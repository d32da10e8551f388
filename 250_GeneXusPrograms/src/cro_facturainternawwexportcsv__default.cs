/*
 * Builds and reads one filtered, ordered query over the [CRO_FacturaInterna] table.
 * conditional_P009Q2 starts from a SELECT of seven columns. It adds clauses for up to three
 * selector/operator/value filter rows and a set of per-column filters, then appends an ORDER BY
 * picked by a number and a descending flag. getDynamicStatement unpacks a positional object array
 * into that method's arguments and returns the SQL text with a 60-slot flag array whose positions
 * match the 60 parameter definitions built in cursorDefinitions. getCursors builds those
 * definitions once, into a static array, and wraps them in a single ForEachCursor, and getResults
 * copies each fetched row into the caller's buffers. The parameter order, the flag indices and the
 * SELECT column list depend on one another, so a change to one needs matching changes in the
 * others.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Programs;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;

namespace GeneXus.Programs {
	/// <summary>
	/// Has no instance state; everything it builds lives in the static def array or is created per
	/// call. Cursor number 0 is the only one it handles itself, and getDynamicStatement passes any
	/// other number to the base class.
	/// </summary>
	public class cro_facturainternawwexportcsv__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Calls cursorDefinitions first because def stays null until then and the ForEachCursor is
		/// built from def[0]. Each call returns a new array and a new cursor object, but they all
		/// share the same static CursorDef.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// Static, so it is shared by every instance of the class; null means the definitions have
		/// not been built yet.
		/// </summary>
		private static CursorDef[] def;
		/// <summary>
		/// Does its work only on the first call. Later calls find def already set and return
		/// without rebuilding, so prmP009Q2 is built once for the life of the type.
		/// </summary>
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP009Q2;
				 // Order is significant: positions 0–15 serve the first filter row, 16–31 the
				 // second, 32–47 the third and 48–59 the column filters, the same numbering as the
				 // flag slots in conditional_P009Q2. A name appears more than once because each
				 // comparison in the SQL has its own slot even when it reuses one variable:
				 // velranex1 fills slots 0 and 1 (LIKE and LIKE with a leading '%'), and fecha1
				 // fills slots 9 to 12 (<, =, >, >=). The Pareo column filter has no entry because
				 // its clauses use literal values.
				 prmP009Q2 = new Object[] {
				new ParDef("@lV88Cro_facturainternawwds_3_fi_velranex1",GXType.NVarChar,100,0) ,
				new ParDef("@lV88Cro_facturainternawwds_3_fi_velranex1",GXType.NVarChar,100,0) ,
				new ParDef("@lV89Cro_facturainternawwds_4_fi_norden1",GXType.NVarChar,100,0) ,
				new ParDef("@lV89Cro_facturainternawwds_4_fi_norden1",GXType.NVarChar,100,0) ,
				new ParDef("@lV90Cro_facturainternawwds_5_fi_nfactura1",GXType.NVarChar,100,0) ,
				new ParDef("@lV90Cro_facturainternawwds_5_fi_nfactura1",GXType.NVarChar,100,0) ,
				new ParDef("@lV91Cro_facturainternawwds_6_fi_usuario1",GXType.NChar,30,0) ,
				new ParDef("@lV91Cro_facturainternawwds_6_fi_usuario1",GXType.NChar,30,0) ,
				new ParDef("@AV92Cro_facturainternawwds_7_fi_pareo1",GXType.Int16,4,0) ,
				new ParDef("@AV93Cro_facturainternawwds_8_fi_fecha1",GXType.Date,8,0) ,
				new ParDef("@AV93Cro_facturainternawwds_8_fi_fecha1",GXType.Date,8,0) ,
				new ParDef("@AV93Cro_facturainternawwds_8_fi_fecha1",GXType.Date,8,0) ,
				new ParDef("@AV93Cro_facturainternawwds_8_fi_fecha1",GXType.Date,8,0) ,
				new ParDef("@AV94Cro_facturainternawwds_9_fi_fecha_to1",GXType.Date,8,0) ,
				new ParDef("@lV95Cro_facturainternawwds_10_fi_hora1",GXType.NChar,8,0) ,
				new ParDef("@lV95Cro_facturainternawwds_10_fi_hora1",GXType.NChar,8,0) ,
				new ParDef("@lV99Cro_facturainternawwds_14_fi_velranex2",GXType.NVarChar,100,0) ,
				new ParDef("@lV99Cro_facturainternawwds_14_fi_velranex2",GXType.NVarChar,100,0) ,
				new ParDef("@lV100Cro_facturainternawwds_15_fi_norden2",GXType.NVarChar,100,0) ,
				new ParDef("@lV100Cro_facturainternawwds_15_fi_norden2",GXType.NVarChar,100,0) ,
				new ParDef("@lV101Cro_facturainternawwds_16_fi_nfactura2",GXType.NVarChar,100,0) ,
				new ParDef("@lV101Cro_facturainternawwds_16_fi_nfactura2",GXType.NVarChar,100,0) ,
				new ParDef("@lV102Cro_facturainternawwds_17_fi_usuario2",GXType.NChar,30,0) ,
				new ParDef("@lV102Cro_facturainternawwds_17_fi_usuario2",GXType.NChar,30,0) ,
				new ParDef("@AV103Cro_facturainternawwds_18_fi_pareo2",GXType.Int16,4,0) ,
				new ParDef("@AV104Cro_facturainternawwds_19_fi_fecha2",GXType.Date,8,0) ,
				new ParDef("@AV104Cro_facturainternawwds_19_fi_fecha2",GXType.Date,8,0) ,
				new ParDef("@AV104Cro_facturainternawwds_19_fi_fecha2",GXType.Date,8,0) ,
				new ParDef("@AV104Cro_facturainternawwds_19_fi_fecha2",GXType.Date,8,0) ,
				new ParDef("@AV105Cro_facturainternawwds_20_fi_fecha_to2",GXType.Date,8,0) ,
				new ParDef("@lV106Cro_facturainternawwds_21_fi_hora2",GXType.NChar,8,0) ,
				new ParDef("@lV106Cro_facturainternawwds_21_fi_hora2",GXType.NChar,8,0) ,
				new ParDef("@lV110Cro_facturainternawwds_25_fi_velranex3",GXType.NVarChar,100,0) ,
				new ParDef("@lV110Cro_facturainternawwds_25_fi_velranex3",GXType.NVarChar,100,0) ,
				new ParDef("@lV111Cro_facturainternawwds_26_fi_norden3",GXType.NVarChar,100,0) ,
				new ParDef("@lV111Cro_facturainternawwds_26_fi_norden3",GXType.NVarChar,100,0) ,
				new ParDef("@lV112Cro_facturainternawwds_27_fi_nfactura3",GXType.NVarChar,100,0) ,
				new ParDef("@lV112Cro_facturainternawwds_27_fi_nfactura3",GXType.NVarChar,100,0) ,
				new ParDef("@lV113Cro_facturainternawwds_28_fi_usuario3",GXType.NChar,30,0) ,
				new ParDef("@lV113Cro_facturainternawwds_28_fi_usuario3",GXType.NChar,30,0) ,
				new ParDef("@AV114Cro_facturainternawwds_29_fi_pareo3",GXType.Int16,4,0) ,
				new ParDef("@AV115Cro_facturainternawwds_30_fi_fecha3",GXType.Date,8,0) ,
				new ParDef("@AV115Cro_facturainternawwds_30_fi_fecha3",GXType.Date,8,0) ,
				new ParDef("@AV115Cro_facturainternawwds_30_fi_fecha3",GXType.Date,8,0) ,
				new ParDef("@AV115Cro_facturainternawwds_30_fi_fecha3",GXType.Date,8,0) ,
				new ParDef("@AV116Cro_facturainternawwds_31_fi_fecha_to3",GXType.Date,8,0) ,
				new ParDef("@lV117Cro_facturainternawwds_32_fi_hora3",GXType.NChar,8,0) ,
				new ParDef("@lV117Cro_facturainternawwds_32_fi_hora3",GXType.NChar,8,0) ,
				new ParDef("@lV118Cro_facturainternawwds_33_tffi_velranex",GXType.NVarChar,100,0) ,
				new ParDef("@AV119Cro_facturainternawwds_34_tffi_velranex_sel",GXType.NVarChar,100,0) ,
				new ParDef("@lV120Cro_facturainternawwds_35_tffi_norden",GXType.NVarChar,100,0) ,
				new ParDef("@AV121Cro_facturainternawwds_36_tffi_norden_sel",GXType.NVarChar,100,0) ,
				new ParDef("@lV122Cro_facturainternawwds_37_tffi_nfactura",GXType.NVarChar,100,0) ,
				new ParDef("@AV123Cro_facturainternawwds_38_tffi_nfactura_sel",GXType.NVarChar,100,0) ,
				new ParDef("@lV124Cro_facturainternawwds_39_tffi_usuario",GXType.NChar,30,0) ,
				new ParDef("@AV125Cro_facturainternawwds_40_tffi_usuario_sel",GXType.NChar,30,0) ,
				new ParDef("@AV127Cro_facturainternawwds_42_tffi_fecha",GXType.Date,8,0) ,
				new ParDef("@AV128Cro_facturainternawwds_43_tffi_fecha_to",GXType.Date,8,0) ,
				new ParDef("@lV129Cro_facturainternawwds_44_tffi_hora",GXType.NChar,8,0) ,
				new ParDef("@AV130Cro_facturainternawwds_45_tffi_hora_sel",GXType.NChar,8,0)
				};
				// A single cursor named P009Q2 bound to prmP009Q2, with caching turned off. Its
				// SQL for each call comes from conditional_P009Q2, which getDynamicStatement calls
				// for cursor 0, so the current filter values decide the text every time the cursor
				// runs.
				def= new CursorDef[] {
					new CursorDef("P009Q2", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP009Q2, 100,GxCacheFrequency.OFF ,true,false )
				};
			}
		}

		/// <summary>
		/// Copies one fetched row into buf. The column numbers follow the SELECT list in
		/// conditional_P009Q2: Hora, Fecha, Pareo, Usuario, NFactura, NOrden and VELRANEX.
		/// </summary>
		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			// Only cursor 0 is handled; for any other number buf is left exactly as it was passed
			// in.
			switch ( cursor )
			{
				// Slots 0 to 7 hold value and null-flag pairs for Hora, Fecha, Pareo and Usuario,
				// and slots 8 to 10 get NFactura, NOrden and VELRANEX as varchar with no null
				// flag. The fixed lengths 8 and 30 passed to getString match the NChar sizes of
				// Hora and Usuario in prmP009Q2. Each slot must already hold an array of the right
				// element type, because the casts throw InvalidCastException otherwise, and only
				// element 0 is written.
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 8);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((DateTime[]) buf[2])[0] = rslt.getGXDate(2);
					((bool[]) buf[3])[0] = rslt.wasNull(2);
					((short[]) buf[4])[0] = rslt.getShort(3);
					((bool[]) buf[5])[0] = rslt.wasNull(3);
					((string[]) buf[6])[0] = rslt.getString(4, 30);
					((bool[]) buf[7])[0] = rslt.wasNull(4);
					((string[]) buf[8])[0] = rslt.getVarchar(5);
					((string[]) buf[9])[0] = rslt.getVarchar(6);
					((string[]) buf[10])[0] = rslt.getVarchar(7);
					return;
			}
		}

		/// <summary>
		/// Converts the caller's untyped constraint array into the typed arguments of
		/// conditional_P009Q2 and returns that method's two-element result unchanged.
		/// </summary>
		public override Object [] getDynamicStatement( int cursor ,
                                                     IGxContext context ,
                                                     Object [] dynConstraints )
		{
			switch ( cursor )
			{
				// For cursor 0 the array needs 54 entries, indices 0 to 53, in the exact parameter
				// order of conditional_P009Q2. Each entry is cast or unboxed to its declared type,
				// so a boxed int where a short is expected throws InvalidCastException and a
				// shorter array throws IndexOutOfRangeException, and no SQL is built in either
				// case.
				case 0 :
					// Index layout: 0–9 are the first filter row, which has no enabled flag. 10–20
					// and 21–31 are the second and third rows, each starting with its enabled
					// flag. 32–44 are the column filters, with each "_sel" value placed before its
					// free-text partner. 45–51 are the seven A-prefixed arguments, and 52 and 53
					// are the sort number and the descending flag.
					return conditional_P009Q2(context, (string)dynConstraints[0], (short)dynConstraints[1], (string)dynConstraints[2], (string)dynConstraints[3], (string)dynConstraints[4], (string)dynConstraints[5], (short)dynConstraints[6], (DateTime)dynConstraints[7], (DateTime)dynConstraints[8], (string)dynConstraints[9], (bool)dynConstraints[10], (string)dynConstraints[11], (short)dynConstraints[12], (string)dynConstraints[13], (string)dynConstraints[14], (string)dynConstraints[15], (string)dynConstraints[16], (short)dynConstraints[17], (DateTime)dynConstraints[18], (DateTime)dynConstraints[19], (string)dynConstraints[20], (bool)dynConstraints[21], (string)dynConstraints[22], (short)dynConstraints[23], (string)dynConstraints[24], (string)dynConstraints[25], (string)dynConstraints[26], (string)dynConstraints[27], (short)dynConstraints[28], (DateTime)dynConstraints[29], (DateTime)dynConstraints[30], (string)dynConstraints[31], (string)dynConstraints[32], (string)dynConstraints[33], (string)dynConstraints[34], (string)dynConstraints[35], (string)dynConstraints[36], (string)dynConstraints[37], (string)dynConstraints[38], (string)dynConstraints[39], (short)dynConstraints[40], (DateTime)dynConstraints[41], (DateTime)dynConstraints[42], (string)dynConstraints[43], (string)dynConstraints[44], (string)dynConstraints[45], (string)dynConstraints[46], (string)dynConstraints[47], (string)dynConstraints[48], (short)dynConstraints[49], (DateTime)dynConstraints[50], (string)dynConstraints[51], (short)dynConstraints[52], (bool)dynConstraints[53] );
			}
			// Any cursor number other than 0 is answered by the base implementation.
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

		/// <summary>
		/// Returns a two-element array: the SELECT text and a 60-slot short array. Each if/else
		/// below owns one slot. When its clause is added the slot stays 0, otherwise it is set to
		/// 1. After the call, every 0 therefore marks a parameter of prmP009Q2 whose name appears
		/// in the text. Adding a clause means adding a ParDef at the matching position and a new
		/// slot, and enlarging GXv_int1 to match.
		/// </summary>
		protected Object[] conditional_P009Q2(IGxContext context, string AV86Cro_facturainternawwds_1_dynamicfiltersselector1 ,
                                        short AV87Cro_facturainternawwds_2_dynamicfiltersoperator1 ,
                                        string AV88Cro_facturainternawwds_3_fi_velranex1 ,
                                        string AV89Cro_facturainternawwds_4_fi_norden1 ,
                                        string AV90Cro_facturainternawwds_5_fi_nfactura1 ,
                                        string AV91Cro_facturainternawwds_6_fi_usuario1 ,
                                        short AV92Cro_facturainternawwds_7_fi_pareo1 ,
                                        DateTime AV93Cro_facturainternawwds_8_fi_fecha1 ,
                                        DateTime AV94Cro_facturainternawwds_9_fi_fecha_to1 ,
                                        string AV95Cro_facturainternawwds_10_fi_hora1 ,
                                        bool AV96Cro_facturainternawwds_11_dynamicfiltersenabled2 ,
                                        string AV97Cro_facturainternawwds_12_dynamicfiltersselector2 ,
                                        short AV98Cro_facturainternawwds_13_dynamicfiltersoperator2 ,
                                        string AV99Cro_facturainternawwds_14_fi_velranex2 ,
                                        string AV100Cro_facturainternawwds_15_fi_norden2 ,
                                        string AV101Cro_facturainternawwds_16_fi_nfactura2 ,
                                        string AV102Cro_facturainternawwds_17_fi_usuario2 ,
                                        short AV103Cro_facturainternawwds_18_fi_pareo2 ,
                                        DateTime AV104Cro_facturainternawwds_19_fi_fecha2 ,
                                        DateTime AV105Cro_facturainternawwds_20_fi_fecha_to2 ,
                                        string AV106Cro_facturainternawwds_21_fi_hora2 ,
                                        bool AV107Cro_facturainternawwds_22_dynamicfiltersenabled3 ,
                                        string AV108Cro_facturainternawwds_23_dynamicfiltersselector3 ,
                                        short AV109Cro_facturainternawwds_24_dynamicfiltersoperator3 ,
                                        string AV110Cro_facturainternawwds_25_fi_velranex3 ,
                                        string AV111Cro_facturainternawwds_26_fi_norden3 ,
                                        string AV112Cro_facturainternawwds_27_fi_nfactura3 ,
                                        string AV113Cro_facturainternawwds_28_fi_usuario3 ,
                                        short AV114Cro_facturainternawwds_29_fi_pareo3 ,
                                        DateTime AV115Cro_facturainternawwds_30_fi_fecha3 ,
                                        DateTime AV116Cro_facturainternawwds_31_fi_fecha_to3 ,
                                        string AV117Cro_facturainternawwds_32_fi_hora3 ,
                                        string AV119Cro_facturainternawwds_34_tffi_velranex_sel ,
                                        string AV118Cro_facturainternawwds_33_tffi_velranex ,
                                        string AV121Cro_facturainternawwds_36_tffi_norden_sel ,
                                        string AV120Cro_facturainternawwds_35_tffi_norden ,
                                        string AV123Cro_facturainternawwds_38_tffi_nfactura_sel ,
                                        string AV122Cro_facturainternawwds_37_tffi_nfactura ,
                                        string AV125Cro_facturainternawwds_40_tffi_usuario_sel ,
                                        string AV124Cro_facturainternawwds_39_tffi_usuario ,
                                        short AV126Cro_facturainternawwds_41_tffi_pareo_sel ,
                                        DateTime AV127Cro_facturainternawwds_42_tffi_fecha ,
                                        DateTime AV128Cro_facturainternawwds_43_tffi_fecha_to ,
                                        string AV130Cro_facturainternawwds_45_tffi_hora_sel ,
                                        string AV129Cro_facturainternawwds_44_tffi_hora ,
                                        string A995FI_VELRANEX ,
                                        string A996FI_NOrden ,
                                        string A997FI_NFactura ,
                                        string A998FI_Usuario ,
                                        short A1001FI_Pareo ,
                                        DateTime A999FI_Fecha ,
                                        string A1000FI_Hora ,
                                        short AV29OrderedBy ,
                                        bool AV30OrderedDsc )
		{
			// Collects every filter clause that applies. It starts empty, so when no filter is
			// active the statement ends right after the table name.
			System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
			string scmdbuf;
			// A new short array starts with all zeros, so any slot the code below does not set
			// keeps 0, the value for a clause that was added. The length 60 must equal the number
			// of entries in prmP009Q2.
			short[] GXv_int1 = new short[60];
			Object[] GXv_Object2 = new Object[2];
			// The column order here fixes the column numbers that getResults reads: Hora is column
			// 1 and VELRANEX is column 7.
			scmdbuf = "SELECT [FI_Hora], [FI_Fecha], [FI_Pareo], [FI_Usuario], [FI_NFactura], [FI_NOrden], [FI_VELRANEX] FROM [CRO_FacturaInterna]";
			// The first filter row has no enabled flag, so its selector alone decides. Operator 0
			// passes the value straight to LIKE, so any wildcard has to come from the value
			// itself. A value that is empty once trailing spaces are trimmed adds no clause: "   "
			// counts the same as "".
			if ( ( StringUtil.StrCmp(AV86Cro_facturainternawwds_1_dynamicfiltersselector1, "FI_VELRANEX") == 0 ) && ( AV87Cro_facturainternawwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV88Cro_facturainternawwds_3_fi_velranex1 ))) ) )
			{
				AddWhere(sWhereString, "([FI_VELRANEX] like @lV88Cro_facturainternawwds_3_fi_velranex1)");
			}
			else
			{
				// Marks slot 0, the first @lV88 entry in prmP009Q2, as absent from the SQL text;
				// every else branch below does the same for its own slot.
				GXv_int1[0] = 1;
			}
			// Operator 1 puts a '%' in front of the value inside the SQL, so the match can start
			// anywhere. With the value "12" and no wildcard of its own, "A12" matches and "A123"
			// does not.
			if ( ( StringUtil.StrCmp(AV86Cro_facturainternawwds_1_dynamicfiltersselector1, "FI_VELRANEX") == 0 ) && ( AV87Cro_facturainternawwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV88Cro_facturainternawwds_3_fi_velranex1 ))) ) )
			{
				AddWhere(sWhereString, "([FI_VELRANEX] like '%' + @lV88Cro_facturainternawwds_3_fi_velranex1)");
			}
			else
			{
				GXv_int1[1] = 1;
			}
			// The selector is compared with one fixed string per block, so in a row at most one
			// column group adds anything. Inside that group the operator picks a single clause,
			// except for the date range, which can add two.
			if ( ( StringUtil.StrCmp(AV86Cro_facturainternawwds_1_dynamicfiltersselector1, "FI_NORDEN") == 0 ) && ( AV87Cro_facturainternawwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV89Cro_facturainternawwds_4_fi_norden1 ))) ) )
			{
				AddWhere(sWhereString, "([FI_NOrden] like @lV89Cro_facturainternawwds_4_fi_norden1)");
			}
			else
			{
				GXv_int1[2] = 1;
			}
			if ( ( StringUtil.StrCmp(AV86Cro_facturainternawwds_1_dynamicfiltersselector1, "FI_NORDEN") == 0 ) && ( AV87Cro_facturainternawwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV89Cro_facturainternawwds_4_fi_norden1 ))) ) )
			{
				AddWhere(sWhereString, "([FI_NOrden] like '%' + @lV89Cro_facturainternawwds_4_fi_norden1)");
			}
			else
			{
				GXv_int1[3] = 1;
			}
			if ( ( StringUtil.StrCmp(AV86Cro_facturainternawwds_1_dynamicfiltersselector1, "FI_NFACTURA") == 0 ) && ( AV87Cro_facturainternawwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV90Cro_facturainternawwds_5_fi_nfactura1 ))) ) )
			{
				AddWhere(sWhereString, "([FI_NFactura] like @lV90Cro_facturainternawwds_5_fi_nfactura1)");
			}
			else
			{
				GXv_int1[4] = 1;
			}
			if ( ( StringUtil.StrCmp(AV86Cro_facturainternawwds_1_dynamicfiltersselector1, "FI_NFACTURA") == 0 ) && ( AV87Cro_facturainternawwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV90Cro_facturainternawwds_5_fi_nfactura1 ))) ) )
			{
				AddWhere(sWhereString, "([FI_NFactura] like '%' + @lV90Cro_facturainternawwds_5_fi_nfactura1)");
			}
			else
			{
				GXv_int1[5] = 1;
			}
			// Usuario is matched the same way as the other text columns, but its parameter is
			// declared NChar of length 30 instead of NVarChar of length 100.
			if ( ( StringUtil.StrCmp(AV86Cro_facturainternawwds_1_dynamicfiltersselector1, "FI_USUARIO") == 0 ) && ( AV87Cro_facturainternawwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV91Cro_facturainternawwds_6_fi_usuario1 ))) ) )
			{
				AddWhere(sWhereString, "([FI_Usuario] like @lV91Cro_facturainternawwds_6_fi_usuario1)");
			}
			else
			{
				GXv_int1[6] = 1;
			}
			if ( ( StringUtil.StrCmp(AV86Cro_facturainternawwds_1_dynamicfiltersselector1, "FI_USUARIO") == 0 ) && ( AV87Cro_facturainternawwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV91Cro_facturainternawwds_6_fi_usuario1 ))) ) )
			{
				AddWhere(sWhereString, "([FI_Usuario] like '%' + @lV91Cro_facturainternawwds_6_fi_usuario1)");
			}
			else
			{
				GXv_int1[7] = 1;
			}
			// Pareo ignores the operator and always tests equality. A value of 0 counts as empty,
			// so a filter row cannot select rows whose Pareo is 0; only the Pareo column filter
			// further down can do that.
			if ( ( StringUtil.StrCmp(AV86Cro_facturainternawwds_1_dynamicfiltersselector1, "FI_PAREO") == 0 ) && ( ! (0==AV92Cro_facturainternawwds_7_fi_pareo1) ) )
			{
				AddWhere(sWhereString, "([FI_Pareo] = @AV92Cro_facturainternawwds_7_fi_pareo1)");
			}
			else
			{
				GXv_int1[8] = 1;
			}
			// Date blocks treat DateTime.MinValue as empty. Operators 0, 1 and 2 give <, = and >
			// against fecha1, and operator 3 builds a range from the next two blocks.
			if ( ( StringUtil.StrCmp(AV86Cro_facturainternawwds_1_dynamicfiltersselector1, "FI_FECHA") == 0 ) && ( AV87Cro_facturainternawwds_2_dynamicfiltersoperator1 == 0 ) && ! (DateTime.MinValue==AV93Cro_facturainternawwds_8_fi_fecha1) )
			{
				AddWhere(sWhereString, "([FI_Fecha] < @AV93Cro_facturainternawwds_8_fi_fecha1)");
			}
			else
			{
				GXv_int1[9] = 1;
			}
			if ( ( StringUtil.StrCmp(AV86Cro_facturainternawwds_1_dynamicfiltersselector1, "FI_FECHA") == 0 ) && ( AV87Cro_facturainternawwds_2_dynamicfiltersoperator1 == 1 ) && ! (DateTime.MinValue==AV93Cro_facturainternawwds_8_fi_fecha1) )
			{
				AddWhere(sWhereString, "([FI_Fecha] = @AV93Cro_facturainternawwds_8_fi_fecha1)");
			}
			else
			{
				GXv_int1[10] = 1;
			}
			if ( ( StringUtil.StrCmp(AV86Cro_facturainternawwds_1_dynamicfiltersselector1, "FI_FECHA") == 0 ) && ( AV87Cro_facturainternawwds_2_dynamicfiltersoperator1 == 2 ) && ! (DateTime.MinValue==AV93Cro_facturainternawwds_8_fi_fecha1) )
			{
				AddWhere(sWhereString, "([FI_Fecha] > @AV93Cro_facturainternawwds_8_fi_fecha1)");
			}
			else
			{
				GXv_int1[11] = 1;
			}
			// Operator 3 tests each bound on its own. With a from date and an empty to date, only
			// the >= clause is added: slot 12 stays 0 and slot 13 becomes 1. With both dates set,
			// both clauses are added and both ends of the range are inclusive.
			if ( ( StringUtil.StrCmp(AV86Cro_facturainternawwds_1_dynamicfiltersselector1, "FI_FECHA") == 0 ) && ( AV87Cro_facturainternawwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV93Cro_facturainternawwds_8_fi_fecha1) )
			{
				AddWhere(sWhereString, "([FI_Fecha] >= @AV93Cro_facturainternawwds_8_fi_fecha1)");
			}
			else
			{
				GXv_int1[12] = 1;
			}
			if ( ( StringUtil.StrCmp(AV86Cro_facturainternawwds_1_dynamicfiltersselector1, "FI_FECHA") == 0 ) && ( AV87Cro_facturainternawwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV94Cro_facturainternawwds_9_fi_fecha_to1) )
			{
				AddWhere(sWhereString, "([FI_Fecha] <= @AV94Cro_facturainternawwds_9_fi_fecha_to1)");
			}
			else
			{
				GXv_int1[13] = 1;
			}
			// Hora is compared as text through LIKE rather than as a time value, and its parameter
			// is declared NChar of length 8.
			if ( ( StringUtil.StrCmp(AV86Cro_facturainternawwds_1_dynamicfiltersselector1, "FI_HORA") == 0 ) && ( AV87Cro_facturainternawwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV95Cro_facturainternawwds_10_fi_hora1 ))) ) )
			{
				AddWhere(sWhereString, "([FI_Hora] like @lV95Cro_facturainternawwds_10_fi_hora1)");
			}
			else
			{
				GXv_int1[14] = 1;
			}
			if ( ( StringUtil.StrCmp(AV86Cro_facturainternawwds_1_dynamicfiltersselector1, "FI_HORA") == 0 ) && ( AV87Cro_facturainternawwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV95Cro_facturainternawwds_10_fi_hora1 ))) ) )
			{
				AddWhere(sWhereString, "([FI_Hora] like '%' + @lV95Cro_facturainternawwds_10_fi_hora1)");
			}
			else
			{
				GXv_int1[15] = 1;
			}
			// Rows two and three repeat the first row's tests but run only when their enabled flag
			// is true. With the flag false, every slot from 16 to 31 is set to 1 whatever the
			// selector and values hold.
			if ( AV96Cro_facturainternawwds_11_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV97Cro_facturainternawwds_12_dynamicfiltersselector2, "FI_VELRANEX") == 0 ) && ( AV98Cro_facturainternawwds_13_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV99Cro_facturainternawwds_14_fi_velranex2 ))) ) )
			{
				AddWhere(sWhereString, "([FI_VELRANEX] like @lV99Cro_facturainternawwds_14_fi_velranex2)");
			}
			else
			{
				GXv_int1[16] = 1;
			}
			if ( AV96Cro_facturainternawwds_11_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV97Cro_facturainternawwds_12_dynamicfiltersselector2, "FI_VELRANEX") == 0 ) && ( AV98Cro_facturainternawwds_13_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV99Cro_facturainternawwds_14_fi_velranex2 ))) ) )
			{
				AddWhere(sWhereString, "([FI_VELRANEX] like '%' + @lV99Cro_facturainternawwds_14_fi_velranex2)");
			}
			else
			{
				GXv_int1[17] = 1;
			}
			// A clause from row two does not replace one from row one. If both rows name
			// FI_NORDEN, both LIKE clauses go into the same builder.
			if ( AV96Cro_facturainternawwds_11_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV97Cro_facturainternawwds_12_dynamicfiltersselector2, "FI_NORDEN") == 0 ) && ( AV98Cro_facturainternawwds_13_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV100Cro_facturainternawwds_15_fi_norden2 ))) ) )
			{
				AddWhere(sWhereString, "([FI_NOrden] like @lV100Cro_facturainternawwds_15_fi_norden2)");
			}
			else
			{
				GXv_int1[18] = 1;
			}
			if ( AV96Cro_facturainternawwds_11_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV97Cro_facturainternawwds_12_dynamicfiltersselector2, "FI_NORDEN") == 0 ) && ( AV98Cro_facturainternawwds_13_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV100Cro_facturainternawwds_15_fi_norden2 ))) ) )
			{
				AddWhere(sWhereString, "([FI_NOrden] like '%' + @lV100Cro_facturainternawwds_15_fi_norden2)");
			}
			else
			{
				GXv_int1[19] = 1;
			}
			if ( AV96Cro_facturainternawwds_11_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV97Cro_facturainternawwds_12_dynamicfiltersselector2, "FI_NFACTURA") == 0 ) && ( AV98Cro_facturainternawwds_13_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV101Cro_facturainternawwds_16_fi_nfactura2 ))) ) )
			{
				AddWhere(sWhereString, "([FI_NFactura] like @lV101Cro_facturainternawwds_16_fi_nfactura2)");
			}
			else
			{
				GXv_int1[20] = 1;
			}
			if ( AV96Cro_facturainternawwds_11_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV97Cro_facturainternawwds_12_dynamicfiltersselector2, "FI_NFACTURA") == 0 ) && ( AV98Cro_facturainternawwds_13_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV101Cro_facturainternawwds_16_fi_nfactura2 ))) ) )
			{
				AddWhere(sWhereString, "([FI_NFactura] like '%' + @lV101Cro_facturainternawwds_16_fi_nfactura2)");
			}
			else
			{
				GXv_int1[21] = 1;
			}
			if ( AV96Cro_facturainternawwds_11_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV97Cro_facturainternawwds_12_dynamicfiltersselector2, "FI_USUARIO") == 0 ) && ( AV98Cro_facturainternawwds_13_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV102Cro_facturainternawwds_17_fi_usuario2 ))) ) )
			{
				AddWhere(sWhereString, "([FI_Usuario] like @lV102Cro_facturainternawwds_17_fi_usuario2)");
			}
			else
			{
				GXv_int1[22] = 1;
			}
			if ( AV96Cro_facturainternawwds_11_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV97Cro_facturainternawwds_12_dynamicfiltersselector2, "FI_USUARIO") == 0 ) && ( AV98Cro_facturainternawwds_13_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV102Cro_facturainternawwds_17_fi_usuario2 ))) ) )
			{
				AddWhere(sWhereString, "([FI_Usuario] like '%' + @lV102Cro_facturainternawwds_17_fi_usuario2)");
			}
			else
			{
				GXv_int1[23] = 1;
			}
			// The second row's Pareo test uses slot 24 and, like the first row's, treats 0 as
			// empty and ignores operator2.
			if ( AV96Cro_facturainternawwds_11_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV97Cro_facturainternawwds_12_dynamicfiltersselector2, "FI_PAREO") == 0 ) && ( ! (0==AV103Cro_facturainternawwds_18_fi_pareo2) ) )
			{
				AddWhere(sWhereString, "([FI_Pareo] = @AV103Cro_facturainternawwds_18_fi_pareo2)");
			}
			else
			{
				GXv_int1[24] = 1;
			}
			// The second row's date tests use slots 25 to 29 in the same order as the first row's:
			// <, =, >, then the >= and <= pair for operator 3.
			if ( AV96Cro_facturainternawwds_11_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV97Cro_facturainternawwds_12_dynamicfiltersselector2, "FI_FECHA") == 0 ) && ( AV98Cro_facturainternawwds_13_dynamicfiltersoperator2 == 0 ) && ! (DateTime.MinValue==AV104Cro_facturainternawwds_19_fi_fecha2) )
			{
				AddWhere(sWhereString, "([FI_Fecha] < @AV104Cro_facturainternawwds_19_fi_fecha2)");
			}
			else
			{
				GXv_int1[25] = 1;
			}
			if ( AV96Cro_facturainternawwds_11_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV97Cro_facturainternawwds_12_dynamicfiltersselector2, "FI_FECHA") == 0 ) && ( AV98Cro_facturainternawwds_13_dynamicfiltersoperator2 == 1 ) && ! (DateTime.MinValue==AV104Cro_facturainternawwds_19_fi_fecha2) )
			{
				AddWhere(sWhereString, "([FI_Fecha] = @AV104Cro_facturainternawwds_19_fi_fecha2)");
			}
			else
			{
				GXv_int1[26] = 1;
			}
			if ( AV96Cro_facturainternawwds_11_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV97Cro_facturainternawwds_12_dynamicfiltersselector2, "FI_FECHA") == 0 ) && ( AV98Cro_facturainternawwds_13_dynamicfiltersoperator2 == 2 ) && ! (DateTime.MinValue==AV104Cro_facturainternawwds_19_fi_fecha2) )
			{
				AddWhere(sWhereString, "([FI_Fecha] > @AV104Cro_facturainternawwds_19_fi_fecha2)");
			}
			else
			{
				GXv_int1[27] = 1;
			}
			if ( AV96Cro_facturainternawwds_11_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV97Cro_facturainternawwds_12_dynamicfiltersselector2, "FI_FECHA") == 0 ) && ( AV98Cro_facturainternawwds_13_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV104Cro_facturainternawwds_19_fi_fecha2) )
			{
				AddWhere(sWhereString, "([FI_Fecha] >= @AV104Cro_facturainternawwds_19_fi_fecha2)");
			}
			else
			{
				GXv_int1[28] = 1;
			}
			// The upper bound reads fecha_to2 and the lower bound fecha2, so with operator 3 an
			// empty fecha2 and a set fecha_to2 still give an upper limit alone.
			if ( AV96Cro_facturainternawwds_11_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV97Cro_facturainternawwds_12_dynamicfiltersselector2, "FI_FECHA") == 0 ) && ( AV98Cro_facturainternawwds_13_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV105Cro_facturainternawwds_20_fi_fecha_to2) )
			{
				AddWhere(sWhereString, "([FI_Fecha] <= @AV105Cro_facturainternawwds_20_fi_fecha_to2)");
			}
			else
			{
				GXv_int1[29] = 1;
			}
			if ( AV96Cro_facturainternawwds_11_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV97Cro_facturainternawwds_12_dynamicfiltersselector2, "FI_HORA") == 0 ) && ( AV98Cro_facturainternawwds_13_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV106Cro_facturainternawwds_21_fi_hora2 ))) ) )
			{
				AddWhere(sWhereString, "([FI_Hora] like @lV106Cro_facturainternawwds_21_fi_hora2)");
			}
			else
			{
				GXv_int1[30] = 1;
			}
			if ( AV96Cro_facturainternawwds_11_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV97Cro_facturainternawwds_12_dynamicfiltersselector2, "FI_HORA") == 0 ) && ( AV98Cro_facturainternawwds_13_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV106Cro_facturainternawwds_21_fi_hora2 ))) ) )
			{
				AddWhere(sWhereString, "([FI_Hora] like '%' + @lV106Cro_facturainternawwds_21_fi_hora2)");
			}
			else
			{
				GXv_int1[31] = 1;
			}
			// The third row starts at slot 32, which is 16 past the second row, and follows the
			// same pattern, gated by its own enabled flag.
			if ( AV107Cro_facturainternawwds_22_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV108Cro_facturainternawwds_23_dynamicfiltersselector3, "FI_VELRANEX") == 0 ) && ( AV109Cro_facturainternawwds_24_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV110Cro_facturainternawwds_25_fi_velranex3 ))) ) )
			{
				AddWhere(sWhereString, "([FI_VELRANEX] like @lV110Cro_facturainternawwds_25_fi_velranex3)");
			}
			else
			{
				GXv_int1[32] = 1;
			}
			if ( AV107Cro_facturainternawwds_22_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV108Cro_facturainternawwds_23_dynamicfiltersselector3, "FI_VELRANEX") == 0 ) && ( AV109Cro_facturainternawwds_24_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV110Cro_facturainternawwds_25_fi_velranex3 ))) ) )
			{
				AddWhere(sWhereString, "([FI_VELRANEX] like '%' + @lV110Cro_facturainternawwds_25_fi_velranex3)");
			}
			else
			{
				GXv_int1[33] = 1;
			}
			if ( AV107Cro_facturainternawwds_22_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV108Cro_facturainternawwds_23_dynamicfiltersselector3, "FI_NORDEN") == 0 ) && ( AV109Cro_facturainternawwds_24_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV111Cro_facturainternawwds_26_fi_norden3 ))) ) )
			{
				AddWhere(sWhereString, "([FI_NOrden] like @lV111Cro_facturainternawwds_26_fi_norden3)");
			}
			else
			{
				GXv_int1[34] = 1;
			}
			if ( AV107Cro_facturainternawwds_22_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV108Cro_facturainternawwds_23_dynamicfiltersselector3, "FI_NORDEN") == 0 ) && ( AV109Cro_facturainternawwds_24_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV111Cro_facturainternawwds_26_fi_norden3 ))) ) )
			{
				AddWhere(sWhereString, "([FI_NOrden] like '%' + @lV111Cro_facturainternawwds_26_fi_norden3)");
			}
			else
			{
				GXv_int1[35] = 1;
			}
			if ( AV107Cro_facturainternawwds_22_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV108Cro_facturainternawwds_23_dynamicfiltersselector3, "FI_NFACTURA") == 0 ) && ( AV109Cro_facturainternawwds_24_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV112Cro_facturainternawwds_27_fi_nfactura3 ))) ) )
			{
				AddWhere(sWhereString, "([FI_NFactura] like @lV112Cro_facturainternawwds_27_fi_nfactura3)");
			}
			else
			{
				GXv_int1[36] = 1;
			}
			if ( AV107Cro_facturainternawwds_22_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV108Cro_facturainternawwds_23_dynamicfiltersselector3, "FI_NFACTURA") == 0 ) && ( AV109Cro_facturainternawwds_24_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV112Cro_facturainternawwds_27_fi_nfactura3 ))) ) )
			{
				AddWhere(sWhereString, "([FI_NFactura] like '%' + @lV112Cro_facturainternawwds_27_fi_nfactura3)");
			}
			else
			{
				GXv_int1[37] = 1;
			}
			if ( AV107Cro_facturainternawwds_22_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV108Cro_facturainternawwds_23_dynamicfiltersselector3, "FI_USUARIO") == 0 ) && ( AV109Cro_facturainternawwds_24_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV113Cro_facturainternawwds_28_fi_usuario3 ))) ) )
			{
				AddWhere(sWhereString, "([FI_Usuario] like @lV113Cro_facturainternawwds_28_fi_usuario3)");
			}
			else
			{
				GXv_int1[38] = 1;
			}
			if ( AV107Cro_facturainternawwds_22_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV108Cro_facturainternawwds_23_dynamicfiltersselector3, "FI_USUARIO") == 0 ) && ( AV109Cro_facturainternawwds_24_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV113Cro_facturainternawwds_28_fi_usuario3 ))) ) )
			{
				AddWhere(sWhereString, "([FI_Usuario] like '%' + @lV113Cro_facturainternawwds_28_fi_usuario3)");
			}
			else
			{
				GXv_int1[39] = 1;
			}
			// Slot 40 is the third row's Pareo test; 0 means no filter here too.
			if ( AV107Cro_facturainternawwds_22_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV108Cro_facturainternawwds_23_dynamicfiltersselector3, "FI_PAREO") == 0 ) && ( ! (0==AV114Cro_facturainternawwds_29_fi_pareo3) ) )
			{
				AddWhere(sWhereString, "([FI_Pareo] = @AV114Cro_facturainternawwds_29_fi_pareo3)");
			}
			else
			{
				GXv_int1[40] = 1;
			}
			// The third row's date tests take slots 41 to 45. Operator 3 depends on fecha3 and
			// fecha_to3 separately, as in the other rows.
			if ( AV107Cro_facturainternawwds_22_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV108Cro_facturainternawwds_23_dynamicfiltersselector3, "FI_FECHA") == 0 ) && ( AV109Cro_facturainternawwds_24_dynamicfiltersoperator3 == 0 ) && ! (DateTime.MinValue==AV115Cro_facturainternawwds_30_fi_fecha3) )
			{
				AddWhere(sWhereString, "([FI_Fecha] < @AV115Cro_facturainternawwds_30_fi_fecha3)");
			}
			else
			{
				GXv_int1[41] = 1;
			}
			if ( AV107Cro_facturainternawwds_22_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV108Cro_facturainternawwds_23_dynamicfiltersselector3, "FI_FECHA") == 0 ) && ( AV109Cro_facturainternawwds_24_dynamicfiltersoperator3 == 1 ) && ! (DateTime.MinValue==AV115Cro_facturainternawwds_30_fi_fecha3) )
			{
				AddWhere(sWhereString, "([FI_Fecha] = @AV115Cro_facturainternawwds_30_fi_fecha3)");
			}
			else
			{
				GXv_int1[42] = 1;
			}
			if ( AV107Cro_facturainternawwds_22_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV108Cro_facturainternawwds_23_dynamicfiltersselector3, "FI_FECHA") == 0 ) && ( AV109Cro_facturainternawwds_24_dynamicfiltersoperator3 == 2 ) && ! (DateTime.MinValue==AV115Cro_facturainternawwds_30_fi_fecha3) )
			{
				AddWhere(sWhereString, "([FI_Fecha] > @AV115Cro_facturainternawwds_30_fi_fecha3)");
			}
			else
			{
				GXv_int1[43] = 1;
			}
			if ( AV107Cro_facturainternawwds_22_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV108Cro_facturainternawwds_23_dynamicfiltersselector3, "FI_FECHA") == 0 ) && ( AV109Cro_facturainternawwds_24_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV115Cro_facturainternawwds_30_fi_fecha3) )
			{
				AddWhere(sWhereString, "([FI_Fecha] >= @AV115Cro_facturainternawwds_30_fi_fecha3)");
			}
			else
			{
				GXv_int1[44] = 1;
			}
			if ( AV107Cro_facturainternawwds_22_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV108Cro_facturainternawwds_23_dynamicfiltersselector3, "FI_FECHA") == 0 ) && ( AV109Cro_facturainternawwds_24_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV116Cro_facturainternawwds_31_fi_fecha_to3) )
			{
				AddWhere(sWhereString, "([FI_Fecha] <= @AV116Cro_facturainternawwds_31_fi_fecha_to3)");
			}
			else
			{
				GXv_int1[45] = 1;
			}
			// Slots 46 and 47 finish the third row, which is the last of the 48 slots that belong
			// to filter rows.
			if ( AV107Cro_facturainternawwds_22_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV108Cro_facturainternawwds_23_dynamicfiltersselector3, "FI_HORA") == 0 ) && ( AV109Cro_facturainternawwds_24_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV117Cro_facturainternawwds_32_fi_hora3 ))) ) )
			{
				AddWhere(sWhereString, "([FI_Hora] like @lV117Cro_facturainternawwds_32_fi_hora3)");
			}
			else
			{
				GXv_int1[46] = 1;
			}
			if ( AV107Cro_facturainternawwds_22_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV108Cro_facturainternawwds_23_dynamicfiltersselector3, "FI_HORA") == 0 ) && ( AV109Cro_facturainternawwds_24_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV117Cro_facturainternawwds_32_fi_hora3 ))) ) )
			{
				AddWhere(sWhereString, "([FI_Hora] like '%' + @lV117Cro_facturainternawwds_32_fi_hora3)");
			}
			else
			{
				GXv_int1[47] = 1;
			}
			// Column filters start at flag 48. For each text column, a non-blank "_sel" value
			// forces an exact match and suppresses the LIKE on the free-text value. Exactly one of
			// the pair applies, or neither. Example: with velranex_sel set to "A" and velranex set to "B%",
			// only [FI_VELRANEX] = A is added.
			if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV119Cro_facturainternawwds_34_tffi_velranex_sel))) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV118Cro_facturainternawwds_33_tffi_velranex ))) ) )
			{
				AddWhere(sWhereString, "([FI_VELRANEX] like @lV118Cro_facturainternawwds_33_tffi_velranex)");
			}
			else
			{
				GXv_int1[48] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV119Cro_facturainternawwds_34_tffi_velranex_sel))) )
			{
				AddWhere(sWhereString, "([FI_VELRANEX] = @AV119Cro_facturainternawwds_34_tffi_velranex_sel)");
			}
			else
			{
				GXv_int1[49] = 1;
			}
			// NOrden follows the same rule as VELRANEX with slots 50 and 51. A non-blank
			// norden_sel sets slot 50 even when norden is also filled.
			if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV121Cro_facturainternawwds_36_tffi_norden_sel))) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV120Cro_facturainternawwds_35_tffi_norden ))) ) )
			{
				AddWhere(sWhereString, "([FI_NOrden] like @lV120Cro_facturainternawwds_35_tffi_norden)");
			}
			else
			{
				GXv_int1[50] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV121Cro_facturainternawwds_36_tffi_norden_sel))) )
			{
				AddWhere(sWhereString, "([FI_NOrden] = @AV121Cro_facturainternawwds_36_tffi_norden_sel)");
			}
			else
			{
				GXv_int1[51] = 1;
			}
			// NFactura uses slots 52 and 53 under the same rule.
			if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV123Cro_facturainternawwds_38_tffi_nfactura_sel))) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV122Cro_facturainternawwds_37_tffi_nfactura ))) ) )
			{
				AddWhere(sWhereString, "([FI_NFactura] like @lV122Cro_facturainternawwds_37_tffi_nfactura)");
			}
			else
			{
				GXv_int1[52] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV123Cro_facturainternawwds_38_tffi_nfactura_sel))) )
			{
				AddWhere(sWhereString, "([FI_NFactura] = @AV123Cro_facturainternawwds_38_tffi_nfactura_sel)");
			}
			else
			{
				GXv_int1[53] = 1;
			}
			// Usuario uses slots 54 and 55. Its exact match binds an NChar parameter of length 30.
			if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV125Cro_facturainternawwds_40_tffi_usuario_sel))) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV124Cro_facturainternawwds_39_tffi_usuario ))) ) )
			{
				AddWhere(sWhereString, "([FI_Usuario] like @lV124Cro_facturainternawwds_39_tffi_usuario)");
			}
			else
			{
				GXv_int1[54] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV125Cro_facturainternawwds_40_tffi_usuario_sel))) )
			{
				AddWhere(sWhereString, "([FI_Usuario] = @AV125Cro_facturainternawwds_40_tffi_usuario_sel)");
			}
			else
			{
				GXv_int1[55] = 1;
			}
			// These clauses use literals instead of parameters, so they own no flag slot and no
			// ParDef. A value of 1 keeps rows with Pareo 1, 2 keeps rows with Pareo 0, and 0 or
			// any other value adds nothing.
			if ( AV126Cro_facturainternawwds_41_tffi_pareo_sel == 1 )
			{
				AddWhere(sWhereString, "([FI_Pareo] = 1)");
			}
			if ( AV126Cro_facturainternawwds_41_tffi_pareo_sel == 2 )
			{
				AddWhere(sWhereString, "([FI_Pareo] = 0)");
			}
			// These date bounds are independent of each other and of the filter rows, and each is
			// skipped when its value is MinValue. With both set, rows between them are kept
			// inclusively. Slots 56 and 57 record the two bounds.
			if ( ! (DateTime.MinValue==AV127Cro_facturainternawwds_42_tffi_fecha) )
			{
				AddWhere(sWhereString, "([FI_Fecha] >= @AV127Cro_facturainternawwds_42_tffi_fecha)");
			}
			else
			{
				GXv_int1[56] = 1;
			}
			if ( ! (DateTime.MinValue==AV128Cro_facturainternawwds_43_tffi_fecha_to) )
			{
				AddWhere(sWhereString, "([FI_Fecha] <= @AV128Cro_facturainternawwds_43_tffi_fecha_to)");
			}
			else
			{
				GXv_int1[57] = 1;
			}
			// Hora uses the same "_sel" over LIKE rule with slots 58 and 59, the last two in the
			// array.
			if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV130Cro_facturainternawwds_45_tffi_hora_sel))) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV129Cro_facturainternawwds_44_tffi_hora ))) ) )
			{
				AddWhere(sWhereString, "([FI_Hora] like @lV129Cro_facturainternawwds_44_tffi_hora)");
			}
			else
			{
				GXv_int1[58] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV130Cro_facturainternawwds_45_tffi_hora_sel))) )
			{
				AddWhere(sWhereString, "([FI_Hora] = @AV130Cro_facturainternawwds_45_tffi_hora_sel)");
			}
			else
			{
				GXv_int1[59] = 1;
			}
			// The builder's text goes directly after the table name, and no keyword is added here,
			// so the text carries whatever AddWhere wrote into it.
			scmdbuf += sWhereString;
			// OrderedBy values 1 to 7 pick Usuario, VELRANEX, NOrden, NFactura, Pareo, Fecha or Hora.
			// The descending flag chooses DESC. Any other value appends no ORDER BY, so the row
			// order is whatever the database returns.
			if ( ( AV29OrderedBy == 1 ) && ! AV30OrderedDsc )
			{
				scmdbuf += " ORDER BY [FI_Usuario]";
			}
			else if ( ( AV29OrderedBy == 1 ) && ( AV30OrderedDsc ) )
			{
				scmdbuf += " ORDER BY [FI_Usuario] DESC";
			}
			else if ( ( AV29OrderedBy == 2 ) && ! AV30OrderedDsc )
			{
				scmdbuf += " ORDER BY [FI_VELRANEX]";
			}
			else if ( ( AV29OrderedBy == 2 ) && ( AV30OrderedDsc ) )
			{
				scmdbuf += " ORDER BY [FI_VELRANEX] DESC";
			}
			else if ( ( AV29OrderedBy == 3 ) && ! AV30OrderedDsc )
			{
				scmdbuf += " ORDER BY [FI_NOrden]";
			}
			else if ( ( AV29OrderedBy == 3 ) && ( AV30OrderedDsc ) )
			{
				scmdbuf += " ORDER BY [FI_NOrden] DESC";
			}
			else if ( ( AV29OrderedBy == 4 ) && ! AV30OrderedDsc )
			{
				scmdbuf += " ORDER BY [FI_NFactura]";
			}
			else if ( ( AV29OrderedBy == 4 ) && ( AV30OrderedDsc ) )
			{
				scmdbuf += " ORDER BY [FI_NFactura] DESC";
			}
			else if ( ( AV29OrderedBy == 5 ) && ! AV30OrderedDsc )
			{
				scmdbuf += " ORDER BY [FI_Pareo]";
			}
			else if ( ( AV29OrderedBy == 5 ) && ( AV30OrderedDsc ) )
			{
				scmdbuf += " ORDER BY [FI_Pareo] DESC";
			}
			else if ( ( AV29OrderedBy == 6 ) && ! AV30OrderedDsc )
			{
				scmdbuf += " ORDER BY [FI_Fecha]";
			}
			else if ( ( AV29OrderedBy == 6 ) && ( AV30OrderedDsc ) )
			{
				scmdbuf += " ORDER BY [FI_Fecha] DESC";
			}
			else if ( ( AV29OrderedBy == 7 ) && ! AV30OrderedDsc )
			{
				scmdbuf += " ORDER BY [FI_Hora]";
			}
			else if ( ( AV29OrderedBy == 7 ) && ( AV30OrderedDsc ) )
			{
				scmdbuf += " ORDER BY [FI_Hora] DESC";
			}
			// Slot 0 holds the finished SQL and slot 1 the flag array; getDynamicStatement returns
			// this array as it is, and its readers take the two parts by position.
			GXv_Object2[0] = scmdbuf;
			GXv_Object2[1] = GXv_int1;
			return GXv_Object2 ;
		}

		/// <summary>
		/// Explicit interface implementation that adds nothing of its own; all parameter binding is
		/// left to the base class.
		/// </summary>
		void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter stmt ,
                                           Object [] parms )
		{
		    base.setParameters(cursor, stmt, parms);
		}

	}

}
