/*
 * Builds and refreshes a paged, filterable grid for a work-with page. The page first resets its
 * formula values, runs a user event, and configures the grid container. It then opens cursor
 * H008N2 with up to three dynamic filter rows, column filters, ordering and paging bounds, and
 * loads each fetched row through a per-row user event. After the load it records whether the data
 * ran out, closes the cursor and writes the grid block. Separate helpers emit hidden fields with
 * signed tokens and derive the page count from the record count and the rows per page.
 */
using GeneXus;
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Procedure;
using System.Xml.Serialization;
namespace GeneXus.Programs {
   public partial class grupoccscargaww : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Resets the page's derived values before each refresh: program name, today's date and the
      /// error code. It also turns off the two date edit controls, so the user cannot edit them,
      /// and pushes that state to the client.
      /// </summary>
      protected void initialize_formulas( )
      {
         AV93Pgmname = "GrupoVELRANEXCargaWW";
         // Gx_date is taken from the request context and is later sent, with a signed token, as
         // the vTODAY hidden field.
         Gx_date = DateTimeUtil.Today( context) ;
         // Clears any error left over, so a failure from an earlier step does not carry into this
         // refresh.
         context.Gx_err = 0;
         edtavCcsfecha_Enabled = 0;
         // LTrimStr with 5 digits and 0 decimals turns the Enabled value 0 into the string "0" for
         // the client property. The last argument is the negation of the grid-refreshing flag.
         AssignProp("", false, edtavCcsfecha_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCcsfecha_Enabled), 5, 0), !bGXsfl_139_Refreshing);
         edtavInt_ot_fechacierre_Enabled = 0;
         AssignProp("", false, edtavInt_ot_fechacierre_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavInt_ot_fechacierre_Enabled), 5, 0), !bGXsfl_139_Refreshing);
      }

      /// <summary>
      /// Refreshes the grid. It recomputes formulas, runs the start event, sets grid properties,
      /// then queries and loads one page of rows, unless a redirect or user return is pending.
      /// </summary>
      protected void RF8N2( )
      {
         initialize_formulas( ) ;
         clear_multi_value_controls();
         // During an AJAX call the existing rows are cleared, so the rows loaded below replace the
         // previous contents instead of being added after them.
         if ( isAjaxCallMode( ) )
         {
            GridContainer.ClearRows();
         }
         // wbStart and wbEnd (set after the load) bracket the grid with identifier 139.
         wbStart = 139;
         /* Execute user event: E268N2 */
         E268N2 ();
         nGXsfl_139_idx = 1;
         // The row index is kept as a zero-padded 4-character string used in control names, for
         // example 1 becomes "0001". SubsflControlProps_1392 is called after each change so the
         // controls pick up the new index.
         sGXsfl_139_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_139_idx), 4, 0), 4, "0");
         SubsflControlProps_1392( ) ;
         bGXsfl_139_Refreshing = true;
         GridContainer.AddObjectProperty("GridName", "Grid");
         GridContainer.AddObjectProperty("CmpContext", "");
         GridContainer.AddObjectProperty("InMasterPage", "false");
         GridContainer.AddObjectProperty("Class", "GridWithPaginationBar GridNoBorder WorkWith");
         GridContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
         GridContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
         GridContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid_Backcolorstyle), 1, 0, ".", "")));
         GridContainer.AddObjectProperty("Sortable", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid_Sortable), 1, 0, ".", "")));
         // The page size shown by the client comes from the same records-per-page function that
         // limits the load loop below.
         GridContainer.PageSize = subGrid_fnc_Recordsperpage( );
         // gxdyncontrolsrefreshing is true only while the multi-value controls are being fixed,
         // then reset.
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls();
         gxdyncontrolsrefreshing = false;
         // No query runs when the response will redirect or a user return has been requested, so
         // the grid is left without rows in that case.
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            SubsflControlProps_1392( ) ;
            // When subGrid_Rows is 0 there is no paging: reading starts at record 0. Otherwise it
            // starts at the first record of the current page.
            GXPagingFrom2 = (int)(((subGrid_Rows==0) ? 0 : GRID_nFirstRecordOnPage)) ;
            // Without paging the upper bound is a flat 10000. With paging it is one more than a
            // page, for example 10 rows per page gives 11. The extra row lets the cursor status
            // after the loop show whether more data follows.
            GXPagingTo2 = ((subGrid_Rows==0) ? 10000 : subGrid_fnc_Recordsperpage( )+1) ;
            /* Using cursor H008N2 */
            pr_default.dynParam(0, new Object[]{ new Object[]{
                                                 A1275VELRANEXSucursalEstado ,
                                                 AV127Grupoccscargawwds_34_tfccssucursalestado_sels ,
                                                 AV94Grupoccscargawwds_1_dynamicfiltersselector1 ,
                                                 AV95Grupoccscargawwds_2_dynamicfiltersoperator1 ,
                                                 AV96Grupoccscargawwds_3_ccsgrupodescripcion1 ,
                                                 AV97Grupoccscargawwds_4_ccscodigo1 ,
                                                 AV98Grupoccscargawwds_5_ccsrazonsocial1 ,
                                                 AV99Grupoccscargawwds_6_ccssucursal1 ,
                                                 AV100Grupoccscargawwds_7_ccssucursalnombre1 ,
                                                 AV101Grupoccscargawwds_8_dynamicfiltersenabled2 ,
                                                 AV102Grupoccscargawwds_9_dynamicfiltersselector2 ,
                                                 AV103Grupoccscargawwds_10_dynamicfiltersoperator2 ,
                                                 AV104Grupoccscargawwds_11_ccsgrupodescripcion2 ,
                                                 AV105Grupoccscargawwds_12_ccscodigo2 ,
                                                 AV106Grupoccscargawwds_13_ccsrazonsocial2 ,
                                                 AV107Grupoccscargawwds_14_ccssucursal2 ,
                                                 AV108Grupoccscargawwds_15_ccssucursalnombre2 ,
                                                 AV109Grupoccscargawwds_16_dynamicfiltersenabled3 ,
                                                 AV110Grupoccscargawwds_17_dynamicfiltersselector3 ,
                                                 AV111Grupoccscargawwds_18_dynamicfiltersoperator3 ,
                                                 AV112Grupoccscargawwds_19_ccsgrupodescripcion3 ,
                                                 AV113Grupoccscargawwds_20_ccscodigo3 ,
                                                 AV114Grupoccscargawwds_21_ccsrazonsocial3 ,
                                                 AV115Grupoccscargawwds_22_ccssucursal3 ,
                                                 AV116Grupoccscargawwds_23_ccssucursalnombre3 ,
                                                 AV118Grupoccscargawwds_25_tfccsgrupodescripcion_sel ,
                                                 AV117Grupoccscargawwds_24_tfccsgrupodescripcion ,
                                                 AV119Grupoccscargawwds_26_tfccscodigo ,
                                                 AV120Grupoccscargawwds_27_tfccscodigo_to ,
                                                 AV122Grupoccscargawwds_29_tfccsrazonsocial_sel ,
                                                 AV121Grupoccscargawwds_28_tfccsrazonsocial ,
                                                 AV123Grupoccscargawwds_30_tfccssucursal ,
                                                 AV124Grupoccscargawwds_31_tfccssucursal_to ,
                                                 AV126Grupoccscargawwds_33_tfccssucursalnombre_sel ,
                                                 AV125Grupoccscargawwds_32_tfccssucursalnombre ,
                                                 AV127Grupoccscargawwds_34_tfccssucursalestado_sels.Count ,
                                                 AV129Grupoccscargawwds_36_tfccsgrupoid_sel ,
                                                 AV128Grupoccscargawwds_35_tfccsgrupoid ,
                                                 AV131Grupoccscargawwds_38_tftbcountry_sel ,
                                                 AV130Grupoccscargawwds_37_tftbcountry ,
                                                 A319VELRANEXGrupoDescripcion ,
                                                 A3VELRANEXCodigo ,
                                                 A318VELRANEXRazonSocial ,
                                                 A1118VELRANEXSucursal ,
                                                 A1274VELRANEXSucursalNombre ,
                                                 A2VELRANEXGrupoID ,
                                                 A1tbCountry ,
                                                 AV14OrderedBy ,
                                                 AV15OrderedDsc } ,
                                                 new int[]{
                                                 2, 10, 2, 3, 3, 10, 2, 3, 3, 10, 2, 3, 3, 3, 3, 3, 3, 3, 10, 3, 10, 3, 10, 2, 10
                                                 }
            });
            // Builds the LIKE patterns for the text filters. Concat trims trailing blanks and
            // appends one wildcard, so "North  " becomes "North%". Each pattern is computed twice
            // with the same result.
            lV96Grupoccscargawwds_3_ccsgrupodescripcion1 = StringUtil.Concat( StringUtil.RTrim( AV96Grupoccscargawwds_3_ccsgrupodescripcion1), "%", "");
            lV96Grupoccscargawwds_3_ccsgrupodescripcion1 = StringUtil.Concat( StringUtil.RTrim( AV96Grupoccscargawwds_3_ccsgrupodescripcion1), "%", "");
            // The company-name filters are padded to 80 characters with "%" instead of getting one
            // wildcard, so "ACME" becomes "ACME" followed by 76 percent signs, which still matches
            // any text starting with "ACME".
            lV98Grupoccscargawwds_5_ccsrazonsocial1 = StringUtil.PadR( StringUtil.RTrim( AV98Grupoccscargawwds_5_ccsrazonsocial1), 80, "%");
            lV98Grupoccscargawwds_5_ccsrazonsocial1 = StringUtil.PadR( StringUtil.RTrim( AV98Grupoccscargawwds_5_ccsrazonsocial1), 80, "%");
            lV100Grupoccscargawwds_7_ccssucursalnombre1 = StringUtil.Concat( StringUtil.RTrim( AV100Grupoccscargawwds_7_ccssucursalnombre1), "%", "");
            lV100Grupoccscargawwds_7_ccssucursalnombre1 = StringUtil.Concat( StringUtil.RTrim( AV100Grupoccscargawwds_7_ccssucursalnombre1), "%", "");
            lV104Grupoccscargawwds_11_ccsgrupodescripcion2 = StringUtil.Concat( StringUtil.RTrim( AV104Grupoccscargawwds_11_ccsgrupodescripcion2), "%", "");
            lV104Grupoccscargawwds_11_ccsgrupodescripcion2 = StringUtil.Concat( StringUtil.RTrim( AV104Grupoccscargawwds_11_ccsgrupodescripcion2), "%", "");
            lV106Grupoccscargawwds_13_ccsrazonsocial2 = StringUtil.PadR( StringUtil.RTrim( AV106Grupoccscargawwds_13_ccsrazonsocial2), 80, "%");
            lV106Grupoccscargawwds_13_ccsrazonsocial2 = StringUtil.PadR( StringUtil.RTrim( AV106Grupoccscargawwds_13_ccsrazonsocial2), 80, "%");
            lV108Grupoccscargawwds_15_ccssucursalnombre2 = StringUtil.Concat( StringUtil.RTrim( AV108Grupoccscargawwds_15_ccssucursalnombre2), "%", "");
            lV108Grupoccscargawwds_15_ccssucursalnombre2 = StringUtil.Concat( StringUtil.RTrim( AV108Grupoccscargawwds_15_ccssucursalnombre2), "%", "");
            lV112Grupoccscargawwds_19_ccsgrupodescripcion3 = StringUtil.Concat( StringUtil.RTrim( AV112Grupoccscargawwds_19_ccsgrupodescripcion3), "%", "");
            lV112Grupoccscargawwds_19_ccsgrupodescripcion3 = StringUtil.Concat( StringUtil.RTrim( AV112Grupoccscargawwds_19_ccsgrupodescripcion3), "%", "");
            lV114Grupoccscargawwds_21_ccsrazonsocial3 = StringUtil.PadR( StringUtil.RTrim( AV114Grupoccscargawwds_21_ccsrazonsocial3), 80, "%");
            lV114Grupoccscargawwds_21_ccsrazonsocial3 = StringUtil.PadR( StringUtil.RTrim( AV114Grupoccscargawwds_21_ccsrazonsocial3), 80, "%");
            lV116Grupoccscargawwds_23_ccssucursalnombre3 = StringUtil.Concat( StringUtil.RTrim( AV116Grupoccscargawwds_23_ccssucursalnombre3), "%", "");
            lV116Grupoccscargawwds_23_ccssucursalnombre3 = StringUtil.Concat( StringUtil.RTrim( AV116Grupoccscargawwds_23_ccssucursalnombre3), "%", "");
            lV117Grupoccscargawwds_24_tfccsgrupodescripcion = StringUtil.Concat( StringUtil.RTrim( AV117Grupoccscargawwds_24_tfccsgrupodescripcion), "%", "");
            lV121Grupoccscargawwds_28_tfccsrazonsocial = StringUtil.PadR( StringUtil.RTrim( AV121Grupoccscargawwds_28_tfccsrazonsocial), 80, "%");
            lV125Grupoccscargawwds_32_tfccssucursalnombre = StringUtil.Concat( StringUtil.RTrim( AV125Grupoccscargawwds_32_tfccssucursalnombre), "%", "");
            // The group-ID and country filters use the same right-padding with widths 20 and 3.
            // For the 3-character country filter, "A" becomes "A%%".
            lV128Grupoccscargawwds_35_tfccsgrupoid = StringUtil.PadR( StringUtil.RTrim( AV128Grupoccscargawwds_35_tfccsgrupoid), 20, "%");
            lV130Grupoccscargawwds_37_tftbcountry = StringUtil.PadR( StringUtil.RTrim( AV130Grupoccscargawwds_37_tftbcountry), 3, "%");
            // The order and repetition of these values must match the placeholders the cursor was
            // prepared with by dynParam. Code and branch values appear three times, descriptive
            // text filters twice, and the paging upper bound twice.
            pr_default.execute(0, new Object[] {lV96Grupoccscargawwds_3_ccsgrupodescripcion1, lV96Grupoccscargawwds_3_ccsgrupodescripcion1, AV97Grupoccscargawwds_4_ccscodigo1, AV97Grupoccscargawwds_4_ccscodigo1, AV97Grupoccscargawwds_4_ccscodigo1, lV98Grupoccscargawwds_5_ccsrazonsocial1, lV98Grupoccscargawwds_5_ccsrazonsocial1, AV99Grupoccscargawwds_6_ccssucursal1, AV99Grupoccscargawwds_6_ccssucursal1, AV99Grupoccscargawwds_6_ccssucursal1, lV100Grupoccscargawwds_7_ccssucursalnombre1, lV100Grupoccscargawwds_7_ccssucursalnombre1, lV104Grupoccscargawwds_11_ccsgrupodescripcion2, lV104Grupoccscargawwds_11_ccsgrupodescripcion2, AV105Grupoccscargawwds_12_ccscodigo2, AV105Grupoccscargawwds_12_ccscodigo2, AV105Grupoccscargawwds_12_ccscodigo2, lV106Grupoccscargawwds_13_ccsrazonsocial2, lV106Grupoccscargawwds_13_ccsrazonsocial2, AV107Grupoccscargawwds_14_ccssucursal2, AV107Grupoccscargawwds_14_ccssucursal2, AV107Grupoccscargawwds_14_ccssucursal2, lV108Grupoccscargawwds_15_ccssucursalnombre2, lV108Grupoccscargawwds_15_ccssucursalnombre2, lV112Grupoccscargawwds_19_ccsgrupodescripcion3, lV112Grupoccscargawwds_19_ccsgrupodescripcion3, AV113Grupoccscargawwds_20_ccscodigo3, AV113Grupoccscargawwds_20_ccscodigo3, AV113Grupoccscargawwds_20_ccscodigo3, lV114Grupoccscargawwds_21_ccsrazonsocial3, lV114Grupoccscargawwds_21_ccsrazonsocial3, AV115Grupoccscargawwds_22_ccssucursal3, AV115Grupoccscargawwds_22_ccssucursal3, AV115Grupoccscargawwds_22_ccssucursal3, lV116Grupoccscargawwds_23_ccssucursalnombre3, lV116Grupoccscargawwds_23_ccssucursalnombre3, lV117Grupoccscargawwds_24_tfccsgrupodescripcion, AV118Grupoccscargawwds_25_tfccsgrupodescripcion_sel, AV119Grupoccscargawwds_26_tfccscodigo, AV120Grupoccscargawwds_27_tfccscodigo_to, lV121Grupoccscargawwds_28_tfccsrazonsocial, AV122Grupoccscargawwds_29_tfccsrazonsocial_sel, AV123Grupoccscargawwds_30_tfccssucursal, AV124Grupoccscargawwds_31_tfccssucursal_to, lV125Grupoccscargawwds_32_tfccssucursalnombre, AV126Grupoccscargawwds_33_tfccssucursalnombre_sel, lV128Grupoccscargawwds_35_tfccsgrupoid, AV129Grupoccscargawwds_36_tfccsgrupoid_sel, lV130Grupoccscargawwds_37_tftbcountry, AV131Grupoccscargawwds_38_tftbcountry_sel, GXPagingFrom2, GXPagingTo2, GXPagingTo2});
            // Resets the row index so the first loaded row is again "0001", whatever index was
            // current when the query started.
            nGXsfl_139_idx = 1;
            sGXsfl_139_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_139_idx), 4, 0), 4, "0");
            SubsflControlProps_1392( ) ;
            // Reads until the cursor reports status 101 (no more data) or the current-record
            // counter reaches a full page. With subGrid_Rows equal to 0 only the end of data stops
            // the loop.
            while ( ( (pr_default.getStatus(0) != 101) ) && ( ( subGrid_Rows == 0 ) || ( GRID_nCurrentRecord < subGrid_fnc_Recordsperpage( ) ) ) )
            {
               // Copies the current cursor buffers into the attribute fields that the row event
               // reads. Each nullable column also copies its n-prefixed null indicator.
               A1tbCountry = H008N2_A1tbCountry[0];
               A2VELRANEXGrupoID = H008N2_A2VELRANEXGrupoID[0];
               A1275VELRANEXSucursalEstado = H008N2_A1275VELRANEXSucursalEstado[0];
               n1275VELRANEXSucursalEstado = H008N2_n1275VELRANEXSucursalEstado[0];
               A1274VELRANEXSucursalNombre = H008N2_A1274VELRANEXSucursalNombre[0];
               n1274VELRANEXSucursalNombre = H008N2_n1274VELRANEXSucursalNombre[0];
               A1118VELRANEXSucursal = H008N2_A1118VELRANEXSucursal[0];
               A318VELRANEXRazonSocial = H008N2_A318VELRANEXRazonSocial[0];
               n318VELRANEXRazonSocial = H008N2_n318VELRANEXRazonSocial[0];
               A3VELRANEXCodigo = H008N2_A3VELRANEXCodigo[0];
               A319VELRANEXGrupoDescripcion = H008N2_A319VELRANEXGrupoDescripcion[0];
               n319VELRANEXGrupoDescripcion = H008N2_n319VELRANEXGrupoDescripcion[0];
               // The group description and company name are copied a second time with the same
               // values as above.
               A319VELRANEXGrupoDescripcion = H008N2_A319VELRANEXGrupoDescripcion[0];
               n319VELRANEXGrupoDescripcion = H008N2_n319VELRANEXGrupoDescripcion[0];
               A318VELRANEXRazonSocial = H008N2_A318VELRANEXRazonSocial[0];
               n318VELRANEXRazonSocial = H008N2_n318VELRANEXRazonSocial[0];
               /* Execute user event: E278N2 */
               E278N2 ();
               // Advances the cursor. Its status is checked again by the loop condition.
               pr_default.readNext(0);
            }
            // GRID_nEOF is 1 only when the cursor ended with status 101, meaning no rows remain.
            // It is sent to the client as a hidden field for paging.
            GRID_nEOF = (short)(((pr_default.getStatus(0) == 101) ? 1 : 0));
            GxWebStd.gx_hidden_field( context, "GRID_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID_nEOF), 1, 0, ".", "")));
            // Closes the cursor before the grid block is written, so it is not left open when the
            // refresh ends early.
            pr_default.close(0);
            wbEnd = 139;
            WB8N0( ) ;
         }
         // The refreshing flag is left true after the refresh, whether or not rows were loaded.
         bGXsfl_139_Refreshing = true;
      }

      /// <summary>
      /// Writes the program name, today's date and the vSW flag as hidden fields. Each is paired
      /// with a gxhash_ token from GetSecureSignedToken, so the value posted back can be checked
      /// against its token.
      /// </summary>
      protected void send_integrity_lvl_hashes8N2( )
      {
         GxWebStd.gx_hidden_field(context, "vPGMNAME", StringUtil.RTrim( AV93Pgmname));
         // The program name token is computed from the trimmed, formatted string, while the date
         // token below is computed from the date value itself, not from its "/"-separated text.
         GxWebStd.gx_hidden_field( context, "gxhash_vPGMNAME", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV93Pgmname, "")), context));
         GxWebStd.gx_hidden_field(context, "vTODAY", context.localUtil.DToC( Gx_date, 0, "/"));
         GxWebStd.gx_hidden_field( context, "gxhash_vTODAY", GetSecureSignedToken( "", Gx_date, context));
         GxWebStd.gx_boolean_hidden_field( context, "vSW", AV84sw);
         GxWebStd.gx_hidden_field( context, "gxhash_vSW", GetSecureSignedToken( "", AV84sw, context));
      }

      /// <summary>
      /// Returns the number of pages by ceiling division of the record count by the records per
      /// page.
      /// </summary>
      protected int subGrid_fnc_Pagecount( )
      {
         // Stores the count in GRID_nRecordCount as a side effect, so that field holds the latest
         // count after this call.
         GRID_nRecordCount = subGrid_fnc_Recordcount( );
         // An exact multiple needs no extra page: 30 records at 10 per page gives 3. Zero records
         // gives 0 pages.
         if ( ((int)((GRID_nRecordCount) % (subGrid_fnc_Recordsperpage( )))) == 0 )
         {
            return (int)(NumberUtil.Int( (long)((decimal)(GRID_nRecordCount) / (decimal)(subGrid_fnc_Recordsperpage( )))));
         }
         // A remainder adds one page for the partial last page: 25 records at 10 per page gives
         // Int(2.5)+1 = 3.
         return (int)(NumberUtil.Int( (long)((decimal)(GRID_nRecordCount) / (decimal)(subGrid_fnc_Recordsperpage( ))))+1) ;
      }

   }

}
