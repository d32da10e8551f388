/*
 * Exposes one group of public properties on the repository transaction object. Each is a typed
 * read/write wrapper over a private backing field whose name ends in _Z, paired with a SetNull and
 * an IsNull method. The XmlElement and SoapElement attributes give each wrapper a fixed external
 * element name, so XmlSerializer and SOAP encoding read and write these values through the
 * properties. SetNull puts a field back to its type's default: an empty string, false, zero or
 * DateTime.MinValue. Each IsNull method here ignores its field and returns false. The creation
 * date is the one member with extra logic, mapping DateTime.MinValue to and from a null element.
 */
using System;
using System.Xml.Serialization;
using System.Xml;
using System.ServiceModel;
using GeneXus.Utils;
namespace Jalnora.Security.API
{
	[XmlInclude(typeof(SdtRepository_Property))]
	[XmlInclude(typeof(SdtRepository_Numerator))]
	[XmlInclude(typeof(SdtRepository_Language))]
	public partial class SdtRepository : GxSilentTrnSdt, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// The ElementName string is the name used in XML and SOAP. Renaming the C# property leaves
		/// the wire format alone, but changing this string breaks any client or stored document
		/// that uses the old name. The accessors pass values straight through with no trimming,
		/// length check or null guard.
		/// </summary>
		[XmlElement(ElementName="RepUpg_Z")]
		[SoapElement(ElementName="RepUpg_Z")]
		public  String gxTpr_Repupg_Z
		{
			get {
				return gxTv_SdtRepository_Repupg_Z ;
			}
			set {
				gxTv_SdtRepository_Repupg_Z = value;
			}
		}

		/// <summary>
		/// Resets the field to an empty string rather than null. After this call the getter returns
		/// "" and XmlSerializer writes an empty element, not an omitted one.
		/// </summary>
		public void gxTv_SdtRepository_Repupg_Z_SetNull()
		{
			gxTv_SdtRepository_Repupg_Z = "";
			return  ;
		}

		/// <summary>
		/// Returns false whatever the field holds, even right after SetNull. A caller cannot use it
		/// to tell a reset value from a set one, and the same holds for every IsNull method in this
		/// file.
		/// </summary>
		public bool gxTv_SdtRepository_Repupg_Z_IsNull()
		{
			return false ;
		}

		/// <summary>
		/// Same pass-through string pattern as the property above. Assigning null stores null,
		/// while SetNull stores "", so the two ways of clearing it differ in what the getter later
		/// returns.
		/// </summary>
		[XmlElement(ElementName="RepNameSpace_Z")]
		[SoapElement(ElementName="RepNameSpace_Z")]
		public  String gxTpr_Repnamespace_Z
		{
			get {
				return gxTv_SdtRepository_Repnamespace_Z ;
			}
			set {
				gxTv_SdtRepository_Repnamespace_Z = value;
			}
		}

		public void gxTv_SdtRepository_Repnamespace_Z_SetNull()
		{
			gxTv_SdtRepository_Repnamespace_Z = "";
			return  ;
		}

		public bool gxTv_SdtRepository_Repnamespace_Z_IsNull()
		{
			return false ;
		}

		[XmlElement(ElementName="RepName_Z")]
		[SoapElement(ElementName="RepName_Z")]
		public  String gxTpr_Repname_Z
		{
			get {
				return gxTv_SdtRepository_Repname_Z ;
			}
			set {
				gxTv_SdtRepository_Repname_Z = value;
			}
		}

		public void gxTv_SdtRepository_Repname_Z_SetNull()
		{
			gxTv_SdtRepository_Repname_Z = "";
			return  ;
		}

		public bool gxTv_SdtRepository_Repname_Z_IsNull()
		{
			return false ;
		}

		/// <summary>
		/// Plain string wrapper. No length limit is enforced here, so any limit on this value has
		/// to be checked by the caller or elsewhere before saving.
		/// </summary>
		[XmlElement(ElementName="RepDsc_Z")]
		[SoapElement(ElementName="RepDsc_Z")]
		public  String gxTpr_Repdsc_Z
		{
			get {
				return gxTv_SdtRepository_Repdsc_Z ;
			}
			set {
				gxTv_SdtRepository_Repdsc_Z = value;
			}
		}

		public void gxTv_SdtRepository_Repdsc_Z_SetNull()
		{
			gxTv_SdtRepository_Repdsc_Z = "";
			return  ;
		}

		public bool gxTv_SdtRepository_Repdsc_Z_IsNull()
		{
			return false ;
		}

		[XmlElement(ElementName="RepDefAutTypeName_Z")]
		[SoapElement(ElementName="RepDefAutTypeName_Z")]
		public  String gxTpr_Repdefauttypename_Z
		{
			get {
				return gxTv_SdtRepository_Repdefauttypename_Z ;
			}
			set {
				gxTv_SdtRepository_Repdefauttypename_Z = value;
			}
		}

