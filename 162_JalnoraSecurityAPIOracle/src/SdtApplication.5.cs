/*
 * Exposes the "_Z" and "_N" companion values of the application record as public properties that
 * the XML and SOAP serializers can read and write, and builds the record's starting state. Each
 * property here has a SetNull that writes a fixed default and an IsNull that returns false without
 * reading the field. Each date has two properties over one backing field: a string property that
 * maps DateTime.MinValue to null and is the only one serialized, and a DateTime property kept out
 * of serialization. initialize resets the fields, sets the update date to the current time, then
 * creates the business-component transaction, attaches this object to it and puts it in insert
 * mode.
 */
using System;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Data;
using Jalnora.Security.API.Oracle;
namespace Jalnora.Security.API
{
	public partial class SdtApplication : GxSilentTrnSdt, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// These three nested classes declare no members, so an instance behaves exactly like its
		/// base SdtApplication_Language, SdtApplication_Property or SdtApplication_Numerator type;
		/// only the type name differs.
		/// </summary>
		public class gxTv_SdtApplication_Lng_SdtApplication_Language_80compatibility:SdtApplication_Language {}
		public class gxTv_SdtApplication_Prop_SdtApplication_Property_80compatibility:SdtApplication_Property {}
		public class gxTv_SdtApplication_Num_SdtApplication_Numerator_80compatibility:SdtApplication_Numerator {}
		/// <summary>
		/// The SoapElement and XmlElement attributes give the same wire name, so both serializers
		/// read and write this value under "AppCliAutoRegAnomymousUser_Z", whatever the C# property
		/// is called.
		/// </summary>
		[SoapElement(ElementName="AppCliAutoRegAnomymousUser_Z")]
		[XmlElement(ElementName="AppCliAutoRegAnomymousUser_Z")]
		public bool gxTpr_Appcliautoreganomymoususer_Z
		{
			// The getter and setter pass straight through to the backing field, with no checks or
			// conversion.
			get {
				return gxTv_SdtApplication_Appcliautoreganomymoususer_Z ;
			}
			set {
				gxTv_SdtApplication_Appcliautoreganomymoususer_Z = value;
			}
		}

		/// <summary>
		/// Resets the value to false. IsNull below does not look at the field, so after this call a
		/// caller cannot tell a reset value from a stored false.
		/// </summary>
		public void gxTv_SdtApplication_Appcliautoreganomymoususer_Z_SetNull()
		{
			gxTv_SdtApplication_Appcliautoreganomymoususer_Z = false;
			return  ;
		}

		/// <summary>
		/// Returns a constant false, so this value never reports itself as null, even right after
		/// SetNull.
		/// </summary>
		public bool gxTv_SdtApplication_Appcliautoreganomymoususer_Z_IsNull()
		{
			return false ;
		}

		/// <summary>
		/// A string value; unlike the date properties, there is no nullable wrapper, so an empty
		/// string goes on the wire as an empty element and not as nil.
		/// </summary>
		[SoapElement(ElementName="AppCliDefPrmGUID_Z")]
		[XmlElement(ElementName="AppCliDefPrmGUID_Z")]
		public string gxTpr_Appclidefprmguid_Z
		{
			get {
				return gxTv_SdtApplication_Appclidefprmguid_Z ;
			}
			set {
				gxTv_SdtApplication_Appclidefprmguid_Z = value;
			}
		}

		/// <summary>
		/// Resets to the empty string, not to null, which is the same value initialize gives this
		/// field.
		/// </summary>
		public void gxTv_SdtApplication_Appclidefprmguid_Z_SetNull()
		{
			gxTv_SdtApplication_Appclidefprmguid_Z = "";
			return  ;
		}

		public bool gxTv_SdtApplication_Appclidefprmguid_Z_IsNull()
		{
			return false ;
		}

		/// <summary>
		/// AppType_Z is a short. initialize sets the non-Z AppType field to 1 but never sets this
		/// one, so it keeps the type default of 0 unless code assigns it.
		/// </summary>
		[SoapElement(ElementName="AppType_Z")]
		[XmlElement(ElementName="AppType_Z")]
		public short gxTpr_Apptype_Z
		{
			get {
				return gxTv_SdtApplication_Apptype_Z ;
			}
			set {
				gxTv_SdtApplication_Apptype_Z = value;
			}
		}

