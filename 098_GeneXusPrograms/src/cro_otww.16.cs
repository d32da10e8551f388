/*
 * Rebuilds the dynamic-filter list in the grid state of the partial class cro_otww from up to
 * three on-screen filter rows. S212 empties the collection on AV11GridState. For each active row
 * it creates a fresh filter object, records the selected field name and, when that field's
 * row-specific input is filled in, copies a display label, the value (or a from/to pair for date
 * ranges) and the row's operator. A row's entry is appended only if it produced a value or range,
 * or if AV28DynamicFiltersRemoving is set. The method reads many per-row class fields set
 * elsewhere and writes only AV11GridState, AV13GridStateDynamicFilter and returnInSub.
 */
using System;
using System.Data.SqlTypes;
using System.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.WebControls;
using GeneXus.Search;
using GeneXus.Http.Client;
using GeneXus.Programs;
using GeneXus.Programs.wwpbaseobjects;
using GeneXus.Programs.configurationmanagement;
using System.Xml.Serialization;
using GxEncryptionKey;
namespace GeneXus.Programs {
   public partial class cro_otww : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Converts the current dynamic filter inputs into entries of
      /// AV11GridState.gxTpr_Dynamicfilters. Row 1 uses the fields suffixed 1, row 2 those suffixed
      /// 2 and row 3 those suffixed 3. Each row is processed the same way: a selector string picks
      /// one branch of an if/else-if chain, and that branch checks whether the matching input is
      /// non-empty before copying it. Rows are handled in order 1, 2, 3, so entries are added in
      /// that order. Their positions in the collection therefore match the screen rows, except
      /// where a skipped row leaves a gap.
      /// </summary>
      protected void S212( )
      {
         // The shared flag is reset on entry. Nothing in this method sets it back to true, so it
         // always leaves the method false.
         returnInSub = false;
         // Clearing first makes the method rebuild the list rather than append to it. Without
         // this, each call would add the rows again on top of entries left from earlier calls.
         AV11GridState.gxTpr_Dynamicfilters.Clear();
         // Row 1 is skipped entirely when the ignore-first flag is set, so the first entry in the
         // list then comes from row 2. Rows 2 and 3 use their own enabled flags instead.
         if ( ! AV29DynamicFiltersIgnoreFirst )
         {
            // A new object is created for each row, so setting this row's properties never changes
            // the object already passed to Add for an earlier row.
            AV13GridStateDynamicFilter = new GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_DynamicFilter(context);
            // The selector is stored even when no branch below matches or its input is empty. A
            // removal pass can then still record which field the row had selected.
            AV13GridStateDynamicFilter.gxTpr_Selected = AV17DynamicFiltersSelector1;
            // Only the first branch whose selector matches and whose input is non-blank runs.
            // RTrim before IsNullOrEmpty means a value made only of trailing spaces counts as
            // empty. In that case no branch fills Value, and the entry is dropped below unless a
            // removal is in progress.
            if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "CRO_VELRANEX") == 0 && ! String.IsNullOrEmpty(StringUtil.RTrim( AV62CRO_VELRANEX1)) )
            {
               // Dsc holds the human-readable label, while Selected above keeps the internal
               // selector code. For this field the two strings look alike.
               AV13GridStateDynamicFilter.gxTpr_Dsc = "VELRANEX";
               AV13GridStateDynamicFilter.gxTpr_Value = AV62CRO_VELRANEX1;
               AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "CRO_NUMOT") == 0 && ! String.IsNullOrEmpty(StringUtil.RTrim( AV63CRO_NumOT1)) )
            {
               // Text-valued fields copy the raw input into Value unchanged and take the operator
               // chosen for row 1.
               AV13GridStateDynamicFilter.gxTpr_Dsc = "Número OT";
               AV13GridStateDynamicFilter.gxTpr_Value = AV63CRO_NumOT1;
               AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "CRO_TIPOOT") == 0 && ! String.IsNullOrEmpty(StringUtil.RTrim( AV64CRO_TipoOT1)) )
            {
               AV13GridStateDynamicFilter.gxTpr_Dsc = "Tipo OT";
               AV13GridStateDynamicFilter.gxTpr_Value = AV64CRO_TipoOT1;
               AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "CRO_CLIENTE") == 0 && ! String.IsNullOrEmpty(StringUtil.RTrim( AV19CRO_Cliente1)) )
            {
               AV13GridStateDynamicFilter.gxTpr_Dsc = "Cliente";
               AV13GridStateDynamicFilter.gxTpr_Value = AV19CRO_Cliente1;
               AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "CRO_PATENTE") == 0 && ! String.IsNullOrEmpty(StringUtil.RTrim( AV65CRO_Patente1)) )
            {
               AV13GridStateDynamicFilter.gxTpr_Dsc = "Patente";
               AV13GridStateDynamicFilter.gxTpr_Value = AV65CRO_Patente1;
               AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "CRO_MARCACOMP") == 0 && ! String.IsNullOrEmpty(StringUtil.RTrim( AV66CRO_MarcaComp1)) )
            {
               AV13GridStateDynamicFilter.gxTpr_Dsc = "Marca Comp";
               AV13GridStateDynamicFilter.gxTpr_Value = AV66CRO_MarcaComp1;
               AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "CRO_MODELOCOD") == 0 && ! String.IsNullOrEmpty(StringUtil.RTrim( AV67CRO_ModeloCod1)) )
            {
               AV13GridStateDynamicFilter.gxTpr_Dsc = "Modelo Cod";
               AV13GridStateDynamicFilter.gxTpr_Value = AV67CRO_ModeloCod1;
               AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "CRO_TOTALREB") == 0 && ! String.IsNullOrEmpty(StringUtil.RTrim( AV68CRO_TotalREB1)) )
            {
               AV13GridStateDynamicFilter.gxTpr_Dsc = "Total Reb";
               AV13GridStateDynamicFilter.gxTpr_Value = AV68CRO_TotalREB1;
               AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "CRO_TOTALREN") == 0 && ! String.IsNullOrEmpty(StringUtil.RTrim( AV69CRO_TotalREN1)) )
            {
               AV13GridStateDynamicFilter.gxTpr_Dsc = "Total Ren";
               AV13GridStateDynamicFilter.gxTpr_Value = AV69CRO_TotalREN1;
               AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "CRO_FOLIOINTERNO") == 0 && ! String.IsNullOrEmpty(StringUtil.RTrim( AV70CRO_FolioInterno1)) )
            {
               AV13GridStateDynamicFilter.gxTpr_Dsc = "Folio Interno";
               AV13GridStateDynamicFilter.gxTpr_Value = AV70CRO_FolioInterno1;
               AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "CRO_HOMOLOGADO") == 0 && ( AV71CRO_Homologado1 != 0 ) )
            {
               AV13GridStateDynamicFilter.gxTpr_Dsc = "Homologado";
               // Homologado is numeric, so "not set" means zero rather than an empty string. The
               // value is formatted with width 1 and no decimals before it is stored in the text
               // Value. For example, 1 becomes "1".
               AV13GridStateDynamicFilter.gxTpr_Value = StringUtil.Str( (decimal)(AV71CRO_Homologado1), 1, 0);
               AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "CRO_FECHADEV") == 0 && ( ! (DateTime.MinValue==AV161CRO_FechaDev1) || ! (DateTime.MinValue==AV162CRO_FechaDev_To1) ) )
            {
               AV13GridStateDynamicFilter.gxTpr_Dsc = "Fecha Dev";
               // DToC is called with format code 2 and a "/" separator to turn the lower bound
               // into text. It is called even when only the upper bound was entered, so Value is
               // always filled from the stored start date.
               AV13GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV161CRO_FechaDev1, 2, "/");
               AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
               // Only date-range branches write Valueto. For every other field it keeps whatever
               // the new object starts with, and the add test below checks it too.
               AV13GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV162CRO_FechaDev_To1, 2, "/");
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "CRO_FECHAFACT") == 0 && ( ! (DateTime.MinValue==AV170CRO_FechaFact1) || ! (DateTime.MinValue==AV171CRO_FechaFact_To1) ) )
            {
               // The same from/to pattern is repeated for each date field. Each field has its own
               // pair of start and end variables, and the operator is copied alongside the range.
               AV13GridStateDynamicFilter.gxTpr_Dsc = "Fecha Fact";
               AV13GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV170CRO_FechaFact1, 2, "/");
               AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
               AV13GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV171CRO_FechaFact_To1, 2, "/");
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "CRO_FECHAFACTGAR") == 0 && ( ! (DateTime.MinValue==AV172CRO_FechaFactGar1) || ! (DateTime.MinValue==AV173CRO_FechaFactGar_To1) ) )
            {
               AV13GridStateDynamicFilter.gxTpr_Dsc = "Fecha Fact Gar";
               AV13GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV172CRO_FechaFactGar1, 2, "/");
               AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
               AV13GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV173CRO_FechaFactGar_To1, 2, "/");
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "CRO_FECHAGDD") == 0 && ( ! (DateTime.MinValue==AV174CRO_FechaGdd1) || ! (DateTime.MinValue==AV175CRO_FechaGdd_To1) ) )
            {
               AV13GridStateDynamicFilter.gxTpr_Dsc = "Fecha Gdd";
               AV13GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV174CRO_FechaGdd1, 2, "/");
               AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
               AV13GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV175CRO_FechaGdd_To1, 2, "/");
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "CRO_FECHAORDEN") == 0 && ( ! (DateTime.MinValue==AV176CRO_FechaOrden1) || ! (DateTime.MinValue==AV177CRO_FechaOrden_To1) ) )
            {
               AV13GridStateDynamicFilter.gxTpr_Dsc = "Fecha Orden";
               AV13GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV176CRO_FechaOrden1, 2, "/");
               AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
               AV13GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV177CRO_FechaOrden_To1, 2, "/");
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "CRO_CARGAFECHA") == 0 && ( ! (DateTime.MinValue==AV73CRO_CargaFecha1) || ! (DateTime.MinValue==AV74CRO_CargaFecha_To1) ) )
            {
               // Carga Fecha follows the date-range rule. Carga Hora, just below, is matched as
               // plain text even though its name pairs with it.
               AV13GridStateDynamicFilter.gxTpr_Dsc = "Carga Fecha";
               AV13GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV73CRO_CargaFecha1, 2, "/");
               AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
               AV13GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV74CRO_CargaFecha_To1, 2, "/");
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "CRO_CARGAHORA") == 0 && ! String.IsNullOrEmpty(StringUtil.RTrim( AV75CRO_CargaHora1)) )
            {
               // The time input is copied as text, so it is not checked as a valid time here.
               AV13GridStateDynamicFilter.gxTpr_Dsc = "Carga Hora";
               AV13GridStateDynamicFilter.gxTpr_Value = AV75CRO_CargaHora1;
               AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "CRO_CARGAUSUARIO") == 0 && ! String.IsNullOrEmpty(StringUtil.RTrim( AV72CRO_CargaUsuario1)) )
            {
               // This is the last branch. Any selector not listed in the chain leaves Dsc, Value
               // and Operator unset.
               AV13GridStateDynamicFilter.gxTpr_Dsc = "Carga Usuario";
               AV13GridStateDynamicFilter.gxTpr_Value = AV72CRO_CargaUsuario1;
               AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
            }
            // An entry is kept if a removal is in progress, or if Value or Valueto ended up
            // non-blank. During a removal, even an empty row is appended, so the list keeps one
            // entry per processed row and later rows stay in their screen positions. Outside a
            // removal, empty rows are simply left out.
            if ( AV28DynamicFiltersRemoving || ! String.IsNullOrEmpty(StringUtil.RTrim( AV13GridStateDynamicFilter.gxTpr_Value)) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV13GridStateDynamicFilter.gxTpr_Valueto)) )
            {
               // The entry is appended with 0 as the second argument to Add. This is the same call
               // used for rows 2 and 3.
               AV11GridState.gxTpr_Dynamicfilters.Add(AV13GridStateDynamicFilter, 0);
            }
         }
         // Row 2 is processed only when its enabled flag is set. Its branches mirror row 1 but
         // read the variables suffixed 2 and AV22DynamicFiltersOperator2.
         if ( AV20DynamicFiltersEnabled2 )
         {
            // A new instance for row 2 keeps its values apart from the object added for row 1.
            // Without it, assigning here would change the same object already passed to Add.
            AV13GridStateDynamicFilter = new GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_DynamicFilter(context);
            // As for row 1, the selector is recorded before any value checks, so a removal can
            // still keep the row's chosen field.
            AV13GridStateDynamicFilter.gxTpr_Selected = AV21DynamicFiltersSelector2;
            // The branch order and the empty checks are identical to row 1's chain. A new field
            // must be added to all three chains, or it will filter on one row but be lost on the
            // others.
            if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "CRO_VELRANEX") == 0 && ! String.IsNullOrEmpty(StringUtil.RTrim( AV76CRO_VELRANEX2)) )
            {
               AV13GridStateDynamicFilter.gxTpr_Dsc = "VELRANEX";
               AV13GridStateDynamicFilter.gxTpr_Value = AV76CRO_VELRANEX2;
               AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
            }
            else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "CRO_NUMOT") == 0 && ! String.IsNullOrEmpty(StringUtil.RTrim( AV77CRO_NumOT2)) )
            {
               // The label strings are shared across rows, so the same field shows the same Dsc
               // whichever row it was picked in.
               AV13GridStateDynamicFilter.gxTpr_Dsc = "Número OT";
               AV13GridStateDynamicFilter.gxTpr_Value = AV77CRO_NumOT2;
               AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
            }
            else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "CRO_TIPOOT") == 0 && ! String.IsNullOrEmpty(StringUtil.RTrim( AV78CRO_TipoOT2)) )
            {
               AV13GridStateDynamicFilter.gxTpr_Dsc = "Tipo OT";
               AV13GridStateDynamicFilter.gxTpr_Value = AV78CRO_TipoOT2;
               AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
            }
            else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "CRO_CLIENTE") == 0 && ! String.IsNullOrEmpty(StringUtil.RTrim( AV23CRO_Cliente2)) )
            {
               AV13GridStateDynamicFilter.gxTpr_Dsc = "Cliente";
               AV13GridStateDynamicFilter.gxTpr_Value = AV23CRO_Cliente2;
               AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
            }
            else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "CRO_PATENTE") == 0 && ! String.IsNullOrEmpty(StringUtil.RTrim( AV79CRO_Patente2)) )
            {
               AV13GridStateDynamicFilter.gxTpr_Dsc = "Patente";
               AV13GridStateDynamicFilter.gxTpr_Value = AV79CRO_Patente2;
               AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
            }
            else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "CRO_MARCACOMP") == 0 && ! String.IsNullOrEmpty(StringUtil.RTrim( AV80CRO_MarcaComp2)) )
            {
               AV13GridStateDynamicFilter.gxTpr_Dsc = "Marca Comp";
               AV13GridStateDynamicFilter.gxTpr_Value = AV80CRO_MarcaComp2;
               AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
            }
            else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "CRO_MODELOCOD") == 0 && ! String.IsNullOrEmpty(StringUtil.RTrim( AV81CRO_ModeloCod2)) )
            {
               AV13GridStateDynamicFilter.gxTpr_Dsc = "Modelo Cod";
               AV13GridStateDynamicFilter.gxTpr_Value = AV81CRO_ModeloCod2;
               AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
            }
            else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "CRO_TOTALREB") == 0 && ! String.IsNullOrEmpty(StringUtil.RTrim( AV82CRO_TotalREB2)) )
            {
               AV13GridStateDynamicFilter.gxTpr_Dsc = "Total Reb";
               AV13GridStateDynamicFilter.gxTpr_Value = AV82CRO_TotalREB2;
               AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
            }
            else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "CRO_TOTALREN") == 0 && ! String.IsNullOrEmpty(StringUtil.RTrim( AV83CRO_TotalREN2)) )
            {
               AV13GridStateDynamicFilter.gxTpr_Dsc = "Total Ren";
               AV13GridStateDynamicFilter.gxTpr_Value = AV83CRO_TotalREN2;
               AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
            }
            else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "CRO_FOLIOINTERNO") == 0 && ! String.IsNullOrEmpty(StringUtil.RTrim( AV84CRO_FolioInterno2)) )
            {
               AV13GridStateDynamicFilter.gxTpr_Dsc = "Folio Interno";
               AV13GridStateDynamicFilter.gxTpr_Value = AV84CRO_FolioInterno2;
               AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
            }
            else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "CRO_HOMOLOGADO") == 0 && ( AV85CRO_Homologado2 != 0 ) )
            {
               AV13GridStateDynamicFilter.gxTpr_Dsc = "Homologado";
               // A zero Homologado value on row 2 fails the branch test, so no Value is written.
               // Outside a removal, the entry is then dropped.
               AV13GridStateDynamicFilter.gxTpr_Value = StringUtil.Str( (decimal)(AV85CRO_Homologado2), 1, 0);
               AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
            }
            else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "CRO_FECHADEV") == 0 && ( ! (DateTime.MinValue==AV163CRO_FechaDev2) || ! (DateTime.MinValue==AV164CRO_FechaDev_To2) ) )
            {
               AV13GridStateDynamicFilter.gxTpr_Dsc = "Fecha Dev";
               AV13GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV163CRO_FechaDev2, 2, "/");
               AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
               // The row 2 date ranges use their own start and end variables and are formatted the
               // same way as row 1's, with code 2 and "/".
               AV13GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV164CRO_FechaDev_To2, 2, "/");
            }
            else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "CRO_FECHAFACT") == 0 && ( ! (DateTime.MinValue==AV178CRO_FechaFact2) || ! (DateTime.MinValue==AV179CRO_FechaFact_To2) ) )
            {
               AV13GridStateDynamicFilter.gxTpr_Dsc = "Fecha Fact";
               AV13GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV178CRO_FechaFact2, 2, "/");
               AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
               AV13GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV179CRO_FechaFact_To2, 2, "/");
            }
            else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "CRO_FECHAFACTGAR") == 0 && ( ! (DateTime.MinValue==AV180CRO_FechaFactGar2) || ! (DateTime.MinValue==AV181CRO_FechaFactGar_To2) ) )
            {
               AV13GridStateDynamicFilter.gxTpr_Dsc = "Fecha Fact Gar";
               AV13GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV180CRO_FechaFactGar2, 2, "/");
               AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
               AV13GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV181CRO_FechaFactGar_To2, 2, "/");
            }
            else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "CRO_FECHAGDD") == 0 && ( ! (DateTime.MinValue==AV182CRO_FechaGdd2) || ! (DateTime.MinValue==AV183CRO_FechaGdd_To2) ) )
            {
               AV13GridStateDynamicFilter.gxTpr_Dsc = "Fecha Gdd";
               AV13GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV182CRO_FechaGdd2, 2, "/");
               AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
               AV13GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV183CRO_FechaGdd_To2, 2, "/");
            }
            else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "CRO_FECHAORDEN") == 0 && ( ! (DateTime.MinValue==AV184CRO_FechaOrden2) || ! (DateTime.MinValue==AV185CRO_FechaOrden_To2) ) )
            {
               AV13GridStateDynamicFilter.gxTpr_Dsc = "Fecha Orden";
               AV13GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV184CRO_FechaOrden2, 2, "/");
               AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
               AV13GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV185CRO_FechaOrden_To2, 2, "/");
            }
            else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "CRO_CARGAFECHA") == 0 && ( ! (DateTime.MinValue==AV87CRO_CargaFecha2) || ! (DateTime.MinValue==AV88CRO_CargaFecha_To2) ) )
            {
               // Row 2's Carga Fecha uses the AV87 and AV88 pair. Carga Hora and Carga Usuario
               // below use AV89 and AV86.
               AV13GridStateDynamicFilter.gxTpr_Dsc = "Carga Fecha";
               AV13GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV87CRO_CargaFecha2, 2, "/");
               AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
               AV13GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV88CRO_CargaFecha_To2, 2, "/");
            }
            else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "CRO_CARGAHORA") == 0 && ! String.IsNullOrEmpty(StringUtil.RTrim( AV89CRO_CargaHora2)) )
            {
               AV13GridStateDynamicFilter.gxTpr_Dsc = "Carga Hora";
               AV13GridStateDynamicFilter.gxTpr_Value = AV89CRO_CargaHora2;
               AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
            }
            else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "CRO_CARGAUSUARIO") == 0 && ! String.IsNullOrEmpty(StringUtil.RTrim( AV86CRO_CargaUsuario2)) )
            {
               AV13GridStateDynamicFilter.gxTpr_Dsc = "Carga Usuario";
               AV13GridStateDynamicFilter.gxTpr_Value = AV86CRO_CargaUsuario2;
               AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
            }
            // This is the same keep-or-drop rule as row 1. Because AV28DynamicFiltersRemoving
            // applies to all rows at once, a removal keeps every enabled row.
            if ( AV28DynamicFiltersRemoving || ! String.IsNullOrEmpty(StringUtil.RTrim( AV13GridStateDynamicFilter.gxTpr_Value)) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV13GridStateDynamicFilter.gxTpr_Valueto)) )
            {
               // Row 2's entry goes in after row 1's, if row 1 was added. When the first row is
               // ignored, it becomes the first item.
               AV11GridState.gxTpr_Dynamicfilters.Add(AV13GridStateDynamicFilter, 0);
            }
         }
         // Row 3 is processed only when its enabled flag is set. It reads the variables suffixed 3
         // and AV26DynamicFiltersOperator3.
         if ( AV24DynamicFiltersEnabled3 )
         {
            // A fresh object for the third row, for the same reason as rows 1 and 2.
            AV13GridStateDynamicFilter = new GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_DynamicFilter(context);
            // The selector is stored first so that a row being removed can still keep its chosen
            // field.
            AV13GridStateDynamicFilter.gxTpr_Selected = AV25DynamicFiltersSelector3;
            // The chain is identical to rows 1 and 2. The first branch with a matching selector
            // and a non-empty input wins.
            if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "CRO_VELRANEX") == 0 && ! String.IsNullOrEmpty(StringUtil.RTrim( AV90CRO_VELRANEX3)) )
            {
               AV13GridStateDynamicFilter.gxTpr_Dsc = "VELRANEX";
               AV13GridStateDynamicFilter.gxTpr_Value = AV90CRO_VELRANEX3;
               AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
            }
            else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "CRO_NUMOT") == 0 && ! String.IsNullOrEmpty(StringUtil.RTrim( AV91CRO_NumOT3)) )
            {
               AV13GridStateDynamicFilter.gxTpr_Dsc = "Número OT";
               AV13GridStateDynamicFilter.gxTpr_Value = AV91CRO_NumOT3;
               AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
            }
            else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "CRO_TIPOOT") == 0 && ! String.IsNullOrEmpty(StringUtil.RTrim( AV92CRO_TipoOT3)) )
            {
               AV13GridStateDynamicFilter.gxTpr_Dsc = "Tipo OT";
               AV13GridStateDynamicFilter.gxTpr_Value = AV92CRO_TipoOT3;
               AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
            }
            else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "CRO_CLIENTE") == 0 && ! String.IsNullOrEmpty(StringUtil.RTrim( AV27CRO_Cliente3)) )
            {
               AV13GridStateDynamicFilter.gxTpr_Dsc = "Cliente";
               AV13GridStateDynamicFilter.gxTpr_Value = AV27CRO_Cliente3;
               AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
            }
            else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "CRO_PATENTE") == 0 && ! String.IsNullOrEmpty(StringUtil.RTrim( AV93CRO_Patente3)) )
            {
               AV13GridStateDynamicFilter.gxTpr_Dsc = "Patente";
               AV13GridStateDynamicFilter.gxTpr_Value = AV93CRO_Patente3;
               AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
            }
            else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "CRO_MARCACOMP") == 0 && ! String.IsNullOrEmpty(StringUtil.RTrim( AV94CRO_MarcaComp3)) )
            {
               AV13GridStateDynamicFilter.gxTpr_Dsc = "Marca Comp";
               AV13GridStateDynamicFilter.gxTpr_Value = AV94CRO_MarcaComp3;
               AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
            }
            else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "CRO_MODELOCOD") == 0 && ! String.IsNullOrEmpty(StringUtil.RTrim( AV95CRO_ModeloCod3)) )
            {
               AV13GridStateDynamicFilter.gxTpr_Dsc = "Modelo Cod";
               AV13GridStateDynamicFilter.gxTpr_Value = AV95CRO_ModeloCod3;
               AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
            }
            else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "CRO_TOTALREB") == 0 && ! String.IsNullOrEmpty(StringUtil.RTrim( AV96CRO_TotalREB3)) )
            {
               AV13GridStateDynamicFilter.gxTpr_Dsc = "Total Reb";
               AV13GridStateDynamicFilter.gxTpr_Value = AV96CRO_TotalREB3;
               AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
            }
            else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "CRO_TOTALREN") == 0 && ! String.IsNullOrEmpty(StringUtil.RTrim( AV97CRO_TotalREN3)) )
            {
               AV13GridStateDynamicFilter.gxTpr_Dsc = "Total Ren";
               AV13GridStateDynamicFilter.gxTpr_Value = AV97CRO_TotalREN3;
               AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
            }
            else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "CRO_FOLIOINTERNO") == 0 && ! String.IsNullOrEmpty(StringUtil.RTrim( AV98CRO_FolioInterno3)) )
            {
               AV13GridStateDynamicFilter.gxTpr_Dsc = "Folio Interno";
               AV13GridStateDynamicFilter.gxTpr_Value = AV98CRO_FolioInterno3;
               AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
            }
            else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "CRO_HOMOLOGADO") == 0 && ( AV99CRO_Homologado3 != 0 ) )
            {
               AV13GridStateDynamicFilter.gxTpr_Dsc = "Homologado";
               // Same single-character formatting as the other rows. A value of 1 is stored as
               // "1", and zero never reaches this line.
               AV13GridStateDynamicFilter.gxTpr_Value = StringUtil.Str( (decimal)(AV99CRO_Homologado3), 1, 0);
               AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
            }
            else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "CRO_FECHADEV") == 0 && ( ! (DateTime.MinValue==AV165CRO_FechaDev3) || ! (DateTime.MinValue==AV166CRO_FechaDev_To3) ) )
            {
               AV13GridStateDynamicFilter.gxTpr_Dsc = "Fecha Dev";
               AV13GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV165CRO_FechaDev3, 2, "/");
               AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
               // Both bounds are formatted with code 2 and "/", even when the user entered only
               // one of them.
               AV13GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV166CRO_FechaDev_To3, 2, "/");
            }
            else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "CRO_FECHAFACT") == 0 && ( ! (DateTime.MinValue==AV186CRO_FechaFact3) || ! (DateTime.MinValue==AV187CRO_FechaFact_To3) ) )
            {
               AV13GridStateDynamicFilter.gxTpr_Dsc = "Fecha Fact";
               AV13GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV186CRO_FechaFact3, 2, "/");
               AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
               AV13GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV187CRO_FechaFact_To3, 2, "/");
            }
            else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "CRO_FECHAFACTGAR") == 0 && ( ! (DateTime.MinValue==AV188CRO_FechaFactGar3) || ! (DateTime.MinValue==AV189CRO_FechaFactGar_To3) ) )
            {
               AV13GridStateDynamicFilter.gxTpr_Dsc = "Fecha Fact Gar";
               AV13GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV188CRO_FechaFactGar3, 2, "/");
               AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
               AV13GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV189CRO_FechaFactGar_To3, 2, "/");
            }
            else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "CRO_FECHAGDD") == 0 && ( ! (DateTime.MinValue==AV190CRO_FechaGdd3) || ! (DateTime.MinValue==AV191CRO_FechaGdd_To3) ) )
            {
               AV13GridStateDynamicFilter.gxTpr_Dsc = "Fecha Gdd";
               AV13GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV190CRO_FechaGdd3, 2, "/");
               AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
               AV13GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV191CRO_FechaGdd_To3, 2, "/");
            }
            else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "CRO_FECHAORDEN") == 0 && ( ! (DateTime.MinValue==AV192CRO_FechaOrden3) || ! (DateTime.MinValue==AV193CRO_FechaOrden_To3) ) )
            {
               AV13GridStateDynamicFilter.gxTpr_Dsc = "Fecha Orden";
               AV13GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV192CRO_FechaOrden3, 2, "/");
               AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
               AV13GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV193CRO_FechaOrden_To3, 2, "/");
            }
            else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "CRO_CARGAFECHA") == 0 && ( ! (DateTime.MinValue==AV101CRO_CargaFecha3) || ! (DateTime.MinValue==AV102CRO_CargaFecha_To3) ) )
            {
               // Row 3's Carga Fecha range reads AV101 and AV102. Its Carga Hora and Carga Usuario
               // inputs are AV103 and AV100.
               AV13GridStateDynamicFilter.gxTpr_Dsc = "Carga Fecha";
               AV13GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV101CRO_CargaFecha3, 2, "/");
               AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
               AV13GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV102CRO_CargaFecha_To3, 2, "/");
            }
            else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "CRO_CARGAHORA") == 0 && ! String.IsNullOrEmpty(StringUtil.RTrim( AV103CRO_CargaHora3)) )
            {
               AV13GridStateDynamicFilter.gxTpr_Dsc = "Carga Hora";
               AV13GridStateDynamicFilter.gxTpr_Value = AV103CRO_CargaHora3;
               AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
            }
            else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "CRO_CARGAUSUARIO") == 0 && ! String.IsNullOrEmpty(StringUtil.RTrim( AV100CRO_CargaUsuario3)) )
            {
               // This is the final branch for row 3. An unknown selector leaves the new object
               // with only Selected set.
               AV13GridStateDynamicFilter.gxTpr_Dsc = "Carga Usuario";
               AV13GridStateDynamicFilter.gxTpr_Value = AV100CRO_CargaUsuario3;
               AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
            }
            // This is the last keep-or-drop check. After it runs, the collection holds at most
            // three entries, one per processed row, in row order.
            if ( AV28DynamicFiltersRemoving || ! String.IsNullOrEmpty(StringUtil.RTrim( AV13GridStateDynamicFilter.gxTpr_Value)) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV13GridStateDynamicFilter.gxTpr_Valueto)) )
            {
               // This appends the third row's entry, after which the rebuilt AV11GridState holds
               // the complete current filter set.
               AV11GridState.gxTpr_Dynamicfilters.Add(AV13GridStateDynamicFilter, 0);
            }
         }
      }

   }
}
