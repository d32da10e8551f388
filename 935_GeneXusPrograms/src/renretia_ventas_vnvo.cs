/*
 * Holds the state of a web page class built on GXDataArea for one record whose key is made of
 * tbCountry, VELRANEXGrupoID, VV_CodigoDealer and VV_VIN. Each column is an A-prefixed field with
 * a Z-prefixed twin of the same type, and the T000F-prefixed arrays group typed column buffers,
 * some for every column and some for keys only. Screen state sits beside the data: enabled flags,
 * internal names and click strings for edit controls, button visibility, and the settings of one
 * panel. All of it is instance fields, so each object carries one record's values and one screen's
 * settings at a time. The class implements the ASP.NET IRequiresSessionState marker, which gives
 * it read-write session access, and its one method, INITENV, only checks GxWebError.
 */
using System;
using GeneXus.Application;
using GeneXus.Builders;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Messaging;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Programs.wwpbaseobjects;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Routing;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus.WebServices;
using GeneXus.Http;
using System.Data.SqlClient;
using System.Web.Security;
using System.Web.SessionState;
namespace GeneXus.Programs
{
	public partial class renretia_ventas_vnvo : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Z1183VV_Homologado is the Z twin of A1183VV_Homologado. Every A column field in the
		/// class has a Z field with the same number, name and type, so keeping that pairing means
		/// declaring both when a column is added and changing both when a column type changes.
		/// </summary>
		private short Z1183VV_Homologado ;
		/// <summary>
		/// GxWebError is the only field read by INITENV, which returns at once when its value is
		/// anything but zero.
		/// </summary>
		private short GxWebError ;
		private short gxcookieaux ;
		private short IsConfirmed ;
		private short IsModified ;
		private short AnyError ;
		private short nKeyPressed ;
		private short initialized ;
		/// <summary>
		/// VV_Homologado is a short rather than a bool, so it can hold values other than 0 and 1,
		/// anywhere from -32768 to 32767.
		/// </summary>
		private short A1183VV_Homologado ;
		private short Gx_BScreen ;
		private short RcdFound48 ;
		private short GX_JID ;
		private short nIsDirty_48 ;
		private short gxajaxcallmode ;
		/// <summary>
		/// VV_CodigoPostal and VV_Comuna are the only int column values. Each also has an n null
		/// flag, so a stored 0 with the flag clear and a null column remain two different states.
		/// </summary>
		private int Z393VV_CodigoPostal ;
		private int Z347VV_Comuna ;
		private int trnEnded ;
		/// <summary>
		/// Each edt..._Enabled int belongs to one edit control. The list covers all 36 columns, the
		/// four key columns among them, even though the keys have no null flag.
		/// </summary>
		private int edttbCountry_Enabled ;
		private int edtVELRANEXGrupoID_Enabled ;
		private int edtVV_CodigoDealer_Enabled ;
		private int edtVV_NombreEmpresa_Enabled ;
		private int edtVV_NombreVELRANEX_Enabled ;
		private int edtVV_Condicion_Enabled ;
		private int edtVV_VIN_Enabled ;
		private int edtVV_Patente_Enabled ;
		private int edtVV_CodigoMarca_Enabled ;
		private int edtVV_NombreMarca_Enabled ;
		private int edtVV_CodigoModelo_Enabled ;
		private int edtVV_NombreModelo_Enabled ;
		private int edtVV_Version_Enabled ;
		private int edtVV_NombreColor_Enabled ;
		private int edtVV_ValorVenta_Enabled ;
		private int edtVV_FechaVenta_Enabled ;
		private int edtVV_CodigoCotizacion_Enabled ;
		private int edtVV_NombreCliente_Enabled ;
		private int edtVV_PrimerApellido_Enabled ;
		private int edtVV_SegundoApellido_Enabled ;
		private int edtVV_NombreCEmpresa_Enabled ;
		private int edtVV_DireccionCompleta_Enabled ;
		/// <summary>
		/// Column values of type int are declared among the control flags of the same type, so look
		/// through every int declaration when searching for a column.
		/// </summary>
		private int A393VV_CodigoPostal ;
		private int edtVV_CodigoPostal_Enabled ;
		private int A347VV_Comuna ;
		private int edtVV_Comuna_Enabled ;
		private int edtVV_Localidad_Enabled ;
		private int edtVV_Provincia_Enabled ;
		private int edtVV_Pais_Enabled ;
		private int edtVV_TelefonoFijoCliente_Enabled ;
		private int edtVV_TelefonoMovilCliente_Enabled ;
		private int edtVV_EmailCliente_Enabled ;
		private int edtVV_RutCliente_Enabled ;
		private int edtVV_AutorizacionTDP_Enabled ;
		private int edtVV_DocumentoVenta_Enabled ;
		private int edtVV_CargaFecha_Enabled ;
		private int edtVV_CargaHora_Enabled ;
		private int edtVV_Homologado_Enabled ;
		/// <summary>
		/// The buttons differ in what can be switched. Enter and delete each have a visibility
		/// field and an enabled field, while cancel has only visibility, so cancel can be hidden
		/// but not disabled through these fields.
		/// </summary>
		private int bttBtntrn_enter_Visible ;
		private int bttBtntrn_enter_Enabled ;
		private int bttBtntrn_cancel_Visible ;
		private int bttBtntrn_delete_Visible ;
		private int bttBtntrn_delete_Enabled ;
		/// <summary>
		/// The settings of the panel Dvpanel_tableattributes are split by type across the int,
		/// string and bool blocks, and ucDvpanel_tableattributes holds the control object. A new
		/// panel setting goes in the block that matches its type.
		/// </summary>
		private int Dvpanel_tableattributes_Gxcontroltype ;
		private int idxLst ;
		/// <summary>
		/// VV_CodigoCotizacion is the only long column, so it can hold values past the int range of
		/// VV_CodigoPostal and VV_Comuna, for example 3000000000, which would overflow an int.
		/// </summary>
		private long Z412VV_CodigoCotizacion ;
		private long A412VV_CodigoCotizacion ;
		/// <summary>
		/// VV_ValorVenta is the only column with a fractional type. Decimal keeps base-ten amounts
		/// such as 0.10 exact, where double would round them, so a change of its type reaches the A
		/// and Z fields and the decimal buffer arrays.
		/// </summary>
		private decimal Z410VV_ValorVenta ;
		private decimal A410VV_ValorVenta ;
		private string sPrefix ;
		/// <summary>
		/// The wcpO fields pair one to one with Gx_mode and AV7 to AV10, giving a second copy of
		/// the mode and of each of the four key values. wcpOAV9VV_CodigoDealer and wcpOAV10VV_VIN
		/// are declared in the later string block.
		/// </summary>
		private string wcpOGx_mode ;
		private string wcpOAV7tbCountry ;
		private string wcpOAV8VELRANEXGrupoID ;
		private string Z1tbCountry ;
		private string Z2VELRANEXGrupoID ;
		private string Z400VV_Condicion ;
		private string Z351VV_TelefonoFijoCliente ;
		private string Z352VV_TelefonoMovilCliente ;
		private string Z355VV_AutorizacionTDP ;
		private string Z1182VV_CargaHora ;
		private string scmdbuf ;
		private string gxfirstwebparm ;
		private string gxfirstwebparm_bkp ;
		private string A1tbCountry ;
		/// <summary>
		/// A1tbCountry and A2VELRANEXGrupoID hold the first two key values of the record.
		/// AV7tbCountry and AV8VELRANEXGrupoID just below are a separate pair of the same keys, so
		/// the two pairs can hold different values at the same time.
		/// </summary>
		private string A2VELRANEXGrupoID ;
		private string Gx_mode ;
		/// <summary>
		/// AV9VV_CodigoDealer and AV10VV_VIN, the other two AV key values, are declared in the
		/// second string block, after the bool fields.
		/// </summary>
		private string AV7tbCountry ;
		private string AV8VELRANEXGrupoID ;
		private string GXKey ;
		private string PreviousTooltip ;
		private string PreviousCaption ;
		private string GX_FocusControl ;
		private string edttbCountry_Internalname ;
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
		private string edtVV_CodigoDealer_Internalname ;
		private string edtVV_CodigoDealer_Jsonclick ;
		private string edtVV_NombreEmpresa_Internalname ;
		private string edtVV_NombreEmpresa_Jsonclick ;
		private string edtVV_NombreVELRANEX_Internalname ;
		private string edtVV_NombreVELRANEX_Jsonclick ;
		private string edtVV_Condicion_Internalname ;
		/// <summary>
		/// A400VV_Condicion is one of five string column values declared in this first string
		/// block, along with A351, A352, A355 and A1182. The other string columns are in the block
		/// after the bool fields, so check both blocks when adding or renaming a string column.
		/// </summary>
		private string A400VV_Condicion ;
		private string edtVV_Condicion_Jsonclick ;
		private string edtVV_VIN_Internalname ;
		private string edtVV_VIN_Jsonclick ;
		private string edtVV_Patente_Internalname ;
		private string edtVV_Patente_Jsonclick ;
		private string edtVV_CodigoMarca_Internalname ;
		private string edtVV_CodigoMarca_Jsonclick ;
		private string edtVV_NombreMarca_Internalname ;
		private string edtVV_NombreMarca_Jsonclick ;
		private string edtVV_CodigoModelo_Internalname ;
		private string edtVV_CodigoModelo_Jsonclick ;
		private string edtVV_NombreModelo_Internalname ;
		private string edtVV_NombreModelo_Jsonclick ;
		private string edtVV_Version_Internalname ;
		private string edtVV_Version_Jsonclick ;
		private string edtVV_NombreColor_Internalname ;
		private string edtVV_NombreColor_Jsonclick ;
		private string edtVV_ValorVenta_Internalname ;
		private string edtVV_ValorVenta_Jsonclick ;
		private string edtVV_FechaVenta_Internalname ;
		private string edtVV_FechaVenta_Jsonclick ;
		private string edtVV_CodigoCotizacion_Internalname ;
		private string edtVV_CodigoCotizacion_Jsonclick ;
		private string edtVV_NombreCliente_Internalname ;
		private string edtVV_NombreCliente_Jsonclick ;
		private string edtVV_PrimerApellido_Internalname ;
		private string edtVV_PrimerApellido_Jsonclick ;
		private string edtVV_SegundoApellido_Internalname ;
		private string edtVV_SegundoApellido_Jsonclick ;
		private string edtVV_NombreCEmpresa_Internalname ;
		private string edtVV_NombreCEmpresa_Jsonclick ;
		private string edtVV_DireccionCompleta_Internalname ;
		/// <summary>
		/// Among the edit controls only VV_DireccionCompleta has no _Jsonclick field, so code that
		/// relies on the usual trio of enabled flag, internal name and click string must allow for
		/// this one control.
		/// </summary>
		private string edtVV_CodigoPostal_Internalname ;
		private string edtVV_CodigoPostal_Jsonclick ;
		private string edtVV_Comuna_Internalname ;
		private string edtVV_Comuna_Jsonclick ;
		private string edtVV_Localidad_Internalname ;
		private string edtVV_Localidad_Jsonclick ;
		private string edtVV_Provincia_Internalname ;
		private string edtVV_Provincia_Jsonclick ;
		private string edtVV_Pais_Internalname ;
		private string edtVV_Pais_Jsonclick ;
		private string edtVV_TelefonoFijoCliente_Internalname ;
		private string gxphoneLink ;
		private string A351VV_TelefonoFijoCliente ;
		private string edtVV_TelefonoFijoCliente_Jsonclick ;
		private string edtVV_TelefonoMovilCliente_Internalname ;
		private string A352VV_TelefonoMovilCliente ;
		private string edtVV_TelefonoMovilCliente_Jsonclick ;
		private string edtVV_EmailCliente_Internalname ;
		private string edtVV_EmailCliente_Jsonclick ;
		private string edtVV_RutCliente_Internalname ;
		private string edtVV_RutCliente_Jsonclick ;
		private string edtVV_AutorizacionTDP_Internalname ;
		private string A355VV_AutorizacionTDP ;
		private string edtVV_AutorizacionTDP_Jsonclick ;
		private string edtVV_DocumentoVenta_Internalname ;
		private string edtVV_DocumentoVenta_Jsonclick ;
		private string edtVV_CargaFecha_Internalname ;
		private string edtVV_CargaFecha_Jsonclick ;
		private string edtVV_CargaHora_Internalname ;
		private string A1182VV_CargaHora ;
		private string edtVV_CargaHora_Jsonclick ;
		private string edtVV_Homologado_Internalname ;
		private string edtVV_Homologado_Jsonclick ;
		private string bttBtntrn_enter_Internalname ;
		private string bttBtntrn_enter_Jsonclick ;
		private string bttBtntrn_cancel_Internalname ;
		private string bttBtntrn_cancel_Jsonclick ;
		private string bttBtntrn_delete_Internalname ;
		private string bttBtntrn_delete_Jsonclick ;
		private string Dvpanel_tableattributes_Objectcall ;
		private string Dvpanel_tableattributes_Class ;
		private string Dvpanel_tableattributes_Height ;
		private string hsh ;
		private string sMode48 ;
		private string sEvt ;
		private string EvtGridId ;
		private string EvtRowId ;
		private string sEvtType ;
		private string endTrnMsgTxt ;
		private string endTrnMsgCod ;
		private string sDynURL ;
		private string FormProcess ;
		private string bodyStyle ;
		/// <summary>
		/// VV_FechaVenta and VV_CargaFecha are DateTime, while VV_CargaHora is a string. A load's
		/// date and time are therefore held in two fields of different types, and getting one point
		/// in time means combining them.
		/// </summary>
		private DateTime Z411VV_FechaVenta ;
		private DateTime Z1181VV_CargaFecha ;
		private DateTime A411VV_FechaVenta ;
		private DateTime A1181VV_CargaFecha ;
		private bool entryPointCalled ;
		private bool toggleJsOutput ;
		private bool wbErr ;
		/// <summary>
		/// Collapsible, Collapsed and Showcollapseicon are independent flags, so any combination
		/// can be stored, including Collapsed true with Collapsible false.
		/// </summary>
		private bool Dvpanel_tableattributes_Autowidth ;
		private bool Dvpanel_tableattributes_Autoheight ;
		private bool Dvpanel_tableattributes_Collapsible ;
		private bool Dvpanel_tableattributes_Collapsed ;
		private bool Dvpanel_tableattributes_Showcollapseicon ;
		private bool Dvpanel_tableattributes_Autoscroll ;
		/// <summary>
		/// There is one null flag per optional column. The key columns tbCountry, VELRANEXGrupoID,
		/// VV_CodigoDealer and VV_VIN have no flag here or in any result buffer, so a key value
		/// cannot be marked null.
		/// </summary>
		private bool n344VV_NombreEmpresa ;
		private bool n326VV_NombreVELRANEX ;
		private bool n400VV_Condicion ;
		private bool n372VV_Patente ;
		private bool n364VV_CodigoMarca ;
		private bool n363VV_NombreMarca ;
		private bool n365VV_CodigoModelo ;
		private bool n366VV_NombreModelo ;
		private bool n368VV_Version ;
		private bool n369VV_NombreColor ;
		private bool n410VV_ValorVenta ;
		private bool n411VV_FechaVenta ;
		private bool n412VV_CodigoCotizacion ;
		private bool n341VV_NombreCliente ;
		private bool n342VV_PrimerApellido ;
		private bool n343VV_SegundoApellido ;
		private bool n414VV_NombreCEmpresa ;
		private bool n345VV_DireccionCompleta ;
		private bool n393VV_CodigoPostal ;
		private bool n347VV_Comuna ;
		private bool n348VV_Localidad ;
		private bool n349VV_Provincia ;
		private bool n350VV_Pais ;
		private bool n351VV_TelefonoFijoCliente ;
		private bool n352VV_TelefonoMovilCliente ;
		private bool n353VV_EmailCliente ;
		private bool n354VV_RutCliente ;
		private bool n355VV_AutorizacionTDP ;
		private bool n415VV_DocumentoVenta ;
		private bool n1181VV_CargaFecha ;
		private bool n1182VV_CargaHora ;
		private bool n1183VV_Homologado ;
		/// <summary>
		/// Enabled, Showheader and Visible are three more bool panel settings, declared apart from
		/// the six above, which makes nine bool settings for the panel to review together.
		/// </summary>
		private bool Dvpanel_tableattributes_Enabled ;
		private bool Dvpanel_tableattributes_Showheader ;
		private bool Dvpanel_tableattributes_Visible ;
		private bool returnInSub ;
		private bool Gx_longc ;
		private string wcpOAV9VV_CodigoDealer ;
		private string wcpOAV10VV_VIN ;
		/// <summary>
		/// Z325VV_CodigoDealer and Z371VV_VIN finish the Z key set begun by Z1tbCountry and
		/// Z2VELRANEXGrupoID, so all four key columns have Z copies just like the data columns.
		/// </summary>
		private string Z325VV_CodigoDealer ;
		private string Z371VV_VIN ;
		private string Z344VV_NombreEmpresa ;
		private string Z326VV_NombreVELRANEX ;
		private string Z372VV_Patente ;
		private string Z364VV_CodigoMarca ;
		private string Z363VV_NombreMarca ;
		private string Z365VV_CodigoModelo ;
		private string Z366VV_NombreModelo ;
		private string Z368VV_Version ;
		private string Z369VV_NombreColor ;
		private string Z341VV_NombreCliente ;
		private string Z342VV_PrimerApellido ;
		private string Z343VV_SegundoApellido ;
		private string Z414VV_NombreCEmpresa ;
		private string Z345VV_DireccionCompleta ;
		private string Z348VV_Localidad ;
		private string Z349VV_Provincia ;
		private string Z350VV_Pais ;
		private string Z353VV_EmailCliente ;
		private string Z354VV_RutCliente ;
		private string Z415VV_DocumentoVenta ;
		private string AV9VV_CodigoDealer ;
		private string AV10VV_VIN ;
		/// <summary>
		/// A325VV_CodigoDealer and A371VV_VIN are key columns declared among the data columns.
		/// Unlike their neighbours they have no n flag, so code that goes over the columns setting
		/// null flags has to skip them.
		/// </summary>
		private string A325VV_CodigoDealer ;
		private string A344VV_NombreEmpresa ;
		private string A326VV_NombreVELRANEX ;
		private string A371VV_VIN ;
		private string A372VV_Patente ;
		private string A364VV_CodigoMarca ;
		private string A363VV_NombreMarca ;
		private string A365VV_CodigoModelo ;
		private string A366VV_NombreModelo ;
		private string A368VV_Version ;
		private string A369VV_NombreColor ;
		private string A341VV_NombreCliente ;
		private string A342VV_PrimerApellido ;
		private string A343VV_SegundoApellido ;
		private string A414VV_NombreCEmpresa ;
		private string A345VV_DireccionCompleta ;
		private string A348VV_Localidad ;
		private string A349VV_Provincia ;
		private string A350VV_Pais ;
		private string A353VV_EmailCliente ;
		private string A354VV_RutCliente ;
		private string A415VV_DocumentoVenta ;
		/// <summary>
		/// AV15WebSession is typed as the GeneXus session interface. The IRequiresSessionState
		/// marker on the class is what makes ASP.NET load session state for the request.
		/// </summary>
		private IGxSession AV15WebSession ;
		private PrireNor forbiddenHiddens ;
		private GXUserControl ucDvpanel_tableattributes ;
		/// <summary>
		/// Five data stores are declared: SytaVia, Azure, Acta, GAM and Default. Each has an
		/// IDataStoreProvider field with the same suffix: pr_default comes right after them, and
		/// the other four follow the buffer arrays.
		/// </summary>
		private IGxDataStore dsSytaVia ;
		private IGxDataStore dsAzure ;
		private IGxDataStore dsActa ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// T000F5, T000F3 and T000F2 each buffer the same full column list in the same order. First
		/// come dealer code and VIN, then every data column with its null flag, and last tbCountry
		/// and VELRANEXGrupoID. A column added to one of them needs adding to all three at the same
		/// position.
		/// </summary>
		private string[] T000F5_A325VV_CodigoDealer ;
		private string[] T000F5_A371VV_VIN ;
		private string[] T000F5_A344VV_NombreEmpresa ;
		private bool[] T000F5_n344VV_NombreEmpresa ;
		private string[] T000F5_A326VV_NombreVELRANEX ;
		private bool[] T000F5_n326VV_NombreVELRANEX ;
		private string[] T000F5_A400VV_Condicion ;
		private bool[] T000F5_n400VV_Condicion ;
		private string[] T000F5_A372VV_Patente ;
		private bool[] T000F5_n372VV_Patente ;
		private string[] T000F5_A364VV_CodigoMarca ;
		private bool[] T000F5_n364VV_CodigoMarca ;
		private string[] T000F5_A363VV_NombreMarca ;
		private bool[] T000F5_n363VV_NombreMarca ;
		private string[] T000F5_A365VV_CodigoModelo ;
		private bool[] T000F5_n365VV_CodigoModelo ;
		private string[] T000F5_A366VV_NombreModelo ;
		private bool[] T000F5_n366VV_NombreModelo ;
		private string[] T000F5_A368VV_Version ;
		private bool[] T000F5_n368VV_Version ;
		private string[] T000F5_A369VV_NombreColor ;
		private bool[] T000F5_n369VV_NombreColor ;
		/// <summary>
		/// The typed buffer arrays match the column fields: decimal for VV_ValorVenta, DateTime for
		/// both dates, long for VV_CodigoCotizacion, int for VV_CodigoPostal and VV_Comuna, and
		/// short for VV_Homologado. Changing a column's type touches its A and Z fields and all
		/// three full buffers.
		/// </summary>
		private decimal[] T000F5_A410VV_ValorVenta ;
		private bool[] T000F5_n410VV_ValorVenta ;
		private DateTime[] T000F5_A411VV_FechaVenta ;
		private bool[] T000F5_n411VV_FechaVenta ;
		private long[] T000F5_A412VV_CodigoCotizacion ;
		private bool[] T000F5_n412VV_CodigoCotizacion ;
		private string[] T000F5_A341VV_NombreCliente ;
		private bool[] T000F5_n341VV_NombreCliente ;
		private string[] T000F5_A342VV_PrimerApellido ;
		private bool[] T000F5_n342VV_PrimerApellido ;
		private string[] T000F5_A343VV_SegundoApellido ;
		private bool[] T000F5_n343VV_SegundoApellido ;
		private string[] T000F5_A414VV_NombreCEmpresa ;
		private bool[] T000F5_n414VV_NombreCEmpresa ;
		private string[] T000F5_A345VV_DireccionCompleta ;
		private bool[] T000F5_n345VV_DireccionCompleta ;
		private int[] T000F5_A393VV_CodigoPostal ;
		private bool[] T000F5_n393VV_CodigoPostal ;
		private int[] T000F5_A347VV_Comuna ;
		private bool[] T000F5_n347VV_Comuna ;
		private string[] T000F5_A348VV_Localidad ;
		private bool[] T000F5_n348VV_Localidad ;
		private string[] T000F5_A349VV_Provincia ;
		private bool[] T000F5_n349VV_Provincia ;
		private string[] T000F5_A350VV_Pais ;
		private bool[] T000F5_n350VV_Pais ;
		private string[] T000F5_A351VV_TelefonoFijoCliente ;
		private bool[] T000F5_n351VV_TelefonoFijoCliente ;
		private string[] T000F5_A352VV_TelefonoMovilCliente ;
		private bool[] T000F5_n352VV_TelefonoMovilCliente ;
		private string[] T000F5_A353VV_EmailCliente ;
		private bool[] T000F5_n353VV_EmailCliente ;
		private string[] T000F5_A354VV_RutCliente ;
		private bool[] T000F5_n354VV_RutCliente ;
		private string[] T000F5_A355VV_AutorizacionTDP ;
		private bool[] T000F5_n355VV_AutorizacionTDP ;
		private string[] T000F5_A415VV_DocumentoVenta ;
		private bool[] T000F5_n415VV_DocumentoVenta ;
		private DateTime[] T000F5_A1181VV_CargaFecha ;
		private bool[] T000F5_n1181VV_CargaFecha ;
		private string[] T000F5_A1182VV_CargaHora ;
		private bool[] T000F5_n1182VV_CargaHora ;
		private short[] T000F5_A1183VV_Homologado ;
		private bool[] T000F5_n1183VV_Homologado ;
		private string[] T000F5_A1tbCountry ;
		private string[] T000F5_A2VELRANEXGrupoID ;
		/// <summary>
		/// T000F4, T000F6 and T000F14 each buffer tbCountry alone, with no other key or data column
		/// beside it.
		/// </summary>
		private string[] T000F4_A1tbCountry ;
		private string[] T000F6_A1tbCountry ;
		/// <summary>
		/// T000F7, T000F8, T000F9 and T000F13 each buffer only the four key columns, in the order
		/// tbCountry, VELRANEXGrupoID, VV_CodigoDealer, VV_VIN. The full buffers use a different
		/// order, with dealer and VIN first and country and group last, so copying values between
		/// the two layouts has to map them by name.
		/// </summary>
		private string[] T000F7_A1tbCountry ;
		private string[] T000F7_A2VELRANEXGrupoID ;
		private string[] T000F7_A325VV_CodigoDealer ;
		private string[] T000F7_A371VV_VIN ;
		private string[] T000F3_A325VV_CodigoDealer ;
		private string[] T000F3_A371VV_VIN ;
		private string[] T000F3_A344VV_NombreEmpresa ;
		private bool[] T000F3_n344VV_NombreEmpresa ;
		private string[] T000F3_A326VV_NombreVELRANEX ;
		private bool[] T000F3_n326VV_NombreVELRANEX ;
		private string[] T000F3_A400VV_Condicion ;
		private bool[] T000F3_n400VV_Condicion ;
		private string[] T000F3_A372VV_Patente ;
		private bool[] T000F3_n372VV_Patente ;
		private string[] T000F3_A364VV_CodigoMarca ;
		private bool[] T000F3_n364VV_CodigoMarca ;
		private string[] T000F3_A363VV_NombreMarca ;
		private bool[] T000F3_n363VV_NombreMarca ;
		private string[] T000F3_A365VV_CodigoModelo ;
		private bool[] T000F3_n365VV_CodigoModelo ;
		private string[] T000F3_A366VV_NombreModelo ;
		private bool[] T000F3_n366VV_NombreModelo ;
		private string[] T000F3_A368VV_Version ;
		private bool[] T000F3_n368VV_Version ;
		private string[] T000F3_A369VV_NombreColor ;
		private bool[] T000F3_n369VV_NombreColor ;
		private decimal[] T000F3_A410VV_ValorVenta ;
		private bool[] T000F3_n410VV_ValorVenta ;
		private DateTime[] T000F3_A411VV_FechaVenta ;
		private bool[] T000F3_n411VV_FechaVenta ;
		private long[] T000F3_A412VV_CodigoCotizacion ;
		private bool[] T000F3_n412VV_CodigoCotizacion ;
		private string[] T000F3_A341VV_NombreCliente ;
		private bool[] T000F3_n341VV_NombreCliente ;
		private string[] T000F3_A342VV_PrimerApellido ;
		private bool[] T000F3_n342VV_PrimerApellido ;
		private string[] T000F3_A343VV_SegundoApellido ;
		private bool[] T000F3_n343VV_SegundoApellido ;
		private string[] T000F3_A414VV_NombreCEmpresa ;
		private bool[] T000F3_n414VV_NombreCEmpresa ;
		private string[] T000F3_A345VV_DireccionCompleta ;
		private bool[] T000F3_n345VV_DireccionCompleta ;
		private int[] T000F3_A393VV_CodigoPostal ;
		private bool[] T000F3_n393VV_CodigoPostal ;
		private int[] T000F3_A347VV_Comuna ;
		private bool[] T000F3_n347VV_Comuna ;
		private string[] T000F3_A348VV_Localidad ;
		private bool[] T000F3_n348VV_Localidad ;
		private string[] T000F3_A349VV_Provincia ;
		private bool[] T000F3_n349VV_Provincia ;
		private string[] T000F3_A350VV_Pais ;
		private bool[] T000F3_n350VV_Pais ;
		private string[] T000F3_A351VV_TelefonoFijoCliente ;
		private bool[] T000F3_n351VV_TelefonoFijoCliente ;
		private string[] T000F3_A352VV_TelefonoMovilCliente ;
		private bool[] T000F3_n352VV_TelefonoMovilCliente ;
		private string[] T000F3_A353VV_EmailCliente ;
		private bool[] T000F3_n353VV_EmailCliente ;
		private string[] T000F3_A354VV_RutCliente ;
		private bool[] T000F3_n354VV_RutCliente ;
		private string[] T000F3_A355VV_AutorizacionTDP ;
		private bool[] T000F3_n355VV_AutorizacionTDP ;
		private string[] T000F3_A415VV_DocumentoVenta ;
		private bool[] T000F3_n415VV_DocumentoVenta ;
		private DateTime[] T000F3_A1181VV_CargaFecha ;
		private bool[] T000F3_n1181VV_CargaFecha ;
		private string[] T000F3_A1182VV_CargaHora ;
		private bool[] T000F3_n1182VV_CargaHora ;
		private short[] T000F3_A1183VV_Homologado ;
		private bool[] T000F3_n1183VV_Homologado ;
		private string[] T000F3_A1tbCountry ;
		private string[] T000F3_A2VELRANEXGrupoID ;
		private string[] T000F8_A1tbCountry ;
		private string[] T000F8_A2VELRANEXGrupoID ;
		private string[] T000F8_A325VV_CodigoDealer ;
		private string[] T000F8_A371VV_VIN ;
		private string[] T000F9_A1tbCountry ;
		private string[] T000F9_A2VELRANEXGrupoID ;
		private string[] T000F9_A325VV_CodigoDealer ;
		private string[] T000F9_A371VV_VIN ;
		private string[] T000F2_A325VV_CodigoDealer ;
		private string[] T000F2_A371VV_VIN ;
		private string[] T000F2_A344VV_NombreEmpresa ;
		private bool[] T000F2_n344VV_NombreEmpresa ;
		private string[] T000F2_A326VV_NombreVELRANEX ;
		private bool[] T000F2_n326VV_NombreVELRANEX ;
		private string[] T000F2_A400VV_Condicion ;
		private bool[] T000F2_n400VV_Condicion ;
		private string[] T000F2_A372VV_Patente ;
		private bool[] T000F2_n372VV_Patente ;
		private string[] T000F2_A364VV_CodigoMarca ;
		private bool[] T000F2_n364VV_CodigoMarca ;
		private string[] T000F2_A363VV_NombreMarca ;
		private bool[] T000F2_n363VV_NombreMarca ;
		private string[] T000F2_A365VV_CodigoModelo ;
		private bool[] T000F2_n365VV_CodigoModelo ;
		private string[] T000F2_A366VV_NombreModelo ;
		private bool[] T000F2_n366VV_NombreModelo ;
		private string[] T000F2_A368VV_Version ;
		private bool[] T000F2_n368VV_Version ;
		private string[] T000F2_A369VV_NombreColor ;
		private bool[] T000F2_n369VV_NombreColor ;
		private decimal[] T000F2_A410VV_ValorVenta ;
		private bool[] T000F2_n410VV_ValorVenta ;
		private DateTime[] T000F2_A411VV_FechaVenta ;
		private bool[] T000F2_n411VV_FechaVenta ;
		private long[] T000F2_A412VV_CodigoCotizacion ;
		private bool[] T000F2_n412VV_CodigoCotizacion ;
		private string[] T000F2_A341VV_NombreCliente ;
		private bool[] T000F2_n341VV_NombreCliente ;
		private string[] T000F2_A342VV_PrimerApellido ;
		private bool[] T000F2_n342VV_PrimerApellido ;
		private string[] T000F2_A343VV_SegundoApellido ;
		private bool[] T000F2_n343VV_SegundoApellido ;
		private string[] T000F2_A414VV_NombreCEmpresa ;
		private bool[] T000F2_n414VV_NombreCEmpresa ;
		private string[] T000F2_A345VV_DireccionCompleta ;
		private bool[] T000F2_n345VV_DireccionCompleta ;
		private int[] T000F2_A393VV_CodigoPostal ;
		private bool[] T000F2_n393VV_CodigoPostal ;
		private int[] T000F2_A347VV_Comuna ;
		private bool[] T000F2_n347VV_Comuna ;
		private string[] T000F2_A348VV_Localidad ;
		private bool[] T000F2_n348VV_Localidad ;
		private string[] T000F2_A349VV_Provincia ;
		private bool[] T000F2_n349VV_Provincia ;
		private string[] T000F2_A350VV_Pais ;
		private bool[] T000F2_n350VV_Pais ;
		private string[] T000F2_A351VV_TelefonoFijoCliente ;
		private bool[] T000F2_n351VV_TelefonoFijoCliente ;
		private string[] T000F2_A352VV_TelefonoMovilCliente ;
		private bool[] T000F2_n352VV_TelefonoMovilCliente ;
		private string[] T000F2_A353VV_EmailCliente ;
		private bool[] T000F2_n353VV_EmailCliente ;
		private string[] T000F2_A354VV_RutCliente ;
		private bool[] T000F2_n354VV_RutCliente ;
		private string[] T000F2_A355VV_AutorizacionTDP ;
		private bool[] T000F2_n355VV_AutorizacionTDP ;
		private string[] T000F2_A415VV_DocumentoVenta ;
		private bool[] T000F2_n415VV_DocumentoVenta ;
		private DateTime[] T000F2_A1181VV_CargaFecha ;
		private bool[] T000F2_n1181VV_CargaFecha ;
		private string[] T000F2_A1182VV_CargaHora ;
		private bool[] T000F2_n1182VV_CargaHora ;
		private short[] T000F2_A1183VV_Homologado ;
		private bool[] T000F2_n1183VV_Homologado ;
		private string[] T000F2_A1tbCountry ;
		private string[] T000F2_A2VELRANEXGrupoID ;
		private string[] T000F13_A1tbCountry ;
		private string[] T000F13_A2VELRANEXGrupoID ;
		private string[] T000F13_A325VV_CodigoDealer ;
		private string[] T000F13_A371VV_VIN ;
		private string[] T000F14_A1tbCountry ;
		private IDataStoreProvider pr_sytavia ;
		private IDataStoreProvider pr_azure ;
		private IDataStoreProvider pr_acta ;
		private IDataStoreProvider pr_gam ;
		private GXWebForm Form ;
		private SdtWWPContext AV11WWPContext ;
		private SdtWWPTransactionContext AV14TrnContext ;
		/// <summary>
		/// Reads GxWebError and writes no field. Because the method is protected, a class derived
		/// from this one can call it too.
		/// </summary>
		protected void INITENV( )
		{
			// Only zero passes this test. Any other short value, positive or negative, ends the
			// method here.
			if ( GxWebError != 0 )
			{
				return  ;
			}
		}
	}
}
