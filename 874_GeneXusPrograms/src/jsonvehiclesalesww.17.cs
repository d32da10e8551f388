/*
 * Rebuilds the grid state's list of dynamic filters from up to three filter rows, which the page
 * holds in separate numbered variable sets (suffix 1, 2 and 3). For each row it takes, it creates
 * a new filter entry and records the row's selector. It then compares that selector against
 * nineteen fixed keys; the first key that matches and has a non-empty value copies a display
 * label, the value text and the row's operator into the entry. Date-range keys also fill a second
 * "to" value. The entry is appended to AV11GridState only when it carries some value or when
 * AV28DynamicFiltersRemoving is set. Row 1 can be skipped with AV29DynamicFiltersIgnoreFirst, and
 * rows 2 and 3 are taken only when their enabled flags are true.
 */
#pragma warning disable 219
using GeneXus.Cryptography;
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Http.Server;
using System.Data.SqlClient;
using System.Data.Common;
using Connections = GeneXus.Data.Connections;
using GeneXus.Data.ADO;
using GeneXus.Http;
using WorkWithPlusCommon;
using WorkWithPlus;
using WorkWithPlusUtilities;
using GeneXus.Programs;
using GeneXus.Programs.jsonvehiclesalesww_services;
   
namespace GeneXus.Programs {
   public partial class jsonvehiclesalesww : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Takes no arguments and returns nothing: it reads the page's filter variables and writes
      /// the result into AV11GridState.gxTpr_Dynamicfilters. The collection is rebuilt from scratch
      /// on every call, so callers that saved the grid state earlier must call this again after any
      /// filter variable changes.
      /// </summary>
      protected void S212( )
      {
         // Cleared on entry. Nothing later in this routine sets it again, so the flag always
         // leaves here as false.
         returnInSub = false;
         // Emptying the list first keeps repeated calls from piling up entries. For example, three
         // calls with one active row leave exactly one entry, not three.
         AV11GridState.gxTpr_Dynamicfilters.Clear();
         // With the ignore flag set, row 1 contributes nothing at all, not even a placeholder. The
         // list then starts with row 2's entry when row 2 is enabled, so list positions no longer
         // line up with row numbers.
         if ( ! AV29DynamicFiltersIgnoreFirst )
         {
            // A fresh object for each row means every row starts with empty label, value, operator
            // and range fields. Nothing is carried over from the row handled before it.
            AV13GridStateDynamicFilter = new GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_DynamicFilter(context);
            // The selector is stored before any matching is done. An entry whose selector matches
            // no key, or whose value is blank, still holds the selector but nothing else.
            AV13GridStateDynamicFilter.gxTpr_Selected = AV17DynamicFiltersSelector1;
            // StrCmp needs an exact match of the key. RTrim means a value of only spaces counts as
            // empty. For example, a country of "   " trims to "", so this branch is skipped and
            // the entry's value stays unset.
            if ( ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "TBCOUNTRY") == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV227tbCountry1)) )
            {
               // The label is fixed text set by this branch, not taken from the selector. The same
               // key always produces the same label in all three rows.
               AV13GridStateDynamicFilter.gxTpr_Dsc = "Pais";
               AV13GridStateDynamicFilter.gxTpr_Value = AV227tbCountry1;
               // Every matching branch copies the row's operator unchanged. How the operator is
               // applied to the value is decided by whatever later reads the grid state, not here.
               AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
            }
            else if ( ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "CCSGRUPOID") == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV201VELRANEXGrupoID1)) )
            {
               // The selector key "CCSGRUPOID" is paired with the variable AV201VELRANEXGrupoID1
               // and the label "Sistema". The key, variable and label do not share a name, so this
               // three-way pairing has to be kept when any one of them is edited.
               AV13GridStateDynamicFilter.gxTpr_Dsc = "Sistema";
               AV13GridStateDynamicFilter.gxTpr_Value = AV201VELRANEXGrupoID1;
               AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
            }
            else if ( ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "VSVTASUCURSALID") == 0 ) && ! ( (0==AV202VSvtaSucursalId1) ) )
            {
               AV13GridStateDynamicFilter.gxTpr_Dsc = "Sucursal ID";
               // The number is turned into text with a width of 10 and 0 decimals. The stored
               // value is this formatted string, not the number, so any reader has to parse it
               // back.
               AV13GridStateDynamicFilter.gxTpr_Value = StringUtil.Str( (decimal)(AV202VSvtaSucursalId1), 10, 0);
               AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
            }
            else if ( ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "VSVTASUCURSAL") == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV228VSvtaSucursal1)) )
            {
               // Sucursal has two keys: VSVTASUCURSALID for the numeric ID and VSVTASUCURSAL for
               // the text value. Each key has its own variable and its own label.
               AV13GridStateDynamicFilter.gxTpr_Dsc = "Sucursal";
               AV13GridStateDynamicFilter.gxTpr_Value = AV228VSvtaSucursal1;
               AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
            }
            else if ( ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "VSRECORDID") == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV203VSRecordId1)) )
            {
               // The record ID is a text field, so it is stored as typed. It only has to be
               // non-blank after trailing spaces are trimmed.
               AV13GridStateDynamicFilter.gxTpr_Dsc = "Record ID";
               AV13GridStateDynamicFilter.gxTpr_Value = AV203VSRecordId1;
               AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
            }
            else if ( ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "VSVTAEMPRESAID") == 0 ) && ! ( (0==AV19VSvtaEmpresaId1) ) )
            {
               AV13GridStateDynamicFilter.gxTpr_Dsc = "Empresa ID";
               // Formatted the same way as the branch ID: width 10, no decimals. An empresa ID of
               // 0 never reaches here because of the zero check above.
               AV13GridStateDynamicFilter.gxTpr_Value = StringUtil.Str( (decimal)(AV19VSvtaEmpresaId1), 10, 0);
               AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
            }
            else if ( ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "VSVTAVENDEDORID") == 0 ) && ! ( (0==AV229VSvtaVendedorId1) ) )
            {
               AV13GridStateDynamicFilter.gxTpr_Dsc = "Vendedor ID";
               // The vendedor ID follows the same numeric pattern: it is skipped when 0 and
               // otherwise formatted to width 10 with no decimals.
               AV13GridStateDynamicFilter.gxTpr_Value = StringUtil.Str( (decimal)(AV229VSvtaVendedorId1), 10, 0);
               AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
            }
            else if ( ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "VSVTAMARCAID") == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV230VSvtaMarcaId1)) )
            {
               AV13GridStateDynamicFilter.gxTpr_Dsc = "Marca ID";
               // The marca ID is kept as text even though it is an ID. It is tested for blankness,
               // not for zero.
               AV13GridStateDynamicFilter.gxTpr_Value = AV230VSvtaMarcaId1;
               AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
            }
            else if ( ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "VSVTAVIN") == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV231VSvtaVin1)) )
            {
               AV13GridStateDynamicFilter.gxTpr_Dsc = "Vin";
               AV13GridStateDynamicFilter.gxTpr_Value = AV231VSvtaVin1;
               AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
            }
            else if ( ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "VSVTACLIENTERUT") == 0 ) && ! ( (0==AV232VSvtaClienteRut1) ) )
            {
               // The cliente RUT is handled as a number here, so a RUT of 0 is treated as "no
               // filter". It is stored as a width-10 string.
               AV13GridStateDynamicFilter.gxTpr_Dsc = "Cliente RUT";
               AV13GridStateDynamicFilter.gxTpr_Value = StringUtil.Str( (decimal)(AV232VSvtaClienteRut1), 10, 0);
               AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
            }
            else if ( ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "VSVTACLIENTERAZONSOCIAL") == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV233VSvtaClienteRazonSocial1)) )
            {
               // The label holds an accented character. It is stored as written, so any comparison
               // against this label has to use the same characters.
               AV13GridStateDynamicFilter.gxTpr_Dsc = "Razón Social";
               AV13GridStateDynamicFilter.gxTpr_Value = AV233VSvtaClienteRazonSocial1;
               AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
            }
            else if ( ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "VSVTAHOMOLOGADO") == 0 ) && ! ( (0==AV207VSvtaHomologado1) ) )
            {
               AV13GridStateDynamicFilter.gxTpr_Dsc = "Homologado";
               // Formatted with a width of 1 and no decimals. For example, a value of 1 is stored
               // as "1".
               AV13GridStateDynamicFilter.gxTpr_Value = StringUtil.Str( (decimal)(AV207VSvtaHomologado1), 1, 0);
               AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
            }
            else if ( ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "VSVTAFECHAENTREGA") == 0 ) && ( ! (DateTime.MinValue==AV234VSvtaFechaEntrega1) || ! (DateTime.MinValue==AV235VSvtaFechaEntrega_To1) ) )
            {
               AV13GridStateDynamicFilter.gxTpr_Dsc = "Fecha Entrega";
               // The "from" date is turned into text with DToC, using format code 2 and "/" as the
               // separator. It is converted even when it is MinValue, because the other end of the
               // range was the one that was set.
               AV13GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV234VSvtaFechaEntrega1, 2, "/");
               AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
               // Range keys are the only branches that set Valueto. For every other key, Valueto
               // stays at its default.
               AV13GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV235VSvtaFechaEntrega_To1, 2, "/");
            }
            else if ( ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "VSVTAFECHADOCUMENTO") == 0 ) && ( ! (DateTime.MinValue==AV236VSvtaFechaDocumento1) || ! (DateTime.MinValue==AV237VSvtaFechaDocumento_To1) ) )
            {
               // The document date range follows the same rules as the delivery date: it is
               // recorded when either end differs from MinValue, and both ends are formatted with
               // DToC(…, 2, "/").
               AV13GridStateDynamicFilter.gxTpr_Dsc = "Fecha Documento";
               AV13GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV236VSvtaFechaDocumento1, 2, "/");
               AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
               AV13GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV237VSvtaFechaDocumento_To1, 2, "/");
            }
            else if ( ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "VSVTACLIENTEFECHANACIMIENTO") == 0 ) && ( ! (DateTime.MinValue==AV238VSvtaClienteFechaNacimiento1) || ! (DateTime.MinValue==AV239VSvtaClienteFechaNacimiento_To1) ) )
            {
               // This range is for the client's birth date. Both ends are converted the same way
               // as the other date ranges.
               AV13GridStateDynamicFilter.gxTpr_Dsc = "Cliente Fecha Nacimiento";
               AV13GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV238VSvtaClienteFechaNacimiento1, 2, "/");
               AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
               AV13GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV239VSvtaClienteFechaNacimiento_To1, 2, "/");
            }
            else if ( ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "VSVTAPROCESOFECHAENVIO") == 0 ) && ( ! (DateTime.MinValue==AV240VSvtaProcesoFechaEnvio1) || ! (DateTime.MinValue==AV241VSvtaProcesoFechaEnvio_To1) ) )
            {
               // This range is for the process send date. Either end being set is enough to enter
               // this branch.
               AV13GridStateDynamicFilter.gxTpr_Dsc = "Proceso Fecha Envio";
               AV13GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV240VSvtaProcesoFechaEnvio1, 2, "/");
               AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
               AV13GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV241VSvtaProcesoFechaEnvio_To1, 2, "/");
            }
            else if ( ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "VSVTAREVERSAFECHADOCUMENTO") == 0 ) && ( ! (DateTime.MinValue==AV242VSvtaReversaFechaDocumento1) || ! (DateTime.MinValue==AV243VSvtaReversaFechaDocumento_To1) ) )
            {
               // This range is for the reversal document date, with the same from/to handling as
               // the other date keys.
               AV13GridStateDynamicFilter.gxTpr_Dsc = "Reversa Fecha Documento";
               AV13GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV242VSvtaReversaFechaDocumento1, 2, "/");
               AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
               AV13GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV243VSvtaReversaFechaDocumento_To1, 2, "/");
            }
            else if ( ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "VSVTACARGAFECHA") == 0 ) && ( ! (DateTime.MinValue==AV204VSvtaCargaFecha1) || ! (DateTime.MinValue==AV205VSvtaCargaFecha_To1) ) )
            {
               // The carga date range is the last date key. Its variables use the 204/205 numbers,
               // unlike the 234–243 numbers of the other row-1 dates.
               AV13GridStateDynamicFilter.gxTpr_Dsc = "Carga Fecha";
               AV13GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV204VSvtaCargaFecha1, 2, "/");
               AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
               AV13GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV205VSvtaCargaFecha_To1, 2, "/");
            }
            else if ( ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "VSVTACARGAHORA") == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV206VSvtaCargaHora1)) )
            {
               AV13GridStateDynamicFilter.gxTpr_Dsc = "Carga Hora";
               AV13GridStateDynamicFilter.gxTpr_Value = AV206VSvtaCargaHora1;
               AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
            }
            // Decides whether the entry is kept. It is kept if removal is in progress, or if Value
            // or Valueto is non-blank after trimming. For example, with removal off and selector
            // "VSVTAVIN" but a blank VIN, both values are empty and row 1 adds nothing. With
            // removal on, the same row adds an entry that holds only its selector.
            if ( (false!=AV28DynamicFiltersRemoving) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV13GridStateDynamicFilter.gxTpr_Value)) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV13GridStateDynamicFilter.gxTpr_Valueto)) )
            {
               // Position argument 0 is passed, and the same call is used for all three rows.
               // Entries are added in row order 1, 2, 3 for each row that passes the check.
               AV11GridState.gxTpr_Dynamicfilters.Add(AV13GridStateDynamicFilter, 0);
            }
         }
         // Unlike row 1, row 2 is gated by its enabled flag and is not affected by
         // AV29DynamicFiltersIgnoreFirst.
         if ( AV20DynamicFiltersEnabled2 )
         {
            // The shared variable is pointed at a new object, so row 2's fields start empty and do
            // not mix with the object created for row 1.
            AV13GridStateDynamicFilter = new GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_DynamicFilter(context);
            AV13GridStateDynamicFilter.gxTpr_Selected = AV21DynamicFiltersSelector2;
            // Row 2 repeats row 1's key list and order, using its own variables (AV244,
            // AV208–AV214, AV245–AV260) and operator AV22DynamicFiltersOperator2.
            if ( ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "TBCOUNTRY") == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV244tbCountry2)) )
            {
               AV13GridStateDynamicFilter.gxTpr_Dsc = "Pais";
               AV13GridStateDynamicFilter.gxTpr_Value = AV244tbCountry2;
               AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
            }
            else if ( ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "CCSGRUPOID") == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV208VELRANEXGrupoID2)) )
            {
               AV13GridStateDynamicFilter.gxTpr_Dsc = "Sistema";
               AV13GridStateDynamicFilter.gxTpr_Value = AV208VELRANEXGrupoID2;
               AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
            }
            else if ( ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "VSVTASUCURSALID") == 0 ) && ! ( (0==AV209VSvtaSucursalId2) ) )
            {
               AV13GridStateDynamicFilter.gxTpr_Dsc = "Sucursal ID";
               // A row-2 branch ID of 42 passes the zero check and is stored as the number 42
               // formatted to a width of 10.
               AV13GridStateDynamicFilter.gxTpr_Value = StringUtil.Str( (decimal)(AV209VSvtaSucursalId2), 10, 0);
               AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
            }
            else if ( ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "VSVTASUCURSAL") == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV245VSvtaSucursal2)) )
            {
               AV13GridStateDynamicFilter.gxTpr_Dsc = "Sucursal";
               AV13GridStateDynamicFilter.gxTpr_Value = AV245VSvtaSucursal2;
               AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
            }
            else if ( ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "VSRECORDID") == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV210VSRecordId2)) )
            {
               AV13GridStateDynamicFilter.gxTpr_Dsc = "Record ID";
               AV13GridStateDynamicFilter.gxTpr_Value = AV210VSRecordId2;
               AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
            }
            else if ( ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "VSVTAEMPRESAID") == 0 ) && ! ( (0==AV23VSvtaEmpresaId2) ) )
            {
               AV13GridStateDynamicFilter.gxTpr_Dsc = "Empresa ID";
               // Uses AV23VSvtaEmpresaId2. Row-2 variables must be kept paired with the row-2
               // selector, or values from one row would be filed under another row's key.
               AV13GridStateDynamicFilter.gxTpr_Value = StringUtil.Str( (decimal)(AV23VSvtaEmpresaId2), 10, 0);
               AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
            }
            else if ( ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "VSVTAVENDEDORID") == 0 ) && ! ( (0==AV246VSvtaVendedorId2) ) )
            {
               AV13GridStateDynamicFilter.gxTpr_Dsc = "Vendedor ID";
               AV13GridStateDynamicFilter.gxTpr_Value = StringUtil.Str( (decimal)(AV246VSvtaVendedorId2), 10, 0);
               AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
            }
            else if ( ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "VSVTAMARCAID") == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV247VSvtaMarcaId2)) )
            {
               AV13GridStateDynamicFilter.gxTpr_Dsc = "Marca ID";
               AV13GridStateDynamicFilter.gxTpr_Value = AV247VSvtaMarcaId2;
               AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
            }
            else if ( ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "VSVTAVIN") == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV248VSvtaVin2)) )
            {
               AV13GridStateDynamicFilter.gxTpr_Dsc = "Vin";
               AV13GridStateDynamicFilter.gxTpr_Value = AV248VSvtaVin2;
               AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
            }
            else if ( ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "VSVTACLIENTERUT") == 0 ) && ! ( (0==AV249VSvtaClienteRut2) ) )
            {
               AV13GridStateDynamicFilter.gxTpr_Dsc = "Cliente RUT";
               AV13GridStateDynamicFilter.gxTpr_Value = StringUtil.Str( (decimal)(AV249VSvtaClienteRut2), 10, 0);
               AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
            }
            else if ( ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "VSVTACLIENTERAZONSOCIAL") == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV250VSvtaClienteRazonSocial2)) )
            {
               AV13GridStateDynamicFilter.gxTpr_Dsc = "Razón Social";
               AV13GridStateDynamicFilter.gxTpr_Value = AV250VSvtaClienteRazonSocial2;
               AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
            }
            else if ( ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "VSVTAHOMOLOGADO") == 0 ) && ! ( (0==AV214VSvtaHomologado2) ) )
            {
               AV13GridStateDynamicFilter.gxTpr_Dsc = "Homologado";
               // Uses the same one-digit width as row 1. Row 2's homologado value is read from
               // AV214VSvtaHomologado2.
               AV13GridStateDynamicFilter.gxTpr_Value = StringUtil.Str( (decimal)(AV214VSvtaHomologado2), 1, 0);
               AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
            }
            else if ( ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "VSVTAFECHAENTREGA") == 0 ) && ( ! (DateTime.MinValue==AV251VSvtaFechaEntrega2) || ! (DateTime.MinValue==AV252VSvtaFechaEntrega_To2) ) )
            {
               AV13GridStateDynamicFilter.gxTpr_Dsc = "Fecha Entrega";
               AV13GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV251VSvtaFechaEntrega2, 2, "/");
               AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
               // Setting Valueto lets the keep-check below add this entry even when only the "to"
               // date was given.
               AV13GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV252VSvtaFechaEntrega_To2, 2, "/");
            }
            else if ( ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "VSVTAFECHADOCUMENTO") == 0 ) && ( ! (DateTime.MinValue==AV253VSvtaFechaDocumento2) || ! (DateTime.MinValue==AV254VSvtaFechaDocumento_To2) ) )
            {
               AV13GridStateDynamicFilter.gxTpr_Dsc = "Fecha Documento";
               AV13GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV253VSvtaFechaDocumento2, 2, "/");
               AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
               AV13GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV254VSvtaFechaDocumento_To2, 2, "/");
            }
            else if ( ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "VSVTACLIENTEFECHANACIMIENTO") == 0 ) && ( ! (DateTime.MinValue==AV255VSvtaClienteFechaNacimiento2) || ! (DateTime.MinValue==AV256VSvtaClienteFechaNacimiento_To2) ) )
            {
               AV13GridStateDynamicFilter.gxTpr_Dsc = "Cliente Fecha Nacimiento";
               AV13GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV255VSvtaClienteFechaNacimiento2, 2, "/");
               AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
               AV13GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV256VSvtaClienteFechaNacimiento_To2, 2, "/");
            }
            else if ( ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "VSVTAPROCESOFECHAENVIO") == 0 ) && ( ! (DateTime.MinValue==AV257VSvtaProcesoFechaEnvio2) || ! (DateTime.MinValue==AV258VSvtaProcesoFechaEnvio_To2) ) )
            {
               AV13GridStateDynamicFilter.gxTpr_Dsc = "Proceso Fecha Envio";
               AV13GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV257VSvtaProcesoFechaEnvio2, 2, "/");
               AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
               AV13GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV258VSvtaProcesoFechaEnvio_To2, 2, "/");
            }
            else if ( ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "VSVTAREVERSAFECHADOCUMENTO") == 0 ) && ( ! (DateTime.MinValue==AV259VSvtaReversaFechaDocumento2) || ! (DateTime.MinValue==AV260VSvtaReversaFechaDocumento_To2) ) )
            {
               AV13GridStateDynamicFilter.gxTpr_Dsc = "Reversa Fecha Documento";
               AV13GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV259VSvtaReversaFechaDocumento2, 2, "/");
               AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
               AV13GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV260VSvtaReversaFechaDocumento_To2, 2, "/");
            }
            else if ( ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "VSVTACARGAFECHA") == 0 ) && ( ! (DateTime.MinValue==AV211VSvtaCargaFecha2) || ! (DateTime.MinValue==AV212VSvtaCargaFecha_To2) ) )
            {
               AV13GridStateDynamicFilter.gxTpr_Dsc = "Carga Fecha";
               AV13GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV211VSvtaCargaFecha2, 2, "/");
               AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
               AV13GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV212VSvtaCargaFecha_To2, 2, "/");
            }
            else if ( ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "VSVTACARGAHORA") == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV213VSvtaCargaHora2)) )
            {
               // This is the last key for row 2. Any other selector leaves the entry holding only
               // its selector.
               AV13GridStateDynamicFilter.gxTpr_Dsc = "Carga Hora";
               AV13GridStateDynamicFilter.gxTpr_Value = AV213VSvtaCargaHora2;
               AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
            }
            // Same keep rule as row 1, using the same shared removal flag. That flag is not split
            // per row, so when it is set, every row that is taken adds an entry.
            if ( (false!=AV28DynamicFiltersRemoving) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV13GridStateDynamicFilter.gxTpr_Value)) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV13GridStateDynamicFilter.gxTpr_Valueto)) )
            {
               // Row 2's entry follows row 1's entry, if there was one. Otherwise it becomes the
               // first entry in the list.
               AV11GridState.gxTpr_Dynamicfilters.Add(AV13GridStateDynamicFilter, 0);
            }
         }
         // Row 3 is taken only when AV24DynamicFiltersEnabled3 is true. It does not check whether
         // row 2 was enabled, so row 3 can be added with row 2 absent.
         if ( AV24DynamicFiltersEnabled3 )
         {
            // A new object again, so row 3 shares no state with the entries added for rows 1 and
            // 2.
            AV13GridStateDynamicFilter = new GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_DynamicFilter(context);
            AV13GridStateDynamicFilter.gxTpr_Selected = AV25DynamicFiltersSelector3;
            // Row 3 mirrors the same keys and order, reading AV261, AV215–AV221, AV262–AV277 and
            // operator AV26DynamicFiltersOperator3.
            if ( ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "TBCOUNTRY") == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV261tbCountry3)) )
            {
               AV13GridStateDynamicFilter.gxTpr_Dsc = "Pais";
               AV13GridStateDynamicFilter.gxTpr_Value = AV261tbCountry3;
               AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
            }
            else if ( ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "CCSGRUPOID") == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV215VELRANEXGrupoID3)) )
            {
               AV13GridStateDynamicFilter.gxTpr_Dsc = "Sistema";
               AV13GridStateDynamicFilter.gxTpr_Value = AV215VELRANEXGrupoID3;
               AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
            }
            else if ( ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "VSVTASUCURSALID") == 0 ) && ! ( (0==AV216VSvtaSucursalId3) ) )
            {
               AV13GridStateDynamicFilter.gxTpr_Dsc = "Sucursal ID";
               // AV216VSvtaSucursalId3 is formatted to width 10 only when it is non-zero.
               AV13GridStateDynamicFilter.gxTpr_Value = StringUtil.Str( (decimal)(AV216VSvtaSucursalId3), 10, 0);
               AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
            }
            else if ( ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "VSVTASUCURSAL") == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV262VSvtaSucursal3)) )
            {
               AV13GridStateDynamicFilter.gxTpr_Dsc = "Sucursal";
               AV13GridStateDynamicFilter.gxTpr_Value = AV262VSvtaSucursal3;
               AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
            }
            else if ( ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "VSRECORDID") == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV217VSRecordId3)) )
            {
               AV13GridStateDynamicFilter.gxTpr_Dsc = "Record ID";
               AV13GridStateDynamicFilter.gxTpr_Value = AV217VSRecordId3;
               AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
            }
            else if ( ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "VSVTAEMPRESAID") == 0 ) && ! ( (0==AV27VSvtaEmpresaId3) ) )
            {
               AV13GridStateDynamicFilter.gxTpr_Dsc = "Empresa ID";
               AV13GridStateDynamicFilter.gxTpr_Value = StringUtil.Str( (decimal)(AV27VSvtaEmpresaId3), 10, 0);
               AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
            }
            else if ( ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "VSVTAVENDEDORID") == 0 ) && ! ( (0==AV263VSvtaVendedorId3) ) )
            {
               AV13GridStateDynamicFilter.gxTpr_Dsc = "Vendedor ID";
               AV13GridStateDynamicFilter.gxTpr_Value = StringUtil.Str( (decimal)(AV263VSvtaVendedorId3), 10, 0);
               AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
            }
            else if ( ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "VSVTAMARCAID") == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV264VSvtaMarcaId3)) )
            {
               AV13GridStateDynamicFilter.gxTpr_Dsc = "Marca ID";
               AV13GridStateDynamicFilter.gxTpr_Value = AV264VSvtaMarcaId3;
               AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
            }
            else if ( ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "VSVTAVIN") == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV265VSvtaVin3)) )
            {
               AV13GridStateDynamicFilter.gxTpr_Dsc = "Vin";
               AV13GridStateDynamicFilter.gxTpr_Value = AV265VSvtaVin3;
               AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
            }
            else if ( ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "VSVTACLIENTERUT") == 0 ) && ! ( (0==AV266VSvtaClienteRut3) ) )
            {
               AV13GridStateDynamicFilter.gxTpr_Dsc = "Cliente RUT";
               AV13GridStateDynamicFilter.gxTpr_Value = StringUtil.Str( (decimal)(AV266VSvtaClienteRut3), 10, 0);
               AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
            }
            else if ( ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "VSVTACLIENTERAZONSOCIAL") == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV267VSvtaClienteRazonSocial3)) )
            {
               AV13GridStateDynamicFilter.gxTpr_Dsc = "Razón Social";
               AV13GridStateDynamicFilter.gxTpr_Value = AV267VSvtaClienteRazonSocial3;
               AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
            }
            else if ( ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "VSVTAHOMOLOGADO") == 0 ) && ! ( (0==AV221VSvtaHomologado3) ) )
            {
               AV13GridStateDynamicFilter.gxTpr_Dsc = "Homologado";
               // The one-digit format is used here too, for AV221VSvtaHomologado3.
               AV13GridStateDynamicFilter.gxTpr_Value = StringUtil.Str( (decimal)(AV221VSvtaHomologado3), 1, 0);
               AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
            }
            else if ( ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "VSVTAFECHAENTREGA") == 0 ) && ( ! (DateTime.MinValue==AV268VSvtaFechaEntrega3) || ! (DateTime.MinValue==AV269VSvtaFechaEntrega_To3) ) )
            {
               AV13GridStateDynamicFilter.gxTpr_Dsc = "Fecha Entrega";
               // Row 3's delivery date range reads AV268 and AV269. As in rows 1 and 2, either end
               // alone is enough.
               AV13GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV268VSvtaFechaEntrega3, 2, "/");
               AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
               // Valueto is filled from AV269VSvtaFechaEntrega_To3 even when that end is MinValue,
               // because the branch only needs one end to be set.
               AV13GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV269VSvtaFechaEntrega_To3, 2, "/");
            }
            else if ( ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "VSVTAFECHADOCUMENTO") == 0 ) && ( ! (DateTime.MinValue==AV270VSvtaFechaDocumento3) || ! (DateTime.MinValue==AV271VSvtaFechaDocumento_To3) ) )
            {
               AV13GridStateDynamicFilter.gxTpr_Dsc = "Fecha Documento";
               AV13GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV270VSvtaFechaDocumento3, 2, "/");
               AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
               AV13GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV271VSvtaFechaDocumento_To3, 2, "/");
            }
            else if ( ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "VSVTACLIENTEFECHANACIMIENTO") == 0 ) && ( ! (DateTime.MinValue==AV272VSvtaClienteFechaNacimiento3) || ! (DateTime.MinValue==AV273VSvtaClienteFechaNacimiento_To3) ) )
            {
               AV13GridStateDynamicFilter.gxTpr_Dsc = "Cliente Fecha Nacimiento";
               AV13GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV272VSvtaClienteFechaNacimiento3, 2, "/");
               AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
               AV13GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV273VSvtaClienteFechaNacimiento_To3, 2, "/");
            }
            else if ( ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "VSVTAPROCESOFECHAENVIO") == 0 ) && ( ! (DateTime.MinValue==AV274VSvtaProcesoFechaEnvio3) || ! (DateTime.MinValue==AV275VSvtaProcesoFechaEnvio_To3) ) )
            {
               AV13GridStateDynamicFilter.gxTpr_Dsc = "Proceso Fecha Envio";
               AV13GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV274VSvtaProcesoFechaEnvio3, 2, "/");
               AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
               AV13GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV275VSvtaProcesoFechaEnvio_To3, 2, "/");
            }
            else if ( ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "VSVTAREVERSAFECHADOCUMENTO") == 0 ) && ( ! (DateTime.MinValue==AV276VSvtaReversaFechaDocumento3) || ! (DateTime.MinValue==AV277VSvtaReversaFechaDocumento_To3) ) )
            {
               AV13GridStateDynamicFilter.gxTpr_Dsc = "Reversa Fecha Documento";
               AV13GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV276VSvtaReversaFechaDocumento3, 2, "/");
               AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
               AV13GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV277VSvtaReversaFechaDocumento_To3, 2, "/");
            }
            else if ( ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "VSVTACARGAFECHA") == 0 ) && ( ! (DateTime.MinValue==AV218VSvtaCargaFecha3) || ! (DateTime.MinValue==AV219VSvtaCargaFecha_To3) ) )
            {
               AV13GridStateDynamicFilter.gxTpr_Dsc = "Carga Fecha";
               AV13GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV218VSvtaCargaFecha3, 2, "/");
               AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
               AV13GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV219VSvtaCargaFecha_To3, 2, "/");
            }
            else if ( ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "VSVTACARGAHORA") == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV220VSvtaCargaHora3)) )
            {
               // Row 3's carga hora is taken as text from AV220VSvtaCargaHora3 once it is
               // non-blank after trimming.
               AV13GridStateDynamicFilter.gxTpr_Dsc = "Carga Hora";
               AV13GridStateDynamicFilter.gxTpr_Value = AV220VSvtaCargaHora3;
               AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
            }
            // The last keep check. Without removal in progress, a row-3 entry with no value is
            // dropped, so the list may end up with fewer entries than enabled rows.
            if ( (false!=AV28DynamicFiltersRemoving) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV13GridStateDynamicFilter.gxTpr_Value)) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV13GridStateDynamicFilter.gxTpr_Valueto)) )
            {
               // Row 3's entry is added last. The finished list therefore holds zero to three
               // entries, in row order.
               AV11GridState.gxTpr_Dynamicfilters.Add(AV13GridStateDynamicFilter, 0);
            }
         }
      }

   }
}
