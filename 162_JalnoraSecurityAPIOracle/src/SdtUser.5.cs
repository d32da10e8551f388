/*
 * Maps a group of SdtUser fields onto public properties that XmlSerializer and SOAP serialization
 * read and write under fixed element names. Each date field has two faces: a DateTime property
 * marked XmlIgnore and SoapIgnore for code, and a string property that is the only form
 * serialized, with DateTime.MinValue standing for an empty value. Boolean, string and short fields
 * are exposed directly, with no conversion. Every field also gets a SetNull method, which writes
 * the type's default value, and an IsNull method, which returns false whatever the field holds.
 * The properties share only their backing fields, so they can be read or written in any order.
 */
using System;
using GeneXus.Utils;
using GeneXus.Resources;
using System.Web.SessionState;
using System.Xml.Serialization;
namespace Jalnora.Security.API
{
	public partial class SdtUser : GxSilentTrnSdt, IRequiresSessionState
	{
		/// <summary>
		/// Serialized text form of the UserRecPwdKeyExp_Z date. With IsNullable=true, XmlSerializer
		/// writes a null result as an element marked xsi:nil instead of leaving it out, so an empty
		/// date still appears in the XML.
		/// </summary>
		[XmlElement(ElementName="UserRecPwdKeyExp_Z" , IsNullable=true)]
		[SoapElement(ElementName="UserRecPwdKeyExp_Z")]
		public   string gxTpr_Userrecpwdkeyexp_Z_Nullable
		{
			get {
				// DateTime.MinValue is the empty marker for this field, so a default-initialized
				// field or one cleared by SetNull is serialized as nil rather than as the earliest
				// possible date.
				if ( gxTv_SdtUser_Userrecpwdkeyexp_Z == DateTime.MinValue)
				{
					return null;
				}
				// Any other value is turned into text by GxDatetimeString, and the setter below
				// must be able to parse that text back into the same date.
				return new GxDatetimeString(gxTv_SdtUser_Userrecpwdkeyexp_Z).value;
			}

			set {
				// Null and GxDatetimeString.NullValue both map back to MinValue. A nil element
				// therefore round-trips: MinValue read by the getter gives null, and null written
				// through the setter gives MinValue.
				if ( value == null || (value == GxDatetimeString.NullValue))
				{
					gxTv_SdtUser_Userrecpwdkeyexp_Z = DateTime.MinValue;
				}
				else
				{
					// DateTime.Parse reads the text with the current thread culture and throws
					// FormatException on text it cannot parse, so a malformed element fails
					// deserialization instead of storing a default.
					gxTv_SdtUser_Userrecpwdkeyexp_Z = DateTime.Parse( value);
				}
			}
		}

		/// <summary>
		/// Typed view of the same field for code. It is hidden from XML and SOAP so the date is
		/// serialized only once, through the string wrapper. Assigning MinValue here makes the
		/// wrapper report null.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		public   DateTime gxTpr_Userrecpwdkeyexp_Z
		{
			get { 
				return gxTv_SdtUser_Userrecpwdkeyexp_Z;			}
			set { 
				gxTv_SdtUser_Userrecpwdkeyexp_Z = value;
			}
		}

		/// <summary>
		/// Writes the same MinValue marker that the string wrapper treats as empty, so after this
		/// call the element is serialized as nil.
		/// </summary>
		public  void gxTv_SdtUser_Userrecpwdkeyexp_Z_SetNull()
		{
			gxTv_SdtUser_Userrecpwdkeyexp_Z = DateTime.MinValue;
		}

		/// <summary>
		/// Returns false even after SetNull. To test for an empty date, compare the DateTime
		/// property with MinValue or check the string property for null.
		/// </summary>
		public  bool gxTv_SdtUser_Userrecpwdkeyexp_Z_IsNull()
		{
			return false ;
		}



		/// <summary>
		/// Same string-to-date mapping for UserDateLastChgPwd_Z: MinValue in the field gives a nil
		/// element, and a nil element, null or NullValue gives MinValue.
		/// </summary>
		[XmlElement(ElementName="UserDateLastChgPwd_Z" , IsNullable=true)]
		[SoapElement(ElementName="UserDateLastChgPwd_Z")]
		public   string gxTpr_Userdatelastchgpwd_Z_Nullable
		{
			get {
				if ( gxTv_SdtUser_Userdatelastchgpwd_Z == DateTime.MinValue)
				{
					return null;
				}
				return new GxDatetimeString(gxTv_SdtUser_Userdatelastchgpwd_Z).value;
			}

			// A null value here comes from an xsi:nil element during deserialization. Other text
			// goes through DateTime.Parse and can throw FormatException.
			set {
				if ( value == null || (value == GxDatetimeString.NullValue))
				{
					gxTv_SdtUser_Userdatelastchgpwd_Z = DateTime.MinValue;
				}
				else
				{
					gxTv_SdtUser_Userdatelastchgpwd_Z = DateTime.Parse( value);
				}
			}
		}

