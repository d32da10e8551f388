/*
 * Builds the SQL Server queries for a filtered, paged listing of rows from the JsonStockVehicle
 * table, plus a second query that counts all matching rows. getDynamicStatement sends cursor 0 to
 * conditional_H007G2 and cursor 1 to conditional_H007G3. Both turn a fixed tbCountry and
 * VELRANEXGrupoID scope and up to three dynamic filters on SVvehiEmpresaId into SQL text and a
 * short flag array. getCursors must run before either cursor is used, because it builds the static
 * parameter definitions whose order those flag arrays follow. getResults then copies each fetched
 * row, column by column, into the caller's typed buffers.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;

namespace GeneXus.Programs {
	/// <summary>
	/// Supplies statement text, parameter definitions and result mapping for two cursors. Both
	/// conditional methods share one WHERE-building scheme, so any change to a filter must be made
	/// in both alike, or the count will stop matching the pages.
	/// </summary>
	public class jaltavia__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Builds the page query for cursor 0 and returns a two-element array: the SQL text, then a
		/// 14-slot short array whose positions follow prmH007G2 one to one. A slot is set to 1 when
		/// the clause that uses that parameter was not added, so its declared parameter has no
		/// placeholder in the text. Slots 0 and 1 (country, group) and 11 to 13 (paging) stay 0,
		/// because those placeholders are always present.
		/// </summary>
		protected Object[] conditional_H007G2( IGxContext context ,
                                             String AV18DynamicFiltersSelector1 ,
                                             short AV19DynamicFiltersOperator1 ,
                                             long AV20SVvehiEmpresaId1 ,
                                             bool AV21DynamicFiltersEnabled2 ,
                                             String AV22DynamicFiltersSelector2 ,
                                             short AV23DynamicFiltersOperator2 ,
                                             long AV24SVvehiEmpresaId2 ,
                                             bool AV25DynamicFiltersEnabled3 ,
                                             String AV26DynamicFiltersSelector3 ,
                                             short AV27DynamicFiltersOperator3 ,
                                             long AV28SVvehiEmpresaId3 ,
                                             long A27SVvehiEmpresaId ,
                                             short AV16OrderedBy ,
                                             bool AV17OrderedDsc ,
                                             String AV8tbCountry ,
                                             String AV9VELRANEXGrupoID ,
                                             String A1tbCountry ,
                                             String A2VELRANEXGrupoID )
		{
			System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
			String scmdbuf;
			// Slots default to 0. Only the filter branches below write 1, at indexes 2 to 10,
			// three per filter row.
			short[] GXv_int1 = new short[14];
			Object[] GXv_Object2 = new Object[2];
			String sSelectString;
			String sFromString;
			String sOrderString;
			// Column order here fixes the ordinals that getResults reads: position 1 is tbCountry
			// and position 32 is SVvehiSucursalId. Reordering, adding or removing a column means
			// updating getResults in step.
			sSelectString = " [tbCountry], [VELRANEXGrupoID], [SvvehHomologado], [SVvehCargaHora], [SVVehCargaFecha], [SVvehiNumero_Serie], [SVvehiGastos], [SVvehiFechaProceso], [SVvehiFecha_Ingreso], [SVvehiFecha_Documento], [SVvehiNumero_Documento], [SVvehiDocumento_Compra], [SVvehiEstado], [SVvehiCosto_Compra], [SVvehiAgno], [SVvehiVersion], [SVvehiModelo], [SVvehiMarca], [SVvehiColor], [SVvehiCodigo_Interno], [SVvehiPlaca_Patente], [SVvehiNumero_Motor], [SVvehiNumero_VIN], [SVvehiNuevo_Usado], [SVvehiCondicion], [SVvehiCondicionId], [SVvehiSucursalComuna], [SVvehiSucursal], [SVvehiEmpresa], [SVvehiEmpresaId], [SVRecordId], [SVvehiSucursalId]";
			sFromString = " FROM [JsonStockVehicle]";
			// Starts empty and receives exactly one ORDER BY below, because the if-else chain
			// always ends in some branch.
			sOrderString = "";
			// Added unconditionally, so every page is scoped to one country and group pair. Its
			// two parameters are the first two ParDefs and are never flagged.
			AddWhere(sWhereString, "([tbCountry] = @AV8tbCountry and [VELRANEXGrupoID] = @AV9VELRANEXGrupoID)");
			// The first filter row has no enabled flag, unlike rows two and three. It applies only
			// when the selector is SVVEHIEMPRESAID and the value is nonzero, so a value of 0 means
			// no filter. Operator 0 gives less-than, 1 gives equals and 2 gives greater-than; any
			// other operator adds nothing and all three slots get flagged. Example: selector
			// SVVEHIEMPRESAID, operator 1, value 42, rows two and three disabled. That adds only
			// [SVvehiEmpresaId] = @AV20SVvehiEmpresaId1 and yields flags
			// [0,0,1,0,1,1,1,1,1,1,1,0,0,0].
			if ( ( StringUtil.StrCmp(AV18DynamicFiltersSelector1, "SVVEHIEMPRESAID") == 0 ) && ( AV19DynamicFiltersOperator1 == 0 ) && ( ! (0==AV20SVvehiEmpresaId1) ) )
			{
				AddWhere(sWhereString, "([SVvehiEmpresaId] < @AV20SVvehiEmpresaId1)");
			}
			else
			{
				// Slot 2 matches the first @AV20SVvehiEmpresaId1 ParDef, the one used by the
				// less-than clause.
				GXv_int1[2] = 1;
			}
			if ( ( StringUtil.StrCmp(AV18DynamicFiltersSelector1, "SVVEHIEMPRESAID") == 0 ) && ( AV19DynamicFiltersOperator1 == 1 ) && ( ! (0==AV20SVvehiEmpresaId1) ) )
			{
				AddWhere(sWhereString, "([SVvehiEmpresaId] = @AV20SVvehiEmpresaId1)");
			}
			else
			{
				// Slot 3 is the second @AV20SVvehiEmpresaId1 ParDef, used by the equality clause.
				GXv_int1[3] = 1;
			}
			// Greater-than clause. The three operator checks exclude one another, so each row adds
			// at most one clause and the other two slots of that row are flagged.
			if ( ( StringUtil.StrCmp(AV18DynamicFiltersSelector1, "SVVEHIEMPRESAID") == 0 ) && ( AV19DynamicFiltersOperator1 == 2 ) && ( ! (0==AV20SVvehiEmpresaId1) ) )
			{
				AddWhere(sWhereString, "([SVvehiEmpresaId] > @AV20SVvehiEmpresaId1)");
			}
			else
			{
				GXv_int1[4] = 1;
			}
			// The second row also needs AV21DynamicFiltersEnabled2. With that false, slots 5 to 7
			// are all flagged whatever the selector, operator or value.
			if ( AV21DynamicFiltersEnabled2 && ( StringUtil.StrCmp(AV22DynamicFiltersSelector2, "SVVEHIEMPRESAID") == 0 ) && ( AV23DynamicFiltersOperator2 == 0 ) && ( ! (0==AV24SVvehiEmpresaId2) ) )
			{
				AddWhere(sWhereString, "([SVvehiEmpresaId] < @AV24SVvehiEmpresaId2)");
			}
			else
			{
				// Slot 5 is the first @AV24SVvehiEmpresaId2 ParDef.
				GXv_int1[5] = 1;
			}
			if ( AV21DynamicFiltersEnabled2 && ( StringUtil.StrCmp(AV22DynamicFiltersSelector2, "SVVEHIEMPRESAID") == 0 ) && ( AV23DynamicFiltersOperator2 == 1 ) && ( ! (0==AV24SVvehiEmpresaId2) ) )
			{
				AddWhere(sWhereString, "([SVvehiEmpresaId] = @AV24SVvehiEmpresaId2)");
			}
			else
			{
				GXv_int1[6] = 1;
			}
			if ( AV21DynamicFiltersEnabled2 && ( StringUtil.StrCmp(AV22DynamicFiltersSelector2, "SVVEHIEMPRESAID") == 0 ) && ( AV23DynamicFiltersOperator2 == 2 ) && ( ! (0==AV24SVvehiEmpresaId2) ) )
			{
				AddWhere(sWhereString, "([SVvehiEmpresaId] > @AV24SVvehiEmpresaId2)");
			}
			else
			{
				GXv_int1[7] = 1;
			}
			// The third row mirrors the second, with its own enabled flag and value. Several rows
			// can apply at once: a greater-than on row two and a less-than on row three together
			// bound SVvehiEmpresaId to a range.
			if ( AV25DynamicFiltersEnabled3 && ( StringUtil.StrCmp(AV26DynamicFiltersSelector3, "SVVEHIEMPRESAID") == 0 ) && ( AV27DynamicFiltersOperator3 == 0 ) && ( ! (0==AV28SVvehiEmpresaId3) ) )
			{
				AddWhere(sWhereString, "([SVvehiEmpresaId] < @AV28SVvehiEmpresaId3)");
			}
			else
			{
				// Slots 8 to 10 hold the three row-three value copies.
				GXv_int1[8] = 1;
			}
			if ( AV25DynamicFiltersEnabled3 && ( StringUtil.StrCmp(AV26DynamicFiltersSelector3, "SVVEHIEMPRESAID") == 0 ) && ( AV27DynamicFiltersOperator3 == 1 ) && ( ! (0==AV28SVvehiEmpresaId3) ) )
			{
				AddWhere(sWhereString, "([SVvehiEmpresaId] = @AV28SVvehiEmpresaId3)");
			}
			else
			{
				GXv_int1[9] = 1;
			}
			if ( AV25DynamicFiltersEnabled3 && ( StringUtil.StrCmp(AV26DynamicFiltersSelector3, "SVVEHIEMPRESAID") == 0 ) && ( AV27DynamicFiltersOperator3 == 2 ) && ( ! (0==AV28SVvehiEmpresaId3) ) )
			{
				AddWhere(sWhereString, "([SVvehiEmpresaId] > @AV28SVvehiEmpresaId3)");
			}
			else
			{
				// Slot 10 is the last filter slot. Slots 11 to 13 belong to the paging
				// placeholders and are never flagged.
				GXv_int1[10] = 1;
			}
			// An order key from 1 to 30 picks a third sort column after country and group.
			// AV17OrderedDsc makes all three columns descending, not just the third. Example: key
			// 4 with descending gives ORDER BY [tbCountry] DESC, [VELRANEXGrupoID] DESC,
			// [SVvehiEmpresa] DESC.
			if ( ( AV16OrderedBy == 1 ) && ! AV17OrderedDsc )
			{
				sOrderString += " ORDER BY [tbCountry], [VELRANEXGrupoID], [SVvehiEmpresaId]";
			}
			else if ( ( AV16OrderedBy == 1 ) && ( AV17OrderedDsc ) )
			{
				// Descending applies to the scope columns as well, so pages also walk country and
				// group in reverse.
				sOrderString += " ORDER BY [tbCountry] DESC, [VELRANEXGrupoID] DESC, [SVvehiEmpresaId] DESC";
			}
			else if ( ( AV16OrderedBy == 2 ) && ! AV17OrderedDsc )
			{
				sOrderString += " ORDER BY [tbCountry], [VELRANEXGrupoID], [SVvehiSucursalId]";
			}
			else if ( ( AV16OrderedBy == 2 ) && ( AV17OrderedDsc ) )
			{
				sOrderString += " ORDER BY [tbCountry] DESC, [VELRANEXGrupoID] DESC, [SVvehiSucursalId] DESC";
			}
			else if ( ( AV16OrderedBy == 3 ) && ! AV17OrderedDsc )
			{
				sOrderString += " ORDER BY [tbCountry], [VELRANEXGrupoID], [SVRecordId]";
			}
			else if ( ( AV16OrderedBy == 3 ) && ( AV17OrderedDsc ) )
			{
				sOrderString += " ORDER BY [tbCountry] DESC, [VELRANEXGrupoID] DESC, [SVRecordId] DESC";
			}
			else if ( ( AV16OrderedBy == 4 ) && ! AV17OrderedDsc )
			{
				sOrderString += " ORDER BY [tbCountry], [VELRANEXGrupoID], [SVvehiEmpresa]";
			}
			else if ( ( AV16OrderedBy == 4 ) && ( AV17OrderedDsc ) )
			{
				sOrderString += " ORDER BY [tbCountry] DESC, [VELRANEXGrupoID] DESC, [SVvehiEmpresa] DESC";
			}
			else if ( ( AV16OrderedBy == 5 ) && ! AV17OrderedDsc )
			{
				sOrderString += " ORDER BY [tbCountry], [VELRANEXGrupoID], [SVvehiSucursal]";
			}
			else if ( ( AV16OrderedBy == 5 ) && ( AV17OrderedDsc ) )
			{
				sOrderString += " ORDER BY [tbCountry] DESC, [VELRANEXGrupoID] DESC, [SVvehiSucursal] DESC";
			}
			else if ( ( AV16OrderedBy == 6 ) && ! AV17OrderedDsc )
			{
				sOrderString += " ORDER BY [tbCountry], [VELRANEXGrupoID], [SVvehiSucursalComuna]";
			}
			else if ( ( AV16OrderedBy == 6 ) && ( AV17OrderedDsc ) )
			{
				sOrderString += " ORDER BY [tbCountry] DESC, [VELRANEXGrupoID] DESC, [SVvehiSucursalComuna] DESC";
			}
			else if ( ( AV16OrderedBy == 7 ) && ! AV17OrderedDsc )
			{
				sOrderString += " ORDER BY [tbCountry], [VELRANEXGrupoID], [SVvehiCondicionId]";
			}
			else if ( ( AV16OrderedBy == 7 ) && ( AV17OrderedDsc ) )
			{
				sOrderString += " ORDER BY [tbCountry] DESC, [VELRANEXGrupoID] DESC, [SVvehiCondicionId] DESC";
			}
			else if ( ( AV16OrderedBy == 8 ) && ! AV17OrderedDsc )
			{
				sOrderString += " ORDER BY [tbCountry], [VELRANEXGrupoID], [SVvehiCondicion]";
			}
			else if ( ( AV16OrderedBy == 8 ) && ( AV17OrderedDsc ) )
			{
				sOrderString += " ORDER BY [tbCountry] DESC, [VELRANEXGrupoID] DESC, [SVvehiCondicion] DESC";
			}
			else if ( ( AV16OrderedBy == 9 ) && ! AV17OrderedDsc )
			{
				sOrderString += " ORDER BY [tbCountry], [VELRANEXGrupoID], [SVvehiNuevo_Usado]";
			}
			else if ( ( AV16OrderedBy == 9 ) && ( AV17OrderedDsc ) )
			{
				sOrderString += " ORDER BY [tbCountry] DESC, [VELRANEXGrupoID] DESC, [SVvehiNuevo_Usado] DESC";
			}
			else if ( ( AV16OrderedBy == 10 ) && ! AV17OrderedDsc )
			{
				sOrderString += " ORDER BY [tbCountry], [VELRANEXGrupoID], [SVvehiNumero_VIN]";
			}
			else if ( ( AV16OrderedBy == 10 ) && ( AV17OrderedDsc ) )
			{
				sOrderString += " ORDER BY [tbCountry] DESC, [VELRANEXGrupoID] DESC, [SVvehiNumero_VIN] DESC";
			}
			else if ( ( AV16OrderedBy == 11 ) && ! AV17OrderedDsc )
			{
				sOrderString += " ORDER BY [tbCountry], [VELRANEXGrupoID], [SVvehiNumero_Motor]";
			}
			else if ( ( AV16OrderedBy == 11 ) && ( AV17OrderedDsc ) )
			{
				sOrderString += " ORDER BY [tbCountry] DESC, [VELRANEXGrupoID] DESC, [SVvehiNumero_Motor] DESC";
			}
			else if ( ( AV16OrderedBy == 12 ) && ! AV17OrderedDsc )
			{
				sOrderString += " ORDER BY [tbCountry], [VELRANEXGrupoID], [SVvehiPlaca_Patente]";
			}
			else if ( ( AV16OrderedBy == 12 ) && ( AV17OrderedDsc ) )
			{
				sOrderString += " ORDER BY [tbCountry] DESC, [VELRANEXGrupoID] DESC, [SVvehiPlaca_Patente] DESC";
			}
			else if ( ( AV16OrderedBy == 13 ) && ! AV17OrderedDsc )
			{
				sOrderString += " ORDER BY [tbCountry], [VELRANEXGrupoID], [SVvehiCodigo_Interno]";
			}
			else if ( ( AV16OrderedBy == 13 ) && ( AV17OrderedDsc ) )
			{
				sOrderString += " ORDER BY [tbCountry] DESC, [VELRANEXGrupoID] DESC, [SVvehiCodigo_Interno] DESC";
			}
			else if ( ( AV16OrderedBy == 14 ) && ! AV17OrderedDsc )
			{
				sOrderString += " ORDER BY [tbCountry], [VELRANEXGrupoID], [SVvehiColor]";
			}
			else if ( ( AV16OrderedBy == 14 ) && ( AV17OrderedDsc ) )
			{
				sOrderString += " ORDER BY [tbCountry] DESC, [VELRANEXGrupoID] DESC, [SVvehiColor] DESC";
			}
			else if ( ( AV16OrderedBy == 15 ) && ! AV17OrderedDsc )
			{
				sOrderString += " ORDER BY [tbCountry], [VELRANEXGrupoID], [SVvehiMarca]";
			}
			else if ( ( AV16OrderedBy == 15 ) && ( AV17OrderedDsc ) )
			{
				sOrderString += " ORDER BY [tbCountry] DESC, [VELRANEXGrupoID] DESC, [SVvehiMarca] DESC";
			}
			else if ( ( AV16OrderedBy == 16 ) && ! AV17OrderedDsc )
			{
				sOrderString += " ORDER BY [tbCountry], [VELRANEXGrupoID], [SVvehiModelo]";
			}
			else if ( ( AV16OrderedBy == 16 ) && ( AV17OrderedDsc ) )
			{
				sOrderString += " ORDER BY [tbCountry] DESC, [VELRANEXGrupoID] DESC, [SVvehiModelo] DESC";
			}
			else if ( ( AV16OrderedBy == 17 ) && ! AV17OrderedDsc )
			{
				sOrderString += " ORDER BY [tbCountry], [VELRANEXGrupoID], [SVvehiVersion]";
			}
			else if ( ( AV16OrderedBy == 17 ) && ( AV17OrderedDsc ) )
			{
				sOrderString += " ORDER BY [tbCountry] DESC, [VELRANEXGrupoID] DESC, [SVvehiVersion] DESC";
			}
			else if ( ( AV16OrderedBy == 18 ) && ! AV17OrderedDsc )
			{
				sOrderString += " ORDER BY [tbCountry], [VELRANEXGrupoID], [SVvehiAgno]";
			}
			else if ( ( AV16OrderedBy == 18 ) && ( AV17OrderedDsc ) )
			{
				sOrderString += " ORDER BY [tbCountry] DESC, [VELRANEXGrupoID] DESC, [SVvehiAgno] DESC";
			}
			else if ( ( AV16OrderedBy == 19 ) && ! AV17OrderedDsc )
			{
				sOrderString += " ORDER BY [tbCountry], [VELRANEXGrupoID], [SVvehiCosto_Compra]";
			}
			else if ( ( AV16OrderedBy == 19 ) && ( AV17OrderedDsc ) )
			{
				sOrderString += " ORDER BY [tbCountry] DESC, [VELRANEXGrupoID] DESC, [SVvehiCosto_Compra] DESC";
			}
			else if ( ( AV16OrderedBy == 20 ) && ! AV17OrderedDsc )
			{
				sOrderString += " ORDER BY [tbCountry], [VELRANEXGrupoID], [SVvehiEstado]";
			}
			else if ( ( AV16OrderedBy == 20 ) && ( AV17OrderedDsc ) )
			{
				sOrderString += " ORDER BY [tbCountry] DESC, [VELRANEXGrupoID] DESC, [SVvehiEstado] DESC";
			}
			else if ( ( AV16OrderedBy == 21 ) && ! AV17OrderedDsc )
			{
				sOrderString += " ORDER BY [tbCountry], [VELRANEXGrupoID], [SVvehiDocumento_Compra]";
			}
			else if ( ( AV16OrderedBy == 21 ) && ( AV17OrderedDsc ) )
			{
				sOrderString += " ORDER BY [tbCountry] DESC, [VELRANEXGrupoID] DESC, [SVvehiDocumento_Compra] DESC";
			}
			else if ( ( AV16OrderedBy == 22 ) && ! AV17OrderedDsc )
			{
				sOrderString += " ORDER BY [tbCountry], [VELRANEXGrupoID], [SVvehiNumero_Documento]";
			}
			else if ( ( AV16OrderedBy == 22 ) && ( AV17OrderedDsc ) )
			{
				sOrderString += " ORDER BY [tbCountry] DESC, [VELRANEXGrupoID] DESC, [SVvehiNumero_Documento] DESC";
			}
			else if ( ( AV16OrderedBy == 23 ) && ! AV17OrderedDsc )
			{
				sOrderString += " ORDER BY [tbCountry], [VELRANEXGrupoID], [SVvehiFecha_Documento]";
			}
			else if ( ( AV16OrderedBy == 23 ) && ( AV17OrderedDsc ) )
			{
				sOrderString += " ORDER BY [tbCountry] DESC, [VELRANEXGrupoID] DESC, [SVvehiFecha_Documento] DESC";
			}
			else if ( ( AV16OrderedBy == 24 ) && ! AV17OrderedDsc )
			{
				sOrderString += " ORDER BY [tbCountry], [VELRANEXGrupoID], [SVvehiFecha_Ingreso]";
			}
			else if ( ( AV16OrderedBy == 24 ) && ( AV17OrderedDsc ) )
			{
				sOrderString += " ORDER BY [tbCountry] DESC, [VELRANEXGrupoID] DESC, [SVvehiFecha_Ingreso] DESC";
			}
			else if ( ( AV16OrderedBy == 25 ) && ! AV17OrderedDsc )
			{
				sOrderString += " ORDER BY [tbCountry], [VELRANEXGrupoID], [SVvehiFechaProceso]";
			}
			else if ( ( AV16OrderedBy == 25 ) && ( AV17OrderedDsc ) )
			{
				sOrderString += " ORDER BY [tbCountry] DESC, [VELRANEXGrupoID] DESC, [SVvehiFechaProceso] DESC";
			}
			else if ( ( AV16OrderedBy == 26 ) && ! AV17OrderedDsc )
			{
				sOrderString += " ORDER BY [tbCountry], [VELRANEXGrupoID], [SVvehiGastos]";
			}
			else if ( ( AV16OrderedBy == 26 ) && ( AV17OrderedDsc ) )
			{
				sOrderString += " ORDER BY [tbCountry] DESC, [VELRANEXGrupoID] DESC, [SVvehiGastos] DESC";
			}
			else if ( ( AV16OrderedBy == 27 ) && ! AV17OrderedDsc )
			{
				sOrderString += " ORDER BY [tbCountry], [VELRANEXGrupoID], [SVvehiNumero_Serie]";
			}
			else if ( ( AV16OrderedBy == 27 ) && ( AV17OrderedDsc ) )
			{
				sOrderString += " ORDER BY [tbCountry] DESC, [VELRANEXGrupoID] DESC, [SVvehiNumero_Serie] DESC";
			}
			else if ( ( AV16OrderedBy == 28 ) && ! AV17OrderedDsc )
			{
				sOrderString += " ORDER BY [tbCountry], [VELRANEXGrupoID], [SVVehCargaFecha]";
			}
			else if ( ( AV16OrderedBy == 28 ) && ( AV17OrderedDsc ) )
			{
				sOrderString += " ORDER BY [tbCountry] DESC, [VELRANEXGrupoID] DESC, [SVVehCargaFecha] DESC";
			}
			else if ( ( AV16OrderedBy == 29 ) && ! AV17OrderedDsc )
			{
				sOrderString += " ORDER BY [tbCountry], [VELRANEXGrupoID], [SVvehCargaHora]";
			}
			else if ( ( AV16OrderedBy == 29 ) && ( AV17OrderedDsc ) )
			{
				sOrderString += " ORDER BY [tbCountry] DESC, [VELRANEXGrupoID] DESC, [SVvehCargaHora] DESC";
			}
			else if ( ( AV16OrderedBy == 30 ) && ! AV17OrderedDsc )
			{
				sOrderString += " ORDER BY [tbCountry], [VELRANEXGrupoID], [SvvehHomologado]";
			}
			else if ( ( AV16OrderedBy == 30 ) && ( AV17OrderedDsc ) )
			{
				sOrderString += " ORDER BY [tbCountry] DESC, [VELRANEXGrupoID] DESC, [SvvehHomologado] DESC";
			}
			else
			{
				// Any key outside 1 to 30, including 0, lands here. This order ignores
				// AV17OrderedDsc and is always ascending. Every path produces an ORDER BY, which
				// SQL Server requires before the OFFSET/FETCH clause appended next.
				sOrderString += " ORDER BY [tbCountry], [VELRANEXGrupoID], [SVvehiSucursalId], [SVRecordId]";
			}
			// GXPagingFrom2 is the number of rows to skip, and GXPagingTo2 is the number of rows
			// to return, not an end index. A value of 0 or less falls back to 1e9 cast to INTEGER,
			// which in practice returns all remaining rows. Example: From 20 and To 10 return rows
			// 21 to 30 of the ordered set. GXPagingTo2 appears twice in this text, which is why
			// prmH007G2 declares it twice.
			scmdbuf = "SELECT " + sSelectString + sFromString + sWhereString + sOrderString + " OFFSET @GXPagingFrom2 ROWS FETCH NEXT CAST((SELECT CASE WHEN @GXPagingTo2 > 0 THEN @GXPagingTo2 ELSE 1e9 END) AS INTEGER) ROWS ONLY";
			// Element 0 carries the statement text and element 1 the parameter flag array.
			GXv_Object2[0] = scmdbuf;
			GXv_Object2[1] = GXv_int1;
			return GXv_Object2 ;
		}

		/// <summary>
		/// Builds the count query for cursor 1 with the same scope and filter rules as
		/// conditional_H007G2, so its total matches the rows the page query can reach. No order or
		/// paging is added, since COUNT(*) needs neither. The flag array has 11 slots to match
		/// prmH007G3, which lacks the three paging parameters. Indexes 2 to 10 refer to the same
		/// filter parameters as in the page query.
		/// </summary>
		protected Object[] conditional_H007G3( IGxContext context ,
                                             String AV18DynamicFiltersSelector1 ,
                                             short AV19DynamicFiltersOperator1 ,
                                             long AV20SVvehiEmpresaId1 ,
                                             bool AV21DynamicFiltersEnabled2 ,
                                             String AV22DynamicFiltersSelector2 ,
                                             short AV23DynamicFiltersOperator2 ,
                                             long AV24SVvehiEmpresaId2 ,
                                             bool AV25DynamicFiltersEnabled3 ,
                                             String AV26DynamicFiltersSelector3 ,
                                             short AV27DynamicFiltersOperator3 ,
                                             long AV28SVvehiEmpresaId3 ,
                                             long A27SVvehiEmpresaId ,
                                             short AV16OrderedBy ,
                                             bool AV17OrderedDsc ,
                                             String AV8tbCountry ,
                                             String AV9VELRANEXGrupoID ,
                                             String A1tbCountry ,
                                             String A2VELRANEXGrupoID )
		{
			// A fresh builder per call; nothing carries over between calls.
			System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
			String scmdbuf;
			// Eleven slots, indexed like prmH007G3.
			short[] GXv_int3 = new short[11];
			Object[] GXv_Object4 = new Object[2];
			// The WHERE text is appended to this only at the end, after every filter branch has
			// run.
			scmdbuf = "SELECT COUNT(*) FROM [JsonStockVehicle]";
			AddWhere(sWhereString, "([tbCountry] = @AV8tbCountry and [VELRANEXGrupoID] = @AV9VELRANEXGrupoID)");
			// Same row-one rule as the page query: no enabled flag, and a value of 0 disables it.
			if ( ( StringUtil.StrCmp(AV18DynamicFiltersSelector1, "SVVEHIEMPRESAID") == 0 ) && ( AV19DynamicFiltersOperator1 == 0 ) && ( ! (0==AV20SVvehiEmpresaId1) ) )
			{
				AddWhere(sWhereString, "([SVvehiEmpresaId] < @AV20SVvehiEmpresaId1)");
			}
			else
			{
				GXv_int3[2] = 1;
			}
			if ( ( StringUtil.StrCmp(AV18DynamicFiltersSelector1, "SVVEHIEMPRESAID") == 0 ) && ( AV19DynamicFiltersOperator1 == 1 ) && ( ! (0==AV20SVvehiEmpresaId1) ) )
			{
				AddWhere(sWhereString, "([SVvehiEmpresaId] = @AV20SVvehiEmpresaId1)");
			}
			else
			{
				GXv_int3[3] = 1;
			}
			if ( ( StringUtil.StrCmp(AV18DynamicFiltersSelector1, "SVVEHIEMPRESAID") == 0 ) && ( AV19DynamicFiltersOperator1 == 2 ) && ( ! (0==AV20SVvehiEmpresaId1) ) )
			{
				AddWhere(sWhereString, "([SVvehiEmpresaId] > @AV20SVvehiEmpresaId1)");
			}
			else
			{
				GXv_int3[4] = 1;
			}
			// Row two again depends on AV21DynamicFiltersEnabled2, exactly as in the page query.
			if ( AV21DynamicFiltersEnabled2 && ( StringUtil.StrCmp(AV22DynamicFiltersSelector2, "SVVEHIEMPRESAID") == 0 ) && ( AV23DynamicFiltersOperator2 == 0 ) && ( ! (0==AV24SVvehiEmpresaId2) ) )
			{
				AddWhere(sWhereString, "([SVvehiEmpresaId] < @AV24SVvehiEmpresaId2)");
			}
			else
			{
				GXv_int3[5] = 1;
			}
			if ( AV21DynamicFiltersEnabled2 && ( StringUtil.StrCmp(AV22DynamicFiltersSelector2, "SVVEHIEMPRESAID") == 0 ) && ( AV23DynamicFiltersOperator2 == 1 ) && ( ! (0==AV24SVvehiEmpresaId2) ) )
			{
				AddWhere(sWhereString, "([SVvehiEmpresaId] = @AV24SVvehiEmpresaId2)");
			}
			else
			{
				GXv_int3[6] = 1;
			}
			if ( AV21DynamicFiltersEnabled2 && ( StringUtil.StrCmp(AV22DynamicFiltersSelector2, "SVVEHIEMPRESAID") == 0 ) && ( AV23DynamicFiltersOperator2 == 2 ) && ( ! (0==AV24SVvehiEmpresaId2) ) )
			{
				AddWhere(sWhereString, "([SVvehiEmpresaId] > @AV24SVvehiEmpresaId2)");
			}
			else
			{
				GXv_int3[7] = 1;
			}
			if ( AV25DynamicFiltersEnabled3 && ( StringUtil.StrCmp(AV26DynamicFiltersSelector3, "SVVEHIEMPRESAID") == 0 ) && ( AV27DynamicFiltersOperator3 == 0 ) && ( ! (0==AV28SVvehiEmpresaId3) ) )
			{
				AddWhere(sWhereString, "([SVvehiEmpresaId] < @AV28SVvehiEmpresaId3)");
			}
			else
			{
				GXv_int3[8] = 1;
			}
			if ( AV25DynamicFiltersEnabled3 && ( StringUtil.StrCmp(AV26DynamicFiltersSelector3, "SVVEHIEMPRESAID") == 0 ) && ( AV27DynamicFiltersOperator3 == 1 ) && ( ! (0==AV28SVvehiEmpresaId3) ) )
			{
				AddWhere(sWhereString, "([SVvehiEmpresaId] = @AV28SVvehiEmpresaId3)");
			}
			else
			{
				GXv_int3[9] = 1;
			}
			if ( AV25DynamicFiltersEnabled3 && ( StringUtil.StrCmp(AV26DynamicFiltersSelector3, "SVVEHIEMPRESAID") == 0 ) && ( AV27DynamicFiltersOperator3 == 2 ) && ( ! (0==AV28SVvehiEmpresaId3) ) )
			{
				AddWhere(sWhereString, "([SVvehiEmpresaId] > @AV28SVvehiEmpresaId3)");
			}
			else
			{
				GXv_int3[10] = 1;
			}
			// Count text ends after the WHERE part, with no ORDER BY or OFFSET.
			scmdbuf = scmdbuf + sWhereString;
			GXv_Object4[0] = scmdbuf;
			GXv_Object4[1] = GXv_int3;
			return GXv_Object4 ;
		}

		/// <summary>
		/// Routes a cursor number to its SQL builder. dynConstraints must hold 18 boxed values in
		/// the builders' parameter order, each boxed as the exact type cast here; for example, a
		/// boxed int at a short position makes the unboxing cast throw InvalidCastException.
		/// </summary>
		public override Object [] getDynamicStatement( int cursor ,
                                                       IGxContext context ,
                                                       Object [] dynConstraints )
		{
			switch ( cursor )
			{
				case 0 :
					return conditional_H007G2(context, (String)dynConstraints[0] , (short)dynConstraints[1] , (long)dynConstraints[2] , (bool)dynConstraints[3] , (String)dynConstraints[4] , (short)dynConstraints[5] , (long)dynConstraints[6] , (bool)dynConstraints[7] , (String)dynConstraints[8] , (short)dynConstraints[9] , (long)dynConstraints[10] , (long)dynConstraints[11] , (short)dynConstraints[12] , (bool)dynConstraints[13] , (String)dynConstraints[14] , (String)dynConstraints[15] , (String)dynConstraints[16] , (String)dynConstraints[17] );
				case 1 :
					return conditional_H007G3(context, (String)dynConstraints[0] , (short)dynConstraints[1] , (long)dynConstraints[2] , (bool)dynConstraints[3] , (String)dynConstraints[4] , (short)dynConstraints[5] , (long)dynConstraints[6] , (bool)dynConstraints[7] , (String)dynConstraints[8] , (short)dynConstraints[9] , (long)dynConstraints[10] , (long)dynConstraints[11] , (short)dynConstraints[12] , (bool)dynConstraints[13] , (String)dynConstraints[14] , (String)dynConstraints[15] , (String)dynConstraints[16] , (String)dynConstraints[17] );
			}
			// Cursor numbers other than 0 and 1 fall through to the base implementation.
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

		/// <summary>
		/// Runs cursorDefinitions first so that def is filled. Array positions 0 and 1 must match
		/// the cursor numbers that getDynamicStatement and getResults switch on.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
				,new ForEachCursor(def[1])
			};
		}

		/// <summary>
		/// Static, so it is built once and shared by every instance of this helper.
		/// </summary>
		private static CursorDef[] def;

		private void cursorDefinitions( )
		{
			// Filled only on the first call; later calls reuse the same definitions.
			if ( def == null )
			{
				Object[] prmH007G2;
				 // Fourteen entries, in the order the placeholders are read: country, group, three
				 // copies of each filter value (one per operator clause), then paging from and to,
				 // with the latter twice. The 14-slot flag array from conditional_H007G2 indexes
				 // this order. Filter values are declared as 10-digit decimals with no scale,
				 // matching the long arguments.
				 prmH007G2 = new Object[] {
				new ParDef("@AV8tbCountry",GXType.NChar,3,0) ,
				new ParDef("@AV9VELRANEXGrupoID",GXType.NChar,20,0) ,
				new ParDef("@AV20SVvehiEmpresaId1",GXType.Decimal,10,0) ,
				new ParDef("@AV20SVvehiEmpresaId1",GXType.Decimal,10,0) ,
				new ParDef("@AV20SVvehiEmpresaId1",GXType.Decimal,10,0) ,
				new ParDef("@AV24SVvehiEmpresaId2",GXType.Decimal,10,0) ,
				new ParDef("@AV24SVvehiEmpresaId2",GXType.Decimal,10,0) ,
				new ParDef("@AV24SVvehiEmpresaId2",GXType.Decimal,10,0) ,
				new ParDef("@AV28SVvehiEmpresaId3",GXType.Decimal,10,0) ,
				new ParDef("@AV28SVvehiEmpresaId3",GXType.Decimal,10,0) ,
				new ParDef("@AV28SVvehiEmpresaId3",GXType.Decimal,10,0) ,
				new ParDef("@GXPagingFrom2",GXType.Int32,9,0) ,
				new ParDef("@GXPagingTo2",GXType.Int32,9,0) ,
				new ParDef("@GXPagingTo2",GXType.Int32,9,0)
				};
				Object[] prmH007G3;
				 // Same as prmH007G2 without the three paging entries, giving the 11 slots that
				 // conditional_H007G3 flags.
				 prmH007G3 = new Object[] {
				new ParDef("@AV8tbCountry",GXType.NChar,3,0) ,
				new ParDef("@AV9VELRANEXGrupoID",GXType.NChar,20,0) ,
				new ParDef("@AV20SVvehiEmpresaId1",GXType.Decimal,10,0) ,
				new ParDef("@AV20SVvehiEmpresaId1",GXType.Decimal,10,0) ,
				new ParDef("@AV20SVvehiEmpresaId1",GXType.Decimal,10,0) ,
				new ParDef("@AV24SVvehiEmpresaId2",GXType.Decimal,10,0) ,
				new ParDef("@AV24SVvehiEmpresaId2",GXType.Decimal,10,0) ,
				new ParDef("@AV24SVvehiEmpresaId2",GXType.Decimal,10,0) ,
				new ParDef("@AV28SVvehiEmpresaId3",GXType.Decimal,10,0) ,
				new ParDef("@AV28SVvehiEmpresaId3",GXType.Decimal,10,0) ,
				new ParDef("@AV28SVvehiEmpresaId3",GXType.Decimal,10,0)
				};
				// Both definitions name their statement text "scmdbuf" rather than holding SQL.
				// The text for these cursors is built per call by getDynamicStatement.
				def= new CursorDef[] {
					new CursorDef("H007G2", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH007G2, 11,GxCacheFrequency.OFF,true,false )
					,new CursorDef("H007G3", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH007G3, 1,GxCacheFrequency.OFF,true,false )
				};
			}
		}

		/// <summary>
		/// Copies the current row into the caller's buffers by cursor number. Each buf element is a
		/// one-element typed array written at index 0.
		/// </summary>
		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
				// Reads the 32 page columns by ordinal, in select-list order. Nullable columns
				// take two buffer slots, the value and then its wasNull flag, so buffer indexes
				// run ahead of column numbers. Column 3 fills buf[2] and buf[3], and column 32
				// lands in buf[59]. Columns 1, 2, 31 and 32 have no null flag. Fixed-width strings
				// are read with lengths 3, 20, 8 and 30.
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 3);
					((string[]) buf[1])[0] = rslt.getString(2, 20);
					((short[]) buf[2])[0] = rslt.getShort(3);
					((bool[]) buf[3])[0] = rslt.wasNull(3);
					((string[]) buf[4])[0] = rslt.getString(4, 8);
					((bool[]) buf[5])[0] = rslt.wasNull(4);
					((DateTime[]) buf[6])[0] = rslt.getGXDate(5);
					((bool[]) buf[7])[0] = rslt.wasNull(5);
					((String[]) buf[8])[0] = rslt.getVarchar(6);
					((bool[]) buf[9])[0] = rslt.wasNull(6);
					((long[]) buf[10])[0] = rslt.getLong(7);
					((bool[]) buf[11])[0] = rslt.wasNull(7);
					((DateTime[]) buf[12])[0] = rslt.getGXDate(8);
					((bool[]) buf[13])[0] = rslt.wasNull(8);
					((DateTime[]) buf[14])[0] = rslt.getGXDate(9);
					((bool[]) buf[15])[0] = rslt.wasNull(9);
					((DateTime[]) buf[16])[0] = rslt.getGXDate(10);
					((bool[]) buf[17])[0] = rslt.wasNull(10);
					((long[]) buf[18])[0] = rslt.getLong(11);
					((bool[]) buf[19])[0] = rslt.wasNull(11);
					((String[]) buf[20])[0] = rslt.getVarchar(12);
					((bool[]) buf[21])[0] = rslt.wasNull(12);
					((String[]) buf[22])[0] = rslt.getVarchar(13);
					((bool[]) buf[23])[0] = rslt.wasNull(13);
					((long[]) buf[24])[0] = rslt.getLong(14);
					((bool[]) buf[25])[0] = rslt.wasNull(14);
					((short[]) buf[26])[0] = rslt.getShort(15);
					((bool[]) buf[27])[0] = rslt.wasNull(15);
					((String[]) buf[28])[0] = rslt.getVarchar(16);
					((bool[]) buf[29])[0] = rslt.wasNull(16);
					((String[]) buf[30])[0] = rslt.getVarchar(17);
					((bool[]) buf[31])[0] = rslt.wasNull(17);
					((String[]) buf[32])[0] = rslt.getVarchar(18);
					((bool[]) buf[33])[0] = rslt.wasNull(18);
					((String[]) buf[34])[0] = rslt.getVarchar(19);
					((bool[]) buf[35])[0] = rslt.wasNull(19);
					((String[]) buf[36])[0] = rslt.getVarchar(20);
					((bool[]) buf[37])[0] = rslt.wasNull(20);
					((String[]) buf[38])[0] = rslt.getVarchar(21);
					((bool[]) buf[39])[0] = rslt.wasNull(21);
					((String[]) buf[40])[0] = rslt.getVarchar(22);
					((bool[]) buf[41])[0] = rslt.wasNull(22);
					((String[]) buf[42])[0] = rslt.getVarchar(23);
					((bool[]) buf[43])[0] = rslt.wasNull(23);
					((bool[]) buf[44])[0] = rslt.getBool(24);
					((bool[]) buf[45])[0] = rslt.wasNull(24);
					((String[]) buf[46])[0] = rslt.getVarchar(25);
					((bool[]) buf[47])[0] = rslt.wasNull(25);
					((long[]) buf[48])[0] = rslt.getLong(26);
					((bool[]) buf[49])[0] = rslt.wasNull(26);
					((String[]) buf[50])[0] = rslt.getVarchar(27);
					((bool[]) buf[51])[0] = rslt.wasNull(27);
					((String[]) buf[52])[0] = rslt.getVarchar(28);
					((bool[]) buf[53])[0] = rslt.wasNull(28);
					((String[]) buf[54])[0] = rslt.getVarchar(29);
					((bool[]) buf[55])[0] = rslt.wasNull(29);
					((long[]) buf[56])[0] = rslt.getLong(30);
					((bool[]) buf[57])[0] = rslt.wasNull(30);
					((string[]) buf[58])[0] = rslt.getString(31, 30);
					((long[]) buf[59])[0] = rslt.getLong(32);
					break;
				// The count query returns one row with one column, stored in buf[0].
				case 1 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					break;
			}
		}

	}

}
