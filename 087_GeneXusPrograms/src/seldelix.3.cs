/*
 * Sets up and checks a web form for one record of the partial class seldelix, with fields for
 * country, group ID and description, empresa, sucursal, codigo and homologation date, time and
 * user. initialize creates every attribute, the single-slot cursor output buffers and the
 * data-store providers. It must run before the validation handlers, since they read pr_default and
 * those buffers. initialize_properties gives the form, buttons, edit fields and the attributes
 * panel their defaults. InitializeDynEvents maps client events to handlers. Valid_Ccsgrupoid,
 * Valid_Ccscodigo and Valid_Ccssucursal each run a lookup cursor on the key fields entered so far,
 * report a ForeignKeyNotFound message when nothing matches, and close that cursor; cleanup closes
 * them again when the request ends.
 */
using System;
using System.Web.SessionState;
using System.Web;
using System.Web.Security;
using GeneXus;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Http.Services;
using GeneXus.Management;
using GeneXus.Mail;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Printer;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.WebControls;
using GeneXus.Programs.wwpbaseobjects;
using GeneXus.Resources;
namespace GeneXus.Programs{
   public partial class seldelix : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      public override void initialize_properties( )
      {
         // The theme is set first, before any control defaults, so the rest of the form renders
         // against it.
         context.SetDefaultTheme("WorkWithPlusTheme");
         // On a single-page-app request, script output is switched off while defaults are assigned
         // and switched back on at the end, so this setup writes no JavaScript into the partial
         // response.
         if ( context.isSpaRequest( ) )
         {
            disableJsOutput();
         }
         init_default_properties( ) ;
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = 0;
         Form.Backcolor = (int)(0xFFFFFF) ;
         // Enabled and Visible flags use 1 for on and 0 for off; here the delete button is visible
         // but disabled, while enter and cancel stay usable.
         Form.Caption = "SeldeLix" ;
         bttBtntrn_delete_Enabled = 0;
         bttBtntrn_delete_Visible = 1;
         bttBtntrn_cancel_Visible = 1;
         bttBtntrn_enter_Enabled = 1;
         bttBtntrn_enter_Visible = 1;
         edtVELRANEXHomoUsuario_Jsonclick = "";
         edtVELRANEXHomoUsuario_Enabled = 1;
         edtVELRANEXHomoHora_Jsonclick = "";
         edtVELRANEXHomoHora_Enabled = 1;
         edtVELRANEXHomoFecha_Jsonclick = "";
         edtVELRANEXHomoFecha_Enabled = 1;
         edtVELRANEXSucursal_Jsonclick = "";
         edtVELRANEXSucursal_Enabled = 1;
         edtVELRANEXCodigo_Jsonclick = "";
         edtVELRANEXCodigo_Enabled = 1;
         edtVELRANEX_SucursalNombre_Jsonclick = "";
         edtVELRANEX_SucursalNombre_Enabled = 1;
         edtVELRANEX_Sucursal_Jsonclick = "";
         edtVELRANEX_Sucursal_Enabled = 1;
         edtVELRANEX_EmpresaNombre_Jsonclick = "";
         edtVELRANEX_EmpresaNombre_Enabled = 1;
         edtVELRANEX_Empresa_Jsonclick = "";
         edtVELRANEX_Empresa_Enabled = 1;
         edtVELRANEXGrupoDescripcion_Jsonclick = "";
         // The group description field is read-only because Valid_Ccsgrupoid fills it from the
         // group lookup instead of the user typing it.
         edtVELRANEXGrupoDescripcion_Enabled = 0;
         edtVELRANEXGrupoID_Jsonclick = "";
         edtVELRANEXGrupoID_Enabled = 1;
         edttbCountry_Jsonclick = "";
         edttbCountry_Enabled = 1;
         // Convert.ToBoolean maps 0 to false and any nonzero value, including the -1 used for
         // Autoheight, to true; so of these panel flags only Autoheight is on.
         Dvpanel_tableattributes_Autoscroll = Convert.ToBoolean( 0);
         Dvpanel_tableattributes_Iconposition = "Right";
         Dvpanel_tableattributes_Showcollapseicon = Convert.ToBoolean( 0);
         Dvpanel_tableattributes_Collapsed = Convert.ToBoolean( 0);
         Dvpanel_tableattributes_Collapsible = Convert.ToBoolean( 0);
         Dvpanel_tableattributes_Title = "Información General";
         Dvpanel_tableattributes_Cls = "PanelWithBorder Panel_BaseColor";
         Dvpanel_tableattributes_Autoheight = Convert.ToBoolean( -1);
         Dvpanel_tableattributes_Autowidth = Convert.ToBoolean( 0);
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

