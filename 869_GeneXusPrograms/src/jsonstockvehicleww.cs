/*
 * Handles HTTP requests for a secured grid page built on GXDataArea and wrapped in a master page
 * loaded at run time. webExecute drives each request: it creates the controls, calls INITWEB to
 * read and classify the first request parameter, and then either renders through the master page
 * or, for grid Ajax requests, answers with JSON directly. A grid refresh arrives as a long run of
 * parameters that gxgrGrid_refresh_invoke reads in a fixed order and passes to gxgrGrid_refresh in
 * one call. The two constructors decide whether the page owns a fresh context or shares a caller's
 * context.
 */
using System;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus.WebSockets;
using GeneXus.Metadata;
using GeneXus.Programs.wwpbaseobjects;
namespace GeneXus.Programs {
   public partial class jsonstockvehicleww : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Reads the first request parameter and routes the request by its value. Every branch that
      /// finds an invalid Ajax call sets GxWebError to 1 and returns, which leaves the rest of
      /// webExecute to act on that flag.
      /// </summary>
      protected void INITWEB( )
      {
         initialize_properties( ) ;
         // Parameters are parsed only while nGotPars is 0. When it is not 0, the method skips the
         // routing and goes straight to the URL step at the end.
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            // GetNextPar returns successive parameters, so later calls in the branches below read
            // the value that follows this first one.
            gxfirstwebparm = GetNextPar( );
            // The raw value is kept because DecryptAjaxCall may replace it. The plain-request
            // branch below restores it.
            gxfirstwebparm_bkp = gxfirstwebparm;
            gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
            // Whether JavaScript output was on is saved so it can be switched back on after
            // parsing; in a SPA request it is turned off in the meantime. The early returns below
            // leave it off.
            toggleJsOutput = isJsOutputEnabled( );
            if ( context.isSpaRequest( ) )
            {
               disableJsOutput();
            }
            // A "dyncall" request is dispatched with the next parameter and returns at once. None
            // of the later steps, including the URL push, run for it.
            if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
            {
               setAjaxCallMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               dyncall( GetNextPar( )) ;
               return  ;
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
            {
               // For an Ajax event, the next parameter overwrites gxfirstwebparm before normal
               // processing continues.
               setAjaxEventMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxfirstwebparm = GetNextPar( );
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
            {
               // Validated and advanced the same way as an Ajax event, but without switching to
               // Ajax event mode first.
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxfirstwebparm = GetNextPar( );
            }
            else
            {
               // Grid new-row and grid-refresh requests are handed off before the general validity
               // check below. Each handler sets Ajax call mode and validates the call itself with
               // IsValidAjaxCall(true).
               if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Grid") == 0 )
               {
                  gxnrGrid_newrow_invoke( ) ;
                  return  ;
               }
               else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxGridRefresh_Grid") == 0 )
               {
                  gxgrGrid_refresh_invoke( ) ;
                  return  ;
               }
               // Ordinary requests are checked with false rather than the true used by the Ajax
               // branches above.
               if ( ! IsValidAjaxCall( false) )
               {
                  GxWebError = 1;
                  return  ;
               }
               // Undoes the decryption for ordinary requests, so gxfirstwebparm again holds the
               // value exactly as received.
               gxfirstwebparm = gxfirstwebparm_bkp;
            }
            // JS output is re-enabled only if it was on at the start and this is still a SPA
            // request. For a non-SPA request it was never turned off.
            if ( toggleJsOutput )
            {
               if ( context.isSpaRequest( ) )
               {
                  enableJsOutput();
               }
            }
         }
         // Runs whether or not parameters were parsed in this call, but not after any of the early
         // returns above.
         if ( ! context.IsLocalStorageSupported( ) )
         {
            context.PushCurrentUrl();
         }
      }

      /// <summary>
      /// Serves a request for a new grid row. It reads the row count and the row index in numeric
      /// and text form, then validates the call before building the row with gxnrGrid_newrow.
      /// </summary>
      protected void gxnrGrid_newrow_invoke( )
      {
         // NumberUtil.Val parses with "." as the decimal separator, and the result is cast to int,
         // so a value such as "12.0" becomes 12.
         nRC_GXsfl_274 = (int)(NumberUtil.Val( GetPar( "nRC_GXsfl_274"), "."));
         nGXsfl_274_idx = (int)(NumberUtil.Val( GetPar( "nGXsfl_274_idx"), "."));
         sGXsfl_274_idx = GetPar( "sGXsfl_274_idx");
         setAjaxCallMode();
         // The parameters are read before the call is validated. If validation fails, the fields
         // already hold the request values but no row is produced.
         if ( ! IsValidAjaxCall( true) )
         {
            GxWebError = 1;
            return  ;
         }
         gxnrGrid_newrow( ) ;
         return  ;
      }

      /// <summary>
      /// Rebuilds the grid from a full snapshot of page state sent by the client: rows per page;
      /// three sets of dynamic filters, each with a selector, an operator, field values and date
      /// ranges; the column filters with their _Sel and _To variants; the ordering; the grid state;
      /// and several flags. Everything is read first, then validated, then passed to
      /// gxgrGrid_refresh in one call.
      /// </summary>
      protected void gxgrGrid_refresh_invoke( )
      {
         subGrid_Rows = (int)(NumberUtil.Val( GetPar( "subGrid_Rows"), "."));
         // Each combo box is filled from the next positional parameter before its value is read by
         // name. The combos made in createObjects must therefore already exist, and these
         // GetNextPar reads must keep their order relative to the other GetNextPar reads below.
         cmbavDynamicfiltersselector1.FromJSonString( GetNextPar( ));
         AV17DynamicFiltersSelector1 = GetPar( "DynamicFiltersSelector1");
         cmbavDynamicfiltersoperator1.FromJSonString( GetNextPar( ));
         // Numeric parameters go through NumberUtil.Val and a cast: operators and flags become
         // short, identifiers become long. Any fractional part is dropped, so "3.7" gives 3.
         AV18DynamicFiltersOperator1 = (short)(NumberUtil.Val( GetPar( "DynamicFiltersOperator1"), "."));
         AV156tbCountry1 = GetPar( "tbCountry1");
         AV130VELRANEXGrupoID1 = GetPar( "VELRANEXGrupoID1");
         AV131SVvehiSucursalId1 = (long)(NumberUtil.Val( GetPar( "SVvehiSucursalId1"), "."));
         AV159SVvehiSucursal1 = GetPar( "SVvehiSucursal1");
         AV132SVRecordId1 = GetPar( "SVRecordId1");
         AV19SVvehiEmpresaId1 = (long)(NumberUtil.Val( GetPar( "SVvehiEmpresaId1"), "."));
         AV160SVvehiCondicionId1 = (long)(NumberUtil.Val( GetPar( "SVvehiCondicionId1"), "."));
         AV161SVvehiNumero_VIN1 = GetPar( "SVvehiNumero_VIN1");
         AV162SVvehiCodigo_Interno1 = GetPar( "SVvehiCodigo_Interno1");
         AV136SvvehHomologado1 = (short)(NumberUtil.Val( GetPar( "SvvehHomologado1"), "."));
         AV163SVvehiDocumento_Compra1 = GetPar( "SVvehiDocumento_Compra1");
         AV135SVvehCargaHora1 = GetPar( "SVvehCargaHora1");
         cmbavDynamicfiltersselector2.FromJSonString( GetNextPar( ));
         AV21DynamicFiltersSelector2 = GetPar( "DynamicFiltersSelector2");
         cmbavDynamicfiltersoperator2.FromJSonString( GetNextPar( ));
         AV22DynamicFiltersOperator2 = (short)(NumberUtil.Val( GetPar( "DynamicFiltersOperator2"), "."));
         AV157tbCountry2 = GetPar( "tbCountry2");
         AV137VELRANEXGrupoID2 = GetPar( "VELRANEXGrupoID2");
         AV138SVvehiSucursalId2 = (long)(NumberUtil.Val( GetPar( "SVvehiSucursalId2"), "."));
         AV170SVvehiSucursal2 = GetPar( "SVvehiSucursal2");
         AV139SVRecordId2 = GetPar( "SVRecordId2");
         AV23SVvehiEmpresaId2 = (long)(NumberUtil.Val( GetPar( "SVvehiEmpresaId2"), "."));
         AV171SVvehiCondicionId2 = (long)(NumberUtil.Val( GetPar( "SVvehiCondicionId2"), "."));
         AV172SVvehiNumero_VIN2 = GetPar( "SVvehiNumero_VIN2");
         AV173SVvehiCodigo_Interno2 = GetPar( "SVvehiCodigo_Interno2");
         AV143SvvehHomologado2 = (short)(NumberUtil.Val( GetPar( "SvvehHomologado2"), "."));
         AV174SVvehiDocumento_Compra2 = GetPar( "SVvehiDocumento_Compra2");
         AV142SVvehCargaHora2 = GetPar( "SVvehCargaHora2");
         cmbavDynamicfiltersselector3.FromJSonString( GetNextPar( ));
         AV25DynamicFiltersSelector3 = GetPar( "DynamicFiltersSelector3");
         cmbavDynamicfiltersoperator3.FromJSonString( GetNextPar( ));
         AV26DynamicFiltersOperator3 = (short)(NumberUtil.Val( GetPar( "DynamicFiltersOperator3"), "."));
         AV158tbCountry3 = GetPar( "tbCountry3");
         AV144VELRANEXGrupoID3 = GetPar( "VELRANEXGrupoID3");
         AV145SVvehiSucursalId3 = (long)(NumberUtil.Val( GetPar( "SVvehiSucursalId3"), "."));
         AV181SVvehiSucursal3 = GetPar( "SVvehiSucursal3");
         AV146SVRecordId3 = GetPar( "SVRecordId3");
         AV27SVvehiEmpresaId3 = (long)(NumberUtil.Val( GetPar( "SVvehiEmpresaId3"), "."));
         AV182SVvehiCondicionId3 = (long)(NumberUtil.Val( GetPar( "SVvehiCondicionId3"), "."));
         AV183SVvehiNumero_VIN3 = GetPar( "SVvehiNumero_VIN3");
         AV184SVvehiCodigo_Interno3 = GetPar( "SVvehiCodigo_Interno3");
         AV150SvvehHomologado3 = (short)(NumberUtil.Val( GetPar( "SvvehHomologado3"), "."));
         AV185SVvehiDocumento_Compra3 = GetPar( "SVvehiDocumento_Compra3");
         AV149SVvehCargaHora3 = GetPar( "SVvehCargaHora3");
         // Dates are parsed with the context's local utilities. The lower bounds for all three
         // filter sets are read here; the matching _To bounds are read further down, after the
         // column-selector values.
         AV164SVvehiFecha_Documento1 = context.localUtil.ParseDateParm( GetPar( "SVvehiFecha_Documento1"));
         AV166SVvehiFecha_Ingreso1 = context.localUtil.ParseDateParm( GetPar( "SVvehiFecha_Ingreso1"));
         AV168SVvehiFechaProceso1 = context.localUtil.ParseDateParm( GetPar( "SVvehiFechaProceso1"));
         AV133SVVehCargaFecha1 = context.localUtil.ParseDateParm( GetPar( "SVVehCargaFecha1"));
         AV175SVvehiFecha_Documento2 = context.localUtil.ParseDateParm( GetPar( "SVvehiFecha_Documento2"));
         AV177SVvehiFecha_Ingreso2 = context.localUtil.ParseDateParm( GetPar( "SVvehiFecha_Ingreso2"));
         AV179SVvehiFechaProceso2 = context.localUtil.ParseDateParm( GetPar( "SVvehiFechaProceso2"));
         AV140SVVehCargaFecha2 = context.localUtil.ParseDateParm( GetPar( "SVVehCargaFecha2"));
         AV186SVvehiFecha_Documento3 = context.localUtil.ParseDateParm( GetPar( "SVvehiFecha_Documento3"));
         AV188SVvehiFecha_Ingreso3 = context.localUtil.ParseDateParm( GetPar( "SVvehiFecha_Ingreso3"));
         AV190SVvehiFechaProceso3 = context.localUtil.ParseDateParm( GetPar( "SVvehiFechaProceso3"));
         AV147SVVehCargaFecha3 = context.localUtil.ParseDateParm( GetPar( "SVVehCargaFecha3"));
         AV40TFtbCountry = GetPar( "TFtbCountry");
         AV41TFtbCountry_Sel = GetPar( "TFtbCountry_Sel");
         // Boolean parameters, such as the enabled flags for filter sets 2 and 3, are converted
         // with StringUtil.StrToBool.
         AV39ManageFiltersExecutionStep = (short)(NumberUtil.Val( GetPar( "ManageFiltersExecutionStep"), "."));
         AV20DynamicFiltersEnabled2 = StringUtil.StrToBool( GetPar( "DynamicFiltersEnabled2"));
         AV24DynamicFiltersEnabled3 = StringUtil.StrToBool( GetPar( "DynamicFiltersEnabled3"));
         // The columns selector, and further down the grid state, are structured objects filled
         // from the next positional parameter rather than from a named one.
         ajax_req_read_hidden_sdt(GetNextPar( ), AV34ColumnsSelector);
         AV203Pgmname = GetPar( "Pgmname");
         AV165SVvehiFecha_Documento_To1 = context.localUtil.ParseDateParm( GetPar( "SVvehiFecha_Documento_To1"));
         AV167SVvehiFecha_Ingreso_To1 = context.localUtil.ParseDateParm( GetPar( "SVvehiFecha_Ingreso_To1"));
         AV169SVvehiFechaProceso_To1 = context.localUtil.ParseDateParm( GetPar( "SVvehiFechaProceso_To1"));
         AV134SVVehCargaFecha_To1 = context.localUtil.ParseDateParm( GetPar( "SVVehCargaFecha_To1"));
         AV176SVvehiFecha_Documento_To2 = context.localUtil.ParseDateParm( GetPar( "SVvehiFecha_Documento_To2"));
         AV178SVvehiFecha_Ingreso_To2 = context.localUtil.ParseDateParm( GetPar( "SVvehiFecha_Ingreso_To2"));
         AV180SVvehiFechaProceso_To2 = context.localUtil.ParseDateParm( GetPar( "SVvehiFechaProceso_To2"));
         AV141SVVehCargaFecha_To2 = context.localUtil.ParseDateParm( GetPar( "SVVehCargaFecha_To2"));
         AV187SVvehiFecha_Documento_To3 = context.localUtil.ParseDateParm( GetPar( "SVvehiFecha_Documento_To3"));
         AV189SVvehiFecha_Ingreso_To3 = context.localUtil.ParseDateParm( GetPar( "SVvehiFecha_Ingreso_To3"));
         AV191SVvehiFechaProceso_To3 = context.localUtil.ParseDateParm( GetPar( "SVvehiFechaProceso_To3"));
         AV148SVVehCargaFecha_To3 = context.localUtil.ParseDateParm( GetPar( "SVVehCargaFecha_To3"));
         AV42TFCCSGrupoID = GetPar( "TFCCSGrupoID");
         AV43TFCCSGrupoID_Sel = GetPar( "TFCCSGrupoID_Sel");
         AV44TFSVvehiSucursalId = (long)(NumberUtil.Val( GetPar( "TFSVvehiSucursalId"), "."));
         AV45TFSVvehiSucursalId_To = (long)(NumberUtil.Val( GetPar( "TFSVvehiSucursalId_To"), "."));
         AV52TFSVvehiSucursal = GetPar( "TFSVvehiSucursal");
         AV53TFSVvehiSucursal_Sel = GetPar( "TFSVvehiSucursal_Sel");
         AV46TFSVRecordId = GetPar( "TFSVRecordId");
         AV47TFSVRecordId_Sel = GetPar( "TFSVRecordId_Sel");
         AV48TFSVvehiEmpresaId = (long)(NumberUtil.Val( GetPar( "TFSVvehiEmpresaId"), "."));
         AV49TFSVvehiEmpresaId_To = (long)(NumberUtil.Val( GetPar( "TFSVvehiEmpresaId_To"), "."));
         AV56TFSVvehiCondicionId = (long)(NumberUtil.Val( GetPar( "TFSVvehiCondicionId"), "."));
         AV57TFSVvehiCondicionId_To = (long)(NumberUtil.Val( GetPar( "TFSVvehiCondicionId_To"), "."));
         AV61TFSVvehiNumero_VIN = GetPar( "TFSVvehiNumero_VIN");
         AV62TFSVvehiNumero_VIN_Sel = GetPar( "TFSVvehiNumero_VIN_Sel");
         AV67TFSVvehiCodigo_Interno = GetPar( "TFSVvehiCodigo_Interno");
         AV68TFSVvehiCodigo_Interno_Sel = GetPar( "TFSVvehiCodigo_Interno_Sel");
         AV128TFSvvehHomologado = (short)(NumberUtil.Val( GetPar( "TFSvvehHomologado"), "."));
         AV129TFSvvehHomologado_To = (short)(NumberUtil.Val( GetPar( "TFSvvehHomologado_To"), "."));
         AV83TFSVvehiDocumento_Compra = GetPar( "TFSVvehiDocumento_Compra");
         AV84TFSVvehiDocumento_Compra_Sel = GetPar( "TFSVvehiDocumento_Compra_Sel");
         AV87TFSVvehiFecha_Documento = context.localUtil.ParseDateParm( GetPar( "TFSVvehiFecha_Documento"));
         AV88TFSVvehiFecha_Documento_To = context.localUtil.ParseDateParm( GetPar( "TFSVvehiFecha_Documento_To"));
         AV92TFSVvehiFecha_Ingreso = context.localUtil.ParseDateParm( GetPar( "TFSVvehiFecha_Ingreso"));
         AV93TFSVvehiFecha_Ingreso_To = context.localUtil.ParseDateParm( GetPar( "TFSVvehiFecha_Ingreso_To"));
         AV97TFSVvehiFechaProceso = context.localUtil.ParseDateParm( GetPar( "TFSVvehiFechaProceso"));
         AV98TFSVvehiFechaProceso_To = context.localUtil.ParseDateParm( GetPar( "TFSVvehiFechaProceso_To"));
         AV121TFSVVehCargaFecha = context.localUtil.ParseDateParm( GetPar( "TFSVVehCargaFecha"));
         AV122TFSVVehCargaFecha_To = context.localUtil.ParseDateParm( GetPar( "TFSVVehCargaFecha_To"));
         AV126TFSVvehCargaHora = GetPar( "TFSVvehCargaHora");
         AV127TFSVvehCargaHora_Sel = GetPar( "TFSVvehCargaHora_Sel");
         AV14OrderedBy = (short)(NumberUtil.Val( GetPar( "OrderedBy"), "."));
         AV15OrderedDsc = StringUtil.StrToBool( GetPar( "OrderedDsc"));
         ajax_req_read_hidden_sdt(GetNextPar( ), AV11GridState);
         AV29DynamicFiltersIgnoreFirst = StringUtil.StrToBool( GetPar( "DynamicFiltersIgnoreFirst"));
         AV28DynamicFiltersRemoving = StringUtil.StrToBool( GetPar( "DynamicFiltersRemoving"));
         AV152IsAuthorized_Display = StringUtil.StrToBool( GetPar( "IsAuthorized_Display"));
         // Gx_date is taken from the request, so the refresh works with the date the client sent.
         Gx_date = context.localUtil.ParseDateParm( GetPar( "Gx_date"));
         setAjaxCallMode();
         // Validation comes after all the reads. On failure, the fields have already been
         // overwritten with request values, but no refresh runs and nothing is appended.
         if ( ! IsValidAjaxCall( true) )
         {
            GxWebError = 1;
            return  ;
         }
         // The argument order must match the parameter list of gxgrGrid_refresh exactly. Many
         // neighbouring arguments share a type, so a swap would still compile and silently cross
         // filters.
         gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV156tbCountry1, AV130VELRANEXGrupoID1, AV131SVvehiSucursalId1, AV159SVvehiSucursal1, AV132SVRecordId1, AV19SVvehiEmpresaId1, AV160SVvehiCondicionId1, AV161SVvehiNumero_VIN1, AV162SVvehiCodigo_Interno1, AV136SvvehHomologado1, AV163SVvehiDocumento_Compra1, AV135SVvehCargaHora1, AV21DynamicFiltersSelector2, AV22DynamicFiltersOperator2, AV157tbCountry2, AV137VELRANEXGrupoID2, AV138SVvehiSucursalId2, AV170SVvehiSucursal2, AV139SVRecordId2, AV23SVvehiEmpresaId2, AV171SVvehiCondicionId2, AV172SVvehiNumero_VIN2, AV173SVvehiCodigo_Interno2, AV143SvvehHomologado2, AV174SVvehiDocumento_Compra2, AV142SVvehCargaHora2, AV25DynamicFiltersSelector3, AV26DynamicFiltersOperator3, AV158tbCountry3, AV144VELRANEXGrupoID3, AV145SVvehiSucursalId3, AV181SVvehiSucursal3, AV146SVRecordId3, AV27SVvehiEmpresaId3, AV182SVvehiCondicionId3, AV183SVvehiNumero_VIN3, AV184SVvehiCodigo_Interno3, AV150SvvehHomologado3, AV185SVvehiDocumento_Compra3, AV149SVvehCargaHora3, AV164SVvehiFecha_Documento1, AV166SVvehiFecha_Ingreso1, AV168SVvehiFechaProceso1, AV133SVVehCargaFecha1, AV175SVvehiFecha_Documento2, AV177SVvehiFecha_Ingreso2, AV179SVvehiFechaProceso2, AV140SVVehCargaFecha2, AV186SVvehiFecha_Documento3, AV188SVvehiFecha_Ingreso3, AV190SVvehiFechaProceso3, AV147SVVehCargaFecha3, AV40TFtbCountry, AV41TFtbCountry_Sel, AV39ManageFiltersExecutionStep, AV20DynamicFiltersEnabled2, AV24DynamicFiltersEnabled3, AV34ColumnsSelector, AV203Pgmname, AV165SVvehiFecha_Documento_To1, AV167SVvehiFecha_Ingreso_To1, AV169SVvehiFechaProceso_To1, AV134SVVehCargaFecha_To1, AV176SVvehiFecha_Documento_To2, AV178SVvehiFecha_Ingreso_To2, AV180SVvehiFechaProceso_To2, AV141SVVehCargaFecha_To2, AV187SVvehiFecha_Documento_To3, AV189SVvehiFecha_Ingreso_To3, AV191SVvehiFechaProceso_To3, AV148SVVehCargaFecha_To3, AV42TFCCSGrupoID, AV43TFCCSGrupoID_Sel, AV44TFSVvehiSucursalId, AV45TFSVvehiSucursalId_To, AV52TFSVvehiSucursal, AV53TFSVvehiSucursal_Sel, AV46TFSVRecordId, AV47TFSVRecordId_Sel, AV48TFSVvehiEmpresaId, AV49TFSVvehiEmpresaId_To, AV56TFSVvehiCondicionId, AV57TFSVvehiCondicionId_To, AV61TFSVvehiNumero_VIN, AV62TFSVvehiNumero_VIN_Sel, AV67TFSVvehiCodigo_Interno, AV68TFSVvehiCodigo_Interno_Sel, AV128TFSvvehHomologado, AV129TFSvvehHomologado_To, AV83TFSVvehiDocumento_Compra, AV84TFSVvehiDocumento_Compra_Sel, AV87TFSVvehiFecha_Documento, AV88TFSVvehiFecha_Documento_To, AV92TFSVvehiFecha_Ingreso, AV93TFSVvehiFecha_Ingreso_To, AV97TFSVvehiFechaProceso, AV98TFSVvehiFechaProceso_To, AV121TFSVVehCargaFecha, AV122TFSVVehCargaFecha_To, AV126TFSVvehCargaHora, AV127TFSVvehCargaHora_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV29DynamicFiltersIgnoreFirst, AV28DynamicFiltersRemoving, AV152IsAuthorized_Display, Gx_date) ;
         // Appends the JSON response held by the context to the output.
         AddString( context.getJSONResponse( )) ;
         return  ;
      }

