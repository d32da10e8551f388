/*
 * Exposes the repository record's values as serializable properties, each reading or writing one
 * backing field under a fixed SOAP and XML element name. Some string and numeric fields pair with
 * a flag field ending in _N: the setter clears it to 0 and the matching SetNull method sets it to
 * 1 while blanking the value. The language, property and numerator collections are created lazily
 * on read, so callers get an empty collection rather than null. The two timestamps also travel as
 * nullable strings, with DateTime.MinValue meaning no value.
 */
using System;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Reorg;
using GeneXus.XML;
using System.Xml.Serialization;
using GeneXus.Http.Client;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;

namespace Jalnora.Security.API
{
	public partial class SdtRepository : GxSilentTrnSdt, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// The getter returns the stored string unchanged, and the setter stores whatever it is
		/// given, null included, with no validation and no null flag.
		/// </summary>
		[SoapElement(ElementName="RepGUID" )]
		[XmlElement(ElementName="RepGUID"   )]
		public string gxTpr_Repguid
		{
			get {
				return gxTv_SdtRepository_Repguid ;
			}

			set {
				gxTv_SdtRepository_Repguid = value;
			}
		}
		/// <summary>
		/// Like RepGUID, this and the following plain string properties have no _N flag, so nothing
		/// records whether the value was ever assigned.
		/// </summary>
		[SoapElement(ElementName="RepVer" )]
		[XmlElement(ElementName="RepVer"   )]
		public string gxTpr_Repver
		{
			get {
				return gxTv_SdtRepository_Repver ;
			}

			set {
				gxTv_SdtRepository_Repver = value;
			}
		}
		[SoapElement(ElementName="RepUpg" )]
		[XmlElement(ElementName="RepUpg"   )]
		public string gxTpr_Repupg
		{
			get {
				return gxTv_SdtRepository_Repupg ;
			}

			set {
				gxTv_SdtRepository_Repupg = value;
			}
		}
		[SoapElement(ElementName="RepNameSpace" )]
		[XmlElement(ElementName="RepNameSpace"   )]
		public string gxTpr_Repnamespace
		{
			get {
				return gxTv_SdtRepository_Repnamespace ;
			}

			set {
				gxTv_SdtRepository_Repnamespace = value;
			}
		}
		[SoapElement(ElementName="RepName" )]
		[XmlElement(ElementName="RepName"   )]
		public string gxTpr_Repname
		{
			get {
				return gxTv_SdtRepository_Repname ;
			}

			set {
				gxTv_SdtRepository_Repname = value;
			}
		}
		[SoapElement(ElementName="RepDsc" )]
		[XmlElement(ElementName="RepDsc"   )]
		public string gxTpr_Repdsc
		{
			get {
				return gxTv_SdtRepository_Repdsc ;
			}

			set {
				// Any assignment marks the description as present by clearing the flag to 0, an
				// empty string included; only SetNull raises it back to 1.
				gxTv_SdtRepository_Repdsc_N = 0;
				gxTv_SdtRepository_Repdsc = value;
			}
		}

		/// <summary>
		/// Raises the null flag to 1 and blanks the value, so a later read of gxTpr_Repdsc returns
		/// an empty string, never a null reference.
		/// </summary>
		public void gxTv_SdtRepository_Repdsc_SetNull()
		{
			gxTv_SdtRepository_Repdsc_N = 1;
			gxTv_SdtRepository_Repdsc = "";
		}

		/// <summary>
		/// The result does not consult gxTv_SdtRepository_Repdsc_N, so it is false even straight
		/// after SetNull; only the _N field distinguishes a null description from an empty one.
		/// </summary>
		public bool gxTv_SdtRepository_Repdsc_IsNull()
		{
			return false ;
		}

		[SoapElement(ElementName="RepDefAutTypeName" )]
		[XmlElement(ElementName="RepDefAutTypeName"   )]
		public string gxTpr_Repdefauttypename
		{
			get {
				return gxTv_SdtRepository_Repdefauttypename ;
			}

			set {
				// Same pattern as the description: setting the type name clears its null flag, so
				// assigning an empty string still counts as a present value.
				gxTv_SdtRepository_Repdefauttypename_N = 0;
				gxTv_SdtRepository_Repdefauttypename = value;
			}
		}

		/// <summary>
		/// Sets the flag to 1 and stores an empty string, so the getter cannot tell this state
		/// apart from an explicit empty assignment.
		/// </summary>
		public void gxTv_SdtRepository_Repdefauttypename_SetNull()
		{
			gxTv_SdtRepository_Repdefauttypename_N = 1;
			gxTv_SdtRepository_Repdefauttypename = "";
		}

