/*
 * Exposes a set of repository settings as serializable properties and wires the object to a
 * transactional business component. Each property passes its value straight to a backing field and
 * is published under a fixed element name for both XML and SOAP serialization. Every property has
 * a SetNull method that writes the type's default value and an IsNull method that always returns
 * false. Date fields also have a string-wrapper form that maps DateTime.MinValue to an empty
 * value. initialize resets every field, loads a component by name, binds this object to it, and
 * leaves it in insert mode, in that order.
 */
using System;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Metadata;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System.Web.SessionState;
namespace GAM.API
{
	public partial class SdtRepository : GxSilentTrnSdt, IRequiresSessionState
	{
		/// <summary>
		/// Adds no members and only declares a public parameterless constructor, so an instance
		/// behaves exactly like SdtRepository_RepositoryProperties while being reachable under this
		/// nested name.
		/// </summary>
		public class gxTv_SdtRepository_Prop_SdtRepository_RepositoryProperties_80compatibility :  SdtRepository_RepositoryProperties
		{
			public gxTv_SdtRepository_Prop_SdtRepository_RepositoryProperties_80compatibility() {  }
		}
		/// <summary>
		/// Same shape as the class above, but over SdtRepository_RepositoryNumerators: it adds
		/// nothing beyond an explicit public parameterless constructor.
		/// </summary>
		public class gxTv_SdtRepository_Num_SdtRepository_RepositoryNumerators_80compatibility :  SdtRepository_RepositoryNumerators
		{
			public gxTv_SdtRepository_Num_SdtRepository_RepositoryNumerators_80compatibility() {  }
		}
		#region Properties

		/// <summary>
		/// XmlSerializer and SOAP encoding both read and write this value under the element name
		/// RepUserAttLogLockSession_Z. The accessor applies no range check, so any short, negative
		/// values included, is stored as given.
		/// </summary>
		[SoapElement(ElementName="RepUserAttLogLockSession_Z")]
		[XmlElement(ElementName="RepUserAttLogLockSession_Z")]
		public short gxTpr_Repuserattloglocksession_Z
		{
			get { 
				return gxTv_SdtRepository_Repuserattloglocksession_Z; 
			}
			set { 
				gxTv_SdtRepository_Repuserattloglocksession_Z = value;
			}
		}

		/// <summary>
		/// Writes 0, the default for a short. Afterwards the field holds the same value as a real 0
		/// that was assigned on purpose.
		/// </summary>
		public void gxTv_SdtRepository_Repuserattloglocksession_Z_SetNull()
		{
			gxTv_SdtRepository_Repuserattloglocksession_Z = 0;
			return  ;
		}

		/// <summary>
		/// Always returns false, whatever the field holds, even right after SetNull. So callers
		/// cannot use it to tell a reset value from a stored one.
		/// </summary>
		public bool gxTv_SdtRepository_Repuserattloglocksession_Z_IsNull()
		{
			return false ;
		}

		/// <summary>
		/// Boolean settings follow the same pattern: a pass-through accessor, a SetNull that writes
		/// false, and an IsNull that returns false.
		/// </summary>
		[SoapElement(ElementName="RepCanRegUser_Z")]
		[XmlElement(ElementName="RepCanRegUser_Z")]
		public bool gxTpr_Repcanreguser_Z
		{
			get { 
				return gxTv_SdtRepository_Repcanreguser_Z; 
			}
			set { 
				gxTv_SdtRepository_Repcanreguser_Z = value;
			}
		}

		/// <summary>
		/// After this call the field reads false, which is the same result as an explicit false
		/// assignment.
		/// </summary>
		public void gxTv_SdtRepository_Repcanreguser_Z_SetNull()
		{
			gxTv_SdtRepository_Repcanreguser_Z = false;
			return  ;
		}

		public bool gxTv_SdtRepository_Repcanreguser_Z_IsNull()
		{
			return false ;
		}

