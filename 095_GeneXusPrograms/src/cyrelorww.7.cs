/*
 * Saves the grid's current sort, column filters and paging back into the stored grid state. S192
 * reads the state previously stored under the program name plus "GridState", overwrites its
 * ordering, and rebuilds the filter list from the page's filter variables. It then calls S212,
 * which can end the routine early through the shared returnInSub flag. If S212 does not, the page
 * size and current page are recorded and the serialized state is saved under the same key it was
 * read from.
 */
using System;
using GeneXus.Http;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Reorg;
using GeneXus.Http.Server;
using System.Xml.Serialization;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Encryption;
namespace GeneXus.Programs {
   public partial class cyrelorww : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      protected void S192( )
      {
         // Cleared first so that only S212, called below, can stop this routine before the state
         // is saved.
         returnInSub = false;
         // Starting from the stored state keeps any property this routine does not overwrite, so
         // only sort, filters and paging change.
         AV11GridState.FromXml(AV36Session.Get(AV146Pgmname+"GridState"), null, "", "");
         AV11GridState.gxTpr_Orderedby = AV14OrderedBy;
         AV11GridState.gxTpr_Ordereddsc = AV15OrderedDsc;
         // The stored filter list is emptied, so the filters come from the current variables and
         // none carry over from the stored copy.
         AV11GridState.gxTpr_Filtervalues.Clear();
         // Each text filter passes two flags: one true when the trimmed typed value is non-empty,
         // one true when the trimmed selected value is non-empty. A value of only spaces counts as
         // empty.
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute( ref  AV11GridState,  "TFTBCOUNTRY",  "Pais Código",  ! String.IsNullOrEmpty(StringUtil.RTrim( AV118TFtbCountry)),  0,  AV118TFtbCountry,  "",  ! String.IsNullOrEmpty(StringUtil.RTrim( AV119TFtbCountry_Sel)),  AV119TFtbCountry_Sel,  "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute( ref  AV11GridState,  "TFMI_TYPE",  "Tipo",  ! String.IsNullOrEmpty(StringUtil.RTrim( AV84TFMi_Type)),  0,  AV84TFMi_Type,  "",  ! String.IsNullOrEmpty(StringUtil.RTrim( AV85TFMi_Type_Sel)),  AV85TFMi_Type_Sel,  "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute( ref  AV11GridState,  "TFMI_NUMBER",  "Numero",  ! String.IsNullOrEmpty(StringUtil.RTrim( AV86TFMi_Number)),  0,  AV86TFMi_Number,  "",  ! String.IsNullOrEmpty(StringUtil.RTrim( AV87TFMi_Number_Sel)),  AV87TFMi_Number_Sel,  "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute( ref  AV11GridState,  "TFMI_SIIFOLIO",  "SII Folio",  ! String.IsNullOrEmpty(StringUtil.RTrim( AV88TFMi_SIIFolio)),  0,  AV88TFMi_SIIFolio,  "",  ! String.IsNullOrEmpty(StringUtil.RTrim( AV89TFMi_SIIFolio_Sel)),  AV89TFMi_SIIFolio_Sel,  "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute( ref  AV11GridState,  "TFMI_HDL",  "HDL",  ! String.IsNullOrEmpty(StringUtil.RTrim( AV90TFMi_HDL)),  0,  AV90TFMi_HDL,  "",  ! String.IsNullOrEmpty(StringUtil.RTrim( AV91TFMi_HDL_Sel)),  AV91TFMi_HDL_Sel,  "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute( ref  AV11GridState,  "TFMI_RUT",  "Rut",  ! String.IsNullOrEmpty(StringUtil.RTrim( AV92TFMi_Rut)),  0,  AV92TFMi_Rut,  "",  ! String.IsNullOrEmpty(StringUtil.RTrim( AV93TFMi_Rut_Sel)),  AV93TFMi_Rut_Sel,  "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute( ref  AV11GridState,  "TFMI_NOMBRES",  "Nombres",  ! String.IsNullOrEmpty(StringUtil.RTrim( AV94TFMi_Nombres)),  0,  AV94TFMi_Nombres,  "",  ! String.IsNullOrEmpty(StringUtil.RTrim( AV95TFMi_Nombres_Sel)),  AV95TFMi_Nombres_Sel,  "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute( ref  AV11GridState,  "TFMI_APELLIDOS",  "Apellidos",  ! String.IsNullOrEmpty(StringUtil.RTrim( AV96TFMi_Apellidos)),  0,  AV96TFMi_Apellidos,  "",  ! String.IsNullOrEmpty(StringUtil.RTrim( AV97TFMi_Apellidos_Sel)),  AV97TFMi_Apellidos_Sel,  "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute( ref  AV11GridState,  "TFMI_CORREO",  "Correo",  ! String.IsNullOrEmpty(StringUtil.RTrim( AV98TFMi_Correo)),  0,  AV98TFMi_Correo,  "",  ! String.IsNullOrEmpty(StringUtil.RTrim( AV99TFMi_Correo_Sel)),  AV99TFMi_Correo_Sel,  "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute( ref  AV11GridState,  "TFMI_VIN",  "Vin",  ! String.IsNullOrEmpty(StringUtil.RTrim( AV100TFMi_Vin)),  0,  AV100TFMi_Vin,  "",  ! String.IsNullOrEmpty(StringUtil.RTrim( AV101TFMi_Vin_Sel)),  AV101TFMi_Vin_Sel,  "") ;
         // Zero in both bounds means no range filter. For example, 5 and 0 give a true flag and
         // the texts "5" and "0", because the trimmed Str removes the width-4 padding.
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalue(context ).execute( ref  AV11GridState,  "TFMI_AAK",  "Aak",  (AV102TFMi_Aak!=0) || (AV103TFMi_Aak_To!=0),  0, StringUtil.Trim( StringUtil.Str( (decimal)(AV102TFMi_Aak), 4, 0)),  StringUtil.Trim( StringUtil.Str( (decimal)(AV103TFMi_Aak_To), 4, 0))) ;
         // A selection of 0 means none is chosen. Any other value is formatted as a one-digit
         // string with no upper bound.
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalue(context ).execute( ref  AV11GridState,  "TFMI_HOMOLOGADO_SEL",  "Homologado",  AV54TFMi_Homologado_Sel!=0,  0, StringUtil.Trim( StringUtil.Str( (decimal)(AV54TFMi_Homologado_Sel), 1, 0)),  "") ;
         // DateTime.MinValue marks an unset date, so the range counts as active when either bound
         // is set. Both bounds are formatted with "/" separators even when one is unset.
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalue(context ).execute( ref  AV11GridState,  "TFMI_SIIFECHA",  "SII Fecha",  ! (DateTime.MinValue==AV136TFMi_SIIFecha) || ! (DateTime.MinValue==AV137TFMi_SIIFecha_To),  0, StringUtil.Trim( context.localUtil.DToC( AV136TFMi_SIIFecha, 2, "/")), StringUtil.Trim( context.localUtil.DToC( AV137TFMi_SIIFecha_To, 2, "/"))) ;
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalue(context ).execute( ref  AV11GridState,  "TFMI_FECHACARGA",  "Fecha Carga",  ! (DateTime.MinValue==AV123TFMi_FechaCarga) || ! (DateTime.MinValue==AV124TFMi_FechaCarga_To),  0, StringUtil.Trim( context.localUtil.DToC( AV123TFMi_FechaCarga, 2, "/")), StringUtil.Trim( context.localUtil.DToC( AV124TFMi_FechaCarga_To, 2, "/"))) ;
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute( ref  AV11GridState,  "TFMI_HORACARGA",  "Hora Carga",  ! String.IsNullOrEmpty(StringUtil.RTrim( AV128TFMi_HoraCarga)),  0,  AV128TFMi_HoraCarga,  "",  ! String.IsNullOrEmpty(StringUtil.RTrim( AV129TFMi_HoraCarga_Sel)),  AV129TFMi_HoraCarga_Sel,  "") ;
         // S212 runs after the filter list is rebuilt. If it sets returnInSub, the paging lines
         // and the save below are skipped, so nothing is stored.
         S212 ();
         if (returnInSub) return;
         // The page size is stored as text, formatted from subGrid_Rows with width 10 and no
         // decimals.
         AV11GridState.gxTpr_Pagesize = StringUtil.Str( (decimal)(subGrid_Rows), 10, 0);
         AV11GridState.gxTpr_Currentpage = (short)(subGrid_fnc_Currentpage( ));
         // The state is written under the same key read at the start, so the next read of that key
         // restores these settings.
         new GeneXus.Programs.wwpbaseobjects.savegridstate(context ).execute(  AV146Pgmname+"GridState",  AV11GridState.ToXml(false, true, "", ""));
      }

   }

}