		/// <summary>
		/// Constant false, independent of gxTv_SdtRepository_Repdefauttypename_N.
		/// </summary>
		public bool gxTv_SdtRepository_Repdefauttypename_IsNull()
		{
			return false ;
		}

		[SoapElement(ElementName="RepUserIdentification" )]
		[XmlElement(ElementName="RepUserIdentification"   )]
		public string gxTpr_Repuseridentification
		{
			get {
				return gxTv_SdtRepository_Repuseridentification ;
			}

			set {
				gxTv_SdtRepository_Repuseridentification = value;
			}
		}
		/// <summary>
		/// Boolean settings such as this one carry no null flag, so only true or false can be held
		/// and serialized.
		/// </summary>
		[SoapElement(ElementName="RepAllowOauthAccess" )]
		[XmlElement(ElementName="RepAllowOauthAccess"   )]
		public bool gxTpr_Repallowoauthaccess
		{
			get {
				return gxTv_SdtRepository_Repallowoauthaccess ;
			}

			set {
				gxTv_SdtRepository_Repallowoauthaccess = value;
			}
		}
		/// <summary>
		/// Stored and returned as a plain string; the setter applies no check on the text it
		/// receives.
		/// </summary>
		[SoapElement(ElementName="RepGenAud" )]
		[XmlElement(ElementName="RepGenAud"   )]
		public string gxTpr_Repgenaud
		{
			get {
				return gxTv_SdtRepository_Repgenaud ;
			}

			set {
				gxTv_SdtRepository_Repgenaud = value;
			}
		}
		[SoapElement(ElementName="RepGenSesSta" )]
		[XmlElement(ElementName="RepGenSesSta"   )]
		public string gxTpr_Repgensessta
		{
			get {
				return gxTv_SdtRepository_Repgensessta ;
			}

			set {
				gxTv_SdtRepository_Repgensessta = value;
			}
		}
		[SoapElement(ElementName="RepUserEmailUnique" )]
		[XmlElement(ElementName="RepUserEmailUnique"   )]
		public bool gxTpr_Repuseremailunique
		{
			get {
				return gxTv_SdtRepository_Repuseremailunique ;
			}

			set {
				gxTv_SdtRepository_Repuseremailunique = value;
			}
		}
		[SoapElement(ElementName="RepKeepSesOnlyOriIP" )]
		[XmlElement(ElementName="RepKeepSesOnlyOriIP"   )]
		public bool gxTpr_Repkeepsesonlyoriip
		{
			get {
				return gxTv_SdtRepository_Repkeepsesonlyoriip ;
			}

			set {
				gxTv_SdtRepository_Repkeepsesonlyoriip = value;
			}
		}
		[SoapElement(ElementName="RepUserActType" )]
		[XmlElement(ElementName="RepUserActType"   )]
		public string gxTpr_Repuseracttype
		{
			get {
				return gxTv_SdtRepository_Repuseracttype ;
			}

			set {
				gxTv_SdtRepository_Repuseracttype = value;
			}
		}
		/// <summary>
		/// Held as a short, so the usable range is -32768 to 32767; the setter stores negative or
		/// zero values as given, with no range check.
		/// </summary>
		[SoapElement(ElementName="RepUserActTimeOut" )]
		[XmlElement(ElementName="RepUserActTimeOut"   )]
		public short gxTpr_Repuseracttimeout
		{
			get {
				return gxTv_SdtRepository_Repuseracttimeout ;
			}

			set {
				gxTv_SdtRepository_Repuseracttimeout = value;
			}
		}
		[SoapElement(ElementName="RepUserRemMeType" )]
		[XmlElement(ElementName="RepUserRemMeType"   )]
		public string gxTpr_Repuserremmetype
		{
			get {
				return gxTv_SdtRepository_Repuserremmetype ;
			}

			set {
				gxTv_SdtRepository_Repuserremmetype = value;
			}
		}
		[SoapElement(ElementName="RepUserRemMeTimeOut" )]
		[XmlElement(ElementName="RepUserRemMeTimeOut"   )]
		public short gxTpr_Repuserremmetimeout
		{
			get {
				return gxTv_SdtRepository_Repuserremmetimeout ;
			}

			set {
				gxTv_SdtRepository_Repuserremmetimeout = value;
			}
		}
		/// <summary>
		/// Same unchecked short storage as the other timeout and count settings in this class.
		/// </summary>
		[SoapElement(ElementName="RepUserRecPwdKeyTimeOut" )]
		[XmlElement(ElementName="RepUserRecPwdKeyTimeOut"   )]
		public short gxTpr_Repuserrecpwdkeytimeout
		{
			get {
				return gxTv_SdtRepository_Repuserrecpwdkeytimeout ;
			}

			set {
				gxTv_SdtRepository_Repuserrecpwdkeytimeout = value;
			}
		}
		[SoapElement(ElementName="RepUserChrMinLog" )]
		[XmlElement(ElementName="RepUserChrMinLog"   )]
		public short gxTpr_Repuserchrminlog
		{
			get {
				return gxTv_SdtRepository_Repuserchrminlog ;
			}

			set {
				gxTv_SdtRepository_Repuserchrminlog = value;
			}
		}
		/// <summary>
		/// Shares the short range and the unchecked setter of the timeout properties above.
		/// </summary>
		[SoapElement(ElementName="RepUserAttLogLockUser" )]
		[XmlElement(ElementName="RepUserAttLogLockUser"   )]
		public short gxTpr_Repuserattloglockuser
		{
			get {
				return gxTv_SdtRepository_Repuserattloglockuser ;
			}

			set {
				gxTv_SdtRepository_Repuserattloglockuser = value;
			}
		}
		[SoapElement(ElementName="RepUserAttLogLockSession" )]
		[XmlElement(ElementName="RepUserAttLogLockSession"   )]
		public short gxTpr_Repuserattloglocksession
		{
			get {
				return gxTv_SdtRepository_Repuserattloglocksession ;
			}

			set {
				gxTv_SdtRepository_Repuserattloglocksession = value;
			}
		}
		[SoapElement(ElementName="RepUserSessionCacheTimeout" )]
		[XmlElement(ElementName="RepUserSessionCacheTimeout"   )]
		public short gxTpr_Repusersessioncachetimeout
		{
			get {
				return gxTv_SdtRepository_Repusersessioncachetimeout ;
			}

			set {
				gxTv_SdtRepository_Repusersessioncachetimeout = value;
			}
		}
		[SoapElement(ElementName="RepUserEmailSecAdm" )]
		[XmlElement(ElementName="RepUserEmailSecAdm"   )]
		public string gxTpr_Repuseremailsecadm
		{
			get {
				return gxTv_SdtRepository_Repuseremailsecadm ;
			}

			set {
				// Assigning the address clears the null flag to 0 before storing the value,
				// whatever text is passed.
				gxTv_SdtRepository_Repuseremailsecadm_N = 0;
				gxTv_SdtRepository_Repuseremailsecadm = value;
			}
		}