		[SoapElement(ElementName="RepGiveAnoSes_Z")]
		[XmlElement(ElementName="RepGiveAnoSes_Z")]
		public bool gxTpr_Repgiveanoses_Z
		{
			get { 
				return gxTv_SdtRepository_Repgiveanoses_Z; 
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
		/// The long-typed members follow the same pattern; SetNull writes 0. initialize gives the
		/// non-_Z counterpart a starting value of 1 but never assigns this field.
		/// </summary>
		[SoapElement(ElementName="RepAnoUserId_Z")]
		[XmlElement(ElementName="RepAnoUserId_Z")]
		public long gxTpr_Repanouserid_Z
		{
			get { 
				return gxTv_SdtRepository_Repanouserid_Z; 
			}
			set { 
				gxTv_SdtRepository_Repanouserid_Z = value;
			}
		}

		public void gxTv_SdtRepository_Repanouserid_Z_SetNull()
		{
			gxTv_SdtRepository_Repanouserid_Z = 0;
			return  ;
		}

		public bool gxTv_SdtRepository_Repanouserid_Z_IsNull()
		{
			return false ;
		}

		[SoapElement(ElementName="RepDefRoleId_Z")]
		[XmlElement(ElementName="RepDefRoleId_Z")]
		public long gxTpr_Repdefroleid_Z
		{
			get { 
				return gxTv_SdtRepository_Repdefroleid_Z; 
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
		/// This is the only int-typed field in the group. Its SetNull also writes 0, and no bounds
		/// are checked.
		/// </summary>
		[SoapElement(ElementName="RepDefSecPolId_Z")]
		[XmlElement(ElementName="RepDefSecPolId_Z")]
		public int gxTpr_Repdefsecpolid_Z
		{
			get { 
				return gxTv_SdtRepository_Repdefsecpolid_Z; 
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
		/// initialize sets the non-_Z counterpart of this flag to true. It leaves this field
		/// untouched, so the two can differ until something copies one into the other.
		/// </summary>
		[SoapElement(ElementName="RepUserReqPwd_Z")]
		[XmlElement(ElementName="RepUserReqPwd_Z")]
		public bool gxTpr_Repuserreqpwd_Z
		{
			get { 
				return gxTv_SdtRepository_Repuserreqpwd_Z; 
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

		[SoapElement(ElementName="RepUserReqEmail_Z")]
		[XmlElement(ElementName="RepUserReqEmail_Z")]
		public bool gxTpr_Repuserreqemail_Z
		{
			get { 
				return gxTv_SdtRepository_Repuserreqemail_Z; 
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

		[SoapElement(ElementName="RepUserReqFirstName_Z")]
		[XmlElement(ElementName="RepUserReqFirstName_Z")]
		public bool gxTpr_Repuserreqfirstname_Z
		{
			get { 
				return gxTv_SdtRepository_Repuserreqfirstname_Z; 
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

		[SoapElement(ElementName="RepUserReqLastName_Z")]
		[XmlElement(ElementName="RepUserReqLastName_Z")]
		public bool gxTpr_Repuserreqlastname_Z
		{
			get { 
				return gxTv_SdtRepository_Repuserreqlastname_Z; 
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

		[SoapElement(ElementName="RepUserReqBir_Z")]
		[XmlElement(ElementName="RepUserReqBir_Z")]
		public bool gxTpr_Repuserreqbir_Z
		{
			get { 
				return gxTv_SdtRepository_Repuserreqbir_Z; 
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

		[SoapElement(ElementName="RepUserReqGen_Z")]
		[XmlElement(ElementName="RepUserReqGen_Z")]
		public bool gxTpr_Repuserreqgen_Z
		{
			get { 
				return gxTv_SdtRepository_Repuserreqgen_Z; 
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

		[SoapElement(ElementName="RepUserReqPhone_Z")]
		[XmlElement(ElementName="RepUserReqPhone_Z")]
		public bool gxTpr_Repuserreqphone_Z
		{
			get { 
				return gxTv_SdtRepository_Repuserreqphone_Z; 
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

		[SoapElement(ElementName="RepUserReqAddress_Z")]
		[XmlElement(ElementName="RepUserReqAddress_Z")]
		public bool gxTpr_Repuserreqaddress_Z
		{
			get { 
				return gxTv_SdtRepository_Repuserreqaddress_Z; 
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

		[SoapElement(ElementName="RepUserReqCity_Z")]
		[XmlElement(ElementName="RepUserReqCity_Z")]
		public bool gxTpr_Repuserreqcity_Z
		{
			get { 
				return gxTv_SdtRepository_Repuserreqcity_Z; 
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

		[SoapElement(ElementName="RepUserReqState_Z")]
		[XmlElement(ElementName="RepUserReqState_Z")]
		public bool gxTpr_Repuserreqstate_Z
		{
			get { 
				return gxTv_SdtRepository_Repuserreqstate_Z; 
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

		[SoapElement(ElementName="RepUserReqCountry_Z")]
		[XmlElement(ElementName="RepUserReqCountry_Z")]
		public bool gxTpr_Repuserreqcountry_Z
		{
			get { 
				return gxTv_SdtRepository_Repuserreqcountry_Z; 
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

		[SoapElement(ElementName="RepUserReqPostCode_Z")]
		[XmlElement(ElementName="RepUserReqPostCode_Z")]
		public bool gxTpr_Repuserreqpostcode_Z
		{
			get { 
				return gxTv_SdtRepository_Repuserreqpostcode_Z; 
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
		  
		[SoapElement(ElementName="RepUserReqLng_Z")]
		[XmlElement(ElementName="RepUserReqLng_Z")]
		public bool gxTpr_Repuserreqlng_Z
		{
			get { 
				return gxTv_SdtRepository_Repuserreqlng_Z; 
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

		[SoapElement(ElementName="RepUserReqTimeZone_Z")]
		[XmlElement(ElementName="RepUserReqTimeZone_Z")]
		public bool gxTpr_Repuserreqtimezone_Z
		{
			get { 
				return gxTv_SdtRepository_Repuserreqtimezone_Z; 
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

		[SoapElement(ElementName="RepUserReqPhoto_Z")]
		[XmlElement(ElementName="RepUserReqPhoto_Z")]
		public bool gxTpr_Repuserreqphoto_Z
		{
			get { 
				return gxTv_SdtRepository_Repuserreqphoto_Z; 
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
		/// The setter stores whatever reference it receives, null included. SetNull and initialize
		/// both write an empty string instead, so a null here comes only from a direct assignment.
		/// </summary>
		[SoapElement(ElementName="RepDsc_Z")]
		[XmlElement(ElementName="RepDsc_Z")]
		public string gxTpr_Repdsc_Z
		{
			get { 
				return gxTv_SdtRepository_Repdsc_Z; 
			}
			set { 
				gxTv_SdtRepository_Repdsc_Z = value;
			}
		}

		/// <summary>
		/// Writes an empty string rather than null. The field then matches an explicitly assigned
		/// empty description and cannot be told apart from it.
		/// </summary>
		public void gxTv_SdtRepository_Repdsc_Z_SetNull()
		{
			gxTv_SdtRepository_Repdsc_Z = "";
			return  ;
		}

		public bool gxTv_SdtRepository_Repdsc_Z_IsNull()
		{
			return false ;
		}

		[SoapElement(ElementName="RepDscLocalized_Z")]
		[XmlElement(ElementName="RepDscLocalized_Z")]
		public string gxTpr_Repdsclocalized_Z
		{
			get { 
				return gxTv_SdtRepository_Repdsclocalized_Z; 
			}
			set { 
				gxTv_SdtRepository_Repdsclocalized_Z = value;
			}
		}

		public void gxTv_SdtRepository_Repdsclocalized_Z_SetNull()
		{
			gxTv_SdtRepository_Repdsclocalized_Z = "";
			return  ;
		}

		public bool gxTv_SdtRepository_Repdsclocalized_Z_IsNull()
		{
			return false ;
		}

		/// <summary>
		/// This is the serialized form of the creation-date field. It converts between the stored
		/// DateTime and a GxDatetimeString, so an unset date can travel as an empty element instead
		/// of a year-1 timestamp.
		/// </summary>
		[SoapElement(ElementName="RepCreDate_Z")]
		[XmlElement(ElementName="RepCreDate_Z")]
		public GeneXus.Utils.GxDatetimeString gxTpr_Repcredate_Z_Nullable
		{
			get {
				// DateTime.MinValue is treated as "no date": the getter returns a GxDatetimeString
				// built with no argument. Any other value is wrapped as is.
				if ( gxTv_SdtRepository_Repcredate_Z == DateTime.MinValue)
					return new GeneXus.Utils.GxDatetimeString();
				return new GeneXus.Utils.GxDatetimeString(gxTv_SdtRepository_Repcredate_Z) ;
			}
			set {
				// Three inputs all store DateTime.MinValue: a null wrapper, a wrapper whose text
				// equals GxDatetimeString.NullValue, and one reporting IsNull. Any other text goes
				// through DateTime.Parse, which uses the current culture and throws
				// FormatException when the text cannot be read as a date.
				if (value == null || value.value == GeneXus.Utils.GxDatetimeString.NullValue || value.IsNull())
					gxTv_SdtRepository_Repcredate_Z =  DateTime.MinValue;
				else
					gxTv_SdtRepository_Repcredate_Z = DateTime.Parse( value.value);
			}
		}

		/// <summary>
		/// This raw DateTime form is hidden from both serializers, so the date is emitted only
		/// once, through the wrapper property above. Code can still use this accessor directly with
		/// no conversion.
		/// </summary>
		[SoapIgnore]
		[XmlIgnore]
		public DateTime gxTpr_Repcredate_Z
		{
			get { 
				return gxTv_SdtRepository_Repcredate_Z; 
			}
			set { 
				gxTv_SdtRepository_Repcredate_Z = value;
			}
		}

		/// <summary>
		/// Writes DateTime.MinValue. The wrapper property then serializes the field as an empty
		/// date.
		/// </summary>
		public void gxTv_SdtRepository_Repcredate_Z_SetNull()
		{
			gxTv_SdtRepository_Repcredate_Z = DateTime.MinValue;
			return  ;
		}

		public bool gxTv_SdtRepository_Repcredate_Z_IsNull()
		{
			return false ;
		}

		[SoapElement(ElementName="RepCreUser_Z")]
		[XmlElement(ElementName="RepCreUser_Z")]
		public string gxTpr_Repcreuser_Z
		{
			get { 
				return gxTv_SdtRepository_Repcreuser_Z; 
			}
			set { 
				gxTv_SdtRepository_Repcreuser_Z = value;
			}
		}

		public void gxTv_SdtRepository_Repcreuser_Z_SetNull()
		{
			gxTv_SdtRepository_Repcreuser_Z = "";
			return  ;
		}

		public bool gxTv_SdtRepository_Repcreuser_Z_IsNull()
		{
			return false ;
		}

		/// <summary>
		/// This is the update-date counterpart of the creation-date wrapper and has the same rules.
		/// MinValue maps to an empty GxDatetimeString; NullValue, null, or IsNull input stores
		/// MinValue; other text is parsed with DateTime.Parse.
		/// </summary>
		[SoapElement(ElementName="RepUpdDate_Z")]
		[XmlElement(ElementName="RepUpdDate_Z")]
		public GeneXus.Utils.GxDatetimeString gxTpr_Repupddate_Z_Nullable
		{
			get {
				if ( gxTv_SdtRepository_Repupddate_Z == DateTime.MinValue)
					return new GeneXus.Utils.GxDatetimeString();
				return new GeneXus.Utils.GxDatetimeString(gxTv_SdtRepository_Repupddate_Z) ;
			}
			set {
				if (value == null || value.value == GeneXus.Utils.GxDatetimeString.NullValue || value.IsNull())
					gxTv_SdtRepository_Repupddate_Z =  DateTime.MinValue;
				else
					gxTv_SdtRepository_Repupddate_Z = DateTime.Parse( value.value);
			}
		}

		/// <summary>
		/// Hidden from serialization for the same reason as the creation-date DateTime accessor:
		/// only the wrapper form is written out.
		/// </summary>
		[SoapIgnore]
		[XmlIgnore]
		public DateTime gxTpr_Repupddate_Z
		{
			get { 
				return gxTv_SdtRepository_Repupddate_Z; 
			}
			set { 
				gxTv_SdtRepository_Repupddate_Z = value;
			}
		}

		public void gxTv_SdtRepository_Repupddate_Z_SetNull()
		{
			gxTv_SdtRepository_Repupddate_Z = DateTime.MinValue;
			return  ;
		}

		public bool gxTv_SdtRepository_Repupddate_Z_IsNull()
		{
			return false ;
		}

		[SoapElement(ElementName="RepUpdUser_Z")]
		[XmlElement(ElementName="RepUpdUser_Z")]
		public string gxTpr_Repupduser_Z
		{
			get { 
				return gxTv_SdtRepository_Repupduser_Z; 
			}
			set { 
				gxTv_SdtRepository_Repupduser_Z = value;
			}
		}

		public void gxTv_SdtRepository_Repupduser_Z_SetNull()
		{
			gxTv_SdtRepository_Repupduser_Z = "";
			return  ;
		}

		public bool gxTv_SdtRepository_Repupduser_Z_IsNull()
		{
			return false ;
		}

		/// <summary>
		/// The _N members are plain short fields with pass-through accessors. Their SetNull writes
		/// 0, and nothing in these accessors limits the stored value to any range.
		/// </summary>
		[SoapElement(ElementName="RepDefAutTypeName_N")]
		[XmlElement(ElementName="RepDefAutTypeName_N")]
		public short gxTpr_Repdefauttypename_N
		{
			get { 
				return gxTv_SdtRepository_Repdefauttypename_N; 
			}
			set { 
				gxTv_SdtRepository_Repdefauttypename_N = value;
			}
		}

		public void gxTv_SdtRepository_Repdefauttypename_N_SetNull()
		{
			gxTv_SdtRepository_Repdefauttypename_N = 0;
			return  ;
		}

		public bool gxTv_SdtRepository_Repdefauttypename_N_IsNull()
		{
			return false ;
		}

		/// <summary>
		/// Same short pattern as the other _N members. initialize assigns none of the _N fields, so
		/// they keep whatever value they held before the call.
		/// </summary>
		[SoapElement(ElementName="RepAnoUserId_N")]
		[XmlElement(ElementName="RepAnoUserId_N")]
		public short gxTpr_Repanouserid_N
		{
			get { 
				return gxTv_SdtRepository_Repanouserid_N; 
			}
			set { 
				gxTv_SdtRepository_Repanouserid_N = value;
			}
		}

		public void gxTv_SdtRepository_Repanouserid_N_SetNull()
		{
			gxTv_SdtRepository_Repanouserid_N = 0;
			return  ;
		}

		public bool gxTv_SdtRepository_Repanouserid_N_IsNull()
		{
			return false ;
		}

		[SoapElement(ElementName="RepDefRoleId_N")]
		[XmlElement(ElementName="RepDefRoleId_N")]
		public short gxTpr_Repdefroleid_N
		{
			get { 
				return gxTv_SdtRepository_Repdefroleid_N; 
			}
			set { 
				gxTv_SdtRepository_Repdefroleid_N = value;
			}
		}

		public void gxTv_SdtRepository_Repdefroleid_N_SetNull()
		{
			gxTv_SdtRepository_Repdefroleid_N = 0;
			return  ;
		}

		public bool gxTv_SdtRepository_Repdefroleid_N_IsNull()
		{
			return false ;
		}

		[SoapElement(ElementName="RepDefSecPolId_N")]
		[XmlElement(ElementName="RepDefSecPolId_N")]
		public short gxTpr_Repdefsecpolid_N
		{
			get { 
				return gxTv_SdtRepository_Repdefsecpolid_N; 
			}
			set { 
				gxTv_SdtRepository_Repdefsecpolid_N = value;
			}
		}

		public void gxTv_SdtRepository_Repdefsecpolid_N_SetNull()
		{
			gxTv_SdtRepository_Repdefsecpolid_N = 0;
			return  ;
		}

		public bool gxTv_SdtRepository_Repdefsecpolid_N_IsNull()
		{
			return false ;
		}

		/// <summary>
		/// Here a date has a short _N companion, while the matching _Z value lives in a DateTime
		/// field. The two are stored separately and nothing in these accessors keeps them in step.
		/// </summary>
		[SoapElement(ElementName="RepCreDate_N")]
		[XmlElement(ElementName="RepCreDate_N")]
		public short gxTpr_Repcredate_N
		{
			get { 
				return gxTv_SdtRepository_Repcredate_N; 
			}
			set { 
				gxTv_SdtRepository_Repcredate_N = value;
			}
		}

		public void gxTv_SdtRepository_Repcredate_N_SetNull()
		{
			gxTv_SdtRepository_Repcredate_N = 0;
			return  ;
		}

		public bool gxTv_SdtRepository_Repcredate_N_IsNull()
		{
			return false ;
		}

		[SoapElement(ElementName="RepCreUser_N")]
		[XmlElement(ElementName="RepCreUser_N")]
		public short gxTpr_Repcreuser_N
		{
			get { 
				return gxTv_SdtRepository_Repcreuser_N; 
			}
			set { 
				gxTv_SdtRepository_Repcreuser_N = value;
			}
		}

		public void gxTv_SdtRepository_Repcreuser_N_SetNull()
		{
			gxTv_SdtRepository_Repcreuser_N = 0;
			return  ;
		}

		public bool gxTv_SdtRepository_Repcreuser_N_IsNull()
		{
			return false ;
		}

		[SoapElement(ElementName="RepUpdDate_N")]
		[XmlElement(ElementName="RepUpdDate_N")]
		public short gxTpr_Repupddate_N
		{
			get { 
				return gxTv_SdtRepository_Repupddate_N; 
			}
			set { 
				gxTv_SdtRepository_Repupddate_N = value;
			}
		}

		public void gxTv_SdtRepository_Repupddate_N_SetNull()
		{
			gxTv_SdtRepository_Repupddate_N = 0;
			return  ;
		}

		public bool gxTv_SdtRepository_Repupddate_N_IsNull()
		{
			return false ;
		}

		[SoapElement(ElementName="RepUpdUser_N")]
		[XmlElement(ElementName="RepUpdUser_N")]
		public short gxTpr_Repupduser_N
		{
			get { 
				return gxTv_SdtRepository_Repupduser_N; 
			}
			set { 
				gxTv_SdtRepository_Repupduser_N = value;
			}
		}

		public void gxTv_SdtRepository_Repupduser_N_SetNull()
		{
			gxTv_SdtRepository_Repupduser_N = 0;
			return  ;
		}

		public bool gxTv_SdtRepository_Repupduser_N_IsNull()
		{
			return false ;
		}

		#endregion

		/// <summary>
		/// Resets the string, boolean, and date fields and then attaches the business component.
		/// Callers should run it before using the transaction, because setTransaction and insert
		/// mode are set up only here.
		/// </summary>
		public void initialize( )
		{
			// Strings are reset to empty rather than null, so string operations on these fields do
			// not meet null after initialization.
			gxTv_SdtRepository_Repguid = "";
			gxTv_SdtRepository_Repver = "";
			gxTv_SdtRepository_Repupg = "";
			gxTv_SdtRepository_Repnamespace = "";
			gxTv_SdtRepository_Repdefauttypename = "";
			gxTv_SdtRepository_Repgenaud = "";
			gxTv_SdtRepository_Repgensessta = "";
			gxTv_SdtRepository_Repuseracttype = "";
			gxTv_SdtRepository_Repuserremmetype = "";
			// This and the next line are the only non-default starting values: the anonymous-user
			// id starts at 1 and the password-required flag starts true. Every other boolean here
			// starts false.
			gxTv_SdtRepository_Repanouserid = 1;
			gxTv_SdtRepository_Repuserreqpwd = true;
			gxTv_SdtRepository_Repuserreqemail = false;
			gxTv_SdtRepository_Repuserreqfirstname = false;
			gxTv_SdtRepository_Repuserreqlastname = false;
			gxTv_SdtRepository_Repuserreqbir = false;
			gxTv_SdtRepository_Repuserreqgen = false;
			gxTv_SdtRepository_Repuserreqphone = false;
			gxTv_SdtRepository_Repuserreqaddress = false;
			gxTv_SdtRepository_Repuserreqcity = false;
			gxTv_SdtRepository_Repuserreqstate = false;
			gxTv_SdtRepository_Repuserreqcountry = false;
			gxTv_SdtRepository_Repuserreqpostcode = false;
			gxTv_SdtRepository_Repuserreqlng = false;
			gxTv_SdtRepository_Repuserreqtimezone = false;
			gxTv_SdtRepository_Repuserreqphoto = false;
			gxTv_SdtRepository_Repdsc = "";
			gxTv_SdtRepository_Repdsclocalized = "";
			// Dates start at DateTime.MinValue, which the wrapper properties serialize as empty.
			gxTv_SdtRepository_Repcredate = DateTime.MinValue;
			gxTv_SdtRepository_Repcreuser = "";
			gxTv_SdtRepository_Repupddate = DateTime.MinValue;
			gxTv_SdtRepository_Repupduser = "";
			// The mode string is cleared here. The component's own mode is set separately at the
			// end of this method.
			gxTv_SdtRepository_Mode = "";
			gxTv_SdtRepository_Repguid_Z = "";
			gxTv_SdtRepository_Repver_Z = "";
			gxTv_SdtRepository_Repupg_Z = "";
			gxTv_SdtRepository_Repnamespace_Z = "";
			gxTv_SdtRepository_Repdefauttypename_Z = "";
			gxTv_SdtRepository_Repgenaud_Z = "";
			gxTv_SdtRepository_Repgensessta_Z = "";
			gxTv_SdtRepository_Repuseracttype_Z = "";
			gxTv_SdtRepository_Repuserremmetype_Z = "";
			gxTv_SdtRepository_Repdsc_Z = "";
			gxTv_SdtRepository_Repdsclocalized_Z = "";
			// The _Z dates are reset to MinValue as well, so their wrapper forms also serialize
			// empty after initialization.
			gxTv_SdtRepository_Repcredate_Z = DateTime.MinValue;
			gxTv_SdtRepository_Repcreuser_Z = "";
			gxTv_SdtRepository_Repupddate_Z = DateTime.MinValue;
			gxTv_SdtRepository_Repupduser_Z = "";
			// The tag name and the conversion and padding buffers on the next lines start empty so
			// later serialization code finds no leftover text.
			sTagName = "";

			sDateCnv = "";
			sNumToPad = "";

			// This time-zone scratch value starts at MinValue, like the date fields.
			datetime_STZ = DateTime.MinValue;

			// The short name and the fully qualified type name are both passed to
			// ClassLoader.FindInstance to locate the component class.
			string sDSName = "repository";
			string sDSRealName = "GAM.API.repository_bc";
			object[] constctorParms;

			// The current context is the only constructor argument, so the component is created
			// against the same context as this object.
			constctorParms = new object[ ]{context};

			IGxSilentTrn obj;
			// The result is cast straight to IGxSilentTrn. If the located type does not implement
			// that interface, the cast throws InvalidCastException.
			obj = (IGxSilentTrn)ClassLoader.FindInstance( sDSName, sDSRealName, constctorParms, constructorCallingAssembly);

			// The component is initialized first, so it is ready before this object is bound to it
			// on the next line.
			obj.initialize();
			// Binds this object to the component together with the literal 1, so the component and
			// this object work on the same field values.
			obj.SetSDT(this, 1);
			// Registers the component as this object's transaction; the GxSilentTrnSdt base uses
			// it for later operations.
			setTransaction( obj) ;
			// Puts the component in insert mode, so a fresh object starts ready to create a new
			// record unless the mode is changed afterwards.
			obj.SetMode("INS");
		}
	}

}
