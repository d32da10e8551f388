/*
 * Builds the SQL for two database cursors over the JsonVehicleSales table: a paged, sortable row
 * listing and a matching row count. Both are limited to one tbCountry and VELRANEXGrupoID and can
 * be narrowed by up to three comparisons on VSvtaEmpresaId. getCursors must run first, since it
 * fills the shared static cursor definitions that declare each statement's parameters. At run time
 * getDynamicStatement dispatches on the cursor index to conditional_H007I2 or conditional_H007I3.
 * Each of those assembles its own SQL text and returns it with an array of flags marking which
 * declared parameters were left out. getResults then copies each fetched row into the caller's
 * buffers by column position.
 */
using System;
using System.Text;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Search;
using GeneXus.Utils;

namespace GeneXus.Programs {
	/// <summary>
	/// Cursor 0 is the listing (H007I2) and cursor 1 the count (H007I3). The same index must name
	/// the same statement in getCursors, getDynamicStatement and getResults, because each method
	/// switches on that index on its own.
	/// </summary>
	public class melnetor__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Creates a new cursor array on every call, but both cursors wrap the shared static
		/// definitions. Index 0 is the paged row query and index 1 the count, matching the cases in
		/// getDynamicStatement and getResults.
		/// </summary>
		public ICursor[] getCursors( )
		{
			// Has to come before def is read in the next statement, because def stays null until
			// the first call fills it.
			cursorDefinitions( );
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new ForEachCursor(def[1])
			};
		}

		/// <summary>
		/// Static, so it is built once and then shared by every instance of this class rather than
		/// rebuilt per object.
		/// </summary>
		private static CursorDef[] def;
		/// <summary>
		/// Declares the two statements and the parameter list each one binds. The SQL text itself
		/// is not fixed here; it is assembled per call by the conditional methods below from the
		/// filter and ordering inputs.
		/// </summary>
		private void cursorDefinitions( )
		{
			// Only the first call builds the arrays; later calls find def already set and reuse it
			// unchanged.
			if ( def == null )
			{
				Object[] prmH007I2;
				 // Listing parameters, in the order the flag array of conditional_H007I2 indexes
				 // them. Positions 0 and 1 are the country and group keys. Positions 2 to 10 hold
				 // three copies of each slot's VSvtaEmpresaId value, one per operator (less,
				 // equal, greater). Positions 11 to 13 are the paging values, with @GXPagingTo2
				 // declared twice because the paging clause uses it twice.
				 prmH007I2 = new Object[] {
				new ParDef("@AV8tbCountry",GXType.NChar,3,0) ,
				new ParDef("@AV9VELRANEXGrupoID",GXType.NChar,20,0) ,
				new ParDef("@AV20VSvtaEmpresaId1",GXType.Int64,10,0) ,
				new ParDef("@AV20VSvtaEmpresaId1",GXType.Int64,10,0) ,
				new ParDef("@AV20VSvtaEmpresaId1",GXType.Int64,10,0) ,
				new ParDef("@AV24VSvtaEmpresaId2",GXType.Int64,10,0) ,
				new ParDef("@AV24VSvtaEmpresaId2",GXType.Int64,10,0) ,
				new ParDef("@AV24VSvtaEmpresaId2",GXType.Int64,10,0) ,
				new ParDef("@AV28VSvtaEmpresaId3",GXType.Int64,10,0) ,
				new ParDef("@AV28VSvtaEmpresaId3",GXType.Int64,10,0) ,
				new ParDef("@AV28VSvtaEmpresaId3",GXType.Int64,10,0) ,
				new ParDef("@GXPagingFrom2",GXType.Int32,9,0) ,
				new ParDef("@GXPagingTo2",GXType.Int32,9,0) ,
				new ParDef("@GXPagingTo2",GXType.Int32,9,0)
				} ;
				// Count parameters: the same first eleven entries as the listing, without the
				// three paging entries.
				Object[] prmH007I3;
				 // The 11 positions here line up one to one with the 11-element flag array built
				 // in conditional_H007I3, so adding or moving an entry shifts every flag index
				 // after it.
				 prmH007I3 = new Object[] {
				new ParDef("@AV8tbCountry",GXType.NChar,3,0) ,
				new ParDef("@AV9VELRANEXGrupoID",GXType.NChar,20,0) ,
				new ParDef("@AV20VSvtaEmpresaId1",GXType.Int64,10,0) ,
				new ParDef("@AV20VSvtaEmpresaId1",GXType.Int64,10,0) ,
				new ParDef("@AV20VSvtaEmpresaId1",GXType.Int64,10,0) ,
				new ParDef("@AV24VSvtaEmpresaId2",GXType.Int64,10,0) ,
				new ParDef("@AV24VSvtaEmpresaId2",GXType.Int64,10,0) ,
				new ParDef("@AV24VSvtaEmpresaId2",GXType.Int64,10,0) ,
				new ParDef("@AV28VSvtaEmpresaId3",GXType.Int64,10,0) ,
				new ParDef("@AV28VSvtaEmpresaId3",GXType.Int64,10,0) ,
				new ParDef("@AV28VSvtaEmpresaId3",GXType.Int64,10,0)
				} ;
				// Index 0 is the listing bound to prmH007I2 and index 1 the count bound to
				// prmH007I3. A change to either parameter array needs the matching change to the
				// flag indexes in its conditional method.
				def= new CursorDef[] {
					new CursorDef("H007I2", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH007I2, 11,GxCacheFrequency.OFF ,true,false )
					,new CursorDef("H007I3", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH007I3, 1,GxCacheFrequency.OFF ,true,false )
				};
			}
		}

		/// <summary>
		/// Turns the per-call dynConstraints array into SQL text for cursors 0 and 1. Both branches
		/// read the same 18 entries in the same order and with the same types, so a caller builds
		/// one array layout for both statements.
		/// </summary>
		public override Object[] getDynamicStatement( int cursor ,  IGxContext context ,  Object[] dynConstraints )
		{
			// Only indexes 0 and 1 get custom text; anything else falls through to the base helper
			// after the switch.
			switch ( cursor )
			{
			case 0 :
				// Entries are cast directly, so a wrong type fails here with InvalidCastException.
				// For example, an int at index 1 where a short is expected fails, and a null at a
				// short, long or bool position throws NullReferenceException.
				return conditional_H007I2(context, (String)dynConstraints[0] , (short)dynConstraints[1] , (long)dynConstraints[2] , (bool)dynConstraints[3] , (String)dynConstraints[4] , (short)dynConstraints[5] , (long)dynConstraints[6] , (bool)dynConstraints[7] , (String)dynConstraints[8] , (short)dynConstraints[9] , (long)dynConstraints[10] , (long)dynConstraints[11] , (short)dynConstraints[12] , (bool)dynConstraints[13] , (String)dynConstraints[14] , (String)dynConstraints[15] , (String)dynConstraints[16] , (String)dynConstraints[17] );
			case 1 :
				// The count takes the listing's full argument layout, ordering entries included,
				// even though its statement ends up with no ORDER BY.
				return conditional_H007I3(context, (String)dynConstraints[0] , (short)dynConstraints[1] , (long)dynConstraints[2] , (bool)dynConstraints[3] , (String)dynConstraints[4] , (short)dynConstraints[5] , (long)dynConstraints[6] , (bool)dynConstraints[7] , (String)dynConstraints[8] , (short)dynConstraints[9] , (long)dynConstraints[10] , (long)dynConstraints[11] , (short)dynConstraints[12] , (bool)dynConstraints[13] , (String)dynConstraints[14] , (String)dynConstraints[15] , (String)dynConstraints[16] , (String)dynConstraints[17] );
			}
			// Cursor indexes other than 0 and 1 are handed to the base helper unchanged.
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

		/// <summary>
		/// Copies the current row of the given cursor into buf by writing slot 0 of each typed
		/// array in it. The buf layout differs per cursor and must match what the caller allocated
		/// for that cursor.
		/// </summary>
		public void getResults( int cursor ,  IFieldGetter rslt ,  Object[] buf )
		{
			switch ( cursor )
			{
				// Columns follow the listing's select order, 1 to 64. For column n from 3 to 62,
				// the value goes to buf[2n-4] and its null flag to buf[2n-3]. For example, column
				// 20 (VSvtaClienteCiudadId) is read as a long into buf[36], with its flag in
				// buf[37]. Columns 1, 2, 63 and 64 carry no null flag and land in buf[0], buf[1],
				// buf[122] and buf[123].
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 3);
					((string[]) buf[1])[0] = rslt.getString(2, 20);
					((short[]) buf[2])[0] = rslt.getShort(3);
					((bool[]) buf[3])[0] = rslt.wasNull(3);
					((string[]) buf[4])[0] = rslt.getString(4, 8);
					((bool[]) buf[5])[0] = rslt.wasNull(4);
					((DateTime[]) buf[6])[0] = rslt.getGXDate(5);
					((bool[]) buf[7])[0] = rslt.wasNull(5);
					((DateTime[]) buf[8])[0] = rslt.getGXDate(6);
					((bool[]) buf[9])[0] = rslt.wasNull(6);
					((long[]) buf[10])[0] = rslt.getLong(7);
					((bool[]) buf[11])[0] = rslt.wasNull(7);
					((string[]) buf[12])[0] = rslt.getVarchar(8);
					((bool[]) buf[13])[0] = rslt.wasNull(8);
					((DateTime[]) buf[14])[0] = rslt.getGXDate(9);
					((bool[]) buf[15])[0] = rslt.wasNull(9);
					((long[]) buf[16])[0] = rslt.getLong(10);
					((bool[]) buf[17])[0] = rslt.wasNull(10);
					((string[]) buf[18])[0] = rslt.getVarchar(11);
					((bool[]) buf[19])[0] = rslt.wasNull(11);
					((string[]) buf[20])[0] = rslt.getVarchar(12);
					((bool[]) buf[21])[0] = rslt.wasNull(12);
					((string[]) buf[22])[0] = rslt.getVarchar(13);
					((bool[]) buf[23])[0] = rslt.wasNull(13);
					((string[]) buf[24])[0] = rslt.getVarchar(14);
					((bool[]) buf[25])[0] = rslt.wasNull(14);
					((string[]) buf[26])[0] = rslt.getVarchar(15);
					((bool[]) buf[27])[0] = rslt.wasNull(15);
					((string[]) buf[28])[0] = rslt.getVarchar(16);
					((bool[]) buf[29])[0] = rslt.wasNull(16);
					((string[]) buf[30])[0] = rslt.getVarchar(17);
					((bool[]) buf[31])[0] = rslt.wasNull(17);
					((string[]) buf[32])[0] = rslt.getVarchar(18);
					((bool[]) buf[33])[0] = rslt.wasNull(18);
					((string[]) buf[34])[0] = rslt.getVarchar(19);
					((bool[]) buf[35])[0] = rslt.wasNull(19);
					((long[]) buf[36])[0] = rslt.getLong(20);
					((bool[]) buf[37])[0] = rslt.wasNull(20);
					((string[]) buf[38])[0] = rslt.getVarchar(21);
					((bool[]) buf[39])[0] = rslt.wasNull(21);
					((long[]) buf[40])[0] = rslt.getLong(22);
					((bool[]) buf[41])[0] = rslt.wasNull(22);
					((DateTime[]) buf[42])[0] = rslt.getGXDate(23);
					((bool[]) buf[43])[0] = rslt.wasNull(23);
					((string[]) buf[44])[0] = rslt.getVarchar(24);
					((bool[]) buf[45])[0] = rslt.wasNull(24);
					((string[]) buf[46])[0] = rslt.getVarchar(25);
					((bool[]) buf[47])[0] = rslt.wasNull(25);
					((string[]) buf[48])[0] = rslt.getVarchar(26);
					((bool[]) buf[49])[0] = rslt.wasNull(26);
					((string[]) buf[50])[0] = rslt.getVarchar(27);
					((bool[]) buf[51])[0] = rslt.wasNull(27);
					((string[]) buf[52])[0] = rslt.getVarchar(28);
					((bool[]) buf[53])[0] = rslt.wasNull(28);
					((string[]) buf[54])[0] = rslt.getVarchar(29);
					((bool[]) buf[55])[0] = rslt.wasNull(29);
					((string[]) buf[56])[0] = rslt.getVarchar(30);
					((bool[]) buf[57])[0] = rslt.wasNull(30);
					((string[]) buf[58])[0] = rslt.getVarchar(31);
					((bool[]) buf[59])[0] = rslt.wasNull(31);
					((string[]) buf[60])[0] = rslt.getVarchar(32);
					((bool[]) buf[61])[0] = rslt.wasNull(32);
					((long[]) buf[62])[0] = rslt.getLong(33);
					((bool[]) buf[63])[0] = rslt.wasNull(33);
					((string[]) buf[64])[0] = rslt.getVarchar(34);
					((bool[]) buf[65])[0] = rslt.wasNull(34);
					((long[]) buf[66])[0] = rslt.getLong(35);
					((bool[]) buf[67])[0] = rslt.wasNull(35);
					((string[]) buf[68])[0] = rslt.getVarchar(36);
					((bool[]) buf[69])[0] = rslt.wasNull(36);
					((long[]) buf[70])[0] = rslt.getLong(37);
					((bool[]) buf[71])[0] = rslt.wasNull(37);
					((string[]) buf[72])[0] = rslt.getVarchar(38);
					((bool[]) buf[73])[0] = rslt.wasNull(38);
					((string[]) buf[74])[0] = rslt.getVarchar(39);
					((bool[]) buf[75])[0] = rslt.wasNull(39);
					((long[]) buf[76])[0] = rslt.getLong(40);
					((bool[]) buf[77])[0] = rslt.wasNull(40);
					((long[]) buf[78])[0] = rslt.getLong(41);
					((bool[]) buf[79])[0] = rslt.wasNull(41);
					((DateTime[]) buf[80])[0] = rslt.getGXDate(42);
					((bool[]) buf[81])[0] = rslt.wasNull(42);
					((DateTime[]) buf[82])[0] = rslt.getGXDate(43);
					((bool[]) buf[83])[0] = rslt.wasNull(43);
					((long[]) buf[84])[0] = rslt.getLong(44);
					((bool[]) buf[85])[0] = rslt.wasNull(44);
					((long[]) buf[86])[0] = rslt.getLong(45);
					((bool[]) buf[87])[0] = rslt.wasNull(45);
					((long[]) buf[88])[0] = rslt.getLong(46);
					((bool[]) buf[89])[0] = rslt.wasNull(46);
					((string[]) buf[90])[0] = rslt.getVarchar(47);
					((bool[]) buf[91])[0] = rslt.wasNull(47);
					((string[]) buf[92])[0] = rslt.getVarchar(48);
					((bool[]) buf[93])[0] = rslt.wasNull(48);
					((string[]) buf[94])[0] = rslt.getVarchar(49);
					((bool[]) buf[95])[0] = rslt.wasNull(49);
					((string[]) buf[96])[0] = rslt.getVarchar(50);
					((bool[]) buf[97])[0] = rslt.wasNull(50);
					((string[]) buf[98])[0] = rslt.getVarchar(51);
					((bool[]) buf[99])[0] = rslt.wasNull(51);
					((string[]) buf[100])[0] = rslt.getVarchar(52);
					((bool[]) buf[101])[0] = rslt.wasNull(52);
					((string[]) buf[102])[0] = rslt.getVarchar(53);
					((bool[]) buf[103])[0] = rslt.wasNull(53);
					((string[]) buf[104])[0] = rslt.getVarchar(54);
					((bool[]) buf[105])[0] = rslt.wasNull(54);
					((string[]) buf[106])[0] = rslt.getVarchar(55);
					((bool[]) buf[107])[0] = rslt.wasNull(55);
					((string[]) buf[108])[0] = rslt.getVarchar(56);
					((bool[]) buf[109])[0] = rslt.wasNull(56);
					((string[]) buf[110])[0] = rslt.getVarchar(57);
					((bool[]) buf[111])[0] = rslt.wasNull(57);
					((long[]) buf[112])[0] = rslt.getLong(58);
					((bool[]) buf[113])[0] = rslt.wasNull(58);
					((string[]) buf[114])[0] = rslt.getVarchar(59);
					((bool[]) buf[115])[0] = rslt.wasNull(59);
					((string[]) buf[116])[0] = rslt.getVarchar(60);
					((bool[]) buf[117])[0] = rslt.wasNull(60);
					((string[]) buf[118])[0] = rslt.getVarchar(61);
					((bool[]) buf[119])[0] = rslt.wasNull(61);
					((long[]) buf[120])[0] = rslt.getLong(62);
					((bool[]) buf[121])[0] = rslt.wasNull(62);
					((string[]) buf[122])[0] = rslt.getString(63, 30);
					((long[]) buf[123])[0] = rslt.getLong(64);
					// Moving or adding a column in the listing's select list shifts every later
					// ordinal and buffer index in this case, so both must change together.
					break;
				// The count statement yields one column, read as a long into buf[0].
				case 1 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					// For any other cursor index, nothing is written to buf.
					break;
			}
		}
		/// <summary>
		/// Builds the listing's SQL text from arguments passed positionally by getDynamicStatement.
		/// The country and group keys are always required. Each of three dynamic filter slots may
		/// add one comparison on VSvtaEmpresaId, and the ordering code picks the sort. Returns the
		/// text together with a 14-entry flag array.
		/// </summary>
		protected Object[] conditional_H007I2(IGxContext context, String AV18DynamicFiltersSelector1 ,
		                                                               short AV19DynamicFiltersOperator1 ,
		                                                               long AV20VSvtaEmpresaId1 ,
		                                                               bool AV21DynamicFiltersEnabled2 ,
		                                                               String AV22DynamicFiltersSelector2 ,
		                                                               short AV23DynamicFiltersOperator2 ,
		                                                               long AV24VSvtaEmpresaId2 ,
		                                                               bool AV25DynamicFiltersEnabled3 ,
		                                                               String AV26DynamicFiltersSelector3 ,
		                                                               short AV27DynamicFiltersOperator3 ,
		                                                               long AV28VSvtaEmpresaId3 ,
		                                                               long A99VSvtaEmpresaId ,
		                                                               short AV16OrderedBy ,
		                                                               bool AV17OrderedDsc ,
		                                                               String AV8tbCountry ,
		                                                               String AV9VELRANEXGrupoID ,
		                                                               String A1tbCountry ,
		                                                               String A2VELRANEXGrupoID )
		{
			String scmdbuf;
			StringBuilder sWhereString = new StringBuilder();
			short[] GXv_int2;
			// One flag per declared listing parameter. A value of 1 marks a parameter whose
			// placeholder was not written into the statement, and 0 one that was. Positions 0, 1
			// and 11 to 13 are never set, because the key condition and the paging clause are
			// always present.
			GXv_int2 = new short [14];
			Object[] GXv_Object3;
			// Result pair: element 0 carries the SQL text and element 1 the flag array.
			GXv_Object3 = new Object[2];
			String sSelectString;
			String sFromString;
			String sOrderString;
			// The order of this list fixes the ordinals read back in getResults for cursor 0; a
			// reordering here silently misassigns every later buffer.
			sSelectString = " [tbCountry], [VELRANEXGrupoID], [VSvtaHomologado], [VSvtaCargaHora], [VSvtaCargaFecha], [VSvtaReversaFechaDocumento], [VSvtaReservaNumeroDocumento], [VSvtaReservaTipoDocumento], [VSvtaProcesoFechaEnvio], [VSvtaNotaVenta], [VSvtaContactoFono], [VSvtaContactoNombres], [VSvtaContactoMaterno], [VSvtaContactoPaterno], [VSvtaClienteFonoCelular], [VSvtaClienteFonoParticular], [VSvtaClienteFonoComercial], [VSvtaClienteDireccion], [VSvtaClienteCiudad], [VSvtaClienteCiudadId], [VSvtaClienteComuna], [VSvtaClienteComunaId], [VSvtaClienteFechaNacimiento], [VSvtaClienteMail], [VSvtaClienteGiro], [VSvtaClienteSexo], [VSvtaClienteNombres], [VSvtaClienteMaterno], [VSvtaClientePaterno], [VSvtaClienteRazonSocial], [VSvtaClienteCodigo_Extranjero], [VSvtaClienteRutDigVer], [VSvtaClienteRut], [VSvtaCodigoUnidad], [VSvtaPartePagoValorToma], [VSvtaPartePagoPatente], [VSvtaPartePagoAgno], [VSvtaPartePagoModelo], [VSvtaPartePagoMarca], [VSvtaSeguroSw], [VSvtaVentaCreditoSw], [VSvtaFechaDocumento], [VSvtaFechaEntrega], [VSvtaGastos], [VSvtaPrecioVenta], [VSvtaBonos], [VSvtaColor], [VSvtaVersion], [VSvtaModelo], [VSvtaMarca], [VSvtaMarcaId], [VSvtaVin], [VSvtaPatente], [VSvtaNuevoUsado], [VSvtaVendedorNombres], [VSvtaVendedorMaterno], [VSvtaVendedorPaterno], [VSvtaVendedorId], [VSvtaSucursalComuna], [VSvtaSucursal], [VSvtaEmpresa], [VSvtaEmpresaId], [VSRecordId], [VSvtaSucursalId]";
			// Square-bracket identifiers and the OFFSET/FETCH clause built below follow SQL Server
			// syntax.
			sFromString = " FROM [JsonVehicleSales]";
			sOrderString = "";
			// Added before any dynamic filter, so every returned row belongs to the requested
			// country and group whatever the filter slots contain.
			AddWhere(sWhereString, "([tbCountry] = @AV8tbCountry and [VELRANEXGrupoID] = @AV9VELRANEXGrupoID)");
			// Slot 1 has no enabled switch. It applies when its selector equals VSVTAEMPRESAID,
			// its operator is 0 and its value is non-zero, so a value of 0 turns it off. Example:
			// selector VSVTAEMPRESAID, operator 0 and value 500 add the less-than clause and leave
			// flag 2 at 0.
			if ( ( StringUtil.StrCmp(AV18DynamicFiltersSelector1, "VSVTAEMPRESAID") == 0 ) && ( AV19DynamicFiltersOperator1 == 0 ) && ( AV20VSvtaEmpresaId1 != 0 ) )
			{
				AddWhere(sWhereString, "([VSvtaEmpresaId] < @AV20VSvtaEmpresaId1)");
			}
			else
			{
				// Flag 2 pairs with the first @AV20VSvtaEmpresaId1 entry, the copy the less-than
				// clause would have bound.
				GXv_int2[2] = 1;
			}
			// Operator 1 means equality. The operator holds a single value, so at most one of the
			// three slot-1 clauses is added per call, and operators other than 0, 1 and 2 add
			// none.
			if ( ( StringUtil.StrCmp(AV18DynamicFiltersSelector1, "VSVTAEMPRESAID") == 0 ) && ( AV19DynamicFiltersOperator1 == 1 ) && ( AV20VSvtaEmpresaId1 != 0 ) )
			{
				AddWhere(sWhereString, "([VSvtaEmpresaId] = @AV20VSvtaEmpresaId1)");
			}
			else
			{
				// Flag 3 pairs with the second @AV20VSvtaEmpresaId1 entry, the copy used by the
				// equality clause.
				GXv_int2[3] = 1;
			}
			// Operator 2 means greater than. With operator 2 and value 500, flags 2 and 3 end up 1
			// while flag 4 stays 0.
			if ( ( StringUtil.StrCmp(AV18DynamicFiltersSelector1, "VSVTAEMPRESAID") == 0 ) && ( AV19DynamicFiltersOperator1 == 2 ) && ( AV20VSvtaEmpresaId1 != 0 ) )
			{
				AddWhere(sWhereString, "([VSvtaEmpresaId] > @AV20VSvtaEmpresaId1)");
			}
			else
			{
				// Flag 4 pairs with the third @AV20VSvtaEmpresaId1 entry, the copy used by the
				// greater-than clause.
				GXv_int2[4] = 1;
			}
			// Slot 2 also needs AV21DynamicFiltersEnabled2 to be true. With it false, flags 5, 6
			// and 7 are all set to 1 whatever the selector, operator and value hold.
			if ( AV21DynamicFiltersEnabled2 && ( StringUtil.StrCmp(AV22DynamicFiltersSelector2, "VSVTAEMPRESAID") == 0 ) && ( AV23DynamicFiltersOperator2 == 0 ) && ( AV24VSvtaEmpresaId2 != 0 ) )
			{
				AddWhere(sWhereString, "([VSvtaEmpresaId] < @AV24VSvtaEmpresaId2)");
			}
			else
			{
				// Flags 5 to 7 mirror flags 2 to 4 for the three copies of @AV24VSvtaEmpresaId2.
				GXv_int2[5] = 1;
			}
			// If slot 1 also adds a clause, both conditions go through AddWhere. Example: slot 1
			// greater than 100 plus slot 2 less than 200 leaves only flags 4 and 5 at 0 among
			// positions 2 to 10.
			if ( AV21DynamicFiltersEnabled2 && ( StringUtil.StrCmp(AV22DynamicFiltersSelector2, "VSVTAEMPRESAID") == 0 ) && ( AV23DynamicFiltersOperator2 == 1 ) && ( AV24VSvtaEmpresaId2 != 0 ) )
			{
				AddWhere(sWhereString, "([VSvtaEmpresaId] = @AV24VSvtaEmpresaId2)");
			}
			else
			{
				GXv_int2[6] = 1;
			}
			if ( AV21DynamicFiltersEnabled2 && ( StringUtil.StrCmp(AV22DynamicFiltersSelector2, "VSVTAEMPRESAID") == 0 ) && ( AV23DynamicFiltersOperator2 == 2 ) && ( AV24VSvtaEmpresaId2 != 0 ) )
			{
				AddWhere(sWhereString, "([VSvtaEmpresaId] > @AV24VSvtaEmpresaId2)");
			}
			else
			{
				GXv_int2[7] = 1;
			}
			// Slot 3 follows the slot 2 rules with AV25DynamicFiltersEnabled3 and its own value,
			// using flags 8, 9 and 10.
			if ( AV25DynamicFiltersEnabled3 && ( StringUtil.StrCmp(AV26DynamicFiltersSelector3, "VSVTAEMPRESAID") == 0 ) && ( AV27DynamicFiltersOperator3 == 0 ) && ( AV28VSvtaEmpresaId3 != 0 ) )
			{
				AddWhere(sWhereString, "([VSvtaEmpresaId] < @AV28VSvtaEmpresaId3)");
			}
			else
			{
				GXv_int2[8] = 1;
			}
			if ( AV25DynamicFiltersEnabled3 && ( StringUtil.StrCmp(AV26DynamicFiltersSelector3, "VSVTAEMPRESAID") == 0 ) && ( AV27DynamicFiltersOperator3 == 1 ) && ( AV28VSvtaEmpresaId3 != 0 ) )
			{
				AddWhere(sWhereString, "([VSvtaEmpresaId] = @AV28VSvtaEmpresaId3)");
			}
			else
			{
				GXv_int2[9] = 1;
			}
			if ( AV25DynamicFiltersEnabled3 && ( StringUtil.StrCmp(AV26DynamicFiltersSelector3, "VSVTAEMPRESAID") == 0 ) && ( AV27DynamicFiltersOperator3 == 2 ) && ( AV28VSvtaEmpresaId3 != 0 ) )
			{
				AddWhere(sWhereString, "([VSvtaEmpresaId] > @AV28VSvtaEmpresaId3)");
			}
			else
			{
				// After the nine checks, exactly the filter parameters whose clause was added keep
				// a 0 flag.
				GXv_int2[10] = 1;
			}
			// Ordering codes 1 to 62 each pick one sort column placed after tbCountry and
			// VELRANEXGrupoID. AV17OrderedDsc turns all three keys to DESC. Code 0, negative codes
			// and codes above 62 reach the default at the end of the chain.
			if ( ( AV16OrderedBy == 1 ) && ! AV17OrderedDsc )
			{
				// Code 1 ascending sorts by VSvtaEmpresaId within the fixed country and group.
				sOrderString += " ORDER BY [tbCountry], [VELRANEXGrupoID], [VSvtaEmpresaId]";
			}
			else if ( ( AV16OrderedBy == 1 ) && ( AV17OrderedDsc ) )
			{
				// In descending order the two leading key columns are marked DESC as well, not
				// only the chosen column.
				sOrderString += " ORDER BY [tbCountry] DESC, [VELRANEXGrupoID] DESC, [VSvtaEmpresaId] DESC";
			}
			else if ( ( AV16OrderedBy == 2 ) && ! AV17OrderedDsc )
			{
				sOrderString += " ORDER BY [tbCountry], [VELRANEXGrupoID], [VSvtaSucursalId]";
			}
			else if ( ( AV16OrderedBy == 2 ) && ( AV17OrderedDsc ) )
			{
				sOrderString += " ORDER BY [tbCountry] DESC, [VELRANEXGrupoID] DESC, [VSvtaSucursalId] DESC";
			}
			else if ( ( AV16OrderedBy == 3 ) && ! AV17OrderedDsc )
			{
				// Code 3 sorts by VSRecordId alone after the keys, unlike the default, which puts
				// VSvtaSucursalId first.
				sOrderString += " ORDER BY [tbCountry], [VELRANEXGrupoID], [VSRecordId]";
			}
			else if ( ( AV16OrderedBy == 3 ) && ( AV17OrderedDsc ) )
			{
				sOrderString += " ORDER BY [tbCountry] DESC, [VELRANEXGrupoID] DESC, [VSRecordId] DESC";
			}
			else if ( ( AV16OrderedBy == 4 ) && ! AV17OrderedDsc )
			{
				sOrderString += " ORDER BY [tbCountry], [VELRANEXGrupoID], [VSvtaEmpresa]";
			}
			else if ( ( AV16OrderedBy == 4 ) && ( AV17OrderedDsc ) )
			{
				sOrderString += " ORDER BY [tbCountry] DESC, [VELRANEXGrupoID] DESC, [VSvtaEmpresa] DESC";
			}
			else if ( ( AV16OrderedBy == 5 ) && ! AV17OrderedDsc )
			{
				sOrderString += " ORDER BY [tbCountry], [VELRANEXGrupoID], [VSvtaSucursal]";
			}
			else if ( ( AV16OrderedBy == 5 ) && ( AV17OrderedDsc ) )
			{
				sOrderString += " ORDER BY [tbCountry] DESC, [VELRANEXGrupoID] DESC, [VSvtaSucursal] DESC";
			}
			else if ( ( AV16OrderedBy == 6 ) && ! AV17OrderedDsc )
			{
				sOrderString += " ORDER BY [tbCountry], [VELRANEXGrupoID], [VSvtaSucursalComuna]";
			}
			else if ( ( AV16OrderedBy == 6 ) && ( AV17OrderedDsc ) )
			{
				sOrderString += " ORDER BY [tbCountry] DESC, [VELRANEXGrupoID] DESC, [VSvtaSucursalComuna] DESC";
			}
			else if ( ( AV16OrderedBy == 7 ) && ! AV17OrderedDsc )
			{
				sOrderString += " ORDER BY [tbCountry], [VELRANEXGrupoID], [VSvtaVendedorId]";
			}
			else if ( ( AV16OrderedBy == 7 ) && ( AV17OrderedDsc ) )
			{
				sOrderString += " ORDER BY [tbCountry] DESC, [VELRANEXGrupoID] DESC, [VSvtaVendedorId] DESC";
			}
			else if ( ( AV16OrderedBy == 8 ) && ! AV17OrderedDsc )
			{
				sOrderString += " ORDER BY [tbCountry], [VELRANEXGrupoID], [VSvtaVendedorPaterno]";
			}
			else if ( ( AV16OrderedBy == 8 ) && ( AV17OrderedDsc ) )
			{
				sOrderString += " ORDER BY [tbCountry] DESC, [VELRANEXGrupoID] DESC, [VSvtaVendedorPaterno] DESC";
			}
			else if ( ( AV16OrderedBy == 9 ) && ! AV17OrderedDsc )
			{
				sOrderString += " ORDER BY [tbCountry], [VELRANEXGrupoID], [VSvtaVendedorMaterno]";
			}
			else if ( ( AV16OrderedBy == 9 ) && ( AV17OrderedDsc ) )
			{
				sOrderString += " ORDER BY [tbCountry] DESC, [VELRANEXGrupoID] DESC, [VSvtaVendedorMaterno] DESC";
			}
			else if ( ( AV16OrderedBy == 10 ) && ! AV17OrderedDsc )
			{
				sOrderString += " ORDER BY [tbCountry], [VELRANEXGrupoID], [VSvtaVendedorNombres]";
			}
			else if ( ( AV16OrderedBy == 10 ) && ( AV17OrderedDsc ) )
			{
				sOrderString += " ORDER BY [tbCountry] DESC, [VELRANEXGrupoID] DESC, [VSvtaVendedorNombres] DESC";
			}
			else if ( ( AV16OrderedBy == 11 ) && ! AV17OrderedDsc )
			{
				sOrderString += " ORDER BY [tbCountry], [VELRANEXGrupoID], [VSvtaNuevoUsado]";
			}
			else if ( ( AV16OrderedBy == 11 ) && ( AV17OrderedDsc ) )
			{
				sOrderString += " ORDER BY [tbCountry] DESC, [VELRANEXGrupoID] DESC, [VSvtaNuevoUsado] DESC";
			}
			else if ( ( AV16OrderedBy == 12 ) && ! AV17OrderedDsc )
			{
				sOrderString += " ORDER BY [tbCountry], [VELRANEXGrupoID], [VSvtaPatente]";
			}
			else if ( ( AV16OrderedBy == 12 ) && ( AV17OrderedDsc ) )
			{
				sOrderString += " ORDER BY [tbCountry] DESC, [VELRANEXGrupoID] DESC, [VSvtaPatente] DESC";
			}
			else if ( ( AV16OrderedBy == 13 ) && ! AV17OrderedDsc )
			{
				sOrderString += " ORDER BY [tbCountry], [VELRANEXGrupoID], [VSvtaVin]";
			}
			else if ( ( AV16OrderedBy == 13 ) && ( AV17OrderedDsc ) )
			{
				sOrderString += " ORDER BY [tbCountry] DESC, [VELRANEXGrupoID] DESC, [VSvtaVin] DESC";
			}
			else if ( ( AV16OrderedBy == 14 ) && ! AV17OrderedDsc )
			{
				sOrderString += " ORDER BY [tbCountry], [VELRANEXGrupoID], [VSvtaMarcaId]";
			}
			else if ( ( AV16OrderedBy == 14 ) && ( AV17OrderedDsc ) )
			{
				sOrderString += " ORDER BY [tbCountry] DESC, [VELRANEXGrupoID] DESC, [VSvtaMarcaId] DESC";
			}
			else if ( ( AV16OrderedBy == 15 ) && ! AV17OrderedDsc )
			{
				sOrderString += " ORDER BY [tbCountry], [VELRANEXGrupoID], [VSvtaMarca]";
			}
			else if ( ( AV16OrderedBy == 15 ) && ( AV17OrderedDsc ) )
			{
				sOrderString += " ORDER BY [tbCountry] DESC, [VELRANEXGrupoID] DESC, [VSvtaMarca] DESC";
			}
			else if ( ( AV16OrderedBy == 16 ) && ! AV17OrderedDsc )
			{
				sOrderString += " ORDER BY [tbCountry], [VELRANEXGrupoID], [VSvtaModelo]";
			}
			else if ( ( AV16OrderedBy == 16 ) && ( AV17OrderedDsc ) )
			{
				sOrderString += " ORDER BY [tbCountry] DESC, [VELRANEXGrupoID] DESC, [VSvtaModelo] DESC";
			}
			else if ( ( AV16OrderedBy == 17 ) && ! AV17OrderedDsc )
			{
				sOrderString += " ORDER BY [tbCountry], [VELRANEXGrupoID], [VSvtaVersion]";
			}
			else if ( ( AV16OrderedBy == 17 ) && ( AV17OrderedDsc ) )
			{
				sOrderString += " ORDER BY [tbCountry] DESC, [VELRANEXGrupoID] DESC, [VSvtaVersion] DESC";
			}
			else if ( ( AV16OrderedBy == 18 ) && ! AV17OrderedDsc )
			{
				sOrderString += " ORDER BY [tbCountry], [VELRANEXGrupoID], [VSvtaColor]";
			}
			else if ( ( AV16OrderedBy == 18 ) && ( AV17OrderedDsc ) )
			{
				sOrderString += " ORDER BY [tbCountry] DESC, [VELRANEXGrupoID] DESC, [VSvtaColor] DESC";
			}
			else if ( ( AV16OrderedBy == 19 ) && ! AV17OrderedDsc )
			{
				sOrderString += " ORDER BY [tbCountry], [VELRANEXGrupoID], [VSvtaBonos]";
			}
			else if ( ( AV16OrderedBy == 19 ) && ( AV17OrderedDsc ) )
			{
				sOrderString += " ORDER BY [tbCountry] DESC, [VELRANEXGrupoID] DESC, [VSvtaBonos] DESC";
			}
			else if ( ( AV16OrderedBy == 20 ) && ! AV17OrderedDsc )
			{
				// Example: AV16OrderedBy 20 with AV17OrderedDsc false gives "ORDER BY [tbCountry],
				// [VELRANEXGrupoID], [VSvtaPrecioVenta]".
				sOrderString += " ORDER BY [tbCountry], [VELRANEXGrupoID], [VSvtaPrecioVenta]";
			}
			else if ( ( AV16OrderedBy == 20 ) && ( AV17OrderedDsc ) )
			{
				// With AV16OrderedBy 20 and AV17OrderedDsc true, the same three columns are each
				// followed by DESC.
				sOrderString += " ORDER BY [tbCountry] DESC, [VELRANEXGrupoID] DESC, [VSvtaPrecioVenta] DESC";
			}
			else if ( ( AV16OrderedBy == 21 ) && ! AV17OrderedDsc )
			{
				sOrderString += " ORDER BY [tbCountry], [VELRANEXGrupoID], [VSvtaGastos]";
			}
			else if ( ( AV16OrderedBy == 21 ) && ( AV17OrderedDsc ) )
			{
				sOrderString += " ORDER BY [tbCountry] DESC, [VELRANEXGrupoID] DESC, [VSvtaGastos] DESC";
			}
			else if ( ( AV16OrderedBy == 22 ) && ! AV17OrderedDsc )
			{
				sOrderString += " ORDER BY [tbCountry], [VELRANEXGrupoID], [VSvtaFechaEntrega]";
			}
			else if ( ( AV16OrderedBy == 22 ) && ( AV17OrderedDsc ) )
			{
				sOrderString += " ORDER BY [tbCountry] DESC, [VELRANEXGrupoID] DESC, [VSvtaFechaEntrega] DESC";
			}
			else if ( ( AV16OrderedBy == 23 ) && ! AV17OrderedDsc )
			{
				sOrderString += " ORDER BY [tbCountry], [VELRANEXGrupoID], [VSvtaFechaDocumento]";
			}
			else if ( ( AV16OrderedBy == 23 ) && ( AV17OrderedDsc ) )
			{
				sOrderString += " ORDER BY [tbCountry] DESC, [VELRANEXGrupoID] DESC, [VSvtaFechaDocumento] DESC";
			}
			else if ( ( AV16OrderedBy == 24 ) && ! AV17OrderedDsc )
			{
				sOrderString += " ORDER BY [tbCountry], [VELRANEXGrupoID], [VSvtaVentaCreditoSw]";
			}
			else if ( ( AV16OrderedBy == 24 ) && ( AV17OrderedDsc ) )
			{
				sOrderString += " ORDER BY [tbCountry] DESC, [VELRANEXGrupoID] DESC, [VSvtaVentaCreditoSw] DESC";
			}
			else if ( ( AV16OrderedBy == 25 ) && ! AV17OrderedDsc )
			{
				sOrderString += " ORDER BY [tbCountry], [VELRANEXGrupoID], [VSvtaSeguroSw]";
			}
			else if ( ( AV16OrderedBy == 25 ) && ( AV17OrderedDsc ) )
			{
				sOrderString += " ORDER BY [tbCountry] DESC, [VELRANEXGrupoID] DESC, [VSvtaSeguroSw] DESC";
			}
			else if ( ( AV16OrderedBy == 26 ) && ! AV17OrderedDsc )
			{
				sOrderString += " ORDER BY [tbCountry], [VELRANEXGrupoID], [VSvtaPartePagoMarca]";
			}
			else if ( ( AV16OrderedBy == 26 ) && ( AV17OrderedDsc ) )
			{
				sOrderString += " ORDER BY [tbCountry] DESC, [VELRANEXGrupoID] DESC, [VSvtaPartePagoMarca] DESC";
			}
			else if ( ( AV16OrderedBy == 27 ) && ! AV17OrderedDsc )
			{
				sOrderString += " ORDER BY [tbCountry], [VELRANEXGrupoID], [VSvtaPartePagoModelo]";
			}
			else if ( ( AV16OrderedBy == 27 ) && ( AV17OrderedDsc ) )
			{
				sOrderString += " ORDER BY [tbCountry] DESC, [VELRANEXGrupoID] DESC, [VSvtaPartePagoModelo] DESC";
			}
			else if ( ( AV16OrderedBy == 28 ) && ! AV17OrderedDsc )
			{
				sOrderString += " ORDER BY [tbCountry], [VELRANEXGrupoID], [VSvtaPartePagoAgno]";
			}
			else if ( ( AV16OrderedBy == 28 ) && ( AV17OrderedDsc ) )
			{
				sOrderString += " ORDER BY [tbCountry] DESC, [VELRANEXGrupoID] DESC, [VSvtaPartePagoAgno] DESC";
			}
			else if ( ( AV16OrderedBy == 29 ) && ! AV17OrderedDsc )
			{
				sOrderString += " ORDER BY [tbCountry], [VELRANEXGrupoID], [VSvtaPartePagoPatente]";
			}
			else if ( ( AV16OrderedBy == 29 ) && ( AV17OrderedDsc ) )
			{
				sOrderString += " ORDER BY [tbCountry] DESC, [VELRANEXGrupoID] DESC, [VSvtaPartePagoPatente] DESC";
			}
			else if ( ( AV16OrderedBy == 30 ) && ! AV17OrderedDsc )
			{
				sOrderString += " ORDER BY [tbCountry], [VELRANEXGrupoID], [VSvtaPartePagoValorToma]";
			}
			else if ( ( AV16OrderedBy == 30 ) && ( AV17OrderedDsc ) )
			{
				sOrderString += " ORDER BY [tbCountry] DESC, [VELRANEXGrupoID] DESC, [VSvtaPartePagoValorToma] DESC";
			}
			else if ( ( AV16OrderedBy == 31 ) && ! AV17OrderedDsc )
			{
				sOrderString += " ORDER BY [tbCountry], [VELRANEXGrupoID], [VSvtaCodigoUnidad]";
			}
			else if ( ( AV16OrderedBy == 31 ) && ( AV17OrderedDsc ) )
			{
				sOrderString += " ORDER BY [tbCountry] DESC, [VELRANEXGrupoID] DESC, [VSvtaCodigoUnidad] DESC";
			}
			else if ( ( AV16OrderedBy == 32 ) && ! AV17OrderedDsc )
			{
				sOrderString += " ORDER BY [tbCountry], [VELRANEXGrupoID], [VSvtaClienteRut]";
			}
			else if ( ( AV16OrderedBy == 32 ) && ( AV17OrderedDsc ) )
			{
				sOrderString += " ORDER BY [tbCountry] DESC, [VELRANEXGrupoID] DESC, [VSvtaClienteRut] DESC";
			}
			else if ( ( AV16OrderedBy == 33 ) && ! AV17OrderedDsc )
			{
				sOrderString += " ORDER BY [tbCountry], [VELRANEXGrupoID], [VSvtaClienteRutDigVer]";
			}
			else if ( ( AV16OrderedBy == 33 ) && ( AV17OrderedDsc ) )
			{
				sOrderString += " ORDER BY [tbCountry] DESC, [VELRANEXGrupoID] DESC, [VSvtaClienteRutDigVer] DESC";
			}
			else if ( ( AV16OrderedBy == 34 ) && ! AV17OrderedDsc )
			{
				sOrderString += " ORDER BY [tbCountry], [VELRANEXGrupoID], [VSvtaClienteCodigo_Extranjero]";
			}
			else if ( ( AV16OrderedBy == 34 ) && ( AV17OrderedDsc ) )
			{
				sOrderString += " ORDER BY [tbCountry] DESC, [VELRANEXGrupoID] DESC, [VSvtaClienteCodigo_Extranjero] DESC";
			}
			else if ( ( AV16OrderedBy == 35 ) && ! AV17OrderedDsc )
			{
				sOrderString += " ORDER BY [tbCountry], [VELRANEXGrupoID], [VSvtaClienteRazonSocial]";
			}
			else if ( ( AV16OrderedBy == 35 ) && ( AV17OrderedDsc ) )
			{
				sOrderString += " ORDER BY [tbCountry] DESC, [VELRANEXGrupoID] DESC, [VSvtaClienteRazonSocial] DESC";
			}
			else if ( ( AV16OrderedBy == 36 ) && ! AV17OrderedDsc )
			{
				sOrderString += " ORDER BY [tbCountry], [VELRANEXGrupoID], [VSvtaClientePaterno]";
			}
			else if ( ( AV16OrderedBy == 36 ) && ( AV17OrderedDsc ) )
			{
				sOrderString += " ORDER BY [tbCountry] DESC, [VELRANEXGrupoID] DESC, [VSvtaClientePaterno] DESC";
			}
			else if ( ( AV16OrderedBy == 37 ) && ! AV17OrderedDsc )
			{
				sOrderString += " ORDER BY [tbCountry], [VELRANEXGrupoID], [VSvtaClienteMaterno]";
			}
			else if ( ( AV16OrderedBy == 37 ) && ( AV17OrderedDsc ) )
			{
				sOrderString += " ORDER BY [tbCountry] DESC, [VELRANEXGrupoID] DESC, [VSvtaClienteMaterno] DESC";
			}
			else if ( ( AV16OrderedBy == 38 ) && ! AV17OrderedDsc )
			{
				sOrderString += " ORDER BY [tbCountry], [VELRANEXGrupoID], [VSvtaClienteNombres]";
			}
			else if ( ( AV16OrderedBy == 38 ) && ( AV17OrderedDsc ) )
			{
				sOrderString += " ORDER BY [tbCountry] DESC, [VELRANEXGrupoID] DESC, [VSvtaClienteNombres] DESC";
			}
			else if ( ( AV16OrderedBy == 39 ) && ! AV17OrderedDsc )
			{
				sOrderString += " ORDER BY [tbCountry], [VELRANEXGrupoID], [VSvtaClienteSexo]";
			}
			else if ( ( AV16OrderedBy == 39 ) && ( AV17OrderedDsc ) )
			{
				sOrderString += " ORDER BY [tbCountry] DESC, [VELRANEXGrupoID] DESC, [VSvtaClienteSexo] DESC";
			}
			else if ( ( AV16OrderedBy == 40 ) && ! AV17OrderedDsc )
			{
				sOrderString += " ORDER BY [tbCountry], [VELRANEXGrupoID], [VSvtaClienteGiro]";
			}
			else if ( ( AV16OrderedBy == 40 ) && ( AV17OrderedDsc ) )
			{
				sOrderString += " ORDER BY [tbCountry] DESC, [VELRANEXGrupoID] DESC, [VSvtaClienteGiro] DESC";
			}
			else if ( ( AV16OrderedBy == 41 ) && ! AV17OrderedDsc )
			{
				sOrderString += " ORDER BY [tbCountry], [VELRANEXGrupoID], [VSvtaClienteMail]";
			}
			else if ( ( AV16OrderedBy == 41 ) && ( AV17OrderedDsc ) )
			{
				sOrderString += " ORDER BY [tbCountry] DESC, [VELRANEXGrupoID] DESC, [VSvtaClienteMail] DESC";
			}
			else if ( ( AV16OrderedBy == 42 ) && ! AV17OrderedDsc )
			{
				// Date columns such as VSvtaClienteFechaNacimiento sort by the stored date value,
				// and SQL Server places NULLs first in ascending order and last in descending
				// order.
				sOrderString += " ORDER BY [tbCountry], [VELRANEXGrupoID], [VSvtaClienteFechaNacimiento]";
			}
			else if ( ( AV16OrderedBy == 42 ) && ( AV17OrderedDsc ) )
			{
				sOrderString += " ORDER BY [tbCountry] DESC, [VELRANEXGrupoID] DESC, [VSvtaClienteFechaNacimiento] DESC";
			}
			else if ( ( AV16OrderedBy == 43 ) && ! AV17OrderedDsc )
			{
				sOrderString += " ORDER BY [tbCountry], [VELRANEXGrupoID], [VSvtaClienteComunaId]";
			}
			else if ( ( AV16OrderedBy == 43 ) && ( AV17OrderedDsc ) )
			{
				sOrderString += " ORDER BY [tbCountry] DESC, [VELRANEXGrupoID] DESC, [VSvtaClienteComunaId] DESC";
			}
			else if ( ( AV16OrderedBy == 44 ) && ! AV17OrderedDsc )
			{
				sOrderString += " ORDER BY [tbCountry], [VELRANEXGrupoID], [VSvtaClienteComuna]";
			}
			else if ( ( AV16OrderedBy == 44 ) && ( AV17OrderedDsc ) )
			{
				sOrderString += " ORDER BY [tbCountry] DESC, [VELRANEXGrupoID] DESC, [VSvtaClienteComuna] DESC";
			}
			else if ( ( AV16OrderedBy == 45 ) && ! AV17OrderedDsc )
			{
				sOrderString += " ORDER BY [tbCountry], [VELRANEXGrupoID], [VSvtaClienteCiudadId]";
			}
			else if ( ( AV16OrderedBy == 45 ) && ( AV17OrderedDsc ) )
			{
				sOrderString += " ORDER BY [tbCountry] DESC, [VELRANEXGrupoID] DESC, [VSvtaClienteCiudadId] DESC";
			}
			else if ( ( AV16OrderedBy == 46 ) && ! AV17OrderedDsc )
			{
				sOrderString += " ORDER BY [tbCountry], [VELRANEXGrupoID], [VSvtaClienteCiudad]";
			}
			else if ( ( AV16OrderedBy == 46 ) && ( AV17OrderedDsc ) )
			{
				sOrderString += " ORDER BY [tbCountry] DESC, [VELRANEXGrupoID] DESC, [VSvtaClienteCiudad] DESC";
			}
			else if ( ( AV16OrderedBy == 47 ) && ! AV17OrderedDsc )
			{
				sOrderString += " ORDER BY [tbCountry], [VELRANEXGrupoID], [VSvtaClienteDireccion]";
			}
			else if ( ( AV16OrderedBy == 47 ) && ( AV17OrderedDsc ) )
			{
				sOrderString += " ORDER BY [tbCountry] DESC, [VELRANEXGrupoID] DESC, [VSvtaClienteDireccion] DESC";
			}
			else if ( ( AV16OrderedBy == 48 ) && ! AV17OrderedDsc )
			{
				sOrderString += " ORDER BY [tbCountry], [VELRANEXGrupoID], [VSvtaClienteFonoComercial]";
			}
			else if ( ( AV16OrderedBy == 48 ) && ( AV17OrderedDsc ) )
			{
				sOrderString += " ORDER BY [tbCountry] DESC, [VELRANEXGrupoID] DESC, [VSvtaClienteFonoComercial] DESC";
			}
			else if ( ( AV16OrderedBy == 49 ) && ! AV17OrderedDsc )
			{
				sOrderString += " ORDER BY [tbCountry], [VELRANEXGrupoID], [VSvtaClienteFonoParticular]";
			}
			else if ( ( AV16OrderedBy == 49 ) && ( AV17OrderedDsc ) )
			{
				sOrderString += " ORDER BY [tbCountry] DESC, [VELRANEXGrupoID] DESC, [VSvtaClienteFonoParticular] DESC";
			}
			else if ( ( AV16OrderedBy == 50 ) && ! AV17OrderedDsc )
			{
				sOrderString += " ORDER BY [tbCountry], [VELRANEXGrupoID], [VSvtaClienteFonoCelular]";
			}
			else if ( ( AV16OrderedBy == 50 ) && ( AV17OrderedDsc ) )
			{
				sOrderString += " ORDER BY [tbCountry] DESC, [VELRANEXGrupoID] DESC, [VSvtaClienteFonoCelular] DESC";
			}
			else if ( ( AV16OrderedBy == 51 ) && ! AV17OrderedDsc )
			{
				sOrderString += " ORDER BY [tbCountry], [VELRANEXGrupoID], [VSvtaContactoPaterno]";
			}
			else if ( ( AV16OrderedBy == 51 ) && ( AV17OrderedDsc ) )
			{
				sOrderString += " ORDER BY [tbCountry] DESC, [VELRANEXGrupoID] DESC, [VSvtaContactoPaterno] DESC";
			}
			else if ( ( AV16OrderedBy == 52 ) && ! AV17OrderedDsc )
			{
				sOrderString += " ORDER BY [tbCountry], [VELRANEXGrupoID], [VSvtaContactoMaterno]";
			}
			else if ( ( AV16OrderedBy == 52 ) && ( AV17OrderedDsc ) )
			{
				sOrderString += " ORDER BY [tbCountry] DESC, [VELRANEXGrupoID] DESC, [VSvtaContactoMaterno] DESC";
			}
			else if ( ( AV16OrderedBy == 53 ) && ! AV17OrderedDsc )
			{
				sOrderString += " ORDER BY [tbCountry], [VELRANEXGrupoID], [VSvtaContactoNombres]";
			}
			else if ( ( AV16OrderedBy == 53 ) && ( AV17OrderedDsc ) )
			{
				sOrderString += " ORDER BY [tbCountry] DESC, [VELRANEXGrupoID] DESC, [VSvtaContactoNombres] DESC";
			}
			else if ( ( AV16OrderedBy == 54 ) && ! AV17OrderedDsc )
			{
				sOrderString += " ORDER BY [tbCountry], [VELRANEXGrupoID], [VSvtaContactoFono]";
			}
			else if ( ( AV16OrderedBy == 54 ) && ( AV17OrderedDsc ) )
			{
				sOrderString += " ORDER BY [tbCountry] DESC, [VELRANEXGrupoID] DESC, [VSvtaContactoFono] DESC";
			}
			else if ( ( AV16OrderedBy == 55 ) && ! AV17OrderedDsc )
			{
				sOrderString += " ORDER BY [tbCountry], [VELRANEXGrupoID], [VSvtaNotaVenta]";
			}
			else if ( ( AV16OrderedBy == 55 ) && ( AV17OrderedDsc ) )
			{
				sOrderString += " ORDER BY [tbCountry] DESC, [VELRANEXGrupoID] DESC, [VSvtaNotaVenta] DESC";
			}
			else if ( ( AV16OrderedBy == 56 ) && ! AV17OrderedDsc )
			{
				sOrderString += " ORDER BY [tbCountry], [VELRANEXGrupoID], [VSvtaProcesoFechaEnvio]";
			}
			else if ( ( AV16OrderedBy == 56 ) && ( AV17OrderedDsc ) )
			{
				sOrderString += " ORDER BY [tbCountry] DESC, [VELRANEXGrupoID] DESC, [VSvtaProcesoFechaEnvio] DESC";
			}
			else if ( ( AV16OrderedBy == 57 ) && ! AV17OrderedDsc )
			{
				sOrderString += " ORDER BY [tbCountry], [VELRANEXGrupoID], [VSvtaReservaTipoDocumento]";
			}
			else if ( ( AV16OrderedBy == 57 ) && ( AV17OrderedDsc ) )
			{
				sOrderString += " ORDER BY [tbCountry] DESC, [VELRANEXGrupoID] DESC, [VSvtaReservaTipoDocumento] DESC";
			}
			else if ( ( AV16OrderedBy == 58 ) && ! AV17OrderedDsc )
			{
				sOrderString += " ORDER BY [tbCountry], [VELRANEXGrupoID], [VSvtaReservaNumeroDocumento]";
			}
			else if ( ( AV16OrderedBy == 58 ) && ( AV17OrderedDsc ) )
			{
				sOrderString += " ORDER BY [tbCountry] DESC, [VELRANEXGrupoID] DESC, [VSvtaReservaNumeroDocumento] DESC";
			}
			else if ( ( AV16OrderedBy == 59 ) && ! AV17OrderedDsc )
			{
				sOrderString += " ORDER BY [tbCountry], [VELRANEXGrupoID], [VSvtaReversaFechaDocumento]";
			}
			else if ( ( AV16OrderedBy == 59 ) && ( AV17OrderedDsc ) )
			{
				sOrderString += " ORDER BY [tbCountry] DESC, [VELRANEXGrupoID] DESC, [VSvtaReversaFechaDocumento] DESC";
			}
			else if ( ( AV16OrderedBy == 60 ) && ! AV17OrderedDsc )
			{
				sOrderString += " ORDER BY [tbCountry], [VELRANEXGrupoID], [VSvtaCargaFecha]";
			}
			else if ( ( AV16OrderedBy == 60 ) && ( AV17OrderedDsc ) )
			{
				sOrderString += " ORDER BY [tbCountry] DESC, [VELRANEXGrupoID] DESC, [VSvtaCargaFecha] DESC";
			}
			else if ( ( AV16OrderedBy == 61 ) && ! AV17OrderedDsc )
			{
				sOrderString += " ORDER BY [tbCountry], [VELRANEXGrupoID], [VSvtaCargaHora]";
			}
			else if ( ( AV16OrderedBy == 61 ) && ( AV17OrderedDsc ) )
			{
				sOrderString += " ORDER BY [tbCountry] DESC, [VELRANEXGrupoID] DESC, [VSvtaCargaHora] DESC";
			}
			else if ( ( AV16OrderedBy == 62 ) && ! AV17OrderedDsc )
			{
				// Code 62 is the highest code handled; any larger value takes the default branch
				// below.
				sOrderString += " ORDER BY [tbCountry], [VELRANEXGrupoID], [VSvtaHomologado]";
			}
			else if ( ( AV16OrderedBy == 62 ) && ( AV17OrderedDsc ) )
			{
				sOrderString += " ORDER BY [tbCountry] DESC, [VELRANEXGrupoID] DESC, [VSvtaHomologado] DESC";
			}
			else
			{
				// The default ordering is the only one with two columns after the keys: rows with
				// equal VSvtaSucursalId are further ordered by VSRecordId.
				sOrderString += " ORDER BY [tbCountry], [VELRANEXGrupoID], [VSvtaSucursalId], [VSRecordId]";
			}
			// SQL Server accepts OFFSET/FETCH only after an ORDER BY, which every branch above
			// supplies. @GXPagingFrom2 is the count of rows skipped and @GXPagingTo2 the count
			// returned; a value of 0 or less becomes 1e9, so up to 1,000,000,000 rows follow the
			// offset. Example: from 40 and to 20 return rows 41 to 60 of the sorted result.
			scmdbuf = "SELECT " + sSelectString + sFromString + sWhereString + sOrderString + " OFFSET @GXPagingFrom2 ROWS FETCH NEXT CAST((SELECT CASE WHEN @GXPagingTo2 > 0 THEN @GXPagingTo2 ELSE 1e9 END) AS INTEGER) ROWS ONLY";
			// Element 0 of the returned pair holds the full statement text.
			GXv_Object3[0] = scmdbuf;
			// The flag array is returned with the text so each marked parameter can be matched to
			// the placeholder left out of that text.
			GXv_Object3[1] = GXv_int2;
			return GXv_Object3;
		}

		/// <summary>
		/// Counts the rows that the listing's key condition and filters select, with no paging. It
		/// takes the same 18 arguments as conditional_H007I2 and returns the text with an 11-entry
		/// flag array whose positions match the listing's first 11.
		/// </summary>
		protected Object[] conditional_H007I3(IGxContext context, String AV18DynamicFiltersSelector1 ,
		                                                               short AV19DynamicFiltersOperator1 ,
		                                                               long AV20VSvtaEmpresaId1 ,
		                                                               bool AV21DynamicFiltersEnabled2 ,
		                                                               String AV22DynamicFiltersSelector2 ,
		                                                               short AV23DynamicFiltersOperator2 ,
		                                                               long AV24VSvtaEmpresaId2 ,
		                                                               bool AV25DynamicFiltersEnabled3 ,
		                                                               String AV26DynamicFiltersSelector3 ,
		                                                               short AV27DynamicFiltersOperator3 ,
		                                                               long AV28VSvtaEmpresaId3 ,
		                                                               long A99VSvtaEmpresaId ,
		                                                               short AV16OrderedBy ,
		                                                               bool AV17OrderedDsc ,
		                                                               String AV8tbCountry ,
		                                                               String AV9VELRANEXGrupoID ,
		                                                               String A1tbCountry ,
		                                                               String A2VELRANEXGrupoID )
		{
			String scmdbuf;
			StringBuilder sWhereString = new StringBuilder();
			short[] GXv_int4;
			// Eleven flags for the eleven count parameters. Positions 0 and 1 stay 0 because the
			// key condition is always added.
			GXv_int4 = new short [11];
			Object[] GXv_Object5;
			GXv_Object5 = new Object[2];
			// Begins without a WHERE; the conditions collected in sWhereString are appended once
			// all filters have been checked.
			scmdbuf = "SELECT COUNT(*) FROM [JsonVehicleSales]";
			// This key condition and the nine filter checks below must stay identical to those in
			// conditional_H007I2, or the count will not match the rows the listing pages through.
			AddWhere(sWhereString, "([tbCountry] = @AV8tbCountry and [VELRANEXGrupoID] = @AV9VELRANEXGrupoID)");
			// Slot 1 uses the same selector, operator and non-zero rules as in the listing, with
			// flags 2 to 4 for its three parameter copies.
			if ( ( StringUtil.StrCmp(AV18DynamicFiltersSelector1, "VSVTAEMPRESAID") == 0 ) && ( AV19DynamicFiltersOperator1 == 0 ) && ( AV20VSvtaEmpresaId1 != 0 ) )
			{
				AddWhere(sWhereString, "([VSvtaEmpresaId] < @AV20VSvtaEmpresaId1)");
			}
			else
			{
				GXv_int4[2] = 1;
			}
			if ( ( StringUtil.StrCmp(AV18DynamicFiltersSelector1, "VSVTAEMPRESAID") == 0 ) && ( AV19DynamicFiltersOperator1 == 1 ) && ( AV20VSvtaEmpresaId1 != 0 ) )
			{
				AddWhere(sWhereString, "([VSvtaEmpresaId] = @AV20VSvtaEmpresaId1)");
			}
			else
			{
				GXv_int4[3] = 1;
			}
			if ( ( StringUtil.StrCmp(AV18DynamicFiltersSelector1, "VSVTAEMPRESAID") == 0 ) && ( AV19DynamicFiltersOperator1 == 2 ) && ( AV20VSvtaEmpresaId1 != 0 ) )
			{
				AddWhere(sWhereString, "([VSvtaEmpresaId] > @AV20VSvtaEmpresaId1)");
			}
			else
			{
				GXv_int4[4] = 1;
			}
			// Slot 2 again requires AV21DynamicFiltersEnabled2 and uses flags 5 to 7.
			if ( AV21DynamicFiltersEnabled2 && ( StringUtil.StrCmp(AV22DynamicFiltersSelector2, "VSVTAEMPRESAID") == 0 ) && ( AV23DynamicFiltersOperator2 == 0 ) && ( AV24VSvtaEmpresaId2 != 0 ) )
			{
				AddWhere(sWhereString, "([VSvtaEmpresaId] < @AV24VSvtaEmpresaId2)");
			}
			else
			{
				GXv_int4[5] = 1;
			}
			if ( AV21DynamicFiltersEnabled2 && ( StringUtil.StrCmp(AV22DynamicFiltersSelector2, "VSVTAEMPRESAID") == 0 ) && ( AV23DynamicFiltersOperator2 == 1 ) && ( AV24VSvtaEmpresaId2 != 0 ) )
			{
				AddWhere(sWhereString, "([VSvtaEmpresaId] = @AV24VSvtaEmpresaId2)");
			}
			else
			{
				GXv_int4[6] = 1;
			}
			if ( AV21DynamicFiltersEnabled2 && ( StringUtil.StrCmp(AV22DynamicFiltersSelector2, "VSVTAEMPRESAID") == 0 ) && ( AV23DynamicFiltersOperator2 == 2 ) && ( AV24VSvtaEmpresaId2 != 0 ) )
			{
				AddWhere(sWhereString, "([VSvtaEmpresaId] > @AV24VSvtaEmpresaId2)");
			}
			else
			{
				GXv_int4[7] = 1;
			}
			// Slot 3 again requires AV25DynamicFiltersEnabled3 and uses flags 8 to 10.
			if ( AV25DynamicFiltersEnabled3 && ( StringUtil.StrCmp(AV26DynamicFiltersSelector3, "VSVTAEMPRESAID") == 0 ) && ( AV27DynamicFiltersOperator3 == 0 ) && ( AV28VSvtaEmpresaId3 != 0 ) )
			{
				AddWhere(sWhereString, "([VSvtaEmpresaId] < @AV28VSvtaEmpresaId3)");
			}
			else
			{
				GXv_int4[8] = 1;
			}
			if ( AV25DynamicFiltersEnabled3 && ( StringUtil.StrCmp(AV26DynamicFiltersSelector3, "VSVTAEMPRESAID") == 0 ) && ( AV27DynamicFiltersOperator3 == 1 ) && ( AV28VSvtaEmpresaId3 != 0 ) )
			{
				AddWhere(sWhereString, "([VSvtaEmpresaId] = @AV28VSvtaEmpresaId3)");
			}
			else
			{
				GXv_int4[9] = 1;
			}
			if ( AV25DynamicFiltersEnabled3 && ( StringUtil.StrCmp(AV26DynamicFiltersSelector3, "VSVTAEMPRESAID") == 0 ) && ( AV27DynamicFiltersOperator3 == 2 ) && ( AV28VSvtaEmpresaId3 != 0 ) )
			{
				AddWhere(sWhereString, "([VSvtaEmpresaId] > @AV28VSvtaEmpresaId3)");
			}
			else
			{
				GXv_int4[10] = 1;
			}
			// String concatenation calls ToString on the builder, so the conditions gathered
			// through AddWhere are appended as text after the FROM part.
			scmdbuf = scmdbuf + sWhereString;
			// Every branch of this chain, the default included, appends an empty string. The count
			// statement therefore never gets an ORDER BY, and its text does not change with
			// AV16OrderedBy or AV17OrderedDsc.
			if ( ( AV16OrderedBy == 1 ) && ! AV17OrderedDsc )
			{
				// An empty append leaves scmdbuf as built; the same holds for each branch below.
				scmdbuf += "";
			}
			else if ( ( AV16OrderedBy == 1 ) && ( AV17OrderedDsc ) )
			{
				scmdbuf += "";
			}
			else if ( ( AV16OrderedBy == 2 ) && ! AV17OrderedDsc )
			{
				scmdbuf += "";
			}
			else if ( ( AV16OrderedBy == 2 ) && ( AV17OrderedDsc ) )
			{
				scmdbuf += "";
			}
			else if ( ( AV16OrderedBy == 3 ) && ! AV17OrderedDsc )
			{
				scmdbuf += "";
			}
			else if ( ( AV16OrderedBy == 3 ) && ( AV17OrderedDsc ) )
			{
				scmdbuf += "";
			}
			else if ( ( AV16OrderedBy == 4 ) && ! AV17OrderedDsc )
			{
				scmdbuf += "";
			}
			else if ( ( AV16OrderedBy == 4 ) && ( AV17OrderedDsc ) )
			{
				scmdbuf += "";
			}
			else if ( ( AV16OrderedBy == 5 ) && ! AV17OrderedDsc )
			{
				scmdbuf += "";
			}
			else if ( ( AV16OrderedBy == 5 ) && ( AV17OrderedDsc ) )
			{
				scmdbuf += "";
			}
			else if ( ( AV16OrderedBy == 6 ) && ! AV17OrderedDsc )
			{
				scmdbuf += "";
			}
			else if ( ( AV16OrderedBy == 6 ) && ( AV17OrderedDsc ) )
			{
				scmdbuf += "";
			}
			else if ( ( AV16OrderedBy == 7 ) && ! AV17OrderedDsc )
			{
				scmdbuf += "";
			}
			else if ( ( AV16OrderedBy == 7 ) && ( AV17OrderedDsc ) )
			{
				scmdbuf += "";
			}
			else if ( ( AV16OrderedBy == 8 ) && ! AV17OrderedDsc )
			{
				scmdbuf += "";
			}
			else if ( ( AV16OrderedBy == 8 ) && ( AV17OrderedDsc ) )
			{
				scmdbuf += "";
			}
			else if ( ( AV16OrderedBy == 9 ) && ! AV17OrderedDsc )
			{
				scmdbuf += "";
			}
			else if ( ( AV16OrderedBy == 9 ) && ( AV17OrderedDsc ) )
			{
				scmdbuf += "";
			}
			else if ( ( AV16OrderedBy == 10 ) && ! AV17OrderedDsc )
			{
				scmdbuf += "";
			}
			else if ( ( AV16OrderedBy == 10 ) && ( AV17OrderedDsc ) )
			{
				scmdbuf += "";
			}
			else if ( ( AV16OrderedBy == 11 ) && ! AV17OrderedDsc )
			{
				scmdbuf += "";
			}
			else if ( ( AV16OrderedBy == 11 ) && ( AV17OrderedDsc ) )
			{
				scmdbuf += "";
			}
			else if ( ( AV16OrderedBy == 12 ) && ! AV17OrderedDsc )
			{
				scmdbuf += "";
			}
			else if ( ( AV16OrderedBy == 12 ) && ( AV17OrderedDsc ) )
			{
				scmdbuf += "";
			}
			else if ( ( AV16OrderedBy == 13 ) && ! AV17OrderedDsc )
			{
				scmdbuf += "";
			}
			else if ( ( AV16OrderedBy == 13 ) && ( AV17OrderedDsc ) )
			{
				scmdbuf += "";
			}
			else if ( ( AV16OrderedBy == 14 ) && ! AV17OrderedDsc )
			{
				scmdbuf += "";
			}
			else if ( ( AV16OrderedBy == 14 ) && ( AV17OrderedDsc ) )
			{
				scmdbuf += "";
			}
			else if ( ( AV16OrderedBy == 15 ) && ! AV17OrderedDsc )
			{
				scmdbuf += "";
			}
			else if ( ( AV16OrderedBy == 15 ) && ( AV17OrderedDsc ) )
			{
				scmdbuf += "";
			}
			else if ( ( AV16OrderedBy == 16 ) && ! AV17OrderedDsc )
			{
				scmdbuf += "";
			}
			else if ( ( AV16OrderedBy == 16 ) && ( AV17OrderedDsc ) )
			{
				scmdbuf += "";
			}
			else if ( ( AV16OrderedBy == 17 ) && ! AV17OrderedDsc )
			{
				scmdbuf += "";
			}
			else if ( ( AV16OrderedBy == 17 ) && ( AV17OrderedDsc ) )
			{
				scmdbuf += "";
			}
			else if ( ( AV16OrderedBy == 18 ) && ! AV17OrderedDsc )
			{
				scmdbuf += "";
			}
			else if ( ( AV16OrderedBy == 18 ) && ( AV17OrderedDsc ) )
			{
				scmdbuf += "";
			}
			else if ( ( AV16OrderedBy == 19 ) && ! AV17OrderedDsc )
			{
				scmdbuf += "";
			}
			else if ( ( AV16OrderedBy == 19 ) && ( AV17OrderedDsc ) )
			{
				scmdbuf += "";
			}
			else if ( ( AV16OrderedBy == 20 ) && ! AV17OrderedDsc )
			{
				scmdbuf += "";
			}
			else if ( ( AV16OrderedBy == 20 ) && ( AV17OrderedDsc ) )
			{
				scmdbuf += "";
			}
			else if ( ( AV16OrderedBy == 21 ) && ! AV17OrderedDsc )
			{
				scmdbuf += "";
			}
			else if ( ( AV16OrderedBy == 21 ) && ( AV17OrderedDsc ) )
			{
				scmdbuf += "";
			}
			else if ( ( AV16OrderedBy == 22 ) && ! AV17OrderedDsc )
			{
				scmdbuf += "";
			}
			else if ( ( AV16OrderedBy == 22 ) && ( AV17OrderedDsc ) )
			{
				scmdbuf += "";
			}
			else if ( ( AV16OrderedBy == 23 ) && ! AV17OrderedDsc )
			{
				scmdbuf += "";
			}
			else if ( ( AV16OrderedBy == 23 ) && ( AV17OrderedDsc ) )
			{
				scmdbuf += "";
			}
			else if ( ( AV16OrderedBy == 24 ) && ! AV17OrderedDsc )
			{
				scmdbuf += "";
			}
			else if ( ( AV16OrderedBy == 24 ) && ( AV17OrderedDsc ) )
			{
				scmdbuf += "";
			}
			else if ( ( AV16OrderedBy == 25 ) && ! AV17OrderedDsc )
			{
				scmdbuf += "";
			}
			else if ( ( AV16OrderedBy == 25 ) && ( AV17OrderedDsc ) )
			{
				scmdbuf += "";
			}
			else if ( ( AV16OrderedBy == 26 ) && ! AV17OrderedDsc )
			{
				scmdbuf += "";
			}
			else if ( ( AV16OrderedBy == 26 ) && ( AV17OrderedDsc ) )
			{
				scmdbuf += "";
			}
			else if ( ( AV16OrderedBy == 27 ) && ! AV17OrderedDsc )
			{
				scmdbuf += "";
			}
			else if ( ( AV16OrderedBy == 27 ) && ( AV17OrderedDsc ) )
			{
				scmdbuf += "";
			}
			else if ( ( AV16OrderedBy == 28 ) && ! AV17OrderedDsc )
			{
				scmdbuf += "";
			}
			else if ( ( AV16OrderedBy == 28 ) && ( AV17OrderedDsc ) )
			{
				scmdbuf += "";
			}
			else if ( ( AV16OrderedBy == 29 ) && ! AV17OrderedDsc )
			{
				scmdbuf += "";
			}
			else if ( ( AV16OrderedBy == 29 ) && ( AV17OrderedDsc ) )
			{
				scmdbuf += "";
			}
			else if ( ( AV16OrderedBy == 30 ) && ! AV17OrderedDsc )
			{
				scmdbuf += "";
			}
			else if ( ( AV16OrderedBy == 30 ) && ( AV17OrderedDsc ) )
			{
				scmdbuf += "";
			}
			else if ( ( AV16OrderedBy == 31 ) && ! AV17OrderedDsc )
			{
				scmdbuf += "";
			}
			else if ( ( AV16OrderedBy == 31 ) && ( AV17OrderedDsc ) )
			{
				scmdbuf += "";
			}
			else if ( ( AV16OrderedBy == 32 ) && ! AV17OrderedDsc )
			{
				scmdbuf += "";
			}
			else if ( ( AV16OrderedBy == 32 ) && ( AV17OrderedDsc ) )
			{
				scmdbuf += "";
			}
			else if ( ( AV16OrderedBy == 33 ) && ! AV17OrderedDsc )
			{
				scmdbuf += "";
			}
			else if ( ( AV16OrderedBy == 33 ) && ( AV17OrderedDsc ) )
			{
				scmdbuf += "";
			}
			else if ( ( AV16OrderedBy == 34 ) && ! AV17OrderedDsc )
			{
				scmdbuf += "";
			}
			else if ( ( AV16OrderedBy == 34 ) && ( AV17OrderedDsc ) )
			{
				scmdbuf += "";
			}
			else if ( ( AV16OrderedBy == 35 ) && ! AV17OrderedDsc )
			{
				scmdbuf += "";
			}
			else if ( ( AV16OrderedBy == 35 ) && ( AV17OrderedDsc ) )
			{
				scmdbuf += "";
			}
			else if ( ( AV16OrderedBy == 36 ) && ! AV17OrderedDsc )
			{
				scmdbuf += "";
			}
			else if ( ( AV16OrderedBy == 36 ) && ( AV17OrderedDsc ) )
			{
				scmdbuf += "";
			}
			else if ( ( AV16OrderedBy == 37 ) && ! AV17OrderedDsc )
			{
				scmdbuf += "";
			}
			else if ( ( AV16OrderedBy == 37 ) && ( AV17OrderedDsc ) )
			{
				scmdbuf += "";
			}
			else if ( ( AV16OrderedBy == 38 ) && ! AV17OrderedDsc )
			{
				scmdbuf += "";
			}
			else if ( ( AV16OrderedBy == 38 ) && ( AV17OrderedDsc ) )
			{
				scmdbuf += "";
			}
			else if ( ( AV16OrderedBy == 39 ) && ! AV17OrderedDsc )
			{
				scmdbuf += "";
			}
			else if ( ( AV16OrderedBy == 39 ) && ( AV17OrderedDsc ) )
			{
				scmdbuf += "";
			}
			else if ( ( AV16OrderedBy == 40 ) && ! AV17OrderedDsc )
			{
				scmdbuf += "";
			}
			else if ( ( AV16OrderedBy == 40 ) && ( AV17OrderedDsc ) )
			{
				scmdbuf += "";
			}
			else if ( ( AV16OrderedBy == 41 ) && ! AV17OrderedDsc )
			{
				scmdbuf += "";
			}
			else if ( ( AV16OrderedBy == 41 ) && ( AV17OrderedDsc ) )
			{
				scmdbuf += "";
			}
			else if ( ( AV16OrderedBy == 42 ) && ! AV17OrderedDsc )
			{
				scmdbuf += "";
			}
			else if ( ( AV16OrderedBy == 42 ) && ( AV17OrderedDsc ) )
			{
				scmdbuf += "";
			}
			else if ( ( AV16OrderedBy == 43 ) && ! AV17OrderedDsc )
			{
				scmdbuf += "";
			}
			else if ( ( AV16OrderedBy == 43 ) && ( AV17OrderedDsc ) )
			{
				scmdbuf += "";
			}
			else if ( ( AV16OrderedBy == 44 ) && ! AV17OrderedDsc )
			{
				scmdbuf += "";
			}
			else if ( ( AV16OrderedBy == 44 ) && ( AV17OrderedDsc ) )
			{
				scmdbuf += "";
			}
			else if ( ( AV16OrderedBy == 45 ) && ! AV17OrderedDsc )
			{
				scmdbuf += "";
			}
			else if ( ( AV16OrderedBy == 45 ) && ( AV17OrderedDsc ) )
			{
				scmdbuf += "";
			}
			else if ( ( AV16OrderedBy == 46 ) && ! AV17OrderedDsc )
			{
				scmdbuf += "";
			}
			else if ( ( AV16OrderedBy == 46 ) && ( AV17OrderedDsc ) )
			{
				scmdbuf += "";
			}
			else if ( ( AV16OrderedBy == 47 ) && ! AV17OrderedDsc )
			{
				scmdbuf += "";
			}
			else if ( ( AV16OrderedBy == 47 ) && ( AV17OrderedDsc ) )
			{
				scmdbuf += "";
			}
			else if ( ( AV16OrderedBy == 48 ) && ! AV17OrderedDsc )
			{
				scmdbuf += "";
			}
			else if ( ( AV16OrderedBy == 48 ) && ( AV17OrderedDsc ) )
			{
				scmdbuf += "";
			}
			else if ( ( AV16OrderedBy == 49 ) && ! AV17OrderedDsc )
			{
				scmdbuf += "";
			}
			else if ( ( AV16OrderedBy == 49 ) && ( AV17OrderedDsc ) )
			{
				scmdbuf += "";
			}
			else if ( ( AV16OrderedBy == 50 ) && ! AV17OrderedDsc )
			{
				scmdbuf += "";
			}
			else if ( ( AV16OrderedBy == 50 ) && ( AV17OrderedDsc ) )
			{
				scmdbuf += "";
			}
			else if ( ( AV16OrderedBy == 51 ) && ! AV17OrderedDsc )
			{
				scmdbuf += "";
			}
			else if ( ( AV16OrderedBy == 51 ) && ( AV17OrderedDsc ) )
			{
				scmdbuf += "";
			}
			else if ( ( AV16OrderedBy == 52 ) && ! AV17OrderedDsc )
			{
				scmdbuf += "";
			}
			else if ( ( AV16OrderedBy == 52 ) && ( AV17OrderedDsc ) )
			{
				scmdbuf += "";
			}
			else if ( ( AV16OrderedBy == 53 ) && ! AV17OrderedDsc )
			{
				scmdbuf += "";
			}
			else if ( ( AV16OrderedBy == 53 ) && ( AV17OrderedDsc ) )
			{
				scmdbuf += "";
			}
			else if ( ( AV16OrderedBy == 54 ) && ! AV17OrderedDsc )
			{
				scmdbuf += "";
			}
			else if ( ( AV16OrderedBy == 54 ) && ( AV17OrderedDsc ) )
			{
				scmdbuf += "";
			}
			else if ( ( AV16OrderedBy == 55 ) && ! AV17OrderedDsc )
			{
				scmdbuf += "";
			}
			else if ( ( AV16OrderedBy == 55 ) && ( AV17OrderedDsc ) )
			{
				scmdbuf += "";
			}
			else if ( ( AV16OrderedBy == 56 ) && ! AV17OrderedDsc )
			{
				scmdbuf += "";
			}
			else if ( ( AV16OrderedBy == 56 ) && ( AV17OrderedDsc ) )
			{
				scmdbuf += "";
			}
			else if ( ( AV16OrderedBy == 57 ) && ! AV17OrderedDsc )
			{
				scmdbuf += "";
			}
			else if ( ( AV16OrderedBy == 57 ) && ( AV17OrderedDsc ) )
			{
				scmdbuf += "";
			}
			else if ( ( AV16OrderedBy == 58 ) && ! AV17OrderedDsc )
			{
				scmdbuf += "";
			}
			else if ( ( AV16OrderedBy == 58 ) && ( AV17OrderedDsc ) )
			{
				scmdbuf += "";
			}
			else if ( ( AV16OrderedBy == 59 ) && ! AV17OrderedDsc )
			{
				scmdbuf += "";
			}
			else if ( ( AV16OrderedBy == 59 ) && ( AV17OrderedDsc ) )
			{
				scmdbuf += "";
			}
			else if ( ( AV16OrderedBy == 60 ) && ! AV17OrderedDsc )
			{
				scmdbuf += "";
			}
			else if ( ( AV16OrderedBy == 60 ) && ( AV17OrderedDsc ) )
			{
				scmdbuf += "";
			}
			else if ( ( AV16OrderedBy == 61 ) && ! AV17OrderedDsc )
			{
				scmdbuf += "";
			}
			else if ( ( AV16OrderedBy == 61 ) && ( AV17OrderedDsc ) )
			{
				scmdbuf += "";
			}
			else if ( ( AV16OrderedBy == 62 ) && ! AV17OrderedDsc )
			{
				scmdbuf += "";
			}
			else if ( ( AV16OrderedBy == 62 ) && ( AV17OrderedDsc ) )
			{
				scmdbuf += "";
			}
			else
			{
				// The default branch also adds nothing, so codes outside 1 to 62 give the same
				// count statement as any other code.
				scmdbuf += "";
			}
			// Unlike the listing, no OFFSET/FETCH is added, so the count covers all matching rows
			// regardless of the page requested.
			GXv_Object5[0] = scmdbuf;
			// The flag array returned here has 11 entries, three fewer than the listing's, because
			// the paging parameters are not declared for the count.
			GXv_Object5[1] = GXv_int4;
			// The returned pair has the same shape as the listing's, so both go back through
			// getDynamicStatement to the caller the same way.
			return GXv_Object5;
		}

	}

}