		[XmlIgnore]
		[SoapIgnore]
		public   DateTime gxTpr_Userdatelastchgpwd_Z
		{
			get { 
				return gxTv_SdtUser_Userdatelastchgpwd_Z;			}
			set { 
				gxTv_SdtUser_Userdatelastchgpwd_Z = value;
			}
		}

		/// <summary>
		/// Clearing through this method or through the string setter with null leaves the field in
		/// the same state.
		/// </summary>
		public  void gxTv_SdtUser_Userdatelastchgpwd_Z_SetNull()
		{
			gxTv_SdtUser_Userdatelastchgpwd_Z = DateTime.MinValue;
		}

		public  bool gxTv_SdtUser_Userdatelastchgpwd_Z_IsNull()
		{
			return false ;
		}



		/// <summary>
		/// Same nullable text form for UserDateLastAuth_Z. Only this string member carries the XML
		/// name UserDateLastAuth_Z, because the DateTime property below is ignored.
		/// </summary>
		[XmlElement(ElementName="UserDateLastAuth_Z" , IsNullable=true)]
		[SoapElement(ElementName="UserDateLastAuth_Z")]
		public   string gxTpr_Userdatelastauth_Z_Nullable
		{
			get {
				if ( gxTv_SdtUser_Userdatelastauth_Z == DateTime.MinValue)
				{
					return null;
				}
				return new GxDatetimeString(gxTv_SdtUser_Userdatelastauth_Z).value;
			}

			set {
				if ( value == null || (value == GxDatetimeString.NullValue))
				{
					gxTv_SdtUser_Userdatelastauth_Z = DateTime.MinValue;
				}
				else
				{
					gxTv_SdtUser_Userdatelastauth_Z = DateTime.Parse( value);
				}
			}
		}

		/// <summary>
		/// Reading this property never gives null. An empty value shows up as DateTime.MinValue.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		public   DateTime gxTpr_Userdatelastauth_Z
		{
			get { 
				return gxTv_SdtUser_Userdatelastauth_Z;			}
			set { 
				gxTv_SdtUser_Userdatelastauth_Z = value;
			}
		}

		public  void gxTv_SdtUser_Userdatelastauth_Z_SetNull()
		{
			gxTv_SdtUser_Userdatelastauth_Z = DateTime.MinValue;
		}

		public  bool gxTv_SdtUser_Userdatelastauth_Z_IsNull()
		{
			return false ;
		}



		/// <summary>
		/// Plain bool with no nullable wrapper. XmlSerializer always writes this element, and false
		/// is both the default and the value SetNull writes, so a cleared flag and a false flag
		/// cannot be told apart.
		/// </summary>
		[XmlElement(ElementName="UserDataReqComplete_Z")]
		[SoapElement(ElementName="UserDataReqComplete_Z")]
		public   bool gxTpr_Userdatareqcomplete_Z
		{
			get { 
				return gxTv_SdtUser_Userdatareqcomplete_Z;			}
			set { 
				gxTv_SdtUser_Userdatareqcomplete_Z = value;
			}
		}

		/// <summary>
		/// Resets the flag to false, which is also the value a new instance starts with.
		/// </summary>
		public  void gxTv_SdtUser_Userdatareqcomplete_Z_SetNull()
		{
			gxTv_SdtUser_Userdatareqcomplete_Z = false ;
		}

		public  bool gxTv_SdtUser_Userdatareqcomplete_Z_IsNull()
		{
			return false ;
		}



		/// <summary>
		/// String field exposed directly. Unlike the date wrappers, IsNullable is not set, so if
		/// the field holds null, XmlSerializer leaves the element out instead of writing xsi:nil.
		/// </summary>
		[XmlElement(ElementName="UserDataReqCompleteKey_Z")]
		[SoapElement(ElementName="UserDataReqCompleteKey_Z")]
		public   string gxTpr_Userdatareqcompletekey_Z
		{
			get { 
				return gxTv_SdtUser_Userdatareqcompletekey_Z;			}
			set { 
				gxTv_SdtUser_Userdatareqcompletekey_Z = value;
			}
		}