		/// <summary>
		/// Sets the flag to 1 and empties the address, so reads return an empty string rather than
		/// null.
		/// </summary>
		public void gxTv_SdtRepository_Repuseremailsecadm_SetNull()
		{
			gxTv_SdtRepository_Repuseremailsecadm_N = 1;
			gxTv_SdtRepository_Repuseremailsecadm = "";
		}

		/// <summary>
		/// Always false; the _N field is the only record of the null state.
		/// </summary>
		public bool gxTv_SdtRepository_Repuseremailsecadm_IsNull()
		{
			return false ;
		}

		[SoapElement(ElementName="RepUserTimeToUnblock" )]
		[XmlElement(ElementName="RepUserTimeToUnblock"   )]
		public short gxTpr_Repusertimetounblock
		{
			get {
				return gxTv_SdtRepository_Repusertimetounblock ;
			}

			set {
				gxTv_SdtRepository_Repusertimetounblock = value;
			}
		}
		[SoapElement(ElementName="RepCanRegUser" )]
		[XmlElement(ElementName="RepCanRegUser"   )]
		public bool gxTpr_Repcanreguser
		{
			get {
				return gxTv_SdtRepository_Repcanreguser ;
			}

			set {
				gxTv_SdtRepository_Repcanreguser = value;
			}
		}
		[SoapElement(ElementName="RepGiveAnoSes" )]
		[XmlElement(ElementName="RepGiveAnoSes"   )]
		public bool gxTpr_Repgiveanoses
		{
			get {
				return gxTv_SdtRepository_Repgiveanoses ;
			}

			set {
				gxTv_SdtRepository_Repgiveanoses = value;
			}
		}
		[SoapElement(ElementName="RepAnoUserGUID" )]
		[XmlElement(ElementName="RepAnoUserGUID"   )]
		public string gxTpr_Repanouserguid
		{
			get {
				return gxTv_SdtRepository_Repanouserguid ;
			}

			set {
				// Clearing the flag first means that even an empty GUID string assigned here is
				// treated as present.
				gxTv_SdtRepository_Repanouserguid_N = 0;
				gxTv_SdtRepository_Repanouserguid = value;
			}
		}

		/// <summary>
		/// Flag goes to 1 and the GUID becomes an empty string.
		/// </summary>
		public void gxTv_SdtRepository_Repanouserguid_SetNull()
		{
			gxTv_SdtRepository_Repanouserguid_N = 1;
			gxTv_SdtRepository_Repanouserguid = "";
		}