		public void gxTv_SdtRepository_Repdefauttypename_Z_SetNull()
		{
			gxTv_SdtRepository_Repdefauttypename_Z = "";
			return  ;
		}

		public bool gxTv_SdtRepository_Repdefauttypename_Z_IsNull()
		{
			return false ;
		}

		[XmlElement(ElementName="RepUserIdentification_Z")]
		[SoapElement(ElementName="RepUserIdentification_Z")]
		public  String gxTpr_Repuseridentification_Z
		{
			get {
				return gxTv_SdtRepository_Repuseridentification_Z ;
			}
			set {
				gxTv_SdtRepository_Repuseridentification_Z = value;
			}
		}

		public void gxTv_SdtRepository_Repuseridentification_Z_SetNull()
		{
			gxTv_SdtRepository_Repuseridentification_Z = "";
			return  ;
		}

		public bool gxTv_SdtRepository_Repuseridentification_Z_IsNull()
		{
			return false ;
		}

		/// <summary>
		/// This is the first boolean field in the file. Its SetNull stores false, so a flag that
		/// was reset and one explicitly set to false look the same to any reader of the property.
		/// </summary>
		[XmlElement(ElementName="RepAllowOauthAccess_Z")]
		[SoapElement(ElementName="RepAllowOauthAccess_Z")]
		public  bool gxTpr_Repallowoauthaccess_Z
		{
			get {
				return gxTv_SdtRepository_Repallowoauthaccess_Z ;
			}
			set {
				gxTv_SdtRepository_Repallowoauthaccess_Z = value;
			}
		}

		public void gxTv_SdtRepository_Repallowoauthaccess_Z_SetNull()
		{
			gxTv_SdtRepository_Repallowoauthaccess_Z = false;
			return  ;
		}

		public bool gxTv_SdtRepository_Repallowoauthaccess_Z_IsNull()
		{
			return false ;
		}

		[XmlElement(ElementName="RepGenAud_Z")]
		[SoapElement(ElementName="RepGenAud_Z")]
		public  String gxTpr_Repgenaud_Z
		{
			get {
				return gxTv_SdtRepository_Repgenaud_Z ;
			}
			set {
				gxTv_SdtRepository_Repgenaud_Z = value;
			}
		}

		public void gxTv_SdtRepository_Repgenaud_Z_SetNull()
		{
			gxTv_SdtRepository_Repgenaud_Z = "";
			return  ;
		}

		public bool gxTv_SdtRepository_Repgenaud_Z_IsNull()
		{
			return false ;
		}

		[XmlElement(ElementName="RepGenSesSta_Z")]
		[SoapElement(ElementName="RepGenSesSta_Z")]
		public  String gxTpr_Repgensessta_Z
		{
			get {
				return gxTv_SdtRepository_Repgensessta_Z ;
			}
			set {
				gxTv_SdtRepository_Repgensessta_Z = value;
			}
		}

		public void gxTv_SdtRepository_Repgensessta_Z_SetNull()
		{
			gxTv_SdtRepository_Repgensessta_Z = "";
			return  ;
		}

		public bool gxTv_SdtRepository_Repgensessta_Z_IsNull()
		{
			return false ;
		}

		/// <summary>
		/// Boolean wrapper with the same reset-to-false rule. Changing the ElementName on any of
		/// these flags silently drops the value for clients still sending the old name, because
		/// XmlSerializer ignores unknown elements by default.
		/// </summary>
		[XmlElement(ElementName="RepUserEmailUnique_Z")]
		[SoapElement(ElementName="RepUserEmailUnique_Z")]
		public  bool gxTpr_Repuseremailunique_Z
		{
			get {
				return gxTv_SdtRepository_Repuseremailunique_Z ;
			}
			set {
				gxTv_SdtRepository_Repuseremailunique_Z = value;
			}
		}

		public void gxTv_SdtRepository_Repuseremailunique_Z_SetNull()
		{
			gxTv_SdtRepository_Repuseremailunique_Z = false;
			return  ;
		}

		public bool gxTv_SdtRepository_Repuseremailunique_Z_IsNull()
		{
			return false ;
		}

		[XmlElement(ElementName="RepKeepSesOnlyOriIP_Z")]
		[SoapElement(ElementName="RepKeepSesOnlyOriIP_Z")]
		public  bool gxTpr_Repkeepsesonlyoriip_Z
		{
			get {
				return gxTv_SdtRepository_Repkeepsesonlyoriip_Z ;
			}
			set {
				gxTv_SdtRepository_Repkeepsesonlyoriip_Z = value;
			}
		}

		public void gxTv_SdtRepository_Repkeepsesonlyoriip_Z_SetNull()
		{
			gxTv_SdtRepository_Repkeepsesonlyoriip_Z = false;
			return  ;
		}