		/// <summary>
		/// Clears to an empty string, not null, so after this call the element is still written,
		/// with empty content.
		/// </summary>
		public  void gxTv_SdtUser_Userdatareqcompletekey_Z_SetNull()
		{
			gxTv_SdtUser_Userdatareqcompletekey_Z = "";
		}

		public  bool gxTv_SdtUser_Userdatareqcompletekey_Z_IsNull()
		{
			return false ;
		}



		/// <summary>
		/// Bool with the same rules as UserDataReqComplete_Z: no conversion, always serialized, and
		/// false after SetNull.
		/// </summary>
		[XmlElement(ElementName="UserIsDevice_Z")]
		[SoapElement(ElementName="UserIsDevice_Z")]
		public   bool gxTpr_Userisdevice_Z
		{
			get { 
				return gxTv_SdtUser_Userisdevice_Z;			}
			set { 
				gxTv_SdtUser_Userisdevice_Z = value;
			}
		}

		public  void gxTv_SdtUser_Userisdevice_Z_SetNull()
		{
			gxTv_SdtUser_Userisdevice_Z = false ;
		}

		public  bool gxTv_SdtUser_Userisdevice_Z_IsNull()
		{
			return false ;
		}



		/// <summary>
		/// Another direct bool. The getter and setter only read and write the field and apply no
		/// other checks.
		/// </summary>
		[XmlElement(ElementName="UserIsDlt_Z")]
		[SoapElement(ElementName="UserIsDlt_Z")]
		public   bool gxTpr_Userisdlt_Z
		{
			get { 
				return gxTv_SdtUser_Userisdlt_Z;			}
			set { 
				gxTv_SdtUser_Userisdlt_Z = value;
			}
		}

		public  void gxTv_SdtUser_Userisdlt_Z_SetNull()
		{
			gxTv_SdtUser_Userisdlt_Z = false ;
		}

		public  bool gxTv_SdtUser_Userisdlt_Z_IsNull()
		{
			return false ;
		}



		/// <summary>
		/// Nullable text form of UserCreDate_Z, using the same MinValue-to-nil mapping as the other
		/// date wrappers.
		/// </summary>
		[XmlElement(ElementName="UserCreDate_Z" , IsNullable=true)]
		[SoapElement(ElementName="UserCreDate_Z")]
		public   string gxTpr_Usercredate_Z_Nullable
		{
			get {
				if ( gxTv_SdtUser_Usercredate_Z == DateTime.MinValue)
				{
					return null;
				}
				return new GxDatetimeString(gxTv_SdtUser_Usercredate_Z).value;
			}

			// Parsing happens on every assignment during deserialization, so a bad UserCreDate_Z
			// value stops the whole SdtUser from being read.
			set {
				if ( value == null || (value == GxDatetimeString.NullValue))
				{
					gxTv_SdtUser_Usercredate_Z = DateTime.MinValue;
				}
				else
				{
					gxTv_SdtUser_Usercredate_Z = DateTime.Parse( value);
				}
			}
		}

		/// <summary>
		/// The two ignore attributes are listed in the opposite order from the earlier date
		/// properties. Attribute order has no effect, so this property is excluded from XML and
		/// SOAP in the same way.
		/// </summary>
		[SoapIgnore]
		[XmlIgnore]
		public   DateTime gxTpr_Usercredate_Z
		{
			get { 
				return gxTv_SdtUser_Usercredate_Z;			}
			set { 
				gxTv_SdtUser_Usercredate_Z = value;
			}
		}

		public  void gxTv_SdtUser_Usercredate_Z_SetNull()
		{
			gxTv_SdtUser_Usercredate_Z = DateTime.MinValue;
		}

		public  bool gxTv_SdtUser_Usercredate_Z_IsNull()
		{
			return false ;
		}



		/// <summary>
		/// String exposed without change. An empty string is serialized as an empty element, while
		/// null leaves the element out.
		/// </summary>
		[XmlElement(ElementName="UserCreUser_Z")]
		[SoapElement(ElementName="UserCreUser_Z")]
		public   string gxTpr_Usercreuser_Z
		{
			get { 
				return gxTv_SdtUser_Usercreuser_Z;			}
			set { 
				gxTv_SdtUser_Usercreuser_Z = value;
			}
		}

