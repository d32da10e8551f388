/*
 * Reads one record identified by a six-part key (A1tbCountry, A1071CROINV_VELRANEX,
 * A1035CROINV_Mandante, A1036CROINV_Modulo, A1037CROINV_NINV, A1038CROINV_NC) through the
 * pr_default data provider. It copies the record's columns into the form's A-prefixed attributes
 * together with their n-prefixed null flags, and pushes each value to the client with AssignAttri.
 * getEqualNoModal runs GetKey1C100, which only checks that the row exists, and then
 * getByPrimaryKey. getByPrimaryKey loads keys and attributes from cursor 1, then calls Load1C100
 * in display mode to reload the non-key columns from cursor 2. CheckExtendedTable1C100 validates
 * three date fields and records failures in AnyError, GX_msglist and GX_FocusControl, which are
 * shared with the rest of the class.
 */
using System;
using GeneXus.Utils;

namespace GeneXus.Programs
{
	public partial class cro_inventario : global::GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Reloads every non-key column for the current key values, so the six key fields must
		/// already be set because they are the cursor parameters. On a hit it sets RcdFound100 to
		/// 1, but it never sets it to 0, so a miss leaves both the earlier flag and the attributes
		/// as they were.
		/// </summary>
		protected void Load1C100()
		{
			/* Using cursor T001C4 */
			pr_default.execute(2, new Object[] {A1tbCountry, A1071CROINV_VELRANEX, A1035CROINV_Mandante, A1036CROINV_Modulo, A1037CROINV_NINV, A1038CROINV_NC});
			// Status 101 is what this code treats as no row found; any other status means the row
			// is read from the T001C4 buffers at index 0.
			if ( (pr_default.getStatus(2) != 101) )
			{
				RcdFound100 = 1;
				// Each column arrives as a pair, the value and its null flag, and both are copied
				// so the null state of the column stays with the value.
				A1072CROINV_Empresa = T001C4_A1072CROINV_Empresa[0];
				n1072CROINV_Empresa = T001C4_n1072CROINV_Empresa[0];
				// Pushes the attribute to the client under its name; string columns are sent as
				// they stand.
				AssignAttri("", false, "A1072CROINV_Empresa", A1072CROINV_Empresa);
				A1039CROINV_TipoREP = T001C4_A1039CROINV_TipoREP[0];
				n1039CROINV_TipoREP = T001C4_n1039CROINV_TipoREP[0];
				AssignAttri("", false, "A1039CROINV_TipoREP", A1039CROINV_TipoREP);
				A1040CROINV_SitioBodega = T001C4_A1040CROINV_SitioBodega[0];
				n1040CROINV_SitioBodega = T001C4_n1040CROINV_SitioBodega[0];
				AssignAttri("", false, "A1040CROINV_SitioBodega", A1040CROINV_SitioBodega);
				A1041CROINV_Lagerort2 = T001C4_A1041CROINV_Lagerort2[0];
				n1041CROINV_Lagerort2 = T001C4_n1041CROINV_Lagerort2[0];
				AssignAttri("", false, "A1041CROINV_Lagerort2", A1041CROINV_Lagerort2);
				A1042CROINV_NsubBodega = T001C4_A1042CROINV_NsubBodega[0];
				n1042CROINV_NsubBodega = T001C4_n1042CROINV_NsubBodega[0];
				// Numeric columns are sent as text via LTrimStr with length 6 and 0 decimals, so
				// for example 42 becomes "42" with no leading spaces.
				AssignAttri("", false, "A1042CROINV_NsubBodega", StringUtil.LTrimStr( (decimal)(A1042CROINV_NsubBodega), 6, 0));
				A1043CROINV_GrupoMarca = T001C4_A1043CROINV_GrupoMarca[0];
				n1043CROINV_GrupoMarca = T001C4_n1043CROINV_GrupoMarca[0];
				AssignAttri("", false, "A1043CROINV_GrupoMarca", A1043CROINV_GrupoMarca);
				A1044CROINV_TipoProd = T001C4_A1044CROINV_TipoProd[0];
				n1044CROINV_TipoProd = T001C4_n1044CROINV_TipoProd[0];
				AssignAttri("", false, "A1044CROINV_TipoProd", A1044CROINV_TipoProd);
				A1045CROINV_NrepInt = T001C4_A1045CROINV_NrepInt[0];
				n1045CROINV_NrepInt = T001C4_n1045CROINV_NrepInt[0];
				AssignAttri("", false, "A1045CROINV_NrepInt", A1045CROINV_NrepInt);
				A1046CROINV_StockObj = T001C4_A1046CROINV_StockObj[0];
				n1046CROINV_StockObj = T001C4_n1046CROINV_StockObj[0];
				AssignAttri("", false, "A1046CROINV_StockObj", A1046CROINV_StockObj);
				A1047CROINV_StockReal = T001C4_A1047CROINV_StockReal[0];
				n1047CROINV_StockReal = T001C4_n1047CROINV_StockReal[0];
				AssignAttri("", false, "A1047CROINV_StockReal", A1047CROINV_StockReal);
				A1048CROINV_StockRealAnt = T001C4_A1048CROINV_StockRealAnt[0];
				n1048CROINV_StockRealAnt = T001C4_n1048CROINV_StockRealAnt[0];
				AssignAttri("", false, "A1048CROINV_StockRealAnt", A1048CROINV_StockRealAnt);
				A1049CROINV_SaltarStockReal = T001C4_A1049CROINV_SaltarStockReal[0];
				n1049CROINV_SaltarStockReal = T001C4_n1049CROINV_SaltarStockReal[0];
				AssignAttri("", false, "A1049CROINV_SaltarStockReal", A1049CROINV_SaltarStockReal);
				A1050CROINV_ModificaStockReal = T001C4_A1050CROINV_ModificaStockReal[0];
				n1050CROINV_ModificaStockReal = T001C4_n1050CROINV_ModificaStockReal[0];
				AssignAttri("", false, "A1050CROINV_ModificaStockReal", A1050CROINV_ModificaStockReal);
				A1051CROINV_CodigoMarca = T001C4_A1051CROINV_CodigoMarca[0];
				n1051CROINV_CodigoMarca = T001C4_n1051CROINV_CodigoMarca[0];
				AssignAttri("", false, "A1051CROINV_CodigoMarca", A1051CROINV_CodigoMarca);
				A1052CROINV_NRep = T001C4_A1052CROINV_NRep[0];
				n1052CROINV_NRep = T001C4_n1052CROINV_NRep[0];
				AssignAttri("", false, "A1052CROINV_NRep", A1052CROINV_NRep);
				A1053CROINV_Descripcion = T001C4_A1053CROINV_Descripcion[0];
				n1053CROINV_Descripcion = T001C4_n1053CROINV_Descripcion[0];
				AssignAttri("", false, "A1053CROINV_Descripcion", A1053CROINV_Descripcion);
				A1054CROINV_NListaConteo = T001C4_A1054CROINV_NListaConteo[0];
				n1054CROINV_NListaConteo = T001C4_n1054CROINV_NListaConteo[0];
				AssignAttri("", false, "A1054CROINV_NListaConteo", StringUtil.LTrimStr( (decimal)(A1054CROINV_NListaConteo), 6, 0));
				A1055CROINV_SubBodega = T001C4_A1055CROINV_SubBodega[0];
				n1055CROINV_SubBodega = T001C4_n1055CROINV_SubBodega[0];
				AssignAttri("", false, "A1055CROINV_SubBodega", A1055CROINV_SubBodega);
				A1056CROINV_MenorPC = T001C4_A1056CROINV_MenorPC[0];
				n1056CROINV_MenorPC = T001C4_n1056CROINV_MenorPC[0];
				AssignAttri("", false, "A1056CROINV_MenorPC", A1056CROINV_MenorPC);
				A1057CROINV_MayorPC = T001C4_A1057CROINV_MayorPC[0];
				n1057CROINV_MayorPC = T001C4_n1057CROINV_MayorPC[0];
				AssignAttri("", false, "A1057CROINV_MayorPC", A1057CROINV_MayorPC);
				A1058CROINV_UltimoPC = T001C4_A1058CROINV_UltimoPC[0];
				n1058CROINV_UltimoPC = T001C4_n1058CROINV_UltimoPC[0];
				AssignAttri("", false, "A1058CROINV_UltimoPC", A1058CROINV_UltimoPC);
				A1059CROINV_PromPC = T001C4_A1059CROINV_PromPC[0];
				n1059CROINV_PromPC = T001C4_n1059CROINV_PromPC[0];
				AssignAttri("", false, "A1059CROINV_PromPC", A1059CROINV_PromPC);
				A1060CROINV_ProvPpalActual = T001C4_A1060CROINV_ProvPpalActual[0];
				n1060CROINV_ProvPpalActual = T001C4_n1060CROINV_ProvPpalActual[0];
				AssignAttri("", false, "A1060CROINV_ProvPpalActual", A1060CROINV_ProvPpalActual);
				A1061CROINV_UltimoVV = T001C4_A1061CROINV_UltimoVV[0];
				n1061CROINV_UltimoVV = T001C4_n1061CROINV_UltimoVV[0];
				// This date and Fecha Recep Socio are formatted with a two-digit-year pattern,
				// while Carga Fecha below uses a four-digit-year pattern.
				AssignAttri("", false, "A1061CROINV_UltimoVV", context.localUtil.Format(A1061CROINV_UltimoVV, "99/99/99"));
				A1062CROINV_PV = T001C4_A1062CROINV_PV[0];
				n1062CROINV_PV = T001C4_n1062CROINV_PV[0];
				AssignAttri("", false, "A1062CROINV_PV", A1062CROINV_PV);
				A1063CROINV_GrupoDscto = T001C4_A1063CROINV_GrupoDscto[0];
				n1063CROINV_GrupoDscto = T001C4_n1063CROINV_GrupoDscto[0];
				AssignAttri("", false, "A1063CROINV_GrupoDscto", A1063CROINV_GrupoDscto);
				A1064CROINV_UnidadMedida = T001C4_A1064CROINV_UnidadMedida[0];
				n1064CROINV_UnidadMedida = T001C4_n1064CROINV_UnidadMedida[0];
				AssignAttri("", false, "A1064CROINV_UnidadMedida", A1064CROINV_UnidadMedida);
				A1065CROINV_SCProvPpal = T001C4_A1065CROINV_SCProvPpal[0];
				n1065CROINV_SCProvPpal = T001C4_n1065CROINV_SCProvPpal[0];
				AssignAttri("", false, "A1065CROINV_SCProvPpal", StringUtil.LTrimStr( (decimal)(A1065CROINV_SCProvPpal), 6, 0));
				A1066CROINV_FechaRecepSocio = T001C4_A1066CROINV_FechaRecepSocio[0];
				n1066CROINV_FechaRecepSocio = T001C4_n1066CROINV_FechaRecepSocio[0];
				AssignAttri("", false, "A1066CROINV_FechaRecepSocio", context.localUtil.Format(A1066CROINV_FechaRecepSocio, "99/99/99"));
				A1067CROINV_CargaUsuario = T001C4_A1067CROINV_CargaUsuario[0];
				n1067CROINV_CargaUsuario = T001C4_n1067CROINV_CargaUsuario[0];
				AssignAttri("", false, "A1067CROINV_CargaUsuario", A1067CROINV_CargaUsuario);
				A1068CROINV_CargaFecha = T001C4_A1068CROINV_CargaFecha[0];
				n1068CROINV_CargaFecha = T001C4_n1068CROINV_CargaFecha[0];
				AssignAttri("", false, "A1068CROINV_CargaFecha", context.localUtil.Format(A1068CROINV_CargaFecha, "99/99/9999"));
				A1069CROINV_CargaHora = T001C4_A1069CROINV_CargaHora[0];
				n1069CROINV_CargaHora = T001C4_n1069CROINV_CargaHora[0];
				AssignAttri("", false, "A1069CROINV_CargaHora", A1069CROINV_CargaHora);
				A1070CROINV_Homologado = T001C4_A1070CROINV_Homologado[0];
				n1070CROINV_Homologado = T001C4_n1070CROINV_Homologado[0];
				// Homologado is sent with Str at width 1 and 0 decimals, unlike the six-digit
				// LTrimStr used for the other numbers.
				AssignAttri("", false, "A1070CROINV_Homologado", StringUtil.Str( (decimal)(A1070CROINV_Homologado), 1, 0));
				// ZM1C100 is called with -22 here, after all values are in place, whereas
				// getByPrimaryKey calls it with 22 before copying the row.
				ZM1C100( -22) ;
			}
			// The cursor is closed whether or not a row was found, so each call reopens it;
			// OnLoadActions1C100 then runs in both cases.
			pr_default.close(2);
			OnLoadActions1C100( ) ;
		}

