/*
 * Resets the session view page's state to empty defaults: text fields become empty strings, date
 * fields become DateTime.MinValue, and the security objects, typed collections, grid parts, form
 * and window holder are built fresh against the current context. It then sets each listed edit
 * field, combo box and checkbox to disabled (Enabled 0), so the session, device, user and token
 * values the page shows cannot be edited there.
 */
using System;
using System.Web;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Base;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus.Programs.genexussecurity;
using System.Web.UI;
namespace GeneXus.Security.Backend
{
	public partial class gam_sessionview : GeneXus.Http.GXDataArea ,System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Overrides the base data area's initialize step and only assigns fields, so running it
		/// again replaces whatever they held with these defaults.
		/// </summary>
		public override void initialize( )
		{
			// Text fields start as empty strings rather than null, so code that compares or
			// appends them needs no null guard.
			wcpOAV45GAMSessionToken = "";
			gxfirstwebparm = "";
			AV56ParentToken = "";
			AV57Token = "";
			sDynURL = "";
			FormProcess = "";
			bodyStyle = "";
			GXKey = "";
			forbiddenHiddens = new PrireNor();
			GX_FocusControl = "";
			Form = new GXWebForm();
			sPrefix = "";
			lblGam_headerentry_title_Jsonclick = "";
			lblGam_headerentry_txtstatus_Jsonclick = "";
			lbllbl31_Jsonclick = "";
			lbllbl33_Jsonclick = "";
			lblBtnchildren_Jsonclick = "";
			lblBtnviewlog_Jsonclick = "";
			lblBtnkill_Jsonclick = "";
			lblTblgeneral_tbtitlegeneral_Jsonclick = "";
			TempTags = "";
			AV66RepositoryDsc = "";
			// DateTime.MinValue stands for "no date" in this method, and every date field gets it,
			// for example the login, last access, device ended and token expiry dates.
			AV12Date = (DateTime)(DateTime.MinValue);
			AV6GAMInitialURL = "";
			AV30GAMInitialIPAddress = "";
			lblTxtinitialproperties_Jsonclick = "";
			// The grid container and the GAM objects below are given the page context. The form,
			// row, column and window objects are built without arguments.
			GridinitialpropertiesContainer = new GXWebGrid( context);
			sStyleString = "";
			ClassString = "";
			StyleString = "";
			AV46GAMSSORestToken = "";
			AV9ApplicationGUID = "";
			AV7ApplicationClientID = "";
			AV11ApplicationName = "";
			AV8ApplicationDescription = "";
			lblTblsecurity_tbtitlegeneral_Jsonclick = "";
			AV53LoginDate = (DateTime)(DateTime.MinValue);
			AV5GAMDeviceId = "";
			AV13DeviceUserName = "";
			AV21GAMDeviceLastAccessDate = (DateTime)(DateTime.MinValue);
			AV22GAMDeviceLastAccessURL = "";
			AV20GAMDeviceEndedDate = (DateTime)(DateTime.MinValue);
			AV17GAMAuthenticationTypeName = "";
			AV52Login = "";
			AV62UserGUID = "";
			AV64UserName = "";
			AV59UserEmail = "";
			AV60UserExternalID = "";
			AV14FirstName = "";
			AV51LastName = "";
			bttBtnloginretries_Jsonclick = "";
			AV33GAMLastAccessDate = (DateTime)(DateTime.MinValue);
			AV34GAMLastAccessURL = "";
			AV24GAMEndedDate = (DateTime)(DateTime.MinValue);
			bttTblsecurityfooter_btnshowhide_Jsonclick = "";
			lblTxtadvinfo_Jsonclick = "";
			imgImgexpcolladvanceinfo_gximage = "";
			sImgUrl = "";
			AV16GAMApplicationData = "";
			AV43GAMSessionScopes = "";
			AV41GAMSessionExpiresDate = (DateTime)(DateTime.MinValue);
			AV39GAMRefreshToken = "";
			AV27GAMExternalToken = "";
			AV28GAMExternalTokenExpires = (DateTime)(DateTime.MinValue);
			AV26GAMExternalRefreshToken = "";
			AV29GAMIdToken = "";
			WebComp_Wcmessages_Component = "";
			OldWcmessages = "";
			sEvt = "";
			EvtGridId = "";
			EvtRowId = "";
			sEvtType = "";
			AV36GAMPropertyID = "";
			AV37GAMPropertyToken = "";
			AV38GAMPropertyValue = "";
			hsh = "";
			// Repository, session log, application and user objects are created here so they are
			// non-null before anything reads or fills them.
			AV40GAMRepository = new SdtGAMRepository(context);
			AV42GAMSessionLog = new SdtGAMSessionLog(context);
			// Each typed collection gets the context, the full name of its element type as a
			// string, and this page's namespace. Error, initial property and login retry lists are
			// set up this way.
			AV25GAMErrorCollection = new GXExternalCollection<SdtGAMError>( context, "GeneXus.Programs.genexussecurity.SdtGAMError", "GeneXus.Security.Backend");
			AV31GAMInitialProperties = new GXExternalCollection<SdtGAMProperty>( context, "GeneXus.Programs.genexussecurity.SdtGAMProperty", "GeneXus.Security.Backend");
			AV35GAMProperty = new SdtGAMProperty(context);
			GridinitialpropertiesRow = new GXWebRow();
			AV65Window = new GXWindow();
			AV15GAMApplication = new SdtGAMApplication(context);
			AV50GAMUser = new SdtGAMUser(context);
			AV61UserFirstName = "";
			AV63UserLastName = "";
			AV54LoginRetries = new GXExternalCollection<SdtGAMSessionLogLoginRetry>( context, "GeneXus.Programs.genexussecurity.SdtGAMSessionLogLoginRetry", "GeneXus.Security.Backend");
			lblGam_headerentry_txtback_Jsonclick = "";
			// Two separate message lists are created, so the back and local message sets never
			// share one instance.
			BackMsgLst = new GeneXus.Application.msglist();
			LclMsgLst = new GeneXus.Application.msglist();
			subGridinitialproperties_Linesclass = "";
			ROClassString = "";
			GridinitialpropertiesColumn = new GXWebColumn();
			// The messages slot starts as a GXNullWebComponent, and its component name and
			// previous name (OldWcmessages) are both empty.
			WebComp_Wcmessages = new GeneXus.Http.GXNullWebComponent();
			// Edit fields are disabled through their own integer flags. Combo boxes and
			// checkboxes, such as cmbavType, are disabled through their Enabled property instead.
			edtavRepositorydsc_Enabled = 0;
			edtavDate_Enabled = 0;
			edtavToken_Enabled = 0;
			cmbavType.Enabled = 0;
			edtavGamsessiontimeout_Enabled = 0;
			edtavGaminitialurl_Enabled = 0;
			edtavGaminitialipaddress_Enabled = 0;
			edtavGampropertyid_Enabled = 0;
			edtavGampropertytoken_Enabled = 0;
			edtavGampropertyvalue_Enabled = 0;
			cmbavGambrowserid.Enabled = 0;
			edtavParenttoken_Enabled = 0;
			edtavGamssoresttoken_Enabled = 0;
			edtavApplicationid_Enabled = 0;
			edtavApplicationguid_Enabled = 0;
			edtavApplicationclientid_Enabled = 0;
			edtavApplicationname_Enabled = 0;
			edtavApplicationdescription_Enabled = 0;
			chkavGamisanonymous.Enabled = 0;
			edtavLogindate_Enabled = 0;
			edtavGamdeviceid_Enabled = 0;
			edtavDeviceusername_Enabled = 0;
			edtavGamdevicelastaccessdate_Enabled = 0;
			edtavGamdevicelastaccessurl_Enabled = 0;
			edtavGamdeviceendeddate_Enabled = 0;
			chkavGamdeviceendedbyotherlogin.Enabled = 0;
			edtavGamauthenticationtypename_Enabled = 0;
			edtavLogin_Enabled = 0;
			edtavUserguid_Enabled = 0;
			edtavUsername_Enabled = 0;
			edtavUseremail_Enabled = 0;
			edtavUserexternalid_Enabled = 0;
			edtavFirstname_Enabled = 0;
			edtavLastname_Enabled = 0;
			edtavLoginretriescount_Enabled = 0;
			edtavGamlastaccessdate_Enabled = 0;
			edtavGamlastaccessurl_Enabled = 0;
			edtavGamendeddate_Enabled = 0;
			chkavGamendedbyotherlogin.Enabled = 0;
			edtavGamapplicationdata_Enabled = 0;
			edtavGamsessionscopes_Enabled = 0;
			edtavGamtokenexpires_Enabled = 0;
			edtavGamsessionexpiresdate_Enabled = 0;
			edtavGamrefreshtoken_Enabled = 0;
			edtavGamtokenmaximumrenovations_Enabled = 0;
			edtavGamexternaltoken_Enabled = 0;
			edtavGamexternaltokenexpires_Enabled = 0;
			edtavGamexternalrefreshtoken_Enabled = 0;
			edtavGamidtoken_Enabled = 0;
		}
	}
}