		/// <summary>
		/// Sets an empty string, not null, in the same way as the other string SetNull methods.
		/// </summary>
		public  void gxTv_SdtUser_Usercreuser_Z_SetNull()
		{
			gxTv_SdtUser_Usercreuser_Z = "";
		}

		public  bool gxTv_SdtUser_Usercreuser_Z_IsNull()
		{
			return false ;
		}



		/// <summary>
		/// Nullable text form of UserUpdDate_Z. The empty date is DateTime.MinValue here too, so
		/// code that writes this field should use MinValue, not a made-up date, for "none".
		/// </summary>
		[XmlElement(ElementName="UserUpdDate_Z" , IsNullable=true)]
		[SoapElement(ElementName="UserUpdDate_Z")]
		public   string gxTpr_Userupddate_Z_Nullable
		{
			get {
				if ( gxTv_SdtUser_Userupddate_Z == DateTime.MinValue)
				{
					return null;
				}
				return new GxDatetimeString(gxTv_SdtUser_Userupddate_Z).value;
			}

			set {
				if ( value == null || (value == GxDatetimeString.NullValue))
				{
					gxTv_SdtUser_Userupddate_Z = DateTime.MinValue;
				}
				else
				{
					gxTv_SdtUser_Userupddate_Z = DateTime.Parse( value);
				}
			}
		}

		/// <summary>
		/// Typed access to the same field. Changes made here show up at once in the string wrapper
		/// above, because both read the same field.
		/// </summary>
		[SoapIgnore]
		[XmlIgnore]
		public   DateTime gxTpr_Userupddate_Z
		{
			get { 
				return gxTv_SdtUser_Userupddate_Z;			}
			set { 
				gxTv_SdtUser_Userupddate_Z = value;
			}
		}

		public  void gxTv_SdtUser_Userupddate_Z_SetNull()
		{
			gxTv_SdtUser_Userupddate_Z = DateTime.MinValue;
		}

		public  bool gxTv_SdtUser_Userupddate_Z_IsNull()
		{
			return false ;
		}



		/// <summary>
		/// String with the same serialization rules as UserCreUser_Z: null is left out and an empty
		/// string gives an empty element.
		/// </summary>
		[XmlElement(ElementName="UserUpdUser_Z")]
		[SoapElement(ElementName="UserUpdUser_Z")]
		public   string gxTpr_Userupduser_Z
		{
			get { 
				return gxTv_SdtUser_Userupduser_Z;			}
			set { 
				gxTv_SdtUser_Userupduser_Z = value;
			}
		}

		public  void gxTv_SdtUser_Userupduser_Z_SetNull()
		{
			gxTv_SdtUser_Userupduser_Z = "";
		}

		public  bool gxTv_SdtUser_Userupduser_Z_IsNull()
		{
			return false ;
		}



		/// <summary>
		/// First of the short properties. Each one stores any short value as given, negative values
		/// included, with no range check, and is serialized as a number under its own element name.
		/// </summary>
		[XmlElement(ElementName="UserExtId_N")]
		[SoapElement(ElementName="UserExtId_N")]
		public   short gxTpr_Userextid_N
		{
			get { 
				return gxTv_SdtUser_Userextid_N;			}
			set { 
				gxTv_SdtUser_Userextid_N = value;
			}
		}

		/// <summary>
		/// Resets to 0, which is also the value the field starts with, so after this call IsNull
		/// still gives no way to tell whether the field was set.
		/// </summary>
		public  void gxTv_SdtUser_Userextid_N_SetNull()
		{
			gxTv_SdtUser_Userextid_N = 0;
		}

		public  bool gxTv_SdtUser_Userextid_N_IsNull()
		{
			return false ;
		}



		/// <summary>
		/// Stored apart from any other field. Changing this value does not change any value shown
		/// in this class.
		/// </summary>
		[XmlElement(ElementName="UserFirstName_N")]
		[SoapElement(ElementName="UserFirstName_N")]
		public   short gxTpr_Userfirstname_N
		{
			get { 
				return gxTv_SdtUser_Userfirstname_N;			}
			set { 
				gxTv_SdtUser_Userfirstname_N = value;
			}
		}

		public  void gxTv_SdtUser_Userfirstname_N_SetNull()
		{
			gxTv_SdtUser_Userfirstname_N = 0;
		}

		public  bool gxTv_SdtUser_Userfirstname_N_IsNull()
		{
			return false ;
		}