		public bool gxTv_SdtRepository_Repkeepsesonlyoriip_Z_IsNull()
		{
			return false ;
		}

		/// <summary>
		/// String wrapper. Nothing here restricts the text to a fixed set of values; whatever the
		/// setter receives is stored as is.
		/// </summary>
		[XmlElement(ElementName="RepUserActType_Z")]
		[SoapElement(ElementName="RepUserActType_Z")]
		public  String gxTpr_Repuseracttype_Z
		{
			get {
				return gxTv_SdtRepository_Repuseracttype_Z ;
			}
			set {
				gxTv_SdtRepository_Repuseracttype_Z = value;
			}
		}

		public void gxTv_SdtRepository_Repuseracttype_Z_SetNull()
		{
			gxTv_SdtRepository_Repuseracttype_Z = "";
			return  ;
		}

		public bool gxTv_SdtRepository_Repuseracttype_Z_IsNull()
		{
			return false ;
		}

		/// <summary>
		/// Stored as a short, so the usable range is -32768 to 32767. The setter has no range
		/// check, so zero or negative values pass through. XML text outside that range fails to
		/// deserialize, for example 40000.
		/// </summary>
		[XmlElement(ElementName="RepUserActTimeOut_Z")]
		[SoapElement(ElementName="RepUserActTimeOut_Z")]
		public  short gxTpr_Repuseracttimeout_Z
		{
			get {
				return gxTv_SdtRepository_Repuseracttimeout_Z ;
			}
			set {
				gxTv_SdtRepository_Repuseracttimeout_Z = value;
			}
		}

		/// <summary>
		/// Zero is the value stored by SetNull, and no other code in this file tells it apart from
		/// a real zero.
		/// </summary>
		public void gxTv_SdtRepository_Repuseracttimeout_Z_SetNull()
		{
			gxTv_SdtRepository_Repuseracttimeout_Z = 0;
			return  ;
		}

		public bool gxTv_SdtRepository_Repuseracttimeout_Z_IsNull()
		{
			return false ;
		}

		[XmlElement(ElementName="RepUserRemMeType_Z")]
		[SoapElement(ElementName="RepUserRemMeType_Z")]
		public  String gxTpr_Repuserremmetype_Z
		{
			get {
				return gxTv_SdtRepository_Repuserremmetype_Z ;
			}
			set {
				gxTv_SdtRepository_Repuserremmetype_Z = value;
			}
		}

		public void gxTv_SdtRepository_Repuserremmetype_Z_SetNull()
		{
			gxTv_SdtRepository_Repuserremmetype_Z = "";
			return  ;
		}

		public bool gxTv_SdtRepository_Repuserremmetype_Z_IsNull()
		{
			return false ;
		}

		/// <summary>
		/// Same short-typed pattern as the earlier timeout. Arithmetic that adds to this value in a
		/// short can wrap past 32767, so widening to int before adding avoids that.
		/// </summary>
		[XmlElement(ElementName="RepUserRemMeTimeOut_Z")]
		[SoapElement(ElementName="RepUserRemMeTimeOut_Z")]
		public  short gxTpr_Repuserremmetimeout_Z
		{
			get {
				return gxTv_SdtRepository_Repuserremmetimeout_Z ;
			}
			set {
				gxTv_SdtRepository_Repuserremmetimeout_Z = value;
			}
		}

		public void gxTv_SdtRepository_Repuserremmetimeout_Z_SetNull()
		{
			gxTv_SdtRepository_Repuserremmetimeout_Z = 0;
			return  ;
		}

		public bool gxTv_SdtRepository_Repuserremmetimeout_Z_IsNull()
		{
			return false ;
		}

		/// <summary>
		/// Short-typed value with no validation in either accessor. SetNull stores 0.
		/// </summary>
		[XmlElement(ElementName="RepUserRecPwdKeyTimeOut_Z")]
		[SoapElement(ElementName="RepUserRecPwdKeyTimeOut_Z")]
		public  short gxTpr_Repuserrecpwdkeytimeout_Z
		{
			get {
				return gxTv_SdtRepository_Repuserrecpwdkeytimeout_Z ;
			}
			set {
				gxTv_SdtRepository_Repuserrecpwdkeytimeout_Z = value;
			}
		}

		public void gxTv_SdtRepository_Repuserrecpwdkeytimeout_Z_SetNull()
		{
			gxTv_SdtRepository_Repuserrecpwdkeytimeout_Z = 0;
			return  ;
		}

		public bool gxTv_SdtRepository_Repuserrecpwdkeytimeout_Z_IsNull()
		{
			return false ;
		}

