/*
 * Exposes a user record through a serializable data contract by wrapping an SdtUser and presenting
 * each of its fields as a named, ordered member. Getters turn the stored values into wire form:
 * the numeric id is formatted as text, most text fields are right-trimmed, dates and datetimes
 * become character strings, and the photo path is made relative. Setters parse those strings back
 * into the wrapped object. The wrapped object sits in the base class's Sdt slot and is created
 * before deserialization fills members, so every setter has a target. A hash member travels with
 * the fields; it is computed on first read unless a value was already assigned.
 */
using System.Runtime.Serialization;
using System.Web.SessionState;
using GeneXus.Utils;

namespace GAM.API
{
	/// <summary>
	/// The contract name User and namespace GAM set the element name clients see. Members are
	/// emitted by their Order values, 0 through 39 for the user fields and then 106 for the hash.
	/// </summary>
	[DataContract(Name = @"User", Namespace = "GAM")]
	public class SdtUser_RESTInterface : GxGenericCollectionItem<SdtUser>, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// If the base constructor leaves the wrapped object null, checkSdt or a later assignment
		/// to sdt must supply one before any property accessor runs.
		/// </summary>
		public SdtUser_RESTInterface() : base()
		{
		}

		/// <summary>
		/// Wraps an existing SdtUser so its fields can be serialized through the members below.
		/// </summary>
		public SdtUser_RESTInterface( SdtUser psdt ) : base(psdt)
		{
		}

