/*
 * Saves the grid's current ordering, filters and paging into the session as XML, and stores a
 * transaction context that points back to this page. S192 starts from the grid state already saved
 * in the session. It overwrites the ordering and rebuilds the column filters from the TF*
 * variables, then calls S212 to rebuild up to three dynamic filter rows. Last it sets the page
 * size and current page and saves the result under the same key it read from. Both routines share
 * AV11GridState, AV39Session and AV148Pgmname, and each resets returnInSub at its start.
 */
using System;
using System.Drawing.Printing;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Xml.Serialization;
using System.Web.Services;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Reorg;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Services;
using GeneXus.Webservices;
using GeneXus.WebControls;
using GeneXus.Mail;
using GeneXus.Printer;
using GeneXus.Encryption;
using GeneXus.XMLSerializer;
using GeneXus.WebSockets;
using GeneXus.Diagnostics;
using GeneXus.Management;
using GeneXus.WebSocket;
namespace GeneXus.Programs {
   public partial class int_inventarioww : GXDataArea ,
                                System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Persists the grid state in four steps: load the old state, overwrite ordering and filters,
      /// set paging, then save. Properties of the loaded state that are not assigned here keep the
      /// values they had in the session XML.
      /// </summary>
      protected void S192( )
      {
         /* 'SAVEGRIDSTATE' Routine */
         returnInSub = false;
         // Reads the XML saved under the program name plus "GridState", the same key written at
         // the end. The old state therefore becomes the base that the assignments below update.
         AV11GridState.FromXml(AV39Session.Get(AV148Pgmname+"GridState"), null, "", "");
         AV11GridState.gxTpr_Orderedby = AV14OrderedBy;
         AV11GridState.gxTpr_Ordereddsc = AV15OrderedDsc;
         // The list is cleared before every filter is re-added. A filter whose value is now blank
         // is simply not re-added, so it cannot linger from an earlier save.
         AV11GridState.gxTpr_Filtervalues.Clear();
         // Text filters pass two flags, each true only when its string is non-blank after
         // right-trimming. One flag covers the typed value and one covers the selected value, and
         // both strings are always passed. For example, if AV43TFtbCountry is "   ", RTrim gives
         // "" and the value flag is false.
         new wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute(  ref  AV11GridState,  "TFTBCOUNTRY",  "Pais",  ! String.IsNullOrEmpty(StringUtil.RTrim( AV43TFtbCountry)),  0,  AV43TFtbCountry,  "",  ! String.IsNullOrEmpty(StringUtil.RTrim( AV44TFtbCountry_Sel)),  AV44TFtbCountry_Sel,  "") ;
         // Same text-filter pattern as the line above: the typed value and the selected value are
         // each flagged by whether they are non-blank after RTrim.
         new wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute(  ref  AV11GridState,  "TFCCSGRUPOID",  "Sistema",  ! String.IsNullOrEmpty(StringUtil.RTrim( AV45TFCCSGrupoID)),  0,  AV45TFCCSGrupoID,  "",  ! String.IsNullOrEmpty(StringUtil.RTrim( AV46TFCCSGrupoID_Sel)),  AV46TFCCSGrupoID_Sel,  "") ;
         // Numeric range filter: it counts as set unless both ends are zero, so a range of 0 to 0
         // can't be told apart from no filter. Each end is formatted with Str at width 6 and no
         // decimals, then trimmed; 42 becomes "    42" and then "42".
         new wwpbaseobjects.wwp_gridstateaddfiltervalue(context ).execute(  ref  AV11GridState,  "TFCCSCODIGO",  "HDL",  !((0==AV47TFCCSCodigo)&&(0==AV48TFCCSCodigo_To)), 0, StringUtil.Trim( StringUtil.Str( (decimal)(AV47TFCCSCodigo), 6, 0)), StringUtil.Trim( StringUtil.Str( (decimal)(AV48TFCCSCodigo_To), 6, 0))) ;
         // Same text-filter pattern: typed and selected values, each flagged by whether it is
         // non-blank after RTrim.
         new wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute(  ref  AV11GridState,  "TFINV_RECORD",  "Record",  ! String.IsNullOrEmpty(StringUtil.RTrim( AV49TFINV_Record)),  0,  AV49TFINV_Record,  "",  ! String.IsNullOrEmpty(StringUtil.RTrim( AV50TFINV_Record_Sel)),  AV50TFINV_Record_Sel,  "") ;
         // Same text-filter pattern, using the typed and selected values of this column.
         new wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute(  ref  AV11GridState,  "TFINV_REPUESTO",  "Repuesto",  ! String.IsNullOrEmpty(StringUtil.RTrim( AV51TFINV_Repuesto)),  0,  AV51TFINV_Repuesto,  "",  ! String.IsNullOrEmpty(StringUtil.RTrim( AV52TFINV_Repuesto_Sel)),  AV52TFINV_Repuesto_Sel,  "") ;
         // Same text-filter pattern, using the typed and selected values of this column.
         new wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute(  ref  AV11GridState,  "TFINV_REPUESTONOMBRE",  "Repuesto Nombre",  ! String.IsNullOrEmpty(StringUtil.RTrim( AV62TFINV_RepuestoNombre)),  0,  AV62TFINV_RepuestoNombre,  "",  ! String.IsNullOrEmpty(StringUtil.RTrim( AV63TFINV_RepuestoNombre_Sel)),  AV63TFINV_RepuestoNombre_Sel,  "") ;
         // Same range rule as the numeric filter above, except that the ends are formatted at
         // width 7 before trimming; both being zero means the filter is not set.
         new wwpbaseobjects.wwp_gridstateaddfiltervalue(context ).execute(  ref  AV11GridState,  "TFINV_CANTIDAD",  "Cantidad",  !((0==AV64TFINV_Cantidad)&&(0==AV65TFINV_Cantidad_To)), 0, StringUtil.Trim( StringUtil.Str( (decimal)(AV64TFINV_Cantidad), 7, 0)), StringUtil.Trim( StringUtil.Str( (decimal)(AV65TFINV_Cantidad_To), 7, 0))) ;
         // Same text-filter pattern, using the typed and selected values of this column.
         new wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute(  ref  AV11GridState,  "TFINV_MARCA",  "Marca",  ! String.IsNullOrEmpty(StringUtil.RTrim( AV68TFINV_Marca)),  0,  AV68TFINV_Marca,  "",  ! String.IsNullOrEmpty(StringUtil.RTrim( AV69TFINV_Marca_Sel)),  AV69TFINV_Marca_Sel,  "") ;
         // Date range filter: it counts as set when either end differs from DateTime.MinValue.
         // Both ends are always formatted with DToC using format 2 and the "/" separator, so an
         // unset end is still passed as the text DToC produces for MinValue.
         new wwpbaseobjects.wwp_gridstateaddfiltervalue(context ).execute(  ref  AV11GridState,  "TFINV_FECHAENVIO",  "Fecha De Envio",  !((DateTime.MinValue==AV53TFINV_FechaEnvio)&&(DateTime.MinValue==AV54TFINV_FechaEnvio_To)), 0, StringUtil.Trim( context.localUtil.DToC( AV53TFINV_FechaEnvio, 2, "/")), StringUtil.Trim( context.localUtil.DToC( AV54TFINV_FechaEnvio_To, 2, "/"))) ;
         // Same date-range rule: set when either end is not DateTime.MinValue, with both ends
         // formatted by DToC with format 2 and "/".
         new wwpbaseobjects.wwp_gridstateaddfiltervalue(context ).execute(  ref  AV11GridState,  "TFINV_FECHAULTIMACOMPRA",  "Ultima Compra",  !((DateTime.MinValue==AV72TFINV_FechaUltimaCompra)&&(DateTime.MinValue==AV73TFINV_FechaUltimaCompra_To)), 0, StringUtil.Trim( context.localUtil.DToC( AV72TFINV_FechaUltimaCompra, 2, "/")), StringUtil.Trim( context.localUtil.DToC( AV73TFINV_FechaUltimaCompra_To, 2, "/"))) ;
         // Same date-range rule for the last column filter; the dynamic filters are handled next
         // in S212.
         new wwpbaseobjects.wwp_gridstateaddfiltervalue(context ).execute(  ref  AV11GridState,  "TFINV_FECHAULTIMAVENTA",  "Ultima Venta",  !((DateTime.MinValue==AV77TFINV_FechaUltimaVenta)&&(DateTime.MinValue==AV78TFINV_FechaUltimaVenta_To)), 0, StringUtil.Trim( context.localUtil.DToC( AV77TFINV_FechaUltimaVenta, 2, "/")), StringUtil.Trim( context.localUtil.DToC( AV78TFINV_FechaUltimaVenta_To, 2, "/"))) ;
         /* Execute user subroutine: 'ADDDYNAMICFILTERS' */
         S212 ();
         // returnInSub is the flag subroutines use to ask for an early exit. When it is set here,
         // the paging assignments and the save below are skipped.
         if (returnInSub) return;
         // The page size is stored as text: subGrid_Rows formatted at width 10 with no decimals,
         // so it carries leading spaces.
         AV11GridState.gxTpr_Pagesize = StringUtil.Str( (decimal)(subGrid_Rows), 10, 0);
         // The current page is narrowed to short before it is stored in the state.
         AV11GridState.gxTpr_Currentpage = (short)(subGrid_fnc_Currentpage( ));
         // The updated state is serialized and written back under the same key it was loaded from
         // in the first step of S192.
         new wwpbaseobjects.savegridstate(context ).execute(  AV148Pgmname+"GridState",  AV11GridState.ToXml(false, true, "", "")) ;
      }

