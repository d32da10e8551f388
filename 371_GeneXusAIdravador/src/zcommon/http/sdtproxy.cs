/*
 * Holds proxy settings (host, port, and optional Authorization and Certificate parts) as a GeneXus
 * user type that can be written as XML, SOAP or JSON, plus a data-contract wrapper for REST. The
 * nested parts are created on the first read of their properties, and every read also marks them
 * present and dirty, so code that only wants to test them should use the IsNull methods. ToJSON
 * writes either part whenever its reference is non-null. XML and the REST view also drop an
 * Authorization none of whose members was ever set. The REST wrapper stores nothing itself: every
 * member reads and writes through the wrapped SdtProxy.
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
	[XmlRoot(ElementName = "Proxy")]
	[XmlType(TypeName =  "Proxy" , Namespace = "DravaDor" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtProxy : GxUserType
	{
		/// <summary>
		/// Used by checkSdt below. It sets only Host, so the context stays unset and both null
		/// flags keep their default of false, unlike after the context constructor.
		/// </summary>
		public SdtProxy( )
		{
			gxTv_SdtProxy_Host = "";
		}

		/// <summary>
		/// The context is stored before initialize so that parts created later by the getters
		/// receive it.
		/// </summary>
		public SdtProxy(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		#region Json
		private static Hashtable mapper;
		/// <summary>
		/// Lazily creates the static name table on the first call. A Hashtable returns null for a
		/// missing key, so any name not in the table maps to null.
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
		/// includeState is not read, so both overloads produce the same properties. Host and Port
		/// are always written, even when unset. The parts are tested through their fields because
		/// the property getters would create an empty part and mark it dirty.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Host", gxTpr_Host, false);


			AddObjectProperty("Port", gxTpr_Port, false);
			if (gxTv_SdtProxy_Authorization != null)
			{
				AddObjectProperty("Authorization", gxTv_SdtProxy_Authorization, false);
			}
			if (gxTv_SdtProxy_Certificate != null)
			{
				AddObjectProperty("Certificate", gxTv_SdtProxy_Certificate, false);
			}
			return;
		}
		#endregion

		#region Properties


		[XmlElement(ElementName = "Host")]
		[SoapElement(ElementName = "Host" )]
		public string gxTpr_Host
		{
			get {
				return gxTv_SdtProxy_Host; 
			}

			set {
				gxTv_SdtProxy_Host = value;
				SetDirty("Host");
			}

		}


		[XmlElement(ElementName = "Port")]
		[SoapElement(ElementName = "Port" )]
		public int gxTpr_Port
		{
			get {
				return gxTv_SdtProxy_Port; 
			}

			set {
				gxTv_SdtProxy_Port = value;
				SetDirty("Port");
			}

		}


		[XmlElement(ElementName = "Authorization")]
		[SoapElement(ElementName = "Authorization" )]
		public SdtProxy_Authorization gxTpr_Authorization
		{
			get {
				// Reading never yields null. A missing part is built with this context, and each
				// read also clears the null flag and marks it dirty, so a mere read makes it
				// appear in later ToJSON output.
				if (gxTv_SdtProxy_Authorization == null)
				{
					gxTv_SdtProxy_Authorization = new SdtProxy_Authorization(context);
				}
				gxTv_SdtProxy_Authorization_N = false;
				SetDirty("Authorization");
				return gxTv_SdtProxy_Authorization; 
			}

			set {
				gxTv_SdtProxy_Authorization_N = false;
				gxTv_SdtProxy_Authorization = value;
				SetDirty("Authorization");
			}

		}

		/// <summary>
		/// Clears the reference and raises the flag together. IsNull below looks only at the
		/// reference.
		/// </summary>
		public void gxTv_SdtProxy_Authorization_SetNull()
		{
			gxTv_SdtProxy_Authorization_N = true;
			gxTv_SdtProxy_Authorization = null;

		}

		public bool gxTv_SdtProxy_Authorization_IsNull()
		{
			return (gxTv_SdtProxy_Authorization == null) ;
		}

		/// <summary>
		/// XmlSerializer honours ShouldSerialize followed by the property name. An Authorization
		/// with no Username, Password or Realm set is therefore left out even though the object
		/// exists.
		/// </summary>
		public bool ShouldSerializegxTpr_Authorization()
		{
			return (gxTv_SdtProxy_Authorization!= null)  && (gxTv_SdtProxy_Authorization.ShouldSerializeSdtJson());
		}
		public bool ShouldSerializegxTpr_Authorization_Json()
		{
			return (gxTv_SdtProxy_Authorization!= null)  && (gxTv_SdtProxy_Authorization.ShouldSerializeSdtJson());
		}


		[XmlElement(ElementName = "Certificate")]
		[SoapElement(ElementName = "Certificate" )]
		public SdtProxy_Certificate gxTpr_Certificate
		{
			// Same create-on-read rule as Authorization: a read builds the part with this context,
			// clears its flag and marks it dirty.
			get {
				if (gxTv_SdtProxy_Certificate == null)
				{
					gxTv_SdtProxy_Certificate = new SdtProxy_Certificate(context);
				}
				gxTv_SdtProxy_Certificate_N = false;
				SetDirty("Certificate");
				return gxTv_SdtProxy_Certificate; 
			}

			set {
				gxTv_SdtProxy_Certificate_N = false;
				gxTv_SdtProxy_Certificate = value;
				SetDirty("Certificate");
			}

		}

		public void gxTv_SdtProxy_Certificate_SetNull()
		{
			gxTv_SdtProxy_Certificate_N = true;
			gxTv_SdtProxy_Certificate = null;

		}

		public bool gxTv_SdtProxy_Certificate_IsNull()
		{
			return (gxTv_SdtProxy_Certificate == null) ;
		}

		public bool ShouldSerializegxTpr_Certificate_Json()
		{
			return (gxTv_SdtProxy_Certificate!= null)  && (gxTv_SdtProxy_Certificate.ShouldSerializeSdtJson());
		}

		#endregion

		/// <summary>
		/// Always true, so only a null reference drops a Proxy from a parent's output.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}



		#region Initialization

		/// <summary>
		/// Resets Host and raises both null flags. Port and the part references are left untouched.
		/// </summary>
		public void initialize()
		{
			gxTv_SdtProxy_Host = "";
			gxTv_SdtProxy_Authorization_N = true;
			gxTv_SdtProxy_Certificate_N = true;
			return  ;
		}
		#endregion

		#region Declaration
		[System.Xml.Serialization.XmlIgnore, System.Xml.Serialization.SoapIgnore]
		static GXTypeInfo _typeProps;

		protected override GXTypeInfo TypeInfo
		{
			get{ return _typeProps; }
			set{ _typeProps = value; }
		}

		protected string gxTv_SdtProxy_Host ;

		protected int gxTv_SdtProxy_Port ;
		protected bool gxTv_SdtProxy_Authorization_N ;
		protected bool gxTv_SdtProxy_Certificate_N ;
		protected SdtProxy_Authorization gxTv_SdtProxy_Authorization = null;
		protected SdtProxy_Certificate gxTv_SdtProxy_Certificate = null;
		#endregion
	}

	#region Rest interface
	[GxJsonSerialization("default")]
	[DataContract(Name = "Proxy", Namespace = "DravaDor")]
	public class SdtProxy_RESTInterface : GxGenericCollectionItem< SdtProxy> , System.Web.SessionState.IRequiresSessionState
	{
		public SdtProxy_RESTInterface() : base()
		{
		}
		public SdtProxy_RESTInterface( SdtProxy psdt ) : base(psdt)
		{
		}

		#region Rest Properties
		[DataMember(Name="Host", Order=0)]
		public  String gxTpr_Host
		{
			get { 
					return sdt.gxTpr_Host ;
				}

			set { 
					 sdt.gxTpr_Host = value;
				}
		}

		[DataMember(Name="Port", Order=1)]
		public  int gxTpr_Port
		{
			get { 
					return sdt.gxTpr_Port ;
				}

			set { 
					 sdt.gxTpr_Port = value;
				}
		}

		/// <summary>
		/// The check runs before the getter, so serializing never creates an empty Authorization.
		/// When the check fails the member is null, and EmitDefaultValue=false omits it.
		/// </summary>
		[DataMember(Name="Authorization", Order=2, EmitDefaultValue=false)]
		public SdtProxy_Authorization_RESTInterface gxTpr_Authorization
		{
			get { 
					if(sdt.ShouldSerializegxTpr_Authorization_Json())
						return new SdtProxy_Authorization_RESTInterface(sdt.gxTpr_Authorization);
					return null;
				}

			set { 
					sdt.gxTpr_Authorization = value.sdt;
				}
		}

		[DataMember(Name="Certificate", Order=3, EmitDefaultValue=false)]
		public SdtProxy_Certificate_RESTInterface gxTpr_Certificate
		{
			get { 
					if(sdt.ShouldSerializegxTpr_Certificate_Json())
						return new SdtProxy_Certificate_RESTInterface(sdt.gxTpr_Certificate);
					return null;
				}

			set { 
					sdt.gxTpr_Certificate = value.sdt;
				}
		}

		#endregion

		#region Rest Properties

		public SdtProxy sdt
		{
		 	get { 
				return (SdtProxy)Sdt;
			}

			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Runs before any member is read in, so the setters, which all go through sdt, have an
		/// object to write into. That object is built without a context.
		/// </summary>
		[OnDeserializing]
		void checkSdt(StreamingContext ctx)
		{
			if (sdt == null)
		 	{
				sdt = new SdtProxy() ;
			}
		}
		#endregion
	}
	#endregion
}