      protected bool IsIns( )
      {
         // Gx_mode holds a mode code; the ternary-to-int-and-compare form is just an equality
         // test, so this is true only when the mode is exactly "INS". IsDlt, IsUpd and IsDsp do
         // the same for "DLT", "UPD" and "DSP".
         return (StringUtil.StrCmp(Gx_mode, "INS")==0 ? 1 : 0) != 0 ;
      }

      protected bool IsDlt( )
      {
         return (StringUtil.StrCmp(Gx_mode, "DLT")==0 ? 1 : 0) != 0 ;
      }

      protected bool IsUpd( )
      {
         return (StringUtil.StrCmp(Gx_mode, "UPD")==0 ? 1 : 0) != 0 ;
      }

      protected bool IsDsp( )
      {
         return (StringUtil.StrCmp(Gx_mode, "DSP")==0 ? 1 : 0) != 0 ;
      }

      public void Valid_Ccsgrupoid( )
      {
         // The null flag is cleared so a description left empty by an earlier lookup is not still
         // marked null when the new result is copied in.
         n319VELRANEXGrupoDescripcion = false;
         /* Using cursor T001E17 */
         pr_default.execute(15, new Object[] {A1tbCountry, A2VELRANEXGrupoID});
         // Status 101 on this cursor is treated as no matching row, and an error is raised for the
         // pair of country and group ID. Unlike the two validators below, this check has no
         // exemption for empty key parts.
         if ( (pr_default.getStatus(15) == 101) )
         {
            GX_msglist.addItem("No existe 'PrideRix'.", "ForeignKeyNotFound", 1, "CCSGRUPOID");
            AnyError = 1;
            // Focus is sent to the country field, the first part of the key, rather than the group
            // field being validated.
            GX_FocusControl = edttbCountry_Internalname;
         }
         // Slot 0 of the output buffers holds the single row fetched by cursor 15; the description
         // and its null flag are copied from there into the form attribute.
         A319VELRANEXGrupoDescripcion = T001E17_A319VELRANEXGrupoDescripcion[0];
         n319VELRANEXGrupoDescripcion = T001E17_n319VELRANEXGrupoDescripcion[0];
         pr_default.close(15);
         dynload_actions( ) ;
         /*  Sending validation outputs */
         AssignAttri("", false, "A319VELRANEXGrupoDescripcion", A319VELRANEXGrupoDescripcion);
      }

      public void Valid_Ccscodigo( )
      {
         // Codigo is passed to the cursor as not null, so the lookup always compares on its value,
         // even when that value is 0.
         n3VELRANEXCodigo = false;
         /* Using cursor T001E19 */
         pr_default.execute(17, new Object[] {A1tbCountry, A2VELRANEXGrupoID, n3VELRANEXCodigo, A3VELRANEXCodigo});
         if ( (pr_default.getStatus(17) == 101) )
         {
            // A missing parent row is an error only when every key part is filled in. A blank
            // country (after RTrim), a blank group ID or a codigo of 0 means the reference is left
            // empty and is accepted. For example, country "CL", group "A" and codigo 0 yield no
            // message even if no row matches.
            if ( ! ( ( StringUtil.StrCmp(StringUtil.RTrim( A1tbCountry), "") == 0 ) || ( StringUtil.StrCmp(StringUtil.RTrim( A2VELRANEXGrupoID), "") == 0 ) || ( A3VELRANEXCodigo == 0 ) ) )
            {
               GX_msglist.addItem("No existe 'Lista'.", "ForeignKeyNotFound", 1, "CCSCODIGO");
               AnyError = 1;
               GX_FocusControl = edttbCountry_Internalname;
            }
         }
         pr_default.close(17);
         dynload_actions( ) ;
      }

