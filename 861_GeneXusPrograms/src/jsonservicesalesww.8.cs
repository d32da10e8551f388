/*
 * Saves the work-with grid's current state: ordering, column filters, page size and current page.
 * S192 starts from the state stored in the session under the program name plus "GridState". It
 * rebuilds the filter list from the TF filter variables and then hands the XML to savegridstate
 * under that same key. The filter list is cleared before re-adding, so only filters set at this
 * moment end up in the saved state.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Cryptography;
using GeneXus.Data.NTier;
using GeneXus.WebControls;
using GeneXus.Http;
using System;
using GeneXus.Data;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Programs.wwpbaseobjects;
using GeneXus.Search;
using System.Web.UI.WebControls;
namespace GeneXus.Programs
{
   public partial class jsonservicesalesww : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Sets returnInSub to false first, so that a true value seen after S212 can only have been
      /// set during this call.
      /// </summary>
      protected void S192( )
      {
         /* 'SAVEGRIDSTATE' Routine */
         returnInSub = false;
         // Starts from the state last stored for this program rather than a new object. Values
         // this routine does not assign come from that stored copy.
         AV11GridState.FromXml(AV36Session.Get(AV280Pgmname+"GridState"), null, "", "");
         AV11GridState.gxTpr_Orderedby = AV14OrderedBy;
         AV11GridState.gxTpr_Ordereddsc = AV15OrderedDsc;
         // Empties the filter list before re-adding every filter, so a filter the user has since
         // cleared does not survive from the stored copy.
         AV11GridState.gxTpr_Filtervalues.Clear();
         // For text filters, each flag is true only when the value stays non-empty after
         // right-trimming. Whitespace alone counts as no filter. The typed value and the selected
         // value are flagged on their own.
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute( ref  AV11GridState,  "TFTBCOUNTRY",  "Pais",  ! String.IsNullOrEmpty(StringUtil.RTrim( AV40TFtbCountry)),  0,  AV40TFtbCountry,  "",  ! String.IsNullOrEmpty(StringUtil.RTrim( AV41TFtbCountry_Sel)),  AV41TFtbCountry_Sel,  "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute( ref  AV11GridState,  "TFCCSGRUPOID",  "Sistema",  ! String.IsNullOrEmpty(StringUtil.RTrim( AV42TFCCSGrupoID)),  0,  AV42TFCCSGrupoID,  "",  ! String.IsNullOrEmpty(StringUtil.RTrim( AV43TFCCSGrupoID_Sel)),  AV43TFCCSGrupoID_Sel,  "") ;
         // A numeric range counts as active unless both ends are zero. A range from 0 to 0 is
         // skipped, while 5 to 0 is saved as "5" and "0". Each bound is formatted with width 10
         // and no decimals, then trimmed.
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalue(context ).execute( ref  AV11GridState,  "TFSSOTEMPRESAID",  "Empresa ID",  ! ( (0==AV55TFSSotEmpresaId) && (0==AV56TFSSotEmpresaId_To) ),  0,  StringUtil.Trim( StringUtil.Str( (decimal)(AV55TFSSotEmpresaId), 10, 0)),  StringUtil.Trim( StringUtil.Str( (decimal)(AV56TFSSotEmpresaId_To), 10, 0))) ;
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalue(context ).execute( ref  AV11GridState,  "TFSSOTSUCURSALID",  "Sucursal ID",  ! ( (0==AV44TFSSotSucursalId) && (0==AV45TFSSotSucursalId_To) ),  0,  StringUtil.Trim( StringUtil.Str( (decimal)(AV44TFSSotSucursalId), 10, 0)),  StringUtil.Trim( StringUtil.Str( (decimal)(AV45TFSSotSucursalId_To), 10, 0))) ;
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute( ref  AV11GridState,  "TFSSOTRECORDID",  "OT Record ID",  ! String.IsNullOrEmpty(StringUtil.RTrim( AV46TFSSotRecordId)),  0,  AV46TFSSotRecordId,  "",  ! String.IsNullOrEmpty(StringUtil.RTrim( AV47TFSSotRecordId_Sel)),  AV47TFSSotRecordId_Sel,  "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute( ref  AV11GridState,  "TFSSOTNUMERO",  "Número",  ! String.IsNullOrEmpty(StringUtil.RTrim( AV48TFSSotNumero)),  0,  AV48TFSSotNumero,  "",  ! String.IsNullOrEmpty(StringUtil.RTrim( AV49TFSSotNumero_Sel)),  AV49TFSSotNumero_Sel,  "") ;
         // Formatted with width 1, so the bounds are expected to be single digits.
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalue(context ).execute( ref  AV11GridState,  "TFSSOT_HOMOLOGADO",  "Homologado",  ! ( (0==AV212TFSSot_Homologado) && (0==AV213TFSSot_Homologado_To) ),  0,  StringUtil.Trim( StringUtil.Str( (decimal)(AV212TFSSot_Homologado), 1, 0)),  StringUtil.Trim( StringUtil.Str( (decimal)(AV213TFSSot_Homologado_To), 1, 0))) ;
         // A date range counts as active when either end differs from DateTime.MinValue. Both ends
         // are converted with DToC using "/" as separator, even when one end is still unset.
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalue(context ).execute( ref  AV11GridState,  "TFSSOTPROCESOFECHAENVIO",  "Fecha Envio",  ! ( DateTime.MinValue==AV50TFSSotProcesoFechaEnvio ) || ! ( DateTime.MinValue==AV51TFSSotProcesoFechaEnvio_To ),  0,  StringUtil.Trim( context.localUtil.DToC( AV50TFSSotProcesoFechaEnvio, 2, "/")),  StringUtil.Trim( context.localUtil.DToC( AV51TFSSotProcesoFechaEnvio_To, 2, "/"))) ;
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalue(context ).execute( ref  AV11GridState,  "TFSSOTFECHAINGRESOTALLER",  "Fecha Ingreso Taller",  ! ( DateTime.MinValue==AV73TFSSotFechaIngresoTaller ) || ! ( DateTime.MinValue==AV74TFSSotFechaIngresoTaller_To ),  0,  StringUtil.Trim( context.localUtil.DToC( AV73TFSSotFechaIngresoTaller, 2, "/")),  StringUtil.Trim( context.localUtil.DToC( AV74TFSSotFechaIngresoTaller_To, 2, "/"))) ;
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalue(context ).execute( ref  AV11GridState,  "TFSSOTFECHADOCUMENTO",  "Fecha Documento",  ! ( DateTime.MinValue==AV178TFSSotFechaDocumento ) || ! ( DateTime.MinValue==AV179TFSSotFechaDocumento_To ),  0,  StringUtil.Trim( context.localUtil.DToC( AV178TFSSotFechaDocumento, 2, "/")),  StringUtil.Trim( context.localUtil.DToC( AV179TFSSotFechaDocumento_To, 2, "/"))) ;
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalue(context ).execute( ref  AV11GridState,  "TFSSOTCLIENTEFECHANACIMIENTO",  "Fecha Nacimiento Cliente",  ! ( DateTime.MinValue==AV136TFSSotClienteFechaNacimiento ) || ! ( DateTime.MinValue==AV137TFSSotClienteFechaNacimiento_To ),  0,  StringUtil.Trim( context.localUtil.DToC( AV136TFSSotClienteFechaNacimiento, 2, "/")),  StringUtil.Trim( context.localUtil.DToC( AV137TFSSotClienteFechaNacimiento_To, 2, "/"))) ;
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalue(context ).execute( ref  AV11GridState,  "TFSSOTREVERSAFECHADOCUMENTO",  "Fecha Documento Reversa",  ! ( DateTime.MinValue==AV171TFSSotReversaFechaDocumento ) || ! ( DateTime.MinValue==AV172TFSSotReversaFechaDocumento_To ),  0,  StringUtil.Trim( context.localUtil.DToC( AV171TFSSotReversaFechaDocumento, 2, "/")),  StringUtil.Trim( context.localUtil.DToC( AV172TFSSotReversaFechaDocumento_To, 2, "/"))) ;
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalue(context ).execute( ref  AV11GridState,  "TFSSOTCARGAFECHA",  "Fecha Carga",  ! ( DateTime.MinValue==AV214TFSSotCargaFecha ) || ! ( DateTime.MinValue==AV215TFSSotCargaFecha_To ),  0,  StringUtil.Trim( context.localUtil.DToC( AV214TFSSotCargaFecha, 2, "/")),  StringUtil.Trim( context.localUtil.DToC( AV215TFSSotCargaFecha_To, 2, "/"))) ;
         // The load hour is kept as a text filter with a value and a selection, unlike the load
         // date, which is a range.
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute( ref  AV11GridState,  "TFSSOTCARGAHORA",  "Fecha Hora Carga",  ! String.IsNullOrEmpty(StringUtil.RTrim( AV219TFSSotCargaHora)),  0,  AV219TFSSotCargaHora,  "",  ! String.IsNullOrEmpty(StringUtil.RTrim( AV220TFSSotCargaHora_Sel)),  AV220TFSSotCargaHora_Sel,  "") ;
         // Runs S212 after the column filters are in place. If it sets returnInSub, the routine
         // stops here.
         S212 ();
         // Returning early skips the page and save steps, so nothing is saved for this call.
         if (returnInSub) return;
         // Page size is stored as a string, the row count formatted with width 10 and no decimals.
         AV11GridState.gxTpr_Pagesize = StringUtil.Str( (decimal)(subGrid_Rows), 10, 0);
         AV11GridState.gxTpr_Currentpage = (short)(subGrid_fnc_Currentpage( ));
         // Serializes the state and saves it under the same key name that was read from the
         // session above.
         new GeneXus.Programs.wwpbaseobjects.savegridstate(context ).execute(  AV280Pgmname+"GridState",  AV11GridState.ToXml(false, true, "", "")) ;
      }

   }

}
