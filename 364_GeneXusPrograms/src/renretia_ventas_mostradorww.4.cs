/*
 * Saves the grid's sort order, filters and paging to the session so the list can be restored
 * later. S192 first reads the grid state already stored under the program name plus "GridState"
 * and sets the sort fields. It then rebuilds the column filter list from the TF variables and
 * calls S212 to rebuild the dynamic filter list. Last, it sets the page size and current page and
 * saves the XML under the same key. Both routines work on the shared AV11GridState field, and S212
 * reuses AV13GridStateDynamicFilter as the current row's filter object.
 */
using System;
using GeneXus.Application;
using GeneXus.Controls;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Razor;
using GeneXus.Cryptography;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Mail;
using GeneXus.Reorg;
namespace GeneXus.Programs
{
   public partial class renretia_ventas_mostradorww : GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Builds and saves the grid state for the current request. It must run after the filter,
      /// order and paging fields hold their current values, because every value it writes comes
      /// from those fields at call time.
      /// </summary>
      protected void S192( )
      {
         /* 'SAVEGRIDSTATE' Routine */
         returnInSub = false;
         // Starts from the XML already saved in the session rather than a new object, so
         // grid-state properties this routine never sets keep their stored values. Ordering, both
         // filter lists, page size and page are all rewritten below.
         AV11GridState.FromXml(AV36Session.Get(AV166Pgmname+"GridState"), null, "", "");
         // The sort column and its direction are copied as they are, so the stored state always
         // matches the order currently applied to the grid.
         AV11GridState.gxTpr_Orderedby = AV14OrderedBy;
         AV11GridState.gxTpr_Ordereddsc = AV15OrderedDsc;
         // Empties the column filters before they are added again below. Without this, a filter
         // the user has just cleared would stay in the saved state beside the new entries.
         AV11GridState.gxTpr_Filtervalues.Clear();
         // Each text column filter passes its name, caption and a flag for whether the free-text
         // value is non-blank after trailing spaces are trimmed. It then passes 0, the text value
         // and "", a flag for whether a selected value is non-blank, the selection and "". For
         // example, AV40TFtbCountry = "   " trims to "", so the first flag is false.
         new wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute( ref  AV11GridState,  "TFTBCOUNTRY",  "Pais",  ! String.IsNullOrEmpty(StringUtil.RTrim( AV40TFtbCountry)),  0,  AV40TFtbCountry,  "",  ! String.IsNullOrEmpty(StringUtil.RTrim( AV41TFtbCountry_Sel)),  AV41TFtbCountry_Sel,  "");
         // The "Sistema" caption is stored under the TFCCSGRUPOID name, and this name is what
         // identifies the entry in the saved state.
         new wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute( ref  AV11GridState,  "TFCCSGRUPOID",  "Sistema",  ! String.IsNullOrEmpty(StringUtil.RTrim( AV42TFCCSGrupoID)),  0,  AV42TFCCSGrupoID,  "",  ! String.IsNullOrEmpty(StringUtil.RTrim( AV43TFCCSGrupoID_Sel)),  AV43TFCCSGrupoID_Sel,  "");
         new wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute( ref  AV11GridState,  "TFVM_CODIGODEALER",  "Codigo Dealer",  ! String.IsNullOrEmpty(StringUtil.RTrim( AV44TFVM_CodigoDealer)),  0,  AV44TFVM_CodigoDealer,  "",  ! String.IsNullOrEmpty(StringUtil.RTrim( AV45TFVM_CodigoDealer_Sel)),  AV45TFVM_CodigoDealer_Sel,  "");
         new wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute( ref  AV11GridState,  "TFVM_CODIGOALMACEN",  "Codigo Almacén",  ! String.IsNullOrEmpty(StringUtil.RTrim( AV46TFVM_CodigoAlmacen)),  0,  AV46TFVM_CodigoAlmacen,  "",  ! String.IsNullOrEmpty(StringUtil.RTrim( AV47TFVM_CodigoAlmacen_Sel)),  AV47TFVM_CodigoAlmacen_Sel,  "");
         // The same text-and-selection pattern repeats for every text column. Only the state name,
         // caption and the pair of TF variables change from call to call.
         new wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute( ref  AV11GridState,  "TFVM_NOMBREEMPRESA",  "Empresa",  ! String.IsNullOrEmpty(StringUtil.RTrim( AV60TFVM_NombreEmpresa)),  0,  AV60TFVM_NombreEmpresa,  "",  ! String.IsNullOrEmpty(StringUtil.RTrim( AV61TFVM_NombreEmpresa_Sel)),  AV61TFVM_NombreEmpresa_Sel,  "");
         new wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute( ref  AV11GridState,  "TFVM_SERIENUMERO",  "Serie Número",  ! String.IsNullOrEmpty(StringUtil.RTrim( AV52TFVM_SerieNumero)),  0,  AV52TFVM_SerieNumero,  "",  ! String.IsNullOrEmpty(StringUtil.RTrim( AV53TFVM_SerieNumero_Sel)),  AV53TFVM_SerieNumero_Sel,  "");
         new wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute( ref  AV11GridState,  "TFVM_RUTCLIENTE",  "RUT",  ! String.IsNullOrEmpty(StringUtil.RTrim( AV80TFVM_RutCliente)),  0,  AV80TFVM_RutCliente,  "",  ! String.IsNullOrEmpty(StringUtil.RTrim( AV81TFVM_RutCliente_Sel)),  AV81TFVM_RutCliente_Sel,  "");
         new wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute( ref  AV11GridState,  "TFVM_CODIGOREPUESTO",  "Código Repuesto",  ! String.IsNullOrEmpty(StringUtil.RTrim( AV84TFVM_Codigorepuesto)),  0,  AV84TFVM_Codigorepuesto,  "",  ! String.IsNullOrEmpty(StringUtil.RTrim( AV85TFVM_Codigorepuesto_Sel)),  AV85TFVM_Codigorepuesto_Sel,  "");
         new wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute( ref  AV11GridState,  "TFVM_AUTORIZACIONTDP",  "Autorización TDP",  ! String.IsNullOrEmpty(StringUtil.RTrim( AV82TFVM_AutorizacionTDP)),  0,  AV82TFVM_AutorizacionTDP,  "",  ! String.IsNullOrEmpty(StringUtil.RTrim( AV83TFVM_AutorizacionTDP_Sel)),  AV83TFVM_AutorizacionTDP_Sel,  "");
         // Homologado is stored as a numeric range through the value-only procedure, which has no
         // selection argument. The range counts as set unless both bounds are 0. Each bound is
         // formatted with Str at length 1 and no decimals, then trimmed, so from 1 and to 0 give
         // "1" and "0" with the flag true.
         new wwpbaseobjects.wwp_gridstateaddfiltervalue(context ).execute( ref  AV11GridState,  "TFVM_HOMOLOGADO",  "Homologado",  ! ( (0==AV120TFVM_Homologado) && (0==AV121TFVM_Homologado_To) ),  0,  StringUtil.Trim( StringUtil.Str( (decimal)(AV120TFVM_Homologado), 1, 0)),  StringUtil.Trim( StringUtil.Str( (decimal)(AV121TFVM_Homologado_To), 1, 0)));
         // Carga Fecha is a date range that counts as set unless both bounds equal
         // DateTime.MinValue, which is the empty date here. Both bounds are written as text by
         // DToC with format 2 and "/" as the separator, so one empty bound is still written.
         new wwpbaseobjects.wwp_gridstateaddfiltervalue(context ).execute( ref  AV11GridState,  "TFVM_CARGAFECHA",  "Carga Fecha",  ! ( (DateTime.MinValue==AV113TFVM_CargaFecha) && (DateTime.MinValue==AV114TFVM_CargaFecha_To) ),  0,  StringUtil.Trim( context.localUtil.DToC( AV113TFVM_CargaFecha, 2, "/")),  StringUtil.Trim( context.localUtil.DToC( AV114TFVM_CargaFecha_To, 2, "/")));
         // Carga Hora is kept as free text with a selection, like the string columns, and not as a
         // range as the date column is.
         new wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute( ref  AV11GridState,  "TFVM_CARGAHORA",  "Carga Hora",  ! String.IsNullOrEmpty(StringUtil.RTrim( AV118TFVM_CargaHora)),  0,  AV118TFVM_CargaHora,  "",  ! String.IsNullOrEmpty(StringUtil.RTrim( AV119TFVM_CargaHora_Sel)),  AV119TFVM_CargaHora_Sel,  "");
         /* Execute user subroutine: 'LOADDYNAMICFILTERSSTATEVALUES' */
         S212 ();
         // If S212 leaves returnInSub set, the routine stops here, and neither the page fields nor
         // the save below run.
         if (returnInSub) return;
         // The page size is stored as text: subGrid_Rows is formatted by Str at length 10 with no
         // decimals.
         AV11GridState.gxTpr_Pagesize = StringUtil.Str( (decimal)(subGrid_Rows), 10, 0);
         // The current page comes from subGrid_fnc_Currentpage and is narrowed to short, so only
         // page numbers up to 32767 keep their value.
         AV11GridState.gxTpr_Currentpage = (short)(subGrid_fnc_Currentpage( ));
         // Saves after all fields are set, so the stored XML holds the complete new state. It uses
         // the same session key that was read at the start, so the next call starts from this
         // result.
         new wwpbaseobjects.savegridstate(context ).execute(  AV166Pgmname+"GridState",  AV11GridState.ToXml(false, true, "", ""));
      }