		[XmlElement(ElementName="UserLastName_N")]
		[SoapElement(ElementName="UserLastName_N")]
		public   short gxTpr_Userlastname_N
		{
			get { 
				return gxTv_SdtUser_Userlastname_N;			}
			set { 
				gxTv_SdtUser_Userlastname_N = value;
			}
		}

		public  void gxTv_SdtUser_Userlastname_N_SetNull()
		{
			gxTv_SdtUser_Userlastname_N = 0;
		}

		public  bool gxTv_SdtUser_Userlastname_N_IsNull()
		{
			return false ;
		}



		/// <summary>
		/// Direct short. Setting it does not touch any date field in this class, and clearing a
		/// date field leaves it unchanged.
		/// </summary>
		[XmlElement(ElementName="UserBirthday_N")]
		[SoapElement(ElementName="UserBirthday_N")]
		public   short gxTpr_Userbirthday_N
		{
			get { 
				return gxTv_SdtUser_Userbirthday_N;			}
			set { 
				gxTv_SdtUser_Userbirthday_N = value;
			}
		}

		public  void gxTv_SdtUser_Userbirthday_N_SetNull()
		{
			gxTv_SdtUser_Userbirthday_N = 0;
		}

		public  bool gxTv_SdtUser_Userbirthday_N_IsNull()
		{
			return false ;
		}



		/// <summary>
		/// A short like the others. A caller that holds an int must cast it, and any range check is
		/// left to that caller.
		/// </summary>
		[XmlElement(ElementName="UserPhoto_N")]
		[SoapElement(ElementName="UserPhoto_N")]
		public   short gxTpr_Userphoto_N
		{
			get { 
				return gxTv_SdtUser_Userphoto_N;			}
			set { 
				gxTv_SdtUser_Userphoto_N = value;
			}
		}

		public  void gxTv_SdtUser_Userphoto_N_SetNull()
		{
			gxTv_SdtUser_Userphoto_N = 0;
		}

		public  bool gxTv_SdtUser_Userphoto_N_IsNull()
		{
			return false ;
		}



		[XmlElement(ElementName="UserURLImage_N")]
		[SoapElement(ElementName="UserURLImage_N")]
		public   short gxTpr_Userurlimage_N
		{
			get { 
				return gxTv_SdtUser_Userurlimage_N;			}
			set { 
				gxTv_SdtUser_Userurlimage_N = value;
			}
		}

		public  void gxTv_SdtUser_Userurlimage_N_SetNull()
		{
			gxTv_SdtUser_Userurlimage_N = 0;
		}

		public  bool gxTv_SdtUser_Userurlimage_N_IsNull()
		{
			return false ;
		}



		[XmlElement(ElementName="UserURLProf_N")]
		[SoapElement(ElementName="UserURLProf_N")]
		public   short gxTpr_Userurlprof_N
		{
			get { 
				return gxTv_SdtUser_Userurlprof_N;			}
			set { 
				gxTv_SdtUser_Userurlprof_N = value;
			}
		}

		public  void gxTv_SdtUser_Userurlprof_N_SetNull()
		{
			gxTv_SdtUser_Userurlprof_N = 0;
		}

		public  bool gxTv_SdtUser_Userurlprof_N_IsNull()
		{
			return false ;
		}



		[XmlElement(ElementName="UserPhone_N")]
		[SoapElement(ElementName="UserPhone_N")]
		public   short gxTpr_Userphone_N
		{
			get { 
				return gxTv_SdtUser_Userphone_N;			}
			set { 
				gxTv_SdtUser_Userphone_N = value;
			}
		}

		public  void gxTv_SdtUser_Userphone_N_SetNull()
		{
			gxTv_SdtUser_Userphone_N = 0;
		}

		public  bool gxTv_SdtUser_Userphone_N_IsNull()
		{
			return false ;
		}



		/// <summary>
		/// Plain short read and write. SetNull below puts 0 back.
		/// </summary>
		[XmlElement(ElementName="UserAddress_N")]
		[SoapElement(ElementName="UserAddress_N")]
		public   short gxTpr_Useraddress_N
		{
			get { 
				return gxTv_SdtUser_Useraddress_N;			}
			set { 
				gxTv_SdtUser_Useraddress_N = value;
			}
		}

		public  void gxTv_SdtUser_Useraddress_N_SetNull()
		{
			gxTv_SdtUser_Useraddress_N = 0;
		}

		public  bool gxTv_SdtUser_Useraddress_N_IsNull()
		{
			return false ;
		}



