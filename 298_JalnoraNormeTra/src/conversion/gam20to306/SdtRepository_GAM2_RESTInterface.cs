/*
 * Exposes a SdtRepository_Gam2 object as a JSON data contract. Every member reads from and writes
 * to the wrapped object held by the base collection item, and keeps no copy of its own. Integer
 * fields travel as trimmed decimal strings and are parsed back with "." as the decimal separator.
 * Date fields go through DateTimeUtil's text conversions, while strings, booleans and the short _N
 * flags pass through unchanged. The nested Num collection is wrapped on the way out and loaded
 * into the existing collection on the way in. Before the serializer sets any member, an
 * OnDeserializing hook makes sure a wrapped object exists, so every setter has a target.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ServiceModel;
using System.ServiceModel.Web;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Server;
namespace Jalnora.NormeTra.conversion.gam20to306
{
	/// <summary>
	/// Serializes under the contract name Repository_Gam2 in the Jalnora.NormeTra namespace. The
	/// DataMember Order values run from 0 to 94 without gaps and fix the order in which members are
	/// written. IRequiresSessionState is a marker interface with no members, so implementing it
	/// adds nothing to this class's code.
	/// </summary>
	[GeneXus.Utils.GxUnWrappedJson()]
	[DataContract(Name="Repository_Gam2" , Namespace = "Jalnora.NormeTra")]
	public class SdtRepository_Gam2_RESTInterface : GxGenericCollectionItem<SdtRepository_Gam2>, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Used when no object is supplied. Whatever base() sets up, checkSdt still creates a
		/// wrapped object during deserialization if sdt is null at that point.
		/// </summary>
		public SdtRepository_Gam2_RESTInterface( ) : base()
		{
		}
		/// <summary>
		/// Hands psdt to the base item. The accessors below reach the wrapped object only through
		/// the base's Sdt, via the sdt property, so writes made through this wrapper change the
		/// object the caller passed in.
		/// </summary>
		public SdtRepository_Gam2_RESTInterface( SdtRepository_Gam2 psdt ) : base(psdt)
		{
		}

		#region Json
		/// <summary>
		/// Integer member exposed as a string: the getter formats the int and the setter parses
		/// text back into it. Each int-backed member in this class follows the same pair of steps.
		/// </summary>
		[DataMember( Name="RepId" , Order=0 )]
		public  string gxTpr_Repid
		{
			get { 
				// Str formats the value in a field of width 9 with no decimal places, and LTrim
				// drops the leading padding. So 42 is written as "42", not as a space-padded
				// field.
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Repid), 9, 0));
			}
			set {
				// Val parses the text with "." as the decimal separator. The int cast then drops
				// any fraction toward zero, so "12.7" stores 12 and "-12.7" stores -12.
				sdt.gxTpr_Repid = (int) NumberUtil.Val( value, ".");
			}
		}

		[DataMember( Name="RepGUID" , Order=1 )]
		public  string gxTpr_Repguid
		{
			// Strings are returned as stored. A null in the wrapped object is written as null, not
			// converted to an empty string.
			get { 
				return sdt.gxTpr_Repguid;
			}
			set {
				// The (string) cast is a no-op on a string value. A null coming from the input is
				// stored as null.
				sdt.gxTpr_Repguid = (string)(value);
			}
		}

		[DataMember( Name="RepVer" , Order=2 )]
		public  string gxTpr_Repver
		{
			get { 
				return sdt.gxTpr_Repver;
			}
			set {
				sdt.gxTpr_Repver = (string)(value);
			}
		}

		[DataMember( Name="RepUpg" , Order=3 )]
		public  string gxTpr_Repupg
		{
			get { 
				return sdt.gxTpr_Repupg;
			}
			set {
				sdt.gxTpr_Repupg = (string)(value);
			}
		}

		[DataMember( Name="RepNameSpace" , Order=4 )]
		public  string gxTpr_Repnamespace
		{
			get { 
				return sdt.gxTpr_Repnamespace;
			}
			set {
				sdt.gxTpr_Repnamespace = (string)(value);
			}
		}

		[DataMember( Name="RepDefAutTypeName" , Order=5 )]
		public  string gxTpr_Repdefauttypename
		{
			get { 
				return sdt.gxTpr_Repdefauttypename;
			}
			set {
				sdt.gxTpr_Repdefauttypename = (string)(value);
			}
		}

		[DataMember( Name="RepGenAud" , Order=6 )]
		public  string gxTpr_Repgenaud
		{
			get { 
				return sdt.gxTpr_Repgenaud;
			}
			set {
				sdt.gxTpr_Repgenaud = (string)(value);
			}
		}

		[DataMember( Name="RepGenSesSta" , Order=7 )]
		public  string gxTpr_Repgensessta
		{
			get { 
				return sdt.gxTpr_Repgensessta;
			}
			set {
				sdt.gxTpr_Repgensessta = (string)(value);
			}
		}

		[DataMember( Name="RepUserActType" , Order=8 )]
		public  string gxTpr_Repuseracttype
		{
			get { 
				return sdt.gxTpr_Repuseracttype;
			}
			set {
				sdt.gxTpr_Repuseracttype = (string)(value);
			}
		}

		[DataMember( Name="RepUserActTimeOut" , Order=9 )]
		public  string gxTpr_Repuseracttimeout
		{
			get { 
				// Same width-9, no-decimal formatting as RepId. Because the wrapped field is an
				// int, a fractional timeout sent by a client is truncated by the setter below.
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Repuseracttimeout), 9, 0));
			}
			set {
				sdt.gxTpr_Repuseracttimeout = (int) NumberUtil.Val( value, ".");
			}
		}

		[DataMember( Name="RepUserRemMeType" , Order=10 )]
		public  string gxTpr_Repuserremmetype
		{
			get { 
				return sdt.gxTpr_Repuserremmetype;
			}
			set {
				sdt.gxTpr_Repuserremmetype = (string)(value);
			}
		}

		[DataMember( Name="RepUserRemMeTimeOut" , Order=11 )]
		public  string gxTpr_Repuserremmetimeout
		{
			get { 
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Repuserremmetimeout), 9, 0));
			}
			set {
				sdt.gxTpr_Repuserremmetimeout = (int) NumberUtil.Val( value, ".");
			}
		}

		[DataMember( Name="RepUserRecPwdKeyTimeOut" , Order=12 )]
		public  string gxTpr_Repuserrecpwdkeytimeout
		{
			get { 
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Repuserrecpwdkeytimeout), 9, 0));
			}
			set {
				sdt.gxTpr_Repuserrecpwdkeytimeout = (int) NumberUtil.Val( value, ".");
			}
		}

		[DataMember( Name="RepUserChrMinLog" , Order=13 )]
		public  string gxTpr_Repuserchrminlog
		{
			get { 
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Repuserchrminlog), 9, 0));
			}
			set {
				sdt.gxTpr_Repuserchrminlog = (int) NumberUtil.Val( value, ".");
			}
		}

		[DataMember( Name="RepUserAttLogLockUser" , Order=14 )]
		public  string gxTpr_Repuserattloglockuser
		{
			get { 
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Repuserattloglockuser), 9, 0));
			}
			set {
				sdt.gxTpr_Repuserattloglockuser = (int) NumberUtil.Val( value, ".");
			}
		}

		[DataMember( Name="RepUserAttLogLockSession" , Order=15 )]
		public  string gxTpr_Repuserattloglocksession
		{
			get { 
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Repuserattloglocksession), 9, 0));
			}
			set {
				sdt.gxTpr_Repuserattloglocksession = (int) NumberUtil.Val( value, ".");
			}
		}

		/// <summary>
		/// Booleans keep their own type, so they appear as JSON true/false rather than as strings
		/// like the integer fields. The getter and setter copy the value with no conversion.
		/// </summary>
		[DataMember( Name="RepCanRegUser" , Order=16 )]
		public  bool gxTpr_Repcanreguser
		{
			get { 
				return sdt.gxTpr_Repcanreguser;
			}
			set {
				sdt.gxTpr_Repcanreguser = value;
			}
		}

		[DataMember( Name="RepGiveAnoSes" , Order=17 )]
		public  bool gxTpr_Repgiveanoses
		{
			get { 
				return sdt.gxTpr_Repgiveanoses;
			}
			set {
				sdt.gxTpr_Repgiveanoses = value;
			}
		}

		[DataMember( Name="RepAnoUserId" , Order=18 )]
		public  string gxTpr_Repanouserid
		{
			get { 
				// Formatted from the int whatever the value of gxTpr_Repanouserid_n (Order 88).
				// The value and its _N flag are separate members, and neither accessor reads the
				// other.
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Repanouserid), 9, 0));
			}
			set {
				sdt.gxTpr_Repanouserid = (int) NumberUtil.Val( value, ".");
			}
		}

		[DataMember( Name="RepDefRoleId" , Order=19 )]
		public  string gxTpr_Repdefroleid
		{
			get { 
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Repdefroleid), 9, 0));
			}
			set {
				sdt.gxTpr_Repdefroleid = (int) NumberUtil.Val( value, ".");
			}
		}

		[DataMember( Name="RepDefSecPolId" , Order=20 )]
		public  string gxTpr_Repdefsecpolid
		{
			get { 
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Repdefsecpolid), 9, 0));
			}
			set {
				sdt.gxTpr_Repdefsecpolid = (int) NumberUtil.Val( value, ".");
			}
		}

		[DataMember( Name="RepUserReqPwd" , Order=21 )]
		public  bool gxTpr_Repuserreqpwd
		{
			get { 
				return sdt.gxTpr_Repuserreqpwd;
			}
			set {
				sdt.gxTpr_Repuserreqpwd = value;
			}
		}

		[DataMember( Name="RepUserReqEmail" , Order=22 )]
		public  bool gxTpr_Repuserreqemail
		{
			get { 
				return sdt.gxTpr_Repuserreqemail;
			}
			set {
				sdt.gxTpr_Repuserreqemail = value;
			}
		}

		[DataMember( Name="RepUserReqFirstName" , Order=23 )]
		public  bool gxTpr_Repuserreqfirstname
		{
			get { 
				return sdt.gxTpr_Repuserreqfirstname;
			}
			set {
				sdt.gxTpr_Repuserreqfirstname = value;
			}
		}

		[DataMember( Name="RepUserReqLastName" , Order=24 )]
		public  bool gxTpr_Repuserreqlastname
		{
			get { 
				return sdt.gxTpr_Repuserreqlastname;
			}
			set {
				sdt.gxTpr_Repuserreqlastname = value;
			}
		}

		[DataMember( Name="RepUserReqBir" , Order=25 )]
		public  bool gxTpr_Repuserreqbir
		{
			get { 
				return sdt.gxTpr_Repuserreqbir;
			}
			set {
				sdt.gxTpr_Repuserreqbir = value;
			}
		}

		[DataMember( Name="RepUserReqGen" , Order=26 )]
		public  bool gxTpr_Repuserreqgen
		{
			get { 
				return sdt.gxTpr_Repuserreqgen;
			}
			set {
				sdt.gxTpr_Repuserreqgen = value;
			}
		}

		[DataMember( Name="RepUserReqPhone" , Order=27 )]
		public  bool gxTpr_Repuserreqphone
		{
			get { 
				return sdt.gxTpr_Repuserreqphone;
			}
			set {
				sdt.gxTpr_Repuserreqphone = value;
			}
		}

		[DataMember( Name="RepUserReqAddress" , Order=28 )]
		public  bool gxTpr_Repuserreqaddress
		{
			get { 
				return sdt.gxTpr_Repuserreqaddress;
			}
			set {
				sdt.gxTpr_Repuserreqaddress = value;
			}
		}

		[DataMember( Name="RepUserReqCity" , Order=29 )]
		public  bool gxTpr_Repuserreqcity
		{
			get { 
				return sdt.gxTpr_Repuserreqcity;
			}
			set {
				sdt.gxTpr_Repuserreqcity = value;
			}
		}

		[DataMember( Name="RepUserReqState" , Order=30 )]
		public  bool gxTpr_Repuserreqstate
		{
			get { 
				return sdt.gxTpr_Repuserreqstate;
			}
			set {
				sdt.gxTpr_Repuserreqstate = value;
			}
		}

		[DataMember( Name="RepUserReqCountry" , Order=31 )]
		public  bool gxTpr_Repuserreqcountry
		{
			get { 
				return sdt.gxTpr_Repuserreqcountry;
			}
			set {
				sdt.gxTpr_Repuserreqcountry = value;
			}
		}

		[DataMember( Name="RepUserReqPostCode" , Order=32 )]
		public  bool gxTpr_Repuserreqpostcode
		{
			get { 
				return sdt.gxTpr_Repuserreqpostcode;
			}
			set {
				sdt.gxTpr_Repuserreqpostcode = value;
			}
		}

		[DataMember( Name="RepUserReqLng" , Order=33 )]
		public  bool gxTpr_Repuserreqlng
		{
			get { 
				return sdt.gxTpr_Repuserreqlng;
			}
			set {
				sdt.gxTpr_Repuserreqlng = value;
			}
		}

		[DataMember( Name="RepUserReqTimeZone" , Order=34 )]
		public  bool gxTpr_Repuserreqtimezone
		{
			get { 
				return sdt.gxTpr_Repuserreqtimezone;
			}
			set {
				sdt.gxTpr_Repuserreqtimezone = value;
			}
		}

		[DataMember( Name="RepUserReqPhoto" , Order=35 )]
		public  bool gxTpr_Repuserreqphoto
		{
			get { 
				return sdt.gxTpr_Repuserreqphoto;
			}
			set {
				sdt.gxTpr_Repuserreqphoto = value;
			}
		}

		[DataMember( Name="RepDsc" , Order=36 )]
		public  string gxTpr_Repdsc
		{
			get { 
				return sdt.gxTpr_Repdsc;
			}
			set {
				sdt.gxTpr_Repdsc = (string)(value);
			}
		}

		/// <summary>
		/// EmitDefaultValue = false lets the serializer skip this member when the getter returns
		/// null, so an empty or unwanted Num list can be left out of the output.
		/// </summary>
		[DataMember( Name="Num" , Order=37, EmitDefaultValue = false )]
		public GxGenericCollection<SdtRepository_Gam2_NumItem_RESTInterface> gxTpr_Num
		{
			get {
				// The wrapped object decides whether Num is written. When
				// ShouldSerializegxTpr_Num_GxSimpleCollection_Json returns false, null is returned
				// and the member is omitted. Otherwise a new wrapper collection is built around
				// sdt.gxTpr_Num on each read.
				if (sdt.ShouldSerializegxTpr_Num_GxSimpleCollection_Json())
					return new GxGenericCollection<SdtRepository_Gam2_NumItem_RESTInterface>(sdt.gxTpr_Num) ;
				else
					return null ;
			}
			set {
				// The incoming wrapper's LoadCollection receives the wrapped object's existing Num
				// collection. The setter never assigns sdt.gxTpr_Num itself, so the collection
				// reference held by the wrapped object stays the same.
				value.LoadCollection(sdt.gxTpr_Num);
			}
		}

		[DataMember( Name="RepDscLocalized" , Order=38 )]
		public  string gxTpr_Repdsclocalized
		{
			get { 
				return sdt.gxTpr_Repdsclocalized;
			}
			set {
				sdt.gxTpr_Repdsclocalized = (string)(value);
			}
		}

		[DataMember( Name="RepCreDate" , Order=39 )]
		public  string gxTpr_Repcredate
		{
			get { 
				// TToC2 turns the wrapped datetime into text and CToT2 parses it back. The text
				// format is set by DateTimeUtil, so a value only round-trips when both directions
				// use this matching pair.
				return DateTimeUtil.TToC2( sdt.gxTpr_Repcredate);
			}
			set {
				sdt.gxTpr_Repcredate = DateTimeUtil.CToT2( value);
			}
		}

		[DataMember( Name="RepCreUser" , Order=40 )]
		public  string gxTpr_Repcreuser
		{
			get { 
				return sdt.gxTpr_Repcreuser;
			}
			set {
				sdt.gxTpr_Repcreuser = (string)(value);
			}
		}

		/// <summary>
		/// Uses the same TToC2/CToT2 pair as RepCreDate, so both date members share one text
		/// format.
		/// </summary>
		[DataMember( Name="RepUpdDate" , Order=41 )]
		public  string gxTpr_Repupddate
		{
			get { 
				return DateTimeUtil.TToC2( sdt.gxTpr_Repupddate);
			}
			set {
				sdt.gxTpr_Repupddate = DateTimeUtil.CToT2( value);
			}
		}

		[DataMember( Name="RepUpdUser" , Order=42 )]
		public  string gxTpr_Repupduser
		{
			get { 
				return sdt.gxTpr_Repupduser;
			}
			set {
				sdt.gxTpr_Repupduser = (string)(value);
			}
		}

		/// <summary>
		/// Mode passes through as a plain string. This wrapper applies no check on which values are
		/// accepted.
		/// </summary>
		[DataMember( Name="Mode" , Order=43 )]
		public  string gxTpr_Mode
		{
			get { 
				return sdt.gxTpr_Mode;
			}
			set {
				sdt.gxTpr_Mode = (string)(value);
			}
		}

		[DataMember( Name="Initialized" , Order=44 )]
		public  string gxTpr_Initialized
		{
			get { 
				// Formats with width 10 and five decimal places before trimming. So a value of 1
				// is written as "1.00000" rather than "1".
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Initialized, 10, 5));
			}
			set {
				// Unlike the int fields, no cast is applied to Val's result here, so the value is
				// stored exactly as Val returns it.
				sdt.gxTpr_Initialized = NumberUtil.Val( value, ".");
			}
		}

		/// <summary>
		/// The _Z members from Order 45 to 86 repeat the conversions of their plain counterparts
		/// field for field. When one conversion changes, its _Z twin needs the same change to keep
		/// the pair consistent.
		/// </summary>
		[DataMember( Name="RepId_Z" , Order=45 )]
		public  string gxTpr_Repid_z
		{
			get { 
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Repid_z), 9, 0));
			}
			set {
				sdt.gxTpr_Repid_z = (int) NumberUtil.Val( value, ".");
			}
		}

		[DataMember( Name="RepGUID_Z" , Order=46 )]
		public  string gxTpr_Repguid_z
		{
			get { 
				return sdt.gxTpr_Repguid_z;
			}
			set {
				sdt.gxTpr_Repguid_z = (string)(value);
			}
		}

		[DataMember( Name="RepVer_Z" , Order=47 )]
		public  string gxTpr_Repver_z
		{
			get { 
				return sdt.gxTpr_Repver_z;
			}
			set {
				sdt.gxTpr_Repver_z = (string)(value);
			}
		}

		[DataMember( Name="RepUpg_Z" , Order=48 )]
		public  string gxTpr_Repupg_z
		{
			get { 
				return sdt.gxTpr_Repupg_z;
			}
			set {
				sdt.gxTpr_Repupg_z = (string)(value);
			}
		}

		[DataMember( Name="RepNameSpace_Z" , Order=49 )]
		public  string gxTpr_Repnamespace_z
		{
			get { 
				return sdt.gxTpr_Repnamespace_z;
			}
			set {
				sdt.gxTpr_Repnamespace_z = (string)(value);
			}
		}

		[DataMember( Name="RepDefAutTypeName_Z" , Order=50 )]
		public  string gxTpr_Repdefauttypename_z
		{
			get { 
				return sdt.gxTpr_Repdefauttypename_z;
			}
			set {
				sdt.gxTpr_Repdefauttypename_z = (string)(value);
			}
		}

		[DataMember( Name="RepGenAud_Z" , Order=51 )]
		public  string gxTpr_Repgenaud_z
		{
			get { 
				return sdt.gxTpr_Repgenaud_z;
			}
			set {
				sdt.gxTpr_Repgenaud_z = (string)(value);
			}
		}

		[DataMember( Name="RepGenSesSta_Z" , Order=52 )]
		public  string gxTpr_Repgensessta_z
		{
			get { 
				return sdt.gxTpr_Repgensessta_z;
			}
			set {
				sdt.gxTpr_Repgensessta_z = (string)(value);
			}
		}

		[DataMember( Name="RepUserActType_Z" , Order=53 )]
		public  string gxTpr_Repuseracttype_z
		{
			get { 
				return sdt.gxTpr_Repuseracttype_z;
			}
			set {
				sdt.gxTpr_Repuseracttype_z = (string)(value);
			}
		}

		[DataMember( Name="RepUserActTimeOut_Z" , Order=54 )]
		public  string gxTpr_Repuseracttimeout_z
		{
			get { 
				// Same int-to-string formatting and truncating parse as RepUserActTimeOut, applied
				// to its _Z twin.
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Repuseracttimeout_z), 9, 0));
			}
			set {
				sdt.gxTpr_Repuseracttimeout_z = (int) NumberUtil.Val( value, ".");
			}
		}

		[DataMember( Name="RepUserRemMeType_Z" , Order=55 )]
		public  string gxTpr_Repuserremmetype_z
		{
			get { 
				return sdt.gxTpr_Repuserremmetype_z;
			}
			set {
				sdt.gxTpr_Repuserremmetype_z = (string)(value);
			}
		}

		[DataMember( Name="RepUserRemMeTimeOut_Z" , Order=56 )]
		public  string gxTpr_Repuserremmetimeout_z
		{
			get { 
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Repuserremmetimeout_z), 9, 0));
			}
			set {
				sdt.gxTpr_Repuserremmetimeout_z = (int) NumberUtil.Val( value, ".");
			}
		}

		[DataMember( Name="RepUserRecPwdKeyTimeOut_Z" , Order=57 )]
		public  string gxTpr_Repuserrecpwdkeytimeout_z
		{
			get { 
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Repuserrecpwdkeytimeout_z), 9, 0));
			}
			set {
				sdt.gxTpr_Repuserrecpwdkeytimeout_z = (int) NumberUtil.Val( value, ".");
			}
		}

		[DataMember( Name="RepUserChrMinLog_Z" , Order=58 )]
		public  string gxTpr_Repuserchrminlog_z
		{
			get { 
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Repuserchrminlog_z), 9, 0));
			}
			set {
				sdt.gxTpr_Repuserchrminlog_z = (int) NumberUtil.Val( value, ".");
			}
		}

		[DataMember( Name="RepUserAttLogLockUser_Z" , Order=59 )]
		public  string gxTpr_Repuserattloglockuser_z
		{
			get { 
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Repuserattloglockuser_z), 9, 0));
			}
			set {
				sdt.gxTpr_Repuserattloglockuser_z = (int) NumberUtil.Val( value, ".");
			}
		}

		[DataMember( Name="RepUserAttLogLockSession_Z" , Order=60 )]
		public  string gxTpr_Repuserattloglocksession_z
		{
			get { 
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Repuserattloglocksession_z), 9, 0));
			}
			set {
				sdt.gxTpr_Repuserattloglocksession_z = (int) NumberUtil.Val( value, ".");
			}
		}

		/// <summary>
		/// Boolean _Z members pass through unchanged, like their plain counterparts.
		/// </summary>
		[DataMember( Name="RepCanRegUser_Z" , Order=61 )]
		public  bool gxTpr_Repcanreguser_z
		{
			get { 
				return sdt.gxTpr_Repcanreguser_z;
			}
			set {
				sdt.gxTpr_Repcanreguser_z = value;
			}
		}

		[DataMember( Name="RepGiveAnoSes_Z" , Order=62 )]
		public  bool gxTpr_Repgiveanoses_z
		{
			get { 
				return sdt.gxTpr_Repgiveanoses_z;
			}
			set {
				sdt.gxTpr_Repgiveanoses_z = value;
			}
		}

		[DataMember( Name="RepAnoUserId_Z" , Order=63 )]
		public  string gxTpr_Repanouserid_z
		{
			get { 
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Repanouserid_z), 9, 0));
			}
			set {
				sdt.gxTpr_Repanouserid_z = (int) NumberUtil.Val( value, ".");
			}
		}

		[DataMember( Name="RepDefRoleId_Z" , Order=64 )]
		public  string gxTpr_Repdefroleid_z
		{
			get { 
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Repdefroleid_z), 9, 0));
			}
			set {
				sdt.gxTpr_Repdefroleid_z = (int) NumberUtil.Val( value, ".");
			}
		}

		[DataMember( Name="RepDefSecPolId_Z" , Order=65 )]
		public  string gxTpr_Repdefsecpolid_z
		{
			get { 
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Repdefsecpolid_z), 9, 0));
			}
			set {
				sdt.gxTpr_Repdefsecpolid_z = (int) NumberUtil.Val( value, ".");
			}
		}

		[DataMember( Name="RepUserReqPwd_Z" , Order=66 )]
		public  bool gxTpr_Repuserreqpwd_z
		{
			get { 
				return sdt.gxTpr_Repuserreqpwd_z;
			}
			set {
				sdt.gxTpr_Repuserreqpwd_z = value;
			}
		}

		[DataMember( Name="RepUserReqEmail_Z" , Order=67 )]
		public  bool gxTpr_Repuserreqemail_z
		{
			get { 
				return sdt.gxTpr_Repuserreqemail_z;
			}
			set {
				sdt.gxTpr_Repuserreqemail_z = value;
			}
		}

		[DataMember( Name="RepUserReqFirstName_Z" , Order=68 )]
		public  bool gxTpr_Repuserreqfirstname_z
		{
			get { 
				return sdt.gxTpr_Repuserreqfirstname_z;
			}
			set {
				sdt.gxTpr_Repuserreqfirstname_z = value;
			}
		}

		[DataMember( Name="RepUserReqLastName_Z" , Order=69 )]
		public  bool gxTpr_Repuserreqlastname_z
		{
			get { 
				return sdt.gxTpr_Repuserreqlastname_z;
			}
			set {
				sdt.gxTpr_Repuserreqlastname_z = value;
			}
		}

		[DataMember( Name="RepUserReqBir_Z" , Order=70 )]
		public  bool gxTpr_Repuserreqbir_z
		{
			get { 
				return sdt.gxTpr_Repuserreqbir_z;
			}
			set {
				sdt.gxTpr_Repuserreqbir_z = value;
			}
		}

		[DataMember( Name="RepUserReqGen_Z" , Order=71 )]
		public  bool gxTpr_Repuserreqgen_z
		{
			get { 
				return sdt.gxTpr_Repuserreqgen_z;
			}
			set {
				sdt.gxTpr_Repuserreqgen_z = value;
			}
		}

		[DataMember( Name="RepUserReqPhone_Z" , Order=72 )]
		public  bool gxTpr_Repuserreqphone_z
		{
			get { 
				return sdt.gxTpr_Repuserreqphone_z;
			}
			set {
				sdt.gxTpr_Repuserreqphone_z = value;
			}
		}

		[DataMember( Name="RepUserReqAddress_Z" , Order=73 )]
		public  bool gxTpr_Repuserreqaddress_z
		{
			get { 
				return sdt.gxTpr_Repuserreqaddress_z;
			}
			set {
				sdt.gxTpr_Repuserreqaddress_z = value;
			}
		}

		[DataMember( Name="RepUserReqCity_Z" , Order=74 )]
		public  bool gxTpr_Repuserreqcity_z
		{
			get { 
				return sdt.gxTpr_Repuserreqcity_z;
			}
			set {
				sdt.gxTpr_Repuserreqcity_z = value;
			}
		}

		[DataMember( Name="RepUserReqState_Z" , Order=75 )]
		public  bool gxTpr_Repuserreqstate_z
		{
			get { 
				return sdt.gxTpr_Repuserreqstate_z;
			}
			set {
				sdt.gxTpr_Repuserreqstate_z = value;
			}
		}

		[DataMember( Name="RepUserReqCountry_Z" , Order=76 )]
		public  bool gxTpr_Repuserreqcountry_z
		{
			get { 
				return sdt.gxTpr_Repuserreqcountry_z;
			}
			set {
				sdt.gxTpr_Repuserreqcountry_z = value;
			}
		}

		[DataMember( Name="RepUserReqPostCode_Z" , Order=77 )]
		public  bool gxTpr_Repuserreqpostcode_z
		{
			get { 
				return sdt.gxTpr_Repuserreqpostcode_z;
			}
			set {
				sdt.gxTpr_Repuserreqpostcode_z = value;
			}
		}

		[DataMember( Name="RepUserReqLng_Z" , Order=78 )]
		public  bool gxTpr_Repuserreqlng_z
		{
			get { 
				return sdt.gxTpr_Repuserreqlng_z;
			}
			set {
				sdt.gxTpr_Repuserreqlng_z = value;
			}
		}

		[DataMember( Name="RepUserReqTimeZone_Z" , Order=79 )]
		public  bool gxTpr_Repuserreqtimezone_z
		{
			get { 
				return sdt.gxTpr_Repuserreqtimezone_z;
			}
			set {
				sdt.gxTpr_Repuserreqtimezone_z = value;
			}
		}

		[DataMember( Name="RepUserReqPhoto_Z" , Order=80 )]
		public  bool gxTpr_Repuserreqphoto_z
		{
			get { 
				return sdt.gxTpr_Repuserreqphoto_z;
			}
			set {
				sdt.gxTpr_Repuserreqphoto_z = value;
			}
		}

		[DataMember( Name="RepDsc_Z" , Order=81 )]
		public  string gxTpr_Repdsc_z
		{
			get { 
				return sdt.gxTpr_Repdsc_z;
			}
			set {
				sdt.gxTpr_Repdsc_z = (string)(value);
			}
		}

		[DataMember( Name="RepDscLocalized_Z" , Order=82 )]
		public  string gxTpr_Repdsclocalized_z
		{
			get { 
				return sdt.gxTpr_Repdsclocalized_z;
			}
			set {
				sdt.gxTpr_Repdsclocalized_z = (string)(value);
			}
		}

		/// <summary>
		/// Uses the same TToC2/CToT2 pair as RepCreDate, so the two date fields stay in one text
		/// format.
		/// </summary>
		[DataMember( Name="RepCreDate_Z" , Order=83 )]
		public  string gxTpr_Repcredate_z
		{
			get { 
				return DateTimeUtil.TToC2( sdt.gxTpr_Repcredate_z);
			}
			set {
				sdt.gxTpr_Repcredate_z = DateTimeUtil.CToT2( value);
			}
		}

		[DataMember( Name="RepCreUser_Z" , Order=84 )]
		public  string gxTpr_Repcreuser_z
		{
			get { 
				return sdt.gxTpr_Repcreuser_z;
			}
			set {
				sdt.gxTpr_Repcreuser_z = (string)(value);
			}
		}

		[DataMember( Name="RepUpdDate_Z" , Order=85 )]
		public  string gxTpr_Repupddate_z
		{
			get { 
				return DateTimeUtil.TToC2( sdt.gxTpr_Repupddate_z);
			}
			set {
				sdt.gxTpr_Repupddate_z = DateTimeUtil.CToT2( value);
			}
		}

		[DataMember( Name="RepUpdUser_Z" , Order=86 )]
		public  string gxTpr_Repupduser_z
		{
			get { 
				return sdt.gxTpr_Repupduser_z;
			}
			set {
				sdt.gxTpr_Repupduser_z = (string)(value);
			}
		}

		/// <summary>
		/// The _N members are shorts passed through as JSON numbers with no string conversion,
		/// unlike the int fields. None of the accessors in this class tie an _N flag to the value
		/// field it is named after; each is read and written on its own.
		/// </summary>
		[DataMember( Name="RepDefAutTypeName_N" , Order=87 )]
		public  short gxTpr_Repdefauttypename_n
		{
			get { 
				return sdt.gxTpr_Repdefauttypename_n;
			}
			set {
				sdt.gxTpr_Repdefauttypename_n = value;
			}
		}

		[DataMember( Name="RepAnoUserId_N" , Order=88 )]
		public  short gxTpr_Repanouserid_n
		{
			get { 
				return sdt.gxTpr_Repanouserid_n;
			}
			set {
				sdt.gxTpr_Repanouserid_n = value;
			}
		}

		[DataMember( Name="RepDefRoleId_N" , Order=89 )]
		public  short gxTpr_Repdefroleid_n
		{
			get { 
				return sdt.gxTpr_Repdefroleid_n;
			}
			set {
				sdt.gxTpr_Repdefroleid_n = value;
			}
		}

		[DataMember( Name="RepDefSecPolId_N" , Order=90 )]
		public  short gxTpr_Repdefsecpolid_n
		{
			get { 
				return sdt.gxTpr_Repdefsecpolid_n;
			}
			set {
				sdt.gxTpr_Repdefsecpolid_n = value;
			}
		}

		/// <summary>
		/// A date's _N flag is a plain number, independent of the text produced for RepCreDate.
		/// </summary>
		[DataMember( Name="RepCreDate_N" , Order=91 )]
		public  short gxTpr_Repcredate_n
		{
			get { 
				return sdt.gxTpr_Repcredate_n;
			}
			set {
				sdt.gxTpr_Repcredate_n = value;
			}
		}

		[DataMember( Name="RepCreUser_N" , Order=92 )]
		public  short gxTpr_Repcreuser_n
		{
			get { 
				return sdt.gxTpr_Repcreuser_n;
			}
			set {
				sdt.gxTpr_Repcreuser_n = value;
			}
		}

		[DataMember( Name="RepUpdDate_N" , Order=93 )]
		public  short gxTpr_Repupddate_n
		{
			get { 
				return sdt.gxTpr_Repupddate_n;
			}
			set {
				sdt.gxTpr_Repupddate_n = value;
			}
		}

		/// <summary>
		/// The last member, at Order 94, closes the sequence that starts with RepId at 0.
		/// </summary>
		[DataMember( Name="RepUpdUser_N" , Order=94 )]
		public  short gxTpr_Repupduser_n
		{
			get { 
				return sdt.gxTpr_Repupduser_n;
			}
			set {
				sdt.gxTpr_Repupduser_n = value;
			}
		}

		#endregion

		#region Sdt
		/// <summary>
		/// Typed view of the base item's Sdt. Every accessor above goes through it, so assigning
		/// sdt redirects all later reads and writes to the new object. The cast gives null when Sdt
		/// is null and throws InvalidCastException if Sdt holds an object of another type.
		/// </summary>
		public SdtRepository_Gam2 sdt
		{
			get { 
				return (SdtRepository_Gam2)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Runs before the serializer sets any member. DataContract deserialization can build an
		/// instance without running a constructor, which would leave sdt null and make every setter
		/// above throw NullReferenceException.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			// A new object is created only when none exists. A wrapped object already in place is
			// kept, and the members present in the input overwrite its fields.
			if ( sdt == null )
			{
				sdt = new SdtRepository_Gam2() ;
			}
		}
		#endregion
	}
}
