/*
 * Restores a grid's column filters from a saved grid state and mirrors them onto the grid's
 * dropdown-options control. S372 walks the state's filter values, copies each recognised name into
 * its own page variable and reports each change through AssignAttri, so AV11GridState must already
 * be loaded when it runs. It then builds three pipe-separated strings with one slot per grid
 * column: selected values, filter text and upper-range text. It sends them to ucDdo_grid in that
 * order. The GXt_char2 to GXt_char17 fields are shared scratch space, filled for the first string
 * and then reused for the second.
 */
using GeneXus.Http;
using System;
using GeneXus.Utils;

namespace GeneXus.Programs
{
    public partial class garnerenww : GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState
    {
        /// <summary>
        /// Filters absent from the state are not cleared here, so any value a filter variable held
        /// before the call survives. An empty filter list changes no variable, but all three
        /// strings are still rebuilt from the current values and resent.
        /// </summary>
        protected void S372( )
        {
            // Cleared on entry; the routine has no early exit, so the flag is still false when it
            // returns.
            this.returnInSub = false;
            // The filter collection is indexed from 1, so the counter starts at 1 and the loop
            // runs while it is at most Count; with three entries it visits items 1, 2 and 3.
            this.AV370GXV1 = 1;
            // Count is read through a cast to the generic list on every test, so the bound follows
            // the collection's size at each pass.
            while ( this.AV370GXV1 <= ((System.Collections.Generic.List<GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_FilterValue>)this.AV11GridState.gxTpr_Filtervalues).Count )
            {
                // Each item is held in AV12GridStateFilterValue for the name tests below, one
                // branch per known name. A name matching no branch falls through every test and is
                // skipped. If a name appears twice, the later entry overwrites the value set by
                // the earlier one.
                this.AV12GridStateFilterValue = (GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_FilterValue)this.AV11GridState.gxTpr_Filtervalues.Item(this.AV370GXV1);
                if ( StringUtil.StrCmp(this.AV12GridStateFilterValue.gxTpr_Name, "TFTBCOUNTRY") == 0 )
                {
                    // A text filter without _SEL holds the typed search text, while its _SEL twin
                    // holds the chosen selection. They live in separate variables because they
                    // feed different strings at the end.
                    this.AV40TFtbCountry = this.AV12GridStateFilterValue.gxTpr_Value;
                    this.AssignAttri("", false, "AV40TFtbCountry", this.AV40TFtbCountry);
                }
                else if ( StringUtil.StrCmp(this.AV12GridStateFilterValue.gxTpr_Name, "TFTBCOUNTRY_SEL") == 0 )
                {
                    // The selection text is stored as given and reaches the control only through
                    // wwp_getfilterval below.
                    this.AV41TFtbCountry_Sel = this.AV12GridStateFilterValue.gxTpr_Value;
                    this.AssignAttri("", false, "AV41TFtbCountry_Sel", this.AV41TFtbCountry_Sel);
                }
                else if ( StringUtil.StrCmp(this.AV12GridStateFilterValue.gxTpr_Name, "TFCCSGRUPOID") == 0 )
                {
                    this.AV42TFCCSGrupoID = this.AV12GridStateFilterValue.gxTpr_Value;
                    this.AssignAttri("", false, "AV42TFCCSGrupoID", this.AV42TFCCSGrupoID);
                }
                else if ( StringUtil.StrCmp(this.AV12GridStateFilterValue.gxTpr_Name, "TFCCSGRUPOID_SEL") == 0 )
                {
                    this.AV43TFCCSGrupoID_Sel = this.AV12GridStateFilterValue.gxTpr_Value;
                    this.AssignAttri("", false, "AV43TFCCSGrupoID_Sel", this.AV43TFCCSGrupoID_Sel);
                }
                else if ( StringUtil.StrCmp(this.AV12GridStateFilterValue.gxTpr_Name, "TFCCSCODIGO") == 0 )
                {
                    // Numeric range filters take the lower bound from Value and the upper from
                    // Valueto. NumberUtil.Val parses with "." as the decimal point and the int
                    // cast drops any fraction, so "12.7" becomes 12. The value is reported as text
                    // of length 6 with no decimals.
                    this.AV44TFCCSCodigo = (int)(NumberUtil.Val( this.AV12GridStateFilterValue.gxTpr_Value, "."));
                    this.AssignAttri("", false, "AV44TFCCSCodigo", StringUtil.LTrimStr( (decimal)(this.AV44TFCCSCodigo), 6, 0));
                    // Upper bound from Valueto, parsed the same way. With Value "5" and Valueto
                    // "20", slot 2 of FilteredText_set later gets 5 and slot 2 of
                    // FilteredTextTo_set gets 20.
                    this.AV45TFCCSCodigo_To = (int)(NumberUtil.Val( this.AV12GridStateFilterValue.gxTpr_Valueto, "."));
                    this.AssignAttri("", false, "AV45TFCCSCodigo_To", StringUtil.LTrimStr( (decimal)(this.AV45TFCCSCodigo_To), 6, 0));
                }
                else if ( StringUtil.StrCmp(this.AV12GridStateFilterValue.gxTpr_Name, "TFINT_AGENTE") == 0 )
                {
                    // Same range handling as the code filter: both bounds are assigned from the
                    // one state entry, and they end up in slot 3 of the text and upper-range
                    // strings.
                    this.AV156TFINT_Agente = (int)(NumberUtil.Val( this.AV12GridStateFilterValue.gxTpr_Value, "."));
                    this.AssignAttri("", false, "AV156TFINT_Agente", StringUtil.LTrimStr( (decimal)(this.AV156TFINT_Agente), 6, 0));
                    this.AV157TFINT_Agente_To = (int)(NumberUtil.Val( this.AV12GridStateFilterValue.gxTpr_Valueto, "."));
                    this.AssignAttri("", false, "AV157TFINT_Agente_To", StringUtil.LTrimStr( (decimal)(this.AV157TFINT_Agente_To), 6, 0));
                }
                else if ( StringUtil.StrCmp(this.AV12GridStateFilterValue.gxTpr_Name, "TFINT_TIPODOCTO") == 0 )
                {
                    this.AV46TFINT_TipoDocto = this.AV12GridStateFilterValue.gxTpr_Value;
                    this.AssignAttri("", false, "AV46TFINT_TipoDocto", this.AV46TFINT_TipoDocto);
                }
                else if ( StringUtil.StrCmp(this.AV12GridStateFilterValue.gxTpr_Name, "TFINT_TIPODOCTO_SEL") == 0 )
                {
                    this.AV47TFINT_TipoDocto_Sel = this.AV12GridStateFilterValue.gxTpr_Value;
                    this.AssignAttri("", false, "AV47TFINT_TipoDocto_Sel", this.AV47TFINT_TipoDocto_Sel);
                }
                else if ( StringUtil.StrCmp(this.AV12GridStateFilterValue.gxTpr_Name, "TFINT_NUMERO") == 0 )
                {
                    this.AV48TFINT_Numero = this.AV12GridStateFilterValue.gxTpr_Value;
                    this.AssignAttri("", false, "AV48TFINT_Numero", this.AV48TFINT_Numero);
                }
                else if ( StringUtil.StrCmp(this.AV12GridStateFilterValue.gxTpr_Name, "TFINT_NUMERO_SEL") == 0 )
                {
                    this.AV49TFINT_Numero_Sel = this.AV12GridStateFilterValue.gxTpr_Value;
                    this.AssignAttri("", false, "AV49TFINT_Numero_Sel", this.AV49TFINT_Numero_Sel);
                }
                else if ( StringUtil.StrCmp(this.AV12GridStateFilterValue.gxTpr_Name, "TFINT_RUT") == 0 )
                {
                    this.AV50TFINT_Rut = this.AV12GridStateFilterValue.gxTpr_Value;
                    this.AssignAttri("", false, "AV50TFINT_Rut", this.AV50TFINT_Rut);
                }
                else if ( StringUtil.StrCmp(this.AV12GridStateFilterValue.gxTpr_Name, "TFINT_RUT_SEL") == 0 )
                {
                    this.AV51TFINT_Rut_Sel = this.AV12GridStateFilterValue.gxTpr_Value;
                    this.AssignAttri("", false, "AV51TFINT_Rut_Sel", this.AV51TFINT_Rut_Sel);
                }
                else if ( StringUtil.StrCmp(this.AV12GridStateFilterValue.gxTpr_Name, "TFINT_CCSNOMBRE") == 0 )
                {
                    // The state key says CCSNOMBRE while the variable is named VELRANEXNombre, and
                    // the CCSEMPRESA branches below pair the same way with VELRANEXEmpresa. The
                    // pairing is made only in these branches, so renaming either side must keep
                    // them in step.
                    this.AV136TFINT_VELRANEXNombre = this.AV12GridStateFilterValue.gxTpr_Value;
                    this.AssignAttri("", false, "AV136TFINT_VELRANEXNombre", this.AV136TFINT_VELRANEXNombre);
                }
                else if ( StringUtil.StrCmp(this.AV12GridStateFilterValue.gxTpr_Name, "TFINT_CCSNOMBRE_SEL") == 0 )
                {
                    this.AV137TFINT_VELRANEXNombre_Sel = this.AV12GridStateFilterValue.gxTpr_Value;
                    this.AssignAttri("", false, "AV137TFINT_VELRANEXNombre_Sel", this.AV137TFINT_VELRANEXNombre_Sel);
                }
                else if ( StringUtil.StrCmp(this.AV12GridStateFilterValue.gxTpr_Name, "TFINT_CCSEMPRESA") == 0 )
                {
                    this.AV138TFINT_VELRANEXEmpresa = this.AV12GridStateFilterValue.gxTpr_Value;
                    this.AssignAttri("", false, "AV138TFINT_VELRANEXEmpresa", this.AV138TFINT_VELRANEXEmpresa);
                }
                else if ( StringUtil.StrCmp(this.AV12GridStateFilterValue.gxTpr_Name, "TFINT_CCSEMPRESA_SEL") == 0 )
                {
                    this.AV139TFINT_VELRANEXEmpresa_Sel = this.AV12GridStateFilterValue.gxTpr_Value;
                    this.AssignAttri("", false, "AV139TFINT_VELRANEXEmpresa_Sel", this.AV139TFINT_VELRANEXEmpresa_Sel);
                }
                else if ( StringUtil.StrCmp(this.AV12GridStateFilterValue.gxTpr_Name, "TFINT_NOMBRES") == 0 )
                {
                    this.AV52TFINT_Nombres = this.AV12GridStateFilterValue.gxTpr_Value;
                    this.AssignAttri("", false, "AV52TFINT_Nombres", this.AV52TFINT_Nombres);
                }
                else if ( StringUtil.StrCmp(this.AV12GridStateFilterValue.gxTpr_Name, "TFINT_NOMBRES_SEL") == 0 )
                {
                    this.AV53TFINT_Nombres_Sel = this.AV12GridStateFilterValue.gxTpr_Value;
                    this.AssignAttri("", false, "AV53TFINT_Nombres_Sel", this.AV53TFINT_Nombres_Sel);
                }
                else if ( StringUtil.StrCmp(this.AV12GridStateFilterValue.gxTpr_Name, "TFINT_CLIENTENORA") == 0 )
                {
                    this.AV54TFINT_ClienteNORA = this.AV12GridStateFilterValue.gxTpr_Value;
                    this.AssignAttri("", false, "AV54TFINT_ClienteNORA", this.AV54TFINT_ClienteNORA);
                }
                else if ( StringUtil.StrCmp(this.AV12GridStateFilterValue.gxTpr_Name, "TFINT_CLIENTENORA_SEL") == 0 )
                {
                    this.AV55TFINT_ClienteNORA_Sel = this.AV12GridStateFilterValue.gxTpr_Value;
                    this.AssignAttri("", false, "AV55TFINT_ClienteNORA_Sel", this.AV55TFINT_ClienteNORA_Sel);
                }
                else if ( StringUtil.StrCmp(this.AV12GridStateFilterValue.gxTpr_Name, "TFINT_APELLIDOS") == 0 )
                {
                    this.AV56TFINT_Apellidos = this.AV12GridStateFilterValue.gxTpr_Value;
                    this.AssignAttri("", false, "AV56TFINT_Apellidos", this.AV56TFINT_Apellidos);
                }
                else if ( StringUtil.StrCmp(this.AV12GridStateFilterValue.gxTpr_Name, "TFINT_APELLIDOS_SEL") == 0 )
                {
                    this.AV57TFINT_Apellidos_Sel = this.AV12GridStateFilterValue.gxTpr_Value;
                    this.AssignAttri("", false, "AV57TFINT_Apellidos_Sel", this.AV57TFINT_Apellidos_Sel);
                }
                else if ( StringUtil.StrCmp(this.AV12GridStateFilterValue.gxTpr_Name, "TFINT_NOMBREEMPRESA") == 0 )
                {
                    this.AV58TFINT_NombreEmpresa = this.AV12GridStateFilterValue.gxTpr_Value;
                    this.AssignAttri("", false, "AV58TFINT_NombreEmpresa", this.AV58TFINT_NombreEmpresa);
                }
                else if ( StringUtil.StrCmp(this.AV12GridStateFilterValue.gxTpr_Name, "TFINT_NOMBREEMPRESA_SEL") == 0 )
                {
                    this.AV59TFINT_NombreEmpresa_Sel = this.AV12GridStateFilterValue.gxTpr_Value;
                    this.AssignAttri("", false, "AV59TFINT_NombreEmpresa_Sel", this.AV59TFINT_NombreEmpresa_Sel);
                }
                else if ( StringUtil.StrCmp(this.AV12GridStateFilterValue.gxTpr_Name, "TFINT_CORREO") == 0 )
                {
                    this.AV62TFINT_Correo = this.AV12GridStateFilterValue.gxTpr_Value;
                    this.AssignAttri("", false, "AV62TFINT_Correo", this.AV62TFINT_Correo);
                }
                else if ( StringUtil.StrCmp(this.AV12GridStateFilterValue.gxTpr_Name, "TFINT_CORREO_SEL") == 0 )
                {
                    this.AV63TFINT_Correo_Sel = this.AV12GridStateFilterValue.gxTpr_Value;
                    this.AssignAttri("", false, "AV63TFINT_Correo_Sel", this.AV63TFINT_Correo_Sel);
                }
                else if ( StringUtil.StrCmp(this.AV12GridStateFilterValue.gxTpr_Name, "TFINT_POSTCARADVISOR_SEL") == 0 )
                {
                    // Advisor selections arrive as JSON text. The raw text is kept in AV233 so it
                    // can be resent unchanged, and it is also parsed into the AV234 collection.
                    this.AV233TFINT_POSTCarAdvisor_SelsJson = this.AV12GridStateFilterValue.gxTpr_Value;
                    this.AssignAttri("", false, "AV233TFINT_POSTCarAdvisor_SelsJson", this.AV233TFINT_POSTCarAdvisor_SelsJson);
                    // Only the parsed collection's Count decides later whether the advisor slot is
                    // sent. The raw JSON string itself is never inspected there.
                    this.AV234TFINT_POSTCarAdvisor_Sels.FromJSonString(this.AV233TFINT_POSTCarAdvisor_SelsJson, null);
                }
                else if ( StringUtil.StrCmp(this.AV12GridStateFilterValue.gxTpr_Name, "TFINT_FECHACREACION") == 0 )
                {
                    // Dates are parsed with CToD mode 2 and reported with the "99/99/9999"
                    // picture. The strings at the end use DToC with the same mode 2 and "/", so
                    // the date text read here is written back in the same layout.
                    this.AV90TFINT_FechaCreacion = context.localUtil.CToD( this.AV12GridStateFilterValue.gxTpr_Value, 2);
                    this.AssignAttri("", false, "AV90TFINT_FechaCreacion", context.localUtil.Format(this.AV90TFINT_FechaCreacion, "99/99/9999"));
                    this.AV91TFINT_FechaCreacion_To = context.localUtil.CToD( this.AV12GridStateFilterValue.gxTpr_Valueto, 2);
                    this.AssignAttri("", false, "AV91TFINT_FechaCreacion_To", context.localUtil.Format(this.AV91TFINT_FechaCreacion_To, "99/99/9999"));
                }
                else if ( StringUtil.StrCmp(this.AV12GridStateFilterValue.gxTpr_Name, "TFINT_OT_FECHACIERRE") == 0 )
                {
                    // Same date-range handling as the creation date, with lower bound from Value
                    // and upper from Valueto. It fills slot 16 of the text and upper-range
                    // strings.
                    this.AV109TFINT_OT_FechaCierre = context.localUtil.CToD( this.AV12GridStateFilterValue.gxTpr_Value, 2);
                    this.AssignAttri("", false, "AV109TFINT_OT_FechaCierre", context.localUtil.Format(this.AV109TFINT_OT_FechaCierre, "99/99/9999"));
                    this.AV110TFINT_OT_FechaCierre_To = context.localUtil.CToD( this.AV12GridStateFilterValue.gxTpr_Valueto, 2);
                    this.AssignAttri("", false, "AV110TFINT_OT_FechaCierre_To", context.localUtil.Format(this.AV110TFINT_OT_FechaCierre_To, "99/99/9999"));
                }
                else if ( StringUtil.StrCmp(this.AV12GridStateFilterValue.gxTpr_Name, "TFINT_UPLOADFECHA") == 0 )
                {
                    // Upload date range, handled like the two date ranges above, ending in slot 17
                    // of both range strings.
                    this.AV164TFINT_UploadFecha = context.localUtil.CToD( this.AV12GridStateFilterValue.gxTpr_Value, 2);
                    this.AssignAttri("", false, "AV164TFINT_UploadFecha", context.localUtil.Format(this.AV164TFINT_UploadFecha, "99/99/9999"));
                    this.AV165TFINT_UploadFecha_To = context.localUtil.CToD( this.AV12GridStateFilterValue.gxTpr_Valueto, 2);
                    this.AssignAttri("", false, "AV165TFINT_UploadFecha_To", context.localUtil.Format(this.AV165TFINT_UploadFecha_To, "99/99/9999"));
                }
                else if ( StringUtil.StrCmp(this.AV12GridStateFilterValue.gxTpr_Name, "TFINT_UPLOADHORA") == 0 )
                {
                    // The upload hour is kept as plain text with a _SEL twin rather than parsed as
                    // a time, unlike the date filters above.
                    this.AV169TFINT_UploadHora = this.AV12GridStateFilterValue.gxTpr_Value;
                    this.AssignAttri("", false, "AV169TFINT_UploadHora", this.AV169TFINT_UploadHora);
                }
                else if ( StringUtil.StrCmp(this.AV12GridStateFilterValue.gxTpr_Name, "TFINT_UPLOADHORA_SEL") == 0 )
                {
                    this.AV170TFINT_UploadHora_Sel = this.AV12GridStateFilterValue.gxTpr_Value;
                    this.AssignAttri("", false, "AV170TFINT_UploadHora_Sel", this.AV170TFINT_UploadHora_Sel);
                }
                else if ( StringUtil.StrCmp(this.AV12GridStateFilterValue.gxTpr_Name, "TFINT_SFID") == 0 )
                {
                    // SFID is the last text filter in the state. Its text and selection go to slot
                    // 21 of their strings.
                    this.AV245TFINT_SFID = this.AV12GridStateFilterValue.gxTpr_Value;
                    this.AssignAttri("", false, "AV245TFINT_SFID", this.AV245TFINT_SFID);
                }
                else if ( StringUtil.StrCmp(this.AV12GridStateFilterValue.gxTpr_Name, "TFINT_SFID_SEL") == 0 )
                {
                    this.AV246TFINT_SFID_Sel = this.AV12GridStateFilterValue.gxTpr_Value;
                    this.AssignAttri("", false, "AV246TFINT_SFID_Sel", this.AV246TFINT_SFID_Sel);
                }
                // Every branch, matched or not, reaches this increment, and the loop ends only
                // when the counter passes Count.
                this.AV370GXV1 = (int)(this.AV370GXV1+1);
            }
            // Each selection variable is passed to wwp_getfilterval with a flag that is true when
            // the value is empty after trimming trailing spaces, so a value of only spaces counts
            // as empty. The returned text lands in its own GXt_char temporary.
            GXt_char2 = "";
            // The country selection goes into GXt_char2, which becomes slot 0 of
            // SelectedValue_set.
            new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context ).execute( String.IsNullOrEmpty(StringUtil.RTrim( this.AV41TFtbCountry_Sel)), this.AV41TFtbCountry_Sel, out  GXt_char2) ;
            GXt_char5 = "";
            new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context ).execute( String.IsNullOrEmpty(StringUtil.RTrim( this.AV43TFCCSGrupoID_Sel)), this.AV43TFCCSGrupoID_Sel, out  GXt_char5) ;
            GXt_char6 = "";
            new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context ).execute( String.IsNullOrEmpty(StringUtil.RTrim( this.AV47TFINT_TipoDocto_Sel)), this.AV47TFINT_TipoDocto_Sel, out  GXt_char6) ;
            GXt_char7 = "";
            new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context ).execute( String.IsNullOrEmpty(StringUtil.RTrim( this.AV49TFINT_Numero_Sel)), this.AV49TFINT_Numero_Sel, out  GXt_char7) ;
            GXt_char8 = "";
            new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context ).execute( String.IsNullOrEmpty(StringUtil.RTrim( this.AV51TFINT_Rut_Sel)), this.AV51TFINT_Rut_Sel, out  GXt_char8) ;
            GXt_char9 = "";
            new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context ).execute( String.IsNullOrEmpty(StringUtil.RTrim( this.AV137TFINT_VELRANEXNombre_Sel)), this.AV137TFINT_VELRANEXNombre_Sel, out  GXt_char9) ;
            GXt_char10 = "";
            new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context ).execute( String.IsNullOrEmpty(StringUtil.RTrim( this.AV139TFINT_VELRANEXEmpresa_Sel)), this.AV139TFINT_VELRANEXEmpresa_Sel, out  GXt_char10) ;
            GXt_char11 = "";
            new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context ).execute( String.IsNullOrEmpty(StringUtil.RTrim( this.AV53TFINT_Nombres_Sel)), this.AV53TFINT_Nombres_Sel, out  GXt_char11) ;
            GXt_char12 = "";
            new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context ).execute( String.IsNullOrEmpty(StringUtil.RTrim( this.AV55TFINT_ClienteNORA_Sel)), this.AV55TFINT_ClienteNORA_Sel, out  GXt_char12) ;
            GXt_char13 = "";
            new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context ).execute( String.IsNullOrEmpty(StringUtil.RTrim( this.AV57TFINT_Apellidos_Sel)), this.AV57TFINT_Apellidos_Sel, out  GXt_char13) ;
            GXt_char14 = "";
            new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context ).execute( String.IsNullOrEmpty(StringUtil.RTrim( this.AV59TFINT_NombreEmpresa_Sel)), this.AV59TFINT_NombreEmpresa_Sel, out  GXt_char14) ;
            GXt_char15 = "";
            new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context ).execute( String.IsNullOrEmpty(StringUtil.RTrim( this.AV63TFINT_Correo_Sel)), this.AV63TFINT_Correo_Sel, out  GXt_char15) ;
            GXt_char16 = "";
            new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context ).execute( String.IsNullOrEmpty(StringUtil.RTrim( this.AV170TFINT_UploadHora_Sel)), this.AV170TFINT_UploadHora_Sel, out  GXt_char16) ;
            GXt_char17 = "";
            new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context ).execute( String.IsNullOrEmpty(StringUtil.RTrim( this.AV246TFINT_SFID_Sel)), this.AV246TFINT_SFID_Sel, out  GXt_char17) ;
            // Slot map (0-based): 0 country, 1 group, 2 and 3 empty because the code and agent
            // columns are numeric ranges with no selection list, 4 document type, 5 number, 6 RUT,
            // 7 VELRANEX name, 8 VELRANEX company, 9 names, 10 NORA client, 11 surnames, 12 company name, 13
            // mail, 14 advisor, 15 to 17 empty (date columns), 18 upload hour, 19 and 20 empty, 21
            // SFID. Moving one "|" shifts every later column's value into the wrong filter.
            this.Ddo_grid_Selectedvalue_set = GXt_char2+"|"+GXt_char5+"|||"+GXt_char6+"|"+GXt_char7+"|"+GXt_char8+"|"+GXt_char9+"|"+GXt_char10+"|"+GXt_char11+"|"+GXt_char12+"|"+GXt_char13+"|"+GXt_char14+"|"+GXt_char15+"|"+((AV234TFINT_POSTCarAdvisor_Sels.Count==0) ? "" : AV233TFINT_POSTCarAdvisor_SelsJson)+"||||"+GXt_char16+"|||"+GXt_char17;
            // The selected values must be sent before the next block runs, because that block
            // overwrites GXt_char2 to GXt_char17. Building this string after those calls would put
            // filter text into selection slots.
            ucDdo_grid.SendProperty(context, "", false, Ddo_grid_Internalname, "SelectedValue_set", Ddo_grid_Selectedvalue_set);
            // The temporaries are refilled in reverse order, GXt_char17 first for country down to
            // GXt_char2 for SFID. The temporary-to-slot mapping in the next string therefore
            // differs from the one in SelectedValue_set.
            GXt_char17 = "";
            // The typed country text becomes slot 0 of FilteredText_set.
            new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context ).execute( String.IsNullOrEmpty(StringUtil.RTrim( this.AV40TFtbCountry)), this.AV40TFtbCountry, out  GXt_char17) ;
            GXt_char16 = "";
            new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context ).execute( String.IsNullOrEmpty(StringUtil.RTrim( this.AV42TFCCSGrupoID)), this.AV42TFCCSGrupoID, out  GXt_char16) ;
            GXt_char15 = "";
            new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context ).execute( String.IsNullOrEmpty(StringUtil.RTrim( this.AV46TFINT_TipoDocto)), this.AV46TFINT_TipoDocto, out  GXt_char15) ;
            GXt_char14 = "";
            new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context ).execute( String.IsNullOrEmpty(StringUtil.RTrim( this.AV48TFINT_Numero)), this.AV48TFINT_Numero, out  GXt_char14) ;
            GXt_char13 = "";
            new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context ).execute( String.IsNullOrEmpty(StringUtil.RTrim( this.AV50TFINT_Rut)), this.AV50TFINT_Rut, out  GXt_char13) ;
            GXt_char12 = "";
            new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context ).execute( String.IsNullOrEmpty(StringUtil.RTrim( this.AV136TFINT_VELRANEXNombre)), this.AV136TFINT_VELRANEXNombre, out  GXt_char12) ;
            GXt_char11 = "";
            new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context ).execute( String.IsNullOrEmpty(StringUtil.RTrim( this.AV138TFINT_VELRANEXEmpresa)), this.AV138TFINT_VELRANEXEmpresa, out  GXt_char11) ;
            GXt_char10 = "";
            new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context ).execute( String.IsNullOrEmpty(StringUtil.RTrim( this.AV52TFINT_Nombres)), this.AV52TFINT_Nombres, out  GXt_char10) ;
            GXt_char9 = "";
            new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context ).execute( String.IsNullOrEmpty(StringUtil.RTrim( this.AV54TFINT_ClienteNORA)), this.AV54TFINT_ClienteNORA, out  GXt_char9) ;
            GXt_char8 = "";
            new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context ).execute( String.IsNullOrEmpty(StringUtil.RTrim( this.AV56TFINT_Apellidos)), this.AV56TFINT_Apellidos, out  GXt_char8) ;
            GXt_char7 = "";
            new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context ).execute( String.IsNullOrEmpty(StringUtil.RTrim( this.AV58TFINT_NombreEmpresa)), this.AV58TFINT_NombreEmpresa, out  GXt_char7) ;
            GXt_char6 = "";
            new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context ).execute( String.IsNullOrEmpty(StringUtil.RTrim( this.AV62TFINT_Correo)), this.AV62TFINT_Correo, out  GXt_char6) ;
            GXt_char5 = "";
            new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context ).execute( String.IsNullOrEmpty(StringUtil.RTrim( this.AV169TFINT_UploadHora)), this.AV169TFINT_UploadHora, out  GXt_char5) ;
            GXt_char2 = "";
            // The SFID text goes into GXt_char2, which closes FilteredText_set as slot 21.
            new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context ).execute( String.IsNullOrEmpty(StringUtil.RTrim( this.AV245TFINT_SFID)), this.AV245TFINT_SFID, out  GXt_char2) ;
            // FilteredText_set uses the same 22 slots. Slot 0 is country, 1 group, 2 and 3 the
            // code and agent lower bounds, 4 to 13 the text filters, 14 empty because the advisor
            // has no typed text, 15 to 17 the three start dates, 18 upload hour, 19 and 20 empty,
            // 21 SFID. A numeric bound of 0 and a date equal to DateTime.MinValue both become an
            // empty slot, so a lower bound of 0 is sent as no filter. Numbers use Str with length
            // 6 and no decimals rather than LTrimStr.
            this.Ddo_grid_Filteredtext_set = GXt_char17+"|"+GXt_char16+"|"+((AV44TFCCSCodigo==0) ? "" : StringUtil.Str( (decimal)(AV44TFCCSCodigo), 6, 0))+"|"+((AV156TFINT_Agente==0) ? "" : StringUtil.Str( (decimal)(AV156TFINT_Agente), 6, 0))+"|"+GXt_char15+"|"+GXt_char14+"|"+GXt_char13+"|"+GXt_char12+"|"+GXt_char11+"|"+GXt_char10+"|"+GXt_char9+"|"+GXt_char8+"|"+GXt_char7+"|"+GXt_char6+"||"+((DateTime.MinValue==AV90TFINT_FechaCreacion) ? "" : context.localUtil.DToC( AV90TFINT_FechaCreacion, 2, "/"))+"|"+((DateTime.MinValue==AV109TFINT_OT_FechaCierre) ? "" : context.localUtil.DToC( AV109TFINT_OT_FechaCierre, 2, "/"))+"|"+((DateTime.MinValue==AV164TFINT_UploadFecha) ? "" : context.localUtil.DToC( AV164TFINT_UploadFecha, 2, "/"))+"|"+GXt_char5+"|||"+GXt_char2;
            // Sent second, as a separate property on the same control, Ddo_grid_Internalname.
            ucDdo_grid.SendProperty(context, "", false, Ddo_grid_Internalname, "FilteredText_set", Ddo_grid_Filteredtext_set);
            // FilteredTextTo_set carries only upper bounds. Slots 2 and 3 hold the code and agent
            // ends and 15 to 17 the three end dates; every other slot of the 22 is empty. The
            // leading "||" covers slots 0 and 1, and the twelve pipes after the agent end cover
            // slots 4 to 14. Zero and DateTime.MinValue map to an empty slot here too.
            this.Ddo_grid_Filteredtextto_set = "||"+((AV45TFCCSCodigo_To==0) ? "" : StringUtil.Str( (decimal)(AV45TFCCSCodigo_To), 6, 0))+"|"+((AV157TFINT_Agente_To==0) ? "" : StringUtil.Str( (decimal)(AV157TFINT_Agente_To), 6, 0))+"||||||||||||"+((DateTime.MinValue==AV91TFINT_FechaCreacion_To) ? "" : context.localUtil.DToC( AV91TFINT_FechaCreacion_To, 2, "/"))+"|"+((DateTime.MinValue==AV110TFINT_OT_FechaCierre_To) ? "" : context.localUtil.DToC( AV110TFINT_OT_FechaCierre_To, 2, "/"))+"|"+((DateTime.MinValue==AV165TFINT_UploadFecha_To) ? "" : context.localUtil.DToC( AV165TFINT_UploadFecha_To, 2, "/"))+"||||";
            // Last of the three sends. Adding a grid column means adding a slot at the same index
            // in all three strings, even where that column has nothing to send.
            ucDdo_grid.SendProperty(context, "", false, Ddo_grid_Internalname, "FilteredTextTo_set", Ddo_grid_Filteredtextto_set);
        }
    }
}