		/// <summary>
		/// Resets to 0, which differs from the starting value of 1 that initialize gives the non-Z
		/// AppType field.
		/// </summary>
		public void gxTv_SdtApplication_Apptype_Z_SetNull()
		{
			gxTv_SdtApplication_Apptype_Z = 0;
			return  ;
		}

		public bool gxTv_SdtApplication_Apptype_Z_IsNull()
		{
			return false ;
		}

		/// <summary>
		/// AppTypeId_Z is a long, so SetNull below writes a long zero.
		/// </summary>
		[SoapElement(ElementName="AppTypeId_Z")]
		[XmlElement(ElementName="AppTypeId_Z")]
		public long gxTpr_Apptypeid_Z
		{
			get {
				return gxTv_SdtApplication_Apptypeid_Z ;
			}
			set {
				gxTv_SdtApplication_Apptypeid_Z = value;
			}
		}

		/// <summary>
		/// Resets the identifier to 0; IsNull still returns false afterwards.
		/// </summary>
		public void gxTv_SdtApplication_Apptypeid_Z_SetNull()
		{
			gxTv_SdtApplication_Apptypeid_Z = 0;
			return  ;
		}

		public bool gxTv_SdtApplication_Apptypeid_Z_IsNull()
		{
			return false ;
		}

		/// <summary>
		/// Serialized form of the creation date. IsNullable=true lets the XML serializer write an
		/// explicit nil element when the getter returns null.
		/// </summary>
		[SoapElement(ElementName="AppCreDate_Z" )]
		[XmlElement(ElementName="AppCreDate_Z" , IsNullable=true )]
		public string gxTpr_Appcredate_Z_Nullable
		{
			// DateTime.MinValue is the empty marker: a field that holds it comes out as null, so
			// an unset date is written as nil and not as year 1.
			get {
				if ( gxTv_SdtApplication_Appcredate_Z == DateTime.MinValue)
					return null;
				// Any other value is turned into text by GxDatetimeString, so the wire format is
				// whatever that helper gives.
				return new GxDatetimeString(gxTv_SdtApplication_Appcredate_Z).value ;
			}
			set {
				// Both null and GxDatetimeString.NullValue map back to MinValue, so reading a nil
				// element and then getting it again gives null once more. Any other text goes
				// through DateTime.Parse, which throws FormatException on text it cannot read.
				if (value == null || (value==GxDatetimeString.NullValue) )
					gxTv_SdtApplication_Appcredate_Z = DateTime.MinValue;
				else
					gxTv_SdtApplication_Appcredate_Z = DateTime.Parse( value);
			}
		}

		/// <summary>
		/// SoapIgnore and XmlIgnore keep this DateTime view off the wire. It shares its backing
		/// field with the Nullable string property above, so a value set through either one can be
		/// read through both.
		/// </summary>
		[SoapIgnore]
		[XmlIgnore]
		public DateTime gxTpr_Appcredate_Z
		{
			get {
				return gxTv_SdtApplication_Appcredate_Z ;
			}
			set {
				gxTv_SdtApplication_Appcredate_Z = value;
			}
		}

		/// <summary>
		/// Writing MinValue makes the Nullable getter above return null, so after this call the
		/// date is serialized as nil.
		/// </summary>
		public void gxTv_SdtApplication_Appcredate_Z_SetNull()
		{
			gxTv_SdtApplication_Appcredate_Z = (DateTime)(DateTime.MinValue);
			return  ;
		}

		/// <summary>
		/// Constant false, like the other IsNull methods here; a date reset by SetNull still
		/// reports as not null.
		/// </summary>
		public bool gxTv_SdtApplication_Appcredate_Z_IsNull()
		{
			return false ;
		}

		/// <summary>
		/// Plain string pass-through for the creation user, serialized as "AppCreUser_Z".
		/// </summary>
		[SoapElement(ElementName="AppCreUser_Z")]
		[XmlElement(ElementName="AppCreUser_Z")]
		public string gxTpr_Appcreuser_Z
		{
			get {
				return gxTv_SdtApplication_Appcreuser_Z ;
			}
			set {
				gxTv_SdtApplication_Appcreuser_Z = value;
			}
		}