      public void Valid_Ccssucursal( )
      {
         // Both nullable key parts are marked not null so the cursor filters on their actual
         // values.
         n3VELRANEXCodigo = false;
         n1118VELRANEXSucursal = false;
         /* Using cursor T001E20 */
         pr_default.execute(18, new Object[] {A1tbCountry, A2VELRANEXGrupoID, n3VELRANEXCodigo, A3VELRANEXCodigo, n1118VELRANEXSucursal, A1118VELRANEXSucursal});
         if ( (pr_default.getStatus(18) == 101) )
         {
            // Same exemption rule as Valid_Ccscodigo, extended to sucursal: an error is reported
            // only when country and group ID are non-blank and both codigo and sucursal are
            // nonzero.
            if ( ! ( ( StringUtil.StrCmp(StringUtil.RTrim( A1tbCountry), "") == 0 ) || ( StringUtil.StrCmp(StringUtil.RTrim( A2VELRANEXGrupoID), "") == 0 ) || ( A3VELRANEXCodigo == 0 ) || ( A1118VELRANEXSucursal == 0 ) ) )
            {
               GX_msglist.addItem("No existe 'GrupoVELRANEXAgente'.", "ForeignKeyNotFound", 1, "CCSSUCURSAL");
               AnyError = 1;
               GX_FocusControl = edttbCountry_Internalname;
            }
         }
         pr_default.close(18);
         dynload_actions( ) ;
      }

      public override bool SupportAjaxEvent( )
      {
         return true ;
      }

      public override void InitializeDynEvents( )
      {
         // Each event is described by two calls whose strings join into one descriptor. The first
         // call names the handler and its input parameters, and the second adds the outputs and
         // closes the braces, so the two calls must stay paired and in this order.
         setEventMetadata("ENTER","{handler:'UserMainFullajax',iparms:[{postForm:true},{av:'Gx_mode',fld:'vMODE',pic:'@!',hsh:true},{av:'AV7tbCountry',fld:'vTBCOUNTRY',pic:'@!',hsh:true},{av:'AV8VELRANEXGrupoID',fld:'vCCSGRUPOID',pic:'',hsh:true},{av:'AV9VELRANEX_Empresa',fld:'vVELRANEX_EMPRESA',pic:'ZZZZZ9',hsh:true},{av:'AV10VELRANEX_Sucursal',fld:'vVELRANEX_SUCURSAL',pic:'ZZZZZ9',hsh:true}]");
         setEventMetadata("ENTER",",oparms:[]}");
         setEventMetadata("REFRESH","{handler:'Refresh',iparms:[{av:'Gx_mode',fld:'vMODE',pic:'@!',hsh:true},{av:'AV14TrnContext',fld:'vTRNCONTEXT',pic:'',hsh:true},{av:'AV7tbCountry',fld:'vTBCOUNTRY',pic:'@!',hsh:true},{av:'AV8VELRANEXGrupoID',fld:'vCCSGRUPOID',pic:'',hsh:true},{av:'AV9VELRANEX_Empresa',fld:'vVELRANEX_EMPRESA',pic:'ZZZZZ9',hsh:true},{av:'AV10VELRANEX_Sucursal',fld:'vVELRANEX_SUCURSAL',pic:'ZZZZZ9',hsh:true}]");
         setEventMetadata("REFRESH",",oparms:[]}");
         setEventMetadata("AFTER TRN","{handler:'E121E2',iparms:[{av:'Gx_mode',fld:'vMODE',pic:'@!',hsh:true},{av:'AV14TrnContext',fld:'vTRNCONTEXT',pic:'',hsh:true}]");
         setEventMetadata("AFTER TRN",",oparms:[]}");
         setEventMetadata("VALID_TBCOUNTRY","{handler:'Valid_Tbcountry',iparms:[]");
         setEventMetadata("VALID_TBCOUNTRY",",oparms:[]}");
         // The three lookup validators receive the key attributes from the form fields named in
         // fld. Only VALID_CCSGRUPOID declares an output, the group description, which
         // Valid_Ccsgrupoid assigns back.
         setEventMetadata("VALID_CCSGRUPOID","{handler:'Valid_Ccsgrupoid',iparms:[{av:'A1tbCountry',fld:'TBCOUNTRY',pic:'@!'},{av:'A2VELRANEXGrupoID',fld:'CCSGRUPOID',pic:''},{av:'A319VELRANEXGrupoDescripcion',fld:'CCSGRUPODESCRIPCION',pic:'@!'}]");
         setEventMetadata("VALID_CCSGRUPOID",",oparms:[{av:'A319VELRANEXGrupoDescripcion',fld:'CCSGRUPODESCRIPCION',pic:'@!'}]}");
         setEventMetadata("VALID_VELRANEX_EMPRESA","{handler:'Valid_Velranex_empresa',iparms:[]");
         setEventMetadata("VALID_VELRANEX_EMPRESA",",oparms:[]}");
         setEventMetadata("VALID_VELRANEX_SUCURSAL","{handler:'Valid_Velranex_sucursal',iparms:[]");
         setEventMetadata("VALID_VELRANEX_SUCURSAL",",oparms:[]}");
         setEventMetadata("VALID_CCSCODIGO","{handler:'Valid_Ccscodigo',iparms:[{av:'A1tbCountry',fld:'TBCOUNTRY',pic:'@!'},{av:'A2VELRANEXGrupoID',fld:'CCSGRUPOID',pic:''},{av:'A3VELRANEXCodigo',fld:'CCSCODIGO',pic:'ZZZZZ9'}]");
         setEventMetadata("VALID_CCSCODIGO",",oparms:[]}");
         setEventMetadata("VALID_CCSSUCURSAL","{handler:'Valid_Ccssucursal',iparms:[{av:'A1tbCountry',fld:'TBCOUNTRY',pic:'@!'},{av:'A2VELRANEXGrupoID',fld:'CCSGRUPOID',pic:''},{av:'A3VELRANEXCodigo',fld:'CCSCODIGO',pic:'ZZZZZ9'},{av:'A1118VELRANEXSucursal',fld:'CCSSUCURSAL',pic:'ZZZZZ9'}]");
         setEventMetadata("VALID_CCSSUCURSAL",",oparms:[]}");
         setEventMetadata("VALID_CCSHOMOFECHA","{handler:'Valid_Ccshomofecha',iparms:[]");
         setEventMetadata("VALID_CCSHOMOFECHA",",oparms:[]}");
      }

