/*
 * Filter record with nine elements: RepositoryId, RepositoryGUID, RepositoryName,
 * RepositoryDescription, SecurityPolicyId, RoleId, LoadProperties, Start and Limit. It serializes
 * to XML/SOAP through the attributed gxTpr_ properties and to JSON through ToJSON. Each setter
 * stores into its gxTv_ field and calls SetDirty with the property name. Only the three strings
 * are assigned explicitly. The ints, the long and the bool begin at the CLR defaults of 0 and
 * false, so an unset filter value cannot be told apart from an explicit 0 or false.
 */
using System;
using System.Collections;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Xml;
using System.Xml.Serialization;
using System.ServiceModel;
using System.Xml;
namespace Jalnora.Security.API
{
	[XmlRoot(ElementName="UserRepositoryFilterSDT")]
	[XmlType(TypeName="UserRepositoryFilterSDT" , Namespace="jalnora.security" )]
	[XmlSerializerFormat]
	[Serializable]
	public class SdtUserRepositoryFilterSDT : GxUserType
	{
		/// <summary>
		/// The strings are set to "" so their getters do not return null before assignment; the
		/// numbers and the bool need no assignment.
		/// </summary>
		public SdtUserRepositoryFilterSDT( )
		{
			gxTv_SdtUserRepositoryFilterSDT_Repositoryguid = "";

			gxTv_SdtUserRepositoryFilterSDT_Repositoryname = "";

			gxTv_SdtUserRepositoryFilterSDT_Repositorydescription = "";
		}

		/// <summary>
		/// The context constructor reaches the same state through initialize.
		/// </summary>
		public SdtUserRepositoryFilterSDT (IGxContext context)
		{
			this.context = context;
			initialize();
		}