		/// <summary>
		/// Resets to the empty string, the same value initialize gives this field.
		/// </summary>
		public void gxTv_SdtApplication_Appcreuser_Z_SetNull()
		{
			gxTv_SdtApplication_Appcreuser_Z = "";
			return  ;
		}

		public bool gxTv_SdtApplication_Appcreuser_Z_IsNull()
		{
			return false ;
		}

		/// <summary>
		/// Same pattern as AppCreDate_Z: a nullable string wrapper for serialization over the
		/// update-date field.
		/// </summary>
		[SoapElement(ElementName="AppUpdDate_Z" )]
		[XmlElement(ElementName="AppUpdDate_Z" , IsNullable=true )]
		public string gxTpr_Appupddate_Z_Nullable
		{
			// MinValue comes out as null. A field that initialize leaves at MinValue is therefore
			// written as nil.
			get {
				if ( gxTv_SdtApplication_Appupddate_Z == DateTime.MinValue)
					return null;
				return new GxDatetimeString(gxTv_SdtApplication_Appupddate_Z).value ;
			}
			set {
				// Null or the NullValue marker gives MinValue; other text is parsed with
				// DateTime.Parse and throws if it cannot be read.
				if (value == null || (value==GxDatetimeString.NullValue) )
					gxTv_SdtApplication_Appupddate_Z = DateTime.MinValue;
				else
					gxTv_SdtApplication_Appupddate_Z = DateTime.Parse( value);
			}
		}

		/// <summary>
		/// DateTime view of the same field, for code use only; both serializers skip it.
		/// </summary>
		[SoapIgnore]
		[XmlIgnore]
		public DateTime gxTpr_Appupddate_Z
		{
			get {
				return gxTv_SdtApplication_Appupddate_Z ;
			}
			set {
				gxTv_SdtApplication_Appupddate_Z = value;
			}
		}

		/// <summary>
		/// Resets to MinValue, which the Nullable getter reports as null.
		/// </summary>
		public void gxTv_SdtApplication_Appupddate_Z_SetNull()
		{
			gxTv_SdtApplication_Appupddate_Z = (DateTime)(DateTime.MinValue);
			return  ;
		}

		public bool gxTv_SdtApplication_Appupddate_Z_IsNull()
		{
			return false ;
		}

		/// <summary>
		/// Plain string pass-through for the update user.
		/// </summary>
		[SoapElement(ElementName="AppUpdUser_Z")]
		[XmlElement(ElementName="AppUpdUser_Z")]
		public string gxTpr_Appupduser_Z
		{
			get {
				return gxTv_SdtApplication_Appupduser_Z ;
			}
			set {
				gxTv_SdtApplication_Appupduser_Z = value;
			}
		}

		/// <summary>
		/// Resets to the empty string.
		/// </summary>
		public void gxTv_SdtApplication_Appupduser_Z_SetNull()
		{
			gxTv_SdtApplication_Appupduser_Z = "";
			return  ;
		}

		public bool gxTv_SdtApplication_Appupduser_Z_IsNull()
		{
			return false ;
		}

		/// <summary>
		/// The "_N" members from here down are all short values with the same shape: a pass-through
		/// property, a SetNull that writes 0, and an IsNull that returns false.
		/// </summary>
		[SoapElement(ElementName="AppName_N")]
		[XmlElement(ElementName="AppName_N")]
		public short gxTpr_Appname_N
		{
			get {
				return gxTv_SdtApplication_Appname_N ;
			}
			set {
				gxTv_SdtApplication_Appname_N = value;
			}
		}

		/// <summary>
		/// Writes 0; nothing in this part reads the value afterwards.
		/// </summary>
		public void gxTv_SdtApplication_Appname_N_SetNull()
		{
			gxTv_SdtApplication_Appname_N = 0;
			return  ;
		}

		public bool gxTv_SdtApplication_Appname_N_IsNull()
		{
			return false ;
		}

		/// <summary>
		/// Same short pattern, serialized as "AppDsc_N".
		/// </summary>
		[SoapElement(ElementName="AppDsc_N")]
		[XmlElement(ElementName="AppDsc_N")]
		public short gxTpr_Appdsc_N
		{
			get {
				return gxTv_SdtApplication_Appdsc_N ;
			}
			set {
				gxTv_SdtApplication_Appdsc_N = value;
			}
		}

		public void gxTv_SdtApplication_Appdsc_N_SetNull()
		{
			gxTv_SdtApplication_Appdsc_N = 0;
			return  ;
		}