      public override void cleanup( )
      {
         // Buffered output is written before cursors close; connections are closed only when this
         // object is the main one, so an embedding caller keeps its connections.
         flushBuffer();
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      protected void CloseOpenCursors( )
      {
         // Cursor numbers here are positions in the pr_default buffer array built in initialize. 1
         // is the T001E3 lookup, and 15, 17 and 18 are the ones the validators use. Closing one
         // that is already closed is expected, since each validator closes its own.
         pr_default.close(1);
         pr_default.close(17);
         pr_default.close(15);
         pr_default.close(18);
      }

      public override void initialize( )
      {
         // Every string attribute starts as "" and every date as DateTime.MinValue, so later
         // comparisons such as StrCmp and RTrim in the validators never see null.
         sPrefix = "";
         wcpOGx_mode = "";
         wcpOAV7tbCountry = "";
         wcpOAV8VELRANEXGrupoID = "";
         // Z-prefixed fields hold the previously loaded values of the matching A-prefixed
         // attributes; they start equal to the A values.
         Z1tbCountry = "";
         Z2VELRANEXGrupoID = "";
         Z1123VELRANEXHomoUsuario = "";
         Z1119VELRANEX_EmpresaNombre = "";
         Z1120VELRANEX_SucursalNombre = "";
         Z1121VELRANEXHomoFecha = DateTime.MinValue;
         Z1122VELRANEXHomoHora = "";
         scmdbuf = "";
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         A1tbCountry = "";
         A2VELRANEXGrupoID = "";
         GXKey = "";
         PreviousTooltip = "";
         PreviousCaption = "";
         Form = new GXWebForm();
         GX_FocusControl = "";
         ClassString = "";
         StyleString = "";
         ucDvpanel_tableattributes = new GXUserControl();
         TempTags = "";
         A319VELRANEXGrupoDescripcion = "";
         A1119VELRANEX_EmpresaNombre = "";
         A1120VELRANEX_SucursalNombre = "";
         A1121VELRANEXHomoFecha = DateTime.MinValue;
         A1122VELRANEXHomoHora = "";
         A1123VELRANEXHomoUsuario = "";
         bttBtntrn_enter_Jsonclick = "";
         bttBtntrn_cancel_Jsonclick = "";
         bttBtntrn_delete_Jsonclick = "";
         Gx_date = DateTime.MinValue;
         Gx_time = "";
         AV21Pgmname = "";
         Dvpanel_tableattributes_Objectcall = "";
         Dvpanel_tableattributes_Class = "";
         Dvpanel_tableattributes_Height = "";
         forbiddenHiddens = new PrireNor();
         hsh = "";
         sMode110 = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         endTrnMsgTxt = "";
         endTrnMsgCod = "";
         AV11WWPContext = new SdtWWPContext(context);
         AV14TrnContext = new SdtWWPTransactionContext(context);
         AV15WebSession = context.GetSession();
         AV17TrnContextAtt = new SdtWWPTransactionContext_Attribute(context);
         Z319VELRANEXGrupoDescripcion = "";
         // Each cursor output buffer is a one-element array; the data-store provider writes the
         // fetched row into index 0 and the code reads from there. Pairs named with A and n carry
         // a column value and its null flag.
         T001E4_A319VELRANEXGrupoDescripcion = new string[] {""} ;
         T001E4_n319VELRANEXGrupoDescripcion = new bool[] {false} ;
         T001E7_A1116VELRANEX_Empresa = new int[1] ;
         T001E7_A1117VELRANEX_Sucursal = new int[1] ;
         T001E7_A1123VELRANEXHomoUsuario = new string[] {""} ;
         T001E7_n1123VELRANEXHomoUsuario = new bool[] {false} ;
         T001E7_A319VELRANEXGrupoDescripcion = new string[] {""} ;
         T001E7_n319VELRANEXGrupoDescripcion = new bool[] {false} ;
         T001E7_A1119VELRANEX_EmpresaNombre = new string[] {""} ;
         T001E7_n1119VELRANEX_EmpresaNombre = new bool[] {false} ;
         T001E7_A1120VELRANEX_SucursalNombre = new string[] {""} ;
         T001E7_n1120VELRANEX_SucursalNombre = new bool[] {false} ;
         T001E7_A1121VELRANEXHomoFecha = new DateTime[] {DateTime.MinValue} ;
         T001E7_n1121VELRANEXHomoFecha = new bool[] {false} ;
         T001E7_A1122VELRANEXHomoHora = new string[] {""} ;
         T001E7_n1122VELRANEXHomoHora = new bool[] {false} ;
         T001E7_A1tbCountry = new string[] {""} ;
         T001E7_A2VELRANEXGrupoID = new string[] {""} ;
         T001E7_A3VELRANEXCodigo = new int[1] ;
         T001E7_n3VELRANEXCodigo = new bool[] {false} ;
         T001E7_A1118VELRANEXSucursal = new int[1] ;
         T001E7_n1118VELRANEXSucursal = new bool[] {false} ;
         T001E5_A1tbCountry = new string[] {""} ;
         T001E6_A1tbCountry = new string[] {""} ;
         T001E8_A319VELRANEXGrupoDescripcion = new string[] {""} ;
         T001E8_n319VELRANEXGrupoDescripcion = new bool[] {false} ;
         T001E9_A1tbCountry = new string[] {""} ;
         T001E10_A1tbCountry = new string[] {""} ;
         T001E11_A1tbCountry = new string[] {""} ;
         T001E11_A2VELRANEXGrupoID = new string[] {""} ;
         T001E11_A1116VELRANEX_Empresa = new int[1] ;
         T001E11_A1117VELRANEX_Sucursal = new int[1] ;
         T001E3_A1116VELRANEX_Empresa = new int[1] ;
         T001E3_A1117VELRANEX_Sucursal = new int[1] ;
         T001E3_A1123VELRANEXHomoUsuario = new string[] {""} ;
         T001E3_n1123VELRANEXHomoUsuario = new bool[] {false} ;
         T001E3_A1119VELRANEX_EmpresaNombre = new string[] {""} ;
         T001E3_n1119VELRANEX_EmpresaNombre = new bool[] {false} ;
         T001E3_A1120VELRANEX_SucursalNombre = new string[] {""} ;
         T001E3_n1120VELRANEX_SucursalNombre = new bool[] {false} ;
         T001E3_A1121VELRANEXHomoFecha = new DateTime[] {DateTime.MinValue} ;
         T001E3_n1121VELRANEXHomoFecha = new bool[] {false} ;
         T001E3_A1122VELRANEXHomoHora = new string[] {""} ;
         T001E3_n1122VELRANEXHomoHora = new bool[] {false} ;
         T001E3_A1tbCountry = new string[] {""} ;
         T001E3_A2VELRANEXGrupoID = new string[] {""} ;
         T001E3_A3VELRANEXCodigo = new int[1] ;
         T001E3_n3VELRANEXCodigo = new bool[] {false} ;
         T001E3_A1118VELRANEXSucursal = new int[1] ;
         T001E3_n1118VELRANEXSucursal = new bool[] {false} ;
         T001E12_A1tbCountry = new string[] {""} ;
         T001E12_A2VELRANEXGrupoID = new string[] {""} ;
         T001E12_A1116VELRANEX_Empresa = new int[1] ;
         T001E12_A1117VELRANEX_Sucursal = new int[1] ;
         T001E13_A1tbCountry = new string[] {""} ;
         T001E13_A2VELRANEXGrupoID = new string[] {""} ;
         T001E13_A1116VELRANEX_Empresa = new int[1] ;
         T001E13_A1117VELRANEX_Sucursal = new int[1] ;
         T001E2_A1116VELRANEX_Empresa = new int[1] ;
         T001E2_A1117VELRANEX_Sucursal = new int[1] ;
         T001E2_A1123VELRANEXHomoUsuario = new string[] {""} ;
         T001E2_n1123VELRANEXHomoUsuario = new bool[] {false} ;
         T001E2_A1119VELRANEX_EmpresaNombre = new string[] {""} ;
         T001E2_n1119VELRANEX_EmpresaNombre = new bool[] {false} ;
         T001E2_A1120VELRANEX_SucursalNombre = new string[] {""} ;
         T001E2_n1120VELRANEX_SucursalNombre = new bool[] {false} ;
         T001E2_A1121VELRANEXHomoFecha = new DateTime[] {DateTime.MinValue} ;
         T001E2_n1121VELRANEXHomoFecha = new bool[] {false} ;
         T001E2_A1122VELRANEXHomoHora = new string[] {""} ;
         T001E2_n1122VELRANEXHomoHora = new bool[] {false} ;
         T001E2_A1tbCountry = new string[] {""} ;
         T001E2_A2VELRANEXGrupoID = new string[] {""} ;
         T001E2_A3VELRANEXCodigo = new int[1] ;
         T001E2_n3VELRANEXCodigo = new bool[] {false} ;
         T001E2_A1118VELRANEXSucursal = new int[1] ;
         T001E2_n1118VELRANEXSucursal = new bool[] {false} ;
         T001E17_A319VELRANEXGrupoDescripcion = new string[] {""} ;
         T001E17_n319VELRANEXGrupoDescripcion = new bool[] {false} ;
         T001E18_A1tbCountry = new string[] {""} ;
         T001E18_A2VELRANEXGrupoID = new string[] {""} ;
         T001E18_A1116VELRANEX_Empresa = new int[1] ;
         T001E18_A1117VELRANEX_Sucursal = new int[1] ;
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         i1123VELRANEXHomoUsuario = "";
         T001E19_A1tbCountry = new string[] {""} ;
         T001E20_A1tbCountry = new string[] {""} ;
         // These four providers are built with no cursor output buffers, so in this file only
         // pr_default returns rows.
         pr_sytavia = new DataStoreProvider(context, new seldelix__sytavia(),
            new Object[][] {
            }
         );
         pr_azure = new DataStoreProvider(context, new seldelix__azure(),
            new Object[][] {
            }
         );
         pr_acta = new DataStoreProvider(context, new seldelix__acta(),
            new Object[][] {
            }
         );
         pr_gam = new DataStoreProvider(context, new seldelix__gam(),
            new Object[][] {
            }
         );
         // Array position equals the cursor number given to execute, getStatus and close: position
         // 0 holds T001E2's buffers, so cursor n fills T001E(n+2). For example, execute(15) fills
         // the T001E17 description buffers and execute(18) fills T001E20. Positions 12 to 14 are
         // empty because those cursors return no columns.
         this.pr_default = new DataStoreProvider(context, new seldelix__default(),
            new Object[][] {
                new Object[] {
               T001E2_A1116VELRANEX_Empresa, T001E2_A1117VELRANEX_Sucursal, T001E2_A1123VELRANEXHomoUsuario, T001E2_n1123VELRANEXHomoUsuario, T001E2_A1119VELRANEX_EmpresaNombre, T001E2_n1119VELRANEX_EmpresaNombre, T001E2_A1120VELRANEX_SucursalNombre, T001E2_n1120VELRANEX_SucursalNombre, T001E2_A1121VELRANEXHomoFecha, T001E2_n1121VELRANEXHomoFecha,
               T001E2_A1122VELRANEXHomoHora, T001E2_n1122VELRANEXHomoHora, T001E2_A1tbCountry, T001E2_A2VELRANEXGrupoID, T001E2_A3VELRANEXCodigo, T001E2_n3VELRANEXCodigo, T001E2_A1118VELRANEXSucursal, T001E2_n1118VELRANEXSucursal
               }
               , new Object[] {
               T001E3_A1116VELRANEX_Empresa, T001E3_A1117VELRANEX_Sucursal, T001E3_A1123VELRANEXHomoUsuario, T001E3_n1123VELRANEXHomoUsuario, T001E3_A1119VELRANEX_EmpresaNombre, T001E3_n1119VELRANEX_EmpresaNombre, T001E3_A1120VELRANEX_SucursalNombre, T001E3_n1120VELRANEX_SucursalNombre, T001E3_A1121VELRANEXHomoFecha, T001E3_n1121VELRANEXHomoFecha,
               T001E3_A1122VELRANEXHomoHora, T001E3_n1122VELRANEXHomoHora, T001E3_A1tbCountry, T001E3_A2VELRANEXGrupoID, T001E3_A3VELRANEXCodigo, T001E3_n3VELRANEXCodigo, T001E3_A1118VELRANEXSucursal, T001E3_n1118VELRANEXSucursal
               }
               , new Object[] {
               T001E4_A319VELRANEXGrupoDescripcion, T001E4_n319VELRANEXGrupoDescripcion
               }
               , new Object[] {
               T001E5_A1tbCountry
               }
               , new Object[] {
               T001E6_A1tbCountry
               }
               , new Object[] {
               T001E7_A1116VELRANEX_Empresa, T001E7_A1117VELRANEX_Sucursal, T001E7_A1123VELRANEXHomoUsuario, T001E7_n1123VELRANEXHomoUsuario, T001E7_A319VELRANEXGrupoDescripcion, T001E7_n319VELRANEXGrupoDescripcion, T001E7_A1119VELRANEX_EmpresaNombre, T001E7_n1119VELRANEX_EmpresaNombre, T001E7_A1120VELRANEX_SucursalNombre, T001E7_n1120VELRANEX_SucursalNombre,
               T001E7_A1121VELRANEXHomoFecha, T001E7_n1121VELRANEXHomoFecha, T001E7_A1122VELRANEXHomoHora, T001E7_n1122VELRANEXHomoHora, T001E7_A1tbCountry, T001E7_A2VELRANEXGrupoID, T001E7_A3VELRANEXCodigo, T001E7_n3VELRANEXCodigo, T001E7_A1118VELRANEXSucursal, T001E7_n1118VELRANEXSucursal
               }
               , new Object[] {
               T001E8_A319VELRANEXGrupoDescripcion, T001E8_n319VELRANEXGrupoDescripcion
               }
               , new Object[] {
               T001E9_A1tbCountry
               }
               , new Object[] {
               T001E10_A1tbCountry
               }
               , new Object[] {
               T001E11_A1tbCountry, T001E11_A2VELRANEXGrupoID, T001E11_A1116VELRANEX_Empresa, T001E11_A1117VELRANEX_Sucursal
               }
               , new Object[] {
               T001E12_A1tbCountry, T001E12_A2VELRANEXGrupoID, T001E12_A1116VELRANEX_Empresa, T001E12_A1117VELRANEX_Sucursal
               }
               , new Object[] {
               T001E13_A1tbCountry, T001E13_A2VELRANEXGrupoID, T001E13_A1116VELRANEX_Empresa, T001E13_A1117VELRANEX_Sucursal
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               T001E17_A319VELRANEXGrupoDescripcion, T001E17_n319VELRANEXGrupoDescripcion
               }
               , new Object[] {
               T001E18_A1tbCountry, T001E18_A2VELRANEXGrupoID, T001E18_A1116VELRANEX_Empresa, T001E18_A1117VELRANEX_Sucursal
               }
               , new Object[] {
               T001E19_A1tbCountry
               }
               , new Object[] {
               T001E20_A1tbCountry
               }
            }
         );
         // Country defaults to "CL" in both the current and previous value, so an untouched form
         // does not register the country as changed.
         Z1tbCountry = "CL";
         A1tbCountry = "CL";
         AV21Pgmname = "SeldeLix";
         /* GeneXus formulas. */
         Gx_time = context.localUtil.Time( );
         Gx_date = DateTimeUtil.Today( context);
      }

   }

}
