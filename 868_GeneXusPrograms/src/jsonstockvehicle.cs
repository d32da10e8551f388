/*
 * A partial ASP.NET page class, derived from GXDataArea, that holds the state for a vehicle stock
 * record form. IRequiresSessionState makes the page ask for read/write session state. The fields
 * come in parallel groups that share a column suffix and type: Z-prefixed and A-prefixed scalars,
 * bool n-prefixed null flags for nullable columns, and per-control enabled, visible, internal-name
 * and click-script settings. Array buffers named T0003x, one array per column, hold data rows.
 * INITENV only checks GxWebError before it returns.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.Http;
using GeneXus.Mail;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.WebControls;
namespace GeneXus.Programs
{
	public partial class jsonstockvehicle : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		 /// <summary>
		 /// Runs its check against GxWebError, which is a field of this class, so it depends on
		 /// whatever value that field holds when the method is called.
		 /// </summary>
		 protected void INITENV( )
		 {
			// Any nonzero value, positive or negative, takes the early return. Only zero goes past
			// this test.
			if ( GxWebError != 0 )
			{
				return  ;
			}
		}

		/// <summary>
		/// Z20SVvehiAgno and Z1170SvvehHomologado are short, like their A-prefixed twins and the
		/// short[] buffer arrays for the same columns. That limits each to -32768..32767.
		/// </summary>
		private short Z20SVvehiAgno ;
		private short Z1170SvvehHomologado ;
		/// <summary>
		/// This is the value INITENV tests. It is a short, so any error code stored here must fit
		/// in 16 bits.
		/// </summary>
		private short GxWebError ;
		private short gxcookieaux ;
		/// <summary>
		/// IsConfirmed, IsModified, AnyError, nKeyPressed and initialized are shorts, not bools, so
		/// they can hold more than two values.
		/// </summary>
		private short IsConfirmed ;
		private short IsModified ;
		private short AnyError ;
		private short nKeyPressed ;
		private short initialized ;
		/// <summary>
		/// A20SVvehiAgno matches T00035_A20SVvehiAgno, T00033_A20SVvehiAgno and
		/// T00032_A20SVvehiAgno in type, so a row value fits without conversion.
		/// </summary>
		private short A20SVvehiAgno ;
		private short A1170SvvehHomologado ;
		private short Gx_BScreen ;
		/// <summary>
		/// RcdFound26, nIsDirty_26 and sMode26 share the suffix 26, and so do the short fields next
		/// to them.
		/// </summary>
		private short RcdFound26 ;
		private short GX_JID ;
		private short nIsDirty_26 ;
		private short gxajaxcallmode ;
		/// <summary>
		/// trnEnded is an int, unlike the short status fields above it.
		/// </summary>
		private int trnEnded ;
		/// <summary>
		/// There is one int _Enabled field for each of the 30 edt-prefixed edit controls, 49
		/// through 78. The checkbox chkSVvehiNuevo_Usado and the combobox cmbSVvehiEstado have no
		/// _Enabled field here.
		/// </summary>
		private int edttbCountry_Enabled ;
		private int edtVELRANEXGrupoID_Enabled ;
		private int edtSVvehiSucursalId_Enabled ;
		private int edtSVRecordId_Enabled ;
		private int edtSVvehiEmpresaId_Enabled ;
		private int edtSVvehiEmpresa_Enabled ;
		private int edtSVvehiSucursal_Enabled ;
		private int edtSVvehiSucursalComuna_Enabled ;
		private int edtSVvehiCondicionId_Enabled ;
		private int edtSVvehiCondicion_Enabled ;
		private int edtSVvehiNumero_VIN_Enabled ;
		private int edtSVvehiNumero_Motor_Enabled ;
		private int edtSVvehiPlaca_Patente_Enabled ;
		private int edtSVvehiCodigo_Interno_Enabled ;
		private int edtSVvehiColor_Enabled ;
		private int edtSVvehiMarca_Enabled ;
		private int edtSVvehiModelo_Enabled ;
		private int edtSVvehiVersion_Enabled ;
		private int edtSVvehiAgno_Enabled ;
		private int edtSVvehiCosto_Compra_Enabled ;
		private int edtSVvehiDocumento_Compra_Enabled ;
		private int edtSVvehiNumero_Documento_Enabled ;
		private int edtSVvehiFecha_Documento_Enabled ;
		private int edtSVvehiFecha_Ingreso_Enabled ;
		private int edtSVvehiFechaProceso_Enabled ;
		private int edtSVvehiGastos_Enabled ;
		private int edtSVvehiNumero_Serie_Enabled ;
		private int edtSVVehCargaFecha_Enabled ;
		private int edtSVvehCargaHora_Enabled ;
		private int edtSvvehHomologado_Enabled ;
		/// <summary>
		/// The enter and delete buttons each have a Visible and an Enabled field. The cancel button
		/// has only Visible.
		/// </summary>
		private int bttBtntrn_enter_Visible ;
		private int bttBtntrn_enter_Enabled ;
		private int bttBtntrn_cancel_Visible ;
		private int bttBtntrn_delete_Visible ;
		private int bttBtntrn_delete_Enabled ;
		/// <summary>
		/// All Dvpanel_tableattributes_ fields, whether int, string or bool, carry settings under
		/// the same prefix as the user control ucDvpanel_tableattributes.
		/// </summary>
		private int Dvpanel_tableattributes_Gxcontroltype ;
		/// <summary>
		/// idxLst is a plain int index, separate from any column value.
		/// </summary>
		private int idxLst ;
		/// <summary>
		/// The wcpO prefix appears on each of the four AV key fields (AV7 to AV10) and on Gx_mode,
		/// and each copy has the same type as its source. For example, wcpOAV9SVvehiSucursalId is
		/// long, like AV9SVvehiSucursalId.
		/// </summary>
		private long wcpOAV9SVvehiSucursalId ;
		/// <summary>
		/// Z7SVvehiSucursalId, Z27SVvehiEmpresaId and Z24SVvehiCondicionId are long, matching the
		/// long[] buffer arrays for those columns.
		/// </summary>
		private long Z7SVvehiSucursalId ;
		private long Z27SVvehiEmpresaId ;
		private long Z24SVvehiCondicionId ;
		/// <summary>
		/// Costo_Compra and Gastos are stored as long, so they hold whole numbers only. A value
		/// such as 1500.75 has no place here without scaling.
		/// </summary>
		private long Z25SVvehiCosto_Compra ;
		private long Z43SVvehiNumero_Documento ;
		private long Z42SVvehiGastos ;
		/// <summary>
		/// AV7tbCountry, AV8VELRANEXGrupoID, AV9SVvehiSucursalId and AV10SVRecordId match, in type and
		/// name, the four columns held by the key-only buffers T00037, T00038, T00039 and T000313.
		/// </summary>
		private long AV9SVvehiSucursalId ;
		/// <summary>
		/// A7SVvehiSucursalId has no null flag, while A27SVvehiEmpresaId and A24SVvehiCondicionId
		/// have n27 and n24. So only the latter two can be recorded as missing.
		/// </summary>
		private long A7SVvehiSucursalId ;
		private long A27SVvehiEmpresaId ;
		private long A24SVvehiCondicionId ;
		/// <summary>
		/// A25SVvehiCosto_Compra, A43SVvehiNumero_Documento and A42SVvehiGastos each pair with an
		/// n-prefixed flag. A 0 in the value alone doesn't show whether the column was null.
		/// </summary>
		private long A25SVvehiCosto_Compra ;
		private long A43SVvehiNumero_Documento ;
		private long A42SVvehiGastos ;
		/// <summary>
		/// sPrefix is a plain string field, and no code here reads or sets it.
		/// </summary>
		private string sPrefix ;
		private string wcpOGx_mode ;
		private string wcpOAV7tbCountry ;
		private string wcpOAV8VELRANEXGrupoID ;
		private string wcpOAV10SVRecordId ;
		/// <summary>
		/// Z1tbCountry, Z2VELRANEXGrupoID and Z6SVRecordId are key columns. Like A7 and A6, they
		/// have no null flag anywhere in the class.
		/// </summary>
		private string Z1tbCountry ;
		private string Z2VELRANEXGrupoID ;
		private string Z6SVRecordId ;
		/// <summary>
		/// Z1165SVvehCargaHora is a string, while the related Z1164SVVehCargaFecha is a DateTime.
		/// The hour and the date are held in different types.
		/// </summary>
		private string Z1165SVvehCargaHora ;
		private string scmdbuf ;
		private string gxfirstwebparm ;
		private string gxfirstwebparm_bkp ;
		/// <summary>
		/// A1tbCountry and A2VELRANEXGrupoID take the same string type as the T0003x arrays that
		/// carry these columns, including the one-column buffers T00034, T00036 and T000314.
		/// </summary>
		private string A1tbCountry ;
		private string A2VELRANEXGrupoID ;
		/// <summary>
		/// Gx_mode and sMode26 are both strings, and wcpOGx_mode keeps a copy of Gx_mode in the
		/// same type.
		/// </summary>
		private string Gx_mode ;
		private string AV7tbCountry ;
		private string AV8VELRANEXGrupoID ;
		private string AV10SVRecordId ;
		private string GXKey ;
		private string PreviousTooltip ;
		private string PreviousCaption ;
		private string GX_FocusControl ;
		/// <summary>
		/// Each _Internalname string names a control, and each _Jsonclick string is paired with it
		/// under the same control prefix.
		/// </summary>
		private string edttbCountry_Internalname ;
		private string cmbSVvehiEstado_Internalname ;
		private string divLayoutmaintable_Internalname ;
		private string divTablemain_Internalname ;
		private string ClassString ;
		private string StyleString ;
		private string divTablecontent_Internalname ;
		private string Dvpanel_tableattributes_Width ;
		private string Dvpanel_tableattributes_Cls ;
		private string Dvpanel_tableattributes_Title ;
		private string Dvpanel_tableattributes_Iconposition ;
		private string Dvpanel_tableattributes_Internalname ;
		private string divTableattributes_Internalname ;
		private string TempTags ;
		private string edttbCountry_Jsonclick ;
		private string edtVELRANEXGrupoID_Internalname ;
		private string edtVELRANEXGrupoID_Jsonclick ;
		private string edtSVvehiSucursalId_Internalname ;
		private string edtSVvehiSucursalId_Jsonclick ;
		private string edtSVRecordId_Internalname ;
		/// <summary>
		/// A6SVRecordId sits among the control-name strings but is the string value of the
		/// SVRecordId column, the same type as T00035_A6SVRecordId.
		/// </summary>
		private string A6SVRecordId ;
		private string edtSVRecordId_Jsonclick ;
		private string edtSVvehiEmpresaId_Internalname ;
		private string edtSVvehiEmpresaId_Jsonclick ;
		private string edtSVvehiEmpresa_Internalname ;
		private string edtSVvehiEmpresa_Jsonclick ;
		private string edtSVvehiSucursal_Internalname ;
		private string edtSVvehiSucursal_Jsonclick ;
		private string edtSVvehiSucursalComuna_Internalname ;
		private string edtSVvehiSucursalComuna_Jsonclick ;
		private string edtSVvehiCondicionId_Internalname ;
		private string edtSVvehiCondicionId_Jsonclick ;
		private string edtSVvehiCondicion_Internalname ;
		private string edtSVvehiCondicion_Jsonclick ;
		private string chkSVvehiNuevo_Usado_Internalname ;
		private string edtSVvehiNumero_VIN_Internalname ;
		private string edtSVvehiNumero_VIN_Jsonclick ;
		private string edtSVvehiNumero_Motor_Internalname ;
		private string edtSVvehiNumero_Motor_Jsonclick ;
		private string edtSVvehiPlaca_Patente_Internalname ;
		private string edtSVvehiPlaca_Patente_Jsonclick ;
		private string edtSVvehiCodigo_Interno_Internalname ;
		private string edtSVvehiCodigo_Interno_Jsonclick ;
		private string edtSVvehiColor_Internalname ;
		private string edtSVvehiColor_Jsonclick ;
		private string edtSVvehiMarca_Internalname ;
		private string edtSVvehiMarca_Jsonclick ;
		private string edtSVvehiModelo_Internalname ;
		private string edtSVvehiModelo_Jsonclick ;
		private string edtSVvehiVersion_Internalname ;
		private string edtSVvehiVersion_Jsonclick ;
		private string edtSVvehiAgno_Internalname ;
		private string edtSVvehiAgno_Jsonclick ;
		private string edtSVvehiCosto_Compra_Internalname ;
		private string edtSVvehiCosto_Compra_Jsonclick ;
		private string cmbSVvehiEstado_Jsonclick ;
		private string edtSVvehiDocumento_Compra_Internalname ;
		private string edtSVvehiDocumento_Compra_Jsonclick ;
		private string edtSVvehiNumero_Documento_Internalname ;
		private string edtSVvehiNumero_Documento_Jsonclick ;
		private string edtSVvehiFecha_Documento_Internalname ;
		private string edtSVvehiFecha_Documento_Jsonclick ;
		private string edtSVvehiFecha_Ingreso_Internalname ;
		private string edtSVvehiFecha_Ingreso_Jsonclick ;
		private string edtSVvehiFechaProceso_Internalname ;
		private string edtSVvehiFechaProceso_Jsonclick ;
		private string edtSVvehiGastos_Internalname ;
		private string edtSVvehiGastos_Jsonclick ;
		private string edtSVvehiNumero_Serie_Internalname ;
		private string edtSVvehiNumero_Serie_Jsonclick ;
		private string edtSVVehCargaFecha_Internalname ;
		private string edtSVVehCargaFecha_Jsonclick ;
		private string edtSVvehCargaHora_Internalname ;
		/// <summary>
		/// A1165SVvehCargaHora is the column value stored as a string, matching
		/// T00035_A1165SVvehCargaHora, not a DateTime.
		/// </summary>
		private string A1165SVvehCargaHora ;
		private string edtSVvehCargaHora_Jsonclick ;
		private string edtSvvehHomologado_Internalname ;
		private string edtSvvehHomologado_Jsonclick ;
		private string bttBtntrn_enter_Internalname ;
		private string bttBtntrn_enter_Jsonclick ;
		private string bttBtntrn_cancel_Internalname ;
		private string bttBtntrn_cancel_Jsonclick ;
		private string bttBtntrn_delete_Internalname ;
		private string bttBtntrn_delete_Jsonclick ;
		/// <summary>
		/// These Dvpanel_tableattributes_ strings sit apart from the others with that prefix but
		/// belong to the same group.
		/// </summary>
		private string Dvpanel_tableattributes_Objectcall ;
		private string Dvpanel_tableattributes_Class ;
		private string Dvpanel_tableattributes_Height ;
		/// <summary>
		/// hsh is a string field with no initializer.
		/// </summary>
		private string hsh ;
		private string sMode26 ;
		/// <summary>
		/// sEvt, EvtGridId, EvtRowId and sEvtType are kept as separate strings.
		/// </summary>
		private string sEvt ;
		private string EvtGridId ;
		private string EvtRowId ;
		private string sEvtType ;
		/// <summary>
		/// endTrnMsgTxt and endTrnMsgCod are both strings, so a code is held as text and not as a
		/// number.
		/// </summary>
		private string endTrnMsgTxt ;
		private string endTrnMsgCod ;
		private string sDynURL ;
		private string FormProcess ;
		private string bodyStyle ;
		/// <summary>
		/// The four Z DateTime fields match the A DateTime fields and the DateTime[] buffer arrays
		/// one for one: Fecha_Documento, Fecha_Ingreso, FechaProceso and CargaFecha.
		/// </summary>
		private DateTime Z39SVvehiFecha_Documento ;
		private DateTime Z40SVvehiFecha_Ingreso ;
		private DateTime Z41SVvehiFechaProceso ;
		private DateTime Z1164SVVehCargaFecha ;
		/// <summary>
		/// DateTime is a value type, so these fields can't be null. Whether each date is missing is
		/// carried only by n39, n40, n41 and n1164.
		/// </summary>
		private DateTime A39SVvehiFecha_Documento ;
		private DateTime A40SVvehiFecha_Ingreso ;
		private DateTime A41SVvehiFechaProceso ;
		private DateTime A1164SVVehCargaFecha ;
		/// <summary>
		/// SVvehiNuevo_Usado is a bool column that still has a null flag, n31. With it, true, false
		/// and missing are three different states.
		/// </summary>
		private bool Z31SVvehiNuevo_Usado ;
		private bool entryPointCalled ;
		private bool toggleJsOutput ;
		private bool wbErr ;
		private bool A31SVvehiNuevo_Usado ;
		/// <summary>
		/// n31SVvehiNuevo_Usado and n28SVvehiEstado cover the checkbox and combobox columns, which
		/// have no edt control.
		/// </summary>
		private bool n31SVvehiNuevo_Usado ;
		private bool n28SVvehiEstado ;
		/// <summary>
		/// These Dvpanel_tableattributes_ bool settings belong to the same prefixed group as the
		/// int and string ones above.
		/// </summary>
		private bool Dvpanel_tableattributes_Autowidth ;
		private bool Dvpanel_tableattributes_Autoheight ;
		private bool Dvpanel_tableattributes_Collapsible ;
		private bool Dvpanel_tableattributes_Collapsed ;
		private bool Dvpanel_tableattributes_Showcollapseicon ;
		private bool Dvpanel_tableattributes_Autoscroll ;
		/// <summary>
		/// Together with n31 and n28, the n-prefixed flags number 28. That equals the 28
		/// value/null-flag array pairs in each full row buffer, T00035, T00033 and T00032.
		/// </summary>
		private bool n27SVvehiEmpresaId ;
		private bool n26SVvehiEmpresa ;
		private bool n35SVvehiSucursal ;
		private bool n36SVvehiSucursalComuna ;
		private bool n24SVvehiCondicionId ;
		private bool n23SVvehiCondicion ;
		private bool n33SVvehiNumero_VIN ;
		private bool n32SVvehiNumero_Motor ;
		private bool n34SVvehiPlaca_Patente ;
		private bool n21SVvehiCodigo_Interno ;
		private bool n22SVvehiColor ;
		private bool n29SVvehiMarca ;
		private bool n30SVvehiModelo ;
		private bool n37SVvehiVersion ;
		/// <summary>
		/// n20SVvehiAgno matters because a year of 0 in A20SVvehiAgno can't by itself be told apart
		/// from a null year.
		/// </summary>
		private bool n20SVvehiAgno ;
		private bool n25SVvehiCosto_Compra ;
		private bool n38SVvehiDocumento_Compra ;
		private bool n43SVvehiNumero_Documento ;
		private bool n39SVvehiFecha_Documento ;
		private bool n40SVvehiFecha_Ingreso ;
		private bool n41SVvehiFechaProceso ;
		private bool n42SVvehiGastos ;
		private bool n44SVvehiNumero_Serie ;
		private bool n1164SVVehCargaFecha ;
		private bool n1165SVvehCargaHora ;
		private bool n1170SvvehHomologado ;
		/// <summary>
		/// These three Dvpanel_tableattributes_ bools complete the prefixed group that starts with
		/// the int Gxcontroltype field.
		/// </summary>
		private bool Dvpanel_tableattributes_Enabled ;
		private bool Dvpanel_tableattributes_Showheader ;
		private bool Dvpanel_tableattributes_Visible ;
		/// <summary>
		/// returnInSub and Gx_longc are plain bools, unrelated to any column.
		/// </summary>
		private bool returnInSub ;
		private bool Gx_longc ;
		/// <summary>
		/// The Z text columns are strings with the same suffixes as the A strings below and the
		/// string[] arrays in each full row buffer.
		/// </summary>
		private string Z26SVvehiEmpresa ;
		private string Z35SVvehiSucursal ;
		private string Z36SVvehiSucursalComuna ;
		private string Z23SVvehiCondicion ;
		private string Z33SVvehiNumero_VIN ;
		private string Z32SVvehiNumero_Motor ;
		private string Z34SVvehiPlaca_Patente ;
		private string Z21SVvehiCodigo_Interno ;
		private string Z22SVvehiColor ;
		private string Z29SVvehiMarca ;
		private string Z30SVvehiModelo ;
		private string Z37SVvehiVersion ;
		/// <summary>
		/// Z28SVvehiEstado and A28SVvehiEstado hold the text value of the column shown through
		/// cmbSVvehiEstado.
		/// </summary>
		private string Z28SVvehiEstado ;
		private string Z38SVvehiDocumento_Compra ;
		private string Z44SVvehiNumero_Serie ;
		/// <summary>
		/// A28SVvehiEstado leads this block and matches T00035_A28SVvehiEstado, which sits in the
		/// row buffer between Costo_Compra and Documento_Compra.
		/// </summary>
		private string A28SVvehiEstado ;
		private string A26SVvehiEmpresa ;
		private string A35SVvehiSucursal ;
		private string A36SVvehiSucursalComuna ;
		private string A23SVvehiCondicion ;
		private string A33SVvehiNumero_VIN ;
		private string A32SVvehiNumero_Motor ;
		private string A34SVvehiPlaca_Patente ;
		private string A21SVvehiCodigo_Interno ;
		private string A22SVvehiColor ;
		private string A29SVvehiMarca ;
		private string A30SVvehiModelo ;
		private string A37SVvehiVersion ;
		private string A38SVvehiDocumento_Compra ;
		private string A44SVvehiNumero_Serie ;
		/// <summary>
		/// AV15WebSession is typed as IGxSession, the session interface, and is the class's handle
		/// on session data.
		/// </summary>
		private IGxSession AV15WebSession ;
		/// <summary>
		/// forbiddenHiddens is typed PrireNor, a type that is not shown here.
		/// </summary>
		private PrireNor forbiddenHiddens ;
		private GXUserControl ucDvpanel_tableattributes ;
		/// <summary>
		/// There are five IGxDataStore fields (SytaVia, Azure, Acta, GAM and Default), each named
		/// like one of the five IDataStoreProvider fields pr_sytavia, pr_azure, pr_acta, pr_gam and
		/// pr_default.
		/// </summary>
		private IGxDataStore dsSytaVia ;
		private IGxDataStore dsAzure ;
		private IGxDataStore dsActa ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		/// <summary>
		/// chkSVvehiNuevo_Usado and cmbSVvehiEstado are the only checkbox and combobox fields.
		/// Their columns are the ones with no edt control.
		/// </summary>
		private GXCheckbox chkSVvehiNuevo_Usado ;
		private GXCombobox cmbSVvehiEstado ;
		/// <summary>
		/// pr_default is declared apart from the other four providers but has the same
		/// IDataStoreProvider type.
		/// </summary>
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Row buffer for the full record: one array per column, each value array followed by its
		/// bool null-flag array. SVvehiSucursalId and SVRecordId come first, and tbCountry and
		/// VELRANEXGrupoID come last.
		/// </summary>
		private long[] T00035_A7SVvehiSucursalId ;
		/// <summary>
		/// T00035_A6SVRecordId has no null-flag array, like T00035_A7SVvehiSucursalId before it.
		/// </summary>
		private string[] T00035_A6SVRecordId ;
		private long[] T00035_A27SVvehiEmpresaId ;
		private bool[] T00035_n27SVvehiEmpresaId ;
		private string[] T00035_A26SVvehiEmpresa ;
		private bool[] T00035_n26SVvehiEmpresa ;
		private string[] T00035_A35SVvehiSucursal ;
		private bool[] T00035_n35SVvehiSucursal ;
		private string[] T00035_A36SVvehiSucursalComuna ;
		private bool[] T00035_n36SVvehiSucursalComuna ;
		private long[] T00035_A24SVvehiCondicionId ;
		private bool[] T00035_n24SVvehiCondicionId ;
		private string[] T00035_A23SVvehiCondicion ;
		private bool[] T00035_n23SVvehiCondicion ;
		private bool[] T00035_A31SVvehiNuevo_Usado ;
		private bool[] T00035_n31SVvehiNuevo_Usado ;
		private string[] T00035_A33SVvehiNumero_VIN ;
		private bool[] T00035_n33SVvehiNumero_VIN ;
		private string[] T00035_A32SVvehiNumero_Motor ;
		private bool[] T00035_n32SVvehiNumero_Motor ;
		private string[] T00035_A34SVvehiPlaca_Patente ;
		private bool[] T00035_n34SVvehiPlaca_Patente ;
		private string[] T00035_A21SVvehiCodigo_Interno ;
		private bool[] T00035_n21SVvehiCodigo_Interno ;
		private string[] T00035_A22SVvehiColor ;
		private bool[] T00035_n22SVvehiColor ;
		private string[] T00035_A29SVvehiMarca ;
		private bool[] T00035_n29SVvehiMarca ;
		private string[] T00035_A30SVvehiModelo ;
		private bool[] T00035_n30SVvehiModelo ;
		private string[] T00035_A37SVvehiVersion ;
		private bool[] T00035_n37SVvehiVersion ;
		private short[] T00035_A20SVvehiAgno ;
		private bool[] T00035_n20SVvehiAgno ;
		private long[] T00035_A25SVvehiCosto_Compra ;
		private bool[] T00035_n25SVvehiCosto_Compra ;
		private string[] T00035_A28SVvehiEstado ;
		private bool[] T00035_n28SVvehiEstado ;
		private string[] T00035_A38SVvehiDocumento_Compra ;
		private bool[] T00035_n38SVvehiDocumento_Compra ;
		private long[] T00035_A43SVvehiNumero_Documento ;
		private bool[] T00035_n43SVvehiNumero_Documento ;
		private DateTime[] T00035_A39SVvehiFecha_Documento ;
		private bool[] T00035_n39SVvehiFecha_Documento ;
		private DateTime[] T00035_A40SVvehiFecha_Ingreso ;
		private bool[] T00035_n40SVvehiFecha_Ingreso ;
		private DateTime[] T00035_A41SVvehiFechaProceso ;
		private bool[] T00035_n41SVvehiFechaProceso ;
		private long[] T00035_A42SVvehiGastos ;
		private bool[] T00035_n42SVvehiGastos ;
		private string[] T00035_A44SVvehiNumero_Serie ;
		private bool[] T00035_n44SVvehiNumero_Serie ;
		private DateTime[] T00035_A1164SVVehCargaFecha ;
		private bool[] T00035_n1164SVVehCargaFecha ;
		private string[] T00035_A1165SVvehCargaHora ;
		private bool[] T00035_n1165SVvehCargaHora ;
		private short[] T00035_A1170SvvehHomologado ;
		private bool[] T00035_n1170SvvehHomologado ;
		/// <summary>
		/// tbCountry and VELRANEXGrupoID have no null-flag arrays, nor do SVvehiSucursalId and
		/// SVRecordId. These four columns make up every key-only buffer below.
		/// </summary>
		private string[] T00035_A1tbCountry ;
		private string[] T00035_A2VELRANEXGrupoID ;
		/// <summary>
		/// T00034_A1tbCountry and T00036_A1tbCountry each hold only the tbCountry column, as does
		/// T000314_A1tbCountry. They carry no other column.
		/// </summary>
		private string[] T00034_A1tbCountry ;
		private string[] T00036_A1tbCountry ;
		/// <summary>
		/// T00037, T00038, T00039 and T000313 hold only tbCountry, VELRANEXGrupoID, SVvehiSucursalId and
		/// SVRecordId. These are the same four values the page keeps in AV7 to AV10.
		/// </summary>
		private string[] T00037_A1tbCountry ;
		private string[] T00037_A2VELRANEXGrupoID ;
		private long[] T00037_A7SVvehiSucursalId ;
		private string[] T00037_A6SVRecordId ;
		/// <summary>
		/// T00033 uses the same 32-column layout as T00035: the SucursalId and RecordId keys, then
		/// 28 value/null-flag pairs in the same order, then tbCountry and VELRANEXGrupoID.
		/// </summary>
		private long[] T00033_A7SVvehiSucursalId ;
		private string[] T00033_A6SVRecordId ;
		private long[] T00033_A27SVvehiEmpresaId ;
		private bool[] T00033_n27SVvehiEmpresaId ;
		private string[] T00033_A26SVvehiEmpresa ;
		private bool[] T00033_n26SVvehiEmpresa ;
		private string[] T00033_A35SVvehiSucursal ;
		private bool[] T00033_n35SVvehiSucursal ;
		private string[] T00033_A36SVvehiSucursalComuna ;
		private bool[] T00033_n36SVvehiSucursalComuna ;
		private long[] T00033_A24SVvehiCondicionId ;
		private bool[] T00033_n24SVvehiCondicionId ;
		private string[] T00033_A23SVvehiCondicion ;
		private bool[] T00033_n23SVvehiCondicion ;
		private bool[] T00033_A31SVvehiNuevo_Usado ;
		private bool[] T00033_n31SVvehiNuevo_Usado ;
		private string[] T00033_A33SVvehiNumero_VIN ;
		private bool[] T00033_n33SVvehiNumero_VIN ;
		private string[] T00033_A32SVvehiNumero_Motor ;
		private bool[] T00033_n32SVvehiNumero_Motor ;
		private string[] T00033_A34SVvehiPlaca_Patente ;
		private bool[] T00033_n34SVvehiPlaca_Patente ;
		private string[] T00033_A21SVvehiCodigo_Interno ;
		private bool[] T00033_n21SVvehiCodigo_Interno ;
		private string[] T00033_A22SVvehiColor ;
		private bool[] T00033_n22SVvehiColor ;
		private string[] T00033_A29SVvehiMarca ;
		private bool[] T00033_n29SVvehiMarca ;
		private string[] T00033_A30SVvehiModelo ;
		private bool[] T00033_n30SVvehiModelo ;
		private string[] T00033_A37SVvehiVersion ;
		private bool[] T00033_n37SVvehiVersion ;
		private short[] T00033_A20SVvehiAgno ;
		private bool[] T00033_n20SVvehiAgno ;
		private long[] T00033_A25SVvehiCosto_Compra ;
		private bool[] T00033_n25SVvehiCosto_Compra ;
		private string[] T00033_A28SVvehiEstado ;
		private bool[] T00033_n28SVvehiEstado ;
		private string[] T00033_A38SVvehiDocumento_Compra ;
		private bool[] T00033_n38SVvehiDocumento_Compra ;
		private long[] T00033_A43SVvehiNumero_Documento ;
		private bool[] T00033_n43SVvehiNumero_Documento ;
		private DateTime[] T00033_A39SVvehiFecha_Documento ;
		private bool[] T00033_n39SVvehiFecha_Documento ;
		private DateTime[] T00033_A40SVvehiFecha_Ingreso ;
		private bool[] T00033_n40SVvehiFecha_Ingreso ;
		private DateTime[] T00033_A41SVvehiFechaProceso ;
		private bool[] T00033_n41SVvehiFechaProceso ;
		private long[] T00033_A42SVvehiGastos ;
		private bool[] T00033_n42SVvehiGastos ;
		private string[] T00033_A44SVvehiNumero_Serie ;
		private bool[] T00033_n44SVvehiNumero_Serie ;
		private DateTime[] T00033_A1164SVVehCargaFecha ;
		private bool[] T00033_n1164SVVehCargaFecha ;
		private string[] T00033_A1165SVvehCargaHora ;
		private bool[] T00033_n1165SVvehCargaHora ;
		private short[] T00033_A1170SvvehHomologado ;
		private bool[] T00033_n1170SvvehHomologado ;
		/// <summary>
		/// T00033 closes, like T00035, with the tbCountry and VELRANEXGrupoID string arrays, which
		/// have no null-flag arrays.
		/// </summary>
		private string[] T00033_A1tbCountry ;
		private string[] T00033_A2VELRANEXGrupoID ;
		/// <summary>
		/// T00038 holds the four key columns in the same order as T00037: tbCountry,
		/// VELRANEXGrupoID, SVvehiSucursalId and SVRecordId.
		/// </summary>
		private string[] T00038_A1tbCountry ;
		private string[] T00038_A2VELRANEXGrupoID ;
		private long[] T00038_A7SVvehiSucursalId ;
		private string[] T00038_A6SVRecordId ;
		/// <summary>
		/// T00039 repeats that four-column key layout with the same types, string, string, long and
		/// string.
		/// </summary>
		private string[] T00039_A1tbCountry ;
		private string[] T00039_A2VELRANEXGrupoID ;
		private long[] T00039_A7SVvehiSucursalId ;
		private string[] T00039_A6SVRecordId ;
		/// <summary>
		/// T00032 is a third full row buffer, identical in column order and types to T00035 and
		/// T00033. A change to one column's type must be made in all three.
		/// </summary>
		private long[] T00032_A7SVvehiSucursalId ;
		private string[] T00032_A6SVRecordId ;
		private long[] T00032_A27SVvehiEmpresaId ;
		private bool[] T00032_n27SVvehiEmpresaId ;
		private string[] T00032_A26SVvehiEmpresa ;
		private bool[] T00032_n26SVvehiEmpresa ;
		private string[] T00032_A35SVvehiSucursal ;
		private bool[] T00032_n35SVvehiSucursal ;
		private string[] T00032_A36SVvehiSucursalComuna ;
		private bool[] T00032_n36SVvehiSucursalComuna ;
		private long[] T00032_A24SVvehiCondicionId ;
		private bool[] T00032_n24SVvehiCondicionId ;
		private string[] T00032_A23SVvehiCondicion ;
		private bool[] T00032_n23SVvehiCondicion ;
		private bool[] T00032_A31SVvehiNuevo_Usado ;
		private bool[] T00032_n31SVvehiNuevo_Usado ;
		private string[] T00032_A33SVvehiNumero_VIN ;
		private bool[] T00032_n33SVvehiNumero_VIN ;
		private string[] T00032_A32SVvehiNumero_Motor ;
		private bool[] T00032_n32SVvehiNumero_Motor ;
		private string[] T00032_A34SVvehiPlaca_Patente ;
		private bool[] T00032_n34SVvehiPlaca_Patente ;
		private string[] T00032_A21SVvehiCodigo_Interno ;
		private bool[] T00032_n21SVvehiCodigo_Interno ;
		private string[] T00032_A22SVvehiColor ;
		private bool[] T00032_n22SVvehiColor ;
		private string[] T00032_A29SVvehiMarca ;
		private bool[] T00032_n29SVvehiMarca ;
		private string[] T00032_A30SVvehiModelo ;
		private bool[] T00032_n30SVvehiModelo ;
		private string[] T00032_A37SVvehiVersion ;
		private bool[] T00032_n37SVvehiVersion ;
		private short[] T00032_A20SVvehiAgno ;
		private bool[] T00032_n20SVvehiAgno ;
		private long[] T00032_A25SVvehiCosto_Compra ;
		private bool[] T00032_n25SVvehiCosto_Compra ;
		private string[] T00032_A28SVvehiEstado ;
		private bool[] T00032_n28SVvehiEstado ;
		private string[] T00032_A38SVvehiDocumento_Compra ;
		private bool[] T00032_n38SVvehiDocumento_Compra ;
		private long[] T00032_A43SVvehiNumero_Documento ;
		private bool[] T00032_n43SVvehiNumero_Documento ;
		private DateTime[] T00032_A39SVvehiFecha_Documento ;
		private bool[] T00032_n39SVvehiFecha_Documento ;
		private DateTime[] T00032_A40SVvehiFecha_Ingreso ;
		private bool[] T00032_n40SVvehiFecha_Ingreso ;
		private DateTime[] T00032_A41SVvehiFechaProceso ;
		private bool[] T00032_n41SVvehiFechaProceso ;
		private long[] T00032_A42SVvehiGastos ;
		private bool[] T00032_n42SVvehiGastos ;
		private string[] T00032_A44SVvehiNumero_Serie ;
		private bool[] T00032_n44SVvehiNumero_Serie ;
		private DateTime[] T00032_A1164SVVehCargaFecha ;
		private bool[] T00032_n1164SVVehCargaFecha ;
		private string[] T00032_A1165SVvehCargaHora ;
		private bool[] T00032_n1165SVvehCargaHora ;
		private short[] T00032_A1170SvvehHomologado ;
		private bool[] T00032_n1170SvvehHomologado ;
		/// <summary>
		/// The closing key arrays of T00032 match A1tbCountry and A2VELRANEXGrupoID in type.
		/// </summary>
		private string[] T00032_A1tbCountry ;
		private string[] T00032_A2VELRANEXGrupoID ;
		/// <summary>
		/// T000313 is the last four-column key buffer, in the same order as T00037, T00038 and
		/// T00039.
		/// </summary>
		private string[] T000313_A1tbCountry ;
		private string[] T000313_A2VELRANEXGrupoID ;
		private long[] T000313_A7SVvehiSucursalId ;
		private string[] T000313_A6SVRecordId ;
		/// <summary>
		/// T000314_A1tbCountry is a single-column buffer like T00034 and T00036.
		/// </summary>
		private string[] T000314_A1tbCountry ;
		/// <summary>
		/// pr_sytavia, pr_azure, pr_acta and pr_gam, together with pr_default, make up five
		/// providers, matching the five ds fields.
		/// </summary>
		private IDataStoreProvider pr_sytavia ;
		private IDataStoreProvider pr_azure ;
		private IDataStoreProvider pr_acta ;
		private IDataStoreProvider pr_gam ;
		/// <summary>
		/// Form is typed as GXWebForm and is the form object of this page class.
		/// </summary>
		private GXWebForm Form ;
		/// <summary>
		/// AV11WWPContext and AV14TrnContext come from the wwpbaseobjects namespace. Their members
		/// are not shown here.
		/// </summary>
		private wwpbaseobjects.SdtWWPContext AV11WWPContext ;
		private wwpbaseobjects.SdtWWPTransactionContext AV14TrnContext ;
	}
}