		public bool gxTv_SdtApplication_Appdsc_N_IsNull()
		{
			return false ;
		}

		/// <summary>
		/// Same short pattern, serialized as "AppCurEnvId_N".
		/// </summary>
		[SoapElement(ElementName="AppCurEnvId_N")]
		[XmlElement(ElementName="AppCurEnvId_N")]
		public short gxTpr_Appcurenvid_N
		{
			get {
				return gxTv_SdtApplication_Appcurenvid_N ;
			}
			set {
				gxTv_SdtApplication_Appcurenvid_N = value;
			}
		}

		public void gxTv_SdtApplication_Appcurenvid_N_SetNull()
		{
			gxTv_SdtApplication_Appcurenvid_N = 0;
			return  ;
		}

		public bool gxTv_SdtApplication_Appcurenvid_N_IsNull()
		{
			return false ;
		}

		[SoapElement(ElementName="AppCurEnvOrder_N")]
		[XmlElement(ElementName="AppCurEnvOrder_N")]
		public short gxTpr_Appcurenvorder_N
		{
			get {
				return gxTv_SdtApplication_Appcurenvorder_N ;
			}
			set {
				gxTv_SdtApplication_Appcurenvorder_N = value;
			}
		}

		public void gxTv_SdtApplication_Appcurenvorder_N_SetNull()
		{
			gxTv_SdtApplication_Appcurenvorder_N = 0;
			return  ;
		}

		public bool gxTv_SdtApplication_Appcurenvorder_N_IsNull()
		{
			return false ;
		}

		[SoapElement(ElementName="AppComName_N")]
		[XmlElement(ElementName="AppComName_N")]
		public short gxTpr_Appcomname_N
		{
			get {
				return gxTv_SdtApplication_Appcomname_N ;
			}
			set {
				gxTv_SdtApplication_Appcomname_N = value;
			}
		}

		public void gxTv_SdtApplication_Appcomname_N_SetNull()
		{
			gxTv_SdtApplication_Appcomname_N = 0;
			return  ;
		}

		public bool gxTv_SdtApplication_Appcomname_N_IsNull()
		{
			return false ;
		}

		[SoapElement(ElementName="AppCopyright_N")]
		[XmlElement(ElementName="AppCopyright_N")]
		public short gxTpr_Appcopyright_N
		{
			get {
				return gxTv_SdtApplication_Appcopyright_N ;
			}
			set {
				gxTv_SdtApplication_Appcopyright_N = value;
			}
		}

		public void gxTv_SdtApplication_Appcopyright_N_SetNull()
		{
			gxTv_SdtApplication_Appcopyright_N = 0;
			return  ;
		}

		public bool gxTv_SdtApplication_Appcopyright_N_IsNull()
		{
			return false ;
		}

		/// <summary>
		/// Same short pattern for "AppParAppId_N"; note that the element names differ between the
		/// Par and Base members.
		/// </summary>
		[SoapElement(ElementName="AppParAppId_N")]
		[XmlElement(ElementName="AppParAppId_N")]
		public short gxTpr_Appparappid_N
		{
			get {
				return gxTv_SdtApplication_Appparappid_N ;
			}
			set {
				gxTv_SdtApplication_Appparappid_N = value;
			}
		}

		public void gxTv_SdtApplication_Appparappid_N_SetNull()
		{
			gxTv_SdtApplication_Appparappid_N = 0;
			return  ;
		}

		public bool gxTv_SdtApplication_Appparappid_N_IsNull()
		{
			return false ;
		}

		[SoapElement(ElementName="AppBaseAppId_N")]
		[XmlElement(ElementName="AppBaseAppId_N")]
		public short gxTpr_Appbaseappid_N
		{
			get {
				return gxTv_SdtApplication_Appbaseappid_N ;
			}
			set {
				gxTv_SdtApplication_Appbaseappid_N = value;
			}
		}

		public void gxTv_SdtApplication_Appbaseappid_N_SetNull()
		{
			gxTv_SdtApplication_Appbaseappid_N = 0;
			return  ;
		}

		public bool gxTv_SdtApplication_Appbaseappid_N_IsNull()
		{
			return false ;
		}

