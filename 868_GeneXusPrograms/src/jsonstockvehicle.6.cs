/*
 * Sets up the server side of a web form that edits one vehicle stock record. It assigns each
 * control's HTML name, its default look and its enabled flags. It also prepares the checkbox and
 * combo values and registers the AJAX events the browser may raise, each with the fields it sends
 * and receives. One of those events, Valid_Ccsgrupoid, checks that the country and group key pair
 * exists through statement 12 of pr_default. The cleanup step flushes output and closes the
 * cursors that the lookups open.
 */
namespace GeneXus.Programs {
   using System;
   using System.Web.SessionState;
   using GeneXus.Http;
   using GeneXus.Utils;
   public partial class jsonstockvehicle : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Gives every control field its HTML internal name, mostly the attribute name in upper case.
      /// Later steps, such as AssignProp in init_web_controls and the focus target in
      /// Valid_Ccsgrupoid, read these fields, so they depend on this having run.
      /// </summary>
      protected void init_default_properties( )
      {
         edttbCountry_Internalname = "TBCOUNTRY";
         // The name here does not follow the field name: edtVELRANEXGrupoID maps to "CCSGRUPOID",
         // the same name used by the VALID_CCSGRUPOID event and by the control named in the
         // Valid_Ccsgrupoid error.
         edtVELRANEXGrupoID_Internalname = "CCSGRUPOID";
         edtSVvehiSucursalId_Internalname = "SVVEHISUCURSALID";
         edtSVRecordId_Internalname = "SVRECORDID";
         edtSVvehiEmpresaId_Internalname = "SVVEHIEMPRESAID";
         edtSVvehiEmpresa_Internalname = "SVVEHIEMPRESA";
         edtSVvehiSucursal_Internalname = "SVVEHISUCURSAL";
         edtSVvehiSucursalComuna_Internalname = "SVVEHISUCURSALCOMUNA";
         edtSVvehiCondicionId_Internalname = "SVVEHICONDICIONID";
         edtSVvehiCondicion_Internalname = "SVVEHICONDICION";
         chkSVvehiNuevo_Usado_Internalname = "SVVEHINUEVO_USADO";
         edtSVvehiNumero_VIN_Internalname = "SVVEHINUMERO_VIN";
         edtSVvehiNumero_Motor_Internalname = "SVVEHINUMERO_MOTOR";
         edtSVvehiPlaca_Patente_Internalname = "SVVEHIPLACA_PATENTE";
         edtSVvehiCodigo_Interno_Internalname = "SVVEHICODIGO_INTERNO";
         edtSVvehiColor_Internalname = "SVVEHICOLOR";
         edtSVvehiMarca_Internalname = "SVVEHIMARCA";
         edtSVvehiModelo_Internalname = "SVVEHIMODELO";
         edtSVvehiVersion_Internalname = "SVVEHIVERSION";
         edtSVvehiAgno_Internalname = "SVVEHIAGNO";
         edtSVvehiCosto_Compra_Internalname = "SVVEHICOSTO_COMPRA";
         cmbSVvehiEstado_Internalname = "SVVEHIESTADO";
         edtSVvehiDocumento_Compra_Internalname = "SVVEHIDOCUMENTO_COMPRA";
         edtSVvehiNumero_Documento_Internalname = "SVVEHINUMERO_DOCUMENTO";
         edtSVvehiFecha_Documento_Internalname = "SVVEHIFECHA_DOCUMENTO";
         edtSVvehiFecha_Ingreso_Internalname = "SVVEHIFECHA_INGRESO";
         edtSVvehiFechaProceso_Internalname = "SVVEHIFECHAPROCESO";
         edtSVvehiGastos_Internalname = "SVVEHIGASTOS";
         edtSVvehiNumero_Serie_Internalname = "SVVEHINUMERO_SERIE";
         edtSVVehCargaFecha_Internalname = "SVVEHCARGAFECHA";
         edtSVvehCargaHora_Internalname = "SVVEHCARGAHORA";
         edtSvvehHomologado_Internalname = "SVVEHHOMOLOGADO";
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
      /// Sets the theme, the form's look, the panel settings and each control's enabled or visible
      /// flag, where 1 means on and 0 means off.
      /// </summary>
      public override void initialize_properties( )
      {
         context.SetDefaultTheme("WorkWithPlusTheme");
         // For SPA requests, script output stays disabled from here until the matching
         // enableJsOutput call at the end of this method, so the two calls must stay paired.
         if ( context.isSpaRequest( ) )
         {
            disableJsOutput();
         }
         init_default_properties( );
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = 0;
         // 0xFFFFFF is 16777215 as an int, which makes the background white; Textcolor 0 above
         // makes the text black.
         Form.Backcolor = (int)(0xFFFFFF) ;
         Form.Caption = "Json Stock Vehicle";
         // The delete button is shown but disabled (Enabled 0, Visible 1), while the enter button
         // is both shown and enabled.
         bttBtntrn_delete_Enabled = 0;
         bttBtntrn_delete_Visible = 1;
         bttBtntrn_cancel_Visible = 1;
         bttBtntrn_enter_Enabled = 1;
         bttBtntrn_enter_Visible = 1;
         edtSvvehHomologado_Jsonclick = "";
         edtSvvehHomologado_Enabled = 1;
         edtSVvehCargaHora_Jsonclick = "";
         edtSVvehCargaHora_Enabled = 1;
         edtSVVehCargaFecha_Jsonclick = "";
         edtSVVehCargaFecha_Enabled = 1;
         edtSVvehiNumero_Serie_Jsonclick = "";
         edtSVvehiNumero_Serie_Enabled = 1;
         edtSVvehiGastos_Jsonclick = "";
         edtSVvehiGastos_Enabled = 1;
         edtSVvehiFechaProceso_Jsonclick = "";
         edtSVvehiFechaProceso_Enabled = 1;
         edtSVvehiFecha_Ingreso_Jsonclick = "";
         edtSVvehiFecha_Ingreso_Enabled = 1;
         edtSVvehiFecha_Documento_Jsonclick = "";
         edtSVvehiFecha_Documento_Enabled = 1;
         edtSVvehiNumero_Documento_Jsonclick = "";
         edtSVvehiNumero_Documento_Enabled = 1;
         edtSVvehiDocumento_Compra_Jsonclick = "";
         edtSVvehiDocumento_Compra_Enabled = 1;
         cmbSVvehiEstado_Jsonclick = "";
         cmbSVvehiEstado.Enabled = 1;
         edtSVvehiCosto_Compra_Jsonclick = "";
         edtSVvehiCosto_Compra_Enabled = 1;
         edtSVvehiAgno_Jsonclick = "";
         edtSVvehiAgno_Enabled = 1;
         edtSVvehiVersion_Jsonclick = "";
         edtSVvehiVersion_Enabled = 1;
         edtSVvehiModelo_Jsonclick = "";
         edtSVvehiModelo_Enabled = 1;
         edtSVvehiMarca_Jsonclick = "";
         edtSVvehiMarca_Enabled = 1;
         edtSVvehiColor_Jsonclick = "";
         edtSVvehiColor_Enabled = 1;
         edtSVvehiCodigo_Interno_Jsonclick = "";
         edtSVvehiCodigo_Interno_Enabled = 1;
         edtSVvehiPlaca_Patente_Jsonclick = "";
         edtSVvehiPlaca_Patente_Enabled = 1;
         edtSVvehiNumero_Motor_Jsonclick = "";
         edtSVvehiNumero_Motor_Enabled = 1;
         edtSVvehiNumero_VIN_Jsonclick = "";
         edtSVvehiNumero_VIN_Enabled = 1;
         chkSVvehiNuevo_Usado.Enabled = 1;
         edtSVvehiCondicion_Jsonclick = "";
         edtSVvehiCondicion_Enabled = 1;
         edtSVvehiCondicionId_Jsonclick = "";
         edtSVvehiCondicionId_Enabled = 1;
         edtSVvehiSucursalComuna_Jsonclick = "";
         edtSVvehiSucursalComuna_Enabled = 1;
         edtSVvehiSucursal_Jsonclick = "";
         edtSVvehiSucursal_Enabled = 1;
         edtSVvehiEmpresa_Jsonclick = "";
         edtSVvehiEmpresa_Enabled = 1;
         edtSVvehiEmpresaId_Jsonclick = "";
         edtSVvehiEmpresaId_Enabled = 1;
         edtSVRecordId_Jsonclick = "";
         edtSVRecordId_Enabled = 1;
         edtSVvehiSucursalId_Jsonclick = "";
         edtSVvehiSucursalId_Enabled = 1;
         edtVELRANEXGrupoID_Jsonclick = "";
         edtVELRANEXGrupoID_Enabled = 1;
         edttbCountry_Jsonclick = "";
         edttbCountry_Enabled = 1;
         // Convert.ToBoolean maps 0 to false and any nonzero value to true, so here Autoscroll is
         // false, Autoheight (from -1) is true and Autowidth is false.
         Dvpanel_tableattributes_Autoscroll = Convert.ToBoolean( 0);
         Dvpanel_tableattributes_Iconposition = "Right";
         Dvpanel_tableattributes_Showcollapseicon = false;
         Dvpanel_tableattributes_Collapsed = false;
         Dvpanel_tableattributes_Collapsible = false;
         Dvpanel_tableattributes_Title = "Información General";
         Dvpanel_tableattributes_Cls = "PanelWithBorder Panel_BaseColor";
         Dvpanel_tableattributes_Autoheight = Convert.ToBoolean( -1);
         Dvpanel_tableattributes_Autowidth = Convert.ToBoolean( 0);
         Dvpanel_tableattributes_Width = "100%";
         // Sets how the message list shows messages, including the "No existe 'PrideRix'." error
         // added by Valid_Ccsgrupoid.
         context.GX_msglist.DisplayMode = 1;
         if ( context.isSpaRequest( ) )
         {
            enableJsOutput();
         }
      }

      protected void dynload_actions( )
      {
      }

      /// <summary>
      /// Prepares the Nuevo_Usado checkbox and the Estado combo, and pushes their current values to
      /// the client with AssignAttri.
      /// </summary>
      protected void init_web_controls( )
      {
         chkSVvehiNuevo_Usado.Name = "SVVEHINUEVO_USADO";
         chkSVvehiNuevo_Usado.WebTags = "";
         chkSVvehiNuevo_Usado.Caption = "";
         AssignProp("", false, chkSVvehiNuevo_Usado_Internalname, "TitleCaption", chkSVvehiNuevo_Usado.Caption, true);
         // The value "false" is treated as the checked state of this checkbox.
         chkSVvehiNuevo_Usado.CheckedValue = "false";
         // Turns A31SVvehiNuevo_Usado into a string and back into a bool. It then clears
         // n31SVvehiNuevo_Usado before the value is sent to the client.
         A31SVvehiNuevo_Usado = StringUtil.StrToBool( StringUtil.BoolToStr( A31SVvehiNuevo_Usado));
         n31SVvehiNuevo_Usado = false;
         AssignAttri("", false, "A31SVvehiNuevo_Usado", A31SVvehiNuevo_Usado);
         cmbSVvehiEstado.Name = "SVVEHIESTADO";
         cmbSVvehiEstado.WebTags = "";
         // The stored Estado value is checked against the combo only when the combo has items;
         // with an empty combo, A28SVvehiEstado and n28SVvehiEstado are left as they are.
         if ( cmbSVvehiEstado.ItemCount > 0 )
         {
            A28SVvehiEstado = cmbSVvehiEstado.getValidValue(A28SVvehiEstado);
            n28SVvehiEstado = false;
            AssignAttri("", false, "A28SVvehiEstado", A28SVvehiEstado);
         }
      }

      /// <summary>
      /// Each of the four mode checks compares Gx_mode with one fixed code: INS, DLT, UPD or DSP.
      /// At most one of them is true at a time.
      /// </summary>
      protected bool IsIns( )
      {
         return ((StringUtil.StrCmp(Gx_mode, "INS")==0) ? true : false) ;
      }

      protected bool IsDlt( )
      {
         return ((StringUtil.StrCmp(Gx_mode, "DLT")==0) ? true : false) ;
      }

      protected bool IsUpd( )
      {
         return ((StringUtil.StrCmp(Gx_mode, "UPD")==0) ? true : false) ;
      }

      protected bool IsDsp( )
      {
         return ((StringUtil.StrCmp(Gx_mode, "DSP")==0) ? true : false) ;
      }

      /// <summary>
      /// Runs statement 12 with the A1tbCountry and A2VELRANEXGrupoID pair. A status of 101 is
      /// handled as no matching row: the code adds a ForeignKeyNotFound message tied to CCSGRUPOID,
      /// sets AnyError to 1 and moves focus to the TBCOUNTRY control.
      /// </summary>
      public void Valid_Ccsgrupoid( )
      {
         pr_default.execute(12, new Object[] {A1tbCountry, A2VELRANEXGrupoID});
         if ( (pr_default.getStatus(12) == 101) )
         {
            GX_msglist.addItem("No existe 'PrideRix'.", "ForeignKeyNotFound", 1, "CCSGRUPOID");
            AnyError = 1;
            GX_FocusControl = edttbCountry_Internalname;
         }
         // Cursor 12 is closed on both paths, found or not found, so a later call of this
         // validation starts with a closed cursor.
         pr_default.close(12);
         dynload_actions( ) ;
      }

      public override bool SupportAjaxEvent( )
      {
         return true ;
      }

      /// <summary>
      /// Registers every AJAX event with two calls. The first string holds the handler and its
      /// iparms, and the second begins with ",oparms:" and closes the brace, so together they form
      /// one description and must stay in this order. Every event sends A31SVvehiNuevo_Usado and
      /// gets it back.
      /// </summary>
      public override void InitializeDynEvents( )
      {
         // ENTER and REFRESH send the mode and the key variables with hsh:true; AFTER TRN sends
         // the mode and AV14TrnContext with hsh:true.
         setEventMetadata("ENTER","{handler:'UserMainFullajax',iparms:[{postForm:true},{av:'Gx_mode',fld:'vMODE',pic:'@!',hsh:true},{av:'AV7tbCountry',fld:'vTBCOUNTRY',pic:'@!',hsh:true},{av:'AV8VELRANEXGrupoID',fld:'vCCSGRUPOID',pic:'',hsh:true},{av:'AV9SVvehiSucursalId',fld:'vSVVEHISUCURSALID',pic:'ZZZZZZZZZ9',hsh:true},{av:'AV10SVRecordId',fld:'vSVRECORDID',pic:'',hsh:true},{av:'A31SVvehiNuevo_Usado',fld:'SVVEHINUEVO_USADO',pic:''}]");
         setEventMetadata("ENTER",",oparms:[{av:'A31SVvehiNuevo_Usado',fld:'SVVEHINUEVO_USADO',pic:''}]}");
         setEventMetadata("REFRESH","{handler:'Refresh',iparms:[{av:'Gx_mode',fld:'vMODE',pic:'@!',hsh:true},{av:'AV14TrnContext',fld:'vTRNCONTEXT',pic:'',hsh:true},{av:'AV7tbCountry',fld:'vTBCOUNTRY',pic:'@!',hsh:true},{av:'AV8VELRANEXGrupoID',fld:'vCCSGRUPOID',pic:'',hsh:true},{av:'AV9SVvehiSucursalId',fld:'vSVVEHISUCURSALID',pic:'ZZZZZZZZZ9',hsh:true},{av:'AV10SVRecordId',fld:'vSVRECORDID',pic:'',hsh:true},{av:'A31SVvehiNuevo_Usado',fld:'SVVEHINUEVO_USADO',pic:''}]");
         setEventMetadata("REFRESH",",oparms:[{av:'A31SVvehiNuevo_Usado',fld:'SVVEHINUEVO_USADO',pic:''}]}");
         setEventMetadata("AFTER TRN","{handler:'E12032',iparms:[{av:'Gx_mode',fld:'vMODE',pic:'@!',hsh:true},{av:'AV14TrnContext',fld:'vTRNCONTEXT',pic:'',hsh:true},{av:'A31SVvehiNuevo_Usado',fld:'SVVEHINUEVO_USADO',pic:''}]");
         setEventMetadata("AFTER TRN",",oparms:[{av:'A31SVvehiNuevo_Usado',fld:'SVVEHINUEVO_USADO',pic:''}]}");
         setEventMetadata("VALID_TBCOUNTRY","{handler:'Valid_Tbcountry',iparms:[{av:'A31SVvehiNuevo_Usado',fld:'SVVEHINUEVO_USADO',pic:''}]");
         setEventMetadata("VALID_TBCOUNTRY",",oparms:[{av:'A31SVvehiNuevo_Usado',fld:'SVVEHINUEVO_USADO',pic:''}]}");
         // Only this validation sends the key fields, as A1tbCountry and A2VELRANEXGrupoID, because
         // Valid_Ccsgrupoid reads both of them for its lookup.
         setEventMetadata("VALID_CCSGRUPOID","{handler:'Valid_Ccsgrupoid',iparms:[{av:'A1tbCountry',fld:'TBCOUNTRY',pic:'@!'},{av:'A2VELRANEXGrupoID',fld:'CCSGRUPOID',pic:''},{av:'A31SVvehiNuevo_Usado',fld:'SVVEHINUEVO_USADO',pic:''}]");
         setEventMetadata("VALID_CCSGRUPOID",",oparms:[{av:'A31SVvehiNuevo_Usado',fld:'SVVEHINUEVO_USADO',pic:''}]}");
         setEventMetadata("VALID_SVVEHISUCURSALID","{handler:'Valid_Svvehisucursalid',iparms:[{av:'A31SVvehiNuevo_Usado',fld:'SVVEHINUEVO_USADO',pic:''}]");
         setEventMetadata("VALID_SVVEHISUCURSALID",",oparms:[{av:'A31SVvehiNuevo_Usado',fld:'SVVEHINUEVO_USADO',pic:''}]}");
         setEventMetadata("VALID_SVRECORDID","{handler:'Valid_Svrecordid',iparms:[{av:'A31SVvehiNuevo_Usado',fld:'SVVEHINUEVO_USADO',pic:''}]");
         setEventMetadata("VALID_SVRECORDID",",oparms:[{av:'A31SVvehiNuevo_Usado',fld:'SVVEHINUEVO_USADO',pic:''}]}");
         setEventMetadata("VALID_SVVEHIFECHA_DOCUMENTO","{handler:'Valid_Svvehifecha_documento',iparms:[{av:'A31SVvehiNuevo_Usado',fld:'SVVEHINUEVO_USADO',pic:''}]");
         setEventMetadata("VALID_SVVEHIFECHA_DOCUMENTO",",oparms:[{av:'A31SVvehiNuevo_Usado',fld:'SVVEHINUEVO_USADO',pic:''}]}");
         setEventMetadata("VALID_SVVEHIFECHA_INGRESO","{handler:'Valid_Svvehifecha_ingreso',iparms:[{av:'A31SVvehiNuevo_Usado',fld:'SVVEHINUEVO_USADO',pic:''}]");
         setEventMetadata("VALID_SVVEHIFECHA_INGRESO",",oparms:[{av:'A31SVvehiNuevo_Usado',fld:'SVVEHINUEVO_USADO',pic:''}]}");
         setEventMetadata("VALID_SVVEHIFECHAPROCESO","{handler:'Valid_Svvehifechaproceso',iparms:[{av:'A31SVvehiNuevo_Usado',fld:'SVVEHINUEVO_USADO',pic:''}]");
         setEventMetadata("VALID_SVVEHIFECHAPROCESO",",oparms:[{av:'A31SVvehiNuevo_Usado',fld:'SVVEHINUEVO_USADO',pic:''}]}");
         setEventMetadata("VALID_SVVEHCARGAFECHA","{handler:'Valid_Svvehcargafecha',iparms:[{av:'A31SVvehiNuevo_Usado',fld:'SVVEHINUEVO_USADO',pic:''}]");
         setEventMetadata("VALID_SVVEHCARGAFECHA",",oparms:[{av:'A31SVvehiNuevo_Usado',fld:'SVVEHINUEVO_USADO',pic:''}]}");
      }

      /// <summary>
      /// Flushes the buffered output first and then closes the cursors. Connections are closed only
      /// when IsMain is true; otherwise they are left open.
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
      /// Closes cursors 1 and 12; cursor 12 is the one Valid_Ccsgrupoid uses.
      /// </summary>
      protected void CloseOpenCursors( )
      {
         pr_default.close(1);
         pr_default.close(12);
      }

   }

}
