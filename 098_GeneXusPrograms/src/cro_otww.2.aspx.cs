/*
 * Routes a posted event on the cro_otww page to the handler chosen by the event's name, reloading
 * the posted grid row first when the event belongs to a row. EVT6N2 reads the name from the
 * _EventName request field and takes its first character as a kind code. For kind E it either
 * matches a page-level name directly or peels a four-digit row suffix off a grid event. Row events
 * copy every column of that row from the request into the A-prefixed fields, then dispatch START,
 * REFRESH, GRID.LOAD, ENTER or LSCR. Each matched branch sets context.wbHandled to 1 and calls
 * dynload_actions before its handler. ENTER instead compares hidden GXH_ request values with the
 * current AV filter fields.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Reorg;
using GeneXus.XML;
using GeneXus.Search;
namespace GeneXus.Programs {
   public partial class cro_otww : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Returns nothing and works only through side effects. It sets sEvt, sEvtType, EvtGridId,
      /// EvtRowId, the row index fields, the row's A and n fields and context.wbHandled, and each
      /// branch calls at most one E handler. A request that is not a POST, will redirect, has
      /// nUserReturn equal to 1 or arrives with wbErr set leaves all of these untouched.
      /// </summary>
      protected void EVT6N2( )
      {
         // StrCmp returns 0 only when the request method equals "POST". Any other method skips
         // event handling entirely, and no handler runs.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // All three guards must pass. A pending redirect, a user-return code of 1 or an error
            // already flagged in wbErr each stop dispatch before the event name is read. In that
            // case no row is reloaded and context.wbHandled is not set.
            if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) && ! wbErr )
            {
               // The event name drives every branch below, including the row number carried at its
               // end. The grid and row identifiers are stored in fields beside it, but this method
               // makes no decision on them.
               sEvt = cgiGet( "_EventName");
               EvtGridId = cgiGet( "_EventGridId");
               EvtRowId = cgiGet( "_EventRowId");
               // An empty or missing _EventName ends processing here and leaves context.wbHandled
               // unchanged. Any non-empty name goes on to the split into kind and name.
               if ( ( StringUtil.Len( sEvt) > 0 ) )
               {
                  // The first character is the event kind and the rest is the name. For an
                  // incoming "EGRIDPAGINATIONBAR.CHANGEPAGE." this yields sEvtType "E" and sEvt
                  // "GRIDPAGINATIONBAR.CHANGEPAGE.". The period test below then trims sEvt to the
                  // name compared in the chain.
                  sEvtType = StringUtil.Left( sEvt, 1);
                  // Right with the length minus one keeps everything after the first character.
                  // The length is narrowed to short for the StringUtil call.
                  sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
                  // Kind M skips everything, including the wbHandled assignment at the end of this
                  // block. Every other kind ends with context.wbHandled set to 1, whether or not a
                  // handler ran.
                  if ( StringUtil.StrCmp(sEvtType, "M") != 0 )
                  {
                     // Only kind E is dispatched. Other kinds that are not M fall straight through
                     // to the wbHandled assignment without calling dynload_actions or any handler.
                     if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                     {
                        // A trailing period marks a page-level event whose full name is known. A
                        // name ending in anything else is a grid event carrying a four-character
                        // row number, and the else branch handles it.
                        sEvtType = StringUtil.Right( sEvt, 1);
                        if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                        {
                           // Dropping the period leaves the bare event name, so the chain below
                           // compares exact strings such as "RFR" or "'DOINSERT'". For the quoted
                           // names, the quotes are part of the compared text.
                           sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                           // RFR only calls dynload_actions and no E handler. Every other branch
                           // in this chain takes the same two steps and then calls its own
                           // handler.
                           if ( StringUtil.StrCmp(sEvt, "RFR") == 0 )
                           {
                              // In every branch, context.wbHandled is set first, then
                              // dynload_actions runs, then the handler. This three-step order
                              // repeats through the whole chain.
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                           }
                           else if ( StringUtil.StrCmp(sEvt, "DDO_MANAGEFILTERS.ONOPTIONCLICKED") == 0 )
                           {
                              // The manage-filters drop-down option event routes to E116N2 after
                              // dynload_actions, the same as the other branches.
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E116N2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "GRIDPAGINATIONBAR.CHANGEPAGE") == 0 )
                           {
                              // The pagination bar sends two distinct names. A page change routes
                              // to E126N2.
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E126N2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "GRIDPAGINATIONBAR.CHANGEROWSPERPAGE") == 0 )
                           {
                              // A rows-per-page change uses a name separate from a page change and
                              // routes to E136N2.
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E136N2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "DDO_AGEXPORT.ONOPTIONCLICKED") == 0 )
                           {
                              // The export drop-down option event routes to E146N2.
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E146N2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "CRO_FECHADEV_RANGEPICKER1.DATERANGECHANGED") == 0 )
                           {
                              // Eighteen date-range picker events follow, six per filter row:
                              // FechaDev, FechaFact, FechaFactGar, FechaGdd, FechaOrden and
                              // CargaFecha. Suffix 1 routes to E156N2 through E206N2, suffix 2 to
                              // E216N2 through E266N2, and suffix 3 to E276N2 through E326N2. Each
                              // name has its own handler.
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E156N2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "CRO_FECHAFACT_RANGEPICKER1.DATERANGECHANGED") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E166N2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "CRO_FECHAFACTGAR_RANGEPICKER1.DATERANGECHANGED") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E176N2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "CRO_FECHAGDD_RANGEPICKER1.DATERANGECHANGED") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E186N2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "CRO_FECHAORDEN_RANGEPICKER1.DATERANGECHANGED") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E196N2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "CRO_CARGAFECHA_RANGEPICKER1.DATERANGECHANGED") == 0 )
                           {
                              // CargaFecha is the last of the six names in each picker group, so
                              // it closes the suffix-1 group with E206N2.
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E206N2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "CRO_FECHADEV_RANGEPICKER2.DATERANGECHANGED") == 0 )
                           {
                              // This is the first suffix-2 picker. The six field names keep the
                              // same order as in the suffix-1 group, and handler numbers rise by
                              // ten per entry, here from E216N2 to E266N2.
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E216N2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "CRO_FECHAFACT_RANGEPICKER2.DATERANGECHANGED") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E226N2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "CRO_FECHAFACTGAR_RANGEPICKER2.DATERANGECHANGED") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E236N2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "CRO_FECHAGDD_RANGEPICKER2.DATERANGECHANGED") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E246N2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "CRO_FECHAORDEN_RANGEPICKER2.DATERANGECHANGED") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E256N2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "CRO_CARGAFECHA_RANGEPICKER2.DATERANGECHANGED") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E266N2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "CRO_FECHADEV_RANGEPICKER3.DATERANGECHANGED") == 0 )
                           {
                              // The suffix-3 pickers repeat the same six names and continue the
                              // numbering at E276N2, ending at E326N2.
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E276N2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "CRO_FECHAFACT_RANGEPICKER3.DATERANGECHANGED") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E286N2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "CRO_FECHAFACTGAR_RANGEPICKER3.DATERANGECHANGED") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E296N2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "CRO_FECHAGDD_RANGEPICKER3.DATERANGECHANGED") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E306N2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "CRO_FECHAORDEN_RANGEPICKER3.DATERANGECHANGED") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E316N2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "CRO_CARGAFECHA_RANGEPICKER3.DATERANGECHANGED") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E326N2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "DDO_GRID.ONOPTIONCLICKED") == 0 )
                           {
                              // Grid drop-down option clicks route to E336N2, and a change in the
                              // grid's column selector routes to E346N2.
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E336N2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "DDO_GRIDCOLUMNSSELECTOR.ONCOLUMNSCHANGED") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E346N2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'REMOVEDYNAMICFILTERS1'") == 0 )
                           {
                              // The three remove-dynamic-filter names differ only in their
                              // trailing digit and call E356N2, E366N2 and E376N2. The single
                              // quotes are part of each compared name.
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E356N2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'REMOVEDYNAMICFILTERS2'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E366N2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'REMOVEDYNAMICFILTERS3'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E376N2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'DOINSERT'") == 0 )
                           {
                              // 'DOINSERT' and 'DOBTNHOMOLOGARCRO_OT' are also quoted names; they
                              // route to E386N2 and E396N2.
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E386N2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'DOBTNHOMOLOGARCRO_OT'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E396N2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'ADDDYNAMICFILTERS1'") == 0 )
                           {
                              // Dynamic filter row 1 has an add event plus selector and operator
                              // click events (E406N2, E416N2, E426N2). Row 2 repeats the set with
                              // E436N2, E446N2 and E456N2.
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E406N2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "VDYNAMICFILTERSSELECTOR1.CLICK") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E416N2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "VDYNAMICFILTERSOPERATOR1.CLICK") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E426N2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'ADDDYNAMICFILTERS2'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E436N2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "VDYNAMICFILTERSSELECTOR2.CLICK") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E446N2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "VDYNAMICFILTERSOPERATOR2.CLICK") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E456N2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "VDYNAMICFILTERSSELECTOR3.CLICK") == 0 )
                           {
                              // Filter row 3 has selector and operator click events (E466N2,
                              // E476N2) but no add event in this chain, unlike rows 1 and 2.
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E466N2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "VDYNAMICFILTERSOPERATOR3.CLICK") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E476N2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
                           {
                              // LSCR reached as a page-level name calls dynload_actions and no E
                              // handler.
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              dynload_actions( ) ;
                           }
                        }
                        else
                        {
                           // Grid events end with a four-character row number instead of a period.
                           // For an incoming "EGRID.LOAD.0003", sEvt is "GRID.LOAD.0003" at this
                           // point. This line takes "0003", and the next line leaves "GRID.LOAD.",
                           // whose period is removed further down.
                           sEvtType = StringUtil.Right( sEvt, 4);
                           sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
                           // Only names starting with START, REFRESH, GRID.LOAD, ENTER or CANCEL
                           // load a row. Any other suffixed name skips the reads and the inner
                           // dispatch and goes straight to the wbHandled assignment. Each test
                           // uses Left with the exact length of its word, so "REFRESH." passes on
                           // its first seven characters. CANCEL passes this test and loads the
                           // row, but no inner branch names it.
                           if ( ( StringUtil.StrCmp(StringUtil.Left( sEvt, 5), "START") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 7), "REFRESH") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 9), "GRID.LOAD") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 5), "ENTER") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 6), "CANCEL") == 0 ) )
                           {
                              // The suffix becomes the row index: Val("0003", ".") gives 3.
                              // LTrimStr(3, 4, 0) gives "3", and PadL to four with "0" restores
                              // "0003". Both index fields hold the same row before
                              // SubsflControlProps_3252 runs.
                              nGXsfl_325_idx = (int)(NumberUtil.Val( sEvtType, "."));
                              sGXsfl_325_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_325_idx), 4, 0), 4, "0");
                              // SubsflControlProps_3252 runs after both index fields hold this row
                              // and before any cgiGet below. Those reads go through the
                              // edt..._Internalname fields.
                              SubsflControlProps_3252( ) ;
                              // The Display column is read into AV60Display and passed to
                              // AssignAttri together with its internal name. It is the only value
                              // in this block handed on that way.
                              AV60Display = cgiGet( edtavDisplay_Internalname);
                              AssignAttri("", false, edtavDisplay_Internalname, AV60Display);
                              // VELRANEX, NumOT and TipoOT are read without an n companion. From
                              // Cliente onward, each read is followed by setting its n-prefixed
                              // companion to false. So after a row event every such companion is
                              // false, whatever text arrived, even an empty string.
                              A582CRO_VELRANEX = cgiGet( edtCRO_VELRANEX_Internalname);
                              A583CRO_NumOT = cgiGet( edtCRO_NumOT_Internalname);
                              A584CRO_TipoOT = cgiGet( edtCRO_TipoOT_Internalname);
                              A585CRO_Cliente = cgiGet( edtCRO_Cliente_Internalname);
                              n585CRO_Cliente = false;
                              A586CRO_Patente = cgiGet( edtCRO_Patente_Internalname);
                              n586CRO_Patente = false;
                              A587CRO_MarcaComp = cgiGet( edtCRO_MarcaComp_Internalname);
                              n587CRO_MarcaComp = false;
                              A819CRO_ModeloCod = cgiGet( edtCRO_ModeloCod_Internalname);
                              n819CRO_ModeloCod = false;
                              A589CRO_TotalREB = cgiGet( edtCRO_TotalREB_Internalname);
                              n589CRO_TotalREB = false;
                              A590CRO_TotalREN = cgiGet( edtCRO_TotalREN_Internalname);
                              n590CRO_TotalREN = false;
                              A963CRO_FolioInterno = cgiGet( edtCRO_FolioInterno_Internalname);
                              n963CRO_FolioInterno = false;
                              // Homologado is parsed with CToN using the "," and "." arguments and
                              // then cast to short. The explicit decimal-to-short cast drops any
                              // fraction, so 2.9 becomes 2. A value outside -32768 to 32767 throws
                              // OverflowException.
                              A979CRO_Homologado = (short)(context.localUtil.CToN( cgiGet( edtCRO_Homologado_Internalname), ",", "."));
                              n979CRO_Homologado = false;
                              // Date columns are parsed with CToT and passed through ResetTime,
                              // which clears the time of day. A posted value of 14:30 on some day
                              // is stored as the start of that day. FechaFact, FechaFactGar,
                              // FechaGdd, FechaOrden and CargaFecha follow, and later FechadeFact,
                              // ListoHasta, Recepcion and Registro use the same pattern.
                              A858CRO_FechaDev = DateTimeUtil.ResetTime(context.localUtil.CToT( cgiGet( edtCRO_FechaDev_Internalname), 0));
                              n858CRO_FechaDev = false;
                              A859CRO_FechaFact = DateTimeUtil.ResetTime(context.localUtil.CToT( cgiGet( edtCRO_FechaFact_Internalname), 0));
                              n859CRO_FechaFact = false;
                              A860CRO_FechaFactGar = DateTimeUtil.ResetTime(context.localUtil.CToT( cgiGet( edtCRO_FechaFactGar_Internalname), 0));
                              n860CRO_FechaFactGar = false;
                              A861CRO_FechaGdd = DateTimeUtil.ResetTime(context.localUtil.CToT( cgiGet( edtCRO_FechaGdd_Internalname), 0));
                              n861CRO_FechaGdd = false;
                              A862CRO_FechaOrden = DateTimeUtil.ResetTime(context.localUtil.CToT( cgiGet( edtCRO_FechaOrden_Internalname), 0));
                              n862CRO_FechaOrden = false;
                              A1003CRO_CargaFecha = DateTimeUtil.ResetTime(context.localUtil.CToT( cgiGet( edtCRO_CargaFecha_Internalname), 0));
                              n1003CRO_CargaFecha = false;
                              // CargaHora is kept as the posted text and not parsed as a time,
                              // while CargaFecha above keeps only its date part.
                              A1004CRO_CargaHora = cgiGet( edtCRO_CargaHora_Internalname);
                              n1004CRO_CargaHora = false;
                              // The user text is upper-cased before it is stored, so a posted
                              // "abc" becomes "ABC".
                              A1002CRO_CargaUsuario = StringUtil.Upper( cgiGet( edtCRO_CargaUsuario_Internalname));
                              n1002CRO_CargaUsuario = false;
                              A591CRO_AAIC = cgiGet( edtCRO_AAIC_Internalname);
                              n591CRO_AAIC = false;
                              A592CRO_Agente = cgiGet( edtCRO_Agente_Internalname);
                              n592CRO_Agente = false;
                              A593CRO_Agregado = cgiGet( edtCRO_Agregado_Internalname);
                              n593CRO_Agregado = false;
                              A820CRO_ASRec = cgiGet( edtCRO_ASRec_Internalname);
                              n820CRO_ASRec = false;
                              A821CRO_ASDev = cgiGet( edtCRO_ASDev_Internalname);
                              n821CRO_ASDev = false;
                              A822CRO_ASInt = cgiGet( edtCRO_ASInt_Internalname);
                              n822CRO_ASInt = false;
                              // Quantities, discounts, totals and sums from here on (Cant,
                              // CantEntrega, the Dscto fields, the Encab, Pos and Sub sums) are
                              // stored as raw text. This method applies no number parsing to them.
                              A597CRO_Cant = cgiGet( edtCRO_Cant_Internalname);
                              n597CRO_Cant = false;
                              A823CRO_CantEntrega = cgiGet( edtCRO_CantEntrega_Internalname);
                              n823CRO_CantEntrega = false;
                              A824CRO_CarpNum = cgiGet( edtCRO_CarpNum_Internalname);
                              n824CRO_CarpNum = false;
                              A825CRO_CasoPres = cgiGet( edtCRO_CasoPres_Internalname);
                              n825CRO_CasoPres = false;
                              A826CRO_CatOrden = cgiGet( edtCRO_CatOrden_Internalname);
                              n826CRO_CatOrden = false;
                              A827CRO_CHRACLI = cgiGet( edtCRO_CHRACLI_Internalname);
                              n827CRO_CHRACLI = false;
                              A924CRO_CHRAINT = cgiGet( edtCRO_CHRAINT_Internalname);
                              n924CRO_CHRAINT = false;
                              A828CRO_CLTrab = cgiGet( edtCRO_CLTrab_Internalname);
                              n828CRO_CLTrab = false;
                              A829CRO_TasaComp = cgiGet( edtCRO_TasaComp_Internalname);
                              n829CRO_TasaComp = false;
                              A605CRO_Departamento = cgiGet( edtCRO_Departamento_Internalname);
                              n605CRO_Departamento = false;
                              A606CRO_Descripcion = cgiGet( edtCRO_Descripcion_Internalname);
                              n606CRO_Descripcion = false;
                              A830CRO_SistemaAnt = cgiGet( edtCRO_SistemaAnt_Internalname);
                              n830CRO_SistemaAnt = false;
                              A831CRO_DsctoEncabCL = cgiGet( edtCRO_DsctoEncabCL_Internalname);
                              n831CRO_DsctoEncabCL = false;
                              A832CRO_DsctoEncabGar = cgiGet( edtCRO_DsctoEncabGar_Internalname);
                              n832CRO_DsctoEncabGar = false;
                              A833CRO_DsctoEncabInt = cgiGet( edtCRO_DsctoEncabInt_Internalname);
                              n833CRO_DsctoEncabInt = false;
                              A834CRO_DsctoEncabTotal = cgiGet( edtCRO_DsctoEncabTotal_Internalname);
                              n834CRO_DsctoEncabTotal = false;
                              A835CRO_DsctoPosCL = cgiGet( edtCRO_DsctoPosCL_Internalname);
                              n835CRO_DsctoPosCL = false;
                              A836CRO_DsctoPosGarl = cgiGet( edtCRO_DsctoPosGarl_Internalname);
                              n836CRO_DsctoPosGarl = false;
                              A837CRO_DsctoPosInt = cgiGet( edtCRO_DsctoPosInt_Internalname);
                              n837CRO_DsctoPosInt = false;
                              A838CRO_DsctoPosTotal = cgiGet( edtCRO_DsctoPosTotal_Internalname);
                              n838CRO_DsctoPosTotal = false;
                              A839CRO_DsctoSubTotal = cgiGet( edtCRO_DsctoSubTotal_Internalname);
                              n839CRO_DsctoSubTotal = false;
                              A840CRO_DsctoSubCL = cgiGet( edtCRO_DsctoSubCL_Internalname);
                              n840CRO_DsctoSubCL = false;
                              A841CRO_DsctoSubGar = cgiGet( edtCRO_DsctoSubGar_Internalname);
                              n841CRO_DsctoSubGar = false;
                              A842CRO_DsctoSubInt = cgiGet( edtCRO_DsctoSubInt_Internalname);
                              n842CRO_DsctoSubInt = false;
                              A843CRO_EmpLeasing = cgiGet( edtCRO_EmpLeasing_Internalname);
                              n843CRO_EmpLeasing = false;
                              A844CRO_EncabCostoVenta = cgiGet( edtCRO_EncabCostoVenta_Internalname);
                              n844CRO_EncabCostoVenta = false;
                              A845CRO_EncabSumaFacInt = cgiGet( edtCRO_EncabSumaFacInt_Internalname);
                              n845CRO_EncabSumaFacInt = false;
                              A846CRO_EncabSumaRepCLBruta = cgiGet( edtCRO_EncabSumaRepCLBruta_Internalname);
                              n846CRO_EncabSumaRepCLBruta = false;
                              A847CRO_EncabSumaRepCLNeta = cgiGet( edtCRO_EncabSumaRepCLNeta_Internalname);
                              n847CRO_EncabSumaRepCLNeta = false;
                              A848CRO_EncabSumaRepGar = cgiGet( edtCRO_EncabSumaRepGar_Internalname);
                              n848CRO_EncabSumaRepGar = false;
                              A849CRO_EnvioGrpCliente = cgiGet( edtCRO_EnvioGrpCliente_Internalname);
                              n849CRO_EnvioGrpCliente = false;
                              A850CRO_EstadoGDD = cgiGet( edtCRO_EstadoGDD_Internalname);
                              n850CRO_EstadoGDD = false;
                              A851CRO_EstadoFact = cgiGet( edtCRO_EstadoFact_Internalname);
                              n851CRO_EstadoFact = false;
                              A926CRO_EstadoImprGar = cgiGet( edtCRO_EstadoImprGar_Internalname);
                              n926CRO_EstadoImprGar = false;
                              A853CRO_EstadoRep = cgiGet( edtCRO_EstadoRep_Internalname);
                              n853CRO_EstadoRep = false;
                              A854CRO_EstadoSub = cgiGet( edtCRO_EstadoSub_Internalname);
                              n854CRO_EstadoSub = false;
                              A855CRO_EstadoOrden = cgiGet( edtCRO_EstadoOrden_Internalname);
                              n855CRO_EstadoOrden = false;
                              A856CRO_FacColecSN = cgiGet( edtCRO_FacColecSN_Internalname);
                              n856CRO_FacColecSN = false;
                              // FechadeFact goes through the same CToT and ResetTime steps as the
                              // date columns read earlier, keeping only its date.
                              A857CRO_FechadeFact = DateTimeUtil.ResetTime(context.localUtil.CToT( cgiGet( edtCRO_FechadeFact_Internalname), 0));
                              n857CRO_FechadeFact = false;
                              A863CRO_FormaPago = cgiGet( edtCRO_FormaPago_Internalname);
                              n863CRO_FormaPago = false;
                              A864CRO_GarTrab = cgiGet( edtCRO_GarTrab_Internalname);
                              n864CRO_GarTrab = false;
                              A642CRO_GM = cgiGet( edtCRO_GM_Internalname);
                              n642CRO_GM = false;
                              A865CRO_GrpCLFact = cgiGet( edtCRO_GrpCLFact_Internalname);
                              n865CRO_GrpCLFact = false;
                              A866CRO_GrpCliente = cgiGet( edtCRO_GrpCliente_Internalname);
                              n866CRO_GrpCliente = false;
                              A867CRO_GrpDscto = cgiGet( edtCRO_GrpDscto_Internalname);
                              n867CRO_GrpDscto = false;
                              A868CRO_GrpCLEfectivo = cgiGet( edtCRO_GrpCLEfectivo_Internalname);
                              n868CRO_GrpCLEfectivo = false;
                              A647CRO_ID = cgiGet( edtCRO_ID_Internalname);
                              n647CRO_ID = false;
                              A869CRO_IDIVA = cgiGet( edtCRO_IDIVA_Internalname);
                              n869CRO_IDIVA = false;
                              A870CRO_InformeCF = cgiGet( edtCRO_InformeCF_Internalname);
                              n870CRO_InformeCF = false;
                              A871CRO_InformeNora = cgiGet( edtCRO_InformeNora_Internalname);
                              n871CRO_InformeNora = false;
                              A872CRO_IVACL = cgiGet( edtCRO_IVACL_Internalname);
                              n872CRO_IVACL = false;
                              A652CRO_Leas = cgiGet( edtCRO_Leas_Internalname);
                              n652CRO_Leas = false;
                              A873CRO_LeasGrpCliente = cgiGet( edtCRO_LeasGrpCliente_Internalname);
                              n873CRO_LeasGrpCliente = false;
                              // LecturaKM is the only other column parsed as a number here, cast
                              // to long. The cast drops any fraction, and a value beyond the long
                              // range throws OverflowException.
                              A874CRO_LecturaKM = (long)(context.localUtil.CToN( cgiGet( edtCRO_LecturaKM_Internalname), ",", "."));
                              n874CRO_LecturaKM = false;
                              A875CRO_LimitePedido = cgiGet( edtCRO_LimitePedido_Internalname);
                              n875CRO_LimitePedido = false;
                              A925CRO_LimiteInt = cgiGet( edtCRO_LimiteInt_Internalname);
                              n925CRO_LimiteInt = false;
                              // ListoHasta, like the other date columns, keeps only its date part
                              // after ResetTime.
                              A876CRO_ListoHasta = DateTimeUtil.ResetTime(context.localUtil.CToT( cgiGet( edtCRO_ListoHasta_Internalname), 0));
                              n876CRO_ListoHasta = false;
                              A877CRO_MandanteVNVU = cgiGet( edtCRO_MandanteVNVU_Internalname);
                              n877CRO_MandanteVNVU = false;
                              A878CRO_ManejoImp = cgiGet( edtCRO_ManejoImp_Internalname);
                              n878CRO_ManejoImp = false;
                              A879CRO_MarcaDesc = cgiGet( edtCRO_MarcaDesc_Internalname);
                              n879CRO_MarcaDesc = false;
                              A880CRO_MarcaCod = cgiGet( edtCRO_MarcaCod_Internalname);
                              n880CRO_MarcaCod = false;
                              A881CRO_MatCL = cgiGet( edtCRO_MatCL_Internalname);
                              n881CRO_MatCL = false;
                              A882CRO_MatGar = cgiGet( edtCRO_MatGar_Internalname);
                              n882CRO_MatGar = false;
                              A883CRO_MatInt = cgiGet( edtCRO_MatInt_Internalname);
                              n883CRO_MatInt = false;
                              A884CRO_MatPintura = cgiGet( edtCRO_MatPintura_Internalname);
                              n884CRO_MatPintura = false;
                              A666CRO_Mecanico = cgiGet( edtCRO_Mecanico_Internalname);
                              n666CRO_Mecanico = false;
                              A667CRO_MKB = cgiGet( edtCRO_MKB_Internalname);
                              n667CRO_MKB = false;
                              A885CRO_ModeloDesc = cgiGet( edtCRO_ModeloDesc_Internalname);
                              n885CRO_ModeloDesc = false;
                              A886CRO_ModoOrden = cgiGet( edtCRO_ModoOrden_Internalname);
                              n886CRO_ModoOrden = false;
                              A887CRO_ModoTipoOrden = cgiGet( edtCRO_ModoTipoOrden_Internalname);
                              n887CRO_ModoTipoOrden = false;
                              A888CRO_ModuloVNVU = cgiGet( edtCRO_ModuloVNVU_Internalname);
                              n888CRO_ModuloVNVU = false;
                              A889CRO_NumAS = cgiGet( edtCRO_NumAS_Internalname);
                              n889CRO_NumAS = false;
                              A890CRO_NumCF = cgiGet( edtCRO_NumCF_Internalname);
                              n890CRO_NumCF = false;
                              A891CRO_NumComisVN = cgiGet( edtCRO_NumComisVN_Internalname);
                              n891CRO_NumComisVN = false;
                              A892CRO_NumChasis = cgiGet( edtCRO_NumChasis_Internalname);
                              n892CRO_NumChasis = false;
                              A893CRO_NumFactCL = cgiGet( edtCRO_NumFactCL_Internalname);
                              n893CRO_NumFactCL = false;
                              A894CRO_NumFactGar = cgiGet( edtCRO_NumFactGar_Internalname);
                              n894CRO_NumFactGar = false;
                              A895CRO_NumGDD = cgiGet( edtCRO_NumGDD_Internalname);
                              n895CRO_NumGDD = false;
                              A896CRO_NumOrdenVU = cgiGet( edtCRO_NumOrdenVU_Internalname);
                              n896CRO_NumOrdenVU = false;
                              A897CRO_NumPedido = cgiGet( edtCRO_NumPedido_Internalname);
                              n897CRO_NumPedido = false;
                              A898CRO_NumPTExterno = cgiGet( edtCRO_NumPTExterno_Internalname);
                              n898CRO_NumPTExterno = false;
                              A899CRO_NumRepExterno = cgiGet( edtCRO_NumRepExterno_Internalname);
                              n899CRO_NumRepExterno = false;
                              A900CRO_NumSolicGar = cgiGet( edtCRO_NumSolicGar_Internalname);
                              n900CRO_NumSolicGar = false;
                              A901CRO_NoNumeros = cgiGet( edtCRO_NoNumeros_Internalname);
                              n901CRO_NoNumeros = false;
                              A902CRO_NombreAs = cgiGet( edtCRO_NombreAs_Internalname);
                              n902CRO_NombreAs = false;
                              A903CRO_NumFactInt = cgiGet( edtCRO_NumFactInt_Internalname);
                              n903CRO_NumFactInt = false;
                              A904CRO_OrigenOrden = cgiGet( edtCRO_OrigenOrden_Internalname);
                              n904CRO_OrigenOrden = false;
                              A905CRO_PaqAhorro = cgiGet( edtCRO_PaqAhorro_Internalname);
                              n905CRO_PaqAhorro = false;
                              A689CRO_PC = cgiGet( edtCRO_PC_Internalname);
                              n689CRO_PC = false;
                              A690CRO_Pos = cgiGet( edtCRO_Pos_Internalname);
                              n690CRO_Pos = false;
                              A906CRO_PosBruta = cgiGet( edtCRO_PosBruta_Internalname);
                              n906CRO_PosBruta = false;
                              A907CRO_PosNeta = cgiGet( edtCRO_PosNeta_Internalname);
                              n907CRO_PosNeta = false;
                              A908CRO_PosSumaFacInt = cgiGet( edtCRO_PosSumaFacInt_Internalname);
                              n908CRO_PosSumaFacInt = false;
                              A909CRO_PosCostoVenta = cgiGet( edtCRO_PosCostoVenta_Internalname);
                              n909CRO_PosCostoVenta = false;
                              A910CRO_PosTablaPT = cgiGet( edtCRO_PosTablaPT_Internalname);
                              n910CRO_PosTablaPT = false;
                              A911CRO_PosSumREPCLBruta = cgiGet( edtCRO_PosSumREPCLBruta_Internalname);
                              n911CRO_PosSumREPCLBruta = false;
                              A912CRO_PosSumREPCLNeta = cgiGet( edtCRO_PosSumREPCLNeta_Internalname);
                              n912CRO_PosSumREPCLNeta = false;
                              A913CRO_PosSumREPGar = cgiGet( edtCRO_PosSumREPGar_Internalname);
                              n913CRO_PosSumREPGar = false;
                              A914CRO_PrecioPrestPTIG = cgiGet( edtCRO_PrecioPrestPTIG_Internalname);
                              n914CRO_PrecioPrestPTIG = false;
                              A700CRO_Proveedor = cgiGet( edtCRO_Proveedor_Internalname);
                              n700CRO_Proveedor = false;
                              A701CRO_PV = cgiGet( edtCRO_PV_Internalname);
                              n701CRO_PV = false;
                              A927CRO_PVOrigen = cgiGet( edtCRO_PVOrigen_Internalname);
                              n927CRO_PVOrigen = false;
                              A915CRO_RazonTransfHist = cgiGet( edtCRO_RazonTransfHist_Internalname);
                              n915CRO_RazonTransfHist = false;
                              // Recepcion, and Registro a few reads later, are dates reduced to
                              // their date part. Every remaining column up to ValoracionREPPVS is
                              // a plain text copy with its n companion cleared.
                              A704CRO_Recepcion = DateTimeUtil.ResetTime(context.localUtil.CToT( cgiGet( edtCRO_Recepcion_Internalname), 0));
                              n704CRO_Recepcion = false;
                              A916CRO_ReceptorFact = cgiGet( edtCRO_ReceptorFact_Internalname);
                              n916CRO_ReceptorFact = false;
                              A706CRO_Reclamo = cgiGet( edtCRO_Reclamo_Internalname);
                              n706CRO_Reclamo = false;
                              A707CRO_Registro = DateTimeUtil.ResetTime(context.localUtil.CToT( cgiGet( edtCRO_Registro_Internalname), 0));
                              n707CRO_Registro = false;
                              A708CRO_SE = cgiGet( edtCRO_SE_Internalname);
                              n708CRO_SE = false;
                              A709CRO_Seguro = cgiGet( edtCRO_Seguro_Internalname);
                              n709CRO_Seguro = false;
                              A710CRO_SUB = cgiGet( edtCRO_SUB_Internalname);
                              n710CRO_SUB = false;
                              A928CRO_SubCostoVenta = cgiGet( edtCRO_SubCostoVenta_Internalname);
                              n928CRO_SubCostoVenta = false;
                              A929CRO_SubSumaFacInt = cgiGet( edtCRO_SubSumaFacInt_Internalname);
                              n929CRO_SubSumaFacInt = false;
                              A930CRO_SubSumaRepCLBruta = cgiGet( edtCRO_SubSumaRepCLBruta_Internalname);
                              n930CRO_SubSumaRepCLBruta = false;
                              A931CRO_SubSumaRepCLNeta = cgiGet( edtCRO_SubSumaRepCLNeta_Internalname);
                              n931CRO_SubSumaRepCLNeta = false;
                              A932CRO_SubSumaRepGAR = cgiGet( edtCRO_SubSumaRepGAR_Internalname);
                              n932CRO_SubSumaRepGAR = false;
                              A933CRO_SumaMat = cgiGet( edtCRO_SumaMat_Internalname);
                              n933CRO_SumaMat = false;
                              A934CRO_SumaTrab = cgiGet( edtCRO_SumaTrab_Internalname);
                              n934CRO_SumaTrab = false;
                              A935CRO_SumaTotalRepSubBruta = cgiGet( edtCRO_SumaTotalRepSubBruta_Internalname);
                              n935CRO_SumaTotalRepSubBruta = false;
                              A936CRO_SumaTotalRepSubNeta = cgiGet( edtCRO_SumaTotalRepSubNeta_Internalname);
                              n936CRO_SumaTotalRepSubNeta = false;
                              A720CRO_Texto = cgiGet( edtCRO_Texto_Internalname);
                              n720CRO_Texto = false;
                              A922CRO_TiempoObj = cgiGet( edtCRO_TiempoObj_Internalname);
                              n922CRO_TiempoObj = false;
                              A937CRO_TipoAcc = cgiGet( edtCRO_TipoAcc_Internalname);
                              n937CRO_TipoAcc = false;
                              A938CRO_TipoRecep = cgiGet( edtCRO_TipoRecep_Internalname);
                              n938CRO_TipoRecep = false;
                              A939CRO_TipoDev = cgiGet( edtCRO_TipoDev_Internalname);
                              n939CRO_TipoDev = false;
                              A940CRO_TipoMov = cgiGet( edtCRO_TipoMov_Internalname);
                              n940CRO_TipoMov = false;
                              A941CRO_TipoProd = cgiGet( edtCRO_TipoProd_Internalname);
                              n941CRO_TipoProd = false;
                              A942CRO_TrabINT = cgiGet( edtCRO_TrabINT_Internalname);
                              n942CRO_TrabINT = false;
                              A728CRO_Usuario = cgiGet( edtCRO_Usuario_Internalname);
                              n728CRO_Usuario = false;
                              A923CRO_ValoracionREPPVS = cgiGet( edtCRO_ValoracionREPPVS_Internalname);
                              n923CRO_ValoracionREPPVS = false;
                              // After the row is loaded, the name still ends in the period left by
                              // removing the suffix, as in "GRID.LOAD.". A remainder without that
                              // period reaches no handler and only gets the final wbHandled
                              // assignment.
                              sEvtType = StringUtil.Right( sEvt, 1);
                              if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                              {
                                 // Removing the period turns "REFRESH." into "REFRESH", the exact
                                 // form the comparisons need. A name such as "STARTX." passed the
                                 // earlier five-character Left test but matches no branch here.
                                 sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                                 if ( StringUtil.StrCmp(sEvt, "START") == 0 )
                                 {
                                    // START, REFRESH and GRID.LOAD each set wbHandled, call
                                    // dynload_actions and then call E486N2, E496N2 or E506N2. At
                                    // that point the A fields already hold this row's posted
                                    // values.
                                    context.wbHandled = 1;
                                    dynload_actions( ) ;
                                    E486N2 ();
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "REFRESH") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    dynload_actions( ) ;
                                    E496N2 ();
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "GRID.LOAD") == 0 )
                                 {
                                    // E506N2 runs with nGXsfl_325_idx and sGXsfl_325_idx still
                                    // holding the posted row number, for example 3 and "0003".
                                    context.wbHandled = 1;
                                    dynload_actions( ) ;
                                    E506N2 ();
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                                 {
                                    // ENTER calls no E handler. It sets wbHandled first. If wbErr
                                    // is still false after the row reads, it compares each hidden
                                    // GXH_ request value with its AV filter field.
                                    context.wbHandled = 1;
                                    if ( ! wbErr )
                                    {
                                       // Rfr0gs starts false and the checks below only ever set it
                                       // to true. So it ends true exactly when at least one
                                       // compared value differs, regardless of which check found
                                       // it.
                                       Rfr0gs = false;
                                       // Selector and text filters are compared as strings with
                                       // StrCmp, which returns 0 only on equality. Rows 1, 2 and 3
                                       // each check the selector, the operator and thirteen
                                       // further filters, in the same order.
                                       if ( StringUtil.StrCmp(cgiGet( "GXH_vDYNAMICFILTERSSELECTOR1"), AV17DynamicFiltersSelector1) != 0 )
                                       {
                                          Rfr0gs = true;
                                       }
                                       // Operator values are compared as numbers. The hidden text
                                       // is parsed with CToN and checked against the AV field
                                       // converted by Convert.ToDecimal, so a posted "1" and an
                                       // operator of 1 count as equal and leave Rfr0gs unchanged.
                                       if ( context.localUtil.CToN( cgiGet( "GXH_vDYNAMICFILTERSOPERATOR1"), ",", ".") != Convert.ToDecimal( AV18DynamicFiltersOperator1) )
                                       {
                                          Rfr0gs = true;
                                       }
                                       if ( StringUtil.StrCmp(cgiGet( "GXH_vCRO_VELRANEX1"), AV62CRO_VELRANEX1) != 0 )
                                       {
                                          Rfr0gs = true;
                                       }
                                       if ( StringUtil.StrCmp(cgiGet( "GXH_vCRO_NUMOT1"), AV63CRO_NumOT1) != 0 )
                                       {
                                          Rfr0gs = true;
                                       }
                                       if ( StringUtil.StrCmp(cgiGet( "GXH_vCRO_TIPOOT1"), AV64CRO_TipoOT1) != 0 )
                                       {
                                          Rfr0gs = true;
                                       }
                                       if ( StringUtil.StrCmp(cgiGet( "GXH_vCRO_CLIENTE1"), AV19CRO_Cliente1) != 0 )
                                       {
                                          Rfr0gs = true;
                                       }
                                       if ( StringUtil.StrCmp(cgiGet( "GXH_vCRO_PATENTE1"), AV65CRO_Patente1) != 0 )
                                       {
                                          Rfr0gs = true;
                                       }
                                       if ( StringUtil.StrCmp(cgiGet( "GXH_vCRO_MARCACOMP1"), AV66CRO_MarcaComp1) != 0 )
                                       {
                                          Rfr0gs = true;
                                       }
                                       if ( StringUtil.StrCmp(cgiGet( "GXH_vCRO_MODELOCOD1"), AV67CRO_ModeloCod1) != 0 )
                                       {
                                          Rfr0gs = true;
                                       }
                                       if ( StringUtil.StrCmp(cgiGet( "GXH_vCRO_TOTALREB1"), AV68CRO_TotalREB1) != 0 )
                                       {
                                          Rfr0gs = true;
                                       }
                                       if ( StringUtil.StrCmp(cgiGet( "GXH_vCRO_TOTALREN1"), AV69CRO_TotalREN1) != 0 )
                                       {
                                          Rfr0gs = true;
                                       }
                                       if ( StringUtil.StrCmp(cgiGet( "GXH_vCRO_FOLIOINTERNO1"), AV70CRO_FolioInterno1) != 0 )
                                       {
                                          Rfr0gs = true;
                                       }
                                       // The Homologado filter is compared numerically in the same
                                       // way as the operators, not as text.
                                       if ( context.localUtil.CToN( cgiGet( "GXH_vCRO_HOMOLOGADO1"), ",", ".") != Convert.ToDecimal( AV71CRO_Homologado1) )
                                       {
                                          Rfr0gs = true;
                                       }
                                       // The CargaHora filter is compared as text, consistent with
                                       // the row column being read as text.
                                       if ( StringUtil.StrCmp(cgiGet( "GXH_vCRO_CARGAHORA1"), AV75CRO_CargaHora1) != 0 )
                                       {
                                          Rfr0gs = true;
                                       }
                                       if ( StringUtil.StrCmp(cgiGet( "GXH_vCRO_CARGAUSUARIO1"), AV72CRO_CargaUsuario1) != 0 )
                                       {
                                          Rfr0gs = true;
                                       }
                                       // The second filter row repeats the same checks against the
                                       // fields with suffix 2. The AV numbers are not sequential
                                       // across rows (AV21, AV22, then AV76 onward), so each
                                       // hidden name pairs with its AV field by name.
                                       if ( StringUtil.StrCmp(cgiGet( "GXH_vDYNAMICFILTERSSELECTOR2"), AV21DynamicFiltersSelector2) != 0 )
                                       {
                                          Rfr0gs = true;
                                       }
                                       if ( context.localUtil.CToN( cgiGet( "GXH_vDYNAMICFILTERSOPERATOR2"), ",", ".") != Convert.ToDecimal( AV22DynamicFiltersOperator2) )
                                       {
                                          Rfr0gs = true;
                                       }
                                       if ( StringUtil.StrCmp(cgiGet( "GXH_vCRO_VELRANEX2"), AV76CRO_VELRANEX2) != 0 )
                                       {
                                          Rfr0gs = true;
                                       }
                                       if ( StringUtil.StrCmp(cgiGet( "GXH_vCRO_NUMOT2"), AV77CRO_NumOT2) != 0 )
                                       {
                                          Rfr0gs = true;
                                       }
                                       if ( StringUtil.StrCmp(cgiGet( "GXH_vCRO_TIPOOT2"), AV78CRO_TipoOT2) != 0 )
                                       {
                                          Rfr0gs = true;
                                       }
                                       if ( StringUtil.StrCmp(cgiGet( "GXH_vCRO_CLIENTE2"), AV23CRO_Cliente2) != 0 )
                                       {
                                          Rfr0gs = true;
                                       }
                                       if ( StringUtil.StrCmp(cgiGet( "GXH_vCRO_PATENTE2"), AV79CRO_Patente2) != 0 )
                                       {
                                          Rfr0gs = true;
                                       }
                                       if ( StringUtil.StrCmp(cgiGet( "GXH_vCRO_MARCACOMP2"), AV80CRO_MarcaComp2) != 0 )
                                       {
                                          Rfr0gs = true;
                                       }
                                       if ( StringUtil.StrCmp(cgiGet( "GXH_vCRO_MODELOCOD2"), AV81CRO_ModeloCod2) != 0 )
                                       {
                                          Rfr0gs = true;
                                       }
                                       if ( StringUtil.StrCmp(cgiGet( "GXH_vCRO_TOTALREB2"), AV82CRO_TotalREB2) != 0 )
                                       {
                                          Rfr0gs = true;
                                       }
                                       if ( StringUtil.StrCmp(cgiGet( "GXH_vCRO_TOTALREN2"), AV83CRO_TotalREN2) != 0 )
                                       {
                                          Rfr0gs = true;
                                       }
                                       if ( StringUtil.StrCmp(cgiGet( "GXH_vCRO_FOLIOINTERNO2"), AV84CRO_FolioInterno2) != 0 )
                                       {
                                          Rfr0gs = true;
                                       }
                                       if ( context.localUtil.CToN( cgiGet( "GXH_vCRO_HOMOLOGADO2"), ",", ".") != Convert.ToDecimal( AV85CRO_Homologado2) )
                                       {
                                          Rfr0gs = true;
                                       }
                                       if ( StringUtil.StrCmp(cgiGet( "GXH_vCRO_CARGAHORA2"), AV89CRO_CargaHora2) != 0 )
                                       {
                                          Rfr0gs = true;
                                       }
                                       if ( StringUtil.StrCmp(cgiGet( "GXH_vCRO_CARGAUSUARIO2"), AV86CRO_CargaUsuario2) != 0 )
                                       {
                                          Rfr0gs = true;
                                       }
                                       // The third filter row repeats the same selector, operator
                                       // and thirteen filter checks against the suffix-3 fields.
                                       if ( StringUtil.StrCmp(cgiGet( "GXH_vDYNAMICFILTERSSELECTOR3"), AV25DynamicFiltersSelector3) != 0 )
                                       {
                                          Rfr0gs = true;
                                       }
                                       if ( context.localUtil.CToN( cgiGet( "GXH_vDYNAMICFILTERSOPERATOR3"), ",", ".") != Convert.ToDecimal( AV26DynamicFiltersOperator3) )
                                       {
                                          Rfr0gs = true;
                                       }
                                       if ( StringUtil.StrCmp(cgiGet( "GXH_vCRO_VELRANEX3"), AV90CRO_VELRANEX3) != 0 )
                                       {
                                          Rfr0gs = true;
                                       }
                                       if ( StringUtil.StrCmp(cgiGet( "GXH_vCRO_NUMOT3"), AV91CRO_NumOT3) != 0 )
                                       {
                                          Rfr0gs = true;
                                       }
                                       if ( StringUtil.StrCmp(cgiGet( "GXH_vCRO_TIPOOT3"), AV92CRO_TipoOT3) != 0 )
                                       {
                                          Rfr0gs = true;
                                       }
                                       if ( StringUtil.StrCmp(cgiGet( "GXH_vCRO_CLIENTE3"), AV27CRO_Cliente3) != 0 )
                                       {
                                          Rfr0gs = true;
                                       }
                                       if ( StringUtil.StrCmp(cgiGet( "GXH_vCRO_PATENTE3"), AV93CRO_Patente3) != 0 )
                                       {
                                          Rfr0gs = true;
                                       }
                                       if ( StringUtil.StrCmp(cgiGet( "GXH_vCRO_MARCACOMP3"), AV94CRO_MarcaComp3) != 0 )
                                       {
                                          Rfr0gs = true;
                                       }
                                       if ( StringUtil.StrCmp(cgiGet( "GXH_vCRO_MODELOCOD3"), AV95CRO_ModeloCod3) != 0 )
                                       {
                                          Rfr0gs = true;
                                       }
                                       if ( StringUtil.StrCmp(cgiGet( "GXH_vCRO_TOTALREB3"), AV96CRO_TotalREB3) != 0 )
                                       {
                                          Rfr0gs = true;
                                       }
                                       if ( StringUtil.StrCmp(cgiGet( "GXH_vCRO_TOTALREN3"), AV97CRO_TotalREN3) != 0 )
                                       {
                                          Rfr0gs = true;
                                       }
                                       if ( StringUtil.StrCmp(cgiGet( "GXH_vCRO_FOLIOINTERNO3"), AV98CRO_FolioInterno3) != 0 )
                                       {
                                          Rfr0gs = true;
                                       }
                                       if ( context.localUtil.CToN( cgiGet( "GXH_vCRO_HOMOLOGADO3"), ",", ".") != Convert.ToDecimal( AV99CRO_Homologado3) )
                                       {
                                          Rfr0gs = true;
                                       }
                                       if ( StringUtil.StrCmp(cgiGet( "GXH_vCRO_CARGAHORA3"), AV103CRO_CargaHora3) != 0 )
                                       {
                                          Rfr0gs = true;
                                       }
                                       if ( StringUtil.StrCmp(cgiGet( "GXH_vCRO_CARGAUSUARIO3"), AV100CRO_CargaUsuario3) != 0 )
                                       {
                                          Rfr0gs = true;
                                       }
                                       // Date filters for all three rows are checked last,
                                       // eighteen in total, six per row. Each hidden value is
                                       // parsed with CToT but, unlike the row reads above, is not
                                       // passed through ResetTime before being compared with the
                                       // AV date field.
                                       if ( context.localUtil.CToT( cgiGet( "GXH_vCRO_FECHADEV1"), 0) != AV161CRO_FechaDev1 )
                                       {
                                          Rfr0gs = true;
                                       }
                                       if ( context.localUtil.CToT( cgiGet( "GXH_vCRO_FECHAFACT1"), 0) != AV170CRO_FechaFact1 )
                                       {
                                          Rfr0gs = true;
                                       }
                                       if ( context.localUtil.CToT( cgiGet( "GXH_vCRO_FECHAFACTGAR1"), 0) != AV172CRO_FechaFactGar1 )
                                       {
                                          Rfr0gs = true;
                                       }
                                       if ( context.localUtil.CToT( cgiGet( "GXH_vCRO_FECHAGDD1"), 0) != AV174CRO_FechaGdd1 )
                                       {
                                          Rfr0gs = true;
                                       }
                                       if ( context.localUtil.CToT( cgiGet( "GXH_vCRO_FECHAORDEN1"), 0) != AV176CRO_FechaOrden1 )
                                       {
                                          Rfr0gs = true;
                                       }
                                       if ( context.localUtil.CToT( cgiGet( "GXH_vCRO_CARGAFECHA1"), 0) != AV73CRO_CargaFecha1 )
                                       {
                                          Rfr0gs = true;
                                       }
                                       // The suffix-2 dates, FechaDev2 through CargaFecha2, are
                                       // compared the same way.
                                       if ( context.localUtil.CToT( cgiGet( "GXH_vCRO_FECHADEV2"), 0) != AV163CRO_FechaDev2 )
                                       {
                                          Rfr0gs = true;
                                       }
                                       if ( context.localUtil.CToT( cgiGet( "GXH_vCRO_FECHAFACT2"), 0) != AV178CRO_FechaFact2 )
                                       {
                                          Rfr0gs = true;
                                       }
                                       if ( context.localUtil.CToT( cgiGet( "GXH_vCRO_FECHAFACTGAR2"), 0) != AV180CRO_FechaFactGar2 )
                                       {
                                          Rfr0gs = true;
                                       }
                                       if ( context.localUtil.CToT( cgiGet( "GXH_vCRO_FECHAGDD2"), 0) != AV182CRO_FechaGdd2 )
                                       {
                                          Rfr0gs = true;
                                       }
                                       if ( context.localUtil.CToT( cgiGet( "GXH_vCRO_FECHAORDEN2"), 0) != AV184CRO_FechaOrden2 )
                                       {
                                          Rfr0gs = true;
                                       }
                                       if ( context.localUtil.CToT( cgiGet( "GXH_vCRO_CARGAFECHA2"), 0) != AV87CRO_CargaFecha2 )
                                       {
                                          Rfr0gs = true;
                                       }
                                       // The suffix-3 dates complete the set of eighteen date
                                       // comparisons.
                                       if ( context.localUtil.CToT( cgiGet( "GXH_vCRO_FECHADEV3"), 0) != AV165CRO_FechaDev3 )
                                       {
                                          Rfr0gs = true;
                                       }
                                       if ( context.localUtil.CToT( cgiGet( "GXH_vCRO_FECHAFACT3"), 0) != AV186CRO_FechaFact3 )
                                       {
                                          Rfr0gs = true;
                                       }
                                       if ( context.localUtil.CToT( cgiGet( "GXH_vCRO_FECHAFACTGAR3"), 0) != AV188CRO_FechaFactGar3 )
                                       {
                                          Rfr0gs = true;
                                       }
                                       if ( context.localUtil.CToT( cgiGet( "GXH_vCRO_FECHAGDD3"), 0) != AV190CRO_FechaGdd3 )
                                       {
                                          Rfr0gs = true;
                                       }
                                       if ( context.localUtil.CToT( cgiGet( "GXH_vCRO_FECHAORDEN3"), 0) != AV192CRO_FechaOrden3 )
                                       {
                                          Rfr0gs = true;
                                       }
                                       if ( context.localUtil.CToT( cgiGet( "GXH_vCRO_CARGAFECHA3"), 0) != AV101CRO_CargaFecha3 )
                                       {
                                          Rfr0gs = true;
                                       }
                                       if ( ! Rfr0gs )
                                       {
                                       }
                                       // For ENTER, dynload_actions runs whether or not Rfr0gs was
                                       // set, but only when wbErr is false. With wbErr set, ENTER
                                       // does nothing beyond setting wbHandled.
                                       dynload_actions( ) ;
                                    }
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
                                 {
                                    // LSCR as a row event reloads the row and then only calls
                                    // dynload_actions; no E handler is tied to it.
                                    context.wbHandled = 1;
                                    dynload_actions( ) ;
                                 }
                              }
                              else
                              {
                              }
                           }
                        }
                     }
                     // Reached for every kind except M once a name is present, including kinds
                     // other than E, unmatched names and the CANCEL row event. So the request is
                     // marked handled even when no handler ran.
                     context.wbHandled = 1;
                  }
               }
            }
         }
      }
   }
}
