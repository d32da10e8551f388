/*
 * Handles the server side of page startup for a form that edits a VELRANEXGrupo record, keyed by
 * tbCountry and VELRANEXGrupoID. It runs user event E11012 and assigns default properties first.
 * On a POST it reads back the saved hidden state: old Z values, mode, grid row counts and control
 * properties. It then reads and validates the edited fields into the A attributes, each with a
 * matching n null flag, and checks a hash of protected values against a key from the session
 * cookie, answering 403 on mismatch. On a first request it sets the key values, forces display
 * mode for the "viewer" parameter, loads the record by primary key and prepares delete
 * confirmation.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Metadata;
using GeneXus.Programs;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Programs.Common;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Http.Server;
namespace GeneXus.Programs {
   public partial class priderix : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Server startup procedures (for standalone execution).
      /// </summary>
      protected void standaloneStartupServer( )
      {
         // The flag reads 0 while user event E11012 runs and is set to 1 right after it returns.
         context.wbGlbDoneStart = 0;
         /* Execute user event: E11012 */
         E11012 ();
         context.wbGlbDoneStart = 1;
         // Defaults are assigned before any request value is read, so on a POST the posted values
         // below overwrite them.
         assign_properties_default( ) ;
         // If E11012 or the defaults already raised an error, nothing is read from the request and
         // no record is loaded.
         if (AnyError == 0)
         {
            // A POST is a postback of the rendered form and restores state from it; any other
            // method takes the first-load branch below.
            if ( StringUtil.StrCmp(context.GetRequestMethod(), "POST") == 0 )
            {
               /* Read saved SDTs. */
               ajax_req_read_hidden_sdt(cgiGet( "vDDO_TITLESETTINGSICONS"), AV15DDO_TitleSettingsIcons);
               // The saved structured values are parsed from hidden fields into the existing AV
               // objects rather than assigned as new values.
               ajax_req_read_hidden_sdt(cgiGet( "vSERVICIOCODIGO_DATA"), AV14ServicioCodigo_Data);
               /* Read variables values. */
               Z1tbCountry = cgiGet( "Z1tbCountry");
               // Z fields carry each value as it was when the page was rendered; the two key
               // values are compared with the posted ones in the hash check further down.
               Z2VELRANEXGrupoID = cgiGet( "Z2VELRANEXGrupoID");
               Z1154VELRANEXGrupoUsuario = cgiGet( "Z1154VELRANEXGrupoUsuario");
               // Each n flag marks its attribute as null when the A value currently held is blank
               // after right-trimming; flags for fields read from the form are recomputed below
               // once those values arrive.
               n1154VELRANEXGrupoUsuario = (String.IsNullOrEmpty(StringUtil.RTrim( A1154VELRANEXGrupoUsuario)) ? true : false);
               // Dates are parsed with format 0 here, while the edited date field below uses
               // format 2.
               Z1155VELRANEXGrupoFecha = context.localUtil.CToD( cgiGet( "Z1155VELRANEXGrupoFecha"), 0);
               n1155VELRANEXGrupoFecha = ((DateTime.MinValue==A1155VELRANEXGrupoFecha) ? true : false);
               Z1156VELRANEXGrupoHora = cgiGet( "Z1156VELRANEXGrupoHora");
               n1156VELRANEXGrupoHora = (String.IsNullOrEmpty(StringUtil.RTrim( A1156VELRANEXGrupoHora)) ? true : false);
               Z319VELRANEXGrupoDescripcion = cgiGet( "Z319VELRANEXGrupoDescripcion");
               n319VELRANEXGrupoDescripcion = (String.IsNullOrEmpty(StringUtil.RTrim( A319VELRANEXGrupoDescripcion)) ? true : false);
               Z445VELRANEXGrupoHost = cgiGet( "Z445VELRANEXGrupoHost");
               n445VELRANEXGrupoHost = (String.IsNullOrEmpty(StringUtil.RTrim( A445VELRANEXGrupoHost)) ? true : false);
               Z446VELRANEXGrupoBase = cgiGet( "Z446VELRANEXGrupoBase");
               n446VELRANEXGrupoBase = (String.IsNullOrEmpty(StringUtil.RTrim( A446VELRANEXGrupoBase)) ? true : false);
               // The posted number is parsed as a decimal and cast to int, so any fractional part
               // is dropped toward zero, e.g. 8080.7 becomes 8080.
               Z447VELRANEXGrupoPort = (int)(context.localUtil.CToN( cgiGet( "Z447VELRANEXGrupoPort"), ",", "."));
               // A port of zero counts as null.
               n447VELRANEXGrupoPort = ((0==A447VELRANEXGrupoPort) ? true : false);
               Z448VELRANEXGrupoToken = cgiGet( "Z448VELRANEXGrupoToken");
               n448VELRANEXGrupoToken = (String.IsNullOrEmpty(StringUtil.RTrim( A448VELRANEXGrupoToken)) ? true : false);
               Z449VELRANEXGrupoUser = cgiGet( "Z449VELRANEXGrupoUser");
               n449VELRANEXGrupoUser = (String.IsNullOrEmpty(StringUtil.RTrim( A449VELRANEXGrupoUser)) ? true : false);
               Z450VELRANEXGrupoPasswd = cgiGet( "Z450VELRANEXGrupoPasswd");
               n450VELRANEXGrupoPasswd = (String.IsNullOrEmpty(StringUtil.RTrim( A450VELRANEXGrupoPasswd)) ? true : false);
               Z451VELRANEXGrupoExecute = cgiGet( "Z451VELRANEXGrupoExecute");
               n451VELRANEXGrupoExecute = (String.IsNullOrEmpty(StringUtil.RTrim( A451VELRANEXGrupoExecute)) ? true : false);
               Z452VELRANEXGrupoSecurity = (short)(context.localUtil.CToN( cgiGet( "Z452VELRANEXGrupoSecurity"), ",", "."));
               n452VELRANEXGrupoSecurity = ((0==A452VELRANEXGrupoSecurity) ? true : false);
               Z453VELRANEXGrupoURL = cgiGet( "Z453VELRANEXGrupoURL");
               n453VELRANEXGrupoURL = (String.IsNullOrEmpty(StringUtil.RTrim( A453VELRANEXGrupoURL)) ? true : false);
               Z454VELRANEXGrupoEstado = (short)(context.localUtil.CToN( cgiGet( "Z454VELRANEXGrupoEstado"), ",", "."));
               n454VELRANEXGrupoEstado = ((0==A454VELRANEXGrupoEstado) ? true : false);
               Z1685VELRANEXGrupoDirectorio = cgiGet( "Z1685VELRANEXGrupoDirectorio");
               n1685VELRANEXGrupoDirectorio = (String.IsNullOrEmpty(StringUtil.RTrim( A1685VELRANEXGrupoDirectorio)) ? true : false);
               // Confirmation and modification state round-trip through hidden fields so the next
               // request knows whether the user already confirmed.
               IsConfirmed = (short)(context.localUtil.CToN( cgiGet( "IsConfirmed"), ",", "."));
               IsModified = (short)(context.localUtil.CToN( cgiGet( "IsModified"), ",", "."));
               // The mode posted in "Mode" drives later branches and is also part of the hashed
               // values checked below.
               Gx_mode = cgiGet( "Mode");
               // Row counts of the two grids on the page are restored from the postback.
               nRC_GXsfl_105 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_105"), ",", "."));
               nRC_GXsfl_123 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_123"), ",", "."));
               // The key variables come from hidden fields named vTBCOUNTRY and vCCSGRUPOID; the
               // second name differs from its variable's name.
               AV8tbCountry = cgiGet( "vTBCOUNTRY");
               Gx_BScreen = (short)(context.localUtil.CToN( cgiGet( "vGXBSCREEN"), ",", "."));
               AV7VELRANEXGrupoID = cgiGet( "vCCSGRUPOID");
               // Today's date and the time are taken from the posted values, not from the server
               // clock.
               Gx_date = context.localUtil.CToD( cgiGet( "vTODAY"), 0);
               Gx_time = cgiGet( "vTIME");
               // Every property of the attributes panel is read back so the control keeps its
               // client state across the postback.
               Dvpanel_tableattributes_Objectcall = cgiGet( "DVPANEL_TABLEATTRIBUTES_Objectcall");
               Dvpanel_tableattributes_Class = cgiGet( "DVPANEL_TABLEATTRIBUTES_Class");
               Dvpanel_tableattributes_Enabled = StringUtil.StrToBool( cgiGet( "DVPANEL_TABLEATTRIBUTES_Enabled"));
               Dvpanel_tableattributes_Width = cgiGet( "DVPANEL_TABLEATTRIBUTES_Width");
               Dvpanel_tableattributes_Height = cgiGet( "DVPANEL_TABLEATTRIBUTES_Height");
               Dvpanel_tableattributes_Autowidth = StringUtil.StrToBool( cgiGet( "DVPANEL_TABLEATTRIBUTES_Autowidth"));
               Dvpanel_tableattributes_Autoheight = StringUtil.StrToBool( cgiGet( "DVPANEL_TABLEATTRIBUTES_Autoheight"));
               Dvpanel_tableattributes_Cls = cgiGet( "DVPANEL_TABLEATTRIBUTES_Cls");
               Dvpanel_tableattributes_Showheader = StringUtil.StrToBool( cgiGet( "DVPANEL_TABLEATTRIBUTES_Showheader"));
               Dvpanel_tableattributes_Title = cgiGet( "DVPANEL_TABLEATTRIBUTES_Title");
               Dvpanel_tableattributes_Collapsible = StringUtil.StrToBool( cgiGet( "DVPANEL_TABLEATTRIBUTES_Collapsible"));
               Dvpanel_tableattributes_Collapsed = StringUtil.StrToBool( cgiGet( "DVPANEL_TABLEATTRIBUTES_Collapsed"));
               Dvpanel_tableattributes_Showcollapseicon = StringUtil.StrToBool( cgiGet( "DVPANEL_TABLEATTRIBUTES_Showcollapseicon"));
               Dvpanel_tableattributes_Iconposition = cgiGet( "DVPANEL_TABLEATTRIBUTES_Iconposition");
               Dvpanel_tableattributes_Autoscroll = StringUtil.StrToBool( cgiGet( "DVPANEL_TABLEATTRIBUTES_Autoscroll"));
               Dvpanel_tableattributes_Visible = StringUtil.StrToBool( cgiGet( "DVPANEL_TABLEATTRIBUTES_Visible"));
               Dvpanel_tableattributes_Gxcontroltype = (int)(context.localUtil.CToN( cgiGet( "DVPANEL_TABLEATTRIBUTES_Gxcontroltype"), ",", "."));
               // The combo's properties are restored the same way; the _get values hold what the
               // client reported, the _set values what the server last sent.
               Combo_serviciocodigo_Objectcall = cgiGet( "COMBO_SERVICIOCODIGO_Objectcall");
               Combo_serviciocodigo_Class = cgiGet( "COMBO_SERVICIOCODIGO_Class");
               Combo_serviciocodigo_Icontype = cgiGet( "COMBO_SERVICIOCODIGO_Icontype");
               Combo_serviciocodigo_Icon = cgiGet( "COMBO_SERVICIOCODIGO_Icon");
               Combo_serviciocodigo_Caption = cgiGet( "COMBO_SERVICIOCODIGO_Caption");
               Combo_serviciocodigo_Tooltip = cgiGet( "COMBO_SERVICIOCODIGO_Tooltip");
               Combo_serviciocodigo_Cls = cgiGet( "COMBO_SERVICIOCODIGO_Cls");
               Combo_serviciocodigo_Selectedvalue_set = cgiGet( "COMBO_SERVICIOCODIGO_Selectedvalue_set");
               Combo_serviciocodigo_Selectedvalue_get = cgiGet( "COMBO_SERVICIOCODIGO_Selectedvalue_get");
               Combo_serviciocodigo_Selectedtext_set = cgiGet( "COMBO_SERVICIOCODIGO_Selectedtext_set");
               Combo_serviciocodigo_Selectedtext_get = cgiGet( "COMBO_SERVICIOCODIGO_Selectedtext_get");
               Combo_serviciocodigo_Gamoauthtoken = cgiGet( "COMBO_SERVICIOCODIGO_Gamoauthtoken");
               Combo_serviciocodigo_Ddointernalname = cgiGet( "COMBO_SERVICIOCODIGO_Ddointernalname");
               Combo_serviciocodigo_Titlecontrolalign = cgiGet( "COMBO_SERVICIOCODIGO_Titlecontrolalign");
               Combo_serviciocodigo_Dropdownoptionstype = cgiGet( "COMBO_SERVICIOCODIGO_Dropdownoptionstype");
               Combo_serviciocodigo_Enabled = StringUtil.StrToBool( cgiGet( "COMBO_SERVICIOCODIGO_Enabled"));
               Combo_serviciocodigo_Visible = StringUtil.StrToBool( cgiGet( "COMBO_SERVICIOCODIGO_Visible"));
               Combo_serviciocodigo_Titlecontrolidtoreplace = cgiGet( "COMBO_SERVICIOCODIGO_Titlecontrolidtoreplace");
               Combo_serviciocodigo_Datalisttype = cgiGet( "COMBO_SERVICIOCODIGO_Datalisttype");
               Combo_serviciocodigo_Allowmultipleselection = StringUtil.StrToBool( cgiGet( "COMBO_SERVICIOCODIGO_Allowmultipleselection"));
               Combo_serviciocodigo_Datalistfixedvalues = cgiGet( "COMBO_SERVICIOCODIGO_Datalistfixedvalues");
               Combo_serviciocodigo_Isgriditem = StringUtil.StrToBool( cgiGet( "COMBO_SERVICIOCODIGO_Isgriditem"));
               Combo_serviciocodigo_Hasdescription = StringUtil.StrToBool( cgiGet( "COMBO_SERVICIOCODIGO_Hasdescription"));
               Combo_serviciocodigo_Datalistproc = cgiGet( "COMBO_SERVICIOCODIGO_Datalistproc");
               Combo_serviciocodigo_Datalistprocparametersprefix = cgiGet( "COMBO_SERVICIOCODIGO_Datalistprocparametersprefix");
               // The minimum character count is parsed and cast to int like the other numeric
               // properties.
               Combo_serviciocodigo_Datalistupdateminimumcharacters = (int)(context.localUtil.CToN( cgiGet( "COMBO_SERVICIOCODIGO_Datalistupdateminimumcharacters"), ",", "."));
               Combo_serviciocodigo_Includeonlyselectedoption = StringUtil.StrToBool( cgiGet( "COMBO_SERVICIOCODIGO_Includeonlyselectedoption"));
               Combo_serviciocodigo_Includeselectalloption = StringUtil.StrToBool( cgiGet( "COMBO_SERVICIOCODIGO_Includeselectalloption"));
               Combo_serviciocodigo_Emptyitem = StringUtil.StrToBool( cgiGet( "COMBO_SERVICIOCODIGO_Emptyitem"));
               Combo_serviciocodigo_Includeaddnewoption = StringUtil.StrToBool( cgiGet( "COMBO_SERVICIOCODIGO_Includeaddnewoption"));
               Combo_serviciocodigo_Htmltemplate = cgiGet( "COMBO_SERVICIOCODIGO_Htmltemplate");
               Combo_serviciocodigo_Multiplevaluestype = cgiGet( "COMBO_SERVICIOCODIGO_Multiplevaluestype");
               Combo_serviciocodigo_Loadingdata = cgiGet( "COMBO_SERVICIOCODIGO_Loadingdata");
               Combo_serviciocodigo_Noresultsfound = cgiGet( "COMBO_SERVICIOCODIGO_Noresultsfound");
               Combo_serviciocodigo_Emptyitemtext = cgiGet( "COMBO_SERVICIOCODIGO_Emptyitemtext");
               Combo_serviciocodigo_Onlyselectedvalues = cgiGet( "COMBO_SERVICIOCODIGO_Onlyselectedvalues");
               Combo_serviciocodigo_Selectalltext = cgiGet( "COMBO_SERVICIOCODIGO_Selectalltext");
               Combo_serviciocodigo_Multiplevaluesseparator = cgiGet( "COMBO_SERVICIOCODIGO_Multiplevaluesseparator");
               Combo_serviciocodigo_Addnewoptiontext = cgiGet( "COMBO_SERVICIOCODIGO_Addnewoptiontext");
               /* Read variables values. */
               A1tbCountry = StringUtil.Upper( cgiGet( edttbCountry_Internalname));
               // AssignAttri pushes the new value back to the client-side state.
               AssignAttri("", false, "A1tbCountry", A1tbCountry);
               A2VELRANEXGrupoID = cgiGet( edtVELRANEXGrupoID_Internalname);
               AssignAttri("", false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
               A319VELRANEXGrupoDescripcion = StringUtil.Upper( cgiGet( edtVELRANEXGrupoDescripcion_Internalname));
               // The flag is cleared before AssignAttri and then recomputed from the value, so
               // text of only spaces still ends up null.
               n319VELRANEXGrupoDescripcion = false;
               AssignAttri("", false, "A319VELRANEXGrupoDescripcion", A319VELRANEXGrupoDescripcion);
               n319VELRANEXGrupoDescripcion = (String.IsNullOrEmpty(StringUtil.RTrim( A319VELRANEXGrupoDescripcion)) ? true : false);
               A445VELRANEXGrupoHost = cgiGet( edtVELRANEXGrupoHost_Internalname);
               n445VELRANEXGrupoHost = false;
               AssignAttri("", false, "A445VELRANEXGrupoHost", A445VELRANEXGrupoHost);
               n445VELRANEXGrupoHost = (String.IsNullOrEmpty(StringUtil.RTrim( A445VELRANEXGrupoHost)) ? true : false);
               A446VELRANEXGrupoBase = cgiGet( edtVELRANEXGrupoBase_Internalname);
               n446VELRANEXGrupoBase = false;
               AssignAttri("", false, "A446VELRANEXGrupoBase", A446VELRANEXGrupoBase);
               n446VELRANEXGrupoBase = (String.IsNullOrEmpty(StringUtil.RTrim( A446VELRANEXGrupoBase)) ? true : false);
               // The port must lie between 0 and 999999 inclusive: "999999" passes, "1000000" or
               // "-1" adds GXM_badnum to the message list, sets the error, focuses the field and
               // zeroes the port.
               if ( ( context.localUtil.CToN( cgiGet( edtVELRANEXGrupoPort_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtVELRANEXGrupoPort_Internalname), ",", ".") > Convert.ToDecimal( 999999 )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "CCSGRUPOPORT");
                  AnyError = 1;
                  GX_FocusControl = edtVELRANEXGrupoPort_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  // The rejected port becomes 0, and the check after this if/else then marks it
                  // null.
                  A447VELRANEXGrupoPort = 0;
                  n447VELRANEXGrupoPort = false;
                  // The port is sent back as text of up to six digits with no decimals, matching
                  // the upper bound.
                  AssignAttri("", false, "A447VELRANEXGrupoPort", StringUtil.LTrimStr( (decimal)(A447VELRANEXGrupoPort), 6, 0));
               }
               else
               {
                  // A port in range is cast to int, which drops any fractional part.
                  A447VELRANEXGrupoPort = (int)(context.localUtil.CToN( cgiGet( edtVELRANEXGrupoPort_Internalname), ",", "."));
                  n447VELRANEXGrupoPort = false;
                  AssignAttri("", false, "A447VELRANEXGrupoPort", StringUtil.LTrimStr( (decimal)(A447VELRANEXGrupoPort), 6, 0));
               }
               // Both branches end here, so a rejected port and an entered 0 are both stored as
               // null.
               n447VELRANEXGrupoPort = ((0==A447VELRANEXGrupoPort) ? true : false);
               A448VELRANEXGrupoToken = cgiGet( edtVELRANEXGrupoToken_Internalname);
               n448VELRANEXGrupoToken = false;
               AssignAttri("", false, "A448VELRANEXGrupoToken", A448VELRANEXGrupoToken);
               n448VELRANEXGrupoToken = (String.IsNullOrEmpty(StringUtil.RTrim( A448VELRANEXGrupoToken)) ? true : false);
               A449VELRANEXGrupoUser = cgiGet( edtVELRANEXGrupoUser_Internalname);
               n449VELRANEXGrupoUser = false;
               AssignAttri("", false, "A449VELRANEXGrupoUser", A449VELRANEXGrupoUser);
               n449VELRANEXGrupoUser = (String.IsNullOrEmpty(StringUtil.RTrim( A449VELRANEXGrupoUser)) ? true : false);
               A450VELRANEXGrupoPasswd = cgiGet( edtVELRANEXGrupoPasswd_Internalname);
               n450VELRANEXGrupoPasswd = false;
               AssignAttri("", false, "A450VELRANEXGrupoPasswd", A450VELRANEXGrupoPasswd);
               n450VELRANEXGrupoPasswd = (String.IsNullOrEmpty(StringUtil.RTrim( A450VELRANEXGrupoPasswd)) ? true : false);
               A451VELRANEXGrupoExecute = cgiGet( edtVELRANEXGrupoExecute_Internalname);
               n451VELRANEXGrupoExecute = false;
               AssignAttri("", false, "A451VELRANEXGrupoExecute", A451VELRANEXGrupoExecute);
               n451VELRANEXGrupoExecute = (String.IsNullOrEmpty(StringUtil.RTrim( A451VELRANEXGrupoExecute)) ? true : false);
               if ( ( ( ( ( StringUtil.StrCmp(cgiGet( chkVELRANEXGrupoSecurity_Internalname), "1") == 0 ) ? 1 : 0) < 0 ) || ( ( ( StringUtil.StrCmp(cgiGet( chkVELRANEXGrupoSecurity_Internalname), "1") == 0 ) ? 1 : 0) > 9 ) ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "CCSGRUPOSECURITY");
                  AnyError = 1;
                  GX_FocusControl = chkVELRANEXGrupoSecurity_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A452VELRANEXGrupoSecurity = 0;
                  n452VELRANEXGrupoSecurity = false;
                  AssignAttri("", false, "A452VELRANEXGrupoSecurity", StringUtil.Str( (decimal)(A452VELRANEXGrupoSecurity), 1, 0));
               }
               else
               {
                  // The checkbox gives 1 only when it posts exactly "1"; any other value,
                  // including a missing one, gives 0.
                  A452VELRANEXGrupoSecurity = (short)(((StringUtil.StrCmp(cgiGet( chkVELRANEXGrupoSecurity_Internalname), "1")==0) ? 1 : 0));
                  n452VELRANEXGrupoSecurity = false;
                  AssignAttri("", false, "A452VELRANEXGrupoSecurity", StringUtil.Str( (decimal)(A452VELRANEXGrupoSecurity), 1, 0));
               }
               // An unchecked box, value 0, is treated as null.
               n452VELRANEXGrupoSecurity = ((0==A452VELRANEXGrupoSecurity) ? true : false);
               // The combo is given its name and the posted selection so it renders with the same
               // value.
               cmbVELRANEXGrupoEstado.Name = cmbVELRANEXGrupoEstado_Internalname;
               cmbVELRANEXGrupoEstado.CurrentValue = cgiGet( cmbVELRANEXGrupoEstado_Internalname);
               n454VELRANEXGrupoEstado = ((StringUtil.StrCmp(cgiGet( cmbVELRANEXGrupoEstado_Internalname), "")==0) ? true : false);
               // The posted option is parsed with "." as the decimal point and cast to short.
               A454VELRANEXGrupoEstado = (short)(NumberUtil.Val( cgiGet( cmbVELRANEXGrupoEstado_Internalname), "."));
               n454VELRANEXGrupoEstado = false;
               // The estado value is sent back as one digit, or as empty text when its flag marks
               // it null.
               AssignAttri("", false, "A454VELRANEXGrupoEstado", (n454VELRANEXGrupoEstado ? "" : StringUtil.LTrim( StringUtil.NToC( (decimal)(A454VELRANEXGrupoEstado), 1, 0, ".", ""))));
               // Usuario is upper-cased like tbCountry and Descripcion.
               A1154VELRANEXGrupoUsuario = StringUtil.Upper( cgiGet( edtVELRANEXGrupoUsuario_Internalname));
               n1154VELRANEXGrupoUsuario = false;
               AssignAttri("", false, "A1154VELRANEXGrupoUsuario", A1154VELRANEXGrupoUsuario);
               n1154VELRANEXGrupoUsuario = (String.IsNullOrEmpty(StringUtil.RTrim( A1154VELRANEXGrupoUsuario)) ? true : false);
               // VCDate returns 0 when the text is not a valid date in format 2; then the "Grupo
               // Fecha" error is added, the field is focused and the date becomes
               // DateTime.MinValue.
               if ( context.localUtil.VCDate( cgiGet( edtVELRANEXGrupoFecha_Internalname), 2) == 0 )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Grupo Fecha"}), 1, "CCSGRUPOFECHA");
                  AnyError = 1;
                  GX_FocusControl = edtVELRANEXGrupoFecha_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A1155VELRANEXGrupoFecha = DateTime.MinValue;
                  n1155VELRANEXGrupoFecha = false;
                  // The date is echoed back with the "99/99/9999" picture.
                  AssignAttri("", false, "A1155VELRANEXGrupoFecha", context.localUtil.Format(A1155VELRANEXGrupoFecha, "99/99/9999"));
               }
               else
               {
                  A1155VELRANEXGrupoFecha = context.localUtil.CToD( cgiGet( edtVELRANEXGrupoFecha_Internalname), 2);
                  n1155VELRANEXGrupoFecha = false;
                  AssignAttri("", false, "A1155VELRANEXGrupoFecha", context.localUtil.Format(A1155VELRANEXGrupoFecha, "99/99/9999"));
               }
               // DateTime.MinValue marks the date as null, so both empty and rejected dates end up
               // null.
               n1155VELRANEXGrupoFecha = ((DateTime.MinValue==A1155VELRANEXGrupoFecha) ? true : false);
               A1156VELRANEXGrupoHora = cgiGet( edtVELRANEXGrupoHora_Internalname);
               n1156VELRANEXGrupoHora = false;
               AssignAttri("", false, "A1156VELRANEXGrupoHora", A1156VELRANEXGrupoHora);
               n1156VELRANEXGrupoHora = (String.IsNullOrEmpty(StringUtil.RTrim( A1156VELRANEXGrupoHora)) ? true : false);
               A453VELRANEXGrupoURL = cgiGet( edtVELRANEXGrupoURL_Internalname);
               n453VELRANEXGrupoURL = false;
               AssignAttri("", false, "A453VELRANEXGrupoURL", A453VELRANEXGrupoURL);
               n453VELRANEXGrupoURL = (String.IsNullOrEmpty(StringUtil.RTrim( A453VELRANEXGrupoURL)) ? true : false);
               // Directorio is the last edited field read and uses the same null pattern as the
               // text fields above.
               A1685VELRANEXGrupoDirectorio = cgiGet( edtVELRANEXGrupoDirectorio_Internalname);
               n1685VELRANEXGrupoDirectorio = false;
               AssignAttri("", false, "A1685VELRANEXGrupoDirectorio", A1685VELRANEXGrupoDirectorio);
               n1685VELRANEXGrupoDirectorio = (String.IsNullOrEmpty(StringUtil.RTrim( A1685VELRANEXGrupoDirectorio)) ? true : false);
               // GXKey is the GX_SESSION_ID cookie decrypted with the server key and is used to
               // check the posted hash.
               GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
               // forbiddenHiddens collects the values a postback must not change: a salt entry and
               // the mode formatted with the "@!" picture.
               forbiddenHiddens = new PrireNor();
               forbiddenHiddens.Add("hshsalt", "hshPrideRix");
               forbiddenHiddens.Add("Gx_mode", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")));
               // hsh is the hash the page sent with the form.
               hsh = cgiGet( "hsh");
               // The hash is checked when both key values equal their Z values or the mode is INS.
               // E.g. UPD with an unchanged key is checked, while UPD with a changed tbCountry
               // skips it. A mismatch ends the request with 403.
               if ( ( ! ( ( StringUtil.StrCmp(A1tbCountry, Z1tbCountry) != 0 ) || ( StringUtil.StrCmp(A2VELRANEXGrupoID, Z2VELRANEXGrupoID) != 0 ) ) || ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) ) && ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) )
               {
                  // The rejected values are logged as JSON before the error response is written.
                  GXUtil.WriteLogError("priderix:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
                  // The response becomes a 403 with a short HTML body, AnyError is set and the
                  // method returns before standaloneNotModal runs.
                  GxWebError = 1;
                  context.HttpContext.Response.StatusDescription = 403.ToString();
                  context.HttpContext.Response.StatusCode = 403;
                  context.WriteHtmlText( "<title>403 Forbidden</title>");
                  context.WriteHtmlText( "<h1>403 Forbidden</h1>");
                  context.WriteHtmlText( "<p /><hr />");
                  GXUtil.WriteLog("send_http_error_code "+StringUtil.Str( (decimal)(403), 3, 0));
                  AnyError = 1;
                  return  ;
               }
               // standaloneNotModal runs only after the hash check passes or is skipped.
               standaloneNotModal( ) ;
            }
            else
            {
               // On a first request the non-modal setup runs before the mode and key values are
               // set.
               standaloneNotModal( ) ;
               // The "viewer" first parameter opens the record read-only in display mode.
               if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") == 0 )
               {
                  Gx_mode = "DSP";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  // Both key values come from the request parameters before getEqualNoModal runs.
                  A1tbCountry = GetPar( "tbCountry");
                  AssignAttri("", false, "A1tbCountry", A1tbCountry);
                  A2VELRANEXGrupoID = GetPar( "VELRANEXGrupoID");
                  AssignAttri("", false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
                  getEqualNoModal( ) ;
                  // A non-blank AV8tbCountry overrides the key; otherwise "CL" is used only in
                  // insert mode when country is blank and Gx_BScreen is 0.
                  if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV8tbCountry))) )
                  {
                     A1tbCountry = AV8tbCountry;
                     AssignAttri("", false, "A1tbCountry", A1tbCountry);
                  }
                  else
                  {
                     if ( IsIns( )  && (String.IsNullOrEmpty(StringUtil.RTrim( A1tbCountry))) && ( Gx_BScreen == 0 ) )
                     {
                        A1tbCountry = "CL";
                        AssignAttri("", false, "A1tbCountry", A1tbCountry);
                     }
                  }
                  // A non-blank AV7VELRANEXGrupoID likewise replaces the group key.
                  if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV7VELRANEXGrupoID))) )
                  {
                     A2VELRANEXGrupoID = AV7VELRANEXGrupoID;
                     AssignAttri("", false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
                  }
                  else
                  {
                     if ( ! IsIns( ) )
                     {
                        A2VELRANEXGrupoID = AV7VELRANEXGrupoID;
                        AssignAttri("", false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
                     }
                  }
                  // The mode is set to DSP again after the key assignments, then the standard
                  // buttons are disabled before standaloneModal.
                  Gx_mode = "DSP";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  disable_std_buttons( ) ;
                  standaloneModal( ) ;
               }
               else
               {
                  // In display mode the key values are applied while the mode is temporarily UPD;
                  // sMode20 restores the original mode afterwards, so later code sees DSP again.
                  if ( IsDsp( ) )
                  {
                     sMode20 = Gx_mode;
                     Gx_mode = "UPD";
                     AssignAttri("", false, "Gx_mode", Gx_mode);
                     // Same country rule as the viewer branch: a non-blank AV8tbCountry wins, else
                     // "CL" under the insert conditions.
                     if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV8tbCountry))) )
                     {
                        A1tbCountry = AV8tbCountry;
                        AssignAttri("", false, "A1tbCountry", A1tbCountry);
                     }
                     else
                     {
                        if ( IsIns( )  && (String.IsNullOrEmpty(StringUtil.RTrim( A1tbCountry))) && ( Gx_BScreen == 0 ) )
                        {
                           A1tbCountry = "CL";
                           AssignAttri("", false, "A1tbCountry", A1tbCountry);
                        }
                     }
                     // Same group-key rule as the viewer branch.
                     if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV7VELRANEXGrupoID))) )
                     {
                        A2VELRANEXGrupoID = AV7VELRANEXGrupoID;
                        AssignAttri("", false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
                     }
                     else
                     {
                        if ( ! IsIns( ) )
                        {
                           A2VELRANEXGrupoID = AV7VELRANEXGrupoID;
                           AssignAttri("", false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
                        }
                     }
                     Gx_mode = sMode20;
                     AssignAttri("", false, "Gx_mode", Gx_mode);
                  }
                  // standaloneModal runs once the key values and mode are final.
                  standaloneModal( ) ;
                  // Every mode except insert loads the record by key; RcdFound20 equal to 1 means
                  // a row was found.
                  if ( ! IsIns( ) )
                  {
                     getByPrimaryKey( ) ;
                     if ( RcdFound20 == 1 )
                     {
                        // In delete mode the confirmation step runs, and if it raised no error
                        // focus moves to the enter button.
                        if ( IsDlt( ) )
                        {
                           CONFIRM_010( ) ;
                           if ( AnyError == 0 )
                           {
                              GX_FocusControl = bttBtntrn_enter_Internalname;
                              AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                           }
                        }
                     }
                     else
                     {
                        // When no row matches the key, GXM_noinsert is reported on TBCOUNTRY, the
                        // error is set and the country field gets focus.
                        GX_msglist.addItem(context.GetMessage( "GXM_noinsert", ""), 1, "TBCOUNTRY");
                        AnyError = 1;
                        GX_FocusControl = edttbCountry_Internalname;
                        AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
            }
         }
      }
   }
}
