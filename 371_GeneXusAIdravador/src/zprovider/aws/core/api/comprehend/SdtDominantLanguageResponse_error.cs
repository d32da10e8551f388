/*
 * Carries the error part of a dominant-language response, a code and a message, for JSON, XML and
 * SOAP, and adds a data-contract wrapper for REST. The service's JSON names the code __type.
 * JsonMap translates that key to Code, and ToJSON writes Code back under __type, while the XML
 * element is called code. Each typed setter marks its field dirty, and the wrapper forwards both
 * members unchanged to the wrapped instance.
 */
using GeneXus.Utils;
using System;
using System.Collections;
using GeneXus.Application;
using System.Reflection;
using System.ServiceModel;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Web.Services.Protocols;
namespace GeneXus.AI.dravador.zprovider.aws.core.api.comprehend
{
	[XmlRoot(ElementName="DominantLanguageResponse.error")]
	[XmlType(TypeName="DominantLanguageResponse.error" , Namespace="DravaDor" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtDominantLanguageResponse_error : GxUserType
	{
		/// <summary>
		/// Both strings start empty, so callers that test the message with IsNullOrEmpty get an
		/// empty string rather than null on a fresh instance.
		/// </summary>
		public SdtDominantLanguageResponse_error( )
		{
			gxTv_SdtDominantLanguageResponse_error_Code = "";
			gxTv_SdtDominantLanguageResponse_error_Message = "";
		}

		public SdtDominantLanguageResponse_error(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		static Hashtable mapper;
		/// <summary>
		/// The table is static and filled once on the first call; any name other than __type maps
		/// to null.
		/// </summary>
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
				mapper["__type"] = "Code";
			}
			return (string)mapper[value]; ;
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		/// <summary>
		/// includeState is ignored. The data-contract wrapper below uses the same two names, so
		/// both JSON paths agree.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("__type", gxTpr_Code, false);
			AddObjectProperty("message", gxTpr_Message, false);
			return;
		}

		[SoapElement(ElementName="code" )]
		[XmlElement(ElementName="code"   )]
		public string gxTpr_Code
		{
			get {
				return gxTv_SdtDominantLanguageResponse_error_Code; 
			}
			set {
				gxTv_SdtDominantLanguageResponse_error_Code = value;
				SetDirty("Code");
			}
		}

		[SoapElement(ElementName="message" )]
		[XmlElement(ElementName="message"   )]
		public string gxTpr_Message
		{
			get {
				return gxTv_SdtDominantLanguageResponse_error_Message; 
			}
			set {
				gxTv_SdtDominantLanguageResponse_error_Message = value;
				SetDirty("Message");
			}
		}

		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		#region Static type information
		static GXTypeInfo _typeProps;
		[SoapIgnore]
		[XmlIgnore]
		protected override GXTypeInfo TypeInfo
		{
			get {
				return _typeProps;
			}

			set {
				_typeProps = value;
			}
		}
		#endregion
		/// <summary>
		/// Called by the context constructor to give both fields the same empty defaults as the
		/// parameterless constructor.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtDominantLanguageResponse_error_Code = "";
			gxTv_SdtDominantLanguageResponse_error_Message = "";
			return  ;
		}

		#region Declaration

		protected string gxTv_SdtDominantLanguageResponse_error_Code;
		protected string gxTv_SdtDominantLanguageResponse_error_Message;
		#endregion Declaration
	}
	[DataContract(Name = @"DominantLanguageResponse.error", Namespace = "DravaDor")]
	[GxJsonSerialization("default")]
	public class SdtDominantLanguageResponse_error_RESTInterface : GxGenericCollectionItem<SdtDominantLanguageResponse_error>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtDominantLanguageResponse_error_RESTInterface( ) : base()
		{
		}

		public SdtDominantLanguageResponse_error_RESTInterface( SdtDominantLanguageResponse_error psdt ) : base(psdt)
		{
		}

		#region Json

		/// <summary>
		/// Named __type to match the key in the service's error payload, the same key that JsonMap
		/// maps to Code.
		/// </summary>
		[DataMember(Name="__type", Order=0)]
		public  string gxTpr_Code
		{
			get { 
				return sdt.gxTpr_Code;

			}
			set { 
				 sdt.gxTpr_Code = value;
			}
		}

		[DataMember(Name="message", Order=1)]
		public  string gxTpr_Message
		{
			get { 
				return sdt.gxTpr_Message;

			}
			set { 
				 sdt.gxTpr_Message = value;
			}
		}
		#endregion Json


		#region Properties

		public SdtDominantLanguageResponse_error sdt
		{
			get { 
				return (SdtDominantLanguageResponse_error)Sdt;
			}

			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Creates the wrapped error before the deserializer calls the setters, which would
		/// otherwise write into a null instance.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtDominantLanguageResponse_error() ;
			}
		}
		#endregion Properties
	}
}