		/// <summary>
		/// Called at the end of every Load1C100, found or not; it has no body, so any logic added
		/// here would run after each reload.
		/// </summary>
		protected void OnLoadActions1C100( )
		{
		}

		/// <summary>
		/// Clears the dirty counter, sets Gx_BScreen to 1 and sends it to the client, runs
		/// standaloneModal, then range-checks three dates. It only ever sets AnyError to 1 and
		/// never clears it, so errors flagged earlier remain.
		/// </summary>
		protected void CheckExtendedTable1C100( )
		{
			nIsDirty_100 = 0;
			Gx_BScreen = 1;
			AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
			// standaloneModal runs before the date checks, so the checks see whatever state it
			// leaves.
			standaloneModal( ) ;
			// A date passes if it is empty (DateTime.MinValue) or if, with its time part removed,
			// it falls on or after 1 January 1753. Example: 1700-05-01 is neither, so the else
			// branch reports it; 1753-01-01 10:30 is reset to midnight and passes.
			if ( (DateTime.MinValue==A1061CROINV_UltimoVV) || ( DateTimeUtil.ResetTime ( A1061CROINV_UltimoVV ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) )
			{
			}
			else
			{
				// Adds the error to GX_msglist under the OutOfRange id, with the field name as the
				// last argument, flags AnyError and moves focus to the field's input control.
				GX_msglist.addItem("Campo Ultimo VV fuera de rango", "OutOfRange", 1, "CROINV_ULTIMOVV");
				AnyError = 1;
				GX_FocusControl = edtCROINV_UltimoVV_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			// Same rule for Fecha Recep Socio; if the previous check also failed, this one's
			// control replaces the earlier focus target.
			if ( (DateTime.MinValue==A1066CROINV_FechaRecepSocio) || ( DateTimeUtil.ResetTime ( A1066CROINV_FechaRecepSocio ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) )
			{
			}
			else
			{
				GX_msglist.addItem("Campo Fecha Recep Socio fuera de rango", "OutOfRange", 1, "CROINV_FECHARECEPSOCIO");
				AnyError = 1;
				GX_FocusControl = edtCROINV_FechaRecepSocio_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			// Same rule for Carga Fecha; because each failing check overwrites GX_FocusControl,
			// focus ends on the last failing date in the order UltimoVV, FechaRecepSocio,
			// CargaFecha.
			if ( (DateTime.MinValue==A1068CROINV_CargaFecha) || ( DateTimeUtil.ResetTime ( A1068CROINV_CargaFecha ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) )
			{
			}
			else
			{
				GX_msglist.addItem("Campo Carga Fecha fuera de rango", "OutOfRange", 1, "CROINV_CARGAFECHA");
				AnyError = 1;
				GX_FocusControl = edtCROINV_CargaFecha_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
		}

		protected void CloseExtendedTableCursors1C100( )
		{
		}

		protected void enableDisable( )
		{
		}

		/// <summary>
		/// Checks only whether a row with the current six key values exists, via cursor 3, and
		/// copies no columns; unlike Load1C100 it writes RcdFound100 in both cases.
		/// </summary>
		protected void GetKey1C100( )
		{
			pr_default.execute(3, new Object[] {A1tbCountry, A1071CROINV_VELRANEX, A1035CROINV_Mandante, A1036CROINV_Modulo, A1037CROINV_NINV, A1038CROINV_NC});
			if ( (pr_default.getStatus(3) != 101) )
			{
				RcdFound100 = 1;
			}
			else
			{
				RcdFound100 = 0;
			}
			// Closed right after the status is read, since no buffer data is needed.
			pr_default.close(3);
		}

		/// <summary>
		/// Reads the full row for the current key through cursor 1, replacing even the key
		/// attributes with the stored values. RcdFound100 stays 1 only if the row is found and no
		/// error is flagged after the nested reload.
		/// </summary>
		protected void getByPrimaryKey( )
		{
			/* Using cursor T001C3 */
			pr_default.execute(1, new Object[] {A1tbCountry, A1071CROINV_VELRANEX, A1035CROINV_Mandante, A1036CROINV_Modulo, A1037CROINV_NINV, A1038CROINV_NC});
			// Same 101 test as in Load1C100; any other status means the T001C3 buffers hold the
			// row at index 0.
			if ( (pr_default.getStatus(1) != 101) )
			{
				// Called with 22 before any field is overwritten.
				ZM1C100( 22) ;
				RcdFound100 = 1;
				// The keys are copied back from the row as well; they have no null flags, unlike
				// the columns that follow.
				A1tbCountry = T001C3_A1tbCountry[0];
				AssignAttri("", false, "A1tbCountry", A1tbCountry);
				A1071CROINV_VELRANEX = T001C3_A1071CROINV_VELRANEX[0];
				AssignAttri("", false, "A1071CROINV_VELRANEX", StringUtil.LTrimStr( (decimal)(A1071CROINV_VELRANEX), 6, 0));
				A1035CROINV_Mandante = T001C3_A1035CROINV_Mandante[0];
				AssignAttri("", false, "A1035CROINV_Mandante", StringUtil.LTrimStr( (decimal)(A1035CROINV_Mandante), 6, 0));
				A1036CROINV_Modulo = T001C3_A1036CROINV_Modulo[0];
				AssignAttri("", false, "A1036CROINV_Modulo", StringUtil.LTrimStr( (decimal)(A1036CROINV_Modulo), 6, 0));
				A1037CROINV_NINV = T001C3_A1037CROINV_NINV[0];
				AssignAttri("", false, "A1037CROINV_NINV", StringUtil.LTrimStr( (decimal)(A1037CROINV_NINV), 6, 0));
				A1038CROINV_NC = T001C3_A1038CROINV_NC[0];
				AssignAttri("", false, "A1038CROINV_NC", StringUtil.LTrimStr( (decimal)(A1038CROINV_NC), 6, 0));
				A1072CROINV_Empresa = T001C3_A1072CROINV_Empresa[0];
				n1072CROINV_Empresa = T001C3_n1072CROINV_Empresa[0];
				AssignAttri("", false, "A1072CROINV_Empresa", A1072CROINV_Empresa);
				A1039CROINV_TipoREP = T001C3_A1039CROINV_TipoREP[0];
				n1039CROINV_TipoREP = T001C3_n1039CROINV_TipoREP[0];
				AssignAttri("", false, "A1039CROINV_TipoREP", A1039CROINV_TipoREP);
				A1040CROINV_SitioBodega = T001C3_A1040CROINV_SitioBodega[0];
				n1040CROINV_SitioBodega = T001C3_n1040CROINV_SitioBodega[0];
				AssignAttri("", false, "A1040CROINV_SitioBodega", A1040CROINV_SitioBodega);
				A1041CROINV_Lagerort2 = T001C3_A1041CROINV_Lagerort2[0];
				n1041CROINV_Lagerort2 = T001C3_n1041CROINV_Lagerort2[0];
				AssignAttri("", false, "A1041CROINV_Lagerort2", A1041CROINV_Lagerort2);
				A1042CROINV_NsubBodega = T001C3_A1042CROINV_NsubBodega[0];
				n1042CROINV_NsubBodega = T001C3_n1042CROINV_NsubBodega[0];
				AssignAttri("", false, "A1042CROINV_NsubBodega", StringUtil.LTrimStr( (decimal)(A1042CROINV_NsubBodega), 6, 0));
				A1043CROINV_GrupoMarca = T001C3_A1043CROINV_GrupoMarca[0];
				n1043CROINV_GrupoMarca = T001C3_n1043CROINV_GrupoMarca[0];
				AssignAttri("", false, "A1043CROINV_GrupoMarca", A1043CROINV_GrupoMarca);
				A1044CROINV_TipoProd = T001C3_A1044CROINV_TipoProd[0];
				n1044CROINV_TipoProd = T001C3_n1044CROINV_TipoProd[0];
				AssignAttri("", false, "A1044CROINV_TipoProd", A1044CROINV_TipoProd);
				A1045CROINV_NrepInt = T001C3_A1045CROINV_NrepInt[0];
				n1045CROINV_NrepInt = T001C3_n1045CROINV_NrepInt[0];
				AssignAttri("", false, "A1045CROINV_NrepInt", A1045CROINV_NrepInt);
				A1046CROINV_StockObj = T001C3_A1046CROINV_StockObj[0];
				n1046CROINV_StockObj = T001C3_n1046CROINV_StockObj[0];
				AssignAttri("", false, "A1046CROINV_StockObj", A1046CROINV_StockObj);
				A1047CROINV_StockReal = T001C3_A1047CROINV_StockReal[0];
				n1047CROINV_StockReal = T001C3_n1047CROINV_StockReal[0];
				AssignAttri("", false, "A1047CROINV_StockReal", A1047CROINV_StockReal);
				A1048CROINV_StockRealAnt = T001C3_A1048CROINV_StockRealAnt[0];
				n1048CROINV_StockRealAnt = T001C3_n1048CROINV_StockRealAnt[0];
				AssignAttri("", false, "A1048CROINV_StockRealAnt", A1048CROINV_StockRealAnt);
				A1049CROINV_SaltarStockReal = T001C3_A1049CROINV_SaltarStockReal[0];
				n1049CROINV_SaltarStockReal = T001C3_n1049CROINV_SaltarStockReal[0];
				AssignAttri("", false, "A1049CROINV_SaltarStockReal", A1049CROINV_SaltarStockReal);
				A1050CROINV_ModificaStockReal = T001C3_A1050CROINV_ModificaStockReal[0];
				n1050CROINV_ModificaStockReal = T001C3_n1050CROINV_ModificaStockReal[0];
				AssignAttri("", false, "A1050CROINV_ModificaStockReal", A1050CROINV_ModificaStockReal);
				A1051CROINV_CodigoMarca = T001C3_A1051CROINV_CodigoMarca[0];
				n1051CROINV_CodigoMarca = T001C3_n1051CROINV_CodigoMarca[0];
				AssignAttri("", false, "A1051CROINV_CodigoMarca", A1051CROINV_CodigoMarca);
				A1052CROINV_NRep = T001C3_A1052CROINV_NRep[0];
				n1052CROINV_NRep = T001C3_n1052CROINV_NRep[0];
				AssignAttri("", false, "A1052CROINV_NRep", A1052CROINV_NRep);
				A1053CROINV_Descripcion = T001C3_A1053CROINV_Descripcion[0];
				n1053CROINV_Descripcion = T001C3_n1053CROINV_Descripcion[0];
				AssignAttri("", false, "A1053CROINV_Descripcion", A1053CROINV_Descripcion);
				A1054CROINV_NListaConteo = T001C3_A1054CROINV_NListaConteo[0];
				n1054CROINV_NListaConteo = T001C3_n1054CROINV_NListaConteo[0];
				AssignAttri("", false, "A1054CROINV_NListaConteo", StringUtil.LTrimStr( (decimal)(A1054CROINV_NListaConteo), 6, 0));
				A1055CROINV_SubBodega = T001C3_A1055CROINV_SubBodega[0];
				n1055CROINV_SubBodega = T001C3_n1055CROINV_SubBodega[0];
				AssignAttri("", false, "A1055CROINV_SubBodega", A1055CROINV_SubBodega);
				A1056CROINV_MenorPC = T001C3_A1056CROINV_MenorPC[0];
				n1056CROINV_MenorPC = T001C3_n1056CROINV_MenorPC[0];
				AssignAttri("", false, "A1056CROINV_MenorPC", A1056CROINV_MenorPC);
				A1057CROINV_MayorPC = T001C3_A1057CROINV_MayorPC[0];
				n1057CROINV_MayorPC = T001C3_n1057CROINV_MayorPC[0];
				AssignAttri("", false, "A1057CROINV_MayorPC", A1057CROINV_MayorPC);
				A1058CROINV_UltimoPC = T001C3_A1058CROINV_UltimoPC[0];
				n1058CROINV_UltimoPC = T001C3_n1058CROINV_UltimoPC[0];
				AssignAttri("", false, "A1058CROINV_UltimoPC", A1058CROINV_UltimoPC);
				A1059CROINV_PromPC = T001C3_A1059CROINV_PromPC[0];
				n1059CROINV_PromPC = T001C3_n1059CROINV_PromPC[0];
				AssignAttri("", false, "A1059CROINV_PromPC", A1059CROINV_PromPC);
				A1060CROINV_ProvPpalActual = T001C3_A1060CROINV_ProvPpalActual[0];
				n1060CROINV_ProvPpalActual = T001C3_n1060CROINV_ProvPpalActual[0];
				AssignAttri("", false, "A1060CROINV_ProvPpalActual", A1060CROINV_ProvPpalActual);
				A1061CROINV_UltimoVV = T001C3_A1061CROINV_UltimoVV[0];
				n1061CROINV_UltimoVV = T001C3_n1061CROINV_UltimoVV[0];
				AssignAttri("", false, "A1061CROINV_UltimoVV", context.localUtil.Format(A1061CROINV_UltimoVV, "99/99/99"));
				A1062CROINV_PV = T001C3_A1062CROINV_PV[0];
				n1062CROINV_PV = T001C3_n1062CROINV_PV[0];
				AssignAttri("", false, "A1062CROINV_PV", A1062CROINV_PV);
				A1063CROINV_GrupoDscto = T001C3_A1063CROINV_GrupoDscto[0];
				n1063CROINV_GrupoDscto = T001C3_n1063CROINV_GrupoDscto[0];
				AssignAttri("", false, "A1063CROINV_GrupoDscto", A1063CROINV_GrupoDscto);
				A1064CROINV_UnidadMedida = T001C3_A1064CROINV_UnidadMedida[0];
				n1064CROINV_UnidadMedida = T001C3_n1064CROINV_UnidadMedida[0];
				AssignAttri("", false, "A1064CROINV_UnidadMedida", A1064CROINV_UnidadMedida);
				A1065CROINV_SCProvPpal = T001C3_A1065CROINV_SCProvPpal[0];
				n1065CROINV_SCProvPpal = T001C3_n1065CROINV_SCProvPpal[0];
				AssignAttri("", false, "A1065CROINV_SCProvPpal", StringUtil.LTrimStr( (decimal)(A1065CROINV_SCProvPpal), 6, 0));
				A1066CROINV_FechaRecepSocio = T001C3_A1066CROINV_FechaRecepSocio[0];
				n1066CROINV_FechaRecepSocio = T001C3_n1066CROINV_FechaRecepSocio[0];
				AssignAttri("", false, "A1066CROINV_FechaRecepSocio", context.localUtil.Format(A1066CROINV_FechaRecepSocio, "99/99/99"));
				A1067CROINV_CargaUsuario = T001C3_A1067CROINV_CargaUsuario[0];
				n1067CROINV_CargaUsuario = T001C3_n1067CROINV_CargaUsuario[0];
				AssignAttri("", false, "A1067CROINV_CargaUsuario", A1067CROINV_CargaUsuario);
				A1068CROINV_CargaFecha = T001C3_A1068CROINV_CargaFecha[0];
				n1068CROINV_CargaFecha = T001C3_n1068CROINV_CargaFecha[0];
				AssignAttri("", false, "A1068CROINV_CargaFecha", context.localUtil.Format(A1068CROINV_CargaFecha, "99/99/9999"));
				A1069CROINV_CargaHora = T001C3_A1069CROINV_CargaHora[0];
				n1069CROINV_CargaHora = T001C3_n1069CROINV_CargaHora[0];
				AssignAttri("", false, "A1069CROINV_CargaHora", A1069CROINV_CargaHora);
				A1070CROINV_Homologado = T001C3_A1070CROINV_Homologado[0];
				n1070CROINV_Homologado = T001C3_n1070CROINV_Homologado[0];
				AssignAttri("", false, "A1070CROINV_Homologado", StringUtil.Str( (decimal)(A1070CROINV_Homologado), 1, 0));
				// The Z-prefixed copies keep the key exactly as read, held apart from the A
				// attributes.
				Z1tbCountry = A1tbCountry;
				Z1071CROINV_VELRANEX = A1071CROINV_VELRANEX;
				Z1035CROINV_Mandante = A1035CROINV_Mandante;
				Z1036CROINV_Modulo = A1036CROINV_Modulo;
				Z1037CROINV_NINV = A1037CROINV_NINV;
				Z1038CROINV_NC = A1038CROINV_NC;
				// The current mode is saved and Gx_mode set to DSP for the nested load, then
				// restored below, so the caller's mode is unchanged when this method returns.
				sMode100 = Gx_mode;
				Gx_mode = "DSP";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				// Load1C100 runs cursor 2 with the same key and reassigns the non-key columns just
				// copied, while cursor 1 is still open.
				Load1C100( ) ;
				// If an error is flagged at this point, the row is treated as not found and its
				// non-key fields are reset, though the key fields keep the values just read.
				if ( AnyError == 1 )
				{
					RcdFound100 = 0;
					InitializeNonKey1C100( ) ;
				}
				Gx_mode = sMode100;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			else
			{
				// No row: the non-key fields are reset, and standaloneModal runs in DSP mode
				// before the mode is put back; the key attributes keep the values used for the
				// lookup.
				RcdFound100 = 0;
				InitializeNonKey1C100( ) ;
				sMode100 = Gx_mode;
				Gx_mode = "DSP";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				standaloneModal( ) ;
				Gx_mode = sMode100;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			// Cursor 1 is closed only here, after both branches, so it stays open across the
			// nested Load1C100 call.
			pr_default.close(1);
		}

		/// <summary>
		/// Looks up the current key: GetKey1C100 runs first, but both branches of the test on its
		/// result are empty.
		/// </summary>
		protected void getEqualNoModal( )
		{
			GetKey1C100( ) ;
			if ( RcdFound100 == 0 )
			{
			}
			else
			{
			}
			// getByPrimaryKey runs whatever GetKey1C100 found and sets RcdFound100 again, so the
			// final value always comes from this call.
			getByPrimaryKey( ) ;
		}
	}
}