		#region Rest Properties
		[DataMember(Name = "UserId", Order = 0)]
		[GxSeudo()]
		public string gxTpr_Userid
		{
			get { 
				// Casts the long id to decimal and formats it in a width of 12 with no decimals,
				// then LTrim removes the leading padding. For example, 42 becomes "42" rather than
				// a space-padded string.
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Userid), 12, 0));
			}
			set {
				// Parses the text with "." as the decimal separator and then casts to long, so any
				// fraction is truncated toward zero. For example, "42.9" is stored as 42.
				sdt.gxTpr_Userid = (long)(NumberUtil.Val( value, "."));
			}

		}

		[DataMember(Name = "UserGUID", Order = 1)]
		[GxSeudo()]
		public string gxTpr_Userguid
		{
			get { 
				// Trailing blanks are removed on output only. The setter stores the text as given,
				// so a value read back can differ from the one written by its trailing spaces. The
				// same holds for every RTrim getter below.
				return StringUtil.RTrim( sdt.gxTpr_Userguid);
			}
			set {
				sdt.gxTpr_Userguid = value;
			}

		}

		[GxSeudo()]
		[DataMember(Name = "UserNameSpace", Order = 2)]
		public string gxTpr_Usernamespace
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Usernamespace);
			}
			set {
				sdt.gxTpr_Usernamespace = value;
			}

		}

		[GxSeudo()]
		[DataMember(Name = "UserAutTypeName", Order = 3)]
		public string gxTpr_Userauttypename
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Userauttypename);
			}
			set {
				sdt.gxTpr_Userauttypename = value;
			}

		}

		[DataMember(Name = "UserName", Order = 4)]
		[GxSeudo()]
		public string gxTpr_Username
		{
			get { 
				// Unlike most neighbouring text members, the user name is returned without
				// trimming, so any trailing spaces are sent exactly as stored.
				return sdt.gxTpr_Username;
			}
			set {
				sdt.gxTpr_Username = value;
			}

		}

		[DataMember(Name = "UserEMail", Order = 5)]
		[GxSeudo()]
		public string gxTpr_Useremail
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Useremail);
			}
			set {
				sdt.gxTpr_Useremail = value;
			}

		}

		[DataMember(Name = "UserExtId", Order = 6)]
		[GxSeudo()]
		public string gxTpr_Userextid
		{
			get { 
				// Returned untrimmed, like the user name.
				return sdt.gxTpr_Userextid;
			}
			set {
				sdt.gxTpr_Userextid = value;
			}

		}

		[GxSeudo()]
		[DataMember(Name = "UserPwd", Order = 7)]
		public string gxTpr_Userpwd
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Userpwd);
			}
			set {
				sdt.gxTpr_Userpwd = value;
			}

		}

		[DataMember(Name = "UserFirstName", Order = 8)]
		[GxSeudo()]
		public string gxTpr_Userfirstname
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Userfirstname);
			}
			set {
				sdt.gxTpr_Userfirstname = value;
			}

		}

		[GxSeudo()]
		[DataMember(Name = "UserLastName", Order = 9)]
		public string gxTpr_Userlastname
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Userlastname);
			}
			set {
				sdt.gxTpr_Userlastname = value;
			}

		}

		[DataMember(Name = "UserBir", Order = 10)]
		[GxSeudo()]
		public string gxTpr_Userbir
		{
			get { 
				// Dates go out through DToC2 and come back through CToD2, so a string read from
				// this member can be written back to restore the date.
				return DateTimeUtil.DToC2( sdt.gxTpr_Userbir);
			}
			set {
				sdt.gxTpr_Userbir = DateTimeUtil.CToD2( value);
			}

		}

		[GxSeudo()]
		[DataMember(Name = "UserGen", Order = 11)]
		public string gxTpr_Usergen
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Usergen);
			}
			set {
				sdt.gxTpr_Usergen = value;
			}

		}

		[DataMember(Name = "UserPhone", Order = 12)]
		[GxSeudo()]
		public string gxTpr_Userphone
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Userphone);
			}
			set {
				sdt.gxTpr_Userphone = value;
			}

		}

		[GxSeudo()]
		[DataMember(Name = "UserAddress", Order = 13)]
		public string gxTpr_Useraddress
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Useraddress);
			}
			set {
				sdt.gxTpr_Useraddress = value;
			}

		}

		[DataMember(Name = "UserAddress2", Order = 14)]
		[GxSeudo()]
		public string gxTpr_Useraddress2
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Useraddress2);
			}
			set {
				sdt.gxTpr_Useraddress2 = value;
			}

		}

		[DataMember(Name = "UserCity", Order = 15)]
		[GxSeudo()]
		public string gxTpr_Usercity
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Usercity);
			}
			set {
				sdt.gxTpr_Usercity = value;
			}

		}

		[GxSeudo()]
		[DataMember(Name = "UserState", Order = 16)]
		public string gxTpr_Userstate
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Userstate);
			}
			set {
				sdt.gxTpr_Userstate = value;
			}

		}

		[DataMember(Name = "UserCountry", Order = 17)]
		[GxSeudo()]
		public string gxTpr_Usercountry
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Usercountry);
			}
			set {
				sdt.gxTpr_Usercountry = value;
			}

		}

		[DataMember(Name = "UserPostCode", Order = 18)]
		[GxSeudo()]
		public string gxTpr_Userpostcode
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Userpostcode);
			}
			set {
				sdt.gxTpr_Userpostcode = value;
			}

		}

		[GxSeudo()]
		[DataMember(Name = "UserLng", Order = 19)]
		public string gxTpr_Userlng
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Userlng);
			}
			set {
				sdt.gxTpr_Userlng = value;
			}

		}

		[GxSeudo()]
		[DataMember(Name = "UserTimeZone", Order = 20)]
		public string gxTpr_Usertimezone
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Usertimezone);
			}
			set {
				sdt.gxTpr_Usertimezone = value;
			}

		}

		[GxUpload()]
		[DataMember(Name = "UserPhoto", Order = 21)]
		public string gxTpr_Userphoto
		{
			get { 
				// Only the getter converts: the stored path is exposed relative through
				// PathUtil.RelativePath, while the setter stores whatever string arrives. GxUpload
				// marks this member in place of the GxSeudo attribute the other members carry.
				return PathUtil.RelativePath( sdt.gxTpr_Userphoto);
			}
			set {
				sdt.gxTpr_Userphoto = value;
			}

		}

		[DataMember(Name = "UserIsBlk", Order = 22)]
		[GxSeudo()]
		public bool gxTpr_Userisblk
		{
			get { 
				// Boolean members copy the value both ways with no conversion.
				return sdt.gxTpr_Userisblk;
			}
			set {
				sdt.gxTpr_Userisblk = value;
			}

		}

		[DataMember(Name = "UserBlkLastDate", Order = 23)]
		[GxSeudo()]
		public string gxTpr_Userblklastdate
		{
			get { 
				// Datetimes use the TToC2/CToT2 pair, and all later datetime members follow the
				// same round trip.
				return DateTimeUtil.TToC2( sdt.gxTpr_Userblklastdate);
			}
			set {
				sdt.gxTpr_Userblklastdate = DateTimeUtil.CToT2( value);
			}

		}

		[GxSeudo()]
		[DataMember(Name = "UserIsAct", Order = 24)]
		public bool gxTpr_Userisact
		{
			get { 
				return sdt.gxTpr_Userisact;
			}
			set {
				sdt.gxTpr_Userisact = value;
			}

		}

		[GxSeudo()]
		[DataMember(Name = "UserActKey", Order = 25)]
		public string gxTpr_Useractkey
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Useractkey);
			}
			set {
				sdt.gxTpr_Useractkey = value;
			}

		}

		[DataMember(Name = "UserActDate", Order = 26)]
		[GxSeudo()]
		public string gxTpr_Useractdate
		{
			get { 
				return DateTimeUtil.TToC2( sdt.gxTpr_Useractdate);
			}
			set {
				sdt.gxTpr_Useractdate = DateTimeUtil.CToT2( value);
			}

		}

		[DataMember(Name = "UserNotChgPwd", Order = 27)]
		[GxSeudo()]
		public bool gxTpr_Usernotchgpwd
		{
			get { 
				return sdt.gxTpr_Usernotchgpwd;
			}
			set {
				sdt.gxTpr_Usernotchgpwd = value;
			}

		}

		[GxSeudo()]
		[DataMember(Name = "UserChgPwdNexLog", Order = 28)]
		public bool gxTpr_Userchgpwdnexlog
		{
			get { 
				return sdt.gxTpr_Userchgpwdnexlog;
			}
			set {
				sdt.gxTpr_Userchgpwdnexlog = value;
			}

		}

		[GxSeudo()]
		[DataMember(Name = "UserPwdNevExp", Order = 29)]
		public bool gxTpr_Userpwdnevexp
		{
			get { 
				return sdt.gxTpr_Userpwdnevexp;
			}
			set {
				sdt.gxTpr_Userpwdnevexp = value;
			}

		}

		[DataMember(Name = "UserRecPwdKey", Order = 30)]
		[GxSeudo()]
		public string gxTpr_Userrecpwdkey
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Userrecpwdkey);
			}
			set {
				sdt.gxTpr_Userrecpwdkey = value;
			}

		}

		[GxSeudo()]
		[DataMember(Name = "UserRecPwdKeyExp", Order = 31)]
		public string gxTpr_Userrecpwdkeyexp
		{
			get { 
				return DateTimeUtil.TToC2( sdt.gxTpr_Userrecpwdkeyexp);
			}
			set {
				sdt.gxTpr_Userrecpwdkeyexp = DateTimeUtil.CToT2( value);
			}

		}

		[GxSeudo()]
		[DataMember(Name = "UserRecPwdQst", Order = 32)]
		public string gxTpr_Userrecpwdqst
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Userrecpwdqst);
			}
			set {
				sdt.gxTpr_Userrecpwdqst = value;
			}

		}

		[DataMember(Name = "UserRecPwdAns", Order = 33)]
		[GxSeudo()]
		public string gxTpr_Userrecpwdans
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Userrecpwdans);
			}
			set {
				sdt.gxTpr_Userrecpwdans = value;
			}

		}

		[GxSeudo()]
		[DataMember(Name = "UserDateLastChgPwd", Order = 34)]
		public string gxTpr_Userdatelastchgpwd
		{
			get { 
				return DateTimeUtil.TToC2( sdt.gxTpr_Userdatelastchgpwd);
			}
			set {
				sdt.gxTpr_Userdatelastchgpwd = DateTimeUtil.CToT2( value);
			}

		}

		[GxSeudo()]
		[DataMember(Name = "UserIsDlt", Order = 35)]
		public bool gxTpr_Userisdlt
		{
			get { 
				return sdt.gxTpr_Userisdlt;
			}
			set {
				sdt.gxTpr_Userisdlt = value;
			}

		}

		[GxSeudo()]
		[DataMember(Name = "UserCreDate", Order = 36)]
		public string gxTpr_Usercredate
		{
			get { 
				return DateTimeUtil.TToC2( sdt.gxTpr_Usercredate);
			}
			set {
				sdt.gxTpr_Usercredate = DateTimeUtil.CToT2( value);
			}

		}

		[GxSeudo()]
		[DataMember(Name = "UserCreUser", Order = 37)]
		public string gxTpr_Usercreuser
		{
			get { 
				// Returned untrimmed, like the user name.
				return sdt.gxTpr_Usercreuser;
			}
			set {
				sdt.gxTpr_Usercreuser = value;
			}

		}

		[GxSeudo()]
		[DataMember(Name = "UserUpdDate", Order = 38)]
		public string gxTpr_Userupddate
		{
			get { 
				return DateTimeUtil.TToC2( sdt.gxTpr_Userupddate);
			}
			set {
				sdt.gxTpr_Userupddate = DateTimeUtil.CToT2( value);
			}

		}

		[DataMember(Name = "UserUpdUser", Order = 39)]
		[GxSeudo()]
		public string gxTpr_Userupduser
		{
			get { 
				// Returned untrimmed, like the user name.
				return sdt.gxTpr_Userupduser;
			}
			set {
				sdt.gxTpr_Userupduser = value;
			}

		}

		#endregion

		/// <summary>
		/// Typed view of the base class's Sdt. Every contract member reads and writes through it,
		/// so it must be non-null before any of them runs.
		/// </summary>
		public SdtUser sdt
		{
			get { 
				return (SdtUser)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// DataContractSerializer creates the object without running a constructor and then assigns
		/// members. Running this before deserialization ensures the setters find an SdtUser instead
		/// of dereferencing null.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtUser() ;
			}
		}

		[DataMember( Name = "gx_md5_hash", Order = 106)]
		public string Hash
		{
			get {
				// getHash is called only while md5Hash compares equal to null, and its result is
				// then cached. A hash assigned during deserialization is returned as is and is not
				// recomputed, even if fields change afterwards.
				if ( StringUtil.StrCmp(md5Hash, null) == 0 )
				{
					md5Hash = (string)(getHash());
				}
				return md5Hash ;
			}

			// Assigning null clears the cache, so the next read recomputes the hash from getHash.
			set { md5Hash = value;  }
		}

		/// <summary>
		/// Holds the cached or assigned hash. It is null until the first read or an assignment.
		/// </summary>
		private string md5Hash ;
	}
}
