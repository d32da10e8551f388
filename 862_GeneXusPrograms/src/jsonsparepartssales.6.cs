/*
 * Drives a web form for a spare-parts sales record. It registers the page's client scripts and
 * gives each input control an internal name. It starts every field editable, with the delete
 * button disabled, and reports the current transaction mode from Gx_mode. It checks that the
 * country and group pair exists through database cursor 13 and describes the form's ajax events.
 * In initialize_properties, init_default_properties runs before the form and control defaults are
 * set. Cursor 13 is opened and closed by the validation, and cleanup closes it again together with
 * cursor 1.
 */
using System;
using System.Web;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Programs;
namespace GeneXus.Programs {
   public partial class jsonsparepartssales : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Registers the client scripts the page needs. Only the messages script gets the cache
      /// invalidation token as its query string, so browsers fetch it again when the token changes.
      /// The form's own script carries a fixed query suffix, and the shared panel and work-with
      /// scripts get none.
      /// </summary>
      protected void include_jscripts( )
      {
         context.AddJavascriptSource("messages.spa.js", "?" + GetCacheInvalidationToken( ), false, true);
         context.AddJavascriptSource("jsonsparepartssales.js", "?2025122218131445", false, true);
         context.AddJavascriptSource("DVelop/Bootstrap/Shared/DVelopBootstrap.js", "", false, true);
         context.AddJavascriptSource("DVelop/Shared/WorkWithPlusCommon.js", "", false, true);
         context.AddJavascriptSource("DVelop/Bootstrap/Panel/BootstrapPanelRender.js", "", false, true);
      }

      /// <summary>
      /// Maps each control to the uppercase identifier used as its HTML id and as the fld name in
      /// InitializeDynEvents. The names must match both sides, so the group id control becomes
      /// "CCSGRUPOID", the name the VALID_CCSGRUPOID metadata refers to, not a name built from the
      /// field.
      /// </summary>
      protected void init_default_properties( )
      {
         edttbCountry_Internalname = "TBCOUNTRY";
         edtVELRANEXGrupoID_Internalname = "CCSGRUPOID";
         edtSPSRecordId_Internalname = "SPSRECORDID";
         edtSPSvtaSucursalId_Internalname = "SPSVTASUCURSALID";
         edtSPSvtaProcesoFechaEnvio_Internalname = "SPSVTAPROCESOFECHAENVIO";
         edtSPSvtaEmpresaId_Internalname = "SPSVTAEMPRESAID";
         edtSPSvtaEmpresa_Internalname = "SPSVTAEMPRESA";
         edtSPSvtaSucursal_Internalname = "SPSVTASUCURSAL";
         edtSPSvtaSucursalComuna_Internalname = "SPSVTASUCURSALCOMUNA";
         edtSPSvtaMontoTotal_Internalname = "SPSVTAMONTOTOTAL";
         edtSPSvtaTipoDocumento_Internalname = "SPSVTATIPODOCUMENTO";
         edtSPSvtaNumeroDocumento_Internalname = "SPSVTANUMERODOCUMENTO";
         edtSPSvtaFechaFacturacion_Internalname = "SPSVTAFECHAFACTURACION";
         edtSPSvtaClienteRut_Internalname = "SPSVTACLIENTERUT";
         edtSPSvtaClienteRutDigVer_Internalname = "SPSVTACLIENTERUTDIGVER";
         edtSPSvtaClienteRazonSocial_Internalname = "SPSVTACLIENTERAZONSOCIAL";
         edtSPSvtaClientePaterno_Internalname = "SPSVTACLIENTEPATERNO";
         edtSPSvtaClienteMaterno_Internalname = "SPSVTACLIENTEMATERNO";
         edtSPSvtaClienteNombres_Internalname = "SPSVTACLIENTENOMBRES";
         edtSPSvtaClienteSexo_Internalname = "SPSVTACLIENTESEXO";
         edtSPSvtaClienteMail_Internalname = "SPSVTACLIENTEMAIL";
         edtSPSvtaClienteFechaNacimiento_Internalname = "SPSVTACLIENTEFECHANACIMIENTO";
         edtSPSvtaClienteComuna_Internalname = "SPSVTACLIENTECOMUNA";
         edtSPSvtaClienteCiudad_Internalname = "SPSVTACLIENTECIUDAD";
         edtSPSvtaClienteDireccion_Internalname = "SPSVTACLIENTEDIRECCION";
         edtSPSvtaClienteFonoComercial_Internalname = "SPSVTACLIENTEFONOCOMERCIAL";
         edtSPSvtaClienteFonoParticular_Internalname = "SPSVTACLIENTEFONOPARTICULAR";
         edtSPSvtaClienteFonoCelular_Internalname = "SPSVTACLIENTEFONOCELULAR";
         edtSPSvtaContactoPaterno_Internalname = "SPSVTACONTACTOPATERNO";
         edtSPSvtaContactoMaterno_Internalname = "SPSVTACONTACTOMATERNO";
         edtSPSvtaContactoNombres_Internalname = "SPSVTACONTACTONOMBRES";
         edtSPSvtaContactoFono_Internalname = "SPSVTACONTACTOFONO";
         edtSPSvtaCargaFecha_Internalname = "SPSVTACARGAFECHA";
         edtSPSvtaCargaHora_Internalname = "SPSVTACARGAHORA";
         edtSPSvtaHomologado_Internalname = "SPSVTAHOMOLOGADO";
         // Container and button names follow the same rule: the DV panel, tables and three
         // transaction buttons are looked up by these identifiers.
         divTableattributes_Internalname = "TABLEATTRIBUTES";
         Dvpanel_tableattributes_Internalname = "DVPANEL_TABLEATTRIBUTES";
         divTablecontent_Internalname = "TABLECONTENT";
         bttBtntrn_enter_Internalname = "BTNTRN_ENTER";
         bttBtntrn_cancel_Internalname = "BTNTRN_CANCEL";
         bttBtntrn_delete_Internalname = "BTNTRN_DELETE";
         divTablemain_Internalname = "TABLEMAIN";
         divLayoutmaintable_Internalname = "LAYOUTMAINTABLE";
         Form.Internalname = "FORM";
      }

