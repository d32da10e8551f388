/*
 * Handles the server side of a postback for a list page that has a paged grid and up to three
 * dynamic filter rows. EVT6Q2 decodes the posted event name and routes it to the matching user
 * event handler. When the event belongs to a grid row, it first loads that row's posted column
 * values into the A-prefixed fields. PA6Q2 does the one-time page preparation: it makes sure a
 * session cookie exists and derives GXKey from it before the web controls are initialised. WE6Q2
 * forces a refresh and closes a wrapped form unless a redirect is pending, while gxnrGrid_newrow
 * writes grid rows from the current row index and passes the grid container to the AJAX context.
 * The methods share the partial class's fields, chiefly sEvt, sEvtType, the
 * nGXsfl_249_idx/sGXsfl_249_idx row index pair and the Rfr0gs flag.
 */
using System;
using System.Web.SessionState;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public partial class cyrelorww : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Decodes the posted _EventName, whose first character is the event kind, and runs the
      /// matching handler. For kind "E", a trailing "." marks a page-level event; otherwise the
      /// name ends in a four-digit row number of grid 249. Names that match no literal fall through
      /// without any handler. Kind "M" is ignored entirely, while every other non-empty name leaves
      /// context.wbHandled at 1 even if nothing matched.
      /// </summary>
      protected void EVT6Q2( )
      {
         // Events are dispatched only for POST requests; any other method skips the whole method.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // Dispatch is skipped when a redirect is already queued, when nUserReturn is 1, or
            // when wbErr is set, so none of the handlers below run in those cases.
            if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) && ( ! wbErr ) )
            {
               // _EventName carries the kind prefix plus the event name; _EventGridId and
               // _EventRowId are stored in fields here but not examined by this method.
               sEvt = cgiGet( "_EventName");
               EvtGridId = cgiGet( "_EventGridId");
               EvtRowId = cgiGet( "_EventRowId");
               // An empty event name means nothing is dispatched and wbHandled is left untouched.
               if ( StringUtil.Len( sEvt) > 0 )
               {
                  // Splits off the kind prefix: for "EGRID.LOAD.0003" sEvtType becomes "E" and
                  // sEvt becomes "GRID.LOAD.0003".
                  sEvtType = StringUtil.Left( sEvt, 1);
                  sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
                  // Kind "M" skips all handling, including the wbHandled assignment at the end of
                  // this block.
                  if ( StringUtil.StrCmp(sEvtType, "M") != 0 )
                  {
                     // Any kind other than "E" or "M" matches no branch here but still gets
                     // wbHandled set below.
                     if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                     {
                        // The last character decides the form: a dot means a page-level name such
                        // as "DDO_GRID.ONOPTIONCLICKED.", anything else is the tail of a
                        // four-digit row suffix.
                        sEvtType = StringUtil.Right( sEvt, 1);
                        if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                        {
                           // Drops the trailing dot so the name compares equal to the literals
                           // below; "DDO_GRID.ONOPTIONCLICKED." becomes "DDO_GRID.ONOPTIONCLICKED"
                           // and runs E216Q2.
                           sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                           // RFR has no user handler, and dynload_actions is empty, so this branch
                           // only sets wbHandled.
                           if ( StringUtil.StrCmp(sEvt, "RFR") == 0 )
                           {
                              // Every branch sets wbHandled to 1 before running its handler, so
                              // the handler already finds the event marked as handled.
                              context.wbHandled = (short)(1);
                              // dynload_actions has an empty body, so each of these calls has no
                              // effect; the order wbHandled, dynload_actions, handler is the same
                              // in every branch.
                              dynload_actions( ) ;
                           }
                           else if ( StringUtil.StrCmp(sEvt, "DDO_MANAGEFILTERS.ONOPTIONCLICKED") == 0 )
                           {
                              // Option clicks on the filter-management dropdown run E116Q2.
                              context.wbHandled = (short)(1);
                              dynload_actions( ) ;
                              /* Execute user event: Ddo_managefilters.Onoptionclicked */
                              E116Q2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "GRIDPAGINATIONBAR.CHANGEPAGE") == 0 )
                           {
                              // Page changes and rows-per-page changes on the pagination bar go to
                              // separate handlers, E126Q2 and E136Q2.
                              context.wbHandled = (short)(1);
                              dynload_actions( ) ;
                              /* Execute user event: GridPaginationBar.ChangePage */
                              E126Q2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "GRIDPAGINATIONBAR.CHANGEROWSPERPAGE") == 0 )
                           {
                              context.wbHandled = (short)(1);
                              dynload_actions( ) ;
                              /* Execute user event: GridPaginationBar.ChangeRowsPerPage */
                              E136Q2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "DDO_AGEXPORT.ONOPTIONCLICKED") == 0 )
                           {
                              // The export dropdown's option click runs E146Q2.
                              context.wbHandled = (short)(1);
                              dynload_actions( ) ;
                              /* Execute user event: Ddo_agexport.Onoptionclicked */
                              E146Q2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "MI_SIIFECHA_RANGEPICKER1.DATERANGECHANGED") == 0 )
                           {
                              // The six range-picker events each have their own handler: one for
                              // the SII date and one for the load date in each of filter rows 1 to
                              // 3, E156Q2 through E206Q2.
                              context.wbHandled = (short)(1);
                              dynload_actions( ) ;
                              /* Execute user event: MI_SIIFECHA_RangePicker1.DateRangeChanged */
                              E156Q2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "MI_FECHACARGA_RANGEPICKER1.DATERANGECHANGED") == 0 )
                           {
                              context.wbHandled = (short)(1);
                              dynload_actions( ) ;
                              /* Execute user event: MI_FECHACARGA_RangePicker1.DateRangeChanged */
                              E166Q2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "MI_SIIFECHA_RANGEPICKER2.DATERANGECHANGED") == 0 )
                           {
                              context.wbHandled = (short)(1);
                              dynload_actions( ) ;
                              /* Execute user event: MI_SIIFECHA_RangePicker2.DateRangeChanged */
                              E176Q2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "MI_FECHACARGA_RANGEPICKER2.DATERANGECHANGED") == 0 )
                           {
                              context.wbHandled = (short)(1);
                              dynload_actions( ) ;
                              /* Execute user event: MI_FECHACARGA_RangePicker2.DateRangeChanged */
                              E186Q2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "MI_SIIFECHA_RANGEPICKER3.DATERANGECHANGED") == 0 )
                           {
                              context.wbHandled = (short)(1);
                              dynload_actions( ) ;
                              /* Execute user event: MI_SIIFECHA_RangePicker3.DateRangeChanged */
                              E196Q2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "MI_FECHACARGA_RANGEPICKER3.DATERANGECHANGED") == 0 )
                           {
                              context.wbHandled = (short)(1);
                              dynload_actions( ) ;
                              /* Execute user event: MI_FECHACARGA_RangePicker3.DateRangeChanged */
                              E206Q2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "DDO_GRID.ONOPTIONCLICKED") == 0 )
                           {
                              context.wbHandled = (short)(1);
                              dynload_actions( ) ;
                              /* Execute user event: Ddo_grid.Onoptionclicked */
                              E216Q2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "DDO_GRIDCOLUMNSSELECTOR.ONCOLUMNSCHANGED") == 0 )
                           {
                              // Column-selector changes run E226Q2.
                              context.wbHandled = (short)(1);
                              dynload_actions( ) ;
                              /* Execute user event: Ddo_gridcolumnsselector.Oncolumnschanged */
                              E226Q2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'REMOVEDYNAMICFILTERS1'") == 0 )
                           {
                              // Action names such as "'REMOVEDYNAMICFILTERS1'" keep their single
                              // quotes in the posted name, so the literal must include them to
                              // match.
                              context.wbHandled = (short)(1);
                              dynload_actions( ) ;
                              /* Execute user event: 'RemoveDynamicFilters1' */
                              E236Q2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'REMOVEDYNAMICFILTERS2'") == 0 )
                           {
                              context.wbHandled = (short)(1);
                              dynload_actions( ) ;
                              /* Execute user event: 'RemoveDynamicFilters2' */
                              E246Q2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'REMOVEDYNAMICFILTERS3'") == 0 )
                           {
                              context.wbHandled = (short)(1);
                              dynload_actions( ) ;
                              /* Execute user event: 'RemoveDynamicFilters3' */
                              E256Q2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'DOBTNHOMOLOGAR'") == 0 )
                           {
                              // 'DOBTNHOMOLOGAR' is matched with its quotes like the other action
                              // names and runs E266Q2.
                              context.wbHandled = (short)(1);
                              dynload_actions( ) ;
                              /* Execute user event: 'DoBtnHomologar' */
                              E266Q2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'ADDDYNAMICFILTERS1'") == 0 )
                           {
                              context.wbHandled = (short)(1);
                              dynload_actions( ) ;
                              /* Execute user event: 'AddDynamicFilters1' */
                              E276Q2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "VDYNAMICFILTERSSELECTOR1.CLICK") == 0 )
                           {
                              // Selector and operator clicks on filter rows 1 to 3 arrive with a V
                              // prefix on the control name, e.g. "VDYNAMICFILTERSSELECTOR1.CLICK",
                              // and each row has its own selector and operator handler.
                              context.wbHandled = (short)(1);
                              dynload_actions( ) ;
                              /* Execute user event: 'VDYNAMICFILTERSSELECTOR1.CLICK' */
                              E286Q2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "VDYNAMICFILTERSOPERATOR1.CLICK") == 0 )
                           {
                              context.wbHandled = (short)(1);
                              dynload_actions( ) ;
                              /* Execute user event: 'VDYNAMICFILTERSOPERATOR1.CLICK' */
                              E296Q2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'ADDDYNAMICFILTERS2'") == 0 )
                           {
                              context.wbHandled = (short)(1);
                              dynload_actions( ) ;
                              /* Execute user event: 'AddDynamicFilters2' */
                              E306Q2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "VDYNAMICFILTERSSELECTOR2.CLICK") == 0 )
                           {
                              context.wbHandled = (short)(1);
                              dynload_actions( ) ;
                              /* Execute user event: 'VDYNAMICFILTERSSELECTOR2.CLICK' */
                              E316Q2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "VDYNAMICFILTERSOPERATOR2.CLICK") == 0 )
                           {
                              context.wbHandled = (short)(1);
                              dynload_actions( ) ;
                              /* Execute user event: 'VDYNAMICFILTERSOPERATOR2.CLICK' */
                              E326Q2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "VDYNAMICFILTERSSELECTOR3.CLICK") == 0 )
                           {
                              context.wbHandled = (short)(1);
                              dynload_actions( ) ;
                              /* Execute user event: 'VDYNAMICFILTERSSELECTOR3.CLICK' */
                              E336Q2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "VDYNAMICFILTERSOPERATOR3.CLICK") == 0 )
                           {
                              context.wbHandled = (short)(1);
                              dynload_actions( ) ;
                              /* Execute user event: 'VDYNAMICFILTERSOPERATOR3.CLICK' */
                              E346Q2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
                           {
                              // LSCR calls dynload_actions twice; with its empty body both calls
                              // do nothing, leaving only the wbHandled assignment.
                              context.wbHandled = (short)(1);
                              dynload_actions( ) ;
                              dynload_actions( ) ;
                           }
                        }
                        else
                        {
                           // Row events end with a four-character row number: for
                           // "GRID.LOAD.0003", sEvtType becomes "0003" and sEvt becomes
                           // "GRID.LOAD." with the separating dot still attached.
                           sEvtType = StringUtil.Right( sEvt, 4);
                           sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
                           // Only names beginning with START, REFRESH, GRID.LOAD, ENTER or CANCEL
                           // are treated as row events; any other row-suffixed name is dropped
                           // without loading the row. CANCEL passes this test but has no branch
                           // below, so it only loads the row values.
                           if ( ( StringUtil.StrCmp(StringUtil.Left( sEvt, 5), "START") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 7), "REFRESH") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 9), "GRID.LOAD") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 5), "ENTER") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 6), "CANCEL") == 0 ) )
                           {
                              // Turns the suffix into the numeric row index; for "0003",
                              // NumberUtil.Val with "." as the decimal separator gives 3.
                              nGXsfl_249_idx = (int)(NumberUtil.Val( sEvtType, "."));
                              // Rebuilds the zero-padded four-digit text form, so 3 becomes "0003"
                              // and 12 becomes "0012", keeping the numeric and text indexes in
                              // step.
                              sGXsfl_249_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_249_idx), 4, 0), 4, "0");
                              // Runs after both index forms are set and before any row control is
                              // read through its _Internalname field below; that order must be
                              // kept when columns are added.
                              SubsflControlProps_2492( ) ;
                              // AV82Display is echoed back to the client with AssignAttri, while
                              // the table columns that follow are only loaded into their A fields.
                              AV82Display = cgiGet( edtavDisplay_Internalname);
                              AssignAttri("", false, edtavDisplay_Internalname, AV82Display);
                              // The country code is upper-cased as it is read, so any later use of
                              // A1tbCountry sees upper case whatever case the browser posted.
                              A1tbCountry = StringUtil.Upper( cgiGet( edttbCountry_Internalname));
                              A1073Mi_Type = cgiGet( edtMi_Type_Internalname);
                              A1074Mi_Number = cgiGet( edtMi_Number_Internalname);
                              A1075Mi_SIIFolio = cgiGet( edtMi_SIIFolio_Internalname);
                              A1076Mi_HDL = cgiGet( edtMi_HDL_Internalname);
                              A1077Mi_Rut = cgiGet( edtMi_Rut_Internalname);
                              // Each n-prefixed companion flag is set to false right after its
                              // field is read, unconditionally, whatever the posted text was,
                              // including an empty string.
                              n1077Mi_Rut = false;
                              A1080Mi_Nombres = cgiGet( edtMi_Nombres_Internalname);
                              n1080Mi_Nombres = false;
                              A1081Mi_Apellidos = cgiGet( edtMi_Apellidos_Internalname);
                              n1081Mi_Apellidos = false;
                              A1083Mi_Correo = cgiGet( edtMi_Correo_Internalname);
                              n1083Mi_Correo = false;
                              A1100Mi_Vin = cgiGet( edtMi_Vin_Internalname);
                              n1100Mi_Vin = false;
                              // Numeric columns are parsed with localUtil.CToN and then explicitly
                              // cast; in C#, a decimal cast to short, int or long drops any
                              // fraction toward zero and throws OverflowException if the value
                              // does not fit.
                              A1107Mi_Aak = (short)(context.localUtil.CToN( cgiGet( edtMi_Aak_Internalname), ",", "."));
                              n1107Mi_Aak = false;
                              // The checkbox yields 1 only when it posts exactly "1"; an unchecked
                              // box, a missing field or any other text gives 0.
                              A1110Mi_Homologado = (short)((StringUtil.StrCmp(cgiGet( chkMi_Homologado_Internalname), "1")==0 ? 1 : 0));
                              n1110Mi_Homologado = false;
                              // Dates are parsed with CToT and then ResetTime drops the time of
                              // day, so only the calendar date is kept; the load time arrives
                              // separately as text in A1109Mi_HoraCarga.
                              A1091Mi_SIIFecha = DateTimeUtil.ResetTime( context.localUtil.CToT( cgiGet( edtMi_SIIFecha_Internalname), 0));
                              n1091Mi_SIIFecha = false;
                              A1108Mi_FechaCarga = DateTimeUtil.ResetTime( context.localUtil.CToT( cgiGet( edtMi_FechaCarga_Internalname), 0));
                              n1108Mi_FechaCarga = false;
                              A1109Mi_HoraCarga = cgiGet( edtMi_HoraCarga_Internalname);
                              n1109Mi_HoraCarga = false;
                              A1078Mi_Empresa = cgiGet( edtMi_Empresa_Internalname);
                              n1078Mi_Empresa = false;
                              A1079Mi_HDLNombre = cgiGet( edtMi_HDLNombre_Internalname);
                              n1079Mi_HDLNombre = false;
                              A1082Mi_Giro = cgiGet( edtMi_Giro_Internalname);
                              n1082Mi_Giro = false;
                              A1084Mi_Fono = cgiGet( edtMi_Fono_Internalname);
                              n1084Mi_Fono = false;
                              A1085Mi_Celular = cgiGet( edtMi_Celular_Internalname);
                              n1085Mi_Celular = false;
                              A1086Mi_Direccion = cgiGet( edtMi_Direccion_Internalname);
                              n1086Mi_Direccion = false;
                              A1087Mi_Tratamiento = cgiGet( edtMi_Tratamiento_Internalname);
                              n1087Mi_Tratamiento = false;
                              A1088Mi_Comuna = cgiGet( edtMi_Comuna_Internalname);
                              n1088Mi_Comuna = false;
                              A1089Mi_Ciudad = cgiGet( edtMi_Ciudad_Internalname);
                              n1089Mi_Ciudad = false;
                              A1090Mi_SIICodigo = (short)(context.localUtil.CToN( cgiGet( edtMi_SIICodigo_Internalname), ",", "."));
                              n1090Mi_SIICodigo = false;
                              A1092Mi_Descuento = (long)(context.localUtil.CToN( cgiGet( edtMi_Descuento_Internalname), ",", "."));
                              n1092Mi_Descuento = false;
                              A1093Mi_Neto = (long)(context.localUtil.CToN( cgiGet( edtMi_Neto_Internalname), ",", "."));
                              n1093Mi_Neto = false;
                              A1094Mi_Iva = (long)(context.localUtil.CToN( cgiGet( edtMi_Iva_Internalname), ",", "."));
                              n1094Mi_Iva = false;
                              A1095Mi_Bruto = (long)(context.localUtil.CToN( cgiGet( edtMi_Bruto_Internalname), ",", "."));
                              n1095Mi_Bruto = false;
                              A1096Mi_Contacto = cgiGet( edtMi_Contacto_Internalname);
                              n1096Mi_Contacto = false;
                              A1097Mi_Asesor = cgiGet( edtMi_Asesor_Internalname);
                              n1097Mi_Asesor = false;
                              // The combo's name and current value are set from the posted value
                              // before A1098Mi_Estado copies the same text, so the control and the
                              // field hold the same state.
                              cmbMi_Estado.Name = cmbMi_Estado_Internalname;
                              cmbMi_Estado.CurrentValue = cgiGet( cmbMi_Estado_Internalname);
                              A1098Mi_Estado = cgiGet( cmbMi_Estado_Internalname);
                              n1098Mi_Estado = false;
                              A1099Mi_CarAdvisor = (short)(context.localUtil.CToN( cgiGet( edtMi_CarAdvisor_Internalname), ",", "."));
                              n1099Mi_CarAdvisor = false;
                              A1101Mi_Servicio = cgiGet( edtMi_Servicio_Internalname);
                              n1101Mi_Servicio = false;
                              A1102Mi_Kilometraje = (int)(context.localUtil.CToN( cgiGet( edtMi_Kilometraje_Internalname), ",", "."));
                              n1102Mi_Kilometraje = false;
                              A1103Mi_Patente = cgiGet( edtMi_Patente_Internalname);
                              n1103Mi_Patente = false;
                              A1104Mi_Marca = cgiGet( edtMi_Marca_Internalname);
                              n1104Mi_Marca = false;
                              A1105Mi_Modelo = cgiGet( edtMi_Modelo_Internalname);
                              n1105Mi_Modelo = false;
                              A1106Mi_Version = cgiGet( edtMi_Version_Internalname);
                              n1106Mi_Version = false;
                              A1199Mi_SeccionBase = cgiGet( edtMi_SeccionBase_Internalname);
                              n1199Mi_SeccionBase = false;
                              A1200Mi_TipoFacturacion = cgiGet( edtMi_TipoFacturacion_Internalname);
                              n1200Mi_TipoFacturacion = false;
                              // The row name still ends in the dot that separated it from the row
                              // number; once it is stripped, "GRID.LOAD." becomes "GRID.LOAD" and
                              // runs E376Q2 with the row fields just loaded.
                              sEvtType = StringUtil.Right( sEvt, 1);
                              if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                              {
                                 sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                                 // Start, Refresh and Grid.Load each run their handler only after
                                 // the row fields above have been filled.
                                 if ( StringUtil.StrCmp(sEvt, "START") == 0 )
                                 {
                                    context.wbHandled = (short)(1);
                                    dynload_actions( ) ;
                                    /* Execute user event: Start */
                                    E356Q2 ();
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "REFRESH") == 0 )
                                 {
                                    context.wbHandled = (short)(1);
                                    dynload_actions( ) ;
                                    /* Execute user event: Refresh */
                                    E366Q2 ();
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "GRID.LOAD") == 0 )
                                 {
                                    context.wbHandled = (short)(1);
                                    dynload_actions( ) ;
                                    /* Execute user event: Grid.Load */
                                    E376Q2 ();
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                                 {
                                    // ENTER runs no user handler; when wbErr is not set, it only
                                    // works out whether any filter value differs from its posted
                                    // hidden copy.
                                    context.wbHandled = (short)(1);
                                    if ( ! wbErr )
                                    {
                                       // Rfr0gs starts false and becomes true on any mismatch
                                       // between a posted GXH_ hidden value and its filter
                                       // variable; no check resets it, so a single difference
                                       // among the filter values is enough.
                                       Rfr0gs = false;
                                       if ( StringUtil.StrCmp(cgiGet( "GXH_vDYNAMICFILTERSSELECTOR1"), AV17DynamicFiltersSelector1) != 0 )
                                       {
                                          Rfr0gs = true;
                                       }
                                       // Numeric filters such as the operator are compared as
                                       // numbers: the posted text is parsed with CToN and checked
                                       // against the variable converted with Convert.ToDecimal.
                                       if ( context.localUtil.CToN( cgiGet( "GXH_vDYNAMICFILTERSOPERATOR1"), ",", ".") != Convert.ToDecimal( AV18DynamicFiltersOperator1) )
                                       {
                                          Rfr0gs = true;
                                       }
                                       if ( StringUtil.StrCmp(cgiGet( "GXH_vTBCOUNTRY1"), AV106tbCountry1) != 0 )
                                       {
                                          Rfr0gs = true;
                                       }
                                       if ( StringUtil.StrCmp(cgiGet( "GXH_vMI_TYPE1"), AV61Mi_Type1) != 0 )
                                       {
                                          Rfr0gs = true;
                                       }
                                       if ( StringUtil.StrCmp(cgiGet( "GXH_vMI_NUMBER1"), AV55Mi_Number1) != 0 )
                                       {
                                          Rfr0gs = true;
                                       }
                                       if ( StringUtil.StrCmp(cgiGet( "GXH_vMI_SIIFOLIO1"), AV48Mi_SIIFolio1) != 0 )
                                       {
                                          Rfr0gs = true;
                                       }
                                       if ( StringUtil.StrCmp(cgiGet( "GXH_vMI_HDL1"), AV62Mi_HDL1) != 0 )
                                       {
                                          Rfr0gs = true;
                                       }
                                       if ( StringUtil.StrCmp(cgiGet( "GXH_vMI_RUT1"), AV19Mi_Rut1) != 0 )
                                       {
                                          Rfr0gs = true;
                                       }
                                       if ( StringUtil.StrCmp(cgiGet( "GXH_vMI_NOMBRES1"), AV63Mi_Nombres1) != 0 )
                                       {
                                          Rfr0gs = true;
                                       }
                                       if ( StringUtil.StrCmp(cgiGet( "GXH_vMI_APELLIDOS1"), AV64Mi_Apellidos1) != 0 )
                                       {
                                          Rfr0gs = true;
                                       }
                                       if ( StringUtil.StrCmp(cgiGet( "GXH_vMI_CORREO1"), AV65Mi_Correo1) != 0 )
                                       {
                                          Rfr0gs = true;
                                       }
                                       if ( StringUtil.StrCmp(cgiGet( "GXH_vMI_VIN1"), AV56Mi_Vin1) != 0 )
                                       {
                                          Rfr0gs = true;
                                       }
                                       if ( context.localUtil.CToN( cgiGet( "GXH_vMI_AAK1"), ",", ".") != Convert.ToDecimal( AV66Mi_Aak1) )
                                       {
                                          Rfr0gs = true;
                                       }
                                       if ( context.localUtil.CToN( cgiGet( "GXH_vMI_HOMOLOGADO1"), ",", ".") != Convert.ToDecimal( AV67Mi_Homologado1) )
                                       {
                                          Rfr0gs = true;
                                       }
                                       if ( StringUtil.StrCmp(cgiGet( "GXH_vMI_HORACARGA1"), AV109Mi_HoraCarga1) != 0 )
                                       {
                                          Rfr0gs = true;
                                       }
                                       // The same checks repeat for filter row 2 and then row 3,
                                       // each row with its own selector, operator and value
                                       // variables.
                                       if ( StringUtil.StrCmp(cgiGet( "GXH_vDYNAMICFILTERSSELECTOR2"), AV21DynamicFiltersSelector2) != 0 )
                                       {
                                          Rfr0gs = true;
                                       }
                                       if ( context.localUtil.CToN( cgiGet( "GXH_vDYNAMICFILTERSOPERATOR2"), ",", ".") != Convert.ToDecimal( AV22DynamicFiltersOperator2) )
                                       {
                                          Rfr0gs = true;
                                       }
                                       if ( StringUtil.StrCmp(cgiGet( "GXH_vTBCOUNTRY2"), AV110tbCountry2) != 0 )
                                       {
                                          Rfr0gs = true;
                                       }
                                       if ( StringUtil.StrCmp(cgiGet( "GXH_vMI_TYPE2"), AV68Mi_Type2) != 0 )
                                       {
                                          Rfr0gs = true;
                                       }
                                       if ( StringUtil.StrCmp(cgiGet( "GXH_vMI_NUMBER2"), AV57Mi_Number2) != 0 )
                                       {
                                          Rfr0gs = true;
                                       }
                                       if ( StringUtil.StrCmp(cgiGet( "GXH_vMI_SIIFOLIO2"), AV49Mi_SIIFolio2) != 0 )
                                       {
                                          Rfr0gs = true;
                                       }
                                       if ( StringUtil.StrCmp(cgiGet( "GXH_vMI_HDL2"), AV69Mi_HDL2) != 0 )
                                       {
                                          Rfr0gs = true;
                                       }
                                       if ( StringUtil.StrCmp(cgiGet( "GXH_vMI_RUT2"), AV23Mi_Rut2) != 0 )
                                       {
                                          Rfr0gs = true;
                                       }
                                       if ( StringUtil.StrCmp(cgiGet( "GXH_vMI_NOMBRES2"), AV70Mi_Nombres2) != 0 )
                                       {
                                          Rfr0gs = true;
                                       }
                                       if ( StringUtil.StrCmp(cgiGet( "GXH_vMI_APELLIDOS2"), AV71Mi_Apellidos2) != 0 )
                                       {
                                          Rfr0gs = true;
                                       }
                                       if ( StringUtil.StrCmp(cgiGet( "GXH_vMI_CORREO2"), AV72Mi_Correo2) != 0 )
                                       {
                                          Rfr0gs = true;
                                       }
                                       if ( StringUtil.StrCmp(cgiGet( "GXH_vMI_VIN2"), AV58Mi_Vin2) != 0 )
                                       {
                                          Rfr0gs = true;
                                       }
                                       if ( context.localUtil.CToN( cgiGet( "GXH_vMI_AAK2"), ",", ".") != Convert.ToDecimal( AV73Mi_Aak2) )
                                       {
                                          Rfr0gs = true;
                                       }
                                       if ( context.localUtil.CToN( cgiGet( "GXH_vMI_HOMOLOGADO2"), ",", ".") != Convert.ToDecimal( AV74Mi_Homologado2) )
                                       {
                                          Rfr0gs = true;
                                       }
                                       if ( StringUtil.StrCmp(cgiGet( "GXH_vMI_HORACARGA2"), AV113Mi_HoraCarga2) != 0 )
                                       {
                                          Rfr0gs = true;
                                       }
                                       if ( StringUtil.StrCmp(cgiGet( "GXH_vDYNAMICFILTERSSELECTOR3"), AV25DynamicFiltersSelector3) != 0 )
                                       {
                                          Rfr0gs = true;
                                       }
                                       if ( context.localUtil.CToN( cgiGet( "GXH_vDYNAMICFILTERSOPERATOR3"), ",", ".") != Convert.ToDecimal( AV26DynamicFiltersOperator3) )
                                       {
                                          Rfr0gs = true;
                                       }
                                       if ( StringUtil.StrCmp(cgiGet( "GXH_vTBCOUNTRY3"), AV114tbCountry3) != 0 )
                                       {
                                          Rfr0gs = true;
                                       }
                                       if ( StringUtil.StrCmp(cgiGet( "GXH_vMI_TYPE3"), AV75Mi_Type3) != 0 )
                                       {
                                          Rfr0gs = true;
                                       }
                                       if ( StringUtil.StrCmp(cgiGet( "GXH_vMI_NUMBER3"), AV59Mi_Number3) != 0 )
                                       {
                                          Rfr0gs = true;
                                       }
                                       if ( StringUtil.StrCmp(cgiGet( "GXH_vMI_SIIFOLIO3"), AV50Mi_SIIFolio3) != 0 )
                                       {
                                          Rfr0gs = true;
                                       }
                                       if ( StringUtil.StrCmp(cgiGet( "GXH_vMI_HDL3"), AV76Mi_HDL3) != 0 )
                                       {
                                          Rfr0gs = true;
                                       }
                                       if ( StringUtil.StrCmp(cgiGet( "GXH_vMI_RUT3"), AV27Mi_Rut3) != 0 )
                                       {
                                          Rfr0gs = true;
                                       }
                                       if ( StringUtil.StrCmp(cgiGet( "GXH_vMI_NOMBRES3"), AV77Mi_Nombres3) != 0 )
                                       {
                                          Rfr0gs = true;
                                       }
                                       if ( StringUtil.StrCmp(cgiGet( "GXH_vMI_APELLIDOS3"), AV78Mi_Apellidos3) != 0 )
                                       {
                                          Rfr0gs = true;
                                       }
                                       if ( StringUtil.StrCmp(cgiGet( "GXH_vMI_CORREO3"), AV79Mi_Correo3) != 0 )
                                       {
                                          Rfr0gs = true;
                                       }
                                       if ( StringUtil.StrCmp(cgiGet( "GXH_vMI_VIN3"), AV60Mi_Vin3) != 0 )
                                       {
                                          Rfr0gs = true;
                                       }
                                       if ( context.localUtil.CToN( cgiGet( "GXH_vMI_AAK3"), ",", ".") != Convert.ToDecimal( AV80Mi_Aak3) )
                                       {
                                          Rfr0gs = true;
                                       }
                                       if ( context.localUtil.CToN( cgiGet( "GXH_vMI_HOMOLOGADO3"), ",", ".") != Convert.ToDecimal( AV81Mi_Homologado3) )
                                       {
                                          Rfr0gs = true;
                                       }
                                       if ( StringUtil.StrCmp(cgiGet( "GXH_vMI_HORACARGA3"), AV117Mi_HoraCarga3) != 0 )
                                       {
                                          Rfr0gs = true;
                                       }
                                       // Date filters are compared last, as date-times parsed with
                                       // CToT; unlike the row dates above, no ResetTime is applied
                                       // before comparing.
                                       if ( context.localUtil.CToT( cgiGet( "GXH_vMI_SIIFECHA1"), 0) != AV130Mi_SIIFecha1 )
                                       {
                                          Rfr0gs = true;
                                       }
                                       if ( context.localUtil.CToT( cgiGet( "GXH_vMI_FECHACARGA1"), 0) != AV107Mi_FechaCarga1 )
                                       {
                                          Rfr0gs = true;
                                       }
                                       if ( context.localUtil.CToT( cgiGet( "GXH_vMI_SIIFECHA2"), 0) != AV132Mi_SIIFecha2 )
                                       {
                                          Rfr0gs = true;
                                       }
                                       if ( context.localUtil.CToT( cgiGet( "GXH_vMI_FECHACARGA2"), 0) != AV111Mi_FechaCarga2 )
                                       {
                                          Rfr0gs = true;
                                       }
                                       if ( context.localUtil.CToT( cgiGet( "GXH_vMI_SIIFECHA3"), 0) != AV134Mi_SIIFecha3 )
                                       {
                                          Rfr0gs = true;
                                       }
                                       if ( context.localUtil.CToT( cgiGet( "GXH_vMI_FECHACARGA3"), 0) != AV115Mi_FechaCarga3 )
                                       {
                                          Rfr0gs = true;
                                       }
                                       // dynload_actions is the last step of ENTER and, having an
                                       // empty body, leaves Rfr0gs as the only result of this
                                       // branch.
                                       dynload_actions( ) ;
                                    }
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
                                 {
                                    // LSCR inside the row branch likewise only sets wbHandled,
                                    // after the row fields have already been loaded.
                                    context.wbHandled = (short)(1);
                                    dynload_actions( ) ;
                                 }
                              }
                           }
                        }
                     }
                     // Reached for every kind except "M", including names that matched no branch,
                     // so an unknown event still leaves wbHandled at 1.
                     context.wbHandled = (short)(1);
                  }
               }
            }
         }
      }

      /// <summary>
      /// Unless a redirect is pending, sets Rfr0gs to true and calls Refresh, then closes the form
      /// markup only when nGXWrapped is 1.
      /// </summary>
      protected void WE6Q2( )
      {
         // gx_redirect is checked again after Refresh, so closing markup is written only if no
         // redirect is pending at that point.
         if ( ! GxWebStd.gx_redirect( context) )
         {
            // Rfr0gs is forced to true here regardless of what the ENTER comparison in EVT6Q2
            // found.
            Rfr0gs = true;
            Refresh();
            if ( ! GxWebStd.gx_redirect( context) )
            {
               // Only a wrapped page gets its form closed here; for any other value of nGXWrapped
               // no closing markup is written.
               if ( nGXWrapped == 1 )
               {
                  RenderHtmlCloseForm( ) ;
               }
            }
         }
      }

      /// <summary>
      /// The body runs once per instance: nDonePA is 0 on entry and is set to 1 at the end, so
      /// later calls do nothing.
      /// </summary>
      protected void PA6Q2( )
      {
         if ( nDonePA == 0 )
         {
            // When the GX_SESSION_ID cookie is missing or blank, a value is created by encrypting
            // Crypto.GetEncryptionKey() with the server key and stored with empty-string
            // arguments, DateTime.MinValue and the secure flag taken from GetHttpSecure.
            if ( string.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
            {
               gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", context.GetHttpSecure( ));
            }
            // GXKey is decrypted from the GX_SESSION_ID cookie with the server key, the same key
            // used when the cookie value was created above.
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
            // The current JS output state is saved so that, for SPA requests, output can be
            // switched off while init_web_controls runs and switched back on afterwards only if it
            // was enabled before.
            toggleJsOutput = isJsOutputEnabled( );
            if ( context.isSpaRequest( ) )
            {
               disableJsOutput();
            }
            init_web_controls( ) ;
            if ( toggleJsOutput )
            {
               if ( context.isSpaRequest( ) )
               {
                  enableJsOutput();
               }
            }
            // On a non-AJAX request, focus goes to the first dynamic filter selector and is sent
            // to the client through AssignAttri; AJAX requests leave focus unchanged.
            if ( ! context.isAjaxRequest( ) )
            {
               GX_FocusControl = cmbavDynamicfiltersselector1_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
            nDonePA = 1;
         }
      }

      /// <summary>
      /// Has an empty body, so every call to it in EVT6Q2 is a no-op; code placed here would run
      /// before each dispatched handler.
      /// </summary>
      protected void dynload_actions( )
      {
         /* End function dynload_actions */
      }

      /// <summary>
      /// Writes grid 249 rows from the current nGXsfl_249_idx while the index is at most
      /// nRC_GXsfl_249, then hands GridContainer to the AJAX context.
      /// </summary>
      protected void gxnrGrid_newrow( )
      {
         // HTML headers are set first, before any row is written.
         GxWebStd.set_html_headers( context, 0, "", "");
         // Row properties are recomputed for the starting index and again after every index
         // change, so sendrow_2492 always runs right after SubsflControlProps_2492 for the same
         // index.
         SubsflControlProps_2492( ) ;
         while ( nGXsfl_249_idx <= nRC_GXsfl_249 )
         {
            sendrow_2492( ) ;
            // The index normally advances by one; on the last page (subGrid_Islastpage 1) it wraps
            // to 1 once the next value would exceed the records per page. For example, with 10
            // rows per page, index 10 is followed by 1 rather than 11.
            nGXsfl_249_idx = ((subGrid_Islastpage==1)&&(nGXsfl_249_idx+1>subGrid_fnc_Recordsperpage( )) ? 1 : nGXsfl_249_idx+1);
            // The padded text index is kept in step with the numeric one, so 7 becomes "0007".
            sGXsfl_249_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_249_idx), 4, 0), 4, "0");
            SubsflControlProps_2492( ) ;
         }
         // GridContainer is passed to ajax_sending_grid_row once, after the loop has written all
         // the rows.
         context.httpAjaxContext.ajax_sending_grid_row(GridContainer);
      }
   }
}