		/// <summary>
		/// Short-typed count. A negative number assigned here is kept unchanged, since the setter
		/// does not clamp it.
		/// </summary>
		[XmlElement(ElementName="RepUserChrMinLog_Z")]
		[SoapElement(ElementName="RepUserChrMinLog_Z")]
		public  short gxTpr_Repuserchrminlog_Z
		{
			get {
				return gxTv_SdtRepository_Repuserchrminlog_Z ;
			}
			set {
				gxTv_SdtRepository_Repuserchrminlog_Z = value;
			}
		}

		public void gxTv_SdtRepository_Repuserchrminlog_Z_SetNull()
		{
			gxTv_SdtRepository_Repuserchrminlog_Z = 0;
			return  ;
		}

		public bool gxTv_SdtRepository_Repuserchrminlog_Z_IsNull()
		{
			return false ;
		}

		/// <summary>
		/// This short and the one after it share the same shape. Each has an independent backing
		/// field, so setting one never changes the other.
		/// </summary>
		[XmlElement(ElementName="RepUserAttLogLockUser_Z")]
		[SoapElement(ElementName="RepUserAttLogLockUser_Z")]
		public  short gxTpr_Repuserattloglockuser_Z
		{
			get {
				return gxTv_SdtRepository_Repuserattloglockuser_Z ;
			}
			set {
				gxTv_SdtRepository_Repuserattloglockuser_Z = value;
			}
		}

		public void gxTv_SdtRepository_Repuserattloglockuser_Z_SetNull()
		{
			gxTv_SdtRepository_Repuserattloglockuser_Z = 0;
			return  ;
		}

		public bool gxTv_SdtRepository_Repuserattloglockuser_Z_IsNull()
		{
			return false ;
		}

		[XmlElement(ElementName="RepUserAttLogLockSession_Z")]
		[SoapElement(ElementName="RepUserAttLogLockSession_Z")]
		public  short gxTpr_Repuserattloglocksession_Z
		{
			get {
				return gxTv_SdtRepository_Repuserattloglocksession_Z ;
			}
			set {
				gxTv_SdtRepository_Repuserattloglocksession_Z = value;
			}
		}

		public void gxTv_SdtRepository_Repuserattloglocksession_Z_SetNull()
		{
			gxTv_SdtRepository_Repuserattloglocksession_Z = 0;
			return  ;
		}

		public bool gxTv_SdtRepository_Repuserattloglocksession_Z_IsNull()
		{
			return false ;
		}

		/// <summary>
		/// Short-typed value reset to 0 by SetNull. The same ±32767 limit applies as for the other
		/// short properties in this file.
		/// </summary>
		[XmlElement(ElementName="RepUserSessionCacheTimeout_Z")]
		[SoapElement(ElementName="RepUserSessionCacheTimeout_Z")]
		public  short gxTpr_Repusersessioncachetimeout_Z
		{
			get {
				return gxTv_SdtRepository_Repusersessioncachetimeout_Z ;
			}
			set {
				gxTv_SdtRepository_Repusersessioncachetimeout_Z = value;
			}
		}

		public void gxTv_SdtRepository_Repusersessioncachetimeout_Z_SetNull()
		{
			gxTv_SdtRepository_Repusersessioncachetimeout_Z = 0;
			return  ;
		}

		public bool gxTv_SdtRepository_Repusersessioncachetimeout_Z_IsNull()
		{
			return false ;
		}

		/// <summary>
		/// String wrapper. No format check runs on assignment, so a malformed address is stored as
		/// given.
		/// </summary>
		[XmlElement(ElementName="RepUserEmailSecAdm_Z")]
		[SoapElement(ElementName="RepUserEmailSecAdm_Z")]
		public  String gxTpr_Repuseremailsecadm_Z
		{
			get {
				return gxTv_SdtRepository_Repuseremailsecadm_Z ;
			}
			set {
				gxTv_SdtRepository_Repuseremailsecadm_Z = value;
			}
		}

		public void gxTv_SdtRepository_Repuseremailsecadm_Z_SetNull()
		{
			gxTv_SdtRepository_Repuseremailsecadm_Z = "";
			return  ;
		}

		public bool gxTv_SdtRepository_Repuseremailsecadm_Z_IsNull()
		{
			return false ;
		}

		/// <summary>
		/// Short-typed value. No ordering rule against the other short values is enforced here;
		/// each can be set on its own.
		/// </summary>
		[XmlElement(ElementName="RepUserTimeToUnblock_Z")]
		[SoapElement(ElementName="RepUserTimeToUnblock_Z")]
		public  short gxTpr_Repusertimetounblock_Z
		{
			get {
				return gxTv_SdtRepository_Repusertimetounblock_Z ;
			}
			set {
				gxTv_SdtRepository_Repusertimetounblock_Z = value;
			}
		}