		[SoapElement(ElementName="AppCliId_N")]
		[XmlElement(ElementName="AppCliId_N")]
		public short gxTpr_Appcliid_N
		{
			get {
				return gxTv_SdtApplication_Appcliid_N ;
			}
			set {
				gxTv_SdtApplication_Appcliid_N = value;
			}
		}

		public void gxTv_SdtApplication_Appcliid_N_SetNull()
		{
			gxTv_SdtApplication_Appcliid_N = 0;
			return  ;
		}

		public bool gxTv_SdtApplication_Appcliid_N_IsNull()
		{
			return false ;
		}

		/// <summary>
		/// Same short pattern, serialized as "AppCliSecret_N"; it is a short and not the secret
		/// text itself.
		/// </summary>
		[SoapElement(ElementName="AppCliSecret_N")]
		[XmlElement(ElementName="AppCliSecret_N")]
		public short gxTpr_Appclisecret_N
		{
			get {
				return gxTv_SdtApplication_Appclisecret_N ;
			}
			set {
				gxTv_SdtApplication_Appclisecret_N = value;
			}
		}

		public void gxTv_SdtApplication_Appclisecret_N_SetNull()
		{
			gxTv_SdtApplication_Appclisecret_N = 0;
			return  ;
		}

		public bool gxTv_SdtApplication_Appclisecret_N_IsNull()
		{
			return false ;
		}

		[SoapElement(ElementName="AppCliRevoked_N")]
		[XmlElement(ElementName="AppCliRevoked_N")]
		public short gxTpr_Appclirevoked_N
		{
			get {
				return gxTv_SdtApplication_Appclirevoked_N ;
			}
			set {
				gxTv_SdtApplication_Appclirevoked_N = value;
			}
		}

		public void gxTv_SdtApplication_Appclirevoked_N_SetNull()
		{
			gxTv_SdtApplication_Appclirevoked_N = 0;
			return  ;
		}

		public bool gxTv_SdtApplication_Appclirevoked_N_IsNull()
		{
			return false ;
		}

		[SoapElement(ElementName="AppCliAllowRemoteAuth_N")]
		[XmlElement(ElementName="AppCliAllowRemoteAuth_N")]
		public short gxTpr_Appcliallowremoteauth_N
		{
			get {
				return gxTv_SdtApplication_Appcliallowremoteauth_N ;
			}
			set {
				gxTv_SdtApplication_Appcliallowremoteauth_N = value;
			}
		}

		public void gxTv_SdtApplication_Appcliallowremoteauth_N_SetNull()
		{
			gxTv_SdtApplication_Appcliallowremoteauth_N = 0;
			return  ;
		}

		public bool gxTv_SdtApplication_Appcliallowremoteauth_N_IsNull()
		{
			return false ;
		}

		[SoapElement(ElementName="AppCliAllowGetUserRoles_N")]
		[XmlElement(ElementName="AppCliAllowGetUserRoles_N")]
		public short gxTpr_Appcliallowgetuserroles_N
		{
			get {
				return gxTv_SdtApplication_Appcliallowgetuserroles_N ;
			}
			set {
				gxTv_SdtApplication_Appcliallowgetuserroles_N = value;
			}
		}

		public void gxTv_SdtApplication_Appcliallowgetuserroles_N_SetNull()
		{
			gxTv_SdtApplication_Appcliallowgetuserroles_N = 0;
			return  ;
		}

		public bool gxTv_SdtApplication_Appcliallowgetuserroles_N_IsNull()
		{
			return false ;
		}

		[SoapElement(ElementName="AppCliAllowGetUserAdditionalData_N")]
		[XmlElement(ElementName="AppCliAllowGetUserAdditionalData_N")]
		public short gxTpr_Appcliallowgetuseradditionaldata_N
		{
			get {
				return gxTv_SdtApplication_Appcliallowgetuseradditionaldata_N ;
			}
			set {
				gxTv_SdtApplication_Appcliallowgetuseradditionaldata_N = value;
			}
		}

		public void gxTv_SdtApplication_Appcliallowgetuseradditionaldata_N_SetNull()
		{
			gxTv_SdtApplication_Appcliallowgetuseradditionaldata_N = 0;
			return  ;
		}

		public bool gxTv_SdtApplication_Appcliallowgetuseradditionaldata_N_IsNull()
		{
			return false ;
		}

