/*
 * Carries a provider's url string and an optional nested credentials object, writing them to JSON,
 * XML and SOAP, with a REST wrapper that maps the same two members. The url is always emitted,
 * while the credentials object appears only when present, and in REST output only when its own
 * ShouldSerializeSdtJson allows it.
 */
using System;
using System.Collections;
using System.Web;
using System.Xml;
using System.Xml.Serialization;
using System.Web.Services.Protocols;
using System.Xml.Schema;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using System.ServiceModel;
using System.Runtime.Serialization;
namespace Jalnora.NormeTra
{
	[XmlRoot(ElementName="ProviderSDT")]
	[XmlType(TypeName="ProviderSDT" , Namespace="Jalnora.NormeTra" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtProviderSDT : GxUserType
	{
		/// <summary>
		/// Sets url to an empty string but skips initialize, leaving the _N flag false and context
		/// null.
		/// </summary>
		public SdtProviderSDT( )
		{
			gxTv_SdtProviderSDT_Url = "";
		}

		public SdtProviderSDT( IGxContext context )
		{
			this.context = context;	
			initialize();
		}

		private static Hashtable mapper;
		public override string JsonMap( string value )
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value]; 
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		/// <summary>
		/// Writes url through its getter on every call, and Credentials only when the field is
		/// non-null; that key keeps its capital C in every format.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("url", gxTpr_Url, false);


			if ( gxTv_SdtProviderSDT_Credentials != null )
			{

				AddObjectProperty("Credentials", gxTv_SdtProviderSDT_Credentials, false);
			}
		}

		[  SoapElement( ElementName = "url" )]
		[  XmlElement( ElementName = "url"   )]
		public string gxTpr_Url
		{
			get {
				return gxTv_SdtProviderSDT_Url ; 
			}
			set {
				gxTv_SdtProviderSDT_Url = value;
				SetDirty("Url");
			}
		}

		[  SoapElement( ElementName = "Credentials" )]
		[  XmlElement( ElementName = "Credentials"   )]
		public SdtProviderSDT_Credentials gxTpr_Credentials
		{
			// Builds the credentials object on first read and clears _N on every read, so a read
			// alone makes it non-null for ToJSON.
			get {
				if ( gxTv_SdtProviderSDT_Credentials == null )
				{
					gxTv_SdtProviderSDT_Credentials = new SdtProviderSDT_Credentials(context);
				}
				gxTv_SdtProviderSDT_Credentials_N = false;
				return gxTv_SdtProviderSDT_Credentials ; 
			}
			set {
				gxTv_SdtProviderSDT_Credentials_N = false;
				gxTv_SdtProviderSDT_Credentials = value;
				SetDirty("Credentials");
			}
		}

		public void gxTv_SdtProviderSDT_Credentials_SetNull()
		{
			gxTv_SdtProviderSDT_Credentials_N = true;
			gxTv_SdtProviderSDT_Credentials = null;
		}

		public bool gxTv_SdtProviderSDT_Credentials_IsNull()
		{
			return (gxTv_SdtProviderSDT_Credentials==null) ;
		}

		/// <summary>
		/// Requires both a non-null object and a true result from the nested object's own
		/// ShouldSerializeSdtJson, so an existing credentials object can still be left out of the
		/// REST output.
		/// </summary>
		public bool ShouldSerializegxTpr_Credentials_Json()
		{
			return ( gxTv_SdtProviderSDT_Credentials != null) && (gxTv_SdtProviderSDT_Credentials.ShouldSerializeSdtJson()) ;
		}

		/// <summary>
		/// Always true, so a provider counts as having content even when its url is empty.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			 return true ;
		}

		public void initialize( )
		{
			gxTv_SdtProviderSDT_Url = "";
			gxTv_SdtProviderSDT_Credentials_N = true;
			return  ;
		}

		protected bool gxTv_SdtProviderSDT_Credentials_N;
		protected string gxTv_SdtProviderSDT_Url;
		protected SdtProviderSDT_Credentials gxTv_SdtProviderSDT_Credentials=null ;
	}

	[DataContract(Name=@"ProviderSDT", Namespace="Jalnora.NormeTra")]
	[GxUnWrappedJson()]
	public class SdtProviderSDT_RESTInterface : GxGenericCollectionItem<SdtProviderSDT>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtProviderSDT_RESTInterface() : base()
		{	
		}

		public SdtProviderSDT_RESTInterface( SdtProviderSDT psdt ) : base(psdt)
		{	
		}

		#region Json
		/// <summary>
		/// Without EmitDefaultValue=false, url is always present in the REST JSON; RTrim removes
		/// trailing spaces on the way out, while incoming values are stored as given.
		/// </summary>
		[DataMember( Name="url", Order=0)]
		public string gxTpr_Url
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Url);
			}
			set { 
				sdt.gxTpr_Url = value;
			}
		}

		[DataMember( Name="Credentials", Order=1, EmitDefaultValue=false)]
		public SdtProviderSDT_Credentials_RESTInterface gxTpr_Credentials
		{
			get { 
				if (sdt.ShouldSerializegxTpr_Credentials_Json())
					return new SdtProviderSDT_Credentials_RESTInterface(sdt.gxTpr_Credentials) ;
				else 
					return null;
			}
			set { 
				sdt.gxTpr_Credentials = value.sdt;
			}
		}
		#endregion

		public SdtProviderSDT sdt
		{
			get { 
				return (SdtProviderSDT)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Gives DataContract deserialization an object to fill, since constructors are not run;
		/// the new object has url set to empty by the parameterless constructor.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtProviderSDT() ;
			}
		}
	}
}
