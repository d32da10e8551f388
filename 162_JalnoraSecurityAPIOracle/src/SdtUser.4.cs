/*
 * Exposes the fields of a user record as properties that SOAP and XML serialization read and write
 * under fixed element names, with each property backed by a private gxTv_SdtUser_* field declared
 * elsewhere in this partial class. Many fields pair the value with an _N flag: setters clear it to
 * 0, and the matching SetNull methods set it to 1 and reset the value to "" or DateTime.MinValue.
 * Date and datetime fields appear twice, as a nullable string for the wire and as an ignored
 * DateTime for code. The photo is carried as bytes in XML but stored as a file reference through
 * the context. Changing the GUID resets the change-tracking state, including each child Attribute
 * item.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Web.Services;
using System.Xml.Schema;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System.Web.SessionState;
namespace Jalnora.Security.API
{
	public partial class SdtUser : GxSilentTrnSdt, IRequiresSessionState

	{
		/// <summary>
		/// Key property. Its setter does more than store a value: a different GUID means a
		/// different record, so it moves the object and its Attribute items into insert mode before
		/// storing the new value.
		/// </summary>
		[SoapElement(ElementName="UserGUID" )]
		[XmlElement(ElementName="UserGUID" )]
		public string gxTpr_Userguid
		{
			get {
				return gxTv_SdtUser_Userguid ;
			}
			set {
				// The reset runs only when the new value differs by StrCmp. For example, assigning
				// "abc" over "abc" just stores it again and leaves the mode and the _Z fields as
				// they were.
				if ( StringUtil.StrCmp(gxTv_SdtUser_Userguid, value) != 0 )
				{
					// With a new key the object is treated as a new record to be inserted, not as
					// an update of the one it was loaded as.
					gxTv_SdtUser_Mode = "INS";
					// Each _Z_SetNull clears one field's companion _Z value, so no value kept from
					// the earlier record carries over to the new key. The list covers the scalar
					// fields, not the photo or the collection.
					this.gxTv_SdtUser_Userguid_Z_SetNull( );
					this.gxTv_SdtUser_Usernamespace_Z_SetNull( );
					this.gxTv_SdtUser_Userauttypename_Z_SetNull( );
					this.gxTv_SdtUser_Username_Z_SetNull( );
					this.gxTv_SdtUser_Userlogin_Z_SetNull( );
					this.gxTv_SdtUser_Userextid_Z_SetNull( );
					this.gxTv_SdtUser_Useremail_Z_SetNull( );
					this.gxTv_SdtUser_Userpwd_Z_SetNull( );
					this.gxTv_SdtUser_Userfirstname_Z_SetNull( );
					this.gxTv_SdtUser_Userlastname_Z_SetNull( );
					this.gxTv_SdtUser_Userbirthday_Z_SetNull( );
					this.gxTv_SdtUser_Usergender_Z_SetNull( );
					this.gxTv_SdtUser_Userurlimage_Z_SetNull( );
					this.gxTv_SdtUser_Userurlprof_Z_SetNull( );
					this.gxTv_SdtUser_Userphone_Z_SetNull( );
					this.gxTv_SdtUser_Useraddress_Z_SetNull( );
					this.gxTv_SdtUser_Useraddress2_Z_SetNull( );
					this.gxTv_SdtUser_Usercity_Z_SetNull( );
					this.gxTv_SdtUser_Userstate_Z_SetNull( );
					this.gxTv_SdtUser_Countryid_Z_SetNull( );
					this.gxTv_SdtUser_Userpostcode_Z_SetNull( );
					this.gxTv_SdtUser_Userlng_Z_SetNull( );
					this.gxTv_SdtUser_Usertimezone_Z_SetNull( );
					this.gxTv_SdtUser_Usernotrcvinf_Z_SetNull( );
					this.gxTv_SdtUser_Userisblk_Z_SetNull( );
					this.gxTv_SdtUser_Userblklastdate_Z_SetNull( );
					this.gxTv_SdtUser_Userisact_Z_SetNull( );
					this.gxTv_SdtUser_Useractkey_Z_SetNull( );
					this.gxTv_SdtUser_Useractdate_Z_SetNull( );
					this.gxTv_SdtUser_Usernotchgpwd_Z_SetNull( );
					this.gxTv_SdtUser_Userchgpwdnexlog_Z_SetNull( );
					this.gxTv_SdtUser_Userpwdnevexp_Z_SetNull( );
					this.gxTv_SdtUser_Userrecpwdkey_Z_SetNull( );
					this.gxTv_SdtUser_Userrecpwdkeyexp_Z_SetNull( );
					this.gxTv_SdtUser_Userdatelastchgpwd_Z_SetNull( );
					this.gxTv_SdtUser_Userdatelastauth_Z_SetNull( );
					this.gxTv_SdtUser_Userdatareqcomplete_Z_SetNull( );
					this.gxTv_SdtUser_Userdatareqcompletekey_Z_SetNull( );
					this.gxTv_SdtUser_Userisdevice_Z_SetNull( );
					this.gxTv_SdtUser_Userisdlt_Z_SetNull( );
					this.gxTv_SdtUser_Usercredate_Z_SetNull( );
					this.gxTv_SdtUser_Usercreuser_Z_SetNull( );
					this.gxTv_SdtUser_Userupddate_Z_SetNull( );
					this.gxTv_SdtUser_Userupduser_Z_SetNull( );
					// The Attribute collection may never have been created. In that case there are
					// no child items to re-mark and the loop is skipped.
					if ( gxTv_SdtUser_Attribute != null )
					{
						GxSilentTrnGridCollection collectionAttribute = gxTv_SdtUser_Attribute;
						SdtUser_Attribute currItemAttribute ;
						// The collection is read 1-based, so idx runs from 1 up to and including
						// Count. For an empty collection (Count 0) the loop body never runs.
						short idx = 1;
						while ( idx <= collectionAttribute.Count )
						{
							currItemAttribute = ((SdtUser_Attribute)collectionAttribute.Item(idx));
							// Every child item is also put into insert mode and flagged as
							// modified (1), so the children are handled as new rows along with the
							// parent.
							currItemAttribute.gxTpr_Mode = "INS";
							currItemAttribute.gxTpr_Modified = 1;
							idx = (short)(idx+1);
						}
					}
				}
				// The assignment runs on both paths, after any reset, so the getter always returns
				// the last value given.
				gxTv_SdtUser_Userguid = value;
			}
		}

		/// <summary>
		/// Plain pass-through property: it has no _N flag and no SetNull method, so it can only
		/// hold a string value.
		/// </summary>
		[SoapElement(ElementName="UserNameSpace" )]
		[XmlElement(ElementName="UserNameSpace" )]
		public string gxTpr_Usernamespace
		{
			get {
				return gxTv_SdtUser_Usernamespace ;
			}
			set {
				gxTv_SdtUser_Usernamespace = value;
			}
		}

		[SoapElement(ElementName="UserAutTypeName" )]
		[XmlElement(ElementName="UserAutTypeName" )]
		public string gxTpr_Userauttypename
		{
			get {
				return gxTv_SdtUser_Userauttypename ;
			}
			set {
				gxTv_SdtUser_Userauttypename = value;
			}
		}

		[SoapElement(ElementName="UserName" )]
		[XmlElement(ElementName="UserName" )]
		public string gxTpr_Username
		{
			get {
				return gxTv_SdtUser_Username ;
			}
			set {
				gxTv_SdtUser_Username = value;
			}
		}

		[SoapElement(ElementName="UserLogin" )]
		[XmlElement(ElementName="UserLogin" )]
		public string gxTpr_Userlogin
		{
			get {
				return gxTv_SdtUser_Userlogin ;
			}
			set {
				gxTv_SdtUser_Userlogin = value;
			}
		}

		/// <summary>
		/// Resets the login to "". Unlike the SetNull methods of flagged fields, it sets no _N
		/// flag.
		/// </summary>
		public void gxTv_SdtUser_Userlogin_SetNull()
		{
			gxTv_SdtUser_Userlogin = "";
			return  ;
		}

		/// <summary>
		/// Returns false whatever the field holds. The IsNull methods of this class do not read the
		/// _N flags.
		/// </summary>
		public bool gxTv_SdtUser_Userlogin_IsNull()
		{
			return false ;
		}

		[SoapElement(ElementName="UserExtId" )]
		[XmlElement(ElementName="UserExtId" )]
		public string gxTpr_Userextid
		{
			// Flagged string field: a value set through this property counts as present, and only
			// SetNull marks it as null.
			get {
				return gxTv_SdtUser_Userextid ;
			}
			set {
				// Clearing the flag before storing means an assignment always undoes an earlier
				// SetNull, even when the new value is "".
				gxTv_SdtUser_Userextid_N = 0;
				gxTv_SdtUser_Userextid = value;
			}
		}

		public void gxTv_SdtUser_Userextid_SetNull()
		{
			// Sets the null flag to 1 and stores "" so that the stored value and the flag agree.
			// The remaining string SetNull methods in this class follow the same pattern.
			gxTv_SdtUser_Userextid_N = 1;
			gxTv_SdtUser_Userextid = "";
			return  ;
		}

		public bool gxTv_SdtUser_Userextid_IsNull()
		{
			return false ;
		}

		[SoapElement(ElementName="UserEMail" )]
		[XmlElement(ElementName="UserEMail" )]
		public string gxTpr_Useremail
		{
			get {
				return gxTv_SdtUser_Useremail ;
			}
			set {
				gxTv_SdtUser_Useremail = value;
			}
		}

		[SoapElement(ElementName="UserPwd" )]
		[XmlElement(ElementName="UserPwd" )]
		public string gxTpr_Userpwd
		{
			get {
				return gxTv_SdtUser_Userpwd ;
			}
			set {
				gxTv_SdtUser_Userpwd = value;
			}
		}

		[SoapElement(ElementName="UserFirstName" )]
		[XmlElement(ElementName="UserFirstName" )]
		public string gxTpr_Userfirstname
		{
			get {
				return gxTv_SdtUser_Userfirstname ;
			}
			set {
				gxTv_SdtUser_Userfirstname_N = 0;
				gxTv_SdtUser_Userfirstname = value;
			}
		}

		public void gxTv_SdtUser_Userfirstname_SetNull()
		{
			gxTv_SdtUser_Userfirstname_N = 1;
			gxTv_SdtUser_Userfirstname = "";
			return  ;
		}

		public bool gxTv_SdtUser_Userfirstname_IsNull()
		{
			return false ;
		}

		[SoapElement(ElementName="UserLastName" )]
		[XmlElement(ElementName="UserLastName" )]
		public string gxTpr_Userlastname
		{
			get {
				return gxTv_SdtUser_Userlastname ;
			}
			set {
				gxTv_SdtUser_Userlastname_N = 0;
				gxTv_SdtUser_Userlastname = value;
			}
		}

		public void gxTv_SdtUser_Userlastname_SetNull()
		{
			gxTv_SdtUser_Userlastname_N = 1;
			gxTv_SdtUser_Userlastname = "";
			return  ;
		}

		public bool gxTv_SdtUser_Userlastname_IsNull()
		{
			return false ;
		}

		/// <summary>
		/// Serialized form of the birthday as a date-only string. An element that holds no date is
		/// written as a nil element (IsNullable) instead of being left out.
		/// </summary>
		[SoapElement(ElementName="UserBirthday" )]
		[XmlElement(ElementName="UserBirthday" , IsNullable=true )]
		public string gxTpr_Userbirthday_Nullable
		{
			get {
				// DateTime.MinValue is the in-memory marker for "no date", so it is sent as null.
				if ( gxTv_SdtUser_Userbirthday == DateTime.MinValue)
					return null;
				// GxDateString formats only the date part. The datetime fields further down use
				// GxDatetimeString instead.
				return new GxDateString(gxTv_SdtUser_Userbirthday).value ;
			}
			set {
				// The flag is cleared before the value is checked, so a null string received here
				// leaves _N at 0 and the field at MinValue, while SetNull leaves _N at 1.
				gxTv_SdtUser_Userbirthday_N = 0;
				// null or the library's NullValue marker both become MinValue. Any other text goes
				// to DateTime.Parse, which reads it with the current culture and throws
				// FormatException on text it cannot read.
				if (value == null || value == GxDateString.NullValue )
					gxTv_SdtUser_Userbirthday = DateTime.MinValue;
				else
					gxTv_SdtUser_Userbirthday = DateTime.Parse( value);
			}
		}

		/// <summary>
		/// DateTime view of the same field for program code. It is hidden from serialization so
		/// that the birthday reaches XML and SOAP only once, through the string property.
		/// </summary>
		[SoapIgnore]
		[XmlIgnore]
		public DateTime gxTpr_Userbirthday
		{
			get {
				return gxTv_SdtUser_Userbirthday ;
			}
			set {
				gxTv_SdtUser_Userbirthday_N = 0;
				gxTv_SdtUser_Userbirthday = value;
			}
		}

		public void gxTv_SdtUser_Userbirthday_SetNull()
		{
			gxTv_SdtUser_Userbirthday_N = 1;
			// MinValue is the same "empty" value that the string getter turns into null.
			gxTv_SdtUser_Userbirthday = DateTime.MinValue;
			return  ;
		}

		public bool gxTv_SdtUser_Userbirthday_IsNull()
		{
			return false ;
		}

		[SoapElement(ElementName="UserGender" )]
		[XmlElement(ElementName="UserGender" )]
		public string gxTpr_Usergender
		{
			get {
				return gxTv_SdtUser_Usergender ;
			}
			set {
				gxTv_SdtUser_Usergender = value;
			}
		}

		/// <summary>
		/// Wire form of the photo as raw bytes. The field itself holds a file reference string, and
		/// the bytes are converted to and from that file on each access.
		/// </summary>
		[GxUpload()]
		[SoapElement(ElementName="UserPhoto" )]
		[XmlElement(ElementName="UserPhoto" )]
		public byte[] gxTpr_Userphoto_Blob
		{
			get {
				// If the object has no context, a new GxContext is created for this call only, so
				// the conversion still works without one.
				IGxContext gxContext = context;
				if ( gxContext == null )
				{
					gxContext = new GxContext();
				}
				// Reads the file named by the stored reference and returns its contents. Each call
				// of the getter reads the file again.
				return gxContext.FileToByteArray(gxTv_SdtUser_Userphoto) ;
			}
			set {
				// Clears the flag before the bytes are written, so receiving a photo always counts
				// as a present value.
				gxTv_SdtUser_Userphoto_N = 0;
				IGxContext gxContext = context;
				if ( gxContext == null )
				{
					gxContext = new GxContext();
				}
				// Writes the received bytes to a file and stores the reference returned by the
				// context in place of the bytes.
				gxTv_SdtUser_Userphoto = gxContext.FileFromByteArray( value) ;
			}
		}

		/// <summary>
		/// Direct access to the stored file reference, kept out of serialization so that only the
		/// byte form goes on the wire.
		/// </summary>
		[SoapIgnore]
		[XmlIgnore]
		[GxUpload]
		public string gxTpr_Userphoto
		{
			get {
				return gxTv_SdtUser_Userphoto ;
			}
			set {
				gxTv_SdtUser_Userphoto_N = 0;
				gxTv_SdtUser_Userphoto = value;
			}
		}

		/// <summary>
		/// Stores the given reference as the photo. fileName and fileType are not used here, and
		/// the _N flag is not changed.
		/// </summary>
		public void gxTv_SdtUser_Userphoto_SetBlob( string blob ,
			string fileName ,
			string fileType )
		{
			gxTv_SdtUser_Userphoto = blob;
			return  ;
		}

		public void gxTv_SdtUser_Userphoto_SetNull()
		{
			gxTv_SdtUser_Userphoto_N = 1;
			// Clears the reference to "". The byte getter then converts an empty reference.
			gxTv_SdtUser_Userphoto = "";
			return  ;
		}

		public bool gxTv_SdtUser_Userphoto_IsNull()
		{
			return false ;
		}

		[SoapElement(ElementName="UserURLImage" )]
		[XmlElement(ElementName="UserURLImage" )]
		public string gxTpr_Userurlimage
		{
			get {
				return gxTv_SdtUser_Userurlimage ;
			}
			set {
				gxTv_SdtUser_Userurlimage_N = 0;
				gxTv_SdtUser_Userurlimage = value;
			}
		}

		public void gxTv_SdtUser_Userurlimage_SetNull()
		{
			gxTv_SdtUser_Userurlimage_N = 1;
			gxTv_SdtUser_Userurlimage = "";
			return  ;
		}

		public bool gxTv_SdtUser_Userurlimage_IsNull()
		{
			return false ;
		}

		[SoapElement(ElementName="UserURLProf" )]
		[XmlElement(ElementName="UserURLProf" )]
		public string gxTpr_Userurlprof
		{
			get {
				return gxTv_SdtUser_Userurlprof ;
			}
			set {
				gxTv_SdtUser_Userurlprof_N = 0;
				gxTv_SdtUser_Userurlprof = value;
			}
		}

		public void gxTv_SdtUser_Userurlprof_SetNull()
		{
			gxTv_SdtUser_Userurlprof_N = 1;
			gxTv_SdtUser_Userurlprof = "";
			return  ;
		}

		public bool gxTv_SdtUser_Userurlprof_IsNull()
		{
			return false ;
		}

		[SoapElement(ElementName="UserPhone" )]
		[XmlElement(ElementName="UserPhone" )]
		public string gxTpr_Userphone
		{
			get {
				return gxTv_SdtUser_Userphone ;
			}
			set {
				gxTv_SdtUser_Userphone_N = 0;
				gxTv_SdtUser_Userphone = value;
			}
		}

		public void gxTv_SdtUser_Userphone_SetNull()
		{
			gxTv_SdtUser_Userphone_N = 1;
			gxTv_SdtUser_Userphone = "";
			return  ;
		}

		public bool gxTv_SdtUser_Userphone_IsNull()
		{
			return false ;
		}

		[SoapElement(ElementName="UserAddress" )]
		[XmlElement(ElementName="UserAddress" )]
		public string gxTpr_Useraddress
		{
			get {
				return gxTv_SdtUser_Useraddress ;
			}
			set {
				gxTv_SdtUser_Useraddress_N = 0;
				gxTv_SdtUser_Useraddress = value;
			}
		}

		public void gxTv_SdtUser_Useraddress_SetNull()
		{
			gxTv_SdtUser_Useraddress_N = 1;
			gxTv_SdtUser_Useraddress = "";
			return  ;
		}

		public bool gxTv_SdtUser_Useraddress_IsNull()
		{
			return false ;
		}

		[SoapElement(ElementName="UserAddress2" )]
		[XmlElement(ElementName="UserAddress2" )]
		public string gxTpr_Useraddress2
		{
			get {
				return gxTv_SdtUser_Useraddress2 ;
			}
			set {
				gxTv_SdtUser_Useraddress2_N = 0;
				gxTv_SdtUser_Useraddress2 = value;
			}
		}

		public void gxTv_SdtUser_Useraddress2_SetNull()
		{
			gxTv_SdtUser_Useraddress2_N = 1;
			gxTv_SdtUser_Useraddress2 = "";
			return  ;
		}

		public bool gxTv_SdtUser_Useraddress2_IsNull()
		{
			return false ;
		}

		[SoapElement(ElementName="UserCity" )]
		[XmlElement(ElementName="UserCity" )]
		public string gxTpr_Usercity
		{
			get {
				return gxTv_SdtUser_Usercity ;
			}
			set {
				gxTv_SdtUser_Usercity_N = 0;
				gxTv_SdtUser_Usercity = value;
			}
		}

		public void gxTv_SdtUser_Usercity_SetNull()
		{
			gxTv_SdtUser_Usercity_N = 1;
			gxTv_SdtUser_Usercity = "";
			return  ;
		}

		public bool gxTv_SdtUser_Usercity_IsNull()
		{
			return false ;
		}

		[SoapElement(ElementName="UserState" )]
		[XmlElement(ElementName="UserState" )]
		public string gxTpr_Userstate
		{
			get {
				return gxTv_SdtUser_Userstate ;
			}
			set {
				gxTv_SdtUser_Userstate_N = 0;
				gxTv_SdtUser_Userstate = value;
			}
		}

		public void gxTv_SdtUser_Userstate_SetNull()
		{
			gxTv_SdtUser_Userstate_N = 1;
			gxTv_SdtUser_Userstate = "";
			return  ;
		}

		public bool gxTv_SdtUser_Userstate_IsNull()
		{
			return false ;
		}

		/// <summary>
		/// Country identifier kept as a string. It follows the same flagged-field pattern as the
		/// address fields.
		/// </summary>
		[SoapElement(ElementName="CountryId" )]
		[XmlElement(ElementName="CountryId" )]
		public string gxTpr_Countryid
		{
			get {
				return gxTv_SdtUser_Countryid ;
			}
			set {
				gxTv_SdtUser_Countryid_N = 0;
				gxTv_SdtUser_Countryid = value;
			}
		}

		public void gxTv_SdtUser_Countryid_SetNull()
		{
			gxTv_SdtUser_Countryid_N = 1;
			gxTv_SdtUser_Countryid = "";
			return  ;
		}

		public bool gxTv_SdtUser_Countryid_IsNull()
		{
			return false ;
		}

		[SoapElement(ElementName="UserPostCode" )]
		[XmlElement(ElementName="UserPostCode" )]
		public string gxTpr_Userpostcode
		{
			get {
				return gxTv_SdtUser_Userpostcode ;
			}
			set {
				gxTv_SdtUser_Userpostcode_N = 0;
				gxTv_SdtUser_Userpostcode = value;
			}
		}

		public void gxTv_SdtUser_Userpostcode_SetNull()
		{
			gxTv_SdtUser_Userpostcode_N = 1;
			gxTv_SdtUser_Userpostcode = "";
			return  ;
		}

		public bool gxTv_SdtUser_Userpostcode_IsNull()
		{
			return false ;
		}

		[SoapElement(ElementName="UserLng" )]
		[XmlElement(ElementName="UserLng" )]
		public string gxTpr_Userlng
		{
			get {
				return gxTv_SdtUser_Userlng ;
			}
			set {
				gxTv_SdtUser_Userlng_N = 0;
				gxTv_SdtUser_Userlng = value;
			}
		}

		public void gxTv_SdtUser_Userlng_SetNull()
		{
			gxTv_SdtUser_Userlng_N = 1;
			gxTv_SdtUser_Userlng = "";
			return  ;
		}

		public bool gxTv_SdtUser_Userlng_IsNull()
		{
			return false ;
		}

		[SoapElement(ElementName="UserTimeZone" )]
		[XmlElement(ElementName="UserTimeZone" )]
		public string gxTpr_Usertimezone
		{
			get {
				return gxTv_SdtUser_Usertimezone ;
			}
			set {
				gxTv_SdtUser_Usertimezone_N = 0;
				gxTv_SdtUser_Usertimezone = value;
			}
		}

		public void gxTv_SdtUser_Usertimezone_SetNull()
		{
			gxTv_SdtUser_Usertimezone_N = 1;
			gxTv_SdtUser_Usertimezone = "";
			return  ;
		}

		public bool gxTv_SdtUser_Usertimezone_IsNull()
		{
			return false ;
		}

		[SoapElement(ElementName="UserNotRcvInf" )]
		[XmlElement(ElementName="UserNotRcvInf" )]
		public bool gxTpr_Usernotrcvinf
		{
			get {
				return gxTv_SdtUser_Usernotrcvinf ;
			}
			set {
				gxTv_SdtUser_Usernotrcvinf = value;
			}
		}

		[SoapElement(ElementName="UserIsBlk" )]
		[XmlElement(ElementName="UserIsBlk" )]
		public bool gxTpr_Userisblk
		{
			get {
				return gxTv_SdtUser_Userisblk ;
			}
			set {
				gxTv_SdtUser_Userisblk = value;
			}
		}

		/// <summary>
		/// Date-and-time counterpart of the birthday property. It uses GxDatetimeString, so the
		/// time part is kept in the string.
		/// </summary>
		[SoapElement(ElementName="UserBlkLastDate" )]
		[XmlElement(ElementName="UserBlkLastDate" , IsNullable=true )]
		public string gxTpr_Userblklastdate_Nullable
		{
			get {
				if ( gxTv_SdtUser_Userblklastdate == DateTime.MinValue)
					return null;
				return new GxDatetimeString(gxTv_SdtUser_Userblklastdate).value ;
			}
			set {
				gxTv_SdtUser_Userblklastdate_N = 0;
				// As with the birthday, null or NullValue map to MinValue, any other text is
				// parsed with DateTime.Parse, and the flag is cleared in every case.
				if (value == null || value == GxDatetimeString.NullValue )
					gxTv_SdtUser_Userblklastdate = DateTime.MinValue;
				else
					gxTv_SdtUser_Userblklastdate = DateTime.Parse( value);
			}
		}

		/// <summary>
		/// DateTime view for code. Setting MinValue here leaves the flag at 0 and the string getter
		/// returns null.
		/// </summary>
		[SoapIgnore]
		[XmlIgnore]
		public DateTime gxTpr_Userblklastdate
		{
			get {
				return gxTv_SdtUser_Userblklastdate ;
			}
			set {
				gxTv_SdtUser_Userblklastdate_N = 0;
				gxTv_SdtUser_Userblklastdate = value;
			}
		}

		public void gxTv_SdtUser_Userblklastdate_SetNull()
		{
			gxTv_SdtUser_Userblklastdate_N = 1;
			gxTv_SdtUser_Userblklastdate = DateTime.MinValue;
			return  ;
		}

		public bool gxTv_SdtUser_Userblklastdate_IsNull()
		{
			return false ;
		}

		[SoapElement(ElementName="UserIsAct" )]
		[XmlElement(ElementName="UserIsAct" )]
		public bool gxTpr_Userisact
		{
			get {
				return gxTv_SdtUser_Userisact ;
			}
			set {
				gxTv_SdtUser_Userisact = value;
			}
		}

		[SoapElement(ElementName="UserActKey" )]
		[XmlElement(ElementName="UserActKey" )]
		public string gxTpr_Useractkey
		{
			get {
				return gxTv_SdtUser_Useractkey ;
			}
			set {
				gxTv_SdtUser_Useractkey_N = 0;
				gxTv_SdtUser_Useractkey = value;
			}
		}

		public void gxTv_SdtUser_Useractkey_SetNull()
		{
			gxTv_SdtUser_Useractkey_N = 1;
			gxTv_SdtUser_Useractkey = "";
			return  ;
		}

		public bool gxTv_SdtUser_Useractkey_IsNull()
		{
			return false ;
		}

		/// <summary>
		/// Same datetime string handling as the block date above: MinValue is written as nil, and
		/// incoming text is parsed.
		/// </summary>
		[SoapElement(ElementName="UserActDate" )]
		[XmlElement(ElementName="UserActDate" , IsNullable=true )]
		public string gxTpr_Useractdate_Nullable
		{
			get {
				if ( gxTv_SdtUser_Useractdate == DateTime.MinValue)
					return null;
				return new GxDatetimeString(gxTv_SdtUser_Useractdate).value ;
			}
			set {
				gxTv_SdtUser_Useractdate_N = 0;
				if (value == null || value == GxDatetimeString.NullValue )
					gxTv_SdtUser_Useractdate = DateTime.MinValue;
				else
					gxTv_SdtUser_Useractdate = DateTime.Parse( value);
			}
		}

		[SoapIgnore]
		[XmlIgnore]
		public DateTime gxTpr_Useractdate
		{
			get {
				return gxTv_SdtUser_Useractdate ;
			}
			set {
				gxTv_SdtUser_Useractdate_N = 0;
				gxTv_SdtUser_Useractdate = value;
			}
		}

		public void gxTv_SdtUser_Useractdate_SetNull()
		{
			gxTv_SdtUser_Useractdate_N = 1;
			// Resets to the MinValue "empty" marker and sets the flag, so the datetime string
			// getter returns null afterwards.
			gxTv_SdtUser_Useractdate = DateTime.MinValue;
			return  ;
		}

		public bool gxTv_SdtUser_Useractdate_IsNull()
		{
			return false ;
		}

		[SoapElement(ElementName="UserNotChgPwd" )]
		[XmlElement(ElementName="UserNotChgPwd" )]
		public bool gxTpr_Usernotchgpwd
		{
			get {
				return gxTv_SdtUser_Usernotchgpwd ;
			}
			set {
				gxTv_SdtUser_Usernotchgpwd = value;
			}
		}

		[SoapElement(ElementName="UserChgPwdNexLog" )]
		[XmlElement(ElementName="UserChgPwdNexLog" )]
		public bool gxTpr_Userchgpwdnexlog
		{
			get {
				return gxTv_SdtUser_Userchgpwdnexlog ;
			}
			set {
				gxTv_SdtUser_Userchgpwdnexlog = value;
			}
		}

		[SoapElement(ElementName="UserPwdNevExp" )]
		[XmlElement(ElementName="UserPwdNevExp" )]
		public bool gxTpr_Userpwdnevexp
		{
			get {
				return gxTv_SdtUser_Userpwdnevexp ;
			}
			set {
				gxTv_SdtUser_Userpwdnevexp = value;
			}
		}

		[SoapElement(ElementName="UserRecPwdKey" )]
		[XmlElement(ElementName="UserRecPwdKey" )]
		public string gxTpr_Userrecpwdkey
		{
			get {
				return gxTv_SdtUser_Userrecpwdkey ;
			}
			set {
				gxTv_SdtUser_Userrecpwdkey_N = 0;
				gxTv_SdtUser_Userrecpwdkey = value;
			}
		}

		public void gxTv_SdtUser_Userrecpwdkey_SetNull()
		{
			gxTv_SdtUser_Userrecpwdkey_N = 1;
			gxTv_SdtUser_Userrecpwdkey = "";
			return  ;
		}

		public bool gxTv_SdtUser_Userrecpwdkey_IsNull()
		{
			return false ;
		}

		/// <summary>
		/// Datetime string form of the key's expiry value. MinValue stands for "no expiry stored"
		/// and is written as nil.
		/// </summary>
		[SoapElement(ElementName="UserRecPwdKeyExp" )]
		[XmlElement(ElementName="UserRecPwdKeyExp" , IsNullable=true )]
		public string gxTpr_Userrecpwdkeyexp_Nullable
		{
			get {
				if ( gxTv_SdtUser_Userrecpwdkeyexp == DateTime.MinValue)
					return null;
				return new GxDatetimeString(gxTv_SdtUser_Userrecpwdkeyexp).value ;
			}
			set {
				gxTv_SdtUser_Userrecpwdkeyexp_N = 0;
				if (value == null || value == GxDatetimeString.NullValue )
					gxTv_SdtUser_Userrecpwdkeyexp = DateTime.MinValue;
				else
					gxTv_SdtUser_Userrecpwdkeyexp = DateTime.Parse( value);
			}
		}

		[SoapIgnore]
		[XmlIgnore]
		public DateTime gxTpr_Userrecpwdkeyexp
		{
			get {
				return gxTv_SdtUser_Userrecpwdkeyexp ;
			}
			set {
				gxTv_SdtUser_Userrecpwdkeyexp_N = 0;
				gxTv_SdtUser_Userrecpwdkeyexp = value;
			}
		}

		public void gxTv_SdtUser_Userrecpwdkeyexp_SetNull()
		{
			gxTv_SdtUser_Userrecpwdkeyexp_N = 1;
			gxTv_SdtUser_Userrecpwdkeyexp = DateTime.MinValue;
			return  ;
		}

		public bool gxTv_SdtUser_Userrecpwdkeyexp_IsNull()
		{
			return false ;
		}

		/// <summary>
		/// Same datetime string pattern. The flag is cleared on every assignment, including a null
		/// one.
		/// </summary>
		[SoapElement(ElementName="UserDateLastChgPwd" )]
		[XmlElement(ElementName="UserDateLastChgPwd" , IsNullable=true )]
		public string gxTpr_Userdatelastchgpwd_Nullable
		{
			get {
				if ( gxTv_SdtUser_Userdatelastchgpwd == DateTime.MinValue)
					return null;
				return new GxDatetimeString(gxTv_SdtUser_Userdatelastchgpwd).value ;
			}
			set {
				gxTv_SdtUser_Userdatelastchgpwd_N = 0;
				if (value == null || value == GxDatetimeString.NullValue )
					gxTv_SdtUser_Userdatelastchgpwd = DateTime.MinValue;
				else
					gxTv_SdtUser_Userdatelastchgpwd = DateTime.Parse( value);
			}
		}

		[SoapIgnore]
		[XmlIgnore]
		public DateTime gxTpr_Userdatelastchgpwd
		{
			get {
				return gxTv_SdtUser_Userdatelastchgpwd ;
			}
			set {
				gxTv_SdtUser_Userdatelastchgpwd_N = 0;
				gxTv_SdtUser_Userdatelastchgpwd = value;
			}
		}

		public void gxTv_SdtUser_Userdatelastchgpwd_SetNull()
		{
			gxTv_SdtUser_Userdatelastchgpwd_N = 1;
			gxTv_SdtUser_Userdatelastchgpwd = DateTime.MinValue;
			return  ;
		}

		public bool gxTv_SdtUser_Userdatelastchgpwd_IsNull()
		{
			return false ;
		}

		/// <summary>
		/// Same datetime string pattern. Values that are not null and not NullValue must be text
		/// DateTime.Parse can read.
		/// </summary>
		[SoapElement(ElementName="UserDateLastAuth" )]
		[XmlElement(ElementName="UserDateLastAuth" , IsNullable=true )]
		public string gxTpr_Userdatelastauth_Nullable
		{
			get {
				if ( gxTv_SdtUser_Userdatelastauth == DateTime.MinValue)
					return null;
				return new GxDatetimeString(gxTv_SdtUser_Userdatelastauth).value ;
			}
			set {
				gxTv_SdtUser_Userdatelastauth_N = 0;
				if (value == null || value == GxDatetimeString.NullValue )
					gxTv_SdtUser_Userdatelastauth = DateTime.MinValue;
				else
					gxTv_SdtUser_Userdatelastauth = DateTime.Parse( value);
			}
		}

		[SoapIgnore]
		[XmlIgnore]
		public DateTime gxTpr_Userdatelastauth
		{
			get {
				return gxTv_SdtUser_Userdatelastauth ;
			}
			set {
				gxTv_SdtUser_Userdatelastauth_N = 0;
				gxTv_SdtUser_Userdatelastauth = value;
			}
		}

		/// <summary>
		/// Resets to MinValue with the flag set to 1. IsNull below still returns false.
		/// </summary>
		public void gxTv_SdtUser_Userdatelastauth_SetNull()
		{
			gxTv_SdtUser_Userdatelastauth_N = 1;
			gxTv_SdtUser_Userdatelastauth = DateTime.MinValue;
			return  ;
		}

		public bool gxTv_SdtUser_Userdatelastauth_IsNull()
		{
			return false ;
		}

		[SoapElement(ElementName="UserDataReqComplete" )]
		[XmlElement(ElementName="UserDataReqComplete" )]
		public bool gxTpr_Userdatareqcomplete
		{
			get {
				return gxTv_SdtUser_Userdatareqcomplete ;
			}
			set {
				gxTv_SdtUser_Userdatareqcomplete = value;
			}
		}

		[SoapElement(ElementName="UserDataReqCompleteKey" )]
		[XmlElement(ElementName="UserDataReqCompleteKey" )]
		public string gxTpr_Userdatareqcompletekey
		{
			get {
				return gxTv_SdtUser_Userdatareqcompletekey ;
			}
			set {
				gxTv_SdtUser_Userdatareqcompletekey_N = 0;
				gxTv_SdtUser_Userdatareqcompletekey = value;
			}
		}
	}
}