		[SoapElement(ElementName="AppCliLocalLoginURL_N")]
		[XmlElement(ElementName="AppCliLocalLoginURL_N")]
		public short gxTpr_Appclilocalloginurl_N
		{
			get {
				return gxTv_SdtApplication_Appclilocalloginurl_N ;
			}
			set {
				gxTv_SdtApplication_Appclilocalloginurl_N = value;
			}
		}

		public void gxTv_SdtApplication_Appclilocalloginurl_N_SetNull()
		{
			gxTv_SdtApplication_Appclilocalloginurl_N = 0;
			return  ;
		}

		public bool gxTv_SdtApplication_Appclilocalloginurl_N_IsNull()
		{
			return false ;
		}

		[SoapElement(ElementName="AppCliSiteDomain_N")]
		[XmlElement(ElementName="AppCliSiteDomain_N")]
		public short gxTpr_Appclisitedomain_N
		{
			get {
				return gxTv_SdtApplication_Appclisitedomain_N ;
			}
			set {
				gxTv_SdtApplication_Appclisitedomain_N = value;
			}
		}

		public void gxTv_SdtApplication_Appclisitedomain_N_SetNull()
		{
			gxTv_SdtApplication_Appclisitedomain_N = 0;
			return  ;
		}

		public bool gxTv_SdtApplication_Appclisitedomain_N_IsNull()
		{
			return false ;
		}

		[SoapElement(ElementName="AppCliSiteURL_N")]
		[XmlElement(ElementName="AppCliSiteURL_N")]
		public short gxTpr_Appclisiteurl_N
		{
			get {
				return gxTv_SdtApplication_Appclisiteurl_N ;
			}
			set {
				gxTv_SdtApplication_Appclisiteurl_N = value;
			}
		}

		public void gxTv_SdtApplication_Appclisiteurl_N_SetNull()
		{
			gxTv_SdtApplication_Appclisiteurl_N = 0;
			return  ;
		}

		public bool gxTv_SdtApplication_Appclisiteurl_N_IsNull()
		{
			return false ;
		}

		[SoapElement(ElementName="AppCliImageURL_N")]
		[XmlElement(ElementName="AppCliImageURL_N")]
		public short gxTpr_Appcliimageurl_N
		{
			get {
				return gxTv_SdtApplication_Appcliimageurl_N ;
			}
			set {
				gxTv_SdtApplication_Appcliimageurl_N = value;
			}
		}

		public void gxTv_SdtApplication_Appcliimageurl_N_SetNull()
		{
			gxTv_SdtApplication_Appcliimageurl_N = 0;
			return  ;
		}

		public bool gxTv_SdtApplication_Appcliimageurl_N_IsNull()
		{
			return false ;
		}

		[SoapElement(ElementName="AppCliUserGUID_N")]
		[XmlElement(ElementName="AppCliUserGUID_N")]
		public short gxTpr_Appcliuserguid_N
		{
			get {
				return gxTv_SdtApplication_Appcliuserguid_N ;
			}
			set {
				gxTv_SdtApplication_Appcliuserguid_N = value;
			}
		}

		public void gxTv_SdtApplication_Appcliuserguid_N_SetNull()
		{
			gxTv_SdtApplication_Appcliuserguid_N = 0;
			return  ;
		}

		public bool gxTv_SdtApplication_Appcliuserguid_N_IsNull()
		{
			return false ;
		}

		[SoapElement(ElementName="AppCliDefPrmGUID_N")]
		[XmlElement(ElementName="AppCliDefPrmGUID_N")]
		public short gxTpr_Appclidefprmguid_N
		{
			get {
				return gxTv_SdtApplication_Appclidefprmguid_N ;
			}
			set {
				gxTv_SdtApplication_Appclidefprmguid_N = value;
			}
		}

		public void gxTv_SdtApplication_Appclidefprmguid_N_SetNull()
		{
			gxTv_SdtApplication_Appclidefprmguid_N = 0;
			return  ;
		}

		public bool gxTv_SdtApplication_Appclidefprmguid_N_IsNull()
		{
			return false ;
		}

		/// <summary>
		/// Same short pattern for "AppTypeId_N". It is a separate field from the long AppTypeId_Z
		/// above.
		/// </summary>
		[SoapElement(ElementName="AppTypeId_N")]
		[XmlElement(ElementName="AppTypeId_N")]
		public short gxTpr_Apptypeid_N
		{
			get {
				return gxTv_SdtApplication_Apptypeid_N ;
			}
			set {
				gxTv_SdtApplication_Apptypeid_N = value;
			}
		}

