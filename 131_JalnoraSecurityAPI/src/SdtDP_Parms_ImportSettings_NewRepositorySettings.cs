/*
 * Holds the settings for creating a new repository during an import: identity strings (Guid, Name,
 * Namespace, Description), two user-name/password pairs, three boolean switches and an
 * administrator role Guid. Each value is kept in a protected field behind a gxTpr_ property whose
 * setter also flags that member dirty, and ToJSON writes all twelve members through those
 * properties. The REST wrapper below holds no data itself. Each of its members forwards to the
 * wrapped record and trims trailing spaces from strings on the way out, and a deserialization hook
 * supplies a blank record when the serializer has not set one.
 */
using System;
using System.Xml.Serialization;
using System.Collections;
using System.Xml;
using System.Xml.XPath;
using System.Runtime.Serialization;
using System.ServiceModel;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Services;
using GeneXus.Metadata;
namespace Jalnora.Security.API{
	[XmlRootAttribute(ElementName="DP_Parms.ImportSettings.NewRepositorySettings" )]
	[XmlType(TypeName="DP_Parms.ImportSettings.NewRepositorySettings" , Namespace="" )]
	[Serializable]
	[XmlSerializerFormatAttribute]
	public class SdtDP_Parms_ImportSettings_NewRepositorySettings : GxUserType
	{
		/// <summary>
		/// One static table serves all instances; it is created on the first JsonMap call, and
		/// nothing in this class adds entries.
		/// </summary>
		private static System.Collections.Hashtable mapper;
		/// <summary>
		/// All nine strings start as "" so none reads back as null; the three bools keep their
		/// default false.
		/// </summary>
		public SdtDP_Parms_ImportSettings_NewRepositorySettings( )
		{
			/* Constructor for serialization */
			gxTv_SdtDP_Parms_ImportSettings_NewRepositorySettings_Guid = "";
			gxTv_SdtDP_Parms_ImportSettings_NewRepositorySettings_Name = "";
			gxTv_SdtDP_Parms_ImportSettings_NewRepositorySettings_Namespace = "";
			gxTv_SdtDP_Parms_ImportSettings_NewRepositorySettings_Description = "";
			gxTv_SdtDP_Parms_ImportSettings_NewRepositorySettings_Adminusername = "";
			gxTv_SdtDP_Parms_ImportSettings_NewRepositorySettings_Adminuserpass = "";
			gxTv_SdtDP_Parms_ImportSettings_NewRepositorySettings_Connectionusername = "";
			gxTv_SdtDP_Parms_ImportSettings_NewRepositorySettings_Connectionuserpass = "";

			// The three bools declared between the connection password and this Guid get no
			// assignment, so they stay false.
			gxTv_SdtDP_Parms_ImportSettings_NewRepositorySettings_Administratorroleguid = "";

		}

		/// <summary>
		/// Stores the context on the base class, then initialize sets the same nine empty strings
		/// as the parameterless constructor, so both paths start from identical values.
		/// </summary>
		public SdtDP_Parms_ImportSettings_NewRepositorySettings(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		/// <summary>
		/// Because the table is never filled here, a missing entry casts to null for every key, so
		/// no JSON name is remapped; a null key makes Hashtable throw ArgumentNullException.
		/// </summary>
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new System.Collections.Hashtable();
			}
			return (string)mapper[value]; ;
		}

		/// <summary>
		/// Delegates with includeState true; the result is the same either way, because the
		/// overload below does not read it.
		/// </summary>
		public override void ToJSON()
		{
			bool includeState = true;
			ToJSON(includeState);
			return;
		}

		/// <summary>
		/// Writes members in declaration order under the same names as the XML elements, passing
		/// false as the last argument each time; both password strings are written as stored, like
		/// every other member.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Guid", gxTpr_Guid, false);

			AddObjectProperty("Name", gxTpr_Name, false);

			AddObjectProperty("Namespace", gxTpr_Namespace, false);

			AddObjectProperty("Description", gxTpr_Description, false);

			AddObjectProperty("AdminUserName", gxTpr_Adminusername, false);

			AddObjectProperty("AdminUserPass", gxTpr_Adminuserpass, false);

			AddObjectProperty("ConnectionUserName", gxTpr_Connectionusername, false);

			AddObjectProperty("ConnectionUserPass", gxTpr_Connectionuserpass, false);

			AddObjectProperty("AllowOauthAccess", gxTpr_Allowoauthaccess, false);

			AddObjectProperty("GiveAnonymousSessions", gxTpr_Giveanonymoussessions, false);

			AddObjectProperty("CanRegisterUsers", gxTpr_Canregisterusers, false);

			AddObjectProperty("AdministratorRoleGuid", gxTpr_Administratorroleguid, false);

