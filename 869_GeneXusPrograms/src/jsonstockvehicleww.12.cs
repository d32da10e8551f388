/*
 * Builds a snapshot of the grid's sort order, column filters and paging, and passes it to
 * savegridstate as XML. S192 starts from the state already held in the session under the program
 * name plus "GridState", overwrites ordering and rebuilds every filter entry from the current
 * filter variables. Text columns go through wwp_gridstateaddfiltervalueandsel, which takes a typed
 * value and a selected value, while numeric and date columns go through
 * wwp_gridstateaddfiltervalue with a from/to pair. It then runs S212 and, unless that routine sets
 * returnInSub, adds page size and current page before saving under the same key it read from.
 */
using System;
using GeneXus.Data;
using GeneXus.Procedure;
using System.Web;
using System.Web.UI;
using System.Web.Services;
using GeneXus.Widgets;
using GeneXus.Configuration;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Data.NTier;
using GeneXus.Db;
using GeneXus.Data.NTier.ADO;
using GeneXus.WebControls;
namespace GeneXus.Programs
{
   public partial class jsonstockvehicleww : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      protected void S192( )
      {
         /* 'SAVEGRIDSTATE' Routine */
         returnInSub = false;
         // Loading the stored state first keeps any of its fields that the lines below do not
         // overwrite, instead of starting from an empty object.
         AV11GridState.FromXml(AV36Session.Get(AV203Pgmname+"GridState"), null, "", "");
         AV11GridState.gxTpr_Orderedby = AV14OrderedBy;
         AV11GridState.gxTpr_Ordereddsc = AV15OrderedDsc;
         // Clearing before re-adding means a filter the user has emptied does not survive from the
         // previous save.
         AV11GridState.gxTpr_Filtervalues.Clear();
         // For text filters the boolean arguments are computed from RTrim, so a value of only
         // spaces counts as empty. The typed value and the _Sel value are tested separately.
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute( ref  AV11GridState,  "TFTBCOUNTRY",  "Pais",  ! String.IsNullOrEmpty(StringUtil.RTrim( AV40TFtbCountry)),  0,  AV40TFtbCountry,  "",  ! String.IsNullOrEmpty(StringUtil.RTrim( AV41TFtbCountry_Sel)),  AV41TFtbCountry_Sel,  "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute( ref  AV11GridState,  "TFCCSGRUPOID",  "Sistema",  ! String.IsNullOrEmpty(StringUtil.RTrim( AV42TFCCSGrupoID)),  0,  AV42TFCCSGrupoID,  "",  ! String.IsNullOrEmpty(StringUtil.RTrim( AV43TFCCSGrupoID_Sel)),  AV43TFCCSGrupoID_Sel,  "") ;
         // For range filters the flag is true when either bound is non-zero, so from 0 to 5 still
         // counts as set. Each bound is formatted with Str at width 10 and trimmed, so 42 becomes
         // "42".
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalue(context ).execute( ref  AV11GridState,  "TFSVVEHISUCURSALID",  "Sucursal Id",  ! (0==AV44TFSVvehiSucursalId) || ! (0==AV45TFSVvehiSucursalId_To),  0,  StringUtil.Trim( StringUtil.Str( (decimal)(AV44TFSVvehiSucursalId), 10, 0)),  StringUtil.Trim( StringUtil.Str( (decimal)(AV45TFSVvehiSucursalId_To), 10, 0))) ;
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute( ref  AV11GridState,  "TFSVVEHISUCURSAL",  "Sucursal",  ! String.IsNullOrEmpty(StringUtil.RTrim( AV52TFSVvehiSucursal)),  0,  AV52TFSVvehiSucursal,  "",  ! String.IsNullOrEmpty(StringUtil.RTrim( AV53TFSVvehiSucursal_Sel)),  AV53TFSVvehiSucursal_Sel,  "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute( ref  AV11GridState,  "TFSVRECORDID",  "Record ID",  ! String.IsNullOrEmpty(StringUtil.RTrim( AV46TFSVRecordId)),  0,  AV46TFSVRecordId,  "",  ! String.IsNullOrEmpty(StringUtil.RTrim( AV47TFSVRecordId_Sel)),  AV47TFSVRecordId_Sel,  "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalue(context ).execute( ref  AV11GridState,  "TFSVVEHIEMPRESAID",  "Empresa ID",  ! (0==AV48TFSVvehiEmpresaId) || ! (0==AV49TFSVvehiEmpresaId_To),  0,  StringUtil.Trim( StringUtil.Str( (decimal)(AV48TFSVvehiEmpresaId), 10, 0)),  StringUtil.Trim( StringUtil.Str( (decimal)(AV49TFSVvehiEmpresaId_To), 10, 0))) ;
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalue(context ).execute( ref  AV11GridState,  "TFSVVEHICONDICIONID",  "Condición ID",  ! (0==AV56TFSVvehiCondicionId) || ! (0==AV57TFSVvehiCondicionId_To),  0,  StringUtil.Trim( StringUtil.Str( (decimal)(AV56TFSVvehiCondicionId), 10, 0)),  StringUtil.Trim( StringUtil.Str( (decimal)(AV57TFSVvehiCondicionId_To), 10, 0))) ;
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute( ref  AV11GridState,  "TFSVVEHINUMERO_VIN",  "VIN",  ! String.IsNullOrEmpty(StringUtil.RTrim( AV61TFSVvehiNumero_VIN)),  0,  AV61TFSVvehiNumero_VIN,  "",  ! String.IsNullOrEmpty(StringUtil.RTrim( AV62TFSVvehiNumero_VIN_Sel)),  AV62TFSVvehiNumero_VIN_Sel,  "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute( ref  AV11GridState,  "TFSVVEHICODIGO_INTERNO",  "Codigo Interno",  ! String.IsNullOrEmpty(StringUtil.RTrim( AV67TFSVvehiCodigo_Interno)),  0,  AV67TFSVvehiCodigo_Interno,  "",  ! String.IsNullOrEmpty(StringUtil.RTrim( AV68TFSVvehiCodigo_Interno_Sel)),  AV68TFSVvehiCodigo_Interno_Sel,  "") ;
         // Same range pattern, but both bounds are formatted with width 1 instead of 10.
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalue(context ).execute( ref  AV11GridState,  "TFSVVEHHOMOLOGADO",  "Homologado",  ! (0==AV128TFSvvehHomologado) || ! (0==AV129TFSvvehHomologado_To),  0,  StringUtil.Trim( StringUtil.Str( (decimal)(AV128TFSvvehHomologado), 1, 0)),  StringUtil.Trim( StringUtil.Str( (decimal)(AV129TFSvvehHomologado_To), 1, 0))) ;
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute( ref  AV11GridState,  "TFSVVEHIDOCUMENTO_COMPRA",  "Documento Compra",  ! String.IsNullOrEmpty(StringUtil.RTrim( AV83TFSVvehiDocumento_Compra)),  0,  AV83TFSVvehiDocumento_Compra,  "",  ! String.IsNullOrEmpty(StringUtil.RTrim( AV84TFSVvehiDocumento_Compra_Sel)),  AV84TFSVvehiDocumento_Compra_Sel,  "") ;
         // Date ranges treat DateTime.MinValue as unset on each bound. Values are written with
         // DToC in mode 2 using "/" as the separator.
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalue(context ).execute( ref  AV11GridState,  "TFSVVEHIFECHA_DOCUMENTO",  "Fecha Documento",  ! ( DateTime.MinValue==AV87TFSVvehiFecha_Documento ) || ! ( DateTime.MinValue==AV88TFSVvehiFecha_Documento_To),  0,  StringUtil.Trim( context.localUtil.DToC( AV87TFSVvehiFecha_Documento, 2, "/")),  StringUtil.Trim( context.localUtil.DToC( AV88TFSVvehiFecha_Documento_To, 2, "/"))) ;
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalue(context ).execute( ref  AV11GridState,  "TFSVVEHIFECHA_INGRESO",  "Fecha Ingreso",  ! ( DateTime.MinValue==AV92TFSVvehiFecha_Ingreso ) || ! ( DateTime.MinValue==AV93TFSVvehiFecha_Ingreso_To),  0,  StringUtil.Trim( context.localUtil.DToC( AV92TFSVvehiFecha_Ingreso, 2, "/")),  StringUtil.Trim( context.localUtil.DToC( AV93TFSVvehiFecha_Ingreso_To, 2, "/"))) ;
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalue(context ).execute( ref  AV11GridState,  "TFSVVEHIFECHAPROCESO",  "Fecha Proceso",  ! ( DateTime.MinValue==AV97TFSVvehiFechaProceso ) || ! ( DateTime.MinValue==AV98TFSVvehiFechaProceso_To),  0,  StringUtil.Trim( context.localUtil.DToC( AV97TFSVvehiFechaProceso, 2, "/")),  StringUtil.Trim( context.localUtil.DToC( AV98TFSVvehiFechaProceso_To, 2, "/"))) ;
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalue(context ).execute( ref  AV11GridState,  "TFSVVEHCARGAFECHA",  "Carga Fecha",  ! ( DateTime.MinValue==AV121TFSVVehCargaFecha ) || ! ( DateTime.MinValue==AV122TFSVVehCargaFecha_To),  0,  StringUtil.Trim( context.localUtil.DToC( AV121TFSVVehCargaFecha, 2, "/")),  StringUtil.Trim( context.localUtil.DToC( AV122TFSVVehCargaFecha_To, 2, "/"))) ;
         // Carga Hora is held as text, so it uses the value-and-selection form like the other
         // string columns.
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute( ref  AV11GridState,  "TFSVVEHCARGAHORA",  "Carga Hora",  ! String.IsNullOrEmpty(StringUtil.RTrim( AV126TFSVvehCargaHora)),  0,  AV126TFSVvehCargaHora,  "",  ! String.IsNullOrEmpty(StringUtil.RTrim( AV127TFSVvehCargaHora_Sel)),  AV127TFSVvehCargaHora_Sel,  "") ;
         // S212 runs after all filters are added. If it sets returnInSub, the routine stops here,
         // and neither paging nor the save below happens.
         S212 ();
         if (returnInSub) return;
         // Page size is stored as a trimmed-free Str of width 10, so 10 rows is written as the
         // right-aligned text of 10.
         AV11GridState.gxTpr_Pagesize = StringUtil.Str( (decimal)(subGrid_Rows), 10, 0);
         // The current page from subGrid_fnc_Currentpage is narrowed to short for the state's
         // field.
         AV11GridState.gxTpr_Currentpage = (short)(subGrid_fnc_Currentpage( ));
         new GeneXus.Programs.wwpbaseobjects.savegridstate(context ).execute( AV203Pgmname+"GridState",  AV11GridState.ToXml(false, true, "", ""));
      }

   }

}