		public void gxTv_SdtRepository_Repusertimetounblock_Z_SetNull()
		{
			gxTv_SdtRepository_Repusertimetounblock_Z = 0;
			return  ;
		}

		public bool gxTv_SdtRepository_Repusertimetounblock_Z_IsNull()
		{
			return false ;
		}

		/// <summary>
		/// Boolean wrapper reset to false. The getter returns exactly what was last assigned or
		/// deserialized.
		/// </summary>
		[XmlElement(ElementName="RepCanRegUser_Z")]
		[SoapElement(ElementName="RepCanRegUser_Z")]
		public  bool gxTpr_Repcanreguser_Z
		{
			get {
				return gxTv_SdtRepository_Repcanreguser_Z ;
			}
			set {
				gxTv_SdtRepository_Repcanreguser_Z = value;
			}
		}

		public void gxTv_SdtRepository_Repcanreguser_Z_SetNull()
		{
			gxTv_SdtRepository_Repcanreguser_Z = false;
			return  ;
		}

		public bool gxTv_SdtRepository_Repcanreguser_Z_IsNull()
		{
			return false ;
		}

		[XmlElement(ElementName="RepGiveAnoSes_Z")]
		[SoapElement(ElementName="RepGiveAnoSes_Z")]
		public  bool gxTpr_Repgiveanoses_Z
		{
			get {
				return gxTv_SdtRepository_Repgiveanoses_Z ;
			}
			set {
				gxTv_SdtRepository_Repgiveanoses_Z = value;
			}
		}

		public void gxTv_SdtRepository_Repgiveanoses_Z_SetNull()
		{
			gxTv_SdtRepository_Repgiveanoses_Z = false;
			return  ;
		}

		public bool gxTv_SdtRepository_Repgiveanoses_Z_IsNull()
		{
			return false ;
		}

		/// <summary>
		/// Held as a plain string rather than a Guid type, so no parsing happens here. Any text,
		/// including an empty or malformed identifier, is accepted.
		/// </summary>
		[XmlElement(ElementName="RepAnoUserGUID_Z")]
		[SoapElement(ElementName="RepAnoUserGUID_Z")]
		public  String gxTpr_Repanouserguid_Z
		{
			get {
				return gxTv_SdtRepository_Repanouserguid_Z ;
			}
			set {
				gxTv_SdtRepository_Repanouserguid_Z = value;
			}
		}

		public void gxTv_SdtRepository_Repanouserguid_Z_SetNull()
		{
			gxTv_SdtRepository_Repanouserguid_Z = "";
			return  ;
		}

		public bool gxTv_SdtRepository_Repanouserguid_Z_IsNull()
		{
			return false ;
		}

		/// <summary>
		/// Held as a long. SetNull writes 0, and nothing in this file distinguishes that from a
		/// stored id of 0.
		/// </summary>
		[XmlElement(ElementName="RepAnoUserSDRoleId_Z")]
		[SoapElement(ElementName="RepAnoUserSDRoleId_Z")]
		public  long gxTpr_Repanousersdroleid_Z
		{
			get {
				return gxTv_SdtRepository_Repanousersdroleid_Z ;
			}
			set {
				gxTv_SdtRepository_Repanousersdroleid_Z = value;
			}
		}

		public void gxTv_SdtRepository_Repanousersdroleid_Z_SetNull()
		{
			gxTv_SdtRepository_Repanousersdroleid_Z = 0;
			return  ;
		}

		public bool gxTv_SdtRepository_Repanousersdroleid_Z_IsNull()
		{
			return false ;
		}

		/// <summary>
		/// Long-typed id with the same reset-to-zero rule as the one above. Its backing field is
		/// separate even though the two hold the same kind of value.
		/// </summary>
		[XmlElement(ElementName="RepDefRoleId_Z")]
		[SoapElement(ElementName="RepDefRoleId_Z")]
		public  long gxTpr_Repdefroleid_Z
		{
			get {
				return gxTv_SdtRepository_Repdefroleid_Z ;
			}
			set {
				gxTv_SdtRepository_Repdefroleid_Z = value;
			}
		}

		public void gxTv_SdtRepository_Repdefroleid_Z_SetNull()
		{
			gxTv_SdtRepository_Repdefroleid_Z = 0;
			return  ;
		}

		public bool gxTv_SdtRepository_Repdefroleid_Z_IsNull()
		{
			return false ;
		}

		/// <summary>
		/// Typed as int rather than long, unlike the two ids above. Its range ends at 2147483647,
		/// and a larger value in incoming XML fails to deserialize.
		/// </summary>
		[XmlElement(ElementName="RepDefSecPolId_Z")]
		[SoapElement(ElementName="RepDefSecPolId_Z")]
		public  int gxTpr_Repdefsecpolid_Z
		{
			get {
				return gxTv_SdtRepository_Repdefsecpolid_Z ;
			}
			set {
				gxTv_SdtRepository_Repdefsecpolid_Z = value;
			}
		}