		[XmlElement(ElementName="UserAddress2_N")]
		[SoapElement(ElementName="UserAddress2_N")]
		public   short gxTpr_Useraddress2_N
		{
			get { 
				return gxTv_SdtUser_Useraddress2_N;			}
			set { 
				gxTv_SdtUser_Useraddress2_N = value;
			}
		}

		public  void gxTv_SdtUser_Useraddress2_N_SetNull()
		{
			gxTv_SdtUser_Useraddress2_N = 0;
		}

		public  bool gxTv_SdtUser_Useraddress2_N_IsNull()
		{
			return false ;
		}



		[XmlElement(ElementName="UserCity_N")]
		[SoapElement(ElementName="UserCity_N")]
		public   short gxTpr_Usercity_N
		{
			get { 
				return gxTv_SdtUser_Usercity_N;			}
			set { 
				gxTv_SdtUser_Usercity_N = value;
			}
		}

		public  void gxTv_SdtUser_Usercity_N_SetNull()
		{
			gxTv_SdtUser_Usercity_N = 0;
		}

		public  bool gxTv_SdtUser_Usercity_N_IsNull()
		{
			return false ;
		}



		[XmlElement(ElementName="UserState_N")]
		[SoapElement(ElementName="UserState_N")]
		public   short gxTpr_Userstate_N
		{
			get { 
				return gxTv_SdtUser_Userstate_N;			}
			set { 
				gxTv_SdtUser_Userstate_N = value;
			}
		}

		public  void gxTv_SdtUser_Userstate_N_SetNull()
		{
			gxTv_SdtUser_Userstate_N = 0;
		}

		public  bool gxTv_SdtUser_Userstate_N_IsNull()
		{
			return false ;
		}



		/// <summary>
		/// Short exposed under the CountryId_N element name. It follows the same rules as the short
		/// properties above.
		/// </summary>
		[XmlElement(ElementName="CountryId_N")]
		[SoapElement(ElementName="CountryId_N")]
		public   short gxTpr_Countryid_N
		{
			get { 
				return gxTv_SdtUser_Countryid_N;			}
			set { 
				gxTv_SdtUser_Countryid_N = value;
			}
		}

		public  void gxTv_SdtUser_Countryid_N_SetNull()
		{
			gxTv_SdtUser_Countryid_N = 0;
		}

		public  bool gxTv_SdtUser_Countryid_N_IsNull()
		{
			return false ;
		}



		[XmlElement(ElementName="UserPostCode_N")]
		[SoapElement(ElementName="UserPostCode_N")]
		public   short gxTpr_Userpostcode_N
		{
			get { 
				return gxTv_SdtUser_Userpostcode_N;			}
			set { 
				gxTv_SdtUser_Userpostcode_N = value;
			}
		}

		public  void gxTv_SdtUser_Userpostcode_N_SetNull()
		{
			gxTv_SdtUser_Userpostcode_N = 0;
		}

		public  bool gxTv_SdtUser_Userpostcode_N_IsNull()
		{
			return false ;
		}



		[XmlElement(ElementName="UserLng_N")]
		[SoapElement(ElementName="UserLng_N")]
		public   short gxTpr_Userlng_N
		{
			get { 
				return gxTv_SdtUser_Userlng_N;			}
			set { 
				gxTv_SdtUser_Userlng_N = value;
			}
		}

		public  void gxTv_SdtUser_Userlng_N_SetNull()
		{
			gxTv_SdtUser_Userlng_N = 0;
		}

		public  bool gxTv_SdtUser_Userlng_N_IsNull()
		{
			return false ;
		}



		[XmlElement(ElementName="UserTimeZone_N")]
		[SoapElement(ElementName="UserTimeZone_N")]
		public   short gxTpr_Usertimezone_N
		{
			get { 
				return gxTv_SdtUser_Usertimezone_N;			}
			set { 
				gxTv_SdtUser_Usertimezone_N = value;
			}
		}

		public  void gxTv_SdtUser_Usertimezone_N_SetNull()
		{
			gxTv_SdtUser_Usertimezone_N = 0;
		}

		public  bool gxTv_SdtUser_Usertimezone_N_IsNull()
		{
			return false ;
		}



		/// <summary>
		/// Short with the same rules. Its getter and setter only read and write
		/// gxTv_SdtUser_Userblklastdate_N.
		/// </summary>
		[XmlElement(ElementName="UserBlkLastDate_N")]
		[SoapElement(ElementName="UserBlkLastDate_N")]
		public   short gxTpr_Userblklastdate_N
		{
			get { 
				return gxTv_SdtUser_Userblklastdate_N;			}
			set { 
				gxTv_SdtUser_Userblklastdate_N = value;
			}
		}

