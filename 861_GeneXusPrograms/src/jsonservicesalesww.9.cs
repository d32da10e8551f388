/*
 * Holds routines and rendering code of a page that manages a grid of records with up to three
 * dynamic filter rows. S212 rebuilds the grid state's dynamic filter list from per-row fields: a
 * selector, an operator and value fields for each selector. S152 stores a transaction context in
 * the session under "TrnContext". S382 and S392 each call S162 first, stop if it set returnInSub,
 * and then open an export result. wb_table1_27_3L2 writes the HTML for the first filter row and
 * then always calls wb_table2_41_3L2, passing on the same wbgen flag.
 */
using System;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Images;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.WebControls;
using GeneXus.XML;
using System.Xml.Serialization;
using System.Web;
using System.Web.SessionState;
using System.Web.Security;

namespace GeneXus.Programs
{
   public partial class jsonservicesalesww : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Makes one grid state filter entry for each filter row that takes part. Each entry gets the
      /// row's selector, and it gets a description, value text and the row's operator only when the
      /// value for that selector is set. Example: selector "SSOTNUMERO" with AV19SSotNumero1 =
      /// "A12" gives an entry with Dsc "Número", Value "A12" and Operator
      /// AV18DynamicFiltersOperator1. The entry is then added if it has value text or
      /// AV28DynamicFiltersRemoving is true.
      /// </summary>
      protected void S212( )
      {
         /* 'CLEANFILTERS' Routine */
         returnInSub = false;
         // Clearing first means the list reflects only the current rows. Without it, each call
         // would add entries on top of those from earlier calls.
         AV11GridState.gxTpr_Dynamicfilters.Clear();
         // Unlike rows 2 and 3, row 1 has no enabled flag. It is skipped only when
         // AV29DynamicFiltersIgnoreFirst is true, and then the list can hold at most the entries
         // for rows 2 and 3.
         if ( ! AV29DynamicFiltersIgnoreFirst )
         {
            // A new object is needed for each row because AV13GridStateDynamicFilter is reused for
            // all three rows. Changing the object already added would alter that list entry
            // instead of creating a separate one.
            AV13GridStateDynamicFilter = new GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_DynamicFilter(context);
            AV13GridStateDynamicFilter.gxTpr_Selected = AV17DynamicFiltersSelector1;
            // Selectors are matched exactly with StringUtil.StrCmp. A selector that matches no
            // branch leaves Dsc, Value and Valueto unset, so the entry is kept only while
            // removing.
            if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "TBCOUNTRY") == 0 )
            {
               // Text values are tested after RTrim, so a value made only of spaces counts as
               // empty and leaves the entry without a value or operator.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV245tbCountry1)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Pais";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV245tbCountry1;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
               }
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "CCSGRUPOID") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV221VELRANEXGrupoID1)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Sistema";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV221VELRANEXGrupoID1;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
               }
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "SSOTEMPRESAID") == 0 )
            {
               // Numeric ids treat 0 as "not set". A filter on id 0 can never be expressed and
               // produces no value.
               if ( ! (0==AV275SSotEmpresaId1) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Empresa ID";
                  // The id is turned into text by StringUtil.Str with length 10 and 0 decimals. A
                  // non-zero id therefore always yields non-blank Value text, and the entry passes
                  // the keep test at the end of the row.
                  AV13GridStateDynamicFilter.gxTpr_Value = StringUtil.Str( (decimal)(AV275SSotEmpresaId1), 10, 0);
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
               }
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "SSOTSUCURSALID") == 0 )
            {
               // Same zero-means-unset rule as the empresa id, using this row's sucursal field.
               if ( ! (0==AV222SSotSucursalId1) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Sucursal ID";
                  AV13GridStateDynamicFilter.gxTpr_Value = StringUtil.Str( (decimal)(AV222SSotSucursalId1), 10, 0);
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
               }
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "SSOTRECORDID") == 0 )
            {
               // Record id is a text field, so it is copied as is with no number formatting.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV223SSotRecordId1)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "OT Record ID";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV223SSotRecordId1;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
               }
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "SSOTNUMERO") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV19SSotNumero1)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Número";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV19SSotNumero1;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
               }
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "SSOT_HOMOLOGADO") == 0 )
            {
               // Zero means unset here too, so only non-zero homologado values become filter
               // entries.
               if ( ! (0==AV224SSot_Homologado1) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Homologado";
                  // Length 1 with 0 decimals is sized for a single digit, e.g. 1 becomes "1".
                  AV13GridStateDynamicFilter.gxTpr_Value = StringUtil.Str( (decimal)(AV224SSot_Homologado1), 1, 0);
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
               }
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "SSOTPROCESOFECHAENVIO") == 0 )
            {
               // A date range counts as set when either bound differs from DateTime.MinValue. Both
               // bounds are then written, so a range with only an end date still fills Value from
               // the unset start date.
               if ( ( AV246SSotProcesoFechaEnvio1 != DateTime.MinValue ) || ( AV247SSotProcesoFechaEnvio_To1 != DateTime.MinValue ) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Fecha Envio";
                  // The lower bound goes into Value and the upper bound into Valueto, both through
                  // DToC with format 2 and a "/" separator. Date filters are the only ones that
                  // fill Valueto.
                  AV13GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV246SSotProcesoFechaEnvio1, 2, "/");
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
                  AV13GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV247SSotProcesoFechaEnvio_To1, 2, "/");
               }
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "SSOTFECHAINGRESOTALLER") == 0 )
            {
               // Same either-bound rule as the envio range, using the ingreso taller pair of
               // fields.
               if ( ( AV248SSotFechaIngresoTaller1 != DateTime.MinValue ) || ( AV249SSotFechaIngresoTaller_To1 != DateTime.MinValue ) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Fecha Ingreso Taller";
                  AV13GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV248SSotFechaIngresoTaller1, 2, "/");
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
                  AV13GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV249SSotFechaIngresoTaller_To1, 2, "/");
               }
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "SSOTFECHADOCUMENTO") == 0 )
            {
               // Same either-bound rule, using the documento pair of fields.
               if ( ( AV250SSotFechaDocumento1 != DateTime.MinValue ) || ( AV251SSotFechaDocumento_To1 != DateTime.MinValue ) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Fecha Documento";
                  AV13GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV250SSotFechaDocumento1, 2, "/");
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
                  AV13GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV251SSotFechaDocumento_To1, 2, "/");
               }
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "SSOTCARGAFECHA") == 0 )
            {
               // Same either-bound rule, using the carga fecha pair of fields.
               if ( ( AV225SSotCargaFecha1 != DateTime.MinValue ) || ( AV226SSotCargaFecha_To1 != DateTime.MinValue ) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Fecha Carga";
                  AV13GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV225SSotCargaFecha1, 2, "/");
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
                  AV13GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV226SSotCargaFecha_To1, 2, "/");
               }
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "SSOTCARGAHORA") == 0 )
            {
               // SSOTCARGAHORA is held as text, so it follows the blank-string test and is copied
               // without date conversion.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV227SSotCargaHora1)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Fecha Hora Carga";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV227SSotCargaHora1;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
               }
            }
            // Keep test. While AV28DynamicFiltersRemoving is true, even a blank entry is added, so
            // the row still appears in the list. Otherwise a row with neither Value nor Valueto
            // text is dropped.
            if ( ( AV28DynamicFiltersRemoving ) || ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV13GridStateDynamicFilter.gxTpr_Value)) ) || ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV13GridStateDynamicFilter.gxTpr_Valueto)) ) )
            {
               AV11GridState.gxTpr_Dynamicfilters.Add(AV13GridStateDynamicFilter, 0);
            }
         }
         // Row 2 takes part only when AV20DynamicFiltersEnabled2 is true, whatever its selector
         // and values hold. Its values come from the fields ending in 2, and its operator is
         // AV22DynamicFiltersOperator2.
         if ( AV20DynamicFiltersEnabled2 )
         {
            // A fresh object again, so the row 1 entry already in the list is not overwritten.
            AV13GridStateDynamicFilter = new GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_DynamicFilter(context);
            AV13GridStateDynamicFilter.gxTpr_Selected = AV21DynamicFiltersSelector2;
            if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "TBCOUNTRY") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV252tbCountry2)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Pais";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV252tbCountry2;
                  // The operator is set only inside a branch whose value is present, so an entry
                  // without a value keeps the object's default operator.
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
               }
            }
            else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "CCSGRUPOID") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV228VELRANEXGrupoID2)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Sistema";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV228VELRANEXGrupoID2;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
               }
            }
            else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "SSOTEMPRESAID") == 0 )
            {
               if ( ! (0==AV276SSotEmpresaId2) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Empresa ID";
                  // Same formatting as row 1: length 10 and no decimals for a non-zero id.
                  AV13GridStateDynamicFilter.gxTpr_Value = StringUtil.Str( (decimal)(AV276SSotEmpresaId2), 10, 0);
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
               }
            }
            else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "SSOTSUCURSALID") == 0 )
            {
               if ( ! (0==AV229SSotSucursalId2) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Sucursal ID";
                  AV13GridStateDynamicFilter.gxTpr_Value = StringUtil.Str( (decimal)(AV229SSotSucursalId2), 10, 0);
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
               }
            }
            else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "SSOTRECORDID") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV230SSotRecordId2)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "OT Record ID";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV230SSotRecordId2;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
               }
            }
            else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "SSOTNUMERO") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV23SSotNumero2)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Número";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV23SSotNumero2;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
               }
            }
            else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "SSOT_HOMOLOGADO") == 0 )
            {
               if ( ! (0==AV231SSot_Homologado2) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Homologado";
                  AV13GridStateDynamicFilter.gxTpr_Value = StringUtil.Str( (decimal)(AV231SSot_Homologado2), 1, 0);
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
               }
            }
            else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "SSOTPROCESOFECHAENVIO") == 0 )
            {
               // Row 2 date ranges use the same either-bound rule and write both bounds.
               if ( ( AV253SSotProcesoFechaEnvio2 != DateTime.MinValue ) || ( AV254SSotProcesoFechaEnvio_To2 != DateTime.MinValue ) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Fecha Envio";
                  AV13GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV253SSotProcesoFechaEnvio2, 2, "/");
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
                  AV13GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV254SSotProcesoFechaEnvio_To2, 2, "/");
               }
            }
            else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "SSOTFECHAINGRESOTALLER") == 0 )
            {
               if ( ( AV255SSotFechaIngresoTaller2 != DateTime.MinValue ) || ( AV256SSotFechaIngresoTaller_To2 != DateTime.MinValue ) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Fecha Ingreso Taller";
                  AV13GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV255SSotFechaIngresoTaller2, 2, "/");
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
                  AV13GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV256SSotFechaIngresoTaller_To2, 2, "/");
               }
            }
            else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "SSOTFECHADOCUMENTO") == 0 )
            {
               if ( ( AV257SSotFechaDocumento2 != DateTime.MinValue ) || ( AV258SSotFechaDocumento_To2 != DateTime.MinValue ) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Fecha Documento";
                  AV13GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV257SSotFechaDocumento2, 2, "/");
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
                  AV13GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV258SSotFechaDocumento_To2, 2, "/");
               }
            }
            else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "SSOTCARGAFECHA") == 0 )
            {
               if ( ( AV232SSotCargaFecha2 != DateTime.MinValue ) || ( AV233SSotCargaFecha_To2 != DateTime.MinValue ) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Fecha Carga";
                  AV13GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV232SSotCargaFecha2, 2, "/");
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
                  AV13GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV233SSotCargaFecha_To2, 2, "/");
               }
            }
            else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "SSOTCARGAHORA") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV234SSotCargaHora2)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Fecha Hora Carga";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV234SSotCargaHora2;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
               }
            }
            // The same AV28DynamicFiltersRemoving flag governs all three rows, so removal mode
            // keeps every row that takes part, not just one.
            if ( ( AV28DynamicFiltersRemoving ) || ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV13GridStateDynamicFilter.gxTpr_Value)) ) || ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV13GridStateDynamicFilter.gxTpr_Valueto)) ) )
            {
               AV11GridState.gxTpr_Dynamicfilters.Add(AV13GridStateDynamicFilter, 0);
            }
         }
         // Row 3 is gated by AV24DynamicFiltersEnabled3 alone. It can be enabled while row 2 is
         // disabled, and then the list holds entries for rows 1 and 3 only.
         if ( AV24DynamicFiltersEnabled3 )
         {
            // A new object keeps the row 3 entry separate from those already added for rows 1 and
            // 2.
            AV13GridStateDynamicFilter = new GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_DynamicFilter(context);
            AV13GridStateDynamicFilter.gxTpr_Selected = AV25DynamicFiltersSelector3;
            if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "TBCOUNTRY") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV259tbCountry3)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Pais";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV259tbCountry3;
                  // Row 3 entries use AV26DynamicFiltersOperator3, so each row can carry its own
                  // operator.
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
               }
            }
            else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "CCSGRUPOID") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV235VELRANEXGrupoID3)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Sistema";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV235VELRANEXGrupoID3;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
               }
            }
            else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "SSOTEMPRESAID") == 0 )
            {
               if ( ! (0==AV277SSotEmpresaId3) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Empresa ID";
                  AV13GridStateDynamicFilter.gxTpr_Value = StringUtil.Str( (decimal)(AV277SSotEmpresaId3), 10, 0);
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
               }
            }
            else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "SSOTSUCURSALID") == 0 )
            {
               if ( ! (0==AV236SSotSucursalId3) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Sucursal ID";
                  AV13GridStateDynamicFilter.gxTpr_Value = StringUtil.Str( (decimal)(AV236SSotSucursalId3), 10, 0);
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
               }
            }
            else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "SSOTRECORDID") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV237SSotRecordId3)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "OT Record ID";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV237SSotRecordId3;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
               }
            }
            else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "SSOTNUMERO") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV27SSotNumero3)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Número";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV27SSotNumero3;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
               }
            }
            else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "SSOT_HOMOLOGADO") == 0 )
            {
               if ( ! (0==AV238SSot_Homologado3) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Homologado";
                  AV13GridStateDynamicFilter.gxTpr_Value = StringUtil.Str( (decimal)(AV238SSot_Homologado3), 1, 0);
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
               }
            }
            else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "SSOTPROCESOFECHAENVIO") == 0 )
            {
               // Same either-bound date rule as the other rows, using the fields ending in 3.
               if ( ( AV260SSotProcesoFechaEnvio3 != DateTime.MinValue ) || ( AV261SSotProcesoFechaEnvio_To3 != DateTime.MinValue ) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Fecha Envio";
                  AV13GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV260SSotProcesoFechaEnvio3, 2, "/");
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
                  AV13GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV261SSotProcesoFechaEnvio_To3, 2, "/");
               }
            }
            else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "SSOTFECHAINGRESOTALLER") == 0 )
            {
               if ( ( AV262SSotFechaIngresoTaller3 != DateTime.MinValue ) || ( AV263SSotFechaIngresoTaller_To3 != DateTime.MinValue ) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Fecha Ingreso Taller";
                  AV13GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV262SSotFechaIngresoTaller3, 2, "/");
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
                  AV13GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV263SSotFechaIngresoTaller_To3, 2, "/");
               }
            }
            else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "SSOTFECHADOCUMENTO") == 0 )
            {
               if ( ( AV264SSotFechaDocumento3 != DateTime.MinValue ) || ( AV265SSotFechaDocumento_To3 != DateTime.MinValue ) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Fecha Documento";
                  AV13GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV264SSotFechaDocumento3, 2, "/");
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
                  AV13GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV265SSotFechaDocumento_To3, 2, "/");
               }
            }
            else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "SSOTCARGAFECHA") == 0 )
            {
               if ( ( AV239SSotCargaFecha3 != DateTime.MinValue ) || ( AV240SSotCargaFecha_To3 != DateTime.MinValue ) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Fecha Carga";
                  AV13GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV239SSotCargaFecha3, 2, "/");
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
                  AV13GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV240SSotCargaFecha_To3, 2, "/");
               }
            }
            else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "SSOTCARGAHORA") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV241SSotCargaHora3)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Fecha Hora Carga";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV241SSotCargaHora3;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
               }
            }
            // The final keep test for row 3. After this, the list holds between zero and three
            // entries.
            if ( ( AV28DynamicFiltersRemoving ) || ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV13GridStateDynamicFilter.gxTpr_Value)) ) || ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV13GridStateDynamicFilter.gxTpr_Valueto)) ) )
            {
               AV11GridState.gxTpr_Dynamicfilters.Add(AV13GridStateDynamicFilter, 0);
            }
         }
      }

      /// <summary>
      /// Builds a transaction context that records this page as the caller and saves it to the
      /// session as XML under "TrnContext". It overwrites any value already stored under that key.
      /// </summary>
      protected void S152( )
      {
         /* 'CHECKFILTERSTATE FROM PARENT' Routine */
         returnInSub = false;
         AV9TrnContext = new GeneXus.Programs.wwpbaseobjects.SdtWWPTransactionContext(context);
         // The caller object is the program name held in AV280Pgmname.
         AV9TrnContext.gxTpr_Callerobject = AV280Pgmname;
         AV9TrnContext.gxTpr_Callerondelete = true;
         // The caller URL joins the script name and query string with "?". For example,
         // "/app/page.aspx" and "a=1" give "/app/page.aspx?a=1". An empty query string leaves a
         // trailing "?".
         AV9TrnContext.gxTpr_Callerurl = AV8HTTPRequest.ScriptName+"?"+AV8HTTPRequest.QueryString;
         AV9TrnContext.gxTpr_Transactionname = "JsonServiceSales";
         // ToXml(false, true, "", "") serializes the context, and the session stores the resulting
         // string.
         AV36Session.Set("TrnContext", AV9TrnContext.ToXml(false, true, "", ""));
      }

      /// <summary>
      /// Runs the Excel export and, on success, sends the browser to the produced file. On failure,
      /// it shows the returned error message instead.
      /// </summary>
      protected void S382( )
      {
         /* 'ACTIONEXPORTEXCEL' Routine */
         returnInSub = false;
         // S162 must run before the export. If it sets returnInSub, the export is not attempted.
         S162( ) ;
         if (returnInSub) return;
         // The export procedure returns both a file name and an error message through out
         // parameters. The file name decides which path is taken.
         new jsonservicesaleswwexport(context ).execute( out  AV30ExcelFilename, out  AV31ErrorMessage) ;
         // An empty file name is treated as failure. Any non-empty name counts as success, even if
         // an error message was also returned.
         if ( StringUtil.StrCmp(AV30ExcelFilename, "") != 0 )
         {
            CallWebObject(formatLink(AV30ExcelFilename) );
            // wjLocDisableFrm is set to 0 on this path. The CSV path sets it to 2.
            context.wjLocDisableFrm = 0;
         }
         else
         {
            // Adds the error text to the page's message list, and no navigation happens.
            GX_msglist.addItem(AV31ErrorMessage);
         }
      }

      /// <summary>
      /// Runs the CSV export by navigating straight to the CSV export page. Unlike the Excel path,
      /// it receives no file name or error, so nothing here can report a failure.
      /// </summary>
      protected void S392( )
      {
         /* 'ACTIONEXPORTCSV' Routine */
         returnInSub = false;
         // The same S162 step and early exit as the Excel export, so both exports handle it the
         // same way.
         S162( ) ;
         if (returnInSub) return;
         CallWebObject(formatLink("jsonservicesaleswwexportcsv.aspx") );
         // Sets wjLocDisableFrm to 2, unlike the 0 used after the Excel file link.
         context.wjLocDisableFrm = 2;
      }

      /// <summary>
      /// With wbgen true, writes the filters table start, its first row and cell, nested flex divs,
      /// the "Buscar en" label, the selector combobox bound to AV17DynamicFiltersSelector1 and the
      /// "valor" label. It then opens a div and calls wb_table2_41_3L2(true). With wbgen false, it
      /// writes nothing and only calls wb_table2_41_3L2(false). The table, row, cell and most divs
      /// opened here are still open when the method returns.
      /// </summary>
      protected void wb_table1_27_3L2( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            // sStyleString is reset to empty just before use, so no style left over from earlier
            // rendering reaches this table.
            GxWebStd.gx_table_start( context, tblTablefilters_Internalname, tblTablefilters_Internalname, "", "", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            /* Div Control */
            GxWebStd.gx_div_start( context, divTabledynamicfilters_Internalname, 1, 0, "px", 0, "px", "TableDynamicFiltersFlex", "left", "top", " data-gx-flex ", "flex-direction:column;", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "DynRowVisible", "left", "top", "", "flex-grow:1;", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, divTabledynamicfiltersrow1_Internalname, 1, 0, "px", 0, "px", "Flex", "left", "top", " data-gx-flex ", "", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "", "left", "top", "", "flex-grow:1;", "div");
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblDynamicfiltersprefix1_Internalname, "Buscar en", "", "", lblDynamicfiltersprefix1_Jsonclick, "'"+""+"'"+",false,"+"''", "", "DataFilterDescriptionPrefix", 0, "", 1, 1, 0, 0, "HLP_JsonServiceSalesWW.htm");
            /* Div Control */
            GxWebStd.gx_div_end( context, "left", "top", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "", "left", "top", "", "flex-grow:1;", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", " gx-attribute", "left", "top", "", "", "div");
            // Writes the selector's label element with a width of 25%.
            GxWebStd.gx_label_element( context, cmbavDynamicfiltersselector1_Internalname, "Dynamic Filters Selector1", "gx-form-item AttributeLabel", 0, true, "width: 25%;");
            /* ComboBox */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 37,'',false,'"+sGXsfl_238_idx+"',0)\"" ;
            // Renders the selector with the current value of AV17DynamicFiltersSelector1 after
            // RTrim. Its onfocus and onblur handlers carry control number 37 and the current grid
            // row index sGXsfl_238_idx. Its event string names EVDYNAMICFILTERSSELECTOR1.CLICK.
            GxWebStd.gx_combobox_ctrl1( context, cmbavDynamicfiltersselector1, cmbavDynamicfiltersselector1_Internalname, StringUtil.RTrim( AV17DynamicFiltersSelector1), 1, cmbavDynamicfiltersselector1_Jsonclick, 5, "'"+""+"'"+",false,"+"'"+"EVDYNAMICFILTERSSELECTOR1.CLICK."+"'", "svchar", "", 1, cmbavDynamicfiltersselector1.Enabled, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,37);\"", "", true, 1, "HLP_JsonServiceSalesWW.htm");
            // CurrentValue is set only after rendering. It is trimmed the same way as the rendered
            // value, so both agree.
            cmbavDynamicfiltersselector1.CurrentValue = StringUtil.RTrim( AV17DynamicFiltersSelector1);
            // Sends the combobox's list of values to the client as its "Values" property.
            AssignProp("", false, cmbavDynamicfiltersselector1_Internalname, "Values", (String)(cmbavDynamicfiltersselector1.ToJavascriptSource()), true);
            /* Div Control */
            GxWebStd.gx_div_end( context, "left", "top", "div");
            /* Div Control */
            GxWebStd.gx_div_end( context, "left", "top", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "", "left", "top", "", "flex-grow:1;", "div");
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblDynamicfiltersmiddle1_Internalname, "valor", "", "", lblDynamicfiltersmiddle1_Jsonclick, "'"+""+"'"+",false,"+"''", "", "DataFilterDescription", 0, "", 1, 1, 0, 0, "HLP_JsonServiceSalesWW.htm");
            /* Div Control */
            GxWebStd.gx_div_end( context, "left", "top", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "", "left", "top", "", "flex-grow:1;", "div");
            // This call runs inside the last opened div, so the nested table's markup falls within
            // it.
            wb_table2_41_3L2( true) ;
         }
         else
         {
            // The nested table is still called when not generating, so its wbgen false branch runs
            // on the same pass.
            wb_table2_41_3L2( false) ;
         }
      }

   }

}
