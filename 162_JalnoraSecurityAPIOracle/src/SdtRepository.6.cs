/*
 * Declares part of the SdtRepository class: serializable properties over Z-suffixed and N-suffixed
 * backing fields, and an initialize method that gives the fields their starting values. Each of
 * these backing fields has a property, a SetNull method that writes the type's empty value, and an
 * IsNull method that returns false. The update date also has a string twin, so DateTime.MinValue
 * goes into XML as a nil element instead of a date. After filling in the defaults, initialize
 * loads a business component by name, links it to this instance and puts it in insert mode.
 */
using System;
using System.Xml.Serialization;
using System.Web.SessionState;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Db;
using GeneXus.XML;
using GeneXus.Encryption;
namespace Jalnora.Security.API
{
	public partial class SdtRepository : GxSilentTrnSdt, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Empty subclasses of the Language, Property and Numerator types. They add no members, so
		/// they serialize and behave exactly like their base classes.
		/// </summary>
		public class gxTv_SdtRepository_Lng_SdtRepository_Language_80compatibility:SdtRepository_Language {}
		public class gxTv_SdtRepository_Prop_SdtRepository_Property_80compatibility:SdtRepository_Property {}
		public class gxTv_SdtRepository_Num_SdtRepository_Numerator_80compatibility:SdtRepository_Numerator {}
		#region Properties

		/// <summary>
		/// XML and SOAP use the same element name here, so renaming only one of the two attributes
		/// would make the two formats disagree.
		/// </summary>
		[SoapElement(ElementName="RepCreUser_Z")]
		[XmlElement(ElementName="RepCreUser_Z")]
		public string gxTpr_Repcreuser_Z
		{
			get { 
				return gxTv_SdtRepository_Repcreuser_Z; 
			}
			set { 
				 gxTv_SdtRepository_Repcreuser_Z = (string)(value);
			}
		}
		/// <summary>
		/// Clearing stores an empty string, and IsNull still returns false afterwards, so this pair
		/// cannot tell a cleared value from an empty one.
		/// </summary>
		public void gxTv_SdtRepository_Repcreuser_Z_SetNull()
		{
			 gxTv_SdtRepository_Repcreuser_Z = "";
			 return ;
		}
		public bool gxTv_SdtRepository_Repcreuser_Z_IsNull()
		{
			return false ;
		}

		/// <summary>
		/// The serializers write this property in place of the DateTime one below. The getter turns
		/// DateTime.MinValue into null, which becomes a nil element because IsNullable is true. Any
		/// other date is formatted through GxDatetimeString.
		/// </summary>
		[SoapElement(ElementName="RepUpdDate_Z" )]
		[XmlElement(ElementName="RepUpdDate_Z" , IsNullable=true )]
		public string gxTpr_Repupddate_Z_Nullable
		{
			get {
				if ( gxTv_SdtRepository_Repupddate_Z == DateTime.MinValue)
					return null;
				return new GeneXus.Utils.GxDatetimeString(gxTv_SdtRepository_Repupddate_Z).value ;
			}
			set {
				// Both null and GxDatetimeString.NullValue map back to DateTime.MinValue, so an
				// unset date comes back from a round trip as MinValue again. Other text goes
				// through DateTime.Parse, which reads with the current culture and throws
				// FormatException on text it cannot parse.
				if (((object)value==null) || (value==GxDatetimeString.NullValue))
					gxTv_SdtRepository_Repupddate_Z = DateTime.MinValue;
				else
					gxTv_SdtRepository_Repupddate_Z = DateTime.Parse(value);
			}
		}
		/// <summary>
		/// Typed access for code. It is hidden from both serializers, so the date is written once,
		/// through the string property above.
		/// </summary>
		[SoapIgnore]
		[XmlIgnore]
		public DateTime gxTpr_Repupddate_Z
		{
			get { 
				return gxTv_SdtRepository_Repupddate_Z; 
			}
			set { 
				 gxTv_SdtRepository_Repupddate_Z = (DateTime)(value);
			}
		}
		public void gxTv_SdtRepository_Repupddate_Z_SetNull()
		{
			 // MinValue is the stored empty date, the same value the string property turns into
			 // null.
			 gxTv_SdtRepository_Repupddate_Z = (DateTime)(DateTime.MinValue);
			 return ;
		}

		public bool gxTv_SdtRepository_Repupddate_Z_IsNull()
		{
			return false ;
		}

		[XmlElement(ElementName = "RepUpdUser_Z" )]
		[SoapElement(ElementName = "RepUpdUser_Z" )]
		public string gxTpr_Repupduser_Z
		{
			get {
				return gxTv_SdtRepository_Repupduser_Z ;
			}
			set {
				gxTv_SdtRepository_Repupduser_Z=(string)(value);
			}
		}

