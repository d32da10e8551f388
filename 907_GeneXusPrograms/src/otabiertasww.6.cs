/*
 * Event handlers for the otabiertasww grid page: the pagination bar, the rows-per-page selector,
 * the column dropdown for ordering and filtering, the per-row load, the column selector and the
 * "add dynamic filter" button. The handlers share the AV* fields that hold the order, filter and
 * authorization values. Each changed value is echoed to the client through AssignAttri, AssignProp
 * or ajax_rsp_assign_sdt_attri so the browser and server stay in step. Paging, ordering and filter
 * handlers end with subgrid_firstpage, so the new criteria apply from page one. Every handler
 * clears returnInSub on entry, and E188Z2 reads it after S172 to stop early.
 */
using System;
using System.Drawing.Printing;
using System.Xml.Serialization;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using jsreport.Proxy;
using jsreport.Types;
using jsreport.Binary;
using GeneXus.XML;
using GeneXus.Services;
using GeneXus.Db;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Search;

using GeneXus.Http;
using GeneXus.Security;
using GeneXus.Data;
using GeneXus.WebControls;
using GeneXus.WebSpecialControls ;
using GeneXus.Encryption;
using GeneXus.Reorg;
namespace GeneXus.Programs {
   public partial class otabiertasww : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Handles a page choice on the pagination bar. Gridpaginationbar_Selectedpage holds either
      /// the literal "Previous", the literal "Next" or a page number as text, and each case goes to
      /// its own subgrid paging call.
      /// </summary>
      protected void E128Z2( )
      {
         // Cleared on entry so that an early-exit flag set by an earlier handler cannot stop this
         // one.
         returnInSub = false;
         if ( StringUtil.StrCmp(Gridpaginationbar_Selectedpage, "Previous") == 0 )
         {
            subgrid_previouspage( ) ;
         }
         else if ( StringUtil.StrCmp(Gridpaginationbar_Selectedpage, "Next") == 0 )
         {
            subgrid_nextpage( ) ;
         }
         else
         {
            // Any value other than the two literals is read as a number with "." as the decimal
            // separator and cast to int, which truncates. For example "3" goes to page 3, and
            // "3.7" also gives 3.
            AV127PageToGo = (int)(NumberUtil.Val( Gridpaginationbar_Selectedpage, "."));
            subgrid_gotopage( AV127PageToGo) ;
         }
      }