		public bool gxTv_SdtRepository_Repanouserguid_IsNull()
		{
			return false ;
		}

		[SoapElement(ElementName="RepAnoUserSDRoleId" )]
		[XmlElement(ElementName="RepAnoUserSDRoleId"   )]
		public long gxTpr_Repanousersdroleid
		{
			get {
				return gxTv_SdtRepository_Repanousersdroleid ;
			}

			set {
				// Setting the role id clears its null flag, so an explicit 0 is a present value
				// while a SetNull 0 is not.
				gxTv_SdtRepository_Repanousersdroleid_N = 0;
				gxTv_SdtRepository_Repanousersdroleid = value;
			}
		}

		/// <summary>
		/// Resets the id to 0 as well as raising the flag, so a null id and a stored 0 read the
		/// same through the getter; only the _N field, 1 versus 0, tells them apart.
		/// </summary>
		public void gxTv_SdtRepository_Repanousersdroleid_SetNull()
		{
			gxTv_SdtRepository_Repanousersdroleid_N = 1;
			gxTv_SdtRepository_Repanousersdroleid = 0;
		}

		/// <summary>
		/// Constant false, whatever the flag says.
		/// </summary>
		public bool gxTv_SdtRepository_Repanousersdroleid_IsNull()
		{
			return false ;
		}

		[SoapElement(ElementName="RepDefRoleId" )]
		[XmlElement(ElementName="RepDefRoleId"   )]
		public long gxTpr_Repdefroleid
		{
			get {
				return gxTv_SdtRepository_Repdefroleid ;
			}

			set {
				// Same null-flag handling as the anonymous user role id: any assignment, 0
				// included, clears the flag.
				gxTv_SdtRepository_Repdefroleid_N = 0;
				gxTv_SdtRepository_Repdefroleid = value;
			}
		}

		/// <summary>
		/// Stores 0 and raises the flag to 1.
		/// </summary>
		public void gxTv_SdtRepository_Repdefroleid_SetNull()
		{
			gxTv_SdtRepository_Repdefroleid_N = 1;
			gxTv_SdtRepository_Repdefroleid = 0;
		}

		public bool gxTv_SdtRepository_Repdefroleid_IsNull()
		{
			return false ;
		}

		[SoapElement(ElementName="RepDefSecPolId" )]
		[XmlElement(ElementName="RepDefSecPolId"   )]
		public int gxTpr_Repdefsecpolid
		{
			get {
				return gxTv_SdtRepository_Repdefsecpolid ;
			}

			set {
				// The policy id is an int rather than a long, but follows the same rule:
				// assignment clears the flag to 0.
				gxTv_SdtRepository_Repdefsecpolid_N = 0;
				gxTv_SdtRepository_Repdefsecpolid = value;
			}
		}

		/// <summary>
		/// Resets the id to 0 and sets the flag to 1, so the getter alone reads 0 in both the null
		/// and the zero case.
		/// </summary>
		public void gxTv_SdtRepository_Repdefsecpolid_SetNull()
		{
			gxTv_SdtRepository_Repdefsecpolid_N = 1;
			gxTv_SdtRepository_Repdefsecpolid = 0;
		}

		public bool gxTv_SdtRepository_Repdefsecpolid_IsNull()
		{
			return false ;
		}