      /// <summary>
      /// Sets the page defaults. For SPA requests, JavaScript output is switched off while the
      /// properties are assigned and switched back on at the very end, so the setup itself writes
      /// no script into a partial response.
      /// </summary>
      public override void initialize_properties( )
      {
         context.SetDefaultTheme("WorkWithPlusTheme");
         if ( context.isSpaRequest( ) )
         {
            disableJsOutput();
         }
         // Names are assigned first, before any form or control property below is set.
         init_default_properties( ) ;
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = 0;
         // 0xFFFFFF is white as a hex RGB value.
         Form.Backcolor = (int)(0xFFFFFF) ;
         Form.Caption = "Json Spare Parts Sales";
         // The delete button starts disabled yet visible, while enter is both enabled and visible.
         bttBtntrn_delete_Enabled = 0;
         bttBtntrn_delete_Visible = 1;
         bttBtntrn_cancel_Visible = 1;
         bttBtntrn_enter_Enabled = 1;
         bttBtntrn_enter_Visible = 1;
         // Each field gets an empty click script and Enabled = 1, so every input starts editable
         // regardless of mode.
         edtSPSvtaHomologado_Jsonclick = "";
         edtSPSvtaHomologado_Enabled = 1;
         edtSPSvtaCargaHora_Jsonclick = "";
         edtSPSvtaCargaHora_Enabled = 1;
         edtSPSvtaCargaFecha_Jsonclick = "";
         edtSPSvtaCargaFecha_Enabled = 1;
         edtSPSvtaContactoFono_Jsonclick = "";
         edtSPSvtaContactoFono_Enabled = 1;
         edtSPSvtaContactoNombres_Jsonclick = "";
         edtSPSvtaContactoNombres_Enabled = 1;
         edtSPSvtaContactoMaterno_Jsonclick = "";
         edtSPSvtaContactoMaterno_Enabled = 1;
         edtSPSvtaContactoPaterno_Jsonclick = "";
         edtSPSvtaContactoPaterno_Enabled = 1;
         edtSPSvtaClienteFonoCelular_Jsonclick = "";
         edtSPSvtaClienteFonoCelular_Enabled = 1;
         edtSPSvtaClienteFonoParticular_Jsonclick = "";
         edtSPSvtaClienteFonoParticular_Enabled = 1;
         edtSPSvtaClienteFonoComercial_Jsonclick = "";
         edtSPSvtaClienteFonoComercial_Enabled = 1;
         edtSPSvtaClienteDireccion_Jsonclick = "";
         edtSPSvtaClienteDireccion_Enabled = 1;
         edtSPSvtaClienteCiudad_Jsonclick = "";
         edtSPSvtaClienteCiudad_Enabled = 1;
         edtSPSvtaClienteComuna_Jsonclick = "";
         edtSPSvtaClienteComuna_Enabled = 1;
         edtSPSvtaClienteFechaNacimiento_Jsonclick = "";
         edtSPSvtaClienteFechaNacimiento_Enabled = 1;
         edtSPSvtaClienteMail_Jsonclick = "";
         edtSPSvtaClienteMail_Enabled = 1;
         edtSPSvtaClienteSexo_Jsonclick = "";
         edtSPSvtaClienteSexo_Enabled = 1;
         edtSPSvtaClienteNombres_Jsonclick = "";
         edtSPSvtaClienteNombres_Enabled = 1;
         edtSPSvtaClienteMaterno_Jsonclick = "";
         edtSPSvtaClienteMaterno_Enabled = 1;
         edtSPSvtaClientePaterno_Jsonclick = "";
         edtSPSvtaClientePaterno_Enabled = 1;
         edtSPSvtaClienteRazonSocial_Jsonclick = "";
         edtSPSvtaClienteRazonSocial_Enabled = 1;
         edtSPSvtaClienteRutDigVer_Jsonclick = "";
         edtSPSvtaClienteRutDigVer_Enabled = 1;
         edtSPSvtaClienteRut_Jsonclick = "";
         edtSPSvtaClienteRut_Enabled = 1;
         edtSPSvtaFechaFacturacion_Jsonclick = "";
         edtSPSvtaFechaFacturacion_Enabled = 1;
         edtSPSvtaNumeroDocumento_Jsonclick = "";
         edtSPSvtaNumeroDocumento_Enabled = 1;
         edtSPSvtaTipoDocumento_Jsonclick = "";
         edtSPSvtaTipoDocumento_Enabled = 1;
         edtSPSvtaMontoTotal_Jsonclick = "";
         edtSPSvtaMontoTotal_Enabled = 1;
         edtSPSvtaSucursalComuna_Jsonclick = "";
         edtSPSvtaSucursalComuna_Enabled = 1;
         edtSPSvtaSucursal_Jsonclick = "";
         edtSPSvtaSucursal_Enabled = 1;
         edtSPSvtaEmpresa_Jsonclick = "";
         edtSPSvtaEmpresa_Enabled = 1;
         edtSPSvtaEmpresaId_Jsonclick = "";
         edtSPSvtaEmpresaId_Enabled = 1;
         edtSPSvtaProcesoFechaEnvio_Jsonclick = "";
         edtSPSvtaProcesoFechaEnvio_Enabled = 1;
         edtSPSvtaSucursalId_Jsonclick = "";
         edtSPSvtaSucursalId_Enabled = 1;
         edtSPSRecordId_Jsonclick = "";
         edtSPSRecordId_Enabled = 1;
         edtVELRANEXGrupoID_Jsonclick = "";
         edtVELRANEXGrupoID_Enabled = 1;
         edttbCountry_Jsonclick = "";
         edttbCountry_Enabled = 1;
         // The panel flags are parsed from literal strings: not collapsible, not collapsed and
         // with no collapse icon. The panel is auto-height, not auto-width, and takes 100% width.
         Dvpanel_tableattributes_Autoscroll = StringUtil.StrToBool( "False");
         Dvpanel_tableattributes_Iconposition = "Right";
         Dvpanel_tableattributes_Showcollapseicon = StringUtil.StrToBool( "False");
         Dvpanel_tableattributes_Collapsed = StringUtil.StrToBool( "False");
         Dvpanel_tableattributes_Collapsible = StringUtil.StrToBool( "False");
         Dvpanel_tableattributes_Title = "Información General";
         Dvpanel_tableattributes_Cls = "PanelWithBorder Panel_BaseColor";
         Dvpanel_tableattributes_Autoheight = StringUtil.StrToBool( "True");
         Dvpanel_tableattributes_Autowidth = StringUtil.StrToBool( "False");
         Dvpanel_tableattributes_Width = "100%";
         context.GX_msglist.DisplayMode = 1;
         if ( context.isSpaRequest( ) )
         {
            enableJsOutput();
         }
      }

