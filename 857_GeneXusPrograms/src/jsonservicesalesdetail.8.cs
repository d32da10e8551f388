/*
               File: jsonservicesalesdetail
        Description: Json Service Sales Detail
       Generated on: 3/20/2024 20:6:57.27
       Program type: Callable routine
          Main DBMS: SQL Server
*/
using System;
using System.IO;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using GeneXus.Application;
using GeneXus.Http;
using System.Web.SessionState;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Security;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public partial class jsonservicesalesdetail : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
		/// <summary>
		/// Assigns each control the internal name it is known by on the page; these names are what
		/// other members refer to, for example GX_FocusControl in Valid_Ssotrecordid, so this must
		/// run before any of them is read. The edtVELRANEXGrupoID control is named "CCSGRUPOID",
		/// and that is the name the VALID_CCSGRUPOID event in InitializeDynEvents uses.
		/// </summary>
		protected void init_default_properties( )
		{
			edttbCountry_Internalname = "TBCOUNTRY";
			edtVELRANEXGrupoID_Internalname = "CCSGRUPOID";
			edtSSotSucursalId_Internalname = "SSOTSUCURSALID";
			edtSSotRecordId_Internalname = "SSOTRECORDID";
			edtSSDotNumero_Internalname = "SSDOTNUMERO";
			edtSSDRecordParentId_Internalname = "SSDRECORDPARENTID";
			edtSSDotProcesoFechaEnvio_Internalname = "SSDOTPROCESOFECHAENVIO";
			edtSSDotEmpresaId_Internalname = "SSDOTEMPRESAID";
			edtSSDotEmpresa_Internalname = "SSDOTEMPRESA";
			edtSSDotSucursal_Internalname = "SSDOTSUCURSAL";
			edtSSDvtaTipoDocumento_Internalname = "SSDVTATIPODOCUMENTO";
			edtSSDvtaNumeroDocumento_Internalname = "SSDVTANUMERODOCUMENTO";
			edtSSDotFechaFacturacion_Internalname = "SSDOTFECHAFACTURACION";
			edtSSDMarca_Internalname = "SSDMARCA";
			edtSSDModelo_Internalname = "SSDMODELO";
			edtSSDVersion_Internalname = "SSDVERSION";
			edtSSDCodigo_Producto_Internalname = "SSDCODIGO_PRODUCTO";
			edtSSDDescripcion_Producto_Internalname = "SSDDESCRIPCION_PRODUCTO";
			edtSSDCantidad_Internalname = "SSDCANTIDAD";
			edtSSDTipo_de_producto_Internalname = "SSDTIPO_DE_PRODUCTO";
			edtSSDPrecio_unitario_Internalname = "SSDPRECIO_UNITARIO";
			edtSSDDescuento_Internalname = "SSDDESCUENTO";
			edtSSDProveedor_Internalname = "SSDPROVEEDOR";
			edtSSDVenta_Neta_Internalname = "SSDVENTA_NETA";
			edtSSDotMecanicoId_Internalname = "SSDOTMECANICOID";
			edtSSDotMecanicoPaterno_Internalname = "SSDOTMECANICOPATERNO";
			edtSSDotMecanicoMaterno_Internalname = "SSDOTMECANICOMATERNO";
			edtSSDotMecanicoNombres_Internalname = "SSDOTMECANICONOMBRES";
			edtSSDServicioReferencia_Internalname = "SSDSERVICIOREFERENCIA";
			edtSSDTipoServicio_Internalname = "SSDTIPOSERVICIO";
			edtSSDot_Homologado_Internalname = "SSDOT_HOMOLOGADO";
			edtSSDotCargaFecha_Internalname = "SSDOTCARGAFECHA";
			edtSSDotCargaHora_Internalname = "SSDOTCARGAHORA";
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
		/// Builds the initial page state: it sets the theme, calls init_default_properties so that
		/// every internal name exists, and then assigns the form, button, field and panel defaults.
		/// </summary>
		public override void initialize_properties( )
		{
			context.SetDefaultTheme("WorkWithPlusTheme");
			// On an SPA request, JavaScript output is turned off here and turned back on at the
			// end of this method. All the property assignments in between are made while it is
			// off.
			if ( context.isSpaRequest( ) )
			{
				disableJsOutput();
			}
			init_default_properties( ) ;
			Form.Headerrawhtml = "";
			Form.Background = "";
			Form.Textcolor = 0;
			Form.Backcolor = 16777215;
			Form.Caption = "Json Service Sales Detail";
			// The delete button is shown but disabled, while the enter and cancel buttons are
			// visible and enter is enabled.
			bttBtntrn_delete_Enabled = 0;
			bttBtntrn_delete_Visible = 1;
			bttBtntrn_cancel_Visible = 1;
			bttBtntrn_enter_Enabled = 1;
			bttBtntrn_enter_Visible = 1;
			// Every field below starts editable (Enabled = 1) with an empty Jsonclick. The same
			// pair is repeated for each control named in init_default_properties, in reverse
			// order.
			edtSSDotCargaHora_Jsonclick = "";
			edtSSDotCargaHora_Enabled = 1;
			edtSSDotCargaFecha_Jsonclick = "";
			edtSSDotCargaFecha_Enabled = 1;
			edtSSDot_Homologado_Jsonclick = "";
			edtSSDot_Homologado_Enabled = 1;
			edtSSDTipoServicio_Jsonclick = "";
			edtSSDTipoServicio_Enabled = 1;
			edtSSDServicioReferencia_Jsonclick = "";
			edtSSDServicioReferencia_Enabled = 1;
			edtSSDotMecanicoNombres_Jsonclick = "";
			edtSSDotMecanicoNombres_Enabled = 1;
			edtSSDotMecanicoMaterno_Jsonclick = "";
			edtSSDotMecanicoMaterno_Enabled = 1;
			edtSSDotMecanicoPaterno_Jsonclick = "";
			edtSSDotMecanicoPaterno_Enabled = 1;
			edtSSDotMecanicoId_Jsonclick = "";
			edtSSDotMecanicoId_Enabled = 1;
			edtSSDVenta_Neta_Jsonclick = "";
			edtSSDVenta_Neta_Enabled = 1;
			edtSSDProveedor_Jsonclick = "";
			edtSSDProveedor_Enabled = 1;
			edtSSDDescuento_Jsonclick = "";
			edtSSDDescuento_Enabled = 1;
			edtSSDPrecio_unitario_Jsonclick = "";
			edtSSDPrecio_unitario_Enabled = 1;
			edtSSDTipo_de_producto_Jsonclick = "";
			edtSSDTipo_de_producto_Enabled = 1;
			edtSSDCantidad_Jsonclick = "";
			edtSSDCantidad_Enabled = 1;
			edtSSDDescripcion_Producto_Jsonclick = "";
			edtSSDDescripcion_Producto_Enabled = 1;
			edtSSDCodigo_Producto_Jsonclick = "";
			edtSSDCodigo_Producto_Enabled = 1;
			edtSSDVersion_Jsonclick = "";
			edtSSDVersion_Enabled = 1;
			edtSSDModelo_Jsonclick = "";
			edtSSDModelo_Enabled = 1;
			edtSSDMarca_Jsonclick = "";
			edtSSDMarca_Enabled = 1;
			edtSSDotFechaFacturacion_Jsonclick = "";
			edtSSDotFechaFacturacion_Enabled = 1;
			edtSSDvtaNumeroDocumento_Jsonclick = "";
			edtSSDvtaNumeroDocumento_Enabled = 1;
			edtSSDvtaTipoDocumento_Jsonclick = "";
			edtSSDvtaTipoDocumento_Enabled = 1;
			edtSSDotSucursal_Jsonclick = "";
			edtSSDotSucursal_Enabled = 1;
			edtSSDotEmpresa_Jsonclick = "";
			edtSSDotEmpresa_Enabled = 1;
			edtSSDotEmpresaId_Jsonclick = "";
			edtSSDotEmpresaId_Enabled = 1;
			edtSSDotProcesoFechaEnvio_Jsonclick = "";
			edtSSDotProcesoFechaEnvio_Enabled = 1;
			edtSSDRecordParentId_Jsonclick = "";
			edtSSDRecordParentId_Enabled = 1;
			edtSSDotNumero_Jsonclick = "";
			edtSSDotNumero_Enabled = 1;
			edtSSotRecordId_Jsonclick = "";
			edtSSotRecordId_Enabled = 1;
			edtSSotSucursalId_Jsonclick = "";
			edtSSotSucursalId_Enabled = 1;
			edtVELRANEXGrupoID_Jsonclick = "";
			edtVELRANEXGrupoID_Enabled = 1;
			edttbCountry_Jsonclick = "";
			edttbCountry_Enabled = 1;
			// Convert.ToBoolean maps 0 to false and any nonzero value to true. Of these panel
			// flags, only Autoheight (-1) ends up true, so the panel cannot collapse or scroll and
			// fills 100% of the width.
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
			/* End function dynload_actions */
		}

		protected void init_web_controls( )
		{
		}

		/// <summary>
		/// Each of these four mode tests compares the shared Gx_mode string with a fixed code and
		/// treats a StrCmp result of 0 as a match. For example, Gx_mode = "UPD" makes IsUpd true
		/// and the other three false.
		/// </summary>
		protected bool IsIns( )
		{
			
			return (GeneXus.Utils.StringUtil.StrCmp(Gx_mode, "INS")==0) ;
		}

		protected bool IsDlt( )
		{
			
			return (GeneXus.Utils.StringUtil.StrCmp(Gx_mode, "DLT")==0) ;
		}

		protected bool IsUpd( )
		{
			
			return (GeneXus.Utils.StringUtil.StrCmp(Gx_mode, "UPD")==0) ;
		}

		protected bool IsDsp( )
		{
			
			return (GeneXus.Utils.StringUtil.StrCmp(Gx_mode, "DSP")==0) ;
		}

		/// <summary>
		/// Checks that a parent record exists for the key made of A1tbCountry, A2VELRANEXGrupoID,
		/// A17SSotSucursalId and A16SSotRecordId. The same four values are the inputs that the
		/// VALID_SSOTRECORDID event sends from the page.
		/// </summary>
		public void Valid_Ssotrecordid( )
		{
			pr_default.execute(12, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A17SSotSucursalId, A16SSotRecordId});
			// Status 101 from cursor 12 is treated as "no row found". In that case the not-found
			// message is tied to SSOTRECORDID, AnyError is set to 1, and focus moves to the
			// country control, the first key field.
			if ( (pr_default.getStatus(12) == 101) )
			{
				GX_msglist.addItem("No existe 'Json Service Sales'.", "ForeignKeyNotFound", 1, "SSOTRECORDID");
				AnyError = 1;
				GX_FocusControl = edttbCountry_Internalname;
			}
			// Cursor 12 is closed whether or not the row was found, so the next validation or
			// cleanup starts with it closed.
			pr_default.close(12);
			dynload_actions( ) ;

		}

		/// <summary>
		/// Returning true lets this page answer the AJAX events registered in InitializeDynEvents.
		/// </summary>
		public override bool SupportAjaxEvent( )
		{
			return true ;
		}

		/// <summary>
		/// Registers, for each client event, the handler name, the input values it reads (iparms)
		/// and the values it returns (oparms). Each event is written in two calls: the first string
		/// opens the object with handler and iparms, and the second adds oparms and the closing
		/// brace.
		/// </summary>
		public override void InitializeDynEvents( )
		{
			// ENTER posts the form and sends the mode plus the five key variables. All of them are
			// marked hsh:true, and the sucursal id uses the numeric picture ZZZZZZZZZ9.
			setEventMetadata("ENTER","{handler:'UserMainFullajax',iparms:[{postForm:true},{av:'Gx_mode',fld:'vMODE',pic:'@!',hsh:true},{av:'AV7tbCountry',fld:'vTBCOUNTRY',pic:'@!',hsh:true},{av:'AV8VELRANEXGrupoID',fld:'vCCSGRUPOID',pic:'',hsh:true},{av:'AV9SSotSucursalId',fld:'vSSOTSUCURSALID',pic:'ZZZZZZZZZ9',hsh:true},{av:'AV10SSotRecordId',fld:'vSSOTRECORDID',pic:'',hsh:true},{av:'AV11SSDotNumero',fld:'vSSDOTNUMERO',pic:'',hsh:true}]");
			setEventMetadata("ENTER",",oparms:[]}");
			// REFRESH takes the same hashed values as ENTER, adds AV15TrnContext, and does not
			// post the form.
			setEventMetadata("REFRESH","{handler:'Refresh',iparms:[{av:'Gx_mode',fld:'vMODE',pic:'@!',hsh:true},{av:'AV15TrnContext',fld:'vTRNCONTEXT',pic:'',hsh:true},{av:'AV7tbCountry',fld:'vTBCOUNTRY',pic:'@!',hsh:true},{av:'AV8VELRANEXGrupoID',fld:'vCCSGRUPOID',pic:'',hsh:true},{av:'AV9SSotSucursalId',fld:'vSSOTSUCURSALID',pic:'ZZZZZZZZZ9',hsh:true},{av:'AV10SSotRecordId',fld:'vSSOTRECORDID',pic:'',hsh:true},{av:'AV11SSDotNumero',fld:'vSSDOTNUMERO',pic:'',hsh:true}]");
			setEventMetadata("REFRESH",",oparms:[]}");
			// AFTER TRN reads only the mode and the transaction context.
			setEventMetadata("AFTER TRN","{handler:'E12092',iparms:[{av:'Gx_mode',fld:'vMODE',pic:'@!',hsh:true},{av:'AV15TrnContext',fld:'vTRNCONTEXT',pic:'',hsh:true}]");
			setEventMetadata("AFTER TRN",",oparms:[]}");
			setEventMetadata("VALID_TBCOUNTRY","{handler:'Valid_Tbcountry',iparms:[]");
			setEventMetadata("VALID_TBCOUNTRY",",oparms:[]}");
			setEventMetadata("VALID_CCSGRUPOID","{handler:'Valid_Ccsgrupoid',iparms:[]");
			setEventMetadata("VALID_CCSGRUPOID",",oparms:[]}");
			setEventMetadata("VALID_SSOTSUCURSALID","{handler:'Valid_Ssotsucursalid',iparms:[]");
			setEventMetadata("VALID_SSOTSUCURSALID",",oparms:[]}");
			// VALID_SSOTRECORDID is the only validation event here with inputs. It passes the four
			// key attributes that Valid_Ssotrecordid uses as cursor 12's parameters, and its
			// oparms list is empty.
			setEventMetadata("VALID_SSOTRECORDID","{handler:'Valid_Ssotrecordid',iparms:[{av:'A1tbCountry',fld:'TBCOUNTRY',pic:'@!'},{av:'A2VELRANEXGrupoID',fld:'CCSGRUPOID',pic:''},{av:'A17SSotSucursalId',fld:'SSOTSUCURSALID',pic:'ZZZZZZZZZ9'},{av:'A16SSotRecordId',fld:'SSOTRECORDID',pic:''}]");
			setEventMetadata("VALID_SSOTRECORDID",",oparms:[]}");
			setEventMetadata("VALID_SSDOTNUMERO","{handler:'Valid_Ssdotnumero',iparms:[]");
			setEventMetadata("VALID_SSDOTNUMERO",",oparms:[]}");
			setEventMetadata("VALID_SSDOTPROCESOFECHAENVIO","{handler:'Valid_Ssdotprocesofechaenvio',iparms:[]");
			setEventMetadata("VALID_SSDOTPROCESOFECHAENVIO",",oparms:[]}");
			setEventMetadata("VALID_SSDOTFECHAFACTURACION","{handler:'Valid_Ssdotfechafacturacion',iparms:[]");
			setEventMetadata("VALID_SSDOTFECHAFACTURACION",",oparms:[]}");
			setEventMetadata("VALID_SSDOTCARGAFECHA","{handler:'Valid_Ssdotcargafecha',iparms:[]");
			setEventMetadata("VALID_SSDOTCARGAFECHA",",oparms:[]}");
		}

		/// <summary>
		/// Releases resources at the end of a request: buffered output is flushed first, then the
		/// open cursors are closed. The database connections are closed only when IsMain is true.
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
		/// Closes cursors 1 and 12. Cursor 12 is the one Valid_Ssotrecordid opens and closes.
		/// </summary>
		protected void CloseOpenCursors( )
		{
			pr_default.close(1);
			pr_default.close(12);
		}
	}

}