		/// <summary>
		/// This and the following boolean properties each map one required-field setting to its own
		/// element; none has a null flag.
		/// </summary>
		[SoapElement(ElementName="RepUserReqPwd" )]
		[XmlElement(ElementName="RepUserReqPwd"   )]
		public bool gxTpr_Repuserreqpwd
		{
			get {
				return gxTv_SdtRepository_Repuserreqpwd ;
			}

			set {
				gxTv_SdtRepository_Repuserreqpwd = value;
			}
		}
		[SoapElement(ElementName="RepUserReqEmail" )]
		[XmlElement(ElementName="RepUserReqEmail"   )]
		public bool gxTpr_Repuserreqemail
		{
			get {
				return gxTv_SdtRepository_Repuserreqemail ;
			}

			set {
				gxTv_SdtRepository_Repuserreqemail = value;
			}
		}
		[SoapElement(ElementName="RepUserReqFirstName" )]
		[XmlElement(ElementName="RepUserReqFirstName"   )]
		public bool gxTpr_Repuserreqfirstname
		{
			get {
				return gxTv_SdtRepository_Repuserreqfirstname ;
			}

			set {
				gxTv_SdtRepository_Repuserreqfirstname = value;
			}
		}
		[SoapElement(ElementName="RepUserReqLastName" )]
		[XmlElement(ElementName="RepUserReqLastName"   )]
		public bool gxTpr_Repuserreqlastname
		{
			get {
				return gxTv_SdtRepository_Repuserreqlastname ;
			}

			set {
				gxTv_SdtRepository_Repuserreqlastname = value;
			}
		}
		[SoapElement(ElementName="RepUserReqBir" )]
		[XmlElement(ElementName="RepUserReqBir"   )]
		public bool gxTpr_Repuserreqbir
		{
			get {
				return gxTv_SdtRepository_Repuserreqbir ;
			}

			set {
				gxTv_SdtRepository_Repuserreqbir = value;
			}
		}
		[SoapElement(ElementName="RepUserReqGen" )]
		[XmlElement(ElementName="RepUserReqGen"   )]
		public bool gxTpr_Repuserreqgen
		{
			get {
				return gxTv_SdtRepository_Repuserreqgen ;
			}

			set {
				gxTv_SdtRepository_Repuserreqgen = value;
			}
		}
		[SoapElement(ElementName="RepUserReqPhone" )]
		[XmlElement(ElementName="RepUserReqPhone"   )]
		public bool gxTpr_Repuserreqphone
		{
			get {
				return gxTv_SdtRepository_Repuserreqphone ;
			}

			set {
				gxTv_SdtRepository_Repuserreqphone = value;
			}
		}
		[SoapElement(ElementName="RepUserReqAddress" )]
		[XmlElement(ElementName="RepUserReqAddress"   )]
		public bool gxTpr_Repuserreqaddress
		{
			get {
				return gxTv_SdtRepository_Repuserreqaddress ;
			}

			set {
				gxTv_SdtRepository_Repuserreqaddress = value;
			}
		}
		[SoapElement(ElementName="RepUserReqCity" )]
		[XmlElement(ElementName="RepUserReqCity"   )]
		public bool gxTpr_Repuserreqcity
		{
			get {
				return gxTv_SdtRepository_Repuserreqcity ;
			}

			set {
				gxTv_SdtRepository_Repuserreqcity = value;
			}
		}
		[SoapElement(ElementName="RepUserReqState" )]
		[XmlElement(ElementName="RepUserReqState"   )]
		public bool gxTpr_Repuserreqstate
		{
			get {
				return gxTv_SdtRepository_Repuserreqstate ;
			}

			set {
				gxTv_SdtRepository_Repuserreqstate = value;
			}
		}
		[SoapElement(ElementName="RepUserReqCountry" )]
		[XmlElement(ElementName="RepUserReqCountry"   )]
		public bool gxTpr_Repuserreqcountry
		{
			get {
				return gxTv_SdtRepository_Repuserreqcountry ;
			}

			set {
				gxTv_SdtRepository_Repuserreqcountry = value;
			}
		}
		[SoapElement(ElementName="RepUserReqPostCode" )]
		[XmlElement(ElementName="RepUserReqPostCode"   )]
		public bool gxTpr_Repuserreqpostcode
		{
			get {
				return gxTv_SdtRepository_Repuserreqpostcode ;
			}

			set {
				gxTv_SdtRepository_Repuserreqpostcode = value;
			}
		}
		[SoapElement(ElementName="RepUserReqLng" )]
		[XmlElement(ElementName="RepUserReqLng"   )]
		public bool gxTpr_Repuserreqlng
		{
			get {
				return gxTv_SdtRepository_Repuserreqlng ;
			}

			set {
				gxTv_SdtRepository_Repuserreqlng = value;
			}
		}
		[SoapElement(ElementName="RepUserReqTimeZone" )]
		[XmlElement(ElementName="RepUserReqTimeZone"   )]
		public bool gxTpr_Repuserreqtimezone
		{
			get {
				return gxTv_SdtRepository_Repuserreqtimezone ;
			}

			set {
				gxTv_SdtRepository_Repuserreqtimezone = value;
			}
		}
		[SoapElement(ElementName="RepUserReqPhoto" )]
		[XmlElement(ElementName="RepUserReqPhoto"   )]
		public bool gxTpr_Repuserreqphoto
		{
			get {
				return gxTv_SdtRepository_Repuserreqphoto ;
			}

			set {
				gxTv_SdtRepository_Repuserreqphoto = value;
			}
		}
		/// <summary>
		/// Serialized form of the language list: an Lng array whose items are Repository.Language
		/// elements of type SdtRepository_Language, with IsNullable=false so null items are not
		/// written as nil elements.
		/// </summary>
		[SoapElement(ElementName="Lng" )]
		[XmlArray(ElementName="Lng"   )]
		[XmlArrayItem(Type= typeof( SdtRepository_Language ), ElementName= "Repository.Language"  , IsNullable=false)]
		public GxSilentTrnGridCollection gxTpr_Lng_GxSilentTrnGridCollection
		{
			get {
				// Lazy creation: the first read builds an empty collection bound to the current
				// context, so serialization never sees a null list through this getter.
				if ( gxTv_SdtRepository_Lng == null )
				{
					gxTv_SdtRepository_Lng = new GxSilentTrnGridCollection( context, "Repository.Language", "jalnora.security", "SdtRepository_Language", "Jalnora.Security.API.Oracle");
				}
				return gxTv_SdtRepository_Lng ;
			}
			set {
				// The collection built here is replaced on the next line, so after the set the
				// field holds exactly the assigned value, null included; a later read then
				// recreates an empty collection.
				if ( gxTv_SdtRepository_Lng == null )
				{
					gxTv_SdtRepository_Lng = new GxSilentTrnGridCollection( context, "Repository.Language", "jalnora.security", "SdtRepository_Language", "Jalnora.Security.API.Oracle");
				}
				gxTv_SdtRepository_Lng = value;
			}
		}