      protected void dynload_actions( )
      {
      }

      protected void init_web_controls( )
      {
      }

      /// <summary>
      /// True when Gx_mode equals "INS". The ternary maps the StrCmp result to 1 or 0 and the != 0
      /// turns it back into a bool, so "INS" gives true and "UPD" gives false.
      /// </summary>
      protected bool IsIns( )
      {
         return (StringUtil.StrCmp(Gx_mode, "INS")==0 ? 1 : 0) != 0 ;
      }

      /// <summary>
      /// Same comparison against "DLT".
      /// </summary>
      protected bool IsDlt( )
      {
         return (StringUtil.StrCmp(Gx_mode, "DLT")==0 ? 1 : 0) != 0 ;
      }

      /// <summary>
      /// Same comparison against "UPD".
      /// </summary>
      protected bool IsUpd( )
      {
         return (StringUtil.StrCmp(Gx_mode, "UPD")==0 ? 1 : 0) != 0 ;
      }

      /// <summary>
      /// Same comparison against "DSP".
      /// </summary>
      protected bool IsDsp( )
      {
         return (StringUtil.StrCmp(Gx_mode, "DSP")==0 ? 1 : 0) != 0 ;
      }

      /// <summary>
      /// Checks that the country and group pair typed on the form exists. It runs cursor 13 with
      /// A1tbCountry and A2VELRANEXGrupoID, the two values the VALID_CCSGRUPOID metadata sends.
      /// </summary>
      public void Valid_Ccsgrupoid( )
      {
         pr_default.execute(13, new Object[] {A1tbCountry, A2VELRANEXGrupoID});
         // Status 101 means the cursor returned no row. The error is then attached to the
         // CCSGRUPOID control, AnyError is raised, and focus goes to the country field rather than
         // the group field.
         if ( (pr_default.getStatus(13) == 101) )
         {
            GX_msglist.addItem("No existe 'PrideRix'.", "ForeignKeyNotFound", 1, "CCSGRUPOID");
            AnyError = 1;
            GX_FocusControl = edttbCountry_Internalname;
         }
         // The cursor is closed whether or not a row was found, so the next validation can execute
         // it again.
         pr_default.close(13);
         dynload_actions( ) ;
      }

