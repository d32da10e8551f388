/*
 * Holds ten strings whose snake_case names follow the fields of a Google Cloud service-account key
 * JSON, as a GeneXus user type serialized to XML, SOAP and JSON under those same names. Every
 * field starts as an empty string, each setter calls SetDirty with the field name, and ToJSON
 * always writes all ten. SdtServiceAccount_RESTInterface wraps an instance and forwards each data
 * member to it in a fixed order, so the REST view and the wrapped object share the same values.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Web.Services.Protocols;
using System.Xml;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Encryption;
namespace GeneXus.Programs.chatbot.dialogflow
{
	/// <summary>
	/// The XML root and type are named "Chatbot" in namespace "ChatbotsGenerator" rather than after
	/// the class, so XML written or read for this type uses that element name.
	/// </summary>
	[XmlRoot(ElementName="Chatbot")]
	[XmlType(TypeName="Chatbot" , Namespace="ChatbotsGenerator" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtServiceAccount : GxUserType
	{
		/// <summary>
		/// Sets every field to "" so that values missing from the input read back as empty strings,
		/// not null.
		/// </summary>
		public SdtServiceAccount( )
		{
			/* Constructor for serialization */
			gxTv_SdtServiceAccount_Type = "";

			gxTv_SdtServiceAccount_Project_id = "";

			gxTv_SdtServiceAccount_Private_key_id = "";

			gxTv_SdtServiceAccount_Private_key = "";

			gxTv_SdtServiceAccount_Client_email = "";

			gxTv_SdtServiceAccount_Client_id = "";

			gxTv_SdtServiceAccount_Auth_uri = "";

			gxTv_SdtServiceAccount_Token_uri = "";

			gxTv_SdtServiceAccount_Auth_provider_x509_cert_url = "";

			gxTv_SdtServiceAccount_Client_x509_cert_url = "";

		}

		/// <summary>
		/// Keeps the context for the base type and then starts from the same ten empty strings
		/// through initialize.
		/// </summary>
		public SdtServiceAccount(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		#region Json
		/// <summary>
		/// Shared by all instances and built on the first JsonMap call. This class adds no entries,
		/// and a Hashtable yields null for a missing key, so every lookup returns null.
		/// </summary>
		private static Hashtable mapper;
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

		public override void ToJSON(bool includeState)
		{
			// The JSON keys equal the XML and data-member names, so one document shape serves
			// every path. Empty fields are still written, as "" values.
			AddObjectProperty("type", gxTpr_Type, false);

			AddObjectProperty("project_id", gxTpr_Project_id, false);

			AddObjectProperty("private_key_id", gxTpr_Private_key_id, false);

			AddObjectProperty("private_key", gxTpr_Private_key, false);

			AddObjectProperty("client_email", gxTpr_Client_email, false);

			AddObjectProperty("client_id", gxTpr_Client_id, false);

			AddObjectProperty("auth_uri", gxTpr_Auth_uri, false);

			AddObjectProperty("token_uri", gxTpr_Token_uri, false);

			AddObjectProperty("auth_provider_x509_cert_url", gxTpr_Auth_provider_x509_cert_url, false);

			AddObjectProperty("client_x509_cert_url", gxTpr_Client_x509_cert_url, false);

		}
		#endregion
		#region Properties

		[SoapElement(ElementName="type")]
		[XmlElement(ElementName="type")]
		public string gxTpr_Type
		{
			get {
				return gxTv_SdtServiceAccount_Type; 
			}

			set {
				gxTv_SdtServiceAccount_Type = value;
				// Each setter stores the value first and then calls SetDirty with the field name.
				// The getters only read and never mark.
				SetDirty("Type");
			}

		}

		[SoapElement(ElementName="project_id")]
		[XmlElement(ElementName="project_id")]
		public string gxTpr_Project_id
		{
			get {
				return gxTv_SdtServiceAccount_Project_id; 
			}

			set {
				gxTv_SdtServiceAccount_Project_id = value;
				SetDirty("Project_id");
			}

		}

		[SoapElement(ElementName="private_key_id")]
		[XmlElement(ElementName="private_key_id")]
		public string gxTpr_Private_key_id
		{
			get {
				return gxTv_SdtServiceAccount_Private_key_id; 
			}

			set {
				gxTv_SdtServiceAccount_Private_key_id = value;
				SetDirty("Private_key_id");
			}

		}

		[SoapElement(ElementName="private_key")]
		[XmlElement(ElementName="private_key")]
		public string gxTpr_Private_key
		{
			get {
				return gxTv_SdtServiceAccount_Private_key; 
			}

			set {
				gxTv_SdtServiceAccount_Private_key = value;
				SetDirty("Private_key");
			}

		}

		[SoapElement(ElementName="client_email")]
		[XmlElement(ElementName="client_email")]
		public string gxTpr_Client_email
		{
			get {
				return gxTv_SdtServiceAccount_Client_email; 
			}

			set {
				gxTv_SdtServiceAccount_Client_email = value;
				SetDirty("Client_email");
			}

		}

		[SoapElement(ElementName="client_id")]
		[XmlElement(ElementName="client_id")]
		public string gxTpr_Client_id
		{
			get {
				return gxTv_SdtServiceAccount_Client_id; 
			}

			set {
				gxTv_SdtServiceAccount_Client_id = value;
				SetDirty("Client_id");
			}

		}

		[SoapElement(ElementName="auth_uri")]
		[XmlElement(ElementName="auth_uri")]
		public string gxTpr_Auth_uri
		{
			get {
				return gxTv_SdtServiceAccount_Auth_uri; 
			}

			set {
				gxTv_SdtServiceAccount_Auth_uri = value;
				SetDirty("Auth_uri");
			}

		}

		[SoapElement(ElementName="token_uri")]
		[XmlElement(ElementName="token_uri")]
		public string gxTpr_Token_uri
		{
			get {
				return gxTv_SdtServiceAccount_Token_uri; 
			}

			set {
				gxTv_SdtServiceAccount_Token_uri = value;
				SetDirty("Token_uri");
			}

		}

		[SoapElement(ElementName="auth_provider_x509_cert_url")]
		[XmlElement(ElementName="auth_provider_x509_cert_url")]
		public string gxTpr_Auth_provider_x509_cert_url
		{
			get {
				return gxTv_SdtServiceAccount_Auth_provider_x509_cert_url; 
			}

			set {
				gxTv_SdtServiceAccount_Auth_provider_x509_cert_url = value;
				SetDirty("Auth_provider_x509_cert_url");
			}

		}

		[SoapElement(ElementName="client_x509_cert_url")]
		[XmlElement(ElementName="client_x509_cert_url")]
		public string gxTpr_Client_x509_cert_url
		{
			get {
				return gxTv_SdtServiceAccount_Client_x509_cert_url; 
			}

			set {
				gxTv_SdtServiceAccount_Client_x509_cert_url = value;
				SetDirty("Client_x509_cert_url");
			}

		}


		#endregion

		/// <summary>
		/// Returns true regardless of content, so a container that checks it before writing always
		/// includes this object, even when it holds only empty strings.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}




		#region Initialization

		/// <summary>
		/// Sets the same ten empty strings as the parameterless constructor. A new field has to be
		/// reset in both places to keep the two creation paths alike.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtServiceAccount_Type = "";
			gxTv_SdtServiceAccount_Project_id = "";
			gxTv_SdtServiceAccount_Private_key_id = "";
			gxTv_SdtServiceAccount_Private_key = "";
			gxTv_SdtServiceAccount_Client_email = "";
			gxTv_SdtServiceAccount_Client_id = "";
			gxTv_SdtServiceAccount_Auth_uri = "";
			gxTv_SdtServiceAccount_Token_uri = "";
			gxTv_SdtServiceAccount_Auth_provider_x509_cert_url = "";
			gxTv_SdtServiceAccount_Client_x509_cert_url = "";
			return  ;
		}



		#endregion

		#region Declaration

		protected string gxTv_SdtServiceAccount_Type;
		protected string gxTv_SdtServiceAccount_Project_id;
		protected string gxTv_SdtServiceAccount_Private_key_id;
		protected string gxTv_SdtServiceAccount_Private_key;
		protected string gxTv_SdtServiceAccount_Client_email;
		protected string gxTv_SdtServiceAccount_Client_id;
		protected string gxTv_SdtServiceAccount_Auth_uri;
		protected string gxTv_SdtServiceAccount_Token_uri;
		protected string gxTv_SdtServiceAccount_Auth_provider_x509_cert_url;
		protected string gxTv_SdtServiceAccount_Client_x509_cert_url;



		/// <summary>
		/// Static: one GXTypeInfo is shared by every SdtServiceAccount, and assigning TypeInfo on
		/// any instance replaces it for all. It is kept out of XML and SOAP output.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		static GXTypeInfo _typeProps;
		protected override GXTypeInfo TypeInfo
		{
			get{ return _typeProps; }
			set{ _typeProps = value; }
		}
		#endregion

	}
	#region Rest interface
	/// <summary>
	/// The data contract reuses the name "Chatbot" in namespace "ChatbotsGenerator", matching the
	/// XML type name above.
	/// </summary>
	[GxJsonSerialization("default")]
	[DataContract(Name = @"Chatbot", Namespace = "ChatbotsGenerator")]
	public class SdtServiceAccount_RESTInterface : GxGenericCollectionItem<SdtServiceAccount>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtServiceAccount_RESTInterface( ) : base()
		{	
		}

		public SdtServiceAccount_RESTInterface( SdtServiceAccount psdt ) : base(psdt)
		{	
		}

		#region Rest Properties
		/// <summary>
		/// Order runs from 0 to 9 in the same sequence that ToJSON writes its keys, so both JSON
		/// paths list the fields alike. EmitDefaultValue keeps its default, so null strings are
		/// still emitted.
		/// </summary>
		[DataMember(Name="type", Order = 0)]
		public  string gxTpr_Type
		{
			get { 
				return sdt.gxTpr_Type;

			}
			set { 
				sdt.gxTpr_Type = value;
			}
		}

		[DataMember(Name="project_id", Order = 1)]
		public  string gxTpr_Project_id
		{
			get { 
				return sdt.gxTpr_Project_id;

			}
			set { 
				sdt.gxTpr_Project_id = value;
			}
		}

		[DataMember(Name="private_key_id", Order = 2)]
		public  string gxTpr_Private_key_id
		{
			get { 
				return sdt.gxTpr_Private_key_id;

			}
			set { 
				sdt.gxTpr_Private_key_id = value;
			}
		}

		[DataMember(Name="private_key", Order = 3)]
		public  string gxTpr_Private_key
		{
			get { 
				return sdt.gxTpr_Private_key;

			}
			set { 
				sdt.gxTpr_Private_key = value;
			}
		}

		[DataMember(Name="client_email", Order = 4)]
		public  string gxTpr_Client_email
		{
			get { 
				return sdt.gxTpr_Client_email;

			}
			set { 
				sdt.gxTpr_Client_email = value;
			}
		}

		[DataMember(Name="client_id", Order = 5)]
		public  string gxTpr_Client_id
		{
			get { 
				return sdt.gxTpr_Client_id;

			}
			set { 
				sdt.gxTpr_Client_id = value;
			}
		}

		[DataMember(Name="auth_uri", Order = 6)]
		public  string gxTpr_Auth_uri
		{
			get { 
				return sdt.gxTpr_Auth_uri;

			}
			set { 
				sdt.gxTpr_Auth_uri = value;
			}
		}

		[DataMember(Name="token_uri", Order = 7)]
		public  string gxTpr_Token_uri
		{
			get { 
				return sdt.gxTpr_Token_uri;

			}
			set { 
				sdt.gxTpr_Token_uri = value;
			}
		}

		[DataMember(Name="auth_provider_x509_cert_url", Order = 8)]
		public  string gxTpr_Auth_provider_x509_cert_url
		{
			get { 
				return sdt.gxTpr_Auth_provider_x509_cert_url;

			}
			set { 
				sdt.gxTpr_Auth_provider_x509_cert_url = value;
			}
		}

		[DataMember(Name="client_x509_cert_url", Order = 9)]
		public  string gxTpr_Client_x509_cert_url
		{
			get { 
				return sdt.gxTpr_Client_x509_cert_url;

			}
			set { 
				sdt.gxTpr_Client_x509_cert_url = value;
			}
		}

		#endregion
		/// <summary>
		/// Casts the base Sdt to this type, and the setter stores into that same base property. The
		/// forwarding properties above read it on every access.
		/// </summary>
		public SdtServiceAccount sdt
		{
			get { 
				return (SdtServiceAccount)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Data-contract deserialization does not call constructors, so this creates the wrapped
		/// object before the member setters forward to it. Its fields start as "" and its context
		/// is null.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtServiceAccount() ;
			}
		}
	}
	#endregion
}