		#region Json
		private static Hashtable mapper;
		/// <summary>
		/// Static, created lazily and never filled here, so every lookup returns null.
		/// </summary>
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value]; ;
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		/// <summary>
		/// Writes all nine values in field order, with no check for unset zeros or false.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("RepositoryId", gxTpr_Repositoryid, false);
			AddObjectProperty("RepositoryGUID", gxTpr_Repositoryguid, false);
			AddObjectProperty("RepositoryName", gxTpr_Repositoryname, false);
			AddObjectProperty("RepositoryDescription", gxTpr_Repositorydescription, false);
			AddObjectProperty("SecurityPolicyId", gxTpr_Securitypolicyid, false);
			AddObjectProperty("RoleId", gxTpr_Roleid, false);
			AddObjectProperty("LoadProperties", gxTpr_Loadproperties, false);
			AddObjectProperty("Start", gxTpr_Start, false);
			AddObjectProperty("Limit", gxTpr_Limit, false);
		}
		#endregion

		#region Properties

		[  SoapElement( ElementName = "RepositoryId" )]
		[XmlElement( ElementName = "RepositoryId"   )]
		public int gxTpr_Repositoryid
		{
			get {
				return gxTv_SdtUserRepositoryFilterSDT_Repositoryid; 
			}
			set {
				gxTv_SdtUserRepositoryFilterSDT_Repositoryid = value;
				SetDirty("Repositoryid");
			}
		}



		/// <summary>
		/// XmlSerializer leaves a null string element out of the XML, and the setter accepts null,
		/// so this element can vanish from output.
		/// </summary>
		[  SoapElement( ElementName = "RepositoryGUID" )]
		[XmlElement( ElementName = "RepositoryGUID"   )]
		public string gxTpr_Repositoryguid
		{
			get {
				return gxTv_SdtUserRepositoryFilterSDT_Repositoryguid; 
			}
			set {
				gxTv_SdtUserRepositoryFilterSDT_Repositoryguid = value;
				SetDirty("Repositoryguid");
			}
		}



		[  SoapElement( ElementName = "RepositoryName" )]
		[XmlElement( ElementName = "RepositoryName"   )]
		public string gxTpr_Repositoryname
		{
			get {
				return gxTv_SdtUserRepositoryFilterSDT_Repositoryname; 
			}
			set {
				gxTv_SdtUserRepositoryFilterSDT_Repositoryname = value;
				SetDirty("Repositoryname");
			}
		}



		[  SoapElement( ElementName = "RepositoryDescription" )]
		[XmlElement( ElementName = "RepositoryDescription"   )]
		public string gxTpr_Repositorydescription
		{
			get {
				return gxTv_SdtUserRepositoryFilterSDT_Repositorydescription; 
			}
			set {
				gxTv_SdtUserRepositoryFilterSDT_Repositorydescription = value;
				SetDirty("Repositorydescription");
			}
		}



		[  SoapElement( ElementName = "SecurityPolicyId" )]
		[XmlElement( ElementName = "SecurityPolicyId"   )]
		public int gxTpr_Securitypolicyid
		{
			get {
				return gxTv_SdtUserRepositoryFilterSDT_Securitypolicyid; 
			}
			set {
				gxTv_SdtUserRepositoryFilterSDT_Securitypolicyid = value;
				SetDirty("Securitypolicyid");
			}
		}



		/// <summary>
		/// RoleId is 64-bit, so ids beyond the int range fit here but not in RepositoryId or
		/// SecurityPolicyId.
		/// </summary>
		[  SoapElement( ElementName = "RoleId" )]
		[XmlElement( ElementName = "RoleId"   )]
		public long gxTpr_Roleid
		{
			get {
				return gxTv_SdtUserRepositoryFilterSDT_Roleid; 
			}
			set {
				gxTv_SdtUserRepositoryFilterSDT_Roleid = value;
				SetDirty("Roleid");
			}
		}



		/// <summary>
		/// A plain bool with no nullable form, so XML that lacks this element leaves it false.
		/// </summary>
		[  SoapElement( ElementName = "LoadProperties" )]
		[XmlElement( ElementName = "LoadProperties"   )]
		public bool gxTpr_Loadproperties
		{
			get {
				return gxTv_SdtUserRepositoryFilterSDT_Loadproperties; 
			}
			set {
				gxTv_SdtUserRepositoryFilterSDT_Loadproperties = value;
				SetDirty("Loadproperties");
			}
		}



		/// <summary>
		/// Start and Limit are plain ints with no range check in the setters, so negative values
		/// are stored as given.
		/// </summary>
		[  SoapElement( ElementName = "Start" )]
		[XmlElement( ElementName = "Start"   )]
		public int gxTpr_Start
		{
			get {
				return gxTv_SdtUserRepositoryFilterSDT_Start; 
			}
			set {
				gxTv_SdtUserRepositoryFilterSDT_Start = value;
				SetDirty("Start");
			}
		}



		[  SoapElement( ElementName = "Limit" )]
		[XmlElement( ElementName = "Limit"   )]
		public int gxTpr_Limit
		{
			get {
				return gxTv_SdtUserRepositoryFilterSDT_Limit; 
			}
			set {
				gxTv_SdtUserRepositoryFilterSDT_Limit = value;
				SetDirty("Limit");
			}
		}

		#endregion

		#region Initialization

		/// <summary>
		/// Resets only the three strings; the numeric and bool fields keep their values, which
		/// right after construction are the defaults.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtUserRepositoryFilterSDT_Repositoryguid = "";

			gxTv_SdtUserRepositoryFilterSDT_Repositoryname = "";

			gxTv_SdtUserRepositoryFilterSDT_Repositorydescription = "";

			return  ;
		}


		#endregion

		#region Declaration

		/// <summary>
		/// The numeric ids default to 0, and RoleId is a long while the other ids are int.
		/// </summary>
		protected int gxTv_SdtUserRepositoryFilterSDT_Repositoryid ;
		protected string gxTv_SdtUserRepositoryFilterSDT_Repositoryguid ;
		protected string gxTv_SdtUserRepositoryFilterSDT_Repositoryname ;
		protected string gxTv_SdtUserRepositoryFilterSDT_Repositorydescription ;
		protected int gxTv_SdtUserRepositoryFilterSDT_Securitypolicyid ;
		protected long gxTv_SdtUserRepositoryFilterSDT_Roleid ;
		protected bool gxTv_SdtUserRepositoryFilterSDT_Loadproperties ;
		protected int gxTv_SdtUserRepositoryFilterSDT_Start ;
		protected int gxTv_SdtUserRepositoryFilterSDT_Limit ;
		#endregion
	}
}