		/// <summary>
		/// Non-serialized view of the same field; SoapIgnore and XmlIgnore keep the list from being
		/// written twice, and changes made through either property are visible through the other.
		/// </summary>
		[SoapIgnore]
		[XmlIgnore]
		public GxSilentTrnGridCollection gxTpr_Lng
		{
			get {
				if ( gxTv_SdtRepository_Lng == null )
				{
					gxTv_SdtRepository_Lng = new GxSilentTrnGridCollection( context, "Repository.Language", "jalnora.security", "SdtRepository_Language", "Jalnora.Security.API.Oracle");
				}
				return gxTv_SdtRepository_Lng ;
			}
			set {
				// Unlike the serialized property, this setter stores the value directly, null
				// included.
				gxTv_SdtRepository_Lng = value;
			}
		}

		/// <summary>
		/// Drops the collection; the next read through either getter creates a fresh empty one, so
		/// earlier items are not recovered.
		/// </summary>
		public void gxTv_SdtRepository_Lng_SetNull()
		{
			gxTv_SdtRepository_Lng = null;
		}

		/// <summary>
		/// True only while the field is null, which holds after SetNull or a null assignment until
		/// either getter is read.
		/// </summary>
		public bool gxTv_SdtRepository_Lng_IsNull()
		{
			if ( gxTv_SdtRepository_Lng == null )
			{
				return true ;
			}
			return false ;
		}
		/// <summary>
		/// Property list serialized as a Prop array of Repository.Property items, with the same
		/// lazy creation and shared backing field as the language list.
		/// </summary>
		[SoapElement(ElementName="Prop" )]
		[XmlArray(ElementName="Prop"   )]
		[XmlArrayItem(Type= typeof( SdtRepository_Property ), ElementName= "Repository.Property"  , IsNullable=false)]
		public GxSilentTrnGridCollection gxTpr_Prop_GxSilentTrnGridCollection
		{
			get {
				if ( gxTv_SdtRepository_Prop == null )
				{
					gxTv_SdtRepository_Prop = new GxSilentTrnGridCollection( context, "Repository.Property", "jalnora.security", "SdtRepository_Property", "Jalnora.Security.API.Oracle");
				}
				return gxTv_SdtRepository_Prop ;
			}
			// The new collection is overwritten at once by the assigned value, null included.
			set {
				if ( gxTv_SdtRepository_Prop == null )
				{
					gxTv_SdtRepository_Prop = new GxSilentTrnGridCollection( context, "Repository.Property", "jalnora.security", "SdtRepository_Property", "Jalnora.Security.API.Oracle");
				}
				gxTv_SdtRepository_Prop = value;
			}
		}

		[SoapIgnore]
		[XmlIgnore]
		public GxSilentTrnGridCollection gxTpr_Prop
		{
			get {
				if ( gxTv_SdtRepository_Prop == null )
				{
					gxTv_SdtRepository_Prop = new GxSilentTrnGridCollection( context, "Repository.Property", "jalnora.security", "SdtRepository_Property", "Jalnora.Security.API.Oracle");
				}
				return gxTv_SdtRepository_Prop ;
			}
			set {
				gxTv_SdtRepository_Prop = value;
			}
		}

		/// <summary>
		/// Setting null here makes the next getter read return a new empty property collection.
		/// </summary>
		public void gxTv_SdtRepository_Prop_SetNull()
		{
			gxTv_SdtRepository_Prop = null;
		}