		public  void gxTv_SdtUser_Userblklastdate_N_SetNull()
		{
			gxTv_SdtUser_Userblklastdate_N = 0;
		}

		public  bool gxTv_SdtUser_Userblklastdate_N_IsNull()
		{
			return false ;
		}



		[XmlElement(ElementName="UserActKey_N")]
		[SoapElement(ElementName="UserActKey_N")]
		public   short gxTpr_Useractkey_N
		{
			get { 
				return gxTv_SdtUser_Useractkey_N;			}
			set { 
				gxTv_SdtUser_Useractkey_N = value;
			}
		}

		public  void gxTv_SdtUser_Useractkey_N_SetNull()
		{
			gxTv_SdtUser_Useractkey_N = 0;
		}

		public  bool gxTv_SdtUser_Useractkey_N_IsNull()
		{
			return false ;
		}



		[XmlElement(ElementName="UserActDate_N")]
		[SoapElement(ElementName="UserActDate_N")]
		public   short gxTpr_Useractdate_N
		{
			get { 
				return gxTv_SdtUser_Useractdate_N;			}
			set { 
				gxTv_SdtUser_Useractdate_N = value;
			}
		}

		public  void gxTv_SdtUser_Useractdate_N_SetNull()
		{
			gxTv_SdtUser_Useractdate_N = 0;
		}

		public  bool gxTv_SdtUser_Useractdate_N_IsNull()
		{
			return false ;
		}



		/// <summary>
		/// Short kept separate from every string and date field in this class. No member here sets
		/// this value based on any other.
		/// </summary>
		[XmlElement(ElementName="UserRecPwdKey_N")]
		[SoapElement(ElementName="UserRecPwdKey_N")]
		public   short gxTpr_Userrecpwdkey_N
		{
			get { 
				return gxTv_SdtUser_Userrecpwdkey_N;			}
			set { 
				gxTv_SdtUser_Userrecpwdkey_N = value;
			}
		}

		public  void gxTv_SdtUser_Userrecpwdkey_N_SetNull()
		{
			gxTv_SdtUser_Userrecpwdkey_N = 0;
		}

		public  bool gxTv_SdtUser_Userrecpwdkey_N_IsNull()
		{
			return false ;
		}



		/// <summary>
		/// Kept apart from gxTv_SdtUser_Userrecpwdkeyexp_Z. Setting that date to MinValue or
		/// calling its SetNull leaves this short unchanged, and this short does not change how the
		/// date wrapper serializes.
		/// </summary>
		[XmlElement(ElementName="UserRecPwdKeyExp_N")]
		[SoapElement(ElementName="UserRecPwdKeyExp_N")]
		public   short gxTpr_Userrecpwdkeyexp_N
		{
			get { 
				return gxTv_SdtUser_Userrecpwdkeyexp_N;			}
			set { 
				gxTv_SdtUser_Userrecpwdkeyexp_N = value;
			}
		}

		public  void gxTv_SdtUser_Userrecpwdkeyexp_N_SetNull()
		{
			gxTv_SdtUser_Userrecpwdkeyexp_N = 0;
		}

		public  bool gxTv_SdtUser_Userrecpwdkeyexp_N_IsNull()
		{
			return false ;
		}



		/// <summary>
		/// Kept apart from the UserDateLastChgPwd_Z date in the same way, so the two values can
		/// disagree unless callers keep them in step.
		/// </summary>
		[XmlElement(ElementName="UserDateLastChgPwd_N")]
		[SoapElement(ElementName="UserDateLastChgPwd_N")]
		public   short gxTpr_Userdatelastchgpwd_N
		{
			get { 
				return gxTv_SdtUser_Userdatelastchgpwd_N;			}
			set { 
				gxTv_SdtUser_Userdatelastchgpwd_N = value;
			}
		}

		public  void gxTv_SdtUser_Userdatelastchgpwd_N_SetNull()
		{
			gxTv_SdtUser_Userdatelastchgpwd_N = 0;
		}

		public  bool gxTv_SdtUser_Userdatelastchgpwd_N_IsNull()
		{
			return false ;
		}