		public void gxTv_SdtRepository_Repupduser_Z_SetNull()
		{
			 gxTv_SdtRepository_Repupduser_Z = "";
			 return ;
		}
		public bool gxTv_SdtRepository_Repupduser_Z_IsNull()
		{
			return false ;
		}

		/// <summary>
		/// The N-suffixed members are shorts, and their SetNull methods reset them to 0. The
		/// setters store the value without any range check.
		/// </summary>
		[SoapElement(ElementName="RepDsc_N")]
		[XmlElement(ElementName="RepDsc_N")]
		public short gxTpr_Repdsc_N
		{
			get { 
				return gxTv_SdtRepository_Repdsc_N; 
			}
			set { 
				 gxTv_SdtRepository_Repdsc_N = (short)(value);
			}
		}
		public void gxTv_SdtRepository_Repdsc_N_SetNull()
		{
			 gxTv_SdtRepository_Repdsc_N = 0;
			 return ;
		}
		public bool gxTv_SdtRepository_Repdsc_N_IsNull()
		{
			return false ;
		}

		[XmlElement(ElementName="RepDefAutTypeName_N")]
		[SoapElement(ElementName="RepDefAutTypeName_N")]
		public short gxTpr_Repdefauttypename_N
		{
			get { 
				return gxTv_SdtRepository_Repdefauttypename_N; 
			}
			set { 
				 gxTv_SdtRepository_Repdefauttypename_N = (short)(value);
			}
		}
		public void gxTv_SdtRepository_Repdefauttypename_N_SetNull()
		{
			 gxTv_SdtRepository_Repdefauttypename_N = 0;
			 return ;
		}
		public bool gxTv_SdtRepository_Repdefauttypename_N_IsNull()
		{
			return false ;
		}

		[SoapElement(ElementName="RepUserEmailSecAdm_N")]
		[XmlElement(ElementName="RepUserEmailSecAdm_N")]
		public short gxTpr_Repuseremailsecadm_N
		{
			get { 
				return gxTv_SdtRepository_Repuseremailsecadm_N; 
			}
			set { 
				 gxTv_SdtRepository_Repuseremailsecadm_N = (short)(value);
			}
		}
		public void gxTv_SdtRepository_Repuseremailsecadm_N_SetNull()
		{
			 gxTv_SdtRepository_Repuseremailsecadm_N = 0;
			 return ;
		}
		public bool gxTv_SdtRepository_Repuseremailsecadm_N_IsNull()
		{
			return false ;
		}

		[SoapElement(ElementName="RepAnoUserGUID_N")]
		[XmlElement(ElementName="RepAnoUserGUID_N")]
		public short gxTpr_Repanouserguid_N
		{
			get { 
				return gxTv_SdtRepository_Repanouserguid_N; 
			}
			set { 
				 gxTv_SdtRepository_Repanouserguid_N = (short)(value);
			}
		}
		public void gxTv_SdtRepository_Repanouserguid_N_SetNull()
		{
			 gxTv_SdtRepository_Repanouserguid_N = 0;
			 return ;
		}
		public bool gxTv_SdtRepository_Repanouserguid_N_IsNull()
		{
			return false ;
		}

		[XmlElement(ElementName="RepAnoUserSDRoleId_N")]
		[SoapElement(ElementName="RepAnoUserSDRoleId_N")]
		public short gxTpr_Repanousersdroleid_N
		{
			get { 
				return gxTv_SdtRepository_Repanousersdroleid_N; 
			}
			set { 
				 gxTv_SdtRepository_Repanousersdroleid_N = (short)(value);
			}
		}
		public void gxTv_SdtRepository_Repanousersdroleid_N_SetNull()
		{
			 gxTv_SdtRepository_Repanousersdroleid_N = 0;
			 return ;
		}
		public bool gxTv_SdtRepository_Repanousersdroleid_N_IsNull()
		{
			return false ;
		}