		public void gxTv_SdtRepository_Repdefsecpolid_Z_SetNull()
		{
			gxTv_SdtRepository_Repdefsecpolid_Z = 0;
			return  ;
		}

		public bool gxTv_SdtRepository_Repdefsecpolid_Z_IsNull()
		{
			return false ;
		}

		/// <summary>
		/// First of a run of boolean wrappers that runs through the photo flag further down. Each
		/// has its own backing field, element name and reset-to-false SetNull, and none of them
		/// depends on another.
		/// </summary>
		[XmlElement(ElementName="RepUserReqPwd_Z")]
		[SoapElement(ElementName="RepUserReqPwd_Z")]
		public  bool gxTpr_Repuserreqpwd_Z
		{
			get {
				return gxTv_SdtRepository_Repuserreqpwd_Z ;
			}
			set {
				gxTv_SdtRepository_Repuserreqpwd_Z = value;
			}
		}

		public void gxTv_SdtRepository_Repuserreqpwd_Z_SetNull()
		{
			gxTv_SdtRepository_Repuserreqpwd_Z = false;
			return  ;
		}

		public bool gxTv_SdtRepository_Repuserreqpwd_Z_IsNull()
		{
			return false ;
		}

		[XmlElement(ElementName="RepUserReqEmail_Z")]
		[SoapElement(ElementName="RepUserReqEmail_Z")]
		public  bool gxTpr_Repuserreqemail_Z
		{
			get {
				return gxTv_SdtRepository_Repuserreqemail_Z ;
			}
			set {
				gxTv_SdtRepository_Repuserreqemail_Z = value;
			}
		}

		public void gxTv_SdtRepository_Repuserreqemail_Z_SetNull()
		{
			gxTv_SdtRepository_Repuserreqemail_Z = false;
			return  ;
		}

		public bool gxTv_SdtRepository_Repuserreqemail_Z_IsNull()
		{
			return false ;
		}

		/// <summary>
		/// Boolean wrapper. Setting it has no side effect on the other flags in the run.
		/// </summary>
		[XmlElement(ElementName="RepUserReqFirstName_Z")]
		[SoapElement(ElementName="RepUserReqFirstName_Z")]
		public  bool gxTpr_Repuserreqfirstname_Z
		{
			get {
				return gxTv_SdtRepository_Repuserreqfirstname_Z ;
			}
			set {
				gxTv_SdtRepository_Repuserreqfirstname_Z = value;
			}
		}

		public void gxTv_SdtRepository_Repuserreqfirstname_Z_SetNull()
		{
			gxTv_SdtRepository_Repuserreqfirstname_Z = false;
			return  ;
		}

		public bool gxTv_SdtRepository_Repuserreqfirstname_Z_IsNull()
		{
			return false ;
		}

		[XmlElement(ElementName="RepUserReqLastName_Z")]
		[SoapElement(ElementName="RepUserReqLastName_Z")]
		public  bool gxTpr_Repuserreqlastname_Z
		{
			get {
				return gxTv_SdtRepository_Repuserreqlastname_Z ;
			}
			set {
				gxTv_SdtRepository_Repuserreqlastname_Z = value;
			}
		}

		public void gxTv_SdtRepository_Repuserreqlastname_Z_SetNull()
		{
			gxTv_SdtRepository_Repuserreqlastname_Z = false;
			return  ;
		}

		public bool gxTv_SdtRepository_Repuserreqlastname_Z_IsNull()
		{
			return false ;
		}

		[XmlElement(ElementName="RepUserReqBir_Z")]
		[SoapElement(ElementName="RepUserReqBir_Z")]
		public  bool gxTpr_Repuserreqbir_Z
		{
			get {
				return gxTv_SdtRepository_Repuserreqbir_Z ;
			}
			set {
				gxTv_SdtRepository_Repuserreqbir_Z = value;
			}
		}

		public void gxTv_SdtRepository_Repuserreqbir_Z_SetNull()
		{
			gxTv_SdtRepository_Repuserreqbir_Z = false;
			return  ;
		}

		public bool gxTv_SdtRepository_Repuserreqbir_Z_IsNull()
		{
			return false ;
		}

		/// <summary>
		/// Boolean wrapper reset to false by SetNull. The element name is the only thing tying it
		/// to the serialized form.
		/// </summary>
		[XmlElement(ElementName="RepUserReqGen_Z")]
		[SoapElement(ElementName="RepUserReqGen_Z")]
		public  bool gxTpr_Repuserreqgen_Z
		{
			get {
				return gxTv_SdtRepository_Repuserreqgen_Z ;
			}
			set {
				gxTv_SdtRepository_Repuserreqgen_Z = value;
			}
		}