      /// <summary>
      /// Turns on integrated security for this page, at the high level below and with the execute
      /// permission named by ExecutePermissionPrefix.
      /// </summary>
      protected override bool IntegratedSecurityEnabled
      {
         get {
            return true ;
         }

      }

      protected override GAMSecurityLevel IntegratedSecurityLevel
      {
         get {
            return GAMSecurityLevel.SecurityHigh ;
         }

      }

      /// <summary>
      /// The permission name is the page name followed by "_Execute".
      /// </summary>
      protected override string ExecutePermissionPrefix
      {
         get {
            return "jsonstockvehicleww_Execute" ;
         }

      }

      /// <summary>
      /// Entry point for each request. Controls are created and initialized when initialized is 0,
      /// INITWEB routes the request, and only requests not in Ajax call mode go on to the master
      /// page.
      /// </summary>
      public override void webExecute( )
      {
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         INITWEB( ) ;
         // Grid row, grid refresh and dyncall requests set Ajax call mode in INITWEB, so they skip
         // the master page and go straight to cleanup.
         if ( ! isAjaxCallMode( ) )
         {
            // The master page is loaded by name through ClassLoader with the same context. This
            // page is registered as its data area before the master page's webExecute is called.
            MasterPageObj = ((GeneXus.Http.GXMasterPage)ClassLoader.GetInstance("wwpbaseobjects.workwithplusmasterpage", "GeneXus.Programs.wwpbaseobjects.workwithplusmasterpage", new Object[] {context}, constructorCallingAssembly) );
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
            // After rendering, an Ajax request with no error gets one of two answers. Without a
            // pending redirect it gets the JSON response; with one it gets the headers, the
            // redirect to context.wjLoc and the queued Ajax commands.
            if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
            {
               enableOutput();
               if ( ! context.isAjaxRequest( ) )
               {
                  context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
               }
               if ( ! context.WillRedirect( ) )
               {
                  AddString( context.getJSONResponse( )) ;
               }
               else
               {
                  if ( context.isAjaxRequest( ) )
                  {
                     disableOutput();
                  }
                  RenderHtmlHeaders( ) ;
                  context.Redirect( context.wjLoc );
                  context.DispatchAjaxCommands();
               }
            }
         }
         // cleanup runs on every path through this method, including after INITWEB has reported an
         // error.
         cleanup();
      }