		[XmlElement(ElementName="RepDefRoleId_N")]
		[SoapElement(ElementName="RepDefRoleId_N")]
		public short gxTpr_Repdefroleid_N
		{
			get { 
				return gxTv_SdtRepository_Repdefroleid_N; 
			}
			set { 
				 gxTv_SdtRepository_Repdefroleid_N = (short)(value);
			}
		}
		public void gxTv_SdtRepository_Repdefroleid_N_SetNull()
		{
			 gxTv_SdtRepository_Repdefroleid_N = 0;
			 return ;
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
				 gxTv_SdtRepository_Repdefsecpolid_N = (short)(value);
			}
		}
		public void gxTv_SdtRepository_Repdefsecpolid_N_SetNull()
		{
			 gxTv_SdtRepository_Repdefsecpolid_N = 0;
			 return ;
		}
		public bool gxTv_SdtRepository_Repdefsecpolid_N_IsNull()
		{
			return false ;
		}
		#endregion

		#region Initialization


        /// <summary>
        /// The steps run in this order: text fields are emptied or given their defaults ("name",
        /// "None", "A"), the Z-suffixed copies are cleared, booleans and numbers get their
        /// defaults, and the transaction object is created last.
        /// </summary>
        public void initialize( )
        {
			gxTv_SdtRepository_Repguid = "";
			gxTv_SdtRepository_Repver = "";
			gxTv_SdtRepository_Repupg = "";
			gxTv_SdtRepository_Repnamespace = "";
			gxTv_SdtRepository_Repname = "";
			gxTv_SdtRepository_Repdsc = "";
			gxTv_SdtRepository_Repdefauttypename = "";
			gxTv_SdtRepository_Repuseridentification = "name";
			gxTv_SdtRepository_Repgenaud = "None";
			gxTv_SdtRepository_Repgensessta = "None";
			gxTv_SdtRepository_Repuseracttype = "A";
			gxTv_SdtRepository_Repuserremmetype = "";
			gxTv_SdtRepository_Repuseremailsecadm = "";
			gxTv_SdtRepository_Repanouserguid = "";
			// The creation date starts at MinValue, while the update date is stamped with the
			// current time read through context. A fresh object therefore already carries an
			// update time but no creation time.
			gxTv_SdtRepository_Repcredate = DateTime.MinValue;
			gxTv_SdtRepository_Repcreuser = "";
			gxTv_SdtRepository_Repupddate = (DateTime)(DateTimeUtil.Now( context));
			gxTv_SdtRepository_Repupduser = "";
			gxTv_SdtRepository_Mode = "";
			gxTv_SdtRepository_Repguid_Z = "";
			gxTv_SdtRepository_Repver_Z = "";
			gxTv_SdtRepository_Repupg_Z = "";
			gxTv_SdtRepository_Repnamespace_Z = "";
			gxTv_SdtRepository_Repname_Z = "";
			gxTv_SdtRepository_Repdsc_Z = "";
			gxTv_SdtRepository_Repdefauttypename_Z = "";
			gxTv_SdtRepository_Repuseridentification_Z = "";
			gxTv_SdtRepository_Repgenaud_Z = "";
			gxTv_SdtRepository_Repgensessta_Z = "";
			gxTv_SdtRepository_Repuseracttype_Z = "";
			gxTv_SdtRepository_Repuserremmetype_Z = "";
			gxTv_SdtRepository_Repuseremailsecadm_Z = "";
			gxTv_SdtRepository_Repanouserguid_Z = "";
			gxTv_SdtRepository_Repcredate_Z = DateTime.MinValue;
			gxTv_SdtRepository_Repcreuser_Z = "";
			// Because the Z-suffixed update date starts at MinValue, gxTpr_Repupddate_Z_Nullable
			// writes it as nil until a real date is assigned.
			gxTv_SdtRepository_Repupddate_Z = DateTime.MinValue;
			gxTv_SdtRepository_Repupduser_Z = "";
			// Boolean defaults: OAuth access and the password and email requirements start true,
			// and the other requirement flags start false.
			gxTv_SdtRepository_Repallowoauthaccess = true;
			gxTv_SdtRepository_Repuseremailunique = false;
			gxTv_SdtRepository_Repkeepsesonlyoriip = false;
			// The numeric defaults are stored exactly as written; nothing in this method checks
			// them against any limit.
			gxTv_SdtRepository_Repuseracttimeout = 36;
			gxTv_SdtRepository_Repuserrecpwdkeytimeout = 120;
			gxTv_SdtRepository_Repuserchrminlog = 3;
			gxTv_SdtRepository_Repuserattloglockuser = 8;
			gxTv_SdtRepository_Repuserattloglocksession = 10;
			gxTv_SdtRepository_Repusersessioncachetimeout = 60;
			gxTv_SdtRepository_Repusertimetounblock = 30;
			gxTv_SdtRepository_Repuserreqpwd = true;
			gxTv_SdtRepository_Repuserreqemail = true;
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
			sTagName = "";
			sDateCnv = "";
			sNumToPad = "";
			datetime_STZ = (DateTime)(DateTime.MinValue);
			IGxSilentTrn obj;
			// The business component is located at run time by its type name instead of being
			// referenced directly. The current context is passed as its only constructor argument.
			obj = ClassLoader.FindInstance( "repository",  "Jalnora.Security.API.Oracle.repository_bc", new Object[] {context}, constructorCallingAssembly) as IGxSilentTrn;
			// The component is initialized, given this instance through SetSDT, registered with
			// setTransaction, and then switched to "INS". A newly initialized object therefore
			// starts out in insert mode.
			obj.initialize();
			obj.SetSDT(this, 1);
			setTransaction( obj) ;
			obj.SetMode("INS");
		}
		#endregion
	}
}