		/// <summary>
		/// Independent short beside the UserDateLastAuth_Z date. Neither member reads the other.
		/// </summary>
		[XmlElement(ElementName="UserDateLastAuth_N")]
		[SoapElement(ElementName="UserDateLastAuth_N")]
		public   short gxTpr_Userdatelastauth_N
		{
			get { 
				return gxTv_SdtUser_Userdatelastauth_N;			}
			set { 
				gxTv_SdtUser_Userdatelastauth_N = value;
			}
		}

		public  void gxTv_SdtUser_Userdatelastauth_N_SetNull()
		{
			gxTv_SdtUser_Userdatelastauth_N = 0;
		}

		public  bool gxTv_SdtUser_Userdatelastauth_N_IsNull()
		{
			return false ;
		}



		/// <summary>
		/// Short beside the UserDataReqCompleteKey_Z string. Clearing that string to empty does not
		/// change this value.
		/// </summary>
		[XmlElement(ElementName="UserDataReqCompleteKey_N")]
		[SoapElement(ElementName="UserDataReqCompleteKey_N")]
		public   short gxTpr_Userdatareqcompletekey_N
		{
			get { 
				return gxTv_SdtUser_Userdatareqcompletekey_N;			}
			set { 
				gxTv_SdtUser_Userdatareqcompletekey_N = value;
			}
		}

		public  void gxTv_SdtUser_Userdatareqcompletekey_N_SetNull()
		{
			gxTv_SdtUser_Userdatareqcompletekey_N = 0;
		}

		public  bool gxTv_SdtUser_Userdatareqcompletekey_N_IsNull()
		{
			return false ;
		}



		/// <summary>
		/// Independent of the UserCreDate_Z date field and its nullable wrapper.
		/// </summary>
		[XmlElement(ElementName="UserCreDate_N")]
		[SoapElement(ElementName="UserCreDate_N")]
		public   short gxTpr_Usercredate_N
		{
			get { 
				return gxTv_SdtUser_Usercredate_N;			}
			set { 
				gxTv_SdtUser_Usercredate_N = value;
			}
		}

		public  void gxTv_SdtUser_Usercredate_N_SetNull()
		{
			gxTv_SdtUser_Usercredate_N = 0;
		}

		public  bool gxTv_SdtUser_Usercredate_N_IsNull()
		{
			return false ;
		}



		/// <summary>
		/// Short beside the UserCreUser_Z string. Each has its own SetNull and neither calls the
		/// other.
		/// </summary>
		[XmlElement(ElementName="UserCreUser_N")]
		[SoapElement(ElementName="UserCreUser_N")]
		public   short gxTpr_Usercreuser_N
		{
			get { 
				return gxTv_SdtUser_Usercreuser_N;			}
			set { 
				gxTv_SdtUser_Usercreuser_N = value;
			}
		}

		public  void gxTv_SdtUser_Usercreuser_N_SetNull()
		{
			gxTv_SdtUser_Usercreuser_N = 0;
		}

		public  bool gxTv_SdtUser_Usercreuser_N_IsNull()
		{
			return false ;
		}



		/// <summary>
		/// Independent of the UserUpdDate_Z date and its MinValue marker.
		/// </summary>
		[XmlElement(ElementName="UserUpdDate_N")]
		[SoapElement(ElementName="UserUpdDate_N")]
		public   short gxTpr_Userupddate_N
		{
			get { 
				return gxTv_SdtUser_Userupddate_N;			}
			set { 
				gxTv_SdtUser_Userupddate_N = value;
			}
		}

		public  void gxTv_SdtUser_Userupddate_N_SetNull()
		{
			gxTv_SdtUser_Userupddate_N = 0;
		}

		public  bool gxTv_SdtUser_Userupddate_N_IsNull()
		{
			return false ;
		}



		/// <summary>
		/// Last short of the group, with the same rules: stored as given, serialized always, and
		/// reset to 0 by SetNull.
		/// </summary>
		[XmlElement(ElementName="UserUpdUser_N")]
		[SoapElement(ElementName="UserUpdUser_N")]
		public   short gxTpr_Userupduser_N
		{
			get { 
				return gxTv_SdtUser_Userupduser_N;			}
			set { 
				gxTv_SdtUser_Userupduser_N = value;
			}
		}

		public  void gxTv_SdtUser_Userupduser_N_SetNull()
		{
			gxTv_SdtUser_Userupduser_N = 0;
		}

		/// <summary>
		/// Returns false like every other IsNull method in this class, even when the value is 0.
		/// </summary>
		public  bool gxTv_SdtUser_Userupduser_N_IsNull()
		{
			return false ;
		}

	}

}
