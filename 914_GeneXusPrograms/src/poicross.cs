/*
 * Declares the instance state of poicross, a partial web data-area class that derives from
 * GXDataArea and implements the ASP.NET marker interface IRequiresSessionState, which gives the
 * handler read-write access to session state. The fields form parallel families tied together by a
 * numeric tag in each name. Each attribute has an A-prefixed and a Z-prefixed field of the same
 * type. An n-prefixed bool sits beside every attribute except the three key strings (dealer
 * number, order number, suborder). Each edit control has an int enabled flag, an internal name and
 * a Jsonclick string. Three array sets (T001Q2, T001Q3, T001Q4) hold whole rows, while T001Q5,
 * T001Q6, T001Q7 and T001Q11 hold only the three key attributes. No field has an initializer, so
 * references start as null and value types start at their defaults until another member of the
 * class assigns them.
 */
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Mime;
using GeneXus.Data;
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Web.SessionState;
using System.Web;

namespace GeneXus.Programs
{
	public partial class poicross : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// The Z-prefixed shorts match A1377POI_Homologado and A1355POI_Syvevel_CodeSII further
		/// down by tag and type. Across the class, every A-prefixed attribute field has a
		/// Z-prefixed twin, so changing an attribute's type means changing both declarations and
		/// the matching T001Q array types together.
		/// </summary>
		private short Z1355POI_Syvevel_CodeSII ;
		private short Z1377POI_Homologado ;
		/// <summary>
		/// These counters and flags are declared as short rather than bool. Code that sets or tests
		/// them works with numbers, and a bool cannot be assigned to them without an explicit
		/// conversion.
		/// </summary>
		private short GxWebError ;
		private short gxcookieaux ;
		private short IsConfirmed ;
		private short IsModified ;
		private short AnyError ;
		private short nKeyPressed ;
		private short initialized ;
		private short A1377POI_Homologado ;
		private short A1355POI_Syvevel_CodeSII ;
		/// <summary>
		/// RcdFound128, nIsDirty_128 and sMode128 share the tag 128, which links them to the same
		/// record as the other per-record fields. Because the fields are private but the class is
		/// partial, any part of poicross can read or overwrite them.
		/// </summary>
		private short RcdFound128 ;
		private short GX_JID ;
		private short nIsDirty_128 ;
		private short Gx_BScreen ;
		private short gxajaxcallmode ;
		/// <summary>
		/// trnEnded is the only int among the general control-state fields. Like every int here, it
		/// starts at 0 until assigned.
		/// </summary>
		private int trnEnded ;
		/// <summary>
		/// Each edt…_Enabled int belongs with an edt…_Internalname and an edt…_Jsonclick string
		/// that carry the same attribute name. A new edit control on the form needs all three, plus
		/// the A, Z and n fields for its attribute. Homologado has no int of this kind because it
		/// is a combo box, cmbPOI_Homologado, declared further down.
		/// </summary>
		private int edtPOI_dealer_number_Enabled ;
		private int edtPOI_order_number_Enabled ;
		private int edtPOI_suborder_Enabled ;
		private int edtPOI_order_date_Enabled ;
		private int edtPOI_order_mode_Enabled ;
		private int edtPOI_client_number_Enabled ;
		private int edtPOI_customer_tax_number_rut_Enabled ;
		private int edtPOI_customer_first_name_Enabled ;
		private int edtPOI_customer_surname_Enabled ;
		private int edtPOI_company_name_Enabled ;
		private int edtPOI_customer_email_Enabled ;
		private int edtPOI_reception_date_Enabled ;
		private int edtPOI_recipt_date_Enabled ;
		private int edtPOI_UploadFecha_Enabled ;
		private int edtPOI_UploadHora_Enabled ;
		private int edtPOI_vin_Enabled ;
		private int edtPOI_customer_phone_Enabled ;
		private int edtPOI_customer_address_Enabled ;
		private int edtPOI_customer_salutation_Enabled ;
		private int edtPOI_customer_city_Enabled ;
		private int edtPOI_license_plate_Enabled ;
		private int edtPOI_mileage_Enabled ;
		private int edtPOI_brand_Enabled ;
		private int edtPOI_first_registration_date_Enabled ;
		private int edtPOI_model_code_Enabled ;
		private int edtPOI_model_designation_Enabled ;
		private int edtPOI_Syvevel_TipoDocto_Enabled ;
		private int edtPOI_Syvevel_Giro_Enabled ;
		private int edtPOI_Syvevel_CodeSII_Enabled ;
		private int edtPOI_Syvevel_FolioSII_Enabled ;
		private int edtPOI_Syvevel_FechaSII_Enabled ;
		private int edtPOI_Syvevel_CarAdvisor_Enabled ;
		private int edtPOI_Syvevel_TipoSII_Enabled ;
		private int edtPOI_Syvevel_Descuento_Enabled ;
		private int edtPOI_Syvevel_Neto_Enabled ;
		private int edtPOI_Syvevel_Bruto_Enabled ;
		private int edtPOI_service_advisor_name_Enabled ;
		private int edtPOI_worker_name_Enabled ;
		private int edtPOI_Labor_Enabled ;
		private int edtPOI_Spare_part_Enabled ;
		private int edtPOI_Spare_part_Lub_Enabled ;
		private int edtPOI_Other_Enabled ;
		private int edtPOI_Panol_Enabled ;
		private int edtPOI_discount_Enabled ;
		private int edtPOI_Neto_Enabled ;
		private int edtPOI_Bruto_Enabled ;
		private int edtPOI_recipt_number_Enabled ;
		private int edtPOI_order_type_mode_Enabled ;
		/// <summary>
		/// The enter and delete buttons each have a Visible and an Enabled int, while the cancel
		/// button has only a Visible int. Code that toggles cancel therefore has no enabled state
		/// to set.
		/// </summary>
		private int bttBtntrn_enter_Visible ;
		private int bttBtntrn_enter_Enabled ;
		private int bttBtntrn_cancel_Visible ;
		private int bttBtntrn_delete_Visible ;
		private int bttBtntrn_delete_Enabled ;
		/// <summary>
		/// The Dvpanel_tableattributes settings are spread across int, string and bool fields. They
		/// sit beside the user control ucDvpanel_tableattributes declared further down, so adding a
		/// new panel property means adding a field of the matching type here.
		/// </summary>
		private int Dvpanel_tableattributes_Gxcontroltype ;
		private int idxLst ;
		/// <summary>
		/// FolioSII is the only attribute typed as long, both in these A and Z fields and in the
		/// T001Q2, T001Q3 and T001Q4 arrays. Assigning it to an int or short would need an explicit
		/// narrowing cast in C#.
		/// </summary>
		private long Z1356POI_Syvevel_FolioSII ;
		private long A1356POI_Syvevel_FolioSII ;
		/// <summary>
		/// Eleven attributes are held as decimal in Z and A pairs, and each has decimal arrays of
		/// the same name in the three full-row array sets. Until assigned, all of them hold 0m,
		/// which cannot be told apart from a stored zero without the matching n flag.
		/// </summary>
		private decimal Z1374POI_Syvevel_Descuento ;
		private decimal Z1375POI_Syvevel_Neto ;
		private decimal Z1376POI_Syvevel_Bruto ;
		private decimal Z1362POI_Labor ;
		private decimal Z1363POI_Spare_part ;
		private decimal Z1364POI_Spare_part_Lub ;
		private decimal Z1365POI_Other ;
		private decimal Z1352POI_Panol ;
		private decimal Z1366POI_discount ;
		private decimal Z1367POI_Neto ;
		private decimal Z1368POI_Bruto ;
		private decimal A1374POI_Syvevel_Descuento ;
		private decimal A1375POI_Syvevel_Neto ;
		private decimal A1376POI_Syvevel_Bruto ;
		private decimal A1362POI_Labor ;
		private decimal A1363POI_Spare_part ;
		private decimal A1364POI_Spare_part_Lub ;
		private decimal A1365POI_Other ;
		private decimal A1352POI_Panol ;
		private decimal A1366POI_discount ;
		private decimal A1367POI_Neto ;
		private decimal A1368POI_Bruto ;
		/// <summary>
		/// General page state strings. Like the rest of the string fields, they are null until
		/// assigned, so code that concatenates or compares them before assignment must allow for
		/// null.
		/// </summary>
		private string sPrefix ;
		/// <summary>
		/// wcpOGx_mode has the same name as Gx_mode plus a wcpO prefix. The same pattern pairs
		/// wcpOAV7POI_dealer_number, wcpOAV8POI_order_number and wcpOAV9POI_suborder with AV7, AV8
		/// and AV9, so the mode and the three key strings each have a second copy.
		/// </summary>
		private string wcpOGx_mode ;
		/// <summary>
		/// UploadHora, Syvevel_TipoDocto and Syvevel_TipoSII are declared among the general strings
		/// rather than with the other string attributes, but each still has both a Z and an A field
		/// and an n flag.
		/// </summary>
		private string Z1340POI_UploadHora ;
		private string Z1353POI_Syvevel_TipoDocto ;
		private string Z1359POI_Syvevel_TipoSII ;
		private string scmdbuf ;
		/// <summary>
		/// gxfirstwebparm has a second field with a _bkp suffix of the same type. Any code that
		/// restores one from the other relies on the two staying string-typed.
		/// </summary>
		private string gxfirstwebparm ;
		private string gxfirstwebparm_bkp ;
		private string Gx_mode ;
		private string GXKey ;
		private string PreviousTooltip ;
		private string PreviousCaption ;
		private string GX_FocusControl ;
		/// <summary>
		/// The internal-name strings identify controls by attribute; cmbPOI_Homologado_Internalname
		/// uses the cmb prefix because that attribute is bound to a GXCombobox rather than an edit
		/// control.
		/// </summary>
		private string edtPOI_dealer_number_Internalname ;
		private string cmbPOI_Homologado_Internalname ;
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
		private string edtPOI_dealer_number_Jsonclick ;
		private string edtPOI_order_number_Internalname ;
		private string edtPOI_order_number_Jsonclick ;
		private string edtPOI_suborder_Internalname ;
		private string edtPOI_suborder_Jsonclick ;
		private string edtPOI_order_date_Internalname ;
		private string edtPOI_order_date_Jsonclick ;
		private string edtPOI_order_mode_Internalname ;
		private string edtPOI_order_mode_Jsonclick ;
		private string edtPOI_client_number_Internalname ;
		private string edtPOI_client_number_Jsonclick ;
		private string edtPOI_customer_tax_number_rut_Internalname ;
		private string edtPOI_customer_tax_number_rut_Jsonclick ;
		private string edtPOI_customer_first_name_Internalname ;
		private string edtPOI_customer_first_name_Jsonclick ;
		private string edtPOI_customer_surname_Internalname ;
		private string edtPOI_customer_surname_Jsonclick ;
		private string edtPOI_company_name_Internalname ;
		private string edtPOI_company_name_Jsonclick ;
		private string edtPOI_customer_email_Internalname ;
		private string edtPOI_customer_email_Jsonclick ;
		private string edtPOI_reception_date_Internalname ;
		private string edtPOI_reception_date_Jsonclick ;
		private string edtPOI_recipt_date_Internalname ;
		private string edtPOI_recipt_date_Jsonclick ;
		private string edtPOI_UploadFecha_Internalname ;
		private string edtPOI_UploadFecha_Jsonclick ;
		private string edtPOI_UploadHora_Internalname ;
		/// <summary>
		/// The A field for UploadHora is a string, while UploadFecha is held as DateTime. The
		/// upload date and upload time are therefore stored in separate fields of different types
		/// and must be combined explicitly wherever one value is needed.
		/// </summary>
		private string A1340POI_UploadHora ;
		private string edtPOI_UploadHora_Jsonclick ;
		private string edtPOI_vin_Internalname ;
		private string edtPOI_vin_Jsonclick ;
		private string edtPOI_customer_phone_Internalname ;
		private string edtPOI_customer_phone_Jsonclick ;
		private string edtPOI_customer_address_Internalname ;
		private string edtPOI_customer_address_Jsonclick ;
		private string edtPOI_customer_salutation_Internalname ;
		private string edtPOI_customer_salutation_Jsonclick ;
		private string edtPOI_customer_city_Internalname ;
		private string edtPOI_customer_city_Jsonclick ;
		private string edtPOI_license_plate_Internalname ;
		private string edtPOI_license_plate_Jsonclick ;
		private string edtPOI_mileage_Internalname ;
		private string edtPOI_mileage_Jsonclick ;
		private string edtPOI_brand_Internalname ;
		private string edtPOI_brand_Jsonclick ;
		private string edtPOI_first_registration_date_Internalname ;
		private string edtPOI_first_registration_date_Jsonclick ;
		private string edtPOI_model_code_Internalname ;
		private string edtPOI_model_code_Jsonclick ;
		private string edtPOI_model_designation_Internalname ;
		private string edtPOI_model_designation_Jsonclick ;
		private string edtPOI_Syvevel_TipoDocto_Internalname ;
		/// <summary>
		/// A1353POI_Syvevel_TipoDocto and, below, A1359POI_Syvevel_TipoSII are declared between
		/// control-name strings. They are data, not control names, despite their position.
		/// </summary>
		private string A1353POI_Syvevel_TipoDocto ;
		private string edtPOI_Syvevel_TipoDocto_Jsonclick ;
		private string edtPOI_Syvevel_Giro_Internalname ;
		private string edtPOI_Syvevel_Giro_Jsonclick ;
		private string edtPOI_Syvevel_CodeSII_Internalname ;
		private string edtPOI_Syvevel_CodeSII_Jsonclick ;
		private string edtPOI_Syvevel_FolioSII_Internalname ;
		private string edtPOI_Syvevel_FolioSII_Jsonclick ;
		private string edtPOI_Syvevel_FechaSII_Internalname ;
		private string edtPOI_Syvevel_FechaSII_Jsonclick ;
		private string edtPOI_Syvevel_CarAdvisor_Internalname ;
		private string edtPOI_Syvevel_CarAdvisor_Jsonclick ;
		private string edtPOI_Syvevel_TipoSII_Internalname ;
		private string A1359POI_Syvevel_TipoSII ;
		private string edtPOI_Syvevel_TipoSII_Jsonclick ;
		private string edtPOI_Syvevel_Descuento_Internalname ;
		private string edtPOI_Syvevel_Descuento_Jsonclick ;
		private string edtPOI_Syvevel_Neto_Internalname ;
		private string edtPOI_Syvevel_Neto_Jsonclick ;
		private string edtPOI_Syvevel_Bruto_Internalname ;
		private string edtPOI_Syvevel_Bruto_Jsonclick ;
		private string edtPOI_service_advisor_name_Internalname ;
		private string edtPOI_service_advisor_name_Jsonclick ;
		private string edtPOI_worker_name_Internalname ;
		private string edtPOI_worker_name_Jsonclick ;
		private string edtPOI_Labor_Internalname ;
		private string edtPOI_Labor_Jsonclick ;
		private string edtPOI_Spare_part_Internalname ;
		private string edtPOI_Spare_part_Jsonclick ;
		private string edtPOI_Spare_part_Lub_Internalname ;
		private string edtPOI_Spare_part_Lub_Jsonclick ;
		private string edtPOI_Other_Internalname ;
		private string edtPOI_Other_Jsonclick ;
		private string edtPOI_Panol_Internalname ;
		private string edtPOI_Panol_Jsonclick ;
		private string edtPOI_discount_Internalname ;
		private string edtPOI_discount_Jsonclick ;
		private string edtPOI_Neto_Internalname ;
		private string edtPOI_Neto_Jsonclick ;
		private string edtPOI_Bruto_Internalname ;
		private string edtPOI_Bruto_Jsonclick ;
		private string edtPOI_recipt_number_Internalname ;
		private string edtPOI_recipt_number_Jsonclick ;
		/// <summary>
		/// Homologado has a Jsonclick string but no enabled int. Its enabled state, if any, goes
		/// through the GXCombobox object cmbPOI_Homologado rather than an int field.
		/// </summary>
		private string cmbPOI_Homologado_Jsonclick ;
		private string edtPOI_order_type_mode_Internalname ;
		private string edtPOI_order_type_mode_Jsonclick ;
		/// <summary>
		/// Each of the three buttons has an internal name and a Jsonclick string. Only the enter
		/// and delete buttons have Enabled ints to match.
		/// </summary>
		private string bttBtntrn_enter_Internalname ;
		private string bttBtntrn_enter_Jsonclick ;
		private string bttBtntrn_cancel_Internalname ;
		private string bttBtntrn_cancel_Jsonclick ;
		private string bttBtntrn_delete_Internalname ;
		private string bttBtntrn_delete_Jsonclick ;
		/// <summary>
		/// The remaining Dvpanel_tableattributes settings are strings, which completes the panel's
		/// property set across int, string and bool fields.
		/// </summary>
		private string Dvpanel_tableattributes_Objectcall ;
		private string Dvpanel_tableattributes_Class ;
		private string Dvpanel_tableattributes_Height ;
		/// <summary>
		/// hsh and sMode128 are plain strings. sMode128 carries the 128 tag shared with RcdFound128
		/// and nIsDirty_128.
		/// </summary>
		private string hsh ;
		private string sMode128 ;
		/// <summary>
		/// sEvt, EvtGridId, EvtRowId and sEvtType are separate strings that start as null. Code
		/// reading one of them must not assume the others were filled in the same pass.
		/// </summary>
		private string sEvt ;
		private string EvtGridId ;
		private string EvtRowId ;
		private string sEvtType ;
		/// <summary>
		/// endTrnMsgTxt and endTrnMsgCod are two strings kept side by side, one for a text and one
		/// for a code.
		/// </summary>
		private string endTrnMsgTxt ;
		private string endTrnMsgCod ;
		private string sDynURL ;
		private string FormProcess ;
		private string bodyStyle ;
		/// <summary>
		/// Six attributes are held as DateTime in Z and A pairs. An unassigned DateTime field holds
		/// DateTime.MinValue rather than null, so whether the value is empty is tracked only
		/// through the matching n bool.
		/// </summary>
		private DateTime Z1373POI_order_date ;
		private DateTime Z1337POI_reception_date ;
		private DateTime Z1338POI_recipt_date ;
		private DateTime Z1339POI_UploadFecha ;
		private DateTime Z1349POI_first_registration_date ;
		private DateTime Z1357POI_Syvevel_FechaSII ;
		private DateTime A1373POI_order_date ;
		private DateTime A1337POI_reception_date ;
		private DateTime A1338POI_recipt_date ;
		private DateTime A1339POI_UploadFecha ;
		private DateTime A1349POI_first_registration_date ;
		private DateTime A1357POI_Syvevel_FechaSII ;
		/// <summary>
		/// General bool flags; each starts as false until assigned.
		/// </summary>
		private bool entryPointCalled ;
		private bool toggleJsOutput ;
		private bool wbErr ;
		/// <summary>
		/// Every attribute except the three key strings has an n-prefixed bool with the same tag.
		/// This is the only place a null value can be recorded, because value-type fields such as
		/// decimal, short, long and DateTime cannot hold null themselves. The keys 1331, 1332 and
		/// 1371 have no such flag.
		/// </summary>
		private bool n1377POI_Homologado ;
		/// <summary>
		/// The bool part of the Dvpanel_tableattributes settings, completed by Enabled, Showheader
		/// and Visible further down.
		/// </summary>
		private bool Dvpanel_tableattributes_Autowidth ;
		private bool Dvpanel_tableattributes_Autoheight ;
		private bool Dvpanel_tableattributes_Collapsible ;
		private bool Dvpanel_tableattributes_Collapsed ;
		private bool Dvpanel_tableattributes_Showcollapseicon ;
		private bool Dvpanel_tableattributes_Autoscroll ;
		private bool n1373POI_order_date ;
		private bool n1378POI_order_mode ;
		private bool n1370POI_client_number ;
		private bool n1333POI_customer_tax_number_rut ;
		private bool n1334POI_customer_first_name ;
		private bool n1335POI_customer_surname ;
		private bool n1372POI_company_name ;
		private bool n1336POI_customer_email ;
		private bool n1337POI_reception_date ;
		private bool n1338POI_recipt_date ;
		private bool n1339POI_UploadFecha ;
		private bool n1340POI_UploadHora ;
		private bool n1341POI_vin ;
		private bool n1342POI_customer_phone ;
		private bool n1343POI_customer_address ;
		private bool n1344POI_customer_salutation ;
		private bool n1345POI_customer_city ;
		private bool n1346POI_license_plate ;
		private bool n1347POI_mileage ;
		private bool n1348POI_brand ;
		private bool n1349POI_first_registration_date ;
		private bool n1350POI_model_code ;
		private bool n1351POI_model_designation ;
		private bool n1353POI_Syvevel_TipoDocto ;
		private bool n1354POI_Syvevel_Giro ;
		private bool n1355POI_Syvevel_CodeSII ;
		private bool n1356POI_Syvevel_FolioSII ;
		private bool n1357POI_Syvevel_FechaSII ;
		private bool n1358POI_Syvevel_CarAdvisor ;
		private bool n1359POI_Syvevel_TipoSII ;
		private bool n1374POI_Syvevel_Descuento ;
		private bool n1375POI_Syvevel_Neto ;
		private bool n1376POI_Syvevel_Bruto ;
		private bool n1360POI_service_advisor_name ;
		private bool n1361POI_worker_name ;
		private bool n1362POI_Labor ;
		private bool n1363POI_Spare_part ;
		private bool n1364POI_Spare_part_Lub ;
		private bool n1365POI_Other ;
		private bool n1352POI_Panol ;
		private bool n1366POI_discount ;
		private bool n1367POI_Neto ;
		private bool n1368POI_Bruto ;
		private bool n1369POI_recipt_number ;
		private bool n1379POI_order_type_mode ;
		private bool Dvpanel_tableattributes_Enabled ;
		private bool Dvpanel_tableattributes_Showheader ;
		private bool Dvpanel_tableattributes_Visible ;
		/// <summary>
		/// returnInSub and Gx_longc are standalone bools with no attribute tag.
		/// </summary>
		private bool returnInSub ;
		private bool Gx_longc ;
		/// <summary>
		/// Second copies of the three AV key strings, named with the wcpO prefix like wcpOGx_mode.
		/// </summary>
		private string wcpOAV7POI_dealer_number ;
		private string wcpOAV8POI_order_number ;
		private string wcpOAV9POI_suborder ;
		/// <summary>
		/// Z copies of the three key strings, followed by Z copies of the other string attributes.
		/// None of the keys has an n flag, unlike the rest of this block.
		/// </summary>
		private string Z1331POI_dealer_number ;
		private string Z1332POI_order_number ;
		private string Z1371POI_suborder ;
		private string Z1378POI_order_mode ;
		private string Z1370POI_client_number ;
		private string Z1333POI_customer_tax_number_rut ;
		private string Z1334POI_customer_first_name ;
		private string Z1335POI_customer_surname ;
		private string Z1372POI_company_name ;
		private string Z1336POI_customer_email ;
		private string Z1341POI_vin ;
		private string Z1342POI_customer_phone ;
		private string Z1343POI_customer_address ;
		private string Z1344POI_customer_salutation ;
		private string Z1345POI_customer_city ;
		private string Z1346POI_license_plate ;
		private string Z1347POI_mileage ;
		private string Z1348POI_brand ;
		private string Z1350POI_model_code ;
		private string Z1351POI_model_designation ;
		private string Z1354POI_Syvevel_Giro ;
		private string Z1358POI_Syvevel_CarAdvisor ;
		private string Z1360POI_service_advisor_name ;
		private string Z1361POI_worker_name ;
		private string Z1369POI_recipt_number ;
		private string Z1379POI_order_type_mode ;
		/// <summary>
		/// AV7POI_dealer_number, AV8POI_order_number and AV9POI_suborder mirror the names of the
		/// three key attributes A1331, A1332 and A1371. They are typed as string like those
		/// attributes, so values can move between them without conversion.
		/// </summary>
		private string AV7POI_dealer_number ;
		private string AV8POI_order_number ;
		private string AV9POI_suborder ;
		/// <summary>
		/// A copies of the key strings, followed by the other string attributes in the same order
		/// as the Z block above.
		/// </summary>
		private string A1331POI_dealer_number ;
		private string A1332POI_order_number ;
		private string A1371POI_suborder ;
		private string A1378POI_order_mode ;
		private string A1370POI_client_number ;
		private string A1333POI_customer_tax_number_rut ;
		private string A1334POI_customer_first_name ;
		private string A1335POI_customer_surname ;
		private string A1372POI_company_name ;
		private string A1336POI_customer_email ;
		private string A1341POI_vin ;
		private string A1342POI_customer_phone ;
		private string A1343POI_customer_address ;
		private string A1344POI_customer_salutation ;
		private string A1345POI_customer_city ;
		private string A1346POI_license_plate ;
		private string A1347POI_mileage ;
		private string A1348POI_brand ;
		private string A1350POI_model_code ;
		private string A1351POI_model_designation ;
		private string A1354POI_Syvevel_Giro ;
		private string A1358POI_Syvevel_CarAdvisor ;
		private string A1360POI_service_advisor_name ;
		private string A1361POI_worker_name ;
		private string A1369POI_recipt_number ;
		private string A1379POI_order_type_mode ;
		/// <summary>
		/// AV14WebSession is typed as the GeneXus IGxSession interface. Session access is available
		/// because the class implements IRequiresSessionState.
		/// </summary>
		private GeneXus.Http.IGxSession AV14WebSession ;
		/// <summary>
		/// forbiddenHiddens is of type GeneXus.Utils.PrireNor and starts as null until assigned.
		/// </summary>
		private GeneXus.Utils.PrireNor forbiddenHiddens ;
		/// <summary>
		/// ucDvpanel_tableattributes is the user control whose settings are held in the
		/// Dvpanel_tableattributes fields above.
		/// </summary>
		private GeneXus.WebControls.GXUserControl ucDvpanel_tableattributes ;
		/// <summary>
		/// There are five IGxDataStore fields (dsSytaVia, dsAzure, dsActa, dsGAM, dsDefault). They
		/// match one for one by name the five IDataStoreProvider fields pr_sytavia, pr_azure,
		/// pr_acta, pr_gam and pr_default, so a new store needs both a ds and a pr field.
		/// </summary>
		private GeneXus.Data.IGxDataStore dsSytaVia ;
		private GeneXus.Data.IGxDataStore dsAzure ;
		private GeneXus.Data.IGxDataStore dsActa ;
		private GeneXus.Data.IGxDataStore dsGAM ;
		private GeneXus.Data.IGxDataStore dsDefault ;
		/// <summary>
		/// cmbPOI_Homologado is the combo box for the short attribute Homologado, whose A, Z and n
		/// fields and array entries are all typed short or bool.
		/// </summary>
		private GeneXus.WebControls.GXCombobox cmbPOI_Homologado ;
		/// <summary>
		/// pr_default is declared apart from the other four providers, which appear after the
		/// T001Q11 arrays; it pairs with dsDefault.
		/// </summary>
		private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
		/// <summary>
		/// The T001Q4 arrays hold a full row: the three key strings, then a value array and a bool
		/// n array for each other attribute. T001Q3 and T001Q2 have the same attribute list and
		/// types. A value array and its n array belong together, and a new attribute must be added
		/// to all three sets and to the A, Z and n fields.
		/// </summary>
		private string[] T001Q4_A1331POI_dealer_number ;
		private string[] T001Q4_A1332POI_order_number ;
		private string[] T001Q4_A1371POI_suborder ;
		private DateTime[] T001Q4_A1373POI_order_date ;
		private bool[] T001Q4_n1373POI_order_date ;
		private string[] T001Q4_A1378POI_order_mode ;
		private bool[] T001Q4_n1378POI_order_mode ;
		private string[] T001Q4_A1370POI_client_number ;
		private bool[] T001Q4_n1370POI_client_number ;
		private string[] T001Q4_A1333POI_customer_tax_number_rut ;
		private bool[] T001Q4_n1333POI_customer_tax_number_rut ;
		private string[] T001Q4_A1334POI_customer_first_name ;
		private bool[] T001Q4_n1334POI_customer_first_name ;
		private string[] T001Q4_A1335POI_customer_surname ;
		private bool[] T001Q4_n1335POI_customer_surname ;
		private string[] T001Q4_A1372POI_company_name ;
		private bool[] T001Q4_n1372POI_company_name ;
		private string[] T001Q4_A1336POI_customer_email ;
		private bool[] T001Q4_n1336POI_customer_email ;
		private DateTime[] T001Q4_A1337POI_reception_date ;
		private bool[] T001Q4_n1337POI_reception_date ;
		private DateTime[] T001Q4_A1338POI_recipt_date ;
		private bool[] T001Q4_n1338POI_recipt_date ;
		private DateTime[] T001Q4_A1339POI_UploadFecha ;
		private bool[] T001Q4_n1339POI_UploadFecha ;
		private string[] T001Q4_A1340POI_UploadHora ;
		private bool[] T001Q4_n1340POI_UploadHora ;
		private string[] T001Q4_A1341POI_vin ;
		private bool[] T001Q4_n1341POI_vin ;
		private string[] T001Q4_A1342POI_customer_phone ;
		private bool[] T001Q4_n1342POI_customer_phone ;
		private string[] T001Q4_A1343POI_customer_address ;
		private bool[] T001Q4_n1343POI_customer_address ;
		private string[] T001Q4_A1344POI_customer_salutation ;
		private bool[] T001Q4_n1344POI_customer_salutation ;
		private string[] T001Q4_A1345POI_customer_city ;
		private bool[] T001Q4_n1345POI_customer_city ;
		private string[] T001Q4_A1346POI_license_plate ;
		private bool[] T001Q4_n1346POI_license_plate ;
		private string[] T001Q4_A1347POI_mileage ;
		private bool[] T001Q4_n1347POI_mileage ;
		private string[] T001Q4_A1348POI_brand ;
		private bool[] T001Q4_n1348POI_brand ;
		private DateTime[] T001Q4_A1349POI_first_registration_date ;
		private bool[] T001Q4_n1349POI_first_registration_date ;
		private string[] T001Q4_A1350POI_model_code ;
		private bool[] T001Q4_n1350POI_model_code ;
		private string[] T001Q4_A1351POI_model_designation ;
		private bool[] T001Q4_n1351POI_model_designation ;
		private string[] T001Q4_A1353POI_Syvevel_TipoDocto ;
		private bool[] T001Q4_n1353POI_Syvevel_TipoDocto ;
		private string[] T001Q4_A1354POI_Syvevel_Giro ;
		private bool[] T001Q4_n1354POI_Syvevel_Giro ;
		private short[] T001Q4_A1355POI_Syvevel_CodeSII ;
		private bool[] T001Q4_n1355POI_Syvevel_CodeSII ;
		private long[] T001Q4_A1356POI_Syvevel_FolioSII ;
		private bool[] T001Q4_n1356POI_Syvevel_FolioSII ;
		private DateTime[] T001Q4_A1357POI_Syvevel_FechaSII ;
		private bool[] T001Q4_n1357POI_Syvevel_FechaSII ;
		private string[] T001Q4_A1358POI_Syvevel_CarAdvisor ;
		private bool[] T001Q4_n1358POI_Syvevel_CarAdvisor ;
		private string[] T001Q4_A1359POI_Syvevel_TipoSII ;
		private bool[] T001Q4_n1359POI_Syvevel_TipoSII ;
		private decimal[] T001Q4_A1374POI_Syvevel_Descuento ;
		private bool[] T001Q4_n1374POI_Syvevel_Descuento ;
		private decimal[] T001Q4_A1375POI_Syvevel_Neto ;
		private bool[] T001Q4_n1375POI_Syvevel_Neto ;
		private decimal[] T001Q4_A1376POI_Syvevel_Bruto ;
		private bool[] T001Q4_n1376POI_Syvevel_Bruto ;
		private string[] T001Q4_A1360POI_service_advisor_name ;
		private bool[] T001Q4_n1360POI_service_advisor_name ;
		private string[] T001Q4_A1361POI_worker_name ;
		private bool[] T001Q4_n1361POI_worker_name ;
		private decimal[] T001Q4_A1362POI_Labor ;
		private bool[] T001Q4_n1362POI_Labor ;
		private decimal[] T001Q4_A1363POI_Spare_part ;
		private bool[] T001Q4_n1363POI_Spare_part ;
		private decimal[] T001Q4_A1364POI_Spare_part_Lub ;
		private bool[] T001Q4_n1364POI_Spare_part_Lub ;
		private decimal[] T001Q4_A1365POI_Other ;
		private bool[] T001Q4_n1365POI_Other ;
		private decimal[] T001Q4_A1352POI_Panol ;
		private bool[] T001Q4_n1352POI_Panol ;
		private decimal[] T001Q4_A1366POI_discount ;
		private bool[] T001Q4_n1366POI_discount ;
		private decimal[] T001Q4_A1367POI_Neto ;
		private bool[] T001Q4_n1367POI_Neto ;
		private decimal[] T001Q4_A1368POI_Bruto ;
		private bool[] T001Q4_n1368POI_Bruto ;
		private string[] T001Q4_A1369POI_recipt_number ;
		private bool[] T001Q4_n1369POI_recipt_number ;
		private short[] T001Q4_A1377POI_Homologado ;
		private bool[] T001Q4_n1377POI_Homologado ;
		private string[] T001Q4_A1379POI_order_type_mode ;
		private bool[] T001Q4_n1379POI_order_type_mode ;
		/// <summary>
		/// T001Q5 holds only the three key strings, with no other attributes and no n arrays.
		/// </summary>
		private string[] T001Q5_A1331POI_dealer_number ;
		private string[] T001Q5_A1332POI_order_number ;
		private string[] T001Q5_A1371POI_suborder ;
		/// <summary>
		/// T001Q3 has the same shape as T001Q4: keys first, then value and n arrays per attribute
		/// in the same order. Until assigned, these arrays are null and indexing them throws a
		/// NullReferenceException.
		/// </summary>
		private string[] T001Q3_A1331POI_dealer_number ;
		private string[] T001Q3_A1332POI_order_number ;
		private string[] T001Q3_A1371POI_suborder ;
		private DateTime[] T001Q3_A1373POI_order_date ;
		private bool[] T001Q3_n1373POI_order_date ;
		private string[] T001Q3_A1378POI_order_mode ;
		private bool[] T001Q3_n1378POI_order_mode ;
		private string[] T001Q3_A1370POI_client_number ;
		private bool[] T001Q3_n1370POI_client_number ;
		private string[] T001Q3_A1333POI_customer_tax_number_rut ;
		private bool[] T001Q3_n1333POI_customer_tax_number_rut ;
		private string[] T001Q3_A1334POI_customer_first_name ;
		private bool[] T001Q3_n1334POI_customer_first_name ;
		private string[] T001Q3_A1335POI_customer_surname ;
		private bool[] T001Q3_n1335POI_customer_surname ;
		private string[] T001Q3_A1372POI_company_name ;
		private bool[] T001Q3_n1372POI_company_name ;
		private string[] T001Q3_A1336POI_customer_email ;
		private bool[] T001Q3_n1336POI_customer_email ;
		private DateTime[] T001Q3_A1337POI_reception_date ;
		private bool[] T001Q3_n1337POI_reception_date ;
		private DateTime[] T001Q3_A1338POI_recipt_date ;
		private bool[] T001Q3_n1338POI_recipt_date ;
		private DateTime[] T001Q3_A1339POI_UploadFecha ;
		private bool[] T001Q3_n1339POI_UploadFecha ;
		private string[] T001Q3_A1340POI_UploadHora ;
		private bool[] T001Q3_n1340POI_UploadHora ;
		private string[] T001Q3_A1341POI_vin ;
		private bool[] T001Q3_n1341POI_vin ;
		private string[] T001Q3_A1342POI_customer_phone ;
		private bool[] T001Q3_n1342POI_customer_phone ;
		private string[] T001Q3_A1343POI_customer_address ;
		private bool[] T001Q3_n1343POI_customer_address ;
		private string[] T001Q3_A1344POI_customer_salutation ;
		private bool[] T001Q3_n1344POI_customer_salutation ;
		private string[] T001Q3_A1345POI_customer_city ;
		private bool[] T001Q3_n1345POI_customer_city ;
		private string[] T001Q3_A1346POI_license_plate ;
		private bool[] T001Q3_n1346POI_license_plate ;
		private string[] T001Q3_A1347POI_mileage ;
		private bool[] T001Q3_n1347POI_mileage ;
		private string[] T001Q3_A1348POI_brand ;
		private bool[] T001Q3_n1348POI_brand ;
		private DateTime[] T001Q3_A1349POI_first_registration_date ;
		private bool[] T001Q3_n1349POI_first_registration_date ;
		private string[] T001Q3_A1350POI_model_code ;
		private bool[] T001Q3_n1350POI_model_code ;
		private string[] T001Q3_A1351POI_model_designation ;
		private bool[] T001Q3_n1351POI_model_designation ;
		private string[] T001Q3_A1353POI_Syvevel_TipoDocto ;
		private bool[] T001Q3_n1353POI_Syvevel_TipoDocto ;
		private string[] T001Q3_A1354POI_Syvevel_Giro ;
		private bool[] T001Q3_n1354POI_Syvevel_Giro ;
		private short[] T001Q3_A1355POI_Syvevel_CodeSII ;
		private bool[] T001Q3_n1355POI_Syvevel_CodeSII ;
		private long[] T001Q3_A1356POI_Syvevel_FolioSII ;
		private bool[] T001Q3_n1356POI_Syvevel_FolioSII ;
		private DateTime[] T001Q3_A1357POI_Syvevel_FechaSII ;
		private bool[] T001Q3_n1357POI_Syvevel_FechaSII ;
		private string[] T001Q3_A1358POI_Syvevel_CarAdvisor ;
		private bool[] T001Q3_n1358POI_Syvevel_CarAdvisor ;
		private string[] T001Q3_A1359POI_Syvevel_TipoSII ;
		private bool[] T001Q3_n1359POI_Syvevel_TipoSII ;
		private decimal[] T001Q3_A1374POI_Syvevel_Descuento ;
		private bool[] T001Q3_n1374POI_Syvevel_Descuento ;
		private decimal[] T001Q3_A1375POI_Syvevel_Neto ;
		private bool[] T001Q3_n1375POI_Syvevel_Neto ;
		private decimal[] T001Q3_A1376POI_Syvevel_Bruto ;
		private bool[] T001Q3_n1376POI_Syvevel_Bruto ;
		private string[] T001Q3_A1360POI_service_advisor_name ;
		private bool[] T001Q3_n1360POI_service_advisor_name ;
		private string[] T001Q3_A1361POI_worker_name ;
		private bool[] T001Q3_n1361POI_worker_name ;
		private decimal[] T001Q3_A1362POI_Labor ;
		private bool[] T001Q3_n1362POI_Labor ;
		private decimal[] T001Q3_A1363POI_Spare_part ;
		private bool[] T001Q3_n1363POI_Spare_part ;
		private decimal[] T001Q3_A1364POI_Spare_part_Lub ;
		private bool[] T001Q3_n1364POI_Spare_part_Lub ;
		private decimal[] T001Q3_A1365POI_Other ;
		private bool[] T001Q3_n1365POI_Other ;
		private decimal[] T001Q3_A1352POI_Panol ;
		private bool[] T001Q3_n1352POI_Panol ;
		private decimal[] T001Q3_A1366POI_discount ;
		private bool[] T001Q3_n1366POI_discount ;
		private decimal[] T001Q3_A1367POI_Neto ;
		private bool[] T001Q3_n1367POI_Neto ;
		private decimal[] T001Q3_A1368POI_Bruto ;
		private bool[] T001Q3_n1368POI_Bruto ;
		private string[] T001Q3_A1369POI_recipt_number ;
		private bool[] T001Q3_n1369POI_recipt_number ;
		private short[] T001Q3_A1377POI_Homologado ;
		private bool[] T001Q3_n1377POI_Homologado ;
		private string[] T001Q3_A1379POI_order_type_mode ;
		private bool[] T001Q3_n1379POI_order_type_mode ;
		/// <summary>
		/// T001Q6 and T001Q7 each hold only the three key strings, like T001Q5.
		/// </summary>
		private string[] T001Q6_A1331POI_dealer_number ;
		private string[] T001Q6_A1332POI_order_number ;
		private string[] T001Q6_A1371POI_suborder ;
		private string[] T001Q7_A1331POI_dealer_number ;
		private string[] T001Q7_A1332POI_order_number ;
		private string[] T001Q7_A1371POI_suborder ;
		/// <summary>
		/// T001Q2 is the third full-row array set, matching T001Q3 and T001Q4 attribute for
		/// attribute and type for type.
		/// </summary>
		private string[] T001Q2_A1331POI_dealer_number ;
		private string[] T001Q2_A1332POI_order_number ;
		private string[] T001Q2_A1371POI_suborder ;
		private DateTime[] T001Q2_A1373POI_order_date ;
		private bool[] T001Q2_n1373POI_order_date ;
		private string[] T001Q2_A1378POI_order_mode ;
		private bool[] T001Q2_n1378POI_order_mode ;
		private string[] T001Q2_A1370POI_client_number ;
		private bool[] T001Q2_n1370POI_client_number ;
		private string[] T001Q2_A1333POI_customer_tax_number_rut ;
		private bool[] T001Q2_n1333POI_customer_tax_number_rut ;
		private string[] T001Q2_A1334POI_customer_first_name ;
		private bool[] T001Q2_n1334POI_customer_first_name ;
		private string[] T001Q2_A1335POI_customer_surname ;
		private bool[] T001Q2_n1335POI_customer_surname ;
		private string[] T001Q2_A1372POI_company_name ;
		private bool[] T001Q2_n1372POI_company_name ;
		private string[] T001Q2_A1336POI_customer_email ;
		private bool[] T001Q2_n1336POI_customer_email ;
		private DateTime[] T001Q2_A1337POI_reception_date ;
		private bool[] T001Q2_n1337POI_reception_date ;
		private DateTime[] T001Q2_A1338POI_recipt_date ;
		private bool[] T001Q2_n1338POI_recipt_date ;
		private DateTime[] T001Q2_A1339POI_UploadFecha ;
		private bool[] T001Q2_n1339POI_UploadFecha ;
		private string[] T001Q2_A1340POI_UploadHora ;
		private bool[] T001Q2_n1340POI_UploadHora ;
		private string[] T001Q2_A1341POI_vin ;
		private bool[] T001Q2_n1341POI_vin ;
		private string[] T001Q2_A1342POI_customer_phone ;
		private bool[] T001Q2_n1342POI_customer_phone ;
		private string[] T001Q2_A1343POI_customer_address ;
		private bool[] T001Q2_n1343POI_customer_address ;
		private string[] T001Q2_A1344POI_customer_salutation ;
		private bool[] T001Q2_n1344POI_customer_salutation ;
		private string[] T001Q2_A1345POI_customer_city ;
		private bool[] T001Q2_n1345POI_customer_city ;
		private string[] T001Q2_A1346POI_license_plate ;
		private bool[] T001Q2_n1346POI_license_plate ;
		private string[] T001Q2_A1347POI_mileage ;
		private bool[] T001Q2_n1347POI_mileage ;
		private string[] T001Q2_A1348POI_brand ;
		private bool[] T001Q2_n1348POI_brand ;
		private DateTime[] T001Q2_A1349POI_first_registration_date ;
		private bool[] T001Q2_n1349POI_first_registration_date ;
		private string[] T001Q2_A1350POI_model_code ;
		private bool[] T001Q2_n1350POI_model_code ;
		private string[] T001Q2_A1351POI_model_designation ;
		private bool[] T001Q2_n1351POI_model_designation ;
		private string[] T001Q2_A1353POI_Syvevel_TipoDocto ;
		private bool[] T001Q2_n1353POI_Syvevel_TipoDocto ;
		private string[] T001Q2_A1354POI_Syvevel_Giro ;
		private bool[] T001Q2_n1354POI_Syvevel_Giro ;
		private short[] T001Q2_A1355POI_Syvevel_CodeSII ;
		private bool[] T001Q2_n1355POI_Syvevel_CodeSII ;
		private long[] T001Q2_A1356POI_Syvevel_FolioSII ;
		private bool[] T001Q2_n1356POI_Syvevel_FolioSII ;
		private DateTime[] T001Q2_A1357POI_Syvevel_FechaSII ;
		private bool[] T001Q2_n1357POI_Syvevel_FechaSII ;
		private string[] T001Q2_A1358POI_Syvevel_CarAdvisor ;
		private bool[] T001Q2_n1358POI_Syvevel_CarAdvisor ;
		private string[] T001Q2_A1359POI_Syvevel_TipoSII ;
		private bool[] T001Q2_n1359POI_Syvevel_TipoSII ;
		private decimal[] T001Q2_A1374POI_Syvevel_Descuento ;
		private bool[] T001Q2_n1374POI_Syvevel_Descuento ;
		private decimal[] T001Q2_A1375POI_Syvevel_Neto ;
		private bool[] T001Q2_n1375POI_Syvevel_Neto ;
		private decimal[] T001Q2_A1376POI_Syvevel_Bruto ;
		private bool[] T001Q2_n1376POI_Syvevel_Bruto ;
		private string[] T001Q2_A1360POI_service_advisor_name ;
		private bool[] T001Q2_n1360POI_service_advisor_name ;
		private string[] T001Q2_A1361POI_worker_name ;
		private bool[] T001Q2_n1361POI_worker_name ;
		private decimal[] T001Q2_A1362POI_Labor ;
		private bool[] T001Q2_n1362POI_Labor ;
		private decimal[] T001Q2_A1363POI_Spare_part ;
		private bool[] T001Q2_n1363POI_Spare_part ;
		private decimal[] T001Q2_A1364POI_Spare_part_Lub ;
		private bool[] T001Q2_n1364POI_Spare_part_Lub ;
		private decimal[] T001Q2_A1365POI_Other ;
		private bool[] T001Q2_n1365POI_Other ;
		private decimal[] T001Q2_A1352POI_Panol ;
		private bool[] T001Q2_n1352POI_Panol ;
		private decimal[] T001Q2_A1366POI_discount ;
		private bool[] T001Q2_n1366POI_discount ;
		private decimal[] T001Q2_A1367POI_Neto ;
		private bool[] T001Q2_n1367POI_Neto ;
		private decimal[] T001Q2_A1368POI_Bruto ;
		private bool[] T001Q2_n1368POI_Bruto ;
		private string[] T001Q2_A1369POI_recipt_number ;
		private bool[] T001Q2_n1369POI_recipt_number ;
		private short[] T001Q2_A1377POI_Homologado ;
		private bool[] T001Q2_n1377POI_Homologado ;
		private string[] T001Q2_A1379POI_order_type_mode ;
		private bool[] T001Q2_n1379POI_order_type_mode ;
		/// <summary>
		/// T001Q11 is the fourth key-only array set, holding the three key strings.
		/// </summary>
		private string[] T001Q11_A1331POI_dealer_number ;
		private string[] T001Q11_A1332POI_order_number ;
		private string[] T001Q11_A1371POI_suborder ;
		/// <summary>
		/// The four named providers that pair with dsSytaVia, dsAzure, dsActa and dsGAM; with
		/// pr_default they make five.
		/// </summary>
		private GeneXus.Data.NTier.IDataStoreProvider pr_sytavia ;
		private GeneXus.Data.NTier.IDataStoreProvider pr_azure ;
		private GeneXus.Data.NTier.IDataStoreProvider pr_acta ;
		private GeneXus.Data.NTier.IDataStoreProvider pr_gam ;
		/// <summary>
		/// Form is the GXWebForm for this data area.
		/// </summary>
		private GeneXus.Http.GXWebForm Form ;
		/// <summary>
		/// AV10WWPContext and AV13TrnContext are typed from the wwpbaseobjects namespace and are
		/// null until assigned.
		/// </summary>
		private GeneXus.Programs.wwpbaseobjects.SdtWWPContext AV10WWPContext ;
		private GeneXus.Programs.wwpbaseobjects.SdtWWPTransactionContext AV13TrnContext ;
	}
}
