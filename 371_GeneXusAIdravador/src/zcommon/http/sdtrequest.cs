/*
 * Carries one outgoing request as a GeneXus user type, with a data-contract wrapper for REST. The
 * request has Api, Catalog, Provider, Body, Parameters, Headers, Forms and LocalFiles strings,
 * plus optional Proxy and Credentials objects. JSON always contains every string, while Proxy and
 * Credentials appear only when their references are non-null. Both nested objects are built on the
 * first read of their properties and marked dirty only at that moment. As a result, reading
 * gxTpr_Proxy just to inspect it already makes a Proxy present in all later output. SetNull
 * removes one again.
 */
using System;
using System.Collections;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Web.Services;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Resources;
using GeneXus.Web.Security;
namespace GeneXus.AI.dravador.zcommon.http
{
	[XmlRoot(ElementName = "Request")]
	[XmlType(TypeName = "Request" , Namespace = "DravaDor" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtRequest : GxUserType
	{
		/// <summary>
		/// Unlike SdtProxy, this sets the same state as initialize, including both null flags, only
		/// without a context.
		/// </summary>
		public SdtRequest( )
		{
			gxTv_SdtRequest_Api = "";
			gxTv_SdtRequest_Catalog = "";
			gxTv_SdtRequest_Provider = "";
			gxTv_SdtRequest_Body = "";
			gxTv_SdtRequest_Parameters = "";
			gxTv_SdtRequest_Headers = "";
			gxTv_SdtRequest_Forms = "";
			gxTv_SdtRequest_Localfiles = "";
			gxTv_SdtRequest_Proxy_N = true;
			gxTv_SdtRequest_Credentials_N = true;
		}

		/// <summary>
		/// The context is stored before initialize so that nested objects created later by the
		/// getters receive it.
		/// </summary>
		public SdtRequest(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		#region Json
		private static Hashtable mapper;
		/// <summary>
		/// Lazily creates the static name table. A name missing from it yields null.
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
		/// Every string is written, even when unset. Proxy and Credentials are tested through their
		/// fields so that serializing never creates them.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Api", gxTpr_Api, false);


			AddObjectProperty("Catalog", gxTpr_Catalog, false);


			AddObjectProperty("Provider", gxTpr_Provider, false);


			AddObjectProperty("Body", gxTpr_Body, false);


			AddObjectProperty("Parameters", gxTpr_Parameters, false);


			AddObjectProperty("Headers", gxTpr_Headers, false);


			AddObjectProperty("Forms", gxTpr_Forms, false);


			AddObjectProperty("LocalFiles", gxTpr_Localfiles, false);
			if (gxTv_SdtRequest_Proxy != null)
			{
				AddObjectProperty("Proxy", gxTv_SdtRequest_Proxy, false);
			}
			if (gxTv_SdtRequest_Credentials != null)
			{
				AddObjectProperty("Credentials", gxTv_SdtRequest_Credentials, false);
			}
			return;
		}
		#endregion

		#region Properties

		[XmlElement(ElementName = "Api")]
		[SoapElement(ElementName = "Api" )]
		public string gxTpr_Api
		{
			get {
				return gxTv_SdtRequest_Api; 
			}

			set {
				gxTv_SdtRequest_Api = value;
				SetDirty("Api");
			}

		}


		[XmlElement(ElementName = "Catalog")]
		[SoapElement(ElementName = "Catalog" )]
		public string gxTpr_Catalog
		{
			get {
				return gxTv_SdtRequest_Catalog; 
			}

			set {
				gxTv_SdtRequest_Catalog = value;
				SetDirty("Catalog");
			}

		}


		[XmlElement(ElementName = "Provider")]
		[SoapElement(ElementName = "Provider" )]
		public string gxTpr_Provider
		{
			get {
				return gxTv_SdtRequest_Provider; 
			}

			set {
				gxTv_SdtRequest_Provider = value;
				SetDirty("Provider");
			}

		}


		[XmlElement(ElementName = "Body")]
		[SoapElement(ElementName = "Body" )]
		public string gxTpr_Body
		{
			get {
				return gxTv_SdtRequest_Body; 
			}

			set {
				gxTv_SdtRequest_Body = value;
				SetDirty("Body");
			}

		}


		[XmlElement(ElementName = "Parameters")]
		[SoapElement(ElementName = "Parameters" )]
		public string gxTpr_Parameters
		{
			get {
				return gxTv_SdtRequest_Parameters; 
			}

			set {
				gxTv_SdtRequest_Parameters = value;
				SetDirty("Parameters");
			}

		}


		[XmlElement(ElementName = "Headers")]
		[SoapElement(ElementName = "Headers" )]
		public string gxTpr_Headers
		{
			get {
				return gxTv_SdtRequest_Headers; 
			}

			set {
				gxTv_SdtRequest_Headers = value;
				SetDirty("Headers");
			}

		}


		[XmlElement(ElementName = "Forms")]
		[SoapElement(ElementName = "Forms" )]
		public string gxTpr_Forms
		{
			get {
				return gxTv_SdtRequest_Forms; 
			}

			set {
				gxTv_SdtRequest_Forms = value;
				SetDirty("Forms");
			}

		}


		[XmlElement(ElementName = "LocalFiles")]
		[SoapElement(ElementName = "LocalFiles" )]
		public string gxTpr_Localfiles
		{
			get {
				return gxTv_SdtRequest_Localfiles; 
			}

			set {
				gxTv_SdtRequest_Localfiles = value;
				SetDirty("Localfiles");
			}

		}


		[XmlElement(ElementName = "Proxy")]
		[SoapElement(ElementName = "Proxy" )]
		public SdtProxy gxTpr_Proxy
		{
			// A missing Proxy is built with this context and marked dirty once; later reads return
			// the same object without marking it. Neither the getter nor the setter touches the
			// null flag, so that flag is raised only by initialize or SetNull.
			get {
				if (gxTv_SdtRequest_Proxy == null)
				{
					gxTv_SdtRequest_Proxy = new SdtProxy(context);
					SetDirty("Proxy");
				}
				return gxTv_SdtRequest_Proxy; 
			}

			set {
				gxTv_SdtRequest_Proxy = value;
				SetDirty("Proxy");
			}

		}

		/// <summary>
		/// Drops the Proxy so that ToJSON and the REST view omit it. Reading gxTpr_Proxy afterwards
		/// creates a fresh one.
		/// </summary>
		public void gxTv_SdtRequest_Proxy_SetNull()
		{
			gxTv_SdtRequest_Proxy_N = true;
			gxTv_SdtRequest_Proxy = null;

		}

		public bool gxTv_SdtRequest_Proxy_IsNull()
		{
			return (gxTv_SdtRequest_Proxy == null) ;
		}

		/// <summary>
		/// Tests only the reference. SdtProxy always reports itself worth serializing, so a present
		/// Proxy is emitted even when none of its members was set.
		/// </summary>
		public bool ShouldSerializegxTpr_Proxy_Json()
		{
			return (gxTv_SdtRequest_Proxy!= null) ;
		}

		[XmlElement(ElementName = "Credentials")]
		[SoapElement(ElementName = "Credentials" )]
		public SdtCredentials gxTpr_Credentials
		{
			// Same create-on-read rule as Proxy, building the Credentials object with this
			// context.
			get {
				if (gxTv_SdtRequest_Credentials == null)
				{
					gxTv_SdtRequest_Credentials = new SdtCredentials(context);
					SetDirty("Credentials");
				}
				return gxTv_SdtRequest_Credentials; 
			}

			set {
				gxTv_SdtRequest_Credentials = value;
				SetDirty("Credentials");
			}

		}

		public void gxTv_SdtRequest_Credentials_SetNull()
		{
			gxTv_SdtRequest_Credentials_N = true;
			gxTv_SdtRequest_Credentials = null;

		}

		public bool gxTv_SdtRequest_Credentials_IsNull()
		{
			return (gxTv_SdtRequest_Credentials == null) ;
		}

		/// <summary>
		/// A reference test only; the Credentials object is not asked whether it has content.
		/// </summary>
		public bool ShouldSerializegxTpr_Credentials_Json()
		{
			return (gxTv_SdtRequest_Credentials!= null) ;
		}


		#endregion

		/// <summary>
		/// Always true, so a Request never omits itself from a parent.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}



		#region Initialization

		/// <summary>
		/// Clears every string and raises both null flags, but leaves the Proxy and Credentials
		/// references in place. The SetNull methods are what drop those.
		/// </summary>
		public void initialize()
		{
			gxTv_SdtRequest_Api = "";
			gxTv_SdtRequest_Catalog = "";
			gxTv_SdtRequest_Provider = "";
			gxTv_SdtRequest_Body = "";
			gxTv_SdtRequest_Parameters = "";
			gxTv_SdtRequest_Headers = "";
			gxTv_SdtRequest_Forms = "";
			gxTv_SdtRequest_Localfiles = "";
			gxTv_SdtRequest_Proxy_N = true;
			gxTv_SdtRequest_Credentials_N = true;
			return  ;
		}
		#endregion

		#region Declaration
		/// <summary>
		/// Static, so one type description is shared by all instances.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore, System.Xml.Serialization.SoapIgnore]
		static GXTypeInfo _typeProps;

		protected override GXTypeInfo TypeInfo
		{
			get{ return _typeProps; }
			set{ _typeProps = value; }
		}

		protected string gxTv_SdtRequest_Api ;

		protected string gxTv_SdtRequest_Catalog ;

		protected string gxTv_SdtRequest_Provider ;

		protected string gxTv_SdtRequest_Body ;

		protected string gxTv_SdtRequest_Parameters ;

		protected string gxTv_SdtRequest_Headers ;

		protected string gxTv_SdtRequest_Forms ;

		protected string gxTv_SdtRequest_Localfiles ;
		protected bool gxTv_SdtRequest_Proxy_N ;
		protected bool gxTv_SdtRequest_Credentials_N ;
		protected SdtProxy gxTv_SdtRequest_Proxy = null;
		protected SdtCredentials gxTv_SdtRequest_Credentials = null;
		#endregion
	}

	#region Rest interface
	/// <summary>
	/// REST view of SdtRequest. The DataMember Order values fix the member sequence from 0 to 9,
	/// and every member reads and writes through sdt.
	/// </summary>
	[GxJsonSerialization("default")]
	[DataContract(Name = "Request", Namespace = "DravaDor")]
	public class SdtRequest_RESTInterface : GxGenericCollectionItem< SdtRequest> , System.Web.SessionState.IRequiresSessionState
	{
		public SdtRequest_RESTInterface() : base()
		{
		}
		public SdtRequest_RESTInterface( SdtRequest psdt ) : base(psdt)
		{
		}

		#region Rest Properties
		[DataMember(Name="Api", Order=0)]
		public  String gxTpr_Api
		{
			get { 
					return sdt.gxTpr_Api ;
				}

			set { 
					 sdt.gxTpr_Api = value;
				}
		}

		[DataMember(Name="Catalog", Order=1)]
		public  String gxTpr_Catalog
		{
			get { 
					return sdt.gxTpr_Catalog ;
				}

			set { 
					 sdt.gxTpr_Catalog = value;
				}
		}

		[DataMember(Name="Provider", Order=2)]
		public  String gxTpr_Provider
		{
			get { 
					return sdt.gxTpr_Provider ;
				}

			set { 
					 sdt.gxTpr_Provider = value;
				}
		}

		[DataMember(Name="Body", Order=3)]
		public  String gxTpr_Body
		{
			get { 
					return sdt.gxTpr_Body ;
				}

			set { 
					 sdt.gxTpr_Body = value;
				}
		}

		[DataMember(Name="Parameters", Order=4)]
		public  String gxTpr_Parameters
		{
			get { 
					return sdt.gxTpr_Parameters ;
				}

			set { 
					 sdt.gxTpr_Parameters = value;
				}
		}

		[DataMember(Name="Headers", Order=5)]
		public  String gxTpr_Headers
		{
			get { 
					return sdt.gxTpr_Headers ;
				}

			set { 
					 sdt.gxTpr_Headers = value;
				}
		}

		[DataMember(Name="Forms", Order=6)]
		public  String gxTpr_Forms
		{
			get { 
					return sdt.gxTpr_Forms ;
				}

			set { 
					 sdt.gxTpr_Forms = value;
				}
		}

		[DataMember(Name="LocalFiles", Order=7)]
		public  String gxTpr_Localfiles
		{
			get { 
					return sdt.gxTpr_Localfiles ;
				}

			set { 
					 sdt.gxTpr_Localfiles = value;
				}
		}

		/// <summary>
		/// The reference is checked before gxTpr_Proxy is touched, so writing a Request without a
		/// Proxy neither creates one nor marks it dirty. The resulting null is skipped through
		/// EmitDefaultValue=false.
		/// </summary>
		[DataMember(Name="Proxy", Order=8, EmitDefaultValue=false)]
		public SdtProxy_RESTInterface gxTpr_Proxy
		{
			get { 
					if(sdt.ShouldSerializegxTpr_Proxy_Json())
						return new SdtProxy_RESTInterface(sdt.gxTpr_Proxy);
					return null;
				}

			set { 
					sdt.gxTpr_Proxy = value.sdt;
				}
		}

		[DataMember(Name="Credentials", Order=9, EmitDefaultValue=false)]
		public SdtCredentials_RESTInterface gxTpr_Credentials
		{
			get { 
					// Same guard as Proxy, so an absent Credentials stays absent and is left out
					// of the output.
					if(sdt.ShouldSerializegxTpr_Credentials_Json())
						return new SdtCredentials_RESTInterface(sdt.gxTpr_Credentials);
					return null;
				}

			set { 
					sdt.gxTpr_Credentials = value.sdt;
				}
		}

		#endregion

		#region Rest Properties

		public SdtRequest sdt
		{
		 	get { 
				return (SdtRequest)Sdt;
			}

			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Runs before any member is read in, so the setters get an SdtRequest from the
		/// parameterless constructor. That object starts with both null flags raised and no
		/// context.
		/// </summary>
		[OnDeserializing]
		void checkSdt(StreamingContext ctx)
		{
			if (sdt == null)
		 	{
				sdt = new SdtRequest() ;
			}
		}
		#endregion
	}
	#endregion
}
