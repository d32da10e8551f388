/*
 * Builds the SQL text, parameter layout and row readers for two queries over the
 * [JsonVehicleQuote] table: a paged 61-column row query and a COUNT(*) with the same filters. A
 * caller passes one array of 18 constraint values to getDynamicStatement. That method picks the
 * builder by cursor index (0 for rows, 1 for the count) and returns the SQL plus a flag array that
 * marks which declared parameters the text leaves out. The parameter declarations and cursor
 * definitions live in the static def array, which cursorDefinitions fills on the first getCursors
 * call. After a cursor fetches, getResults copies the row into the caller's typed buffers, chosen
 * by the same cursor index.
 */
using System;
using System.Text;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs
{
/// <summary>
/// The cursor indices 0 and 1 must agree across getDynamicStatement, getCursors, cursorDefinitions
/// and getResults. Adding or reordering a query means changing the matching case or entry in all
/// four places.
/// </summary>
public class elnetor__default : DataStoreHelperBase, IDataStoreHelper
{
	/// <summary>
	/// Static, so the definitions are built once and shared by every instance of this helper. It
	/// stays null until cursorDefinitions first runs.
	/// </summary>
	private static CursorDef[] def;

	/// <summary>
	/// Builds the row query for cursor 0. The WHERE always pins one tbCountry and one
	/// VELRANEXGrupoID, then adds at most one VQvtaEmpresaId comparison per filter slot. It then
	/// picks one of 119 sort orders and appends OFFSET/FETCH paging. Returns a two-element array
	/// holding the SQL string and the parameter flag array.
	/// </summary>
	protected Object[] conditional_H007H2(IGxContext context, String AV18DynamicFiltersSelector1 ,
			short AV19DynamicFiltersOperator1 ,
			long AV20VQvtaEmpresaId1 ,
			bool AV21DynamicFiltersEnabled2 ,
			String AV22DynamicFiltersSelector2 ,
			short AV23DynamicFiltersOperator2 ,
			long AV24VQvtaEmpresaId2 ,
			bool AV25DynamicFiltersEnabled3 ,
			String AV26DynamicFiltersSelector3 ,
			short AV27DynamicFiltersOperator3 ,
			long AV28VQvtaEmpresaId3 ,
			long A46VQvtaEmpresaId ,
			short AV16OrderedBy ,
			bool AV17OrderedDsc ,
			String AV8tbCountry ,
			String AV9VELRANEXGrupoID ,
			String A1tbCountry ,
			String A2VELRANEXGrupoID )
	{
		// Collects the WHERE conditions through AddWhere. The country and group condition goes in
		// first and unconditionally, so this text is never empty by the time it is concatenated.
		StringBuilder sWhereString = new StringBuilder(0);
		/* Using cursor H007H2 */
		string cmdBufferH007H2;
		// One flag per entry of prmH007H2, indexed by position. Slots 0 and 1 are country and
		// group, 2 to 4 are the first filter's three comparisons, 5 to 7 the second's, 8 to 10 the
		// third's, and 11 to 13 are paging. A slot left at 0 means its placeholder is in the SQL,
		// and a 1 marks a declared parameter the text does not contain. Slots 0, 1 and 11 to 13
		// are never set, because those placeholders are always present.
		short[] GXv_int1 = new short[14];
		string sSelectString;
		string sFromString;
		string sOrderString;
		// The column order here fixes the ordinals read in getResults case 0. Adding, removing or
		// reordering a column requires the same change there, or every later buffer slot receives
		// the wrong value.
		sSelectString = " [tbCountry], [VELRANEXGrupoID], [VQvtaHomologado], [VQvtaCargaHora], [VQvtaCargaFecha], [VQvtaProcesoFechaEnvio], [VQvtaNotaVenta], [VQvtaContactoFono], [VQvtaContactoNombres], [VQvtaContactoMaterno], [VQvtaContactoPaterno], [VQvtaClienteFonoCelular], [VQvtaClienteFonoParticular], [VQvtaClienteFonoComercial], [VQvtaClienteDireccion], [VQvtaClienteCiudad], [VQvtaClienteCiudadId], [VQvtaClienteComuna], [VQvtaClienteComunaId], [VQvtaClienteFechaNacimiento], [VQvtaClienteMail], [VQvtaClienteGiro], [VQvtaClienteSexo], [VQvtaClienteNombres], [VQvtaClienteMaterno], [VQvtaClientePaterno], [VQvtaClienteRazonSocial], [VQvtaClienteCodigo_Extranjero], [VQvtaClienteRutDigVer], [VQvtaClienteRut], [VQvtaCodigoUnidad], [VQvtaPartePagoValorToma], [VQvtaPartePagoPatente], [VQvtaPartePagoAgno], [VQvtaPartePagoModelo], [VQvtaPartePagoMarca], [VQvtaSeguroSw], [VQvtaVentaCreditoSw], [VQvtaFechaDocumento], [VQvtaFechaEntrega], [VQvtaGastos], [VQvtaPrecioVenta], [VQvtaBonos], [VQvtaColor], [VQvtaVersion], [VQvtaModelo], [VQvtaMarca], [VQvtaMarcaId], [VQvtaVin], [VQvtaPatente], [VQvtaNuevoUsado], [VQvtaVendedorNombres], [VQvtaVendedorMaterno], [VQvtaVendedorPaterno], [VQvtaVendedorId], [VQvtaSucursalComuna], [VQvtaSucursal], [VQvtaEmpresa], [VQvtaEmpresaId], [VQRecordId], [VQvtaSucursalId]";
		sFromString = " FROM [JsonVehicleQuote]";
		// Starts empty, and exactly one of the ORDER BY branches below always appends to it.
		sOrderString = "";
		// Unconditional, so flags 0 and 1 are never set. Both values are declared as fixed-length
		// NChar of 3 and 20 characters in cursorDefinitions.
		AddWhere(sWhereString, "([tbCountry] = @AV8tbCountry and [VELRANEXGrupoID] = @AV9VELRANEXGrupoID)");
		// Filter slot 1 has no enabled flag, unlike slots 2 and 3: it applies whenever its
		// selector is VQVTAEMPRESAID and its value is non-zero. Operator 0 adds a less-than, 1 an
		// equality and 2 a greater-than, and a value of 0 means no filter. Example: selector
		// VQVTAEMPRESAID, operator 1, value 5 adds only the equality, leaving flag 3 at 0 and
		// setting flags 2 and 4.
		if ( ( StringUtil.StrCmp(AV18DynamicFiltersSelector1, "VQVTAEMPRESAID") == 0 ) && ( AV19DynamicFiltersOperator1 == 0 ) && ! ( (0==AV20VQvtaEmpresaId1) ) )
		{
			// Strict comparison, so with a value of 100 a row with id 99 passes and a row with id
			// 100 does not.
			AddWhere(sWhereString, "([VQvtaEmpresaId] < @AV20VQvtaEmpresaId1)");
		}
		else
		{
			// Sets flag 2 whenever the less-than placeholder is absent, keeping the declared
			// parameter list aligned with the SQL text.
			GXv_int1[2] = 1;
		}
		// The three operator tests for a slot are mutually exclusive, so at most one of flags 2, 3
		// and 4 stays 0. An operator outside 0 to 2 adds no condition and leaves all three flags
		// set.
		if ( ( StringUtil.StrCmp(AV18DynamicFiltersSelector1, "VQVTAEMPRESAID") == 0 ) && ( AV19DynamicFiltersOperator1 == 1 ) && ! ( (0==AV20VQvtaEmpresaId1) ) )
		{
			AddWhere(sWhereString, "([VQvtaEmpresaId] = @AV20VQvtaEmpresaId1)");
		}
		else
		{
			GXv_int1[3] = 1;
		}
		if ( ( StringUtil.StrCmp(AV18DynamicFiltersSelector1, "VQVTAEMPRESAID") == 0 ) && ( AV19DynamicFiltersOperator1 == 2 ) && ! ( (0==AV20VQvtaEmpresaId1) ) )
		{
			// Strict again, so a value of 100 keeps ids from 101 upward.
			AddWhere(sWhereString, "([VQvtaEmpresaId] > @AV20VQvtaEmpresaId1)");
		}
		else
		{
			GXv_int1[4] = 1;
		}
		// Slot 2 repeats the same three comparisons against its own value, but only when
		// AV21DynamicFiltersEnabled2 is true. When it is false, flags 5 to 7 are all set even if
		// the selector, operator and value would otherwise match.
		if ( AV21DynamicFiltersEnabled2 && ( StringUtil.StrCmp(AV22DynamicFiltersSelector2, "VQVTAEMPRESAID") == 0 ) && ( AV23DynamicFiltersOperator2 == 0 ) && ! ( (0==AV24VQvtaEmpresaId2) ) )
		{
			AddWhere(sWhereString, "([VQvtaEmpresaId] < @AV24VQvtaEmpresaId2)");
		}
		else
		{
			GXv_int1[5] = 1;
		}
		if ( AV21DynamicFiltersEnabled2 && ( StringUtil.StrCmp(AV22DynamicFiltersSelector2, "VQVTAEMPRESAID") == 0 ) && ( AV23DynamicFiltersOperator2 == 1 ) && ! ( (0==AV24VQvtaEmpresaId2) ) )
		{
			AddWhere(sWhereString, "([VQvtaEmpresaId] = @AV24VQvtaEmpresaId2)");
		}
		else
		{
			GXv_int1[6] = 1;
		}
		if ( AV21DynamicFiltersEnabled2 && ( StringUtil.StrCmp(AV22DynamicFiltersSelector2, "VQVTAEMPRESAID") == 0 ) && ( AV23DynamicFiltersOperator2 == 2 ) && ! ( (0==AV24VQvtaEmpresaId2) ) )
		{
			AddWhere(sWhereString, "([VQvtaEmpresaId] > @AV24VQvtaEmpresaId2)");
		}
		else
		{
			GXv_int1[7] = 1;
		}
		// Slot 3 mirrors slot 2, gated by AV25DynamicFiltersEnabled3 and using flags 8 to 10. Each
		// active slot adds its own condition, so two slots can both constrain VQvtaEmpresaId at
		// once.
		if ( AV25DynamicFiltersEnabled3 && ( StringUtil.StrCmp(AV26DynamicFiltersSelector3, "VQVTAEMPRESAID") == 0 ) && ( AV27DynamicFiltersOperator3 == 0 ) && ! ( (0==AV28VQvtaEmpresaId3) ) )
		{
			AddWhere(sWhereString, "([VQvtaEmpresaId] < @AV28VQvtaEmpresaId3)");
		}
		else
		{
			GXv_int1[8] = 1;
		}
		if ( AV25DynamicFiltersEnabled3 && ( StringUtil.StrCmp(AV26DynamicFiltersSelector3, "VQVTAEMPRESAID") == 0 ) && ( AV27DynamicFiltersOperator3 == 1 ) && ! ( (0==AV28VQvtaEmpresaId3) ) )
		{
			AddWhere(sWhereString, "([VQvtaEmpresaId] = @AV28VQvtaEmpresaId3)");
		}
		else
		{
			GXv_int1[9] = 1;
		}
		if ( AV25DynamicFiltersEnabled3 && ( StringUtil.StrCmp(AV26DynamicFiltersSelector3, "VQVTAEMPRESAID") == 0 ) && ( AV27DynamicFiltersOperator3 == 2 ) && ! ( (0==AV28VQvtaEmpresaId3) ) )
		{
			AddWhere(sWhereString, "([VQvtaEmpresaId] > @AV28VQvtaEmpresaId3)");
		}
		else
		{
			GXv_int1[10] = 1;
		}
		// Chooses the sort. AV16OrderedBy from 1 to 59 names a third sort column after tbCountry
		// and VELRANEXGrupoID, and AV17OrderedDsc makes all three keys descending. Example: 20
		// with AV17OrderedDsc true sorts by tbCountry DESC, VELRANEXGrupoID DESC, VQvtaPrecioVenta
		// DESC.
		if ( ( AV16OrderedBy == 1 ) && ! AV17OrderedDsc )
		{
			// Each ordering number takes two adjacent branches that differ only in DESC on all
			// three keys. Value 1 orders rows within each country and group by VQvtaEmpresaId.
			sOrderString += " ORDER BY [tbCountry], [VELRANEXGrupoID], [VQvtaEmpresaId]";
		}
		else if ( ( AV16OrderedBy == 1 ) && ( AV17OrderedDsc ) )
		{
			sOrderString += " ORDER BY [tbCountry] DESC, [VELRANEXGrupoID] DESC, [VQvtaEmpresaId] DESC";
		}
		else if ( ( AV16OrderedBy == 2 ) && ! AV17OrderedDsc )
		{
			sOrderString += " ORDER BY [tbCountry], [VELRANEXGrupoID], [VQvtaSucursalId]";
		}
		else if ( ( AV16OrderedBy == 2 ) && ( AV17OrderedDsc ) )
		{
			sOrderString += " ORDER BY [tbCountry] DESC, [VELRANEXGrupoID] DESC, [VQvtaSucursalId] DESC";
		}
		else if ( ( AV16OrderedBy == 3 ) && ! AV17OrderedDsc )
		{
			// Value 3 orders by VQRecordId, which getResults reads as a 30-character string, so
			// the order follows that column's text comparison.
			sOrderString += " ORDER BY [tbCountry], [VELRANEXGrupoID], [VQRecordId]";
		}
		else if ( ( AV16OrderedBy == 3 ) && ( AV17OrderedDsc ) )
		{
			sOrderString += " ORDER BY [tbCountry] DESC, [VELRANEXGrupoID] DESC, [VQRecordId] DESC";
		}
		else if ( ( AV16OrderedBy == 4 ) && ! AV17OrderedDsc )
		{
			sOrderString += " ORDER BY [tbCountry], [VELRANEXGrupoID], [VQvtaEmpresa]";
		}
		else if ( ( AV16OrderedBy == 4 ) && ( AV17OrderedDsc ) )
		{
			sOrderString += " ORDER BY [tbCountry] DESC, [VELRANEXGrupoID] DESC, [VQvtaEmpresa] DESC";
		}
		else if ( ( AV16OrderedBy == 5 ) && ! AV17OrderedDsc )
		{
			sOrderString += " ORDER BY [tbCountry], [VELRANEXGrupoID], [VQvtaSucursal]";
		}
		else if ( ( AV16OrderedBy == 5 ) && ( AV17OrderedDsc ) )
		{
			sOrderString += " ORDER BY [tbCountry] DESC, [VELRANEXGrupoID] DESC, [VQvtaSucursal] DESC";
		}
		else if ( ( AV16OrderedBy == 6 ) && ! AV17OrderedDsc )
		{
			sOrderString += " ORDER BY [tbCountry], [VELRANEXGrupoID], [VQvtaSucursalComuna]";
		}
		else if ( ( AV16OrderedBy == 6 ) && ( AV17OrderedDsc ) )
		{
			sOrderString += " ORDER BY [tbCountry] DESC, [VELRANEXGrupoID] DESC, [VQvtaSucursalComuna] DESC";
		}
		else if ( ( AV16OrderedBy == 7 ) && ! AV17OrderedDsc )
		{
			sOrderString += " ORDER BY [tbCountry], [VELRANEXGrupoID], [VQvtaVendedorId]";
		}
		else if ( ( AV16OrderedBy == 7 ) && ( AV17OrderedDsc ) )
		{
			sOrderString += " ORDER BY [tbCountry] DESC, [VELRANEXGrupoID] DESC, [VQvtaVendedorId] DESC";
		}
		else if ( ( AV16OrderedBy == 8 ) && ! AV17OrderedDsc )
		{
			sOrderString += " ORDER BY [tbCountry], [VELRANEXGrupoID], [VQvtaVendedorPaterno]";
		}
		else if ( ( AV16OrderedBy == 8 ) && ( AV17OrderedDsc ) )
		{
			sOrderString += " ORDER BY [tbCountry] DESC, [VELRANEXGrupoID] DESC, [VQvtaVendedorPaterno] DESC";
		}
		else if ( ( AV16OrderedBy == 9 ) && ! AV17OrderedDsc )
		{
			sOrderString += " ORDER BY [tbCountry], [VELRANEXGrupoID], [VQvtaVendedorMaterno]";
		}
		else if ( ( AV16OrderedBy == 9 ) && ( AV17OrderedDsc ) )
		{
			sOrderString += " ORDER BY [tbCountry] DESC, [VELRANEXGrupoID] DESC, [VQvtaVendedorMaterno] DESC";
		}
		else if ( ( AV16OrderedBy == 10 ) && ! AV17OrderedDsc )
		{
			sOrderString += " ORDER BY [tbCountry], [VELRANEXGrupoID], [VQvtaVendedorNombres]";
		}
		else if ( ( AV16OrderedBy == 10 ) && ( AV17OrderedDsc ) )
		{
			sOrderString += " ORDER BY [tbCountry] DESC, [VELRANEXGrupoID] DESC, [VQvtaVendedorNombres] DESC";
		}
		else if ( ( AV16OrderedBy == 11 ) && ! AV17OrderedDsc )
		{
			sOrderString += " ORDER BY [tbCountry], [VELRANEXGrupoID], [VQvtaNuevoUsado]";
		}
		else if ( ( AV16OrderedBy == 11 ) && ( AV17OrderedDsc ) )
		{
			sOrderString += " ORDER BY [tbCountry] DESC, [VELRANEXGrupoID] DESC, [VQvtaNuevoUsado] DESC";
		}
		else if ( ( AV16OrderedBy == 12 ) && ! AV17OrderedDsc )
		{
			sOrderString += " ORDER BY [tbCountry], [VELRANEXGrupoID], [VQvtaPatente]";
		}
		else if ( ( AV16OrderedBy == 12 ) && ( AV17OrderedDsc ) )
		{
			sOrderString += " ORDER BY [tbCountry] DESC, [VELRANEXGrupoID] DESC, [VQvtaPatente] DESC";
		}
		else if ( ( AV16OrderedBy == 13 ) && ! AV17OrderedDsc )
		{
			sOrderString += " ORDER BY [tbCountry], [VELRANEXGrupoID], [VQvtaVin]";
		}
		else if ( ( AV16OrderedBy == 13 ) && ( AV17OrderedDsc ) )
		{
			sOrderString += " ORDER BY [tbCountry] DESC, [VELRANEXGrupoID] DESC, [VQvtaVin] DESC";
		}
		else if ( ( AV16OrderedBy == 14 ) && ! AV17OrderedDsc )
		{
			sOrderString += " ORDER BY [tbCountry], [VELRANEXGrupoID], [VQvtaMarcaId]";
		}
		else if ( ( AV16OrderedBy == 14 ) && ( AV17OrderedDsc ) )
		{
			sOrderString += " ORDER BY [tbCountry] DESC, [VELRANEXGrupoID] DESC, [VQvtaMarcaId] DESC";
		}
		else if ( ( AV16OrderedBy == 15 ) && ! AV17OrderedDsc )
		{
			sOrderString += " ORDER BY [tbCountry], [VELRANEXGrupoID], [VQvtaMarca]";
		}
		else if ( ( AV16OrderedBy == 15 ) && ( AV17OrderedDsc ) )
		{
			sOrderString += " ORDER BY [tbCountry] DESC, [VELRANEXGrupoID] DESC, [VQvtaMarca] DESC";
		}
		else if ( ( AV16OrderedBy == 16 ) && ! AV17OrderedDsc )
		{
			sOrderString += " ORDER BY [tbCountry], [VELRANEXGrupoID], [VQvtaModelo]";
		}
		else if ( ( AV16OrderedBy == 16 ) && ( AV17OrderedDsc ) )
		{
			sOrderString += " ORDER BY [tbCountry] DESC, [VELRANEXGrupoID] DESC, [VQvtaModelo] DESC";
		}
		else if ( ( AV16OrderedBy == 17 ) && ! AV17OrderedDsc )
		{
			sOrderString += " ORDER BY [tbCountry], [VELRANEXGrupoID], [VQvtaVersion]";
		}
		else if ( ( AV16OrderedBy == 17 ) && ( AV17OrderedDsc ) )
		{
			sOrderString += " ORDER BY [tbCountry] DESC, [VELRANEXGrupoID] DESC, [VQvtaVersion] DESC";
		}
		else if ( ( AV16OrderedBy == 18 ) && ! AV17OrderedDsc )
		{
			sOrderString += " ORDER BY [tbCountry], [VELRANEXGrupoID], [VQvtaColor]";
		}
		else if ( ( AV16OrderedBy == 18 ) && ( AV17OrderedDsc ) )
		{
			sOrderString += " ORDER BY [tbCountry] DESC, [VELRANEXGrupoID] DESC, [VQvtaColor] DESC";
		}
		else if ( ( AV16OrderedBy == 19 ) && ! AV17OrderedDsc )
		{
			sOrderString += " ORDER BY [tbCountry], [VELRANEXGrupoID], [VQvtaBonos]";
		}
		else if ( ( AV16OrderedBy == 19 ) && ( AV17OrderedDsc ) )
		{
			sOrderString += " ORDER BY [tbCountry] DESC, [VELRANEXGrupoID] DESC, [VQvtaBonos] DESC";
		}
		else if ( ( AV16OrderedBy == 20 ) && ! AV17OrderedDsc )
		{
			sOrderString += " ORDER BY [tbCountry], [VELRANEXGrupoID], [VQvtaPrecioVenta]";
		}
		else if ( ( AV16OrderedBy == 20 ) && ( AV17OrderedDsc ) )
		{
			sOrderString += " ORDER BY [tbCountry] DESC, [VELRANEXGrupoID] DESC, [VQvtaPrecioVenta] DESC";
		}
		else if ( ( AV16OrderedBy == 21 ) && ! AV17OrderedDsc )
		{
			sOrderString += " ORDER BY [tbCountry], [VELRANEXGrupoID], [VQvtaGastos]";
		}
		else if ( ( AV16OrderedBy == 21 ) && ( AV17OrderedDsc ) )
		{
			sOrderString += " ORDER BY [tbCountry] DESC, [VELRANEXGrupoID] DESC, [VQvtaGastos] DESC";
		}
		else if ( ( AV16OrderedBy == 22 ) && ! AV17OrderedDsc )
		{
			sOrderString += " ORDER BY [tbCountry], [VELRANEXGrupoID], [VQvtaFechaEntrega]";
		}
		else if ( ( AV16OrderedBy == 22 ) && ( AV17OrderedDsc ) )
		{
			sOrderString += " ORDER BY [tbCountry] DESC, [VELRANEXGrupoID] DESC, [VQvtaFechaEntrega] DESC";
		}
		else if ( ( AV16OrderedBy == 23 ) && ! AV17OrderedDsc )
		{
			sOrderString += " ORDER BY [tbCountry], [VELRANEXGrupoID], [VQvtaFechaDocumento]";
		}
		else if ( ( AV16OrderedBy == 23 ) && ( AV17OrderedDsc ) )
		{
			sOrderString += " ORDER BY [tbCountry] DESC, [VELRANEXGrupoID] DESC, [VQvtaFechaDocumento] DESC";
		}
		else if ( ( AV16OrderedBy == 24 ) && ! AV17OrderedDsc )
		{
			sOrderString += " ORDER BY [tbCountry], [VELRANEXGrupoID], [VQvtaVentaCreditoSw]";
		}
		else if ( ( AV16OrderedBy == 24 ) && ( AV17OrderedDsc ) )
		{
			sOrderString += " ORDER BY [tbCountry] DESC, [VELRANEXGrupoID] DESC, [VQvtaVentaCreditoSw] DESC";
		}
		else if ( ( AV16OrderedBy == 25 ) && ! AV17OrderedDsc )
		{
			sOrderString += " ORDER BY [tbCountry], [VELRANEXGrupoID], [VQvtaSeguroSw]";
		}
		else if ( ( AV16OrderedBy == 25 ) && ( AV17OrderedDsc ) )
		{
			sOrderString += " ORDER BY [tbCountry] DESC, [VELRANEXGrupoID] DESC, [VQvtaSeguroSw] DESC";
		}
		else if ( ( AV16OrderedBy == 26 ) && ! AV17OrderedDsc )
		{
			sOrderString += " ORDER BY [tbCountry], [VELRANEXGrupoID], [VQvtaPartePagoMarca]";
		}
		else if ( ( AV16OrderedBy == 26 ) && ( AV17OrderedDsc ) )
		{
			sOrderString += " ORDER BY [tbCountry] DESC, [VELRANEXGrupoID] DESC, [VQvtaPartePagoMarca] DESC";
		}
		else if ( ( AV16OrderedBy == 27 ) && ! AV17OrderedDsc )
		{
			sOrderString += " ORDER BY [tbCountry], [VELRANEXGrupoID], [VQvtaPartePagoModelo]";
		}
		else if ( ( AV16OrderedBy == 27 ) && ( AV17OrderedDsc ) )
		{
			sOrderString += " ORDER BY [tbCountry] DESC, [VELRANEXGrupoID] DESC, [VQvtaPartePagoModelo] DESC";
		}
		else if ( ( AV16OrderedBy == 28 ) && ! AV17OrderedDsc )
		{
			sOrderString += " ORDER BY [tbCountry], [VELRANEXGrupoID], [VQvtaPartePagoAgno]";
		}
		else if ( ( AV16OrderedBy == 28 ) && ( AV17OrderedDsc ) )
		{
			sOrderString += " ORDER BY [tbCountry] DESC, [VELRANEXGrupoID] DESC, [VQvtaPartePagoAgno] DESC";
		}
		else if ( ( AV16OrderedBy == 29 ) && ! AV17OrderedDsc )
		{
			sOrderString += " ORDER BY [tbCountry], [VELRANEXGrupoID], [VQvtaPartePagoPatente]";
		}
		else if ( ( AV16OrderedBy == 29 ) && ( AV17OrderedDsc ) )
		{
			sOrderString += " ORDER BY [tbCountry] DESC, [VELRANEXGrupoID] DESC, [VQvtaPartePagoPatente] DESC";
		}
		else if ( ( AV16OrderedBy == 30 ) && ! AV17OrderedDsc )
		{
			sOrderString += " ORDER BY [tbCountry], [VELRANEXGrupoID], [VQvtaPartePagoValorToma]";
		}
		else if ( ( AV16OrderedBy == 30 ) && ( AV17OrderedDsc ) )
		{
			sOrderString += " ORDER BY [tbCountry] DESC, [VELRANEXGrupoID] DESC, [VQvtaPartePagoValorToma] DESC";
		}
		else if ( ( AV16OrderedBy == 31 ) && ! AV17OrderedDsc )
		{
			sOrderString += " ORDER BY [tbCountry], [VELRANEXGrupoID], [VQvtaCodigoUnidad]";
		}
		else if ( ( AV16OrderedBy == 31 ) && ( AV17OrderedDsc ) )
		{
			sOrderString += " ORDER BY [tbCountry] DESC, [VELRANEXGrupoID] DESC, [VQvtaCodigoUnidad] DESC";
		}
		else if ( ( AV16OrderedBy == 32 ) && ! AV17OrderedDsc )
		{
			sOrderString += " ORDER BY [tbCountry], [VELRANEXGrupoID], [VQvtaClienteRut]";
		}
		else if ( ( AV16OrderedBy == 32 ) && ( AV17OrderedDsc ) )
		{
			sOrderString += " ORDER BY [tbCountry] DESC, [VELRANEXGrupoID] DESC, [VQvtaClienteRut] DESC";
		}
		else if ( ( AV16OrderedBy == 33 ) && ! AV17OrderedDsc )
		{
			sOrderString += " ORDER BY [tbCountry], [VELRANEXGrupoID], [VQvtaClienteRutDigVer]";
		}
		else if ( ( AV16OrderedBy == 33 ) && ( AV17OrderedDsc ) )
		{
			sOrderString += " ORDER BY [tbCountry] DESC, [VELRANEXGrupoID] DESC, [VQvtaClienteRutDigVer] DESC";
		}
		else if ( ( AV16OrderedBy == 34 ) && ! AV17OrderedDsc )
		{
			sOrderString += " ORDER BY [tbCountry], [VELRANEXGrupoID], [VQvtaClienteCodigo_Extranjero]";
		}
		else if ( ( AV16OrderedBy == 34 ) && ( AV17OrderedDsc ) )
		{
			sOrderString += " ORDER BY [tbCountry] DESC, [VELRANEXGrupoID] DESC, [VQvtaClienteCodigo_Extranjero] DESC";
		}
		else if ( ( AV16OrderedBy == 35 ) && ! AV17OrderedDsc )
		{
			sOrderString += " ORDER BY [tbCountry], [VELRANEXGrupoID], [VQvtaClienteRazonSocial]";
		}
		else if ( ( AV16OrderedBy == 35 ) && ( AV17OrderedDsc ) )
		{
			sOrderString += " ORDER BY [tbCountry] DESC, [VELRANEXGrupoID] DESC, [VQvtaClienteRazonSocial] DESC";
		}
		else if ( ( AV16OrderedBy == 36 ) && ! AV17OrderedDsc )
		{
			sOrderString += " ORDER BY [tbCountry], [VELRANEXGrupoID], [VQvtaClientePaterno]";
		}
		else if ( ( AV16OrderedBy == 36 ) && ( AV17OrderedDsc ) )
		{
			sOrderString += " ORDER BY [tbCountry] DESC, [VELRANEXGrupoID] DESC, [VQvtaClientePaterno] DESC";
		}
		else if ( ( AV16OrderedBy == 37 ) && ! AV17OrderedDsc )
		{
			sOrderString += " ORDER BY [tbCountry], [VELRANEXGrupoID], [VQvtaClienteMaterno]";
		}
		else if ( ( AV16OrderedBy == 37 ) && ( AV17OrderedDsc ) )
		{
			sOrderString += " ORDER BY [tbCountry] DESC, [VELRANEXGrupoID] DESC, [VQvtaClienteMaterno] DESC";
		}
		else if ( ( AV16OrderedBy == 38 ) && ! AV17OrderedDsc )
		{
			sOrderString += " ORDER BY [tbCountry], [VELRANEXGrupoID], [VQvtaClienteNombres]";
		}
		else if ( ( AV16OrderedBy == 38 ) && ( AV17OrderedDsc ) )
		{
			sOrderString += " ORDER BY [tbCountry] DESC, [VELRANEXGrupoID] DESC, [VQvtaClienteNombres] DESC";
		}
		else if ( ( AV16OrderedBy == 39 ) && ! AV17OrderedDsc )
		{
			sOrderString += " ORDER BY [tbCountry], [VELRANEXGrupoID], [VQvtaClienteSexo]";
		}
		else if ( ( AV16OrderedBy == 39 ) && ( AV17OrderedDsc ) )
		{
			sOrderString += " ORDER BY [tbCountry] DESC, [VELRANEXGrupoID] DESC, [VQvtaClienteSexo] DESC";
		}
		else if ( ( AV16OrderedBy == 40 ) && ! AV17OrderedDsc )
		{
			sOrderString += " ORDER BY [tbCountry], [VELRANEXGrupoID], [VQvtaClienteGiro]";
		}
		else if ( ( AV16OrderedBy == 40 ) && ( AV17OrderedDsc ) )
		{
			sOrderString += " ORDER BY [tbCountry] DESC, [VELRANEXGrupoID] DESC, [VQvtaClienteGiro] DESC";
		}
		else if ( ( AV16OrderedBy == 41 ) && ! AV17OrderedDsc )
		{
			sOrderString += " ORDER BY [tbCountry], [VELRANEXGrupoID], [VQvtaClienteMail]";
		}
		else if ( ( AV16OrderedBy == 41 ) && ( AV17OrderedDsc ) )
		{
			sOrderString += " ORDER BY [tbCountry] DESC, [VELRANEXGrupoID] DESC, [VQvtaClienteMail] DESC";
		}
		else if ( ( AV16OrderedBy == 42 ) && ! AV17OrderedDsc )
		{
			sOrderString += " ORDER BY [tbCountry], [VELRANEXGrupoID], [VQvtaClienteFechaNacimiento]";
		}
		else if ( ( AV16OrderedBy == 42 ) && ( AV17OrderedDsc ) )
		{
			sOrderString += " ORDER BY [tbCountry] DESC, [VELRANEXGrupoID] DESC, [VQvtaClienteFechaNacimiento] DESC";
		}
		else if ( ( AV16OrderedBy == 43 ) && ! AV17OrderedDsc )
		{
			sOrderString += " ORDER BY [tbCountry], [VELRANEXGrupoID], [VQvtaClienteComunaId]";
		}
		else if ( ( AV16OrderedBy == 43 ) && ( AV17OrderedDsc ) )
		{
			sOrderString += " ORDER BY [tbCountry] DESC, [VELRANEXGrupoID] DESC, [VQvtaClienteComunaId] DESC";
		}
		else if ( ( AV16OrderedBy == 44 ) && ! AV17OrderedDsc )
		{
			sOrderString += " ORDER BY [tbCountry], [VELRANEXGrupoID], [VQvtaClienteComuna]";
		}
		else if ( ( AV16OrderedBy == 44 ) && ( AV17OrderedDsc ) )
		{
			sOrderString += " ORDER BY [tbCountry] DESC, [VELRANEXGrupoID] DESC, [VQvtaClienteComuna] DESC";
		}
		else if ( ( AV16OrderedBy == 45 ) && ! AV17OrderedDsc )
		{
			sOrderString += " ORDER BY [tbCountry], [VELRANEXGrupoID], [VQvtaClienteCiudadId]";
		}
		else if ( ( AV16OrderedBy == 45 ) && ( AV17OrderedDsc ) )
		{
			sOrderString += " ORDER BY [tbCountry] DESC, [VELRANEXGrupoID] DESC, [VQvtaClienteCiudadId] DESC";
		}
		else if ( ( AV16OrderedBy == 46 ) && ! AV17OrderedDsc )
		{
			sOrderString += " ORDER BY [tbCountry], [VELRANEXGrupoID], [VQvtaClienteCiudad]";
		}
		else if ( ( AV16OrderedBy == 46 ) && ( AV17OrderedDsc ) )
		{
			sOrderString += " ORDER BY [tbCountry] DESC, [VELRANEXGrupoID] DESC, [VQvtaClienteCiudad] DESC";
		}
		else if ( ( AV16OrderedBy == 47 ) && ! AV17OrderedDsc )
		{
			sOrderString += " ORDER BY [tbCountry], [VELRANEXGrupoID], [VQvtaClienteDireccion]";
		}
		else if ( ( AV16OrderedBy == 47 ) && ( AV17OrderedDsc ) )
		{
			sOrderString += " ORDER BY [tbCountry] DESC, [VELRANEXGrupoID] DESC, [VQvtaClienteDireccion] DESC";
		}
		else if ( ( AV16OrderedBy == 48 ) && ! AV17OrderedDsc )
		{
			sOrderString += " ORDER BY [tbCountry], [VELRANEXGrupoID], [VQvtaClienteFonoComercial]";
		}
		else if ( ( AV16OrderedBy == 48 ) && ( AV17OrderedDsc ) )
		{
			sOrderString += " ORDER BY [tbCountry] DESC, [VELRANEXGrupoID] DESC, [VQvtaClienteFonoComercial] DESC";
		}
		else if ( ( AV16OrderedBy == 49 ) && ! AV17OrderedDsc )
		{
			sOrderString += " ORDER BY [tbCountry], [VELRANEXGrupoID], [VQvtaClienteFonoParticular]";
		}
		else if ( ( AV16OrderedBy == 49 ) && ( AV17OrderedDsc ) )
		{
			sOrderString += " ORDER BY [tbCountry] DESC, [VELRANEXGrupoID] DESC, [VQvtaClienteFonoParticular] DESC";
		}
		else if ( ( AV16OrderedBy == 50 ) && ! AV17OrderedDsc )
		{
			sOrderString += " ORDER BY [tbCountry], [VELRANEXGrupoID], [VQvtaClienteFonoCelular]";
		}
		else if ( ( AV16OrderedBy == 50 ) && ( AV17OrderedDsc ) )
		{
			sOrderString += " ORDER BY [tbCountry] DESC, [VELRANEXGrupoID] DESC, [VQvtaClienteFonoCelular] DESC";
		}
		else if ( ( AV16OrderedBy == 51 ) && ! AV17OrderedDsc )
		{
			sOrderString += " ORDER BY [tbCountry], [VELRANEXGrupoID], [VQvtaContactoPaterno]";
		}
		else if ( ( AV16OrderedBy == 51 ) && ( AV17OrderedDsc ) )
		{
			sOrderString += " ORDER BY [tbCountry] DESC, [VELRANEXGrupoID] DESC, [VQvtaContactoPaterno] DESC";
		}
		else if ( ( AV16OrderedBy == 52 ) && ! AV17OrderedDsc )
		{
			sOrderString += " ORDER BY [tbCountry], [VELRANEXGrupoID], [VQvtaContactoMaterno]";
		}
		else if ( ( AV16OrderedBy == 52 ) && ( AV17OrderedDsc ) )
		{
			sOrderString += " ORDER BY [tbCountry] DESC, [VELRANEXGrupoID] DESC, [VQvtaContactoMaterno] DESC";
		}
		else if ( ( AV16OrderedBy == 53 ) && ! AV17OrderedDsc )
		{
			sOrderString += " ORDER BY [tbCountry], [VELRANEXGrupoID], [VQvtaContactoNombres]";
		}
		else if ( ( AV16OrderedBy == 53 ) && ( AV17OrderedDsc ) )
		{
			sOrderString += " ORDER BY [tbCountry] DESC, [VELRANEXGrupoID] DESC, [VQvtaContactoNombres] DESC";
		}
		else if ( ( AV16OrderedBy == 54 ) && ! AV17OrderedDsc )
		{
			sOrderString += " ORDER BY [tbCountry], [VELRANEXGrupoID], [VQvtaContactoFono]";
		}
		else if ( ( AV16OrderedBy == 54 ) && ( AV17OrderedDsc ) )
		{
			sOrderString += " ORDER BY [tbCountry] DESC, [VELRANEXGrupoID] DESC, [VQvtaContactoFono] DESC";
		}
		else if ( ( AV16OrderedBy == 55 ) && ! AV17OrderedDsc )
		{
			sOrderString += " ORDER BY [tbCountry], [VELRANEXGrupoID], [VQvtaNotaVenta]";
		}
		else if ( ( AV16OrderedBy == 55 ) && ( AV17OrderedDsc ) )
		{
			sOrderString += " ORDER BY [tbCountry] DESC, [VELRANEXGrupoID] DESC, [VQvtaNotaVenta] DESC";
		}
		else if ( ( AV16OrderedBy == 56 ) && ! AV17OrderedDsc )
		{
			sOrderString += " ORDER BY [tbCountry], [VELRANEXGrupoID], [VQvtaProcesoFechaEnvio]";
		}
		else if ( ( AV16OrderedBy == 56 ) && ( AV17OrderedDsc ) )
		{
			sOrderString += " ORDER BY [tbCountry] DESC, [VELRANEXGrupoID] DESC, [VQvtaProcesoFechaEnvio] DESC";
		}
		else if ( ( AV16OrderedBy == 57 ) && ! AV17OrderedDsc )
		{
			sOrderString += " ORDER BY [tbCountry], [VELRANEXGrupoID], [VQvtaCargaFecha]";
		}
		else if ( ( AV16OrderedBy == 57 ) && ( AV17OrderedDsc ) )
		{
			sOrderString += " ORDER BY [tbCountry] DESC, [VELRANEXGrupoID] DESC, [VQvtaCargaFecha] DESC";
		}
		else if ( ( AV16OrderedBy == 58 ) && ! AV17OrderedDsc )
		{
			sOrderString += " ORDER BY [tbCountry], [VELRANEXGrupoID], [VQvtaCargaHora]";
		}
		else if ( ( AV16OrderedBy == 58 ) && ( AV17OrderedDsc ) )
		{
			sOrderString += " ORDER BY [tbCountry] DESC, [VELRANEXGrupoID] DESC, [VQvtaCargaHora] DESC";
		}
		else if ( ( AV16OrderedBy == 59 ) && ! AV17OrderedDsc )
		{
			sOrderString += " ORDER BY [tbCountry], [VELRANEXGrupoID], [VQvtaHomologado]";
		}
		else if ( ( AV16OrderedBy == 59 ) && ( AV17OrderedDsc ) )
		{
			sOrderString += " ORDER BY [tbCountry] DESC, [VELRANEXGrupoID] DESC, [VQvtaHomologado] DESC";
		}
		else
		{
			// Any other AV16OrderedBy value, including 0, negatives or values above 59, lands
			// here. It sorts ascending by tbCountry, VELRANEXGrupoID, VQvtaSucursalId and
			// VQRecordId, and ignores AV17OrderedDsc. Because every branch appends an ORDER BY,
			// the OFFSET/FETCH clause below always has the ordering T-SQL needs for it.
			sOrderString += " ORDER BY [tbCountry], [VELRANEXGrupoID], [VQvtaSucursalId], [VQRecordId]";
		}
		// OFFSET skips @GXPagingFrom2 rows, and FETCH NEXT returns @GXPagingTo2 rows, or up to 1e9
		// rows when that value is 0 or negative. Example: from 20 and to 10 returns the 21st to
		// 30th sorted rows. @GXPagingTo2 appears twice in this text, which is why prmH007H2
		// declares it twice.
		cmdBufferH007H2="SELECT " + sSelectString + sFromString + sWhereString + sOrderString + " OFFSET @GXPagingFrom2 ROWS FETCH NEXT CAST((SELECT CASE WHEN @GXPagingTo2 > 0 THEN @GXPagingTo2 ELSE 1e9 END) AS INTEGER) ROWS ONLY";


		// Index 0 carries the SQL text and index 1 the flag array that pairs it with prmH007H2.
		return new Object[] {cmdBufferH007H2,GXv_int1};
	}

	/// <summary>
	/// Builds the count query for cursor 1 from the same 18 values. Its WHERE is built by the same
	/// checks as the row query, so when both builders get the same constraints the count describes
	/// the same set of rows the row query pages through. It has no ORDER BY or paging clause, since
	/// a count does not depend on them.
	/// </summary>
	protected Object[] conditional_H007H3(IGxContext context, String AV18DynamicFiltersSelector1 ,
			short AV19DynamicFiltersOperator1 ,
			long AV20VQvtaEmpresaId1 ,
			bool AV21DynamicFiltersEnabled2 ,
			String AV22DynamicFiltersSelector2 ,
			short AV23DynamicFiltersOperator2 ,
			long AV24VQvtaEmpresaId2 ,
			bool AV25DynamicFiltersEnabled3 ,
			String AV26DynamicFiltersSelector3 ,
			short AV27DynamicFiltersOperator3 ,
			long AV28VQvtaEmpresaId3 ,
			long A46VQvtaEmpresaId ,
			short AV16OrderedBy ,
			bool AV17OrderedDsc ,
			String AV8tbCountry ,
			String AV9VELRANEXGrupoID ,
			String A1tbCountry ,
			String A2VELRANEXGrupoID )
	{
		// Filled exactly as in the row builder; this WHERE text is the only variable part of the
		// count statement.
		StringBuilder sWhereString = new StringBuilder(0);
		/* Using cursor H007H3 */
		string cmdBufferH007H3;
		// Eleven flags, one per entry of prmH007H3. The layout matches slots 0 to 10 of the row
		// query's flags, with no paging slots.
		short[] GXv_int2 = new short[11];
		string sSelectString;
		// Holds the whole SELECT and FROM in one string. The result is a single column, read in
		// getResults case 1.
		sSelectString = "SELECT COUNT(*) FROM [JsonVehicleQuote]";
		AddWhere(sWhereString, "([tbCountry] = @AV8tbCountry and [VELRANEXGrupoID] = @AV9VELRANEXGrupoID)");
		// These filter checks must stay identical to those in conditional_H007H2. If one builder
		// changes alone, the count no longer describes the rows the other query returns.
		if ( ( StringUtil.StrCmp(AV18DynamicFiltersSelector1, "VQVTAEMPRESAID") == 0 ) && ( AV19DynamicFiltersOperator1 == 0 ) && ! ( (0==AV20VQvtaEmpresaId1) ) )
		{
			AddWhere(sWhereString, "([VQvtaEmpresaId] < @AV20VQvtaEmpresaId1)");
		}
		else
		{
			GXv_int2[2] = 1;
		}
		if ( ( StringUtil.StrCmp(AV18DynamicFiltersSelector1, "VQVTAEMPRESAID") == 0 ) && ( AV19DynamicFiltersOperator1 == 1 ) && ! ( (0==AV20VQvtaEmpresaId1) ) )
		{
			AddWhere(sWhereString, "([VQvtaEmpresaId] = @AV20VQvtaEmpresaId1)");
		}
		else
		{
			GXv_int2[3] = 1;
		}
		if ( ( StringUtil.StrCmp(AV18DynamicFiltersSelector1, "VQVTAEMPRESAID") == 0 ) && ( AV19DynamicFiltersOperator1 == 2 ) && ! ( (0==AV20VQvtaEmpresaId1) ) )
		{
			AddWhere(sWhereString, "([VQvtaEmpresaId] > @AV20VQvtaEmpresaId1)");
		}
		else
		{
			GXv_int2[4] = 1;
		}
		if ( AV21DynamicFiltersEnabled2 && ( StringUtil.StrCmp(AV22DynamicFiltersSelector2, "VQVTAEMPRESAID") == 0 ) && ( AV23DynamicFiltersOperator2 == 0 ) && ! ( (0==AV24VQvtaEmpresaId2) ) )
		{
			AddWhere(sWhereString, "([VQvtaEmpresaId] < @AV24VQvtaEmpresaId2)");
		}
		else
		{
			GXv_int2[5] = 1;
		}
		if ( AV21DynamicFiltersEnabled2 && ( StringUtil.StrCmp(AV22DynamicFiltersSelector2, "VQVTAEMPRESAID") == 0 ) && ( AV23DynamicFiltersOperator2 == 1 ) && ! ( (0==AV24VQvtaEmpresaId2) ) )
		{
			AddWhere(sWhereString, "([VQvtaEmpresaId] = @AV24VQvtaEmpresaId2)");
		}
		else
		{
			GXv_int2[6] = 1;
		}
		if ( AV21DynamicFiltersEnabled2 && ( StringUtil.StrCmp(AV22DynamicFiltersSelector2, "VQVTAEMPRESAID") == 0 ) && ( AV23DynamicFiltersOperator2 == 2 ) && ! ( (0==AV24VQvtaEmpresaId2) ) )
		{
			AddWhere(sWhereString, "([VQvtaEmpresaId] > @AV24VQvtaEmpresaId2)");
		}
		else
		{
			GXv_int2[7] = 1;
		}
		if ( AV25DynamicFiltersEnabled3 && ( StringUtil.StrCmp(AV26DynamicFiltersSelector3, "VQVTAEMPRESAID") == 0 ) && ( AV27DynamicFiltersOperator3 == 0 ) && ! ( (0==AV28VQvtaEmpresaId3) ) )
		{
			AddWhere(sWhereString, "([VQvtaEmpresaId] < @AV28VQvtaEmpresaId3)");
		}
		else
		{
			GXv_int2[8] = 1;
		}
		if ( AV25DynamicFiltersEnabled3 && ( StringUtil.StrCmp(AV26DynamicFiltersSelector3, "VQVTAEMPRESAID") == 0 ) && ( AV27DynamicFiltersOperator3 == 1 ) && ! ( (0==AV28VQvtaEmpresaId3) ) )
		{
			AddWhere(sWhereString, "([VQvtaEmpresaId] = @AV28VQvtaEmpresaId3)");
		}
		else
		{
			GXv_int2[9] = 1;
		}
		if ( AV25DynamicFiltersEnabled3 && ( StringUtil.StrCmp(AV26DynamicFiltersSelector3, "VQVTAEMPRESAID") == 0 ) && ( AV27DynamicFiltersOperator3 == 2 ) && ! ( (0==AV28VQvtaEmpresaId3) ) )
		{
			AddWhere(sWhereString, "([VQvtaEmpresaId] > @AV28VQvtaEmpresaId3)");
		}
		else
		{
			GXv_int2[10] = 1;
		}
		// No paging placeholders are appended, which is why prmH007H3 declares none.
		cmdBufferH007H3=sSelectString + sWhereString;


		// Same return shape as the row builder: SQL text first, then flags.
		return new Object[] {cmdBufferH007H3,GXv_int2};
	}

	/// <summary>
	/// Dispatches by cursor index to the builder for that query. dynConstraints must hold 18 boxed
	/// values in the builders' parameter order with exact runtime types (String, short, long,
	/// bool), since each is unboxed by a cast. For example, a boxed int where a short is expected
	/// throws InvalidCastException.
	/// </summary>
	public override Object [] getDynamicStatement( int cursor ,
			IGxContext context ,
			Object [] dynConstraints )
	{
		switch ( cursor )
		{
			// Cursor 0 is the paged row query.
			case 0 :
				// Positions 0 to 17 of dynConstraints map to the builder's parameters in
				// declaration order, and both cases use the same mapping.
				return conditional_H007H2(context, (String)dynConstraints[0] , (short)dynConstraints[1] , (long)dynConstraints[2] , (bool)dynConstraints[3] , (String)dynConstraints[4] , (short)dynConstraints[5] , (long)dynConstraints[6] , (bool)dynConstraints[7] , (String)dynConstraints[8] , (short)dynConstraints[9] , (long)dynConstraints[10] , (long)dynConstraints[11] , (short)dynConstraints[12] , (bool)dynConstraints[13] , (String)dynConstraints[14] , (String)dynConstraints[15] , (String)dynConstraints[16] , (String)dynConstraints[17] );
			// Cursor 1 is the count query with the same filters.
			case 1 :
				return conditional_H007H3(context, (String)dynConstraints[0] , (short)dynConstraints[1] , (long)dynConstraints[2] , (bool)dynConstraints[3] , (String)dynConstraints[4] , (short)dynConstraints[5] , (long)dynConstraints[6] , (bool)dynConstraints[7] , (String)dynConstraints[8] , (short)dynConstraints[9] , (long)dynConstraints[10] , (long)dynConstraints[11] , (short)dynConstraints[12] , (bool)dynConstraints[13] , (String)dynConstraints[14] , (String)dynConstraints[15] , (String)dynConstraints[16] , (String)dynConstraints[17] );
		}
		// Any cursor index other than 0 or 1 goes to the base class.
		return base.getDynamicStatement(cursor, context, dynConstraints);
	}

	/// <summary>
	/// Returns the two cursors in index order: position 0 is the row query and position 1 the
	/// count. The same indices select the statement in getDynamicStatement and the reader in
	/// getResults.
	/// </summary>
	public ICursor[] getCursors( )
	{
		// Must run before def is read, because def stays null until this call fills it.
		cursorDefinitions();
		// A new array and new cursor objects are created on each call, while the CursorDef entries
		// they wrap come from the shared static def.
		Cursor[] cmdBufferCursors = new Cursor[]{
			 new ForEachCursor(def[0])
			,new ForEachCursor(def[1])
		};
		return cmdBufferCursors;
	}

	/// <summary>
	/// Fills the static def on first use and does nothing on later calls. Each parameter list
	/// declares one entry per placeholder occurrence, in the order the builders can add them, which
	/// is the order the flag arrays index.
	/// </summary>
	private void cursorDefinitions( )
	{
		if ( def == null )
		{
			Object[] prmH007H2 ;
			// Fourteen entries. Each EmpresaId name repeats three times because each filter slot
			// has three exclusive comparisons, each with its own placeholder. @GXPagingTo2 repeats
			// because the FETCH expression uses it twice. The EmpresaId values are declared as
			// Decimal with 10 digits and scale 0.
			prmH007H2 = new Object[] {
					new ParDef("@AV8tbCountry", GXType.NChar, 3, 0),
					new ParDef("@AV9VELRANEXGrupoID", GXType.NChar, 20, 0),
					new ParDef("@AV20VQvtaEmpresaId1", GXType.Decimal, 10, 0),
					new ParDef("@AV20VQvtaEmpresaId1", GXType.Decimal, 10, 0),
					new ParDef("@AV20VQvtaEmpresaId1", GXType.Decimal, 10, 0),
					new ParDef("@AV24VQvtaEmpresaId2", GXType.Decimal, 10, 0),
					new ParDef("@AV24VQvtaEmpresaId2", GXType.Decimal, 10, 0),
					new ParDef("@AV24VQvtaEmpresaId2", GXType.Decimal, 10, 0),
					new ParDef("@AV28VQvtaEmpresaId3", GXType.Decimal, 10, 0),
					new ParDef("@AV28VQvtaEmpresaId3", GXType.Decimal, 10, 0),
					new ParDef("@AV28VQvtaEmpresaId3", GXType.Decimal, 10, 0),
					new ParDef("@GXPagingFrom2", GXType.Int32, 9, 0),
					new ParDef("@GXPagingTo2", GXType.Int32, 9, 0),
					new ParDef("@GXPagingTo2", GXType.Int32, 9, 0)
			};
			Object[] prmH007H3 ;
			// The same list as prmH007H2 without the three paging entries, matching the count
			// query's 11 flags.
			prmH007H3 = new Object[] {
					new ParDef("@AV8tbCountry", GXType.NChar, 3, 0),
					new ParDef("@AV9VELRANEXGrupoID", GXType.NChar, 20, 0),
					new ParDef("@AV20VQvtaEmpresaId1", GXType.Decimal, 10, 0),
					new ParDef("@AV20VQvtaEmpresaId1", GXType.Decimal, 10, 0),
					new ParDef("@AV20VQvtaEmpresaId1", GXType.Decimal, 10, 0),
					new ParDef("@AV24VQvtaEmpresaId2", GXType.Decimal, 10, 0),
					new ParDef("@AV24VQvtaEmpresaId2", GXType.Decimal, 10, 0),
					new ParDef("@AV24VQvtaEmpresaId2", GXType.Decimal, 10, 0),
					new ParDef("@AV28VQvtaEmpresaId3", GXType.Decimal, 10, 0),
					new ParDef("@AV28VQvtaEmpresaId3", GXType.Decimal, 10, 0),
					new ParDef("@AV28VQvtaEmpresaId3", GXType.Decimal, 10, 0)
			};
			// The order of this array fixes cursor indices 0 and 1 used throughout the class. Both
			// definitions use the same error mask, and caching is off for both.
			def= new CursorDef[] {
					new CursorDef("H007H2", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH007H2 , 11, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("H007H3", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH007H3 , 1, GxCacheFrequency.OFF ,true,false )
			};
		}
	}

	/// <summary>
	/// Copies the current row of the given cursor into buf, where each element is a preallocated
	/// typed array and only its element 0 is written. The caller must size and type buf to the
	/// cursor's layout, since a wrong array type fails at the cast.
	/// </summary>
	public void getResults( int cursor ,
			IFieldGetter rslt ,
			Object[] buf )
	{
      // A cursor index other than 0 or 1 writes nothing into buf.
      switch ( cursor )
      {
            // Reads the row query's 61 columns by ordinal into buf. Most columns are followed by a
            // wasNull flag in the next buf slot. tbCountry, VELRANEXGrupoID, VQRecordId and
            // VQvtaSucursalId have no flag. The buf slot numbers therefore do not follow the
            // ordinals, so shifting one read shifts all later slots.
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
               ((string[]) buf[14])[0] = rslt.getVarchar(9);
               ((bool[]) buf[15])[0] = rslt.wasNull(9);
               ((string[]) buf[16])[0] = rslt.getVarchar(10);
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
               ((long[]) buf[30])[0] = rslt.getLong(17);
               ((bool[]) buf[31])[0] = rslt.wasNull(17);
               ((string[]) buf[32])[0] = rslt.getVarchar(18);
               ((bool[]) buf[33])[0] = rslt.wasNull(18);
               ((long[]) buf[34])[0] = rslt.getLong(19);
               ((bool[]) buf[35])[0] = rslt.wasNull(19);
               ((DateTime[]) buf[36])[0] = rslt.getGXDate(20);
               ((bool[]) buf[37])[0] = rslt.wasNull(20);
               ((string[]) buf[38])[0] = rslt.getVarchar(21);
               ((bool[]) buf[39])[0] = rslt.wasNull(21);
               ((string[]) buf[40])[0] = rslt.getVarchar(22);
               ((bool[]) buf[41])[0] = rslt.wasNull(22);
               ((string[]) buf[42])[0] = rslt.getVarchar(23);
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
               ((long[]) buf[56])[0] = rslt.getLong(30);
               ((bool[]) buf[57])[0] = rslt.wasNull(30);
               ((string[]) buf[58])[0] = rslt.getVarchar(31);
               ((bool[]) buf[59])[0] = rslt.wasNull(31);
               ((long[]) buf[60])[0] = rslt.getLong(32);
               ((bool[]) buf[61])[0] = rslt.wasNull(32);
               ((string[]) buf[62])[0] = rslt.getVarchar(33);
               ((bool[]) buf[63])[0] = rslt.wasNull(33);
               ((string[]) buf[64])[0] = rslt.getVarchar(34);
               ((bool[]) buf[65])[0] = rslt.wasNull(34);
               ((string[]) buf[66])[0] = rslt.getVarchar(35);
               ((bool[]) buf[67])[0] = rslt.wasNull(35);
               ((string[]) buf[68])[0] = rslt.getVarchar(36);
               ((bool[]) buf[69])[0] = rslt.wasNull(36);
               ((string[]) buf[70])[0] = rslt.getVarchar(37);
               ((bool[]) buf[71])[0] = rslt.wasNull(37);
               ((string[]) buf[72])[0] = rslt.getVarchar(38);
               ((bool[]) buf[73])[0] = rslt.wasNull(38);
               ((DateTime[]) buf[74])[0] = rslt.getGXDate(39);
               ((bool[]) buf[75])[0] = rslt.wasNull(39);
               ((DateTime[]) buf[76])[0] = rslt.getGXDate(40);
               ((bool[]) buf[77])[0] = rslt.wasNull(40);
               ((long[]) buf[78])[0] = rslt.getLong(41);
               ((bool[]) buf[79])[0] = rslt.wasNull(41);
               ((long[]) buf[80])[0] = rslt.getLong(42);
               ((bool[]) buf[81])[0] = rslt.wasNull(42);
               ((long[]) buf[82])[0] = rslt.getLong(43);
               ((bool[]) buf[83])[0] = rslt.wasNull(43);
               ((string[]) buf[84])[0] = rslt.getVarchar(44);
               ((bool[]) buf[85])[0] = rslt.wasNull(44);
               ((string[]) buf[86])[0] = rslt.getVarchar(45);
               ((bool[]) buf[87])[0] = rslt.wasNull(45);
               ((string[]) buf[88])[0] = rslt.getVarchar(46);
               ((bool[]) buf[89])[0] = rslt.wasNull(46);
               ((string[]) buf[90])[0] = rslt.getVarchar(47);
               ((bool[]) buf[91])[0] = rslt.wasNull(47);
               ((long[]) buf[92])[0] = rslt.getLong(48);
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
               ((long[]) buf[106])[0] = rslt.getLong(55);
               ((bool[]) buf[107])[0] = rslt.wasNull(55);
               ((string[]) buf[108])[0] = rslt.getVarchar(56);
               ((bool[]) buf[109])[0] = rslt.wasNull(56);
               ((string[]) buf[110])[0] = rslt.getVarchar(57);
               ((bool[]) buf[111])[0] = rslt.wasNull(57);
               ((string[]) buf[112])[0] = rslt.getVarchar(58);
               ((bool[]) buf[113])[0] = rslt.wasNull(58);
               ((long[]) buf[114])[0] = rslt.getLong(59);
               ((bool[]) buf[115])[0] = rslt.wasNull(59);
               ((string[]) buf[116])[0] = rslt.getString(60, 30);
               ((long[]) buf[117])[0] = rslt.getLong(61);
               // Case 0 fills buf slots 0 to 117: 61 value slots plus 57 null flags.
               return;
            // The count query returns one column, read as a long into buf[0]. No null flag is
            // read, because COUNT(*) yields 0 rather than null when no row matches.
            case 1 :
               ((long[]) buf[0])[0] = rslt.getLong(1);
               return;
      }
	}

}
}
