/*
 * Assigns a fixed internal name string to each control field of the page this class builds: layout
 * containers, action buttons, dropdown components, the grid with its columns and pagination bar,
 * date range pickers, and three rows of dynamic filters. The single method only writes string
 * constants and reads none of the fields it sets, so the order of its assignments has no effect
 * and calling it again leaves the same values. Most values follow one mechanical rule from the
 * field name, which lets a maintainer predict the expected text for a new control and check an
 * existing one by eye.
 */
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Localization;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.WebControls;
using GeneXus.Web.Security;
namespace GeneXus.Programs {
   public partial class cro_inventarioww : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Takes no input and returns nothing. Its one precondition is that Form already refers to an
      /// object when it runs, because the last statement writes through Form and would throw
      /// NullReferenceException on null.
      /// </summary>
      protected void init_default_properties( )
      {
         // For fields with a lower-case kind prefix, the prefix is dropped and the rest is
         // upper-cased. For example, divLayoutmaintable becomes LAYOUTMAINTABLE. The letters after
         // the prefix are kept whole, so the Tablemain of divTablemain gives TABLEMAIN.
         divLayoutmaintable_Internalname = "LAYOUTMAINTABLE";
         divTablemain_Internalname = "TABLEMAIN";
         // Fields that begin with a capital letter keep their whole name in the value.
         // Dvpanel_tableheader gives DVPANEL_TABLEHEADER, and the same holds for the Ddo_, Grid,
         // Gridpaginationbar, Croinv_ and Tfcroinv_ fields below.
         Dvpanel_tableheader_Internalname = "DVPANEL_TABLEHEADER";
         divTableheader_Internalname = "TABLEHEADER";
         divTableheadercontent_Internalname = "TABLEHEADERCONTENT";
         divTableactions_Internalname = "TABLEACTIONS";
         // Button fields keep their Btn part after the btt prefix is dropped, so bttBtninsert
         // gives BTNINSERT, not INSERT.
         bttBtninsert_Internalname = "BTNINSERT";
         bttBtnagexport_Internalname = "BTNAGEXPORT";
         bttBtnagimport_Internalname = "BTNAGIMPORT";
         bttBtneditcolumns_Internalname = "BTNEDITCOLUMNS";
         // Applying the same rule to bttBtnbtnhomologar gives BTNBTNHOMOLOGAR with Btn twice.
         // Anything that refers to this button by its internal name has to use the doubled text.
         bttBtnbtnhomologar_Internalname = "BTNBTNHOMOLOGAR";
         divTablerightheader_Internalname = "TABLERIGHTHEADER";
         Ddo_managefilters_Internalname = "DDO_MANAGEFILTERS";
         divGridtablewithpaginationbar_Internalname = "GRIDTABLEWITHPAGINATIONBAR";
         // The sub prefix is dropped like the others, so subGrid gives GRID. The pagination bar
         // and the Ddo_grid component carry their own names, not one derived from GRID.
         subGrid_Internalname = "GRID";
         Gridpaginationbar_Internalname = "GRIDPAGINATIONBAR";
         divHtml_bottomauxiliarcontrols_Internalname = "HTML_BOTTOMAUXILIARCONTROLS";
         Ddo_agexport_Internalname = "DDO_AGEXPORT";
         Ddo_agimport_Internalname = "DDO_AGIMPORT";
         // Each filter row gets two range pickers, one for FECHARECEPSOCIO and one for CARGAFECHA,
         // with the row number as the last character. They pair with the RANGETEXT fields and
         // RANGE_CELL cells that carry the same field and number further down.
         Croinv_fecharecepsocio_rangepicker1_Internalname = "CROINV_FECHARECEPSOCIO_RANGEPICKER1";
         Croinv_cargafecha_rangepicker1_Internalname = "CROINV_CARGAFECHA_RANGEPICKER1";
         Croinv_fecharecepsocio_rangepicker2_Internalname = "CROINV_FECHARECEPSOCIO_RANGEPICKER2";
         Croinv_cargafecha_rangepicker2_Internalname = "CROINV_CARGAFECHA_RANGEPICKER2";
         Croinv_fecharecepsocio_rangepicker3_Internalname = "CROINV_FECHARECEPSOCIO_RANGEPICKER3";
         Croinv_cargafecha_rangepicker3_Internalname = "CROINV_CARGAFECHA_RANGEPICKER3";
         lblJsdynamicfilters_Internalname = "JSDYNAMICFILTERS";
         Ddo_grid_Internalname = "DDO_GRID";
         Ddo_gridcolumnsselector_Internalname = "DDO_GRIDCOLUMNSSELECTOR";
         Grid_empowerer_Internalname = "GRID_EMPOWERER";
         // These three names all carry CARGAFECHA with no row number, so they stand apart from the
         // numbered filter-row pickers and text fields.
         divDdo_croinv_cargafechaauxdates_Internalname = "DDO_CROINV_CARGAFECHAAUXDATES";
         edtavDdo_croinv_cargafechaauxdatetext_Internalname = "vDDO_CROINV_CARGAFECHAAUXDATETEXT";
         Tfcroinv_cargafecha_rangepicker_Internalname = "TFCROINV_CARGAFECHA_RANGEPICKER";
         // edtavDisplay is the only edtav field in this block, and its value starts with v
         // (vDISPLAY). Every other field down to CROINV_SCPROVPPAL uses plain edt and gets no
         // leading v.
         edtavDisplay_Internalname = "vDISPLAY";
         // The field name here is edttbCountry with a capital C. Upper-casing still gives
         // TBCOUNTRY, which matches the vTBCOUNTRY1 to vTBCOUNTRY3 values given to the
         // edtavTbcountry fields.
         edttbCountry_Internalname = "TBCOUNTRY";
         edtCROINV_VELRANEX_Internalname = "CROINV_VELRANEX";
         edtCROINV_Mandante_Internalname = "CROINV_MANDANTE";
         edtCROINV_Modulo_Internalname = "CROINV_MODULO";
         edtCROINV_NINV_Internalname = "CROINV_NINV";
         edtCROINV_NC_Internalname = "CROINV_NC";
         edtCROINV_Empresa_Internalname = "CROINV_EMPRESA";
         edtCROINV_Homologado_Internalname = "CROINV_HOMOLOGADO";
         edtCROINV_CargaUsuario_Internalname = "CROINV_CARGAUSUARIO";
         edtCROINV_FechaRecepSocio_Internalname = "CROINV_FECHARECEPSOCIO";
         edtCROINV_CargaFecha_Internalname = "CROINV_CARGAFECHA";
         edtCROINV_CargaHora_Internalname = "CROINV_CARGAHORA";
         edtCROINV_TipoREP_Internalname = "CROINV_TIPOREP";
         edtCROINV_SitioBodega_Internalname = "CROINV_SITIOBODEGA";
         edtCROINV_Lagerort2_Internalname = "CROINV_LAGERORT2";
         edtCROINV_NsubBodega_Internalname = "CROINV_NSUBBODEGA";
         edtCROINV_GrupoMarca_Internalname = "CROINV_GRUPOMARCA";
         edtCROINV_TipoProd_Internalname = "CROINV_TIPOPROD";
         edtCROINV_NrepInt_Internalname = "CROINV_NREPINT";
         edtCROINV_StockObj_Internalname = "CROINV_STOCKOBJ";
         edtCROINV_StockReal_Internalname = "CROINV_STOCKREAL";
         edtCROINV_StockRealAnt_Internalname = "CROINV_STOCKREALANT";
         edtCROINV_SaltarStockReal_Internalname = "CROINV_SALTARSTOCKREAL";
         edtCROINV_ModificaStockReal_Internalname = "CROINV_MODIFICASTOCKREAL";
         edtCROINV_CodigoMarca_Internalname = "CROINV_CODIGOMARCA";
         edtCROINV_NRep_Internalname = "CROINV_NREP";
         edtCROINV_Descripcion_Internalname = "CROINV_DESCRIPCION";
         edtCROINV_NListaConteo_Internalname = "CROINV_NLISTACONTEO";
         edtCROINV_SubBodega_Internalname = "CROINV_SUBBODEGA";
         edtCROINV_MenorPC_Internalname = "CROINV_MENORPC";
         edtCROINV_MayorPC_Internalname = "CROINV_MAYORPC";
         edtCROINV_UltimoPC_Internalname = "CROINV_ULTIMOPC";
         edtCROINV_PromPC_Internalname = "CROINV_PROMPC";
         edtCROINV_ProvPpalActual_Internalname = "CROINV_PROVPPALACTUAL";
         edtCROINV_UltimoVV_Internalname = "CROINV_ULTIMOVV";
         edtCROINV_PV_Internalname = "CROINV_PV";
         edtCROINV_GrupoDscto_Internalname = "CROINV_GRUPODSCTO";
         edtCROINV_UnidadMedida_Internalname = "CROINV_UNIDADMEDIDA";
         edtCROINV_SCProvPpal_Internalname = "CROINV_SCPROVPPAL";
         // The filter row blocks starting here repeat one pattern, with suffix 1, 2 or 3 marking
         // the row. Names beginning with "v" belong to the editable filter values and selectors.
         // The same field without the "v" names the grid column it filters, for example
         // "vCROINV_VELRANEX1" against "CROINV_VELRANEX". Renaming a filter field means changing all three
         // rows, or the rows stop lining up.
         cmbavDynamicfiltersselector1_Internalname = "vDYNAMICFILTERSSELECTOR1";
         // Alongside the selector, each row gets its own operator combo, named
         // vDYNAMICFILTERSOPERATOR plus the row number.
         cmbavDynamicfiltersoperator1_Internalname = "vDYNAMICFILTERSOPERATOR1";
         edtavTbcountry1_Internalname = "vTBCOUNTRY1";
         edtavCroinv_velranex1_Internalname = "vCROINV_VELRANEX1";
         edtavCroinv_mandante1_Internalname = "vCROINV_MANDANTE1";
         edtavCroinv_modulo1_Internalname = "vCROINV_MODULO1";
         edtavCroinv_ninv1_Internalname = "vCROINV_NINV1";
         edtavCroinv_nc1_Internalname = "vCROINV_NC1";
         edtavCroinv_empresa1_Internalname = "vCROINV_EMPRESA1";
         edtavCroinv_homologado1_Internalname = "vCROINV_HOMOLOGADO1";
         edtavCroinv_cargausuario1_Internalname = "vCROINV_CARGAUSUARIO1";
         // For the two date fields the value inserts _RANGETEXT before the row number. Thus
         // edtavCroinv_fecharecepsocio_rangetext1 gives vCROINV_FECHARECEPSOCIO_RANGETEXT1, not
         // vCROINV_FECHARECEPSOCIO1.
         edtavCroinv_fecharecepsocio_rangetext1_Internalname = "vCROINV_FECHARECEPSOCIO_RANGETEXT1";
         edtavCroinv_cargafecha_rangetext1_Internalname = "vCROINV_CARGAFECHA_RANGETEXT1";
         edtavCroinv_cargahora1_Internalname = "vCROINV_CARGAHORA1";
         // Row 2 repeats the fourteen names of row 1 in the same order, with 2 in place of 1. A
         // field added to one row and not the others leaves the rows with different sets of names.
         cmbavDynamicfiltersselector2_Internalname = "vDYNAMICFILTERSSELECTOR2";
         cmbavDynamicfiltersoperator2_Internalname = "vDYNAMICFILTERSOPERATOR2";
         edtavTbcountry2_Internalname = "vTBCOUNTRY2";
         edtavCroinv_velranex2_Internalname = "vCROINV_VELRANEX2";
         edtavCroinv_mandante2_Internalname = "vCROINV_MANDANTE2";
         edtavCroinv_modulo2_Internalname = "vCROINV_MODULO2";
         edtavCroinv_ninv2_Internalname = "vCROINV_NINV2";
         edtavCroinv_nc2_Internalname = "vCROINV_NC2";
         edtavCroinv_empresa2_Internalname = "vCROINV_EMPRESA2";
         edtavCroinv_homologado2_Internalname = "vCROINV_HOMOLOGADO2";
         edtavCroinv_cargausuario2_Internalname = "vCROINV_CARGAUSUARIO2";
         edtavCroinv_fecharecepsocio_rangetext2_Internalname = "vCROINV_FECHARECEPSOCIO_RANGETEXT2";
         edtavCroinv_cargafecha_rangetext2_Internalname = "vCROINV_CARGAFECHA_RANGETEXT2";
         edtavCroinv_cargahora2_Internalname = "vCROINV_CARGAHORA2";
         // Row 3 is the same fourteen names again with suffix 3. It closes the numbered set, since
         // no row 4 names are assigned here.
         cmbavDynamicfiltersselector3_Internalname = "vDYNAMICFILTERSSELECTOR3";
         cmbavDynamicfiltersoperator3_Internalname = "vDYNAMICFILTERSOPERATOR3";
         edtavTbcountry3_Internalname = "vTBCOUNTRY3";
         edtavCroinv_velranex3_Internalname = "vCROINV_VELRANEX3";
         edtavCroinv_mandante3_Internalname = "vCROINV_MANDANTE3";
         edtavCroinv_modulo3_Internalname = "vCROINV_MODULO3";
         edtavCroinv_ninv3_Internalname = "vCROINV_NINV3";
         edtavCroinv_nc3_Internalname = "vCROINV_NC3";
         edtavCroinv_empresa3_Internalname = "vCROINV_EMPRESA3";
         edtavCroinv_homologado3_Internalname = "vCROINV_HOMOLOGADO3";
         edtavCroinv_cargausuario3_Internalname = "vCROINV_CARGAUSUARIO3";
         edtavCroinv_fecharecepsocio_rangetext3_Internalname = "vCROINV_FECHARECEPSOCIO_RANGETEXT3";
         edtavCroinv_cargafecha_rangetext3_Internalname = "vCROINV_CARGAFECHA_RANGETEXT3";
         edtavCroinv_cargahora3_Internalname = "vCROINV_CARGAHORA3";
         divTabledynamicfilters_Internalname = "TABLEDYNAMICFILTERS";
         // Add images are named only for rows 1 and 2, while remove images are named for all three
         // rows. The add and remove cells further down follow the same split.
         imgAdddynamicfilters1_Internalname = "ADDDYNAMICFILTERS1";
         imgRemovedynamicfilters1_Internalname = "REMOVEDYNAMICFILTERS1";
         imgAdddynamicfilters2_Internalname = "ADDDYNAMICFILTERS2";
         imgRemovedynamicfilters2_Internalname = "REMOVEDYNAMICFILTERS2";
         imgRemovedynamicfilters3_Internalname = "REMOVEDYNAMICFILTERS3";
         // Merged tables and range cells for the two date fields put the row number at the very
         // end. For example, CROINV_FECHARECEPSOCIO_RANGE_CELL1 differs from the FILTER_..._CELL
         // names below, where the number comes before _CELL.
         tblTablemergeddynamicfilterscroinv_fecharecepsocio1_Internalname = "TABLEMERGEDDYNAMICFILTERSCROINV_FECHARECEPSOCIO1";
         tblTablemergeddynamicfilterscroinv_cargafecha1_Internalname = "TABLEMERGEDDYNAMICFILTERSCROINV_CARGAFECHA1";
         cellCroinv_fecharecepsocio_range_cell1_Internalname = "CROINV_FECHARECEPSOCIO_RANGE_CELL1";
         cellCroinv_cargafecha_range_cell1_Internalname = "CROINV_CARGAFECHA_RANGE_CELL1";
         tblTablemergeddynamicfilterscroinv_fecharecepsocio2_Internalname = "TABLEMERGEDDYNAMICFILTERSCROINV_FECHARECEPSOCIO2";
         tblTablemergeddynamicfilterscroinv_cargafecha2_Internalname = "TABLEMERGEDDYNAMICFILTERSCROINV_CARGAFECHA2";
         cellCroinv_fecharecepsocio_range_cell2_Internalname = "CROINV_FECHARECEPSOCIO_RANGE_CELL2";
         cellCroinv_cargafecha_range_cell2_Internalname = "CROINV_CARGAFECHA_RANGE_CELL2";
         tblTablemergeddynamicfilterscroinv_fecharecepsocio3_Internalname = "TABLEMERGEDDYNAMICFILTERSCROINV_FECHARECEPSOCIO3";
         tblTablemergeddynamicfilterscroinv_cargafecha3_Internalname = "TABLEMERGEDDYNAMICFILTERSCROINV_CARGAFECHA3";
         cellCroinv_fecharecepsocio_range_cell3_Internalname = "CROINV_FECHARECEPSOCIO_RANGE_CELL3";
         cellCroinv_cargafecha_range_cell3_Internalname = "CROINV_CARGAFECHA_RANGE_CELL3";
         // Each numbered row gets a container div plus a prefix label and a middle label, all
         // ending in the row number.
         tblTablefilters_Internalname = "TABLEFILTERS";
         divTabledynamicfiltersrow1_Internalname = "TABLEDYNAMICFILTERSROW1";
         lblDynamicfiltersprefix1_Internalname = "DYNAMICFILTERSPREFIX1";
         lblDynamicfiltersmiddle1_Internalname = "DYNAMICFILTERSMIDDLE1";
         divTabledynamicfiltersrow2_Internalname = "TABLEDYNAMICFILTERSROW2";
         lblDynamicfiltersprefix2_Internalname = "DYNAMICFILTERSPREFIX2";
         lblDynamicfiltersmiddle2_Internalname = "DYNAMICFILTERSMIDDLE2";
         divTabledynamicfiltersrow3_Internalname = "TABLEDYNAMICFILTERSROW3";
         lblDynamicfiltersprefix3_Internalname = "DYNAMICFILTERSPREFIX3";
         lblDynamicfiltersmiddle3_Internalname = "DYNAMICFILTERSMIDDLE3";
         // The per-row merged tables and their cells are assigned starting with row 3 and ending
         // with row 1. Since each statement stands alone, this reverse order changes nothing.
         tblTablemergeddynamicfilters3_Internalname = "TABLEMERGEDDYNAMICFILTERS3";
         cellFilter_tbcountry3_cell_Internalname = "FILTER_TBCOUNTRY3_CELL";
         // Here the row number sits inside the name, before _CELL: edtavCroinv_velranex3 pairs
         // with cell FILTER_CROINV_VELRANEX3_CELL.
         cellFilter_croinv_velranex3_cell_Internalname = "FILTER_CROINV_VELRANEX3_CELL";
         cellFilter_croinv_mandante3_cell_Internalname = "FILTER_CROINV_MANDANTE3_CELL";
         cellFilter_croinv_modulo3_cell_Internalname = "FILTER_CROINV_MODULO3_CELL";
         cellFilter_croinv_ninv3_cell_Internalname = "FILTER_CROINV_NINV3_CELL";
         cellFilter_croinv_nc3_cell_Internalname = "FILTER_CROINV_NC3_CELL";
         cellFilter_croinv_empresa3_cell_Internalname = "FILTER_CROINV_EMPRESA3_CELL";
         cellFilter_croinv_homologado3_cell_Internalname = "FILTER_CROINV_HOMOLOGADO3_CELL";
         cellFilter_croinv_cargausuario3_cell_Internalname = "FILTER_CROINV_CARGAUSUARIO3_CELL";
         // For the same field and row there are two different cells. One is
         // FILTER_CROINV_FECHARECEPSOCIO3_CELL, and the other is
         // CROINV_FECHARECEPSOCIO_RANGE_CELL3, assigned above. The two names are not
         // interchangeable.
         cellFilter_croinv_fecharecepsocio3_cell_Internalname = "FILTER_CROINV_FECHARECEPSOCIO3_CELL";
         cellFilter_croinv_cargafecha3_cell_Internalname = "FILTER_CROINV_CARGAFECHA3_CELL";
         cellFilter_croinv_cargahora3_cell_Internalname = "FILTER_CROINV_CARGAHORA3_CELL";
         // Row 3 gets a remove-filter cell only, matching the absence of an add image for row 3.
         cellDynamicfilters_removefilter3_cell_Internalname = "DYNAMICFILTERS_REMOVEFILTER3_CELL";
         tblTablemergeddynamicfilters2_Internalname = "TABLEMERGEDDYNAMICFILTERS2";
         cellFilter_tbcountry2_cell_Internalname = "FILTER_TBCOUNTRY2_CELL";
         cellFilter_croinv_velranex2_cell_Internalname = "FILTER_CROINV_VELRANEX2_CELL";
         cellFilter_croinv_mandante2_cell_Internalname = "FILTER_CROINV_MANDANTE2_CELL";
         cellFilter_croinv_modulo2_cell_Internalname = "FILTER_CROINV_MODULO2_CELL";
         cellFilter_croinv_ninv2_cell_Internalname = "FILTER_CROINV_NINV2_CELL";
         cellFilter_croinv_nc2_cell_Internalname = "FILTER_CROINV_NC2_CELL";
         cellFilter_croinv_empresa2_cell_Internalname = "FILTER_CROINV_EMPRESA2_CELL";
         cellFilter_croinv_homologado2_cell_Internalname = "FILTER_CROINV_HOMOLOGADO2_CELL";
         cellFilter_croinv_cargausuario2_cell_Internalname = "FILTER_CROINV_CARGAUSUARIO2_CELL";
         cellFilter_croinv_fecharecepsocio2_cell_Internalname = "FILTER_CROINV_FECHARECEPSOCIO2_CELL";
         cellFilter_croinv_cargafecha2_cell_Internalname = "FILTER_CROINV_CARGAFECHA2_CELL";
         cellFilter_croinv_cargahora2_cell_Internalname = "FILTER_CROINV_CARGAHORA2_CELL";
         // Row 2 gets both an add-filter cell and a remove-filter cell.
         cellDynamicfilters_addfilter2_cell_Internalname = "DYNAMICFILTERS_ADDFILTER2_CELL";
         cellDynamicfilters_removefilter2_cell_Internalname = "DYNAMICFILTERS_REMOVEFILTER2_CELL";
         tblTablemergeddynamicfilters1_Internalname = "TABLEMERGEDDYNAMICFILTERS1";
         cellFilter_tbcountry1_cell_Internalname = "FILTER_TBCOUNTRY1_CELL";
         cellFilter_croinv_velranex1_cell_Internalname = "FILTER_CROINV_VELRANEX1_CELL";
         cellFilter_croinv_mandante1_cell_Internalname = "FILTER_CROINV_MANDANTE1_CELL";
         cellFilter_croinv_modulo1_cell_Internalname = "FILTER_CROINV_MODULO1_CELL";
         cellFilter_croinv_ninv1_cell_Internalname = "FILTER_CROINV_NINV1_CELL";
         cellFilter_croinv_nc1_cell_Internalname = "FILTER_CROINV_NC1_CELL";
         cellFilter_croinv_empresa1_cell_Internalname = "FILTER_CROINV_EMPRESA1_CELL";
         cellFilter_croinv_homologado1_cell_Internalname = "FILTER_CROINV_HOMOLOGADO1_CELL";
         cellFilter_croinv_cargausuario1_cell_Internalname = "FILTER_CROINV_CARGAUSUARIO1_CELL";
         cellFilter_croinv_fecharecepsocio1_cell_Internalname = "FILTER_CROINV_FECHARECEPSOCIO1_CELL";
         cellFilter_croinv_cargafecha1_cell_Internalname = "FILTER_CROINV_CARGAFECHA1_CELL";
         cellFilter_croinv_cargahora1_cell_Internalname = "FILTER_CROINV_CARGAHORA1_CELL";
         // Row 1 likewise gets both cells, so only rows 1 and 2 carry an add control.
         cellDynamicfilters_addfilter1_cell_Internalname = "DYNAMICFILTERS_ADDFILTER1_CELL";
         cellDynamicfilters_removefilter1_cell_Internalname = "DYNAMICFILTERS_REMOVEFILTER1_CELL";
         // This is the only assignment that goes through another object rather than a field of
         // this class, and it is the statement that needs Form to be non-null.
         Form.Internalname = "FORM";
      }

   }
}