		public void gxTv_SdtRepository_Repuserreqgen_Z_SetNull()
		{
			gxTv_SdtRepository_Repuserreqgen_Z = false;
			return  ;
		}

		public bool gxTv_SdtRepository_Repuserreqgen_Z_IsNull()
		{
			return false ;
		}

		[XmlElement(ElementName="RepUserReqPhone_Z")]
		[SoapElement(ElementName="RepUserReqPhone_Z")]
		public  bool gxTpr_Repuserreqphone_Z
		{
			get {
				return gxTv_SdtRepository_Repuserreqphone_Z ;
			}
			set {
				gxTv_SdtRepository_Repuserreqphone_Z = value;
			}
		}

		public void gxTv_SdtRepository_Repuserreqphone_Z_SetNull()
		{
			gxTv_SdtRepository_Repuserreqphone_Z = false;
			return  ;
		}

		public bool gxTv_SdtRepository_Repuserreqphone_Z_IsNull()
		{
			return false ;
		}

		[XmlElement(ElementName="RepUserReqAddress_Z")]
		[SoapElement(ElementName="RepUserReqAddress_Z")]
		public  bool gxTpr_Repuserreqaddress_Z
		{
			get {
				return gxTv_SdtRepository_Repuserreqaddress_Z ;
			}
			set {
				gxTv_SdtRepository_Repuserreqaddress_Z = value;
			}
		}

		public void gxTv_SdtRepository_Repuserreqaddress_Z_SetNull()
		{
			gxTv_SdtRepository_Repuserreqaddress_Z = false;
			return  ;
		}

		public bool gxTv_SdtRepository_Repuserreqaddress_Z_IsNull()
		{
			return false ;
		}

		[XmlElement(ElementName="RepUserReqCity_Z")]
		[SoapElement(ElementName="RepUserReqCity_Z")]
		public  bool gxTpr_Repuserreqcity_Z
		{
			get {
				return gxTv_SdtRepository_Repuserreqcity_Z ;
			}
			set {
				gxTv_SdtRepository_Repuserreqcity_Z = value;
			}
		}

		public void gxTv_SdtRepository_Repuserreqcity_Z_SetNull()
		{
			gxTv_SdtRepository_Repuserreqcity_Z = false;
			return  ;
		}

		public bool gxTv_SdtRepository_Repuserreqcity_Z_IsNull()
		{
			return false ;
		}

		[XmlElement(ElementName="RepUserReqState_Z")]
		[SoapElement(ElementName="RepUserReqState_Z")]
		public  bool gxTpr_Repuserreqstate_Z
		{
			get {
				return gxTv_SdtRepository_Repuserreqstate_Z ;
			}
			set {
				gxTv_SdtRepository_Repuserreqstate_Z = value;
			}
		}

		public void gxTv_SdtRepository_Repuserreqstate_Z_SetNull()
		{
			gxTv_SdtRepository_Repuserreqstate_Z = false;
			return  ;
		}

		public bool gxTv_SdtRepository_Repuserreqstate_Z_IsNull()
		{
			return false ;
		}

		[XmlElement(ElementName="RepUserReqCountry_Z")]
		[SoapElement(ElementName="RepUserReqCountry_Z")]
		public  bool gxTpr_Repuserreqcountry_Z
		{
			get {
				return gxTv_SdtRepository_Repuserreqcountry_Z ;
			}
			set {
				gxTv_SdtRepository_Repuserreqcountry_Z = value;
			}
		}

		public void gxTv_SdtRepository_Repuserreqcountry_Z_SetNull()
		{
			gxTv_SdtRepository_Repuserreqcountry_Z = false;
			return  ;
		}

		public bool gxTv_SdtRepository_Repuserreqcountry_Z_IsNull()
		{
			return false ;
		}

		[XmlElement(ElementName="RepUserReqPostCode_Z")]
		[SoapElement(ElementName="RepUserReqPostCode_Z")]
		public  bool gxTpr_Repuserreqpostcode_Z
		{
			get {
				return gxTv_SdtRepository_Repuserreqpostcode_Z ;
			}
			set {
				gxTv_SdtRepository_Repuserreqpostcode_Z = value;
			}
		}

		public void gxTv_SdtRepository_Repuserreqpostcode_Z_SetNull()
		{
			gxTv_SdtRepository_Repuserreqpostcode_Z = false;
			return  ;
		}

		public bool gxTv_SdtRepository_Repuserreqpostcode_Z_IsNull()
		{
			return false ;
		}

		/// <summary>
		/// Boolean wrapper. Like its neighbours, it carries no validation and no link to any
		/// language value held elsewhere in the object.
		/// </summary>
		[XmlElement(ElementName="RepUserReqLng_Z")]
		[SoapElement(ElementName="RepUserReqLng_Z")]
		public  bool gxTpr_Repuserreqlng_Z
		{
			get {
				return gxTv_SdtRepository_Repuserreqlng_Z ;
			}
			set {
				gxTv_SdtRepository_Repuserreqlng_Z = value;
			}
		}

