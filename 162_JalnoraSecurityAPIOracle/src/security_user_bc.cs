/*
 * Exposes a user record, its attributes and each attribute's multiple values as data contracts in
 * the jalnora.security namespace, nested as User, then Attribute, then MultiValue. Each wrapper
 * class reaches its inner record through the base class's Sdt and forwards its properties to it,
 * converting on the way: some text is right-trimmed on read, dates and date-times are turned to
 * and from strings, the photo path is made relative, and nested collections are wrapped in
 * collections of the next wrapper type. Before deserialization each class's OnDeserializing hook
 * creates an empty inner record, so property setters have a target. The user wrapper also
 * serializes a lazily computed hash after all other fields.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Web.UI;
using System.Web.SessionState;
using System.Runtime.Serialization;

namespace Jalnora.Security.API
{
	/// <summary>
	/// The Order values on the members fix the serialized field order, from UserGUID at 0 to
	/// UserUpdUser at 45, with the hash placed last at 120; IRequiresSessionState is the ASP.NET
	/// marker that gives the handling request access to session state.
	/// </summary>
	[DataContract(Name = @"User", Namespace = "jalnora.security")]
	public class SdtUser_RESTInterface : GxGenericCollectionItem<SdtUser>, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Does no setup of its own; when the serializer builds this object, checkSdt supplies the
		/// inner record, because constructors are not run.
		/// </summary>
		public SdtUser_RESTInterface( ) : base()
		{
		}

		/// <summary>
		/// Passes psdt to the base class, whose Sdt the sdt property casts back to SdtUser.
		/// </summary>
		public SdtUser_RESTInterface( SdtUser psdt ) : base(psdt)
		{
		}
        /// <summary>
        /// The getter returns the inner value with trailing blanks removed by StringUtil.RTrim,
        /// while the setter stores the text as given. So "abc  " written in is read back as "abc".
        /// The other RTrim properties below follow the same pattern.
        /// </summary>
        [DataMember( Name = @"UserGUID", Order = 0 )]
		[GxSeudo()] 
		public  string gxTpr_Userguid
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Userguid) ;
			}
			set {
				sdt.gxTpr_Userguid = value;
			}
		}

        [DataMember( Name = @"UserNameSpace", Order = 1 )]
		[GxSeudo()] 
		public  string gxTpr_Usernamespace
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Usernamespace) ;
			}
			set {
				sdt.gxTpr_Usernamespace = value;
			}
		}

        [DataMember( Name = @"UserAutTypeName", Order = 2 )]
		[GxSeudo()] 
		public  string gxTpr_Userauttypename
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Userauttypename) ;
			}
			set {
				sdt.gxTpr_Userauttypename = value;
			}
		}

        /// <summary>
        /// Unlike the trimmed fields, UserName, UserLogin, UserExtId and UserEMail pass through
        /// unchanged in both directions, so trailing spaces survive a round trip.
        /// </summary>
        [DataMember( Name = @"UserName", Order = 3 )]
		[GxSeudo()] 
		public  string gxTpr_Username
		{
			get { 
				return sdt.gxTpr_Username;
			}
			set {
				sdt.gxTpr_Username = value;
			}
		}

        [DataMember( Name = @"UserLogin", Order = 4 )]
		[GxSeudo()] 
		public  string gxTpr_Userlogin
		{
			get { 
				return sdt.gxTpr_Userlogin;
			}
			set {
				sdt.gxTpr_Userlogin = value;
			}
		}

        [DataMember( Name = @"UserExtId", Order = 5 )]
		[GxSeudo()] 
		public  string gxTpr_Userextid
		{
			get { 
				return sdt.gxTpr_Userextid;
			}
			set {
				sdt.gxTpr_Userextid = value;
			}
		}

        [DataMember( Name = @"UserEMail", Order = 6 )]
		[GxSeudo()] 
		public  string gxTpr_Useremail
		{
			get { 
				return sdt.gxTpr_Useremail;
			}
			set {
				sdt.gxTpr_Useremail = value;
			}
		}

        [DataMember( Name = @"UserPwd", Order = 7 )]
		[GxSeudo()] 
		public  string gxTpr_Userpwd
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Userpwd) ;
			}
			set {
				sdt.gxTpr_Userpwd = value;
			}
		}

        [DataMember( Name = @"UserFirstName", Order = 8 )]
		[GxSeudo()] 
		public  string gxTpr_Userfirstname
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Userfirstname) ;
			}
			set {
				sdt.gxTpr_Userfirstname = value;
			}
		}

        [DataMember( Name = @"UserLastName", Order = 9 )]
		[GxSeudo()] 
		public  string gxTpr_Userlastname
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Userlastname) ;
			}
			set {
				sdt.gxTpr_Userlastname = value;
			}
		}

        /// <summary>
        /// The birthday is exposed as text: DToC2 formats the stored date on read and CToD2 parses
        /// the incoming string on write, so a client must send a string that this parser accepts.
        /// </summary>
        [DataMember( Name = @"UserBirthday", Order = 10 )]
		[GxSeudo()] 
		public  string gxTpr_Userbirthday
		{
			get {
				return DateTimeUtil.DToC2( sdt.gxTpr_Userbirthday);
			}
			set {
				sdt.gxTpr_Userbirthday = DateTimeUtil.CToD2( value);
			}
		}

        [DataMember( Name = @"UserGender", Order = 11 )]
		[GxSeudo()] 
		public  string gxTpr_Usergender
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Usergender) ;
			}
			set {
				sdt.gxTpr_Usergender = value;
			}
		}

        /// <summary>
        /// Carries GxUpload instead of GxSeudo. The getter returns PathUtil.RelativePath of the
        /// stored path, whereas the setter keeps the raw incoming value, so what is read back can
        /// differ from what was written.
        /// </summary>
        [DataMember( Name = @"UserPhoto", Order = 12 )]
		[GxUpload()] 
		public  string gxTpr_Userphoto
		{
			get { 
				return PathUtil.RelativePath( sdt.gxTpr_Userphoto) ;
			}
			set {
				sdt.gxTpr_Userphoto = value;
			}
		}

        [DataMember( Name = @"UserURLImage", Order = 13 )]
		[GxSeudo()] 
		public  string gxTpr_Userurlimage
		{
			get { 
				return sdt.gxTpr_Userurlimage;
			}
			set {
				sdt.gxTpr_Userurlimage = value;
			}
		}

        [DataMember( Name = @"UserURLProf", Order = 14 )]
		[GxSeudo()] 
		public  string gxTpr_Userurlprof
		{
			get { 
				return sdt.gxTpr_Userurlprof;
			}
			set {
				sdt.gxTpr_Userurlprof = value;
			}
		}

        [DataMember( Name = @"UserPhone", Order = 15 )]
		[GxSeudo()] 
		public  string gxTpr_Userphone
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Userphone) ;
			}
			set {
				sdt.gxTpr_Userphone = value;
			}
		}

        [DataMember( Name = @"UserAddress", Order = 16 )]
		[GxSeudo()] 
		public  string gxTpr_Useraddress
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Useraddress) ;
			}
			set {
				sdt.gxTpr_Useraddress = value;
			}
		}

        [DataMember( Name = @"UserAddress2", Order = 17 )]
		[GxSeudo()] 
		public  string gxTpr_Useraddress2
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Useraddress2) ;
			}
			set {
				sdt.gxTpr_Useraddress2 = value;
			}
		}

        [DataMember( Name = @"UserCity", Order = 18 )]
		[GxSeudo()] 
		public  string gxTpr_Usercity
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Usercity) ;
			}
			set {
				sdt.gxTpr_Usercity = value;
			}
		}

        [DataMember( Name = @"UserState", Order = 19 )]
		[GxSeudo()] 
		public  string gxTpr_Userstate
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Userstate) ;
			}
			set {
				sdt.gxTpr_Userstate = value;
			}
		}

        [DataMember( Name = @"CountryId", Order = 20 )]
		[GxSeudo()] 
		public  string gxTpr_Countryid
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Countryid) ;
			}
			set {
				sdt.gxTpr_Countryid = value;
			}
		}

        [DataMember( Name = @"UserPostCode", Order = 21 )]
		[GxSeudo()] 
		public  string gxTpr_Userpostcode
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Userpostcode) ;
			}
			set {
				sdt.gxTpr_Userpostcode = value;
			}
		}

        [DataMember( Name = @"UserLng", Order = 22 )]
		[GxSeudo()] 
		public  string gxTpr_Userlng
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Userlng) ;
			}
			set {
				sdt.gxTpr_Userlng = value;
			}
		}

        [DataMember( Name = @"UserTimeZone", Order = 23 )]
		[GxSeudo()] 
		public  string gxTpr_Usertimezone
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Usertimezone) ;
			}
			set {
				sdt.gxTpr_Usertimezone = value;
			}
		}

        /// <summary>
        /// Boolean flags such as this one are forwarded with no conversion in either direction.
        /// </summary>
        [DataMember( Name = @"UserNotRcvInf", Order = 24 )]
		[GxSeudo()] 
		public  bool gxTpr_Usernotrcvinf
		{
			get { 
				return sdt.gxTpr_Usernotrcvinf;
			}
			set {
				sdt.gxTpr_Usernotrcvinf = value;
			}
		}

        [DataMember( Name = @"UserIsBlk", Order = 25 )]
		[GxSeudo()] 
		public  bool gxTpr_Userisblk
		{
			get { 
				return sdt.gxTpr_Userisblk;
			}
			set {
				sdt.gxTpr_Userisblk = value;
			}
		}

        /// <summary>
        /// Date-time fields use TToC2 on read and CToT2 on write, not the DToC2/CToD2 pair used for
        /// UserBirthday. UserActDate, UserRecPwdKeyExp, UserDateLastChgPwd, UserDateLastAuth,
        /// UserCreDate and UserUpdDate follow the same pattern.
        /// </summary>
        [DataMember( Name = @"UserBlkLastDate", Order = 26 )]
		[GxSeudo()] 
		public  string gxTpr_Userblklastdate
		{
			get {
				return DateTimeUtil.TToC2( sdt.gxTpr_Userblklastdate);
			}
			set {
				sdt.gxTpr_Userblklastdate = DateTimeUtil.CToT2( value);
			}
		}

        [DataMember( Name = @"UserIsAct", Order = 27 )]
		[GxSeudo()] 
		public  bool gxTpr_Userisact
		{
			get { 
				return sdt.gxTpr_Userisact;
			}
			set {
				sdt.gxTpr_Userisact = value;
			}
		}

        [DataMember( Name = @"UserActKey", Order = 28 )]
		[GxSeudo()] 
		public  string gxTpr_Useractkey
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Useractkey) ;
			}
			set {
				sdt.gxTpr_Useractkey = value;
			}
		}

        [DataMember( Name = @"UserActDate", Order = 29 )]
		[GxSeudo()] 
		public  string gxTpr_Useractdate
		{
			get {
				return DateTimeUtil.TToC2( sdt.gxTpr_Useractdate);
			}
			set {
				sdt.gxTpr_Useractdate = DateTimeUtil.CToT2( value);
			}
		}

        [DataMember( Name = @"UserNotChgPwd", Order = 30 )]
		[GxSeudo()] 
		public  bool gxTpr_Usernotchgpwd
		{
			get { 
				return sdt.gxTpr_Usernotchgpwd;
			}
			set {
				sdt.gxTpr_Usernotchgpwd = value;
			}
		}

        [DataMember( Name = @"UserChgPwdNexLog", Order = 31 )]
		[GxSeudo()] 
		public  bool gxTpr_Userchgpwdnexlog
		{
			get { 
				return sdt.gxTpr_Userchgpwdnexlog;
			}
			set {
				sdt.gxTpr_Userchgpwdnexlog = value;
			}
		}

        [DataMember( Name = @"UserPwdNevExp", Order = 32 )]
		[GxSeudo()] 
		public  bool gxTpr_Userpwdnevexp
		{
			get { 
				return sdt.gxTpr_Userpwdnevexp;
			}
			set {
				sdt.gxTpr_Userpwdnevexp = value;
			}
		}

        [DataMember( Name = @"UserRecPwdKey", Order = 33 )]
		[GxSeudo()] 
		public  string gxTpr_Userrecpwdkey
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Userrecpwdkey) ;
			}
			set {
				sdt.gxTpr_Userrecpwdkey = value;
			}
		}

        [DataMember( Name = @"UserRecPwdKeyExp", Order = 34 )]
		[GxSeudo()] 
		public  string gxTpr_Userrecpwdkeyexp
		{
			get {
				return DateTimeUtil.TToC2( sdt.gxTpr_Userrecpwdkeyexp);
			}
			set {
				sdt.gxTpr_Userrecpwdkeyexp = DateTimeUtil.CToT2( value);
			}
		}

        [DataMember( Name = @"UserDateLastChgPwd", Order = 35 )]
		[GxSeudo()] 
		public  string gxTpr_Userdatelastchgpwd
		{
			get {
				return DateTimeUtil.TToC2( sdt.gxTpr_Userdatelastchgpwd);
			}
			set {
				sdt.gxTpr_Userdatelastchgpwd = DateTimeUtil.CToT2( value);
			}
		}

        [DataMember( Name = @"UserDateLastAuth", Order = 36 )]
		[GxSeudo()] 
		public  string gxTpr_Userdatelastauth
		{
			get {
				return DateTimeUtil.TToC2( sdt.gxTpr_Userdatelastauth);
			}
			set {
				sdt.gxTpr_Userdatelastauth = DateTimeUtil.CToT2( value);
			}
		}

        [DataMember( Name = @"UserDataReqComplete", Order = 37 )]
		[GxSeudo()] 
		public  bool gxTpr_Userdatareqcomplete
		{
			get { 
				return sdt.gxTpr_Userdatareqcomplete;
			}
			set {
				sdt.gxTpr_Userdatareqcomplete = value;
			}
		}

        [DataMember( Name = @"UserDataReqCompleteKey", Order = 38 )]
		[GxSeudo()] 
		public  string gxTpr_Userdatareqcompletekey
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Userdatareqcompletekey) ;
			}
			set {
				sdt.gxTpr_Userdatareqcompletekey = value;
			}
		}

        [DataMember( Name = @"UserIsDevice", Order = 39 )]
		[GxSeudo()] 
		public  bool gxTpr_Userisdevice
		{
			get { 
				return sdt.gxTpr_Userisdevice;
			}
			set {
				sdt.gxTpr_Userisdevice = value;
			}
		}

        [DataMember( Name = @"UserIsDlt", Order = 40 )]
		[GxSeudo()] 
		public  bool gxTpr_Userisdlt
		{
			get { 
				return sdt.gxTpr_Userisdlt;
			}
			set {
				sdt.gxTpr_Userisdlt = value;
			}
		}

        /// <summary>
        /// The getter builds a new GxGenericCollection around sdt.gxTpr_Attribute on every read.
        /// The setter asks the incoming collection to load its items into that inner collection.
        /// Value is not null-checked, so assigning null throws NullReferenceException.
        /// </summary>
        [DataMember( Name = @"Attribute", Order = 41 )]
		public GxGenericCollection<SdtUser_Attribute_RESTInterface> gxTpr_Attribute
		{
			get {
				return new GxGenericCollection<SdtUser_Attribute_RESTInterface>(sdt.gxTpr_Attribute);
			}
			set { 
				value.LoadCollection(sdt.gxTpr_Attribute);
			}
		}

        [DataMember( Name = @"UserCreDate", Order = 42 )]
		[GxSeudo()] 
		public  string gxTpr_Usercredate
		{
			get {
				return DateTimeUtil.TToC2( sdt.gxTpr_Usercredate);
			}
			set {
				sdt.gxTpr_Usercredate = DateTimeUtil.CToT2( value);
			}
		}

        [DataMember( Name = @"UserCreUser", Order = 43 )]
		[GxSeudo()] 
		public  string gxTpr_Usercreuser
		{
			get { 
				return sdt.gxTpr_Usercreuser;
			}
			set {
				sdt.gxTpr_Usercreuser = value;
			}
		}

        [DataMember( Name = @"UserUpdDate", Order = 44 )]
		[GxSeudo()] 
		public  string gxTpr_Userupddate
		{
			get {
				return DateTimeUtil.TToC2( sdt.gxTpr_Userupddate);
			}
			set {
				sdt.gxTpr_Userupddate = DateTimeUtil.CToT2( value);
			}
		}

        [DataMember( Name = @"UserUpdUser", Order = 45 )]
		[GxSeudo()] 
		public  string gxTpr_Userupduser
		{
			get { 
				return sdt.gxTpr_Userupduser;
			}
			set {
				sdt.gxTpr_Userupduser = value;
			}
		}

		/// <summary>
		/// Typed view over the base class's Sdt, used by every forwarding property above. The cast
		/// throws InvalidCastException if the base holds anything other than an SdtUser.
		/// </summary>
		public Jalnora.Security.API.SdtUser sdt
		{
			get { 
				return (Jalnora.Security.API.SdtUser)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// DataContractSerializer creates the object without running its constructors, which would
		/// leave sdt null when member setters run. This hook runs before any member is set and
		/// supplies an empty SdtUser, but only when none is present.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new Jalnora.Security.API.SdtUser() ;
			}
		}

		/// <summary>
		/// The getter calls getHash only while md5Hash compares equal to null through
		/// StringUtil.StrCmp, then caches the result. Later reads reuse that value until the setter
		/// overwrites it. Assigning null makes the next read compute it again.
		/// </summary>
		[DataMember( Name = "gx_md5_hash", Order = 120)]
		public string Hash
		{
			get {
				if (StringUtil.StrCmp(md5Hash, null) == 0)
				{
					md5Hash = getHash();
				}
				return md5Hash;
			}

			set {
				md5Hash = value;
			}
		}

		/// <summary>
		/// Cache behind Hash; it starts null, so the first read triggers getHash. If the incoming
		/// data carries gx_md5_hash, deserialization fills this field, and that received value is
		/// returned rather than a computed one.
		/// </summary>
		private string md5Hash;
	}
	/// <summary>
	/// Wrapper for one user attribute, serialized as an item of the user's Attribute collection. It
	/// has no hash member.
	/// </summary>
	[DataContract(Name = @"User.Attribute", Namespace = "jalnora.security")]
	public class SdtUser_Attribute_RESTInterface : GxGenericCollectionItem<SdtUser_Attribute>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtUser_Attribute_RESTInterface( ) : base()
		{
		}

		public SdtUser_Attribute_RESTInterface( SdtUser_Attribute psdt ) : base(psdt)
		{
		}
        /// <summary>
        /// The attribute id is right-trimmed on read, while UserAttVal below is returned exactly as
        /// stored.
        /// </summary>
        [DataMember( Name = @"UserAttId", Order = 0 )]
		[GxSeudo()] 
		public  string gxTpr_Userattid
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Userattid) ;
			}
			set {
				sdt.gxTpr_Userattid = value;
			}
		}

        [DataMember( Name = @"UserAttIsMV", Order = 1 )]
		[GxSeudo()] 
		public  bool gxTpr_Userattismv
		{
			get { 
				return sdt.gxTpr_Userattismv;
			}
			set {
				sdt.gxTpr_Userattismv = value;
			}
		}

        [DataMember( Name = @"UserAttVal", Order = 2 )]
		[GxSeudo()] 
		public  string gxTpr_Userattval
		{
			get { 
				return sdt.gxTpr_Userattval;
			}
			set {
				sdt.gxTpr_Userattval = value;
			}
		}

        /// <summary>
        /// Uses the same wrap-on-read and load-on-write handling as the user's Attribute
        /// collection, one level deeper, yielding MultiValue wrappers. A null assignment throws
        /// here as well.
        /// </summary>
        [DataMember( Name = @"MultiValue", Order = 3 )]
		public GxGenericCollection<SdtUser_Attribute_MultiValue_RESTInterface> gxTpr_Multivalue
		{
			get {
				return new GxGenericCollection<SdtUser_Attribute_MultiValue_RESTInterface>(sdt.gxTpr_Multivalue);
			}
			set { 
				value.LoadCollection(sdt.gxTpr_Multivalue);
			}
		}

		/// <summary>
		/// Typed cast of the base class's Sdt to SdtUser_Attribute, through which all attribute
		/// properties read and write.
		/// </summary>
		public Jalnora.Security.API.SdtUser_Attribute sdt
		{
			get { 
				return (Jalnora.Security.API.SdtUser_Attribute)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Same deserialization guard as the user wrapper, creating an empty SdtUser_Attribute only
		/// when none is present.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new Jalnora.Security.API.SdtUser_Attribute() ;
			}
		}
	}
	/// <summary>
	/// Innermost contract: one value of a multi-valued attribute, carrying only an id and a value.
	/// </summary>
	[DataContract(Name = @"User.Attribute.MultiValue", Namespace = "jalnora.security")]
	public class SdtUser_Attribute_MultiValue_RESTInterface : GxGenericCollectionItem<SdtUser_Attribute_MultiValue>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtUser_Attribute_MultiValue_RESTInterface( ) : base()
		{
		}

		public SdtUser_Attribute_MultiValue_RESTInterface( SdtUser_Attribute_MultiValue psdt ) : base(psdt)
		{
		}
        /// <summary>
        /// The id is right-trimmed on read; the value in the next property is passed through
        /// unchanged.
        /// </summary>
        [DataMember( Name = @"UserAttMVId", Order = 0 )]
		[GxSeudo()] 
		public  string gxTpr_Userattmvid
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Userattmvid) ;
			}
			set {
				sdt.gxTpr_Userattmvid = value;
			}
		}

        [DataMember( Name = @"UserAttMVVal", Order = 1 )]
		[GxSeudo()] 
		public  string gxTpr_Userattmvval
		{
			get { 
				return sdt.gxTpr_Userattmvval;
			}
			set {
				sdt.gxTpr_Userattmvval = value;
			}
		}

		/// <summary>
		/// Typed cast of the base class's Sdt to SdtUser_Attribute_MultiValue, used by both
		/// properties above.
		/// </summary>
		public Jalnora.Security.API.SdtUser_Attribute_MultiValue sdt
		{
			get { 
				return (Jalnora.Security.API.SdtUser_Attribute_MultiValue)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Ensures a SdtUser_Attribute_MultiValue exists before the serializer sets UserAttMVId and
		/// UserAttMVVal.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new Jalnora.Security.API.SdtUser_Attribute_MultiValue() ;
			}
		}
	}
}