		public void gxTv_SdtApplication_Apptypeid_N_SetNull()
		{
			gxTv_SdtApplication_Apptypeid_N = 0;
			return  ;
		}

		public bool gxTv_SdtApplication_Apptypeid_N_IsNull()
		{
			return false ;
		}

		/// <summary>
		/// A short "_N" value for the creation date. Unlike the "_Z" dates, it has no string
		/// wrapper and is serialized directly.
		/// </summary>
		[SoapElement(ElementName="AppCreDate_N")]
		[XmlElement(ElementName="AppCreDate_N")]
		public short gxTpr_Appcredate_N
		{
			get {
				return gxTv_SdtApplication_Appcredate_N ;
			}
			set {
				gxTv_SdtApplication_Appcredate_N = value;
			}
		}

		/// <summary>
		/// Writes 0. This is independent of the AppCreDate_Z field, which SetNull on the Z date
		/// sets to MinValue.
		/// </summary>
		public void gxTv_SdtApplication_Appcredate_N_SetNull()
		{
			gxTv_SdtApplication_Appcredate_N = 0;
			return  ;
		}

		public bool gxTv_SdtApplication_Appcredate_N_IsNull()
		{
			return false ;
		}

		[SoapElement(ElementName="AppCreUser_N")]
		[XmlElement(ElementName="AppCreUser_N")]
		public short gxTpr_Appcreuser_N
		{
			get {
				return gxTv_SdtApplication_Appcreuser_N ;
			}
			set {
				gxTv_SdtApplication_Appcreuser_N = value;
			}
		}

		public void gxTv_SdtApplication_Appcreuser_N_SetNull()
		{
			gxTv_SdtApplication_Appcreuser_N = 0;
			return  ;
		}

		public bool gxTv_SdtApplication_Appcreuser_N_IsNull()
		{
			return false ;
		}

		[SoapElement(ElementName="AppUpdDate_N")]
		[XmlElement(ElementName="AppUpdDate_N")]
		public short gxTpr_Appupddate_N
		{
			get {
				return gxTv_SdtApplication_Appupddate_N ;
			}
			set {
				gxTv_SdtApplication_Appupddate_N = value;
			}
		}

		public void gxTv_SdtApplication_Appupddate_N_SetNull()
		{
			gxTv_SdtApplication_Appupddate_N = 0;
			return  ;
		}

		public bool gxTv_SdtApplication_Appupddate_N_IsNull()
		{
			return false ;
		}

		/// <summary>
		/// Last "_N" member, serialized as "AppUpdUser_N"; it follows the same pattern as the
		/// others.
		/// </summary>
		[SoapElement(ElementName="AppUpdUser_N")]
		[XmlElement(ElementName="AppUpdUser_N")]
		public short gxTpr_Appupduser_N
		{
			get {
				return gxTv_SdtApplication_Appupduser_N ;
			}
			set {
				gxTv_SdtApplication_Appupduser_N = value;
			}
		}

		public void gxTv_SdtApplication_Appupduser_N_SetNull()
		{
			gxTv_SdtApplication_Appupduser_N = 0;
			return  ;
		}

		public bool gxTv_SdtApplication_Appupduser_N_IsNull()
		{
			return false ;
		}

