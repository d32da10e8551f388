/*
 * Dispatches one posted browser event for a sales grid page to its handler method, inside a
 * partial class that carries the page's fields and helpers. EVT3L2 reads the event name from the
 * request and removes a one-character type prefix. An "E" event whose name ends in "." is a
 * page-level event and is matched by name. Any other "E" event carries a four-digit grid row
 * number at the end: the row's posted cell values are first copied into the A-prefixed fields, and
 * then the event is matched. The sEvt and sEvtType fields are reused at each step, and
 * context.wbHandled marks the request as handled.
 */
using System;
using System.Drawing.Imaging;
using System.Web.UI;
using System.Web.UI.WebControls;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Reports;
using GeneXus.Http;
using GeneXus.Security;
using GeneXus.Services;
using System.Web.SessionState;
using GeneXus.WebControls;
using System.Web.Security;
using System.Xml.Serialization ;
namespace GeneXus.Programs {
   public partial class jsonservicesalesww : GeneXus.Http.GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Walks the posted event name through several string cuts and then calls the matching
      /// handler. Example page-level event: "EGRID…" style names are shown further down; for a
      /// plain one, "ERFR." becomes type "E", then "RFR." ends in ".", then "RFR" is matched. Each
      /// named branch sets wbHandled to 1 and calls dynload_actions before its E…L2 handler, so
      /// whatever dynload_actions prepares is in place before the handler runs. If the name is
      /// empty or its type is "M", wbHandled is not set by this method.
      /// </summary>
      protected void EVT3L2( )
      {
         // Only POST requests are decoded. A GET or any other method returns without reading the
         // event fields or touching wbHandled.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            /* Read Web page. */
            if ( ! context.WillRedirect( ) && context.nUserReturn != 1 )
            {
               // An earlier error flagged in wbErr stops dispatching before any posted value is
               // read.
               if ( ! wbErr )
               {
                  // The event name comes from the posted "_EventName" field. Its first character
                  // is a type code, and the rest is the event's name, possibly followed by a row
                  // number.
                  sEvt = cgiGet( "_EventName");
                  EvtGridId = cgiGet( "_EventGridId");
                  EvtRowId = cgiGet( "_EventRowId");
                  // An empty event name skips all decoding. This also keeps the Right call below
                  // from being given a length of -1.
                  if ( StringUtil.Len( sEvt) > 0 )
                  {
                     // The type code is split off, and sEvt keeps the remaining characters.
                     // Example: "EDDO_GRID.ONOPTIONCLICKED." gives type "E" and name
                     // "DDO_GRID.ONOPTIONCLICKED.".
                     sEvtType = StringUtil.Left( sEvt, 1);
                     sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
                     // Type "M" is left completely alone, including the final wbHandled
                     // assignment. Any other type reaches that assignment. Types other than "E"
                     // reach only that assignment and call no handler.
                     if ( StringUtil.StrCmp(sEvtType, "M") != 0 )
                     {
                        if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                        {
                           // sEvtType is reused here to hold the last character of the name. A
                           // trailing "." marks an event with no row number, and anything else
                           // means the name ends in a four-digit row index.
                           sEvtType = StringUtil.Right( sEvt, 1);
                           if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                           {
                              // The trailing "." is dropped so that the name can be compared
                              // exactly. "RFR." becomes "RFR".
                              sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                              if ( StringUtil.StrCmp(sEvt, "RFR") == 0 )
                              {
                                 // RFR calls no user event. It only marks the request handled and
                                 // calls dynload_actions.
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                              }
                              else if ( StringUtil.StrCmp(sEvt, "DDO_MANAGEFILTERS.ONOPTIONCLICKED") == 0 )
                              {
                                 // This is the first of the control events that call a generated
                                 // handler. The names are matched exactly, so a control event
                                 // posted in a different case or spelling falls through every
                                 // branch and only reaches the final wbHandled assignment.
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                                 /* Execute user event: E113L2 */
                                 E113L2 ();
                              }
                              else if ( StringUtil.StrCmp(sEvt, "GRIDPAGINATIONBAR.CHANGEPAGE") == 0 )
                              {
                                 // The two pagination bar events, CHANGEPAGE and
                                 // CHANGEROWSPERPAGE, get separate handlers, E123L2 and E133L2.
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                                 /* Execute user event: E123L2 */
                                 E123L2 ();
                              }
                              else if ( StringUtil.StrCmp(sEvt, "GRIDPAGINATIONBAR.CHANGEROWSPERPAGE") == 0 )
                              {
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                                 /* Execute user event: E133L2 */
                                 E133L2 ();
                              }
                              else if ( StringUtil.StrCmp(sEvt, "DDO_AGEXPORT.ONOPTIONCLICKED") == 0 )
                              {
                                 // The export dropdown's option click is dispatched the same way
                                 // as the other dropdown clicks, but to its own handler, E143L2.
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                                 /* Execute user event: E143L2 */
                                 E143L2 ();
                              }
                              else if ( StringUtil.StrCmp(sEvt, "SSOTPROCESOFECHAENVIO_RANGEPICKER1.DATERANGECHANGED") == 0 )
                              {
                                 // Twelve DATERANGECHANGED events follow. There are four date
                                 // fields, each with range pickers 1 to 3, and each combination
                                 // has its own handler, E153L2 through E263L2. The trailing digit
                                 // follows the same 1-to-3 numbering as the AV…1, AV…2 and AV…3
                                 // filter variables that ENTER compares later.
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                                 /* Execute user event: E153L2 */
                                 E153L2 ();
                              }
                              else if ( StringUtil.StrCmp(sEvt, "SSOTFECHAINGRESOTALLER_RANGEPICKER1.DATERANGECHANGED") == 0 )
                              {
                                 // This is range picker 1 for the workshop-entry date field. It
                                 // shares the pattern of the previous branch and calls a different
                                 // handler.
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                                 /* Execute user event: E163L2 */
                                 E163L2 ();
                              }
                              else if ( StringUtil.StrCmp(sEvt, "SSOTFECHADOCUMENTO_RANGEPICKER1.DATERANGECHANGED") == 0 )
                              {
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                                 /* Execute user event: E173L2 */
                                 E173L2 ();
                              }
                              else if ( StringUtil.StrCmp(sEvt, "SSOTCARGAFECHA_RANGEPICKER1.DATERANGECHANGED") == 0 )
                              {
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                                 /* Execute user event: E183L2 */
                                 E183L2 ();
                              }
                              else if ( StringUtil.StrCmp(sEvt, "SSOTPROCESOFECHAENVIO_RANGEPICKER2.DATERANGECHANGED") == 0 )
                              {
                                 // This is the second set of four range pickers. The date fields
                                 // appear in the same order as in the first set, so handler
                                 // numbers rise by one per field.
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                                 /* Execute user event: E193L2 */
                                 E193L2 ();
                              }
                              else if ( StringUtil.StrCmp(sEvt, "SSOTFECHAINGRESOTALLER_RANGEPICKER2.DATERANGECHANGED") == 0 )
                              {
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                                 /* Execute user event: E203L2 */
                                 E203L2 ();
                              }
                              else if ( StringUtil.StrCmp(sEvt, "SSOTFECHADOCUMENTO_RANGEPICKER2.DATERANGECHANGED") == 0 )
                              {
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                                 /* Execute user event: E213L2 */
                                 E213L2 ();
                              }
                              else if ( StringUtil.StrCmp(sEvt, "SSOTCARGAFECHA_RANGEPICKER2.DATERANGECHANGED") == 0 )
                              {
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                                 /* Execute user event: E223L2 */
                                 E223L2 ();
                              }
                              else if ( StringUtil.StrCmp(sEvt, "SSOTPROCESOFECHAENVIO_RANGEPICKER3.DATERANGECHANGED") == 0 )
                              {
                                 // This is the third and last set of range pickers, ending with
                                 // the CARGAFECHA picker at E263L2.
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                                 /* Execute user event: E233L2 */
                                 E233L2 ();
                              }
                              else if ( StringUtil.StrCmp(sEvt, "SSOTFECHAINGRESOTALLER_RANGEPICKER3.DATERANGECHANGED") == 0 )
                              {
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                                 /* Execute user event: E243L2 */
                                 E243L2 ();
                              }
                              else if ( StringUtil.StrCmp(sEvt, "SSOTFECHADOCUMENTO_RANGEPICKER3.DATERANGECHANGED") == 0 )
                              {
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                                 /* Execute user event: E253L2 */
                                 E253L2 ();
                              }
                              else if ( StringUtil.StrCmp(sEvt, "SSOTCARGAFECHA_RANGEPICKER3.DATERANGECHANGED") == 0 )
                              {
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                                 /* Execute user event: E263L2 */
                                 E263L2 ();
                              }
                              else if ( StringUtil.StrCmp(sEvt, "DDO_GRID.ONOPTIONCLICKED") == 0 )
                              {
                                 // The grid's own dropdown option click has its own handler,
                                 // separate from the filters dropdown and the export dropdown
                                 // above.
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                                 /* Execute user event: E273L2 */
                                 E273L2 ();
                              }
                              else if ( StringUtil.StrCmp(sEvt, "DDO_GRIDCOLUMNSSELECTOR.ONCOLUMNSCHANGED") == 0 )
                              {
                                 // A change in the column selector is dispatched to E283L2. This
                                 // method reads no column state itself.
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                                 /* Execute user event: E283L2 */
                                 E283L2 ();
                              }
                              else if ( StringUtil.StrCmp(sEvt, "'REMOVEDYNAMICFILTERS1'") == 0 )
                              {
                                 // These event names include the single quotes as part of the
                                 // compared text, so the posted name must be exactly
                                 // "'REMOVEDYNAMICFILTERS1'" and so on. Remove events exist for
                                 // filter rows 1, 2 and 3.
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                                 /* Execute user event: E293L2 */
                                 E293L2 ();
                              }
                              else if ( StringUtil.StrCmp(sEvt, "'REMOVEDYNAMICFILTERS2'") == 0 )
                              {
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                                 /* Execute user event: E303L2 */
                                 E303L2 ();
                              }
                              else if ( StringUtil.StrCmp(sEvt, "'REMOVEDYNAMICFILTERS3'") == 0 )
                              {
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                                 /* Execute user event: E313L2 */
                                 E313L2 ();
                              }
                              else if ( StringUtil.StrCmp(sEvt, "'ADDDYNAMICFILTERS1'") == 0 )
                              {
                                 // Add events are matched only for filter rows 1 and 2. A posted
                                 // "'ADDDYNAMICFILTERS3'" matches no branch here.
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                                 /* Execute user event: E323L2 */
                                 E323L2 ();
                              }
                              else if ( StringUtil.StrCmp(sEvt, "VDYNAMICFILTERSSELECTOR1.CLICK") == 0 )
                              {
                                 // The selector and operator click events for filter row 1 are
                                 // dispatched here. Rows 2 and 3 follow below in the same pattern,
                                 // each pair with its own handlers.
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                                 /* Execute user event: E333L2 */
                                 E333L2 ();
                              }
                              else if ( StringUtil.StrCmp(sEvt, "VDYNAMICFILTERSOPERATOR1.CLICK") == 0 )
                              {
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                                 /* Execute user event: E343L2 */
                                 E343L2 ();
                              }
                              else if ( StringUtil.StrCmp(sEvt, "'ADDDYNAMICFILTERS2'") == 0 )
                              {
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                                 /* Execute user event: E353L2 */
                                 E353L2 ();
                              }
                              else if ( StringUtil.StrCmp(sEvt, "VDYNAMICFILTERSSELECTOR2.CLICK") == 0 )
                              {
                                 // These are the selector and operator clicks for filter row 2.
                                 // Unlike the Add branches, they are listed after the Add event
                                 // for that row.
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                                 /* Execute user event: E363L2 */
                                 E363L2 ();
                              }
                              else if ( StringUtil.StrCmp(sEvt, "VDYNAMICFILTERSOPERATOR2.CLICK") == 0 )
                              {
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                                 /* Execute user event: E373L2 */
                                 E373L2 ();
                              }
                              else if ( StringUtil.StrCmp(sEvt, "VDYNAMICFILTERSSELECTOR3.CLICK") == 0 )
                              {
                                 // This is the last filter row, row 3. It has selector and
                                 // operator clicks but no Add branch.
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                                 /* Execute user event: E383L2 */
                                 E383L2 ();
                              }
                              else if ( StringUtil.StrCmp(sEvt, "VDYNAMICFILTERSOPERATOR3.CLICK") == 0 )
                              {
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                                 /* Execute user event: E393L2 */
                                 E393L2 ();
                              }
                              else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
                              {
                                 // LSCR calls no user event. It only marks the request handled and
                                 // calls dynload_actions.
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                                 dynload_actions( ) ;
                              }
                           }
                           else
                           {
                              // Names without a trailing "." end in a four-digit row index.
                              // Example: "GRID.LOAD.0003" becomes sEvtType "0003" and sEvt
                              // "GRID.LOAD.". The name still ends in ".", which the later check
                              // relies on.
                              sEvtType = StringUtil.Right( sEvt, 4);
                              sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
                              // The row is read only when the name starts with START, REFRESH,
                              // GRID.LOAD, ENTER or CANCEL. Only the prefix is tested, so a longer
                              // name with one of these prefixes also causes the row to be read,
                              // even though it may not match any exact branch later.
                              if ( ( StringUtil.StrCmp(StringUtil.Left( sEvt, 5), "START") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 7), "REFRESH") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 9), "GRID.LOAD") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 5), "ENTER") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 6), "CANCEL") == 0 ) )
                              {
                                 // The four-character suffix is parsed as a number with "." as the
                                 // decimal point. Example: "0003" gives 3.
                                 nGXsfl_238_idx = (int)(NumberUtil.Val( sEvtType, "."));
                                 // The index is turned back into a four-character, zero-padded
                                 // string. Example: 3 becomes "3" through LTrimStr with width 4
                                 // and no decimals, and PadL then gives "0003".
                                 sGXsfl_238_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_238_idx), 4, 0), 4, "0");
                                 // SubsflControlProps_2382 runs after both forms of the row index
                                 // are set and before any cell of that row is read from the post.
                                 SubsflControlProps_2382( ) ;
                                 // Display is the only row value that is also passed to
                                 // AssignAttri right after it is read. The A-prefixed fields below
                                 // are just assigned.
                                 AV210Display = cgiGet( edtavDisplay_Internalname);
                                 AssignAttri("", false, edtavDisplay_Internalname, AV210Display);
                                 // The country code is upper-cased as it is read, so values
                                 // compared against it later are in upper case regardless of how
                                 // the browser posted them.
                                 A1tbCountry = StringUtil.Upper( cgiGet( edttbCountry_Internalname));
                                 // The group id is kept as posted text, unlike the company and
                                 // branch ids that follow, which are parsed as numbers.
                                 A2VELRANEXGrupoID = cgiGet( edtVELRANEXGrupoID_Internalname);
                                 // Numeric cells are parsed by CToN with "," and "." as separators
                                 // and then cast to long. The cast drops any fraction: a parsed
                                 // 12.9 becomes 12. A value outside the long range makes the cast
                                 // throw OverflowException.
                                 A215SSotEmpresaId = (long)(context.localUtil.CToN( cgiGet( edtSSotEmpresaId_Internalname), ",", "."));
                                 n215SSotEmpresaId = false;
                                 // Like the country, group id and record id, the branch id has no
                                 // paired n-prefixed flag. Most values after these are followed by
                                 // one that is set to false.
                                 A17SSotSucursalId = (long)(context.localUtil.CToN( cgiGet( edtSSotSucursalId_Internalname), ",", "."));
                                 A16SSotRecordId = cgiGet( edtSSotRecordId_Internalname);
                                 A214SSotNumero = cgiGet( edtSSotNumero_Internalname);
                                 n214SSotNumero = false;
                                 A982SSot_Homologado = (short)(context.localUtil.CToN( cgiGet( edtSSot_Homologado_Internalname), ",", "."));
                                 n982SSot_Homologado = false;
                                 // Date cells are parsed with CToT and passed through
                                 // DateTimeUtil.ResetTime before being stored. The same two steps
                                 // are used for all six date columns in this block.
                                 A322SSotProcesoFechaEnvio = DateTimeUtil.ResetTime( context.localUtil.CToT( cgiGet( edtSSotProcesoFechaEnvio_Internalname), 0));
                                 n322SSotProcesoFechaEnvio = false;
                                 A224SSotFechaIngresoTaller = DateTimeUtil.ResetTime( context.localUtil.CToT( cgiGet( edtSSotFechaIngresoTaller_Internalname), 0));
                                 n224SSotFechaIngresoTaller = false;
                                 A272SSotFechaDocumento = DateTimeUtil.ResetTime( context.localUtil.CToT( cgiGet( edtSSotFechaDocumento_Internalname), 0));
                                 n272SSotFechaDocumento = false;
                                 A253SSotClienteFechaNacimiento = DateTimeUtil.ResetTime( context.localUtil.CToT( cgiGet( edtSSotClienteFechaNacimiento_Internalname), 0));
                                 n253SSotClienteFechaNacimiento = false;
                                 A270SSotReversaFechaDocumento = DateTimeUtil.ResetTime( context.localUtil.CToT( cgiGet( edtSSotReversaFechaDocumento_Internalname), 0));
                                 n270SSotReversaFechaDocumento = false;
                                 A1179SSotCargaFecha = DateTimeUtil.ResetTime( context.localUtil.CToT( cgiGet( edtSSotCargaFecha_Internalname), 0));
                                 n1179SSotCargaFecha = false;
                                 // The load time is kept as posted text, while the load date just
                                 // above is parsed with CToT.
                                 A1180SSotCargaHora = cgiGet( edtSSotCargaHora_Internalname);
                                 n1180SSotCargaHora = false;
                                 A216SSotEmpresa = cgiGet( edtSSotEmpresa_Internalname);
                                 n216SSotEmpresa = false;
                                 A217SSotSucursal = cgiGet( edtSSotSucursal_Internalname);
                                 n217SSotSucursal = false;
                                 A218SSotSucursalComuna = cgiGet( edtSSotSucursalComuna_Internalname);
                                 n218SSotSucursalComuna = false;
                                 A219SSotMarca = cgiGet( edtSSotMarca_Internalname);
                                 n219SSotMarca = false;
                                 A220SSotModelo = cgiGet( edtSSotModelo_Internalname);
                                 n220SSotModelo = false;
                                 A221SSotVersion = cgiGet( edtSSotVersion_Internalname);
                                 n221SSotVersion = false;
                                 A222SSotColor = cgiGet( edtSSotColor_Internalname);
                                 n222SSotColor = false;
                                 // This column, its n flag, and the receptionist id below use the
                                 // same CToN-and-cast parsing as the other numeric cells.
                                 A223SSotAG3o = (long)(context.localUtil.CToN( cgiGet( edtSSotAG3o_Internalname), ",", "."));
                                 n223SSotAG3o = false;
                                 A225SSotRecepcionista = (long)(context.localUtil.CToN( cgiGet( edtSSotRecepcionista_Internalname), ",", "."));
                                 n225SSotRecepcionista = false;
                                 A226SSotRecepcionistaPaterno = cgiGet( edtSSotRecepcionistaPaterno_Internalname);
                                 n226SSotRecepcionistaPaterno = false;
                                 A227SSotRecepcionistaMaterno = cgiGet( edtSSotRecepcionistaMaterno_Internalname);
                                 n227SSotRecepcionistaMaterno = false;
                                 A228SSotRecepcionistaNombres = cgiGet( edtSSotRecepcionistaNombres_Internalname);
                                 n228SSotRecepcionistaNombres = false;
                                 A229SSotNumero_Vin = cgiGet( edtSSotNumero_Vin_Internalname);
                                 n229SSotNumero_Vin = false;
                                 A230SSotNumero_Motor = cgiGet( edtSSotNumero_Motor_Internalname);
                                 n230SSotNumero_Motor = false;
                                 A231SSotVehiculoPatente = cgiGet( edtSSotVehiculoPatente_Internalname);
                                 n231SSotVehiculoPatente = false;
                                 // The mileage is parsed like every other numeric cell, so a
                                 // fractional or separator-formatted value is reduced to a whole
                                 // long by the cast.
                                 A232SSotVehiculoKilometrajeActual = (long)(context.localUtil.CToN( cgiGet( edtSSotVehiculoKilometrajeActual_Internalname), ",", "."));
                                 n232SSotVehiculoKilometrajeActual = false;
                                 A233SSotTipoCargo = cgiGet( edtSSotTipoCargo_Internalname);
                                 n233SSotTipoCargo = false;
                                 // This begins a run of amount columns. Each one is parsed with
                                 // CToN, cast to long, and followed by its n flag set to false.
                                 A234SSotMontoManoObra = (long)(context.localUtil.CToN( cgiGet( edtSSotMontoManoObra_Internalname), ",", "."));
                                 n234SSotMontoManoObra = false;
                                 A235SSotMontoManoObraDyp = (long)(context.localUtil.CToN( cgiGet( edtSSotMontoManoObraDyp_Internalname), ",", "."));
                                 n235SSotMontoManoObraDyp = false;
                                 A236SSotMontoRepuestos = (long)(context.localUtil.CToN( cgiGet( edtSSotMontoRepuestos_Internalname), ",", "."));
                                 n236SSotMontoRepuestos = false;
                                 A237SSotMontoLubricantes = (long)(context.localUtil.CToN( cgiGet( edtSSotMontoLubricantes_Internalname), ",", "."));
                                 n237SSotMontoLubricantes = false;
                                 A238SSotMontoTrabajosTerceros = (long)(context.localUtil.CToN( cgiGet( edtSSotMontoTrabajosTerceros_Internalname), ",", "."));
                                 n238SSotMontoTrabajosTerceros = false;
                                 A239SSotMontoMateriales = (long)(context.localUtil.CToN( cgiGet( edtSSotMontoMateriales_Internalname), ",", "."));
                                 n239SSotMontoMateriales = false;
                                 A240SSotMontoDescuentos = (long)(context.localUtil.CToN( cgiGet( edtSSotMontoDescuentos_Internalname), ",", "."));
                                 n240SSotMontoDescuentos = false;
                                 A241SSotMontoOtros = (long)(context.localUtil.CToN( cgiGet( edtSSotMontoOtros_Internalname), ",", "."));
                                 n241SSotMontoOtros = false;
                                 // The total is read as posted. This method does not add up the
                                 // amount fields around it.
                                 A242SSotMontoTotal = (long)(context.localUtil.CToN( cgiGet( edtSSotMontoTotal_Internalname), ",", "."));
                                 n242SSotMontoTotal = false;
                                 A243SSotHorasVendidas = (long)(context.localUtil.CToN( cgiGet( edtSSotHorasVendidas_Internalname), ",", "."));
                                 n243SSotHorasVendidas = false;
                                 // The tax id number is parsed as a number, while its check digit
                                 // on the next line is kept as text.
                                 A244SSotClienteRut = (long)(context.localUtil.CToN( cgiGet( edtSSotClienteRut_Internalname), ",", "."));
                                 n244SSotClienteRut = false;
                                 A245SSotClienteRutDigVer = cgiGet( edtSSotClienteRutDigVer_Internalname);
                                 n245SSotClienteRutDigVer = false;
                                 A246SSotClienteRazonSocial = cgiGet( edtSSotClienteRazonSocial_Internalname);
                                 n246SSotClienteRazonSocial = false;
                                 A247SSotClientePaterno = cgiGet( edtSSotClientePaterno_Internalname);
                                 n247SSotClientePaterno = false;
                                 A248SSotClienteMaterno = cgiGet( edtSSotClienteMaterno_Internalname);
                                 n248SSotClienteMaterno = false;
                                 A249SSotClienteNombres = cgiGet( edtSSotClienteNombres_Internalname);
                                 n249SSotClienteNombres = false;
                                 A266SSotClienteCodigo_Extranjero = cgiGet( edtSSotClienteCodigo_Extranjero_Internalname);
                                 n266SSotClienteCodigo_Extranjero = false;
                                 A250SSotClienteSexo = cgiGet( edtSSotClienteSexo_Internalname);
                                 n250SSotClienteSexo = false;
                                 A251SSotClienteGiro = cgiGet( edtSSotClienteGiro_Internalname);
                                 n251SSotClienteGiro = false;
                                 A252SSotClienteMail = cgiGet( edtSSotClienteMail_Internalname);
                                 n252SSotClienteMail = false;
                                 // Commune and city each come as a numeric id plus a text name.
                                 // Only the id is parsed with CToN.
                                 A254SSotClienteComunaId = (long)(context.localUtil.CToN( cgiGet( edtSSotClienteComunaId_Internalname), ",", "."));
                                 n254SSotClienteComunaId = false;
                                 A255SSotClienteComuna = cgiGet( edtSSotClienteComuna_Internalname);
                                 n255SSotClienteComuna = false;
                                 A256SSotClienteCiudadId = (long)(context.localUtil.CToN( cgiGet( edtSSotClienteCiudadId_Internalname), ",", "."));
                                 n256SSotClienteCiudadId = false;
                                 A257SSotClienteCiudad = cgiGet( edtSSotClienteCiudad_Internalname);
                                 n257SSotClienteCiudad = false;
                                 A258SSotClienteDireccion = cgiGet( edtSSotClienteDireccion_Internalname);
                                 n258SSotClienteDireccion = false;
                                 A259SSotClienteFonoComercial = cgiGet( edtSSotClienteFonoComercial_Internalname);
                                 n259SSotClienteFonoComercial = false;
                                 A260SSotClienteFonoParticular = cgiGet( edtSSotClienteFonoParticular_Internalname);
                                 n260SSotClienteFonoParticular = false;
                                 A261SSotClienteFonoCelular = cgiGet( edtSSotClienteFonoCelular_Internalname);
                                 n261SSotClienteFonoCelular = false;
                                 A262SSotContactoPaterno = cgiGet( edtSSotContactoPaterno_Internalname);
                                 n262SSotContactoPaterno = false;
                                 A263SSotContactoMaterno = cgiGet( edtSSotContactoMaterno_Internalname);
                                 n263SSotContactoMaterno = false;
                                 A264SSotContactoNombres = cgiGet( edtSSotContactoNombres_Internalname);
                                 n264SSotContactoNombres = false;
                                 A265SSotContactoFono = cgiGet( edtSSotContactoFono_Internalname);
                                 n265SSotContactoFono = false;
                                 A267SSotReversaTipoDocumento = cgiGet( edtSSotReversaTipoDocumento_Internalname);
                                 n267SSotReversaTipoDocumento = false;
                                 // The reversal document number and the document number further
                                 // down are parsed as long. Their document-type companions stay as
                                 // text.
                                 A268SSotReversaNumeroDocumento = (long)(context.localUtil.CToN( cgiGet( edtSSotReversaNumeroDocumento_Internalname), ",", "."));
                                 n268SSotReversaNumeroDocumento = false;
                                 A269SSotTipoDocumento = cgiGet( edtSSotTipoDocumento_Internalname);
                                 n269SSotTipoDocumento = false;
                                 A271SSotNumeroDocumento = (long)(context.localUtil.CToN( cgiGet( edtSSotNumeroDocumento_Internalname), ",", "."));
                                 n271SSotNumeroDocumento = false;
                                 A273SSSeccionBase = cgiGet( edtSSSeccionBase_Internalname);
                                 n273SSSeccionBase = false;
                                 A274SSTipoFacturacion = cgiGet( edtSSTipoFacturacion_Internalname);
                                 n274SSTipoFacturacion = false;
                                 // These are the last three amounts of the row, parsed like the
                                 // others. After them, sEvt still holds the name with its trailing
                                 // ".".
                                 A275SSotMontoDeducible = (long)(context.localUtil.CToN( cgiGet( edtSSotMontoDeducible_Internalname), ",", "."));
                                 n275SSotMontoDeducible = false;
                                 A276SSotMontoInsumos = (long)(context.localUtil.CToN( cgiGet( edtSSotMontoInsumos_Internalname), ",", "."));
                                 n276SSotMontoInsumos = false;
                                 A277SSotMontoSeguro = (long)(context.localUtil.CToN( cgiGet( edtSSotMontoSeguro_Internalname), ",", "."));
                                 n277SSotMontoSeguro = false;
                                 // sEvtType is reused once more to test for the trailing "." that
                                 // the index strip left. Example: "GRID.LOAD." passes, and the
                                 // name becomes "GRID.LOAD".
                                 sEvtType = StringUtil.Right( sEvt, 1);
                                 if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                                 {
                                    sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                                    // START, REFRESH and GRID.LOAD each call a handler after
                                    // dynload_actions, with the row's cell values already copied
                                    // into the fields. CANCEL passed the prefix test above but has
                                    // no branch here, so for CANCEL only the row values are read.
                                    if ( StringUtil.StrCmp(sEvt, "START") == 0 )
                                    {
                                       context.wbHandled = 1;
                                       dynload_actions( ) ;
                                       /* Execute user event: E403L2 */
                                       E403L2 ();
                                    }
                                    else if ( StringUtil.StrCmp(sEvt, "REFRESH") == 0 )
                                    {
                                       context.wbHandled = 1;
                                       dynload_actions( ) ;
                                       /* Execute user event: E413L2 */
                                       E413L2 ();
                                    }
                                    else if ( StringUtil.StrCmp(sEvt, "GRID.LOAD") == 0 )
                                    {
                                       context.wbHandled = 1;
                                       dynload_actions( ) ;
                                       /* Execute user event: E423L2 */
                                       E423L2 ();
                                    }
                                    else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                                    {
                                       // ENTER calls no user event. It compares each posted GXH_
                                       // field with the matching AV variable, and Rfr0gs becomes
                                       // true if any of them differ. This method only sets Rfr0gs
                                       // and never reads it.
                                       context.wbHandled = 1;
                                       // If wbErr is set, ENTER does nothing beyond marking the
                                       // request handled. No comparison runs and dynload_actions
                                       // is not called.
                                       if ( ! wbErr )
                                       {
                                          /* Check if conditions changed and reset current page numbers */
                                          Rfr0gs = false;
                                          // Text filters are compared with StrCmp. Any difference,
                                          // including case, sets Rfr0gs.
                                          if ( StringUtil.StrCmp(cgiGet( "GXH_vDYNAMICFILTERSSELECTOR1"), AV17DynamicFiltersSelector1) != 0 )
                                          {
                                             Rfr0gs = true;
                                          }
                                          // Numeric filters are compared as decimals. The posted
                                          // text goes through CToN, and the variable goes through
                                          // Convert.ToDecimal. Example: a posted "2" against an
                                          // operator value of 2 is equal, so Rfr0gs is not set.
                                          if ( context.localUtil.CToN( cgiGet( "GXH_vDYNAMICFILTERSOPERATOR1"), ",", ".") != Convert.ToDecimal( AV18DynamicFiltersOperator1) )
                                          {
                                             Rfr0gs = true;
                                          }
                                          if ( StringUtil.StrCmp(cgiGet( "GXH_vTBCOUNTRY1"), AV245tbCountry1) != 0 )
                                          {
                                             Rfr0gs = true;
                                          }
                                          // The hidden field name ends in CCSGRUPOID1 but is
                                          // compared against AV221VELRANEXGrupoID1. Fields and
                                          // variables are paired by these exact names, not by
                                          // matching suffixes.
                                          if ( StringUtil.StrCmp(cgiGet( "GXH_vCCSGRUPOID1"), AV221VELRANEXGrupoID1) != 0 )
                                          {
                                             Rfr0gs = true;
                                          }
                                          if ( context.localUtil.CToN( cgiGet( "GXH_vSSOTEMPRESAID1"), ",", ".") != Convert.ToDecimal( AV275SSotEmpresaId1) )
                                          {
                                             Rfr0gs = true;
                                          }
                                          if ( context.localUtil.CToN( cgiGet( "GXH_vSSOTSUCURSALID1"), ",", ".") != Convert.ToDecimal( AV222SSotSucursalId1) )
                                          {
                                             Rfr0gs = true;
                                          }
                                          if ( StringUtil.StrCmp(cgiGet( "GXH_vSSOTRECORDID1"), AV223SSotRecordId1) != 0 )
                                          {
                                             Rfr0gs = true;
                                          }
                                          if ( StringUtil.StrCmp(cgiGet( "GXH_vSSOTNUMERO1"), AV19SSotNumero1) != 0 )
                                          {
                                             Rfr0gs = true;
                                          }
                                          // The homologation flag is compared numerically, like
                                          // the ids and the operator. The load time on the next
                                          // check is compared as text.
                                          if ( context.localUtil.CToN( cgiGet( "GXH_vSSOT_HOMOLOGADO1"), ",", ".") != Convert.ToDecimal( AV224SSot_Homologado1) )
                                          {
                                             Rfr0gs = true;
                                          }
                                          if ( StringUtil.StrCmp(cgiGet( "GXH_vSSOTCARGAHORA1"), AV227SSotCargaHora1) != 0 )
                                          {
                                             Rfr0gs = true;
                                          }
                                          // The same ten checks as for filter row 1 are repeated
                                          // for row 2 and then row 3, each against that row's own
                                          // AV variables.
                                          if ( StringUtil.StrCmp(cgiGet( "GXH_vDYNAMICFILTERSSELECTOR2"), AV21DynamicFiltersSelector2) != 0 )
                                          {
                                             Rfr0gs = true;
                                          }
                                          if ( context.localUtil.CToN( cgiGet( "GXH_vDYNAMICFILTERSOPERATOR2"), ",", ".") != Convert.ToDecimal( AV22DynamicFiltersOperator2) )
                                          {
                                             Rfr0gs = true;
                                          }
                                          if ( StringUtil.StrCmp(cgiGet( "GXH_vTBCOUNTRY2"), AV252tbCountry2) != 0 )
                                          {
                                             Rfr0gs = true;
                                          }
                                          if ( StringUtil.StrCmp(cgiGet( "GXH_vCCSGRUPOID2"), AV228VELRANEXGrupoID2) != 0 )
                                          {
                                             Rfr0gs = true;
                                          }
                                          if ( context.localUtil.CToN( cgiGet( "GXH_vSSOTEMPRESAID2"), ",", ".") != Convert.ToDecimal( AV276SSotEmpresaId2) )
                                          {
                                             Rfr0gs = true;
                                          }
                                          if ( context.localUtil.CToN( cgiGet( "GXH_vSSOTSUCURSALID2"), ",", ".") != Convert.ToDecimal( AV229SSotSucursalId2) )
                                          {
                                             Rfr0gs = true;
                                          }
                                          if ( StringUtil.StrCmp(cgiGet( "GXH_vSSOTRECORDID2"), AV230SSotRecordId2) != 0 )
                                          {
                                             Rfr0gs = true;
                                          }
                                          if ( StringUtil.StrCmp(cgiGet( "GXH_vSSOTNUMERO2"), AV23SSotNumero2) != 0 )
                                          {
                                             Rfr0gs = true;
                                          }
                                          if ( context.localUtil.CToN( cgiGet( "GXH_vSSOT_HOMOLOGADO2"), ",", ".") != Convert.ToDecimal( AV231SSot_Homologado2) )
                                          {
                                             Rfr0gs = true;
                                          }
                                          if ( StringUtil.StrCmp(cgiGet( "GXH_vSSOTCARGAHORA2"), AV234SSotCargaHora2) != 0 )
                                          {
                                             Rfr0gs = true;
                                          }
                                          // These are the filter row 3 checks. They end with the
                                          // load time, after which the twelve date checks begin.
                                          if ( StringUtil.StrCmp(cgiGet( "GXH_vDYNAMICFILTERSSELECTOR3"), AV25DynamicFiltersSelector3) != 0 )
                                          {
                                             Rfr0gs = true;
                                          }
                                          if ( context.localUtil.CToN( cgiGet( "GXH_vDYNAMICFILTERSOPERATOR3"), ",", ".") != Convert.ToDecimal( AV26DynamicFiltersOperator3) )
                                          {
                                             Rfr0gs = true;
                                          }
                                          if ( StringUtil.StrCmp(cgiGet( "GXH_vTBCOUNTRY3"), AV259tbCountry3) != 0 )
                                          {
                                             Rfr0gs = true;
                                          }
                                          if ( StringUtil.StrCmp(cgiGet( "GXH_vCCSGRUPOID3"), AV235VELRANEXGrupoID3) != 0 )
                                          {
                                             Rfr0gs = true;
                                          }
                                          if ( context.localUtil.CToN( cgiGet( "GXH_vSSOTEMPRESAID3"), ",", ".") != Convert.ToDecimal( AV277SSotEmpresaId3) )
                                          {
                                             Rfr0gs = true;
                                          }
                                          if ( context.localUtil.CToN( cgiGet( "GXH_vSSOTSUCURSALID3"), ",", ".") != Convert.ToDecimal( AV236SSotSucursalId3) )
                                          {
                                             Rfr0gs = true;
                                          }
                                          if ( StringUtil.StrCmp(cgiGet( "GXH_vSSOTRECORDID3"), AV237SSotRecordId3) != 0 )
                                          {
                                             Rfr0gs = true;
                                          }
                                          if ( StringUtil.StrCmp(cgiGet( "GXH_vSSOTNUMERO3"), AV27SSotNumero3) != 0 )
                                          {
                                             Rfr0gs = true;
                                          }
                                          if ( context.localUtil.CToN( cgiGet( "GXH_vSSOT_HOMOLOGADO3"), ",", ".") != Convert.ToDecimal( AV238SSot_Homologado3) )
                                          {
                                             Rfr0gs = true;
                                          }
                                          if ( StringUtil.StrCmp(cgiGet( "GXH_vSSOTCARGAHORA3"), AV241SSotCargaHora3) != 0 )
                                          {
                                             Rfr0gs = true;
                                          }
                                          // Dates are compared by parsing the posted text with
                                          // CToT and comparing it to the AV date variable. Unlike
                                          // the row cells, the result is not passed through
                                          // ResetTime.
                                          if ( context.localUtil.CToT( cgiGet( "GXH_vSSOTPROCESOFECHAENVIO1"), 0) != AV246SSotProcesoFechaEnvio1 )
                                          {
                                             Rfr0gs = true;
                                          }
                                          if ( context.localUtil.CToT( cgiGet( "GXH_vSSOTFECHAINGRESOTALLER1"), 0) != AV248SSotFechaIngresoTaller1 )
                                          {
                                             Rfr0gs = true;
                                          }
                                          if ( context.localUtil.CToT( cgiGet( "GXH_vSSOTFECHADOCUMENTO1"), 0) != AV250SSotFechaDocumento1 )
                                          {
                                             Rfr0gs = true;
                                          }
                                          if ( context.localUtil.CToT( cgiGet( "GXH_vSSOTCARGAFECHA1"), 0) != AV225SSotCargaFecha1 )
                                          {
                                             Rfr0gs = true;
                                          }
                                          // These are the date checks for filter row 2. The four
                                          // fields come in the same order as for row 1: process
                                          // send date, workshop entry date, document date and load
                                          // date.
                                          if ( context.localUtil.CToT( cgiGet( "GXH_vSSOTPROCESOFECHAENVIO2"), 0) != AV253SSotProcesoFechaEnvio2 )
                                          {
                                             Rfr0gs = true;
                                          }
                                          if ( context.localUtil.CToT( cgiGet( "GXH_vSSOTFECHAINGRESOTALLER2"), 0) != AV255SSotFechaIngresoTaller2 )
                                          {
                                             Rfr0gs = true;
                                          }
                                          if ( context.localUtil.CToT( cgiGet( "GXH_vSSOTFECHADOCUMENTO2"), 0) != AV257SSotFechaDocumento2 )
                                          {
                                             Rfr0gs = true;
                                          }
                                          if ( context.localUtil.CToT( cgiGet( "GXH_vSSOTCARGAFECHA2"), 0) != AV232SSotCargaFecha2 )
                                          {
                                             Rfr0gs = true;
                                          }
                                          // These are the date checks for filter row 3, which is
                                          // the last group of the ENTER comparison.
                                          if ( context.localUtil.CToT( cgiGet( "GXH_vSSOTPROCESOFECHAENVIO3"), 0) != AV260SSotProcesoFechaEnvio3 )
                                          {
                                             Rfr0gs = true;
                                          }
                                          if ( context.localUtil.CToT( cgiGet( "GXH_vSSOTFECHAINGRESOTALLER3"), 0) != AV262SSotFechaIngresoTaller3 )
                                          {
                                             Rfr0gs = true;
                                          }
                                          if ( context.localUtil.CToT( cgiGet( "GXH_vSSOTFECHADOCUMENTO3"), 0) != AV264SSotFechaDocumento3 )
                                          {
                                             Rfr0gs = true;
                                          }
                                          if ( context.localUtil.CToT( cgiGet( "GXH_vSSOTCARGAFECHA3"), 0) != AV239SSotCargaFecha3 )
                                          {
                                             Rfr0gs = true;
                                          }
                                          // dynload_actions runs only after every comparison has
                                          // finished, so Rfr0gs is fully decided before it is
                                          // called.
                                          dynload_actions( ) ;
                                       }
                                    }
                                    else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
                                    {
                                       // The row-level LSCR only marks the request handled and
                                       // calls dynload_actions. The row's cell values have already
                                       // been read.
                                       context.wbHandled = 1;
                                       dynload_actions( ) ;
                                    }
                                 }
                              }
                           }
                        }
                        // Every event type other than "M" reaches this line, whether or not any
                        // name matched. Unrecognized "E" events and types other than "E" are
                        // therefore still marked as handled.
                        context.wbHandled = 1;
                     }
                  }
               }
            }
         }
      }
   }
}