      /// <summary>
      /// PA5Z2 always runs first, and START5Z2 runs only for a non-Ajax request without an error.
      /// The method returns 1 in Ajax call mode and 0 otherwise.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         PA5Z2( ) ;
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            START5Z2( ) ;
         }
         return gxajaxcallmode ;
      }

      /// <summary>
      /// Writes the HTML headers from the form's meta entries. webExecute also calls this before a
      /// redirect.
      /// </summary>
      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, true);
      }

      /// <summary>
      /// Grid row index, starting at 1. Its text counterpart starts as "0001", which is 1 padded to
      /// four digits.
      /// </summary>
      private int nGXsfl_274_idx=1;
      private String sGXsfl_274_idx="0001";
      private String sGXsfl_274_fel_idx="0001";
      private bool bGXsfl_274_Refreshing=false;
      /// <summary>
      /// Standalone constructor. It creates its own context, loads the data stores into it, looks
      /// up the five stores by name, marks the page as main and sets the default theme.
      /// </summary>
      public jsonstockvehicleww( )
      {
         context = new GeneXus.Application.GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsSytaVia = context.GetDataStore("SytaVia");
         dsAzure = context.GetDataStore("Azure");
         dsActa = context.GetDataStore("Acta");
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
         IsMain = true ;
         context.SetDefaultTheme("WorkWithPlusTheme");
      }

      /// <summary>
      /// Constructor for use from another object. It shares the caller's context instead of making
      /// one and marks the page as not main. It neither loads data stores nor sets a theme, so it
      /// relies on the caller's context for the five stores looked up here.
      /// </summary>
      public jsonstockvehicleww( IGxContext context )
      {
         this.context = context ;
         IsMain = false ;
         dsSytaVia = context.GetDataStore("SytaVia");
         dsAzure = context.GetDataStore("Azure");
         dsActa = context.GetDataStore("Acta");
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Public entry for running the page directly; executePrivate clears isStatic before calling
      /// webExecute.
      /// </summary>
      public void execute( )
      {
         executePrivate();
      }

      private void executePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// Creates the six dynamic-filter combos, a checkbox and one more combo box. webExecute calls
      /// this before INITWEB, so the combos exist by the time a grid refresh request fills them
      /// from JSON.
      /// </summary>
      protected override void createObjects( )
      {
         cmbavDynamicfiltersselector1 = new GXCombobox();
         cmbavDynamicfiltersoperator1 = new GXCombobox();
         cmbavDynamicfiltersselector2 = new GXCombobox();
         cmbavDynamicfiltersoperator2 = new GXCombobox();
         cmbavDynamicfiltersselector3 = new GXCombobox();
         cmbavDynamicfiltersoperator3 = new GXCombobox();
         chkSVvehiNuevo_Usado = new GXCheckbox();
         cmbSVvehiEstado = new GXCombobox();
      }

   }

}
