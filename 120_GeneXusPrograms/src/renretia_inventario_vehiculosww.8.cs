/*
 * Restores a saved grid view and pushes it back to the page and to its column drop-down control.
 * S162 reads the grid state as XML, from the session when a value is stored under the program name
 * plus "GridState", or otherwise from the loadgridstate procedure. It then restores the ordering
 * and calls S172, S342 and S232 in turn, stopping early if any of them sets returnInSub. Page size
 * and current page come last. S342 copies each saved filter into its variable and rebuilds the
 * three pipe-separated strings the drop-down control reads.
 */
using GeneXus;
using System;
using System.Drawing.Printing;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Services;
using GeneXus.Data;
using GeneXus.Data.Types;
using GeneXus.Security.SharepointForms;
using GeneXus.Security.SharepointWebService;
using GeneXus.Security.SharepointWebService.MyProfile;
using GeneXus.Security;
using GeneXus.Security.DSIGSoap;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.Metadata;
using GeneXus.Programs;
using System.Web;
using System.Web.SessionState;
using System.Web.Security;
using System.Security.Principal;
namespace GeneXus.Programs {
   public partial class renretia_inventario_vehiculosww : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Fills AV11GridState first, because every later step reads from it. The order is: sort
      /// settings, then the three subroutines, then page size, then the page jump. Setting the row
      /// count before subgrid_gotopage means the page jump uses the saved page size rather than the
      /// previous one.
      /// </summary>
      protected void S162( )
      {
         /* 'LOADGRIDSTATE' Routine */
         returnInSub = false;
         // The session copy wins whenever it is non-empty. The loadgridstate procedure is asked
         // only when the session string under this key is empty, for example on the first visit in
         // a session.
         if ( StringUtil.StrCmp(AV36Session.Get(AV180Pgmname+"GridState"), "") == 0 )
         {
            AV11GridState.FromXml(new wwpbaseobjects.loadgridstate(context).executeUdp( AV180Pgmname+"GridState"), null, "", "");
         }
         else
         {
            AV11GridState.FromXml(AV36Session.Get(AV180Pgmname+"GridState"), null, "", "");
         }
         // Only ordering and direction are copied here. OrderedBy is sent to the page as a
         // left-trimmed number of length 4 with no decimals.
         AV14OrderedBy = AV11GridState.gxTpr_Orderedby;
         AssignAttri("", false, "AV14OrderedBy", StringUtil.LTrimStr( (decimal)(AV14OrderedBy), 4, 0));
         AV15OrderedDsc = AV11GridState.gxTpr_Ordereddsc;
         AssignAttri("", false, "AV15OrderedDsc", AV15OrderedDsc);
         // returnInSub is cleared at the top of this routine. A called subroutine that sets it
         // ends LOADGRIDSTATE at once, which skips the remaining subroutines, the page size and
         // the page jump.
         S172 ();
         if (returnInSub) return;
         S342 ();
         if (returnInSub) return;
         S232 ();
         if (returnInSub) return;
         // A blank or all-space page size leaves subGrid_Rows and the GRID_Rows hidden field as
         // they were.
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( AV11GridState.gxTpr_Pagesize))) ) )
         {
            // The text is parsed with "." as the decimal separator and then cast to int, so a
            // value such as "20" gives 20 rows. The same number is written to the GRID_Rows hidden
            // field as text of length 6.
            subGrid_Rows = (int)(NumberUtil.Val( AV11GridState.gxTpr_Pagesize, "."));
            GxWebStd.gx_hidden_field( context, "GRID_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid_Rows), 6, 0, ".", "")));
         }
         // Runs last, after the row count above may have changed.
         subgrid_gotopage( AV11GridState.gxTpr_Currentpage) ;
      }

      /// <summary>
      /// Walks the saved filter list and fills the matching TF variable for each entry. It then
      /// turns those variables into the SelectedValue_set, FilteredText_set and FilteredTextTo_set
      /// strings. An entry whose name matches none of the branches is skipped. If a name appears
      /// twice, the later entry overwrites the earlier one.
      /// </summary>
      protected void S342( )
      {
         returnInSub = false;
         // The list is read 1-based through Item, from 1 up to and including Count. An empty list
         // skips the loop, leaving every filter variable unchanged before the strings are built.
         AV274GXV1 = 1;
         while ( AV274GXV1 <= AV11GridState.gxTpr_Filtervalues.Count )
         {
            AV12GridStateFilterValue = ((wwpbaseobjects.SdtWWPGridState_FilterValue)AV11GridState.gxTpr_Filtervalues.Item(AV274GXV1));
            // Text columns come in pairs. The plain name holds the typed filter text, and the
            // "_SEL" name holds the value chosen from the list. Each restored value is also passed
            // to AssignAttri under its variable name.
            if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFTBCOUNTRY") == 0 )
            {
               AV40TFtbCountry = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV40TFtbCountry", AV40TFtbCountry);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFTBCOUNTRY_SEL") == 0 )
            {
               AV41TFtbCountry_Sel = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV41TFtbCountry_Sel", AV41TFtbCountry_Sel);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFCCSGRUPOID") == 0 )
            {
               AV42TFCCSGrupoID = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV42TFCCSGrupoID", AV42TFCCSGrupoID);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFCCSGRUPOID_SEL") == 0 )
            {
               AV43TFCCSGrupoID_Sel = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV43TFCCSGrupoID_Sel", AV43TFCCSGrupoID_Sel);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFIV_CODIGODEALER") == 0 )
            {
               AV44TFIV_CodigoDealer = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV44TFIV_CodigoDealer", AV44TFIV_CodigoDealer);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFIV_CODIGODEALER_SEL") == 0 )
            {
               AV45TFIV_CodigoDealer_Sel = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV45TFIV_CodigoDealer_Sel", AV45TFIV_CodigoDealer_Sel);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFIV_CODIGOMARCA") == 0 )
            {
               AV56TFIV_CodigoMarca = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV56TFIV_CodigoMarca", AV56TFIV_CodigoMarca);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFIV_CODIGOMARCA_SEL") == 0 )
            {
               AV57TFIV_CodigoMarca_Sel = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV57TFIV_CodigoMarca_Sel", AV57TFIV_CodigoMarca_Sel);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFIV_CODIGOMODELO") == 0 )
            {
               AV60TFIV_CodigoModelo = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV60TFIV_CodigoModelo", AV60TFIV_CodigoModelo);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFIV_CODIGOMODELO_SEL") == 0 )
            {
               AV61TFIV_CodigoModelo_Sel = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV61TFIV_CodigoModelo_Sel", AV61TFIV_CodigoModelo_Sel);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFIV_CODIGOUNIDAD") == 0 )
            {
               // Range filters read both Value and Valueto from one entry. Each bound is parsed
               // with "." as the decimal separator and cast to int.
               AV66TFIV_CodigoUnidad = (int)(NumberUtil.Val( AV12GridStateFilterValue.gxTpr_Value, "."));
               AssignAttri("", false, "AV66TFIV_CodigoUnidad", StringUtil.LTrimStr( (decimal)(AV66TFIV_CodigoUnidad), 5, 0));
               AV67TFIV_CodigoUnidad_To = (int)(NumberUtil.Val( AV12GridStateFilterValue.gxTpr_Valueto, "."));
               AssignAttri("", false, "AV67TFIV_CodigoUnidad_To", StringUtil.LTrimStr( (decimal)(AV67TFIV_CodigoUnidad_To), 5, 0));
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFIV_VIN") == 0 )
            {
               AV46TFIV_VIN = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV46TFIV_VIN", AV46TFIV_VIN);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFIV_VIN_SEL") == 0 )
            {
               AV47TFIV_VIN_Sel = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV47TFIV_VIN_Sel", AV47TFIV_VIN_Sel);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFIV_NOMBRECCS") == 0 )
            {
               // The stored name TFIV_NOMBRECCS fills the AV50TFIV_NombreVELRANEX pair. Renaming
               // either side means matching the other by hand.
               AV50TFIV_NombreVELRANEX = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV50TFIV_NombreVELRANEX", AV50TFIV_NombreVELRANEX);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFIV_NOMBRECCS_SEL") == 0 )
            {
               AV51TFIV_NombreVELRANEX_Sel = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV51TFIV_NombreVELRANEX_Sel", AV51TFIV_NombreVELRANEX_Sel);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFIV_NOMBREEMPRESA") == 0 )
            {
               AV48TFIV_NombreEmpresa = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV48TFIV_NombreEmpresa", AV48TFIV_NombreEmpresa);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFIV_NOMBREEMPRESA_SEL") == 0 )
            {
               AV49TFIV_NombreEmpresa_Sel = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV49TFIV_NombreEmpresa_Sel", AV49TFIV_NombreEmpresa_Sel);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFIV_DOCUMENTOCOMPRA") == 0 )
            {
               AV78TFIV_DocumentoCompra = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV78TFIV_DocumentoCompra", AV78TFIV_DocumentoCompra);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFIV_DOCUMENTOCOMPRA_SEL") == 0 )
            {
               AV79TFIV_DocumentoCompra_Sel = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV79TFIV_DocumentoCompra_Sel", AV79TFIV_DocumentoCompra_Sel);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFIV_HOMOLOGADO") == 0 )
            {
               // The homologation range is parsed the same way but cast to short. It is sent as
               // text of length 1 with no decimals.
               AV116TFIV_Homologado = (short)(NumberUtil.Val( AV12GridStateFilterValue.gxTpr_Value, "."));
               AssignAttri("", false, "AV116TFIV_Homologado", StringUtil.Str( (decimal)(AV116TFIV_Homologado), 1, 0));
               AV117TFIV_Homologado_To = (short)(NumberUtil.Val( AV12GridStateFilterValue.gxTpr_Valueto, "."));
               AssignAttri("", false, "AV117TFIV_Homologado_To", StringUtil.Str( (decimal)(AV117TFIV_Homologado_To), 1, 0));
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFIV_FECHACOMPRA") == 0 )
            {
               // Dates are converted with CToD using mode 2. Purchase and entry dates are shown to
               // the page with the "99/99/99" picture, while the load date below uses
               // "99/99/9999".
               AV80TFIV_FechaCompra = context.localUtil.CToD( AV12GridStateFilterValue.gxTpr_Value, 2);
               AssignAttri("", false, "AV80TFIV_FechaCompra", context.localUtil.Format(AV80TFIV_FechaCompra, "99/99/99"));
               AV81TFIV_FechaCompra_To = context.localUtil.CToD( AV12GridStateFilterValue.gxTpr_Valueto, 2);
               AssignAttri("", false, "AV81TFIV_FechaCompra_To", context.localUtil.Format(AV81TFIV_FechaCompra_To, "99/99/99"));
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFIV_FECHAINGRESO") == 0 )
            {
               AV85TFIV_FechaIngreso = context.localUtil.CToD( AV12GridStateFilterValue.gxTpr_Value, 2);
               AssignAttri("", false, "AV85TFIV_FechaIngreso", context.localUtil.Format(AV85TFIV_FechaIngreso, "99/99/99"));
               AV86TFIV_FechaIngreso_To = context.localUtil.CToD( AV12GridStateFilterValue.gxTpr_Valueto, 2);
               AssignAttri("", false, "AV86TFIV_FechaIngreso_To", context.localUtil.Format(AV86TFIV_FechaIngreso_To, "99/99/99"));
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFIV_CARGAFECHA") == 0 )
            {
               AV109TFIV_CargaFecha = context.localUtil.CToD( AV12GridStateFilterValue.gxTpr_Value, 2);
               AssignAttri("", false, "AV109TFIV_CargaFecha", context.localUtil.Format(AV109TFIV_CargaFecha, "99/99/9999"));
               AV110TFIV_CargaFecha_To = context.localUtil.CToD( AV12GridStateFilterValue.gxTpr_Valueto, 2);
               AssignAttri("", false, "AV110TFIV_CargaFecha_To", context.localUtil.Format(AV110TFIV_CargaFecha_To, "99/99/9999"));
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFIV_CARGAHORA") == 0 )
            {
               AV114TFIV_CargaHora = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV114TFIV_CargaHora", AV114TFIV_CargaHora);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFIV_CARGAHORA_SEL") == 0 )
            {
               AV115TFIV_CargaHora_Sel = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV115TFIV_CargaHora_Sel", AV115TFIV_CargaHora_Sel);
            }
            // The counter is advanced once per entry, whichever branch ran.
            AV274GXV1 = (int)(AV274GXV1+1);
         }
         // Each "_SEL" variable goes through wwp_getfilterval together with a flag telling whether
         // it is blank after trimming trailing spaces. The out result is what fills that column's
         // slot in SelectedValue_set.
         GXt_char2 = "";
         new wwpbaseobjects.wwp_getfilterval(context ).execute(  String.IsNullOrEmpty(StringUtil.RTrim( AV41TFtbCountry_Sel)), AV41TFtbCountry_Sel, out  GXt_char2) ;
         GXt_char5 = "";
         new wwpbaseobjects.wwp_getfilterval(context ).execute(  String.IsNullOrEmpty(StringUtil.RTrim( AV43TFCCSGrupoID_Sel)), AV43TFCCSGrupoID_Sel, out  GXt_char5) ;
         GXt_char6 = "";
         new wwpbaseobjects.wwp_getfilterval(context ).execute(  String.IsNullOrEmpty(StringUtil.RTrim( AV45TFIV_CodigoDealer_Sel)), AV45TFIV_CodigoDealer_Sel, out  GXt_char6) ;
         GXt_char7 = "";
         new wwpbaseobjects.wwp_getfilterval(context ).execute(  String.IsNullOrEmpty(StringUtil.RTrim( AV57TFIV_CodigoMarca_Sel)), AV57TFIV_CodigoMarca_Sel, out  GXt_char7) ;
         GXt_char8 = "";
         new wwpbaseobjects.wwp_getfilterval(context ).execute(  String.IsNullOrEmpty(StringUtil.RTrim( AV61TFIV_CodigoModelo_Sel)), AV61TFIV_CodigoModelo_Sel, out  GXt_char8) ;
         GXt_char9 = "";
         new wwpbaseobjects.wwp_getfilterval(context ).execute(  String.IsNullOrEmpty(StringUtil.RTrim( AV47TFIV_VIN_Sel)), AV47TFIV_VIN_Sel, out  GXt_char9) ;
         GXt_char10 = "";
         new wwpbaseobjects.wwp_getfilterval(context ).execute(  String.IsNullOrEmpty(StringUtil.RTrim( AV51TFIV_NombreVELRANEX_Sel)), AV51TFIV_NombreVELRANEX_Sel, out  GXt_char10) ;
         GXt_char11 = "";
         new wwpbaseobjects.wwp_getfilterval(context ).execute(  String.IsNullOrEmpty(StringUtil.RTrim( AV49TFIV_NombreEmpresa_Sel)), AV49TFIV_NombreEmpresa_Sel, out  GXt_char11) ;
         GXt_char12 = "";
         new wwpbaseobjects.wwp_getfilterval(context ).execute(  String.IsNullOrEmpty(StringUtil.RTrim( AV79TFIV_DocumentoCompra_Sel)), AV79TFIV_DocumentoCompra_Sel, out  GXt_char12) ;
         GXt_char13 = "";
         new wwpbaseobjects.wwp_getfilterval(context ).execute(  String.IsNullOrEmpty(StringUtil.RTrim( AV115TFIV_CargaHora_Sel)), AV115TFIV_CargaHora_Sel, out  GXt_char13) ;
         // The drop-down control takes one pipe-separated slot per column, in the fixed order
         // country, group, dealer, brand, model, unit, VIN, company-VELRANEX name, company, purchase
         // document, homologation, purchase date, entry date, load date and load time, so 15 slots
         // and 14 separators. Only columns with a "_SEL" value fill their slot. The "||" after the
         // model leaves the unit slot empty, and the "|||||" after the purchase document leaves
         // the homologation and three date slots empty. Adding, removing or reordering a column
         // means shifting every later slot here and in the two strings below.
         Ddo_grid_Selectedvalue_set = GXt_char2 + "|" + GXt_char5 + "|" + GXt_char6 + "|" + GXt_char7 + "|" + GXt_char8 + "||" + GXt_char9 + "|" + GXt_char10 + "|" + GXt_char11 + "|" + GXt_char12 + "|||||" + GXt_char13;
         // The assembled string is sent to the drop-down control before any GXt_char variable is
         // reused. After this point, overwriting them cannot change what the control received.
         ucDdo_grid.SendProperty(context, "", false, Ddo_grid_Internalname, "SelectedValue_set", Ddo_grid_Selectedvalue_set);
         // The same GXt_char variables are reused in reverse order, now for the typed filter text
         // of the text columns. Each one is cleared before its call.
         GXt_char13 = "";
         new wwpbaseobjects.wwp_getfilterval(context ).execute(  String.IsNullOrEmpty(StringUtil.RTrim( AV40TFtbCountry)), AV40TFtbCountry, out  GXt_char13) ;
         GXt_char12 = "";
         new wwpbaseobjects.wwp_getfilterval(context ).execute(  String.IsNullOrEmpty(StringUtil.RTrim( AV42TFCCSGrupoID)), AV42TFCCSGrupoID, out  GXt_char12) ;
         GXt_char11 = "";
         new wwpbaseobjects.wwp_getfilterval(context ).execute(  String.IsNullOrEmpty(StringUtil.RTrim( AV44TFIV_CodigoDealer)), AV44TFIV_CodigoDealer, out  GXt_char11) ;
         GXt_char10 = "";
         new wwpbaseobjects.wwp_getfilterval(context ).execute(  String.IsNullOrEmpty(StringUtil.RTrim( AV56TFIV_CodigoMarca)), AV56TFIV_CodigoMarca, out  GXt_char10) ;
         GXt_char9 = "";
         new wwpbaseobjects.wwp_getfilterval(context ).execute(  String.IsNullOrEmpty(StringUtil.RTrim( AV60TFIV_CodigoModelo)), AV60TFIV_CodigoModelo, out  GXt_char9) ;
         GXt_char8 = "";
         new wwpbaseobjects.wwp_getfilterval(context ).execute(  String.IsNullOrEmpty(StringUtil.RTrim( AV46TFIV_VIN)), AV46TFIV_VIN, out  GXt_char8) ;
         GXt_char7 = "";
         new wwpbaseobjects.wwp_getfilterval(context ).execute(  String.IsNullOrEmpty(StringUtil.RTrim( AV50TFIV_NombreVELRANEX)), AV50TFIV_NombreVELRANEX, out  GXt_char7) ;
         GXt_char6 = "";
         new wwpbaseobjects.wwp_getfilterval(context ).execute(  String.IsNullOrEmpty(StringUtil.RTrim( AV48TFIV_NombreEmpresa)), AV48TFIV_NombreEmpresa, out  GXt_char6) ;
         GXt_char5 = "";
         new wwpbaseobjects.wwp_getfilterval(context ).execute(  String.IsNullOrEmpty(StringUtil.RTrim( AV78TFIV_DocumentoCompra)), AV78TFIV_DocumentoCompra, out  GXt_char5) ;
         GXt_char2 = "";
         new wwpbaseobjects.wwp_getfilterval(context ).execute(  String.IsNullOrEmpty(StringUtil.RTrim( AV114TFIV_CargaHora)), AV114TFIV_CargaHora, out  GXt_char2) ;
         // Follows the same 15-slot order as SelectedValue_set. Here, though, the unit,
         // homologation and three date slots carry the lower bound of their range. A bound of 0 or
         // DateTime.MinValue leaves its slot empty. For example, unit 120 and no other filters
         // gives five empty slots, then the 120 formatted by Str with length 5, then nine more
         // empty slots. Dates use DToC with mode 2 and "/" as separator.
         Ddo_grid_Filteredtext_set = GXt_char13 + "|" + GXt_char12 + "|" + GXt_char11 + "|" + GXt_char10 + "|" + GXt_char9 + "|" + ((0==AV66TFIV_CodigoUnidad) ? "" : StringUtil.Str( (decimal)(AV66TFIV_CodigoUnidad), 5, 0)) + "|" + GXt_char8 + "|" + GXt_char7 + "|" + GXt_char6 + "|" + GXt_char5 + "|" + ((0==AV116TFIV_Homologado) ? "" : StringUtil.Str( (decimal)(AV116TFIV_Homologado), 1, 0)) + "|" + ((DateTime.MinValue==AV80TFIV_FechaCompra) ? "" : context.localUtil.DToC( AV80TFIV_FechaCompra, 2, "/")) + "|" + ((DateTime.MinValue==AV85TFIV_FechaIngreso) ? "" : context.localUtil.DToC( AV85TFIV_FechaIngreso, 2, "/")) + "|" + ((DateTime.MinValue==AV109TFIV_CargaFecha) ? "" : context.localUtil.DToC( AV109TFIV_CargaFecha, 2, "/")) + "|" + GXt_char2;
         ucDdo_grid.SendProperty(context, "", false, Ddo_grid_Internalname, "FilteredText_set", Ddo_grid_Filteredtext_set);
         // Only range columns have an upper bound. The leading five separators skip country
         // through model, then comes the unit "to" value. The next five separators skip VIN
         // through purchase document. After that come the homologation "to" value and the three
         // date "to" values. The trailing separator leaves the load-time slot empty, giving the
         // same 14 separators as the other two strings.
         Ddo_grid_Filteredtextto_set = "|||||" + ((0==AV67TFIV_CodigoUnidad_To) ? "" : StringUtil.Str( (decimal)(AV67TFIV_CodigoUnidad_To), 5, 0)) + "|||||" + ((0==AV117TFIV_Homologado_To) ? "" : StringUtil.Str( (decimal)(AV117TFIV_Homologado_To), 1, 0)) + "|" + ((DateTime.MinValue==AV81TFIV_FechaCompra_To) ? "" : context.localUtil.DToC( AV81TFIV_FechaCompra_To, 2, "/")) + "|" + ((DateTime.MinValue==AV86TFIV_FechaIngreso_To) ? "" : context.localUtil.DToC( AV86TFIV_FechaIngreso_To, 2, "/")) + "|" + ((DateTime.MinValue==AV110TFIV_CargaFecha_To) ? "" : context.localUtil.DToC( AV110TFIV_CargaFecha_To, 2, "/")) + "|";
         ucDdo_grid.SendProperty(context, "", false, Ddo_grid_Internalname, "FilteredTextTo_set", Ddo_grid_Filteredtextto_set);
      }
   }

}
