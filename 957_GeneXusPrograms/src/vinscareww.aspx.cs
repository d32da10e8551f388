/*
 * Declares, for a grid page, which server handler answers each client event and which values
 * travel with it. The page has three dynamic filter rows, per-column title filters, a column
 * selector, paging, saved filters and export. InitializeDynEvents first builds small text
 * fragments, one per variable or control property. It joins them into shared lists such as
 * eventParms, refreshOutput and removalTail, then registers each event with two setEventMetadata
 * calls. Many events reuse the same lists, so editing one fragment changes several events at once.
 */
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using UrlParameters = GeneXus.Http.Server.webUrlParameters;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using System.Xml.Serialization;

namespace GeneXus.Programs {
   public partial class vinscareww : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Each fragment is a comma-separated group of {av:...} entries: av names the page variable,
      /// fld the form field, ctrl and prop a control property, and pic the picture mask. Fragments
      /// carry no surrounding brackets, so every join adds its own commas, and the brackets come
      /// from the iparms:[ and oparms:[ text.
      /// </summary>
      public override void InitializeDynEvents( )
      {
         // The grid's first-record position and end-of-data flag are sent in with every event
         // built on eventParms, and export returns them, so paging survives that round trip.
         string pagingParms = "{av:'GRID_nFirstRecordOnPage'},{av:'GRID_nEOF'}";
         string gridRows = "{av:'subGrid_Rows',ctrl:'GRID',prop:'Rows'}";
         // The manage-filters step uses pic '9', a single digit, and is returned by Refresh, the
         // add, remove and column events, and manage filters.
         string step = "{av:'AV39ManageFiltersExecutionStep',fld:'vMANAGEFILTERSEXECUTIONSTEP',pic:'9'}";
         // enabled2 and enabled3 flag whether filter rows 2 and 3 are active; row 1 has no
         // matching flag in these lists.
         string enabled2 = "{av:'AV20DynamicFiltersEnabled2',fld:'vDYNAMICFILTERSENABLED2',pic:''}";
         string enabled3 = "{av:'AV24DynamicFiltersEnabled3',fld:'vDYNAMICFILTERSENABLED3',pic:''}";
         string columnsSelector = "{av:'AV34ColumnsSelector',fld:'vCOLUMNSSELECTOR',pic:''}";
         // pgmName and the two authorization flags are the only fragments marked hsh:true.
         string pgmName = "{av:'AV108Pgmname',fld:'vPGMNAME',pic:'',hsh:true}";
         // Sort column and direction: AV14OrderedBy takes up to four digits (pic 'ZZZ9') and
         // AV15OrderedDsc holds the descending flag.
         string ordering = "{av:'AV14OrderedBy',fld:'vORDEREDBY',pic:'ZZZ9'},{av:'AV15OrderedDsc',fld:'vORDEREDDSC',pic:''}";
         string gridState = "{av:'AV11GridState',fld:'vGRIDSTATE',pic:''}";
         string ignoreFirst = "{av:'AV29DynamicFiltersIgnoreFirst',fld:'vDYNAMICFILTERSIGNOREFIRST',pic:''}";
         string removing = "{av:'AV28DynamicFiltersRemoving',fld:'vDYNAMICFILTERSREMOVING',pic:''}";
         string displayAuthorized = "{av:'AV75IsAuthorized_Display',fld:'vISAUTHORIZED_DISPLAY',pic:'',hsh:true}";
         string rutAuthorized = "{av:'AV80IsAuthorized_VinsRut',fld:'vISAUTHORIZED_VINSRUT',pic:'',hsh:true}";
         // These are properties of the DDO_GRID control rather than page variables. ddoSet holds
         // the three _set properties, which only manage filters and export return; the matching
         // _get properties appear only in the DDO_GRID.ONOPTIONCLICKED inputs.
         string sortedStatus = "{av:'Ddo_grid_Sortedstatus',ctrl:'DDO_GRID',prop:'SortedStatus'}";
         // The JSON form of the Estado multi-selection is kept out of titleFilters. Only the
         // DDO_GRID option click, manage filters and export list it explicitly.
         string estadoSelsJson = "{av:'AV65TFVinsEstado_SelsJson',fld:'vTFVINSESTADO_SELSJSON',pic:''}";
         string ddoSet = "{av:'Ddo_grid_Selectedvalue_set',ctrl:'DDO_GRID',prop:'SelectedValue_set'},{av:'Ddo_grid_Filteredtext_set',ctrl:'DDO_GRID',prop:'FilteredText_set'},{av:'Ddo_grid_Filteredtextto_set',ctrl:'DDO_GRID',prop:'FilteredTextTo_set'}";
         // Visibility of the add and remove buttons for rows 1 and 2; no button property for row 3
         // is listed here.
         string imgButtons = "{av:'imgAdddynamicfilters1_Visible',ctrl:'ADDDYNAMICFILTERS1',prop:'Visible'},{av:'imgRemovedynamicfilters1_Visible',ctrl:'REMOVEDYNAMICFILTERS1',prop:'Visible'},{av:'imgAdddynamicfilters2_Visible',ctrl:'ADDDYNAMICFILTERS2',prop:'Visible'},{av:'imgRemovedynamicfilters2_Visible',ctrl:'REMOVEDYNAMICFILTERS2',prop:'Visible'}";
         // Caption of the JSDYNAMICFILTERS label, returned only by the removal events, through
         // removalTail, and by manage filters.
         string jsCaption = "{av:'lblJsdynamicfilters_Caption',ctrl:'JSDYNAMICFILTERS',prop:'Caption'}";

         // Row 1's selector and operator each pair a bare combo entry (av only, no fld) with the
         // variable that holds the chosen value; the operator uses pic 'ZZZ9'.
         string sel1 = "{av:'cmbavDynamicfiltersselector1'},{av:'AV17DynamicFiltersSelector1',fld:'vDYNAMICFILTERSSELECTOR1',pic:''}";
         string op1 = "{av:'cmbavDynamicfiltersoperator1'},{av:'AV18DynamicFiltersOperator1',fld:'vDYNAMICFILTERSOPERATOR1',pic:'ZZZ9'}";
         // Kept apart from more1 so the removal outputs can list a row's Rut beside its selector
         // and operator while the remaining values travel in removalTail.
         string rut1 = "{av:'AV19VinsRut1',fld:'vVINSRUT1',pic:''}";
         // The rest of row 1's filter values: FGNR, names, surnames, and the Estado combo with its
         // one-digit value.
         string more1 = "{av:'AV86VinsFGNR1',fld:'vVINSFGNR1',pic:''},{av:'AV87VinsNombres1',fld:'vVINSNOMBRES1',pic:''},{av:'AV88VinsApellidos1',fld:'vVINSAPELLIDOS1',pic:''},{av:'cmbavVinsestado1'},{av:'AV95VinsEstado1',fld:'vVINSESTADO1',pic:'9'}";
         // Visible flags of row 1's text inputs, returned by the row 1 selector click together
         // with the operator and the Estado combo.
         string vis1 = "{av:'edtavVinsrut1_Visible',ctrl:'vVINSRUT1',prop:'Visible'},{av:'edtavVinsfgnr1_Visible',ctrl:'vVINSFGNR1',prop:'Visible'},{av:'edtavVinsnombres1_Visible',ctrl:'vVINSNOMBRES1',prop:'Visible'},{av:'edtavVinsapellidos1_Visible',ctrl:'vVINSAPELLIDOS1',prop:'Visible'}";

         // Rows 2 and 3 repeat row 1's layout with their own variable numbers. Keep all three in
         // step when adding a filter field, because eventParms, Refresh and manage filters carry
         // every row.
         string sel2 = "{av:'cmbavDynamicfiltersselector2'},{av:'AV21DynamicFiltersSelector2',fld:'vDYNAMICFILTERSSELECTOR2',pic:''}";
         string op2 = "{av:'cmbavDynamicfiltersoperator2'},{av:'AV22DynamicFiltersOperator2',fld:'vDYNAMICFILTERSOPERATOR2',pic:'ZZZ9'}";
         string rut2 = "{av:'AV23VinsRut2',fld:'vVINSRUT2',pic:''}";
         string more2 = "{av:'AV89VinsFGNR2',fld:'vVINSFGNR2',pic:''},{av:'AV90VinsNombres2',fld:'vVINSNOMBRES2',pic:''},{av:'AV91VinsApellidos2',fld:'vVINSAPELLIDOS2',pic:''},{av:'cmbavVinsestado2'},{av:'AV96VinsEstado2',fld:'vVINSESTADO2',pic:'9'}";
         string vis2 = "{av:'edtavVinsrut2_Visible',ctrl:'vVINSRUT2',prop:'Visible'},{av:'edtavVinsfgnr2_Visible',ctrl:'vVINSFGNR2',prop:'Visible'},{av:'edtavVinsnombres2_Visible',ctrl:'vVINSNOMBRES2',prop:'Visible'},{av:'edtavVinsapellidos2_Visible',ctrl:'vVINSAPELLIDOS2',prop:'Visible'}";

         string sel3 = "{av:'cmbavDynamicfiltersselector3'},{av:'AV25DynamicFiltersSelector3',fld:'vDYNAMICFILTERSSELECTOR3',pic:''}";
         string op3 = "{av:'cmbavDynamicfiltersoperator3'},{av:'AV26DynamicFiltersOperator3',fld:'vDYNAMICFILTERSOPERATOR3',pic:'ZZZ9'}";
         string rut3 = "{av:'AV27VinsRut3',fld:'vVINSRUT3',pic:''}";
         string more3 = "{av:'AV92VinsFGNR3',fld:'vVINSFGNR3',pic:''},{av:'AV93VinsNombres3',fld:'vVINSNOMBRES3',pic:''},{av:'AV94VinsApellidos3',fld:'vVINSAPELLIDOS3',pic:''},{av:'cmbavVinsestado3'},{av:'AV97VinsEstado3',fld:'vVINSESTADO3',pic:'9'}";
         string vis3 = "{av:'edtavVinsrut3_Visible',ctrl:'vVINSRUT3',prop:'Visible'},{av:'edtavVinsfgnr3_Visible',ctrl:'vVINSFGNR3',prop:'Visible'},{av:'edtavVinsnombres3_Visible',ctrl:'vVINSNOMBRES3',prop:'Visible'},{av:'edtavVinsapellidos3_Visible',ctrl:'vVINSAPELLIDOS3',prop:'Visible'}";

         // Whole rows in input order: selector, operator, Rut, then the remaining values. row1
         // expands to 2 + 2 + 1 + 5 = 10 entries.
         string row1 = sel1 + "," + op1 + "," + rut1 + "," + more1;
         string row2 = sel2 + "," + op2 + "," + rut2 + "," + more2;
         string row3 = sel3 + "," + op3 + "," + rut3 + "," + more3;
         // The three operators alone, without the rest of the rows, are what refreshOutput sends
         // back.
         string operators = op1 + "," + op2 + "," + op3;

         // One value and one _Sel entry per grid column, with two exceptions. UsadoFecha pairs its
         // value with a _To bound, and Estado has a single _Sels list, so the 15 columns give 29
         // entries.
         string titleFilters = "{av:'AV40TFVinsFGNR',fld:'vTFVINSFGNR',pic:''},{av:'AV41TFVinsFGNR_Sel',fld:'vTFVINSFGNR_SEL',pic:''},"
            + "{av:'AV42TFVinsRut',fld:'vTFVINSRUT',pic:''},{av:'AV43TFVinsRut_Sel',fld:'vTFVINSRUT_SEL',pic:''},"
            + "{av:'AV44TFVinsNombres',fld:'vTFVINSNOMBRES',pic:''},{av:'AV45TFVinsNombres_Sel',fld:'vTFVINSNOMBRES_SEL',pic:''},"
            + "{av:'AV46TFVinsApellidos',fld:'vTFVINSAPELLIDOS',pic:''},{av:'AV47TFVinsApellidos_Sel',fld:'vTFVINSAPELLIDOS_SEL',pic:''},"
            + "{av:'AV48TFVinsDireccion',fld:'vTFVINSDIRECCION',pic:''},{av:'AV49TFVinsDireccion_Sel',fld:'vTFVINSDIRECCION_SEL',pic:''},"
            + "{av:'AV50TFVinsCiudad',fld:'vTFVINSCIUDAD',pic:''},{av:'AV51TFVinsCiudad_Sel',fld:'vTFVINSCIUDAD_SEL',pic:''},"
            + "{av:'AV98TFVinsComuna',fld:'vTFVINSCOMUNA',pic:''},{av:'AV99TFVinsComuna_Sel',fld:'vTFVINSCOMUNA_SEL',pic:''},"
            + "{av:'AV54TFVinsCelular',fld:'vTFVINSCELULAR',pic:''},{av:'AV55TFVinsCelular_Sel',fld:'vTFVINSCELULAR_SEL',pic:''},"
            + "{av:'AV56TFVinsCorreo',fld:'vTFVINSCORREO',pic:''},{av:'AV57TFVinsCorreo_Sel',fld:'vTFVINSCORREO_SEL',pic:''},"
            + "{av:'AV58TFVinsUsadoFecha',fld:'vTFVINSUSADOFECHA',pic:''},{av:'AV59TFVinsUsadoFecha_To',fld:'vTFVINSUSADOFECHA_TO',pic:''},"
            + "{av:'AV63TFVinUsadoHora',fld:'vTFVINUSADOHORA',pic:''},{av:'AV64TFVinUsadoHora_Sel',fld:'vTFVINUSADOHORA_SEL',pic:''},"
            + "{av:'AV66TFVinsEstado_Sels',fld:'vTFVINSESTADO_SELS',pic:''},"
            + "{av:'AV100TFVinsGiro',fld:'vTFVINSGIRO',pic:''},{av:'AV101TFVinsGiro_Sel',fld:'vTFVINSGIRO_SEL',pic:''},"
            + "{av:'AV102TFVinsTratamiento',fld:'vTFVINSTRATAMIENTO',pic:''},{av:'AV103TFVinsTratamiento_Sel',fld:'vTFVINSTRATAMIENTO_SEL',pic:''},"
            + "{av:'AV104TFVinsNombreEmpresa',fld:'vTFVINSNOMBREEMPRESA',pic:''},{av:'AV105TFVinsNombreEmpresa_Sel',fld:'vTFVINSNOMBREEMPRESA_SEL',pic:''}";

         // Visible flag of each of the 15 grid columns in grid order; the Estado column appears as
         // the bare cmbVinsEstado entry with no ctrl or prop.
         string columnVisibility = "{av:'edtVinsFGNR_Visible',ctrl:'VINSFGNR',prop:'Visible'},{av:'edtVinsRut_Visible',ctrl:'VINSRUT',prop:'Visible'},"
            + "{av:'edtVinsNombres_Visible',ctrl:'VINSNOMBRES',prop:'Visible'},{av:'edtVinsApellidos_Visible',ctrl:'VINSAPELLIDOS',prop:'Visible'},"
            + "{av:'edtVinsDireccion_Visible',ctrl:'VINSDIRECCION',prop:'Visible'},{av:'edtVinsCiudad_Visible',ctrl:'VINSCIUDAD',prop:'Visible'},"
            + "{av:'edtVinsComuna_Visible',ctrl:'VINSCOMUNA',prop:'Visible'},{av:'edtVinsCelular_Visible',ctrl:'VINSCELULAR',prop:'Visible'},"
            + "{av:'edtVinsCorreo_Visible',ctrl:'VINSCORREO',prop:'Visible'},{av:'edtVinsUsadoFecha_Visible',ctrl:'VINSUSADOFECHA',prop:'Visible'},"
            + "{av:'edtVinUsadoHora_Visible',ctrl:'VINUSADOHORA',prop:'Visible'},{av:'cmbVinsEstado'},"
            + "{av:'edtVinsGiro_Visible',ctrl:'VINSGIRO',prop:'Visible'},{av:'edtVinsTratamiento_Visible',ctrl:'VINSTRATAMIENTO',prop:'Visible'},"
            + "{av:'edtVinsNombreEmpresa_Visible',ctrl:'VINSNOMBREEMPRESA',prop:'Visible'}";

         // Paging summary returned to the page: current page and page count with up to ten digits
         // each, plus the applied-filters text. It also carries the display authorization flag,
         // the display column's Visible flag and the saved-filter list.
         string gridInfo = "{av:'AV71GridCurrentPage',fld:'vGRIDCURRENTPAGE',pic:'ZZZZZZZZZ9'},{av:'AV72GridPageCount',fld:'vGRIDPAGECOUNT',pic:'ZZZZZZZZZ9'},{av:'AV73GridAppliedFilters',fld:'vGRIDAPPLIEDFILTERS',pic:''},"
            + displayAuthorized + ",{av:'edtavDisplay_Visible',ctrl:'vDISPLAY',prop:'Visible'},{av:'AV37ManageFiltersData',fld:'vMANAGEFILTERSDATA',pic:''}";

         // Full page state sent in by most user events: paging, rows per page, all three filter
         // rows and their enabled flags, plus the column selector, title filters, ordering, grid
         // state, removal flags and authorization flags. Refresh sends the same entries in another
         // order, so add any new variable to both.
         string eventParms = pagingParms + "," + gridRows + "," + row1 + "," + row2 + "," + row3 + "," + step + "," + enabled2 + "," + enabled3 + "," + columnsSelector + "," + pgmName + "," + titleFilters + "," + ordering + "," + gridState + "," + ignoreFirst + "," + removing + "," + displayAuthorized + "," + rutAuthorized;
         // Output common to Refresh, adding a filter row, DORENSAZO and column changes: the
         // manage-filters step, the operators, the column selector with each column's Visible
         // flag, and the paging/applied-filter summary in gridInfo.
         string refreshOutput = step + "," + operators + "," + columnsSelector + "," + columnVisibility + "," + gridInfo;
         // Shared end of the three removal outputs. It holds row 1 in full and only the non-Rut
         // values of rows 2 and 3, while each removal event lists row 2 and 3's selector, operator
         // and Rut itself, so together all three rows are returned.
         string removalTail = imgButtons + "," + sel1 + "," + op1 + "," + rut1 + "," + more1 + "," + jsCaption + "," + more2 + "," + more3 + "," + vis2 + "," + vis3 + "," + vis1 + "," + step + "," + columnsSelector + "," + columnVisibility + "," + gridInfo;

         // The first call opens the object with handler and iparms and leaves it unclosed; the
         // second call for the same name adds oparms and the closing brace, so the two must stay
         // paired and in this order.
         setEventMetadata("REFRESH", "{handler:'Refresh',iparms:[" + pagingParms + "," + step + "," + sel1 + "," + enabled2 + "," + sel2 + "," + enabled3 + "," + sel3 + "," + columnsSelector + "," + gridRows + "," + op1 + "," + rut1 + "," + more1 + "," + op2 + "," + rut2 + "," + more2 + "," + op3 + "," + rut3 + "," + more3 + "," + pgmName + "," + titleFilters + "," + ordering + "," + gridState + "," + ignoreFirst + "," + removing + "," + displayAuthorized + "," + rutAuthorized + "]");
         // Refresh returns refreshOutput plus the grid state; the filter values themselves are not
         // sent back.
         setEventMetadata("REFRESH", ",oparms:[" + refreshOutput + "," + gridState + "]}");
         // A page change adds the pagination bar's selected page to the common inputs and returns
         // an empty list. The rows-per-page change instead returns the new Rows value.
         setEventMetadata("GRIDPAGINATIONBAR.CHANGEPAGE", "{handler:'E12952',iparms:[" + eventParms + ",{av:'Gridpaginationbar_Selectedpage',ctrl:'GRIDPAGINATIONBAR',prop:'SelectedPage'}]");
         setEventMetadata("GRIDPAGINATIONBAR.CHANGEPAGE", ",oparms:[]}");
         setEventMetadata("GRIDPAGINATIONBAR.CHANGEROWSPERPAGE", "{handler:'E13952',iparms:[" + eventParms + ",{av:'Gridpaginationbar_Rowsperpageselectedvalue',ctrl:'GRIDPAGINATIONBAR',prop:'RowsPerPageSelectedValue'}]");
         setEventMetadata("GRIDPAGINATIONBAR.CHANGEROWSPERPAGE", ",oparms:[" + gridRows + "]}");
         // The option click carries the dropdown's event key, selected value, both filter texts
         // and the column it came from. It returns ordering, every title filter in reverse column
         // order, the Estado JSON and the sort status.
         setEventMetadata("DDO_GRID.ONOPTIONCLICKED", "{handler:'E15952',iparms:[" + eventParms + ",{av:'Ddo_grid_Activeeventkey',ctrl:'DDO_GRID',prop:'ActiveEventKey'},{av:'Ddo_grid_Selectedvalue_get',ctrl:'DDO_GRID',prop:'SelectedValue_get'},{av:'Ddo_grid_Filteredtextto_get',ctrl:'DDO_GRID',prop:'FilteredTextTo_get'},{av:'Ddo_grid_Filteredtext_get',ctrl:'DDO_GRID',prop:'FilteredText_get'},{av:'Ddo_grid_Selectedcolumn',ctrl:'DDO_GRID',prop:'SelectedColumn'}]");
         setEventMetadata("DDO_GRID.ONOPTIONCLICKED", ",oparms:[" + ordering
            + ",{av:'AV104TFVinsNombreEmpresa',fld:'vTFVINSNOMBREEMPRESA',pic:''},{av:'AV105TFVinsNombreEmpresa_Sel',fld:'vTFVINSNOMBREEMPRESA_SEL',pic:''}"
            + ",{av:'AV102TFVinsTratamiento',fld:'vTFVINSTRATAMIENTO',pic:''},{av:'AV103TFVinsTratamiento_Sel',fld:'vTFVINSTRATAMIENTO_SEL',pic:''}"
            + ",{av:'AV100TFVinsGiro',fld:'vTFVINSGIRO',pic:''},{av:'AV101TFVinsGiro_Sel',fld:'vTFVINSGIRO_SEL',pic:''},"
            + estadoSelsJson + ",{av:'AV66TFVinsEstado_Sels',fld:'vTFVINSESTADO_SELS',pic:''}"
            + ",{av:'AV63TFVinUsadoHora',fld:'vTFVINUSADOHORA',pic:''},{av:'AV64TFVinUsadoHora_Sel',fld:'vTFVINUSADOHORA_SEL',pic:''}"
            + ",{av:'AV58TFVinsUsadoFecha',fld:'vTFVINSUSADOFECHA',pic:''},{av:'AV59TFVinsUsadoFecha_To',fld:'vTFVINSUSADOFECHA_TO',pic:''}"
            + ",{av:'AV56TFVinsCorreo',fld:'vTFVINSCORREO',pic:''},{av:'AV57TFVinsCorreo_Sel',fld:'vTFVINSCORREO_SEL',pic:''}"
            + ",{av:'AV54TFVinsCelular',fld:'vTFVINSCELULAR',pic:''},{av:'AV55TFVinsCelular_Sel',fld:'vTFVINSCELULAR_SEL',pic:''}"
            + ",{av:'AV98TFVinsComuna',fld:'vTFVINSCOMUNA',pic:''},{av:'AV99TFVinsComuna_Sel',fld:'vTFVINSCOMUNA_SEL',pic:''}"
            + ",{av:'AV50TFVinsCiudad',fld:'vTFVINSCIUDAD',pic:''},{av:'AV51TFVinsCiudad_Sel',fld:'vTFVINSCIUDAD_SEL',pic:''}"
            + ",{av:'AV48TFVinsDireccion',fld:'vTFVINSDIRECCION',pic:''},{av:'AV49TFVinsDireccion_Sel',fld:'vTFVINSDIRECCION_SEL',pic:''}"
            + ",{av:'AV46TFVinsApellidos',fld:'vTFVINSAPELLIDOS',pic:''},{av:'AV47TFVinsApellidos_Sel',fld:'vTFVINSAPELLIDOS_SEL',pic:''}"
            + ",{av:'AV44TFVinsNombres',fld:'vTFVINSNOMBRES',pic:''},{av:'AV45TFVinsNombres_Sel',fld:'vTFVINSNOMBRES_SEL',pic:''}"
            + ",{av:'AV42TFVinsRut',fld:'vTFVINSRUT',pic:''},{av:'AV43TFVinsRut_Sel',fld:'vTFVINSRUT_SEL',pic:''}"
            + ",{av:'AV40TFVinsFGNR',fld:'vTFVINSFGNR',pic:''},{av:'AV41TFVinsFGNR_Sel',fld:'vTFVINSFGNR_SEL',pic:''},"
            + sortedStatus + "]}");
         // Runs per grid row and takes none of eventParms. It receives the row's FGNR value and
         // the two authorization flags, and returns the display value and the links of the display
         // and Rut cells.
         setEventMetadata("GRID.LOAD", "{handler:'E28952',iparms:[" + displayAuthorized + ",{av:'A1464VinsFGNR',fld:'VINSFGNR',pic:''}," + rutAuthorized + "]");
         setEventMetadata("GRID.LOAD", ",oparms:[{av:'AV74Display',fld:'vDISPLAY',pic:''},{av:'edtavDisplay_Link',ctrl:'vDISPLAY',prop:'Link'},{av:'edtVinsRut_Link',ctrl:'VINSRUT',prop:'Link'}]}");
         // A column change takes the selector's values and returns the same entries as Refresh, in
         // a different order.
         setEventMetadata("DDO_GRIDCOLUMNSSELECTOR.ONCOLUMNSCHANGED", "{handler:'E16952',iparms:[" + eventParms + ",{av:'Ddo_gridcolumnsselector_Columnsselectorvalues',ctrl:'DDO_GRIDCOLUMNSSELECTOR',prop:'ColumnsSelectorValues'}]");
         setEventMetadata("DDO_GRIDCOLUMNSSELECTOR.ONCOLUMNSCHANGED", ",oparms:[" + columnsSelector + "," + step + "," + operators + "," + columnVisibility + "," + gridInfo + "," + gridState + "]}");
         // Adding row 2 returns enabled2 and row 1's button visibility plus everything Refresh
         // returns; ADDDYNAMICFILTERS2 does the same one row down, and no add event for row 3 is
         // registered here.
         setEventMetadata("'ADDDYNAMICFILTERS1'", "{handler:'E21952',iparms:[" + eventParms + "]");
         setEventMetadata("'ADDDYNAMICFILTERS1'", ",oparms:[" + enabled2 + ",{av:'imgAdddynamicfilters1_Visible',ctrl:'ADDDYNAMICFILTERS1',prop:'Visible'},{av:'imgRemovedynamicfilters1_Visible',ctrl:'REMOVEDYNAMICFILTERS1',prop:'Visible'}," + refreshOutput + "," + gridState + "]}");
         // Removal of row 1 is the only removal that also returns ignoreFirst.
         setEventMetadata("'REMOVEDYNAMICFILTERS1'", "{handler:'E17952',iparms:[" + eventParms + "]");
         setEventMetadata("'REMOVEDYNAMICFILTERS1'", ",oparms:[" + removing + "," + ignoreFirst + "," + gridState + "," + enabled2 + "," + sel2 + "," + op2 + "," + rut2 + "," + enabled3 + "," + sel3 + "," + op3 + "," + rut3 + "," + removalTail + "]}");
         // A selector click sends only that row's selector and returns its operator, input
         // visibility and Estado combo, with nothing about the grid.
         setEventMetadata("VDYNAMICFILTERSSELECTOR1.CLICK", "{handler:'E22952',iparms:[" + sel1 + "]");
         setEventMetadata("VDYNAMICFILTERSSELECTOR1.CLICK", ",oparms:[" + op1 + "," + vis1 + ",{av:'cmbavVinsestado1'}]}");
         setEventMetadata("'ADDDYNAMICFILTERS2'", "{handler:'E23952',iparms:[" + eventParms + "]");
         setEventMetadata("'ADDDYNAMICFILTERS2'", ",oparms:[" + enabled3 + ",{av:'imgAdddynamicfilters2_Visible',ctrl:'ADDDYNAMICFILTERS2',prop:'Visible'},{av:'imgRemovedynamicfilters2_Visible',ctrl:'REMOVEDYNAMICFILTERS2',prop:'Visible'}," + refreshOutput + "," + gridState + "]}");
         setEventMetadata("'REMOVEDYNAMICFILTERS2'", "{handler:'E18952',iparms:[" + eventParms + "]");
         setEventMetadata("'REMOVEDYNAMICFILTERS2'", ",oparms:[" + removing + "," + enabled2 + "," + gridState + "," + sel2 + "," + op2 + "," + rut2 + "," + enabled3 + "," + sel3 + "," + op3 + "," + rut3 + "," + removalTail + "]}");
         setEventMetadata("VDYNAMICFILTERSSELECTOR2.CLICK", "{handler:'E24952',iparms:[" + sel2 + "]");
         setEventMetadata("VDYNAMICFILTERSSELECTOR2.CLICK", ",oparms:[" + op2 + "," + vis2 + ",{av:'cmbavVinsestado2'}]}");
         setEventMetadata("'REMOVEDYNAMICFILTERS3'", "{handler:'E19952',iparms:[" + eventParms + "]");
         setEventMetadata("'REMOVEDYNAMICFILTERS3'", ",oparms:[" + removing + "," + enabled3 + "," + gridState + "," + enabled2 + "," + sel2 + "," + op2 + "," + rut2 + "," + sel3 + "," + op3 + "," + rut3 + "," + removalTail + "]}");
         setEventMetadata("VDYNAMICFILTERSSELECTOR3.CLICK", "{handler:'E25952',iparms:[" + sel3 + "]");
         setEventMetadata("VDYNAMICFILTERSSELECTOR3.CLICK", ",oparms:[" + op3 + "," + vis3 + ",{av:'cmbavVinsestado3'}]}");
         // Manage filters also sends the Estado JSON. It returns the whole filter and column
         // state, the dropdown _set values, the button visibility and the label caption.
         setEventMetadata("DDO_MANAGEFILTERS.ONOPTIONCLICKED", "{handler:'E11952',iparms:[" + eventParms + ",{av:'Ddo_managefilters_Activeeventkey',ctrl:'DDO_MANAGEFILTERS',prop:'ActiveEventKey'}," + estadoSelsJson + "]");
         setEventMetadata("DDO_MANAGEFILTERS.ONOPTIONCLICKED", ",oparms:[" + step + "," + gridState + "," + ordering + "," + titleFilters + "," + ddoSet + "," + sel1 + "," + op1 + "," + rut1 + "," + sortedStatus + "," + estadoSelsJson + "," + imgButtons + "," + more1 + "," + jsCaption + "," + enabled2 + "," + row2 + "," + enabled3 + "," + row3 + "," + vis1 + "," + vis2 + "," + vis3 + "," + columnsSelector + "," + columnVisibility + "," + gridInfo + "]}");
         // Export does not use eventParms. It sends the _Sel values first, then the filter texts,
         // the date upper bound, the removal flag and the three selectors, and returns most of the
         // page state including paging.
         setEventMetadata("DDO_AGEXPORT.ONOPTIONCLICKED", "{handler:'E14952',iparms:[{av:'Ddo_agexport_Activeeventkey',ctrl:'DDO_AGEXPORT',prop:'ActiveEventKey'}," + pgmName + "," + ordering + "," + gridState
            + ",{av:'AV66TFVinsEstado_Sels',fld:'vTFVINSESTADO_SELS',pic:''},{av:'AV41TFVinsFGNR_Sel',fld:'vTFVINSFGNR_SEL',pic:''},{av:'AV43TFVinsRut_Sel',fld:'vTFVINSRUT_SEL',pic:''}"
            + ",{av:'AV45TFVinsNombres_Sel',fld:'vTFVINSNOMBRES_SEL',pic:''},{av:'AV47TFVinsApellidos_Sel',fld:'vTFVINSAPELLIDOS_SEL',pic:''},{av:'AV49TFVinsDireccion_Sel',fld:'vTFVINSDIRECCION_SEL',pic:''}"
            + ",{av:'AV51TFVinsCiudad_Sel',fld:'vTFVINSCIUDAD_SEL',pic:''},{av:'AV99TFVinsComuna_Sel',fld:'vTFVINSCOMUNA_SEL',pic:''},{av:'AV55TFVinsCelular_Sel',fld:'vTFVINSCELULAR_SEL',pic:''}"
            + ",{av:'AV57TFVinsCorreo_Sel',fld:'vTFVINSCORREO_SEL',pic:''},{av:'AV64TFVinUsadoHora_Sel',fld:'vTFVINUSADOHORA_SEL',pic:''}," + estadoSelsJson
            + ",{av:'AV101TFVinsGiro_Sel',fld:'vTFVINSGIRO_SEL',pic:''},{av:'AV103TFVinsTratamiento_Sel',fld:'vTFVINSTRATAMIENTO_SEL',pic:''},{av:'AV105TFVinsNombreEmpresa_Sel',fld:'vTFVINSNOMBREEMPRESA_SEL',pic:''}"
            + ",{av:'AV40TFVinsFGNR',fld:'vTFVINSFGNR',pic:''},{av:'AV42TFVinsRut',fld:'vTFVINSRUT',pic:''},{av:'AV44TFVinsNombres',fld:'vTFVINSNOMBRES',pic:''}"
            + ",{av:'AV46TFVinsApellidos',fld:'vTFVINSAPELLIDOS',pic:''},{av:'AV48TFVinsDireccion',fld:'vTFVINSDIRECCION',pic:''},{av:'AV50TFVinsCiudad',fld:'vTFVINSCIUDAD',pic:''}"
            + ",{av:'AV98TFVinsComuna',fld:'vTFVINSCOMUNA',pic:''},{av:'AV54TFVinsCelular',fld:'vTFVINSCELULAR',pic:''},{av:'AV56TFVinsCorreo',fld:'vTFVINSCORREO',pic:''}"
            + ",{av:'AV58TFVinsUsadoFecha',fld:'vTFVINSUSADOFECHA',pic:''},{av:'AV63TFVinUsadoHora',fld:'vTFVINUSADOHORA',pic:''},{av:'AV100TFVinsGiro',fld:'vTFVINSGIRO',pic:''}"
            + ",{av:'AV102TFVinsTratamiento',fld:'vTFVINSTRATAMIENTO',pic:''},{av:'AV104TFVinsNombreEmpresa',fld:'vTFVINSNOMBREEMPRESA',pic:''},{av:'AV59TFVinsUsadoFecha_To',fld:'vTFVINSUSADOFECHA_TO',pic:''},"
            + removing + "," + sel1 + "," + sel2 + "," + sel3 + "]");
         setEventMetadata("DDO_AGEXPORT.ONOPTIONCLICKED", ",oparms:[" + gridState + "," + ordering + "," + gridRows + "," + pagingParms + "," + row1 + "," + row2 + "," + row3 + "," + step + "," + enabled2 + "," + enabled3 + "," + columnsSelector + "," + pgmName + "," + titleFilters + "," + ignoreFirst + "," + removing + "," + displayAuthorized + "," + rutAuthorized + "," + sortedStatus + "," + estadoSelsJson + "," + ddoSet + "," + imgButtons + "," + jsCaption + "," + vis1 + "," + vis2 + "," + vis3 + "]}");
         // DORENSAZO takes the common inputs and returns exactly what Refresh returns.
         setEventMetadata("'DORENSAZO'", "{handler:'E20952',iparms:[" + eventParms + "]");
         setEventMetadata("'DORENSAZO'", ",oparms:[" + refreshOutput + "," + gridState + "]}");
         // Registered under the name NULL with empty input and output lists; only the handler name
         // is given.
         setEventMetadata("NULL", "{handler:'Valid_Vinsnombreempresa',iparms:[]");
         setEventMetadata("NULL", ",oparms:[]}");
      }

   }

}