		public bool gxTv_SdtRepository_Prop_IsNull()
		{
			if ( gxTv_SdtRepository_Prop == null )
			{
				return true ;
			}
			return false ;
		}
		/// <summary>
		/// Numerator list serialized as a Num array of Repository.Numerator items, following the
		/// same lazy pattern as the other two lists.
		/// </summary>
		[SoapElement(ElementName="Num" )]
		[XmlArray(ElementName="Num"   )]
		[XmlArrayItem(Type= typeof( SdtRepository_Numerator ), ElementName= "Repository.Numerator"  , IsNullable=false)]
		public GxSilentTrnGridCollection gxTpr_Num_GxSilentTrnGridCollection
		{
			get {
				if ( gxTv_SdtRepository_Num == null )
				{
					gxTv_SdtRepository_Num = new GxSilentTrnGridCollection( context, "Repository.Numerator", "jalnora.security", "SdtRepository_Numerator", "Jalnora.Security.API.Oracle");
				}
				return gxTv_SdtRepository_Num ;
			}
			// As with the other lists, the assigned value replaces the freshly built collection,
			// null included.
			set {
				if ( gxTv_SdtRepository_Num == null )
				{
					gxTv_SdtRepository_Num = new GxSilentTrnGridCollection( context, "Repository.Numerator", "jalnora.security", "SdtRepository_Numerator", "Jalnora.Security.API.Oracle");
				}
				gxTv_SdtRepository_Num = value;
			}
		}

		[SoapIgnore]
		[XmlIgnore]
		public GxSilentTrnGridCollection gxTpr_Num
		{
			get {
				if ( gxTv_SdtRepository_Num == null )
				{
					gxTv_SdtRepository_Num = new GxSilentTrnGridCollection( context, "Repository.Numerator", "jalnora.security", "SdtRepository_Numerator", "Jalnora.Security.API.Oracle");
				}
				return gxTv_SdtRepository_Num ;
			}
			set {
				gxTv_SdtRepository_Num = value;
			}
		}

		public void gxTv_SdtRepository_Num_SetNull()
		{
			gxTv_SdtRepository_Num = null;
		}

		/// <summary>
		/// Reports true only until a getter recreates the collection.
		/// </summary>
		public bool gxTv_SdtRepository_Num_IsNull()
		{
			if ( gxTv_SdtRepository_Num == null )
			{
				return true ;
			}
			return false ;
		}
		/// <summary>
		/// String form of the creation date used for serialization; IsNullable=true lets a missing
		/// date be written as a nil element.
		/// </summary>
		[SoapElement(ElementName="RepCreDate" )]
		[XmlElement(ElementName="RepCreDate", IsNullable=true )]
		public string gxTpr_Repcredate_Nullable
		{
			get {
				if ( gxTv_SdtRepository_Repcredate == DateTime.MinValue)
				 return null;
				return new GxDatetimeString(gxTv_SdtRepository_Repcredate).value ;
			}
			set { 
				// Null or GxDatetimeString.NullValue both map back to DateTime.MinValue, so an
				// empty date round-trips through the getter as null; any other text goes to
				// DateTime.Parse, which uses the current culture and throws FormatException on
				// text it cannot read.
				if (value == null || value == GxDatetimeString.NullValue )
					gxTv_SdtRepository_Repcredate = DateTime.MinValue;
				else
					gxTv_SdtRepository_Repcredate = DateTime.Parse(value);
			}
		}
		/// <summary>
		/// Direct DateTime view with no mapping: an absent date comes back as DateTime.MinValue
		/// rather than null.
		/// </summary>
		[SoapIgnore]
		[XmlIgnore]
		public DateTime gxTpr_Repcredate
		{
			get {
				return gxTv_SdtRepository_Repcredate ;
			}

			set {
				gxTv_SdtRepository_Repcredate = value;
			}
		}

		[SoapElement(ElementName="RepCreUser" )]
		[XmlElement(ElementName="RepCreUser"   )]
		public string gxTpr_Repcreuser
		{
			get {
				return gxTv_SdtRepository_Repcreuser ;
			}

			set {
				gxTv_SdtRepository_Repcreuser = value;
			}
		}
		[SoapElement(ElementName="RepUpdDate" )]
		[XmlElement(ElementName="RepUpdDate", IsNullable=true )]
		public string gxTpr_Repupddate_Nullable
		{
			// Same MinValue-to-null mapping as the creation date.
			get {
				if ( gxTv_SdtRepository_Repupddate == DateTime.MinValue)
				 return null;
				return new GxDatetimeString(gxTv_SdtRepository_Repupddate).value ;
			}
			set { 
				// Null or the null marker string store DateTime.MinValue; other text is parsed
				// with DateTime.Parse and can throw on bad input.
				if (value == null || value == GxDatetimeString.NullValue )
					gxTv_SdtRepository_Repupddate = DateTime.MinValue;
				else
					gxTv_SdtRepository_Repupddate = DateTime.Parse(value);
			}
		}
		/// <summary>
		/// Unmapped DateTime view of the update date; reads MinValue when no date is set.
		/// </summary>
		[SoapIgnore]
		[XmlIgnore]
		public DateTime gxTpr_Repupddate
		{
			get {
				return gxTv_SdtRepository_Repupddate ;
			}

			set {
				gxTv_SdtRepository_Repupddate = value;
			}
		}

