/*
 * Fills three grid containers with their layout, per-column values and enabled flags, and
 * selection, hover and collapse settings, and gives the form's fields, panels, buttons and grids
 * fixed string ids. Each StartGridControl method follows the same sequence: container-level
 * properties first, then one new column object per field, added with AddColumnProperties, then the
 * selection, hover and collapse settings. Numbers become text through StringUtil.NToC followed by
 * LTrim, so each value is written without its leading padding. Column values are read from the
 * A-prefixed fields, so a call reflects whatever those fields hold at that moment, and
 * init_default_properties supplies the ids held in the Internalname fields.
 */
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Http;
using System.Web.SessionState;
namespace GeneXus.Programs {
	public partial class renretia_ordenes_reparacion : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		#region " Generated code"
      /// <summary>
      /// Describes the Gridlevel_pos grid as named properties on Gridlevel_posContainer, with five
      /// columns: line, code, description, quantity and value. Each column takes its value from the
      /// matching A-field and its enabled flag from the matching edt..._Enabled field, so those
      /// fields must already hold the wanted values when this runs.
      /// </summary>
      protected void StartGridControl293( )
      {
         // GridName uses the mixed-case name, while init_default_properties gives subGridlevel_pos
         // the uppercase id GRIDLEVEL_POS; the two strings are set in different places, so
         // renaming the grid means changing both.
         Gridlevel_posContainer.AddObjectProperty("GridName", "Gridlevel_pos");
         Gridlevel_posContainer.AddObjectProperty("Header", subGridlevel_pos_Header);
         Gridlevel_posContainer.AddObjectProperty("Class", "GridNoBorder WorkWith");
         // NToC(1, 4, 0, ".", "") formats 1 in a width of four with no decimals, and LTrim strips
         // the left padding, so the property value is "1"; the cellspacing line below gives "2" in
         // the same way.
         Gridlevel_posContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
         Gridlevel_posContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
         // The width of one leaves room for a single digit, so this style value is expected to be
         // 0 to 9.
         Gridlevel_posContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridlevel_pos_Backcolorstyle), 1, 0, ".", "")));
         // Both values are fixed strings rather than fields, so every call writes an empty
         // CmpContext and InMasterPage "false".
         Gridlevel_posContainer.AddObjectProperty("CmpContext", "");
         Gridlevel_posContainer.AddObjectProperty("InMasterPage", "false");
         // GetNew receives the result of isAjaxCallMode. The single Gridlevel_posColumn field is
         // reassigned for every column, so after the method returns it refers only to the last
         // column created.
         Gridlevel_posColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         Gridlevel_posColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(A566ORD_PosLinea), 4, 0, ".", "")));
         // Enabled flags are written with width five and no decimals, so a flag of 0 gives "0" and
         // 1 gives "1".
         Gridlevel_posColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtORD_PosLinea_Enabled), 5, 0, ".", "")));
         // Columns enter the container in the order of these AddColumnProperties calls, so moving
         // a block of three lines changes that column's position in the grid.
         Gridlevel_posContainer.AddColumnProperties(Gridlevel_posColumn);
         Gridlevel_posColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         // RTrim removes trailing spaces from the code text, so "AB12  " is written as "AB12".
         Gridlevel_posColumn.AddObjectProperty("Value", StringUtil.RTrim( A567ORD_PosCodigo));
         Gridlevel_posColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtORD_PosCodigo_Enabled), 5, 0, ".", "")));
         Gridlevel_posContainer.AddColumnProperties(Gridlevel_posColumn);
         Gridlevel_posColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         Gridlevel_posColumn.AddObjectProperty("Value", StringUtil.RTrim( A568ORD_PosDescripcion));
         Gridlevel_posColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtORD_PosDescripcion_Enabled), 5, 0, ".", "")));
         Gridlevel_posContainer.AddColumnProperties(Gridlevel_posColumn);
         Gridlevel_posColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         // Quantity keeps two decimals in a width of seven, so 3.5 is written as "3.50" after
         // LTrim.
         Gridlevel_posColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( A569ORD_PosCantidad, 7, 2, ".", "")));
         Gridlevel_posColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtORD_PosCantidad_Enabled), 5, 0, ".", "")));
         Gridlevel_posContainer.AddColumnProperties(Gridlevel_posColumn);
         Gridlevel_posColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         // The value uses a width of twelve with two decimals, so 15000 is written as "15000.00".
         Gridlevel_posColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( A570ORD_PosValor, 12, 2, ".", "")));
         Gridlevel_posColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtORD_PosValor_Enabled), 5, 0, ".", "")));
         Gridlevel_posContainer.AddColumnProperties(Gridlevel_posColumn);
         // The selected index uses a width of four; the two colors below use a width of nine and
         // the allow and collapse flags a width of one.
         Gridlevel_posContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridlevel_pos_Selectedindex), 4, 0, ".", "")));
         Gridlevel_posContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridlevel_pos_Allowselection), 1, 0, ".", "")));
         Gridlevel_posContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridlevel_pos_Selectioncolor), 9, 0, ".", "")));
         Gridlevel_posContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridlevel_pos_Allowhovering), 1, 0, ".", "")));
         Gridlevel_posContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridlevel_pos_Hoveringcolor), 9, 0, ".", "")));
         Gridlevel_posContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridlevel_pos_Allowcollapsing), 1, 0, ".", "")));
         Gridlevel_posContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridlevel_pos_Collapsed), 1, 0, ".", "")));
      }

      /// <summary>
      /// Builds Gridlevel_repuesto with the same sequence as StartGridControl293, but with four
      /// columns: line, code, quantity and value, and no description column.
      /// </summary>
      protected void StartGridControl304( )
      {
         Gridlevel_repuestoContainer.AddObjectProperty("GridName", "Gridlevel_repuesto");
         Gridlevel_repuestoContainer.AddObjectProperty("Header", subGridlevel_repuesto_Header);
         Gridlevel_repuestoContainer.AddObjectProperty("Class", "GridNoBorder WorkWith");
         Gridlevel_repuestoContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
         Gridlevel_repuestoContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
         Gridlevel_repuestoContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridlevel_repuesto_Backcolorstyle), 1, 0, ".", "")));
         Gridlevel_repuestoContainer.AddObjectProperty("CmpContext", "");
         Gridlevel_repuestoContainer.AddObjectProperty("InMasterPage", "false");
         Gridlevel_repuestoColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         // The repuesto line number uses the same width of four with no decimals as the position
         // line.
         Gridlevel_repuestoColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(A571ORD_RepuestoLinea), 4, 0, ".", "")));
         Gridlevel_repuestoColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtORD_RepuestoLinea_Enabled), 5, 0, ".", "")));
         Gridlevel_repuestoContainer.AddColumnProperties(Gridlevel_repuestoColumn);
         Gridlevel_repuestoColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         // The repuesto code is right-trimmed in the same way as the position code.
         Gridlevel_repuestoColumn.AddObjectProperty("Value", StringUtil.RTrim( A572ORD_RepuestoCodigo));
         Gridlevel_repuestoColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtORD_RepuestoCodigo_Enabled), 5, 0, ".", "")));
         Gridlevel_repuestoContainer.AddColumnProperties(Gridlevel_repuestoColumn);
         Gridlevel_repuestoColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         // Quantity and value use the same formats as in the position grid: width seven and width
         // twelve, each with two decimals.
         Gridlevel_repuestoColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( A573ORD_RepuestoCantidad, 7, 2, ".", "")));
         Gridlevel_repuestoColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtORD_RepuestoCantidad_Enabled), 5, 0, ".", "")));
         Gridlevel_repuestoContainer.AddColumnProperties(Gridlevel_repuestoColumn);
         Gridlevel_repuestoColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         Gridlevel_repuestoColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( A574ORD_RepuestoValor, 12, 2, ".", "")));
         Gridlevel_repuestoColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtORD_RepuestoValor_Enabled), 5, 0, ".", "")));
         Gridlevel_repuestoContainer.AddColumnProperties(Gridlevel_repuestoColumn);
         // The closing settings repeat the position grid's set, read from the
         // subGridlevel_repuesto fields instead.
         Gridlevel_repuestoContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridlevel_repuesto_Selectedindex), 4, 0, ".", "")));
         Gridlevel_repuestoContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridlevel_repuesto_Allowselection), 1, 0, ".", "")));
         Gridlevel_repuestoContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridlevel_repuesto_Selectioncolor), 9, 0, ".", "")));
         Gridlevel_repuestoContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridlevel_repuesto_Allowhovering), 1, 0, ".", "")));
         Gridlevel_repuestoContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridlevel_repuesto_Hoveringcolor), 9, 0, ".", "")));
         Gridlevel_repuestoContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridlevel_repuesto_Allowcollapsing), 1, 0, ".", "")));
         Gridlevel_repuestoContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridlevel_repuesto_Collapsed), 1, 0, ".", "")));
      }

      /// <summary>
      /// Builds Gridlevel_tecnico with the same sequence, but with only two columns: line number
      /// and name.
      /// </summary>
      protected void StartGridControl314( )
      {
         Gridlevel_tecnicoContainer.AddObjectProperty("GridName", "Gridlevel_tecnico");
         Gridlevel_tecnicoContainer.AddObjectProperty("Header", subGridlevel_tecnico_Header);
         Gridlevel_tecnicoContainer.AddObjectProperty("Class", "GridNoBorder WorkWith");
         Gridlevel_tecnicoContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
         Gridlevel_tecnicoContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
         Gridlevel_tecnicoContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridlevel_tecnico_Backcolorstyle), 1, 0, ".", "")));
         Gridlevel_tecnicoContainer.AddObjectProperty("CmpContext", "");
         Gridlevel_tecnicoContainer.AddObjectProperty("InMasterPage", "false");
         // The técnico line number is formatted like the other two grids' line numbers, width four
         // with no decimals.
         Gridlevel_tecnicoColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         Gridlevel_tecnicoColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(A575ORD_TecnicoLinea), 4, 0, ".", "")));
         Gridlevel_tecnicoColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtORD_TecnicoLinea_Enabled), 5, 0, ".", "")));
         Gridlevel_tecnicoContainer.AddColumnProperties(Gridlevel_tecnicoColumn);
         Gridlevel_tecnicoColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         // The name is written as it stands, without RTrim, unlike the code columns of the other
         // grids, so any trailing spaces in A576ORD_TecnicoNombre are kept in the property value.
         Gridlevel_tecnicoColumn.AddObjectProperty("Value", A576ORD_TecnicoNombre);
         Gridlevel_tecnicoColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtORD_TecnicoNombre_Enabled), 5, 0, ".", "")));
         Gridlevel_tecnicoContainer.AddColumnProperties(Gridlevel_tecnicoColumn);
         // Selection, hover and collapse are written with the same widths as in the other two
         // grids, so a change made to one grid's settings has to be repeated in the others to keep
         // them alike.
         Gridlevel_tecnicoContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridlevel_tecnico_Selectedindex), 4, 0, ".", "")));
         Gridlevel_tecnicoContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridlevel_tecnico_Allowselection), 1, 0, ".", "")));
         Gridlevel_tecnicoContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridlevel_tecnico_Selectioncolor), 9, 0, ".", "")));
         Gridlevel_tecnicoContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridlevel_tecnico_Allowhovering), 1, 0, ".", "")));
         Gridlevel_tecnicoContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridlevel_tecnico_Hoveringcolor), 9, 0, ".", "")));
         Gridlevel_tecnicoContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridlevel_tecnico_Allowcollapsing), 1, 0, ".", "")));
         Gridlevel_tecnicoContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridlevel_tecnico_Collapsed), 1, 0, ".", "")));
      }

      /// <summary>
      /// Gives each control field its fixed id string. Most ids are the field name without its
      /// lowercase prefix, in upper case: edtOR_NOrden_Internalname gets "OR_NORDEN". Each
      /// assignment targets a separate field, so the order of these lines has no effect.
      /// </summary>
      protected void init_default_properties( )
      {
         edttbCountry_Internalname = "TBCOUNTRY";
         // The id CCSGRUPOID does not follow the field name, so searching for the field name will
         // not find this control's id string.
         edtVELRANEXGrupoID_Internalname = "CCSGRUPOID";
         // From here to OR_CARGAHORA, the ids of the header fields all keep the OR_ prefix of
         // their field names.
         edtOR_CodigoDealer_Internalname = "OR_CODIGODEALER";
         edtOR_NOrden_Internalname = "OR_NORDEN";
         edtOR_CodigoTaller_Internalname = "OR_CODIGOTALLER";
         edtOR_NombreTaller_Internalname = "OR_NOMBRETALLER";
         edtOR_CodigoMarca_Internalname = "OR_CODIGOMARCA";
         edtOR_NombreMarca_Internalname = "OR_NOMBREMARCA";
         edtOR_CodigoModelo_Internalname = "OR_CODIGOMODELO";
         edtOR_NombreModelo_Internalname = "OR_NOMBREMODELO";
         edtOR_CodigoVersion_Internalname = "OR_CODIGOVERSION";
         edtOR_Version_Internalname = "OR_VERSION";
         edtOR_NombreColor_Internalname = "OR_NOMBRECOLOR";
         edtOR_FechaIngreso_Internalname = "OR_FECHAINGRESO";
         edtOR_VIN_Internalname = "OR_VIN";
         edtOR_Patente_Internalname = "OR_PATENTE";
         edtOR_Kilometraje_Internalname = "OR_KILOMETRAJE";
         edtOR_TipoOT_Internalname = "OR_TIPOOT";
         edtOR_MontoTotal_MOM_Internalname = "OR_MONTOTOTAL_MOM";
         edtOR_CodigoPos_Internalname = "OR_CODIGOPOS";
         edtOR_Descripcion_Internalname = "OR_DESCRIPCION";
         edtOR_CantidadPos_Internalname = "OR_CANTIDADPOS";
         edtOR_ValorUnitPos_Internalname = "OR_VALORUNITPOS";
         edtOR_MontoTotal_MODyP_Internalname = "OR_MONTOTOTAL_MODYP";
         edtOR_MontoRepServ_Internalname = "OR_MONTOREPSERV";
         edtOR_MontoTotal_Lubricante_Internalname = "OR_MONTOTOTAL_LUBRICANTE";
         edtOR_CodigoLubricante_Internalname = "OR_CODIGOLUBRICANTE";
         edtOR_CantidadLubricante_Internalname = "OR_CANTIDADLUBRICANTE";
         edtOR_ValorLubricante_Internalname = "OR_VALORLUBRICANTE";
         edtOR_MontoTotalExternos_Internalname = "OR_MONTOTOTALEXTERNOS";
         edtOR_MontoTotalDescuentos_Internalname = "OR_MONTOTOTALDESCUENTOS";
         edtOR_TotalHorasVendidas_Internalname = "OR_TOTALHORASVENDIDAS";
         edtOR_NDocumentoVenta_Internalname = "OR_NDOCUMENTOVENTA";
         edtOR_TipoDocumento_Internalname = "OR_TIPODOCUMENTO";
         edtOR_FechaDocumentoVenta_Internalname = "OR_FECHADOCUMENTOVENTA";
         edtOR_NombreCliente_Internalname = "OR_NOMBRECLIENTE";
         edtOR_PrimerApellido_Internalname = "OR_PRIMERAPELLIDO";
         edtOR_SegundoApellido_Internalname = "OR_SEGUNDOAPELLIDO";
         edtOR_NombreEmpresa_Internalname = "OR_NOMBREEMPRESA";
         edtOR_DireccionCompleta_Internalname = "OR_DIRECCIONCOMPLETA";
         edtOR_CodigoPostal_Internalname = "OR_CODIGOPOSTAL";
         edtOR_Comuna_Internalname = "OR_COMUNA";
         edtOR_Localidad_Internalname = "OR_LOCALIDAD";
         edtOR_Ciudad_Internalname = "OR_CIUDAD";
         edtOR_Provincia_Internalname = "OR_PROVINCIA";
         edtOR_Pais_Internalname = "OR_PAIS";
         edtOR_TelefonoFijoCliente_Internalname = "OR_TELEFONOFIJOCLIENTE";
         edtOR_TelefonoMovilCliente_Internalname = "OR_TELEFONOMOVILCLIENTE";
         edtOR_EmailCliente_Internalname = "OR_EMAILCLIENTE";
         edtOR_RutCliente_Internalname = "OR_RUTCLIENTE";
         edtOR_AutorizacionTDP_Internalname = "OR_AUTORIZACIONTDP";
         edtOR_RepuestosUtilizados_Internalname = "OR_REPUESTOSUTILIZADOS";
         edtOR_CantidadRepuestosUtilizados_Internalname = "OR_CANTIDADREPUESTOSUTILIZADOS";
         edtOR_ValorUnitarioRepuestos_Internalname = "OR_VALORUNITARIOREPUESTOS";
         edtOR_TotalInsumosPanol_Internalname = "OR_TOTALINSUMOSPANOL";
         edtOR_NombreAsesor_Internalname = "OR_NOMBREASESOR";
         edtOR_NombreTecnico_Internalname = "OR_NOMBRETECNICO";
         edtOR_Homologado_Internalname = "OR_HOMOLOGADO";
         edtOR_CargaFecha_Internalname = "OR_CARGAFECHA";
         edtOR_CargaHora_Internalname = "OR_CARGAHORA";
         // The layout containers get ids here. The Dvpanel field keeps its prefix in its id
         // (DVPANEL_TABLEATTRIBUTES), while the div fields drop theirs.
         divTableattributes_Internalname = "TABLEATTRIBUTES";
         Dvpanel_tableattributes_Internalname = "DVPANEL_TABLEATTRIBUTES";
         divTablecontent_Internalname = "TABLECONTENT";
         // Column ids of the position grid come first. Each grid's column ids are followed by the
         // id of its leaf-level table, here TABLELEAFLEVEL_POS.
         edtORD_PosLinea_Internalname = "ORD_POSLINEA";
         edtORD_PosCodigo_Internalname = "ORD_POSCODIGO";
         edtORD_PosDescripcion_Internalname = "ORD_POSDESCRIPCION";
         edtORD_PosCantidad_Internalname = "ORD_POSCANTIDAD";
         edtORD_PosValor_Internalname = "ORD_POSVALOR";
         divTableleaflevel_pos_Internalname = "TABLELEAFLEVEL_POS";
         edtORD_RepuestoLinea_Internalname = "ORD_REPUESTOLINEA";
         edtORD_RepuestoCodigo_Internalname = "ORD_REPUESTOCODIGO";
         edtORD_RepuestoCantidad_Internalname = "ORD_REPUESTOCANTIDAD";
         edtORD_RepuestoValor_Internalname = "ORD_REPUESTOVALOR";
         divTableleaflevel_repuesto_Internalname = "TABLELEAFLEVEL_REPUESTO";
         edtORD_TecnicoLinea_Internalname = "ORD_TECNICOLINEA";
         edtORD_TecnicoNombre_Internalname = "ORD_TECNICONOMBRE";
         divTableleaflevel_tecnico_Internalname = "TABLELEAFLEVEL_TECNICO";
         // The enter, cancel and delete buttons keep the btntrn part of their field names in their
         // ids.
         bttBtntrn_enter_Internalname = "BTNTRN_ENTER";
         bttBtntrn_cancel_Internalname = "BTNTRN_CANCEL";
         bttBtntrn_delete_Internalname = "BTNTRN_DELETE";
         divTablemain_Internalname = "TABLEMAIN";
         divLayoutmaintable_Internalname = "LAYOUTMAINTABLE";
         // Form is an object, so its id is set through its Internalname property rather than
         // assigned to a string field.
         Form.Internalname = "FORM";
         // The grid controls get the uppercase forms of the GridName strings written in the
         // StartGridControl methods; for example, Gridlevel_pos becomes GRIDLEVEL_POS.
         subGridlevel_pos_Internalname = "GRIDLEVEL_POS";
         subGridlevel_repuesto_Internalname = "GRIDLEVEL_REPUESTO";
         subGridlevel_tecnico_Internalname = "GRIDLEVEL_TECNICO";
      }
      #endregion
	}
}
