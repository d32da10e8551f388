/*
 * Reads one posted row of grid 105 back from the HTTP form into the page's fields, and prepares
 * and adds rows for grid 123. ReadRow011 advances the row counter and turns it into a four-digit
 * suffix that names every form field of that row. It then reads, in order, the edit fields'
 * enabled flags, the panel and combo control properties, and the row's current values with range
 * and date checks. After those come the Z-prefixed values, the row state counters and two hidden
 * structured values. Invalid input sets the shared error state (AnyError, wbErr, GX_FocusControl)
 * and adds a message tied to the failing control. AddRow01111 advances the grid 123 counter,
 * renames that grid's controls for the new suffix and then calls SendRow01111.
 */
using System;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Data;
namespace GeneXus.Programs {
   public partial class priderix : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Each call reads the next row, because the index is incremented before any field is read.
      /// Starting from 0, the first call reads the fields with suffix "0001". Rows must therefore
      /// be read in order, and the counter must be reset before a new pass.
      /// </summary>
      protected void ReadRow011( )
      {
         nGXsfl_105_idx = (short)(nGXsfl_105_idx+1);
         // The suffix is the counter padded to four digits. For example, 5 becomes "5" after
         // LTrimStr and then "0005" after PadL, so a field name becomes "CCSCODIGO_0005Enabled".
         sGXsfl_105_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_105_idx), 4, 0), 4, "0");
         // Called after the suffix changes so that control internal names used further down, such
         // as edtVELRANEXCodigo_Internalname, can carry the new suffix.
         SubsflControlProps_1051( ) ;
         // For the edit fields the "Enabled" word comes after the row suffix, while the panel and
         // combo keys below put the property name before it. Keep this key pattern if either side
         // changes. The parsed number is cast to int, which truncates any fraction toward zero.
         edtVELRANEXCodigo_Enabled = (int)(context.localUtil.CToN( cgiGet( "CCSCODIGO_"+sGXsfl_105_idx+"Enabled"), ",", "."));
         edtVELRANEXIdSystem_Enabled = (int)(context.localUtil.CToN( cgiGet( "CCSIDSYSTEM_"+sGXsfl_105_idx+"Enabled"), ",", "."));
         edtVELRANEXRazonSocial_Enabled = (int)(context.localUtil.CToN( cgiGet( "CCSRAZONSOCIAL_"+sGXsfl_105_idx+"Enabled"), ",", "."));
         edtVELRANEXBusinessCode_Enabled = (int)(context.localUtil.CToN( cgiGet( "CCSBUSINESSCODE_"+sGXsfl_105_idx+"Enabled"), ",", "."));
         edtVELRANEXUsername_Enabled = (int)(context.localUtil.CToN( cgiGet( "CCSUSERNAME_"+sGXsfl_105_idx+"Enabled"), ",", "."));
         edtVELRANEXPassword_Enabled = (int)(context.localUtil.CToN( cgiGet( "CCSPASSWORD_"+sGXsfl_105_idx+"Enabled"), ",", "."));
         edtVELRANEXCarpeta_Enabled = (int)(context.localUtil.CToN( cgiGet( "CCSCARPETA_"+sGXsfl_105_idx+"Enabled"), ",", "."));
         edtVELRANEXFechaDesde_Enabled = (int)(context.localUtil.CToN( cgiGet( "CCSFECHADESDE_"+sGXsfl_105_idx+"Enabled"), ",", "."));
         edtVELRANEXFechaHasta_Enabled = (int)(context.localUtil.CToN( cgiGet( "CCSFECHAHASTA_"+sGXsfl_105_idx+"Enabled"), ",", "."));
         edtVELRANEXUsuario_Enabled = (int)(context.localUtil.CToN( cgiGet( "CCSUSUARIO_"+sGXsfl_105_idx+"Enabled"), ",", "."));
         edtVELRANEXFecha_Enabled = (int)(context.localUtil.CToN( cgiGet( "CCSFECHA_"+sGXsfl_105_idx+"Enabled"), ",", "."));
         edtVELRANEXHora_Enabled = (int)(context.localUtil.CToN( cgiGet( "CCSHORA_"+sGXsfl_105_idx+"Enabled"), ",", "."));
         // GXCCtl is a scratch variable reused for every key. Its last value also names the
         // control that an error message is attached to further down.
         GXCCtl = "DVPANEL_TABLEATTRIBUTES_Objectcall_" + sGXsfl_105_idx;
         Dvpanel_tableattributes_Objectcall = cgiGet( GXCCtl);
         GXCCtl = "DVPANEL_TABLEATTRIBUTES_Class_" + sGXsfl_105_idx;
         Dvpanel_tableattributes_Class = cgiGet( GXCCtl);
         GXCCtl = "DVPANEL_TABLEATTRIBUTES_Enabled_" + sGXsfl_105_idx;
         // Boolean properties travel as text and are turned into bool with StrToBool, while text
         // properties are stored as read.
         Dvpanel_tableattributes_Enabled = StringUtil.StrToBool( cgiGet( GXCCtl));
         GXCCtl = "DVPANEL_TABLEATTRIBUTES_Width_" + sGXsfl_105_idx;
         Dvpanel_tableattributes_Width = cgiGet( GXCCtl);
         GXCCtl = "DVPANEL_TABLEATTRIBUTES_Height_" + sGXsfl_105_idx;
         Dvpanel_tableattributes_Height = cgiGet( GXCCtl);
         GXCCtl = "DVPANEL_TABLEATTRIBUTES_Autowidth_" + sGXsfl_105_idx;
         Dvpanel_tableattributes_Autowidth = StringUtil.StrToBool( cgiGet( GXCCtl));
         GXCCtl = "DVPANEL_TABLEATTRIBUTES_Autoheight_" + sGXsfl_105_idx;
         Dvpanel_tableattributes_Autoheight = StringUtil.StrToBool( cgiGet( GXCCtl));
         GXCCtl = "DVPANEL_TABLEATTRIBUTES_Cls_" + sGXsfl_105_idx;
         Dvpanel_tableattributes_Cls = cgiGet( GXCCtl);
         GXCCtl = "DVPANEL_TABLEATTRIBUTES_Showheader_" + sGXsfl_105_idx;
         Dvpanel_tableattributes_Showheader = StringUtil.StrToBool( cgiGet( GXCCtl));
         GXCCtl = "DVPANEL_TABLEATTRIBUTES_Title_" + sGXsfl_105_idx;
         Dvpanel_tableattributes_Title = cgiGet( GXCCtl);
         GXCCtl = "DVPANEL_TABLEATTRIBUTES_Collapsible_" + sGXsfl_105_idx;
         Dvpanel_tableattributes_Collapsible = StringUtil.StrToBool( cgiGet( GXCCtl));
         GXCCtl = "DVPANEL_TABLEATTRIBUTES_Collapsed_" + sGXsfl_105_idx;
         Dvpanel_tableattributes_Collapsed = StringUtil.StrToBool( cgiGet( GXCCtl));
         GXCCtl = "DVPANEL_TABLEATTRIBUTES_Showcollapseicon_" + sGXsfl_105_idx;
         Dvpanel_tableattributes_Showcollapseicon = StringUtil.StrToBool( cgiGet( GXCCtl));
         GXCCtl = "DVPANEL_TABLEATTRIBUTES_Iconposition_" + sGXsfl_105_idx;
         Dvpanel_tableattributes_Iconposition = cgiGet( GXCCtl);
         GXCCtl = "DVPANEL_TABLEATTRIBUTES_Autoscroll_" + sGXsfl_105_idx;
         Dvpanel_tableattributes_Autoscroll = StringUtil.StrToBool( cgiGet( GXCCtl));
         GXCCtl = "DVPANEL_TABLEATTRIBUTES_Visible_" + sGXsfl_105_idx;
         Dvpanel_tableattributes_Visible = StringUtil.StrToBool( cgiGet( GXCCtl));
         GXCCtl = "DVPANEL_TABLEATTRIBUTES_Gxcontroltype_" + sGXsfl_105_idx;
         // The control type is the only numeric panel property and is parsed like the numeric
         // fields.
         Dvpanel_tableattributes_Gxcontroltype = (int)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         // The combo properties are read the same way, one form key per property, each with the
         // row suffix appended.
         GXCCtl = "COMBO_SERVICIOCODIGO_Objectcall_" + sGXsfl_105_idx;
         Combo_serviciocodigo_Objectcall = cgiGet( GXCCtl);
         GXCCtl = "COMBO_SERVICIOCODIGO_Class_" + sGXsfl_105_idx;
         Combo_serviciocodigo_Class = cgiGet( GXCCtl);
         GXCCtl = "COMBO_SERVICIOCODIGO_Icontype_" + sGXsfl_105_idx;
         Combo_serviciocodigo_Icontype = cgiGet( GXCCtl);
         GXCCtl = "COMBO_SERVICIOCODIGO_Icon_" + sGXsfl_105_idx;
         Combo_serviciocodigo_Icon = cgiGet( GXCCtl);
         GXCCtl = "COMBO_SERVICIOCODIGO_Caption_" + sGXsfl_105_idx;
         Combo_serviciocodigo_Caption = cgiGet( GXCCtl);
         GXCCtl = "COMBO_SERVICIOCODIGO_Tooltip_" + sGXsfl_105_idx;
         Combo_serviciocodigo_Tooltip = cgiGet( GXCCtl);
         GXCCtl = "COMBO_SERVICIOCODIGO_Cls_" + sGXsfl_105_idx;
         Combo_serviciocodigo_Cls = cgiGet( GXCCtl);
         GXCCtl = "COMBO_SERVICIOCODIGO_Selectedvalue_set_" + sGXsfl_105_idx;
         Combo_serviciocodigo_Selectedvalue_set = cgiGet( GXCCtl);
         GXCCtl = "COMBO_SERVICIOCODIGO_Selectedvalue_get_" + sGXsfl_105_idx;
         Combo_serviciocodigo_Selectedvalue_get = cgiGet( GXCCtl);
         GXCCtl = "COMBO_SERVICIOCODIGO_Selectedtext_set_" + sGXsfl_105_idx;
         Combo_serviciocodigo_Selectedtext_set = cgiGet( GXCCtl);
         GXCCtl = "COMBO_SERVICIOCODIGO_Selectedtext_get_" + sGXsfl_105_idx;
         Combo_serviciocodigo_Selectedtext_get = cgiGet( GXCCtl);
         GXCCtl = "COMBO_SERVICIOCODIGO_Gamoauthtoken_" + sGXsfl_105_idx;
         Combo_serviciocodigo_Gamoauthtoken = cgiGet( GXCCtl);
         GXCCtl = "COMBO_SERVICIOCODIGO_Ddointernalname_" + sGXsfl_105_idx;
         Combo_serviciocodigo_Ddointernalname = cgiGet( GXCCtl);
         GXCCtl = "COMBO_SERVICIOCODIGO_Titlecontrolalign_" + sGXsfl_105_idx;
         Combo_serviciocodigo_Titlecontrolalign = cgiGet( GXCCtl);
         GXCCtl = "COMBO_SERVICIOCODIGO_Dropdownoptionstype_" + sGXsfl_105_idx;
         Combo_serviciocodigo_Dropdownoptionstype = cgiGet( GXCCtl);
         GXCCtl = "COMBO_SERVICIOCODIGO_Enabled_" + sGXsfl_105_idx;
         Combo_serviciocodigo_Enabled = StringUtil.StrToBool( cgiGet( GXCCtl));
         GXCCtl = "COMBO_SERVICIOCODIGO_Visible_" + sGXsfl_105_idx;
         Combo_serviciocodigo_Visible = StringUtil.StrToBool( cgiGet( GXCCtl));
         GXCCtl = "COMBO_SERVICIOCODIGO_Titlecontrolidtoreplace_" + sGXsfl_105_idx;
         Combo_serviciocodigo_Titlecontrolidtoreplace = cgiGet( GXCCtl);
         GXCCtl = "COMBO_SERVICIOCODIGO_Datalisttype_" + sGXsfl_105_idx;
         Combo_serviciocodigo_Datalisttype = cgiGet( GXCCtl);
         GXCCtl = "COMBO_SERVICIOCODIGO_Allowmultipleselection_" + sGXsfl_105_idx;
         Combo_serviciocodigo_Allowmultipleselection = StringUtil.StrToBool( cgiGet( GXCCtl));
         GXCCtl = "COMBO_SERVICIOCODIGO_Datalistfixedvalues_" + sGXsfl_105_idx;
         Combo_serviciocodigo_Datalistfixedvalues = cgiGet( GXCCtl);
         GXCCtl = "COMBO_SERVICIOCODIGO_Isgriditem_" + sGXsfl_105_idx;
         Combo_serviciocodigo_Isgriditem = StringUtil.StrToBool( cgiGet( GXCCtl));
         GXCCtl = "COMBO_SERVICIOCODIGO_Hasdescription_" + sGXsfl_105_idx;
         Combo_serviciocodigo_Hasdescription = StringUtil.StrToBool( cgiGet( GXCCtl));
         GXCCtl = "COMBO_SERVICIOCODIGO_Datalistproc_" + sGXsfl_105_idx;
         Combo_serviciocodigo_Datalistproc = cgiGet( GXCCtl);
         GXCCtl = "COMBO_SERVICIOCODIGO_Datalistprocparametersprefix_" + sGXsfl_105_idx;
         Combo_serviciocodigo_Datalistprocparametersprefix = cgiGet( GXCCtl);
         GXCCtl = "COMBO_SERVICIOCODIGO_Datalistupdateminimumcharacters_" + sGXsfl_105_idx;
         // The only numeric combo property. It is parsed and truncated to int like the other
         // numbers.
         Combo_serviciocodigo_Datalistupdateminimumcharacters = (int)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "COMBO_SERVICIOCODIGO_Includeonlyselectedoption_" + sGXsfl_105_idx;
         Combo_serviciocodigo_Includeonlyselectedoption = StringUtil.StrToBool( cgiGet( GXCCtl));
         GXCCtl = "COMBO_SERVICIOCODIGO_Includeselectalloption_" + sGXsfl_105_idx;
         Combo_serviciocodigo_Includeselectalloption = StringUtil.StrToBool( cgiGet( GXCCtl));
         GXCCtl = "COMBO_SERVICIOCODIGO_Emptyitem_" + sGXsfl_105_idx;
         Combo_serviciocodigo_Emptyitem = StringUtil.StrToBool( cgiGet( GXCCtl));
         GXCCtl = "COMBO_SERVICIOCODIGO_Includeaddnewoption_" + sGXsfl_105_idx;
         Combo_serviciocodigo_Includeaddnewoption = StringUtil.StrToBool( cgiGet( GXCCtl));
         GXCCtl = "COMBO_SERVICIOCODIGO_Htmltemplate_" + sGXsfl_105_idx;
         Combo_serviciocodigo_Htmltemplate = cgiGet( GXCCtl);
         GXCCtl = "COMBO_SERVICIOCODIGO_Multiplevaluestype_" + sGXsfl_105_idx;
         Combo_serviciocodigo_Multiplevaluestype = cgiGet( GXCCtl);
         GXCCtl = "COMBO_SERVICIOCODIGO_Loadingdata_" + sGXsfl_105_idx;
         Combo_serviciocodigo_Loadingdata = cgiGet( GXCCtl);
         GXCCtl = "COMBO_SERVICIOCODIGO_Noresultsfound_" + sGXsfl_105_idx;
         Combo_serviciocodigo_Noresultsfound = cgiGet( GXCCtl);
         GXCCtl = "COMBO_SERVICIOCODIGO_Emptyitemtext_" + sGXsfl_105_idx;
         Combo_serviciocodigo_Emptyitemtext = cgiGet( GXCCtl);
         GXCCtl = "COMBO_SERVICIOCODIGO_Onlyselectedvalues_" + sGXsfl_105_idx;
         Combo_serviciocodigo_Onlyselectedvalues = cgiGet( GXCCtl);
         GXCCtl = "COMBO_SERVICIOCODIGO_Selectalltext_" + sGXsfl_105_idx;
         Combo_serviciocodigo_Selectalltext = cgiGet( GXCCtl);
         GXCCtl = "COMBO_SERVICIOCODIGO_Multiplevaluesseparator_" + sGXsfl_105_idx;
         Combo_serviciocodigo_Multiplevaluesseparator = cgiGet( GXCCtl);
         GXCCtl = "COMBO_SERVICIOCODIGO_Addnewoptiontext_" + sGXsfl_105_idx;
         Combo_serviciocodigo_Addnewoptiontext = cgiGet( GXCCtl);
         // The code field must be between 0 and 999999 inclusive. For example, "1000000" or "-3"
         // is rejected, while "42" is stored as 42. The text is parsed again for each comparison
         // and again on the success path.
         if ( ( ( context.localUtil.CToN( cgiGet( edtVELRANEXCodigo_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtVELRANEXCodigo_Internalname), ",", ".") > Convert.ToDecimal( 999999 )) ) )
         {
            GXCCtl = "CCSCODIGO_" + sGXsfl_105_idx;
            // The message is keyed to the row-specific control name, such as "CCSCODIGO_0005", so
            // it is shown against the right grid cell.
            GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, GXCCtl);
            AnyError = 1;
            GX_FocusControl = edtVELRANEXCodigo_Internalname;
            wbErr = true;
            // A rejected value is replaced with 0, so the field never keeps an out-of-range
            // number.
            A3VELRANEXCodigo = 0;
         }
         else
         {
            A3VELRANEXCodigo = (int)(context.localUtil.CToN( cgiGet( edtVELRANEXCodigo_Internalname), ",", "."));
         }
         // Same 0 to 999999 rule as the code field, applied to the IdSystem field.
         if ( ( ( context.localUtil.CToN( cgiGet( edtVELRANEXIdSystem_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtVELRANEXIdSystem_Internalname), ",", ".") > Convert.ToDecimal( 999999 )) ) )
         {
            GXCCtl = "CCSIDSYSTEM_" + sGXsfl_105_idx;
            GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, GXCCtl);
            AnyError = 1;
            GX_FocusControl = edtVELRANEXIdSystem_Internalname;
            wbErr = true;
            A565VELRANEXIdSystem = 0;
            n565VELRANEXIdSystem = false;
         }
         else
         {
            A565VELRANEXIdSystem = (int)(context.localUtil.CToN( cgiGet( edtVELRANEXIdSystem_Internalname), ",", "."));
            n565VELRANEXIdSystem = false;
         }
         // The null flag is derived from the stored value and overrides both assignments above. A
         // value of 0, whether entered or left after a rejection, is marked null.
         n565VELRANEXIdSystem = ((0==A565VELRANEXIdSystem) ? true : false);
         // For each text field the value is stored as posted, and its null flag is then set when
         // the text is empty or only spaces. For example, "   " trims to "" and is marked null.
         A318VELRANEXRazonSocial = cgiGet( edtVELRANEXRazonSocial_Internalname);
         n318VELRANEXRazonSocial = false;
         n318VELRANEXRazonSocial = (String.IsNullOrEmpty(StringUtil.RTrim( A318VELRANEXRazonSocial)) ? true : false);
         A305VELRANEXBusinessCode = cgiGet( edtVELRANEXBusinessCode_Internalname);
         n305VELRANEXBusinessCode = false;
         n305VELRANEXBusinessCode = (String.IsNullOrEmpty(StringUtil.RTrim( A305VELRANEXBusinessCode)) ? true : false);
         A307VELRANEXUsername = cgiGet( edtVELRANEXUsername_Internalname);
         n307VELRANEXUsername = false;
         n307VELRANEXUsername = (String.IsNullOrEmpty(StringUtil.RTrim( A307VELRANEXUsername)) ? true : false);
         A306VELRANEXPassword = cgiGet( edtVELRANEXPassword_Internalname);
         n306VELRANEXPassword = false;
         n306VELRANEXPassword = (String.IsNullOrEmpty(StringUtil.RTrim( A306VELRANEXPassword)) ? true : false);
         A455VELRANEXCarpeta = cgiGet( edtVELRANEXCarpeta_Internalname);
         n455VELRANEXCarpeta = false;
         n455VELRANEXCarpeta = (String.IsNullOrEmpty(StringUtil.RTrim( A455VELRANEXCarpeta)) ? true : false);
         // A date that fails VCDate under format 2 gets the "GXM_faildate" message with its field
         // label, sets the error state, and is stored as DateTime.MinValue.
         if ( context.localUtil.VCDate( cgiGet( edtVELRANEXFechaDesde_Internalname), 2) == 0 )
         {
            GXCCtl = "CCSFECHADESDE_" + sGXsfl_105_idx;
            GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Fecha Desde"}), 1, GXCCtl);
            AnyError = 1;
            GX_FocusControl = edtVELRANEXFechaDesde_Internalname;
            wbErr = true;
            A542VELRANEXFechaDesde = DateTime.MinValue;
            n542VELRANEXFechaDesde = false;
         }
         else
         {
            A542VELRANEXFechaDesde = context.localUtil.CToD( cgiGet( edtVELRANEXFechaDesde_Internalname), 2);
            n542VELRANEXFechaDesde = false;
         }
         // A date equal to DateTime.MinValue, including one stored after a failed check, is marked
         // null.
         n542VELRANEXFechaDesde = ((DateTime.MinValue==A542VELRANEXFechaDesde) ? true : false);
         // Same date check and error handling as the start date, using the Fecha Hasta label.
         if ( context.localUtil.VCDate( cgiGet( edtVELRANEXFechaHasta_Internalname), 2) == 0 )
         {
            GXCCtl = "CCSFECHAHASTA_" + sGXsfl_105_idx;
            GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Fecha Hasta"}), 1, GXCCtl);
            AnyError = 1;
            GX_FocusControl = edtVELRANEXFechaHasta_Internalname;
            wbErr = true;
            A543VELRANEXFechaHasta = DateTime.MinValue;
            n543VELRANEXFechaHasta = false;
         }
         else
         {
            A543VELRANEXFechaHasta = context.localUtil.CToD( cgiGet( edtVELRANEXFechaHasta_Internalname), 2);
            n543VELRANEXFechaHasta = false;
         }
         // Same rule as the start date: a DateTime.MinValue end date is marked null.
         n543VELRANEXFechaHasta = ((DateTime.MinValue==A543VELRANEXFechaHasta) ? true : false);
         // This text value is converted to upper case before its emptiness is tested.
         A1157VELRANEXUsuario = StringUtil.Upper( cgiGet( edtVELRANEXUsuario_Internalname));
         n1157VELRANEXUsuario = false;
         n1157VELRANEXUsuario = (String.IsNullOrEmpty(StringUtil.RTrim( A1157VELRANEXUsuario)) ? true : false);
         // Same date check and error handling, using the VELRANEX Fecha label.
         if ( context.localUtil.VCDate( cgiGet( edtVELRANEXFecha_Internalname), 2) == 0 )
         {
            GXCCtl = "CCSFECHA_" + sGXsfl_105_idx;
            GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"VELRANEX Fecha"}), 1, GXCCtl);
            AnyError = 1;
            GX_FocusControl = edtVELRANEXFecha_Internalname;
            wbErr = true;
            A1158VELRANEXFecha = DateTime.MinValue;
            n1158VELRANEXFecha = false;
         }
         else
         {
            A1158VELRANEXFecha = context.localUtil.CToD( cgiGet( edtVELRANEXFecha_Internalname), 2);
            n1158VELRANEXFecha = false;
         }
         // Same rule: a DateTime.MinValue date is marked null.
         n1158VELRANEXFecha = ((DateTime.MinValue==A1158VELRANEXFecha) ? true : false);
         A1159VELRANEXHora = cgiGet( edtVELRANEXHora_Internalname);
         n1159VELRANEXHora = false;
         n1159VELRANEXHora = (String.IsNullOrEmpty(StringUtil.RTrim( A1159VELRANEXHora)) ? true : false);
         // The Z-prefixed values come from their own hidden fields, one per value and each
         // suffixed with the row index. They are parsed like the current values, except that dates
         // use format 0 instead of 2 and no range or date check is made.
         GXCCtl = "Z3VELRANEXCodigo_" + sGXsfl_105_idx;
         Z3VELRANEXCodigo = (int)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "Z1157VELRANEXUsuario_" + sGXsfl_105_idx;
         Z1157VELRANEXUsuario = cgiGet( GXCCtl);
         // Each null flag that follows a Z read is recomputed from the current (A-prefixed) value,
         // not from the Z value. The flags therefore end up matching the current values read
         // above.
         n1157VELRANEXUsuario = (String.IsNullOrEmpty(StringUtil.RTrim( A1157VELRANEXUsuario)) ? true : false);
         GXCCtl = "Z1158VELRANEXFecha_" + sGXsfl_105_idx;
         // A Z date is parsed with format 0, while its current counterpart uses format 2.
         Z1158VELRANEXFecha = context.localUtil.CToD( cgiGet( GXCCtl), 0);
         n1158VELRANEXFecha = ((DateTime.MinValue==A1158VELRANEXFecha) ? true : false);
         GXCCtl = "Z1159VELRANEXHora_" + sGXsfl_105_idx;
         Z1159VELRANEXHora = cgiGet( GXCCtl);
         n1159VELRANEXHora = (String.IsNullOrEmpty(StringUtil.RTrim( A1159VELRANEXHora)) ? true : false);
         GXCCtl = "Z565VELRANEXIdSystem_" + sGXsfl_105_idx;
         // Like the Z code above, this Z value is truncated to int and has no 0 to 999999 check.
         Z565VELRANEXIdSystem = (int)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         n565VELRANEXIdSystem = ((0==A565VELRANEXIdSystem) ? true : false);
         GXCCtl = "Z318VELRANEXRazonSocial_" + sGXsfl_105_idx;
         Z318VELRANEXRazonSocial = cgiGet( GXCCtl);
         n318VELRANEXRazonSocial = (String.IsNullOrEmpty(StringUtil.RTrim( A318VELRANEXRazonSocial)) ? true : false);
         GXCCtl = "Z305VELRANEXBusinessCode_" + sGXsfl_105_idx;
         Z305VELRANEXBusinessCode = cgiGet( GXCCtl);
         n305VELRANEXBusinessCode = (String.IsNullOrEmpty(StringUtil.RTrim( A305VELRANEXBusinessCode)) ? true : false);
         GXCCtl = "Z307VELRANEXUsername_" + sGXsfl_105_idx;
         Z307VELRANEXUsername = cgiGet( GXCCtl);
         n307VELRANEXUsername = (String.IsNullOrEmpty(StringUtil.RTrim( A307VELRANEXUsername)) ? true : false);
         GXCCtl = "Z306VELRANEXPassword_" + sGXsfl_105_idx;
         Z306VELRANEXPassword = cgiGet( GXCCtl);
         n306VELRANEXPassword = (String.IsNullOrEmpty(StringUtil.RTrim( A306VELRANEXPassword)) ? true : false);
         GXCCtl = "Z455VELRANEXCarpeta_" + sGXsfl_105_idx;
         Z455VELRANEXCarpeta = cgiGet( GXCCtl);
         n455VELRANEXCarpeta = (String.IsNullOrEmpty(StringUtil.RTrim( A455VELRANEXCarpeta)) ? true : false);
         GXCCtl = "Z542VELRANEXFechaDesde_" + sGXsfl_105_idx;
         Z542VELRANEXFechaDesde = context.localUtil.CToD( cgiGet( GXCCtl), 0);
         n542VELRANEXFechaDesde = ((DateTime.MinValue==A542VELRANEXFechaDesde) ? true : false);
         GXCCtl = "Z543VELRANEXFechaHasta_" + sGXsfl_105_idx;
         Z543VELRANEXFechaHasta = context.localUtil.CToD( cgiGet( GXCCtl), 0);
         n543VELRANEXFechaHasta = ((DateTime.MinValue==A543VELRANEXFechaHasta) ? true : false);
         // The row state counters are read as short numbers, each from a field with the row
         // suffix.
         GXCCtl = "nRcdDeleted_1_" + sGXsfl_105_idx;
         nRcdDeleted_1 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "nRcdExists_1_" + sGXsfl_105_idx;
         nRcdExists_1 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "nIsMod_1_" + sGXsfl_105_idx;
         nIsMod_1 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "vDDO_TITLESETTINGSICONS_" + sGXsfl_105_idx;
         // Both structured values are filled from text carried in hidden fields for this row. The
         // two calls use different objects and keys.
         ajax_req_read_hidden_sdt(cgiGet( GXCCtl), AV15DDO_TitleSettingsIcons);
         GXCCtl = "vSERVICIOCODIGO_DATA_" + sGXsfl_105_idx;
         ajax_req_read_hidden_sdt(cgiGet( GXCCtl), AV14ServicioCodigo_Data);
         return  ;
      }

      /// <summary>
      /// Builds the grid 123 control names from the current sGXsfl_123_idx. For example, with index
      /// "0003" the service code control becomes "SERVICIOCODIGO_0003".
      /// </summary>
      protected void SubsflControlProps_123111( )
      {
         edtServicioCodigo_Internalname = "SERVICIOCODIGO_"+sGXsfl_123_idx;
         edtVELRANEXServicioUsuario_Internalname = "CCSSERVICIOUSUARIO_"+sGXsfl_123_idx;
         edtVELRANEXServicioFecha_Internalname = "CCSSERVICIOFECHA_"+sGXsfl_123_idx;
         edtVELRANEXServicioHora_Internalname = "CCSSERVICIOHORA_"+sGXsfl_123_idx;
      }

      /// <summary>
      /// Same naming as SubsflControlProps_123111, but built from sGXsfl_123_fel_idx. The two
      /// methods must keep identical prefixes so that both indexes address the same controls.
      /// </summary>
      protected void SubsflControlProps_fel_123111( )
      {
         edtServicioCodigo_Internalname = "SERVICIOCODIGO_"+sGXsfl_123_fel_idx;
         edtVELRANEXServicioUsuario_Internalname = "CCSSERVICIOUSUARIO_"+sGXsfl_123_fel_idx;
         edtVELRANEXServicioFecha_Internalname = "CCSSERVICIOFECHA_"+sGXsfl_123_fel_idx;
         edtVELRANEXServicioHora_Internalname = "CCSSERVICIOHORA_"+sGXsfl_123_fel_idx;
      }

      /// <summary>
      /// Rows get consecutive suffixes because the counter is advanced before anything else.
      /// Starting from 0, the first added row uses "0001".
      /// </summary>
      protected void AddRow01111( )
      {
         nGXsfl_123_idx = (short)(nGXsfl_123_idx+1);
         // Same four-digit padding as grid 105, for example 12 becomes "0012".
         sGXsfl_123_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_123_idx), 4, 0), 4, "0");
         SubsflControlProps_123111( ) ;
         // The control names are refreshed for the new suffix before this call, so SendRow01111
         // runs with the names of the row just added.
         SendRow01111( ) ;
      }

   }
}