      /// <summary>
      /// Rebuilds the grid state's dynamic filter list from up to three rows of variables. Row 1 is
      /// skipped when AV32DynamicFiltersIgnoreFirst is true. Rows 2 and 3 are processed only when
      /// their enabled flags are true. Each row uses its own selector, operator and value
      /// variables, whose names end in 1, 2 or 3.
      /// </summary>
      protected void S212( )
      {
         /* 'ADDDYNAMICFILTERS' Routine */
         returnInSub = false;
         // Cleared first so that the list holds exactly the rows rebuilt below, in order row 1,
         // row 2, row 3.
         AV11GridState.gxTpr_Dynamicfilters.Clear();
         if ( ! AV32DynamicFiltersIgnoreFirst )
         {
            // A new filter object is created for each row, so fields set for one row cannot carry
            // over into the next.
            AV13GridStateDynamicFilter = new wwpbaseobjects.SdtWWPGridState_DynamicFilter(context);
            // The selector is recorded even when no branch below matches. A row whose value is
            // blank therefore keeps its selected column but has no description or value.
            AV13GridStateDynamicFilter.gxTpr_Selected = AV17DynamicFiltersSelector1;
            // Only the first branch whose selector matches and whose value is non-blank fills Dsc,
            // Value and Operator. A matching selector with a blank or zero value matches no branch
            // and leaves Value empty.
            if ( ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "TBCOUNTRY") == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV116tbCountry1)) )
            {
               AV13GridStateDynamicFilter.gxTpr_Dsc = "Pais";
               AV13GridStateDynamicFilter.gxTpr_Value = AV116tbCountry1;
               AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
            }
            else if ( ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "CCSGRUPOID") == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV102VELRANEXGrupoID1)) )
            {
               AV13GridStateDynamicFilter.gxTpr_Dsc = "Sistema";
               AV13GridStateDynamicFilter.gxTpr_Value = AV102VELRANEXGrupoID1;
               AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
            }
            else if ( ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "CCSCODIGO") == 0 ) && ! (0==AV103VELRANEXCodigo1) )
            {
               AV13GridStateDynamicFilter.gxTpr_Dsc = "HDL";
               // Unlike the column filters in S192, this number is not trimmed: code 42 is stored
               // as "    42", padded to width 6.
               AV13GridStateDynamicFilter.gxTpr_Value = StringUtil.Str( (decimal)(AV103VELRANEXCodigo1), 6, 0);
               AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
            }
            else if ( ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "INV_RECORD") == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV104INV_Record1)) )
            {
               AV13GridStateDynamicFilter.gxTpr_Dsc = "Record";
               AV13GridStateDynamicFilter.gxTpr_Value = AV104INV_Record1;
               AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
            }
            else if ( ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "INV_REPUESTO") == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV105INV_Repuesto1)) )
            {
               AV13GridStateDynamicFilter.gxTpr_Dsc = "Repuesto";
               AV13GridStateDynamicFilter.gxTpr_Value = AV105INV_Repuesto1;
               AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
            }
            else if ( ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "INV_REPUESTONOMBRE") == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV117INV_RepuestoNombre1)) )
            {
               AV13GridStateDynamicFilter.gxTpr_Dsc = "Repuesto Nombre";
               AV13GridStateDynamicFilter.gxTpr_Value = AV117INV_RepuestoNombre1;
               AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
            }
            else if ( ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "INV_CANTIDAD") == 0 ) && ! (0==AV118INV_Cantidad1) )
            {
               AV13GridStateDynamicFilter.gxTpr_Dsc = "Cantidad";
               // Quantity is formatted at width 7 without trimming, so 5 becomes six spaces
               // followed by "5".
               AV13GridStateDynamicFilter.gxTpr_Value = StringUtil.Str( (decimal)(AV118INV_Cantidad1), 7, 0);
               AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
            }
            else if ( ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "INV_MARCA") == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV119INV_Marca1)) )
            {
               AV13GridStateDynamicFilter.gxTpr_Dsc = "Marca";
               AV13GridStateDynamicFilter.gxTpr_Value = AV119INV_Marca1;
               AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
            }
            else if ( ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "INV_FECHAENVIO") == 0 ) && ( ! (DateTime.MinValue==AV19INV_FechaEnvio1) || ! (DateTime.MinValue==AV20INV_FechaEnvio_To1) ) )
            {
               AV13GridStateDynamicFilter.gxTpr_Dsc = "Fecha De Envio";
               AV13GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV19INV_FechaEnvio1, 2, "/");
               AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
               AV13GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV20INV_FechaEnvio_To1, 2, "/");
            }
            else if ( ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "INV_FECHAULTIMACOMPRA") == 0 ) && ( ! (DateTime.MinValue==AV120INV_FechaUltimaCompra1) || ! (DateTime.MinValue==AV121INV_FechaUltimaCompra_To1) ) )
            {
               AV13GridStateDynamicFilter.gxTpr_Dsc = "Ultima Compra";
               AV13GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV120INV_FechaUltimaCompra1, 2, "/");
               AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
               AV13GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV121INV_FechaUltimaCompra_To1, 2, "/");
            }
            else if ( ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "INV_FECHAULTIMAVENTA") == 0 ) && ( ! (DateTime.MinValue==AV122INV_FechaUltimaVenta1) || ! (DateTime.MinValue==AV123INV_FechaUltimaVenta_To1) ) )
            {
               AV13GridStateDynamicFilter.gxTpr_Dsc = "Ultima Venta";
               AV13GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV122INV_FechaUltimaVenta1, 2, "/");
               AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
               AV13GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV123INV_FechaUltimaVenta_To1, 2, "/");
            }
            // A row is kept when a removal is in progress or its Value or Valueto is non-blank.
            // For example, selector "INV_MARCA" with a blank brand matches no branch, both fields
            // stay empty, and the row is dropped unless AV31DynamicFiltersRemoving is true.
            if ( AV31DynamicFiltersRemoving || ! String.IsNullOrEmpty(StringUtil.RTrim( AV13GridStateDynamicFilter.gxTpr_Value)) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV13GridStateDynamicFilter.gxTpr_Valueto)) )
            {
               AV11GridState.gxTpr_Dynamicfilters.Add(AV13GridStateDynamicFilter, 0);
            }
         }
         // Row 2 uses the same selector-to-field mapping as row 1, with the variables ending in 2
         // and AV23DynamicFiltersOperator2.
         if ( AV21DynamicFiltersEnabled2 )
         {
            AV13GridStateDynamicFilter = new wwpbaseobjects.SdtWWPGridState_DynamicFilter(context);
            AV13GridStateDynamicFilter.gxTpr_Selected = AV22DynamicFiltersSelector2;
            if ( ( StringUtil.StrCmp(AV22DynamicFiltersSelector2, "TBCOUNTRY") == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV124tbCountry2)) )
            {
               AV13GridStateDynamicFilter.gxTpr_Dsc = "Pais";
               AV13GridStateDynamicFilter.gxTpr_Value = AV124tbCountry2;
               AV13GridStateDynamicFilter.gxTpr_Operator = AV23DynamicFiltersOperator2;
            }
            else if ( ( StringUtil.StrCmp(AV22DynamicFiltersSelector2, "CCSGRUPOID") == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV106VELRANEXGrupoID2)) )
            {
               AV13GridStateDynamicFilter.gxTpr_Dsc = "Sistema";
               AV13GridStateDynamicFilter.gxTpr_Value = AV106VELRANEXGrupoID2;
               AV13GridStateDynamicFilter.gxTpr_Operator = AV23DynamicFiltersOperator2;
            }
            else if ( ( StringUtil.StrCmp(AV22DynamicFiltersSelector2, "CCSCODIGO") == 0 ) && ! (0==AV107VELRANEXCodigo2) )
            {
               AV13GridStateDynamicFilter.gxTpr_Dsc = "HDL";
               AV13GridStateDynamicFilter.gxTpr_Value = StringUtil.Str( (decimal)(AV107VELRANEXCodigo2), 6, 0);
               AV13GridStateDynamicFilter.gxTpr_Operator = AV23DynamicFiltersOperator2;
            }
            else if ( ( StringUtil.StrCmp(AV22DynamicFiltersSelector2, "INV_RECORD") == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV108INV_Record2)) )
            {
               AV13GridStateDynamicFilter.gxTpr_Dsc = "Record";
               AV13GridStateDynamicFilter.gxTpr_Value = AV108INV_Record2;
               AV13GridStateDynamicFilter.gxTpr_Operator = AV23DynamicFiltersOperator2;
            }
            else if ( ( StringUtil.StrCmp(AV22DynamicFiltersSelector2, "INV_REPUESTO") == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV109INV_Repuesto2)) )
            {
               AV13GridStateDynamicFilter.gxTpr_Dsc = "Repuesto";
               AV13GridStateDynamicFilter.gxTpr_Value = AV109INV_Repuesto2;
               AV13GridStateDynamicFilter.gxTpr_Operator = AV23DynamicFiltersOperator2;
            }
            else if ( ( StringUtil.StrCmp(AV22DynamicFiltersSelector2, "INV_REPUESTONOMBRE") == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV125INV_RepuestoNombre2)) )
            {
               AV13GridStateDynamicFilter.gxTpr_Dsc = "Repuesto Nombre";
               AV13GridStateDynamicFilter.gxTpr_Value = AV125INV_RepuestoNombre2;
               AV13GridStateDynamicFilter.gxTpr_Operator = AV23DynamicFiltersOperator2;
            }
            else if ( ( StringUtil.StrCmp(AV22DynamicFiltersSelector2, "INV_CANTIDAD") == 0 ) && ! (0==AV126INV_Cantidad2) )
            {
               AV13GridStateDynamicFilter.gxTpr_Dsc = "Cantidad";
               // Same width-7 untrimmed formatting as the row 1 quantity.
               AV13GridStateDynamicFilter.gxTpr_Value = StringUtil.Str( (decimal)(AV126INV_Cantidad2), 7, 0);
               AV13GridStateDynamicFilter.gxTpr_Operator = AV23DynamicFiltersOperator2;
            }
            else if ( ( StringUtil.StrCmp(AV22DynamicFiltersSelector2, "INV_MARCA") == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV127INV_Marca2)) )
            {
               AV13GridStateDynamicFilter.gxTpr_Dsc = "Marca";
               AV13GridStateDynamicFilter.gxTpr_Value = AV127INV_Marca2;
               AV13GridStateDynamicFilter.gxTpr_Operator = AV23DynamicFiltersOperator2;
            }
            else if ( ( StringUtil.StrCmp(AV22DynamicFiltersSelector2, "INV_FECHAENVIO") == 0 ) && ( ! (DateTime.MinValue==AV24INV_FechaEnvio2) || ! (DateTime.MinValue==AV25INV_FechaEnvio_To2) ) )
            {
               AV13GridStateDynamicFilter.gxTpr_Dsc = "Fecha De Envio";
               AV13GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV24INV_FechaEnvio2, 2, "/");
               AV13GridStateDynamicFilter.gxTpr_Operator = AV23DynamicFiltersOperator2;
               AV13GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV25INV_FechaEnvio_To2, 2, "/");
            }
            else if ( ( StringUtil.StrCmp(AV22DynamicFiltersSelector2, "INV_FECHAULTIMACOMPRA") == 0 ) && ( ! (DateTime.MinValue==AV128INV_FechaUltimaCompra2) || ! (DateTime.MinValue==AV129INV_FechaUltimaCompra_To2) ) )
            {
               AV13GridStateDynamicFilter.gxTpr_Dsc = "Ultima Compra";
               AV13GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV128INV_FechaUltimaCompra2, 2, "/");
               AV13GridStateDynamicFilter.gxTpr_Operator = AV23DynamicFiltersOperator2;
               AV13GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV129INV_FechaUltimaCompra_To2, 2, "/");
            }
            else if ( ( StringUtil.StrCmp(AV22DynamicFiltersSelector2, "INV_FECHAULTIMAVENTA") == 0 ) && ( ! (DateTime.MinValue==AV130INV_FechaUltimaVenta2) || ! (DateTime.MinValue==AV131INV_FechaUltimaVenta_To2) ) )
            {
               AV13GridStateDynamicFilter.gxTpr_Dsc = "Ultima Venta";
               AV13GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV130INV_FechaUltimaVenta2, 2, "/");
               AV13GridStateDynamicFilter.gxTpr_Operator = AV23DynamicFiltersOperator2;
               AV13GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV131INV_FechaUltimaVenta_To2, 2, "/");
            }
            // Same keep rule as row 1: the row is kept while removing, or when Value or Valueto is
            // non-blank.
            if ( AV31DynamicFiltersRemoving || ! String.IsNullOrEmpty(StringUtil.RTrim( AV13GridStateDynamicFilter.gxTpr_Value)) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV13GridStateDynamicFilter.gxTpr_Valueto)) )
            {
               AV11GridState.gxTpr_Dynamicfilters.Add(AV13GridStateDynamicFilter, 0);
            }
         }
         // Row 3 repeats the mapping with the variables ending in 3 and
         // AV28DynamicFiltersOperator3. Its row is added after rows 1 and 2, so the list order
         // follows the row numbers.
         if ( AV26DynamicFiltersEnabled3 )
         {
            AV13GridStateDynamicFilter = new wwpbaseobjects.SdtWWPGridState_DynamicFilter(context);
            AV13GridStateDynamicFilter.gxTpr_Selected = AV27DynamicFiltersSelector3;
            if ( ( StringUtil.StrCmp(AV27DynamicFiltersSelector3, "TBCOUNTRY") == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV132tbCountry3)) )
            {
               AV13GridStateDynamicFilter.gxTpr_Dsc = "Pais";
               AV13GridStateDynamicFilter.gxTpr_Value = AV132tbCountry3;
               AV13GridStateDynamicFilter.gxTpr_Operator = AV28DynamicFiltersOperator3;
            }
            else if ( ( StringUtil.StrCmp(AV27DynamicFiltersSelector3, "CCSGRUPOID") == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV110VELRANEXGrupoID3)) )
            {
               AV13GridStateDynamicFilter.gxTpr_Dsc = "Sistema";
               AV13GridStateDynamicFilter.gxTpr_Value = AV110VELRANEXGrupoID3;
               AV13GridStateDynamicFilter.gxTpr_Operator = AV28DynamicFiltersOperator3;
            }
            else if ( ( StringUtil.StrCmp(AV27DynamicFiltersSelector3, "CCSCODIGO") == 0 ) && ! (0==AV111VELRANEXCodigo3) )
            {
               AV13GridStateDynamicFilter.gxTpr_Dsc = "HDL";
               AV13GridStateDynamicFilter.gxTpr_Value = StringUtil.Str( (decimal)(AV111VELRANEXCodigo3), 6, 0);
               AV13GridStateDynamicFilter.gxTpr_Operator = AV28DynamicFiltersOperator3;
            }
            else if ( ( StringUtil.StrCmp(AV27DynamicFiltersSelector3, "INV_RECORD") == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV112INV_Record3)) )
            {
               AV13GridStateDynamicFilter.gxTpr_Dsc = "Record";
               AV13GridStateDynamicFilter.gxTpr_Value = AV112INV_Record3;
               AV13GridStateDynamicFilter.gxTpr_Operator = AV28DynamicFiltersOperator3;
            }
            else if ( ( StringUtil.StrCmp(AV27DynamicFiltersSelector3, "INV_REPUESTO") == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV113INV_Repuesto3)) )
            {
               AV13GridStateDynamicFilter.gxTpr_Dsc = "Repuesto";
               AV13GridStateDynamicFilter.gxTpr_Value = AV113INV_Repuesto3;
               AV13GridStateDynamicFilter.gxTpr_Operator = AV28DynamicFiltersOperator3;
            }
            else if ( ( StringUtil.StrCmp(AV27DynamicFiltersSelector3, "INV_REPUESTONOMBRE") == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV133INV_RepuestoNombre3)) )
            {
               AV13GridStateDynamicFilter.gxTpr_Dsc = "Repuesto Nombre";
               AV13GridStateDynamicFilter.gxTpr_Value = AV133INV_RepuestoNombre3;
               AV13GridStateDynamicFilter.gxTpr_Operator = AV28DynamicFiltersOperator3;
            }
            else if ( ( StringUtil.StrCmp(AV27DynamicFiltersSelector3, "INV_CANTIDAD") == 0 ) && ! (0==AV134INV_Cantidad3) )
            {
               AV13GridStateDynamicFilter.gxTpr_Dsc = "Cantidad";
               AV13GridStateDynamicFilter.gxTpr_Value = StringUtil.Str( (decimal)(AV134INV_Cantidad3), 7, 0);
               AV13GridStateDynamicFilter.gxTpr_Operator = AV28DynamicFiltersOperator3;
            }
            else if ( ( StringUtil.StrCmp(AV27DynamicFiltersSelector3, "INV_MARCA") == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV135INV_Marca3)) )
            {
               AV13GridStateDynamicFilter.gxTpr_Dsc = "Marca";
               AV13GridStateDynamicFilter.gxTpr_Value = AV135INV_Marca3;
               AV13GridStateDynamicFilter.gxTpr_Operator = AV28DynamicFiltersOperator3;
            }
            else if ( ( StringUtil.StrCmp(AV27DynamicFiltersSelector3, "INV_FECHAENVIO") == 0 ) && ( ! (DateTime.MinValue==AV29INV_FechaEnvio3) || ! (DateTime.MinValue==AV30INV_FechaEnvio_To3) ) )
            {
               AV13GridStateDynamicFilter.gxTpr_Dsc = "Fecha De Envio";
               AV13GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV29INV_FechaEnvio3, 2, "/");
               AV13GridStateDynamicFilter.gxTpr_Operator = AV28DynamicFiltersOperator3;
               AV13GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV30INV_FechaEnvio_To3, 2, "/");
            }
            else if ( ( StringUtil.StrCmp(AV27DynamicFiltersSelector3, "INV_FECHAULTIMACOMPRA") == 0 ) && ( ! (DateTime.MinValue==AV136INV_FechaUltimaCompra3) || ! (DateTime.MinValue==AV137INV_FechaUltimaCompra_To3) ) )
            {
               AV13GridStateDynamicFilter.gxTpr_Dsc = "Ultima Compra";
               AV13GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV136INV_FechaUltimaCompra3, 2, "/");
               AV13GridStateDynamicFilter.gxTpr_Operator = AV28DynamicFiltersOperator3;
               AV13GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV137INV_FechaUltimaCompra_To3, 2, "/");
            }
            else if ( ( StringUtil.StrCmp(AV27DynamicFiltersSelector3, "INV_FECHAULTIMAVENTA") == 0 ) && ( ! (DateTime.MinValue==AV138INV_FechaUltimaVenta3) || ! (DateTime.MinValue==AV139INV_FechaUltimaVenta_To3) ) )
            {
               AV13GridStateDynamicFilter.gxTpr_Dsc = "Ultima Venta";
               AV13GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV138INV_FechaUltimaVenta3, 2, "/");
               AV13GridStateDynamicFilter.gxTpr_Operator = AV28DynamicFiltersOperator3;
               AV13GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV139INV_FechaUltimaVenta_To3, 2, "/");
            }
            // Same keep rule as the other rows; with the removing flag set, even an empty row 3 is
            // added.
            if ( AV31DynamicFiltersRemoving || ! String.IsNullOrEmpty(StringUtil.RTrim( AV13GridStateDynamicFilter.gxTpr_Value)) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV13GridStateDynamicFilter.gxTpr_Valueto)) )
            {
               AV11GridState.gxTpr_Dynamicfilters.Add(AV13GridStateDynamicFilter, 0);
            }
         }
      }

      /// <summary>
      /// Builds a transaction context describing this page as the caller and stores it in the
      /// session under "TrnContext".
      /// </summary>
      protected void S152( )
      {
         /* 'LOADCOMPONENTSVALUES' Routine */
         returnInSub = false;
         AV9TrnContext = new wwpbaseobjects.SdtWWPTransactionContext(context);
         // The caller is identified by AV148Pgmname, the same name used to build the grid-state
         // key, and the delete flag is set to true.
         AV9TrnContext.gxTpr_Callerobject = AV148Pgmname;
         AV9TrnContext.gxTpr_Callerondelete = true;
         // The return URL is the request's script name, a literal "?" and its query string. The
         // "?" is appended even when the query string is empty.
         AV9TrnContext.gxTpr_Callerurl = AV8HTTPRequest.ScriptName+"?"+AV8HTTPRequest.QueryString;
         AV9TrnContext.gxTpr_Transactionname = "INT_INVENTARIO";
         // The context is serialized to XML and stored under the fixed key "TrnContext". This
         // replaces whatever context an earlier call stored under that key in the same session.
         AV39Session.Set("TrnContext", AV9TrnContext.ToXml(false, true, "", ""));
      }

   }

}