		[SoapElement(ElementName="RepUpdUser" )]
		[XmlElement(ElementName="RepUpdUser"   )]
		public string gxTpr_Repupduser
		{
			get {
				return gxTv_SdtRepository_Repupduser ;
			}

			set {
				gxTv_SdtRepository_Repupduser = value;
			}
		}
		/// <summary>
		/// Mode has no null flag; its SetNull below stores an empty string.
		/// </summary>
		[SoapElement(ElementName="Mode" )]
		[XmlElement(ElementName="Mode"   )]
		public string gxTpr_Mode
		{
			get {
				return gxTv_SdtRepository_Mode ;
			}

			set {
				gxTv_SdtRepository_Mode = value;
			}
		}

		public void gxTv_SdtRepository_Mode_SetNull()
		{
			// Empties the mode string; no flag records the null state.
			gxTv_SdtRepository_Mode = "";
		}

		public bool gxTv_SdtRepository_Mode_IsNull()
		{
			return false ;
		}

		/// <summary>
		/// Stored as a short with no validation of the assigned value.
		/// </summary>
		[SoapElement(ElementName="Initialized" )]
		[XmlElement(ElementName="Initialized"   )]
		public short gxTpr_Initialized
		{
			get {
				return gxTv_SdtRepository_Initialized ;
			}

			set {
				gxTv_SdtRepository_Initialized = value;
			}
		}

		/// <summary>
		/// Resets to 0, so a null state and an explicit 0 cannot be told apart.
		/// </summary>
		public void gxTv_SdtRepository_Initialized_SetNull()
		{
			gxTv_SdtRepository_Initialized = 0;
		}

		public bool gxTv_SdtRepository_Initialized_IsNull()
		{
			return false ;
		}

		/// <summary>
		/// This _Z field has no _N flag, unlike the main nullable fields.
		/// </summary>
		[SoapElement(ElementName="RepId_Z" )]
		[XmlElement(ElementName="RepId_Z"   )]
		public int gxTpr_Repid_Z
		{
			get {
				return gxTv_SdtRepository_Repid_Z ;
			}

			set {
				gxTv_SdtRepository_Repid_Z = value;
			}
		}

		/// <summary>
		/// Stores 0; with no flag, a null and a zero id look the same.
		/// </summary>
		public void gxTv_SdtRepository_Repid_Z_SetNull()
		{
			gxTv_SdtRepository_Repid_Z = 0;
		}

		public bool gxTv_SdtRepository_Repid_Z_IsNull()
		{
			return false ;
		}

		/// <summary>
		/// Plain string field serialized under RepGUID_Z; its SetNull stores an empty string.
		/// </summary>
		[SoapElement(ElementName="RepGUID_Z" )]
		[XmlElement(ElementName="RepGUID_Z"   )]
		public string gxTpr_Repguid_Z
		{
			get {
				return gxTv_SdtRepository_Repguid_Z ;
			}

			set {
				gxTv_SdtRepository_Repguid_Z = value;
			}
		}

		/// <summary>
		/// Blanks the value; IsNull below still reports false.
		/// </summary>
		public void gxTv_SdtRepository_Repguid_Z_SetNull()
		{
			gxTv_SdtRepository_Repguid_Z = "";
		}

		public bool gxTv_SdtRepository_Repguid_Z_IsNull()
		{
			return false ;
		}

		/// <summary>
		/// Same unflagged string pattern as RepGUID_Z.
		/// </summary>
		[SoapElement(ElementName="RepVer_Z" )]
		[XmlElement(ElementName="RepVer_Z"   )]
		public string gxTpr_Repver_Z
		{
			get {
				return gxTv_SdtRepository_Repver_Z ;
			}

			set {
				gxTv_SdtRepository_Repver_Z = value;
			}
		}

		/// <summary>
		/// Sets an empty string in place of null.
		/// </summary>
		public void gxTv_SdtRepository_Repver_Z_SetNull()
		{
			gxTv_SdtRepository_Repver_Z = "";
		}

		/// <summary>
		/// Constant false, as for every scalar IsNull method in this class.
		/// </summary>
		public bool gxTv_SdtRepository_Repver_Z_IsNull()
		{
			return false ;
		}

	}
}