      /// <summary>
      /// Rebuilds the dynamic filter list of AV11GridState from up to three rows. Each row has a
      /// selector, a value variable per selectable column and an operator. Row 1 is skipped when
      /// AV29DynamicFiltersIgnoreFirst is true, and rows 2 and 3 are added only when their Enabled
      /// flag is true. Rows are appended in order 1, 2, 3, so a later reader sees them in that
      /// order.
      /// </summary>
      protected void S212( )
      {
         /* 'LOADDYNAMICFILTERSSTATEVALUES' Routine */
         returnInSub = false;
         // Emptying the list first means it holds only the rows processed in this call, never
         // leftovers from the state loaded by S192.
         AV11GridState.gxTpr_Dynamicfilters.Clear();
         // When the first row is ignored, it adds nothing to the list. Rows 2 and 3 are still
         // checked and may become the first entries.
         if ( ! AV29DynamicFiltersIgnoreFirst )
         {
            // A fresh object is created for each row, so the caption, value or date bound of an
            // earlier row never carries over into this one.
            AV13GridStateDynamicFilter = new wwpbaseobjects.SdtWWPGridState_DynamicFilter(context);
            // The selector is recorded even when no value is set. A row kept while filters are
            // being removed therefore still says which column it was on.
            AV13GridStateDynamicFilter.gxTpr_Selected = AV17DynamicFiltersSelector1;
            // Only the value variable that matches the selector is examined. For example, selector
            // "VM_RUTCLIENTE" with AV151VM_RutCliente1 = "12" gives Dsc "RUT", Value "12" and
            // operator AV18DynamicFiltersOperator1. A selector matching no branch leaves only
            // Selected filled.
            if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "TBCOUNTRY") == 0 )
            {
               // Caption, value and operator are set only when the value is non-blank after
               // trimming trailing spaces. A blank value leaves them unset, which the add test
               // below then sees.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV149tbCountry1)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Pais";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV149tbCountry1;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
               }
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "CCSGRUPOID") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV122VELRANEXGrupoID1)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Sistema";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV122VELRANEXGrupoID1;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
               }
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "VM_CODIGODEALER") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV123VM_CodigoDealer1)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Codigo Dealer";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV123VM_CodigoDealer1;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
               }
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "VM_CODIGOALMACEN") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV124VM_CodigoAlmacen1)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Codigo Almacén";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV124VM_CodigoAlmacen1;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
               }
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "VM_NOMBREEMPRESA") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV150VM_NombreEmpresa1)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Empresa";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV150VM_NombreEmpresa1;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
               }
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "VM_SERIENUMERO") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV125VM_SerieNumero1)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Serie Número";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV125VM_SerieNumero1;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
               }
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "VM_RUTCLIENTE") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV151VM_RutCliente1)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "RUT";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV151VM_RutCliente1;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
               }
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "VM_CODIGOREPUESTO") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV152VM_Codigorepuesto1)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Código Repuesto";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV152VM_Codigorepuesto1;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
               }
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "VM_AUTORIZACIONTDP") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV153VM_AutorizacionTDP1)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Autorización TDP";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV153VM_AutorizacionTDP1;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
               }
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "VM_HOMOLOGADO") == 0 )
            {
               if ( AV129VM_Homologado1 != 0 )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Homologado";
                  AV13GridStateDynamicFilter.gxTpr_Value = StringUtil.Str( (decimal)(AV129VM_Homologado1), 1, 0);
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
               }
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "VM_CARGAFECHA") == 0 )
            {
               if ( ! ( (DateTime.MinValue==AV126VM_CargaFecha1) && (DateTime.MinValue==AV127VM_CargaFecha_To1) ) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Carga Fecha";
                  AV13GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV126VM_CargaFecha1, 2, "/");
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
                  AV13GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV127VM_CargaFecha_To1, 2, "/");
               }
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "VM_CARGAHORA") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV128VM_CargaHora1)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Carga Hora";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV128VM_CargaHora1;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
               }
            }
            // The row is appended when AV28DynamicFiltersRemoving is true, even with no value.
            // Otherwise it is appended only if Value or Valueto is non-blank after trimming. So
            // outside removal, a row whose selected column has no value is left out of the saved
            // state.
            if ( ( AV28DynamicFiltersRemoving ) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV13GridStateDynamicFilter.gxTpr_Value)) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV13GridStateDynamicFilter.gxTpr_Valueto)) )
            {
               AV11GridState.gxTpr_Dynamicfilters.Add(AV13GridStateDynamicFilter, 0);
            }
         }
         // Row 2 is handled like row 1, but it reads the variables ending in 2 and uses
         // AV22DynamicFiltersOperator2. It is checked whether or not row 1 was ignored.
         if ( AV20DynamicFiltersEnabled2 )
         {
            // A new filter object replaces the row-1 object held in AV13GridStateDynamicFilter, so
            // row 2 starts empty apart from what it sets below.
            AV13GridStateDynamicFilter = new wwpbaseobjects.SdtWWPGridState_DynamicFilter(context);
            AV13GridStateDynamicFilter.gxTpr_Selected = AV21DynamicFiltersSelector2;
            // Selectors are compared exactly with StrCmp, so a selector whose case or spacing
            // differs from these names falls through every branch and sets only Selected.
            if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "TBCOUNTRY") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV154tbCountry2)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Pais";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV154tbCountry2;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
               }
            }
            else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "CCSGRUPOID") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV130VELRANEXGrupoID2)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Sistema";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV130VELRANEXGrupoID2;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
               }
            }
            else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "VM_CODIGODEALER") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV131VM_CodigoDealer2)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Codigo Dealer";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV131VM_CodigoDealer2;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
               }
            }
            else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "VM_CODIGOALMACEN") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV132VM_CodigoAlmacen2)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Codigo Almacén";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV132VM_CodigoAlmacen2;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
               }
            }
            else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "VM_NOMBREEMPRESA") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV155VM_NombreEmpresa2)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Empresa";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV155VM_NombreEmpresa2;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
               }
            }
            else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "VM_SERIENUMERO") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV133VM_SerieNumero2)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Serie Número";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV133VM_SerieNumero2;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
               }
            }
            else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "VM_RUTCLIENTE") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV156VM_RutCliente2)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "RUT";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV156VM_RutCliente2;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
               }
            }
            else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "VM_CODIGOREPUESTO") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV157VM_Codigorepuesto2)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Código Repuesto";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV157VM_Codigorepuesto2;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
               }
            }
            else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "VM_AUTORIZACIONTDP") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV158VM_AutorizacionTDP2)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Autorización TDP";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV158VM_AutorizacionTDP2;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
               }
            }
            else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "VM_HOMOLOGADO") == 0 )
            {
               // As in row 1, a Homologado of 0 leaves row 2 without a value, and any other number
               // becomes text of length 1.
               if ( AV137VM_Homologado2 != 0 )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Homologado";
                  AV13GridStateDynamicFilter.gxTpr_Value = StringUtil.Str( (decimal)(AV137VM_Homologado2), 1, 0);
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
               }
            }
            else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "VM_CARGAFECHA") == 0 )
            {
               if ( ! ( (DateTime.MinValue==AV134VM_CargaFecha2) && (DateTime.MinValue==AV135VM_CargaFecha_To2) ) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Carga Fecha";
                  AV13GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV134VM_CargaFecha2, 2, "/");
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
                  AV13GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV135VM_CargaFecha_To2, 2, "/");
               }
            }
            else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "VM_CARGAHORA") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV136VM_CargaHora2)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Carga Hora";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV136VM_CargaHora2;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
               }
            }
            // The same add rule as row 1 applies. The single removing flag is shared by all three
            // rows, so while it is true every enabled row is kept.
            if ( ( AV28DynamicFiltersRemoving ) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV13GridStateDynamicFilter.gxTpr_Value)) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV13GridStateDynamicFilter.gxTpr_Valueto)) )
            {
               AV11GridState.gxTpr_Dynamicfilters.Add(AV13GridStateDynamicFilter, 0);
            }
         }
         // Row 3 follows the same pattern with the variables ending in 3 and
         // AV26DynamicFiltersOperator3. It is handled only when AV24DynamicFiltersEnabled3 is
         // true, whatever the state of row 2.
         if ( AV24DynamicFiltersEnabled3 )
         {
            // A new object again, so nothing set by row 2 leaks into row 3's entry.
            AV13GridStateDynamicFilter = new wwpbaseobjects.SdtWWPGridState_DynamicFilter(context);
            AV13GridStateDynamicFilter.gxTpr_Selected = AV25DynamicFiltersSelector3;
            // With every selector blank or unknown, row 3 reaches the add test with empty Value
            // and Valueto, so it is kept only while filters are being removed.
            if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "TBCOUNTRY") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV159tbCountry3)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Pais";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV159tbCountry3;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
               }
            }
            else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "CCSGRUPOID") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV138VELRANEXGrupoID3)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Sistema";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV138VELRANEXGrupoID3;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
               }
            }
            else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "VM_CODIGODEALER") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV139VM_CodigoDealer3)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Codigo Dealer";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV139VM_CodigoDealer3;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
               }
            }
            else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "VM_CODIGOALMACEN") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV140VM_CodigoAlmacen3)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Codigo Almacén";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV140VM_CodigoAlmacen3;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
               }
            }
            else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "VM_NOMBREEMPRESA") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV160VM_NombreEmpresa3)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Empresa";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV160VM_NombreEmpresa3;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
               }
            }
            else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "VM_SERIENUMERO") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV141VM_SerieNumero3)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Serie Número";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV141VM_SerieNumero3;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
               }
            }
            else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "VM_RUTCLIENTE") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV161VM_RutCliente3)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "RUT";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV161VM_RutCliente3;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
               }
            }
            else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "VM_CODIGOREPUESTO") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV162VM_Codigorepuesto3)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Código Repuesto";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV162VM_Codigorepuesto3;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
               }
            }
            else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "VM_AUTORIZACIONTDP") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV163VM_AutorizacionTDP3)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Autorización TDP";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV163VM_AutorizacionTDP3;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
               }
            }
            else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "VM_HOMOLOGADO") == 0 )
            {
               if ( AV145VM_Homologado3 != 0 )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Homologado";
                  AV13GridStateDynamicFilter.gxTpr_Value = StringUtil.Str( (decimal)(AV145VM_Homologado3), 1, 0);
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
               }
            }
            else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "VM_CARGAFECHA") == 0 )
            {
               if ( ! ( (DateTime.MinValue==AV142VM_CargaFecha3) && (DateTime.MinValue==AV143VM_CargaFecha_To3) ) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Carga Fecha";
                  AV13GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV142VM_CargaFecha3, 2, "/");
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
                  AV13GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV143VM_CargaFecha_To3, 2, "/");
               }
            }
            else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "VM_CARGAHORA") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV144VM_CargaHora3)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Carga Hora";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV144VM_CargaHora3;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
               }
            }
            // Row 3 is appended last, so the list order follows the row order on screen. Non-blank
            // means non-blank after trailing spaces are trimmed, so a value of only spaces does
            // not count.
            if ( ( AV28DynamicFiltersRemoving ) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV13GridStateDynamicFilter.gxTpr_Value)) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV13GridStateDynamicFilter.gxTpr_Valueto)) )
            {
               AV11GridState.gxTpr_Dynamicfilters.Add(AV13GridStateDynamicFilter, 0);
            }
         }
      }

   }

}
