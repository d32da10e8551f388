/*
 * Holds settings for calling a user-information endpoint over HTTP and for reading its reply.
 * These are the URL, method, one header key and value, flags and names for including the access
 * token, client id, client secret and user id, extra parameters, and the field names for each user
 * attribute and an error description. Each value lives in a protected backing field, reached
 * through a public property whose setter passes a name to SetDirty. Both constructors set every
 * string field to empty, while the flags stay false and the property collection stays null until
 * first read. ToJSON copies the values into a JSON object under fixed keys, and the attributes fix
 * the XML and SOAP element names.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;

namespace Jalnora.Security.API {
    [XmlRoot("AuthenticationOAuth20UserInfoSDT")]
    [XmlType(TypeName = "AuthenticationOAuth20UserInfoSDT", Namespace = "jalnora.security")]
    [Serializable]
    [System.ServiceModel.XmlSerializerFormat]
    public partial class SdtAuthenticationOAuth20UserInfoSDT : GxUserType {
        /// <summary>
        /// Static, so one table is shared by every instance of this class; it is created on the
        /// first JsonMap call, and no code in this class adds entries to it.
        /// </summary>
        private static Hashtable mapper;
        /// <summary>
        /// Every string field from here on is set to an empty string by both constructors and by
        /// initialize, so a fresh instance returns "" from these properties until a caller assigns
        /// something else, null included.
        /// </summary>
        protected String gxTv_SdtAuthenticationOAuth20UserInfoSDT_Url;
        protected String gxTv_SdtAuthenticationOAuth20UserInfoSDT_Method;
        /// <summary>
        /// Only one header key and one header value are held; nothing in this class checks that
        /// both are set together or parses either string.
        /// </summary>
        protected String gxTv_SdtAuthenticationOAuth20UserInfoSDT_Header_key;
        protected String gxTv_SdtAuthenticationOAuth20UserInfoSDT_Header_value;
        /// <summary>
        /// Boolean flags such as this one are not touched by either constructor or by initialize,
        /// so they start as false and keep their current value when initialize runs again on a used
        /// instance.
        /// </summary>
        protected bool gxTv_SdtAuthenticationOAuth20UserInfoSDT_Accesstoken_include;
        protected String gxTv_SdtAuthenticationOAuth20UserInfoSDT_Accesstoken_name;
        protected bool gxTv_SdtAuthenticationOAuth20UserInfoSDT_Clientid_include;
        protected String gxTv_SdtAuthenticationOAuth20UserInfoSDT_Clientid_name;
        protected bool gxTv_SdtAuthenticationOAuth20UserInfoSDT_Clientsecret_include;
        protected String gxTv_SdtAuthenticationOAuth20UserInfoSDT_Clientsecret_name;
        protected bool gxTv_SdtAuthenticationOAuth20UserInfoSDT_Userid_include;
        /// <summary>
        /// Kept as one plain string; no parsing, splitting or encoding of its content happens in
        /// this class.
        /// </summary>
        protected String gxTv_SdtAuthenticationOAuth20UserInfoSDT_Additionalparameters;
        protected String gxTv_SdtAuthenticationOAuth20UserInfoSDT_Responseuseremail_name;
        protected String gxTv_SdtAuthenticationOAuth20UserInfoSDT_Responseuserverifiedemail_name;
        protected String gxTv_SdtAuthenticationOAuth20UserInfoSDT_Responseuserexternalid_name;
        protected String gxTv_SdtAuthenticationOAuth20UserInfoSDT_Responseusername_name;
        protected String gxTv_SdtAuthenticationOAuth20UserInfoSDT_Responseuserfirstname_name;
        protected bool gxTv_SdtAuthenticationOAuth20UserInfoSDT_Responseuserlastname_generateautomatic;
        protected String gxTv_SdtAuthenticationOAuth20UserInfoSDT_Responseuserlastname_name;
        protected String gxTv_SdtAuthenticationOAuth20UserInfoSDT_Responseusergender_name;
        /// <summary>
        /// A single string; this class does not split it into separate values or check its format.
        /// </summary>
        protected String gxTv_SdtAuthenticationOAuth20UserInfoSDT_Responseusergender_values;
        protected String gxTv_SdtAuthenticationOAuth20UserInfoSDT_Responseuserbirthday_name;
        protected String gxTv_SdtAuthenticationOAuth20UserInfoSDT_Responseuserurlimage_name;
        protected String gxTv_SdtAuthenticationOAuth20UserInfoSDT_Responseuserurlprofile_name;
        protected String gxTv_SdtAuthenticationOAuth20UserInfoSDT_Responseuserlanguage_name;
        protected String gxTv_SdtAuthenticationOAuth20UserInfoSDT_Responseusertimezone_name;
        /// <summary>
        /// Starts null and is created only on demand by the two getters below; ToJSON reads this
        /// field directly, so it can pass on a null collection.
        /// </summary>
        protected GXBaseCollection<SdtPropertySimpleSDT> gxTv_SdtAuthenticationOAuth20UserInfoSDT_Responseuserproperties = null;
        protected String gxTv_SdtAuthenticationOAuth20UserInfoSDT_Responseerrordescription_name;

        /// <summary>
        /// Parameterless constructor for the serializer; it assigns no context, so a collection
        /// built later by the getters receives the inherited context field as it stands then. It
        /// clears the same string fields as initialize, field for field.
        /// </summary>
        public SdtAuthenticationOAuth20UserInfoSDT() {
            /* Constructor for serialization */
            gxTv_SdtAuthenticationOAuth20UserInfoSDT_Url = "";

            gxTv_SdtAuthenticationOAuth20UserInfoSDT_Method = "";

            gxTv_SdtAuthenticationOAuth20UserInfoSDT_Header_key = "";

            gxTv_SdtAuthenticationOAuth20UserInfoSDT_Header_value = "";

            gxTv_SdtAuthenticationOAuth20UserInfoSDT_Accesstoken_name = "";

            gxTv_SdtAuthenticationOAuth20UserInfoSDT_Clientid_name = "";

            gxTv_SdtAuthenticationOAuth20UserInfoSDT_Clientsecret_name = "";

            gxTv_SdtAuthenticationOAuth20UserInfoSDT_Additionalparameters = "";

            gxTv_SdtAuthenticationOAuth20UserInfoSDT_Responseuseremail_name = "";

            gxTv_SdtAuthenticationOAuth20UserInfoSDT_Responseuserverifiedemail_name = "";

            gxTv_SdtAuthenticationOAuth20UserInfoSDT_Responseuserexternalid_name = "";

            gxTv_SdtAuthenticationOAuth20UserInfoSDT_Responseusername_name = "";

            gxTv_SdtAuthenticationOAuth20UserInfoSDT_Responseuserfirstname_name = "";

            gxTv_SdtAuthenticationOAuth20UserInfoSDT_Responseuserlastname_name = "";

            gxTv_SdtAuthenticationOAuth20UserInfoSDT_Responseusergender_name = "";

            gxTv_SdtAuthenticationOAuth20UserInfoSDT_Responseusergender_values = "";

            gxTv_SdtAuthenticationOAuth20UserInfoSDT_Responseuserbirthday_name = "";

            gxTv_SdtAuthenticationOAuth20UserInfoSDT_Responseuserurlimage_name = "";

            gxTv_SdtAuthenticationOAuth20UserInfoSDT_Responseuserurlprofile_name = "";

            gxTv_SdtAuthenticationOAuth20UserInfoSDT_Responseuserlanguage_name = "";

            gxTv_SdtAuthenticationOAuth20UserInfoSDT_Responseusertimezone_name = "";

            gxTv_SdtAuthenticationOAuth20UserInfoSDT_Responseerrordescription_name = "";

            return;
        }

        /// <summary>
        /// Stores the context before calling initialize, so the context is already in place for any
        /// collection the getters build afterwards; the resulting string state is the same as with
        /// the parameterless constructor.
        /// </summary>
        public SdtAuthenticationOAuth20UserInfoSDT(IGxContext context) {
            this.context = context;
            initialize();
        }

        /// <summary>
        /// Looks the key up in the shared static table and casts the result to String. Since
        /// nothing adds entries here, any non-null key yields null, while a null key makes
        /// Hashtable throw ArgumentNullException.
        /// </summary>
        public override String JsonMap(String value) {
            // Lazy creation on first use; every later call on any instance reuses the same table.
            if (mapper == null) {
                mapper = new Hashtable();
            }
            return (String)mapper[value]; ;
        }

        /// <summary>
        /// Produces the same entries as ToJSON(true).
        /// </summary>
        public override void ToJSON() {
            ToJSON(true);
            return;
        }

        /// <summary>
        /// Adds one entry per property in declaration order, each with false as the third argument.
        /// The includeState argument is not read in this body, so ToJSON(true) and ToJSON(false)
        /// add the same entries.
        /// </summary>
        public override void ToJSON(bool includeState) {
            // JSON keys use the XML element spelling, for example "URL" for gxTpr_Url, not the
            // field suffix "Url" that the setter passes to SetDirty.
            AddObjectProperty("URL", gxTpr_Url, false);

            AddObjectProperty("Method", gxTpr_Method, false);

            AddObjectProperty("Header_Key", gxTpr_Header_key, false);

            AddObjectProperty("Header_Value", gxTpr_Header_value, false);

            // Flags are passed as bool values read through their getters, so a flag nobody has set
            // passes false.
            AddObjectProperty("AccessToken_Include", gxTpr_Accesstoken_include, false);


            AddObjectProperty("AccessToken_Name", gxTpr_Accesstoken_name, false);


            AddObjectProperty("ClientId_Include", gxTpr_Clientid_include, false);


            AddObjectProperty("ClientId_Name", gxTpr_Clientid_name, false);


            AddObjectProperty("ClientSecret_Include", gxTpr_Clientsecret_include, false);


            AddObjectProperty("ClientSecret_Name", gxTpr_Clientsecret_name, false);


            AddObjectProperty("UserId_Include", gxTpr_Userid_include, false);


            AddObjectProperty("AdditionalParameters", gxTpr_Additionalparameters, false);

            AddObjectProperty("ResponseUserEmail_Name", gxTpr_Responseuseremail_name, false);


            AddObjectProperty("ResponseUserVerifiedEmail_Name", gxTpr_Responseuserverifiedemail_name, false);


            AddObjectProperty("ResponseUserExternalId_Name", gxTpr_Responseuserexternalid_name, false);


            AddObjectProperty("ResponseUserName_Name", gxTpr_Responseusername_name, false);


            AddObjectProperty("ResponseUserFirstName_Name", gxTpr_Responseuserfirstname_name, false);


            AddObjectProperty("ResponseUserLastName_GenerateAutomatic", gxTpr_Responseuserlastname_generateautomatic, false);


            AddObjectProperty("ResponseUserLastName_Name", gxTpr_Responseuserlastname_name, false);


            AddObjectProperty("ResponseUserGender_Name", gxTpr_Responseusergender_name, false);

            AddObjectProperty("ResponseUserGender_Values", gxTpr_Responseusergender_values, false);

            AddObjectProperty("ResponseUserBirthday_Name", gxTpr_Responseuserbirthday_name, false);

            AddObjectProperty("ResponseUserURLImage_Name", gxTpr_Responseuserurlimage_name, false);


            AddObjectProperty("ResponseUserURLProfile_Name", gxTpr_Responseuserurlprofile_name, false);


            AddObjectProperty("ResponseUserLanguage_Name", gxTpr_Responseuserlanguage_name, false);


            AddObjectProperty("ResponseUserTimeZone_Name", gxTpr_Responseusertimezone_name, false);


            // Unlike every other entry, this passes the backing field rather than the
            // gxTpr_Responseuserproperties getter. No empty collection is created here: if the
            // field is null, AddObjectProperty receives null and IsNull still reports true
            // afterwards.
            AddObjectProperty("ResponseUserProperties", gxTv_SdtAuthenticationOAuth20UserInfoSDT_Responseuserproperties, false);


            AddObjectProperty("ResponseErrorDescription_Name", gxTpr_Responseerrordescription_name, false);

            return;
        }

        /// <summary>
        /// Each scalar property follows one pattern. The getter returns the backing field, and the
        /// setter stores the value and then calls SetDirty with the field suffix, here "Url", which
        /// differs in case from the "URL" element and JSON key.
        /// </summary>
        [SoapElement(ElementName = "URL")]
        [XmlElement(ElementName = "URL")]
        public String gxTpr_Url {
            get {
                return gxTv_SdtAuthenticationOAuth20UserInfoSDT_Url;
            }

            set {
                // For a String value the cast changes nothing; a null is stored as given,
                // replacing the empty string the constructors set.
                gxTv_SdtAuthenticationOAuth20UserInfoSDT_Url = (String)(value);
                SetDirty("Url");
            }
        }

        /// <summary>
        /// Stored as free text; nothing in this class checks the value against a set of HTTP
        /// methods.
        /// </summary>
        [SoapElement(ElementName = "Method")]
        [XmlElement(ElementName = "Method")]
        public String gxTpr_Method {
            get {
                return gxTv_SdtAuthenticationOAuth20UserInfoSDT_Method;
            }

            set {
                gxTv_SdtAuthenticationOAuth20UserInfoSDT_Method = (String)(value);
                SetDirty("Method");
            }
        }

        [SoapElement(ElementName = "Header_Key")]
        [XmlElement(ElementName = "Header_Key")]
        public String gxTpr_Header_key {
            get {
                return gxTv_SdtAuthenticationOAuth20UserInfoSDT_Header_key;
            }

            set {
                gxTv_SdtAuthenticationOAuth20UserInfoSDT_Header_key = (String)(value);
                SetDirty("Header_key");
            }
        }

        [SoapElement(ElementName = "Header_Value")]
        [XmlElement(ElementName = "Header_Value")]
        public String gxTpr_Header_value {
            get {
                return gxTv_SdtAuthenticationOAuth20UserInfoSDT_Header_value;
            }

            set {
                gxTv_SdtAuthenticationOAuth20UserInfoSDT_Header_value = (String)(value);
                SetDirty("Header_value");
            }
        }

        /// <summary>
        /// Boolean counterpart of the pattern above; the setter reports "Accesstoken_include" to
        /// SetDirty.
        /// </summary>
        [SoapElement(ElementName = "AccessToken_Include")]
        [XmlElement(ElementName = "AccessToken_Include")]
        public bool gxTpr_Accesstoken_include {
            get {
                return gxTv_SdtAuthenticationOAuth20UserInfoSDT_Accesstoken_include;
            }

            set {
                gxTv_SdtAuthenticationOAuth20UserInfoSDT_Accesstoken_include = (bool)(value);
                SetDirty("Accesstoken_include");
            }
        }

        [SoapElement(ElementName = "AccessToken_Name")]
        [XmlElement(ElementName = "AccessToken_Name")]
        public String gxTpr_Accesstoken_name {
            get {
                return gxTv_SdtAuthenticationOAuth20UserInfoSDT_Accesstoken_name;
            }

            set {
                gxTv_SdtAuthenticationOAuth20UserInfoSDT_Accesstoken_name = (String)(value);
                SetDirty("Accesstoken_name");
            }
        }

        [SoapElement(ElementName = "ClientId_Include")]
        [XmlElement(ElementName = "ClientId_Include")]
        public bool gxTpr_Clientid_include {
            get {
                return gxTv_SdtAuthenticationOAuth20UserInfoSDT_Clientid_include;
            }

            set {
                gxTv_SdtAuthenticationOAuth20UserInfoSDT_Clientid_include = (bool)(value);
                SetDirty("Clientid_include");
            }
        }

        [SoapElement(ElementName = "ClientId_Name")]
        [XmlElement(ElementName = "ClientId_Name")]
        public String gxTpr_Clientid_name {
            get {
                return gxTv_SdtAuthenticationOAuth20UserInfoSDT_Clientid_name;
            }

            set {
                gxTv_SdtAuthenticationOAuth20UserInfoSDT_Clientid_name = (String)(value);
                SetDirty("Clientid_name");
            }
        }

        [SoapElement(ElementName = "ClientSecret_Include")]
        [XmlElement(ElementName = "ClientSecret_Include")]
        public bool gxTpr_Clientsecret_include {
            get {
                return gxTv_SdtAuthenticationOAuth20UserInfoSDT_Clientsecret_include;
            }

            set {
                gxTv_SdtAuthenticationOAuth20UserInfoSDT_Clientsecret_include = (bool)(value);
                SetDirty("Clientsecret_include");
            }
        }

        [SoapElement(ElementName = "ClientSecret_Name")]
        [XmlElement(ElementName = "ClientSecret_Name")]
        public String gxTpr_Clientsecret_name {
            get {
                return gxTv_SdtAuthenticationOAuth20UserInfoSDT_Clientsecret_name;
            }

            set {
                gxTv_SdtAuthenticationOAuth20UserInfoSDT_Clientsecret_name = (String)(value);
                SetDirty("Clientsecret_name");
            }
        }

        /// <summary>
        /// Unlike the access token, client id and client secret flags, this user id flag has no
        /// paired name property in this class.
        /// </summary>
        [SoapElement(ElementName = "UserId_Include")]
        [XmlElement(ElementName = "UserId_Include")]
        public bool gxTpr_Userid_include {
            get {
                return gxTv_SdtAuthenticationOAuth20UserInfoSDT_Userid_include;
            }

            set {
                gxTv_SdtAuthenticationOAuth20UserInfoSDT_Userid_include = (bool)(value);
                SetDirty("Userid_include");
            }
        }

        [SoapElement(ElementName = "AdditionalParameters")]
        [XmlElement(ElementName = "AdditionalParameters")]
        public String gxTpr_Additionalparameters {
            get {
                return gxTv_SdtAuthenticationOAuth20UserInfoSDT_Additionalparameters;
            }

            set {
                gxTv_SdtAuthenticationOAuth20UserInfoSDT_Additionalparameters = (String)(value);
                SetDirty("Additionalparameters");
            }
        }

        /// <summary>
        /// The Response..._Name properties only hold strings; nothing in this class reads a
        /// response or applies these names to one.
        /// </summary>
        [SoapElement(ElementName = "ResponseUserEmail_Name")]
        [XmlElement(ElementName = "ResponseUserEmail_Name")]
        public String gxTpr_Responseuseremail_name {
            get {
                return gxTv_SdtAuthenticationOAuth20UserInfoSDT_Responseuseremail_name;
            }

            set {
                gxTv_SdtAuthenticationOAuth20UserInfoSDT_Responseuseremail_name = (String)(value);
                SetDirty("Responseuseremail_name");
            }
        }

        [SoapElement(ElementName = "ResponseUserVerifiedEmail_Name")]
        [XmlElement(ElementName = "ResponseUserVerifiedEmail_Name")]
        public String gxTpr_Responseuserverifiedemail_name {
            get {
                return gxTv_SdtAuthenticationOAuth20UserInfoSDT_Responseuserverifiedemail_name;
            }

            set {
                gxTv_SdtAuthenticationOAuth20UserInfoSDT_Responseuserverifiedemail_name = (String)(value);
                SetDirty("Responseuserverifiedemail_name");
            }
        }

        [SoapElement(ElementName = "ResponseUserExternalId_Name")]
        [XmlElement(ElementName = "ResponseUserExternalId_Name")]
        public String gxTpr_Responseuserexternalid_name {
            get {
                return gxTv_SdtAuthenticationOAuth20UserInfoSDT_Responseuserexternalid_name;
            }

            set {
                gxTv_SdtAuthenticationOAuth20UserInfoSDT_Responseuserexternalid_name = (String)(value);
                SetDirty("Responseuserexternalid_name");
            }
        }

        [SoapElement(ElementName = "ResponseUserName_Name")]
        [XmlElement(ElementName = "ResponseUserName_Name")]
        public String gxTpr_Responseusername_name {
            get {
                return gxTv_SdtAuthenticationOAuth20UserInfoSDT_Responseusername_name;
            }

            set {
                gxTv_SdtAuthenticationOAuth20UserInfoSDT_Responseusername_name = (String)(value);
                SetDirty("Responseusername_name");
            }
        }

        [SoapElement(ElementName = "ResponseUserFirstName_Name")]
        [XmlElement(ElementName = "ResponseUserFirstName_Name")]
        public String gxTpr_Responseuserfirstname_name {
            get {
                return gxTv_SdtAuthenticationOAuth20UserInfoSDT_Responseuserfirstname_name;
            }

            set {
                gxTv_SdtAuthenticationOAuth20UserInfoSDT_Responseuserfirstname_name = (String)(value);
                SetDirty("Responseuserfirstname_name");
            }
        }

        /// <summary>
        /// A flag stored next to the last-name field name; like the other flags it defaults to
        /// false and is not reset by initialize.
        /// </summary>
        [SoapElement(ElementName = "ResponseUserLastName_GenerateAutomatic")]
        [XmlElement(ElementName = "ResponseUserLastName_GenerateAutomatic")]
        public bool gxTpr_Responseuserlastname_generateautomatic {
            get {
                return gxTv_SdtAuthenticationOAuth20UserInfoSDT_Responseuserlastname_generateautomatic;
            }

            set {
                gxTv_SdtAuthenticationOAuth20UserInfoSDT_Responseuserlastname_generateautomatic = (bool)(value);
                SetDirty("Responseuserlastname_generateautomatic");
            }
        }

        [SoapElement(ElementName = "ResponseUserLastName_Name")]
        [XmlElement(ElementName = "ResponseUserLastName_Name")]
        public String gxTpr_Responseuserlastname_name {
            get {
                return gxTv_SdtAuthenticationOAuth20UserInfoSDT_Responseuserlastname_name;
            }

            set {
                gxTv_SdtAuthenticationOAuth20UserInfoSDT_Responseuserlastname_name = (String)(value);
                SetDirty("Responseuserlastname_name");
            }
        }

        [SoapElement(ElementName = "ResponseUserGender_Name")]
        [XmlElement(ElementName = "ResponseUserGender_Name")]
        public String gxTpr_Responseusergender_name {
            get {
                return gxTv_SdtAuthenticationOAuth20UserInfoSDT_Responseusergender_name;
            }

            set {
                gxTv_SdtAuthenticationOAuth20UserInfoSDT_Responseusergender_name = (String)(value);
                SetDirty("Responseusergender_name");
            }
        }

        [SoapElement(ElementName = "ResponseUserGender_Values")]
        [XmlElement(ElementName = "ResponseUserGender_Values")]
        public String gxTpr_Responseusergender_values {
            get {
                return gxTv_SdtAuthenticationOAuth20UserInfoSDT_Responseusergender_values;
            }

            set {
                gxTv_SdtAuthenticationOAuth20UserInfoSDT_Responseusergender_values = (String)(value);
                SetDirty("Responseusergender_values");
            }
        }

        [SoapElement(ElementName = "ResponseUserBirthday_Name")]
        [XmlElement(ElementName = "ResponseUserBirthday_Name")]
        public String gxTpr_Responseuserbirthday_name {
            get {
                return gxTv_SdtAuthenticationOAuth20UserInfoSDT_Responseuserbirthday_name;
            }

            set {
                gxTv_SdtAuthenticationOAuth20UserInfoSDT_Responseuserbirthday_name = (String)(value);
                SetDirty("Responseuserbirthday_name");
            }
        }

        [SoapElement(ElementName = "ResponseUserURLImage_Name")]
        [XmlElement(ElementName = "ResponseUserURLImage_Name")]
        public String gxTpr_Responseuserurlimage_name {
            get {
                return gxTv_SdtAuthenticationOAuth20UserInfoSDT_Responseuserurlimage_name;
            }

            set {
                gxTv_SdtAuthenticationOAuth20UserInfoSDT_Responseuserurlimage_name = (String)(value);
                SetDirty("Responseuserurlimage_name");
            }
        }

        [SoapElement(ElementName = "ResponseUserURLProfile_Name")]
        [XmlElement(ElementName = "ResponseUserURLProfile_Name")]
        public String gxTpr_Responseuserurlprofile_name {
            get {
                return gxTv_SdtAuthenticationOAuth20UserInfoSDT_Responseuserurlprofile_name;
            }

            set {
                gxTv_SdtAuthenticationOAuth20UserInfoSDT_Responseuserurlprofile_name = (String)(value);
                SetDirty("Responseuserurlprofile_name");
            }
        }

        [SoapElement(ElementName = "ResponseUserLanguage_Name")]
        [XmlElement(ElementName = "ResponseUserLanguage_Name")]
        public String gxTpr_Responseuserlanguage_name {
            get {
                return gxTv_SdtAuthenticationOAuth20UserInfoSDT_Responseuserlanguage_name;
            }

            set {
                gxTv_SdtAuthenticationOAuth20UserInfoSDT_Responseuserlanguage_name = (String)(value);
                SetDirty("Responseuserlanguage_name");
            }
        }

        [SoapElement(ElementName = "ResponseUserTimeZone_Name")]
        [XmlElement(ElementName = "ResponseUserTimeZone_Name")]
        public String gxTpr_Responseusertimezone_name {
            get {
                return gxTv_SdtAuthenticationOAuth20UserInfoSDT_Responseusertimezone_name;
            }

            set {
                gxTv_SdtAuthenticationOAuth20UserInfoSDT_Responseusertimezone_name = (String)(value);
                SetDirty("Responseusertimezone_name");
            }
        }

        /// <summary>
        /// XML-facing view of the shared properties collection. It is written as a
        /// ResponseUserProperties wrapper holding one Property element per item, and with
        /// IsNullable = false, null items are left out rather than written as nil elements.
        /// </summary>
        [SoapElement(ElementName = "ResponseUserProperties")]
        [XmlArray(ElementName = "ResponseUserProperties")]
        [XmlArrayItemAttribute(ElementName = "Property", IsNullable = false)]
        public GXBaseCollection<SdtPropertySimpleSDT> gxTpr_Responseuserproperties_GXBaseCollection {
            // When the field is null, reading this getter creates an empty collection with the
            // type name "PropertySimpleSDT". The field then stays non-null, so a serializer
            // reading it changes what IsNull reports.
            get {
                if (gxTv_SdtAuthenticationOAuth20UserInfoSDT_Responseuserproperties == null) {
                    gxTv_SdtAuthenticationOAuth20UserInfoSDT_Responseuserproperties = new GXBaseCollection<SdtPropertySimpleSDT>(context, "PropertySimpleSDT", "");
                }
                return gxTv_SdtAuthenticationOAuth20UserInfoSDT_Responseuserproperties;
            }

            // If the field is null an empty collection is built first, but the next line replaces
            // it with value, so the field ends up holding value, null included. This setter does
            // not call SetDirty, unlike gxTpr_Responseuserproperties.
            set {
                if (gxTv_SdtAuthenticationOAuth20UserInfoSDT_Responseuserproperties == null) {
                    gxTv_SdtAuthenticationOAuth20UserInfoSDT_Responseuserproperties = new GXBaseCollection<SdtPropertySimpleSDT>(context, "PropertySimpleSDT", "");
                }
                this.gxTv_SdtAuthenticationOAuth20UserInfoSDT_Responseuserproperties = value;
            }
        }

        /// <summary>
        /// Code-facing view of the same field, hidden from XML and SOAP, so only the property above
        /// is serialized and the collection appears once.
        /// </summary>
        [SoapIgnore]
        [XmlIgnore]
        public GXBaseCollection<SdtPropertySimpleSDT> gxTpr_Responseuserproperties {
            // Same lazy creation as the XML getter; after SetNull, reading either property yields
            // a new, empty collection rather than the earlier items.
            get {
                if (gxTv_SdtAuthenticationOAuth20UserInfoSDT_Responseuserproperties == null) {
                    gxTv_SdtAuthenticationOAuth20UserInfoSDT_Responseuserproperties = new GXBaseCollection<SdtPropertySimpleSDT>(context, "PropertySimpleSDT", "");
                }
                return gxTv_SdtAuthenticationOAuth20UserInfoSDT_Responseuserproperties;
            }

            // Stores value as given, null included, with no lazy creation, then calls SetDirty
            // with "Responseuserproperties".
            set {
                gxTv_SdtAuthenticationOAuth20UserInfoSDT_Responseuserproperties = value;
                SetDirty("Responseuserproperties");
            }
        }

        /// <summary>
        /// Clears the shared field without calling SetDirty. The next read of either collection
        /// property builds a fresh empty collection, so any items held before are no longer
        /// reachable through this object.
        /// </summary>
        public void gxTv_SdtAuthenticationOAuth20UserInfoSDT_Responseuserproperties_SetNull() {
            gxTv_SdtAuthenticationOAuth20UserInfoSDT_Responseuserproperties = null;
            return;
        }

        /// <summary>
        /// True only while the field is null, so call order matters. After SetNull this returns
        /// true, but any read through either getter in between, including one by a serializer,
        /// makes it false. ToJSON leaves the result unchanged because it reads the field directly.
        /// </summary>
        public bool gxTv_SdtAuthenticationOAuth20UserInfoSDT_Responseuserproperties_IsNull() {
            if (gxTv_SdtAuthenticationOAuth20UserInfoSDT_Responseuserproperties == null) {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Follows the same getter and setter pattern as the other string properties; the setter
        /// reports "Responseerrordescription_name" to SetDirty.
        /// </summary>
        [SoapElement(ElementName = "ResponseErrorDescription_Name")]
        [XmlElement(ElementName = "ResponseErrorDescription_Name")]
        public String gxTpr_Responseerrordescription_name {
            get {
                return gxTv_SdtAuthenticationOAuth20UserInfoSDT_Responseerrordescription_name;
            }

            set {
                gxTv_SdtAuthenticationOAuth20UserInfoSDT_Responseerrordescription_name = (String)(value);
                SetDirty("Responseerrordescription_name");
            }
        }

        /// <summary>
        /// Resets each string field to an empty string, the same set the parameterless constructor
        /// clears. It leaves the flags, the properties collection and the context as they are, so a
        /// used instance keeps its earlier flags and collection items. The assignments bypass the
        /// setters, so SetDirty is not called for the cleared values.
        /// </summary>
        public void initialize() {
            gxTv_SdtAuthenticationOAuth20UserInfoSDT_Url = "";

            gxTv_SdtAuthenticationOAuth20UserInfoSDT_Method = "";

            gxTv_SdtAuthenticationOAuth20UserInfoSDT_Header_key = "";

            gxTv_SdtAuthenticationOAuth20UserInfoSDT_Header_value = "";

            gxTv_SdtAuthenticationOAuth20UserInfoSDT_Accesstoken_name = "";

            gxTv_SdtAuthenticationOAuth20UserInfoSDT_Clientid_name = "";

            gxTv_SdtAuthenticationOAuth20UserInfoSDT_Clientsecret_name = "";

            gxTv_SdtAuthenticationOAuth20UserInfoSDT_Additionalparameters = "";

            gxTv_SdtAuthenticationOAuth20UserInfoSDT_Responseuseremail_name = "";

            gxTv_SdtAuthenticationOAuth20UserInfoSDT_Responseuserverifiedemail_name = "";

            gxTv_SdtAuthenticationOAuth20UserInfoSDT_Responseuserexternalid_name = "";

            gxTv_SdtAuthenticationOAuth20UserInfoSDT_Responseusername_name = "";

            gxTv_SdtAuthenticationOAuth20UserInfoSDT_Responseuserfirstname_name = "";

            gxTv_SdtAuthenticationOAuth20UserInfoSDT_Responseuserlastname_name = "";

            gxTv_SdtAuthenticationOAuth20UserInfoSDT_Responseusergender_name = "";

            gxTv_SdtAuthenticationOAuth20UserInfoSDT_Responseusergender_values = "";

            gxTv_SdtAuthenticationOAuth20UserInfoSDT_Responseuserbirthday_name = "";

            gxTv_SdtAuthenticationOAuth20UserInfoSDT_Responseuserurlimage_name = "";

            gxTv_SdtAuthenticationOAuth20UserInfoSDT_Responseuserurlprofile_name = "";

            gxTv_SdtAuthenticationOAuth20UserInfoSDT_Responseuserlanguage_name = "";

            gxTv_SdtAuthenticationOAuth20UserInfoSDT_Responseusertimezone_name = "";

            gxTv_SdtAuthenticationOAuth20UserInfoSDT_Responseerrordescription_name = "";

            return;
        }
    }
}
