/*
 * Restores a grid's column filters from a saved grid state. S342 walks the state's filter-value
 * list and copies each recognised entry into its matching filter variable, sending each new value
 * to the client with AssignAttri. It then builds three pipe-delimited strings, for selected
 * values, filter text and upper bounds, and sends them to the ucDdo_grid dropdown-options control.
 * AV11GridState must already hold the state before S342 runs, and the GXt_char temporaries are
 * shared scratch buffers reused between calls.
 */
using System;
using System.Drawing.Imaging;
using System.Xml.Serialization;
using System.Web.UI;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.Reorg;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Programs;
using GeneXus.Programs.wwpbaseobjects;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.WebControls;
using GeneXus.Encryption;
using System.Web.SessionState;
using System.Web;
using GeneXus.Mail;
using System.Web.Security;
using GeneXus.Search;
using GeneXus.Storage;
namespace GeneXus.Programs
{
   public partial class jsonservicesalesdetailww : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Reads AV11GridState and rewrites the filter variables and the three Ddo_grid property
      /// strings. A filter whose name is absent from the state keeps whatever value it held before
      /// the call.
      /// </summary>
      protected void S342( )
      {
         /* 'LOADGRIDSTATE' Routine */
         returnInSub = false;
         // The filter-value collection is indexed from 1 to Count, so an empty list skips the loop
         // entirely and goes straight to rebuilding the control strings.
         AV264GXV1 = 1;
         while ( AV264GXV1 <= AV11GridState.gxTpr_Filtervalues.Count )
         {
            AV12GridStateFilterValue = ((wwpbaseobjects.SdtWWPGridState_FilterValue)AV11GridState.gxTpr_Filtervalues.Item(AV264GXV1));
            // Names are matched exactly and unknown names are ignored. If a name appears twice,
            // the later entry overwrites the earlier one.
            if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFTBCOUNTRY") == 0 )
            {
               // Text filters come in pairs. The plain name holds typed filter text and the _SEL
               // name holds the selected value, and each lands in its own variable.
               this.AV43TFtbCountry = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV43TFtbCountry", AV43TFtbCountry);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFTBCOUNTRY_SEL") == 0 )
            {
               this.AV44TFtbCountry_Sel = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV44TFtbCountry_Sel", AV44TFtbCountry_Sel);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFCCSGRUPOID") == 0 )
            {
               this.AV45TFCCSGrupoID = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV45TFCCSGrupoID", AV45TFCCSGrupoID);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFCCSGRUPOID_SEL") == 0 )
            {
               this.AV46TFCCSGrupoID_Sel = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV46TFCCSGrupoID_Sel", AV46TFCCSGrupoID_Sel);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFSSDOTEMPRESAID") == 0 )
            {
               // Range filters read Value as the lower bound and Valueto as the upper bound. Each
               // is parsed with "." as the decimal separator and cast to long, so "125" becomes
               // 125, and the client copy is formatted with up to 10 digits and no decimals.
               this.AV58TFSSDotEmpresaId = (long)(NumberUtil.Val( AV12GridStateFilterValue.gxTpr_Value, "."));
               AssignAttri("", false, "AV58TFSSDotEmpresaId", StringUtil.LTrimStr( (decimal)(AV58TFSSDotEmpresaId), 10, 0));
               this.AV59TFSSDotEmpresaId_To = (long)(NumberUtil.Val( AV12GridStateFilterValue.gxTpr_Valueto, "."));
               AssignAttri("", false, "AV59TFSSDotEmpresaId_To", StringUtil.LTrimStr( (decimal)(AV59TFSSDotEmpresaId_To), 10, 0));
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFSSOTSUCURSALID") == 0 )
            {
               this.AV47TFSSotSucursalId = (long)(NumberUtil.Val( AV12GridStateFilterValue.gxTpr_Value, "."));
               AssignAttri("", false, "AV47TFSSotSucursalId", StringUtil.LTrimStr( (decimal)(AV47TFSSotSucursalId), 10, 0));
               this.AV48TFSSotSucursalId_To = (long)(NumberUtil.Val( AV12GridStateFilterValue.gxTpr_Valueto, "."));
               AssignAttri("", false, "AV48TFSSotSucursalId_To", StringUtil.LTrimStr( (decimal)(AV48TFSSotSucursalId_To), 10, 0));
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFSSOTRECORDID") == 0 )
            {
               this.AV49TFSSotRecordId = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV49TFSSotRecordId", AV49TFSSotRecordId);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFSSOTRECORDID_SEL") == 0 )
            {
               this.AV50TFSSotRecordId_Sel = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV50TFSSotRecordId_Sel", AV50TFSSotRecordId_Sel);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFSSDOTNUMERO") == 0 )
            {
               this.AV51TFSSDotNumero = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV51TFSSDotNumero", AV51TFSSDotNumero);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFSSDOTNUMERO_SEL") == 0 )
            {
               this.AV52TFSSDotNumero_Sel = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV52TFSSDotNumero_Sel", AV52TFSSDotNumero_Sel);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFSSDVTANUMERODOCUMENTO") == 0 )
            {
               this.AV66TFSSDvtaNumeroDocumento = (long)(NumberUtil.Val( AV12GridStateFilterValue.gxTpr_Value, "."));
               AssignAttri("", false, "AV66TFSSDvtaNumeroDocumento", StringUtil.LTrimStr( (decimal)(AV66TFSSDvtaNumeroDocumento), 10, 0));
               this.AV67TFSSDvtaNumeroDocumento_To = (long)(NumberUtil.Val( AV12GridStateFilterValue.gxTpr_Valueto, "."));
               AssignAttri("", false, "AV67TFSSDvtaNumeroDocumento_To", StringUtil.LTrimStr( (decimal)(AV67TFSSDvtaNumeroDocumento_To), 10, 0));
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFSSDOT_HOMOLOGADO") == 0 )
            {
               // This flag-like filter is cast to short and formatted with a width of 1 and no
               // decimals, so only a single-digit value fits that display.
               this.AV129TFSSDot_Homologado = (short)(NumberUtil.Val( AV12GridStateFilterValue.gxTpr_Value, "."));
               AssignAttri("", false, "AV129TFSSDot_Homologado", StringUtil.Str( (decimal)(AV129TFSSDot_Homologado), 1, 0));
               this.AV130TFSSDot_Homologado_To = (short)(NumberUtil.Val( AV12GridStateFilterValue.gxTpr_Valueto, "."));
               AssignAttri("", false, "AV130TFSSDot_Homologado_To", StringUtil.Str( (decimal)(AV130TFSSDot_Homologado_To), 1, 0));
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFSSDOTPROCESOFECHAENVIO") == 0 )
            {
               // Dates are parsed with date format 2, and this pair is sent back with the
               // two-digit-year picture "99/99/99".
               this.AV53TFSSDotProcesoFechaEnvio = context.localUtil.CToD( AV12GridStateFilterValue.gxTpr_Value, 2);
               AssignAttri("", false, "AV53TFSSDotProcesoFechaEnvio", context.localUtil.Format(AV53TFSSDotProcesoFechaEnvio, "99/99/99"));
               this.AV54TFSSDotProcesoFechaEnvio_To = context.localUtil.CToD( AV12GridStateFilterValue.gxTpr_Valueto, 2);
               AssignAttri("", false, "AV54TFSSDotProcesoFechaEnvio_To", context.localUtil.Format(AV54TFSSDotProcesoFechaEnvio_To, "99/99/99"));
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFSSDOTFECHAFACTURACION") == 0 )
            {
               this.AV68TFSSDotFechaFacturacion = context.localUtil.CToD( AV12GridStateFilterValue.gxTpr_Value, 2);
               AssignAttri("", false, "AV68TFSSDotFechaFacturacion", context.localUtil.Format(AV68TFSSDotFechaFacturacion, "99/99/99"));
               this.AV69TFSSDotFechaFacturacion_To = context.localUtil.CToD( AV12GridStateFilterValue.gxTpr_Valueto, 2);
               AssignAttri("", false, "AV69TFSSDotFechaFacturacion_To", context.localUtil.Format(AV69TFSSDotFechaFacturacion_To, "99/99/99"));
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFSSDOTCARGAFECHA") == 0 )
            {
               // Unlike the other two date filters, the load date is echoed with a four-digit-year
               // picture, "99/99/9999".
               this.AV136TFSSDotCargaFecha = context.localUtil.CToD( AV12GridStateFilterValue.gxTpr_Value, 2);
               AssignAttri("", false, "AV136TFSSDotCargaFecha", context.localUtil.Format(AV136TFSSDotCargaFecha, "99/99/9999"));
               this.AV137TFSSDotCargaFecha_To = context.localUtil.CToD( AV12GridStateFilterValue.gxTpr_Valueto, 2);
               AssignAttri("", false, "AV137TFSSDotCargaFecha_To", context.localUtil.Format(AV137TFSSDotCargaFecha_To, "99/99/9999"));
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFSSDOTCARGAHORA") == 0 )
            {
               // The load-time filter is kept as plain text rather than parsed into a time value.
               this.AV141TFSSDotCargaHora = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV141TFSSDotCargaHora", AV141TFSSDotCargaHora);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFSSDOTCARGAHORA_SEL") == 0 )
            {
               this.AV142TFSSDotCargaHora_Sel = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV142TFSSDotCargaHora_Sel", AV142TFSSDotCargaHora_Sel);
            }
            // Advances to the next saved filter. The loop condition re-reads Count on each pass.
            AV264GXV1 = (int)(AV264GXV1+1);
         }
         // Each selected value goes through wwp_getfilterval with a flag telling whether it is
         // blank after trimming trailing spaces. The result comes back in a GXt_char temporary
         // that is cleared first.
         GXt_char2 = "";
         new wwpbaseobjects.wwp_getfilterval(context).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV44TFtbCountry_Sel)), AV44TFtbCountry_Sel, out  GXt_char2) ;
         GXt_char5 = "";
         new wwpbaseobjects.wwp_getfilterval(context).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV46TFCCSGrupoID_Sel)), AV46TFCCSGrupoID_Sel, out  GXt_char5) ;
         GXt_char6 = "";
         new wwpbaseobjects.wwp_getfilterval(context).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV50TFSSotRecordId_Sel)), AV50TFSSotRecordId_Sel, out  GXt_char6) ;
         GXt_char7 = "";
         new wwpbaseobjects.wwp_getfilterval(context).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV52TFSSDotNumero_Sel)), AV52TFSSDotNumero_Sel, out  GXt_char7) ;
         GXt_char8 = "";
         new wwpbaseobjects.wwp_getfilterval(context).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV142TFSSDotCargaHora_Sel)), AV142TFSSDotCargaHora_Sel, out  GXt_char8) ;
         // SelectedValue_set has 12 pipe-separated slots, one per column in this order: country,
         // group, company, branch, record id, number, document number, approval flag, send date,
         // billing date, load date, load time. Only the five text columns can carry a selection,
         // so the other slots stay empty, as in "a|b|||c|d||||||e".
         Ddo_grid_Selectedvalue_set = GXt_char2 + "|" + GXt_char5 + "|||" + GXt_char6 + "|" + GXt_char7 + "||||||" + GXt_char8;
         // Sends the rebuilt selection string to the dropdown control so the client shows the
         // restored selections.
         ucDdo_grid.SendProperty(context, "", false, Ddo_grid_Internalname, "SelectedValue_set", Ddo_grid_Selectedvalue_set);
         // The same temporaries are reused in reverse order for the typed filter text. Each is
         // reset to "" before its call.
         GXt_char8 = "";
         new wwpbaseobjects.wwp_getfilterval(context).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV43TFtbCountry)), AV43TFtbCountry, out  GXt_char8) ;
         GXt_char7 = "";
         new wwpbaseobjects.wwp_getfilterval(context).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV45TFCCSGrupoID)), AV45TFCCSGrupoID, out  GXt_char7) ;
         GXt_char6 = "";
         new wwpbaseobjects.wwp_getfilterval(context).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV49TFSSotRecordId)), AV49TFSSotRecordId, out  GXt_char6) ;
         GXt_char5 = "";
         new wwpbaseobjects.wwp_getfilterval(context).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV51TFSSDotNumero)), AV51TFSSDotNumero, out  GXt_char5) ;
         GXt_char2 = "";
         new wwpbaseobjects.wwp_getfilterval(context).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV141TFSSDotCargaHora)), AV141TFSSDotCargaHora, out  GXt_char2) ;
         // FilteredText_set uses the same 12-slot order. Numeric filters equal to 0 and dates
         // equal to DateTime.MinValue become empty slots, so a saved filter of exactly 0 looks the
         // same as no filter. For example, a company of 125 with no branch gives "...|125||...".
         // Dates are written with format 2 and "/" separators.
         Ddo_grid_Filteredtext_set = GXt_char8 + "|" + GXt_char7 + "|" + ((0==AV58TFSSDotEmpresaId) ? "" : StringUtil.Str( (decimal)(AV58TFSSDotEmpresaId), 10, 0)) + "|" + ((0==AV47TFSSotSucursalId) ? "" : StringUtil.Str( (decimal)(AV47TFSSotSucursalId), 10, 0)) + "|" + GXt_char6 + "|" + GXt_char5 + "|" + ((0==AV66TFSSDvtaNumeroDocumento) ? "" : StringUtil.Str( (decimal)(AV66TFSSDvtaNumeroDocumento), 10, 0)) + "|" + ((0==AV129TFSSDot_Homologado) ? "" : StringUtil.Str( (decimal)(AV129TFSSDot_Homologado), 1, 0)) + "|" + ((DateTime.MinValue==AV53TFSSDotProcesoFechaEnvio) ? "" : context.localUtil.DToC( AV53TFSSDotProcesoFechaEnvio, 2, "/")) + "|" + ((DateTime.MinValue==AV68TFSSDotFechaFacturacion) ? "" : context.localUtil.DToC( AV68TFSSDotFechaFacturacion, 2, "/")) + "|" + ((DateTime.MinValue==AV136TFSSDotCargaFecha) ? "" : context.localUtil.DToC( AV136TFSSDotCargaFecha, 2, "/")) + "|" + GXt_char2;
         // Sends the lower-bound and text filters to the dropdown control.
         ucDdo_grid.SendProperty(context, "", false, Ddo_grid_Internalname, "FilteredText_set", Ddo_grid_Filteredtext_set);
         // FilteredTextTo_set keeps the 12-slot layout but fills only the six range columns:
         // company, branch, document number, approval flag and the three dates. Text-column slots
         // stay empty, and the trailing "|" leaves the last slot, load time, blank. Zero and
         // MinValue upper bounds are shown as empty, just as in the lower-bound string.
         Ddo_grid_Filteredtextto_set = "||" + ((0==AV59TFSSDotEmpresaId_To) ? "" : StringUtil.Str( (decimal)(AV59TFSSDotEmpresaId_To), 10, 0)) + "|" + ((0==AV48TFSSotSucursalId_To) ? "" : StringUtil.Str( (decimal)(AV48TFSSotSucursalId_To), 10, 0)) + "|||" + ((0==AV67TFSSDvtaNumeroDocumento_To) ? "" : StringUtil.Str( (decimal)(AV67TFSSDvtaNumeroDocumento_To), 10, 0)) + "|" + ((0==AV130TFSSDot_Homologado_To) ? "" : StringUtil.Str( (decimal)(AV130TFSSDot_Homologado_To), 1, 0)) + "|" + ((DateTime.MinValue==AV54TFSSDotProcesoFechaEnvio_To) ? "" : context.localUtil.DToC( AV54TFSSDotProcesoFechaEnvio_To, 2, "/")) + "|" + ((DateTime.MinValue==AV69TFSSDotFechaFacturacion_To) ? "" : context.localUtil.DToC( AV69TFSSDotFechaFacturacion_To, 2, "/")) + "|" + ((DateTime.MinValue==AV137TFSSDotCargaFecha_To) ? "" : context.localUtil.DToC( AV137TFSSDotCargaFecha_To, 2, "/")) + "|";
         // Sends the upper bounds last, completing the restore of the control's filter display.
         ucDdo_grid.SendProperty(context, "", false, Ddo_grid_Internalname, "FilteredTextTo_set", Ddo_grid_Filteredtextto_set);
      }

   }

}