			return;
		}


		[  SoapElement( ElementName = "Guid" )]
		[  XmlElement( ElementName = "Guid"   )]
		public string gxTpr_Guid
		{
			get {
				return gxTv_SdtDP_Parms_ImportSettings_NewRepositorySettings_Guid; 
			}
			set {
				gxTv_SdtDP_Parms_ImportSettings_NewRepositorySettings_Guid = (string)(value);
				SetDirty("Guid");
			}
		}

		[  SoapElement( ElementName = "Name" )]
		[  XmlElement( ElementName = "Name"   )]
		public string gxTpr_Name
		{
			get {
				return gxTv_SdtDP_Parms_ImportSettings_NewRepositorySettings_Name; 
			}
			set {
				gxTv_SdtDP_Parms_ImportSettings_NewRepositorySettings_Name = (string)(value);
				SetDirty("Name");
			}
		}

		[  SoapElement( ElementName = "Namespace" )]
		[  XmlElement( ElementName = "Namespace"   )]
		public string gxTpr_Namespace
		{
			get {
				return gxTv_SdtDP_Parms_ImportSettings_NewRepositorySettings_Namespace; 
			}
			set {
				gxTv_SdtDP_Parms_ImportSettings_NewRepositorySettings_Namespace = (string)(value);
				SetDirty("Namespace");
			}
		}

		[  SoapElement( ElementName = "Description" )]
		[  XmlElement( ElementName = "Description"   )]
		public string gxTpr_Description
		{
			get {
				return gxTv_SdtDP_Parms_ImportSettings_NewRepositorySettings_Description; 
			}
			set {
				gxTv_SdtDP_Parms_ImportSettings_NewRepositorySettings_Description = (string)(value);
				SetDirty("Description");
			}
		}

		[  SoapElement( ElementName = "AdminUserName" )]
		[  XmlElement( ElementName = "AdminUserName"   )]
		public string gxTpr_Adminusername
		{
			get {
				return gxTv_SdtDP_Parms_ImportSettings_NewRepositorySettings_Adminusername; 
			}
			set {
				gxTv_SdtDP_Parms_ImportSettings_NewRepositorySettings_Adminusername = (string)(value);
				// Dirty keys are the property suffix with only its first letter capitalised. So
				// "Adminusername" and "Allowoauthaccess" differ in case from their element names
				// "AdminUserName" and "AllowOauthAccess".
				SetDirty("Adminusername");
			}
		}

		[  SoapElement( ElementName = "AdminUserPass" )]
		[  XmlElement( ElementName = "AdminUserPass"   )]
		public string gxTpr_Adminuserpass
		{
			get {
				return gxTv_SdtDP_Parms_ImportSettings_NewRepositorySettings_Adminuserpass; 
			}
			set {
				gxTv_SdtDP_Parms_ImportSettings_NewRepositorySettings_Adminuserpass = (string)(value);
				SetDirty("Adminuserpass");
			}
		}

		[  SoapElement( ElementName = "ConnectionUserName" )]
		[  XmlElement( ElementName = "ConnectionUserName"   )]
		public string gxTpr_Connectionusername
		{
			get {
				return gxTv_SdtDP_Parms_ImportSettings_NewRepositorySettings_Connectionusername; 
			}
			set {
				gxTv_SdtDP_Parms_ImportSettings_NewRepositorySettings_Connectionusername = (string)(value);
				SetDirty("Connectionusername");
			}
		}

		[  SoapElement( ElementName = "ConnectionUserPass" )]
		[  XmlElement( ElementName = "ConnectionUserPass"   )]
		public string gxTpr_Connectionuserpass
		{
			get {
				return gxTv_SdtDP_Parms_ImportSettings_NewRepositorySettings_Connectionuserpass; 
			}
			set {
				gxTv_SdtDP_Parms_ImportSettings_NewRepositorySettings_Connectionuserpass = (string)(value);
				SetDirty("Connectionuserpass");
			}
		}

		[  SoapElement( ElementName = "AllowOauthAccess" )]
		[  XmlElement( ElementName = "AllowOauthAccess"   )]
		public bool gxTpr_Allowoauthaccess
		{
			get {
				return gxTv_SdtDP_Parms_ImportSettings_NewRepositorySettings_Allowoauthaccess; 
			}
			set {
				gxTv_SdtDP_Parms_ImportSettings_NewRepositorySettings_Allowoauthaccess = (bool)(value);
				// SetDirty is called on every assignment, even when the new value equals the old
				// one.
				SetDirty("Allowoauthaccess");
			}
		}

		[  SoapElement( ElementName = "GiveAnonymousSessions" )]
		[  XmlElement( ElementName = "GiveAnonymousSessions"   )]
		public bool gxTpr_Giveanonymoussessions
		{
			get {
				return gxTv_SdtDP_Parms_ImportSettings_NewRepositorySettings_Giveanonymoussessions; 
			}
			set {
				gxTv_SdtDP_Parms_ImportSettings_NewRepositorySettings_Giveanonymoussessions = (bool)(value);
				SetDirty("Giveanonymoussessions");
			}
		}

		[  SoapElement( ElementName = "CanRegisterUsers" )]
		[  XmlElement( ElementName = "CanRegisterUsers"   )]
		public bool gxTpr_Canregisterusers
		{
			get {
				return gxTv_SdtDP_Parms_ImportSettings_NewRepositorySettings_Canregisterusers; 
			}
			set {
				gxTv_SdtDP_Parms_ImportSettings_NewRepositorySettings_Canregisterusers = (bool)(value);
				SetDirty("Canregisterusers");
			}
		}

		[  SoapElement( ElementName = "AdministratorRoleGuid" )]
		[  XmlElement( ElementName = "AdministratorRoleGuid"   )]
		public string gxTpr_Administratorroleguid
		{
			get {
				return gxTv_SdtDP_Parms_ImportSettings_NewRepositorySettings_Administratorroleguid; 
			}
			set {
				gxTv_SdtDP_Parms_ImportSettings_NewRepositorySettings_Administratorroleguid = (string)(value);
				SetDirty("Administratorroleguid");
			}
		}




		/// <summary>
		/// Resets only the nine strings to ""; the bools are left as they are, so calling this on a
		/// used record keeps any flags that are true.
		/// </summary>
		public void initialize()
		{
			gxTv_SdtDP_Parms_ImportSettings_NewRepositorySettings_Guid = "";
			gxTv_SdtDP_Parms_ImportSettings_NewRepositorySettings_Name = "";
			gxTv_SdtDP_Parms_ImportSettings_NewRepositorySettings_Namespace = "";
			gxTv_SdtDP_Parms_ImportSettings_NewRepositorySettings_Description = "";
			gxTv_SdtDP_Parms_ImportSettings_NewRepositorySettings_Adminusername = "";
			gxTv_SdtDP_Parms_ImportSettings_NewRepositorySettings_Adminuserpass = "";
			gxTv_SdtDP_Parms_ImportSettings_NewRepositorySettings_Connectionusername = "";
			gxTv_SdtDP_Parms_ImportSettings_NewRepositorySettings_Connectionuserpass = "";

			gxTv_SdtDP_Parms_ImportSettings_NewRepositorySettings_Administratorroleguid = "";


			return;
		}




		/// <summary>
		/// Because the backing fields are protected, derived types can write them directly,
		/// bypassing the setters and so marking nothing dirty.
		/// </summary>
		protected string gxTv_SdtDP_Parms_ImportSettings_NewRepositorySettings_Guid;
		protected string gxTv_SdtDP_Parms_ImportSettings_NewRepositorySettings_Name;
		protected string gxTv_SdtDP_Parms_ImportSettings_NewRepositorySettings_Namespace;
		protected string gxTv_SdtDP_Parms_ImportSettings_NewRepositorySettings_Description;
		protected string gxTv_SdtDP_Parms_ImportSettings_NewRepositorySettings_Adminusername;
		protected string gxTv_SdtDP_Parms_ImportSettings_NewRepositorySettings_Adminuserpass;
		protected string gxTv_SdtDP_Parms_ImportSettings_NewRepositorySettings_Connectionusername;
		protected string gxTv_SdtDP_Parms_ImportSettings_NewRepositorySettings_Connectionuserpass;
		protected bool gxTv_SdtDP_Parms_ImportSettings_NewRepositorySettings_Allowoauthaccess;
		protected bool gxTv_SdtDP_Parms_ImportSettings_NewRepositorySettings_Giveanonymoussessions;
		protected bool gxTv_SdtDP_Parms_ImportSettings_NewRepositorySettings_Canregisterusers;
		protected string gxTv_SdtDP_Parms_ImportSettings_NewRepositorySettings_Administratorroleguid;
	}

	#region Rest interface
	/// <summary>
	/// The contract name and empty namespace match the XML type name, so the REST and XML forms
	/// name the record alike.
	/// </summary>
	[DataContract(Name=@"DP_Parms.ImportSettings.NewRepositorySettings", Namespace="")]
	public class SdtDP_Parms_ImportSettings_NewRepositorySettings_RESTInterface : GxGenericCollectionItem<SdtDP_Parms_ImportSettings_NewRepositorySettings>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtDP_Parms_ImportSettings_NewRepositorySettings_RESTInterface() : base()
		{	
		}

		public SdtDP_Parms_ImportSettings_NewRepositorySettings_RESTInterface( SdtDP_Parms_ImportSettings_NewRepositorySettings psdt ) : base(psdt)
		{	
		}

		/// <summary>
		/// Order fixes the member sequence in DataContract output: 0 through 11, the same order
		/// ToJSON uses.
		/// </summary>
		[DataMember(Name="Guid", Order=0)]
		public  String gxTpr_Guid
		{
			get {
				// Reads trim trailing spaces but writes do not: setting "Repo  " stores it
				// untouched on the record, yet this getter returns "Repo".
				return StringUtil.RTrim( sdt.gxTpr_Guid) ; 
			}
			set { 
				 sdt.gxTpr_Guid = value;
			}
		}

		[DataMember(Name="Name", Order=1)]
		public  String gxTpr_Name
		{
			get {
				return StringUtil.RTrim( sdt.gxTpr_Name) ; 
			}
			set { 
				 sdt.gxTpr_Name = value;
			}
		}

		[DataMember(Name="Namespace", Order=2)]
		public  String gxTpr_Namespace
		{
			get {
				return StringUtil.RTrim( sdt.gxTpr_Namespace) ; 
			}
			set { 
				 sdt.gxTpr_Namespace = value;
			}
		}

		[DataMember(Name="Description", Order=3)]
		public  String gxTpr_Description
		{
			get {
				return StringUtil.RTrim( sdt.gxTpr_Description) ; 
			}
			set { 
				 sdt.gxTpr_Description = value;
			}
		}

		[DataMember(Name="AdminUserName", Order=4)]
		public  String gxTpr_Adminusername
		{
			get {
				return StringUtil.RTrim( sdt.gxTpr_Adminusername) ; 
			}
			set { 
				 sdt.gxTpr_Adminusername = value;
			}
		}

		[DataMember(Name="AdminUserPass", Order=5)]
		public  String gxTpr_Adminuserpass
		{
			get {
				// The password strings take the same path, trimmed only when read back through the
				// wrapper.
				return StringUtil.RTrim( sdt.gxTpr_Adminuserpass) ; 
			}
			set { 
				 sdt.gxTpr_Adminuserpass = value;
			}
		}

		[DataMember(Name="ConnectionUserName", Order=6)]
		public  String gxTpr_Connectionusername
		{
			get {
				return StringUtil.RTrim( sdt.gxTpr_Connectionusername) ; 
			}
			set { 
				 sdt.gxTpr_Connectionusername = value;
			}
		}

		[DataMember(Name="ConnectionUserPass", Order=7)]
		public  String gxTpr_Connectionuserpass
		{
			get {
				return StringUtil.RTrim( sdt.gxTpr_Connectionuserpass) ; 
			}
			set { 
				 sdt.gxTpr_Connectionuserpass = value;
			}
		}

		/// <summary>
		/// Bool members are forwarded without any conversion, unlike the strings, which are trimmed
		/// on read.
		/// </summary>
		[DataMember(Name="AllowOauthAccess", Order=8)]
		public  bool gxTpr_Allowoauthaccess
		{
			get {
				return sdt.gxTpr_Allowoauthaccess ; 
			}
			set { 
				 sdt.gxTpr_Allowoauthaccess = value;
			}
		}

		[DataMember(Name="GiveAnonymousSessions", Order=9)]
		public  bool gxTpr_Giveanonymoussessions
		{
			get {
				return sdt.gxTpr_Giveanonymoussessions ; 
			}
			set { 
				 sdt.gxTpr_Giveanonymoussessions = value;
			}
		}

		[DataMember(Name="CanRegisterUsers", Order=10)]
		public  bool gxTpr_Canregisterusers
		{
			get {
				return sdt.gxTpr_Canregisterusers ; 
			}
			set { 
				 sdt.gxTpr_Canregisterusers = value;
			}
		}

		[DataMember(Name="AdministratorRoleGuid", Order=11)]
		public  String gxTpr_Administratorroleguid
		{
			get {
				// RTrim removes only trailing spaces, so any leading spaces in the role Guid
				// survive the read.
				return StringUtil.RTrim( sdt.gxTpr_Administratorroleguid) ; 
			}
			set { 
				 sdt.gxTpr_Administratorroleguid = value;
			}
		}



		/// <summary>
		/// Typed view of the base Sdt value; the cast yields null while no record is set, a case
		/// that checkSdt covers during deserialization.
		/// </summary>
		public SdtDP_Parms_ImportSettings_NewRepositorySettings sdt
		{
			get { 
				return (SdtDP_Parms_ImportSettings_NewRepositorySettings)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Runs before any member is read from the stream. DataContractSerializer does not call
		/// constructors, so without this hook the first setter above would dereference null. The
		/// new record gets the parameterless defaults and no context.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtDP_Parms_ImportSettings_NewRepositorySettings() ;
			}
		}
	}
	#endregion
}