      /// <summary>
      /// Handles a new rows-per-page choice from the pagination bar.
      /// </summary>
      protected void E138Z2( )
      {
         returnInSub = false;
         subGrid_Rows = Gridpaginationbar_Rowsperpageselectedvalue;
         // The new page size is also written to the hidden field GRID_Rows as an integer of up to
         // 6 digits with no decimals, left-trimmed. For example 25 becomes "25".
         GxWebStd.gx_hidden_field( context, "GRID_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid_Rows), 6, 0, ".", "")));
         // The listing restarts at the first page because the current page position was based on
         // the old page size.
         subgrid_firstpage( ) ;
      }

      /// <summary>
      /// Handles the column dropdown. Ddo_grid_Activeeventkey picks the action: the two order keys
      /// set the sort, and "&lt;#Filter#&gt;" stores a filter for the column named in
      /// Ddo_grid_Selectedcolumn. Any other key does nothing here.
      /// </summary>
      protected void E188Z2( )
      {
         returnInSub = false;
         if ( StringUtil.StrCmp(Ddo_grid_Activeeventkey, "<#OrderASC#>") == 0 || StringUtil.StrCmp(Ddo_grid_Activeeventkey, "<#OrderDSC#>") == 0 )
         {
            // The chosen order code arrives as text in Ddo_grid_Selectedvalue_get and is parsed
            // into a short. The descending flag is true only for "<#OrderDSC#>", so "<#OrderASC#>"
            // always sets it to false.
            AV14OrderedBy = (short)(NumberUtil.Val( Ddo_grid_Selectedvalue_get, "."));
            AssignAttri("", false, "AV14OrderedBy", StringUtil.LTrimStr( (decimal)(AV14OrderedBy), 4, 0));
            AV15OrderedDsc = ((StringUtil.StrCmp(Ddo_grid_Activeeventkey, "<#OrderDSC#>")==0) ? true : false);
            AssignAttri("", false, "AV15OrderedDsc", AV15OrderedDsc);
            // S172 runs before paging. If it sets returnInSub, the handler returns without moving
            // to the first page.
            S172( ) ;
            if (returnInSub) return;
            subgrid_firstpage( ) ;
         }
         else if ( StringUtil.StrCmp(Ddo_grid_Activeeventkey, "<#Filter#>") == 0 )
         {
            // Text columns store two values: the typed filter text, from Filteredtext_get, and the
            // value picked from the list, from Selectedvalue_get, in the matching _Sel field.
            if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "VELRANEXGrupoID") == 0 )
            {
               AV163TFCCSGrupoID = Ddo_grid_Filteredtext_get;
               AssignAttri("", false, "AV163TFCCSGrupoID", AV163TFCCSGrupoID);
               AV164TFCCSGrupoID_Sel = Ddo_grid_Selectedvalue_get;
               AssignAttri("", false, "AV164TFCCSGrupoID_Sel", AV164TFCCSGrupoID_Sel);
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "OTHDL") == 0 )
            {
               // Numeric columns take a from/to range instead of a text pattern. For example,
               // "100" and "250" give the range 100 to 250. Each end is echoed back as an integer
               // of up to 6 digits.
               AV64TFOTHDL = (int)(NumberUtil.Val( Ddo_grid_Filteredtext_get, "."));
               AssignAttri("", false, "AV64TFOTHDL", StringUtil.LTrimStr( (decimal)(AV64TFOTHDL), 6, 0));
               AV65TFOTHDL_To = (int)(NumberUtil.Val( Ddo_grid_Filteredtextto_get, "."));
               AssignAttri("", false, "AV65TFOTHDL_To", StringUtil.LTrimStr( (decimal)(AV65TFOTHDL_To), 6, 0));
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "OTAgente") == 0 )
            {
               AV66TFOTAgente = Ddo_grid_Filteredtext_get;
               AssignAttri("", false, "AV66TFOTAgente", AV66TFOTAgente);
               AV67TFOTAgente_Sel = Ddo_grid_Selectedvalue_get;
               AssignAttri("", false, "AV67TFOTAgente_Sel", AV67TFOTAgente_Sel);
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "OTNumero") == 0 )
            {
               AV68TFOTNumero = Ddo_grid_Filteredtext_get;
               AssignAttri("", false, "AV68TFOTNumero", AV68TFOTNumero);
               AV69TFOTNumero_Sel = Ddo_grid_Selectedvalue_get;
               AssignAttri("", false, "AV69TFOTNumero_Sel", AV69TFOTNumero_Sel);
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "OTFechaEnvio") == 0 )
            {
               // Date columns convert both range ends with CToD using date format code 2. Each end
               // is echoed through the "99/99/9999" picture so the client shows the same date it
               // sent.
               AV70TFOTFechaEnvio = context.localUtil.CToD( Ddo_grid_Filteredtext_get, 2);
               AssignAttri("", false, "AV70TFOTFechaEnvio", context.localUtil.Format(AV70TFOTFechaEnvio, "99/99/9999"));
               AV71TFOTFechaEnvio_To = context.localUtil.CToD( Ddo_grid_Filteredtextto_get, 2);
               AssignAttri("", false, "AV71TFOTFechaEnvio_To", context.localUtil.Format(AV71TFOTFechaEnvio_To, "99/99/9999"));
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "OTFechaIngreso") == 0 )
            {
               AV75TFOTFechaIngreso = context.localUtil.CToD( Ddo_grid_Filteredtext_get, 2);
               AssignAttri("", false, "AV75TFOTFechaIngreso", context.localUtil.Format(AV75TFOTFechaIngreso, "99/99/9999"));
               AV76TFOTFechaIngreso_To = context.localUtil.CToD( Ddo_grid_Filteredtextto_get, 2);
               AssignAttri("", false, "AV76TFOTFechaIngreso_To", context.localUtil.Format(AV76TFOTFechaIngreso_To, "99/99/9999"));
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "OTNombreTaller") == 0 )
            {
               AV80TFOTNombreTaller = Ddo_grid_Filteredtext_get;
               AssignAttri("", false, "AV80TFOTNombreTaller", AV80TFOTNombreTaller);
               AV81TFOTNombreTaller_Sel = Ddo_grid_Selectedvalue_get;
               AssignAttri("", false, "AV81TFOTNombreTaller_Sel", AV81TFOTNombreTaller_Sel);
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "OTMarca") == 0 )
            {
               AV82TFOTMarca = Ddo_grid_Filteredtext_get;
               AssignAttri("", false, "AV82TFOTMarca", AV82TFOTMarca);
               AV83TFOTMarca_Sel = Ddo_grid_Selectedvalue_get;
               AssignAttri("", false, "AV83TFOTMarca_Sel", AV83TFOTMarca_Sel);
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "OTVIN") == 0 )
            {
               AV84TFOTVIN = Ddo_grid_Filteredtext_get;
               AssignAttri("", false, "AV84TFOTVIN", AV84TFOTVIN);
               AV85TFOTVIN_Sel = Ddo_grid_Selectedvalue_get;
               AssignAttri("", false, "AV85TFOTVIN_Sel", AV85TFOTVIN_Sel);
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "OTPatente") == 0 )
            {
               AV86TFOTPatente = Ddo_grid_Filteredtext_get;
               AssignAttri("", false, "AV86TFOTPatente", AV86TFOTPatente);
               AV87TFOTPatente_Sel = Ddo_grid_Selectedvalue_get;
               AssignAttri("", false, "AV87TFOTPatente_Sel", AV87TFOTPatente_Sel);
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "OTKilometraje") == 0 )
            {
               // The kilometre range is held as long and echoed with up to 10 digits, which is
               // wider than the 6 used for OTHDL.
               AV88TFOTKilometraje = (long)(NumberUtil.Val( Ddo_grid_Filteredtext_get, "."));
               AssignAttri("", false, "AV88TFOTKilometraje", StringUtil.LTrimStr( (decimal)(AV88TFOTKilometraje), 10, 0));
               AV89TFOTKilometraje_To = (long)(NumberUtil.Val( Ddo_grid_Filteredtextto_get, "."));
               AssignAttri("", false, "AV89TFOTKilometraje_To", StringUtil.LTrimStr( (decimal)(AV89TFOTKilometraje_To), 10, 0));
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "OTTipo") == 0 )
            {
               AV90TFOTTipo = Ddo_grid_Filteredtext_get;
               AssignAttri("", false, "AV90TFOTTipo", AV90TFOTTipo);
               AV91TFOTTipo_Sel = Ddo_grid_Selectedvalue_get;
               AssignAttri("", false, "AV91TFOTTipo_Sel", AV91TFOTTipo_Sel);
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "OTRutCliente") == 0 )
            {
               AV92TFOTRutCliente = Ddo_grid_Filteredtext_get;
               AssignAttri("", false, "AV92TFOTRutCliente", AV92TFOTRutCliente);
               AV93TFOTRutCliente_Sel = Ddo_grid_Selectedvalue_get;
               AssignAttri("", false, "AV93TFOTRutCliente_Sel", AV93TFOTRutCliente_Sel);
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "OTNombreCliente") == 0 )
            {
               AV146TFOTNombreCliente = Ddo_grid_Filteredtext_get;
               AssignAttri("", false, "AV146TFOTNombreCliente", AV146TFOTNombreCliente);
               AV147TFOTNombreCliente_Sel = Ddo_grid_Selectedvalue_get;
               AssignAttri("", false, "AV147TFOTNombreCliente_Sel", AV147TFOTNombreCliente_Sel);
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "OTNombreAsesor") == 0 )
            {
               AV94TFOTNombreAsesor = Ddo_grid_Filteredtext_get;
               AssignAttri("", false, "AV94TFOTNombreAsesor", AV94TFOTNombreAsesor);
               AV95TFOTNombreAsesor_Sel = Ddo_grid_Selectedvalue_get;
               AssignAttri("", false, "AV95TFOTNombreAsesor_Sel", AV95TFOTNombreAsesor_Sel);
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "OT_TGT_AaK") == 0 )
            {
               // Same date-range handling as the other date columns: the from value comes from
               // Filteredtext_get and the to value from Filteredtextto_get.
               AV96TFOT_TGT_AaK = context.localUtil.CToD( Ddo_grid_Filteredtext_get, 2);
               AssignAttri("", false, "AV96TFOT_TGT_AaK", context.localUtil.Format(AV96TFOT_TGT_AaK, "99/99/9999"));
               AV97TFOT_TGT_AaK_To = context.localUtil.CToD( Ddo_grid_Filteredtextto_get, 2);
               AssignAttri("", false, "AV97TFOT_TGT_AaK_To", context.localUtil.Format(AV97TFOT_TGT_AaK_To, "99/99/9999"));
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "OT_TGT_Motor") == 0 )
            {
               AV101TFOT_TGT_Motor = Ddo_grid_Filteredtext_get;
               AssignAttri("", false, "AV101TFOT_TGT_Motor", AV101TFOT_TGT_Motor);
               AV102TFOT_TGT_Motor_Sel = Ddo_grid_Selectedvalue_get;
               AssignAttri("", false, "AV102TFOT_TGT_Motor_Sel", AV102TFOT_TGT_Motor_Sel);
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "OT_TGT_Modelo") == 0 )
            {
               AV103TFOT_TGT_Modelo = Ddo_grid_Filteredtext_get;
               AssignAttri("", false, "AV103TFOT_TGT_Modelo", AV103TFOT_TGT_Modelo);
               AV104TFOT_TGT_Modelo_Sel = Ddo_grid_Selectedvalue_get;
               AssignAttri("", false, "AV104TFOT_TGT_Modelo_Sel", AV104TFOT_TGT_Modelo_Sel);
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "OT_TGT_CodigoModelo") == 0 )
            {
               AV105TFOT_TGT_CodigoModelo = Ddo_grid_Filteredtext_get;
               AssignAttri("", false, "AV105TFOT_TGT_CodigoModelo", AV105TFOT_TGT_CodigoModelo);
               AV106TFOT_TGT_CodigoModelo_Sel = Ddo_grid_Selectedvalue_get;
               AssignAttri("", false, "AV106TFOT_TGT_CodigoModelo_Sel", AV106TFOT_TGT_CodigoModelo_Sel);
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "OT_TGT_Color") == 0 )
            {
               AV107TFOT_TGT_Color = Ddo_grid_Filteredtext_get;
               AssignAttri("", false, "AV107TFOT_TGT_Color", AV107TFOT_TGT_Color);
               AV108TFOT_TGT_Color_Sel = Ddo_grid_Selectedvalue_get;
               AssignAttri("", false, "AV108TFOT_TGT_Color_Sel", AV108TFOT_TGT_Color_Sel);
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "OT_TGT_Comision") == 0 )
            {
               AV109TFOT_TGT_Comision = Ddo_grid_Filteredtext_get;
               AssignAttri("", false, "AV109TFOT_TGT_Comision", AV109TFOT_TGT_Comision);
               AV110TFOT_TGT_Comision_Sel = Ddo_grid_Selectedvalue_get;
               AssignAttri("", false, "AV110TFOT_TGT_Comision_Sel", AV110TFOT_TGT_Comision_Sel);
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "OT_TGT_Grupo") == 0 )
            {
               AV111TFOT_TGT_Grupo = Ddo_grid_Filteredtext_get;
               AssignAttri("", false, "AV111TFOT_TGT_Grupo", AV111TFOT_TGT_Grupo);
               AV112TFOT_TGT_Grupo_Sel = Ddo_grid_Selectedvalue_get;
               AssignAttri("", false, "AV112TFOT_TGT_Grupo_Sel", AV112TFOT_TGT_Grupo_Sel);
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "OT_TGT_Version") == 0 )
            {
               AV113TFOT_TGT_Version = Ddo_grid_Filteredtext_get;
               AssignAttri("", false, "AV113TFOT_TGT_Version", AV113TFOT_TGT_Version);
               AV114TFOT_TGT_Version_Sel = Ddo_grid_Selectedvalue_get;
               AssignAttri("", false, "AV114TFOT_TGT_Version_Sel", AV114TFOT_TGT_Version_Sel);
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "OT_TGT_VFABFAB") == 0 )
            {
               AV115TFOT_TGT_VFABFAB = Ddo_grid_Filteredtext_get;
               AssignAttri("", false, "AV115TFOT_TGT_VFABFAB", AV115TFOT_TGT_VFABFAB);
               AV116TFOT_TGT_VFABFAB_Sel = Ddo_grid_Selectedvalue_get;
               AssignAttri("", false, "AV116TFOT_TGT_VFABFAB_Sel", AV116TFOT_TGT_VFABFAB_Sel);
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "OT_FechaCarga") == 0 )
            {
               AV117TFOT_FechaCarga = context.localUtil.CToD( Ddo_grid_Filteredtext_get, 2);
               AssignAttri("", false, "AV117TFOT_FechaCarga", context.localUtil.Format(AV117TFOT_FechaCarga, "99/99/9999"));
               AV118TFOT_FechaCarga_To = context.localUtil.CToD( Ddo_grid_Filteredtextto_get, 2);
               AssignAttri("", false, "AV118TFOT_FechaCarga_To", context.localUtil.Format(AV118TFOT_FechaCarga_To, "99/99/9999"));
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "OT_HoraCarga") == 0 )
            {
               // The load time filter is treated as text with a _Sel value, not as a range, unlike
               // the date columns.
               AV122TFOT_HoraCarga = Ddo_grid_Filteredtext_get;
               AssignAttri("", false, "AV122TFOT_HoraCarga", AV122TFOT_HoraCarga);
               AV123TFOT_HoraCarga_Sel = Ddo_grid_Selectedvalue_get;
               AssignAttri("", false, "AV123TFOT_HoraCarga_Sel", AV123TFOT_HoraCarga_Sel);
            }
            // This runs for every filter event, even when the column name matches no branch and no
            // filter value changed. The grid then goes back to page one.
            subgrid_firstpage( ) ;
         }
      }

      /// <summary>
      /// Builds one grid row: it sets the display icon cell and the links to the view page, sends
      /// the row and advances the record counter.
      /// </summary>
      private void E348Z2( )
      {
         returnInSub = false;
         // The display cell holds raw HTML for a search icon, not text.
         AV131Display = "<i class=\"fa fa-search\"></i>";
         AssignAttri("", false, edtavDisplay_Internalname, AV131Display);
         // When the authorization flag is false, this method does not assign the link, so it stays
         // as it was before this call.
         if ( AV132IsAuthorized_Display )
         {
            // The link points to otabiertasview.aspx and carries the row's three key values, each
            // URL-encoded: OTHDL as a 6-digit integer, OTAgente and OTNumero right-trimmed, plus
            // an empty TabCode.
            edtavDisplay_Link = formatLink("otabiertasview.aspx", new object[] {UrlEncode(StringUtil.LTrimStr(A1380OTHDL,6,0)),UrlEncode(StringUtil.RTrim(A1381OTAgente)),UrlEncode(StringUtil.RTrim(A1382OTNumero)),UrlEncode(StringUtil.RTrim(""))}, new string[] {"OTHDL","OTAgente","OTNumero","TabCode"}) ;
         }
         if ( AV148IsAuthorized_OTNumero )
         {
            // The OTNumero column gets the same target as the display icon, so clicking the number
            // opens the same view. It has its own authorization flag.
            edtOTNumero_Link = formatLink("otabiertasview.aspx", new object[] {UrlEncode(StringUtil.LTrimStr(A1380OTHDL,6,0)),UrlEncode(StringUtil.RTrim(A1381OTAgente)),UrlEncode(StringUtil.RTrim(A1382OTNumero)),UrlEncode(StringUtil.RTrim(""))}, new string[] {"OTHDL","OTAgente","OTNumero","TabCode"}) ;
         }
         // A value of -1 means the start marker is not yet set. It is then set to 206, the same
         // number used in DoAjaxLoad and bGXsfl_206_Refreshing for this grid.
         if ( ( wbStart == -1 ) )
         {
            wbStart = 206;
         }
         // The row is sent before the counter is incremented, so GRID_nCurrentRecord counts the
         // rows already emitted.
         sendrow_2062( ) ;
         GRID_nCurrentRecord = (long)(GRID_nCurrentRecord+1);
         // In full Ajax mode each row is pushed to the client as it loads. This is skipped while
         // the grid is already refreshing.
         if ( isFullAjaxMode( ) && ! bGXsfl_206_Refreshing )
         {
            context.DoAjaxLoad(206, GridRow);
         }
      }

      /// <summary>
      /// Handles a change in the column selector. It parses the client's selection, saves it and
      /// sends the current grid state back.
      /// </summary>
      protected void E198Z2( )
      {
         returnInSub = false;
         AV56ColumnsSelectorXML = Ddo_gridcolumnsselector_Columnsselectorvalues;
         ((GeneXus.Utils.GxUserType)(AV58ColumnsSelector)).FromJSonString(AV56ColumnsSelectorXML, null);
         // The selection is saved under the key "OTAbiertasWWColumnsSelector". If the incoming
         // text is empty or only blanks, an empty string is saved. Otherwise the parsed object is
         // saved as XML.
         new GeneXus.Programs.wwpbaseobjects.savecolumnsselectorstate(context).execute(  "OTAbiertasWWColumnsSelector",  (String.IsNullOrEmpty(StringUtil.RTrim( AV56ColumnsSelectorXML)) ? "" : AV58ColumnsSelector.ToXml(false, true, "", ""))) ;
         // After the refresh, the client gets the selector, the three operator combos, the
         // manage-filters data and the grid state again.
         context.DoAjaxRefresh();
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV58ColumnsSelector", AV58ColumnsSelector);
         // Each operator combo's current value is set from its operator field as trimmed integer
         // text of up to 4 digits. For example 0 becomes "0". The combo's value list is then
         // reassigned on the client.
         cmbavDynamicfiltersoperator1.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Values", cmbavDynamicfiltersoperator1.ToJavascriptSource(), true);
         cmbavDynamicfiltersoperator2.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV30DynamicFiltersOperator2), 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Values", cmbavDynamicfiltersoperator2.ToJavascriptSource(), true);
         cmbavDynamicfiltersoperator3.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV42DynamicFiltersOperator3), 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Values", cmbavDynamicfiltersoperator3.ToJavascriptSource(), true);
         // The manage-filters data and the grid state go back as structured data, not as plain
         // attributes.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV61ManageFiltersData", AV61ManageFiltersData);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV11GridState", AV11GridState);
      }

      /// <summary>
      /// Turns on the second dynamic filter row. For filter row 1, it hides the add button and
      /// shows the remove button.
      /// </summary>
      protected void E248Z2( )
      {
         returnInSub = false;
         AV28DynamicFiltersEnabled2 = true;
         AssignAttri("", false, "AV28DynamicFiltersEnabled2", AV28DynamicFiltersEnabled2);
         imgAdddynamicfilters1_Visible = 0;
         // Visibility is sent to the client as integer text: 0 hides the control and 1 shows it.
         AssignProp("", false, imgAdddynamicfilters1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgAdddynamicfilters1_Visible), 5, 0), true);
         imgRemovedynamicfilters1_Visible = 1;
         AssignProp("", false, imgRemovedynamicfilters1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgRemovedynamicfilters1_Visible), 5, 0), true);
         // Reloads the grid and passes every paging, filter, order, authorization and date value
         // explicitly. The arguments are positional, so their order must match the
         // gxgrGrid_refresh parameter list exactly. Any field added to the refresh has to be added
         // in the same place here.
         gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV160VELRANEXGrupoID1, AV20OTAgente1, AV19OTHDL1, AV21OTNumero1, AV24OTTipo1, AV25OTMarca1, AV26OTVIN1, AV27OTPatente1, AV140OTRutCliente1, AV141OTNombreCliente1, AV29DynamicFiltersSelector2, AV30DynamicFiltersOperator2, AV161VELRANEXGrupoID2, AV32OTAgente2, AV31OTHDL2, AV33OTNumero2, AV36OTTipo2, AV37OTMarca2, AV38OTVIN2, AV39OTPatente2, AV142OTRutCliente2, AV143OTNombreCliente2, AV41DynamicFiltersSelector3, AV42DynamicFiltersOperator3, AV162VELRANEXGrupoID3, AV44OTAgente3, AV43OTHDL3, AV45OTNumero3, AV48OTTipo3, AV49OTMarca3, AV50OTVIN3, AV51OTPatente3, AV144OTRutCliente3, AV145OTNombreCliente3, AV151OT_FechaCarga1, AV153OT_FechaCarga2, AV155OT_FechaCarga3, AV63ManageFiltersExecutionStep, AV28DynamicFiltersEnabled2, AV40DynamicFiltersEnabled3, AV58ColumnsSelector, AV167Pgmname, AV152OT_FechaCarga_To1, AV154OT_FechaCarga_To2, AV156OT_FechaCarga_To3, AV163TFCCSGrupoID, AV164TFCCSGrupoID_Sel, AV64TFOTHDL, AV65TFOTHDL_To, AV66TFOTAgente, AV67TFOTAgente_Sel, AV68TFOTNumero, AV69TFOTNumero_Sel, AV70TFOTFechaEnvio, AV71TFOTFechaEnvio_To, AV75TFOTFechaIngreso, AV76TFOTFechaIngreso_To, AV80TFOTNombreTaller, AV81TFOTNombreTaller_Sel, AV82TFOTMarca, AV83TFOTMarca_Sel, AV84TFOTVIN, AV85TFOTVIN_Sel, AV86TFOTPatente, AV87TFOTPatente_Sel, AV88TFOTKilometraje, AV89TFOTKilometraje_To, AV90TFOTTipo, AV91TFOTTipo_Sel, AV92TFOTRutCliente, AV93TFOTRutCliente_Sel, AV146TFOTNombreCliente, AV147TFOTNombreCliente_Sel, AV94TFOTNombreAsesor, AV95TFOTNombreAsesor_Sel, AV96TFOT_TGT_AaK, AV97TFOT_TGT_AaK_To, AV101TFOT_TGT_Motor, AV102TFOT_TGT_Motor_Sel, AV103TFOT_TGT_Modelo, AV104TFOT_TGT_Modelo_Sel, AV105TFOT_TGT_CodigoModelo, AV106TFOT_TGT_CodigoModelo_Sel, AV107TFOT_TGT_Color, AV108TFOT_TGT_Color_Sel, AV109TFOT_TGT_Comision, AV110TFOT_TGT_Comision_Sel, AV111TFOT_TGT_Grupo, AV112TFOT_TGT_Grupo_Sel, AV113TFOT_TGT_Version, AV114TFOT_TGT_Version_Sel, AV115TFOT_TGT_VFABFAB, AV116TFOT_TGT_VFABFAB_Sel, AV117TFOT_FechaCarga, AV118TFOT_FechaCarga_To, AV122TFOT_HoraCarga, AV123TFOT_HoraCarga_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV53DynamicFiltersIgnoreFirst, AV52DynamicFiltersRemoving, AV132IsAuthorized_Display, AV148IsAuthorized_OTNumero, Gx_date, AV136IsAuthorized_Insert) ;
         // After the refresh, the operator combos and the structured values are sent to the client
         // again, in the same way as in E198Z2. The browser then shows the state as it stands
         // after the reload.
         cmbavDynamicfiltersoperator1.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Values", cmbavDynamicfiltersoperator1.ToJavascriptSource(), true);
         cmbavDynamicfiltersoperator2.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV30DynamicFiltersOperator2), 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Values", cmbavDynamicfiltersoperator2.ToJavascriptSource(), true);
         cmbavDynamicfiltersoperator3.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV42DynamicFiltersOperator3), 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Values", cmbavDynamicfiltersoperator3.ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV58ColumnsSelector", AV58ColumnsSelector);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV61ManageFiltersData", AV61ManageFiltersData);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV11GridState", AV11GridState);
      }
   }
}
