/*
 * Holds one record of settings values as a GxUserType that can be written to XML, SOAP or JSON.
 * Each value lives in a protected backing field behind a gxTpr_ property whose setter stores the
 * value and reports the change through SetDirty. The main fields are matched one for one by a _z
 * set, and seven strings also have a short _n companion. There is also a lazily created collection
 * of SdtRepositories_Gam3_NumItem. Dates and the decimal Initialized have string twins used only
 * by XML and SOAP, while ToJSON walks the fields in a fixed order and formats the four dates by
 * hand through three shared scratch fields.
 */
using System;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using System.Collections;
namespace Jalnora.NormeTra.conversion.gam20to306
{
	/// <summary>
	/// SDT Repositories_Gam3
	/// </summary>
	[XmlRoot(ElementName="Repositories_Gam3")]
	[XmlType(TypeName="Repositories_Gam3" , Namespace="Jalnora.NormeTra" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtRepositories_Gam3 : GeneXus.Utils.GxUserType
	{
		/// <summary>
		/// Lookup table for JsonMap. It is static, so every instance shares it, and it is created
		/// on the first JsonMap call. A name with no entry gives null, because the Hashtable
		/// indexer returns null for a missing key.
		/// </summary>
		private static System.Collections.Hashtable mapper;
		/// <summary>
		/// Scratch fields for ToJSON while it builds a date string. sDateCnv holds the growing
		/// result and sNumToPad the current trimmed component. initialize resets them, and ToJSON
		/// overwrites each one before reading it.
		/// </summary>
		protected String sDateCnv ;
		protected String sNumToPad ;
		/// <summary>
		/// Receives each of the four dates in turn before its parts are read. It is a protected
		/// field with no serialization attribute, so XmlSerializer, which handles only public
		/// members, leaves it out.
		/// </summary>
		protected DateTime datetime_STZ ;
		/// <summary>
		/// Backing fields for the main values, each exposed by a gxTpr_ property with the same
		/// suffix. Both constructors give the strings an empty string. In this class the int and
		/// bool fields are assigned only by their setters, so they begin at 0 and false.
		/// </summary>
		protected String gxTv_SdtRepositories_Gam3_Repid ;
		protected String gxTv_SdtRepositories_Gam3_Repguid ;
		protected String gxTv_SdtRepositories_Gam3_Repver ;
		protected String gxTv_SdtRepositories_Gam3_Repupg ;
		protected String gxTv_SdtRepositories_Gam3_Repnamespace ;
		protected String gxTv_SdtRepositories_Gam3_Repname ;
		protected String gxTv_SdtRepositories_Gam3_Repdsc ;
		protected String gxTv_SdtRepositories_Gam3_Repdefauttypename ;
		protected String gxTv_SdtRepositories_Gam3_Repuseridentification ;
		/// <summary>
		/// Bool settings like this one start false, because neither constructor nor initialize
		/// assigns them.
		/// </summary>
		protected bool gxTv_SdtRepositories_Gam3_Repallowoauthaccess ;
		protected String gxTv_SdtRepositories_Gam3_Repgenaud ;
		protected String gxTv_SdtRepositories_Gam3_Repgensessta ;
		protected bool gxTv_SdtRepositories_Gam3_Repuseremailunique ;
		protected bool gxTv_SdtRepositories_Gam3_Repkeepsesonlyoriip ;
		protected String gxTv_SdtRepositories_Gam3_Repuseracttype ;
		/// <summary>
		/// Int settings have no range rule in the shown code. Zero and negative values pass through
		/// the setters and ToJSON unchanged.
		/// </summary>
		protected int gxTv_SdtRepositories_Gam3_Repuseracttimeout ;
		protected String gxTv_SdtRepositories_Gam3_Repuserremmetype ;
		protected int gxTv_SdtRepositories_Gam3_Repuserremmetimeout ;
		protected int gxTv_SdtRepositories_Gam3_Repuserrecpwdkeytimeout ;
		protected int gxTv_SdtRepositories_Gam3_Repuserchrminlog ;
		protected int gxTv_SdtRepositories_Gam3_Repuserattloglockuser ;
		protected int gxTv_SdtRepositories_Gam3_Repuserattloglocksession ;
		protected int gxTv_SdtRepositories_Gam3_Repusersessioncachetimeout ;
		protected String gxTv_SdtRepositories_Gam3_Repuseremailsecadm ;
		protected int gxTv_SdtRepositories_Gam3_Repusertimetounblock ;
		protected bool gxTv_SdtRepositories_Gam3_Repcanreguser ;
		protected bool gxTv_SdtRepositories_Gam3_Repgiveanoses ;
		protected String gxTv_SdtRepositories_Gam3_Repanouserguid ;
		protected String gxTv_SdtRepositories_Gam3_Repanousersdroleid ;
		protected String gxTv_SdtRepositories_Gam3_Repdefroleid ;
		protected String gxTv_SdtRepositories_Gam3_Repdefsecpolid ;
		protected bool gxTv_SdtRepositories_Gam3_Repuserreqpwd ;
		protected bool gxTv_SdtRepositories_Gam3_Repuserreqemail ;
		protected bool gxTv_SdtRepositories_Gam3_Repuserreqfirstname ;
		protected bool gxTv_SdtRepositories_Gam3_Repuserreqlastname ;
		protected bool gxTv_SdtRepositories_Gam3_Repuserreqbir ;
		protected bool gxTv_SdtRepositories_Gam3_Repuserreqgen ;
		protected bool gxTv_SdtRepositories_Gam3_Repuserreqphone ;
		protected bool gxTv_SdtRepositories_Gam3_Repuserreqaddress ;
		protected bool gxTv_SdtRepositories_Gam3_Repuserreqcity ;
		protected bool gxTv_SdtRepositories_Gam3_Repuserreqstate ;
		protected bool gxTv_SdtRepositories_Gam3_Repuserreqcountry ;
		protected bool gxTv_SdtRepositories_Gam3_Repuserreqpostcode ;
		protected bool gxTv_SdtRepositories_Gam3_Repuserreqlng ;
		protected bool gxTv_SdtRepositories_Gam3_Repuserreqtimezone ;
		protected bool gxTv_SdtRepositories_Gam3_Repuserreqphoto ;
		/// <summary>
		/// Flag paired with the Num collection. initialize and
		/// gxTv_SdtRepositories_Gam3_Num_SetNull set it true, and the gxTpr_Num setter sets it
		/// false. The parameterless constructor does not touch it, so after that constructor it
		/// keeps the bool default of false.
		/// </summary>
		protected bool gxTv_SdtRepositories_Gam3_Num_N ;
		/// <summary>
		/// Dates use DateTime.MinValue as their empty value. The _Nullable string properties turn
		/// exactly that value into null for XML and SOAP, while ToJSON formats whatever value is
		/// stored.
		/// </summary>
		protected DateTime gxTv_SdtRepositories_Gam3_Repcredate ;
		protected String gxTv_SdtRepositories_Gam3_Repcreuser ;
		protected DateTime gxTv_SdtRepositories_Gam3_Repupddate ;
		protected String gxTv_SdtRepositories_Gam3_Repupduser ;
		/// <summary>
		/// Plain string with no checks. Both constructors set it to an empty string, and ToJSON
		/// writes it under Mode.
		/// </summary>
		protected String gxTv_SdtRepositories_Gam3_Mode ;
		/// <summary>
		/// Decimal kept as a number inside the object but exchanged in XML and SOAP as
		/// invariant-culture text through gxTpr_Initialized_double. No constructor assigns it, so
		/// it starts at 0.
		/// </summary>
		protected decimal gxTv_SdtRepositories_Gam3_Initialized ;
		/// <summary>
		/// The _z fields mirror the main fields one for one in name and type, each with its own
		/// gxTpr_..._z property and SetDirty key. The class never copies between a field and its _z
		/// twin; each is read and written on its own.
		/// </summary>
		protected String gxTv_SdtRepositories_Gam3_Repid_z ;
		protected String gxTv_SdtRepositories_Gam3_Repguid_z ;
		protected String gxTv_SdtRepositories_Gam3_Repver_z ;
		protected String gxTv_SdtRepositories_Gam3_Repupg_z ;
		protected String gxTv_SdtRepositories_Gam3_Repnamespace_z ;
		protected String gxTv_SdtRepositories_Gam3_Repname_z ;
		protected String gxTv_SdtRepositories_Gam3_Repdsc_z ;
		protected String gxTv_SdtRepositories_Gam3_Repdefauttypename_z ;
		protected String gxTv_SdtRepositories_Gam3_Repuseridentification_z ;
		protected bool gxTv_SdtRepositories_Gam3_Repallowoauthaccess_z ;
		protected String gxTv_SdtRepositories_Gam3_Repgenaud_z ;
		protected String gxTv_SdtRepositories_Gam3_Repgensessta_z ;
		protected bool gxTv_SdtRepositories_Gam3_Repuseremailunique_z ;
		protected bool gxTv_SdtRepositories_Gam3_Repkeepsesonlyoriip_z ;
		protected String gxTv_SdtRepositories_Gam3_Repuseracttype_z ;
		protected int gxTv_SdtRepositories_Gam3_Repuseracttimeout_z ;
		protected String gxTv_SdtRepositories_Gam3_Repuserremmetype_z ;
		protected int gxTv_SdtRepositories_Gam3_Repuserremmetimeout_z ;
		protected int gxTv_SdtRepositories_Gam3_Repuserrecpwdkeytimeout_z ;
		protected int gxTv_SdtRepositories_Gam3_Repuserchrminlog_z ;
		protected int gxTv_SdtRepositories_Gam3_Repuserattloglockuser_z ;
		protected int gxTv_SdtRepositories_Gam3_Repuserattloglocksession_z ;
		protected int gxTv_SdtRepositories_Gam3_Repusersessioncachetimeout_z ;
		protected String gxTv_SdtRepositories_Gam3_Repuseremailsecadm_z ;
		protected int gxTv_SdtRepositories_Gam3_Repusertimetounblock_z ;
		protected bool gxTv_SdtRepositories_Gam3_Repcanreguser_z ;
		protected bool gxTv_SdtRepositories_Gam3_Repgiveanoses_z ;
		protected String gxTv_SdtRepositories_Gam3_Repanouserguid_z ;
		protected String gxTv_SdtRepositories_Gam3_Repanousersdroleid_z ;
		protected String gxTv_SdtRepositories_Gam3_Repdefroleid_z ;
		protected String gxTv_SdtRepositories_Gam3_Repdefsecpolid_z ;
		protected bool gxTv_SdtRepositories_Gam3_Repuserreqpwd_z ;
		protected bool gxTv_SdtRepositories_Gam3_Repuserreqemail_z ;
		protected bool gxTv_SdtRepositories_Gam3_Repuserreqfirstname_z ;
		protected bool gxTv_SdtRepositories_Gam3_Repuserreqlastname_z ;
		protected bool gxTv_SdtRepositories_Gam3_Repuserreqbir_z ;
		protected bool gxTv_SdtRepositories_Gam3_Repuserreqgen_z ;
		protected bool gxTv_SdtRepositories_Gam3_Repuserreqphone_z ;
		protected bool gxTv_SdtRepositories_Gam3_Repuserreqaddress_z ;
		protected bool gxTv_SdtRepositories_Gam3_Repuserreqcity_z ;
		protected bool gxTv_SdtRepositories_Gam3_Repuserreqstate_z ;
		protected bool gxTv_SdtRepositories_Gam3_Repuserreqcountry_z ;
		protected bool gxTv_SdtRepositories_Gam3_Repuserreqpostcode_z ;
		protected bool gxTv_SdtRepositories_Gam3_Repuserreqlng_z ;
		protected bool gxTv_SdtRepositories_Gam3_Repuserreqtimezone_z ;
		protected bool gxTv_SdtRepositories_Gam3_Repuserreqphoto_z ;
		protected DateTime gxTv_SdtRepositories_Gam3_Repcredate_z ;
		protected String gxTv_SdtRepositories_Gam3_Repcreuser_z ;
		protected DateTime gxTv_SdtRepositories_Gam3_Repupddate_z ;
		protected String gxTv_SdtRepositories_Gam3_Repupduser_z ;
		/// <summary>
		/// Short fields with an _n suffix, one for each of seven string fields. No constructor or
		/// initialize call sets them, so they start at 0. Only their setters change them, and
		/// ToJSON writes them last under names ending _N.
		/// </summary>
		protected short gxTv_SdtRepositories_Gam3_Repdsc_n ;
		protected short gxTv_SdtRepositories_Gam3_Repdefauttypename_n ;
		protected short gxTv_SdtRepositories_Gam3_Repuseremailsecadm_n ;
		protected short gxTv_SdtRepositories_Gam3_Repanouserguid_n ;
		protected short gxTv_SdtRepositories_Gam3_Repanousersdroleid_n ;
		protected short gxTv_SdtRepositories_Gam3_Repdefroleid_n ;
		protected short gxTv_SdtRepositories_Gam3_Repdefsecpolid_n ;
		/// <summary>
		/// Collection behind gxTpr_Num. It stays null until the gxTpr_Num getter creates it on
		/// first read or a caller assigns it. ToJSON, IsNull and the JSON serialization check read
		/// this field directly, so they do not trigger that creation.
		/// </summary>
		protected GXBaseCollection<SdtRepositories_Gam3_NumItem> gxTv_SdtRepositories_Gam3_Num = null ;
		/// <summary>
		/// Constructor used when a serializer creates the object. It gives every string an empty
		/// string and every date DateTime.MinValue, the same as initialize does for those fields.
		/// It does not assign context, does not reset the ToJSON scratch fields, and leaves Num_N
		/// at false, where initialize sets it true.
		/// </summary>
		public SdtRepositories_Gam3( )
		{
			/* Constructor for serialization */
			gxTv_SdtRepositories_Gam3_Repid = "";

			gxTv_SdtRepositories_Gam3_Repguid = "";

			gxTv_SdtRepositories_Gam3_Repver = "";

			gxTv_SdtRepositories_Gam3_Repupg = "";

			gxTv_SdtRepositories_Gam3_Repnamespace = "";

			gxTv_SdtRepositories_Gam3_Repname = "";

			gxTv_SdtRepositories_Gam3_Repdsc = "";

			gxTv_SdtRepositories_Gam3_Repdefauttypename = "";

			gxTv_SdtRepositories_Gam3_Repuseridentification = "";

			gxTv_SdtRepositories_Gam3_Repgenaud = "";

			gxTv_SdtRepositories_Gam3_Repgensessta = "";

			gxTv_SdtRepositories_Gam3_Repuseracttype = "";

			gxTv_SdtRepositories_Gam3_Repuserremmetype = "";

			gxTv_SdtRepositories_Gam3_Repuseremailsecadm = "";

			gxTv_SdtRepositories_Gam3_Repanouserguid = "";

			gxTv_SdtRepositories_Gam3_Repanousersdroleid = "";

			gxTv_SdtRepositories_Gam3_Repdefroleid = "";

			gxTv_SdtRepositories_Gam3_Repdefsecpolid = "";

			// (DateTime)(DateTime.MinValue) is the empty-date value. gxTpr_Repcredate_Nullable
			// recognises exactly this value and returns null for it.
			gxTv_SdtRepositories_Gam3_Repcredate = (DateTime)(DateTime.MinValue);
			gxTv_SdtRepositories_Gam3_Repcreuser = "";

			gxTv_SdtRepositories_Gam3_Repupddate = (DateTime)(DateTime.MinValue);
			gxTv_SdtRepositories_Gam3_Repupduser = "";

			// Mode starts empty here and in initialize, so a fresh object writes an empty Mode to
			// both XML and JSON.
			gxTv_SdtRepositories_Gam3_Mode = "";

			// The _z strings get the same empty defaults as their main counterparts, so on a fresh
			// object each pair serializes to the same text.
			gxTv_SdtRepositories_Gam3_Repid_z = "";

			gxTv_SdtRepositories_Gam3_Repguid_z = "";

			gxTv_SdtRepositories_Gam3_Repver_z = "";

			gxTv_SdtRepositories_Gam3_Repupg_z = "";

			gxTv_SdtRepositories_Gam3_Repnamespace_z = "";

			gxTv_SdtRepositories_Gam3_Repname_z = "";

			gxTv_SdtRepositories_Gam3_Repdsc_z = "";

			gxTv_SdtRepositories_Gam3_Repdefauttypename_z = "";

			gxTv_SdtRepositories_Gam3_Repuseridentification_z = "";

			gxTv_SdtRepositories_Gam3_Repgenaud_z = "";

			gxTv_SdtRepositories_Gam3_Repgensessta_z = "";

			gxTv_SdtRepositories_Gam3_Repuseracttype_z = "";

			gxTv_SdtRepositories_Gam3_Repuserremmetype_z = "";

			gxTv_SdtRepositories_Gam3_Repuseremailsecadm_z = "";

			gxTv_SdtRepositories_Gam3_Repanouserguid_z = "";

			gxTv_SdtRepositories_Gam3_Repanousersdroleid_z = "";

			gxTv_SdtRepositories_Gam3_Repdefroleid_z = "";

			gxTv_SdtRepositories_Gam3_Repdefsecpolid_z = "";

			// The _z dates also start at MinValue, so gxTpr_Repcredate_z_Nullable and
			// gxTpr_Repupddate_z_Nullable return null on a fresh object.
			gxTv_SdtRepositories_Gam3_Repcredate_z = (DateTime)(DateTime.MinValue);
			gxTv_SdtRepositories_Gam3_Repcreuser_z = "";

			gxTv_SdtRepositories_Gam3_Repupddate_z = (DateTime)(DateTime.MinValue);
			gxTv_SdtRepositories_Gam3_Repupduser_z = "";

		}

		/// <summary>
		/// Constructor for code that already holds an IGxContext. The context is stored before
		/// initialize runs. gxTpr_Num later passes this stored context to the collection it
		/// creates.
		/// </summary>
		public SdtRepositories_Gam3( IGxContext context )
		{
			this.context = context;
			// initialize resets the strings, dates, Num_N and the ToJSON scratch fields. It leaves
			// the int, bool, decimal and short fields at their language defaults.
			initialize();
		}

		/// <summary>
		/// Translates a name through the shared mapper table, creating the table on the first call.
		/// A name with no entry returns null, as the Hashtable indexer does for any missing key.
		/// </summary>
		public override string JsonMap( string value )
		{
			if ( mapper == null )
			{
				mapper = new System.Collections.Hashtable();
			}
			return (string)mapper[value]; ;
		}

		/// <summary>
		/// Parameterless form of ToJSON. It forwards true as includeState to the overload below,
		/// which does all the work.
		/// </summary>
		public override void ToJSON( )
		{
			ToJSON( true);
			return;
		}

		/// <summary>
		/// Adds one JSON property per value through AddObjectProperty, in a fixed order. First come
		/// the main fields, then Num if it exists, the two dates with their users, Mode and
		/// Initialized. Then the whole _Z set follows in the same pattern, and the seven _N shorts
		/// come last. Every call passes false as the third argument, and dates are passed as
		/// formatted text, not DateTime.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			// JSON names keep their mixed case, such as RepId and RepGUID. Values come through the
			// gxTpr_ getters rather than straight from the backing fields.
			AddObjectProperty("RepId", gxTpr_Repid, false);


			AddObjectProperty("RepGUID", gxTpr_Repguid, false);


			AddObjectProperty("RepVer", gxTpr_Repver, false);


			AddObjectProperty("RepUpg", gxTpr_Repupg, false);


			AddObjectProperty("RepNameSpace", gxTpr_Repnamespace, false);


			AddObjectProperty("RepName", gxTpr_Repname, false);


			AddObjectProperty("RepDsc", gxTpr_Repdsc, false);


			AddObjectProperty("RepDefAutTypeName", gxTpr_Repdefauttypename, false);


			AddObjectProperty("RepUserIdentification", gxTpr_Repuseridentification, false);


			// Bool values are passed as bools, not text, so the JSON writer receives the native
			// type.
			AddObjectProperty("RepAllowOauthAccess", gxTpr_Repallowoauthaccess, false);


			AddObjectProperty("RepGenAud", gxTpr_Repgenaud, false);


			AddObjectProperty("RepGenSesSta", gxTpr_Repgensessta, false);


			AddObjectProperty("RepUserEmailUnique", gxTpr_Repuseremailunique, false);


			AddObjectProperty("RepKeepSesOnlyOriIP", gxTpr_Repkeepsesonlyoriip, false);


			AddObjectProperty("RepUserActType", gxTpr_Repuseracttype, false);


			// Int values go in as numbers. Since no constructor sets them, they show 0 until a
			// setter runs.
			AddObjectProperty("RepUserActTimeOut", gxTpr_Repuseracttimeout, false);


			AddObjectProperty("RepUserRemMeType", gxTpr_Repuserremmetype, false);


			AddObjectProperty("RepUserRemMeTimeOut", gxTpr_Repuserremmetimeout, false);


			AddObjectProperty("RepUserRecPwdKeyTimeOut", gxTpr_Repuserrecpwdkeytimeout, false);


			AddObjectProperty("RepUserChrMinLog", gxTpr_Repuserchrminlog, false);


			AddObjectProperty("RepUserAttLogLockUser", gxTpr_Repuserattloglockuser, false);


			AddObjectProperty("RepUserAttLogLockSession", gxTpr_Repuserattloglocksession, false);


			AddObjectProperty("RepUserSessionCacheTimeout", gxTpr_Repusersessioncachetimeout, false);


			// RepUserEmailSecAdm is one of the strings with a short companion; that short is
			// written much later, under RepUserEmailSecAdm_N.
			AddObjectProperty("RepUserEmailSecAdm", gxTpr_Repuseremailsecadm, false);


			AddObjectProperty("RepUserTimeToUnblock", gxTpr_Repusertimetounblock, false);


			AddObjectProperty("RepCanRegUser", gxTpr_Repcanreguser, false);


			AddObjectProperty("RepGiveAnoSes", gxTpr_Repgiveanoses, false);


			AddObjectProperty("RepAnoUserGUID", gxTpr_Repanouserguid, false);


			AddObjectProperty("RepAnoUserSDRoleId", gxTpr_Repanousersdroleid, false);


			AddObjectProperty("RepDefRoleId", gxTpr_Repdefroleid, false);


			AddObjectProperty("RepDefSecPolId", gxTpr_Repdefsecpolid, false);


			// The RepUserReq flags are added in the same order as their fields are declared, each
			// as a bool.
			AddObjectProperty("RepUserReqPwd", gxTpr_Repuserreqpwd, false);


			AddObjectProperty("RepUserReqEmail", gxTpr_Repuserreqemail, false);


			AddObjectProperty("RepUserReqFirstName", gxTpr_Repuserreqfirstname, false);


			AddObjectProperty("RepUserReqLastName", gxTpr_Repuserreqlastname, false);


			AddObjectProperty("RepUserReqBir", gxTpr_Repuserreqbir, false);


			AddObjectProperty("RepUserReqGen", gxTpr_Repuserreqgen, false);


			AddObjectProperty("RepUserReqPhone", gxTpr_Repuserreqphone, false);


			AddObjectProperty("RepUserReqAddress", gxTpr_Repuserreqaddress, false);


			AddObjectProperty("RepUserReqCity", gxTpr_Repuserreqcity, false);


			AddObjectProperty("RepUserReqState", gxTpr_Repuserreqstate, false);


			AddObjectProperty("RepUserReqCountry", gxTpr_Repuserreqcountry, false);


			AddObjectProperty("RepUserReqPostCode", gxTpr_Repuserreqpostcode, false);


			AddObjectProperty("RepUserReqLng", gxTpr_Repuserreqlng, false);


			AddObjectProperty("RepUserReqTimeZone", gxTpr_Repuserreqtimezone, false);


			AddObjectProperty("RepUserReqPhoto", gxTpr_Repuserreqphoto, false);

			// Tests the field rather than gxTpr_Num, so writing JSON does not create an empty
			// collection. A null collection leaves the Num key out of the output entirely, but an
			// existing empty collection is still written.
			if (gxTv_SdtRepositories_Gam3_Num != null)
			{
				AddObjectProperty("Num", gxTv_SdtRepositories_Gam3_Num, false);
			}
			// Formats RepCreDate by hand as year-month-dayThour:minute:second. Each part is turned
			// into text by StringUtil.Str with length 10 and no decimals, trimmed, then
			// left-padded with zeros. For example, 2023-03-07 09:05:02 gives the parts 2023, 03,
			// 07, 09, 05 and 02, so the result is 2023-03-07T09:05:02. No fractional seconds and
			// no offset are written.
			datetime_STZ = gxTpr_Repcredate;
			sDateCnv = "";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( datetime_STZ)), 10, 0));
			// The pad is the first (4 minus length) characters of 0000. A four-digit year such as
			// 2023 takes Substring of length 0, which adds nothing. A three-digit year such as 987
			// takes one zero and becomes 0987.
			sDateCnv = sDateCnv + StringUtil.Substring( "0000", 1, 4-StringUtil.Len( sNumToPad)) + sNumToPad;
			sDateCnv = sDateCnv + "-";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( datetime_STZ)), 10, 0));
			// Two-digit parts use the same padding against 00. Month 3 trims to 3, whose length is
			// 1, so one zero is prepended to give 03. Month 11 asks for a length-0 substring and
			// is left as it is.
			sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
			sDateCnv = sDateCnv + "-";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( datetime_STZ)), 10, 0));
			sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
			// T separates the date part from the time part, as in ISO 8601 date-time text.
			sDateCnv = sDateCnv + "T";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Hour( datetime_STZ)), 10, 0));
			sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
			sDateCnv = sDateCnv + ":";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Minute( datetime_STZ)), 10, 0));
			sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
			sDateCnv = sDateCnv + ":";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Second( datetime_STZ)), 10, 0));
			sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
			// The JSON property carries this finished text, not the DateTime value.
			AddObjectProperty("RepCreDate", sDateCnv, false);


			// RepCreUser is a plain string and follows its date in the output.
			AddObjectProperty("RepCreUser", gxTpr_Repcreuser, false);

			// Same routine for RepUpdDate, reusing the scratch fields. sDateCnv is emptied first,
			// so no text from RepCreDate carries over.
			datetime_STZ = gxTpr_Repupddate;
			sDateCnv = "";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( datetime_STZ)), 10, 0));
			sDateCnv = sDateCnv + StringUtil.Substring( "0000", 1, 4-StringUtil.Len( sNumToPad)) + sNumToPad;
			sDateCnv = sDateCnv + "-";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( datetime_STZ)), 10, 0));
			sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
			sDateCnv = sDateCnv + "-";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( datetime_STZ)), 10, 0));
			sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
			sDateCnv = sDateCnv + "T";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Hour( datetime_STZ)), 10, 0));
			sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
			sDateCnv = sDateCnv + ":";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Minute( datetime_STZ)), 10, 0));
			sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
			sDateCnv = sDateCnv + ":";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Second( datetime_STZ)), 10, 0));
			sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
			// The update date is written under RepUpdDate, with the same zero-padded layout as the
			// creation date.
			AddObjectProperty("RepUpdDate", sDateCnv, false);


			AddObjectProperty("RepUpdUser", gxTpr_Repupduser, false);


			// Mode and Initialized come between the dates and the _Z set.
			AddObjectProperty("Mode", gxTpr_Mode, false);


			// Initialized is passed through the decimal getter, not the invariant-culture string
			// used for XML.
			AddObjectProperty("Initialized", gxTpr_Initialized, false);


			// The _Z properties follow in the same order as the main ones, each named as the main
			// name plus _Z.
			AddObjectProperty("RepId_Z", gxTpr_Repid_z, false);


			AddObjectProperty("RepGUID_Z", gxTpr_Repguid_z, false);


			AddObjectProperty("RepVer_Z", gxTpr_Repver_z, false);


			AddObjectProperty("RepUpg_Z", gxTpr_Repupg_z, false);


			AddObjectProperty("RepNameSpace_Z", gxTpr_Repnamespace_z, false);


			AddObjectProperty("RepName_Z", gxTpr_Repname_z, false);


			AddObjectProperty("RepDsc_Z", gxTpr_Repdsc_z, false);


			AddObjectProperty("RepDefAutTypeName_Z", gxTpr_Repdefauttypename_z, false);


			AddObjectProperty("RepUserIdentification_Z", gxTpr_Repuseridentification_z, false);


			// Bool and int values in the _Z set keep their native types, just as in the main set.
			AddObjectProperty("RepAllowOauthAccess_Z", gxTpr_Repallowoauthaccess_z, false);


			AddObjectProperty("RepGenAud_Z", gxTpr_Repgenaud_z, false);


			AddObjectProperty("RepGenSesSta_Z", gxTpr_Repgensessta_z, false);


			AddObjectProperty("RepUserEmailUnique_Z", gxTpr_Repuseremailunique_z, false);


			AddObjectProperty("RepKeepSesOnlyOriIP_Z", gxTpr_Repkeepsesonlyoriip_z, false);


			AddObjectProperty("RepUserActType_Z", gxTpr_Repuseracttype_z, false);


			AddObjectProperty("RepUserActTimeOut_Z", gxTpr_Repuseracttimeout_z, false);


			AddObjectProperty("RepUserRemMeType_Z", gxTpr_Repuserremmetype_z, false);


			AddObjectProperty("RepUserRemMeTimeOut_Z", gxTpr_Repuserremmetimeout_z, false);


			AddObjectProperty("RepUserRecPwdKeyTimeOut_Z", gxTpr_Repuserrecpwdkeytimeout_z, false);


			AddObjectProperty("RepUserChrMinLog_Z", gxTpr_Repuserchrminlog_z, false);


			AddObjectProperty("RepUserAttLogLockUser_Z", gxTpr_Repuserattloglockuser_z, false);


			AddObjectProperty("RepUserAttLogLockSession_Z", gxTpr_Repuserattloglocksession_z, false);


			AddObjectProperty("RepUserSessionCacheTimeout_Z", gxTpr_Repusersessioncachetimeout_z, false);


			AddObjectProperty("RepUserEmailSecAdm_Z", gxTpr_Repuseremailsecadm_z, false);


			AddObjectProperty("RepUserTimeToUnblock_Z", gxTpr_Repusertimetounblock_z, false);


			AddObjectProperty("RepCanRegUser_Z", gxTpr_Repcanreguser_z, false);


			AddObjectProperty("RepGiveAnoSes_Z", gxTpr_Repgiveanoses_z, false);


			AddObjectProperty("RepAnoUserGUID_Z", gxTpr_Repanouserguid_z, false);


			AddObjectProperty("RepAnoUserSDRoleId_Z", gxTpr_Repanousersdroleid_z, false);


			AddObjectProperty("RepDefRoleId_Z", gxTpr_Repdefroleid_z, false);


			AddObjectProperty("RepDefSecPolId_Z", gxTpr_Repdefsecpolid_z, false);


			AddObjectProperty("RepUserReqPwd_Z", gxTpr_Repuserreqpwd_z, false);


			AddObjectProperty("RepUserReqEmail_Z", gxTpr_Repuserreqemail_z, false);


			AddObjectProperty("RepUserReqFirstName_Z", gxTpr_Repuserreqfirstname_z, false);


			AddObjectProperty("RepUserReqLastName_Z", gxTpr_Repuserreqlastname_z, false);


			AddObjectProperty("RepUserReqBir_Z", gxTpr_Repuserreqbir_z, false);


			AddObjectProperty("RepUserReqGen_Z", gxTpr_Repuserreqgen_z, false);


			AddObjectProperty("RepUserReqPhone_Z", gxTpr_Repuserreqphone_z, false);


			AddObjectProperty("RepUserReqAddress_Z", gxTpr_Repuserreqaddress_z, false);


			AddObjectProperty("RepUserReqCity_Z", gxTpr_Repuserreqcity_z, false);


			AddObjectProperty("RepUserReqState_Z", gxTpr_Repuserreqstate_z, false);


			AddObjectProperty("RepUserReqCountry_Z", gxTpr_Repuserreqcountry_z, false);


			AddObjectProperty("RepUserReqPostCode_Z", gxTpr_Repuserreqpostcode_z, false);


			AddObjectProperty("RepUserReqLng_Z", gxTpr_Repuserreqlng_z, false);


			AddObjectProperty("RepUserReqTimeZone_Z", gxTpr_Repuserreqtimezone_z, false);


			AddObjectProperty("RepUserReqPhoto_Z", gxTpr_Repuserreqphoto_z, false);

			// RepCreDate_Z goes through the same padding steps, again starting from an empty
			// sDateCnv.
			datetime_STZ = gxTpr_Repcredate_z;
			sDateCnv = "";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( datetime_STZ)), 10, 0));
			sDateCnv = sDateCnv + StringUtil.Substring( "0000", 1, 4-StringUtil.Len( sNumToPad)) + sNumToPad;
			sDateCnv = sDateCnv + "-";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( datetime_STZ)), 10, 0));
			sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
			sDateCnv = sDateCnv + "-";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( datetime_STZ)), 10, 0));
			sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
			sDateCnv = sDateCnv + "T";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Hour( datetime_STZ)), 10, 0));
			sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
			sDateCnv = sDateCnv + ":";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Minute( datetime_STZ)), 10, 0));
			sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
			sDateCnv = sDateCnv + ":";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Second( datetime_STZ)), 10, 0));
			sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
			// Written as text under RepCreDate_Z, after all the _Z flags.
			AddObjectProperty("RepCreDate_Z", sDateCnv, false);


			AddObjectProperty("RepCreUser_Z", gxTpr_Repcreuser_z, false);

			// RepUpdDate_Z is formatted the same way as the other three dates; it is the last date
			// built.
			datetime_STZ = gxTpr_Repupddate_z;
			sDateCnv = "";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( datetime_STZ)), 10, 0));
			sDateCnv = sDateCnv + StringUtil.Substring( "0000", 1, 4-StringUtil.Len( sNumToPad)) + sNumToPad;
			sDateCnv = sDateCnv + "-";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( datetime_STZ)), 10, 0));
			sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
			sDateCnv = sDateCnv + "-";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( datetime_STZ)), 10, 0));
			sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
			sDateCnv = sDateCnv + "T";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Hour( datetime_STZ)), 10, 0));
			sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
			sDateCnv = sDateCnv + ":";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Minute( datetime_STZ)), 10, 0));
			sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
			sDateCnv = sDateCnv + ":";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Second( datetime_STZ)), 10, 0));
			sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
			AddObjectProperty("RepUpdDate_Z", sDateCnv, false);


			// RepUpdUser_Z closes the _Z block, just as RepUpdUser closes the main block.
			AddObjectProperty("RepUpdUser_Z", gxTpr_Repupduser_z, false);


			// The seven _N shorts are written last, as plain numbers with no formatting.
			AddObjectProperty("RepDsc_N", gxTpr_Repdsc_n, false);


			AddObjectProperty("RepDefAutTypeName_N", gxTpr_Repdefauttypename_n, false);


			AddObjectProperty("RepUserEmailSecAdm_N", gxTpr_Repuseremailsecadm_n, false);


			AddObjectProperty("RepAnoUserGUID_N", gxTpr_Repanouserguid_n, false);


			AddObjectProperty("RepAnoUserSDRoleId_N", gxTpr_Repanousersdroleid_n, false);


			AddObjectProperty("RepDefRoleId_N", gxTpr_Repdefroleid_n, false);


			AddObjectProperty("RepDefSecPolId_N", gxTpr_Repdefsecpolid_n, false);

			return;
		}




		/// <summary>
		/// Pattern shared by every simple property below. The getter returns the backing field, and
		/// the setter stores the value and then calls SetDirty with a lowercase key, here Repid.
		/// XmlElement and SoapElement give the element name RepId, which matches the name ToJSON
		/// uses.
		/// </summary>
		[SoapElement(ElementName="RepId" )]
		[XmlElement(ElementName="RepId"  )]
		public string gxTpr_Repid
		{
			get {
				return gxTv_SdtRepositories_Gam3_Repid ;
			}

			set {
				// The (string) cast only restates the type. Assigning null stores null and
				// replaces the empty-string default.
				gxTv_SdtRepositories_Gam3_Repid = (string)(value);
				// The SetDirty key Repid differs from the element name RepId only in casing; every
				// other property uses the same lowercase form.
				SetDirty("Repid");
			}
		}

		/// <summary>
		/// The element name RepGUID keeps GUID in capitals, while the property and the SetDirty key
		/// use Repguid.
		/// </summary>
		[SoapElement(ElementName="RepGUID" )]
		[XmlElement(ElementName="RepGUID"  )]
		public string gxTpr_Repguid
		{
			get {
				return gxTv_SdtRepositories_Gam3_Repguid ;
			}

			set {
				gxTv_SdtRepositories_Gam3_Repguid = (string)(value);
				SetDirty("Repguid");
			}
		}

		[SoapElement(ElementName="RepVer" )]
		[XmlElement(ElementName="RepVer"  )]
		public string gxTpr_Repver
		{
			get {
				return gxTv_SdtRepositories_Gam3_Repver ;
			}

			set {
				gxTv_SdtRepositories_Gam3_Repver = (string)(value);
				SetDirty("Repver");
			}
		}

		/// <summary>
		/// Here XmlElement comes before SoapElement, unlike its neighbours. The order of attributes
		/// does not change how either one is read.
		/// </summary>
		[XmlElement(ElementName="RepUpg"  )]
		[SoapElement(ElementName="RepUpg" )]
		public string gxTpr_Repupg
		{
			get {
				return gxTv_SdtRepositories_Gam3_Repupg ;
			}

			set {
				gxTv_SdtRepositories_Gam3_Repupg = (string)(value);
				SetDirty("Repupg");
			}
		}

		[SoapElement(ElementName="RepNameSpace" )]
		[XmlElement(ElementName="RepNameSpace"  )]
		public string gxTpr_Repnamespace
		{
			get {
				return gxTv_SdtRepositories_Gam3_Repnamespace ;
			}

			set {
				gxTv_SdtRepositories_Gam3_Repnamespace = (string)(value);
				SetDirty("Repnamespace");
			}
		}

		[XmlElement(ElementName="RepName"  )]
		[SoapElement(ElementName="RepName" )]
		public string gxTpr_Repname
		{
			get {
				return gxTv_SdtRepositories_Gam3_Repname ;
			}

			set {
				gxTv_SdtRepositories_Gam3_Repname = (string)(value);
				SetDirty("Repname");
			}
		}

		/// <summary>
		/// RepDsc is one of the seven strings that have an _n short, gxTpr_Repdsc_n. This setter
		/// does not change that short, and the short's setter does not change this string.
		/// </summary>
		[SoapElement(ElementName="RepDsc" )]
		[XmlElement(ElementName="RepDsc"  )]
		public string gxTpr_Repdsc
		{
			get {
				return gxTv_SdtRepositories_Gam3_Repdsc ;
			}

			set {
				gxTv_SdtRepositories_Gam3_Repdsc = (string)(value);
				SetDirty("Repdsc");
			}
		}

		/// <summary>
		/// Another string with an _n short; the two are set independently of each other.
		/// </summary>
		[XmlElement(ElementName="RepDefAutTypeName"  )]
		[SoapElement(ElementName="RepDefAutTypeName" )]
		public string gxTpr_Repdefauttypename
		{
			get {
				return gxTv_SdtRepositories_Gam3_Repdefauttypename ;
			}

			set {
				gxTv_SdtRepositories_Gam3_Repdefauttypename = (string)(value);
				SetDirty("Repdefauttypename");
			}
		}

		[XmlElement(ElementName="RepUserIdentification"  )]
		[SoapElement(ElementName="RepUserIdentification" )]
		public string gxTpr_Repuseridentification
		{
			get {
				return gxTv_SdtRepositories_Gam3_Repuseridentification ;
			}

			set {
				gxTv_SdtRepositories_Gam3_Repuseridentification = (string)(value);
				SetDirty("Repuseridentification");
			}
		}

		/// <summary>
		/// Bool properties follow the same pattern and read false until they are set.
		/// </summary>
		[XmlElement(ElementName="RepAllowOauthAccess"  )]
		[SoapElement(ElementName="RepAllowOauthAccess" )]
		public bool gxTpr_Repallowoauthaccess
		{
			get {
				return gxTv_SdtRepositories_Gam3_Repallowoauthaccess ;
			}

			set {
				gxTv_SdtRepositories_Gam3_Repallowoauthaccess = (bool)(value);
				SetDirty("Repallowoauthaccess");
			}
		}

		[SoapElement(ElementName="RepGenAud" )]
		[XmlElement(ElementName="RepGenAud"  )]
		public string gxTpr_Repgenaud
		{
			get {
				return gxTv_SdtRepositories_Gam3_Repgenaud ;
			}

			set {
				gxTv_SdtRepositories_Gam3_Repgenaud = (string)(value);
				SetDirty("Repgenaud");
			}
		}

		[XmlElement(ElementName="RepGenSesSta"  )]
		[SoapElement(ElementName="RepGenSesSta" )]
		public string gxTpr_Repgensessta
		{
			get {
				return gxTv_SdtRepositories_Gam3_Repgensessta ;
			}

			set {
				gxTv_SdtRepositories_Gam3_Repgensessta = (string)(value);
				SetDirty("Repgensessta");
			}
		}

		[SoapElement(ElementName="RepUserEmailUnique" )]
		[XmlElement(ElementName="RepUserEmailUnique"  )]
		public bool gxTpr_Repuseremailunique
		{
			get {
				return gxTv_SdtRepositories_Gam3_Repuseremailunique ;
			}

			set {
				gxTv_SdtRepositories_Gam3_Repuseremailunique = (bool)(value);
				SetDirty("Repuseremailunique");
			}
		}

		[XmlElement(ElementName="RepKeepSesOnlyOriIP"  )]
		[SoapElement(ElementName="RepKeepSesOnlyOriIP" )]
		public bool gxTpr_Repkeepsesonlyoriip
		{
			get {
				return gxTv_SdtRepositories_Gam3_Repkeepsesonlyoriip ;
			}

			set {
				gxTv_SdtRepositories_Gam3_Repkeepsesonlyoriip = (bool)(value);
				SetDirty("Repkeepsesonlyoriip");
			}
		}

		[SoapElement(ElementName="RepUserActType" )]
		[XmlElement(ElementName="RepUserActType"  )]
		public string gxTpr_Repuseracttype
		{
			get {
				return gxTv_SdtRepositories_Gam3_Repuseracttype ;
			}

			set {
				gxTv_SdtRepositories_Gam3_Repuseracttype = (string)(value);
				SetDirty("Repuseracttype");
			}
		}

		/// <summary>
		/// Int properties start at 0. The (int) cast only restates the type, and any int, including
		/// a negative one, is stored unchanged.
		/// </summary>
		[SoapElement(ElementName="RepUserActTimeOut" )]
		[XmlElement(ElementName="RepUserActTimeOut"  )]
		public int gxTpr_Repuseracttimeout
		{
			get {
				return gxTv_SdtRepositories_Gam3_Repuseracttimeout ;
			}

			set {
				gxTv_SdtRepositories_Gam3_Repuseracttimeout = (int)(value);
				SetDirty("Repuseracttimeout");
			}
		}

		[SoapElement(ElementName="RepUserRemMeType" )]
		[XmlElement(ElementName="RepUserRemMeType"  )]
		public string gxTpr_Repuserremmetype
		{
			get {
				return gxTv_SdtRepositories_Gam3_Repuserremmetype ;
			}

			set {
				gxTv_SdtRepositories_Gam3_Repuserremmetype = (string)(value);
				SetDirty("Repuserremmetype");
			}
		}

		[XmlElement(ElementName="RepUserRemMeTimeOut"  )]
		[SoapElement(ElementName="RepUserRemMeTimeOut" )]
		public int gxTpr_Repuserremmetimeout
		{
			get {
				return gxTv_SdtRepositories_Gam3_Repuserremmetimeout ;
			}

			set {
				gxTv_SdtRepositories_Gam3_Repuserremmetimeout = (int)(value);
				SetDirty("Repuserremmetimeout");
			}
		}

		[SoapElement(ElementName="RepUserRecPwdKeyTimeOut" )]
		[XmlElement(ElementName="RepUserRecPwdKeyTimeOut"  )]
		public int gxTpr_Repuserrecpwdkeytimeout
		{
			get {
				return gxTv_SdtRepositories_Gam3_Repuserrecpwdkeytimeout ;
			}

			set {
				gxTv_SdtRepositories_Gam3_Repuserrecpwdkeytimeout = (int)(value);
				SetDirty("Repuserrecpwdkeytimeout");
			}
		}

		[XmlElement(ElementName="RepUserChrMinLog"  )]
		[SoapElement(ElementName="RepUserChrMinLog" )]
		public int gxTpr_Repuserchrminlog
		{
			get {
				return gxTv_SdtRepositories_Gam3_Repuserchrminlog ;
			}

			set {
				gxTv_SdtRepositories_Gam3_Repuserchrminlog = (int)(value);
				SetDirty("Repuserchrminlog");
			}
		}

		[SoapElement(ElementName="RepUserAttLogLockUser" )]
		[XmlElement(ElementName="RepUserAttLogLockUser"  )]
		public int gxTpr_Repuserattloglockuser
		{
			get {
				return gxTv_SdtRepositories_Gam3_Repuserattloglockuser ;
			}

			set {
				gxTv_SdtRepositories_Gam3_Repuserattloglockuser = (int)(value);
				SetDirty("Repuserattloglockuser");
			}
		}

		[SoapElement(ElementName="RepUserAttLogLockSession" )]
		[XmlElement(ElementName="RepUserAttLogLockSession"  )]
		public int gxTpr_Repuserattloglocksession
		{
			get {
				return gxTv_SdtRepositories_Gam3_Repuserattloglocksession ;
			}

			set {
				gxTv_SdtRepositories_Gam3_Repuserattloglocksession = (int)(value);
				SetDirty("Repuserattloglocksession");
			}
		}

		[SoapElement(ElementName="RepUserSessionCacheTimeout" )]
		[XmlElement(ElementName="RepUserSessionCacheTimeout"  )]
		public int gxTpr_Repusersessioncachetimeout
		{
			get {
				return gxTv_SdtRepositories_Gam3_Repusersessioncachetimeout ;
			}

			set {
				gxTv_SdtRepositories_Gam3_Repusersessioncachetimeout = (int)(value);
				SetDirty("Repusersessioncachetimeout");
			}
		}

		/// <summary>
		/// Has an _n short, gxTpr_Repuseremailsecadm_n, which is set independently.
		/// </summary>
		[SoapElement(ElementName="RepUserEmailSecAdm" )]
		[XmlElement(ElementName="RepUserEmailSecAdm"  )]
		public string gxTpr_Repuseremailsecadm
		{
			get {
				return gxTv_SdtRepositories_Gam3_Repuseremailsecadm ;
			}

			set {
				gxTv_SdtRepositories_Gam3_Repuseremailsecadm = (string)(value);
				SetDirty("Repuseremailsecadm");
			}
		}

		[SoapElement(ElementName="RepUserTimeToUnblock" )]
		[XmlElement(ElementName="RepUserTimeToUnblock"  )]
		public int gxTpr_Repusertimetounblock
		{
			get {
				return gxTv_SdtRepositories_Gam3_Repusertimetounblock ;
			}

			set {
				gxTv_SdtRepositories_Gam3_Repusertimetounblock = (int)(value);
				SetDirty("Repusertimetounblock");
			}
		}

		[XmlElement(ElementName="RepCanRegUser"  )]
		[SoapElement(ElementName="RepCanRegUser" )]
		public bool gxTpr_Repcanreguser
		{
			get {
				return gxTv_SdtRepositories_Gam3_Repcanreguser ;
			}

			set {
				gxTv_SdtRepositories_Gam3_Repcanreguser = (bool)(value);
				SetDirty("Repcanreguser");
			}
		}

		[SoapElement(ElementName="RepGiveAnoSes" )]
		[XmlElement(ElementName="RepGiveAnoSes"  )]
		public bool gxTpr_Repgiveanoses
		{
			get {
				return gxTv_SdtRepositories_Gam3_Repgiveanoses ;
			}

			set {
				gxTv_SdtRepositories_Gam3_Repgiveanoses = (bool)(value);
				SetDirty("Repgiveanoses");
			}
		}

		/// <summary>
		/// RepAnoUserGUID, RepAnoUserSDRoleId, RepDefRoleId and RepDefSecPolId each have an _n
		/// short as well; none of these setters changes its short.
		/// </summary>
		[SoapElement(ElementName="RepAnoUserGUID" )]
		[XmlElement(ElementName="RepAnoUserGUID"  )]
		public string gxTpr_Repanouserguid
		{
			get {
				return gxTv_SdtRepositories_Gam3_Repanouserguid ;
			}

			set {
				gxTv_SdtRepositories_Gam3_Repanouserguid = (string)(value);
				SetDirty("Repanouserguid");
			}
		}

		[SoapElement(ElementName="RepAnoUserSDRoleId" )]
		[XmlElement(ElementName="RepAnoUserSDRoleId"  )]
		public string gxTpr_Repanousersdroleid
		{
			get {
				return gxTv_SdtRepositories_Gam3_Repanousersdroleid ;
			}

			set {
				gxTv_SdtRepositories_Gam3_Repanousersdroleid = (string)(value);
				SetDirty("Repanousersdroleid");
			}
		}

		[XmlElement(ElementName="RepDefRoleId"  )]
		[SoapElement(ElementName="RepDefRoleId" )]
		public string gxTpr_Repdefroleid
		{
			get {
				return gxTv_SdtRepositories_Gam3_Repdefroleid ;
			}

			set {
				gxTv_SdtRepositories_Gam3_Repdefroleid = (string)(value);
				SetDirty("Repdefroleid");
			}
		}

		[XmlElement(ElementName="RepDefSecPolId"  )]
		[SoapElement(ElementName="RepDefSecPolId" )]
		public string gxTpr_Repdefsecpolid
		{
			get {
				return gxTv_SdtRepositories_Gam3_Repdefsecpolid ;
			}

			set {
				gxTv_SdtRepositories_Gam3_Repdefsecpolid = (string)(value);
				SetDirty("Repdefsecpolid");
			}
		}

		/// <summary>
		/// Each bool property from here through gxTpr_Repuserreqphoto follows the same pattern and
		/// has a _z twin further down.
		/// </summary>
		[SoapElement(ElementName="RepUserReqPwd" )]
		[XmlElement(ElementName="RepUserReqPwd"  )]
		public bool gxTpr_Repuserreqpwd
		{
			get {
				return gxTv_SdtRepositories_Gam3_Repuserreqpwd ;
			}

			set {
				gxTv_SdtRepositories_Gam3_Repuserreqpwd = (bool)(value);
				SetDirty("Repuserreqpwd");
			}
		}

		[SoapElement(ElementName="RepUserReqEmail" )]
		[XmlElement(ElementName="RepUserReqEmail"  )]
		public bool gxTpr_Repuserreqemail
		{
			get {
				return gxTv_SdtRepositories_Gam3_Repuserreqemail ;
			}

			set {
				gxTv_SdtRepositories_Gam3_Repuserreqemail = (bool)(value);
				SetDirty("Repuserreqemail");
			}
		}

		[SoapElement(ElementName="RepUserReqFirstName" )]
		[XmlElement(ElementName="RepUserReqFirstName"  )]
		public bool gxTpr_Repuserreqfirstname
		{
			get {
				return gxTv_SdtRepositories_Gam3_Repuserreqfirstname ;
			}

			set {
				gxTv_SdtRepositories_Gam3_Repuserreqfirstname = (bool)(value);
				SetDirty("Repuserreqfirstname");
			}
		}

		[XmlElement(ElementName="RepUserReqLastName"  )]
		[SoapElement(ElementName="RepUserReqLastName" )]
		public bool gxTpr_Repuserreqlastname
		{
			get {
				return gxTv_SdtRepositories_Gam3_Repuserreqlastname ;
			}

			set {
				gxTv_SdtRepositories_Gam3_Repuserreqlastname = (bool)(value);
				SetDirty("Repuserreqlastname");
			}
		}

		[SoapElement(ElementName="RepUserReqBir" )]
		[XmlElement(ElementName="RepUserReqBir"  )]
		public bool gxTpr_Repuserreqbir
		{
			get {
				return gxTv_SdtRepositories_Gam3_Repuserreqbir ;
			}

			set {
				gxTv_SdtRepositories_Gam3_Repuserreqbir = (bool)(value);
				SetDirty("Repuserreqbir");
			}
		}

		[XmlElement(ElementName="RepUserReqGen"  )]
		[SoapElement(ElementName="RepUserReqGen" )]
		public bool gxTpr_Repuserreqgen
		{
			get {
				return gxTv_SdtRepositories_Gam3_Repuserreqgen ;
			}

			set {
				gxTv_SdtRepositories_Gam3_Repuserreqgen = (bool)(value);
				SetDirty("Repuserreqgen");
			}
		}

		[SoapElement(ElementName="RepUserReqPhone" )]
		[XmlElement(ElementName="RepUserReqPhone"  )]
		public bool gxTpr_Repuserreqphone
		{
			get {
				return gxTv_SdtRepositories_Gam3_Repuserreqphone ;
			}

			set {
				gxTv_SdtRepositories_Gam3_Repuserreqphone = (bool)(value);
				SetDirty("Repuserreqphone");
			}
		}

		[XmlElement(ElementName="RepUserReqAddress"  )]
		[SoapElement(ElementName="RepUserReqAddress" )]
		public bool gxTpr_Repuserreqaddress
		{
			get {
				return gxTv_SdtRepositories_Gam3_Repuserreqaddress ;
			}

			set {
				gxTv_SdtRepositories_Gam3_Repuserreqaddress = (bool)(value);
				SetDirty("Repuserreqaddress");
			}
		}

		[SoapElement(ElementName="RepUserReqCity" )]
		[XmlElement(ElementName="RepUserReqCity"  )]
		public bool gxTpr_Repuserreqcity
		{
			get {
				return gxTv_SdtRepositories_Gam3_Repuserreqcity ;
			}

			set {
				gxTv_SdtRepositories_Gam3_Repuserreqcity = (bool)(value);
				SetDirty("Repuserreqcity");
			}
		}

		[XmlElement(ElementName="RepUserReqState"  )]
		[SoapElement(ElementName="RepUserReqState" )]
		public bool gxTpr_Repuserreqstate
		{
			get {
				return gxTv_SdtRepositories_Gam3_Repuserreqstate ;
			}

			set {
				gxTv_SdtRepositories_Gam3_Repuserreqstate = (bool)(value);
				SetDirty("Repuserreqstate");
			}
		}

		[SoapElement(ElementName="RepUserReqCountry" )]
		[XmlElement(ElementName="RepUserReqCountry"  )]
		public bool gxTpr_Repuserreqcountry
		{
			get {
				return gxTv_SdtRepositories_Gam3_Repuserreqcountry ;
			}

			set {
				gxTv_SdtRepositories_Gam3_Repuserreqcountry = (bool)(value);
				SetDirty("Repuserreqcountry");
			}
		}

		[SoapElement(ElementName="RepUserReqPostCode" )]
		[XmlElement(ElementName="RepUserReqPostCode"  )]
		public bool gxTpr_Repuserreqpostcode
		{
			get {
				return gxTv_SdtRepositories_Gam3_Repuserreqpostcode ;
			}

			set {
				gxTv_SdtRepositories_Gam3_Repuserreqpostcode = (bool)(value);
				SetDirty("Repuserreqpostcode");
			}
		}

		[XmlElement(ElementName="RepUserReqLng"  )]
		[SoapElement(ElementName="RepUserReqLng" )]
		public bool gxTpr_Repuserreqlng
		{
			get {
				return gxTv_SdtRepositories_Gam3_Repuserreqlng ;
			}

			set {
				gxTv_SdtRepositories_Gam3_Repuserreqlng = (bool)(value);
				SetDirty("Repuserreqlng");
			}
		}

		[SoapElement(ElementName="RepUserReqTimeZone" )]
		[XmlElement(ElementName="RepUserReqTimeZone"  )]
		public bool gxTpr_Repuserreqtimezone
		{
			get {
				return gxTv_SdtRepositories_Gam3_Repuserreqtimezone ;
			}

			set {
				gxTv_SdtRepositories_Gam3_Repuserreqtimezone = (bool)(value);
				SetDirty("Repuserreqtimezone");
			}
		}

		[SoapElement(ElementName="RepUserReqPhoto" )]
		[XmlElement(ElementName="RepUserReqPhoto"  )]
		public bool gxTpr_Repuserreqphoto
		{
			get {
				return gxTv_SdtRepositories_Gam3_Repuserreqphoto ;
			}

			set {
				gxTv_SdtRepositories_Gam3_Repuserreqphoto = (bool)(value);
				SetDirty("Repuserreqphoto");
			}
		}

		/// <summary>
		/// Exposes the collection as an XML array named Num, whose items are NumItem elements.
		/// </summary>
		[XmlArrayItemAttribute( ElementName="NumItem", IsNullable=false )]
		[SoapElement(ElementName="Num" )]
		[XmlArray(ElementName="Num"  )]
		public GXBaseCollection<SdtRepositories_Gam3_NumItem> gxTpr_Num
		{
			get {
				// Lazy creation: the first read builds an empty collection with the stored context
				// and the item type name Repositories_Gam3.NumItem, so this getter never returns
				// null. Reading does not change Num_N or call SetDirty. After any read,
				// gxTv_SdtRepositories_Gam3_Num_IsNull reports false.
				if ( gxTv_SdtRepositories_Gam3_Num == null )
				{
					gxTv_SdtRepositories_Gam3_Num = new GXBaseCollection<SdtRepositories_Gam3_NumItem>(context, "Repositories_Gam3.NumItem", "");
				}
				return gxTv_SdtRepositories_Gam3_Num ;
			}

			// Clears Num_N, stores the reference as given, and marks Num dirty. The collection is
			// shared with the caller, not copied. Assigning null stores null, so the next read
			// through the getter creates a fresh empty collection.
			set {
				gxTv_SdtRepositories_Gam3_Num_N = false;
				gxTv_SdtRepositories_Gam3_Num = value;
				SetDirty("Num");
			}
		}

		/// <summary>
		/// Sets Num_N true and drops the collection. Unlike the setter, it does not call SetDirty.
		/// A later read through gxTpr_Num builds a new empty collection and leaves Num_N true.
		/// </summary>
		public void gxTv_SdtRepositories_Gam3_Num_SetNull()
		{
			gxTv_SdtRepositories_Gam3_Num_N = true;
			gxTv_SdtRepositories_Gam3_Num = null;
		}

		/// <summary>
		/// Reports only whether the collection reference is null and does not look at Num_N. After
		/// SetNull followed by a read of gxTpr_Num, it returns false while Num_N is still true.
		/// </summary>
		public bool gxTv_SdtRepositories_Gam3_Num_IsNull()
		{
			return (gxTv_SdtRepositories_Gam3_Num==null) ;
		}

		/// <summary>
		/// True only when the collection exists and holds at least one item; null and empty both
		/// give false. It reads the field directly, so it does not create the collection.
		/// </summary>
		public bool ShouldSerializegxTpr_Num_GxSimpleCollection_Json()
		{
			return (gxTv_SdtRepositories_Gam3_Num!=null && gxTv_SdtRepositories_Gam3_Num.Count>0);
		}


		/// <summary>
		/// String view of RepCreDate for XML and SOAP. MinValue maps to null, which IsNullable=true
		/// makes XmlSerializer write as an element marked nil. Any other value is turned into text
		/// through GxDatetimeString.
		/// </summary>
		[SoapElement(ElementName="RepCreDate" )]
		[XmlElement(ElementName="RepCreDate"  , IsNullable=true)]
		public string gxTpr_Repcredate_Nullable
		{
			get {
				if ( gxTv_SdtRepositories_Gam3_Repcredate == DateTime.MinValue)
					return null;
				return new GxDatetimeString(gxTv_SdtRepositories_Gam3_Repcredate).value;
			}

			// Parses the incoming text with DateTimeUtil.CToD2 and writes the field directly. So
			// reading a date from XML does not call SetDirty, unlike the DateTime setter below.
			set {
				gxTv_SdtRepositories_Gam3_Repcredate = DateTimeUtil.CToD2(value);
			}
		}
		/// <summary>
		/// DateTime property used by code and by ToJSON. XML and SOAP ignore it, so the date's only
		/// XML form is gxTpr_Repcredate_Nullable.
		/// </summary>
		[SoapIgnore]
		[XmlIgnore]
		public DateTime gxTpr_Repcredate
		{
			get {
				return gxTv_SdtRepositories_Gam3_Repcredate ;
			}

			set {
				gxTv_SdtRepositories_Gam3_Repcredate = (DateTime)(value);
				SetDirty("Repcredate");
			}
		}

		[SoapElement(ElementName="RepCreUser" )]
		[XmlElement(ElementName="RepCreUser"  )]
		public string gxTpr_Repcreuser
		{
			get {
				return gxTv_SdtRepositories_Gam3_Repcreuser ;
			}

			set {
				gxTv_SdtRepositories_Gam3_Repcreuser = (string)(value);
				SetDirty("Repcreuser");
			}
		}

		/// <summary>
		/// String view of RepUpdDate with the same mapping: MinValue becomes a nil element, and
		/// other values go through GxDatetimeString.
		/// </summary>
		[SoapElement(ElementName="RepUpdDate" )]
		[XmlElement(ElementName="RepUpdDate"  , IsNullable=true)]
		public string gxTpr_Repupddate_Nullable
		{
			get {
				if ( gxTv_SdtRepositories_Gam3_Repupddate == DateTime.MinValue)
					return null;
				return new GxDatetimeString(gxTv_SdtRepositories_Gam3_Repupddate).value;
			}

			// Parses with CToD2 and bypasses SetDirty, like the RepCreDate string setter.
			set {
				gxTv_SdtRepositories_Gam3_Repupddate = DateTimeUtil.CToD2(value);
			}
		}
		/// <summary>
		/// DateTime form of RepUpdDate. It is hidden from XML and SOAP, and its setter is the one
		/// that marks the value dirty.
		/// </summary>
		[SoapIgnore]
		[XmlIgnore]
		public DateTime gxTpr_Repupddate
		{
			get {
				return gxTv_SdtRepositories_Gam3_Repupddate ;
			}

			set {
				gxTv_SdtRepositories_Gam3_Repupddate = (DateTime)(value);
				SetDirty("Repupddate");
			}
		}

		[SoapElement(ElementName="RepUpdUser" )]
		[XmlElement(ElementName="RepUpdUser"  )]
		public string gxTpr_Repupduser
		{
			get {
				return gxTv_SdtRepositories_Gam3_Repupduser ;
			}

			set {
				gxTv_SdtRepositories_Gam3_Repupduser = (string)(value);
				SetDirty("Repupduser");
			}
		}

		/// <summary>
		/// String with no special handling. ToJSON writes it under Mode, just before Initialized.
		/// </summary>
		[SoapElement(ElementName="Mode" )]
		[XmlElement(ElementName="Mode"  )]
		public string gxTpr_Mode
		{
			get {
				return gxTv_SdtRepositories_Gam3_Mode ;
			}

			set {
				gxTv_SdtRepositories_Gam3_Mode = (string)(value);
				SetDirty("Mode");
			}
		}

		/// <summary>
		/// Text view of Initialized for XML and SOAP. It is formatted with the invariant culture,
		/// so a value of 1.5 is written as 1.5, with a dot, whatever the thread culture is.
		/// </summary>
		[SoapElement(ElementName="Initialized" )]
		[XmlElement(ElementName="Initialized"  )]
		public string gxTpr_Initialized_double
		{
			get {
				return Convert.ToString( gxTv_SdtRepositories_Gam3_Initialized, System.Globalization.CultureInfo.InvariantCulture);
			}

			// Parses with the invariant culture, so 2.25 becomes 2.25m. Text that is not a number
			// throws FormatException, and a null string gives 0, because Convert.ToDecimal returns
			// zero for null. This setter does not call SetDirty.
			set {
				gxTv_SdtRepositories_Gam3_Initialized = Convert.ToDecimal( value, System.Globalization.CultureInfo.InvariantCulture);
			}
		}
		/// <summary>
		/// Numeric view used by code and by ToJSON. XML and SOAP ignore it in favour of the string
		/// twin above.
		/// </summary>
		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_Initialized
		{
			get {
				return gxTv_SdtRepositories_Gam3_Initialized ;
			}

			set {
				gxTv_SdtRepositories_Gam3_Initialized = (decimal)(value);
				SetDirty("Initialized");
			}
		}

		/// <summary>
		/// First of the _z properties. Each uses the same get and set pattern as its main
		/// counterpart, with an element name ending _Z and a SetDirty key ending _z. Setting one
		/// does not change the other.
		/// </summary>
		[XmlElement(ElementName="RepId_Z"  )]
		[SoapElement(ElementName="RepId_Z" )]
		public string gxTpr_Repid_z
		{
			get {
				return gxTv_SdtRepositories_Gam3_Repid_z ;
			}

			set {
				gxTv_SdtRepositories_Gam3_Repid_z = (string)(value);
				SetDirty("Repid_z");
			}
		}

		[SoapElement(ElementName="RepGUID_Z" )]
		[XmlElement(ElementName="RepGUID_Z"  )]
		public string gxTpr_Repguid_z
		{
			get {
				return gxTv_SdtRepositories_Gam3_Repguid_z ;
			}

			set {
				gxTv_SdtRepositories_Gam3_Repguid_z = (string)(value);
				SetDirty("Repguid_z");
			}
		}

		[XmlElement(ElementName="RepVer_Z"  )]
		[SoapElement(ElementName="RepVer_Z" )]
		public string gxTpr_Repver_z
		{
			get {
				return gxTv_SdtRepositories_Gam3_Repver_z ;
			}

			set {
				gxTv_SdtRepositories_Gam3_Repver_z = (string)(value);
				SetDirty("Repver_z");
			}
		}

		[XmlElement(ElementName="RepUpg_Z"  )]
		[SoapElement(ElementName="RepUpg_Z" )]
		public string gxTpr_Repupg_z
		{
			get {
				return gxTv_SdtRepositories_Gam3_Repupg_z ;
			}

			set {
				gxTv_SdtRepositories_Gam3_Repupg_z = (string)(value);
				SetDirty("Repupg_z");
			}
		}

		[XmlElement(ElementName="RepNameSpace_Z"  )]
		[SoapElement(ElementName="RepNameSpace_Z" )]
		public string gxTpr_Repnamespace_z
		{
			get {
				return gxTv_SdtRepositories_Gam3_Repnamespace_z ;
			}

			set {
				gxTv_SdtRepositories_Gam3_Repnamespace_z = (string)(value);
				SetDirty("Repnamespace_z");
			}
		}

		[XmlElement(ElementName="RepName_Z"  )]
		[SoapElement(ElementName="RepName_Z" )]
		public string gxTpr_Repname_z
		{
			get {
				return gxTv_SdtRepositories_Gam3_Repname_z ;
			}

			set {
				gxTv_SdtRepositories_Gam3_Repname_z = (string)(value);
				SetDirty("Repname_z");
			}
		}

		[XmlElement(ElementName="RepDsc_Z"  )]
		[SoapElement(ElementName="RepDsc_Z" )]
		public string gxTpr_Repdsc_z
		{
			get {
				return gxTv_SdtRepositories_Gam3_Repdsc_z ;
			}

			set {
				gxTv_SdtRepositories_Gam3_Repdsc_z = (string)(value);
				SetDirty("Repdsc_z");
			}
		}

		[XmlElement(ElementName="RepDefAutTypeName_Z"  )]
		[SoapElement(ElementName="RepDefAutTypeName_Z" )]
		public string gxTpr_Repdefauttypename_z
		{
			get {
				return gxTv_SdtRepositories_Gam3_Repdefauttypename_z ;
			}

			set {
				gxTv_SdtRepositories_Gam3_Repdefauttypename_z = (string)(value);
				SetDirty("Repdefauttypename_z");
			}
		}

		[XmlElement(ElementName="RepUserIdentification_Z"  )]
		[SoapElement(ElementName="RepUserIdentification_Z" )]
		public string gxTpr_Repuseridentification_z
		{
			get {
				return gxTv_SdtRepositories_Gam3_Repuseridentification_z ;
			}

			set {
				gxTv_SdtRepositories_Gam3_Repuseridentification_z = (string)(value);
				SetDirty("Repuseridentification_z");
			}
		}

		/// <summary>
		/// Bool _z properties start false, like their main counterparts.
		/// </summary>
		[SoapElement(ElementName="RepAllowOauthAccess_Z" )]
		[XmlElement(ElementName="RepAllowOauthAccess_Z"  )]
		public bool gxTpr_Repallowoauthaccess_z
		{
			get {
				return gxTv_SdtRepositories_Gam3_Repallowoauthaccess_z ;
			}

			set {
				gxTv_SdtRepositories_Gam3_Repallowoauthaccess_z = (bool)(value);
				SetDirty("Repallowoauthaccess_z");
			}
		}

		[SoapElement(ElementName="RepGenAud_Z" )]
		[XmlElement(ElementName="RepGenAud_Z"  )]
		public string gxTpr_Repgenaud_z
		{
			get {
				return gxTv_SdtRepositories_Gam3_Repgenaud_z ;
			}

			set {
				gxTv_SdtRepositories_Gam3_Repgenaud_z = (string)(value);
				SetDirty("Repgenaud_z");
			}
		}

		[XmlElement(ElementName="RepGenSesSta_Z"  )]
		[SoapElement(ElementName="RepGenSesSta_Z" )]
		public string gxTpr_Repgensessta_z
		{
			get {
				return gxTv_SdtRepositories_Gam3_Repgensessta_z ;
			}

			set {
				gxTv_SdtRepositories_Gam3_Repgensessta_z = (string)(value);
				SetDirty("Repgensessta_z");
			}
		}

		[XmlElement(ElementName="RepUserEmailUnique_Z"  )]
		[SoapElement(ElementName="RepUserEmailUnique_Z" )]
		public bool gxTpr_Repuseremailunique_z
		{
			get {
				return gxTv_SdtRepositories_Gam3_Repuseremailunique_z ;
			}

			set {
				gxTv_SdtRepositories_Gam3_Repuseremailunique_z = (bool)(value);
				SetDirty("Repuseremailunique_z");
			}
		}

		[SoapElement(ElementName="RepKeepSesOnlyOriIP_Z" )]
		[XmlElement(ElementName="RepKeepSesOnlyOriIP_Z"  )]
		public bool gxTpr_Repkeepsesonlyoriip_z
		{
			get {
				return gxTv_SdtRepositories_Gam3_Repkeepsesonlyoriip_z ;
			}

			set {
				gxTv_SdtRepositories_Gam3_Repkeepsesonlyoriip_z = (bool)(value);
				SetDirty("Repkeepsesonlyoriip_z");
			}
		}

		[XmlElement(ElementName="RepUserActType_Z"  )]
		[SoapElement(ElementName="RepUserActType_Z" )]
		public string gxTpr_Repuseracttype_z
		{
			get {
				return gxTv_SdtRepositories_Gam3_Repuseracttype_z ;
			}

			set {
				gxTv_SdtRepositories_Gam3_Repuseracttype_z = (string)(value);
				SetDirty("Repuseracttype_z");
			}
		}

		/// <summary>
		/// Int _z properties start at 0 and accept any int without checks.
		/// </summary>
		[XmlElement(ElementName="RepUserActTimeOut_Z"  )]
		[SoapElement(ElementName="RepUserActTimeOut_Z" )]
		public int gxTpr_Repuseracttimeout_z
		{
			get {
				return gxTv_SdtRepositories_Gam3_Repuseracttimeout_z ;
			}

			set {
				gxTv_SdtRepositories_Gam3_Repuseracttimeout_z = (int)(value);
				SetDirty("Repuseracttimeout_z");
			}
		}

		[XmlElement(ElementName="RepUserRemMeType_Z"  )]
		[SoapElement(ElementName="RepUserRemMeType_Z" )]
		public string gxTpr_Repuserremmetype_z
		{
			get {
				return gxTv_SdtRepositories_Gam3_Repuserremmetype_z ;
			}

			set {
				gxTv_SdtRepositories_Gam3_Repuserremmetype_z = (string)(value);
				SetDirty("Repuserremmetype_z");
			}
		}

		[SoapElement(ElementName="RepUserRemMeTimeOut_Z" )]
		[XmlElement(ElementName="RepUserRemMeTimeOut_Z"  )]
		public int gxTpr_Repuserremmetimeout_z
		{
			get {
				return gxTv_SdtRepositories_Gam3_Repuserremmetimeout_z ;
			}

			set {
				gxTv_SdtRepositories_Gam3_Repuserremmetimeout_z = (int)(value);
				SetDirty("Repuserremmetimeout_z");
			}
		}

		[XmlElement(ElementName="RepUserRecPwdKeyTimeOut_Z"  )]
		[SoapElement(ElementName="RepUserRecPwdKeyTimeOut_Z" )]
		public int gxTpr_Repuserrecpwdkeytimeout_z
		{
			get {
				return gxTv_SdtRepositories_Gam3_Repuserrecpwdkeytimeout_z ;
			}

			set {
				gxTv_SdtRepositories_Gam3_Repuserrecpwdkeytimeout_z = (int)(value);
				SetDirty("Repuserrecpwdkeytimeout_z");
			}
		}

		[XmlElement(ElementName="RepUserChrMinLog_Z"  )]
		[SoapElement(ElementName="RepUserChrMinLog_Z" )]
		public int gxTpr_Repuserchrminlog_z
		{
			get {
				return gxTv_SdtRepositories_Gam3_Repuserchrminlog_z ;
			}

			set {
				gxTv_SdtRepositories_Gam3_Repuserchrminlog_z = (int)(value);
				SetDirty("Repuserchrminlog_z");
			}
		}

		[SoapElement(ElementName="RepUserAttLogLockUser_Z" )]
		[XmlElement(ElementName="RepUserAttLogLockUser_Z"  )]
		public int gxTpr_Repuserattloglockuser_z
		{
			get {
				return gxTv_SdtRepositories_Gam3_Repuserattloglockuser_z ;
			}

			set {
				gxTv_SdtRepositories_Gam3_Repuserattloglockuser_z = (int)(value);
				SetDirty("Repuserattloglockuser_z");
			}
		}

		[SoapElement(ElementName="RepUserAttLogLockSession_Z" )]
		[XmlElement(ElementName="RepUserAttLogLockSession_Z"  )]
		public int gxTpr_Repuserattloglocksession_z
		{
			get {
				return gxTv_SdtRepositories_Gam3_Repuserattloglocksession_z ;
			}

			set {
				gxTv_SdtRepositories_Gam3_Repuserattloglocksession_z = (int)(value);
				SetDirty("Repuserattloglocksession_z");
			}
		}

		[XmlElement(ElementName="RepUserSessionCacheTimeout_Z"  )]
		[SoapElement(ElementName="RepUserSessionCacheTimeout_Z" )]
		public int gxTpr_Repusersessioncachetimeout_z
		{
			get {
				return gxTv_SdtRepositories_Gam3_Repusersessioncachetimeout_z ;
			}

			set {
				gxTv_SdtRepositories_Gam3_Repusersessioncachetimeout_z = (int)(value);
				SetDirty("Repusersessioncachetimeout_z");
			}
		}

		[SoapElement(ElementName="RepUserEmailSecAdm_Z" )]
		[XmlElement(ElementName="RepUserEmailSecAdm_Z"  )]
		public string gxTpr_Repuseremailsecadm_z
		{
			get {
				return gxTv_SdtRepositories_Gam3_Repuseremailsecadm_z ;
			}

			set {
				gxTv_SdtRepositories_Gam3_Repuseremailsecadm_z = (string)(value);
				SetDirty("Repuseremailsecadm_z");
			}
		}

		[SoapElement(ElementName="RepUserTimeToUnblock_Z" )]
		[XmlElement(ElementName="RepUserTimeToUnblock_Z"  )]
		public int gxTpr_Repusertimetounblock_z
		{
			get {
				return gxTv_SdtRepositories_Gam3_Repusertimetounblock_z ;
			}

			set {
				gxTv_SdtRepositories_Gam3_Repusertimetounblock_z = (int)(value);
				SetDirty("Repusertimetounblock_z");
			}
		}

		[XmlElement(ElementName="RepCanRegUser_Z"  )]
		[SoapElement(ElementName="RepCanRegUser_Z" )]
		public bool gxTpr_Repcanreguser_z
		{
			get {
				return gxTv_SdtRepositories_Gam3_Repcanreguser_z ;
			}

			set {
				gxTv_SdtRepositories_Gam3_Repcanreguser_z = (bool)(value);
				SetDirty("Repcanreguser_z");
			}
		}

		[XmlElement(ElementName="RepGiveAnoSes_Z"  )]
		[SoapElement(ElementName="RepGiveAnoSes_Z" )]
		public bool gxTpr_Repgiveanoses_z
		{
			get {
				return gxTv_SdtRepositories_Gam3_Repgiveanoses_z ;
			}

			set {
				gxTv_SdtRepositories_Gam3_Repgiveanoses_z = (bool)(value);
				SetDirty("Repgiveanoses_z");
			}
		}

		[SoapElement(ElementName="RepAnoUserGUID_Z" )]
		[XmlElement(ElementName="RepAnoUserGUID_Z"  )]
		public string gxTpr_Repanouserguid_z
		{
			get {
				return gxTv_SdtRepositories_Gam3_Repanouserguid_z ;
			}

			set {
				gxTv_SdtRepositories_Gam3_Repanouserguid_z = (string)(value);
				SetDirty("Repanouserguid_z");
			}
		}

		[SoapElement(ElementName="RepAnoUserSDRoleId_Z" )]
		[XmlElement(ElementName="RepAnoUserSDRoleId_Z"  )]
		public string gxTpr_Repanousersdroleid_z
		{
			get {
				return gxTv_SdtRepositories_Gam3_Repanousersdroleid_z ;
			}

			set {
				gxTv_SdtRepositories_Gam3_Repanousersdroleid_z = (string)(value);
				SetDirty("Repanousersdroleid_z");
			}
		}

		[XmlElement(ElementName="RepDefRoleId_Z"  )]
		[SoapElement(ElementName="RepDefRoleId_Z" )]
		public string gxTpr_Repdefroleid_z
		{
			get {
				return gxTv_SdtRepositories_Gam3_Repdefroleid_z ;
			}

			set {
				gxTv_SdtRepositories_Gam3_Repdefroleid_z = (string)(value);
				SetDirty("Repdefroleid_z");
			}
		}

		[SoapElement(ElementName="RepDefSecPolId_Z" )]
		[XmlElement(ElementName="RepDefSecPolId_Z"  )]
		public string gxTpr_Repdefsecpolid_z
		{
			get {
				return gxTv_SdtRepositories_Gam3_Repdefsecpolid_z ;
			}

			set {
				gxTv_SdtRepositories_Gam3_Repdefsecpolid_z = (string)(value);
				SetDirty("Repdefsecpolid_z");
			}
		}

		[SoapElement(ElementName="RepUserReqPwd_Z" )]
		[XmlElement(ElementName="RepUserReqPwd_Z"  )]
		public bool gxTpr_Repuserreqpwd_z
		{
			get {
				return gxTv_SdtRepositories_Gam3_Repuserreqpwd_z ;
			}

			set {
				gxTv_SdtRepositories_Gam3_Repuserreqpwd_z = (bool)(value);
				SetDirty("Repuserreqpwd_z");
			}
		}

		[XmlElement(ElementName="RepUserReqEmail_Z"  )]
		[SoapElement(ElementName="RepUserReqEmail_Z" )]
		public bool gxTpr_Repuserreqemail_z
		{
			get {
				return gxTv_SdtRepositories_Gam3_Repuserreqemail_z ;
			}

			set {
				gxTv_SdtRepositories_Gam3_Repuserreqemail_z = (bool)(value);
				SetDirty("Repuserreqemail_z");
			}
		}

		[XmlElement(ElementName="RepUserReqFirstName_Z"  )]
		[SoapElement(ElementName="RepUserReqFirstName_Z" )]
		public bool gxTpr_Repuserreqfirstname_z
		{
			get {
				return gxTv_SdtRepositories_Gam3_Repuserreqfirstname_z ;
			}

			set {
				gxTv_SdtRepositories_Gam3_Repuserreqfirstname_z = (bool)(value);
				SetDirty("Repuserreqfirstname_z");
			}
		}

		[SoapElement(ElementName="RepUserReqLastName_Z" )]
		[XmlElement(ElementName="RepUserReqLastName_Z"  )]
		public bool gxTpr_Repuserreqlastname_z
		{
			get {
				return gxTv_SdtRepositories_Gam3_Repuserreqlastname_z ;
			}

			set {
				gxTv_SdtRepositories_Gam3_Repuserreqlastname_z = (bool)(value);
				SetDirty("Repuserreqlastname_z");
			}
		}

		[XmlElement(ElementName="RepUserReqBir_Z"  )]
		[SoapElement(ElementName="RepUserReqBir_Z" )]
		public bool gxTpr_Repuserreqbir_z
		{
			get {
				return gxTv_SdtRepositories_Gam3_Repuserreqbir_z ;
			}

			set {
				gxTv_SdtRepositories_Gam3_Repuserreqbir_z = (bool)(value);
				SetDirty("Repuserreqbir_z");
			}
		}

		[XmlElement(ElementName="RepUserReqGen_Z"  )]
		[SoapElement(ElementName="RepUserReqGen_Z" )]
		public bool gxTpr_Repuserreqgen_z
		{
			get {
				return gxTv_SdtRepositories_Gam3_Repuserreqgen_z ;
			}

			set {
				gxTv_SdtRepositories_Gam3_Repuserreqgen_z = (bool)(value);
				SetDirty("Repuserreqgen_z");
			}
		}

		[XmlElement(ElementName="RepUserReqPhone_Z"  )]
		[SoapElement(ElementName="RepUserReqPhone_Z" )]
		public bool gxTpr_Repuserreqphone_z
		{
			get {
				return gxTv_SdtRepositories_Gam3_Repuserreqphone_z ;
			}

			set {
				gxTv_SdtRepositories_Gam3_Repuserreqphone_z = (bool)(value);
				SetDirty("Repuserreqphone_z");
			}
		}

		[XmlElement(ElementName="RepUserReqAddress_Z"  )]
		[SoapElement(ElementName="RepUserReqAddress_Z" )]
		public bool gxTpr_Repuserreqaddress_z
		{
			get {
				return gxTv_SdtRepositories_Gam3_Repuserreqaddress_z ;
			}

			set {
				gxTv_SdtRepositories_Gam3_Repuserreqaddress_z = (bool)(value);
				SetDirty("Repuserreqaddress_z");
			}
		}

		[XmlElement(ElementName="RepUserReqCity_Z"  )]
		[SoapElement(ElementName="RepUserReqCity_Z" )]
		public bool gxTpr_Repuserreqcity_z
		{
			get {
				return gxTv_SdtRepositories_Gam3_Repuserreqcity_z ;
			}

			set {
				gxTv_SdtRepositories_Gam3_Repuserreqcity_z = (bool)(value);
				SetDirty("Repuserreqcity_z");
			}
		}

		[SoapElement(ElementName="RepUserReqState_Z" )]
		[XmlElement(ElementName="RepUserReqState_Z"  )]
		public bool gxTpr_Repuserreqstate_z
		{
			get {
				return gxTv_SdtRepositories_Gam3_Repuserreqstate_z ;
			}

			set {
				gxTv_SdtRepositories_Gam3_Repuserreqstate_z = (bool)(value);
				SetDirty("Repuserreqstate_z");
			}
		}

		[SoapElement(ElementName="RepUserReqCountry_Z" )]
		[XmlElement(ElementName="RepUserReqCountry_Z"  )]
		public bool gxTpr_Repuserreqcountry_z
		{
			get {
				return gxTv_SdtRepositories_Gam3_Repuserreqcountry_z ;
			}

			set {
				gxTv_SdtRepositories_Gam3_Repuserreqcountry_z = (bool)(value);
				SetDirty("Repuserreqcountry_z");
			}
		}

		[SoapElement(ElementName="RepUserReqPostCode_Z" )]
		[XmlElement(ElementName="RepUserReqPostCode_Z"  )]
		public bool gxTpr_Repuserreqpostcode_z
		{
			get {
				return gxTv_SdtRepositories_Gam3_Repuserreqpostcode_z ;
			}

			set {
				gxTv_SdtRepositories_Gam3_Repuserreqpostcode_z = (bool)(value);
				SetDirty("Repuserreqpostcode_z");
			}
		}

		[XmlElement(ElementName="RepUserReqLng_Z"  )]
		[SoapElement(ElementName="RepUserReqLng_Z" )]
		public bool gxTpr_Repuserreqlng_z
		{
			get {
				return gxTv_SdtRepositories_Gam3_Repuserreqlng_z ;
			}

			set {
				gxTv_SdtRepositories_Gam3_Repuserreqlng_z = (bool)(value);
				SetDirty("Repuserreqlng_z");
			}
		}

		[SoapElement(ElementName="RepUserReqTimeZone_Z" )]
		[XmlElement(ElementName="RepUserReqTimeZone_Z"  )]
		public bool gxTpr_Repuserreqtimezone_z
		{
			get {
				return gxTv_SdtRepositories_Gam3_Repuserreqtimezone_z ;
			}

			set {
				gxTv_SdtRepositories_Gam3_Repuserreqtimezone_z = (bool)(value);
				SetDirty("Repuserreqtimezone_z");
			}
		}

		[SoapElement(ElementName="RepUserReqPhoto_Z" )]
		[XmlElement(ElementName="RepUserReqPhoto_Z"  )]
		public bool gxTpr_Repuserreqphoto_z
		{
			get {
				return gxTv_SdtRepositories_Gam3_Repuserreqphoto_z ;
			}

			set {
				gxTv_SdtRepositories_Gam3_Repuserreqphoto_z = (bool)(value);
				SetDirty("Repuserreqphoto_z");
			}
		}

		/// <summary>
		/// Same null mapping as the RepCreDate string view. MinValue becomes a nil element, other
		/// values go through GxDatetimeString, and the setter parses with CToD2 without calling
		/// SetDirty.
		/// </summary>
		[SoapElement(ElementName="RepCreDate_Z" )]
		[XmlElement(ElementName="RepCreDate_Z"  , IsNullable=true)]
		public string gxTpr_Repcredate_z_Nullable
		{
			get {
				if ( gxTv_SdtRepositories_Gam3_Repcredate_z == DateTime.MinValue)
					return null;
				return new GxDatetimeString(gxTv_SdtRepositories_Gam3_Repcredate_z).value;
			}

			set {
				gxTv_SdtRepositories_Gam3_Repcredate_z = DateTimeUtil.CToD2(value);
			}
		}
		/// <summary>
		/// DateTime form of RepCreDate_Z, hidden from XML and SOAP. Its setter marks Repcredate_z
		/// dirty.
		/// </summary>
		[SoapIgnore]
		[XmlIgnore]
		public DateTime gxTpr_Repcredate_z
		{
			get {
				return gxTv_SdtRepositories_Gam3_Repcredate_z ;
			}

			set {
				gxTv_SdtRepositories_Gam3_Repcredate_z = (DateTime)(value);
				SetDirty("Repcredate_z");
			}
		}

		[SoapElement(ElementName="RepCreUser_Z" )]
		[XmlElement(ElementName="RepCreUser_Z"  )]
		public string gxTpr_Repcreuser_z
		{
			get {
				return gxTv_SdtRepositories_Gam3_Repcreuser_z ;
			}

			set {
				gxTv_SdtRepositories_Gam3_Repcreuser_z = (string)(value);
				SetDirty("Repcreuser_z");
			}
		}

		/// <summary>
		/// Attribute order differs from the other date views, but the behaviour is the same:
		/// MinValue maps to nil, and setting through text bypasses SetDirty.
		/// </summary>
		[XmlElement(ElementName="RepUpdDate_Z" , IsNullable=true )]
		[SoapElement(ElementName="RepUpdDate_Z" )]
		public string gxTpr_Repupddate_z_Nullable
		{
			get {
				if ( gxTv_SdtRepositories_Gam3_Repupddate_z == DateTime.MinValue)
					return null;
				return new GxDatetimeString(gxTv_SdtRepositories_Gam3_Repupddate_z).value;
			}

			set {
				gxTv_SdtRepositories_Gam3_Repupddate_z = DateTimeUtil.CToD2(value);
			}
		}
		/// <summary>
		/// DateTime form of RepUpdDate_Z, read by ToJSON for the last formatted date.
		/// </summary>
		[SoapIgnore]
		[XmlIgnore]
		public DateTime gxTpr_Repupddate_z
		{
			get {
				return gxTv_SdtRepositories_Gam3_Repupddate_z ;
			}

			set {
				gxTv_SdtRepositories_Gam3_Repupddate_z = (DateTime)(value);
				SetDirty("Repupddate_z");
			}
		}

		[XmlElement(ElementName="RepUpdUser_Z"  )]
		[SoapElement(ElementName="RepUpdUser_Z" )]
		public string gxTpr_Repupduser_z
		{
			get {
				return gxTv_SdtRepositories_Gam3_Repupduser_z ;
			}

			set {
				gxTv_SdtRepositories_Gam3_Repupduser_z = (string)(value);
				SetDirty("Repupduser_z");
			}
		}

		/// <summary>
		/// Short properties with an _n suffix. They follow the get, set and SetDirty pattern, start
		/// at 0, and accept any short value without range checks.
		/// </summary>
		[SoapElement(ElementName="RepDsc_N" )]
		[XmlElement(ElementName="RepDsc_N"  )]
		public short gxTpr_Repdsc_n
		{
			get {
				return gxTv_SdtRepositories_Gam3_Repdsc_n ;
			}

			set {
				gxTv_SdtRepositories_Gam3_Repdsc_n = (short)(value);
				SetDirty("Repdsc_n");
			}
		}

		[SoapElement(ElementName="RepDefAutTypeName_N" )]
		[XmlElement(ElementName="RepDefAutTypeName_N"  )]
		public short gxTpr_Repdefauttypename_n
		{
			get {
				return gxTv_SdtRepositories_Gam3_Repdefauttypename_n ;
			}

			set {
				gxTv_SdtRepositories_Gam3_Repdefauttypename_n = (short)(value);
				SetDirty("Repdefauttypename_n");
			}
		}

		[SoapElement(ElementName="RepUserEmailSecAdm_N" )]
		[XmlElement(ElementName="RepUserEmailSecAdm_N"  )]
		public short gxTpr_Repuseremailsecadm_n
		{
			get {
				return gxTv_SdtRepositories_Gam3_Repuseremailsecadm_n ;
			}

			set {
				gxTv_SdtRepositories_Gam3_Repuseremailsecadm_n = (short)(value);
				SetDirty("Repuseremailsecadm_n");
			}
		}

		[XmlElement(ElementName="RepAnoUserGUID_N"  )]
		[SoapElement(ElementName="RepAnoUserGUID_N" )]
		public short gxTpr_Repanouserguid_n
		{
			get {
				return gxTv_SdtRepositories_Gam3_Repanouserguid_n ;
			}

			set {
				gxTv_SdtRepositories_Gam3_Repanouserguid_n = (short)(value);
				SetDirty("Repanouserguid_n");
			}
		}

		[SoapElement(ElementName="RepAnoUserSDRoleId_N" )]
		[XmlElement(ElementName="RepAnoUserSDRoleId_N"  )]
		public short gxTpr_Repanousersdroleid_n
		{
			get {
				return gxTv_SdtRepositories_Gam3_Repanousersdroleid_n ;
			}

			set {
				gxTv_SdtRepositories_Gam3_Repanousersdroleid_n = (short)(value);
				SetDirty("Repanousersdroleid_n");
			}
		}

		[XmlElement(ElementName="RepDefRoleId_N"  )]
		[SoapElement(ElementName="RepDefRoleId_N" )]
		public short gxTpr_Repdefroleid_n
		{
			get {
				return gxTv_SdtRepositories_Gam3_Repdefroleid_n ;
			}

			set {
				gxTv_SdtRepositories_Gam3_Repdefroleid_n = (short)(value);
				SetDirty("Repdefroleid_n");
			}
		}

		[XmlElement(ElementName="RepDefSecPolId_N"  )]
		[SoapElement(ElementName="RepDefSecPolId_N" )]
		public short gxTpr_Repdefsecpolid_n
		{
			get {
				return gxTv_SdtRepositories_Gam3_Repdefsecpolid_n ;
			}

			set {
				gxTv_SdtRepositories_Gam3_Repdefsecpolid_n = (short)(value);
				SetDirty("Repdefsecpolid_n");
			}
		}
		/// <summary>
		/// Returns true unconditionally, so this type answers yes whenever the base class asks
		/// whether it should be written as JSON.
		/// </summary>
		public override Boolean ShouldSerializeSdtJson()
		{
			return true;
		}



		/// <summary>
		/// Resets the object to its empty state: every string to an empty string, the four dates to
		/// MinValue, Num_N to true, and the three ToJSON scratch fields. It does not clear the Num
		/// collection reference, the ints, the bools, Initialized or the _n shorts, so on a used
		/// object those keep their values. The assignments skip the setters, so nothing is marked
		/// dirty.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtRepositories_Gam3_Repid = "";
			gxTv_SdtRepositories_Gam3_Repguid = "";
			gxTv_SdtRepositories_Gam3_Repver = "";
			gxTv_SdtRepositories_Gam3_Repupg = "";
			gxTv_SdtRepositories_Gam3_Repnamespace = "";
			gxTv_SdtRepositories_Gam3_Repname = "";
			gxTv_SdtRepositories_Gam3_Repdsc = "";
			gxTv_SdtRepositories_Gam3_Repdefauttypename = "";
			gxTv_SdtRepositories_Gam3_Repuseridentification = "";
			gxTv_SdtRepositories_Gam3_Repgenaud = "";
			gxTv_SdtRepositories_Gam3_Repgensessta = "";
			gxTv_SdtRepositories_Gam3_Repuseracttype = "";
			gxTv_SdtRepositories_Gam3_Repuserremmetype = "";
			gxTv_SdtRepositories_Gam3_Repuseremailsecadm = "";
			gxTv_SdtRepositories_Gam3_Repanouserguid = "";
			gxTv_SdtRepositories_Gam3_Repanousersdroleid = "";
			gxTv_SdtRepositories_Gam3_Repdefroleid = "";
			gxTv_SdtRepositories_Gam3_Repdefsecpolid = "";
			// Num_N is set true here, but the collection reference is left as it is.
			gxTv_SdtRepositories_Gam3_Num_N = true;
			// Both dates return to MinValue, so their _Nullable views return null again.
			gxTv_SdtRepositories_Gam3_Repcredate = DateTime.MinValue;
			gxTv_SdtRepositories_Gam3_Repcreuser = "";
			gxTv_SdtRepositories_Gam3_Repupddate = DateTime.MinValue;
			gxTv_SdtRepositories_Gam3_Repupduser = "";
			gxTv_SdtRepositories_Gam3_Mode = "";
			// The _z strings are cleared in the same order as the main strings.
			gxTv_SdtRepositories_Gam3_Repid_z = "";
			gxTv_SdtRepositories_Gam3_Repguid_z = "";
			gxTv_SdtRepositories_Gam3_Repver_z = "";
			gxTv_SdtRepositories_Gam3_Repupg_z = "";
			gxTv_SdtRepositories_Gam3_Repnamespace_z = "";
			gxTv_SdtRepositories_Gam3_Repname_z = "";
			gxTv_SdtRepositories_Gam3_Repdsc_z = "";
			gxTv_SdtRepositories_Gam3_Repdefauttypename_z = "";
			gxTv_SdtRepositories_Gam3_Repuseridentification_z = "";
			gxTv_SdtRepositories_Gam3_Repgenaud_z = "";
			gxTv_SdtRepositories_Gam3_Repgensessta_z = "";
			gxTv_SdtRepositories_Gam3_Repuseracttype_z = "";
			gxTv_SdtRepositories_Gam3_Repuserremmetype_z = "";
			gxTv_SdtRepositories_Gam3_Repuseremailsecadm_z = "";
			gxTv_SdtRepositories_Gam3_Repanouserguid_z = "";
			gxTv_SdtRepositories_Gam3_Repanousersdroleid_z = "";
			gxTv_SdtRepositories_Gam3_Repdefroleid_z = "";
			gxTv_SdtRepositories_Gam3_Repdefsecpolid_z = "";
			gxTv_SdtRepositories_Gam3_Repcredate_z = DateTime.MinValue;
			gxTv_SdtRepositories_Gam3_Repcreuser_z = "";
			gxTv_SdtRepositories_Gam3_Repupddate_z = DateTime.MinValue;
			gxTv_SdtRepositories_Gam3_Repupduser_z = "";
			// The ToJSON scratch fields are cleared last. ToJSON assigns each one before reading
			// it, so these starting values do not affect its output.
			datetime_STZ = (DateTime)(DateTime.MinValue);
			sDateCnv = "";
			sNumToPad = "";
			return  ;
		}



	}

}