		public void gxTv_SdtRepository_Repuserreqlng_Z_SetNull()
		{
			gxTv_SdtRepository_Repuserreqlng_Z = false;
			return  ;
		}

		public bool gxTv_SdtRepository_Repuserreqlng_Z_IsNull()
		{
			return false ;
		}

		[XmlElement(ElementName="RepUserReqTimeZone_Z")]
		[SoapElement(ElementName="RepUserReqTimeZone_Z")]
		public  bool gxTpr_Repuserreqtimezone_Z
		{
			get {
				return gxTv_SdtRepository_Repuserreqtimezone_Z ;
			}
			set {
				gxTv_SdtRepository_Repuserreqtimezone_Z = value;
			}
		}

		public void gxTv_SdtRepository_Repuserreqtimezone_Z_SetNull()
		{
			gxTv_SdtRepository_Repuserreqtimezone_Z = false;
			return  ;
		}

		public bool gxTv_SdtRepository_Repuserreqtimezone_Z_IsNull()
		{
			return false ;
		}

		/// <summary>
		/// This is the last boolean in the run, and it follows the same pass-through pattern.
		/// </summary>
		[XmlElement(ElementName="RepUserReqPhoto_Z")]
		[SoapElement(ElementName="RepUserReqPhoto_Z")]
		public  bool gxTpr_Repuserreqphoto_Z
		{
			get {
				return gxTv_SdtRepository_Repuserreqphoto_Z ;
			}
			set {
				gxTv_SdtRepository_Repuserreqphoto_Z = value;
			}
		}

		public void gxTv_SdtRepository_Repuserreqphoto_Z_SetNull()
		{
			gxTv_SdtRepository_Repuserreqphoto_Z = false;
			return  ;
		}

		public bool gxTv_SdtRepository_Repuserreqphoto_Z_IsNull()
		{
			return false ;
		}

		/// <summary>
		/// String view of the creation date and the only form in which the date is serialized.
		/// IsNullable=true lets XmlSerializer write and accept an xsi:nil element. For example, an
		/// unset field holding DateTime.MinValue reads as null, which is written as nil; reading
		/// nil back stores DateTime.MinValue again, so the round trip keeps the unset state.
		/// </summary>
		[XmlElement(ElementName="RepCreDate_Z" , IsNullable=true )]
		[SoapElement(ElementName="RepCreDate_Z" )]
		public  string gxTpr_Repcredate_Z_Nullable
		{
			get {
				// DateTime.MinValue marks an unset date. Reporting null here is what produces the
				// nil element instead of a formatted minimum date.
				if ( gxTv_SdtRepository_Repcredate_Z == DateTime.MinValue)
					return null ;
				// Formatting is left to GxDatetimeString, so the exact text written is whatever
				// that type's value produces for this DateTime.
				return new GeneXus.Utils.GxDatetimeString(gxTv_SdtRepository_Repcredate_Z).value ;
			}
			set {
				// Both a real null and GxDatetimeString.NullValue map back to DateTime.MinValue,
				// mirroring the getter. Any other text goes through DateTime.Parse, which follows
				// the current culture and throws FormatException on unreadable input, leaving the
				// field unchanged.
				if ( value == null || value == GeneXus.Utils.GxDatetimeString.NullValue )
					gxTv_SdtRepository_Repcredate_Z = DateTime.MinValue;
				else
					gxTv_SdtRepository_Repcredate_Z = DateTime.Parse( value);
			}
		}


		/// <summary>
		/// This typed accessor is hidden from both serializers, so the date is sent once, through
		/// the string form above. Assigning DateTime.MinValue here makes the string view report
		/// null.
		/// </summary>
		[SoapIgnore]
		[XmlIgnore]
		public  DateTime gxTpr_Repcredate_Z
		{
			get {
				return gxTv_SdtRepository_Repcredate_Z ;
			}
			set {
				gxTv_SdtRepository_Repcredate_Z = value;
			}
		}

		/// <summary>
		/// Stores DateTime.MinValue, which the string wrapper then reports as null. So this is the
		/// only SetNull in the file whose effect shows up as a nil element.
		/// </summary>
		public void gxTv_SdtRepository_Repcredate_Z_SetNull()
		{
			gxTv_SdtRepository_Repcredate_Z = DateTime.MinValue;
			return  ;
		}

		/// <summary>
		/// Returns false even when the field holds DateTime.MinValue. The string wrapper's null
		/// result is therefore the only way in this file to see that the date is unset.
		/// </summary>
		public bool gxTv_SdtRepository_Repcredate_Z_IsNull()
		{
			return false ;
		}
	}
}