		/// <summary>
		/// Puts every field into its starting state and then sets up the transaction object. It
		/// uses context both for the current time and as the constructor argument of the
		/// transaction, so context must be assigned before this is called.
		/// </summary>
		public void initialize( )
		{
			// String fields start as empty strings and not null.
			gxTv_SdtApplication_Appguid = "";
			gxTv_SdtApplication_Appver = "";
			gxTv_SdtApplication_Appname = "";
			gxTv_SdtApplication_Appdsc = "";
			gxTv_SdtApplication_Appcomname = "";
			gxTv_SdtApplication_Appcopyright = "";
			gxTv_SdtApplication_Appcliid = "";
			gxTv_SdtApplication_Appclisecret = "";
			// Date fields start at DateTime.MinValue, which the Nullable wrappers report as null.
			gxTv_SdtApplication_Appclirevoked = (DateTime)(DateTime.MinValue);
			gxTv_SdtApplication_Appclilocalloginurl = "";
			gxTv_SdtApplication_Appclisitedomain = "";
			gxTv_SdtApplication_Appclisiteurl = "";
			gxTv_SdtApplication_Appcliimageurl = "";
			gxTv_SdtApplication_Appclienckey = "";
			gxTv_SdtApplication_Appcliuserguid = "";
			gxTv_SdtApplication_Appclidefprmguid = "";
			gxTv_SdtApplication_Appcredate = (DateTime)(DateTime.MinValue);
			gxTv_SdtApplication_Appcreuser = "";
			// The one date that does not start at MinValue: the update date takes the current time
			// from context, so a new record starts with an update date of "now" while its creation
			// date stays at MinValue.
			gxTv_SdtApplication_Appupddate =  DateTimeUtil.Now( context) ;
			gxTv_SdtApplication_Appupduser = "";
			// Mode starts empty; the transaction's own mode is set separately by SetMode at the
			// end.
			gxTv_SdtApplication_Mode = "";
			// The "_Z" copies are reset with the same defaults as their main fields. The update
			// date is the exception: its Z copy is set to MinValue and not to the current time.
			gxTv_SdtApplication_Appguid_Z = "";
			gxTv_SdtApplication_Appver_Z = "";
			gxTv_SdtApplication_Appname_Z = "";
			gxTv_SdtApplication_Appdsc_Z = "";
			gxTv_SdtApplication_Appcomname_Z = "";
			gxTv_SdtApplication_Appcopyright_Z = "";
			gxTv_SdtApplication_Appcliid_Z = "";
			gxTv_SdtApplication_Appclisecret_Z = "";
			gxTv_SdtApplication_Appclirevoked_Z = (DateTime)(DateTime.MinValue);
			gxTv_SdtApplication_Appclilocalloginurl_Z = "";
			gxTv_SdtApplication_Appclisitedomain_Z = "";
			gxTv_SdtApplication_Appclisiteurl_Z = "";
			gxTv_SdtApplication_Appcliimageurl_Z = "";
			gxTv_SdtApplication_Appclienckey_Z = "";
			gxTv_SdtApplication_Appcliuserguid_Z = "";
			gxTv_SdtApplication_Appclidefprmguid_Z = "";
			gxTv_SdtApplication_Appcredate_Z = (DateTime)(DateTime.MinValue);
			gxTv_SdtApplication_Appcreuser_Z = "";
			gxTv_SdtApplication_Appupddate_Z = (DateTime)(DateTime.MinValue);
			gxTv_SdtApplication_Appupduser_Z = "";
			// Boolean fields start false and the order starts at 0.
			gxTv_SdtApplication_Appretmnuoptwithoutprm = false;
			gxTv_SdtApplication_Appaccessreqprm = false;
			gxTv_SdtApplication_Apporder = 0;
			gxTv_SdtApplication_Appisbaseapplication = false;
			gxTv_SdtApplication_Appcliaccessuniquebyuser = false;
			gxTv_SdtApplication_Appcliautoreganomymoususer = false;
			// AppType starts at 1, not 0, so a new record already carries a non-zero type.
			gxTv_SdtApplication_Apptype = 1;
			sTagName = "";
			sDateCnv = "";
			sNumToPad = "";
			// The scratch fields for tag name, date conversion, number padding and the time-zone
			// value are cleared as well.
			datetime_STZ = (DateTime)(DateTime.MinValue);
			IGxSilentTrn obj ;
			// The transaction class is loaded by name through ClassLoader.FindInstance, with
			// context as its constructor argument, and is cast to IGxSilentTrn.
			obj = (IGxSilentTrn)(ClassLoader.FindInstance( "application", "Jalnora.Security.API.Oracle.application_bc", new Object[] {context}, constructorCallingAssembly));;
			// The transaction object is initialized before this SDT is attached, so its own setup
			// happens before it sees this object's fields.
			obj.initialize();
			// Attaches this SDT to the transaction. The 1 is passed through unchanged.
			obj.SetSDT(this, 1);
			// Stores the transaction object through setTransaction.
			setTransaction( obj) ;
			// Insert mode is set last, after the object has been initialized and attached, so a
			// fresh record starts in insert mode.
			obj.SetMode("INS");
		}

	}
}