      /// <summary>
      /// Returning true lets the form take part in the ajax events described in
      /// InitializeDynEvents.
      /// </summary>
      public override bool SupportAjaxEvent( )
      {
         return true ;
      }

      /// <summary>
      /// Each event is described in two calls: the first gives the handler and input parameters,
      /// and the second closes the description with an empty output list. Changing one half without
      /// the other leaves an incomplete description.
      /// </summary>
      public override void InitializeDynEvents( )
      {
         // ENTER posts the whole form and sends the mode and the four key variables, each marked
         // hsh:true so its value is hash-checked. The branch id uses the 10-position numeric
         // picture ZZZZZZZZZ9.
         setEventMetadata("ENTER","{handler:'UserMainFullajax',iparms:[{postForm:true},{av:'Gx_mode',fld:'vMODE',pic:'@!',hsh:true},{av:'AV7tbCountry',fld:'vTBCOUNTRY',pic:'@!',hsh:true},{av:'AV8VELRANEXGrupoID',fld:'vCCSGRUPOID',pic:'',hsh:true},{av:'AV9SPSRecordId',fld:'vSPSRECORDID',pic:'',hsh:true},{av:'AV10SPSvtaSucursalId',fld:'vSPSVTASUCURSALID',pic:'ZZZZZZZZZ9',hsh:true}]");
         setEventMetadata("ENTER",",oparms:[]}");
         // REFRESH sends the same keys plus the transaction context, without posting the form.
         setEventMetadata("REFRESH","{handler:'Refresh',iparms:[{av:'Gx_mode',fld:'vMODE',pic:'@!',hsh:true},{av:'AV14TrnContext',fld:'vTRNCONTEXT',pic:'',hsh:true},{av:'AV7tbCountry',fld:'vTBCOUNTRY',pic:'@!',hsh:true},{av:'AV8VELRANEXGrupoID',fld:'vCCSGRUPOID',pic:'',hsh:true},{av:'AV9SPSRecordId',fld:'vSPSRECORDID',pic:'',hsh:true},{av:'AV10SPSvtaSucursalId',fld:'vSPSVTASUCURSALID',pic:'ZZZZZZZZZ9',hsh:true}]");
         setEventMetadata("REFRESH",",oparms:[]}");
         // AFTER TRN needs only the mode and the transaction context, and it runs handler E12052.
         setEventMetadata("AFTER TRN","{handler:'E12052',iparms:[{av:'Gx_mode',fld:'vMODE',pic:'@!',hsh:true},{av:'AV14TrnContext',fld:'vTRNCONTEXT',pic:'',hsh:true}]");
         setEventMetadata("AFTER TRN",",oparms:[]}");
         setEventMetadata("VALID_TBCOUNTRY","{handler:'Valid_Tbcountry',iparms:[]");
         setEventMetadata("VALID_TBCOUNTRY",",oparms:[]}");
         // Only this validation sends input values. They go to the A1tbCountry and
         // A2VELRANEXGrupoID members read by Valid_Ccsgrupoid. The other VALID_ events declare
         // empty parameter lists.
         setEventMetadata("VALID_CCSGRUPOID","{handler:'Valid_Ccsgrupoid',iparms:[{av:'A1tbCountry',fld:'TBCOUNTRY',pic:'@!'},{av:'A2VELRANEXGrupoID',fld:'CCSGRUPOID',pic:''}]");
         setEventMetadata("VALID_CCSGRUPOID",",oparms:[]}");
         setEventMetadata("VALID_SPSRECORDID","{handler:'Valid_Spsrecordid',iparms:[]");
         setEventMetadata("VALID_SPSRECORDID",",oparms:[]}");
         setEventMetadata("VALID_SPSVTASUCURSALID","{handler:'Valid_Spsvtasucursalid',iparms:[]");
         setEventMetadata("VALID_SPSVTASUCURSALID",",oparms:[]}");
         setEventMetadata("VALID_SPSVTAPROCESOFECHAENVIO","{handler:'Valid_Spsvtaprocesofechaenvio',iparms:[]");
         setEventMetadata("VALID_SPSVTAPROCESOFECHAENVIO",",oparms:[]}");
         setEventMetadata("VALID_SPSVTAFECHAFACTURACION","{handler:'Valid_Spsvtafechafacturacion',iparms:[]");
         setEventMetadata("VALID_SPSVTAFECHAFACTURACION",",oparms:[]}");
         setEventMetadata("VALID_SPSVTACLIENTEFECHANACIMIENTO","{handler:'Valid_Spsvtaclientefechanacimiento',iparms:[]");
         setEventMetadata("VALID_SPSVTACLIENTEFECHANACIMIENTO",",oparms:[]}");
         setEventMetadata("VALID_SPSVTACARGAFECHA","{handler:'Valid_Spsvtacargafecha',iparms:[]");
         setEventMetadata("VALID_SPSVTACARGAFECHA",",oparms:[]}");
      }

      /// <summary>
      /// Flushes buffered output first, then closes the cursors. Database connections are closed
      /// only when this object is the main one, so a caller that invoked it keeps its connections
      /// open.
      /// </summary>
      public override void cleanup( )
      {
         flushBuffer();
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      /// <summary>
      /// Closes cursors 1 and 13. Cursor 13 is the same one Valid_Ccsgrupoid executes.
      /// </summary>
      protected void CloseOpenCursors( )
      {
         pr_default.close(1);
         pr_default.close(13);
      }

   }

}
